/*
 * Collects counters for one import run and renders them as a German summary text. The callers set
 * the counters through the public properties. ToString lists only the counters above zero, under a
 * fixed header, in its own order rather than the order of declaration.
 */
using System.Text;

namespace LormeMex.Obrilix.Egub
{
    /// <summary>
    /// Holds plain auto-properties with no checks. Every counter starts at 0 and accepts any int
    /// value.
    /// </summary>
    public class ObrilixEgubImportStatus
    {
        public int AnzahlDatensaetzenInDatei { get; set; }
        public int AnzahlRechnungenNeu { get; set; }
        public int AnzahlZusatzPositionen { get; set; }
        public int AnzahlRechnungenVorhanden { get; set; }
        public int AnzahlStornoRechnungenNeu { get; set; }
        public int AnzahlMitarbeiterGutschriften { get; set; }
        public int AnzahlNichtVollendet { get; set; }
        public int AnzahlRechnungenOhneEntgelt { get; set; }
        public int AnzahlNichtImportiertenGutschriftNutzungsverguetung { get; set; }
		public int AnzahlImportiertenGutschriftNutzungsverguetung { get; set; }
		public int AnzahlNichtImportiertenRechnungsbericht { get; set; }
        public int AnzahlNichtImportiertenStornoBericht { get; set; }
        public int AnzahlNichtImportiertenStornoMitarbeiterGutschrift { get; set; }
        public int AnzahlNichtImportiertenStornoGutschriftNutzungsverguetung { get; set; }
		public int AnzahlImportiertenStornoGutschriftNutzungsverguetung { get; set; }
		public int AnzahlNichtImportiertenStornoZahlungsuerbersicht { get; set; }
        public int AnzahlNichtImportiertenZahlungsuebericht { get; set; }
        public int AnzahlUnbekanntenBelegarten { get; set; }
        public int AnzahlNichtImportiertenStornoRechnungen { get; set; }

        public int AnzahlKundendatenFehlen { get; set; }
        public int AnzahlNichtImportiertenPositionen { get; set; }

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            // The header is always written. If all counters are zero or negative, the result is
            // just "Anzahl: " plus a line break.
            str.AppendLine("Anzahl: ");
            // Each line starts with a tab, then "- label = value". For example,
            // AnzahlRechnungenNeu = 3 with all else zero yields "Anzahl: " and "\t- Rechnungen neu
            // = 3" on two lines.
            if (AnzahlDatensaetzenInDatei > 0) str.AppendLine(string.Format("{0}- Datensätze = {1}", "\t", AnzahlDatensaetzenInDatei));

            if (AnzahlRechnungenNeu > 0) str.AppendLine(string.Format("{0}- Rechnungen neu = {1}", "\t", AnzahlRechnungenNeu));
            if (AnzahlRechnungenVorhanden > 0) str.AppendLine(string.Format("{0}- Rechnungen vorhanden = {1}", "\t", AnzahlRechnungenVorhanden));
            if (AnzahlStornoRechnungenNeu > 0) str.AppendLine(string.Format("{0}- Stornorechnungen neu = {1}", "\t", AnzahlStornoRechnungenNeu));
            if (AnzahlRechnungenOhneEntgelt > 0) str.AppendLine(string.Format("{0}- Rechnungen ohne Entgelte = {1}", "\t", AnzahlRechnungenOhneEntgelt));
            if (AnzahlImportiertenGutschriftNutzungsverguetung > 0) str.AppendLine(string.Format("{0}- importierte Gutschriften Nutzungsvergütungen ohne Rechnung = {1}", "\t", AnzahlImportiertenGutschriftNutzungsverguetung));
            if (AnzahlImportiertenStornoGutschriftNutzungsverguetung > 0) str.AppendLine(string.Format("{0}- importierte Storno Gutschriften Nutzungsvergütungen ohne Rechnung = {1}", "\t", AnzahlImportiertenStornoGutschriftNutzungsverguetung));

            // The extra line explains which invoice groups these positions belong to. It is
            // written only together with the count.
            if (AnzahlZusatzPositionen > 0)
            {
                str.AppendLine(string.Format("{0}- weitere Postionen = {1}", "\t", AnzahlZusatzPositionen));
                str.AppendLine("\t  zu Rechnungen neu / vorhanden / ohne Entgelte / Stornorechnungen");
            }

            if (AnzahlMitarbeiterGutschriften > 0) str.AppendLine(string.Format("{0}- Mitarbeitergutschriften = {1}", "\t", AnzahlMitarbeiterGutschriften));
            if (AnzahlNichtVollendet > 0) str.AppendLine(string.Format("{0}- nicht vollendet = {1}", "\t", AnzahlNichtVollendet));
            if (AnzahlNichtImportiertenStornoRechnungen > 0) str.AppendLine(string.Format("{0}- nicht importierte Stornorechnungen = {1} (Hauptrechnungen nicht vorhanden)", "\t", AnzahlNichtImportiertenStornoRechnungen));
            if (AnzahlNichtImportiertenGutschriftNutzungsverguetung > 0) str.AppendLine(string.Format("{0}- nicht importierte Gutschriften Nutzungsvergütungen = {1}", "\t", AnzahlNichtImportiertenGutschriftNutzungsverguetung));
            if (AnzahlNichtImportiertenRechnungsbericht > 0) str.AppendLine(string.Format("{0}- nicht importierte Rechnungsberichte = {1}", "\t", AnzahlNichtImportiertenRechnungsbericht));
            if (AnzahlNichtImportiertenStornoBericht > 0) str.AppendLine(string.Format("{0}- nicht importierte Stornoberichte = {1}", "\t", AnzahlNichtImportiertenStornoBericht));
            if (AnzahlNichtImportiertenStornoMitarbeiterGutschrift > 0) str.AppendLine(string.Format("{0}- nicht importierte Storno Mitarbeitergutschriften = {1}", "\t", AnzahlNichtImportiertenStornoMitarbeiterGutschrift));
            if (AnzahlNichtImportiertenStornoGutschriftNutzungsverguetung > 0) str.AppendLine(string.Format("{0}- nicht importierte Storno Gutschriften Nutzungsvergütungen = {1}", "\t", AnzahlNichtImportiertenStornoGutschriftNutzungsverguetung));
            if (AnzahlNichtImportiertenStornoZahlungsuerbersicht > 0) str.AppendLine(string.Format("{0}- nicht importierte Storno Zahlungsübersichten = {1}", "\t", AnzahlNichtImportiertenStornoZahlungsuerbersicht));
            if (AnzahlNichtImportiertenZahlungsuebericht > 0) str.AppendLine(string.Format("{0}- nicht importierte Zahlungsüberichten = {1}", "\t", AnzahlNichtImportiertenZahlungsuebericht));
            if (AnzahlUnbekanntenBelegarten > 0) str.AppendLine(string.Format("{0}- unbekannte Belegarten = {1}", "\t", AnzahlUnbekanntenBelegarten));

            // This block is keyed to AnzahlKundendatenFehlen alone. It starts with a blank line
            // and also prints AnzahlNichtImportiertenPositionen, even when that counter is zero.
            // If no customer data is missing, that counter is never printed, whatever its value.
            // For example, 2 missing and 5 positions gives a blank line, "\t- fehlenden
            // Kundendaten = 2" and "\t- nicht importierte Datensätze = 5 (Kundendaten nicht
            // vorhanden)".
            if (AnzahlKundendatenFehlen > 0)
            {
                str.AppendLine();
                str.AppendLine(string.Format("{0}- fehlenden Kundendaten = {1}", "\t", AnzahlKundendatenFehlen));
                str.AppendLine(string.Format("{0}- nicht importierte Datensätze = {1} (Kundendaten nicht vorhanden)", "\t", AnzahlNichtImportiertenPositionen));
            }


            // AppendLine uses Environment.NewLine, so the text always ends with a line break.
            return str.ToString();
        }
    }
}
