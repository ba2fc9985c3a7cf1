// Stand-in for Gupta.SQLBase.Data.SQLBaseConnection: a connection to the PostgreSQL database named by
// the SQLBase connection string; host and port come from env SQLBASE_HOST / SQLBASE_PORT.
using System;
using System.Data;
using Npgsql;

namespace Gupta.SQLBase.Data
{
  public class SQLBaseConnection : IDisposable
  {
    internal NpgsqlConnection Inner { get; } = new NpgsqlConnection();
    private string _connectionString;

    /// <summary>SQLBase form: InitialCatalog=..;User=..;Password=..[;ServerName=..]</summary>
    public string ConnectionString
    {
      get { return _connectionString; }
      set
      {
        _connectionString = value;
        var builder = new NpgsqlConnectionStringBuilder
        {
          Host = Environment.GetEnvironmentVariable("SQLBASE_HOST") ?? "127.0.0.1",
          Port = int.Parse(Environment.GetEnvironmentVariable("SQLBASE_PORT") ?? "5432"),
          // No pool: with pooled connections, engines working side by side in one process now and
          // then lost the protocol state ("ParseComplete while expecting ReadyForQuery").
          Pooling = false,
        };
        foreach (string part in (value ?? "").Split(';'))
        {
          int eq = part.IndexOf('=');
          if (eq < 0) continue;
          string key = part.Substring(0, eq).Trim().ToUpperInvariant(), val = part.Substring(eq + 1).Trim();
          if (key == "INITIALCATALOG" || key == "DATABASE") builder.Database = val;
          else if (key == "USER" || key == "USERID") builder.Username = val;
          else if (key == "PASSWORD") builder.Password = val;
        }
        Inner.ConnectionString = builder.ConnectionString;
      }
    }

    /// <summary>SQLBase isolation level of the session: RR (repeatable read), CS, RO, RL, RC (read committed).</summary>
    public string DefaultIsolationLevel { get; set; } = "RR";

    public ConnectionState State => Inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed;

    public void Open()
    {
      SQLBaseException.Run(() =>
      {
        Inner.Open();
        string level = (DefaultIsolationLevel ?? "").ToUpperInvariant() == "RR" ? "REPEATABLE READ" : "READ COMMITTED";
        using (var cmd = new NpgsqlCommand("SET SESSION CHARACTERISTICS AS TRANSACTION ISOLATION LEVEL " + level, Inner))
          cmd.ExecuteNonQuery();
      });
    }

    public void Close() => SQLBaseException.Run(() => Inner.Close());

    public SQLBaseTransaction BeginTransaction(IsolationLevel level)
    {
      return SQLBaseException.Run(() => new SQLBaseTransaction(Inner.BeginTransaction(level)));
    }

    public void Dispose() => Inner.Dispose();
  }

  public class SQLBaseTransaction : IDisposable
  {
    internal NpgsqlTransaction Inner { get; }

    internal SQLBaseTransaction(NpgsqlTransaction inner)
    {
      Inner = inner;
    }

    public void Commit() => SQLBaseException.Run(() => Inner.Commit());

    public void Rollback() => SQLBaseException.Run(() => Inner.Rollback());

    public void Dispose() => Inner.Dispose();
  }
}
