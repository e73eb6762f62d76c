/*
 * Keeps key=value settings in a file under a single [Barriera] header. Read and Write both reread
 * the whole file; Write then rewrites it with the header and every pair, so comment lines are not
 * kept. A missing file reads as "" and is created on the first Write.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WindowsFormsApp2
{
    // file di impostazioni .ops: testo INI, righe chiave=valore sotto una sola sezione
    public class IniFile
    {
        private const string Sezione = "Barriera";
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        public string Read(string key)
        {
            string valore;
            return Leggi().TryGetValue(key, out valore) ? valore : "";
        }

        public void Write(string key, string value)
        {
            Dictionary<string, string> valori = Leggi();
            valori[key] = value;
            File.WriteAllLines(path, new[] { "[" + Sezione + "]" }.Concat(valori.Select(v => v.Key + "=" + v.Value)));
        }

        private Dictionary<string, string> Leggi()
        {
            Dictionary<string, string> valori = new Dictionary<string, string>();
            if (!File.Exists(path))
                return valori;
            foreach (string riga in File.ReadAllLines(path))
            {
                int uguale = riga.IndexOf('=');
                // Lines with no '=' after the first character, such as the header, and lines
                // starting with ';' are skipped; a repeated key keeps its last value.
                if (uguale > 0 && !riga.StartsWith(";"))
                    valori[riga.Substring(0, uguale).Trim()] = riga.Substring(uguale + 1).Trim();
            }
            return valori;
        }
    }
}
