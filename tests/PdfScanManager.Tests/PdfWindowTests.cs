/*
 * Drives the main window and the PDF window through their own private handlers, reached by
 * reflection, on PDFs that Ghostscript writes with each page showing its own number. Results are
 * read back with pdftk and pdftotext, so page order, rotation and deletion can be checked on the
 * written file. SetUp resets the settings, deletes the stored lists and builds a fresh folder and
 * main window for every test, and TearDown disposes every open form. Modal message boxes are
 * answered by a Dialogs instance, which also collects their texts for the assertions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using NUnit.Framework;
using PdfScanManager.Properties;
using static PdfScanManager.Tests.TestSupport;

namespace PdfScanManager.Tests
{
    /// <summary>
    /// The main window's start and the PDF window's jobs, each through the window's own handlers
    /// on PDFs made for the test.
    /// </summary>
    [TestFixture]
    public class PdfWindowTests
    {
        /// <summary>
        /// Main window built fresh for each test; every PDF window opened here takes it as its
        /// owner.
        /// </summary>
        private MainForm mf;
        /// <summary>
        /// A new temp folder per test, so file names such as scan.pdf never meet files left by
        /// another test.
        /// </summary>
        private string dir;

        [SetUp]
        public void SetUp()
        {
            // Reset clears what earlier tests set, such as language, PdfLib, KeepOriginalPdf and
            // GeneratePdfA, so that each test starts from the defaults.
            Settings.Default.Reset();
            Settings.Default.PreviewDpi = 30;
            // The folder lists and the name history are deleted so that no stored folder or name
            // leaks in; File.Delete does not throw when a file is absent.
            foreach (string f in new[] { "ordnerListe.xml", "favListe.xml", "PdfNameHistory.txt" })
                File.Delete(MainForm.AppLocalDataPath + f);
            dir = NewFolder();
            mf = NewMainForm();
            // With the timer off, the main window opens no PDF on its own;
            // ReopenedFile_IsTakenOffTheQueue calls the tick handler itself.
            Get<Timer>(mf, "timerPdfProcess").Enabled = false;
        }

        [TearDown]
        public void TearDown()
        {
            // The open forms are copied to a list first, because disposing a form removes it from
            // Application.OpenForms while it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            mf.Dispose();
        }

        /// <summary>
        /// Example: Open(3, "scan {1}") writes dir/scan {1}.pdf with pages showing 1, 2 and 3, then
        /// waits until the window is visible.
        /// </summary>
        private PdfWindow Open(int pages, string name = "scan")
        {
            return OpenPdfWindow(MakePdf(Path.Combine(dir, name + ".pdf"), pages), mf);
        }

        private static void Key(PdfWindow w, Keys key)
        {
            // Calls the KeyDown handler directly, so the window needs no focus.
            Call(w, "PdfWindow_KeyDown", w, new KeyEventArgs(key));
        }

        private static TextBox FileName(PdfWindow w)
        {
            return Get<TextBox>(w, "textBox_Filename");
        }

        private static string Label(PdfWindow w)
        {
            // The page label reads "Page n / total" in the current resource language.
            return Get<Label>(w, "labelSeiten").Text;
        }

        [Test]
        public void Start_ShowsTextsOfChosenLanguage()
        {
            var button = Get<Button>(mf, "buttonSettings");
            var german = new ResourceManager("PdfScanManager.Resources.Deutsch", typeof(MainForm).Assembly);
            var english = new ResourceManager("PdfScanManager.Resources.Texte", typeof(MainForm).Assembly);
            // At start the German resources give the text; after switching to English the text
            // comes from Texte, and the AreNotEqual shows the two resources really differ.
            Assert.AreEqual(german.GetString("EinstellungenAnzeigen"), button.Text);
            Assert.IsTrue(Get<NotifyIcon>(mf, "notifyIcon1").Visible);

            Settings.Default.Sprache = "English";
            mf.SetLanguageResources();
            Assert.AreEqual(english.GetString("EinstellungenAnzeigen"), button.Text);
            Assert.AreNotEqual(german.GetString("EinstellungenAnzeigen"), button.Text);
        }

        [TestCase("PdftkLib")]
        [TestCase("Ghostscript")]
        public void Open_ShowsEveryPage(string lib)
        {
            // Both libraries must give the same three previews; the braces in the name must reach
            // the text box and the title unchanged.
            Settings.Default.PdfLib = lib;
            PdfWindow w = Open(3, "scan {1}");
            Assert.AreEqual(3, Pages(w).Count);
            Assert.AreEqual(new[] { 1, 2, 3 }, Pages(w).Select(b => b.originPageNumber).ToArray());
            Assert.AreEqual("scan {1}", FileName(w).Text);
            StringAssert.EndsWith(Path.Combine(dir, "scan {1}.pdf"), w.Text);
            Assert.IsNotNull(Get<PictureBox>(w, "pictureBox1").Image);
            Assert.AreEqual(MainForm.resMan.GetString("Page") + " 1 / 3", Label(w));
        }

        [Test]
        public void Open_ReportsMissingFile()
        {
            // The constructor itself disposes the window when the file is missing, so exactly one
            // message, answered with OK, is expected.
            using (var dialogs = new Dialogs("OK"))
            {
                var w = new PdfWindow(Path.Combine(dir, "gone.pdf"), mf);
                Assert.IsTrue(w.IsDisposed);
                StringAssert.StartsWith(MainForm.resMan.GetString("TheFileHasGone1"), dialogs.Messages.Single());
            }
        }

        [Test]
        public void Navigate_ByButtonKeyAndThumbnail()
        {
            PdfWindow w = Open(3);
            // Walk from page 1: Fwd gives 2, PageDown gives 3 and disables Fwd, and a further
            // PageDown stays on 3.
            Click(w, "button_Fwd_Click");
            Assert.AreEqual(MainForm.resMan.GetString("Page") + " 2 / 3", Label(w));
            Key(w, Keys.PageDown);
            Assert.AreEqual(MainForm.resMan.GetString("Page") + " 3 / 3", Label(w));
            Assert.IsFalse(Get<Button>(w, "button_Fwd").Enabled);
            Key(w, Keys.PageDown);
            Assert.AreEqual(MainForm.resMan.GetString("Page") + " 3 / 3", Label(w));

            PreviewBox first = Pages(w)[0];
            // Clicking the first thumbnail returns to page 1, disables Rev and marks that
            // thumbnail orange.
            Call(first, "PreviewBox_Click", first, EventArgs.Empty);
            Assert.AreEqual(MainForm.resMan.GetString("Page") + " 1 / 3", Label(w));
            Assert.IsFalse(Get<Button>(w, "button_Rev").Enabled);
            Assert.AreEqual(System.Drawing.Color.Orange, first.BackColor);
        }

        [Test]
        public void EditPagesAndRename_WritesOrderRotationAndDeletion()
        {
            PdfWindow w = Open(3, "stapel");
            string source = Path.Combine(dir, "stapel.pdf");
            // While the window is open, the preview of page 1 lies in the temp folder, named after
            // the file plus the page number.
            Assert.IsTrue(File.Exists(Path.GetTempPath() + "stapel.pdf1.tif"));
            // Trace: page 2 is turned 90 degrees clockwise, page 3 is marked for deletion, then
            // Rev twice reaches page 1, which is moved to the end; as asserted, it lands behind
            // page 2 but ahead of the page marked for deletion, giving 2, 1, 3.
            Click(w, "button_Fwd_Click");
            Click(w, "button_CWClick");
            Click(w, "button_Fwd_Click");
            Get<CheckBox>(w, "checkBox_SeiteLoeschen").Checked = true;
            Assert.IsTrue(Pages(w)[2].skipPage);
            Click(w, "button_Rev_Click");
            Click(w, "button_Rev_Click");
            Click(w, "buttonMovePageToEnd_Click");
            Assert.AreEqual(new[] { 2, 1, 3 }, Pages(w).Select(b => b.originPageNumber).ToArray());
            // The page labels are numbered by position, so the second box shows 2.
            Assert.AreEqual("2", Pages(w)[1].labelSeite.Text);

            // The tests that check the window after a job set index 1 of this box first; here the
            // window is closed afterwards.
            Get<ComboBox>(w, "comboBoxUserFinishWish").SelectedIndex = 1;
            FileName(w).Text = "Rechnung 42";
            Key(w, Keys.F2);

            string target = Path.Combine(dir, "Rechnung 42.pdf");
            Assert.IsFalse(File.Exists(source));
            // Only pages 2 and 1 are written, page 2 keeping its 90-degree turn; the page marked
            // for deletion is dropped.
            Assert.AreEqual(new[] { "2", "1" }, PageTexts(target));
            Assert.AreEqual(new[] { 90, 0 }, Rotations(target));
            Assert.IsTrue(w.IsDisposed);
            Assert.IsFalse(File.Exists(Path.GetTempPath() + "stapel.pdf1.tif"), "preview left in the temp folder");
        }

        [Test]
        public void ReopenedFile_IsTakenOffTheQueue()
        {
            string pdf = MakePdf(Path.Combine(dir, "neu.pdf"), 1);
            // The file is both queued and named as the file to reopen; one tick must take it off
            // the queue, and Pump waits for the window, which opens later.
            Get<List<string>>(mf, "PdfList").Add(pdf);
            mf.reopenLastFile = pdf;
            Click(mf, "timerPdfProcess_Tick");
            Assert.IsEmpty(Get<List<string>>(mf, "PdfList"));
            Assert.IsTrue(Pump(() => Get<PdfWindow>(mf, "pdfWindow").Visible));
        }

        [Test]
        public void Rename_AddsStoredRotation_AndAppliesRotationToAllPages()
        {
            string pdf = MakePdf(Path.Combine(dir, "raw.pdf"), 2);
            // The pdftk "1east" page spec gives page 1 a stored rotation of 90, which the window
            // must read as initialRotation.
            Run("pdftk", "\"" + pdf + "\" cat 1east 2 output \"" + Path.Combine(dir, "scan.pdf") + "\"");
            var w = OpenPdfWindow(Path.Combine(dir, "scan.pdf"), mf);
            Assert.AreEqual(90, Pages(w)[0].initialRotation);
            // Page 1 is turned once more (90 + 90 = 180), and apply-all gives page 2 the same
            // quarter turn (0 + 90 = 90), hence 180 and 90.
            Click(w, "button_CWClick");
            Click(w, "buttonApplyAll_Click_1");
            Get<ComboBox>(w, "comboBoxUserFinishWish").SelectedIndex = 1;
            FileName(w).Text = "gedreht";
            Key(w, Keys.F2);
            Assert.AreEqual(new[] { 180, 90 }, Rotations(Path.Combine(dir, "gedreht.pdf")));
        }

        [Test]
        public void Rename_RefusesUnchangedNameEmptyDocumentAndUnconfirmedOverwrite()
        {
            PdfWindow w = Open(1);
            MakePdf(Path.Combine(dir, "other.pdf"), 2);
            using (var dialogs = new Dialogs("No"))
            {
                // Three F2 presses, each answered No: the unchanged name, then overwriting the
                // existing other.pdf, then a document whose only page is marked for deletion.
                Key(w, Keys.F2);
                FileName(w).Text = "other";
                Key(w, Keys.F2);
                Get<CheckBox>(w, "checkBox_SeiteLoeschen").Checked = true;
                Key(w, Keys.F2);
                Assert.AreEqual(MainForm.resMan.GetString("NameNotChanged"), dialogs.Messages[0]);
                StringAssert.StartsWith(MainForm.resMan.GetString("overwrite1"), dialogs.Messages[1]);
                Assert.AreEqual(MainForm.resMan.GetString("PdfShouldHavePages"), dialogs.Messages[2]);
            }
            // Every refusal leaves both files as they were and the window open.
            Assert.AreEqual(1, PageTexts(Path.Combine(dir, "scan.pdf")).Length);
            Assert.AreEqual(2, PageTexts(Path.Combine(dir, "other.pdf")).Length);
            Assert.IsFalse(w.IsDisposed);
        }

        [Test]
        public void Rename_KeepsBackupAndWritesPdfA()
        {
            Settings.Default.KeepOriginalPdf = true;
            Settings.Default.GeneratePdfA = true;
            PdfWindow w = Open(2);
            // An older one-page backup already exists; after the rename it holds the two pages of
            // the source.
            MakePdf(Path.Combine(dir, "Backup_scan.pdf"), 1);
            Get<ComboBox>(w, "comboBoxUserFinishWish").SelectedIndex = 1;
            FileName(w).Text = "archiv";
            Key(w, Keys.F2);
            Assert.AreEqual(2, PageTexts(Path.Combine(dir, "Backup_scan.pdf")).Length);
            Assert.IsFalse(File.Exists(Path.Combine(dir, "scan.pdf")));
            // The pdfaid marker in the written file shows PDF/A output.
            StringAssert.Contains("pdfaid", File.ReadAllText(Path.Combine(dir, "archiv.pdf")));
        }

        [Test]
        public void Rename_WithPasswordEncryptsTheFile()
        {
            PdfWindow w = Open(2);
            Click(w, "button_CWClick");
            // The password contains a double quote; pdfinfo opens the result with the same
            // password, escaped for its own command line, and must report the file as encrypted.
            Get<TextBox>(w, "textBoxCrypt").Text = "ge\"heim";
            Get<ComboBox>(w, "comboBoxUserFinishWish").SelectedIndex = 1;
            FileName(w).Text = "geheim";
            Key(w, Keys.F2);
            string target = Path.Combine(dir, "geheim.pdf");
            StringAssert.IsMatch("Encrypted: +yes", Run("pdfinfo", "-upw \"ge\\\"heim\" \"" + target + "\""));
        }

        [Test]
        public void Rename_OffersNamesTypedBefore()
        {
            PdfWindow w = Open(1);
            Get<ComboBox>(w, "comboBoxUserFinishWish").SelectedIndex = 1;
            FileName(w).Text = "Vertrag Miete";
            // The typed name is stored and must be offered by the autocomplete of the next window.
            Key(w, Keys.F2);

            PdfWindow next = Open(1, "next");
            Assert.Contains("Vertrag Miete", FileName(next).AutoCompleteCustomSource.Cast<string>().ToList());
        }

        [Test]
        public void MoveViaSaveDialog_F4()
        {
            PdfWindow w = Open(1);
            string target = Path.Combine(NewFolder(), "verschoben.pdf");
            Get<ComboBox>(w, "comboBoxUserFinishWish").SelectedIndex = 1;
            // Message boxes get Yes, and the file dialog is filled with the target path and
            // confirmed.
            using (new Dialogs("Yes", AnswerFileDialog(target)))
                Key(w, Keys.F4);
            Assert.IsTrue(File.Exists(target));
            Assert.IsFalse(File.Exists(Path.Combine(dir, "scan.pdf")));
            // The folder moved into is added to the history list.
            Assert.Contains(Path.GetDirectoryName(target), Get<List<string>>(w, "historyList"));
        }

        [Test]
        public void MoveToMarkedHistoryFolder_F5()
        {
            PdfWindow w = Open(1);
            using (var dialogs = new Dialogs("OK"))
            {
                // With no history folder selected, F5 only reports that no folder was found.
                Key(w, Keys.F5);
                StringAssert.StartsWith(MainForm.resMan.GetString("folderNotFound1"), dialogs.Messages.Single());
            }
            string folder = NewFolder();
            Call(w, "addFolderToHistory", folder);
            Call(w, "SortFolderList");
            Get<ListBox>(w, "listBoxHistory").SelectedItem = folder;
            Get<ComboBox>(w, "comboBoxUserFinishWish").SelectedIndex = 1;
            FileName(w).Text = "abgelegt";
            Key(w, Keys.F5);
            Assert.IsTrue(File.Exists(Path.Combine(folder, "abgelegt.pdf")));
            Assert.IsFalse(File.Exists(Path.Combine(dir, "scan.pdf")));
        }

        [Test]
        public void FolderLists_RemoveSortedItemMoveAndKeep()
        {
            PdfWindow w = Open(1);
            // The folders are added in the order z, a, m, so sorting must move a to the top of the
            // box.
            string z = Path.Combine(dir, "z"), a = Path.Combine(dir, "a"), m = Path.Combine(dir, "m");
            foreach (string f in new[] { z, a, m })
            {
                Directory.CreateDirectory(f);
                Call(w, "addFolderToHistory", f);
            }
            Call(w, "SortFolderList");
            var box = Get<ListBox>(w, "listBoxHistory");
            Assert.AreEqual(a, box.Items[0]);
            box.SelectedIndex = 0;
            Click(w, "button_LöschOrdnAusListe_Click");
            // The backing list keeps the order of adding, so removing a leaves z, m.
            Assert.AreEqual(new[] { z, m }, Get<List<string>>(w, "historyList"));

            // After switching to date order, Up on the second item gives m, z, and the list file
            // on disk is rewritten without a.
            Click(w, "checkBoxSortByDate_Clicked");
            box.SelectedIndex = 1;
            Click(w, "buttonUp_Click");
            Assert.AreEqual(new[] { m, z }, Get<List<string>>(w, "historyList"));
            StringAssert.Contains(m, File.ReadAllText(MainForm.AppLocalDataPath + "ordnerListe.xml"));
            StringAssert.DoesNotContain("<string>" + a + "</string>", File.ReadAllText(MainForm.AppLocalDataPath + "ordnerListe.xml"));

            // Removing the last folder of each list leaves it empty, in the window and on disk.
            Call(w, "addFolderToStartpoints", a);
            // The tab is switched to each list's page before that list is emptied with the same
            // remove button.
            var tab = Get<TabControl>(w, "tabControl1");
            foreach (string list in new[] { "History", "Startpoints" })
            {
                tab.SelectedTab = Get<TabPage>(w, "tabPage" + list);
                box = Get<ListBox>(w, "listBox" + list);
                // Index 0 is removed until the box is empty; the lists on disk must then hold no
                // entries.
                while (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                    Click(w, "button_LöschOrdnAusListe_Click");
                }
            }
            StringAssert.DoesNotContain("<string>", File.ReadAllText(MainForm.AppLocalDataPath + "ordnerListe.xml"));
            StringAssert.DoesNotContain("<string>", File.ReadAllText(MainForm.AppLocalDataPath + "favListe.xml"));
        }

        [Test]
        public void RenameAndMail_F3_AttachesTheFile()
        {
            PdfWindow w = Open(1);
            FileName(w).Text = "Brief";
            // The mail step is expected to write its attachment line to the console, which is
            // captured and restored in finally even when the key handler throws.
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                Key(w, Keys.F3);
            }
            finally
            {
                Console.SetOut(console);
            }
            StringAssert.Contains("Attachment: " + Path.Combine(dir, "Brief.pdf"), output.ToString());
            Assert.IsTrue(File.Exists(Path.Combine(dir, "Brief.pdf")));
            Assert.IsTrue(w.IsDisposed);
        }

        [Test]
        public void RenameAndCopyToClipboard()
        {
            PdfWindow w = Open(1);
            FileName(w).Text = "kopiert";
            Click(w, "buttonMoveToClipboard_Click");
            Assert.IsTrue(File.Exists(Path.Combine(dir, "kopiert.pdf")));
            // After the rename, the clipboard's file drop list must hold the new path.
            Assert.Contains(Path.Combine(dir, "kopiert.pdf"), Clipboard.GetFileDropList());
        }

        [Test]
        public void DragOut_RenamesBeforeTheDrag()
        {
            PdfWindow w = Open(1);
            FileName(w).Text = "gezogen";
            // The drag waits for the mouse button to come up; xdotool lets it go.
            new System.Threading.Thread(() => { System.Threading.Thread.Sleep(2000); Run("xdotool", "click 1"); }).Start();
            Call(w, "pictureBoxDragNDrop_MouseDown", w, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.IsTrue(File.Exists(Path.Combine(dir, "gezogen.pdf")));
            Assert.IsFalse(File.Exists(Path.Combine(dir, "scan.pdf")));
        }

        [Test]
        public void Delete_AfterConfirmation()
        {
            PdfWindow w = Open(1);
            // The deletion is confirmed with Yes; the file is gone and the window is closed.
            using (new Dialogs("Yes"))
                Click(w, "buttonDel_Click");
            Assert.IsFalse(File.Exists(Path.Combine(dir, "scan.pdf")));
            Assert.IsTrue(w.IsDisposed);
        }

        [Test]
        public void Typewriter_PutsATextBoxOverThePage()
        {
            PdfWindow w = Open(1);
            // One typewriter text box must be added on top of the page preview.
            Click(w, "button1_Click");
            Assert.AreEqual(1, Get<PictureBox>(w, "pictureBox1").Controls.OfType<TypewriterBox>().Count());
        }
    }
}
