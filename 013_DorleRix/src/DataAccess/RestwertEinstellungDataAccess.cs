/*
 * Reads and writes rows of T_RW_EINSTELL, which hold per-exchange settings including a user name
 * and two password columns. One shared column list feeds two single-row loaders and two bulk
 * conversions. The bulk conversions read every row, change the credential columns in memory and
 * hand the whole list to the inherited Save. OnUpdate writes one row back by ID, with
 * SetSqlParameters binding each column. The credential columns are selected under the aliases
 * CryptUser_n, CryptPw and CryptPw2, and the data object has properties with those names.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Enums;

namespace DorleRix.DataAccess
{
	public class RestwertEinstellungDataAccess : DataAccessBase<RestwertEinstellungData>
	{
		#region Variablen

		/// <summary>
		/// A new StringBuilder is built on each access, so callers can append a WHERE clause
		/// without changing the shared text. It ends after the FROM line with no filter, which is
		/// why the bulk methods read every row.
		/// </summary>
		private StringBuilder _selectStatementWithFrom
		{
			get
			{
				StringBuilder sb = new StringBuilder();

				sb.AppendLine("SELECT ");
				sb.AppendLine("	ID, ");
				sb.AppendLine("	RW_ID, ");
				sb.AppendLine("	NAME, ");
				sb.AppendLine("	USER_N as CryptUser_n, ");
				sb.AppendLine("	PW as CryptPw, ");
				sb.AppendLine("	PW2 as CryptPw2, ");
				sb.AppendLine("	FRIST, UHRZEIT, ");
				sb.AppendLine("	NUTZEN, ");
				sb.AppendLine("	KOMBI, ");
				sb.AppendLine("	RG, ");
				sb.AppendLine("	ANZAHL, ");
				sb.AppendLine("	RADIUS, ");
				sb.AppendLine("	SCHNELL ");
				sb.AppendLine("FROM T_RW_EINSTELL ");

				return sb;
			}
		}

		#endregion
		#region Konstruktoren

		public RestwertEinstellungDataAccess(DatabaseEngine engine)
			: base(engine)
		{ }

		#endregion

		#region Methoden

		/// <summary>
		/// Looks up one settings row by ID. The result list is searched again for a matching Id. If
		/// the query yields null, no rows or no match, an empty RestwertEinstellungData is returned
		/// instead of null.
		/// </summary>
		public RestwertEinstellungData Load(int restwertBoerseId)
		{
			StringBuilder sb = new StringBuilder();

			sb.Append(_selectStatementWithFrom);
			sb.AppendLine("WHERE ID = :nID ");

			Engine.ClearParameters();
			Engine.AddParameter("nID", restwertBoerseId);

			List<RestwertEinstellungData> erg = Engine.ExecuteQuery<RestwertEinstellungData>(sb.ToString());

			if (erg != null && erg.Count > 0)
				return erg.Find(match => match.Id.Equals(restwertBoerseId)) ?? new RestwertEinstellungData();
			else
				return new RestwertEinstellungData();
		}

		/// <summary>
		/// Follows the same pattern as Load but filters on RW_ID, using the enum's integer value.
		/// If several rows share that RW_ID, List.Find returns the first one in query order.
		/// </summary>
		public RestwertEinstellungData LoadVermarktung(RestwertBoersenEnum restwertBoerse)
		{
			StringBuilder sb = new StringBuilder();

			sb.Append(_selectStatementWithFrom);
			sb.AppendLine("WHERE RW_ID = :nRW_ID ");

			Engine.ClearParameters();
			Engine.AddParameter("nRW_ID", (int)restwertBoerse);

			List<RestwertEinstellungData> erg = Engine.ExecuteQuery<RestwertEinstellungData>(sb.ToString());

			if (erg != null && erg.Count > 0)
				return erg.Find(match => match.Rw_id.Equals((int)restwertBoerse)) ?? new RestwertEinstellungData();
			else
				return new RestwertEinstellungData();
		}

		/// <summary>
		/// Encrypts credentials still stored as plain text. A value counts as plain when ToDecrypt
		/// returns empty or returns the input unchanged, and only then is ToCrypt applied, so
		/// encrypted values are not encrypted twice. Null or empty columns are left as they are.
		/// </summary>
		public void CryptPassword()
		{
			//Alle Werte aus der Datenbank holen
			Engine.ClearParameters();
			List<RestwertEinstellungData> erg = Engine.ExecuteQuery<RestwertEinstellungData>(_selectStatementWithFrom.ToString());

			if (erg != null && erg.Count > 0)
			{
				// Rows with Id 0 or below are not converted, but they stay in erg and are still
				// passed to Save.
				foreach (RestwertEinstellungData item in erg.FindAll(match => match.Id > 0))
				{
					//User
					if (!string.IsNullOrEmpty(item.CryptUser_n))
						if (string.IsNullOrEmpty(item.CryptUser_n.ToDecrypt()) || item.CryptUser_n.ToDecrypt() == item.CryptUser_n)
							item.CryptUser_n = item.CryptUser_n.ToCrypt();

					//Password
					if (!string.IsNullOrEmpty(item.CryptPw))
						if (string.IsNullOrEmpty(item.CryptPw.ToDecrypt()) || item.CryptPw.ToDecrypt() == item.CryptPw)
							item.CryptPw = item.CryptPw.ToCrypt();

					//Password2
					if (!string.IsNullOrEmpty(item.CryptPw2))
						if (string.IsNullOrEmpty(item.CryptPw2.ToDecrypt()) || item.CryptPw2.ToDecrypt() == item.CryptPw2)
							item.CryptPw2 = item.CryptPw2.ToCrypt();
				}

				//Abspeichern
				Save(erg);
			}
		}

		/// <summary>
		/// Reverses CryptPassword: each credential is replaced by its decrypted form when ToDecrypt
		/// gives a non-empty result, and otherwise the stored value stays.
		/// </summary>
		public void DecryptPassword()
		{
			//Alle Werte aus der Datenbank holen
			Engine.ClearParameters();
			List<RestwertEinstellungData> erg = Engine.ExecuteQuery<RestwertEinstellungData>(_selectStatementWithFrom.ToString());

			if (erg != null && erg.Count > 0)
			{
				foreach (RestwertEinstellungData item in erg.FindAll(match => match.Id > 0))
				{
					if (!string.IsNullOrEmpty(item.CryptUser_n.ToDecrypt()))
						item.CryptUser_n = item.CryptUser_n.ToDecrypt();

					if (!string.IsNullOrEmpty(item.CryptPw.ToDecrypt()))
						item.CryptPw = item.CryptPw.ToDecrypt();

					if (!string.IsNullOrEmpty(item.CryptPw2.ToDecrypt()))
						item.CryptPw2 = item.CryptPw2.ToDecrypt();
				}

				//Abspeichern
				Save(erg);
			}
		}

		#endregion
		#region von DataAccessBase

		/// <summary>
		/// Writes every column except ID to the row whose ID equals value.Id. Parameters are
		/// cleared before binding so none remain from an earlier command, and CommandText is
		/// assigned before ExecuteNonQuery runs.
		/// </summary>
		protected override void OnUpdate(RestwertEinstellungData value)
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendLine("update T_RW_EINSTELL ");
			sb.AppendLine("set ");
			sb.AppendLine("	RW_ID = :pRW_ID, ");
			sb.AppendLine("	NAME = :pNAME, ");
			sb.AppendLine("	USER_N = :pUSER_N, ");
			sb.AppendLine("	PW = :pPW, ");
			sb.AppendLine("	FRIST = :pFRIST, ");
			sb.AppendLine("	UHRZEIT = :pUHRZEIT, ");
			sb.AppendLine("	NUTZEN = :pNUTZEN, ");
			sb.AppendLine("	KOMBI = :pKOMBI, ");
			sb.AppendLine("	RG = :pRG, ");
			sb.AppendLine("	ANZAHL = :pANZAHL, ");
			sb.AppendLine("	RADIUS = :pRADIUS, ");
			sb.AppendLine("	PW2 = :pPW2, ");
			sb.AppendLine("	SCHNELL = :pSCHNELL ");
			sb.AppendLine("where	ID = :pID ");

			Engine.ClearParameters();

			SetSqlParameters(value);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Binds one value per placeholder of the update. The nullable Frist, Nutzen, Kombi and
		/// Anzahl are sent as DBNull.Value when empty, so those columns become NULL.
		/// </summary>
		private void SetSqlParameters(RestwertEinstellungData value)
		{
			Engine.SetValue("pID", value.Id);
			Engine.SetValue("pRW_ID", value.Rw_id);
			Engine.SetValue("pNAME", value.Name);
			Engine.SetValue("pUSER_N", value.CryptUser_n);
			Engine.SetValue("pPW", value.CryptPw);

			if (value.Frist.HasValue)
				Engine.SetValue("pFRIST", value.Frist);
			else
				Engine.SetValue("pFRIST", DBNull.Value);

			Engine.SetValue("pUHRZEIT", value.Uhrzeit);

			if (value.Nutzen.HasValue)
				Engine.SetValue("pNUTZEN", value.Nutzen);
			else
				Engine.SetValue("pNUTZEN", DBNull.Value);

			if (value.Kombi.HasValue)
				Engine.SetValue("pKOMBI", value.Kombi);
			else
				Engine.SetValue("pKOMBI", DBNull.Value);

			Engine.SetValue("pRG", value.Rg);

			if (value.Anzahl.HasValue)
				Engine.SetValue("pANZAHL", value.Anzahl);
			else
				Engine.SetValue("pANZAHL", DBNull.Value);

			Engine.SetValue("pRADIUS", value.Radius);
			Engine.SetValue("pPW2", value.CryptPw2);
			Engine.SetValue("pSCHNELL", value.Schnell);
		}

		#endregion
	}
}
