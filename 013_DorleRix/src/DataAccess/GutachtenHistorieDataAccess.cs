/*
 * Validates GutachtenHistorieData rows and inserts them into T_GU_HIS, each keyed by GU_ID and
 * HIS_ID and carrying a user, a time and a remark. OnValidate rejects a null object, or one whose
 * own Validate fails, and stores the reason in ErrorText. OnInsert clears the engine's parameters,
 * fills them through SetSqlParameters, sets CommandText and executes the statement.
 */
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class GutachtenHistorieDataAccess : DataAccessBase<GutachtenHistorieData>
        {
        public GutachtenHistorieDataAccess ( DatabaseEngine engine )
            : base ( engine ) { }

        #region implementation of abstract base class

        protected override bool OnValidate ( GutachtenHistorieData value )
            {
            // A null value is caught here, before value.Validate would be called on it.
            if ( value == null )
                {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
                }

            string errorText;
            // The message from the data object's own Validate is passed on unchanged through
            // ErrorText.
            if ( !value.Validate ( out errorText ) )
                {
                ErrorText = errorText;
                return false;
                }

            return true;
            }

        protected override void OnInsert ( GutachtenHistorieData value )
            {
            var sqlComm = new StringBuilder ( );
            sqlComm.AppendLine ( "insert into T_GU_HIS ( " );
            sqlComm.AppendLine ( "	GU_ID, " );
            sqlComm.AppendLine ( "	USER_ID, " );
            sqlComm.AppendLine ( "	ZEIT, " );
            sqlComm.AppendLine ( "	HIS_ID, " );
            sqlComm.AppendLine ( "	BEMERKUNG " );
            sqlComm.AppendLine ( ") values ( " );
            sqlComm.AppendLine ( "	:pGU_ID, " );
            sqlComm.AppendLine ( "	:pUSER_ID, " );
            sqlComm.AppendLine ( "	:pZEIT, " );
            sqlComm.AppendLine ( "	:pHIS_ID, " );
            sqlComm.AppendLine ( "	:pBEMERKUNG " );
            sqlComm.AppendLine ( ") " );

            Engine.ClearParameters ( );
            // SetSqlParameters only adds values and removes none, so it must run after
            // ClearParameters.
            SetSqlParameters ( value );

            CommandText = sqlComm.ToString ( );

            Engine.ExecuteNonQuery();
            }

        protected override void OnUpdate ( GutachtenHistorieData value )
            {
            var sqlComm = new StringBuilder ( );
            sqlComm.AppendLine ( "update T_GU_HIS set 1 = 2 " );
            sqlComm.AppendLine ( "where GU_ID = :pGU_ID " );
            sqlComm.AppendLine ( "and HIS_ID = :pHIS_ID " );

            Engine.ClearParameters ( );
        
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pHIS_ID", value.His_Id);

            CommandText = sqlComm.ToString ( );

            Engine.ExecuteNonQuery();
            }
        #endregion

        #region private Methods

        /// <summary>
        /// Binds the five insert parameters. A Bemerkung longer than 100 characters is cut to its
        /// first 100, so 130 characters become 100. The shortened text is written back to
        /// value.Bemerkung, so the caller's object holds it afterwards too.
        /// </summary>
        private void SetSqlParameters(GutachtenHistorieData value)
            {
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pUSER_ID", value.User_Id);
            Engine.SetValue("pZEIT", value.Zeit);
            Engine.SetValue("pHIS_ID", value.His_Id);
            if (!string.IsNullOrEmpty(value.Bemerkung) && value.Bemerkung.Length > 100)
                value.Bemerkung = value.Bemerkung.Substring(0, 100);
            Engine.SetValue("pBEMERKUNG", value.Bemerkung);
            }

        #endregion
        }
    }
