/*
 * Keeps the rows of table T_GU_FZ_SCHWACKE that belong to one GU_ID, converting between columns
 * and FahrzeugSchwackeData properties. Load returns every row of an id ordered by GKZ, and
 * GetErster narrows that list to the GKZ 0 row. The overridden hooks validate a value, or insert,
 * update or delete it by the key pair GU_ID and GKZ. Each database call starts by clearing the
 * Engine's shared parameter set, then binds named parameters that match the placeholders in its
 * SQL.
 */
namespace DorleRix.DataAccess
{
	using System;
	using System.Text;
	using System.Collections.Generic;
	using DorleRix.Basis;
	using DorleRix.Data;

	public class FahrzeugSchwackeDataAccess : DataAccessBase<FahrzeugSchwackeData>
	{
		public FahrzeugSchwackeDataAccess(DatabaseEngine engine)
			:base(engine)
		{
		}

		/// <summary>
		/// A missing, empty or unmatched result gives a new FahrzeugSchwackeData, so callers
		/// receive an object even when the id has no GKZ 0 row; a list holding only GKZ 3 ends the
		/// same way.
		/// </summary>
		public FahrzeugSchwackeData GetErster(Int32 gutachtenId)
		{
			var lst = Load(gutachtenId);
			if(lst == null || lst.Count <= 0)
				return new FahrzeugSchwackeData();

			return lst.Find(match => match.Gkz.Equals(0)) ?? new FahrzeugSchwackeData();
		}

		/// <summary>
		/// Each column is aliased to its property name for ExecuteQuery, and the id is bound with
		/// AddParameter, while the writing methods use SetValue.
		/// </summary>
		public List<FahrzeugSchwackeData> Load(Int32 gutachtenId)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("select ");
			sb.AppendLine("	GU_ID AS GuId, ");
			sb.AppendLine("	GKZ AS Gkz, ");
			sb.AppendLine("	LOGIN_ID AS LoginId, ");
			sb.AppendLine("	TOCKEN AS Tocken, ");
			sb.AppendLine("	BROWSERURL AS Browserurl, ");
			sb.AppendLine("	SCHWACKECODE AS Schwackecode, ");
			sb.AppendLine("	WE_NUMMER AS WeNummer, ");
			sb.AppendLine("	CALCULATION_ID AS CalculationId, ");
			sb.AppendLine("	STATUSCODE AS Statuscode, ");
			sb.AppendLine("	STATUSMESSAGE AS Statusmessage ");
			sb.AppendLine("from    T_GU_FZ_SCHWACKE ");
			sb.AppendLine("where   GU_ID = :pGU_ID ");
			sb.AppendLine("order by GKZ ");

			this.Engine.ClearParameters();
			this.Engine.AddParameter("pGU_ID", gutachtenId);

			return this.Engine.ExecuteQuery<FahrzeugSchwackeData>(sb.ToString());
		}

		/// <summary>
		/// Fails on null with a fixed ErrorText; otherwise the value's own Validate supplies both
		/// the result and the message.
		/// </summary>
		protected override bool OnValidate(FahrzeugSchwackeData value)
		{
			if(value == null)
			{
				this.ErrorText = "Objekt nicht initialisiert.";
				return false;
			}

			var errorText = "";
			if(!value.Validate(out errorText))
			{
				this.ErrorText = errorText;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Writes all ten columns in one row; the SQL text must be stored in CommandText before
		/// ExecuteNonQuery, which takes no statement argument.
		/// </summary>
		protected override void OnInsert(FahrzeugSchwackeData value)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("insert into T_GU_FZ_SCHWACKE ( ");
			sb.AppendLine("	GU_ID, ");
			sb.AppendLine("	GKZ, ");
			sb.AppendLine("	LOGIN_ID, ");
			sb.AppendLine("	TOCKEN, ");
			sb.AppendLine("	BROWSERURL, ");
			sb.AppendLine("	SCHWACKECODE, ");
			sb.AppendLine("	WE_NUMMER, ");
			sb.AppendLine("	CALCULATION_ID, ");
			sb.AppendLine("	STATUSCODE, ");
			sb.AppendLine("	STATUSMESSAGE ");
			sb.AppendLine(") values ( ");
			sb.AppendLine("	:pGU_ID, ");
			sb.AppendLine("	:pGKZ, ");
			sb.AppendLine("	:pLOGIN_ID, ");
			sb.AppendLine("	:pTOCKEN, ");
			sb.AppendLine("	:pBROWSERURL, ");
			sb.AppendLine("	:pSCHWACKECODE, ");
			sb.AppendLine("	:pWE_NUMMER, ");
			sb.AppendLine("	:pCALCULATION_ID, ");
			sb.AppendLine("	:pSTATUSCODE, ");
			sb.AppendLine("	:pSTATUSMESSAGE ");
			sb.AppendLine(") ");

			this.Engine.ClearParameters();
			SetSqlParameters(value);
			this.CommandText = sb.ToString();
			this.Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Overwrites the eight non-key columns of the row matched by GU_ID and GKZ; the key itself
		/// is left as stored.
		/// </summary>
		protected override void OnUpdate(FahrzeugSchwackeData value)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("update T_GU_FZ_SCHWACKE ");
			sb.AppendLine("set ");
			sb.AppendLine("	LOGIN_ID = :pLOGIN_ID, ");
			sb.AppendLine("	TOCKEN = :pTOCKEN, ");
			sb.AppendLine("	BROWSERURL = :pBROWSERURL, ");
			sb.AppendLine("	SCHWACKECODE = :pSCHWACKECODE, ");
			sb.AppendLine("	WE_NUMMER = :pWE_NUMMER, ");
			sb.AppendLine("	CALCULATION_ID = :pCALCULATION_ID, ");
			sb.AppendLine("	STATUSCODE = :pSTATUSCODE, ");
			sb.AppendLine("	STATUSMESSAGE = :pSTATUSMESSAGE ");
			sb.AppendLine("where 	GU_ID = :pGU_ID ");
			sb.AppendLine("AND     GKZ = :pGKZ ");

			this.Engine.ClearParameters();
			SetSqlParameters(value);
			this.CommandText = sb.ToString();
			this.Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Needs only the key pair, so just the two key parameters are bound after clearing.
		/// </summary>
		protected override void OnDelete(FahrzeugSchwackeData value)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("delete from T_GU_FZ_SCHWACKE ");
			sb.AppendLine("where 	GU_ID = :pGU_ID ");
			sb.AppendLine("AND     GKZ = :pGKZ ");
		
			this.Engine.ClearParameters();
			this.Engine.SetValue<int>("pGU_ID", value.GuId);
			this.Engine.SetValue<int>("pGKZ", value.Gkz);
		
			this.CommandText = sb.ToString();
			this.Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Shared by insert and update, so it binds the key parameters as well as every data
		/// column.
		/// </summary>
		private void SetSqlParameters(FahrzeugSchwackeData value)
		{
			this.Engine.SetValue<int>("pGU_ID", value.GuId);
			this.Engine.SetValue<int>("pGKZ", value.Gkz);
			// Each nullable integer is sent as its value when set and as DBNull otherwise, giving
			// NULL in the column; the same pattern follows for Schwackecode, WeNummer,
			// CalculationId and Statuscode.
			if(value.LoginId.HasValue)
			{
				this.Engine.SetValue<int?>("pLOGIN_ID", value.LoginId);
			}
			else
			{
				this.Engine.SetValue<DBNull>("pLOGIN_ID", DBNull.Value);
			}
			// The string properties are passed through unchanged, without the HasValue check used
			// for the integers.
			this.Engine.SetValue<string>("pTOCKEN", value.Tocken);
			this.Engine.SetValue<string>("pBROWSERURL", value.Browserurl);
			if(value.Schwackecode.HasValue)
			{
				this.Engine.SetValue<int?>("pSCHWACKECODE", value.Schwackecode);
			}
			else
			{
				this.Engine.SetValue<DBNull>("pSCHWACKECODE", DBNull.Value);
			}
			if(value.WeNummer.HasValue)
			{
				this.Engine.SetValue<int?>("pWE_NUMMER", value.WeNummer);
			}
			else
			{
				this.Engine.SetValue<DBNull>("pWE_NUMMER", DBNull.Value);
			}
			if(value.CalculationId.HasValue)
			{
				this.Engine.SetValue<int?>("pCALCULATION_ID", value.CalculationId);
			}
			else
			{
				this.Engine.SetValue<DBNull>("pCALCULATION_ID", DBNull.Value);
			}
			if(value.Statuscode.HasValue)
			{
				this.Engine.SetValue<int?>("pSTATUSCODE", value.Statuscode);
			}
			else
			{
				this.Engine.SetValue<DBNull>("pSTATUSCODE", DBNull.Value);
			}
			this.Engine.SetValue<string>("pSTATUSMESSAGE", value.Statusmessage);
		}
	}
}
