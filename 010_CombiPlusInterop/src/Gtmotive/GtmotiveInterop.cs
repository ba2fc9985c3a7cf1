/*
 * Wraps gt motive operations for a gutachten id: searching, creating, updating, copying and
 * reading a task through LormeMex worker classes, and reading or writing the stored gt motive row
 * through DorleRix data access. Each worker call builds a fresh worker from DbName and UserId,
 * runs one operation and copies the worker's ErrorText so callers can read it after a false
 * result. The database methods open and close their own connection on each call.
 * FahrzeugGtmotiveDataInterop is the flat result type, and its GuId stays at int.MinValue when no
 * row exists.
 */
using System;
using System.Windows.Forms;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using CombiPlusInterop.Datenquellen;
using LormeMex.Gtmotive;
using LormeMex.Gtmotive.GtmotiveSuche;
using LormeMex.Gutachten;

namespace CombiPlusInterop.Gtmotive
{
  public class Gtmotive : UebernahmeOptionen
  {
    public const string CaptionGtmotive = "gt motive";

    public Gtmotive(string dbName, int userId)
      : base(dbName, userId)
    {
    }

    /// <summary>
    /// ErrorText is taken from the search object whatever SucheStarten returned, so it may be
    /// overwritten with an empty value.
    /// </summary>
    public bool SearchTask(int gutachtenId)
    {
      GtmotiveVorgangSuchen gtmotiveSearch = new GtmotiveVorgangSuchen(DbName, UserId);
      bool result = gtmotiveSearch.SucheStarten(gutachtenId);
      ErrorText = gtmotiveSearch.ErrorText;

      return result;
    }

    public bool CreateTask(int gutachtenId)
    {
      GtmotiveWorkingWebservice gtmotiveWorkingWebservice = new GtmotiveWorkingWebservice(DbName, UserId);
      bool result = gtmotiveWorkingWebservice.CreateVorgang(gutachtenId);
      ErrorText = gtmotiveWorkingWebservice.ErrorText;
      return result;
    }

    public bool UpdateTask(int gutachtenId, bool mitLohnfaktoren)
    {
      GtmotiveWorkingWebservice gtmotiveWorkingWebservice = new GtmotiveWorkingWebservice(DbName, UserId);
      bool result = gtmotiveWorkingWebservice.UpdateVorgang(gutachtenId, mitLohnfaktoren);
      ErrorText = gtmotiveWorkingWebservice.ErrorText;
      return result;
    }

    public bool CopyTask(int alteGutachtenId, int neueGutachtenId)
    {
      GtmotiveWorkingWebservice gtmotiveWorkingWebservice = new GtmotiveWorkingWebservice(DbName, UserId);
      bool result = gtmotiveWorkingWebservice.CopyVorgang(alteGutachtenId, neueGutachtenId);
      ErrorText = gtmotiveWorkingWebservice.ErrorText;
      return result;
    }

    /// <summary>
    /// Runs up to three steps in order, each only if the previous one returned true and left
    /// ErrorText empty: read the task, fetch the PDF report, then fetch the calculation in the
    /// requested format. For example, ReadVorgang true and ReadReportAsPdf false gives false with
    /// the worker's ErrorText. A format value the switch does not handle leaves result at the PDF
    /// step's true.
    /// </summary>
    public bool GetTask(int gutachtenId, bool importCalculation, bool calculationTextWithoutEdit, CalculationExportFormats calculationExportFormats)
    {
      try
      {
        GtmotiveWorkingWebservice gtmotiveWorkingWebservice = new GtmotiveWorkingWebservice(DbName, UserId);
        bool result = gtmotiveWorkingWebservice.ReadVorgang(gutachtenId, importCalculation, calculationTextWithoutEdit);
        if (result && string.IsNullOrEmpty(gtmotiveWorkingWebservice.ErrorText))
        {
          result = gtmotiveWorkingWebservice.ReadReportAsPdf(gutachtenId);
          if (result && string.IsNullOrEmpty(gtmotiveWorkingWebservice.ErrorText))
          {
            switch (calculationExportFormats)
            {
              case CalculationExportFormats.Rtf:
                result = gtmotiveWorkingWebservice.ReadReportAsRtf(gutachtenId, importCalculation, calculationTextWithoutEdit);
                break;
              case CalculationExportFormats.Html:
                result = gtmotiveWorkingWebservice.ReadReportAsHtmlNew(gutachtenId, importCalculation, calculationTextWithoutEdit);
                break;
              case CalculationExportFormats.OldMethodViaHtml:
                result = gtmotiveWorkingWebservice.ReadReportAsHtmlAlt(gutachtenId, importCalculation, calculationTextWithoutEdit);
                break;
            }
            // On success ErrorText is not assigned, so it keeps the value it had before this call.
            if (result && string.IsNullOrEmpty(gtmotiveWorkingWebservice.ErrorText))
            {
              return true;
            } 
          }
        }
        ErrorText = gtmotiveWorkingWebservice.ErrorText;
        return false;
      }
      catch (Exception exception)
      {
        // Stores the full exception string instead of the GetExceptionText form used by the other
        // wrappers.
        ErrorText = exception.ToString();
        return false;
      }
    }

    public bool SaveTaskToVorgang(int gutachtenId)
    {
      GtmotiveWorkingWebservice gtmotiveWorkingWebservice = new GtmotiveWorkingWebservice(DbName, UserId);
      // DatenquelleUebernahmeOptionen is supplied by the UebernahmeOptionen base class. ErrorText
      // is written only on the failure path.
      if (gtmotiveWorkingWebservice.SaveDataToVorgang(gutachtenId, DatenquelleUebernahmeOptionen) && string.IsNullOrEmpty(gtmotiveWorkingWebservice.ErrorText))
      {
        return true;
      }
      ErrorText = gtmotiveWorkingWebservice.ErrorText;
      return false;
    }

    /// <summary>
    /// Deletes the row for the gutachten id with Gkz 0 and returns true unconditionally. Any
    /// exception from connecting or deleting propagates to the caller.
    /// </summary>
    public bool DeleteCalculationId(int gutachtenId)
    {
      DatabaseEngine databaseEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
      databaseEngine.Connect();
      FahrzeugGtmotiveDataAccess fahrzeugGtmotiveDataAccess = new FahrzeugGtmotiveDataAccess(databaseEngine);
      fahrzeugGtmotiveDataAccess.Delete(new FahrzeugGtmotiveData { GuId = gutachtenId, Gkz = 0 });
      databaseEngine.Disconnect();
      return true;
    }

    /// <summary>
    /// Reads the first stored row for the id over a short-lived connection and copies its fields.
    /// When no row is found, an empty instance with GuId int.MinValue is returned so callers can
    /// tell the two cases apart.
    /// </summary>
    public FahrzeugGtmotiveDataInterop GetGtmotiveDataInterop(int gutachtenId)
    {
      DatabaseEngine databaseEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
      databaseEngine.Connect();
      FahrzeugGtmotiveDataAccess GtmotiveDataAccessVerbindung = new FahrzeugGtmotiveDataAccess(databaseEngine);
      FahrzeugGtmotiveData gtmotiveData = GtmotiveDataAccessVerbindung.GetErster(gutachtenId);
      databaseEngine.Disconnect();
      if (gtmotiveData == null)
      {
        return new FahrzeugGtmotiveDataInterop();
      }
      return new FahrzeugGtmotiveDataInterop
               {
                 GuId = gtmotiveData.GuId,
                 Browserurl = gtmotiveData.Browserurl,
                 CalculationId = gtmotiveData.CalculationId,
                 Gkz = gtmotiveData.Gkz,
                 Statuscode = gtmotiveData.Statuscode,
                 Statusmessage = gtmotiveData.Statusmessage
               };
    }

    /// <summary>
    /// Validates both arguments first: an id of 0 or an empty calculation id fails with a message
    /// in ErrorText. An existing row then gets only its CalculationId replaced and keeps its other
    /// fields, or else a new row with Gkz 0 is saved.
    /// </summary>
    public bool SaveCalculationId(int gutachtenId, string calculationId)
    {
      if (gutachtenId.Equals(0))
      {
        ErrorText = "gutachtenId nicht initialisiert.";
        return false;
      }
      if (string.IsNullOrEmpty(calculationId))
      {
        ErrorText = "calculationId nicht initialisiert.";
        return false;
      }
      DatabaseEngine databaseEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
      databaseEngine.Connect();
      FahrzeugGtmotiveDataAccess GtmotiveDataAccessVerbindung = new FahrzeugGtmotiveDataAccess(databaseEngine);
      FahrzeugGtmotiveData gtmotiveData = GtmotiveDataAccessVerbindung.GetErster(gutachtenId);
      // A row whose GuId is int.MinValue is treated the same as no row and is replaced by a fresh
      // record for this id.
      if (gtmotiveData == null || gtmotiveData.GuId.Equals(int.MinValue))
      {
        gtmotiveData = new FahrzeugGtmotiveData {GuId = gutachtenId, Gkz = 0};
      }
      gtmotiveData.CalculationId = calculationId;
      GtmotiveDataAccessVerbindung.Save(gtmotiveData);
      databaseEngine.Disconnect();
      return true;
    }
  }

  public class FahrzeugGtmotiveDataInterop
  {
    public FahrzeugGtmotiveDataInterop()
    {
      // int.MinValue marks an instance that was not filled from a database row.
      GuId = int.MinValue;
    }

    public int GuId { get; set; }

    public int Gkz { get; set; }

    public string CalculationId { get; set; }

    public string Browserurl { get; set; }

    public int? Statuscode { get; set; }

    public string Statusmessage { get; set; }
  }
}
