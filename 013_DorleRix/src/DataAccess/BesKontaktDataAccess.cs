/*
 * Reads T_BESKONTAKT rows into BesKontaktData, either all of them or one by ID. The write and
 * validation hooks throw NotSupportedException.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    public class BesKontaktDataAccess : DataAccessBase<BesKontaktData>
    {
        public BesKontaktDataAccess(DatabaseEngine engine) : base(engine) { }

        public List<BesKontaktData> Load()
        {
            var stmtQuery = new StringBuilder();
            // There is no ORDER BY, so the list comes back in whatever order the database returns.
            stmtQuery.Append("select ID, NAME, TEXT1, TEXT2 from T_BESKONTAKT ");

            Engine.ClearParameters();

            // A null result from ExecuteQuery is replaced by an empty list, so callers can iterate
            // without a null check.
            return Engine.ExecuteQuery<BesKontaktData>(stmtQuery.ToString()) ?? new List<BesKontaktData>();
        }

        public BesKontaktData Load(int id)
        {
            var stmtQuery = new StringBuilder();
            stmtQuery.Append("select ID, NAME, TEXT1, TEXT2 from T_BESKONTAKT where ID = :pID ");

            Engine.ClearParameters();
            Engine.AddParameter("pID", id);

            // Selects by ID through pID and keeps only the first row. A new BesKontaktData stands
            // in when there is none, so the result is never null.
            var result = Engine.ExecuteQuery<BesKontaktData>(stmtQuery.ToString());

            return result.FirstOrDefault() ?? new BesKontaktData();
        }


        protected override void OnDelete(BesKontaktData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnInsert(BesKontaktData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnUpdate(BesKontaktData value)
        {
            throw new NotSupportedException();
        }

        protected override bool OnValidate(BesKontaktData value)
        {
            throw new NotSupportedException();
        }
    }
}
