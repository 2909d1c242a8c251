using System;
using System.Windows.Forms;
using PdfScanManager.Properties;

namespace PdfScanManager
{
    /// <summary>
    /// The settings dialog: a property grid over Settings.Default. OK saves the settings and
    /// applies them through the main form, Cancel reloads the stored values.
    /// </summary>
    public partial class ConfigPanel : Form
    {
        private static ConfigPanel instance;
        private static MainForm mainForm;
        private MainForm mf;

        /// <summary>
        /// The shared dialog of the main form and the PDF window, created on first use.
        /// </summary>
        public static ConfigPanel Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new ConfigPanel(mainForm);
                return instance;
            }
        }

        /// <summary>
        /// The main form calls this after its first SetFileSystemWatcher, which may already have
        /// opened the shared dialog, so an existing dialog is pointed at the main form too.
        /// </summary>
        public static void SetMainform(MainForm mf)
        {
            mainForm = mf;
            if (instance != null)
                instance.mf = mf;
        }

        public ConfigPanel(MainForm mf)
        {
            this.mf = mf;
            InitializeComponent();
            Text = MainForm.resMan.GetString("Settings");
            buttonCancel.Text = MainForm.resMan.GetString("cancel");
        }

        private void ConfigPanel_VisibleChanged(object sender, EventArgs e)
        {
            // The settings may have changed elsewhere (check boxes bound to them) since the grid
            // last read them.
            if (Visible)
                propertyGrid1.Refresh();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }

        private void ConfigPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                Settings.Default.Reload();
            // Applied once the dialog has ended, as SetFileSystemWatcher may open it again. mf is
            // null while the main form's constructor has opened the dialog before SetMainform.
            else if (mf != null)
                mf.BeginInvoke((MethodInvoker)delegate
                {
                    mf.SetLanguageResources();
                    mf.SetFileSystemWatcher();
                    mf.SetFont();
                });
        }
    }
}
