// Stand-in for Gupta.SQLBase.Data.SQLBaseException: PostgreSQL/Npgsql errors with the SQLBase error code.
using System;
using Npgsql;

namespace Gupta.SQLBase.Data
{
  public class SQLBaseException : Exception
  {
    /// <summary>SQLBase error number (805 duplicate key, 1401 column not found, 382 foreign key, ...).</summary>
    public int ErrorCode { get; }

    public SQLBaseException(int errorCode, string message, Exception innerException)
      : base(message, innerException)
    {
      ErrorCode = errorCode;
    }

    /// <summary>Runs a provider call and turns its Npgsql errors into SQLBaseException.</summary>
    internal static T Run<T>(Func<T> call)
    {
      try
      {
        return call();
      }
      catch (PostgresException ex)
      {
        throw new SQLBaseException(ToSqlBaseCode(ex.SqlState), ex.SqlState + ": " + ex.MessageText, ex);
      }
      catch (NpgsqlException ex)
      {
        // No answer from the server (not reachable, connection lost, timeout)
        throw new SQLBaseException(-1, ex.Message, ex);
      }
    }

    internal static void Run(Action call) => Run(() => { call(); return 0; });

    private static int ToSqlBaseCode(string sqlState)
    {
      switch (sqlState)
      {
        case "23505": return 805;   // duplicate data in key
        case "42703": return 1401;  // column not found in table
        case "23503": return 382;   // foreign key does not match primary key
        case "23502": return 331;   // not enough non-null values
        case "42P07":
        case "42710": return 601;   // object exists already
        case "40P01":
        case "55P03":
        case "40001": return 11601; // deadlock / lock timeout: the archive jobs repeat the statement
        default: return -1;
      }
    }
  }
}
