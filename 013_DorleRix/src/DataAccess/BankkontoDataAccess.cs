/*
 * Loads one bank account row from T_KONTO by its ID into a BankkontoData. The write and validate
 * hooks all throw NotSupportedException, so nothing is written through this class.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    public class BankkontoDataAccess : DataAccessBase<BankkontoData>
    {
        public BankkontoDataAccess(DatabaseEngine engine) : base(engine)
        {
        }

        public BankkontoData Load(int bankkontoId)
        {
            StringBuilder stmtQuery = new StringBuilder();

            stmtQuery.AppendLine("SELECT ");
            stmtQuery.AppendLine("    ID, NAME, BANK, KONTO, BLZ, IBAN, BIC, DATEV, INAKTIV ");
            stmtQuery.AppendLine("FROM    T_KONTO ");
            stmtQuery.AppendLine("WHERE   ID = :pID ");

            Engine.ClearParameters();
            // Parameters are cleared first and bankkontoId is then bound to pID, so the WHERE
            // clause matches that one ID.
            Engine.AddParameter("pID", bankkontoId);

            var result = Engine.ExecuteQuery<BankkontoData>(stmtQuery.ToString());
            // When no row has the ID, a new BankkontoData is returned instead of null. Callers
            // always get an object and must tell an empty one apart by its values.
            return result.FirstOrDefault() ?? new BankkontoData();
        }

        #region ###  unbenutzte Methoden  ###

        protected override void OnDelete(BankkontoData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnInsert(BankkontoData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnUpdate(BankkontoData value)
        {
            throw new NotSupportedException();
        }

        protected override bool OnValidate(BankkontoData value)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
