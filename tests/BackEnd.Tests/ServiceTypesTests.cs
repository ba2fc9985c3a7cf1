using System.Xml.Linq;
using CombiPlusCore.XmlManipulation;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>Service types of 020 and 015 through XmlSerializer / XmlTransformation, as the jobs send and read them.</summary>
    public class ServiceTypesTests
    {
        [Fact]
        public void SchwackeRepairCalculationRequestAndLoginResponse()
        {
            var request = new RensaFen.Schwacke.Calculation.addRepairCalculationRequest
            {
                token = "tok",
                login_id = 7,
                hourly_rate = new RensaFen.Schwacke.Calculation.HourlyRate { id = 3, idSpecified = true, desc = "Meyer_42", bodywork = 98.5f, time_unit = 60 },
                vehicle = new RensaFen.Schwacke.Calculation.VehicleIn { WE_Number = 4711, WE_NumberSpecified = true, Mileage = 1000 }
            };
            XElement xml = XElement.Parse(XmlTransformation.TransformationToXmlText(request, true));
            Assert.Equal("addRepairCalculationRequest", xml.Name.LocalName);
            Assert.Equal("tok", (string)xml.Element("token"));
            Assert.Equal("98.5", (string)xml.Element("hourly_rate").Element("bodywork"));
            Assert.Equal("4711", (string)xml.Element("vehicle").Element("WE_Number"));
            // Mileage is left out while MileageSpecified is false
            Assert.Null(xml.Element("vehicle").Element("Mileage"));

            var response = XmlTransformation.TransformationToObject<RensaFen.Schwacke.Calculation.LoginResponse>(
                "<LoginResponse><token>abc</token><login_id>12</login_id><status><success>true</success><code>0</code></status></LoginResponse>");
            Assert.Equal("abc", response.token);
            Assert.Equal(12, response.login_id);
            Assert.True(response.status.success);
        }

        [Fact]
        public void CrashCar24ImportRequestAndExportAnswer()
        {
            XNamespace ns = "https://www.crashcar24.de/schnittstelle";
            var request = new RensaFen.CrashCar24Soap.CrashCar24_Import
            {
                Anzeige = new RensaFen.CrashCar24Soap.AnzeigeModel { Fahrzeugtyp = RensaFen.CrashCar24Soap.Fahrzeugtyp.Kombi, Mehrwersteuer = RensaFen.CrashCar24Soap.Mehrwertsteuer.Ja },
                Login = new RensaFen.CrashCar24Soap.Login { Email = "a@b.de", Passwort = "pw" },
                Anhänge = new[] { new RensaFen.CrashCar24Soap.Datei { Dateiname = "Kalkulation.pdf", Typ = RensaFen.CrashCar24Soap.FileType.Original_Kalkulation, Größe = 3, Inhalt = "AQID" } }
            };
            XElement xml = XElement.Parse(XmlTransformation.TransformationToXmlText(request, true));
            Assert.Equal("CrashCar24_Import", xml.Name.LocalName);
            Assert.Equal("Kombi", (string)xml.Element(ns + "Anzeige").Element(ns + "Fahrzeugtyp"));
            Assert.Equal("Ja", (string)xml.Element(ns + "Anzeige").Element(ns + "Mehrwersteuer"));
            Assert.Equal("a@b.de", (string)xml.Element(ns + "Login").Element(ns + "Email"));
            XElement datei = xml.Element(ns + "Anhänge").Element(ns + "Datei");
            Assert.Equal("Original_Kalkulation", (string)datei.Element(ns + "Typ"));
            Assert.Equal("AQID", (string)datei.Element(ns + "Inhalt"));

            var sent = new RensaFen.CrashCar24Soap.CrashCar24_Export_Antwort
            {
                Erfolg = true,
                Gebote = new[] { new RensaFen.CrashCar24Soap.Gebot { Betrag = 1250.50m, Nachname = "Huber" } },
                Gebotsübersicht_regional = new RensaFen.CrashCar24Soap.Datei { Dateiname = "r.pdf" }
            };
            string answerXml = XmlTransformation.TransformationToXmlText(sent, true);
            Assert.Equal("1250.50", (string)XElement.Parse(answerXml).Element(ns + "Gebote").Element(ns + "Gebot").Element(ns + "Betrag"));
            var answer = XmlTransformation.TransformationToObject<RensaFen.CrashCar24Soap.CrashCar24_Export_Antwort>(answerXml);
            Assert.True(answer.Erfolg);
            Assert.Equal(1250.50m, answer.Gebote[0].Betrag);
            Assert.Equal("Huber", answer.Gebote[0].Nachname);
            Assert.Equal("r.pdf", answer.Gebotsübersicht_regional.Dateiname);
        }
    }
}
