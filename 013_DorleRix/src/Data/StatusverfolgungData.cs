/*
 * Holds one status event for a Gu_id and derives three read-only views from its raw strings: a
 * number from Status, a message from Mitteil1 and Mitteil2, and a date from Statdatum. The views
 * are XmlIgnore, so only the raw fields travel through XML.
 */
using System;
using System.Xml.Serialization;
using CombiPlusCore;

namespace DorleRix.Data
{
    public class StatusverfolgungData
    {
        public int Gu_id { get; set; } = int.MinValue;
        public string Auftragsnr { get; set; } = string.Empty;
        public DateTime Eventdatum { get; set; }
        public string Status { get; set; }
        public string Statdatum { get; set; }
        public string Mitteil1 { get; set; } = string.Empty;
        public string Mitteil2 { get; set; } = string.Empty;
        public int? Returncode { get; set; }
        public int? Transid { get; set; }

        /// <summary>
        /// Falls back to 0 when TryGetInt yields no number, so a non-numeric Status and a Status of
        /// "0" look the same here.
        /// </summary>
        [XmlIgnore] public int StateNumber => (Status.TryGetInt() ?? 0);
        [XmlIgnore] public string StateMessage
        {
            // Joins the parts without a separator before trimming: " Teil " and "zwei " give "Teil
            // zwei". A whitespace-only part still counts as present, since only null or empty is
            // skipped.
            get
            {
                if (!string.IsNullOrEmpty(Mitteil1) && !string.IsNullOrEmpty(Mitteil2))
                    return (Mitteil1 + Mitteil2).Trim();
                if (!string.IsNullOrEmpty(Mitteil1))
                    return Mitteil1.Trim();
                if (!string.IsNullOrEmpty(Mitteil2))
                    return Mitteil2.Trim();
                return string.Empty;
            }
        }
        [XmlIgnore] public DateTime? StateDate => Statdatum.TryGetDate();

        public bool Validate(out string errorText)
        {
            errorText = string.Empty;

            if (Gu_id.Equals(int.MinValue))
            {
                errorText = "Gu_id nicht initialisiert.";
                return false;
            }

            return true;
        }

        public StatusverfolgungData()
        {
        }
    }
}
