/*
 * Reads, inserts and updates single rows of T_GU_ERGEBNIS, keyed by ID, and moves their 212
 * columns to and from an ErgebnisData object. Load builds a SELECT that gives every column an
 * alias matching a property name and binds the key as pID. It returns the first row found, or a
 * fresh object that carries only the requested ID. OnInsert and OnUpdate each build one statement
 * over the same set of :p placeholders, then share SetSqlParameters. That method first shortens
 * overlong strings on the passed object and then binds every field, using DBNull.Value for most
 * unset ones. OnValidate rejects a null object, or one whose own Validate reports an error, and
 * stores the message in ErrorText.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Data-access class for ErgebnisData rows. Engine, CommandText and ErrorText come from the
    /// generic base, and so does the decision of when OnInsert, OnUpdate and OnValidate run. The
    /// class has no instance fields, so any state between calls lives on the Engine and in the
    /// inherited members.
    /// </summary>
    public class ErgebnisDataAccess : DataAccessBase<ErgebnisData>
    {
        /// <summary>
        /// Passes the engine straight to the base and sets up nothing else, so every query and
        /// command of this instance goes through that one engine and its single parameter list.
        /// </summary>
        public ErgebnisDataAccess(DatabaseEngine engine)
            : base(engine)
        { }

        /// <summary>
        /// Fetches the row whose ID equals gutachtenId. The argument is compared with
        /// T_GU_ERGEBNIS.ID itself, so this ID and the row key are one value. The method never
        /// returns null. With no matching row it returns a new ErgebnisData whose Id is the
        /// requested value and whose other properties keep their defaults; for example, Load(4711)
        /// on a table without that row yields an object with only Id 4711 set. A caller therefore
        /// cannot tell from the result alone whether the row existed.
        /// </summary>
        public ErgebnisData Load(int gutachtenId)
        {
            // AppendLine ends each fragment with a line break, so the finished SQL has one column
            // per line. The commas inside the fragments separate the select items; the line breaks
            // are only whitespace to the database.
            var query = new StringBuilder();
            // Each of the 212 columns is selected under an alias that mirrors a property of
            // ErgebnisData bound in SetSqlParameters, such as Wtext or Dyergebnis_id. A new column
            // has to be added here, to the INSERT column and VALUES lists, to the UPDATE SET list
            // and to SetSqlParameters, or it is not carried both ways.
            query.AppendLine("SELECT ");
            // The key comes first. It is the only column the WHERE clause filters on, and the only
            // property Load sets when no row is found.
            query.AppendLine("	T_GU_ERGEBNIS.ID AS Id, ");
            query.AppendLine("	T_GU_ERGEBNIS.ERSATZ AS Ersatz, ");
            query.AppendLine("	T_GU_ERGEBNIS.LOHN AS Lohn, ");
            query.AppendLine("	T_GU_ERGEBNIS.LACK AS Lack, ");
            query.AppendLine("	T_GU_ERGEBNIS.NEBEN AS Neben, ");
            query.AppendLine("	T_GU_ERGEBNIS.REPKON AS Repkon, ");
            query.AppendLine("	T_GU_ERGEBNIS.REPKOM AS Repkom, ");
            query.AppendLine("	T_GU_ERGEBNIS.REPKOB AS Repkob, ");
            // Many columns come in triples that share a stem and end in N, M and B, as ABZUG1 and
            // ABZUG2 do here. The same endings recur for REPKO, GESAMT, NOTKO, the WERT groups,
            // UMBAU, FZSCHADEN1 and 2, ABZUG3, the WUERT groups and ERFUELLUNG. Each member of a
            // triple is its own column and its own parameter.
            query.AppendLine("	T_GU_ERGEBNIS.ABZUG1N AS Abzug1n, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUG1M AS Abzug1m, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUG1B AS Abzug1b, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUG2N AS Abzug2n, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUG2M AS Abzug2m, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUG2B AS Abzug2b, ");
            query.AppendLine("	T_GU_ERGEBNIS.GESAMTN AS Gesamtn, ");
            query.AppendLine("	T_GU_ERGEBNIS.GESAMTM AS Gesamtm, ");
            query.AppendLine("	T_GU_ERGEBNIS.GESAMTB AS Gesamtb, ");
            // REPKOCA is read here, while REPKOCAM and REPKOCAB appear much later in the list.
            // Columns are not grouped by stem throughout, so search by name when changing one of
            // them in all four lists.
            query.AppendLine("	T_GU_ERGEBNIS.REPKOCA AS Repkoca, ");
            query.AppendLine("	T_GU_ERGEBNIS.NOTKON AS Notkon, ");
            query.AppendLine("	T_GU_ERGEBNIS.NOTKOM AS Notkom, ");
            query.AppendLine("	T_GU_ERGEBNIS.NOTKOB AS Notkob, ");
            query.AppendLine("	T_GU_ERGEBNIS.MWERT AS Mwert, ");
            query.AppendLine("	T_GU_ERGEBNIS.DIFFSTPROZ AS Diffstproz, ");
            // WTEXT is one of the text columns that SetSqlParameters cuts to 50 characters before
            // writing, so any value written through this class comes back at most 50 characters
            // long.
            query.AppendLine("	T_GU_ERGEBNIS.WTEXT AS Wtext, ");
            query.AppendLine("	T_GU_ERGEBNIS.WWERTN AS Wwertn, ");
            query.AppendLine("	T_GU_ERGEBNIS.WWERTM AS Wwertm, ");
            query.AppendLine("	T_GU_ERGEBNIS.WWERTB AS Wwertb, ");
            query.AppendLine("	T_GU_ERGEBNIS.RWERTN AS Rwertn, ");
            query.AppendLine("	T_GU_ERGEBNIS.RWERTM AS Rwertm, ");
            query.AppendLine("	T_GU_ERGEBNIS.RWERTB AS Rwertb, ");
            query.AppendLine("	T_GU_ERGEBNIS.NWERTN AS Nwertn, ");
            query.AppendLine("	T_GU_ERGEBNIS.NWERTM AS Nwertm, ");
            query.AppendLine("	T_GU_ERGEBNIS.NWERTB AS Nwertb, ");
            query.AppendLine("	T_GU_ERGEBNIS.EWERTN AS Ewertn, ");
            query.AppendLine("	T_GU_ERGEBNIS.EWERTM AS Ewertm, ");
            query.AppendLine("	T_GU_ERGEBNIS.EWERTB AS Ewertb, ");
            query.AppendLine("	T_GU_ERGEBNIS.VWERTN AS Vwertn, ");
            query.AppendLine("	T_GU_ERGEBNIS.VWERTM AS Vwertm, ");
            query.AppendLine("	T_GU_ERGEBNIS.VWERTB AS Vwertb, ");
            // NAGRUPPE is written with a 10-character cap, the shortest limit SetSqlParameters
            // applies. MIETGRUPPE, ABTRETUNG, FRWAEHRUNG, WSBINDUNG and VUPLAUSIBEL share the same
            // cap.
            query.AppendLine("	T_GU_ERGEBNIS.NAGRUPPE AS Nagruppe, ");
            query.AppendLine("	T_GU_ERGEBNIS.NAUSFALL AS Nausfall, ");
            query.AppendLine("	T_GU_ERGEBNIS.KWERTN AS Kwertn, ");
            query.AppendLine("	T_GU_ERGEBNIS.KWERTM AS Kwertm, ");
            query.AppendLine("	T_GU_ERGEBNIS.KWERTB AS Kwertb, ");
            query.AppendLine("	T_GU_ERGEBNIS.NATEXT AS Natext, ");
            query.AppendLine("	T_GU_ERGEBNIS.RDAUER1 AS Rdauer1, ");
            query.AppendLine("	T_GU_ERGEBNIS.RDAUER2 AS Rdauer2, ");
            query.AppendLine("	T_GU_ERGEBNIS.WDAUER1 AS Wdauer1, ");
            query.AppendLine("	T_GU_ERGEBNIS.WDAUER2 AS Wdauer2, ");
            // FIKTIV is the only text cut to 60 characters. VERKEHRS and BEURTEIL below allow 100,
            // like the F1 to F4 WERT columns and RTWERT.
            query.AppendLine("	T_GU_ERGEBNIS.FIKTIV AS Fiktiv, ");
            query.AppendLine("	T_GU_ERGEBNIS.VERKEHRS AS Verkehrs, ");
            query.AppendLine("	T_GU_ERGEBNIS.BEURTEIL AS Beurteil, ");
            query.AppendLine("	T_GU_ERGEBNIS.RFREIGABE AS Rfreigabe, ");
            query.AppendLine("	T_GU_ERGEBNIS.SELBSTBET AS Selbstbet, ");
            // SetSqlParameters binds DRNETTO through RGESCH, and later VORSTEUER and DRFREIGUTA,
            // without a null test, unlike the triples around them. Their property values therefore
            // reach the engine unchanged.
            query.AppendLine("	T_GU_ERGEBNIS.DRNETTO AS Drnetto, ");
            query.AppendLine("	T_GU_ERGEBNIS.DRBRUTTO AS Drbrutto, ");
            query.AppendLine("	T_GU_ERGEBNIS.DRBEIDE AS Drbeide, ");
            query.AppendLine("	T_GU_ERGEBNIS.DRFREI AS Drfrei, ");
            query.AppendLine("	T_GU_ERGEBNIS.RGESCH AS Rgesch, ");
            query.AppendLine("	T_GU_ERGEBNIS.MWSTPROZ AS Mwstproz, ");
            query.AppendLine("	T_GU_ERGEBNIS.VTEXT AS Vtext, ");
            query.AppendLine("	T_GU_ERGEBNIS.ETEXT AS Etext, ");
            query.AppendLine("	T_GU_ERGEBNIS.NTEXT AS Ntext, ");
            query.AppendLine("	T_GU_ERGEBNIS.RTEXT AS Rtext, ");
            query.AppendLine("	T_GU_ERGEBNIS.MTEXT AS Mtext, ");
            query.AppendLine("	T_GU_ERGEBNIS.VORSTEUER AS Vorsteuer, ");
            query.AppendLine("	T_GU_ERGEBNIS.DRFREIGUTA AS Drfreiguta, ");
            query.AppendLine("	T_GU_ERGEBNIS.REPKOCAM AS Repkocam, ");
            query.AppendLine("	T_GU_ERGEBNIS.REPKOCAB AS Repkocab, ");
            query.AppendLine("	T_GU_ERGEBNIS.UMBAUN AS Umbaun, ");
            query.AppendLine("	T_GU_ERGEBNIS.UMBAUM AS Umbaum, ");
            query.AppendLine("	T_GU_ERGEBNIS.UMBAUB AS Umbaub, ");
            query.AppendLine("	T_GU_ERGEBNIS.RNICHT AS Rnicht, ");
            query.AppendLine("	T_GU_ERGEBNIS.ALTTEILM AS Altteilm, ");
            query.AppendLine("	T_GU_ERGEBNIS.DRSPALTEN AS Drspalten, ");
            query.AppendLine("	T_GU_ERGEBNIS.DRUCKAUSGABE AS Druckausgabe, ");
            // The F1 to F3 blocks, and F4 further down, each read a WERT text plus NETTO, MWST and
            // BRUTTO values. On write the text is cut to 100 characters, and the other three are
            // bound with the null test.
            query.AppendLine("	T_GU_ERGEBNIS.F1WERT AS F1wert, ");
            query.AppendLine("	T_GU_ERGEBNIS.F1NETTO AS F1netto, ");
            query.AppendLine("	T_GU_ERGEBNIS.F1MWST AS F1mwst, ");
            query.AppendLine("	T_GU_ERGEBNIS.F1BRUTTO AS F1brutto, ");
            query.AppendLine("	T_GU_ERGEBNIS.F2WERT AS F2wert, ");
            query.AppendLine("	T_GU_ERGEBNIS.F2NETTO AS F2netto, ");
            query.AppendLine("	T_GU_ERGEBNIS.F2MWST AS F2mwst, ");
            query.AppendLine("	T_GU_ERGEBNIS.F2BRUTTO AS F2brutto, ");
            query.AppendLine("	T_GU_ERGEBNIS.F3WERT AS F3wert, ");
            query.AppendLine("	T_GU_ERGEBNIS.F3NETTO AS F3netto, ");
            query.AppendLine("	T_GU_ERGEBNIS.F3MWST AS F3mwst, ");
            query.AppendLine("	T_GU_ERGEBNIS.F3BRUTTO AS F3brutto, ");
            query.AppendLine("	T_GU_ERGEBNIS.WBWRESTPROZ AS Wbwrestproz, ");
            query.AppendLine("	T_GU_ERGEBNIS.DECKBLATT AS Deckblatt, ");
            query.AppendLine("	T_GU_ERGEBNIS.VHVNPREIS1 AS Vhvnpreis1, ");
            query.AppendLine("	T_GU_ERGEBNIS.VHVNPREIS2 AS Vhvnpreis2, ");
            // The alias keeps the underscore of BEW_DATE, as Dyergebnis_id, Ws_qual, Gcompact_id,
            // Grepcheck_id, Dymanuell_id and Teletext_id do. VermarktungKundeId, MTextMwSt and a
            // few others follow a different form, so an alias cannot be derived mechanically from
            // its column name.
            query.AppendLine("	T_GU_ERGEBNIS.BEW_DATE AS Bew_date, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUGM1 AS Abzugm1, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUGM2 AS Abzugm2, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUGL1 AS Abzugl1, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUGL2 AS Abzugl2, ");
            query.AppendLine("	T_GU_ERGEBNIS.SWERTN AS Swertn, ");
            query.AppendLine("	T_GU_ERGEBNIS.SWERTM AS Swertm, ");
            query.AppendLine("	T_GU_ERGEBNIS.SWERTB AS Swertb, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1N AS Fzschaden1n, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1M AS Fzschaden1m, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1B AS Fzschaden1b, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2N AS Fzschaden2n, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2M AS Fzschaden2m, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2B AS Fzschaden2b, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUGLO1 AS Abzuglo1, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUGLO2 AS Abzuglo2, ");
            // FZSCHADEN1 has flags KZ1 to KZ8 here and KZ9 and KZ10 near the end of the list,
            // while FZSCHADEN2 has KZ1 to KZ12 in one run. The split only matters for keeping this
            // list, the INSERT lists and the SET list in step.
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1KZ1 AS Fzschaden1kz1, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1KZ2 AS Fzschaden1kz2, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1KZ3 AS Fzschaden1kz3, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1KZ4 AS Fzschaden1kz4, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1KZ5 AS Fzschaden1kz5, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1KZ6 AS Fzschaden1kz6, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1KZ7 AS Fzschaden1kz7, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1KZ8 AS Fzschaden1kz8, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2KZ1 AS Fzschaden2kz1, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2KZ2 AS Fzschaden2kz2, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2KZ3 AS Fzschaden2kz3, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2KZ4 AS Fzschaden2kz4, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2KZ5 AS Fzschaden2kz5, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2KZ6 AS Fzschaden2kz6, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2KZ7 AS Fzschaden2kz7, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2KZ8 AS Fzschaden2kz8, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2KZ9 AS Fzschaden2kz9, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2KZ10 AS Fzschaden2kz10, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2KZ11 AS Fzschaden2kz11, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN2KZ12 AS Fzschaden2kz12, ");
            query.AppendLine("	T_GU_ERGEBNIS.F4WERT AS F4wert, ");
            query.AppendLine("	T_GU_ERGEBNIS.F4NETTO AS F4netto, ");
            query.AppendLine("	T_GU_ERGEBNIS.F4MWST AS F4mwst, ");
            query.AppendLine("	T_GU_ERGEBNIS.F4BRUTTO AS F4brutto, ");
            query.AppendLine("	T_GU_ERGEBNIS.DRUCKNBB AS Drucknbb, ");
            // DYERGEBNIS_ID is written with a null test, so it can be stored as SQL NULL.
            // DYMANUELL_ID and the other ID-like columns further down are bound as they are.
            query.AppendLine("	T_GU_ERGEBNIS.DYERGEBNIS_ID AS Dyergebnis_id, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUG3N AS Abzug3n, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUG3M AS Abzug3m, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABZUG3B AS Abzug3b, ");
            // WVWERT and WVBWERT further down are separate columns with similar names. Each has
            // its own alias, placeholder and binding, so take care not to mix them up when
            // editing.
            query.AppendLine("	T_GU_ERGEBNIS.WVWERT AS Wvwert, ");
            query.AppendLine("	T_GU_ERGEBNIS.FIKTIVVS AS Fiktivvs, ");
            query.AppendLine("	T_GU_ERGEBNIS.WS_QUAL AS Ws_qual, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTKN AS Wuertkn, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTKM AS Wuertkm, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTKB AS Wuertkb, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTFN AS Wuertfn, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTFM AS Wuertfm, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTFB AS Wuertfb, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTBN AS Wuertbn, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTBM AS Wuertbm, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTBB AS Wuertbb, ");
            query.AppendLine("	T_GU_ERGEBNIS.ETAUFSCHLAG AS Etaufschlag, ");
            query.AppendLine("	T_GU_ERGEBNIS.ETABSCHLAG AS Etabschlag, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTK AS Wuertk, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTN AS Wuertn, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTV AS Wuertv, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTF AS Wuertf, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTB AS Wuertb, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTU AS Wuertu, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTS AS Wuerts, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTE AS Wuerte, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTA AS Wuerta, ");
            query.AppendLine("	T_GU_ERGEBNIS.WUERTC AS Wuertc, ");
            // GCOMPACT_ID, GREPCHECK_ID, DYMANUELL_ID and TELETEXT_ID are read like every other
            // column. On write all four are bound directly, with no DBNull substitution.
            query.AppendLine("	T_GU_ERGEBNIS.GCOMPACT_ID AS Gcompact_id, ");
            query.AppendLine("	T_GU_ERGEBNIS.RPNETTO AS Rpnetto, ");
            query.AppendLine("	T_GU_ERGEBNIS.RPMWST AS Rpmwst, ");
            query.AppendLine("	T_GU_ERGEBNIS.RPBRUTTO AS Rpbrutto, ");
            query.AppendLine("	T_GU_ERGEBNIS.RTWERT AS Rtwert, ");
            query.AppendLine("	T_GU_ERGEBNIS.RTNETTO AS Rtnetto, ");
            query.AppendLine("	T_GU_ERGEBNIS.RTMWST AS Rtmwst, ");
            query.AppendLine("	T_GU_ERGEBNIS.RTBRUTTO AS Rtbrutto, ");
            query.AppendLine("	T_GU_ERGEBNIS.WBEZ AS Wbez, ");
            query.AppendLine("	T_GU_ERGEBNIS.RWPDF AS Rwpdf, ");
            query.AppendLine("	T_GU_ERGEBNIS.GREPCHECK_ID AS Grepcheck_id, ");
            query.AppendLine("	T_GU_ERGEBNIS.RPPROZ AS Rpproz, ");
            query.AppendLine("	T_GU_ERGEBNIS.REPBEGINN AS Repbeginn, ");
            query.AppendLine("	T_GU_ERGEBNIS.ABTRETUNG AS Abtretung, ");
            query.AppendLine("	T_GU_ERGEBNIS.MIETGRUPPE AS Mietgruppe, ");
            query.AppendLine("	T_GU_ERGEBNIS.MIETAUSFALL AS Mietausfall, ");
            query.AppendLine("	T_GU_ERGEBNIS.MIETTEXT AS Miettext, ");
            query.AppendLine("	T_GU_ERGEBNIS.DYMANUELL_ID AS Dymanuell_id, ");
            query.AppendLine("	T_GU_ERGEBNIS.FRWAEHRUNG AS Frwaehrung, ");
            // GLASLOHN, GLASTEILE, GLASPROZ and GLASSUMME are spread over several places in the
            // list. All four use the null test on write.
            query.AppendLine("	T_GU_ERGEBNIS.GLASLOHN AS Glaslohn, ");
            query.AppendLine("	T_GU_ERGEBNIS.GLASTEILE AS Glasteile, ");
            query.AppendLine("	T_GU_ERGEBNIS.WSBINDUNG AS Wsbindung, ");
            query.AppendLine("	T_GU_ERGEBNIS.SELBSTBS AS Selbstbs, ");
            query.AppendLine("	T_GU_ERGEBNIS.LACKLOHN AS Lacklohn, ");
            query.AppendLine("	T_GU_ERGEBNIS.VUPLAUSIBEL AS Vuplausibel, ");
            query.AppendLine("	T_GU_ERGEBNIS.TELEGUTA AS Teleguta, ");
            query.AppendLine("	T_GU_ERGEBNIS.TELETEXT_ID AS Teletext_id, ");
            query.AppendLine("	T_GU_ERGEBNIS.PADRTF AS Padrtf, ");
            query.AppendLine("	T_GU_ERGEBNIS.LACKMATERIAL AS Lackmaterial, ");
            query.AppendLine("	T_GU_ERGEBNIS.GLASPROZ AS Glasproz, ");
            query.AppendLine("	T_GU_ERGEBNIS.ANSCHRGA AS Anschrga, ");
            query.AppendLine("	T_GU_ERGEBNIS.WVBWERT AS Wvbwert, ");
            query.AppendLine("	T_GU_ERGEBNIS.WVBTEXT AS Wvbtext, ");
            query.AppendLine("	T_GU_ERGEBNIS.GLASSUMME AS Glassumme, ");
            query.AppendLine("	T_GU_ERGEBNIS.WBWPROZ1 AS Wbwproz1, ");
            query.AppendLine("	T_GU_ERGEBNIS.WBWPROZ2 AS Wbwproz2, ");
            // The NAABRUF and MIETABRUF pairs each hold a source text, cut to 20 characters on
            // write, and a date that is bound as SQL NULL when it is unset.
            query.AppendLine("	T_GU_ERGEBNIS.NAABRUFQUELLE AS Naabrufquelle, ");
            query.AppendLine("	T_GU_ERGEBNIS.NAABRUFDATUM AS Naabrufdatum, ");
            query.AppendLine("	T_GU_ERGEBNIS.MIETABRUFQUELLE AS Mietabrufquelle, ");
            query.AppendLine("	T_GU_ERGEBNIS.MIETABRUFDATUM AS Mietabrufdatum, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1KZ9 AS Fzschaden1kz9, ");
            query.AppendLine("	T_GU_ERGEBNIS.FZSCHADEN1KZ10 AS Fzschaden1kz10, ");
            query.AppendLine("	T_GU_ERGEBNIS.ERFUELLUNGN AS Erfuellungn, ");
            query.AppendLine("	T_GU_ERGEBNIS.ERFUELLUNGM AS Erfuellungm, ");
            query.AppendLine("	T_GU_ERGEBNIS.ERFUELLUNGB AS Erfuellungb, ");
            query.AppendLine("	T_GU_ERGEBNIS.ERFUELLUNGTEXT AS Erfuellungtext, ");
            // This alias does not follow the capitalised-column pattern of most others. The
            // property is spelled the same way where SetSqlParameters binds it.
            query.AppendLine("	T_GU_ERGEBNIS.VERMARKTUNG_KUNDE_ID AS VermarktungKundeId, ");
            query.AppendLine("	T_GU_ERGEBNIS.SCHADENLENKUNG AS Schadenlenkung, ");
            query.AppendLine("	T_GU_ERGEBNIS.MTEXT_MWST AS MTextMwSt, ");
            query.AppendLine("	T_GU_ERGEBNIS.TEXTSELBSTBET AS TextSelbstBet, ");
            // The last select item has no trailing comma. When a column is appended, a comma must
            // be added here first, or the new item would follow without a separator and the query
            // would not parse.
            query.AppendLine("	T_GU_ERGEBNIS.TEXTSELBSTBS AS TextSelbstBS ");
            query.AppendLine("FROM 	T_GU_ERGEBNIS ");
            // The colon marks a named placeholder in the SQL text, while the engine calls below
            // name it without the colon as pID. The two spellings must match apart from that
            // prefix.
            query.AppendLine("WHERE 	T_GU_ERGEBNIS.ID = :pID ");

            // Every method of this instance binds on the same Engine, so parameters left from an
            // earlier insert or update are cleared before pID is added.
            Engine.ClearParameters();
            // The ID is bound as a parameter rather than pasted into the text, so the query string
            // stays the same for every ID and the value never becomes part of the SQL.
            Engine.AddParameter("pID", gutachtenId);

            // The generic call maps rows to ErgebnisData and returns a collection. That is why
            // Count is tested below and First, from System.Linq, picks the row.
            var result = Engine.ExecuteQuery<ErgebnisData>(query.ToString());

            // A null result and an empty one are treated alike. If more than one row matched,
            // First takes whichever row the database returned first, because the query has no
            // ORDER BY.
            if (result != null && result.Count > 0)
                return result.First();
            else
                return new ErgebnisData() { Id = gutachtenId };
        }

        /// <summary>
        /// Public text constants for use by other code. Because they are const, their text is
        /// copied into each assembly that references them, so a changed value reaches those callers
        /// only after they are rebuilt.
        /// </summary>
        public const string BesteuerungDifferenz = "differenzbesteuert";
        public const string BesteuerungRegel = "regelbesteuert";
        public const string BesteuerungSteuerneutral = "steuerneutral";



        #region Private Methods

        /// <summary>
        /// Writes value as a new row. The statement lists 212 columns and 212 placeholders, and the
        /// database pairs them by position: the Nth placeholder fills the Nth column. A new column
        /// must therefore go into the same position in both lists. The ID is taken from value.Id
        /// and nothing here generates a key, so what happens with an ID that already exists depends
        /// on the table.
        /// </summary>
        protected override void OnInsert(ErgebnisData value)
        {
            // A fresh builder per call keeps this statement independent of the text built by any
            // earlier call.
            var statement = new StringBuilder();
            // The column list and the VALUES list wrap at different points, so they cannot be
            // compared line by line. Compare them item by item, in order.
            statement.AppendLine("INSERT INTO T_GU_ERGEBNIS ( ");
            statement.AppendLine("    ID, ");
            statement.AppendLine("    ERSATZ, LOHN, LACK, NEBEN, ");
            statement.AppendLine("    REPKON, REPKOM, REPKOB, ");
            statement.AppendLine("    ABZUG1N, ABZUG1M, ABZUG1B, ABZUG2N, ABZUG2M, ABZUG2B, ");
            statement.AppendLine("    GESAMTN, GESAMTM, GESAMTB, ");
            statement.AppendLine("    REPKOCA, NOTKON, NOTKOM, NOTKOB, ");
            statement.AppendLine("    MWERT, DIFFSTPROZ, ");
            statement.AppendLine("    WTEXT, WWERTN, WWERTM, WWERTB, ");
            statement.AppendLine("    RWERTN, RWERTM, RWERTB, ");
            statement.AppendLine("    NWERTN, NWERTM, NWERTB, ");
            statement.AppendLine("    EWERTN, EWERTM, EWERTB, ");
            statement.AppendLine("    VWERTN, VWERTM, VWERTB, ");
            statement.AppendLine("    NAGRUPPE, NAUSFALL, ");
            statement.AppendLine("    KWERTN, KWERTM, KWERTB, NATEXT, ");
            statement.AppendLine("    RDAUER1, RDAUER2, WDAUER1, WDAUER2, ");
            statement.AppendLine("    FIKTIV, VERKEHRS, BEURTEIL, RFREIGABE, SELBSTBET, ");
            statement.AppendLine("    DRNETTO, DRBRUTTO, DRBEIDE, DRFREI, RGESCH, MWSTPROZ, ");
            statement.AppendLine("    VTEXT, ETEXT, NTEXT, RTEXT, MTEXT, VORSTEUER, DRFREIGUTA, ");
            statement.AppendLine("    REPKOCAM, REPKOCAB, UMBAUN, UMBAUM, UMBAUB, RNICHT, ALTTEILM, DRSPALTEN, DRUCKAUSGABE, ");
            statement.AppendLine("    F1WERT, F1NETTO, F1MWST, F1BRUTTO, F2WERT, F2NETTO, F2MWST, F2BRUTTO, F3WERT, F3NETTO, F3MWST, F3BRUTTO, ");
            statement.AppendLine("    WBWRESTPROZ, DECKBLATT, VHVNPREIS1, VHVNPREIS2, BEW_DATE, ");
            statement.AppendLine("    ABZUGM1, ABZUGM2, ABZUGL1, ABZUGL2, SWERTN, SWERTM, SWERTB, ");
            statement.AppendLine("    FZSCHADEN1N, FZSCHADEN1M, FZSCHADEN1B, ");
            statement.AppendLine("    FZSCHADEN2N, FZSCHADEN2M, FZSCHADEN2B, ");
            statement.AppendLine("    ABZUGLO1, ABZUGLO2, ");
            statement.AppendLine("    FZSCHADEN1KZ1, FZSCHADEN1KZ2, FZSCHADEN1KZ3, FZSCHADEN1KZ4, FZSCHADEN1KZ5, ");
            statement.AppendLine("    FZSCHADEN1KZ6, FZSCHADEN1KZ7, FZSCHADEN1KZ8, ");
            statement.AppendLine("    FZSCHADEN2KZ1, FZSCHADEN2KZ2, FZSCHADEN2KZ3, FZSCHADEN2KZ4, FZSCHADEN2KZ5, ");
            statement.AppendLine("    FZSCHADEN2KZ6, FZSCHADEN2KZ7, FZSCHADEN2KZ8, FZSCHADEN2KZ9, FZSCHADEN2KZ10, FZSCHADEN2KZ11, FZSCHADEN2KZ12, ");
            statement.AppendLine("    F4WERT, F4NETTO, F4MWST, F4BRUTTO, DRUCKNBB, DYERGEBNIS_ID, ABZUG3N, ABZUG3M, ");
            statement.AppendLine("    ABZUG3B, WVWERT, FIKTIVVS, WS_QUAL, WUERTKN, WUERTKM, WUERTKB, WUERTFN, WUERTFM, ");
            statement.AppendLine("    WUERTFB, WUERTBN, WUERTBM, WUERTBB, ETAUFSCHLAG, ETABSCHLAG, WUERTK, WUERTN, ");
            statement.AppendLine("    WUERTV, WUERTF, WUERTB, WUERTU, WUERTS, WUERTE, WUERTA, WUERTC, GCOMPACT_ID, ");
            statement.AppendLine("    RPNETTO, RPMWST, RPBRUTTO, RTWERT, RTNETTO, RTMWST, RTBRUTTO, WBEZ, RWPDF, ");
            statement.AppendLine("    GREPCHECK_ID, RPPROZ, REPBEGINN, ABTRETUNG, MIETGRUPPE, MIETAUSFALL, MIETTEXT, ");
            statement.AppendLine("    DYMANUELL_ID, FRWAEHRUNG, GLASLOHN, GLASTEILE, WSBINDUNG, SELBSTBS, LACKLOHN, ");
            statement.AppendLine("    VUPLAUSIBEL, TELEGUTA, TELETEXT_ID, PADRTF, LACKMATERIAL, GLASPROZ, ANSCHRGA, ");
            statement.AppendLine("    WVBWERT, WVBTEXT, GLASSUMME, WBWPROZ1, WBWPROZ2, ");
            statement.AppendLine("    NAABRUFQUELLE, NAABRUFDATUM, MIETABRUFQUELLE, MIETABRUFDATUM, ");
            statement.AppendLine("    FZSCHADEN1KZ9, FZSCHADEN1KZ10, ERFUELLUNGN, ERFUELLUNGM, ERFUELLUNGB, ERFUELLUNGTEXT, ");
            statement.AppendLine("    VERMARKTUNG_KUNDE_ID, ");
            // Final column, with no trailing comma; a column appended after it needs a comma added
            // here.
            statement.AppendLine("    SCHADENLENKUNG, MTEXT_MWST, TEXTSELBSTBET, TEXTSELBSTBS ");
            
            // Closes the column list and opens the placeholder list in one fragment.
            statement.AppendLine(") VALUES (");
            // Each placeholder name is p plus the column name, for example :pBEW_DATE for
            // BEW_DATE. SetSqlParameters binds by exactly these names, which is why one binding
            // method serves both this INSERT and the UPDATE below.
            statement.AppendLine("    :pID, ");
            statement.AppendLine("    :pERSATZ, :pLOHN, :pLACK, :pNEBEN, ");
            statement.AppendLine("    :pREPKON, :pREPKOM, :pREPKOB, ");
            statement.AppendLine("    :pABZUG1N, :pABZUG1M, :pABZUG1B, :pABZUG2N, :pABZUG2M, :pABZUG2B, ");
            statement.AppendLine("    :pGESAMTN, :pGESAMTM, :pGESAMTB, ");
            statement.AppendLine("    :pREPKOCA, :pNOTKON, :pNOTKOM, :pNOTKOB, :pMWERT, :pDIFFSTPROZ, ");
            statement.AppendLine("    :pWTEXT, :pWWERTN, :pWWERTM, :pWWERTB, ");
            statement.AppendLine("    :pRWERTN, :pRWERTM, :pRWERTB, ");
            statement.AppendLine("    :pNWERTN, :pNWERTM, :pNWERTB, ");
            statement.AppendLine("    :pEWERTN, :pEWERTM, :pEWERTB, ");
            statement.AppendLine("    :pVWERTN, :pVWERTM, :pVWERTB, ");
            statement.AppendLine("    :pNAGRUPPE, :pNAUSFALL, :pKWERTN, :pKWERTM, :pKWERTB, ");
            statement.AppendLine("    :pNATEXT, :pRDAUER1, :pRDAUER2, ");
            statement.AppendLine("    :pWDAUER1, :pWDAUER2, :pFIKTIV, :pVERKEHRS, :pBEURTEIL, :pRFREIGABE, :pSELBSTBET, ");
            statement.AppendLine("    :pDRNETTO, :pDRBRUTTO, :pDRBEIDE, :pDRFREI, :pRGESCH, :pMWSTPROZ, ");
            statement.AppendLine("    :pVTEXT, :pETEXT, :pNTEXT, :pRTEXT, :pMTEXT, :pVORSTEUER, :pDRFREIGUTA, ");
            statement.AppendLine("    :pREPKOCAM, :pREPKOCAB, :pUMBAUN, :pUMBAUM, :pUMBAUB, :pRNICHT, :pALTTEILM, :pDRSPALTEN, :pDRUCKAUSGABE, ");
            statement.AppendLine("    :pF1WERT, :pF1NETTO, :pF1MWST, :pF1BRUTTO, :pF2WERT, :pF2NETTO, :pF2MWST, :pF2BRUTTO, :pF3WERT, :pF3NETTO, :pF3MWST, :pF3BRUTTO, ");
            statement.AppendLine("    :pWBWRESTPROZ, :pDECKBLATT, :pVHVNPREIS1, :pVHVNPREIS2, :pBEW_DATE, ");
            statement.AppendLine("    :pABZUGM1, :pABZUGM2, :pABZUGL1, :pABZUGL2, :pSWERTN, :pSWERTM, :pSWERTB, ");
            statement.AppendLine("    :pFZSCHADEN1N, :pFZSCHADEN1M, :pFZSCHADEN1B, :pFZSCHADEN2N, :pFZSCHADEN2M, :pFZSCHADEN2B, ");
            statement.AppendLine("    :pABZUGLO1, :pABZUGLO2, ");
            statement.AppendLine("    :pFZSCHADEN1KZ1, :pFZSCHADEN1KZ2, :pFZSCHADEN1KZ3, :pFZSCHADEN1KZ4, :pFZSCHADEN1KZ5, ");
            statement.AppendLine("    :pFZSCHADEN1KZ6, :pFZSCHADEN1KZ7, :pFZSCHADEN1KZ8, ");
            statement.AppendLine("    :pFZSCHADEN2KZ1, :pFZSCHADEN2KZ2, :pFZSCHADEN2KZ3, :pFZSCHADEN2KZ4, :pFZSCHADEN2KZ5, ");
            statement.AppendLine("    :pFZSCHADEN2KZ6, :pFZSCHADEN2KZ7, :pFZSCHADEN2KZ8, :pFZSCHADEN2KZ9, :pFZSCHADEN2KZ10, :pFZSCHADEN2KZ11, :pFZSCHADEN2KZ12, ");
            statement.AppendLine("    :pF4WERT, :pF4NETTO, :pF4MWST, :pF4BRUTTO, :pDRUCKNBB, :pDYERGEBNIS_ID, :pABZUG3N, :pABZUG3M, :pABZUG3B, ");
            statement.AppendLine("    :pWVWERT, :pFIKTIVVS, :pWS_QUAL, :pWUERTKN, :pWUERTKM, :pWUERTKB, :pWUERTFN, :pWUERTFM, :pWUERTFB, :pWUERTBN, :pWUERTBM, ");
            statement.AppendLine("    :pWUERTBB, :pETAUFSCHLAG, :pETABSCHLAG, :pWUERTK, :pWUERTN, :pWUERTV, :pWUERTF, :pWUERTB, :pWUERTU, :pWUERTS, :pWUERTE, ");
            statement.AppendLine("    :pWUERTA, :pWUERTC, :pGCOMPACT_ID, :pRPNETTO, :pRPMWST, :pRPBRUTTO, :pRTWERT, :pRTNETTO, :pRTMWST, :pRTBRUTTO, :pWBEZ, ");
            statement.AppendLine("    :pRWPDF, :pGREPCHECK_ID, :pRPPROZ, :pREPBEGINN, :pABTRETUNG, :pMIETGRUPPE, :pMIETAUSFALL, :pMIETTEXT, :pDYMANUELL_ID, ");
            statement.AppendLine("    :pFRWAEHRUNG, :pGLASLOHN, :pGLASTEILE, :pWSBINDUNG, :pSELBSTBS, :pLACKLOHN, :pVUPLAUSIBEL, :pTELEGUTA, :pTELETEXT_ID, ");
            statement.AppendLine("    :pPADRTF, :pLACKMATERIAL, :pGLASPROZ, :pANSCHRGA, ");
            statement.AppendLine("    :pWVBWERT, :pWVBTEXT, :pGLASSUMME, :pWBWPROZ1, :pWBWPROZ2, ");
            statement.AppendLine("    :pNAABRUFQUELLE, :pNAABRUFDATUM, :pMIETABRUFQUELLE, :pMIETABRUFDATUM, ");
            statement.AppendLine("    :pFZSCHADEN1KZ9, :pFZSCHADEN1KZ10, :pERFUELLUNGN, :pERFUELLUNGM, :pERFUELLUNGB, :pERFUELLUNGTEXT, ");
            statement.AppendLine("    :pVERMARKTUNG_KUNDE_ID, ");
            // The leading tab is only whitespace inside the SQL string and has no effect on the
            // statement.
            statement.AppendLine("	:pSCHADENLENKUNG, :pMTEXT_MWST, :pTEXTSELBSTBET, :pTEXTSELBSTBS ");
            statement.AppendLine(") ");

            // Parameters are cleared before binding, so none from a previous Load, insert or
            // update on the same Engine remain next to the new ones.
            Engine.ClearParameters();
            // Binding may shorten text properties of value in place, so afterwards the caller's
            // object holds the same cut strings that were written.
            SetSqlParameters(value);

            // ExecuteNonQuery below receives no statement text, so assigning the inherited
            // CommandText is the only step here that passes the built SQL on. The assignment is
            // made before the call.
            CommandText = statement.ToString();
            // The return value is not read, so the number of affected rows plays no part in this
            // method.
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites the row whose ID equals value.Id. All 211 columns other than ID are set, so
        /// afterwards the row mirrors the object: a nullable property left unset clears its column
        /// to SQL NULL. An object from Load's fallback, with only Id set, would write its default
        /// values into every column if saved through this method.
        /// </summary>
        protected override void OnUpdate(ErgebnisData value)
        {
            var statement = new StringBuilder();
            // As in the INSERT, each placeholder is p plus the column name, so SetSqlParameters
            // binds this statement unchanged. Here pID appears only in the WHERE clause.
            statement.AppendLine("UPDATE T_GU_ERGEBNIS SET ");
            // ID is not in the SET list, so this statement never changes a row's key.
            statement.AppendLine("ERSATZ = :pERSATZ, ");
            statement.AppendLine("LOHN = :pLOHN, ");
            statement.AppendLine("LACK = :pLACK, ");
            statement.AppendLine("NEBEN = :pNEBEN, ");
            statement.AppendLine("REPKON = :pREPKON, ");
            statement.AppendLine("REPKOM = :pREPKOM, ");
            statement.AppendLine("REPKOB = :pREPKOB, ");
            statement.AppendLine("ABZUG1N = :pABZUG1N, ");
            statement.AppendLine("ABZUG1M = :pABZUG1M, ");
            statement.AppendLine("ABZUG1B = :pABZUG1B, ");
            statement.AppendLine("ABZUG2N = :pABZUG2N, ");
            statement.AppendLine("ABZUG2M = :pABZUG2M, ");
            statement.AppendLine("ABZUG2B = :pABZUG2B, ");
            statement.AppendLine("GESAMTN = :pGESAMTN, ");
            statement.AppendLine("GESAMTM = :pGESAMTM, ");
            statement.AppendLine("GESAMTB = :pGESAMTB, ");
            statement.AppendLine("REPKOCA = :pREPKOCA, ");
            statement.AppendLine("NOTKON = :pNOTKON, ");
            statement.AppendLine("NOTKOM = :pNOTKOM, ");
            statement.AppendLine("NOTKOB = :pNOTKOB, ");
            statement.AppendLine("MWERT = :pMWERT, ");
            statement.AppendLine("DIFFSTPROZ = :pDIFFSTPROZ, ");
            statement.AppendLine("WTEXT = :pWTEXT, ");
            statement.AppendLine("WWERTN = :pWWERTN, ");
            statement.AppendLine("WWERTM = :pWWERTM, ");
            statement.AppendLine("WWERTB = :pWWERTB, ");
            statement.AppendLine("RWERTN = :pRWERTN, ");
            statement.AppendLine("RWERTM = :pRWERTM, ");
            statement.AppendLine("RWERTB = :pRWERTB, ");
            statement.AppendLine("NWERTN = :pNWERTN, ");
            statement.AppendLine("NWERTM = :pNWERTM, ");
            statement.AppendLine("NWERTB = :pNWERTB, ");
            statement.AppendLine("EWERTN = :pEWERTN, ");
            statement.AppendLine("EWERTM = :pEWERTM, ");
            statement.AppendLine("EWERTB = :pEWERTB, ");
            statement.AppendLine("VWERTN = :pVWERTN, ");
            statement.AppendLine("VWERTM = :pVWERTM, ");
            statement.AppendLine("VWERTB = :pVWERTB, ");
            statement.AppendLine("NAGRUPPE = :pNAGRUPPE, ");
            statement.AppendLine("NAUSFALL = :pNAUSFALL, ");
            statement.AppendLine("KWERTN = :pKWERTN, ");
            statement.AppendLine("KWERTM = :pKWERTM, ");
            statement.AppendLine("KWERTB = :pKWERTB, ");
            statement.AppendLine("NATEXT = :pNATEXT, ");
            statement.AppendLine("RDAUER1 = :pRDAUER1, ");
            statement.AppendLine("RDAUER2 = :pRDAUER2, ");
            statement.AppendLine("WDAUER1 = :pWDAUER1, ");
            statement.AppendLine("WDAUER2 = :pWDAUER2, ");
            statement.AppendLine("FIKTIV = :pFIKTIV, ");
            statement.AppendLine("VERKEHRS = :pVERKEHRS, ");
            statement.AppendLine("BEURTEIL = :pBEURTEIL, ");
            statement.AppendLine("RFREIGABE = :pRFREIGABE, ");
            statement.AppendLine("SELBSTBET = :pSELBSTBET, ");
            statement.AppendLine("DRNETTO = :pDRNETTO, ");
            statement.AppendLine("DRBRUTTO = :pDRBRUTTO, ");
            statement.AppendLine("DRBEIDE = :pDRBEIDE, ");
            statement.AppendLine("DRFREI = :pDRFREI, ");
            statement.AppendLine("RGESCH = :pRGESCH, ");
            statement.AppendLine("MWSTPROZ = :pMWSTPROZ, ");
            statement.AppendLine("VTEXT = :pVTEXT, ");
            statement.AppendLine("ETEXT = :pETEXT, ");
            statement.AppendLine("NTEXT = :pNTEXT, ");
            statement.AppendLine("RTEXT = :pRTEXT, ");
            statement.AppendLine("MTEXT = :pMTEXT, ");
            statement.AppendLine("VORSTEUER = :pVORSTEUER, ");
            statement.AppendLine("DRFREIGUTA = :pDRFREIGUTA, ");
            statement.AppendLine("REPKOCAM = :pREPKOCAM, ");
            statement.AppendLine("REPKOCAB = :pREPKOCAB, ");
            statement.AppendLine("UMBAUN = :pUMBAUN, ");
            statement.AppendLine("UMBAUM = :pUMBAUM, ");
            statement.AppendLine("UMBAUB = :pUMBAUB, ");
            statement.AppendLine("RNICHT = :pRNICHT, ");
            statement.AppendLine("ALTTEILM = :pALTTEILM, ");
            statement.AppendLine("DRSPALTEN = :pDRSPALTEN, ");
            statement.AppendLine("DRUCKAUSGABE = :pDRUCKAUSGABE, ");
            statement.AppendLine("F1WERT = :pF1WERT, ");
            statement.AppendLine("F1NETTO = :pF1NETTO, ");
            statement.AppendLine("F1MWST = :pF1MWST, ");
            statement.AppendLine("F1BRUTTO = :pF1BRUTTO, ");
            statement.AppendLine("F2WERT = :pF2WERT, ");
            statement.AppendLine("F2NETTO = :pF2NETTO, ");
            statement.AppendLine("F2MWST = :pF2MWST, ");
            statement.AppendLine("F2BRUTTO = :pF2BRUTTO, ");
            statement.AppendLine("F3WERT = :pF3WERT, ");
            statement.AppendLine("F3NETTO = :pF3NETTO, ");
            statement.AppendLine("F3MWST = :pF3MWST, ");
            statement.AppendLine("F3BRUTTO = :pF3BRUTTO, ");
            statement.AppendLine("WBWRESTPROZ = :pWBWRESTPROZ, ");
            statement.AppendLine("DECKBLATT = :pDECKBLATT, ");
            statement.AppendLine("VHVNPREIS1 = :pVHVNPREIS1, ");
            statement.AppendLine("VHVNPREIS2 = :pVHVNPREIS2, ");
            statement.AppendLine("BEW_DATE = :pBEW_DATE, ");
            statement.AppendLine("ABZUGM1 = :pABZUGM1, ");
            statement.AppendLine("ABZUGM2 = :pABZUGM2, ");
            statement.AppendLine("ABZUGL1 = :pABZUGL1, ");
            statement.AppendLine("ABZUGL2 = :pABZUGL2, ");
            statement.AppendLine("SWERTN = :pSWERTN, ");
            statement.AppendLine("SWERTM = :pSWERTM, ");
            statement.AppendLine("SWERTB = :pSWERTB, ");
            statement.AppendLine("FZSCHADEN1N = :pFZSCHADEN1N, ");
            statement.AppendLine("FZSCHADEN1M = :pFZSCHADEN1M, ");
            statement.AppendLine("FZSCHADEN1B = :pFZSCHADEN1B, ");
            statement.AppendLine("FZSCHADEN2N = :pFZSCHADEN2N, ");
            statement.AppendLine("FZSCHADEN2M = :pFZSCHADEN2M, ");
            statement.AppendLine("FZSCHADEN2B = :pFZSCHADEN2B, ");
            statement.AppendLine("ABZUGLO1 = :pABZUGLO1, ");
            statement.AppendLine("ABZUGLO2 = :pABZUGLO2, ");
            statement.AppendLine("FZSCHADEN1KZ1 = :pFZSCHADEN1KZ1, ");
            statement.AppendLine("FZSCHADEN1KZ2 = :pFZSCHADEN1KZ2, ");
            statement.AppendLine("FZSCHADEN1KZ3 = :pFZSCHADEN1KZ3, ");
            statement.AppendLine("FZSCHADEN1KZ4 = :pFZSCHADEN1KZ4, ");
            statement.AppendLine("FZSCHADEN1KZ5 = :pFZSCHADEN1KZ5, ");
            statement.AppendLine("FZSCHADEN1KZ6 = :pFZSCHADEN1KZ6, ");
            statement.AppendLine("FZSCHADEN1KZ7 = :pFZSCHADEN1KZ7, ");
            statement.AppendLine("FZSCHADEN1KZ8 = :pFZSCHADEN1KZ8, ");
            statement.AppendLine("FZSCHADEN2KZ1 = :pFZSCHADEN2KZ1, ");
            statement.AppendLine("FZSCHADEN2KZ2 = :pFZSCHADEN2KZ2, ");
            statement.AppendLine("FZSCHADEN2KZ3 = :pFZSCHADEN2KZ3, ");
            statement.AppendLine("FZSCHADEN2KZ4 = :pFZSCHADEN2KZ4, ");
            statement.AppendLine("FZSCHADEN2KZ5 = :pFZSCHADEN2KZ5, ");
            statement.AppendLine("FZSCHADEN2KZ6 = :pFZSCHADEN2KZ6, ");
            statement.AppendLine("FZSCHADEN2KZ7 = :pFZSCHADEN2KZ7, ");
            statement.AppendLine("FZSCHADEN2KZ8 = :pFZSCHADEN2KZ8, ");
            statement.AppendLine("FZSCHADEN2KZ9 = :pFZSCHADEN2KZ9, ");
            statement.AppendLine("FZSCHADEN2KZ10 = :pFZSCHADEN2KZ10, ");
            statement.AppendLine("FZSCHADEN2KZ11 = :pFZSCHADEN2KZ11, ");
            statement.AppendLine("FZSCHADEN2KZ12 = :pFZSCHADEN2KZ12, ");
            statement.AppendLine("F4WERT = :pF4WERT, ");
            statement.AppendLine("F4NETTO = :pF4NETTO, ");
            statement.AppendLine("F4MWST = :pF4MWST, ");
            statement.AppendLine("F4BRUTTO = :pF4BRUTTO, ");
            statement.AppendLine("DRUCKNBB = :pDRUCKNBB, ");
            statement.AppendLine("DYERGEBNIS_ID = :pDYERGEBNIS_ID, ");
            statement.AppendLine("ABZUG3N = :pABZUG3N, ");
            statement.AppendLine("ABZUG3M = :pABZUG3M, ");
            statement.AppendLine("ABZUG3B = :pABZUG3B, ");
            statement.AppendLine("WVWERT = :pWVWERT, ");
            statement.AppendLine("FIKTIVVS = :pFIKTIVVS, ");
            statement.AppendLine("WS_QUAL = :pWS_QUAL, ");
            statement.AppendLine("WUERTKN = :pWUERTKN, ");
            statement.AppendLine("WUERTKM = :pWUERTKM, ");
            statement.AppendLine("WUERTKB = :pWUERTKB, ");
            statement.AppendLine("WUERTFN = :pWUERTFN, ");
            statement.AppendLine("WUERTFM = :pWUERTFM, ");
            statement.AppendLine("WUERTFB = :pWUERTFB, ");
            statement.AppendLine("WUERTBN = :pWUERTBN, ");
            statement.AppendLine("WUERTBM = :pWUERTBM, ");
            statement.AppendLine("WUERTBB = :pWUERTBB, ");
            statement.AppendLine("ETAUFSCHLAG = :pETAUFSCHLAG, ");
            statement.AppendLine("ETABSCHLAG = :pETABSCHLAG, ");
            statement.AppendLine("WUERTK = :pWUERTK, ");
            statement.AppendLine("WUERTN = :pWUERTN, ");
            statement.AppendLine("WUERTV = :pWUERTV, ");
            statement.AppendLine("WUERTF = :pWUERTF, ");
            statement.AppendLine("WUERTB = :pWUERTB, ");
            statement.AppendLine("WUERTU = :pWUERTU, ");
            statement.AppendLine("WUERTS = :pWUERTS, ");
            statement.AppendLine("WUERTE = :pWUERTE, ");
            statement.AppendLine("WUERTA = :pWUERTA, ");
            statement.AppendLine("WUERTC = :pWUERTC, ");
            statement.AppendLine("GCOMPACT_ID = :pGCOMPACT_ID, ");
            statement.AppendLine("RPNETTO = :pRPNETTO, ");
            statement.AppendLine("RPMWST = :pRPMWST, ");
            statement.AppendLine("RPBRUTTO = :pRPBRUTTO, ");
            statement.AppendLine("RTWERT = :pRTWERT, ");
            statement.AppendLine("RTNETTO = :pRTNETTO, ");
            statement.AppendLine("RTMWST = :pRTMWST, ");
            statement.AppendLine("RTBRUTTO = :pRTBRUTTO, ");
            statement.AppendLine("WBEZ = :pWBEZ, ");
            statement.AppendLine("RWPDF = :pRWPDF, ");
            statement.AppendLine("GREPCHECK_ID = :pGREPCHECK_ID, ");
            statement.AppendLine("RPPROZ = :pRPPROZ, ");
            statement.AppendLine("REPBEGINN = :pREPBEGINN, ");
            statement.AppendLine("ABTRETUNG = :pABTRETUNG, ");
            statement.AppendLine("MIETGRUPPE = :pMIETGRUPPE, ");
            statement.AppendLine("MIETAUSFALL = :pMIETAUSFALL, ");
            statement.AppendLine("MIETTEXT = :pMIETTEXT, ");
            statement.AppendLine("DYMANUELL_ID = :pDYMANUELL_ID, ");
            statement.AppendLine("FRWAEHRUNG = :pFRWAEHRUNG, ");
            statement.AppendLine("GLASLOHN = :pGLASLOHN, ");
            statement.AppendLine("GLASTEILE = :pGLASTEILE, ");
            statement.AppendLine("WSBINDUNG = :pWSBINDUNG, ");
            statement.AppendLine("SELBSTBS = :pSELBSTBS, ");
            statement.AppendLine("LACKLOHN = :pLACKLOHN, ");
            statement.AppendLine("VUPLAUSIBEL = :pVUPLAUSIBEL, ");
            statement.AppendLine("TELEGUTA = :pTELEGUTA, ");
            statement.AppendLine("TELETEXT_ID = :pTELETEXT_ID, ");
            statement.AppendLine("PADRTF = :pPADRTF, ");
            statement.AppendLine("LACKMATERIAL = :pLACKMATERIAL, ");
            statement.AppendLine("GLASPROZ = :pGLASPROZ, ");
            statement.AppendLine("ANSCHRGA = :pANSCHRGA, ");
            statement.AppendLine("WVBWERT = :pWVBWERT, ");
            statement.AppendLine("WVBTEXT = :pWVBTEXT, ");
            statement.AppendLine("GLASSUMME = :pGLASSUMME, ");
            statement.AppendLine("WBWPROZ1 = :pWBWPROZ1, ");
            statement.AppendLine("WBWPROZ2 = :pWBWPROZ2, ");
            // The mix of spaces and tabs from here on is only whitespace inside the SQL string.
            statement.AppendLine("    NAABRUFQUELLE = :pNAABRUFQUELLE, ");
            statement.AppendLine("	NAABRUFDATUM = :pNAABRUFDATUM, ");
            statement.AppendLine("	MIETABRUFQUELLE = :pMIETABRUFQUELLE, ");
            statement.AppendLine("	MIETABRUFDATUM = :pMIETABRUFDATUM, ");
            statement.AppendLine("	FZSCHADEN1KZ9 = :pFZSCHADEN1KZ9, ");
            statement.AppendLine("	FZSCHADEN1KZ10 = :pFZSCHADEN1KZ10, ");
            statement.AppendLine("	ERFUELLUNGN = :pERFUELLUNGN, ");
            statement.AppendLine("	ERFUELLUNGM = :pERFUELLUNGM, ");
            statement.AppendLine("	ERFUELLUNGB = :pERFUELLUNGB, ");
            statement.AppendLine("	ERFUELLUNGTEXT = :pERFUELLUNGTEXT, ");
            statement.AppendLine("	VERMARKTUNG_KUNDE_ID = :pVERMARKTUNG_KUNDE_ID, ");
            statement.AppendLine("	SCHADENLENKUNG = :pSCHADENLENKUNG, ");
            statement.AppendLine("	MTEXT_MWST = :pMTEXT_MWST, ");
            statement.AppendLine("	TEXTSELBSTBET = :pTEXTSELBSTBET, ");
            // Last assignment, with no trailing comma; a column added after it needs a comma here.
            statement.AppendLine("	TEXTSELBSTBS = :pTEXTSELBSTBS ");
            // If no row has this ID, the statement changes nothing and this method still completes
            // normally.
            statement.AppendLine("WHERE   ID = :pID ");

            // Same order as OnInsert: clear the parameters, bind, then set the text and execute.
            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = statement.ToString();
            // As in OnInsert, the count of changed rows is not checked.
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns false with a message in the inherited ErrorText, or true. OnInsert and OnUpdate
        /// do not test value for null themselves; this method does, before handing the object to
        /// its own Validate.
        /// </summary>
        protected override bool OnValidate(ErgebnisData value)
        {
            if (value == null)
            {
                // The German message says the object is not initialized. A caller reads it through
                // ErrorText when the argument is null.
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            // Receives the object's own message, which is copied to ErrorText only when Validate
            // returns false.
            string errorText;
            // The rules live in ErgebnisData.Validate. This method only reports their outcome, so
            // tightening or loosening validation is done there.
            if (!value.Validate(out errorText))
            {
                ErrorText = errorText;
                return false;
            }

            // ErrorText is not reset on success, so a message from an earlier failed validation
            // can still be there after a true result.
            return true;
        }

        /// <summary>
        /// Binds all 212 parameters used by OnInsert and OnUpdate, by name. It works in two phases.
        /// First it shortens some text properties to fixed lengths and writes the cut value back
        /// onto value. Then it passes every property to Engine.SetValue. Both callers clear the
        /// engine's parameters beforehand. The properties of value are read without a null test on
        /// value itself.
        /// </summary>
        private void SetSqlParameters(ErgebnisData value)
        {
            // Each cut follows one rule. Null and empty strings are left alone, which also keeps
            // Length from being read on null. Substring runs only when the text is longer than the
            // limit, so its length argument never exceeds the string. Example: a 57-character
            // Wtext becomes its first 50 characters, while a 50-character one is kept whole.
            if (!string.IsNullOrEmpty(value.Wtext) && value.Wtext.Length > 50)
                value.Wtext = value.Wtext.Substring(0, 50);
            // The limit of 10 applies to Nagruppe, Abtretung, MietGruppe, Frwaehrung, Wsbindung
            // and Vuplausibel. A 12-character Nagruppe keeps characters 0 to 9 and loses the last
            // two.
            if (!string.IsNullOrEmpty(value.Nagruppe) && value.Nagruppe.Length > 10)
                value.Nagruppe = value.Nagruppe.Substring(0, 10);
            if (!string.IsNullOrEmpty(value.Natext) && value.Natext.Length > 50)
                value.Natext = value.Natext.Substring(0, 50);
            // Fiktiv is the only property capped at 60 characters.
            if (!string.IsNullOrEmpty(value.Fiktiv) && value.Fiktiv.Length > 60)
                value.Fiktiv = value.Fiktiv.Substring(0, 60);
            // Verkehrs and Beurteil share the 100-character cap with F1wert to F4wert and Rtwert.
            if (!string.IsNullOrEmpty(value.Verkehrs) && value.Verkehrs.Length > 100)
                value.Verkehrs = value.Verkehrs.Substring(0, 100);
            if (!string.IsNullOrEmpty(value.Beurteil) && value.Beurteil.Length > 100)
                value.Beurteil = value.Beurteil.Substring(0, 100);
            if (!string.IsNullOrEmpty(value.Rfreigabe) && value.Rfreigabe.Length > 50)
                value.Rfreigabe = value.Rfreigabe.Substring(0, 50);
            // Vtext, Etext, Ntext, Rtext and Mtext stop at 50, like Wtext, Natext and Rfreigabe
            // above.
            if (!string.IsNullOrEmpty(value.Vtext) && value.Vtext.Length > 50)
                value.Vtext = value.Vtext.Substring(0, 50);
            if (!string.IsNullOrEmpty(value.Etext) && value.Etext.Length > 50)
                value.Etext = value.Etext.Substring(0, 50);
            if (!string.IsNullOrEmpty(value.Ntext) && value.Ntext.Length > 50)
                value.Ntext = value.Ntext.Substring(0, 50);
            if (!string.IsNullOrEmpty(value.Rtext) && value.Rtext.Length > 50)
                value.Rtext = value.Rtext.Substring(0, 50);
            if (!string.IsNullOrEmpty(value.Mtext) && value.Mtext.Length > 50)
                value.Mtext = value.Mtext.Substring(0, 50);
            // The four WERT texts of the F blocks get identical treatment. Their NETTO, MWST and
            // BRUTTO partners are not cut; they are bound later with the null test.
            if (!string.IsNullOrEmpty(value.F1wert) && value.F1wert.Length > 100)
                value.F1wert = value.F1wert.Substring(0, 100);
            if (!string.IsNullOrEmpty(value.F2wert) && value.F2wert.Length > 100)
                value.F2wert = value.F2wert.Substring(0, 100);
            if (!string.IsNullOrEmpty(value.F3wert) && value.F3wert.Length > 100)
                value.F3wert = value.F3wert.Substring(0, 100);
            if (!string.IsNullOrEmpty(value.F4wert) && value.F4wert.Length > 100)
                value.F4wert = value.F4wert.Substring(0, 100);
            if (!string.IsNullOrEmpty(value.Rtwert) && value.Rtwert.Length > 100)
                value.Rtwert = value.Rtwert.Substring(0, 100);
            // Wbez has a limit of 20, which it shares only with NaAbrufQuelle and MietAbrufQuelle
            // below.
            if (!string.IsNullOrEmpty(value.Wbez) && value.Wbez.Length > 20)
                value.Wbez = value.Wbez.Substring(0, 20);
            if (!string.IsNullOrEmpty(value.Abtretung) && value.Abtretung.Length > 10)
                value.Abtretung = value.Abtretung.Substring(0, 10);
            if (!string.IsNullOrEmpty(value.MietGruppe) && value.MietGruppe.Length > 10)
                value.MietGruppe = value.MietGruppe.Substring(0, 10);
            if (!string.IsNullOrEmpty(value.MietText) && value.MietText.Length > 50)
                value.MietText = value.MietText.Substring(0, 50);
            if (!string.IsNullOrEmpty(value.Frwaehrung) && value.Frwaehrung.Length > 10)
                value.Frwaehrung = value.Frwaehrung.Substring(0, 10);
            if (!string.IsNullOrEmpty(value.Wsbindung) && value.Wsbindung.Length > 10)
                value.Wsbindung = value.Wsbindung.Substring(0, 10);
            if (!string.IsNullOrEmpty(value.Vuplausibel) && value.Vuplausibel.Length > 10)
                value.Vuplausibel = value.Vuplausibel.Substring(0, 10);
            // WvbText, ErfuellungText, MTextMwSt, TextSelbstBet and TextSelbstBS also stop at 50.
            // The properties listed in this block are the only ones this class shortens.
            if (!string.IsNullOrEmpty(value.WvbText) && value.WvbText.Length > 50)
                value.WvbText = value.WvbText.Substring(0, 50);
            if (!string.IsNullOrEmpty(value.NaAbrufQuelle) && value.NaAbrufQuelle.Length > 20)
                value.NaAbrufQuelle = value.NaAbrufQuelle.Substring(0, 20);
            if (!string.IsNullOrEmpty(value.MietAbrufQuelle) && value.MietAbrufQuelle.Length > 20)
                value.MietAbrufQuelle = value.MietAbrufQuelle.Substring(0, 20);
            if (!string.IsNullOrEmpty(value.ErfuellungText) && value.ErfuellungText.Length > 50)
                value.ErfuellungText = value.ErfuellungText.Substring(0, 50);
            if (!string.IsNullOrEmpty(value.MTextMwSt) && value.MTextMwSt.Length > 50)
                value.MTextMwSt = value.MTextMwSt.Substring(0, 50);
            if (!string.IsNullOrEmpty(value.TextSelbstBet) && value.TextSelbstBet.Length > 50)
                value.TextSelbstBet = value.TextSelbstBet.Substring(0, 50);
            // Last cut. Because value is changed in place, a second call on the same object finds
            // nothing left to cut and gives the same strings. The removed text is lost on the
            // object as well as in the table.
            if (!string.IsNullOrEmpty(value.TextSelbstBS) && value.TextSelbstBS.Length > 50)
                value.TextSelbstBS = value.TextSelbstBS.Substring(0, 50);

            // The key is bound without a null test. It becomes the inserted ID in OnInsert and the
            // WHERE filter in OnUpdate.
            Engine.SetValue("pID", value.Id);
            // Most properties use this pattern: a set value is bound as it is, and an unset one as
            // DBNull.Value, the ADO.NET marker for SQL NULL, so the column is stored as NULL.
            if (value.Ersatz != null)
                Engine.SetValue("pERSATZ", value.Ersatz);
            else
                Engine.SetValue("pERSATZ", DBNull.Value);
            if (value.Lohn != null)
                Engine.SetValue("pLOHN", value.Lohn);
            else
                Engine.SetValue("pLOHN", DBNull.Value);
            if (value.Lack != null)
                Engine.SetValue("pLACK", value.Lack);
            else
                Engine.SetValue("pLACK", DBNull.Value);
            if (value.Neben != null)
                Engine.SetValue("pNEBEN", value.Neben);
            else
                Engine.SetValue("pNEBEN", DBNull.Value);
            if (value.Repkon != null)
                Engine.SetValue("pREPKON", value.Repkon);
            else
                Engine.SetValue("pREPKON", DBNull.Value);
            if (value.Repkom != null)
                Engine.SetValue("pREPKOM", value.Repkom);
            else
                Engine.SetValue("pREPKOM", DBNull.Value);
            if (value.Repkob != null)
                Engine.SetValue("pREPKOB", value.Repkob);
            else
                Engine.SetValue("pREPKOB", DBNull.Value);
            if (value.Abzug1n != null)
                Engine.SetValue("pABZUG1N", value.Abzug1n);
            else
                Engine.SetValue("pABZUG1N", DBNull.Value);
            if (value.Abzug1m != null)
                Engine.SetValue("pABZUG1M", value.Abzug1m);
            else
                Engine.SetValue("pABZUG1M", DBNull.Value);
            if (value.Abzug1b != null)
                Engine.SetValue("pABZUG1B", value.Abzug1b);
            else
                Engine.SetValue("pABZUG1B", DBNull.Value);
            if (value.Abzug2n != null)
                Engine.SetValue("pABZUG2N", value.Abzug2n);
            else
                Engine.SetValue("pABZUG2N", DBNull.Value);
            if (value.Abzug2m != null)
                Engine.SetValue("pABZUG2M", value.Abzug2m);
            else
                Engine.SetValue("pABZUG2M", DBNull.Value);
            if (value.Abzug2b != null)
                Engine.SetValue("pABZUG2B", value.Abzug2b);
            else
                Engine.SetValue("pABZUG2B", DBNull.Value);
            if (value.Gesamtn != null)
                Engine.SetValue("pGESAMTN", value.Gesamtn);
            else
                Engine.SetValue("pGESAMTN", DBNull.Value);
            if (value.Gesamtm != null)
                Engine.SetValue("pGESAMTM", value.Gesamtm);
            else
                Engine.SetValue("pGESAMTM", DBNull.Value);
            if (value.Gesamtb != null)
                Engine.SetValue("pGESAMTB", value.Gesamtb);
            else
                Engine.SetValue("pGESAMTB", DBNull.Value);
            if (value.Repkoca != null)
                Engine.SetValue("pREPKOCA", value.Repkoca);
            else
                Engine.SetValue("pREPKOCA", DBNull.Value);
            if (value.Notkon != null)
                Engine.SetValue("pNOTKON", value.Notkon);
            else
                Engine.SetValue("pNOTKON", DBNull.Value);
            if (value.Notkom != null)
                Engine.SetValue("pNOTKOM", value.Notkom);
            else
                Engine.SetValue("pNOTKOM", DBNull.Value);
            if (value.Notkob != null)
                Engine.SetValue("pNOTKOB", value.Notkob);
            else
                Engine.SetValue("pNOTKOB", DBNull.Value);
            if (value.Mwert != null)
                Engine.SetValue("pMWERT", value.Mwert);
            else
                Engine.SetValue("pMWERT", DBNull.Value);
            if (value.Diffstproz != null)
                Engine.SetValue("pDIFFSTPROZ", value.Diffstproz);
            else
                Engine.SetValue("pDIFFSTPROZ", DBNull.Value);
            // Text properties such as Wtext go straight to SetValue without the DBNull
            // substitution, so a null string is passed to the engine as null.
            Engine.SetValue("pWTEXT", value.Wtext);
            if (value.Wwertn != null)
                Engine.SetValue("pWWERTN", value.Wwertn);
            else
                Engine.SetValue("pWWERTN", DBNull.Value);
            if (value.Wwertm != null)
                Engine.SetValue("pWWERTM", value.Wwertm);
            else
                Engine.SetValue("pWWERTM", DBNull.Value);
            if (value.Wwertb != null)
                Engine.SetValue("pWWERTB", value.Wwertb);
            else
                Engine.SetValue("pWWERTB", DBNull.Value);
            if (value.Rwertn != null)
                Engine.SetValue("pRWERTN", value.Rwertn);
            else
                Engine.SetValue("pRWERTN", DBNull.Value);
            if (value.Rwertm != null)
                Engine.SetValue("pRWERTM", value.Rwertm);
            else
                Engine.SetValue("pRWERTM", DBNull.Value);
            if (value.Rwertb != null)
                Engine.SetValue("pRWERTB", value.Rwertb);
            else
                Engine.SetValue("pRWERTB", DBNull.Value);
            if (value.Nwertn != null)
                Engine.SetValue("pNWERTN", value.Nwertn);
            else
                Engine.SetValue("pNWERTN", DBNull.Value);
            if (value.Nwertm != null)
                Engine.SetValue("pNWERTM", value.Nwertm);
            else
                Engine.SetValue("pNWERTM", DBNull.Value);
            if (value.Nwertb != null)
                Engine.SetValue("pNWERTB", value.Nwertb);
            else
                Engine.SetValue("pNWERTB", DBNull.Value);
            if (value.Ewertn != null)
                Engine.SetValue("pEWERTN", value.Ewertn);
            else
                Engine.SetValue("pEWERTN", DBNull.Value);
            if (value.Ewertm != null)
                Engine.SetValue("pEWERTM", value.Ewertm);
            else
                Engine.SetValue("pEWERTM", DBNull.Value);
            if (value.Ewertb != null)
                Engine.SetValue("pEWERTB", value.Ewertb);
            else
                Engine.SetValue("pEWERTB", DBNull.Value);
            if (value.Vwertn != null)
                Engine.SetValue("pVWERTN", value.Vwertn);
            else
                Engine.SetValue("pVWERTN", DBNull.Value);
            if (value.Vwertm != null)
                Engine.SetValue("pVWERTM", value.Vwertm);
            else
                Engine.SetValue("pVWERTM", DBNull.Value);
            if (value.Vwertb != null)
                Engine.SetValue("pVWERTB", value.Vwertb);
            else
                Engine.SetValue("pVWERTB", DBNull.Value);
            // Nagruppe, already cut to 10 characters, is bound directly like the other texts;
            // Nausfall right after it goes through the null test.
            Engine.SetValue("pNAGRUPPE", value.Nagruppe);
            if (value.Nausfall != null)
                Engine.SetValue("pNAUSFALL", value.Nausfall);
            else
                Engine.SetValue("pNAUSFALL", DBNull.Value);
            if (value.Kwertn != null)
                Engine.SetValue("pKWERTN", value.Kwertn);
            else
                Engine.SetValue("pKWERTN", DBNull.Value);
            if (value.Kwertm != null)
                Engine.SetValue("pKWERTM", value.Kwertm);
            else
                Engine.SetValue("pKWERTM", DBNull.Value);
            if (value.Kwertb != null)
                Engine.SetValue("pKWERTB", value.Kwertb);
            else
                Engine.SetValue("pKWERTB", DBNull.Value);
            // Natext is bound in its cut form. The four RDAUER and WDAUER values that follow each
            // fall back to DBNull.Value when unset.
            Engine.SetValue("pNATEXT", value.Natext);
            if (value.Rdauer1 != null)
                Engine.SetValue("pRDAUER1", value.Rdauer1);
            else
                Engine.SetValue("pRDAUER1", DBNull.Value);
            if (value.Rdauer2 != null)
                Engine.SetValue("pRDAUER2", value.Rdauer2);
            else
                Engine.SetValue("pRDAUER2", DBNull.Value);
            if (value.Wdauer1 != null)
                Engine.SetValue("pWDAUER1", value.Wdauer1);
            else
                Engine.SetValue("pWDAUER1", DBNull.Value);
            if (value.Wdauer2 != null)
                Engine.SetValue("pWDAUER2", value.Wdauer2);
            else
                Engine.SetValue("pWDAUER2", DBNull.Value);
            // Four text parameters bound directly in a row, each already limited above: Fiktiv to
            // 60, Verkehrs and Beurteil to 100, and Rfreigabe to 50.
            Engine.SetValue("pFIKTIV", value.Fiktiv);
            Engine.SetValue("pVERKEHRS", value.Verkehrs);
            Engine.SetValue("pBEURTEIL", value.Beurteil);
            Engine.SetValue("pRFREIGABE", value.Rfreigabe);
            if (value.Selbstbet != null)
                Engine.SetValue("pSELBSTBET", value.Selbstbet);
            else
                Engine.SetValue("pSELBSTBET", DBNull.Value);
            // Drnetto to Rgesch are bound directly, with no null test. Whatever these properties
            // hold, including a fresh object's defaults, is written as it is.
            Engine.SetValue("pDRNETTO", value.Drnetto);
            Engine.SetValue("pDRBRUTTO", value.Drbrutto);
            Engine.SetValue("pDRBEIDE", value.Drbeide);
            Engine.SetValue("pDRFREI", value.Drfrei);
            Engine.SetValue("pRGESCH", value.Rgesch);
            // Mwstproz returns to the null-test pattern, so both statements write SQL NULL when it
            // is unset.
            if (value.Mwstproz != null)
                Engine.SetValue("pMWSTPROZ", value.Mwstproz);
            else
                Engine.SetValue("pMWSTPROZ", DBNull.Value);
            // The five 50-character texts go in their cut form. Vorsteuer and Drfreiguta that
            // follow are bound directly, like the Dr group above.
            Engine.SetValue("pVTEXT", value.Vtext);
            Engine.SetValue("pETEXT", value.Etext);
            Engine.SetValue("pNTEXT", value.Ntext);
            Engine.SetValue("pRTEXT", value.Rtext);
            Engine.SetValue("pMTEXT", value.Mtext);
            Engine.SetValue("pVORSTEUER", value.Vorsteuer);
            Engine.SetValue("pDRFREIGUTA", value.Drfreiguta);
            if (value.Repkocam != null)
                Engine.SetValue("pREPKOCAM", value.Repkocam);
            else
                Engine.SetValue("pREPKOCAM", DBNull.Value);
            if (value.Repkocab != null)
                Engine.SetValue("pREPKOCAB", value.Repkocab);
            else
                Engine.SetValue("pREPKOCAB", DBNull.Value);
            if (value.Umbaun != null)
                Engine.SetValue("pUMBAUN", value.Umbaun);
            else
                Engine.SetValue("pUMBAUN", DBNull.Value);
            if (value.Umbaum != null)
                Engine.SetValue("pUMBAUM", value.Umbaum);
            else
                Engine.SetValue("pUMBAUM", DBNull.Value);
            if (value.Umbaub != null)
                Engine.SetValue("pUMBAUB", value.Umbaub);
            else
                Engine.SetValue("pUMBAUB", DBNull.Value);
            // Rnicht is bound without a null test, between the Umbau triple and Altteilm, both of
            // which use the test.
            Engine.SetValue("pRNICHT", value.Rnicht);
            if (value.Altteilm != null)
                Engine.SetValue("pALTTEILM", value.Altteilm);
            else
                Engine.SetValue("pALTTEILM", DBNull.Value);
            // Drspalten and Druckausgabe are bound directly. F1wert follows as the first F block
            // text, already cut to 100.
            Engine.SetValue("pDRSPALTEN", value.Drspalten);
            Engine.SetValue("pDRUCKAUSGABE", value.Druckausgabe);
            Engine.SetValue("pF1WERT", value.F1wert);
            if (value.F1netto != null)
                Engine.SetValue("pF1NETTO", value.F1netto);
            else
                Engine.SetValue("pF1NETTO", DBNull.Value);
            if (value.F1mwst != null)
                Engine.SetValue("pF1MWST", value.F1mwst);
            else
                Engine.SetValue("pF1MWST", DBNull.Value);
            if (value.F1brutto != null)
                Engine.SetValue("pF1BRUTTO", value.F1brutto);
            else
                Engine.SetValue("pF1BRUTTO", DBNull.Value);
            Engine.SetValue("pF2WERT", value.F2wert);
            if (value.F2netto != null)
                Engine.SetValue("pF2NETTO", value.F2netto);
            else
                Engine.SetValue("pF2NETTO", DBNull.Value);
            if (value.F2mwst != null)
                Engine.SetValue("pF2MWST", value.F2mwst);
            else
                Engine.SetValue("pF2MWST", DBNull.Value);
            if (value.F2brutto != null)
                Engine.SetValue("pF2BRUTTO", value.F2brutto);
            else
                Engine.SetValue("pF2BRUTTO", DBNull.Value);
            Engine.SetValue("pF3WERT", value.F3wert);
            if (value.F3netto != null)
                Engine.SetValue("pF3NETTO", value.F3netto);
            else
                Engine.SetValue("pF3NETTO", DBNull.Value);
            if (value.F3mwst != null)
                Engine.SetValue("pF3MWST", value.F3mwst);
            else
                Engine.SetValue("pF3MWST", DBNull.Value);
            if (value.F3brutto != null)
                Engine.SetValue("pF3BRUTTO", value.F3brutto);
            else
                Engine.SetValue("pF3BRUTTO", DBNull.Value);
            if (value.Wbwrestproz != null)
                Engine.SetValue("pWBWRESTPROZ", value.Wbwrestproz);
            else
                Engine.SetValue("pWBWRESTPROZ", DBNull.Value);
            if (value.Deckblatt != null)
                Engine.SetValue("pDECKBLATT", value.Deckblatt);
            else
                Engine.SetValue("pDECKBLATT", DBNull.Value);
            if (value.Vhvnpreis1 != null)
                Engine.SetValue("pVHVNPREIS1", value.Vhvnpreis1);
            else
                Engine.SetValue("pVHVNPREIS1", DBNull.Value);
            if (value.Vhvnpreis2 != null)
                Engine.SetValue("pVHVNPREIS2", value.Vhvnpreis2);
            else
                Engine.SetValue("pVHVNPREIS2", DBNull.Value);
            // Bew_date goes through the same test, so an unset date is stored as SQL NULL.
            if (value.Bew_date != null)
                Engine.SetValue("pBEW_DATE", value.Bew_date);
            else
                Engine.SetValue("pBEW_DATE", DBNull.Value);
            if (value.Abzugm1 != null)
                Engine.SetValue("pABZUGM1", value.Abzugm1);
            else
                Engine.SetValue("pABZUGM1", DBNull.Value);
            if (value.Abzugm2 != null)
                Engine.SetValue("pABZUGM2", value.Abzugm2);
            else
                Engine.SetValue("pABZUGM2", DBNull.Value);
            if (value.Abzugl1 != null)
                Engine.SetValue("pABZUGL1", value.Abzugl1);
            else
                Engine.SetValue("pABZUGL1", DBNull.Value);
            if (value.Abzugl2 != null)
                Engine.SetValue("pABZUGL2", value.Abzugl2);
            else
                Engine.SetValue("pABZUGL2", DBNull.Value);
            if (value.Swertn != null)
                Engine.SetValue("pSWERTN", value.Swertn);
            else
                Engine.SetValue("pSWERTN", DBNull.Value);
            if (value.Swertm != null)
                Engine.SetValue("pSWERTM", value.Swertm);
            else
                Engine.SetValue("pSWERTM", DBNull.Value);
            if (value.Swertb != null)
                Engine.SetValue("pSWERTB", value.Swertb);
            else
                Engine.SetValue("pSWERTB", DBNull.Value);
            if (value.Fzschaden1n != null)
                Engine.SetValue("pFZSCHADEN1N", value.Fzschaden1n);
            else
                Engine.SetValue("pFZSCHADEN1N", DBNull.Value);
            if (value.Fzschaden1m != null)
                Engine.SetValue("pFZSCHADEN1M", value.Fzschaden1m);
            else
                Engine.SetValue("pFZSCHADEN1M", DBNull.Value);
            if (value.Fzschaden1b != null)
                Engine.SetValue("pFZSCHADEN1B", value.Fzschaden1b);
            else
                Engine.SetValue("pFZSCHADEN1B", DBNull.Value);
            if (value.Fzschaden2n != null)
                Engine.SetValue("pFZSCHADEN2N", value.Fzschaden2n);
            else
                Engine.SetValue("pFZSCHADEN2N", DBNull.Value);
            if (value.Fzschaden2m != null)
                Engine.SetValue("pFZSCHADEN2M", value.Fzschaden2m);
            else
                Engine.SetValue("pFZSCHADEN2M", DBNull.Value);
            if (value.Fzschaden2b != null)
                Engine.SetValue("pFZSCHADEN2B", value.Fzschaden2b);
            else
                Engine.SetValue("pFZSCHADEN2B", DBNull.Value);
            if (value.Abzuglo1 != null)
                Engine.SetValue("pABZUGLO1", value.Abzuglo1);
            else
                Engine.SetValue("pABZUGLO1", DBNull.Value);
            if (value.Abzuglo2 != null)
                Engine.SetValue("pABZUGLO2", value.Abzuglo2);
            else
                Engine.SetValue("pABZUGLO2", DBNull.Value);
            // The flag parameters are bound one by one under names that follow the column names:
            // KZ1 to KZ8 for group 1 here, KZ1 to KZ12 for group 2 next. KZ9 and KZ10 of group 1
            // are bound near the end.
            if (value.Fzschaden1kz1 != null)
                Engine.SetValue("pFZSCHADEN1KZ1", value.Fzschaden1kz1);
            else
                Engine.SetValue("pFZSCHADEN1KZ1", DBNull.Value);
            if (value.Fzschaden1kz2 != null)
                Engine.SetValue("pFZSCHADEN1KZ2", value.Fzschaden1kz2);
            else
                Engine.SetValue("pFZSCHADEN1KZ2", DBNull.Value);
            if (value.Fzschaden1kz3 != null)
                Engine.SetValue("pFZSCHADEN1KZ3", value.Fzschaden1kz3);
            else
                Engine.SetValue("pFZSCHADEN1KZ3", DBNull.Value);
            if (value.Fzschaden1kz4 != null)
                Engine.SetValue("pFZSCHADEN1KZ4", value.Fzschaden1kz4);
            else
                Engine.SetValue("pFZSCHADEN1KZ4", DBNull.Value);
            if (value.Fzschaden1kz5 != null)
                Engine.SetValue("pFZSCHADEN1KZ5", value.Fzschaden1kz5);
            else
                Engine.SetValue("pFZSCHADEN1KZ5", DBNull.Value);
            if (value.Fzschaden1kz6 != null)
                Engine.SetValue("pFZSCHADEN1KZ6", value.Fzschaden1kz6);
            else
                Engine.SetValue("pFZSCHADEN1KZ6", DBNull.Value);
            if (value.Fzschaden1kz7 != null)
                Engine.SetValue("pFZSCHADEN1KZ7", value.Fzschaden1kz7);
            else
                Engine.SetValue("pFZSCHADEN1KZ7", DBNull.Value);
            if (value.Fzschaden1kz8 != null)
                Engine.SetValue("pFZSCHADEN1KZ8", value.Fzschaden1kz8);
            else
                Engine.SetValue("pFZSCHADEN1KZ8", DBNull.Value);
            if (value.Fzschaden2kz1 != null)
                Engine.SetValue("pFZSCHADEN2KZ1", value.Fzschaden2kz1);
            else
                Engine.SetValue("pFZSCHADEN2KZ1", DBNull.Value);
            if (value.Fzschaden2kz2 != null)
                Engine.SetValue("pFZSCHADEN2KZ2", value.Fzschaden2kz2);
            else
                Engine.SetValue("pFZSCHADEN2KZ2", DBNull.Value);
            if (value.Fzschaden2kz3 != null)
                Engine.SetValue("pFZSCHADEN2KZ3", value.Fzschaden2kz3);
            else
                Engine.SetValue("pFZSCHADEN2KZ3", DBNull.Value);
            if (value.Fzschaden2kz4 != null)
                Engine.SetValue("pFZSCHADEN2KZ4", value.Fzschaden2kz4);
            else
                Engine.SetValue("pFZSCHADEN2KZ4", DBNull.Value);
            if (value.Fzschaden2kz5 != null)
                Engine.SetValue("pFZSCHADEN2KZ5", value.Fzschaden2kz5);
            else
                Engine.SetValue("pFZSCHADEN2KZ5", DBNull.Value);
            if (value.Fzschaden2kz6 != null)
                Engine.SetValue("pFZSCHADEN2KZ6", value.Fzschaden2kz6);
            else
                Engine.SetValue("pFZSCHADEN2KZ6", DBNull.Value);
            if (value.Fzschaden2kz7 != null)
                Engine.SetValue("pFZSCHADEN2KZ7", value.Fzschaden2kz7);
            else
                Engine.SetValue("pFZSCHADEN2KZ7", DBNull.Value);
            if (value.Fzschaden2kz8 != null)
                Engine.SetValue("pFZSCHADEN2KZ8", value.Fzschaden2kz8);
            else
                Engine.SetValue("pFZSCHADEN2KZ8", DBNull.Value);
            if (value.Fzschaden2kz9 != null)
                Engine.SetValue("pFZSCHADEN2KZ9", value.Fzschaden2kz9);
            else
                Engine.SetValue("pFZSCHADEN2KZ9", DBNull.Value);
            if (value.Fzschaden2kz10 != null)
                Engine.SetValue("pFZSCHADEN2KZ10", value.Fzschaden2kz10);
            else
                Engine.SetValue("pFZSCHADEN2KZ10", DBNull.Value);
            if (value.Fzschaden2kz11 != null)
                Engine.SetValue("pFZSCHADEN2KZ11", value.Fzschaden2kz11);
            else
                Engine.SetValue("pFZSCHADEN2KZ11", DBNull.Value);
            if (value.Fzschaden2kz12 != null)
                Engine.SetValue("pFZSCHADEN2KZ12", value.Fzschaden2kz12);
            else
                Engine.SetValue("pFZSCHADEN2KZ12", DBNull.Value);
            // F4wert, the last F block text, is bound directly. Its three partners and Drucknbb
            // use the null test.
            Engine.SetValue("pF4WERT", value.F4wert);
            if (value.F4netto != null)
                Engine.SetValue("pF4NETTO", value.F4netto);
            else
                Engine.SetValue("pF4NETTO", DBNull.Value);
            if (value.F4mwst != null)
                Engine.SetValue("pF4MWST", value.F4mwst);
            else
                Engine.SetValue("pF4MWST", DBNull.Value);
            if (value.F4brutto != null)
                Engine.SetValue("pF4BRUTTO", value.F4brutto);
            else
                Engine.SetValue("pF4BRUTTO", DBNull.Value);
            if (value.Drucknbb != null)
                Engine.SetValue("pDRUCKNBB", value.Drucknbb);
            else
                Engine.SetValue("pDRUCKNBB", DBNull.Value);
            // Dyergebnis_id can be stored as SQL NULL, unlike Dymanuell_id further down, which is
            // bound without a test.
            if (value.Dyergebnis_id != null)
                Engine.SetValue("pDYERGEBNIS_ID", value.Dyergebnis_id);
            else
                Engine.SetValue("pDYERGEBNIS_ID", DBNull.Value);
            if (value.Abzug3n != null)
                Engine.SetValue("pABZUG3N", value.Abzug3n);
            else
                Engine.SetValue("pABZUG3N", DBNull.Value);
            if (value.Abzug3m != null)
                Engine.SetValue("pABZUG3M", value.Abzug3m);
            else
                Engine.SetValue("pABZUG3M", DBNull.Value);
            if (value.Abzug3b != null)
                Engine.SetValue("pABZUG3B", value.Abzug3b);
            else
                Engine.SetValue("pABZUG3B", DBNull.Value);
            if (value.Wvwert != null)
                Engine.SetValue("pWVWERT", value.Wvwert);
            else
                Engine.SetValue("pWVWERT", DBNull.Value);
            if (value.Fiktivvs != null)
                Engine.SetValue("pFIKTIVVS", value.Fiktivvs);
            else
                Engine.SetValue("pFIKTIVVS", DBNull.Value);
            // Ws_qual is bound directly and is not in the cutting block above, so it reaches the
            // engine as it is.
            Engine.SetValue("pWS_QUAL", value.Ws_qual);
            if (value.Wuertkn != null)
                Engine.SetValue("pWUERTKN", value.Wuertkn);
            else
                Engine.SetValue("pWUERTKN", DBNull.Value);
            if (value.Wuertkm != null)
                Engine.SetValue("pWUERTKM", value.Wuertkm);
            else
                Engine.SetValue("pWUERTKM", DBNull.Value);
            if (value.Wuertkb != null)
                Engine.SetValue("pWUERTKB", value.Wuertkb);
            else
                Engine.SetValue("pWUERTKB", DBNull.Value);
            if (value.Wuertfn != null)
                Engine.SetValue("pWUERTFN", value.Wuertfn);
            else
                Engine.SetValue("pWUERTFN", DBNull.Value);
            if (value.Wuertfm != null)
                Engine.SetValue("pWUERTFM", value.Wuertfm);
            else
                Engine.SetValue("pWUERTFM", DBNull.Value);
            if (value.Wuertfb != null)
                Engine.SetValue("pWUERTFB", value.Wuertfb);
            else
                Engine.SetValue("pWUERTFB", DBNull.Value);
            if (value.Wuertbn != null)
                Engine.SetValue("pWUERTBN", value.Wuertbn);
            else
                Engine.SetValue("pWUERTBN", DBNull.Value);
            if (value.Wuertbm != null)
                Engine.SetValue("pWUERTBM", value.Wuertbm);
            else
                Engine.SetValue("pWUERTBM", DBNull.Value);
            if (value.Wuertbb != null)
                Engine.SetValue("pWUERTBB", value.Wuertbb);
            else
                Engine.SetValue("pWUERTBB", DBNull.Value);
            // Etaufschlag and Etabschlag sit between the WUERT triples and the single WUERT
            // values, and use the null test like them.
            if (value.Etaufschlag != null)
                Engine.SetValue("pETAUFSCHLAG", value.Etaufschlag);
            else
                Engine.SetValue("pETAUFSCHLAG", DBNull.Value);
            if (value.Etabschlag != null)
                Engine.SetValue("pETABSCHLAG", value.Etabschlag);
            else
                Engine.SetValue("pETABSCHLAG", DBNull.Value);
            if (value.Wuertk != null)
                Engine.SetValue("pWUERTK", value.Wuertk);
            else
                Engine.SetValue("pWUERTK", DBNull.Value);
            if (value.Wuertn != null)
                Engine.SetValue("pWUERTN", value.Wuertn);
            else
                Engine.SetValue("pWUERTN", DBNull.Value);
            if (value.Wuertv != null)
                Engine.SetValue("pWUERTV", value.Wuertv);
            else
                Engine.SetValue("pWUERTV", DBNull.Value);
            if (value.Wuertf != null)
                Engine.SetValue("pWUERTF", value.Wuertf);
            else
                Engine.SetValue("pWUERTF", DBNull.Value);
            if (value.Wuertb != null)
                Engine.SetValue("pWUERTB", value.Wuertb);
            else
                Engine.SetValue("pWUERTB", DBNull.Value);
            if (value.Wuertu != null)
                Engine.SetValue("pWUERTU", value.Wuertu);
            else
                Engine.SetValue("pWUERTU", DBNull.Value);
            if (value.Wuerts != null)
                Engine.SetValue("pWUERTS", value.Wuerts);
            else
                Engine.SetValue("pWUERTS", DBNull.Value);
            if (value.Wuerte != null)
                Engine.SetValue("pWUERTE", value.Wuerte);
            else
                Engine.SetValue("pWUERTE", DBNull.Value);
            if (value.Wuerta != null)
                Engine.SetValue("pWUERTA", value.Wuerta);
            else
                Engine.SetValue("pWUERTA", DBNull.Value);
            if (value.Wuertc != null)
                Engine.SetValue("pWUERTC", value.Wuertc);
            else
                Engine.SetValue("pWUERTC", DBNull.Value);
            // Gcompact_id is bound directly. Grepcheck_id, Dymanuell_id and Teletext_id below are
            // handled the same way, unlike Dyergebnis_id.
            Engine.SetValue("pGCOMPACT_ID", value.Gcompact_id);
            if (value.Rpnetto != null)
                Engine.SetValue("pRPNETTO", value.Rpnetto);
            else
                Engine.SetValue("pRPNETTO", DBNull.Value);
            if (value.Rpmwst != null)
                Engine.SetValue("pRPMWST", value.Rpmwst);
            else
                Engine.SetValue("pRPMWST", DBNull.Value);
            if (value.Rpbrutto != null)
                Engine.SetValue("pRPBRUTTO", value.Rpbrutto);
            else
                Engine.SetValue("pRPBRUTTO", DBNull.Value);
            // Rtwert is a text capped at 100 and bound directly. Its NETTO, MWST and BRUTTO
            // partners follow with the null test, as in the F blocks.
            Engine.SetValue("pRTWERT", value.Rtwert);
            if (value.Rtnetto != null)
                Engine.SetValue("pRTNETTO", value.Rtnetto);
            else
                Engine.SetValue("pRTNETTO", DBNull.Value);
            if (value.Rtmwst != null)
                Engine.SetValue("pRTMWST", value.Rtmwst);
            else
                Engine.SetValue("pRTMWST", DBNull.Value);
            if (value.Rtbrutto != null)
                Engine.SetValue("pRTBRUTTO", value.Rtbrutto);
            else
                Engine.SetValue("pRTBRUTTO", DBNull.Value);
            // Wbez, cut to 20, is bound directly; Rwpdf right after it uses the null test.
            Engine.SetValue("pWBEZ", value.Wbez);
            if (value.Rwpdf != null)
                Engine.SetValue("pRWPDF", value.Rwpdf);
            else
                Engine.SetValue("pRWPDF", DBNull.Value);
            Engine.SetValue("pGREPCHECK_ID", value.Grepcheck_id);
            if (value.Rpproz != null)
                Engine.SetValue("pRPPROZ", value.Rpproz);
            else
                Engine.SetValue("pRPPROZ", DBNull.Value);
            if (value.Repbeginn != null)
                Engine.SetValue("pREPBEGINN", value.Repbeginn);
            else
                Engine.SetValue("pREPBEGINN", DBNull.Value);
            // Abtretung, MietGruppe, MietText and Frwaehrung are bound in their cut forms. Only
            // MietAusfall, between them, is tested for null.
            Engine.SetValue("pABTRETUNG", value.Abtretung);
            Engine.SetValue("pMIETGRUPPE", value.MietGruppe);
            if (value.MietAusfall != null)
                Engine.SetValue("pMIETAUSFALL", value.MietAusfall);
            else
                Engine.SetValue("pMIETAUSFALL", DBNull.Value);
            Engine.SetValue("pMIETTEXT", value.MietText);
            Engine.SetValue("pDYMANUELL_ID", value.Dymanuell_id);
            Engine.SetValue("pFRWAEHRUNG", value.Frwaehrung);
            if (value.Glaslohn != null)
                Engine.SetValue("pGLASLOHN", value.Glaslohn);
            else
                Engine.SetValue("pGLASLOHN", DBNull.Value);
            if (value.Glasteile != null)
                Engine.SetValue("pGLASTEILE", value.Glasteile);
            else
                Engine.SetValue("pGLASTEILE", DBNull.Value);
            Engine.SetValue("pWSBINDUNG", value.Wsbindung);
            if (value.Selbstbs != null)
                Engine.SetValue("pSELBSTBS", value.Selbstbs);
            else
                Engine.SetValue("pSELBSTBS", DBNull.Value);
            if (value.Lacklohn != null)
                Engine.SetValue("pLACKLOHN", value.Lacklohn);
            else
                Engine.SetValue("pLACKLOHN", DBNull.Value);
            Engine.SetValue("pVUPLAUSIBEL", value.Vuplausibel);
            // Teleguta, Teletext_id and Padrtf are bound directly, with neither a cut nor a null
            // test.
            Engine.SetValue("pTELEGUTA", value.Teleguta);
            Engine.SetValue("pTELETEXT_ID", value.Teletext_id);
            Engine.SetValue("pPADRTF", value.Padrtf);
            if (value.Lackmaterial != null)
                Engine.SetValue("pLACKMATERIAL", value.Lackmaterial);
            else
                Engine.SetValue("pLACKMATERIAL", DBNull.Value);
            if (value.Glasproz != null)
                Engine.SetValue("pGLASPROZ", value.Glasproz);
            else
                Engine.SetValue("pGLASPROZ", DBNull.Value);
            // Anschrga is bound directly. WvbWert and WvbText follow as a value and a text, with
            // the value tested for null and the text cut to 50.
            Engine.SetValue("pANSCHRGA", value.Anschrga);
            if (value.WvbWert != null)
                Engine.SetValue("pWVBWERT", value.WvbWert);
            else
                Engine.SetValue("pWVBWERT", DBNull.Value);
            Engine.SetValue("pWVBTEXT", value.WvbText);
            if (value.GlasSumme != null)
                Engine.SetValue("pGLASSUMME", value.GlasSumme);
            else
                Engine.SetValue("pGLASSUMME", DBNull.Value);
            if (value.WbwProz1 != null)
                Engine.SetValue("pWBWPROZ1", value.WbwProz1);
            else
                Engine.SetValue("pWBWPROZ1", DBNull.Value);
            if (value.WbwProz2 != null)
                Engine.SetValue("pWBWPROZ2", value.WbwProz2);
            else
                Engine.SetValue("pWBWPROZ2", DBNull.Value);
            // Each source text, cut to 20, is followed by its date, which becomes SQL NULL when
            // unset.
            Engine.SetValue("pNAABRUFQUELLE", value.NaAbrufQuelle);
            if (value.NaAbrufDatum != null)
                Engine.SetValue("pNAABRUFDATUM", value.NaAbrufDatum);
            else
                Engine.SetValue("pNAABRUFDATUM", DBNull.Value);
            Engine.SetValue("pMIETABRUFQUELLE", value.MietAbrufQuelle);
            if (value.MietAbrufDatum != null)
                Engine.SetValue("pMIETABRUFDATUM", value.MietAbrufDatum);
            else
                Engine.SetValue("pMIETABRUFDATUM", DBNull.Value);
            // These property names are written FzSchaden1Kz9 and FzSchaden1Kz10, in mixed case,
            // while the parameter names keep the upper-case column form. Only the parameter name
            // has to match the SQL placeholder.
            if (value.FzSchaden1Kz9 != null)
                Engine.SetValue("pFZSCHADEN1KZ9", value.FzSchaden1Kz9);
            else
                Engine.SetValue("pFZSCHADEN1KZ9", DBNull.Value);
            if (value.FzSchaden1Kz10 != null)
                Engine.SetValue("pFZSCHADEN1KZ10", value.FzSchaden1Kz10);
            else
                Engine.SetValue("pFZSCHADEN1KZ10", DBNull.Value);
            if (value.ErfuellungN != null)
                Engine.SetValue("pERFUELLUNGN", value.ErfuellungN);
            else
                Engine.SetValue("pERFUELLUNGN", DBNull.Value);
            if (value.ErfuellungM != null)
                Engine.SetValue("pERFUELLUNGM", value.ErfuellungM);
            else
                Engine.SetValue("pERFUELLUNGM", DBNull.Value);
            if (value.ErfuellungB != null)
                Engine.SetValue("pERFUELLUNGB", value.ErfuellungB);
            else
                Engine.SetValue("pERFUELLUNGB", DBNull.Value);
            Engine.SetValue("pERFUELLUNGTEXT", value.ErfuellungText);
            // VermarktungKundeId is bound directly, without a null test, so the property value
            // goes to the engine as it is.
            Engine.SetValue("pVERMARKTUNG_KUNDE_ID", value.VermarktungKundeId);
            // Schadenlenkung is the last property bound through the null test.
            if (value.Schadenlenkung != null)
                Engine.SetValue("pSCHADENLENKUNG", value.Schadenlenkung);
            else
                Engine.SetValue("pSCHADENLENKUNG", DBNull.Value);
            // The last three texts, each cut to 50 above, close the binding. Both statements end
            // their placeholder lists with the same three names, so a column appended at the end
            // of the SQL is bound after these lines.
            Engine.SetValue("pMTEXT_MWST", value.MTextMwSt);
            Engine.SetValue("pTEXTSELBSTBET", value.TextSelbstBet);
            Engine.SetValue("pTEXTSELBSTBS", value.TextSelbstBS);
        }

        #endregion
    }
}
