/*
 * Runs two SOAP service wrappers against an HttpListener on the loopback address that answers a
 * single request with a fixed status and SOAP body and records what was sent. The tests then check
 * the sent text, the returned result and, for one wrapper, its log lines. A last test writes a
 * task object to XML and reads it back to check its enum values. SoapListener finds a free port
 * and serves its one request on a background task. Dispose waits for that task, so tests read
 * Received only after disposing the listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using CombiPlusCore.XmlManipulation;
using CombiPlusExternalServices;
using CombiPlusExternalServices.AssignmentTrackingSvc;
using CombiPlusExternalServices.SalvageExchangeSvc;
using ValtaRen.SaxifData;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>003 service wrappers against a listener on 127.0.0.1; 004 SaxifData task round trip.</summary>
    public class ExternalServicesTests
    {
        /// <summary>Answers one SOAP call with the given status and body and keeps what was sent.</summary>
        private sealed class SoapListener : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            /// <summary>
            /// Fully qualified because Task in this file names the imported task type, not
            /// System.Threading.Tasks.Task.
            /// </summary>
            private readonly System.Threading.Tasks.Task _serve;
            public string Url { get; }
            /// <summary>
            /// Written on the serving task; read it only after Dispose has waited for that task.
            /// </summary>
            public string Received { get; private set; }

            public SoapListener(int status, string body)
            {
                // Binding port 0 lets the system pick a free port; the probe is stopped so
                // HttpListener can take that port.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                // HttpListener prefixes must end with a slash; the same URL is handed to the
                // service wrappers.
                Url = $"http://127.0.0.1:{port}/service/";
                _listener.Prefixes.Add(Url);
                _listener.Start();
                // Serves one request: GetContext blocks until the wrapper's call arrives, and no
                // second GetContext follows.
                _serve = System.Threading.Tasks.Task.Run(() =>
                {
                    var context = _listener.GetContext();
                    using (var reader = new StreamReader(context.Request.InputStream))
                        Received = reader.ReadToEnd();
                    // The body is wrapped in a SOAP 1.1 envelope, so callers pass only the Body
                    // content.
                    var bytes = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>");
                    // Status and content type are set before the body is written, since
                    // HttpListener sends the headers with the first write.
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    // Close completes the response so the client's call returns.
                    context.Response.Close();
                });
            }

            public void Dispose()
            {
                // The wait is capped at ten seconds so a test whose call never reached the
                // listener still ends; Close then releases the port.
                _serve.Wait(TimeSpan.FromSeconds(10));
                _listener.Close();
            }
        }

        /// <summary>
        /// Fixed tracking data; the request asserts look for its assignment and state numbers.
        /// </summary>
        private static AssignmentTrackingData State() => new AssignmentTrackingData
        {
            AssignmentNumber = "A-4711",
            StateNumber = 140,
            TransactionNumber = 42,
            StateDate = new DateTime(2026, 3, 2, 14, 30, 0),
            EventTimeStamp = new DateTime(2026, 3, 2, 14, 31, 0)
        };

        [Fact]
        public void AssignmentTrackingSendsStateAndReadsResultCode()
        {
            using (var listener = new SoapListener(200, "<AssignmentTrackingResponse xmlns=\"Combi-Connect\"><ResultCode>OK</ResultCode></AssignmentTrackingResponse>"))
            {
                var log = new List<string>();
                var service = new AssignmentTrackingService(new Uri(listener.Url));
                // Collects every log line the service raises, checked below for content and for
                // the absent password.
                service.ProcessLoggingEvent += log.Add;

                // SendState returns the ResultCode text of the reply.
                Assert.Equal("OK", service.SendState("partner1", "geheim", State()));
                // Disposed here, before the using block ends, so Received is complete when the
                // asserts read it.
                listener.Dispose();
                // Opening tags are matched without their closing bracket and values by >value</,
                // so a namespace prefix or attribute on the element does not break the check.
                Assert.Contains("<Username", listener.Received);
                Assert.Contains(">partner1</Username>", listener.Received);
                Assert.Contains(">geheim</Password>", listener.Received);
                Assert.Contains("<AssignmentTrackingRequest xmlns=\"Combi-Connect\">", listener.Received);
                Assert.Contains(">A-4711</", listener.Received);
                Assert.Contains(">140</", listener.Received);
                // A log line names the assignment number, and that line does not contain the
                // password.
                Assert.Contains(log, l => l.Contains("A-4711") && !l.Contains("geheim"));
                Assert.Contains(log, l => l.EndsWith("OK"));
            }
        }

        [Fact]
        public void AssignmentTrackingGivesFaultTextWhenServiceRefuses()
        {
            using (var listener = new SoapListener(500, "<s:Fault><faultcode>s:Client</faultcode><faultstring>Auftrag unbekannt</faultstring></s:Fault>"))
            {
                string result = new AssignmentTrackingService(new Uri(listener.Url)).SendState("partner1", "geheim", State());
                // On HTTP 500 with a SOAP fault the call returns text that starts with
                // FaultException and carries the faultstring, instead of throwing.
                Assert.StartsWith("FaultException", result);
                Assert.Contains("Auftrag unbekannt", result);
            }
        }

        /// <summary>
        /// One credentials entry and one request XML for the same exchange; the request XML is a
        /// string, not an object tree.
        /// </summary>
        private static SalvageExchangeBidRequest BidRequest() => new SalvageExchangeBidRequest
        {
            SalvageExchangeCredentialsList = new[] { new SalvageExchangeCredentials { SalvageExchange = SalvageExchange.Restwert24, Username = "kunde7", Password = "pw7" } },
            RequestXmls = new[] { new SalvageExchangeXml { SalvageExchange = SalvageExchange.Restwert24, Xml = "<Angebotsanfrage><Auftragsnummer>RW-1</Auftragsnummer></Angebotsanfrage>" } },
            Username = "zentral",
            Password = "zpw",
            Version = "1.0",
            UserRequestReference = "ref-1"
        };

        [Fact]
        public void SalvageExchangeGetBidSendsRequestAndReadsAnswer()
        {
            // The inner Xml is escaped in the reply, so response.Xml is expected as the unescaped
            // <Angebote/>.
            const string answer = "<GetBidResultsResponse xmlns=\"www.salvage-portal.example\"><GetBidResultsResult>"
                + "<SalvageExchangeResponse><ResponseCode>Success</ResponseCode><Xml>&lt;Angebote/&gt;</Xml></SalvageExchangeResponse>"
                + "</GetBidResultsResult></GetBidResultsResponse>";
            using (var listener = new SoapListener(200, answer))
            {
                var service = new SalvageExchangeService(listener.Url);
                SalvageExchangeResponse response = service.RunGetBid(BidRequest());

                Assert.Equal(SalvageExchangeResponseCode.Success, response.ResponseCode);
                Assert.Equal("<Angebote/>", response.Xml);
                // On success ErrorText is an empty string, not null.
                Assert.Equal(string.Empty, service.ErrorText);
                listener.Dispose();
                Assert.Contains("<GetBidResults ", listener.Received);
                Assert.Contains("xmlns=\"www.salvage-portal.example\"><request>", listener.Received);
                // The exchange enum value goes out under its hyphenated wire name.
                Assert.Contains("Restwert-24</", listener.Received);
                // The request XML string travels as escaped text inside the SOAP body.
                Assert.Contains("&lt;Auftragsnummer&gt;RW-1&lt;/Auftragsnummer&gt;", listener.Received);
                Assert.Contains(">zentral</", listener.Received);
            }
        }

        [Fact]
        public void SalvageExchangeCancellationGivesTransferErrorOnServerError()
        {
            using (var listener = new SoapListener(500, "<s:Fault><faultcode>s:Server</faultcode><faultstring>Datenbank nicht erreichbar</faultstring></s:Fault>"))
            {
                var service = new SalvageExchangeService(listener.Url);
                // Only the request XMLs and the username are set for the cancellation.
                var request = new SalvageExchangeCancellationRequest { RequestXmls = BidRequest().RequestXmls, Username = "zentral" };
                SalvageExchangeResponse response = service.RunCancellation(request);

                // A server fault maps to TransferError, with the faultstring kept in ErrorText.
                Assert.Equal(SalvageExchangeResponseCode.TransferError, response.ResponseCode);
                Assert.Contains("Datenbank nicht erreichbar", service.ErrorText);
            }
        }

        [Fact]
        public void SaxifTaskRoundTripKeepsTheEnumValuesTheImportReads()
        {
            // Builds a task with one value of each enum under test, then writes it and reads it
            // back.
            var task = new Task { ItemId = "T-1", HasAttachment = BooleanTypes.True };
            Vehicle vehicle = task.BasicClaimData.Vehicle = new Vehicle();
            vehicle.VehicleIdentification.VehicleIdentificationMode = VehicleIdentificationModeTypes.Phantom;
            vehicle.VehicleEngineering.MileageSource = MileageSourceTypes.Read;
            vehicle.VehicleEngineering.VehicleKind = VehicleKindTypes.Car;
            vehicle.VehicleEngineering.TransmissionType = TransmissionTypeTypes.Automatic;
            vehicle.VehicleAdmin.Reimported = TristateTypes.No;
            vehicle.VehicleModelOptions.Equipments.Add(new ModelOptionDetail { Mo = "001", MoKind = IstModelOptionKindTypes.Standard, Selected = TristateTypes.Yes });
            var axle = new VehicleTireAxlePosition { PositionNoFromFront = 2, PositionName = PositionNameRoleTypes.SecondFront };
            axle.VehicleTires.Add(new VehicleTire { TirePositionOnAxle = TirePositionOnAxleRoleTypes.LeftInner, TireCategory = TireCategoryRoleTypes.Winter });
            vehicle.VehicleIdentification.TiresSerial = new List<VehicleTireAxlePosition> { axle };

            string xml = XmlTransformation.TransformationToXmlText(task, true);
            // SecondFront goes out as 2ndFront and BooleanTypes.True as true, names that differ
            // from the C# members.
            Assert.Contains("<PositionName>2ndFront</PositionName>", xml);
            Assert.Contains("<HasAttachment>true</HasAttachment>", xml);
            // A field that was never set is left out of the XML rather than written empty.
            Assert.DoesNotContain("<VehicleSafeForTraffic>", xml);

            Task back = XmlTransformation.TransformationToObject<Task>(xml);
            Vehicle v = back.BasicClaimData.Vehicle;
            Assert.Equal("T-1", back.ItemId);
            Assert.Equal(BooleanTypes.True, back.HasAttachment);
            Assert.Equal(VehicleIdentificationModeTypes.Phantom, v.VehicleIdentification.VehicleIdentificationMode);
            Assert.Equal(MileageSourceTypes.Read, v.VehicleEngineering.MileageSource);
            Assert.Equal(VehicleKindTypes.Car, v.VehicleEngineering.VehicleKind);
            Assert.Equal(TransmissionTypeTypes.Automatic, v.VehicleEngineering.TransmissionType);
            Assert.Equal(TristateTypes.No, v.VehicleAdmin.Reimported);
            // Assert.Single fails unless exactly one entry came back, and it returns that entry.
            ModelOptionDetail option = Assert.Single(v.VehicleModelOptions.Equipments);
            Assert.Equal(IstModelOptionKindTypes.Standard, option.MoKind);
            Assert.Equal(TristateTypes.Yes, option.Selected);
            VehicleTireAxlePosition backAxle = Assert.Single(v.VehicleIdentification.TiresSerial);
            Assert.Equal(PositionNameRoleTypes.SecondFront, backAxle.PositionName);
            // The nested tire list comes back with its one entry as well.
            Assert.Equal(TirePositionOnAxleRoleTypes.LeftInner, Assert.Single(backAxle.VehicleTires).TirePositionOnAxle);
        }
    }
}
