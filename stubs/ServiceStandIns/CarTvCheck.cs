// Stands in for the car.tv check service (019 CheckServiceClient, 005 CarTvCheckWorking): the WCF
// operation GetCarTvCheckSessionID of /cartv/CheckService.svc (SOAP 1.1) takes a <Corridor> request
// (login, vehicle, costs) and opens a session, answering with the links under /cartvcheck/<session>/
// that the jobs then GET: the page, the request as kept (application), the result XML (qcheck.xml:
// price corridor, rental car and loss of use values, with a salvage forecast the dealer offers) and
// the PDFs of value, forecast and offer. Logins and the values by VIN: data/CarTvCheck.xml; a wrong
// login or an unknown VIN gets a <Message Type="Error">.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class CarTvCheck : Service
    {
        private static readonly XNamespace Tempuri = "http://tempuri.org/";
        private static readonly Dictionary<string, XElement> Sessions = new Dictionary<string, XElement>();

        public override string Path => "cartv/CheckService.svc";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement operation = exchange.SoapBody;
            if (operation.Name != Tempuri + "GetCarTvCheckSessionID")
            {
                exchange.ReplySoapFault("Operation " + operation.Name.LocalName + " wird nicht angeboten");
                return;
            }
            XElement corridor = XElement.Parse(operation.Element(Tempuri + "xmlRequest").Value);
            XElement data = Data("CarTvCheck.xml").Root;
            string vin = (string)corridor.Element("Vehicle")?.Element("Vin");
            XElement answer;
            if (!data.Elements("Account").Any(a => (string)a.Attribute("user") == (string)corridor.Element("User")?.Element("UserID")
                                                && (string)a.Attribute("password") == (string)corridor.Element("User")?.Element("UserPassword")))
                answer = Message("Anmeldung fehlgeschlagen: Benutzer oder Passwort falsch");
            else if (!data.Elements("Vehicle").Any(v => (string)v.Attribute("vin") == vin))
                answer = Message("Fahrzeug mit FIN " + vin + " nicht gefunden");
            else
            {
                string session = Guid.NewGuid().ToString("N");
                lock (Sessions)
                    Sessions[session] = corridor;
                string url = "http://" + exchange.Headers["Host"] + "/" + CarTvCheckLinks.Folder + "/" + session + "/";
                answer = new XElement("cartvcheck", new XElement("response", new XElement("login", (string)corridor.Element("User").Element("UserID")),
                    new XElement("session_id", session), new XElement("link", url), new XElement("qcheck_xml", url + "qcheck.xml"),
                    new XElement("application_data", url + "application"), new XElement("current_replacement_value", url + "value.pdf"),
                    new XElement("forecast_value", url + "forecast.pdf"), new XElement("residual_value_offer", url + "offer.pdf")));
            }
            exchange.ReplySoap(Exchange.Soap11, 200, new XElement(Tempuri + "GetCarTvCheckSessionIDResponse",
                new XElement(Tempuri + "GetCarTvCheckSessionIDResult", answer.ToString(SaveOptions.DisableFormatting))));
        }

        private static XElement Message(string text) => new XElement("cartvcheck", new XElement("Message", new XAttribute("Type", "Error"), new XElement("Message", text)));

        /// <summary>The request of a session as kept, null for an unknown one.</summary>
        public static XElement Session(string session)
        {
            lock (Sessions)
                return Sessions.TryGetValue(session, out XElement corridor) ? corridor : null;
        }
    }

    /// <summary>The plain GET links of a car.tv check session (/cartvcheck/<session>/<file>).</summary>
    public class CarTvCheckLinks : Service
    {
        public const string Folder = "cartvcheck";

        public override string Path => Folder;

        public override void Answer(Exchange exchange, string rest)
        {
            string[] parts = rest.Split('/');
            XElement corridor = CarTvCheck.Session(parts[0]);
            if (corridor == null)
            {
                exchange.Reply(404, "text/plain", "Session ungültig");
                return;
            }
            XElement vehicle = corridor.Element("Vehicle");
            XElement values = Data("CarTvCheck.xml").Root.Elements("Vehicle").First(v => (string)v.Attribute("vin") == (string)vehicle.Element("Vin"));
            bool forecast = (bool?)vehicle.Element("Costs")?.Attribute("SalvageForecast") ?? false;
            string title = "car.tv check " + (string)corridor.Element("FileNumber") + ": " + (string)vehicle.Element("Manufacturer") + " "
                + (string)vehicle.Element("Type") + ", FIN " + (string)vehicle.Element("Vin") + ", " + (string)vehicle.Element("Mileage") + " km";
            switch (parts.Length > 1 ? parts[1] : "")
            {
                case "":
                    exchange.Reply(200, "text/html", "<html><body><h1>" + System.Net.WebUtility.HtmlEncode(title) + "</h1></body></html>");
                    return;
                case "application":
                    exchange.Reply(200, "application/xml", corridor.ToString());
                    return;
                case "qcheck.xml":
                    exchange.Reply(200, "application/xml", Result(parts[0], corridor, values, forecast).ToString());
                    return;
                case "value.pdf":
                    exchange.Reply(200, "application/pdf", Pdf(new[] { title, "Marktpreise aus " + values.Attribute("carCount").Value + " Fahrzeugen:",
                        "min. " + values.Attribute("priceMin").Value + " EUR, Mittel " + values.Attribute("priceAvg").Value + " EUR, max. " + values.Attribute("priceMax").Value + " EUR" }));
                    return;
                case "forecast.pdf" when forecast:
                    exchange.Reply(200, "application/pdf", Pdf(new[] { title, "Restwertprognose: " + values.Attribute("salvageFrom").Value + " bis " + values.Attribute("salvageTo").Value + " EUR" }));
                    return;
                case "offer.pdf" when forecast:
                    exchange.Reply(200, "application/pdf", Pdf(new[] { title, "Restwertangebote:" }
                        .Concat(values.Elements("Dealer").Select(d => d.Attribute("company").Value + ", " + d.Attribute("city").Value + ": " + d.Attribute("offer").Value + " EUR"))));
                    return;
            }
            exchange.Reply(404, "text/plain", "Datei " + rest + " nicht vorhanden");
        }

        /// <summary>The result document: the VIN's corridor and rental car values, with the dealer offers when a forecast was ordered.</summary>
        private static XElement Result(string session, XElement corridor, XElement values, bool forecast)
        {
            string date = DateTime.Now.ToString("s", CultureInfo.InvariantCulture);
            var result = new XElement("root", new XElement("cartvNumber", "CT" + session.Substring(0, 8).ToUpperInvariant()), new XElement("operationID", session),
                new XElement("operationDate", date), new XElement("carCount", values.Attribute("carCount").Value),
                new XElement("priceMax", values.Attribute("priceMax").Value), new XElement("priceMin", values.Attribute("priceMin").Value),
                new XElement("priceAvg", values.Attribute("priceAvg").Value),
                new XElement("datRentalCar", new XElement("statusRentalCar", "OK"), new XElement("renatlCarClass", values.Attribute("rentalCarClass").Value),
                    new XElement("lossOfUseClass", values.Attribute("lossOfUseClass").Value), new XElement("lossOfUsePerDay", values.Attribute("lossOfUsePerDay").Value),
                    new XElement("dateRetrieve", date)));
            if (forecast)
                result.Add(new XElement("salvageForecast", new XElement("salvageFrom", values.Attribute("salvageFrom").Value),
                    new XElement("salvageTo", values.Attribute("salvageTo").Value),
                    new XElement("salvageOfferDealerList", values.Elements("Dealer").Select(d => new XElement("cartvDealer",
                        d.Attributes().Where(a => a.Name != "validDays").Select(a => new XElement(a.Name.LocalName, a.Value)),
                        new XElement("validUntil", DateTime.Today.AddDays((int)d.Attribute("validDays")).ToString("s", CultureInfo.InvariantCulture)))))));
            return result;
        }
    }
}
