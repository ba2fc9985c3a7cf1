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
    }
}
