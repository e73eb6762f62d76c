/*
 * Checks what Form2 draws and what closing it does. A helper calls the non-public OnPaint into an
 * off-screen bitmap and samples one pixel per beam along the middle row. The test turns on visual
 * mode on a connected bench and compares those samples with green and red. Closing the window must
 * hide it and clear the check box.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp2.Tests
{
    public class VisualeTest
    {
        // i colori che Form2 dipinge, un campione al centro di ogni raggio
        private static Color[] Dipinto(Form2 m, int raggi)
        {
            using (Bitmap b = new Bitmap(m.ClientSize.Width, m.ClientSize.Height))
            using (Graphics g = Graphics.FromImage(b))
            {
                // OnPaint is protected, so it is reached by reflection; it draws into the bitmap's
                // Graphics, so pixels can be read without the form being on screen.
                typeof(Form2).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m, new object[] { new PaintEventArgs(g, m.ClientRectangle) });
                Color[] colori = new Color[raggi];
                for (int i = 0; i < raggi; i++)
                    colori[i] = b.GetPixel((int)((i + 0.5) * b.Width / raggi), b.Height / 2);
                return colori;
            }
        }

        [Fact]
        public void LaFinestraVisualeDisegnaIRaggiInterrottiEChiusaToglieLaSpunta()
        {
            using (Banco banco = Banco.Collegato("--mode FL4 --beams 10 3-4,9"))
            {
                banco.Campo<CheckBox>("checkBoxVisualMode").Checked = true;
                Form2 m = banco.Campo<Form2>("finestraVisuale");
                Assert.True(m.Visible);
                int verde = Color.Green.ToArgb(), rosso = Color.Red.ToArgb();
                // waits for index 2, the first interrupted beam, to turn red, so the full
                // comparison does not run on an earlier paint.
                Assert.True(Banco.Attendi(() => Dipinto(m, 10)[2].ToArgb() == rosso));
                // the interrupted beams 3-4 and 9 appear at indexes 2, 3 and 8, so the beams map
                // to indexes starting from 1.
                Assert.Equal(new[] { verde, verde, rosso, rosso, verde, verde, verde, verde, rosso, verde }, System.Array.ConvertAll(Dipinto(m, 10), c => c.ToArgb()));

                m.Close();
                Assert.False(m.Visible);
                Assert.False(banco.Campo<CheckBox>("checkBoxVisualMode").Checked);
            }
        }
    }
}
