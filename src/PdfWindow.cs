/*
 * Lets the user check one scanned PDF page by page, reorder, rotate or drop pages, then rename it
 * and file, mail, copy or drag it. The constructor waits for exclusive access and reads the
 * metadata. backgroundWorkerPdfToImg then renders each page to a temporary TIFF and adds one
 * PreviewBox per page to pageList, and its completion handler loads the folder lists and shows the
 * first page. Edits stay in pageList and splitFrom/splitTo until RenameTransformMove has
 * RewritePdfPages build a new file with pdftk, replaces the source and runs the chosen action.
 * Folder lists are saved as XML after each change.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using PdfScanManager.Properties;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace PdfScanManager
{
    public partial class PdfWindow : Form
    {
        public enum ProcessColorModel
        {
            DeviceRGB,
            DeviceCMYK,
            DONT_SET
        } ;

        public enum ColorConversionStrategy
        {
            RGB,
            CMYK,
            UseDeviceIndependentColor
        };

        /// <summary>
        /// Selects what RenameTransformMove does once the new file is written. Default only files
        /// it, Mail opens an Outlook message, Clipboard puts the file on the clipboard and
        /// DragNDrop starts a drag from pictureBoxDragNDrop. Split writes a page range to another
        /// file and leaves both the source file and this window's path as they were.
        /// </summary>
        private enum Action
        {
            Default,
            Mail,
            Clipboard,
            DragNDrop,
            Split
        }

        public delegate void myEventHandler(int Index, PaintEventArgs e);

        /// <summary>
        /// Position in pageList of the page shown in pictureBox1. LoadImageIntoPictureBox shows the
        /// page at this index, so callers change it first, as ++actualPic and --actualPic do. It
        /// must stay between 0 and pageList.Items.Count - 1.
        /// </summary>
        private int actualPic;
        /// <summary>
        /// Current path of the PDF. It starts as the scanned file and becomes the destination after
        /// each rename or move other than a split, so later actions and tooltips work on the moved
        /// file.
        /// </summary>
        private string sourcePdfPath;
        /// <summary>
        /// Log path used by AddToLog. The constructor points it at the same file name under
        /// MainForm.AppLocalDataPath, and because the field is static that path then holds for
        /// every window.
        /// </summary>
        private static string LOG_FILE = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PdfScanManager", "PdfScanManagerLog.txt");
        /// <summary>
        /// Keyword list, one entry per line in UTF-8. buttonAddSchlagwort_Click appends to it and
        /// the Schlagworte dialog reads it.
        /// </summary>
        public static string SCHLAGWORT_FILE = $"{MainForm.AppLocalDataPath}PdfHeadwordList.txt";
        public static Font HistoryListDefaultFont = new Font(FontFamily.GenericSansSerif, 9);
        /// <summary>
        /// Progress window used while pages are converted. The constructor and the worker poll its
        /// quit flag to abort, and it is closed once the first page is shown or on an early exit.
        /// </summary>
        private Progress progress;
        /// <summary>
        /// The window's own thread, on which the conversion worker creates and closes controls.
        /// </summary>
        private SynchronizationContext uiContext;
        /// <summary>
        /// Copy of the start-point or history list that SortFolderList binds to the visible list
        /// box, so an alphabetical sort never reorders the stored lists.
        /// </summary>
        private List<string> tempList;
        public MainForm mf;
        /// <summary>
        /// Page range, counted from 1 in the current page order, that RewritePdfPages writes.
        /// RenameTransformMove resets it to 0 and the page count for every action except Split, and
        /// CreateSplittedDocument sets it for a split.
        /// </summary>
        private int splitFrom, splitTo;
        /// <summary>
        /// True while the main picture shows a cropped, unscaled part of the page instead of the
        /// whole page.
        /// </summary>
        private bool zoomed = false;
        /// <summary>
        /// Zoom centre as a percentage (0 to 100) of pictureBox1's width and height. It is taken at
        /// the mouse click and read by pictureBox1_Paint.
        /// </summary>
        int x, y = 0;
        /// <summary>
        /// Folders the file was moved to, stored in ordnerListe.xml. New folders are appended, so
        /// the stored order is the order of first use unless the user moves items with the up and
        /// down buttons.
        /// </summary>
        private List<string> historyList = new List<string>();
        /// <summary>
        /// Start-point folders, stored in favListe.xml. A move from this tab opens the folder
        /// dialog at the selected start point.
        /// </summary>
        private List<string> favList = new List<string>();
        /// <summary>
        /// For each list, true means it shows its stored order and false an alphabetical copy. Both
        /// flags are loaded from the settings and saved on close.
        /// </summary>
        bool HistorySortedByDate, StartpointsSortedByDate;
        /// <summary>
        /// One PreviewBox per page, in the order the output will have. The page-move handlers keep
        /// the child order of flowLayoutPanelSlides in step with it.
        /// </summary>
        private PreviewList pageList = new PreviewList();
        /// <summary>
        /// Ghostscript output device used for the preview TIFFs when Ghostscript is the chosen
        /// library.
        /// </summary>
        private string PDF_GS_DEVICE = "tiff12nc";
        /// <summary>
        /// Library written into the settings when none is set. Any value other than "Ghostscript"
        /// makes the worker use pdftotif.
        /// </summary>
        private string PDF_DEFAULT_LIB = "PdftkLib";
        /// <summary>
        /// Index of the list item last under the mouse, or -1. The tooltip is only rebuilt when
        /// this changes.
        /// </summary>
        private int hoverIndexListBox = -1;
        private int hoverIndexStartpBox = -1;
        /// <summary>
        /// Frame one level above the field initializer. It is taken once when the window is
        /// created, so every log entry that cites it reports that same frame.
        /// </summary>
        private StackFrame callStack = new StackFrame(1, true);
        /// <summary>
        /// Largest font size, in points, that ScaleFontToFit tries for the filename box.
        /// </summary>
        private readonly int MaxFontSize = 14;
        private string windowTitlePrefix;
        /// <summary>
        /// Sets up texts and saved state, then requires that the file exists, can be opened
        /// exclusively and has pages before the page conversion starts. Any failure closes the
        /// window and returns before backgroundWorkerPdfToImg is started, so the completion handler
        /// only runs for a file that passed these checks.
        /// </summary>
        public PdfWindow(string sourcePdfPath, MainForm mf)
        {
            this.mf = mf;

            this.sourcePdfPath = sourcePdfPath;
            // Points the shared log path at the application data folder before the first AddToLog
            // call below, so the whole session logs there.
            LOG_FILE = $"{MainForm.AppLocalDataPath}PdfScanManagerLog.txt";

            InitializeComponent();
            // Taken after InitializeComponent, on the thread building the window. The worker sends
            // control creation and Close through this context.
            uiContext = SynchronizationContext.Current;

            // Keeps the designer title before UpdateWindowTitle replaces Text.
            windowTitlePrefix = Text;
            UpdateWindowTitle();

            // Cleared at the start. RenameTransformMove sets it to the destination only when the
            // PDF was rewritten, and several branches there close the window when it is not empty.
            mf.reopenLastFile = "";

            // An empty library setting falls back to PDF_DEFAULT_LIB, which selects the pdftotif
            // branch of the worker.
            if (PdfScanManager.Properties.Settings.Default.PdfLib == "")
                PdfScanManager.Properties.Settings.Default.PdfLib = PDF_DEFAULT_LIB;

            if (!Directory.Exists(MainForm.AppLocalDataPath))
                Directory.CreateDirectory(MainForm.AppLocalDataPath);

            AddToLog("Reading file " + sourcePdfPath);

            this.Location = PdfScanManager.Properties.Settings.Default.PdfSaverPosition;

            if (this.Location.X < 0 || this.Location.Y < 0)
                this.Location = new Point(50, 50);

            AddToLog("Open progress window");
            // The progress window is created even when it stays hidden, because its quit flag and
            // texts are used throughout loading.
            progress = new Progress();
            if (!PdfScanManager.Properties.Settings.Default.HideProgressWindow)
                progress.Show();

            progress.SetLowerText(MainForm.resMan.GetString("ermittleSeitenzahl"));

            toolTip1.SetToolTip(buttonDel, MainForm.resMan.GetString("löschenDerDatei") + sourcePdfPath);
            toolTip1.SetToolTip(textBox_Filename, sourcePdfPath);

            // The finish choices come from one resource string split at backslashes. Their
            // positions matter: RenameTransformMove treats index 0 as "ask whether to stay open",
            // 1 as "close" and 2 as "stay open".
            comboBoxUserFinishWish.Items.AddRange(MainForm.resMan.GetString("UserWish").Split('\\'));
            comboBoxUserFinishWish.SelectedIndex = 0;
            // Runs the LocationChanged handlers once so the large page buttons start over the
            // placeholder buttons of the layout table.
            buttonRevDummy_LocationChanged(new object(), new EventArgs());
            buttonFwdDummy_LocationChanged(new object(), new EventArgs());
            //load history list files
            try
            {
                // A one-element array keeps historyFileNames non-null, so RenameTransformMove can
                // call Contains even when the history file is missing or unreadable.
                historyFileNames = new[] {""};
                AddToLog("Setting textbox filename autocomplete source");
                if (File.Exists(MainForm.HISTORY_FILE))
                {
                    // Each line of the history file is a filename used before. The lines feed the
                    // filename box's autocomplete and the duplicate check in RenameTransformMove.
                    string[] hist = File.ReadAllLines(MainForm.HISTORY_FILE, Encoding.UTF8);
                    textBox_Filename.AutoCompleteCustomSource.AddRange(hist);
                    historyFileNames = hist;
                }
                else
                    AddToLog("History file does not exist");
            }
            catch (Exception ex)
            {
                AddToLog("Failed to read from history file: " + ex.Message);
            }

            try
            {
                // The saved choice may lie outside the current items. In that case setting
                // SelectedIndex throws, and the first item chosen above stays selected.
                comboBoxUserFinishWish.SelectedIndex = Settings.Default.SelectedItemInUserFinishWishSelector;
            }
            catch
            {
                AddToLog("Failed to load comboBoxUserWish");
            }

            if (Properties.Settings.Default.IsMaximized)
            {
                AddToLog("FormWindowState.Maximized");
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.Size = Properties.Settings.Default.WindowSize;
                AddToLog("this.Size = Properties.Settings.Default.WindowSize;");
            }

            // The final position comes from WindowLoc and replaces the PdfSaverPosition value set
            // above.
            this.Location = new Point(
              Properties.Settings.Default.WindowLoc.X,
              Properties.Settings.Default.WindowLoc.Y);
            // One setting aligns both folder lists to the right or the left.
            this.listBoxHistory.RightToLeft = this.listBoxStartpoints.RightToLeft =
              !Properties.Settings.Default.RightAlignItemsInFolderList ?
              RightToLeft.No : RightToLeft.Yes;

            HistorySortedByDate = Properties.Settings.Default.SortHistoryByDate;
            StartpointsSortedByDate = Properties.Settings.Default.SortStartpointsByDate;
            // The up and down buttons only act on the stored order, so they are enabled exactly
            // when the history list is sorted by date. The history tab is the one selected when
            // the window opens.
            buttonDown.Enabled =
              buttonUp.Enabled = checkBoxSortByDate.Checked = HistorySortedByDate;

            tabPageStartpoints.Text = MainForm.resMan.GetString("Startpunkte");
            button_VerschAnderOrdner.Text = MainForm.resMan.GetString("MoveInOtherFolder");
            toolTip1.SetToolTip(button_VerschAnderOrdner, MainForm.resMan.GetString("MoveInOtherFolderTT"));
            buttonVerschiebenOrdnerListe.Text = MainForm.resMan.GetString("MoveInMarkedFolder");
            toolTip1.SetToolTip(buttonVerschiebenOrdnerListe, MainForm.resMan.GetString("MoveInMarkedFolderTT"));
            button_LöschOrdnAusListe.Text = MainForm.resMan.GetString("entfernen");
            button_OrdnZuListeHinzuf.Text = MainForm.resMan.GetString("add");
            button_RenameClose.Text = MainForm.resMan.GetString("RenameAndClose");
            toolTip1.SetToolTip(button_RenameClose, MainForm.resMan.GetString("RenameAndCloseTT"));
            labelSeiten.Text = MainForm.resMan.GetString("String3");
            buttonOpenConfig.Text = MainForm.resMan.GetString("Settings");
            button_Email.Text = MainForm.resMan.GetString("RenameAndMail");
            toolTip1.SetToolTip(button_Email, MainForm.resMan.GetString("RenameAndMailTT"));
            button_openPdf.Text = MainForm.resMan.GetString("Zeige");
            buttonMoveToClipboard.Text = MainForm.resMan.GetString("buttonMoveToClipboard");
            toolTip1.SetToolTip(buttonMoveToClipboard, MainForm.resMan.GetString("buttonMoveToClipboardTT"));
            toolTip1.SetToolTip(button_openPdf, MainForm.resMan.GetString("openPDF"));
            buttonPrintPdf.Text = MainForm.resMan.GetString("print");
            toolTip1.SetToolTip(buttonPrintPdf, MainForm.resMan.GetString("printPDF"));
            buttonDel.Text = MainForm.resMan.GetString("Lösch");
            toolTip1.SetToolTip(buttonDel, MainForm.resMan.GetString("delPDF"));
            buttonApplyAll.Text = MainForm.resMan.GetString("allPages");
            toolTip1.SetToolTip(buttonApplyAll, MainForm.resMan.GetString("flipAllPages"));
            checkBox_SeiteLoeschen.Text = MainForm.resMan.GetString("delPage");
            toolTip1.SetToolTip(checkBox_SeiteLoeschen, MainForm.resMan.GetString("erasePage"));
            checkBoxCryptEnabled.Text = MainForm.resMan.GetString("readPassw");
            toolTip1.SetToolTip(checkBoxCryptEnabled, MainForm.resMan.GetString("cryptPassword"));
            buttonOpenFolder.Text = MainForm.resMan.GetString("open");
            toolTip1.SetToolTip(buttonOpenFolder, MainForm.resMan.GetString("OpenFolder"));
            label1.Text = MainForm.resMan.GetString("movePage");
            toolTip1.SetToolTip(comboBoxUserFinishWish, MainForm.resMan.GetString("comboBoxUserWish"));
            toolTip1.SetToolTip(button_LöschOrdnAusListe, MainForm.resMan.GetString("delFolderFromListTT"));
            toolTip1.SetToolTip(button_OrdnZuListeHinzuf, MainForm.resMan.GetString("addFolderToListTT"));
            toolTip1.SetToolTip(tabControl1, MainForm.resMan.GetString("tabsTT"));
            toolTip1.SetToolTip(buttonCW, MainForm.resMan.GetString("flipRight"));
            toolTip1.SetToolTip(buttonCCW, MainForm.resMan.GetString("flipLeft"));
            saveFileDialog1.Title = MainForm.resMan.GetString("EnterNameWithoutEnding");
            checkBoxSortByDate.Text = MainForm.resMan.GetString("nachDatum");
            label5.Text = MainForm.resMan.GetString("ausgewOrdner");

            // SchlagwortAussuchen uses the tooltip text before '(' as the dialog title, so these
            // three insert tooltips must keep the bracketed shortcut.
            toolTip1.SetToolTip(buttonGenerateKeyword, MainForm.resMan.GetString("generateKeywordTT") + " (F9)");
            toolTip1.SetToolTip(buttonInsertAtCursor, MainForm.resMan.GetString("insertKeywordAtCursorTT") + " (F11)");
            toolTip1.SetToolTip(buttonInsertAtFront, MainForm.resMan.GetString("insertKeywordAtFrontTT") + " (F10)");
            toolTip1.SetToolTip(buttonInsertAtEnd, MainForm.resMan.GetString("insertKeywordAtEndTT") + " (F12)");
            toolTip1.SetToolTip(buttonMoveToEnd, MainForm.resMan.GetString("moveToEndTT"));
            toolTip1.SetToolTip(buttonMoveToBeginning, MainForm.resMan.GetString("moveToBeginTT"));
            toolTip1.SetToolTip(button_Fwd, MainForm.resMan.GetString("nächsteSeite"));
            toolTip1.SetToolTip(button_FwdBig, MainForm.resMan.GetString("nächsteSeite"));
            toolTip1.SetToolTip(button_Rev, MainForm.resMan.GetString("vorherigeSeite"));
            toolTip1.SetToolTip(button_RevBig, MainForm.resMan.GetString("vorherigeSeite"));

            AddToLog("Ensure file exists");
            // A file that is gone before the window could load it closes the window at once.
            if (!File.Exists(sourcePdfPath))
            {
                MessageBox.Show(this, MainForm.resMan.GetString("TheFileHasGone1") + sourcePdfPath
                                      + MainForm.resMan.GetString("TheFileHasGone2"), "PdfScanManager");
                AddToLog("File does not exist");
                progress.Close();
                progress.Dispose();
                Close();
                return;
            }

            // Fills the hidden numbering box with the numbers 1 to 9, one per line.
            for (int nr = 1; nr < 10; nr++)
                textBoxNr.Text += nr + Environment.NewLine;

            // The do-while(false) block runs exactly once, and each failure inside it leaves with
            // return.
            bool busy;
            do
            {
                busy = true;
                AddToLog("Check file is not in use");
                progress.SetUpperText(sourcePdfPath);
                progress.SetProgressText("waiting for read access on the file");
                Thread.Sleep(300);
                // lockCounter counts failed attempts at an exclusive open, with 1.5 s between
                // tries. The post-increment compare first sees 21 on the 22nd failure, so the wait
                // gives up after about 33 s.
                int lockCounter = 0;
                while (busy)
                {
                    if (progress.quit)
                    {
                        Close();
                        return;
                    }

                    try
                    {
                        // Opening with FileShare.None succeeds only when no other process holds
                        // the file open. Disposing the stream at once releases it again.
                        using (FileStream fs = File.Open(sourcePdfPath, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                        {
                            // busy is true here, so this sets it to false and ends the wait loop.
                            busy = !busy;
                        }
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(1500);
                        if (lockCounter++ > 20)
                        {
                            AddToLog("Failed to get read access on file " + sourcePdfPath);
                            AddToLog("Locked: " + lockCounter);
                            progress.Close();
                            Close();
                            return;
                        }
                        progress.SetProgressText("Waiting for read access on the file " + lockCounter + "/20 sec");
                    }
                }

                progress.SetProgressText("reading Metadata");
                AddToLog("Reading metadata");
                // PdfMetadata supplies the page count and each page's MediaRotation. The worker
                // copies the rotation into each PreviewBox.
                var md = new PdfMetadata(sourcePdfPath);

                // A PDF reported with no pages cannot be previewed, so the window closes.
                if (md.NumberOfPages == 0)
                {
                    MessageBox.Show(this, MainForm.resMan.GetString("pdf0pages") + Environment.NewLine + sourcePdfPath,
                        "PdfScanManager");
                    AddToLog("File hast 0 pages (according metadata retrieved by pdftk)");
                    progress.Close();
                    Close();
                    return;
                }

                progress.SetUpperText(Path.GetFileName(sourcePdfPath));
                progress.Refresh();

                // The worker receives the metadata and path together as one argument object.
                var param = new BackgrWorkerParams();
                param.md = md;
                param.path = sourcePdfPath;

                AddToLog("Starting background thread");
                backgroundWorkerPdfToImg.RunWorkerAsync(param);

                // When the setting is on, the whole filename starts selected, so typing replaces
                // it.
                if (PdfScanManager.Properties.Settings.Default.InitiallyMarkWholeFilename)
                    textBox_Filename.SelectAll();
            } while (false);
        }

        /// <summary>
        /// Puts the count from mf.PdfRemaining into the DocsToProcess resource format, followed by
        /// the current path. It is called again after a move changes sourcePdfPath.
        /// </summary>
        private void UpdateWindowTitle()
        {
            Text = string.Format(MainForm.resMan.GetString("DocsToProcess"), mf.PdfRemaining) + " " + sourcePdfPath;
        }

        /// <summary>
        /// Argument object handed to backgroundWorkerPdfToImg_DoWork.
        /// </summary>
        private class BackgrWorkerParams
        {
            public PdfMetadata md;
            public string path { get; set; }
        }

        /// <summary>
        /// Runs on the worker thread. Each page becomes a temporary TIFF named after the source
        /// file plus its 1-based page number, so page 3 of scan.pdf becomes scan.pdf3.tif in the
        /// temp folder. Every TIFF found is recorded in MainForm.tempFileDeleteList for deletion on
        /// close. Each PreviewBox is built on the window thread through uiContext.Send, which waits
        /// until the box is added, so pageList grows in page order.
        /// </summary>
        private void backgroundWorkerPdfToImg_DoWork(object sender, DoWorkEventArgs e)
        {
            var param = e.Argument as BackgrWorkerParams;

            AddToLog("Backgroundworker entered. Num:" + param.md.NumberOfPages + " Path: " + param.path);
            progress.SetProgressText("Convert");
            if (PdfScanManager.Properties.Settings.Default.PdfLib == "Ghostscript")
            {
                // Ghostscript renders every page in one run. The %d in the output name is replaced
                // by the page number, which gives the names the loop below looks for.
                var p = new Process();
                p.StartInfo.FileName = Application.StartupPath + "\\GS\\GSWIN32C.EXE";
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.UseShellExecute = false;
                progress.SetProgressText("Create previews....");
                p.StartInfo.Arguments = "-dNOPAUSE -q -r" + PdfScanManager.Properties.Settings.Default.PreviewDpi;
                p.StartInfo.Arguments += " -sDEVICE=" + PDF_GS_DEVICE;
                p.StartInfo.Arguments += " -dBATCH ";
                p.StartInfo.Arguments += " -dNumRenderingThreads=" + Environment.ProcessorCount;
                p.StartInfo.Arguments += " -sOutputFile=\"" + Path.GetTempPath() + Path.GetFileName(sourcePdfPath)
                    + "%d.tif\" ";
                // The PostScript passed with -c raises the virtual memory threshold before -f
                // starts reading the PDF.
                p.StartInfo.Arguments += " -c \"500000000 setvmthreshold\" -f";
                p.StartInfo.Arguments += " \"" + param.path + "\"";
                p.Start();
                // The priority is lowered after Start, because the process must exist before its
                // priority can be set.
                p.PriorityClass = ProcessPriorityClass.BelowNormal;

                try
                {
                    p.WaitForExit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Pdftk converting process crashed: " + ex.Message);
                    AddToLog("Pdftk converting process crashed: " + ex.Message);
                    uiContext.Send(delegate { Close(); }, null);
                    return;
                }

                // faults counts missing TIFFs over the whole document and is not reset for each
                // page. On the fourth missing file the window closes.
                int faults = 0;
                for (int p1 = 1; p1 <= param.md.NumberOfPages; p1++)
                {
                    if (progress.quit)
                    {
                        uiContext.Send(delegate { Close(); }, null);
                        return;
                    }

                    string tempPic = Path.GetTempPath() + Path.GetFileName(sourcePdfPath) + p1 + ".tif";

                    if (File.Exists(tempPic))
                    {
                        var fInfo = new FileInfo(tempPic);
                        MainForm.tempFileDeleteList.Add(tempPic);

                        // A TIFF of 200 bytes or less ends the loop, so no box is made for that
                        // page or any later one.
                        if (fInfo.Length <= 200)
                            break;

                        // Controls are made and added on the window's thread.
                        uiContext.Send(delegate
                        {
                            var box = new PreviewBox(this);
                            // Two separate Bitmaps are loaded. The first is shown as the
                            // thumbnail, and the second stays unrotated in originalImage so each
                            // rotation starts from a fresh copy.
                            box.pictureBox.Image = new Bitmap(tempPic);
                            box.originalImage = new Bitmap(tempPic);
                            box.index = p1 - 1;
                            box.originPageNumber = p1;
                            box.labelSeite.Text = p1.ToString();
                            box.pictureSwitched += PreviewBoxPictureChangedByClick;
                            box.pictureSelected += PreviewBoxPictureSelected;
                            box.setPreviewPicture(tempPic);
                            // Pages are indexed from 0 in pageList and the metadata, and from 1 in
                            // file names and labels.
                            box.initialRotation = param.md.Pages[p1 - 1].MediaRotation;

                            flowLayoutPanelSlides.Controls.Add(box);
                            pageList.Add(box);
                        }, null);
                    }
                    else
                    {
                        if (faults++ > 2)
                        {
                            uiContext.Send(delegate { Close(); }, null);
                            return;
                        }
                        MessageBox.Show("Datei " + tempPic + " nicht gefunden.\r\nErneuter Versuch....\r\nFile not found. Next try....", "PdfScanManager");
                        // Stepping the counter back makes the for loop try the same page again
                        // after the message box.
                        p1--;
                    }
                }
            }
            else
            {
                // pdftotif runs once per page, with -f and -l set to the same number. The one
                // Process object is started again with new arguments for each page.
                var pdftotif = new Process();
                pdftotif.StartInfo.FileName = Application.StartupPath + "\\pdftotif.exe";
                pdftotif.StartInfo.CreateNoWindow = true;
                pdftotif.StartInfo.UseShellExecute = false;

                int faults = 0;
                for (int p = 1; p <= param.md.NumberOfPages; p++)
                {
                    if (progress.quit)
                    {
                        uiContext.Send(delegate { Close(); }, null);
                        return;
                    }
                    progress.SetProgressText(
                        MainForm.resMan.GetString("Page") + " " + p.ToString());

                    Thread.Sleep(100);

                    pdftotif.StartInfo.Arguments = "-r " + PdfScanManager.Properties.Settings.Default.PreviewDpi +
                                               " -f " + p + " -l " + p + " " + "\"" + param.path + "\"" + " \"" +
                                               Path.GetTempPath() + Path.GetFileName(sourcePdfPath) + p + ".tif\"";
                    pdftotif.Start();
                    pdftotif.PriorityClass = ProcessPriorityClass.BelowNormal;
                    pdftotif.WaitForExit();
                    string tempPic = Path.GetTempPath() + Path.GetFileName(sourcePdfPath) + p + ".tif";
                    if (File.Exists(tempPic))
                    {
                        var fInfo = new FileInfo(tempPic);
                        MainForm.tempFileDeleteList.Add(tempPic);

                        // The size limit here is 2000 bytes. A smaller TIFF ends the loop, as the
                        // 200-byte check does in the Ghostscript branch.
                        if (fInfo.Length <= 2000)
                            break;
                        uiContext.Send(delegate
                        {
                            var box = new PreviewBox(this);

                            box.pictureBox.Image = new Bitmap(tempPic);
                            box.originalImage = new Bitmap(tempPic);


                            box.index = p - 1;
                            box.originPageNumber = p;
                            box.labelSeite.Text = p.ToString();
                            box.pictureSwitched += PreviewBoxPictureChangedByClick;
                            box.pictureSelected += PreviewBoxPictureSelected;
                            box.setPreviewPicture(tempPic);
                            box.initialRotation = param.md.Pages[p - 1].MediaRotation;
                            flowLayoutPanelSlides.Controls.Add(box);
                            pageList.Add(box);
                        }, null);
                    }
                    else
                    {
                        // The same page is tried again, as in the Ghostscript branch.
                        if (faults++ > 2)
                        {
                            uiContext.Send(delegate { Close(); }, null);
                            return;
                        }
                        MessageBox.Show("Datei " + tempPic + " nicht gefunden.\r\nErneuter Versuch....\r\nFile not found. Next try....", "PdfScanManager");
                        p--;
                    }
                }
            }
            // After all boxes are added, the highlight is placed on the page at actualPic.
            uiContext.Send(delegate { SetHighlightAllPreviewBoxes(); }, null);
        }

        /// <summary>
        /// The sender's ToString is parsed as the page index, so PreviewBox must return its index
        /// there. The big picture then shows that page.
        /// </summary>
        private void PreviewBoxPictureChangedByClick(object o, EventArgs e)
        {
            actualPic = int.Parse(o.ToString());
            LoadImageIntoPictureBox(actualPic);
        }

        /// <summary>
        /// Clears the activation of every preview, then marks the current page with
        /// SetBackground(true).
        /// </summary>
        private void PreviewBoxPictureSelected(object o, EventArgs e)
        {
            foreach (PreviewBox box in pageList.Items)
            {
                box.SetActivation(false);
            }
            pageList.Items[actualPic].SetBackground(true);
        }

        /// <summary>
        /// The preview at actualPic is the only one that ends with SetBackground(true).
        /// </summary>
        private void SetHighlightAllPreviewBoxes()
        {
            foreach (PreviewBox box in pageList.Items)
            {
                box.SetBackground(false);
            }

            pageList.Items[actualPic].SetBackground(true);
        }

        /// <summary>
        /// Runs on the window thread after the worker returns, including when it returned early.
        /// The folder lists are loaded first. The outcome is then checked in order: quit, no pages,
        /// worker exception. Only when all three pass is the first page shown and the form brought
        /// forward.
        /// </summary>
        private void backgroundWorkerPdfToImg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            FillHistoryLists();

            if (progress.quit)
            {
                Close();
                return;
            }
            progress.Refresh();

            if (pageList.Items.Count == 0)
            {
                MessageBox.Show(this, "No jpg found" + Environment.NewLine + sourcePdfPath +
                    Environment.NewLine + "Please consider reporting this problem to support@pdftools.example", "PdfScanManager");
                Close();
                return;
            }
            // A conversion that failed part way has not read every page.
            if (e.Error != null)
            {
                MessageBox.Show(this, "Error: \n" + e.Error.Message + Environment.NewLine + sourcePdfPath, "PdfScanManager");
                Close();
                return;
            }
            // LoadImageIntoPictureBox shows the page at actualPic.
            LoadImageIntoPictureBox(0);
            // Both common spellings of the extension are removed, so Scan_001.PDF becomes
            // Scan_001. A mixed spelling such as .Pdf stays in the name.
            textBox_Filename.Text = Path.GetFileName(sourcePdfPath).Replace(".pdf", "").Replace(".PDF", "");
            this.Show();
            this.BringToFront();
            Activate();
            progress.Close();

            // offer to remove folders from the lists that no longer exist
            for (int i = historyList.Count - 1; i >= 0; i--)
            {
                // The loop runs from the end so RemoveAt does not shift the items still to be
                // checked. For [A, B, C], removing C leaves A and B at their indexes.
                var s = historyList[i];
                if (!Directory.Exists(s))
                {
                    if (MessageBox.Show(this,
                                           s + Environment.NewLine + MainForm.resMan.GetString("RemoveNotExisitngFolder"),
                                           "PdfScanManager", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        historyList.RemoveAt(i);
                }
            }

            for (int i = favList.Count - 1; i >= 0; i--)
            {
                var s = favList[i];
                if (!Directory.Exists(s))
                {
                    if (MessageBox.Show(this,
                                           s + Environment.NewLine + MainForm.resMan.GetString("RemoveNotExisitngFolder"),
                                           "PdfScanManager", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        favList.RemoveAt(i);
                }
            }
            // Setting DataSource to null first forces the ListBox to rebind. Assigning the same
            // list instance again would not refresh the items. The list's position is refreshed
            // too: Mono selects the old one again, which a removal may have put past the end.
            listBoxHistory.DataSource = null;
            ((CurrencyManager)listBoxHistory.BindingContext[historyList]).Refresh();
            listBoxHistory.DataSource = historyList;
            listBoxHistory.Refresh();
            // Both lists are written back even when nothing was removed.
            writeHistoryListToXml();
            listBoxStartpoints.DataSource = null;
            ((CurrencyManager)listBoxStartpoints.BindingContext[favList]).Refresh();
            listBoxStartpoints.DataSource = favList;
            listBoxStartpoints.Refresh();
            writeStartpointsToXml();
            // Applies the date or alphabetical order of the selected tab, which rebinds that tab's
            // list box to a copy.
            SortFolderList();
            textBox_Filename.Select();
        }

        /// <summary>
        /// Builds the large view from the unrotated originalImage. It copies that image, rotates
        /// the copy by the page's displayedRotation through PdfMetadata.DegreesToRotation and shows
        /// a clone. The previous image is disposed only after the new one is assigned, so the
        /// control never holds a disposed image. When updateSmall is set, the preview box refreshes
        /// its thumbnail too.
        /// </summary>
        private void LoadImageIntoPictureBox(int i, bool updateSmall = false)
        {
            var originalImage = new Bitmap(pageList.Items[actualPic].originalImage);
            originalImage.RotateFlip(PdfMetadata.DegreesToRotation(pageList.Items[actualPic].displayedRotation));
            Image previousImage = pictureBox1.Image;
            pictureBox1.Image = (Image)originalImage.Clone();
            originalImage.Dispose();
            if (previousImage != null)
                previousImage.Dispose();
            if (updateSmall)
                pageList.Items[actualPic].updatePicture();

            if (pageList.Items[actualPic].skipPage)
            {
                // A page marked for removal gets a reddish cross (alpha 222 of 255) drawn with a
                // 50 px pen, from corner to corner 50 px inside. The end points come from the size
                // of the preview box's own image.
                using (var g = Graphics.FromImage(pictureBox1.Image))
                using (var myPen = new Pen(Color.FromArgb(222, 180, 80, 80), 50))
                {
                    g.DrawLine(myPen, 50, 50, pageList.Items[actualPic].pictureBox.Image.Width - 50,
                               pageList.Items[actualPic].pictureBox.Image.Height - 50);
                    g.DrawLine(myPen, 50, pageList.Items[actualPic].pictureBox.Image.Height - 50, pageList.Items[actualPic].pictureBox.Image.Width - 50, 50);
                }
            }
            pictureBox1.Refresh();
            //<< >> buttons
            if (actualPic == pageList.Items.Count - 1)
                buttonMoveToEnd.Enabled = button_FwdBig.Enabled =
                button_Fwd.Enabled = false;
            if (actualPic == 0)
                buttonMoveToBeginning.Enabled = button_RevBig.Enabled =
                button_Rev.Enabled = false;

            // The disabling checks above and the enabling checks here together set both button
            // groups. With 3 pages, actualPic 0 disables backward and enables forward, 2 does the
            // reverse, and 1 enables both. With a single page both groups stay disabled.
            if (actualPic < pageList.Items.Count - 1)
                buttonMoveToEnd.Enabled = button_FwdBig.Enabled = button_Fwd.Enabled = true;
            if (actualPic > 0)
                buttonMoveToBeginning.Enabled = button_RevBig.Enabled = button_Rev.Enabled = true;

            labelSeiten.Text = MainForm.resMan.GetString("Page") + " " + (actualPic + 1) + " / " + pageList.Items.Count;
            // Setting Checked raises checkBox_SeiteLoeschen_CheckedChanged only when the value
            // changes. That handler writes the same skipPage back and loads the page once more.
            checkBox_SeiteLoeschen.Checked = pageList.Items[actualPic].skipPage;

            SetHighlightAllPreviewBoxes();
        }

        /// <summary>
        /// Appends the entries of ordnerListe.xml and favListe.xml to the in-memory lists and binds
        /// them. It appends, so it runs once, from the completion handler. The files are written
        /// from List&lt;string&gt; but read as string[]; XmlSerializer uses the same ArrayOfString
        /// form for both. A read error is shown and leaves that list unchanged, and the reader is
        /// closed in every case.
        /// </summary>
        private void FillHistoryLists()
        {
            var serializer = new XmlSerializer(typeof(string[]));
            StreamReader reader = null;

            // History
            if (File.Exists(MainForm.AppLocalDataPath + "\\ordnerListe.xml"))
            {
                try
                {
                    reader = new StreamReader(MainForm.AppLocalDataPath + "\\ordnerListe.xml");
                    historyList.AddRange((string[])serializer.Deserialize(reader));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Exception:" + ex, "PdfScanManager");
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }
            }
            listBoxHistory.DataSource = historyList;

            // Startpunkte
            if (File.Exists(MainForm.AppLocalDataPath + "\\favListe.xml"))
            {
                try
                {
                    reader = new StreamReader(MainForm.AppLocalDataPath + "\\favListe.xml");
                    favList.AddRange((string[])serializer.Deserialize(reader));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Exception:" + ex, "PdfScanManager");
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }
            }
            listBoxStartpoints.DataSource = favList;
        }

        /// <summary>
        /// Asks for any target path in the save dialog, prefilled with the typed name. It moves the
        /// file there and remembers the folder in the history.
        /// </summary>
        private void button_Click_VerschAnderOrdner(object sender, EventArgs e)
        {
            if (!CheckNotAllPagesSkipped())
                return;

            saveFileDialog1.FileName = textBox_Filename.Text;
            if (DialogResult.OK == saveFileDialog1.ShowDialog(this))
            {
                RenameTransformMove(saveFileDialog1.FileName, Action.Default);
                addFolderToHistory(Path.GetDirectoryName(saveFileDialog1.FileName));
            }
        }

        /// <summary>
        /// List.Find returns null when no page is kept, which also covers an empty page list. The
        /// user is told, and the action stops.
        /// </summary>
        private bool CheckNotAllPagesSkipped()
        {
            if (pageList.Items.Find(i => !i.skipPage) == null)
            {
                MessageBox.Show(this, MainForm.resMan.GetString("PdfShouldHavePages"), "PdfScanManager");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves actualPic first, because LoadImageIntoPictureBox shows the page at actualPic. The
        /// button's enabled state keeps the index in range.
        /// </summary>
        private void button_Fwd_Click(object sender, EventArgs e)
        {
            LoadImageIntoPictureBox(++actualPic);
        }

        private void button_Rev_Click(object sender, EventArgs e)
        {
            LoadImageIntoPictureBox(--actualPic);
        }

        /// <summary>
        /// Renames the file in its own folder. The name check ignores case, so for scan.pdf a typed
        /// "Scan" counts as unchanged and only the message appears.
        /// </summary>
        private void button_RenameClose_Click(object sender, EventArgs e)
        {
            if (!CheckNotAllPagesSkipped())
                return;

            if (Path.GetFileName(sourcePdfPath).ToLower().Equals((textBox_Filename.Text + ".pdf").ToLower()))
            {
                MessageBox.Show(this, MainForm.resMan.GetString("NameNotChanged"), "PdfScanManager");
                return;
            }
            RenameTransformMove(Path.Combine(Path.GetDirectoryName(sourcePdfPath), textBox_Filename.Text + ".pdf"), Action.Default);
        }

        /// <summary>
        /// Adds a folder only when the exact string, compared with case, is not yet present. It
        /// then rebinds the list box and saves the list file.
        /// </summary>
        private void addFolderToHistory(string path)
        {
            if (!historyList.Contains(path))
            {
                historyList.Add(path);
                listBoxHistory.DataSource = null;
                listBoxHistory.DataSource = historyList;
                writeHistoryListToXml();
            }
        }

        private void addFolderToStartpoints(string path)
        {
            if (!favList.Contains(path))
            {
                favList.Add(path);
                listBoxStartpoints.DataSource = null;
                listBoxStartpoints.DataSource = favList;
                writeStartpointsToXml();
            }
        }

        /// <summary>
        /// FileMode.Create replaces the previous file completely with the current list.
        /// </summary>
        private void writeHistoryListToXml()
        {
            var ser = new XmlSerializer(typeof(List<string>));
            var fs = new FileStream(MainForm.AppLocalDataPath + "\\ordnerListe.xml", FileMode.Create);
            ser.Serialize(fs, historyList);
            fs.Close();
        }

        private void writeStartpointsToXml()
        {
            var ser = new XmlSerializer(typeof(List<string>));
            var fs = new FileStream(MainForm.AppLocalDataPath + "\\favListe.xml", FileMode.Create);
            ser.Serialize(fs, favList);
            fs.Close();
        }

        /// <summary>
        /// Removes the selected folder from the list of the open tab. Remove takes the first equal
        /// string, and the list is rebound and saved.
        /// </summary>
        private void button_LöschOrdnAusListe_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPageHistory)
            {
                if (listBoxHistory.SelectedIndex == -1)
                    return;

                historyList.Remove((string)listBoxHistory.SelectedItem);
                listBoxHistory.DataSource = null;
                ((CurrencyManager)listBoxHistory.BindingContext[historyList]).Refresh();
                listBoxHistory.DataSource = historyList;
                writeHistoryListToXml();
            }
            else
            {
                if (listBoxStartpoints.SelectedIndex == -1)
                    return;

                favList.Remove((string)listBoxStartpoints.SelectedItem);
                listBoxStartpoints.DataSource = null;
                ((CurrencyManager)listBoxStartpoints.BindingContext[favList]).Refresh();
                listBoxStartpoints.DataSource = favList;
                writeStartpointsToXml();
            }
        }

        /// <summary>
        /// Adds a folder picked in the folder dialog to the list of the open tab.
        /// </summary>
        private void button_OrdnZuListeHinzuf_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog(this) != DialogResult.OK)
                return;

            if (tabControl1.SelectedTab == tabPageHistory)
                addFolderToHistory(folderBrowserDialog1.SelectedPath);
            else
                addFolderToStartpoints(folderBrowserDialog1.SelectedPath);
        }

        /// <summary>
        /// Keeps the file in its folder under the typed name and continues with the mail branch of
        /// RenameTransformMove.
        /// </summary>
        private void button_Email_Click(object sender, EventArgs e)
        {
            if (!CheckNotAllPagesSkipped())
                return;

            string destination = Path.Combine(Path.GetDirectoryName(sourcePdfPath),
              textBox_Filename.Text + ".pdf");
            RenameTransformMove(destination, Action.Mail);
        }

        /// <summary>
        /// Filenames read from the history file by the constructor. The field is never null,
        /// because the constructor assigns at least a one-element array.
        /// </summary>
        private string[] historyFileNames;

        /// <summary>
        /// Writes the edited document to destination and then performs the action. In order it
        /// checks the name, records it for autocomplete, confirms an overwrite, backs up the source
        /// if set, rewrites with pdftk, removes the source, copies the result to destination,
        /// updates sourcePdfPath, optionally converts to PDF/A, then handles mail, clipboard, drag
        /// or the finish choice. Failures in the rewrite, delete or copy steps show a message and
        /// return before sourcePdfPath changes.
        /// </summary>
        private void RenameTransformMove(string destination, Action action)
        {
            // splitFrom 0 and splitTo equal to the page count mean "whole document".
            // RewritePdfPages treats exactly these values as no split, so both fields are reset on
            // every call except a split, whose range CreateSplittedDocument has just set.
            if (action != Action.Split)
            {
                splitFrom = 0;
                splitTo = pageList.Items.Count;
            }
            bool validFilename = false; // Check if string is valid for filepath
            try
            {
                // The FileInfo constructor throws for an empty name, invalid characters or an
                // over-long path, and this check only uses it for that.
                new FileInfo(destination);
                validFilename = true;
            }
            catch (ArgumentException) { }
            catch (PathTooLongException) { }
            catch (NotSupportedException) { }

            if (!validFilename)
            {
                MessageBox.Show(this, "Invalid target filename!", "PdfScanManager");
                return;
            }

            // Only names missing from the list read at start are appended to the history file, so
            // the autocomplete source grows with new names.
            if (!historyFileNames.Contains(textBox_Filename.Text))
                File.AppendAllText(MainForm.HISTORY_FILE, textBox_Filename.Text + Environment.NewLine, Encoding.UTF8);

            // The overwrite question is skipped when the destination is the source itself,
            // compared without case.
            if (!sourcePdfPath.ToUpper().Equals(destination.ToUpper()))
            {
                if (File.Exists(destination))
                {
                    if (DialogResult.Yes != MessageBox.Show(this, MainForm.resMan.GetString("overwrite1") + Environment.NewLine
                                                                  + destination + "\r\n "
                                                                  + MainForm.resMan.GetString("overwrite2"), "PdfScanManager", MessageBoxButtons.YesNo))
                        return;
                }
            }

            // The backup goes into the source folder under the configured prefix. It is taken
            // before rewriting, so it holds the unmodified pages. An older backup of the same
            // name is overwritten.
            if (PdfScanManager.Properties.Settings.Default.KeepOriginalPdf)
            {
                File.Copy(sourcePdfPath, Path.Combine(Path.GetDirectoryName(sourcePdfPath),
                    PdfScanManager.Properties.Settings.Default.BackupFilePrefix + Path.GetFileName(sourcePdfPath)), true);
                AddToLog("Backup: " + sourcePdfPath + " to " + Path.GetDirectoryName(sourcePdfPath) + @"\" +
                    PdfScanManager.Properties.Settings.Default.BackupFilePrefix + Path.GetFileName(sourcePdfPath));
            }

            string tempPdfPath;
            try
            {
                // modified is false when nothing changed. tempPdfPath is then the source itself,
                // and no new file exists.
                bool modified = RewritePdfPages(out tempPdfPath);
                if (modified)
                    mf.reopenLastFile = destination;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: \n" + ex.Message, "PdfScanManager");
                AddToLog("Catch clause in  " + callStack.GetFileLineNumber());
                return;
            }

            // A null path also ends the action with a message before any file is deleted.
            if (tempPdfPath == null)
            {
                MessageBox.Show(this, "Error while transforming PDF", "PdfScanManager");
                return;
            }

            //delete original pdf (but not if alternative writing option "SplitFile" is set
            try
            {
                if (action != Action.Split)
                {
                    // For an unchanged document tempPdfPath equals the source, so the source is
                    // kept here and moved by the copy below. For a split the source always stays.
                    if (sourcePdfPath != tempPdfPath)
                    {
                        File.Delete(sourcePdfPath);
                        AddToLog("Deleted_ " + sourcePdfPath);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: \n" + ex.Message, "PdfScanManager");
                AddToLog("Catch clause in  " + callStack.GetFileLineNumber());
                return;
            }

            try
            {
                // Take an unchanged file renamed from scan.pdf to Invoice.pdf: tempPdfPath is
                // scan.pdf, so it is copied to Invoice.pdf and then deleted. A rewritten file goes
                // from its PSM_ name to the destination the same way. When the two paths match
                // apart from case, nothing is copied.
                if (tempPdfPath.ToLower() != destination.ToLower())
                {
                    File.Copy(tempPdfPath, destination, true);
                    try
                    {
                        File.Delete(tempPdfPath);
                        AddToLog("Deleted tempPdfPath " + tempPdfPath);
                    }
                    catch
                    {
                        AddToLog("Catch clause in  " + callStack.GetFileLineNumber());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: \n" + ex.Message, "PdfScanManager");
                AddToLog("Catch clause in  " + callStack.GetFileLineNumber());
                return;
            }
            if (action != Action.DragNDrop)
                new InfoBubble("PDF saved as " + destination, 2000);

            // A split ends here, so sourcePdfPath and the window keep pointing at the unsplit
            // document.
            if (action == Action.Split)
                return;

            AddToLog(action + ":\"" + sourcePdfPath + "\" >> \"" + destination);
            // From here on the window works on the moved file.
            sourcePdfPath = destination;
            AddToLog("Destination is now the new SourcePdfPath: " + destination);

            toolTip1.SetToolTip(textBox_Filename, sourcePdfPath);
            toolTip1.SetToolTip(buttonDel, MainForm.resMan.GetString("löschenDerDatei") + sourcePdfPath);

            Cursor = Cursors.WaitCursor;

            // GeneratePdfA rewrites the saved file. It is moved to a fresh temp name, and
            // Ghostscript writes the PDF/A version back to sourcePdfPath.
            if (PdfScanManager.Properties.Settings.Default.GeneratePdfA)
            {
                AddToLog("Going to write it as PDF-A");

                var ib = new InfoBubble("Writing document as PDF-A", -1);
                // GetTempFileName creates an empty file. It is deleted first because File.Move
                // refuses an existing target.
                string tempSourceFilename = Path.GetTempFileName();
                File.Delete(tempSourceFilename);
                File.Move(sourcePdfPath, tempSourceFilename);

                CreatePDFAFile(tempSourceFilename, sourcePdfPath);
                ib.Close();
            }

            Cursor = Cursors.Default;

            UpdateWindowTitle();

            // Mail branch. After Outlook shows the message, the thread waits 2 s with a wait
            // cursor and then applies the delete and close settings. Keep-open together with
            // delete asks first. Delete with finish choice 0 or 2 also asks, and delete with any
            // other choice deletes without asking. Without delete, keep-open returns and
            // close-after-mail closes; otherwise the finish choice below decides.
            if (action == Action.Mail)
            {
                AddToLog("Going to mail " + destination);
                SendMail(destination);
                Cursor = Cursors.WaitCursor;
                Thread.Sleep(2000);
                Cursor = Cursors.Default;
                if (PdfScanManager.Properties.Settings.Default.AfterMailKeepOpen
                    && PdfScanManager.Properties.Settings.Default.DeleteAfterMail)
                {
                    if (MessageBox.Show(this,
                                        MainForm.resMan.GetString("MailDeleteProblem1"), "PdfScanManager", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        File.Delete(destination);
                        Close();
                        mf.reopenLastFile = "";
                        return;
                    }
                }
                else
                    if (PdfScanManager.Properties.Settings.Default.DeleteAfterMail &&
                    (comboBoxUserFinishWish.SelectedIndex == 2 || comboBoxUserFinishWish.SelectedIndex == 0))
                {
                    if (MessageBox.Show(this,
                                            MainForm.resMan.GetString("MailDeleteProblem2"), "PdfScanManager", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        File.Delete(destination);
                        Close();
                        mf.reopenLastFile = "";
                        return;
                    }
                }
                else
                    if (PdfScanManager.Properties.Settings.Default.DeleteAfterMail)
                {
                    AddToLog("DeleteAftermail " + destination);
                    File.Delete(destination);
                    mf.reopenLastFile = "";
                    Close();
                    return;
                }

                if (PdfScanManager.Properties.Settings.Default.AfterMailKeepOpen)
                {
                    AddToLog("After mail keep open set ");
                    // The window closes only when the PDF was rewritten, which set
                    // mf.reopenLastFile.
                    if (mf.reopenLastFile != "")
                        Close();
                    return;
                }

                if (PdfScanManager.Properties.Settings.Default.CloseAfterMailChecked)
                {
                    AddToLog("Close After mail is set  ...closing");
                    Close();
                    mf.reopenLastFile = "";
                    return;
                }
            }

            if (action == Action.Clipboard)
            {
                // The clipboard receives the file as a file-drop list, so it can be pasted as a
                // file.
                Clipboard.SetFileDropList(new StringCollection { sourcePdfPath });
                // The delete question is only asked when DeleteAfterClpboard is set. OK deletes
                // the file and closes the window.
                if (PdfScanManager.Properties.Settings.Default.DeleteAfterClpboard &&
                    (DialogResult.OK == MessageBox.Show(this,
                                               MainForm.resMan.GetString("DeleteAfterClipboard"),
                                               "PdfScanManager", MessageBoxButtons.OKCancel)))
                {
                    File.Delete(sourcePdfPath);
                    Close();
                }
            }

            if (action == Action.DragNDrop)
            {
                string[] fileNameArray = { sourcePdfPath };
                var dataObj = new DataObject(DataFormats.FileDrop, fileNameArray);
                // DoDragDrop blocks until the drag ends, so the code after it runs once the drop
                // is done or cancelled.
                pictureBoxDragNDrop.DoDragDrop(dataObj, DragDropEffects.Copy);
            }

            // Clipboard and drag leave the window open unless the PDF was rewritten.
            if (action == Action.Clipboard || action == Action.DragNDrop)
            {
                if (mf.reopenLastFile != "")
                    Close();
                AddToLog("End of function reached. Action:" + action);
                return;
            }

            // For finish choice 0 the user is asked whether to keep the window open, and yes keeps
            // it unless the PDF was rewritten. Choice 1 always closes, and choice 2 keeps the
            // window open unless the PDF was rewritten. Closing through 0 or 1 clears
            // mf.reopenLastFile first.
            switch (comboBoxUserFinishWish.SelectedIndex)
            {
                case 0:
                    if (DialogResult.Yes ==
                        MessageBox.Show(this, MainForm.resMan.GetString("keepOpenQuestion"),
                                        "PdfScanManager", MessageBoxButtons.YesNo))
                    {
                        AddToLog("End of function reached. Case 0 & keep open");
                        if (mf.reopenLastFile != "")
                        {
                            AddToLog("Closing cause reopenLastFile was modified");
                            Close();
                        }
                        return;
                    }
                    mf.reopenLastFile = "";

                    AddToLog("At end of function reached. Case 0. Closing");
                    Close();
                    return;

                case 1:
                    AddToLog("End of function reached. Case 1 ");
                    mf.reopenLastFile = "";
                    Close();
                    return;

                case 2:
                    if (mf.reopenLastFile != "")
                        Close();
                    AddToLog("End of function reached. Case 2");
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Builds and runs a pdftk cat command that writes the kept pages, in the current order,
        /// with their final rotation and optional password, to a new file next to the source. It
        /// returns false without running pdftk when the order is unchanged, no page is skipped or
        /// rotated and the range is the whole document; tempTarget is then the source path. A
        /// non-zero pdftk exit code is logged and thrown.
        /// </summary>
        private bool RewritePdfPages(out string tempTarget)
        {
            Random rand = new Random();

            var param = new StringBuilder();

            // Wenn Seiten nicht wie im Original angeordnet wurden. "unsorted=true"
            bool unsorted = false;
            // Any page whose source number differs from its position marks the order as changed.
            // For pages [1, 3, 2], the second position already differs.
            int i = 1;
            foreach (var page in pageList.Items)
            {
                if (page.originPageNumber != i++)
                    unsorted = true;
            }
            AddToLog("Rewrite from " + sourcePdfPath + " / unsorted: " + unsorted);

            if (!unsorted && pageList.Items.Find(box => box.skipPage) == null
                && pageList.Items.Find(box => box.displayedRotation != 0) == null && splitFrom == 0 && splitTo == pageList.Items.Count)
            {
                AddToLog("No change in document, so we dont transform");
                tempTarget = sourcePdfPath;
                return false;
            }

            param.Append("\"" + sourcePdfPath + "\" cat");

            // The temporary output sits in the source folder under PSM_ plus a random non-negative
            // number, with no extension.
            tempTarget = Path.GetDirectoryName(sourcePdfPath) + "\\PSM_" + rand.Next();

            int pageNo = 0;
            foreach (var page in pageList.Items)
            {
                // pageNo is the position in the current order, counted from 1. For splitFrom 2 and
                // splitTo 3 on five pages, positions 2 and 3 are written. With the defaults 0 and
                // the page count, every position passes.
                pageNo++;
                if (pageNo < splitFrom)
                    continue;
                if (pageNo > splitTo)
                    break;

                if (!page.skipPage)
                {
                    // The page is addressed by its number in the source file, so a moved page
                    // still takes its own content. pdftk's rotation word follows directly, as in
                    // 3east.
                    param.Append(" " + page.originPageNumber);
                    // The final angle adds the user's turn to the page's own rotation and wraps
                    // once: 270 + 180 = 450 becomes 90, written as east. A sum that is not 0, 90,
                    // 180 or 270 after that gets no rotation word.
                    int rotation = page.displayedRotation + page.initialRotation;

                    if (rotation >= 360) rotation = rotation - 360;

                    switch (rotation)
                    {
                        case 0: param.Append("north"); break;
                        case 90: param.Append("east"); break;
                        case 180: param.Append("south"); break;
                        case 270: param.Append("west"); break;
                    }
                }
            }

            string passwordParam = "";
            // Double quotes inside the password are escaped with a backslash so the quoted user_pw
            // argument stays one token on the command line. pdftk takes it after the output file.
            if (textBoxCrypt.Text != "")
                passwordParam = " user_pw \"" + textBoxCrypt.Text.Replace("\"", "\\\"") + "\"";
            param.Append(" output \"" + tempTarget + "\"");
            param.Append(passwordParam);
            // The log line shows the password as *** by replacing the exact parameter text.
            string loggedParam = passwordParam == "" ? param.ToString() : param.ToString().Replace(passwordParam, " user_pw ***");
            var pdftk = new Process();
            pdftk.StartInfo.FileName = Application.StartupPath + "\\pdftk.exe";
            pdftk.StartInfo.CreateNoWindow = true;
            pdftk.StartInfo.UseShellExecute = false;
            pdftk.StartInfo.Arguments = param.ToString();
            pdftk.Start();
            pdftk.PriorityClass = ProcessPriorityClass.BelowNormal;
            pdftk.WaitForExit();
            // Only exit code 0 counts as success. The caller catches the exception and shows its
            // message.
            if (pdftk.ExitCode == 0)
            {
                AddToLog("Rewritten PDF: " + loggedParam);
                return true;
            }
            AddToLog("Failed to rewrite PDF: " + loggedParam + " Error: " + pdftk.ExitCode);
            throw new Exception("Failed to rewrite PDF - Error: " + pdftk.ExitCode);
        }

        /// <summary>
        /// Opens a new Outlook mail with the file attached. Returns true when Outlook failed.
        /// </summary>
        private bool SendMail(string file)
        {
            try
            {
                // Creates an Outlook application object through COM interop and builds a mail
                // whose subject and attachment name are the typed name plus .pdf. The mail is
                // displayed for the user to finish, and any COM error is shown with its full text.
                Outlook.Application app = new Outlook.ApplicationClass();
                var item = (Outlook.MailItem)app.CreateItem(Outlook.OlItemType.olMailItem);
                item.Subject = textBox_Filename.Text + ".pdf";
                item.BodyFormat = Outlook.OlBodyFormat.olFormatHTML;
                item.Attachments.Add(file, Outlook.OlAttachmentType.olEmbeddeditem, 1, textBox_Filename.Text + ".pdf");
                item.Display(ActiveControl);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Outlook-Problem:\r\n" + ex, "PdfScanManager");
                return true;
            }
            AddToLog("mail:\"" + textBox_Filename.Text + ".pdf\"");
            return false;
        }

        /// <summary>
        /// Converts inName to PDF/A at outName with Ghostscript's pdfwrite device, in grey when
        /// pdfAColorConversionGray is set. On a non-zero exit code the input is moved back to
        /// outName, which restores the file RenameTransformMove moved away.
        /// </summary>
        private void CreatePDFAFile(string inName, string outName)
        {
            var gs = new Process();
            gs.StartInfo.FileName = Application.StartupPath + "\\GS\\GSWIN32C.EXE";
            gs.StartInfo.CreateNoWindow = true;
            gs.StartInfo.UseShellExecute = false;

            gs.StartInfo.Arguments += " -dNumRenderingThreads=" + Environment.ProcessorCount;

            if (PdfScanManager.Properties.Settings.Default.pdfAColorConversionGray)
                gs.StartInfo.Arguments += " -sColorConversionStrategy=Gray -dProcessColorModel=/DeviceGray";

            gs.StartInfo.Arguments += " -dPDFA  -sDEVICE=pdfwrite";
            // -o sets the output file and also implies batch mode without pauses.
            gs.StartInfo.Arguments += " -o \"" + outName + "\"";
            gs.StartInfo.Arguments += " -dBandBufferSpace=500000000 ";
            gs.StartInfo.Arguments += " -c \"500000000 setvmthreshold\" -f";
            gs.StartInfo.Arguments += "\"" + inName + "\"";

            AddToLog("p.StartInfo.Arguments: " + gs.StartInfo.Arguments);
            gs.Start();
            gs.WaitForExit();
            AddToLog("GS exit code: " + gs.ExitCode);
            if (gs.ExitCode != 0)
            {
                File.Move(inName, outName);
                MessageBox.Show("Error while converting to PDF-A. Original file restored: " + outName);
            }
        }

        /// <summary>
        /// Moves the file into a listed folder. On the start-point tab the folder dialog opens at
        /// the selected start point, and the chosen folder joins the history. On the history tab
        /// the selected folder is used directly. No selection gives an empty string, which fails
        /// the Directory.Exists check and shows a message.
        /// </summary>
        private void buttonVerschOrdnerListe_Click(object sender, EventArgs e)
        {
            if (!CheckNotAllPagesSkipped())
                return;

            string destFolder;
            // temp change default folder
            if (tabControl1.SelectedTab == tabPageStartpoints)
            {
                folderBrowserDialog1.SelectedPath = Convert.ToString(listBoxStartpoints.SelectedItem);
                if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    destFolder = folderBrowserDialog1.SelectedPath;
                    addFolderToHistory(folderBrowserDialog1.SelectedPath);
                }
                else
                    return;
            }
            else
                destFolder = Convert.ToString(listBoxHistory.SelectedItem);

            if (!Directory.Exists(destFolder))
            {
                MessageBox.Show(this, MainForm.resMan.GetString("folderNotFound1") + " "
                                      + destFolder + " " + MainForm.resMan.GetString("folderNotFound2"), "PdfScanManager");
                return;
            }
            string destination = Path.Combine(destFolder, textBox_Filename.Text + ".pdf");
            RenameTransformMove(destination, Action.Default);
        }

        /// <summary>
        /// Opens the current file with the shell's default program for PDFs.
        /// </summary>
        private void button_openPdf_Click(object sender, EventArgs e)
        {
            Process.Start(sourcePdfPath);
        }

        /// <summary>
        /// Opens the selected folder of the open tab in the shell. With no selection the call
        /// throws inside the try, and the error is reported.
        /// </summary>
        private void buttonOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedTab == tabPageHistory)
                    Process.Start(listBoxHistory.SelectedItem.ToString());
                else
                    Process.Start(listBoxStartpoints.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, MainForm.resMan.GetString("couldntOpenFolder") + ex.Message, "PdfScanManager");
            }
        }

        /// <summary>
        /// Each tab keeps its own sort flag. Switching tabs shows that flag and sets the up and
        /// down buttons to match.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPageHistory)
            {
                checkBoxSortByDate.Checked = HistorySortedByDate;
                buttonUp.Enabled = buttonDown.Enabled = HistorySortedByDate;
            }
            else
            {
                checkBoxSortByDate.Checked = StartpointsSortedByDate;
                buttonUp.Enabled = buttonDown.Enabled = StartpointsSortedByDate;
            }
        }

        /// <summary>
        /// When zoomed, draws the part of the full-size image around the clicked point at 1:1 over
        /// the box. For an image 2480 px wide, a 750 px box and a click at 50 %, cropX = 1240 - 375
        /// = 865. A click at 95 % gives 2356 - 375 = 1981, which is clamped to 2480 - 750 = 1730 so
        /// the crop stays inside the image.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            var cropX = x * (pictureBox1.Image.Width) / 100 - pictureBox1.Width / 2;
            var cropY = y * (pictureBox1.Image.Height) / 100 - pictureBox1.Height / 2;

            if (cropX < 0) cropX = 0;
            if (cropY < 0) cropY = 0;
            if (cropX > pictureBox1.Image.Width - pictureBox1.Width)
                cropX = pictureBox1.Image.Width - pictureBox1.Width;
            if (cropY > pictureBox1.Image.Height - pictureBox1.Height)
                cropY = pictureBox1.Image.Height - pictureBox1.Height;

            if (pageList.Items[actualPic].skipPage)
            {
                zoomed = false;
                return; //no zoom in case page is about to be deleted
            }

            if (zoomed)
            {
                e.Graphics.DrawImage(pictureBox1.Image, new Rectangle(0, 0, pictureBox1.Width, pictureBox1.Height), new Rectangle(cropX, cropY, pictureBox1.Width, pictureBox1.Height), GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// After a confirmation, prints through the shell's print verb for PDFs. It then polls
        /// every 500 ms until the started process exits, holding the window thread meanwhile.
        /// </summary>
        private void button_printPdf_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes ==
                MessageBox.Show(this, MainForm.resMan.GetString("printConf"), "PdfScanManager",
                                MessageBoxButtons.YesNo))
                try
                {
                    Cursor = Cursors.WaitCursor;

                    var process = new Process();
                    process.StartInfo.CreateNoWindow = false;
                    process.StartInfo.Verb = "print";
                    process.StartInfo.FileName = sourcePdfPath;
                    process.Start();
                    while (process.HasExited == false)
                    {
                        Thread.Sleep(500);
                    }
                    process.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Error: \n" + ex.Message, "PdfScanManager");
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
        }

        /// <summary>
        /// Saves the window state and both sort flags, frees the page images and the form, deletes
        /// every recorded temporary TIFF and clears the shared list. A file that cannot be deleted
        /// is logged and skipped. The finish choice is saved last, with a second Save.
        /// </summary>
        private void PdfWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.IsMaximized = this.WindowState == FormWindowState.Maximized;
            // A zero width or height is not stored, so the next window does not open with an empty
            // size.
            if (Size.Height > 0)
                if (Size.Width > 0)
                    Settings.Default.WindowSize = Size;
            Settings.Default.WindowLoc = this.Location;
            Settings.Default.SplitterDistance = this.splitContainer1.SplitterDistance;
            Settings.Default.SortHistoryByDate = HistorySortedByDate;
            Settings.Default.SortStartpointsByDate = StartpointsSortedByDate;

            Settings.Default.Save();

            // The page images go first: disposing the form disposes the picture boxes, which
            // drops their images.
            foreach (var page in pageList.Items)
            {
                page.originalImage.Dispose();
                page.pictureBox.Image.Dispose();
                page.Dispose();
            }

            Dispose();

            foreach (var s in MainForm.tempFileDeleteList)
            {
                try
                {
                    File.Delete(s);
                }
                catch (Exception ex)
                {
                    AddToLog("Failed to delete temp file " + ex.Message);
                }
            }
            MainForm.tempFileDeleteList.Clear();

            Settings.Default.SelectedItemInUserFinishWishSelector = comboBoxUserFinishWish.SelectedIndex;
            Settings.Default.Save();
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before the focused control. F1 and Escape focus
        /// the filename, F2 to F5 run the four filing actions and F9 to F12 the keyword buttons.
        /// The other shortcuts come from settings: the key name is parsed into Keys and the
        /// modifiers are compared as text, such as "Control", or "None" for no modifier. The
        /// page-delete, date and next-page shortcuts return after acting, and previous-page returns
        /// when it moves.
        /// </summary>
        private void PdfWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1 || e.KeyCode == Keys.Escape)
            {
                textBox_Filename.Select();
                if (PdfScanManager.Properties.Settings.Default.InitiallyMarkWholeFilename)
                    textBox_Filename.SelectAll();
            }
            if (e.KeyCode == Keys.F2)
                button_RenameClose_Click(new object(), new EventArgs());
            if (e.KeyCode == Keys.F3)
                button_Email_Click(new object(), new EventArgs());
            if (e.KeyCode == Keys.F4)
                button_Click_VerschAnderOrdner(new object(), new EventArgs());
            if (e.KeyCode == Keys.F5)
                buttonVerschOrdnerListe_Click(new object(), new EventArgs());
            if (e.KeyCode == Keys.F9)
                buttonAddSchlagwort_Click(buttonGenerateKeyword, EventArgs.Empty);
            if (e.KeyCode == Keys.F10)
                buttonInsertAtFront_Click(buttonInsertAtFront, EventArgs.Empty);
            if (e.KeyCode == Keys.F11)
                buttonInsertAtCursor_Click(buttonInsertAtCursor, EventArgs.Empty);
            if (e.KeyCode == Keys.F12)
                buttonInsertAtEnd_Click(buttonInsertAtEnd, EventArgs.Empty);
            if (e.KeyCode ==  //Delete page
              (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyDeletePage) &&
               e.Modifiers.ToString() ==
               Properties.Settings.Default.ModifierDeletePage)
            {
                // Toggling the box goes through checkBox_SeiteLoeschen_CheckedChanged, which sets
                // skipPage and redraws the page.
                checkBox_SeiteLoeschen.Checked = !checkBox_SeiteLoeschen.Checked;
                return;
            }
            if (e.KeyCode == //PrevPage
              (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyPrevPage) &&
               e.Modifiers.ToString() ==
               Properties.Settings.Default.ModifierPrevPage)
                if (actualPic > 0)
                {
                    LoadImageIntoPictureBox(--actualPic);
                    return;
                }
            if (e.KeyCode == //InsertDate
              (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyInsertDate) &&
               e.Modifiers.ToString() ==
               Properties.Settings.Default.ModifierInsertDate)
            {
                // The date in KeywordDateFormat is appended (with an optional space), pasted over
                // the selection, put in front (with an optional space) or used as the whole name.
                switch ((InsertDateType)Enum.Parse(typeof(InsertDateType), Properties.Settings.Default.TypeInsertDate))
                {
                    case InsertDateType.AppendAtEnd:
                        if (Properties.Settings.Default.AppendSpaceAtKeyword == true)
                            textBox_Filename.Text += " ";
                        textBox_Filename.Text += DateTime.Now.ToString(Properties.Settings.Default.KeywordDateFormat);
                        break;

                    case InsertDateType.InsertAtCursor:
                        textBox_Filename.Paste(DateTime.Now.ToString(Properties.Settings.Default.KeywordDateFormat));
                        break;

                    case InsertDateType.PrecedAtFront:
                        textBox_Filename.Text = DateTime.Now.ToString(Properties.Settings.Default.KeywordDateFormat)
                            + (Properties.Settings.Default.AppendSpaceAtKeyword == true ? " " : "")
                            + textBox_Filename.Text;
                        break;

                    case InsertDateType.ReplaceAll:
                        textBox_Filename.Text = DateTime.Now.ToString(Properties.Settings.Default.KeywordDateFormat);
                        break;
                }
                return;
            }

            if (e.KeyCode == //NextPage
              (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyNextPage) &&
               e.Modifiers.ToString() == Properties.Settings.Default.ModifierNextPage &&
               actualPic < pageList.Items.Count - 1)
            {
                LoadImageIntoPictureBox(++actualPic);
                return;
            }
            // A page is only moved when the matching button is enabled; LoadImageIntoPictureBox
            // keeps that state in line with the page position.
            if (e.KeyCode == //MoveLeft
              (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyMoveLeft) &&
               e.Modifiers.ToString() ==
               Properties.Settings.Default.ModifierMoveLeft)
                if (buttonMoveToBeginning.Enabled)
                    buttonMovePageToBeginning_Click(new object(), EventArgs.Empty);
            if (e.KeyCode == //MoveRight
              (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyMoveRight) &&
               e.Modifiers.ToString() ==
               Properties.Settings.Default.ModifierMoveRight)
                if (buttonMoveToEnd.Enabled)
                    buttonMovePageToEnd_Click(new object(), EventArgs.Empty);
            if (e.KeyCode == //RotateRight
              (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyRotateRight) &&
               e.Modifiers.ToString() ==
               Properties.Settings.Default.ModifierRotateRight)
                button_CWClick(new object(), EventArgs.Empty);
            if (e.KeyCode == //RotateLeft
              (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyRotateLeft) &&
               e.Modifiers.ToString() ==
               Properties.Settings.Default.ModifierRotateLeft)
                buttonCCW_Click(new object(), EventArgs.Empty);
        }

        /// <summary>
        /// Appends a timestamped line to the log file
        /// </summary>
        /// <param name="s"></param>
        public static void AddToLog(string s)
        {
            // Each call opens the file, appends one line and closes it again. The time uses the
            // current culture's default format.
            File.AppendAllText(LOG_FILE, DateTime.Now + ": " + s + Environment.NewLine);
        }

        /// <summary>
        /// Opens the shell's mail handler with a mailto request that names LOG_FILE as the
        /// attachment.
        /// </summary>
        public static void SendLog()
        {
            Process.Start("mailto:support@pdftools.example?subject=Errorreport&BODY=Please have a look&attachment=" + LOG_FILE);
        }

        /// <summary>
        /// Counts pages by scanning the raw file text for /Type /Page followed by any character
        /// other than s, so page-tree nodes (/Type /Pages) are not counted. The whole file is read
        /// into memory.
        /// </summary>
        private int CountPdfPages(string fileName)
        {
            string pattern = @"/Type[\s]*/Page[^s]";

            var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            var fileReader = new StreamReader(fileStream);
            string fileText = fileReader.ReadToEnd();
            var r = new Regex(pattern);
            MatchCollection m = r.Matches(fileText);
            fileStream.Close();
            return m.Count;
        }

        /// <summary>
        /// After confirmation, deletes the current file and closes the window. The close handler
        /// then removes the temporary files.
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(this, MainForm.resMan.GetString("delConf"), "PdfScanManager", MessageBoxButtons.YesNo))
            {
                File.Delete(sourcePdfPath);
                Close();

            }
        }

        /// <summary>
        /// AutoCheck is off, so a click does not change Checked by itself. This toggle does, and
        /// the new value becomes the flag of the open tab before the list is redrawn.
        /// </summary>
        private void checkBoxSortByDate_Clicked(object sender, EventArgs e)
        {
            checkBoxSortByDate.Checked = !checkBoxSortByDate.Checked; //revert auto change
            if (tabControl1.SelectedTab == tabPageStartpoints)
                StartpointsSortedByDate = checkBoxSortByDate.Checked;
            else
                HistorySortedByDate = checkBoxSortByDate.Checked;
            SortFolderList();
        }

        /// <summary>
        /// Binds the open tab's list box to a copy of its list, sorted alphabetically when the box
        /// is unchecked and in stored order otherwise. The copy leaves historyList and favList
        /// untouched, and the up and down buttons rebind to the real lists.
        /// </summary>
        private void SortFolderList()
        {
            if (tabControl1.SelectedTab == tabPageStartpoints)
                tempList = new List<string>(favList);
            else
                tempList = new List<string>(historyList);

            if (!checkBoxSortByDate.Checked)
                tempList.Sort();

            // Sort buttons auf enabled oder disabled
            buttonUp.Enabled = buttonDown.Enabled = checkBoxSortByDate.Checked;

            // refresh of listbox
            if (tabControl1.SelectedTab == tabPageStartpoints)
            {
                listBoxStartpoints.DataSource = null;
                listBoxStartpoints.DataSource = tempList;
                listBoxStartpoints.Refresh();
            }
            else
            {
                listBoxHistory.DataSource = null;
                listBoxHistory.DataSource = tempList;
                listBoxHistory.Refresh();
            }
        }

        /// <summary>
        /// Moves the selected folder one place up in the stored list; the &lt; 1 check stops both
        /// index 0 and no selection (-1). The list is rebound, the moved item stays selected and
        /// the file is saved.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPageHistory)
            {
                if (listBoxHistory.SelectedIndex < 1)
                    return;

                int index = listBoxHistory.SelectedIndex;
                MoveInList(historyList, index, index - 1);
                listBoxHistory.DataSource = null;
                listBoxHistory.DataSource = historyList;
                listBoxHistory.SelectedIndex = index - 1;
                writeHistoryListToXml();
            }
            else
            {
                if (listBoxStartpoints.SelectedIndex < 1)
                    return;

                int index = listBoxStartpoints.SelectedIndex;
                MoveInList(favList, index, index - 1);
                listBoxStartpoints.DataSource = null;
                listBoxStartpoints.DataSource = favList;
                listBoxStartpoints.SelectedIndex = index - 1;
                writeStartpointsToXml();
            }
        }

        /// <summary>
        /// Works like buttonUp_Click in the other direction, refusing the last item and no
        /// selection. Setting the selection is wrapped in try, so an error there does not stop the
        /// save.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPageHistory)
            {
                if (listBoxHistory.SelectedIndex == -1) return;
                if (listBoxHistory.SelectedIndex == listBoxHistory.Items.Count - 1) return;
                int index = listBoxHistory.SelectedIndex;
                MoveInList(historyList, index, index + 1);
                listBoxHistory.DataSource = null;
                listBoxHistory.DataSource = historyList;
                try
                {
                    listBoxHistory.SelectedIndex = index + 1;
                }
                catch (Exception)
                {
                }
                writeHistoryListToXml();
            }
            else
            {
                if (listBoxStartpoints.SelectedIndex == -1) return;
                if (listBoxStartpoints.SelectedIndex == listBoxStartpoints.Items.Count - 1) return;

                int index = listBoxStartpoints.SelectedIndex;
                MoveInList(favList, index, index + 1);
                listBoxStartpoints.DataSource = null;
                listBoxStartpoints.DataSource = favList;
                try
                {
                    listBoxStartpoints.SelectedIndex = index + 1;
                }
                catch (Exception)
                {
                }
                writeStartpointsToXml();
            }
        }

        /// <summary>
        /// Turns the current page 90° left, keeping the value within 0 to 270: 0 - 90 = -90 becomes
        /// 270. The large view and the thumbnail are redrawn.
        /// </summary>
        private void buttonCCW_Click(object sender, EventArgs e)
        {
            pageList.Items[actualPic].displayedRotation -= 90;
            if (pageList.Items[actualPic].displayedRotation == -90)
                pageList.Items[actualPic].displayedRotation = 270;

            LoadImageIntoPictureBox(actualPic, true);
        }

        /// <summary>
        /// Turns the current page 90° right and wraps 360 to 0.
        /// </summary>
        private void button_CWClick(object sender, EventArgs e)
        {
            pageList.Items[actualPic].displayedRotation += 90;
            if (pageList.Items[actualPic].displayedRotation == 360)
                pageList.Items[actualPic].displayedRotation = 0;

            LoadImageIntoPictureBox(actualPic, true);
        }

        /// <summary>
        /// Copies the box state into the page's skipPage and redraws, which adds or removes the
        /// cross.
        /// </summary>
        private void checkBox_SeiteLoeschen_CheckedChanged(object sender, EventArgs e)
        {
            pageList.Items[actualPic].skipPage = checkBox_SeiteLoeschen.Checked;
            LoadImageIntoPictureBox(actualPic, true);
        }

        /// <summary>
        /// Shows the password box and its OK button while the option is checked. Hidden text is
        /// kept, and RewritePdfPages uses it whenever it is not empty.
        /// </summary>
        private void checkBoxCryptEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxCryptEnabled.Checked)
            {
                textBoxCrypt.Visible = buttonCryptPasswordOk.Visible = true;
                textBoxCrypt.Focus();
            }
            else
                textBoxCrypt.Visible = buttonCryptPasswordOk.Visible = false;
        }

        private void buttonCryptPasswordOk_Click(object sender, EventArgs e)
        {
            textBoxCrypt.Visible = buttonCryptPasswordOk.Visible = false;
        }

        /// <summary>
        /// Fills and outlines a rounded rectangle. The path runs clockwise from the top edge, and
        /// each corner arc lies in a square of side cornerRadius at that corner. GraphicsPath joins
        /// each segment to the next. A null brush or pen skips that part.
        /// </summary>
        public static void DrawRoundedRectangle(Graphics g, int x, int y, int width,
          int height, int cornerRadius, Brush fillBrush, Pen linePen)
        {
            using (var gp = new GraphicsPath())
            {
                gp.AddLine(x + cornerRadius, y, x + width - cornerRadius, y);
                gp.AddArc(x + width - cornerRadius, y, cornerRadius, cornerRadius, 270, 90);
                gp.AddLine(x + width, y + cornerRadius, x + width, y + height - cornerRadius);
                gp.AddArc(x + width - cornerRadius, y + height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
                gp.AddLine(x + width - cornerRadius, y + height, x + cornerRadius, y + height);
                gp.AddArc(x, y + height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
                gp.AddLine(x, y + height - cornerRadius, x, y + cornerRadius);
                gp.AddArc(x, y, cornerRadius, cornerRadius, 180, 90);
                gp.CloseFigure();

                if (fillBrush != null)
                    g.FillPath(fillBrush, gp);
                if (linePen != null)
                    g.DrawPath(linePen, gp);
            }
        }

        /// <summary>
        /// Paints a fixed rounded panel at 298,66, 88 × 175 px with corner size 20, behind the page
        /// controls. The same handler is wired to both Panel1 paint events.
        /// </summary>
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {
            var fillBrush = new SolidBrush(Color.FromArgb(80, 80, 100));

            DrawRoundedRectangle(e.Graphics, 298, 66, 88, 175, 20, fillBrush, null);
        }

        /// <summary>
        /// Gives every page the current page's displayedRotation and refreshes each thumbnail. The
        /// large view already shows that angle.
        /// </summary>
        private void buttonApplyAll_Click_1(object sender, EventArgs e)
        {
            foreach (var x in pageList.Items)
            {
                x.displayedRotation = pageList.Items[actualPic].displayedRotation;
                x.updatePicture();
            }
        }

        /// <summary>
        /// With DoubleClickToZoomclose set, a left press while zoomed ends the zoom. Otherwise a
        /// left press on a kept page stores the click as a percentage of the box size and switches
        /// to AutoSize, so the paint handler draws the 1:1 crop. A click at 375 of 750 px gives x =
        /// 50.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && PdfScanManager.Properties.Settings.Default.DoubleClickToZoomclose && zoomed)
            {
                zoomed = false;
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox1.Invalidate();
            }
            else
            if (e.Button == MouseButtons.Left && !zoomed && pageList.Items[actualPic].skipPage == false)
            {
                x = pictureBox1.PointToClient(Cursor.Position).X * 100 / pictureBox1.Width;
                y = pictureBox1.PointToClient(Cursor.Position).Y * 100 / pictureBox1.Height;

                pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox1.Invalidate();
                zoomed = true;
            }
        }

        /// <summary>
        /// Without DoubleClickToZoomclose, releasing the button ends the zoom, so the zoom lasts
        /// only while the button is held.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !PdfScanManager.Properties.Settings.Default.DoubleClickToZoomclose)
            {
                zoomed = false;
                this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                this.pictureBox1.Invalidate();
            }
        }

        /// <summary>
        /// Enter closes the password entry, and an empty password also unchecks the option.
        /// </summary>
        private void textBoxCrypt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBoxCrypt.Visible = buttonCryptPasswordOk.Visible = false;
                if (textBoxCrypt.Text.Length == 0)
                    checkBoxCryptEnabled.Checked = false;
            }
        }

        /// <summary>
        /// Swaps the current page with the one before it in pageList and in the thumbnail strip,
        /// renumbers both labels and follows the page with actualPic. From position 2 (the third
        /// page), items 1 and 2 swap, their labels become 2 and 3, and actualPic becomes 1.
        /// </summary>
        private void buttonMovePageToBeginning_Click(object sender, EventArgs e)
        {
            if (actualPic < 1)
                return;
            MoveInList(pageList.Items, actualPic, actualPic - 1);

            pageList.Items[actualPic].index = actualPic;
            pageList.Items[actualPic].labelSeite.Text = "" + (actualPic + 1);
            pageList.Items[actualPic - 1].index = actualPic - 1;
            pageList.Items[actualPic - 1].labelSeite.Text = "" + (actualPic);

            Control control = flowLayoutPanelSlides.Controls[actualPic];
            flowLayoutPanelSlides.Controls.SetChildIndex(control, actualPic - 1);

            // The tooltips show the 0-based index, one less than the label.
            toolTip1.SetToolTip(pageList.Items[actualPic].labelSeite, pageList.Items[actualPic].index + "");
            toolTip1.SetToolTip(pageList.Items[actualPic - 1].labelSeite, pageList.Items[actualPic - 1].index + "");

            LoadImageIntoPictureBox(--actualPic);
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Mirror of the move towards the front. The last page and an index of -1 are refused.
        /// </summary>
        private void buttonMovePageToEnd_Click(object sender, EventArgs e)
        {
            if (actualPic == -1)
                return;
            if (actualPic == pageList.Items.Count - 1)
                return;
            MoveInList(pageList.Items, actualPic, actualPic + 1);

            pageList.Items[actualPic].index = actualPic;
            pageList.Items[actualPic].labelSeite.Text = "" + (actualPic + 1);
            pageList.Items[actualPic + 1].index = actualPic + 1;
            pageList.Items[actualPic + 1].labelSeite.Text = "" + (actualPic + 2);

            Control control = flowLayoutPanelSlides.Controls[actualPic];
            flowLayoutPanelSlides.Controls.SetChildIndex(control, actualPic + 1);

            toolTip1.SetToolTip(pageList.Items[actualPic].labelSeite, pageList.Items[actualPic].index + "");
            toolTip1.SetToolTip(pageList.Items[actualPic + 1].labelSeite, pageList.Items[actualPic + 1].index + "");

            LoadImageIntoPictureBox(++actualPic);
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Removes the item, then inserts it again, which swaps two neighbouring positions. For [A,
        /// B, C] with old 2 and new 1, removing C gives [A, B], and inserting at 1 gives [A, C, B].
        /// </summary>
        private void MoveInList<T>(List<T> list, int oldIndex, int newIndex)
        {
            var item = list[oldIndex];
            list.RemoveAt(oldIndex);
            list.Insert(newIndex, item);
        }

        /// <summary>
        /// OK is enabled only for a non-empty password.
        /// </summary>
        private void textBoxCrypt_TextChanged(object sender, EventArgs e)
        {
            buttonCryptPasswordOk.Enabled = textBoxCrypt.Text.Length > 0;
        }

        /// <summary>
        /// Saves the settings before opening the single ConfigPanel, or brings it forward if it is
        /// already visible. After OK it applies the list alignment again.
        /// </summary>
        private void buttonOpenConfig_Click(object sender, EventArgs e)
        {
            Settings.Default.Save();
            if (ConfigPanel.Instance.Visible)
                ConfigPanel.Instance.BringToFront();
            else
                if (ConfigPanel.Instance.ShowDialog() == DialogResult.OK)
                {
                    listBoxHistory.RightToLeft =  // only applies after tab reselect!
                      listBoxStartpoints.RightToLeft =
                      !Properties.Settings.Default.RightAlignItemsInFolderList ?
                      RightToLeft.No : RightToLeft.Yes;
                }
        }

        /// <summary>
        /// The big forward button is not part of the layout table. It is moved onto the
        /// placeholder's cell each time the placeholder moves, and brought to the front so it stays
        /// above the picture.
        /// </summary>
        private void buttonFwdDummy_LocationChanged(object sender, EventArgs e)
        {
            button_FwdBig.Location = buttonFwdDummy.Location;
            button_FwdBig.Refresh();
            button_FwdBig.BringToFront();
        }

        private void buttonRevDummy_LocationChanged(object sender, EventArgs e)
        {
            button_RevBig.Location = buttonRevDummy.Location;
            button_RevBig.Refresh();
            button_RevBig.BringToFront();
        }

        /// <summary>
        /// Adds the selected part of the filename, or the whole name when nothing is selected, as
        /// one line of the keyword file. Entries are appended without a check for repeats.
        /// </summary>
        private void buttonAddSchlagwort_Click(object sender, EventArgs e)
        {
            if (textBox_Filename.SelectedText.Length > 0)
                File.AppendAllText(SCHLAGWORT_FILE, textBox_Filename.SelectedText + Environment.NewLine, Encoding.UTF8);
            else
                File.AppendAllText(SCHLAGWORT_FILE, textBox_Filename.Text + Environment.NewLine, Encoding.UTF8);

        }

        /// <summary>
        /// Opens the keyword picker, titled with the pressing button's tooltip up to '('. It
        /// returns the chosen keyword, or an empty string when the list file is missing or nothing
        /// was chosen. Callers treat an empty result as no change.
        /// </summary>
        private string SchlagwortAussuchen(string dateFormat, object sender)
        {
            Schlagworte w = null;
            string tooltip = toolTip1.GetToolTip((Button)sender);
            if (File.Exists(SCHLAGWORT_FILE))
            {
                w = new Schlagworte(SCHLAGWORT_FILE, dateFormat, tooltip.Substring(0, tooltip.IndexOf('(')));
                w.ShowDialog();
                if (w.selectedSchlagwort.ToString() != "")
                    return w.selectedSchlagwort.ToString();
            }
            else
                MessageBox.Show(this, MainForm.resMan.GetString("keineSchlagworteVorhanden"), "PdfScanManager");
            return "";
        }

        /// <summary>
        /// The tooltip shows the full folder path of the hovered item. It is replaced only when the
        /// hovered index changes, and switching Active off and on makes the new text appear.
        /// Leaving all items (index -1) switches the tooltip off.
        /// </summary>
        private void listBoxHistory_MouseMove(object sender, MouseEventArgs e)
        {
            var index = listBoxHistory.IndexFromPoint(e.Location);
            if (hoverIndexListBox != index)
            {
                hoverIndexListBox = index;
                if (hoverIndexListBox > -1)
                {
                    toolTip1.Active = false;
                    string tt = listBoxHistory.Items[hoverIndexListBox].ToString();
                    toolTip1.SetToolTip(sender as Control, tt);
                    toolTip1.Active = true;
                }
                else
                    toolTip1.Active = false;
            }
        }

        /// <summary>
        /// The same hover tooltip for the start-point list, with its own hover index.
        /// </summary>
        private void listBoxStartpoints_MouseMove(object sender, MouseEventArgs e)
        {
            var index = listBoxStartpoints.IndexFromPoint(e.Location);
            if (hoverIndexStartpBox != index)
            {
                hoverIndexStartpBox = index;
                if (hoverIndexStartpBox > -1)
                {
                    toolTip1.Active = false;
                    string tt = listBoxStartpoints.Items[hoverIndexStartpBox].ToString();
                    toolTip1.SetToolTip(sender as Control, tt);
                    toolTip1.Active = true;
                }
                else
                    toolTip1.Active = false;
            }
        }

        private void splitHereToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes pages f to t, counted as positions from 1, to a file chosen in the save dialog; t
        /// = 9999 means up to the last page. The Split action keeps the source file, and
        /// sourcePdfPath is restored afterwards.
        /// </summary>
        internal void CreateSplittedDocument(int f, int t)
        {
            if (t == 9999)
                splitTo = pageList.Items.Count;
            else
                splitTo = t;
            splitFrom = f;

            saveFileDialog1.FileName = textBox_Filename.Text + ".pdf";
            string tempSourcePdfPath = sourcePdfPath;
            if (DialogResult.OK == saveFileDialog1.ShowDialog())
                RenameTransformMove(saveFileDialog1.FileName, Action.Split);
            sourcePdfPath = tempSourcePdfPath;
        }

        /// <summary>
        /// Once the user accepts the unsaved-changes warning, opens the append dialog on the
        /// current path.
        /// </summary>
        internal void Append2ndPdf()
        {
            if (DialogResult.OK == MessageBox.Show(this, MainForm.resMan.GetString("unsavedChanges"), "PdfScanManager", MessageBoxButtons.OKCancel))
                new AppendDialog(sourcePdfPath, mf);
        }

        private void buttonMoveToClipboard_Click(object sender, EventArgs e)
        {
            RenameTransformMove(Path.Combine(Path.GetDirectoryName(sourcePdfPath),
              textBox_Filename.Text + ".pdf"), Action.Clipboard);
        }

        private void pictureBoxDragNDrop_MouseDown(object sender, MouseEventArgs e)
        {
            RenameTransformMove(Path.Combine(Path.GetDirectoryName(sourcePdfPath),
              textBox_Filename.Text + ".pdf"), Action.DragNDrop);
        }

        private void buttonAppendPdf_Click(object sender, EventArgs e)
        {
            Append2ndPdf();
        }

        /// <summary>
        /// Adds two TypewriterBox controls, one on the big picture and one on the button panel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var typewriterBox = new TypewriterBox();
            pictureBox1.Controls.Add(typewriterBox);
            typewriterBox.BringToFront();

            var twb = new TypewriterBox();
            splitContainer3.Panel1.Controls.Add(twb);
            twb.BringToFront();
        }

        /// <summary>
        /// Opens the split window modally on the shared page list.
        /// </summary>
        private void buttonSplit_Click(object sender, EventArgs e)
        {
            var sw = new SplitWindow(this.pageList);
            sw.ShowDialog(this);
        }

        /// <summary>
        /// Does nothing until both list boxes exist, then applies HistoryListFont to both.
        /// </summary>
        internal void UpdateFonts()
        {
            if (listBoxHistory == null || listBoxStartpoints == null)
                return;
            listBoxHistory.Font =
            listBoxStartpoints.Font = Settings.Default.HistoryListFont;
        }

        /// <summary>
        /// Shrinks the font of the filename box until the filename fits into it.
        /// </summary>
        public void ScaleFontToFit()
        {
            float fontSize;

            // Start at default size
            var myFont = new Font("Calibri", MaxFontSize, textBox_Filename.Font.Style);

            // hardcoded font minimum
            for (fontSize = MaxFontSize; fontSize > 7f; fontSize -= .5f)
            {
                // Calibri sizes are tried from 14 down in 0.5-point steps while above 7: 14, 13.5
                // and so on to 7.5, fourteen sizes in all. The first size that fits is used, and
                // if none fits 7.5 stays. Each rejected font is disposed before the next one is
                // made.
                myFont.Dispose();
                myFont = new Font("Calibri", fontSize, textBox_Filename.Font.Style);
                if (DoesTextFit(myFont)) break;
            }

            textBox_Filename.Font = myFont;
        }

        /// <summary>
        /// determines if the filename fits into the filename box with the given font.
        /// </summary>
        /// <param name="font"></param>
        /// <returns>
        /// Boolean to determine if the text fits within defined height and width.
        /// </returns>
        private bool DoesTextFit(Font font)
        {
            SizeF TextSize;
            using (Graphics g = CreateGraphics())
                TextSize = g.MeasureString(textBox_Filename.Text, font);

            // ToSize truncates the measured size. The text must leave 10 px of width spare and fit
            // within the box height.
            var FittedTextSize = TextSize.ToSize();

            // HORIZONTAL FIT -----------------------------
            // are we too wide?
            if (FittedTextSize.Width > textBox_Filename.Width - 10) return false;
            // are we too high?
            if (FittedTextSize.Height > this.textBox_Filename.Height) return false;
            return true;
        }

        /// <summary>
        /// Puts the chosen keyword in front of the name, with a space between when
        /// AppendSpaceAtKeyword is set. The keyword Tax and the name Invoice give "Tax Invoice".
        /// </summary>
        private void buttonInsertAtFront_Click(object sender, EventArgs e)
        {
            string s = SchlagwortAussuchen(Properties.Settings.Default.KeywordDateFormat, sender);
            if (s != "")
            {
                if (Properties.Settings.Default.AppendSpaceAtKeyword == true)
                    textBox_Filename.Text = " " + textBox_Filename.Text;
                textBox_Filename.Text = s + textBox_Filename.Text;
            }
        }

        /// <summary>
        /// Paste replaces any selected text with the keyword, or inserts it at the caret.
        /// </summary>
        private void buttonInsertAtCursor_Click(object sender, EventArgs e)
        {
            string s = SchlagwortAussuchen(Properties.Settings.Default.KeywordDateFormat, sender);
            if (s != "")
                textBox_Filename.Paste(s);
        }

        /// <summary>
        /// Every edit rescales the font, so long names shrink to fit the box.
        /// </summary>
        private void textBox_Filename_TextChanged(object sender, EventArgs e)
        {
            ScaleFontToFit();
        }

        /// <summary>
        /// Appends the keyword, with a space before it when AppendSpaceAtKeyword is set.
        /// </summary>
        private void buttonInsertAtEnd_Click(object sender, EventArgs e)
        {
            string s = SchlagwortAussuchen(Properties.Settings.Default.KeywordDateFormat, sender);
            if (s != "")
            {
                if (Properties.Settings.Default.AppendSpaceAtKeyword == true)
                    textBox_Filename.Text += " ";

                textBox_Filename.Text += s;
            }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageHistory;
        private System.Windows.Forms.ListBox listBoxHistory;
        private System.Windows.Forms.TabPage tabPageStartpoints;
        private System.Windows.Forms.ListBox listBoxStartpoints;
        private System.Windows.Forms.Button button_RenameClose;
        private System.Windows.Forms.Button button_Email;
        private System.Windows.Forms.Button button_VerschAnderOrdner;
        private System.Windows.Forms.Button buttonVerschiebenOrdnerListe;
        private System.Windows.Forms.TextBox textBox_Filename;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_LöschOrdnAusListe;
        private System.Windows.Forms.Button buttonOpenFolder;
        private System.Windows.Forms.Button button_OrdnZuListeHinzuf;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerPdfToImg;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonCryptPasswordOk;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSlides;
        private System.Windows.Forms.ComboBox comboBoxUserFinishWish;
        private System.Windows.Forms.TextBox textBoxCrypt;
        private System.Windows.Forms.Button button_Fwd;
        private System.Windows.Forms.CheckBox checkBoxCryptEnabled;
        private System.Windows.Forms.Button button_Rev;
        private System.Windows.Forms.Label labelSeiten;
        private System.Windows.Forms.Button button_RevBig;
        private System.Windows.Forms.Button button_FwdBig;
        private System.Windows.Forms.Button buttonMoveToBeginning;
        private System.Windows.Forms.Button buttonMoveToEnd;
        private System.Windows.Forms.Button buttonOpenConfig;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button buttonRevDummy;
        private System.Windows.Forms.Button buttonFwdDummy;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.CheckBox checkBoxSortByDate;
        private System.Windows.Forms.ListBox listBoxSchlagworte;
        private System.Windows.Forms.Button buttonApplyAll;
        private System.Windows.Forms.Button buttonCCW;
        private System.Windows.Forms.CheckBox checkBox_SeiteLoeschen;
        private System.Windows.Forms.Button buttonCW;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ContextMenuStrip contextMenuPreviewList;
        private System.Windows.Forms.ToolStripMenuItem splitHereToolStripMenuItem;
        private System.Windows.Forms.Button buttonMoveToClipboard;
        private System.Windows.Forms.PictureBox pictureBoxDragNDrop;
        private System.Windows.Forms.Button buttonAppendPdf;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBoxNr;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.Button buttonPrintPdf;
        private System.Windows.Forms.Button button_openPdf;
        private System.Windows.Forms.Button buttonInsertAtFront;
        private System.Windows.Forms.Button buttonInsertAtCursor;
        private System.Windows.Forms.Button buttonInsertAtEnd;
        private System.Windows.Forms.Button buttonGenerateKeyword;

        /// <summary>
        /// Disposes the components container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-built layout. The rest of the class relies on several settings here: KeyPreview
        /// routes keys to PdfWindow_KeyDown, and checkBoxSortByDate has AutoCheck off. The worker's
        /// DoWork and RunWorkerCompleted are wired here, and tabControl1's Size and the form
        /// Location come from settings. The big page buttons sit outside tableLayoutPanel1, while
        /// the placeholder buttons sit in its cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PdfWindow));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabPageHistory = new System.Windows.Forms.TabPage();
            this.textBoxNr = new System.Windows.Forms.TextBox();
            this.listBoxHistory = new System.Windows.Forms.ListBox();
            this.textBox_Filename = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStartpoints = new System.Windows.Forms.TabPage();
            this.listBoxStartpoints = new System.Windows.Forms.ListBox();
            this.buttonOpenFolder = new System.Windows.Forms.Button();
            this.button_Fwd = new System.Windows.Forms.Button();
            this.checkBoxCryptEnabled = new System.Windows.Forms.CheckBox();
            this.button_Rev = new System.Windows.Forms.Button();
            this.comboBoxUserFinishWish = new System.Windows.Forms.ComboBox();
            this.buttonCryptPasswordOk = new System.Windows.Forms.Button();
            this.checkBox_SeiteLoeschen = new System.Windows.Forms.CheckBox();
            this.buttonApplyAll = new System.Windows.Forms.Button();
            this.checkBoxSortByDate = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.button_RenameClose = new System.Windows.Forms.Button();
            this.buttonMoveToBeginning = new System.Windows.Forms.Button();
            this.button_Email = new System.Windows.Forms.Button();
            this.buttonMoveToEnd = new System.Windows.Forms.Button();
            this.button_VerschAnderOrdner = new System.Windows.Forms.Button();
            this.buttonVerschiebenOrdnerListe = new System.Windows.Forms.Button();
            this.buttonCCW = new System.Windows.Forms.Button();
            this.buttonCW = new System.Windows.Forms.Button();
            this.pictureBoxDragNDrop = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.button_LöschOrdnAusListe = new System.Windows.Forms.Button();
            this.button_OrdnZuListeHinzuf = new System.Windows.Forms.Button();
            this.flowLayoutPanelSlides = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonAppendPdf = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelSeiten = new System.Windows.Forms.Label();
            this.buttonOpenConfig = new System.Windows.Forms.Button();
            this.textBoxCrypt = new System.Windows.Forms.TextBox();
            this.buttonMoveToClipboard = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.button_FwdBig = new System.Windows.Forms.Button();
            this.button_RevBig = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonRevDummy = new System.Windows.Forms.Button();
            this.buttonFwdDummy = new System.Windows.Forms.Button();
            this.backgroundWorkerPdfToImg = new System.ComponentModel.BackgroundWorker();
            this.listBoxSchlagworte = new System.Windows.Forms.ListBox();
            this.contextMenuPreviewList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.splitHereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonPrintPdf = new System.Windows.Forms.Button();
            this.button_openPdf = new System.Windows.Forms.Button();
            this.buttonInsertAtFront = new System.Windows.Forms.Button();
            this.buttonInsertAtCursor = new System.Windows.Forms.Button();
            this.buttonInsertAtEnd = new System.Windows.Forms.Button();
            this.buttonGenerateKeyword = new System.Windows.Forms.Button();
            this.tabPageHistory.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageStartpoints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDragNDrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.contextMenuPreviewList.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "pdf";
            this.saveFileDialog1.Filter = "PDF-Files|*.pdf";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolTip1.ForeColor = System.Drawing.Color.Navy;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // tabPageHistory
            // 
            this.tabPageHistory.Controls.Add(this.textBoxNr);
            this.tabPageHistory.Controls.Add(this.listBoxHistory);
            this.tabPageHistory.Location = new System.Drawing.Point(4, 24);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHistory.Size = new System.Drawing.Size(382, 334);
            this.tabPageHistory.TabIndex = 0;
            this.tabPageHistory.Text = "History";
            this.toolTip1.SetToolTip(this.tabPageHistory, "Listet Ordner in die in der Vergangenheit verschoben wurde. \r\nBei Auswahl eines O" +
        "rdners (durch Markieren) wird \r\ndirekt -ohne weitere Nachfrage- dorthin verschob" +
        "en.");
            this.tabPageHistory.UseVisualStyleBackColor = true;
            // 
            // textBoxNr
            // 
            this.textBoxNr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxNr.Location = new System.Drawing.Point(-1, 0);
            this.textBoxNr.Multiline = true;
            this.textBoxNr.Name = "textBoxNr";
            this.textBoxNr.Size = new System.Drawing.Size(22, 328);
            this.textBoxNr.TabIndex = 4;
            this.textBoxNr.Visible = false;
            // 
            // listBoxHistory
            // 
            this.listBoxHistory.AllowDrop = true;
            this.listBoxHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxHistory.FormattingEnabled = true;
            this.listBoxHistory.HorizontalScrollbar = true;
            this.listBoxHistory.ItemHeight = 15;
            this.listBoxHistory.Location = new System.Drawing.Point(21, 3);
            this.listBoxHistory.Name = "listBoxHistory";
            this.listBoxHistory.Size = new System.Drawing.Size(358, 315);
            this.listBoxHistory.TabIndex = 3;
            this.listBoxHistory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBoxHistory_MouseMove);
            // 
            // textBox_Filename
            // 
            this.textBox_Filename.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBox_Filename.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBox_Filename.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Filename.Location = new System.Drawing.Point(13, 4);
            this.textBox_Filename.Name = "textBox_Filename";
            this.textBox_Filename.Size = new System.Drawing.Size(337, 24);
            this.textBox_Filename.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBox_Filename, resources.GetString("textBox_Filename.ToolTip"));
            this.textBox_Filename.TextChanged += new System.EventHandler(this.textBox_Filename_TextChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageHistory);
            this.tabControl1.Controls.Add(this.tabPageStartpoints);
            this.tabControl1.DataBindings.Add(new System.Windows.Forms.Binding("Size", global::PdfScanManager.Properties.Settings.Default, "WindowSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = global::PdfScanManager.Properties.Settings.Default.WindowSize;
            this.tabControl1.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tabControl1, "History zeigt Ordner in die direkt verschoben werden kann / Startpunkte sind Ordne" +
        "r von denen aus zu weiteren Unterordnern navigiert (oder solche erstellt) werden" +
        " können");
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageStartpoints
            // 
            this.tabPageStartpoints.Controls.Add(this.listBoxStartpoints);
            this.tabPageStartpoints.Location = new System.Drawing.Point(4, 24);
            this.tabPageStartpoints.Name = "tabPageStartpoints";
            this.tabPageStartpoints.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStartpoints.Size = new System.Drawing.Size(382, 334);
            this.tabPageStartpoints.TabIndex = 1;
            this.tabPageStartpoints.Text = "Startpunkte_";
            this.tabPageStartpoints.UseVisualStyleBackColor = true;
            // 
            // listBoxStartpoints
            // 
            this.listBoxStartpoints.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxStartpoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxStartpoints.FormattingEnabled = true;
            this.listBoxStartpoints.HorizontalScrollbar = true;
            this.listBoxStartpoints.ItemHeight = 15;
            this.listBoxStartpoints.Items.AddRange(new object[] {
            ""});
            this.listBoxStartpoints.Location = new System.Drawing.Point(3, 3);
            this.listBoxStartpoints.Name = "listBoxStartpoints";
            this.listBoxStartpoints.Size = new System.Drawing.Size(376, 328);
            this.listBoxStartpoints.TabIndex = 4;
            this.listBoxStartpoints.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBoxStartpoints_MouseMove);
            // 
            // buttonOpenFolder
            // 
            this.buttonOpenFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOpenFolder.Location = new System.Drawing.Point(57, 296);
            this.buttonOpenFolder.Name = "buttonOpenFolder";
            this.buttonOpenFolder.Size = new System.Drawing.Size(45, 22);
            this.buttonOpenFolder.TabIndex = 4;
            this.buttonOpenFolder.Text = "öffnen";
            this.toolTip1.SetToolTip(this.buttonOpenFolder, "Den unten ausgewählten Ordner im Explorer öffnen");
            this.buttonOpenFolder.UseVisualStyleBackColor = true;
            this.buttonOpenFolder.Click += new System.EventHandler(this.buttonOpenFolder_Click);
            // 
            // button_Fwd
            // 
            this.button_Fwd.BackColor = System.Drawing.SystemColors.Control;
            this.button_Fwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Fwd.Location = new System.Drawing.Point(344, 159);
            this.button_Fwd.Name = "button_Fwd";
            this.button_Fwd.Size = new System.Drawing.Size(38, 33);
            this.button_Fwd.TabIndex = 1;
            this.button_Fwd.Text = ">>";
            this.toolTip1.SetToolTip(this.button_Fwd, "nächste Seite zeigen");
            this.button_Fwd.UseVisualStyleBackColor = true;
            this.button_Fwd.Click += new System.EventHandler(this.button_Fwd_Click);
            // 
            // checkBoxCryptEnabled
            // 
            this.checkBoxCryptEnabled.AutoSize = true;
            this.checkBoxCryptEnabled.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCryptEnabled.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.checkBoxCryptEnabled.Location = new System.Drawing.Point(292, 296);
            this.checkBoxCryptEnabled.Name = "checkBoxCryptEnabled";
            this.checkBoxCryptEnabled.Size = new System.Drawing.Size(69, 17);
            this.checkBoxCryptEnabled.TabIndex = 7;
            this.checkBoxCryptEnabled.Text = "Passwort";
            this.toolTip1.SetToolTip(this.checkBoxCryptEnabled, "Verschlüsselt das PDF derart, dass zum späteren\r\nÖffnen das angegebene Passwort " +
        "benötitgt wird");
            this.checkBoxCryptEnabled.UseVisualStyleBackColor = true;
            this.checkBoxCryptEnabled.Visible = false;
            this.checkBoxCryptEnabled.CheckedChanged += new System.EventHandler(this.checkBoxCryptEnabled_CheckedChanged);
            // 
            // button_Rev
            // 
            this.button_Rev.BackColor = System.Drawing.SystemColors.Control;
            this.button_Rev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Rev.Location = new System.Drawing.Point(303, 159);
            this.button_Rev.Name = "button_Rev";
            this.button_Rev.Size = new System.Drawing.Size(38, 33);
            this.button_Rev.TabIndex = 1;
            this.button_Rev.Text = "<<";
            this.toolTip1.SetToolTip(this.button_Rev, "vorherige Seite zeigen");
            this.button_Rev.UseVisualStyleBackColor = true;
            this.button_Rev.Click += new System.EventHandler(this.button_Rev_Click);
            // 
            // comboBoxUserFinishWish
            // 
            this.comboBoxUserFinishWish.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUserFinishWish.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUserFinishWish.Location = new System.Drawing.Point(156, 253);
            this.comboBoxUserFinishWish.MaxDropDownItems = 3;
            this.comboBoxUserFinishWish.Name = "comboBoxUserFinishWish";
            this.comboBoxUserFinishWish.Size = new System.Drawing.Size(136, 21);
            this.comboBoxUserFinishWish.TabIndex = 15;
            this.toolTip1.SetToolTip(this.comboBoxUserFinishWish, "Diese Einstellung legt fest, ob das Fenster \r\nnach der Umbenennung geöffnet bleib" +
        "en soll");
            // 
            // buttonCryptPasswordOk
            // 
            this.buttonCryptPasswordOk.Enabled = false;
            this.buttonCryptPasswordOk.Location = new System.Drawing.Point(353, 292);
            this.buttonCryptPasswordOk.Name = "buttonCryptPasswordOk";
            this.buttonCryptPasswordOk.Size = new System.Drawing.Size(31, 23);
            this.buttonCryptPasswordOk.TabIndex = 15;
            this.buttonCryptPasswordOk.Text = "OK";
            this.toolTip1.SetToolTip(this.buttonCryptPasswordOk, "Bestätigt das eingegebene Passwort\r\n(auch mit <Enter> möglich)");
            this.buttonCryptPasswordOk.UseVisualStyleBackColor = true;
            this.buttonCryptPasswordOk.Visible = false;
            this.buttonCryptPasswordOk.Click += new System.EventHandler(this.buttonCryptPasswordOk_Click);
            // 
            // checkBox_SeiteLoeschen
            // 
            this.checkBox_SeiteLoeschen.AutoSize = true;
            this.checkBox_SeiteLoeschen.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_SeiteLoeschen.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.checkBox_SeiteLoeschen.Location = new System.Drawing.Point(304, 118);
            this.checkBox_SeiteLoeschen.Name = "checkBox_SeiteLoeschen";
            this.checkBox_SeiteLoeschen.Size = new System.Drawing.Size(81, 17);
            this.checkBox_SeiteLoeschen.TabIndex = 7;
            this.checkBox_SeiteLoeschen.Text = "Seite lösch.";
            this.toolTip1.SetToolTip(this.checkBox_SeiteLoeschen, "Wenn angekreuzt wird die angezeigte Seite nicht \r\nin das umbenannte PDF übernomm" +
        "en");
            this.checkBox_SeiteLoeschen.UseVisualStyleBackColor = true;
            this.checkBox_SeiteLoeschen.CheckedChanged += new System.EventHandler(this.checkBox_SeiteLoeschen_CheckedChanged);
            // 
            // buttonApplyAll
            // 
            this.buttonApplyAll.FlatAppearance.BorderSize = 3;
            this.buttonApplyAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonApplyAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonApplyAll.Location = new System.Drawing.Point(306, 97);
            this.buttonApplyAll.Margin = new System.Windows.Forms.Padding(1);
            this.buttonApplyAll.Name = "buttonApplyAll";
            this.buttonApplyAll.Size = new System.Drawing.Size(72, 19);
            this.buttonApplyAll.TabIndex = 16;
            this.buttonApplyAll.Text = "Alle Seiten";
            this.toolTip1.SetToolTip(this.buttonApplyAll, "Wendet die aktuelle Ausrichtung auf alle Seiten an");
            this.buttonApplyAll.UseVisualStyleBackColor = true;
            this.buttonApplyAll.Click += new System.EventHandler(this.buttonApplyAll_Click_1);
            // 
            // checkBoxSortByDate
            // 
            this.checkBoxSortByDate.AutoCheck = false;
            this.checkBoxSortByDate.AutoSize = true;
            this.checkBoxSortByDate.Checked = true;
            this.checkBoxSortByDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSortByDate.Location = new System.Drawing.Point(151, 299);
            this.checkBoxSortByDate.Name = "checkBoxSortByDate";
            this.checkBoxSortByDate.Size = new System.Drawing.Size(107, 17);
            this.checkBoxSortByDate.TabIndex = 9;
            this.checkBoxSortByDate.Text = "nach Datum sort.";
            this.toolTip1.SetToolTip(this.checkBoxSortByDate, "Sort by date of last usage (instead of alphabetical sort)");
            this.checkBoxSortByDate.UseVisualStyleBackColor = true;
            this.checkBoxSortByDate.Click += new System.EventHandler(this.checkBoxSortByDate_Clicked);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(303, 268);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(78, 26);
            this.button2.TabIndex = 23;
            this.button2.Text = "Split PDF";
            this.toolTip1.SetToolTip(this.button2, "Split this document into many");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.buttonSplit_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.BackgroundImage = global::PdfScanManager.Properties.Resources.down_arrow;
            this.buttonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonDown.Location = new System.Drawing.Point(261, 293);
            this.buttonDown.Margin = new System.Windows.Forms.Padding(1);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(33, 22);
            this.buttonDown.TabIndex = 11;
            this.toolTip1.SetToolTip(this.buttonDown, "Move item down in folder list");
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.BackgroundImage = global::PdfScanManager.Properties.Resources.up_arrow;
            this.buttonUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUp.Location = new System.Drawing.Point(261, 273);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(33, 22);
            this.buttonUp.TabIndex = 10;
            this.toolTip1.SetToolTip(this.buttonUp, "Move item up in folder list");
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // button_RenameClose
            // 
            this.button_RenameClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_RenameClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_RenameClose.Image = global::PdfScanManager.Properties.Resources.rename1;
            this.button_RenameClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_RenameClose.Location = new System.Drawing.Point(14, 74);
            this.button_RenameClose.Name = "button_RenameClose";
            this.button_RenameClose.Size = new System.Drawing.Size(278, 37);
            this.button_RenameClose.TabIndex = 0;
            this.button_RenameClose.Text = "RenameAndClose_";
            this.toolTip1.SetToolTip(this.button_RenameClose, "RenameAndCloseTT_");
            this.button_RenameClose.UseVisualStyleBackColor = true;
            this.button_RenameClose.Click += new System.EventHandler(this.button_RenameClose_Click);
            // 
            // buttonMoveToBeginning
            // 
            this.buttonMoveToBeginning.BackgroundImage = global::PdfScanManager.Properties.Resources.left_arrow;
            this.buttonMoveToBeginning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonMoveToBeginning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMoveToBeginning.Location = new System.Drawing.Point(303, 196);
            this.buttonMoveToBeginning.Name = "buttonMoveToBeginning";
            this.buttonMoveToBeginning.Size = new System.Drawing.Size(36, 22);
            this.buttonMoveToBeginning.TabIndex = 17;
            this.toolTip1.SetToolTip(this.buttonMoveToBeginning, "Veschiebt die angezeigte Seite im\r\nAusgabe-PDF um 1 nach vorne");
            this.buttonMoveToBeginning.UseVisualStyleBackColor = true;
            this.buttonMoveToBeginning.Click += new System.EventHandler(this.buttonMovePageToBeginning_Click);
            // 
            // button_Email
            // 
            this.button_Email.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Email.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Email.Image = global::PdfScanManager.Properties.Resources.emailIcon1;
            this.button_Email.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Email.Location = new System.Drawing.Point(14, 110);
            this.button_Email.Name = "button_Email";
            this.button_Email.Size = new System.Drawing.Size(278, 37);
            this.button_Email.TabIndex = 0;
            this.button_Email.Text = "  F3 - Umbenennen, Email erstellen";
            this.toolTip1.SetToolTip(this.button_Email, "PDF ggf. umbenennen und per Mail versenden");
            this.button_Email.UseVisualStyleBackColor = true;
            this.button_Email.Click += new System.EventHandler(this.button_Email_Click);
            // 
            // buttonMoveToEnd
            // 
            this.buttonMoveToEnd.BackgroundImage = global::PdfScanManager.Properties.Resources.right_arrrow;
            this.buttonMoveToEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonMoveToEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMoveToEnd.Location = new System.Drawing.Point(344, 196);
            this.buttonMoveToEnd.Name = "buttonMoveToEnd";
            this.buttonMoveToEnd.Size = new System.Drawing.Size(39, 22);
            this.buttonMoveToEnd.TabIndex = 17;
            this.toolTip1.SetToolTip(this.buttonMoveToEnd, "Verschiebt die aktuell angezeigte Seite \r\nim Ausgabe-PDF um 1 nach hinten ");
            this.buttonMoveToEnd.UseVisualStyleBackColor = true;
            this.buttonMoveToEnd.Click += new System.EventHandler(this.buttonMovePageToEnd_Click);
            // 
            // button_VerschAnderOrdner
            // 
            this.button_VerschAnderOrdner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_VerschAnderOrdner.Image = global::PdfScanManager.Properties.Resources.choose;
            this.button_VerschAnderOrdner.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_VerschAnderOrdner.Location = new System.Drawing.Point(14, 146);
            this.button_VerschAnderOrdner.Name = "button_VerschAnderOrdner";
            this.button_VerschAnderOrdner.Size = new System.Drawing.Size(278, 37);
            this.button_VerschAnderOrdner.TabIndex = 0;
            this.button_VerschAnderOrdner.Text = "MoveInOtherFolder_";
            this.toolTip1.SetToolTip(this.button_VerschAnderOrdner, "Öffnet einen \"Speichern unter\"-Dialog um einen ggf. neuen \r\nOrdner anzulegen in w" +
        "elchen die Datei verschoben werden soll");
            this.button_VerschAnderOrdner.UseVisualStyleBackColor = true;
            this.button_VerschAnderOrdner.Click += new System.EventHandler(this.button_Click_VerschAnderOrdner);
            // 
            // buttonVerschiebenOrdnerListe
            // 
            this.buttonVerschiebenOrdnerListe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonVerschiebenOrdnerListe.Image = global::PdfScanManager.Properties.Resources.move;
            this.buttonVerschiebenOrdnerListe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonVerschiebenOrdnerListe.Location = new System.Drawing.Point(14, 216);
            this.buttonVerschiebenOrdnerListe.Name = "buttonVerschiebenOrdnerListe";
            this.buttonVerschiebenOrdnerListe.Size = new System.Drawing.Size(278, 37);
            this.buttonVerschiebenOrdnerListe.TabIndex = 0;
            this.buttonVerschiebenOrdnerListe.Text = "MoveInMarkedFolder_";
            this.toolTip1.SetToolTip(this.buttonVerschiebenOrdnerListe, "MoveInMarkedFolderTT_");
            this.buttonVerschiebenOrdnerListe.UseVisualStyleBackColor = true;
            this.buttonVerschiebenOrdnerListe.Click += new System.EventHandler(this.buttonVerschOrdnerListe_Click);
            // 
            // buttonCCW
            // 
            this.buttonCCW.BackgroundImage = global::PdfScanManager.Properties.Resources.RotateLeft;
            this.buttonCCW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCCW.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonCCW.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.buttonCCW.Location = new System.Drawing.Point(307, 70);
            this.buttonCCW.Name = "buttonCCW";
            this.buttonCCW.Size = new System.Drawing.Size(32, 28);
            this.buttonCCW.TabIndex = 12;
            this.toolTip1.SetToolTip(this.buttonCCW, "Kippt die gescannte Seite nach links");
            this.buttonCCW.UseVisualStyleBackColor = true;
            this.buttonCCW.Click += new System.EventHandler(this.buttonCCW_Click);
            // 
            // buttonCW
            // 
            this.buttonCW.BackgroundImage = global::PdfScanManager.Properties.Resources.RotateRight;
            this.buttonCW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCW.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonCW.Location = new System.Drawing.Point(344, 70);
            this.buttonCW.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCW.Name = "buttonCW";
            this.buttonCW.Size = new System.Drawing.Size(32, 27);
            this.buttonCW.TabIndex = 13;
            this.toolTip1.SetToolTip(this.buttonCW, "Kippt die gescannte Seite nach rechts");
            this.buttonCW.UseVisualStyleBackColor = true;
            this.buttonCW.Click += new System.EventHandler(this.button_CWClick);
            // 
            // pictureBoxDragNDrop
            // 
            this.pictureBoxDragNDrop.BackgroundImage = global::PdfScanManager.Properties.Resources.Send_file;
            this.pictureBoxDragNDrop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxDragNDrop.Location = new System.Drawing.Point(251, 182);
            this.pictureBoxDragNDrop.Name = "pictureBoxDragNDrop";
            this.pictureBoxDragNDrop.Size = new System.Drawing.Size(41, 37);
            this.pictureBoxDragNDrop.TabIndex = 22;
            this.pictureBoxDragNDrop.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxDragNDrop, "Drag\'n\'Drop from here!");
            this.pictureBoxDragNDrop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxDragNDrop_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(155)))));
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(750, 548);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "click to zoom");
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(95, 143);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(121, 97);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 379);
            this.splitter1.TabIndex = 0;
            this.splitter1.TabStop = false;
            // 
            // button_LöschOrdnAusListe
            // 
            this.button_LöschOrdnAusListe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_LöschOrdnAusListe.Location = new System.Drawing.Point(101, 296);
            this.button_LöschOrdnAusListe.Name = "button_LöschOrdnAusListe";
            this.button_LöschOrdnAusListe.Size = new System.Drawing.Size(45, 22);
            this.button_LöschOrdnAusListe.TabIndex = 4;
            this.button_LöschOrdnAusListe.Text = "entfernen_";
            this.button_LöschOrdnAusListe.UseVisualStyleBackColor = true;
            this.button_LöschOrdnAusListe.Click += new System.EventHandler(this.button_LöschOrdnAusListe_Click);
            // 
            // button_OrdnZuListeHinzuf
            // 
            this.button_OrdnZuListeHinzuf.Location = new System.Drawing.Point(13, 296);
            this.button_OrdnZuListeHinzuf.Name = "button_OrdnZuListeHinzuf";
            this.button_OrdnZuListeHinzuf.Size = new System.Drawing.Size(45, 22);
            this.button_OrdnZuListeHinzuf.TabIndex = 4;
            this.button_OrdnZuListeHinzuf.Text = "add_";
            this.button_OrdnZuListeHinzuf.UseVisualStyleBackColor = true;
            this.button_OrdnZuListeHinzuf.Click += new System.EventHandler(this.button_OrdnZuListeHinzuf_Click);
            // 
            // flowLayoutPanelSlides
            // 
            this.flowLayoutPanelSlides.AutoScroll = true;
            this.flowLayoutPanelSlides.AutoSize = true;
            this.flowLayoutPanelSlides.BackColor = System.Drawing.Color.DimGray;
            this.flowLayoutPanelSlides.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.flowLayoutPanelSlides.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelSlides.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelSlides.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelSlides.MaximumSize = new System.Drawing.Size(3000, 1117);
            this.flowLayoutPanelSlides.MinimumSize = new System.Drawing.Size(100, 95);
            this.flowLayoutPanelSlides.Name = "flowLayoutPanelSlides";
            this.flowLayoutPanelSlides.Size = new System.Drawing.Size(750, 129);
            this.flowLayoutPanelSlides.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(350, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = ".PDF";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(155)))));
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            this.splitContainer1.Panel1MinSize = 390;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(155)))));
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1142, 683);
            this.splitContainer1.SplitterDistance = global::PdfScanManager.Properties.Settings.Default.SplitterDistance;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 8;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.button1);
            this.splitContainer3.Panel1.Controls.Add(this.button2);
            this.splitContainer3.Panel1.Controls.Add(this.buttonAppendPdf);
            this.splitContainer3.Panel1.Controls.Add(this.label5);
            this.splitContainer3.Panel1.Controls.Add(this.buttonGenerateKeyword);
            this.splitContainer3.Panel1.Controls.Add(this.buttonInsertAtEnd);
            this.splitContainer3.Panel1.Controls.Add(this.buttonInsertAtCursor);
            this.splitContainer3.Panel1.Controls.Add(this.buttonInsertAtFront);
            this.splitContainer3.Panel1.Controls.Add(this.buttonDown);
            this.splitContainer3.Panel1.Controls.Add(this.buttonUp);
            this.splitContainer3.Panel1.Controls.Add(this.button_LöschOrdnAusListe);
            this.splitContainer3.Panel1.Controls.Add(this.buttonOpenFolder);
            this.splitContainer3.Panel1.Controls.Add(this.buttonCryptPasswordOk);
            this.splitContainer3.Panel1.Controls.Add(this.button_openPdf);
            this.splitContainer3.Panel1.Controls.Add(this.button_OrdnZuListeHinzuf);
            this.splitContainer3.Panel1.Controls.Add(this.label1);
            this.splitContainer3.Panel1.Controls.Add(this.labelSeiten);
            this.splitContainer3.Panel1.Controls.Add(this.buttonOpenConfig);
            this.splitContainer3.Panel1.Controls.Add(this.button_RenameClose);
            this.splitContainer3.Panel1.Controls.Add(this.buttonMoveToBeginning);
            this.splitContainer3.Panel1.Controls.Add(this.button_Email);
            this.splitContainer3.Panel1.Controls.Add(this.buttonMoveToEnd);
            this.splitContainer3.Panel1.Controls.Add(this.button_VerschAnderOrdner);
            this.splitContainer3.Panel1.Controls.Add(this.buttonApplyAll);
            this.splitContainer3.Panel1.Controls.Add(this.label2);
            this.splitContainer3.Panel1.Controls.Add(this.textBoxCrypt);
            this.splitContainer3.Panel1.Controls.Add(this.textBox_Filename);
            this.splitContainer3.Panel1.Controls.Add(this.comboBoxUserFinishWish);
            this.splitContainer3.Panel1.Controls.Add(this.buttonMoveToClipboard);
            this.splitContainer3.Panel1.Controls.Add(this.buttonVerschiebenOrdnerListe);
            this.splitContainer3.Panel1.Controls.Add(this.buttonCCW);
            this.splitContainer3.Panel1.Controls.Add(this.checkBox_SeiteLoeschen);
            this.splitContainer3.Panel1.Controls.Add(this.button_Rev);
            this.splitContainer3.Panel1.Controls.Add(this.buttonPrintPdf);
            this.splitContainer3.Panel1.Controls.Add(this.checkBoxCryptEnabled);
            this.splitContainer3.Panel1.Controls.Add(this.buttonDel);
            this.splitContainer3.Panel1.Controls.Add(this.button_Fwd);
            this.splitContainer3.Panel1.Controls.Add(this.buttonCW);
            this.splitContainer3.Panel1.Controls.Add(this.checkBoxSortByDate);
            this.splitContainer3.Panel1.Controls.Add(this.pictureBoxDragNDrop);
            this.splitContainer3.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer3.Size = new System.Drawing.Size(390, 683);
            this.splitContainer3.SplitterDistance = 320;
            this.splitContainer3.SplitterWidth = 1;
            this.splitContainer3.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(308, 35);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 24;
            this.button1.Text = "Typewriter";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonAppendPdf
            // 
            this.buttonAppendPdf.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAppendPdf.Location = new System.Drawing.Point(304, 242);
            this.buttonAppendPdf.Name = "buttonAppendPdf";
            this.buttonAppendPdf.Size = new System.Drawing.Size(78, 26);
            this.buttonAppendPdf.TabIndex = 23;
            this.buttonAppendPdf.Text = "Append PDF";
            this.buttonAppendPdf.UseVisualStyleBackColor = true;
            this.buttonAppendPdf.Click += new System.EventHandler(this.buttonAppendPdf_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(35, 279);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 15);
            this.label5.TabIndex = 21;
            this.label5.Text = "Ausgew. Ordner...";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label1.Location = new System.Drawing.Point(306, 217);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Seite schieben";
            // 
            // labelSeiten
            // 
            this.labelSeiten.BackColor = System.Drawing.Color.Transparent;
            this.labelSeiten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSeiten.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelSeiten.Location = new System.Drawing.Point(297, 137);
            this.labelSeiten.Name = "labelSeiten";
            this.labelSeiten.Size = new System.Drawing.Size(93, 20);
            this.labelSeiten.TabIndex = 2;
            this.labelSeiten.Text = "String3";
            this.labelSeiten.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonOpenConfig
            // 
            this.buttonOpenConfig.Location = new System.Drawing.Point(13, 252);
            this.buttonOpenConfig.Name = "buttonOpenConfig";
            this.buttonOpenConfig.Size = new System.Drawing.Size(142, 22);
            this.buttonOpenConfig.TabIndex = 18;
            this.buttonOpenConfig.Text = "Config";
            this.buttonOpenConfig.UseVisualStyleBackColor = true;
            this.buttonOpenConfig.Click += new System.EventHandler(this.buttonOpenConfig_Click);
            // 
            // textBoxCrypt
            // 
            this.textBoxCrypt.Location = new System.Drawing.Point(299, 272);
            this.textBoxCrypt.Name = "textBoxCrypt";
            this.textBoxCrypt.Size = new System.Drawing.Size(83, 20);
            this.textBoxCrypt.TabIndex = 14;
            this.textBoxCrypt.Visible = false;
            this.textBoxCrypt.TextChanged += new System.EventHandler(this.textBoxCrypt_TextChanged);
            this.textBoxCrypt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCrypt_KeyDown);
            // 
            // buttonMoveToClipboard
            // 
            this.buttonMoveToClipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMoveToClipboard.Image = global::PdfScanManager.Properties.Resources.clipboard;
            this.buttonMoveToClipboard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMoveToClipboard.Location = new System.Drawing.Point(14, 183);
            this.buttonMoveToClipboard.Name = "buttonMoveToClipboard";
            this.buttonMoveToClipboard.Size = new System.Drawing.Size(231, 34);
            this.buttonMoveToClipboard.TabIndex = 0;
            this.buttonMoveToClipboard.Text = "MoveInClipboard";
            this.buttonMoveToClipboard.UseVisualStyleBackColor = true;
            this.buttonMoveToClipboard.Click += new System.EventHandler(this.buttonMoveToClipboard_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.button_FwdBig);
            this.splitContainer2.Panel1.Controls.Add(this.button_RevBig);
            this.splitContainer2.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer2.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.flowLayoutPanelSlides);
            this.splitContainer2.Panel2MinSize = 95;
            this.splitContainer2.Size = new System.Drawing.Size(750, 683);
            this.splitContainer2.SplitterDistance = 548;
            this.splitContainer2.SplitterWidth = 6;
            this.splitContainer2.TabIndex = 16;
            // 
            // button_FwdBig
            // 
            this.button_FwdBig.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_FwdBig.BackColor = System.Drawing.SystemColors.Control;
            this.button_FwdBig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_FwdBig.Location = new System.Drawing.Point(157, 229);
            this.button_FwdBig.Name = "button_FwdBig";
            this.button_FwdBig.Size = new System.Drawing.Size(39, 39);
            this.button_FwdBig.TabIndex = 1;
            this.button_FwdBig.Text = ">>";
            this.button_FwdBig.UseVisualStyleBackColor = true;
            this.button_FwdBig.Click += new System.EventHandler(this.button_Fwd_Click);
            // 
            // button_RevBig
            // 
            this.button_RevBig.BackColor = System.Drawing.SystemColors.Control;
            this.button_RevBig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_RevBig.Location = new System.Drawing.Point(93, 3);
            this.button_RevBig.Name = "button_RevBig";
            this.button_RevBig.Size = new System.Drawing.Size(39, 38);
            this.button_RevBig.TabIndex = 1;
            this.button_RevBig.Text = "<<";
            this.button_RevBig.UseVisualStyleBackColor = true;
            this.button_RevBig.Click += new System.EventHandler(this.button_Rev_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonRevDummy, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonFwdDummy, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(750, 548);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(93, 254);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 2;
            // 
            // buttonRevDummy
            // 
            this.buttonRevDummy.Location = new System.Drawing.Point(48, 254);
            this.buttonRevDummy.Name = "buttonRevDummy";
            this.buttonRevDummy.Size = new System.Drawing.Size(39, 39);
            this.buttonRevDummy.TabIndex = 1;
            this.buttonRevDummy.Text = "button2";
            this.buttonRevDummy.UseVisualStyleBackColor = true;
            this.buttonRevDummy.LocationChanged += new System.EventHandler(this.buttonRevDummy_LocationChanged);
            // 
            // buttonFwdDummy
            // 
            this.buttonFwdDummy.Location = new System.Drawing.Point(663, 254);
            this.buttonFwdDummy.Name = "buttonFwdDummy";
            this.buttonFwdDummy.Size = new System.Drawing.Size(39, 39);
            this.buttonFwdDummy.TabIndex = 1;
            this.buttonFwdDummy.Text = "button2";
            this.buttonFwdDummy.UseVisualStyleBackColor = true;
            this.buttonFwdDummy.LocationChanged += new System.EventHandler(this.buttonFwdDummy_LocationChanged);
            // 
            // backgroundWorkerPdfToImg
            // 
            this.backgroundWorkerPdfToImg.WorkerReportsProgress = true;
            this.backgroundWorkerPdfToImg.WorkerSupportsCancellation = true;
            this.backgroundWorkerPdfToImg.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPdfToImg_DoWork);
            this.backgroundWorkerPdfToImg.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPdfToImg_RunWorkerCompleted);
            // 
            // listBoxSchlagworte
            // 
            this.listBoxSchlagworte.Location = new System.Drawing.Point(0, 0);
            this.listBoxSchlagworte.Name = "listBoxSchlagworte";
            this.listBoxSchlagworte.Size = new System.Drawing.Size(120, 95);
            this.listBoxSchlagworte.TabIndex = 0;
            // 
            // contextMenuPreviewList
            // 
            this.contextMenuPreviewList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.splitHereToolStripMenuItem});
            this.contextMenuPreviewList.Name = "contextMenuPreviewList";
            this.contextMenuPreviewList.Size = new System.Drawing.Size(124, 26);
            // 
            // splitHereToolStripMenuItem
            // 
            this.splitHereToolStripMenuItem.Name = "splitHereToolStripMenuItem";
            this.splitHereToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.splitHereToolStripMenuItem.Text = "Split here";
            this.splitHereToolStripMenuItem.ToolTipText = "Creates a new PDF with The pages from this point upwards";
            this.splitHereToolStripMenuItem.Click += new System.EventHandler(this.splitHereToolStripMenuItem_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDel.Location = new System.Drawing.Point(99, 33);
            this.buttonDel.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(42, 23);
            this.buttonDel.TabIndex = 1;
            this.buttonDel.Text = "Lösch.";
            this.buttonDel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.buttonDel, "Löscht das angezeigt PDF (nach Rückfrage)");
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonPrintPdf
            // 
            this.buttonPrintPdf.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPrintPdf.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonPrintPdf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrintPdf.Location = new System.Drawing.Point(56, 33);
            this.buttonPrintPdf.Margin = new System.Windows.Forms.Padding(2);
            this.buttonPrintPdf.Name = "buttonPrintPdf";
            this.buttonPrintPdf.Size = new System.Drawing.Size(42, 23);
            this.buttonPrintPdf.TabIndex = 1;
            this.buttonPrintPdf.Text = "Druck";
            this.buttonPrintPdf.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.buttonPrintPdf, "Drucke das original PDF mit dem Standard-PDF-Betrachter");
            this.buttonPrintPdf.UseVisualStyleBackColor = true;
            this.buttonPrintPdf.Click += new System.EventHandler(this.button_printPdf_Click);
            // 
            // button_openPdf
            // 
            this.button_openPdf.BackColor = System.Drawing.SystemColors.Control;
            this.button_openPdf.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_openPdf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_openPdf.Location = new System.Drawing.Point(13, 33);
            this.button_openPdf.Margin = new System.Windows.Forms.Padding(2);
            this.button_openPdf.Name = "button_openPdf";
            this.button_openPdf.Size = new System.Drawing.Size(42, 23);
            this.button_openPdf.TabIndex = 1;
            this.button_openPdf.Text = "Zeige";
            this.button_openPdf.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_openPdf, "Öffne das original PDF mit dem Standard-PDF-Betrachter");
            this.button_openPdf.UseVisualStyleBackColor = true;
            this.button_openPdf.Click += new System.EventHandler(this.button_openPdf_Click);
            // 
            // buttonInsertAtFront
            // 
            this.buttonInsertAtFront.BackgroundImage = global::PdfScanManager.Properties.Resources.InsertAtFront;
            this.buttonInsertAtFront.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonInsertAtFront.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInsertAtFront.Location = new System.Drawing.Point(183, 33);
            this.buttonInsertAtFront.Name = "buttonInsertAtFront";
            this.buttonInsertAtFront.Size = new System.Drawing.Size(36, 33);
            this.buttonInsertAtFront.TabIndex = 20;
            this.toolTip1.SetToolTip(this.buttonInsertAtFront, "Ein Schlagwort auswählen anhängen");
            this.buttonInsertAtFront.UseVisualStyleBackColor = true;
            this.buttonInsertAtFront.Click += new System.EventHandler(this.buttonInsertAtFront_Click);
            // 
            // buttonInsertAtCursor
            // 
            this.buttonInsertAtCursor.BackgroundImage = global::PdfScanManager.Properties.Resources.InsertAtCursor;
            this.buttonInsertAtCursor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonInsertAtCursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInsertAtCursor.Location = new System.Drawing.Point(219, 33);
            this.buttonInsertAtCursor.Name = "buttonInsertAtCursor";
            this.buttonInsertAtCursor.Size = new System.Drawing.Size(36, 33);
            this.buttonInsertAtCursor.TabIndex = 20;
            this.toolTip1.SetToolTip(this.buttonInsertAtCursor, "Ein Wort aus der Schlagwortliste auswählen und vorhandenen Text ersetzen");
            this.buttonInsertAtCursor.UseVisualStyleBackColor = true;
            this.buttonInsertAtCursor.Click += new System.EventHandler(this.buttonInsertAtCursor_Click);
            // 
            // buttonInsertAtEnd
            // 
            this.buttonInsertAtEnd.BackgroundImage = global::PdfScanManager.Properties.Resources.InsertAtEnd;
            this.buttonInsertAtEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonInsertAtEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInsertAtEnd.Location = new System.Drawing.Point(255, 33);
            this.buttonInsertAtEnd.Name = "buttonInsertAtEnd";
            this.buttonInsertAtEnd.Size = new System.Drawing.Size(36, 33);
            this.buttonInsertAtEnd.TabIndex = 20;
            this.buttonInsertAtEnd.UseVisualStyleBackColor = true;
            this.buttonInsertAtEnd.Click += new System.EventHandler(this.buttonInsertAtEnd_Click);
            // 
            // buttonGenerateKeyword
            // 
            this.buttonGenerateKeyword.BackgroundImage = global::PdfScanManager.Properties.Resources.AddWordToList1;
            this.buttonGenerateKeyword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonGenerateKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGenerateKeyword.Location = new System.Drawing.Point(148, 33);
            this.buttonGenerateKeyword.Name = "buttonGenerateKeyword";
            this.buttonGenerateKeyword.Size = new System.Drawing.Size(36, 33);
            this.buttonGenerateKeyword.TabIndex = 20;
            this.toolTip1.SetToolTip(this.buttonGenerateKeyword, "Fügt den Text aus dem Eingabefeld der Schlagwortliste hinzu");
            this.buttonGenerateKeyword.UseVisualStyleBackColor = true;
            this.buttonGenerateKeyword.Click += new System.EventHandler(this.buttonAddSchlagwort_Click);
            // 
            // PdfWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(189)))));
            this.ClientSize = new System.Drawing.Size(1142, 683);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = global::PdfScanManager.Properties.Settings.Default.PdfSaverPosition;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "PdfWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PdfScanManager";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PdfWindow_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PdfWindow_KeyDown);
            this.tabPageHistory.ResumeLayout(false);
            this.tabPageHistory.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageStartpoints.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDragNDrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.contextMenuPreviewList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
