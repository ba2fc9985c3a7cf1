/*
 * Connects a local database of reports and vehicles with a remote valuation web service. It
 * creates valuation dossiers from stored vehicle rows and cached XML dossiers, copies them,
 * fetches finished dossiers and turns their prices into gross, tax and net amounts, then exports
 * PDF or zip documents and registers them. Most public methods reject id 0, connect, reload
 * settings and authentication (which clears ErrorText), load the report and first vehicle rows, do
 * their work and disconnect in finally. Failures come back as false, 0 or negative codes, with
 * text collected in ErrorText. The settings and authentication fields are shared by every private
 * helper, so they must be loaded first.
 */
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.DAT.Basis;
using LormeMex.DAT.Common;
using LormeMex.DAT.Enums;
using LormeMex.DAT.Search;
using LormeMex.DAT.ValuateExpert;
using LormeMex.DAT.VehicleIdentification;
using LormeMex.DAT.VehicleSelection;
using LormeMex.DataAccess;
using LormeMex.Datenquellen;
using LormeMex.Gutachten;
using LormeMex.WebBrowser;
using RensaFen.DatWebService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace LormeMex.DAT.Working
{
    /// <summary>
    /// Each instance holds one database engine and one user id. The settings, result settings and
    /// authentication fields start as default instances and are replaced whenever a public method
    /// reloads them, so the instance carries the state of its last call.
    /// </summary>
    public class DatValuateWorking : ErrorTextBasis
    {
        /// <summary>
        /// Used to load this user's authentication and passed on to the tech-info and vehicle
        /// workers created below.
        /// </summary>
        private readonly int _userId;
        /// <summary>
        /// Built from the database name. Public methods connect and disconnect it on each call, and
        /// its ConnectionParams.DatabaseName is handed to the helper workers and the browser
        /// helper.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;
        /// <summary>
        /// Replaced by LoadDatAuthenticationAndSetting. StartSiverDAT3Side and the public
        /// GetConstructionTime use whatever instance sits here when they run.
        /// </summary>
        private DatAuthentication _datAuthentication = new DatAuthentication();
        /// <summary>
        /// Supplies the PDF root folder and the valuate product variant used for dossier type,
        /// authentication and export paths.
        /// </summary>
        private DatSettings _datSettings = new DatSettings();
        /// <summary>
        /// Supplies the default VAT and difference-tax rates and the switch that chooses how
        /// difference tax is extracted in SetBewertung.
        /// </summary>
        private ErgebnisSettings _ergebnisSettings = new ErgebnisSettings();
        /// <summary>
        /// Written only by the vehicle selection dialog's event handler and read only by
        /// ShowDialogDatECode.
        /// </summary>
        private DatEuropaCodeStruktur _datECode;

        /// <summary>
        /// Sent as printOption in the add-ons block built by each of the two export builders.
        /// </summary>
        private const string ExportproductAddOnsProductoptionActualprint = "ACTUALPRINT";

        /// <summary>
        /// Creates the engine without connecting it. Each public method opens and closes the
        /// connection itself.
        /// </summary>
        public DatValuateWorking(string dbName, int userId)
        {
            _userId = userId;
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            ErrorText = string.Empty;
        }

        /// <summary>
        /// Returns the new positive dossier id, or a code: -21 for id 0, -23 for no mileage, -22
        /// when no dossier could be built, -99 when the price dialog is cancelled, otherwise the
        /// web client's own non-positive result. A report that already has a DatBewertungId returns
        /// that id without contacting the service, so repeated calls do not create a second
        /// dossier.
        /// </summary>
        public int CreateDossier(int gutachtenId)
        {
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return -21;
            }
            // Connect is called before try, so if Connect itself throws, the Disconnect in finally
            // is not reached.
            _dbEngine.Connect();
            try
            {
                // This also clears ErrorText, so messages left by earlier calls on this instance
                // are dropped at this point.
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.Online);
                GutachtenData gutachten;
                FahrzeugData fahrzeug;
                FahrzeugDatVinData fahrzeugDatVin;
                LoadCommonData(gutachtenId, out gutachten, out fahrzeug, out fahrzeugDatVin);
                if (gutachten.DatBewertungId.HasValue)
                {
                    return gutachten.DatBewertungId.Value;
                }
                // At least one of the estimated or read mileage values must be present. When both
                // are null the method stops before any dossier is built.
                if (fahrzeug.Km_geschaetzt_wert == null && fahrzeug.Km_gelesen_wert == null)
                {
                    AddToErrorText(Environment.NewLine + "Laufleistung \"abgelesen\" oder \"geschätzt\" fehlen für die Bewertung.");
                    return -23;
                }
                var dossierToValuate = CreateDossierToValuate(gutachten, fahrzeug, fahrzeugDatVin);
                if (dossierToValuate == null)
                {
                    AddToErrorText("Dossier für eine neue Bewertung konnte nicht erstellt werden");
                    return -22;
                }
                // A disengaged vehicle, marked by the string "true", needs both the original price
                // and base price 2 in the valuation before creation. The user is asked for them
                // when either one is missing.
                if (dossierToValuate.Vehicle?.IsDisengagedN != null && dossierToValuate.Vehicle.IsDisengagedN.Value == "true")
                {
                    if(dossierToValuate.Valuation?.OriginalPrice == null || dossierToValuate.Valuation?.BasePrice2 == null)
                    {
                        // When only the vehicle carries an original price, it is copied into the
                        // valuation first so the dialog can start from it.
                        if (dossierToValuate.Valuation?.OriginalPrice == null && dossierToValuate.Vehicle?.OriginalPrice != null)
                        {
                            dossierToValuate.Valuation = dossierToValuate.Valuation ?? new Valuation();
                            dossierToValuate.Valuation.OriginalPrice = dossierToValuate.Vehicle.OriginalPrice;
                        }
                        var datValuateNgPreise = new DatValuateNgPreiseFreiesAktenzeichen(_datSettings.DbName);
                        // The dialog returns false on cancel. On confirm, both prices are
                        // overwritten with the dialog values, including one that was already set.
                        if (datValuateNgPreise.PricesInputDialog(dossierToValuate.Valuation?.OriginalPrice?.Value, dossierToValuate.Valuation?.BasePrice2?.Value))
                        {
                            if(dossierToValuate.Valuation == null)
                            {
                                dossierToValuate.Valuation = new Valuation();
                            }
                            dossierToValuate.Valuation.OriginalPrice = new fieldDecimal { Value = datValuateNgPreise.OriginalPrice };
                            dossierToValuate.Valuation.BasePrice2 = new fieldDecimal { Value = datValuateNgPreise.BasePrice2 };
                        }
                        else
                        {
                            AddToErrorText("Freies Aktenzeichen, Preisangeben - Abbruch durch Benutzer. " + Environment.NewLine + "Dossier für eine neue Bewertung wurde nicht erstellt.");
                            return -99;
                        }
                    }
                }
                var datValuateWebClient = new DatValuateWebClient(_datAuthentication, _datSettings);
                var idDossier = datValuateWebClient.CreateDossier(dossierToValuate);
                // The client's ErrorText is appended whatever the result. A non-positive id is
                // returned unchanged and the report row is left as it was.
                AddToErrorText(datValuateWebClient.ErrorText);

                if (idDossier <= 0) return idDossier;

                // Storing the id on the report is what makes later calls here return early, and it
                // is the id the other public methods read.
                gutachten.DatBewertungId = idDossier;
                var gutachtenDataAccess = new GutachtenDataAccess(_dbEngine);
                gutachtenDataAccess.Save(gutachten);

                return idDossier;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Opens the dossier in a browser through a local HTML host page. This method reloads
        /// neither settings nor authentication and never connects the engine, so it uses the fields
        /// loaded by an earlier public call on this instance, or their default instances.
        /// </summary>
        public void StartSiverDAT3Side(int datBewertungId)
        {
            if (datBewertungId <= 0)
            {
                AddToErrorText($"{nameof(datBewertungId)} = {datBewertungId}: unbekannt.");
                return;
            }
            // The host page lives in the process's current working directory and is written on
            // first use.
            string htmlHost = Path.Combine(Directory.GetCurrentDirectory(), "ValuateExpertGeruest.html");
            if (!File.Exists(htmlHost))
            {
                CreateHtmlDatei(htmlHost);
            }

            // Checked a second time because CreateHtmlDatei may have failed to write the file.
            if (File.Exists(htmlHost))
            {
                // The valuate product variant is set on the authentication object before that
                // object is handed to the token helper.
                _datAuthentication.ProductVariantSet = _datSettings.ProductVariantValuate;
                _datAuthentication.AuthorizationToken = new DatAuthorizationTokenHelper(_datAuthentication, _datSettings).GetToken(DatProductVariant.Empty);

                string argUrl = string.Format("\"file:///{0}?contractId={1}&{2}\"", htmlHost, datBewertungId, _datAuthentication.AuthenticationHtml);
                argUrl = argUrl.Replace("\\", "/");
                var webBrowserHelper = new WebBrowserHelper(_dbEngine.ConnectionParams.DatabaseName);
                webBrowserHelper.StartBrowser(argUrl);
            }
            else
            {
                var fi = new FileInfo(htmlHost);
                AddToErrorText($"Die Datei \"{fi.Name}\" {Environment.NewLine}konnte im Verzeichnis \"{fi.DirectoryName}\" {Environment.NewLine}nicht gefunden werden." +
                               $"{Environment.NewLine}{Environment.NewLine}SiverDAT3 konnte nicht gestartet werden.");
            }
        }
        /// <summary>
        /// Asks the service for the stored dossier and reports whether it came back with an id. A
        /// false result covers id 0, a report without a DatBewertungId and service errors; these
        /// cases differ only in ErrorText.
        /// </summary>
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
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.Online);
                GutachtenData gutachten;
                FahrzeugData fahrzeug;
                FahrzeugDatVinData fahrzeugDatVin;
                LoadCommonData(gutachtenId, out gutachten, out fahrzeug, out fahrzeugDatVin);
                if (!gutachten.DatBewertungId.HasValue)
                {
                    AddToErrorText("Gutachten " + gutachten.GuNummer + ": " + Environment.NewLine + "DAT-Bewertung-ID ist leer.");
                    return false;
                }

                var datValuateWebClient = new DatValuateWebClient(_datAuthentication, _datSettings);
                // "NONE" is passed as the detail argument here, while the methods that need the
                // full dossier pass "COMPLETE". Only the returned id is checked.
                var dossier = datValuateWebClient.GetDossier(gutachten.DatBewertungId.Value, "NONE");
                AddToErrorText(datValuateWebClient.ErrorText);
                return dossier?.DossierId != null;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }
        /// <summary>
        /// Fetches the complete dossier for the report's DatBewertungId and stores it locally in
        /// this order: tech info, an XML copy, optionally the result values, then the vehicle data.
        /// Returns false with no message when the report has no dossier id yet.
        /// </summary>
        public bool GetValuate(int gutachtenId, bool bewertungErgebnisWert, bool isExpertDefinedSalesValue, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen, bool importValuateResult)
        {
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return false;
            }
            _dbEngine.Connect();
            try
            {
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.Online);
                GutachtenData gutachten;
                FahrzeugData fahrzeug;
                FahrzeugDatVinData fahrzeugDatVin;
                LoadCommonData(gutachtenId, out gutachten, out fahrzeug, out fahrzeugDatVin);
                if (!gutachten.DatBewertungId.HasValue)
                {
                    return false;
                }
                // The old protocol PDF in the report's PDF folder is deleted first. If that delete
                // reports an error, the import stops before the service is called.
                var exportFilename = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisPdf, "DATBewertungsprotokoll.pdf");
                var error = FileManipulation.DeleteFile(exportFilename);
                if (!string.IsNullOrEmpty(error))
                {
                    AddToErrorText(error);
                    return false;
                }

                var datValuateWebClient = new DatValuateWebClient(_datAuthentication, _datSettings);
                var dossier = datValuateWebClient.GetDossier(gutachten.DatBewertungId.Value, "COMPLETE");
                if (dossier?.DossierId == null)
                {
                    AddToErrorText(datValuateWebClient.ErrorText);
                    return false;
                }

                // A tech-info failure is only recorded in ErrorText, and processing continues.
                var datTechInfoWorking = new DatTechInfoWorking(_dbEngine.ConnectionParams.DatabaseName, _userId);
                if (!datTechInfoWorking.GetTechInfo(gutachtenId, dossier, releaseRestriction.DAT |
                                                                                releaseRestriction.Internet |
                                                                                releaseRestriction.SilverDAT))
                {
                    AddToErrorText(datTechInfoWorking.ErrorText);
                }

                // GetTaxationType later reads this XML copy. The copy is written before the result
                // values are saved.
                var filenameSave = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATBewertung.xml");
                XmlFileManipulation.SaveAsXmlFile(new Dossiers { Dossier = dossier }, filenameSave, false);

                decimal? expertDefinedSalesValueGross = null;
                // A confirmed expert value replaces the service's sales price as the replacement
                // value W in SetBewertung.
                if (isExpertDefinedSalesValue)
                {
                    expertDefinedSalesValueGross = GetExpertDefinedSalesValueGross(gutachten.DatBewertungId, datValuateWebClient, gutachten);
                }

                // When importValuateResult is false, no result rows are written. Only tech info,
                // the XML copy and the vehicle data are updated.
                if (importValuateResult)
                {
                    var saveBewertungsErgebnis = SaveBewertungsErgebnis(dossier, gutachten, bewertungErgebnisWert, expertDefinedSalesValueGross);
                    if (!saveBewertungsErgebnis)
                    {
                        AddToErrorText("Ergebnis der Bewertung konnte nicht gespeichert werden.");
                        return false;
                    }
                }

                var datVehicleWorking = new DatVehicleWorking(_dbEngine.ConnectionParams.DatabaseName, _userId);
                // The release restriction passed to the import is derived from the dossier's own
                // vehicle ReleaseIndicator.
                if (!datVehicleWorking.ImportFromDossier(gutachtenId, dossier, datenquelleUebernahmeOptionen,
                                                            DatRestrictionFactory.ToReleaseRestriction(dossier.Vehicle.ReleaseIndicator), DatProductVariant.ValuateNgExpert))
                {
                    AddToErrorText(datVehicleWorking.ErrorText);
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
        /// Returns a gross sales price from a quick valuation built from the first vehicle row,
        /// with no stored dossier needed. A return of 0 stands for both id 0 and a failed call, and
        /// the reason is in ErrorText.
        /// </summary>
        public decimal GetQuickValuation(int gutachtenId)
        {
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return 0;
            }
            _dbEngine.Connect();
            try
            {
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.Online);
                GutachtenData gutachten;
                FahrzeugData fahrzeug;
                FahrzeugDatVinData fahrzeugDatVin;
                LoadCommonData(gutachtenId, out gutachten, out fahrzeug, out fahrzeugDatVin);

                var datValuateWebClient = new DatValuateWebClient(_datAuthentication, _datSettings);
                // The first registration date is converted to a construction time, then clamped to
                // the period the service lists for the vehicle's Ec code.
                var constructionTime = GetConstructionTime(fahrzeug.Ezulass1, fahrzeug.Ec);
                var dossier = datValuateWebClient.GetDossierFromQuickValuation(fahrzeug, constructionTime);
                if (dossier?.Valuation != null)
                {
                    // The rounded gross sales price is used when present, otherwise the unrounded
                    // one.
                    return dossier.Valuation.SalesPriceGrossRounded != null ? dossier.Valuation.SalesPriceGrossRounded.Value : dossier.Valuation.SalesPriceGross.Value;
                }

                AddToErrorText(datValuateWebClient.ErrorText);
                return 0;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Clones the source report's complete dossier under the target report's number and links
        /// the new id to the target. Returns 0 when the source has no dossier, -11 when it cannot
        /// be fetched, otherwise the web client's result. Unlike CreateDossier, this method does
        /// not test for id 0 or check whether the target already has a dossier.
        /// </summary>
        public int CopyDossier(int quellGutachtenId, int zielGutachtenId)
        {
            _dbEngine.Connect();
            try
            {
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.Online);
                GutachtenData quellGutachten, zielGutachten;
                FahrzeugData fahrzeug;
                FahrzeugDatVinData fahrzeugDatVin;
                // The vehicle outputs of this first call are overwritten by the second call and
                // not used afterwards. Only the two report rows are needed here.
                LoadCommonData(quellGutachtenId, out quellGutachten, out fahrzeug, out fahrzeugDatVin);
                LoadCommonData(zielGutachtenId, out zielGutachten, out fahrzeug, out fahrzeugDatVin);
                if (!quellGutachten.DatBewertungId.HasValue)
                {
                    return 0;
                }
                // One client serves both the fetch and the creation, so its ErrorText collects
                // messages from both.
                var datValuateWebClient = new DatValuateWebClient(_datAuthentication, _datSettings);
                var dossier = datValuateWebClient.GetDossier(quellGutachten.DatBewertungId.Value, "COMPLETE");
                if (dossier?.DossierId == null)
                {
                    AddToErrorText(datValuateWebClient.ErrorText);
                    return -11;
                }
                // Name and description take the target report number, and the creator fields are
                // set to the current login and customer number.
                dossier.Name = new fieldString { Value = zielGutachten.GuNummer };
                dossier.Description = dossier.Name;
                dossier.CreateUser = new fieldString { Value = _datAuthentication.CustomerLogin };
                dossier.CreateUserId = new fieldInteger { Value = _datAuthentication.CustomerNumber.ToString() };
                // The "s" format gives the sortable pattern yyyy-MM-ddTHH:mm:ss in local time.
                dossier.CreateDate = new fieldDateTime { Value = DateTime.Now.ToString("s") };
                // Every identifier taken from the source dossier is cleared, so the dossier is
                // sent for creation without any of them.
                dossier.UUID = null;
                dossier.DossierId = null;
                dossier.IdSD2 = null;
                dossier.IdSD3Local = null;
                dossier.IdSD3Network = null;
                dossier.IdSDo = null;

                var datBewertungId = datValuateWebClient.CreateDossier(dossier);
                AddToErrorText(datValuateWebClient.ErrorText);

                if (datBewertungId <= 0) return datBewertungId;

                zielGutachten.DatBewertungId = datBewertungId;
                var gutachtenDataAccess = new GutachtenDataAccess(_dbEngine);
                gutachtenDataAccess.Save(zielGutachten);

                return datBewertungId;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Maps an export to a bare file name. ExportDossier, the document rows and
        /// GetPdfFilenamesToSave all use this same mapping, so changing it changes both where files
        /// are written and which names are registered.
        /// </summary>
        public string GetFilenameToSave(DatValuateExportEnums.ExportProduct exportProduct, DatValuateExportEnums.AddOnsProduct addOnsProduct, bool certificate)
        {
            if (exportProduct == DatValuateExportEnums.ExportProduct.UsedVehicleEvaluationForValuateExpert)
            {
                return "DATBewertung.pdf";
            }
            if (exportProduct == DatValuateExportEnums.ExportProduct.BafaGutachtenReport)
            {
                return exportProduct.ToDescription() + ".pdf";
            }
            if (exportProduct == DatValuateExportEnums.ExportProduct.ProtocolForExpert)
            {
                if(addOnsProduct == DatValuateExportEnums.AddOnsProduct.Valuation)
                    return "DATBewertungsprotokoll.pdf";
                // This uses the enum member name, not its description. A member named X gives
                // "XProtokoll.pdf".
                return $"{addOnsProduct}Protokoll.pdf";
            }

            // Descriptions not ending in "new" (case ignored) get the appendix suffix: "Report"
            // becomes "ReportAnhangZurUrkunde.pdf". The certificate flag plays no part for them.
            if (!exportProduct.ToDescription().EndsWith("new", StringComparison.OrdinalIgnoreCase))
                return exportProduct.ToDescription() + "AnhangZurUrkunde.pdf";

            // Only products whose description ends in "new" honour the certificate flag.
            // "ReportNew" gives "ReportNew.zip" with a certificate and "ReportNew.pdf" without.
            return certificate ? exportProduct.ToDescription() + ".zip" : exportProduct.ToDescription() + ".pdf";
        }

        /// <summary>
        /// Exports the protocol and the evaluation, plus an extra page when a certificate with a
        /// layout is requested. It then replaces the report's document rows under four keys with
        /// rows for the files produced. Returns true only when both the protocol export and the
        /// main evaluation export succeeded.
        /// </summary>
        public bool GetValuateDocuments(int gutachtenId, bool certificate, DatValuateExportEnums.AddOnsValueIndicationEvaluation valueIndication,
                                        DatValuateExportEnums.ExportProduct exportProduct = DatValuateExportEnums.ExportProduct.UsedVehicleEvaluationForValuateExpert,
                                        DatValuateExportEnums.ExportProduct exportProductWeitereSeite = DatValuateExportEnums.ExportProduct.UsedVehicleEvaluationForValuateExpert,
                                        DatValuateExportEnums.AddOnsProduct addOnsProduct = DatValuateExportEnums.AddOnsProduct.Valuation,
                                        DatValuateExportEnums.AddOnsValue valueParam = DatValuateExportEnums.AddOnsValue.Dat,
                                        DatValuateExportEnums.AddOnsValueIndicationBaseCheckAndLeasingReturnReport valueIndicationBaseCheckAndLeasing = DatValuateExportEnums.AddOnsValueIndicationBaseCheckAndLeasingReturnReport.WithoutValue,
                                        DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate valueIndicationValuationAndEstimation = DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate.ReplacementValue,
                                        DatValuateExportEnums.AddOnsValueTaxationType taxationType = DatValuateExportEnums.AddOnsValueTaxationType.EmptyValue,
                                        DatValuateExportEnums.AddOnsLayouts layoutValue = DatValuateExportEnums.AddOnsLayouts.EmptyValue)
        {
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return false;
            }
            _dbEngine.Connect();
            try
            {
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.Online);
                GutachtenData gutachten;
                FahrzeugData fahrzeug;
                FahrzeugDatVinData fahrzeugDatVin;
                LoadCommonData(gutachtenId, out gutachten, out fahrzeug, out fahrzeugDatVin);
                if (!gutachten.DatBewertungId.HasValue)
                {
                    AddToErrorText("Quellgutachten " + gutachten.GuNummer + ": " + Environment.NewLine + "DAT-Bewertung-ID ist leer.");
                    return false;
                }
                // Both exports run regardless of each other's outcome. Each deletes and rewrites
                // its own file.
                var protocolExport = ExportDossierAsProtocol(gutachten, valueIndication, addOnsProduct, valueParam);
                var evaluationExport = ExportDossierAsEvaluation(gutachten, certificate, valueIndication, exportProduct, addOnsProduct, valueParam,
                                                                    valueIndicationBaseCheckAndLeasing, valueIndicationValuationAndEstimation, taxationType, layoutValue);
                // The extra page is exported with certificate false, so ExportDossierAsEvaluation
                // applies the layout to it. Its return value is not used, and its document row
                // below depends only on certificate and layoutValue.
                if (certificate && layoutValue != DatValuateExportEnums.AddOnsLayouts.EmptyValue)
                {
                    ExportDossierAsEvaluation(gutachten, false, valueIndication, exportProductWeitereSeite, addOnsProduct, valueParam,
                                                valueIndicationBaseCheckAndLeasing, valueIndicationValuationAndEstimation, taxationType, layoutValue);
                }

                // With a certificate, this unpacks the downloaded zip into the report's PDF
                // folder. Without one, it simply returns the expected PDF name.
                var filenames = GetPdfFilenamesToSave(Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisPdf),
                                                        exportProduct, addOnsProduct, certificate);
                // An empty list on its own is not treated as an error. The method stops here only
                // when the list is empty and ErrorText is set.
                if (filenames.Count == 0 && !string.IsNullOrEmpty(ErrorText))
                {
                    return false;
                }

                var dokumenteDatas = new List<DokumenteData>();
                // The protocol row's name comes from the same mapping that ExportDossierAsProtocol
                // used to write the file.
                if (protocolExport)
                {
                    dokumenteDatas.Add(new DokumenteData
                                           {
                                               Gu_Id = gutachten.GutachtenId,
                                               Dateiname = GetFilenameToSave(DatValuateExportEnums.ExportProduct.ProtocolForExpert, addOnsProduct, false),
                                               Gkz = "DATONLINE_BEWERTUNGSPROTOKOLL",
                                               Art_Id = (int)DorleRix.Enums.DokumentenArt.PDF
                                           });
                }

                if (evaluationExport)
                {
                    // The list is sorted, so its first name gets DATONLINE_BEWERTUNG and every
                    // later one gets DATONLINE_URKUNDE. Without a certificate, the single PDF is
                    // the evaluation.
                    for (int i = 0; i < filenames.Count; i++)
                    {
                        dokumenteDatas.Add(new DokumenteData
                                               {
                                                   Gu_Id = gutachten.GutachtenId,
                                                   Dateiname = filenames[i],
                                                   Gkz = i == 0 ? "DATONLINE_BEWERTUNG" : "DATONLINE_URKUNDE",
                                                   Art_Id = (int)DorleRix.Enums.DokumentenArt.PDF
                                               });
                    }
                    if (certificate && layoutValue != DatValuateExportEnums.AddOnsLayouts.EmptyValue)
                    {
                        dokumenteDatas.Add(new DokumenteData
                                               {
                                                   Gu_Id = gutachten.GutachtenId,
                                                   Dateiname = GetFilenameToSave(exportProductWeitereSeite, addOnsProduct, false),
                                                   Gkz = "DATONLINE_URKUNDE_ANHANG",
                                                   Art_Id = (int)DorleRix.Enums.DokumentenArt.PDF
                                               });
                    }
                }
                var dokumenteDataAccess = new DokumenteDataAccess(_dbEngine);
                // Old rows under all four keys are removed before saving, even when an export
                // failed and fewer rows are added. The stored rows therefore describe only this
                // run.
                dokumenteDataAccess.Delete(new DokumenteData { Gu_Id = gutachten.GutachtenId, Gkz = "DATONLINE_BEWERTUNG" });
                dokumenteDataAccess.Delete(new DokumenteData { Gu_Id = gutachten.GutachtenId, Gkz = "DATONLINE_URKUNDE" });
                dokumenteDataAccess.Delete(new DokumenteData { Gu_Id = gutachten.GutachtenId, Gkz = "DATONLINE_URKUNDE_ANHANG" });
                dokumenteDataAccess.Delete(new DokumenteData { Gu_Id = gutachten.GutachtenId, Gkz = "DATONLINE_BEWERTUNGSPROTOKOLL" });
                if (dokumenteDatas.Count > 0)
                    dokumenteDataAccess.Save(dokumenteDatas);

                // The non-short-circuit & is harmless here because both values are already
                // computed.
                return protocolExport & evaluationExport;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Exports only the evaluation document and adds one DATONLINE_BAFA row. Unlike
        /// GetValuateDocuments, it removes no older rows and saves the row even when the export
        /// failed. Returns the export result.
        /// </summary>
        public bool GetBafaValuateDocuments(int gutachtenId, bool certificate, DatValuateExportEnums.AddOnsValueIndicationEvaluation valueIndication,
                                DatValuateExportEnums.ExportProduct exportProduct = DatValuateExportEnums.ExportProduct.UsedVehicleEvaluationForValuateExpert,
                                DatValuateExportEnums.AddOnsProduct addOnsProduct = DatValuateExportEnums.AddOnsProduct.Valuation,
                                DatValuateExportEnums.AddOnsValue valueParam = DatValuateExportEnums.AddOnsValue.Dat,
                                DatValuateExportEnums.AddOnsValueIndicationBaseCheckAndLeasingReturnReport valueIndicationBaseCheckAndLeasing = DatValuateExportEnums.AddOnsValueIndicationBaseCheckAndLeasingReturnReport.WithoutValue,
                                DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate valueIndicationValuationAndEstimation = DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate.ReplacementValue,
                                DatValuateExportEnums.AddOnsValueTaxationType taxationType = DatValuateExportEnums.AddOnsValueTaxationType.EmptyValue,
                                DatValuateExportEnums.AddOnsLayouts layoutValue = DatValuateExportEnums.AddOnsLayouts.EmptyValue)
        {
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return false;
            }
            _dbEngine.Connect();
            try
            {
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.Online);
                GutachtenData gutachten;
                FahrzeugData fahrzeug;
                FahrzeugDatVinData fahrzeugDatVin;
                LoadCommonData(gutachtenId, out gutachten, out fahrzeug, out fahrzeugDatVin);
                if (!gutachten.DatBewertungId.HasValue)
                {
                    AddToErrorText("Quellgutachten " + gutachten.GuNummer + ": " + Environment.NewLine + "DAT-Bewertung-ID ist leer.");
                    return false;
                }
                var evaluationExport = ExportDossierAsEvaluation(gutachten, certificate, valueIndication, exportProduct, addOnsProduct, valueParam,
                                                                    valueIndicationBaseCheckAndLeasing, valueIndicationValuationAndEstimation, taxationType, layoutValue);

                var filenames = GetPdfFilenamesToSave(Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisPdf),
                                                        exportProduct, addOnsProduct, certificate);
                if (filenames.Count == 0 && !string.IsNullOrEmpty(ErrorText))
                {
                    return false;
                }

                var dokumenteDataAccess = new DokumenteDataAccess(_dbEngine);
                // The row name is computed with certificate false. For BafaGutachtenReport this
                // gives the product description plus ".pdf".
                dokumenteDataAccess.Save(new DokumenteData
                {
                    Gu_Id = gutachtenId,
                    Dateiname = GetFilenameToSave(exportProduct, addOnsProduct, false),
                    Gkz = "DATONLINE_BAFA",
                    Art_Id = (int)DorleRix.Enums.DokumentenArt.PDF
                });
                return evaluationExport;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Reads the XML dossier saved by GetValuate rather than asking the service, so the result
        /// reflects the last import. Difference is returned when the id is 0, when the file yields
        /// no dossier id, or when no VAT type is present.
        /// </summary>
        public TaxationTypes GetTaxationType(int gutachtenId)
        {
            var result = TaxationTypes.Difference;
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return result;
            }
            _dbEngine.Connect();
            try
            {
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.Online);
                GutachtenData gutachten;
                FahrzeugData fahrzeug;
                FahrzeugDatVinData fahrzeugDatVin;
                LoadCommonData(gutachtenId, out gutachten, out fahrzeug, out fahrzeugDatVin);
                var vinDossierFilname = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATBewertung.xml");
                // If the file yields no dossier, or one without an id, the default Difference
                // result is returned below.
                var dossier = DossiersFactory.GetDossierFromFile(vinDossierFilname);

                if (dossier?.DossierId == null) return result;

                if (dossier.VAT?.VatType != null)
                {
                    // VatType is lower-cased before the comparison, so a match also requires the
                    // description of Regular to be lower case. Any other value counts as
                    // Difference.
                    result = dossier.VAT.VatType.Value.ToLower().Equals(TaxationTypes.Regular.ToDescription()) ? TaxationTypes.Regular : TaxationTypes.Difference;
                }

                return result;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }
        /// <summary>
        /// Converts a date to the service's construction-time number and clamps it to the listed
        /// period. It does not reload authentication, so it uses whatever the fields currently
        /// hold.
        /// </summary>
        public int GetConstructionTime(DateTime? dateToConstructionTime, string datEuropaCode)
        {
            var constructionTime = DatConversions.ConvertToConstructionTime(dateToConstructionTime);
            return GetConstructionTime(constructionTime, datEuropaCode);
        }

        /// <summary>
        /// Imports a dossier read from a file instead of fetching it: tech info, then vehicle data,
        /// then result values, with no expert value. Returns false without a message when the file
        /// yields no dossier id.
        /// </summary>
        public bool ImportDossierFromFilename(int gutachtenId, string filenameDossier, bool bewertungErgebnisWert, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen)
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
                LoadDatAuthenticationAndSetting(DatWebserviceEnums.Online);
                GutachtenData gutachten;
                FahrzeugData fahrzeug;
                FahrzeugDatVinData fahrzeugDatVin;
                LoadCommonData(gutachtenId, out gutachten, out fahrzeug, out fahrzeugDatVin);
                // Only the file is read. The report's DatBewertungId is neither checked nor
                // changed by this import.
                var dossier = DossiersFactory.GetDossierFromFile(filenameDossier);
                if (dossier?.DossierId == null)
                {
                    return false;
                }
                var datTechInfoWorking = new DatTechInfoWorking(_dbEngine.ConnectionParams.DatabaseName, _userId);
                if (!datTechInfoWorking.GetTechInfo(gutachtenId, dossier, releaseRestriction.DAT |
                                                                            releaseRestriction.Internet |
                                                                            releaseRestriction.SilverDAT))
                {
                    AddToErrorText(datTechInfoWorking.ErrorText);
                }
                var datVehicleWorking = new DatVehicleWorking(_dbEngine.ConnectionParams.DatabaseName, _userId);
                if (!datVehicleWorking.ImportFromDossier(gutachtenId, dossier, datenquelleUebernahmeOptionen,
                                                            DatRestrictionFactory.ToReleaseRestriction(dossier.Vehicle.ReleaseIndicator), DatProductVariant.ValuateNgExpert))
                {
                    AddToErrorText(datVehicleWorking.ErrorText);
                    return false;
                }
                // Here the result is saved after the vehicle import, whereas GetValuate saves it
                // before. The expert value is always null on this path.
                if (!SaveBewertungsErgebnis(dossier, gutachten, bewertungErgebnisWert, null))
                {
                    AddToErrorText("Ergebnis der Bewertung konnte nicht gespeichert werden.");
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
        /// Reloads all three settings fields and this user's authentication for the given service
        /// mode, and clears ErrorText. Every method that talks to the service needs this to run
        /// first, or the fields hold default instances or values from an earlier call.
        /// </summary>
        private void LoadDatAuthenticationAndSetting(DatWebserviceEnums datWebserviceEnum)
        {
            ErrorText = string.Empty;
            var settingsFactory = new SettingsFactory(_dbEngine);
            _datSettings = settingsFactory.GetSilverDatSettings(datWebserviceEnum);
            _ergebnisSettings = settingsFactory.GetErgebnisSettings();
            _datAuthentication = new DatSettingsDataAccess(_dbEngine).LoadAuthentication(_userId);
            // The valuate product variant is applied to the freshly loaded authentication.
            // StartSiverDAT3Side sets it again before fetching its token.
            _datAuthentication.ProductVariantSet = _datSettings.ProductVariantValuate;
        }
        /// <summary>
        /// Loads the report row and the first vehicle and VIN rows. A missing row (null, or Id/GuId
        /// equal to int.MinValue) is replaced by an empty object keyed to the report with Gkz 0, so
        /// a successful call never leaves null vehicle data. On an exception, ErrorText is
        /// replaced, all three outputs are null and false is returned.
        /// </summary>
        private bool LoadCommonData(int gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug, out FahrzeugDatVinData fahrzeugDatVinData)
        {
            try
            {
                var gutachtenDataAccess = new GutachtenDataAccess(_dbEngine);
                gutachten = gutachtenDataAccess.Load(gutachtenId);

                var fahrzeugDataAccess = new FahrzeugDataAccess(_dbEngine);
                fahrzeug = fahrzeugDataAccess.GetErster(gutachtenId);
                if (fahrzeug == null || fahrzeug.Id == int.MinValue)
                {
                    // In this placeholder, Id receives the report id, not a vehicle id.
                    fahrzeug = new FahrzeugData { Id = gutachtenId, Gkz = 0 };
                }
                var fahrzeugDatVinDataAccess = new FahrzeugDatVinDataAccess(_dbEngine);
                fahrzeugDatVinData = fahrzeugDatVinDataAccess.GetErster(gutachtenId);
                if (fahrzeugDatVinData == null || fahrzeugDatVinData.GuId == int.MinValue)
                {
                    fahrzeugDatVinData = new FahrzeugDatVinData { GuId = gutachtenId, Gkz = 0 };
                }
                return true;
            }
            catch (Exception e)
            {
                ErrorText = e.GetExceptionText();
                gutachten = null;
                fahrzeug = null;
                fahrzeugDatVinData = null;
            }
            return false;
        }

        /// <summary>
        /// Assembles the dossier to be created from up to three cached XML files in the report's
        /// data folder together with the database rows. It then strips identifiers and repair data
        /// so the dossier goes to the service as a new one.
        /// </summary>
        private Dossier CreateDossierToValuate(GutachtenData gutachten, FahrzeugData fahrzeug, FahrzeugDatVinData fahrzeugDatVin)
        {
            var dossierFilename = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATVin.xml");
            var kalkDossierFilename = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATKalk.xml");
            var vehicleDossierFilename = Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATVehicleData.xml");

            Dossier vinDossier;
            // A stored VIN query string takes precedence over DATVin.xml.
            if (!string.IsNullOrEmpty(fahrzeugDatVin.VinAbfrage))
            {
                vinDossier = DossiersFactory.ConvertToDossier(fahrzeugDatVin.VinAbfrage);
            }
            else
            {
                vinDossier = DossiersFactory.GetDossierFromFile(dossierFilename);
            }

            // When the VIN dossier lacks tech info, the tech info is taken from DATVehicleData.xml
            // if that file provides some.
            if (vinDossier != null && vinDossier.Vehicle?.TechInfo == null)
            {
                var vehicleDossier = DossiersFactory.GetDossierFromFile(vehicleDossierFilename);
                if(vehicleDossier != null && vehicleDossier.Vehicle != null && vehicleDossier.Vehicle.TechInfo != null)
                {
                    vinDossier.Vehicle.TechInfo = vehicleDossier.Vehicle.TechInfo;
                }
            }

            Dossier kalkDossier = null;
            // DATKalk.xml is read only when the report has a calculation contract id.
            if (gutachten.DatContractId.HasValue)
            {
                kalkDossier = DossiersFactory.GetDossierFromFile(kalkDossierFilename);
            }

            // When there is no VIN dossier, the calculation dossier serves as the source for
            // translation and for the VIN fields below.
            if (vinDossier == null && kalkDossier != null)
            {
                vinDossier = kalkDossier;
            }
            // A null translation leads to a minimal dossier with the German country and language
            // set here. Otherwise the translated vehicle is merged with the database vehicle
            // through ConvertToVehicle.
            var dossier = GetDossierFromTranslation(fahrzeug, fahrzeugDatVin, vinDossier);
            if (dossier == null)
            {
                dossier = new Dossier
                              {
                                  Country = new fieldString3 { Value = "DE" },
                                  Language = new fieldString5 { Value = "de_DE" },
                                  Vehicle = new DatVehicleWorking(_dbEngine.ConnectionParams.DatabaseName, _userId).ConvertToVehicle(fahrzeug, null, DatProductVariant.ValuateNgExpert)
                              };
            }
            else
            {
                dossier.Vehicle = new DatVehicleWorking(_dbEngine.ConnectionParams.DatabaseName, _userId).ConvertToVehicle(fahrzeug, dossier.Vehicle, DatProductVariant.ValuateNgExpert);
            }
            if (vinDossier?.Vehicle != null)
            {
                // VIN identification data is carried over only when the source states it was
                // identified by VIN.
                if (!string.IsNullOrEmpty(vinDossier.Vehicle.IdentificationSource) && vinDossier.Vehicle.IdentificationSource == "IDENTIFICATIONSOURCE_VIN")
                {
                    dossier.Vehicle.IdentificationSource = vinDossier.Vehicle.IdentificationSource;
                    dossier.Vehicle.DATECodeEquipment = vinDossier.Vehicle.DATECodeEquipment;
                    dossier.Vehicle.VINResult = vinDossier.Vehicle.VINResult;
                    dossier.Vehicle.TokenOfVinResult = vinDossier.Vehicle.TokenOfVinResult;
                }

                // Paint types are taken from the source whenever it has them, whatever the
                // identification source.
                if (vinDossier?.Vehicle?.PaintTypes != null)
                {
                    dossier.Vehicle.PaintTypes = vinDossier.Vehicle.PaintTypes;
                }
            }
            // Type, customer number, name and description are set on every path through this
            // method.
            dossier.DossierType = new fieldString10 { Value = _datSettings.ProductVariantValuate};
            dossier.DatCustomerId = new fieldString10 { Value = _datAuthentication.CustomerNumber.ToString() };
            dossier.Name = new fieldString { Value = gutachten.GuNummer };
            dossier.Description = dossier.Name;
            // Additional equipment from the calculation replaces whatever the vehicle had. Tyres
            // are taken from it only when the dossier has none.
            if (kalkDossier?.Vehicle?.Equipment?.AdditionalEquipment != null)
            {
                if (dossier.Vehicle?.Equipment == null)
                {
                    dossier.Vehicle.Equipment = new Equipment();
                }
                dossier.Vehicle.Equipment.AdditionalEquipment = kalkDossier.Vehicle.Equipment.AdditionalEquipment;
            }
            if (kalkDossier?.Vehicle?.Tires != null && dossier.Vehicle.Tires == null)
            {
                dossier.Vehicle.Tires = kalkDossier.Vehicle.Tires;
            }
            // The owner count sent is previous owners plus one: a Vorbesitzer value of 2 becomes
            // "3". Nothing is sent when Vorbesitzer is null.
            if (fahrzeug.Vorbesitzer != null)
            {
                if (dossier.Valuation == null)
                {
                    dossier.Valuation = new Valuation();
                }
                if (dossier.Valuation.Condition == null)
                {
                    dossier.Valuation.Condition = new Condition();
                }
                dossier.Valuation.Condition.NumberOfOwnersN = new fieldString
                {
                    Value = (fahrzeug.Vorbesitzer + 1).ToString()
                };
            }
            // The dossier is sent without any identifier inherited from the source dossiers and
            // without their repair order.
            dossier.UUID = null;
            dossier.DossierId = null;
            dossier.IdSD2 = null;
            dossier.IdSD3Local = null;
            dossier.IdSD3Network = null;
            dossier.IdSDo = null;
            dossier.RepairOrder = null;

            return dossier;
        }
        /// <summary>
        /// Asks the identification service for a translated dossier from e-code, construction time
        /// and container. Each value comes from the VIN dossier first and the database rows second.
        /// Falls back to the VIN dossier itself, and returns null when both the translation and the
        /// VIN dossier are missing.
        /// </summary>
        private Dossier GetDossierFromTranslation(FahrzeugData fahrzeug, FahrzeugDatVinData fahrzeugDatVin, Dossier vinDossier)
        {
            // E-code order: VIN dossier, then vehicle Ec, then VIN row DatEcode. The code stays
            // empty when none of them has a value.
            string datECode = string.Empty;
            if (vinDossier?.Vehicle?.DatECode != null)
                datECode = vinDossier.Vehicle.DatECode.Value;
            else if (!string.IsNullOrEmpty(fahrzeug.Ec))
                datECode = fahrzeug.Ec;
            else if (!string.IsNullOrEmpty(fahrzeugDatVin?.DatEcode))
                datECode = fahrzeugDatVin.DatEcode;

            // 0 is passed when neither source has a construction time.
            int constructionTime = 0;
            if (vinDossier?.Vehicle?.ConstructionTime != null)
                constructionTime = Convert.ToInt32(vinDossier.Vehicle.ConstructionTime.Value);
            else if (fahrzeugDatVin?.DatConstructiontime != null)
                constructionTime = fahrzeugDatVin.DatConstructiontime.Value;

            string container = string.Empty;
            if (vinDossier?.Vehicle?.Container != null)
                container = vinDossier.Vehicle.Container.Value;
            else if (!string.IsNullOrEmpty(fahrzeugDatVin.DatContainer))
                container = fahrzeugDatVin.DatContainer;

            // The service client is given a Clone of the authentication rather than the shared
            // field instance.
            var datVehicleTranslation = new DatVehicleIdentificationWebClient(_datAuthentication.Clone(), _datSettings);
            var translation = datVehicleTranslation.GetVehicleTranslationDossier(vinDossier?.Vehicle, datECode, constructionTime, container,
                                                                                    releaseRestriction.DAT | releaseRestriction.Internet | releaseRestriction.SilverDAT);
            // Fallback: the VIN dossier is used as it stands, with its vehicle ident number filled
            // from the VIN result's VinCode when missing.
            if (translation == null && vinDossier != null)
            {
                translation = vinDossier;
                if (translation.Vehicle?.VehicleIdentNumber == null)
                {
                    if (vinDossier.Vehicle?.VINResult?.VINVehicle?.VINumber?.VinCode != null)
                    {
                        translation.Vehicle.VehicleIdentNumber= new fieldString17{Value = vinDossier.Vehicle.VINResult.VINVehicle.VINumber.VinCode.Value};
                    }
                }
            }

            return translation;
        }

        /// <summary>
        /// Writes the browser host page used by StartSiverDAT3Side. The page loads an external
        /// script, reads contractId, customerToken and productVariant from its query string,
        /// configures the embedded frame and logs in. Doubled quotes are verbatim-string escapes
        /// for single double quotes.
        /// </summary>
        private void CreateHtmlDatei(string filename)
        {
            string str = @"<html>
<head>
    <title>SilverDAT Bewertung</title>
    <style type='text/css'></style>
    <script type=""text/javascript"" src=""https://www.dat.de/valuateNG/app/js/external.js""></script>

    <script type=""text/javascript"">
        function getURLParameter(parameterName) {
            var result = null,
                tmp = [];
            location.search
                .substr(1)
                .split(""&"")
                .forEach(function (item) {
                    tmp = item.split(""="");
                    if (tmp[0] === parameterName) result = decodeURIComponent(tmp[1]);
                });
            return result;
        }
        if (typeof valuateNGExternal != 'undefined') {
            valuateNGExternal.ready
                (
                    function () {
                        valuateNGExternal.setIframeName(""valuateNG.external.iframe"");
                        valuateNGExternal.setSessionAuthentication(""false"");
                        valuateNGExternal.setToken(getURLParameter('customerToken'));
                        valuateNGExternal.setDossierId(getURLParameter('contractId'));
                        valuateNGExternal.setProductVariant(getURLParameter('productVariant'));

                        valuateNGExternal.setLocale(""de_DE"");
                        valuateNGExternal.setCountry(""DE"");
                        valuateNGExternal.setDossier("""");
                        valuateNGExternal.setStartPage(""valuation.model"");
                        valuateNGExternal.setPageList("""");
                        valuateNGExternal.setDatGroupHeader(""true"");
                        valuateNGExternal.setWorkflow(""true"");
                        valuateNGExternal.setProcesses(""true"");
                        valuateNGExternal.setSave(""true"");
                        valuateNGExternal.setMode("""");


						valuateNGExternal.setOnLoginSuccess(valuateNGExternal.execute);
                        valuateNGExternal.login();
                    }
                );
        }
        else {
            alert(""https://www.dat.de/valuateNG/app/js/external.js not found!"");
        }
    </script>
</head>
<body>
    <iframe name=""valuateNG.external.iframe"" style=""width: 100%; height: 100%; border: 0;""></iframe>
</body>
</html>";
            XmlFileManipulation.SaveAsXmlFile(str, filename, true);
        }

        /// <summary>
        /// Refreshes DATBewertungValueDefinition.xml and returns the expert's gross value only when
        /// the definition confirms it and marks it as specified. Otherwise it returns null.
        /// </summary>
        private decimal? GetExpertDefinedSalesValueGross(int? datBewertungId, DatValuateWebClient datValuateWebClient, GutachtenData gutachten)
        {
            if (!datBewertungId.HasValue)
            {
                return null;
            }
            // The result of this delete is not checked, unlike the delete in GetValuate.
            FileManipulation.DeleteFile(Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATBewertungValueDefinition.xml"));
            var definition = datValuateWebClient.GetValueDefinition(datBewertungId);
            if (definition == null)
            {
                return null;
            }
            XmlFileManipulation.SaveAsXmlFile(definition, Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATBewertungValueDefinition.xml"), true);
            // Both ConfirmValue and the companion ExpertDefinedSalesValueGrossSpecified flag must
            // be true before the value is used.
            if (definition.ConfirmValue && definition.ExpertDefinedSalesValueGrossSpecified)
            {
                return definition.ExpertDefinedSalesValueGross;
            }
            return null;
        }

        /// <summary>
        /// Loads the report's result row, fills missing VAT and difference-tax rates from settings,
        /// derives the valuation values, copies them into the result and saves the valuation, the
        /// result and the report. Returns false when the dossier has no id or no valuation, or when
        /// saving affects no rows.
        /// </summary>
        private bool SaveBewertungsErgebnis(Dossier dossier, GutachtenData gutachten, bool bewertungErgebnisWerte, decimal? expertDefinedSalesValueGross)
        {
            if (dossier?.DossierId == null)
            {
                return false;
            }
            var ergebnisDataAccess = new ErgebnisDataAccess(_dbEngine);
            var ergebnis = ergebnisDataAccess.Load(gutachten.GutachtenId);
            // Rates defaulted here reach the valuation object and are written back to the result
            // row through SetErgebnisFromBewertung.
            if (!ergebnis.Mwstproz.HasValue)
            {
                ergebnis.Mwstproz = _ergebnisSettings.ErgebnisMehrwertsteuerWert;
            }
            if (!ergebnis.Diffstproz.HasValue)
            {
                ergebnis.Diffstproz = _ergebnisSettings.ErgebnisDifferenzsteuerWert;
            }
            // Null here means the dossier had no valuation, and in that case nothing is saved.
            var bewertung = SetBewertung(dossier, ergebnis, expertDefinedSalesValueGross);
            if (bewertung == null)
            {
                return false;
            }
            ergebnis = SetErgebnisFromBewertung(ergebnis, bewertung, bewertungErgebnisWerte);

            return SaveToDatabase(bewertung, ergebnis, gutachten);
        }

        /// <summary>
        /// Turns the dossier's valuation into gross (b), tax (m) and net (n) triples for the
        /// replacement value W, new price N, purchase E and sales V. It also adds dates, tyre
        /// values and condition figures. Returns null when there is no valuation.
        /// </summary>
        private DatBewertung SetBewertung(Dossier dossier, ErgebnisData ergebnis, decimal? expertDefinedSalesValueGross)
        {
            if (dossier?.Valuation == null)
            {
                return null;
            }
            var valuation = dossier.Valuation;

            var datBewertung = new DatBewertung
            {
                Gu_id = ergebnis.Id,
                Mwstproz = ergebnis.Mwstproz,
                Diffstproz = ergebnis.Diffstproz
            };
            // Difference taxation is the default. Only a VAT type matching Regular after
            // lower-casing switches to regular taxation.
            var wtext = "differenzbesteuert";
            if (dossier.VAT?.VatType != null)
            {
                wtext = dossier.VAT.VatType.Value.ToLower().Equals(TaxationTypes.Regular.ToDescription()) ? "regelbesteuert" : "differenzbesteuert";
            }
            // Percentages become factors: 19 gives 0.19, and a missing rate gives 0.
            var mehrwertSteuerSatz = ergebnis.Mwstproz == null ? 0 : ergebnis.Mwstproz.Value / 100;
            var differenzSteuerSatz = ergebnis.Diffstproz == null ? 0 : ergebnis.Diffstproz.Value / 100;

            datBewertung.Wtext = wtext;
            // The rounded gross sales price is preferred over the unrounded one.
            decimal? salesPriceGross = null;
            if (valuation.SalesPriceGrossRounded != null)
                salesPriceGross = valuation.SalesPriceGrossRounded.Value;
            else if (valuation.SalesPriceGross != null)
                salesPriceGross = valuation.SalesPriceGross.Value;

            // A confirmed expert value overrides the sales price for W only. V below still uses
            // the service's sales price.
            if (expertDefinedSalesValueGross != null)
            {
                datBewertung.Wwertb = expertDefinedSalesValueGross;
            }
            else if (salesPriceGross != null)
            {
                datBewertung.Wwertb = salesPriceGross;
            }
            if (datBewertung.Wwertb != null)
            {
                // Regular taxation extracts VAT from the gross. Example: 11900 at 19 % gives 11900
                // × 0.19 = 2261, then / 1.19 = 1900, so Wwertm is 1900 and Wwertn is 10000.
                if (wtext == "regelbesteuert")
                {
                    datBewertung.Wwertm = datBewertung.Wwertb == null ? (decimal?)null : datBewertung.Wwertb.Value * mehrwertSteuerSatz;
                    datBewertung.Wwertm = datBewertung.Wwertm == null ? (decimal?)null : datBewertung.Wwertm.Value / (1 + mehrwertSteuerSatz);
                    datBewertung.Wwertm = Math.Round(datBewertung.Wwertm.Value, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // With the setting on, difference tax is extracted like VAT: 11900 at 2.5 %
                    // gives 297.5 / 1.025 = 290.24. With it off, the rate is applied to the gross
                    // directly, giving 297.50.
                    if (_ergebnisSettings.ErgebnisDifferenzsteuerBerechnung)
                    {
                        datBewertung.Wwertm = datBewertung.Wwertb == null ? (decimal?)null : datBewertung.Wwertb.Value * differenzSteuerSatz;
                        datBewertung.Wwertm = datBewertung.Wwertm == null ? (decimal?)null : datBewertung.Wwertm.Value / (1 + differenzSteuerSatz);
                        datBewertung.Wwertm = Math.Round(datBewertung.Wwertm.Value, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        datBewertung.Wwertm = datBewertung.Wwertb == null ? (decimal?)null : datBewertung.Wwertb.Value * differenzSteuerSatz;
                        datBewertung.Wwertm = Math.Round(datBewertung.Wwertm.Value, 2, MidpointRounding.AwayFromZero);
                    }
                }
                // Net is gross minus tax: 11900 − 1900 = 10000 in the regular example.
                datBewertung.Wwertn = datBewertung.Wwertb == null || datBewertung.Wwertm == null ? (decimal?)null : datBewertung.Wwertb.Value - datBewertung.Wwertm.Value;
            }
            // The new-price gross is the equipment price grossed up with VAT and rounded, plus the
            // base gross price. Example: 1000 × 1.19 = 1190, plus 30000 gives 31190. Net is 31190
            // / 1.19 = 26210.08 and tax is 4979.92.
            if (valuation.OriginalPriceGross != null)
            {
                if (valuation.EquipmentOriginalPrice != null)
                {
                    var equipmentOriginalPriceGross = Math.Round(valuation.EquipmentOriginalPrice.Value * (1 + mehrwertSteuerSatz), 2, MidpointRounding.AwayFromZero);
                    equipmentOriginalPriceGross += valuation.OriginalPriceGross.Value;
                    datBewertung.Nwertb = equipmentOriginalPriceGross;
                }
                else
                {
                    datBewertung.Nwertb = valuation.OriginalPriceGross.Value;
                }
                datBewertung.Nwertn = Math.Round(datBewertung.Nwertb.Value / (1 + mehrwertSteuerSatz), 2, MidpointRounding.AwayFromZero);
                datBewertung.Nwertm = datBewertung.Nwertb == null || datBewertung.Nwertn == null ? (decimal?)null : datBewertung.Nwertb.Value - datBewertung.Nwertn.Value;
            }
            decimal? purchasePriceGross = null;
            if (valuation.PurchasePriceGrossRounded != null)
                purchasePriceGross = valuation.PurchasePriceGrossRounded.Value;
            else if (valuation.PurchasePriceGross != null)
                purchasePriceGross = valuation.PurchasePriceGross.Value;
            // The net purchase and sales values are computed with the VAT rate in every case,
            // whatever the taxation type found above.
            if (purchasePriceGross != null)
            {
                datBewertung.Ewertb = purchasePriceGross;
                datBewertung.Ewertn = Math.Round(datBewertung.Ewertb.Value / (1 + mehrwertSteuerSatz), 2, MidpointRounding.AwayFromZero);
                datBewertung.Ewertm = datBewertung.Ewertb == null || datBewertung.Ewertn == null ? (decimal?)null : datBewertung.Ewertb.Value - datBewertung.Ewertn.Value;
            }
            if (salesPriceGross != null)
            {
                datBewertung.Vwertb = salesPriceGross;
                datBewertung.Vwertn = Math.Round(datBewertung.Vwertb.Value / (1 + mehrwertSteuerSatz), 2, MidpointRounding.AwayFromZero);
                datBewertung.Vwertm = datBewertung.Vwertb == null || datBewertung.Vwertn == null ? (decimal?)null : datBewertung.Vwertb.Value - datBewertung.Vwertn.Value;
            }
            if (valuation.LastValuationDataYear != null)
            {
                datBewertung.Kaib_jahr_cd = valuation.LastValuationDataYear.Value;
            }
            if (valuation.LastValuationDataMonth != null)
            {
                datBewertung.Kaib_monat_cd = valuation.LastValuationDataMonth.Value;
            }
            if (valuation.DeterminatedDate != null)
            {
                datBewertung.Bdatum = Convert.ToDateTime(valuation.DeterminatedDate.Value);
            }
            if (valuation.DefaultTiresPrice != null)
            {
                datBewertung.Kafz_rwe_serie = valuation.DefaultTiresPrice.Value;
            }
            if (valuation.LastValuationDate != null)
            {
                datBewertung.Lbewdatum = Convert.ToDateTime(valuation.LastValuationDate.Value);
            }
            // Condition figures are taken as gross values, and the mounted and unmounted tyre
            // values are summed into Kafz_rwe_gesamt.
            if (valuation.Condition != null)
            {
                if (valuation.Condition.RepairCostsGross != null)
                {
                    datBewertung.Kafz_unf_we = valuation.Condition.RepairCostsGross.Value;
                }
                if (valuation.Condition.IncreaseInValueGross != null)
                {
                    datBewertung.Kafz_wert_erh = valuation.Condition.IncreaseInValueGross.Value;
                }
                if (valuation.Condition.DecreaseInValueGross != null)
                {
                    datBewertung.Kafz_wert_mind = valuation.Condition.DecreaseInValueGross.Value;
                }
                if (valuation.Condition.TiresMountedValueGross != null)
                {
                    datBewertung.Kafz_rwe_gesamt = valuation.Condition.TiresMountedValueGross.Value;
                }
                if (valuation.Condition.TiresUnmountedValueGross != null)
                {
                    datBewertung.Kafz_rwe_gesamt = datBewertung.Kafz_rwe_gesamt + valuation.Condition.TiresUnmountedValueGross.Value;
                }
            }
            return datBewertung;
        }

        /// <summary>
        /// Copies the derived values into the result row. E, V and N are copied only when
        /// bewertungErgebnisWerte is true, while W, its text and the valuation date are overwritten
        /// on every call.
        /// </summary>
        private ErgebnisData SetErgebnisFromBewertung(ErgebnisData ergebnis, DatBewertung bewertung, bool bewertungErgebnisWerte)
        {
            if (bewertung == null)
            {
                return ergebnis;
            }
            if (bewertungErgebnisWerte)
            {
                ergebnis.Ewertb = bewertung.Ewertb;
                ergebnis.Ewertm = bewertung.Ewertm;
                ergebnis.Ewertn = bewertung.Ewertn;

                ergebnis.Vwertb = bewertung.Vwertb;
                ergebnis.Vwertm = bewertung.Vwertm;
                ergebnis.Vwertn = bewertung.Vwertn;

                ergebnis.Nwertb = bewertung.Nwertb;
                ergebnis.Nwertm = bewertung.Nwertm;
                ergebnis.Nwertn = bewertung.Nwertn;
            }

            ergebnis.Wtext = bewertung.Wtext;
            ergebnis.Wwertb = bewertung.Wwertb;
            ergebnis.Wwertm = bewertung.Wwertm;
            ergebnis.Wwertn = bewertung.Wwertn;
            // These copy the rates held on the report object, which SetBewertung takes from the result.
            ergebnis.Diffstproz = bewertung.Diffstproz;
            ergebnis.Mwstproz = bewertung.Mwstproz;

            // Bew_date takes the last valuation date, not the determined date stored in Bdatum.
            ergebnis.Bew_date = bewertung.Lbewdatum;
            return ergebnis;
        }

        /// <summary>
        /// Saves the valuation, the result and the report in a chain where each step runs only if
        /// the previous one affected rows. The return value reflects the last step that ran. The
        /// connection is opened only if it is closed and then closed only in that case, so a caller
        /// that already holds an open connection keeps it open.
        /// </summary>
        private bool SaveToDatabase(DatBewertung bewertung, ErgebnisData ergebnis, GutachtenData gutachten)
        {
            bool newConnection = !_dbEngine.IsConnected;
            if (newConnection)
            {
                _dbEngine.Connect();
            }
            var datBewertungDataAccess = new DatBewertungDataAccess(_dbEngine);
            datBewertungDataAccess.Save(bewertung);
            int recordsAffected = _dbEngine.RecordsAffectedNonQuery;

            if (recordsAffected > 0)
            {
                var ergebnisDataAccess = new ErgebnisDataAccess(_dbEngine);
                ergebnisDataAccess.Save(ergebnis);
                recordsAffected = _dbEngine.RecordsAffectedNonQuery;
            }

            if (recordsAffected > 0)
            {
                // The report's status flags are reset before the report is saved.
                GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);

                var gutachtenDataAccess = new GutachtenDataAccess(_dbEngine);
                gutachtenDataAccess.Save(gutachten);
                recordsAffected = _dbEngine.RecordsAffectedNonQuery;

                // Only when exactly one report row was saved is the report's own calculation
                // removed and its data source table set. The Gkz is the enum name of Eigene via
                // format "G".
                if (recordsAffected == 1)
                {
                    var kalkulationDataAccess = new KalkulationDataAccess(_dbEngine);

                    kalkulationDataAccess.Delete(new KalkulationData
                    {
                        Gu_id = gutachten.GutachtenId,
                        Gkz = KalkulationKennzeichen.Eigene.ToString("G")
                    });
                    GutachtenDatenquelleFunktionen.SetFzbwTabelleDat(_dbEngine, gutachten.GutachtenId);
                }
            }
            if (newConnection)
            {
                _dbEngine.Disconnect();
            }
            return recordsAffected > 0;
        }

        /// <summary>
        /// Builds the add-ons for the expert protocol and writes it through ExportDossier, always
        /// without certificate. DatBewertungId is read with .Value, so callers must have checked it
        /// first.
        /// </summary>
        private bool ExportDossierAsProtocol(GutachtenData gutachten, DatValuateExportEnums.AddOnsValueIndicationEvaluation valueIndication,
                                            DatValuateExportEnums.AddOnsProduct addOnsProduct = DatValuateExportEnums.AddOnsProduct.Valuation,
                                            DatValuateExportEnums.AddOnsValue valueParam = DatValuateExportEnums.AddOnsValue.Dat)
        {
            var exportProductAddOnsValues = new exportProductAddOns
            {
                printOption = ExportproductAddOnsProductoptionActualprint,
                product = addOnsProduct.ToDescription(),
                valueIndication = valueIndication.ToDescription(),
                value = valueParam.ToDescription()
            };
            return ExportDossier(gutachten.DatBewertungId.Value, gutachten.VerzeichnisPdf, false, DatValuateExportEnums.ExportProduct.ProtocolForExpert, exportProductAddOnsValues, addOnsProduct);
        }

        /// <summary>
        /// Fills the add-ons for the chosen product and writes the export. Which value indication
        /// is sent depends on the product group. An unlisted product, such as ProtocolForExpert,
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private bool ExportDossierAsEvaluation(GutachtenData gutachten, bool certificate, DatValuateExportEnums.AddOnsValueIndicationEvaluation valueIndication,
                                                DatValuateExportEnums.ExportProduct exportProduct = DatValuateExportEnums.ExportProduct.UsedVehicleEvaluationForValuateExpert,
                                                DatValuateExportEnums.AddOnsProduct addOnsProduct = DatValuateExportEnums.AddOnsProduct.Valuation,
                                                DatValuateExportEnums.AddOnsValue valueParam = DatValuateExportEnums.AddOnsValue.Dat,
                                                DatValuateExportEnums.AddOnsValueIndicationBaseCheckAndLeasingReturnReport valueIndicationBaseCheckAndLeasing = DatValuateExportEnums.AddOnsValueIndicationBaseCheckAndLeasingReturnReport.WithoutValue,
                                                DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate valueIndicationValuationAndEstimation = DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate.ReplacementValue,
                                                DatValuateExportEnums.AddOnsValueTaxationType taxationType = DatValuateExportEnums.AddOnsValueTaxationType.EmptyValue,
                                                DatValuateExportEnums.AddOnsLayouts layoutValue = DatValuateExportEnums.AddOnsLayouts.EmptyValue)
        {
            var exportProductAddOnsValues = new exportProductAddOns
            {
                printOption = ExportproductAddOnsProductoptionActualprint,
                product = addOnsProduct.ToDescription(),
                value = valueParam.ToDescription()
            };

            
            switch (exportProduct)
            {
                case DatValuateExportEnums.ExportProduct.UsedVehicleEvaluationForValuateExpert:
                    exportProductAddOnsValues.valueIndication = valueIndication.ToDescription();
                    // Tax is sent only for the standard evaluation, and only when a taxation type
                    // was chosen.
                    if (taxationType != DatValuateExportEnums.AddOnsValueTaxationType.EmptyValue)
                    {
                        exportProductAddOnsValues.tax = taxationType.ToDescription();
                    }
                    break;                
                case DatValuateExportEnums.ExportProduct.BaseCheckReport:
                case DatValuateExportEnums.ExportProduct.BaseCheckReportNew:
                case DatValuateExportEnums.ExportProduct.LeasingReturnReport:
                case DatValuateExportEnums.ExportProduct.LeasingReturnReportNew:
                    exportProductAddOnsValues.valueIndication = valueIndicationBaseCheckAndLeasing.ToDescription();
                    break;
                case DatValuateExportEnums.ExportProduct.ConditionReport:
                case DatValuateExportEnums.ExportProduct.ConditionReportNew:
                    //  no parameter
                    break;
                case DatValuateExportEnums.ExportProduct.EstimationCertificate:
                case DatValuateExportEnums.ExportProduct.EstimationCertificateNew:
                case DatValuateExportEnums.ExportProduct.ValuationExpertise:
                case DatValuateExportEnums.ExportProduct.ValuationExpertiseNew:
                    exportProductAddOnsValues.valueIndication = valueIndicationValuationAndEstimation.ToDescription();
                    break; 
                case DatValuateExportEnums.ExportProduct.BafaGutachtenReport:
                    break;               
                default:
                    throw new ArgumentOutOfRangeException(nameof(exportProduct), exportProduct, null);
            }
            // A layout is sent only for a non-certificate export with a layout chosen and one of
            // the listed report products. A certificate export carries none, which is why
            // GetValuateDocuments exports its extra page separately with certificate false.
            if (exportProduct == DatValuateExportEnums.ExportProduct.BafaGutachtenReport && layoutValue == DatValuateExportEnums.AddOnsLayouts.EmptyValue)
            {
                //no parameter
            }else if(!certificate && layoutValue != DatValuateExportEnums.AddOnsLayouts.EmptyValue)
            {
                switch (exportProduct)
                {
                    case DatValuateExportEnums.ExportProduct.BaseCheckReport:
                    case DatValuateExportEnums.ExportProduct.BaseCheckReportNew:
                    case DatValuateExportEnums.ExportProduct.ConditionReport:
                    case DatValuateExportEnums.ExportProduct.ConditionReportNew:
                    case DatValuateExportEnums.ExportProduct.EstimationCertificate:
                    case DatValuateExportEnums.ExportProduct.EstimationCertificateNew:
                    case DatValuateExportEnums.ExportProduct.LeasingReturnReport:
                    case DatValuateExportEnums.ExportProduct.LeasingReturnReportNew:
                    case DatValuateExportEnums.ExportProduct.ValuationExpertise:
                    case DatValuateExportEnums.ExportProduct.ValuationExpertiseNew:
                        exportProductAddOnsValues.layout = layoutValue.ToDescription();
                        break;
                }
            }
            return ExportDossier(gutachten.DatBewertungId.Value, gutachten.VerzeichnisPdf, certificate, exportProduct, exportProductAddOnsValues, addOnsProduct);
        }
        
        /// <summary>
        /// Writes one exported document to the report's PDF folder under the name from
        /// GetFilenameToSave. Returns true only when the file exists after writing.
        /// </summary>
        private bool ExportDossier(int datBewertungId, string verzeichnisPdf, bool certificate, DatValuateExportEnums.ExportProduct exportProduct,
                                    exportProductAddOns exportProductAddOnsValues, DatValuateExportEnums.AddOnsProduct addOnsProduct)
        {
            var exportFilename = GetFilenameToSave(exportProduct, addOnsProduct, certificate);
            exportFilename = Path.Combine(_datSettings.VerzeichnisPdf, verzeichnisPdf, exportFilename);

            // A failed delete is recorded. If the old file is still there, the export is skipped
            // and false is returned, so an old file is not reported as a fresh export.
            var error = FileManipulation.DeleteFile(exportFilename);
            if (!string.IsNullOrEmpty(error))
            {
                AddToErrorText(error);
            }

            if (File.Exists(exportFilename))
            {
                return false;
            }

            var datValuateWebClient = new DatValuateWebClient(_datAuthentication, _datSettings);
            
            var exportDossier = datValuateWebClient.ExportDossier(datBewertungId, certificate, exportProduct, exportProductAddOnsValues, addOnsProduct);
            if (exportDossier != null)
            {
                // A missing response or missing Base64 content falls through to recording the
                // client's ErrorText.
                if (exportDossier.Base64 != null)
                {
                    FileManipulation.SaveToBinaryFile(exportDossier.Base64, exportFilename);
                    return File.Exists(exportFilename);
                }
            }

            AddToErrorText(datValuateWebClient.ErrorText);
            return false;
        }

        /// <summary>
        /// Lists the document names produced in zielPfad. Without a certificate, this is the single
        /// mapped name. With one, it is the names of the files unpacked from the mapped zip after
        /// renaming.
        /// </summary>
        private List<string> GetPdfFilenamesToSave(string zielPfad, DatValuateExportEnums.ExportProduct datExportProductUrkunde, DatValuateExportEnums.AddOnsProduct datAddOnsProduct, bool certificate)
        {
            var filenames = new List<string>();
            var filenameSave = GetFilenameToSave(datExportProductUrkunde, datAddOnsProduct, certificate);
            if (certificate)
            {
                var filenameZip = Path.Combine(zielPfad, filenameSave);
                List<string> filenameFromArchive;
                if (ZipFileManipulation.GetFilenameFromArchive(filenameZip, out filenameFromArchive))
                {
                    // Sorting fixes the order, and the first name becomes the main evaluation row
                    // in GetValuateDocuments.
                    filenameFromArchive.Sort();
                    if (ZipFileManipulation.ExtractFiles(filenameZip, zielPfad))
                    {
                        foreach (var filename in filenameFromArchive)
                        {
                            var quellFilename = Path.Combine(zielPfad, filename);
                            // Each extracted file is copied to a name without its first 14
                            // characters. An entry made of 14 characters followed by "Urkunde.pdf"
                            // becomes "Urkunde.pdf". The original is deleted and only the
                            // shortened name is listed.
                            var zielFilename = Path.Combine(zielPfad, filename.Remove(0, 14));
                            // ErrorText is assigned, not appended, in this loop and in the else
                            // branches below. Earlier messages are replaced, and what remains is
                            // the text of the last step.
                            ErrorText = FileManipulation.CopyFile(quellFilename, zielFilename, true);
                            if (string.IsNullOrEmpty(ErrorText) && FileManipulation.FileExists(zielFilename))
                            {
                                ErrorText = FileManipulation.DeleteFile(quellFilename);
                                filenames.Add(filename.Remove(0, 14));
                            }
                        }
                    }
                    else
                    {
                        ErrorText = ZipFileManipulation.ErrorText;
                    }
                }
                else
                {
                    ErrorText = ZipFileManipulation.ErrorText;
                }
            }
            else
            {
                // The expected name is listed without checking that the file exists.
                filenames.Add(filenameSave);
            }
            return filenames;
        }
        
        /// <summary>
        /// Clamps to the construction period the service lists for the code. With min 100 and max
        /// 200, 90 becomes 100 and 250 becomes 200. If no period comes back, the value is returned
        /// unchanged and the service's HTML error and text are appended.
        /// </summary>
        private int GetConstructionTime(int constructionTime, string datEuropaCode)
        {
            var datVehicleSelection = new DatVehicleSelectionWebClient(_datAuthentication.Clone(), _datSettings);
            var intervall = datVehicleSelection.GetConstructionPeriods(datEuropaCode);
            if (intervall != null)
            {
                if (constructionTime.CompareTo(intervall.constructionTimeMin) < 0)
                {
                    constructionTime = intervall.constructionTimeMin;
                }
                else
                {
                    if (constructionTime.CompareTo(intervall.constructionTimeMax) > 0)
                    {
                        constructionTime = intervall.constructionTimeMax;
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(datVehicleSelection.ErrorResponseHtml))
                {
                    ErrorResponseHtml = ErrorResponseHtml + Environment.NewLine + datVehicleSelection.ErrorResponseHtml;
                }
                AddToErrorText($"Bauzeitraum konnte {Environment.NewLine}für {"DAT €uropa-Code®"} " +
                               $"\"{datEuropaCode}\" {Environment.NewLine}nicht ermittelt werden. {Environment.NewLine}{Environment.NewLine}{datVehicleSelection.ErrorText}");
            }
            return constructionTime;
        }

        /// <summary>
        /// Shows the modal vehicle selection and reports whether an e-code was picked. _datECode is
        /// not reset first, so a code left by an earlier dialog on this instance also yields true.
        /// </summary>
        private bool ShowDialogDatECode(int gutachtenId)
        {
            var datValuateExpertAbfrage = new DatValuateExpertAbfrage(_datAuthentication, _datSettings, gutachtenId);
            var datFahrzeugauswahl = new DatFahrzeugauswahl(datValuateExpertAbfrage, datValuateExpertAbfrage.GetFormSettingsFromIniFile());
            // The handler is attached before ShowDialog because the chosen code arrives through
            // this event while the modal dialog runs.
            datFahrzeugauswahl.DatEuropaCodeCreationEvent += DatFahrzeugSuche_DatEuropaCodeCreationEvent;
            datFahrzeugauswahl.ShowDialog();
            if (_datECode != null)
            {
                return true;
            }

            AddToErrorText("Eine Fahrzeugbewertung kann ohne DAT €uropa-Code® nicht erstellt werden." +
                        Environment.NewLine + Environment.NewLine + "Bitte führen Sie die VIN-Abfrage durch oder lesen Sie die Kalkulation ein. " +
                        Environment.NewLine + Environment.NewLine + "Alternativ können Sie eine Fahrzeugbewertung über die Internet Seite von DAT erstellen " +
                        "und dem Vorgang im CombiPlus zuordnen." + Environment.NewLine);
            return false;
        }

        /// <summary>
        /// Stores the structure raised by the dialog so that ShowDialogDatECode can test it.
        /// </summary>
        private void DatFahrzeugSuche_DatEuropaCodeCreationEvent(DatEuropaCodeStruktur datECode)
        {
            _datECode = datECode;
        }
    }
}
