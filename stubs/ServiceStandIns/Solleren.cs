// Stands in for the SOLLEREN portal API (STR 1501 http://127.0.0.1:PORT/solleren/, login path STR 1502
// auth/token, case path STR 1503 cases) and, with the same operations for a tenant of its own, the
// SSHonline API (STR 1504 http://127.0.0.1:PORT/sshonline/), which 005's SollerenApiAbfrage calls:
// POST auth/token {Email|UserId, Password} -> accessToken (Bearer for the rest, else 401); enums/hash,
// enums; status/details; tenant/case-states, case-types, agencies, users (?Member_eq= filters);
// cases?caseStateId_eq=..&PageSize=.. (Count, Result), POST cases (the new id in the Location header),
// GET/PATCH (JSON Patch) cases/{id}; its parts cases/{id}/Attachments|Notes|Contacts|Appointments|Images|
// settings|interactions|salvage-requests (GET, POST, PATCH/DELETE of one); the bytes of an attachment
// POSTed to cases/{id}/Attachments/{id} and read back at files/{guid}. What the jobs send is kept for the
// run; the portal's own data (enums, users and their logins, agencies, case types, tenant case states)
// come from data/solleren.json, the cases to download from data/solleren-cases.json (an attachment's
// bytes from the data file its member File names), each under the tenant's path. An unknown case or
// part gets 404 with no body (the code then reports the status), a wrong login 401 with a message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class Solleren : Service
    {
        /// <summary>The parts of a case (cases/{id}/{part}) by the member of the case that holds them.</summary>
        private static readonly Dictionary<string, string> Parts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["Attachments"] = "Attachments", ["Notes"] = "CaseNotes", ["Contacts"] = "Contacts", ["Appointments"] = "Appointments",
            ["Images"] = "VehicleImages", ["settings"] = "CaseSettings", ["interactions"] = "CaseInteractions", ["salvage-requests"] = "SalvageRequests",
        };

        /// <summary>Id member -> the object the answer adds beside it and the portal list (or enum) it comes from.</summary>
        private static readonly (string Id, string Object, string Source)[] Links =
        {
            ("CaseStateId", "CaseState", "CaseState"), ("TenantCaseStateId", "TenantCaseState", "TenantCaseStates"), ("CaseTypeId", "CaseType", "CaseTypes"),
            ("AgencyId", "Agency", "Agencies"), ("ExpertUserId", "ExpertUser", "Users"), ("ClerkUserId", "ClerkUser", "Users"),
            ("UserId", "User", "Users"), ("NoteByUserId", "NoteByUser", "Users"),
        };

        /// <summary>The lists of the portal (data/solleren.json) by their path.</summary>
        private static readonly Dictionary<string, string> Lists = new Dictionary<string, string>
        {
            ["tenant/case-states"] = "TenantCaseStates", ["case-types"] = "CaseTypes", ["agencies"] = "Agencies", ["users"] = "Users",
        };

        private static readonly Dictionary<string, Tenant> Tenants = new Dictionary<string, Tenant>();

        public override string Path => "solleren";

        private class Tenant
        {
            public XElement Portal, Enums;
            public readonly Dictionary<string, XElement> Tokens = new Dictionary<string, XElement>();
            public readonly Dictionary<int, XElement> Cases = new Dictionary<int, XElement>();
            public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
            public int LastId = 10000;
        }

        public override void Answer(Exchange exchange, string rest)
        {
            Tenant tenant = Load();
            string[] parts = rest.Split('/');
            lock (tenant)
            {
                if (exchange.Method == "POST" && rest == "auth/token")
                    Login(exchange, tenant);
                else if (rest == "enums/hash")
                    exchange.Reply(200, "application/json", "\"" + Hash(tenant) + "\"");
                else if (rest == "enums")
                    Send(exchange, 200, tenant.Enums);
                else if (parts[0] == "files" && tenant.Files.TryGetValue(parts.Last(), out byte[] file))
                    exchange.Reply(200, "application/octet-stream", file);
                else if (!tenant.Tokens.ContainsKey((exchange.Headers["Authorization"] ?? "").Replace("Bearer ", "")))
                    Send(exchange, 401, Message("Invalid or missing token"));
                else if (rest == "status/details")
                    Send(exchange, 200, Json.Object("root", Json.Value("Version", (string)tenant.Portal.Element("Version"))));
                else if (Lists.TryGetValue(rest, out string list))
                    Send(exchange, 200, Result(exchange, List(tenant, list)));
                else if (parts[0] == "cases")
                    Case(exchange, tenant, parts);
                else
                    exchange.Reply(404, "application/json", "");
            }
        }

        private void Login(Exchange exchange, Tenant tenant)
        {
            XElement login = Json.Parse(exchange.Body);
            XElement user = tenant.Portal.Element("Users").Elements().FirstOrDefault(u => u.Element("Password") != null
                && (string)u.Element("Password") == (string)login.Element("Password")
                && (string.Equals((string)u.Element("Email"), (string)login.Element("Email"), StringComparison.OrdinalIgnoreCase) || (string)u.Element("Id") == (string)login.Element("UserId")));
            if (user == null)
            {
                Send(exchange, 401, Message("Login failed: unknown user or wrong password"));
                return;
            }

            string token = Guid.NewGuid().ToString("N");
            tenant.Tokens[token] = user;
            Send(exchange, 200, Json.Object("root", Json.Value("accessToken", token), Json.Value("tokenType", "Bearer"), Json.Value("expiresIn", 1800)));
        }

        private void Case(Exchange exchange, Tenant tenant, string[] parts)
        {
            string host = exchange.Headers["Host"];
            if (parts.Length == 1 && exchange.Method == "GET")
            {
                Send(exchange, 200, Result(exchange, tenant.Cases.Values.Select(c => Enrich(tenant, new XElement(c), host))));
                return;
            }

            if (parts.Length == 1 && exchange.Method == "POST")
            {
                XElement created = Json.Parse(exchange.Body);
                if (string.IsNullOrEmpty((string)created.Element("CaseNumber")))
                {
                    Send(exchange, 400, Message("CaseNumber is required"));
                    return;
                }

                int id = ++tenant.LastId;
                Set(created, "Id", id);
                Set(created, "CaseStateId", Json.Int(created, "CaseStateId") ?? 1);
                Set(created, "Inserted", DateTime.Now);
                Set(created, "Modified", DateTime.Now);
                foreach (XElement item in Parts.Values.SelectMany(part => Member(created, part)?.Elements() ?? Enumerable.Empty<XElement>()))
                {
                    Set(item, "Id", ++tenant.LastId);
                    Set(item, "CaseId", id);
                }

                tenant.Cases[id] = created;
                exchange.Reply(201, "application/json", Encoding.UTF8.GetBytes(Json.Write(created)), ("Location", "http://" + host + "/" + Path + "/cases/" + id));
                return;
            }

            if (!int.TryParse(parts[1], out int caseId) || !tenant.Cases.TryGetValue(caseId, out XElement found))
            {
                exchange.Reply(404, "application/json", "");
            }
            else if (parts.Length == 2 && exchange.Method == "GET")
            {
                Send(exchange, 200, Enrich(tenant, new XElement(found), host));
            }
            else if (parts.Length == 2 && exchange.Method == "PATCH")
            {
                XElement operations = Json.Parse(exchange.Body);
                string[] paths = operations.Elements().Select(o => ((string)o.Element("path")).Trim('/')).ToArray();
                Patch(found, operations);
                foreach (string state in new[] { "CaseState", "TenantCaseState" }.Where(s => paths.Contains(s + "Id")))
                    Set(found, "LastChange" + state, DateTime.Now);
                if (paths.Any(p => p != "CaseStateId" && p != "TenantCaseStateId"))
                    Set(found, "Modified", DateTime.Now);
                exchange.Reply(204, "application/json", "");
            }
            else if (parts.Length > 2 && Parts.TryGetValue(parts[2], out string member))
            {
                Part(exchange, tenant, found, member, parts);
            }
            else
            {
                exchange.Reply(404, "application/json", "");
            }
        }

        /// <summary>cases/{id}/{part}[/{item}]: the list, a new item (its id in the Location header), PATCH or DELETE of an item, the bytes of an attachment.</summary>
        private void Part(Exchange exchange, Tenant tenant, XElement found, string member, string[] parts)
        {
            string host = exchange.Headers["Host"];
            XElement list = Member(found, member);
            if (list == null)
                found.Add(list = Json.Array(member, Enumerable.Empty<XElement>()));

            if (parts.Length == 3 && exchange.Method == "GET")
            {
                Send(exchange, 200, Json.Array("root", list.Elements().Select(item => Enrich(tenant, new XElement(item), host))));
                return;
            }

            if (parts.Length == 3 && exchange.Method == "POST")
            {
                XElement item = Json.Value("item", Json.Parse(exchange.Body));
                Set(item, "Id", ++tenant.LastId);
                Set(item, "CaseId", Json.Int(found, "Id"));
                list.Add(item);
                exchange.Reply(201, "application/json", Encoding.UTF8.GetBytes(Json.Write(item)), ("Location", "http://" + host + "/" + Path + "/" + string.Join("/", parts) + "/" + Json.Int(item, "Id")));
                return;
            }

            XElement one = list.Elements().FirstOrDefault(item => (string)item.Element("Id") == parts.ElementAtOrDefault(3));
            if (one == null || parts.Length != 4)
            {
                exchange.Reply(404, "application/json", "");
            }
            else if (exchange.Method == "PATCH")
            {
                Patch(one, Json.Parse(exchange.Body));
                exchange.Reply(204, "application/json", "");
            }
            else if (exchange.Method == "DELETE")
            {
                one.Remove();
                exchange.Reply(204, "application/json", "");
            }
            else if (exchange.Method == "POST" && member == "Attachments")
            {
                string guid = Guid.NewGuid().ToString();
                tenant.Files[guid] = exchange.BodyBytes;
                Set(one, "FileGuid", guid);
                Set(one, "FileSize", exchange.BodyBytes.Length);
                Set(one, "InsertDate", DateTime.Now);
                Send(exchange, 200, Enrich(tenant, new XElement(one), host));
            }
            else
            {
                Send(exchange, 405, Message(exchange.Method + " not allowed on " + string.Join("/", parts)));
            }
        }

        /// <summary>Applies JSON Patch operations (add, replace, remove); a text value of an ...Id member is taken as a number ("" as null), "True"/"False" as truth values.</summary>
        private static void Patch(XElement target, XElement operations)
        {
            foreach (XElement operation in operations.Elements())
            {
                // Path segments are split on '/' only, so escaped segments (~0, ~1) are not
                // unescaped and "-" is not taken as the end of an array, as standard JSON Patch
                // does.
                string[] path = ((string)operation.Element("path")).Trim('/').Split('/');
                XElement parent = target;
                foreach (string name in path.Take(path.Length - 1))
                {
                    XElement next = (string)parent.Attribute("type") == "array" && int.TryParse(name, out int index) ? parent.Elements().ElementAtOrDefault(index) : Member(parent, name);
                    if (next == null)
                        parent.Add(next = Json.Object(name));
                    parent = next;
                }

                string last = path.Last();
                // The old member is dropped before the op is read. As a result, replace on a
                // missing member adds it and remove of a missing member does nothing, where
                // standard JSON Patch fails both.
                Member(parent, last)?.Remove();
                if ((string)operation.Element("op") == "remove")
                    continue;

                // Every op other than remove, test, move and copy included, is applied here as an
                // add of its value. In standard JSON Patch, test only compares, and move and copy
                // take their value from a "from" path.
                XElement value = operation.Element("value");
                string text = (string)value;
                bool isText = value.Attribute("type") == null || (string)value.Attribute("type") == "string";
                if (isText && last.EndsWith("Id") && (text == "" || int.TryParse(text, out _)))
                    parent.Add(Json.Value(last, text == "" ? null : (object)int.Parse(text)));
                else if (isText && bool.TryParse(text, out bool flag))
                    parent.Add(Json.Value(last, flag));
                else
                    parent.Add(Json.Value(last, value));
            }
        }

        /// <summary>Adds the objects the ids name (state, type, agency, users), the names of contact types, a contact's empty communications and an attachment's address.</summary>
        private XElement Enrich(Tenant tenant, XElement item, string host)
        {
            foreach (var link in Links)
            {
                int? id = Json.Int(item, link.Id);
                XElement linked = id == null ? null : List(tenant, link.Source).FirstOrDefault(e => Json.Int(e, "Id") == id);
                if (linked != null)
                    Set(item, link.Object, linked);
            }

            if (item.Element("FileGuid") != null)
                Set(item, "Uri", Json.Object("Uri", Json.Value("Uri", "http://" + host + "/" + Path + "/files/" + (string)item.Element("FileGuid"))));
            if (item.Element("ContactTypes") != null && item.Element("Communications") == null)
                item.Add(Json.Array("Communications", Enumerable.Empty<XElement>()));
            foreach (XElement type in item.Element("ContactTypes")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                XElement known = List(tenant, "ContactType").FirstOrDefault(e => Json.Int(e, "Id") == Json.Int(type, "Id"));
                foreach (string name in known == null ? new string[0] : new[] { "Key", "Name", "Description" })
                    Set(type, name, (string)known.Element(name));
            }

            foreach (XElement child in item.Elements().Where(e => (string)e.Attribute("type") == "array" && e.Name != "ContactTypes").SelectMany(a => a.Elements()).ToList())
                Enrich(tenant, child, host);
            return item;
        }

        /// <summary>A list of data/solleren.json: of the tenant (users without their passwords, agencies, ...), else an enum's values.</summary>
        private static IEnumerable<XElement> List(Tenant tenant, string name)
        {
            XElement list = tenant.Portal.Element(name)
                            ?? tenant.Enums.Elements().FirstOrDefault(e => (string)e.Element("Key") == name)?.Element("Value");
            return list?.Elements().Select(e => new XElement(e.Name, e.Attributes(), e.Elements().Where(m => m.Name != "Password"))) ?? Enumerable.Empty<XElement>();
        }

        /// <summary>Count and Result of the items that every Member_eq=value of the query names (ignoring case), at most PageSize.</summary>
        private static XElement Result(Exchange exchange, IEnumerable<XElement> items)
        {
            foreach (string key in exchange.Query.AllKeys.Where(k => k != null && k.EndsWith("_eq")))
                items = items.Where(i => string.Equals((string)Member(i, key.Substring(0, key.Length - 3)), exchange.Query[key], StringComparison.OrdinalIgnoreCase)).ToList();
            if (int.TryParse(exchange.Query["PageSize"], out int size))
                items = items.Take(size);
            List<XElement> result = items.ToList();
            return Json.Object("root", Json.Value("Count", result.Count), Json.Array("Result", result));
        }

        private Tenant Load()
        {
            lock (Tenants)
            {
                if (!Tenants.TryGetValue(Path, out Tenant tenant))
                {
                    XElement data = Json.Parse(File.ReadAllText(System.IO.Path.Combine(DataFolder, "solleren.json")));
                    tenant = new Tenant { Portal = data.Element(Path), Enums = data.Element("Enums") };
                    foreach (XElement stored in Json.Parse(File.ReadAllText(System.IO.Path.Combine(DataFolder, "solleren-cases.json"))).Element(Path).Elements())
                    {
                        foreach (XElement attachment in Member(stored, "Attachments")?.Elements() ?? Enumerable.Empty<XElement>())
                        {
                            string guid = Guid.NewGuid().ToString();
                            tenant.Files[guid] = File.ReadAllBytes(System.IO.Path.Combine(DataFolder, (string)attachment.Element("File")));
                            attachment.Element("File").Remove();
                            Set(attachment, "FileGuid", guid);
                        }

                        tenant.Cases[(int)Json.Int(stored, "Id")] = new XElement(stored) { Name = "root" };
                    }

                    Tenants[Path] = tenant;
                }

                return tenant;
            }
        }

        private static string Hash(Tenant tenant)
        {
            using (var sha = SHA1.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(Json.Write(tenant.Enums))).Select(b => b.ToString("x2")));
        }

        private static XElement Member(XElement parent, string name) =>
            parent?.Elements().FirstOrDefault(e => string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase));

        private static void Set(XElement parent, string name, object value)
        {
            Member(parent, name)?.Remove();
            parent.Add(Json.Value(name, value));
        }

        private static XElement Message(string text) => Json.Object("root", Json.Value("message", text));

        private static void Send(Exchange exchange, int status, XElement json) => exchange.Reply(status, "application/json", Json.Write(json));
    }

    /// <summary>The SSHonline API (STR 1504): the operations of SOLLEREN for the tenant "sshonline" of the data files.</summary>
    public class SshOnline : Solleren
    {
        public override string Path => "sshonline";
    }
}
