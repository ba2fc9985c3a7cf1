/*
 * Vehicle description returned with a check result, all as text; only power also has a decimal
 * view.
 */
namespace MelveZo.Objects.Response
{
    public class VehicleDetails
    {
        public string manufacturer { get; set; }
        public string model { get; set; }
        public string engine { get; set; }
        public string powerKW { get; set; }

        /// <summary>
        /// Reparses powerKW through CartvHelper.GetDecimalValue on each read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal? PowerKW
        {
            get { return CartvHelper.GetDecimalValue(powerKW); }
        }

        public string pollutantClass { get; set; }
        public string gearbox { get; set; }
        public string gearing { get; set; }
    }
}
