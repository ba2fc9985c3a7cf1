/*
 * Runs a repair-cost calculation case at the DAT web service for one Gutachten record. It creates,
 * checks, updates and copies the remote dossier, opens a local HTML page for it in a browser, and
 * pulls the calculated dossier back into local tables and files. Each public method that passes
 * its argument check opens the database connection, reloads settings and credentials through
 * LoadDatAuthenticationAndSetting, does its work, and disconnects in a finally block, so the
 * private helpers only run with an open connection and fresh settings. GutachtenData.DatContractId
 * links the local record to the remote dossier: CreateNewCase and CopyDossier write it, and most
 * other methods need it. Failures return false or a negative code and leave a message in
 * ErrorText.
 */
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Data;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.DataAccess;
using LormeMex.DAT.Basis;
using LormeMex.DAT.CalculateExpert;
using LormeMex.DAT.Common;
using LormeMex.DAT.VehicleIdentification;
using LormeMex.Datenquellen;
using LormeMex.Gutachten;
using LormeMex.Kalkulation;
using LormeMex.WebBrowser;
using CombiPlusTXTextControl;
using RensaFen.DatWebService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace LormeMex.DAT.Working
{
    /// <summary>
    /// ErrorText and AddToErrorText come from ErrorTextBasis. Messages from the web clients and
    /// helper workers are appended to ErrorText, so after a failed call the caller reads one
    /// combined text.
    /// </summary>
    public class DatCalculationWorking : ErrorTextBasis
    {
        #region Felder

        /// <summary>
        /// Passed to DatSettingsDataAccess.LoadAuthentication to pick the credentials, and
        /// forwarded to the DatTechInfoWorking and DatVehicleWorking helpers created during an
        /// import.
        /// </summary>
        private readonly int _userId;

        /// <summary>
        /// The one engine shared by every data-access object created here. Public methods Connect
        /// it before their work and Disconnect it in finally. SaveKennzeichenKalkulationDat reads
        /// RecordsAffectedNonQuery from it right after a save, so no other statement may run in
        /// between.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// Credentials and product variant for the web clients. The default instance is replaced on
        /// every LoadDatAuthenticationAndSetting call, so helpers only see usable values after that
        /// call has run.
        /// </summary>
        private DatAuthentication _datAuthentication = new DatAuthentication();
        /// <summary>
        /// Service settings, including VerzeichnisPdf, the base directory under which every dossier
        /// XML, PDF and calculation document path in this class is built. They are reloaded
        /// together with the credentials.
        /// </summary>
        private DatSettings _datSettings = new DatSettings();
        /// <summary>
        /// Default VAT and differential-tax percentages. SaveKalkulationErgebnis uses them only
        /// when the stored result row has no value of its own.
        /// </summary>
        private ErgebnisSettings _ergebnisSettings = new ErgebnisSettings();

        #endregion Felder

        #region Konstruktoren

        /// <summary>
        /// The constructor only stores its arguments and builds the engine. No connection is opened
        /// and no settings are read until a public method runs.
        /// </summary>
        public DatCalculationWorking(string dbName, int userId)
        {
            _userId = userId;
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            ErrorText = string.Empty;
        }

        #endregion Konstruktoren

        #region Methoden

        /// <summary>
        /// Anlegen eines Vorgangs
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns>
        /// "-1" der Vorgang wurde nicht angelegt
        /// "gt 0" ist die Id des angelegten Vorganges
        /// </returns>
        public int CreateNewCase(int gutachtenId)
        {
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return -1;
            }
            _dbEngine.Connect();
            try
            {
                // KalkulationSchwacke selects the settings set. This call must come before
                // LoadCommonData and before any web client is built, because both the clients and
                // the dossier paths read the fields it fills.
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.KalkulationSchwacke);
                // This overload also loads the first vehicle, the stored VIN query and the wage
                // factors. If any of these loads throws, ErrorText holds the exception text and -1
                // is returned without calling the service.
                if (!LoadCommonData(gutachtenId,
                                    out GutachtenData gutachten,
                                    out FahrzeugData fahrzeug,
                                    out FahrzeugDatVinData fahrzeugDatVin,
                                    out LohnfaktorenDatData lohnfaktoren))
                {
                    return -1;
                }
                // A Gutachten that already has a contract id is not sent again. The stored id is
                // returned unchanged, so calling CreateNewCase twice creates only one remote
                // dossier.
                if (gutachten.DatContractId != null)
                {
                    return (int)gutachten.DatContractId;
                }
                Dossier dossierToSend = CreateDossierToCalculation(gutachten, fahrzeug, fahrzeugDatVin, lohnfaktoren);
                DatCalculateWebClient datCalculateWebClient = new DatCalculateWebClient(_datAuthentication, _datSettings);
                // A Create import returns the contract id of the new dossier. Service messages are
                // appended even when the call succeeds.
                int contractId = datCalculateWebClient.DatImportDossier(dossierToSend, DAT_IMPORTDOSSIER_CRUD.Create);
                AddToErrorText(datCalculateWebClient.ErrorText);
                // Only a non-zero id is written back to the Gutachten row. A result of 0 leaves
                // DatContractId null, so a later call tries again, and the raw value, including 0,
                // is what the caller receives.
                if (contractId != 0)
                {
                    gutachten.DatContractId = contractId;
                    GutachtenDataAccess gda = new GutachtenDataAccess(_dbEngine);
                    gda.Save(gutachten);
                }
                return contractId;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// prüft ob der Vorgang bereits angelegt wurde
        /// liefert true wenn der Vorgang bei Dat/Schwacke bereits angelegt wurde
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public bool IsDossierExist(int gutachtenId)
        {
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return false;
            }
            _dbEngine.Connect();
            try
            {
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.KalkulationSchwacke);
                // The Gutachten is only needed for its stored contract id here, so vehicle and
                // wage data are not loaded.
                LoadCommonData(gutachtenId, out GutachtenData gutachten);
                // Without a stored contract id there is nothing to look up, so false is returned
                // without calling the service.
                if (gutachten.DatContractId == null)
                {
                    AddToErrorText("ContractID bzw. DossierID ist nicht bekannt.");
                    return false;
                }
                DatCalculateWebClient datCalculateWebClient = new DatCalculateWebClient(_datAuthentication, _datSettings);
                Dossier dossierExists = datCalculateWebClient.GetContract((int)gutachten.DatContractId);
                AddToErrorText(datCalculateWebClient.ErrorText);
                // The dossier counts as existing only when GetContract returns a dossier that has
                // a DossierId. A null dossier also yields false through the null-conditional
                // operator.
                return dossierExists?.DossierId != null;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Update eines Vorgangs nach Calculate oder Save durch SilverDAT/Schwacke
        /// dabei werden einige Souce Felder aufgefrischt
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns>
        /// gt 0:          dann wird die ContractId des so eben upgedateten Vorgangs via Return gemeldet
        /// lt 0:          wenn ein Fehler beim Update auftrat
        /// </returns>
        public int UpdateCase(int gutachtenId)
        {
            // Return codes: -1 for id 0, -11 when loading local data throws, -2 when no contract
            // id is stored, -4 when the service returns no dossier with a DossierId. Otherwise the
            // result of the Update import is returned.
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return -1;
            }
            _dbEngine.Connect();
            try
            {
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.KalkulationSchwacke);
                if (!LoadCommonData(gutachtenId,
                                    out GutachtenData gutachten,
                                    out FahrzeugData fahrzeug,
                                    out FahrzeugDatVinData fahrzeugDatVin,
                                    out LohnfaktorenDatData lohnfaktoren))
                {
                    return -11;
                }
                if (gutachten.DatContractId == null)
                {
                    return -2;
                }
                DatCalculateWebClient datCalculateWebClient = new DatCalculateWebClient(_datAuthentication, _datSettings);
                // The current remote dossier is fetched and changed in place. Whatever was entered
                // at the service side stays in it; only the header, the repair positions and the
                // procedure parameters are refreshed by UpdateDossierToCalculation.
                Dossier dossierToUpdate = datCalculateWebClient.GetContract((int)gutachten.DatContractId);
                if (dossierToUpdate.DossierId == null)
                {
                    AddToErrorText(datCalculateWebClient.ErrorText);
                    return -4;
                }
                dossierToUpdate = UpdateDossierToCalculation(dossierToUpdate, gutachten, fahrzeug, lohnfaktoren);
                int dossierUpdated = datCalculateWebClient.DatImportDossier(dossierToUpdate, DAT_IMPORTDOSSIER_CRUD.Update);
                AddToErrorText(datCalculateWebClient.ErrorText);
                return dossierUpdated;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }


        /// <summary>
        /// Opens a local HTML page for the Gutachten's remote dossier in a browser. It returns true
        /// once StartBrowser has been called, and false for id 0, a missing contract id or a
        /// missing HTML file.
        /// </summary>
        public bool StartSiverDAT3Side(int gutachtenId, string htmlDateiname, string additionalUrl, string pageName)
        {
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return false;
            }

            _dbEngine.Connect();
            try
            {
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.KalkulationSchwacke);
                LoadCommonData(gutachtenId, out GutachtenData gutachten);
                if (gutachten.DatContractId == null)
                {
                    return false;
                }
                // The HTML file is looked up relative to the process's current directory, so the
                // result depends on the directory the program was started from.
                string filename = Path.Combine(Directory.GetCurrentDirectory(), htmlDateiname);
                string url;
                if (File.Exists(filename))
                {
                    // The product variant is set again and a fresh token is fetched right before
                    // the URL is built, because the token goes into the query string through
                    // AuthenticationHtml.
                    _datAuthentication.ProductVariantSet
                        = _datSettings.ProductVariantCalculate;
                    _datAuthentication.AuthorizationToken
                        = new DatAuthorizationTokenHelper(_datAuthentication, _datSettings)
                        .GetToken(DatProductVariant.Empty);
                    url = $"file:///{filename}?contractId={gutachten.DatContractId}&{_datAuthentication.AuthenticationHtml}";
                    if (!string.IsNullOrEmpty(additionalUrl))
                    {
                        url += "&subUrl=" + additionalUrl;//Alternate view
                    }
                    if (!string.IsNullOrEmpty(pageName))
                    {
                        url += "&targetPage=" + pageName;
                    }
                    url = url.Replace("\\", "/");
                    url = "\"" + url + "\"";

                    WebBrowserHelper wbh = new WebBrowserHelper(_dbEngine.ConnectionParams.DatabaseName);
                    wbh.StartBrowser(url);
                    return true;
                }
                // FileInfo is used only to split the missing path into a file name and a directory
                // for the message.
                FileInfo fileInfo = new FileInfo(filename);

                AddToErrorText("Die Datei \"" + fileInfo.Name + "\" " + Environment.NewLine
                           + "konnte im Verzeichnis \"" + fileInfo.DirectoryName + "\" " + Environment.NewLine
                           + "nicht gefunden werden." + Environment.NewLine + Environment.NewLine
                           + "SiverDAT3 konnte nicht gestartet werden.");
                return false;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Kalkulationsergebnis vom Service abholen und in diversen Tabellen speichern
        /// Fahrzeugdaten per Import aktualisieren
        /// Hinweis: Umsatzsteuer- und Differenzsteuerprozentsatz werde nur gesetzt,
        /// sofern in den Gutachtendaten dafue noch nichts gesetzt wurde.
        /// Das Kalkulationsergebnis ist immer nur auf einen UST-Satz gerechnet.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="calculationExportFormat"></param>
        /// <param name="importCalculationText"></param>
        /// <param name="importGlassCalculation"></param>
        /// <param name="importCalculationResult"></param>
        /// <returns></returns>
        public bool GetCalculation(int gutachtenId,
                                   DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen,
                                   DatCalculationExportFormats calculationExportFormat,
                                   bool importCalculationText,
                                   bool importGlassCalculation,
                                   bool importCalculationResult)
        {
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return false;
            }

            _dbEngine.Connect();
            try
            {
                // Settings are loaded first because the PDF and XML paths below are built from
                // _datSettings.VerzeichnisPdf.
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.KalkulationSchwacke);
                LoadCommonData(gutachtenId, out GutachtenData gutachten);
                if (gutachten.DatContractId == null)
                {
                    AddToErrorText("Gutachten " + gutachten.GuNummer + ": " + Environment.NewLine
                               + "DAT-Kalkulation-ID ist leer.");
                    return false;
                }

                // The protocol PDF from an earlier run is deleted before anything is fetched. A
                // non-empty message from DeleteFile aborts the import, so no new data is stored
                // while an old protocol file remains.
                string filenamePdfKalkulationsprotokoll
                    = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisPdf, "DATKalkulationsprotokoll.pdf");
                string deleteErrorMsg = CombiPlusBasis.Common.FileManipulation.DeleteFile(filenamePdfKalkulationsprotokoll);
                if (!string.IsNullOrEmpty(deleteErrorMsg))
                {
                    AddToErrorText(deleteErrorMsg);
                    return false;
                }

                DatCalculateWebClient datCalculateWebClient = new DatCalculateWebClient(_datAuthentication, _datSettings);
                // The calculated dossier is the single source for every step below. Without a
                // DossierId nothing is written, and only the client's message is kept.
                Dossier calculatedDossier = datCalculateWebClient.GetCalculationResult((int)gutachten.DatContractId);
                if (calculatedDossier?.DossierId == null)
                {
                    AddToErrorText(datCalculateWebClient.ErrorText);
                    return false;
                }
                //Bilddateiserviceobjekt für Techn. Informationen
                DatTechInfoWorking datTechInfoWorking = new DatTechInfoWorking(_dbEngine.ConnectionParams.DatabaseName, _userId);
                // A failed technical-information import only appends its message; the calculation
                // import goes on.
                if (!datTechInfoWorking.GetTechInfo(gutachtenId, calculatedDossier, releaseRestriction.release3))
                {
                    AddToErrorText(datTechInfoWorking.ErrorText);
                }
                // The same dossier is written twice into the DAT folder: once under the name from
                // GetDatVsxDateiname, which SaveKennzeichenKalkulationDat records at the end, and
                // once as DATKalk.xml.
                CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(new Dossiers() { Dossier = calculatedDossier },
                                      Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, GetDatVsxDateiname(gutachten.GuNummer)), false);
                CombiPlusBasis.Common.XmlFileManipulation.SaveAsXmlFile(new Dossiers() { Dossier = calculatedDossier },
                                                      Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATKalk.xml"), false);
                #region Kalkulationsprotkoll
                // The protocol is stored only when the service sent ProtocolData. The existing
                // document record for this file and type is removed before the file is rewritten
                // and registered again.
                if (calculatedDossier.RepairCalculation?.CalcResultCommon?.CalcProtocol?.ProtocolData != null)
                {
                    string filenamePdf = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisPdf,
                                                      "DATKalkulationsprotokoll.pdf");

                    GutachtenDokumenteFunktionen.DeleteByGutachtenIdOnlyDatatyp(_dbEngine, gutachtenId,
                                                                                filenamePdf, "DATONLINE_KALKULATIONSPROTOKOLL");

                    // ProtocolData.Value is handed to SaveToBinaryFile as the content of the PDF.
                    string dokumentProtokoll = calculatedDossier.RepairCalculation.CalcResultCommon.CalcProtocol.ProtocolData.Value;
                    CombiPlusBasis.Common.FileManipulation.SaveToBinaryFile(dokumentProtokoll, filenamePdf);
                    GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId(_dbEngine, gutachtenId, "DATKalkulationsprotokoll.pdf", "DATONLINE_KALKULATIONSPROTOKOLL", DokumentArtId.Sonstiges);
                }
                #endregion Kalkulationsprotkoll
                // The product chosen here decides both which calculation document is fetched and
                // which result block SaveKalkulationErgebnis reads.
                CalculationProducts calculationProduct = GetCalcProductFromCalcResultToUse(calculatedDossier);//eine Referenz CalcResultCommon Optimized oder Glass
                // Documents are fetched only when text or glass output is requested. A failure
                // here returns false before any result or vehicle data is saved.
                if (importCalculationText || importGlassCalculation)
                {
                    if (!GetCalculationDocuments(datCalculateWebClient, gutachten, calculationProduct,
                                                 calculationExportFormat, importCalculationText, importGlassCalculation))
                    {
                        AddToErrorText("Dokument[e] für die Kalkulation kann [konnten] nicht abgeholt werden.");
                        return false;
                    }
                }
                if (importCalculationResult)
                {
                    if (!SaveKalkulationErgebnis(gutachtenId, calculatedDossier, calculationProduct))
                    {
                        AddToErrorText("Ergebnis der Kalkulation konnte nicht gespeichert werden.");
                        return false;
                    }
                }
                // The vehicle data are imported last. The release restriction comes from the
                // dossier's own ReleaseIndicator, so the dossier must carry a Vehicle to get this
                // far.
                DatVehicleWorking datVehicleWorking = new DatVehicleWorking(_dbEngine.ConnectionParams.DatabaseName, _userId);
                if (!datVehicleWorking.ImportFromDossier(gutachtenId, calculatedDossier,
                                                         datenquelleUebernahmeOptionen,
                                                         DatRestrictionFactory.ToReleaseRestriction(calculatedDossier.Vehicle.ReleaseIndicator),
                                                         DatProductVariant.CalculateExpert))
                {
                    AddToErrorText(datVehicleWorking.ErrorText);
                    return false;
                }
                // The Gutachten is saved and the VSX file name is recorded; the outcome of that
                // step is the method's result.
                return SaveKennzeichenKalkulationDat(gutachten, true);
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Runs the same import as GetCalculation, but the dossier comes from a local file. There
        /// is no service fetch, no protocol PDF, no document download, no XML copies and no
        /// SaveKennzeichenKalkulationDat, and the result is always saved. The vehicle import runs
        /// before the result is saved, the reverse of GetCalculation.
        /// </summary>
        public bool ImportDossierFromFilename(int gutachtenId, string filenameDossier,
                                     DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen)
        {
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return false;
            }
            if (string.IsNullOrEmpty(filenameDossier))
            {
                AddToErrorText("Dateiname ist leer.");
                return false;
            }
            _dbEngine.Connect();
            try
            {
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.KalkulationSchwacke);
                LoadCommonData(gutachtenId, out GutachtenData gutachten);
                Dossier calculatedDossier = DossiersFactory.GetDossierFromFile(filenameDossier);
                // A file that gives no dossier, or one without a DossierId, returns false without
                // adding a message.
                if (calculatedDossier?.DossierId == null)
                {
                    return false;
                }
                DatTechInfoWorking datTechInfoWorking = new DatTechInfoWorking(_dbEngine.ConnectionParams.DatabaseName, _userId);
                if (!datTechInfoWorking.GetTechInfo(gutachtenId, calculatedDossier, releaseRestriction.release3))
                {
                    AddToErrorText(datTechInfoWorking.ErrorText);
                }
                DatVehicleWorking datVehicleWorking = new DatVehicleWorking(_dbEngine.ConnectionParams.DatabaseName, _userId);
                if (!datVehicleWorking.ImportFromDossier(gutachtenId, calculatedDossier,
                                                         datenquelleUebernahmeOptionen,
                                                         DatRestrictionFactory.ToReleaseRestriction(calculatedDossier.Vehicle.ReleaseIndicator),
                                                         DatProductVariant.CalculateExpert))
                {
                    AddToErrorText(datVehicleWorking.ErrorText);
                    return false;
                }
                CalculationProducts calculationProduct = GetCalcProductFromCalcResultToUse(calculatedDossier);//eine Referenz CalcResultCommon Optimized oder Glass
                if (!SaveKalkulationErgebnis(gutachtenId, calculatedDossier, calculationProduct))
                {
                    AddToErrorText("Ergebnis der Kalkulation konnte nicht gespeichert werden.");
                    return false;
                }
                return true;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// muss von WorkingDAllgleichDAT benutzt werden
        /// wegen Einstellungen
        /// </summary>
        /// <param name="quellGutachtenId"></param>
        /// <param name="zielGutachtenId"></param>
        /// <returns></returns>
        public bool CopyDossier(int quellGutachtenId, int zielGutachtenId)
        {
            // Unlike the other public methods, this one has no check for an id of 0.
            _dbEngine.Connect();
            try
            {
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.KalkulationSchwacke);
                LoadCommonData(quellGutachtenId, out GutachtenData quellGutachten);
                LoadCommonData(zielGutachtenId, out GutachtenData zielGutachten);
                // A source without a contract id counts as success: there is nothing to copy, and
                // the target stays unchanged.
                if (quellGutachten.DatContractId == null)
                {
                    return true;
                }
                DatCalculateWebClient datCalculateWebClient = new DatCalculateWebClient(_datAuthentication, _datSettings);
                // The complete source dossier is used as the template for the copy.
                Dossier dossierToSend = datCalculateWebClient.GetContract((int)quellGutachten.DatContractId);
                if (dossierToSend.DossierId == null)
                {
                    ErrorText = "Vorgang (DossierID) bei DAT ist nicht bekannt";
                    return false;
                }
                // Name and Description take the target's GuNummer. The creator fields come from
                // the current credentials, and CreateDate uses the sortable "s" format
                // (yyyy-MM-ddTHH:mm:ss).
                dossierToSend.Name = new fieldString() { Value = zielGutachten.GuNummer };
                dossierToSend.Description = dossierToSend.Name;
                dossierToSend.CreateUser = new fieldString() { Value = _datAuthentication.CustomerLogin };
                dossierToSend.CreateUserId = new fieldInteger() { Value = _datAuthentication.CustomerNumber.ToString() };
                dossierToSend.CreateDate = new fieldDateTime() { Value = DateTime.Now.ToString("s") };
                // Every remote identifier and the repair order are cleared before the Create
                // import, matching the clearing in CreateDossierToCalculation, so the copy is sent
                // without the source's ids.
                dossierToSend.UUID = null;
                dossierToSend.DossierId = null;
                dossierToSend.IdSD2 = null;
                dossierToSend.IdSD3Local = null;
                dossierToSend.IdSD3Network = null;
                dossierToSend.IdSDo = null;
                dossierToSend.RepairOrder = null;
                // Only a positive id is stored, in both DatContractId and Gnr2, and then
                // calculated remotely. If that calculation fails, ErrorText is assigned rather
                // than appended, and false is returned even though the new id has already been
                // saved.
                int zielContractId = datCalculateWebClient.DatImportDossier(dossierToSend, DAT_IMPORTDOSSIER_CRUD.Create);
                if (zielContractId > 0)
                {
                    zielGutachten.DatContractId = zielContractId;
                    zielGutachten.Gnr2 = zielContractId.ToString();
                    GutachtenDataAccess gda = new GutachtenDataAccess(_dbEngine);
                    gda.Save(zielGutachten);

                    if (!datCalculateWebClient.CalculateContract(zielContractId))
                    {
                        ErrorText = "Neu angelegter Vorgang konnte nicht kalkultiert werden.";
                        return false;
                    }
                }
                // Reaching this line means either no positive id was returned, which gives false,
                // or the copy was created and calculated, which gives true.
                return zielContractId > 0;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Fetches only the main calculation document for a Gutachten the caller has already
        /// loaded, always as VRO_CALC_RESULT and never the glass one, and then saves and marks the
        /// Gutachten. When importCalculationText is false, only the marking step runs.
        /// GetCalculationDocuments casts gutachten.DatContractId, so it must be set.
        /// </summary>
        public bool SaveCalculationDocumentFromSolleren(GutachtenData gutachten,
                                            DatCalculationExportFormats calculationExportFormat,
                                            bool importCalculationText)
        {
            if (gutachten?.GutachtenId == 0)
            {
                AddToErrorText("GutachtenId ist gleich 0.");
                return false;
            }
            _dbEngine.Connect();
            try
            {
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.KalkulationSchwacke);
                if (importCalculationText)
                {
                    DatCalculateWebClient datCalculateWebClient = new DatCalculateWebClient(_datAuthentication, _datSettings);
                    if (!GetCalculationDocuments(datCalculateWebClient, gutachten, CalculationProducts.VRO_CALC_RESULT,
                                                 calculationExportFormat, importCalculationText, false))
                    {
                        AddToErrorText("Dokument[e] für die Kalkulation kann [konnten] nicht abgeholt werden.");
                        return false;
                    }
                }
                // This runs whether or not a document was fetched; the save result decides the
                // return value.
                return SaveKennzeichenKalkulationDat(gutachten, true);
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }
        #region Interne Routinen

        /// <summary>
        /// Clearing ErrorText means messages from an earlier public call are discarded at the start
        /// of each new one, after the argument check. Settings are read before the credentials
        /// because ProductVariantSet is copied from them.
        /// </summary>
        private void LoadDatAuthenticationAndSetting(DatWebserviceEnums datWebserviceEnum)
        {
            ErrorText = string.Empty;
            SettingsFactory sf = new SettingsFactory(_dbEngine);
            _datSettings = sf.GetSilverDatSettings(datWebserviceEnum);
            _ergebnisSettings = sf.GetErgebnisSettings();
            _datAuthentication
                = new DatSettingsDataAccess(_dbEngine).LoadAuthentication(_userId);
            _datAuthentication.ProductVariantSet
                = _datSettings.ProductVariantCalculate;
        }

        /// <summary>
        /// On an exception, the out value is null, ErrorText is replaced by the exception text, and
        /// false is returned.
        /// </summary>
        private bool LoadCommonData(int gutachtenId,
                                    out GutachtenData gutachten)
        {
            try
            {
                GutachtenDataAccess gda = new GutachtenDataAccess(_dbEngine);
                gutachten = gda.Load(gutachtenId);
                return true;
            }
            catch (Exception err)
            {
                ErrorText = err.GetExceptionText();
                gutachten = null;
                return false;
            }
        }

        private bool LoadCommonData(int gutachtenId,
                                                  out GutachtenData gutachten,
                                                  out FahrzeugData fahrzeug,
                                                  out FahrzeugDatVinData fahrzeugDatVinData,
                  out LohnfaktorenDatData lohnfaktoren)
        {
            try
            {
                GutachtenDataAccess gda = new GutachtenDataAccess(_dbEngine);
                gutachten = gda.Load(gutachtenId);
                FahrzeugDataAccess fda = new FahrzeugDataAccess(_dbEngine);
                //wir holen nur gkz=0 (eben den Ersten !!!)
                fahrzeug = fda.GetErster(gutachtenId);
                // A missing vehicle, or one whose Id is int.MinValue, is treated as not found. It
                // is replaced by a placeholder with Id set to gutachtenId and Gkz 0, so dossier
                // building always gets a vehicle object.
                if (fahrzeug == null || fahrzeug.Id == int.MinValue)
                {
                    fahrzeug = new FahrzeugData()
                    {
                        Id = gutachtenId,
                        Gkz = 0
                    };
                }
                FahrzeugDatVinDataAccess fda2 = new FahrzeugDatVinDataAccess(_dbEngine);
                fahrzeugDatVinData = fda2.GetErster(gutachtenId);
                // The same placeholder rule applies to the stored VIN data: a missing record or
                // GuId int.MinValue gives an empty record for this Gutachten.
                if (fahrzeugDatVinData == null || fahrzeugDatVinData.GuId == int.MinValue)
                {
                    fahrzeugDatVinData = new FahrzeugDatVinData()
                    {
                        GuId = gutachtenId,
                        Gkz = 0
                    };
                }
                LohnfaktorenFactory lf = new LohnfaktorenFactory(_dbEngine);
                // The wage factors get no placeholder; whatever the factory returns is passed on
                // to DatLohnfaktoren.
                lohnfaktoren = lf.GetDatLohnfaktoren(gutachtenId);
                return true;
            }
            catch (Exception err)
            {
                ErrorText = err.GetExceptionText();
                gutachten = null;
                fahrzeug = null;
                fahrzeugDatVinData = null;
                lohnfaktoren = null;
                return false;
            }
        }

        /// <summary>
        /// Builds the dossier for a new remote case from several local sources. Priority: the VIN
        /// query, then the valuation dossier, then the service translation, then the local vehicle
        /// data merged on top. Valuation equipment and tires are added, and the repair calculation
        /// is rebuilt from the wage factors.
        /// </summary>
        private Dossier CreateDossierToCalculation(GutachtenData gutachten,
                                                   FahrzeugData fahrzeug,
                                                   FahrzeugDatVinData fahrzeugDatVin,
                                                   LohnfaktorenDatData lohnfaktoren)
        {
            // All three source files live in the Gutachten's DAT folder below VerzeichnisPdf.
            string filenameDatVin = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATVin.xml");
            string filenameDatLastvaluation= Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATBewertung.xml");
            string filenameDatVehicle = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATVehicleData.xml");

            Dossier vinDossier;
            // A stored VIN query string is preferred; DATVin.xml is read only when no query text
            // is stored.
            if (!string.IsNullOrEmpty(fahrzeugDatVin.VinAbfrage))
            {
                vinDossier = DossiersFactory.ConvertToDossier(fahrzeugDatVin.VinAbfrage);
            }
            else
            {
                vinDossier = DossiersFactory.GetDossierFromFile(filenameDatVin);
            }
            // If the VIN dossier lacks technical information, TechInfo is borrowed from
            // DATVehicleData.xml when that file provides it.
            if (vinDossier != null && vinDossier.Vehicle?.TechInfo == null)
            {
                Dossier vehDossier = DossiersFactory.GetDossierFromFile(filenameDatVehicle);
                if (vehDossier != null && vehDossier.Vehicle != null && vehDossier.Vehicle.TechInfo != null)
                {
                    vinDossier.Vehicle.TechInfo = vehDossier.Vehicle.TechInfo;
                }
            }
            Dossier lastvaluationDossier = null;
            // The valuation file is read only when the Gutachten has a DatBewertungId.
            if ((gutachten.DatBewertungId != null))
            {
                lastvaluationDossier = DossiersFactory.GetDossierFromFile(filenameDatLastvaluation);
            }

            // Without a VIN dossier, the valuation dossier takes its place for the translation and
            // the VIN field copies below.
            if (vinDossier == null && lastvaluationDossier != null)
            {
                vinDossier = lastvaluationDossier;
            }

            Dossier dossierToCalculate = GetDossierFromTranslation(fahrzeug,
                                                                   fahrzeugDatVin,
                                                                   vinDossier);
            // When translation gives nothing, a minimal German dossier is built whose vehicle
            // comes from the local vehicle data alone.
            if (dossierToCalculate == null)
            {
                dossierToCalculate = new Dossier()
                {
                    Country = new fieldString3()
                    {
                        Value = "DE"
                    },
                    Language = new fieldString5()
                    {
                        Value = "de_DE"
                    },
                    Vehicle = new DatVehicleWorking(_dbEngine.ConnectionParams.DatabaseName, _userId)
                    .ConvertToVehicle(fahrzeug, null, DatProductVariant.CalculateExpert)
                };
            }
            else
            {
                // Otherwise the local vehicle data are merged into the translated vehicle, which
                // is passed to ConvertToVehicle as its second argument.
                dossierToCalculate.Vehicle = new DatVehicleWorking(_dbEngine.ConnectionParams.DatabaseName, _userId)
                .ConvertToVehicle(fahrzeug, dossierToCalculate.Vehicle, DatProductVariant.CalculateExpert);
            }
            //wenn Vorgang aus einem VinDossier angelegt wurde, dann damit nochmal alle Juncs updaten
            if (vinDossier?.Vehicle != null)
            {
                // Identification fields are copied only when IdentificationSource is exactly
                // "IDENTIFICATIONSOURCE_VIN". In that case the equipment code, VIN result and
                // token from the VIN dossier overwrite the translated ones.
                if (!string.IsNullOrEmpty(vinDossier.Vehicle.IdentificationSource) &&
                    vinDossier.Vehicle.IdentificationSource == "IDENTIFICATIONSOURCE_VIN")
                {
                    dossierToCalculate.Vehicle.IdentificationSource = vinDossier.Vehicle.IdentificationSource;
                    dossierToCalculate.Vehicle.DATECodeEquipment = vinDossier.Vehicle.DATECodeEquipment;
                    dossierToCalculate.Vehicle.VINResult = vinDossier.Vehicle.VINResult;
                    dossierToCalculate.Vehicle.TokenOfVinResult = vinDossier.Vehicle.TokenOfVinResult;
                }
                // Paint types from the VIN dossier are taken whenever present, whatever the
                // identification source.
                if (vinDossier?.Vehicle?.PaintTypes != null)
                {
                    dossierToCalculate.Vehicle.PaintTypes = vinDossier.Vehicle.PaintTypes;
                }
            }
            // Header fields: the dossier type comes from the calculate product variant, the
            // customer id from the credentials, and Name and Description both hold the GuNummer.
            dossierToCalculate.DossierType
                = new fieldString10() { Value = _datSettings.ProductVariantCalculate };
            dossierToCalculate.DatCustomerId
                = new fieldString10() { Value = _datAuthentication.CustomerNumber.ToString() };
            dossierToCalculate.Name = new fieldString() { Value = gutachten.GuNummer };
            dossierToCalculate.Description = dossierToCalculate.Name;

            // Additional equipment from the valuation replaces any already on the vehicle. Tires
            // only fill a gap and never overwrite existing ones.
            if (lastvaluationDossier?.Vehicle?.Equipment?.AdditionalEquipment != null)
            {
                if (dossierToCalculate.Vehicle?.Equipment == null)
                {
                    dossierToCalculate.Vehicle.Equipment = new Equipment();
                }
                dossierToCalculate.Vehicle.Equipment.AdditionalEquipment = lastvaluationDossier.Vehicle.Equipment.AdditionalEquipment;
            }
            if (lastvaluationDossier?.Vehicle?.Tires != null && dossierToCalculate.Vehicle.Tires == null)
            {
                dossierToCalculate.Vehicle.Tires = lastvaluationDossier.Vehicle.Tires;
            }

            // The repair calculation starts fresh. Its positions are only what
            // AddRepairPositionVerbringungskosten adds to an empty list for these wage factors.
            dossierToCalculate.RepairCalculation
                              = new RepairCalculation()
                              {
                                  RepairPositions
                                  = DatLohnfaktoren.AddRepairPositionVerbringungskosten(lohnfaktoren, new List<RepairPosition>()).ToArray()
                              };
            #region Farbart
            // The first paint type value is passed along with the vehicle colour. An empty string
            // is passed when no paint type is known.
            fieldString2[] fs2 = dossierToCalculate.Vehicle.PaintTypes;
            if (fs2 != null && fs2.Length > 0)
            {
                dossierToCalculate.RepairCalculation.ProcedureRelatedParameters
                   = DatLohnfaktoren.ConvertToProcedureRelatedParameter(lohnfaktoren, fahrzeug.Farbe, fs2[0].Value).ToArray();
            }
            else
            {
                dossierToCalculate.RepairCalculation.ProcedureRelatedParameters
                   = DatLohnfaktoren.ConvertToProcedureRelatedParameter(lohnfaktoren, fahrzeug.Farbe, string.Empty).ToArray();
            }
            #endregion Farbart
            //SETZEN auf null ist wichtig
            dossierToCalculate.UUID = null;
            dossierToCalculate.DossierId = null;
            dossierToCalculate.IdSD2 = null;
            dossierToCalculate.IdSD3Local = null;
            dossierToCalculate.IdSD3Network = null;
            dossierToCalculate.IdSDo = null;

            // The valuation block is removed; it can be present when the VIN dossier came from the
            // valuation file or from the translation.
            dossierToCalculate.Valuation = null;

            return dossierToCalculate;
        }

        private Dossier UpdateDossierToCalculation(Dossier dossier,
                                                   GutachtenData gutachten,
                                                   FahrzeugData fahrzeug,
                                                   LohnfaktorenDatData lohnfaktoren)
        {
            // The creation fields of the fetched dossier stay as they are; only the change user,
            // change user id and change date, in "s" format, are set.
            dossier.ChangeUser = new fieldString() { Value = _datAuthentication.CustomerLogin };
            dossier.ChangeUserId = new fieldInteger() { Value = _datAuthentication.CustomerNumber.ToString() };
            dossier.ChangeDate = new fieldDateTime() { Value = DateTime.Now.ToString("s") };
            dossier.Name = new fieldString() { Value = gutachten.GuNummer };
            dossier.Description = dossier.Name;

            if (dossier.RepairCalculation == null) dossier.RepairCalculation = new RepairCalculation();
            // Existing repair positions are kept, and the Verbringungskosten position is added to
            // the list fetched from the service on every update call. A dossier without a repair
            // calculation gets an empty one first.
            dossier.RepairCalculation.RepairPositions
                = dossier.RepairCalculation.RepairPositions != null
                ? DatLohnfaktoren.AddRepairPositionVerbringungskosten(lohnfaktoren, dossier.RepairCalculation.RepairPositions.ToList()).ToArray()
                : DatLohnfaktoren.AddRepairPositionVerbringungskosten(lohnfaktoren, new List<RepairPosition>()).ToArray();
            #region Farbart
            // ProcedureRelatedParameters are replaced entirely, using the first paint type of the
            // fetched vehicle, or an empty string when there is none.
            fieldString2[] fs2 = dossier?.Vehicle?.PaintTypes;
            if (fs2 != null && fs2.Length > 0)
            {
                dossier.RepairCalculation.ProcedureRelatedParameters
                   = DatLohnfaktoren.ConvertToProcedureRelatedParameter(lohnfaktoren, fahrzeug.Farbe, fs2[0].Value).ToArray();
            }
            else
            {
                dossier.RepairCalculation.ProcedureRelatedParameters
                   = DatLohnfaktoren.ConvertToProcedureRelatedParameter(lohnfaktoren, fahrzeug.Farbe, string.Empty).ToArray();
            }
            #endregion Farbart
            return dossier;
        }

        private Dossier GetDossierFromTranslation(FahrzeugData fahrzeug, FahrzeugDatVinData fahrzeugDatVin,
                                                  Dossier vinDossier)
        {
            // E-code priority: the VIN dossier's DatECode, then the vehicle's Ec, then the stored
            // VIN data's DatEcode; otherwise an empty string.
            string dat_ecode = string.Empty;
            if (vinDossier?.Vehicle?.DatECode != null)
                dat_ecode = vinDossier.Vehicle.DatECode.Value;
            else if (!string.IsNullOrEmpty(fahrzeug.Ec))
                dat_ecode = fahrzeug.Ec;
            else if (!string.IsNullOrEmpty(fahrzeugDatVin?.DatEcode))
                dat_ecode = fahrzeugDatVin.DatEcode;

            // Construction time comes from the VIN dossier, then from the stored VIN data, and
            // otherwise stays 0.
            int constructiontime = 0;
            if (vinDossier?.Vehicle?.ConstructionTime != null)
                constructiontime = Convert.ToInt32(vinDossier.Vehicle.ConstructionTime.Value);
            else if (fahrzeugDatVin?.DatConstructiontime != null)
                constructiontime = (int)fahrzeugDatVin.DatConstructiontime;

            // Container comes from the VIN dossier, then from the stored VIN data, and otherwise
            // stays empty.
            string container = string.Empty;
            if (vinDossier?.Vehicle?.Container != null)
                container = vinDossier.Vehicle.Container.Value;
            else if (!string.IsNullOrEmpty(fahrzeugDatVin.DatContainer))
                container = fahrzeugDatVin.DatContainer;

            DatVehicleIdentificationWebClient datVehicleIdentificationWebClient = new DatVehicleIdentificationWebClient(_datAuthentication, _datSettings);
            //Vehicle ist ein Optionsparameter
            Dossier dossierTranslated = datVehicleIdentificationWebClient
                .GetVehicleTranslationDossier(vinDossier?.Vehicle, dat_ecode, constructiontime, container,
                                              releaseRestriction.release3);
            // When translation fails, the VIN dossier itself is returned. The result is null only
            // when both are missing, which makes CreateDossierToCalculation build its minimal
            // dossier.
            if (dossierTranslated == null && vinDossier != null)
            {
                //Der VIN-Dossier wird hier zum Rueckgabedossier
                dossierTranslated = vinDossier;
                #region Fehler bei der Translation  - VIN in FIN (?) übernehmen
                // If the fallback dossier has no VehicleIdentNumber, the VIN code from its VIN
                // result is copied in when present.
                if (dossierTranslated.Vehicle?.VehicleIdentNumber == null)
                {
                    if (vinDossier.Vehicle?.VINResult?.VINVehicle?.VINumber?.VinCode != null)
                    {
                        dossierTranslated.Vehicle.VehicleIdentNumber
                            = new fieldString17()
                            { Value = vinDossier.Vehicle.VINResult.VINVehicle.VINumber.VinCode.Value };
                    }
                }
                #endregion Fehler bei der Translation
            }
            return dossierTranslated;
        }

        private string GetDatVsxDateiname(string gutachtenNr)
        {
            // Kept in one place so the XML file written in GetCalculation and the name recorded in
            // SaveKennzeichenKalkulationDat are the same.
            return GutachtenDatenquelleFunktionen.GetDatVxsDateiname(gutachtenNr);
        }

        private bool SaveKennzeichenKalkulationDat(GutachtenData gutachten,
                                                   bool kalkulation)
        {
            // A null Gutachten gives false. With kalkulation false, nothing is written and true is
            // returned.
            if (gutachten == null)
                return false;

            if (!kalkulation)
                return true;

            string kalkulationDatOnline = GetDatVsxDateiname(gutachten.GuNummer);

            GutachtenDataAccess gda = new GutachtenDataAccess(_dbEngine);
            gda.Save(gutachten);
            // The row count is read straight after the save. Example: 1 row records the VSX name
            // and returns true; 2 rows return true without recording it; 0 rows return false.
            int rowsAffeted = _dbEngine.RecordsAffectedNonQuery;
            if (rowsAffeted == 1)
            {
                GutachtenDatenquelleDataAccess gdquda = new GutachtenDatenquelleDataAccess(_dbEngine);
                gdquda.SetKalkulationDatOnline(gutachten.GutachtenId, kalkulationDatOnline);
            }
            return rowsAffeted > 0;
        }

        private void FilenamesCalculation(GutachtenData gutachten,
            DatCalculationExportFormats calculationExportFormat,
            out string filenameCalc,
            out string filenameGlassCalc)
        {
            // Docx and any other format give the same .docx names; only Text gives .txt. Both
            // names are built even when no glass document is wanted.
            switch (calculationExportFormat)
            {
                case DatCalculationExportFormats.Docx:
                    filenameCalc
                        = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATKalk.docx");
                    filenameGlassCalc
                        = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATGlasKalk.docx");
                    break;
                case DatCalculationExportFormats.Text:
                    filenameCalc
                        = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATKalk.txt");
                    filenameGlassCalc
                        = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATGlasKalk.txt");
                    break;
                default:
                    filenameCalc
                       = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATKalk.docx");
                    filenameGlassCalc
                        = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATGlasKalk.docx");
                    break;
            }
        }

        private bool GetCalculationDocuments(DatCalculateWebClient calcWebClient, GutachtenData gutachten, CalculationProducts calculationProduct,
                                             DatCalculationExportFormats calculationExportFormat, bool importCalculationText, bool importGlassCalculation)
        {
            // Nothing requested means success without touching any files.
            if (!importCalculationText && !importGlassCalculation)
            {
                return true;
            }
            FilenamesCalculation(gutachten, calculationExportFormat,
                out string filenameCalc, out string filenameGlassCalc);
            // Both old files are deleted before either error is checked. The first non-empty
            // message wins and aborts before the service is called.
            string err = string.Empty;
            string err2 = string.Empty;
            if (CombiPlusBasis.Common.FileManipulation.FileExists(filenameCalc))
            {
                err = CombiPlusBasis.Common.FileManipulation.DeleteFile(filenameCalc);
            }
            if (CombiPlusBasis.Common.FileManipulation.FileExists(filenameGlassCalc))
            {
                err2 = CombiPlusBasis.Common.FileManipulation.DeleteFile(filenameGlassCalc);
            }
            if (!string.IsNullOrEmpty(err))
            {
                AddToErrorText(err);
                return false;
            }
            if (!string.IsNullOrEmpty(err2))
            {
                AddToErrorText(err2);
                return false;
            }

            // The main document for calculationProduct is fetched whenever this point is reached,
            // even if only the glass document was requested. Its content is written as binary, or
            // for Text as a UTF-16 file (Encoding.Unicode).
            string filenameImport = calcWebClient.GetCalculationDocuments((int)gutachten.DatContractId,
                    calculationProduct, calculationExportFormat);
            // A null content writes no file and adds no error; the method goes on to the glass
            // document and the conversion.
            if (filenameImport != null)
            {
                switch (calculationExportFormat)
                {
                    case DatCalculationExportFormats.Docx:
                        CombiPlusBasis.Common.FileManipulation.SaveToBinaryFile(filenameImport, filenameCalc);
                        break;
                    case DatCalculationExportFormats.Text:
                        CombiPlusBasis.Common.FileManipulation.SaveToTextFile(filenameImport, filenameCalc, Encoding.Unicode);
                        break;
                    default:
                        CombiPlusBasis.Common.FileManipulation.SaveToBinaryFile(filenameImport, filenameCalc);
                        break;
                }

                // The file is checked after writing, because the save calls report nothing back
                // here.
                if (!CombiPlusBasis.Common.FileManipulation.FileExists(filenameCalc))
                {
                    AddToErrorText("Datei " + Environment.NewLine + filenameCalc + Environment.NewLine + " konnte nicht gespeichert werden.");
                    return false;
                }
            }
            // The glass document is fetched separately only when the main product is not glass;
            // when it is glass, the main document already is the glass calculation.
            if (calculationProduct != CalculationProducts.glass && importGlassCalculation)
            {
                filenameImport = calcWebClient.GetCalculationDocuments((int)gutachten.DatContractId,
                                 CalculationProducts.glass, calculationExportFormat);
                if (filenameImport != null)
                {
                    switch (calculationExportFormat)
                    {
                        case DatCalculationExportFormats.Docx:
                            CombiPlusBasis.Common.FileManipulation.SaveToBinaryFile(filenameImport, filenameGlassCalc);
                            break;
                        case DatCalculationExportFormats.Text:
                            CombiPlusBasis.Common.FileManipulation.SaveToTextFile(filenameImport, filenameGlassCalc, Encoding.Unicode);
                            break;
                        default:
                            CombiPlusBasis.Common.FileManipulation.SaveToBinaryFile(filenameImport, filenameGlassCalc);
                            break;
                    }
                    if (!CombiPlusBasis.Common.FileManipulation.FileExists(filenameGlassCalc))
                    {
                        AddToErrorText("Datei " + Environment.NewLine + filenameGlassCalc + Environment.NewLine + " konnte nicht gespeichert werden.");
                        return false;
                    }
                }
            }
            // Files are converted and stored only after both downloads succeeded or were skipped.
            return ImportCalculationDocuments(gutachten, calculationProduct, calculationExportFormat,importGlassCalculation);
        }

        private bool ImportCalculationDocuments(GutachtenData gutachten, CalculationProducts calculationProduct,
                                                DatCalculationExportFormats calculationExportFormat,
                                                bool importGlassCalculation)
        {
            // The names are rebuilt with the same rule, so they match the files just written.
            FilenamesCalculation(gutachten, calculationExportFormat,
                       out string filenameCalc, out string filenameGlassCalc);
            List<string> filenames = new List<string>() { filenameCalc, };
            // The glass file is included under the same condition that fetched it, so the RTF
            // holds the main calculation, followed by glass when requested.
            if (calculationProduct != CalculationProducts.glass && importGlassCalculation)
                filenames.Add(filenameGlassCalc);
            CpTxTextControl ctx = new CpTxTextControl();
            bool isConvertedToRtf;
            string kalkulationRtf = null;

            // Docx and other formats differ only in the last argument, true or false. Text files
            // are set in Source Code Pro at size 9.
            switch (calculationExportFormat)
            {
                case DatCalculationExportFormats.Docx:
                    isConvertedToRtf = ctx.ConvertDocxToRtf(filenames, ref kalkulationRtf, true);
                    break;
                case DatCalculationExportFormats.Text:
                    isConvertedToRtf = ctx.ConvertTextToRtf(filenames, "Source Code Pro", 9, ref kalkulationRtf);
                    break;
                default:
                    isConvertedToRtf = ctx.ConvertDocxToRtf(filenames, ref kalkulationRtf, false);
                    break;
            }
            // Conversion runs before any delete, so a failed conversion leaves the stored
            // calculation texts untouched.
            if (!isConvertedToRtf)
            {
                AddToErrorText("Kalkulation(en) einlesen." + Environment.NewLine + "Text konnte nicht in RTF konvertiert werden.");
                return false;
            }
            KalkulationDataAccess kda = new KalkulationDataAccess(_dbEngine);
            kda.Delete(new KalkulationData()
            {
                Gu_id = gutachten.GutachtenId,
                Gkz = KalkulationKennzeichen.Ersatzteilempfehlung.ToString("G")
            });
            kda.Delete(new KalkulationData()
            {
                Gu_id = gutachten.GutachtenId,
                Gkz = KalkulationKennzeichen.Reparaturkalkulation.ToString("G")
            });
            LongTextDataAccess ldaw = new LongTextDataAccess(_dbEngine);
            ldaw.Delete(new LongTextData()
            {
                Gu_Id = gutachten.GutachtenId,
                Gkz = LongTextKennzeichen.UnfallhergangLangtext3.ToString("G"),
                Zeile = 3
            });
            ldaw.Delete(new LongTextData()
            {
                Gu_Id = gutachten.GutachtenId,
                Gkz = LongTextKennzeichen.Kfertigstzeilen.ToString("G"),
                Zeile = 3
            });
            ldaw.Save(new LongTextData()
            {
                Gu_Id = gutachten.GutachtenId,
                Gkz = LongTextKennzeichen.Abschlussbemerkung.ToString("G"),
                Zeile = 1,
                Ltext = kalkulationRtf
            });
            return true;
        }

        private CalculationProducts GetCalcProductFromCalcResultToUse(Dossier dossier)
        {
            // The value is matched case-insensitively. Example: "Optimized" gives optimized;
            // "common" gives BLANKET_CALC_RESULT when the common result carries a
            // BlanketCalculation, otherwise VRO_CALC_RESULT. An empty or unknown value also gives
            // VRO_CALC_RESULT.
            string crtu = dossier?.RepairCalculation?.CalcResultToUse?.Value;
            bool isBlanketcalculation = dossier?.RepairCalculation?.CalcResultCommon?.BlanketCalculation != null;
            if (!string.IsNullOrEmpty(crtu))
            {
                switch (crtu.ToLower())
                {
                    case "common":
                        return isBlanketcalculation ? CalculationProducts.BLANKET_CALC_RESULT : CalculationProducts.VRO_CALC_RESULT;
                    case "optimized":
                        return CalculationProducts.optimized;
                    case "glass":
                        return CalculationProducts.glass;
                    case "italycommon":
                        return CalculationProducts.italyCommon;
                    case "italyoptimized":
                        return CalculationProducts.italyOptimized;
                    case "italyglass":
                        return CalculationProducts.italyGlass;
                    case "maintenance":
                    case "spo":
                    case "external":
                    case "dat":
                        return CalculationProducts.VRO_CALC_RESULT;
                }
            }
            return CalculationProducts.VRO_CALC_RESULT;
        }

        /// <summary>
        /// Wertet das gelieferte Kalk-Ergebnis von Silverdat/Schwacke aus und
        /// speichert die Kalkdaten an diversen Stellen
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="dossier"></param>
        /// <returns></returns>
        private bool SaveKalkulationErgebnis(int gutachtenId, Dossier dossier, CalculationProducts calculationProduct)
        {
            #region Fehlerabfangung
            // -1 flips the sign of the deductions, so Abzug1 and Abzug2 are stored as negative
            // amounts.
            int _aal = -1;
            #endregion Fehlerabfangung

            // The common result is the default. Only glass and optimized switch blocks, so the
            // Italy products and the blanket or VRO results all read CalcResultCommon.
            calcResult calcResult = dossier?.RepairCalculation?.CalcResultCommon;
            //Nur interessant - je nachdem was der Kalkulator ausgewählt hat !
            if (calculationProduct == CalculationProducts.glass)
            {
                calcResult = dossier?.RepairCalculation?.CalcResultGlass;
            }
            if (calculationProduct == CalculationProducts.optimized)
            {
                calcResult = dossier?.RepairCalculation?.CalcResultOptimized;
            }

            CalculationSummary calcSummary = calcResult?.RepairCalculationSummary;
            // A blanket result takes precedence over the itemised summary when both exist; with
            // neither, false is returned.
            BlanketCalculation calcBlanketSummary = calcResult?.BlanketCalculation != null
                                                    ? calcResult.BlanketCalculation
                                                    : null;
            if (calcSummary == null && calcBlanketSummary == null)
            {
                AddToErrorText("Ergebnis der Kalkulation fehlt.");
                return false;
            }
            // Tax rates already stored on the result row are kept; only missing ones are filled
            // from the settings.
            ErgebnisData ergebnisData = new ErgebnisDataAccess(_dbEngine).Load(gutachtenId);
            if (ergebnisData.Mwstproz == null)
            {
                ergebnisData.Mwstproz = _ergebnisSettings.ErgebnisMehrwertsteuerWert;
            }
            if (ergebnisData.Diffstproz == null)
            {
                ergebnisData.Diffstproz = _ergebnisSettings.ErgebnisDifferenzsteuerWert;
            }
            // Example: Mwstproz 19 gives faktor_ust 0.19, and every gross value below is the net
            // value times 1.19, rounded to 2 places.
            decimal faktor_ust = (decimal)ergebnisData.Mwstproz / 100;
            #region Ergebnis-Eintraege
            bool status = false;
            if (calcBlanketSummary != null)
            {
                // The blanket branch takes only the totals and clears every breakdown and
                // deduction field.
                ergebnisData.Ersatz = calcBlanketSummary.SparePartsCosts?.Value;
                ergebnisData.Neben = null;

                ergebnisData.Lohn = calcBlanketSummary.LabourCosts?.Value;

                ergebnisData.Lack = calcBlanketSummary.LacquerCosts?.Value;
                ergebnisData.Lacklohn = null;
                ergebnisData.Lackmaterial = null;

                // Example: Total 1000.00 gives Repkob 1190.00 and Repkom 190.00 at 19 %.
                ergebnisData.Repkon = calcBlanketSummary.Total?.Value;
                if (ergebnisData.Repkon != null)
                {
                    ergebnisData.Repkob = Math.Round((decimal)ergebnisData.Repkon * (1 + faktor_ust), 2);
                    ergebnisData.Repkom = ergebnisData.Repkob - ergebnisData.Repkon;
                }
                else
                {
                    ergebnisData.Repkon = null;
                    ergebnisData.Repkom = null;
                }
                ergebnisData.Altteilm = null;
                ergebnisData.Abzug1n = null;
                ergebnisData.Abzug1b = null;
                ergebnisData.Abzug1m = null;
                ergebnisData.Abzug2n = null;
                ergebnisData.Abzug2b = null;
                ergebnisData.Abzug2m = null;
                ergebnisData.Gesamtn = null;
                ergebnisData.Gesamtb = null;
                ergebnisData.Gesamtm = null;
                ergebnisData.Abzugm1 = null;
                ergebnisData.Abzugm2 = null;
                ergebnisData.Abzuglo1 = null;
                ergebnisData.Abzuglo2 = null;
                ergebnisData.Abzugl1 = null;
                ergebnisData.Abzugl2 = null;
                status = true;
            }
            else if (calcSummary != null)
            {
                // Itemised branch: each field takes the TotalSum of its cost group, and the paint
                // wage and material fields are cleared first.
                ergebnisData.Ersatz = calcSummary.SparePartsCosts?.TotalSum?.Value;
                ergebnisData.Neben = calcSummary.AuxiliaryCosts?.TotalSum?.Value;

                ergebnisData.Lohn = calcSummary.LabourCosts?.TotalSum?.Value;

                ergebnisData.Lack = calcSummary.LacquerCosts?.TotalSum?.Value;
                ergebnisData.Lacklohn = null;
                ergebnisData.Lackmaterial = null;

                //hier wird der Flat -Lack aufgefangen und auf Lack verrechnet
                if (calcSummary.LacquerCosts?.TotalFlat != null)
                {
                    ergebnisData.Lack = calcSummary.LacquerCosts.TotalFlat.Value;
                }
                else if (calcSummary.LacquerCosts?.WageAndMaterial != null)
                {
                    ergebnisData.Lack = calcSummary.LacquerCosts.WageAndMaterial.Price.Value;
                }
                else
                {
                    ergebnisData.Lacklohn = calcSummary.LacquerCosts?.Wage?.Price?.Value;
                    ergebnisData.Lackmaterial = calcSummary.LacquerCosts?.Material?.TotalSum?.Value;
                }

                // Despite its name, repkoBrutto holds TotalNetCosts and becomes the net value
                // Repkon.
                decimal? repkoBrutto = calcSummary.TotalNetCosts?.Value;
                ergebnisData.Altteilm = calcSummary.VATReplacementPart?.Value;

                if (repkoBrutto != null)
                {
                    ergebnisData.Repkon = repkoBrutto;
                    // Repkom is computed before the old-part VAT is added. Example: net 1000.00
                    // with Altteilm 50.00 gives Repkob 1240.00, but Repkom 190.00.
                    ergebnisData.Repkob = Math.Round((decimal)repkoBrutto * (1 + faktor_ust), 2);
                    ergebnisData.Repkom = ergebnisData.Repkob - ergebnisData.Repkon;
                    if (ergebnisData.Altteilm != null)
                    {
                        ergebnisData.Repkob = ergebnisData.Repkob + ergebnisData.Altteilm;
                    }
                }
                #region Abzuege
                // Example: deductions 300.00 with pre-damage 100.00 give Abzug1n -200.00, Abzug1b
                // -238.00 and Abzug1m -38.00 at 19 %. Pre-damage alone gives Abzug2n -100.00.
                decimal? abzugeNetto = calcSummary.CalculationDeductionsSummary?.DeductionsTotalNet?.Value;
                decimal? abzugeVorschaden = calcSummary.CalculationDeductionsSummary?.PreDamageSumNet?.Value;

                if (abzugeNetto != null && abzugeVorschaden != null)
                {
                    ergebnisData.Abzug1n = ((decimal?)abzugeNetto - (decimal?)abzugeVorschaden) * (decimal)_aal;
                    ergebnisData.Abzug1b = Math.Round((decimal)ergebnisData.Abzug1n * (1 + faktor_ust), 2);
                    ergebnisData.Abzug1m = ergebnisData.Abzug1b - ergebnisData.Abzug1n;
                }
                else if (abzugeNetto != null && abzugeVorschaden == null)
                {
                    ergebnisData.Abzug1n = (decimal?)abzugeNetto * (decimal)_aal;
                    ergebnisData.Abzug1b = Math.Round((decimal)ergebnisData.Abzug1n * (1 + faktor_ust), 2);
                    ergebnisData.Abzug1m = ergebnisData.Abzug1b - ergebnisData.Abzug1n;
                }
                else
                {
                    ergebnisData.Abzug1n = null;
                    ergebnisData.Abzug1b = null;
                    ergebnisData.Abzug1m = null;
                }

                if (abzugeVorschaden != null)
                {
                    ergebnisData.Abzug2n = (decimal?)abzugeVorschaden * (decimal)_aal;
                    ergebnisData.Abzug2b = Math.Round((decimal)ergebnisData.Abzug2n * (1 + faktor_ust), 2);
                    ergebnisData.Abzug2m = ergebnisData.Abzug2b - ergebnisData.Abzug2n;
                }
                else
                {
                    ergebnisData.Abzug2n = null;
                    ergebnisData.Abzug2b = null;
                    ergebnisData.Abzug2m = null;
                }
                #endregion Abzuege
                // The total is stored only when it differs from the repair costs. Gesamtm is
                // computed after Altteilm is added. Example: 1100.00 with Altteilm 50.00 gives
                // Gesamtb 1359.00 and Gesamtm 259.00.
                decimal? gesamtButto = calcSummary.TotalNetCorrected?.Value;
                if (gesamtButto != null && gesamtButto != repkoBrutto)
                {
                    //Gibt es einen Unterschied zwischen Gesamt- und RepKo-Brutto
                    ergebnisData.Gesamtn = gesamtButto;
                    ergebnisData.Gesamtb = Math.Round((decimal)gesamtButto * (1 + faktor_ust), 2);
                    if (ergebnisData.Altteilm != null)//Wenn Altteilpausch drin
                    {
                        ergebnisData.Gesamtb = ergebnisData.Gesamtb + ergebnisData.Altteilm;
                    }
                    ergebnisData.Gesamtm = ergebnisData.Gesamtb - ergebnisData.Gesamtn;
                }
                else
                {
                    ergebnisData.Gesamtn = null;
                    ergebnisData.Gesamtb = null;
                    ergebnisData.Gesamtm = null;
                }
                #region Werte eines schemaTICs erstmal löschen
                // Values that come from a different schema are cleared so that no stale amounts
                // remain next to this result.
                ergebnisData.Abzugm1 = null;
                ergebnisData.Abzugm2 = null;

                ergebnisData.Abzuglo1 = null;
                ergebnisData.Abzuglo2 = null;

                ergebnisData.Abzugl1 = null;
                ergebnisData.Abzugl2 = null;
                #endregion Werte eines schemaTICs erstmal löschen
                status = true;
            }
            #endregion Ergebnis-Eintraege
            if (status)
            {
                // The result row is written once, after both branches have set all fields.
                ErgebnisDataAccess eda = new ErgebnisDataAccess(_dbEngine);
                eda.Save(ergebnisData);

                return true;
            }
            return true;
        }

        #endregion Interne Routinen

        #endregion Methoden
    }
}
