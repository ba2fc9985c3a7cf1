/*
 * Vehicle part of a request: identification, technical data, mileage and optional nested Location
 * and Costs blocks, nearly all held as free text and passed on without checks. Only the first
 * registration date is parsed, using the same text-backed pattern as Corridor's capture time.
 */
namespace MelveZo.Objects.Request
{
    using System;
    using System.Xml.Serialization;

    public class Vehicle
    {
        public string NumberPlate { get; set; }

        public string VehicleType { get; set; }

        public string Manufacturer { get; set; }

        public string Model { get; set; }

        public string Type { get; set; }

        public string EngineType { get; set; }

        public string GearCategory { get; set; }

        public string Platform { get; set; }
        public string NumberOfDoors { get; set; }


        /// <summary>
        /// Raw text of the FirstRegistrationDate element. XmlSerializer reads and writes only this
        /// member, so a malformed date survives deserialization.
        /// </summary>
        private string firstRegistrationDateField;
        [System.Xml.Serialization.XmlElement("FirstRegistrationDate")]
        public string FirstRegistrationDateXml
        {
            get => firstRegistrationDateField;
            set => firstRegistrationDateField = value;
        }

        /// <summary>
        /// Returns null for empty or unparsable text. Setting a date formats it with "G" in the
        /// current culture, so reading it back under another culture can yield a different date or
        /// null.
        /// </summary>
        [XmlIgnore]
        public DateTime? FirstRegistrationDate
        {
            get
            {
                if (!string.IsNullOrEmpty(firstRegistrationDateField) &&
                    DateTime.TryParse(firstRegistrationDateField, out DateTime result))
                {
                    return result;
                }

                return null;
            }
            set
            {
                firstRegistrationDateField = value.HasValue ? value.Value.ToString("G") : string.Empty;
            }
        }

        public string KBACode { get; set; }

        public string EuropaCode { get; set; }

        public string Vin { get; set; }

        public string Equipment { get; set; }

        public string Mileage { get; set; }

        public string Volume { get; set; }

        public string Power { get; set; }

        public string DATszf { get; set; }

        public string DATvxs { get; set; }

        public Location Location { get; set; }

        public Costs Costs { get; set; }
    }
}
