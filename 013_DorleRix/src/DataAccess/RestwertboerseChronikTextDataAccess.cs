/*
 * Reads and writes the long-text lines of T_GU_RESTWERT_CHRONIK_LT as
 * RestwertboerseChronikTextData. LoadPrimaryKeys joins T_GU_GD to list distinct GU_ID and ZEILE
 * pairs for one line number, optionally limited to a GDATUM range. Load then fetches the rows for
 * one GU_ID and line number. Update and delete match a row on GU_ID, RW_ID, BOERSEID, LOCALID and
 * ZEILE together. Insert, update and delete all bind their values through SetSqlParameters after
 * clearing the engine's parameters.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess {
    public class RestwertboerseChronikTextDataAccess : DataAccessBase<RestwertboerseChronikTextData> {

		#region Constructor

		public RestwertboerseChronikTextDataAccess(DatabaseEngine engine) : base(engine) { }

		#endregion Constructor

		#region LoadPrimaryKeys

		/// <summary>
		/// A date equal to DateTime.MinValue means no bound on that side. Each filter line and its
		/// parameter are added under the same test, so the statement never holds a placeholder
		/// without a value. For example, fromDate MinValue and toDate set gives only the GDATUM
		/// &lt;= :pGDATUM_TO condition.
		/// </summary>
		public List<RestwertboerseChronikTextData> LoadPrimaryKeys(int zeilenNr, DateTime fromDate, DateTime toDate) {

			StringBuilder sb = new StringBuilder();

			sb.AppendLine("select DISTINCT ");
			sb.AppendLine("	T_GU_RESTWERT_CHRONIK_LT.GU_ID AS Gu_id, ");
			sb.AppendLine("	T_GU_RESTWERT_CHRONIK_LT.ZEILE AS Zeile, ");
			// GNR and GDATUM come from the T_GU_GD row whose ID equals the chronicle's GU_ID.
			// DISTINCT collapses rows that agree on all four selected columns, such as several
			// chronicle entries with the same GU_ID and ZEILE.
			sb.AppendLine("	T_GU_GD.GNR as GUNUMMER, ");
			sb.AppendLine("	T_GU_GD.GDATUM AS GUDATUM ");
			sb.AppendLine("from T_GU_RESTWERT_CHRONIK_LT ");
			sb.AppendLine("	 inner join T_GU_GD on T_GU_RESTWERT_CHRONIK_LT.GU_ID = T_GU_GD.ID ");
			sb.AppendLine("where T_GU_RESTWERT_CHRONIK_LT.ZEILE = :pZEILE ");
			if(fromDate > DateTime.MinValue)
				sb.AppendLine("and T_GU_GD.GDATUM >= :pGDATUM_FROM ");
			if (toDate > DateTime.MinValue)
				sb.AppendLine("and T_GU_GD.GDATUM <= :pGDATUM_TO ");
			sb.AppendLine("order by ");
			sb.AppendLine("	T_GU_RESTWERT_CHRONIK_LT.GU_ID, ");
			sb.AppendLine("	T_GU_RESTWERT_CHRONIK_LT.ZEILE ");

			Engine.ClearParameters();
			Engine.AddParameter("pZEILE", zeilenNr);
			if (fromDate > DateTime.MinValue)
				Engine.AddParameter("pGDATUM_FROM", fromDate);
			if (toDate > DateTime.MinValue)
				Engine.AddParameter("pGDATUM_TO", toDate);

			var resultList = Engine.ExecuteQuery<RestwertboerseChronikTextData>(sb.ToString());
			// An empty or null result is replaced with a new empty list, so callers can iterate
			// without a null check.
			if (resultList != null && resultList.Count > 0)
				return resultList;
			else
				return new List<RestwertboerseChronikTextData>();
		}

		#endregion LoadPrimaryKeys

		#region Load

		/// <summary>
		/// Returns all rows for one GU_ID and line number as the engine delivers them.
		/// </summary>
		public List<RestwertboerseChronikTextData> Load(int gutachtenId, int zeilenNr) {

			StringBuilder sb = new StringBuilder();

			sb.AppendLine("SELECT ");
			sb.AppendLine("    GU_ID, RW_ID, BOERSEID, LOCALID, ZEILE, LTEXT ");
			sb.AppendLine("FROM    T_GU_RESTWERT_CHRONIK_LT ");
			// This parameter is named nGU_ID here, unlike pGU_ID in the save methods; the name
			// must match the one passed to AddParameter below.
			sb.AppendLine("WHERE   GU_ID = :nGU_ID ");
			sb.AppendLine("AND     ZEILE = :pZEILE ");
			sb.AppendLine("ORDER BY ZEILE ");

			Engine.ClearParameters();
			Engine.AddParameter("nGU_ID", gutachtenId);
			Engine.AddParameter("pZEILE", zeilenNr);

			return Engine.ExecuteQuery<RestwertboerseChronikTextData>(sb.ToString());
		}

		#endregion Load

		#region Validate

		protected override bool OnValidate(RestwertboerseChronikTextData value) {

            if (value == null) {
				ErrorText = "Objekt nicht initialisiert.";
				return false;
			}

			if (!value.Validate(out string errorText)) {
				ErrorText = errorText;
				return false;
			}

			return true;
		}

		#endregion Validate

		#region Insert

		protected override void OnInsert(RestwertboerseChronikTextData value) {

			var sb = new StringBuilder();

			sb.AppendLine("insert into T_GU_RESTWERT_CHRONIK_LT ( ");
			sb.AppendLine("	GU_ID, ");
			sb.AppendLine("	RW_ID, ");
			sb.AppendLine("	BOERSEID, ");
			sb.AppendLine("	LOCALID, ");
			sb.AppendLine("	ZEILE, ");
			sb.AppendLine("	LTEXT ");
			sb.AppendLine(") values ( ");
			sb.AppendLine("	:pGU_ID, ");
			sb.AppendLine("	:pRW_ID, ");
			sb.AppendLine("	:pBOERSEID, ");
			sb.AppendLine("	:pLOCALID, ");
			sb.AppendLine("	:pZEILE, ");
			sb.AppendLine("	:pLTEXT ");
			sb.AppendLine(") ");

			Engine.ClearParameters();
			SetSqlParameters(value);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		#endregion Insert

		#region Update

		protected override void OnUpdate(RestwertboerseChronikTextData value) {

			var sb = new StringBuilder();

			sb.AppendLine("update T_GU_RESTWERT_CHRONIK_LT ");
			sb.AppendLine("set ");
			// Only LTEXT is changed. The other five columns form the match condition, so only rows
			// equal on all five are updated.
			sb.AppendLine("	LTEXT = :pLTEXT ");
			sb.AppendLine("where GU_ID = :pGU_ID ");
			sb.AppendLine("and	  RW_ID = :pRW_ID ");
			sb.AppendLine("and	  BOERSEID = :pBOERSEID ");
			sb.AppendLine("and   LOCALID = :pLOCALID ");
			sb.AppendLine("and   ZEILE = :pZEILE ");

			Engine.ClearParameters();
			SetSqlParameters(value);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		#endregion Update

		#region Delete

		protected override void OnDelete(RestwertboerseChronikTextData value) {

			var sb = new StringBuilder();

			sb.AppendLine("delete from T_GU_RESTWERT_CHRONIK_LT ");
			// The match uses the same five columns as the update, so a delete removes every row
			// equal on all of them.
			sb.AppendLine("where GU_ID = :pGU_ID ");
			sb.AppendLine("and	  RW_ID = :pRW_ID ");
			sb.AppendLine("and	  BOERSEID = :pBOERSEID ");
			sb.AppendLine("and   LOCALID = :pLOCALID ");
			sb.AppendLine("and   ZEILE = :pZEILE ");

			Engine.ClearParameters();
			SetSqlParameters(value);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		#endregion Delete

		/// <summary>
		/// Binds the six values used across insert, update and delete. None is converted to DBNull,
		/// so each property is passed as it is.
		/// </summary>
		private void SetSqlParameters(RestwertboerseChronikTextData value) {

			Engine.SetValue("pGU_ID", value.Gu_Id);
			Engine.SetValue("pRW_ID", value.Rw_Id);
			Engine.SetValue("pBOERSEID", value.BoerseId);
			Engine.SetValue("pLOCALID", value.LocalId);
			Engine.SetValue("pZEILE", value.Zeile);
			Engine.SetValue("pLTEXT", value.Ltext);
		}
	}
}
