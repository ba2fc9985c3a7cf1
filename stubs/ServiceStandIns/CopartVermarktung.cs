// Stands in for Copart's marketing interface (here /copart/): POST oauth/token?grant_type=client_credentials
// with the Basic client login (STR 1411) gives out a bearer token; POST api/assignment (STR 1412 +
// assignment, multipart part "xmlRequest": a CombiRestwertBoerse, header appraiserId) keeps the vehicle to
// market under an Auftragsnummer it gives out, PUT api/assignment/{id} updates that one; both answer the
// Auftragsbestaetigung. A client login that data/CopartVermarktung.xml does not know gets 401
// invalid_client; an unknown token, a missing appraiserId or an unknown assignment gets a Fehlermeldung.
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class CopartVermarktung : Service
    {
        private static readonly SalvageListings Listings = new SalvageListings("CopartVermarktung", "CP-");

        private static readonly Dictionary<string, string> Tokens = new Dictionary<string, string>();

        public override string Path => "copart";

        public override void Answer(Exchange exchange, string rest)
        {
            if (rest.StartsWith("oauth/token"))
            {
                string client = Listings.BasicLogin(exchange);
                string token = Guid.NewGuid().ToString("N");
                lock (Tokens)
                    if (client != null)
                        Tokens[token] = client;
                exchange.Reply(client == null ? 401 : 200, "application/json", client == null ? "{\"error\":\"invalid_client\"}"
                    : "{\"access_token\":\"" + token + "\",\"token_type\":\"Bearer\",\"expires_in\":3600}");
                return;
            }

            string login, number = rest.Substring("api/assignment".Length).Trim('/');
            lock (Tokens)
                Tokens.TryGetValue((exchange.Headers["Authorization"] ?? "").Replace("Bearer ", ""), out login);
            if (login == null || string.IsNullOrEmpty(exchange.Headers["appraiserId"]))
            {
                Fehler(exchange, 401, "Token oder appraiserId ungültig.");
                return;
            }

            Listing listing = number == "" ? Listings.Add(login, XElement.Parse(exchange.Part("xmlRequest")).Text("Hersteller")) : Listings.Find(number, login);
            if (listing == null)
                Fehler(exchange, 404, "Auftrag " + number + " ist unbekannt.");
            else
                exchange.Reply(200, "application/xml", new XElement("Auftragsbestaetigung", new XElement("Auftragsnummer", listing.Number),
                    new XElement("Information", number == "" ? "Fahrzeug zur Vermarktung angelegt" : "Fahrzeug aktualisiert")).ToString());
        }

        private static void Fehler(Exchange exchange, int status, string information) =>
            exchange.Reply(status, "application/xml", new XElement("Fehlermeldung", new XElement("Code", status), new XElement("Information", information)).ToString());
    }
}
