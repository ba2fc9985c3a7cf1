// Stands in for the WinValue market value search (STR 1240, 005 WinValueMarktwertAbfrage): POST
// <vehicleSearchRequest> (apiKey of the user) starts a search and answers <createVehicleSearchResponse>
// with its id and URLs; GET result/<id> gives <vehicleSearchResponse>: the search as sent, the price
// corridor of the offers for that make and model within a quarter of the mileage sent, and the market
// report as base64 PDF; GET search/<id> is the search page. API keys and offers: data/WinValue.xml;
// errors come as HTTP error with <error> (40040 unknown key, 40090 unknown search).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class WinValue : Service
    {
        private static readonly Dictionary<int, XElement> Searches = new Dictionary<int, XElement>();

        public override string Path => "winvalue";

        public override void Answer(Exchange exchange, string rest)
        {
            string[] parts = rest.Split('/');
            XElement data = Data("WinValue.xml").Root;
            lock (Searches)
            {
                if (exchange.Method == "POST")
                {
                    XElement request = XElement.Parse(exchange.Body);
                    if (!data.Elements("ApiKey").Any(k => k.Value == (string)request.Element("apiKey")))
                    {
                        Error(exchange, 401, 40040, "The api key is not valid.");
                        return;
                    }
                    int id = 7000 + Searches.Count + 1;
                    Searches[id] = request;
                    string url = "http://" + exchange.Headers["Host"] + "/" + Path + "/";
                    Reply(exchange, 201, new XElement("createVehicleSearchResponse", new XElement("id", id),
                        new XElement("autologinUrl", url + "search/" + id), new XElement("resultUrl", url + "result/" + id)));
                    return;
                }
                if (parts.Length != 2 || !int.TryParse(parts[1], out int searchId) || !Searches.TryGetValue(searchId, out XElement search))
                {
                    Error(exchange, 404, 40090, "The search with the specified id could not be found.");
                    return;
                }
                if (parts[0] == "search")
                {
                    exchange.Reply(200, "text/html", "<html><body><h1>WinValue Suche " + searchId + "</h1></body></html>");
                    return;
                }
                int milage = (int)search.Element("milage");
                var offers = data.Elements("Offer").Where(o => string.Equals((string)o.Attribute("maker"), (string)search.Element("makerName"), StringComparison.OrdinalIgnoreCase)
                        && ((string)search.Element("modelName") ?? "").StartsWith((string)o.Attribute("model"), StringComparison.OrdinalIgnoreCase)
                        && Math.Abs((int)o.Attribute("milage") - milage) <= milage / 4)
                    .Select(o => (int)o.Attribute("price")).ToList();
                var corridor = new XElement("corridor", new XElement("averagePrice", offers.Count == 0 ? 0 : (int)offers.Average()),
                    new XElement("maxCorridor", offers.Count == 0 ? 0 : offers.Max()), new XElement("minCorridor", offers.Count == 0 ? 0 : offers.Min()));
                string[] lines =
                {
                    "WinValue Marktwertanalyse " + searchId + " (" + (string)search.Element("reference") + ")",
                    (string)search.Element("makerName") + " " + (string)search.Element("modelName") + ", EZ " + (string)search.Element("firstRegistration") + ", " + milage + " km",
                    offers.Count + " Angebote: " + string.Join(" / ", corridor.Elements().Select(e => e.Name.LocalName + " " + e.Value + " EUR"))
                };
                var first = DateTime.Parse((string)search.Element("firstRegistration"));
                Reply(exchange, 200, new XElement("vehicleSearchResponse",
                    new XElement("search", new XElement("id", searchId), new XElement("createdAt", DateTime.Now.ToString("s")), new XElement("milage", milage),
                        new XElement("milageFrom", milage - milage / 4), new XElement("milageTo", milage + milage / 4),
                        new XElement("firstRegistrationFrom", first.AddYears(-1).ToString("s")), new XElement("firstRegistrationTo", first.AddYears(1).ToString("s")),
                        search.Elements().Where(e => new[] { "reference", "typeName", "makerName", "modelName", "gearName", "bodyName", "fuelName", "motorPower", "zipCode", "zipRadius", "country" }
                            .Contains(e.Name.LocalName))),
                    corridor, new XElement("document", Convert.ToBase64String(Pdf(lines)))));
            }
        }

        private static void Error(Exchange exchange, int status, int code, string reason) =>
            Reply(exchange, status, new XElement("error", new XElement("status", status), new XElement("code", code), new XElement("reason", reason), new XElement("moreInfo", reason)));

        private static void Reply(Exchange exchange, int status, XElement answer) => exchange.Reply(status, "application/xml", answer.ToString());
    }
}
