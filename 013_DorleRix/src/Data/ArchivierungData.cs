using System;

namespace DorleRix.Data
{
    /// <summary>
    /// Metadata for one archived appraisal; only Ordner is marked optional, the other values
    /// identify the archive object.
    /// </summary>
    public class ArchivierungData
    {
        /// <summary>
        /// Kenner des Archiv-Objektes (Gutachten), einschließlich Ortskenner + Jahr des ersten Enqueue)
        /// </summary>
        public string GuId { get; set; }

        /// <summary>
        /// Gutachtennummer
        /// </summary>
        public string GuNummer { get; set; }

        /// <summary>
        /// Datum der Ablage
        /// </summary>
        public DateTime GuDatum { get; set; }

        /// <summary>
        /// Schadennummer
        /// </summary>
        public string SchadenNr { get; set; }

        /// <summary>
        /// Versicherungsnummer
        /// </summary>
        public string VersicherungsNr { get; set; }

        /// <summary>
        /// Corporate Archive "Ordner" (optional)
        /// </summary>
        public string Ordner { get; set; }
    }
}
