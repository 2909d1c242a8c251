/*
 * Tests the main window's jobs: the folder watch, rescans, the file dialog, drag and drop,
 * switches kept in step, the file browser, the update check and closing. Each test builds a shown
 * window through Hauptfenster, calls private handlers through Call and Click, and reads private
 * fields through Get. Where a test counts queued files, the processing timer is off, so the files
 * stay in PdfList. TearDown disposes every open form. The update test attaches handlers to
 * UpdateManager's static events and detaches them in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using PdfScanManager.Properties;
using static PdfScanManager.Tests.TestSupport;

namespace PdfScanManager.Tests
{
    /// <summary>The main window's jobs, driven through its own handlers.</summary>
    [TestFixture]
    public class MainFormTests
    {
        [TearDown]
        public void CloseWindows()
        {
            // ToList copies the list first, because disposing a form changes OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        /// <summary>
        /// A shown main window: the folder watchers hand their events to its window handle.
        /// </summary>
        private static MainForm Hauptfenster(string watchFolder = null, bool timer = true)
        {
            MainForm mf = NewMainForm(watchFolder);
            mf.Show();
            // Pump waits up to 5000 ms for the window to become visible.
            Pump(() => mf.Visible, 5000);
            // With the timer off, queued files stay in PdfList where tests can read them; with it
            // on, the queue opens PdfWindows.
            Get<Timer>(mf, "timerPdfProcess").Enabled = timer;
            return mf;
        }

        private static List<string> Queue(MainForm mf)
        {
            // The private queue, read and cleared directly by the tests.
            return Get<List<string>>(mf, "PdfList");
        }

        [Test]
        public void WatchedPdfOpensAndFindWindowBringsItBack()
        {
            string dir = NewFolder();
            MainForm mf = Hauptfenster(dir);
            using (var d = new Dialogs("OK"))
            {
                Click(mf, "findPDFWindowToolStripMenuItem_Click");
                // Before any PDF window exists, the menu item only shows this message.
                CollectionAssert.AreEqual(new[] { "Seems there is no window, sorry!" }, d.Messages);

                string pdf = MakePdf(Path.Combine(dir, "scan.pdf"), 2);
                Func<PdfWindow> window = () => Get<PdfWindow>(mf, "pdfWindow");
                // A PDF written into the watched folder must bring up a window by itself; the
                // queue is then empty because the window has taken the file.
                Assert.IsTrue(Pump(() => window() != null && window().Visible), "no PDF window came up");
                Assert.AreEqual(pdf, Get(window(), "sourcePdfPath"));
                Assert.IsEmpty(Queue(mf));

                // A minimized window found through the menu comes back in the Normal state at 700
                // by 600.
                window().WindowState = FormWindowState.Minimized;
                Click(mf, "findPDFWindowToolStripMenuItem_Click");
                Assert.AreEqual(FormWindowState.Normal, window().WindowState);
                Assert.AreEqual(new Size(700, 600), window().Size);
            }
        }

        [Test]
        public void RescanQueuesWhatIsThereOrSaysNothingFound()
        {
            string full = NewFolder();
            string[] pdfs = { MakePdf(Path.Combine(full, "a.pdf"), 1), MakePdf(Path.Combine(full, "b.pdf"), 1) };
            // The personal folder is the same path with another folder; it is kept out here.
            string ownFilter = Settings.Default.OwnDocumentsPdfWatchFilter;
            // A filter that matches nothing, so the personal folder adds nothing to the first two
            // rescans.
            Settings.Default.OwnDocumentsPdfWatchFilter = "no-such-file-*.pdf";
            // The file gets the test folder's name plus .pdf in the personal folder; the filter
            // set later selects just this one file.
            string own = MakePdf(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Path.GetFileName(full) + ".pdf"), 1);
            try
            {
                MainForm mf = Hauptfenster(timer: false);
                using (var d = new Dialogs("OK"))
                {
                    Click(mf, "pDFRescanToolStripMenuItem_Click");
                    // With neither folder giving a file, the rescan shows the single
                    // "nothingFound" message.
                    CollectionAssert.AreEqual(new[] { MainForm.resMan.GetString("nothingFound") }, d.Messages);

                    Settings.Default.AdditionalPdfWatchPath = full;
                    Click(mf, "pDFRescanToolStripMenuItem_Click");
                    // AreEquivalent, because the order of a directory listing is not fixed.
                    CollectionAssert.AreEquivalent(pdfs, Queue(mf));

                    // With no additional folder set, the personal folder is still queued.
                    Queue(mf).Clear();
                    Settings.Default.OwnDocumentsPdfWatchFilter = Path.GetFileName(own);
                    Settings.Default.AdditionalPdfWatchPath = "";
                    Click(mf, "pDFRescanToolStripMenuItem_Click");
                    CollectionAssert.AreEqual(new[] { own }, Queue(mf));
                    // Only the first, empty rescan showed a message.
                    Assert.AreEqual(1, d.Messages.Count);
                }
            }
            finally
            {
                Settings.Default.OwnDocumentsPdfWatchFilter = ownFilter;
                File.Delete(own);
            }
        }

        [Test]
        public void PdfsFromFileDialogAndDropAreQueued()
        {
            string dir = NewFolder();
            string[] files = new[] { "a.pdf", "b.pdf", "c.pdf" }.Select(n => Path.Combine(dir, n)).ToArray();
            foreach (string f in files)
                File.WriteAllText(f, "");
            MainForm mf = Hauptfenster(timer: false);

            // The file dialog is answered with a.pdf.
            using (new Dialogs("OK", AnswerFileDialog(files[0])))
                Click(mf, "einPDFÖffnenToolStripMenuItem_Click");

            // The drop carries b.pdf and c.pdf. DragEnter must accept it with All, and after the
            // drop the queue holds a, b, c in that order.
            var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, files.Skip(1).ToArray()), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Call(mf, "panel1_DragEnter", mf, drop);
            Assert.AreEqual(DragDropEffects.All, drop.Effect);
            Call(mf, "panel1_DragDrop", mf, drop);
            CollectionAssert.AreEqual(files, Queue(mf));
        }

        [Test]
        public void SwitchesStayInStepWithTrayMenuAndSettings()
        {
            Settings.Default.ShowMainWndIcon = true;
            MainForm mf = Hauptfenster();
            // Each row gives: check box, tray menu item, check box handler, menu handler, setting
            // name.
            var switches = new[]
            {
                new[] { "checkBoxAutoOpen", "pDFAutomatischÖffnenToolStripMenuItem", "checkBoxAutoOpen_Click", "pDFAutomatischÖffnenToolStripMenuItem_Click", "AutoOpenPdfWindow" },
                new[] { "checkBoxShowInTaskbar", "zeigeTaskbarIconToolStripMenuItem", "checkBoxShowInTaskbar_Clicked", "zeigeTaskbarIconToolStripMenuItem_Clicked", "ShowMainWndIcon" },
            };
            foreach (string[] s in switches)
            {
                CheckBox box = Get<CheckBox>(mf, s[0]);
                ToolStripMenuItem item = Get<ToolStripMenuItem>(mf, s[1]);
                bool on = box.Checked;
                Assert.AreEqual(on, item.Checked, s[1] + " at start");
                foreach (string click in new[] { s[2], s[3] })
                {
                    // Every click, through either control, must flip the check box, the menu item
                    // and the setting together; for ShowMainWndIcon it must also show or hide the
                    // window and its taskbar entry.
                    Click(mf, click);
                    on = !on;
                    Assert.AreEqual(new[] { on, on, on }, new[] { box.Checked, item.Checked, (bool)Settings.Default[s[4]] }, click);
                    if (s[4] == "ShowMainWndIcon")
                        Assert.AreEqual(new[] { on, on }, new[] { mf.ShowInTaskbar, mf.Visible }, click);
                }
            }
        }

        [Test]
        public void FileListBrowsesAndQueuesPdfOnlyWithAutoOpen()
        {
            string root = NewFolder();
            string sub = Directory.CreateDirectory(Path.Combine(root, "Sub")).FullName;
            string inner = Path.Combine(sub, "b.pdf");
            File.WriteAllText(inner, "");
            File.WriteAllText(Path.Combine(root, "a.pdf"), "");
            MainForm mf = Hauptfenster(root, false);
            ListView list = Get<ListView>(mf, "listViewFiles");
            CheckBox autoOpen = Get<CheckBox>(mf, "checkBoxAutoOpen");
            // Joins the item texts with "|" so that a whole listing compares as one string.
            Func<string> names = () => string.Join("|", list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Action<string> open = name =>
            {
                // open focuses the item with the given text before calling the double-click
                // handler.
                list.FocusedItem = list.Items.Cast<ListViewItem>().First(i => i.Text == name);
                Call(mf, "listViewFiles_DoubleClick", list, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            };

            using (new Dialogs("OK"))
                Click(mf, "buttonZeigeDateiListe_Click");
            Assert.AreEqual(root, mf.textBoxExplorerPath.Text);
            Assert.AreEqual(3, list.Columns.Count);
            mf.checkBoxExplorerFilesFirst.Checked = false;
            // ".." leads either way; the check box decides whether folders or files come next.
            Assert.AreEqual("..|Sub|a.pdf", names());
            mf.checkBoxExplorerFilesFirst.Checked = true;
            Assert.AreEqual("..|a.pdf|Sub", names());

            open("Sub");
            Assert.AreEqual(sub, mf.textBoxExplorerPath.Text);
            Assert.AreEqual("..|b.pdf", names());
            // Double-clicking a PDF queues it only while AutoOpen is checked.
            autoOpen.Checked = false;
            open("b.pdf");
            Assert.IsEmpty(Queue(mf));
            autoOpen.Checked = true;
            open("b.pdf");
            CollectionAssert.AreEqual(new[] { inner }, Queue(mf));

            open("..");
            Assert.AreEqual(root, mf.textBoxExplorerPath.Text);
            Assert.AreEqual("..|a.pdf|Sub", names());
            mf.textBoxExplorerPath.Text = sub;
            // Typing a path and pressing Return lists that folder.
            Call(mf, "textBoxExplorerPath_KeyDown", mf.textBoxExplorerPath, new KeyEventArgs(Keys.Return));
            Assert.AreEqual("..|b.pdf", names());
        }

        /// <summary>
        /// Writes an update ini in the form UpdateManager parses and returns its file URI, which
        /// WebClient reads like a web address.
        /// </summary>
        private static string Ini(string dir, int version, string setup)
        {
            string ini = Path.Combine(dir, "update" + version + ".ini");
            File.WriteAllText(ini, "[Update]\r\nVersion=" + version + "\r\nSetup=" + setup + "\r\n");
            return new Uri(ini).AbsoluteUri;
        }

        [Test]
        public void UpdateCheckFetchesOnlyANewerSetupAndAbortsWithoutServer()
        {
            MainForm mf = Hauptfenster(timer: false);
            int version = mf.MajorVersion * 1000000 + mf.MinorVersion;
            string dir = NewFolder();
            string marker = Path.Combine(dir, "setup-ran");
            string served = Path.Combine(dir, "PdfScanManagerSetup-" + Path.GetFileName(dir) + ".exe");
            // The served setup is a shell script that creates the marker file, so its start can be
            // detected.
            File.WriteAllText(served, "#!/bin/sh\ntouch '" + marker + "'\n");
            // The setup is fetched into the temp folder under its own name. The file is made
            // executable there beforehand (the download keeps its mode), so that Mono starts this
            // harmless script as Windows would start the setup.
            string fetched = Path.Combine(Path.GetTempPath(), Path.GetFileName(served));
            File.WriteAllText(fetched, "");
            Run("chmod", "755 \"" + fetched + "\"");

            var events = new List<string>();
            EventHandler started = delegate { events.Add("started"); };
            EventHandler finished = delegate { events.Add("finished"); };
            EventHandler aborted = delegate { events.Add("aborted"); };
            UpdateManager.updateStarted += started;
            UpdateManager.updateFinished += finished;
            UpdateManager.updateAborted += aborted;
            try
            {
                using (var d = new Dialogs("Yes"))
                {
                    // version + 1 is newer, so with Yes: one question, then started and finished,
                    // a download identical to the served file, and the script run.
                    UpdateManager.Instance.CheckForUpdate(Ini(dir, version + 1, new Uri(served).AbsoluteUri), version, mf, false);
                    Assert.IsTrue(Pump(() => events.Count == 2, 30000), string.Join(",", events));
                    CollectionAssert.AreEqual(new[] { "started", "finished" }, events);
                    Assert.AreEqual(1, d.Messages.Count);
                    Assert.AreEqual(File.ReadAllText(served), File.ReadAllText(fetched));
                    Assert.IsTrue(Pump(() => File.Exists(marker), 10000), "setup not started");

                    events.Clear();
                    // The same version with informIfCurrent true gives only the up-to-date message
                    // and no event.
                    UpdateManager.Instance.CheckForUpdate(Ini(dir, version, new Uri(served).AbsoluteUri), version, mf, true);
                    Assert.IsTrue(Pump(() => d.Messages.Count == 2, 30000), "no up-to-date notice");
                    Assert.IsEmpty(events);

                    // Nothing listens on port 1 of the loopback address, so the download fails and
                    // only aborted is raised; the extra 500 ms of pumping checks that no later
                    // event or message follows.
                    UpdateManager.Instance.CheckForUpdate("http://127.0.0.1:1/PdfScanManagerUpdate.ini", version, mf, false);
                    Assert.IsTrue(Pump(() => events.Count > 0, 30000));
                    Pump(() => false, 500);
                    CollectionAssert.AreEqual(new[] { "aborted" }, events);
                    Assert.AreEqual(2, d.Messages.Count);
                }
            }
            finally
            {
                UpdateManager.updateStarted -= started;
                UpdateManager.updateFinished -= finished;
                UpdateManager.updateAborted -= aborted;
                File.Delete(fetched);
            }
        }

        [Test]
        public void ClosingAsksWhenWantedAndNoKeepsTheWindow()
        {
            MainForm mf = Hauptfenster();
            // With warnIfClosing on, Close asks first.
            Settings.Default.warnIfClosing = true;
            using (new Dialogs("OK"))
            {
                // The file list's size is kept when it is hidden, and stored at the close.
                Click(mf, "buttonZeigeDateiListe_Click");
                mf.Size = new Size(900, 700);
                Click(mf, "buttonZeigeDateiListe_Click");
            }
            using (var d = new Dialogs("No"))
            {
                // Answering No cancels the close; the window and the tray icon must stay.
                mf.Close();
                CollectionAssert.AreEqual(new[] { MainForm.resMan.GetString("reallyQuit") }, d.Messages);
            }
            Assert.IsTrue(mf.Visible && !mf.IsDisposed);
            NotifyIcon tray = Get<NotifyIcon>(mf, "notifyIcon1");
            Assert.IsTrue(tray.Visible && tray.Icon != null, "tray icon gone");
            Settings.Default.Reload();
            // The size was stored at the refused close attempt.
            Assert.AreEqual(new Size(900, 700), new Size(Settings.Default.oldWidth, Settings.Default.oldHeight));
            Settings.Default.warnIfClosing = false;
            // Without the warning, Close goes through and disposes the form.
            mf.Close();
            Assert.IsTrue(mf.IsDisposed);
        }
    }
}
