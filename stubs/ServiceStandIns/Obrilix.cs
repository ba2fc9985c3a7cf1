// Stands in for the GTÜ EGUB invoice interface of OBRILIX (STR 1262-1267, 005 ObrilixEgubWorking):
// a form POST token (Username = office + sub-office number, Password, bueronr) gives a bearer token;
// with it and the header bueroNr the GETs rechnungsdaten?zeitraumAb=&zeitraumBis= (the office's
// invoices in that period), kundendaten?kdNr=, halterdaten?rgNr= and rechnung?rgNr= (the invoice's
// documents, its PDF made from the invoice data) answer. The settings name the URLs; here the last
// path segment tells them apart. Offices, customers and invoices: data/Obrilix.xml; an unknown login
// gets 401 without a token.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class Obrilix : Service
    {
        private static readonly Dictionary<string, string> Tokens = new Dictionary<string, string>();
        private static readonly string[] Amounts = { "nutzungsverguetung", "werksatz", "entgelt", "zeitzuschlag", "mehrwertSteuersatz", "ueberweisung", "abbuchung" };

        public override string Path => "obrilix";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement data = Data("Obrilix.xml").Root;
            if (rest == "token")
            {
                XElement office = data.Elements("Buero").FirstOrDefault(b => (string)b.Attribute("username") == exchange.Form("Username")
                    && (string)b.Attribute("password") == exchange.Form("Password") && (string)b.Attribute("bueronr") == exchange.Form("bueronr"));
                if (office == null)
                {
                    Reply(exchange, 401, new { error = "invalid_grant", error_description = "Benutzername oder Passwort falsch" });
                    return;
                }
                string token = Guid.NewGuid().ToString("N");
                lock (Tokens)
                    Tokens[token] = exchange.Form("bueronr");
                Reply(exchange, 200, new { access_token = token, expires_in = 1800, token_type = "Bearer" });
                return;
            }
            string bueroNr;
            lock (Tokens)
                Tokens.TryGetValue((exchange.Headers["Authorization"] ?? "").Replace("Bearer ", ""), out bueroNr);
            if (bueroNr == null || bueroNr != exchange.Headers["bueroNr"])
            {
                Reply(exchange, 401, new { error = "invalid_token" });
                return;
            }
            var invoices = data.Elements("Rechnung").Where(r => (string)r.Attribute("bueronr") == bueroNr).ToList();
            switch (rest.TrimEnd('/').Split('/').Last())
            {
                case "rechnungsdaten":
                    DateTime from = Date(exchange.Query["zeitraumAb"], DateTime.MinValue), to = Date(exchange.Query["zeitraumBis"], DateTime.MaxValue);
                    Reply(exchange, 200, invoices.Where(r => Date((string)r.Attribute("fakturdatum"), DateTime.MinValue) >= from && Date((string)r.Attribute("fakturdatum"), DateTime.MinValue) <= to)
                        .Select(r => r.Attributes().Where(a => a.Name != "bueronr" && a.Name != "halter")
                            .ToDictionary(a => a.Name.LocalName, a => Amounts.Contains(a.Name.LocalName) ? (object)decimal.Parse(a.Value, CultureInfo.InvariantCulture) : a.Value))
                        .ToArray());
                    return;
                case "kundendaten":
                    Reply(exchange, 200, data.Elements("Kunde").Where(k => (string)k.Attribute("kundennummer") == exchange.Query["kdNr"])
                        .Select(k => new Dictionary<string, object>(k.Attributes().Where(a => a.Name != "email").ToDictionary(a => a.Name.LocalName, a => (object)a.Value))
                        {
                            ["bueronummer"] = bueroNr, ["emailAdressen"] = new[] { new { email = (string)k.Attribute("email"), art = "AnsprechpartnerRechnung" } }
                        }).ToArray());
                    return;
                case "halterdaten":
                    Reply(exchange, 200, invoices.Where(r => (string)r.Attribute("rechnungsNr") == exchange.Query["rgNr"] && r.Element("Halter") != null)
                        .Select(r => new Dictionary<string, object>(r.Element("Halter").Attributes().ToDictionary(a => a.Name.LocalName, a => (object)a.Value)) { ["rechnungNr"] = exchange.Query["rgNr"] })
                        .ToArray());
                    return;
                case "rechnung":
                    Reply(exchange, 200, invoices.Where(r => (string)r.Attribute("rechnungsNr") == exchange.Query["rgNr"]).Select(r => new
                    {
                        rechnungNr = (string)r.Attribute("rechnungsNr"),
                        dokuments = new[] { new { belegart = (string)r.Attribute("belegart"), content = Convert.ToBase64String(Pdf(new[]
                        {
                            "GTÜ " + (string)r.Attribute("belegart") + " " + (string)r.Attribute("rechnungsNr") + " vom " + (string)r.Attribute("fakturdatum"),
                            "Empfänger " + (string)r.Attribute("belegempfaenger") + ", Referenz " + (string)r.Attribute("referenz"),
                            "Entgelt " + (string)r.Attribute("entgelt") + " EUR zzgl. " + (string)r.Attribute("mehrwertSteuersatz") + " % MwSt."
                        })) } }
                    }).ToArray());
                    return;
            }
            Reply(exchange, 404, new { error = "unbekannter Endpunkt " + rest });
        }

        private static DateTime Date(string text, DateTime otherwise) =>
            DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : otherwise;

        private static void Reply(Exchange exchange, int status, object answer) => exchange.Reply(status, "application/json", VehicleServices.ToJson(answer));
    }
}
