/*
 * Builds a bench around the real Barriera form. socat joins two ptys in a temporary folder, and
 * the first is put in BARRIERA_PORTS so the form lists it. The other end is opened either by the
 * test (ApriAltro) or by the Python script barriera.py (AvviaBarriera). Private fields and
 * handlers are reached by reflection. Attendi and Ricevi pump the message loop so form timers and
 * BeginInvoke calls run while a test waits. Tests run one at a time because each bench sets that
 * process-wide variable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApp2.Tests
{
    // the test bench: the real form, a pty pair to it, and the stand-in barrier when a test wants it
    public sealed class Banco : IDisposable
    {
        public readonly Barriera Form;
        /// <summary>
        /// A six-hex-digit random suffix gives each bench its own folder for the ptys and files.
        /// </summary>
        public readonly string Cartella = Path.Combine(Path.GetTempPath(), "bt" + Guid.NewGuid().ToString("N").Substring(0, 6));
        public SerialPort Altro;
        private Process socat, barriera;
        /// <summary>
        /// Collects the barrier script's standard output, appended under lock(this) from the
        /// output-reading thread.
        /// </summary>
        public string Uscita = "";

        public string Porta => Path.Combine(Cartella, "tty0");

        public Banco()
        {
            Directory.CreateDirectory(Cartella);
            // raw and echo=0 keep bytes unchanged and not echoed; tty0 is the form's side and tty1
            // the other end.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Porta + " pty,raw,echo=0,link=" + Path.Combine(Cartella, "tty1")) { UseShellExecute = false });
            Assert.True(Attendi(() => File.Exists(Porta) && File.Exists(Path.Combine(Cartella, "tty1"))));
            // Set before the form is built, so its port list already holds tty0.
            Environment.SetEnvironmentVariable("BARRIERA_PORTS", Porta);
            Form = new Barriera();
            Form.Show();
            Pompa(100);
        }

        // collegato alla barriera sostitutiva, configurazione letta
        public static Banco Collegato(string barriera)
        {
            Banco banco = new Banco();
            banco.AvviaBarriera(barriera);
            banco.Campo<Button>("btnOpen").PerformClick();
            // Waits until the form has read the configuration, up to Attendi's default 8 seconds.
            Assert.True(Attendi(() => banco.Campo<bool>("ConfigurationIsLoaded")));
            return banco;
        }

        // l'altro capo della linea fatto dal test
        public void ApriAltro(int baud)
        {
            Altro = new SerialPort(Path.Combine(Cartella, "tty1"), baud) { ReadTimeout = 2000 };
            Altro.Open();
        }

        // l'altro capo della linea fatto dalla barriera sostitutiva
        public void AvviaBarriera(string opzioni)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "barriera.py")))
                dir = Path.GetDirectoryName(dir);
            // -u keeps Python output unbuffered so each line reaches Uscita at once; the script is
            // told both pty ends.
            ProcessStartInfo info = new ProcessStartInfo("python3", "-u " + Path.Combine(dir, "stubs", "barriera.py") + " --port " + Path.Combine(Cartella, "tty1") + " --peer " + Porta + " " + opzioni)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true };
            barriera = Process.Start(info);
            barriera.OutputDataReceived += (s, e) => { lock (this) Uscita += e.Data + "\n"; };
            barriera.BeginOutputReadLine();
            // Waits for the script's first report line before the test goes on.
            Assert.True(Attendi(() => Uscita.Contains("barrier:")));
        }

        public void RaggiInterrotti(string raggi)
        {
            barriera.StandardInput.WriteLine(raggi);
            barriera.StandardInput.Flush();
        }

        public T Campo<T>(string nome)
        {
            // A wrong name makes GetField return null and the call throw.
            return (T)typeof(Barriera).GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        public string Testo(string controllo)
        {
            return Campo<Control>(controllo).Text;
        }

        public void Evento(string gestore)
        {
            typeof(Barriera).GetMethod(gestore, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { Form, EventArgs.Empty });
        }

        // manda una trama alla porta del programma, come farebbe la barriera
        public void Invia(params byte[] trama)
        {
            Altro.Write(trama, 0, trama.Length);
        }

        /// <summary>
        /// Loops for up to 5 seconds, pumping messages so the form's timers can send, and asserts
        /// that exactly n bytes arrived.
        /// </summary>
        public byte[] Ricevi(int n)
        {
            byte[] b = new byte[n];
            int letti = 0;
            Stopwatch sw = Stopwatch.StartNew();
            while (letti < n && sw.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                if (Altro.BytesToRead > 0)
                    letti += Altro.Read(b, letti, Math.Min(n - letti, Altro.BytesToRead));
                Thread.Sleep(5);
            }
            Assert.Equal(n, letti);
            return b;
        }

        /// <summary>
        /// Same Modbus CRC as the form's CalculateCRC, appended low byte first.
        /// </summary>
        public static byte[] ConCrc(params byte[] trama)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in trama)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return trama.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
        }

        public static bool Attendi(Func<bool> condizione, int ms = 8000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (condizione())
                    return true;
                Thread.Sleep(10);
            }
            // Checked once more after the timeout, so a condition that became true at the very end
            // still counts.
            return condizione();
        }

        public static void Pompa(int ms)
        {
            // The condition is never true, so this just runs the message loop for ms milliseconds.
            Attendi(() => false, ms);
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            if (Altro != null)
                Altro.Close();
            // Either process may be null when the test never started it.
            foreach (Process p in new[] { barriera, socat })
            {
                if (p != null && !p.HasExited)
                    p.Kill();
            }
            Directory.Delete(Cartella, true);
        }
    }
}
