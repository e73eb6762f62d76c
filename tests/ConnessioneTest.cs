/*
 * Checks connecting to the barrier script. With automatic search the form finds 38400 and shows
 * the barrier's settings, and closing then reopening asks for the configuration again. A manual
 * connection uses the chosen speed with no search. With a silent other end the search keeps
 * running.
 */
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp2.Tests
{
    public class ConnessioneTest
    {
        [Fact]
        public void OpenTrovaLaVelocitaELeggeLaConfigurazioneCloseChiude()
        {
            using (Banco banco = new Banco())
            {
                banco.AvviaBarriera("--baud 38400 --mode FL4 --beams 40 --debounce 4 --firmware FW-2.1");
                banco.Campo<Button>("btnOpen").PerformClick();
                Assert.True(Banco.Attendi(() => banco.Testo("txtVersion") == "FW-2.1"));
                Assert.Equal(38400, banco.Campo<SerialPort>("serialPort1").BaudRate);
                Assert.Equal("38400", banco.Testo("comboBoxBaudrate"));
                Assert.Equal("FL4", banco.Testo("comboBoxMode"));
                Assert.Equal("40", banco.Testo("txtnRaggi"));
                Assert.Equal(4m, banco.Campo<NumericUpDown>("numericUpDownDebBuco").Value);

                // Configuration requests seen so far, so the reopen must add at least one more.
                int configurazioni = Regex.Matches(banco.Uscita, "TX configuration").Count;
                banco.Campo<Button>("btnClose").PerformClick();
                Assert.False(banco.Campo<SerialPort>("serialPort1").IsOpen);
                banco.Campo<Button>("btnOpen").PerformClick();
                Assert.True(banco.Campo<SerialPort>("serialPort1").IsOpen);
                Assert.True(Banco.Attendi(() => Regex.Matches(banco.Uscita, "TX configuration").Count > configurazioni));
            }
        }

        [Fact]
        public void LaConnessioneManualeUsaSubitoLaVelocitaScelta()
        {
            using (Banco banco = new Banco())
            {
                banco.AvviaBarriera("--baud 57600 --mode FL1");
                // Set while automatic connection is still on, so only opening the port can make it
                // the connection speed; the barrier must never report changing speed.
                banco.Campo<ComboBox>("comboBoxBaudrate").SelectedIndex = 2;  // scelta prima della spunta
                banco.Campo<CheckBox>("checkBoxManualConnection").Checked = true;
                banco.Campo<Button>("btnOpen").PerformClick();
                Assert.False(banco.Campo<Timer>("timer3").Enabled);
                Assert.True(Banco.Attendi(() => banco.Testo("comboBoxMode") == "FL1", 3000));
                Assert.DoesNotContain("another speed", banco.Uscita);
            }
        }

        [Fact]
        public void SeNessunoRispondeContinuaACercare()
        {
            using (Banco banco = new Banco())
            {
                // The test holds the other end and never answers.
                banco.ApriAltro(19200);
                banco.Campo<Button>("btnOpen").PerformClick();
                Banco.Pompa(2000);
                Assert.True(banco.Campo<Timer>("timer3").Enabled);
                Assert.False(banco.Campo<bool>("BaudRateOK"));
                // At least two 8-byte configuration requests.
                Assert.True(banco.Altro.BytesToRead >= 16);  // le richieste di configurazione, a più velocità
            }
        }
    }
}
