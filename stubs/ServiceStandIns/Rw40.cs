// Stands in for the RW4.0 exchange (SOAP 1.1 to STR 1471, here /rw40/Restwertboerse; payload namespace
// STR 1472; Basic authorization), told apart by SOAPAction: CombiRestwertBoerseAction keeps the listing
// under an Auftragsnummer it gives out (Auftragsbestaetigung with the time its bids can be fetched),
// AuftragsstornoanfrageAction ends it (Auftragsstornobestaetingung), AngebotsanfrageAction answers its
// bids and bid sheet from data/Rw40.xml (found by the listed vehicle's make), or, for a make without bids,
// the Auftragsbestaetigung with a new pickup time. A login that the data file does not know, or an unknown
// listing, gets a SOAP fault with a Fehlermeldung.
using System;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class Rw40 : Service
    {
        private static readonly SalvageListings Listings = new SalvageListings("Rw40", "RW40-");

        public override string Path => "rw40";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement request = exchange.SoapBody;
            XNamespace ns = request.Name.Namespace;
            string login = Listings.BasicLogin(exchange), number = request.Text("Auftragsnummer");
            Listing listing = Listings.Find(number, login);
            XElement answer;
            if (login == null)
                answer = null;
            else if (exchange.SoapAction == "CombiRestwertBoerseAction")
                answer = Bestaetigung(ns, Listings.Add(login, request.Text("Hersteller")), "Auftrag eingestellt");
            else if (listing == null)
                answer = null;
            else if (exchange.SoapAction == "AuftragsstornoanfrageAction")
                answer = new XElement(ns + "Auftragsstornobestaetingung", new XElement(ns + "Auftragsnummer", number),
                    new XElement(ns + "Erfolg", Listings.Cancel(number, login)), new XElement(ns + "Information", "Auftrag storniert"));
            else
                answer = Listings.Bids(listing).Any() ? Listings.Angebote(listing, ns) : Bestaetigung(ns, listing, "Noch keine Gebote");

            if (answer != null)
                exchange.ReplySoap(Exchange.Soap11, 200, answer);
            else
                exchange.ReplySoap(Exchange.Soap11, 500, new XElement(Exchange.Soap11 + "Fault",
                    new XElement("faultcode", "soap:Client"), new XElement("faultstring", login == null ? "Anmeldung fehlgeschlagen" : "Auftrag unbekannt"),
                    new XElement("detail", new XElement(ns + "Fehlermeldung", new XElement(ns + "Code", login == null ? 401 : 404),
                        new XElement(ns + "Information", login == null ? "Benutzer oder Passwort falsch." : "Auftrag " + number + " ist unbekannt oder beendet.")))));
        }

        /// <summary>The listing's confirmation: its bids can be fetched at once if the data file holds some, else in an hour.</summary>
        private static XElement Bestaetigung(XNamespace ns, Listing listing, string information) => new XElement(ns + "Auftragsbestaetigung",
            new XElement(ns + "Auftragsnummer", listing.Number),
            new XElement(ns + "Information", information),
            new XElement(ns + "Abholdatum", Listings.Bids(listing).Any() ? listing.Posted : DateTime.Now.AddHours(1)));
    }
}
