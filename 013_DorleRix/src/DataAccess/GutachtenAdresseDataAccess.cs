/*
 * Reads and writes rows of table T_GU_ADR as GutachtenAdresseData objects through the Engine that
 * the base class holds. Load fetches the rows for one GU_ID. The OnValidate, OnInsert, OnUpdate
 * and OnDelete overrides give the base class a check and three write statements. All three write
 * statements share SetSqlParameters, which first shortens over-long strings on the passed object
 * and then binds every column by name, so each parameter name in the SQL text must match a name it
 * binds. Each operation clears the Engine's parameters before binding, because the same Engine
 * serves every method here.
 */
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
	/// <summary>
	/// Rows are identified by the pair GU_ID and ADR_ID. Update and delete match on both, while
	/// Load filters on GU_ID alone and so can return several rows for one GU_ID.
	/// </summary>
	public class GutachtenAdresseDataAccess : DataAccessBase<GutachtenAdresseData>
	{
		public GutachtenAdresseDataAccess(DatabaseEngine engine) : base(engine)
		{
		}

		/// <summary>
		/// Returns the rows for one GU_ID as GutachtenAdresseData objects built by
		/// Engine.ExecuteQuery. The list is returned unchanged, so what it holds when no row
		/// matches depends on the engine.
		/// </summary>
		public List<GutachtenAdresseData> Load(int gutachtenId)
		{
			StringBuilder sql = new StringBuilder();

			sql.AppendLine("SELECT ");
			sql.AppendLine("    GU_ID, ADR_ID, KUNDE_ID, ART_ID, UART_ID, ");
			sql.AppendLine("    SUCHNAME, ART, ANREDE, TITEL, NAME1, NAME2, NAME3, ");
			sql.AppendLine("    STRASSE, PLZ, AKZ, ORT, ");
			sql.AppendLine("    ANSPRECH, ");
			sql.AppendLine("    TELEFON, TELEFAX, MOBIL1, EMAIL, ADRESSAT, ");
			sql.AppendLine("    GUTAADR, RECHADR, REGADR, ");
			sql.AppendLine("    VERMITT, FGUTA, ERGADR, ");
			sql.AppendLine("    FKZ, FTYP, FAKZ, ");
			sql.AppendLine("    KOPIE, MANDANT, MARKENWS, ");
			sql.AppendLine("    VHVBASIS, VHVBEMERK, ");
			sql.AppendLine("    LFD, LFA, ");
			sql.AppendLine("    AKTENZ, CCNEUGESAMTS, F2GUTA, INTERN, ");
			sql.AppendLine("    LOHNF_ME, LOHNF_EL, LOHNF_KA, LOHNF_LA, LOHNF_SI, ");
			sql.AppendLine("    STIDENTNR, ");
			// The aliases give LFS and LFGT the names of the properties LohnfaktorSchwackeId and
			// LohnfaktorGtmotiveId, which SetSqlParameters writes back to these two columns. All
			// other columns keep their own names.
			sql.AppendLine("    LFS AS LohnfaktorSchwackeId, ");
			sql.AppendLine("    LFGT AS LohnfaktorGtmotiveId, ");
			sql.AppendLine("    LEITWEGID, ");
			sql.AppendLine("	BUCHUNGSREFERENZ, ");
			sql.AppendLine("	LIEFERANTENNUMMER ");
			sql.AppendLine("FROM T_GU_ADR ");
			// The bind name here is nGU_ID, not one of the p-prefixed names of the write
			// statements, and it must match the name passed to AddParameter below.
			sql.AppendLine("WHERE GU_ID = :nGU_ID ");

			// Clearing first drops any parameters left on the shared Engine by an earlier
			// statement, so only the single filter value is bound.
			Engine.ClearParameters();
			Engine.AddParameter(@"nGU_ID", gutachtenId);

			// No shortening or null handling is applied when reading; the objects come back
			// exactly as the engine maps the columns.
			List<GutachtenAdresseData> results = Engine.ExecuteQuery<GutachtenAdresseData>(sql.ToString());

			return results;
		}

		/// <summary>
		/// Rejects a null object with a fixed message, then defers to the object's own Validate and
		/// copies its error text into ErrorText. True means both checks passed.
		/// </summary>
		protected override bool OnValidate(GutachtenAdresseData value)
		{
			if (value == null)
			{
				ErrorText = "Objekt nicht initialisiert.";
				return false;
			}

			string errorText;
			if (value.Validate(out errorText) == false)
			{
				ErrorText = errorText;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Values are matched to columns by position, so the column list and the value list must
		/// keep the same order and length. Each :p name must also be one that SetSqlParameters
		/// binds.
		/// </summary>
		protected override void OnInsert(GutachtenAdresseData value)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine(@"insert into T_GU_ADR ( ");
			sql.Append(@"GU_ID, ");
			sql.Append(@"ADR_ID, ");
			sql.Append(@"KUNDE_ID, ");
			sql.Append(@"ART_ID, ");
			sql.Append(@"UART_ID, ");
			sql.Append(@"SUCHNAME, ");
			sql.Append(@"ART, ");
			sql.Append(@"ANREDE, ");
			sql.Append(@"TITEL, ");
			sql.Append(@"NAME1, ");
			sql.Append(@"NAME2, ");
			sql.Append(@"NAME3, ");
			sql.Append(@"STRASSE, ");
			sql.Append(@"PLZ, ");
			sql.Append(@"AKZ, ");
			sql.Append(@"ORT, ");
			sql.Append(@"ANSPRECH, ");
			sql.Append(@"TELEFON, ");
			sql.Append(@"TELEFAX, ");
			sql.Append(@"MOBIL1, ");
			sql.Append(@"EMAIL, ");
			sql.Append(@"ADRESSAT, ");
			sql.Append(@"GUTAADR, ");
			sql.Append(@"RECHADR, ");
			sql.Append(@"REGADR, ");
			sql.Append(@"VERMITT, ");
			sql.Append(@"FGUTA, ");
			sql.Append(@"ERGADR, ");
			sql.Append(@"FKZ, ");
			sql.Append(@"FTYP, ");
			sql.Append(@"FAKZ, ");
			sql.Append(@"KOPIE, ");
			sql.Append(@"MANDANT, ");
			sql.Append(@"MARKENWS, ");
			sql.Append(@"VHVBASIS, ");
			sql.Append(@"VHVBEMERK, ");
			sql.Append(@"LFD, ");
			sql.Append(@"LFA, ");
			sql.Append(@"AKTENZ, ");
			sql.Append(@"CCNEUGESAMTS, ");
			sql.Append(@"F2GUTA, ");
			sql.Append(@"INTERN, ");
			sql.Append(@"LOHNF_ME, ");
			sql.Append(@"LOHNF_EL, ");
			sql.Append(@"LOHNF_KA, ");
			sql.Append(@"LOHNF_LA, ");
			sql.Append(@"LOHNF_SI, ");
			sql.Append(@"STIDENTNR, ");
			sql.Append(@"LFS, ");
			sql.Append(@"LFGT, ");
			sql.Append(@"LEITWEGID, ");
			sql.Append(@"BUCHUNGSREFERENZ, ");
			sql.Append(@"LIEFERANTENNUMMER ");
			sql.AppendLine(@") values ( ");
			sql.Append(@":pGU_ID, ");
			sql.Append(@":pADR_ID, ");
			sql.Append(@":pKUNDE_ID, ");
			sql.Append(@":pART_ID, ");
			sql.Append(@":pUART_ID, ");
			sql.Append(@":pSUCHNAME, ");
			sql.Append(@":pART, ");
			sql.Append(@":pANREDE, ");
			sql.Append(@":pTITEL, ");
			sql.Append(@":pNAME1, ");
			sql.Append(@":pNAME2, ");
			sql.Append(@":pNAME3, ");
			sql.Append(@":pSTRASSE, ");
			sql.Append(@":pPLZ, ");
			sql.Append(@":pAKZ, ");
			sql.Append(@":pORT, ");
			sql.Append(@":pANSPRECH, ");
			sql.Append(@":pTELEFON, ");
			sql.Append(@":pTELEFAX, ");
			sql.Append(@":pMOBIL1, ");
			sql.Append(@":pEMAIL, ");
			sql.Append(@":pADRESSAT, ");
			sql.Append(@":pGUTAADR, ");
			sql.Append(@":pRECHADR, ");
			sql.Append(@":pREGADR, ");
			sql.Append(@":pVERMITT, ");
			sql.Append(@":pFGUTA, ");
			sql.Append(@":pERGADR, ");
			sql.Append(@":pFKZ, ");
			sql.Append(@":pFTYP, ");
			sql.Append(@":pFAKZ, ");
			sql.Append(@":pKOPIE, ");
			sql.Append(@":pMANDANT, ");
			sql.Append(@":pMARKENWS, ");
			sql.Append(@":pVHVBASIS, ");
			sql.Append(@":pVHVBEMERK, ");
			sql.Append(@":pLFD, ");
			sql.Append(@":pLFA, ");
			sql.Append(@":pAKTENZ, ");
			sql.Append(@":pCCNEUGESAMTS, ");
			sql.Append(@":pF2GUTA, ");
			sql.Append(@":pINTERN, ");
			sql.Append(@":pLOHNF_ME, ");
			sql.Append(@":pLOHNF_EL, ");
			sql.Append(@":pLOHNF_KA, ");
			sql.Append(@":pLOHNF_LA, ");
			sql.Append(@":pLOHNF_SI, ");
			sql.Append(@":pSTIDENTNR, ");
			sql.Append(@":pLFS, ");
			sql.Append(@":pLFGT, ");
			sql.Append(@":pLEITWEGID, ");
			sql.Append(@":pBUCHUNGSREFERENZ, ");
			// The last column and the last value carry no trailing comma. A new column therefore
			// needs a comma added to the previous last entry in both lists.
			sql.Append(@":pLIEFERANTENNUMMER ");
			sql.AppendLine(@") ");

			// The order of steps is: clear the shared parameters, bind values from the object
			// (which may shorten its strings), store the text in CommandText, then execute.
			Engine.ClearParameters();
			SetSqlParameters(value);
			this.CommandText = sql.ToString();
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// GU_ID and ADR_ID appear only in the WHERE clause, so an update can change every other
		/// column of the matched row but never its key. Both key values are taken from the object
		/// by SetSqlParameters.
		/// </summary>
		protected override void OnUpdate(GutachtenAdresseData value)
		{
			StringBuilder sql = new StringBuilder();

			sql.AppendLine(@"update T_GU_ADR ");
			sql.AppendLine(@"set ");
			sql.AppendLine(@"	KUNDE_ID = :pKUNDE_ID, ");
			sql.AppendLine(@"	ART_ID = :pART_ID, ");
			sql.AppendLine(@"	UART_ID = :pUART_ID, ");
			sql.AppendLine(@"	SUCHNAME = :pSUCHNAME, ");
			sql.AppendLine(@"	ART = :pART, ");
			sql.AppendLine(@"	ANREDE = :pANREDE, ");
			sql.AppendLine(@"	TITEL = :pTITEL, ");
			sql.AppendLine(@"	NAME1 = :pNAME1, ");
			sql.AppendLine(@"	NAME2 = :pNAME2, ");
			sql.AppendLine(@"	NAME3 = :pNAME3, ");
			sql.AppendLine(@"	STRASSE = :pSTRASSE, ");
			sql.AppendLine(@"	PLZ = :pPLZ, ");
			sql.AppendLine(@"	AKZ = :pAKZ, ");
			sql.AppendLine(@"	ORT = :pORT, ");
			sql.AppendLine(@"	ANSPRECH = :pANSPRECH, ");
			sql.AppendLine(@"	TELEFON = :pTELEFON, ");
			sql.AppendLine(@"	TELEFAX = :pTELEFAX, ");
			sql.AppendLine(@"	MOBIL1 = :pMOBIL1, ");
			sql.AppendLine(@"	EMAIL = :pEMAIL, ");
			sql.AppendLine(@"	ADRESSAT = :pADRESSAT, ");
			sql.AppendLine(@"	GUTAADR = :pGUTAADR, ");
			sql.AppendLine(@"	RECHADR = :pRECHADR, ");
			sql.AppendLine(@"	REGADR = :pREGADR, ");
			sql.AppendLine(@"	VERMITT = :pVERMITT, ");
			sql.AppendLine(@"	FGUTA = :pFGUTA, ");
			sql.AppendLine(@"	ERGADR = :pERGADR, ");
			sql.AppendLine(@"	FKZ = :pFKZ, ");
			sql.AppendLine(@"	FTYP = :pFTYP, ");
			sql.AppendLine(@"	FAKZ = :pFAKZ, ");
			sql.AppendLine(@"	KOPIE = :pKOPIE, ");
			sql.AppendLine(@"	MANDANT = :pMANDANT, ");
			sql.AppendLine(@"	MARKENWS = :pMARKENWS, ");
			sql.AppendLine(@"	VHVBASIS = :pVHVBASIS, ");
			sql.AppendLine(@"	VHVBEMERK = :pVHVBEMERK, ");
			sql.AppendLine(@"	LFD = :pLFD, ");
			sql.AppendLine(@"	LFA = :pLFA, ");
			sql.AppendLine(@"	AKTENZ = :pAKTENZ, ");
			sql.AppendLine(@"	CCNEUGESAMTS = :pCCNEUGESAMTS, ");
			sql.AppendLine(@"	F2GUTA = :pF2GUTA, ");
			sql.AppendLine(@"	INTERN = :pINTERN, ");
			sql.AppendLine(@"	LOHNF_ME = :pLOHNF_ME, ");
			sql.AppendLine(@"	LOHNF_EL = :pLOHNF_EL, ");
			sql.AppendLine(@"	LOHNF_KA = :pLOHNF_KA, ");
			sql.AppendLine(@"	LOHNF_LA = :pLOHNF_LA, ");
			sql.AppendLine(@"	LOHNF_SI = :pLOHNF_SI, ");
			sql.AppendLine(@"	STIDENTNR = :pSTIDENTNR, ");
			sql.AppendLine(@"    LFS = :pLFS, ");
			sql.AppendLine(@"	LFGT = :pLFGT, ");
			sql.AppendLine(@"	LEITWEGID = :pLEITWEGID, ");
			sql.AppendLine(@"	BUCHUNGSREFERENZ = :pBUCHUNGSREFERENZ, ");
			sql.AppendLine(@"	LIEFERANTENNUMMER = :pLIEFERANTENNUMMER ");
			sql.AppendLine(@"where   GU_ID = :pGU_ID ");
			sql.AppendLine(@"and	    ADR_ID = :pADR_ID ");

			Engine.ClearParameters();
			SetSqlParameters(value);
			this.CommandText = sql.ToString();
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Only the two key parameters appear in this statement, yet SetSqlParameters binds every
		/// column value. The string shortening therefore also changes the passed object on delete.
		/// </summary>
		protected override void OnDelete(GutachtenAdresseData value)
		{
			StringBuilder sql = new StringBuilder();

			sql.AppendLine(@"delete from T_GU_ADR ");
			sql.AppendLine(@"where   GU_ID = :pGU_ID ");
			sql.AppendLine(@"and	    ADR_ID = :pADR_ID ");

			Engine.ClearParameters();
			SetSqlParameters(value);
			this.CommandText = sql.ToString();
			Engine.ExecuteNonQuery();
		}

		/// <summary>
		/// Cuts each string that is longer than its limit down to its first characters and writes
		/// the result back into the object, so the caller sees the shortened values afterwards.
		/// Null and empty strings are left alone. Example: a Plz of 12 characters keeps its first
		/// 10, while one of exactly 10 is unchanged.
		/// </summary>
		private void SetSqlParameters(GutachtenAdresseData value)
		{
			// Suchname is the only field cut at 101 characters. Email is cut at 250; Vhvbasis,
			// Vhvbemerk and Aktenz at 100; Plz, Akz, Fakz, Markenws and Intern at 10; all other
			// strings at 50.
			if (!string.IsNullOrEmpty(value.Suchname) && value.Suchname.Length > 101)
			{
				value.Suchname = value.Suchname.Substring(0, 101);
			}
			if (!string.IsNullOrEmpty(value.Art) && value.Art.Length > 50)
			{
				value.Art = value.Art.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Anrede) && value.Anrede.Length > 50)
			{
				value.Anrede = value.Anrede.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Titel) && value.Titel.Length > 50)
			{
				value.Titel = value.Titel.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Name1) && value.Name1.Length > 50)
			{
				value.Name1 = value.Name1.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Name2) && value.Name2.Length > 50)
			{
				value.Name2 = value.Name2.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Name3) && value.Name3.Length > 50)
			{
				value.Name3 = value.Name3.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Strasse) && value.Strasse.Length > 50)
			{
				value.Strasse = value.Strasse.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Plz) && value.Plz.Length > 10)
			{
				value.Plz = value.Plz.Substring(0, 10);
			}
			if (!string.IsNullOrEmpty(value.Akz) && value.Akz.Length > 10)
			{
				value.Akz = value.Akz.Substring(0, 10);
			}
			if (!string.IsNullOrEmpty(value.Ort) && value.Ort.Length > 50)
			{
				value.Ort = value.Ort.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Ansprech) && value.Ansprech.Length > 50)
			{
				value.Ansprech = value.Ansprech.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Telefon) && value.Telefon.Length > 50)
			{
				value.Telefon = value.Telefon.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Telefax) && value.Telefax.Length > 50)
			{
				value.Telefax = value.Telefax.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Mobil1) && value.Mobil1.Length > 50)
			{
				value.Mobil1 = value.Mobil1.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Email) && value.Email.Length > 250)
			{
				value.Email = value.Email.Substring(0, 250);
			}
			if (!string.IsNullOrEmpty(value.Adressat) && value.Adressat.Length > 50)
			{
				value.Adressat = value.Adressat.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Fkz) && value.Fkz.Length > 50)
			{
				value.Fkz = value.Fkz.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Ftyp) && value.Ftyp.Length > 50)
			{
				value.Ftyp = value.Ftyp.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Fakz) && value.Fakz.Length > 10)
			{
				value.Fakz = value.Fakz.Substring(0, 10);
			}
			if (!string.IsNullOrEmpty(value.Markenws) && value.Markenws.Length > 10)
			{
				value.Markenws = value.Markenws.Substring(0, 10);
			}
			if (!string.IsNullOrEmpty(value.Vhvbasis) && value.Vhvbasis.Length > 100)
			{
				value.Vhvbasis = value.Vhvbasis.Substring(0, 100);
			}
			if (!string.IsNullOrEmpty(value.Vhvbemerk) && value.Vhvbemerk.Length > 100)
			{
				value.Vhvbemerk = value.Vhvbemerk.Substring(0, 100);
			}
			if (!string.IsNullOrEmpty(value.Aktenz) && value.Aktenz.Length > 100)
			{
				value.Aktenz = value.Aktenz.Substring(0, 100);
			}
			if (!string.IsNullOrEmpty(value.Intern) && value.Intern.Length > 10)
			{
				value.Intern = value.Intern.Substring(0, 10);
			}
			if (!string.IsNullOrEmpty(value.Stidentnr) && value.Stidentnr.Length > 50)
			{
				value.Stidentnr = value.Stidentnr.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.LeitwegId) && value.LeitwegId.Length > 50)
			{
				value.LeitwegId = value.LeitwegId.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Buchungsreferenz) && value.Buchungsreferenz.Length > 50)
			{
				value.Buchungsreferenz = value.Buchungsreferenz.Substring(0, 50);
			}
			if (!string.IsNullOrEmpty(value.Lieferantennummer) && value.Lieferantennummer.Length > 50)
			{
				value.Lieferantennummer = value.Lieferantennummer.Substring(0, 50);
			}

			// Every int field, including GU_ID and ADR_ID, is bound as a plain value, so zero is
			// written as 0 and never as NULL. String properties are passed as they are, null
			// included.
			Engine.SetValue<int>(@"pGU_ID", value.Gu_id);
			Engine.SetValue<int>(@"pADR_ID", value.Adr_id);
			Engine.SetValue<int>(@"pKUNDE_ID", value.Kunde_id);
			Engine.SetValue<int>(@"pART_ID", value.Art_id);
			Engine.SetValue<int>(@"pUART_ID", value.Uart_id);
			Engine.SetValue<string>(@"pSUCHNAME", value.Suchname);
			Engine.SetValue<string>(@"pART", value.Art);
			Engine.SetValue<string>(@"pANREDE", value.Anrede);
			Engine.SetValue<string>(@"pTITEL", value.Titel);
			Engine.SetValue<string>(@"pNAME1", value.Name1);
			Engine.SetValue<string>(@"pNAME2", value.Name2);
			Engine.SetValue<string>(@"pNAME3", value.Name3);
			Engine.SetValue<string>(@"pSTRASSE", value.Strasse);
			Engine.SetValue<string>(@"pPLZ", value.Plz);
			Engine.SetValue<string>(@"pAKZ", value.Akz);
			Engine.SetValue<string>(@"pORT", value.Ort);
			Engine.SetValue<string>(@"pANSPRECH", value.Ansprech);
			Engine.SetValue<string>(@"pTELEFON", value.Telefon);
			Engine.SetValue<string>(@"pTELEFAX", value.Telefax);
			Engine.SetValue<string>(@"pMOBIL1", value.Mobil1);
			Engine.SetValue<string>(@"pEMAIL", value.Email);
			Engine.SetValue<string>(@"pADRESSAT", value.Adressat);
			Engine.SetValue<int>(@"pGUTAADR", value.Gutaadr);
			Engine.SetValue<int>(@"pRECHADR", value.Rechadr);
			Engine.SetValue<int>(@"pREGADR", value.Regadr);
			Engine.SetValue<int>(@"pVERMITT", value.Vermitt);
			Engine.SetValue<int>(@"pFGUTA", value.Fguta);
			Engine.SetValue<int>(@"pERGADR", value.Ergadr);
			Engine.SetValue<string>(@"pFKZ", value.Fkz);
			Engine.SetValue<string>(@"pFTYP", value.Ftyp);
			Engine.SetValue<string>(@"pFAKZ", value.Fakz);
			Engine.SetValue<int>(@"pKOPIE", value.Kopie);
			Engine.SetValue<int>(@"pMANDANT", value.Mandant);
			Engine.SetValue<string>(@"pMARKENWS", value.Markenws);
			Engine.SetValue<string>(@"pVHVBASIS", value.Vhvbasis);
			Engine.SetValue<string>(@"pVHVBEMERK", value.Vhvbemerk);
			Engine.SetValue<int>(@"pLFD", value.Lfd);
			Engine.SetValue<int>(@"pLFA", value.Lfa);
			Engine.SetValue<string>(@"pAKTENZ", value.Aktenz);
			// Nullable ints and decimals are bound as their value when set and as DBNull.Value
			// when null, so the column receives SQL NULL. For example, a Lohnf_me of null stores
			// NULL, while 0 stores 0.
			if (value.Ccneugesamts != null) Engine.SetValue<int?>(@"pCCNEUGESAMTS", value.Ccneugesamts);
			else Engine.SetValue<System.DBNull>("pCCNEUGESAMTS", System.DBNull.Value);
			if (value.F2guta != null) Engine.SetValue<int?>(@"pF2GUTA", value.F2guta);
			else Engine.SetValue<System.DBNull>("pF2GUTA", System.DBNull.Value);
			Engine.SetValue<string>(@"pINTERN", value.Intern);
			if (value.Lohnf_me != null) Engine.SetValue<decimal?>(@"pLOHNF_ME", value.Lohnf_me);
			else Engine.SetValue<System.DBNull>("pLOHNF_ME", System.DBNull.Value);
			if (value.Lohnf_el != null) Engine.SetValue<decimal?>(@"pLOHNF_EL", value.Lohnf_el);
			else Engine.SetValue<System.DBNull>("pLOHNF_EL", System.DBNull.Value);
			if (value.Lohnf_ka != null) Engine.SetValue<decimal?>(@"pLOHNF_KA", value.Lohnf_ka);
			else Engine.SetValue<System.DBNull>("pLOHNF_KA", System.DBNull.Value);
			if (value.Lohnf_la != null) Engine.SetValue<decimal?>(@"pLOHNF_LA", value.Lohnf_la);
			else Engine.SetValue<System.DBNull>("pLOHNF_LA", System.DBNull.Value);
			if (value.Lohnf_si != null) Engine.SetValue<decimal?>(@"pLOHNF_SI", value.Lohnf_si);
			else Engine.SetValue<System.DBNull>("pLOHNF_SI", System.DBNull.Value);
			Engine.SetValue<string>(@"pSTIDENTNR", value.Stidentnr);
			// LFS and LFGT are bound from the same properties that the aliases in Load fill, so
			// reading and writing use the same pair of fields.
			Engine.SetValue<int>(@"pLFS", value.LohnfaktorSchwackeId);
			Engine.SetValue<int>(@"pLFGT", value.LohnfaktorGtmotiveId);
			Engine.SetValue<string>(@"pLEITWEGID", value.LeitwegId);
			Engine.SetValue<string>(@"pBUCHUNGSREFERENZ", value.Buchungsreferenz);
			Engine.SetValue<string>(@"pLIEFERANTENNUMMER", value.Lieferantennummer);
		}
	}
}
