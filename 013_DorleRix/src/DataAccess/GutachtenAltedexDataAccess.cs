/*
 * Keeps rows in T_GU_ALTEDEX that link a report's GU_ID to a CASE_ID, with three optional
 * timestamps. Every read and write addresses a row by GU_ID alone. Load fetches the row for a
 * report, and CheckExistCaseId tells whether a case id is already stored. The insert, update and
 * delete overrides write the table. Insert and update bind through SetSqlParameters, and
 * OnValidate rejects null before leaving the checks to the object's own Validate.
 */
using System;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Datenzugriff auf ALTEDEX-Daten
    /// </summary>
    public class GutachtenAltedexDataAccess : DataAccessBase<GutachtenAltedexData>
    {
        public GutachtenAltedexDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        /// <summary>
        /// Gibt die ALTEDEX-Daten anhand des Key-Feldes zurück
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public GutachtenAltedexData Load(int gutachtenId)
        {
            // Reads the row for one GU_ID. When none exists, an empty GutachtenAltedexData is
            // returned instead of null. Callers can always use the result, but must tell a fresh
            // object from a stored one themselves.
            var sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT ");
            sbSql.Append("    GU_ID, CASE_ID, CREATE_AM, UPDATE_AM, GET_AM ");
            sbSql.AppendLine();
            sbSql.AppendLine("FROM    T_GU_ALTEDEX ");
            sbSql.AppendLine("WHERE   GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);
            // FirstOrDefault is applied directly to the query result. The statement has no order
            // by, so if several rows shared a GU_ID, the one taken would be whichever the database
            // returned first.
            return Engine.ExecuteQuery<GutachtenAltedexData>(sbSql.ToString()).FirstOrDefault()
                ?? new GutachtenAltedexData();
        }

        /// <summary>
        /// Überprüft, ob die CaseId bereits in der Datenbank existiert
        /// </summary>
        /// <param name="caseId"></param>
        /// <returns></returns>
        public bool CheckExistCaseId(string caseId)
        {
            // Full rows are selected only to check whether any exist. The method returns true when
            // at least one row has the case id, whichever report holds it, and false on a null or
            // empty result.
            var sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT ");
            sbSql.Append("    GU_ID, CASE_ID, CREATE_AM, UPDATE_AM, GET_AM ");
            sbSql.AppendLine();
            sbSql.AppendLine("FROM    T_GU_ALTEDEX ");
            sbSql.AppendLine("where   CASE_ID = :pCASE_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pCASE_ID", caseId);

            var result = Engine.ExecuteQuery<GutachtenAltedexData>(sbSql.ToString());

            return (result != null) && (result.Count != 0);
        }

        #region Protected overrides ***** (Methods)

        /// <summary>
        /// Removes every row with the report's GU_ID. CASE_ID and the timestamps play no part in
        /// the match.
        /// </summary>
        protected override void OnDelete(GutachtenAltedexData value)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("delete from T_GU_ALTEDEX ");
            sbSql.AppendLine("where   GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", value.Gu_Id);

            CommandText = sbSql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(GutachtenAltedexData value)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("insert into T_GU_ALTEDEX ( ");
            sbSql.AppendLine("    GU_ID, CASE_ID, CREATE_AM, UPDATE_AM, GET_AM ");
            sbSql.AppendLine(") values ( ");
            sbSql.AppendLine("    :pGU_ID, :pCASE_ID, :pCREATE_AM, :pUPDATE_AM, :pGET_AM ");
            sbSql.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sbSql.ToString();
            Engine.ExecuteNonQuery();
        }
        /// <summary>
        /// Every column except GU_ID is overwritten. Timestamps left null on the object therefore
        /// become NULL in the row instead of keeping their stored values.
        /// </summary>
        protected override void OnUpdate(GutachtenAltedexData value)
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("update T_GU_ALTEDEX ");
            sbSql.AppendLine("set ");
            sbSql.AppendLine("	CASE_ID = :pCASE_ID, ");
            sbSql.AppendLine("	CREATE_AM = :pCREATE_AM, ");
            sbSql.AppendLine("	UPDATE_AM = :pUPDATE_AM, ");
            sbSql.AppendLine("	GET_AM = :pGET_AM ");
            sbSql.AppendLine("where   GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sbSql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// A null object fails with a fixed message in ErrorText. Otherwise the object's own
        /// Validate decides, and its message is passed on in ErrorText.
        /// </summary>
        protected override bool OnValidate(GutachtenAltedexData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            if (!value.Validate(out string errorText))
            {
                ErrorText = errorText;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each timestamp without a value is bound as DBNull.Value. Example: with Create_am set and
        /// Update_am and Get_am null, CREATE_AM gets the date and the other two columns get NULL.
        /// Case_Id is bound as it is.
        /// </summary>
        private void SetSqlParameters(GutachtenAltedexData value)
        {
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pCASE_ID", value.Case_Id);
            if (value.Create_am.HasValue)
            {
                Engine.SetValue("pCREATE_AM", value.Create_am);
            }
            else
            {
                Engine.SetValue("pCREATE_AM", DBNull.Value);
            }
            if (value.Update_am.HasValue)
            {
                Engine.SetValue("pUPDATE_AM", value.Update_am);
            }
            else
            {
                Engine.SetValue("pUPDATE_AM", DBNull.Value);
            }
            if (value.Get_am.HasValue)
            {
                Engine.SetValue("pGET_AM", value.Get_am);
            }
            else
            {
                Engine.SetValue("pGET_AM", DBNull.Value);
            }
        }
        #endregion Protected overrides *****
    }
}
