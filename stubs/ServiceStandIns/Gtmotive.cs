// Stands in for the gt motive estimate service that 015's GtmotiveWebService calls: hand-made SOAP 1.2
// POSTs to the URL of setting 1430, each a GTIService element whose GtRequestXml holds the HTML-encoded
// <request> (operation create, update, read, report, copy; estimateList for the date-range search).
// Estimates are kept for the run under the id the client gives; the vehicle and the calculation totals
// the service works out come from data/gtmotive-vehicles.xml by VIN (a VIN it does not know stays
// uncalculated), the logins from data/gtmotive-logins.xml. Reports (PDF, RTF, HTML) are written from
// the stored estimate.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class Gtmotive : Service
    {
        private static readonly Dictionary<string, XElement> Estimates = new Dictionary<string, XElement>();

        public override string Path => "gtmotive";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement service = exchange.SoapBody;
            XElement request = XDocument.Parse(service.Elements().First(e => e.Name.LocalName == "GtRequestXml").Value.Trim()).Root;
            XElement login = request.Element("autenticationData");
            XElement answer;
            if (!Data("gtmotive-logins.xml").Root.Elements("login").Any(l => new[] { "userId", "customerId", "gsId", "gsPwd" }
                    .All(name => (string)l.Attribute(name) == (string)login?.Element(name)?.Element("value"))))
                answer = Error("10", "Anmeldung fehlgeschlagen: unbekannter Benutzer, Kunde oder Zugang.");
            else
                lock (Estimates)
                    answer = request.Element("requestInfo").Element("estimateList") is XElement list ? Search(list) : Operation(exchange, request.Element("requestInfo").Element("estimate"));

            exchange.ReplySoap(Exchange.Soap12, 200, new XElement(service.Name.Namespace + "GTIServiceResponse",
                new XElement(service.Name.Namespace + "GTIServiceResult", answer.ToString(SaveOptions.DisableFormatting))));
        }

        private static XElement Operation(Exchange exchange, XElement estimate)
        {
            string operation = (string)estimate.Element("operation").Element("value");
            string id = (string)estimate.Element("estimateInfo").Element("estimateId").Element("value");
            XElement held = id != null && Estimates.TryGetValue(id, out XElement found) ? found : null;
            if (operation == "create" && held != null)
                return Error("11", "Kalkulation " + id + " ist schon vorhanden.");
            if (operation != "create" && held == null)
                return Error("12", "Kalkulation " + id + " ist nicht vorhanden.");

            switch (operation)
            {
                case "create":
                case "update":
                    if (held == null)
                        Estimates[id] = held = new XElement("estimate", new XElement("estimateId", new XElement("value", id)), new XElement("dateCreation", DateTime.Now.ToString("s")));
                    foreach (XElement part in estimate.Element("estimateInfo").Elements().Where(e => e.Name != "estimateId"))
                    {
                        held.Element(part.Name)?.Remove();
                        held.Add(part);
                    }
                    held.SetElementValue("modifyDate", DateTime.Now.ToString("s"));
                    return new XElement("codeurl", new XElement("url", "http://" + exchange.Headers["Host"] + "/gtmotive/estimate.html?id=" + Uri.EscapeDataString(id)));
                case "read":
                    return Read(held);
                case "report":
                    string[] lines = Lines(Read(held));
                    switch ((string)estimate.Element("reportType").Element("typeFormat"))
                    {
                        case "1": return new XElement("report", new XElement("estimate", Convert.ToBase64String(Pdf(lines))));
                        case "2": return new XElement("report", new XElement("estimateRTF", Convert.ToBase64String(Encoding.ASCII.GetBytes(Rtf(lines)))));
                        default: return new XElement("report", new XElement("estimateHTML", Convert.ToBase64String(Encoding.UTF8.GetBytes(Html(lines)))));
                    }
                case "copy":
                    string target = (string)estimate.Element("copyEstimate").Element("destinationEstimateId").Element("value");
                    if (string.IsNullOrEmpty(target) || Estimates.ContainsKey(target))
                        return Error("13", "Zielkalkulation " + target + " ist leer oder schon vorhanden.");
                    var copy = new XElement(held);
                    copy.Element("estimateId").SetElementValue("value", target);
                    copy.SetElementValue("dateCreation", DateTime.Now.ToString("s"));
                    Estimates[target] = copy;
                    // The service answers a done copy with code 24, which the client reads as success.
                    return Error("24", "Kalkulation " + id + " nach " + target + " kopiert.");
                default:
                    return Error("14", "Unbekannte Operation " + operation + ".");
            }
        }

        /// <summary>The estimate as the service reads it out: what was sent, with the vehicle and the totals it has for the VIN.</summary>
        private static XElement Read(XElement held)
        {
            var estimate = new XElement(held);
            XElement vehicle = estimate.Element("vehicleInfo") ?? new XElement("vehicleInfo");
            XElement known = Vehicle((string)vehicle.Element("vin")?.Element("value"));
            estimate.Element("vehicleInfo")?.Remove();
            if (known != null)
                vehicle.Add(new XElement("make", new XElement("value", new XElement("value", (string)known.Attribute("make")))),
                    new XElement("model", new XElement("value", new XElement("value", (string)known.Attribute("model")))));
            estimate.Add(new XElement("calculated", new XElement("id", known != null ? "1" : "0"), new XElement("value", known != null ? "kalkuliert" : "nicht kalkuliert")),
                vehicle);
            if (known != null)
                estimate.Add(new XElement("result", known.Elements().Select(e => e.Name == "taxBase" ? new XElement(e) : new XElement(e.Name, new XElement("total", e.Value)))));
            return estimate;
        }

        private static XElement Search(XElement list)
        {
            DateTime from = (DateTime)list.Element("dateAddedFrom").Element("value"), to = (DateTime)list.Element("dateAddedTo").Element("value");
            return new XElement("estimateList", Estimates.Values.Select(Read)
                .Where(e => (DateTime)e.Element("dateCreation") >= from && (DateTime)e.Element("dateCreation") <= to)
                .Select(e => new XElement("estimate",
                    new XElement("estimateId", (string)e.Element("estimateId").Element("value")),
                    new XElement("dateAdded", (string)e.Element("dateCreation")),
                    new XElement("dateModified", (string)e.Element("modifyDate")),
                    new XElement(e.Element("calculated")),
                    new XElement("registrationNumber", (string)e.Element("vehicleInfo").Element("registrationNumber")?.Element("value")),
                    new XElement("vin", (string)e.Element("vehicleInfo").Element("vin")?.Element("value")),
                    new XElement("make", (string)e.Element("vehicleInfo").Element("make")?.Element("value").Element("value")),
                    new XElement("model", (string)e.Element("vehicleInfo").Element("model")?.Element("value").Element("value")))));
        }

        private static XElement Vehicle(string vin) =>
            Data("gtmotive-vehicles.xml").Root.Elements("vehicle").FirstOrDefault(v => (string)v.Attribute("vin") == vin);

        private static XElement Error(string code, string description) =>
            new XElement("error", new XElement("errorInfo", new XElement("code", code), new XElement("description", description)));

        /// <summary>The lines of a report: each value of the estimate with its path.</summary>
        private static string[] Lines(XElement estimate) =>
            new[] { "Kalkulation " + (string)estimate.Element("estimateId").Element("value") }
                .Concat(estimate.Descendants().Where(e => !e.HasElements && e.Value.Length > 0 && e.Parent != estimate.Element("estimateId"))
                    .Select(e => string.Join(" ", e.Ancestors().Reverse().Skip(1).Select(a => a.Name.LocalName).Where(n => n != "value")
                        .Concat(new[] { e.Name.LocalName == "value" ? "" : e.Name.LocalName }).Where(n => n.Length > 0)) + ": " + e.Value))
                .ToArray();

        private static string Rtf(IEnumerable<string> lines) =>
            "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs20 " + string.Join("\\par\n", lines.Select(l => string.Concat(l.Select(c =>
                c > 127 ? "\\'" + ((int)c).ToString("x2") : c == '\\' || c == '{' || c == '}' ? "\\" + c : c.ToString(CultureInfo.InvariantCulture))))) + "}";

        private static string Html(IEnumerable<string> lines) =>
            "<html><head><meta charset=\"utf-8\"></head><body>" + string.Concat(lines.Select(l => "<p>" + WebUtility.HtmlEncode(l) + "</p>")) + "</body></html>";
    }
}
