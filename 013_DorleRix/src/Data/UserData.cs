using System;
using System.Xml.Serialization;
using CombiPlusCore;

namespace DorleRix.Data
{
    /// <summary>
    /// The password is serialized only in encrypted form, and the plain value is produced on
    /// demand.
    /// </summary>
    public class UserData
    {
        /// <summary>
        /// Id des Users aus der Datenbank
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Vollstaendiger Name
        /// </summary>
        public string Name { get; set; }

        public string Anmelde_name { get; set; }

        //Passwort kann nur verschluesselt gespeichert werden siehe CryptPassw
        [XmlElement("Passw")]
        public string CryptPassw { get; set; } = string.Empty;
        /// <summary>
        /// Ignored by XML so the plain password is never written. Each read decrypts CryptPassw
        /// again. Assigning null stores an empty string rather than encrypting null.
        /// </summary>
        [XmlIgnore]
        public string Passw {
            get { return this.CryptPassw.ToDecrypt(); }
            set { this.CryptPassw = value == null ? string.Empty : value.ToCrypt(); }
        }

        /// <summary>
        /// Rechte des Users
        /// </summary>
        public decimal Rechte { get; set; }

        /// <summary>
        /// Versorgersuche
        /// </summary>
        public int Sv_id { get; set; }

        /// <summary>
        /// Standardbasis
        /// </summary>
        public int Sb_id { get; set; }

        /// <summary>
        /// Besichtigungsort
        /// </summary>
        public int Besich_id { get; set; }

        /// <summary>
        /// Filiale
        /// </summary>
        public int Filiale_id { get; set; }

        /// <summary>
        /// Firma
        /// </summary>
        public int Firma_id { get; set; }

        public int Ansicht { get; set; }

        /// <summary>
        /// Ist der User eingeloggt?
        /// </summary>
        public int Ist_logged { get; set; }

        /// <summary>
        /// Zeitpunkt an dem der User eingeloggt wurde
        /// </summary>
        public DateTime? Logged_seit { get; set; }

        /// <summary>
        /// freier Mitteilungsspeicher fuer Benutzer
        /// </summary>
        public string Status { get; set; }

        public int Vor_nicht { get; set; }

        public int? Sv_bs { get; set; }

        public int Rechte2 { get; set; }

        public int? Profil { get; set; }

        public string Bild1 { get; set; }

        public string Bild2 { get; set; }

        public string Mail { get; set; }

        public int Del { get; set; }

        public int? Stat_id { get; set; }

        public int? Stat_tage { get; set; }

        /// <summary>
        /// The Def_ fields are plain ints that default to 0, while Stat_id and Stat_tage above are
        /// nullable.
        /// </summary>
        public int Def_sv { get; set; }

        public int Def_fil { get; set; }

        public int Def_firm { get; set; }

        public int Def_bes { get; set; }

        public int Def_sb { get; set; }

        public int Rechte3 { get; set; }

        public int Suchdatum { get; set; }

        public int Druck_id { get; set; }

        public string Obdavia_nr1 { get; set; }

        public string Obdavia_nr2 { get; set; }
    }
}
