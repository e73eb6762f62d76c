/*
 * Supports the Barriera form's configuration screen: it checks a received frame's trailing CRC,
 * unpacks a configuration reply into form fields and controls, and shows or hides per-ray
 * indicator labels. CheckModBusFrame compares CalculateCRC over header and payload with the two
 * bytes after them. RefreshConfigurationInterface reads the reply at fixed offsets past a 3-byte
 * header, fills the controls and derives version and word count from the mode byte. myStrLen sizes
 * the text slots inside that reply.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
    public partial class Barriera : Form
    {

        //===============================================================
        //===============================================================
        //===============================================================


        private void myDotVisible(Int32 x, bool state)
        {
            // Labels are grouped 32 per group box, so the range of x picks the box to search,
            // nested controls included: x = 70 falls in 64..95, so groupBox3 is searched for
            // lblRaggio70.
            String name = "lblRaggio" + x.ToString();
            // If x is 512 or more no branch matches and Visible is set on this new, unattached
            // label, so nothing on screen changes.
            Label lbl = new Label();

            if (x < 32)
                lbl = this.groupBox1.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 64)
                lbl = this.groupBox2.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 96)
                lbl = this.groupBox3.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 128)
                lbl = this.groupBox4.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 160)
                lbl = this.groupBox5.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 192)
                lbl = this.groupBox6.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 224)
                lbl = this.groupBox7.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 256)
                lbl = this.groupBox8.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 288)
                lbl = this.groupBox9.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 320)
                lbl = this.groupBox10.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 352)
                lbl = this.groupBox11.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 384)
                lbl = this.groupBox12.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 416)
                lbl = this.groupBox13.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 448)
                lbl = this.groupBox14.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 480)
                lbl = this.groupBox15.Controls.Find(name, true).FirstOrDefault() as Label;
            else if (x < 512)
                lbl = this.groupBox16.Controls.Find(name, true).FirstOrDefault() as Label;

            lbl.Visible = state;
        }

        private UInt16 myStrLen(byte[] myarray, byte idx)
        {
            // Returns the length of a zero-terminated text field starting at idx, capped at 16:
            // bytes '1', '.', '2', 0 give 3, and 16 non-zero bytes give 16.
            UInt16 ret = new UInt16();

            for (ret = 0; ret < 16; ret++)
            {
                if (myarray[idx + ret] == 0)
                    break;
            }

            return ret;
        }


         bool CheckModBusFrame(byte length,byte[] b)
        {

            UInt16 correctCRC;

            // The CRC covers the 3 header bytes plus length payload bytes; with length 4 it runs
            // over b[0] to b[6].
            correctCRC = CalculateCRC(b, 3 + length);


            byte CRC_HB = b[3 + length+1];
            // The received CRC follows the payload low byte first: with length 4, b[7] is the low
            // and b[8] the high byte.
            byte CRC_LB = b[3 + length];

            UInt16 CRC = (UInt16)(CRC_HB * 256 + CRC_LB);

            if ( correctCRC ==  CRC)
            {
                return true;
            }
            else
            {
                return false;
            }

        }


        private void RefreshConfigurationInterface( byte[] b)
        {
            #region aggiornamento variabili

            // Configuration values start at b[3], one byte each, right after the 3-byte header.
            Baudrate = b[3];
            MBaddress = b[4];
            direction = b[5];
            masterslave = b[6];
            mode = b[7];
            retention = b[8];
            TipoMemorizzazione = b[9];
            DebounceBuco = b[10];
            // The received value is shifted up by one, and anything outside 1..10 falls back to 1:
            // a raw 0 becomes 1, 9 becomes 10, and 10 becomes 11 and is reset to 1.
            DebounceBuco++;

            //01/01/2025 dopo test di linea visto che non funzionava ho messo le condizioni
            //per DebouceBuco

            if (DebounceBuco < 1 || DebounceBuco > 10)
                DebounceBuco = 1;

            // Start address and ray count are big-endian 16-bit values: b[13] = 1 and b[14] = 4
            // give 260 rays.
            UInt16 StartAddress = (UInt16)(b[11] * 256);
            StartAddress += b[12];

            NumRaggi = (UInt16)(b[13] * 256 + b[14]);
            #endregion

            #region aggiornamento UI
            numericMBAddress.Value = MBaddress;
            // Raw bytes are used directly as list indices, so each must lie within the matching
            // combo box's item count.
            comboBoxBaudrate.SelectedIndex = Baudrate;
            comboBoxDirection.SelectedIndex = direction;
            comboMasterSlave.SelectedIndex = masterslave;
            comboBoxMode.SelectedIndex = mode;
            comboBoxRetention.SelectedIndex = retention;
            comboBoxTipoMemorizzazione.SelectedIndex = TipoMemorizzazione;
            numericUpDownDebBuco.Value = DebounceBuco;

            numericStartAddress.Value = StartAddress;



            //Caschi nella versione SL = 0, solo 1 bit per ogni coppia di barrieriere, x/16 può non essere intero

            txtnRaggi.Text = NumRaggi.ToString();


            // Only modes 0 to 3 are mapped; any other mode leaves versione and cmbVersion as they
            // were.
            if (mode == 0)
            { 
                versione = versioni.SL;
                cmbVersion.SelectedIndex = mode;
            }
            else if (mode == 1)
            {
                versione = versioni.FL1;
                cmbVersion.SelectedIndex = mode;
            }
            else if (mode == 2)
            {
                versione = versioni.FL4;
                cmbVersion.SelectedIndex = mode;
            }
            else if (mode == 3)
            {
                versione = versioni.FL10;
                cmbVersion.SelectedIndex = mode;
            }


            if (versione == versioni.SL)
            {
                // Rays are rounded up to whole groups of 16: 40 rays give (40 + 15) / 16 = 3
                // words.
                numericWordsNumber.Value = (NumRaggi + 15) / 16;
            }
            else if (versione == versioni.FL1)
            {
                numericWordsNumber.Value = 2;
            }
            else if (versione == versioni.FL4)
            {
                numericWordsNumber.Value = 10;
            }
            else if (versione == versioni.FL10)
            {
                numericWordsNumber.Value = 22;
            }


            #region est the values 
            // Three 16-byte text slots sit at offsets 15, 31 and 47, each ending at its first zero
            // byte or after 16 bytes, so the reply must hold at least 63 bytes.
            version = Encoding.UTF8.GetString(b, 15, myStrLen(b, 15));
            date_compiled = Encoding.UTF8.GetString(b, 31, myStrLen(b, 31));
            time_compiled = Encoding.UTF8.GetString(b, 47, myStrLen(b, 47));
            #endregion

            #region esposizione labels
            txtVersion.Text = version;
            lblTimeCompiled.Text = time_compiled;
            lblDateCompiled.Text = date_compiled;
            lblVersioneFW.Visible = true;
            txtVersion.Visible = true;
            #endregion


            // Runs last, after every field and control above has been set.
            refreshValoriImpostazione();
            #endregion



        }

    }
}
