/*
 * Reads and writes the rows of table T_GU_FZ_DATVIN for one GU_ID, mapping each column onto a
 * FahrzeugDatVinData property through its select alias. Load fetches all rows of an id sorted by
 * GKZ, and GetErster picks the GKZ 0 row from that list. OnInsert, OnUpdate and OnDelete each
 * build one statement and run it on the shared Engine. Each of them clears the Engine's parameters
 * before binding its own.
 */
namespace DorleRix.DataAccess
{
	using System;
	using System.Text;
	using System.Collections.Generic;
	using DorleRix.Basis;
	using DorleRix.Data;

	public class FahrzeugDatVinDataAccess : DataAccessBase<FahrzeugDatVinData>
	{
		public FahrzeugDatVinDataAccess(DatabaseEngine engine)
			:base(engine)
		{
		}

		/// <summary>
		/// Never returns null. A null or empty result, or a list without a GKZ 0 row, yields a
		/// fresh FahrzeugDatVinData. With only GKZ 1 and 2 stored, the caller gets that empty
		/// object, not the first row.
		/// </summary>
		public FahrzeugDatVinData GetErster(Int32 gutachtenId)
		{
			var lst = Load(gutachtenId);
			if(lst == null || lst.Count <= 0)
				return new FahrzeugDatVinData();

			return lst.Find(match => match.Gkz.Equals(0)) ?? new FahrzeugDatVinData();
		}

		/// <summary>
		/// The aliases must equal the property names of FahrzeugDatVinData so ExecuteQuery can fill
		/// the objects; rows come back in ascending GKZ order.
		/// </summary>
		public List<FahrzeugDatVinData> Load(Int32 gutachtenId)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("select ");
			sb.AppendLine("	GU_ID AS GuId, ");
			sb.AppendLine("	GKZ AS Gkz, ");
			sb.AppendLine("	DAT_ECODE AS DatEcode, ");
			sb.AppendLine("	DAT_CONTAINER AS DatContainer, ");
			sb.AppendLine("	DAT_CONSTRUCTIONTIME AS DatConstructiontime, ");
			sb.AppendLine("	DAT_VIN_RESTRICTION AS DatVinRestriction, ");
			sb.AppendLine("	VIN_ABFRAGE AS VinAbfrage ");
			sb.AppendLine("from    T_GU_FZ_DATVIN ");
			sb.AppendLine("where   GU_ID = :pGU_ID ");
			sb.AppendLine("order by GKZ ");

			// Clearing first drops parameters left on the Engine by an earlier command.
			this.Engine.ClearParameters();
			this.Engine.AddParameter("pGU_ID", gutachtenId);

			return this.Engine.ExecuteQuery<FahrzeugDatVinData>(sb.ToString());
		}

		/// <summary>
		/// A null value fails with a fixed message; otherwise the object's own Validate decides and
		/// its message becomes ErrorText.
		/// </summary>
		protected override bool OnValidate(FahrzeugDatVinData value)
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

		protected override void OnInsert(FahrzeugDatVinData value)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("insert into T_GU_FZ_DATVIN ( ");
			sb.AppendLine("	GU_ID, ");
			sb.AppendLine("	GKZ, ");
			sb.AppendLine("	DAT_ECODE, ");
			sb.AppendLine("	DAT_CONTAINER, ");
			sb.AppendLine("	DAT_CONSTRUCTIONTIME, ");
			sb.AppendLine("	DAT_VIN_RESTRICTION, ");
			sb.AppendLine("	VIN_ABFRAGE ");
			sb.AppendLine(") values ( ");
			sb.AppendLine("	:pGU_ID, ");
			sb.AppendLine("	:pGKZ, ");
			sb.AppendLine("	:pDAT_ECODE, ");
			sb.AppendLine("	:pDAT_CONTAINER, ");
			sb.AppendLine("	:pDAT_CONSTRUCTIONTIME, ");
			sb.AppendLine("	:pDAT_VIN_RESTRICTION, ");
			sb.AppendLine("	:pVIN_ABFRAGE ");
			sb.AppendLine(") ");

			this.Engine.ClearParameters();
			SetSqlParameters(value);
			// The statement reaches the Engine only through CommandText, so it has to be assigned
			// before ExecuteNonQuery.
			this.CommandText = sb.ToString();
			this.Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// GU_ID and GKZ act as the row key: they appear only in the where clause and are never
		/// changed, and when no row matches nothing is written.
		/// </summary>
		protected override void OnUpdate(FahrzeugDatVinData value)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("update T_GU_FZ_DATVIN ");
			sb.AppendLine("set ");
			sb.AppendLine("	DAT_ECODE = :pDAT_ECODE, ");
			sb.AppendLine("	DAT_CONTAINER = :pDAT_CONTAINER, ");
			sb.AppendLine("	DAT_CONSTRUCTIONTIME = :pDAT_CONSTRUCTIONTIME, ");
			sb.AppendLine("	DAT_VIN_RESTRICTION = :pDAT_VIN_RESTRICTION, ");
			sb.AppendLine("	VIN_ABFRAGE = :pVIN_ABFRAGE ");
			sb.AppendLine("where 	GU_ID = :pGU_ID ");
			sb.AppendLine("AND     GKZ = :pGKZ ");

			this.Engine.ClearParameters();
			SetSqlParameters(value);
			this.CommandText = sb.ToString();
			this.Engine.ExecuteNonQuery();
		}

		protected override void OnDelete(FahrzeugDatVinData value)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("delete from T_GU_FZ_DATVIN ");
			sb.AppendLine("where 	GU_ID = :pGU_ID ");
			sb.AppendLine("AND     GKZ = :pGKZ ");
		
			this.Engine.ClearParameters();
			this.Engine.SetValue<int>("pGU_ID", value.GuId);
			this.Engine.SetValue<int>("pGKZ", value.Gkz);
		
			this.CommandText = sb.ToString();
			this.Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Binds all parameters, key included, so insert and update share it; a DatConstructiontime
		/// without value goes in as DBNull and is stored as NULL.
		/// </summary>
		private void SetSqlParameters(FahrzeugDatVinData value)
		{
			this.Engine.SetValue<int>("pGU_ID", value.GuId);
			this.Engine.SetValue<int>("pGKZ", value.Gkz);
			this.Engine.SetValue<string>("pDAT_ECODE", value.DatEcode);
			this.Engine.SetValue<string>("pDAT_CONTAINER", value.DatContainer);
			if(value.DatConstructiontime.HasValue)
			{
				this.Engine.SetValue<int?>("pDAT_CONSTRUCTIONTIME", value.DatConstructiontime);
			}
			else
			{
				this.Engine.SetValue<DBNull>("pDAT_CONSTRUCTIONTIME", DBNull.Value);
			}
			this.Engine.SetValue<string>("pDAT_VIN_RESTRICTION", value.DatVinRestriction);
			this.Engine.SetValue<string>("pVIN_ABFRAGE", value.VinAbfrage);
		}
	}
}
