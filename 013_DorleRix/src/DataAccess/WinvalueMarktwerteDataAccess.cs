/*
 * Stores market value results for an appraisal in table T_GU_WINVALUE_MARKTWERTE, with rows found
 * by GU_ID and holding a remote id, two URLs and error details. Load reads the row, while the
 * OnDelete, OnInsert, OnUpdate and OnValidate overrides supply the delete, insert, update and
 * validate steps to the inherited base class. Insert and update share SetSqlParameters, which
 * binds nullable numeric fields as database NULL when they have no value. Unlike the other loaders
 * in this document, Load returns null when no row is found.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess
{
    public class WinvalueMarktwerteDataAccess : DataAccessBase<WinvalueMarktwerteData>
    {
        public WinvalueMarktwerteDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #region public und internal Methoden

        /// <summary>
        /// Läd einen Datensatz aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId">Die Id der Gutachtens.</param>
        /// <returns><see cref="WinvalueMarktwerteData"/>.</returns>
        public WinvalueMarktwerteData Load(int gutachtenId)
        {
            // Resets ErrorText, so a message left by an earlier failed validation is not taken as
            // belonging to this load.
            ErrorText = string.Empty;

            Engine.ClearParameters();

            Engine.AddParameter("pGU_ID", gutachtenId);
            // Reads every column with select *, so any column of the table reaches the mapping
            // into WinvalueMarktwerteData.
            List<WinvalueMarktwerteData> items = Engine.ExecuteQuery<WinvalueMarktwerteData>("select * from T_GU_WINVALUE_MARKTWERTE where GU_ID = :pGU_ID ");
            // A row counts as found only if its Gu_Id is above zero. In every other case,
            // including an empty or null result, null is returned, so callers must check for null
            // before use.
            if (items != null && items.Count > 0 && items[0].Gu_Id > 0)
                return items[0];

            return null;
        }

        #endregion public und internal Methoden

        #region geerbte Methoden

        /// <summary>
        /// Löscht einen Datensatz in der Datenbank.
        /// </summary>
        /// <param name="value">Der zu löschenden Datensatz.</param>
        protected override void OnDelete(WinvalueMarktwerteData value)
        {
            // Parameter setzen
            Engine.ClearParameters();
            // Deletes by GU_ID alone, so every row with that id is removed, not just one.
            Engine.AddParameter("pGU_ID", value.Gu_Id);
            CommandText = "delete from T_GU_WINVALUE_MARKTWERTE where GU_ID = :pGU_ID ";
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Fügt einen Datensatz in die Datenbank ein.
        /// </summary>
        /// <param name="value">Der einzufügende Datensatz.</param>
        protected override void OnInsert(WinvalueMarktwerteData value)
        {
            StringBuilder selectstatement = new StringBuilder();
            // The eight columns and the eight placeholders must stay in matching order and must
            // use the names bound in SetSqlParameters.
            selectstatement.AppendLine("insert into T_GU_WINVALUE_MARKTWERTE (GU_ID, WINVALUE_ID, AUTOLOGINURL, RESULTURL, ERRORSTATUS, ERRORCODE, ERRORREASON, ERRORMOREINFO ) ");
            selectstatement.AppendLine("values ( :pGU_ID, :pWINVALUE_ID, :pAUTOLOGINURL, :pRESULTURL, :pERRORSTATUS, :pERRORCODE, :pERRORREASON, :pERRORMOREINFO ) ");

            // Parameter setzen
            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = selectstatement.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Speichert einen Datensatz in der Datenbank.
        /// </summary>
        /// <param name="value">Der zu speicherende Datensatz.</param>
        protected override void OnUpdate(WinvalueMarktwerteData value)
        {
            StringBuilder selectstatement = new StringBuilder();
            // The row is matched by GU_ID only, and GU_ID itself is left unchanged. Every other
            // column is overwritten with the value from value, including nulls.
            selectstatement.AppendLine("update T_GU_WINVALUE_MARKTWERTE ");
            selectstatement.AppendLine("set ");
            selectstatement.AppendLine("WINVALUE_ID = :pWINVALUE_ID, ");
            selectstatement.AppendLine("AUTOLOGINURL = :pAUTOLOGINURL, ");
            selectstatement.AppendLine("RESULTURL = :pRESULTURL, ");
            selectstatement.AppendLine("ERRORSTATUS = :pERRORSTATUS, ");
            selectstatement.AppendLine("ERRORCODE = :pERRORCODE, ");
            selectstatement.AppendLine("ERRORREASON = :pERRORREASON, ");
            selectstatement.AppendLine("ERRORMOREINFO = :pERRORMOREINFO ");
            selectstatement.AppendLine("where GU_ID = :pGU_ID ");

            // Parameter setzen
            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = selectstatement.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Überprüft die Richtigkeit des Datensatzes.
        /// </summary>
        /// <param name="value">Der zu überprüfende Datensatz.</param>
        /// <returns><b>true</b>, wenn der Datensatz in Ordnung ist, ansonsten <b>false</b>.</returns>
        protected override bool OnValidate(WinvalueMarktwerteData value)
        {
            // A null record fails with a fixed message instead of reaching the member access
            // below.
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            string errorMsg;
            // The record's own Validate decides the remaining checks and supplies the message that
            // is copied into ErrorText.
            if (!value.Validate(out errorMsg))
            {
                ErrorText = errorMsg;
                return false;
            }

            return true;
        }

        #endregion geerbte Methoden

        #region private Methoden

        /// <summary>
        /// Setzt alle Parameter für das Update oder das Einfügen.
        /// </summary>
        /// <param name="value">Der Datensatz, der in die Datenbank geschrieben werden soll.</param>
        private void SetSqlParameters(WinvalueMarktwerteData value)
        {
            // Binds all eight names. The insert uses each of them in its values list, and the
            // update uses pGU_ID only in its WHERE clause.
            Engine.AddParameter("pGU_ID", value.Gu_Id);
            // A nullable field with no value is bound as DBNull.Value, so its column is written as
            // NULL. For example, a Winvalue_Id without a value leaves WINVALUE_ID empty, while an
            // ErrorCode of 5 is bound as 5.
            if (value.Winvalue_Id != null)
                Engine.AddParameter("pWINVALUE_ID", value.Winvalue_Id.Value);
            else
                Engine.AddParameter("pWINVALUE_ID", System.DBNull.Value);
            Engine.AddParameter("pAUTOLOGINURL", value.AutologinUrl);
            Engine.AddParameter("pRESULTURL", value.ResultUrl);
            if (value.ErrorStatus != null)
                Engine.AddParameter("pERRORSTATUS", value.ErrorStatus.Value);
            else
                Engine.AddParameter("pERRORSTATUS", System.DBNull.Value);
            if (value.ErrorCode != null)
                Engine.AddParameter("pERRORCODE", value.ErrorCode.Value);
            else
                Engine.AddParameter("pERRORCODE", System.DBNull.Value);
            Engine.AddParameter("pERRORREASON", value.ErrorReason);
            Engine.AddParameter("pERRORMOREINFO", value.ErrorMoreInfo);
        }

        #endregion private Methoden
    }
}
