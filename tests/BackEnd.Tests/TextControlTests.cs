/*
 * Runs the text conversions of CpTxTextControl between plain text, RTF, HTML and PDF, and the
 * embedded-file functions of CpTxControlPdf. Inputs are written to temporary files by Write, and
 * the PDFs produced are checked with pdfinfo and pdftotext, whose standard output Tool returns.
 * The last test prints a PDF through InteropHost and waits until the printed text shows up in the
 * printer's output folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using CombiPlusTXTextControl;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>017 over the TXTextControl stand-in (LibreOffice, qpdf, poppler-utils).</summary>
    public class TextControlTests
    {
        [Fact]
        public void TextToRtfAndBackGivesTheText()
        {
            // Lines are separated by \n, and ConvertRtfToText is expected to give them back the
            // same way.
            var text = "Schaden vorne links\nStoßfänger erneuern";
            string rtf = null;
            Assert.True(new CpTxTextControl().ConvertTxtToRtf(text, ref rtf));
            Assert.StartsWith(@"{\rtf1", rtf);
            Assert.Equal(text, new CpTxTextControl().ConvertRtfToText(rtf));
        }

        [Fact]
        public void RtfToPdfHasThePageSizeAndText()
        {
            string rtf = null;
            // ConvertTextToRtf takes paths of text files, not text, so the text is written to a
            // file first.
            new CpTxTextControl().ConvertTextToRtf(new List<string> { Write("Kalkulation 4711") }, "Courier New", 9, ref rtf);
            // 210 mm is 210 / 25.4 × 72 = 595.3 points and 280 mm is 793.7 points; the checks
            // below compare only the whole-number part.
            var pdf = Write(new CpTxTextControl().ConvertRtfToPdf(rtf, 210, 280, 25, 25, 25, 7));
            // 210 x 280 mm in points
            Assert.Contains("Page size:       595.", Tool("pdfinfo", pdf));
            Assert.Contains(" x 793.", Tool("pdfinfo", pdf));
            // "-" makes pdftotext write the text to standard output.
            Assert.Contains("Kalkulation 4711", Tool("pdftotext", pdf + " -"));
        }

        [Fact]
        public void HtmlToRtfKeepsTheWords()
        {
            string rtf = null;
            Assert.True(new CpTxTextControl().ConvertHtmlToRtf("<html><body><p>Fahrzeug <b>beschädigt</b></p><p>Heck</p></body></html>", ref rtf));
            // Each paragraph becomes one line, and the bold markup does not change the words.
            Assert.Equal("Fahrzeug beschädigt\nHeck", new CpTxTextControl().ConvertRtfToText(rtf));
        }

        [Fact]
        public void EmbeddedXmlComesBackOutOfThePdf()
        {
            string rtf = null;
            new CpTxTextControl().ConvertTxtToRtf("Rechnung", ref rtf);
            var pdf = Write(new CpTxTextControl().ConvertRtfToPdf(rtf));
            var xml = Encoding.UTF8.GetBytes("<Invoice>123</Invoice>");
            // Adds the file to the PDF at that path, and GetEmbeddedFiles then reads it back from
            // the same file.
            CpTxControlPdf.AddEmbeddedFiles(pdf, new List<CpTxControlEmbeddedFile>
            {
                new CpTxControlEmbeddedFile { FileName = "factur-x.xml", Description = "Rechnung", DataContent = xml }
            });
            var files = CpTxControlPdf.GetEmbeddedFiles(pdf);
            Assert.Single(files);
            Assert.True(files[0].IsDataAvailable);
            Assert.Equal("factur-x.xml", files[0].FileName);
            Assert.Equal(xml, files[0].DataContent);
            Assert.Contains("Rechnung", Tool("pdftotext", pdf + " -"));
        }

        [Fact]
        public void PdfWithoutAttachmentsGivesAnEmptyList()
        {
            string rtf = null;
            new CpTxTextControl().ConvertTxtToRtf("leer", ref rtf);
            Assert.Empty(CpTxControlPdf.GetEmbeddedFiles(Write(new CpTxTextControl().ConvertRtfToPdf(rtf))));
            // A missing file also gives an empty list instead of an exception.
            Assert.Empty(CpTxControlPdf.GetEmbeddedFiles(Path.Combine(Path.GetTempPath(), "missing.pdf")));
        }

        [Fact]
        public void AppendToTopPutsTheTextFirst()
        {
            string rtf = null, both = null;
            new CpTxTextControl().ConvertTxtToRtf("alte Notiz", ref rtf);
            // The last argument puts the new text before the old one.
            Assert.True(new CpTxTextControl().AppendTxtToRtf(rtf, "neue Notiz", ref both, true));
            Assert.Equal("neue Notiz\nalte Notiz", new CpTxTextControl().ConvertRtfToText(both));
        }

        [Fact]
        public void ConcatenatedTextsKeepTheirOrder()
        {
            string a = null, b = null;
            var control = new CpTxTextControl();
            control.ConvertTxtToRtf("Teil eins", ref a);
            control.ConvertTxtToRtf("Teil zwei", ref b);
            // The null entry is skipped, and a null list gives an empty string.
            Assert.Equal("Teil eins\nTeil zwei", control.ConvertRtfToText(control.ConcatenateRtfTexts(new List<string> { a, null, b })));
            Assert.Equal(string.Empty, control.ConcatenateRtfTexts(null));
        }

        [Fact]
        public void TextFilesStartOnNewPagesInTheChosenFont()
        {
            string rtf = null;
            // The second file is written in Windows-1252, and the umlauts must still come back
            // intact at the end of the text.
            var files = new List<string> { Write("Seite eins"), Write(Encoding.GetEncoding(1252).GetBytes("Seite zwei äöü")) };
            Assert.True(new CpTxTextControl().ConvertTextToRtf(files, "Arial", 12, ref rtf));
            Assert.Contains("Arial", rtf);
            // RTF gives font sizes in half points, so 12 pt appears as \fs24.
            Assert.Contains(@"\fs24", rtf);
            var pdf = Write(new CpTxTextControl().ConvertRtfToPdf(rtf));
            // Each text file starts on its own page, so two files give 2 pages.
            Assert.Contains("Pages:           2", Tool("pdfinfo", pdf));
            var text = new CpTxTextControl().ConvertRtfToText(rtf);
            Assert.StartsWith("Seite eins", text);
            Assert.EndsWith("Seite zwei äöü", text);
        }

        [Fact]
        public void SchwackeTextComesBold()
        {
            Assert.True(new CpTxTextControl().ConvertSchwackeTxtToRtf(Write("Fahrzeugwert"), true, out var rtf));
            Assert.Contains(@"\b", rtf);
            Assert.Contains("Courier New", rtf);
            Assert.Equal("Fahrzeugwert", new CpTxTextControl().ConvertRtfToText(rtf));
        }

        [Fact]
        public void MissingFileIsNoConversion()
        {
            string rtf = null;
            // An empty file list and a missing RTF file both return false.
            Assert.False(new CpTxTextControl().ConvertDocxToRtf(new List<string>(), ref rtf));
            Assert.False(new CpTxTextControl().ConvertRtfToRtf(Path.Combine(Path.GetTempPath(), "missing.rtf"), "Arial", 10, false, out rtf));
        }

        [Fact]
        public void DruckenPrintsThePdfOnTheDefaultPrinter()
        {
            // A unique text marks this print among older files in the output folder.
            string text = "Druckprobe " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string rtf = null;
            new CpTxTextControl().ConvertTextToRtf(new List<string> { Write(text) }, "Courier New", 9, ref rtf);
            var pdf = Write(new CpTxTextControl().ConvertRtfToPdf(rtf));
            // Starts one second early, so a file stamped within the same second is not missed.
            DateTime start = DateTime.Now.AddSeconds(-1);

            object drucken = InteropHost.Program.Create("Drucken", new string[0]);
            // The returned parameter information and argument values are not needed and are
            // discarded.
            Assert.Equal(true, InteropHost.Program.Call(drucken, "UeberStandard", new[] { pdf }, out _, out _));

            // The virtual printer (cups-pdf) writes the printed pages to ~/PDF.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Counts only PDFs written since the start that contain the unique text.
            Func<bool> printed = () => Directory.Exists(folder) && Directory.GetFiles(folder, "*.pdf")
                .Where(f => File.GetLastWriteTime(f) >= start).Any(f => Tool("pdftotext", "\"" + f + "\" -").Contains(text));
            // Polls up to 60 times at 500 ms, so the print has 30 seconds to appear.
            for (int i = 0; i < 60 && !printed(); i++)
                Thread.Sleep(500);
            Assert.True(printed());
        }

        private static string Write(string text)
        {
            return Write(Encoding.UTF8.GetBytes(text));
        }

        private static string Write(byte[] data)
        {
            // Each call creates a new temporary file, and its path is what the conversions
            // receive.
            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, data);
            return path;
        }

        internal static string Tool(string file, string args)
        {
            // Output is read to the end before waiting for the exit, so a full output pipe cannot
            // block the tool.
            using (var process = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
