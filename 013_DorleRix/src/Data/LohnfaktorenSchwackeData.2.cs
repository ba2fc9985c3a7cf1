namespace DorleRix.Data
{
    using System;

    /// <summary>
    /// Implementiert die Datenklasse für "Lohnfaktoren-Schwacke". 
    /// Zieltabelle: T_LOHNFAKT_SCHWACKE.
    /// </summary>
    public class LohnfaktorenSchwackeData
    {
        /// <summary>
        /// Holt oder setzt die Id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Holt oder setzt die Adr_Id.
        /// </summary>
        public int Adr_Id { get; set; }

        /// <summary>
        /// Holt oder setzt den Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Plain int, so an unset user reads as 0. Erstellt_Am is nullable, so a missing creation
        /// date stays null.
        /// </summary>
        public int User_Id { get; set; }
        public DateTime? Erstellt_Am { get; set; }

        /// <summary>
        /// Holt oder setzt den Mechanik.
        /// </summary>
        public decimal? Mechanik { get; set; }

        /// <summary>
        /// Holt oder setzt den Karosserie.
        /// </summary>
        public decimal? Karosserie { get; set; }

        /// <summary>
        /// Holt oder setzt den Elektrik.
        /// </summary>
        public decimal? Elektrik { get; set; }

        /// <summary>
        /// Holt oder setzt die Lack.
        /// </summary>
        public decimal? Lack { get; set; }

        /// <summary>
        /// Holt oder setzt den Sattler.
        /// </summary>
        public decimal? Sattler { get; set; }

        /// <summary>
        /// Holt oder setzt den Nebenkosten.
        /// </summary>
        public decimal? Neben { get; set; }

        /// <summary>
        /// Holt oder setzt den Dellen.
        /// </summary>
        public decimal? Dellen { get; set; }

        /// <summary>
        /// Holt oder setzt den Rabatt_Teile_Material.
        /// </summary>
        public decimal? Rabatt_Teile_Material { get; set; }

        /// <summary>
        /// Holt oder setzt den Rabatt_Teile_Lohn.
        /// </summary>
        public decimal? Rabatt_Teile_Lohn { get; set; }

        /// <summary>
        /// Holt oder setzt den Rabatt_Lack_Material.
        /// </summary>
        public decimal? Rabatt_Lack_Material { get; set; }

        /// <summary>
        /// Holt oder setzt den Rabatt_Lack_Lohn.
        /// </summary>
        public decimal? Rabatt_Lack_Lohn { get; set; }

        /// <summary>
        /// Holt oder setzt den Standard.
        /// </summary>
        public int Standard { get; set; }
    }
}
