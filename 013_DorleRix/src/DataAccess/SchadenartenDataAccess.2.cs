/*
 * Reads T_SCART rows, either all of them or a single one by ID, and both queries share the same
 * column list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class SchadenartenDataAccess : DataAccessBase<SchadenartenData>
    {
        public SchadenartenDataAccess(DatabaseEngine engine) : base(engine) { }

        public List<SchadenartenData> Load()
        {
            var sqlS = new StringBuilder();
            sqlS.AppendLine("SELECT ");
            // The alias renames SSH_SCART to SshScart in the result set, while the other three
            // columns keep their own names.
            sqlS.AppendLine("\tID, NAME, KURZ, SSH_SCART AS SshScart ");
            sqlS.AppendLine("FROM \tT_SCART ");

            return Engine.ExecuteQuery<SchadenartenData>(sqlS.ToString());
        }

        public SchadenartenData LoadSchadenartById(int schadenartId)
        {
            var sqlS = new StringBuilder();
            sqlS.AppendLine("SELECT ");
            sqlS.AppendLine("\tID, NAME, KURZ, SSH_SCART AS SshScart ");
            sqlS.AppendLine("FROM \tT_SCART ");
            sqlS.AppendLine("WHERE \tID = :pID ");

            Engine.ClearParameters();
            Engine.AddParameter("pID", schadenartId);
            // An unknown id yields a new SchadenartenData instead of null, and only the first row
            // is used if several match.
            return Engine.ExecuteQuery<SchadenartenData>(sqlS.ToString()).FirstOrDefault() ?? new SchadenartenData();
        }
    }
}
