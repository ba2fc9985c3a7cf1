/*
 * Reads vehicle export records from T_EXPORT, looking them up either by vehicle identification
 * number or by registration plate. Both lookups place the shared column list from
 * SqlSelectStatement between SELECT and FROM. They then clear the engine's parameters, bind their
 * search values and let Engine.ExecuteQuery turn the result rows into ExportVorgangData objects.
 * Several rows can match one search, so both return a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{

    /// <summary>
    /// Datenzugriff auf VIN-Daten in T_EXPORT
    /// </summary>
    public class ExportVorgangDataAccess : DataAccessBase<ExportVorgangData>
    {
        #region SQL Statements

        /// <summary>
        /// The comma-separated column list is built fresh on each access. The AppendLine calls
        /// spread among the Append calls only insert line breaks, which SQL treats as whitespace.
        /// What matters is the set and spelling of the column names, because these are the columns
        /// ExecuteQuery receives for each row.
        /// </summary>
        private string SqlSelectStatement
        {
            get
            {
                var sb = new StringBuilder();
                sb.Append("ID, ");
                sb.Append("GU_ID, ");
                sb.Append("EXPORT, ");
                sb.Append("GNR, ");
                sb.Append("ADATUM, ");
                sb.Append("SCHADNR, ");
                sb.Append("VERSNR, ");
                sb.Append("FIRMA_ID, ");
                sb.Append("FILIALE_ID, ");
                sb.AppendLine("SV_ID, ");
                sb.Append("VNNAME, ");
                sb.Append("ASNAME, ");
                sb.Append("VERZ, ");
                sb.Append("VSNAME, ");
                sb.Append("RGNAME, ");
                sb.Append("REDATUM, ");
                sb.Append("REBETRB, ");
                sb.Append("REBETRN, ");
                sb.Append("REBETRM, ");
                sb.Append("RENR, ");
                sb.Append("BETRAG_GEZ, ");
                sb.AppendLine("GDATUM, ");
                sb.Append("FKZ, ");
                sb.Append("FNR, ");
                sb.Append("MOTOR, ");
                sb.Append("DAT_MOTOR, ");
                sb.Append("FART, ");
                sb.Append("DAT_ART, ");
                sb.Append("HUBRAUM, ");
                sb.Append("DAT_HUBRAUM, ");
                sb.Append("EZULASS1, ");
                sb.Append("NUTZLAST, ");
                sb.Append("DAT_NUTZLAST, ");
                sb.Append("LGEWICHT, ");
                sb.Append("DAT_LGEWICHT, ");
                sb.Append("GGEWICHT, ");
                sb.AppendLine("DAT_GGEWICHT, ");
                sb.Append("FKBA, ");
                sb.Append("FAUFBAU, ");
                sb.Append("PLAETZE, ");
                sb.Append("DAT_PLAETZE, ");
                sb.Append("LEISTUNG3, ");
                sb.Append("LEISTUNG1, ");
                sb.Append("LEISTUNG2, ");
                sb.Append("RADSTAND, ");
                sb.Append("DAT_RADSTAND, ");
                sb.Append("FARBE, ");
                sb.Append("BAUJAHR1, ");
                sb.Append("FFABRIKAT, ");
                sb.Append("DAT_FABRIKAT, ");
                sb.AppendLine("SCHW_FABRIKAT, ");
                sb.Append("FTYP, ");
                sb.Append("DAT_TYP, ");
                sb.Append("SCHW_TYP, ");
                sb.Append("FUNTERTYP, ");
                sb.Append("DAT_UNTERTYP, ");
                sb.Append("TUEREN, ");
                sb.Append("DAT_TUEREN, ");
                sb.Append("SCHADSTOFF, ");
                sb.Append("FEINSTAUB, ");
                sb.Append("AUFBAU, ");
                sb.Append("VERSCH, ");
                sb.Append("FKZ_S, ");
                sb.Append("MUPS_BILD, ");
                // SSHMOD ends the list without a comma, so the text can be followed directly by
                // FROM. A column added after it needs a comma placed before it.
                sb.Append("SSHMOD ");
                sb.AppendLine();

                return sb.ToString();
            }
        }

        #endregion SQL Statements

        #region Lifecycle ***** (Constructor, Destructor, ...)

        /// <summary>
        /// Construktor für VIN - Datenzugriff
        /// </summary>
        /// <param name="engine">Datenbank-Engine</param>
        public ExportVorgangDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #endregion Lifecycle

        #region Protected overrides ***** (Methods)

        protected override bool OnValidate(ExportVorgangData value)
        {
            throw new NotImplementedException();
        }

        protected override void OnInsert(ExportVorgangData value)
        {
            throw new NotImplementedException();
        }

        protected override void OnUpdate(ExportVorgangData value)
        {
            throw new NotImplementedException();
        }

        protected override void OnDelete(ExportVorgangData value)
        {
            throw new NotImplementedException();
        }

        #endregion Protected overrides *****

        /// <summary>
        /// Returns every row whose FNR equals the given vin. The comparison is done by the
        /// database, and the value is passed on exactly as received, with no trimming or case
        /// change here.
        /// </summary>
        public List<ExportVorgangData> LoadVin(string vin)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT ");
            // The column list already ends in a line break, so AppendLine leaves an empty line
            // before FROM. That line is harmless whitespace in the statement.
            sbSql.AppendLine(SqlSelectStatement);
            sbSql.AppendLine("FROM T_EXPORT ");
            sbSql.AppendLine("WHERE FNR = :sFNR ");

            Engine.ClearParameters();
            Engine.AddParameter("sFNR", vin);
            return Engine.ExecuteQuery<ExportVorgangData>(sbSql.ToString());
        }

        /// <summary>
        /// A row matches when FKZ equals the registration as given, or when FKZ_S equals the second
        /// argument. The second argument is not derived from the first here, so the caller must
        /// supply both forms. Example: a caller passes the plate with its separators and the same
        /// plate stripped of them; a row stored in either form is found.
        /// </summary>
        public List<ExportVorgangData> LoadRegistrationNumber(string registrationNumber, 
            string registrationNumerWithoutSpecialCharacters)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT ");
            sbSql.AppendLine(SqlSelectStatement);
            sbSql.AppendLine("FROM T_EXPORT ");
            sbSql.AppendLine("WHERE FKZ = :sFKZ ");
            sbSql.AppendLine("OR FKZ_S = :sFKZ_S ");

            // Both parameters are bound on every call, so a null in one of them still takes part
            // in the comparison on its side of the OR.
            Engine.ClearParameters();
            Engine.AddParameter("sFKZ", registrationNumber);
            Engine.AddParameter("sFKZ_S", registrationNumerWithoutSpecialCharacters);
            return Engine.ExecuteQuery<ExportVorgangData>(sbSql.ToString());
        }
    }
}
