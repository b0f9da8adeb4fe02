using LottoLibrary2;
using System.IO;
using System.Linq;

namespace RenvaTra.Tests
{
    /// <summary>
    /// Writes small archives in the format Carica reads; each line is given with spaces, e.g.
    /// "2026/01/03 BA 1 2 3 4 5", and stored with tabs.
    /// </summary>
    static class ArchivioDiProva
    {
        public static string Scrivi(params string[] righe)
        {
            string fileName = Path.GetTempFileName();
            File.WriteAllLines(fileName, new[] { righe.Select(r => r.Substring(0, 10)).Distinct().Count().ToString() }
                .Concat(righe.Select(r => r.Replace(' ', '\t'))));
            return fileName;
        }

        public static ArchivioEstrazioni Carica(params string[] righe)
        {
            ArchivioEstrazioni archivio = new ArchivioEstrazioni(Scrivi(righe));
            archivio.Carica(null);
            return archivio;
        }
    }
}
