// Helper of the vehicle service stand-ins (ClassicData, BVSK, Copart PriceFinder, WinValue, Obrilix, ...):
// JSON in and out as dictionaries (over Json.cs).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public static class VehicleServices
    {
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
