/*
 * Checks the XML shape of service request and response types without a server, database or file.
 * Objects are written with XmlTransformation.TransformationToXmlText and read back with XElement
 * by element name, and sample response texts are read into objects with TransformationToObject.
 * Each test builds its own objects, so the tests share no state. Lookups use the exact names and
 * namespaces the serializer writes, so a renamed or differently namespaced element makes a chained
 * Element call return null and the test fail.
 */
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
            // idSpecified and WE_NumberSpecified are set so those two values are written.
            var request = new RensaFen.Schwacke.Calculation.addRepairCalculationRequest
            {
                token = "tok",
                login_id = 7,
                hourly_rate = new RensaFen.Schwacke.Calculation.HourlyRate { id = 3, idSpecified = true, desc = "Meyer_42", bodywork = 98.5f, time_unit = 60 },
                vehicle = new RensaFen.Schwacke.Calculation.VehicleIn { WE_Number = 4711, WE_NumberSpecified = true, Mileage = 1000 }
            };
            // The object becomes text and is parsed again, so the assertions see exactly the
            // element names and text a service would receive.
            XElement xml = XElement.Parse(XmlTransformation.TransformationToXmlText(request, true));
            Assert.Equal("addRepairCalculationRequest", xml.Name.LocalName);
            // Plain names find the elements, so these types are written without a namespace.
            Assert.Equal("tok", (string)xml.Element("token"));
            Assert.Equal("98.5", (string)xml.Element("hourly_rate").Element("bodywork"));
            Assert.Equal("4711", (string)xml.Element("vehicle").Element("WE_Number"));
            // Mileage is left out while MileageSpecified is false
            Assert.Null(xml.Element("vehicle").Element("Mileage"));

            // Sample response covering nested kernel data, an enum, integer ids and a status flag.
            var response = XmlTransformation.TransformationToObject<RensaFen.Schwacke.Calculation.getRepairCalculationResponse>(
                "<getRepairCalculationResponse><vehicle><WE_Number>4711</WE_Number><Kernel_Data><RetailPrice>8900.5</RetailPrice></Kernel_Data>" +
                "<LossOfUseClass>D</LossOfUseClass></vehicle><calculation_id>33</calculation_id><status><success>true</success></status></getRepairCalculationResponse>");
            Assert.Equal(4711, response.vehicle.WE_Number);
            // 8900.5 is exactly representable as a float, so exact equality holds.
            Assert.Equal(8900.5f, response.vehicle.Kernel_Data.RetailPrice);
            // ToString("G") gives the enum member's name, here D.
            Assert.Equal("D", response.vehicle.LossOfUseClass.ToString("G"));
            Assert.Equal(33, response.calculation_id);
            Assert.True(response.status.success);
        }

        [Fact]
        public void CrashCar24ImportRequestAndExportAnswer()
        {
            // Every element of these types lies in this namespace, so each lookup below combines
            // ns with the name; a plain name would find nothing.
            XNamespace ns = "https://www.crashcar24.de/schnittstelle";
            // The enum values Kombi, Ja and Original_Kalkulation are written by member name, and
            // the attachment content is a string that passes through unchanged.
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
            // The attachment array becomes an Anhänge element holding one Datei element per file.
            XElement datei = xml.Element(ns + "Anhänge").Element(ns + "Datei");
            Assert.Equal("Original_Kalkulation", (string)datei.Element(ns + "Typ"));
            Assert.Equal("AQID", (string)datei.Element(ns + "Inhalt"));

            // Answer with one bid and a regional overview file; it is written and then read back.
            var sent = new RensaFen.CrashCar24Soap.CrashCar24_Export_Antwort
            {
                Erfolg = true,
                Gebote = new[] { new RensaFen.CrashCar24Soap.Gebot { Betrag = 1250.50m, Nachname = "Huber" } },
                Gebotsübersicht_regional = new RensaFen.CrashCar24Soap.Datei { Dateiname = "r.pdf" }
            };
            string answerXml = XmlTransformation.TransformationToXmlText(sent, true);
            // A decimal keeps its scale in XML text, so 1250.50m is written as 1250.50 with the
            // trailing zero.
            Assert.Equal("1250.50", (string)XElement.Parse(answerXml).Element(ns + "Gebote").Element(ns + "Gebot").Element(ns + "Betrag"));
            // Reading the written text back restores the flag, the bid's amount and name, and the
            // file name.
            var answer = XmlTransformation.TransformationToObject<RensaFen.CrashCar24Soap.CrashCar24_Export_Antwort>(answerXml);
            Assert.True(answer.Erfolg);
            Assert.Equal(1250.50m, answer.Gebote[0].Betrag);
            Assert.Equal("Huber", answer.Gebote[0].Nachname);
            Assert.Equal("r.pdf", answer.Gebotsübersicht_regional.Dateiname);
        }

        [Fact]
        public void AltedexDocumentRoundTrip()
        {
            // Covers enums with Specified flags, a decimal, nested result data and a claim-net
            // part beside the case.
            var doc = new RensaFen.Altedex.docType
            {
                @case = new RensaFen.Altedex.caseType
                {
                    vehicle = new RensaFen.Altedex.vehicleType { vin = "WDB1234", mileage_read = 5000, mileage_read_unit_code = RensaFen.Altedex.mileageUnitType.Item1, mileage_read_unit_codeSpecified = true },
                    admin_data = new RensaFen.Altedex.adminDataType { claim_number = "S-77" },
                    result = new RensaFen.Altedex.resultType
                    {
                        valuation = new RensaFen.Altedex.caseResultValuationData { replacement_value_tax_type = RensaFen.Altedex.taxationType.fullValue, replacement_value_tax_typeSpecified = true },
                        vehicle = new RensaFen.Altedex.caseResultVehicleData { downtime_group = "D", costs_downtime = 59m, costs_downtimeSpecified = true }
                    }
                },
                claimnetDistribution = new RensaFen.Altedex.claimNet { order_id = "GU-1" }
            };
            string text = XmlTransformation.TransformationToXmlText(doc, true);
            XElement @case = XElement.Parse(text).Element("case");
            // The enum member Item1 is written as 1.
            Assert.Equal("1", (string)@case.Element("vehicle").Element("mileage_read_unit_code"));
            Assert.Equal("S-77", (string)@case.Element("admin_data").Element("claim_number"));

            // Read back from the same text, the values at every nesting level come back unchanged.
            var back = XmlTransformation.TransformationToObject<RensaFen.Altedex.docType>(text);
            Assert.Equal("WDB1234", back.@case.vehicle.vin);
            Assert.Equal(RensaFen.Altedex.taxationType.fullValue, back.@case.result.valuation.replacement_value_tax_type);
            Assert.Equal(59m, back.@case.result.vehicle.costs_downtime);
            Assert.Equal("GU-1", back.claimnetDistribution.order_id);
        }

        [Fact]
        public void CpXmlExportKeepsItsReportDataWhenMadeIntoImportData()
        {
            // Export data with five report fields set, among them a print date.
            var export = new LorbeTor.CpXml.XML_EXPORT_DATA
            {
                GUGUTACHTEN = new LorbeTor.CpXml.GUGUTACHTEN { GNR = "G-1", FILIALE = "Nord", VUNR = "4711", GUTACHTEN_PDF = "g.pdf", DRUCKDATUM = new System.DateTime(2024, 5, 2) }
            };
            // ToXmlImportData keeps GNR but leaves FILIALE empty and DRUCKDATUM null; the XML of
            // the export written afterwards still holds all fields, so the export object keeps
            // them.
            var import = export.ToXmlImportData();
            Assert.Equal("G-1", import.GUGUTACHTEN.GNR);
            Assert.Equal(string.Empty, import.GUGUTACHTEN.FILIALE);
            Assert.Null(import.GUGUTACHTEN.DRUCKDATUM);
            XElement xml = XElement.Parse(XmlTransformation.TransformationToXmlText(export, true));
            Assert.Equal("Nord", (string)xml.Element("GUGUTACHTEN").Element("FILIALE"));
            Assert.Equal("4711", (string)xml.Element("GUGUTACHTEN").Element("VUNR"));
            Assert.Equal("g.pdf", (string)xml.Element("GUGUTACHTEN").Element("GUTACHTEN_PDF"));
            // The print date is written as a date only, without a time part.
            Assert.Equal("2024-05-02", (string)xml.Element("GUGUTACHTEN").Element("DRUCKDATUM"));
        }

        [Fact]
        public void GtmotiveCreateRequestAndEstimateAnswer()
        {
            // Each authentication value sits in its own value element.
            var auth = new RensaFenGtmotive.Objects.Request.requestAutenticationData
            {
                userId = new RensaFenGtmotive.Objects.Request.requestAutenticationDataUserId { value = "u1" },
                gsId = new RensaFenGtmotive.Objects.Request.requestAutenticationDataGsId { value = "gs" }
            };
            var vehicleInfo = new RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoVehicleInfo
            {
                vin = new RensaFenGtmotive.Objects.Request.requestRequestInfoEstimateEstimateInfoVehicleInfoVin { value = "VF1ABC" }
            };
            // The factory builds a create request around estimate id E-1 and the vehicle info; the
            // null arguments are not checked.
            var request = new RensaFenGtmotive.GtmotiveWebRequestsFactory(auth).CreateRequest(
                RensaFenGtmotive.GtmotiveWebConstants.OperationCreate, "E-1", vehicleInfo, null, null, true);
            XElement xml = XElement.Parse(XmlTransformation.TransformationToXmlText(request, true));
            Assert.Equal("request", xml.Name.LocalName);
            Assert.Equal("u1", (string)xml.Element("autenticationData").Element("userId").Element("value"));
            XElement estimate = xml.Element("requestInfo").Element("estimate");
            Assert.Equal("create", (string)estimate.Element("operation").Element("value"));
            Assert.Equal("E-1", (string)estimate.Element("estimateInfo").Element("estimateId").Element("value"));
            Assert.Equal("VF1ABC", (string)estimate.Element("estimateInfo").Element("vehicleInfo").Element("vin").Element("value"));
            // The behaviour element carries useIdCar as true.
            Assert.Equal("true", (string)estimate.Element("behaviour").Element("useIdCar").Element("value"));

            // Sample estimate with a doubly nested make value and an equipment item whose value is
            // read as XML nodes.
            var answer = XmlTransformation.TransformationToObject<RensaFenGtmotive.Objects.Response.estimate>(
                "<estimate><calculated><id>1</id><value>calculado</value></calculated><vehicleInfo><make><value><value>SEAT</value></value></make>" +
                "<equipmentList><item><family>MOT</family><description><value>1598 CC 85 KW</value></description><value>M1</value></item></equipmentList></vehicleInfo>" +
                "<result><labourTime><total>120.50</total></labourTime><parts><total>300</total></parts><taxBase>420.50</taxBase></result></estimate>");
            Assert.Equal("1", answer.calculated.id);
            Assert.Equal("SEAT", answer.vehicleInfo.make.value.value);
            // An item's value is an array of nodes read through InnerText, so the text M1 is
            // compared.
            Assert.Equal("M1", answer.vehicleInfo.equipmentList.item[0].value[0].InnerText);
            // Totals such as 120.50 are read as decimals.
            Assert.Equal(120.50m, answer.result.labourTime.total);
            Assert.Equal(420.50m, answer.result.taxBase);
        }
    }
}
