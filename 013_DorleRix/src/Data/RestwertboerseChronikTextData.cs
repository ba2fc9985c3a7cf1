/*
 * Holds one Zeile of Ltext for a Gu_Id, Rw_Id and exchange ids. The constructor marks all three
 * int keys with int.MinValue, and Validate requires each to be set. XmlIgnore keeps GuNummer and
 * GuDatum out of XML serialization.
 */
using System;
using System.Xml.Serialization;

namespace DorleRix.Data
{
    public class RestwertboerseChronikTextData
    {
        /// <summary>
        /// Setting the keys to int.MinValue lets Validate spot any key never assigned, while 0
        /// stays a valid value.
        /// </summary>
        public RestwertboerseChronikTextData()
        {
            this.Gu_Id = int.MinValue;
            this.Rw_Id = int.MinValue;
            this.Zeile = int.MinValue;
        }

        public int Gu_Id { get; set; }

        public int Rw_Id { get; set; }

        public string BoerseId { get; set; }

        public string LocalId { get; set; }

        public int Zeile { get; set; }

        public string Ltext { get; set; }

        [XmlIgnore]
        public string GuNummer { get; set; }

        [XmlIgnore]
        public DateTime GuDatum { get; set; }

        /// <summary>
        /// The checks run in the order Gu_Id, Rw_Id, Zeile, and only the first failure is reported.
        /// With only Zeile unset, the result is "Zeile nicht initialisiert.".
        /// </summary>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Gu_Id.Equals(int.MinValue))
            {
                errorText = "GU_ID nicht initialisiert.";
                return false;
            }
            if (Rw_Id.Equals(int.MinValue))
            {
                errorText = $"{nameof(Rw_Id)} nicht initialisiert.";
                return false;
            }
            if (Zeile.Equals(int.MinValue))
            {
                errorText = $"{nameof(Zeile)} nicht initialisiert.";
                return false;
            }
            return true;
        }
    }
}
