/*
 * Reads and writes rows of T_ADR_LOHN_SCHWACKE as LohnfaktorenSchwackeData objects through the
 * DatabaseEngine passed to the constructor. Both Load overloads use the same full-table SELECT
 * ordered by ID, and the single-row lookup searches that list in memory. Insert and update build
 * their statements and bind every column through SetSqlParameters, while delete binds only pID.
 * Each statement clears the engine's parameters first, then binds values, then runs, so values
 * bound by an earlier call on the same engine are not carried over.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
  public class LohnfaktorenSchwackeDataAccess : DataAccessBase<LohnfaktorenSchwackeData>
  {
    public LohnfaktorenSchwackeDataAccess(DatabaseEngine engine) : base(engine) {}

    /// <summary>
    /// Loads the basic info related to one specific lohnfaktor.
    /// </summary>
    public LohnfaktorenSchwackeData Load(int lohnfaktorId)
    {
      // Reads every row and then searches the list for the matching Id, instead of filtering with
      // a WHERE clause. For an id of 7 the whole table is read, and Find returns the first element
      // whose Id equals 7.
      List<LohnfaktorenSchwackeData> result = Load();
      if (result.Count > 0)
        return result.Find(match => match.Id.Equals(lohnfaktorId));
      
      // An empty table yields a new default object instead of null.
      return new LohnfaktorenSchwackeData();
    }

    /// <summary>
    /// Loads the info related to all lohnfaktoren.
    /// </summary>
    public List<LohnfaktorenSchwackeData> Load()
    {
      // There is no WHERE clause, so all rows are returned, sorted by ID so that the list order
      // stays the same between calls.
      StringBuilder sbSql = new StringBuilder();
      sbSql.AppendLine("SELECT ");
      sbSql.AppendLine("    ID, ADR_ID, NAME, USER_ID, ERSTELLT_AM, ");
      sbSql.AppendLine("    MECHANIK, KAROSSERIE, ELEKTRIK, LACK, SATTLER, NEBEN, DELLEN,  ");
      sbSql.AppendLine("    RABATT_TEILE_MATERIAL, RABATT_TEILE_LOHN, RABATT_LACK_MATERIAL, RABATT_LACK_LOHN, ");
      sbSql.AppendLine("    STANDARD ");
      sbSql.AppendLine("FROM    T_ADR_LOHN_SCHWACKE ");
      sbSql.AppendLine("ORDER BY ID ");

      // Clearing first keeps parameters bound by a previous statement on this engine out of this
      // query, which uses none.
      Engine.ClearParameters();
      List<LohnfaktorenSchwackeData> result = Engine.ExecuteQuery<LohnfaktorenSchwackeData>(sbSql.ToString());
      // A null or empty result is replaced by an empty list, so callers can iterate over it
      // without a null check.
      if ((result != null) && (result.Count > 0))
        return result;
      
      return new List<LohnfaktorenSchwackeData>();
    }
    #region Overrides
    protected override void OnInsert(LohnfaktorenSchwackeData value)
    {
      // The column list and the :p placeholders are in the same order. Each placeholder name must
      // match a key bound in SetSqlParameters, including ID, which comes from the object and not
      // from the database.
      StringBuilder sbSql = new StringBuilder();
      sbSql.AppendLine("INSERT INTO T_ADR_LOHN_SCHWACKE ( ");
      sbSql.AppendLine("    ID, ADR_ID, NAME, USER_ID, ERSTELLT_AM, ");
      sbSql.AppendLine("    MECHANIK, KAROSSERIE, ELEKTRIK, LACK, SATTLER, NEBEN, DELLEN,  ");
      sbSql.AppendLine("    RABATT_TEILE_MATERIAL, RABATT_TEILE_LOHN, RABATT_LACK_MATERIAL, RABATT_LACK_LOHN, ");
      sbSql.AppendLine("    STANDARD ");
      sbSql.AppendLine(") VALUES ( ");
      sbSql.AppendLine("    :pID, :pADR_ID, :pNAME, :pUSER_ID, :pERSTELLT_AM, ");
      sbSql.AppendLine("    :pMECHANIK,:pKAROSSERIE, :pELEKTRIK, :pLACK, :pSATTLER, :pNEBEN, :pDELLEN,  ");
      sbSql.AppendLine("    :pRABATT_TEILE_MATERIAL, :pRABATT_TEILE_LOHN, :pRABATT_LACK_MATERIAL, :pRABATT_LACK_LOHN,  ");
      sbSql.AppendLine("    :pSTANDARD ");
      sbSql.AppendLine(") ");

      // The order matters: clear the old parameters, bind the new ones, and set the statement text
      // before executing.
      Engine.ClearParameters();
      SetSqlParameters(value);
      CommandText = sbSql.ToString();
      Engine.ExecuteNonQuery();
    }

    protected override void OnUpdate(LohnfaktorenSchwackeData value)
    {
      StringBuilder sbSql = new StringBuilder();
      // ID appears only in the WHERE clause, so an update cannot change a row's key. Every other
      // column is overwritten, including ERSTELLT_AM.
      sbSql.AppendLine("UPDATE  T_ADR_LOHN_SCHWACKE ");
      sbSql.AppendLine("SET ");
      sbSql.AppendLine("\tADR_ID = :pADR_ID, ");
      sbSql.AppendLine("\tNAME = :pNAME, ");
      sbSql.AppendLine("\tUSER_ID = :pUSER_ID, ");
      sbSql.AppendLine("\tERSTELLT_AM = :pERSTELLT_AM, ");
      sbSql.AppendLine("\tMECHANIK = :pMECHANIK, ");
      sbSql.AppendLine("\tKAROSSERIE = :pKAROSSERIE, ");
      sbSql.AppendLine("\tELEKTRIK = :pELEKTRIK, ");
      sbSql.AppendLine("\tLACK = :pLACK, ");
      sbSql.AppendLine("\tSATTLER = :pSATTLER, ");
      sbSql.AppendLine("\tNEBEN = :pNEBEN, ");
      sbSql.AppendLine("\tDELLEN = :pDELLEN, ");
      sbSql.AppendLine("\tRABATT_TEILE_MATERIAL = :pRABATT_TEILE_MATERIAL, ");
      sbSql.AppendLine("\tRABATT_TEILE_LOHN = :pRABATT_TEILE_LOHN, ");
      sbSql.AppendLine("\tRABATT_LACK_MATERIAL = :pRABATT_LACK_MATERIAL, ");
      sbSql.AppendLine("\tRABATT_LACK_LOHN = :pRABATT_LACK_LOHN, ");
      sbSql.AppendLine("\tSTANDARD = :pSTANDARD ");
      sbSql.AppendLine("WHERE\tID = :pID ");

      Engine.ClearParameters();
      SetSqlParameters(value);
      CommandText = sbSql.ToString();
      Engine.ExecuteNonQuery();
    }

    protected override void OnDelete(LohnfaktorenSchwackeData value)
    {
      // Only the key is needed, so just pID is bound instead of the full parameter set.
      StringBuilder sbSql = new StringBuilder();
      sbSql.AppendLine("DELETE FROM T_ADR_LOHN_SCHWACKE ");
      sbSql.AppendLine("WHERE\tID = :pID ");

      Engine.ClearParameters();
      Engine.SetValue("pID", value.Id);
      CommandText = sbSql.ToString();
      Engine.ExecuteNonQuery();
    }
    #endregion

    #region Utility Methods

    /// <summary>
    /// Binds all seventeen columns used by insert and update. ID, ADR_ID, NAME, USER_ID and
    /// STANDARD are passed unchanged. Each other property is checked for null and sent as
    /// DBNull.Value in that case, so a Lack of null stores NULL in the LACK column.
    /// </summary>
    private void SetSqlParameters(LohnfaktorenSchwackeData value)
    {
      Engine.SetValue("pID", value.Id);
      Engine.SetValue("pADR_ID", value.Adr_Id);
      Engine.SetValue("pNAME", value.Name);
      Engine.SetValue("pUSER_ID", value.User_Id);

      // A missing creation date is bound as DBNull.Value rather than as a null reference.
      if (value.Erstellt_Am != null)
      {
        Engine.SetValue("pERSTELLT_AM", value.Erstellt_Am);
      }
      else
      {
        Engine.SetValue("pERSTELLT_AM", DBNull.Value);
      }

      if (value.Mechanik != null)
      {
        Engine.SetValue("pMECHANIK", value.Mechanik);
      }
      else
      {
        Engine.SetValue("pMECHANIK", DBNull.Value);
      }

      if (value.Karosserie != null)
      {
        Engine.SetValue("pKAROSSERIE", value.Karosserie);
      }
      else
      {
        Engine.SetValue("pKAROSSERIE", DBNull.Value);
      }

      if (value.Elektrik != null)
      {
        Engine.SetValue("pELEKTRIK", value.Elektrik);
      }
      else
      {
        Engine.SetValue("pELEKTRIK", DBNull.Value);
      }

      if (value.Lack != null)
      {
        Engine.SetValue("pLACK", value.Lack);
      }
      else
      {
        Engine.SetValue("pLACK", DBNull.Value);
      }

      if (value.Sattler != null)
      {
        Engine.SetValue("pSATTLER", value.Sattler);
      }
      else
      {
        Engine.SetValue("pSATTLER", DBNull.Value);
      }

      if (value.Neben != null)
      {
        Engine.SetValue("pNEBEN", value.Neben);
      }
      else
      {
        Engine.SetValue("pNEBEN", DBNull.Value);
      }

      if (value.Dellen != null)
      {
        Engine.SetValue("pDELLEN", value.Dellen);
      }
      else
      {
        Engine.SetValue("pDELLEN", DBNull.Value);
      }

      // The four discount values follow the same null-to-DBNull rule as the rates above them.
      if (value.Rabatt_Teile_Material != null)
      {
        Engine.SetValue("pRABATT_TEILE_MATERIAL", value.Rabatt_Teile_Material);
      }
      else
      {
        Engine.SetValue("pRABATT_TEILE_MATERIAL", DBNull.Value);
      }

      if (value.Rabatt_Teile_Lohn != null)
      {
        Engine.SetValue("pRABATT_TEILE_LOHN", value.Rabatt_Teile_Lohn);
      }
      else
      {
        Engine.SetValue("pRABATT_TEILE_LOHN", DBNull.Value);
      }

      if (value.Rabatt_Lack_Material != null)
      {
        Engine.SetValue("pRABATT_LACK_MATERIAL", value.Rabatt_Lack_Material);
      }
      else
      {
        Engine.SetValue("pRABATT_LACK_MATERIAL", DBNull.Value);
      }

      if (value.Rabatt_Lack_Lohn != null)
      {
        Engine.SetValue("pRABATT_LACK_LOHN", value.Rabatt_Lack_Lohn);
      }
      else
      {
        Engine.SetValue("pRABATT_LACK_LOHN", DBNull.Value);
      }

      // STANDARD has no null check and is bound as it is.
      Engine.SetValue("pSTANDARD", value.Standard);
    }
    #endregion
  }
}
