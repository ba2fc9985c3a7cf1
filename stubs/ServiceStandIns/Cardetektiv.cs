// Stands in for the CARDETEKTIV login (005 CardetectivAuthentication, the URL is the job's argument,
// e.g. http://127.0.0.1:8090/cardetektiv/login): POST JSON {username, password} gives a new token as
// compact {"token":"..."}; an unknown login gets 401. Accounts: data/Cardetektiv.xml.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ServiceStandIns
{
    public class Cardetektiv : Service
    {
        public override string Path => "cardetektiv";

        public override void Answer(Exchange exchange, string rest)
        {
            Dictionary<string, object> login = VehicleServices.Json(exchange.Body);
            if (rest != "login" || !Data("Cardetektiv.xml").Root.Elements("Account")
                    .Any(a => (string)a.Attribute("username") == (string)login["username"] && (string)a.Attribute("password") == (string)login["password"]))
            {
                exchange.Reply(401, "application/json", VehicleServices.ToJson(new { error = "Benutzername oder Passwort falsch" }));
                return;
            }
            exchange.Reply(200, "application/json", VehicleServices.ToJson(new { token = Guid.NewGuid().ToString("N") }));
        }
    }
}
