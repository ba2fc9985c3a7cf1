/*
 * Cost block of a vehicle request, written as XML with Currency and SalvageForecast as attributes
 * that default to EUR and false.
 */
namespace MelveZo.Objects.Request
{
    using System.Xml.Serialization;

    public class Costs
    {
        public Costs()
        {
            Currency = "EUR";
            SalvageForecast = false;
        }

        public int? Painting { get; set; }
        public int? Wage { get; set; }
        public int? SpareParts { get; set; }
        public int? Additional { get; set; }
        public int? Repair { get; set; }

        [XmlAttribute("Currency")]
        public string Currency { get; set; }


        [XmlAttribute("SalvageForecast")]
        public bool SalvageForecast { get; set; }

        /// <summary>
        /// XmlSerializer calls each ShouldSerialize method named after an amount, so a null amount
        /// leaves its element out entirely while a value of 0 is still written. SalvageForecast is
        /// a plain bool and is always written.
        /// </summary>
        public bool ShouldSerializePainting()
        {
            return this.Painting.HasValue;
        }
        public bool ShouldSerializeWage()
        {
            return this.Wage.HasValue;
        }
        public bool ShouldSerializeSpareParts()
        {
            return this.SpareParts.HasValue;
        }
        public bool ShouldSerializeAdditional()
        {
            return this.Additional.HasValue;
        }
        public bool ShouldSerializeRepair()
        {
            return this.Repair.HasValue;
        }

    }
}
