/*
 * Holds one transfer status for a Gu_Id and Rw_Id pair, starting with Statuscode -999 and
 * Beschreibung "Initialisierung". Validate checks only the ids and stamps an unset Transferdatum.
 */
using System;
using CombiPlusCore;

namespace DorleRix.Data
{
    public class VermarktungTransferstatusData
    {
        public int Gu_Id { get; set; }
        public int Rw_Id { get; set; }
        public DateTime Transferdatum { get; set; }
        public int Statuscode { get; set; }
        public string Beschreibung { get; set; }
        public VermarktungTransferstatusData()
        {
            Gu_Id = int.MinValue;
            Rw_Id = int.MinValue;
            Transferdatum = DateTime.MinValue;
            // Validate never looks at Statuscode, so an object with both ids set passes while
            // still holding -999.
            Statuscode = -999;
            Beschreibung = "Initialisierung";
        }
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
            // Transferdatum is a plain DateTime here, so every value other than MinValue is kept
            // as it is.
            if (Transferdatum.Equals(DateTime.MinValue))
                Transferdatum = DateTime.Now;
            return true;
        }
    }
}
