/*
 * Holds one zone entry linked to a parent through Art_id. Id and Art_id both start at
 * int.MinValue, and Validate fails on the first one still unset, checking Id first.
 */
using System;

namespace DorleRix.Data {
    public class EinstellungManKalkZoneData {

        public int Id { get; set; }
        public int Art_id { get; set; }
        public string Name { get; set; }

        public EinstellungManKalkZoneData() {

            this.Id = int.MinValue;
            this.Art_id = int.MinValue;
        }

        public bool Validate(out string errorText) {

            //initialisieren
            errorText = string.Empty;

            if (Id.Equals(int.MinValue)) {
                errorText = "Id nicht initialisiert.";
                return false;
            }
            // Name may stay null and still pass.
            if (Art_id.Equals(int.MinValue)) {
                errorText = "Art_id nicht initialisiert.";
                return false;
            }
            return true;
        }
    }
}
