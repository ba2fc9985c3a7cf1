/*
 * Connects a car valuation case to the car.tv check web service in three steps, and the order
 * matters. CreateVorgang first builds a request from the case, vehicle, cost and
 * inspection-address data and stores the returned session links in a row keyed by the case id and
 * Caption. OeffnenVorgang and GetAndSaveResults then read that row to open the browser link or to
 * download XML and PDF results. SaveNutzungsausfall reads the saved XML file back afterwards.
 * Every database step opens the shared connection only if it is closed and closes only what it
 * opened, so nested calls reuse the outer connection.
 */
using System;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using CombiPlusRestwertBoerseBasis.VonBoerse;
using CombiPlusBasis.Common;
using DorleRix.Basis;
using DorleRix.Constants;
using DorleRix.DataAccess;
using DorleRix.Data;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.DAT.Common;
using LormeMex.Gutachten;
using LormeMex.RestwertBoersen;
using LormeMex.WebBrowser;
using RensaFenBasis;
using MelveZo;
using MelveZo.Objects.Response;

namespace LormeMex.CarTv.Check
{
  public class CarTvCheckWorking : ErrorTextBasis
  {
    /// <summary>
    /// Besides being shown to the user, Caption is the Gkz key for the session row and the base key
    /// for the three document records, which are Caption, Caption + " RWP" and Caption + "
    /// RWPAngebot".
    /// </summary>
    public const string Caption = "car.tv check";
    private const string CarTvCheckFilenameKern = "CarTVCheck";
    private const string CarTvCheckFilenameErweiterungXml = ".xml";
    private const string CarTvCheckFilenameErweiterungPdf = ".pdf";
    internal const string CarTvCheckFilenameXml = CarTvCheckFilenameKern + CarTvCheckFilenameErweiterungXml;
    internal const string CarTvCheckFilenamePdf = CarTvCheckFilenameKern + CarTvCheckFilenameErweiterungPdf;
    /// <summary>
    /// Both names are base names without an extension. SaveResultAlsDatei appends ".pdf" and, when
    /// needed, a running number.
    /// </summary>
    private const string CarTvCheckRwPrognose = CarTvCheckFilenameKern + "RWPrognose";
    private const string CarTvCheckRwpAngebotFilename = CarTvCheckFilenameKern + "RWPAngebot";

    /// <summary>
    /// Passed as the source tag when rental car values from the saved XML are stored.
    /// </summary>
    private const string CarTvRentalCarSource = "DAT";

    private readonly int _userId;
    private readonly DatabaseEngine _dbEngine;
    /// <summary>
    /// Holds paths, logging options and login data. It is reloaded by LoadCommonData, and
    /// OeffnenVorgang loads it only if it is still null. SaveToLogFile reads it without loading it,
    /// so it must be set before logging.
    /// </summary>
    private CartvCheckSettings _settings;

    public CarTvCheckWorking(string dbName, int userId) 
    {
      _userId = userId;
      // The engine is created here but not connected. Each method connects on demand.
      _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
      ErrorText = string.Empty;
    }

    public bool SaveNutzungsausfall(int gutachtenId) {
      ErrorText = string.Empty;
      if (!LoadCommonData(gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug,
                          out ErgebnisData ergebnis, out GutachtenAdresseData adresseBesichtigung, out var equipments))
        return false;
      // The path is the settings PDF root plus the case's own subfolder plus CarTVCheck.xml, the
      // file that GetAndSaveResults writes. That method must therefore have run for this case
      // first.
      string filenameXml = _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf + CarTvCheckFilenameXml;
      string xml = global::System.IO.File.ReadAllText(filenameXml);
      MelveZo.Objects.Response.RootQCheck resultRootQCheck = XmlTransformation.TransformationToObject<RootQCheck>(xml);
      // The values are stored only when the parsed result holds a rental car block. Otherwise the
      // method still returns true and writes nothing.
      if (resultRootQCheck?.datRentalCar != null)
        new CarTvCheckSaveRentalCarValues(_dbEngine.ConnectionParams.DatabaseName).SaveValues(gutachtenId, resultRootQCheck.datRentalCar, CarTvRentalCarSource);
      return true;
    }

    public bool CreateVorgang(int gutachtenId, bool datDateiMitsenden, bool salvageForecast)
    {
      ErrorText = string.Empty;
      if (!LoadCommonData(gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug,
                          out ErgebnisData ergebnis, out GutachtenAdresseData adresseBesichtigung, out var equipments))
        return false;

      // The case id becomes the transaction id. The credentials come from _settings, which
      // LoadLoginData has just filled from the user's stored car.tv login.
      MelveZo.Objects.Request.Corridor cartVCheckAuftrag = new MelveZo.Objects.Request.Corridor
                                                                             {
                                                                               TransactionId = gutachtenId.ToString(),
                                                                               User = new MelveZo.Objects.Request.User
                                                                                      {
                                                                                        UserID = _settings.Username,
                                                                                        UserPassword = _settings.Password
                                                                                      }
                                                                             };
      // The settings decide whether the file number sent is the report number or the claim number.
      // Any other enum value throws instead of sending an empty number.
      switch (_settings.Vorgangsnummer)
      {
        case FahrzeugwertVorgangsnummer.GutachtenNr:
          cartVCheckAuftrag.FileNumber = gutachten.GuNummer;
          break;
        case FahrzeugwertVorgangsnummer.SchadenNr:
          cartVCheckAuftrag.FileNumber = gutachten.SchadenNr;
          break;
        default:
          throw new ArgumentOutOfRangeException("Vorgangsnummer", "Unbekannte Option");
      }

      cartVCheckAuftrag.Vehicle = new MelveZo.Objects.Request.Vehicle
                                  {
                                    EngineType = fahrzeug.Motor,
                                    Equipment = equipments,
                                    EuropaCode = fahrzeug.Ec,
                                    FirstRegistrationDate = fahrzeug.Ezulass1,
                                    GearCategory = fahrzeug.Getriebe,
                                    Manufacturer = fahrzeug.Ffabrikat,
                                    Mileage = fahrzeug.Km_gelesen_wert.ToString(),
                                    Model = fahrzeug.Funtertyp,
                                    Type = fahrzeug.Ftyp,
                                    NumberOfDoors = fahrzeug.Tueren == null ? string.Empty : fahrzeug.Tueren.Value.ToString(),
                                    NumberPlate = fahrzeug.Fkz,
                                    Platform = fahrzeug.Faufbau,
                                    Power = fahrzeug.Leistung1.ToString(),
                                    VehicleType = fahrzeug.Fart,
                                    Vin = fahrzeug.Fnr,
                                    KBACode = fahrzeug.Fkba,
                                    Volume = fahrzeug.Hubraum == null ? string.Empty : fahrzeug.Hubraum.Value.ToString()
                                  };


      if (datDateiMitsenden)
      {
        // The DAT file content goes into a different request field depending on its type. Szf goes
        // to DATszf, and Vxs or an unknown type goes to DATvxs. Any other type is left out and the
        // request is still sent. If the DAT file was requested but cannot be loaded, the method
        // stops before contacting the service.
        var datDateiInhalt = new DatFileLoader(_dbEngine).LoadtDatDateiInhalt(gutachtenId, out string dateiInhalt, out int datDateityp);
        if (datDateiInhalt)
        {
          if (datDateityp == (int) DatDateityp.Szf)
            cartVCheckAuftrag.Vehicle.DATszf = dateiInhalt;
          else if (datDateityp == (int) DatDateityp.Vxs || datDateityp == (int) DatDateityp.Unbekannt)
            cartVCheckAuftrag.Vehicle.DATvxs = dateiInhalt;
        }
        else
        {
          AddToErrorText("DAT-Datei ist nicht vorhanden");
          return false;
        }
      }
    
      // A location is sent only when the inspection address has a postcode. The country is set to
      // DE only when the country mark is empty or equals "D" in any case. For other marks only the
      // postcode is sent.
      if (adresseBesichtigung != null && !string.IsNullOrEmpty(adresseBesichtigung.Plz))
      {
        cartVCheckAuftrag.Vehicle.Location = new MelveZo.Objects.Request.Location
                                             {
                                                 LocationPostCode = adresseBesichtigung.Plz
                                             };
        if (string.IsNullOrEmpty(adresseBesichtigung.Akz) || adresseBesichtigung.Akz.ToUpper().Equals("D"))
        {
          cartVCheckAuftrag.Vehicle.Location.LocationCountry = "DE";
        }
      }

      // The cost block is sent only when total repair costs exist. Each amount is rounded to whole
      // euros with Math.Round's default banker's rounding, so 12.5 becomes 12 and 13.5 becomes 14.
      // Missing parts stay null.
      if (ergebnis.Repkob != null)
        cartVCheckAuftrag.Vehicle.Costs = new MelveZo.Objects.Request.Costs
                                          {
                                            SalvageForecast = salvageForecast,
                                            Additional = ergebnis.Neben == null ? (int?) null : (int) Math.Round(ergebnis.Neben.Value),
                                            Painting = ergebnis.Lack == null ? (int?) null : (int) Math.Round(ergebnis.Lack.Value),
                                            SpareParts = ergebnis.Ersatz == null ? (int?) null : (int) Math.Round(ergebnis.Ersatz.Value),
                                            Wage = ergebnis.Lohn == null ? (int?) null : (int) Math.Round(ergebnis.Lohn.Value),
                                            Repair = ergebnis.Repkob == null ? (int?) null : (int) Math.Round(ergebnis.Repkob.Value),
                                            Currency = "EUR"
                                          };

      // The request is logged before sending. SaveToLogFile replaces the password with asterisks,
      // so the serialized credentials do not reach the log.
      string resultXml = XmlTransformation.TransformationToXmlText(cartVCheckAuftrag, true);
      SaveToLogFile(resultXml);

      CartvCheckServiceFactory cartvCheckServiceFactory = new CartvCheckServiceFactory();
      cartvCheckServiceFactory.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
      // A null result means the call itself failed. Only a failure history entry is written, and
      // no session row is created.
      RootGetCarTvCheckSessionID result = cartvCheckServiceFactory.CartvCheckCreateVorgang(cartVCheckAuftrag);
      if (result == null)
      {
        GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, (int) GutachtenHistorieArt.CarTvCheckCreateVorgang, "fehlgeschlagen");
        return false;
      }

      var resultXmlText = XmlTransformation.TransformationToXmlText(result, true);
      SaveToLogFile(resultXmlText);
      // An error message in the response is copied into ErrorText there, but this method still
      // writes a normal history entry and returns true.
      SaveErgebnisCreateVorgang(gutachtenId, result);

      GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, (int)GutachtenHistorieArt.CarTvCheckCreateVorgang);

      return true;
    }

    public void OeffnenVorgang(int gutachtenId)
    {
      // The settings are loaded here only if no earlier call has loaded them. The browser opens
      // only when a session row exists and holds a link. Otherwise the method silently does
      // nothing.
      bool dbOpened = !_dbEngine.IsConnected;
      if (dbOpened)
        _dbEngine.Connect();
      try
      {
        if (_settings == null)
          _settings = new SettingsFactory(_dbEngine).GetCartvCheckSettings();
        WiederbeschaffungswertData _ws = new WiederbeschaffungswertDataAccess(_dbEngine).Load(gutachtenId, Caption);
        if (_ws.Gu_id > 0 && !string.IsNullOrEmpty(_ws.Auftrag1))
        {
          new WebBrowserHelper(_settings.DbName).StartBrowser(_ws.Auftrag1);
        }
      }
      finally
      {
        if (dbOpened)
          _dbEngine.Disconnect();
      }
    }

    /// <summary>
    /// Reads the session row written by CreateVorgang and fetches the current results. It then
    /// stores up to three files in the case folder and updates the matching document records. It
    /// returns false only when loading fails or the session is unknown.
    /// </summary>
    public bool GetAndSaveResults(int gutachtenId)
    {
      ErrorText = string.Empty;

      bool dbOpened = !_dbEngine.IsConnected;
      if (dbOpened)
        _dbEngine.Connect();
      try
      {
        if (!LoadCommonData(gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug,
                            out ErgebnisData ergebnis, out GutachtenAdresseData adresseBesichtigung, out var equipments))
          return false;

        WiederbeschaffungswertData ws = new WiederbeschaffungswertDataAccess(_dbEngine).Load(gutachtenId, Caption);
        // A Gu_id that is not positive (the empty object holds int.MinValue) means no session row
        // was saved for this case by CreateVorgang, so there are no links to fetch from.
        if (ws.Gu_id <= 0)
        {
          AddToErrorText("Vorgang wurde bei " + Caption + " nicht erstellt.");
          return false;
        }

        CartvCheckServiceFactory cartvCheckServiceFactory = new CartvCheckServiceFactory();
        cartvCheckServiceFactory.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
        // Auftrag2 holds the application data link. Its reply is the request form as the service
        // now holds it, and it is read back to learn whether a salvage forecast was ordered.
        var requestResult = cartvCheckServiceFactory.CreateGetRequest(ws.Auftrag2);
        // An empty reply, or one containing "session ungültig" in any case, is treated as an
        // unknown or expired session.
        if (string.IsNullOrEmpty(requestResult) || (requestResult.ToLower().Contains("session ungültig")))
        {
          AddToErrorText("Vorgang ist bei " + Caption + " nicht bekannt.");
          return false;
        }

        MelveZo.Objects.Request.Corridor kurzFormular = XmlTransformation.TransformationToObject<MelveZo.Objects.Request.Corridor>(requestResult);
        // If any part of the chain is missing, the flag is null and is treated as false below, so
        // no forecast or offer documents are kept.
        var salvageForecast = kurzFormular?.Vehicle?.Costs?.SalvageForecast;

        WebClientDownload wvDownload = new WebClientDownload();
        wvDownload.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
        RootQCheck resultRootQCheck = cartvCheckServiceFactory.CartvCheckGetDataResult(ws.Xml);
        byte[] resultPdf = wvDownload.DownloadFile(ws.Pdf);
        var pdfRWPrognose = wvDownload.DownloadFile(ws.RwPrognosePdf);

        // The XML is written as text and the main PDF as bytes. Each call moves an older file with
        // the same name aside first.
        bool saveResultAlsXmlOk = SaveResultAlsDatei(XmlTransformation.TransformationToXmlText(resultRootQCheck, true).ToByteArray(), _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf, CarTvCheckFilenameKern, CarTvCheckFilenameErweiterungXml, out var xmlFilenameSaved);
        bool saveResultAlsPdfOk = SaveResultAlsDatei(resultPdf, _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf, CarTvCheckFilenameKern, CarTvCheckFilenameErweiterungPdf, out var filePdf);
        // On failure the document record is deleted rather than left pointing to an old file.
        SaveDokument(gutachtenId, filePdf, Caption, saveResultAlsPdfOk);

        string pdfFilename = string.Empty;
        // The forecast PDF is downloaded in any case, but it is saved only when a forecast was
        // ordered. When it is not saved, the empty file name and a false flag make SaveDokument
        // delete the " RWP" record.
        bool saveResultAlsPdfRWPOk = salvageForecast != null && salvageForecast.Value;
        if (saveResultAlsPdfRWPOk)
        {
          saveResultAlsPdfRWPOk = SaveResultAlsDatei(pdfRWPrognose, _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf, CarTvCheckRwPrognose, CarTvCheckFilenameErweiterungPdf, out pdfFilename);
        }
        SaveDokument(gutachtenId, pdfFilename, Caption + " RWP", saveResultAlsPdfRWPOk);

        string pdfRwpAngebot = string.Empty;
        bool saveResultAlsPdfRWPAngOk = salvageForecast != null && salvageForecast.Value;
        // The offer PDF needs an ordered forecast, a stored offer link and a non-empty download.
        // Only a saved offer PDF leads to importing the dealer offer into the residual value
        // exchange data.
        if (saveResultAlsPdfRWPAngOk && !string.IsNullOrEmpty(ws.Restwertangebot))
        {
          var pdfRWPAngebot = wvDownload.DownloadFile(ws.Restwertangebot);
          if (pdfRWPAngebot != null && pdfRWPAngebot.Length > 0)
          {
            saveResultAlsPdfRWPAngOk = SaveResultAlsDatei(pdfRWPAngebot, _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf, CarTvCheckRwpAngebotFilename, CarTvCheckFilenameErweiterungPdf, out pdfRwpAngebot);
            SaveResultAsRestwertboerse(gutachtenId, resultRootQCheck);
          }
          else
            saveResultAlsPdfRWPAngOk = false;
        }
        SaveDokument(gutachtenId, pdfRwpAngebot, Caption + " RWPAngebot", saveResultAlsPdfRWPAngOk);

        // True once the session is known, even if single files failed. Those failures show only in
        // ErrorText and in the deleted document records.
        return true;
      }
      finally
      {
        if (dbOpened)
          _dbEngine.Disconnect();
      }
    }

    public void ShowPdf(int gutachtenId)
    {
      // Opens the documents stored under the three keys that GetAndSaveResults writes.
      GutachtenDokumenteFunktionen.ShowDokument(_dbEngine, gutachtenId, Caption);
      GutachtenDokumenteFunktionen.ShowDokument(_dbEngine, gutachtenId, Caption + " RWP");
      GutachtenDokumenteFunktionen.ShowDokument(_dbEngine, gutachtenId, Caption + " RWPAngebot");
    }

    private bool LoadCommonData(int gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug,
                                out ErgebnisData ergebnis, out GutachtenAdresseData adresseBesichtigung,
                                out string equipments)
    {
      bool needToClosedConnection = !_dbEngine.IsConnected;
      if (needToClosedConnection)
      {
        _dbEngine.Connect();
      }
      try
      {
        // Settings are reloaded on every call and login data is filled in afterwards; OeffnenVorgang
        // loads the settings itself when this method has not run yet.
        _settings = new SettingsFactory(_dbEngine).GetCartvCheckSettings();
        gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
        // Only the case's first vehicle record is used for the request.
        fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
        ergebnis = new ErgebnisDataAccess(_dbEngine).Load(gutachtenId);

        var equipmentsList = new LongTextDataAccess(_dbEngine).Load(gutachtenId, LongTextKennzeichen.LongtextKennzeichenAusstattungen);
        // Only the long text line numbered 1 is sent as equipment. Further lines are ignored, and
        // a missing line gives an empty string.
        var longTextFirstLine = equipmentsList.Find(match => match.Zeile == 1);
        equipments = longTextFirstLine != null ? longTextFirstLine.Ltext : string.Empty;

        var adressen = new GutachtenAdresseDataAccess(_dbEngine).Load(gutachtenId);
        // The inspection address is the case address whose Adr_id marks the inspection place. It
        // is null when the case has none, and CreateVorgang checks for that.
        adresseBesichtigung = adressen.Find(match => match.Adr_id == GutachtenAdressArtConstants.Besichtigungsort);

        // Load results for the case, vehicle and address are not checked here. Only missing login
        // data makes this method return false.
        bool result = LoadLoginData();
        return result;
      }
      finally
      {
        if (needToClosedConnection)
        {
          _dbEngine.Disconnect();
        }
      }
    }

    private bool LoadLoginData()
    {
      // The credentials are cleared first, so a failed lookup never leaves those of an earlier
      // user or call in the settings.
      _settings.Username = string.Empty;
      _settings.Password = string.Empty;

      bool dbOpend = !_dbEngine.IsConnected;
      if (dbOpend)
        _dbEngine.Connect();
      try
      {
        UserPasswordData userPasswordData = new UserPasswordDataAccess(_dbEngine).Load(_userId, UserPasswordSchnittstellen.Cartv);
        // A record whose interface text differs from Cartv is treated as not found.
        if (userPasswordData.SchnittstelleText != UserPasswordSchnittstellen.Cartv)
        {
          AddToErrorText(Caption + ": Anmeldedaten sind nicht vorhanden.");
          return false;
        }

        if (string.IsNullOrEmpty(userPasswordData.Pw1) || string.IsNullOrEmpty(userPasswordData.Pw2))
        {
          AddToErrorText(Caption + ": Anmeldedaten sind nicht vollständig.");
          return false;
        }
        // Pw1 is used as the user name and Pw2 as the password, and both must be non-empty.
        _settings.Username = userPasswordData.Pw1;
        _settings.Password = userPasswordData.Pw2;
        return true;
      }
      finally
      {
        if (dbOpend)
          _dbEngine.Disconnect();
      }
    }

    private void SaveErgebnisCreateVorgang(int gutachtenId, RootGetCarTvCheckSessionID rootGetCarTvCheckSessionID)
    {
      bool dbOpend = !_dbEngine.IsConnected;
      if (dbOpend)
        _dbEngine.Connect();
      try
      {
        var _ws = new DorleRix.Data.WiederbeschaffungswertData
                  {
                    Gu_id = gutachtenId,
                    Gkz = Caption
                  };
        var _wsAccess = new WiederbeschaffungswertDataAccess(_dbEngine);
        if (rootGetCarTvCheckSessionID == null)
          return;
        // A service message overwrites ErrorText instead of appending to it, and no session row is
        // saved.
        if (rootGetCarTvCheckSessionID.Message != null)
        {
          base.ErrorText = rootGetCarTvCheckSessionID.Message.Type + ": " + rootGetCarTvCheckSessionID.Message.Message;
          return;
        }
        
        var responseGetCarTvCheckSessionID = rootGetCarTvCheckSessionID.responseGetCarTvCheckSessionID;
        // A row is saved only with a non-empty session id. Each response link goes to a fixed
        // column that later methods read. Auftrag1 is the browser link, Auftrag2 the application
        // data, Pdf and Xml the results, RwPrognosePdf the forecast, and Restwertangebot the
        // offer.
        if (responseGetCarTvCheckSessionID != null && !string.IsNullOrEmpty(responseGetCarTvCheckSessionID.session_id))
        {
          _ws.Datum = DateTime.Now;
          _ws.Sessionid = responseGetCarTvCheckSessionID.session_id;
          _ws.Auftrag1 = responseGetCarTvCheckSessionID.link;
          _ws.Auftrag2 = responseGetCarTvCheckSessionID.application_data;
          _ws.Pdf = responseGetCarTvCheckSessionID.current_replacement_value;
          _ws.Xml = responseGetCarTvCheckSessionID.qcheck_xml;
          _ws.RwPrognosePdf = responseGetCarTvCheckSessionID.forecast_value;
          _ws.Restwertangebot = responseGetCarTvCheckSessionID.residual_value_offer;
          _wsAccess.Save(_ws);
        }
      }
      finally
      {
        if (dbOpend)
          _dbEngine.Disconnect();
      }
    }

    /// <summary>
    /// Always writes to the base name pfad + dateinameKern + dateiErweiterung, after moving an
    /// existing file at that name to the first free numbered name. For example, if CarTVCheck.pdf
    /// and CarTVCheck1.pdf exist, the old CarTVCheck.pdf is copied to CarTVCheck2.pdf and deleted,
    /// and the new content becomes CarTVCheck.pdf. The out name holds only the file name, without
    /// the folder.
    /// </summary>
    private bool SaveResultAlsDatei(byte[] resultToSave, string pfad, string dateinameKern, string dateiErweiterung, out string filenameSaved)
    {
      bool existPdfDatei = true;
      int laufendeNr = 0;
      string pdfDatei = pfad + dateinameKern + dateiErweiterung;
      string pdfAltDatei = pdfDatei;
      filenameSaved = string.Empty;
      // The loop starts at the unnumbered name and counts up from 1 until a name does not exist.
      // If the base name is free, the loop ends at once and no copy is made.
      do
      {
        if (!FileManipulation.FileExists(pdfAltDatei))
        {
          existPdfDatei = false;
        }
        else
        {
          laufendeNr += 1;
          pdfAltDatei = string.Format("{0}{1}{2}{3}", pfad, dateinameKern, laufendeNr, dateiErweiterung);
        }
      } while (existPdfDatei);

      if (!pdfDatei.Equals(pdfAltDatei))
      {
        // ErrorText receives the copy or delete message. A non-empty message stops the method
        // before anything is written, so the older file is not overwritten.
        ErrorText = FileManipulation.CopyFile(pdfDatei, pdfAltDatei, true);
        if (!string.IsNullOrEmpty(ErrorText))
        {
          return false;
        }

        ErrorText = FileManipulation.DeleteFile(pdfDatei);
        if (!string.IsNullOrEmpty(ErrorText))
        {
          return false;
        }
      }

      // Only the XML extension is written as a text file. Every other extension, including both
      // PDFs, is written as raw bytes.
      if (dateiErweiterung == CarTvCheckFilenameErweiterungXml)
        FileManipulation.SaveToTextFile(resultToSave, pdfDatei, null);
      else 
        FileManipulation.SaveToBinaryFile(resultToSave, pdfDatei);
      // Success is judged by whether the file exists after writing, not by a return value of the
      // save call.
      if (FileManipulation.FileExists(pdfDatei))
      {
        filenameSaved = new global::System.IO.FileInfo(pdfDatei).Name;
        return true;
      }
      else
      {
        ErrorText = "Datei " + pdfDatei + " konnte nicht erstellt werden";
        return false;
      }

    }

    private void SaveDokument(int gutachtenId, string filePdf, string dokumenteGkzCarTvCheck, bool successful)
    {
      bool dbOpend = !_dbEngine.IsConnected;
      if (dbOpend)
        _dbEngine.Connect();
      try
      {
        // A successful save creates or updates the document record of kind Sonstige under the
        // given key. A failure deletes any record for this case and key, so the document list
        // never points to a file that was not written this time.
        if (successful)
          new DokumenteDataAccess(_dbEngine).Save(new DokumenteData
                                                  {
                                                    Gu_Id = gutachtenId,
                                                    Dateiname = filePdf,
                                                    Gkz = dokumenteGkzCarTvCheck,
                                                    Art_Id = (int)DokumentArtId.Sonstige
                                                  });
        else
          new DokumenteDataAccess(_dbEngine).Delete(new DokumenteData
                                                    {
                                                      Gu_Id = gutachtenId,
                                                      Gkz = dokumenteGkzCarTvCheck
                                                    });
      }
      finally
      {
        if (dbOpend)
          _dbEngine.Disconnect();
      }
    }

    private void SaveResultAsRestwertboerse(int gutachtenId, RootQCheck resultRootQCheck)
    {
      // Returns at once when there is no dealer offer list or it is empty. In that case no history
      // entry and no exchange row are written.
      if (resultRootQCheck?.salvageForecast?.salvageOfferDealerList == null || resultRootQCheck.salvageForecast.salvageOfferDealerList.Count == 0) return;

      bool dbOpend = !_dbEngine.IsConnected;
      if (dbOpend)
      {
        _dbEngine.Connect();
      }
      try
      {
        string boerse = RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoersenEnum.CartvCheckRestwertprognose);
        GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, (int)GutachtenHistorieArt.CarTvCheckBoerse);

        var rwDataAcc = new RestwertboerseDataAccess(_dbEngine);
        // An exchange row for this case, car.tv number and exchange name is reused if present.
        // Otherwise one is created with status "eingestellt", using the car.tv number as both the
        // exchange id and the local id.
        var boerseExist = rwDataAcc.LoadRestwertBoerse(gutachtenId, resultRootQCheck.cartvNumber, boerse);
        if (boerseExist == null)
        {
          boerseExist = new   RestwertboerseData
                        {
                          Gu_Id = gutachtenId,
                          Gkz = boerse,
                          BoerseId = resultRootQCheck.cartvNumber,
                          LocalId = resultRootQCheck.cartvNumber,
                          Datum = DateTime.Now,
                          Status = "eingestellt"
                        };
          rwDataAcc.Save(boerseExist);
        }

        var angebote = new Angebote
                       {
                         Auftragsnummer = resultRootQCheck.cartvNumber, 
                         Auswertungsdatum = resultRootQCheck.operationDate
                       };

        // Only the first dealer offer in the list is taken over as a bid. The company name fills
        // both the bidder name and the first-name field of the address.
        var gebot = resultRootQCheck.salvageForecast.salvageOfferDealerList[0];

        angebote.ListeGebote.Add(new Gebot
                                 {
                                   Adresse = new CombiPlusRestwertBoerseBasis.Adresse
                                             {
                                               Vorname = gebot.company,
                                               Strasse = gebot.street,
                                               Plz = gebot.zip,
                                               Ort = gebot.city,
                                               Telefon = gebot.phone,
                                               EMail = gebot.email
                                             },
                                   Bietername = gebot.company,
                                   GebotsDatum = resultRootQCheck.operationDate,
                                   GebotsBindungsdatum = gebot.validUntil,
                                   Preis = gebot.Offer
                                 });

        RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(_dbEngine, RestwertBoersenEnum.CartvCheckRestwertprognose);
        // The file name passed is the base name of the offer PDF, which SaveResultAlsDatei always
        // writes to. The three calls run in this order: store the answer, store the bids, then
        // mark bids. Each call's ErrorText is appended after it runs.
        restwertboerseFactory.SaveAntwortGeboteAbrufen(gutachtenId, resultRootQCheck.cartvNumber, angebote, $"{CarTvCheckRwpAngebotFilename}.pdf");
        AddToErrorText(restwertboerseFactory.ErrorText);
        restwertboerseFactory.SaveGebote(gutachtenId, resultRootQCheck.cartvNumber, angebote);
        AddToErrorText(restwertboerseFactory.ErrorText);
        // Bids are marked automatically unless the settings ask for manual selection. Whether
        // several bids may be marked also comes from the settings.
        restwertboerseFactory.GeboteMarkieren(gutachtenId, !_settings.ManuelleSelektion, _settings.MehrfacheSelektion);
        AddToErrorText(restwertboerseFactory.ErrorText);
      }
      catch (Exception ex)
      {
        AddToErrorText("SaveResultAsRestwertboerse");
        AddToErrorText(ex.GetExceptionText());
      }
      finally
      {
        if (dbOpend)
        {
          _dbEngine.Disconnect();
        }
      }
    }

    /// <summary>
    /// Subscribed to the logging events of the service factory and the downloader, so their traffic
    /// goes through the same password masking as the request log.
    /// </summary>
    private void WebService_ProcessLoggingEvent(string toLog)
    {
      SaveToLogFile(toLog);
    }

    private void SaveToLogFile(string toLog)
    {
      // The masking works only once LoadLoginData has set a password. Every occurrence of it in
      // the text is replaced before writing.
      if (!string.IsNullOrEmpty(_settings?.Password))
        toLog = toLog.Replace(_settings.Password, "*****");
      // The settings decide whether requests are logged, where the log goes, under which file
      // name, and after how many days old logs are deleted. Any message from the logger is added
      // to ErrorText.
      AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
    }
  }
}
