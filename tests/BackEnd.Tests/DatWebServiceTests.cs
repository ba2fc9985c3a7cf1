/*
 * Converts service types to and from XML with XmlTransformation and checks the fields a caller
 * reads. The first test parses a reply with two dossiers, covering attributes, a nil marker, a
 * decimal, a string value and nodes kept raw. The second serializes a VIN request and checks how a
 * flags enum and a nullable enum array are written.
 */
using System.Xml.Linq;
using CombiPlusCore.XmlManipulation;
using RensaFen.DatWebService;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>DAT service types of 020 as 005 reads and sends them (XmlTransformation over XmlSerializer).</summary>
    public class DatWebServiceTests
    {
        [Fact]
        public void DossierResponseIsRead()
        {
            // A getDossierN reply as 005's DossiersFactory hands it on: cut out of the envelope, its root stripped of prefix and xmlns.
            const string xml =
                "<getDossierNResponse><VXS>" +
                "<Dossier xmlns=\"http://www.dat.de/vxs\"><Name origin=\"user\">GU-2026-0815</Name><DossierId>4711</DossierId>" +
                "<Vehicle><VehicleIdentNumber>WVWZZZ1KZAW000001</VehicleIdentNumber><DatECode nil=\"true\" /></Vehicle>" +
                "<Valuation><BasePrice>12345.67</BasePrice></Valuation>" +
                "<RepairCalculation><ProcedureRelatedParameters><ProcedureRelatedParameter factor=\"LabourCostFactor\" " +
                "attribute=\"mechanicWage1\" type=\"Price\" mode=\"PER_HOUR\">98.50</ProcedureRelatedParameter>" +
                "</ProcedureRelatedParameters></RepairCalculation>" +
                "<Comments><Comment><Text>Vorschaden links</Text></Comment></Comments></Dossier>" +
                "<Dossier xmlns=\"http://www.dat.de/vxs\"><DossierId>4712</DossierId></Dossier></VXS></getDossierNResponse>";

            // The Dossier elements carry a default namespace while the root and VXS have none; the
            // asserts below hold only if the types map both levels that way.
            var response = XmlTransformation.TransformationToObject<getDossierNResponse>(xml);

            Assert.Equal(2, response.VXS.Dossier.Length);
            Dossier dossier = response.VXS.Dossier[0];
            Assert.Equal("4711", dossier.DossierId.Value);
            Assert.Equal("GU-2026-0815", dossier.Name.Value);
            Assert.Equal("user", dossier.Name.origin);
            Assert.Equal("WVWZZZ1KZAW000001", dossier.Vehicle.VehicleIdentNumber.Value);
            // The nil attribute on the empty DatECode element is read into its nil member.
            Assert.True(dossier.Vehicle.DatECode.nil);
            Assert.Equal(12345.67m, dossier.Valuation.BasePrice.Value);
            ProcedureRelatedParameter parameter = dossier.RepairCalculation.ProcedureRelatedParameters[0];
            Assert.Equal("mechanicWage1", parameter.attribute);
            // The parameter value stays a string, so 98.50 keeps its trailing zero, unlike
            // BasePrice above, which is read as the decimal 12345.67.
            Assert.Equal("98.50", parameter.Value);
            // Parts of the tree that 005 does not read are kept as they came.
            Assert.Equal("Vorschaden links", dossier.Comments[0].Any[0].InnerText);
            // The second dossier holds only an id and is still read as its own entry.
            Assert.Equal("4712", response.VXS.Dossier[1].DossierId.Value);
        }

        [Fact]
        public void VinRequestCarriesLocaleAndRestrictions()
        {
            // As 005 asks for a vehicle by VIN; the tech info jobs pass restrictions combined.
            var request = new vinSelectionRequest
            {
                locale = new locale { country = "de", datCountryIndicator = "de", language = "de" },
                vin = "WVWZZZ1KZAW000001",
                restriction = releaseRestriction.DAT | releaseRestriction.SilverDAT,
                coverage = new vehicleCoverage?[] { vehicleCoverage.BASE_VEHICLE }
            };

            // The XML is parsed back so elements can be looked up by name; the lookups use no
            // namespace, so the request is expected to be written unqualified.
            XElement xml = XElement.Parse(XmlTransformation.TransformationToXmlText(request, true));

            Assert.Equal("de", (string)xml.Element("locale").Attribute("language"));
            Assert.Equal("WVWZZZ1KZAW000001", (string)xml.Element("vin"));
            // Two combined flags come out as their names joined by a space, the way XmlSerializer
            // writes a flags enum.
            Assert.Equal("DAT SilverDAT", (string)xml.Element("restriction"));
            // The one-entry coverage array becomes a single coverage element with no wrapper
            // around it.
            Assert.Equal("BASE_VEHICLE", (string)xml.Element("coverage"));
        }
    }
}
