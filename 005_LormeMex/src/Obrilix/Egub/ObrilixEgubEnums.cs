/*
 * Enums of the EGUB import. The result codes carry the message shown to the user in their
 * Description attribute. The document kinds carry, as their description, the upper-case name under
 * which the data lists them. A third enum gives the kinds of a customer's e-mail address. Because
 * the texts live in attributes, renaming a member leaves the shown or matched text unchanged,
 * while editing a description changes it.
 */
using System.ComponentModel;

namespace LormeMex.Obrilix.Egub
{
    /// <summary>
    /// Result of the EGUB import; the description is the text shown to the user.
    /// </summary>
    public enum ObrilixEgubErrors
    {
        /// <summary>
        /// Ok and None share the value 0 and the same text, so either name stands for success.
        /// Converting 0 back to a name gives just one of the two.
        /// </summary>
        [Description("Import wurde erfolgreich abgeschlossen")]
        Ok = 0,
        /// <summary>The interop reads success as None.</summary>
        [Description("Import wurde erfolgreich abgeschlossen")]
        None = Ok,
        /// <summary>
        /// The values after None count on from 0, so DateiLeer is 1, ErsteZeileLeer is 2 and so on
        /// up to ErrorOccurred at 11. A member inserted in between shifts every later value.
        /// </summary>
        [Description("Keine Daten vorhanden")]
        DateiLeer,
        [Description("Die erste Zeile der Datei ist leer")]
        ErsteZeileLeer,
        [Description("Unbekanntes Dateiformat")]
        UnbekantesFormat,
        [Description("Daten wurden nicht vollständig geladen")]
        DatenNichtVollstaendigGeladen,
        [Description("Schnittstelle ist nicht aktiv")]
        SchnittstelleNichtAktiv,
        [Description("Zugangsdaten sind nicht vorhanden")]
        ZugangdatenNichtVorhanden,
        [Description("Token konnte nicht erstellt werden")]
        TokenKonnteNichtErstelltWerden,
        [Description("Daten konnten nicht abgeholt werden")]
        DatenKonntenNichtAbgeholtWerden,
        [Description("Firma oder Filiale ist inaktiv")]
        FirmaFilialeInaktiv,
        [Description("Import wurde durch den Benutzer abgebrochen")]
        AbbruchDurchBenutzer,
        [Description("Beim Import ist ein Fehler aufgetreten")]
        ErrorOccurred
    }

    /// <summary>
    /// Document kinds of the EGUB data; the description is the kind as the data names it, in upper case.
    /// </summary>
    public enum ObrilixEgubBelegartEnum
    {
        /// <summary>
        /// Each description is the data's wording in upper case, with umlauts written out as UE or
        /// AE. The values run from Unbekannt at 0 and Rechnung at 1 up to StornoZahlungsuerbersicht
        /// at 16.
        /// </summary>
        [Description("UNBEKANNT")] Unbekannt = 0,
        [Description("RECHNUNG")] Rechnung,
        [Description("RECHNUNG UNVOLLSTAENDIG")] RechnungUnvollstaendig,
        [Description("RECHNUNGSBERICHT")] Rechnungsbericht,
        [Description("STORNO RECHNUNG")] StornoRechnung,
        [Description("STORNO RECHNUNG UNVOLLSTAENDIG")] StornoRechnungUnvollstaendig,
        [Description("STORNO BERICHT")] StornoBericht,
        [Description("GUTSCHRIFT NUTZUNGSVERGUETUNG")] GutschriftNutzungsverguetung,
        [Description("GUTSCHRIFT NUTZUNGSVERGUETUNG UNVOLLSTAENDIG")] GutschriftNutzungsverguetungUnvollstaendig,
        [Description("STORNO GUTSCHRIFT NUTZUNGSVERGUETUNG")] StornoGutachriftNutzungsverguetung,
        [Description("STORNO GUTSCHRIFT NUTZUNGSVERGUETUNG UNVOLLSTAENDIG")] StornoGutachriftNutzungsverguetungUnvollstaendig,
        [Description("MITARBEITERGUTSCHRIFT")] Mitarbeitergutschrift,
        [Description("MITARBEITERGUTSCHRIFT UNVOLLSTAENDIG")] MitarbeitergutschriftUnvollstaendig,
        [Description("STORNO MITARBEITERGUTSCHRIFT")] StornoMitarbeiterGutschrift,
        [Description("STORNO MITARBEITERGUTSCHRIFT UNVOLLSTAENDIG")] StornoMitarbeiterGutschriftUnvollstaendig,
        [Description("ZAHLUNGSUEBERSICHT")] Zahlungsuebericht,
        [Description("STORNO ZAHLUNGSUEBERSICHT")] StornoZahlungsuerbersicht
    }

    /// <summary>
    /// Kind of a customer's e-mail address in the EGUB data.
    /// </summary>
    public enum ObrilixEgubKundenEmailArtEnum
    {
        /// <summary>
        /// Kontakt is 0, and the three contact-person kinds follow as 1, 2 and 3.
        /// </summary>
        Kontakt = 0,
        AnsprechpartnerAllgemein,
        AnsprechpartnerRechnung,
        AnsprechpartnerAbrechnung
    }
}
