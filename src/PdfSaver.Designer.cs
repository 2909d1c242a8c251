namespace PdfScanManager {
    partial class PdfSaver {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {            
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PdfSaver));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabPageHistory = new System.Windows.Forms.TabPage();
            this.listBoxHistory = new System.Windows.Forms.ListBox();
            this.textBox_Filename = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStartpoints = new System.Windows.Forms.TabPage();
            this.listBoxStartpoints = new System.Windows.Forms.ListBox();
            this.buttonOpenFolder = new System.Windows.Forms.Button();
            this.button_openPdf = new System.Windows.Forms.Button();
            this.buttonPrintPdf = new System.Windows.Forms.Button();
            this.button_Fwd = new System.Windows.Forms.Button();
            this.checkBoxCryptEnabled = new System.Windows.Forms.CheckBox();
            this.button_Rev = new System.Windows.Forms.Button();
            this.comboBoxUserFinishWish = new System.Windows.Forms.ComboBox();
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonCryptPasswordOk = new System.Windows.Forms.Button();
            this.buttonInsertSchlagworte = new System.Windows.Forms.Button();
            this.buttonReplaceSchlagwort = new System.Windows.Forms.Button();
            this.buttonGenerateKeyword = new System.Windows.Forms.Button();
            this.checkBox_SeiteLoeschen = new System.Windows.Forms.CheckBox();
            this.buttonApplyAll = new System.Windows.Forms.Button();
            this.pictureBoxDragNDrop = new System.Windows.Forms.PictureBox();
            this.button_RenameClose = new System.Windows.Forms.Button();
            this.buttonMoveToBeginning = new System.Windows.Forms.Button();
            this.button_Email = new System.Windows.Forms.Button();
            this.buttonMoveToEnd = new System.Windows.Forms.Button();
            this.button_VerschAnderOrdner = new System.Windows.Forms.Button();
            this.buttonVerschiebenOrdnerListe = new System.Windows.Forms.Button();
            this.buttonCCW = new System.Windows.Forms.Button();
            this.buttonCW = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.checkBoxSortByDate = new System.Windows.Forms.CheckBox();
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
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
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
            this.tabPageHistory.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageStartpoints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDragNDrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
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
            this.tabPageHistory.Controls.Add(this.listBoxHistory);
            this.tabPageHistory.Location = new System.Drawing.Point(4, 24);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHistory.Size = new System.Drawing.Size(382, 334);
            this.tabPageHistory.TabIndex = 0;
            this.tabPageHistory.Text = "History";
            this.toolTip1.SetToolTip(this.tabPageHistory, "Listet Ordner in die in der Vergangenheit verschoben wurde. \r\nBei Auswahl eines Ord" +
                    "ners (durch Markieren) wird \r\ndirekt -ohne weitere Nachfrage- dorthin verschoben" +
                    ".");
            this.tabPageHistory.UseVisualStyleBackColor = true;
            // 
            // listBoxHistory
            // 
            this.listBoxHistory.AllowDrop = true;
            this.listBoxHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxHistory.FormattingEnabled = true;
            this.listBoxHistory.HorizontalScrollbar = true;
            this.listBoxHistory.ItemHeight = 15;
            this.listBoxHistory.Location = new System.Drawing.Point(3, 3);
            this.listBoxHistory.Name = "listBoxHistory";
            this.listBoxHistory.Size = new System.Drawing.Size(376, 328);
            this.listBoxHistory.TabIndex = 3;
            this.listBoxHistory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBoxHistory_MouseMove);
            // 
            // textBox_Filename
            // 
            this.textBox_Filename.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBox_Filename.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBox_Filename.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Filename.Location = new System.Drawing.Point(14, 48);
            this.textBox_Filename.Name = "textBox_Filename";
            this.textBox_Filename.Size = new System.Drawing.Size(278, 24);
            this.textBox_Filename.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBox_Filename, resources.GetString("textBox_Filename.ToolTip"));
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
            // button_openPdf
            // 
            this.button_openPdf.BackColor = System.Drawing.SystemColors.Control;
            this.button_openPdf.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_openPdf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_openPdf.Location = new System.Drawing.Point(13, 24);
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
            // buttonPrintPdf
            // 
            this.buttonPrintPdf.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPrintPdf.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonPrintPdf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrintPdf.Location = new System.Drawing.Point(56, 24);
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
            this.toolTip1.SetToolTip(this.comboBoxUserFinishWish, "Diese Einstellung legt fest, ob das Fenster \r\nnach der Umbenennung geöffnet blei" +
                    "ben soll");
            // 
            // buttonDel
            // 
            this.buttonDel.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDel.Location = new System.Drawing.Point(99, 24);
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
            // buttonInsertSchlagworte
            // 
            this.buttonInsertSchlagworte.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInsertSchlagworte.Location = new System.Drawing.Point(209, 24);
            this.buttonInsertSchlagworte.Name = "buttonInsertSchlagworte";
            this.buttonInsertSchlagworte.Size = new System.Drawing.Size(42, 23);
            this.buttonInsertSchlagworte.TabIndex = 20;
            this.buttonInsertSchlagworte.Text = "<<";
            this.toolTip1.SetToolTip(this.buttonInsertSchlagworte, "Ein Schlagwort auswählen anhängen");
            this.buttonInsertSchlagworte.UseVisualStyleBackColor = true;
            this.buttonInsertSchlagworte.Click += new System.EventHandler(this.buttonInsertSchlagworte_Click);
            // 
            // buttonReplaceSchlagwort
            // 
            this.buttonReplaceSchlagwort.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReplaceSchlagwort.Location = new System.Drawing.Point(251, 24);
            this.buttonReplaceSchlagwort.Name = "buttonReplaceSchlagwort";
            this.buttonReplaceSchlagwort.Size = new System.Drawing.Size(42, 23);
            this.buttonReplaceSchlagwort.TabIndex = 20;
            this.buttonReplaceSchlagwort.Text = "=";
            this.toolTip1.SetToolTip(this.buttonReplaceSchlagwort, "Ein Wort aus der Schlagwortliste auswählen und vorhandenen Text ersetzen");
            this.buttonReplaceSchlagwort.UseVisualStyleBackColor = true;
            this.buttonReplaceSchlagwort.Click += new System.EventHandler(this.buttonAddSchlagwort_Click_1);
            // 
            // buttonGenerateKeyword
            // 
            this.buttonGenerateKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGenerateKeyword.Location = new System.Drawing.Point(167, 24);
            this.buttonGenerateKeyword.Name = "buttonGenerateKeyword";
            this.buttonGenerateKeyword.Size = new System.Drawing.Size(42, 23);
            this.buttonGenerateKeyword.TabIndex = 20;
            this.buttonGenerateKeyword.Text = "+";
            this.toolTip1.SetToolTip(this.buttonGenerateKeyword, "Fügt den Text aus dem Eingabefeld der Schlagwortliste hinzu");
            this.buttonGenerateKeyword.UseVisualStyleBackColor = true;
            this.buttonGenerateKeyword.Click += new System.EventHandler(this.buttonAddSchlagwort_Click);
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
            this.toolTip1.SetToolTip(this.checkBox_SeiteLoeschen, "Wenn angekreuzt wird die angezeigte Seite nicht \r\nin das umbenannte PDF übernommen" +
                    "");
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
            // button_RenameClose
            // 
            this.button_RenameClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_RenameClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_RenameClose.Image = global::PdfScanManager.Properties.Resources.rename1;
            this.button_RenameClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_RenameClose.Location = new System.Drawing.Point(14, 73);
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
            this.buttonMoveToBeginning.Font = new System.Drawing.Font("Wingdings 3", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.button_Email.Location = new System.Drawing.Point(14, 109);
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
            this.buttonMoveToEnd.Font = new System.Drawing.Font("Wingdings 3", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.buttonCCW.Font = new System.Drawing.Font("Wingdings 3", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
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
            this.buttonCW.Font = new System.Drawing.Font("Wingdings 3", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonCW.Location = new System.Drawing.Point(344, 70);
            this.buttonCW.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCW.Name = "buttonCW";
            this.buttonCW.Size = new System.Drawing.Size(32, 27);
            this.buttonCW.TabIndex = 13;
            this.toolTip1.SetToolTip(this.buttonCW, "Kippt die gescannte Seite nach rechts");
            this.buttonCW.UseVisualStyleBackColor = true;
            this.buttonCW.Click += new System.EventHandler(this.button_CWClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(155)))));
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(750, 566);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "click to zoom");
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // buttonDown
            // 
            this.buttonDown.BackgroundImage = global::PdfScanManager.Properties.Resources.down_arrow;
            this.buttonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDown.Font = new System.Drawing.Font("Wingdings 3", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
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
            this.buttonUp.Font = new System.Drawing.Font("Wingdings 3", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUp.Location = new System.Drawing.Point(261, 273);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(33, 22);
            this.buttonUp.TabIndex = 10;
            this.toolTip1.SetToolTip(this.buttonUp, "Move item up in folder list");
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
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
            this.flowLayoutPanelSlides.Size = new System.Drawing.Size(750, 113);
            this.flowLayoutPanelSlides.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(291, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 18);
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
            this.splitContainer3.Panel1.Controls.Add(this.buttonAppendPdf);
            this.splitContainer3.Panel1.Controls.Add(this.label5);
            this.splitContainer3.Panel1.Controls.Add(this.label4);
            this.splitContainer3.Panel1.Controls.Add(this.label3);
            this.splitContainer3.Panel1.Controls.Add(this.buttonGenerateKeyword);
            this.splitContainer3.Panel1.Controls.Add(this.buttonReplaceSchlagwort);
            this.splitContainer3.Panel1.Controls.Add(this.buttonInsertSchlagworte);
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
            this.button1.Location = new System.Drawing.Point(309, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 24;
            this.button1.Text = "Typewriter";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonAppendPdf
            // 
            this.buttonAppendPdf.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAppendPdf.Location = new System.Drawing.Point(314, 249);
            this.buttonAppendPdf.Name = "buttonAppendPdf";
            this.buttonAppendPdf.Size = new System.Drawing.Size(52, 41);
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(46, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 15);
            this.label4.TabIndex = 21;
            this.label4.Text = "Original-Datei...";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(192, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.TabIndex = 21;
            this.label3.Text = "Schlagworte";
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
            this.splitContainer2.SplitterDistance = 566;
            this.splitContainer2.SplitterIncrement = 95;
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(750, 566);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(93, 263);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 2;
            // 
            // buttonRevDummy
            // 
            this.buttonRevDummy.Location = new System.Drawing.Point(48, 263);
            this.buttonRevDummy.Name = "buttonRevDummy";
            this.buttonRevDummy.Size = new System.Drawing.Size(39, 39);
            this.buttonRevDummy.TabIndex = 1;
            this.buttonRevDummy.Text = "button2";
            this.buttonRevDummy.UseVisualStyleBackColor = true;
            this.buttonRevDummy.LocationChanged += new System.EventHandler(this.buttonRevDummy_LocationChanged);
            // 
            // buttonFwdDummy
            // 
            this.buttonFwdDummy.Location = new System.Drawing.Point(663, 263);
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
            // PdfSaver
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
            this.Name = "PdfSaver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PdfScanManager";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PdfSaver_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PdfSaver_KeyDown);
            this.tabPageHistory.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageStartpoints.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDragNDrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.contextMenuPreviewList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button button_openPdf;
        private System.Windows.Forms.Button button_RenameClose;
        private System.Windows.Forms.Button button_Email;
        private System.Windows.Forms.Button button_VerschAnderOrdner;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button buttonVerschiebenOrdnerListe;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageHistory;
        private System.Windows.Forms.ListBox listBoxHistory;
        private System.Windows.Forms.TextBox textBox_Filename;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button_LöschOrdnAusListe;        
        private System.Windows.Forms.Button buttonOpenFolder;
        private System.Windows.Forms.Button button_OrdnZuListeHinzuf;
        private System.Windows.Forms.TabPage tabPageStartpoints;        
        private System.Windows.Forms.ListBox listBoxStartpoints;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button buttonPrintPdf;
        private System.Windows.Forms.Button buttonDel;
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
        private System.Windows.Forms.Button buttonReplaceSchlagwort;        
        private System.Windows.Forms.Button buttonInsertSchlagworte;
        private System.Windows.Forms.ListBox listBoxSchlagworte;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonGenerateKeyword;
        private System.Windows.Forms.Button buttonApplyAll;
        private System.Windows.Forms.Button buttonCCW;
        private System.Windows.Forms.CheckBox checkBox_SeiteLoeschen;
        private System.Windows.Forms.Button buttonCW;        
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ContextMenuStrip contextMenuPreviewList;
        private System.Windows.Forms.ToolStripMenuItem splitHereToolStripMenuItem;
        private System.Windows.Forms.Button buttonMoveToClipboard;
        private System.Windows.Forms.PictureBox pictureBoxDragNDrop;
        private System.Windows.Forms.Button buttonAppendPdf;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;


    }
}
