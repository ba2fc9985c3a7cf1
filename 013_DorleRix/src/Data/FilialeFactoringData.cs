/*
 * Links a branch to a factoring entry and keeps its customer number and password only in the form
 * produced by ToCrypt. XmlSerializer writes CryptKundennr and CryptPasswort under the element
 * names Kundennr and Passwort. The plain Kundennr and Passwort properties are XmlIgnore wrappers
 * that call ToDecrypt on read and ToCrypt on write.
 */
using CombiPlusCore;
using System.Xml.Serialization;
namespace DorleRix.Data
{
    public class FilialeFactoringData
    {
        #region Properties
        public int Filiale_id { get; set; }

        public int Factoring_id { get; set; }

        public int Standard { get; set; }

        // Kundennr wird verschluesselt gespeichert, siehe CryptKundennr
        [XmlElement("Kundennr")]
        public string CryptKundennr { get; set; } = string.Empty;
        [XmlIgnore]
        public string Kundennr
        {
            get { return this.CryptKundennr.ToDecrypt(); }
            // A null value is stored as an empty string instead of being passed to ToCrypt, so
            // this setter never makes CryptKundennr null.
            set { this.CryptKundennr = value == null ? string.Empty : value.ToCrypt(); }
        }

        // Passwort wird verschluesselt gespeichert, siehe CryptPasswort
        [XmlElement("Passwort")]
        public string CryptPasswort { get; set; } = string.Empty;
        [XmlIgnore]
        public string Passwort
        {
            get { return this.CryptPasswort.ToDecrypt(); }
            // Same null handling as Kundennr: null becomes an empty CryptPasswort.
            set { this.CryptPasswort = value == null ? string.Empty : value.ToCrypt(); }
        }

        public string Emailadresse { get; set; }

        #endregion
    }
}
