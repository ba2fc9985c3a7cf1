/*
 * Loads every row of T_AGTYP (ID, NAME, DIREKT), sorted by ID, through the DatabaseEngine handed
 * to the constructor. Writing is not offered: every override throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DorleRix.Data;
using DorleRix.Basis;
using Gupta.SQLBase.Data;

namespace DorleRix.DataAccess
{
    public class AuftragstypGdvDataAccess: DataAccessBase<AuftragstypGdvData>
    {
        #region Constructors
        public AuftragstypGdvDataAccess(DatabaseEngine engine)
            : base(engine)
        { }
        #endregion

        #region public methods
        #region Load
        /// <summary>
        /// Returns ExecuteQuery's result for the whole table, in ID order.
        /// </summary>
        public List<AuftragstypGdvData> Load()
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("     ID, NAME, DIREKT");
            sb.AppendLine("FROM T_AGTYP ");
            sb.AppendLine("ORDER BY ID ");
            // No parameters are bound here. The engine's list is still cleared, so that values
            // left over from an earlier call on the same engine are not sent with this query.
            Engine.ClearParameters();
            return Engine.ExecuteQuery<AuftragstypGdvData>(sb.ToString());
        }
        #endregion
        #endregion

        #region protected methods
        protected override bool OnValidate(AuftragstypGdvData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnInsert(AuftragstypGdvData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnUpdate(AuftragstypGdvData value)
        {
            throw new NotSupportedException();
        }


        protected override void OnDelete(AuftragstypGdvData value)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
