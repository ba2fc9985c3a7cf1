/*
 * Complete order sent to the exchange, serialized with the root element Auftrag. The constructor
 * creates every nested object and both lists, so a caller can fill e.g. Fahrzeugdaten.Modell
 * straight away without null checks. Three ShouldSerialize methods keep the calculation, the bid
 * list and the expert address out of the XML while they are empty. The other nested objects are
 * written even when nothing in them is filled.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using CombiPlusRestwertBoerseBasis.VonBoerse;

namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    /// <summary>
    /// Dieser Bereich enthält alle Daten des Auftrags.
    /// </summary>
    [XmlRoot("Auftrag")]
    public class Auftrag
    {
        /// <summary>
        /// Auftragsdaten
        /// </summary>
        public Auftragsdaten Auftragsdaten { get; set; }

        public string Kundennummer { get; set; }

        public Versicherung Versicherung { get; set; }
        public Versicherungsnehmer Versicherungsnehmer { get; set; }
        /// <summary>
        /// Anspruchsteller and Fahrzeughalter reuse the Versicherungsnehmer type, so they share its
        /// address and deductible layout.
        /// </summary>
        public Versicherungsnehmer Anspruchsteller { get; set; }
        public Versicherungsnehmer Fahrzeughalter { get; set; }

        /// <summary>
        /// Fahrzeugdaten
        /// </summary>
        public Fahrzeugdaten Fahrzeugdaten { get; set; }

        /// <summary>
        /// Schadendaten
        /// </summary>
        public Schaden Schaden { get; set; }

        /// <summary>
        /// Bilder
        /// </summary>
        public List<Anhang> Bilder { get; set; }

        /// <summary>
        /// Kalkulation
        /// </summary>
        public Anhang Kalkulation { get; set; }

        /// <summary>
        /// Liste der Gebote
        /// </summary>
        public List<Gebot> ListeGebote { get; set; }

        /// <summary>
        /// Bemerkung
        /// </summary>
        public string Bemerkung { get; set; }

        /// <summary>
        /// Sachverständige
        /// </summary>
        public Adresse Sachverstaendige { get; set; }

        public Auftrag()
        {
            Auftragsdaten = new Auftragsdaten();
            Versicherung = new Versicherung();
            Versicherungsnehmer = new Versicherungsnehmer();
            Fahrzeugdaten = new Fahrzeugdaten();
            Schaden = new Schaden();
            Bilder = new List<Anhang>();
            Anspruchsteller = new Versicherungsnehmer();
            Kalkulation = new Anhang();
            ListeGebote = new List<Gebot>();
            Sachverstaendige = new Adresse();
            Fahrzeughalter = new Versicherungsnehmer();
        }

        #region ShouldSerialize

        public bool ShouldSerializeKalkulation()
        {
            // Presence is judged by Bezeichnung only, so an Anhang holding Base64 data but no name
            // is left out. Kalkulation must not be null when this runs.
            return (!string.IsNullOrEmpty(Kalkulation.Bezeichnung));
        }

        /// <summary>
        /// Element wird nur serialisiert, wenn Gebote vorhanden sind.
        /// </summary>
        /// <returns>true = Element wird serialisiert</returns>
        public bool ShouldSerializeListeGebote()
        {
            return (ListeGebote.Count > 0);
        }

        public bool ShouldSerializeSachverstaendige()
        {
            // Only Nachname counts, so an expert address with a first name or phone but no surname
            // is not serialized.
            return (!string.IsNullOrEmpty(Sachverstaendige.Nachname));
        }

        #endregion
    }
}
