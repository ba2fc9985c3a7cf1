/*
 * Reads T_FILIALE_VUKOOP rows, either all of them sorted by FILIALE_ID then VUKOOP_ID, or the one
 * matching a FILIALE_ID and VUKOOP_ID pair, picked in memory from that full list.
 */
namespace DorleRix.DataAccess
{
    using System.Collections.Generic;
    using System.Text;
    using DorleRix.Basis;
    using DorleRix.Data;

    /// <summary>
    /// Dataaccess-Klasse für die T_Filiale_VuKoop Tabelle
    /// </summary>
    public class FilialeVuKoopDataAccess : DataAccessBase<FilialeVuKoopData>
    {
        public FilialeVuKoopDataAccess(DatabaseEngine engine)
            : base(engine)
        {

        }

        public FilialeVuKoopData Load(int filialeId, int vuKoopId)
        {
            // Loads every row and filters with Find; when no row matches, it returns a new
            // FilialeVuKoopData instead of null.
            return this.Load().Find(match => { return match.Filiale_id == filialeId && match.Vukoop_id == vuKoopId; }) ?? new FilialeVuKoopData();
        }

        public List<FilialeVuKoopData> Load()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("SELECT FILIALE_ID, VUKOOP_ID, SNETZ_ID, MAIL_ID ");
            builder.AppendLine("FROM T_FILIALE_VUKOOP ");
            builder.AppendLine("ORDER BY FILIALE_ID, VUKOOP_ID ");

            this.Engine.ClearParameters();
            return Engine.ExecuteQuery<FilialeVuKoopData>(builder.ToString());
        }
    }
}
