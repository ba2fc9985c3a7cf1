// Stands in for the central salvage exchange of 003 (WCF ISalvageExchangeService, SOAP 1.1, namespace
// www.salvage-portal.example) at /salvage/SalvageExchangeService.svc (STR 473 + SalvageExchangeService.svc):
// ImportVehicle (sent by the host with the XML of CreateXmlZentraleSammelEinstellung), Cancellation and
// GetBidResults hand each request XML on to the exchange it names (car.tv Con2013, Restwert-24) with that
// exchange's login and answer one SalvageExchangeResponse each, the exchange's answer as Xml. A partner
// login that data/SalvageExchangeService.xml does not know, and an exchange login that the exchange does
// not know, get ServiceError with the reason.
using System;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class SalvageExchangeService : Service
    {
        private static readonly XNamespace Ns = "www.salvage-portal.example";

        private static readonly SalvageListings Partners = new SalvageListings("SalvageExchangeService", null);

        public override string Path => "salvage/SalvageExchangeService.svc";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement body = exchange.SoapBody;
            string operation = body.Name.LocalName;
            XElement request = body.Element(Ns + "request");
            var responses = request.Element(Ns + "RequestXmls").Elements(Ns + "SalvageExchangeXml").Select(xml =>
            {
                if (!Partners.Known((string)request.Element(Ns + "Username"), (string)request.Element(Ns + "Password")))
                    return Response("ServiceError", "Anmeldung an der zentralen Sammeleinstellung fehlgeschlagen.");
                string boerse = (string)xml.Element(Ns + "SalvageExchange");
                XElement login = request.Element(Ns + "SalvageExchangeCredentialsList").Elements()
                    .FirstOrDefault(c => (string)c.Element(Ns + "SalvageExchange") == boerse);
                return Forward(operation, boerse, login, (string)xml.Element(Ns + "Xml"));
            });
            exchange.ReplySoap(Exchange.Soap11, 200, new XElement(Ns + (operation + "Response"), new XElement(Ns + (operation + "Result"), responses)));
        }

        private static XElement Response(string code, string xml) =>
            new XElement(Ns + "SalvageExchangeResponse", new XElement(Ns + "ResponseCode", code), new XElement(Ns + "Xml", xml));

        /// <summary>One request XML handed on to its exchange.</summary>
        private static XElement Forward(string operation, string boerse, XElement login, string xml)
        {
            string user = (string)login?.Element(Ns + "Username");
            if (boerse == "CarTvConnect2013")
            {
                if (!CarTvCon2013.Listings.Known(user, (string)login?.Element(Ns + "Key")))
                    return Response("ServiceError", "car.tv: Zugangsdaten ungültig (Kunde " + user + ").");
                XElement answer = operation == "ImportVehicle" ? CarTvCon2013.Put(user, XElement.Parse(xml).Text("Hersteller"))
                    : operation == "Cancellation" ? CarTvCon2013.Storno(user, xml)
                    : CarTvCon2013.Angebote(user, XElement.Parse(xml).Text("Auftrag"), XElement.Parse(xml).Text("Region"));
                return answer == null ? Response("ServiceError", "car.tv: Auftrag unbekannt.") : Response("Success", answer.ToString(SaveOptions.DisableFormatting));
            }

            if (boerse == "Restwert-24")
            {
                if (!Restwert24.Listings.Known(user, (string)login?.Element(Ns + "Password")))
                    return Response("ServiceError", "{\"Message\":\"Restwert-24: Anmeldung fehlgeschlagen\"}");
                XElement request = XElement.Parse(xml);
                var answer = operation == "ImportVehicle" ? Restwert24.Put(user, request)
                    : operation == "Cancellation" ? Restwert24.Storno(user, request.Text("Auftragsnummer"))
                    : Restwert24.Angebote(user, request.Text("Auftragsnummer"));
                return Response(answer.Status == 200 ? "Success" : "ServiceError", answer.Text);
            }

            return Response("NotSupported", "Börse " + boerse + " wird nicht unterstützt.");
        }
    }
}
