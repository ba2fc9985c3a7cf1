/*
 * Loads and updates rows of T_USER, mapping the PASSW column onto the CryptPassw property through
 * a column alias. A shared SELECT builder feeds the single-user lookup and the two bulk password
 * routines. Those routines read every user, rewrite CryptPassw in memory with the ToCrypt and
 * ToDecrypt string extensions, and pass the whole list to Save. The only write statement defined
 * here is OnUpdate, which binds every column through SetSqlParameters and updates the row by ID.
 */
namespace DorleRix.DataAccess
{
    using DorleRix.Basis;
    using DorleRix.Data;
    using CombiPlusCore;
    using System;
    using System.Linq;
    using System.Text;

	public class UserDataAccess : DataAccessBase<UserData> {

		/// <summary>
		/// Returns a new builder with the full column list and FROM clause on each access. Callers
		/// either append a WHERE clause or use the text as is to read all users.
		/// </summary>
		private StringBuilder _selectStatementWithFrom {
			get {
				var sb = new StringBuilder();
				sb.AppendLine("SELECT ");
				sb.AppendLine("	ID, ");
				sb.AppendLine("	NAME, ");
				sb.AppendLine("	ANMELDE_NAME, ");
				sb.AppendLine("	PASSW as CryptPassw, ");
				sb.AppendLine("	RECHTE, ");
				sb.AppendLine("	SV_ID, ");
				sb.AppendLine("	SB_ID, ");
				sb.AppendLine("	BESICH_ID, ");
				sb.AppendLine("	FILIALE_ID, ");
				sb.AppendLine("	FIRMA_ID, ");
				sb.AppendLine("	ANSICHT, ");
				sb.AppendLine("	IST_LOGGED, ");
				sb.AppendLine("	LOGGED_SEIT, ");
				sb.AppendLine("	STATUS, ");
				sb.AppendLine("	VOR_NICHT, ");
				sb.AppendLine("	SV_BS, ");
				sb.AppendLine("	RECHTE2, ");
				sb.AppendLine("	PROFIL, ");
				sb.AppendLine("	BILD1, ");
				sb.AppendLine("	BILD2, ");
				sb.AppendLine("	MAIL, ");
				sb.AppendLine("	DEL, ");
				sb.AppendLine("	STAT_ID, ");
				sb.AppendLine("	STAT_TAGE, ");
				sb.AppendLine("	DEF_SV, ");
				sb.AppendLine("	DEF_FIL, ");
				sb.AppendLine("	DEF_FIRM, ");
				sb.AppendLine("	DEF_BES, ");
				sb.AppendLine("	DEF_SB, ");
				sb.AppendLine("	RECHTE3, ");
				sb.AppendLine("	SUCHDATUM, ");
				sb.AppendLine("	DRUCK_ID, ");
				sb.AppendLine("	OBDAVIA_NR1, ");
				sb.AppendLine("	OBDAVIA_NR2 ");
				sb.AppendLine("FROM 	T_USER ");

				return sb;
			}
		}




		public UserDataAccess(DatabaseEngine engine)
		: base(engine)
		{}


		/// <summary>
		/// Holt einen User anhand der User-Id.
		/// </summary>
		public UserData Load(int userId) {

			var sb = new StringBuilder();
			// Copies the builder's text, whose FROM line already ends in a newline, so the WHERE
			// clause starts on its own line.
			sb.Append(this._selectStatementWithFrom);
			sb.AppendLine("WHERE 	ID = :pID ");


			Engine.ClearParameters();
			Engine.AddParameter("pID", userId);


			// Returns the first matching row, or a new empty UserData when the engine returns null
			// or no rows.
			var user = Engine.ExecuteQuery<UserData>(sb.ToString());
			if (user != null && user.Count>0) {
				return user.First();
			}

			return new UserData();
		}


		/// <summary>
		/// Encrypts stored passwords that still look like plain text, for users with Id above zero.
		/// A value counts as plain when ToDecrypt returns an empty string or the same text. Values
		/// whose decryption gives different non-empty text are left alone, and null or empty
		/// passwords are skipped. The full list, including unchanged rows and rows with Id 0 or
		/// less, is then passed to Save.
		/// </summary>
		public void CryptPassword() {
			Engine.ClearParameters();
			var user = Engine.ExecuteQuery<UserData>(this._selectStatementWithFrom.ToString());
			if (user != null && user.Count>0) {
				foreach (var item in user.FindAll(match => match.Id>0)) {
					if (!String.IsNullOrEmpty(item.CryptPassw)) {
						if (String.IsNullOrEmpty(item.CryptPassw.ToDecrypt()) || item.CryptPassw.ToDecrypt().Equals(item.CryptPassw)) {
							item.CryptPassw = item.CryptPassw.ToCrypt();
						}
					}
				}

				Save(user);
			}

		}

		/// <summary>
		/// Replaces CryptPassw with its decrypted text for users with Id above zero whenever
		/// ToDecrypt returns a non-empty string, then passes the whole list to Save. No plain-text
		/// test is made before replacing.
		/// </summary>
		public void DecryptPassword() {
			Engine.ClearParameters();
			var user = Engine.ExecuteQuery<UserData>(this._selectStatementWithFrom.ToString());
			if (user != null && user.Count>0) {
				foreach (var item in user.FindAll(match => match.Id>0)) {
					if (!String.IsNullOrEmpty(item.CryptPassw.ToDecrypt())) {
						item.CryptPassw = item.CryptPassw.ToDecrypt();
					}
				}

				Save(user);
			}

		}




		/// <summary>
		/// Binds one parameter per T_USER column, named after the column with a p prefix to match
		/// the :p placeholders in OnUpdate. pPASSW takes CryptPassw in whatever form the property
		/// holds at that moment. Logged_seit, Sv_bs, Profil, Stat_id and Stat_tage are sent as
		/// DBNull.Value when empty, and all others are passed directly.
		/// </summary>
		private void SetSqlParameters(UserData value) {
			Engine.SetValue("pID",            value.Id);
			Engine.SetValue("pNAME",          value.Name);
			Engine.SetValue("pANMELDE_NAME",  value.Anmelde_name);
			Engine.SetValue("pPASSW",         value.CryptPassw);
			Engine.SetValue("pRECHTE",        value.Rechte);
			Engine.SetValue("pSV_ID",         value.Sv_id);
			Engine.SetValue("pSB_ID",         value.Sb_id);
			Engine.SetValue("pBESICH_ID",     value.Besich_id);
			Engine.SetValue("pFILIALE_ID",    value.Filiale_id);
			Engine.SetValue("pFIRMA_ID",      value.Firma_id);
			Engine.SetValue("pANSICHT",       value.Ansicht);
			Engine.SetValue("pIST_LOGGED",    value.Ist_logged);
			if (value.Logged_seit.HasValue) Engine.SetValue("pLOGGED_SEIT", value.Logged_seit);
			else                            Engine.SetValue("pLOGGED_SEIT", DBNull.Value);
			Engine.SetValue("pSTATUS",        value.Status);
			Engine.SetValue("pVOR_NICHT",     value.Vor_nicht);
			if (value.Sv_bs.HasValue) Engine.SetValue("pSV_BS", value.Sv_bs);
			else                      Engine.SetValue("pSV_BS", DBNull.Value);
			Engine.SetValue("pRECHTE2",       value.Rechte2);
			if (value.Profil.HasValue) Engine.SetValue("pPROFIL", value.Profil);
			else                       Engine.SetValue("pPROFIL", DBNull.Value);
			Engine.SetValue("pBILD1",         value.Bild1);
			Engine.SetValue("pBILD2",         value.Bild2);
			Engine.SetValue("pMAIL",          value.Mail);
			Engine.SetValue("pDEL",           value.Del);
			if (value.Stat_id.HasValue) Engine.SetValue("pSTAT_ID", value.Stat_id);
			else                        Engine.SetValue("pSTAT_ID", DBNull.Value);
			if (value.Stat_tage.HasValue) Engine.SetValue("pSTAT_TAGE", value.Stat_tage);
			else                          Engine.SetValue("pSTAT_TAGE", DBNull.Value);
			Engine.SetValue("pDEF_SV",        value.Def_sv);
			Engine.SetValue("pDEF_FIL",       value.Def_fil);
			Engine.SetValue("pDEF_FIRM",      value.Def_firm);
			Engine.SetValue("pDEF_BES",       value.Def_bes);
			Engine.SetValue("pDEF_SB",        value.Def_sb);
			Engine.SetValue("pRECHTE3",       value.Rechte3);
			Engine.SetValue("pSUCHDATUM",     value.Suchdatum);
			Engine.SetValue("pDRUCK_ID",      value.Druck_id);
			Engine.SetValue("pOBDAVIA_NR1",      value.Obdavia_nr1);
			Engine.SetValue("pOBDAVIA_NR2",      value.Obdavia_nr2);
		}


		/// <summary>
		/// Rewrites every column except ID for the user matching pID, so any property left at its
		/// default overwrites the stored value. The parameter set is cleared and rebound before the
		/// statement text is assigned and run.
		/// </summary>
		protected override void OnUpdate(UserData value) {
			var sb = new StringBuilder();
			sb.AppendLine("update T_USER ");
			sb.AppendLine("set ");
			sb.AppendLine("	NAME = :pNAME, ");
			sb.AppendLine("	ANMELDE_NAME = :pANMELDE_NAME, ");
			sb.AppendLine("	PASSW = :pPASSW, ");
			sb.AppendLine("	RECHTE = :pRECHTE, ");
			sb.AppendLine("	SV_ID = :pSV_ID, ");
			sb.AppendLine("	SB_ID = :pSB_ID, ");
			sb.AppendLine("	BESICH_ID = :pBESICH_ID, ");
			sb.AppendLine("	FILIALE_ID = :pFILIALE_ID, ");
			sb.AppendLine("	FIRMA_ID = :pFIRMA_ID, ");
			sb.AppendLine("	ANSICHT = :pANSICHT, ");
			sb.AppendLine("	IST_LOGGED = :pIST_LOGGED, ");
			sb.AppendLine("	LOGGED_SEIT = :pLOGGED_SEIT, ");
			sb.AppendLine("	STATUS = :pSTATUS, ");
			sb.AppendLine("	VOR_NICHT = :pVOR_NICHT, ");
			sb.AppendLine("	SV_BS = :pSV_BS, ");
			sb.AppendLine("	RECHTE2 = :pRECHTE2, ");
			sb.AppendLine("	PROFIL = :pPROFIL, ");
			sb.AppendLine("	BILD1 = :pBILD1, ");
			sb.AppendLine("	BILD2 = :pBILD2, ");
			sb.AppendLine("	MAIL = :pMAIL, ");
			sb.AppendLine("	DEL = :pDEL, ");
			sb.AppendLine("	STAT_ID = :pSTAT_ID, ");
			sb.AppendLine("	STAT_TAGE = :pSTAT_TAGE, ");
			sb.AppendLine("	DEF_SV = :pDEF_SV, ");
			sb.AppendLine("	DEF_FIL = :pDEF_FIL, ");
			sb.AppendLine("	DEF_FIRM = :pDEF_FIRM, ");
			sb.AppendLine("	DEF_BES = :pDEF_BES, ");
			sb.AppendLine("	DEF_SB = :pDEF_SB, ");
			sb.AppendLine("	RECHTE3 = :pRECHTE3, ");
			sb.AppendLine("	SUCHDATUM = :pSUCHDATUM, ");
			sb.AppendLine("	DRUCK_ID = :pDRUCK_ID, ");
			sb.AppendLine("	OBDAVIA_NR1 = :pOBDAVIA_NR1, ");
			sb.AppendLine("	OBDAVIA_NR2 = :pOBDAVIA_NR2 ");
			sb.AppendLine("where	ID = :pID ");

			// Vorbereiten
			Engine.ClearParameters();
			SetSqlParameters(value);

			this.CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}
	}
}
