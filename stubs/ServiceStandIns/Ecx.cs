// Stands in for the ecx exchange's REST interface (STR 1461, here /ecx/): POST postProduct/{api_key} with a
// CombiRestwertBoerse keeps the listing under an Auftragsnummer it gives out (Auftragsbestaetigung),
// POST cancelProduct/{api_key}/{id} ends it (Auftragsstornobestaetingung), GET bidStatus/{api_key}/{id}
// answers its bids and bid sheet from data/Ecx.xml (found by the listed vehicle's make), or the
// Fehlermeldung "No bids available" for a make without bids. An API key that the data file does not know,
// or an unknown listing, gets a Fehlermeldung.
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class Ecx : Service
    {
        private static readonly SalvageListings Listings = new SalvageListings("Ecx", "ECX-");

        public override string Path => "ecx";

        public override void Answer(Exchange exchange, string rest)
        {
            string[] parts = rest.Split('/');
            string key = parts.ElementAtOrDefault(1), number = parts.ElementAtOrDefault(2);
            Listing listing = Listings.Find(number, key);
            if (!Listings.Known(key, null))
                Fehler(exchange, 401, 1, "Unbekannter API-Key");
            else if (parts[0] == "postProduct")
            {
                listing = Listings.Add(key, XElement.Parse(exchange.Body).Text("Hersteller"));
                Reply(exchange, new XElement("Auftragsbestaetigung", new XElement("Auftragsnummer", listing.Number), new XElement("Information", "Auftrag eingestellt")));
            }
            else if (listing == null)
                Fehler(exchange, 404, 2, "Auftrag " + number + " ist unbekannt oder beendet.");
            else if (parts[0] == "cancelProduct")
                Reply(exchange, new XElement("Auftragsstornobestaetingung", new XElement("Auftragsnummer", number),
                    new XElement("Erfolg", Listings.Cancel(number, key)), new XElement("Information", "Auftrag storniert")));
            else if (!Listings.Bids(listing).Any())
                Fehler(exchange, 200, 3, "No bids available");
            else
                Reply(exchange, Listings.Angebote(listing, XNamespace.None));
        }

        private static void Reply(Exchange exchange, XElement answer) => exchange.Reply(200, "application/xml", answer.ToString());

        private static void Fehler(Exchange exchange, int status, int code, string information) =>
            exchange.Reply(status, "application/xml", new XElement("Fehlermeldung", new XElement("Code", code), new XElement("Information", information)).ToString());
    }
}
