using DorleRix.Constants;

namespace DorleRix.Enums
{
    /// <summary>
    /// Historie-Ids (HistorieIdConstants) under the names the interfaces use.
    /// </summary>
    public enum GutachtenHistorieArt
    {
        CarTvCheckCreateVorgang = HistorieIdConstants.FzgWertCartvcheck,
        CarTvCheckBoerse = HistorieIdConstants.RestwerteAbgerufenCarTvCheckRwPrognose
    }

    public enum GutachtenHistorieZustand
    {
        AnClassicDataGesendet = HistorieIdConstants.DatenNachClassicDataExportiert,
        AusClassicDataImportiert = HistorieIdConstants.DatenVonClassicDataImportiert
    }

    public enum GutachtenHistorieEreignisse
    {
        KommunikationCopart = HistorieIdConstants.DatenuebertragungCopart,
        RestwertprognoseCopart = HistorieIdConstants.RestwerteAbgerufenCopartPriceFinder
    }

    /// <summary>
    /// Historie-Ids passed on as int.
    /// </summary>
    public static class GutachtenHistorieAktionPk
    {
        public const int Werte_von_Datenquelle_uebernommen = HistorieIdConstants.KalkulationEingelesenAudatex;
    }

    /// <summary>
    /// Address roles (Adr_id), values of GutachtenAdressArtConstants.
    /// </summary>
    public enum GutachtenAdressArten
    {
        Versicherung = 3,
        Besichtigungsort = 6
    }

    /// <summary>
    /// Gkz of the vehicle rows of a report: 0 is the report's own vehicle.
    /// </summary>
    public enum GutachtenKennzeichen
    {
        Gutachten_Versicherung = 0
    }

    /// <summary>
    /// Unknown flags stored as 1 (yes, unknown) or 0 (no).
    /// </summary>
    public enum UnbekanntJaNeinKennzeichen
    {
        Nein = 0,
        Ja = 1
    }

    /// <summary>
    /// Art_Id of stored documents (DokumentArtId).
    /// </summary>
    public enum DokumentenArt
    {
        PDF = DokumentArtId.Gutachten
    }

    public enum DokumentArtEnum
    {
        gutachten = DokumentArtId.Gutachten
    }
}
