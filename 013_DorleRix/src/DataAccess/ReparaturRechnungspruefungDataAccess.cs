/*
 * Keeps a single repair-invoice check record per Gutachten in T_GU_REPRUEFUNG, identified only by
 * GU_ID. Load never returns null: when no row exists, it returns a new object carrying just the
 * requested GU_ID, which has not been stored yet. OnInsert and OnUpdate build statements over the
 * same 34 columns and share SetSqlParameters, which binds one parameter per placeholder and
 * switches null nullable values to DBNull.Value. OnDelete binds only GU_ID. Every command clears
 * the engine's parameters before binding its own.
 */
using System;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
	public class ReparaturRechnungspruefungDataAccess : DataAccessBase<ReparaturRechnungspruefungData>
	{
		#region Construktor
		public ReparaturRechnungspruefungDataAccess(DatabaseEngine engine)
			: base(engine)
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// laden der Reparaturprüfungsdaten
		/// </summary>
		/// <param name="gutachtenId"></param>
		/// <returns></returns>
		public ReparaturRechnungspruefungData Load(int gutachtenId)
		{
			// Column names are appended without line breaks, so the space after each comma keeps
			// the names apart; the extra AppendLine calls only add whitespace.
			StringBuilder s = new StringBuilder();
			s.AppendLine("SELECT ");
			s.AppendLine();
			s.Append("GU_ID, ");
			s.Append("NRG, ");
			s.Append("NRR, ");
			s.Append("DATUMG, ");
			s.Append("DATUMR, ");
			s.Append("REPKOG, ");
			s.Append("REPKOR, ");
			s.Append("SCHADEN1, ");
			s.Append("SCHADEN2, ");
			s.Append("SCHADEN3, ");
			s.Append("LOHN, ");
			s.Append("LACK, ");
			s.Append("ERSATZ, ");
			s.Append("ABZUGL1, ");
			s.Append("ABZUGL2, ");
			s.Append("ABZUGL3, ");
			s.Append("ABZUGE1, ");
			s.Append("ABZUGE2, ");
			s.Append("ABZUGE3, ");
			s.Append("ABZUGN1, ");
			s.Append("ABZUGN2, ");
			s.Append("ABZUGN3, ");
			s.Append("ABZUGWL1, ");
			s.Append("ABZUGWL2, ");
			s.Append("ABZUGWL3, ");
			s.Append("ABZUGWE1, ");
			s.Append("ABZUGWE2, ");
			s.Append("ABZUGWE3, ");
			s.Append("SONST, ");
			s.Append("ABZUGSUM, ");
			s.Append("ERSATZ1, ");
			s.Append("ERSATZ2, ");
			s.Append("MWSTPROZ, ");
			s.Append("GUNR ");
			s.AppendLine();
			s.AppendLine();
			s.AppendLine("FROM T_GU_REPRUEFUNG ");
			s.AppendLine("WHERE   GU_ID = :pGU_ID ");

			Engine.ClearParameters();
			Engine.AddParameter("pGU_ID", gutachtenId);

			// Only the first returned row is used; any further rows with the same GU_ID are
			// ignored, and no rows gives null.
			ReparaturRechnungspruefungData value = Engine.ExecuteQuery<ReparaturRechnungspruefungData>(s.ToString()).FirstOrDefault();

			// With no stored row, the caller still gets an object whose Gu_id matches the request
			// and whose other fields are unset.
			if (value == null)
			{
				value = new ReparaturRechnungspruefungData();
				value.Gu_id = gutachtenId;
			}

			return value;
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Because the where clause uses GU_ID alone, this removes every T_GU_REPRUEFUNG row of
		/// that Gutachten.
		/// </summary>
		protected override void OnDelete(ReparaturRechnungspruefungData value)
		{
			var s = new StringBuilder();
			s.AppendLine("delete from T_GU_REPRUEFUNG ");
			s.AppendLine("where   GU_ID = :pGU_ID ");

			Engine.ClearParameters();
			Engine.AddParameter("pGU_ID", value.Gu_id);
			CommandText = s.ToString();
			Engine.ExecuteNonQuery();
		}
		protected override void OnInsert(ReparaturRechnungspruefungData value)
		{
			// The column list and the placeholder list must stay in the same order and length;
			// each name ends with ", " except GUNR, which closes each list.
			var s = new StringBuilder();
			s.AppendLine("insert into T_GU_REPRUEFUNG ( ");
			s.Append("GU_ID, ");
			s.Append("NRG, ");
			s.Append("NRR, ");
			s.Append("DATUMG, ");
			s.Append("DATUMR, ");
			s.Append("REPKOG, ");
			s.Append("REPKOR, ");
			s.Append("SCHADEN1, ");
			s.Append("SCHADEN2, ");
			s.Append("SCHADEN3, ");
			s.Append("LOHN, ");
			s.Append("LACK, ");
			s.Append("ERSATZ, ");
			s.Append("ABZUGL1, ");
			s.Append("ABZUGL2, ");
			s.Append("ABZUGL3, ");
			s.Append("ABZUGE1, ");
			s.Append("ABZUGE2, ");
			s.Append("ABZUGE3, ");
			s.Append("ABZUGN1, ");
			s.Append("ABZUGN2, ");
			s.Append("ABZUGN3, ");
			s.Append("ABZUGWL1, ");
			s.Append("ABZUGWL2, ");
			s.Append("ABZUGWL3, ");
			s.Append("ABZUGWE1, ");
			s.Append("ABZUGWE2, ");
			s.Append("ABZUGWE3, ");
			s.Append("SONST, ");
			s.Append("ABZUGSUM, ");
			s.Append("ERSATZ1, ");
			s.Append("ERSATZ2, ");
			s.Append("MWSTPROZ, ");
			s.Append("GUNR ");
			// Closes the column list and opens the placeholder list in the same statement text.
			s.AppendLine(") values ( ");
			s.Append(":pGU_ID, ");
			s.Append(":pNRG, ");
			s.Append(":pNRR, ");
			s.Append(":pDATUMG, ");
			s.Append(":pDATUMR, ");
			s.Append(":pREPKOG, ");
			s.Append(":pREPKOR, ");
			s.Append(":pSCHADEN1, ");
			s.Append(":pSCHADEN2, ");
			s.Append(":pSCHADEN3, ");
			s.Append(":pLOHN, ");
			s.Append(":pLACK, ");
			s.Append(":pERSATZ, ");
			s.Append(":pABZUGL1, ");
			s.Append(":pABZUGL2, ");
			s.Append(":pABZUGL3, ");
			s.Append(":pABZUGE1, ");
			s.Append(":pABZUGE2, ");
			s.Append(":pABZUGE3, ");
			s.Append(":pABZUGN1, ");
			s.Append(":pABZUGN2, ");
			s.Append(":pABZUGN3, ");
			s.Append(":pABZUGWL1, ");
			s.Append(":pABZUGWL2, ");
			s.Append(":pABZUGWL3, ");
			s.Append(":pABZUGWE1, ");
			s.Append(":pABZUGWE2, ");
			s.Append(":pABZUGWE3, ");
			s.Append(":pSONST, ");
			s.Append(":pABZUGSUM, ");
			s.Append(":pERSATZ1, ");
			s.Append(":pERSATZ2, ");
			s.Append(":pMWSTPROZ, ");
			s.Append(":pGUNR ");
			s.AppendLine(") ");

			Engine.ClearParameters();
			SetSqlParameters(value);
			CommandText = s.ToString();
			Engine.ExecuteNonQuery();
		}

		protected override void OnUpdate(ReparaturRechnungspruefungData value)
		{
			// Every column except GU_ID is overwritten, so a field left null on the object writes
			// NULL into the stored row.
			var s = new StringBuilder();
			s.AppendLine("update T_GU_REPRUEFUNG ");
			s.AppendLine("set ");
			s.AppendLine("	NRG = :pNRG, ");
			s.AppendLine("	NRR = :pNRR, ");
			s.AppendLine("	DATUMG = :pDATUMG, ");
			s.AppendLine("	DATUMR = :pDATUMR, ");
			s.AppendLine("	REPKOG = :pREPKOG, ");
			s.AppendLine("	REPKOR = :pREPKOR, ");
			s.AppendLine("	SCHADEN1 = :pSCHADEN1, ");
			s.AppendLine("	SCHADEN2 = :pSCHADEN2, ");
			s.AppendLine("	SCHADEN3 = :pSCHADEN3, ");
			s.AppendLine("	LOHN = :pLOHN, ");
			s.AppendLine("	LACK = :pLACK, ");
			s.AppendLine("	ERSATZ = :pERSATZ, ");
			s.AppendLine("	ABZUGL1 = :pABZUGL1, ");
			s.AppendLine("	ABZUGL2 = :pABZUGL2, ");
			s.AppendLine("	ABZUGL3 = :pABZUGL3, ");
			s.AppendLine("	ABZUGE1 = :pABZUGE1, ");
			s.AppendLine("	ABZUGE2 = :pABZUGE2, ");
			s.AppendLine("	ABZUGE3 = :pABZUGE3, ");
			s.AppendLine("	ABZUGN1 = :pABZUGN1, ");
			s.AppendLine("	ABZUGN2 = :pABZUGN2, ");
			s.AppendLine("	ABZUGN3 = :pABZUGN3, ");
			s.AppendLine("	ABZUGWL1 = :pABZUGWL1, ");
			s.AppendLine("	ABZUGWL2 = :pABZUGWL2, ");
			s.AppendLine("	ABZUGWL3 = :pABZUGWL3, ");
			s.AppendLine("	ABZUGWE1 = :pABZUGWE1, ");
			s.AppendLine("	ABZUGWE2 = :pABZUGWE2, ");
			s.AppendLine("	ABZUGWE3 = :pABZUGWE3, ");
			s.AppendLine("	SONST = :pSONST, ");
			s.AppendLine("	ABZUGSUM = :pABZUGSUM, ");
			s.AppendLine("	ERSATZ1 = :pERSATZ1, ");
			s.AppendLine("	ERSATZ2 = :pERSATZ2, ");
			s.AppendLine("	MWSTPROZ = :pMWSTPROZ, ");
			s.AppendLine("	GUNR = :pGUNR ");
			s.AppendLine("where   GU_ID = :pGU_ID ");

			Engine.ClearParameters();
			SetSqlParameters(value);
			CommandText = s.ToString();
			Engine.ExecuteNonQuery();
		}


		/// <summary>
		/// A null value fails with a fixed message; otherwise the object's own Validate decides,
		/// and its message becomes ErrorText.
		/// </summary>
		protected override bool OnValidate(ReparaturRechnungspruefungData value)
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
		#endregion

		#region Private Methods

		/// <summary>
		/// Binds every placeholder used by OnInsert and OnUpdate, so both statements must keep
		/// using exactly these names. GU_ID and the four string fields are passed as they are,
		/// while each nullable date, number and decimal is sent as DBNull.Value when it has no
		/// value.
		/// </summary>
		private void SetSqlParameters(ReparaturRechnungspruefungData value)
		{
			Engine.SetValue<int>("pGU_ID", value.Gu_id);
			Engine.SetValue<string>("pNRG", value.Nrg);
			Engine.SetValue<string>("pNRR", value.Nrr);

			// An empty Datumg is bound as DBNull.Value, so the column receives NULL; Datumr
			// follows below in the same way.
			if (value.Datumg != null)
			{
				Engine.SetValue<DateTime?>("pDATUMG", value.Datumg);
			}
			else
			{
				Engine.SetValue<DBNull>("pDATUMG", DBNull.Value);
			}
			if (value.Datumr != null)
			{
				Engine.SetValue<DateTime?>("pDATUMR", value.Datumr);
			}
			else
			{
				Engine.SetValue<DBNull>("pDATUMR", DBNull.Value);
			}
			if (value.Repkog != null)
			{
				Engine.SetValue<decimal?>("pREPKOG", value.Repkog);
			}
			else
			{
				Engine.SetValue<DBNull>("pREPKOG", DBNull.Value);
			}
			if (value.Repkor != null)
			{
				Engine.SetValue<decimal?>("pREPKOR", value.Repkor);
			}
			else
			{
				Engine.SetValue<DBNull>("pREPKOR", DBNull.Value);
			}
			// The three SCHADEN fields have different types: Schaden1 is bound as int?, Schaden2
			// as DateTime? and Schaden3 as string, so each parameter type must match its column.
			if (value.Schaden1 != null)
			{
				Engine.SetValue<int?>("pSCHADEN1", value.Schaden1);
			}
			else
			{
				Engine.SetValue<DBNull>("pSCHADEN1", DBNull.Value);
			}
			if (value.Schaden2 != null)
			{
				Engine.SetValue<DateTime?>("pSCHADEN2", value.Schaden2);
			}
			else
			{
				Engine.SetValue<DBNull>("pSCHADEN2", DBNull.Value);
			}
			// Schaden3 is a string and goes to the engine without the DBNull switch used for the
			// nullable fields.
			Engine.SetValue<string>("pSCHADEN3", value.Schaden3);
			if (value.Lohn != null)
			{
				Engine.SetValue<decimal?>("pLOHN", value.Lohn);
			}
			else
			{
				Engine.SetValue<DBNull>("pLOHN", DBNull.Value);
			}
			if (value.Lack != null)
			{
				Engine.SetValue<decimal?>("pLACK", value.Lack);
			}
			else
			{
				Engine.SetValue<DBNull>("pLACK", DBNull.Value);
			}
			if (value.Ersatz != null)
			{
				Engine.SetValue<decimal?>("pERSATZ", value.Ersatz);
			}
			else
			{
				Engine.SetValue<DBNull>("pERSATZ", DBNull.Value);
			}
			// Each of the fifteen ABZUG parameters from here on is bound the same way: a decimal
			// when set, DBNull.Value when empty.
			if (value.Abzugl1 != null)
			{
				Engine.SetValue<decimal?>("pABZUGL1", value.Abzugl1);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGL1", DBNull.Value);
			}
			if (value.Abzugl2 != null)
			{
				Engine.SetValue<decimal?>("pABZUGL2", value.Abzugl2);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGL2", DBNull.Value);
			}
			if (value.Abzugl3 != null)
			{
				Engine.SetValue<decimal?>("pABZUGL3", value.Abzugl3);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGL3", DBNull.Value);
			}
			if (value.Abzuge1 != null)
			{
				Engine.SetValue<decimal?>("pABZUGE1", value.Abzuge1);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGE1", DBNull.Value);
			}
			if (value.Abzuge2 != null)
			{
				Engine.SetValue<decimal?>("pABZUGE2", value.Abzuge2);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGE2", DBNull.Value);
			}
			if (value.Abzuge3 != null)
			{
				Engine.SetValue<decimal?>("pABZUGE3", value.Abzuge3);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGE3", DBNull.Value);
			}
			if (value.Abzugn1 != null)
			{
				Engine.SetValue<decimal?>("pABZUGN1", value.Abzugn1);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGN1", DBNull.Value);
			}
			if (value.Abzugn2 != null)
			{
				Engine.SetValue<decimal?>("pABZUGN2", value.Abzugn2);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGN2", DBNull.Value);
			}
			if (value.Abzugn3 != null)
			{
				Engine.SetValue<decimal?>("pABZUGN3", value.Abzugn3);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGN3", DBNull.Value);
			}
			if (value.Abzugwl1 != null)
			{
				Engine.SetValue<decimal?>("pABZUGWL1", value.Abzugwl1);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGWL1", DBNull.Value);
			}
			if (value.Abzugwl2 != null)
			{
				Engine.SetValue<decimal?>("pABZUGWL2", value.Abzugwl2);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGWL2", DBNull.Value);
			}
			if (value.Abzugwl3 != null)
			{
				Engine.SetValue<decimal?>("pABZUGWL3", value.Abzugwl3);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGWL3", DBNull.Value);
			}
			if (value.Abzugwe1 != null)
			{
				Engine.SetValue<decimal?>("pABZUGWE1", value.Abzugwe1);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGWE1", DBNull.Value);
			}
			if (value.Abzugwe2 != null)
			{
				Engine.SetValue<decimal?>("pABZUGWE2", value.Abzugwe2);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGWE2", DBNull.Value);
			}
			if (value.Abzugwe3 != null)
			{
				Engine.SetValue<decimal?>("pABZUGWE3", value.Abzugwe3);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGWE3", DBNull.Value);
			}
			if (value.Sonst != null)
			{
				Engine.SetValue<decimal?>("pSONST", value.Sonst);
			}
			else
			{
				Engine.SetValue<DBNull>("pSONST", DBNull.Value);
			}
			// Abzugsum is stored as the object holds it; nothing here adds up the individual ABZUG
			// values.
			if (value.Abzugsum != null)
			{
				Engine.SetValue<decimal?>("pABZUGSUM", value.Abzugsum);
			}
			else
			{
				Engine.SetValue<DBNull>("pABZUGSUM", DBNull.Value);
			}
			if (value.Ersatz1 != null)
			{
				Engine.SetValue<decimal?>("pERSATZ1", value.Ersatz1);
			}
			else
			{
				Engine.SetValue<DBNull>("pERSATZ1", DBNull.Value);
			}
			if (value.Ersatz2 != null)
			{
				Engine.SetValue<decimal?>("pERSATZ2", value.Ersatz2);
			}
			else
			{
				Engine.SetValue<DBNull>("pERSATZ2", DBNull.Value);
			}
			// Mwstproz is bound like the other decimals; no range is checked here.
			if (value.Mwstproz != null)
			{
				Engine.SetValue<decimal?>("pMWSTPROZ", value.Mwstproz);
			}
			else
			{
				Engine.SetValue<DBNull>("pMWSTPROZ", DBNull.Value);
			}
			// Gunr, like Nrg and Nrr, is a string bound directly without a DBNull switch.
			Engine.SetValue<string>("pGUNR", value.Gunr);
		}

		#endregion
	}
}
