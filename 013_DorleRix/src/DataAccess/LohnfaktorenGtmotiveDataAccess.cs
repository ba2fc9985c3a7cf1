/*
 * Reads labour-factor sets from T_ADR_LOHN_GTMOTIVE, either as the full list ordered by ID or as
 * one set picked from that list by ID. Each set has three numbered columns for each of MECHANIK,
 * KAROSSERIE, ELEKTRIK, LACKIERUNG and VERKLEIDUNG, plus LACKIERSYSTEM and STANDARD.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class LohnfaktorenGtmotiveDataAccess : DataAccessBase<LohnfaktorenGtmotiveData>
    {
        public LohnfaktorenGtmotiveDataAccess(DatabaseEngine engine)
            : base( engine )
        {
        }


        #region Public Methods
        public LohnfaktorenGtmotiveData Load(int lohnfaktorId)
        {
            List<LohnfaktorenGtmotiveData> lohnfaktoren = Load();

            // An empty table gives a new empty object. A non-empty table without the requested ID
            // gives null from Find, so callers have to handle both outcomes.
            if ( lohnfaktoren.Count > 0 )
            {
                return lohnfaktoren.Find( match => match.Id.Equals( lohnfaktorId ) );
            }

            return new LohnfaktorenGtmotiveData();
        }

        public List<LohnfaktorenGtmotiveData> Load()
        {
            List<LohnfaktorenGtmotiveData> lohnfaktoren;

            StringBuilder sb = new StringBuilder();

            sb.AppendLine( "SELECT " );
            sb.AppendLine( "	ID, ADR_ID, USER_ID, NAME, STANDARD, ERSTELLT_AM, " );
            sb.AppendLine( "	MECHANIK_1, MECHANIK_2, MECHANIK_3, " );
            sb.AppendLine( "	KAROSSERIE_1, KAROSSERIE_2, KAROSSERIE_3, " );
            sb.AppendLine( "	ELEKTRIK_1, ELEKTRIK_2, ELEKTRIK_3, " );
            sb.AppendLine( "	LACKIERSYSTEM, LACKIERUNG_1, LACKIERUNG_2, LACKIERUNG_3, " );
            sb.AppendLine( "	VERKLEIDUNG_1, VERKLEIDUNG_2, VERKLEIDUNG_3 " );
            sb.AppendLine( "FROM    T_ADR_LOHN_GTMOTIVE " );
            sb.AppendLine( "ORDER BY ID " );

            Engine.ClearParameters();

            lohnfaktoren = Engine.ExecuteQuery<LohnfaktorenGtmotiveData>( sb.ToString() );

            // Null and empty results both turn into a fresh empty list, which lets Load(int) use
            // Count without a null check.
            if ( lohnfaktoren != null && lohnfaktoren.Count > 0 )
            {
                return lohnfaktoren;
            }

            return new List<LohnfaktorenGtmotiveData>();
        }
        #endregion Public Methods
    }
}
