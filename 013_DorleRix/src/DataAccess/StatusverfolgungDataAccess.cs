/*
 * Stores status tracking events in T_STATUSVERFOLG as StatusverfolgungData. Inserts and updates
 * bind their values through SetSqlParameters, which first shortens the text fields.
 * LoadAllToRepeat picks the events whose return code marks them for another attempt. An update
 * finds one event by GU_ID, EVENTDATUM and STATUS and replaces its result fields, while a delete
 * works on GU_ID alone.
 */
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class StatusverfolgungDataAccess : DataAccessBase<StatusverfolgungData>
    {
        public StatusverfolgungDataAccess(DatabaseEngine engine) : base(engine)
        {
        }

        /// <summary>
        /// Returns every event whose RETURNCODE is neither 100 nor 500, also those with a NULL
        /// RETURNCODE, which NOT IN alone would leave out.
        /// </summary>
        public List<StatusverfolgungData> LoadAllToRepeat()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("select  GU_ID, EVENTDATUM, STATUS, STATDATUM, AUFTRAGSNR, RETURNCODE, TRANSID, MITTEIL1, MITTEIL2 ");
            sb.AppendLine("from    T_STATUSVERFOLG ");
            sb.AppendLine("where \t( RETURNCODE is null or RETURNCODE not in ( 100, 500 ) ) ");
            // Sorts by GU_ID and then EVENTDATUM, so the events of one GU_ID are grouped and
            // listed in ascending EVENTDATUM order.
            sb.AppendLine("order by GU_ID, EVENTDATUM ");

            Engine.ClearParameters();
            return Engine.ExecuteQuery<StatusverfolgungData>(sb.ToString());
        }

        /// <summary>
        /// Removes every row with the given GU_ID, so all events of that GU_ID go at once, not only
        /// the one described by value. Only pGU_ID is bound; no other field is truncated or used.
        /// </summary>
        protected override void OnDelete(StatusverfolgungData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("delete from T_STATUSVERFOLG ");
            sb.AppendLine("where \tGU_ID = :pGU_ID ");

            Engine.ClearParameters();
            Engine.SetValue("pGU_ID", value.Gu_id);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one event with all nine columns. Parameters are cleared first, so only those
        /// bound by SetSqlParameters are sent.
        /// </summary>
        protected override void OnInsert(StatusverfolgungData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("insert into T_STATUSVERFOLG ( ");
            sb.AppendLine("\tGU_ID, ");
            sb.AppendLine("\tEVENTDATUM, ");
            sb.AppendLine("\tSTATUS, ");
            sb.AppendLine("\tSTATDATUM, ");
            sb.AppendLine("\tAUFTRAGSNR, ");
            sb.AppendLine("\tRETURNCODE, ");
            sb.AppendLine("\tTRANSID, ");
            sb.AppendLine("\tMITTEIL1, ");
            sb.AppendLine("\tMITTEIL2 ");
            sb.AppendLine(") values ( ");
            sb.AppendLine("\t:pGU_ID, ");
            sb.AppendLine("\t:pEVENTDATUM, ");
            sb.AppendLine("\t:pSTATUS, ");
            sb.AppendLine("\t:pSTATDATUM, ");
            sb.AppendLine("\t:pAUFTRAGSNR, ");
            sb.AppendLine("\t:pRETURNCODE, ");
            sb.AppendLine("\t:pTRANSID, ");
            sb.AppendLine("\t:pMITTEIL1, ");
            sb.AppendLine("\t:pMITTEIL2 ");
            sb.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// GU_ID, EVENTDATUM and STATUS identify the row and are not changed. Storing RETURNCODE
        /// 100 or 500 here takes the event out of the LoadAllToRepeat result; NULL or any other
        /// code keeps it there.
        /// </summary>
        protected override void OnUpdate(StatusverfolgungData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("update T_STATUSVERFOLG ");
            sb.AppendLine("set ");
            sb.AppendLine("\tSTATDATUM = :pSTATDATUM, ");
            sb.AppendLine("\tAUFTRAGSNR = :pAUFTRAGSNR, ");
            sb.AppendLine("\tRETURNCODE = :pRETURNCODE, ");
            sb.AppendLine("\tTRANSID = :pTRANSID, ");
            sb.AppendLine("\tMITTEIL1 = :pMITTEIL1, ");
            sb.AppendLine("\tMITTEIL2 = :pMITTEIL2 ");
            sb.AppendLine("where \tGU_ID = :pGU_ID ");
            sb.AppendLine("and     EVENTDATUM = :pEVENTDATUM ");
            sb.AppendLine("and     STATUS = :pSTATUS ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// A null value fails with a fixed message. Otherwise the object's own Validate decides and
        /// supplies ErrorText.
        /// </summary>
        protected override bool OnValidate(StatusverfolgungData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            string msg;
            if (!value.Validate(out msg))
            {
                ErrorText = msg;
                return false;
            }

            return true;
        }

        private void SetSqlParameters(StatusverfolgungData value)
		{
			// Kürzen vor dem Saven.
			if (!string.IsNullOrEmpty(value.Status) && value.Status.Length > 5) { value.Status = value.Status.Substring(0, 5); }
			// The shortening changes the passed object itself, so the caller sees the cut values
			// afterwards; for example, a Mitteil1 of 250 characters keeps its first 190. STATUS is
			// cut to 5 characters before it is bound, so in an update the WHERE compares the
			// shortened status.
			if (!string.IsNullOrEmpty(value.Statdatum) && value.Statdatum.Length > 20) { value.Statdatum = value.Statdatum.Substring(0, 20); }
			if (!string.IsNullOrEmpty(value.Auftragsnr) && value.Auftragsnr.Length > 20) { value.Auftragsnr = value.Auftragsnr.Substring(0, 20); }
			if (!string.IsNullOrEmpty(value.Mitteil1) && value.Mitteil1.Length > 190) { value.Mitteil1 = value.Mitteil1.Substring(0, 190); }
			if (!string.IsNullOrEmpty(value.Mitteil2) && value.Mitteil2.Length > 190) { value.Mitteil2 = value.Mitteil2.Substring(0, 190); }

			Engine.SetValue( "pGU_ID", value.Gu_id );
			Engine.SetValue( "pEVENTDATUM", value.Eventdatum );
			Engine.SetValue( "pSTATUS", value.Status );
			Engine.SetValue( "pSTATDATUM", value.Statdatum );
			Engine.SetValue( "pAUFTRAGSNR", value.Auftragsnr );
            // Binds a missing Returncode or Transid as DBNull.Value, so the column holds SQL NULL.
            // LoadAllToRepeat treats a NULL RETURNCODE as due for repetition.
            if (value.Returncode.HasValue)
            {
                Engine.SetValue("pRETURNCODE", value.Returncode);
            }
            else
            {
                Engine.SetValue("pRETURNCODE", System.DBNull.Value);
            }
            if (value.Transid.HasValue)
            {
                Engine.SetValue("pTRANSID", value.Transid);
            }
            else
            {
                Engine.SetValue("pTRANSID", System.DBNull.Value);
            }
            Engine.SetValue( "pMITTEIL1", value.Mitteil1 );
			Engine.SetValue( "pMITTEIL2", value.Mitteil2 );
		}
	}
}
