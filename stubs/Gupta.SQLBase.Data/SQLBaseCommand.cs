// Stand-in for Gupta.SQLBase.Data.SQLBaseCommand: runs the SQLBase statement on PostgreSQL, with the
// SQLBase-only functions @IF, @ISNA and @UPPER rewritten into PostgreSQL SQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Npgsql;

namespace Gupta.SQLBase.Data
{
  public class SQLBaseCommand
  {
    public string CommandText { get; set; }
    /// <summary>Seconds; 0 = no limit.</summary>
    public int CommandTimeout { get; set; }
    public SQLBaseConnection Connection { get; set; }
    public SQLBaseTransaction Transaction { get; set; }
    public SQLBaseParameterCollection Parameters { get; } = new SQLBaseParameterCollection();

    public SQLBaseCommand() { }

    public SQLBaseCommand(string commandText, SQLBaseConnection connection)
    {
      CommandText = commandText;
      Connection = connection;
    }

    public int ExecuteNonQuery() => SQLBaseException.Run(() => { using (var cmd = Build()) return cmd.ExecuteNonQuery(); });

    public object ExecuteScalar() => SQLBaseException.Run(() => { using (var cmd = Build()) return cmd.ExecuteScalar(); });

    public SQLBaseDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

    internal SQLBaseDataReader ExecuteReader(CommandBehavior behavior)
    {
      return SQLBaseException.Run(() => new SQLBaseDataReader(Build().ExecuteReader(behavior)));
    }

    private NpgsqlCommand Build()
    {
      if (Connection == null || Connection.State != ConnectionState.Open)
        throw new InvalidOperationException("The command has no open connection.");
      var cmd = new NpgsqlCommand(Rewrite(CommandText), Connection.Inner, Transaction?.Inner) { CommandTimeout = CommandTimeout };
      foreach (SQLBaseParameter p in Parameters)
        cmd.Parameters.Add(p.ToNpgsql());
      return cmd;
    }

    /// <summary>@IF(n, a, b): a when n is non-zero, else b; @ISNA(x): 1 when x is NULL, else 0; @UPPER(x).</summary>
    internal static string Rewrite(string sql)
    {
      if (sql == null || sql.IndexOf('@') < 0) return sql;
      var sb = new StringBuilder();
      int i = 0;
      while (i < sql.Length)
      {
        char c = sql[i];
        if (c == '\'' || c == '"')
        {
          int end = SkipQuoted(sql, i);
          sb.Append(sql, i, end - i);
          i = end;
          continue;
        }
        if (c == '@')
        {
          int j = i + 1;
          while (j < sql.Length && char.IsLetter(sql[j])) j++;
          string name = sql.Substring(i + 1, j - i - 1).ToUpperInvariant();
          int k = j;
          while (k < sql.Length && char.IsWhiteSpace(sql[k])) k++;
          // SQLBase evaluates these functions on its own server, but here each call is rewritten
          // before the text reaches PostgreSQL. For example, @IF(qty, 'Y', 'N') becomes (CASE WHEN
          // (qty) <> 0 THEN 'Y' ELSE 'N' END). Any other @name, and these names without a
          // following '(', are copied unchanged.
          if (k < sql.Length && sql[k] == '(' && (name == "IF" || name == "ISNA" || name == "UPPER"))
          {
            List<string> args = SplitArguments(sql, k, out int next);
            for (int a = 0; a < args.Count; a++) args[a] = Rewrite(args[a]);
            // A wrong argument count fails here on the client with code -1, before any text is
            // sent.
            if (name == "IF" && args.Count == 3)
              sb.AppendFormat("(CASE WHEN ({0}) <> 0 THEN {1} ELSE {2} END)", args[0], args[1], args[2]);
            else if (name == "ISNA" && args.Count == 1)
              sb.AppendFormat("(CASE WHEN ({0}) IS NULL THEN 1 ELSE 0 END)", args[0]);
            else if (name == "UPPER" && args.Count == 1)
              sb.AppendFormat("UPPER({0})", args[0]);
            else
              throw new SQLBaseException(-1, "Wrong number of arguments for @" + name + ".", null);
            i = next;
            continue;
          }
        }
        sb.Append(c);
        i++;
      }
      return sb.ToString();
    }

    private static int SkipQuoted(string sql, int start)
    {
      char quote = sql[start];
      int i = start + 1;
      while (i < sql.Length)
      {
        if (sql[i] == quote)
        {
          if (i + 1 < sql.Length && sql[i + 1] == quote) { i += 2; continue; }
          return i + 1;
        }
        i++;
      }
      return i;
    }

    /// <summary>Arguments of the call whose '(' is at open; next is the index after its ')'.</summary>
    private static List<string> SplitArguments(string sql, int open, out int next)
    {
      var args = new List<string>();
      int depth = 0, from = open + 1, i = open;
      while (i < sql.Length)
      {
        char c = sql[i];
        if (c == '\'' || c == '"') { i = SkipQuoted(sql, i); continue; }
        if (c == '(') depth++;
        else if (c == ')' && --depth == 0)
        {
          args.Add(sql.Substring(from, i - from).Trim());
          next = i + 1;
          return args;
        }
        else if (c == ',' && depth == 1)
        {
          args.Add(sql.Substring(from, i - from).Trim());
          from = i + 1;
        }
        i++;
      }
      throw new SQLBaseException(-1, "Missing ')' in: " + sql, null);
    }
  }
}
