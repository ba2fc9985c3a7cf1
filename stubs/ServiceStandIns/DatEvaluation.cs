// Stand-in for the DAT Evaluation service (/dat/Evaluation): the quick valuation (getVehicleEvaluation) of a
// DAT E-code for mileage and first registration, from data/dat-vehicles.xml.
using System;
using System.Globalization;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class DatEvaluation : DatService
    {
        protected override string Name => "Evaluation";

        protected override object[] Operate(string operation, XElement request, string customer)
        {
            if (operation != "getVehicleEvaluation")
                throw Unknown(operation);
            XElement data = VehicleDataByECode(request);
            DateTime firstRegistration = DateTime.Parse(request.Text("registrationDate"), CultureInfo.InvariantCulture);
            return new object[] { VxsAnswer(Field("Dossier", Vehicle(data, "IDENTIFICATIONSOURCE_DATECODE"), Valuation(data, Number(request, "mileage"), firstRegistration))) };
        }
    }
}
