namespace PdfScanManager
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.einPDFÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDFRescanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergePDFsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeigeTaskbarIconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDFAutomatischÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schließeApplikationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer_day = new System.Windows.Forms.Timer(this.components);
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.fileSystemWatcher2 = new System.IO.FileSystemWatcher();
            this.timerPdfProcess = new System.Windows.Forms.Timer(this.components);
            this.VerblTage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Vorname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nachname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.buttonScanPdfs = new System.Windows.Forms.Button();
            this.buttonOpenOnePdf = new System.Windows.Forms.Button();
            this.buttonZeigeDateiListe = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.checkBoxShowInTaskbar = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoOpen = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.listViewFiles = new System.Windows.Forms.ListView();
            this.textBoxExplorerPath = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxExplorerDetails = new System.Windows.Forms.CheckBox();
            this.checkBoxExplorerFilesFirst = new System.Windows.Forms.CheckBox();
            this.findPDFWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher2)).BeginInit();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "PdfScanManager";
            this.notifyIcon1.Visible = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.einPDFÖffnenToolStripMenuItem,
            this.pDFRescanToolStripMenuItem,
            this.einstellungenToolStripMenuItem,
            this.findPDFWindowToolStripMenuItem,
            this.mergePDFsToolStripMenuItem,
            this.zeigeTaskbarIconToolStripMenuItem,
            this.pDFAutomatischÖffnenToolStripMenuItem,
            this.schließeApplikationToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowCheckMargin = true;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(196, 202);
            // 
            // einPDFÖffnenToolStripMenuItem
            // 
            this.einPDFÖffnenToolStripMenuItem.Name = "einPDFÖffnenToolStripMenuItem";
            this.einPDFÖffnenToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.einPDFÖffnenToolStripMenuItem.Text = "Ein PDF öffnen...";
            this.einPDFÖffnenToolStripMenuItem.Click += new System.EventHandler(this.einPDFÖffnenToolStripMenuItem_Click);
            // 
            // pDFRescanToolStripMenuItem
            // 
            this.pDFRescanToolStripMenuItem.Name = "pDFRescanToolStripMenuItem";
            this.pDFRescanToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.pDFRescanToolStripMenuItem.Text = "PDF nachträglich suchen";
            this.pDFRescanToolStripMenuItem.Click += new System.EventHandler(this.pDFRescanToolStripMenuItem_Click);
            // 
            // einstellungenToolStripMenuItem
            // 
            this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
            this.einstellungenToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.einstellungenToolStripMenuItem.Text = "Einstellungen anzeigen...";
            this.einstellungenToolStripMenuItem.Click += new System.EventHandler(this.EinstellungeItem_Click);
            // 
            // mergePDFsToolStripMenuItem
            // 
            this.mergePDFsToolStripMenuItem.Name = "mergePDFsToolStripMenuItem";
            this.mergePDFsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mergePDFsToolStripMenuItem.Text = "Merge PDFs";
            this.mergePDFsToolStripMenuItem.Click += new System.EventHandler(this.mergePDFsToolStripMenuItem_Click);
            // 
            // zeigeTaskbarIconToolStripMenuItem
            // 
            this.zeigeTaskbarIconToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.zeigeTaskbarIconToolStripMenuItem.Name = "zeigeTaskbarIconToolStripMenuItem";
            this.zeigeTaskbarIconToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.zeigeTaskbarIconToolStripMenuItem.Text = "Zeige Taskbar Icon";
            this.zeigeTaskbarIconToolStripMenuItem.ToolTipText = "Klicken zur Umschaltung";
            this.zeigeTaskbarIconToolStripMenuItem.Click += new System.EventHandler(this.zeigeTaskbarIconToolStripMenuItem_Clicked);
            // 
            // pDFAutomatischÖffnenToolStripMenuItem
            // 
            this.pDFAutomatischÖffnenToolStripMenuItem.Checked = true;
            this.pDFAutomatischÖffnenToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pDFAutomatischÖffnenToolStripMenuItem.Name = "pDFAutomatischÖffnenToolStripMenuItem";
            this.pDFAutomatischÖffnenToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.pDFAutomatischÖffnenToolStripMenuItem.Text = "PDF automatisch öffnen";
            this.pDFAutomatischÖffnenToolStripMenuItem.Click += new System.EventHandler(this.pDFAutomatischÖffnenToolStripMenuItem_Click);
            // 
            // schließeApplikationToolStripMenuItem
            // 
            this.schließeApplikationToolStripMenuItem.Name = "schließeApplikationToolStripMenuItem";
            this.schließeApplikationToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.schließeApplikationToolStripMenuItem.Text = "Schließe Applikation";
            this.schließeApplikationToolStripMenuItem.Click += new System.EventHandler(this.schließeApplikationToolStripMenuItem_Click);
            // 
            // timer_day
            // 
            this.timer_day.Enabled = true;
            this.timer_day.Interval = 600000;
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.NotifyFilter = System.IO.NotifyFilters.FileName;
            this.fileSystemWatcher1.SynchronizingObject = this;
            this.fileSystemWatcher1.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Created);
            // 
            // fileSystemWatcher2
            // 
            this.fileSystemWatcher2.EnableRaisingEvents = true;
            this.fileSystemWatcher2.NotifyFilter = System.IO.NotifyFilters.FileName;
            this.fileSystemWatcher2.SynchronizingObject = this;
            this.fileSystemWatcher2.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Created);
            // 
            // timerPdfProcess
            // 
            this.timerPdfProcess.Interval = 1000;
            this.timerPdfProcess.Tick += new System.EventHandler(this.timerPdfProcess_Tick);
            // 
            // VerblTage
            // 
            this.VerblTage.Name = "VerblTage";
            // 
            // Selected
            // 
            this.Selected.Name = "Selected";
            // 
            // Vorname
            // 
            this.Vorname.Name = "Vorname";
            // 
            // Nachname
            // 
            this.Nachname.Name = "Nachname";
            // 
            // Email
            // 
            this.Email.Name = "Email";
            // 
            // Datum
            // 
            this.Datum.Name = "Datum";
            // 
            // Alter
            // 
            this.Alter.Name = "Alter";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(52, 265);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 92);
            this.panel1.TabIndex = 1;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 52);
            this.label1.TabIndex = 0;
            this.label1.Text = "Drag'n'Drop Area\r\n\r\nHier ein oder mehrere\r\nPDF fallen lassen";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSettings
            // 
            this.buttonSettings.Location = new System.Drawing.Point(28, 141);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(176, 26);
            this.buttonSettings.TabIndex = 2;
            this.buttonSettings.Text = "Einstellungen";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.EinstellungeItem_Click);
            // 
            // buttonScanPdfs
            // 
            this.buttonScanPdfs.Location = new System.Drawing.Point(28, 74);
            this.buttonScanPdfs.Name = "buttonScanPdfs";
            this.buttonScanPdfs.Size = new System.Drawing.Size(85, 61);
            this.buttonScanPdfs.TabIndex = 2;
            this.buttonScanPdfs.Text = "PDF nachträglich suchen";
            this.buttonScanPdfs.UseVisualStyleBackColor = true;
            this.buttonScanPdfs.Click += new System.EventHandler(this.pDFRescanToolStripMenuItem_Click);
            // 
            // buttonOpenOnePdf
            // 
            this.buttonOpenOnePdf.Location = new System.Drawing.Point(119, 74);
            this.buttonOpenOnePdf.Name = "buttonOpenOnePdf";
            this.buttonOpenOnePdf.Size = new System.Drawing.Size(85, 61);
            this.buttonOpenOnePdf.TabIndex = 2;
            this.buttonOpenOnePdf.Text = "Ein PDF von Festplatte öffnen";
            this.buttonOpenOnePdf.UseVisualStyleBackColor = true;
            this.buttonOpenOnePdf.Click += new System.EventHandler(this.einPDFÖffnenToolStripMenuItem_Click);
            // 
            // buttonZeigeDateiListe
            // 
            this.buttonZeigeDateiListe.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.buttonZeigeDateiListe.Location = new System.Drawing.Point(122, 0);
            this.buttonZeigeDateiListe.Name = "buttonZeigeDateiListe";
            this.buttonZeigeDateiListe.Size = new System.Drawing.Size(127, 23);
            this.buttonZeigeDateiListe.TabIndex = 4;
            this.buttonZeigeDateiListe.Text = "Zeige Datei-Liste >>";
            this.buttonZeigeDateiListe.UseVisualStyleBackColor = false;
            this.buttonZeigeDateiListe.Click += new System.EventHandler(this.buttonZeigeDateiListe_Click);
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
            this.splitContainer1.Panel1.Controls.Add(this.buttonScanPdfs);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.buttonZeigeDateiListe);
            this.splitContainer1.Panel1.Controls.Add(this.buttonSettings);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxShowInTaskbar);
            this.splitContainer1.Panel1.Controls.Add(this.buttonOpenOnePdf);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxAutoOpen);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(853, 375);
            this.splitContainer1.SplitterDistance = 249;
            this.splitContainer1.TabIndex = 5;
            // 
            // checkBoxShowInTaskbar
            // 
            this.checkBoxShowInTaskbar.AutoCheck = false;
            this.checkBoxShowInTaskbar.AutoSize = true;
            this.checkBoxShowInTaskbar.Checked = global::PdfScanManager.Properties.Settings.Default.ShowMainWndIcon;
            this.checkBoxShowInTaskbar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::PdfScanManager.Properties.Settings.Default, "ShowMainWndIcon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxShowInTaskbar.Location = new System.Drawing.Point(49, 192);
            this.checkBoxShowInTaskbar.Name = "checkBoxShowInTaskbar";
            this.checkBoxShowInTaskbar.Size = new System.Drawing.Size(175, 17);
            this.checkBoxShowInTaskbar.TabIndex = 3;
            this.checkBoxShowInTaskbar.Text = "Taskbar-Icon für dieses Fenster";
            this.checkBoxShowInTaskbar.UseVisualStyleBackColor = true;
            this.checkBoxShowInTaskbar.Click += new System.EventHandler(this.checkBoxShowInTaskbar_Clicked);
            // 
            // checkBoxAutoOpen
            // 
            this.checkBoxAutoOpen.AutoCheck = false;
            this.checkBoxAutoOpen.AutoSize = true;
            this.checkBoxAutoOpen.Checked = global::PdfScanManager.Properties.Settings.Default.AutoOpenPdfWindow;
            this.checkBoxAutoOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoOpen.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::PdfScanManager.Properties.Settings.Default, "AutoOpenPdfWindow", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxAutoOpen.Location = new System.Drawing.Point(49, 215);
            this.checkBoxAutoOpen.Name = "checkBoxAutoOpen";
            this.checkBoxAutoOpen.Size = new System.Drawing.Size(140, 17);
            this.checkBoxAutoOpen.TabIndex = 3;
            this.checkBoxAutoOpen.Text = "PDF automatisch öffnen";
            this.checkBoxAutoOpen.UseVisualStyleBackColor = true;
            this.checkBoxAutoOpen.Click += new System.EventHandler(this.checkBoxAutoOpen_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.listViewFiles, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxExplorerPath, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 286F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 375);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // listViewFiles
            // 
            this.listViewFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFiles.Location = new System.Drawing.Point(3, 56);
            this.listViewFiles.MultiSelect = false;
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.Size = new System.Drawing.Size(594, 316);
            this.listViewFiles.TabIndex = 0;
            this.listViewFiles.UseCompatibleStateImageBehavior = false;
            this.listViewFiles.View = System.Windows.Forms.View.Details;
            this.listViewFiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewFiles_DoubleClick);
            // 
            // textBoxExplorerPath
            // 
            this.textBoxExplorerPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxExplorerPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.textBoxExplorerPath.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxExplorerPath.Location = new System.Drawing.Point(3, 3);
            this.textBoxExplorerPath.Name = "textBoxExplorerPath";
            this.textBoxExplorerPath.Size = new System.Drawing.Size(594, 20);
            this.textBoxExplorerPath.TabIndex = 1;
            this.textBoxExplorerPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxExplorerPath_KeyDown);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.checkBoxExplorerDetails, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxExplorerFilesFirst, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 29);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(594, 21);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // checkBoxExplorerDetails
            // 
            this.checkBoxExplorerDetails.AutoSize = true;
            this.checkBoxExplorerDetails.Checked = global::PdfScanManager.Properties.Settings.Default.ExplorerDetails;
            this.checkBoxExplorerDetails.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::PdfScanManager.Properties.Settings.Default, "ExplorerDetails", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxExplorerDetails.Location = new System.Drawing.Point(3, 3);
            this.checkBoxExplorerDetails.Name = "checkBoxExplorerDetails";
            this.checkBoxExplorerDetails.Size = new System.Drawing.Size(58, 15);
            this.checkBoxExplorerDetails.TabIndex = 2;
            this.checkBoxExplorerDetails.Text = "Details";
            this.checkBoxExplorerDetails.UseVisualStyleBackColor = true;
            this.checkBoxExplorerDetails.CheckedChanged += new System.EventHandler(this.checkBoxExplorerDetails_CheckedChanged);
            // 
            // checkBoxExplorerFilesFirst
            // 
            this.checkBoxExplorerFilesFirst.AutoSize = true;
            this.checkBoxExplorerFilesFirst.Checked = global::PdfScanManager.Properties.Settings.Default.ExplorerFilesFirst;
            this.checkBoxExplorerFilesFirst.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::PdfScanManager.Properties.Settings.Default, "ExplorerFilesFirst", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxExplorerFilesFirst.Location = new System.Drawing.Point(67, 3);
            this.checkBoxExplorerFilesFirst.Name = "checkBoxExplorerFilesFirst";
            this.checkBoxExplorerFilesFirst.Size = new System.Drawing.Size(69, 15);
            this.checkBoxExplorerFilesFirst.TabIndex = 3;
            this.checkBoxExplorerFilesFirst.Text = "Files First";
            this.checkBoxExplorerFilesFirst.UseVisualStyleBackColor = true;
            this.checkBoxExplorerFilesFirst.CheckedChanged += new System.EventHandler(this.checkBoxExplorerFilesFirst_CheckedChanged);
            // 
            // findPDFWindowToolStripMenuItem
            // 
            this.findPDFWindowToolStripMenuItem.Name = "findPDFWindowToolStripMenuItem";
            this.findPDFWindowToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.findPDFWindowToolStripMenuItem.Text = "Find PDF window";
            this.findPDFWindowToolStripMenuItem.Click += new System.EventHandler(this.findPDFWindowToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(853, 375);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(250, 413);
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.Text = "PdfScanManager";
            this.toolTip1.SetToolTip(this, "Version vom ...");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem schließeApplikationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer_day;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.IO.FileSystemWatcher fileSystemWatcher2;
        private System.Windows.Forms.Timer timerPdfProcess;
        private System.Windows.Forms.ToolStripMenuItem pDFRescanToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn VerblTage;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selected;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vorname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nachname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn Datum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Alter;
        private System.Windows.Forms.ToolStripMenuItem einPDFÖffnenToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.Button buttonOpenOnePdf;
        private System.Windows.Forms.Button buttonScanPdfs;
        private System.Windows.Forms.CheckBox checkBoxShowInTaskbar;
        private System.Windows.Forms.CheckBox checkBoxAutoOpen;
        private System.Windows.Forms.ToolStripMenuItem zeigeTaskbarIconToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pDFAutomatischÖffnenToolStripMenuItem;
        private System.Windows.Forms.Button buttonZeigeDateiListe;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView listViewFiles;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox checkBoxExplorerDetails;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public System.Windows.Forms.TextBox textBoxExplorerPath;
        public System.Windows.Forms.CheckBox checkBoxExplorerFilesFirst;
        private System.Windows.Forms.ToolStripMenuItem mergePDFsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findPDFWindowToolStripMenuItem;
    }
}
