namespace LormeMex.Datenquellen
{
    /// <summary>
    /// Class holds all possible datenquellen properties
    /// </summary>
    public class DatenquelleUebernahmeOptionen
    {
        // F A H R Z E U G D A T E N
        public bool Fahrzeugdaten { get; set; }
        public bool Fahrzeugdaten_AmtlichesKennzeichen { get; set; }
        public bool Fahrzeugdaten_Identifikationsnummer { get; set; }
        public bool Fahrzeugdaten_KbaNummer { get; set; }

        // H E R S T E L L E R D A T E N
        public bool Herstellerdaten { get; set; }
        public bool Herstellerdaten_Fahrzeugart { get; set; }
        public bool Herstellerdaten_Aufbauart { get; set; }
        public bool Herstellerdaten_Hersteller { get; set; }

        // R E I F E N
        public bool Reifen { get; set; }

        // A U S S T A T T U N G
        public bool Ausstattung { get; set; }

        // V O R S C H A E D E N   B E M E R K U N G E N
        public bool VorschaedenBemerkungen { get; set; }

        // W E I T E R E   F A H R Z E U G D A T E N
        public bool WeitereFahrzeugdaten { get; set; }
        public bool Weitere_Motorart { get; set; }
        public bool Weitere_Getriebe { get; set; }
        public bool Weitere_Schadstoffklasse { get; set; }
        public bool Weitere_Hubraum { get; set; }
        public bool Weitere_Leistung { get; set; }
        public bool Weitere_Tueren { get; set; }
        public bool Weitere_Sitzplaetze { get; set; }
        public bool Weitere_Leermasse { get; set; }
        public bool Weitere_Zulassungsdaten { get; set; }
        public bool Weitere_MasseUeberAlles { get; set; }
        public bool Weitere_Radstand { get; set; }
        public bool Weitere_Achsen { get; set; }
        public bool Weitere_ZulGesamtGewicht { get; set; }
        public bool Weitere_Verbrauch { get; set; }
        public bool Weitere_Farbe { get; set; }

        /// <summary>
        /// All options start off, so nothing is imported unless a caller switches it on. The nested
        /// blocks only group the sub-options under their main switch.
        /// </summary>
        public DatenquelleUebernahmeOptionen()
        {
            Fahrzeugdaten = false;
            {
                Fahrzeugdaten_AmtlichesKennzeichen = false;
                Fahrzeugdaten_Identifikationsnummer = false;
                Fahrzeugdaten_KbaNummer = false;
            }

            Herstellerdaten = false;
            {
                Herstellerdaten_Fahrzeugart = false;
                Herstellerdaten_Aufbauart = false;
                Herstellerdaten_Hersteller = false;
            }

            Reifen = false;

            Ausstattung = false;

            VorschaedenBemerkungen = false;

            WeitereFahrzeugdaten = false;
            {
                Weitere_Motorart = false;
                Weitere_Getriebe = false;
                Weitere_Schadstoffklasse = false;
                Weitere_Hubraum = false;
                Weitere_Leistung = false;
                Weitere_Tueren = false;
                Weitere_Sitzplaetze = false;
                Weitere_Leermasse = false;
                Weitere_Zulassungsdaten = false;
                Weitere_MasseUeberAlles = false;
                Weitere_Radstand = false;
                Weitere_Achsen = false;
                Weitere_ZulGesamtGewicht = false;
                Weitere_Verbrauch = false;
                Weitere_Farbe = false;
            }
        }
    }
}
