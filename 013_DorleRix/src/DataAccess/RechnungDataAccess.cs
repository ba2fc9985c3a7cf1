/*
 * Reads and writes rows of table T_GU_RG through the Engine of DataAccessBase. Rows can be loaded
 * by ID, by GU_ID or by RENR using one shared SELECT column list. Other methods count rows of a
 * GU_ID within STATUS ranges, set RENR on or delete its rows with STATUS below 10, and fill the
 * insert, update, delete and validate hooks of the base class. Each method that runs SQL first
 * clears the Engine's parameters and adds its own. It then either runs a query directly, or
 * assigns CommandText and calls ExecuteNonQuery without arguments. Insert and update share
 * SetSqlParameters, which fills one named parameter per column and sends null members as
 * DBNull.Value.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Holds no fields of its own; every statement is built inside the method that runs it, and
    /// database access goes through the inherited Engine and CommandText.
    /// </summary>
    public class RechnungDataAccess : DataAccessBase<RechnungData>
    {
        /// <summary>
        /// Builds a new StringBuilder on each read, so a caller may append its WHERE clause to its
        /// own copy without changing what the next caller gets.
        /// </summary>
        private StringBuilder _selectStatementWithFrom
        {
            get
            {
                // The text ends in a line break after the table name, so a caller can append
                // "WHERE ..." directly, as Load does with "WHERE \tID = :pID ".
                StringBuilder sb = new StringBuilder();

                // The column list is written with Append and ", " separators on one line; blank
                // lines around it only add whitespace, which SQL ignores.
                sb.AppendLine("SELECT ");
                sb.AppendLine();

                sb.Append("ID, ");
                sb.Append("GU_ID, ");
                sb.Append("RENR, ");
                sb.Append("REDATUM, ");
                sb.Append("LIDATUM, ");
                sb.Append("ZAHLZIEL, ");
                sb.Append("ZAHLZIELM, ");
                sb.Append("DRUCKDATUM, ");
                sb.Append("REART, ");
                sb.Append("REBETRN, ");
                sb.Append("REBETRM, ");
                sb.Append("REBETRB, ");
                sb.Append("SAMMELRE, ");
                sb.Append("SAMMELID, ");
                sb.Append("SCHOHE, ");
                sb.Append("WBW, ");
                sb.Append("SCPROZ, ");
                sb.Append("MEMO, ");
                sb.Append("MWST, ");
                sb.Append("ANZAHLUNG, ");
                sb.Append("TEXT_ID, ");
                sb.Append("GEB_ID, ");
                sb.Append("MAHN_ID, ");
                sb.Append("KONTO_ID, ");
                sb.Append("SUMME_BETR, ");
                sb.Append("RESTBETRAG, ");
                sb.Append("BETRAG_GEZ, ");
                sb.Append("MAHNGEBUEHR, ");
                sb.Append("UNEINBRINGBAR, ");
                sb.Append("UEBERZAHLT, ");
                sb.Append("UNEINBRING_GR, ");
                sb.Append("MAHNLEVEL, ");
                sb.Append("GUTSCHRIFT, ");
                sb.Append("STATUS, ");
                sb.Append("MC_ENDE, ");
                sb.Append("LFDNR, ");
                sb.Append("LETZTE, ");
                sb.Append("USER_ID, ");
                sb.Append("ADR_ID, ");
                sb.Append("SAM_ID, ");
                sb.Append("DRNETTO, ");
                sb.Append("DRBRUTTO, ");
                sb.Append("FRBETR1, ");
                sb.Append("FRBETR2, ");
                sb.Append("PRIVATAUFTRAG, ");
                sb.Append("NEUE_RG, ");
                sb.Append("EIN_ID, ");
                sb.Append("AB_ID, ");
                sb.Append("MWSTDRUCK, ");
                sb.Append("DATE_MONAT, ");
                sb.Append("DATE_KORR, ");
                sb.Append("BRUTTO_ALT, ");
                sb.Append("DD_MANDANT, ");
                sb.Append("EINTREIB, ");
                sb.Append("FREMDK, ");
                sb.Append("UMSBS, ");
                sb.Append("MANDANT, ");
                sb.Append("GUTSCH, ");
                sb.Append("XML_RG, ");
                sb.Append("SSH_GEB_ID, ");
                sb.Append("GU_BUCH, ");
                sb.Append("NICHTDR_LEER, ");
                sb.Append("LAYOUTDY_ID, ");
                sb.Append("DATEVEXPORT, ");
                sb.Append("DATEVSTORNO, ");
                sb.Append("VORSTEUERABZUG, ");
                sb.Append("IMPORTDATUM, ");
                sb.Append("LEITWEGID, ");
                sb.Append("BUCHUNGSREFERENZ, ");
                // The last column has no trailing comma; a new column added after it needs a comma
                // on this line, a matching placeholder and assignment in OnInsert and OnUpdate,
                // and a parameter in SetSqlParameters.
                sb.Append("LIEFERANTENNUMMER ");
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine("FROM \tT_GU_RG ");

                return sb;
            }
        }
        /// <summary>
        /// Konst.
        /// </summary>
        /// <param name="engine">DBEngine</param>
        public RechnungDataAccess(DatabaseEngine engine) : base(engine) { }

        /// <summary>
        /// Lädt die RG anhand ihrer Primärschlüssel-Id.
        /// </summary>
        /// <param name="rechnungId">RG-Id</param>
        /// <returns>Instanz der RechnungData. Falls keine RG gefunden wurde, wird eine ungültige Instanz zurückgeliefert.</returns>
        public RechnungData Load(int rechnungId)
        {
            // Append(StringBuilder) copies the contents of the shared SELECT text into this local
            // builder before the filter is added.
            StringBuilder sb = new StringBuilder();

            sb.Append(_selectStatementWithFrom);
            sb.AppendLine("WHERE \tID = :pID ");

            // Engine is one object used by every method here, so parameters left from an earlier
            // statement are removed before this query's parameter is added.
            Engine.ClearParameters();
            Engine.AddParameter("pID", rechnungId);

            // FirstOrDefault gives null when no row has this ID, and the ?? turns that into a new
            // default RechnungData, so callers never receive null; ID is the primary key, so at
            // most one row is expected.
            return Engine.ExecuteQuery<RechnungData>(sb.ToString()).FirstOrDefault() ?? new RechnungData();
        }

        /// <summary>
        /// Lädt alle RGs für ein GA. 
        /// </summary>
        /// <param name="gutachtenId">GA-Id</param>
        /// <returns>List-Instanz mit RechnungData. Falls kein RG gefunden werden konnte, wird eine leere Liste zurückgeliefert.</returns>
        public List<RechnungData> LoadFromGutachten(int gutachtenId)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(_selectStatementWithFrom);
            // No ORDER BY is added, so the order of the returned list is whatever the database
            // produces.
            sb.AppendLine("WHERE \tGU_ID = :pGUID ");
            
            Engine.ClearParameters();
            Engine.AddParameter("pGUID", gutachtenId);

            // The list from ExecuteQuery is returned as it is, without any default replacement.
            return Engine.ExecuteQuery<RechnungData>(sb.ToString());
        }

        /// <summary>
        /// Lädt die RG anhand ihrer Rechnungsnummer.
        /// </summary>
        /// <param name="rechnungNr">Rechnungsnummer</param>
        /// <returns>Instanz der RechnungData. Falls keine RG gefunden wurde, wird eine ungültige Instanz zurückgeliefert.</returns>
        public RechnungData LoadFromRechnungNr(string rechnungNr)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(_selectStatementWithFrom);
            // RENR is a plain filter column here; if several rows share the number, FirstOrDefault
            // keeps only the first row returned, and without ORDER BY the database decides which
            // one that is.
            sb.AppendLine("WHERE \tRENR = :pRENR ");

            Engine.ClearParameters();
            Engine.AddParameter("pRENR", rechnungNr);

            // As in Load, a missing row yields a new default RechnungData instead of null.
            return Engine.ExecuteQuery<RechnungData>(sb.ToString()).FirstOrDefault() ?? new RechnungData();
        }

        /// <summary>
        /// Writes only the XML_RG column of the row whose ID and GU_ID both match the given
        /// instance; all other columns stay as stored. Returns true when at least one row was
        /// changed, so an ID/GU_ID pair that does not exist gives false.
        /// </summary>
        public bool SaveStatusFactoringDienstleister(RechnungData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("update T_GU_RG ");
            sb.AppendLine("set ");
            sb.AppendLine("\tXML_RG = :pXML_RG ");
            sb.AppendLine("where   ID = :pID ");
            // Both keys must match, so an instance whose Gu_Id differs from the stored row changes
            // nothing and the method returns false.
            sb.AppendLine("and\t    GU_ID = :pGU_ID ");

            Engine.ClearParameters();

            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pGU_ID", value.Gu_Id);
			// A null Xml_rg is sent as DBNull.Value, the ADO.NET marker for SQL NULL, so the
			// column is cleared instead of being left without a parameter value.
			if (value.Xml_rg != null)
			{
				Engine.SetValue("pXML_RG", value.Xml_rg);
			}
			else
			{
				Engine.SetValue("pXML_RG", DBNull.Value);
			}

			// The statement goes through CommandText, and ExecuteNonQuery is then called without
			// arguments; the int it returns is the count compared below.
			this.CommandText = sb.ToString();
            return (Engine.ExecuteNonQuery() > 0);
        }
        /// <summary>
        /// Prüft, ob es eine gültige Rechnung für das übergebene Gutachten gibt.
        /// </summary>
        /// <param name="gutachtenId">Id des Gutachten</param>
        /// <returns>True: Es gibt mindestens eine gültige Rechnung. False: Es gibt keine gültige Rechnung.</returns>
        public bool IstEineGueltigeRechnungVorhanden(int gutachtenId)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT  COUNT(*) ");
            sb.AppendLine("FROM    T_GU_RG ");
            sb.AppendLine("WHERE \tGU_ID = :pGUID ");
            // The range is half-open: STATUS 10 up to 89 counts, 90 and above does not. For
            // example, rows with STATUS 5 and 95 give COUNT(*) = 0 and false, while one more row
            // with STATUS 10 gives 1 and true.
            sb.AppendLine("AND \tSTATUS >= :pSTATUS_AB ");
            sb.AppendLine("AND \tSTATUS < :pSTATUS_BIS ");

            Engine.ClearParameters();
            Engine.AddParameter("pGUID", gutachtenId);
            Engine.AddParameter("pSTATUS_AB", 10);
            // The bounds are bound as parameters rather than written into the SQL text; only the
            // upper bound differs from IstEineRechnungVorbereitet.
            Engine.AddParameter("pSTATUS_BIS", 90);

            // COUNT(*) always yields one row, so ExecuteSingleQuery<int> returns 0 when the GU_ID
            // has no matching rows and the result is false.
            return Engine.ExecuteSingleQuery<int>(sb.ToString()) > 0;
        }
        /// <summary>
        /// Prüft, ob es eine Rechnung mit einem Status ab 10 und unter 100 für das übergebene Gutachten gibt.
        /// </summary>
        /// <param name="gutachtenId">Id des Gutachten</param>
        /// <returns>True: Es gibt mindestens eine solche Rechnung. False: Es gibt keine solche Rechnung.</returns>
        public bool IstEineRechnungVorbereitet(int gutachtenId)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("select  COUNT(*) ");
            sb.AppendLine("from    T_GU_RG ");
            sb.AppendLine("where \tGU_ID = :pGUID ");
            sb.AppendLine("and \tSTATUS >= :pSTATUS_AB ");
            sb.AppendLine("and \tSTATUS < :pSTATUS_BIS ");

            Engine.ClearParameters();
            Engine.AddParameter("pGUID", gutachtenId);
            Engine.AddParameter("pSTATUS_AB", 10);
            // Same query as IstEineGueltigeRechnungVorhanden except the upper bound 100: a row
            // with STATUS 95 makes this method true, while that method stays false for it.
            Engine.AddParameter("pSTATUS_BIS", 100);

            return Engine.ExecuteSingleQuery<int>(sb.ToString()) > 0;
        }

        /// <summary>
        /// Setzt die Rechnungsnummer der vorbereiteten Rechnungen des Gutachtens auf den übergebenen Wert.
        /// </summary>
        /// <param name="gutachtenId">Id des Gutachtens</param>
        /// <param name="rechnungsNr">Neuer Wert für Rechnungsnummer</param>
        /// <returns>True: Es gab nichts zu ändern oder Operation erfolgreich. False: Fehler.</returns>
        public bool SetNeueRechnungNr(int gutachtenId, string rechnungsNr)
        {
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("select  COUNT(*) ");
            sb.AppendLine("from    T_GU_RG ");
            sb.AppendLine("where \tGU_ID = :pGUID ");
            // Rows with STATUS below 10 are the ones this method and DeleteVorbereiteteRechnung
            // change; a row with STATUS 10 or higher is never touched here.
            sb.AppendLine("and \tSTATUS < :pSTATUS ");

            Engine.ClearParameters();
            Engine.AddParameter("pGUID", gutachtenId);
            Engine.AddParameter("pSTATUS", 10);

            // The count runs first so that a GU_ID with no such rows returns true without running
            // an UPDATE, whose zero affected rows would otherwise be reported as false.
            if (Engine.ExecuteSingleQuery<int>(sb.ToString()) > 0)
            {
                sb = new StringBuilder();
                sb.AppendLine("update T_GU_RG ");
                sb.AppendLine("set ");
                sb.AppendLine("\tRENR = :pRENR ");
                sb.AppendLine("where \tGU_ID = :pGUID ");
                sb.AppendLine("and \tSTATUS < :pSTATUS ");

                // The parameters of the count are cleared and all three are added again for the
                // UPDATE, which also needs pRENR; pGUID and pSTATUS carry the same values as
                // before.
                Engine.ClearParameters();
                Engine.AddParameter("pGUID", gutachtenId);
                Engine.AddParameter("pSTATUS", 10);
                Engine.AddParameter("pRENR", rechnungsNr);

                CommandText = sb.ToString();
                // All rows of the GU_ID with STATUS below 10 get the same RENR. For example, rows
                // with STATUS 0, 5 and 20 give a count of 2, and the UPDATE sets the number on the
                // first two and returns true.
                return Engine.ExecuteNonQuery() > 0;
            }

            // Reached only when the count was 0: nothing needed a number, which the method reports
            // as success.
            return true;
        }
        /// <summary>
        /// Löscht vorbereitete Rechnungen für das übergebene Gutachten.
        /// </summary>
        /// <param name="gutachtenId">Id des Gutachtens</param>
        /// <returns>True: Es gab nichts zu löschen oder Operation erfolgreich. False: Fehler.</returns>
        public bool DeleteVorbereiteteRechnung(int gutachtenId)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("select  COUNT(*) ");
            sb.AppendLine("from    T_GU_RG ");
            sb.AppendLine("where \tGU_ID = :pGUID ");
            sb.AppendLine("and \tSTATUS < :pSTATUS ");

            Engine.ClearParameters();
            Engine.AddParameter("pGUID", gutachtenId);
            Engine.AddParameter("pSTATUS", 10);

            // As in SetNeueRechnungNr, the count avoids running a DELETE that would affect no rows
            // and would then be reported as false.
            if (Engine.ExecuteSingleQuery<int>(sb.ToString()) > 0)
            {
                sb = new StringBuilder();
                sb.AppendLine("delete from T_GU_RG ");
                sb.AppendLine("where \tGU_ID = :pGUID ");
                sb.AppendLine("and \tSTATUS < :pSTATUS ");

                Engine.ClearParameters();
                Engine.AddParameter("pGUID", gutachtenId);
                Engine.AddParameter("pSTATUS", 10);

                CommandText = sb.ToString();
                // Removes every row of the GU_ID with STATUS below 10 in one statement and returns
                // true when at least one was deleted.
                return Engine.ExecuteNonQuery() > 0;
            }

            // No row with STATUS below 10 exists, so there was nothing to delete and the result is
            // true.
            return true;
        }

        /// <summary>
        /// Validiert die übergebene RechnungData-Instanz.
        /// </summary>
        /// <param name="value">Zu validierende Instanz</param>
        /// <returns>True: Instanz ist akzeptabel. False: Instanz ist nicht akzeptabel.</returns>
        protected override bool OnValidate(RechnungData value)
        {
            // A null instance fails before value.Validate is reached, which would otherwise throw
            // on the null reference.
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            string err;
            // The instance checks itself; its message is copied into ErrorText so the caller of
            // this hook can read why validation failed.
            if (!value.Validate(out err))
            {
                ErrorText = err;
                return false;
            }

            return true;
        }
        /// <summary>
        /// Fügt die übergebene RechnungData-Instanz in die Datenbank ein.
        /// </summary>
        /// <param name="value">RechnungData-Instanz</param>
        protected override void OnInsert(RechnungData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("insert into T_GU_RG ( ");
            // ID is part of the insert list, so the key of the new row is whatever value.Id holds
            // when this runs; nothing in this statement generates it.
            sb.Append("ID, ");
            sb.Append("GU_ID, ");
            sb.Append("RENR, ");
            sb.Append("REDATUM, ");
            sb.Append("LIDATUM, ");
            sb.Append("ZAHLZIEL, ");
            sb.Append("ZAHLZIELM, ");
            sb.Append("DRUCKDATUM, ");
            sb.Append("REART, ");
            sb.Append("REBETRN, ");
            sb.Append("REBETRM, ");
            sb.Append("REBETRB, ");
            sb.Append("SAMMELRE, ");
            sb.Append("SAMMELID, ");
            sb.Append("SCHOHE, ");
            sb.Append("WBW, ");
            sb.Append("SCPROZ, ");
            sb.Append("MEMO, ");
            sb.Append("MWST, ");
            sb.Append("ANZAHLUNG, ");
            sb.Append("TEXT_ID, ");
            sb.Append("GEB_ID, ");
            sb.Append("MAHN_ID, ");
            sb.Append("KONTO_ID, ");
            sb.Append("SUMME_BETR, ");
            sb.Append("RESTBETRAG, ");
            sb.Append("BETRAG_GEZ, ");
            sb.Append("MAHNGEBUEHR, ");
            sb.Append("UNEINBRINGBAR, ");
            sb.Append("UEBERZAHLT, ");
            sb.Append("UNEINBRING_GR, ");
            sb.Append("MAHNLEVEL, ");
            sb.Append("GUTSCHRIFT, ");
            sb.Append("STATUS, ");
            sb.Append("MC_ENDE, ");
            sb.Append("LFDNR, ");
            sb.Append("LETZTE, ");
            sb.Append("USER_ID, ");
            sb.Append("ADR_ID, ");
            sb.Append("SAM_ID, ");
            sb.Append("DRNETTO, ");
            sb.Append("DRBRUTTO, ");
            sb.Append("FRBETR1, ");
            sb.Append("FRBETR2, ");
            sb.Append("PRIVATAUFTRAG, ");
            sb.Append("NEUE_RG, ");
            sb.Append("EIN_ID, ");
            sb.Append("AB_ID, ");
            sb.Append("MWSTDRUCK, ");
            sb.Append("DATE_MONAT, ");
            sb.Append("DATE_KORR, ");
            sb.Append("BRUTTO_ALT, ");
            sb.Append("DD_MANDANT, ");
            sb.Append("EINTREIB, ");
            sb.Append("FREMDK, ");
            sb.Append("UMSBS, ");
            sb.Append("MANDANT, ");
            sb.Append("GUTSCH, ");
            sb.Append("XML_RG, ");
            sb.Append("SSH_GEB_ID, ");
            sb.Append("GU_BUCH, ");
            sb.Append("NICHTDR_LEER, ");
            sb.Append("LAYOUTDY_ID, ");
            sb.Append("DATEVEXPORT, ");
            sb.Append("DATEVSTORNO, ");
            sb.Append("VORSTEUERABZUG, ");
            sb.Append("IMPORTDATUM, ");
            sb.Append("LEITWEGID, ");
            sb.Append("BUCHUNGSREFERENZ, ");
            sb.Append("LIEFERANTENNUMMER ");
            // The column list and the placeholder list are matched by position: the n-th column
            // receives the n-th placeholder, so both lists must keep the same order and length.
            sb.AppendLine(") values ( ");
            sb.Append(":pID, ");
            sb.Append(":pGU_ID, ");
            sb.Append(":pRENR, ");
            sb.Append(":pREDATUM, ");
            sb.Append(":pLIDATUM, ");
            sb.Append(":pZAHLZIEL, ");
            sb.Append(":pZAHLZIELM, ");
            sb.Append(":pDRUCKDATUM, ");
            sb.Append(":pREART, ");
            sb.Append(":pREBETRN, ");
            sb.Append(":pREBETRM, ");
            sb.Append(":pREBETRB, ");
            sb.Append(":pSAMMELRE, ");
            sb.Append(":pSAMMELID, ");
            sb.Append(":pSCHOHE, ");
            sb.Append(":pWBW, ");
            sb.Append(":pSCPROZ, ");
            sb.Append(":pMEMO, ");
            sb.Append(":pMWST, ");
            sb.Append(":pANZAHLUNG, ");
            sb.Append(":pTEXT_ID, ");
            sb.Append(":pGEB_ID, ");
            sb.Append(":pMAHN_ID, ");
            sb.Append(":pKONTO_ID, ");
            sb.Append(":pSUMME_BETR, ");
            sb.Append(":pRESTBETRAG, ");
            sb.Append(":pBETRAG_GEZ, ");
            sb.Append(":pMAHNGEBUEHR, ");
            sb.Append(":pUNEINBRINGBAR, ");
            sb.Append(":pUEBERZAHLT, ");
            sb.Append(":pUNEINBRING_GR, ");
            sb.Append(":pMAHNLEVEL, ");
            sb.Append(":pGUTSCHRIFT, ");
            sb.Append(":pSTATUS, ");
            sb.Append(":pMC_ENDE, ");
            sb.Append(":pLFDNR, ");
            sb.Append(":pLETZTE, ");
            sb.Append(":pUSER_ID, ");
            sb.Append(":pADR_ID, ");
            sb.Append(":pSAM_ID, ");
            sb.Append(":pDRNETTO, ");
            sb.Append(":pDRBRUTTO, ");
            sb.Append(":pFRBETR1, ");
            sb.Append(":pFRBETR2, ");
            sb.Append(":pPRIVATAUFTRAG, ");
            sb.Append(":pNEUE_RG, ");
            sb.Append(":pEIN_ID, ");
            sb.Append(":pAB_ID, ");
            sb.Append(":pMWSTDRUCK, ");
            sb.Append(":pDATE_MONAT, ");
            sb.Append(":pDATE_KORR, ");
            sb.Append(":pBRUTTO_ALT, ");
            sb.Append(":pDD_MANDANT, ");
            sb.Append(":pEINTREIB, ");
            sb.Append(":pFREMDK, ");
            sb.Append(":pUMSBS, ");
            sb.Append(":pMANDANT, ");
            sb.Append(":pGUTSCH, ");
            sb.Append(":pXML_RG, ");
            sb.Append(":pSSH_GEB_ID, ");
            sb.Append(":pGU_BUCH, ");
            sb.Append(":pNICHTDR_LEER, ");
            sb.Append(":pLAYOUTDY_ID, ");
            sb.Append(":pDATEVEXPORT, ");
            sb.Append(":pDATEVSTORNO, ");
            sb.Append(":pVORSTEUERABZUG, ");
            sb.Append(":pIMPORTDATUM, ");
            sb.Append(":pLEITWEGID, ");
            sb.Append(":pBUCHUNGSREFERENZ, ");
            // Each placeholder name must equal a name that SetSqlParameters sets, with the leading
            // colon dropped, e.g. :pLIEFERANTENNUMMER is filled by SetValue("pLIEFERANTENNUMMER",
            // ...).
            sb.Append(":pLIEFERANTENNUMMER ");
            sb.AppendLine(") ");

            Engine.ClearParameters();
            // One call supplies every placeholder of this statement; OnUpdate uses the same
            // method, so both statements share the parameter names.
            SetSqlParameters(value);

            this.CommandText = sb.ToString();
            // The number of affected rows is not checked here, so this method itself does not
            // report an insert that affected no rows.
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Aktualisiert den zugehörigen Eintrag in der Datenbank.        
        /// </summary>
        /// <param name="value">RechnungData-Instanz</param>
        protected override void OnUpdate(RechnungData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("update T_GU_RG ");
            sb.AppendLine("set ");
            // ID and GU_ID are not in the SET list; they only select the row in the WHERE clause,
            // so changing Id or Gu_Id on the instance targets a different row instead of renaming
            // this one.
            sb.AppendLine("\tRENR = :pRENR, ");
            sb.AppendLine("\tREDATUM = :pREDATUM, ");
            sb.AppendLine("\tLIDATUM = :pLIDATUM, ");
            sb.AppendLine("\tZAHLZIEL = :pZAHLZIEL, ");
            sb.AppendLine("\tZAHLZIELM = :pZAHLZIELM, ");
            sb.AppendLine("\tDRUCKDATUM = :pDRUCKDATUM, ");
            sb.AppendLine("\tREART = :pREART, ");
            sb.AppendLine("\tREBETRN = :pREBETRN, ");
            sb.AppendLine("\tREBETRM = :pREBETRM, ");
            sb.AppendLine("\tREBETRB = :pREBETRB, ");
            sb.AppendLine("\tSAMMELRE = :pSAMMELRE, ");
            sb.AppendLine("\tSAMMELID = :pSAMMELID, ");
            sb.AppendLine("\tSCHOHE = :pSCHOHE, ");
            sb.AppendLine("\tWBW = :pWBW, ");
            sb.AppendLine("\tSCPROZ = :pSCPROZ, ");
            sb.AppendLine("\tMEMO = :pMEMO, ");
            sb.AppendLine("\tMWST = :pMWST, ");
            sb.AppendLine("\tANZAHLUNG = :pANZAHLUNG, ");
            sb.AppendLine("\tTEXT_ID = :pTEXT_ID, ");
            sb.AppendLine("\tGEB_ID = :pGEB_ID, ");
            sb.AppendLine("\tMAHN_ID = :pMAHN_ID, ");
            sb.AppendLine("\tKONTO_ID = :pKONTO_ID, ");
            sb.AppendLine("\tSUMME_BETR = :pSUMME_BETR, ");
            sb.AppendLine("\tRESTBETRAG = :pRESTBETRAG, ");
            sb.AppendLine("\tBETRAG_GEZ = :pBETRAG_GEZ, ");
            sb.AppendLine("\tMAHNGEBUEHR = :pMAHNGEBUEHR, ");
            sb.AppendLine("\tUNEINBRINGBAR = :pUNEINBRINGBAR, ");
            sb.AppendLine("\tUEBERZAHLT = :pUEBERZAHLT, ");
            sb.AppendLine("\tUNEINBRING_GR = :pUNEINBRING_GR, ");
            sb.AppendLine("\tMAHNLEVEL = :pMAHNLEVEL, ");
            sb.AppendLine("\tGUTSCHRIFT = :pGUTSCHRIFT, ");
            sb.AppendLine("\tSTATUS = :pSTATUS, ");
            sb.AppendLine("\tMC_ENDE = :pMC_ENDE, ");
            sb.AppendLine("\tLFDNR = :pLFDNR, ");
            sb.AppendLine("\tLETZTE = :pLETZTE, ");
            sb.AppendLine("\tUSER_ID = :pUSER_ID, ");
            sb.AppendLine("\tADR_ID = :pADR_ID, ");
            sb.AppendLine("\tSAM_ID = :pSAM_ID, ");
            sb.AppendLine("\tDRNETTO = :pDRNETTO, ");
            sb.AppendLine("\tDRBRUTTO = :pDRBRUTTO, ");
            sb.AppendLine("\tFRBETR1 = :pFRBETR1, ");
            sb.AppendLine("\tFRBETR2 = :pFRBETR2, ");
            sb.AppendLine("\tPRIVATAUFTRAG = :pPRIVATAUFTRAG, ");
            sb.AppendLine("\tNEUE_RG = :pNEUE_RG, ");
            sb.AppendLine("\tEIN_ID = :pEIN_ID, ");
            sb.AppendLine("\tAB_ID = :pAB_ID, ");
            sb.AppendLine("\tMWSTDRUCK = :pMWSTDRUCK, ");
            sb.AppendLine("\tDATE_MONAT = :pDATE_MONAT, ");
            sb.AppendLine("\tDATE_KORR = :pDATE_KORR, ");
            sb.AppendLine("\tBRUTTO_ALT = :pBRUTTO_ALT, ");
            sb.AppendLine("\tDD_MANDANT = :pDD_MANDANT, ");
            sb.AppendLine("\tEINTREIB = :pEINTREIB, ");
            sb.AppendLine("\tFREMDK = :pFREMDK, ");
            sb.AppendLine("\tUMSBS = :pUMSBS, ");
            sb.AppendLine("\tMANDANT = :pMANDANT, ");
            sb.AppendLine("\tGUTSCH = :pGUTSCH, ");
            sb.AppendLine("\tXML_RG = :pXML_RG, ");
            sb.AppendLine("\tSSH_GEB_ID = :pSSH_GEB_ID, ");
            sb.AppendLine("\tGU_BUCH = :pGU_BUCH, ");
            sb.AppendLine("\tNICHTDR_LEER = :pNICHTDR_LEER, ");
            sb.AppendLine("\tLAYOUTDY_ID = :pLAYOUTDY_ID, ");
            sb.AppendLine("\tDATEVEXPORT = :pDATEVEXPORT, ");
            sb.AppendLine("\tDATEVSTORNO = :pDATEVSTORNO, ");
            sb.AppendLine("    VORSTEUERABZUG = :pVORSTEUERABZUG, ");
            sb.AppendLine("\tIMPORTDATUM = :pIMPORTDATUM, ");
            sb.AppendLine("\tLEITWEGID = :pLEITWEGID, ");
            sb.AppendLine("\tBUCHUNGSREFERENZ = :pBUCHUNGSREFERENZ, ");
            // Every other column is overwritten from the instance, so a member left at its default
            // or null replaces the stored value with that default or with NULL.
            sb.AppendLine("\tLIEFERANTENNUMMER = :pLIEFERANTENNUMMER ");
            // pID and pGU_ID come from the same SetSqlParameters call that fills the SET values.
            sb.AppendLine("where   ID = :pID ");
            sb.AppendLine("and\t    GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            this.CommandText = sb.ToString();
            // As in OnInsert, the affected row count is ignored, so an update that matches no row
            // gives no sign of it here.
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Löscht den zugehörigen Eintrag aus der Datenbank.
        /// </summary>
        /// <param name="value">RechnungData-Instanz</param>
        protected override void OnDelete(RechnungData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("delete from T_GU_RG ");
            sb.AppendLine("where   ID = :pID ");
            // Both keys must match; only Id and Gu_Id of the instance are read, its other members
            // do not matter.
            sb.AppendLine("and\t    GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pGU_ID", value.Gu_Id);
            this.CommandText = sb.ToString();
            // The count of deleted rows is not checked; a row that does not exist leads to no
            // change and no sign of it here.
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Setzt die Sqlparameter aus der übergebenen RechnungData-Instanz
        /// </summary>
        /// <param name="value">RechnungData-Instanz</param>
        private void SetSqlParameters(RechnungData value)
        {
            // Sets one parameter per column named in OnInsert and OnUpdate. The values are set
            // unconditionally; only some members go through a null check first.
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pRENR", value.ReNr);
			// Members that may be null are checked one by one: null becomes DBNull.Value, so the
			// column is written as SQL NULL, e.g. a ReDatum of null stores NULL in REDATUM.
			if (value.ReDatum != null)
			{
				Engine.SetValue("pREDATUM", value.ReDatum);
			}
			else
			{
				Engine.SetValue("pREDATUM", DBNull.Value);
			}

			if (value.LiDatum != null)
			{
				Engine.SetValue("pLIDATUM", value.LiDatum);
			}
			else
			{
				Engine.SetValue("pLIDATUM", DBNull.Value);
			}

			if (value.Zahlziel != null)
			{
				Engine.SetValue("pZAHLZIEL", value.Zahlziel);
			}
			else
			{
				Engine.SetValue("pZAHLZIEL", DBNull.Value);
			}

			if (value.ZahlzielM != null)
			{
				Engine.SetValue("pZAHLZIELM", value.ZahlzielM);
			}
			else
			{
				Engine.SetValue("pZAHLZIELM", DBNull.Value);
			}

			if (value.DruckDatum != null)
			{
				Engine.SetValue("pDRUCKDATUM", value.DruckDatum);
			}
			else
			{
				Engine.SetValue("pDRUCKDATUM", DBNull.Value);
			}
			// ReArt, like the other members passed directly without a check, is handed to SetValue
			// as it is.
			Engine.SetValue("pREART", value.ReArt);
			if (value.ReBetrN != null)
			{
				Engine.SetValue("pREBETRN", value.ReBetrN);
			}
			else
			{
				Engine.SetValue("pREBETRN", DBNull.Value);
			}

			if (value.ReBetrM != null)
			{
				Engine.SetValue("pREBETRM", value.ReBetrM);
			}
			else
			{
				Engine.SetValue("pREBETRM", DBNull.Value);
			}

			if (value.ReBetrB != null)
			{
				Engine.SetValue("pREBETRB", value.ReBetrB);
			}
			else
			{
				Engine.SetValue("pREBETRB", DBNull.Value);
			}
			// SammelRe and SammelId are set directly without a null check, unlike the amounts
			// around them.
			Engine.SetValue("pSAMMELRE", value.SammelRe);
            Engine.SetValue("pSAMMELID", value.SammelId);
            if (value.Schohe != null)
			{
				Engine.SetValue("pSCHOHE", value.Schohe);
			}
			else
			{
				Engine.SetValue("pSCHOHE", DBNull.Value);
			}

			if (value.Wbw != null)
			{
				Engine.SetValue("pWBW", value.Wbw);
			}
			else
			{
				Engine.SetValue("pWBW", DBNull.Value);
			}

			if (value.Scproz != null)
			{
				Engine.SetValue("pSCPROZ", value.Scproz);
			}
			else
			{
				Engine.SetValue("pSCPROZ", DBNull.Value);
			}
            Engine.SetValue("pMEMO", value.Memo);
            Engine.SetValue("pMWST", value.Mwst);
            Engine.SetValue("pANZAHLUNG", value.Anzahlung);
            Engine.SetValue("pTEXT_ID", value.Text_Id);
            Engine.SetValue("pGEB_ID", value.Geb_Id);
            Engine.SetValue("pMAHN_ID", value.Mahn_Id);
            Engine.SetValue("pKONTO_ID", value.Konto_Id);
            Engine.SetValue("pSUMME_BETR", value.Summe_betr);
            Engine.SetValue("pRESTBETRAG", value.Restbetrag);
            Engine.SetValue("pBETRAG_GEZ", value.Betrag_gez);
            Engine.SetValue("pMAHNGEBUEHR", value.Mahngebuehr);
            Engine.SetValue("pUNEINBRINGBAR", value.Uneinbringbar);
            Engine.SetValue("pUEBERZAHLT", value.Ueberzahlt);
            Engine.SetValue("pUNEINBRING_GR", value.Uneinbring_gr);
            Engine.SetValue("pMAHNLEVEL", value.Mahnlevel);
            Engine.SetValue("pGUTSCHRIFT", value.Gutschrift);
            // Status is converted with Convert.ToInt32 before it is stored, so STATUS holds the
            // number that the range queries above compare against 10, 90 and 100.
            Engine.SetValue("pSTATUS", Convert.ToInt32(value.Status));
            Engine.SetValue("pMC_ENDE", value.Mc_ende);
            if (value.Lfdnr != null)
			{
				Engine.SetValue("pLFDNR", value.Lfdnr);
			}
			else
			{
				Engine.SetValue("pLFDNR", DBNull.Value);
			}

			if (value.Letzte != null)
			{
				Engine.SetValue("pLETZTE", value.Letzte);
			}
			else
			{
				Engine.SetValue("pLETZTE", DBNull.Value);
			}
            Engine.SetValue("pUSER_ID", value.User_Id);
            Engine.SetValue("pADR_ID", value.Adr_Id);
            Engine.SetValue("pSAM_ID", value.Sam_Id);
            if (value.Drnetto != null)
			{
				Engine.SetValue("pDRNETTO", value.Drnetto);
			}
			else
			{
				Engine.SetValue("pDRNETTO", DBNull.Value);
			}

			if (value.Drbrutto != null)
			{
				Engine.SetValue("pDRBRUTTO", value.Drbrutto);
			}
			else
			{
				Engine.SetValue("pDRBRUTTO", DBNull.Value);
			}

			if (value.Frbetr1 != null)
			{
				Engine.SetValue("pFRBETR1", value.Frbetr1);
			}
			else
			{
				Engine.SetValue("pFRBETR1", DBNull.Value);
			}

			if (value.Frbetr2 != null)
			{
				Engine.SetValue("pFRBETR2", value.Frbetr2);
			}
			else
			{
				Engine.SetValue("pFRBETR2", DBNull.Value);
			}

			if (value.Privatauftrag != null)
			{
				Engine.SetValue("pPRIVATAUFTRAG", value.Privatauftrag);
			}
			else
			{
				Engine.SetValue("pPRIVATAUFTRAG", DBNull.Value);
			}
            Engine.SetValue("pNEUE_RG", value.Neue_rg);
            Engine.SetValue("pEIN_ID", value.Ein_Id);
            Engine.SetValue("pAB_ID", value.Ab_Id);
			if (value.Mwstdruck != null)
			{
				Engine.SetValue("pMWSTDRUCK", value.Mwstdruck);
			}
			else
			{
				Engine.SetValue("pMWSTDRUCK", DBNull.Value);
			}

			if (value.Date_monat != null)
			{
				Engine.SetValue("pDATE_MONAT", value.Date_monat);
			}
			else
			{
				Engine.SetValue("pDATE_MONAT", DBNull.Value);
			}

			if (value.Date_korr != null)
			{
				Engine.SetValue("pDATE_KORR", value.Date_korr);
			}
			else
			{
				Engine.SetValue("pDATE_KORR", DBNull.Value);
			}

			if (value.Brutto_alt != null)
			{
				Engine.SetValue("pBRUTTO_ALT", value.Brutto_alt);
			}
			else
			{
				Engine.SetValue("pBRUTTO_ALT", DBNull.Value);
			}
            Engine.SetValue("pDD_MANDANT", value.Dd_mandant);
            Engine.SetValue("pEINTREIB", value.Eintreib);
            Engine.SetValue("pFREMDK", value.Fremdk);
            if (value.Umsbs != null)
			{
				Engine.SetValue("pUMSBS", value.Umsbs);
			}
			else
			{
				Engine.SetValue("pUMSBS", DBNull.Value);
			}

			if (value.Mandant != null)
			{
				Engine.SetValue("pMANDANT", value.Mandant);
			}
			else
			{
				Engine.SetValue("pMANDANT", DBNull.Value);
			}
            Engine.SetValue("pGUTSCH", value.Gutsch);
            if (value.Xml_rg != null)
			{
				Engine.SetValue("pXML_RG", value.Xml_rg);
			}
			else
			{
				Engine.SetValue("pXML_RG", DBNull.Value);
			}

			if (value.Ssh_geb_Id != null)
			{
				Engine.SetValue("pSSH_GEB_ID", value.Ssh_geb_Id);
			}
			else
			{
				Engine.SetValue("pSSH_GEB_ID", DBNull.Value);
			}

			if (value.Gu_buch != null)
			{
				Engine.SetValue("pGU_BUCH", value.Gu_buch);
			}
			else
			{
				Engine.SetValue("pGU_BUCH", DBNull.Value);
			}

			if (value.Nichtdr_leer != null)
			{
				Engine.SetValue("pNICHTDR_LEER", value.Nichtdr_leer);
			}
			else
			{
				Engine.SetValue("pNICHTDR_LEER", DBNull.Value);
			}
            Engine.SetValue("pLAYOUTDY_ID", value.Layoutdy_Id);
            Engine.SetValue("pDATEVEXPORT", value.Datevexport);
            Engine.SetValue("pDATEVSTORNO", value.Datevstorno);
            Engine.SetValue("pVORSTEUERABZUG", value.Vorsteuerabzug);
			if (value.Importdatum != null)
			{
				Engine.SetValue("pIMPORTDATUM", value.Importdatum);
			}
			else
			{
				Engine.SetValue("pIMPORTDATUM", DBNull.Value);
			}
            // The last three values are passed without a null check; a null here reaches SetValue
            // as a C# null, not DBNull.Value.
            Engine.SetValue("pLEITWEGID", value.LeitwegId);
            Engine.SetValue("pBUCHUNGSREFERENZ", value.Buchungsreferenz);
            // pLIEFERANTENNUMMER is the last parameter, matching the last column of both
            // statements; a new column needs its parameter here as well.
            Engine.SetValue("pLIEFERANTENNUMMER", value.Lieferantennummer);
		}
    }
}
