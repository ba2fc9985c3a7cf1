/*
 * Reads the T_AUSLANDKZ table into AuslandkennzeichenData objects. Load is the only member that
 * works; the delete, insert, update and validate hooks each throw NotSupportedException, so this
 * class only reads.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess
{
    public class AuslandkennzeichenDataAccess : DataAccessBase<AuslandkennzeichenData>
    {
        public AuslandkennzeichenDataAccess(DatabaseEngine engine) : base(engine) { }

        /// <summary>
        /// Returns all rows in one list, ordered by AKZISO, with no filter and no bound parameter.
        /// The list from ExecuteQuery is passed on unchanged, with no null check.
        /// </summary>
        public List<AuslandkennzeichenData> Load()
        {
            StringBuilder stmtQuery = new StringBuilder();

            stmtQuery.AppendLine("SELECT ");
            stmtQuery.AppendLine("     AKZ, ALAND, AKZISO, AWOMID");
            stmtQuery.AppendLine("FROM T_AUSLANDKZ ");
            stmtQuery.AppendLine("ORDER BY AKZISO ");

            Engine.ClearParameters();

            return Engine.ExecuteQuery<AuslandkennzeichenData>(stmtQuery.ToString());
        }

        protected override void OnDelete(AuslandkennzeichenData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnInsert(AuslandkennzeichenData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnUpdate(AuslandkennzeichenData value)
        {
            throw new NotSupportedException();
        }

        protected override bool OnValidate(AuslandkennzeichenData value)
        {
            throw new NotSupportedException();
        }
    }
}
