// Stands in for the Copart PriceFinder market value service (STR 1451-1455, 005
// CopartPriceFinderAbfrage): POST <auth> {userName, password} gives a bearer token; POST <case>/<vin>
// (JSON identification VIN, KBA or DAT_EURO_CODE) and POST <case>/<vxs> (a DAT VXS file, options in the
// query) open a case; GET <case>/<id>/<vin> reads it back with the salvage bid; the case page and its
// PDFs (preview, residual) are plain GETs. The settings name the path parts; here any path whose
// segments are case, vin, vxs or pdf is read by its shape. Accounts and the market offers of each
// vehicle (by VIN, KBA number or DAT code): data/CopartPriceFinder.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class CopartPriceFinder : Service
    {
        private static readonly HashSet<string> Tokens = new HashSet<string>();
        private static readonly Dictionary<string, (XElement Vehicle, Dictionary<string, object> Request)> Cases = new Dictionary<string, (XElement, Dictionary<string, object>)>();

        public override string Path => "copart/pricefinder";

        public override void Answer(Exchange exchange, string rest)
        {
            string[] parts = rest.Split('/');
            XElement data = Data("CopartPriceFinder.xml").Root;
            string baseUrl = "http://" + exchange.Headers["Host"] + "/" + Path + "/";
            lock (Tokens)
            {
                if (parts[0] == "auth")
                {
                    Dictionary<string, object> login = VehicleServices.Json(exchange.Body);
                    if (!data.Elements("Account").Any(a => (string)a.Attribute("userName") == (string)login["userName"] && (string)a.Attribute("password") == (string)login["password"]))
                    {
                        Reply(exchange, 401, new { error = "invalid_grant", error_description = "Benutzername oder Passwort falsch" });
                        return;
                    }
                    string token = Guid.NewGuid().ToString("N");
                    Tokens.Add(token);
                    // The reply gives expires_in 3600, which in OAuth 2.0 is the token's lifetime
                    // in seconds, but this stub never removes a token from Tokens, so a token it
                    // hands out stays accepted for as long as the process runs.
                    Reply(exchange, 200, new { access_token = token, token_type = "Bearer", expires_in = 3600 });
                    return;
                }
                if (exchange.Method == "GET" && parts.Length == 2 && parts[0] == "case" && Cases.ContainsKey(parts[1]))
                {
                    exchange.Reply(Tokens.Contains(exchange.Query["t"]) ? 200 : 401, "text/html", "<html><body><h1>PriceFinder " + parts[1] + "</h1></body></html>");
                    return;
                }
                if (exchange.Method == "GET" && parts[0] == "pdf" && Cases.TryGetValue(parts[1], out var printed))
                {
                    exchange.Reply(200, "application/pdf", Pdf(Lines(parts[1], printed.Vehicle, printed.Request, parts[2] == "residual.pdf")));
                    return;
                }
                if (!Tokens.Contains((exchange.Headers["Authorization"] ?? "").Replace("Bearer ", "")))
                {
                    Error(exchange, 401, "UNAUTHORIZED", "Token ungültig");
                    return;
                }
                if (exchange.Method == "GET" && parts.Length == 3 && Cases.TryGetValue(parts[1], out var known))
                {
                    Reply(exchange, 200, Case(baseUrl, parts[1], known.Vehicle, known.Request));
                    return;
                }
                if (exchange.Method != "POST" || parts.Length != 2)
                {
                    Error(exchange, 404, "CASE_NOT_FOUND", "Vorgang " + rest + " unbekannt");
                    return;
                }
                Dictionary<string, object> request;
                XElement vehicle;
                if (!exchange.Body.TrimStart().StartsWith("{"))
                {
                    // DAT VXS file as the body: the vehicle by the file's VIN, the options from the query
                    request = exchange.Query.AllKeys.ToDictionary(k => k, k => (object)exchange.Query[k]);
                    string vin = Regex.Match(exchange.Body, "<VehicleIdentNumber>([^<]*)<").Groups[1].Value;
                    vehicle = data.Elements("Vehicle").FirstOrDefault(v => (string)v.Attribute("vin") == vin);
                }
                else
                {
                    request = VehicleServices.Json(exchange.Body);
                    var identification = (Dictionary<string, object>)request["identification"];
                    var keys = new Dictionary<string, (string Attribute, string Field)> { ["VIN"] = ("vin", "vinNumber"), ["KBA"] = ("kba", "kbaNumber"), ["DAT_EURO_CODE"] = ("datECode", "datECode") };
                    vehicle = !keys.TryGetValue((string)identification["type"], out var key) ? null
                        : data.Elements("Vehicle").FirstOrDefault(v => (string)v.Attribute(key.Attribute) == identification[key.Field] as string);
                }
                if (vehicle == null)
                {
                    Error(exchange, 404, "VEHICLE_NOT_FOUND", "Fahrzeug nicht gefunden");
                    return;
                }
                string caseId = "PF" + (Cases.Count + 1001);
                Cases[caseId] = (vehicle, request);
                Reply(exchange, 200, Case(baseUrl, caseId, vehicle, request));
            }
        }

        /// <summary>A case: the market offers of the vehicle, their corridor and, when asked for, the salvage bid for the repair cost sent.</summary>
        private static Dictionary<string, object> Case(string baseUrl, string caseId, XElement vehicle, Dictionary<string, object> request)
        {
            decimal[] prices = vehicle.Elements("Offer").Select(o => (decimal)o.Attribute("price")).ToArray();
            var answer = new Dictionary<string, object>
            {
                ["caseId"] = caseId, ["caseUrl"] = baseUrl + "case/" + caseId, ["caseFilterUrl"] = baseUrl + "case/" + caseId,
                ["pdfPreviewUrl"] = baseUrl + "pdf/" + caseId + "/preview.pdf",
                ["numberOfVehiclesFound"] = prices.Length, ["numberOfVehiclesSelected"] = prices.Length,
                ["minCorridor"] = prices.Min(), ["maxCorridor"] = prices.Max(), ["middleCorridor"] = Math.Round(prices.Average()),
                ["marketVehicles"] = vehicle.Elements("Offer").Select(o => new Dictionary<string, object>
                {
                    ["providers"] = new[] { (string)o.Attribute("provider") }, ["make"] = (string)vehicle.Attribute("make"), ["model"] = (string)vehicle.Attribute("model"),
                    ["modelDescription"] = (string)vehicle.Attribute("modelDescription"), ["dealer"] = (bool)o.Attribute("dealer"),
                    ["price"] = new { currency = "EUR", amount = (decimal)o.Attribute("price"), vatable = (bool)o.Attribute("dealer") }
                }).ToArray()
            };
            XElement bid = vehicle.Element("Residual");
            if (string.Equals(request.TryGetValue("withResidualValue", out object asked) ? asked?.ToString() : null, "true", StringComparison.OrdinalIgnoreCase) && bid != null)
                answer["residual"] = new Dictionary<string, object>
                {
                    ["processDate"] = DateTime.Today.ToString("yyyy-MM-dd"), ["repairCostNet"] = Convert.ToInt32(request["repairCostNet"]),
                    ["marketSearchMiddleValue"] = (int)Math.Round(prices.Average()), ["replacementValueGross"] = (int)Math.Round(prices.Average()),
                    ["value"] = (int)bid.Attribute("value"), ["pdfLink"] = baseUrl + "pdf/" + caseId + "/residual.pdf",
                    ["company"] = new { name = (string)bid.Attribute("company"), address = (string)bid.Attribute("address"), zip = (string)bid.Attribute("zip"),
                        city = (string)bid.Attribute("city"), phoneNumber = (string)bid.Attribute("phone"), email = (string)bid.Attribute("email") },
                    ["purchaseStartDate"] = DateTime.Today.ToString("yyyy-MM-dd"), ["purchaseEndDate"] = DateTime.Today.AddDays((int)bid.Attribute("validDays")).ToString("yyyy-MM-dd")
                };
            return answer;
        }

        private static IEnumerable<string> Lines(string caseId, XElement vehicle, Dictionary<string, object> request, bool residual)
        {
            var answer = Case("", caseId, vehicle, request);
            yield return "Copart PriceFinder " + caseId + ": " + vehicle.Attribute("make").Value + " " + vehicle.Attribute("modelDescription").Value;
            yield return "Marktwertkorridor " + answer["minCorridor"] + " - " + answer["maxCorridor"] + " EUR, Mittelwert " + answer["middleCorridor"] + " EUR";
            if (residual && answer.TryGetValue("residual", out object bid))
                yield return "Restwertgebot " + ((Dictionary<string, object>)bid)["value"] + " EUR von " + vehicle.Element("Residual").Attribute("company").Value
                    + " (Reparaturkosten netto " + ((Dictionary<string, object>)bid)["repairCostNet"] + " EUR)";
        }

        private static void Error(Exchange exchange, int status, string key, string message) =>
            Reply(exchange, status, new { uuid = Guid.NewGuid().ToString(), key, message });

        private static void Reply(Exchange exchange, int status, object answer) => exchange.Reply(status, "application/json", VehicleServices.ToJson(answer));
    }
}
