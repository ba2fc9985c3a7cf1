/*
 * Holds one record of name, contact and address fields keyed by Id. The password Upassw is held
 * only in its encoded form CryptUpassw, which is the value written to XML. Validate reports
 * whether the constructor's unset Id marker has been replaced.
 */
using System.Xml.Serialization;
using CombiPlusCore;

namespace DorleRix.Data
{
    public class SachverstaendigeData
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
        public int Datev { get; set; }
        public string Pruefung { get; set; }
        public int Inaktiv { get; set; }
        // Upassw wird verschluesselt gespeichert, siehe CryptUpassw
        [XmlElement("Upassw")]
        public string CryptUpassw { get; set; } = string.Empty;
        /// <summary>
        /// XmlIgnore keeps the plain-text Upassw out of XML. Every read runs ToDecrypt on the
        /// stored value, and every write stores the ToCrypt result; null is stored as an empty
        /// string instead.
        /// </summary>
        [XmlIgnore]
        public string Upassw
        {
            get { return this.CryptUpassw.ToDecrypt(); }
            set { this.CryptUpassw = value == null ? string.Empty : value.ToCrypt(); }
        }
        public string Strasse { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Besonder { get; set; }
        public string Wuertsv { get; set; }
        public int? Nr { get; set; }
        public string Svcmname { get; set; }
        public string Svcmpassw { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public SachverstaendigeData()
            => Id = int.MinValue;

        /// <summary>
        /// Any Id other than the constructor's int.MinValue marker passes, and errorText stays
        /// empty on success.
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
