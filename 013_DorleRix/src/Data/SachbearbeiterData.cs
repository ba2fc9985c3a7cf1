/*
 * Holds one record of name and contact fields keyed by Id, and its only logic is Validate. The
 * constructor marks Id as unset, and Validate reports whether a real Id has been assigned since.
 */
using CombiPlusCore;

namespace DorleRix.Data
{
    public class SachbearbeiterData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Kurz { get; set; }
        public string Titel { get; set; }
        public int Firma_id { get; set; }
        public int Filiale_id { get; set; }
        public string Logo { get; set; }
        public int Druck { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
        public string Telefax { get; set; }
        public string Mobil { get; set; }
        public int Inaktiv { get; set; }
        public int? Nr { get; set; }
        public string Sbcmname { get; set; }
        public string Sbcmpassw { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public SachbearbeiterData()
        {
            // int.MinValue is the "not yet set" marker that Validate tests for; 0 and every other
            // value count as set.
            Id = int.MinValue;
        }
        /// <summary>
        /// Returns true exactly when no message was written. A fresh instance gives false with "Id
        /// nicht initialisiert."; after Id = 5 it gives true with an empty errorText.
        /// </summary>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Id.Equals(int.MinValue))
                errorText = "Id nicht initialisiert.";
            return string.IsNullOrEmpty(errorText);
        }
    }
}
