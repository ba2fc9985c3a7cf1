namespace DorleRix.Data
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Implementiert die Datenklasse für die Resrwertbörse.
    /// </summary>
    public class RestwertboerseData
    {
        /// <summary>
        /// Holt oder setzt die Gutachtenid.
        /// </summary>
        public int Gu_Id { get; set; }

        /// <summary>
        /// Holt oder setzt die Gutachtennummer.
        /// </summary>
        public string Gkz { get; set; }

        /// <summary>
        /// Holt oder setzt die BörsenId.
        /// </summary>
        public string BoerseId { get; set; }

        /// <summary>
        /// Holt oder setzt die LocalId.
        /// </summary>
        public string LocalId { get; set; }

        /// <summary>
        /// Holt oder setzt das Datum.
        /// </summary>
        public DateTime? Datum { get; set; }

        /// <summary>
        /// Holt oder setzt die Frist.
        /// </summary>
        public DateTime? Frist { get; set; }

        /// <summary>
        /// Nullable, so a missing bid count is told apart from zero bids.
        /// </summary>
        public int? Gebote { get; set; }

        /// <summary>
        /// Holt oder setzt das Bindedatum.
        /// </summary>
        public DateTime? Bindedatum { get; set; }

        /// <summary>
        /// Holt oder setzt den Status.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Holt oder setzt die Datei.
        /// </summary>
        public string Datei { get; set; }

        /// <summary>
        /// Holt oder setzt die Flotte.
        /// </summary>
        public string Flotte { get; set; }

        /// <summary>
        /// Holt oder setzt die Abrufdatum.
        /// </summary>
        public DateTime? Abrufdatum { get; set; }

        /// <summary>
        /// Holt oder setzt den Call-Center-Status.
        /// </summary>
        public string Ccstatus { get; set; }

        /// <summary>
        /// Holt oder setzt die Userrequestreference.
        /// </summary>
        public int? Userrequestreference { get; set; }

        /// <summary>
        /// Erzeugt eine Kopie des Datenobjektes.
        /// </summary>
        /// <returns>Datenobjekt</returns>
        public RestwertboerseData Clone()
        {
            // A shallow copy. Every member is a value type, a nullable or an immutable string, so
            // the copy shares no mutable state with the original.
            return this.MemberwiseClone() as RestwertboerseData;
        }
    }
}
