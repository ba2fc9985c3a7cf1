using System;
using System.Xml.Serialization;

namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    /// <summary>
    /// Dieser Bereich enthält Daten zum Auftrag.
    /// </summary>
    public class Auftragsdaten
    {
        /// <summary>
        /// Das Datum, bis zu dem der Auftrag im Restwertbörsen-System aktiv sein soll
        /// </summary>
        public DateTime Ablauf { get; set; }

        /// <summary>
        /// Not nullable, so it is always written, including 0.
        /// </summary>
        public int AnzahlBilderPlan { get; set; }

        /// <summary>
        /// Wird die Restwertanfrage auf lokale Bieter beschränkt, wird der Wert "true" gesetzt. 
        /// </summary>
        public bool? LokaleRestwertAnfrage { get; set; }

        /// <summary>
        /// Im Fall der Umkreissuche für die Restwertanfrage ist der Wert des Radius in Kilometern anzugeben.
        /// </summary>
        public int? LokalerRadius { get; set; }

        
        public bool? MwstAusweisbar { get; set; }

        public bool? NurFahrzeugteile { get; set; }

        /// <summary>
        /// Landeskennziffer
        /// </summary>
        public string StandortLand { get; set; }

        /// <summary>
        /// Postleitzahl am Standort des Fahrzeugs
        /// </summary>
        public string StandortPlz { get; set; }

        /// <summary>
        /// Individuelle Vorgangsnummer zur eindeutigen Zuordnung des Auftrags.
        /// </summary>
        public string Vorgangsnummer { get; set; }

        public bool? Wiederbeschaffung { get; set; }

        #region ShouldSerialize

        /// <summary>
        /// Element wird nur serialisiert, wenn ein Wert vorhanden ist.
        /// </summary>
        /// <returns>true = Element wird serialisiert (sofern nicht null)</returns>
        public bool ShouldSerializeLokaleRestwertAnfrage()
        {
            // The nullable flags below are written only when set, so a missing element and an
            // explicit false stay distinct.
            return (LokaleRestwertAnfrage.HasValue);
        }

        public bool ShouldSerializeLokalerRadius()
        {
            return (LokalerRadius.HasValue);
        }

        public bool ShouldSerializeMwstAusweisbar()
        {
            return (MwstAusweisbar.HasValue);
        }

        public bool ShouldSerializeNurFahrzeugteile()
        {
            return (NurFahrzeugteile.HasValue);
        }

        public bool ShouldSerializeWiederbeschaffung()
        {
            return (Wiederbeschaffung.HasValue);
        }
        #endregion
    }
}
