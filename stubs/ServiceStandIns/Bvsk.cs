// Stands in for the BVSK ComTool web service (STR 1245, 005 BvskAbfrage): JSON POSTs getDataSV (the
// new orders for the office: the cases of data/Bvsk.xml for its API key that were not yet committed,
// each as a base64 XML_IMPORT_DATA document with the order PDF), commitDataSV (marks a case as
// fetched) and sendDataSV (takes a report's export XML for a case number and gives a new one for a
// report without). Header Authorization = the office's API key; an unknown key gets error "true".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class Bvsk : Service
    {
        private static readonly HashSet<string> Committed = new HashSet<string>();
        private static readonly Dictionary<string, XDocument> Sent = new Dictionary<string, XDocument>();
        private static int _numbers;

        public override string Path => "bvsk";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement data = Data("Bvsk.xml").Root;
            string key = exchange.Headers["Authorization"];
            if (!data.Elements("Account").Any(a => (string)a.Attribute("key") == key))
            {
                Reply(exchange, 401, new { error = "true", errordest = "Authorization", errormsg = "API-Key unbekannt" });
                return;
            }
            Dictionary<string, object> request = VehicleServices.Json(exchange.Body);
            lock (Committed)
            {
                var cases = data.Elements("Case").Where(c => (string)c.Attribute("account") == key).ToList();
                switch (rest)
                {
                    case "getDataSV":
                        var open = cases.Where(c => !Committed.Contains(c.Attribute("caseid").Value)).ToList();
                        if (open.Count == 0)
                            Reply(exchange, 200, new { error = "false", data = "no data" });
                        else
                            Reply(exchange, 200, new { error = "false", data = open.Select(Order).ToArray() });
                        return;
                    case "commitDataSV":
                        XElement fetched = cases.FirstOrDefault(c => c.Attribute("caseid").Value == (string)request["caseno"]);
                        if (fetched == null)
                        {
                            Reply(exchange, 404, new { error = "true", errordest = "caseno", errormsg = "Vorgang unbekannt" });
                            return;
                        }
                        Committed.Add(fetched.Attribute("caseid").Value);
                        Reply(exchange, 200, new { error = "false" });
                        return;
                    case "sendDataSV":
                        string caseNo = (string)request["caseno"];
                        if (!string.IsNullOrEmpty(caseNo) && !Sent.ContainsKey(caseNo) && !cases.Any(c => c.Attribute("caseno").Value == caseNo))
                        {
                            Reply(exchange, 404, new { error = "true", errordest = "caseno", errormsg = "Vorgang " + caseNo + " unbekannt" });
                            return;
                        }
                        string newEvent = string.IsNullOrEmpty(caseNo) ? "SV-" + (++_numbers).ToString("D6") : null;
                        Sent[newEvent ?? caseNo] = XDocument.Parse(Encoding.GetEncoding("ISO-8859-1").GetString(Convert.FromBase64String((string)request["data"])));
                        Reply(exchange, 200, new { error = "false", newevent = newEvent ?? "" });
                        return;
                }
            }
            Reply(exchange, 404, new { error = "true", errordest = rest, errormsg = "unbekannter Endpunkt" });
        }

        /// <summary>One order of getDataSV: the case's fields and its import XML with the order as PDF.</summary>
        private static Dictionary<string, string> Order(XElement order)
        {
            var fields = order.Attributes().Where(a => a.Name != "account").ToDictionary(a => a.Name.LocalName, a => a.Value);
            string[] lines =
            {
                "BVSK ComTool - Gutachtenauftrag " + fields["caseno"] + " vom " + fields["casedate"],
                "Auftraggeber: " + fields["sendername"], "Anspruchsteller: " + fields["claimantname"],
                "Fahrzeug: " + fields["carregistration"] + ", FIN " + fields["carvin"]
            };
            var xml = new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement("DATA", new XElement("FREMD_ID", fields["caseno"]),
                new XElement("GUADRESSE", new XElement("ANSPRUCHSTELLER", new XElement("NAME1", fields["claimantname"])),
                    new XElement("AUFTRAGGEBER", new XElement("NAME1", fields["sendername"]))),
                new XElement("GUFAHRZEUG", new XElement("FKZ", fields["carregistration"]), new XElement("FNR", fields["carvin"])),
                new XElement("ANHANGLISTE", new XElement("ANHANG_DOC", new XElement("NAME", "Auftrag_" + fields["caseno"]), new XElement("ERWEITERUNG", "pdf"),
                    new XElement("TYP", "Auftrag"), new XElement("INHALT", Convert.ToBase64String(Pdf(lines)))))));
            fields["xmldata"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(xml.Declaration + Environment.NewLine + xml));
            return fields;
        }

        private static void Reply(Exchange exchange, int status, object answer) => exchange.Reply(status, "application/json", VehicleServices.ToJson(answer));
    }
}
