// Stand-in for Gupta.SQLBase.Data.SQLBaseDataReader: reads a PostgreSQL result. Column names that
// PostgreSQL folded to lower case come back in upper case, as SQLBase names them.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Gupta.SQLBase.Data
{
  public class SQLBaseDataReader : DbDataReader
  {
    private readonly NpgsqlDataReader _inner;

    internal SQLBaseDataReader(NpgsqlDataReader inner)
    {
      _inner = inner;
    }

    /// <summary>
    /// SQLBase keeps unquoted names in upper case, while PostgreSQL folds them to lower case. So an
    /// all-lower name such as custno comes back as CUSTNO, while a mixed-case name such as CustNo
    /// is returned as it is.
    /// </summary>
    private static string SqlBaseName(string name) => name == name.ToLowerInvariant() ? name.ToUpperInvariant() : name;

    public override string GetName(int ordinal) => SqlBaseName(_inner.GetName(ordinal));

    public override int GetOrdinal(string name)
    {
      for (int i = 0; i < FieldCount; i++)
        if (string.Equals(GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
      throw new IndexOutOfRangeException("Column '" + name + "' not found.");
    }

    public override DataTable GetSchemaTable()
    {
      DataTable table = SQLBaseException.Run(() => _inner.GetSchemaTable());
      if (table != null)
        foreach (DataRow row in table.Rows)
          row["ColumnName"] = SqlBaseName((string)row["ColumnName"]);
      return table;
    }

    public override bool Read() => SQLBaseException.Run(() => _inner.Read());
    public override bool NextResult() => SQLBaseException.Run(() => _inner.NextResult());
    public override void Close() => SQLBaseException.Run(() => _inner.Close());

    public override int GetInt32(int ordinal) => Convert.ToInt32(_inner.GetValue(ordinal));
    public override string GetString(int ordinal) => _inner.GetString(ordinal);

    public override object this[int ordinal] => GetValue(ordinal);
    public override object this[string name] => GetValue(GetOrdinal(name));
    public override int Depth => _inner.Depth;
    public override int FieldCount => _inner.FieldCount;
    public override bool HasRows => _inner.HasRows;
    public override bool IsClosed => _inner.IsClosed;
    public override int RecordsAffected => _inner.RecordsAffected;
    public override bool GetBoolean(int ordinal) => _inner.GetBoolean(ordinal);
    public override byte GetByte(int ordinal) => _inner.GetByte(ordinal);
    public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
    public override char GetChar(int ordinal) => _inner.GetChar(ordinal);
    public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
    public override string GetDataTypeName(int ordinal) => _inner.GetDataTypeName(ordinal);
    public override DateTime GetDateTime(int ordinal) => _inner.GetDateTime(ordinal);
    public override decimal GetDecimal(int ordinal) => _inner.GetDecimal(ordinal);
    public override double GetDouble(int ordinal) => _inner.GetDouble(ordinal);
    public override IEnumerator GetEnumerator() => new DbEnumerator(this);
    public override Type GetFieldType(int ordinal) => _inner.GetFieldType(ordinal);
    public override float GetFloat(int ordinal) => _inner.GetFloat(ordinal);
    public override Guid GetGuid(int ordinal) => _inner.GetGuid(ordinal);
    public override short GetInt16(int ordinal) => _inner.GetInt16(ordinal);
    public override long GetInt64(int ordinal) => _inner.GetInt64(ordinal);
    public override object GetValue(int ordinal) => _inner.GetValue(ordinal);
    public override int GetValues(object[] values) => _inner.GetValues(values);
    public override bool IsDBNull(int ordinal) => _inner.IsDBNull(ordinal);
  }
}
