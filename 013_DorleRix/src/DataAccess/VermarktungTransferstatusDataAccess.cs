/*
 * Writes transfer-status rows in T_GU_RW_VERMARKTUNG_TRANSFER, each keyed by GU_ID and RW_ID,
 * through the base-class hooks; there is no load method. OnValidate checks the object. OnInsert
 * and OnUpdate clear the shared engine's parameters, bind all five values via SetSqlParameters,
 * and pass the statement through CommandText to ExecuteNonQuery.
 */
using System.Linq;
using System.Text;
using DorleRix.Data;
using DorleRix.Basis;
using Gupta.SQLBase.Data;

namespace DorleRix.DataAccess
{
    public class VermarktungTransferstatusDataAccess : DataAccessBase<VermarktungTransferstatusData>
    {
        #region Constructors
        public VermarktungTransferstatusDataAccess(DatabaseEngine engine)
            : base(engine)
        { }
        #endregion

        #region protected methods
        /// <summary>
        /// A null object gives a fixed ErrorText and returns false. Otherwise the object's own
        /// Validate supplies both the result and the message.
        /// </summary>
        protected override bool OnValidate(VermarktungTransferstatusData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }
            string errorMessage;
            if (!value.Validate(out errorMessage))
            {
                ErrorText = errorMessage;
                return false;
            }
            return true;
        }

        protected override void OnInsert(VermarktungTransferstatusData value)
        {
            var sb = new StringBuilder();
            sb.AppendLine("insert into T_GU_RW_VERMARKTUNG_TRANSFER (GU_ID, RW_ID, TRANSFERDATUM, STATUSCODE, BESCHREIBUNG) ");
            sb.AppendLine("values ( :pGU_ID, :pRW_ID, :pTRANSFERDATUM, :pSTATUSCODE, :pBESCHREIBUNG) ");
            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites the date, status code and description of the row matching GU_ID and RW_ID;
        /// the key columns themselves are not changed.
        /// </summary>
        protected override void OnUpdate(VermarktungTransferstatusData value)
        {
            var sb = new StringBuilder();
            sb.AppendLine("update T_GU_RW_VERMARKTUNG_TRANSFER ");
            sb.AppendLine("set ");
            sb.AppendLine("TRANSFERDATUM = :pTRANSFERDATUM, ");
            sb.AppendLine("STATUSCODE = :pSTATUSCODE, ");
            sb.AppendLine("BESCHREIBUNG = :pBESCHREIBUNG ");
            sb.AppendLine("where GU_ID = :pGU_ID ");
            sb.AppendLine("and RW_ID = :pRW_ID ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }


        /// <summary>
        /// Only the two key parameters are bound, since the DELETE statement references nothing
        /// else. It removes every row with that GU_ID and RW_ID pair.
        /// </summary>
        protected override void OnDelete(VermarktungTransferstatusData value)
        {
            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", value.Gu_Id);
            Engine.AddParameter("pRW_ID", value.Rw_Id);
            CommandText = "delete from T_GU_RW_VERMARKTUNG_TRANSFER where GU_ID = :pGU_ID and RW_ID = :pRW_ID ";
            Engine.ExecuteNonQuery();
        }

        #endregion

        #region private methods
        /// <summary>
        /// Binds the five placeholders named in both the INSERT and the UPDATE text. Their names
        /// must stay in step with those statements.
        /// </summary>
        private void SetSqlParameters(VermarktungTransferstatusData value)
        {
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pRW_ID", value.Rw_Id);
            Engine.SetValue("pTRANSFERDATUM", value.Transferdatum);
            Engine.SetValue("pSTATUSCODE", value.Statuscode);
            Engine.SetValue("pBESCHREIBUNG", value.Beschreibung);
        }
        #endregion
    }
}
