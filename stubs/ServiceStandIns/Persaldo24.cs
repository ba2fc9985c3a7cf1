// Stands in for the Persaldo24 factoring service (Goya Mobility) that 005's Persaldo24Abfrage calls
// at STR 1250 (http://127.0.0.1:PORT/persaldo24/): POST api/case takes an invoice as a case and
// answers its number, POST api/case/{id}/Attachment?category=.. keeps a file (multipart), PUT
// api/case/{id}/state/{state} sets the case's state; both answer the case number. Basic login of a
// customer of data/persaldo24.xml, else 401; a case without its required fields gets 400.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class Persaldo24 : Service
    {
        private static readonly string[] Required = { "ProjectNumber", "ExpertiseNumber", "InvoiceValueGross", "InsuranceCompany" };
        private static readonly string[] States = { "InCreation", "New", "InProcess" };

        /// <summary>The cases of this run by number: the invoice as sent, its state and its files (category, name, size).</summary>
        private static readonly Dictionary<int, XElement> Cases = new Dictionary<int, XElement>();

        public override string Path => "persaldo24";

        public override void Answer(Exchange exchange, string rest)
        {
            string customer = Customer(exchange.Headers["Authorization"]);
            if (customer == null)
            {
                exchange.Reply(401, "application/json", "{\"Message\":\"Authorization has been denied for this request.\"}");
                return;
            }

            string[] parts = rest.Split('/');
            lock (Cases)
            {
                if (exchange.Method == "POST" && rest == "api/case")
                {
                    XElement invoice = Json.Parse(exchange.Body);
                    string[] missing = Required.Where(name => string.IsNullOrEmpty((string)invoice.Element(name))).ToArray();
                    if (missing.Length > 0 || invoice.Element("DamageNumber") == null && invoice.Element("InsuranceNumber") == null)
                    {
                        exchange.Reply(400, "application/json", "{\"Message\":\"Missing: " + string.Join(", ", missing.DefaultIfEmpty("DamageNumber or InsuranceNumber")) + "\"}");
                        return;
                    }

                    int id = 24000 + Cases.Count + 1;
                    invoice.SetElementValue("Customer", customer);
                    Cases[id] = invoice;
                    exchange.Reply(200, "application/json", id.ToString());
                    return;
                }

                if (parts.Length < 4 || parts[0] != "api" || parts[1] != "case" || !int.TryParse(parts[2], out int caseId)
                    || !Cases.TryGetValue(caseId, out XElement found) || (string)found.Element("Customer") != customer)
                {
                    exchange.Reply(404, "application/json", "{\"Message\":\"No case " + (parts.Length > 2 ? parts[2] : "") + "\"}");
                    return;
                }

                if (exchange.Method == "POST" && parts[3] == "Attachment" && exchange.Query["category"] != null)
                {
                    string file = Multipart(exchange, out int size);
                    found.Add(new XElement("Attachment", new XAttribute("category", exchange.Query["category"]), new XAttribute("name", file), new XAttribute("size", size)));
                    exchange.Reply(200, "application/json", caseId.ToString());
                }
                else if (exchange.Method == "PUT" && parts.Length == 5 && parts[3] == "state" && States.Contains(parts[4]))
                {
                    found.SetElementValue("State", parts[4]);
                    exchange.Reply(200, "application/json", caseId.ToString());
                }
                else
                {
                    exchange.Reply(400, "application/json", "{\"Message\":\"Not a request of a case: " + exchange.Method + " " + rest + "\"}");
                }
            }
        }

        /// <summary>The customer number of a Basic login that data/persaldo24.xml knows, else null.</summary>
        private static string Customer(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Basic "))
                return null;
            string[] login = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))).Split(new[] { ':' }, 2);
            return Data("persaldo24.xml").Root.Elements("customer")
                .Any(c => (string)c.Attribute("number") == login[0] && (string)c.Attribute("password") == login.ElementAtOrDefault(1)) ? login[0] : null;
        }

        /// <summary>The file name of the first part of a multipart body and the size of its content (line ends LF or CRLF).</summary>
        private static string Multipart(Exchange exchange, out int size)
        {
            string body = Encoding.GetEncoding("ISO-8859-1").GetString(exchange.BodyBytes);
            string boundary = "--" + exchange.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None).Last();
            int head = body.IndexOf("filename=\"", StringComparison.Ordinal) + 10;
            string name = body.Substring(head, body.IndexOf('"', head) - head);
            int lf = body.IndexOf("\n\n", head, StringComparison.Ordinal), crlf = body.IndexOf("\n\r\n", head, StringComparison.Ordinal);
            int start = crlf >= 0 && (lf < 0 || crlf < lf) ? crlf + 3 : lf + 2;
            size = body.IndexOf(boundary, start, StringComparison.Ordinal) - start;
            size -= body[start + size - 1] == '\n' ? (body[start + size - 2] == '\r' ? 2 : 1) : 0;
            return name;
        }
    }
}
