/*
 * Drives the Modbus RTU link to the barrier from the form. The handlers only raise request flags,
 * and timer1 turns them into one request per tick in master mode. inviaTrama appends the CRC, sets
 * ReceivedBytesThreshold to the expected reply length and writes the frame.
 * mySerialPort_DataReceived, called by the serial port and by timer2, gathers bytes into the
 * shared bufferRx and hands a complete frame to the UI thread through BeginInvoke. In automatic
 * connection timer3 steps through the speeds and the master/slave mode, while in manual connection
 * the chosen speed is used at once.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
    public partial class Barriera : Form
    {
        /// <summary>
        /// Filled by creaRaggi with sixteen group boxes of 32 beam labels each;
        /// numericWordsNumber_ValueChanged indexes it, so creaRaggi must have run before that
        /// handler fires.
        /// </summary>
        private GroupBox[] gruppiRaggi;

        // Control.CompanyName di Mono dà sempre il nome di Mono: l'About mostra quello dell'assembly
        public new string CompanyName => Application.CompanyName;

        // CRC-16 Modbus dei primi n byte; sulla linea prima il byte basso
        private ushort CalculateCRC(byte[] b, int n)
        {
            // Starts from 0xFFFF, XORs each byte into the low end, then shifts right eight times,
            // XOR-ing the reflected polynomial 0xA001 whenever the bit shifted out is 1. Counting
            // only n bytes lets a frame be checked while its two CRC slots are still in the array.
            ushort crc = 0xFFFF;
            for (int i = 0; i < n; i++)
            {
                crc ^= b[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    else
                        crc >>= 1;
                }
            }
            return crc;
        }

        private void clearComPortBuffer()
        {
            // Locked on bufferRx like mySerialPort_DataReceived, so a reset cannot interleave with
            // a read into the same buffer. Both the driver's pending input and the local buffer
            // are dropped, so the next reply is counted from its first byte.
            lock (bufferRx)
            {
                if (serialPort1.IsOpen)
                    serialPort1.DiscardInBuffer();
                lenRx = 0;
                // In slave mode the threshold below is the length of a function 16 frame: address,
                // function, two start bytes, two count bytes, byte count, two bytes per word and
                // two CRC bytes. For example, 10 words give 9 + 20 = 29.
                Array.Clear(bufferRx, 0, bufferRx.Length);
                // in modalità slave la prossima trama è quella che la barriera invia da sola
                if (usrMod == modalita.SLAVE)
                    ReceivedBytesThreshold = 9 + 2 * (int)numericWordsNumber.Value;
            }
        }

        /// <summary>
        /// length is the data length worked out in mySerialPort_DataReceived. The hex view covers
        /// address, function, byte count and data (3 + length bytes), and the next two bytes are
        /// shown as the CRC in arrival order. For a 65-byte configuration reply, length is 60, the
        /// hex covers bytes 0 to 62 and the CRC is bytes 63 and 64.
        /// </summary>
        private void showLogRx(byte[] b, byte length)
        {
            lblAddr.Text = "0x" + b[0].ToString("X2") + " (" + b[0].ToString("D") + ")";
            lblFunction.Text = "0x" + b[1].ToString("X2") + " (" + b[1].ToString("D") + ")";
            lblHEX.Text = BitConverter.ToString(b, 0, 3 + length).Replace('-', ' ');
            lblCRC.Text = b[3 + length].ToString("X2") + b[4 + length].ToString("X2");
        }

        // aggiunge il CRC, invia e aspetta una risposta lunga lunghezzaRisposta byte
        private void inviaTrama(byte[] tx, int lunghezzaRisposta)
        {
            // The last two bytes of tx are CRC slots: the CRC covers everything before them and is
            // written low byte first, so 0x1234 goes out as 34 12. The threshold is set before
            // writing, so even a fast reply is measured against the new length.
            ushort crc = CalculateCRC(tx, tx.Length - 2);
            tx[tx.Length - 2] = (byte)crc;
            tx[tx.Length - 1] = (byte)(crc >> 8);
            lblTxHex.Text = BitConverter.ToString(tx, 0, tx.Length - 2).Replace('-', ' ');
            lblTxCrc.Text = tx[tx.Length - 2].ToString("X2") + tx[tx.Length - 1].ToString("X2");
            ReceivedBytesThreshold = lunghezzaRisposta;
            serialPort1.Write(tx, 0, tx.Length);
        }

        private void inviaRichiesta(byte funzione, ushort registro, ushort valore, int lunghezzaRisposta)
        {
            // An eight-byte request carrying a register and a 16-bit value, both big-endian,
            // followed by two zero CRC slots that inviaTrama fills. For example, registro 1 with
            // valore 0xFF00 gives the bytes 00 01 FF 00 after address and function.
            inviaTrama(new byte[] { MBaddress, funzione, (byte)(registro >> 8), (byte)registro, (byte)(valore >> 8), (byte)valore, 0, 0 }, lunghezzaRisposta);
        }

        // funzione 3: i 30 registri di configurazione dal registro 0, risposta di 65 byte
        private void richiediConfigurazione()
        {
            // The reply length follows 5 + 2 × count: address, function, byte count, 60 data bytes
            // and two CRC bytes.
            inviaRichiesta(FC_ReadHoldingRegisters, 0, 30, 65);
        }

        // funzione 16: le impostazioni del form nei registri di configurazione della barriera
        private void WriteMultipleRegister(ushort indirizzo)
        {
            // The frame holds address, function, start register indirizzo, quantity 6, byte count
            // 12, twelve data bytes and two CRC slots, 21 bytes in all. Each setting is one data
            // byte, except the start address and the beam count, which take two big-endian bytes
            // each. Combos are sent by SelectedIndex, so their item order is what the barrier
            // receives. The debounce goes out minus one (3 in the form is sent as 2). The expected
            // echo reply is 8 bytes.
            ushort StartAddress = (ushort)numericStartAddress.Value;
            inviaTrama(new byte[] { MBaddress, FC_WriteMultipleRegisters, (byte)(indirizzo >> 8), (byte)indirizzo, 0, 6, 12,
                (byte)comboBoxBaudrate.SelectedIndex, (byte)numericMBAddress.Value, (byte)comboBoxDirection.SelectedIndex,
                (byte)comboMasterSlave.SelectedIndex, (byte)comboBoxMode.SelectedIndex, (byte)comboBoxRetention.SelectedIndex,
                (byte)comboBoxTipoMemorizzazione.SelectedIndex, (byte)(numericUpDownDebBuco.Value - 1),
                (byte)(StartAddress >> 8), (byte)StartAddress, (byte)(NumRaggi >> 8), (byte)NumRaggi, 0, 0 }, 8);
        }

        private void mySerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's thread and from timer2 on the UI thread, hence the lock.
            // While the previous BeginInvoke has not completed nothing is read, because bufferRx
            // itself is passed to the delegate and new bytes would overwrite the frame it is still
            // using.
            lock (bufferRx)
            {
                // un lettore alla volta: la trama precedente deve essere già consegnata
                if (!serialPort1.IsOpen || (rst1 != null && !rst1.IsCompleted))
                    return;
                // Reads only what fits in the rest of bufferRx, so a long burst waits in the
                // driver instead of overrunning the array.
                int daLeggere = Math.Min(serialPort1.BytesToRead, bufferRx.Length - lenRx);
                if (daLeggere > 0)
                    lenRx += serialPort1.Read(bufferRx, lenRx, daLeggere);
                // A frame is delivered once at least ReceivedBytesThreshold bytes have arrived;
                // the lenRx == 0 test keeps an empty buffer from being delivered when the
                // threshold is zero or less.
                if (lenRx == 0 || lenRx < ReceivedBytesThreshold)
                    return;
                // CheckModBusFrame e showLogRx vogliono i byte di dati (trama - 5); l'ACK 'b' è un byte solo
                byte length = (byte)(lenRx > 5 ? lenRx - 5 : lenRx);
                // Reset before handing over, so the next bytes start at offset 0; the delegate
                // gets the data length, e.g. 65 received bytes give 60.
                lenRx = 0;
                // BeginInvoke queues the delegate on the UI thread and returns at once; rst1 is
                // kept for the IsCompleted check above.
                rst1 = BeginInvoke(myDelegate, length, bufferRx);
            }
        }

        // Mono non solleva DataReceived: la lettura parte anche dal timer
        private void timer2_Tick(object sender, EventArgs e)
        {
            // The null event args are never read by mySerialPort_DataReceived.
            mySerialPort_DataReceived(serialPort1, null);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Nothing happens if the port is already open or no port is chosen.
            if (serialPort1.IsOpen || comboBoxComPort.Text == "")
                return;
            // Only the text before the first space is used as the port name; the rest of the entry
            // is dropped.
            serialPort1.PortName = comboBoxComPort.Text.Split(' ')[0];
            // connessione manuale: velocità, modalità e versione come le mostra il form
            if (!AutoBaudRate)
                refreshValoriImpostazione();
            // Read after refreshValoriImpostazione, which in manual connection sets comboBaudRate
            // from the form's settings.
            serialPort1.BaudRate = int.Parse(comboBaudRate.Text);
            try
            {
                // If opening fails, the message is shown and the method returns with the port
                // closed and no timer started.
                serialPort1.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ProductName, MessageBoxButtons.OK);
                return;
            }
            // The window grows to show the reading panels only once the port is open;
            // btnClose_Click shrinks it back to 400 × 230.
            ClientSize = new Size(larghezza + 22, 813);
            // timer2 keeps reads going even where DataReceived is not raised, then the connection
            // logic starts.
            timer2.Enabled = true;
            avviaConnessione();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Polling, reading and the speed search stop before the port closes; clearing
            // BaudRateOK keeps timer1 idle until the next connection.
            timer2.Enabled = false;
            timer3.Enabled = false;
            BaudRateOK = false;
            if (serialPort1.IsOpen)
                serialPort1.Close();
            Width = 400;
            Height = 230;
        }

        // connessione automatica: cerca la velocità; manuale: usa quella scelta
        private void avviaConnessione()
        {
            // With automatic connection, BaudRateOK and both request flags start false, so timer1
            // waits while timer3 searches. With manual connection the speed is taken as right:
            // master mode sets req_conf for timer1 to read the configuration, and slave mode sets
            // req_master_config instead.
            MBaddress = (byte)numericMBAddress.Value;
            BaudRateOK = !AutoBaudRate;
            req_conf = !AutoBaudRate && usrMod == modalita.MASTER;
            req_master_config = !AutoBaudRate && usrMod == modalita.SLAVE;
            // Cleared before any request so a reply is not mixed with old bytes; in slave mode
            // this also recomputes the threshold.
            clearComPortBuffer();
            // In automatic master mode the first configuration request goes out now, at the
            // current speed, instead of waiting for the first timer3 tick.
            if (AutoBaudRate && usrMod == modalita.MASTER)
                richiediConfigurazione();
            timer3.Enabled = AutoBaudRate;
        }

        /// <summary>
        /// Each tick tries the next speed. The mode is flipped before the index wraps, so the
        /// usrMod check below already sees the new mode. Setting SelectedIndex raises the combo
        /// handlers, which change serialPort1.BaudRate and usrMod. For example, with the last speed
        /// in master mode, the next tick selects slave and speed index 0. In slave mode nothing is
        /// sent and the program only listens.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // prossima velocità; dopo le quattro velocità prova l'altra modalità
            if (comboBaudRate.SelectedIndex == comboBaudRate.Items.Count - 1)
                comboModalitaBarriera.SelectedIndex = 1 - comboModalitaBarriera.SelectedIndex;
            comboBaudRate.SelectedIndex = (comboBaudRate.SelectedIndex + 1) % comboBaudRate.Items.Count;
            clearComPortBuffer();
            if (usrMod == modalita.MASTER)
                richiediConfigurazione();
        }

        /// <summary>
        /// Sends at most one request per tick, every numericTimePolling milliseconds, and only in
        /// master mode once BaudRateOK is set. Flags are served in priority order: configuration
        /// read, settings write, auto-regulation start, auto-regulation reset, and otherwise the
        /// polling read.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // in modalità master il PC interroga la barriera
            if (!serialPort1.IsOpen || usrMod != modalita.MASTER || !BaudRateOK)
                return;
            // Reached after btnImpostazioni_Click cleared ConfigurationIsLoaded, once req_conf and
            // req_save_config are both false. The form's settings are applied to the connection
            // and it restarts, since the barrier may now answer at the newly saved speed.
            if (!ConfigurationIsLoaded && !req_conf && !req_save_config)
            {
                // la barriera ha confermato le impostazioni: ritrovarla e rileggerle
                refreshValoriImpostazione();
                avviaConnessione();
                return;
            }
            // Cleared before each request so the reply is counted from empty.
            clearComPortBuffer();
            // Coils 1 and 2 are written with 0xFF00 (Modbus ON), and their echo reply is 8 bytes.
            // The polling read uses the function in cmbFunction (3 or 4 in master mode) and
            // expects 5 + 2 × words bytes, e.g. 25 for 10 words.
            if (req_conf)
                richiediConfigurazione();
            else if (req_save_config)
                WriteMultipleRegister(0);
            else if (cmd_autoreg)
                inviaRichiesta(FC_WriteSingleCoil, 1, 0xFF00, 8);
            else if (cmd_reset_autoreg)
                inviaRichiesta(FC_WriteSingleCoil, 2, 0xFF00, 8);
            else
                inviaRichiesta(byte.Parse(cmbFunction.Text), (ushort)numericStartAddress.Value, (ushort)numericWordsNumber.Value, 5 + 2 * (int)numericWordsNumber.Value);
        }

        // dopo il salvataggio in modalità slave: torna alle impostazioni salvate
        private void timer4_Tick(object sender, EventArgs e)
        {
            // Stopped first so each start acts only once; the settings groups are enabled again
            // and the connection restarts from the saved values.
            timer4.Stop();
            grpSetup.Enabled = true;
            grpImpostazioni.Enabled = true;
            refreshValoriImpostazione();
            avviaConnessione();
        }

        private void comboBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the open port at the speed shown, whether the user, timer3 or comboBoxBaudrate
            // in manual mode changed it; the item text must parse as a number.
            serialPort1.BaudRate = int.Parse(comboBaudRate.Items[comboBaudRate.SelectedIndex].ToString());
        }

        private void comboModalitaBarriera_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is master: the polling period and word count are editable and the read
            // functions are 3 and 4. Index 1 is slave: only function 16 is listed and the word
            // count is locked. Any other index leaves usrMod as it was.
            if (comboModalitaBarriera.SelectedIndex == 0)
            {
                usrMod = modalita.MASTER;
                numericTimePolling.Enabled = true;
                cmbFunction.Items.Clear();
                cmbFunction.Items.Add("3");
                cmbFunction.Items.Add("4");
                cmbFunction.SelectedIndex = 0;
                numericWordsNumber.Enabled = true;
            }
            else if (comboModalitaBarriera.SelectedIndex == 1)
            {
                usrMod = modalita.SLAVE;
                numericTimePolling.Enabled = false;
                cmbFunction.Items.Clear();
                cmbFunction.Items.Add("16");
                cmbFunction.SelectedIndex = 0;
                numericWordsNumber.Enabled = false;
            }
            // Called after usrMod changes so the slave threshold matches the new mode.
            clearComPortBuffer();
        }

        private void cmbVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // parole da leggere per versione, come in RefreshConfigurationInterface: 485 MB un bit per raggio
            ushort[] parole = { (ushort)((NumRaggi + 15) / 16), 2, 10, 22 };
            // The array order follows versioni (SL, FL1, FL4, FL10). SL needs one word per 16
            // beams rounded up, e.g. 40 beams give (40 + 15) / 16 = 3. versione is set before the
            // value because the ValueChanged handler reads it.
            versione = (versioni)cmbVersion.SelectedIndex;
            numericWordsNumber.Value = parole[cmbVersion.SelectedIndex];
            // Called directly because NumericUpDown raises ValueChanged only when the value
            // actually changes, and the beam groups still depend on the new versione.
            numericWordsNumber_ValueChanged(sender, e);
        }

        private void numericWordsNumber_ValueChanged(object sender, EventArgs e)
        {
            // A group of 32 beams is shown only for SL and only while its first beam is within
            // words × 16. For example, 3 words cover 48 beams, so groups 0 and 1 show and group 2
            // (starting at beam 64) is hidden.
            refreshDotVisible((ushort)numericWordsNumber.Value);
            // i punti dei raggi solo nella versione a mappa di bit
            for (int g = 0; g < gruppiRaggi.Length; g++)
                gruppiRaggi[g].Visible = versione == versioni.SL && g * 32 < numericWordsNumber.Value * 16;
        }

        private void numericTimePolling_ValueChanged(object sender, EventArgs e)
        {
            // timer1's interval in milliseconds follows this control directly.
            timer1.Interval = (int)numericTimePolling.Value;
        }

        // i punti lblRaggio0..511, 32 per gruppo, sotto le impostazioni
        private void creaRaggi(int dimensione)
        {
            // Each group box is a row of height dimensione − 1 and width larghezza − 2, stacked
            // down from PosVerticale. Label i sits at x = 8 + i × dimensione with side dimensione
            // / 2, so with dimensione 20 label 5 is at x = 108 and is 10 × 10. Names run g × 32 +
            // i, so beam 40 is label 8 of group 1.
            gruppiRaggi = new GroupBox[] { groupBox1, groupBox2, groupBox3, groupBox4, groupBox5, groupBox6, groupBox7, groupBox8,
                groupBox9, groupBox10, groupBox11, groupBox12, groupBox13, groupBox14, groupBox15, groupBox16 };
            for (int g = 0; g < gruppiRaggi.Length; g++)
            {
                gruppiRaggi[g].Location = new Point(12, PosVerticale + g * (dimensione - 1));
                gruppiRaggi[g].Size = new Size(larghezza - 2, dimensione - 1);
                for (int i = 0; i < 32; i++)
                {
                    Label lbl = new Label();
                    lbl.Name = "lblRaggio" + (g * 32 + i).ToString();
                    lbl.Location = new Point(8 + i * dimensione, 8);
                    lbl.Size = new Size(dimensione / 2, dimensione / 2);
                    lbl.BackColor = Color.Gray;
                    gruppiRaggi[g].Controls.Add(lbl);
                }
                Controls.Add(gruppiRaggi[g]);
            }
        }

        // immagine dei dip-switch: velocità e master/slave
        private void refreshDipSw()
        {
            // Images from index 8 on are the dip-switch pictures, four per master/slave setting,
            // so baud index 2 in slave mode picks 8 + 2 + 4 = 14. Math.Max turns no selection (−1)
            // into 0.
            int indice = Math.Max(comboBoxBaudrate.SelectedIndex, 0) + 4 * Math.Max(comboMasterSlave.SelectedIndex, 0);
            pictureBox1.Image = imageList1.Images[8 + indice];
        }

        // tiene fermo il pulsante Salva per un momento dopo una modifica
        private void delaySave()
        {
            // Each change disables Save and restarts timer5, so a run of changes keeps pushing the
            // delay back. A change restarts the delay only while Save is enabled or the delay is
            // already running.
            if (btnImpostazioni.Enabled || timer5.Enabled)
            {
                btnImpostazioni.Enabled = false;
                timer5.Stop();
                timer5.Start();
            }
        }

        private void comboBoxBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In manual connection the speed chosen for the barrier also becomes the connection
            // speed. Every change marks the configuration as changed and postpones Save.
            if (!AutoBaudRate)
                comboBaudRate.SelectedIndex = comboBoxBaudrate.SelectedIndex;
            refreshDipSw();
            ConfigurationIsChanged = true;
            delaySave();
        }

        private void comboBoxRetention_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConfigurationIsChanged = true;
            delaySave();
        }

        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Likewise, in manual connection the mode picks the version and with it the number of
            // words to read.
            if (!AutoBaudRate)
                cmbVersion.SelectedIndex = comboBoxMode.SelectedIndex;
            ConfigurationIsChanged = true;
            delaySave();
        }

        private void btnImpostazioni_Click(object sender, EventArgs e)
        {
            // In master mode, timer1 sends the write on its next tick, and clearing
            // ConfigurationIsLoaded makes it reconnect and reread afterwards. In slave mode only
            // req_slave is raised, with nRetry restarted at 0.
            if (usrMod == modalita.MASTER)
            {
                ConfigurationIsLoaded = false;
                req_save_config = true;
            }
            else
            {
                nRetry = 0;
                req_slave = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Does exactly what the settings button does.
            btnImpostazioni_Click(sender, e);
        }

        private void btnAutoReg_Click(object sender, EventArgs e)
        {
            // Picked up by timer1 on its next tick in master mode.
            cmd_autoreg = true;
        }

        private void btnResetAutoreg_Click(object sender, EventArgs e)
        {
            cmd_reset_autoreg = true;
        }

        private void checkBoxVisualMode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxVisualMode.Checked)
            {
                // The closing handler is attached on show and detached on hide, so it is never
                // attached twice.
                finestraVisuale.FormClosing += Form2_FormClosing;
                finestraVisuale.Show();
            }
            else
            {
                finestraVisuale.FormClosing -= Form2_FormClosing;
                finestraVisuale.Hide();
            }
        }

        // chiudere la finestra visuale la nasconde e toglie la spunta
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close becomes an uncheck, which hides the window through
            // checkBoxVisualMode_CheckedChanged; closes for other reasons go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                checkBoxVisualMode.Checked = false;
            }
        }

        private void chkParameters_CheckedChanged(object sender, EventArgs e)
        {
            grpImpostazioni.Visible = chkParameters.Checked;
        }

        private void label5_Click(object sender, EventArgs e)
        {
        }

        private void lblnRaggi_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox2_DoubleClick(object sender, EventArgs e)
        {
        }
    }
}
