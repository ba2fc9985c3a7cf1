/*
 * Supplies three lookup lists of ID and NAME pairs as ShowDataItem objects, from T_AGWEG, T_AGSSH
 * and T_SSHAPPGRUND. The three methods differ only in the table name: each clears parameters,
 * selects ID and NAME sorted by NAME, and returns the list from ExecuteQuery unchanged. The write
 * and validate hooks throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class SshStammDataAccess : DataAccessBase<ShowDataItem>
    {
        public SshStammDataAccess(DatabaseEngine engine) : base(engine)
        {
            
        }

        /// <summary>
        /// A new lookup of the same shape needs only another table with ID and NAME columns, read
        /// into ShowDataItem the same way.
        /// </summary>
        public List<ShowDataItem> GetListAuftragsweg()
        {
            var stmtQuery = new StringBuilder();

            stmtQuery.AppendLine("SELECT ID, NAME ");
            stmtQuery.AppendLine("FROM T_AGWEG ");
            stmtQuery.AppendLine("ORDER BY NAME ");

            Engine.ClearParameters();
                
            return Engine.ExecuteQuery<ShowDataItem>(stmtQuery.ToString());
        }

        /// <summary>
        /// Rows are sorted by NAME, so their order follows the database's string comparison for
        /// that column.
        /// </summary>
        public List<ShowDataItem> GetListAuftraggeber()
        {
            var stmtQuery = new StringBuilder();

            stmtQuery.AppendLine("SELECT ID, NAME ");
            stmtQuery.AppendLine("FROM T_AGSSH ");
            stmtQuery.AppendLine("ORDER BY NAME ");

            Engine.ClearParameters();
                
            return Engine.ExecuteQuery<ShowDataItem>(stmtQuery.ToString());
        }

        public List<ShowDataItem> GetListSshAppWechselgruende()
        {
            var stmtQuery = new StringBuilder();

            stmtQuery.AppendLine("SELECT ID, NAME ");
            stmtQuery.AppendLine("FROM T_SSHAPPGRUND ");
            stmtQuery.AppendLine("ORDER BY NAME ");

            Engine.ClearParameters();
                
            return Engine.ExecuteQuery<ShowDataItem>(stmtQuery.ToString());
        }

        protected override void OnDelete(ShowDataItem value)
        {
            throw new NotSupportedException();
        }

        protected override void OnInsert(ShowDataItem value)
        {
            throw new NotSupportedException();
        }

        protected override void OnUpdate(ShowDataItem value)
        {
            throw new NotSupportedException();
        }

        protected override bool OnValidate(ShowDataItem value)
        {
            throw new NotSupportedException();
        }
    }
}
