using Gupta.SQLBase.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mime;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DorleRix.Basis
{
  /// <summary>
  /// Stellt Funktionen zur Verfügung, um auf einer SQLBase-Datenbank Operationen durchzuführen
  /// </summary>
  public class DatabaseEngine : IDisposable
  {
    /// <summary>
    /// Standard - Kommandotimeout, entspricht nicht begrenzter Laufzeit 
    /// </summary>
    const Int32 COMMAND_TIMEOUT_DEFAULT = 0;

    /// <summary>
    /// IsolationLevel: RC = Read Committed; hierbei wird warten auf Fremdsperren vermieden, es wird der letzte geschriebene Datensatz gelesen.
    /// </summary>
    const string CONNECTION_ISOLATION_LEVEL = "RC";

    /// <summary>
    /// Benutzerdefinierte Verbindungsparameter
    /// </summary>
    private readonly DatabaseConnectionParams _dbConnectionParams;

    /// <summary>
    /// Liefert das aktuell verwendete SQLBaseCommand
    /// </summary>
    public SQLBaseCommand Command { get; private set; }

    /// <summary>
    /// Liefert die aktuell gespeicherte SQLBaseConnection
    /// </summary>
    public SQLBaseConnection Connection { get; private set; }

    /// <summary>
    /// The setter casts to SQLBaseDataReader, so assigning any other IDataReader throws
    /// InvalidCastException; null passes through.
    /// </summary>
    public IDataReader SqlDataReader
    {
      get { return _sqlbaseDataReader; }
      set { _sqlbaseDataReader = (SQLBaseDataReader)value; }
    }

    /// <summary>
    /// Liefert oder setzt das Kommandotimeout in Sekunden
    /// </summary>
    public int CommandTimeout
    {
      get { return Command.CommandTimeout; }
      // Negative values fall back to 0, which means no time limit; a positive value is used as
      // given.
      set { Command.CommandTimeout = value < 0 ? COMMAND_TIMEOUT_DEFAULT : value; }
    }

    /// <summary>
    /// Set of the basic ConnectionParams
    /// </summary>
    public DatabaseConnectionParams ConnectionParams { get { return _dbConnectionParams; } }

    /// <summary>
    /// Liefert true, wenn eine aktive Verbindung besteht, sonst false.
    /// </summary>
    public bool IsConnected { get { return Connection != null ? Connection.State == ConnectionState.Open : false; } }

    /// <summary>
    /// Liefert true, wenn eine aktive Transaktion besteht, sonst false.
    /// </summary>
    public bool HasActiveTransaction { get { return Command != null ? Command.Transaction != null : false; } }

    /// <summary>
    /// Liefert ein Enumerable der Namen der zuletzt mittels ExecuteReader abgefragten Felder
    /// </summary>
    public IEnumerable<string> FieldNames { get { return _names.Keys; } }

    /// <summary>
    /// Über die Eigenschaft wird die Anzahl der Datensätze zurückgegeben, auf die sich die Ausführung des SQL-Befehls bezieht.
    /// </summary>
    public int RecordsAffectedNonQuery { get; private set; }

    /// <summary>
    /// Interne Liste der Feldnamen des Datenreaders
    /// </summary>
    private readonly Dictionary<string, int> _names = new Dictionary<string, int>();

    // Variablen, Properties, ...
    private object[] _values;
    private SQLBaseDataAdapter _sqlbaseDataAdapter = null;
    private SQLBaseDataReader _sqlbaseDataReader = null;

    /// <summary>
    /// Konstruktor der DatabaseEngine.
    /// </summary>
    /// <param name="connectionParameters">Verbindungsparameter</param>
    public DatabaseEngine(DatabaseConnectionParams connectionParameters)
    {
      // Command exists from construction on, so CommandTimeout and the parameter methods work
      // before Connect, but that command has no connection.
      _dbConnectionParams = connectionParameters ?? throw new ArgumentNullException("connectionParameters");
      Command = new SQLBaseCommand();
    }

    /// <summary>
    /// Setzt das Kommandotimeout auf den Standardwert (nicht begrenzte Laufzeit) zurück.
    /// </summary>
    public void ResetCommandTimeout()
    {
      Command.CommandTimeout = COMMAND_TIMEOUT_DEFAULT;
    }

    /// <summary>
    /// Stellt eine Verbindung zu einer SQLBaseDatenbank her.
    /// </summary>
    public void Connect()
    {
      Connect(CONNECTION_ISOLATION_LEVEL, COMMAND_TIMEOUT_DEFAULT);
    }

    /// <summary>
    /// Stellt eine Verbindung zu einer SQLBaseDatenbank her.
    /// </summary>
    /// <param name="isolationLevel">Isolationlevel der Verbindung, Default bei RC für Defaultverbindung.</param>
    /// <param name="commandTimeout">Kommandotimeout für die Verbindung.</param>
    public void Connect(string isolationLevel, int commandTimeout)
    {
      try
      {
        // A fresh connection object is created on each call; a previously opened Connection is
        // replaced without being closed here.
        Connection = new SQLBaseConnection()
        {
          ConnectionString = ConnectionParams.ConnectionString,
          DefaultIsolationLevel = isolationLevel        // Must be set before open!
        };

        Connection.Open();
        // Replaces the command, so parameters, text and timeout set before Connect are lost and
        // must be set again afterwards.
        Command = new SQLBaseCommand(string.Empty, Connection);  // neuer Command für die geöffnete Verbindung
        // Zero or negative keeps the provider default of the new command rather than forcing
        // COMMAND_TIMEOUT_DEFAULT.
        if (commandTimeout > 0) Command.CommandTimeout = commandTimeout;
      }
      catch (SQLBaseException ex)
      {
        string errMsg;
        // The message names the server only when one is configured, e.g. a local database without
        // DatabaseServer gives the shorter text.
        if (string.IsNullOrEmpty(ConnectionParams.DatabaseServer))
          errMsg = string.Format("Database '{0}' could not be opended.{1}{1}{2}",
                                 ConnectionParams.DatabaseName, Environment.NewLine, ex.Message);
        else
          errMsg = string.Format("Database '{0}' on Server '{1}' could not be opended.{2}{2}{3}",
                                 ConnectionParams.DatabaseName, ConnectionParams.DatabaseServer, Environment.NewLine, ex.Message);

        // Command here may be the one from before the failed Open, so the logged statement is
        // whatever it held then.
        throw new DatabaseException(ex.ErrorCode,
                                    errMsg,
                                    Command,
                                    ex);
      }
    }

    /// <summary>
    /// Trennt die Verbindung zur Datenbank auf.
    /// </summary>
    public void Disconnect()
    {
      try
      {
        bool hasActiveTransaction = false;
        // An open transaction is rolled back before closing, and the caller is still told by an
        // exception after the connection is already closed.
        if (HasActiveTransaction)
        {
          Rollback();
          hasActiveTransaction = true;
        }

        // Connection is dereferenced without a null check, so Disconnect before Connect throws
        // NullReferenceException.
        if (Connection.State == ConnectionState.Open)
          Connection.Close();

        if (hasActiveTransaction)
          throw new InvalidOperationException("Connection was closed with active transaction. Transaction has been rolled back.");
      }
      catch (SQLBaseException ex)
      {
        throw new DatabaseException(ex.ErrorCode,
                                    "Database " + _dbConnectionParams.DatabaseName + " could not be closed. " + ex.Message,
                                    Command,
                                    ex);
      }
    }

    /// <summary>
    /// Holt die Spaltendefinition einer Datenbanktabelle in einen DataSet.
    /// Dafuer muss ein SQLBaseCommand zuvor definiert sein (siehe ResetCommandText).
    /// Diese Funktion setzt voraus, dass die Datenbankverbindung aktiv ist.
    /// </summary>
    /// <param name="dataSet">Liefert den als Prototypen zu verwendenden DataSet bzw. DataTable.</param>
    /// <param name="sourceTable">Name der DataTable, in die die Schemadefinition der Daten geschrieben werden soll.</param>
    public void FillSchema(DataSet dataSet, string sourceTable)
    {
      // Every execution path closes the previous reader first, since the provider allows only one
      // open reader per command.
      CloseReader();
      PrepareCommandText();

      try
      {
        // A new adapter wraps the shared Command, so text and parameters set beforehand are what
        // FillSchema runs.
        _sqlbaseDataAdapter = new SQLBaseDataAdapter(Command);
        _sqlbaseDataAdapter.FillSchema(dataSet, SchemaType.Source, sourceTable);
      }
      catch (SQLBaseException ex)
      {
        throw new DatabaseException(ex.ErrorCode,
                                    "FillSchema for table '" + sourceTable + "' in Dataset '" + dataSet.DataSetName + "' could not be executed.",
                                    Command,
                                    ex);
      }
    }

    /// <summary>
    /// Füllt einen DataSet mit der mittels SQLBaseCommand angegebenen Select-Abfrage.
    /// Dafuer muss ein SQLBaseCommand zuvor definiert sein (siehe ResetCommandText).
    /// Diese Funktion setzt voraus, dass die Datenbankverbindung aktiv ist.
    /// </summary>
    /// <param name="dataSet">Das zu füllende DataSet</param>
    /// <param name="sourceTable">Name der Tabelle, die im DataSet gefüllt werden soll.</param>
    public void Fill(DataSet dataSet, string sourceTable)
    {
      CloseReader();
      PrepareCommandText();

      try
      {
        _sqlbaseDataAdapter = new SQLBaseDataAdapter(Command);
        _sqlbaseDataAdapter.Fill(dataSet, sourceTable);
      }
      catch (SQLBaseException ex)
      {
        throw new DatabaseException(ex.ErrorCode,
                                    "Table '" + sourceTable + "' in Dataset '" + dataSet.DataSetName + "' could not be filled.",
                                    Command,
                                    ex);
      }
    }

    /// <summary>
    /// Fuellt einen DataTable mit der mittels SQLBaseCommand angegebenen Select-Abfrage.
    /// Dafuer muss ein SQLBaseCommand zuvor definiert sein (siehe ResetCommandText).
    /// Diese Funktion setzt voraus, dass die Datenbankverbindung aktiv ist.
    /// </summary>
    /// <param name="dataTable">Das zu fuellende DataTable</param>
    public void Fill(DataTable dataTable)
    {
      CloseReader();
      PrepareCommandText();

      try
      {
        _sqlbaseDataAdapter = new SQLBaseDataAdapter(Command);
        _sqlbaseDataAdapter.Fill(dataTable);
      }
      catch (SQLBaseException ex)
      {
        throw new DatabaseException(ex.ErrorCode,
                                    "DataTable '" + dataTable.TableName + "' could not be filled.",
                                    Command,
                                    ex);
      }
    }

    /// <summary>
    /// Übergibt einen SQL-Befehl, der Daten verändert (Update, Insert, ...).
    /// Dafuer muss ein SQLBaseCommand zuvor definiert sein (siehe ResetCommandText).
    /// Diese Funktion setzt voraus, dass die Datenbankverbindung aktiv ist.
    /// </summary>
    /// <returns>Anzahl der von diesem Kommando betroffenen Datensätze.</returns>
    public int ExecuteNonQuery()
    {
      CloseReader();
      PrepareCommandText();

      try
      {
        // The count is also kept in RecordsAffectedNonQuery so it can be read after the call.
        RecordsAffectedNonQuery = Command.ExecuteNonQuery();

        return RecordsAffectedNonQuery;
      }
      catch (SQLBaseException ex)
      {
        throw new DatabaseException(ex.ErrorCode,
                                    "SQL Statement could not be executed. See inner exception for more details.",
                                    Command,
                                    ex);
      }
    }

    #region Statement additions since NAF23.2
    /// <summary>
    /// Normalises parameter names to the ":name" form and drops every parameter whose name does not
    /// occur in CommandText, so one parameter set can serve several statements.
    /// </summary>
    private void PrepareCommandText()
    {
      if (Command == null)
        throw new DatabaseException(DatabaseError.ERROR_CommandNotInitalized,
                                   "Command is not initialized, CommandText could not be prepared.",
                                   null,
                                   null);

      if (string.IsNullOrEmpty(Command.CommandText))
        throw new DatabaseException(DatabaseError.ERROR_CommandTextNotSet,
                                   "CommandText is not set, CommandText could not be prepared.",
                                   Command,
                                   null);

      // Überprüfen, ob Parameter-Namen mit Doppelpunkt beginnen
      foreach (SQLBaseParameter item in Command.Parameters)
      {
        // An unnamed parameter could neither be prefixed nor matched against the text, so it stops
        // preparation.
        if (string.IsNullOrEmpty(item.ParameterName))
          throw new DatabaseException(DatabaseError.Error_ParameterNotSpecified,
                                      "Parametername not specified, CommandText could not be prepared.",
                                      Command,
                                      null);

        if (!item.ParameterName.StartsWith(":"))
          item.ParameterName = ":" + item.ParameterName;
      }

      // Original-Order behalten
      var parameterList = new SQLBaseParameter[Command.Parameters.Count];
      // Parameters are copied out first because the collection is cleared and refilled; the copy
      // keeps their original order for positional binding.
      Command.Parameters.CopyTo(parameterList, 0);

      // Command.Parameters löschen
      Command.Parameters.Clear();

      // Commandtext prüfen
      foreach (SQLBaseParameter sparameter in parameterList)
      {
        // Matching is case-insensitive and needs a whole name, so ":ID" does not match ":IDX" in
        // the text.
        if (Regex.IsMatch(Command.CommandText, Regex.Escape(sparameter.ParameterName) + @"(?!\w)", RegexOptions.IgnoreCase))
          Command.Parameters.Add(sparameter);
      }
    }
    #endregion

    /// <summary>
    /// Übergibt ein SQL-Query.
    /// Dafuer muss ein SQLBaseCommand zuvor definiert sein (siehe ResetCommandText).
    /// Diese Funktion setzt voraus, dass die Datenbankverbindung aktiv ist.
    /// </summary>
    /// <returns>Liefert ein SQLBaseDataReader-Objekt, mit dem die Ergebnisse gelesen werden koennen.</returns>
    public SQLBaseDataReader ExecuteReader()
    {
      CloseReader();
      PrepareCommandText();

      try
      {
        // The reader stays open after return; it is closed by the next execution, a transaction
        // call or Dispose.
        _sqlbaseDataReader = Command.ExecuteReader();

        // Field names map to the first column index only; a later column with the same name is
        // reachable only by index.
        _names.Clear();
        for (int i = 0; i < _sqlbaseDataReader.FieldCount; ++i)
        {
          string name = _sqlbaseDataReader.GetName(i);

          // Auch hier gibt es mitunter doppelte Spaltennamen -> verhindern der Exception
          if (!_names.ContainsKey(name))
            _names.Add(name, i);
        }

        return _sqlbaseDataReader;
      }
      catch (SQLBaseException ex)
      {
        throw new DatabaseException(ex.ErrorCode,
                                    "SQL Statement could not be executed. See inner exception for more details.",
                                    Command,
                                    ex);
      }
    }

    /// <summary>
    /// Geht einen verarbeiteten Datensatz resp. schiebt Pointer auf den Naechsten.
    /// Dafuer muss ein SQLBaseCommand und ein DataReader zuvor definiert sein.
    /// Diese Funktion setzt voraus, dass die Datenbankverbindung aktiv ist.
    /// </summary>
    /// <returns>true falls weitere Datensaetze vorhanden, false falls Ende der DB-Abfrage erreicht.</returns>
    public bool Read()
    {
      // Throws NullReferenceException if no ExecuteReader ran before.
      bool result = _sqlbaseDataReader.Read();
      if (result)
      {
        int count = _sqlbaseDataReader.FieldCount;
        // Each row gets a new array, so values returned by GetValue for an earlier row are not
        // overwritten.
        _values = new Object[count];

        int countValues = _sqlbaseDataReader.GetValues(_values);
        if (countValues != count)
          throw new DatabaseException(-1,
                                      string.Format("FieldCount des inneren DataReaders (={0}) unterscheidet sich von ValueList (={1}).", count, countValues),
                                      Command);
      }

      return result;
    }

    /// <summary>
    /// Führt die übergebene SQL-Query aus, und liefert ein List&lt;T&gt; Enumerable der Ergebnisse zurück.
    /// </summary>
    /// <typeparam name="T">Objekttyp der Ergebnisdatensätze</typeparam>
    /// <param name="query">Query, die ausgeführt werden soll</param>
    /// <returns>List&lt;T&gt; Enumerable der Ergebnisse</returns>
    public List<T> ExecuteQuery<T>(string query) where T : new()
    {
      var objectList = new List<T>();
      // Property names come from T's public properties; matching against columns is done
      // case-insensitively in GetDatabaseObject.
      var properties = typeof(T).GetProperties().ToDictionary(propertyInfo => propertyInfo.Name);

      // Only the text is replaced; parameters already on the command stay and are filtered against
      // the new text.
      Command.CommandText = query;
      ExecuteReader();

      while (Read())
        objectList.Add(GetDatabaseObject<T>(properties));

      return objectList;
    }

    /// <summary>
    /// Führt die übergebene SQL-Query aus, und liefert die Query-Ergebnis als Datenbank-Objekt.
    /// </summary>
    /// <typeparam name="T">Objekttyp der Query-Ergebnisse</typeparam>
    /// <param name="query">Query, die ausgeführt werden soll</param>
    /// <returns>Objekt oder Standardwert, falls das Query-Ergebnis null war</returns>
    public T ExecuteSingleQuery<T>(string query) where T : new()
    {
      T result = default(T);

      Command.CommandText = query;
      CloseReader();
      PrepareCommandText();

      // ExecuteScalar returns the first column of the first row; DBNull also gives the default
      // value.
      var queryResult = Command.ExecuteScalar();
      if (queryResult != null && queryResult != DBNull.Value)
        result = (T)Convert.ChangeType(queryResult, typeof(T));

      return result;
    }

    /// <summary>
    /// Führt die übergebene SQL-Query aus, und liefert die Query-Ergebnis als string.
    /// </summary>
    /// <param name="query">Query, die ausgeführt werden soll</param>
    /// <returns>String oder Leerstring, falls das Query-Ergebnis null war</returns>
    public string ExecuteSingleQuery(string query)
    {
      var result = string.Empty;

      Command.CommandText = query;
      CloseReader();
      PrepareCommandText();

      var queryResult = Command.ExecuteScalar();
      // A DBNull result converts to an empty string, the same as no row.
      if (queryResult != null)
        result = (string)Convert.ChangeType(queryResult, typeof(string));

      return result;
    }

    /// <summary>
    /// Clears the parameter list associated with the command.
    /// </summary>
    public void ClearParameters()
    {
      Command?.Parameters.Clear();
    }

    /// <summary>
    /// Fügt einen Parameter zum Kommando hinzu. Es können nur einzigartige Parameternamen zum Kommando hinzugefügt werden.
    /// </summary>
    /// <param name="parameterName">Name des hinzuzufügenden Parameters.</param>
    /// <param name="value">Für den Parameter zu setzender Wert.</param>
    public void AddParameter(string parameterName, object value)
    {
      SetValue(parameterName, value);
    }

    /// <summary>
    /// Liefert den Wert des angegebenen Index eines mittels ExecuteReader gewonnenen Datensatzes
    /// </summary>
    /// <param name="index">indiziert den Ergebniswert, 0 ist der erste Wert.</param>
    /// <returns>Object-Wert des Feldinhalts.</returns>
    public object GetValue(int index)
    {
      // DBNull is turned into null so callers only check for null.
      if (_values[index] != DBNull.Value)
        return _values[index];
      return null;
    }

    /// <summary>
    /// Liefert den Wert des angegebenen Index eines mittels ExecuteReader gewonnenen Datensatzes
    /// </summary>
    /// <param name="name">Feldname, als String</param>
    /// <returns>Object-Wert des Feldinhalts.</returns>
    public object GetValue(string name)
    {
      // An unknown name throws KeyNotFoundException rather than returning null.
      int i = _names[name];

      return GetValue(i);
    }

    /// <summary>
    /// Gibt das indizierte Feld des aktuellen Datensatzes mit dem angeforderten Typ zurueck.
    /// </summary>
    /// <param name="index">indiziert den Ergebniswert, 0 ist der erste Wert.</param>
    /// <returns>Wert des indizierten Felds, gecastet auf den angeforderten Typ.</returns>
    public T GetValue<T>(int index)
    {
      object value = GetValue(index);
      // A NULL column gives default(T), e.g. 0 for int, so NULL and 0 cannot be told apart.
      return (value == null) ? default(T) : (T)ConvertTo(value, typeof(T));
    }

    /// <summary>
    /// Gibt das benannte Feld des aktuellen Datensatzes mit dem angeforderten Typ zurueck.
    /// </summary>
    /// <param name="name">Feldname, als String</param>
    /// <returns>Wert des indizierten Felds, gecastet auf den angeforderten Typ.</returns>
    public T GetValue<T>(string name)
    {
      int i = _names[name];

      return GetValue<T>(i);
    }

    /// <summary>
    /// Setzt den Wert eines Parameters. Kommando darf nicht Null sein.
    /// </summary>
    /// <param name="parameterName">Name des zu setzenden Parameters.</param>
    /// <param name="value">Für den Parameter setzzender Wert.</param>
    private void SetValue(string parameterName, object value)
    {
      if (String.IsNullOrEmpty(parameterName))
        throw new ArgumentNullException("parameterName");

      // Null is stored as DBNull because providers ignore a parameter whose Value is null.
      if (value == null || value == DBNull.Value)
        value = DBNull.Value;

      // A name is looked up both bare and with ":" prefix, so "ID" and ":ID" update the same
      // parameter instead of adding a duplicate.
      if (!Command.Parameters.Contains(parameterName))
      {
        if (!Command.Parameters.Contains(":" + parameterName))
          Command.Parameters.Add(new SQLBaseParameter(parameterName, value));
        else
          parameterName = ":" + parameterName;
      }

      Command.Parameters[parameterName].Value = value;
    }

    /// <summary>
    /// Setzt den DbType eines Parameters
    /// </summary>
    /// <param name="parameterName">Name des zu setzenden Parameters.</param>
    /// <param name="dbType">Für den Parameter zu setzender DbType.</param>
    private void SetDbType(string parameterName, DbType dbType)
    {
      // Unknown names are silently ignored after trying both spellings.
      if (!Command.Parameters.Contains(parameterName))
        parameterName = ":" + parameterName;

      if (Command.Parameters.Contains(parameterName))
        Command.Parameters[parameterName].DbType = dbType;
    }

    /// <summary>
    /// Setzt den Wert eines Parameters. Kommando darf nicht Null sein.
    /// </summary>
    /// <param name="parameterName">Name des zu setzenden Parameters.</param>
    /// <param name="value">Für den Parameter setzzender Wert.</param>
    public void SetValue<T>(string parameterName, T value)
    {
      // Empty strings become null and are stored as SQL NULL.
      SetValue(parameterName, ConvertFrom(value, typeof(T)));
      // MediaTypeNames.Image is a static class of string constants, so T can never equal it and
      // this branch never runs.
      if (typeof(T) == typeof(MediaTypeNames.Image))
        SetDbType(parameterName, DbType.Binary);
    }

    /// <summary>
    /// Startet eine Transaktion mit den im Connection-String definierten Grundeinstellungen.
    /// Wird verwendet für Updates und Tests ohne COMMIT resp. wenn Transaktions-Check auf true gesetzt ist.
    /// </summary>
    /// <returns>Liefert das gestartete SQLBaseTransaction-Objekt</returns>
    public SQLBaseTransaction BeginTransaction()
    {
      // ReadCommitted here is independent of the "RC" string given to the connection.
      return BeginTransaction(IsolationLevel.ReadCommitted);
    }

    /// <summary>
    /// Startet eine Transaktion mit den im Connection-String definierten Grundeinstellungen.
    /// Wird verwendet für Updates und Tests ohne COMMIT resp. wenn Transaktions-Check auf true gesetzt ist.
    /// </summary>
    /// <param name="level">Isolationlevel der Transaktion</param>
    /// <returns>Liefert das gestartete SQLBaseTransaction-Objekt</returns>
    public SQLBaseTransaction BeginTransaction(IsolationLevel level)
    {
      CloseReader();

      try
      {
        bool hasActiveTransaction = false;
        // An existing transaction is rolled back and an exception thrown, so no new transaction
        // starts; the caller must commit or roll back first.
        if (HasActiveTransaction)
        {
          Rollback();
          hasActiveTransaction = true;
        }

        if (hasActiveTransaction)
          throw new InvalidOperationException("Connection was closed with active transaction. Transaction has been rolled back.");

        // Starte Transaction
        Command.Transaction = Connection.BeginTransaction(level);

        if (Command.Transaction == null)
          throw new InvalidOperationException("Transaction could not be started.");

        return Command.Transaction;
      }
      catch (SQLBaseException exc)
      {
        throw new DatabaseException(exc.ErrorCode,
                                    "Transaction with IsolationLevel '" + level.ToString() + "' could not been startet. See inner exception for more details.",
                                    Command,
                                    exc);
      }
    }

    /// <summary>
    /// Schliesst eine Transaktion ab und speichert die Updates in der Datenbank
    /// Dafuer muss ein Kommando vom Typ SQLBase und eine Transaktion zuvor definiert sein.
    /// </summary>
    public void Commit()
    {
      CloseReader();

      try
      {
        if (Command.Transaction != null)
        {
          // Commit transaction.
          Command.Transaction.Commit();
          // Clearing the reference makes HasActiveTransaction false again.
          Command.Transaction = null;
        }
        else
        {
          // This InvalidOperationException is not a SQLBaseException, so it passes the catch
          // unwrapped.
          throw new InvalidOperationException("Transaction has not been started.");
        }
      }
      catch (SQLBaseException ex)
      {
        throw new DatabaseException(ex.ErrorCode,
                                    "Transaction could not be commited. See inner exception for more details.",
                                    Command,
                                    ex);
      }
    }

    /// <summary>
    /// Beendet eine Transaktion und ignoriert die in der Transaktion gemachten Updates
    /// Dafuer muss ein Kommando vom Typ SQLBase und eine Transaktion zuvor definiert sein.
    /// </summary>
    public void Rollback()
    {
      CloseReader();

      try
      {
        if (Command.Transaction != null)
        {
          // Rollback transaction.
          Command.Transaction.Rollback();
          Command.Transaction = null;
        }
        else
        {
          throw new InvalidOperationException("Transaction has not been started.");
        }
      }
      catch (SQLBaseException ex)
      {
        throw new DatabaseException(ex.ErrorCode,
                                    "Transaction could not be rolled back. See inner exception for more details.",
                                    Command,
                                    ex);
      }
    }

    /// <summary>
    /// Schließt den DataReader, falls geöffnet
    /// </summary>
    protected void CloseReader()
    {
      if (_sqlbaseDataReader != null && !_sqlbaseDataReader.IsClosed)
        _sqlbaseDataReader.Close();
    }

    #region Einlesen von Query-Ergebnis nach Result-Typ

    private T GetDatabaseObject<T>(Dictionary<string, PropertyInfo> properties) where T : new()
    {
      var result = new T();

      // Every column of the result must map to a property of T, otherwise the whole query fails;
      // extra properties on T are left at their defaults.
      foreach (var columnName in FieldNames)
      {
        var property = properties.FirstOrDefault(x => x.Key.Equals(columnName, StringComparison.OrdinalIgnoreCase)).Value;

        if (property != null)
        {
          var value = GetValue(columnName);
          // ConvertTo returns null for NULL columns, which throws for non-nullable value-type
          // properties.
          property.SetValue(result, ConvertTo(value, property.PropertyType), null);
        }
        else
          throw new InvalidOperationException("Column Name '" + columnName + "' could not be found in object of type '" + typeof(T).Name + "'.");
      }

      return result;
    }

    private object ConvertTo(object value, Type type)
    {
      if (value == null)
        return null;

      // Nullable types report TypeCode.Object, so they take the first branch and convert to their
      // underlying type.
      TypeCode typeCode = Type.GetTypeCode(type);
      switch (typeCode)
      {
        case TypeCode.Object:
          if (type.IsValueType)
          {
            Type underlyingType = Nullable.GetUnderlyingType(type);
            if (underlyingType != null)
              value = Convert.ChangeType(value, underlyingType);
          }

          break;
        case TypeCode.Boolean:
          // "J", "Y" or "1" in any case give true, everything else false, e.g. "N" or "0".
          string strVal = value as string ?? value.ToString();
          return strVal != null && (strVal.Equals("J", StringComparison.InvariantCultureIgnoreCase)
            || strVal.Equals("Y", StringComparison.InvariantCultureIgnoreCase)
            || strVal.Equals("1", StringComparison.InvariantCultureIgnoreCase));
        case TypeCode.String:
          // Character arrays are joined into a string because Convert.ChangeType cannot convert
          // char[].
          if (value.GetType().Name.ToLower().Equals("char[]"))
            return new String(value as char[]);

          value = Convert.ChangeType(value, typeCode);
          break;
        default:
          value = Convert.ChangeType(value, typeCode);
          break;
      }

      return value;
    }

    private object ConvertFrom(object value, Type type)
    {
      // Aktuell nur für Strings
      if (type == typeof(string))
        return !string.IsNullOrEmpty(value as string) ? value : null;

      return value;
    }
    #endregion

    /// <summary>
    /// Frees resources associated with command execution.
    /// </summary>
    public void Dispose()
    {
      // Disconnect may throw when a transaction was still open, after rolling it back.
      CloseReader();

      // Disconnect, wenn eine Verbindung besteht.
      if (IsConnected)
        Disconnect();

      Connection = null;
    }
  }
}
