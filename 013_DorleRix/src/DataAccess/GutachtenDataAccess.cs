/*
 * Loads and stores GutachtenData records that are spread over two tables, T_GU_GD and T_GU_GD2,
 * joined one-to-one on their shared ID column. Every read builds on the same select text, which
 * inner-joins both tables and leaves the WHERE clause to the caller. Single-record lookups fall
 * back to a fresh GutachtenData when nothing matches. List lookups pass through
 * LoadWithAdditionalWhere, which adds fixed status and ID filters in front of the caller's
 * condition. Writes run through the OnInsert and OnUpdate overrides: the T_GU_GD statement runs
 * first, and the T_GU_GD2 statement follows only when exactly one row was affected. Every
 * operation works on the single parameter collection of Engine, so each one clears it and then
 * binds the names its SQL text uses; LoadBesichtigungsdatum binds its own parameters before
 * calling the shared loader and asks it not to clear them.
 */
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Data access for GutachtenData. It overrides the OnDelete, OnInsert, OnUpdate and OnValidate
    /// hooks of DataAccessBase&lt;GutachtenData&gt; for writing, while the public Load, Exists and
    /// GetMinMaxDate methods query through Engine directly. Reads always join T_GU_GD with
    /// T_GU_GD2. Writes always touch both tables in that order, with the ID taken from
    /// GutachtenData.GutachtenId as the shared key.
    /// </summary>
    public class GutachtenDataAccess : DataAccessBase<GutachtenData>
    {
        /// <summary>
        /// Builds the SELECT list and the FROM/JOIN part shared by every load in this class, but no
        /// WHERE clause, so callers must append a line that starts with WHERE. A new StringBuilder
        /// is created on each get, so a caller that appends to the returned builder never changes
        /// the text seen by the next caller. The aliases are the GutachtenData property names that
        /// the parameter setters below also read (GNR AS GuNummer, GU_ID AS GutachtenIdParend,
        /// FPVERZ AS VerzeichnisGutachten), so keep alias and property name in step when renaming
        /// either.
        /// </summary>
        private StringBuilder _selectStatementWithFrom
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT ");
                sb.AppendLine();
                // The first select item follows a blank line. Each T_GU_GD item ends with a comma
                // because more columns always follow.
                sb.AppendLine("\tT_GU_GD.ID AS GutachtenId, ");
                sb.AppendLine("\tT_GU_GD.GNR AS GuNummer, ");
                sb.AppendLine("\tT_GU_GD.GDATUM AS GuDatum, ");
                sb.AppendLine("\tT_GU_GD.SCDATUM AS Scdatum, ");
                sb.AppendLine("\tT_GU_GD.DATCONTRACT_ID AS DatContractId, ");
                sb.AppendLine("\tT_GU_GD.DATBEWERTUNG_ID AS DatBewertungId, ");
                sb.AppendLine("\tT_GU_GD.BVSKFREMDID AS BvskFremdId, ");
                sb.AppendLine("\tT_GU_GD.SB_ID AS Sb_id, ");
                sb.AppendLine("\tT_GU_GD.SV_ID AS Sv_id, ");
                sb.AppendLine("\tT_GU_GD.USER_ID AS User_id, ");
                sb.AppendLine("\tT_GU_GD.FILIALE_ID AS Filiale_id, ");
                sb.AppendLine("\tT_GU_GD.FIRMA_ID AS Firma_id, ");
                sb.AppendLine("\tT_GU_GD.VERMITTLER_ID AS Vermittler_id, ");
                sb.AppendLine("\tT_GU_GD.SCART_ID AS Scart_id, ");
                sb.AppendLine("\tT_GU_GD.GTYP_ID AS Gtyp_id, ");
                sb.AppendLine("\tT_GU_GD.BPERSON_ID AS Bperson_id, ");
                sb.AppendLine("\tT_GU_GD.VUNR_ID AS Vunr_id, ");
                sb.AppendLine("\tT_GU_GD.GDV_AUFTRAGSTYP AS Gdv_auftragstyp, ");
                sb.AppendLine("\tT_GU_GD.ART_ID AS Art_id, ");
                // GU_ID is read into GutachtenIdParend, a second Gutachten ID stored on the row
                // next to its own ID. The insert and update statements write it back from the same
                // property.
                sb.AppendLine("\tT_GU_GD.GU_ID AS GutachtenIdParend, ");
                sb.AppendLine("\tT_GU_GD.BDATUM AS Bdatum, ");
                sb.AppendLine("\tT_GU_GD.BUHRZEIT AS Buhrzeit, ");
                sb.AppendLine("\tT_GU_GD.B2DATUM AS B2datum, ");
                sb.AppendLine("\tT_GU_GD.B2UHRZEIT AS B2uhrzeit, ");
                sb.AppendLine("\tT_GU_GD.ADATUM AS Adatum, ");
                sb.AppendLine("\tT_GU_GD.AUHRZEIT AS Auhrzeit, ");
                sb.AppendLine("\tT_GU_GD.PROJEKT AS Projekt, ");
                sb.AppendLine("\tT_GU_GD.VOLLSTAENDIG AS Vollstaendig, ");
                sb.AppendLine("\tT_GU_GD.VERSANDT AS Versandt, ");
                sb.AppendLine("\tT_GU_GD.STORNO AS Storno, ");
                sb.AppendLine("\tT_GU_GD.EXTRAS AS Extras, ");
                sb.AppendLine("\tT_GU_GD.UNTERSCHRIFT AS Unterschrift, ");
                sb.AppendLine("\tT_GU_GD.WARNUNGFKZ1 AS Warnungfkz1, ");
                sb.AppendLine("\tT_GU_GD.WARNUNGFNR AS Warnungfnr, ");
                sb.AppendLine("\tT_GU_GD.WARNUNGFKZ2 AS Warnungfkz2, ");
                sb.AppendLine("\tT_GU_GD.NGTEXTE AS Ngtexte, ");
                sb.AppendLine("\tT_GU_GD.ADIREKT AS Adirekt, ");
                sb.AppendLine("\tT_GU_GD.APRIVAT AS Aprivat, ");
                sb.AppendLine("\tT_GU_GD.GESPERRT AS Gesperrt, ");
                sb.AppendLine("\tT_GU_GD.ART_GU_ID AS Art_gu_id, ");
                sb.AppendLine("\tT_GU_GD.VERM_AID AS Verm_aid, ");
                sb.AppendLine("\tT_GU_GD.VERM_UAID AS Verm_uaid, ");
                sb.AppendLine("\tT_GU_GD.ERSTELL_ID AS Erstell_id, ");
                sb.AppendLine("\tT_GU_GD.BEARB_ID AS Bearb_id, ");
                sb.AppendLine("\tT_GU_GD.SSH AS Ssh, ");
                sb.AppendLine("\tT_GU_GD.RGP AS Rgp, ");
                sb.AppendLine("\tT_GU_GD.STORNOPLZ AS Stornoplz, ");
                sb.AppendLine("\tT_GU_GD.RENR_GELOSCHT AS Renr_geloscht, ");
                sb.AppendLine("\tT_GU_GD.AGWEG_ID AS Agweg_id, ");
                sb.AppendLine("\tT_GU_GD.AGSSH_ID AS Agssh_id, ");
                sb.AppendLine("\tT_GU_GD.AKTENLAGE AS Aktenlage, ");
                sb.AppendLine("\tT_GU_GD.STAT_ID AS Stat_id, ");
                sb.AppendLine("\tT_GU_GD.SAMMELRG AS Sammelrg, ");
                sb.AppendLine("\tT_GU_GD.FREMDID AS Fremdid, ");
                sb.AppendLine("\tT_GU_GD.DRUCKDATUM AS Druckdatum, ");
                sb.AppendLine("\tT_GU_GD.GEDR AS Gedr, ");
                sb.AppendLine("\tT_GU_GD.GEDRVN AS Gedrvn, ");
                sb.AppendLine("\tT_GU_GD.GEDRAS AS Gedras, ");
                sb.AppendLine("\tT_GU_GD.GEDRVU AS Gedrvu, ");
                sb.AppendLine("\tT_GU_GD.GEDRWE AS Gedrwe, ");
                sb.AppendLine("\tT_GU_GD.GEDRRA AS Gedrra, ");
                sb.AppendLine("\tT_GU_GD.GEDRSO AS Gedrso, ");
                sb.AppendLine("\tT_GU_GD.PRUEFUNG AS Pruefung, ");
                sb.AppendLine("\tT_GU_GD.PRUEFEXTRAS AS Pruefextras, ");
                sb.AppendLine("\tT_GU_GD.PRUEFER_ID AS Pruefer_id, ");
                sb.AppendLine("\tT_GU_GD.GEDR_REVN AS Gedr_revn, ");
                sb.AppendLine("\tT_GU_GD.GEDR_REAS AS Gedr_reas, ");
                sb.AppendLine("\tT_GU_GD.GEDR_REVU AS Gedr_revu, ");
                sb.AppendLine("\tT_GU_GD.GEDR_REWE AS Gedr_rewe, ");
                sb.AppendLine("\tT_GU_GD.GEDR_RERA AS Gedr_rera, ");
                sb.AppendLine("\tT_GU_GD.GEDR_RESO AS Gedr_reso, ");
                sb.AppendLine("\tT_GU_GD.EXPORT AS Export, ");
                sb.AppendLine("\tT_GU_GD.RECHEMPF_ID AS Rechempf_id, ");
                sb.AppendLine("\tT_GU_GD.GGRUND_ID AS Ggrund_id, ");
                sb.AppendLine("\tT_GU_GD.DRUCK1 AS Druck1, ");
                sb.AppendLine("\tT_GU_GD.EXDATUM AS Exdatum, ");
                sb.AppendLine("\tT_GU_GD.GTYPALT_ID AS Gtypalt_id, ");
                sb.AppendLine("\tT_GU_GD.SV_UNTERSCH_ID AS Sv_untersch_id, ");
                sb.AppendLine("\tT_GU_GD.BPERSON_UNTERSCH_ID AS Bperson_untersch_id, ");
                sb.AppendLine("\tT_GU_GD.BES2_UNTERSCH_ID AS Bes2_untersch_id, ");
                sb.AppendLine("\tT_GU_GD.SB_UNTERSCH_ID AS Sb_untersch_id, ");
                sb.AppendLine("\tT_GU_GD.SSH_REZENTRAL AS Ssh_rezentral, ");
                sb.AppendLine("\tT_GU_GD.SSH_KEINCCVER AS Ssh_keinccver, ");
                sb.AppendLine("\tT_GU_GD.VUNR_DUAL AS Vunr_dual, ");
                sb.AppendLine("\tT_GU_GD.KEIN_SCHECK AS Kein_scheck, ");
                sb.AppendLine("\tT_GU_GD.VERS630 AS Vers630, ");
                sb.AppendLine("\tT_GU_GD.GTYPALTN_ID AS Gtypaltn_id, ");
                sb.AppendLine("\tT_GU_GD.VUGSNR AS Vugsnr, ");
                sb.AppendLine("\tT_GU_GD.CMDATUM AS Cmdatum, ");
                sb.AppendLine("\tT_GU_GD.CM_ID AS Cm_id, ");
                sb.AppendLine("\tT_GU_GD.DATMYCLAIM_ID AS Datmyclaim_id, ");
                sb.AppendLine("\tT_GU_GD.FOTOSTEXTRTF AS Fotostextrtf, ");
                sb.AppendLine("\tT_GU_GD.GDV_REZENTRAL AS Gdv_rezentral, ");
                sb.AppendLine("\tT_GU_GD.CMSTATUS_ID AS Cmstatus_id, ");
                sb.AppendLine("\tT_GU_GD.CMSPERRE AS Cmsperre, ");
                sb.AppendLine("\tT_GU_GD.KALK_EINSTELL_ERHALTEN AS Kalk_einstell_erhalten, ");
                sb.AppendLine("\tT_GU_GD.SCHADENAPP AS Schadenapp, ");
                sb.AppendLine("\tT_GU_GD.OBRILIX_G AS Obrilix_g, ");
                sb.AppendLine("\tT_GU_GD.SSHAPPGRUND_ID AS Sshappgrund_id, ");
                sb.AppendLine("\tT_GU_GD.ARBEITSFAKTOR_ID AS Arbeitsfaktor_id, ");
                // CM_QUELLE_ID keeps its trailing comma even though it is the last T_GU_GD column,
                // because the T_GU_GD2 columns continue the same select list after the blank
                // lines.
                sb.AppendLine("\tT_GU_GD.CM_QUELLE_ID AS Cm_quelle_id, ");
                sb.AppendLine();
                sb.AppendLine();
                // From here on the columns come from T_GU_GD2. Only the joined row supplies these
                // values; its ID is not selected again, because the join guarantees it equals
                // T_GU_GD.ID.
                sb.AppendLine("\tT_GU_GD2.SCHADNR AS SchadenNr, ");
                sb.AppendLine("\tT_GU_GD2.VERSNR AS VersicherungsNr, ");
                sb.AppendLine("\tT_GU_GD2.FPVERZ AS VerzeichnisGutachten, ");
                sb.AppendLine("\tT_GU_GD2.DATBEWTEXT AS Datbewtext, ");
                sb.AppendLine("\tT_GU_GD2.DATBEWGUTA AS Datbewguta, ");
                sb.AppendLine("\tT_GU_GD2.AUFTRAGNR AS Auftragnr, ");
                sb.AppendLine("\tT_GU_GD2.ORDNUNGNR AS Ordnungnr, ");
                sb.AppendLine("\tT_GU_GD2.INTVERSNR AS Intversnr, ");
                sb.AppendLine("\tT_GU_GD2.INTSCHADNR AS Intschadnr, ");
                sb.AppendLine("\tT_GU_GD2.SSHGNR AS Sshgnr, ");
                sb.AppendLine("\tT_GU_GD2.AERTEILER AS Aerteiler, ");
                sb.AppendLine("\tT_GU_GD2.VNNAME AS Vnname, ");
                sb.AppendLine("\tT_GU_GD2.ASNAME AS Asname, ");
                sb.AppendLine("\tT_GU_GD2.RFNAME AS Rfname, ");
                sb.AppendLine("\tT_GU_GD2.RANAME AS Raname, ");
                sb.AppendLine("\tT_GU_GD2.SXNAME AS Sxname, ");
                sb.AppendLine("\tT_GU_GD2.SYNAME AS Syname, ");
                sb.AppendLine("\tT_GU_GD2.SONAME AS Soname, ");
                sb.AppendLine("\tT_GU_GD2.GUBER AS Guber, ");
                sb.AppendLine("\tT_GU_GD2.GBETREFF AS Gbetreff, ");
                sb.AppendLine("\tT_GU_GD2.GSPARTE AS Gsparte, ");
                sb.AppendLine("\tT_GU_GD2.GSCART AS Gscart, ");
                sb.AppendLine("\tT_GU_GD2.AFORM AS Aform, ");
                sb.AppendLine("\tT_GU_GD2.AUFTRAGTYP AS Auftragtyp, ");
                sb.AppendLine("\tT_GU_GD2.BES2_ID AS Bes2_id, ");
                sb.AppendLine("\tT_GU_GD2.GTEXTE AS Gtexte, ");
                sb.AppendLine("\tT_GU_GD2.VUNAME AS Vuname, ");
                sb.AppendLine("\tT_GU_GD2.GNRMASKE AS Gnrmaske, ");
                sb.AppendLine("\tT_GU_GD2.GNR2 AS Gnr2, ");
                sb.AppendLine("\tT_GU_GD2.AWEG AS Aweg, ");
                sb.AppendLine("\tT_GU_GD2.F1BEZ AS F1bez, ");
                sb.AppendLine("\tT_GU_GD2.F1INHALT AS F1inhalt, ");
                sb.AppendLine("\tT_GU_GD2.F2BEZ AS F2bez, ");
                sb.AppendLine("\tT_GU_GD2.F2INHALT AS F2inhalt, ");
                sb.AppendLine("\tT_GU_GD2.F3BEZ AS F3bez, ");
                sb.AppendLine("\tT_GU_GD2.F3INHALT AS F3inhalt, ");
                sb.AppendLine("\tT_GU_GD2.F4BEZ AS F4bez, ");
                sb.AppendLine("\tT_GU_GD2.F4INHALT AS F4inhalt, ");
                sb.AppendLine("\tT_GU_GD2.FOTOLOKAL AS Fotolokal, ");
                sb.AppendLine("\tT_GU_GD2.VHVANLAGE1 AS Vhvanlage1, ");
                sb.AppendLine("\tT_GU_GD2.VHVANLAGE2 AS Vhvanlage2, ");
                sb.AppendLine("\tT_GU_GD2.DIENSTFZG AS Dienstfzg, ");
                sb.AppendLine("\tT_GU_GD2.COMSCHRVN AS Comschrvn, ");
                sb.AppendLine("\tT_GU_GD2.COMSCHRAS AS Comschras, ");
                sb.AppendLine("\tT_GU_GD2.COMSCHRVU AS Comschrvu, ");
                sb.AppendLine("\tT_GU_GD2.COMSCHRWE AS Comschrwe, ");
                sb.AppendLine("\tT_GU_GD2.COMSCHRRA AS Comschrra, ");
                sb.AppendLine("\tT_GU_GD2.BSTATUS AS Bstatus, ");
                sb.AppendLine("\tT_GU_GD2.COMSCHRSO AS Comschrso, ");
                sb.AppendLine("\tT_GU_GD2.COMSCHROK AS Comschrok, ");
                sb.AppendLine("\tT_GU_GD2.GDV_DATUM AS Gdv_datum, ");
                sb.AppendLine("\tT_GU_GD2.FHNAME AS Fhname, ");
                sb.AppendLine("\tT_GU_GD2.AGNAME AS Agname, ");
                sb.AppendLine("\tT_GU_GD2.REDRUCKORIG AS Redruckorig, ");
                sb.AppendLine("\tT_GU_GD2.COMINHVN AS Cominhvn, ");
                sb.AppendLine("\tT_GU_GD2.COMINHAS AS Cominhas, ");
                sb.AppendLine("\tT_GU_GD2.COMINHVU AS Cominhvu, ");
                sb.AppendLine("\tT_GU_GD2.COMINHWE AS Cominhwe, ");
                sb.AppendLine("\tT_GU_GD2.COMINHRA AS Cominhra, ");
                sb.AppendLine("\tT_GU_GD2.COMINHSO AS Cominhso, ");
                sb.AppendLine("\tT_GU_GD2.RENR_TEMP AS Renr_temp, ");
                sb.AppendLine("\tT_GU_GD2.BEISEIN1 AS Beisein1, ");
                sb.AppendLine("\tT_GU_GD2.BEISEIN2 AS Beisein2, ");
                sb.AppendLine("\tT_GU_GD2.GKONTROLLKALK AS Gkontrollkalk, ");
                sb.AppendLine("\tT_GU_GD2.GKONTROLLFZBW AS Gkontrollfzbw, ");
                sb.AppendLine("\tT_GU_GD2.NOTIZTITEL AS Notiztitel, ");
                sb.AppendLine("\tT_GU_GD2.GEOINFO AS Geoinfo, ");
                sb.AppendLine("\tT_GU_GD2.ANZRWBPDF AS Anzrwbpdf, ");
                sb.AppendLine("\tT_GU_GD2.TEXTEKATID AS Textekatid, ");
                sb.AppendLine("\tT_GU_GD2.DRUCKSTRASSE AS Druckstrasse, ");
                sb.AppendLine("\tT_GU_GD2.VGHEUCON AS Vgheucon, ");
                sb.AppendLine("\tT_GU_GD2.VGHPRUEFAUFT AS Vghpruefauft, ");
                sb.AppendLine("\tT_GU_GD2.VGHPRUEFMELD AS Vghpruefmeld, ");
                sb.AppendLine("\tT_GU_GD2.B2PERSON AS B2person, ");
                sb.AppendLine("\tT_GU_GD2.KDATUM AS Kdatum, ");
                sb.AppendLine("\tT_GU_GD2.BESKONTAKT_ID AS Beskontakt_id, ");
                sb.AppendLine("\tT_GU_GD2.GEONEU AS Geoneu, ");
                sb.AppendLine("\tT_GU_GD2.TACHOBES1 AS Tachobes1, ");
                sb.AppendLine("\tT_GU_GD2.TACHOBES3 AS Tachobes3, ");
                sb.AppendLine("\tT_GU_GD2.TACHOBES4 AS Tachobes4, ");
                sb.AppendLine("\tT_GU_GD2.TACHOBES5 AS Tachobes5, ");
                sb.AppendLine("\tT_GU_GD2.WUERTINTERN AS Wuertintern, ");
                sb.AppendLine("\tT_GU_GD2.FOTO_ND AS Foto_nd, ");
                sb.AppendLine("\tT_GU_GD2.STORNOGRUND AS Stornogrund, ");
                sb.AppendLine("\tT_GU_GD2.BSNAME AS Bsname, ");
                sb.AppendLine("\tT_GU_GD2.FOTOTITEL AS Fototitel, ");
                sb.AppendLine("\tT_GU_GD2.BILDTITEL AS Bildtitel, ");
                sb.AppendLine("\tT_GU_GD2.BSDURCH AS Bsdurch, ");
                sb.AppendLine("\tT_GU_GD2.AUFTRAGNREXTRA AS Auftragnrextra, ");
                sb.AppendLine("\tT_GU_GD2.GU_SCHLUSS_PDF AS Gu_schluss_pdf, ");
                sb.AppendLine("\tT_GU_GD2.GDATEI_CMUPLOAD AS Gdatei_cmupload, ");
                sb.AppendLine("\tT_GU_GD2.CMONLINENR AS Cmonlinenr, ");
                // OBRILIX_NR is the final select item and therefore carries no comma. A column
                // added after it needs a comma added here, or the statement fails to parse.
                sb.AppendLine("\tT_GU_GD2.OBRILIX_NR AS Obrilix_nr ");
                sb.AppendLine();
                // The FROM line and the JOIN line close the shared text. A caller appends its
                // WHERE directly after them.
                sb.AppendLine("FROM \tT_GU_GD ");
                // Inner join on the shared ID. A T_GU_GD row without a matching T_GU_GD2 row is
                // invisible to every load in this class, because all of them start from this text.
                sb.AppendLine("\tJOIN T_GU_GD2 ON T_GU_GD.ID = T_GU_GD2.ID ");
                // The builder itself is returned, not a string. Callers copy its content with
                // StringBuilder.Append and then add their own WHERE line.
                return sb;
            }
        }

        #region Konstruktoren

        /// <summary>
        /// Hands the engine to the base class. The Engine used by every method here is reached
        /// through that base rather than through a field of this class.
        /// </summary>
        public GutachtenDataAccess(Basis.DatabaseEngine engine) : base(engine)
        {
        }

        #endregion

        #region Load-Methoden

        /// <summary>
        /// Looks up one Gutachten by its ID. The WHERE line goes directly after the shared
        /// FROM/JOIN text, and the parameter collection is cleared first so that values left by an
        /// earlier call are not bound into this statement. When no row matches, the result is a
        /// newly constructed GutachtenData instead of null. Callers must therefore detect "not
        /// found" from the properties of that object, for example its GutachtenId, rather than by a
        /// null check.
        /// </summary>
        public GutachtenData Load(int gutachtenId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selectStatementWithFrom);
            // :pGUID is the named placeholder bound right below. The name in the text and the name
            // given to AddParameter must match exactly.
            sb.AppendLine("WHERE \tT_GU_GD.ID = :pGUID ");

            Engine.ClearParameters();
            Engine.AddParameter("pGUID", gutachtenId);

            // FirstOrDefault takes the first row returned. The ID filter selects at most the rows
            // carrying that ID, and a miss yields null, which the next line replaces with an empty
            // object.
            var result = Engine.ExecuteQuery<GutachtenData>(sb.ToString()).FirstOrDefault();
            return result ?? new GutachtenData();
        }

        /// <summary>
        /// Same lookup pattern as Load, keyed on DATCONTRACT_ID instead of ID. The statement has no
        /// ORDER BY. If several reports carry the same contract ID, FirstOrDefault returns
        /// whichever row the database delivers first. A miss yields an empty GutachtenData, not
        /// null.
        /// </summary>
        public GutachtenData LoadFromDatContractId(int datContractId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selectStatementWithFrom);
            // The placeholder pDATID is reused by LoadFromDatBewertungId, ExistsDatContractId and
            // ExistsDatBewertungId. Each of them clears the collection before binding it, so the
            // shared name does not carry values from one call to the next.
            sb.AppendLine("WHERE \tT_GU_GD.DATCONTRACT_ID = :pDATID ");

            Engine.ClearParameters();
            Engine.AddParameter("pDATID", datContractId);

            var result = Engine.ExecuteQuery<GutachtenData>(sb.ToString()).FirstOrDefault();
            return result ?? new GutachtenData();
        }

        /// <summary>
        /// Lookup keyed on DATBEWERTUNG_ID. It works like LoadFromDatContractId, including the
        /// empty-object result on a miss and the unordered first row when several rows match.
        /// </summary>
        public GutachtenData LoadFromDatBewertungId(int datBewertungId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selectStatementWithFrom);
            sb.AppendLine("WHERE \tT_GU_GD.DATBEWERTUNG_ID = :pDATID ");

            Engine.ClearParameters();
            Engine.AddParameter("pDATID", datBewertungId);

            var result = Engine.ExecuteQuery<GutachtenData>(sb.ToString()).FirstOrDefault();
            return result ?? new GutachtenData();
        }

        /// <summary>
        /// Lookup by the report number string in GNR, bound as a parameter and compared with plain
        /// equality by the database. SetSqlParameters_T_GU_GD cuts GuNummer to 23 characters before
        /// storing it, so a longer search string finds nothing. When nothing matches, an empty
        /// GutachtenData is returned.
        /// </summary>
        public GutachtenData LoadFromGutachtenNummer(string gutachtenNummer)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selectStatementWithFrom);
            sb.AppendLine("WHERE \tT_GU_GD.GNR = :pGNR ");

            Engine.ClearParameters();
            Engine.AddParameter("pGNR", gutachtenNummer);

            var result = Engine.ExecuteQuery<GutachtenData>(sb.ToString()).FirstOrDefault();
            return result ?? new GutachtenData();
        }

        /// <summary>
        /// Lookup keyed on CM_ID, the column that, according to the summary of
        /// DeleteOldSollerenJoin, links a Gutachten to a SOLLEREN order. DeleteOldSollerenJoin
        /// keeps that link on one report, which makes this lookup return the report that currently
        /// owns the link. A miss yields an empty GutachtenData.
        /// </summary>
        public GutachtenData LoadFromSollerenId(int sollerenId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selectStatementWithFrom);
            sb.AppendLine("WHERE \tT_GU_GD.CM_ID = :pCM_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pCM_ID", sollerenId);

            var result = Engine.ExecuteQuery<GutachtenData>(sb.ToString()).FirstOrDefault();
            return result ?? new GutachtenData();
        }

        /// <summary>
        /// Die Verknüpfung des Gutachtens zum SOLLEREN-Auftrag besteht in der Tabelle T_GU_GD.CM_ID => Demzufolge bekommt das Gutachten
        /// mit dem SOLLEREN einen eindeutigen Gutachten-ID
        /// </summary>
        public void DeleteOldSollerenJoin(int sollerenId, int currentGutachtenId)
        {
            // The first step looks for a different report that still carries this CM_ID. The
            // condition ID != :pCurrentId keeps the report that is taking over the link out of the
            // result, so that report is never cleared here. Both parameters belong only to this
            // select and are dropped again before the updates.
            Engine.ClearParameters();
            Engine.AddParameter("pCM_ID", sollerenId);
            Engine.AddParameter("pCurrentId", currentGutachtenId);
            var gutachtenId = Engine.ExecuteSingleQuery<int>("select ID from T_GU_GD where CM_ID = :pCM_ID and ID != :pCurrentId ");
            // A result of 0 is treated as "no other report holds the link", and the method returns
            // without writing anything. IDs at or below zero are also excluded elsewhere in this
            // class, for example by the ID > 0 filters.
            if (gutachtenId == 0)
                return;

            var sb = new StringBuilder();

            // Clears every SOLLEREN-related column on the previous owner in T_GU_GD. CM_ID is
            // cleared together with its date, status and source columns.
            sb.AppendLine("update T_GU_GD ");
            sb.AppendLine("set ");
            sb.AppendLine("\tCMDATUM = null, ");
            sb.AppendLine("\tCM_ID = null, ");
            sb.AppendLine("\tCMSTATUS_ID = null, ");
            // CMSPERRE is reset to 0 instead of null, unlike the other cleared columns. The update
            // statement of this class likewise always binds a value for it without a null branch.
            sb.AppendLine("\tCMSPERRE = 0, ");
            sb.AppendLine("\tCM_QUELLE_ID = null ");
            sb.AppendLine("where ID = :pID ");
            // Cleared again because the select above left pCM_ID and pCurrentId bound, and this
            // update uses only pID.
            Engine.ClearParameters();
            Engine.AddParameter("pID", gutachtenId);
            // ExecuteNonQuery is called without arguments, so the statement text is handed over
            // through CommandText, which must be assigned before each execution. The insert and
            // update helpers below follow the same pattern.
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();

            // The second part of the link lives in T_GU_GD2. CMONLINENR is cleared for the same ID
            // in a separate statement, so both tables of the previous owner end up without
            // SOLLEREN data.
            sb = new StringBuilder();
            sb.AppendLine("update T_GU_GD2 set CMONLINENR = null where ID = :pID ");
            // pID is bound again after clearing. This gives the T_GU_GD2 statement exactly the
            // parameter its text names.
            Engine.ClearParameters();
            Engine.AddParameter("pID", gutachtenId);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();

        }

        /// <summary>
        /// Searches reports that have no SOLLEREN link (CM_ID is null), optionally narrowed by
        /// report number and by a vehicle registration text found through the T_GU_FZ table. The
        /// fragment is handed to LoadWithAdditionalWhere, which places it after its fixed filters.
        /// For example, with gutachtenNummer "123" and an empty registration the fragment becomes
        /// the null check plus one "and" line holding the GNR condition produced by
        /// ToSqlBaseSearchString.
        /// </summary>
        public List<GutachtenData> LoadWithoutJoinToSolleren(string gutachtenNummer, string amtlichesKennzeichen)
        {
            StringBuilder sb = new StringBuilder();
            // This condition is always present, so every optional condition that follows can
            // safely start with "and".
            sb.AppendLine("T_GU_GD.CM_ID is null");
            if (!string.IsNullOrEmpty(gutachtenNummer))
            {
                // The condition comes back from ToSqlBaseSearchString as SQL text and is
                // concatenated into the statement, not bound as a parameter. That is why
                // LoadWithAdditionalWhere can be asked to clear the parameters.
                sb.AppendLine("and    " + gutachtenNummer.ToSqlBaseSearchString("T_GU_GD.GNR") + " ");
            }
            if (!string.IsNullOrEmpty(amtlichesKennzeichen))
            {
                // Registration matching happens in a subquery: a report qualifies when any T_GU_FZ
                // row with its ID matches the FKZ_S condition. A report with several such rows is
                // still returned once, because IN tests membership instead of joining rows.
                sb.AppendLine("and    T_GU_GD.ID in (select ID from T_GU_FZ where " + amtlichesKennzeichen.ToSqlBaseSearchString("FKZ_S") + " ) ");
            }
            // No ORDER BY is given, and parameters are cleared because the fragment binds none.
            return LoadWithAdditionalWhere(sb.ToString(), null, true);
        }

        /// <summary>
        /// Same optional filters as LoadWithoutJoinToSolleren, but without the CM_ID restriction,
        /// so linked and unlinked reports are both found. With both arguments empty the fragment
        /// stays empty and LoadWithAdditionalWhere applies only its fixed status and ID filters.
        /// That returns every report in the allowed status range.
        /// </summary>
        public List<GutachtenData> LoadAlle(string gutachtenNummer, string amtlichesKennzeichen)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(gutachtenNummer))
            {
                // The length check decides whether an "and" is needed. For the first filter the
                // builder is still empty here, so the condition starts the fragment directly.
                if (sb.Length > 0)
                    sb.AppendLine("and    ");
                sb.Append(gutachtenNummer.ToSqlBaseSearchString("T_GU_GD.GNR") + " ");
            }
            if (!string.IsNullOrEmpty(amtlichesKennzeichen))
            {
                // When a GNR condition was added, the builder is no longer empty and "and" is put
                // on its own line before the registration subquery. With only a registration
                // given, the subquery starts the fragment.
                if (sb.Length > 0)
                    sb.AppendLine("and    ");
                sb.Append("T_GU_GD.ID in (select ID from T_GU_FZ where " + amtlichesKennzeichen.ToSqlBaseSearchString("FKZ_S") + " ) ");
            }
            return LoadWithAdditionalWhere(sb.ToString(), null, true);
        }

        /// <summary>
        /// Lists the reports whose BDATUM falls on the calendar day of besichtigungsdatum,
        /// optionally only for one BPERSON_ID, sorted by BDATUM and then GNR. The time part of the
        /// argument is dropped. A value at 14:30 gives a range from midnight of that day up to, but
        /// not including, midnight of the next day, so every time within the day matches.
        /// </summary>
        public List<GutachtenData> LoadBesichtigungsdatum(DateTime besichtigungsdatum, int? besichtigerId)
        {
            StringBuilder sb = new StringBuilder();
            // The half-open range (>= start, < next day) covers the whole day even when BDATUM
            // stores a time of day. A single equality test on the date would not do that.
            sb.AppendLine("    T_GU_GD.BDATUM >= :pBDATUM_VON ");
            sb.AppendLine("and    T_GU_GD.BDATUM < :pBDATUM_BIS ");
            // The person condition and its parameter are both added only when besichtigerId has a
            // value. Text and binding must change together, because a placeholder without a bound
            // value, or the reverse, breaks the query.
            if (besichtigerId.HasValue)
                sb.AppendLine("and    T_GU_GD.BPERSON_ID = :pBPERSON_ID ");

            // Unlike the other list loads, this method binds its own parameters. It therefore
            // clears the collection here, before binding, rather than letting the shared loader do
            // it.
            Engine.ClearParameters();
            Engine.AddParameter("pBDATUM_VON", besichtigungsdatum.Date);
            // Date.AddDays(1) yields midnight of the following day, which is the exclusive upper
            // bound used in the text above.
            Engine.AddParameter("pBDATUM_BIS", besichtigungsdatum.Date.AddDays(1));
            if (besichtigerId.HasValue)
                Engine.AddParameter("pBPERSON_ID", besichtigerId.Value);

            // clearParameters is false because the bound range and person values must survive into
            // the query. Clearing them inside LoadWithAdditionalWhere would leave the placeholders
            // unbound.
            return LoadWithAdditionalWhere(sb.ToString(), "T_GU_GD.BDATUM, T_GU_GD.GNR", false);
        }

        /// <summary>
        /// Prüft, ob ein Gutachten mit der übergebenen Auftrag-ID vorhanden ist
        /// </summary>
        /// <returns>True, wenn vorhanden, False, wenn nicht</returns>
        public bool ExistsDatContractId(int datContractId)
        {
            // Counts matching rows in T_GU_GD alone, with no join to T_GU_GD2 and no STAT_ID
            // filter. It can therefore report true for a row that LoadFromDatContractId cannot
            // return because the row has no T_GU_GD2 partner.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT  COUNT(*) ");
            sb.AppendLine("FROM \tT_GU_GD ");
            sb.AppendLine("WHERE \tDATCONTRACT_ID = :pDATID ");

            Engine.ClearParameters();
            Engine.AddParameter("pDATID", datContractId);

            var n = Engine.ExecuteSingleQuery<int>(sb.ToString());
            // Any count other than 0 gives true. This includes counts above 1, where several
            // reports share the same contract ID.
            return !n.Equals(0);
        }

        /// <summary>
        /// Same existence check as ExistsDatContractId, against DATBEWERTUNG_ID. It uses the same
        /// COUNT(*) over T_GU_GD alone, and any nonzero count gives true.
        /// </summary>
        public bool ExistsDatBewertungId(int datBewertungId)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT  COUNT(*) ");
            sb.AppendLine("FROM \tT_GU_GD ");
            sb.AppendLine("WHERE \tDATBEWERTUNG_ID = :pDATID ");

            Engine.ClearParameters();
            Engine.AddParameter("pDATID", datBewertungId);

            var n = Engine.ExecuteSingleQuery<int>(sb.ToString());
            return !n.Equals(0);
        }

        /// <summary>
        /// Returns the earliest and the latest GDATUM as a two-element list, with the minimum at
        /// index 0 and the maximum at index 1. The two values come from two separate queries.
        /// </summary>
        public System.Collections.Generic.List<DateTime> GetMinMaxDate()
        {
            // Neither query uses parameters. Clearing still ensures that no values left by an
            // earlier call are attached to these statements.
            Engine.ClearParameters();
            // The ID > 0 condition skips rows with zero or negative IDs, the same rows that
            // LoadWithAdditionalWhere leaves out.
            var dateFrom = Engine.ExecuteSingleQuery<DateTime>("select MIN( GDATUM ) from T_GU_GD where ID > 0 ");
            DateTime dateTo = Engine.ExecuteSingleQuery<DateTime>("select MAX( GDATUM ) from T_GU_GD where ID > 0 ");

            return new System.Collections.Generic.List<DateTime>() { dateFrom, dateTo };
        }

        #endregion

        #region Modifikationen

        /// <summary>
        /// Reports cannot be deleted through this class. Every delete that reaches this hook ends
        /// in NotSupportedException, and no SQL runs.
        /// </summary>
        protected override void OnDelete(GutachtenData value)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// T_GU_GD is written first, and the T_GU_GD2 row with the same ID is inserted only when
        /// the first insert reports exactly one affected row. If that count is not 1, the second
        /// insert is skipped and this method raises no error of its own. The result of the T_GU_GD2
        /// insert is not checked.
        /// </summary>
        protected override void OnInsert(GutachtenData value)
        {
            if (Insert_T_GU_GD(value) == 1)
                Insert_T_GU_GD2(value);
        }

        /// <summary>
        /// Same order as the insert. The T_GU_GD2 update runs only when the T_GU_GD update changed
        /// exactly one row. If no row has the given GutachtenId, the count is 0, neither table
        /// changes, and no insert takes place instead.
        /// </summary>
        protected override void OnUpdate(GutachtenData value)
        {
            if (Update_T_GU_GD(value) == 1)
                Update_T_GU_GD2(value);
        }

        #endregion

        #region Validierung

        /// <summary>
        /// Checks the record before it is written. A null value fails with a fixed message in
        /// ErrorText. Otherwise GutachtenData.Validate decides, and its error text is copied into
        /// ErrorText unchanged. The result is true only when both checks pass.
        /// </summary>
        protected override bool OnValidate(GutachtenData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            string errorText;
            if (!value.Validate(out errorText))
            {
                ErrorText = errorText;
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Inserts the T_GU_GD half of a report. The ID is not generated here; it comes from
        /// value.GutachtenId through pID, so the caller must set it before inserting. The column
        /// list and the placeholder list must keep the same order and count, and
        /// SetSqlParameters_T_GU_GD must bind every placeholder name used. The returned
        /// affected-row count is the value OnInsert compares with 1.
        /// </summary>
        private int Insert_T_GU_GD(GutachtenData value)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("insert into T_GU_GD ( ");
            sb.AppendLine("\tID, ");
            sb.AppendLine("\tGNR, ART_ID, GU_ID, GDATUM, SB_ID, SV_ID, USER_ID, FILIALE_ID, FIRMA_ID, VERMITTLER_ID, ");
            sb.AppendLine("\tSCART_ID, GTYP_ID, BPERSON_ID, VUNR_ID, BDATUM, BUHRZEIT, B2DATUM, B2UHRZEIT, SCDATUM, ");
            sb.AppendLine("\tADATUM, AUHRZEIT, PROJEKT, VOLLSTAENDIG, VERSANDT, STORNO, EXTRAS, UNTERSCHRIFT, ");
            sb.AppendLine("\tWARNUNGFKZ1, WARNUNGFNR, WARNUNGFKZ2, NGTEXTE, ADIREKT, APRIVAT, GESPERRT, ART_GU_ID, VERM_AID, VERM_UAID, ");
            sb.AppendLine("\tERSTELL_ID, BEARB_ID, SSH, RGP, STORNOPLZ, RENR_GELOSCHT, AGWEG_ID, AGSSH_ID, AKTENLAGE, ");
            sb.AppendLine("\tSTAT_ID, SAMMELRG, FREMDID, DRUCKDATUM, GEDR, GEDRVN, GEDRAS, GEDRVU, GEDRWE, GEDRRA, GEDRSO, ");
            sb.AppendLine("\tPRUEFUNG, PRUEFEXTRAS, PRUEFER_ID, GEDR_REVN, GEDR_REAS, GEDR_REVU, GEDR_REWE, GEDR_RERA, GEDR_RESO, ");
            sb.AppendLine("\tEXPORT, RECHEMPF_ID, GGRUND_ID, DRUCK1, EXDATUM, GTYPALT_ID, SV_UNTERSCH_ID, BPERSON_UNTERSCH_ID, BES2_UNTERSCH_ID, ");
            sb.AppendLine("\tSB_UNTERSCH_ID, SSH_REZENTRAL, SSH_KEINCCVER, VUNR_DUAL, KEIN_SCHECK, VERS630, GTYPALTN_ID, DATCONTRACT_ID, ");
            sb.AppendLine("\tVUGSNR, CMDATUM, CM_ID, DATMYCLAIM_ID, GDV_AUFTRAGSTYP, FOTOSTEXTRTF, GDV_REZENTRAL, CMSTATUS_ID, DATBEWERTUNG_ID, ");
            sb.AppendLine("\tBVSKFREMDID, CMSPERRE, KALK_EINSTELL_ERHALTEN, SCHADENAPP, OBRILIX_G, SSHAPPGRUND_ID,ARBEITSFAKTOR_ID, CM_QUELLE_ID ");
            // From here on the placeholders follow the column list above one for one. A column
            // added above needs its placeholder at the same position here and a binding in
            // SetSqlParameters_T_GU_GD.
            sb.AppendLine(") values ( ");
            sb.AppendLine("\t:pID, ");
            sb.AppendLine("\t:pGNR, :pART_ID, :pGU_ID, :pGDATUM, :pSB_ID, :pSV_ID, :pUSER_ID, :pFILIALE_ID, :pFIRMA_ID, :pVERMITTLER_ID, ");
            sb.AppendLine("\t:pSCART_ID, :pGTYP_ID, :pBPERSON_ID, :pVUNR_ID, :pBDATUM, :pBUHRZEIT, :pB2DATUM, :pB2UHRZEIT, :pSCDATUM, ");
            sb.AppendLine("\t:pADATUM, :pAUHRZEIT, :pPROJEKT, :pVOLLSTAENDIG, :pVERSANDT, :pSTORNO, :pEXTRAS, :pUNTERSCHRIFT, ");
            sb.AppendLine("\t:pWARNUNGFKZ1, :pWARNUNGFNR, :pWARNUNGFKZ2, :pNGTEXTE, :pADIREKT, :pAPRIVAT, :pGESPERRT, :pART_GU_ID, :pVERM_AID, :pVERM_UAID, ");
            sb.AppendLine("\t:pERSTELL_ID, :pBEARB_ID, :pSSH, :pRGP, :pSTORNOPLZ, :pRENR_GELOSCHT, :pAGWEG_ID, :pAGSSH_ID, :pAKTENLAGE, ");
            sb.AppendLine("\t:pSTAT_ID, :pSAMMELRG, :pFREMDID, :pDRUCKDATUM, :pGEDR, :pGEDRVN, :pGEDRAS, :pGEDRVU, :pGEDRWE, :pGEDRRA, :pGEDRSO, ");
            sb.AppendLine("\t:pPRUEFUNG, :pPRUEFEXTRAS, :pPRUEFER_ID, :pGEDR_REVN, :pGEDR_REAS, :pGEDR_REVU, :pGEDR_REWE, :pGEDR_RERA, :pGEDR_RESO, ");
            sb.AppendLine("\t:pEXPORT, :pRECHEMPF_ID, :pGGRUND_ID, :pDRUCK1, :pEXDATUM, :pGTYPALT_ID, :pSV_UNTERSCH_ID, :pBPERSON_UNTERSCH_ID, :pBES2_UNTERSCH_ID, ");
            sb.AppendLine("\t:pSB_UNTERSCH_ID, :pSSH_REZENTRAL, :pSSH_KEINCCVER, :pVUNR_DUAL, :pKEIN_SCHECK, :pVERS630, :pGTYPALTN_ID, :pDATCONTRACT_ID, ");
            sb.AppendLine("\t:pVUGSNR, :pCMDATUM, :pCM_ID, :pDATMYCLAIM_ID, :pGDV_AUFTRAGSTYP, :pFOTOSTEXTRTF, :pGDV_REZENTRAL, :pCMSTATUS_ID, :pDATBEWERTUNG_ID, ");
            sb.AppendLine("\t:pBVSKFREMDID, :pCMSPERRE, :pKALK_EINSTELL_ERHALTEN, :pSCHADENAPP, :pOBRILIX_G, :pSSHAPPGRUND_ID, :pARBEITSFAKTOR_ID, :pCM_QUELLE_ID ");
            sb.AppendLine(") ");

            // The order is: clear, bind, assign the text, execute. The binding uses the parameter
            // names in the text, so it does not depend on the text being assigned first.
            Engine.ClearParameters();
            SetSqlParameters_T_GU_GD(value);
            CommandText = sb.ToString();

            return Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts the T_GU_GD2 half under the same ID as the T_GU_GD row, which makes the join in
        /// the shared select work. It is called only from OnInsert, after the T_GU_GD insert has
        /// affected exactly one row. Like the first insert, it returns the affected-row count.
        /// </summary>
        private int Insert_T_GU_GD2(GutachtenData value)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("insert into T_GU_GD2 ( ");
            sb.AppendLine("\tID, ");
            sb.AppendLine("\tFPVERZ, ");
            sb.AppendLine("\tDATBEWTEXT, ");
            sb.AppendLine("\tDATBEWGUTA, ");
            sb.AppendLine("\tAUFTRAGNR, ");
            sb.AppendLine("\tORDNUNGNR, ");
            sb.AppendLine("\tINTVERSNR, ");
            sb.AppendLine("\tINTSCHADNR, ");
            sb.AppendLine("\tSSHGNR, ");
            sb.AppendLine("\tAERTEILER, ");
            sb.AppendLine("\tVNNAME, ");
            sb.AppendLine("\tASNAME, ");
            sb.AppendLine("\tRFNAME, ");
            sb.AppendLine("\tRANAME, ");
            sb.AppendLine("\tSXNAME, ");
            sb.AppendLine("\tSYNAME, ");
            sb.AppendLine("\tSONAME, ");
            sb.AppendLine("\tGUBER, ");
            sb.AppendLine("\tGBETREFF, ");
            sb.AppendLine("\tGSPARTE, ");
            sb.AppendLine("\tGSCART, ");
            sb.AppendLine("\tAFORM, ");
            sb.AppendLine("\tAUFTRAGTYP, ");
            sb.AppendLine("\tBES2_ID, ");
            sb.AppendLine("\tSCHADNR, ");
            sb.AppendLine("\tVERSNR, ");
            sb.AppendLine("\tGTEXTE, ");
            sb.AppendLine("\tVUNAME, ");
            sb.AppendLine("\tGNRMASKE, ");
            sb.AppendLine("\tGNR2, ");
            sb.AppendLine("\tAWEG, ");
            sb.AppendLine("\tF1BEZ, ");
            sb.AppendLine("\tF1INHALT, ");
            sb.AppendLine("\tF2BEZ, ");
            sb.AppendLine("\tF2INHALT, ");
            sb.AppendLine("\tF3BEZ, ");
            sb.AppendLine("\tF3INHALT, ");
            sb.AppendLine("\tF4BEZ, ");
            sb.AppendLine("\tF4INHALT, ");
            sb.AppendLine("\tFOTOLOKAL, ");
            sb.AppendLine("\tVHVANLAGE1, ");
            sb.AppendLine("\tVHVANLAGE2, ");
            sb.AppendLine("\tDIENSTFZG, ");
            sb.AppendLine("\tCOMSCHRVN, ");
            sb.AppendLine("\tCOMSCHRAS, ");
            sb.AppendLine("\tCOMSCHRVU, ");
            sb.AppendLine("\tCOMSCHRWE, ");
            sb.AppendLine("\tCOMSCHRRA, ");
            sb.AppendLine("\tBSTATUS, ");
            sb.AppendLine("\tCOMSCHRSO, ");
            sb.AppendLine("\tCOMSCHROK, ");
            sb.AppendLine("\tGDV_DATUM, ");
            sb.AppendLine("\tFHNAME, ");
            sb.AppendLine("\tAGNAME, ");
            sb.AppendLine("\tREDRUCKORIG, ");
            sb.AppendLine("\tCOMINHVN, ");
            sb.AppendLine("\tCOMINHAS, ");
            sb.AppendLine("\tCOMINHVU, ");
            sb.AppendLine("\tCOMINHWE, ");
            sb.AppendLine("\tCOMINHRA, ");
            sb.AppendLine("\tCOMINHSO, ");
            sb.AppendLine("\tRENR_TEMP, ");
            sb.AppendLine("\tBEISEIN1, ");
            sb.AppendLine("\tBEISEIN2, ");
            sb.AppendLine("\tGKONTROLLKALK, ");
            sb.AppendLine("\tGKONTROLLFZBW, ");
            sb.AppendLine("\tNOTIZTITEL, ");
            sb.AppendLine("\tGEOINFO, ");
            sb.AppendLine("\tANZRWBPDF, ");
            sb.AppendLine("\tTEXTEKATID, ");
            sb.AppendLine("\tDRUCKSTRASSE, ");
            sb.AppendLine("\tVGHEUCON, ");
            sb.AppendLine("\tVGHPRUEFAUFT, ");
            sb.AppendLine("\tVGHPRUEFMELD, ");
            sb.AppendLine("\tB2PERSON, ");
            sb.AppendLine("\tKDATUM, ");
            sb.AppendLine("\tBESKONTAKT_ID, ");
            sb.AppendLine("\tGEONEU, ");
            sb.AppendLine("\tTACHOBES1, ");
            sb.AppendLine("\tTACHOBES3, ");
            sb.AppendLine("\tTACHOBES4, ");
            sb.AppendLine("\tTACHOBES5, ");
            sb.AppendLine("\tWUERTINTERN, ");
            sb.AppendLine("\tFOTO_ND, ");
            sb.AppendLine("\tSTORNOGRUND, ");
            sb.AppendLine("\tBSNAME, ");
            sb.AppendLine("\tFOTOTITEL, ");
            sb.AppendLine("\tBILDTITEL, ");
            sb.AppendLine("\tBSDURCH, ");
            sb.AppendLine("\tAUFTRAGNREXTRA, ");
            sb.AppendLine("\tGU_SCHLUSS_PDF, ");
            sb.AppendLine("\tGDATEI_CMUPLOAD, ");
            sb.AppendLine("\tCMONLINENR, ");
            sb.AppendLine("\tOBRILIX_NR ");
            sb.AppendLine(") values ( ");
            // The placeholders are appended without line breaks, apart from one AppendLine further
            // down. That changes only whitespace in the statement. Their order must match the
            // column list above one for one.
            sb.Append(":pID, ");
            sb.Append(":pFPVERZ, ");
            sb.Append(":pDATBEWTEXT, ");
            sb.Append(":pDATBEWGUTA, ");
            sb.Append(":pAUFTRAGNR, ");
            sb.Append(":pORDNUNGNR, ");
            sb.Append(":pINTVERSNR, ");
            sb.Append(":pINTSCHADNR, ");
            sb.Append(":pSSHGNR, ");
            sb.Append(":pAERTEILER, ");
            sb.Append(":pVNNAME, ");
            sb.Append(":pASNAME, ");
            sb.Append(":pRFNAME, ");
            sb.Append(":pRANAME, ");
            sb.Append(":pSXNAME, ");
            sb.Append(":pSYNAME, ");
            sb.Append(":pSONAME, ");
            sb.Append(":pGUBER, ");
            sb.Append(":pGBETREFF, ");
            sb.Append(":pGSPARTE, ");
            sb.Append(":pGSCART, ");
            sb.Append(":pAFORM, ");
            sb.Append(":pAUFTRAGTYP, ");
            sb.Append(":pBES2_ID, ");
            sb.Append(":pSCHADNR, ");
            sb.Append(":pVERSNR, ");
            sb.Append(":pGTEXTE, ");
            sb.Append(":pVUNAME, ");
            sb.Append(":pGNRMASKE, ");
            sb.Append(":pGNR2, ");
            sb.Append(":pAWEG, ");
            sb.Append(":pF1BEZ, ");
            sb.Append(":pF1INHALT, ");
            sb.Append(":pF2BEZ, ");
            sb.Append(":pF2INHALT, ");
            sb.Append(":pF3BEZ, ");
            sb.Append(":pF3INHALT, ");
            sb.Append(":pF4BEZ, ");
            sb.Append(":pF4INHALT, ");
            sb.Append(":pFOTOLOKAL, ");
            sb.Append(":pVHVANLAGE1, ");
            sb.Append(":pVHVANLAGE2, ");
            sb.Append(":pDIENSTFZG, ");
            sb.Append(":pCOMSCHRVN, ");
            sb.Append(":pCOMSCHRAS, ");
            sb.Append(":pCOMSCHRVU, ");
            sb.Append(":pCOMSCHRWE, ");
            sb.Append(":pCOMSCHRRA, ");
            sb.Append(":pBSTATUS, ");
            sb.Append(":pCOMSCHRSO, ");
            sb.Append(":pCOMSCHROK, ");
            sb.Append(":pGDV_DATUM, ");
            sb.Append(":pFHNAME, ");
            sb.Append(":pAGNAME, ");
            sb.Append(":pREDRUCKORIG, ");
            sb.Append(":pCOMINHVN, ");
            sb.Append(":pCOMINHAS, ");
            sb.Append(":pCOMINHVU, ");
            sb.Append(":pCOMINHWE, ");
            sb.Append(":pCOMINHRA, ");
            sb.Append(":pCOMINHSO, ");
            sb.Append(":pRENR_TEMP, ");
            sb.Append(":pBEISEIN1, ");
            sb.Append(":pBEISEIN2, ");
            sb.Append(":pGKONTROLLKALK, ");
            sb.Append(":pGKONTROLLFZBW, ");
            sb.Append(":pNOTIZTITEL, ");
            sb.Append(":pGEOINFO, ");
            sb.Append(":pANZRWBPDF, ");
            sb.Append(":pTEXTEKATID, ");
            sb.Append(":pDRUCKSTRASSE, ");
            sb.Append(":pVGHEUCON, ");
            sb.Append(":pVGHPRUEFAUFT, ");
            sb.Append(":pVGHPRUEFMELD, ");
            sb.Append(":pB2PERSON, ");
            sb.Append(":pKDATUM, ");
            sb.Append(":pBESKONTAKT_ID, ");
            sb.Append(":pGEONEU, ");
            sb.Append(":pTACHOBES1, ");
            sb.Append(":pTACHOBES3, ");
            sb.Append(":pTACHOBES4, ");
            sb.Append(":pTACHOBES5, ");
            sb.Append(":pWUERTINTERN, ");
            sb.Append(":pFOTO_ND, ");
            sb.Append(":pSTORNOGRUND, ");
            sb.Append(":pBSNAME, ");
            sb.Append(":pFOTOTITEL, ");
            sb.Append(":pBILDTITEL, ");
            sb.Append(":pBSDURCH, ");
            sb.Append(":pAUFTRAGNREXTRA, ");
            sb.Append(":pGU_SCHLUSS_PDF, ");
            sb.AppendLine(":pGDATEI_CMUPLOAD, ");
            sb.Append(":pCMONLINENR, ");
            sb.Append(":pOBRILIX_NR ");
            sb.Append(") ");

            // The T_GU_GD parameters from the preceding insert are cleared first, so only the
            // T_GU_GD2 names bound next are attached.
            Engine.ClearParameters();
            SetSqlParameters_T_GU_GD2(value);
            CommandText = sb.ToString();

            return Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every T_GU_GD column of the row identified by value.GutachtenId, not only
        /// changed ones. The object must therefore carry the full current state of the row, as a
        /// load through this class provides it. The ID itself is not in the SET list; it is only
        /// the key. The affected-row count is returned for OnUpdate, where 0 means no row had that
        /// ID.
        /// </summary>
        private int Update_T_GU_GD(GutachtenData value)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE T_GU_GD ");
            sb.AppendLine("SET ");
            sb.AppendLine("\tGNR = :pGNR, ");
            sb.AppendLine("\tART_ID = :pART_ID, ");
            sb.AppendLine("\tGU_ID = :pGU_ID, ");
            sb.AppendLine("\tGDATUM = :pGDATUM, ");
            sb.AppendLine("\tSB_ID = :pSB_ID, ");
            sb.AppendLine("\tSV_ID = :pSV_ID, ");
            sb.AppendLine("\tUSER_ID = :pUSER_ID, ");
            sb.AppendLine("\tFILIALE_ID = :pFILIALE_ID, ");
            sb.AppendLine("\tFIRMA_ID = :pFIRMA_ID, ");
            sb.AppendLine("\tVERMITTLER_ID = :pVERMITTLER_ID, ");
            sb.AppendLine("\tSCART_ID = :pSCART_ID, ");
            sb.AppendLine("\tGTYP_ID = :pGTYP_ID, ");
            sb.AppendLine("\tBPERSON_ID = :pBPERSON_ID, ");
            sb.AppendLine("\tVUNR_ID = :pVUNR_ID, ");
            sb.AppendLine("\tBDATUM = :pBDATUM, ");
            sb.AppendLine("\tBUHRZEIT = :pBUHRZEIT, ");
            sb.AppendLine("\tB2DATUM = :pB2DATUM, ");
            sb.AppendLine("\tB2UHRZEIT = :pB2UHRZEIT, ");
            sb.AppendLine("\tSCDATUM = :pSCDATUM, ");
            sb.AppendLine("\tADATUM = :pADATUM, ");
            sb.AppendLine("\tAUHRZEIT = :pAUHRZEIT, ");
            sb.AppendLine("\tPROJEKT = :pPROJEKT, ");
            sb.AppendLine("\tVOLLSTAENDIG = :pVOLLSTAENDIG, ");
            sb.AppendLine("\tVERSANDT = :pVERSANDT, ");
            sb.AppendLine("\tSTORNO = :pSTORNO, ");
            sb.AppendLine("\tEXTRAS = :pEXTRAS, ");
            sb.AppendLine("\tUNTERSCHRIFT = :pUNTERSCHRIFT, ");
            sb.AppendLine("\tWARNUNGFKZ1 = :pWARNUNGFKZ1, ");
            sb.AppendLine("\tWARNUNGFNR = :pWARNUNGFNR, ");
            sb.AppendLine("\tWARNUNGFKZ2 = :pWARNUNGFKZ2, ");
            sb.AppendLine("\tNGTEXTE = :pNGTEXTE, ");
            sb.AppendLine("\tADIREKT = :pADIREKT, ");
            sb.AppendLine("\tAPRIVAT = :pAPRIVAT, ");
            sb.AppendLine("\tGESPERRT = :pGESPERRT, ");
            sb.AppendLine("\tART_GU_ID = :pART_GU_ID, ");
            sb.AppendLine("\tVERM_AID = :pVERM_AID, ");
            sb.AppendLine("\tVERM_UAID = :pVERM_UAID, ");
            sb.AppendLine("\tERSTELL_ID = :pERSTELL_ID, ");
            sb.AppendLine("\tBEARB_ID = :pBEARB_ID, ");
            sb.AppendLine("\tSSH = :pSSH, ");
            sb.AppendLine("\tRGP = :pRGP, ");
            sb.AppendLine("\tSTORNOPLZ = :pSTORNOPLZ, ");
            sb.AppendLine("\tRENR_GELOSCHT = :pRENR_GELOSCHT, ");
            sb.AppendLine("\tAGWEG_ID = :pAGWEG_ID, ");
            sb.AppendLine("\tAGSSH_ID = :pAGSSH_ID, ");
            sb.AppendLine("\tAKTENLAGE = :pAKTENLAGE, ");
            sb.AppendLine("\tSTAT_ID = :pSTAT_ID, ");
            sb.AppendLine("\tSAMMELRG = :pSAMMELRG, ");
            sb.AppendLine("\tFREMDID = :pFREMDID, ");
            sb.AppendLine("\tDRUCKDATUM = :pDRUCKDATUM, ");
            sb.AppendLine("\tGEDR = :pGEDR, ");
            sb.AppendLine("\tGEDRVN = :pGEDRVN, ");
            sb.AppendLine("\tGEDRAS = :pGEDRAS, ");
            sb.AppendLine("\tGEDRVU = :pGEDRVU, ");
            sb.AppendLine("\tGEDRWE = :pGEDRWE, ");
            sb.AppendLine("\tGEDRRA = :pGEDRRA, ");
            sb.AppendLine("\tGEDRSO = :pGEDRSO, ");
            sb.AppendLine("\tPRUEFUNG = :pPRUEFUNG, ");
            sb.AppendLine("\tPRUEFEXTRAS = :pPRUEFEXTRAS, ");
            sb.AppendLine("\tPRUEFER_ID = :pPRUEFER_ID, ");
            sb.AppendLine("\tGEDR_REVN = :pGEDR_REVN, ");
            sb.AppendLine("\tGEDR_REAS = :pGEDR_REAS, ");
            sb.AppendLine("\tGEDR_REVU = :pGEDR_REVU, ");
            sb.AppendLine("\tGEDR_REWE = :pGEDR_REWE, ");
            sb.AppendLine("\tGEDR_RERA = :pGEDR_RERA, ");
            sb.AppendLine("\tGEDR_RESO = :pGEDR_RESO, ");
            sb.AppendLine("\tEXPORT = :pEXPORT, ");
            sb.AppendLine("\tRECHEMPF_ID = :pRECHEMPF_ID, ");
            sb.AppendLine("\tGGRUND_ID = :pGGRUND_ID, ");
            sb.AppendLine("\tDRUCK1 = :pDRUCK1, ");
            sb.AppendLine("\tEXDATUM = :pEXDATUM, ");
            sb.AppendLine("\tGTYPALT_ID = :pGTYPALT_ID, ");
            sb.AppendLine("\tSV_UNTERSCH_ID = :pSV_UNTERSCH_ID, ");
            sb.AppendLine("\tBPERSON_UNTERSCH_ID = :pBPERSON_UNTERSCH_ID, ");
            sb.AppendLine("\tBES2_UNTERSCH_ID = :pBES2_UNTERSCH_ID, ");
            sb.AppendLine("\tSB_UNTERSCH_ID = :pSB_UNTERSCH_ID, ");
            sb.AppendLine("\tSSH_REZENTRAL = :pSSH_REZENTRAL, ");
            sb.AppendLine("\tSSH_KEINCCVER = :pSSH_KEINCCVER, ");
            sb.AppendLine("\tVUNR_DUAL = :pVUNR_DUAL, ");
            sb.AppendLine("\tKEIN_SCHECK = :pKEIN_SCHECK, ");
            sb.AppendLine("\tVERS630 = :pVERS630, ");
            sb.AppendLine("\tGTYPALTN_ID = :pGTYPALTN_ID, ");
            // DATCONTRACT_ID and DATBEWERTUNG_ID are written on every update. A GutachtenData
            // whose nullable value is empty sets them back to NULL through the DBNull branches of
            // the parameter setter.
            sb.AppendLine("\tDATCONTRACT_ID = :pDATCONTRACT_ID, ");
            sb.AppendLine("\tVUGSNR = :pVUGSNR, ");
            sb.AppendLine("\tCMDATUM = :pCMDATUM, ");
            // CM_ID is overwritten from the object as well. Moving the SOLLEREN link to this
            // report does not free it on another report; DeleteOldSollerenJoin does that.
            sb.AppendLine("\tCM_ID = :pCM_ID, ");
            sb.AppendLine("\tDATMYCLAIM_ID = :pDATMYCLAIM_ID, ");
            sb.AppendLine("\tGDV_AUFTRAGSTYP = :pGDV_AUFTRAGSTYP, ");
            sb.AppendLine("\tFOTOSTEXTRTF = :pFOTOSTEXTRTF, ");
            sb.AppendLine("\tGDV_REZENTRAL = :pGDV_REZENTRAL, ");
            sb.AppendLine("\tCMSTATUS_ID = :pCMSTATUS_ID, ");
            sb.AppendLine("\tDATBEWERTUNG_ID = :pDATBEWERTUNG_ID, ");
            sb.AppendLine("\tBVSKFREMDID = :pBVSKFREMDID, ");
            sb.AppendLine("\tCMSPERRE = :pCMSPERRE, ");
            sb.AppendLine("\tKALK_EINSTELL_ERHALTEN = :pKALK_EINSTELL_ERHALTEN, ");
            sb.AppendLine("\tSCHADENAPP = :pSCHADENAPP, ");
            sb.AppendLine("\tOBRILIX_G = :pOBRILIX_G, ");
            sb.AppendLine("\tSSHAPPGRUND_ID = :pSSHAPPGRUND_ID, ");
            sb.AppendLine("\tARBEITSFAKTOR_ID = :pARBEITSFAKTOR_ID, ");
            sb.AppendLine("\tCM_QUELLE_ID = :pCM_QUELLE_ID ");
            // pID is bound from GutachtenId in SetSqlParameters_T_GU_GD, the same binding the
            // insert uses. Insert and update share one parameter setter and therefore the same set
            // of names.
            sb.AppendLine("WHERE ID = :pID ");

            Engine.ClearParameters();
            SetSqlParameters_T_GU_GD(value);
            CommandText = sb.ToString();

            return Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every T_GU_GD2 column for the same ID, with the same full-state rule as
        /// Update_T_GU_GD. It runs only when that update changed exactly one row. The affected-row
        /// count is returned but not checked by OnUpdate.
        /// </summary>
        private int Update_T_GU_GD2(GutachtenData value)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE T_GU_GD2 ");
            sb.AppendLine("SET FPVERZ = :pFPVERZ, ");
            sb.AppendLine("\tDATBEWTEXT = :pDATBEWTEXT, ");
            sb.AppendLine("\tDATBEWGUTA = :pDATBEWGUTA, ");
            sb.AppendLine("\tAUFTRAGNR = :pAUFTRAGNR, ");
            sb.AppendLine("\tORDNUNGNR = :pORDNUNGNR, ");
            sb.AppendLine("\tINTVERSNR = :pINTVERSNR, ");
            sb.AppendLine("\tINTSCHADNR = :pINTSCHADNR, ");
            sb.AppendLine("\tSSHGNR = :pSSHGNR, ");
            sb.AppendLine("\tAERTEILER = :pAERTEILER, ");
            sb.AppendLine("\tVNNAME = :pVNNAME, ");
            sb.AppendLine("\tASNAME = :pASNAME, ");
            sb.AppendLine("\tRFNAME = :pRFNAME, ");
            sb.AppendLine("\tRANAME = :pRANAME, ");
            sb.AppendLine("\tSXNAME = :pSXNAME, ");
            sb.AppendLine("\tSYNAME = :pSYNAME, ");
            sb.AppendLine("\tSONAME = :pSONAME, ");
            sb.AppendLine("\tGUBER = :pGUBER, ");
            sb.AppendLine("\tGBETREFF = :pGBETREFF, ");
            sb.AppendLine("\tGSPARTE = :pGSPARTE, ");
            sb.AppendLine("\tGSCART = :pGSCART, ");
            sb.AppendLine("\tAFORM = :pAFORM, ");
            sb.AppendLine("\tAUFTRAGTYP = :pAUFTRAGTYP, ");
            sb.AppendLine("\tBES2_ID = :pBES2_ID, ");
            sb.AppendLine("\tSCHADNR = :pSCHADNR, ");
            sb.AppendLine("\tVERSNR = :pVERSNR, ");
            sb.AppendLine("\tGTEXTE = :pGTEXTE, ");
            sb.AppendLine("\tVUNAME = :pVUNAME, ");
            sb.AppendLine("\tGNRMASKE = :pGNRMASKE, ");
            sb.AppendLine("\tGNR2 = :pGNR2, ");
            sb.AppendLine("\tAWEG = :pAWEG, ");
            sb.AppendLine("\tF1BEZ = :pF1BEZ, ");
            sb.AppendLine("\tF1INHALT = :pF1INHALT, ");
            sb.AppendLine("\tF2BEZ = :pF2BEZ, ");
            sb.AppendLine("\tF2INHALT = :pF2INHALT, ");
            sb.AppendLine("\tF3BEZ = :pF3BEZ, ");
            sb.AppendLine("\tF3INHALT = :pF3INHALT, ");
            sb.AppendLine("\tF4BEZ = :pF4BEZ, ");
            sb.AppendLine("\tF4INHALT = :pF4INHALT, ");
            sb.AppendLine("\tFOTOLOKAL = :pFOTOLOKAL, ");
            sb.AppendLine("\tVHVANLAGE1 = :pVHVANLAGE1, ");
            sb.AppendLine("\tVHVANLAGE2 = :pVHVANLAGE2, ");
            sb.AppendLine("\tDIENSTFZG = :pDIENSTFZG, ");
            sb.AppendLine("\tCOMSCHRVN = :pCOMSCHRVN, ");
            sb.AppendLine("\tCOMSCHRAS = :pCOMSCHRAS, ");
            sb.AppendLine("\tCOMSCHRVU = :pCOMSCHRVU, ");
            sb.AppendLine("\tCOMSCHRWE = :pCOMSCHRWE, ");
            sb.AppendLine("\tCOMSCHRRA = :pCOMSCHRRA, ");
            sb.AppendLine("\tBSTATUS = :pBSTATUS, ");
            sb.AppendLine("\tCOMSCHRSO = :pCOMSCHRSO, ");
            sb.AppendLine("\tCOMSCHROK = :pCOMSCHROK, ");
            sb.AppendLine("\tGDV_DATUM = :pGDV_DATUM, ");
            sb.AppendLine("\tFHNAME = :pFHNAME, ");
            sb.AppendLine("\tAGNAME = :pAGNAME, ");
            sb.AppendLine("\tREDRUCKORIG = :pREDRUCKORIG, ");
            sb.AppendLine("\tCOMINHVN = :pCOMINHVN, ");
            sb.AppendLine("\tCOMINHAS = :pCOMINHAS, ");
            sb.AppendLine("\tCOMINHVU = :pCOMINHVU, ");
            sb.AppendLine("\tCOMINHWE = :pCOMINHWE, ");
            sb.AppendLine("\tCOMINHRA = :pCOMINHRA, ");
            sb.AppendLine("\tCOMINHSO = :pCOMINHSO, ");
            sb.AppendLine("\tRENR_TEMP = :pRENR_TEMP, ");
            sb.AppendLine("\tBEISEIN1 = :pBEISEIN1, ");
            sb.AppendLine("\tBEISEIN2 = :pBEISEIN2, ");
            sb.AppendLine("\tGKONTROLLKALK = :pGKONTROLLKALK, ");
            sb.AppendLine("\tGKONTROLLFZBW = :pGKONTROLLFZBW, ");
            sb.AppendLine("\tNOTIZTITEL = :pNOTIZTITEL, ");
            sb.AppendLine("\tGEOINFO = :pGEOINFO, ");
            sb.AppendLine("\tANZRWBPDF = :pANZRWBPDF, ");
            sb.AppendLine("\tTEXTEKATID = :pTEXTEKATID, ");
            sb.AppendLine("\tDRUCKSTRASSE = :pDRUCKSTRASSE, ");
            sb.AppendLine("\tVGHEUCON = :pVGHEUCON, ");
            sb.AppendLine("\tVGHPRUEFAUFT = :pVGHPRUEFAUFT, ");
            sb.AppendLine("\tVGHPRUEFMELD = :pVGHPRUEFMELD, ");
            sb.AppendLine("\tB2PERSON = :pB2PERSON, ");
            sb.AppendLine("\tKDATUM = :pKDATUM, ");
            sb.AppendLine("\tBESKONTAKT_ID = :pBESKONTAKT_ID, ");
            sb.AppendLine("\tGEONEU = :pGEONEU, ");
            sb.AppendLine("\tTACHOBES1 = :pTACHOBES1, ");
            sb.AppendLine("\tTACHOBES3 = :pTACHOBES3, ");
            sb.AppendLine("\tTACHOBES4 = :pTACHOBES4, ");
            sb.AppendLine("\tTACHOBES5 = :pTACHOBES5, ");
            sb.AppendLine("\tWUERTINTERN = :pWUERTINTERN, ");
            sb.AppendLine("\tFOTO_ND = :pFOTO_ND, ");
            sb.AppendLine("\tSTORNOGRUND = :pSTORNOGRUND, ");
            sb.AppendLine("\tBSNAME = :pBSNAME, ");
            sb.AppendLine("\tFOTOTITEL = :pFOTOTITEL, ");
            sb.AppendLine("\tBILDTITEL = :pBILDTITEL, ");
            sb.AppendLine("\tBSDURCH = :pBSDURCH, ");
            sb.AppendLine("\tAUFTRAGNREXTRA = :pAUFTRAGNREXTRA, ");
            sb.AppendLine("\tGU_SCHLUSS_PDF = :pGU_SCHLUSS_PDF, ");
            sb.AppendLine("\tGDATEI_CMUPLOAD = :pGDATEI_CMUPLOAD, ");
            sb.AppendLine("\tCMONLINENR = :pCMONLINENR, ");
            sb.AppendLine("\tOBRILIX_NR = :pOBRILIX_NR ");
            sb.AppendLine("WHERE ID = :pID ");

            // Clearing removes the T_GU_GD bindings from the preceding update, so the names shared
            // by both statements, such as pID, are bound only once, by the T_GU_GD2 setter.
            Engine.ClearParameters();
            SetSqlParameters_T_GU_GD2(value);
            CommandText = sb.ToString();

            return Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds every placeholder of the T_GU_GD insert and update statements from one
        /// GutachtenData. Some string properties are first shortened to fixed maximum lengths, and
        /// the passed object itself is changed, so the caller sees the shortened values after the
        /// write. For example, a 30-character GuNummer is stored as its first 23 characters, and
        /// value.GuNummer then has length 23. Nullable values without a value are bound as
        /// DBNull.Value.
        /// </summary>
        private void SetSqlParameters_T_GU_GD(GutachtenData value)
        {
            // IsNullOrEmpty keeps Substring away from null, and the length test leaves shorter
            // strings untouched. Each limit applies only to its own property: 23 for GuNummer, 10
            // for Projekt, 30 for Renr_geloscht, 20 for Fremdid and BvskFremdId, 50 for Export,
            // and 3 for Vugsnr.
            if (!string.IsNullOrEmpty(value.GuNummer) && value.GuNummer.Length > 23)
                value.GuNummer = value.GuNummer.Substring(0, 23);

            if (!string.IsNullOrEmpty(value.Projekt) && value.Projekt.Length > 10)
                value.Projekt = value.Projekt.Substring(0, 10);

            if (!string.IsNullOrEmpty(value.Renr_geloscht) && value.Renr_geloscht.Length > 30)
                value.Renr_geloscht = value.Renr_geloscht.Substring(0, 30);

            if (!string.IsNullOrEmpty(value.Fremdid) && value.Fremdid.Length > 20)
                value.Fremdid = value.Fremdid.Substring(0, 20);

            if (!string.IsNullOrEmpty(value.Export) && value.Export.Length > 50)
                value.Export = value.Export.Substring(0, 50);

            // Vugsnr is cut hardest. A value "ABCDE" is stored as "ABC", and the object keeps
            // "ABC" afterwards.
            if (!string.IsNullOrEmpty(value.Vugsnr) && value.Vugsnr.Length > 3)
                value.Vugsnr = value.Vugsnr.Substring(0, 3);

            if (!string.IsNullOrEmpty(value.BvskFremdId) && value.BvskFremdId.Length > 20)
                value.BvskFremdId = value.BvskFremdId.Substring(0, 20);

            // All names are bound with SetValue, including pID. The names must match the
            // placeholders of both the insert and the update text exactly.
            Engine.SetValue("pID", value.GutachtenId);
            Engine.SetValue("pGNR", value.GuNummer);
            Engine.SetValue("pART_ID", value.Art_id);
            Engine.SetValue("pGU_ID", value.GutachtenIdParend);
            Engine.SetValue("pGDATUM", value.GuDatum);
            Engine.SetValue("pSB_ID", value.Sb_id);
            Engine.SetValue("pSV_ID", value.Sv_id);
            Engine.SetValue("pUSER_ID", value.User_id);
            Engine.SetValue("pFILIALE_ID", value.Filiale_id);
            Engine.SetValue("pFIRMA_ID", value.Firma_id);
            Engine.SetValue("pVERMITTLER_ID", value.Vermittler_id);
            Engine.SetValue("pSCART_ID", value.Scart_id);
            Engine.SetValue("pGTYP_ID", value.Gtyp_id);
            Engine.SetValue("pBPERSON_ID", value.Bperson_id);
            Engine.SetValue("pVUNR_ID", value.Vunr_id);
            // A nullable that has a value is passed on, and boxing it yields the underlying value.
            // An empty nullable would box to a null reference, which is not DBNull, so the else
            // branch passes DBNull.Value explicitly to mean SQL NULL. The same pattern repeats for
            // every nullable property below.
            if (value.Bdatum.HasValue)
                Engine.SetValue("pBDATUM", value.Bdatum);
            else
                Engine.SetValue("pBDATUM", DBNull.Value);
            Engine.SetValue("pBUHRZEIT", value.Buhrzeit);
            if (value.B2datum.HasValue)
                Engine.SetValue("pB2DATUM", value.B2datum);
            else
                Engine.SetValue("pB2DATUM", DBNull.Value);
            Engine.SetValue("pB2UHRZEIT", value.B2uhrzeit);
            if (value.Scdatum.HasValue)
                Engine.SetValue("pSCDATUM", value.Scdatum);
            else
                Engine.SetValue("pSCDATUM", DBNull.Value);
            Engine.SetValue("pADATUM", value.Adatum);
            Engine.SetValue("pAUHRZEIT", value.Auhrzeit);
            Engine.SetValue("pPROJEKT", value.Projekt);
            Engine.SetValue("pVOLLSTAENDIG", value.Vollstaendig);
            Engine.SetValue("pVERSANDT", value.Versandt);
            Engine.SetValue("pSTORNO", value.Storno);
            Engine.SetValue("pEXTRAS", value.Extras);
            Engine.SetValue("pUNTERSCHRIFT", value.Unterschrift);
            Engine.SetValue("pWARNUNGFKZ1", value.Warnungfkz1);
            Engine.SetValue("pWARNUNGFNR", value.Warnungfnr);
            Engine.SetValue("pWARNUNGFKZ2", value.Warnungfkz2);
            Engine.SetValue("pNGTEXTE", value.Ngtexte);
            Engine.SetValue("pADIREKT", value.Adirekt);
            Engine.SetValue("pAPRIVAT", value.Aprivat);
            Engine.SetValue("pGESPERRT", value.Gesperrt);
            Engine.SetValue("pART_GU_ID", value.Art_gu_id);
            Engine.SetValue("pVERM_AID", value.Verm_aid);
            Engine.SetValue("pVERM_UAID", value.Verm_uaid);
            Engine.SetValue("pERSTELL_ID", value.Erstell_id);
            Engine.SetValue("pBEARB_ID", value.Bearb_id);
            Engine.SetValue("pSSH", value.Ssh);
            Engine.SetValue("pRGP", value.Rgp);
            Engine.SetValue("pSTORNOPLZ", value.Stornoplz);
            Engine.SetValue("pRENR_GELOSCHT", value.Renr_geloscht);
            Engine.SetValue("pAGWEG_ID", value.Agweg_id);
            Engine.SetValue("pAGSSH_ID", value.Agssh_id);
            Engine.SetValue("pAKTENLAGE", value.Aktenlage);
            Engine.SetValue("pSTAT_ID", value.Stat_id);
            Engine.SetValue("pSAMMELRG", value.Sammelrg);
            Engine.SetValue("pFREMDID", value.Fremdid);
            // Druckdatum follows the nullable pattern, so a report without a print date is stored
            // with NULL in DRUCKDATUM.
            if (value.Druckdatum.HasValue)
                Engine.SetValue("pDRUCKDATUM", value.Druckdatum);
            else
                Engine.SetValue("pDRUCKDATUM", DBNull.Value);
            Engine.SetValue("pGEDR", value.Gedr);
            Engine.SetValue("pGEDRVN", value.Gedrvn);
            Engine.SetValue("pGEDRAS", value.Gedras);
            Engine.SetValue("pGEDRVU", value.Gedrvu);
            Engine.SetValue("pGEDRWE", value.Gedrwe);
            Engine.SetValue("pGEDRRA", value.Gedrra);
            Engine.SetValue("pGEDRSO", value.Gedrso);
            if (value.Pruefung.HasValue)
                Engine.SetValue("pPRUEFUNG", value.Pruefung);
            else
                Engine.SetValue("pPRUEFUNG", DBNull.Value);
            if (value.Pruefextras.HasValue)
                Engine.SetValue("pPRUEFEXTRAS", value.Pruefextras);
            else
                Engine.SetValue("pPRUEFEXTRAS", DBNull.Value);
            Engine.SetValue("pPRUEFER_ID", value.Pruefer_id);
            Engine.SetValue("pGEDR_REVN", value.Gedr_revn);
            Engine.SetValue("pGEDR_REAS", value.Gedr_reas);
            Engine.SetValue("pGEDR_REVU", value.Gedr_revu);
            Engine.SetValue("pGEDR_REWE", value.Gedr_rewe);
            Engine.SetValue("pGEDR_RERA", value.Gedr_rera);
            Engine.SetValue("pGEDR_RESO", value.Gedr_reso);
            Engine.SetValue("pEXPORT", value.Export);
            Engine.SetValue("pRECHEMPF_ID", value.Rechempf_id);
            Engine.SetValue("pGGRUND_ID", value.Ggrund_id);
            if (value.Druck1.HasValue)
                Engine.SetValue("pDRUCK1", value.Druck1);
            else
                Engine.SetValue("pDRUCK1", DBNull.Value);
            if (value.Exdatum.HasValue)
                Engine.SetValue("pEXDATUM", value.Exdatum);
            else
                Engine.SetValue("pEXDATUM", DBNull.Value);
            if (value.Gtypalt_id.HasValue)
                Engine.SetValue("pGTYPALT_ID", value.Gtypalt_id);
            else
                Engine.SetValue("pGTYPALT_ID", DBNull.Value);
            Engine.SetValue("pSV_UNTERSCH_ID", value.Sv_untersch_id);
            Engine.SetValue("pBPERSON_UNTERSCH_ID", value.Bperson_untersch_id);
            Engine.SetValue("pBES2_UNTERSCH_ID", value.Bes2_untersch_id);
            Engine.SetValue("pSB_UNTERSCH_ID", value.Sb_untersch_id);
            if (value.Ssh_rezentral.HasValue)
                Engine.SetValue("pSSH_REZENTRAL", value.Ssh_rezentral);
            else
                Engine.SetValue("pSSH_REZENTRAL", DBNull.Value);
            if (value.Ssh_keinccver.HasValue)
                Engine.SetValue("pSSH_KEINCCVER", value.Ssh_keinccver);
            else
                Engine.SetValue("pSSH_KEINCCVER", DBNull.Value);
            Engine.SetValue("pVUNR_DUAL", value.Vunr_dual);
            Engine.SetValue("pKEIN_SCHECK", value.Kein_scheck);
            Engine.SetValue("pVERS630", value.Vers630);
            Engine.SetValue("pGTYPALTN_ID", value.Gtypaltn_id);
            // The DBNull branch matters here: the Exists and LoadFrom methods for DATCONTRACT_ID
            // search this column, and a report without a contract ID must not match any of those
            // searches.
            if (value.DatContractId.HasValue)
                Engine.SetValue("pDATCONTRACT_ID", value.DatContractId);
            else
                Engine.SetValue("pDATCONTRACT_ID", DBNull.Value);
            Engine.SetValue("pVUGSNR", value.Vugsnr);
            if (value.Cmdatum.HasValue)
                Engine.SetValue("pCMDATUM", value.Cmdatum);
            else
                Engine.SetValue("pCMDATUM", DBNull.Value);
            // An empty Cm_id writes NULL, which puts the report among the results of
            // LoadWithoutJoinToSolleren, whose filter is CM_ID is null.
            if (value.Cm_id.HasValue)
                Engine.SetValue("pCM_ID", value.Cm_id);
            else
                Engine.SetValue("pCM_ID", DBNull.Value);
            if (value.Datmyclaim_id.HasValue)
                Engine.SetValue("pDATMYCLAIM_ID", value.Datmyclaim_id);
            else
                Engine.SetValue("pDATMYCLAIM_ID", DBNull.Value);
            Engine.SetValue("pGDV_AUFTRAGSTYP", value.Gdv_auftragstyp);
            if (value.Fotostextrtf.HasValue)
                Engine.SetValue("pFOTOSTEXTRTF", value.Fotostextrtf);
            else
                Engine.SetValue("pFOTOSTEXTRTF", DBNull.Value);
            Engine.SetValue("pGDV_REZENTRAL", value.Gdv_rezentral);
            if (value.Cmstatus_id.HasValue)
                Engine.SetValue("pCMSTATUS_ID", value.Cmstatus_id);
            else
                Engine.SetValue("pCMSTATUS_ID", DBNull.Value);
            if (value.DatBewertungId.HasValue)
                Engine.SetValue("pDATBEWERTUNG_ID", value.DatBewertungId);
            else
                Engine.SetValue("pDATBEWERTUNG_ID", DBNull.Value);
            Engine.SetValue("pBVSKFREMDID", value.BvskFremdId);
            // Cmsperre is bound directly, without a null branch, which fits the way
            // DeleteOldSollerenJoin resets CMSPERRE to 0 instead of NULL.
            Engine.SetValue("pCMSPERRE", value.Cmsperre);
            if (value.Kalk_Einstell_Erhalten.HasValue)
                Engine.SetValue("pKALK_EINSTELL_ERHALTEN", value.Kalk_Einstell_Erhalten);
            else
                Engine.SetValue("pKALK_EINSTELL_ERHALTEN", DBNull.Value);
            Engine.SetValue("pSCHADENAPP", value.Schadenapp);
            Engine.SetValue("pOBRILIX_G", value.Obrilix_G);
            Engine.SetValue("pSSHAPPGRUND_ID", value.Sshappgrund_id);
            Engine.SetValue("pARBEITSFAKTOR_ID", value.Arbeitsfaktor_id);
            if (value.Cm_quelle_id.HasValue)
                Engine.SetValue("pCM_QUELLE_ID", value.Cm_quelle_id);
            else
                Engine.SetValue("pCM_QUELLE_ID", DBNull.Value);
        }

        /// <summary>
        /// Binds every placeholder of the T_GU_GD2 insert and update statements. Unlike the T_GU_GD
        /// setter, it shortens no strings, so their length is left to the database. pID is
        /// registered with AddParameter and all other names with SetValue. Nullable properties
        /// again become DBNull.Value when they have no value.
        /// </summary>
        private void SetSqlParameters_T_GU_GD2(GutachtenData value)
        {
            // The key comes from the same GutachtenId as in the T_GU_GD setter. This keeps both
            // rows of a report under one ID.
            Engine.AddParameter("pID", value.GutachtenId);
            Engine.SetValue("pFPVERZ", value.VerzeichnisGutachten);
            Engine.SetValue("pDATBEWTEXT", value.Datbewtext);
            Engine.SetValue("pDATBEWGUTA", value.Datbewguta);
            Engine.SetValue("pAUFTRAGNR", value.Auftragnr);
            Engine.SetValue("pORDNUNGNR", value.Ordnungnr);
            Engine.SetValue("pINTVERSNR", value.Intversnr);
            Engine.SetValue("pINTSCHADNR", value.Intschadnr);
            Engine.SetValue("pSSHGNR", value.Sshgnr);
            Engine.SetValue("pAERTEILER", value.Aerteiler);
            Engine.SetValue("pVNNAME", value.Vnname);
            Engine.SetValue("pASNAME", value.Asname);
            Engine.SetValue("pRFNAME", value.Rfname);
            Engine.SetValue("pRANAME", value.Raname);
            Engine.SetValue("pSXNAME", value.Sxname);
            Engine.SetValue("pSYNAME", value.Syname);
            Engine.SetValue("pSONAME", value.Soname);
            Engine.SetValue("pGUBER", value.Guber);
            Engine.SetValue("pGBETREFF", value.Gbetreff);
            Engine.SetValue("pGSPARTE", value.Gsparte);
            Engine.SetValue("pGSCART", value.Gscart);
            Engine.SetValue("pAFORM", value.Aform);
            Engine.SetValue("pAUFTRAGTYP", value.Auftragtyp);
            Engine.SetValue("pBES2_ID", value.Bes2_id);
            Engine.SetValue("pSCHADNR", value.SchadenNr);
            Engine.SetValue("pVERSNR", value.VersicherungsNr);
            Engine.SetValue("pGTEXTE", value.Gtexte);
            Engine.SetValue("pVUNAME", value.Vuname);
            Engine.SetValue("pGNRMASKE", value.Gnrmaske);
            Engine.SetValue("pGNR2", value.Gnr2);
            Engine.SetValue("pAWEG", value.Aweg);
            Engine.SetValue("pF1BEZ", value.F1bez);
            Engine.SetValue("pF1INHALT", value.F1inhalt);
            Engine.SetValue("pF2BEZ", value.F2bez);
            Engine.SetValue("pF2INHALT", value.F2inhalt);
            Engine.SetValue("pF3BEZ", value.F3bez);
            Engine.SetValue("pF3INHALT", value.F3inhalt);
            Engine.SetValue("pF4BEZ", value.F4bez);
            Engine.SetValue("pF4INHALT", value.F4inhalt);
            // Same nullable-to-DBNull pattern as in the T_GU_GD setter. An empty nullable has to
            // be replaced by DBNull.Value because boxing it yields a null reference rather than a
            // database NULL.
            if (value.Fotolokal.HasValue)
                Engine.SetValue("pFOTOLOKAL", value.Fotolokal);
            else
                Engine.SetValue("pFOTOLOKAL", DBNull.Value);
            if (value.Vhvanlage1.HasValue)
                Engine.SetValue("pVHVANLAGE1", value.Vhvanlage1);
            else
                Engine.SetValue("pVHVANLAGE1", DBNull.Value);
            if (value.Vhvanlage2.HasValue)
                Engine.SetValue("pVHVANLAGE2", value.Vhvanlage2);
            else
                Engine.SetValue("pVHVANLAGE2", DBNull.Value);
            Engine.SetValue("pDIENSTFZG", value.Dienstfzg);
            Engine.SetValue("pCOMSCHRVN", value.Comschrvn);
            Engine.SetValue("pCOMSCHRAS", value.Comschras);
            Engine.SetValue("pCOMSCHRVU", value.Comschrvu);
            Engine.SetValue("pCOMSCHRWE", value.Comschrwe);
            Engine.SetValue("pCOMSCHRRA", value.Comschrra);
            Engine.SetValue("pBSTATUS", value.Bstatus);
            Engine.SetValue("pCOMSCHRSO", value.Comschrso);
            if (value.Comschrok.HasValue)
                Engine.SetValue("pCOMSCHROK", value.Comschrok);
            else
                Engine.SetValue("pCOMSCHROK", DBNull.Value);
            if (value.Gdv_datum.HasValue)
                Engine.SetValue("pGDV_DATUM", value.Gdv_datum);
            else
                Engine.SetValue("pGDV_DATUM", DBNull.Value);
            Engine.SetValue("pFHNAME", value.Fhname);
            Engine.SetValue("pAGNAME", value.Agname);
            if (value.Redruckorig.HasValue)
                Engine.SetValue("pREDRUCKORIG", value.Redruckorig);
            else
                Engine.SetValue("pREDRUCKORIG", DBNull.Value);
            Engine.SetValue("pCOMINHVN", value.Cominhvn);
            Engine.SetValue("pCOMINHAS", value.Cominhas);
            Engine.SetValue("pCOMINHVU", value.Cominhvu);
            Engine.SetValue("pCOMINHWE", value.Cominhwe);
            Engine.SetValue("pCOMINHRA", value.Cominhra);
            Engine.SetValue("pCOMINHSO", value.Cominhso);
            Engine.SetValue("pRENR_TEMP", value.Renr_temp);
            Engine.SetValue("pBEISEIN1", value.Beisein1);
            Engine.SetValue("pBEISEIN2", value.Beisein2);
            if (value.Gkontrollkalk.HasValue)
                Engine.SetValue("pGKONTROLLKALK", value.Gkontrollkalk);
            else
                Engine.SetValue("pGKONTROLLKALK", DBNull.Value);
            if (value.Gkontrollfzbw.HasValue)
                Engine.SetValue("pGKONTROLLFZBW", value.Gkontrollfzbw);
            else
                Engine.SetValue("pGKONTROLLFZBW", DBNull.Value);
            Engine.SetValue("pNOTIZTITEL", value.Notiztitel);
            if (value.Geoinfo.HasValue)
                Engine.SetValue("pGEOINFO", value.Geoinfo);
            else
                Engine.SetValue("pGEOINFO", DBNull.Value);
            if (value.Anzrwbpdf.HasValue)
                Engine.SetValue("pANZRWBPDF", value.Anzrwbpdf);
            else
                Engine.SetValue("pANZRWBPDF", DBNull.Value);
            if (value.Textekatid.HasValue)
                Engine.SetValue("pTEXTEKATID", value.Textekatid);
            else
                Engine.SetValue("pTEXTEKATID", DBNull.Value);
            if (value.Druckstrasse.HasValue)
                Engine.SetValue("pDRUCKSTRASSE", value.Druckstrasse);
            else
                Engine.SetValue("pDRUCKSTRASSE", DBNull.Value);
            if (value.Vgheucon.HasValue)
                Engine.SetValue("pVGHEUCON", value.Vgheucon);
            else
                Engine.SetValue("pVGHEUCON", DBNull.Value);
            if (value.Vghpruefauft.HasValue)
                Engine.SetValue("pVGHPRUEFAUFT", value.Vghpruefauft);
            else
                Engine.SetValue("pVGHPRUEFAUFT", DBNull.Value);
            if (value.Vghpruefmeld.HasValue)
                Engine.SetValue("pVGHPRUEFMELD", value.Vghpruefmeld);
            else
                Engine.SetValue("pVGHPRUEFMELD", DBNull.Value);
            Engine.SetValue("pB2PERSON", value.B2person);
            if (value.Kdatum.HasValue)
                Engine.SetValue("pKDATUM", value.Kdatum);
            else
                Engine.SetValue("pKDATUM", DBNull.Value);
            Engine.SetValue("pBESKONTAKT_ID", value.Beskontakt_id);
            if (value.Geoneu.HasValue)
                Engine.SetValue("pGEONEU", value.Geoneu);
            else
                Engine.SetValue("pGEONEU", DBNull.Value);
            Engine.SetValue("pTACHOBES1", value.Tachobes1);
            Engine.SetValue("pTACHOBES3", value.Tachobes3);
            Engine.SetValue("pTACHOBES4", value.Tachobes4);
            Engine.SetValue("pTACHOBES5", value.Tachobes5);
            if (value.Wuertintern.HasValue)
                Engine.SetValue("pWUERTINTERN", value.Wuertintern);
            else
                Engine.SetValue("pWUERTINTERN", DBNull.Value);
            if (value.Foto_nd.HasValue)
                Engine.SetValue("pFOTO_ND", value.Foto_nd);
            else
                Engine.SetValue("pFOTO_ND", DBNull.Value);
            Engine.SetValue("pSTORNOGRUND", value.Stornogrund);
            Engine.SetValue("pBSNAME", value.Bsname);
            Engine.SetValue("pFOTOTITEL", value.Fototitel);
            Engine.SetValue("pBILDTITEL", value.Bildtitel);
            Engine.SetValue("pBSDURCH", value.Bsdurch);
            Engine.SetValue("pAUFTRAGNREXTRA", value.Auftragnrextra);
            if (value.Gu_schluss_pdf.HasValue)
                Engine.SetValue("pGU_SCHLUSS_PDF", value.Gu_schluss_pdf);
            else
                Engine.SetValue("pGU_SCHLUSS_PDF", DBNull.Value);
            if (value.Gdatei_cmupload.HasValue)
                Engine.SetValue("pGDATEI_CMUPLOAD", value.Gdatei_cmupload);
            else
                Engine.SetValue("pGDATEI_CMUPLOAD", DBNull.Value);
            // CMONLINENR and OBRILIX_NR are bound as they are, without a null branch.
            Engine.SetValue("pCMONLINENR", value.CMONLINENR);
            Engine.SetValue("pOBRILIX_NR", value.OBRILIX_NR);
        }

        /// <summary>
        /// Shared loader for list queries. It appends the caller's condition after fixed filters
        /// that keep only rows with 0 &lt;= STAT_ID &lt; 1000 and ID &gt; 0. For example, STAT_ID
        /// 999 is included, while 1000 and -1 are not. additionalWhere and orderBy are inserted as
        /// raw SQL text, so each must be a complete condition or column list. clearParameters must
        /// be false when the caller has already bound the parameters its condition uses.
        /// </summary>
        private List<GutachtenData> LoadWithAdditionalWhere(string additionalWhere, string orderBy = null, bool clearParameters = true)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selectStatementWithFrom);
            // The fixed filters apply to every list load. A report whose STAT_ID lies outside the
            // range can still be read by its key with Load or the LoadFrom methods, but never
            // appears in a list.
            sb.AppendLine("WHERE \tT_GU_GD.STAT_ID < 1000 ");
            sb.AppendLine("and     T_GU_GD.STAT_ID >= 0 ");
            sb.AppendLine("and     T_GU_GD.ID > 0 ");
            // The caller's condition is added after "and" without parentheses. A fragment
            // containing OR would bind only to its own part, so such a caller has to supply its
            // own parentheses. An empty fragment adds nothing, which LoadAlle relies on when both
            // of its filters are empty.
            if (!string.IsNullOrEmpty(additionalWhere))
                sb.AppendLine("and " + additionalWhere);
            // Without orderBy the statement has no ORDER BY, and the database chooses the row
            // order.
            if (!string.IsNullOrEmpty(orderBy))
                sb.AppendLine("order by   " + orderBy);

            // Clearing here drops values left by an earlier call that this statement does not use.
            // A caller that has just bound its own values, like LoadBesichtigungsdatum, passes
            // false so that they stay in place.
            if (clearParameters)
                Engine.ClearParameters();
            // Returns the rows mapped to GutachtenData. Every returned report has both its T_GU_GD
            // and its T_GU_GD2 row, because the shared select uses an inner join.
            return Engine.ExecuteQuery<GutachtenData>(sb.ToString());
        }
    }
}
