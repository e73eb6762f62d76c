/*
 * Nested types for the Barriera form: a port record and a callback signature.
 */
using System.Windows.Forms;

namespace WindowsFormsApp2
{
    public partial class Barriera : Form
    {
        private struct ComPort
        {
            /// <summary>
            /// All four fields start null until assigned.
            /// </summary>
            public string name, vid, pid, description;
        }

        public delegate void AddDataDelegate(byte length, byte[] b);
    }
}
