// Stands in for the Restwert-24 exchange (STR 1401, here /restwert24/; Basic authorization): uploadFile
// (multipart, part "file": a CombiRestwertBoerse) keeps the listing under a CaseNumber it gives out,
// uploadFile/storno (form caseNumber) ends it, both answered as JSON {CaseNumber, Message};
// uploadFile/getOffers (form caseNumber) answers its bids and bid sheet (XML Angebote) from
// data/Restwert24.xml, found by the listed vehicle's make. A login that the data file does not know, or an
// unknown listing, gets an HTTP error with the JSON {Message}. The central salvage exchange hands its
// Restwert-24 requests on to Put, Storno and Angebote.
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class Restwert24 : Service
    {
        public static readonly SalvageListings Listings = new SalvageListings("Restwert24", "R24-");

        public override string Path => "restwert24";

        public override void Answer(Exchange exchange, string rest)
        {
            string login = Listings.BasicLogin(exchange);
            (int Status, string Text) answer = login == null ? Fehler(401, "Anmeldung fehlgeschlagen")
                : rest == "uploadFile" ? Put(login, XElement.Parse(exchange.Part("file")))
                : rest == "uploadFile/storno" ? Storno(login, exchange.Form("caseNumber"))
                : Angebote(login, exchange.Form("caseNumber"));
            exchange.Reply(answer.Status, answer.Text.StartsWith("{") ? "application/json" : "application/xml", answer.Text);
        }

        private static (int, string) Fehler(int status, string message) => (status, "{\"Message\":\"" + message + "\"}");

        private static (int, string) Bestaetigung(string number, string message) => (200, "{\"CaseNumber\":\"" + number + "\",\"Message\":\"" + message + "\"}");

        public static (int Status, string Text) Put(string login, XElement auftrag) =>
            Bestaetigung(Listings.Add(login, auftrag.Text("Hersteller")).Number, "Auftrag eingestellt");

        public static (int Status, string Text) Storno(string login, string number) =>
            Listings.Cancel(number, login) ? Bestaetigung(number, "Auftrag storniert") : Fehler(404, "Auftrag " + number + " ist unbekannt oder beendet.");

        public static (int Status, string Text) Angebote(string login, string number)
        {
            Listing listing = Listings.Find(number, login);
            return listing == null ? Fehler(404, "Auftrag " + number + " ist unbekannt oder beendet.") : (200, Listings.Angebote(listing, XNamespace.None).ToString());
        }
    }
}
