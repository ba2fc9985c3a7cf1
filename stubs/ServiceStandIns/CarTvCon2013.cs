// Stands in for car.tv's Con2013 direct interface (WCF ICon2013_Direkt, SOAP 1.1, namespace
// http://cartv.eu/con2013/) at /cartv/Con2013_Direkt.svc, as examples/InteropHost's config names it:
// PutDirekteinstellung keeps the listing under a number it gives out, PutStorno ends it, GetAngebote and
// GetAngeboteRegional answer its bids and bid sheets from data/CarTvCon2013.xml (found by the listed
// vehicle's make). A customer number and key that the data file does not know get the service's fault;
// so does an unknown listing when bids are asked for, while its cancellation is answered with Erfolg false.
using System;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class CarTvCon2013 : Service
    {
        public static readonly XNamespace Ns = "http://cartv.eu/con2013/";

        public static readonly SalvageListings Listings = new SalvageListings("CarTvCon2013", "CT");

        public override string Path => "cartv/Con2013_Direkt.svc";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement request = exchange.SoapBody;
            string operation = request.Name.LocalName;
            XElement login = request.Element(Ns + "Zugangsdaten");
            string kunde = login.Text("Kunde");
            if (!Listings.Known(kunde, login.Text("Key")))
            {
                exchange.ReplySoapFault("Zugangsdaten ungültig (Kunde " + kunde + ").");
                return;
            }

            XElement result;
            switch (operation)
            {
                case "PutDirekteinstellung":
                    result = Put(kunde, request.Element(Ns + "Direkteinstellung").Text("Hersteller"));
                    break;
                case "PutStorno":
                    result = Storno(kunde, request.Text("Auftrag"));
                    break;
                case "GetAngebote":
                case "GetAngeboteRegional":
                    result = Angebote(kunde, request.Text("Auftrag"), request.Text("Region"));
                    break;
                default:
                    exchange.ReplySoapFault(operation + " wird nicht unterstützt.");
                    return;
            }

            if (result == null)
                exchange.ReplySoapFault("Auftrag " + request.Text("Auftrag") + " ist unbekannt.");
            else
                exchange.ReplySoap(Exchange.Soap11, 200, new XElement(Ns + (operation + "Response"), Qualify(result, Ns + (operation + "Result"))));
        }

        /// <summary>The element with its descendants in the namespace, under another name.</summary>
        private static XElement Qualify(XElement element, XName name) =>
            new XElement(name, element.Nodes().Select(n => n is XElement child ? Qualify(child, name.Namespace + child.Name.LocalName) : n));

        /// <summary>Keeps a listing of the customer; its Auftragsbestaetigung (members in alphabetical order).</summary>
        public static XElement Put(string kunde, string hersteller)
        {
            Listing listing = Listings.Add(kunde, hersteller);
            return new XElement("Auftragsbestaetigung",
                new XElement("Informationen", "Fahrzeug " + hersteller),
                new XElement("Meldung", "Auftrag eingestellt"),
                new XElement("Nummer", listing.Number));
        }

        /// <summary>Ends the customer's listing; its Stornobestaetigung, Erfolg false for an unknown one.</summary>
        public static XElement Storno(string kunde, string auftrag)
        {
            bool erfolg = Listings.Cancel(auftrag, kunde);
            return new XElement("Stornobestaetigung",
                new XElement("Erfolg", erfolg),
                new XElement("Meldung", erfolg ? "Auftrag storniert" : "Auftrag " + auftrag + " ist unbekannt oder beendet."),
                new XElement("Nummer", auftrag));
        }

        /// <summary>
        /// The bids of the customer's listing with the bid sheet; for a region (regio30 ... regio200) also the
        /// regional sheet, the bidders within that many km (attribute Km) marked local. Null for an unknown listing.
        /// </summary>
        public static XElement Angebote(string kunde, string auftrag, string region)
        {
            Listing listing = Listings.Find(auftrag, kunde);
            if (listing == null)
                return null;
            int radius = region != null && region.StartsWith("regio") ? int.Parse(region.Substring(5)) : 0;
            return new XElement("Angebote",
                new XElement("Auswertungsdatum", DateTime.Now),
                new XElement("Base64", Listings.Pdf(listing)),
                radius > 0 ? new XElement("Base64Regional", Listings.Pdf(listing, "PdfRegional")) : null,
                new XElement("ListeGebote", Listings.Bids(listing).Select(b => new XElement("Gebote",
                    new XElement("Bemerkung", (string)b.Attribute("Bemerkung")),
                    new XElement("EMail", (string)b.Attribute("EMail")),
                    new XElement("Firma", (string)b.Attribute("Bieter")),
                    new XElement("GebotsBindedatum", SalvageListings.BindingDate(listing, b)),
                    new XElement("GebotsDatum", listing.Posted),
                    new XElement("Land", (string)b.Attribute("Land")),
                    new XElement("LokalerBieter", radius > 0 && (int)b.Attribute("Km") <= radius),
                    new XElement("Ort", (string)b.Attribute("Ort")),
                    new XElement("Plz", (string)b.Attribute("Plz")),
                    new XElement("Preis", (decimal)b.Attribute("Preis")),
                    new XElement("Strasse", (string)b.Attribute("Strasse")),
                    new XElement("Telefon", (string)b.Attribute("Telefon"))))));
        }
    }
}
