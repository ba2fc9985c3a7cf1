/*
 * Tests the RensaFenBasis helpers without a database: the JSON patch entries that DTOs produce
 * through ToPatchList, SoapFactory's envelope and fault handling, and the error path of
 * JsonWebServiceBasis.UploadFile. Angebotsanfrage is a minimal XML-serializable type in the
 * urn:test namespace, used to round-trip an object through SoapFactory.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using RensaFenApiSolleren.ApiSolleren.Entities.Response;
using RensaFenBasis.Soap;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// XmlRoot puts the element in the urn:test namespace, so the serialized envelope carries that
    /// namespace.
    /// </summary>
    [XmlRoot(Namespace = "urn:test")]
    public class Angebotsanfrage
    {
        public string Auftragsnummer { get; set; }
    }

    public class RensaFenBasisTests
    {
        [Fact]
        public void AddressPatchListAddsSetFieldsAndReplacesCommunications()
        {
            Address address = new Address { Name1 = "Muster", Zip = "70173", City = "Stuttgart" };
            address.Communications.Add(new CommunicationDto { CommunicationTypeId = 2, Number = "0711" });

            // ToPatchList returns one string per entry, each ending in a comma, and empty strings
            // for values it leaves out; those are filtered here.
            List<string> ops = address.ToPatchList("address").Where(s => s != string.Empty).ToList();

            // Five entries remain. Name1, IsPrivate and Communications are among them; IsPrivate
            // was never set but is a bool, so it is emitted with the value "False".
            Assert.Equal(5, ops.Count);
            Assert.Contains("{\"op\": \"add\",\"path\": \"/address/Name1\",\"value\":\"Muster\"},", ops);
            Assert.Contains("{\"op\": \"add\",\"path\": \"/address/IsPrivate\",\"value\":\"False\"},", ops);
            // The communications go out as one replace of the whole array, with a comma after each
            // element inside it.
            Assert.Contains("{\"op\": \"replace\",\"path\": \"/address/Communications\",\"value\":[{\"CommunicationTypeId\": 2,\"Number\": \"0711\"},]},", ops);
        }

        [Fact]
        public void CaseNotePatchListLeavesNullValuesEmpty()
        {
            CaseNoteDto note = new CaseNoteDto { CaseId = 7, Note = "Anruf" };

            // Unfiltered here: the list has 8 entries and keeps empty strings for the properties
            // that are null.
            List<string> ops = note.ToPatchList("notes/0");

            // Only CaseId and Note are non-empty; the number 7 is written unquoted and the note is
            // quoted.
            Assert.Equal(8, ops.Count);
            Assert.Equal(new[] { "{\"op\": \"add\",\"path\": \"/notes/0/CaseId\",\"value\":7},", "{\"op\": \"add\",\"path\": \"/notes/0/Note\",\"value\":\"Anruf\"}," },
                         ops.Where(s => s != string.Empty));
        }

        [Fact]
        public void CaseNotePatchOfNoteWithLineBreakAndBackslashIsValidJson()
        {
            CaseNoteDto note = new CaseNoteDto { Note = "Anruf 10:30\r\nAkte C:\\Kunden" };

            string op = note.ToPatchList("notes/0").Single(s => s.Contains("/notes/0/Note"));

            // TrimEnd drops the entry's trailing comma. Parsing succeeds, and the value
            // round-trips, only if the CR LF and the backslash were escaped.
            using (var json = System.Text.Json.JsonDocument.Parse(op.TrimEnd(',')))
                Assert.Equal(note.Note, json.RootElement.GetProperty("value").GetString());
        }

        [Fact]
        public void ToFaultReadsCodeStringActorAndDetail()
        {
            string xml = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>"
                         + "<faultcode>soap:Client</faultcode><faultstring>Auftrag unbekannt</faultstring><faultactor>urn:boerse</faultactor>"
                         + "<detail><Fehlermeldung xmlns=\"urn:test\"><Code>4</Code></Fehlermeldung></detail></soap:Fault></soap:Body></soap:Envelope>";

            Fault fault = SoapFactory.ToFault(xml);

            // The soap: prefix of the faultcode text is resolved to the envelope namespace, so
            // name and namespace come apart.
            Assert.Equal("Client", fault.faultcode.Name);
            Assert.Equal("http://schemas.xmlsoap.org/soap/envelope/", fault.faultcode.Namespace);
            Assert.Equal("Auftrag unbekannt", fault.faultstring);
            Assert.Equal("urn:boerse", fault.faultactor);
            // detail.Any holds the detail's child elements; the first is Fehlermeldung.
            Assert.Equal("Fehlermeldung", fault.detail.Any[0].LocalName);
        }

        [Fact]
        public void ToFaultOfEnvelopeWithoutBodyGivesDeserializeError()
        {
            Fault fault = SoapFactory.ToFault("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Header><a>1</a></soap:Header></soap:Envelope>");

            // An envelope without a Body gives a Fault with this code instead of an exception.
            Assert.Equal("CombiPlus.Soap.DeserializeError", fault.faultcode.Name);
        }

        [Fact]
        public void SoapStringReadsBackOnlyAsItsOwnType()
        {
            string xml = SoapFactory.ToSoapString(new Angebotsanfrage { Auftragsnummer = "A-17" });

            Assert.Contains("http://schemas.xmlsoap.org/soap/envelope/", xml);
            Assert.Equal("A-17", SoapFactory.ToObject<Angebotsanfrage>(xml).Auftragsnummer);
            // Reading the envelope as an unrelated type yields an object with unset fields rather
            // than an exception.
            Assert.Null(SoapFactory.ToObject<Address>(xml).Name1);
        }

        [Fact]
        public void UploadFileToHostThatIsNotListeningGivesErrorText()
        {
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "<Auftrag/>");
            try
            {
                var service = new RensaFenBasis.JsonWebServiceBasis();
                // ClosedUrl gives an address with no listener, so the upload fails; the returned
                // string is the same text the service stores in ErrorText.
                string answer = service.UploadFile(file, StandIns.ClosedUrl("upload"), "Bearer x");

                Assert.False(string.IsNullOrEmpty(service.ErrorText));
                Assert.Equal(service.ErrorText, answer);
            }
            finally
            {
                // The temp file is removed even when an assert fails.
                System.IO.File.Delete(file);
            }
        }
    }
}
