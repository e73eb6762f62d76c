/*
 * Turns each received serial frame into UI state and protocol flags on the Barriera form. A first
 * step checks the frame with CheckModBusFrame. If it passes, the step sets BaudRateOK and queues a
 * configuration request. The frame is then handled by the usrMod branch. In MASTER mode, Modbus
 * replies are dispatched by function code: coil write acknowledge, configuration read, or
 * multiple-register write acknowledge. Any other frame is decoded as beam data according to
 * versione. In SLAVE mode, a chain of flags (req_slave, req_master_config, cmd_autoreg,
 * cmd_reset_autoreg) sends single-character commands over serialPort1 before frames with a
 * seven-byte header are decoded. Frame fields are trusted only after their CRC matches.
 */
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
    public partial class Barriera : Form
    {
        /// <summary>
        /// Receives the byte count and the receive buffer. Frame sizes are taken from the
        /// byte-count fields inside the frame, not from length. length is passed to
        /// CheckModBusFrame and showLogRx, and is also used for the one-byte acknowledge test in
        /// the slave handshake. Every branch works on arr, never on data.
        /// </summary>
        public void AddDataMethod(byte length, byte[] data)
        {
            // Enumerable.ToArray returns a new array. The in-place byte swaps in the NOVA branches
            // therefore change only this copy, not the caller's buffer.
            byte[] arr = data.ToArray();
            // master, check if the serial is sincronized
            byte fun = arr[1];
            // Runs before the mode dispatch. The frame that first validates is therefore also
            // processed further down in the same call. In MASTER mode, the req_conf set here lets
            // that same frame be taken as a configuration reply if its function code is
            // FC_ReadHoldingRegisters.
            if (!BaudRateOK)
            {
                if (CheckModBusFrame(length, arr))
                {
                    // Once BaudRateOK is true, this block is skipped on every later frame. Nothing
                    // in this method sets it back to false.
                    BaudRateOK = true;
                    
                    // timer3 is disabled as soon as a frame validates. No path in this method
                    // re-enables it.
                    timer3.Enabled = false;
                                        
                    // The two modes queue the configuration request through different flags.
                    // MASTER uses req_conf, which the FC_ReadHoldingRegisters branch below checks.
                    // SLAVE uses req_master_config, which the slave branch handles by sending "c".
                    if (usrMod == modalita.MASTER)
                    {
                        req_conf = true;
                    }
                    else if (usrMod == modalita.SLAVE)
                    {
                        req_master_config = true;
                    }
                }
            }
            // The order of the else-if chain below matters. A read-registers reply counts as
            // configuration only while req_conf is set. Otherwise it falls through to the final
            // else and is decoded as beam data.
            if (usrMod == modalita.MASTER)
            {
                // la risposta è di modifica di registri (funzioni 5 e 16)
                // la variazione di registri standard ne include due di fl
                if (fun == FC_WriteSingleCoil) // risposta alla variazione di un registro standard
                {
                    // A Modbus write-single-coil reply is eight bytes: address, function, two
                    // register bytes, two value bytes, and the CRC. The CRC is computed over the
                    // six bytes before it. It travels low byte first, so arr[7] is the high byte
                    // and arr[6] the low byte.
                    ushort calculatedCrc = CalculateCRC(arr, 6);
                    ushort crcDallaBarriera = (ushort)((arr[7] * 256) + arr[6]);
                    // The register address and coil value are big-endian in the frame. For
                    // example, arr[2]=0x00 and arr[3]=0x01 give register 1.
                    ushort indirizzoRegistroRisposto = (ushort)((arr[2] * 256) + arr[3]);
                    ushort bitRisposto = (ushort)((arr[4] * 256) + arr[5]); // byte 4 e 5
                    if (calculatedCrc == crcDallaBarriera)
                    {
                        // 65280 is 0xFF00, the value Modbus uses for a coil switched ON.
                        // Acknowledging register 1 clears cmd_autoreg and leaves the chain, which
                        // ends the call. Register 2 clears cmd_reset_autoreg and returns. Any
                        // other register or value leaves both flags as they were.
                        if (indirizzoRegistroRisposto == 1 && bitRisposto == 65280)
                        {
                            cmd_autoreg = false;
                        }
                        else if (indirizzoRegistroRisposto == 2 && bitRisposto == 65280)
                        {
                            cmd_reset_autoreg = false;
                            return;
                        }

                        
                        
                    }
                    else
                    {
                        // A CRC mismatch logs the first seven bytes in hex to the console, flushes
                        // the port through clearComPortBuffer and stops. No flag changes, so a
                        // pending command flag stays set.
                        System.Console.WriteLine("CRC error: {0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2} {6:X2}", arr[0], arr[1], arr[2], arr[3], arr[4], arr[5], arr[6]);
                        clearComPortBuffer();
                        return;
                    }
                }
                else if (fun == FC_ReadHoldingRegisters && req_conf == true) // risposta alla lettura di multipli registri
                {         
                    // arr[2] is the Modbus byte count of the register data. The CRC covers the
                    // address, function, count and data, which is 3 + len bytes, and sits right
                    // after them. For example, len = 4 gives a CRC over arr[0..6], low byte arr[7]
                    // and high byte arr[8].
                    byte len = arr[2];
                    ushort calculatedCrc = CalculateCRC(arr, 3 + len);
                    ushort crcDallaBarriera = (ushort)((arr[3 + len + 1] * 256) + arr[3 + len]);
                    if (calculatedCrc == crcDallaBarriera)
                    {
                        // req_conf is cleared before RefreshConfigurationInterface reads the
                        // register data from arr. A later read-registers frame is therefore
                        // decoded as beam data instead of reloading the configuration. The buttons
                        // stay enabled from here on, since this method never disables them.
                        req_conf = false;
                        RefreshConfigurationInterface(arr);
                        btnAutoReg.Enabled = true;
                        btnResetAutoreg.Enabled = true;                        
                        BaudRateOK = true;
                        btnImpostazioni.Enabled = true;
                        // ConfigurationIsLoaded and ConfigurationIsChanged are set only after a
                        // configuration reply whose CRC matched. A failed reply leaves both as
                        // they were.
                        ConfigurationIsLoaded = true;
                        ConfigurationIsChanged = false;
                    }
                    else
                    {
                        // Same failure handling as the coil reply. req_conf stays true, so the
                        // next read-registers frame is again treated as a configuration reply.
                        System.Console.WriteLine("CRC error: {0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2} {6:X2}", arr[0], arr[1], arr[2], arr[3], arr[4], arr[5], arr[6]);
                        clearComPortBuffer();
                        return;
                    }
                }
                // risposta alla scrittura di multipli registri (dovrebbe anche essere qui, ma l'interrupt all'arrivo di tutti
                // i bytes è attivo solo sulla lettura)
                else if (fun == FC_WriteMultipleRegisters) // sono impostazioni di parametri di configurazione (per ora solo save config)
                {                   
                    // A write-multiple-registers reply echoes the start address and register count
                    // in eight bytes, with the CRC over the first six. Only start address 0 with a
                    // matching CRC clears req_save_config. Any other address, or a CRC mismatch,
                    // does nothing here and leaves the port buffer untouched.
                    ushort indirizzoRichiesto = (ushort)((arr[2] * 256) + arr[3]);
                    ushort calculatedCrc = CalculateCRC(arr, 6);
                    ushort crcDallaBarriera = (ushort)((arr[7] * 256) + arr[6]);
                    
                    if (indirizzoRichiesto == 0 && calculatedCrc == crcDallaBarriera)
                    {
                        req_save_config = false;
                        return;
                    }
                }
                
                else
                {
                    // Every remaining frame is beam data. FL1, FL4 and FL10 share one layout: byte
                    // count at arr[2], then 16-bit big-endian beam numbers from arr[3], then a
                    // low-first CRC. NOVA uses the same header but carries a bitmap instead.
                    if (versione == versioni.FL1)
                    {
                        // For example, val = 4 makes the CRC cover arr[0..6], with the low byte at
                        // arr[7] and the high byte at arr[8]. This is the same scheme as the
                        // configuration reply.
                        ushort val = arr[2];
                        ushort calculatedCrc = CalculateCRC(arr, val + 3);
                        ushort crcReceived = (ushort)((arr[val + 4] * 256) + arr[val + 3]);

                        if (calculatedCrc == crcReceived)
                        {

                            // RispostaSlave is set to true only after the data frame's CRC
                            // matches.
                            RispostaSlave = true;
                            byte Num = arr[2];
                            // Every result label of every version is blanked first. A group that
                            // is missing or zero in this frame then shows empty instead of an
                            // older value. Group boxes are only ever made visible in this method,
                            // so a box stays shown while its labels are cleared.
                            lblFirstObjects.Text = "";
                            lblLastObjects.Text = "";
                            lblTotalLength.Text = "";
                            lblFirst.Text = "";
                            lblLast.Text = "";
                            lblFirstLength.Text = "";
                            lblFirstSecond.Text = "";
                            lblLastSecond.Text = "";
                            lblSecondLength.Text = "";
                            lblFirstThird.Text = "";
                            lblLastThird.Text = "";
                            lblThirdLength.Text = "";
                            lblFirstFourth.Text = "";
                            lblLastFourth.Text = "";
                            lblFourthLength.Text = "";
                            lblQuintoInizio.Text = "";
                            lblQuintoFine.Text = "";
                            lblQuintoLunghezza.Text = "";
                            lblSestoInizio.Text = "";
                            lblSestoFine.Text = "";
                            lblSestoLunghezza.Text = "";
                            lblSettimoInizio.Text = "";
                            lblSettimoFine.Text = "";
                            lblSettimoLunghezza.Text = "";
                            lblOttavoInizio.Text = "";
                            lblOttavoFine.Text = "";
                            lblOttavoLunghezza.Text = "";
                            lblNonoInizio.Text = "";
                            lblNonoFine.Text = "";
                            lblNonoLunghezza.Text = "";
                            lblDecimoInizio.Text = "";
                            lblDecimoFine.Text = "";
                            lblDecimoLunghezza.Text = "";
                            lblFirstObjects.Text = "";
                            lblLastObjects.Text = "";
                            lblTotalLength.Text = "";
                            ushort FirstBeam = 0;
                            float TotalLength = 0;
                            // A value is read only when the byte count covers it. The k-th value
                            // (counting from 1) needs Num ≥ 2k and sits at arr[2k+1] (high) and
                            // arr[2k+2] (low). For example, 0x01, 0x2C decodes to 300. A zero
                            // value leaves its label blank.
                            if (Num >= 2)
                            {
                                FirstBeam = (ushort)(arr[3] * 256);
                                FirstBeam += arr[4];

                                if (FirstBeam != 0)
                                {
                                    lblFirstObjects.Text = FirstBeam.ToString();
                                }
                            }
                            ushort LastBeam = 0;
                            // The en-US culture makes '.' the decimal separator whatever the
                            // machine locale is. Text that is not a number throws FormatException.
                            // The result strings from Length.ToString() use the current culture
                            // instead. The combo text is parsed again on every frame, so a change
                            // takes effect on the next one.
                            float RisSelected = float.Parse(cmbRisoluzione.Text, new System.Globalization.CultureInfo("en-US"));
                            if (Num >= 4)
                            {
                                LastBeam = (ushort)(arr[5] * 256);
                                LastBeam += arr[6];

                                if (LastBeam != 0)
                                {
                                    lblLastObjects.Text = LastBeam.ToString();
                                }
                            }
                            // A length is computed only when both ends are nonzero. The span
                            // counts both end beams. For example, FirstBeam = 10, LastBeam = 19
                            // and resolution 5 give (19 − 10 + 1) × 5 = 50.
                            if ((FirstBeam != 0) && (LastBeam != 0))
                            {
                                groupBoxtotale.Visible = true;
                                TotalLength = (LastBeam - FirstBeam + 1) * RisSelected;
                                // With both ends nonzero, the length is zero only if RisSelected
                                // is 0 or LastBeam is exactly one less than FirstBeam. In that
                                // case the label stays blank.
                                if (TotalLength != 0)
                                {
                                    lblTotalLength.Text = TotalLength.ToString();
                                }
                            }
                            // txtnRaggi is parsed as a ushort on every frame while visual mode is
                            // on. Non-numeric text throws FormatException, and values above 65535
                            // throw OverflowException.
                            if (checkBoxVisualMode.Checked)
                            {
                                finestraVisuale.showBarrier(FirstBeam, LastBeam, ushort.Parse(txtnRaggi.Text));
                            }
                            
                            // The received bytes are logged only after a matching CRC. A rejected
                            // frame is printed to the console instead.
                            showLogRx(arr, length);
                        }
                        else
                        {
                            // Same failure handling as the other data frames: log the first seven
                            // bytes, flush the port, return.
                            System.Console.WriteLine("CRC error: {0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2} {6:X2}", arr[0], arr[1], arr[2], arr[3], arr[4], arr[5], arr[6]);
                            clearComPortBuffer();
                            return;
                        }
                    }
                    else if (versione == versioni.FL4)
                    {
                        // Same byte-count and CRC scheme as FL1, with room for ten 16-bit values
                        // instead of two.
                        ushort val = arr[2];
                        ushort calculatedCrc = CalculateCRC(arr, val + 3);
                        ushort crcReceived = (ushort)((arr[val + 4] * 256) + arr[val + 3]);

                        if (calculatedCrc == crcReceived)
                        {

                            RispostaSlave = true;                           
                            // All values start at zero. A pair missing from a short frame then
                            // counts as "no group" in the length checks below.
                            ushort FirstBeam = 0, LastBeam = 0, FirstBeamSecond = 0, LastBeamSecond = 0, FirstBeamThird = 0, LastBeamThird = 0, FirstBeamFourth = 0, LastBeamFourth = 0, FirstBeamTotal = 0, LastBeamTotal = 0;
                            lblFirst.Text = "";
                            lblLast.Text = "";
                            lblFirstLength.Text = "";
                            lblFirstSecond.Text = "";
                            lblLastSecond.Text = "";
                            lblSecondLength.Text = "";
                            lblFirstThird.Text = "";
                            lblLastThird.Text = "";
                            lblThirdLength.Text = "";
                            lblFirstFourth.Text = "";
                            lblLastFourth.Text = "";
                            lblFourthLength.Text = "";
                            lblQuintoInizio.Text = "";
                            lblQuintoFine.Text = "";
                            lblQuintoLunghezza.Text = "";
                            lblSestoInizio.Text = "";
                            lblSestoFine.Text = "";
                            lblSestoLunghezza.Text = "";
                            lblSettimoInizio.Text = "";
                            lblSettimoFine.Text = "";
                            lblSettimoLunghezza.Text = "";
                            lblOttavoInizio.Text = "";
                            lblOttavoFine.Text = "";
                            lblOttavoLunghezza.Text = "";
                            lblNonoInizio.Text = "";
                            lblNonoFine.Text = "";
                            lblNonoLunghezza.Text = "";
                            lblDecimoInizio.Text = "";
                            lblDecimoFine.Text = "";
                            lblDecimoLunghezza.Text = "";
                            lblFirstObjects.Text = "";
                            lblLastObjects.Text = "";
                            lblTotalLength.Text = "";
                            byte Num = arr[2];

                            // The thresholds run from 2 to 20: four groups as first/last pairs,
                            // then the total pair. For example, Num = 8 fills only the first two
                            // groups, and groups three, four and the total stay zero and blank.
                            if (Num >= 2)
                            {
                                FirstBeam = (ushort)(arr[3] * 256);
                                FirstBeam += arr[4];

                                if (FirstBeam != 0)
                                {
                                    lblFirst.Text = FirstBeam.ToString();
                                }
                            }
                            if (Num >= 4)
                            {
                                LastBeam = (ushort)(arr[5] * 256);
                                LastBeam += arr[6];

                                if (LastBeam != 0)
                                {
                                    lblLast.Text = LastBeam.ToString();
                                }
                            }
                            // The second group uses arr[7..10], the third arr[11..14] and the
                            // fourth arr[15..18], following the 2k+1/2k+2 offset rule.
                            if (Num >= 6)
                            {
                                FirstBeamSecond = (ushort)(arr[7] * 256);
                                FirstBeamSecond += arr[8];

                                if (FirstBeamSecond != 0)
                                {
                                    lblFirstSecond.Text = FirstBeamSecond.ToString();
                                }
                            }
                            if (Num >= 8)
                            {
                                LastBeamSecond = (ushort)(arr[9] * 256);
                                LastBeamSecond += arr[10];

                                if (LastBeamSecond != 0)
                                {
                                    lblLastSecond.Text = LastBeamSecond.ToString();
                                }
                            }
                            if (Num >= 10)
                            {
                                FirstBeamThird = (ushort)(arr[11] * 256);
                                FirstBeamThird += arr[12];

                                if (FirstBeamThird != 0)
                                {
                                    lblFirstThird.Text = FirstBeamThird.ToString();
                                }
                            }
                            if (Num >= 12)
                            {
                                LastBeamThird = (ushort)(arr[13] * 256);
                                LastBeamThird += arr[14];

                                if (LastBeamThird != 0)
                                {
                                    lblLastThird.Text = LastBeamThird.ToString();
                                }
                            }
                            if (Num >= 14)
                            {
                                FirstBeamFourth = (ushort)(arr[15] * 256);
                                FirstBeamFourth += arr[16];

                                if (FirstBeamFourth != 0)
                                {
                                    lblFirstFourth.Text = FirstBeamFourth.ToString();
                                }
                            }
                            if (Num >= 16)
                            {
                                LastBeamFourth = (ushort)(arr[17] * 256);
                                LastBeamFourth += arr[18];

                                if (LastBeamFourth != 0)
                                {
                                    lblLastFourth.Text = LastBeamFourth.ToString();
                                }
                            }
                            // In FL4 the total pair sits at arr[19..22] and goes to
                            // lblFirstObjects and lblLastObjects. In FL10 these same offsets hold
                            // the fifth group, so the meaning of an offset depends on versione.
                            if (Num >= 18)
                            {
                                FirstBeamTotal = (ushort)(arr[19] * 256);
                                FirstBeamTotal += arr[20];

                                if (FirstBeamTotal != 0)
                                {
                                    lblFirstObjects.Text = FirstBeamTotal.ToString();
                                }
                            }
                            if (Num >= 20)
                            {
                                LastBeamTotal = (ushort)(arr[21] * 256);
                                LastBeamTotal += arr[22];

                                if (LastBeamTotal != 0)
                                {
                                    lblLastObjects.Text = LastBeamTotal.ToString();
                                }
                            }
                            // Length is reused for each group in turn. Each label receives the
                            // value computed just before it, so the order of the blocks does not
                            // affect the results.
                            float Length = 0.0f;
                            float RisSelected = float.Parse(cmbRisoluzione.Text, new System.Globalization.CultureInfo("en-US"));
                            // Each group repeats the FL1 formula. For example, a first group of
                            // 5..8 at resolution 2.5 gives (8 − 5 + 1) × 2.5 = 10.
                            if ((FirstBeam != 0) && (LastBeam != 0))
                            {
                                groupBoxprimo.Visible = true;
                                Length = (LastBeam - FirstBeam + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblFirstLength.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamSecond != 0) && (LastBeamSecond != 0))
                            {
                                groupBoxsecondo.Visible = true;
                                Length = (LastBeamSecond - FirstBeamSecond + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblSecondLength.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamThird != 0) && (LastBeamThird != 0))
                            {
                                groupBoxterzo.Visible = true;
                                Length = (LastBeamThird - FirstBeamThird + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblThirdLength.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamFourth != 0) && (LastBeamFourth != 0))
                            {
                                groupBoxquarto.Visible = true;
                                Length = (LastBeamFourth - FirstBeamFourth + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblFourthLength.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamTotal != 0) && (LastBeamTotal != 0))
                            {
                                groupBoxtotale.Visible = true;
                                Length = (LastBeamTotal - FirstBeamTotal + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblTotalLength.Text = Length.ToString();
                                }
                            }
                            // The eight-value showBarrier overload receives the four groups and
                            // the ray count. The total pair is shown only in the labels.
                            if (checkBoxVisualMode.Checked)
                            {
                                finestraVisuale.showBarrier(FirstBeam, LastBeam, FirstBeamSecond, LastBeamSecond, FirstBeamThird, LastBeamThird, FirstBeamFourth, LastBeamFourth, ushort.Parse(txtnRaggi.Text));
                            }
                            // Logged only on the CRC-matched path, as in FL1.
                            showLogRx(arr, length);
                        }
                        else
                        {
                            // Unlike FL10's message, this one includes the first seven bytes.
                            System.Console.WriteLine("CRC error: {0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2} {6:X2}", arr[0], arr[1], arr[2], arr[3], arr[4], arr[5], arr[6]);
                            clearComPortBuffer();
                            return;
                        }
                    }
                    else if (versione == versioni.FL10)
                    {
                        // FL10 uses the same CRC scheme. Here arr[2] can reach at least 44,
                        // covering twenty-two values.
                        ushort val = arr[2];
                        ushort calculatedCrc = CalculateCRC(arr, val + 3);
                        ushort crcReceived = (ushort)((arr[val + 4] * 256) + arr[val + 3]);

                        if (calculatedCrc == crcReceived)
                        {                            
                            RispostaSlave = true;
                            // Twenty-two values: ten first/last group pairs followed by the total
                            // pair.
                            ushort FirstBeam = 0, LastBeam = 0, FirstBeamSecond = 0, LastBeamSecond = 0, FirstBeamThird = 0, LastBeamThird = 0, FirstBeamFourth = 0, LastBeamFourth = 0, FirstBeamFifth = 0, LastBeamFifth = 0, FirstBeamSixth = 0, LastBeamSixth = 0, FirstBeamSeventh = 0, LastBeamSeventh = 0, FirstBeamEighth = 0, LastBeamEighth = 0, FirstBeamNinth = 0, LastBeamNinth = 0, FirstBeamTenth = 0, LastBeamTenth = 0, FirstBeamTotal = 0, LastBeamTotal = 0;
                            lblFirst.Text = "";
                            lblLast.Text = "";
                            lblFirstLength.Text = "";
                            lblFirstSecond.Text = "";
                            lblLastSecond.Text = "";
                            lblSecondLength.Text = "";
                            lblFirstThird.Text = "";
                            lblLastThird.Text = "";
                            lblThirdLength.Text = "";
                            lblFirstFourth.Text = "";
                            lblLastFourth.Text = "";
                            lblFourthLength.Text = "";
                            lblQuintoInizio.Text = "";
                            lblQuintoFine.Text = "";
                            lblQuintoLunghezza.Text = "";
                            lblSestoInizio.Text = "";
                            lblSestoFine.Text = "";
                            lblSestoLunghezza.Text = "";
                            lblSettimoInizio.Text = "";
                            lblSettimoFine.Text = "";
                            lblSettimoLunghezza.Text = "";
                            lblOttavoInizio.Text = "";
                            lblOttavoFine.Text = "";
                            lblOttavoLunghezza.Text = "";
                            lblNonoInizio.Text = "";
                            lblNonoFine.Text = "";
                            lblNonoLunghezza.Text = "";
                            lblDecimoInizio.Text = "";
                            lblDecimoFine.Text = "";
                            lblDecimoLunghezza.Text = "";
                            lblFirstObjects.Text = "";
                            lblLastObjects.Text = "";
                            lblTotalLength.Text = "";
                            byte Num = arr[2];
                            // The thresholds run from 2 to 44 in steps of 2. The value at
                            // threshold 2k is read from arr[2k+1] and arr[2k+2]. For example,
                            // threshold 20 reads the fifth group's last beam from arr[21..22].
                            if (Num >= 2)
                            {
                                FirstBeam = (ushort)(arr[3] * 256);
                                FirstBeam += arr[4];

                                if (FirstBeam != 0)
                                {
                                    lblFirst.Text = FirstBeam.ToString();
                                }
                            }
                            if (Num >= 4)
                            {
                                LastBeam = (ushort)(arr[5] * 256);
                                LastBeam += arr[6];

                                if (LastBeam != 0)
                                {
                                    lblLast.Text = LastBeam.ToString();
                                }
                            }
                            if (Num >= 6)
                            {
                                FirstBeamSecond = (ushort)(arr[7] * 256);
                                FirstBeamSecond += arr[8];

                                if (FirstBeamSecond != 0)
                                {
                                    lblFirstSecond.Text = FirstBeamSecond.ToString();
                                }
                            }
                            if (Num >= 8)
                            {
                                LastBeamSecond = (ushort)(arr[9] * 256);
                                LastBeamSecond += arr[10];

                                if (LastBeamSecond != 0)
                                {
                                    lblLastSecond.Text = LastBeamSecond.ToString();
                                }
                            }
                            if (Num >= 10)
                            {
                                FirstBeamThird = (ushort)(arr[11] * 256);
                                FirstBeamThird += arr[12];

                                if (FirstBeamThird != 0)
                                {
                                    lblFirstThird.Text = FirstBeamThird.ToString();
                                }
                            }
                            if (Num >= 12)
                            {
                                LastBeamThird = (ushort)(arr[13] * 256);
                                LastBeamThird += arr[14];

                                if (LastBeamThird != 0)
                                {
                                    lblLastThird.Text = LastBeamThird.ToString();
                                }
                            }
                            if (Num >= 14)
                            {
                                FirstBeamFourth = (ushort)(arr[15] * 256);
                                FirstBeamFourth += arr[16];

                                if (FirstBeamFourth != 0)
                                {
                                    lblFirstFourth.Text = FirstBeamFourth.ToString();
                                }
                            }
                            if (Num >= 16)
                            {
                                LastBeamFourth = (ushort)(arr[17] * 256);
                                LastBeamFourth += arr[18];

                                if (LastBeamFourth != 0)
                                {
                                    lblLastFourth.Text = LastBeamFourth.ToString();
                                }
                            }
                            // From the fifth group on, values go to the Italian-named labels
                            // (Quinto, Sesto, Settimo, Ottavo, Nono, Decimo) for groups five to
                            // ten.
                            if (Num >= 18)
                            {
                                FirstBeamFifth = (ushort)(arr[19] * 256);
                                FirstBeamFifth += arr[20];

                                if (FirstBeamFifth != 0)
                                {
                                    lblQuintoInizio.Text = FirstBeamFifth.ToString();
                                }
                            }
                            if (Num >= 20)
                            {
                                LastBeamFifth = (ushort)(arr[21] * 256);
                                LastBeamFifth += arr[22];

                                if (LastBeamFifth != 0)
                                {
                                    lblQuintoFine.Text = LastBeamFifth.ToString();
                                }
                            }
                            if (Num >= 22)
                            {
                                FirstBeamSixth = (ushort)(arr[23] * 256);
                                FirstBeamSixth += arr[24];

                                if (FirstBeamSixth != 0)
                                {
                                    lblSestoInizio.Text = FirstBeamSixth.ToString();
                                }
                            }
                            if (Num >= 24)
                            {
                                LastBeamSixth = (ushort)(arr[25] * 256);
                                LastBeamSixth += arr[26];

                                if (LastBeamSixth != 0)
                                {
                                    lblSestoFine.Text = LastBeamSixth.ToString();
                                }
                            }
                            if (Num >= 26)
                            {
                                FirstBeamSeventh = (ushort)(arr[27] * 256);
                                FirstBeamSeventh += arr[28];

                                if (FirstBeamSeventh != 0)
                                {
                                    lblSettimoInizio.Text = FirstBeamSeventh.ToString();
                                }
                            }
                            if (Num >= 28)
                            {
                                LastBeamSeventh = (ushort)(arr[29] * 256);
                                LastBeamSeventh += arr[30];

                                if (LastBeamSeventh != 0)
                                {
                                    lblSettimoFine.Text = LastBeamSeventh.ToString();
                                }
                            }
                            if (Num >= 30)
                            {
                                FirstBeamEighth = (ushort)(arr[31] * 256);
                                FirstBeamEighth += arr[32];

                                if (FirstBeamEighth != 0)
                                {
                                    lblOttavoInizio.Text = FirstBeamEighth.ToString();
                                }
                            }
                            if (Num >= 32)
                            {
                                LastBeamEighth = (ushort)(arr[33] * 256);
                                LastBeamEighth += arr[34];

                                if (LastBeamEighth != 0)
                                {
                                    lblOttavoFine.Text = LastBeamEighth.ToString();
                                }
                            }
                            if (Num >= 34)
                            {
                                FirstBeamNinth = (ushort)(arr[35] * 256);
                                FirstBeamNinth += arr[36];

                                if (FirstBeamNinth != 0)
                                {
                                    lblNonoInizio.Text = FirstBeamNinth.ToString();
                                }
                            }
                            if (Num >= 36)
                            {
                                LastBeamNinth = (ushort)(arr[37] * 256);
                                LastBeamNinth += arr[38];

                                if (LastBeamNinth != 0)
                                {
                                    lblNonoFine.Text = LastBeamNinth.ToString();
                                }
                            }
                            if (Num >= 38)
                            {
                                FirstBeamTenth = (ushort)(arr[39] * 256);
                                FirstBeamTenth += arr[40];

                                if (FirstBeamTenth != 0)
                                {
                                    lblDecimoInizio.Text = FirstBeamTenth.ToString();
                                }
                            }
                            if (Num >= 40)
                            {
                                LastBeamTenth = (ushort)(arr[41] * 256);
                                LastBeamTenth += arr[42];

                                if (LastBeamTenth != 0)
                                {
                                    lblDecimoFine.Text = LastBeamTenth.ToString();
                                }
                            }
                            // The total pair is at arr[43..46], after all ten groups.
                            if (Num >= 42)
                            {
                                FirstBeamTotal = (ushort)(arr[43] * 256);
                                FirstBeamTotal += arr[44];

                                if (FirstBeamTotal != 0)
                                {
                                    lblFirstObjects.Text = FirstBeamTotal.ToString();
                                }
                            }
                            if (Num >= 44)
                            {
                                LastBeamTotal = (ushort)(arr[45] * 256);
                                LastBeamTotal += arr[46];

                                if (LastBeamTotal != 0)
                                {
                                    lblLastObjects.Text = LastBeamTotal.ToString();
                                }
                            }
                            // As in FL4, one Length variable serves every group and is overwritten
                            // just before each label is set.
                            float Length = 0.0f;
                            float RisSelected = float.Parse(cmbRisoluzione.Text, new System.Globalization.CultureInfo("en-US"));
                            if ((FirstBeam != 0) && (LastBeam != 0))
                            {
                                groupBoxprimo.Visible = true;
                                Length = (LastBeam - FirstBeam + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblFirstLength.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamSecond != 0) && (LastBeamSecond != 0))
                            {
                                groupBoxsecondo.Visible = true;
                                Length = (LastBeamSecond - FirstBeamSecond + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblSecondLength.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamThird != 0) && (LastBeamThird != 0))
                            {
                                groupBoxterzo.Visible = true;
                                Length = (LastBeamThird - FirstBeamThird + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblThirdLength.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamFourth != 0) && (LastBeamFourth != 0))
                            {
                                groupBoxquarto.Visible = true;
                                Length = (LastBeamFourth - FirstBeamFourth + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblFourthLength.Text = Length.ToString();
                                }
                            }
                            // Groups five to ten follow the same rule as groups one to four and
                            // reveal their own group boxes.
                            if ((FirstBeamFifth != 0) && (LastBeamFifth != 0))
                            {
                                groupBoxquinto.Visible = true;
                                Length = (LastBeamFifth - FirstBeamFifth + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblQuintoLunghezza.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamSixth != 0) && (LastBeamSixth != 0))
                            {
                                groupBoxsesto.Visible = true;
                                Length = (LastBeamSixth - FirstBeamSixth + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblSestoLunghezza.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamSeventh != 0) && (LastBeamSeventh != 0))
                            {
                                groupBoxsettimo.Visible = true;
                                Length = (LastBeamSeventh - FirstBeamSeventh + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblSettimoLunghezza.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamEighth != 0) && (LastBeamEighth != 0))
                            {
                                groupBoxottavo.Visible = true;
                                Length = (LastBeamEighth - FirstBeamEighth + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblOttavoLunghezza.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamNinth != 0) && (LastBeamNinth != 0))
                            {
                                groupBoxnono.Visible = true;
                                Length = (LastBeamNinth - FirstBeamNinth + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblNonoLunghezza.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamTenth != 0) && (LastBeamTenth != 0))
                            {
                                groupBoxdecimo.Visible = true;
                                Length = (LastBeamTenth - FirstBeamTenth + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblDecimoLunghezza.Text = Length.ToString();
                                }
                            }
                            if ((FirstBeamTotal != 0) && (LastBeamTotal != 0))
                            {
                                groupBoxtotale.Visible = true;
                                Length = (LastBeamTotal - FirstBeamTotal + 1) * RisSelected;
                                if (Length != 0.0)
                                {
                                    lblTotalLength.Text = Length.ToString();
                                }
                            }
                            // The same eight-value overload as FL4 is called here. Groups five to
                            // ten and the total are shown only in the labels.
                            if (checkBoxVisualMode.Checked)
                            {
                                finestraVisuale.showBarrier(FirstBeam, LastBeam, FirstBeamSecond, LastBeamSecond, FirstBeamThird, LastBeamThird, FirstBeamFourth, LastBeamFourth, ushort.Parse(txtnRaggi.Text));
                            }
                            showLogRx(arr, length);
                        }
                        else
                        {
                            // This branch prints a bare message without the frame bytes. It still
                            // flushes the port and returns.
                            System.Console.WriteLine("CRC error");
                            clearComPortBuffer();
                            return;
                        }
                    }
                    else if (versione == versioni.NOVA)
                    {
                        // NOVA frames carry one bit per beam instead of beam numbers. The byte
                        // count at arr[2] and the CRC follow the same layout as the other
                        // versions.
                        ushort val = arr[2];
                        ushort calculatedCrc = CalculateCRC(arr, val + 3);
                        ushort crcReceived = (ushort)((arr[val + 4] * 256) + arr[val + 3]);
                        if (calculatedCrc == crcReceived)
                        {
                            RispostaSlave = true;
                            // The address and function are shown in hex and decimal. lblCRC shows
                            // the CRC bytes in wire order, low byte first. For example, a CRC of
                            // 0x1234 is displayed as "3412".
                            lblAddr.Text = "0x" + arr[0].ToString("X2") + " (" + arr[0].ToString("D") + ")";
                            lblFunction.Text = "0x" + arr[1].ToString("X2") + " (" + arr[1].ToString("D") + ")";
                            lblCRC.Text = arr[val + 3].ToString("X2") + arr[val + 4].ToString("X2");
                            lblHEX.Text = arr[0].ToString("X2") + " " + arr[1].ToString("X2") + " " + arr[2].ToString("X2");
                            string HEXlist = "";
                            int xx = 0;
                            // The hex dump is built before the swap below, so lblHEX shows the
                            // data bytes in the order they arrived.
                            for (int k = 0; k < val; k++)
                            {
                                xx = k + 3;
                                HEXlist += " " + arr[xx].ToString("X2");
                            }
                            lblHEX.Text = lblHEX.Text + " " + HEXlist;
                            //Inverso sequenza byte
                            byte temp;
                            // Each pair of data bytes is swapped in place. The second byte of
                            // every 16-bit word becomes the first beam byte. For example, received
                            // 0x01 0x80 becomes 0x80 0x01.
                            for (int k = 0; k < val; k += 2)
                            {
                                temp = arr[k + 3];
                                arr[k + 3] = arr[k + 4];
                                arr[k + 4] = temp;
                            }
                            #region immagine
                            // Bits are unpacked least significant first, and beam index k*8+i
                            // grows across bytes. With the swapped bytes 0x80 0x01, beam 7 (byte
                            // 0, bit 7) and beam 8 (byte 1, bit 0) are set, and all others in
                            // those two bytes are clear.
                            for (int k = 0; k < val; k++)
                            {
                                //ciclo byte
                                for (int i = 0; i < 8; i++)
                                {
                                    bool bitVal = ((arr[k + 3] & (1 << i)) != 0);
                                    // myDot and raggi receive the same index and state for every
                                    // beam, so the two are filled in step.
                                    myDot(((k * 8) + i), bitVal);
                                    raggi[(k * 8) + i] = bitVal;
                                }
                            }
                            // The bitmap overload receives raggi and the number of decoded beams,
                            // val × 8. For example, 4 data bytes give 32 beams.
                            if (checkBoxVisualMode.Checked)
                            {
                                finestraVisuale.showBarrier(raggi, val * 8);
                            }
                            #endregion
                        }
                        else
                        {
                            // Only this branch sets RispostaSlave to false on a CRC mismatch; the
                            // other versions leave it unchanged. No console message is written.
                            RispostaSlave = false;
                            clearComPortBuffer();
                            return;
                        }
                    }

                }
            }
            else if (usrMod == modalita.SLAVE)
            {
                // While req_slave is set, every frame is part of the handshake and nothing is
                // decoded. The block always returns.
                if (req_slave)
                {
                    // The acknowledge is a single byte equal to 98. Both tests are needed: a
                    // longer frame whose first byte happens to be 98 is not taken as the
                    // acknowledge.
                    if (arr[0] == 98 && (length == 1))// ACK dalla barriera
                    {
                        req_slave = false;
                        // usrMod switches to MASTER here, so every later frame goes through the
                        // master branch. The port is flushed before WriteMultipleRegister(0) is
                        // sent, so no leftover slave bytes are read as its reply.
                        usrMod = modalita.MASTER;
                        clearComPortBuffer();
                        grpImpostazioni.Visible = true;
                        groupBoxInfo.Visible = true;                                                
                        WriteMultipleRegister(0);                        
                        // The setup and settings groups are made visible but disabled. Both combo
                        // boxes are reset to their first entry, and timer4 is started before the
                        // settings button is enabled.
                        grpSetup.Enabled = false;
                        grpImpostazioni.Enabled = false;
                        comboModalitaBarriera.SelectedIndex = 0;
                        timer4.Start();
                        timer4.Enabled = true;
                        cmbVersion.SelectedIndex = 0;
                        btnImpostazioni.Enabled = true;
                        return;
                    }
                    // Any frame other than the acknowledge triggers a resend of "a". The threshold
                    // is set to 1 because the expected reply is a single byte.
                    if (serialPort1.IsOpen && req_slave == true)
                    {
                        clearComPortBuffer();
                        ReceivedBytesThreshold = 1;
                        // The post-increment compares the old value. Starting from nRetry = 0,
                        // calls with old values 0 to 10 each write "a" (eleven writes). The next
                        // call sees 11 > 10, resets the counter, clears req_slave and gives up
                        // without writing.
                        if (nRetry++ > 10)//deve richiederla altre 10 volte dopo la prima richiesta
                        {
                            nRetry = 0;
                            req_slave = false;
                            return;//aborted
                        }
                        serialPort1.Write("a");
                    }
                    return;
                }
                // Slave-side configuration fetch. It is entered after BaudRateOK locks in SLAVE
                // mode, and it always returns, so no beam data is decoded while req_master_config
                // is set.
                if (req_master_config == true)
                {
                    // A reply is accepted only if it is a read-registers frame and "c" has already
                    // been sent (req_conf set by the else branch below). The first frame after the
                    // lock therefore triggers the request, and a following frame carries the
                    // answer.
                    if (arr[1] == FC_ReadHoldingRegisters && (req_conf == true))
                    {

                        // Standard Modbus CRC check, as in the master configuration branch: count
                        // at arr[2], CRC over 3 + len bytes, low byte first.
                        byte len = arr[2];
                        ushort calculatedCrc = CalculateCRC(arr, 3 + len);
                        ushort crcDallaBarriera = (ushort)((arr[3 + len + 1] * 256) + arr[3 + len]);
                        if (calculatedCrc == crcDallaBarriera)
                        {
                            // Both flags are cleared before the interface is refreshed. Later
                            // frames then skip this block and reach the command flags and version
                            // decoding.
                            req_conf = false;
                            req_master_config = false;
                            btnAutoReg.Enabled = true;
                            btnResetAutoreg.Enabled = true;
                            RefreshConfigurationInterface(arr);
                            ConfigurationIsLoaded = true;
                            ConfigurationIsChanged = false;
                            btnImpostazioni.Enabled = true;
                        }
                    }
                    else
                    {
                        // Sends "c" with a receive threshold of 65 and arms req_conf. A reply that
                        // fails the CRC above falls to neither branch: the flags stay set and
                        // nothing is resent until a non-matching frame arrives.
                        if (serialPort1.IsOpen)
                        {
                            clearComPortBuffer();
                            ReceivedBytesThreshold = 65;
                            serialPort1.Write("c");
                            req_conf = true;
                        }                        
                    }
                    return;
                }                               

                else if (cmd_autoreg == true)
                {
                    // Each command is sent once and its flag is cleared even when the port is
                    // closed. There is no return, so the frame that triggered the send is still
                    // decoded by the version branches below. The else-if lets only one command go
                    // out per frame.
                    if (serialPort1.IsOpen)
                    {                        
                        serialPort1.Write("d");
                    }
                    cmd_autoreg = false;
                }
                else if (cmd_reset_autoreg == true)
                {
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write("e");
                    }
                    cmd_reset_autoreg = false;
                }                
                // VERSIONE 1                            
                if (versione == versioni.FL1)  
                {                    
                    // Slave frames have a seven-byte header, the byte count at arr[6], data from
                    // arr[7] and a low-first CRC after the data. For example, val = 4 makes the
                    // CRC cover arr[0..10], with the low byte at arr[11] and the high byte at
                    // arr[12].
                    ushort val = arr[6];
                    ushort calculatedCrc = CalculateCRC(arr, val + 7);
                    ushort crcReceived = (ushort)((arr[val + 8] * 256));
                    crcReceived += arr[val + 7];

                    if (calculatedCrc == crcReceived)
                    {
                        // BaudRateOK can also lock here on a frame that CheckModBusFrame rejected.
                        // Inside the slave branch usrMod is SLAVE, so this path always sets
                        // req_master_config.
                        if (!BaudRateOK)
                        {
                            BaudRateOK = true;
                            
                            timer3.Enabled = false;
                                                       
                            if (usrMod == modalita.MASTER)
                            {
                                req_conf = true;
                            }
                            else if (usrMod == modalita.SLAVE)
                            {
                                req_master_config = true;
                            }
                        }
                        // First and last are read from arr[7..10] whatever the byte count says.
                        // Each is big-endian. For example, 0x00 0x0A gives 10.
                        ushort Primo = (ushort)(arr[7] * 256);
                        Primo += arr[8];
                        ushort Ultimo = (ushort)(arr[9] * 256);
                        Ultimo += arr[10];
                        float Lunghezza = 0.0f;
                        float RisSelected = float.Parse(cmbRisoluzione.Text, new System.Globalization.CultureInfo("en-US"));
                        // Unlike the master path, labels are not blanked in advance. Each group
                        // either writes all three labels or clears all three, so no stale value
                        // survives.
                        if ((Primo != 0) && (Ultimo != 0))
                        {
                            groupBoxtotale.Visible = true;
                            lblFirstObjects.Text = Primo.ToString();
                            lblLastObjects.Text = Ultimo.ToString();
                            // Same span formula as the master path. For example, Primo = 3, Ultimo
                            // = 3 and resolution 10 give (3 − 3 + 1) × 10 = 10.
                            Lunghezza = (Ultimo - Primo + 1) * RisSelected;
                            lblTotalLength.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblFirstObjects.Text = "";
                            lblLastObjects.Text = "";
                            lblTotalLength.Text = "";
                        }
                        // The CRC bytes are shown in wire order, low byte first, taken from just
                        // after the data.
                        lblCRC.Text = arr[val + 7].ToString("X2") + arr[val + 8].ToString("X2");
                        if (checkBoxVisualMode.Checked)
                        {
                            finestraVisuale.showBarrier(Primo, Ultimo, ushort.Parse(txtnRaggi.Text));
                        }
                        // Each 16-bit field is printed as four hex digits with no space, and
                        // single bytes are separated by spaces. Bytes 2 and 3 are joined into one
                        // group.
                        lblHEX.Text = arr[0].ToString("X2") + " " + arr[1].ToString("X2") + " " + arr[2].ToString("X2") + arr[3].ToString("X2") + " " + arr[4].ToString("X2") + arr[5].ToString("X2") + " " + arr[6].ToString("X2") + " " + arr[7].ToString("X2") + arr[8].ToString("X2") + " " + arr[9].ToString("X2") + arr[10].ToString("X2");
                    }
                    else
                    {
                        System.Console.WriteLine("CRC error");
                        clearComPortBuffer();
                        return;
                    }
                }
                // ----------------------------------------------------------------------                
                else if (versione == versioni.FL4)
                {
                    // Same header and CRC layout as FL1 slave, with the data holding ten 16-bit
                    // values.
                    ushort val = arr[6];
                    ushort calculatedCrc = CalculateCRC(arr, val + 7);
                    ushort crcReceived = (ushort)((arr[val + 8] * 256));
                    crcReceived += arr[val + 7];

                    if (calculatedCrc == crcReceived)
                    {

                        if (!BaudRateOK)
                        {
                            BaudRateOK = true;
                            
                            timer3.Enabled = false;
                                                       
                            if (usrMod == modalita.MASTER)
                            {
                                req_conf = true;
                            }
                            else if (usrMod == modalita.SLAVE)
                            {
                                req_master_config = true;
                            }
                        }

                        // The address and function are shown in hex and decimal for this and the
                        // FL10 slave frame. The FL1 slave branch does not update these labels.
                        lblAddr.Text = "0x" + arr[0].ToString("X2") + " (" + arr[0].ToString("D") + ")";
                        lblFunction.Text = "0x" + arr[1].ToString("X2") + " (" + arr[1].ToString("D") + ")";
                        // Ten values at arr[7..26] in big-endian pairs: four groups, then the
                        // total at arr[23..26]. They are read unconditionally, not guarded by the
                        // byte count as in the master path.
                        ushort FirstBeam = (ushort)(arr[7] * 256);
                        FirstBeam += arr[8];
                        ushort LastBeam = (ushort)(arr[9] * 256);
                        LastBeam += arr[10];
                        ushort FirstBeamSecond = (ushort)(arr[11] * 256);
                        FirstBeamSecond += arr[12];
                        ushort LastBeamSecond = (ushort)(arr[13] * 256);
                        LastBeamSecond += arr[14];
                        ushort FirstBeamThird = (ushort)(arr[15] * 256);
                        FirstBeamThird += arr[16];
                        ushort LastBeamThird = (ushort)(arr[17] * 256);
                        LastBeamThird += arr[18];
                        ushort FirstBeamFourth = (ushort)(arr[19] * 256);
                        FirstBeamFourth += arr[20];
                        ushort LastBeamFourth = (ushort)(arr[21] * 256);
                        LastBeamFourth += arr[22];
                        ushort FirstBeamTotal = (ushort)(arr[23] * 256);
                        FirstBeamTotal += arr[24];
                        ushort LastBeamTotal = (ushort)(arr[25] * 256);
                        LastBeamTotal += arr[26];
                        float Lunghezza = 0.0f;
                        float RisSelected = float.Parse(cmbRisoluzione.Text, new System.Globalization.CultureInfo("en-US"));
                        // Each group sets or blanks its own three labels. Its group box is only
                        // revealed, never hidden.
                        if ((FirstBeam != 0) && (LastBeam != 0))
                        {
                            groupBoxprimo.Visible = true;
                            lblFirst.Text = FirstBeam.ToString();
                            lblLast.Text = LastBeam.ToString();
                            Lunghezza = (LastBeam - FirstBeam + 1) * RisSelected;
                            lblFirstLength.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblFirst.Text = "";
                            lblLast.Text = "";
                            lblFirstLength.Text = "";
                        }
                        if ((FirstBeamSecond != 0) && (LastBeamSecond != 0))
                        {
                            groupBoxsecondo.Visible = true;
                            lblFirstSecond.Text = FirstBeamSecond.ToString();
                            lblLastSecond.Text = LastBeamSecond.ToString();
                            Lunghezza = (LastBeamSecond - FirstBeamSecond + 1) * RisSelected;
                            lblSecondLength.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblFirstSecond.Text = "";
                            lblLastSecond.Text = "";
                            lblSecondLength.Text = "";
                        }
                        if ((FirstBeamThird != 0) && (LastBeamThird != 0))
                        {
                            groupBoxterzo.Visible = true;
                            lblFirstThird.Text = FirstBeamThird.ToString();
                            lblLastThird.Text = LastBeamThird.ToString();
                            Lunghezza = (LastBeamThird - FirstBeamThird + 1) * RisSelected;
                            lblThirdLength.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblFirstThird.Text = "";
                            lblLastThird.Text = "";
                            lblThirdLength.Text = "";
                        }
                        if ((FirstBeamFourth != 0) && (LastBeamFourth != 0))
                        {
                            groupBoxquarto.Visible = true;
                            lblFirstFourth.Text = FirstBeamFourth.ToString();
                            lblLastFourth.Text = LastBeamFourth.ToString();
                            Lunghezza = (LastBeamFourth - FirstBeamFourth + 1) * RisSelected;
                            lblFourthLength.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblFirstFourth.Text = "";
                            lblLastFourth.Text = "";
                            lblFourthLength.Text = "";
                        }
                        if ((FirstBeamTotal != 0) && (LastBeamTotal != 0))
                        {
                            groupBoxtotale.Visible = true;
                            lblFirstObjects.Text = FirstBeamTotal.ToString();
                            lblLastObjects.Text = LastBeamTotal.ToString();
                            Lunghezza = (LastBeamTotal - FirstBeamTotal + 1) * RisSelected;
                            lblTotalLength.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblFirstObjects.Text = "";
                            lblLastObjects.Text = "";
                            lblTotalLength.Text = "";
                        }
                        lblCRC.Text = arr[val + 7].ToString("X2") + arr[val + 8].ToString("X2");
                        if (checkBoxVisualMode.Checked)
                        {
                            // As in the master path, only the four groups reach the drawing
                            // window. The total appears only in the labels.
                            finestraVisuale.showBarrier(FirstBeam, LastBeam, FirstBeamSecond, LastBeamSecond, FirstBeamThird, LastBeamThird, FirstBeamFourth, LastBeamFourth, ushort.Parse(txtnRaggi.Text));
                        }
                        lblHEX.Text = arr[0].ToString("X2") + " " + arr[1].ToString("X2") + " " + arr[2].ToString("X2") + arr[3].ToString("X2") + " " + arr[4].ToString("X2") + arr[5].ToString("X2") + " " + arr[6].ToString("X2") + " " + arr[7].ToString("X2") + arr[8].ToString("X2") + " " + arr[9].ToString("X2") + arr[10].ToString("X2") + " " + arr[11].ToString("X2") + arr[12].ToString("X2") + " " + arr[13].ToString("X2") + arr[14].ToString("X2") + " " + arr[15].ToString("X2") + arr[16].ToString("X2") + " " + arr[17].ToString("X2") + arr[18].ToString("X2") + " " + arr[19].ToString("X2") + arr[20].ToString("X2") + " " + arr[21].ToString("X2") + arr[22].ToString("X2") + " " + arr[23].ToString("X2") + arr[24].ToString("X2") + " " + arr[25].ToString("X2") + arr[26].ToString("X2");
                    }
                    else
                    {
                        System.Console.WriteLine("CRC error");
                        clearComPortBuffer();
                        return;
                    }
                }
                // versione 10
                else if (versione == versioni.FL10)
                {
                    // Same header and CRC scheme as the other slave versions.
                    ushort val = arr[6];
                    ushort calculatedCrc = CalculateCRC(arr, val + 7);
                    ushort crcReceived = (ushort)((arr[val + 8] * 256));
                    crcReceived += arr[val + 7];

                    if (calculatedCrc == crcReceived)
                    {                        
                        if (!BaudRateOK)
                        {
                            BaudRateOK = true;
                            
                            timer3.Enabled = false;
                                                       
                            if (usrMod == modalita.MASTER)
                            {
                                req_conf = true;
                            }
                            else if (usrMod == modalita.SLAVE)
                            {
                                req_master_config = true;
                            }
                        }
                        lblAddr.Text = "0x" + arr[0].ToString("X2") + " (" + arr[0].ToString("D") + ")";
                        lblFunction.Text = "0x" + arr[1].ToString("X2") + " (" + arr[1].ToString("D") + ")";
                        ushort FirstBeam = (ushort)(arr[7] * 256);
                        FirstBeam += arr[8];
                        ushort LastBeam = (ushort)(arr[9] * 256);
                        LastBeam += arr[10];
                        ushort FirstBeamSecond = (ushort)(arr[11] * 256);
                        FirstBeamSecond += arr[12];
                        ushort LastBeamSecond = (ushort)(arr[13] * 256);
                        LastBeamSecond += arr[14];
                        ushort FirstBeamThird = (ushort)(arr[15] * 256);
                        FirstBeamThird += arr[16];
                        ushort LastBeamThird = (ushort)(arr[17] * 256);
                        LastBeamThird += arr[18];
                        ushort FirstBeamFourth = (ushort)(arr[19] * 256);
                        FirstBeamFourth += arr[20];
                        ushort LastBeamFourth = (ushort)(arr[21] * 256);
                        LastBeamFourth += arr[22];
                        // gruppi per 10 fasci
                        ushort FirstBeamFifth = (ushort)(arr[23] * 256);
                        FirstBeamFifth += arr[24];
                        ushort LastBeamFifth = (ushort)(arr[25] * 256);
                        LastBeamFifth += arr[26];
                        ushort FirstBeamSixth = (ushort)(arr[27] * 256);
                        FirstBeamSixth += arr[28];
                        ushort LastBeamSixth = (ushort)(arr[29] * 256);
                        LastBeamSixth += arr[30];
                        ushort FirstBeamSeventh = (ushort)(arr[31] * 256);
                        FirstBeamSeventh += arr[32];
                        ushort LastBeamSeventh = (ushort)(arr[33] * 256);
                        LastBeamSeventh += arr[34];
                        ushort FirstBeamEighth = (ushort)(arr[35] * 256);
                        FirstBeamEighth += arr[36];
                        ushort LastBeamEighth = (ushort)(arr[37] * 256);
                        LastBeamEighth += arr[38];
                        ushort FirstBeamNinth = (ushort)(arr[39] * 256);
                        FirstBeamNinth += arr[40];
                        ushort LastBeamNinth = (ushort)(arr[41] * 256);
                        LastBeamNinth += arr[42];
                        ushort FirstBeamTenth = (ushort)(arr[43] * 256);
                        FirstBeamTenth += arr[44];
                        ushort LastBeamTenth = (ushort)(arr[45] * 256);
                        LastBeamTenth += arr[46];

                        // The total pair follows the ten groups at arr[47..50]. Groups five to ten
                        // occupy arr[23..46].
                        ushort FirstBeamTotal = (ushort)(arr[47] * 256);
                        FirstBeamTotal += arr[48];
                        ushort LastBeamTotal = (ushort)(arr[49] * 256);
                        LastBeamTotal += arr[50];
                        float Lunghezza = 0.0f;
                        float RisSelected = float.Parse(cmbRisoluzione.Text, new System.Globalization.CultureInfo("en-US"));
                        // The same set-or-blank rule applies to all ten groups and the total, each
                        // with its own labels and group box.
                        if ((FirstBeam != 0) && (LastBeam != 0))
                        {
                            groupBoxprimo.Visible = true;
                            lblFirst.Text = FirstBeam.ToString();
                            lblLast.Text = LastBeam.ToString();
                            Lunghezza = (LastBeam - FirstBeam + 1) * RisSelected;
                            lblFirstLength.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblFirst.Text = "";
                            lblLast.Text = "";
                            lblFirstLength.Text = "";
                        }
                        if ((FirstBeamSecond != 0) && (LastBeamSecond != 0))
                        {
                            groupBoxsecondo.Visible = true;
                            lblFirstSecond.Text = FirstBeamSecond.ToString();
                            lblLastSecond.Text = LastBeamSecond.ToString();
                            Lunghezza = (LastBeamSecond - FirstBeamSecond + 1) * RisSelected;
                            lblSecondLength.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblFirstSecond.Text = "";
                            lblLastSecond.Text = "";
                            lblSecondLength.Text = "";
                        }
                        if ((FirstBeamThird != 0) && (LastBeamThird != 0))
                        {
                            groupBoxterzo.Visible = true;
                            lblFirstThird.Text = FirstBeamThird.ToString();
                            lblLastThird.Text = LastBeamThird.ToString();
                            Lunghezza = (LastBeamThird - FirstBeamThird + 1) * RisSelected;
                            lblThirdLength.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblFirstThird.Text = "";
                            lblLastThird.Text = "";
                            lblThirdLength.Text = "";
                        }
                        if ((FirstBeamFourth != 0) && (LastBeamFourth != 0))
                        {
                            groupBoxquarto.Visible = true;
                            lblFirstFourth.Text = FirstBeamFourth.ToString();
                            lblLastFourth.Text = LastBeamFourth.ToString();
                            Lunghezza = (LastBeamFourth - FirstBeamFourth + 1) * RisSelected;
                            lblFourthLength.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblFirstFourth.Text = "";
                            lblLastFourth.Text = "";
                            lblFourthLength.Text = "";
                        }
                        // gruppi per 10 fasci
                        if ((FirstBeamFifth != 0) && (LastBeamFifth != 0))
                        {
                            groupBoxquinto.Visible = true;
                            lblQuintoInizio.Text = FirstBeamFifth.ToString();
                            lblQuintoFine.Text = LastBeamFifth.ToString();
                            Lunghezza = (LastBeamFifth - FirstBeamFifth + 1) * RisSelected;
                            lblQuintoLunghezza.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblQuintoInizio.Text = "";
                            lblQuintoFine.Text = "";
                            lblQuintoLunghezza.Text = "";
                        }
                        if ((FirstBeamSixth != 0) && (LastBeamSixth != 0))
                        {
                            groupBoxsesto.Visible = true;
                            lblSestoInizio.Text = FirstBeamSixth.ToString();
                            lblSestoFine.Text = LastBeamSixth.ToString();
                            Lunghezza = (LastBeamSixth - FirstBeamSixth + 1) * RisSelected;
                            lblSestoLunghezza.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblSestoInizio.Text = "";
                            lblSestoFine.Text = "";
                            lblSestoLunghezza.Text = "";
                        }
                        if ((FirstBeamSeventh != 0) && (LastBeamSeventh != 0))
                        {
                            groupBoxsettimo.Visible = true;
                            lblSettimoInizio.Text = FirstBeamSeventh.ToString();
                            lblSettimoFine.Text = LastBeamSeventh.ToString();
                            Lunghezza = (LastBeamSeventh - FirstBeamSeventh + 1) * RisSelected;
                            lblSettimoLunghezza.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblSettimoInizio.Text = "";
                            lblSettimoFine.Text = "";
                            lblSettimoLunghezza.Text = "";
                        }
                        if ((FirstBeamEighth != 0) && (LastBeamEighth != 0))
                        {
                            groupBoxottavo.Visible = true;
                            lblOttavoInizio.Text = FirstBeamEighth.ToString();
                            lblOttavoFine.Text = LastBeamEighth.ToString();
                            Lunghezza = (LastBeamEighth - FirstBeamEighth + 1) * RisSelected;
                            lblOttavoLunghezza.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblOttavoInizio.Text = "";
                            lblOttavoFine.Text = "";
                            lblOttavoLunghezza.Text = "";
                        }
                        if ((FirstBeamNinth != 0) && (LastBeamNinth != 0))
                        {
                            groupBoxnono.Visible = true;
                            lblNonoInizio.Text = FirstBeamNinth.ToString();
                            lblNonoFine.Text = LastBeamNinth.ToString();
                            Lunghezza = (LastBeamNinth - FirstBeamNinth + 1) * RisSelected;
                            lblNonoLunghezza.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblNonoInizio.Text = "";
                            lblNonoFine.Text = "";
                            lblNonoLunghezza.Text = "";
                        }
                        if ((FirstBeamTenth != 0) && (LastBeamTenth != 0))
                        {
                            groupBoxdecimo.Visible = true;
                            lblDecimoInizio.Text = FirstBeamTenth.ToString();
                            lblDecimoFine.Text = LastBeamTenth.ToString();
                            Lunghezza = (LastBeamTenth - FirstBeamTenth + 1) * RisSelected;
                            lblDecimoLunghezza.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblDecimoInizio.Text = "";
                            lblDecimoFine.Text = "";
                            lblDecimoLunghezza.Text = "";
                        }                       
                        if ((FirstBeamTotal != 0) && (LastBeamTotal != 0))
                        {
                            groupBoxtotale.Visible = true;
                            lblFirstObjects.Text = FirstBeamTotal.ToString();
                            lblLastObjects.Text = LastBeamTotal.ToString();
                            Lunghezza = (LastBeamTotal - FirstBeamTotal + 1) * RisSelected;
                            lblTotalLength.Text = Lunghezza.ToString();
                        }
                        else
                        {
                            lblFirstObjects.Text = "";
                            lblLastObjects.Text = "";
                            lblTotalLength.Text = "";
                        }
                        lblCRC.Text = arr[val + 7].ToString("X2") + arr[val + 8].ToString("X2");
                        if (checkBoxVisualMode.Checked)
                        {
                            // Only the first four groups are passed to the drawing window, as in
                            // the master FL10 branch.
                            finestraVisuale.showBarrier(FirstBeam, LastBeam, FirstBeamSecond, LastBeamSecond, FirstBeamThird, LastBeamThird, FirstBeamFourth, LastBeamFourth, ushort.Parse(txtnRaggi.Text));
                        }
                        // This dump covers arr[0..28] only, so values beyond the fifth group's
                        // first half do not appear in lblHEX.
                        lblHEX.Text = arr[0].ToString("X2") + " " + arr[1].ToString("X2") + " " + arr[2].ToString("X2") + arr[3].ToString("X2") + " " + arr[4].ToString("X2") + arr[5].ToString("X2") + " " + arr[6].ToString("X2") + " " + arr[7].ToString("X2") + arr[8].ToString("X2") + " " + arr[9].ToString("X2") + arr[10].ToString("X2") + " " + arr[11].ToString("X2") + arr[12].ToString("X2") + " " + arr[13].ToString("X2") + arr[14].ToString("X2") + " " + arr[15].ToString("X2") + arr[16].ToString("X2") + " " + arr[17].ToString("X2") + arr[18].ToString("X2") + " " + arr[19].ToString("X2") + arr[20].ToString("X2") + " " + arr[21].ToString("X2") + arr[22].ToString("X2") + " " + arr[23].ToString("X2") + arr[24].ToString("X2") + " " + arr[25].ToString("X2") + arr[26].ToString("X2") + arr[27].ToString("X2") + " " + arr[28].ToString("X2");
                    }
                    else
                    {
                        System.Console.WriteLine("CRC error");
                        clearComPortBuffer();
                        return;
                    }
                }
                // versione Nova
                else if (versione == versioni.NOVA)
                {
                    // NOVA slave frames give a word count at arr[5] and a byte count at arr[6].
                    // The byte count decides where the CRC sits.
                    ushort numeroParole = arr[5];
                    ushort numeroByte = arr[6];
                    ushort calculatedCrc = CalculateCRC(arr, numeroByte + 7);
                    ushort crcReceived = (ushort)((arr[numeroByte + 8] * 256));
                    crcReceived += arr[numeroByte + 7];

                    if (calculatedCrc == crcReceived)
                    {
                        
                        if (!BaudRateOK)
                        {
                            BaudRateOK = true;                            
                            timer3.Enabled = false;
                                                       
                            if (usrMod == modalita.MASTER)
                            {
                                req_conf = true;
                            }
                            else if (usrMod == modalita.SLAVE)
                            {
                                req_master_config = true;
                            }
                        }
                        // The next receive threshold is the header plus data plus CRC. For
                        // example, 8 data bytes give 7 + 8 + 2 = 17.
                        ReceivedBytesThreshold = (7 + numeroByte + 2);
                        // NumericUpDown.Value throws ArgumentOutOfRangeException if the word count
                        // lies outside the control's Minimum..Maximum range.
                        numericWordsNumber.Value = numeroParole;

                        //Inverso sequenza byte
                        byte temp;
                        // Same pairwise swap as the master NOVA branch, shifted to start at the
                        // data offset arr[7].
                        for (int k = 0; k < numeroByte; k += 2)
                        {
                            temp = arr[k + 7];
                            arr[k + 7] = arr[k + 8];
                            arr[k + 8] = temp;
                        }
                        #region ciclo immagine
                        for (int k = 0; k < numeroByte; k++)
                        {
                            //ciclo byte
                            for (int i = 0; i < 8; i++)
                            {
                                int bitValue = ((k * 8) + i);
                                // The beam index reaches 512 when k reaches 64, so at most 64 data
                                // bytes are unpacked. A larger frame returns here. It then skips
                                // showBarrier and showLogRx, while beams already passed to myDot
                                // and raggi keep their new states.
                                if (bitValue >= 512)
                                {
                                    return;
                                }
                                // Bits are read least significant first, as in the master NOVA
                                // branch. For example, swapped byte 0x05 at k = 0 sets beams 0 and
                                // 2.
                                bool bitVal = ((arr[k + 7] & (1 << i)) != 0);
                                myDot(((k * 8) + i), bitVal);
                                raggi[(k * 8) + i] = bitVal;
                            }
                        }
                        if (checkBoxVisualMode.Checked)
                        {
                            // Passes the decoded bitmap and its length in beams, numeroByte × 8.
                            finestraVisuale.showBarrier(raggi, numeroByte * 8);
                        }
                        // Logged only when the CRC matched and the 512-beam limit was not hit.
                        showLogRx(arr, length);
                        #endregion
                    }
                    else
                    {
                        // On a CRC mismatch the receive state is reset and the expected frame size
                        // is changed, in case the frame was cut at the wrong length.
                        lenRx = 0;
                        bufferRx.Initialize();
                        clearComPortBuffer();
                        // WordsNumber cycles from 1 to 32 and back to 1. Each failed frame tries
                        // the next word count: 5 becomes 6, and 32 wraps to 1.
                        if (WordsNumber < 32)
                        {
                            WordsNumber++;
                        }
                        else
                        {
                            WordsNumber = 1;
                        }
                        // 9 + 2 × WordsNumber equals the 7-byte header, 2 bytes per word and the
                        // 2-byte CRC. For example, WordsNumber = 6 sets the threshold to 21.
                        ReceivedBytesThreshold = (9 + (WordsNumber * 2));
                        return;
                    }

                }
            }
        }
        

    }
}
