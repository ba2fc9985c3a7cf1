// Stand-in for the DAT VehicleIdentificationService (/dat/VehicleIdentificationService): the vehicle of a
// VIN (getVehicleIdentificationByVin) or of a DAT E-code (getVehicleTranslation) from data/dat-vehicles.xml.
using System.Xml.Linq;

namespace ServiceStandIns
{
    /// <summary>
    /// Answers a vehicle found by VIN or E-code in a Dossier with fixed Country DE and Language
    /// de_DE.
    /// </summary>
    public class DatVehicleIdentificationService : DatService
    {
        protected override string Name => "VehicleIdentificationService";

        protected override object[] Operate(string operation, XElement request, string customer)
        {
            XElement vehicle;
            switch (operation)
            {
                case "getVehicleIdentificationByVin":
                    string vin = request.Text("vin");
                    vehicle = Vehicle(VehicleData(vin: vin) ?? throw new DatFault("error.vinserver.notfound.vin: " + vin), "IDENTIFICATIONSOURCE_VIN");
                    break;
                case "getVehicleTranslation":
                    vehicle = Vehicle(VehicleDataByECode(request), "IDENTIFICATIONSOURCE_DATECODE");
                    break;
                default:
                    throw Unknown(operation);
            }
            return new object[] { VxsAnswer(Field("Dossier", Field("Country", "DE"), Field("Language", "de_DE"), vehicle)) };
        }
    }
}
