using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using PdfScanManager;

namespace My_Explorer
{
    /// <summary>
    /// Fills the main window's file list with the folders and files of one folder. A folder name
    /// from the list (or "..") opens that folder, a PDF's name goes to the main window's queue.
    /// </summary>
    public class Explorer
    {
        private ListView list;
        private MainForm mf;
        private String aktuellerOrdner;

        public Explorer(ListView list, MainForm mf, String path, Boolean filesFirst)
        {
            this.list = list;
            this.mf = mf;
            if (String.IsNullOrEmpty(path) || !Directory.Exists(path))
                path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Details view shows name, size and date. The main window creates a new Explorer each
            // time the list is shown, so the columns are set afresh.
            list.Columns.Clear();
            list.Columns.Add("Name", 260);
            list.Columns.Add("Size", 80, HorizontalAlignment.Right);
            list.Columns.Add("Date", 130);
            ChangeDir(path, filesFirst);
        }

        /// <summary>
        /// null lists the current folder again; a name from the list or an existing path opens that
        /// folder; the name of a PDF queues its full path.
        /// </summary>
        public void ChangeDir(String nameOrPath, Boolean filesFirst)
        {
            String ziel = nameOrPath == null ? aktuellerOrdner : Path.GetFullPath(Path.Combine(aktuellerOrdner ?? "", nameOrPath));
            if (File.Exists(ziel))
            {
                if (Path.GetExtension(ziel).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
                    mf.addFileToQueue(ziel);
                return;
            }
            if (!Directory.Exists(ziel))
                return;

            DirectoryInfo ordner = new DirectoryInfo(ziel);
            DirectoryInfo[] unterordner;
            FileInfo[] dateien;
            try
            {
                unterordner = ordner.GetDirectories();
                dateien = ordner.GetFiles();
            }
            catch (Exception)
            {
                // An unreadable folder is not entered; the list keeps the current one.
                return;
            }
            Array.Sort(unterordner, delegate(DirectoryInfo a, DirectoryInfo b) { return String.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase); });
            Array.Sort(dateien, delegate(FileInfo a, FileInfo b) { return String.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase); });

            List<ListViewItem> ordnerEintraege = new List<ListViewItem>();
            foreach (DirectoryInfo d in unterordner)
                ordnerEintraege.Add(new ListViewItem(new String[] { d.Name, "<DIR>", d.LastWriteTime.ToString("g") }));
            List<ListViewItem> dateiEintraege = new List<ListViewItem>();
            foreach (FileInfo f in dateien)
                dateiEintraege.Add(new ListViewItem(new String[] { f.Name, ((f.Length + 1023) / 1024) + " KB", f.LastWriteTime.ToString("g") }));

            aktuellerOrdner = ordner.FullName;
            mf.textBoxExplorerPath.Text = aktuellerOrdner;
            list.BeginUpdate();
            list.Items.Clear();
            if (ordner.Parent != null)
                list.Items.Add(new ListViewItem(new String[] { "..", "", "" }));
            list.Items.AddRange((filesFirst ? dateiEintraege : ordnerEintraege).ToArray());
            list.Items.AddRange((filesFirst ? ordnerEintraege : dateiEintraege).ToArray());
            list.EndUpdate();
        }
    }
}
