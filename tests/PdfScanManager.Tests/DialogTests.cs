/*
 * Drives the settings, keyword, split and merge dialogs from the forms that open them, and checks
 * the settings, the file name box and the PDFs they leave behind. SetUp takes a copy of every
 * setting and TearDown writes each one back and saves, so a test that changes Settings.Default
 * cannot affect later tests. A modal dialog is answered by a Dialogs handler that picks the form
 * by its type and then queues the test's steps through Later. Later always returns true, so it can
 * stand at the end of an && filter.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using PdfScanManager.Properties;
using static PdfScanManager.Tests.TestSupport;

namespace PdfScanManager.Tests
{
    /// <summary>
    /// The settings dialog, the keyword chooser, the split dialog and the merge dialog, each
    /// driven from the form that opens it.
    /// </summary>
    [TestFixture]
    public class DialogTests
    {
        private MainForm mf;
        private string folder;
        private Dictionary<string, object> settings;

        [SetUp]
        public void SetUp()
        {
            // Holds every setting's current value by name, taken before the test changes anything;
            // TearDown restores from this copy.
            settings = Settings.Default.Properties.Cast<SettingsProperty>().ToDictionary(p => p.Name, p => Settings.Default[p.Name]);
            folder = NewFolder();
            // Sprache is set before the main form is built, because M6 expects the German button
            // text from the start.
            Settings.Default.Sprache = "Deutsch";
            mf = NewMainForm(folder);
            // A split or merge hands its result to the queue; the timer would open it in a
            // window whose loading outlives the test.
            Get<Timer>(mf, "timerPdfProcess").Enabled = false;
        }

        [TearDown]
        public void TearDown()
        {
            // Forms a test leaves open, such as the AppendDialog or a PdfWindow, are disposed
            // before the main form; ToList copies the list first, because disposing a form removes
            // it from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != mf).ToList())
                f.Dispose();
            mf.Dispose();
            // Every value is set again, so Save writes them all, not only the changed ones.
            foreach (var setting in settings)
                Settings.Default[setting.Key] = setting.Value;
            Settings.Default.Save();
        }

        /// <summary>
        /// Runs the action on the form once the Dialogs timer has returned; a form the action
        /// leaves open is closed, so a failing step cannot hang the test.
        /// </summary>
        private static bool Later(Form f, Action action)
        {
            // Posting through BeginInvoke, instead of calling directly, lets the modal dialog's
            // message loop run the steps after the current call has returned.
            f.BeginInvoke((Action)delegate
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    // The exception is only written out; the test then fails on the assertions
                    // that follow.
                    Console.WriteLine(e);
                }
                if (f.Visible)
                    f.Close();
            });
            // Always true, so that a filter such as f is ConfigPanel && Later(...) both matches
            // the form and schedules the steps.
            return true;
        }

        [Test]
        public void M6_OkSavesAndAppliesLanguage_CancelReloads()
        {
            Assert.AreEqual("Einstellungen anzeigen...", Get<Button>(mf, "buttonSettings").Text);
            string dateFormat = Settings.Default.KeywordDateFormat;
            // show opens the settings dialog modally, applies change to the open form, clicks the
            // named button and returns ShowDialog's result.
            Func<string, Action<Form>, DialogResult> show = (button, change) =>
            {
                using (new Dialogs("OK", f => f is ConfigPanel && Later(f, () =>
                {
                    change(f);
                    Get<Button>(f, button).PerformClick();
                })))
                    return ConfigPanel.Instance.ShowDialog(mf);
            };

            // OK after setting Sprache on the grid's Settings object must switch the UI language;
            // Pump waits up to 5000 ms for the relabelled button, and Reload proves the value was
            // saved.
            Assert.AreEqual(DialogResult.OK, show("buttonOK", f => ((Settings)Get<PropertyGrid>(f, "propertyGrid1").SelectedObject).Sprache = "English"));
            Assert.IsTrue(Pump(() => Get<Button>(mf, "buttonSettings").Text == "Show settings...", 5000));
            Settings.Default.Reload();
            Assert.AreEqual("English", Settings.Default.Sprache);

            // Cancel after a direct change to Settings.Default must bring back the stored value,
            // so English survives.
            Assert.AreEqual(DialogResult.Cancel, show("buttonCancel", f => Settings.Default.Sprache = "Deutsch"));
            Assert.AreEqual("English", Settings.Default.Sprache);
            Assert.AreEqual(dateFormat, Settings.Default.KeywordDateFormat, "untouched setting after Save/Reload");
        }

        [Test]
        public void P11_ChosenKeywordLandsAtFrontCursorEnd_CancelChangesNothing()
        {
            PdfWindow window = OpenPdfWindow(MakePdf(Path.Combine(folder, "scan.pdf"), 1), mf);
            // The blank line between the two words is skipped, and the date from KeywordDateFormat
            // comes first, so the list offered is today's date, Rechnung, Vertrag.
            File.WriteAllText(PdfWindow.SCHLAGWORT_FILE, "Rechnung\n\nVertrag\n");
            Settings.Default.AppendSpaceAtKeyword = true;
            Settings.Default.KeywordDateFormat = "yyyy-MM-dd";
            TextBox name = Get<TextBox>(window, "textBox_Filename");
            string choice = "Vertrag";
            string[] offered = null;
            // insert clicks one of the window's insert buttons, lets the dialog handler select
            // choice or cancel when choice is null, and returns the file name afterwards.
            Func<string, string> insert = button =>
            {
                using (new Dialogs("OK", f => f is Schlagworte && Later(f, () =>
                {
                    var list = Get<ListBox>(f, "listBoxSchlagworte");
                    offered = list.Items.Cast<string>().ToArray();
                    list.SelectedItem = choice;
                    Get<Button>(f, choice == null ? "buttonCancel" : "buttonOK").PerformClick();
                })))
                    Call(window, button + "_Click", Get(window, button), EventArgs.Empty);
                return name.Text;
            };

            name.Text = "scan";
            // "scan" with "Vertrag" inserted at the front, plus the space from
            // AppendSpaceAtKeyword, gives "Vertrag scan".
            Assert.AreEqual("Vertrag scan", insert("buttonInsertAtFront"));
            CollectionAssert.AreEqual(new[] { DateTime.Now.ToString("yyyy-MM-dd"), "Rechnung", "Vertrag" }, offered);
            choice = "Rechnung";
            Assert.AreEqual("Vertrag scan Rechnung", insert("buttonInsertAtEnd"));
            // The cursor is put at index 8, between "Vertrag " and "scan", so "Rechnung" lands
            // right there: "Vertrag Rechnungscan Rechnung".
            name.Select(8, 0);
            Assert.AreEqual("Vertrag Rechnungscan Rechnung", insert("buttonInsertAtCursor"));
            // A null choice clears the selection and clicks Cancel, so the name must stay as it
            // was.
            choice = null;
            Assert.AreEqual("Vertrag Rechnungscan Rechnung", insert("buttonInsertAtFront"));
            window.Dispose();
        }

        [Test]
        public void P13_SplitPages2To3_GivesTwoPagesAndSourceKeepsFour()
        {
            string source = MakePdf(Path.Combine(folder, "four.pdf"), 4);
            string part = Path.Combine(folder, "part.pdf");
            PdfWindow window = OpenPdfWindow(source, mf);
            Func<Form, bool> answerSave = AnswerFileDialog(part);
            Func<Form, bool> handler = f =>
            {
                if (f is SplitWindow)
                    return Later(f, () =>
                    {
                        // Von is set first, which raises Bis's minimum to 2. Unchecking "bis zum
                        // Ende" enables Bis so it can take 3. Split writes pages 2 to 3 through
                        // the owning window, and Close ends the dialog with DialogResult.Cancel.
                        Get<NumericUpDown>(f, "numericUpDownVon").Value = 2;
                        Get<CheckBox>(f, "checkBoxBisEnde").Checked = false;
                        Get<NumericUpDown>(f, "numericUpDownBis").Value = 3;
                        Get<Button>(f, "buttonSplit").PerformClick();
                        Get<Button>(f, "buttonClose").PerformClick();
                    });
                // Any other form is passed to answerSave, which answers the save dialog with
                // part.pdf.
                return answerSave(f);
            };
            using (var dialogs = new Dialogs("OK", handler))
            {
                new SplitWindow(Get<PreviewList>(window, "pageList")).ShowDialog(window);
                // No message box may appear while splitting.
                CollectionAssert.IsEmpty(dialogs.Messages);
            }

            CollectionAssert.AreEqual(new[] { "2", "3" }, PageTexts(part));
            CollectionAssert.AreEqual(new[] { "1", "2", "3", "4" }, PageTexts(source));
            window.Dispose();
        }

        [Test]
        public void SplitWindow_LastPageCannotLieBeforeFirst()
        {
            // Four null entries suffice, because SplitWindow only reads the item count.
            var pages = new PreviewList();
            for (int i = 0; i < 4; i++)
                pages.Add(null);
            var sw = new SplitWindow(pages);
            var von = Get<NumericUpDown>(sw, "numericUpDownVon");
            var bis = Get<NumericUpDown>(sw, "numericUpDownBis");
            Assert.AreEqual(4, von.Maximum);
            // Bis is set to 2 and then Von to 3; Von's ValueChanged raises Bis.Minimum to 3, which
            // lifts Bis's value from 2 to 3.
            bis.Value = 2;
            von.Value = 3;
            Assert.AreEqual(3, bis.Value);
            sw.Dispose();
        }

        [Test]
        public void M9_P14_AppendThreePagesToTwo_GivesFivePagesInListedOrder_AndQueuesResult()
        {
            string two = MakePdf(Path.Combine(folder, "two.pdf"), 2);
            string three = MakePdf(Path.Combine(folder, "three.pdf"), 3);
            string target = Path.Combine(folder, "joined.pdf");
            // AutoOpen is on so the joined file is queued; the timer, switched off in SetUp,
            // leaves it in the queue, so PdfRemaining reads 1.
            Get<CheckBox>(mf, "checkBoxAutoOpen").Checked = true;
            PdfWindow window = OpenPdfWindow(two, mf);
            using (new Dialogs("OK"))
            {
                // Message boxes shown during Append2ndPdf are answered with OK; the AppendDialog
                // it opens is then looked up among the open forms.
                Call(window, "Append2ndPdf");
            }
            var dlg = Application.OpenForms.OfType<AppendDialog>().Single();
            var list = Get<ListBox>(dlg, "listBoxPdfs");
            list.Items.Add(three);
            // Moving the second entry up puts three.pdf before two.pdf, and the join keeps the
            // listed order: pages 1, 2, 3, then 1, 2.
            list.SelectedIndex = 1;
            Click(dlg, "buttonUp_Click");
            CollectionAssert.AreEqual(new[] { three, two }, list.Items);

            Call(dlg, "JoinPdfs", target);

            CollectionAssert.AreEqual(new[] { "1", "2", "3", "1", "2" }, PageTexts(target));
            Assert.AreEqual(1, mf.PdfRemaining);
            // A finished join disposes its dialog.
            Assert.IsTrue(dlg.IsDisposed);
            window.Dispose();
        }
    }
}
