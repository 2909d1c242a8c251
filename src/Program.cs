using System;
using System.Threading;
using System.Windows.Forms;

namespace PdfScanManager
{
    static class Program
    {
        /// <summary>
        /// Starts the main window. The named mutex is handed to MainForm, which keeps it for the
        /// lifetime of the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Mutex mutex = new Mutex(true, "PdfScanManager");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(mutex));
        }
    }
}
