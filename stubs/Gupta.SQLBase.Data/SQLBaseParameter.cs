// Stand-in for Gupta.SQLBase.Data.SQLBaseParameter and its collection (named :parameters of a command).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace Gupta.SQLBase.Data
{
  public class SQLBaseParameter
  {
    public string ParameterName { get; set; }
    public object Value { get; set; }
    public DbType DbType { get; set; } = DbType.String;

    public SQLBaseParameter(string parameterName, object value)
    {
      ParameterName = parameterName;
      Value = value;
    }

    /// <summary>
    /// SQLBase converts bound values to the column's type. Values go to PostgreSQL as untyped text,
    /// so the server converts them the same way (a string id against a number column, a number
    /// against a text column); truth values become 1/0 as SQLBase has no boolean; binaries stay binary.
    /// </summary>
    internal NpgsqlParameter ToNpgsql()
    {
      string name = ParameterName.TrimStart(':');
      object value = Value ?? DBNull.Value;
      if (value is byte[] || DbType == DbType.Binary)
        return new NpgsqlParameter(name, NpgsqlDbType.Bytea) { Value = value };
      if (value is bool b)
        value = b ? 1 : 0;
      else if (value is Enum)
        value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
      else if (value is DateTime d)
        value = d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
      if (value is IFormattable f)
        value = f.ToString(null, CultureInfo.InvariantCulture);
      else if (value != DBNull.Value)
        value = value.ToString();
      return new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = value };
    }
  }

  public class SQLBaseParameterCollection : IEnumerable
  {
    private readonly List<SQLBaseParameter> _items = new List<SQLBaseParameter>();

    public int Count => _items.Count;

    public SQLBaseParameter this[string parameterName]
    {
      get
      {
        int i = IndexOf(parameterName);
        if (i < 0) throw new IndexOutOfRangeException("Parameter '" + parameterName + "' not found.");
        return _items[i];
      }
    }

    public SQLBaseParameter Add(SQLBaseParameter parameter)
    {
      _items.Add(parameter);
      return parameter;
    }

    public void Clear() => _items.Clear();

    public bool Contains(string parameterName) => IndexOf(parameterName) >= 0;

    public void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);

    public IEnumerator GetEnumerator() => _items.GetEnumerator();

    private int IndexOf(string parameterName)
    {
      return _items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
    }
  }
}
