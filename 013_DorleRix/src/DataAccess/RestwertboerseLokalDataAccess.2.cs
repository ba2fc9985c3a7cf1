/*
 * Stores entries in T_MAIL_LRW, each identified by the pair GU_ID and NR. Load reads all entries
 * for one GU_ID, and GetNextNummer derives the next NR as the current maximum plus one. OnValidate
 * rejects null objects and otherwise defers to the object's own Validate. Insert and update both
 * go through SetSqlParameters, which first prepares the object itself, giving it an NR if it has
 * none and cutting text fields to their limits, and then binds every column. Delete binds only the
 * two key columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
  /// <summary>
  /// Contains all methods for accessing local restwertboerse data
  /// </summary>
  public class RestwertboerseLokalDataAccess : DataAccessBase<RestwertboerseLokalData>
  {
    #region Constructors
    /// <summary>
    /// Creates the data access for the given engine.
    /// </summary>
    public RestwertboerseLokalDataAccess(DatabaseEngine engine) : base(engine)
    {
    }
    #endregion

    #region Methods

    /// <summary>
    /// Returns all rows for the given gutachtenId without any ordering. The result is passed on as
    /// ExecuteQuery returns it, with no empty-list fallback.
    /// </summary>
    public List<RestwertboerseLokalData> Load(int gutachtenId)
    {
      StringBuilder sbSql = new StringBuilder();
      sbSql.AppendLine("SELECT ");
      sbSql.AppendLine("\tGU_ID, ");
      sbSql.AppendLine("\tCOM_ID, ");
      sbSql.AppendLine("\tADR_ID, ");
      sbSql.AppendLine("\tBETRAG, ");
      sbSql.AppendLine("\tSEL, ");
      sbSql.AppendLine("\tBINDEDATUM, ");
      sbSql.AppendLine("\tBLATT, ");
      sbSql.AppendLine("\tDATUM, ");
      sbSql.AppendLine("\tCC, ");
      sbSql.AppendLine("\tGEBDATUM, ");
      sbSql.AppendLine("\tNR, ");
      sbSql.AppendLine("\tANREDE, ");
      sbSql.AppendLine("\tTITEL, ");
      sbSql.AppendLine("\tNAME1, ");
      sbSql.AppendLine("\tNAME2, ");
      sbSql.AppendLine("\tNAME3, ");
      sbSql.AppendLine("\tSTRASSE, ");
      sbSql.AppendLine("\tPLZ, ");
      sbSql.AppendLine("\tAKZ, ");
      sbSql.AppendLine("\tORT, ");
      sbSql.AppendLine("\tANSPRECH, ");
      sbSql.AppendLine("\tTELEFON, ");
      sbSql.AppendLine("\tFAX, ");
      sbSql.AppendLine("\tMOBIL1, ");
      sbSql.AppendLine("\tMOBIL2, ");
      sbSql.AppendLine("\tMAIL ");
      sbSql.AppendLine("FROM T_MAIL_LRW ");
      sbSql.AppendLine("WHERE GU_ID = :nGU_ID ");

      // The SELECT parameter uses the n prefix, while the write statements use p. Each bound name
      // must match its placeholder exactly.
      Engine.ClearParameters();
      Engine.AddParameter("nGU_ID", gutachtenId);

      return Engine.ExecuteQuery<RestwertboerseLokalData>(sbSql.ToString());
    }

    /// <summary>
    /// NR values count per GU_ID, so the maximum is taken only over that Gutachten's rows. With no
    /// rows the maximum is missing and the conditional wrapper turns it into 0, so the first entry
    /// gets 1. With existing NR values 1, 2 and 5 the result is 6, because gaps are not refilled.
    /// </summary>
    public int GetNextNummer(int gutachtenId)
    {
      Engine.ClearParameters();
      Engine.SetValue("pGU_ID", gutachtenId);

      return Engine.ExecuteSingleQuery<int>("SELECT @IF( @ISNA( MAX( NR ) ), 0, MAX( NR ) ) FROM T_MAIL_LRW WHERE GU_ID = :pGU_ID ") + 1;
    }

    protected override bool OnValidate(RestwertboerseLokalData value)
    {
      // A null object sets a fixed error text and fails before Validate could be called on it.
      if (value == null)
      {
        ErrorText = "Objekt nicht initialisiert.";
        return false;
      }

      // Any message from the object's own Validate is passed on as ErrorText.
      string valError;
      if (!value.Validate(out valError))
      {
        ErrorText = valError;
        return false;
      }

      return true;
    }

    protected override void OnInsert(RestwertboerseLokalData value)
    {
      StringBuilder sbSql = new StringBuilder();
      // NR is written explicitly. Its value comes from SetSqlParameters, which fills it in when it
      // is still 0.
      sbSql.AppendLine("insert into T_MAIL_LRW ( ");
      sbSql.AppendLine("\tGU_ID, ");
      sbSql.AppendLine("\tCOM_ID, ");
      sbSql.AppendLine("\tADR_ID, ");
      sbSql.AppendLine("\tBETRAG, ");
      sbSql.AppendLine("\tSEL, ");
      sbSql.AppendLine("\tBINDEDATUM, ");
      sbSql.AppendLine("\tBLATT, ");
      sbSql.AppendLine("\tDATUM, ");
      sbSql.AppendLine("\tCC, ");
      sbSql.AppendLine("\tGEBDATUM, ");
      sbSql.AppendLine("\tNR, ");
      sbSql.AppendLine("\tANREDE, ");
      sbSql.AppendLine("\tTITEL, ");
      sbSql.AppendLine("\tNAME1, ");
      sbSql.AppendLine("\tNAME2, ");
      sbSql.AppendLine("\tNAME3, ");
      sbSql.AppendLine("\tSTRASSE, ");
      sbSql.AppendLine("\tPLZ, ");
      sbSql.AppendLine("\tAKZ, ");
      sbSql.AppendLine("\tORT, ");
      sbSql.AppendLine("\tANSPRECH, ");
      sbSql.AppendLine("\tTELEFON, ");
      sbSql.AppendLine("\tFAX, ");
      sbSql.AppendLine("\tMOBIL1, ");
      sbSql.AppendLine("\tMOBIL2, ");
      sbSql.AppendLine("\tMAIL ");
      sbSql.AppendLine(") values ( ");
      sbSql.AppendLine("\t:pGU_ID, ");
      sbSql.AppendLine("\t:pCOM_ID, ");
      sbSql.AppendLine("\t:pADR_ID, ");
      sbSql.AppendLine("\t:pBETRAG, ");
      sbSql.AppendLine("\t:pSEL, ");
      sbSql.AppendLine("\t:pBINDEDATUM, ");
      sbSql.AppendLine("\t:pBLATT, ");
      sbSql.AppendLine("\t:pDATUM, ");
      sbSql.AppendLine("\t:pCC, ");
      sbSql.AppendLine("\t:pGEBDATUM, ");
      sbSql.AppendLine("\t:pNR, ");
      sbSql.AppendLine("\t:pANREDE, ");
      sbSql.AppendLine("\t:pTITEL, ");
      sbSql.AppendLine("\t:pNAME1, ");
      sbSql.AppendLine("\t:pNAME2, ");
      sbSql.AppendLine("\t:pNAME3, ");
      sbSql.AppendLine("\t:pSTRASSE, ");
      sbSql.AppendLine("\t:pPLZ, ");
      sbSql.AppendLine("\t:pAKZ, ");
      sbSql.AppendLine("\t:pORT, ");
      sbSql.AppendLine("\t:pANSPRECH, ");
      sbSql.AppendLine("\t:pTELEFON, ");
      sbSql.AppendLine("\t:pFAX, ");
      sbSql.AppendLine("\t:pMOBIL1, ");
      sbSql.AppendLine("\t:pMOBIL2, ");
      sbSql.AppendLine("\t:pMAIL ");
      sbSql.AppendLine(") ");

      // SetSqlParameters runs after the clear and before the statement text is set. It may call
      // GetNextNummer, which runs its own query on the engine before any insert value is bound.
      this.Engine.ClearParameters();
      SetSqlParameters(value);
      this.CommandText = sbSql.ToString();
      this.Engine.ExecuteNonQuery();
    }

    protected override void OnUpdate(RestwertboerseLokalData value)
    {
      StringBuilder sbSql = new StringBuilder();
      // GU_ID and NR form the key and appear only in the WHERE clause, so an update never moves an
      // entry to another Gutachten or number.
      sbSql.AppendLine("update T_MAIL_LRW ");
      sbSql.AppendLine("set ");
      sbSql.AppendLine("\tCOM_ID = :pCOM_ID, ");
      sbSql.AppendLine("\tADR_ID = :pADR_ID, ");
      sbSql.AppendLine("\tBETRAG = :pBETRAG, ");
      sbSql.AppendLine("\tSEL = :pSEL, ");
      sbSql.AppendLine("\tBINDEDATUM = :pBINDEDATUM, ");
      sbSql.AppendLine("\tBLATT = :pBLATT, ");
      sbSql.AppendLine("\tDATUM = :pDATUM, ");
      sbSql.AppendLine("\tCC = :pCC, ");
      sbSql.AppendLine("\tGEBDATUM = :pGEBDATUM, ");
      sbSql.AppendLine("\tANREDE = :pANREDE, ");
      sbSql.AppendLine("\tTITEL = :pTITEL, ");
      sbSql.AppendLine("\tNAME1 = :pNAME1, ");
      sbSql.AppendLine("\tNAME2 = :pNAME2, ");
      sbSql.AppendLine("\tNAME3 = :pNAME3, ");
      sbSql.AppendLine("\tSTRASSE = :pSTRASSE, ");
      sbSql.AppendLine("\tPLZ = :pPLZ, ");
      sbSql.AppendLine("\tAKZ = :pAKZ, ");
      sbSql.AppendLine("\tORT = :pORT, ");
      sbSql.AppendLine("\tANSPRECH = :pANSPRECH, ");
      sbSql.AppendLine("\tTELEFON = :pTELEFON, ");
      sbSql.AppendLine("\tFAX = :pFAX, ");
      sbSql.AppendLine("\tMOBIL1 = :pMOBIL1, ");
      sbSql.AppendLine("\tMOBIL2 = :pMOBIL2, ");
      sbSql.AppendLine("\tMAIL = :pMAIL ");
      sbSql.AppendLine("where\tGU_ID = :pGU_ID ");
      sbSql.AppendLine("and\t    NR = :pNR ");

      this.Engine.ClearParameters();
      SetSqlParameters(value);
      this.CommandText = sbSql.ToString();
      this.Engine.ExecuteNonQuery();
    }

    protected override void OnDelete(RestwertboerseLokalData value)
    {
      StringBuilder sbSql = new StringBuilder();
      sbSql.AppendLine("delete from T_MAIL_LRW ");
      sbSql.AppendLine("where\tGU_ID = :pGU_ID ");
      sbSql.AppendLine("and\t    NR = :pNR ");

      // Only the two key columns are bound, and no other property of value is read.
      this.Engine.ClearParameters();
      this.Engine.SetValue("pGU_ID", value.Gu_Id);
      this.Engine.SetValue("pNR", value.Nr);
      this.CommandText = sbSql.ToString();
      this.Engine.ExecuteNonQuery();
    }

    #endregion

    #region Utility Methods

    /// <summary>
    /// Changes the passed object before binding. It may receive a new Nr, and its text fields may
    /// be shortened, so after an insert or update the caller's object holds the values that were
    /// written.
    /// </summary>
    private void SetSqlParameters(RestwertboerseLokalData value)
    {
      // This must run before any SetValue below, because GetNextNummer clears the engine's
      // parameters and would discard values that were already bound. A value of 0 means no number
      // yet, so for a Gutachten whose highest NR is 4 the object gets 5.
      if (value.Nr == 0)
      {
        value.Nr = GetNextNummer(value.Gu_Id);
      }

      // Texts longer than their limit are cut to their first characters: 50 for the name, address,
      // contact and phone fields, 10 for PLZ and AKZ, and 250 for MAIL. A 60-character Name1 keeps
      // its first 50 characters. Null or empty strings are left as they are.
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

      if (!string.IsNullOrEmpty(value.Fax) && value.Fax.Length > 50)
      {
        value.Fax = value.Fax.Substring(0, 50);
      }

      if (!string.IsNullOrEmpty(value.Mobil1) && value.Mobil1.Length > 50)
      {
        value.Mobil1 = value.Mobil1.Substring(0, 50);
      }

      if (!string.IsNullOrEmpty(value.Mail) && value.Mail.Length > 250)
      {
        value.Mail = value.Mail.Substring(0, 250);
      }

      Engine.SetValue("pGU_ID", value.Gu_Id);

      // Nullable properties are sent as DBNull.Value when null, which stores NULL in the column.
      if (value.Com_Id != null)
      {
        Engine.SetValue("pCOM_ID", value.Com_Id);
      }
      else
      {
        Engine.SetValue("pCOM_ID", DBNull.Value);
      }

      if (value.Adr_Id != null)
      {
        Engine.SetValue("pADR_ID", value.Adr_Id);
      }
      else
      {
        Engine.SetValue("pADR_ID", DBNull.Value);
      }

      if (value.Betrag != null)
      {
        Engine.SetValue("pBETRAG", value.Betrag);
      }
      else
      {
        Engine.SetValue("pBETRAG", DBNull.Value);
      }

      if (value.Sel != null)
      {
        Engine.SetValue("pSEL", value.Sel);
      }
      else
      {
        Engine.SetValue("pSEL", DBNull.Value);
      }

      if (value.Bindedatum != null)
      {
        Engine.SetValue("pBINDEDATUM", value.Bindedatum);
      }
      else
      {
        Engine.SetValue("pBINDEDATUM", DBNull.Value);
      }

      if (value.Blatt != null)
      {
        Engine.SetValue("pBLATT", value.Blatt);
      }
      else
      {
        Engine.SetValue("pBLATT", DBNull.Value);
      }

      if (value.Datum != null)
      {
        Engine.SetValue("pDATUM", value.Datum);
      }
      else
      {
        Engine.SetValue("pDATUM", DBNull.Value);
      }

      // CC is bound without a null check.
      Engine.SetValue("pCC", value.Cc);

      if (value.Gebdatum != null)
      {
        Engine.SetValue("pGEBDATUM", value.Gebdatum);
      }
      else
      {
        Engine.SetValue("pGEBDATUM", DBNull.Value);
      }

      Engine.SetValue("pNR", value.Nr);
      // The text fields are bound as they are, after the truncation above, with no null-to-DBNull
      // conversion.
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
