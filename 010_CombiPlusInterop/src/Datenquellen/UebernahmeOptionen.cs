/*
 * Keeps the takeover options that decide which vehicle data a data source may overwrite. Derived
 * interop classes read the protected field, and callers replace it through one setter that takes
 * every flag at once.
 */
using LormeMex.Datenquellen;

namespace CombiPlusInterop.Datenquellen
{
    public class UebernahmeOptionen : BasisInterop
    {
        /// <summary>
        /// Initialised to a default instance, so the field is never null even when the setter is
        /// never called.
        /// </summary>
        protected DatenquelleUebernahmeOptionen DatenquelleUebernahmeOptionen = new DatenquelleUebernahmeOptionen();

        public UebernahmeOptionen(string dbName, int userId) : base(dbName, userId)
        {
        }

        /// <summary>
        /// Legt fest welche Optionen beim übernehmen der Daten in das Fahrzeug überschrieben werden.
        /// </summary>
        public bool SetDatenquelleUebernahmeOptionen(
            bool Fahrzeugdaten,
            
            bool Fahrzeugdaten_AmtlichesKennzeichen,
            bool Fahrzeugdaten_Identifikationsnummer,
            bool Fahrzeugdaten_KbaNummer,
            
            bool Herstellerdaten,
            bool Herstellerdaten_Fahrzeugart,
            bool Herstellerdaten_Aufbauart,
            bool Herstellerdaten_Hersteller,
            
            bool Reifen,
            bool Ausstattung,
            bool VorschaedenBemerkungen,

            bool WeitereFahrzeugdaten,
            bool Weitere_Motorart,
            bool Weitere_Getriebe,
            bool Weitere_Schadstoffklasse,
            bool Weitere_Hubraum,
            bool Weitere_Leistung,
            bool Weitere_Tueren,
            bool Weitere_Sitzplaetze,
            bool Weitere_Leermasse,
            bool Weitere_Zulassungsdaten,
            bool Weitere_MasseUeberAlles,
            bool Weitere_Radstand,
            bool Weitere_Achsen,
            bool Weitere_ZulGesamtGewicht,
            bool Weitere_Verbrauch,
            bool Weitere_Farbe
            )
        {
            // Replaces the whole options object instead of changing fields one by one, so callers
            // must pass every flag on each call. The 27 parameters are positional, and Ausstattung
            // comes before VorschaedenBemerkungen even though the initializer lists them the other
            // way round; properties are matched by name, so the initializer order makes no
            // difference.
            DatenquelleUebernahmeOptionen = new DatenquelleUebernahmeOptionen()
            {
                Fahrzeugdaten = Fahrzeugdaten,

                Fahrzeugdaten_AmtlichesKennzeichen = Fahrzeugdaten_AmtlichesKennzeichen,
                Fahrzeugdaten_Identifikationsnummer = Fahrzeugdaten_Identifikationsnummer,
                Fahrzeugdaten_KbaNummer = Fahrzeugdaten_KbaNummer,

                Herstellerdaten = Herstellerdaten,
                Herstellerdaten_Fahrzeugart = Herstellerdaten_Fahrzeugart,
                Herstellerdaten_Aufbauart = Herstellerdaten_Aufbauart,
                Herstellerdaten_Hersteller = Herstellerdaten_Hersteller,

                Reifen = Reifen,
                VorschaedenBemerkungen = VorschaedenBemerkungen,
                Ausstattung = Ausstattung,

                WeitereFahrzeugdaten = WeitereFahrzeugdaten,
                Weitere_Motorart = Weitere_Motorart,
                Weitere_Getriebe = Weitere_Getriebe,
                Weitere_Schadstoffklasse = Weitere_Schadstoffklasse,
                Weitere_Hubraum = Weitere_Hubraum,
                Weitere_Leistung = Weitere_Leistung,
                Weitere_Tueren = Weitere_Tueren,
                Weitere_Sitzplaetze = Weitere_Sitzplaetze,
                Weitere_Leermasse = Weitere_Leermasse,
                Weitere_Zulassungsdaten = Weitere_Zulassungsdaten,
                Weitere_MasseUeberAlles = Weitere_MasseUeberAlles,
                Weitere_Radstand = Weitere_Radstand,
                Weitere_Achsen = Weitere_Achsen,
                Weitere_ZulGesamtGewicht = Weitere_ZulGesamtGewicht,
                Weitere_Verbrauch = Weitere_Verbrauch,
                Weitere_Farbe = Weitere_Farbe
            };

            // Always returns true; there is no validation that could fail.
            return true;
        }
    }
}
