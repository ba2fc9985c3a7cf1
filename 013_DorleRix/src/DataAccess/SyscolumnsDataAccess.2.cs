/*
 * Reads column descriptions from the SYSCOLUMNS catalog for a given table name. The one-argument
 * Load queries all columns of that table. The two-argument Load reuses it and picks one column by
 * name in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
  public class SyscolumnsDataAccess : DataAccessBase<SyscolumnsData>
  {
    /// <summary>
    /// A new builder is created on each access, so callers can append to it without affecting one
    /// another.
    /// </summary>
    private StringBuilder _selectStatementWithFrom
    {
      get
      {
        StringBuilder sbSql = new StringBuilder();
        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("\tNAME, ");
        sbSql.AppendLine("\tTBCREATOR, ");
        sbSql.AppendLine("\tTBNAME, ");
        sbSql.AppendLine("\tCOLNO, ");
        sbSql.AppendLine("\tCOLTYPE, ");
        sbSql.AppendLine("\tLENGTH, ");
        sbSql.AppendLine("\tSCALE, ");
        sbSql.AppendLine("\tNULLS, ");
        sbSql.AppendLine("\tUPDATES, ");
        sbSql.AppendLine("\tREMARKS, ");
        sbSql.AppendLine("\tLABEL, ");
        sbSql.AppendLine("\tAVGCOLLEN, ");
        sbSql.AppendLine("\tAVGCOLLONGLEN ");
        sbSql.AppendLine("FROM \tSYSCOLUMNS ");

        return sbSql;
      }
    }

    public SyscolumnsDataAccess(DatabaseEngine engine) : base(engine) {}

    /// <summary>
    /// Loads system columns for a certain table.
    /// </summary>
    public List<SyscolumnsData> Load(string tableName)
    {
      StringBuilder sbSql = new StringBuilder();
      sbSql.AppendLine(_selectStatementWithFrom.ToString());
      // TBNAME is compared in SQL as passed, while the overload below matches the column name
      // ignoring case.
      sbSql.AppendLine("WHERE TBNAME = :sTBNAME ");

      Engine.ClearParameters();
      Engine.AddParameter("sTBNAME", tableName);

      return Engine.ExecuteQuery<SyscolumnsData>(sbSql.ToString());
    }

    /// <summary>
    /// Loads one system column of a certain table.
    /// </summary>
    public SyscolumnsData Load(string tableName, string columnName)
    {
      List<SyscolumnsData> result = Load(tableName);
      if ((result != null) && (result.Count > 0))
      {
        // The comparison ignores case under the current culture, so a columnName of "betrag"
        // matches a NAME of "BETRAG". When no column matches, or the table has no columns, a new
        // default SyscolumnsData is returned instead of null.
        return result.FirstOrDefault(match => match.Name.Equals(columnName, StringComparison.CurrentCultureIgnoreCase)) ?? new SyscolumnsData();
      }

      return new SyscolumnsData();
    }
  }
}
