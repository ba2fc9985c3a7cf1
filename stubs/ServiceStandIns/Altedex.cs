// Stands in for the Altedex (SilverDAT 3 Expert Partner) REST service that 005's AltedexWorking calls at
// the base URL of setting 1481 (1574 = 0): POST login (JSON) and logout, POST gui/cases (a <document> that
// becomes a case), GET gui/cases/{id} (the case with its documents) and GET gui/cases[?vin=] (the case list).
// Cases are kept as the jobs send them, read with 020's case types; the logins and interface partner keys
// it knows come from data/altedex-logins.xml, what it works out for a VIN (vehicle, calculation, rental and
// loss-of-use groups) from data/altedex-vehicles.xml. The calculation protocol is a PDF written from the case.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.Serialization;
using RensaFen.Altedex;

namespace ServiceStandIns
{
    public class Altedex : Service
    {
        private static readonly XmlSerializer Document = new XmlSerializer(typeof(docType));
        private static readonly string Run = DateTime.Now.ToString("yyMMddHHmmss");
        private static readonly Dictionary<string, (docType Document, DateTime Created)> Cases = new Dictionary<string, (docType, DateTime)>();
        private static readonly HashSet<string> Tokens = new HashSet<string>();

        public override string Path => "altedex";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement partner = Data("altedex-logins.xml").Root.Elements("partner").FirstOrDefault(p => (string)p.Attribute("key") == exchange.Headers["Interface-Partner-Key"]);
            lock (Cases)
            {
                if (rest == "login")
                {
                    var login = Regex.Matches(exchange.Body, "\"(\\w+)\"\\s*:\\s*\"([^\"]*)\"").Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
                    login.TryGetValue("username", out string user);
                    login.TryGetValue("password", out string password);
                    if (partner == null || !partner.Elements("login").Any(l => (string)l.Attribute("username") == user && (string)l.Attribute("password") == password))
                    {
                        exchange.Reply(401, "application/json", "{\"status\":\"UNAUTHORIZED\",\"message\":\"Anmeldung fehlgeschlagen: Benutzer " + user + ", Passwort oder Partner-Key falsch.\"}");
                        return;
                    }
                    string token = Guid.NewGuid().ToString("N");
                    Tokens.Add(token);
                    exchange.Reply(200, "application/json", "{\"access_token\":\"" + token + "\",\"token_type\":\"Bearer\",\"expires_in\":3600,\"status\":\"SUCCESS\"}");
                }
                else if (!Tokens.Contains(exchange.Headers["Access-Token"] ?? ""))
                    exchange.Reply(401, "application/json", "{\"status\":\"INVALID_TOKEN\",\"message\":\"Access-Token ist ungültig.\"}");
                else if (rest == "logout")
                {
                    Tokens.Remove(exchange.Headers["Access-Token"]);
                    exchange.Reply(200, "application/json", "{\"status\":\"SUCCESS\"}");
                }
                else if (partner == null)
                    exchange.Reply(403, "application/json", "{\"status\":\"FORBIDDEN\",\"message\":\"Interface-Partner-Key ist unbekannt.\"}");
                else if (rest == "gui/cases" && exchange.Method == "POST")
                {
                    var document = (docType)Document.Deserialize(new StringReader(exchange.Body));
                    document.@case.id = "C" + Run + "-" + (Cases.Count + 1);
                    Cases[document.@case.id] = (document, DateTime.Now);
                    Reply(exchange, 201, document);
                }
                else if (rest == "gui/cases")
                    exchange.Reply(200, "application/xml", new XElement("gui_cases", Cases.Values
                        .Where(c => exchange.Query["vin"] == null || c.Document.@case.vehicle?.vin == exchange.Query["vin"])
                        .Select(c => Worked(c.Document, false).@case).Select(c => new XElement("gui_case",
                            new XElement("id", c.id), new XElement("created", Cases[c.id].Created.ToString("s")),
                            new XElement("case_no", Cases[c.id].Document.claimnetDistribution?.order_id), new XElement("vin", c.vehicle?.vin),
                            new XElement("plate_number", c.vehicle?.plate_number), new XElement("manufacturer", c.vehicle?.manufacturer),
                            new XElement("model", c.vehicle?.model), new XElement("submodel", c.vehicle?.submodel)))).ToString());
                else if (rest.StartsWith("gui/cases/") && Cases.TryGetValue(rest.Substring(10), out var held))
                    Reply(exchange, 200, Worked(held.Document, exchange.Headers["documents"] == "true"));
                else
                    exchange.Reply(404, "application/json", "{\"status\":\"NOT_FOUND\",\"message\":\"Vorgang " + rest + " ist nicht vorhanden.\"}");
            }
        }

        /// <summary>The case as the service hands it out: what was sent, with the vehicle and the calculation it has for the VIN
        /// and, when asked for, the calculation protocol.</summary>
        private static docType Worked(docType sent, bool documents)
        {
            var text = new StringWriter();
            Document.Serialize(text, sent);
            var document = (docType)Document.Deserialize(new StringReader(text.ToString()));
            caseType @case = document.@case;
            XElement known = Data("altedex-vehicles.xml").Root.Elements("vehicle").FirstOrDefault(v => (string)v.Attribute("vin") == @case.vehicle?.vin);
            if (known == null)
                return document;

            decimal Value(string name) => decimal.Parse((string)known.Attribute(name), CultureInfo.InvariantCulture);
            @case.vehicle.manufacturer = (string)known.Attribute("manufacturer");
            @case.vehicle.model = (string)known.Attribute("model");
            @case.vehicle.submodel = (string)known.Attribute("submodel");
            calculationType calculation = @case.calculation = @case.calculation ?? new calculationType();
            calculation.result_costs_parts = Value("parts");
            calculation.result_costs_labor = Value("labor");
            calculation.result_costs_paint = Value("paint");
            calculation.result_costs_repair_net = calculation.result_claims_amount_net = calculation.result_costs_parts + calculation.result_costs_labor + calculation.result_costs_paint;
            calculation.result_costs_partsSpecified = calculation.result_costs_laborSpecified = calculation.result_costs_paintSpecified
                = calculation.result_costs_repair_netSpecified = calculation.result_claims_amount_netSpecified = true;
            string[] lines =
            {
                "Kalkulation " + @case.id + " (" + document.claimnetDistribution?.order_id + ")",
                "FIN " + @case.vehicle.vin + ": " + @case.vehicle.manufacturer + " " + @case.vehicle.model + " " + @case.vehicle.submodel,
                "Ersatzteile " + calculation.result_costs_parts.ToString("0.00", CultureInfo.InvariantCulture),
                "Arbeitslohn " + calculation.result_costs_labor.ToString("0.00", CultureInfo.InvariantCulture),
                "Lackierung " + calculation.result_costs_paint.ToString("0.00", CultureInfo.InvariantCulture),
                "Reparaturkosten netto " + calculation.result_costs_repair_net.ToString("0.00", CultureInfo.InvariantCulture)
            };
            calculation.calculation1 = string.Join("\n", lines);
            @case.result = new resultType
            {
                vehicle = new caseResultVehicleData
                {
                    rental_car_group = (string)known.Attribute("rentalCarGroup"), downtime_group = (string)known.Attribute("downtimeGroup"),
                    costs_downtime = Value("downtimeCosts"), costs_downtimeSpecified = true
                }
            };
            if (documents)
                @case.attachments = new[]
                {
                    new attachmentType
                    {
                        display_name = "Kalkulationsprotokoll", file_extension = "pdf", document_type = "CALCULATION_PROTOCOL",
                        base64 = Convert.ToBase64String(Pdf(lines))
                    }
                };
            return document;
        }

        /// <summary>The document with the root element exactly <document>, as the client looks for it.</summary>
        private static void Reply(Exchange exchange, int status, docType document)
        {
            var text = new StringWriter();
            Document.Serialize(text, document);
            XElement root = XElement.Parse(text.ToString());
            root.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
            exchange.Reply(status, "application/xml", root.ToString());
        }
    }
}
