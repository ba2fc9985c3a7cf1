/*
 * Groups a vehicle's identification, admin, engineering, model option, damage and reduced market
 * value data. The VIC parts and the extra damage list are written under their own XML names.
 */
namespace ValtaRen.SaxifData
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class Vehicle
    {
        public long? VehicleId { get; set; }
        public VehicleIdentification VehicleIdentification { get; set; }
        public VehicleAdmin VehicleAdmin { get; set; }
        [XmlElement("VehicleModelOptions")]
        public VehicleModelOptions VehicleModelOptions { get; set; }
        public VehicleEngineering VehicleEngineering { get; set; }
        public VehicleDamage PreviousDamage { get; set; }
        public ReducedMarketValue ReducedMarketValue { get; set; }
        [XmlElement("VICVehicleIdentification")]
        public VicVehicleIdentification VicVehicleIdentification { get; set; }
        [XmlElement("VICVehicleEngineering")]
        public VicVehicleEngineering VicVehicleEngineering { get; set; }
        [XmlArray("AdditionalVehicleDamageList"), XmlArrayItem("VehicleDamage")]
        public List<VehicleDamage> ListVehicleDamage { get; set; }

        /// <summary>
        /// PreviousDamage, the two VIC objects and ListVehicleDamage are not created here, so they
        /// stay null and write no element until assigned. The five objects created here are written
        /// for every new instance.
        /// </summary>
        public Vehicle()
        {
            VehicleIdentification = new SaxifData.VehicleIdentification();
            VehicleAdmin = new SaxifData.VehicleAdmin();
            VehicleEngineering = new SaxifData.VehicleEngineering();
            VehicleModelOptions = new VehicleModelOptions();
            ReducedMarketValue = new SaxifData.ReducedMarketValue();
        }

        public bool ShouldSerializeVehicleId()
        {
            return VehicleId.HasValue;
        }
    }
}
