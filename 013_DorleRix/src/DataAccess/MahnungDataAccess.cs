/*
 * Loads a single record from T_RG_MAHN_NAME by its ID and returns an empty MahnungData when the
 * query gives nothing.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class MahnungDataAccess : DataAccessBase<MahnungData>
    {
        #region Constructor
        public MahnungDataAccess(DatabaseEngine engine)
            : base(engine) 
        {
        }
        #endregion Constructor


        #region Public Methods
        public MahnungData Load(int mahncodeId)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            sb.AppendLine("    ID, ");
            sb.AppendLine("    NAME, ZAHLZIEL, RG_AN, OHNE_MC, ADR_ID, XML_RG");
            sb.AppendLine("FROM T_RG_MAHN_NAME ");
            sb.AppendLine("WHERE ID = :nID ");

            Engine.ClearParameters();
            Engine.AddParameter("nID", mahncodeId);

            List<MahnungData> daten = Engine.ExecuteQuery<MahnungData>(sb.ToString());

            // A null or empty result gives a new MahnungData, so an unknown ID such as 0 yields
            // the empty object. If several rows matched, only the first is returned.
            return daten != null && daten.Count > 0 ? daten.First() : new MahnungData();
        }
        #endregion Public Methods
    }
}
