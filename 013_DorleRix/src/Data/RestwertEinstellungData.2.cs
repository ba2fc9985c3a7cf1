namespace DorleRix.Data
{
    using System;

    /// <summary>
    /// Implementiert die Datenklasse für "Restwert-Einstellungen". 
    /// Zieltabelle: t_rw_einst.
    /// </summary>
    public class RestwertEinstellungData
    {
        /// <summary>
        /// Holt oder setzt die Id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Holt oder setzt die Restwert-Id.
        /// </summary>
        public int Rw_id { get; set; }

        /// <summary>
        /// Holt oder setzt den Namen.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Holt oder setzt den BörsenLogin.
        /// </summary>
        public string User_n { get; set; }

        /// <summary>
        /// Holt oder setzt das börsen Passwort.
        /// </summary>
        public string Pw { get; set; }

        /// <summary>
        /// Holt oder setzt den Verwaltungs-/Bindefrist.
        /// </summary>
        public int? Frist { get; set; }

        /// <summary>
        /// Holt oder setzt die Uhrzeit.
        /// </summary>
        public DateTime? Uhrzeit { get; set; }

        /// <summary>
        /// Holt oder setzt die Option "Startwert nutzen" (0/1).
        /// </summary>
        public int? Nutzen { get; set; }

        /// <summary>
        /// Holt oder setzt die Option "Kombi anlegen" (0/1).
        /// </summary>
        public int? Kombi { get; set; }

        /// <summary>
        /// Holt oder setzt die Option "GU-RG kopieren" (-1/0).
        /// </summary>
        public int Rg { get; set; }

        /// <summary>
        /// Holt oder setzt die Anzahl der Väu/Bw.
        /// </summary>
        public int? Anzahl { get; set; }

        /// <summary>
        /// Holt oder setzt die Option "Nutzen Radius".
        /// <para/>
        /// "1 400-500 km"; 
        /// "2 ueber 500 km"; 
        /// "3 100 bis 250 km"; 
        /// "4 200 bis 300 km"; 
        /// "5 300 bis 400 km"; 
        /// </summary>
        public string Radius { get; set; }

        /// <summary>
        /// Holt oder setzt das börsen Passwort2.
        /// </summary>
        public string Pw2 { get; set; }

        /// <summary>
        /// Holt oder setzt die OptionPlus "Export Überschuss/Schnell" (0/1).
        /// </summary>
        public int Schnell { get; set; }
    }
}
