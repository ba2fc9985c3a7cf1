/*
 * Returns every row of T_SNETZ with its nine columns, in whatever order the database delivers
 * them, since the query has no ORDER BY.
 */
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;
using System.Collections.Generic;

namespace DorleRix.DataAccess
{
    public class SchadennetzVerbindungDataAccess : DataAccessBase<SchadennetzVerbindungData>
    {
        public SchadennetzVerbindungDataAccess(DatabaseEngine engine) : base(engine) { }

        public List<SchadennetzVerbindungData> Load()
        {
            var sqlS = new StringBuilder();
            sqlS.AppendLine("SELECT ");
            sqlS.AppendLine("\tID, NAME, PW, URL, SERVER, HTTPS, FILIALNR, PARTNERNR, DOWNLOADDAT ");
            sqlS.AppendLine("FROM T_SNETZ ");
            // Clearing first keeps parameters bound by an earlier call from being attached to this
            // parameterless query.
            Engine.ClearParameters();

            return Engine.ExecuteQuery<SchadennetzVerbindungData>(sqlS.ToString());
        }
    }
}
