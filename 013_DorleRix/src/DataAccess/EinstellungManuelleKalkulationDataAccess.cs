/*
 * Reads the whole manual-calculation catalogue with one query. Each T_MK_TEIL row is joined to its
 * T_MK_ZONE and to that zone's T_MK_ART, and comes back as one EinstellungManuelleKalkulationData.
 * The art and zone names travel along in every row as Titel and Untertitel. Only reading is
 * offered, through the Engine that the constructor hands to the base class.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    public class EinstellungManuelleKalkulationDataAccess : DataAccessBase<EinstellungManuelleKalkulationData>
    {
        public EinstellungManuelleKalkulationDataAccess(DatabaseEngine engine)
            : base(engine)
        {

        }


        #region Public Methods
        /// <summary>
        /// The inner joins drop arts without zones and zones without parts, so only complete
        /// art-zone-part chains are returned. Sorting by art, zone and part name keeps all parts of
        /// one zone, and all zones of one art, next to each other.
        /// </summary>
        public List<EinstellungManuelleKalkulationData> Load()
        {
            List<EinstellungManuelleKalkulationData> daten;

            StringBuilder sb = new StringBuilder();

            sb.AppendLine( "select " );
            sb.AppendLine( "    T_MK_ART.NAME AS Titel," );
            sb.AppendLine( "    T_MK_ZONE.NAME AS Untertitel, " );
            sb.AppendLine( "    T_MK_ZONE.ART_ID AS Art_id," );
            sb.AppendLine( "	T_MK_TEIL.ZONE_ID AS Zone_id, " );
            sb.AppendLine( "	T_MK_TEIL.ID AS Id, " );
            sb.AppendLine( "	T_MK_TEIL.NAME AS Name, " );
            sb.AppendLine( "	T_MK_TEIL.PREIS AS Preis, " );
            sb.AppendLine( "	T_MK_TEIL.ZEIT AS Zeit, " );
            sb.AppendLine( "	T_MK_TEIL.TE_ER AS Te_er, " );
            sb.AppendLine( "	T_MK_TEIL.TE_LO AS Te_lo, " );
            sb.AppendLine( "	T_MK_TEIL.TE_LA AS Te_la, " );
            sb.AppendLine( "	T_MK_TEIL.LACKZEIT AS Lackzeit, " );
            sb.AppendLine( "	T_MK_TEIL.PAUSCH AS Pausch, " );
            sb.AppendLine( "	T_MK_TEIL.REPARATURART_ID AS Reparaturart_id, " );
            sb.AppendLine( "	T_MK_TEIL.LACKART_ID AS Lackart_id, " );
            sb.AppendLine( "	T_MK_TEIL.ERSATZTEILNUMMER AS Ersatzteilnummer, " );
            sb.AppendLine( "	T_MK_TEIL.ARBEITSPOSNUMMER AS Arbeitsposnummer, " );
            sb.AppendLine( "	T_MK_TEIL.ANZAHL AS Anzahl, " );
            sb.AppendLine( "	T_MK_TEIL.EINZELPREIS AS Einzelpreis " );
            sb.AppendLine( "from    T_MK_ART  " );
            sb.AppendLine( "join    T_MK_ZONE on T_MK_ART.ID = T_MK_ZONE.ART_ID  " );
            sb.AppendLine( "join    T_MK_TEIL on T_MK_ZONE.ID = T_MK_TEIL.ZONE_ID  " );
            sb.AppendLine( "order by    T_MK_ART.NAME, T_MK_ZONE.NAME, T_MK_TEIL.NAME  " );

            // No parameters are used, but the engine is cleared so that values left from an
            // earlier statement are not sent with this one.
            Engine.ClearParameters();

            // The list is handed back exactly as the engine returns it; this method does no null
            // check.
            daten = Engine.ExecuteQuery<EinstellungManuelleKalkulationData>( sb.ToString() );
            return daten;
        }
        #endregion Public Methods
    }
}
