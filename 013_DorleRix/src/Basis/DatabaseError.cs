namespace DorleRix.Basis
{
  /// <summary>
  /// Klasse, die die gueltigen SQLBase-Fehlercodes beinhaltet.
  /// </summary>
  public class DatabaseError
  {
    // SQLBase-Fehlercodes in logischer Reihenfolge

    // ISQL property error codes
    public const int ERROR_OutOfMemoryException = -111;           // Out of memory error

    /// <summary>
    /// Value used for general failures outside the ADO.NET operation codes.
    /// </summary>
    public const int ERROR_Exception = -222;

    // ADO.net Database.
    public const int ERROR_CreateDataParameter = -301;          // ADO.Net - Database.CreateParameter
    /// <summary>
    /// Codes -301 to -314 are negative to stay apart from the positive SQLBase server codes below.
    /// </summary>
    public const int ERROR_ExecuteNonQuery = -302;          // ADO.Net - Database.ExecuteNonQuery
    public const int ERROR_PrepareCommandText = -303;          // ADO.Net - Database.PrepareCommandText
    public const int ERROR_ExecuteReader = -304;          // ADO.Net - Database.ExecuteReader
    public const int ERROR_Read = -305;          // ADO.Net - Database.Read
    public const int ERROR_Fill = -306;          // ADO.Net - Database.Fill
    public const int ERROR_FillSchema = -307;          // ADO.Net - Database.FillSchema
    public const int ERROR_AddParameter = -308;          // ADO.Net - Database.AddParameter
    public const int ERROR_BeginnTransation = -309;          // ADO.Net - Database.BeginnTransation
    public const int ERROR_Commit = -310;          // ADO.Net - Database.Commit
    public const int ERROR_Rollback = -311;          // ADO.Net - Database.Rollback

    public const int ERROR_CommandNotInitalized = -312;          // ADO.Net - CommandNotInitalized
    public const int ERROR_CommandTextNotSet = -313;          // ADO.Net - CommandText not set
    public const int Error_ParameterNotSpecified = -314;          // ADO.Net - Parametername not specified

    // SQLBase error codes
    public const int SQL_Ok = 0;
    /// <summary>
    /// Positive values are SQLBase server error numbers as delivered in SQLBaseException.ErrorCode.
    /// </summary>
    public const int SQL_InvalidColumnName = 1401;       // column not found in table
    public const int SQL_ObjectNotCreated = 601;        // occurs when trying to create a view twice
    public const int SQL_NotEnoughNonNullValues = 331;        // not enough values in update
    public const int SQL_UnmatchedForeignKeyValues = 382;        // foreign key not match primary key
    public const int SQL_DuplicateDataPrimaryKey = 805;        // duplicate data in key
  }
}
