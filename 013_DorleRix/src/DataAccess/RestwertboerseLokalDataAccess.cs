/*
 * Stores address and amount rows of T_MAIL_LRW that belong to one GU_ID, each numbered within it
 * by NR. Load returns every row for a GU_ID, and GetNextNummer computes the next NR. The
 * base-class overrides validate, insert, update and delete single rows. Insert and update share
 * SetSqlParameters, which first fills in a missing NR and shortens over-long text in the passed
 * object, then binds every parameter. Update and delete address a row by the pair GU_ID and NR.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
	public class RestwertboerseLokalDataAccess : DataAccessBase<RestwertboerseLokalData>
	{
		public RestwertboerseLokalDataAccess(DatabaseEngine engine)
			: base(engine)
		{ }

		#region Methods

		/// <summary>
		/// Returns all rows for the GU_ID as ExecuteQuery delivers them, with no null or empty
		/// fallback and no ORDER BY, so row order is left to the database.
		/// </summary>
		public List<RestwertboerseLokalData> Load(int gutachtenId)
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendLine("SELECT ");
			sb.AppendLine("	GU_ID, ");
			sb.AppendLine("	COM_ID, ");
			sb.AppendLine("	ADR_ID, ");
			sb.AppendLine("	BETRAG, ");
			sb.AppendLine("	SEL, ");
			sb.AppendLine("	BINDEDATUM, ");
			sb.AppendLine("	BLATT, ");
			sb.AppendLine("	DATUM, ");
			sb.AppendLine("	CC, ");
			sb.AppendLine("	GEBDATUM, ");
			sb.AppendLine("	NR, ");
			sb.AppendLine("	ANREDE, ");
			sb.AppendLine("	TITEL, ");
			sb.AppendLine("	NAME1, ");
			sb.AppendLine("	NAME2, ");
			sb.AppendLine("	NAME3, ");
			sb.AppendLine("	STRASSE, ");
			sb.AppendLine("	PLZ, ");
			sb.AppendLine("	AKZ, ");
			sb.AppendLine("	ORT, ");
			sb.AppendLine("	ANSPRECH, ");
			sb.AppendLine("	TELEFON, ");
			sb.AppendLine("	FAX, ");
			sb.AppendLine("	MOBIL1, ");
			sb.AppendLine("	MOBIL2, ");
			sb.AppendLine("	MAIL ");
			sb.AppendLine("FROM T_MAIL_LRW ");
			sb.AppendLine("WHERE GU_ID = :nGU_ID ");

			Engine.ClearParameters();

			Engine.AddParameter("nGU_ID", gutachtenId);

			return Engine.ExecuteQuery<RestwertboerseLokalData>(sb.ToString());
		}
		/// <summary>
		/// The query yields the highest NR for the GU_ID, or 0 when MAX has no value because no
		/// rows exist, and 1 is added. With rows numbered 1, 2 and 5 the result is 6, and for a
		/// GU_ID without rows it is 1. Gaps are not reused.
		/// </summary>
		public int GetNextNummer(int gutachtenId)
		{
			Engine.ClearParameters();
			Engine.SetValue("pGU_ID", gutachtenId);
			return Engine.ExecuteSingleQuery<int>("SELECT @IF( @ISNA( MAX( NR ) ), 0, MAX( NR ) ) FROM T_MAIL_LRW WHERE GU_ID = :pGU_ID ") + 1;
		}

		#endregion
		#region Basis

		/// <summary>
		/// Fails with a message when value is null. Otherwise it delegates to the object's own
		/// Validate and copies its error text into ErrorText, so the caller can show why validation
		/// failed.
		/// </summary>
		protected override bool OnValidate(RestwertboerseLokalData value)
		{
			if (value == null)
			{
				ErrorText = "Objekt nicht initialisiert.";
				return false;
			}

			string errText;
			if (!value.Validate(out errText))
			{
				ErrorText = errText;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Adds a row with every column including NR. SetSqlParameters runs before the statement
		/// executes, so a zero NR has already been replaced by the next number.
		/// </summary>
		protected override void OnInsert(RestwertboerseLokalData value)
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendLine("insert into T_MAIL_LRW ( ");
			sb.AppendLine("	GU_ID, ");
			sb.AppendLine("	COM_ID, ");
			sb.AppendLine("	ADR_ID, ");
			sb.AppendLine("	BETRAG, ");
			sb.AppendLine("	SEL, ");
			sb.AppendLine("	BINDEDATUM, ");
			sb.AppendLine("	BLATT, ");
			sb.AppendLine("	DATUM, ");
			sb.AppendLine("	CC, ");
			sb.AppendLine("	GEBDATUM, ");
			sb.AppendLine("	NR, ");
			sb.AppendLine("	ANREDE, ");
			sb.AppendLine("	TITEL, ");
			sb.AppendLine("	NAME1, ");
			sb.AppendLine("	NAME2, ");
			sb.AppendLine("	NAME3, ");
			sb.AppendLine("	STRASSE, ");
			sb.AppendLine("	PLZ, ");
			sb.AppendLine("	AKZ, ");
			sb.AppendLine("	ORT, ");
			sb.AppendLine("	ANSPRECH, ");
			sb.AppendLine("	TELEFON, ");
			sb.AppendLine("	FAX, ");
			sb.AppendLine("	MOBIL1, ");
			sb.AppendLine("	MOBIL2, ");
			sb.AppendLine("	MAIL ");
			sb.AppendLine(") values ( ");
			sb.AppendLine("	:pGU_ID, ");
			sb.AppendLine("	:pCOM_ID, ");
			sb.AppendLine("	:pADR_ID, ");
			sb.AppendLine("	:pBETRAG, ");
			sb.AppendLine("	:pSEL, ");
			sb.AppendLine("	:pBINDEDATUM, ");
			sb.AppendLine("	:pBLATT, ");
			sb.AppendLine("	:pDATUM, ");
			sb.AppendLine("	:pCC, ");
			sb.AppendLine("	:pGEBDATUM, ");
			sb.AppendLine("	:pNR, ");
			sb.AppendLine("	:pANREDE, ");
			sb.AppendLine("	:pTITEL, ");
			sb.AppendLine("	:pNAME1, ");
			sb.AppendLine("	:pNAME2, ");
			sb.AppendLine("	:pNAME3, ");
			sb.AppendLine("	:pSTRASSE, ");
			sb.AppendLine("	:pPLZ, ");
			sb.AppendLine("	:pAKZ, ");
			sb.AppendLine("	:pORT, ");
			sb.AppendLine("	:pANSPRECH, ");
			sb.AppendLine("	:pTELEFON, ");
			sb.AppendLine("	:pFAX, ");
			sb.AppendLine("	:pMOBIL1, ");
			sb.AppendLine("	:pMOBIL2, ");
			sb.AppendLine("	:pMAIL ");
			sb.AppendLine(") ");

			Engine.ClearParameters();

			SetSqlParameters(value);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// GU_ID and NR appear only in the WHERE clause, so an update never moves a row to another
		/// GU_ID or renumbers it. If value.Nr is 0, SetSqlParameters assigns the next number first,
		/// and the WHERE clause then targets that number.
		/// </summary>
		protected override void OnUpdate(RestwertboerseLokalData value)
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendLine("update T_MAIL_LRW ");
			sb.AppendLine("set ");
			sb.AppendLine("	COM_ID = :pCOM_ID, ");
			sb.AppendLine("	ADR_ID = :pADR_ID, ");
			sb.AppendLine("	BETRAG = :pBETRAG, ");
			sb.AppendLine("	SEL = :pSEL, ");
			sb.AppendLine("	BINDEDATUM = :pBINDEDATUM, ");
			sb.AppendLine("	BLATT = :pBLATT, ");
			sb.AppendLine("	DATUM = :pDATUM, ");
			sb.AppendLine("	CC = :pCC, ");
			sb.AppendLine("	GEBDATUM = :pGEBDATUM, ");
			sb.AppendLine("	ANREDE = :pANREDE, ");
			sb.AppendLine("	TITEL = :pTITEL, ");
			sb.AppendLine("	NAME1 = :pNAME1, ");
			sb.AppendLine("	NAME2 = :pNAME2, ");
			sb.AppendLine("	NAME3 = :pNAME3, ");
			sb.AppendLine("	STRASSE = :pSTRASSE, ");
			sb.AppendLine("	PLZ = :pPLZ, ");
			sb.AppendLine("	AKZ = :pAKZ, ");
			sb.AppendLine("	ORT = :pORT, ");
			sb.AppendLine("	ANSPRECH = :pANSPRECH, ");
			sb.AppendLine("	TELEFON = :pTELEFON, ");
			sb.AppendLine("	FAX = :pFAX, ");
			sb.AppendLine("	MOBIL1 = :pMOBIL1, ");
			sb.AppendLine("	MOBIL2 = :pMOBIL2, ");
			sb.AppendLine("	MAIL = :pMAIL ");
			sb.AppendLine("where	GU_ID = :pGU_ID ");
			sb.AppendLine("and	    NR = :pNR ");

			Engine.ClearParameters();

			SetSqlParameters(value);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Binds only the two key parameters, since the delete statement uses nothing else.
		/// </summary>
		protected override void OnDelete(RestwertboerseLokalData value)
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendLine("delete from T_MAIL_LRW ");
			sb.AppendLine("where	GU_ID = :pGU_ID ");
			sb.AppendLine("and	    NR = :pNR ");

			Engine.ClearParameters();

			Engine.SetValue("pGU_ID", value.Gu_Id);
			Engine.SetValue("pNR", value.Nr);

			CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Changes the passed object before binding. A zero Nr is replaced through GetNextNummer,
		/// and text longer than the limits below is cut. GetNextNummer clears and sets engine
		/// parameters itself, so this step must come before any binding here, or earlier values
		/// would be lost. For example, a 60-character Name1 keeps its first 50 characters.
		/// </summary>
		private void SetSqlParameters(RestwertboerseLokalData value)
		{
			if (value.Nr == 0)
				value.Nr = GetNextNummer(value.Gu_Id);

			// The limits are 50 characters for the name, address, contact and phone fields, 10 for
			// Plz and Akz, and 250 for Mail. Mobil2 and Cc are bound without truncation.
			if (!string.IsNullOrEmpty(value.Anrede) && value.Anrede.Length > 50)
				value.Anrede = value.Anrede.Substring(0, 50);

			if (!string.IsNullOrEmpty(value.Titel) && value.Titel.Length > 50)
				value.Titel = value.Titel.Substring(0, 50);

			if (!string.IsNullOrEmpty(value.Name1) && value.Name1.Length > 50)
				value.Name1 = value.Name1.Substring(0, 50);

			if (!string.IsNullOrEmpty(value.Name2) && value.Name2.Length > 50)
				value.Name2 = value.Name2.Substring(0, 50);

			if (!string.IsNullOrEmpty(value.Name3) && value.Name3.Length > 50)
				value.Name3 = value.Name3.Substring(0, 50);

			if (!string.IsNullOrEmpty(value.Strasse) && value.Strasse.Length > 50)
				value.Strasse = value.Strasse.Substring(0, 50);

			if (!string.IsNullOrEmpty(value.Plz) && value.Plz.Length > 10)
				value.Plz = value.Plz.Substring(0, 10);

			if (!string.IsNullOrEmpty(value.Akz) && value.Akz.Length > 10)
				value.Akz = value.Akz.Substring(0, 10);

			if (!string.IsNullOrEmpty(value.Ort) && value.Ort.Length > 50)
				value.Ort = value.Ort.Substring(0, 50);

			if (!string.IsNullOrEmpty(value.Ansprech) && value.Ansprech.Length > 50)
				value.Ansprech = value.Ansprech.Substring(0, 50);

			if (!string.IsNullOrEmpty(value.Telefon) && value.Telefon.Length > 50)
				value.Telefon = value.Telefon.Substring(0, 50);

			if (!string.IsNullOrEmpty(value.Fax) && value.Fax.Length > 50)
				value.Fax = value.Fax.Substring(0, 50);

			if (!string.IsNullOrEmpty(value.Mobil1) && value.Mobil1.Length > 50)
				value.Mobil1 = value.Mobil1.Substring(0, 50);

			if (!string.IsNullOrEmpty(value.Mail) && value.Mail.Length > 250)
				value.Mail = value.Mail.Substring(0, 250);

			// The nullable ids, amount, flags and dates are sent as DBNull.Value when they have no
			// value, so the column is written as NULL.
			Engine.SetValue("pGU_ID", value.Gu_Id);

			if (value.Com_Id.HasValue)
				Engine.SetValue("pCOM_ID", value.Com_Id);
			else
				Engine.SetValue("pCOM_ID", DBNull.Value);

			if (value.Adr_Id.HasValue)
				Engine.SetValue("pADR_ID", value.Adr_Id);
			else
				Engine.SetValue("pADR_ID", DBNull.Value);

			if (value.Betrag.HasValue)
				Engine.SetValue("pBETRAG", value.Betrag);
			else
				Engine.SetValue("pBETRAG", DBNull.Value);

			if (value.Sel.HasValue)
				Engine.SetValue("pSEL", value.Sel);
			else
				Engine.SetValue("pSEL", DBNull.Value);

			if (value.Bindedatum.HasValue)
				Engine.SetValue("pBINDEDATUM", value.Bindedatum);
			else
				Engine.SetValue("pBINDEDATUM", DBNull.Value);

			if (value.Blatt.HasValue)
				Engine.SetValue("pBLATT", value.Blatt);
			else
				Engine.SetValue("pBLATT", DBNull.Value);

			if (value.Datum.HasValue)
				Engine.SetValue("pDATUM", value.Datum);
			else
				Engine.SetValue("pDATUM", DBNull.Value);

			Engine.SetValue("pCC", value.Cc);

			if (value.Gebdatum.HasValue)
				Engine.SetValue("pGEBDATUM", value.Gebdatum);
			else
				Engine.SetValue("pGEBDATUM", DBNull.Value);

			// Nr is bound after the possible assignment at the top, so insert and update use the
			// final number.
			Engine.SetValue("pNR", value.Nr);
			Engine.SetValue("pANREDE", value.Anrede);
			Engine.SetValue("pTITEL", value.Titel);
			Engine.SetValue("pNAME1", value.Name1);
			Engine.SetValue("pNAME2", value.Name2);
			Engine.SetValue("pNAME3", value.Name3);
			Engine.SetValue("pSTRASSE", value.Strasse);
			Engine.SetValue("pPLZ", value.Plz);
			Engine.SetValue("pAKZ", value.Akz);
			Engine.SetValue("pORT", value.Ort);
			Engine.SetValue("pANSPRECH", value.Ansprech);
			Engine.SetValue("pTELEFON", value.Telefon);
			Engine.SetValue("pFAX", value.Fax);
			Engine.SetValue("pMOBIL1", value.Mobil1);
			Engine.SetValue("pMOBIL2", value.Mobil2);
			Engine.SetValue("pMAIL", value.Mail);
		}

		#endregion

	}
}
