/*
 * Reads and writes the rows of T_GU_REIFEN for one Gutachten. Each row is identified by the three
 * columns GU_ID, GKZ and ZEILE. Load selects every row for a GU_ID, and DeleteAlle reuses that
 * result to hand the rows to the base class Delete. OnInsert and OnUpdate share SetSqlParameters,
 * which also shortens over-long text fields on the passed object itself. Each statement clears the
 * engine's parameters first, because the same Engine instance carries parameters from one command
 * to the next.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
	public class ReifenDataAccess : DataAccessBase<ReifenData>
	{
		#region Construktor
		public ReifenDataAccess(DatabaseEngine engine)
			: base(engine)
		{
		}
		#endregion

		#region Public Methods
		#region Daten holen
		/// <summary>
		/// Daten für das übergebene Gutachten holen
		/// </summary>
		/// <param name="gutachtenId">CData.GutachtenData Id</param>
		/// <returns>Liste mit Daten</returns>
		public List<ReifenData> Load(int gutachtenId)
		{
			// Returns one ReifenData per row whose GU_ID matches, mapped from the nine selected
			// columns.
			StringBuilder queryBuilder = new StringBuilder();

			queryBuilder.AppendLine("SELECT ");
			queryBuilder.AppendLine("    GU_ID, GKZ, ZEILE, RPOS, RDIM, RFABR, RART, RZUSTAND, RPROF ");
			queryBuilder.AppendLine("FROM T_GU_REIFEN ");
			queryBuilder.AppendLine("WHERE GU_ID = :nGU_ID ");

			// Clearing first keeps parameters from an earlier command on this Engine out of this
			// query.
			Engine.ClearParameters();
			Engine.AddParameter("nGU_ID", gutachtenId);

			return Engine.ExecuteQuery<ReifenData>(queryBuilder.ToString());
		}

		/// <summary>
		/// Alle Datensätze eines Gutachtens löschen
		/// </summary>
		/// <param name="gutachtenId"></param>
		public void DeleteAlle(int gutachtenId)
		{
			// Rows are read first so that Delete only runs when at least one row exists; a null or
			// empty result skips the call.
			List<ReifenData> list = Load(gutachtenId);
			if (list != null && list.Count > 0)
			{
				Delete(list);
			}
		}
		#endregion


		#endregion

		#region Protected Methods
		#region DataAccessBase
		/// <summary>
		/// A null value fails with a fixed message; otherwise the object's own Validate decides,
		/// and its message becomes ErrorText.
		/// </summary>
		protected override bool OnValidate(ReifenData value)
		{
			if (value == null)
			{
				ErrorText = "Objekt nicht initialisiert.";
				return false;
			}
			else
			{
				string errorText;
				if (!value.Validate(out errorText))
				{
					ErrorText = errorText;
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Object in die Datenbank einfügen
		/// </summary>
		/// <param name="value">zu speichernder Data.ReifenData</param>
		protected override void OnInsert(ReifenData value)
		{
			var s = new StringBuilder();
			// Inserts all nine columns, including the three key columns GU_ID, GKZ and ZEILE.
			s.AppendLine("insert into T_GU_REIFEN ( GU_ID, GKZ, ZEILE, RPOS, RDIM, RFABR, RART, RZUSTAND, RPROF ) ");
			s.AppendLine("values ( :pGU_ID, :pGKZ, :pZEILE, :pRPOS, :pRDIM, :pRFABR, :pRART, :pRZUSTAND, :pRPROF ) ");

			Engine.ClearParameters();
			SetSqlParameters(value);
			CommandText = s.ToString();
			Engine.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Object in der Datenbank ändern
		/// </summary>
		/// <param name="value">zu speichernder Data.ReifenData</param>
		protected override void OnUpdate(ReifenData value)
		{
			var s = new StringBuilder();
			// Only the six non-key columns are changed; the row is found by GU_ID, GKZ and ZEILE,
			// so changing a key field on the object makes the update miss its row.
			s.AppendLine("update T_GU_REIFEN ");
			s.AppendLine("set ");
			s.AppendLine("	RPOS = :pRPOS, ");
			s.AppendLine("	RDIM = :pRDIM, ");
			s.AppendLine("	RFABR = :pRFABR, ");
			s.AppendLine("	RART = :pRART, ");
			s.AppendLine("	RZUSTAND = :pRZUSTAND, ");
			s.AppendLine("	RPROF = :pRPROF ");
			s.AppendLine("where GU_ID = :pGU_ID ");
			s.AppendLine("and GKZ = :pGKZ ");
			s.AppendLine("and	ZEILE = :pZEILE ");

			Engine.ClearParameters();
			SetSqlParameters(value);
			CommandText = s.ToString();
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Object in der Datenbank löschen
		/// </summary>
		/// <param name="value">zu löschender Data.ReifenData</param>
		protected override void OnDelete(ReifenData value)
		{
			var s = new StringBuilder();
			s.AppendLine("delete from T_GU_REIFEN ");
			s.AppendLine("where GU_ID = :pGU_ID ");
			s.AppendLine("and GKZ = :pGKZ ");
			s.AppendLine("and	ZEILE = :pZEILE ");

			Engine.ClearParameters();
			// Only the three key parameters are bound, because the delete statement uses no other
			// placeholder.
			Engine.SetValue<int>("pGU_ID", value.Gu_id);
			Engine.SetValue<int>("pGKZ", value.Gkz);
			Engine.SetValue<int>("pZEILE", value.Zeile);
			CommandText = s.ToString();
			Engine.ExecuteNonQuery();
		}
		#endregion
		#endregion

		#region Private Methods
		/// <summary>
		/// Text fields are cut to 10 or 50 characters before binding, and the object itself is
		/// changed, so the caller sees the shortened values; for example, a 12-character Rpos keeps
		/// its first 10 characters, while null or empty strings stay as they are.
		/// </summary>
		private void SetSqlParameters(ReifenData value)
		{
			if (!string.IsNullOrEmpty(value.Rpos) && value.Rpos.Length > 10)
			{
				value.Rpos = value.Rpos.Substring(0, 10);
			}
			if (!string.IsNullOrEmpty(value.Rdim) && value.Rdim.Length > 50)
			{
				value.Rdim = value.Rdim.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Rfabr) && value.Rfabr.Length > 50)
			{
				value.Rfabr = value.Rfabr.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Rart) && value.Rart.Length > 50)
			{
				value.Rart = value.Rart.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Rzustand) && value.Rzustand.Length > 50)
			{
				value.Rzustand = value.Rzustand.Substring(0, 50);
			}
			Engine.SetValue<int>("pGU_ID", value.Gu_id);
			Engine.SetValue<int>("pGKZ", value.Gkz);
			Engine.SetValue<int>("pZEILE", value.Zeile);
			Engine.SetValue<string>("pRPOS", value.Rpos);
			Engine.SetValue<string>("pRDIM", value.Rdim);
			Engine.SetValue<string>("pRFABR", value.Rfabr);
			Engine.SetValue<string>("pRART", value.Rart);
			Engine.SetValue<string>("pRZUSTAND", value.Rzustand);

			// A missing Rprof is bound as DBNull.Value rather than as a null decimal.
			if (value.Rprof != null)
			{
				Engine.SetValue<decimal?>("pRPROF", value.Rprof);
			}
			else
			{
				Engine.SetValue<DBNull>("pRPROF", DBNull.Value);
			}
		}
		#endregion

	}
}
