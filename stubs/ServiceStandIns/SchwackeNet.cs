// Stands in for the SchwackeNet web service that 005's SchwackeWebService calls: hand-made SOAP 1.1 POSTs to
// the URL of setting 359 (body element in the namespace of setting 360): LoginRequest, getHourlyRateRequest,
// addRepairCalculationRequest, addVehicleForValuationRequest, getRepairCalculationRequest and
// getVehicleValuationRequest. Each login opens a session (login_id, token) that keeps the vehicle and the
// hourly rate the jobs send; the answers are written with 020's contract types. What the service adds of
// its own comes from data/: the logins it knows (schwacke-logins.xml), the dealers' hourly rates
// (schwacke-rates.xml) and for a VIN the vehicle, its values and the repair it calculates
// (schwacke-vehicles.xml); the repair's labour costs are its hours at the session's hourly rate.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using RensaFen.Schwacke.Calculation;

namespace ServiceStandIns
{
    public class SchwackeNet : Service
    {
        private class Session
        {
            public string Token, Dealer;
            public XElement Repair, Valuation;
            public HourlyRate Rate;
            public int? CalculationId;
        }

        private static readonly Dictionary<int, Session> Sessions = new Dictionary<int, Session>();
        private static readonly List<(string Dealer, HourlyRate Rate)> SentRates = new List<(string, HourlyRate)>();
        private static int _next = 24000;

        public override string Path => "schwacke";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement request = exchange.SoapBody;
            lock (Sessions)
                Reply(exchange, request.Name.Namespace, Operation(exchange, request.Name.LocalName, request));
        }

        private static object Operation(Exchange exchange, string operation, XElement request)
        {
            if (operation == "LoginRequest")
            {
                XElement login = Data("schwacke-logins.xml").Root.Elements("login").FirstOrDefault(l =>
                    new[] { "user", "password", "corporate_group_id", "dealer_number" }.All(name => (string)l.Attribute(name) == Value(request, name)));
                if (login == null)
                    return new LoginResponse { status = Status(2, "Zugangsdaten ungültig: Benutzer " + Value(request, "user") + ".") };
                Sessions[++_next] = new Session { Token = Guid.NewGuid().ToString("N"), Dealer = (string)login.Attribute("dealer_number") };
                return new LoginResponse { token = Sessions[_next].Token, login_id = _next, status = Status(0, null) };
            }

            int.TryParse(Value(request, "login_id"), out int loginId);
            if (!Sessions.TryGetValue(loginId, out Session session))
                return Failed(operation, 1, "Login-ID " + loginId + " ist ungültig.");
            if (session.Token != Value(request, "token"))
                return Failed(operation, 3, "Token ist ungültig.");

            switch (operation)
            {
                case "getHourlyRateRequest":
                    return new getHourlyRateResponse { HourlyRate = Rates(session.Dealer).ToArray(), status = Status(0, null) };
                case "addRepairCalculationRequest":
                case "addVehicleForValuationRequest":
                    XElement sentVehicle = request.Elements().First(e => e.Name.LocalName == "vehicle");
                    bool forValuation = operation == "addVehicleForValuationRequest";
                    if (forValuation)
                        session.Valuation = sentVehicle;
                    else
                    {
                        session.Repair = sentVehicle;
                        XElement sent = request.Elements().FirstOrDefault(e => e.Name.LocalName == "hourly_rate");
                        session.Rate = sent != null ? Keep(session.Dealer, sent) : Rates(session.Dealer).FirstOrDefault(r => r.id.ToString() == Value(request, "hourly_rate_id"));
                        if (session.Rate == null)
                            return Failed(operation, 31, "Stundensatz " + Value(request, "hourly_rate_id") + " ist unbekannt.");
                        session.CalculationId = int.TryParse(Value(request, "calculation_id"), out int id) ? id : ++_next;
                    }
                    var status = Status(0, null);
                    status.browserURL = "http://" + exchange.Headers["Host"] + "/schwacke/" + (forValuation ? "valuation" : "calculation") + ".html?login_id=" + loginId;
                    return forValuation ? (object)new addVehicleForValuationResponse(status) : new addRepairCalculationResponse(status);
                case "getRepairCalculationRequest":
                case "getVehicleValuationRequest":
                    bool valuation = operation == "getVehicleValuationRequest";
                    XElement ordered = valuation ? session.Valuation : session.Repair;
                    if (ordered == null)
                        return Failed(operation, 32, "Zu diesem Login liegt kein " + (valuation ? "Bewertungsauftrag" : "Kalkulationsauftrag") + " vor.");
                    XElement known = Data("schwacke-vehicles.xml").Root.Elements("vehicle").FirstOrDefault(v => (string)v.Attribute("vin") == Value(ordered, "Ident_Number")
                        || (string)v.Attribute("we") == Value(ordered, "WE_Number"));
                    if (known == null)
                        return Failed(operation, 10, "Fahrzeug " + Value(ordered, "Ident_Number") + " ist nicht identifiziert.");
                    VehicleOut vehicle = Vehicle(ordered, known);
                    if (valuation)
                        return new getVehicleValuationResponse { vehicle = vehicle, status = Status(0, null) };
                    return new getRepairCalculationResponse
                    {
                        vehicle = vehicle, calculation_id = session.CalculationId, status = Status(0, null),
                        ere_xml = Encoding.UTF8.GetBytes(Ere(session, vehicle, known.Element("repair")).ToString())
                    };
                default:
                    return Failed(operation, 99, "Operation " + operation + " gibt es hier nicht.");
            }
        }

        /// <summary>The vehicle as the service describes it: what was sent, with the data it has for the VIN.</summary>
        private static VehicleOut Vehicle(XElement sent, XElement known)
        {
            int Number(string name) => int.TryParse(Value(sent, name), out int n) ? n : 0;
            return new VehicleOut
            {
                WE_Number = (int)known.Attribute("we"), SchwackeCode = (int)known.Attribute("schwackeCode"), Ident_Number = (string)known.Attribute("vin"),
                HSN = Value(sent, "HSN"), TSN = Value(sent, "TSN"), Mileage = Number("Mileage") > 0 ? Number("Mileage") : (int?)null,
                RegistrationDay = Number("RegistrationDay"), RegistrationMonth = Number("RegistrationMonth"), RegistrationYear = Number("RegistrationYear"),
                Owner_Number = Number("Owner_Number"), Make_Desc = (string)known.Attribute("make"), Model_Desc = (string)known.Attribute("model"),
                Model_Desc_Short = (string)known.Attribute("model"), Model_Desc_Trimline = (string)known.Attribute("trimline"),
                Vehicle_Type = (string)known.Attribute("type"), Body_Type = (string)known.Attribute("body"), KW = (int)known.Attribute("kw"), PS = (int)known.Attribute("ps"),
                Kernel_Data = new KernelOut { RetailPrice = (float)known.Attribute("retail"), TradeInPrice = (float)known.Attribute("tradeIn") },
                LossOfUseClass = (LossOfUseClass)Enum.Parse(typeof(LossOfUseClass), (string)known.Attribute("lossOfUseClass")), LossOfUseClassSpecified = true,
                LossOfUsePrice = (float)known.Attribute("lossOfUsePrice")
            };
        }

        /// <summary>The calculation as ERE XML: the parts and paint material of the repair, its hours at the session's rate.</summary>
        private static XElement Ere(Session session, VehicleOut vehicle, XElement repair)
        {
            double labour = Math.Round((double)repair.Attribute("bodyworkHours") * session.Rate.bodywork + (double)repair.Attribute("mechanicHours") * session.Rate.mechanic, 2);
            double paint = Math.Round((double)repair.Attribute("painterHours") * session.Rate.painter + (double)repair.Attribute("paintMaterial"), 2);
            double parts = (double)repair.Attribute("parts"), total = Math.Round(parts + labour + paint, 2);
            string F(double value) => value.ToString("0.00", CultureInfo.InvariantCulture);
            return new XElement("Estimation",
                new XElement("UID", "ERE-" + session.CalculationId),
                new XElement("VINInformation", vehicle.Ident_Number + " " + vehicle.Make_Desc + " " + vehicle.Model_Desc_Trimline + ", Stundensatz " + session.Rate.desc),
                new XElement("Calculation", new XElement("Result",
                    new XElement("ExclVatResults", new XElement("Total1", F(total)), new XElement("TotRepCostExclVat", F(total)),
                        new XElement("PrevDamDeduct", "0"), new XElement("Total2", F(total))),
                    new XElement("ExclVatStatisticResults", new XElement("TotalAmountParts", F(parts)), new XElement("TotalAmountLabourCosts", F(labour)),
                        new XElement("TotalAmountPaint", F(paint)), new XElement("TotalAmountAdditionalCosts", "0.00")))));
        }

        /// <summary>The dealer's rates of data/ and those the jobs sent.</summary>
        private static IEnumerable<HourlyRate> Rates(string dealer) =>
            Data("schwacke-rates.xml").Root.Elements("rate").Where(r => (string)r.Attribute("dealer") == dealer).Select(r => new HourlyRate
            {
                id = (int)r.Attribute("id"), idSpecified = true, desc = (string)r.Attribute("desc"), bodywork = (float)r.Attribute("bodywork"), mechanic = (float)r.Attribute("mechanic"),
                electrician = (float)r.Attribute("electrician"), painter = (float)r.Attribute("painter"), time_unit = (int)r.Attribute("time_unit")
            }).Concat(SentRates.Where(s => s.Dealer == dealer).Select(s => s.Rate));

        /// <summary>Keeps a rate the job sent under its id (a new one if it has none) and description.</summary>
        private static HourlyRate Keep(string dealer, XElement sent)
        {
            var rate = (HourlyRate)new XmlSerializer(typeof(HourlyRate), new XmlRootAttribute("hourly_rate")).Deserialize(
                new StringReader(new XElement("hourly_rate", sent.Elements().Select(e => new XElement(e.Name.LocalName, e.Value))).ToString()));
            rate.id = rate.id ?? ++_next;
            rate.idSpecified = true;
            SentRates.RemoveAll(s => s.Dealer == dealer && s.Rate.id == rate.id);
            SentRates.Add((dealer, rate));
            return rate;
        }

        private static string Value(XElement parent, string name) => (string)parent.Elements().FirstOrDefault(e => e.Name.LocalName == name);

        private static Error Status(int code, string message) => new Error { success = code == 0, code = code, message = message };

        private static object Failed(string operation, int code, string message)
        {
            object response = Activator.CreateInstance(typeof(Error).Assembly.GetType("RensaFen.Schwacke.Calculation." + operation.Replace("Request", "Response")));
            response.GetType().GetField("status").SetValue(response, Status(code, message));
            return response;
        }

        /// <summary>SOAP 1.1 with the prefix SOAP-ENV, the answer element prefixed in the request's namespace, its members unqualified.</summary>
        private static void Reply(Exchange exchange, XNamespace ns, object response)
        {
            var text = new StringWriter();
            new XmlSerializer(response.GetType()).Serialize(text, response);
            XElement answer = XElement.Parse(text.ToString());
            answer.Descendants().Where(e => e.Attributes().Any(a => a.Name.LocalName == "nil")).Remove();
            XNamespace soap = Exchange.Soap11;
            var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "SOAP-ENV", soap), new XElement(soap + "Body",
                new XElement(ns + answer.Name.LocalName, new XAttribute(XNamespace.Xmlns + "ns1", ns), answer.Elements())));
            exchange.Reply(200, "text/xml", envelope.ToString(SaveOptions.DisableFormatting));
        }
    }
}
