using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using PdfScanManager.Properties;

namespace PdfScanManager.Tests
{
    /// <summary>
    /// Shared helpers: PDFs made with Ghostscript and read back with pdftk and pdftotext, the
    /// message loop, the forms' private members, and answers to the program's modal dialogs.
    /// </summary>
    internal static class TestSupport
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private static MainForm lastMainForm;

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "psm-test-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes a PDF whose page n shows the text "n", so the page order can be read back.
        /// </summary>
        public static string MakePdf(string path, int pages)
        {
            Run("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=pdfwrite -o \"" + path + "\" -c \"/Helvetica findfont 200 scalefont setfont 1 1 "
                + pages + " { 200 400 moveto 3 string cvs show showpage } for\"");
            return path;
        }

        public static string Run(string file, string args)
        {
            var p = new Process();
            p.StartInfo.FileName = file;
            p.StartInfo.Arguments = args;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.Start();
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.AreEqual(0, p.ExitCode, file + " " + args);
            return output;
        }

        /// <summary>The text of each page, in page order.</summary>
        public static string[] PageTexts(string pdf)
        {
            int n = Rotations(pdf).Length;
            return Enumerable.Range(1, n).Select(i => Run("pdftotext", "-f " + i + " -l " + i + " \"" + pdf + "\" -").Trim()).ToArray();
        }

        /// <summary>The rotation pdftk reports for each page.</summary>
        public static int[] Rotations(string pdf)
        {
            return Run("pdftk", "\"" + pdf + "\" dump_data").Split('\n')
                .Where(l => l.StartsWith("PageMediaRotation:"))
                .Select(l => int.Parse(l.Split(':')[1].Trim())).ToArray();
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 60000)
        {
            var watch = Stopwatch.StartNew();
            while (!until())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static object Get(object o, string name)
        {
            Type t = o as Type ?? o.GetType();
            object target = o is Type ? null : o;
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null)
                    return f.GetValue(target);
                PropertyInfo p = t.GetProperty(name, All);
                if (p != null)
                    return p.GetValue(target, null);
            }
            throw new MissingMemberException(name);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Get(o, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            Type t = o as Type ?? o.GetType();
            object target = o is Type ? null : o;
            MethodInfo m = t.GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            return m.Invoke(target, args);
        }

        /// <summary>Clicks a control's click handler as a user's click would.</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// A main window as the program builds it, with the second watch folder set and the
        /// update check off, so that no dialog opens.
        /// </summary>
        public static MainForm NewMainForm(string watchFolder = null)
        {
            // A window's folder watchers outlive it and hold inotify instances, of which a user
            // has 128: the previous test's are let go.
            if (lastMainForm != null)
                foreach (string watcher in new[] { "fileSystemWatcher1", "fileSystemWatcher2" })
                    Get<FileSystemWatcher>(lastMainForm, watcher).Dispose();
            Settings.Default.AdditionalPdfWatchPath = watchFolder ?? NewFolder();
            Settings.Default.DontInformAboutUpdates = true;
            Settings.Default.warnIfClosing = false;
            return lastMainForm = new MainForm(new Mutex());
        }

        /// <summary>Opens a PDF window and waits until its pages are shown.</summary>
        public static PdfWindow OpenPdfWindow(string pdf, MainForm mf)
        {
            var window = new PdfWindow(pdf, mf);
            Assert.IsTrue(Pump(() => window.Visible || window.IsDisposed), "PDF window did not open");
            return window;
        }

        /// <summary>
        /// A handler for Dialogs that fills Mono's file dialog with path and presses Open/Save.
        /// </summary>
        public static Func<Form, bool> AnswerFileDialog(string path)
        {
            return f =>
            {
                if (f.GetType().Name != "DialogForm")
                    return false;
                var controls = Descendants(f).ToList();
                controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open" || b.Text == "&Save" || b.Text == "&Open").PerformClick();
                return true;
            };
        }

        public static IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in Descendants(child))
                    yield return d;
            }
        }

        /// <summary>The preview boxes in output order.</summary>
        public static List<PreviewBox> Pages(PdfWindow window)
        {
            return Get<PreviewList>(window, "pageList").Items;
        }
    }

    /// <summary>
    /// Answers every modal dialog that opens while it lives: a message box gets the button with
    /// the given text; any other form goes to the handler. The texts of the message boxes are
    /// collected.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private readonly HashSet<Form> seen = new HashSet<Form>();

        public Dialogs(string button, Func<Form, bool> handler = null)
        {
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal)
                        continue;
                    // A message box is clicked on every tick while it is open: a click that comes
                    // before its modal loop has started is lost.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        if (seen.Add(f))
                        {
                            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        }
                        var buttons = TestSupport.Descendants(f).OfType<Button>().ToList();
                        Button b = buttons.FirstOrDefault(x => x.Text.Replace("&", "") == button) ?? buttons.First();
                        b.PerformClick();
                    }
                    else if (handler != null && !seen.Contains(f) && handler(f))
                        seen.Add(f);
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
