/*
 * Manages the status list in T_STATUS. All rows are loaded ordered by NR, single statuses are
 * looked up in memory by ID or by text, and existing rows can be updated. Both single lookups call
 * the list Load each time, so every lookup runs a full query. Both return an empty
 * GutachtenStatusData instead of null when nothing matches. Updates go through SetSqlParameters,
 * which shortens three text fields to 30 characters and binds DBNull for unset nullable numbers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class GutachtenStatusDataAccess : DataAccessBase<GutachtenStatusData>
    {
        public GutachtenStatusDataAccess(DatabaseEngine engine)
            : base( engine )
        {
        }


        #region Public Methods
        public List<GutachtenStatusData> Load()
        {
            List<GutachtenStatusData> daten;

            StringBuilder sb = new StringBuilder();

            sb.AppendLine( "select " );
            sb.AppendLine( "    ID, STATUS, NR, SOLLEREN_PARENT, SSHO_PARENT, " );
            sb.AppendLine( "    SOLLEREN_CASESTATEID, SOLLEREN_TENANTCASESTATEID, SSHO_CASESTATEID, SSHO_TENANTCASESTATEID " );
            // The empty line only separates the column list from FROM in the SQL text.
            sb.AppendLine();
            sb.AppendLine( "from    T_STATUS " );
            sb.AppendLine( "order by    NR " );

            Engine.ClearParameters();

            daten = Engine.ExecuteQuery<GutachtenStatusData>( sb.ToString() );

            // A null result from the engine becomes an empty list, so the lookups below can call
            // Find without a null check.
            return daten ?? new List<GutachtenStatusData>();
        }

        public GutachtenStatusData Load( int statusId )
        {
            // A missing ID yields a new empty object, never null; for example, asking for 99 when
            // the table holds 1 to 10 gives the empty object.
            return Load().Find(match => match.Id == statusId) ?? new GutachtenStatusData();
        }

        public GutachtenStatusData Load( string statusText )
        {
            // Text is compared ignoring case under invariant-culture rules, so "offen" finds
            // "Offen". If several rows share the text, Find returns the first in NR order, which
            // is the one with the smallest NR.
            return Load().Find(match => match.Status.Equals(statusText, StringComparison.InvariantCultureIgnoreCase)) ?? new GutachtenStatusData();
        }
        #endregion Public Methods

        #region Protected Methods
        protected override void OnUpdate(GutachtenStatusData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine( "update T_STATUS set " );
            sb.AppendLine( "	STATUS = :pSTATUS, " );
            sb.AppendLine( "	NR = :pNR, " );
            sb.AppendLine( "	SOLLEREN_PARENT = :pSOLLEREN_PARENT, " );
            sb.AppendLine( "	SSHO_PARENT = :pSSHO_PARENT, " );
            sb.AppendLine( "	SOLLEREN_CASESTATEID = :pSOLLEREN_CASESTATEID, " );
            sb.AppendLine( "	SOLLEREN_TENANTCASESTATEID = :pSOLLEREN_TENANTCASESTATEID, " );
            sb.AppendLine( "	SSHO_CASESTATEID = :pSSHO_CASESTATEID, " );
            sb.AppendLine( "	SSHO_TENANTCASESTATEID = :pSSHO_TENANTCASESTATEID " );
            // Only the row with this ID is changed, and the ID column itself is never written.
            sb.AppendLine( "where	ID = :pID " );

            Engine.ClearParameters();
            SetSqlParameters( value );

            CommandText = sb.ToString();

            Engine.ExecuteNonQuery();
        }


        private void SetSqlParameters(GutachtenStatusData value)
        {
            // Status and the two parent fields are capped at 30 characters, and the shortened text
            // is written back to the passed object.
            if ( string.IsNullOrEmpty( value.Status ) == false && value.Status.Length > 30 )
            {
                value.Status = value.Status.Substring( 0, 30 );
            }
            if ( string.IsNullOrEmpty( value.Solleren_Parent ) == false && value.Solleren_Parent.Length > 30 )
            {
                value.Solleren_Parent = value.Solleren_Parent.Substring( 0, 30 );
            }
            if ( string.IsNullOrEmpty( value.Ssho_Parent ) == false && value.Ssho_Parent.Length > 30 )
            {
                value.Ssho_Parent = value.Ssho_Parent.Substring( 0, 30 );
            }


            Engine.SetValue<int>( "pID", value.Id );
            Engine.SetValue<string>( "pSTATUS", value.Status );
            // A nullable number without a value is bound as DBNull.Value, so the column is set to
            // database NULL rather than left out. The same pattern repeats for the four case-state
            // IDs below.
            if ( value.Nr.HasValue )
            {
                Engine.SetValue<int?>( "pNR", value.Nr );
            }
            else
            {
                Engine.SetValue<DBNull>( "pNR", DBNull.Value );
            }
            Engine.SetValue<string>( "pSOLLEREN_PARENT", value.Solleren_Parent );
            Engine.SetValue<string>( "pSSHO_PARENT", value.Ssho_Parent );
            if ( value.Solleren_CaseStateId.HasValue )
            {
                Engine.SetValue<int?>( "pSOLLEREN_CASESTATEID", value.Solleren_CaseStateId );
            }
            else
            {
                Engine.SetValue<DBNull>( "pSOLLEREN_CASESTATEID", DBNull.Value );
            }
            if ( value.Solleren_TenantCaseStateId.HasValue )
            {
                Engine.SetValue<int?>( "pSOLLEREN_TENANTCASESTATEID", value.Solleren_TenantCaseStateId );
            }
            else
            {
                Engine.SetValue<DBNull>( "pSOLLEREN_TENANTCASESTATEID", DBNull.Value );
            }
            if ( value.Ssho_CaseStateId.HasValue )
            {
                Engine.SetValue<int?>( "pSSHO_CASESTATEID", value.Ssho_CaseStateId );
            }
            else
            {
                Engine.SetValue<DBNull>( "pSSHO_CASESTATEID", DBNull.Value );
            }
            if ( value.Ssho_TenantCaseStateId.HasValue )
            {
                Engine.SetValue<int?>( "pSSHO_TENANTCASESTATEID", value.Ssho_TenantCaseStateId );
            }
            else
            {
                Engine.SetValue<DBNull>( "pSSHO_TENANTCASESTATEID", DBNull.Value );
            }
        }
        #endregion Protected Methods
    }
}
