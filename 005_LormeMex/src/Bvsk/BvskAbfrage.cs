/*
 * Exchanges expert-report data between the local database and a BVSK web service. GetDataFromBvsk
 * pulls new cases from getDataSV, writes each one as an XML file into the import folder and
 * confirms it through commitDataSV. SendDataToBvsk base64-encodes an XML export, posts it to
 * sendDataSV and records the outcome with the Gutachten. AddAttachmentsToExport embeds files into
 * an export XML before sending. SaveAnhang unpacks the attachments of an imported XML onto disk
 * and into the document table. Each public method resets ErrorText, loads settings and the
 * Gutachten through LadenAllgemeineDaten into the shared _settings field, and turns exceptions
 * into ErrorText plus log entries instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using RensaFenBasis;
using LorbeTor.CpXml;

namespace LormeMex.Bvsk
{
    /// <summary>
    /// Errors accumulate in the inherited ErrorText through AddToErrorText. Callers read it after a
    /// false result, or after SaveAnhang returns, since that method has no return value.
    /// </summary>
    public class BvskAbfrage : ErrorTextBasis
    {
        /// <summary>
        /// Status text stored through SaveSendResponseInDatabase when sendDataSV reports success
        /// without a new case number.
        /// </summary>
        private const string BvskTransferLogErfolgreich = "ComTool-Transfer erfolgreich";
        private const string BvskTransferLogFehlgeschlagen = "ComTool-Transfer fehlgeschlagen";

        private readonly string _dbName;
        private readonly int _userId;

        /// <summary>
        /// Replaced by LadenAllgemeineDaten at the start of every public call and read by
        /// SaveToLogFile and SaveToErrorLogFile. While it is null nothing is logged, so failures
        /// before the settings load end up only in ErrorText.
        /// </summary>
        private BvskSettings _settings;

        /// <summary>
        /// The database name is used to build a new DatabaseEngine on every call. userId selects
        /// which BVSK settings LadenAllgemeineDaten loads.
        /// </summary>
        public BvskAbfrage(string dbName, int userId)
        {
            if (string.IsNullOrEmpty(dbName))
            {
                throw new ArgumentNullException("dbName", @"Datenbankname ist leer");
            }

            _dbName = dbName;
            _userId = userId;
        }

        /// <summary>
        /// Methode zum importieren eines BVSK-Gutachten-Anhangs.
        /// </summary>
        /// <param name="xmlImportFile"></param>
        /// <param name="gutachtenId"></param>
        public void SaveAnhang(string xmlImportFile, int gutachtenId)
        {
            ErrorText = string.Empty;
            try
            {
                // Zero and negative ids are rejected here. The exception is caught below and
                // reported through ErrorText like any other failure.
                if (gutachtenId.CompareTo(0) <= 0)
                {
                    throw new ArgumentNullException("gutachtenId", @"GutachtenId ist leer");
                }

                var importFileText = XmlFileManipulation.LoadFromFile(xmlImportFile);
                var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
                GutachtenData gutachten;
                // Loads the settings into _settings and loads the Gutachten, whose folder names
                // (VerzeichnisPdf, VerzeichnisAustausch) build every target path below.
                LadenAllgemeineDaten(dbEngine, gutachtenId, out _settings, out gutachten);
                var importData = XmlTransformation.TransformationToObject<XML_IMPORT_DATA>(importFileText);
                // If the conversion yields null, the import ends without a message, before the
                // file is copied or any document row is touched.
                if (importData == null)
                {
                    return;
                }

                // The import file itself is kept as a copy in the Gutachten's exchange folder,
                // even when it carries no attachments.
                SaveImportFileInVorgang(_settings, xmlImportFile, gutachten);

                // Without attachments the method returns before SaveListInDatabase, so existing
                // BVSK document rows stay as they were.
                if (importData.ANHANGLISTE ==null || importData.ANHANGLISTE.Count == 0)
                {
                    return;
                }

                var speichernAnhang = new List<DokumenteData>();

                for (var i = 0; i < importData.ANHANGLISTE.Count; i++)
                {
                    var anhang = importData.ANHANGLISTE[i];
                    // Entries lacking a name or an extension are skipped without an error message.
                    if (string.IsNullOrEmpty(anhang.NAME) || string.IsNullOrEmpty(anhang.ERWEITERUNG))
                    {
                        continue;
                    }

                    // The extension is appended only when the name does not already end with it,
                    // compared case-insensitively. NAME "foto" with ERWEITERUNG "jpg" gives
                    // "foto.jpg", while "Bericht.PDF" with "pdf" stays unchanged.
                    var name = anhang.NAME.ToUpper().EndsWith(anhang.ERWEITERUNG.ToUpper())
                                        ? anhang.NAME
                                        : anhang.NAME + "." + anhang.ERWEITERUNG;

                    // The name is joined straight onto a folder path below. A name that is not a
                    // plain file name is therefore reported in ErrorText and skipped, and the
                    // remaining entries continue.
                    if (!IstDateiname(name))
                    {
                        AddToErrorText("Ungültiger Dateiname \"" + name + "\"");
                        continue;
                    }

                    // JPG files go under the picture root and all other types under the PDF root,
                    // both in the Gutachten's VerzeichnisPdf subfolder. The parts are concatenated
                    // directly, so each folder string is expected to end with a separator.
                    var documentPath = anhang.ERWEITERUNG.ToUpper().Equals("JPG")
                        ? _settings.VerzeichnisBild + gutachten.VerzeichnisPdf + name
                        : _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf + name;

                    FileManipulation.SaveToBinaryFile(anhang.INHALT, documentPath);

                    // Only files that exist after writing are considered, and of those only PDF
                    // and TXT get a document row. JPG and other types stay on disk without a
                    // database entry.
                    if (File.Exists(documentPath))
                    {
                        if (anhang.ERWEITERUNG.ToUpper().Equals("PDF") || anhang.ERWEITERUNG.ToUpper().Equals("TXT"))
                        {
                            // Gkz numbers attachments by their position in ANHANGLISTE, counting
                            // skipped entries. The third list entry becomes "BVSK3" even when the
                            // first entry was skipped.
                            speichernAnhang.Add(new DokumenteData
                            {
                                Gu_Id = gutachten.GutachtenId,
                                Dateiname = new FileInfo(documentPath).Name,
                                Gkz = string.Format("{0}{1:G}", "BVSK", i+1),
                                Art_Id = GetDokumentenArtId(anhang.TYP)
                            });
                        }
                    }
                }

                // SaveListInDatabase first deletes every BVSK document row of this Gutachten and
                // then inserts the new list, so the rows reflect only this import. An empty list
                // just clears them.
                SaveListInDatabase(dbEngine, speichernAnhang, gutachtenId);
            }
            catch (Exception exception)
            {
                // Errors are collected rather than rethrown. The protocol log gets the readable
                // text, and the error log gets the full exception.
                AddToErrorText("SaveAnhang:" + Environment.NewLine + exception.GetExceptionText());
                SaveToLogFile(ErrorText);
                SaveToErrorLogFile(string.Format("SaveAnhang:{0}{1}", Environment.NewLine, exception));
            }
        }

        /// <summary>
        /// Abfrage von neuen Daten beim BVSK.
        /// Endpunkt /getDataSV.
        /// </summary>
        /// <returns>
        /// true: Kein Eintrag vorhanden oder Transfer erfolgreich.
        /// false: Eintrag vorhanden, aber Transfer fehlgeschlagen.
        /// </returns>
        public bool GetDataFromBvsk()
        {
            ErrorText = string.Empty;
            try
            {
                var requestObject = new BvskGetDataRequestObject();
                var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
                GutachtenData gutachten;

                // Id 0 makes LadenAllgemeineDaten load only the settings and hand back an empty
                // GutachtenData.
                LadenAllgemeineDaten(dbEngine, 0, out _settings, out gutachten);

                var bvskWeb = new JsonWebServiceBasis();
                // Log events from the web client go to the BVSK protocol log when request logging
                // is on.
                bvskWeb.ProcessLoggingEvent += BvskWeb_ProcessLoggingEvent;

                // The request body carries only the sender app. The endpoint name is appended
                // directly to UrlWebService, so that URL is expected to end with a separator.
                var response = bvskWeb.CreatePostRequest(BvskConverter.Serialize(requestObject), _settings.UrlWebService  + "getDataSV", _settings.API_KEY);
                // Empty answers and "no data" with or without a space before the value both mean
                // nothing to fetch; that counts as success unless the request itself reported an
                // error.
                if (string.IsNullOrEmpty(response) || response.ToLower().Contains("\"data\": \"no data\"") || response.ToLower().Contains("\"data\":\"no data\""))
                {
                    if (string.IsNullOrEmpty(bvskWeb.ErrorText))
                    {
                        ErrorText = "Keine Daten vorhanden.";
                        SaveToLogFile(ErrorText);
                        return true;
                    }
                    else
                    {
                        ErrorText = bvskWeb.ErrorText;
                    }
                    return false;
                }

                // Any other answer that is not a JSON object returns false without a message in
                // ErrorText.
                if (!response.StartsWith("{"))
                {
                    return false;
                }

                var jsonObject = BvskConverter.Deserialize<BvskGetDataResponseObject>(response);
                // The error flag arrives as a string and is compared case-insensitively with
                // "true". A missing flag makes ToLower throw, which lands in the outer catch.
                if (jsonObject.error.ToLower().Equals("true"))
                {
                    try
                    {
                        // The response is deserialized a second time as BvskBasisResponseObject,
                        // after JsonStringReplace_Bindestrich, to get the server's error
                        // destination and message for the log and ErrorText.
                        var jsonObjectOnFailure = BvskConverter.Deserialize<BvskBasisResponseObject>(BvskConverter.JsonStringReplace_Bindestrich(response));
                        SaveToLogFile(jsonObjectOnFailure.LogString);
                        AddToErrorText(jsonObjectOnFailure.LogString);
                        return false;
                    }
                    catch (Exception exception)
                    {
                        Deserialize_Exception(exception);
                        return false;
                    }
                }

                // A successful answer is archived as raw JSON in the log folder before any item is
                // processed.
                var fileToSaveProtokoll =  FileManipulation.CreateFileName(_settings.VerzeichnisLog, "BVSK_getDataSV.json", true, false);
                FileManipulation.SaveToTextFile(response, fileToSaveProtokoll);

                // keine neuen Daten vorhanden
                if (jsonObject.data == null || jsonObject.data.Length == 0)
                {
                    return true;
                }

                // Each item is written to disk before it is committed, so a failing write throws
                // to the outer catch and leaves that item uncommitted. The loop stops at the first
                // failed commit. Earlier items remain saved and committed, and later ones are
                // neither saved nor committed.
                foreach (var item in jsonObject.data)
                {
                    SaveToImportFile(_settings, item);

                    if (!BvskCommitData(_settings, bvskWeb, item))
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                AddToErrorText("GetDataSv:" + Environment.NewLine + exception.GetExceptionText());
                SaveToLogFile(ErrorText);
                SaveToErrorLogFile(string.Format("GetDataSv:{0}{1}", Environment.NewLine, exception));
            }
            // Reached only after an exception was caught.
            return false;
        }

        public bool SendDataToBvsk(string xmlExportFile, int gutachtenId)
        {
            ErrorText = string.Empty;
            try
            {
                // Both arguments are checked inside the try block, so invalid input returns false
                // with the message in ErrorText instead of throwing.
                if (string.IsNullOrEmpty(xmlExportFile))
                {
                    throw new ArgumentNullException("xmlExportFile", @"Dateiname ist leer");
                }

                if (gutachtenId.CompareTo(0) <= 0)
                {
                    throw new ArgumentNullException("gutachtenId", @"GutachtenId ist leer");
                }

                var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
                GutachtenData gutachten;
                // The loaded Gutachten supplies BvskFremdId, which is sent as caseno.
                LadenAllgemeineDaten(dbEngine, gutachtenId, out _settings, out gutachten);

                var bvskWeb = new JsonWebServiceBasis();
                bvskWeb.ProcessLoggingEvent += BvskWeb_ProcessLoggingEvent;

                // A missing or empty file returns false before anything is sent.
                if (!File.Exists(xmlExportFile))
                {
                    ErrorText = "Datei " + xmlExportFile + " ist nicht vorganden.";
                    SaveToLogFile(ErrorText);
                    return false;
                }

                var xmlDateiText = XmlFileManipulation.LoadFromFile(xmlExportFile);
                if (string.IsNullOrEmpty(xmlDateiText))
                {
                    ErrorText = "Datei " + xmlExportFile + " ist leer.";
                    SaveToLogFile(ErrorText);
                    return false;
                }

                // Convert.ToByte turns each character into one byte, which matches Latin-1 for
                // characters up to U+00FF; for example, 'ä' (U+00E4) becomes 0xE4. A character
                // above U+00FF throws OverflowException, which the outer catch reports as a
                // failure.
                var asByteArray = new byte[xmlDateiText.Length];
                for (int i = 0; i < xmlDateiText.Length; i++)
                {
                    asByteArray[i] = Convert.ToByte(xmlDateiText[i]);
                }

                // caseno is the Gutachten's BvskFremdId, which a successful reply carrying
                // newevent overwrites below.
                var requestObject = new BvskSendDataRequestObject
                {
                    caseno = gutachten.BvskFremdId,
                    data = Convert.ToBase64String(asByteArray)
                };

                var response = bvskWeb.CreatePostRequest(BvskConverter.Serialize(requestObject), _settings.UrlWebService  + "sendDataSV", _settings.API_KEY);
                // An empty response skips all handling and records nothing in the database, and
                // the method returns false.
                if (!string.IsNullOrEmpty(response))
                {
                    try
                    {
                        // BvskConverter.Substring cuts the response using "{" and "}" as
                        // delimiters before the hyphen replacement and deserialization.
                        var json = BvskConverter.Substring(response, "{", "}");
                        var jsonObject = BvskConverter.Deserialize<BvskBasisResponseObject>(BvskConverter.JsonStringReplace_Bindestrich(json));
                        // A server-side error is logged and stored with the Gutachten, then falls
                        // through to return false.
                        if (jsonObject.error.ToLower().Equals("true"))
                        {
                            ErrorText = jsonObject.LogString;
                            SaveToLogFile(ErrorText);
                            SaveSendResponseInDatabase(dbEngine, gutachtenId, "ComTool-Transfer fehlgeschlagen " + ErrorText);
                        }
                        else
                        {
                            // A non-empty newevent is a case number. It goes into the history text
                            // and is saved as BvskFremdId, so later sends use it as caseno.
                            if (!string.IsNullOrEmpty(jsonObject.newevent))
                            {
                                SaveSendResponseInDatabase(dbEngine, gutachtenId, "ComTool-Transfer erfolgreich; CaseNo: " + jsonObject.newevent);
                                gutachten.BvskFremdId = jsonObject.newevent;
                                SaveGutachten(dbEngine, gutachten);
                            }
                            else
                            {
                                SaveSendResponseInDatabase(dbEngine, gutachtenId, BvskTransferLogErfolgreich);
                            }
                            return true;
                        }
                    }
                    catch (Exception exception)
                    {
                        // A parse failure is also recorded against the Gutachten as a failed
                        // transfer. SaveSendResponseInDatabase cuts the text to 100 characters.
                        Deserialize_Exception(exception);
                        SaveSendResponseInDatabase(dbEngine, gutachtenId, "ComTool-Transfer fehlgeschlagen " + ErrorText);
                    }
                }
            }
            catch (Exception exception)
            {
                AddToErrorText("SendDataToBvsk:" + Environment.NewLine + exception.GetExceptionText());
                SaveToLogFile(ErrorText);
                SaveToErrorLogFile(string.Format("SendDataToBvsk:{0}{1}", Environment.NewLine, exception));
            }
            return false;
        }

        /// <summary>
        /// Bereit stellen von Anhängen aus dem Datenbankeintrag oder aus der XML-Export-Schnittstelle und hinzufügen in den BVSK-Export.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="xmlExportFile"></param>
        /// <returns></returns>
        public bool AddAttachmentsToExport(int gutachtenId, string xmlExportFile)
        {
            ErrorText = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(xmlExportFile))
                {
                    throw new ArgumentNullException("xmlExportFile", @"Dateiname ist leer");
                }

                var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
                // The connection is opened here, so LadenAllgemeineDaten sees it as open and
                // leaves it open for the document query. It is closed right after that query.
                dbEngine.Connect();

                GutachtenData gutachten;
                LadenAllgemeineDaten(dbEngine, gutachtenId, out _settings, out gutachten);

                var dokumenteList = new DokumenteDataAccess(dbEngine).GetEintraege(gutachtenId);
                // Only document rows whose Ns equals 1 are taken as attachments.
                var mailAnhaenge = dokumenteList.FindAll(match => (match.Ns == 1));
                dbEngine.Disconnect();

                var xmlDateiText = XmlFileManipulation.LoadFromFile(xmlExportFile);
                var exportData = XmlTransformation.TransformationToObject<XML_EXPORT_DATA>(xmlDateiText);
                var anhangListe = new List<ANHANG_DOC>();

                // The SZF calculation file is attached whenever its path is set, whatever the
                // embedding option. Extensions are stored upper-case without the dot, so ".pdf"
                // becomes "PDF".
                if (!string.IsNullOrEmpty(exportData.GUKALKULATION?.KALKULATION_DAT?.SZF))
                {
                    var file = new FileInfo(exportData.GUKALKULATION.KALKULATION_DAT.SZF);
                    anhangListe.Add(new ANHANG_DOC
                    {
                        ERWEITERUNG = file.Extension.ToUpper().Replace(".", string.Empty),
                        INHALT = FileManipulation.LoadFromBinaryFile(file.FullName),
                        NAME = file.Name,
                        TYP = CpXmlAnhangDocTyp.Kalkulation
                    });
                }

                // With the embedding option on, photos and the Audatex DV90 and print files are
                // also read into the attachment list. Photo names get their GKZ as a prefix, so
                // GKZ "3" and "a.jpg" give "3_a.jpg".
                if (_settings.OptionIstXmlExportEingebettet)
                {
                    if (exportData.GUFOTOS?.Count > 0) 
                    {
                        foreach (var foto in exportData.GUFOTOS)
                        {
                            var file = new FileInfo(foto.PFAD_FOTO);
                            anhangListe.Add(new ANHANG_DOC
                            {
                                ERWEITERUNG = file.Extension.ToUpper().Replace(".", string.Empty),
                                INHALT = FileManipulation.LoadFromBinaryFile(file.FullName),
                                NAME = $"{foto.GKZ}_{file.Name}",
                                TYP = CpXmlAnhangDocTyp.Foto
                            });
                        }
                    }

                    if (!string.IsNullOrEmpty(exportData.GUKALKULATION?.KALKULATION_AUDATEX?.DV90))
                    {
                        var file = new FileInfo(exportData.GUKALKULATION.KALKULATION_AUDATEX.DV90);
                        anhangListe.Add(new ANHANG_DOC
                        {
                            ERWEITERUNG = file.Extension.ToUpper().Replace(".", string.Empty),
                            INHALT = FileManipulation.LoadFromBinaryFile(file.FullName),
                            NAME = file.Name,
                            TYP = CpXmlAnhangDocTyp.Kalkulation
                        });
                    }

                    if (!string.IsNullOrEmpty(exportData.GUKALKULATION?.KALKULATION_AUDATEX?.PRINT_OUTPUT))
                    {
                        var file = new FileInfo(exportData.GUKALKULATION.KALKULATION_AUDATEX.PRINT_OUTPUT);
                        anhangListe.Add(new ANHANG_DOC
                        {
                            ERWEITERUNG = file.Extension.ToUpper().Replace(".", string.Empty),
                            INHALT = FileManipulation.LoadFromBinaryFile(file.FullName),
                            NAME = file.Name,
                            TYP = CpXmlAnhangDocTyp.Kalkulation
                        });
                    }
                }

                if (mailAnhaenge.Count > 0)
                {
                    foreach (var eintrag in mailAnhaenge)
                    {
                        // The mail folder is tried first and the PDF folder second. A file found
                        // in neither place adds an error and is skipped, and that error later
                        // keeps the export file from being rewritten.
                        var path = _settings.VerzeichnisPdf + gutachten.VerzeichnisMail + eintrag.Dateiname;
                        if (!File.Exists(path))
                        {
                            path = _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf + eintrag.Dateiname;
                        }

                        if (!File.Exists(path))
                        {
                            AddToErrorText("Datei \"" + path + "\" ist nicht vorhanden...");
                            continue;
                        }

                        var file = new FileInfo(path);
                        anhangListe.Add(new ANHANG_DOC
                        {
                            ERWEITERUNG = file.Extension.ToUpper().Replace(".", string.Empty),
                            INHALT = FileManipulation.LoadFromBinaryFile(file.FullName),
                            NAME = file.Name,
                            TYP = GetDokumententyp(eintrag.Art_Id)
                        });
                    }
                }

                // The XML is rewritten only when there is at least one attachment and no error has
                // been collected so far. Otherwise the file stays untouched.
                if (anhangListe.Count > 0 && string.IsNullOrEmpty(ErrorText))
                {
                    exportData.ANHANGLISTE = anhangListe;

                    // With embedding on, the nodes whose files now travel in ANHANGLISTE are
                    // cleared, so the written XML no longer holds those paths. KALKULATION_DAT is
                    // cleared only in this mode.
                    if (_settings.OptionIstXmlExportEingebettet)
                    {
                        if (exportData.GUFOTOS?.Count > 0) 
                        {
                            exportData.GUFOTOS = null;
                        }

                        if (!string.IsNullOrEmpty(exportData.GUKALKULATION?.KALKULATION_DAT?.SZF))
                        {
                            exportData.GUKALKULATION.KALKULATION_DAT = null;
                        }

                        if (!string.IsNullOrEmpty(exportData.GUKALKULATION?.KALKULATION_AUDATEX?.DV90) || !string.IsNullOrEmpty(exportData.GUKALKULATION?.KALKULATION_AUDATEX?.PRINT_OUTPUT))
                        {
                            exportData.GUKALKULATION.KALKULATION_AUDATEX = null;
                        }
                    }

                    try
                    {
                        // Serialization errors are caught here and end up in ErrorText, which
                        // makes the return value false.
                        var test = XmlTransformation.TransformationToXmlText(exportData, true);
                        // Strips a "+01:00" offset placed directly before any closing tag, so
                        // "<Z>12:00:00+01:00</Z>" becomes "<Z>12:00:00</Z>". Other offsets are
                        // left as they are.
                        test = test.Replace("+01:00</", "</");
                        XmlFileManipulation.SaveAsXmlFile(test, xmlExportFile, true);
                    }
                    catch (Exception ex)
                    {
                        Deserialize_Exception(ex);
                    }
                }
            }
            catch (Exception exception)
            {
                AddToErrorText("AddAttachmentsToExport:" + Environment.NewLine + exception.GetExceptionText());
                SaveToLogFile(ErrorText);
                SaveToErrorLogFile(string.Format("AddAttachmentsToExport:{0}{1}", Environment.NewLine, exception));
            }
            // True means no message was collected. That includes the case where there were no
            // attachments and the file was left unchanged.
            return string.IsNullOrEmpty(ErrorText);
        }

        #region SendData + GetData private Funktionen 

        /// <summary>
        /// Confirms one fetched item to commitDataSV, filling caseno from item.caseid and
        /// documentno from item.caseno. An empty reply counts as success. An error flag or an
        /// unparsable reply is logged, added to ErrorText and returns false.
        /// </summary>
        private bool BvskCommitData(BvskSettings settings, JsonWebServiceBasis bvskWeb, BvskGetDataResponseObjectContent item)
        {
            var requestObject = new BvskCommitDataRequestObject
            {
                caseno = item.caseid,
                documentno = item.caseno,
            };

            var response = bvskWeb.CreatePostRequest(BvskConverter.Serialize(requestObject), settings.UrlWebService  + "commitDataSV", _settings.API_KEY);
            if (!string.IsNullOrEmpty(response))
            {
                try
                {
                    var json = BvskConverter.Substring(response, "{", "}");
                    var jsonObject = BvskConverter.Deserialize<BvskBasisResponseObject>(BvskConverter.JsonStringReplace_Bindestrich(json));
                    if (jsonObject.error.ToLower().Equals("true"))
                    {
                        SaveToLogFile(jsonObject.LogString);
                        AddToErrorText(jsonObject.LogString);
                        return false;
                    }
                }
                catch (Exception exception)
                {
                    Deserialize_Exception(exception);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the base64-decoded XML of an item to the import folder as
        /// BVSK_&lt;caseid&gt;_&lt;caseno&gt;.xml, so caseid "12" and caseno "7" give
        /// "BVSK_12_7.xml". Items without xmldata are skipped without a message. Ids that make the
        /// name invalid throw InvalidDataException, which aborts the whole fetch in
        /// GetDataFromBvsk.
        /// </summary>
        private void SaveToImportFile(BvskSettings settings, BvskGetDataResponseObjectContent item)
        {
            if (!string.IsNullOrEmpty(item.xmldata))
            {
                var dateiName = "BVSK_" + item.caseid + "_" + item.caseno + ".xml";
                if (!IstDateiname(dateiName))
                {
                    throw new InvalidDataException("Ungültiger Dateiname \"" + dateiName + "\"");
                }

                var saveFileName = settings.VerzeichnisImport + dateiName;
                var xmlText = BvskConverter.ConvertFromBase64String(item.xmldata);
                XmlFileManipulation.SaveAsXmlFile(xmlText, saveFileName, true);
            }
        }

        #endregion

        #region DatenbankZugriffe
        /// <summary>
        /// Loads the user's BVSK settings and, for a non-zero id, the Gutachten; id 0 gives an
        /// empty GutachtenData. The local flag is true when the engine was not yet connected, so
        /// the method opens and closes only its own connection and leaves a caller's open
        /// connection alone. The other database helpers below follow the same pattern.
        /// </summary>
        private void LadenAllgemeineDaten(DatabaseEngine dbEngine, int gutachtenId, out BvskSettings settings, out GutachtenData gutachten)
        {
            bool isConnected = !dbEngine.IsConnected;
            if (isConnected) 
            {
                dbEngine.Connect();
            }

            // lade Einstellungen
            settings = new BvskSettingsDataAccess(dbEngine).LoadSettings(_userId);

            gutachten = gutachtenId != 0
                        ? new GutachtenDataAccess(dbEngine).Load(gutachtenId)
                        : new GutachtenData();

            if (isConnected) 
            {
                dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Replaces all BVSK document rows of the Gutachten. The rows returned by GetBvskEintraege
        /// are deleted before listToSave is stored, and each step runs only when its list is
        /// non-empty.
        /// </summary>
        private void SaveListInDatabase(DatabaseEngine dbEngine, List<DokumenteData> listToSave, int gutachtenId)
        {
            bool isConnected = !dbEngine.IsConnected;
            if (isConnected)
            {
                dbEngine.Connect();
            }

            var dokuDataAccess = new DokumenteDataAccess(dbEngine);

            var loadedList = dokuDataAccess.GetBvskEintraege(gutachtenId);

            if (loadedList.Count > 0)
            {
                dokuDataAccess.Delete(loadedList);
            }

            if (listToSave.Count > 0) 
            {
                dokuDataAccess.Save(listToSave);
            }

            if (isConnected)
            {
                dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Copies the import file into the Gutachten's exchange folder, which
        /// CheckExistAndCreatePath prepares. A non-empty result from CopyFile is treated as an
        /// error message and added to ErrorText without stopping the import.
        /// </summary>
        private void SaveImportFileInVorgang(BvskSettings settings, string xmlImportFile, GutachtenData gutachten)
        {
            var path = FileManipulation.CheckExistAndCreatePath(settings.VerzeichnisPdf + gutachten.VerzeichnisAustausch);

            var destFileName = path + new FileInfo(xmlImportFile).Name;
            var erg = FileManipulation.CopyFile(xmlImportFile, destFileName, true);

            if (!string.IsNullOrEmpty(erg)) 
            {
                AddToErrorText(erg);
            }
        }
        
        #endregion

        #region Hilfsfunktionen

        /// <summary>
        /// Accepts only names that are not "." or ".." and contain none of
        /// Path.GetInvalidFileNameChars, which include the directory separator. "a.pdf" passes and
        /// "sub/a.pdf" fails, so a name joined onto a folder stays a single file name.
        /// </summary>
        private static bool IstDateiname(string name)
        {
            return !string.IsNullOrEmpty(name)
                   && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                   && name != "."
                   && name != "..";
        }

        /// <summary>
        /// Writes the exception text both to the protocol log and to ErrorText, so callers that
        /// check ErrorText see the failure.
        /// </summary>
        private void Deserialize_Exception(Exception exception)
        {
            var toLogOnFailure = @"Exception" + Environment.NewLine + exception.GetExceptionText(); 
            SaveToLogFile(toLogOnFailure);
            AddToErrorText(toLogOnFailure);
        }

        /// <summary>
        /// Maps a DOKUMENTE_ART id to the attachment type sent to BVSK, with ids outside 1 to 10
        /// falling back to Sonstige. For ids 1 to 10, GetDokumentenArtId returns the same id again:
        /// 4 maps to Rechnung_Summe and back to 4.
        /// </summary>
        private CpXmlAnhangDocTyp GetDokumententyp(int artId)
        {
             /*
               DOKUMENTE_ART
                   1 = Sonstiges
                   2 = Bericht
                   3 = Kalkulation
                   4 = Summenrechnung
                   5 = Rechnung
                   6 = Material
                   7 = Schriftverkehr
                   8 = Versicherer
                   9 = Mängelbericht
                   10= Bild
             */
            switch (artId)
            {
                case 8: // Versicherer -> Anweisung
                    return CpXmlAnhangDocTyp.Anweisung;
                case 9: // Mängelbericht -> Kv_Mangelbericht
                    return CpXmlAnhangDocTyp.Kv_Mangelbericht;
                case 3: // Kalkulation -> Kostenvoranschlag
                    return CpXmlAnhangDocTyp.Kostenvoranschlag;
                case 6: // Material -> Materialkosten
                    return CpXmlAnhangDocTyp.Materialkosten;
                case 1: // Sonstiges -> Mangelbericht
                    return CpXmlAnhangDocTyp.Mangelbericht;
                case 2: // Bericht -> Gutachten
                    return CpXmlAnhangDocTyp.Gutachten;
                case 10: // Bild -> Kalkulation
                    return CpXmlAnhangDocTyp.Kalkulation;
                case 4: // Summenrechnung -> Rechnung_Summe
                    return CpXmlAnhangDocTyp.Rechnung_Summe;
                case 5: // Rechnung -> Rechnung_Einzeln
                    return CpXmlAnhangDocTyp.Rechnung_Einzeln;
                case 7: // Schriftverkehr -> Sonstige
                    return CpXmlAnhangDocTyp.Sonstige;
            }
            return CpXmlAnhangDocTyp.Sonstige;
        }

        /// <summary>
        /// Reverse mapping for imported attachments. A missing type, Foto, Sonstige and any unknown
        /// value all map to 7, so Foto comes back as Sonstige.
        /// </summary>
        private int GetDokumentenArtId(CpXmlAnhangDocTyp? anhangDocTyp)
        {
            if (anhangDocTyp == null)
            {
                return 7;
            }

            switch (anhangDocTyp)
            {
                case CpXmlAnhangDocTyp.Mangelbericht:
                    return 1;
                case CpXmlAnhangDocTyp.Gutachten:
                    return 2;
                case CpXmlAnhangDocTyp.Kostenvoranschlag:
                    return 3;
                case CpXmlAnhangDocTyp.Rechnung_Summe:
                    return 4;
                case CpXmlAnhangDocTyp.Rechnung_Einzeln:
                    return 5;
                case CpXmlAnhangDocTyp.Materialkosten:
                    return 6;
                case CpXmlAnhangDocTyp.Sonstige:
                case CpXmlAnhangDocTyp.Foto:
                    return 7;
                case CpXmlAnhangDocTyp.Anweisung:
                    return 8;
                case CpXmlAnhangDocTyp.Kv_Mangelbericht:
                    return 9;
                case CpXmlAnhangDocTyp.Kalkulation:
                    return 10;
                default:
                    return 7;
            }
        }

        /// <summary>
        /// Funktion zum speichern der Rückmeldung vom SendData Endpunkt.
        /// </summary>
        /// <param name="dbEngine"></param>
        /// <param name="gutachtenId"></param>
        /// <param name="textToSave"></param>
        private void SaveSendResponseInDatabase(DatabaseEngine dbEngine, int gutachtenId, string textToSave)
        {
            // Uses the same connect-only-if-needed pattern as LadenAllgemeineDaten.
            bool isConnected = !dbEngine.IsConnected;
            if (isConnected) 
            {
                dbEngine.Connect();
            }

            // Texts longer than 100 characters are cut to their first 100, so a 130-character
            // server error keeps only its first 100 characters.
            if (!string.IsNullOrEmpty(textToSave) && textToSave.Length > 100)
            {
                textToSave = textToSave.Substring(0, 100);
            }

            var gutachtenEmailDataAccess = new GutachtenEmailDataAccess(dbEngine);
            // Each call inserts a new row with the current local time in the current culture's
            // short date and time pattern, so repeated sends build up a history.
            gutachtenEmailDataAccess.SaveOnlyInsert(new GutachtenEmailData { Gu_Id = gutachtenId, Text1 = DateTime.Now.ToString("g"), Text2 = textToSave });

            if (isConnected) 
            {
                dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Writes the Gutachten back; SendDataToBvsk uses this to persist a new BvskFremdId.
        /// </summary>
        private void SaveGutachten(DatabaseEngine dbEngine, GutachtenData gutachten)
        {
            bool isConnected = !dbEngine.IsConnected;
            if (isConnected)
            {
                dbEngine.Connect();
            }

            new GutachtenDataAccess(dbEngine).Save(gutachten);

            if (isConnected) 
            {
                dbEngine.Disconnect();
            }
        }

        #endregion

        #region Event Funktionen

        /// <summary>
        /// Passes log events from the web client to the protocol log.
        /// </summary>
        private void BvskWeb_ProcessLoggingEvent(string toLog)
        {
            SaveToLogFile(toLog);
        }

        /// <summary>
        /// Writes only when the settings are loaded and RequestLogging is on. A logging failure is
        /// added to ErrorText instead of being thrown.
        /// </summary>
        private void SaveToLogFile(string toLog)
        {
            if (_settings == null || !_settings.RequestLogging) 
            {
                return;
            }

            var fileToSave = FileManipulation.CreateFileName(string.Empty, "BvskProtokoll.log", true, true);
            try
            {
                var log = new Logging(_settings.VerzeichnisLog, fileToSave, true, true);
                log.LogInformation(toLog, true);
            }
            catch (Exception exception)
            {
                AddToErrorText("Protokollierung: " + exception.GetExceptionText());
            }
        }

        /// <summary>
        /// Follows the same conditions as SaveToLogFile but writes the full exception text to a
        /// separate error log.
        /// </summary>
        private void SaveToErrorLogFile(string toLog)
        {
            if (_settings == null || !_settings.RequestLogging)
                return;

            var fileToSave = FileManipulation.CreateFileName(string.Empty, "BvskFehlerProtokoll.log", true, true);
            try
            {
                var logging = new Logging(_settings.VerzeichnisLog, fileToSave, true, true);
                logging.LogInformation(toLog, true);
            }
            catch (Exception exception)
            {
                AddToErrorText("Fehler protokollieren: " + exception.GetExceptionText());
            }
        }
        
        #endregion
    }
}
