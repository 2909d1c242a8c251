using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Outlook =Microsoft.Office.Interop.Outlook;
using System.IO;
using System.Text;
using System.Resources;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;

namespace PdfScanManager {
    public partial class PdfSaver : Form {
        /// <summary>
        /// Index der aktuell angezeigten Seite.
        /// </summary>
        private int actualPic;
        /// <summary>
        /// Inhaltet den Pfad der PDF-Datei des aktuing PdfScanManager-Dialoges.
        /// </summary>
        private string sourcePdfPath;

        /// <summary>
        /// Pfad der Logdatei.
        /// </summary>
        private static string LOG_FILE = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\PdfScanManager\" + "PdfScanManagerLog.txt";
        /// <summary>
        /// Datei, welche die Schlagworte zum Aussuchen bereitstellt.
        /// </summary>
        public static string SCHLAGWORT_FILE;


        /// <summary>
        /// Folders that files were moved into, shown on the History tab. The list is loaded from
        /// ordnerListe.xml, kept in usage order, and written back to that file after each change.
        /// Entries are matched by exact, case-sensitive text, so two spellings of the same folder
        /// are both kept.
        /// </summary>
        List<string> historyList = new List<string>();
        /// <summary>
        /// Start-point folders for the Startpunkte tab, stored in favListe.xml in the same way as
        /// historyList. Moving a file from this tab goes through a folder browser that opens at the
        /// selected entry.
        /// </summary>
        List<string> favList = new List<string>();

        /// <summary>
        /// Ladebalken angezeigt während PDF in Images zerlegt wird.
        /// </summary>
        private Progress progress;
        /// <summary>
        /// The window's own thread, on which the conversion worker creates the preview boxes.
        /// </summary>
        private System.Threading.SynchronizationContext uiContext;
        /// <summary>
        /// Page thumbnails. The order of Items is the page order of the written PDF, and it must
        /// stay parallel to flowLayoutPanelSlides.Controls, because the move-page handlers use one
        /// index for both.
        /// </summary>
        private PreviewList pageList = new PreviewList();

        /// <summary>
        /// Aktuell verwendetes Device zur konvertierung einer PDF-Datei in pictures (falls Ghostscript zur Konvertierung verwendet wird).
        /// </summary>
        private string PDF_GS_DEVICE = "tiff12nc";
        /// <summary>
        /// Used when the PdfLib setting is empty. Any PdfLib value other than Ghostscript takes the
        /// pdftotif path in the worker.
        /// </summary>
        private string PDF_DEFAULT_LIB = "PdftkLib";

        /// <summary>
        /// The last list index the mouse was over in each folder list, where -1 means none. The
        /// tooltip is reset only when the hovered index changes.
        /// </summary>
        private int hoverIndexListBox = -1;
        private int hoverIndexStartpBox = -1;

        /// <summary>
        /// A 1-based, inclusive range of display positions that RewritePdfPages writes; 0 and the
        /// page count mean the whole document. CreateSplittedDocument sets a narrower range, and
        /// every other save resets it.
        /// </summary>
        private int splitFrom;
        private int splitTo;
        /// <summary>
        /// Zoom state of the main picture. x and y are the clicked point as percentages (0 to 100)
        /// of the picture box size, which pictureBox1_Paint maps onto the full-size image.
        /// </summary>
        private bool zoomed;
        private int x;
        private int y;
        /// <summary>
        /// Sort mode for each tab. One checkbox shows both, and tabControl1_SelectedIndexChanged
        /// switches it between them; FormClosed saves both to settings.
        /// </summary>
        private bool HistorySortedByDate;
        private bool StartpointsSortedByDate;

        /// <summary>
        /// The copy of the current tab's list that the list box shows, so that alphabetical sorting
        /// never changes the stored usage order.
        /// </summary>
        List<string> tempList;

        /// <summary>
        /// The owning form. Its PdfRemaining feeds the window title, and this form sets its
        /// reopenLastFile to control whether the keep-open paths still close the window.
        /// </summary>
        public MainForm mf;

        /// <summary>
        /// Localised strings chosen by the Sprache setting. The constructor builds it again with
        /// IgnoreCase set, so the case of the keys does not matter.
        /// </summary>
        public ResourceManager rm = new ResourceManager("PdfScanManager.Resources." + Properties.Settings.Default.Sprache, System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// Carries the page metadata and the PDF path into the worker thread as the RunWorkerAsync
        /// argument.
        /// </summary>
        private class BackgrWorkerParams {
            public PdfMetadata md;
            public string path { get; set; }
        }

        StackFrame callStack = new StackFrame(1, true);

        /// <summary>
        /// This constructor never calls Show; it starts the worker at the end, and
        /// RunWorkerCompleted shows the window. The early returns for a missing or locked file
        /// leave the worker unstarted, so no pages are loaded.
        /// </summary>
        public PdfSaver(string sourcePdfPath, MainForm mf) {

            
            this.mf = mf;
            this.sourcePdfPath = sourcePdfPath;
           
            // Both paths are static, so every later AddToLog call and keyword lookup, also from
            // other classes, uses the data folder set here.
            LOG_FILE = MainForm.AppLocalDataPath + @"\" + "PdfScanManagerLog.txt";
            SCHLAGWORT_FILE = MainForm.AppLocalDataPath + @"\" + "PdfHeadwordList.txt";
            rm = new ResourceManager("PdfScanManager.Resources." + Properties.Settings.Default.Sprache, System.Reflection.Assembly.GetExecutingAssembly());
            rm.IgnoreCase = true;

            InitializeComponent();
            // Captured after InitializeComponent, on the thread that created the controls. The
            // worker hands page creation back to this context with Send.
            uiContext = System.Threading.SynchronizationContext.Current;

            windowTitlePrefix = this.Text;
            UpdateWindowTitle();

            // Cleared so that only a save made in this session can make it non-empty.
            // RenameTransformMove and its closing paths test this value.
            mf.reopenLastFile = "";

            if (Properties.Settings.Default.PdfLib == "")
                Properties.Settings.Default.PdfLib = PDF_DEFAULT_LIB;

            // The folder must exist before the first AddToLog below, because File.AppendAllText
            // does not create missing folders.
            if (!Directory.Exists(MainForm.AppLocalDataPath))
                Directory.CreateDirectory(MainForm.AppLocalDataPath);
       
            AddToLog("Reading file " + sourcePdfPath);

            // Negative coordinates fall back to 50,50. The location is set once more from
            // WindowLoc further down, and that later value is the final position.
            Location = Properties.Settings.Default.PdfSaverPosition;
            if ((Location.X < 0) || (Location.Y < 0))
                Location = new System.Drawing.Point(50, 50);
        
            AddToLog("Open progress window");
            // The progress window is created even when HideProgressWindow is set, because the
            // worker and the wait loop use its labels and its quit flag.
            progress = new Progress();                               //Diesen Dialog gleich anzeigen
            if(!Properties.Settings.Default.HideProgressWindow)
                progress.Show();
      
            progress.labelProgressLower.Text = rm.GetString("ermittleSeitenzahl");
            toolTip1.SetToolTip(buttonDel, rm.GetString("löschenDerDatei")+sourcePdfPath);
            toolTip1.SetToolTip(textBox_Filename, sourcePdfPath);
            // The UserWish resource holds the finish options separated by backslashes. Index 0
            // asks whether to keep the window open, 1 closes it and 2 keeps it open, as handled by
            // the switch at the end of RenameTransformMove.
            comboBoxUserFinishWish.Items.AddRange(rm.GetString("UserWish").Split('\\'));
            comboBoxUserFinishWish.SelectedIndex = 0;

            // Places the large navigation buttons over the dummy buttons once, before any layout
            // change raises LocationChanged.
            buttonRevDummy_LocationChanged(new object(), new EventArgs());
            buttonFwdDummy_LocationChanged(new object(), new EventArgs());

            try {

                // Starts as a one-element array, so the Contains check in RenameTransformMove
                // still works when the name history file is missing or cannot be read.
                historyFileNames = new String[] { "" };
                AddToLog("Setting textbox filename autocomplete source");
                if (File.Exists(MainForm.HISTORY_FILE)) {
                    string[] fnl = File.ReadAllLines(MainForm.HISTORY_FILE, Encoding.UTF8);
                    textBox_Filename.AutoCompleteCustomSource.AddRange(fnl);
                    historyFileNames = fnl;
                }
                else AddToLog("History file does not exist");
            }
            catch (Exception e) {
                AddToLog("Failed to read from history file: " + e.Message);
            }

            try {
                // An index saved from a list with different items can be out of range. The setter
                // then throws, and the index 0 set above stays.
                comboBoxUserFinishWish.SelectedIndex = Properties.Settings.Default.SelectedItemInUserFinishWishSelector;
            }
            catch { AddToLog("Failed to load comboBoxUserWish"); }


            if (Properties.Settings.Default.IsMaximized) {
                  AddToLog("FormWindowState.Maximized");
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.Size = Properties.Settings.Default.WindowSize;
                AddToLog("this.Size = Properties.Settings.Default.WindowSize;");
            }
            

            this.Location = new System.Drawing.Point(Properties.Settings.Default.WindowLoc.X, Properties.Settings.Default.WindowLoc.Y);
            // Applies to both folder lists; buttonOpenConfig_Click applies it again after the
            // settings dialog closes with OK.
            listBoxHistory.RightToLeft = listBoxStartpoints.RightToLeft = Properties.Settings.Default.RightAlignItemsInFolderList ? RightToLeft.Yes : RightToLeft.No;

            HistorySortedByDate = Properties.Settings.Default.SortHistoryByDate;
            StartpointsSortedByDate = Properties.Settings.Default.SortStartpointsByDate;
            // Up and down move entries by list index, which only matches what the box shows in
            // date mode. In alphabetical mode the box shows a sorted copy, so the buttons are
            // disabled.
            buttonUp.Enabled = buttonDown.Enabled = checkBoxSortByDate.Checked = HistorySortedByDate;
            
            // These resource strings replace the designer placeholder texts such as
            // RenameAndClose_ and String3.
            tabPageStartpoints.Text = rm.GetString("Startpunkte");
            button_VerschAnderOrdner.Text = rm.GetString("MoveInOtherFolder");
            toolTip1.SetToolTip(button_VerschAnderOrdner, rm.GetString("MoveInOtherFolderTT"));
            buttonVerschiebenOrdnerListe.Text = rm.GetString("MoveInMarkedFolder");
            toolTip1.SetToolTip(buttonVerschiebenOrdnerListe, rm.GetString("MoveInMarkedFolderTT"));
            button_LöschOrdnAusListe.Text = rm.GetString("entfernen");
            button_OrdnZuListeHinzuf.Text = rm.GetString("add");
            button_RenameClose.Text = rm.GetString("RenameAndClose");
            toolTip1.SetToolTip(button_RenameClose, rm.GetString("RenameAndCloseTT"));
            labelSeiten.Text = rm.GetString("String3"); //Original: Seite 1 von 2
            buttonOpenConfig.Text = rm.GetString("Settings");
            button_Email.Text = rm.GetString("RenameAndMail");
            toolTip1.SetToolTip(button_Email, rm.GetString("RenameAndMailTT"));
            button_openPdf.Text = rm.GetString("Zeige");
            buttonMoveToClipboard.Text = rm.GetString("buttonMoveToClipboard");
            toolTip1.SetToolTip(buttonMoveToClipboard, rm.GetString("buttonMoveToClipboardTT"));
            toolTip1.SetToolTip(button_openPdf, rm.GetString("openPDF"));
            buttonPrintPdf.Text = rm.GetString("print");
            toolTip1.SetToolTip(buttonPrintPdf, rm.GetString("printPDF"));
            buttonDel.Text = rm.GetString("Lösch");
            toolTip1.SetToolTip(buttonDel, rm.GetString("delPDF"));
            buttonApplyAll.Text = rm.GetString("allPages");
            toolTip1.SetToolTip(buttonApplyAll, rm.GetString("flipAllPages"));
            checkBox_SeiteLoeschen.Text = rm.GetString("delPage");
            toolTip1.SetToolTip(checkBox_SeiteLoeschen, rm.GetString("erasePage"));
            checkBoxCryptEnabled.Text = rm.GetString("readPassw");
            toolTip1.SetToolTip(checkBoxCryptEnabled, rm.GetString("cryptPassword"));
            buttonOpenFolder.Text = rm.GetString("open");
            toolTip1.SetToolTip(buttonOpenFolder, rm.GetString("OpenFolder"));
            label1.Text = rm.GetString("movePage");
            toolTip1.SetToolTip(comboBoxUserFinishWish, rm.GetString("comboBoxUserWish"));
            toolTip1.SetToolTip(button_LöschOrdnAusListe, rm.GetString("delFolderFromListTT"));
            toolTip1.SetToolTip(button_OrdnZuListeHinzuf, rm.GetString("addFolderToListTT"));
            toolTip1.SetToolTip(tabControl1, rm.GetString("tabsTT"));
            toolTip1.SetToolTip(buttonCW, rm.GetString("flipRight"));
            toolTip1.SetToolTip(buttonCCW, rm.GetString("flipLeft"));
            this.saveFileDialog1.Title = rm.GetString("EnterNameWithoutEnding");
            this.checkBoxSortByDate.Text = rm.GetString("nachDatum");
            label3.Text = rm.GetString("Schlagworte");
            label4.Text = rm.GetString("originalDatei");
            label5.Text = rm.GetString("ausgewOrdner");
            toolTip1.SetToolTip(buttonGenerateKeyword, rm.GetString("generateKeywordTT"));
            toolTip1.SetToolTip(buttonReplaceSchlagwort, rm.GetString("replaceKeywordTT"));
            toolTip1.SetToolTip(buttonInsertSchlagworte, rm.GetString("insertKeywordTT"));
            toolTip1.SetToolTip(buttonMoveToEnd, rm.GetString("moveToEndTT"));
            toolTip1.SetToolTip(buttonMoveToBeginning, rm.GetString("moveToBeginTT"));
            toolTip1.SetToolTip(button_Fwd, rm.GetString("nächsteSeite"));
            toolTip1.SetToolTip(button_FwdBig, rm.GetString("nächsteSeite"));
            toolTip1.SetToolTip(button_Rev, rm.GetString("vorherigeSeite"));
            toolTip1.SetToolTip(button_RevBig, rm.GetString("vorherigeSeite"));

            AddToLog("Ensure file exists");
            // A missing file ends construction after closing the progress window. The form itself
            // is not closed here.
            if (!File.Exists(sourcePdfPath)){   
                MessageBox.Show(this, rm.GetString("TheFileHasGone1") + sourcePdfPath + rm.GetString("TheFileHasGone2"), "PdfScanManager");
                AddToLog("File does not exist");
                progress.Close();
                progress.Dispose();
                return;
            }
            
            // Polls until the file opens with FileShare.None, that is, until no other handle keeps
            // it open. Each failed attempt sleeps 1.5 s, and a failure that finds lockedCount
            // already above 20 gives up: that is the 22nd failure, after about 33 s. Setting
            // progress.quit also ends the wait.
            bool fileLocked = true;
            int lockedCount=0;
                       
            AddToLog("Check file is not in use");

           SetProgressText("waiting for read access on the file");
            System.Threading.Thread.Sleep(300);                                              //durch Pause an property. rüberkommen
            while (fileLocked)
            {
                if (progress.quit == true) return;
                
                try
                {
                    using (Stream stream = File.Open(sourcePdfPath, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    {
                        fileLocked = false;
                    }
                }
                catch (Exception) {
                    System.Threading.Thread.Sleep(1500);
                    if (lockedCount++ > 20) {
                        AddToLog("Failed to get read access on file " + sourcePdfPath);
                        AddToLog("Locked: " + lockedCount);
                        return;
                    }
                    else SetProgressText("Waiting for read access on the file " + lockedCount + "/20 sec");
                }
            }

            SetProgressText("reading Metadata");
            AddToLog("Reading metadata");
            // PdfMetadata supplies the page count and each page's MediaRotation, which the worker
            // copies into initialRotation.
            PdfMetadata md = new PdfMetadata(sourcePdfPath);


            // With zero pages both windows are closed and the worker is not started.
            if (md.NumberOfPages == 0)
            {
                MessageBox.Show(this, rm.GetString("pdf0pages")+"\r\n" + sourcePdfPath, "PdfScanManager");
                AddToLog("File hast 0 pages (according metadata retrieved by pdftk)");
                progress.Close();
                this.Close();
                return;

            }
            progress.labelProgressUpper.Text = Path.GetFileName(sourcePdfPath);
            progress.Refresh();

            BackgrWorkerParams bwp = new BackgrWorkerParams();
            bwp.md = md;
            bwp.path = sourcePdfPath;
            AddToLog("Starting background thread");

            // DoWork runs on a pool thread. RunWorkerCompleted comes back on this thread when the
            // loop finishes or returns early.
            backgroundWorkerPdfToImg.RunWorkerAsync(bwp);                                                   //PDF in diverse Zwischenbilder zerlegen

        }

        string windowTitlePrefix = null;
        void UpdateWindowTitle() {
            // The resource string must contain {0}, which is filled with mf.PdfRemaining. The path
            // is added after formatting, so braces in it stay as they are.
            this.Text = string.Format(rm.GetString("DocsToProcess"), mf.PdfRemaining) + " " + sourcePdfPath;
        }

        /// <summary>
        /// Names read from MainForm.HISTORY_FILE at startup. They feed filename autocomplete and
        /// keep RenameTransformMove from appending a name that is already in that file.
        /// </summary>
        string[] historyFileNames;

        /// <summary>
        /// Converts pages into TIFF files in the temp folder, named after the source file plus the
        /// 1-based page number, for example scan.pdf1.tif and scan.pdf2.tif. A file at or under the
        /// size limit ends the loop, so the pages after it are not shown. A missing file shows a
        /// message and the same page is tried again. Returning early skips the final highlight
        /// step.
        /// </summary>
        private void backgroundWorkerPdfToImg_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {           
            
            PdfSaver.BackgrWorkerParams bwp = e.Argument as PdfSaver.BackgrWorkerParams;
         
            AddToLog("Backgroundworker entered. Num:" + bwp.md.NumberOfPages + " Path: " + bwp.path);

            SetProgressText("Convert");

            // Ghostscript converts the whole document in one run. The %d in the output name
            // becomes the page number starting at 1, which matches the names read in the loop.
            if (Properties.Settings.Default.PdfLib == "Ghostscript")
            {
                Process process = new Process();
                process.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + @"\GS\GSWIN32C.EXE";
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.UseShellExecute = false;

                SetProgressText("Convert....");
                
                                                                                 
                process.StartInfo.Arguments = "-dNOPAUSE -q -r" + Properties.Settings.Default.PreviewDpi + " -sDEVICE=" + PDF_GS_DEVICE + " -dBATCH -sOutputFile=\"" +
                                                   System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(sourcePdfPath) + "%d.tif\"  \"" + bwp.path + "\"";


                process.Start();
                process.PriorityClass = ProcessPriorityClass.BelowNormal;
                try{
                    // Exceptions from WaitForExit are swallowed, and the loop then just looks for
                    // the page files.
                    process.WaitForExit();
                }
                catch (Exception){}

                // tryCount counts missing files across all pages: values 0, 1 and 2 retry after a
                // message, and 3 returns. A retry does not run Ghostscript again; it only looks
                // for the file again after the message is closed.
                int tryCount = 0;
                for (int i=1;i<=bwp.md.NumberOfPages; i++)
                {
                    if (progress.quit == true) return;

                    string fileName = Path.GetTempPath() + Path.GetFileName(sourcePdfPath) + i + ".tif";

                    if (File.Exists(fileName))
                    {
                        FileInfo fileDescr = new FileInfo(fileName);
                        // The file is registered for deletion in FormClosed before the size check,
                        // so a page file that stops the loop is also removed.
                        MainForm.tempFileDeleteList.Add(fileName);

                        // break ends all conversion, not only this page.
                        if (fileDescr.Length <= 200) //leere Ghostscript-Seite ?
                        {
                            break;                                            
                        }

                        // Controls are made and added on the window's thread.
                        uiContext.Send(delegate
                        {
                            // Send blocks the worker until this delegate has run, so i still holds
                            // this page's number here. originPageNumber keeps the source page for
                            // pdftk, while index and labelSeite follow the display position. The
                            // rotation from the metadata is kept apart from the user's
                            // displayedRotation.
                            PreviewBox previewBox = new PreviewBox(this);
                            // These are two separate Bitmaps. The thumbnail image is redrawn on
                            // rotation, while originalImage stays the unrotated source for
                            // LoadImageIntoPictureBox.
                            previewBox.pictureBox.Image = new Bitmap(fileName);
                            previewBox.originalImage = new Bitmap(fileName);
                            previewBox.index = i - 1;
                            previewBox.originPageNumber = i;
                            previewBox.labelSeite.Text = i.ToString();
                            previewBox.pictureSwitched += new EventHandler(PreviewBoxPictureChangedByClick);
                            previewBox.pictureSelected += new EventHandler(PreviewBoxPictureSelected);
                            previewBox.setPreviewPicture(fileName);
                            previewBox.initialRotation = bwp.md.Pages[i - 1].MediaRotation;

                            flowLayoutPanelSlides.Controls.Add(previewBox);

                            this.pageList.Add(previewBox);
                        }, null);
                    }
                    else
                    {
                        if (tryCount++ > 2) return;
                        MessageBox.Show("Datei " + fileName + " nicht gefunden.\r\nErneuter Versuch....\r\nFile not found. Next try....", "PdfScanManager");
                        i--;
                    }
                }
            }
            else // default lib: PdftkLib:
            {
                Process process = new Process();
                // pdftotif runs once per page, limited to page i by -f and -l. The same Process
                // object is started again for each page.
                process.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + @"\pdftotif.exe";
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.UseShellExecute = false;

                int tryCount = 0;
                for (int i = 1; i <= bwp.md.NumberOfPages; i++)
                {
                    if (progress.quit == true) return;

                    SetProgressText(rm.GetString("Page")+" " + i.ToString());
                    
                    System.Threading.Thread.Sleep(100);                                              //durch Pause an property. rüberkommen
                    
                    process.StartInfo.Arguments = "-r " + Properties.Settings.Default.PreviewDpi + " -f " + i + " -l " + i + " \"" + bwp.path + "\" \"" +
                        System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(sourcePdfPath) + i + ".tif\"";

                    process.Start();
                    process.PriorityClass = ProcessPriorityClass.BelowNormal;
                    process.WaitForExit();

                    string fileName = Path.GetTempPath() + Path.GetFileName(sourcePdfPath) + i + ".tif";

                    if (File.Exists(fileName))
                    {
                        FileInfo fileDescr = new FileInfo(fileName);
                        MainForm.tempFileDeleteList.Add(fileName);

                        // The limit here is 2000 bytes, larger than on the Ghostscript path. break
                        // again drops this page and all that follow.
                        if (fileDescr.Length <= 2000) //leere Seite ?
                            break;

                        uiContext.Send(delegate
                        {
                            PreviewBox previewBox = new PreviewBox(this);
                            previewBox.pictureBox.Image = new Bitmap(fileName);
                            previewBox.originalImage = new Bitmap(fileName);
                            previewBox.index = i - 1;
                            previewBox.originPageNumber = i;
                            previewBox.labelSeite.Text = i.ToString();
                            previewBox.pictureSwitched += new EventHandler(PreviewBoxPictureChangedByClick);
                            previewBox.pictureSelected += new EventHandler(PreviewBoxPictureSelected);
                            previewBox.setPreviewPicture(fileName);
                            previewBox.initialRotation = bwp.md.Pages[i - 1].MediaRotation;

                            flowLayoutPanelSlides.Controls.Add(previewBox);

                            this.pageList.Add(previewBox);
                        }, null);
                    }
                    else
                    {
                        // Same limit as on the Ghostscript path: three retries after a message,
                        // then return. i-- makes the loop run pdftotif again for the same page,
                        // because the arguments are rebuilt inside the loop.
                        if (tryCount++ > 2) return;

                        MessageBox.Show("Datei " + fileName + " nicht gefunden.\r\nErneuter Versuch....\r\nFile not found. Next try....", "PdfScanManager");
                        i--;
                    }

                }        
            }
            // Runs on the UI thread after the last page. actualPic is still 0 at this point, so
            // the first thumbnail is highlighted.
            uiContext.Send(delegate { SetHighlightAllPreviewBoxes(); }, null);
     
        }

        /// <summary>
        /// The clicked thumbnail reports its position through its text form, and that position
        /// becomes the current page.
        /// </summary>
        private void PreviewBoxPictureChangedByClick(object o, EventArgs e) {
            actualPic = int.Parse(o.ToString());
            LoadImageIntoPictureBox(actualPic);
        }
        /// <summary>
        /// Deactivates every thumbnail, then gives only the current one the highlighted background.
        /// </summary>
        private void PreviewBoxPictureSelected(object o, EventArgs e) {
            foreach (PreviewBox pb in pageList.Items) {
                pb.SetActivation(false);
            }
            pageList.Items[actualPic].SetBackground(true);
        }

        private void SetHighlightAllPreviewBoxes() {
            foreach (PreviewBox pb in pageList.Items)
                pb.SetBackground(false);
            pageList.Items[actualPic].SetBackground(true);
        }

        /// <summary>
        /// Runs on the UI thread. The folder lists are read before anything else, even after a
        /// cancel, and the form is shown only on the success path. The checks run in this order:
        /// cancel, then no pages, then a worker error.
        /// </summary>
        private void backgroundWorkerPdfToImg_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            FillHistoryLists();          
            
            if (progress.quit) 
                return;
            progress.labelProgressLower.Refresh();
            
            if (pageList.Items.Count == 0)
            {
               
                MessageBox.Show(this, "No jpg found"+"\r\n" + sourcePdfPath + "\r\nPlease consider reporting this problem to support@mail.example", "PdfScanManager");
                this.Close();
                return;
            }
            // A conversion that failed part way has not read every page.
            else if (e.Error != null)
            {
                MessageBox.Show(this, "Error: \n" + e.Error.Message + Environment.NewLine + sourcePdfPath, "PdfScanManager");
                this.Close();
                return;
            }
            else
            {
                LoadImageIntoPictureBox(0);
              
                // Replace removes every .pdf or .PDF in the name: scan.pdf.pdf becomes scan, while
                // scan.Pdf stays unchanged.
                textBox_Filename.Text = Path.GetFileName(sourcePdfPath).Replace(".pdf","").Replace(".PDF","") ;

                this.Show();
                this.BringToFront();
                this.Activate();
                // The progress window closes only after this form has been shown and activated.
                progress.Close();

                //Löschen der nicht vorhandenen Ordner:             
                for (int i = historyList.Count-1; i >=0; i--)
                { 
                    // Walking backwards keeps RemoveAt from shifting entries that are not yet
                    // checked. A missing folder is removed only when the user answers Yes.
                    string s = historyList[i];
                    if (!System.IO.Directory.Exists(s))   
                    {
                        if (System.Windows.Forms.DialogResult.Yes==MessageBox.Show(this, s + "\r\n"+rm.GetString("RemoveNotExisitngFolder"), "PdfScanManager", MessageBoxButtons.YesNo))
                        historyList.RemoveAt(i);
                    }

                }


                //Löschen der nicht vorhandenen Ordner:             
                for (int i = favList.Count - 1; i >= 0; i--)
                {
                    string s = favList[i];
                    if (!System.IO.Directory.Exists(s))
                    {
                        if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(this, s + "\r\n" + rm.GetString("RemoveNotExisitngFolder"), "PdfScanManager", MessageBoxButtons.YesNo))
                        favList.RemoveAt(i);
                    }
                }
                
                // Setting DataSource to null first makes the box read the changed list; assigning
                // the same instance again would not refresh it. The cleaned list is then written
                // back to XML.
                this.listBoxHistory.DataSource = null;
                this.listBoxHistory.DataSource = historyList;
                listBoxHistory.Refresh();
                writeHistoryListToXml();

                listBoxStartpoints.DataSource = null;
                listBoxStartpoints.DataSource = favList;
                listBoxStartpoints.Refresh();
                writeStartpointsToXml();

                // Applies the saved sort mode to the visible tab only. The other tab keeps its
                // list bound in stored order.
                SortFolderList();
            }
            textBox_Filename.Select();
        }
        
        /// <summary>
        /// Draws the page at actualPic, so callers move actualPic before calling. The bitmap is
        /// rotated from originalImage each time, so rotations never add up on the stored image. The
        /// previous image is disposed only after pictureBox1 holds the new one. updateSmall also
        /// refreshes the thumbnail, and a skipped page gets a red cross on the copy in pictureBox1
        /// only.
        /// </summary>
        private void LoadImageIntoPictureBox(int i, bool updateSmall = false){

         
            Bitmap bitmap = new Bitmap(pageList.Items[actualPic].originalImage);
            bitmap.RotateFlip(PdfMetadata.DegreesToRotation(pageList.Items[actualPic].displayedRotation));
            
            Image previousImage = this.pictureBox1.Image;
            this.pictureBox1.Image = (Image)bitmap.Clone();
            bitmap.Dispose();
            if (previousImage != null)
                previousImage.Dispose();

            if(updateSmall)
            pageList.Items[actualPic].updatePicture();

            if (pageList.Items[actualPic].skipPage)
            {
                using (Graphics graph = Graphics.FromImage(this.pictureBox1.Image))
                using (System.Drawing.Pen penRed = new Pen(Color.FromArgb(222, 180, 80, 80), 50))
                {
                    // Both lines run 50 pixels inside the corners of the thumbnail image's bounds
                    // and are drawn with a 50-pixel translucent red pen.
                    graph.DrawLine(penRed, 50, 50, pageList.Items[actualPic].pictureBox.Image.Width - 50, pageList.Items[actualPic].pictureBox.Image.Height - 50);
                    graph.DrawLine(penRed, 50, pageList.Items[actualPic].pictureBox.Image.Height - 50, pageList.Items[actualPic].pictureBox.Image.Width - 50, 50);
                }
            }
            
            this.pictureBox1.Refresh();

            // With a single page, both the first-page test and the last-page test hold, so all
            // move and navigation buttons end up disabled.
            if (actualPic == pageList.Items.Count - 1)
                buttonMoveToEnd.Enabled = button_FwdBig.Enabled = button_Fwd.Enabled = false;
            if(actualPic==0)
                buttonMoveToBeginning.Enabled = button_RevBig.Enabled = button_Rev.Enabled = false;
            if(actualPic < pageList.Items.Count-1)
                buttonMoveToEnd.Enabled = button_FwdBig.Enabled = button_Fwd.Enabled = true;
            if(actualPic > 0)
                buttonMoveToBeginning.Enabled = button_RevBig.Enabled = button_Rev.Enabled = true;

            labelSeiten.Text = rm.GetString("Page") + " " + (actualPic + 1) + " / " + pageList.Items.Count;
            // Assigning the same value raises no CheckedChanged. A different value triggers
            // checkBox_SeiteLoeschen_CheckedChanged, which stores the same flag back and redraws.
            this.checkBox_SeiteLoeschen.Checked = pageList.Items[actualPic].skipPage;

            SetHighlightAllPreviewBoxes();
        }
        /// <summary>
        /// Appends the saved entries to the in-memory lists, so it must run only once per form. A
        /// file written from a List&lt;string&gt; reads back as string[], because XmlSerializer
        /// gives both the same ArrayOfString root. On a read error the exception is shown and
        /// nothing from that file is added.
        /// </summary>
        private void FillHistoryLists()
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(string[]));

          StreamReader myFileStream=null;
            if (File.Exists(MainForm.AppLocalDataPath + @"\" + "ordnerListe.xml"))
            {
                try
                {
                    myFileStream = new StreamReader(MainForm.AppLocalDataPath + @"\" + "ordnerListe.xml");
                    historyList.AddRange((string[])mySerializer.Deserialize(myFileStream));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Exception:" + ex, "PdfScanManager");
                }
                finally
                {
                    if (myFileStream != null)
                        myFileStream.Close();
                }
            }
            this.listBoxHistory.DataSource = historyList;

            
            if (File.Exists(MainForm.AppLocalDataPath + @"\" + "favListe.xml"))
            {
                try
                {
                    myFileStream = new StreamReader(MainForm.AppLocalDataPath + @"\" + "favListe.xml");
                    favList.AddRange((string[])mySerializer.Deserialize(myFileStream));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Exception:" + ex, "PdfScanManager");
                }
                finally
                {
                    if (myFileStream != null)
                        myFileStream.Close();
                }
            }

            this.listBoxStartpoints.DataSource = favList;
        }

        /// <summary>
        /// This is the F4 path. The save dialog may point anywhere, and the chosen folder joins the
        /// history after RenameTransformMove returns, whether or not it saved.
        /// </summary>
        private void button_Click_VerschAnderOrdner(object sender, System.EventArgs e){
            if (!CheckNotAllPagesSkipped())
                return;
            
            this.saveFileDialog1.FileName = textBox_Filename.Text;
            if (System.Windows.Forms.DialogResult.OK == this.saveFileDialog1.ShowDialog(this))   
            {
              RenameTransformMove(this.saveFileDialog1.FileName, Action.Default);

              addFolderToHistory(Path.GetDirectoryName(this.saveFileDialog1.FileName));              
           }
        }

        /// <summary>
        /// Find returns null when every page has skipPage set. Saving then stops with a message.
        /// </summary>
        private bool CheckNotAllPagesSkipped()
        {
            if((pageList.Items.Find(i=>!i.skipPage))==null){
                MessageBox.Show(this, rm.GetString("PdfShouldHavePages"), "PdfScanManager");
                return false;
            }
            return true;
        }

        /// <summary>
        /// actualPic is incremented before the call, since LoadImageIntoPictureBox draws actualPic.
        /// The button is disabled on the last page, which keeps the index in range.
        /// </summary>
        private void button_Fwd_Click(object sender, System.EventArgs e){
            LoadImageIntoPictureBox(++actualPic);
        }

        private void button_Rev_Click(object sender, System.EventArgs e){
            LoadImageIntoPictureBox(--actualPic);
        }
        
        /// <summary>
        /// An unchanged name (ignoring case) stops here, so rotations or skipped pages alone are
        /// not written by this button. Otherwise the file is rewritten in its own folder.
        /// </summary>
        private void button_RenameClose_Click(object sender, EventArgs e){
            if (!CheckNotAllPagesSkipped())
                return;

            if (Path.GetFileName(sourcePdfPath).ToLower().Equals((this.textBox_Filename.Text + ".pdf").ToLower())){
                MessageBox.Show(this, rm.GetString("NameNotChanged"), "PdfScanManager");
                return;
            }
           
           RenameTransformMove(Path.Combine(Path.GetDirectoryName(sourcePdfPath), textBox_Filename.Text + ".pdf"), Action.Default);
        }

        /// <summary>
        /// Adds only paths not already present (exact text) and saves at once. The list box is
        /// rebound to the full list, not to a sorted copy.
        /// </summary>
        private void addFolderToHistory(string path){
            if (!historyList.Contains(path)){
                historyList.Add(path);

                this.listBoxHistory.DataSource = null;
                this.listBoxHistory.DataSource = historyList;
                
                writeHistoryListToXml();
            }
        }
        private void addFolderToStartpoints(string path){
            if (!favList.Contains(path)){
                favList.Add(path);
              
                this.listBoxStartpoints.DataSource = null;
                this.listBoxStartpoints.DataSource = favList;

                writeStartpointsToXml();
            }
        }
        
        /// <summary>
        /// FileMode.Create truncates the file, so the XML always holds exactly the current list.
        /// </summary>
        private void writeHistoryListToXml()
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(List<string>));
            FileStream myWriter = new FileStream(MainForm.AppLocalDataPath + @"\" + "ordnerListe.xml", FileMode.Create);
            mySerializer.Serialize(myWriter, historyList);
            myWriter.Close();
        }

        private void writeStartpointsToXml()
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(List<string>));
            FileStream myWriter = new FileStream(MainForm.AppLocalDataPath + @"\" + "favListe.xml", FileMode.Create);
            mySerializer.Serialize(myWriter, favList);
            myWriter.Close();
        }


        /// <summary>
        /// Removes by value, not by index, because the box may show an alphabetically sorted copy
        /// whose indices differ from the stored list.
        /// </summary>
        private void button_LöschOrdnAusListe_Click(object sender, System.EventArgs e){
            if (tabControl1.SelectedTab == tabPageHistory)
            {
                if (listBoxHistory.SelectedIndex == -1) return;
                historyList.Remove((string)listBoxHistory.SelectedItem);
                listBoxHistory.DataSource = null;
                listBoxHistory.DataSource = historyList;
                writeHistoryListToXml();
            }
            else
            {
                if (listBoxStartpoints.SelectedIndex == -1) return;
                favList.Remove((string)listBoxStartpoints.SelectedItem);
                listBoxStartpoints.DataSource = null;
                listBoxStartpoints.DataSource = favList;
                writeStartpointsToXml();

            }
         }

        /// <summary>
        /// The new folder goes to the list of the visible tab.
        /// </summary>
        private void button_OrdnZuListeHinzuf_Click(object sender, System.EventArgs e){
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                if (tabControl1.SelectedTab == tabPageHistory)
                    addFolderToHistory(this.folderBrowserDialog1.SelectedPath);

                else  //Startpunkte
                    addFolderToStartpoints(this.folderBrowserDialog1.SelectedPath);
            }
        }
       
        /// <summary>
        /// Saves in the source folder under the typed name; RenameTransformMove then opens the
        /// mail.
        /// </summary>
        private void button_Email_Click(object sender, System.EventArgs e){
            if (!CheckNotAllPagesSkipped())
                return;

            string fileNeu = Path.Combine(Path.GetDirectoryName(sourcePdfPath), textBox_Filename.Text + ".pdf");
            RenameTransformMove(fileNeu, Action.Mail);
        }

        /// <summary>
        /// Originale PDF-Datei zum einen unter Neuem Datei-Namen im gleichen Ordner abspeichern und zum anderen das eingefügte Bild im PDF transformieren und 
        /// unter neuem Dateinamen persistieren.
        /// </summary>
        private void RenameTransformMove(string destination, Action action)
        {
         
            // These are the whole-document values that RewritePdfPages checks for; a split keeps
            // the range CreateSplittedDocument has just set.
            if (action != Action.Split)
            {
                splitFrom = 0;
                splitTo = pageList.Items.Count;
            }

           // new FileInfo throws for illegal characters, an empty name or an over-long path, and
           // any of these aborts the save before any file is touched.
           bool pathIsValid=false;
            try { //check filename is valid
                new FileInfo(destination);
                pathIsValid = true;
               
            } catch (ArgumentException) { }
              catch (PathTooLongException) { }
              catch (NotSupportedException) { }

            if (!pathIsValid) {
                MessageBox.Show(this, "Invalid target filename!", "PdfScanManager");
                return;
            }      

            // Each new base name is appended to the name history file used for autocomplete.
            // historyFileNames is the list read at startup.
            if (historyFileNames.Contains(textBox_Filename.Text)==false)
                File.AppendAllText(MainForm.HISTORY_FILE, textBox_Filename.Text + Environment.NewLine, Encoding.UTF8);
            
            // Overwriting is asked about only when the destination differs from the source,
            // ignoring case. Answering No aborts before any file changes.
            if (!sourcePdfPath.ToUpper().Equals(destination.ToUpper()))
            {
                if (File.Exists(destination))
                    if (System.Windows.Forms.DialogResult.No == MessageBox.Show(this, rm.GetString("overwrite1") + "\r\n" + 
                        destination + "\r\n " + rm.GetString("overwrite2"), "PdfScanManager", MessageBoxButtons.YesNo))
                    return;                    
             }
          
            // The backup is copied before any rewrite, into the source folder, as BackupFilePrefix
            // plus the original name. Example: with prefix "orig_", scan.pdf is kept as
            // orig_scan.pdf. An older backup of the same name is overwritten.
            if (Properties.Settings.Default.KeepOriginalPdf)
            {
                File.Copy(sourcePdfPath, Path.Combine(Path.GetDirectoryName(sourcePdfPath), Properties.Settings.Default.BackupFilePrefix + Path.GetFileName(sourcePdfPath)), true);
                AddToLog("Backup: " + sourcePdfPath + " to " + Path.GetDirectoryName(sourcePdfPath) + @"\" + Properties.Settings.Default.BackupFilePrefix + Path.GetFileName(sourcePdfPath));
            }
            
            string tempPdfPath=null;
            try
            {
                // true means pdftk wrote a new temp file; reopenLastFile then gets the
                // destination, which later makes the keep-open paths close this window. false
                // means nothing changed, and tempPdfPath is the source file itself.
                if (RewritePdfPages(out tempPdfPath))
                    this.mf.reopenLastFile = destination;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: \n" + ex.Message, "PdfScanManager");
                AddToLog("Catch clause in  " + callStack.GetFileLineNumber());
                return;
            }

                if (tempPdfPath == null)
                {
                    MessageBox.Show(this, "Error while transforming PDF", "PdfScanManager");
                    return;
                }
                else
                try
                {
                    // The source is deleted only when a rewritten temp file exists and this is not
                    // a split. A split keeps the source for the later parts.
                    if(action!=Action.Split)
                    if (sourcePdfPath != tempPdfPath)
                    { File.Delete(sourcePdfPath); AddToLog("Deleted_ " + sourcePdfPath); }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Error: \n" + ex.Message, "PdfScanManager");
                    AddToLog("Catch clause in  " + callStack.GetFileLineNumber());
                    return;
                }


                try
                {
                    // If the document is unchanged, tempPdfPath is the source, so this copy and
                    // delete rename or move it. If it was rewritten, the temp file is copied to
                    // the destination and removed. If the paths are equal ignoring case, nothing
                    // is copied.
                    if (tempPdfPath.ToLower() != destination.ToLower())
                    {
                        File.Copy(tempPdfPath, destination, true);
                        try
                        {
                            File.Delete(tempPdfPath);
                            AddToLog("Deleted tempPdfPath " + tempPdfPath);
                        }
                        catch
                        { AddToLog("Catch clause in  " + callStack.GetFileLineNumber()); }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Error: \n" + ex.Message, "PdfScanManager");
                    AddToLog("Catch clause in  " + callStack.GetFileLineNumber());
                    return;
                }
            if (action!= Action.DragNDrop)
                new InfoBubble("PDF saved as " + destination, 2000);
            
            // A split ends here: sourcePdfPath and the window stay as they were, so the next part
            // can be saved from the same source.
            if (action == Action.Split) 
                return;
            
            AddToLog(action + ":\"" + sourcePdfPath + "\" >> \"" + destination);

            this.sourcePdfPath = destination;    //weil die Quelldatei umbenannt und nach Gäste-PDF transformiert wird

            AddToLog("Destination is now the new SourcePdfPath: "+destination);

            // Tooltips and title follow the new path, so later actions, including delete, act on
            // the saved file.
            this.toolTip1.SetToolTip(this.textBox_Filename, sourcePdfPath);
            this.toolTip1.SetToolTip(buttonDel, rm.GetString("löschenDerDatei") + sourcePdfPath);
            UpdateWindowTitle();

            // For mail, SendMail opens an Outlook message with the file attached, followed by a 2
            // s wait cursor. If AfterMailKeepOpen and DeleteAfterMail are both set, or
            // DeleteAfterMail is set with finish option 0 or 2, the user is asked before the file
            // is deleted. With DeleteAfterMail and option 1 it is deleted without asking. Each of
            // these deletes closes the window and clears reopenLastFile.
            if (action == Action.Mail){
                
                AddToLog("Going to mail " + destination);

                SendMail(destination);

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                System.Threading.Thread.Sleep(2000);
                this.Cursor = System.Windows.Forms.Cursors.Default;

                
                if (Properties.Settings.Default.AfterMailKeepOpen && Properties.Settings.Default.DeleteAfterMail)
                {
                    DialogResult dlgres = MessageBox.Show(this, rm.GetString("MailDeleteProblem1"), "PdfScanManager", MessageBoxButtons.YesNo);
                    if (dlgres == DialogResult.Yes)
                        { File.Delete(destination); this.Close(); this.mf.reopenLastFile = ""; return; }
                }
                else
                {
                    if (Properties.Settings.Default.DeleteAfterMail)
                    {
                        if ((comboBoxUserFinishWish.SelectedIndex == 2) || (comboBoxUserFinishWish.SelectedIndex == 0))
                        {
                            DialogResult dlgres = MessageBox.Show(this, rm.GetString("MailDeleteProblem2"), "PdfScanManager", MessageBoxButtons.YesNo);
                            if (dlgres == System.Windows.Forms.DialogResult.Yes)
                            { File.Delete(destination); this.Close(); this.mf.reopenLastFile = ""; return; }
                        }
                        else
                        {
                            AddToLog("DeleteAftermail " + destination);
                            File.Delete(destination);
                            this.mf.reopenLastFile = "";
                            this.Close();
                            return; //Um PdfLib-Problem zu umgehen.
                        }
                    }
                }

                // AfterMailKeepOpen ends the method here, closing the window only if this session
                // rewrote a file. The finish option is not used on this path.
                if(Properties.Settings.Default.AfterMailKeepOpen)
                {
                    AddToLog("After mail keep open set ");
                
                if (this.mf.reopenLastFile != "")
                    this.Close();
                    return;
                }

                // CloseAfterMailChecked closes the window. Otherwise the mail path falls through
                // to the finish-option switch below.
                if (Properties.Settings.Default.CloseAfterMailChecked){
                    AddToLog("Close After mail is set  ...closing");
                    this.Close();
                    this.mf.reopenLastFile = "";
                    return;
                }                
            }

            // The saved file is put on the clipboard as a file drop list, so it can be pasted as a
            // file. With DeleteAfterClpboard set and OK chosen, the file is deleted and the window
            // closes.
            if (action == Action.Clipboard) {
                StringCollection stringCollection = new StringCollection();
                stringCollection.Add(sourcePdfPath);
                Clipboard.SetFileDropList(stringCollection);

                if (Properties.Settings.Default.DeleteAfterClpboard)
                    if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show(this, rm.GetString("DeleteAfterClipboard"), "PdfScanManager", MessageBoxButtons.OKCancel)) {
                        System.IO.File.Delete(sourcePdfPath);
                        this.Close();
                    }

            }

            if (action == Action.DragNDrop)
            {
                string[] files = {sourcePdfPath};
                DataObject d = new DataObject(DataFormats.FileDrop, files);
                // DoDragDrop blocks until the drop ends. The save has already run on MouseDown, so
                // each press on the icon rewrites and renames the file first.
                pictureBoxDragNDrop.DoDragDrop(d, DragDropEffects.Copy);
            }

            // Clipboard and drag end here without the finish option. The window closes only when a
            // rewrite has set reopenLastFile.
            if (action == Action.Clipboard || action == Action.DragNDrop)
            {
                if (this.mf.reopenLastFile != "")
                {
                    this.Close();
                }
                
                    
                AddToLog("End of function reached. Action:" + action);
                
                return;
            }


            // Finish option 0 asks and closes on No, 1 closes and clears reopenLastFile, and 2
            // stays open. Options 0 and 2 still close when this save rewrote the file, because
            // reopenLastFile is then non-empty.
            switch (comboBoxUserFinishWish.SelectedIndex)
            {
                default: break;
                case 0: //Ergzn & offen
                    if (System.Windows.Forms.DialogResult.No == MessageBox.Show(this, rm.GetString("keepOpenQuestion"), "PdfScanManager", MessageBoxButtons.YesNo))
                    {
                        AddToLog("At end of function reached. Case 0. Closing");

                        this.Close();
                        break;
                    }
                    AddToLog("End of function reached. Case 0 & keep open");
                    
                    
                    //if Only 1 PDF is processed: this.mf.reopenLastFile must not become "" otherwise MainForm._dialog_FileOk() is called twice and pdfScanManager will exit
                    //execution reqches here, when "keep open" is hit
                    if (this.mf.reopenLastFile != "")
                    {
                        AddToLog("Closing cause reopenLastFile was modified");
                        this.Close();
                    }                      
                    
                    break;

                case 1: //Schliessen
                    AddToLog("At end of function reached. Case 1 ");
                    this.mf.reopenLastFile = "";
                    this.Close();

                    break;
                case 2://offen lassen
                    if (this.mf.reopenLastFile != "")
                    {
                        this.Close();
                    }

                    AddToLog("End of function reached. Case 2");
                    
                    break;

            }
        }


        /// <summary>
        /// Writes the kept pages in display order, rotated and within the split range, with pdftk
        /// into a temporary file.
        /// </summary>
        /// <param name="tempTarget">returns the targetpath</param>
        /// <returns>true: PDF is converted; false: no conversion needed (document unchanged) </returns>
        private bool RewritePdfPages(out string tempTarget)
        {
            // The temp file is PSM_ plus a random number, placed in the source folder.
            Random ran = new Random();
            StringBuilder cmdAppend = new StringBuilder("\"" + this.sourcePdfPath + "\" cat");
            
            //check, if PDF must be transformed. That is not necessary, when no pictures were deleted:
            bool unsorted = false;
            // unsorted is set when the thumbnails are not in source order 1, 2, 3 and so on. For
            // example, origin numbers 2, 1, 3 differ at the first position.
            int checker = 1;
            foreach (PreviewBox previewBox in pageList.Items){
                if (previewBox.originPageNumber != checker++)
                    unsorted = true;
            }

            AddToLog("Rewrite from " + sourcePdfPath + " / unsorted: " + unsorted);

            // The file is left untouched only when order, skip flags, rotation and split range all
            // match the source. Any single difference leads to a pdftk run.
            if (!unsorted)
            {
                bool pageSkipped = pageList.Items.Find(i => i.skipPage) != null;
                if (!pageSkipped)
                {
                    bool noChangesInDocument = (pageList.Items.Find(i => (i.displayedRotation != 0)) == null) && (splitFrom == 0) && (splitTo == pageList.Items.Count);
                    if (noChangesInDocument){
                        AddToLog("No change in document, so we dont transform");

                        tempTarget = sourcePdfPath;
                        return false;
                    }
                }
            }

            tempTarget = Path.GetDirectoryName(this.sourcePdfPath) + @"\" + "PSM_" + ran.Next();

            //Hier muss über pdftk.exe die Drehung der Seiten durch angezeigt Drehungen durchgeführt werden
            int pageCon = 0;

            
           // Builds page tokens such as 2north 1east. pageCon is the 1-based display position
           // checked against the split range, and originPageNumber picks the source page. Example:
           // thumbnails with origins 2, 1, 3, the third skipped, the first with initialRotation 90
           // and displayedRotation 270: 90 + 270 = 360 becomes 0, giving cat 2north 1north.
           foreach (PreviewBox previewBox in pageList.Items){
                pageCon++;
                if (pageCon<splitFrom || pageCon>splitTo)
                    continue;

                if (!previewBox.skipPage){

                    cmdAppend.Append(" " + previewBox.originPageNumber);      //hier muss die korrekte PDF-Seite eingefügt werden
                   
                    int newRotation =previewBox.displayedRotation+previewBox.initialRotation;
                    // displayedRotation stays in 0 to 270, so with initialRotation in the same
                    // range one subtraction brings any sum below 360. A value outside the four
                    // cases adds no direction word.
                    if (newRotation >= 360)
                        newRotation -= 360;
                    switch (newRotation)
                    {
                        case 0: cmdAppend.Append("north"); break; 
                        case 90: cmdAppend.Append("east"); break;
                        case 180: cmdAppend.Append("south"); break;
                        case 270: cmdAppend.Append("west"); break;
                        default: break;
                    }
                }

            }
           // The password goes through QuoteArgument, so spaces or quotes in it stay one argument.
           string cryptArgument = null;
           if (textBoxCrypt.Text != "")  //Encryption
           {
               cryptArgument = " user_pw " + QuoteArgument(textBoxCrypt.Text);
           }

            cmdAppend.Append(" output \"" + tempTarget + "\"");
            // pdftk takes user_pw after the output file; a null cryptArgument appends nothing.
            cmdAppend.Append(cryptArgument);

            // The log line hides the password by replacing the whole quoted argument.
            string cmdForLog = cryptArgument != null ? cmdAppend.ToString().Replace(cryptArgument, " user_pw ***") : cmdAppend.ToString();

            Process pdftk = new Process();
            pdftk.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + @"\pdftk.exe";
            pdftk.StartInfo.CreateNoWindow = true;
            pdftk.StartInfo.UseShellExecute = false;
            pdftk.StartInfo.Arguments = cmdAppend.ToString();
           
            pdftk.Start();
            pdftk.PriorityClass = ProcessPriorityClass.BelowNormal;
            // WaitForExit blocks the UI thread until pdftk finishes. A non-zero exit code is
            // logged and thrown, and RenameTransformMove shows it before any file is deleted.
            pdftk.WaitForExit();
            
            if (pdftk.ExitCode == 0)
            {
                AddToLog("Rewritten PDF: " + cmdForLog);
                return true;
            }
            else
            {
                AddToLog("Failed to rewrite PDF: " + cmdForLog+" Error: "+pdftk.ExitCode);
                throw new Exception("Failed to rewrite PDF - Error: " + pdftk.ExitCode);
            }
        }

        /// <summary>
        /// Setzt einen Wert so in Anführungszeichen, dass er als ein einziges Kommandozeilen-Argument übergeben wird.
        /// </summary>
        private static string QuoteArgument(string arg)
        {
            // Follows the usual Windows C runtime rules for splitting a command line: backslashes
            // matter only before a quote or the closing quote, where they are doubled, and a quote
            // gets one more backslash. Example: a"b\ becomes "a\"b\\".
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in arg)
            {
                // Backslashes are held back until the next character shows whether they come
                // before a quote.
                if (c == '\\') { backslashes++; continue; }
                if (c == '"') sb.Append('\\', backslashes * 2 + 1);
                else sb.Append('\\', backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            // Trailing backslashes are doubled so they do not escape the closing quote.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Creates an Outlook mail item with the subject set to the typed name and the file
        /// attached under that name, then displays it for the user to send. It returns true when
        /// Outlook threw, after showing the error, and false otherwise; the caller ignores the
        /// result.
        /// </summary>
        private bool SendMail(string newname){
            try
            {
                Outlook.Application app = new Outlook.ApplicationClass();
                Outlook.MailItem item = (Outlook.MailItem)app.CreateItem(Outlook.OlItemType.olMailItem);
                item.Subject = this.textBox_Filename.Text + ".pdf";
                
                item.BodyFormat = Outlook.OlBodyFormat.olFormatHTML;

                item.Attachments.Add(newname,Outlook.OlAttachmentType.olEmbeddeditem,1,textBox_Filename.Text + ".pdf");
                
                item.Display(this.ActiveControl);
            }
            catch (Exception ex){
                MessageBox.Show(this, "Outlook-Problem:\r\n"+ ex.ToString(), "PdfScanManager");
                return true;
            }
            AddToLog("mail:\"" + this.textBox_Filename.Text+".pdf\"");
            return false;
        }
        
        /// <summary>
        /// This is the F5 path. From start points, a folder browser opens at the selected entry,
        /// and the chosen folder is added to history. From history, the selected folder is used as
        /// it is, with no further question. With nothing selected, Convert.ToString gives an empty
        /// string, which fails the Directory.Exists check below.
        /// </summary>
        private void buttonVerschOrdnerListe_Click(object sender, EventArgs e){
            if (!CheckNotAllPagesSkipped())
                return;

            string fileNeu;
            if (this.tabControl1.SelectedTab == this.tabPageStartpoints) {
                folderBrowserDialog1.SelectedPath = Convert.ToString(listBoxStartpoints.SelectedItem);
                if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK) {
                    fileNeu = folderBrowserDialog1.SelectedPath;
                    addFolderToHistory(folderBrowserDialog1.SelectedPath);
                }
                else return;
            }
            else //aus History:
                fileNeu = Convert.ToString(listBoxHistory.SelectedItem);
            
            if (!Directory.Exists(fileNeu)){
                MessageBox.Show(this, rm.GetString("folderNotFound1") + " " + fileNeu + " " + rm.GetString("folderNotFound2"), "PdfScanManager");
                return;
            }

            fileNeu = Path.Combine(fileNeu, textBox_Filename.Text + ".pdf");
            RenameTransformMove(fileNeu, Action.Default);  
        }
        
        /// <summary>
        /// Process.Start with a file path lets the shell open it with the associated PDF program.
        /// </summary>
        private void button_openPdf_Click(object sender, EventArgs e){
            Process.Start(sourcePdfPath);
        }
       
        /// <summary>
        /// With nothing selected, SelectedItem is null and ToString throws; the catch shows it like
        /// any other failure.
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
            catch (Exception ex){
                MessageBox.Show(this, rm.GetString("couldntOpenFolder") + ex.Message, "PdfScanManager");
            }
        }

        /// <summary>
        /// Shows the stored sort mode of the new tab but does not re-sort its list.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
                    if (tabControl1.SelectedTab == tabPageHistory) {
                        checkBoxSortByDate.Checked = HistorySortedByDate;
                        buttonUp.Enabled = buttonDown.Enabled = HistorySortedByDate;

                    }
                    else {
                        checkBoxSortByDate.Checked = StartpointsSortedByDate;
                        buttonUp.Enabled = buttonDown.Enabled = StartpointsSortedByDate;


                    }

        }
        
        #region Browse_and_Zoom

            /// <summary>
            /// Maps the clicked percentage onto image pixels and centres a window of the box's size
            /// there, clamped to the image. Example: image 2480 wide, box 750 wide, click at 50%:
            /// 1240 - 375 = 865, inside 0 to 1730. The window is then drawn 1:1, which gives the
            /// zoom.
            /// </summary>
            private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e){
                int location_x = (x * pictureBox1.Image.Width / 100) - pictureBox1.Width / 2;
                int location_y = (y * pictureBox1.Image.Height / 100) - pictureBox1.Height / 2;

                if (location_x < 0) location_x = 0;
                if (location_y < 0) location_y = 0;
                if (location_x > (pictureBox1.Image.Width - pictureBox1.Width)) location_x = pictureBox1.Image.Width - pictureBox1.Width;
                if (location_y > (pictureBox1.Image.Height - pictureBox1.Height)) location_y = pictureBox1.Image.Height - pictureBox1.Height;

                // A skipped page cancels the zoom, so the red cross stays in view.
                if (pageList.Items[actualPic].skipPage)
                {
                    zoomed=false;
                    return;
                }
                if (zoomed)
                    e.Graphics.DrawImage(pictureBox1.Image, new Rectangle(0, 0, pictureBox1.Width, pictureBox1.Height), new Rectangle(location_x, location_y, pictureBox1.Width, pictureBox1.Height), GraphicsUnit.Pixel);
            }
                      
        #endregion
        
        /// <summary>
        /// Prints through the shell print verb of the associated program and polls every 500 ms
        /// until that process exits, keeping the wait cursor. Any failure is ignored.
        /// </summary>
        private void button_printPdf_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(this, rm.GetString("printConf"), "PdfScanManager", MessageBoxButtons.YesNo))
            {
                // try and catch because printer might not be present for saving/modifying PDF-Dokument => MS-Virtual print to pdf freetura !<=proven

                try{
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    Process p = new Process();
                    p.StartInfo.CreateNoWindow = false;
                    p.StartInfo.Verb = "print";
                    p.StartInfo.FileName = sourcePdfPath;

                    {
                        p.Start();

                        while (!p.HasExited)
                        {
                            System.Threading.Thread.Sleep(500);
                        }

                        p.Close();
                    }
                }
                catch{}
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Stores window state, size, location, splitter and sort modes first. It then disposes the
        /// images, calls base.Dispose and deletes every file in the static
        /// MainForm.tempFileDeleteList.
        /// </summary>
        private void PdfSaver_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e){
           
            Properties.Settings.Default.IsMaximized = this.WindowState == FormWindowState.Maximized; 
            if (this.Size.Height > 0 && this.Size.Width > 0)    
                Properties.Settings.Default.WindowSize = this.Size;
            Properties.Settings.Default.WindowLoc = this.Location;
            Properties.Settings.Default.SplitterDistance = splitContainer1.SplitterDistance;
            Properties.Settings.Default.SortHistoryByDate = HistorySortedByDate;
            Properties.Settings.Default.SortStartpointsByDate = StartpointsSortedByDate;
            Properties.Settings.Default.Save();

            // The page images go first: disposing the form disposes the picture boxes, which
            // drops their images.
            foreach (PreviewBox pb in pageList.Items)
            {
                pb.originalImage.Dispose();
                pb.pictureBox.Image.Dispose();
                pb.Dispose();
                
            }
            base.Dispose();
            // A failed delete is only logged, and the list is cleared afterwards either way.
            foreach (string f in MainForm.tempFileDeleteList)
                try
                {
                    System.IO.File.Delete(f);
                }
                catch (Exception ex)
                {
                    PdfSaver.AddToLog("Failed to delete temp file " + ex.Message);
                }
            MainForm.tempFileDeleteList.Clear();

            Properties.Settings.Default.SelectedItemInUserFinishWishSelector = comboBoxUserFinishWish.SelectedIndex;
            Properties.Settings.Default.Save();
           
        }
      
        /// <summary>
        /// The form gets keys first because KeyPreview is set. F1 to F5 are fixed; the other
        /// actions use a key name and a modifier text from settings, compared with
        /// e.Modifiers.ToString(), for example None, Control or Shift, Control. A key setting that
        /// is not a Keys name makes Enum.Parse throw.
        /// </summary>
        private void PdfSaver_KeyDown(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.F1) //focus filename
                textBox_Filename.Select();

            if (e.KeyCode == Keys.F2) //rename and close (F2)
                button_RenameClose_Click(new object(), new EventArgs());

            if (e.KeyCode == Keys.F3)  //rename and mail
                button_Email_Click(new object(), new EventArgs());

            if (e.KeyCode == Keys.F4)  //change folder
                button_Click_VerschAnderOrdner(new object(), new EventArgs());

            if (e.KeyCode == Keys.F5) //move to favlist
                buttonVerschOrdnerListe_Click(new object(), new EventArgs());

            if (e.KeyCode == (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyDeletePage) && e.Modifiers.ToString() == Properties.Settings.Default.ModifierDeletePage)  //Delete Page
                checkBox_SeiteLoeschen.Checked = !checkBox_SeiteLoeschen.Checked;

            // The bounds are checked here because the key path bypasses the disabled buttons.
            if (e.KeyCode == (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyPrevPage) && e.Modifiers.ToString() == Properties.Settings.Default.ModifierPrevPage) //PrevPage (recommendation: RightArrow)
                if (actualPic > 0)
                    LoadImageIntoPictureBox(--actualPic);
            
            if (e.KeyCode == (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyNextPage) && e.Modifiers.ToString() == Properties.Settings.Default.ModifierNextPage) //NextPage (recommendation: LeftArrow)
                if (actualPic < pageList.Items.Count - 1)
                    LoadImageIntoPictureBox(++actualPic);

            if (e.KeyCode == (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyMoveLeft) && e.Modifiers.ToString() == Properties.Settings.Default.ModifierMoveLeft) //move left
                if (buttonMoveToBeginning.Enabled)
                    buttonMovePageToBeginning_Click(new object(), EventArgs.Empty);

            if (e.KeyCode == (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyMoveRight) && e.Modifiers.ToString() == Properties.Settings.Default.ModifierMoveRight) //move right
                if (buttonMoveToEnd.Enabled)
                    buttonMovePageToEnd_Click(new object(), EventArgs.Empty);

            if (e.KeyCode == (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyRotateRight) && e.Modifiers.ToString() == Properties.Settings.Default.ModifierRotateRight) //rotate right
                button_CWClick(new object(), EventArgs.Empty);

            if (e.KeyCode == (Keys)Enum.Parse(typeof(Keys), Properties.Settings.Default.KeyRotateLeft) && e.Modifiers.ToString() == Properties.Settings.Default.ModifierRotateLeft) //rotate left
                buttonCCW_Click(new object(), EventArgs.Empty);
        }

        /// <summary>
        /// Static so that other classes can log. The folder of LOG_FILE must exist, because
        /// AppendAllText does not create it.
        /// </summary>
        public static void AddToLog(string s)
        {
            File.AppendAllText(LOG_FILE, DateTime.Now + ": " + s + Environment.NewLine);
        }

        /// <summary>
        /// Funktion gibt die Anzahl der Seiten im PDF im angegebenen Dateiname zurück, ermittelt per Regex über den Dateiinhalt.
        /// Funktion wird (momentan) nicht verwendet.
        /// </summary>
        private int CountPdfPages(String fileName)
        {
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            string fileText = sr.ReadToEnd();
            // Matches /Type /Page followed by any character except s, so /Type /Pages nodes are
            // not counted.
            Regex regex = new Regex(@"/Type[\s]*/Page[^s]");
            MatchCollection match = regex.Matches(fileText);
            fs.Close();
            sr.Close();
            return match.Count;
        }

        /// <summary>
        /// Deletes the source after confirmation and closes. FormClosed removes the temp images.
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e) {
            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(this, rm.GetString("delConf"), "PdfScanManager", MessageBoxButtons.YesNo)) {
                File.Delete(sourcePdfPath);
                this.Close();
                this.Dispose();
            }
        }
        private delegate void SetTextCallback(string text);
        public delegate void myEventHandler(int Index, PaintEventArgs e);
        /// <summary>
        /// Also called from the worker. Invoke runs it again on the progress window's thread and
        /// waits for it to finish.
        /// </summary>
        private void SetProgressText(string text) {

            if (progress.labelProgressLower.InvokeRequired) {
                SetTextCallback d = new SetTextCallback(SetProgressText);
                progress.Invoke(d, new object[] { text });
            }
            else {
                progress.labelProgressLower.Text = text;
                progress.Refresh();
            }
        }
        /// <summary>
        /// AutoCheck is off, so the click toggles Checked itself, stores the value for the visible
        /// tab and re-sorts.
        /// </summary>
        private void checkBoxSortByDate_Clicked(object sender, EventArgs e) {

            checkBoxSortByDate.Checked = !checkBoxSortByDate.Checked;
            if (tabControl1.SelectedTab == tabPageStartpoints)
                StartpointsSortedByDate = checkBoxSortByDate.Checked;
            else HistorySortedByDate = checkBoxSortByDate.Checked;

            SortFolderList();
        }
        /// <summary>
        /// Date mode shows a copy in stored usage order. Otherwise the copy is sorted with the
        /// default string comparer, and the stored list is left unchanged.
        /// </summary>
        private void SortFolderList() {

            if (tabControl1.SelectedTab == tabPageStartpoints)
                tempList = new List<string>(favList);
            else
                tempList = new List<string>(historyList);

            if (!checkBoxSortByDate.Checked)
                tempList.Sort();

            buttonUp.Enabled = buttonDown.Enabled = checkBoxSortByDate.Checked;
            if (tabControl1.SelectedTab == tabPageStartpoints) {
                this.listBoxStartpoints.DataSource = null;
                listBoxStartpoints.DataSource = tempList;
                listBoxStartpoints.Refresh();
            }
            else {
                this.listBoxHistory.DataSource = null;
                listBoxHistory.DataSource = tempList;
                listBoxHistory.Refresh();
            }
        }

        /// <summary>
        /// Reachable only in date mode, where the box shows the stored list, so the selected index
        /// is also the list index. Index 0 or no selection (-1) does nothing. The box is rebound to
        /// the list itself, and the moved entry stays selected.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e) {

            if (tabControl1.SelectedTab == tabPageHistory) {
                if (listBoxHistory.SelectedIndex < 1) return;
                int index = listBoxHistory.SelectedIndex;
                MoveInList<string>(historyList, index, index - 1);

                this.listBoxHistory.DataSource = null;
                listBoxHistory.DataSource = historyList;
                listBoxHistory.SelectedIndex = index - 1;
                writeHistoryListToXml();
            }
            else {
                if (listBoxStartpoints.SelectedIndex < 1) return;
                int index = listBoxStartpoints.SelectedIndex;
                MoveInList<string>(favList, index, index - 1);

         

                this.listBoxStartpoints.DataSource = null;
                listBoxStartpoints.DataSource = favList;
                listBoxStartpoints.SelectedIndex = index - 1;
                writeStartpointsToXml();

            }
        }

        /// <summary>
        /// The last entry or no selection does nothing; otherwise the selection follows the moved
        /// entry.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e) {
            if (tabControl1.SelectedTab == tabPageHistory) {

                if (listBoxHistory.SelectedIndex == -1) return;
                if (listBoxHistory.SelectedIndex == listBoxHistory.Items.Count - 1) return;
                int index = listBoxHistory.SelectedIndex;
                MoveInList<string>(historyList, index, index + 1);

                this.listBoxHistory.DataSource = null;
                listBoxHistory.DataSource = historyList;
                try {
                    listBoxHistory.SelectedIndex = index + 1;
                }
                catch (Exception) { }
                writeHistoryListToXml();
            }
            else {
                if (listBoxStartpoints.SelectedIndex == -1) return;
                if (listBoxStartpoints.SelectedIndex == listBoxStartpoints.Items.Count - 1) return;
                int index = listBoxStartpoints.SelectedIndex;
                MoveInList<string>(favList, index, index + 1);

                this.listBoxStartpoints.DataSource = null;
                listBoxStartpoints.DataSource = favList;
                try {
                    listBoxStartpoints.SelectedIndex = index + 1;
                }
                catch (Exception) { }
                writeStartpointsToXml();

            }
        }

        /// <summary>
        /// Keeps displayedRotation in 0, 90, 180 and 270: 0 minus 90 wraps to 270. Redraws with
        /// updateSmall so the thumbnail turns too.
        /// </summary>
        private void buttonCCW_Click(object sender, EventArgs e) {
            pageList.Items[actualPic].displayedRotation -= 90;
            if (pageList.Items[actualPic].displayedRotation == -90)
                pageList.Items[actualPic].displayedRotation = 270;
            LoadImageIntoPictureBox(actualPic, true);
        }

        /// <summary>
        /// 270 plus 90 wraps to 0, and the thumbnail is redrawn as well.
        /// </summary>
        private void button_CWClick(object sender, EventArgs e) {
            pageList.Items[actualPic].displayedRotation += 90;
            if (pageList.Items[actualPic].displayedRotation == 360)
                pageList.Items[actualPic].displayedRotation = 0;
            LoadImageIntoPictureBox(actualPic, true);
        }

        /// <summary>
        /// Stores the flag on the current page and redraws, so the cross appears or goes away.
        /// </summary>
        private void checkBox_SeiteLoeschen_CheckedChanged(object sender, EventArgs e) {
            pageList.Items[actualPic].skipPage = checkBox_SeiteLoeschen.Checked;
            LoadImageIntoPictureBox(actualPic, true);
        }

        private void checkBoxCryptEnabled_CheckedChanged(object sender, EventArgs e) {
            // Shows the password box and its OK button and focuses the box. RewritePdfPages reads
            // the text of this box.
            if (checkBoxCryptEnabled.Checked) {
                this.textBoxCrypt.Visible = this.buttonCryptPasswordOk.Visible = true;
                textBoxCrypt.Focus();
            }
            else
                this.textBoxCrypt.Visible = this.buttonCryptPasswordOk.Visible = false;
        }
        private void buttonCryptPasswordOk_Click(object sender, EventArgs e) {
            this.textBoxCrypt.Visible = this.buttonCryptPasswordOk.Visible = false;
        }

        /// <summary>
        /// Builds a closed path of four straight edges and four quarter arcs, each arc drawn in a
        /// cornerRadius square at a corner, then fills and outlines it. A null brush or pen skips
        /// that step.
        /// </summary>
        public static void DrawRoundedRectangle(Graphics g, int x, int y, int width, int height, int cornerRadius, Brush fillBrush, Pen linePen) {
            GraphicsPath graphPath = new GraphicsPath();
            graphPath.AddLine(x + cornerRadius, y, x + width - cornerRadius, y);
            graphPath.AddArc(x + width - cornerRadius, y, cornerRadius, cornerRadius, 270, 90);
            graphPath.AddLine(x + width, y + cornerRadius, x + width, y + height - cornerRadius);
            graphPath.AddArc(x + width - cornerRadius, y + height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
            graphPath.AddLine(x + width - cornerRadius, y + height, x + cornerRadius, y + height);
            graphPath.AddArc(x, y + height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
            graphPath.AddLine(x, y + height - cornerRadius, x, y + cornerRadius);
            graphPath.AddArc(x, y, cornerRadius, cornerRadius, 180, 90);
            graphPath.CloseFigure();
            if (fillBrush != null)
                g.FillPath(fillBrush, graphPath);
            if (linePen != null)
                g.DrawPath(linePen, graphPath);
        }

        /// <summary>
        /// Draws a dark backdrop behind the page tools (rotate, skip, move, navigate) at a fixed
        /// position. The same handler paints both left panels.
        /// </summary>
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e) {
            using (SolidBrush hider = new SolidBrush( Color.FromArgb((byte)(80), (byte)(80), (byte)(100))))
                DrawRoundedRectangle(e.Graphics, 298, 66, 88, 175, 20, hider, null);
        }

        /// <summary>
        /// Copies the current page's displayedRotation to every page and refreshes the thumbnails.
        /// initialRotation stays per page, so pages with a different source rotation still differ
        /// when written.
        /// </summary>
        private void buttonApplyAll_Click_1(object sender, EventArgs e) {
            foreach (PreviewBox pb in pageList.Items) {
                pb.displayedRotation = pageList.Items[actualPic].displayedRotation;
                pb.updatePicture();
            }
        }

        #region zoomMethods
        /// <summary>
        /// With DoubleClickToZoomclose, a click toggles zoom; without it, zoom lasts while the
        /// button is held and MouseUp ends it. Skipped pages are never zoomed. The click point is
        /// stored as percentages for pictureBox1_Paint.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)  {
            if (e.Button == MouseButtons.Left)
            {
                if (Properties.Settings.Default.DoubleClickToZoomclose)
                {
                    if (zoomed)
                    {
                        zoomed = false;
                        this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                       this.pictureBox1.Invalidate();
                        return;
                    }
                }
                if (!zoomed && !pageList.Items[actualPic].skipPage){
                    x = pictureBox1.PointToClient(System.Windows.Forms.Control.MousePosition).X * 100 / pictureBox1.Width;
                    y = pictureBox1.PointToClient(System.Windows.Forms.Control.MousePosition).Y * 100 / pictureBox1.Height;

                    pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                    pictureBox1.Invalidate();
                    zoomed = true;
                }
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e) {
            if (!Properties.Settings.Default.DoubleClickToZoomclose)
            {
                if (e.Button == MouseButtons.Left)
                {
                    zoomed = false;
                    pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                    pictureBox1.Invalidate();
                }
            }
        }
        #endregion

     

        /// <summary>
        /// Enter hides the password input, and an empty password also unticks the checkbox.
        /// </summary>
        private void textBoxCrypt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this.textBoxCrypt.Visible = this.buttonCryptPasswordOk.Visible = false;

                if (this.textBoxCrypt.Text.Length == 0)
                    checkBoxCryptEnabled.Checked = false;
            }
        }

        #region move page in list

        /// <summary>
        /// Moves the current page one place towards the front in pageList and in the thumbnail
        /// panel, then follows it. Example: actualPic 3 swaps with position 2, the labels become 4
        /// and 3, and actualPic becomes 2. originPageNumber is untouched, so pdftk still gets the
        /// right source page.
        /// </summary>
        void buttonMovePageToBeginning_Click(object sender, EventArgs e) {
            // Im Uhrzeigersinn nach hinten tauschen:
            if (actualPic < 1)
                return;      
            MoveInList<PreviewBox>(pageList.Items, actualPic, actualPic - 1);
            pageList.Items[actualPic].index = actualPic;
            pageList.Items[actualPic].labelSeite.Text = "" + (actualPic + 1);

            pageList.Items[actualPic-1].index = actualPic-1;
            pageList.Items[actualPic-1].labelSeite.Text = "" + (actualPic);

            // The panel child at the same index is the same page, as long as both collections were
            // built and moved together.
            Control c = flowLayoutPanelSlides.Controls[actualPic];

            flowLayoutPanelSlides.Controls.SetChildIndex(c, actualPic - 1);
            toolTip1.SetToolTip(pageList.Items[actualPic].labelSeite, "" + pageList.Items[actualPic].index);
            toolTip1.SetToolTip(pageList.Items[actualPic-1].labelSeite, "" + pageList.Items[actualPic-1].index);
      
            LoadImageIntoPictureBox(--actualPic);
            pictureBox1.Invalidate();
        }
        /// <summary>
        /// The same move towards the end: position 3 swaps with 4, and actualPic becomes 4.
        /// </summary>
        private void buttonMovePageToEnd_Click(object sender, EventArgs e) {
            // Gegen Uhrzeigersinn nach vorne tauschen:
            if (actualPic == -1)
                return;
            if (actualPic == pageList.Items.Count - 1)
                return;

            MoveInList<PreviewBox>(pageList.Items, actualPic, actualPic + 1);
            pageList.Items[actualPic].index = actualPic;
            pageList.Items[actualPic].labelSeite.Text = "" + (actualPic+1);

            pageList.Items[actualPic+1].index = actualPic+1;
            pageList.Items[actualPic+1].labelSeite.Text = "" + (actualPic + 2);


            Control c = flowLayoutPanelSlides.Controls[actualPic];
            flowLayoutPanelSlides.Controls.SetChildIndex(c, actualPic + 1);
            toolTip1.SetToolTip(pageList.Items[actualPic].labelSeite, "" + pageList.Items[actualPic].index);
            toolTip1.SetToolTip(pageList.Items[actualPic + 1].labelSeite, "" + pageList.Items[actualPic + 1].index);

            LoadImageIntoPictureBox(++actualPic);
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Removes, then inserts. For neighbouring indices this is a swap: [A, B, C] moved from 1
        /// to 0 gives [B, A, C].
        /// </summary>
        private void MoveInList<T>(List<T> list, int oldIndex, int newIndex) {

            T oldI = list[oldIndex];

            list.RemoveAt(oldIndex);
            list.Insert(newIndex, oldI);
        }
        #endregion

        /// <summary>
        /// OK needs a non-empty password.
        /// </summary>
        private void textBoxCrypt_TextChanged(object sender, EventArgs e) {
            buttonCryptPasswordOk.Enabled = textBoxCrypt.Text.Length > 0; 
        }

        /// <summary>
        /// Pending settings are saved before the dialog opens. After OK, only the list alignment is
        /// applied again here.
        /// </summary>
        private void buttonOpenConfig_Click(object sender, EventArgs e) {

            Properties.Settings.Default.Save();

            ConfigPanel cp = new ConfigPanel(mf);
          
            if (cp.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                listBoxHistory.RightToLeft = listBoxStartpoints.RightToLeft = Properties.Settings.Default.RightAlignItemsInFolderList ? RightToLeft.Yes : RightToLeft.No;         
            
        }

        /// <summary>
        /// The dummy buttons sit in the middle row of tableLayoutPanel1, near the left and right
        /// edges, so the layout keeps them vertically centred. The visible buttons copy their
        /// position and are brought to the front.
        /// </summary>
        private void buttonFwdDummy_LocationChanged(object sender, EventArgs e) {
            this.button_FwdBig.Location=this.buttonFwdDummy.Location;
            this.button_FwdBig.Refresh();
            this.button_FwdBig.BringToFront();
        }

        private void buttonRevDummy_LocationChanged(object sender, EventArgs e){
            this.button_RevBig.Location=this.buttonRevDummy.Location;
            this.button_RevBig.Refresh();
            this.button_RevBig.BringToFront();
        }

        /// <summary>
        /// Appends the current name text as a new keyword line. AppendAllText creates the file on
        /// first use, and duplicates are not checked.
        /// </summary>
        private void buttonAddSchlagwort_Click(object sender, EventArgs e) {
            File.AppendAllText(SCHLAGWORT_FILE, this.textBox_Filename.Text + Environment.NewLine, Encoding.UTF8);
        }

        /// <summary>
        /// Appends the chosen keyword to the typed name. The handler below replaces the name
        /// instead.
        /// </summary>
        private void buttonInsertSchlagworte_Click(object sender, EventArgs e) {
            textBox_Filename.Text += SchlagwortAussuchen();
        }

        /// <summary>
        /// Opens the keyword chooser modally when the keyword file exists, and an empty selection
        /// returns an empty string. A missing file shows a message and also returns an empty
        /// string.
        /// </summary>
        private string SchlagwortAussuchen() {
            Schlagworte sw = null;
            if (File.Exists(PdfSaver.SCHLAGWORT_FILE)) {
                sw = new Schlagworte(PdfSaver.SCHLAGWORT_FILE);
                sw.ShowDialog();
                if (sw.selectedSchlagwort.ToString() != "")
                    return sw.selectedSchlagwort.ToString();
                else
                    return "";
            }
            else MessageBox.Show(this, rm.GetString("keineSchlagworteVorhanden"), "PdfScanManager");
            return "";
        }

        private void buttonAddSchlagwort_Click_1(object sender, EventArgs e) {
            this.textBox_Filename.Text = SchlagwortAussuchen();
        }

        /// <summary>
        /// Shows the hovered entry's full text as the tooltip. The tooltip is reset only when the
        /// index changes, and IndexFromPoint returns -1 off the items, which turns the tooltip off.
        /// </summary>
        private void listBoxHistory_MouseMove(object sender, MouseEventArgs e) {
                int currIndex = listBoxHistory.IndexFromPoint(e.Location);

                if (this.hoverIndexListBox != currIndex)
                {
                this.hoverIndexListBox = currIndex;
                    if (this.hoverIndexListBox > -1)
                    {
                    toolTip1.Active = false;
                        string strItem = this.listBoxHistory.Items[hoverIndexListBox].ToString();
                    toolTip1.SetToolTip((Control)sender, strItem);
                    toolTip1.Active = true;
                }
                else
                    toolTip1.Active = false;
            } 
        }

    
        private void listBoxStartpoints_MouseMove(object sender, MouseEventArgs e) {
            int currIndex = listBoxStartpoints.IndexFromPoint(e.Location);

            if (this.hoverIndexStartpBox != currIndex) {
                this.hoverIndexStartpBox = currIndex;
                if (this.hoverIndexStartpBox > -1) {
                    toolTip1.Active = false;
                    string strItem =this.listBoxStartpoints.Items[hoverIndexStartpBox].ToString();
                    toolTip1.SetToolTip((Control)sender, strItem);
                    toolTip1.Active = true;
                }
                else
                    toolTip1.Active = false;
            }   
        }

        
        private void splitHereToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// From and To are Base1 indexes of pages
        /// </summary>
        internal void CreateSplittedDocument(int from, int to) {
            
            // Values are 1-based display positions, inclusive at both ends. Example: 7 pages, from
            // 3, to 9999: splitTo becomes 7, so positions 3 to 7 are written.
            if (to == 9999)  //means last entry
                splitTo = pageList.Items.Count;
            else
                splitTo = to;

            splitFrom = from;

            this.saveFileDialog1.FileName = textBox_Filename.Text + ".pdf";

            // RenameTransformMove returns before changing sourcePdfPath for a split, and this
            // restore keeps each later part starting from the same source.
            string sourcePdfPathOrig = sourcePdfPath;

            if (System.Windows.Forms.DialogResult.OK == this.saveFileDialog1.ShowDialog()){
                RenameTransformMove(this.saveFileDialog1.FileName, Action.Split);
            }
            sourcePdfPath = sourcePdfPathOrig;     //Reset für nächsten Dokumentteil           
        }
             
        /// <summary>
        /// Chooses the after-save steps in RenameTransformMove. Only Split keeps the source file
        /// and the current path.
        /// </summary>
        private enum Action{Default, Mail, Clipboard, DragNDrop, Split}
             
        /// <summary>
        /// Asks for confirmation with the unsavedChanges text; on OK, AppendDialog receives the
        /// current source path and the main form.
        /// </summary>
        internal void Append2ndPdf() {

            if (System.Windows.Forms.DialogResult.OK == MessageBox.Show(this, rm.GetString("unsavedChanges"), "PdfScanManager", MessageBoxButtons.OKCancel)) {
            
                new AppendDialog(this.sourcePdfPath, this.mf);

            }
        }

        /// <summary>
        /// Clipboard and drag both save in the source folder under the typed name, then hand the
        /// file on.
        /// </summary>
        private void buttonMoveToClipboard_Click(object sender, EventArgs e){
            RenameTransformMove(Path.Combine(Path.GetDirectoryName(sourcePdfPath), textBox_Filename.Text + ".pdf"), Action.Clipboard);
        }
        private void pictureBoxDragNDrop_MouseDown(object sender, MouseEventArgs e) {
            RenameTransformMove(Path.Combine(Path.GetDirectoryName(sourcePdfPath), textBox_Filename.Text + ".pdf"), Action.DragNDrop);
        }

        private void buttonAppendPdf_Click(object sender, EventArgs e) {
            Append2ndPdf();
        }

        /// <summary>
        /// Adds one TypewriterBox over the main picture and one in the left panel, each brought to
        /// the front. The designer keeps this button hidden.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {

            TypewriterBox t = new TypewriterBox();
            pictureBox1.Controls.Add(t);
            t.BringToFront();

            TypewriterBox t2 = new TypewriterBox();
            splitContainer3.Panel1.Controls.Add(t2);
            t2.BringToFront();

        }
    }
    
}
