/*
 * Reads, inserts and deletes T_CHECK_GU rows keyed by GU_ID. OnUpdate and OnValidate throw
 * NotSupportedException.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Text;

namespace DorleRix.DataAccess
{
    public class CheckGutachtenDataAccess : DataAccessBase<CheckGutachtenData>
    {
        public CheckGutachtenDataAccess(DatabaseEngine engine) : base(engine) { }

        public CheckGutachtenData Load(int gutachtenId)
        {
            var stmtQuery = new StringBuilder();
            stmtQuery.Append("select GU_ID, ANMELDER, ZEIT from T_CHECK_GU where GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);

            // A null or empty result gives a new CheckGutachtenData. Otherwise Find returns the
            // row whose Gu_id equals gutachtenId, falling back to a new object, so the result is
            // never null.
            var result = Engine.ExecuteQuery<CheckGutachtenData>(stmtQuery.ToString());
            if (result != null && result.Count > 0)
            {
                return result.Find(match => match.Gu_id.Equals(gutachtenId)) ?? new CheckGutachtenData();
            }
            return new CheckGutachtenData();
        }

        protected override void OnDelete(CheckGutachtenData value)
        {
            // Deletes by value.Gu_id. The text is put in CommandText before the parameter is
            // bound, and ExecuteNonQuery then runs without an argument.
            CommandText = "delete from T_CHECK_GU where GU_ID = :pGU_ID ";

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", value.Gu_id);
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(CheckGutachtenData value)
        {
            var stmtQuery = new StringBuilder();

            stmtQuery.AppendLine("insert into T_CHECK_GU (");
            stmtQuery.AppendLine("    GU_ID, ANMELDER, ZEIT");
            stmtQuery.AppendLine(") values (");
            stmtQuery.AppendLine("    :pGU_ID, :pANMELDER, :pZEIT");
            stmtQuery.AppendLine(") ");

            // Clearing first stops parameters of an earlier statement on the engine from joining
            // the three set below. Each of those names matches a placeholder of the insert text.
            Engine.ClearParameters();

            // Key: GU_ID
            Engine.SetValue("pGU_ID", value.Gu_id);
            Engine.SetValue("pANMELDER", value.Anmelder);
            Engine.SetValue("pZEIT", value.Zeit);

            CommandText = stmtQuery.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnUpdate(CheckGutachtenData value)
        {
            throw new NotSupportedException();
        }

        protected override bool OnValidate(CheckGutachtenData value)
        {
            throw new NotSupportedException();
        }
    }
}
