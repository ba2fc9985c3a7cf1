// Stand-in plumbing: the base class of the service stand-ins, one request with its answer, the
// SOAP envelopes, the data files in data/ beside the program and the documents made of text lines
// (a one-page PDF, a DOCX with a paragraph a line, a zip), and the reading of requests (XmlRead).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIns
{
    /// <summary>One outside service: answers the requests below /Path (e.g. "dat", "cartv/CheckService.svc").</summary>
    public abstract class Service
    {
        public abstract string Path { get; }

        /// <summary>Answers one request; rest is the path after Path (without the leading '/').</summary>
        public abstract void Answer(Exchange exchange, string rest);

        /// <summary>The folder data/ beside the program.</summary>
        public static string DataFolder => System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Service).Assembly.Location), "data");

        /// <summary>A data file of data/ as XML.</summary>
        public static XDocument Data(string file) => XDocument.Load(System.IO.Path.Combine(DataFolder, file));

        /// <summary>A Word document (DOCX) with one paragraph a line.</summary>
        public static byte[] Docx(IEnumerable<string> lines)
        {
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            var document = new XDocument(new XElement(w + "document", new XAttribute(XNamespace.Xmlns + "w", w),
                new XElement(w + "body", lines.Select(line => new XElement(w + "p", new XElement(w + "r", new XElement(w + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), line)))))));
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                    + "<Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>",
                ["word/document.xml"] = document.Declaration + document.ToString(SaveOptions.DisableFormatting)
            };
            return Zip(parts.ToDictionary(p => p.Key, p => Encoding.UTF8.GetBytes(p.Value)));
        }

        /// <summary>A zip archive of the named files.</summary>
        public static byte[] Zip(IDictionary<string, byte[]> files)
        {
            using (var buffer = new MemoryStream())
            {
                using (var archive = new ZipArchive(buffer, ZipArchiveMode.Create, true))
                    foreach (var file in files)
                        using (Stream entry = archive.CreateEntry(file.Key).Open())
                            entry.Write(file.Value, 0, file.Value.Length);
                return buffer.ToArray();
            }
        }

        /// <summary>A one-page PDF (PDF 1.4, Helvetica) of the lines.</summary>
        public static byte[] Pdf(IEnumerable<string> lines)
        {
            string content = "BT /F1 10 Tf 12 TL 50 800 Td " + string.Join(" T* ", lines.Select(l => "(" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj")) + " ET";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.GetEncoding(28591).GetBytes(pdf.ToString());
        }
    }

    /// <summary>One request and its answer.</summary>
    public class Exchange
    {
        public static readonly XNamespace Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace Soap12 = "http://www.w3.org/2003/05/soap-envelope";
        private readonly HttpListenerContext _context;
        private byte[] _body;

        public Exchange(HttpListenerContext context)
        {
            _context = context;
        }

        public string Method => _context.Request.HttpMethod;

        /// <summary>The request's path without the leading '/', unescaped.</summary>
        public string Path => Uri.UnescapeDataString(_context.Request.Url.AbsolutePath.TrimStart('/'));

        public NameValueCollection Query => _context.Request.QueryString;

        public NameValueCollection Headers => _context.Request.Headers;

        public string ContentType => _context.Request.ContentType ?? "";

        public int Status { get; private set; }

        public byte[] BodyBytes
        {
            get
            {
                if (_body == null)
                {
                    using (var buffer = new MemoryStream())
                    {
                        _context.Request.InputStream.CopyTo(buffer);
                        _body = buffer.ToArray();
                    }
                }
                return _body;
            }
        }

        public string Body => Encoding.UTF8.GetString(BodyBytes);

        /// <summary>The body of a SOAP request (1.1 or 1.2): the first element in the envelope's Body.</summary>
        public XElement SoapBody => XDocument.Parse(Body).Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();

        /// <summary>The SOAP 1.1 header SOAPAction without quotes, else the action of a SOAP 1.2 content type.</summary>
        public string SoapAction
        {
            get
            {
                string action = Headers["SOAPAction"];
                if (action == null && ContentType.Contains("action="))
                    action = ContentType.Substring(ContentType.IndexOf("action=", StringComparison.Ordinal) + 7).Split(';')[0];
                return action?.Trim('"');
            }
        }

        public void Reply(int status, string contentType, string text) => Reply(status, contentType, Encoding.UTF8.GetBytes(text));

        public void Reply(int status, string contentType, byte[] body, params (string Name, string Value)[] headers)
        {
            Status = status;
            HttpListenerResponse response = _context.Response;
            response.StatusCode = status;
            response.ContentType = contentType.StartsWith("text/") || contentType.Contains("xml") || contentType.Contains("json")
                ? contentType + "; charset=utf-8" : contentType;
            foreach (var header in headers)
                response.Headers[header.Name] = header.Value;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        /// <summary>Answers with a SOAP envelope (1.1: text/xml, 1.2: application/soap+xml) around the body elements.</summary>
        public void ReplySoap(XNamespace envelope, int status, params object[] body)
        {
            var document = new XDocument(new XElement(envelope + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", envelope),
                new XElement(envelope + "Body", body)));
            Reply(status, envelope == Soap12 ? "application/soap+xml" : "text/xml", document.Declaration + document.ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>Answers with a SOAP 1.1 fault (HTTP 500), which WCF clients throw as FaultException.</summary>
        public void ReplySoapFault(string text) =>
            ReplySoap(Soap11, 500, new XElement(Soap11 + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", text)));
    }

    /// <summary>Reading the requests.</summary>
    public static class XmlRead
    {
        /// <summary>The first descendant of a local name, whatever its namespace.</summary>
        public static string Text(this XElement element, string localName) =>
            element?.Descendants().FirstOrDefault(e => e.Name.LocalName == localName)?.Value;

        /// <summary>A value of a form body (application/x-www-form-urlencoded).</summary>
        public static string Form(this Exchange exchange, string name) => exchange.Body.Split('&').Select(p => p.Split(new[] { '=' }, 2))
            .Where(p => p.Length == 2 && p[0] == name).Select(p => Uri.UnescapeDataString(p[1].Replace('+', ' '))).FirstOrDefault();

        /// <summary>The content of a part of a multipart/form-data body (lines may end in CRLF or LF), else null.</summary>
        public static string Part(this Exchange exchange, string name)
        {
            string boundary = "--" + exchange.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None).Last().Trim('"');
            foreach (string part in exchange.Body.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int crlf = part.IndexOf("\r\n\r\n", StringComparison.Ordinal), lf = part.IndexOf("\n\n", StringComparison.Ordinal);
                int start = crlf >= 0 && (lf < 0 || crlf < lf) ? crlf + 4 : lf + 2;
                if (part.Contains("name=\"" + name + "\"") && start >= 2)
                    return part.Substring(start).TrimEnd('\r', '\n').TrimStart('\uFEFF');
            }
            return null;
        }
    }
}
