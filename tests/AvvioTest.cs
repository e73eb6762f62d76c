/*
 * Opens the main form on a test bench and checks its title and that the bench's pty is listed
 * among the selectable ports.
 */
using System.Linq;
using Xunit;

namespace WindowsFormsApp2.Tests
{
    public class AvvioTest
    {
        [Fact]
        public void LaFinestraPrincipaleParteEMostraLaPortaDellaBarriera()
        {
            using (Banco banco = new Banco())
            {
                Assert.Equal("Polaris Read & Config - RTU", banco.Form.Text);
                Assert.Contains(banco.Porta, banco.Campo<System.Windows.Forms.ComboBox>("comboBoxComPort").Items.Cast<object>().Select(o => o.ToString()));
            }
        }
    }
}
