/*
 * Saves the settings to a file and loads them back through Mono's file dialog, and checks that a
 * cancelled load changes nothing.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp2.Tests
{
    public class FileTest
    {
        // risponde al dialogo dei file di Mono come un utente: il nome del file e Save/Open, o Cancel
        private static void Rispondi(string file)
        {
            // The Windows Forms timer ticks on the UI thread, which keeps running inside the modal
            // dialog's loop, so it can answer the dialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (dialogo == null)
                    return;
                // Stopped so it answers only one dialog.
                timer.Stop();
                if (file != null)
                    dialogo.Controls.Cast<Control>().Last(c => c.GetType() == typeof(ComboBox)).Text = file;
                dialogo.Controls.OfType<Button>().First(b => file == null ? b.Text == "Cancel" : b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            timer.Start();
        }

        private static object[] Impostazioni(Banco banco)
        {
            return new object[] { banco.Testo("comboBoxBaudrate"), banco.Campo<NumericUpDown>("numericMBAddress").Value, banco.Testo("comboBoxDirection"),
                banco.Testo("comboMasterSlave"), banco.Testo("comboBoxMode"), banco.Testo("comboBoxRetention"),
                banco.Testo("comboBoxTipoMemorizzazione"), banco.Campo<NumericUpDown>("numericUpDownDebBuco").Value };
        }

        private static void Cambia(Banco banco, int indice, int valore)
        {
            foreach (string combo in new[] { "comboBoxBaudrate", "comboBoxDirection", "comboMasterSlave", "comboBoxMode", "comboBoxRetention", "comboBoxTipoMemorizzazione" })
                banco.Campo<ComboBox>(combo).SelectedIndex = indice;
            banco.Campo<NumericUpDown>("numericMBAddress").Value = valore;
            banco.Campo<NumericUpDown>("numericUpDownDebBuco").Value = valore;
        }

        [Fact]
        public void SaveELoadRiportanoLeImpostazioniCancelNonCambiaNulla()
        {
            using (Banco banco = new Banco())
            {
                string file = Path.Combine(banco.Cartella, "prova.ops");
                // All six combos go to index 1 and both numbers to 7; the saved file must then
                // read 38400 and address 7.
                Cambia(banco, 1, 7);
                object[] salvate = Impostazioni(banco);
                Rispondi(file);
                banco.Evento("saveToolStripMenuItem_Click");
                string[] righe = File.ReadAllLines(file);
                Assert.Equal("[Barriera]", righe[0]);
                Assert.Contains("BaudRate=38400", righe);
                Assert.Contains("ModBus Address=7", righe);

                Cambia(banco, 0, 1);
                object[] cambiate = Impostazioni(banco);
                Rispondi(null);
                banco.Evento("loadToolStripMenuItem_Click");
                Assert.Equal(cambiate, Impostazioni(banco));
                Rispondi(file);
                banco.Evento("loadToolStripMenuItem_Click");
                Assert.Equal(salvate, Impostazioni(banco));
            }
        }
    }
}
