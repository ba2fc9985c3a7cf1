// Stand-in for TX Text Control's ServerTextControl (namespace TXTextControl): a Writer document in a
// headless LibreOffice (see txbridge.py); PDF text comes from pdftotext, PDF attachments from qpdf.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;

namespace TXTextControl
{
    public class ServerTextControl : IDisposable
    {
        private static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        private string _id;
        // A PDF loaded and not changed since: saving it as PDF keeps its pages.
        private string _pdfSource;
        private List<string> _pdfKeys = new List<string>();

        public ServerTextControl()
        {
            Selection = new Selection(this);
            PageSize = new PageSize(this);
            PageMargins = new PageMargins(this);
            HeadersAndFooters = new HeadersAndFootersCollection(this);
        }

        public Selection Selection { get; }
        public PageSize PageSize { get; }
        public PageMargins PageMargins { get; }
        public HeadersAndFootersCollection HeadersAndFooters { get; }

        public List<Section> Sections => Ask("sections").Split('\t').Select(s => new Section(this, s)).ToList();

        public void Create()
        {
            _id = Bridge.Call("new");
        }

        public string Text
        {
            set => WithFile(Encoding.UTF8.GetBytes(value ?? string.Empty), f => Do("settext", f));
        }

        public Font Font
        {
            get
            {
                var font = Ask("getfont").Split('\t');
                return new Font(font[0], float.Parse(font[1], CultureInfo.InvariantCulture));
            }
            set => Do("font", value.Name, value.SizeInPoints.ToString(CultureInfo.InvariantCulture), value.Bold ? "1" : "0");
        }

        public void SelectAll()
        {
            Selection.All = true;
        }

        public void ResetPageSize()
        {
            // A4
            PageSize.Width = 826.77;
            PageSize.Height = 1169.29;
        }

        public void ResetPageMargins()
        {
            PageMargins.Top = PageMargins.Left = PageMargins.Right = PageMargins.Bottom = 100;
        }

        public void Load(string path, StreamType streamType)
        {
            Load(path, streamType, new LoadSettings());
        }

        public void Load(string path, StreamType streamType, LoadSettings loadSettings)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("File not found.", path);
            }
            Selection.All = false;
            if (streamType == StreamType.AdobePDF || streamType == StreamType.AdobePDFA)
            {
                var files = Attachments(path);
                if ((loadSettings.PDFImportSettings & PDFImportSettings.LoadEmbeddedFiles) != 0)
                {
                    loadSettings.EmbeddedFiles = files.ToArray();
                }
                Text = PdfText(path);
                var source = Bridge.TempFile();
                File.Copy(path, source, true);
                _pdfSource = source;
                _pdfKeys = files.Select(f => f.FileName).ToList();
            }
            else if (streamType == StreamType.PlainText)
            {
                Text = ReadText(path);
            }
            else
            {
                Do("load", path.Replace('\\', Path.DirectorySeparatorChar), Filter(streamType));
            }
        }

        public void Load(string text, StringStreamType stringStreamType)
        {
            Selection.All = false;
            if (stringStreamType == StringStreamType.PlainText)
            {
                Text = text;
                return;
            }
            WithFile(Bytes(text, stringStreamType), f => Do("load", f, Filter(stringStreamType)));
        }

        public void Append(string path, StreamType streamType, AppendSettings appendSettings)
        {
            if (streamType == StreamType.PlainText || streamType == StreamType.AdobePDF || streamType == StreamType.AdobePDFA)
            {
                Append(streamType == StreamType.PlainText ? ReadText(path) : PdfText(path), StringStreamType.PlainText, appendSettings);
                return;
            }
            Do("append", path, Filter(streamType), Mode(appendSettings));
        }

        public void Append(string text, StringStreamType stringStreamType, AppendSettings appendSettings)
        {
            WithFile(Bytes(text, stringStreamType), f => Do(stringStreamType == StringStreamType.PlainText ? "appendtext" : "append",
                f, Filter(stringStreamType), Mode(appendSettings)));
        }

        public void Save(string path, StreamType streamType, SaveSettings saveSettings)
        {
            if (streamType != StreamType.AdobePDF && streamType != StreamType.AdobePDFA)
            {
                Ask("save", path, Filter(streamType), Options(streamType));
                return;
            }
            var pdf = _pdfSource;
            if (pdf == null)
            {
                pdf = Bridge.TempFile();
                Ask("save", pdf, "writer_pdf_Export", "", streamType == StreamType.AdobePDFA ? "1" : "0",
                    saveSettings.ImageCompressionQuality.ToString());
            }
            // The given files become the attachments; those of a loaded PDF are dropped.
            var args = new List<string> { pdf };
            args.AddRange(_pdfKeys.Select(k => "--remove-attachment=" + k));
            var temp = new List<string>();
            foreach (var file in saveSettings.EmbeddedFiles ?? new EmbeddedFile[0])
            {
                var dir = Bridge.TempFile();
                Directory.CreateDirectory(dir);
                var data = Path.Combine(dir, Path.GetFileName(file.FileName));
                File.WriteAllBytes(data, file.Data as byte[] ?? new byte[0]);
                temp.Add(dir);
                args.AddRange(new[] { "--add-attachment", data, "--key=" + file.FileName, "--filename=" + file.FileName });
                if (!string.IsNullOrEmpty(file.Description)) args.Add("--description=" + file.Description);
                args.Add("--");
            }
            var output = Bridge.TempFile();
            args.Add(output);
            try
            {
                Bridge.Run("qpdf", args.ToArray());
                File.Copy(output, path, true);
            }
            finally
            {
                File.Delete(output);
                if (pdf != _pdfSource) File.Delete(pdf);
                temp.ForEach(d => Directory.Delete(d, true));
            }
        }

        public void Save(out string text, StringStreamType stringStreamType)
        {
            var path = Bridge.TempFile();
            try
            {
                Ask("save", path, Filter(stringStreamType), stringStreamType == StringStreamType.PlainText ? "UTF8,LF" : "");
                if (stringStreamType == StringStreamType.RichTextFormat)
                {
                    text = File.ReadAllText(path, Ansi);
                }
                else
                {
                    text = File.ReadAllText(path, Encoding.UTF8);
                    // Writer ends every paragraph with a line end, the last one too.
                    if (stringStreamType == StringStreamType.PlainText && text.EndsWith("\n")) text = text.Substring(0, text.Length - 1);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        public void Save(out byte[] data, BinaryStreamType binaryStreamType)
        {
            var path = Bridge.TempFile();
            try
            {
                Ask("save", path, "writer_pdf_Export", "", "0", "0");
                data = File.ReadAllBytes(path);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>Hands the text, page by page, to the given PrintDocument, which prints it.</summary>
        public void Print(PrintDocument printDocument)
        {
            Save(out string text, StringStreamType.PlainText);
            var lines = text.Split('\n');
            var font = Font;
            var next = 0;
            printDocument.PrintPage += (sender, e) =>
            {
                float y = e.MarginBounds.Top, height = font.GetHeight(e.Graphics);
                for (; next < lines.Length && y + height <= e.MarginBounds.Bottom; y += height)
                {
                    e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                }
                e.HasMorePages = next < lines.Length;
            };
            printDocument.Print();
        }

        public void Dispose()
        {
            if (_id != null) Bridge.Call("close", _id);
            if (_pdfSource != null) File.Delete(_pdfSource);
            _id = _pdfSource = null;
        }

        // A command that changes the document: a PDF loaded before is from then on the document's text.
        internal void Do(params string[] args)
        {
            Ask(args);
            if (_pdfSource != null) File.Delete(_pdfSource);
            _pdfSource = null;
            _pdfKeys.Clear();
        }

        internal string Ask(params string[] args)
        {
            if (_id == null) throw new InvalidOperationException("Create was not called.");
            return Bridge.Call(new[] { args[0], _id }.Concat(args.Skip(1)).ToArray());
        }

        // hundredths of an inch to hundredths of a millimetre
        internal void PageProp(string name, double value)
        {
            Do("pageprop", name, ((int)Math.Round(value * 25.4)).ToString());
        }

        private static void WithFile(byte[] data, Action<string> action)
        {
            var path = Bridge.TempFile();
            try
            {
                File.WriteAllBytes(path, data);
                action(path);
            }
            finally
            {
                File.Delete(path);
            }
        }

        private static byte[] Bytes(string text, StringStreamType type)
        {
            return type == StringStreamType.RichTextFormat ? Ansi.GetBytes(text ?? "") : Encoding.UTF8.GetBytes(text ?? "");
        }

        // UTF-8 where the bytes are UTF-8, else the Windows code page.
        private static string ReadText(string path)
        {
            var bytes = File.ReadAllBytes(path);
            try
            {
                return new UTF8Encoding(false, true).GetString(bytes).TrimStart('\uFEFF');
            }
            catch (DecoderFallbackException)
            {
                return Ansi.GetString(bytes);
            }
        }

        private static string PdfText(string path)
        {
            return Encoding.UTF8.GetString(Bridge.Run("pdftotext", "-enc", "UTF-8", path, "-")).Replace('\f', '\n').TrimEnd('\n');
        }

        private static List<EmbeddedFile> Attachments(string path)
        {
            var json = Encoding.UTF8.GetString(Bridge.Run("qpdf", "--json", "--json-key=attachments", path));
            var attachments = (Dictionary<string, object>)((Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(json))["attachments"];
            return attachments.Select(a =>
            {
                var info = (Dictionary<string, object>)a.Value;
                return new EmbeddedFile(info.TryGetValue("preferredname", out var name) ? (string)name : a.Key,
                    Bridge.Run("qpdf", "--show-attachment=" + a.Key, path),
                    info.TryGetValue("description", out var description) ? (string)description : null);
            }).ToList();
        }

        private static string Mode(AppendSettings appendSettings)
        {
            return appendSettings == AppendSettings.StartWithNewSection ? "section"
                : appendSettings == AppendSettings.StartWithNewParagraph ? "paragraph" : "none";
        }

        private static string Filter(StringStreamType type)
        {
            return type == StringStreamType.RichTextFormat ? "Rich Text Format"
                : type == StringStreamType.HTMLFormat ? "HTML (StarWriter)" : "Text (encoded)";
        }

        private static string Filter(StreamType type)
        {
            switch (type)
            {
                case StreamType.RichTextFormat: return "Rich Text Format";
                case StreamType.HTMLFormat: return "HTML (StarWriter)";
                case StreamType.WordprocessingML: return "MS Word 2007 XML";
                case StreamType.PlainText: return "Text (encoded)";
                default: return "writer_pdf_Export";
            }
        }

        private static string Options(StreamType type)
        {
            return type == StreamType.PlainText ? "UTF8,LF" : "";
        }
    }
}
