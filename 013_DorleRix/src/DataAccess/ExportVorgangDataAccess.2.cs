/*
 * Reads export records from T_EXPORT. A private property assembles the long column list each time
 * it is used, and the two public loaders wrap that list in a SELECT. One loader filters by FNR and
 * the other by FKZ or FKZ_S, binding the filter values as named parameters on the engine. No
 * insert, update, delete or validate overrides appear in this class, so it only queries.
 */
using System.Collections.Generic;
using System.Text;

using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class ExportVorgangDataAccess : DataAccessBase<ExportVorgangData>
    {
        /// <summary>
        /// Builds the comma-separated column list that goes between SELECT and FROM. The AppendLine
        /// calls only split the text into lines, which SQL ignores.
        /// </summary>
        private string SqlSelectStatement
        {
            get
            {
                StringBuilder result = new StringBuilder();

                result.Append("ID, ");
                result.Append("GU_ID, ");
                result.Append("EXPORT, ");
                result.Append("GNR, ");
                result.Append("ADATUM, ");
                result.Append("SCHADNR, ");
                result.Append("VERSNR, ");
                result.Append("FIRMA_ID, ");
                result.Append("FILIALE_ID, ");
                result.AppendLine("SV_ID, ");

                result.Append("VNNAME, ");
                result.Append("ASNAME, ");
                result.Append("VERZ, ");
                result.Append("VSNAME, ");
                result.Append("RGNAME, ");
                result.Append("REDATUM, ");
                result.Append("REBETRB, ");
                result.Append("REBETRN, ");
                result.Append("REBETRM, ");
                result.Append("RENR, ");
                result.Append("BETRAG_GEZ, ");
                result.AppendLine("GDATUM, ");

                result.Append("FKZ, ");
                result.Append("FNR, ");
                result.Append("MOTOR, ");
                result.Append("DAT_MOTOR, ");
                result.Append("FART, ");
                result.Append("DAT_ART, ");
                result.Append("HUBRAUM, ");
                result.Append("DAT_HUBRAUM, ");
                result.Append("EZULASS1, ");
                result.Append("NUTZLAST, ");
                result.Append("DAT_NUTZLAST, ");
                result.Append("LGEWICHT, ");
                result.Append("DAT_LGEWICHT, ");
                result.Append("GGEWICHT, ");
                result.AppendLine("DAT_GGEWICHT, ");
                result.Append("FKBA, ");
                result.Append("FAUFBAU, ");
                result.Append("PLAETZE, ");
                result.Append("DAT_PLAETZE, ");
                result.Append("LEISTUNG3, ");
                result.Append("LEISTUNG1, ");
                result.Append("LEISTUNG2, ");
                result.Append("RADSTAND, ");
                result.Append("DAT_RADSTAND, ");
                result.Append("FARBE, ");
                result.Append("BAUJAHR1, ");
                result.Append("FFABRIKAT, ");
                result.Append("DAT_FABRIKAT, ");
                result.AppendLine("SCHW_FABRIKAT, ");
                result.Append("FTYP, ");
                result.Append("DAT_TYP, ");
                result.Append("SCHW_TYP, ");
                result.Append("FUNTERTYP, ");
                result.Append("DAT_UNTERTYP, ");
                result.Append("TUEREN, ");
                result.Append("DAT_TUEREN, ");

                result.Append("SCHADSTOFF, ");
                result.Append("FEINSTAUB, ");
                result.Append("AUFBAU, ");
                result.Append("VERSCH, ");

                result.Append("FKZ_S, ");

                result.Append("MUPS_BILD, ");
                // SSHMOD is the last column and carries no trailing comma. A column added after it
                // needs a comma placed after SSHMOD.
                result.Append("SSHMOD ");
                result.AppendLine();
                return result.ToString();
            }
        }

        public ExportVorgangDataAccess(DatabaseEngine engine)
            : base(engine)
        { }

        /// <summary>
        /// Matches FNR exactly against the given value and returns every matching row, so one FNR
        /// can yield several export records.
        /// </summary>
        public List<ExportVorgangData> LoadVin(string vin)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine(SqlSelectStatement);
            sql.AppendLine("FROM T_EXPORT ");
            sql.AppendLine("WHERE FNR = :sFNR ");

            Engine.ClearParameters();
            // The parameter name sFNR must match the :sFNR placeholder in the where clause.
            Engine.AddParameter("sFNR", vin);

            return Engine.ExecuteQuery<ExportVorgangData>(sql.ToString());
        }

        /// <summary>
        /// Returns rows whose FKZ equals the first argument or whose FKZ_S equals the second. The
        /// method does not derive the second value from the first; the caller passes both forms.
        /// </summary>
        public List<ExportVorgangData> LoadRegistrationNumber(string registrationNumber, string registrationNumerWithoutSpecialCharacters)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine(SqlSelectStatement);
            sql.AppendLine("FROM T_EXPORT ");
            sql.AppendLine("WHERE FKZ = :sFKZ ");
            // Because of the OR, a row matching on both columns still appears only once. For
            // example, passing "AB-C 12" and "ABC12" finds rows stored in either form.
            sql.AppendLine("OR FKZ_S = :sFKZ_S ");

            Engine.ClearParameters();
            Engine.AddParameter("sFKZ", registrationNumber);
            Engine.AddParameter("sFKZ_S", registrationNumerWithoutSpecialCharacters);

            return Engine.ExecuteQuery<ExportVorgangData>(sql.ToString());
        }
    }
}
