// Helper of the stand-ins (no service of its own): JSON text to and from XElement in the JSON-XML
// mapping of System.Runtime.Serialization.Json (<root type="object">, members by name, array items
// as <item>, type="number|boolean|null|array|object", strings untyped). Read leniently: a comma
// before ] or } is dropped, as the JSON Patch bodies of the jobs end their lists with one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public static class Json
    {
        public static XElement Parse(string text)
        {
            var clean = new StringBuilder(text.Length);
            bool inString = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (inString && c == '\\')
                {
                    clean.Append(c).Append(text[++i]);
                    continue;
                }

                if (c == '"')
                {
                    inString = !inString;
                }
                else if (!inString && c == ',')
                {
                    int next = i + 1;
                    while (next < text.Length && char.IsWhiteSpace(text[next]))
                        next++;
                    if (next < text.Length && (text[next] == ']' || text[next] == '}'))
                        continue;
                }

                clean.Append(c);
            }

            using (var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(clean.ToString()), XmlDictionaryReaderQuotas.Max))
                return XElement.Load(reader);
        }

        public static string Write(XElement value)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = JsonReaderWriterFactory.CreateJsonWriter(stream, Encoding.UTF8, false))
                    new XElement(value) { Name = "root" }.WriteTo(writer);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>A member (or array item) with the JSON type of the value; an XElement is taken over under the name.</summary>
        public static XElement Value(string name, object value)
        {
            switch (value)
            {
                case null:
                    return new XElement(name, new XAttribute("type", "null"));
                case XElement element:
                    return new XElement(element) { Name = name };
                case bool flag:
                    return new XElement(name, new XAttribute("type", "boolean"), flag ? "true" : "false");
                case DateTime date:
                    return new XElement(name, date.ToString("o", CultureInfo.InvariantCulture));
                case string text:
                    return new XElement(name, text);
                default:
                    return new XElement(name, new XAttribute("type", "number"), Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        public static XElement Object(string name, params object[] members) => new XElement(name, new XAttribute("type", "object"), members);

        public static XElement Array(string name, IEnumerable<XElement> items) =>
            new XElement(name, new XAttribute("type", "array"), items.Select(item => Value("item", item)));

        /// <summary>The number of a member, null if it is missing, null or not a number.</summary>
        public static int? Int(XElement parent, string name) =>
            int.TryParse((string)parent?.Element(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : (int?)null;
    }
}
