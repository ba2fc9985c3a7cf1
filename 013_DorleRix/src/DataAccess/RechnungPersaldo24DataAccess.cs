/*
 * Reads and writes rows of T_GU_RG_PERSALDO as RechnungPersaldo24Data objects. Each row is keyed
 * by RG_ID. Load runs a parameterised select, and the AS aliases map columns onto properties.
 * OnValidate, OnInsert, OnUpdate and OnDelete override hooks of DataAccessBase. Every statement
 * first clears the shared Engine's parameter list and then fills it, so no values carry over from
 * an earlier call. The insert and update share SetSqlParameters for their values.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess {

	public class RechnungPersaldo24DataAccess : DataAccessBase<RechnungPersaldo24Data> {
		public RechnungPersaldo24DataAccess(DatabaseEngine engine) : base(engine) { }

		/// <summary>
		/// Returns the first matching row, or a new empty RechnungPersaldo24Data when nothing
		/// matches, so callers never get null. For example, an ID with no row yields an object with
		/// default property values.
		/// </summary>
		public RechnungPersaldo24Data Load(int rechnungId) {

			StringBuilder sb = new StringBuilder();

			sb.AppendLine("select ");
			sb.AppendLine("	RG_ID AS RgId, ");
			sb.AppendLine("	TRANSFERDATUM AS Transferdatum, ");
			sb.AppendLine("	PERSALDO_ID AS PersaldoId, ");
			sb.AppendLine("	IST_STORNO AS IstStorno, ");
			sb.AppendLine("	STATUSCODE AS Statuscode, ");
			sb.AppendLine("	STATUSMESSAGE AS Statusmessage ");
			sb.AppendLine("from    T_GU_RG_PERSALDO ");
			sb.AppendLine("where 	RG_ID = :pRG_ID ");

			Engine.ClearParameters();
			Engine.AddParameter("pRG_ID", rechnungId);

			var resultObject = Engine.ExecuteQuery<RechnungPersaldo24Data>(sb.ToString());

			return resultObject.FirstOrDefault() ?? new RechnungPersaldo24Data();
		}

		protected override bool OnValidate(RechnungPersaldo24Data value) {

			if (value == null) {
				ErrorText = "RechnungPersaldo24Data Objekt nicht initialisiert.";
				return false;
			}
			if (!value.Validate(out var errorText)) {
				ErrorText = errorText;
				return false;
			}

			return true;
		}

		protected override void OnInsert(RechnungPersaldo24Data value) {

			var sb = new StringBuilder();

			sb.AppendLine("insert into T_GU_RG_PERSALDO ( ");
			sb.AppendLine("	RG_ID, ");
			sb.AppendLine("	TRANSFERDATUM, ");
			sb.AppendLine("	PERSALDO_ID, ");
			sb.AppendLine("	IST_STORNO, ");
			sb.AppendLine("	STATUSCODE, ");
			sb.AppendLine("	STATUSMESSAGE ");
			sb.AppendLine(") values ( ");
			sb.AppendLine("	:pRG_ID, ");
			sb.AppendLine("	:pTRANSFERDATUM, ");
			sb.AppendLine("	:pPERSALDO_ID, ");
			sb.AppendLine("	:pIST_STORNO, ");
			sb.AppendLine("	:pSTATUSCODE, ");
			sb.AppendLine("	:pSTATUSMESSAGE ");
			sb.AppendLine(") ");

			Engine.ClearParameters();
			SetSqlParameters(value);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// RG_ID only identifies the row and is not in the set list, so an update never changes it.
		/// SetSqlParameters still supplies pRG_ID for the where clause.
		/// </summary>
		protected override void OnUpdate(RechnungPersaldo24Data value) {

			var sb = new StringBuilder();

			sb.AppendLine("update T_GU_RG_PERSALDO ");
			sb.AppendLine("set ");
			sb.AppendLine("	TRANSFERDATUM = :pTRANSFERDATUM, ");
			sb.AppendLine("	PERSALDO_ID = :pPERSALDO_ID, ");
			sb.AppendLine("	IST_STORNO = :pIST_STORNO, ");
			sb.AppendLine("	STATUSCODE = :pSTATUSCODE, ");
			sb.AppendLine("	STATUSMESSAGE = :pSTATUSMESSAGE ");
			sb.AppendLine("where 	RG_ID = :pRG_ID ");

			Engine.ClearParameters();
			SetSqlParameters(value);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		protected override void OnDelete(RechnungPersaldo24Data value) {

			var sb = new StringBuilder();

			sb.AppendLine("delete from T_GU_RG_PERSALDO ");
			sb.AppendLine("where 	RG_ID = :pRG_ID ");

			Engine.ClearParameters();
			Engine.SetValue("pRG_ID", value.RgId);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Fills all six placeholders used by insert and update. An empty PersaldoId or Statuscode
		/// is sent as DBNull.Value so the column is written as SQL NULL. For example, Statuscode
		/// null gives STATUSCODE = NULL.
		/// </summary>
		void SetSqlParameters(RechnungPersaldo24Data value) {

			Engine.SetValue("pRG_ID", value.RgId);
			Engine.SetValue("pTRANSFERDATUM", value.Transferdatum);
			if (value.PersaldoId.HasValue)
				Engine.SetValue("pPERSALDO_ID", value.PersaldoId);
			else
				Engine.SetValue("pPERSALDO_ID", DBNull.Value);
			Engine.SetValue("pIST_STORNO", value.IstStorno);
			if (value.Statuscode.HasValue)
				Engine.SetValue("pSTATUSCODE", value.Statuscode);
			else
				Engine.SetValue("pSTATUSCODE", DBNull.Value);
			Engine.SetValue("pSTATUSMESSAGE", value.Statusmessage);
		}
	}
}
