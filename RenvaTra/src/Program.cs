/*
 * Starts the Windows Forms application: it sets text rendering, fills the shared Statiche fields
 * with archive and config paths under the local application data folder, loads the archive, builds
 * the engine over it, creates one save dialog, and then shows FormMain.
 */
using LottoLibrary2;
using System;
using System.Windows.Forms;

namespace RenvaTra
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs before Application.Run so that FormMain is constructed only after these shared
            // fields are set.
            PrepareApp();
            Application.Run(new FormMain());
        }
        private static void PrepareApp()
        {
            Statiche.archivioFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\RenvaTra 1.0\\archivio_lotto.txt";
            Statiche.configFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\RenvaTra 1.0\\config.xml"; 
            Statiche.archivio = new ArchivioEstrazioni(Statiche.archivioFileName);
            Statiche.archivio.Carica(null);
            Statiche.lottoEngine = new LottoEngine(Statiche.archivio);
             
            Statiche.saveFileDialogPDFTXT = new SaveFileDialog();

        }
    }
}
