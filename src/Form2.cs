/*
 * Draws a row of beam markers in a fixed tool window, green for a free beam and red for an
 * interrupted one. The two range overloads turn first..last object pairs into one state per beam
 * and pass it to the bool[] overload, which stores a copy in raggi and calls Invalidate so OnPaint
 * redraws it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
    // modalità visuale: disegna la barriera, un segno per raggio
    // verde il raggio libero, rosso il raggio interrotto (come myDot)
    public class Form2 : Form
    {
        private bool[] raggi = new bool[0];

        public Form2()
        {
            this.Text = "Modalità visuale";
            this.ClientSize = new Size(835, 60);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.DoubleBuffered = true;
            this.ShowInTaskbar = false;
        }

        // FL1: un oggetto
        public void showBarrier(ushort first, ushort last, ushort beams)
        {
            showBarrier(first, last, 0, 0, 0, 0, 0, 0, beams);
        }

        // FL4 e FL10: i primi quattro oggetti
        public void showBarrier(ushort first, ushort last, ushort firstSecond, ushort lastSecond, ushort firstThird, ushort lastThird, ushort firstFourth, ushort lastFourth, ushort beams)
        {
            ushort[] oggetti = { first, last, firstSecond, lastSecond, firstThird, lastThird, firstFourth, lastFourth };
            bool[] stato = new bool[beams];
            for (int raggio = 1; raggio <= beams; raggio++)
            {
                stato[raggio - 1] = true;
                for (int k = 0; k < oggetti.Length; k += 2)
                {
                    // A beam turns red when it lies inside any pair, with both ends included and
                    // beams counted from 1; a pair whose first is 0 is skipped, so the FL1
                    // overload's zero pairs mark nothing. With first 3, last 5 and beams 8, beams
                    // 1-2 are green, 3-5 red and 6-8 green.
                    if (oggetti[k] != 0 && raggio >= oggetti[k] && raggio <= oggetti[k + 1])
                        stato[raggio - 1] = false;
                }
            }
            showBarrier(stato, beams);
        }

        // 485 MB: un bit per raggio, true verde
        public void showBarrier(bool[] beams, int count)
        {
            raggi = new bool[count];
            // At most count states are copied; if beams is shorter, the remaining entries stay
            // false and draw red.
            Array.Copy(beams, raggi, Math.Min(count, beams.Length));
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (raggi.Length == 0)
                return;
            // Each beam gets an equal share of the width: 835 px over 100 beams is 8.35 px, drawn
            // 7.35 px wide to leave a gap, and never narrower than 1 px.
            float passo = (float)ClientSize.Width / raggi.Length;
            for (int i = 0; i < raggi.Length; i++)
            {
                e.Graphics.FillRectangle(raggi[i] ? Brushes.Green : Brushes.Red, i * passo, 10, Math.Max(passo - 1, 1), ClientSize.Height - 20);
            }
        }
    }
}
