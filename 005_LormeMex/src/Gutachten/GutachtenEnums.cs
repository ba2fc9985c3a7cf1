using DorleRix.Constants;

namespace LormeMex.Gutachten
{
    /// <summary>
    /// Valuation templates (FahrzeugBewertungVorlageConstants) stored as FzbwId of a report's data source.
    /// </summary>
    public enum GutachtenDatenquelle
    {
        FzbwDatonlinePkwKarosseriePlus = FahrzeugBewertungVorlageConstants.DatPkw,
        FzbwDatonlineNfzKarosseriePlus = FahrzeugBewertungVorlageConstants.DatLkw,
        FzbwSchwacke = FahrzeugBewertungVorlageConstants.Schwacke
    }

    /// <summary>
    /// Address roles (Adr_id, GutachtenAdressArtConstants) under the names GutachtenAdresseFunktionen
    /// uses; each fills the report's search-name column of its role.
    /// </summary>
    public enum SADRESSE_TYP
    {
        VERSICHERUNGSNEHMER = 1,        // Vnname
        FAHRZEUG_EIGENTÜMER = 2,        // Asname, Anspruchsteller
        VERTRAGSPARTNER = 3,            // Vuname, Versicherung
        RECHTSVERTRETER = 4,            // Rfname, Werkstatt
        RECHNUNGSEMPFÄNGER = 5,         // Raname, Rechtsanwalt
        BESICHTIGUNGSORT = 6,           // Bsname
        FAHRZEUG_ANDERE_KATEGORIEN = 7, // BeteiligtesFz1
        UNFALLGEGNER = 8,               // BeteiligtesFz2
        FAHRZEUGHALTER = 9,             // Fhname
        AUFTRAGGEBER = 10,              // Agname
        GUTACHTER = 100,                // Sxname, SonstigeAdresse1
        STORNIERENDER_GUTACHER = 101,   // Syname, SonstigeAdresse2
        STORNIERANLASS_VERURSACHER = 102 // Soname, SonstigeAdresse3
    }

    /// <summary>
    /// Historie-Ids (HistorieIdConstants) of the scheduling import.
    /// </summary>
    public enum SHISTORIE_TYP
    {
        BUCHUNG_IMPORT = HistorieIdConstants.VorgangUeberTerminierungGeaendert
    }
}
