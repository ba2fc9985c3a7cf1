// Stands in for the ClassicData classic car valuation service (STR 1270, 005 ClassicDataAbfrage):
// POST c/ takes a report's export XML (headers apikey, Basic login, ctk user token) and gives the
// report token, POST r/ the report's page URL (etk = token), POST e/ the finished report as an
// XML_IMPORT_DATA document: the vehicle and addresses as sent, the condition grade of the data file
// for the vehicle's VIN and the valuation as a DOCX attachment. Accounts and vehicles:
// data/ClassicData.xml; GET gutachten/<token> shows the report page.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class ClassicData : Service
    {
        private static readonly Dictionary<string, XDocument> Reports = new Dictionary<string, XDocument>();

        public override string Path => "classicdata";

        public override void Answer(Exchange exchange, string rest)
        {
            if (exchange.Method == "GET" && rest.StartsWith("gutachten/"))
            {
                XDocument sent = Report(rest.Substring(10));
                if (sent == null)
                    exchange.Reply(404, "text/html", "<html><body>Gutachten nicht gefunden</body></html>");
                else
                    exchange.Reply(200, "text/html", "<html><body><h1>Classic Data Gutachten</h1><p>FIN " + Value(sent, "GUFAHRZEUG", "FNR") + "</p></body></html>");
                return;
            }
            XElement account = Data("ClassicData.xml").Root.Elements("Account").FirstOrDefault(a => (string)a.Attribute("apikey") == exchange.Headers["apikey"]
                && ("Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes((string)a.Attribute("login")))) == exchange.Headers["Authorization"]);
            if (account == null)
            {
                exchange.Reply(401, "application/json", "{\"error\":\"code: 100 apikey\"}");
                return;
            }
            if ((string)account.Attribute("ctk") != exchange.Headers["ctk"])
            {
                exchange.Reply(401, "application/json", "{\"error\":\"code: 200 ctk\"}");
                return;
            }
            string token = exchange.Headers["etk"];
            XDocument report = Report(token);
            switch (rest.TrimEnd('/'))
            {
                case "c":
                    token = Guid.NewGuid().ToString("N");
                    lock (Reports)
                        Reports[token] = XDocument.Parse(exchange.Body);
                    exchange.Reply(201, "application/json", "{\"success\":\"" + token + "\"}");
                    return;
                case "r" when report != null:
                    exchange.Reply(201, "application/json", "{\"redir\":\"http://" + exchange.Headers["Host"] + "/classicdata/gutachten/" + token + "\"}");
                    return;
                case "e" when report != null:
                    Export(exchange, report);
                    return;
            }
            exchange.Reply(404, "application/json", "{\"error\":\"code: 800 etk\"}");
        }

        /// <summary>e/: the report as sent with the grade of the VIN's data row, and the valuation as a DOCX; code 800 for a VIN without one.</summary>
        private static void Export(Exchange exchange, XDocument report)
        {
            string vin = Value(report, "GUFAHRZEUG", "FNR");
            XElement vehicle = Data("ClassicData.xml").Root.Elements("Vehicle").FirstOrDefault(v => (string)v.Attribute("fin") == vin);
            if (vehicle == null)
            {
                exchange.Reply(404, "application/json", "{\"error\":\"code: 800 FIN " + vin + "\"}");
                return;
            }
            var fahrzeug = new XElement(report.Root.Element("GUFAHRZEUG"));
            fahrzeug.Elements("FZUSTAND").Remove();
            // FZUSTAND follows the identification, paint and odometer elements in the schema's sequence.
            XElement after = fahrzeug.Elements().LastOrDefault(e => e.Name.LocalName.StartsWith("TACHO") || "FKZ FKBA FNR FART FAUFBAU FFABRIKAT FTYP FUNTERTYP FARBE LACK LACKART".Split(' ').Contains(e.Name.LocalName));
            var zustand = new XElement("FZUSTAND", "Zustandsnote " + vehicle.Attribute("zustandsnote").Value);
            if (after != null) after.AddAfterSelf(zustand); else fahrzeug.AddFirst(zustand);
            string[] lines =
            {
                "Classic Data Kurzbewertung",
                Value(report, "GUFAHRZEUG", "FFABRIKAT") + " " + Value(report, "GUFAHRZEUG", "FTYP") + ", FIN " + vin,
                "Halter: " + Value(report, "GUADRESSE", "HALTER", "NAME1"),
                "Zustandsnote: " + vehicle.Attribute("zustandsnote").Value,
                "Marktwert: " + vehicle.Attribute("marktwert").Value + " EUR",
                "Wiederbeschaffungswert: " + vehicle.Attribute("wiederbeschaffungswert").Value + " EUR"
            };
            var answer = new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement("DATA",
                report.Root.Element("SM_ID"), new XElement("FREMD_ID", exchange.Headers["etk"]), report.Root.Element("GUADRESSE"), fahrzeug,
                new XElement("ANHANGLISTE", new XElement("ANHANG_DOC", new XElement("NAME", "ClassicData_" + vin), new XElement("ERWEITERUNG", "docx"),
                    new XElement("TYP", "Extern"), new XElement("INHALT", Convert.ToBase64String(Docx(lines)))))));
            exchange.Reply(201, "application/xml", answer.Declaration + Environment.NewLine + answer);
        }

        private static XDocument Report(string token)
        {
            lock (Reports)
                return token != null && Reports.TryGetValue(token, out XDocument report) ? report : null;
        }

        private static string Value(XDocument document, params string[] path) =>
            path.Aggregate(document.Root, (element, name) => element?.Element(name))?.Value ?? "";
    }
}
