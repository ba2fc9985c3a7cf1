// Stand-in for the DAT RentalPricesService (/dat/RentalPricesService): rental car class and loss of use of a
// DAT E-code (with market index) and first registration, from data/dat-vehicles.xml.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class DatRentalPricesService : DatService
    {
        protected override string Name => "RentalPricesService";

        protected override object[] Operate(string operation, XElement request, string customer)
        {
            XElement data = VehicleDataByECode(request);
            switch (operation)
            {
                case "getRentalCarClassbyDATECode":
                    return new object[] { new XElement("return", (string)data.Attribute("rentalCarClass")) };
                case "getLossOfUseDatabyDATECode":
                    // One class lower for each 5 full years of age past the fifth.
                    DateTime firstRegistration = DateTime.Parse(request.Text("firstRegistration"), CultureInfo.InvariantCulture);
                    int age = (int)((DateTime.Today - firstRegistration).TotalDays / 365.25);
                    var classes = data.Parent.Elements("LossOfUse").ToList();
                    int index = classes.FindIndex(c => (string)c.Attribute("class") == (string)data.Attribute("lossOfUseClass"));
                    XElement lossOfUse = classes[Math.Max(0, index - Math.Max(0, age / 5 - 1))];
                    return new object[] { new XElement("RentalVehicleResponse",
                        new XElement("lossOfUseClass", (string)lossOfUse.Attribute("class")),
                        new XElement("lossOfUsePerDay", (string)lossOfUse.Attribute("perDay"))) };
                default:
                    throw Unknown(operation);
            }
        }
    }
}
