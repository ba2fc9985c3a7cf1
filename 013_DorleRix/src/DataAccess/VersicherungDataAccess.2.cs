/*
 * Loads one insurer record from table T_VUNR, either by numeric ID or by its NAME column. The name
 * overload looks up the ID with a single-value query and then calls the ID overload, so both paths
 * read the same columns. When nothing is found, both return a new default VersicherungData instead
 * of null.
 */
using DorleRix.Basis;
using DorleRix.Constants;
using DorleRix.Data;
using DorleRix.Managers;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
	public class VersicherungDataAccess : DataAccessBase<VersicherungData>
	{
		public VersicherungDataAccess(DatabaseEngine engine) 
			: base(engine)
		{}
				
		#region Public Methoden

		/// <summary>
		/// Läd die Daten für eine Versicherung anhand seiner Id.
		/// </summary>
		/// <param name="vuNrId">Die ID der gesuchten Versicherung in der Datenbank.</param>
		/// <returns></returns>
		public VersicherungData Load(int vuNrId)
		{
			// Each column sits on its own line with a trailing comma, except the last one before
			// FROM; a new column must keep that comma pattern.
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("SELECT ");
			sb.AppendLine("\tID, ");
			sb.AppendLine("\tNAME, ");
			sb.AppendLine("\tSSH, ");
			sb.AppendLine("\tJPG_E, ");
			sb.AppendLine("\tAN_3C, ");
			sb.AppendLine("\tCDC_GEB, ");
			sb.AppendLine("\tBEZEICHNUNG, ");
			sb.AppendLine("\tSCHADNR, ");
			sb.AppendLine("\tVERSNR, ");
			sb.AppendLine("\tAUFTRAGG, ");
			sb.AppendLine("\tAN_NETZ, ");
			sb.AppendLine("\tSSHRWB, ");
			sb.AppendLine("\tDIFFSTPROZ, ");
			sb.AppendLine("\tSSHRWZ, ");
			sb.AppendLine("\tSSHRWMAX, ");
			sb.AppendLine("\tPROVKOOP, ");
			sb.AppendLine("\tVERSPDF, ");
			sb.AppendLine("\tINFOBLATT, ");
			sb.AppendLine("\tDIFFSTART, ");
			sb.AppendLine("\tMANDANT, ");
			sb.AppendLine("\tDEL, ");
			sb.AppendLine("\tEXTRA, ");
			sb.AppendLine("\tTRGROESSE, ");
			sb.AppendLine("\tVUTARIF, ");
			sb.AppendLine("\tKOOP, ");
			sb.AppendLine("\tAGEDIT, ");
			sb.AppendLine("\tSSHVU_AO, ");
			sb.AppendLine("\tSSHVU_CT, ");
			sb.AppendLine("\tSSHVU_CC, ");
			sb.AppendLine("\tSSHVU_WO, ");
			sb.AppendLine("\tSSHVU_WV, ");
			sb.AppendLine("\tVERRECHSATZ, ");
			sb.AppendLine("\tRW_VUNR, ");
			sb.AppendLine("\tREMYSSH, ");
			sb.AppendLine("\tSSH_REZENTRAL, ");
			sb.AppendLine("\tNAME2, ");
			sb.AppendLine("\tDUAL, ");
			sb.AppendLine("\tFRIST, ");
			sb.AppendLine("\tWERTM, ");
			sb.AppendLine("\tVUGSNR, ");
			sb.AppendLine("\tPLAUSIBEL, ");
			sb.AppendLine("\tTELEGUTA, ");
			sb.AppendLine("\tWM_KASKO, ");
			sb.AppendLine("\tVU_VERSAND, ");
			sb.AppendLine("\tSTATUSMITTEILUNG, ");
			sb.AppendLine("\tRGAUFSSH, ");
			sb.AppendLine("\tKEINDRUCKVU, ");
			sb.AppendLine("\tVU3CID, ");
			sb.AppendLine("\tVU3CKURZNAME, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_ID, ");
			sb.AppendLine("\tVERMARKTUNG_VU_ID, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_SCART, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_ZUSTIMMUNG, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_UNENTSCHLOSSEN, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_ANDRUCK, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_KEININTERESSE, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_ZUSTIMMUNG_PFL, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_UNENTSCHLOSSEN_PFL, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_KEININTERESSE_PFL, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_MAILADRESSE, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_KEINKONTAKT, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_KEINKONTAKT_PFL, ");
			sb.AppendLine("\tSSHVU_ECX, ");
			sb.AppendLine("\tSSHVU_RW40, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_AG_VORGABE, ");
			sb.AppendLine("\tVERMARKTUNG_SSH_AG_VORGABE_PFL ");
			sb.AppendLine("FROM T_VUNR ");
			// The parameter name nID here must match the name passed to AddParameter below.
			sb.AppendLine("WHERE ID = :nID ");

			// Clearing first drops any parameters left on the shared engine by an earlier query.
			Engine.ClearParameters();
			Engine.AddParameter("nID", vuNrId);

			List<VersicherungData> result = Engine.ExecuteQuery<VersicherungData>(sb.ToString());
			// Only the first row is used; if an ID were duplicated, any further rows would be
			// ignored.
			if (result != null && result.Count > 0)
				return result[0];

			// When no row matches, a new default object is returned instead of null.
			return new VersicherungData();
		}

		/// <summary>
		/// Load anhand der Versicherungsnummer.
		/// </summary>
		/// <param name="vuNr">Die gesuchte Versicherungsnummer.</param>
		/// <returns></returns>
		public VersicherungData Load(string vuNr)
		{
			// A null or empty name returns an empty object without querying the database.
			if (string.IsNullOrEmpty(vuNr))
				return new VersicherungData();


			StringBuilder sb = new StringBuilder();
			// This query matches the exact NAME value and fetches only the ID; the full row comes
			// from the ID overload.
			sb.AppendLine("select ID from T_VUNR where NAME = :pNAME ");

			Engine.ClearParameters();
			Engine.AddParameter("pNAME", vuNr);

			int vuNrId = Engine.ExecuteSingleQuery<int>(sb.ToString());

			// Only a positive ID counts as found, so an ID of 0 or below is treated as no match;
			// for example, zero yields the default object.
			if (vuNrId > 0)
				return Load(vuNrId);

			return new VersicherungData();
		}

		#endregion
	}
}
