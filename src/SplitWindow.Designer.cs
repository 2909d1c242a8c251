namespace PdfScanManager
{
    partial class SplitWindow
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
            this.labelVon = new System.Windows.Forms.Label();
            this.numericUpDownVon = new System.Windows.Forms.NumericUpDown();
            this.labelBis = new System.Windows.Forms.Label();
            this.numericUpDownBis = new System.Windows.Forms.NumericUpDown();
            this.checkBoxBisEnde = new System.Windows.Forms.CheckBox();
            this.buttonSplit = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBis)).BeginInit();
            this.SuspendLayout();
            // 
            // labelVon
            // 
            this.labelVon.AutoSize = true;
            this.labelVon.Location = new System.Drawing.Point(12, 16);
            this.labelVon.Name = "labelVon";
            this.labelVon.Text = "Von Seite";
            // 
            // numericUpDownVon
            // 
            this.numericUpDownVon.Location = new System.Drawing.Point(100, 12);
            this.numericUpDownVon.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownVon.Name = "numericUpDownVon";
            this.numericUpDownVon.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownVon.TabIndex = 0;
            this.numericUpDownVon.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownVon.ValueChanged += new System.EventHandler(this.numericUpDownVon_ValueChanged);
            // 
            // labelBis
            // 
            this.labelBis.AutoSize = true;
            this.labelBis.Location = new System.Drawing.Point(12, 46);
            this.labelBis.Name = "labelBis";
            this.labelBis.Text = "Bis Seite";
            // 
            // numericUpDownBis
            // 
            this.numericUpDownBis.Enabled = false;
            this.numericUpDownBis.Location = new System.Drawing.Point(100, 42);
            this.numericUpDownBis.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownBis.Name = "numericUpDownBis";
            this.numericUpDownBis.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownBis.TabIndex = 1;
            this.numericUpDownBis.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // checkBoxBisEnde
            // 
            this.checkBoxBisEnde.AutoSize = true;
            this.checkBoxBisEnde.Checked = true;
            this.checkBoxBisEnde.Location = new System.Drawing.Point(100, 70);
            this.checkBoxBisEnde.Name = "checkBoxBisEnde";
            this.checkBoxBisEnde.TabIndex = 2;
            this.checkBoxBisEnde.Text = "bis zum Ende";
            this.checkBoxBisEnde.UseVisualStyleBackColor = true;
            this.checkBoxBisEnde.CheckedChanged += new System.EventHandler(this.checkBoxBisEnde_CheckedChanged);
            // 
            // buttonSplit
            // 
            this.buttonSplit.Location = new System.Drawing.Point(116, 104);
            this.buttonSplit.Name = "buttonSplit";
            this.buttonSplit.Size = new System.Drawing.Size(90, 26);
            this.buttonSplit.TabIndex = 3;
            this.buttonSplit.Text = "Teilen";
            this.buttonSplit.UseVisualStyleBackColor = true;
            this.buttonSplit.Click += new System.EventHandler(this.buttonSplit_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(212, 104);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(90, 26);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Schließen";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // SplitWindow
            // 
            this.AcceptButton = this.buttonSplit;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(314, 142);
            this.Controls.Add(this.labelVon);
            this.Controls.Add(this.numericUpDownVon);
            this.Controls.Add(this.labelBis);
            this.Controls.Add(this.numericUpDownBis);
            this.Controls.Add(this.checkBoxBisEnde);
            this.Controls.Add(this.buttonSplit);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplitWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PDF teilen";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelVon;
        private System.Windows.Forms.NumericUpDown numericUpDownVon;
        private System.Windows.Forms.Label labelBis;
        private System.Windows.Forms.NumericUpDown numericUpDownBis;
        private System.Windows.Forms.CheckBox checkBoxBisEnde;
        private System.Windows.Forms.Button buttonSplit;
        private System.Windows.Forms.Button buttonClose;
    }
}
