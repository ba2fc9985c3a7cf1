/*
 * Writes history entries for an invoice into T_RG_HIS. OnValidate checks an entry, OnInsert writes
 * it, and SetSqlParameters binds its four values. Inserting is the only write offered.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class RechnungsHistorieDataAccess : DataAccessBase<RechnungsHistorieData>
    {
        public RechnungsHistorieDataAccess(DatabaseEngine engine)
            : base( engine )
        {
        }


        #region Protected Methods
        protected override bool OnValidate(RechnungsHistorieData value)
        {
            // A null entry is rejected with a fixed message, because calling value.Validate on
            // null would throw.
            if ( value == null )
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            string msg;
            // When the object's own Validate fails, its message becomes ErrorText.
            if ( value.Validate( out msg ) == false )
            {
                ErrorText = msg;
                return false;
            }

            return true;
        }

        protected override void OnInsert(RechnungsHistorieData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("insert into T_RG_HIS ( ");
            // The column list and the placeholder list use Append, so each sits on the same line
            // as the parenthesis that follows it.
            sb.Append("RG_ID, USER_ID, ZEIT, TEXT ");
            sb.AppendLine(") values ( ");
            sb.Append(":pRG_ID, :pUSER_ID, :pZEIT, :pTEXT ");
            sb.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters( value );

            CommandText = sb.ToString();

            Engine.ExecuteNonQuery();
        }


        private void SetSqlParameters(RechnungsHistorieData value)
        {
            Engine.SetValue<int>( "pRG_ID", value.Rg_id );
            Engine.SetValue<int>( "pUSER_ID", value.User_id );
            Engine.SetValue<DateTime>( "pZEIT", value.Zeit );
            Engine.SetValue<string>( "pTEXT", value.Text );
        }
        #endregion Protected Methods
    }
}
