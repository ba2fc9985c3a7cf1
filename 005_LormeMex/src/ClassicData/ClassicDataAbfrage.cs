/*
 * Sends an expert report's data to a remote web service and brings results back into the local
 * database. CreateGutachten writes an export XML into the report's exchange folder, posts it to
 * the create endpoint, stores the returned report token and then calls StartGutachtenUrl, which
 * posts that token to the URL endpoint and opens the returned address in a browser. GetGutachten
 * posts the token to the export endpoint and passes the XML reply through the same import path
 * that LoadXmlInGutachten uses for a local file, then turns the attached DOCX into RTF cover text.
 * The shared _settings object, filled by LoadSettings, supplies folders, headers and log options
 * for all later steps. Failures come back as negative codes, with details collected in ErrorText.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.JsonManipulation;
using CombiPlusCore.XmlManipulation;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.XmlExportImport;
using LormeMex.WebBrowser;
using RensaFenBasis;

namespace LormeMex.ClassicData {

    public class ClassicDataAbfrage : ErrorTextBasis {
        // ReSharper disable once MemberCanBePrivate.Global
        public const string Capture = "Classic Data";

        /// <summary>
        /// Suffixes appended to the settings' UrlWebService: create is used by CreateGutachten,
        /// get-url by StartGutachtenUrl and export by GetGutachten.
        /// </summary>
        private const string UrlExtensionCreate = @"c/";
        private const string UrlExtensionGetUrl = @"r/";
        private const string UrlExtensionExportDocument = @"e/";

        /// <summary>
        /// Fallback token file in the report's ClassicData folder, read when the database row has
        /// no token and deleted once that token is saved to the database.
        /// </summary>
        private const string FilenameGutachtenToken = @"classicdatatoken.txt";

        /// <summary>
        /// Written by CreateExportXmlFile into the report's exchange folder and read back by
        /// CreateGutachten as the request body.
        /// </summary>
        private const string FilenameAnClassicData = @"CombiPlusExport.xml";

        /// <summary>
        /// Negative results of the public int methods, where 0 means success; -2 is also returned
        /// for an empty API key and a failed token validation.
        /// </summary>
        private const int ErrorSchnittstelleIstNichtAktiv = -2;
        private const int ErrorZugangsdatenNichtVorhanden = -3;
        private const int ErrorSaveToken = -4;
        private const int ErrorGutachtenTokenNichtVorhanden = -5;
        private const int ErrorSaveAnhang = -6;

        private const int ErrorFileNotCreated = -7;
        private const int ErrorFileNotLoaded = -8;

        /// <summary>
        /// Chosen by SaveWebErrorToFile from the content of a non-201 response.
        /// </summary>
        private const int WebErrorHtmpResult = -11;
        private const int WebErrorXmlResult = -12;
        private const int WebErrorEmptyResult = -13;
        private const int WebErrorResult = -14;

        private readonly int _userId;
        /// <summary>
        /// Null until LoadSettings runs; every public method except GetToken reloads it, and
        /// SaveToLogFile and all path building read it.
        /// </summary>
        private ClassicDataSettings _settings;
        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// The engine is created here but not connected; each method connects and disconnects
        /// around its own database work.
        /// </summary>
        public ClassicDataAbfrage(string dbName, int userId) {
            if (string.IsNullOrEmpty(dbName)) { throw new ArgumentNullException(@"dbName", @"Datenbankname ist leer"); }
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            _userId = userId;
        }

        /// <summary>
        /// Erstellung eines Gutachtens
        /// </summary>
        /// <param name="gutachtenId"></param>
        public int CreateGutachten(int gutachtenId) {
            // The report row is read first so that its folder names are available for the file
            // paths below.
            _dbEngine.Connect();
            var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            _dbEngine.Disconnect();

            // LoadSettings has already put its reason into ErrorText, so only logging is left
            // here.
            if (!LoadSettings()) {
                SaveToLogFile(ErrorText);
                return ErrorZugangsdatenNichtVorhanden;
            }

            if (!_settings.IstAktiv) {
                AddToErrorText($@"{Capture}: Schnittstelle ist nicht aktiv.");
                SaveToLogFile(ErrorText);
                return ErrorSchnittstelleIstNichtAktiv;
            }

            // An empty API key reuses the "not active" code, so callers cannot tell the two cases
            // apart by the number alone.
            if (string.IsNullOrEmpty(_settings.ApiKey)) {
                AddToErrorText($@"{Capture}: API-Key ist leer.");
                SaveToLogFile(ErrorText);
                return ErrorSchnittstelleIstNichtAktiv;
            }

            // An ClassicData-Schnittstelle muss auch noch die XML-Datei übertragen werden
            //   Datei in CdPfadAustausch erstellen.
            if (!CreateExportXmlFile(gutachtenId)) { return ErrorFileNotCreated; }

            // Datei laden
            string xmlInput;
            try {
                // The path is built from the same settings folder and report exchange folder that
                // CreateExportXmlFile wrote to.
                xmlInput = File.ReadAllText($@"{_settings.VerzeichnisPdf}{gutachten.VerzeichnisAustausch}{FilenameAnClassicData}");
            } catch (Exception exp) {
                AddToErrorText($@"{Capture}: {exp}");
                SaveToLogFile(exp.ToString());
                return ErrorFileNotLoaded;
            }

            // Request-Header
            var headerValue = new Dictionary<string, string> {
                {"apikey", _settings.ApiKey},
                {"Authorization", _settings.Authentication },
                {"ctk", _settings.UserToken }
            };

            var webSrv = new XmlWebServiceBasis();
            // Routes the web service's own log messages into this class's log file.
            webSrv.ProcessLoggingEvent += WebService_ProcessLoggingEvent;

            // WebRequest durchführen
            var requestResult = webSrv.CreatePostRequest(xmlInput, $"{_settings.UrlWebService}{UrlExtensionCreate}", headerValue);

            // Only HTTP 201 counts as success; any other status, 200 included, is handled by
            // SaveWebErrorToFile.
            if (webSrv.StatusCode == HttpStatusCode.Created) {
                // GutachtenHistorie schreiben
                Gutachten.GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, (int)DorleRix.Enums.GutachtenHistorieZustand.AnClassicDataGesendet);

                var gutachtenToken = ExtractGutachtenToken(requestResult);
                // A reply without a token still returns 0, and no browser is opened.
                if (!string.IsNullOrEmpty(gutachtenToken)) {
                    if (SaveTokenToDatabase(gutachtenId, gutachtenToken)) {
                        //2) GetUrl durchführen
                        StartGutachtenUrl(gutachtenId);
                    } else {
                        return ErrorSaveToken;
                    }
                }

                return 0;
            }

            return SaveWebErrorToFile(gutachten, webSrv, requestResult);
        }

        /// <summary>
        /// Success is judged by RecordsAffectedNonQuery after Save; zero rows logs the data access
        /// error text. The finally block disconnects even when Save throws, and the exception still
        /// propagates.
        /// </summary>
        private bool SaveTokenToDatabase(int gutachtenId, string gutachtenToken) {
            try {
                _dbEngine.Connect();
                var daClassicData = new ClassicDataDataAccess(_dbEngine);
                daClassicData.Save(new DorleRix.Data.ClassicDataData { GuId = gutachtenId, Token = gutachtenToken });
                var anzahl = _dbEngine.RecordsAffectedNonQuery;
                if (anzahl == 0) SaveToLogFile(daClassicData.ErrorText);
                return anzahl > 0;
            } finally {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Url zum Gutachten öffnen
        /// </summary>
        /// <param name="gutachtenId"></param>
        public int StartGutachtenUrl(int gutachtenId) {
            // Needs a token stored by CreateGutachten, either in the database row or in the
            // fallback token file.
            _dbEngine.Connect();
            var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            var classicData = new ClassicDataDataAccess(_dbEngine).Load(gutachtenId);
            _dbEngine.Disconnect();

            if (!LoadSettings()) {
                SaveToLogFile(ErrorText);
                return ErrorZugangsdatenNichtVorhanden;
            }

            if (!_settings.IstAktiv) {
                AddToErrorText($@"{Capture}: Schnittstelle ist nicht aktiv.");
                SaveToLogFile(ErrorText);
                return ErrorSchnittstelleIstNichtAktiv;
            }

            if (string.IsNullOrEmpty(_settings.ApiKey)) {
                AddToErrorText($@"{Capture}: API-Key ist leer.");
                SaveToLogFile(ErrorText);
                return ErrorSchnittstelleIstNichtAktiv;
            }

            // The validation message goes to the log, while ErrorText gets only the short text;
            // the code returned is -2.
            if (!classicData.Validate(out var error)) {
                AddToErrorText($@"{Capture}: Token konnte nicht geladen werden.");
                SaveToLogFile(error);
                return ErrorSchnittstelleIstNichtAktiv;
            }
            var gutachtenToken=classicData.Token;
            // The folder is created if it is missing. A token read from the file is used even if
            // saving it fails; the file is deleted only after a successful save, so it is tried
            // again next time.
            if (string.IsNullOrEmpty(gutachtenToken)) {
                var filenameGutachtenToken = FileManipulation.CheckExistAndCreatePath($@"{_settings.VerzeichnisPdf}{gutachten.VerzeichnisClassicData}") + FilenameGutachtenToken;
                if (File.Exists(filenameGutachtenToken)) { 
                    gutachtenToken= File.ReadAllText(filenameGutachtenToken);
                    if (SaveTokenToDatabase(gutachtenId, gutachtenToken)) {
                        FileManipulation.DeleteFile(filenameGutachtenToken);
                    }
                }
            }
            if (string.IsNullOrEmpty(gutachtenToken)) {
                AddToErrorText($@"{Capture}: gutachtenToken ist leer.");
                SaveToLogFile(ErrorText);
                return ErrorGutachtenTokenNichtVorhanden;
            }

            // Request-Header
            var headerValue = new Dictionary<string, string> {
                {"apikey", _settings.ApiKey},
                {"Authorization", _settings.Authentication },
                {"ctk", _settings.UserToken },
                {"etk", gutachtenToken }
            };

            var webSrv = new XmlWebServiceBasis();
            webSrv.ProcessLoggingEvent += WebService_ProcessLoggingEvent;

            // WebRequest durchführen
            var requestResult = webSrv.CreatePostRequest(string.Empty, $"{_settings.UrlWebService}{UrlExtensionGetUrl}", headerValue);

            if (webSrv.StatusCode == HttpStatusCode.Created) {
                // The browser address is the Redir field of the reply; if it is empty, 0 is still
                // returned and nothing is opened.
                var gutachtenUrl = ExtractUrlZumGutachten(requestResult);
                if (!string.IsNullOrEmpty(gutachtenUrl)) {
                    var webBrowser = new WebBrowserHelper(_dbEngine.ConnectionParams.DatabaseName);
                    webBrowser.StartBrowser(gutachtenUrl);
                }
                return 0;
            }

            return SaveWebErrorToFile(gutachten, webSrv, requestResult);
        }

        /// <summary>
        /// Returns true when a token exists in the database or in the fallback file. Unlike the
        /// other entries it skips the active and API-key checks, and it does not create the folder.
        /// </summary>
        public bool IsGutachtenErstellt(int gutachtenId) {
            _dbEngine.Connect();
            var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            _dbEngine.Disconnect();

            if (!LoadSettings()) {
                SaveToLogFile(ErrorText);
                return false;
            }

            // GetToken opens its own connection here because the one above was already closed.
            var token = GetToken(gutachtenId);
            if(string.IsNullOrEmpty(token)) {
                var filenameGutachtenToken =_settings.VerzeichnisPdf+ gutachten.VerzeichnisClassicData+FilenameGutachtenToken;
                if (File.Exists(filenameGutachtenToken)) {
                    token = File.ReadAllText(filenameGutachtenToken);
                    if (SaveTokenToDatabase(gutachtenId, token)) {
                        FileManipulation.DeleteFile(filenameGutachtenToken);
                    }
                }
            }
            return !string.IsNullOrEmpty(token);
        }

        /// <summary>
        /// Daten vom Gutachten an CombiPlus übertragen
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="adresseFahrzeughalter"></param>
        /// <param name="adresseAuftraggeber"></param>
        /// <param name="adresseBesichtigungsort"></param>
        /// <param name="fahrzeugdaten"></param>
        public int GetGutachten(int gutachtenId, bool adresseFahrzeughalter, bool adresseAuftraggeber, bool adresseBesichtigungsort, bool fahrzeugdaten) {
            // Follows the same steps as StartGutachtenUrl but without the Validate check on the
            // loaded row.
            _dbEngine.Connect();
            var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            var classicData = new ClassicDataDataAccess(_dbEngine).Load(gutachtenId);
            _dbEngine.Disconnect();

            if (!LoadSettings()) {
                SaveToLogFile(ErrorText);
                return ErrorZugangsdatenNichtVorhanden;
            }

            if (!_settings.IstAktiv) {
                AddToErrorText($@"{Capture}: Schnittstelle ist nicht aktiv.");
                SaveToLogFile(ErrorText);
                return ErrorSchnittstelleIstNichtAktiv;
            }

            if (string.IsNullOrEmpty(_settings.ApiKey)) {
                AddToErrorText($@"{Capture}: API-Key ist leer.");
                SaveToLogFile(ErrorText);
                return ErrorSchnittstelleIstNichtAktiv;
            }

            var gutachtenToken=classicData.Token;
            if (string.IsNullOrEmpty(gutachtenToken)) {
                var filenameGutachtenToken = FileManipulation.CheckExistAndCreatePath($@"{_settings.VerzeichnisPdf}{gutachten.VerzeichnisClassicData}") + FilenameGutachtenToken;
                if (File.Exists(filenameGutachtenToken)) {
                    gutachtenToken = File.ReadAllText(filenameGutachtenToken);
                    if (SaveTokenToDatabase(gutachtenId, gutachtenToken)) {
                        FileManipulation.DeleteFile(filenameGutachtenToken);
                    }
                }
            }
            if (string.IsNullOrEmpty(gutachtenToken)) {
                AddToErrorText($"{Capture}: gutachtenToken ist leer.");
                SaveToLogFile(ErrorText);
                return ErrorGutachtenTokenNichtVorhanden;
            }

            var headerValue = new Dictionary<string, string> {
                {"apikey", _settings.ApiKey},
                {"Authorization", _settings.Authentication },
                {"ctk", _settings.UserToken },
                {"etk", gutachtenToken }
            };

            var webSrv = new XmlWebServiceBasis();
            webSrv.ProcessLoggingEvent += WebService_ProcessLoggingEvent;

            // The export endpoint's 201 reply body is the XML that is imported below.
            var requestResult = webSrv.CreatePostRequest(string.Empty, $"{_settings.UrlWebService}{UrlExtensionExportDocument}", headerValue);

            if (webSrv.StatusCode == HttpStatusCode.Created) {
                //Laden in Gutachten
                var import = new XmlImport(_dbEngine.ConnectionParams.DatabaseName, _userId);
                // The four flags are passed to the importer unchanged. On failure ErrorText is
                // replaced with the importer's text, not appended to.
                if (!import.LoadXmlToDatabase(gutachtenId, requestResult, adresseFahrzeughalter, adresseAuftraggeber, adresseBesichtigungsort, fahrzeugdaten)) {
                    ErrorText = import.ErrorText;
                    SaveToLogFile(ErrorText);
                    return ErrorSaveAnhang;
                }

                // DOCX-Dokument in Deckblatt-Text schreiben
                if (!LoadAndSetDocxInhaltInDeckblatt(gutachtenId, requestResult)) {
                    return ErrorSaveAnhang;
                }

                //GutachtenHistorie schreiben
                Gutachten.GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, (int)DorleRix.Enums.GutachtenHistorieZustand.AusClassicDataImportiert);
                return 0;
            }

            return SaveWebErrorToFile(gutachten, webSrv, requestResult);
        }

        /// <summary>
        /// Returns an empty string, never null, when there is no row or no token.
        /// </summary>
        public string GetToken(int gutachtenId) {
            // opensConnection is true only when this call opens the connection, so it closes only
            // what it opened. A caller that is already connected stays connected.
            var opensConnection = !_dbEngine.IsConnected;
            // The connection is closed only if this call opened it, so a caller that is already
            // connected stays connected.
            if (opensConnection) _dbEngine.Connect();
            var classicData = new ClassicDataDataAccess(_dbEngine).Load(gutachtenId);
            if (opensConnection) _dbEngine.Disconnect();

            return string.IsNullOrEmpty(classicData?.Token) ? string.Empty : classicData.Token;
        }


        /// <summary>
        /// XML-Datei erstellen
        /// </summary>
        /// <param name="gutachtenId"></param>
        public bool CreateExportXmlFile(int gutachtenId) {
            _dbEngine.Connect();
            // The result of LoadSettings is not checked here; the report row is read on the same
            // connection.
            LoadSettings();
            var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            _dbEngine.Disconnect();

            try {
                var xml = new XmlExport(_dbEngine.ConnectionParams.DatabaseName, _userId).CreateXmlClassicData(gutachtenId);
                var filename = FileManipulation.CheckExistAndCreatePath($@"{_settings.VerzeichnisPdf}{gutachten.VerzeichnisAustausch}") + FilenameAnClassicData;
                // WriteAllText overwrites any earlier export for the same report. Any exception
                // from building or writing the file is logged, and false is returned.
                File.WriteAllText(filename, xml);

                return true;
            } catch (Exception exp) {
                AddToErrorText($@"{Capture}: {exp}");
                SaveToLogFile(exp.ToString());
            }
            return false;
        }

        /// <summary>
        /// XML-Datei importieren
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="importFilename"></param>
        /// <param name="adresseFahrzeughalter"></param>
        /// <param name="adresseAuftraggeber"></param>
        /// <param name="adresseBesichtigungsort"></param>
        /// <param name="fahrzeugdaten"></param>
        public bool LoadXmlInGutachten(int gutachtenId, string importFilename, bool adresseFahrzeughalter, bool adresseAuftraggeber, bool adresseBesichtigungsort, bool fahrzeugdaten) {
            // These guards return false without setting ErrorText.
            if (gutachtenId < 0) return false;
            if (string.IsNullOrEmpty(importFilename)) return false;
            if (!FileManipulation.FileExists(importFilename)) return false;

            // Settings are needed for the attachment folders and for logging in
            // LoadAndSetDocxInhaltInDeckblatt.
            LoadSettings();

            var xml = XmlFileManipulation.LoadFromFile(importFilename);

            // Surrounding whitespace is removed; a null or empty result is passed on as it is.
            if (!string.IsNullOrEmpty(xml)) {
                xml = xml.Trim();
            }

            //Laden in Gutachten
            var import = new XmlImport(_dbEngine.ConnectionParams.DatabaseName, _userId);
            if (!import.LoadXmlToDatabase(gutachtenId, xml, adresseFahrzeughalter, adresseAuftraggeber, adresseBesichtigungsort, fahrzeugdaten)) {
                ErrorText = import.ErrorText;
                SaveToLogFile(ErrorText);
                return false;
            }

            // DOCX-Dokument in Deckblatt-Text schreiben
            if (!LoadAndSetDocxInhaltInDeckblatt(gutachtenId, xml)) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Load Settings from Database
        /// </summary>
        private bool LoadSettings() {
            var opensConnection = !_dbEngine.IsConnected;
            if (opensConnection) _dbEngine.Connect();
            try {
                _settings = new SettingsFactory(_dbEngine).GetClassicDataSettings();
                var schnittstelle = UserPasswordSchnittstellen.ClassicData;
                var userPw = new UserPasswordDataAccess(_dbEngine).Load(_userId, schnittstelle);
                // A loaded row for a different interface counts as missing credentials.
                if (userPw.SchnittstelleText != UserPasswordSchnittstellen.ClassicData) {
                    // ErrorText is replaced here, not appended to.
                    ErrorText = $"{schnittstelle:G}: Anmeldedaten sind nicht vorhanden.";
                    return false;
                }
                if (string.IsNullOrEmpty(userPw.Pw1)) {
                    ErrorText = $"{schnittstelle:G}: Anmeldedaten sind nicht vollständig.";
                    return false;
                }
                // Pw1 becomes the user token sent in the ctk header.
                _settings.UserToken = userPw.Pw1;
                return true;
            } catch {
                return false;
            } finally {
                if (opensConnection) _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Deserializes the reply into ClassicDataResponseObject and returns Success, or an empty
        /// string when the object or the field is missing.
        /// </summary>
        private static string ExtractGutachtenToken(string response) {
            var responseObject = response.Deserialize<ClassicDataResponseObject>();
            return !string.IsNullOrEmpty(responseObject?.Success) ? responseObject.Success : string.Empty;
        }

        /// <summary>
        /// Same pattern as ExtractGutachtenToken, but returns the Redir field.
        /// </summary>
        private string ExtractUrlZumGutachten(string response) {
            var responseObject = response.Deserialize<ClassicDataResponseObject>();
            return !string.IsNullOrEmpty(responseObject?.Redir) ? responseObject.Redir : string.Empty;
        }

        /// <summary>
        /// Clears ErrorText, so earlier messages are dropped. The method parses the XML, works out
        /// a disk path for each attachment and keeps the DOCX one. It writes no attachment files
        /// itself; SetDocxInhaltInDeckblatt checks that the file exists.
        /// </summary>
        private bool LoadAndSetDocxInhaltInDeckblatt(int gutachtenId, string xmlInput) {
            ErrorText = string.Empty;

            var opensConnection = !_dbEngine.IsConnected;
            if (opensConnection) {
                _dbEngine.Connect();
            }
            var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            if (opensConnection) {
                _dbEngine.Disconnect();
            }

            try {
                var docOutput = xmlInput.TransformationToObject<LorbeTor.CpXml.XML_IMPORT_DATA>();
                if (docOutput == null) {
                    ErrorText = @"XML Datei ist leer.";
                    SaveToLogFile(ErrorText);
                    return false;
                }

                // A missing or empty attachment list is treated as a failure.
                if (docOutput.ANHANGLISTE == null || !(docOutput.ANHANGLISTE.Count > 0)) {
                    ErrorText = @"XML Datei beinhaltet keine eingebetteten Dokumente.";
                    SaveToLogFile(ErrorText);
                    return false;
                }

                var filenameDocx = string.Empty;
                foreach (var anhangDoc in docOutput.ANHANGLISTE) {
                    // Entries without a name or an extension are skipped.
                    if (string.IsNullOrEmpty(anhangDoc.NAME) || string.IsNullOrEmpty(anhangDoc.ERWEITERUNG)) {
                        continue;
                    }

                    string dateiname;
                    // ReSharper disable once StringLiteralTypo
                    if (anhangDoc.NAME.ToUpper().EndsWith(anhangDoc.ERWEITERUNG.ToUpper())) dateiname = anhangDoc.NAME ?? ""; else dateiname = $"{anhangDoc.NAME}.{anhangDoc.ERWEITERUNG}";

                    // Attachments go under the PDF base folder plus the report's PDF subfolder;
                    // JPG files use the picture base folder with the same subfolder.
                    var filename = $"{_settings.VerzeichnisPdf}{gutachten.VerzeichnisPdf}{dateiname}";

                    if (anhangDoc.ERWEITERUNG.Equals("JPG", StringComparison.InvariantCultureIgnoreCase)) {
                        filename = $"{_settings.VerzeichnisBild}{gutachten.VerzeichnisPdf}{dateiname}";
                    }

                    // ReSharper disable once StringLiteralTypo
                    if (anhangDoc.ERWEITERUNG.Equals("DOCX", StringComparison.InvariantCultureIgnoreCase)) {
                        filenameDocx = filename;
                    }
                }

                if (!string.IsNullOrEmpty(filenameDocx)) {
                    // A failed conversion falls through to logging and a false result.
                    if (SetDocxInhaltInDeckblatt(gutachtenId, filenameDocx))
                        return true;
                } else {
                    ErrorText = @"XML Datei beinhaltet kein DOCX-Dokument.";
                }
                SaveToLogFile(ErrorText);
            } catch (Exception exp) {
                // Parse errors and other exceptions are appended to ErrorText together with the
                // exception text.
                AddToErrorText("SaveAnhang:" + Environment.NewLine + exp.GetExceptionText());
                SaveToLogFile(ErrorText);
            }
            return false;
        }

        private bool SetDocxInhaltInDeckblatt(int gutachtenId, string filenameDocx) {
            if (!File.Exists(filenameDocx)) {
                ErrorText = @"XML Datei " + Environment.NewLine + filenameDocx + Environment.NewLine + @"ist nicht vorhanden.";
                SaveToLogFile(ErrorText);
                return false;
            }

            var textControl = new CombiPlusTXTextControl.CpTxTextControl();
            string rtfText = null;

            // ReSharper disable once InconsistentNaming
            var convertok = textControl.ConvertDocxToRtf(new List<string>() { filenameDocx }, ref rtfText, false);
            if (!convertok) {
                ErrorText = @"Inhalt der XML Datei " + Environment.NewLine + filenameDocx + Environment.NewLine + @"konnte nicht in RTF-Text umgewandelt werden.";
                SaveToLogFile(ErrorText);
                return false;
            }
            _dbEngine.Connect();
            var daLongText = new LongTextDataAccess(_dbEngine);

            if (!string.IsNullOrEmpty(rtfText)) {
                // "\\sect\\sectd\\sbknone" --> Erste beiden Zeichen müssen escaped werdem
                rtfText = rtfText.Replace(@"\\sect\\sectd\\sbknone", @"\par");
                // Gkz holds the enum member name, which the "G" format gives, and the whole text
                // is stored in a single row with Zeile 1.
                var data = new DorleRix.Data.LongTextData {
                    Gu_Id = gutachtenId,
                    Gkz = LongTextKennzeichen.DeckblattHtml.ToString("G"),
                    Zeile = 1,
                    Ltext = rtfText
                };

                daLongText.Save(data);
            }

            _dbEngine.Disconnect();
            return true;
        }

        /// <summary>
        /// Returns -99 when no service is given. Otherwise it first appends the service's error
        /// text, or the status caption if that text is empty.
        /// </summary>
        private int SaveWebErrorToFile(DorleRix.Data.GutachtenData gutachten, XmlWebServiceBasis webService, string requestResult) {
            if (webService == null) return -99;

            // The D format writes the status as a number, for example "StatusCode: 404 Not Found".
            var caption = $@"StatusCode: {webService.StatusCode:D} {webService.StatusDescription}";

            // Fehler beim WebRequest
            AddToErrorText(!string.IsNullOrEmpty(webService.ErrorText) ? webService.ErrorText : caption);

            // response ergänzen:
            if (!string.IsNullOrEmpty(requestResult)) {
                AddToErrorText(requestResult);
                // The checks run in order and ignore case, so a reply containing both "CODE: 100"
                // and an HTML doctype gives -14 and writes no file.
                if (requestResult.ToUpper().Contains("CODE: 100")) {
                    AddToErrorText(@"API-Key fehlt oder ist falsch.");
                    return WebErrorResult;
                }
                if (requestResult.ToUpper().Contains("CODE: 200")) {
                    AddToErrorText(@"Benutzer-Token fehlt oder ist falsch.");
                    return WebErrorResult;
                }
                if (requestResult.ToUpper().Contains("CODE: 800")) {
                    AddToErrorText(@"Dokument in Classic Data wurde nicht erstellt und kann daher nicht heruntergeladen werden.");
                    return WebErrorResult;
                }
                if (requestResult.ToUpper().Contains("DOCTYPE HTML")) {
                    // HTML replies are saved under the log folder plus the report's ClassicData
                    // folder, with a file name built by GetFilenameWithDateTime.
                    XmlFileManipulation.SaveAsXmlFile(requestResult, $@"{_settings.VerzeichnisLog}{gutachten.VerzeichnisClassicData}{FileExtension.GetFilenameWithDateTime("response.html")}");
                    return WebErrorHtmpResult;
                }
                // This match needs "<?xml" at the very start, so leading whitespace sends the
                // reply to the general log file instead.
                if (requestResult.ToLower().StartsWith(@"<?xml")) {
                    XmlFileManipulation.SaveAsXmlFile(requestResult, $@"{_settings.VerzeichnisLog}{gutachten.VerzeichnisClassicData}{FileExtension.GetFilenameWithDateTime("response.xml")}");
                    return WebErrorXmlResult;
                }
                // Any other non-empty reply is written together with the collected ErrorText.
                XmlFileManipulation.SaveAsXmlFile($"{Environment.NewLine}{ErrorText}{Environment.NewLine}{requestResult}", $@"{_settings.VerzeichnisLog}{FileExtension.GetFilenameWithDateTime("ClassicData_response.log")}");
                return WebErrorResult;
            }
            // An empty reply leaves only the error text to save and returns -13.
            XmlFileManipulation.SaveAsXmlFile(ErrorText, $@"{_settings.VerzeichnisLog}{FileExtension.GetFilenameWithDateTime("ClassicData_response.log")}");
            return WebErrorEmptyResult;
        }

        // Events
        private void WebService_ProcessLoggingEvent(string toLog) {
            // Handler attached in the three request methods, so web service messages reach the
            // same log.
            SaveToLogFile(toLog);
        }

        private void SaveToLogFile(string toLog) {
            // Needs _settings loaded; whatever Logging.SaveToLog returns is appended to ErrorText.
            AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
        }
    }

    /// <summary>
    /// Reply shape of the create and get-url endpoints: Success carries the report token and Redir
    /// the browser address.
    /// </summary>
    public class ClassicDataResponseObject {

        public string Success {
            get; set;
        }

        public string Redir {
            get; set;
        }
    }
}
