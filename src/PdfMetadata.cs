/*
 * Runs pdftk.exe from the application folder to dump a PDF's metadata into a temporary file, then
 * parses the page count and each page's media number and rotation into Pages. Standard output is
 * read line by line while standard error is gathered asynchronously into errorLine. On a nonzero
 * exit code both are shown in a message box, and the constructor returns with NumberOfPages at 0
 * and Pages empty.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace PdfScanManager {
    public class PdfMetadata {
        public int NumberOfPages;
        public List<Page> Pages = new List<Page>();

        private string errorLine;

        public PdfMetadata(string file) {
            Process pr = new Process();
            pr.StartInfo.FileName = Application.StartupPath + @"\pdftk.exe";
            pr.StartInfo.UseShellExecute = false;
            pr.StartInfo.RedirectStandardOutput = true;
            pr.StartInfo.CreateNoWindow = true;

            // The dump goes to a file named by a random non-negative integer under
            // LocalApplicationData\PdfScanManager, and is deleted after reading.
            string tempFile = new Random().Next().ToString();
            tempFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\PdfScanManager\" + tempFile;
            pr.StartInfo.Arguments = DQ + file + DQ + " dumpdata output " + DQ + tempFile + DQ;
            pr.StartInfo.RedirectStandardError = true;
            pr.ErrorDataReceived += new DataReceivedEventHandler(NetErrorDataHandler);
            // Reset before the process starts, so the handler appends only this run's error text.
            errorLine = "";
            pr.Start();

            string result = "";
            // Reading stderr asynchronously while stdout is read synchronously drains both pipes,
            // so neither can fill and stall the child process.
            pr.BeginErrorReadLine();
            while (!pr.StandardOutput.EndOfStream) {
                result += pr.StandardOutput.ReadLine() + Environment.NewLine;
            }
            pr.WaitForExit();

            if (pr.ExitCode != 0) {
                MessageBox.Show("Error pdftk " + pr.ExitCode + Environment.NewLine + result + errorLine);
                pr.Close();
                return;
            }
            pr.Close();

            string[] strTempCont;
            strTempCont = File.ReadAllLines(tempFile);
            File.Delete(tempFile);

            // For example, "NumberOfPages: 3" splits on ':' into " 3", which is trimmed and parsed
            // as 3.
            NumberOfPages = int.Parse(strTempCont.First(s => s.StartsWith("NumberOfPages")).Split(':')[1].Trim());
            int numMedia = 0;
            while(true) {
                // Each search starts at numMedia; the increment below moves past the block just
                // found, so the next search finds the following PageMediaBegin. Fields are taken
                // from the first matching line after the block start.
                numMedia = Array.FindIndex(strTempCont, numMedia, s => s.Equals("PageMediaBegin"));
                if (numMedia < 0)
                    break;
                int pageN = int.Parse(strTempCont.Skip(numMedia).First(s => s.StartsWith("PageMediaNumber")).Split(':')[1].Trim());
                int pageRot = int.Parse(strTempCont.Skip(numMedia).First(s => s.StartsWith("PageMediaRotation")).Split(':')[1].Trim());
                Pages.Add(new Page(pageN, pageRot));

                numMedia++;
            }
        }

        private void NetErrorDataHandler(object sender, DataReceivedEventArgs e) {
            errorLine += e.Data + Environment.NewLine;
        }

        private string DQ = "\"";

        public static RotateFlipType DegreesToRotation(int deg) {
            switch(deg) {
                case 0:
                    return RotateFlipType.RotateNoneFlipNone;
                case 90:
                    return RotateFlipType.Rotate90FlipNone;
                case 180:
                    return RotateFlipType.Rotate180FlipNone;
                case 270:
                    return RotateFlipType.Rotate270FlipNone;
            }
            // Any other angle falls back to no rotation.
            return RotateFlipType.RotateNoneFlipNone;
        }
        public class Page {
            public int MediaNumber;
            public int MediaRotation;
            public bool UndefinedRotation;

            public Page(int number, int rotation) {
                MediaNumber = number;
                MediaRotation = rotation;
            }
        }
    }
}
