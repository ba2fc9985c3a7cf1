// Shared part of the salvage exchange stand-ins (car.tv Con2013, the central salvage exchange, CrashCar24,
// ecx, RW4.0, Restwert-24, Copart marketing, Claiton): the listings posted in this run, kept under the
// number that the exchange gives out, and what the exchange adds of its own from its data file
// data/<Exchange>.xml: the known logins (<Login Name Key>) and, per make of the listed vehicle
// (<Fahrzeug Hersteller Pdf [PdfRegional]>), the bids (<Gebot Bieter Preis Tage ...>) and the bid sheet PDF.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIns
{
    /// <summary>One posted listing.</summary>
    public class Listing
    {
        public string Number { get; set; }
        public string Login { get; set; }
        public string Make { get; set; }
        public DateTime Posted { get; set; }
        public bool Cancelled { get; set; }

        /// <summary>Posted but not yet shown to the bidders (CrashCar24's NotPublishNow): no bids until released.</summary>
        public bool Hidden { get; set; }
    }

    /// <summary>The listings of one exchange and its data file.</summary>
    public class SalvageListings
    {
        private readonly string _exchange;
        private readonly string _prefix;
        private readonly Dictionary<string, Listing> _listings = new Dictionary<string, Listing>();
        private int _last;

        public SalvageListings(string exchange, string prefix)
        {
            _exchange = exchange;
            _prefix = prefix;
        }

        private XElement Data => Service.Data(_exchange + ".xml").Root;

        /// <summary>Whether the data file knows this login with this key (null for a login without a key).</summary>
        public bool Known(string login, string key) =>
            Data.Elements("Login").Any(l => (string)l.Attribute("Name") == login && (string)l.Attribute("Key") == key);

        /// <summary>The user of the request's Basic authorization if the data file knows it with that password, else null.</summary>
        public string BasicLogin(Exchange exchange)
        {
            string header = exchange.Headers["Authorization"] ?? "";
            if (!header.StartsWith("Basic "))
                return null;
            string[] login = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
            return login.Length == 2 && Known(login[0], login[1]) ? login[0] : null;
        }

        /// <summary>Keeps a new listing of the login for a vehicle of this make; gives it the next number.</summary>
        public Listing Add(string login, string make)
        {
            lock (_listings)
            {
                var listing = new Listing { Number = _prefix + (++_last + 1000), Login = login, Make = make ?? "", Posted = DateTime.Now };
                _listings.Add(listing.Number, listing);
                return listing;
            }
        }

        /// <summary>The running listing of this number that the login posted, else null.</summary>
        public Listing Find(string number, string login)
        {
            lock (_listings)
                return _listings.TryGetValue(number ?? "", out Listing listing) && listing.Login == login && !listing.Cancelled ? listing : null;
        }

        /// <summary>Ends a listing; false if there is no such running listing of the login.</summary>
        public bool Cancel(string number, string login)
        {
            lock (_listings)
            {
                Listing listing = Find(number, login);
                if (listing != null)
                    listing.Cancelled = true;
                return listing != null;
            }
        }

        private XElement Vehicle(Listing listing) =>
            Data.Elements("Fahrzeug").FirstOrDefault(f => string.Equals((string)f.Attribute("Hersteller"), listing.Make, StringComparison.OrdinalIgnoreCase));

        /// <summary>The bids of the data file for the listing's make (none for a make it does not name).</summary>
        public IEnumerable<XElement> Bids(Listing listing) => Vehicle(listing)?.Elements("Gebot") ?? Enumerable.Empty<XElement>();

        /// <summary>The bid sheet (attribute Pdf or PdfRegional) of the listing's make as base64, else null.</summary>
        public string Pdf(Listing listing, string attribute = "Pdf")
        {
            string file = (string)Vehicle(listing)?.Attribute(attribute);
            return file == null ? null : Convert.ToBase64String(File.ReadAllBytes(Path.Combine(Service.DataFolder, file)));
        }

        /// <summary>
        /// The listing's bids with its bid sheet in the common exchange format (ecx, RW4.0, Restwert-24):
        /// Angebote with ListeGebote of Gebot, each with its bidder's Adresse.
        /// </summary>
        public XElement Angebote(Listing listing, XNamespace ns) => new XElement(ns + "Angebote",
            new XElement(ns + "Auftragsnummer", listing.Number),
            new XElement(ns + "Auswertungsdatum", DateTime.Now),
            new XElement(ns + "Base64", Pdf(listing)),
            new XElement(ns + "ListeGebote", Bids(listing).Select(b => new XElement(ns + "Gebot",
                new XElement(ns + "Bietername", (string)b.Attribute("Bieter")),
                new XElement(ns + "Adresse", new[] { "Vorname", "Strasse", "Land", "Plz", "Ort", "Telefon", "EMail" }
                    .Select(name => new XElement(ns + name, (string)b.Attribute(name))).Prepend(new XElement(ns + "Nachname", (string)b.Attribute("Bieter")))),
                new XElement(ns + "Bemerkung", (string)b.Attribute("Bemerkung")),
                new XElement(ns + "GebotsBindungsdatum", BindingDate(listing, b)),
                new XElement(ns + "GebotsDatum", listing.Posted),
                new XElement(ns + "Preis", (decimal)b.Attribute("Preis"))))));

        /// <summary>Until when a bid binds: the listing's day plus the bid's attribute Tage (days).</summary>
        public static DateTime BindingDate(Listing listing, XElement bid) => listing.Posted.Date.AddDays((int?)bid.Attribute("Tage") ?? 14);
    }
}
