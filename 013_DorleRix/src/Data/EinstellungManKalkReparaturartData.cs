/*
 * Holds one repair type entry with Id, Name and Text. Id starts at int.MinValue as an unset
 * marker, and Validate rejects that value.
 */
using System;

namespace DorleRix.Data {
    public class EinstellungManKalkReparaturartData {

        public int Id { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }

        public EinstellungManKalkReparaturartData() {

            this.Id = int.MinValue;
        }

        public bool Validate(out string errorText) {

            //initialisieren
            errorText = string.Empty;

            // Name and Text are not checked, so either may be null.
            if (Id.Equals(int.MinValue)) {
                errorText = "Id nicht initialisiert.";
                return false;
            }
            return true;
        }
    }
}
