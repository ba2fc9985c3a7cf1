/*
 * Imports invoice data for one Firma and Filiale from the EGUB web service, or from previously
 * saved XML files, and turns it into Gutachten, addresses, invoices, positions and PDF documents
 * in the database. Prozess checks settings and access data, gets a token, and fetches the invoice
 * rows and, per invoice, the Halter and customer data. It writes these lists as XML and passes
 * them to Save, while ProzessAusDateien reads the lists from a directory instead. Save groups rows
 * by RechnungsNr and dispatches each group by Belegart to the Prozess* methods, which share the
 * connection Save opens and the ImportStatus counters. Every run that reaches Save ends with a
 * chronicle row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.JsonManipulation;
using CombiPlusCore.XmlManipulation;
using DorleRix.Basis;
using DorleRix.Constants;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.Debitoren;
using LormeMex.Obrilix.Egub.Data;
using LormeMex.Obrilix.Egub.ObrilixImportData;
using LormeMex.Gutachten;
using RensaFenBasis;

namespace LormeMex.Obrilix.Egub
{
  /// <summary>
  /// Holds the state of one import run. The fields below are reset or reloaded at the start of
  /// Prozess or ProzessAusDateien, so one instance can run repeatedly, but calls must not overlap
  /// because every method works on these shared fields.
  /// </summary>
  internal class ObrilixEgubWorking : ErrorTextBasis
  {
    public const string FormDescription = "GT\x00DC EGUB Import Rechnungen";
    /// <summary>
    /// Format for zeitraumAb and zeitraumBis in the invoice query string: four-digit year,
    /// two-digit month and two-digit day, joined by hyphens.
    /// </summary>
    public const string RequestDateFormat = "yyyy-MM-dd";

    /// <summary>
    /// Loaded from the database at the start of each run. It supplies the service URLs, the log and
    /// PDF directories and the switches read throughout the import.
    /// </summary>
    private ObrilixEgubSettings _settings;
    /// <summary>
    /// Cached bearer token. GetToken reuses it until its ExpiresTime has passed, so it also carries
    /// over into later runs on the same instance.
    /// </summary>
    private Token _token;
    private readonly int _userId;
    private readonly DatabaseEngine _dbEngine;
    /// <summary>
    /// Access data for the chosen Firma and Filiale, set once per run. The office number, article,
    /// dunning code, account and Vorgangsart are read from it by the later steps, so it must be
    /// non-null before GetToken, Save or the logging methods run.
    /// </summary>
    private ObrilixEgubZugangsdatenData _obrilixEgubZugangsdaten;
    /// <summary>
    /// Office and sub-office mapping that NeueGutachtenAnlegen uses to choose Firma and Filiale for
    /// a new Gutachten. It can be null in file mode.
    /// </summary>
    private List<ObrilixEgubBueronummernData> _obrilixEgubBueroNummern;
    /// <summary>
    /// Numerator and denominator for GetProgressValue. See the step-count formulas in Prozess and
    /// ProzessAusDateien.
    /// </summary>
    private int _nCurrentOrder;
    private int _nCountOrders;
    /// <summary>
    /// Stays null until a run starts. SendProgressToBackgroundworker uses a null-conditional call,
    /// so Prozess also works with no worker.
    /// </summary>
    private BackgroundWorker _backgroundWorker = default(BackgroundWorker);
    /// <summary>
    /// Replaced with a fresh instance at each run start. The counters are filled by Save and the
    /// Prozess* methods and printed by BuildLogText.
    /// </summary>
    public ObrilixEgubImportStatus ImportStatus { get; private set; }
    /// <summary>
    /// Checked between invoices in the fetch loop, in Save's loop, and before and after Save.
    /// Setting it stops the run at the next check, not immediately.
    /// </summary>
    public bool ProcessAborted { get; set; }

    /// <summary>
    /// Set together with _importFromOrder by SetImportAusDateien. While that flag is true, Prozess
    /// reads the XML snapshots from this directory instead of calling the web service.
    /// </summary>
    private string _importVerzeichnis;
    private bool _importFromOrder = false;
    /// <summary>
    /// Base names shared by both modes. Prozess writes the fetched lists under names built from
    /// these in the log directory, and ProzessAusDateien reads them from the import directory.
    /// </summary>
    private readonly string _dateinameRechnungsdaten = "listRechnungsdaten.xml";
    private readonly string _dateinameKundendaten = "listKundendaten.xml";
    private readonly string _dateinameHalterdaten = "listHalterdaten.xml";

    /// <summary>
    /// Throws ArgumentNullException for a null or empty database name. The engine is only created
    /// here; connections are opened and closed later by each step.
    /// </summary>
    public ObrilixEgubWorking(string dbName, int userId)
    {
      if (string.IsNullOrEmpty(dbName)) throw new ArgumentNullException("dbName", "Datenbankname ist leer");

      _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
      _userId = userId;
      _importFromOrder = false;
      _importVerzeichnis = string.Empty;
      ImportStatus = new ObrilixEgubImportStatus();
    }

    public void SetImportAusDateien(string importVerzeichnis)
    {
      // Once set, every later Prozess call on this instance runs in file mode.
      _importFromOrder = true;
      _importVerzeichnis = importVerzeichnis;
    }

    /// <summary>
    /// Runs one web-service import and returns the outcome code. The order matters. First settings,
    /// Firma and Filiale are loaded and the interface and access data are checked. Then the token
    /// is obtained, and invoices, Halter and customer data are fetched and written as XML. Finally
    /// Save writes them to the database and the summary and chronicle are stored. Early returns
    /// before Save write no chronicle row.
    /// </summary>
    public ObrilixEgubErrors Prozess(BackgroundWorker backgroundWorker, int firmaId, int filialeId, DateTime? zeitraumAb, DateTime? zeitraumBis)
    {
      // File mode hands over the whole run, so nothing below executes.
      if (_importFromOrder)
      {
        return ProzessAusDateien(backgroundWorker, firmaId, filialeId, zeitraumAb, zeitraumBis);
      }

      //Initialisierung
      ImportStatus = new ObrilixEgubImportStatus();
      _backgroundWorker = backgroundWorker;
      // A zero denominator makes GetProgressValue report 0 % until the invoice count is known.
      _nCountOrders = 0;
      _nCurrentOrder = 0;
      SendProgressToBackgroundworker("Abholen der Daten wurde gestartet ...");

      // A short connection, used only for loading settings, Firma and Filiale. It is closed again
      // before any web call, so no database connection is held while waiting on the network.
      _dbEngine.Connect();
      _settings = new SettingsFactory(_dbEngine).GetObrilixEgubSettings();
      FirmaData firma = new FirmaDataAccess(_dbEngine).Load(firmaId);
      FilialeData filiale = new FilialeDataAccess(_dbEngine).Load(filialeId);
      _dbEngine.Disconnect();

      // An inactive interface returns without a log entry or chronicle row.
      if (_settings.IstAktiv == false)
      {
        return ObrilixEgubErrors.SchnittstelleNichtAktiv;
      }

      // CheckFirmaFiliate leaves the reason in ErrorText, which is then logged.
      if (!CheckFirmaFiliate(firmaId, filialeId, firma, filiale))
      {
        SaveToLogFile(ErrorText);
        return ObrilixEgubErrors.FirmaFilialeInaktiv;
      }

      // GetZugangsdaten returns null and leaves its validation message in ErrorText. That message
      // is prefixed with the Firma and Filiale names and IDs before logging, e.g. "Firma: name (ID
      // = 5)", a line break, "Filiale: name (ID = 7)", a line break, then the message.
      _obrilixEgubZugangsdaten = GetZugangsdaten(firmaId, filialeId);
      if (_obrilixEgubZugangsdaten == null)
      {
        ErrorText = string.Format("Firma: {0} (ID = {1}){2}Filiale: {3} (ID = {4}){5}{6}",
          firma.Name, firmaId, Environment.NewLine, filiale.Name, filialeId, Environment.NewLine, ErrorText);
        SaveToLogFile(ErrorText);
        return ObrilixEgubErrors.ZugangdatenNichtVorhanden;
      }

      // Without configured office numbers, a single entry is built from the access data with Pi_nr
      // as sub-office. New Gutachten then get the access data's Firma and Filiale whether or not a
      // row's Unterbuero matches it.
      _obrilixEgubBueroNummern = GetBueronummern(_obrilixEgubZugangsdaten.Bueronr);
      if (_obrilixEgubBueroNummern == null)
      {
        _obrilixEgubBueroNummern = new List<ObrilixEgubBueronummernData>();
        _obrilixEgubBueroNummern.Add(new ObrilixEgubBueronummernData
        {
          Bueronr = _obrilixEgubZugangsdaten.Bueronr,
          Unterbueronr = _obrilixEgubZugangsdaten.Pi_nr,
          Firma_id = _obrilixEgubZugangsdaten.Firma_id,
          Filiale_id = _obrilixEgubZugangsdaten.Filiale_id 
        });
      }

      SendProgressToBackgroundworker("Verbindung zu GTÜ ...");
      // Stops before any invoice query when no usable token can be obtained.
      if (!GetToken()) return ObrilixEgubErrors.TokenKonnteNichtErstelltWerden;

      SendProgressToBackgroundworker("Rechnungsdaten holen ...");
      #region Rechnungen
      // Null covers a failed token, an empty response and a response without invoice rows; all
      // three are reported as DateiLeer.
      var listeEgubRechnungen = GetRechnungsdaten(_obrilixEgubZugangsdaten.Bueronr, zeitraumAb, zeitraumBis);
      if (listeEgubRechnungen == null) return ObrilixEgubErrors.DateiLeer;

      // One progress step per row while fetching customers, one per row in Save, plus the step
      // just below and the one at the start of Save. With 10 rows there are 22 steps: 11 are done
      // after fetching (50 %), and Save's last row reaches 22 (100 %).
      _nCountOrders = listeEgubRechnungen.Count * 2 + 2;
      _nCurrentOrder++;
      #endregion

      #region Kundendaten, Halterdaten
      SendProgressToBackgroundworker("Kundendaten holen ...");
      var listeEgubKundendaten = new List<Kundendaten>();
      var listeHalterdaten = new List<Halterdaten>();
      // Rows of the same invoice or customer repeat, so Halter data is fetched once per
      // RechnungsNr and customer data once per Belegempfaenger. The Halter check runs before the
      // customer shortcut, so a repeated customer still gets Halter data for a new invoice.
      foreach (var rechnungsdaten in listeEgubRechnungen)
      {
        // An abort leaves the loop, but the partial lists are still written to XML below before
        // the abort code is returned.
        if (ProcessAborted) break;

        _nCurrentOrder++;
        SendProgressToBackgroundworker(string.Format("Kundendaten holen ...{0}Kundennummer: {1}",
          Environment.NewLine, rechnungsdaten.Belegempfaenger));
        if (listeHalterdaten.Find(match => match.RechnungNr == rechnungsdaten.RechnungsNr) == null)
        {
          Halterdaten halterdaten = GetHalterdaten(_obrilixEgubZugangsdaten.Bueronr, rechnungsdaten.RechnungsNr);
          if (halterdaten != null)
          {
            listeHalterdaten.Add(halterdaten);
          }
        }

        if (listeEgubKundendaten.Find(match => match.Kundennummer == rechnungsdaten.Belegempfaenger) != null)
          continue;

        Kundendaten kundendaten = GetKundendaten(_obrilixEgubZugangsdaten.Bueronr, rechnungsdaten.Belegempfaenger);
        // A customer the service does not return is simply missing from the list. Save asks the
        // service again and counts the customer as AnzahlKundendatenFehlen if still missing.
        if (kundendaten != null)
        {
          listeEgubKundendaten.Add(kundendaten);
        }
      }

      // Snapshots of the fetched data. Their names are built from the same base names that
      // ProzessAusDateien reads, so a run can later be repeated from these files.
      XmlFileManipulation.SaveAsXmlFile(listeEgubRechnungen,
        FileManipulation.CreateFileName(_settings.VerzeichnisLog, _dateinameRechnungsdaten, true));
      XmlFileManipulation.SaveAsXmlFile(listeEgubKundendaten,
        FileManipulation.CreateFileName(_settings.VerzeichnisLog, _dateinameKundendaten , true));

      // The list is never null here, so the count alone decides whether a Halter file is written.
      // File mode treats that file as optional.
      if (listeHalterdaten != null && listeHalterdaten.Count > 0)
        XmlFileManipulation.SaveAsXmlFile(listeHalterdaten,
          FileManipulation.CreateFileName(_settings.VerzeichnisLog, _dateinameHalterdaten, true));

      #endregion
      #region GTÜ-Daten
      // An abort during fetching returns before Save. Only a log entry is written, with no
      // chronicle row.
      if (ProcessAborted)
      {
        SaveToLogFile("Daten abholen - " + ObrilixEgubErrors.AbbruchDurchBenutzer.ToDescription());
        return ObrilixEgubErrors.AbbruchDurchBenutzer;
      }

      // Save opens and closes its own connection. It may stop early on an abort or on the first
      // caught exception.
      Save(listeEgubRechnungen, listeEgubKundendaten, listeHalterdaten);
      // Only a file name with no directory. SaveImportLogToFile supplies the log directory, and
      // the chronicle stores the name.
      string filenameZusammenfassung = FileManipulation.CreateFileName(string.Empty, "zusammenfassung.log", true);
      // An abort during Save writes a chronicle row but no summary file.
      if (ProcessAborted)
      {
        SaveToLogFile("Daten verarbeiten, Rechnungen anlegen - " + ObrilixEgubErrors.AbbruchDurchBenutzer.ToDescription());
        SaveImportChronik(_dbEngine, ObrilixEgubErrors.AbbruchDurchBenutzer, zeitraumAb, zeitraumBis,
          firma.Name, filiale.Name, filenameZusammenfassung);
        return ObrilixEgubErrors.AbbruchDurchBenutzer;
      }

      // Any text that reached ErrorText during the run makes the result ErrorOccurred. This
      // includes failed PDF writes, failed DATEV copies, exceptions caught in Save and any text
      // the logging call passes to AddToErrorText.
      ObrilixEgubErrors errorCode = ObrilixEgubErrors.Ok;
      if (!string.IsNullOrEmpty(ErrorText)) errorCode = ObrilixEgubErrors.ErrorOccurred;

      // The summary file is written first, then the chronicle row. Both start with the same
      // BuildLogText output.
      SaveImportLogToFile(listeEgubRechnungen, zeitraumAb, zeitraumBis, firma.Name, filiale.Name, filenameZusammenfassung);
      SaveImportChronik(_dbEngine, errorCode, zeitraumAb, zeitraumBis, firma.Name, filiale.Name, filenameZusammenfassung);
      SendProgressToBackgroundworker(ObrilixEgubErrorFactory.GetFehlerText(errorCode));
      #endregion

      return errorCode;
    }

    /// <summary>
    /// Reports the current percentage and a detail text. Without a worker nothing happens.
    /// </summary>
    private void SendProgressToBackgroundworker(string details)
    {
      _backgroundWorker?.ReportProgress(GetProgressValue(), details);
    }

    /// <summary>
    /// Integer percentage of steps done, capped at 100, with a zero denominator yielding 0.
    /// Example: 7 of 22 steps gives 700 / 22 = 31.
    /// </summary>
    private int GetProgressValue()
    {
      int progressValue = _nCountOrders == 0 ? 0 : _nCurrentOrder * 100 / _nCountOrders;
      if (progressValue > 100) progressValue = 100;
      return progressValue;
    }

    /// <summary>
    /// File-mode counterpart of Prozess. It reads the invoice list, the customer list and the
    /// optional Halter list from XML files in _importVerzeichnis, then follows the same Save,
    /// summary and chronicle steps. No token is requested here, but Save can still call the web
    /// service for missing customers and for PDFs.
    /// </summary>
    private ObrilixEgubErrors ProzessAusDateien(BackgroundWorker backgroundWorker, int firmaId, int filialeId, DateTime? zeitraumAb, DateTime? zeitraumBis)
    {
      // With an empty import directory, Path.Combine returns the bare file names, which then
      // resolve relative to the working directory.
      var dateiRechnungsdaten = Path.Combine(_importVerzeichnis, _dateinameRechnungsdaten);
      var dateiKundendaten = Path.Combine(_importVerzeichnis, _dateinameKundendaten);
      var dateiHalterdaten = Path.Combine(_importVerzeichnis, _dateinameHalterdaten);
      if (!string.IsNullOrEmpty(dateiRechnungsdaten) == false)
      {
        ErrorText = "dateiRechnungsdaten: Dateiname leer.";
        return ObrilixEgubErrors.DateiLeer;
      }
      if (string.IsNullOrEmpty(dateiKundendaten))
      {
        ErrorText = "dateiKundendaten: Dateiname leer.";
        return ObrilixEgubErrors.DateiLeer;
      }

      //Prüfung ob die Dateien vorhanden sind.
      if (FileManipulation.FileExists(dateiRechnungsdaten) == false)
      {
        // The invoice file and the customer file are both required; only the Halter file may be
        // absent.
        ErrorText = dateiRechnungsdaten + Environment.NewLine + " Datei nicht vorhanden.";
        return ObrilixEgubErrors.DateiLeer;
      }

      if (FileManipulation.FileExists(dateiKundendaten) == false)
      {
        ErrorText = dateiKundendaten + Environment.NewLine + " Datei nicht vorhanden.";
        return ObrilixEgubErrors.DateiLeer;
      }

      //Initialisierung
      ImportStatus = new ObrilixEgubImportStatus();
      _backgroundWorker = backgroundWorker;
      // Reset as in Prozess so progress starts at 0 %.
      _nCountOrders = 0;
      _nCurrentOrder = 0;
      SendProgressToBackgroundworker("Laden der Daten wurde gestartet ...");


      _dbEngine.Connect();
      _settings = new SettingsFactory(_dbEngine).GetObrilixEgubSettings();
      FirmaData firma = new FirmaDataAccess(_dbEngine).Load(firmaId);
      FilialeData filiale = new FilialeDataAccess(_dbEngine).Load(filialeId);
      _dbEngine.Disconnect();

      // Same checks as in Prozess: settings, Firma and Filiale come from the database, not from
      // the files.
      if (_settings.IstAktiv == false)
      {
        return ObrilixEgubErrors.SchnittstelleNichtAktiv;
      }

      if (!CheckFirmaFiliate(firmaId, filialeId, firma, filiale))
      {
        SaveToLogFile(ErrorText);
        return ObrilixEgubErrors.FirmaFilialeInaktiv;
      }

      _obrilixEgubZugangsdaten = GetZugangsdaten(firmaId, filialeId);
      if (_obrilixEgubZugangsdaten == null)
      {
        ErrorText = string.Format("Firma: {0} (ID = {1}){2}Filiale: {3} (ID = {4}){5}{6}",
          firma.Name, firmaId, Environment.NewLine, filiale.Name, filialeId, Environment.NewLine, ErrorText);
        SaveToLogFile(ErrorText);
        return ObrilixEgubErrors.ZugangdatenNichtVorhanden;
      }

      // Unlike Prozess, no default entry is added when this returns null. NeueGutachtenAnlegen
      // then falls back to the access data's Firma and Filiale through its null-conditional
      // lookup.
      _obrilixEgubBueroNummern = GetBueronummern(_obrilixEgubZugangsdaten.Bueronr);

      #region Rechnungen
      var xmlRechnungen = XmlFileManipulation.LoadFromFile(dateiRechnungsdaten);
      // An empty file stops the run with DateiLeer and a message naming the file.
      if (string.IsNullOrEmpty(xmlRechnungen))
      {
        ErrorText = dateiRechnungsdaten + Environment.NewLine + " Datei leer.";
        return ObrilixEgubErrors.DateiLeer;
      }

      // A null deserialisation result also stops the run. Like the other early returns here, it
      // writes no chronicle row.
      var listeEgubRechnungen = XmlTransformation.TransformationToObject<List<Rechnungsdaten>>(xmlRechnungen);
      if (listeEgubRechnungen == null) return ObrilixEgubErrors.DateiLeer;

      // There is no customer-fetch phase, so the count is one step per row plus two. For 10 rows
      // that gives 12 steps: 1 is done here, 1 at the start of Save and 10 in Save's loop.
      _nCountOrders = listeEgubRechnungen.Count + 2;
      _nCurrentOrder++;
      #endregion

      #region Kundendaten, Halterdaten
      var xmlKundendaten = XmlFileManipulation.LoadFromFile(dateiKundendaten);
      if (string.IsNullOrEmpty(xmlKundendaten))
      {
        ErrorText = dateiKundendaten + Environment.NewLine + " Datei leer.";
        return ObrilixEgubErrors.DateiLeer;
      }

      var listeEgubKundendaten = XmlTransformation.TransformationToObject<List<Kundendaten>>(xmlKundendaten);

      // Starts empty so that Save's lookups work when the Halter file is absent. A present file
      // replaces the list with its deserialised content.
      var listeHalterdaten = new List<Halterdaten>();
      if (string.IsNullOrEmpty(dateiHalterdaten) == false)
      {
        if (FileManipulation.FileExists(dateiHalterdaten) )
        {
          var xmlHalterdaten = XmlFileManipulation.LoadFromFile(dateiHalterdaten);
          listeHalterdaten = XmlTransformation.TransformationToObject<List<Halterdaten>>(xmlHalterdaten);
        }
      }
      #endregion

      #region GTÜ-Daten
      // The abort handling mirrors Prozess: before Save only a log entry is written, after Save a
      // chronicle row as well.
      if (ProcessAborted)
      {
        SaveToLogFile("Daten abholen - " + ObrilixEgubErrors.AbbruchDurchBenutzer.ToDescription());
        return ObrilixEgubErrors.AbbruchDurchBenutzer;
      }

      Save(listeEgubRechnungen, listeEgubKundendaten, listeHalterdaten);
      string filenameZusammenfassung = FileManipulation.CreateFileName(string.Empty, "zusammenfassung.log", true);
      if (ProcessAborted)
      {
        SaveToLogFile("Daten verarbeiten, Rechnungen anlegen - " + ObrilixEgubErrors.AbbruchDurchBenutzer.ToDescription());
        SaveImportChronik(_dbEngine, ObrilixEgubErrors.AbbruchDurchBenutzer, zeitraumAb, zeitraumBis, firma.Name, filiale.Name, filenameZusammenfassung);
        return ObrilixEgubErrors.AbbruchDurchBenutzer;
      }

      ObrilixEgubErrors errorCode = ObrilixEgubErrors.Ok;
      if (!string.IsNullOrEmpty(ErrorText)) errorCode = ObrilixEgubErrors.ErrorOccurred;

      SaveImportLogToFile(listeEgubRechnungen, zeitraumAb, zeitraumBis, firma.Name, filiale.Name, filenameZusammenfassung);
      SaveImportChronik(_dbEngine, errorCode, zeitraumAb, zeitraumBis, firma.Name, filiale.Name, filenameZusammenfassung);
      SendProgressToBackgroundworker(ObrilixEgubErrorFactory.GetFehlerText(errorCode));
      #endregion

      return errorCode;
    }

    #region Zugangsdaten GTÜ
    /// <summary>
    /// The checks run in order and the first failure wins. It returns false with the reason in
    /// ErrorText when the Firma or Filiale record is null or has Id 0, or is flagged inactive, and
    /// the Firma checks come before the Filiale checks.
    /// </summary>
    private bool CheckFirmaFiliate(int firmaId, int filialeId, FirmaData firma, FilialeData filiale)
    {
      if (firma == null || firma.Id == 0)
      {
        ErrorText = string.Format("Datem zur Firma mit der ID = {0} konnte nicht gefunden werden.", firmaId);
        return false;
      }
      if (firma.Inaktiv > 0)
      {
        ErrorText = string.Format("Firma {0} (ID = {1}) ist inaktiv.", firma.Name, firmaId);
        return false;
      }
      if (filiale == null || filiale.Id == 0)
      {
        ErrorText = string.Format("Daten zur Filiale mit der ID = {0} konnte nicht gefunden werden.", filialeId);
        return false;
      }
      if (filiale.Inaktiv > 1)
      {
        ErrorText = string.Format("Filiale {0} (ID = {1}) ist inaktiv.", filiale.Name, filialeId);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Opens a connection only if none is open and closes only what it opened, so it works both
    /// inside and outside Save's connection; the helpers below repeat this pattern. Returns null
    /// and sets ErrorText when Validate rejects the loaded record.
    /// </summary>
    private ObrilixEgubZugangsdatenData GetZugangsdaten(int firmaId, int filialeId)
    {
      bool isConnected = _dbEngine.IsConnected;
      if (!isConnected) _dbEngine.Connect();
      try
      {
        ObrilixEgubZugangsdatenData obrilixZugangsdaten = new ObrilixEgubZugangsdatenDataAccess(_dbEngine).Load(firmaId, filialeId);
        if (obrilixZugangsdaten.Validate(out var errorText)) return obrilixZugangsdaten;
        
        ErrorText = errorText;
        return null;
      }
      finally
      {
        if (!isConnected) _dbEngine.Disconnect();
      }
    }

    /// <summary>
    /// Returns whatever the data access yields, possibly null, which Prozess replaces with a
    /// default entry.
    /// </summary>
    private List<ObrilixEgubBueronummernData> GetBueronummern(string bueroNummer)
    {
      bool isConnected = _dbEngine.IsConnected;
      if (!isConnected) _dbEngine.Connect();
      try
      {
        var obrilixBueronummern = new ObrilixEgubBueronummernDataAccess(_dbEngine).Load(bueroNummer);
        return obrilixBueronummern;
      }
      finally
      {
        if (!isConnected) _dbEngine.Disconnect();
      }
    }
    
    /// <summary>
    /// Ensures a usable token, reusing the cached one while its ExpiresTime lies in the future.
    /// Otherwise it posts the credentials and accepts only a response containing access_token. An
    /// empty or different response returns false and leaves _token unchanged.
    /// </summary>
    private bool GetToken()
    {
      //Token ist noch nicht abgelaufen
      if (_token != null && _token.ExpiresTime > DateTime.Now) return true;
      

      // A new client is created for each request. Its logging event is routed through
      // SaveToLogFile, which removes everything after the scope parameter of token requests before
      // writing.
      var webService = new JsonWebServiceBasis();
      webService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
      // The user name is Pi_bueronr padded with zeros to six digits followed by Pi_nr padded to
      // three, e.g. 123 and 4 give 000123004.
      var tokenRequest = new TokenRequest
      {
        Username = _obrilixEgubZugangsdaten.Pi_bueronr.PadLeft(6, '0') + _obrilixEgubZugangsdaten.Pi_nr.PadLeft(3, '0'),
        Password = _obrilixEgubZugangsdaten.Pi_pw,
        bueronr = _obrilixEgubZugangsdaten.Pi_bueronr
      };
      var url = _settings.UrlWebserviceToken ?? "";
      string jsonToken = webService.CreatePostRequest(tokenRequest.ToString(), url);
      if (string.IsNullOrEmpty(jsonToken)) return false;
      if (!jsonToken.Contains("access_token")) return false;
      // ReSharper disable once PossibleNullReferenceException
      var obrilixToken = JsonTransformation.Deserialize<ObrilixToken>(jsonToken);
      // ToToken converts the service format into the cached Token. A null result makes the method
      // return false.
      _token = obrilixToken.ToToken();
      //Token erstellen
      return _token != null;
    }

    /// <summary>
    /// Headers for every data request: Authorization as token type, a space and the access token,
    /// plus bueroNr. It dereferences _token, so callers run GetToken first.
    /// </summary>
    private Dictionary<string, string> GetRequestHeaderDictionary(string bueroNr)
    {
      return new Dictionary<string, string> { { "Authorization", _token.TokenType + " " + _token.AccessToken }, { "bueroNr", bueroNr } };
    }
    #endregion

    #region Rechnungen von GTÜ holen
    /// <summary>
    /// Fetches all invoice rows for the office within the optional period. With only zeitraumAb the
    /// URL gets ?zeitraumAb= and the date, with both bounds the two parameters are joined by &amp;,
    /// and with neither the bare URL is used. Returns null for a failed token, an empty response or
    /// a response without any rechnungsNr key.
    /// </summary>
    private List<Rechnungsdaten> GetRechnungsdaten(string bueroNr, DateTime? zeitraumAb, DateTime? zeitraumBis)
    {
      if (!GetToken()) return null;
      string paramString = string.Empty;

      if (zeitraumAb.HasValue)
      {
        paramString += "zeitraumAb=" + zeitraumAb.Value.ToString(RequestDateFormat);
      }

      if (zeitraumBis.HasValue)
      {
        if (!string.IsNullOrEmpty(paramString)) paramString += "&";
        paramString += "zeitraumBis=" + zeitraumBis.Value.ToString(RequestDateFormat);
      }

      var url = _settings.UrlWebService ?? "";
      if (!string.IsNullOrEmpty(paramString))
      {
        url += "?" + paramString;
      }

      var webService = new JsonWebServiceBasis();
      webService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;

      // ReSharper disable once PossibleNullReferenceException
      string jRechnungsdaten = webService.CreateGetRequest(string.Empty, url, GetRequestHeaderDictionary(bueroNr));
      if (string.IsNullOrEmpty(jRechnungsdaten)) return null;
      if (jRechnungsdaten.Contains("rechnungsNr") == false) return null;
      var obrilixRechnungsDaten = JsonTransformation.Deserialize<List<ObrilixRechnungsdaten>>(jRechnungsdaten);

      // Sorts rows by one string key made of Referenz2, a sortable form of Belegart, RechnungsNr
      // and Fakturdatum joined with #, compared case-insensitively. Rows referring to the same
      // invoice end up next to each other, ordered by Belegart, before Save processes them in list
      // order.
      if (obrilixRechnungsDaten.Count > 0)
      {
        obrilixRechnungsDaten.Sort((x,y) =>
          String.Compare((x.referenz2 + "#" + ObrilixEgubConvertToData.ToSortableBelegart(x.belegart) + "#" + x.rechnungsNr + "#" + x.fakturdatum),
            (y.referenz2 + "#" + ObrilixEgubConvertToData.ToSortableBelegart(y.belegart) + "#" + y.rechnungsNr + "#" + y.fakturdatum),
            StringComparison.InvariantCultureIgnoreCase));
      }
      return ObrilixEgubConvertToData.ToRechnungsdaten(obrilixRechnungsDaten);
    }
    #endregion

    #region Kundendaten von GTÜ holen
    /// <summary>
    /// Loads one customer by number. An empty number returns null without a request. Only the first
    /// element of the returned list is used, and a response without kundennummer counts as not
    /// found.
    /// </summary>
    private Kundendaten GetKundendaten(string bueroNr, string kdNr)
    {
      if (string.IsNullOrEmpty(kdNr)) return null;
      if (!GetToken()) return null;
      string url = _settings.UrlWebserviceKundendaten + "?kdNr=" + kdNr;
      var webService = new JsonWebServiceBasis();
      webService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
      string jsonKundendaten = webService.CreateGetRequest(string.Empty, url, GetRequestHeaderDictionary(bueroNr));
      if (string.IsNullOrEmpty(jsonKundendaten)) return null;
      if (jsonKundendaten.Contains("kundennummer") == false) return null;
      var obrilixKundendaten = JsonTransformation.Deserialize<List<ObrilixKundendaten>>(jsonKundendaten);
      return obrilixKundendaten.Count > 0 ? obrilixKundendaten[0].ToKundendaten() : null;
    }
    #endregion

    #region Rechnung von GTÜ holen
    /// <summary>
    /// Loads a single invoice with its documents for ProzessRechnungPdf. The response check looks
    /// for rechnungNr, not the list's rechnungsNr.
    /// </summary>
    private Data.Rechnungen GetRechnung(string bueroNr, string rgNr)
    {
      if (string.IsNullOrEmpty(rgNr)) return null;
      if (!GetToken()) return null;
      string url = _settings.UrlWebserviceRechnung + "?rgNr=" + rgNr;
      var webService = new JsonWebServiceBasis();
      webService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
      string jsonRechnung = webService.CreateGetRequest(string.Empty, url, GetRequestHeaderDictionary(bueroNr));
      if (string.IsNullOrEmpty(jsonRechnung)) return null;
      if (jsonRechnung.Contains("rechnungNr") == false) return null;
      var obrilixRechnung = JsonTransformation.Deserialize<List<ObrilixRechnungen>>(jsonRechnung);
      return obrilixRechnung.Count > 0 ? obrilixRechnung[0].ToRechnungen() : null;
    }
    #endregion

    #region Daten vom GTÜ holen
    /// <summary>
    /// Halter data for one invoice number, using the same request pattern. Returns the first list
    /// entry or null.
    /// </summary>
    private Halterdaten GetHalterdaten(string bueroNr, string rgNr)
    {
      if (string.IsNullOrEmpty(rgNr)) return null;
      if (!GetToken()) return null;
      string url = _settings.UrlWebserviceHalterdaten + "?rgNr=" + rgNr;
      var webService = new JsonWebServiceBasis();
      webService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
      string jsonKundendaten = webService.CreateGetRequest(string.Empty, url, GetRequestHeaderDictionary(bueroNr));
      if (string.IsNullOrEmpty(jsonKundendaten)) return null;
      if (jsonKundendaten.Contains("rechnungNr") == false) return null;
      var obrilixDaten = JsonTransformation.Deserialize<List<ObrilixHalterdaten>>(jsonKundendaten);
      return obrilixDaten.Count > 0 ? obrilixDaten[0].ToHalterdaten() : null;
    }
    #endregion

    #region In Datenbank schreiben
    /// <summary>
    /// Writes the rows to the database inside one connection opened here; the helpers below find it
    /// open and leave it open. Rows are grouped by RechnungsNr. The first row of each number
    /// processes all rows with that number, and later rows with an already seen number only
    /// increase a counter by Belegart. An empty list returns at once, before any counters or
    /// progress change.
    /// </summary>
    private void Save(List<Rechnungsdaten> listeEgubRechnungen,
      List<Kundendaten> listeEgubKundendaten, List<Halterdaten> listeHalterdaten)
    {
      if (listeEgubRechnungen.Count == 0) return;      
      // This counts rows, not invoices: 5 rows for 3 invoice numbers give 5.
      ImportStatus.AnzahlDatensaetzenInDatei = listeEgubRechnungen.Count;
      _nCurrentOrder++;
      SendProgressToBackgroundworker("Rechnungen anlegen ...");

      _dbEngine.Connect();
      // The article and dunning code come from the access data and are shared by every invoice
      // created in this run.
      var rechnungsArtikel = new RechnungsArtikelDataAccess(_dbEngine).Load(_obrilixEgubZugangsdaten.Artikel_id);
      var mahnung = new MahnungDataAccess(_dbEngine).Load(_obrilixEgubZugangsdaten.Mahncode_id);
      var listeRechnungsNr = new List<string>();
      foreach (var rechnungsdaten in listeEgubRechnungen)
      {
        // An abort stops before the next row; rows already processed stay written.
        if (ProcessAborted) break;
        _nCurrentOrder++;
        string details = $"Kundennummer: {rechnungsdaten.Belegempfaenger}{Environment.NewLine}Rechnung-Nr. {rechnungsdaten.RechnungsNr} vom {rechnungsdaten.Fakturdatum}";
        SendProgressToBackgroundworker("Rechnungen anlegen ..." + Environment.NewLine + details);

        // This number was fully handled, through FindAll below, on its first occurrence, so this
        // row only feeds the statistics.
        if (listeRechnungsNr.Contains(rechnungsdaten.RechnungsNr))
        {
          switch (rechnungsdaten.Belegart)
          {
            case ObrilixEgubBelegartEnum.Rechnung:
              ImportStatus.AnzahlRechnungenNeu++;
              break;
            case ObrilixEgubBelegartEnum.StornoRechnung:
              ImportStatus.AnzahlStornoRechnungenNeu++;
              break;
            case ObrilixEgubBelegartEnum.GutschriftNutzungsverguetung:
            case ObrilixEgubBelegartEnum.StornoGutachriftNutzungsverguetung:
              ImportStatus.AnzahlZusatzPositionen++;
              break;
            case ObrilixEgubBelegartEnum.StornoGutachriftNutzungsverguetungUnvollstaendig:
            case ObrilixEgubBelegartEnum.MitarbeitergutschriftUnvollstaendig:
            case ObrilixEgubBelegartEnum.GutschriftNutzungsverguetungUnvollstaendig:
            case ObrilixEgubBelegartEnum.RechnungUnvollstaendig:
            case ObrilixEgubBelegartEnum.StornoRechnungUnvollstaendig:
            case ObrilixEgubBelegartEnum.StornoMitarbeiterGutschriftUnvollstaendig:
              ImportStatus.AnzahlNichtVollendet++;
              break;
            case ObrilixEgubBelegartEnum.Mitarbeitergutschrift:
              ImportStatus.AnzahlMitarbeiterGutschriften++;
              break;
            case ObrilixEgubBelegartEnum.Rechnungsbericht:
              ImportStatus.AnzahlNichtImportiertenRechnungsbericht++;
              break;
            case ObrilixEgubBelegartEnum.StornoBericht:
              ImportStatus.AnzahlNichtImportiertenStornoBericht++;
              break;
            case ObrilixEgubBelegartEnum.StornoMitarbeiterGutschrift:
              ImportStatus.AnzahlNichtImportiertenStornoMitarbeiterGutschrift++;
              break;
            case ObrilixEgubBelegartEnum.StornoZahlungsuerbersicht:
              ImportStatus.AnzahlNichtImportiertenStornoZahlungsuerbersicht++;
              break;
            case ObrilixEgubBelegartEnum.Zahlungsuebericht:
              ImportStatus.AnzahlNichtImportiertenZahlungsuebericht++;
              break;
            case ObrilixEgubBelegartEnum.Unbekannt:
              ImportStatus.AnzahlUnbekanntenBelegarten++;
              break;
            default:
              throw new ArgumentOutOfRangeException();
          }
          continue;
        }

        listeRechnungsNr.Add(rechnungsdaten.RechnungsNr);
        // All rows of this invoice number in list order. The first one supplies the header data,
        // such as Fakturdatum, Referenz2 and Belegart, used by the Prozess* methods.
        var rechnungsPositionen
          = listeEgubRechnungen.FindAll(match => match.RechnungsNr.Equals(rechnungsdaten.RechnungsNr));
        if (rechnungsPositionen == null || rechnungsPositionen.Count == 0) continue;

        // Looks the customer up in the prefetched list and, if missing, asks the service once
        // more. A customer found that way is added to the list, so later invoices of the same
        // customer need no request.
        var kundendaten = listeEgubKundendaten.Find(match => match.Kundennummer == rechnungsdaten.Belegempfaenger);
        if (string.IsNullOrEmpty(kundendaten?.Kundennummer))
        {
          kundendaten = GetKundendaten(_obrilixEgubZugangsdaten.Bueronr, rechnungsdaten.Belegempfaenger);
          if (kundendaten != null)
          {
            listeEgubKundendaten.Add(kundendaten);
          }
        }

        // Without customer data the invoice is skipped and counted both as a missing customer and
        // as an unimported position.
        if (string.IsNullOrEmpty(kundendaten?.Kundennummer))
        {
          ImportStatus.AnzahlKundendatenFehlen++;
          ImportStatus.AnzahlNichtImportiertenPositionen++;
          continue;
        }

        // When Halter data exists and Belegempfaenger equals the fixed value compared here, the
        // invoice address comes from the Halter record. Its number, first name, name, addition,
        // street, postcode and town replace the customer, and the substitute has no Debitornummer
        // or e-mail addresses.
        Halterdaten halterdaten = listeHalterdaten.Find(match => match.RechnungNr == rechnungsdaten.RechnungsNr);
        if (halterdaten != null && rechnungsdaten.Belegempfaenger == "HHHH-HH")
        {
          kundendaten = new Kundendaten()
          {
            Kundennummer = halterdaten.Nummer,
            Firmenbezeichnung1 = halterdaten.Vorname,
            Firmenbezeichnung2 = halterdaten.Name,
            Firmenbezeichnung3 = halterdaten.Zusatz,
            Strasse = halterdaten.Strasse,
            Postleitzahl = halterdaten.Plz,
            Ort = halterdaten.Ort
          };
        }

        try
        {
          // Only the four Belegart values that have a processing method write data. The other
          // listed values are only counted, and any value outside the list throws into the catch
          // below.
          switch (rechnungsdaten.Belegart)
          {
            case ObrilixEgubBelegartEnum.Rechnung:
              ProzessRechnung(_dbEngine, rechnungsPositionen, kundendaten, rechnungsArtikel, mahnung);
              break;
            case ObrilixEgubBelegartEnum.StornoRechnung:
              ProzessRechnungStornieren(_dbEngine, rechnungsPositionen, kundendaten, rechnungsArtikel, mahnung);
              break;
            case ObrilixEgubBelegartEnum.GutschriftNutzungsverguetung:
              ProzessGutschriftOhneRechnung(_dbEngine, rechnungsPositionen, kundendaten, rechnungsArtikel, mahnung);
              break;
            case ObrilixEgubBelegartEnum.StornoGutachriftNutzungsverguetung:
              ProzessGutschriftOhneRechnungStornieren(_dbEngine, rechnungsPositionen, kundendaten, rechnungsArtikel, mahnung);
              break;
            case ObrilixEgubBelegartEnum.StornoGutachriftNutzungsverguetungUnvollstaendig:
            case ObrilixEgubBelegartEnum.MitarbeitergutschriftUnvollstaendig:
            case ObrilixEgubBelegartEnum.GutschriftNutzungsverguetungUnvollstaendig:
            case ObrilixEgubBelegartEnum.RechnungUnvollstaendig:
            case ObrilixEgubBelegartEnum.StornoRechnungUnvollstaendig:
            case ObrilixEgubBelegartEnum.StornoMitarbeiterGutschriftUnvollstaendig:
              ImportStatus.AnzahlNichtVollendet++;
              break;
            case ObrilixEgubBelegartEnum.Mitarbeitergutschrift:
              ImportStatus.AnzahlMitarbeiterGutschriften++;
              break;
            case ObrilixEgubBelegartEnum.Rechnungsbericht:
              ImportStatus.AnzahlNichtImportiertenRechnungsbericht++;
              break;
            case ObrilixEgubBelegartEnum.StornoBericht:
              ImportStatus.AnzahlNichtImportiertenStornoBericht++;
              break;
            case ObrilixEgubBelegartEnum.StornoMitarbeiterGutschrift:
              ImportStatus.AnzahlNichtImportiertenStornoMitarbeiterGutschrift++;
              break;
            case ObrilixEgubBelegartEnum.StornoZahlungsuerbersicht:
              ImportStatus.AnzahlNichtImportiertenStornoZahlungsuerbersicht++;
              break;
            case ObrilixEgubBelegartEnum.Zahlungsuebericht:
              ImportStatus.AnzahlNichtImportiertenZahlungsuebericht++;
              break;
            case ObrilixEgubBelegartEnum.Unbekannt:
              ImportStatus.AnzahlUnbekanntenBelegarten++;
              break;
            default:
              throw new ArgumentOutOfRangeException();
          }
        }
        catch (Exception ex)
        {
          // The message and the row go to ErrorText, while the full exception with stack trace
          // goes only to the log file. The loop then ends, so rows after a failing invoice are not
          // processed in this run.
          var logMessage = new StringBuilder();
          logMessage.AppendLine(Environment.NewLine + "Fehlermeldung: " + ex.Message + Environment.NewLine);
          logMessage.AppendLine($"{nameof(rechnungsdaten)}: {rechnungsdaten}{Environment.NewLine}");
          AddToErrorText(logMessage.ToString());
          logMessage.AppendLine(ex.ToString());
          SaveToLogFile(logMessage.ToString());
          break;
        }
      }
      // Reached after a normal end, an abort or a caught exception.
      _dbEngine.Disconnect();
    }

    /// <summary>
    /// Returns the existing Gutachten for this number if there is one. Otherwise it creates one
    /// with a new primary key, dates taken from Fakturdatum or now, and the user as creator and
    /// editor. It then creates its directory and the vehicle and result rows keyed by the same ID.
    /// </summary>
    private GutachtenData NeueGutachtenAnlegen(DatabaseEngine dbEngine, string rechnungNr, DateTime? fakturaDatum, string bueroNr, string unterBueroNr)
    {
      bool isConnected = dbEngine.IsConnected;
      if (!isConnected) dbEngine.Connect();
      var gutachten = new GutachtenDataAccess(dbEngine).LoadFromGutachtenNummer(rechnungNr);
      // Gutachten numbers equal invoice numbers, so a second invoice with the same number reuses
      // this Gutachten instead of creating another.
      if (gutachten != null && gutachten.GutachtenId > 0) return gutachten;
      
      #region GutachtenNeu anlegen
      gutachten = new GutachtenData
      {
        GutachtenId = new EinstellungenDataAccess(dbEngine).GetNewPrimaryKey("T_GU_GD", "ID"),
        GuNummer = rechnungNr,
        Adatum = fakturaDatum ?? DateTime.Now,
        GuDatum = fakturaDatum ?? DateTime.Now,
        Art_gu_id = _obrilixEgubZugangsdaten.Vorgangsart_id,
        Erstell_id = _userId,
        Bearb_id = _userId,
        Stat_id = -3
      };

      // Firma and Filiale come from the office entry that matches both bueroNr and unterBueroNr
      // case-insensitively and passes Validate; otherwise they come from the access data.
      var bueroNummer = _obrilixEgubBueroNummern?.Find(match =>
        match.Bueronr.Equals(bueroNr, StringComparison.OrdinalIgnoreCase) &&
        match.Unterbueronr.Equals(unterBueroNr, StringComparison.OrdinalIgnoreCase));
      if (bueroNummer != null && bueroNummer.Validate(out _))
      {
        gutachten.Firma_id = bueroNummer.Firma_id;
        gutachten.Filiale_id = bueroNummer.Filiale_id;
      }
      else
      {
        gutachten.Firma_id = _obrilixEgubZugangsdaten.Firma_id;
        gutachten.Filiale_id = _obrilixEgubZugangsdaten.Filiale_id;
      }

      // The directory name is derived from Adatum and the new ID, see CreateVerzeichnisName. The
      // record is saved before the directory under VerzeichnisPdf is created.
      gutachten.VerzeichnisGutachten = CreateVerzeichnisName(gutachten.Adatum, gutachten.GutachtenId);    
      new GutachtenDataAccess(dbEngine).Save(gutachten);
      FileManipulation.CheckExistAndCreatePath(_settings.VerzeichnisPdf + gutachten.VerzeichnisPdf);

      // The vehicle and result rows take the Gutachten's ID as their own Id.
      new FahrzeugDataAccess(dbEngine).Save(new FahrzeugData
      {
        Id = gutachten.GutachtenId,
        Gkz = 0
      });

      new ErgebnisDataAccess(dbEngine).Save(new ErgebnisData
      {
        Id = gutachten.GutachtenId
      });
      #endregion

      if (!isConnected) dbEngine.Disconnect();
      return gutachten;
    }
    
    /// <summary>
    /// Adds an Auftraggeber address built from the customer data, marked as both report address and
    /// invoice address. After saving, it refreshes the Gutachten's address search columns and saves
    /// the Gutachten again, so those columns are stored.
    /// </summary>
    private void NeueGutachtenAdresse(DatabaseEngine dbEngine, GutachtenData gutachten, Kundendaten kundendaten)
    {
      bool isConnected = dbEngine.IsConnected;
      if (!isConnected) dbEngine.Connect();
      var gutachtenAdressen = new GutachtenAdresseDataAccess(dbEngine).Load(gutachten.GutachtenId);
      var adresseNeu = gutachtenAdressen.Find(match => match.Adr_id == GutachtenAdressArtConstants.Auftraggeber);
      // An existing Auftraggeber address with positive IDs ends the method with nothing written.
      if (adresseNeu != null && adresseNeu.Gu_id > 0 && adresseNeu.Adr_id > 0) return;

      adresseNeu = new GutachtenAdresseData
      {
        Gu_id = gutachten.GutachtenId,
        Adr_id = GutachtenAdressArtConstants.Auftraggeber,
        Art = "Firma",
        Anrede = "Firma",
        Ansprech = "Damen und Herren",
        Name1 = kundendaten.Firmenbezeichnung1,
        Name2 = kundendaten.Firmenbezeichnung2,
        Name3 = kundendaten.Firmenbezeichnung3,
        Strasse = kundendaten.Strasse,
        Plz = kundendaten.Postleitzahl,
        Ort = kundendaten.Ort,
        Gutaadr = 1,
        Rechadr = 1,
      };

      // The e-mail is chosen by type in fixed priority: invoice contact, then billing contact,
      // then general contact, then plain contact. With none of these, the address has no e-mail.
      if (kundendaten.EmailAdressen != null && kundendaten.EmailAdressen.Count > 0)
      {
        var emailRechnung = kundendaten.EmailAdressen.Find(
          match => match.Art == ObrilixEgubKundenEmailArtEnum.AnsprechpartnerRechnung);
        var emailAbrechnung = kundendaten.EmailAdressen.Find(
          match => match.Art == ObrilixEgubKundenEmailArtEnum.AnsprechpartnerAbrechnung);
        KundenEmail emailAllgemein = kundendaten.EmailAdressen.Find(
          match => match.Art == ObrilixEgubKundenEmailArtEnum.AnsprechpartnerAllgemein);
        var emailKontakt = kundendaten.EmailAdressen.Find(
          match => match.Art == ObrilixEgubKundenEmailArtEnum.Kontakt);
        if (emailRechnung!= null)
        {
          adresseNeu.Email = emailRechnung.Email;
        } 
        else if (emailAbrechnung != null)
        {
          adresseNeu.Email = emailAbrechnung.Email;
        } 
        else if (emailAllgemein != null)
        {
          adresseNeu.Email = emailAllgemein.Email;
        } 
        else if (emailKontakt != null)
        {
          adresseNeu.Email = emailKontakt.Email;
        }
      }

      new GutachtenAdresseDataAccess(dbEngine).Save(adresseNeu);
      // Gutachtenadresse der SpaltenAdressenSuche hinzufügen
      GutachtenAdresseFunktionen.SetSpaltenAdressenSuchen(gutachten, new List<GutachtenAdresseData> {adresseNeu});
      new GutachtenDataAccess(dbEngine).Save(gutachten);
      if (!isConnected) dbEngine.Disconnect();
    }

    /// <summary>
    /// Creates one invoice with a single position for all rows of an invoice number. The gross
    /// amount is a signed sum of Entgelt, Zeitzuschlag and Nutzungsverguetung per row: Rechnung
    /// adds all three, GutschriftNutzungsverguetung subtracts Nutzungsverguetung, StornoRechnung
    /// negates the whole sum, and StornoGutachriftNutzungsverguetung adds all three. Rows of any
    /// other Belegart add nothing.
    /// </summary>
    private void NeueRechnung(DatabaseEngine dbEngine, List<Rechnungsdaten> rechnungsPositionen, GutachtenData gutachten, Kundendaten kundendaten, RechnungsArtikelData rechnungsArtikel, MahnungData mahnung)
    {
      int anzahl = 1;
      bool isConnected = dbEngine.IsConnected;
      if (!isConnected) dbEngine.Connect();
      decimal betrag = 0; //Summer aller Positionen
      foreach(var position in rechnungsPositionen)
      {
        switch (position.Belegart)
        {
          case ObrilixEgubBelegartEnum.Rechnung:            
            betrag += position.Entgelt + position.Zeitzuschlag + position.Nutzungsverguetung;
            break;
          case ObrilixEgubBelegartEnum.GutschriftNutzungsverguetung:
            betrag += position.Entgelt + position.Zeitzuschlag + (position.Nutzungsverguetung * -1);
            break;
          case ObrilixEgubBelegartEnum.StornoRechnung:
            betrag += (position.Entgelt + position.Zeitzuschlag +  position.Nutzungsverguetung) * -1;
            break;
          case ObrilixEgubBelegartEnum.StornoGutachriftNutzungsverguetung:
            betrag += position.Entgelt + position.Zeitzuschlag + position.Nutzungsverguetung;
            break;
        }
      }
      // Header fields come from the first row. Zahlziel and ZahlzielM start at Fakturdatum.
      var rechnungsdaten = rechnungsPositionen[0];
      // The net amount is gross divided by 1 + rate / 100, rounded to cents: 119.00 at 19 % gives
      // 100.00 net.
      var rechnung = new RechnungData
      {
        Id = new EinstellungenDataAccess(dbEngine).GetNewPrimaryKey("T_GU_RG", "ID"),
        Gu_Id = gutachten.GutachtenId,
        ReNr = rechnungsdaten.RechnungsNr,
        ReDatum = rechnungsdaten.Fakturdatum,
        Zahlziel = rechnungsdaten.Fakturdatum,
        ZahlzielM = rechnungsdaten.Fakturdatum,
        ReBetrB = betrag,
        ReBetrN = decimal.Round(betrag / (1 + rechnungsdaten.MehrwertSteuersatz / 100), 2),
        Mwst = rechnungsdaten.MehrwertSteuersatz,
        Status = RechnungsStatus.RechnungGestellt,
        User_Id = _userId,
        Mahn_Id = mahnung.Id,
        Importdatum = DateTime.Now
      };

      // VAT is the difference, so net plus VAT always equals gross; in the example above ReBetrM
      // is 19.00.
      rechnung.ReBetrM = rechnung.ReBetrB - rechnung.ReBetrN;

      // A positive payment term from the dunning code moves both due dates, e.g. to 14 days after
      // Fakturdatum.
      if (mahnung != null && mahnung.Zahlziel.HasValue && mahnung.Zahlziel.Value > 0)
      {
        if (rechnung.Zahlziel != null)
          rechnung.Zahlziel = rechnung.Zahlziel.Value.AddDays(mahnung.Zahlziel.Value);
        if (rechnung.ZahlzielM != null)
          rechnung.ZahlzielM = rechnung.ZahlzielM.Value.AddDays(mahnung.Zahlziel.Value);
      }

      // Mandant is the customer's Debitornummer when it parses as an integer, e.g. 10234;
      // otherwise it is the collective number from the settings.
      if (!string.IsNullOrEmpty(kundendaten.Debitornummer))
      {
        if (int.TryParse(kundendaten.Debitornummer, out var mandant)) 
        {
          rechnung.Mandant = mandant;
        }
      }

      if (rechnung.Mandant == null)
      {
        rechnung.Mandant = _settings.Sammelmandantennummer;
      }

      // A cancellation or usage-fee credit is stored as a credit (Gutsch 1 or 2) with no due dates
      // and nothing paid. The usage-fee credit also drops the dunning code.
      if (rechnungsdaten.Belegart == ObrilixEgubBelegartEnum.StornoRechnung)
      {
        // ReSharper disable once RedundantNameQualifier
        rechnung.Status = RechnungsStatus.StornoVollstaendig;
        rechnung.Gutsch = 1;
        rechnung.Betrag_gez = 0;
        rechnung.Zahlziel = null;
        rechnung.ZahlzielM = null;
      }
      else if (rechnungsdaten.Belegart == ObrilixEgubBelegartEnum.GutschriftNutzungsverguetung)
      {
        // ReSharper disable once RedundantNameQualifier
        rechnung.Status = RechnungsStatus.StornoVollstaendig;
        rechnung.Gutsch = 2;
        rechnung.Betrag_gez = 0;
        rechnung.Zahlziel = null;
        rechnung.ZahlzielM = null;
        rechnung.Mahn_Id = 0;
      }
      new RechnungDataAccess(dbEngine).Save(rechnung);

      // The single position carries the net amount as both price and total, with quantity 1 and
      // the group, text and description of the configured article.
      var rechnungsArtikelPosition = new RechnungsPositionData
      {
        Rg_Id = rechnung.Id,
        Pos = 1,
        Artgrup_id = rechnungsArtikel.Grup_id,
        Art_id = rechnungsArtikel.Id,
        Text = rechnungsArtikel.Text,
        Preis = rechnung.ReBetrN,
        Betr = rechnung.ReBetrN,
        Anz = anzahl,
        Bez = rechnungsArtikel.Bez
      };
      new RechnungsPositionDataAccess(dbEngine).Save(rechnungsArtikelPosition);
      if (!isConnected) dbEngine.Disconnect();
    }

    /// <summary>
    /// Records a payment of the invoice's Betrag_gez on the invoice date, to the account from the
    /// access data, under a new primary key.
    /// </summary>
    private void NeueZahlungseingang(DatabaseEngine dbEngine, RechnungData rechnung)
    {
      bool isConnected = dbEngine.IsConnected;
      if (!isConnected) dbEngine.Connect();
      var rechnungsZahlung = new RechnungsZahlungData
      {
        Id = new EinstellungenDataAccess(dbEngine).GetNewPrimaryKey("T_RG_ZE", "ID"),
        Rg_id = rechnung.Id,
        Adr_art_id = -12,
        Betrag = rechnung.Betrag_gez,
        Datum_ze = rechnung.ReDatum,
        User_id = _userId,
        Konto_id = _obrilixEgubZugangsdaten.Konto_id
      };
      new RechnungsZahlungDataAccess(dbEngine).Save(rechnungsZahlung);
      if (!isConnected) dbEngine.Disconnect();
    }

    /// <summary>
    /// Appends a history line stating the booked amount with two decimals, today's date and the
    /// EGUB origin. For example, Betrag_gez 119.5 appears as 119.50, formatted in the current
    /// culture. It uses an insert-only save.
    /// </summary>
    private void NeueRechnungshistorie(DatabaseEngine dbEngine, RechnungData rechnung)
    {
      bool isConnected = dbEngine.IsConnected;
      if (!isConnected) dbEngine.Connect();
      var text = new StringBuilder();
      text.Append($"Buchung über {rechnung.Betrag_gez:F2} € ");
      text.Append($"am " + DateTime.Now.Date.ToString("dd.MM.yyyy") + " ");
      text.Append("durch EGUB elektronisch ");

      var rechnungsHistorie = new RechnungsHistorieData
      {
        Rg_id = rechnung.Id,
        User_id = _userId,
        Zeit = DateTime.Now,
        Text = text.ToString()
      };
      new RechnungsHistorieDataAccess(dbEngine).SaveOnlyInsert(rechnungsHistorie);
      if (!isConnected) dbEngine.Disconnect();
    }

    /// <summary>
    /// Builds the relative report directory as year, month and ID, zero-padded and joined by the
    /// platform's directory separator. For example, month 3 and ID 4711 give the four-digit year,
    /// then 03, then 00004711.
    /// </summary>
    private string CreateVerzeichnisName(DateTime fakturdatum, int gutachtenId)
    {
      string jahr = fakturdatum.Year.ToString("D4");
      string monat = fakturdatum.Month.ToString("D2");
      string gutachtenIdNeu = gutachtenId.ToString("D8");
      return jahr  + Path.DirectorySeparatorChar + monat + Path.DirectorySeparatorChar + gutachtenIdNeu;
    }

    /// <summary>
    /// Handles a cancellation. It skips the rows when the first one has no Entgelt or when the
    /// cancellation number already exists, then finds the cancelled invoice through Referenz2. That
    /// invoice's Gutschrift grows by the rows' amounts and its status is set by comparing
    /// Gutschrift with the open amount. A new credit invoice and its PDFs are then attached to the
    /// cancelled invoice's Gutachten.
    /// </summary>
    private void ProzessRechnungStornieren(DatabaseEngine dbEngine, List<Rechnungsdaten> rechnungsPositionen, Kundendaten kundendaten, RechnungsArtikelData rechnungsArtikel, MahnungData mahnung)
    {
      var rechnungsdaten = rechnungsPositionen[0];
      if (rechnungsdaten.Entgelt == 0)
      {
        ImportStatus.AnzahlRechnungenOhneEntgelt++;
        return;
      }

      RechnungData rechnung = new RechnungDataAccess(dbEngine).LoadFromRechnungNr(rechnungsdaten.RechnungsNr);
      if (rechnung != null && rechnung.Id > 0)
      {
        ImportStatus.AnzahlRechnungenVorhanden++;
        return;
      }

      //Rechnung ermittlen, die storniert wird
      //Im Feld Referenz 2 steht die Rechnungsnummer der zu stronierenden Rechnung
      RechnungDataAccess rechnungDataAccess = new RechnungDataAccess(dbEngine);
      var rechnungStorno = rechnungDataAccess.LoadFromRechnungNr(rechnungsdaten.Referenz2);
      // If the cancelled invoice is not in the database, this cancellation is counted and skipped.
      if (rechnungStorno == null || rechnungStorno.Id <= 0)
      {
        ImportStatus.AnzahlNichtImportiertenStornoRechnungen++;
        return;
      }

      // The credit goes to the same Gutachten as the cancelled invoice.
      var gutachtenStorniert = new GutachtenDataAccess(dbEngine).Load(rechnungStorno.Gu_Id);
      // Alle CSV-Datei-Einträge, die zu einer Storno-Rechnung gehören, addieren
      foreach (var position in rechnungsPositionen)
      {
        switch (position.Belegart)
        {
          case ObrilixEgubBelegartEnum.Rechnung:
            rechnungStorno.Gutschrift +=
              position.Entgelt + position.Zeitzuschlag + position.Nutzungsverguetung;
            break;
          case ObrilixEgubBelegartEnum.GutschriftNutzungsverguetung:
            rechnungStorno.Gutschrift +=
              (position.Entgelt + position.Zeitzuschlag + position.Nutzungsverguetung * -1);
            break;
          case ObrilixEgubBelegartEnum.StornoRechnung:
            rechnungStorno.Gutschrift +=
              (position.Entgelt + position.Zeitzuschlag + position.Nutzungsverguetung);
            break;
          case ObrilixEgubBelegartEnum.StornoGutachriftNutzungsverguetung:
            rechnungStorno.Gutschrift +=
              (position.Entgelt + position.Zeitzuschlag + position.Nutzungsverguetung * -1);
            break;
        }
      }
      // eventuell bereits gezahlten Gutschriftbetrag noch abziehen
      if (rechnungStorno.Betrag_gez > 0)
      {
        rechnungStorno.Betrag_gez -= rechnungStorno.Gutschrift;
      }

      // Status anpassen
      if (rechnungStorno.Gutschrift == rechnungStorno.ReBetrB - rechnungStorno.Betrag_gez)
      {
        // verrechnet
        rechnungStorno.Status = RechnungsStatus.Verrechnet;
      }
      else
      {
        // Gutschrift is compared with the open amount, ReBetrB minus Betrag_gez. With 119.00 gross
        // and nothing paid, a credit of 119.00 sets Verrechnet, 50.00 sets StornoTeilweise, and
        // anything above 119.00 sets IstZuBezahlen.
        if (rechnungStorno.Gutschrift < rechnungStorno.ReBetrB - rechnungStorno.Betrag_gez)
        {
          // teilweise verrechnet
          // ReSharper disable once RedundantNameQualifier
          rechnungStorno.Status = RechnungsStatus.StornoTeilweise;
        }
        else
        {
          // zu bezahlen
          rechnungStorno.Status = RechnungsStatus.IstZuBezahlen;
        }
      }

      // The last-change and correction dates take the cancellation's Fakturdatum, or today's date
      // if it is missing.
      rechnungStorno.Letzte = rechnungsdaten.Fakturdatum ?? DateTime.Now.Date;
      rechnungStorno.Date_korr = rechnungsdaten.Fakturdatum ?? DateTime.Now.Date;

      rechnungDataAccess.Save(rechnungStorno);

      // The updated original is saved first. The credit invoice is then created with the same
      // amount logic as a normal invoice.
      NeueRechnung(dbEngine, rechnungsPositionen, gutachtenStorniert, kundendaten, rechnungsArtikel, mahnung);
      ProzessRechnungPdf(dbEngine, rechnungsdaten, gutachtenStorniert);
      ImportStatus.AnzahlStornoRechnungenNeu++;
    }

    /// <summary>
    /// Imports a normal invoice and skips it when the first row has no Entgelt. When Referenz2
    /// differs from the number, the invoice corrects an earlier one and joins that invoice's
    /// Gutachten. Otherwise a new Gutachten with an address is created, and the invoice and its
    /// PDFs follow.
    /// </summary>
    private void ProzessRechnung(DatabaseEngine dbEngine, List<Rechnungsdaten> rechnungsPositionen, Kundendaten kundendaten, RechnungsArtikelData rechnungsArtikel, MahnungData mahnung)
    {
      var rechnungsdaten = rechnungsPositionen[0];
      if (rechnungsdaten.Entgelt == 0)
      {
        ImportStatus.AnzahlRechnungenOhneEntgelt++;
        return;
      }

      // Re-running the same period adds no duplicate invoices: each known number is only counted
      // in AnzahlRechnungenVorhanden.
      var rechnung = new RechnungDataAccess(dbEngine).LoadFromRechnungNr(rechnungsdaten.RechnungsNr);
      if (rechnung != null && rechnung.Id > 0)
      {
        ImportStatus.AnzahlRechnungenVorhanden++;
        return;
      }

      GutachtenData gutachten;
      // im Feld Referenz 2 steht die zu korrigierende Rechnung
      if (rechnungsdaten.RechnungsNr != rechnungsdaten.Referenz2)
      {
        // Gutachten holen
        var rechnungRef = new RechnungDataAccess(dbEngine).LoadFromRechnungNr(rechnungsdaten.Referenz2);
        // An unknown referenced invoice leaves no Gutachten to attach to, so the rows are counted
        // as unimported.
        if (rechnungRef == null || rechnungRef.Id <= 0)
        {
          ImportStatus.AnzahlNichtImportiertenPositionen++;
          return;
        }
        gutachten = new GutachtenDataAccess(dbEngine).Load(rechnungRef.Gu_Id);
      }
      else // neues Gutachten anlegen
      {
        // The Gutachten number is the invoice number, and the row's Unterbuero selects Firma and
        // Filiale through the office list.
        gutachten = NeueGutachtenAnlegen(dbEngine, rechnungsdaten.RechnungsNr, rechnungsdaten.Fakturdatum, _obrilixEgubZugangsdaten.Bueronr, rechnungsdaten.Unterbuero);
        NeueGutachtenAdresse(dbEngine, gutachten, kundendaten);
      }

      NeueRechnung(dbEngine, rechnungsPositionen, gutachten, kundendaten, rechnungsArtikel, mahnung);
      ProzessRechnungPdf(dbEngine, rechnungsdaten, gutachten);
      ImportStatus.AnzahlRechnungenNeu++;
    }

    /// <summary>
    /// Downloads the invoice's documents and stores each one as a PDF in the Gutachten directory,
    /// together with a document entry. Returns false if any file was not created or a DATEV copy
    /// failed.
    /// </summary>
    private bool ProzessRechnungPdf(DatabaseEngine dbEngine, Rechnungsdaten rechnungsdaten, GutachtenData gutachten)
    {
      var hasErrors = false;
      var rechnung = GetRechnung(_obrilixEgubZugangsdaten.Bueronr, rechnungsdaten.RechnungsNr);
      // No invoice, or an invoice without documents, is not treated as an error.
      if (rechnung?.Dokuments == null) return true;

      #region Rechnung speichern
      // Rechnung der Gutachtenkarthei hinzufügen
      foreach (Dokument dokument in rechnung.Dokuments)
      {
        // The file name is RechnungNr.PDF, or RechnungNr, an underscore and the document's
        // Belegart description when that Belegart is known.
        string dateiname = rechnung.RechnungNr + ".PDF";
        if (dokument.BelegArt != ObrilixEgubBelegartEnum.Unbekannt)
        {
          dateiname = rechnung.RechnungNr + "_" + dokument.BelegArt.ToDescription() + ".PDF";
        }

        // Dokumenteneintrag
        var dokumentData = new DokumenteData
        {
          Gu_Id = gutachten.GutachtenId,
          Gkz = "Rechnung",
          Dateiname = dateiname,
          Art_Id = 3
        };

        if (dokument.BelegArt != ObrilixEgubBelegartEnum.Unbekannt)
        {
          dokumentData.Gkz = "Rechnung_" + dokument.BelegArt.ToDescription();
        }

        var dokumenteDataAccess = new DokumenteDataAccess(dbEngine);
        // For cancellations, the document label is Gutschrift followed by the number of Gutschrift
        // entries the Gutachten already has: none gives Gutschrift, one gives Gutschrift1, two
        // give Gutschrift2.
        if (rechnungsdaten.Belegart == ObrilixEgubBelegartEnum.StornoRechnung)
        {
          var gutachtenDokumente = dokumenteDataAccess.GetEintraege(gutachten.GutachtenId);
          var storno = gutachtenDokumente.FindAll(match=>match.Gkz.StartsWith("Gutschrift"));
          dokumentData.Gkz = "Gutschrift" + (storno.Count == 0 ? string.Empty : storno.Count.ToString());
        }

        dokumenteDataAccess.Save(dokumentData);

        // Datei Rechnung abspeichern
        string pfad = Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisPdf, dateiname);
        // The content is Base64. An invalid string throws, which Save's catch turns into an error
        // that ends its loop.
        File.WriteAllBytes(pfad, Convert.FromBase64String(dokument.Content));
        if (FileManipulation.FileExists(pfad) == false)
        {
          var logMessage = new StringBuilder();
          logMessage.AppendLine("Datei " + dateiname + " konnte nicht erstellt werden. ");
          AddToErrorText(logMessage.ToString());
          SaveToLogFile(logMessage.ToString());
          hasErrors = true;
          continue;
        }

        // The DATEV copy runs only when the setting is on, and only for files that were created.
        if (_settings.DATEV_BelegeOnline == false ) continue;
        if (ProzessPdfBelegeOnline(dbEngine, gutachten, rechnungsdaten, dateiname) == false)  hasErrors = true; 
      }      
      return !hasErrors;
      #endregion
    }

    /// <summary>
    /// Imports a usage-fee credit that has no base invoice. It requires a non-zero
    /// Nutzungsverguetung, a number not yet in the database, and Referenz2 equal to that number. It
    /// then creates the Gutachten, address, credit invoice and PDFs just as for a new invoice.
    /// </summary>
    private void ProzessGutschriftOhneRechnung(DatabaseEngine dbEngine, List<Rechnungsdaten> rechnungsPositionen, Kundendaten kundendaten, RechnungsArtikelData rechnungsArtikel, MahnungData mahnung)
    {
      var rechnungsdaten = rechnungsPositionen[0];
      if (rechnungsdaten.Nutzungsverguetung == 0)
      {
        ImportStatus.AnzahlNichtImportiertenGutschriftNutzungsverguetung++;
        return;
      }

      // A number that is already in the database counts as existing, so re-imports skip it.
      RechnungData rechnung = new RechnungDataAccess(dbEngine).LoadFromRechnungNr(rechnungsdaten.RechnungsNr);
      if (rechnung != null && rechnung.Id > 0)
      {
        ImportStatus.AnzahlRechnungenVorhanden++;
        return;
      }

      // im Feld Referenz 2 steht die zu korrigierende Rechnung
      if (rechnungsdaten.RechnungsNr != rechnungsdaten.Referenz2)
      {
        ImportStatus.AnzahlNichtImportiertenGutschriftNutzungsverguetung++;
        return;
      }

      GutachtenData gutachten = NeueGutachtenAnlegen(dbEngine, rechnungsdaten.RechnungsNr, rechnungsdaten.Fakturdatum, _obrilixEgubZugangsdaten.Bueronr, rechnungsdaten.Unterbuero);
      NeueGutachtenAdresse(dbEngine, gutachten, kundendaten);
      NeueRechnung(dbEngine, rechnungsPositionen, gutachten, kundendaten, rechnungsArtikel, mahnung);
      ProzessRechnungPdf(dbEngine, rechnungsdaten, gutachten);
      ImportStatus.AnzahlImportiertenGutschriftNutzungsverguetung++;
    }

    /// <summary>
    /// Cancels a usage-fee credit found through Referenz2. The credit is marked GutschriftStorniert
    /// with no due dates, no payment and no dunning code, and only the PDFs are added; no new
    /// invoice row is created.
    /// </summary>
    private void ProzessGutschriftOhneRechnungStornieren(DatabaseEngine dbEngine, List<Rechnungsdaten> rechnungsPositionen, Kundendaten kundendaten, RechnungsArtikelData rechnungsArtikel, MahnungData mahnung)
    {
      var rechnungsdaten = rechnungsPositionen[0];
      if (rechnungsdaten.Nutzungsverguetung == 0)
      {
        ImportStatus.AnzahlNichtImportiertenStornoGutschriftNutzungsverguetung++;
      }

      RechnungData rechnung = new RechnungDataAccess(dbEngine).LoadFromRechnungNr(rechnungsdaten.RechnungsNr);
      if (rechnung != null && rechnung.Id > 0)
      {
        ImportStatus.AnzahlRechnungenVorhanden++;
        return;
      }

      // Rechnung ermitteln, die storniert wird
      // Im Feld Referenz 2 steht die Rechnungsnummer der zu stornierenden Rechnung      
      RechnungDataAccess rechnungDataAccess = new RechnungDataAccess(dbEngine);
      var rechnungStorno = rechnungDataAccess.LoadFromRechnungNr(rechnungsdaten.Referenz2);
      if (rechnungStorno == null || rechnungStorno.Id <= 0)
      {
        ImportStatus.AnzahlNichtImportiertenStornoGutschriftNutzungsverguetung++;
        return;
      }


      var gutachtenStorniert = new GutachtenDataAccess(dbEngine).Load(rechnungStorno.Gu_Id);

      rechnungStorno.Status = RechnungsStatus.GutschriftStorniert;
      rechnungStorno.Gutsch = 2;
      rechnungStorno.Betrag_gez = 0;
      rechnungStorno.Zahlziel = null;
      rechnungStorno.ZahlzielM = null;
      rechnungStorno.Mahn_Id = 0;
      rechnungStorno.Letzte = rechnungsdaten.Fakturdatum ?? DateTime.Now.Date;
      rechnungStorno.Date_korr = rechnungsdaten.Fakturdatum ?? DateTime.Now.Date;

      rechnungDataAccess.Save(rechnungStorno);

      ProzessRechnungPdf(dbEngine, rechnungsdaten, gutachtenStorniert);
      ImportStatus.AnzahlImportiertenStornoGutschriftNutzungsverguetung++;
    }

    /// <summary>
    /// PdfKopieren returns an error description, which is empty on success. Failures go to
    /// ErrorText and the log.
    /// </summary>
    private bool ProzessPdfBelegeOnline(DatabaseEngine dbEngine, GutachtenData gutachten, Rechnungsdaten rechnungsdaten, string dateiname)
    {
      string fehlerbeschreibung = DatevBelegeOnline.PdfKopieren(dbEngine, _userId, gutachten, rechnungsdaten.Fakturdatum,
        rechnungsdaten.Belegart == ObrilixEgubBelegartEnum.StornoRechnung, dateiname);

      if (string.IsNullOrEmpty(fehlerbeschreibung)) return true;

      AddToErrorText(fehlerbeschreibung);
      SaveToLogFile(fehlerbeschreibung);
      return false;
    }
    #endregion

    #region Logging
    /// <summary>
    /// Common header for the summary file and the chronicle: parameters, office number, period and
    /// ImportStatus. The period shows each given bound as a short date in the current culture, or
    /// "ohne Einschränkung" when neither bound is set.
    /// </summary>
    private string BuildLogText(DateTime? zeitraumAb, DateTime? zeitraumBis, string firmaName, string filialeName)
    {
      StringBuilder sbl = new StringBuilder();
      sbl.AppendLine("Parameter");
      sbl.AppendLine("Firma: " + firmaName);
      sbl.AppendLine("Filiale: " + filialeName);
      sbl.AppendLine("Büronummer: " + _obrilixEgubZugangsdaten.Bueronr);
      sbl.Append("Zeitraum: ");
      if (zeitraumAb.HasValue || zeitraumBis.HasValue)
      {
        if (zeitraumAb.HasValue) sbl.Append($"vom {zeitraumAb.Value.Date:d} ");
        if (zeitraumBis.HasValue) sbl.Append($"bis zum {zeitraumBis.Value.Date:d} ");
      }
      else
      {
        sbl.Append("ohne Einschränkung ");
      }

      sbl.AppendLine();
      sbl.AppendLine();
      sbl.AppendLine("Daten");
      sbl.AppendLine(ImportStatus.ToString());
      sbl.AppendLine();
      return sbl.ToString();
    }

    /// <summary>
    /// Writes one chronicle row. Missing period bounds are stored as a fixed start date, parsed in
    /// the current culture, and today's date. For results other than Ok, the accumulated ErrorText
    /// is appended to the protocol text.
    /// </summary>
    private void SaveImportChronik(DatabaseEngine dbEngine, ObrilixEgubErrors errorCode, DateTime? zeitraumAb, DateTime? zeitraumBis, string firmaName, string filialeName, string filenameZusammenfassung)
    {
      bool isConnected = dbEngine.IsConnected;
      if (!isConnected) dbEngine.Connect();
      var ic = new ObrilixEgubImportChronikData
      {
        Id = new EinstellungenDataAccess(dbEngine).GetNewPrimaryKey("T_EGUB_IMPORTCHRONIK", "ID"),
        Bueronr = _obrilixEgubZugangsdaten.Bueronr,
        Laufam = DateTime.Now,
        Datumvon = zeitraumAb ?? Convert.ToDateTime("01.01.2000"),
        Datumbis = zeitraumBis ?? DateTime.Today.Date,
        Mahncode_id = _obrilixEgubZugangsdaten.Mahncode_id,
        Vorgangsart_id = _obrilixEgubZugangsdaten.Vorgangsart_id,
        Artikel_id = _obrilixEgubZugangsdaten.Artikel_id,
        Konto_id = _obrilixEgubZugangsdaten.Konto_id,
        Dateiname = filenameZusammenfassung,
        ErrorCode = (int) errorCode,
        ErrorText = ObrilixEgubErrorFactory.GetFehlerText(errorCode),
        ProtokollText = BuildLogText(zeitraumAb, zeitraumBis, firmaName, filialeName)
      };
      if ((errorCode != ObrilixEgubErrors.Ok) && !string.IsNullOrEmpty(ErrorText))
      {
        ic.ProtokollText = ic.ProtokollText + Environment.NewLine + Environment.NewLine + ErrorText;
      }

      new ObrilixEgubImportChronikDataAccess(dbEngine).Save(ic);
      if (!isConnected) dbEngine.Disconnect();
    }

    /// <summary>
    /// Writes the BuildLogText header, then Rechnungsdaten's header line and every row's text, to
    /// the summary file in the log directory.
    /// </summary>
    private void SaveImportLogToFile(List<Rechnungsdaten> listeEgubRechnungen, DateTime? zeitraumAb, DateTime? zeitraumBis, string firmaName, string filialeName, string filenameZusammenfassung)
    {
      var logText = new StringBuilder();
      logText.Append(BuildLogText(zeitraumAb, zeitraumBis, firmaName, filialeName));
      logText.AppendLine("Rechnungsdaten zum Import:");
      logText.AppendLine(Rechnungsdaten.CatpureCsvFormat);
      foreach (var rechnungsdaten in listeEgubRechnungen)
      {
        logText.AppendLine(rechnungsdaten.ToString());
      }

      var logging = new Logging(_settings.VerzeichnisLog, filenameZusammenfassung, true, true);
      logging.LogInformation(logText.ToString(), true);
    }

    /// <summary>
    /// Routes the web client's log events through the same redaction and log settings as every
    /// other entry.
    /// </summary>
    private void WebService_ProcessLoggingEvent(string toLog)
    {
      SaveToLogFile(toLog);
    }

    /// <summary>
    /// Before writing, any text containing the token request's grant_type parameter is cut from
    /// scope= and the following &amp; onward and replaced with a placeholder, so the rest of the
    /// request text is not logged. Whatever Logging.SaveToLog returns is passed to AddToErrorText,
    /// which can change the run's final error code.
    /// </summary>
    private void SaveToLogFile(string toLog)
    {
      //Zugangsdaten ggf. aus dem Log entfernen
      if (!string.IsNullOrEmpty(toLog))
      {
        var tokenRequest = new TokenRequest();
        if (toLog.ContainsIgnoreCase("grant_type=" + tokenRequest.grant_type))
        {
          toLog = Regex.Replace(toLog, "scope=" + tokenRequest.scope + "&(\\s|.)*", 
            "*** Data for authorisation *** ", RegexOptions.IgnoreCase);
        }
      }

      AddToErrorText(
        Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename,
          toLog, _settings.LogfilesNachTageLoeschen));
    }
    #endregion
  }
}
