/*
 * Reads, adds and prints PDF file attachments, using a ServerTextControl that each method creates
 * and disposes. GetEmbeddedFiles loads the PDF with the embedded-file flag and wraps each
 * attachment the library reports in a CpTxControlEmbeddedFile. AddEmbeddedFiles loads the PDF,
 * builds EmbeddedFile objects from the wrappers and saves the document as PDF/A over the same
 * path. PrintFile loads a PDF and prints it.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using TXTextControl;

namespace CombiPlusTXTextControl
{
    public class CpTxControlPdf
    {
        public static List<CpTxControlEmbeddedFile> GetEmbeddedFiles(string path)
        {
            if (!File.Exists(path))
            {
                // A missing file gives an empty list rather than null, so callers can iterate over
                // the result without a check.
                return new List<CpTxControlEmbeddedFile>();
            }
            using (var serverTextControl = new ServerTextControl())
            {
                serverTextControl.Create();
                var loadSettings = new LoadSettings
                {
                    PDFImportSettings = PDFImportSettings.LoadEmbeddedFiles
                                        | PDFImportSettings.LoadImages
                };
                serverTextControl.Load(path, StreamType.AdobePDF, loadSettings);
                // Load fills loadSettings.EmbeddedFiles; a null or zero-length array also gives an
                // empty list.
                if (loadSettings.EmbeddedFiles == null
                    || loadSettings.EmbeddedFiles.Length == 0)
                {
                    return new List<CpTxControlEmbeddedFile>();
                }
                var cpEmbeddedFiles = new List<CpTxControlEmbeddedFile>();
                foreach (var embeddedFile in loadSettings.EmbeddedFiles)
                {
                    cpEmbeddedFiles.Add(CpTxControlEmbeddedFile.ConvertFromEmbeddedFile(embeddedFile));
                }
                return cpEmbeddedFiles;
            }
        }

        public static void AddEmbeddedFiles(string pdfPath, List<CpTxControlEmbeddedFile> cpEmbeddedFiles)
        {
            // Returns without writing anything when the PDF is missing or the list has no entries.
            if (!File.Exists(pdfPath))
            {
                return;
            }
            if (cpEmbeddedFiles == null || cpEmbeddedFiles.Count == 0)
            {
                return;
            }
            using (var serverTextControl = new ServerTextControl())
            {
                serverTextControl.Create();
                var loadSettings = new LoadSettings
                {
                    LoadImages = true,
                    PDFImportSettings = PDFImportSettings.GenerateTextFrames
                                        | PDFImportSettings.LoadEmbeddedFiles
                                        | PDFImportSettings.LoadImages
                };
                serverTextControl.Load(pdfPath, StreamType.AdobePDF, loadSettings);
                var embeddedFiles = new List<EmbeddedFile>();
                foreach (var cpEmbeddedFile in cpEmbeddedFiles)
                {
                    embeddedFiles.Add(cpEmbeddedFile.GetEmbeddedFile);
                }
                var saveSettings = new SaveSettings
                {
                    EmbeddedFiles = embeddedFiles.ToArray(),
                    ImageCompressionQuality = 50
                };
                // The original file is overwritten with PDF/A output, and its images are
                // recompressed at quality 50.
                serverTextControl.Save(pdfPath, StreamType.AdobePDFA, saveSettings);
            }
        }

        public static void PrintFile(string pdfPath)
        {
            // Unlike the other two methods, this one does not check that the file exists. A new
            // PrintDocument prints to the system default printer, with the path as the job name.
            using (var serverTextControl = new ServerTextControl())
            {
                serverTextControl.Create();
                serverTextControl.Load(pdfPath, StreamType.AdobePDF);
                serverTextControl.Print(new PrintDocument { DocumentName = pdfPath });
            }
        }
    }
}
