/*
 * Holds process-wide static state: the archive path and archive, the engine built over it, the
 * config path, protection and licence flags, and one shared save dialog.
 */
using LottoLibrary2;
using System.Windows.Forms;

namespace RenvaTra
{
    public static class Statiche
    {
        public static string archivioFileName;
        public static ArchivioEstrazioni archivio;
        public static LottoEngine lottoEngine;

        public static string configFileName;
        public static bool checkProtection = true;
        public static int uniqueSoftwareId = 71;
        public static bool licenziato = false;

        public static SaveFileDialog saveFileDialogPDFTXT;
    }
}
