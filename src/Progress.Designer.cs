namespace PdfScanManager
{
    partial class Progress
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
            this.labelProgressUpper = new System.Windows.Forms.Label();
            this.labelProgressLower = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProgressUpper
            // 
            this.labelProgressUpper.AutoEllipsis = true;
            this.labelProgressUpper.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelProgressUpper.Location = new System.Drawing.Point(12, 9);
            this.labelProgressUpper.Name = "labelProgressUpper";
            this.labelProgressUpper.Size = new System.Drawing.Size(360, 20);
            this.labelProgressUpper.TabIndex = 0;
            // 
            // labelProgressLower
            // 
            this.labelProgressLower.AutoEllipsis = true;
            this.labelProgressLower.Location = new System.Drawing.Point(12, 34);
            this.labelProgressLower.Name = "labelProgressLower";
            this.labelProgressLower.Size = new System.Drawing.Size(360, 20);
            this.labelProgressLower.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 60);
            this.progressBar1.MarqueeAnimationSpeed = 50;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(270, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 2;
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Location = new System.Drawing.Point(292, 60);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(80, 23);
            this.buttonAbbrechen.TabIndex = 3;
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
            // 
            // Progress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 95);
            this.ControlBox = false;
            this.Controls.Add(this.buttonAbbrechen);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelProgressLower);
            this.Controls.Add(this.labelProgressUpper);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Progress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PdfScanManager";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Label labelProgressUpper;
        public System.Windows.Forms.Label labelProgressLower;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
