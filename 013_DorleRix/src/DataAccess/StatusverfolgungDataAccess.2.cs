/*
 * Reads, writes and deletes rows of T_STATUSVERFOLG for StatusverfolgungData objects. Every write
 * runs in the same order: clear the engine's parameters, bind values, assign CommandText, then
 * call ExecuteNonQuery. Insert and update share SetSqlParameters, which shortens over-long text
 * fields on the object itself before binding them. OnValidate rejects a null object and otherwise
 * relies on the object's own Validate.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class StatusverfolgungDataAccess : DataAccessBase<StatusverfolgungData>
    {
        public StatusverfolgungDataAccess( DatabaseEngine engine )
            : base( engine )
        {
        }

        /// <summary>
        /// Returns the rows whose RETURNCODE is not 100 or 500, including rows with no code. They
        /// are sorted by GU_ID and then EVENTDATUM, so the entries of each GU_ID come together in
        /// event order.
        /// </summary>
        public List<StatusverfolgungData> LoadAllToRepeat()
        {
            var sqlStatement = new StringBuilder();
            sqlStatement.AppendLine("select  GU_ID, EVENTDATUM, STATUS, STATDATUM, AUFTRAGSNR, RETURNCODE, TRANSID, MITTEIL1, MITTEIL2 ");
            sqlStatement.AppendLine("from    T_STATUSVERFOLG ");
            // NOT IN is never true for a NULL return code, so rows without a code are selected
            // by a separate test.
            sqlStatement.AppendLine("where " +
                "\t( RETURNCODE is null or RETURNCODE not in ( 100, 500 ) ) ");
            sqlStatement.AppendLine("order by GU_ID, EVENTDATUM ");

            Engine.ClearParameters();
            return Engine.ExecuteQuery<StatusverfolgungData>(sqlStatement.ToString());
        }

        /// <summary>
        /// Only GU_ID is bound, so every row with that GU_ID is removed, whatever its EVENTDATUM or
        /// STATUS.
        /// </summary>
        protected override void OnDelete(StatusverfolgungData value)
        {
            var commandText = new StringBuilder();
            commandText.AppendLine("delete from T_STATUSVERFOLG ");
            commandText.AppendLine("where " +
                "\tGU_ID = :pGU_ID ");
            Engine.ClearParameters();
            Engine.SetValue( "pGU_ID", value.Gu_id );
            CommandText = commandText.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(StatusverfolgungData value)
        {
            var commandText = new StringBuilder();
            // Columns and placeholders are paired by position in the SQL, so a column moved or
            // added in one list needs the same change in the other.
            commandText.AppendLine("insert into T_STATUSVERFOLG ( " +
                "\tGU_ID, " +
                "\tEVENTDATUM, " +
                "\tSTATUS, " +
                "\tSTATDATUM, " +
                "\tAUFTRAGSNR, " +
                "\tRETURNCODE, " +
                "\tTRANSID, " +
                "\tMITTEIL1, " +
                "\tMITTEIL2 " +
                ") values ( " +
                "\t:pGU_ID, " +
                "\t:pEVENTDATUM, " +
                "\t:pSTATUS, " +
                "\t:pSTATDATUM, " +
                "\t:pAUFTRAGSNR, " +
                "\t:pRETURNCODE, " +
                "\t:pTRANSID, " +
                "\t:pMITTEIL1, " +
                "\t:pMITTEIL2 " +
                ") ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = commandText.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// A row is identified by GU_ID, EVENTDATUM and STATUS together, and only the other six
        /// columns change. SetSqlParameters binds the key values as well, after cutting STATUS to 5
        /// characters, so the where clause matches on the shortened status.
        /// </summary>
        protected override void OnUpdate(StatusverfolgungData value)
        {
            var commandText = new StringBuilder();
            commandText.AppendLine("update T_STATUSVERFOLG " +
                "set " +
                "\tSTATDATUM = :pSTATDATUM, " +
                "\tAUFTRAGSNR = :pAUFTRAGSNR, " +
                "\tRETURNCODE = :pRETURNCODE, " +
                "\tTRANSID = :pTRANSID, " +
                "\tMITTEIL1 = :pMITTEIL1, " +
                "\tMITTEIL2 = :pMITTEIL2 " +
                "where " +
                "\tGU_ID = :pGU_ID " +
                "and " +
                "\tEVENTDATUM = :pEVENTDATUM " +
                "and " +
                "\tSTATUS = :pSTATUS ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = commandText.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns false and sets ErrorText for a null object, or passes on the text that the
        /// object's Validate reports. Otherwise it returns true.
        /// </summary>
        protected override bool OnValidate(StatusverfolgungData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            if (!value.Validate(out string error))
            {
                ErrorText = error;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Changes the passed object: text over its limit is cut in place, so the caller sees the
        /// shortened values after the write. The limits are Status 5, Statdatum 20, Auftragsnr 20,
        /// and Mitteil1 and Mitteil2 190 each. For example, a 250-character Mitteil1 keeps its
        /// first 190 characters.
        /// </summary>
        private void SetSqlParameters(StatusverfolgungData value)
        {
            if (!string.IsNullOrEmpty(value.Status) && value.Status.Length > 5)
            {
                value.Status = value.Status.Substring(0, 5);
            }
            if (!string.IsNullOrEmpty(value.Statdatum) && value.Statdatum.Length > 20)
            {
                value.Statdatum = value.Statdatum.Substring(0, 20);
            }
            if (!string.IsNullOrEmpty(value.Auftragsnr) && value.Auftragsnr.Length > 20)
            {
                value.Auftragsnr = value.Auftragsnr.Substring(0, 20);
            }
            if (!string.IsNullOrEmpty(value.Mitteil1) && value.Mitteil1.Length > 190)
            {
                value.Mitteil1 = value.Mitteil1.Substring(0, 190);
            }
            if (!string.IsNullOrEmpty(value.Mitteil2) && value.Mitteil2.Length > 190)
            {
                value.Mitteil2 = value.Mitteil2.Substring(0, 190);
            }

            // These names must match the :p placeholders in both the insert and the update text.
            Engine.SetValue( "pGU_ID", value.Gu_id );
            Engine.SetValue( "pEVENTDATUM", value.Eventdatum );
            Engine.SetValue( "pSTATUS", value.Status );
            Engine.SetValue( "pSTATDATUM", value.Statdatum );
            Engine.SetValue( "pAUFTRAGSNR", value.Auftragsnr );
            // A nullable number without a value is bound as DBNull.Value, ADO.NET's marker for a
            // database NULL, instead of a null reference.
            if( value.Returncode.HasValue )
                Engine.SetValue( "pRETURNCODE", value.Returncode );
            else
                Engine.SetValue( "pRETURNCODE", DBNull.Value );
            if (value.Transid.HasValue)
                Engine.SetValue( "pTRANSID", value.Transid );
            else
                Engine.SetValue( "pTRANSID", DBNull.Value );
            Engine.SetValue( "pMITTEIL1", value.Mitteil1 );
            Engine.SetValue( "pMITTEIL2", value.Mitteil2 );
        }
    }
}
