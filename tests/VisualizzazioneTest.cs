/*
 * Checks how the main form requests and shows the data it reads over a serial link. The bench is
 * either connected from arguments or set up manually, where the test answers the configuration
 * request itself. Requests are compared byte for byte, CRC included. Answers are checked through
 * label texts and the colours of the beam labels.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp2.Tests
{
    public class VisualizzazioneTest
    {
        // connessione manuale; il test fa la barriera: risponde alla richiesta di configurazione
        private static Banco ConfigurazioneManuale(byte modo)
        {
            Banco banco = new Banco();
            // the other end of the link, at 115200 baud, is the side the test reads and writes.
            banco.ApriAltro(115200);
            banco.Campo<CheckBox>("checkBoxManualConnection").Checked = true;
            banco.Campo<Button>("btnOpen").PerformClick();
            // the first request reads 30 words from address 0 with function 3.
            Assert.Equal(Banco.ConCrc(1, 3, 0, 0, 0, 30), banco.Ricevi(8));
            // 30 words are 60 bytes, which is also the byte count in the answer header.
            byte[] configurazione = new byte[60];
            configurazione[0] = 3;
            configurazione[1] = 1;
            configurazione[4] = modo;
            configurazione[8] = 2;     // indirizzo di partenza 600
            // together with byte 8 this is 0x0258, the 600 of the comment above.
            configurazione[9] = 0x58;
            configurazione[11] = 24;
            banco.Invia(Banco.ConCrc(new byte[] { 1, 3, 60 }.Concat(configurazione).ToArray()));
            Assert.True(Banco.Attendi(() => banco.Campo<bool>("ConfigurationIsLoaded")));
            return banco;
        }

        [Fact]
        public void Timer1ChiedeIDatiConFunzioneIndirizzoEParoleScelti()
        {
            using (Banco banco = ConfigurazioneManuale(2))
            {
                banco.Campo<ComboBox>("cmbFunction").SelectedIndex = 1;
                // drops the earlier requests, so the next 8 bytes are a request from the timer.
                banco.Altro.DiscardInBuffer();
                // asks with function 4 from address 0x0258 for 10 words, the count that goes with
                // mode 2.
                Assert.Equal(Banco.ConCrc(1, 4, 2, 0x58, 0, 10), banco.Ricevi(8));
                // an answer carries address, function, byte count and two CRC bytes, 5 in all,
                // plus 2 bytes per word: 5 + 20 = 25.
                Assert.Equal(5 + 2 * 10, banco.Campo<int>("ReceivedBytesThreshold"));  // la risposta attesa
            }
        }

        [Fact]
        public void UnaTramaConCrcErratoVieneScartataELaSeguenteMostrata()
        {
            using (Banco banco = ConfigurazioneManuale(1))
            {
                // il programma ha chiesto i dati e aspetta 9 byte; la prossima richiesta tra 5 s
                banco.Altro.DiscardInBuffer();
                // with mode 1 only 2 words are asked, so the answer is 5 + 2 * 2 = 9 bytes.
                Assert.Equal(Banco.ConCrc(1, 3, 2, 0x58, 0, 2), banco.Ricevi(8));
                banco.Campo<NumericUpDown>("numericTimePolling").Value = 5000;
                byte[] errata = Banco.ConCrc(1, 3, 4, 0, 7, 0, 12);
                // flips bits in byte 8, the last CRC byte of the 9-byte frame, so the frame fails
                // its check.
                errata[8] ^= 0x55;
                banco.Invia(errata);
                Banco.Pompa(300);
                // the value 7 of the broken frame must not be shown.
                Assert.NotEqual("7", banco.Testo("lblFirstObjects"));
                banco.Invia(Banco.ConCrc(1, 3, 4, 0, 5, 0, 9));
                Assert.True(Banco.Attendi(() => banco.Testo("lblFirstObjects") == "5"));
                // the hex label shows the 7 frame bytes without the CRC.
                Assert.Equal("01 03 04 00 05 00 09", banco.Testo("lblHEX"));
            }
        }

        private static Color Raggio(Banco banco, int x)
        {
            // searches the whole control tree; Single throws if the label is missing or appears
            // twice.
            return banco.Form.Controls.Find("lblRaggio" + x, true).Single().BackColor;
        }

        [Fact]
        public void FL1DaSlaveMostraLOggettoELaSuaLunghezza()
        {
            using (Banco banco = Banco.Collegato("--master --mode FL1 5-9"))
            {
                banco.Campo<ComboBox>("cmbRisoluzione").SelectedIndex = 1;  // 5 mm
                // 5 beams, 5 to 9, at 5 mm each give 25.
                Assert.True(Banco.Attendi(() => banco.Testo("lblTotalLength") == "25"));
                // started with --master, the form shows the SLAVE mode.
                Assert.Equal(modalita.SLAVE, banco.Form.usrMod);
                Assert.Equal("5", banco.Testo("lblFirstObjects"));
                Assert.Equal("9", banco.Testo("lblLastObjects"));
                // un modo scelto ma non ancora salvato non cambia la lettura delle trame
                banco.Campo<ComboBox>("comboBoxMode").SelectedIndex = 2;
                Banco.Pompa(1000);
                Assert.Equal(new[] { "5", "9", "25" }, new[] { "lblFirstObjects", "lblLastObjects", "lblTotalLength" }.Select(banco.Testo));
            }
        }

        [Fact]
        public void FL4DaMasterMostraGliOggettiEIlTotaleESegueIRaggi()
        {
            using (Banco banco = Banco.Collegato("--mode FL4 3-5,10-12,20"))
            {
                Assert.True(Banco.Attendi(() => banco.Testo("lblFirstThird") == "20"));
                Assert.Equal(new[] { "3", "5", "10", "12", "20", "3", "20", "45" },
                    new[] { "lblFirst", "lblLast", "lblFirstSecond", "lblLastSecond", "lblLastThird", "lblFirstObjects", "lblLastObjects", "lblTotalLength" }.Select(banco.Testo));
                banco.RaggiInterrotti("7-8");
                // with a single object left, the second object's label is emptied.
                Assert.True(Banco.Attendi(() => banco.Testo("lblFirst") == "7" && banco.Testo("lblFirstSecond") == ""));
                Assert.Equal("5", banco.Testo("lblFirstLength"));
            }
        }

        [Fact]
        public void FL10DaSlaveMostraDieciOggetti()
        {
            using (Banco banco = Banco.Collegato("--master --mode FL10 1,3,5,7,9,11,13-14"))
            {
                // beams 13-14 form the seventh object; the sixth ends at 11.
                Assert.True(Banco.Attendi(() => banco.Testo("lblSettimoInizio") == "13"));
                Assert.Equal("14", banco.Testo("lblSettimoFine"));
                Assert.Equal("5", banco.Testo("lblSettimoLunghezza"));
                Assert.Equal("11", banco.Testo("lblSestoFine"));
                Assert.Equal("14", banco.Testo("lblLastObjects"));
            }
        }

        [Theory]
        [InlineData(24, 32)]
        [InlineData(8, 16)]     // meno di 16 raggi: una parola
        public void MappaDiBitDaMasterColoraIPunti(int raggi, int punti)
        {
            using (Banco banco = Banco.Collegato("--mode 485MB --beams " + raggi + " 5-7"))
            {
                // beams 5-7 colour labels 4 to 6, so label x shows beam x + 1.
                Assert.True(Banco.Attendi(() => Raggio(banco, 4) == Color.Red));
                Assert.Equal(new[] { Color.Green, Color.Red, Color.Red, Color.Green }, new[] { 3, 5, 6, 7 }.Select(x => Raggio(banco, x)));
                // the labels shown round up to whole 16-bit words: 24 beams give 32 labels, 8
                // beams give 16.
                Assert.True(banco.Form.Controls.Find("lblRaggio" + (punti - 1), true).Single().Visible);
                Assert.False(banco.Form.Controls.Find("lblRaggio" + punti, true).Single().Visible);
            }
        }

        [Fact]
        public void MappaDiBitDaSlaveTrovaLaLunghezzaDellaTrama()
        {
            using (Banco banco = Banco.Collegato("--master --mode 485MB --beams 40 2,33"))
            {
                // beams 2 and 33 are shown on labels 1 and 32.
                Assert.True(Banco.Attendi(() => Raggio(banco, 32) == Color.Red));
                Assert.Equal(Color.Red, Raggio(banco, 1));
                Assert.Equal(Color.Green, Raggio(banco, 2));
                // dopo la configurazione arrivano più trame insieme; trovata la lunghezza, una trama alla volta
                Assert.True(Banco.Attendi(() => banco.Testo("lblHEX") == "01 10 01 F4 00 03 06 FD FF FF FF FE FF"));
            }
        }
    }
}
