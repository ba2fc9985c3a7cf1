using CombiPlusBasis.Common;
using CombiPlusCore;
using Gupta.SQLBase.Data;
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace DorleRix.Basis
{
  /// <summary>
  /// Ausnahmebehandlung für Datenbank-Aktionen
  /// </summary>
  public class DatabaseException : ApplicationException
  {
    /// <summary>
    /// Liefert den (D)NAF-Fehlercode aus der Datenbankoperation.
    /// </summary>
    public int SqlErrorCode { get; }

    /// <summary>
    /// Liefert das aus der Datenbankoperation fehlerhaft ausgeführte SQL-Statement
    /// </summary>
    public string SqlStatement { get; }

    /// <summary>
    /// Liefert die Parameterliste des SQLBaseCommand der fehlerhaften Datenbankoperation
    /// </summary>
    public string SqlParameter { get; private set; }

    /// <summary>
    /// Konstruktorober an die verarbeitenden Klasse.
    /// </summary>
    /// <param name="sqlErrorCode">SqlBase-Error-Code</param>
    /// <param name="sqlMessage">Fehlermeldung</param>
    /// <param name="command">SQLBaseCommand mit der fehlerhaften Datenbankoperation zur Identifikation von SQL-Statement und Parameterliste</param>
    public DatabaseException(int sqlErrorCode,
                             string sqlMessage,
                             SQLBaseCommand command)
      : this(sqlErrorCode, sqlMessage, command, null)
    { }

    /// <summary>
    /// Konstruktorober an die verarbeitenden Klasse.
    /// </summary>
    /// <param name="sqlErrorCode">SqlBase-Error-Code</param>
    /// <param name="sqlMessage">Fehlermeldung</param>
    /// <param name="command">SQLBaseCommand mit der fehlerhaften Datenbankoperation zur Identifikation von SQL-Statement und Parameterliste</param>
    /// <param name="innerException">Inner Exception liefert detaillierte Fehlerdaten</param>
    public DatabaseException(int sqlErrorCode,
                             string sqlMessage,
                             SQLBaseCommand command,
                             Exception innerException) : base(sqlMessage, innerException)
    {
      // A missing message or command throws here, so callers must always pass the command, even
      // when it is partly set up.
      if (string.IsNullOrEmpty(sqlMessage)) throw new ArgumentNullException("sqlMessage");
      if (command == null) throw new ArgumentNullException("command");

      SqlErrorCode = sqlErrorCode;
      SqlStatement = command.CommandText;
      SetParameterList(command);

      // Every construction writes a log entry, even if the exception is later caught and ignored.
      SaveToLogFile(sqlMessage, innerException);
    }

    /// <summary>
    /// Liefert die Parameter des SQLBaseCommand im String-Format
    /// </summary>
    /// <param name="command">SQLBaseCommand mit zu formatierenden Parameterlist</param>
    private void SetParameterList(SQLBaseCommand command)
    {
      StringBuilder sb = null;
      foreach (SQLBaseParameter item in command.Parameters)
      {
        if (sb == null)
        {
          sb = new StringBuilder();
          sb.AppendFormat("{0} = {1}", item.ParameterName, item.Value);
        }
        else
          sb.AppendFormat(", {0} = {1}", item.ParameterName, item.Value);

        // Data.Add throws ArgumentException on a repeated parameter name.
        Data.Add(item.ParameterName, item.Value);
      }

      // Without parameters the text "<no Parameter>" is logged instead of an empty line.
      this.SqlParameter = sb?.ToString() ?? "<no Parameter>";
    }

    private void SaveToLogFile(string sqlMessage, Exception innerException)
    {
      StringBuilder sb = new StringBuilder();

      sb.AppendLine();
      // GetEntryAssembly returns null when called from unmanaged hosts; the name is then left empty.
      sb.AppendLine("Benutzer: " + Environment.UserName + " \\ Computer: " + Environment.MachineName + " \\ " + Assembly.GetEntryAssembly()?.GetName().Name);
      sb.AppendLine();
      sb.AppendLine(this.SqlStatement);
      sb.AppendLine();
      sb.AppendLine("Parameter" + Environment.NewLine + this.SqlParameter);
      sb.AppendLine();
      sb.AppendLine("Meldung" + Environment.NewLine + sqlMessage);
      // innerException may be null for the three-argument constructor, so GetExceptionText must
      // accept null.
      sb.AppendLine(innerException.GetExceptionText().Trim());

      // The log file is written to the current working directory, which need not be the program
      // folder.
      Logging logging = new Logging(Directory.GetCurrentDirectory(), "CPpro_Err.txt", true, true);
      logging.LogInformation(sb.ToString(), true);
    }
  }
}
