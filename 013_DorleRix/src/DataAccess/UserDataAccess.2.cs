using DorleRix.Basis;
using DorleRix.Constants;
using DorleRix.Data;
using DorleRix.Managers;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    public class UserDataAccess : DataAccessBase<UserData>
    {
        public UserDataAccess(DatabaseEngine engine)
            : base(engine)
        { }
        
        /// <summary>
        /// Läd die Userdaten für einen User anhand der ID.
        /// </summary>
        /// <param name="userId">Die Datenbank-ID des Users.</param>
        /// <returns></returns>
        public UserData Load(int userId)
        {
            // Builds the single-user query; the parameter name pID in the WHERE clause must match
            // the name passed to AddParameter below.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("    ID, NAME, ANMELDE_NAME,  ");
            sb.AppendLine("    PASSW, RECHTE, SV_ID, SB_ID, BESICH_ID, FILIALE_ID, FIRMA_ID, ");
            sb.AppendLine("    ANSICHT, IST_LOGGED, LOGGED_SEIT, STATUS, VOR_NICHT, SV_BS, RECHTE2, PROFIL, ");
            sb.AppendLine("    BILD1, BILD2, MAIL, DEL, STAT_ID, STAT_TAGE, DEF_SV, DEF_FIL, DEF_FIRM, DEF_BES, DEF_SB, ");
            sb.AppendLine("    RECHTE3, SUCHDATUM, DRUCK_ID, SIXT_NR1, SIXT_NR2");
            sb.AppendLine("FROM \tT_USER ");
            sb.AppendLine("WHERE \tID = :pID ");

            // Parameters are held on the shared engine, so earlier ones are cleared first to keep
            // them out of this query.
            Engine.ClearParameters();
            Engine.AddParameter("pID", userId);

            List<UserData> result = Engine.ExecuteQuery<UserData>(sb.ToString());
            // An unknown ID never yields null: callers receive an empty UserData and must check
            // its fields instead.
            if (result != null && result.Count > 0)
                return result.First();

            return new UserData();
        }
    }
}
