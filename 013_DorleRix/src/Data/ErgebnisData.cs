/*
 * Holds one very wide result record keyed by Id, made of many nullable decimal amounts, integer
 * markers and text fields, and it performs no calculation of its own. Many amounts come in groups
 * that share a stem and end in n, m and b. The F, Fzschaden and Wuert series repeat a fixed
 * layout. The constructor sets Id to Int32.MinValue, and Validate only checks that this marker has
 * been replaced, so every other member may be left at its default.
 */
using System;

namespace DorleRix.Data
{
    public class ErgebnisData
    {
        /// <summary>
        /// Id is the only member Validate checks. It starts at Int32.MinValue and fails until a
        /// caller assigns any other value, including 0 or a negative number.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Nullable decimals keep null for an absent amount instead of 0. Code that adds them must
        /// handle null, because decimal? arithmetic with a null operand yields null.
        /// </summary>
        public decimal? Ersatz { get; set; }
        public decimal? Lohn { get; set; }
        public decimal? Lack { get; set; }
        public decimal? Neben { get; set; }
        public decimal? Repkon { get; set; }
        public decimal? Repkom { get; set; }
        public decimal? Repkob { get; set; }
        /// <summary>
        /// Abzug1, Abzug2 and Abzug3 each appear as n, m and b variants. The values are stored
        /// independently, and nothing here keeps them consistent with each other.
        /// </summary>
        public decimal? Abzug1n { get; set; }
        public decimal? Abzug1m { get; set; }
        public decimal? Abzug1b { get; set; }
        public decimal? Abzug2n { get; set; }
        public decimal? Abzug2m { get; set; }
        public decimal? Abzug2b { get; set; }
        /// <summary>
        /// The Gesamt values are stored, not derived from any other member here, so changing
        /// another amount leaves them unchanged.
        /// </summary>
        public decimal? Gesamtn { get; set; }
        public decimal? Gesamtm { get; set; }
        public decimal? Gesamtb { get; set; }
        public decimal? Repkoca { get; set; }
        public decimal? Notkon { get; set; }
        public decimal? Notkom { get; set; }
        public decimal? Notkob { get; set; }
        public decimal? Mwert { get; set; }
        public decimal? Diffstproz { get; set; }
        public string Wtext { get; set; }
        public decimal? Wwertn { get; set; }
        public decimal? Wwertm { get; set; }
        public decimal? Wwertb { get; set; }
        public decimal? Rwertn { get; set; }
        public decimal? Rwertm { get; set; }
        public decimal? Rwertb { get; set; }
        public decimal? Nwertn { get; set; }
        public decimal? Nwertm { get; set; }
        public decimal? Nwertb { get; set; }
        public decimal? Ewertn { get; set; }
        public decimal? Ewertm { get; set; }
        public decimal? Ewertb { get; set; }
        public decimal? Vwertn { get; set; }
        public decimal? Vwertm { get; set; }
        public decimal? Vwertb { get; set; }
        public string Nagruppe { get; set; }
        public decimal? Nausfall { get; set; }
        public decimal? Kwertn { get; set; }
        public decimal? Kwertm { get; set; }
        public decimal? Kwertb { get; set; }
        public string Natext { get; set; }
        public int? Rdauer1 { get; set; }
        public int? Rdauer2 { get; set; }
        public int? Wdauer1 { get; set; }
        public int? Wdauer2 { get; set; }
        public string Fiktiv { get; set; }
        public string Verkehrs { get; set; }
        public string Beurteil { get; set; }
        public string Rfreigabe { get; set; }
        public decimal? Selbstbet { get; set; }
        /// <summary>
        /// Drnetto, Drbrutto, Drbeide and Drfrei are plain ints, so when unset they read as 0
        /// rather than null. The class does not enforce any combination of them.
        /// </summary>
        public int Drnetto { get; set; }
        public int Drbrutto { get; set; }
        public int Drbeide { get; set; }
        public int Drfrei { get; set; }
        public int Rgesch { get; set; }
        public decimal? Mwstproz { get; set; }
        public string Vtext { get; set; }
        public string Etext { get; set; }
        public string Ntext { get; set; }
        public string Rtext { get; set; }
        public string Mtext { get; set; }
        public int Vorsteuer { get; set; }
        public int Drfreiguta { get; set; }
        public decimal? Repkocam { get; set; }
        public decimal? Repkocab { get; set; }
        public decimal? Umbaun { get; set; }
        public decimal? Umbaum { get; set; }
        public decimal? Umbaub { get; set; }
        public int Rnicht { get; set; }
        public decimal? Altteilm { get; set; }
        public int Drspalten { get; set; }
        public int Druckausgabe { get; set; }
        /// <summary>
        /// F1 to F4 each hold a string wert plus netto, mwst and brutto decimals. These are
        /// independent fields, and no relation among them is computed here.
        /// </summary>
        public string F1wert { get; set; }
        public decimal? F1netto { get; set; }
        public decimal? F1mwst { get; set; }
        public decimal? F1brutto { get; set; }
        public string F2wert { get; set; }
        public decimal? F2netto { get; set; }
        public decimal? F2mwst { get; set; }
        public decimal? F2brutto { get; set; }
        public string F3wert { get; set; }
        public decimal? F3netto { get; set; }
        public decimal? F3mwst { get; set; }
        public decimal? F3brutto { get; set; }
        public decimal? Wbwrestproz { get; set; }
        public int? Deckblatt { get; set; }
        public decimal? Vhvnpreis1 { get; set; }
        public decimal? Vhvnpreis2 { get; set; }
        public DateTime? Bew_date { get; set; }
        public decimal? Abzugm1 { get; set; }
        public decimal? Abzugm2 { get; set; }
        public decimal? Abzugl1 { get; set; }
        public decimal? Abzugl2 { get; set; }
        public decimal? Swertn { get; set; }
        public decimal? Swertm { get; set; }
        public decimal? Swertb { get; set; }
        public decimal? Fzschaden1n { get; set; }
        public decimal? Fzschaden1m { get; set; }
        public decimal? Fzschaden1b { get; set; }
        public decimal? Fzschaden2n { get; set; }
        public decimal? Fzschaden2m { get; set; }
        public decimal? Fzschaden2b { get; set; }
        public decimal? Abzuglo1 { get; set; }
        public decimal? Abzuglo2 { get; set; }
        /// <summary>
        /// Fzschaden1kz1 to kz8 are declared here, while FzSchaden1Kz9 and FzSchaden1Kz10 appear
        /// further down with different capitalisation. Property names are case-sensitive, so code
        /// that addresses them by name must match each spelling exactly.
        /// </summary>
        public int? Fzschaden1kz1 { get; set; }
        public int? Fzschaden1kz2 { get; set; }
        public int? Fzschaden1kz3 { get; set; }
        public int? Fzschaden1kz4 { get; set; }
        public int? Fzschaden1kz5 { get; set; }
        public int? Fzschaden1kz6 { get; set; }
        public int? Fzschaden1kz7 { get; set; }
        public int? Fzschaden1kz8 { get; set; }
        public int? Fzschaden2kz1 { get; set; }
        public int? Fzschaden2kz2 { get; set; }
        public int? Fzschaden2kz3 { get; set; }
        public int? Fzschaden2kz4 { get; set; }
        public int? Fzschaden2kz5 { get; set; }
        public int? Fzschaden2kz6 { get; set; }
        public int? Fzschaden2kz7 { get; set; }
        public int? Fzschaden2kz8 { get; set; }
        public int? Fzschaden2kz9 { get; set; }
        public int? Fzschaden2kz10 { get; set; }
        public int? Fzschaden2kz11 { get; set; }
        public int? Fzschaden2kz12 { get; set; }
        public string F4wert { get; set; }
        public decimal? F4netto { get; set; }
        public decimal? F4mwst { get; set; }
        public decimal? F4brutto { get; set; }
        public int? Drucknbb { get; set; }
        public int? Dyergebnis_id { get; set; }
        public decimal? Abzug3n { get; set; }
        public decimal? Abzug3m { get; set; }
        public decimal? Abzug3b { get; set; }
        public decimal? Wvwert { get; set; }
        public int? Fiktivvs { get; set; }
        public int Ws_qual { get; set; }
        public decimal? Wuertkn { get; set; }
        public decimal? Wuertkm { get; set; }
        public decimal? Wuertkb { get; set; }
        public decimal? Wuertfn { get; set; }
        public decimal? Wuertfm { get; set; }
        public decimal? Wuertfb { get; set; }
        public decimal? Wuertbn { get; set; }
        public decimal? Wuertbm { get; set; }
        public decimal? Wuertbb { get; set; }
        public decimal? Etaufschlag { get; set; }
        public decimal? Etabschlag { get; set; }
        /// <summary>
        /// Wuertk through Wuertc are nullable ints and separate from the Wuertkn/km/kb-style
        /// decimals above, even though they share a prefix.
        /// </summary>
        public int? Wuertk { get; set; }
        public int? Wuertn { get; set; }
        public int? Wuertv { get; set; }
        public int? Wuertf { get; set; }
        public int? Wuertb { get; set; }
        public int? Wuertu { get; set; }
        public int? Wuerts { get; set; }
        public int? Wuerte { get; set; }
        public int? Wuerta { get; set; }
        public int? Wuertc { get; set; }
        /// <summary>
        /// Gcompact_id, Grepcheck_id, Dymanuell_id and Teletext_id are non-nullable, so an unset
        /// reference reads 0, whereas Dyergebnis_id is int? and reads null.
        /// </summary>
        public int Gcompact_id { get; set; }
        public decimal? Rpnetto { get; set; }
        public decimal? Rpmwst { get; set; }
        public decimal? Rpbrutto { get; set; }
        public string Rtwert { get; set; }
        public decimal? Rtnetto { get; set; }
        public decimal? Rtmwst { get; set; }
        public decimal? Rtbrutto { get; set; }
        public string Wbez { get; set; }
        public int? Rwpdf { get; set; }
        public int Grepcheck_id { get; set; }
        public decimal? Rpproz { get; set; }
        public DateTime? Repbeginn { get; set; }
        public string Abtretung { get; set; }
        public string MietGruppe { get; set; }
        public decimal? MietAusfall { get; set; }
        public string MietText { get; set; }
        public int Dymanuell_id { get; set; }
        public string Frwaehrung { get; set; }
        public decimal? Glaslohn { get; set; }
        public decimal? Glasteile { get; set; }
        public string Wsbindung { get; set; }
        public decimal? Selbstbs { get; set; }
        public decimal? Lacklohn { get; set; }
        public string Vuplausibel { get; set; }
        public int Teleguta { get; set; }
        public int Teletext_id { get; set; }
        public int Padrtf { get; set; }
        public decimal? Lackmaterial { get; set; }
        public decimal? Glasproz { get; set; }
        public int Anschrga { get; set; }
        public decimal? WvbWert { get; set; }
        public string WvbText { get; set; }
        public decimal? GlasSumme { get; set; }
        public int? WbwProz1 { get; set; }
        public int? WbwProz2 { get; set; }
        public string NaAbrufQuelle { get; set; }
        /// <summary>
        /// NaAbrufDatum and MietAbrufDatum are nullable, so null means no date was recorded,
        /// independent of the string source fields beside them.
        /// </summary>
        public DateTime? NaAbrufDatum { get; set; }
        public string MietAbrufQuelle { get; set; }
        public DateTime? MietAbrufDatum { get; set; }
        public int? FzSchaden1Kz9 { get; set; }
        public int? FzSchaden1Kz10 { get; set; }
        public decimal? ErfuellungN { get; set; }
        public decimal? ErfuellungM { get; set; }
        public decimal? ErfuellungB { get; set; }
        public string ErfuellungText { get; set; }
        /// <summary>
        /// VermarktungKundeId is a non-nullable int, so an unset value reads 0.
        /// </summary>
        public int VermarktungKundeId { get; set; }
        public int? Schadenlenkung { get; set; }
        public string MTextMwSt { get; set; }
        public string TextSelbstBet { get; set; }
        public string TextSelbstBS { get; set; }

        public ErgebnisData()
        {
            // Int32.MinValue is the "not set" marker that Validate looks for. All other members
            // keep their type defaults, either null or 0.
            Id = Int32.MinValue;
        }

        /// <summary>
        /// Prüft die Mindest-Inhalte des Vorgangs.
        ///
        /// Die erforderlichen Kriterien können je nach der aufrufenden Funktion unterschiedlich sein.
        /// </summary>
        /// <param name="errorText"></param>
        /// <returns></returns>
        public bool Validate(out string errorText)
        {
            // Assigned first so the out parameter is set on every path, as C# requires before the
            // method returns.
            errorText = string.Empty;

            // Only Id is checked, and the other members are not validated here even when they are
            // null. For example, new ErgebnisData() fails with "ID nicht initialisiert.", while
            // the same object with Id = 0 passes.
            if (Id.Equals(Int32.MinValue))
            {
                errorText = "ID nicht initialisiert.";
                // Returns at once. Since this is the only check, the message never has more than
                // one line.
                return false;
            }

            // On success errorText is the empty string, not null.
            return true;
        }
    }
}
