/*
 * Reads and writes T_GU_ALTEDEX rows keyed by GU_ID, each holding a CASE_ID and three *_AM values.
 * Load and CheckExistCaseId read the table, and the insert, update and delete overrides write it
 * by GU_ID. SetSqlParameters binds every column for insert and update, turning null *_AM values
 * into DBNull. OnValidate fails on a null object and otherwise passes on the result of the
 * object's own Validate.
 */
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class GutachtenAltedexDataAccess : DataAccessBase<GutachtenAltedexData>
    {
        public GutachtenAltedexDataAccess(DatabaseEngine engine)
            : base(engine)
        { }

        public GutachtenAltedexData Load(int gutachtenId)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.Append("    GU_ID, CASE_ID, CREATE_AM, UPDATE_AM, GET_AM ");
            sql.AppendLine();
            sql.AppendLine("FROM    T_GU_ALTEDEX ");
            sql.AppendLine("WHERE   GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);

            // Never returns null. A report without a row yields an empty GutachtenAltedexData, so
            // callers cannot tell "none stored" from a blank row by a null check.
            return Engine.ExecuteQuery<GutachtenAltedexData>(sql.ToString()).FirstOrDefault() ?? new GutachtenAltedexData();
        }

        /// <summary>
        /// Returns true if any row holds this CASE_ID, whatever its GU_ID; no rows or a null result
        /// list gives false.
        /// </summary>
        public bool CheckExistCaseId(string caseId)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.Append("    GU_ID, CASE_ID, CREATE_AM, UPDATE_AM, GET_AM ");
            sql.AppendLine();
            sql.AppendLine("FROM    T_GU_ALTEDEX ");
            sql.AppendLine("where   CASE_ID = :pCASE_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pCASE_ID", caseId);

            var dataTmp = Engine.ExecuteQuery<GutachtenAltedexData>(sql.ToString()); 

            return dataTmp != null && dataTmp.Count > 0;
        }

        /// <summary>
        /// The where clause uses only GU_ID, so every row of that report is removed. This method
        /// binds through AddParameter, while the insert and update paths use SetValue.
        /// </summary>
        protected override void OnDelete(GutachtenAltedexData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("delete from T_GU_ALTEDEX ");
            sql.AppendLine("where   GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", value.Gu_Id);

            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(GutachtenAltedexData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("insert into T_GU_ALTEDEX ( ");
            sql.AppendLine("    GU_ID, CASE_ID, CREATE_AM, UPDATE_AM, GET_AM ");
            sql.AppendLine(") values ( ");
            sql.AppendLine("    :pGU_ID, :pCASE_ID, :pCREATE_AM, :pUPDATE_AM, :pGET_AM ");
            sql.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Update also filters only by GU_ID and rewrites CASE_ID and all three *_AM columns from
        /// the object, so a value left null on the object is stored as NULL.
        /// </summary>
        protected override void OnUpdate(GutachtenAltedexData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("update T_GU_ALTEDEX ");
            sql.AppendLine("set ");
            sql.AppendLine("	CASE_ID = :pCASE_ID, ");
            sql.AppendLine("	CREATE_AM = :pCREATE_AM, ");
            sql.AppendLine("	UPDATE_AM = :pUPDATE_AM, ");
            sql.AppendLine("	GET_AM = :pGET_AM ");
            sql.AppendLine("where   GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets ErrorText on both failure paths. A null object gets a fixed message; otherwise the
        /// message comes from value.Validate.
        /// </summary>
        protected override bool OnValidate(GutachtenAltedexData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            if (!value.Validate(out var errorMessage))
            {
                ErrorText = errorMessage;
                return false;
            }

            return true;
        }

        private void SetSqlParameters(GutachtenAltedexData value)
        {
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pCASE_ID", value.Case_Id);

            // Each of the three *_AM values is checked on its own, and a null is bound as
            // DBNull.Value so the column becomes SQL NULL. For example, with Create_am set and
            // Update_am and Get_am null, one value and two NULLs are written.
            if (value.Create_am != null)
            {
                Engine.SetValue("pCREATE_AM", value.Create_am);
            }
            else
            {
                Engine.SetValue("pCREATE_AM", System.DBNull.Value);
            }

            if (value.Update_am != null)
            {
                Engine.SetValue("pUPDATE_AM", value.Update_am);
            }
            else
            {
                Engine.SetValue("pUPDATE_AM", System.DBNull.Value);
            }

            if (value.Get_am != null)
            {
                Engine.SetValue("pGET_AM", value.Get_am);
            }
            else
            {
                Engine.SetValue("pGET_AM", System.DBNull.Value);
            }
        }
    }
}
