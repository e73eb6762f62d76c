/*
 * Checks saving settings to a connected barrier. In master mode, Save stays disabled briefly after
 * a change, then writes the settings and the form finds the barrier again at the new speed. In
 * slave mode the write goes through the barrier's command and the form returns to slave.
 * Auto-regulation start and reset reach the barrier in both roles.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp2.Tests
{
    public class ImpostazioniTest
    {
        [Fact]
        public void SalvaDaMasterScriveLeImpostazioniERitrovaLaBarrieraAllaNuovaVelocita()
        {
            using (Banco banco = Banco.Collegato("--baud 57600 --mode FL1"))
            {
                banco.Campo<ComboBox>("comboBoxDirection").SelectedIndex = 1;
                banco.Campo<NumericUpDown>("numericUpDownDebBuco").Value = 3;
                banco.Campo<ComboBox>("comboBoxBaudrate").SelectedIndex = 0;
                Button salva = banco.Campo<Button>("btnImpostazioni");
                // delaySave has just disabled the button after the changes.
                Assert.False(salva.Enabled);
                Assert.True(Banco.Attendi(() => salva.Enabled));
                salva.PerformClick();
                Assert.True(Banco.Attendi(() => banco.Uscita.Contains("settings taken: baud 19200, address 1, direction 1, slave, mode FL1, retention 0, memorization 0, debounce 3,")));
                // A local change made after the save must be overwritten by the configuration read
                // back from the barrier.
                banco.Campo<ComboBox>("comboBoxDirection").SelectedIndex = 0;
                Assert.True(Banco.Attendi(() => banco.Campo<bool>("ConfigurationIsLoaded") && banco.Testo("comboBoxDirection") == "Reverse"));
                Assert.Equal(19200, banco.Campo<SerialPort>("serialPort1").BaudRate);
                Assert.Equal(3m, banco.Campo<NumericUpDown>("numericUpDownDebBuco").Value);
            }
        }

        [Fact]
        public void SalvaDaSlaveChiedeLaParolaScriveETornaSlave()
        {
            using (Banco banco = Banco.Collegato("--master --mode FL4"))
            {
                banco.Campo<ComboBox>("comboBoxDirection").SelectedIndex = 1;
                banco.Campo<Button>("btnImpostazioni").PerformClick();
                Assert.True(Banco.Attendi(() => banco.Uscita.Contains("settings taken: baud 19200, address 1, direction 1, master, mode FL4")));
                Assert.Contains("RX command 'a'", banco.Uscita);
                // Up to 12 seconds for the form to be back in slave mode with the settings group
                // enabled again.
                Assert.True(Banco.Attendi(() => banco.Form.usrMod == modalita.SLAVE && banco.Campo<GroupBox>("grpImpostazioni").Enabled, 12000));
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("--master")]
        public void AutoCalERegManualeArrivanoAllaBarriera(string ruolo)
        {
            using (Banco banco = Banco.Collegato(ruolo + " --mode FL1"))
            {
                banco.Campo<Button>("btnAutoReg").PerformClick();
                Assert.True(Banco.Attendi(() => banco.Uscita.Contains("autoregulation started")));
                banco.Campo<Button>("btnResetAutoreg").PerformClick();
                Assert.True(Banco.Attendi(() => banco.Uscita.Contains("autoregulation reset")));
            }
        }
    }
}
