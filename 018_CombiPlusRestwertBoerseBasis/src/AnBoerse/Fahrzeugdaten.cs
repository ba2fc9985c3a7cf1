/*
 * Vehicle block of an order, with identification, technical data, mileage, weights, condition
 * flags and replacement value. Nearly every number, date and flag is nullable and has a matching
 * ShouldSerialize method, so XmlSerializer leaves out an element that was never set instead of
 * writing 0 or false. Strings need no such method because the serializer skips null strings by
 * itself. The constructor presets the three unit strings and an empty Adresse, so those appear in
 * the output unless a caller clears them.
 */
using System;
using System.Xml.Serialization;

namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    /// <summary>
    /// Fahrzeugdaten
    /// </summary>
    public class Fahrzeugdaten
    {
        /// <summary>
        /// Created by the constructor, so it is written as an empty element even when none of its
        /// fields is filled; within Adresse only Anzeigen has its own ShouldSerialize check.
        /// </summary>
        public Adresse Adresse { get; set; }

        public string FahrzeugBeschreibung { get; set; }

        public bool? FahrzeugbriefVorhanden { get; set; }

        public string AmtKennzeichen { get; set; }
        public string KbaHSN { get; set; }
        public string KbaTSN { get; set; }

        /// <summary>
        /// FIN, Fahrzeugidentifizierungsnummer
        /// </summary>
        public string Fahrgestellnummer { get; set; }

        public string DatEuropaCode { get; set; }

        public string Fahrzeugart { get; set; }
        public string Aufbauart { get; set; }
        public string Hersteller { get; set; }
        public string Modell { get; set; }
        public string Untertyp { get; set; }

        public string Farbe { get; set; }
        public string Lackierung { get; set; }

        /// <summary>
        /// Three separate mileage readings, each with its own remark string; all three share the
        /// unit held in LaufleistungEinheit.
        /// </summary>
        public int? LaufleistungAbgelesen { get; set; }
        public int? LaufleistungGeschaetzt { get; set; }
        public int? LaufleistungAngegeben { get; set; }
        public string LaufleistungAbgelesenBemerkung { get; set; }
        public string LaufleistungGeschaetztBemerkung { get; set; }
        public string LaufleistungAngegebenBemerkung { get; set; }
        /// <summary>
        /// Defaults to "km" and is written even when no mileage value is set, since it is not null
        /// after construction.
        /// </summary>
        public string LaufleistungEinheit { get; set; }
        public string Motorart { get; set; }
        public int? Hubraum { get; set; }
        /// <summary>
        /// Defaults to "ccm" for Hubraum; like the other units, it stays in the output when the
        /// value it belongs to is null.
        /// </summary>
        public string HubraumEinheit { get; set; }
        public decimal? Leistung { get; set; }
        /// <summary>
        /// Has no default, unlike the other three unit strings, so it stays out of the XML until
        /// set.
        /// </summary>
        public string LeistungEinheit { get; set; }
        public string Getriebe { get; set; }
        public int? Tueren { get; set; }
        public int? Sitzplaetze { get; set; }
        public int? Stehplaetze { get; set; }
        /// <summary>
        /// Baujahr is a plain year number, while Erstzulassung below holds a full date.
        /// </summary>
        public int? Baujahr { get; set; }

        /// <summary>
        /// These dates are stored as given; no UTC-to-local conversion happens here, unlike the
        /// date setters in Gebot and Auftragsbestaetigung.
        /// </summary>
        public DateTime? Erstzulassung { get; set; }
        public DateTime? Hauptuntersuchung { get; set; }
        public string Schadstoffklasse { get; set; }
        public string Schadstoffplakette { get; set; }
        public int? Vorbesitzer { get; set; }

        public decimal? Leergewicht { get; set; }
        public decimal? Gesamtgewicht { get; set; }
        /// <summary>
        /// Shared unit for Leergewicht and Gesamtgewicht, preset to "kg".
        /// </summary>
        public string GewichtsEinheit { get; set; }

        public string Ausfuehrung { get; set; }
        public string Ausstattungen { get; set; }
        public bool? Fahrbereit { get; set; }
        public bool? Rollfaehig { get; set; }

        /// <summary>
        /// z.B. Kurzbeschreibung Folierung oder andere Umbauten
        /// </summary>
        public string Umbauten { get; set; }

        public string Zulassungsland { get; set; }

        public string ZusatzBemerkung { get; set; }

        public int? AnzahlAchsen { get; set; }
        public int? AnzahlAchsenAngetrieben { get; set; }
        public int? Radstand { get; set; }

        /// <summary>
        /// Replacement value fields; nothing here derives one amount from another, each is stored
        /// exactly as set.
        /// </summary>
        public decimal? Wiederbeschaffungswert { get; set; }
        public decimal? WiederbeschaffungswertMwst { get; set; }
        public bool? WiederbeschaffungswertRegelbesteuert { get; set; }
        public decimal? WiederbeschaffungDiffSt { get; set; }
        public string WiederbeschaffungText { get; set; }

        public bool? Reimport { get; set; }
        public bool? FahrzeugbriefEntwertet { get; set; }
        public bool? Rechtslenker { get; set; }

        /// <summary>
        /// The units are set before any caller code runs, so a value assigned afterwards, or read
        /// from XML that contains the element, replaces the default.
        /// </summary>
        public Fahrzeugdaten()
        {
            LaufleistungEinheit = "km";
            HubraumEinheit = "ccm";
            GewichtsEinheit = "kg";
            Adresse = new Adresse();
        }

        #region ShouldSerialize

        /// <summary>
        /// Element wird nur serialisiert, wenn ein Wert vorhanden ist.
        /// </summary>
        /// <returns>true = Element wird serialisiert (sofern nicht null)</returns>
        public bool ShouldSerializeFahrzeugbriefVorhanden()
        {
            // HasValue decides only presence: false is a real value and is written as the text
            // false, while null drops the element.
            return (FahrzeugbriefVorhanden.HasValue);
        }

        /// <summary>
        /// XmlSerializer finds these methods by the name ShouldSerialize plus the property name, so
        /// renaming a property without its method makes the serializer write that element even when
        /// it is null.
        /// </summary>
        public bool ShouldSerializeLaufleistungAbgelesen()
        {
            return (LaufleistungAbgelesen.HasValue);
        }

        public bool ShouldSerializeLaufleistungGeschaetzt()
        {
            return (LaufleistungGeschaetzt.HasValue);
        }

        public bool ShouldSerializeLaufleistungAngegeben()
        {
            return (LaufleistungAngegeben.HasValue);
        }

        public bool ShouldSerializeHubraum()
        {
            return (Hubraum.HasValue);
        }

        public bool ShouldSerializeLeistung()
        {
            return (Leistung.HasValue);
        }

        public bool ShouldSerializeTueren()
        {
            return (Tueren.HasValue);
        }

        public bool ShouldSerializeSitzplaetze()
        {
            return (Sitzplaetze.HasValue);
        }

        public bool ShouldSerializeStehplaetze()
        {
            return (Stehplaetze.HasValue);
        }

        public bool ShouldSerializeBaujahr()
        {
            return (Baujahr.HasValue);
        }

        public bool ShouldSerializeErstzulassung()
        {
            return (Erstzulassung.HasValue);
        }

        public bool ShouldSerializeHauptuntersuchung()
        {
            return (Hauptuntersuchung.HasValue);
        }

        public bool ShouldSerializeVorbesitzer()
        {
            return (Vorbesitzer.HasValue);
        }

        public bool ShouldSerializeLeergewicht()
        {
            return (Leergewicht.HasValue);
        }

        public bool ShouldSerializeGesamtgewicht()
        {
            return (Gesamtgewicht.HasValue);
        }
        /// <summary>
        /// Fahrbereit and Rollfaehig are independent flags; no rule here ties one to the other.
        /// </summary>
        public bool ShouldSerializeFahrbereit()
        {
            return (Fahrbereit.HasValue);
        }

        public bool ShouldSerializeRollfaehig()
        {
            return (Rollfaehig.HasValue);
        }

        public bool ShouldSerializeAnzahlAchsen()
        {
            return (AnzahlAchsen.HasValue);
        }

        public bool ShouldSerializeAnzahlAchsenAngetrieben()
        {
            return (AnzahlAchsenAngetrieben.HasValue);
        }

        public bool ShouldSerializeRadstand()
        {
            return (Radstand.HasValue);
        }

        public bool ShouldSerializeWiederbeschaffungswert()
        {
            return (Wiederbeschaffungswert.HasValue);
        }

        public bool ShouldSerializeWiederbeschaffungswertMwst()
        {
            return (WiederbeschaffungswertMwst.HasValue);
        }

        public bool ShouldSerializeWiederbeschaffungswertRegelbesteuert()
        {
            return (WiederbeschaffungswertRegelbesteuert.HasValue);
        }

        public bool ShouldSerializeWiederbeschaffungDiffSt()
        {
            return (WiederbeschaffungDiffSt.HasValue);
        }

        public bool ShouldSerializeReimport()
        {
            return (Reimport.HasValue);
        }

        public bool ShouldSerializeFahrzeugbriefEntwertet()
        {
            return (FahrzeugbriefEntwertet.HasValue);
        }

        public bool ShouldSerializeRechtslenker()
        {
            return (Rechtslenker.HasValue);
        }

        #endregion ShouldSerialize
    }
}
