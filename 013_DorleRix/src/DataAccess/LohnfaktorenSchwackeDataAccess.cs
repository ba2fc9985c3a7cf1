/*
 * Reads and writes rows of T_ADR_LOHN_SCHWACKE through the engine passed to the constructor. Reads
 * always fetch the whole table ordered by ID, and the single-row Load filters that list in memory
 * rather than querying by ID. Insert and update share SetSqlParameters, so both statements bind
 * the same values under the same names, while delete binds only the key. Every statement first
 * clears the engine's parameter set, so only values bound for that statement are present when it
 * runs.
 */
namespace DorleRix.DataAccess
{
    using DorleRix.Basis;
    using DorleRix.Data;
    using System;
    using System.Collections.Generic;
    using System.Text;

	public class LohnfaktorenSchwackeDataAccess : DataAccessBase<LohnfaktorenSchwackeData> {
		public LohnfaktorenSchwackeDataAccess(DatabaseEngine engine)
		: base(engine)
		{}
		/// <summary>
		/// Finds the row whose Id equals lohnfaktorId by loading every row and searching the list.
		/// An empty table yields a new, blank LohnfaktorenSchwackeData. When rows exist but none
		/// matches, the result is List.Find's default for the type, which is null for a class, so
		/// callers should expect both outcomes.
		/// </summary>
		public LohnfaktorenSchwackeData Load(int lohnfaktorId) {
			var schwacken = Load();
			if (schwacken.Count > 0) {
				return schwacken.Find(match => match.Id.Equals(lohnfaktorId));
			}

			return new LohnfaktorenSchwackeData();
		}
		/// <summary>
		/// Never returns null: a null or empty engine result is replaced by a new empty list.
		/// </summary>
		public List<LohnfaktorenSchwackeData> Load() {
			var sb = new StringBuilder();
			sb.AppendLine("SELECT ");
			sb.AppendLine("    ID, ADR_ID, NAME, USER_ID, ERSTELLT_AM, ");
			sb.AppendLine("    MECHANIK, KAROSSERIE, ELEKTRIK, LACK, SATTLER, NEBEN, DELLEN,  ");
			sb.AppendLine("    RABATT_TEILE_MATERIAL, RABATT_TEILE_LOHN, RABATT_LACK_MATERIAL, RABATT_LACK_LOHN, ");
			sb.AppendLine("    STANDARD ");
			sb.AppendLine("FROM    T_ADR_LOHN_SCHWACKE ");
			sb.AppendLine("ORDER BY ID ");

			// Vorbereiten
			Engine.ClearParameters();

			// The query has no placeholders, so the parameter set is only cleared beforehand,
			// leaving nothing bound from an earlier statement.
			List<LohnfaktorenSchwackeData> data = Engine.ExecuteQuery<LohnfaktorenSchwackeData>(sb.ToString());
			return data != null && data.Count > 0 ? data : new List<LohnfaktorenSchwackeData>();
		}

		/// <summary>
		/// Binds one engine parameter per column, named after the column with a p prefix to match
		/// the :p placeholders in the insert and update text. Nullable properties without a value
		/// are sent as DBNull.Value, and the others are passed as they are. Example: Lack = null
		/// and Dellen = 12 bind pLACK to DBNull.Value and pDELLEN to 12.
		/// </summary>
		private void SetSqlParameters(LohnfaktorenSchwackeData value) {
			Engine.SetValue("pID",                   value.Id);
			Engine.SetValue("pADR_ID",               value.Adr_Id);
			Engine.SetValue("pNAME",                 value.Name);
			Engine.SetValue("pUSER_ID",              value.User_Id);
			if (value.Erstellt_Am.HasValue) Engine.SetValue("pERSTELLT_AM", value.Erstellt_Am);
			else                            Engine.SetValue("pERSTELLT_AM", DBNull.Value);
			if (value.Mechanik.HasValue) Engine.SetValue("pMECHANIK", value.Mechanik);
			else                         Engine.SetValue("pMECHANIK", DBNull.Value);
			if (value.Karosserie.HasValue) Engine.SetValue("pKAROSSERIE", value.Karosserie);
			else                           Engine.SetValue("pKAROSSERIE", DBNull.Value);
			if (value.Elektrik.HasValue) Engine.SetValue("pELEKTRIK", value.Elektrik);
			else                         Engine.SetValue("pELEKTRIK", DBNull.Value);
			if (value.Lack.HasValue) Engine.SetValue("pLACK", value.Lack);
			else                     Engine.SetValue("pLACK", DBNull.Value);
			if (value.Sattler.HasValue) Engine.SetValue("pSATTLER", value.Sattler);
			else                     Engine.SetValue("pSATTLER", DBNull.Value);
			if (value.Neben.HasValue) Engine.SetValue("pNEBEN", value.Neben);
			else                     Engine.SetValue("pNEBEN", DBNull.Value);
			if (value.Dellen.HasValue) Engine.SetValue("pDELLEN", value.Dellen);
			else                       Engine.SetValue("pDELLEN", DBNull.Value);
			if (value.Rabatt_Teile_Material.HasValue) Engine.SetValue("pRABATT_TEILE_MATERIAL", value.Rabatt_Teile_Material);
			else                                      Engine.SetValue("pRABATT_TEILE_MATERIAL", DBNull.Value);
			if (value.Rabatt_Teile_Lohn.HasValue) Engine.SetValue("pRABATT_TEILE_LOHN", value.Rabatt_Teile_Lohn);
			else                                Engine.SetValue("pRABATT_TEILE_LOHN", DBNull.Value);
			if (value.Rabatt_Lack_Material.HasValue) Engine.SetValue("pRABATT_LACK_MATERIAL", value.Rabatt_Lack_Material);
			else                                     Engine.SetValue("pRABATT_LACK_MATERIAL", DBNull.Value);
			if (value.Rabatt_Lack_Lohn.HasValue) Engine.SetValue("pRABATT_LACK_LOHN", value.Rabatt_Lack_Lohn);
			else                               Engine.SetValue("pRABATT_LACK_LOHN", DBNull.Value);
			Engine.SetValue("pSTANDARD",             value.Standard);
		}

		/// <summary>
		/// Writes all seventeen columns including ID, so the caller must supply the key.
		/// </summary>
		protected override void OnInsert(LohnfaktorenSchwackeData value) {
			var sb = new StringBuilder();
			sb.AppendLine("INSERT INTO T_ADR_LOHN_SCHWACKE ( ");
			sb.AppendLine("    ID, ADR_ID, NAME, USER_ID, ERSTELLT_AM, ");
			sb.AppendLine("    MECHANIK, KAROSSERIE, ELEKTRIK, LACK, SATTLER, NEBEN, DELLEN,  ");
			sb.AppendLine("    RABATT_TEILE_MATERIAL, RABATT_TEILE_LOHN, RABATT_LACK_MATERIAL, RABATT_LACK_LOHN, ");
			sb.AppendLine("    STANDARD ");
			sb.AppendLine(") VALUES ( ");
			sb.AppendLine("    :pID, :pADR_ID, :pNAME, :pUSER_ID, :pERSTELLT_AM, ");
			sb.AppendLine("    :pMECHANIK,:pKAROSSERIE, :pELEKTRIK, :pLACK, :pSATTLER, :pNEBEN, :pDELLEN,  ");
			sb.AppendLine("    :pRABATT_TEILE_MATERIAL, :pRABATT_TEILE_LOHN, :pRABATT_LACK_MATERIAL, :pRABATT_LACK_LOHN,  ");
			sb.AppendLine("    :pSTANDARD ");
			sb.AppendLine(") ");

			// Vorbereiten
			Engine.ClearParameters();
			SetSqlParameters(value);

			// ExecuteNonQuery receives no SQL argument here; the statement goes through
			// CommandText, so this assignment comes before the call.
			this.CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}
		/// <summary>
		/// Overwrites every column except ID for the row matching pID, which SetSqlParameters binds
		/// along with the rest. Nullable properties left empty set their columns to NULL rather
		/// than keeping the stored values.
		/// </summary>
		protected override void OnUpdate(LohnfaktorenSchwackeData value) {
			var sb = new StringBuilder();
			sb.AppendLine("UPDATE  T_ADR_LOHN_SCHWACKE ");
			sb.AppendLine("SET ");
			sb.AppendLine("	ADR_ID = :pADR_ID, ");
			sb.AppendLine("	NAME = :pNAME, ");
			sb.AppendLine("	USER_ID = :pUSER_ID, ");
			sb.AppendLine("	ERSTELLT_AM = :pERSTELLT_AM, ");
			sb.AppendLine("	MECHANIK = :pMECHANIK, ");
			sb.AppendLine("	KAROSSERIE = :pKAROSSERIE, ");
			sb.AppendLine("	ELEKTRIK = :pELEKTRIK, ");
			sb.AppendLine("	LACK = :pLACK, ");
			sb.AppendLine("	SATTLER = :pSATTLER, ");
			sb.AppendLine("	NEBEN = :pNEBEN, ");
			sb.AppendLine("	DELLEN = :pDELLEN, ");
			sb.AppendLine("	RABATT_TEILE_MATERIAL = :pRABATT_TEILE_MATERIAL, ");
			sb.AppendLine("	RABATT_TEILE_LOHN = :pRABATT_TEILE_LOHN, ");
			sb.AppendLine("	RABATT_LACK_MATERIAL = :pRABATT_LACK_MATERIAL, ");
			sb.AppendLine("	RABATT_LACK_LOHN = :pRABATT_LACK_LOHN, ");
			sb.AppendLine("	STANDARD = :pSTANDARD ");
			sb.AppendLine("WHERE	ID = :pID ");

			// Vorbereiten
			Engine.ClearParameters();
			SetSqlParameters(value);

			this.CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}
		/// <summary>
		/// Removes the row by key alone, so only pID is bound.
		/// </summary>
		protected override void OnDelete(LohnfaktorenSchwackeData value) {
			var sb = new StringBuilder();
			sb.AppendLine("DELETE FROM T_ADR_LOHN_SCHWACKE ");
			sb.AppendLine("WHERE	ID = :pID ");

			// Vorbereiten
			Engine.ClearParameters();
			Engine.SetValue("pID", value.Id);

			this.CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}
	}
}
