/*
 * Reads T_RW_EINSTELL rows into RestwertEinstellungData, either by the row's ID or by the RW_ID
 * that a RestwertBoersenEnum value maps to. Both lookups share one SELECT prefix and add their own
 * WHERE clause. When nothing matches, each returns a new default object instead of null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Enums;

namespace DorleRix.DataAccess
{
  public class RestwertEinstellungDataAccess : DataAccessBase<RestwertEinstellungData>
  {
    /// <summary>
    /// Creates a new StringBuilder on every access, so appending a WHERE clause to it never changes
    /// the text another call sees.
    /// </summary>
    private StringBuilder _selectStatementWithFrom
    {
      get
      {
        StringBuilder sbSql = new StringBuilder();
        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("\tID, RW_ID,  ");
        sbSql.AppendLine("\tNAME, ");
        sbSql.AppendLine("\tUSER_N, PW, PW2, ");
        sbSql.AppendLine("\tFRIST, UHRZEIT, NUTZEN, KOMBI, RG, ANZAHL, RADIUS, SCHNELL ");
        sbSql.AppendLine("FROM T_RW_EINSTELL ");

        return sbSql;
      }
    }

    public RestwertEinstellungDataAccess(DatabaseEngine engine) : base(engine) {}

    /// <summary>
    /// Load the restwertboerse info.
    /// </summary>
    public RestwertEinstellungData Load(int restwertBoerseId)
    {
      StringBuilder sbSql = new StringBuilder();
      sbSql.Append(_selectStatementWithFrom);
      sbSql.AppendLine("WHERE ID = :nID ");

      Engine.ClearParameters();
      Engine.AddParameter("nID", restwertBoerseId);

      List<RestwertEinstellungData> result = Engine.ExecuteQuery<RestwertEinstellungData>(sbSql.ToString());
      if ((result != null) && (result.Count > 0))
      {
        // The in-memory Find repeats the WHERE filter. If several rows match, the first one is
        // returned.
        return result.Find(match => match.Id.Equals(restwertBoerseId)) ?? new RestwertEinstellungData();
      }

      return new RestwertEinstellungData();
    }

    /// <summary>
    /// Load the restwertboerse info.
    /// </summary>
    public RestwertEinstellungData LoadVermarktung(RestwertBoersenEnum restwertBoerse)
    {
      StringBuilder sbSql = new StringBuilder();
      sbSql.Append(_selectStatementWithFrom);
      sbSql.AppendLine("WHERE RW_ID = :nRW_ID ");

      Engine.ClearParameters();
      // The enum is cast to its integer value, which is what RW_ID is compared against. An enum
      // member with value 3 selects the rows where RW_ID = 3.
      Engine.AddParameter("nRW_ID", (int)restwertBoerse);

      List<RestwertEinstellungData> result = Engine.ExecuteQuery<RestwertEinstellungData>(sbSql.ToString());
      if ((result != null) && (result.Count > 0))
      {
        return result.Find(match => match.Rw_id.Equals((int)restwertBoerse)) ?? new RestwertEinstellungData();
      }

      return new RestwertEinstellungData();
    }
  }
}
