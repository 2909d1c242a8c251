using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace PdfScanManager
{
    /// <summary>
    /// Reads an ini from the update address:
    ///   [Update]
    ///   Version=1000018   (Major*1000000 + Minor)
    ///   Setup=http://host/PdfScanManagerSetup.exe
    /// and, when that version is newer and the user agrees, downloads the setup into the temp
    /// folder and starts it.
    /// </summary>
    public class UpdateManager
    {
        public static readonly UpdateManager Instance = new UpdateManager();
        public static event EventHandler updateStarted;
        public static event EventHandler updateAborted;
        public static event EventHandler updateFinished;

        /// <summary>
        /// Returns at once. The network part runs on its own thread; the events and the questions
        /// reach the owner's UI thread once its window exists, so handlers attached right after
        /// this call still get them.
        /// </summary>
        public void CheckForUpdate(String iniUrl, Int32 packedVersion, Form owner, Boolean informIfCurrent)
        {
            Thread thread = new Thread(delegate() { Pruefen(iniUrl, packedVersion, owner, informIfCurrent); });
            thread.IsBackground = true;
            thread.Start();
        }

        private void Pruefen(String iniUrl, Int32 packedVersion, Form owner, Boolean informIfCurrent)
        {
            try
            {
                Int32 neuesteVersion = 0;
                String setupUrl = "";
                using (WebClient wc = new WebClient())
                {
                    foreach (String zeile in wc.DownloadString(iniUrl).Split('\n'))
                    {
                        String[] teile = zeile.Split(new Char[] { '=' }, 2);
                        if (teile[0].Trim() == "Version")
                            neuesteVersion = Int32.Parse(teile[1].Trim());
                        else if (teile[0].Trim() == "Setup")
                            setupUrl = teile[1].Trim();
                    }
                }
                if (neuesteVersion <= packedVersion)
                {
                    if (informIfCurrent)
                        AufUiThread(owner, delegate { MessageBox.Show(owner, "PdfScanManager ist aktuell.\r\nPdfScanManager is up to date.", "PdfScanManager"); });
                    return;
                }
                DialogResult antwort = DialogResult.No;
                AufUiThread(owner, delegate { antwort = MessageBox.Show(owner, "Eine neue Version ist verfügbar. Jetzt installieren?\r\nA new version is available. Install it now?", "PdfScanManager", MessageBoxButtons.YesNo); });
                if (antwort != DialogResult.Yes)
                    return;
                Melden(owner, () => updateStarted);
                String setupDatei = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(setupUrl).LocalPath));
                using (WebClient wc = new WebClient())
                    wc.DownloadFile(setupUrl, setupDatei);
                Process.Start(setupDatei);
                Melden(owner, () => updateFinished);
            }
            catch (Exception)
            {
                Melden(owner, () => updateAborted);
            }
        }

        /// <summary>
        /// The event is read on the UI thread, so handlers attached after CheckForUpdate count.
        /// </summary>
        private static void Melden(Form owner, Func<EventHandler> ereignis)
        {
            AufUiThread(owner, delegate
            {
                EventHandler handler = ereignis();
                if (handler != null)
                    handler(Instance, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Runs m on the owner's UI thread and waits for it. Nothing is thrown from here: a closed
        /// owner or a failing handler must not end the program from this thread.
        /// </summary>
        private static void AufUiThread(Form owner, MethodInvoker m)
        {
            while (!owner.IsHandleCreated && !owner.IsDisposed)
                Thread.Sleep(100);
            try
            {
                owner.Invoke(m);
            }
            catch (Exception)
            {
            }
        }
    }
}
