/*
 * Holds one numbered text line Ltext for a Gu_Id and Rw_Id pair. All three keys start at
 * int.MinValue, and Validate requires each of them to be set.
 */
using System;
using CombiPlusCore;

namespace DorleRix.Data
{
    public class VermarktungChronikTexteData
    {
        public int Gu_Id { get; set; }
        public int Rw_Id { get; set; }
        public int Zeile { get; set; }
        public string Ltext { get; set; }

        /// <summary>
        /// GuNummer and GuDatum are XmlIgnore, so XML never reads or writes them; they stay null
        /// and DateTime.MinValue unless code sets them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore] public string GuNummer { get; set; }

        [System.Xml.Serialization.XmlIgnore] public DateTime GuDatum { get; set; }

        public VermarktungChronikTexteData()
        {
            Gu_Id = int.MinValue;
            Rw_Id = int.MinValue;
            Zeile = int.MinValue;
        }

        /// <summary>
        /// Reports only the first unset key, in the order Gu_Id, Rw_Id, Zeile. Zeile 0 passes,
        /// since only int.MinValue counts as unset.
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
                errorText = "RW_ID nicht initialisiert.";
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
