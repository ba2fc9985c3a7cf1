// Stands in for the Fraunhofer accident research query (STR 450, header SoapAction STR 452, 005
// FraunhoferAbfrage): the job POSTs its request file as it is, a SOAP envelope whose body element (in
// the service's namespace, STR 453) holds the login (Benutzer, Passwort) and the query: each further
// element whose name is a field of the research cases (jahr, hersteller, modell, unfallart, ...)
// filters them. The answer carries <ResultDocument xmlns="STR 453"> with a base64 zip: the request as
// received and the matching cases as CSV. Accounts and cases: data/Fraunhofer.xml; a wrong login gets
// a SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class Fraunhofer : Service
    {
        public override string Path => "fraunhofer";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement query = exchange.SoapBody;
            XNamespace ns = query.Name.Namespace;
            XElement data = Data("Fraunhofer.xml").Root;
            var fields = query.Descendants().Where(e => !e.HasElements).ToDictionary(e => e.Name.LocalName.ToLowerInvariant(), e => e.Value.Trim());
            if (!data.Elements("Account").Any(a => fields.TryGetValue("benutzer", out string user) && user == (string)a.Attribute("benutzer")
                                                && fields.TryGetValue("passwort", out string password) && password == (string)a.Attribute("passwort")))
            {
                exchange.ReplySoapFault("Anmeldung fehlgeschlagen");
                return;
            }
            var cases = data.Elements("Fall").Where(c => fields.All(f => c.Attribute(f.Key) == null || string.Equals(c.Attribute(f.Key).Value, f.Value, StringComparison.OrdinalIgnoreCase))).ToList();
            string[] columns = data.Elements("Fall").First().Attributes().Select(a => a.Name.LocalName).ToArray();
            var csv = new StringBuilder(string.Join(";", columns)).AppendLine();
            foreach (XElement found in cases)
                csv.AppendLine(string.Join(";", columns.Select(c => (string)found.Attribute(c))));
            byte[] zip = Zip(new Dictionary<string, byte[]> { ["Abfrage.xml"] = exchange.BodyBytes, ["Ergebnis.csv"] = Encoding.UTF8.GetBytes(csv.ToString()) });
            exchange.ReplySoap(Exchange.Soap11, 200, new XElement(ns + (query.Name.LocalName + "Response"), new XAttribute(XNamespace.Xmlns + "f", ns),
                new XElement(ns + "Anzahl", cases.Count), new XElement(ns + "ResultDocument", new XAttribute("xmlns", ns.NamespaceName), Convert.ToBase64String(zip))));
        }
    }
}
