/*
 * Reads the stored labour-rate sets of one Gutachten from T_GU_STDSATZ. Load binds the Gutachten
 * id as its only parameter and runs a single select over the rate, discount and surcharge columns.
 * It returns the rows sorted by ID, or an empty list when nothing is found, and it never writes to
 * the table.
 */
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class LohnfaktorenStdSatzDataAccess : DataAccessBase<LohnfaktorenStdSatzData>
        {
        public LohnfaktorenStdSatzDataAccess(DatabaseEngine engine)
            : base(engine)
            {
            }

        #region Public Methods

        /// <summary>
        /// Several rows can exist per Gutachten, and ORDER BY ID returns them in the order of their
        /// IDs, so repeated loads list them the same way.
        /// </summary>
        public List<LohnfaktorenStdSatzData> Load ( int gutachtenId )
            {
            var sqlCmd = new StringBuilder ( );
            sqlCmd.AppendLine ( "SELECT " );
            sqlCmd.AppendLine ( "	ID, " );
            sqlCmd.AppendLine ( "	GU_ID, " );
            sqlCmd.AppendLine ( "	NAME, " );
            sqlCmd.AppendLine ( "	LFA, " );
            sqlCmd.AppendLine ( "	LFD, " );
            sqlCmd.AppendLine ( "	MECHANIK_1, " );
            sqlCmd.AppendLine ( "	KAROSS_1, " );
            sqlCmd.AppendLine ( "	ELEK_1, " );
            sqlCmd.AppendLine ( "	LACK_1, " );
            sqlCmd.AppendLine ( "	LACK_2, " );
            sqlCmd.AppendLine ( "	LACK_1H, " );
            sqlCmd.AppendLine ( "	KOPIER, " );
            // LFS, LFGT and DAT_LACK_EURO are selected under alias names, so the result rows carry
            // those names instead of the raw column names. The other columns keep theirs.
            sqlCmd.AppendLine ( "    LFS AS LohnfaktorSchwacke, ");
            sqlCmd.AppendLine ( "	AUDA_RF_1, " );
            sqlCmd.AppendLine ( "	AUDA_RF_2, " );
            sqlCmd.AppendLine ( "	AUDA_RF_3, " );
            sqlCmd.AppendLine ( "	AUDA_RF_4, " );
            sqlCmd.AppendLine ( "	AUDA_RF_5, " );
            sqlCmd.AppendLine ( "	AUDA_RF_6, " );
            sqlCmd.AppendLine ( "	AUDA_RFC_1, " );
            sqlCmd.AppendLine ( "	AUDA_RFC_2, " );
            sqlCmd.AppendLine ( "	AUDA_RFC_3, " );
            sqlCmd.AppendLine ( "	AUDA_RFC_4, " );
            sqlCmd.AppendLine ( "	AUDA_RFC_5, " );
            sqlCmd.AppendLine ( "	AUDA_RFC_6, " );
            sqlCmd.AppendLine ( "	ERSTELLT_AM, " );
            sqlCmd.AppendLine ( "	SCHW_SATTLER, " );
            sqlCmd.AppendLine ( "	SCHW_NEBEN, " );
            sqlCmd.AppendLine ( "	SCHW_RABATT_TEILE_MATERIAL, " );
            sqlCmd.AppendLine ( "	SCHW_RABATT_TEILE_LOHN, " );
            sqlCmd.AppendLine ( "	SCHW_RABATT_LACK_MATERIAL, " );
            sqlCmd.AppendLine ( "	SCHW_RABATT_LACK_LOHN, " );
            sqlCmd.AppendLine ( "	DAT_MECHANIK_2, " );
            sqlCmd.AppendLine ( "	DAT_MECHANIK_3, " );
            sqlCmd.AppendLine ( "	DAT_KAROSS_2, " );
            sqlCmd.AppendLine ( "	DAT_KAROSS_3, " );
            sqlCmd.AppendLine ( "	DAT_ELEK_2, " );
            sqlCmd.AppendLine ( "	DAT_ELEK_3, " );
            sqlCmd.AppendLine ( "	DAT_LACK_AZT, " );
            sqlCmd.AppendLine ( "	DAT_LACK_AUF, " );
            sqlCmd.AppendLine ( "	DAT_KLEIN_AUF, " );
            sqlCmd.AppendLine ( "	DAT_UPE_AUF, " );
            sqlCmd.AppendLine ( "	DAT_LACK_INKL, " );
            sqlCmd.AppendLine ( "	DAT_LACK_EURO AS Dat_lack_euro, " );
            sqlCmd.AppendLine ( "	LFGT AS LohnfaktorGtmotive " );
            sqlCmd.AppendLine ( "FROM 	T_GU_STDSATZ " );
            sqlCmd.AppendLine ( "WHERE   GU_ID = :pGU_ID " );
            sqlCmd.AppendLine ( "ORDER BY ID " );

            // ClearParameters runs first because the engine is shared. After that, pGU_ID is the
            // only parameter the query needs, and it is added with AddParameter.
            Engine.ClearParameters ( );
            Engine.AddParameter ( "pGU_ID", gutachtenId );

            var result = Engine.ExecuteQuery<LohnfaktorenStdSatzData> ( sqlCmd.ToString ( ) );
            // A null result, or one without rows, is replaced by a new empty list, so callers can
            // iterate without a null check.
            if ( result != null && result.Count > 0 )
                return result;

            return new List<LohnfaktorenStdSatzData> ( );
            }
        #endregion
        }    
    }
