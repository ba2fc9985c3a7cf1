/*
 * Keeps T_CHECK_AKT rows keyed by ID, where the ID is the integer value of a CheckAktionEnum. Load
 * reads one row, OnInsert writes one and OnDelete removes one by ID. OnUpdate throws
 * NotSupportedException, and OnValidate lets every value pass.
 */
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Enums;
using System;
using System.Text;

namespace DorleRix.DataAccess
{
    public class CheckAktionDataAccess : DataAccessBase<CheckAktionData>
    {
        public CheckAktionDataAccess(DatabaseEngine engine) : base(engine) { }

        public CheckAktionData Load(CheckAktionEnum checkAktion)
        {
            var stmtQuery = new StringBuilder();
            stmtQuery.Append("select ID, ANMELDER, ZEIT from T_CHECK_AKT where ID = :pID ");

            Engine.ClearParameters();
            // The enum is cast to int because the ID column holds its numeric value; for example,
            // a member whose value is 3 looks up ID 3.
            Engine.AddParameter("pID", (int)checkAktion);

            var result = Engine.ExecuteQuery<CheckAktionData>(stmtQuery.ToString());
            // A null or empty result yields a new CheckAktionData. Otherwise Find keeps only a row
            // whose AktionId equals the requested enum, again falling back to a new object.
            if (result != null && result.Count > 0)
            {
                return result.Find(match => match.AktionId.Equals(checkAktion)) ?? new CheckAktionData();
            }
            return new CheckAktionData();
        }

        protected override void OnDelete(CheckAktionData value)
        {
            // The statement goes into CommandText, and ExecuteNonQuery is called without an
            // argument once pID is bound.
            CommandText = "delete from T_CHECK_AKT where ID = :pID ";

            Engine.ClearParameters();
            Engine.AddParameter("pID", value.Id);
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(CheckAktionData value)
        {
            var stmtQuery = new StringBuilder();

            stmtQuery.AppendLine("insert into T_CHECK_AKT (");
            stmtQuery.AppendLine("ID, AKTIVITAET, ANMELDER, ZEIT");
            stmtQuery.AppendLine(") values (");
            stmtQuery.AppendLine(":pID, :pAKTIVITAET, :pANMELDER, :pZEIT");
            stmtQuery.AppendLine(") ");

            Engine.ClearParameters();
            // Parameters are cleared before SetSqlParameters fills them, so the insert is run with
            // the four values set there.
            SetSqlParameters(value);

            CommandText = stmtQuery.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnUpdate(CheckAktionData value)
        {
            throw new NotSupportedException();
        }

        protected override bool OnValidate(CheckAktionData value)
        {
            // No check is made; every value, including null, passes.
            return true;
        }

        /// <summary>
        /// Each SetValue name must match a placeholder in OnInsert's statement: pID, pAKTIVITAET,
        /// pANMELDER and pZEIT.
        /// </summary>
        private void SetSqlParameters(CheckAktionData value)
        {
            // Key: Id
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pAKTIVITAET", value.Aktivitaet);
            Engine.SetValue("pANMELDER", value.Anmelder);
            Engine.SetValue("pZEIT", value.Zeit);
        }
    }
}
