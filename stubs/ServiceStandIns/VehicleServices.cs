// Helper of the vehicle service stand-ins (ClassicData, BVSK, Copart PriceFinder, WinValue, Obrilix, ...):
// the documents those services hand back, made here from the lines of text the stand-in computed (a
// one-paragraph-a-line DOCX, a zip; PDFs are Gtmotive.Pdf's), and JSON in and out as dictionaries (over Json.cs).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public static class VehicleServices
    {
        /// <summary>A Word document (DOCX) with one paragraph a line.</summary>
        public static byte[] Docx(IEnumerable<string> lines)
        {
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            var document = new XDocument(new XElement(w + "document", new XAttribute(XNamespace.Xmlns + "w", w),
                new XElement(w + "body", lines.Select(line => new XElement(w + "p", new XElement(w + "r", new XElement(w + "t", line)))))));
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

        /// <summary>A JSON object of a request's body: objects as dictionaries, arrays as lists, values as their text (null for null).</summary>
        public static Dictionary<string, object> Json(string text) => (Dictionary<string, object>)Plain(ServiceStandIns.Json.Parse(text));

        /// <summary>A value (anonymous object, dictionary, array, number, text) as JSON.</summary>
        public static string ToJson(object value) => ServiceStandIns.Json.Write(Element("root", value));

        private static object Plain(XElement element)
        {
            switch ((string)element.Attribute("type"))
            {
                case "object": return element.Elements().ToDictionary(e => e.Name.LocalName, Plain);
                case "array": return element.Elements().Select(Plain).ToList();
                case "null": return null;
                default: return element.Value;
            }
        }

        private static XElement Element(string name, object value)
        {
            switch (value)
            {
                case null:
                case string _:
                case bool _:
                case decimal _:
                case object primitive when primitive.GetType().IsPrimitive:
                    return ServiceStandIns.Json.Value(name, value);
                case IDictionary members:
                    return ServiceStandIns.Json.Object(name, members.Keys.Cast<string>().Select(key => Element(key, members[key])).ToArray());
                case IEnumerable items:
                    return ServiceStandIns.Json.Array(name, items.Cast<object>().Select(item => Element("item", item)));
                default:
                    return ServiceStandIns.Json.Object(name, value.GetType().GetProperties().Select(p => Element(p.Name, p.GetValue(value))).ToArray());
            }
        }
    }
}
