// Stands in for Claiton's order interface (STR 478 with {api_key}, here /claiton/auftrag/{api_key}): a
// POSTed CombiRestwertBoerse is kept as an order of that key and answered 202 Accepted. A key that
// data/Claiton.xml does not know gets 401 with a Fehlermeldung.
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class Claiton : Service
    {
        private static readonly SalvageListings Listings = new SalvageListings("Claiton", "CL-");

        public override string Path => "claiton";

        public override void Answer(Exchange exchange, string rest)
        {
            string key = rest.Substring(rest.IndexOf('/') + 1).TrimEnd('/');
            if (Listings.Known(key, null))
                exchange.Reply(202, "text/plain", "Auftrag " + Listings.Add(key, XElement.Parse(exchange.Body).Text("Hersteller")).Number + " angenommen");
            else
                exchange.Reply(401, "application/xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                    + new XElement("Fehlermeldung", new XElement("Code", 401), new XElement("Information", "API-Key unbekannt")));
        }
    }
}
