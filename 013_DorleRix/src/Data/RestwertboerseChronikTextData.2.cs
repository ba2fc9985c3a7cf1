/*
 * Holds one text line of a chronicle entry, keyed by Gu_Id, Rw_Id and Zeile, which the constructor
 * sets to int.MinValue as a "not set" marker for Validate.
 */
namespace DorleRix.Data
{
    using System;
    using System.Xml.Serialization;

    public class RestwertboerseChronikTextData
    {
        public int Gu_Id { get; set; }
        public int Rw_Id { get; set; }
        public string BoerseId { get; set; }
        public string LocalId { get; set; }
        public int Zeile { get; set; }
        public string Ltext { get; set; }

        /// <summary>
        /// XmlIgnore keeps GuNummer and GuDatum out of XmlSerializer output and input.
        /// </summary>
        [XmlIgnore]
        public string GuNummer { get; set; }
        [XmlIgnore]
        public DateTime GuDatum { get; set; }

        public RestwertboerseChronikTextData()
        {
            Gu_Id = int.MinValue;
            Rw_Id = int.MinValue;
            Zeile = int.MinValue;
        }

        /// <summary>
        /// Returns false with one message for the first of Gu_Id, Rw_Id or Zeile still at
        /// int.MinValue; e.g. Rw_Id = 7 with the others unset gives "GU_ID nicht initialisiert.".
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
                errorText = "Rw_Id nicht initialisiert.";
                return false;
            }

            if (Zeile.Equals(int.MinValue))
            {
                errorText = "Zeile nicht initialisiert.";
                return false;
            }

            return true;
        }
    }
}
