// Stands in for the AudaPad (QapterClaims) TaskService that 004's TaskServicePortClient calls (SOAP 1.1
// bare, namespace http://serviceinterface_v1.b2b.audatex.com): createTask, updateTask, getTask and
// findTasks. Tasks are kept with their SAXIF payload for the run; task and case ids are given out here.
// What the service adds of its own (the vehicle identified for the VIN, the calculation totals) comes
// from data/audapad-vehicles.xml; the logins it knows from data/audapad-logins.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class AudaPadTaskService : Service
    {
        private static readonly XNamespace B2B = "http://serviceinterface_v1.b2b.audatex.com";
        private static readonly XNamespace Saxif = "http://www.audatex.com/SAXIF";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly string Run = DateTime.Now.ToString("yyMMddHHmmss");
        private static readonly Dictionary<string, (XElement Task, DateTime Created)> Tasks = new Dictionary<string, (XElement, DateTime)>();

        public override string Path => "audatex/TaskService";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement request = exchange.SoapBody;
            string operation = request.Name.LocalName.Replace("Request", "");
            var parameters = request.Elements(B2B + "parameter").ToDictionary(p => (string)p.Element(B2B + "name"), p => (string)p.Element(B2B + "value"));
            parameters.TryGetValue("loginId", out string login);
            parameters.TryGetValue("password", out string password);
            if (!Data("audapad-logins.xml").Root.Elements("login").Any(l => (string)l.Attribute("id") == login && (string)l.Attribute("password") == password))
            {
                Reply(exchange, operation, 10, Message(null, null, "LOGIN", "Anmeldung fehlgeschlagen: Benutzer " + login + " oder Passwort ist falsch."));
                return;
            }

            lock (Tasks)
            {
                switch (operation)
                {
                    case "createTask":
                        Save(exchange, operation, XElement.Parse((string)request.Element(B2B + "payload")), "T" + Run + "-" + (Tasks.Count + 1), DateTime.Now);
                        break;
                    case "updateTask":
                        XElement changed = XElement.Parse((string)request.Element(B2B + "payload"));
                        string taskId = (string)changed.Element(Saxif + "ItemId");
                        if (taskId != null && Tasks.TryGetValue(taskId, out var held))
                        {
                            // The parts the update sends replace those of the same name; the others are kept.
                            foreach (XElement part in changed.Elements())
                            {
                                held.Task.Element(part.Name)?.Remove();
                                held.Task.Add(part);
                            }
                            Save(exchange, operation, held.Task, taskId, held.Created);
                        }
                        else
                            Reply(exchange, operation, 20, Message(taskId, null, "TASK_NOT_FOUND", "Vorgang " + taskId + " ist nicht vorhanden."));
                        break;
                    case "getTask":
                        if (Tasks.TryGetValue(parameters["taskId"], out var task))
                            Reply(exchange, operation, 0, new XElement(B2B + "payload", new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"),
                                new XAttribute(Xsi + "type", "xsd:string"), task.Task.ToString(SaveOptions.DisableFormatting)));
                        else
                            Reply(exchange, operation, 20, Message(parameters["taskId"], null, "TASK_NOT_FOUND", "Vorgang " + parameters["taskId"] + " ist nicht vorhanden."));
                        break;
                    case "findTasks":
                        var found = Tasks.Where(t => Matches(t.Value.Task, t.Value.Created, parameters)).Select(t => Proxy(t.Key, t.Value.Task, t.Value.Created)).ToList();
                        var list = new XElement(Saxif + "TaskProxyList", found, new XElement(Saxif + "Size", found.Count));
                        Reply(exchange, operation, 0, new XElement(B2B + "payload", new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"),
                            new XAttribute(Xsi + "type", "xsd:string"), list.ToString(SaveOptions.DisableFormatting)));
                        break;
                    default:
                        exchange.ReplySoapFault("Operation " + operation + " is not part of this stand-in.");
                        break;
                }
            }
        }

        /// <summary>Keeps the task under its ids, with what the service adds for its VIN, and answers with the ids.</summary>
        private static void Save(Exchange exchange, string operation, XElement task, string taskId, DateTime created)
        {
            string caseId = "C" + taskId.Substring(1);
            Set(task, "ItemId", taskId);
            Set(task, "CaseId", caseId);
            Set(task, "TaskStatus", "OPEN");
            XElement vehicle = task.Element(Saxif + "BasicClaimData")?.Element(Saxif + "Vehicle");
            string vin = (string)vehicle?.Element(Saxif + "VehicleIdentification")?.Element(Saxif + "VIN");
            XElement known = Data("audapad-vehicles.xml").Root.Elements("vehicle").FirstOrDefault(v => (string)v.Attribute("vin") == vin);
            if (known != null)
            {
                XElement identification = vehicle.Element(Saxif + "VehicleIdentification");
                Set(identification, "ManufacturerName", (string)known.Attribute("manufacturer"));
                Set(identification, "ModelName", (string)known.Attribute("model"));
                Set(identification, "SubModelName", (string)known.Attribute("submodel"));
                XElement calculation = Child(Child(Child(task, "CalculationList"), "CLASSCalculation"), "CLASSResult");
                calculation.Element(Saxif + "X9Values")?.Remove();
                calculation.Add(new XElement(Saxif + "X9Values", known.Elements().Select(e => new XElement(Saxif + e.Name.LocalName, e.Value))));
            }

            Tasks[taskId] = (task, created);
            Reply(exchange, operation, 0, Message(taskId, caseId, "OK", "Vorgang " + (string)task.Element(Saxif + "ForeignCaseId") + " gespeichert."));
        }

        private static bool Matches(XElement task, DateTime created, Dictionary<string, string> filter)
        {
            XElement vehicle = task.Element(Saxif + "BasicClaimData")?.Element(Saxif + "Vehicle");
            return (!filter.TryGetValue("filter:VIN", out string vin) || vin == (string)vehicle?.Element(Saxif + "VehicleIdentification")?.Element(Saxif + "VIN"))
                   && (!filter.TryGetValue("filter:PlateNumber", out string plate) || plate == (string)vehicle?.Element(Saxif + "VehicleAdmin")?.Element(Saxif + "PlateNumber"))
                   && (!filter.TryGetValue("filter:CreationDate:from", out string from) || created.Date >= DateTime.ParseExact(from, "yyyy-MM-dd", CultureInfo.InvariantCulture))
                   && (!filter.TryGetValue("filter:CreationDate:to", out string to) || created.Date <= DateTime.ParseExact(to, "yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        /// <summary>One row of the task list: the fields of fieldsToReturn that the task holds.</summary>
        private static XElement Proxy(string taskId, XElement task, DateTime created)
        {
            XElement vehicle = task.Element(Saxif + "BasicClaimData")?.Element(Saxif + "Vehicle");
            XElement identification = vehicle?.Element(Saxif + "VehicleIdentification");
            return new XElement(Saxif + "TaskProxy",
                new XElement(Saxif + "TaskId", taskId),
                new XElement(Saxif + "CaseId", (string)task.Element(Saxif + "CaseId")),
                new XElement(Saxif + "ClaimNumber", (string)task.Element(Saxif + "ClaimNumber")),
                new XElement(Saxif + "TaskStatus", (string)task.Element(Saxif + "TaskStatus")),
                new XElement(Saxif + "VIN", (string)identification?.Element(Saxif + "VIN")),
                new XElement(Saxif + "PlateNumber", (string)vehicle?.Element(Saxif + "VehicleAdmin")?.Element(Saxif + "PlateNumber")),
                new XElement(Saxif + "ManufacturerName", (string)identification?.Element(Saxif + "ManufacturerName")),
                new XElement(Saxif + "ModelName", (string)identification?.Element(Saxif + "ModelName")),
                new XElement(Saxif + "SubModelName", (string)identification?.Element(Saxif + "SubModelName")),
                new XElement(Saxif + "ForeignCaseId", (string)task.Element(Saxif + "ForeignCaseId")),
                new XElement(Saxif + "DisplayName", (string)task.Element(Saxif + "DisplayName")),
                new XElement(Saxif + "CreationDate", created.ToString("s")));
        }

        private static XElement Child(XElement parent, string name)
        {
            XElement child = parent.Element(Saxif + name);
            if (child == null)
                parent.Add(child = new XElement(Saxif + name));
            return child;
        }

        private static void Set(XElement parent, string name, string value) => Child(parent, name).Value = value ?? "";

        private static XElement Message(string taskId, string caseId, string code, string text) =>
            new XElement(B2B + "message", new XElement(B2B + "taskId", taskId), new XElement(B2B + "caseId", caseId),
                new XElement(B2B + "messageCode", code), new XElement(B2B + "text", text));

        private static void Reply(Exchange exchange, string operation, int returnCode, XElement content) =>
            exchange.ReplySoap(Exchange.Soap11, 200, new XElement(B2B + operation + "Response", new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XElement(B2B + "returnCode", returnCode), content));
    }
}
