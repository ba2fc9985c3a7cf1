// Stand-in for the DAT VehicleSelectionService (/dat/VehicleSelectionService): the vehicle data
// (getVehicleData) and construction period (getConstructionPeriodsN) of a DAT E-code, from data/dat-vehicles.xml.
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class DatVehicleSelectionService : DatService
    {
        protected override string Name => "VehicleSelectionService";

        protected override object[] Operate(string operation, XElement request, string customer)
        {
            XElement data = VehicleDataByECode(request);
            switch (operation)
            {
                case "getVehicleData":
                    return new object[] { VxsAnswer(Vehicle(data, "IDENTIFICATIONSOURCE_DATECODE")) };
                case "getConstructionPeriodsN":
                    return new object[] { new XElement("constructionPeriodN",
                        new XElement("constructionTimeMin", (string)data.Attribute("constructionTimeMin")),
                        new XElement("constructionTimeMax", (string)data.Attribute("constructionTimeMax"))) };
                default:
                    throw Unknown(operation);
            }
        }
    }
}
