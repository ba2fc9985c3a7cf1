using System;

namespace DorleRix.Data
{
    /// <summary>
    /// A Schwacke rate set. The nullable decimals keep an unset rate apart from 0.
    /// </summary>
    public class LohnfaktorenSchwackeData
    {
        /// <summary>
        /// ID da Datenbanktabelle
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// ADR_ID der Datenbanktabelle
        /// </summary>
        public int Adr_Id { get; set; }

        /// <summary>
        /// Name des Lohnservices
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// User_Id des Datenbank
        /// </summary>
        public int User_Id { get; set; }

        /// <summary>
        /// Erstellungsdatum der Eintragung
        /// </summary>
        public DateTime? Erstellt_Am { get; set; }

        /// <summary>
        /// Stundenverrechnungssatz Mechanik
        /// </summary>
        public decimal? Mechanik { get; set; }

        /// <summary>
        /// Stundenverrechnungssatz Karosseerie
        /// </summary>
        public decimal? Karosserie { get; set; }

        /// <summary>
        /// Stundenverrechnungssatz Elektrik
        /// </summary>
        public decimal? Elektrik { get; set; }

        /// <summary>
        /// Stundenverrechnungssatz Lackierung
        /// </summary>
        public decimal? Lack { get; set; }

        /// <summary>
        /// Sattler, Neben and Dellen have no comments like the rates above them, but they are
        /// stored the same way.
        /// </summary>
        public decimal? Sattler { get; set; }

        public decimal? Neben { get; set; }

        public decimal? Dellen { get; set; }

        /// <summary>
        /// The four Rabatt values are also nullable, so null must be kept apart from 0.
        /// </summary>
        public decimal? Rabatt_Teile_Material { get; set; }

        public decimal? Rabatt_Teile_Lohn { get; set; }

        public decimal? Rabatt_Lack_Material { get; set; }

        public decimal? Rabatt_Lack_Lohn { get; set; }

        /// <summary>
        /// Standard Lohnfaktor (Boolean)
        /// </summary>
        public int Standard { get; set; }
    }
}
