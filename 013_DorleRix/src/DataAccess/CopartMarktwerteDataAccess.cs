/*
 * Persists one T_GU_COPART_MARKTWERTE row per GU_ID. The row holds a VORGANG_ID, three URL columns
 * and an error block of status, code, reason and more-info. Load reads the row with
 * FirstOrDefault; when none exists, it returns a new object that already carries the requested
 * key. Insert, update and delete each clear the engine's parameters, bind values, store the
 * statement in the inherited CommandText and run ExecuteNonQuery. Insert and update share
 * SetSqlParameters, which turns the two nullable error numbers into DBNull.Value when they are
 * empty.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    public class CopartMarktwerteDataAccess : DataAccessBase<CopartMarktwerteData>
    {
        #region Konstruktoren

        public CopartMarktwerteDataAccess(DatabaseEngine engine)
            : base(engine)
        { }

        #endregion Konstruktoren

        #region Public

        /// <summary>
        /// Returns the stored row for gutachtenId. When no row exists, it returns an empty object
        /// whose Gu_Id is already gutachtenId. For example, Load(42) with no row yields an object
        /// with Gu_Id 42 and every other property at its default.
        /// </summary>
        public CopartMarktwerteData Load(int gutachtenId)
        {
            var sbCommand = new StringBuilder();
            // The column list is built with Append, so each fragment ends in a space to keep names
            // apart. The empty AppendLine after it ends that line before FROM.
            sbCommand.AppendLine("SELECT ");
            sbCommand.Append("    GU_ID, VORGANG_ID, ");
            sbCommand.Append("    AUTOLOGINURL, RESULTURL, ");
            sbCommand.Append("    ERRORSTATUS, ERRORCODE, ERRORREASON, ERRORMOREINFO, ");
            sbCommand.Append("    RESULTURLRWPROGNOSE ");
            sbCommand.AppendLine();
            sbCommand.AppendLine("FROM    T_GU_COPART_MARKTWERTE ");
            sbCommand.AppendLine("WHERE   GU_ID = :pGU_ID ");

            this.Engine.ClearParameters();
            this.Engine.AddParameter("pGU_ID", gutachtenId);

            // FirstOrDefault keeps only the first row if the query returns more than one.
            var result = this.Engine.ExecuteQuery<CopartMarktwerteData>(sbCommand.ToString()).FirstOrDefault();
            if(result == null)
            {
                result = new CopartMarktwerteData();
                result.Gu_Id = gutachtenId;
            }
            return result;
        }

        #endregion Public

        #region Delete

        protected override void OnDelete(CopartMarktwerteData value)
        {
            var sbCommand = new StringBuilder();
            sbCommand.AppendLine("delete from T_GU_COPART_MARKTWERTE ");
            sbCommand.AppendLine("where   GU_ID = :pGU_ID ");

            this.Engine.ClearParameters();
            // AddParameter is used here while the other methods use SetValue; both bind pGU_ID
            // after the parameters are cleared.
            this.Engine.AddParameter("pGU_ID", value.Gu_Id);

            this.CommandText = sbCommand.ToString();
            this.Engine.ExecuteNonQuery();
        }

        #endregion Delete


        #region Insert

        protected override void OnInsert(CopartMarktwerteData value)
        {
            var sbCommand = new StringBuilder();
            // The nine columns and the nine placeholders after values are listed in the same
            // order. A new column has to be added to both lists, to the update set list and to
            // SetSqlParameters.
            sbCommand.AppendLine("insert into T_GU_COPART_MARKTWERTE ( ");
            sbCommand.Append("    GU_ID, ");
            sbCommand.Append("VORGANG_ID, ");
            sbCommand.Append("AUTOLOGINURL, ");
            sbCommand.Append("RESULTURL, ");
            sbCommand.Append("ERRORSTATUS, ");
            sbCommand.Append("ERRORCODE, ");
            sbCommand.Append("ERRORREASON, ");
            sbCommand.Append("ERRORMOREINFO, ");
            sbCommand.Append("RESULTURLRWPROGNOSE ");
            sbCommand.AppendLine();
            sbCommand.AppendLine(") values ( ");
            // Append joins the placeholders on one line; the trailing space in each fragment
            // separates them, giving ":pGU_ID, :pVORGANG_ID, " and so on.
            sbCommand.Append(":pGU_ID, ");
            sbCommand.Append(":pVORGANG_ID, ");
            sbCommand.Append(":pAUTOLOGINURL, ");
            sbCommand.Append(":pRESULTURL, ");
            sbCommand.Append(":pERRORSTATUS, ");
            sbCommand.Append(":pERRORCODE, ");
            sbCommand.Append(":pERRORREASON, ");
            sbCommand.Append(":pERRORMOREINFO, ");
            sbCommand.Append(":pRESULTURLRWPROGNOSE ");
            sbCommand.AppendLine();
            sbCommand.AppendLine(") ");

            this.Engine.ClearParameters();

            this.SetSqlParameters(value);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion Insert

        #region Update

        protected override void OnUpdate(CopartMarktwerteData value)
        {
            var sbCommand = new StringBuilder();
            // Every column except GU_ID is overwritten. GU_ID only selects the row, so an update
            // never changes the key.
            sbCommand.AppendLine("update T_GU_COPART_MARKTWERTE ");
            sbCommand.AppendLine("set ");
            sbCommand.AppendLine("	VORGANG_ID = :pVORGANG_ID, ");
            sbCommand.AppendLine("	AUTOLOGINURL = :pAUTOLOGINURL, ");
            sbCommand.AppendLine("	RESULTURL = :pRESULTURL, ");
            sbCommand.AppendLine("	ERRORSTATUS = :pERRORSTATUS, ");
            sbCommand.AppendLine("	ERRORCODE = :pERRORCODE, ");
            sbCommand.AppendLine("	ERRORREASON = :pERRORREASON, ");
            sbCommand.AppendLine("	ERRORMOREINFO = :pERRORMOREINFO, ");
            sbCommand.AppendLine("	RESULTURLRWPROGNOSE = :pRESULTURLRWPROGNOSE ");
            sbCommand.AppendLine("where   GU_ID = :pGU_ID ");

            this.Engine.ClearParameters();

            SetSqlParameters(value);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion Update

        #region Validate

        /// <summary>
        /// A null object fails with a fixed message. Otherwise the object's own Validate result is
        /// returned and its message is passed through to ErrorText.
        /// </summary>
        protected override bool OnValidate(CopartMarktwerteData value)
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

        #endregion Validate

        #region private methods

        /// <summary>
        /// Binds all nine parameters for insert and update. Update needs pGU_ID as well because its
        /// where clause uses it.
        /// </summary>
        private void SetSqlParameters(CopartMarktwerteData value)
        {
            this.Engine.SetValue("pGU_ID", value.Gu_Id);
            this.Engine.SetValue("pVORGANG_ID", value.Vorgang_Id);
            this.Engine.SetValue("pAUTOLOGINURL", value.AutologinUrl);
            this.Engine.SetValue("pRESULTURL", value.ResultUrl);
            // ErrorStatus and ErrorCode are nullable. An empty one is bound as DBNull.Value, the
            // ADO.NET marker for SQL NULL, rather than as a boxed null.
            if (value.ErrorStatus.HasValue)
            {
                this.Engine.SetValue("pERRORSTATUS", value.ErrorStatus);
            }
            else
            {
                this.Engine.SetValue("pERRORSTATUS", DBNull.Value);
            }
            if (value.ErrorCode.HasValue)
            {
                this.Engine.SetValue("pERRORCODE", value.ErrorCode);
            }
            else
            {
                this.Engine.SetValue("pERRORCODE", DBNull.Value);
            }
            // The string fields are bound as they are, with no null conversion and no length cut.
            this.Engine.SetValue("pERRORREASON", value.ErrorReason);
            this.Engine.SetValue("pERRORMOREINFO", value.ErrorMoreInfo);
            this.Engine.SetValue("pRESULTURLRWPROGNOSE", value.ResultUrlRwPrognose);
        }

        #endregion private methods
    }
}
