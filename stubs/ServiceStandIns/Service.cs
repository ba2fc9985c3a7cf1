// Stand-in plumbing: the base class of the service stand-ins, one request with its answer, the
// SOAP envelopes and the data files in data/ beside the program.
using System;
using System.Collections.Specialized;
using System.IO;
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
}
