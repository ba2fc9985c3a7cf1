/*
 * Maps the positions of an invoice in T_GU_RGPOS to RechnungsPositionData, where a row is
 * identified by the pair RG_ID and POS. Load returns every position of one invoice in POS order.
 * Insert, update and delete each build a statement, clear the engine's parameters and bind values,
 * and insert and update share SetSqlParameters. The same twenty columns appear in the select, the
 * insert and SetSqlParameters, and eighteen of them appear in the update's set list. A schema
 * change has to touch all of these in step.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess {
    public class RechnungsPositionDataAccess : DataAccessBase<RechnungsPositionData> {

		#region Constructor

		public RechnungsPositionDataAccess(DatabaseEngine engine) : base(engine) { }

		#endregion Constructor

		#region Load

		/// <summary>
		/// Returns the engine's result list unchanged, sorted by position number. For an invoice
		/// with positions 3, 1 and 2, they come back as 1, 2, 3.
		/// </summary>
		public List<RechnungsPositionData> Load(int rechnungId) {

            StringBuilder sb = new StringBuilder();

			sb.AppendLine("select ");
			sb.Append("RG_ID, ");
			sb.Append("POS, ");
			sb.Append("ARTGRUP_ID, ");
			sb.Append("ART_ID, ");
			sb.Append("SSH_ART, ");
			sb.Append("TEXT, ");
			sb.Append("BEZ, ");
			sb.Append("ANZ, ");
			sb.Append("PREIS, ");
			sb.Append("BETR, ");
			sb.Append("NOTPAUSCH, ");
			sb.Append("MAXI, ");
			sb.Append("SSH_ANZ, ");
			sb.Append("SSH_WERT, ");
			sb.Append("SSH_TAB, ");
			sb.Append("EMPF, ");
			sb.Append("SSHGRUP_ID, ");
			sb.Append("SV_ID, ");
			sb.Append("ADDITION, ");
			sb.Append("SV_BETR ");
			sb.AppendLine();
			sb.AppendLine("from T_GU_RGPOS ");
			sb.AppendLine("where RG_ID = :pRG_ID ");
			sb.AppendLine("order by POS ");

			Engine.ClearParameters();
			// This uses AddParameter, while the save methods use SetValue after ClearParameters;
			// keep each method's choice when editing it.
			Engine.AddParameter("pRG_ID", rechnungId);

			return Engine.ExecuteQuery<RechnungsPositionData>(sb.ToString());
		}

		#endregion Load

		#region Validate

		/// <summary>
		/// Null is rejected with a fixed message before the object's own Validate is reached, so
		/// Validate is never called on null.
		/// </summary>
		protected override bool OnValidate(RechnungsPositionData value) {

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

		/// <summary>
		/// Twenty columns and twenty placeholders are listed in the same order. RG_ID and POS come
		/// from value as they are, since neither is generated here.
		/// </summary>
		protected override void OnInsert(RechnungsPositionData value) {

			var sb = new StringBuilder();

			sb.AppendLine("insert into T_GU_RGPOS ( ");
			sb.Append("RG_ID, ");
			sb.Append("POS, ");
			sb.Append("ARTGRUP_ID, ");
			sb.Append("ART_ID, ");
			sb.Append("SSH_ART, ");
			sb.Append("TEXT, ");
			sb.Append("BEZ, ");
			sb.Append("ANZ, ");
			sb.Append("PREIS, ");
			sb.Append("BETR, ");
			sb.Append("NOTPAUSCH, ");
			sb.Append("MAXI, ");
			sb.Append("SSH_ANZ, ");
			sb.Append("SSH_WERT, ");
			sb.Append("SSH_TAB, ");
			sb.Append("EMPF, ");
			sb.Append("SSHGRUP_ID, ");
			sb.Append("SV_ID, ");
			sb.Append("ADDITION, ");
			sb.Append("SV_BETR ");
			sb.AppendLine(") values ( ");
			sb.Append(":pRG_ID, ");
			sb.Append(":pPOS, ");
			sb.Append(":pARTGRUP_ID, ");
			sb.Append(":pART_ID, ");
			sb.Append(":pSSH_ART, ");
			sb.Append(":pTEXT, ");
			sb.Append(":pBEZ, ");
			sb.Append(":pANZ, ");
			sb.Append(":pPREIS, ");
			sb.Append(":pBETR, ");
			sb.Append(":pNOTPAUSCH, ");
			sb.Append(":pMAXI, ");
			sb.Append(":pSSH_ANZ, ");
			sb.Append(":pSSH_WERT, ");
			sb.Append(":pSSH_TAB, ");
			sb.Append(":pEMPF, ");
			sb.Append(":pSSHGRUP_ID, ");
			sb.Append(":pSV_ID, ");
			sb.Append(":pADDITION, ");
			sb.Append(":pSV_BETR ");
			sb.AppendLine(") ");

			Engine.ClearParameters();
            SetSqlParameters(value);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		#endregion Insert

		#region Update

		/// <summary>
		/// RG_ID and POS only select the row and are left out of the set list. An update therefore
		/// cannot move a position to another invoice or position number.
		/// </summary>
		protected override void OnUpdate(RechnungsPositionData value) {

			var sb = new StringBuilder();

			sb.AppendLine("update T_GU_RGPOS ");
			sb.AppendLine("set ");
			sb.AppendLine("	ARTGRUP_ID = :pARTGRUP_ID, ");
			sb.AppendLine("	ART_ID = :pART_ID, ");
			sb.AppendLine("	SSH_ART = :pSSH_ART, ");
			sb.AppendLine("	TEXT = :pTEXT, ");
			sb.AppendLine("	BEZ = :pBEZ, ");
			sb.AppendLine("	ANZ = :pANZ, ");
			sb.AppendLine("	PREIS = :pPREIS, ");
			sb.AppendLine("	BETR = :pBETR, ");
			sb.AppendLine("	NOTPAUSCH = :pNOTPAUSCH, ");
			sb.AppendLine("	MAXI = :pMAXI, ");
			sb.AppendLine("	SSH_ANZ = :pSSH_ANZ, ");
			sb.AppendLine("	SSH_WERT = :pSSH_WERT, ");
			sb.AppendLine("	SSH_TAB = :pSSH_TAB, ");
			sb.AppendLine("	EMPF = :pEMPF, ");
			sb.AppendLine("	SSHGRUP_ID = :pSSHGRUP_ID, ");
			sb.AppendLine("	SV_ID = :pSV_ID, ");
			sb.AppendLine("	ADDITION = :pADDITION, ");
			sb.AppendLine("	SV_BETR = :pSV_BETR ");
			sb.AppendLine("where   RG_ID = :pRG_ID ");
			sb.AppendLine("and     POS = :pPOS ");

			Engine.ClearParameters();
            SetSqlParameters(value);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		#endregion Update

		#region Delete

		/// <summary>
		/// Binds just the two key parts; every other field of value is ignored.
		/// </summary>
		protected override void OnDelete(RechnungsPositionData value) {

			var sb = new StringBuilder();

			sb.AppendLine("delete from T_GU_RGPOS ");
			sb.AppendLine("where   RG_ID = :pRG_ID ");
			sb.AppendLine("and     POS = :pPOS ");

			Engine.ClearParameters();
			Engine.SetValue("pRG_ID", value.Rg_Id);
			Engine.SetValue("pPOS", value.Pos);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		#endregion Delete

		/// <summary>
		/// Binds all twenty placeholders for insert and update. Each nullable number is sent as
		/// DBNull.Value when empty, so the column is stored as SQL NULL. For example, Anz null and
		/// Preis set bind pANZ to DBNull.Value and pPREIS to Preis. The remaining properties, such
		/// as the texts and Sv_id, are passed unchanged.
		/// </summary>
		void SetSqlParameters(RechnungsPositionData value) {

			Engine.SetValue("pRG_ID", value.Rg_Id);
			Engine.SetValue("pPOS", value.Pos);
			Engine.SetValue("pARTGRUP_ID", value.Artgrup_id);
			Engine.SetValue("pART_ID", value.Art_id);
			Engine.SetValue("pSSH_ART", value.Ssh_art);
			Engine.SetValue("pTEXT", value.Text);
			Engine.SetValue("pBEZ", value.Bez);
			if (value.Anz.HasValue) { Engine.SetValue("pANZ", value.Anz); } else { Engine.SetValue("pANZ", DBNull.Value); }
			if (value.Preis.HasValue) { Engine.SetValue("pPREIS", value.Preis); } else { Engine.SetValue("pPREIS", DBNull.Value); }
			if (value.Betr.HasValue) { Engine.SetValue("pBETR", value.Betr); } else { Engine.SetValue("pBETR", DBNull.Value); }
			Engine.SetValue("pNOTPAUSCH", value.Notpausch);
			if (value.Maxi.HasValue) { Engine.SetValue("pMAXI", value.Maxi); } else { Engine.SetValue("pMAXI", DBNull.Value); }
			if (value.Ssh_anz.HasValue) { Engine.SetValue("pSSH_ANZ", value.Ssh_anz); } else { Engine.SetValue("pSSH_ANZ", DBNull.Value); }
			if (value.Ssh_wert.HasValue) { Engine.SetValue("pSSH_WERT", value.Ssh_wert); } else { Engine.SetValue("pSSH_WERT", DBNull.Value); }
			if (value.Ssh_tab.HasValue) { Engine.SetValue("pSSH_TAB", value.Ssh_tab); } else { Engine.SetValue("pSSH_TAB", DBNull.Value); }
			if (value.Empf.HasValue) { Engine.SetValue("pEMPF", value.Empf); } else { Engine.SetValue("pEMPF", DBNull.Value); }
			if (value.Sshgrup_id.HasValue) { Engine.SetValue("pSSHGRUP_ID", value.Sshgrup_id); } else { Engine.SetValue("pSSHGRUP_ID", DBNull.Value); }
			// Sv_id is bound directly, unlike the nullable values around it, so its property value
			// reaches SV_ID as it is.
			Engine.SetValue("pSV_ID", value.Sv_id);
			if (value.Addition.HasValue) { Engine.SetValue("pADDITION", value.Addition); } else { Engine.SetValue("pADDITION", DBNull.Value); }
			if (value.Sv_betr.HasValue) { Engine.SetValue("pSV_BETR", value.Sv_betr); } else { Engine.SetValue("pSV_BETR", DBNull.Value); }
		}
	}
}
