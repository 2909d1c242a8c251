/*
 * Collects PDF paths into one queue, PdfList, and opens them one at a time in a PdfWindow. Paths
 * come from two FileSystemWatchers, from a rescan of the same folders, from an open-file dialog,
 * from drag-and-drop onto the panel, and from addFileToQueue. timerPdfProcess runs once a second
 * and opens the next path only when no PdfWindow is showing, giving reopenLastFile priority. The
 * watchers use this form as SynchronizingObject and the timer is a WinForms timer, so the queue is
 * filled and drained on the form's thread. The rest keeps the taskbar and auto-open checkboxes in
 * step with their tray-menu items, switches the UI language, and shows or hides the file-list
 * pane.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using My_Explorer;
using System.IO;
using System.Net;

namespace PdfScanManager
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// An empty string means nothing to reopen. timerPdfProcess_Tick checks this before it
        /// looks at the queue.
        /// </summary>
        public String reopenLastFile = "";
        public static List<String> tempFileDeleteList = new List<string>();
        /// <summary>
        /// First-in-first-out queue of paths. It accepts duplicates and does no extension check.
        /// Only the timer removes entries, taking them from the front.
        /// </summary>
        private List<String> PdfList = new List<String>();

        public Int32 PdfRemaining { get { return PdfList.Count; } }
        /// <summary>
        /// Holds at most one window at a time. The timer waits while it is non-null and not
        /// disposed.
        /// </summary>
        private PdfWindow pdfWindow;
        /// <summary>
        /// Set by SetLanguageResources, which the constructor calls before anything reads it.
        /// </summary>
        public static ResourceManager resMan;
        /// <summary>
        /// Per-user local application data folder, ending in a separator.
        /// </summary>
        public static readonly String AppLocalDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\PdfScanManager\\";
        private Boolean showFileList;
        /// <summary>
        /// Size of the expanded file-list view. It is saved to settings on close, and a width of 0
        /// means no size has been saved yet.
        /// </summary>
        private Int32 oldWidth;
        private Int32 oldHeight;
        /// <summary>
        /// Created anew each time the file list is shown.
        /// </summary>
        private My_Explorer.Explorer explorer;
        /// <summary>
        /// Makes the file-browser notice appear once per run.
        /// </summary>
        private Boolean warned;
        public static String HISTORY_FILE;
        public volatile Mutex mutex;

        public String UpdateIniUrl = "https://updates.example/PdfScanManagerUpdate.ini";
        public Int32 MajorVersion = 1;
        public Int32 MinorVersion = 17;

        /// <summary>
        /// The call order matters. InitializeComponent must create the controls before
        /// SetLanguageResources sets their texts. resMan must exist before SetFileSystemWatcher,
        /// because that method's error dialogs read strings from it.
        /// </summary>
        public MainForm(Mutex mutex)
        {
            HttpWebRequest initialSendRequest = (HttpWebRequest)WebRequest.Create(new Uri("http://stats.example/start"));
            // The callback only ends the request and closes the response; its content is not read.
            initialSendRequest.BeginGetResponse(new AsyncCallback(dummyWebResponseMethod), initialSendRequest);

            this.mutex = mutex;
            InitializeComponent();
            SetLanguageResources();
            Thread.Sleep(1000);
            SetFileSystemWatcher();

            // The designer leaves this timer disabled, so queue processing starts here.
            timerPdfProcess.Enabled = true;
            Control.CheckForIllegalCrossThreadCalls = false;

            HISTORY_FILE = AppLocalDataPath + "\\PdfNameHistory.txt";

            ConfigPanel.SetMainform(this);

            if (Properties.Settings.Default.HistoryListFont == null)
                Properties.Settings.Default.HistoryListFont = PdfWindow.HistoryListDefaultFont;
            SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);

            // checkBoxShowInTaskbar is bound to the ShowMainWndIcon setting, so this applies the
            // saved choice to the menu item and the form. A form hidden from the taskbar starts
            // minimized.
            zeigeTaskbarIconToolStripMenuItem.Checked = ShowInTaskbar = checkBoxShowInTaskbar.Checked;
            if (!ShowInTaskbar)
                WindowState = FormWindowState.Minimized;
            // Compact size with the file list closed. buttonZeigeDateiListe_Click uses the same
            // size.
            Size = new Size(264, 413);
            oldHeight = Properties.Settings.Default.oldHeight;
            oldWidth = Properties.Settings.Default.oldWidth;
            checkBoxAutoOpen.Checked = pDFAutomatischÖffnenToolStripMenuItem.Checked = Properties.Settings.Default.AutoOpenPdfWindow;

            if (!Properties.Settings.Default.DontInformAboutUpdates)
            {
                // The version is passed as one number, Major × 1000000 + Minor. With 1 and 17 that
                // is 1000017.
                UpdateManager.Instance.CheckForUpdate(UpdateIniUrl, MajorVersion*1000000 + MinorVersion, this, false);
                UpdateManager.updateStarted += new EventHandler(updateStartedHandlerMethod);
                UpdateManager.updateAborted += new EventHandler(updateAbortedHandlerMethod);
                UpdateManager.updateFinished += new EventHandler(updateFinishedHandlerMethod);
            }
            
      
            // Queues every matching file already present, without the "nothing found" message.
            if (Properties.Settings.Default.InitialScan)
                RescanForPdf(false);

        }

        /// <summary>
        /// The three update handlers only change the tray tooltip text. Only the start handler also
        /// shows a balloon, for 2000 ms.
        /// </summary>
        private void updateStartedHandlerMethod(object sender, EventArgs args)
        {
            notifyIcon1.Text = "PdfScanManager - Update running...";
            notifyIcon1.ShowBalloonTip(2000);
        }

        private void updateAbortedHandlerMethod(object sender, EventArgs args)
        {
            notifyIcon1.Text = "PdfScanManager - Update aborted";
        }

        private void updateFinishedHandlerMethod(object sender, EventArgs args)
        {
            notifyIcon1.Text = "PdfScanManager - Update finished";
        }


        /// <summary>
        /// "Deutsch" switches the application culture and the thread cultures to German and loads
        /// the Deutsch resources. Any other value leaves the cultures as they are and loads Texte.
        /// The method is public, so it can be called again to reapply the menu and button texts.
        /// </summary>
        public void SetLanguageResources()
        {
            if (Properties.Settings.Default.Sprache == "Deutsch")
            {
                Application.CurrentCulture = CultureInfo.CreateSpecificCulture("de");
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("de");
                Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture("de");
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CreateSpecificCulture("de");
                CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CreateSpecificCulture("de");
                resMan = new ResourceManager("PdfScanManager.Resources.Deutsch", Assembly.GetExecutingAssembly());
            }
            else
            {
                resMan = new ResourceManager("PdfScanManager.Resources.Texte", Assembly.GetExecutingAssembly());
            }
            // This is needed because the keys are not written consistently. "autoOpenPdf" and
            // "AutoOpenPdf" are both looked up for the same text.
            resMan.IgnoreCase = true;
            einPDFÖffnenToolStripMenuItem.Text = resMan.GetString("einPdfÖffnen");
            pDFRescanToolStripMenuItem.Text = resMan.GetString("RescanWatchFolders");
            einstellungenToolStripMenuItem.Text = resMan.GetString("EinstellungenAnzeigen");
            schließeApplikationToolStripMenuItem.Text = resMan.GetString("SchließeApplikation");
            zeigeTaskbarIconToolStripMenuItem.Text = resMan.GetString("showTaskbarIcon");
            pDFAutomatischÖffnenToolStripMenuItem.Text = resMan.GetString("autoOpenPdf");
            buttonSettings.Text = resMan.GetString("EinstellungenAnzeigen");
            buttonScanPdfs.Text = resMan.GetString("RescanWatchFolders");
            buttonOpenOnePdf.Text = resMan.GetString("einPdfÖffnen");
            buttonZeigeDateiListe.Text = resMan.GetString("showList");
            checkBoxShowInTaskbar.Text = resMan.GetString("showTaskbarIcon");
            checkBoxAutoOpen.Text = resMan.GetString("AutoOpenPdf");
        }

        /// <summary>
        /// After resume from sleep the watchers are configured again.
        /// </summary>
        void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            if (e.Mode == PowerModes.Resume)
                SetFileSystemWatcher();
        }

        /// <summary>
        /// Each watcher is set up in its own try, so a bad additional path does not stop the
        /// documents-folder watcher. Setting Path throws for an empty or missing folder. For the
        /// second watcher, the user can then open the settings dialog to correct it.
        /// </summary>
        public void SetFileSystemWatcher()
        {
            try
            {
                fileSystemWatcher1.Filter = Properties.Settings.Default.OwnDocumentsPdfWatchFilter;
                fileSystemWatcher1.Path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                fileSystemWatcher1.EnableRaisingEvents = true;
            }
            catch (Exception)
            {
                MessageBox.Show(this, resMan.GetString("couldntAddEigeneDateien11"), "PdfScanManager");
            }
            try
            {
                fileSystemWatcher2.Filter = Properties.Settings.Default.AdditionalPdfWatchFilter;
                fileSystemWatcher2.Path = Properties.Settings.Default.AdditionalPdfWatchPath;
                fileSystemWatcher2.EnableRaisingEvents = true;
            }
            catch (Exception)
            {
                if (DialogResult.Yes == MessageBox.Show(this, Properties.Settings.Default.AdditionalPdfWatchPath + resMan.GetString("couldNotAddFolder"), "PdfScanManager", MessageBoxButtons.YesNo))
                {
                    ConfigPanel.Instance.ShowDialog();
                }
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is asked only when warnIfClosing is set. Answering No cancels the
            // close and keeps the tray icon.
            if (Properties.Settings.Default.warnIfClosing && DialogResult.No == MessageBox.Show(this, resMan.GetString("reallyQuit"), "PdfScanManager", MessageBoxButtons.YesNo))
                e.Cancel = true;
            // These lines run even when the close was cancelled, so the sizes and settings are
            // saved either way.
            Properties.Settings.Default.oldHeight = oldHeight;
            Properties.Settings.Default.oldWidth = oldWidth;
            Properties.Settings.Default.Save();
            // Disposing the icon removes it from the tray at once, and this only happens when the
            // form really closes.
            if (!e.Cancel)
                notifyIcon1.Dispose();
        }

        private void schließeApplikationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing, so the confirmation in MainForm_FormClosing
            // still applies.
            Application.Exit();
        }

        private void EinstellungeItem_Click(object sender, EventArgs e)
        {
            // Saves pending setting changes before ConfigPanel reads them.
            Properties.Settings.Default.Save();
            if (ConfigPanel.Instance.Visible)
            {
                ConfigPanel.Instance.BringToFront();
            }
            else
            {
                ConfigPanel.Instance.ShowDialog(this);
            }
        }

        /// <summary>
        /// Both watchers raise this handler. The delay applies only when the queue is empty. With
        /// SecondsDelay 3, the first new file waits 3000 ms before it is added, while files
        /// arriving with the queue non-empty are added at once. The handler runs on the form's
        /// thread, so the sleep also pauses the form and the timer.
        /// </summary>
        private void fileSystemWatcher1_Created(object sender, FileSystemEventArgs e)
        {
            if (PdfList.Count == 0)
            {
                Thread.Sleep((Int32)Properties.Settings.Default.SecondsDelay * 1000);
            }
            PdfList.Add(e.FullPath);
        }

        private void timerPdfProcess_Tick(object sender, EventArgs e)
        {
            // The timer stays disabled during the work and is re-enabled on every way out.
            timerPdfProcess.Enabled = false;
            // A window is still open, so nothing is taken this tick.
            if (pdfWindow != null && !pdfWindow.IsDisposed)
            {
                timerPdfProcess.Enabled = true;
                return;
            }
            else if (reopenLastFile != "")
            {
                // reopenLastFile takes precedence over the queue. The PdfWindow constructor clears
                // it, so the path is kept here and its first queued copy is removed so it is not
                // shown again right after.
                String reopened = reopenLastFile;
                try
                {
                    pdfWindow = new PdfWindow(reopenLastFile, this);
                }
                catch { pdfWindow = null; }
                // Removes only the first equal entry, compared case-sensitively.
                Int32 index = PdfList.FindIndex(delegate(String s) { return s.Equals(reopened); });
                if (index >= 0)
                    PdfList.RemoveAt(index);
            }
            else if (PdfList.Count > 0)
            {
                // Example: with the queue [a.pdf, b.pdf], this tick opens a.pdf and leaves
                // [b.pdf]. Ticks return early while that window is open. The first tick after it
                // is disposed opens b.pdf.
                try
                {
                    pdfWindow = new PdfWindow(PdfList[0], this);
                }
                catch { pdfWindow = null; }
                    // The front entry is removed even when the constructor throws, so a failing
                    // file is dropped rather than retried each second.
                    PdfList.RemoveAt(0);
            }

            timerPdfProcess.Enabled = true;
        }

        private void pDFRescanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RescanForPdf(true);
        }

        /// <summary>
        /// Reads only the top level of each folder, with the configured filters. Matches are
        /// appended without checking what is already queued, so a rescan can queue a file twice.
        /// </summary>
        private void RescanForPdf(Boolean inform)
        {
            System.Collections.ArrayList aList = new System.Collections.ArrayList(10);
            //find all pdf files in specified directory
            try
            {
                DirectoryInfo di = new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                // Both folders are read into aList before anything is queued. What was read is
                // queued even when a later read throws (an empty additional path does).
                aList.AddRange(di.GetFiles(Properties.Settings.Default.OwnDocumentsPdfWatchFilter));
                di = new DirectoryInfo(Properties.Settings.Default.AdditionalPdfWatchPath);
                aList.AddRange(di.GetFiles(Properties.Settings.Default.AdditionalPdfWatchFilter));
            }
            catch (Exception )
            {
            }
            foreach (FileInfo info in aList)
            {
                PdfList.Add(info.FullName);
            }
            // The message depends on the whole queue, so it appears only when nothing was found
            // and nothing is pending.
            if (PdfList.Count == 0 & inform)
                MessageBox.Show(this, resMan.GetString("nothingFound"), "PdfScanManager");
        }

        private void einPDFÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "PDF|*.pdf";
            // Cancelling the dialog queues nothing.
            if (DialogResult.OK == ofd.ShowDialog(this))
                PdfList.Add(ofd.FileName);
        }

        /// <summary>
        /// Only file drops get an effect. Other data is refused, so panel1_DragDrop only receives
        /// file lists.
        /// </summary>
        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            if(e.Data.GetDataPresent(DataFormats.FileDrop, false))
                e.Effect = DragDropEffects.All;
        }

        private void panel1_DragDrop(object sender, DragEventArgs e)
        {            
            // Every dropped path is queued, whatever its extension.
            foreach (String file in (string[])e.Data.GetData(DataFormats.FileDrop))
                PdfList.Add(file);
        }

        /// <summary>
        /// The menu item does not toggle itself, so it is flipped here. checkBoxAutoOpen is bound
        /// to AutoOpenPdfWindow and updates on property change, so the new state goes into the
        /// settings.
        /// </summary>
        private void pDFAutomatischÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pDFAutomatischÖffnenToolStripMenuItem.Checked = !pDFAutomatischÖffnenToolStripMenuItem.Checked;
            checkBoxAutoOpen.Checked = pDFAutomatischÖffnenToolStripMenuItem.Checked;
        }

        private void buttonZeigeDateiListe_Click(object sender, EventArgs e)
        {
            showFileList = !showFileList;
            if (showFileList)
            {
                if(!warned)
                {
                    MessageBox.Show("Der Dateibrowser ist noch nicht ganz ausgereift!\r\nFile explorer is still under construction","PdfScanManager");
                    warned = true;
                }
                // The maximum is raised before resizing. Otherwise the 264×413 cap set when hiding
                // would clamp the new size.
                this.MaximumSize = new Size(1200, 1000);
                if (oldWidth == 0)
                    Size = new Size(800, 600);
                else
                    Size = new Size(oldWidth, oldHeight);
                splitContainer1.Panel2Collapsed = false;
                buttonZeigeDateiListe.Text = resMan.GetString("hideList");
                listViewFiles.View = checkBoxExplorerDetails.Checked ? View.Details : View.List;
                // Starts the browser at the additional watch folder, not at the last folder
                // viewed.
                explorer = new Explorer(listViewFiles, this, Properties.Settings.Default.AdditionalPdfWatchPath, checkBoxExplorerFilesFirst.Checked);
            }
            else
            {
                // Stores the expanded size before shrinking. MainForm_FormClosing persists it.
                oldWidth = this.Width;
                oldHeight = this.Height;
                Size = new Size(264, 413);
                this.MaximumSize = new Size(264,413);
                splitContainer1.Panel2Collapsed = true;
                buttonZeigeDateiListe.Text = resMan.GetString("showList");
            }

            
        }

        /// <summary>
        /// AutoCheck is off, so the click does not change Checked by itself. The handler flips it
        /// and copies it to the menu item and ShowInTaskbar. When hidden, the window is reached
        /// again through the tray menu.
        /// </summary>
        private void checkBoxShowInTaskbar_Clicked(object sender, EventArgs e)
        {
            checkBoxShowInTaskbar.Checked = !checkBoxShowInTaskbar.Checked;
            zeigeTaskbarIconToolStripMenuItem.Checked = ShowInTaskbar = checkBoxShowInTaskbar.Checked;
            if (!ShowInTaskbar)
                this.Hide();
            else
                this.Show();
        }

        /// <summary>
        /// Mirror of checkBoxShowInTaskbar_Clicked, starting from the menu item.
        /// </summary>
        private void zeigeTaskbarIconToolStripMenuItem_Clicked(object sender, EventArgs e)
        {
            zeigeTaskbarIconToolStripMenuItem.Checked = !zeigeTaskbarIconToolStripMenuItem.Checked;
            checkBoxShowInTaskbar.Checked = ShowInTaskbar = zeigeTaskbarIconToolStripMenuItem.Checked;
            if (!ShowInTaskbar)
                this.Hide();
            else
                this.Show();
        }

        private void listViewFiles_DoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the focused entry, using its displayed text as the name.
            explorer.ChangeDir(listViewFiles.FocusedItem.Text, checkBoxExplorerFilesFirst.Checked);
        }

        /// <summary>
        /// Lets other classes queue a path, but only while auto-open is checked. Otherwise the path
        /// is ignored.
        /// </summary>
        internal void addFileToQueue(string p)
        {
            if(checkBoxAutoOpen.Checked)
                PdfList.Add(p);
        }

        private void checkBoxExplorerDetails_CheckedChanged(object sender, EventArgs e)
        {
            listViewFiles.View = checkBoxExplorerDetails.Checked ? View.Details : View.List;
        }

        private void checkBoxExplorerFilesFirst_CheckedChanged(object sender, EventArgs e)
        {
            explorer.ChangeDir(null, checkBoxExplorerFilesFirst.Checked);
        }

        private void textBoxExplorerPath_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter on an existing directory navigates. Other keys and unknown paths do
            // nothing.
            if (e.KeyCode == Keys.Return && Directory.Exists(textBoxExplorerPath.Text))
                explorer.ChangeDir(textBoxExplorerPath.Text, checkBoxExplorerFilesFirst.Checked);
        }

        /// <summary>
        /// Same toggle as the tray item, starting from the checkbox, since AutoCheck is off.
        /// </summary>
        private void checkBoxAutoOpen_Click(object sender, EventArgs e)
        {
            checkBoxAutoOpen.Checked = !checkBoxAutoOpen.Checked;
            pDFAutomatischÖffnenToolStripMenuItem.Checked = checkBoxAutoOpen.Checked;
        }

        private void mergePDFsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AppendDialog("", this);
        }

        /// <summary>
        /// Runs on a thread-pool thread. Errors from EndGetResponse, such as no network, are
        /// swallowed so they do not end the process.
        /// </summary>
        void dummyWebResponseMethod(IAsyncResult asynchronousResult)
        {
            try
            {
                ((HttpWebRequest)asynchronousResult.AsyncState).EndGetResponse(asynchronousResult).Close();
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Moves the open window to 10,10, restores it to Normal and sets 700×600 so it is visible
        /// again.
        /// </summary>
        private void findPDFWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pdfWindow != null && !pdfWindow.IsDisposed)
            {
                pdfWindow.Location = new Point(10, 10);
                pdfWindow.Activate();
                pdfWindow.WindowState = FormWindowState.Normal;
                pdfWindow.Size = new Size(700, 600);
            }
            else
                MessageBox.Show("Seems there is no window, sorry!");
        }

        /// <summary>
        /// Applies the font setting to the current window, if one exists.
        /// </summary>
        internal void SetFont()
        {
            if (pdfWindow != null)
                pdfWindow.UpdateFonts();
        }

    }
}
