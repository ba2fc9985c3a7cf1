// Stands in for CrashCar24's Schnittstelle.asmx (SOAP 1.1 document/literal, namespace
// https://www.crashcar24.de/schnittstelle) at /crashcar24/Schnittstelle.asmx, as examples/InteropHost's
// config names it: Import keeps the ad (Anzeige) under an AnzeigeId it gives out (with NotPublishNow it
// stays hidden from the bidders), ErzeugeGebote releases a hidden ad to them, Beenden ends it, Export
// answers its bids and bid sheets from data/CrashCar24.xml (found by the ad's make). A login (Email,
// Passwort) that the data file does not know, or an unknown ad, gets Erfolg false with the Meldung.
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class CrashCar24 : Service
    {
        private static readonly XNamespace Ns = "https://www.crashcar24.de/schnittstelle";

        private static readonly SalvageListings Listings = new SalvageListings("CrashCar24", "CC-");

        public override string Path => "crashcar24/Schnittstelle.asmx";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement request = exchange.SoapBody;
            string operation = request.Name.LocalName;
            XElement eintrag = request.Element(Ns + "eintrag");
            string email = eintrag.Element(Ns + "Login").Text("Email");
            Listing listing = Listings.Find(eintrag.Text("AnzeigeId"), email);
            object[] result;
            if (!Listings.Known(email, eintrag.Element(Ns + "Login").Text("Passwort")))
                result = Failed("Anmeldung fehlgeschlagen: " + email);
            else if (operation == "Import")
                result = Import(email, eintrag);
            else if (listing == null)
                result = Failed("Anzeige " + eintrag.Text("AnzeigeId") + " ist unbekannt oder beendet.");
            else if (operation == "Beenden")
                result = new object[] { new XElement(Ns + "Erfolg", Listings.Cancel(listing.Number, email)), new XElement(Ns + "Meldung", "Anzeige beendet") };
            else if (operation == "ErzeugeGebote")
            {
                listing.Hidden = false;
                result = new object[] { Listings.Bids(listing).Count() + " Gebote erzeugt" };
            }
            else
                result = Export(listing);

            // ErzeugeGebote answers a plain string: none when it failed.
            if (operation == "ErzeugeGebote" && result.Length > 1)
                result = new object[0];
            exchange.ReplySoap(Exchange.Soap11, 200, new XElement(Ns + (operation + "Response"), new XElement(Ns + (operation + "Result"), result)));
        }

        private static object[] Failed(string meldung) => new object[] { new XElement(Ns + "Erfolg", false), new XElement(Ns + "Meldung", meldung) };

        private static object[] Import(string email, XElement eintrag)
        {
            XElement anzeige = eintrag.Element(Ns + "Anzeige");
            Listing listing = Listings.Add(email, anzeige.Text("Marke"));
            listing.Hidden = (bool)eintrag.Element(Ns + "NotPublishNow");
            return new object[]
            {
                new XElement(Ns + "Erfolg", true),
                new XElement(Ns + "Meldung", listing.Hidden ? "Anzeige angelegt, nicht veröffentlicht" : "Anzeige veröffentlicht"),
                new XElement(Ns + "AnzeigeId", listing.Number),
                new XElement(Ns + "LäuftBis", (string)anzeige.Element(Ns + "ActiveUntil"))
            };
        }

        private static object[] Export(Listing listing) => new object[]
        {
            new XElement(Ns + "Erfolg", true),
            new XElement(Ns + "Meldung", listing.Hidden ? "Anzeige ist nicht veröffentlicht." : null),
            new XElement(Ns + "Gebote", (listing.Hidden ? Enumerable.Empty<XElement>() : Listings.Bids(listing)).Select(b => new XElement(Ns + "Gebot",
                new XElement(Ns + "Betrag", (decimal)b.Attribute("Preis")),
                new XElement(Ns + "Gebotszeitpunkt", listing.Posted),
                new XElement(Ns + "Bindungszeitpunkt", SalvageListings.BindingDate(listing, b)),
                new XElement(Ns + "Vorname", (string)b.Attribute("Vorname")),
                new XElement(Ns + "Nachname", (string)b.Attribute("Bieter")),
                new XElement(Ns + "Strasse", (string)b.Attribute("Strasse")),
                new XElement(Ns + "PLZ", (string)b.Attribute("Plz")),
                new XElement(Ns + "Ort", (string)b.Attribute("Ort")),
                new XElement(Ns + "Email", (string)b.Attribute("EMail")),
                new XElement(Ns + "Fon", (string)b.Attribute("Telefon"))))),
            Sheet("Gebotsübersicht_regional", Listings.Pdf(listing, "PdfRegional")),
            Sheet("Gebotsübersicht_überregional", Listings.Pdf(listing))
        };

        private static XElement Sheet(string name, string base64) => base64 == null ? null
            : new XElement(Ns + name, new XElement(Ns + "Dateiname", name + ".pdf"), new XElement(Ns + "Typ", "Anhang"),
                new XElement(Ns + "Größe", base64.Length * 3 / 4), new XElement(Ns + "Inhalt", base64));
    }
}
