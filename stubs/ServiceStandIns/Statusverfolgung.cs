// Stands in for the status tracking service of the claims network that 003's
// AssignmentTrackingService calls at STR 77 (http://127.0.0.1:PORT/statusverfolgung/AssignmentTracking.svc):
// SOAP 1.1 AssignmentTracking, the partner's login in the headers Username and Password, the state
// of an assignment (AssignmentTrackingData) in the body. ResultCode "ok" keeps the state; a partner or
// password that data/statusverfolgung.xml does not know gets "Forbidden", an assignment the partner
// was not given there gets "Unknown assignment".
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class Statusverfolgung : Service
    {
        private static readonly XNamespace CombiConnect = "Combi-Connect";

        /// <summary>The states taken in this run, as sent (AssignmentTrackingData).</summary>
        private static readonly List<XElement> States = new List<XElement>();

        public override string Path => "statusverfolgung";

        public override void Answer(Exchange exchange, string rest)
        {
            XElement envelope = XDocument.Parse(exchange.Body).Root;
            string Header(string name) => (string)envelope.Elements().FirstOrDefault(e => e.Name.LocalName == "Header")?.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            XElement data = exchange.SoapBody.Elements().FirstOrDefault(e => e.Name.LocalName == "AssignmentTrackingData");
            string Field(string name) => (string)data?.Elements().FirstOrDefault(e => e.Name.LocalName == name);

            XElement partner = Data("statusverfolgung.xml").Root.Elements("partner")
                .FirstOrDefault(p => (string)p.Attribute("number") == Header("Username") && (string)p.Attribute("password") == Header("Password"));
            string result;
            if (partner == null)
                result = "Forbidden: unknown partner or wrong password";
            else if (!partner.Elements("assignment").Any(a => (string)a.Attribute("number") == Field("AssignmentNumber")))
                result = "Unknown assignment " + Field("AssignmentNumber") + " of partner " + Header("Username");
            else
            {
                result = "ok";
                lock (States)
                    States.Add(data);
            }

            exchange.ReplySoap(Exchange.Soap11, 200, new XElement(CombiConnect + "AssignmentTrackingResponse", new XElement(CombiConnect + "ResultCode", result)));
        }
    }
}
