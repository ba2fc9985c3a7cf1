/*
 * Reads damage-type rows from T_SCART as SchadenartenData, either all of them or one by ID, with
 * SSH_SCART aliased to SshScart. Only reading is provided; the validate, insert, update and delete
 * hooks throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class SchadenartenDataAccess : DataAccessBase<SchadenartenData>
    {
        #region Constructor

        public SchadenartenDataAccess(DatabaseEngine engine) : base(engine)
        {
        }

        #endregion

        public List<SchadenartenData> Load()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("\tID, NAME, KURZ, SSH_SCART AS SshScart ");
            sb.AppendLine("FROM \tT_SCART ");

            // There is no ORDER BY, so the rows come in whatever order the database returns them.
            return Engine.ExecuteQuery<SchadenartenData>(sb.ToString());
        }

        /// <summary>
        /// Returns the first row for the ID. When none is found, it returns a new empty
        /// SchadenartenData through the ?? fallback, so a miss yields an object rather than null.
        /// </summary>
        public SchadenartenData LoadSchadenartById(int schadenartId)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            sb.AppendLine("\tID, NAME, KURZ, SSH_SCART AS SshScart ");
            sb.AppendLine("FROM \tT_SCART ");
            sb.AppendLine("WHERE \tID = :pID ");

            Engine.ClearParameters();
            Engine.AddParameter("pID", schadenartId);
            return Engine.ExecuteQuery<SchadenartenData>(sb.ToString()).FirstOrDefault() ?? new SchadenartenData();
        }

        protected override bool OnValidate(SchadenartenData value)
        {
            throw new NotImplementedException();
        }

        protected override void OnInsert(SchadenartenData value)
		{
			throw new NotImplementedException();
		}

        protected override void OnUpdate(SchadenartenData value)
		{
			throw new NotImplementedException();
		}

        protected override void OnDelete(SchadenartenData value)
		{
			throw new NotImplementedException();
		}
	}
}
