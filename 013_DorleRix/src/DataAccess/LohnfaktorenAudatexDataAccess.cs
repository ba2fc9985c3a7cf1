/*
 * Reads labour-factor sets from T_ADR_LOHN_AUDA, either all of them ordered by ID or a single set
 * picked from that full list by its ID. Each set carries FAKTOR1 to FAKTOR3, six RF_CODE and RF
 * pairs, PRO_AW and a STANDARD flag. Reading is the only operation offered.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class LohnfaktorenAudatexDataAccess : DataAccessBase<LohnfaktorenAudatexData>
    {
        public LohnfaktorenAudatexDataAccess(DatabaseEngine engine)
            : base( engine )
        {
        }


        #region Public Methods
        public LohnfaktorenAudatexData Load( int lohnfaktorId )
        {
            List<LohnfaktorenAudatexData> lohnfaktoren = Load();

            // The result depends on the list. If rows exist but none has the requested ID, Find
            // returns null; only an empty table yields a new empty object.
            if ( lohnfaktoren.Count > 0 )
            {
                return lohnfaktoren.Find( match => match.Id.Equals( lohnfaktorId ) );
            }

            return new LohnfaktorenAudatexData();
        }

        public List<LohnfaktorenAudatexData> Load()
        {
            List<LohnfaktorenAudatexData> lohnfaktoren;

            StringBuilder sb = new StringBuilder();

            sb.AppendLine( "SELECT " );
            sb.AppendLine( "    ID, ADR_ID, NAME, USER_ID, ERSTELLT_AM, " );
            sb.AppendLine( "    FAKTOR1, FAKTOR2, FAKTOR3, " );
            sb.AppendLine( "    LFAKTOR_HERST, LFAKTOR_AZT, FAKTOR_HAGEL, " );
            sb.AppendLine( "    RF_CODE_1, RF_CODE_2, RF_CODE_3, RF_CODE_4, RF_CODE_5, RF_CODE_6, " );
            sb.AppendLine( "    RF_1, RF_2, RF_3, RF_4, RF_5, RF_6, " );
            sb.AppendLine( "    PRO_AW, STANDARD " );
            sb.AppendLine( "FROM    T_ADR_LOHN_AUDA " );
            sb.AppendLine( "ORDER BY ID " );

            Engine.ClearParameters();

            lohnfaktoren = Engine.ExecuteQuery<LohnfaktorenAudatexData>( sb.ToString() );

            // Null and empty engine results both become a new empty list, which is why Load(int)
            // can read Count directly.
            if ( lohnfaktoren != null && lohnfaktoren.Count > 0 )
            {
                return lohnfaktoren;
            }

            return new List<LohnfaktorenAudatexData>();
        }
        #endregion Public Methods
    }
}
