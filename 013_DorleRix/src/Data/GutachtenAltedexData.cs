/*
 * Holds timestamps for a report keyed by Gu_Id and a string Case_Id. Gu_Id starts at int.MinValue,
 * and Validate fails only while it is still unset.
 */
using System;

namespace DorleRix.Data {
    public class GutachtenAltedexData {

        public int Gu_Id { get; set; }
        public string Case_Id { get; set; }
        /// <summary>
        /// All three dates are nullable and none is checked.
        /// </summary>
        public DateTime? Create_am { get; set; }
        public DateTime? Update_am { get; set; }
        public DateTime? Get_am { get; set; }

        public GutachtenAltedexData() {

            this.Gu_Id = int.MinValue;
        }

        public bool Validate(out string errorText) {

            //initialisieren
            errorText = string.Empty;

            if (Gu_Id.Equals(int.MinValue)) {
                errorText = "GU_ID nicht initialisiert.";
                return false;
            }
            return true;
        }
    }
}
