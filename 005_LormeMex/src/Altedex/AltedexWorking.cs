using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.Authentication;
using CombiPlusCore.XmlManipulation;
using DorleRix.Basis;
using DorleRix.Constants;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Ini;
using DorleRix.Settings;
using CombiPlusGui.Datenquellen;
using LormeMex.DAT.Common;
using LormeMex.Datenquellen;
using LormeMex.Altedex.Views;
using LormeMex.Gutachten;
using LormeMex.Kalkulation;
using LormeMex.WebBrowser;
using CombiPlusTXTextControl;
using RensaFen.Altedex;
using RensaFen.DatWebService;
using RensaFenBasis;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace LormeMex.Altedex
{
    /// <summary>
    /// Klasse mit den Funktionen für die Zusammenarbeit mit dem WebService
    /// "SilverDAT 3 Expert Partner".
    /// </summary>
    public class AltedexWorking : ErrorTextBasis, CombiPlusGui.Datenquellen.ICaseSearch
    {
        #region Konstanten
        /// <summary>
        /// Text zur Information des Benutzers.
        /// </summary>
        public const string Caption = "SilverDAT 3 Expert Partner";

        /// <summary>
        /// Zusatz URL - log in (authentication) the dealership employee
        /// </summary>
        private const string UrlAdditionLogin = "login";

        /// <summary>
        /// Zusatz URL - create a claims case
        /// </summary>
        private const string UrlAdditionCase = "gui/cases";

        /// <summary>
        /// Zusatz URL - open a claims case
        /// </summary>
        private const string UrlAdditionOpenCase = "gui?access-token={{accessToken}}&case-id={{caseId}}";

        /// <summary>
        /// Zusatz URL - Aufruf eines Vorgangs
        /// </summary>
        private const string UrlAdditionGetCase = "gui/cases/{{caseId}}";

        /// <summary>
        /// Zusatz URL - Suche Vorgangsliste
        /// </summary>
        private const string UrlAdditionGetCaseList = "gui/cases";

        /// <summary>
        /// Zusatz URL - Logout der Schnittstelle
        /// </summary>
        private const string UrlAdditionLogout = "logout";

        /// <summary>
        /// Name der Datei für den Vorgang an AlteDex.
        /// </summary>
        private const string FilenameCaseXml = "altedexCase.xml";

        private const string MietAbrufQuelle = "SD3EP";

        #endregion Konstanten

        #region Membervariablen
        /// <summary>
        /// Id des angemeldeten Benutzers.
        /// </summary>
        private readonly int _userId;

        /// <summary>
        /// Zugriff auf die Datenbank.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// Einstellungen zum AlteDex SilverDAT 3 Expert Partner.
        /// </summary>
        private AltedexSettings _settings = new AltedexSettings();

        private List<AuslandkennzeichenData> _auslandkennzeichens = null;
        #endregion Membervariablen

        #region Konstruktoren (Auswahl)

        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse.
        /// </summary>
        /// <param name="dbName">Name der Datenbank, z. B. zentavio_001.</param>
        /// <param name="userId">Id des angemeldeten Benutzers.</param>
        public AltedexWorking(string dbName, int userId)
        {
            _userId = userId;
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));

            ErrorText = string.Empty;
        }

        #endregion Konstruktoren (Auswahl)

        #region Öffentliche Funktionen

        /// <summary>
        /// Erstellt den Vorgang in SilverDAT 3 Expert Partner.
        /// </summary>
        /// <param name="gutachtenId">Id für die zu schreibenden Daten.</param>
        /// <returns>true, wenn der Vorgang erstellt wurde oder bereits vorhanden ist, sonst false.</returns>
        public bool CreateVorgang(int gutachtenId)
        {
            ErrorText = string.Empty;

            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return false;
            }

            _dbEngine.Connect();

            try
            {
                // Gemeinsame Daten laden
                if (!LoadCommonData(gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug, out GutachtenAltedexData altedex))
                {
                    SaveToLogFile(ErrorText);
                    return false;
                }

                // Vorgang ist bereits nach AlteDex geschrieben worden
                if (altedex != null && !string.IsNullOrEmpty(altedex.Case_Id))
                {
                    return true;
                }

                // Token holen
                string token = GetToken();
                if (string.IsNullOrEmpty(token))
                {
                    SaveToLogFile(ErrorText);
                    return false;
                }

                // Variablen für den XML-Datenaustausch
                docType case2Write = null;
                string fileName = System.IO.Path.Combine
                    (
                        _settings.VerzeichnisPdf,
                        gutachten.VerzeichnisAltedex,
                        FilenameCaseXml
                    );

                // Prüfen, ob die Datei FilenameCaseXml vorhanden ist
                if (FileManipulation.FileExists(fileName))
                {
                    try
                    {
                        // Versuch die Datei FilenameCaseXml zu laden -> docType
                        var xmlText = XmlFileManipulation.LoadFromFile(fileName);
                        case2Write = XmlTransformation.TransformationToObject<docType>(xmlText);
                    }
                    catch (Exception)
                    {
                        // Fehler beim Aufbau der docType -> Neu erstellen
                        SaveToLogFile
                            (
                                "Datei " + fileName + " " + Environment.NewLine +
                                "konnte nicht geladen werden und wird neu erstellt."
                            );

                        // Fehlermeldung nicht anzeigen
                        case2Write = null;
                    }
                }

                // Datei FilenameCaseXml ist nicht vorhanden -> docType erstellen
                if (case2Write == null)
                {
                    case2Write = new docType()
                    {
                        date = DateTime.Now,
                        dateSpecified = true,
                        @case = new caseType()
                        {
                            vehicle = new AltedexVehicleWorking(_dbEngine).ConvertToVehicle(fahrzeug, new vehicleType())
                        },
                        claimnetDistribution = new claimNet()
                        {
                            sender_id = _settings.DatCustomerNumber,
                            order_id = gutachten.GuNummer
                        }
                    };
                }
                else
                {
                    // docType ist vorhanden -> aktualisieren
                    if (case2Write.@case == null)
                    {
                        case2Write.@case = new caseType();
                    }

                    case2Write.@case.vehicle = new AltedexVehicleWorking(_dbEngine).ConvertToVehicle
                        (
                            fahrzeug,
                            case2Write.@case.vehicle
                        );

                    case2Write.@case.id = string.Empty;
                    case2Write.claimnetDistribution = new claimNet()
                    {
                        sender_id = _settings.DatCustomerNumber,
                        order_id = gutachten.GuNummer
                    };

                    // Vorhandene Bilder löschen
                    case2Write.@case.attachments = null;
                }

                LohnfaktorenFactory lohnfaktorenFactory = new LohnfaktorenFactory(_dbEngine.ConnectionParams.DatabaseName);
                if (case2Write.@case.calculation == null)
                {
                    case2Write.@case.calculation = new calculationType();
                }

                if (lohnfaktorenFactory.GetAltedexLohnfaktoren
                    (
                        gutachtenId,
                        fahrzeug.Farbe,
                        out LohnfaktorenDatData lfDat,
                        out List<string> mwstPositionListe
                    ))
                {
                    case2Write.@case.calculation.procedure_related_parameters = null;

                    datRepairWages altedexLabourCost = new datRepairWages();
                    altedexAdditionalParameters altedexAdditionalParameters = new altedexAdditionalParameters();

                    // Stundenverrechnungssätze
                    if (lfDat.Mechanik_1.HasValue)
                    {
                        altedexLabourCost.mechanic1 = lfDat.Mechanik_1.Value;
                        altedexLabourCost.mechanic1Specified = true;
                    }
                    if (lfDat.Kaross_1.HasValue)
                    {
                        altedexLabourCost.carBody1 = lfDat.Kaross_1.Value;
                        altedexLabourCost.carBody1Specified = true;
                    }
                    if (lfDat.Elek_1.HasValue)
                    {
                        altedexLabourCost.electric1 = lfDat.Elek_1.Value;
                        altedexLabourCost.electric1Specified = true;
                    }
                    if (lfDat.Lackschad.HasValue)
                    {
                        altedexLabourCost.dents = lfDat.Lackschad.Value;
                        altedexLabourCost.dentsSpecified = true;
                    }
                    if (lfDat.Mechanik_2.HasValue)
                    {
                        altedexLabourCost.mechanic2 = lfDat.Mechanik_2.Value;
                        altedexLabourCost.mechanic2Specified = true;
                    }
                    if (lfDat.Mechanik_3.HasValue)
                    {
                        altedexLabourCost.mechanic3 = lfDat.Mechanik_3.Value;
                        altedexLabourCost.mechanic3Specified = true;
                    }
                    if (lfDat.Kaross_2.HasValue)
                    {
                        altedexLabourCost.carBody2 = lfDat.Kaross_2.Value;
                        altedexLabourCost.carBody2Specified = true;
                    }
                    if (lfDat.Kaross_3.HasValue)
                    {
                        altedexLabourCost.carBody3 = lfDat.Kaross_3.Value;
                        altedexLabourCost.carBody3Specified = true;
                    }
                    if (lfDat.Elek_2.HasValue)
                    {
                        altedexLabourCost.electric2 = lfDat.Elek_2.Value;
                        altedexLabourCost.electric2Specified = true;
                    }
                    if (lfDat.Elek_3.HasValue)
                    {
                        altedexLabourCost.electric3 = lfDat.Elek_3.Value;
                        altedexLabourCost.electric3Specified = true;
                    }

                    datRepairParameters altedexRepairParameters = new datRepairParameters();

                    if (lfDat.Lack_herst.HasValue)
                    {
                        altedexRepairParameters.lacquerMethod = new codeValue()
                        {
                            code = "manufacturer",
                            value = "Hersteller"
                        };
                    }
                    else if (lfDat.Lack_euro.HasValue)
                    {
                        altedexRepairParameters.lacquerMethod = new codeValue()
                        {
                            code = "euro",
                            value = "Eurolack"
                        };
                    }
                    else if (lfDat.Lack_Azt.HasValue)
                    {
                        altedexRepairParameters.lacquerMethod = new codeValue()
                        {
                            code = "azt",
                            value = "AZT"
                        };
                    }

                    // Löhne Lackierarbeiten
                    if (lfDat.Lack_herst.HasValue)
                    {
                        if (lfDat.Lack_Inkl_Material == 0)
                        {
                            altedexLabourCost.lacquer = lfDat.Lack_herst.Value;
                            altedexLabourCost.lacquerSpecified = true;
                            altedexAdditionalParameters.selLacquerManufacturer = 0;
                            altedexAdditionalParameters.selLacquerManufacturerSpecified = true;
                        }
                        else
                        {
                            altedexLabourCost.lacquerFree = lfDat.Lack_herst.Value;
                            altedexLabourCost.lacquerFreeSpecified = true;
                            altedexAdditionalParameters.selLacquerManufacturer = 1;
                            altedexAdditionalParameters.selLacquerManufacturerSpecified = true;
                        }
                    }
                    else if (lfDat.Lack_euro.HasValue)
                    {
                        if (lfDat.Lack_Inkl_Material == 0)
                        {
                            altedexLabourCost.lacquer = lfDat.Lack_euro.Value;
                            altedexLabourCost.lacquerSpecified = true;
                            altedexAdditionalParameters.selLacquerEuro = 0;
                            altedexAdditionalParameters.selLacquerEuroSpecified = true;
                        }
                        else
                        {
                            altedexLabourCost.lacquerFree = lfDat.Lack_euro.Value;
                            altedexLabourCost.lacquerFreeSpecified = true;
                            altedexAdditionalParameters.selLacquerEuro = 1;
                            altedexAdditionalParameters.selLacquerEuroSpecified = true;
                        }
                    }
                    else if (lfDat.Lack_Azt.HasValue)
                    {
                        if (lfDat.Lack_Inkl_Material == 0)
                        {
                            altedexLabourCost.lacquer = lfDat.Lack_Azt.Value;
                            altedexLabourCost.lacquerSpecified = true;
                            altedexAdditionalParameters.selLacquerAzt = 0;
                            altedexAdditionalParameters.selLacquerAztSpecified = true;
                        }
                        else
                        {
                            altedexLabourCost.lacquerFree = lfDat.Lack_Azt.Value;
                            altedexLabourCost.lacquerFreeSpecified = true;
                            altedexAdditionalParameters.selLacquerAzt = 1;
                            altedexAdditionalParameters.selLacquerAztSpecified = true;
                        }
                    }

                    case2Write.@case.calculation.repair_wages = altedexLabourCost;
                    case2Write.@case.calculation.repair_parameters = altedexRepairParameters;
                    case2Write.@case.calculation.additional_parameters = altedexAdditionalParameters;
                }

                // docType als XML erstellen
                string data = XmlTransformation.TransformationToXmlText(case2Write, true);

                // URL bilden - Vorgang in Altedex anlegen und Request senden
                string url = _settings.UrlWebService + UrlAdditionCase;

                // Request auf Festplatte speichern
                XmlFileManipulation.SaveAsXmlFile
                    (
                        data,
                        System.IO.Path.Combine
                        (_settings.VerzeichnisLog,
                            FileExtension.GetFilenameWithDateTime("createCase_Request.xml")
                        ),
                        true
                    );

                XmlWebServiceBasis wsHandler = new XmlWebServiceBasis();
                wsHandler.ProcessLoggingEvent += new WebServiceEvents.ProcessLogging(WebService_ProcessLoggingEvent);

                string answerData = wsHandler.CreatePostRequest(data, url, GetHeaderValues(token));
                Logout(token);

                // Response speichern
                XmlFileManipulation.SaveAsXmlFile
                    (
                        answerData,
                        System.IO.Path.Combine
                        (_settings.VerzeichnisLog,
                            FileExtension.GetFilenameWithDateTime("createCase_Response.xml")
                        ),
                        true
                    );

                if (string.IsNullOrEmpty(answerData))
                {
                    AddToErrorText("Response ist leer.");
                    return false;
                }

                if (answerData.Contains("<document>"))
                {
                    docType filedoc = XmlTransformation.TransformationToObject<docType>(answerData);

                    if (filedoc != null)
                    {
                        altedex = new GutachtenAltedexData
                        {
                            Gu_Id = gutachtenId,
                            Case_Id = filedoc.@case.id,
                            Create_am = DateTime.Now
                        };

                        new GutachtenAltedexDataAccess(_dbEngine).Save(altedex);

                        return true;
                    }
                }

                if (string.IsNullOrEmpty(ErrorText))
                {
                    AddToErrorText(wsHandler.ErrorText);
                }
            }
            finally
            {
                _dbEngine.Disconnect();
            }
            return false;
        }

        /// <summary>
        /// Öffnet den Vorgang mit der in altedex hinterlegten ID im Browser.
        /// </summary>
        /// <param name="gutachtenId">Id für die zu schreibenden Daten.</param>
        /// <returns>true, wenn der Vorgang geöffnet wurde, sonst false.</returns>
        public bool OpenVorgang(int gutachtenId)
        {
            ErrorText = string.Empty;

            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return false;
            }

            _dbEngine.Connect();
            try
            {
                // Gemeinsame Daten laden
                if (!LoadCommonData(gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug, out GutachtenAltedexData altedex))
                {
                    SaveToLogFile(ErrorText);
                    return false;
                }

                // Kein Vorgang vorhanden?
                if (string.IsNullOrEmpty(altedex?.Case_Id))
                {
                    AddToErrorText("Eintrag zum Vorgang bei SilverDAT 3 Expert Partner nicht bekannt.");
                    return false;
                }


                // Token holen
                string token = GetToken();
                if (string.IsNullOrEmpty(token))
                {
                    SaveToLogFile(ErrorText);
                    return false;
                }

                // URL bilden - Vorgang in Altedex öffnen
                string url = _settings.UrlWebService + UrlAdditionOpenCase;

                url = url.Replace("{{accessToken}}", token);
                url = url.Replace("{{caseId}}", altedex.Case_Id);
                SaveToLogFile(url.Replace(token, "... Token ..."));

                WebBrowserHelper helper = new WebBrowserHelper(_dbEngine);
                helper.StartBrowser(url);

                return true;

            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Vorgang lesen.
        /// </summary>
        /// <param name="gutachtenId">Gutachten-Id</param>
        /// <returns>true, wenn der Vorgang eingelesen wurde, sonst false.</returns>
        public bool GetVorgang(int gutachtenId)
        {
            ErrorText = string.Empty;

            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return false;
            }

            _dbEngine.Connect();
            try
            {
                // Gemeinsame Daten laden
                if (!LoadCommonData(gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug, out GutachtenAltedexData altedex))
                {
                    SaveToLogFile(ErrorText);
                    return false;
                }

                // Kein Vorgang vorhanden?
                if (string.IsNullOrEmpty(altedex?.Case_Id))
                {
                    AddToErrorText("Eintrag zum Vorgang bei SilverDAT 3 Expert Partner nicht bekannt.");
                    return false;
                }


                // Token holen
                string token = GetToken();
                if (string.IsNullOrEmpty(token))
                {
                    SaveToLogFile(ErrorText);
                    return false;
                }

                // URL bilden - Vorgang in Altedex abrufen
                string url = _settings.UrlWebService + UrlAdditionGetCase;

                url = url.Replace("{{caseId}}", altedex.Case_Id);

                // Get-Kopfdaten
                Dictionary<string, string> headerValues = GetHeaderValues(token);
                headerValues.Add("documents", "true");
                headerValues.Add("images", "true");

                // Request senden
                XmlWebServiceBasis wsHandler = new XmlWebServiceBasis();
                wsHandler.ProcessLoggingEvent += new WebServiceEvents.ProcessLogging(WebService_ProcessLoggingEvent);
                string answerData = wsHandler.CreateGetRequest(url, headerValues);
                Logout(token);

                // Response speichern
                XmlFileManipulation.SaveAsXmlFile
                    (
                        answerData,
                        System.IO.Path.Combine
                        (_settings.VerzeichnisLog,
                            FileExtension.GetFilenameWithDateTime("getCase_Response.xml")
                        ),
                        true
                    );

                if (string.IsNullOrEmpty(answerData))
                {
                    AddToErrorText("Response ist leer.");
                    return false;
                }

                if (answerData.Contains("<document>"))
                {
                    docType filedoc = XmlTransformation.TransformationToObject<docType>(answerData);

                    if (filedoc != null)
                    {
                        altedex.Get_am = DateTime.Now;

                        new GutachtenAltedexDataAccess(_dbEngine).Save(altedex);

                        // Response speichern
                        string vorgabeName = System.IO.Path.Combine
                            (_settings.VerzeichnisPdf,
                                gutachten.VerzeichnisAltedex,
                                FilenameCaseXml
                            );

                        XmlFileManipulation.SaveAsXmlFile
                            (
                                answerData,
                                vorgabeName,
                                true
                            );

                        return true;
                    }
                }
            }
            finally
            {
                _dbEngine.Disconnect();
            }
            return false;
        }

        /// <summary>
        /// Mehrfachverwendung eines Vorgangs zulässig.
        /// </summary>
        /// <returns>true, wenn die Mehrfachverwendung eines Vorgangs zulässig ist.</returns>
        public bool CanCaseMoreAssigned()
        {
            return _settings.GleicherVorgangBeimKopieren;
        }

        /// <summary>
        /// Liefert die Fehlermeldung.
        /// </summary>
        /// <returns>Text der Fehlermeldung.</returns>
        public string GetErrorText()
        {
            return ErrorText;
        }

        /// <summary>
        /// Liefert die Anzahl der in der Vergangenheit zu suchenden Tagen.
        /// </summary>
        /// <returns>Anzahl der Tage, im Fehlerfall 10.</returns>
        public int GetNumberDaysInPast()
        {

            _dbEngine.Connect();

            try
            {
                _settings = new SettingsFactory(_dbEngine).GetAltedexSettings();
                return _settings.Vorgangssuche_AnzahlTagenVergangenheit;
            }
            catch
            {
                return 10;  //Default-Wert
            }
            finally
            {
                _dbEngine.Disconnect();

            }
        }

        /// <summary>
        /// Vorgangsliste mit den ermittelten Eingabewerten aus dem Webservice abfragen.
        /// </summary>
        /// <param name="vin">Die Fahrgestellnummer.</param>
        /// <param name="registrationNumber">Das amtliches Kennzeichen</param>
        /// <param name="createFrom">Datum Vorgangsanlage ab</param>
        /// <param name="createTo">Datum Vorgangsanlage bis</param>
        /// <returns>Liste der gefundenen Vorgänge oder null.</returns>
        public List<CaseSearchDataGridItem> GetCaseList(
            string vin,
            string registrationNumber,
            DateTime? createFrom,
            DateTime? createTo)
        {
            ErrorText = string.Empty;

            _dbEngine.Connect();
            try
            {
                // Einstellungen laden
                _settings = new SettingsFactory(_dbEngine).GetAltedexSettings();

                // WebService Login-Daten vorhanden?
                if (!LoadLoginData())
                {
                    SaveToLogFile(ErrorText);
                    return null;
                }

                // Token holen
                var token = GetToken();
                if (string.IsNullOrEmpty(token))
                {
                    SaveToLogFile(ErrorText);
                    return null;
                }

                // URL bilden - VIN-Suchetext anfügen
                var url = _settings.UrlWebService + UrlAdditionGetCaseList;
                if (!string.IsNullOrEmpty(vin))
                {
                    url += "?vin=" + vin;
                }

                // Request senden
                var header = GetHeaderValues(token);

                XmlWebServiceBasis wsHandler = new XmlWebServiceBasis();
                wsHandler.ProcessLoggingEvent += new WebServiceEvents.ProcessLogging(WebService_ProcessLoggingEvent);
                var xmlResult = wsHandler.CreateGetRequest(url, header);
                Logout(token);

                if (string.IsNullOrEmpty(xmlResult))
                {
                    AddToErrorText("Response ist leer.");
                    return null;
                }

                if (xmlResult.Contains("<gui_cases>"))
                {
                    var caseList = XmlTransformation.TransformationToObject<AltedexSearchCaseList>(xmlResult);

                    if (caseList!=null && caseList.Cases != null && caseList.Cases.Count>0)
                    {
                        //Kennzeichen-Filter (wenn vorhanden)
                        if (!string.IsNullOrEmpty(registrationNumber))
                        {
                            caseList.Cases = caseList.Cases.FindAll(match => match.plate_number == registrationNumber);
                        }

                        //Filter nach Datum
                        if (createFrom.HasValue && createTo.HasValue)
                        {
                            caseList.Cases = caseList.Cases.FindAll(match => !string.IsNullOrEmpty(match.created) && 
                                                                              Convert.ToDateTime(match.created)>=createFrom.Value && 
                                                                              Convert.ToDateTime(match.created) <= createTo.Value);
                        }

                        //Konvertierung in List<CaseSearchDataGridItem>
                        List <CaseSearchDataGridItem> caseSearchResult = new List<CaseSearchDataGridItem>();

                        foreach (AltedexSearchCase altedex in caseList.Cases)
                        {
                            caseSearchResult.Add(new CaseSearchDataGridItem()
                            {
                                TaskId = altedex.id,
                                CaseId = altedex.id,
                                CreateDate = !String.IsNullOrEmpty(altedex.created) ? Convert.ToDateTime(altedex.created): DateTime.MinValue,
                                Description = altedex.case_no,
                                Vin = altedex.vin,
                                LicenseNumber = altedex.plate_number,
                                ManufacturerName = altedex.manufacturer,
                                BaseModelName = altedex.model,
                                SubModelName = altedex.submodel
                            });
                        }

                        return caseSearchResult;
                    }
                }
            }
            finally
            {
                _dbEngine.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Prüft ob der Vorgang schon in der Datenbank vorhanden ist (Bereich Gutachten-Historie -> CaseId) und filtert diese aus der Vorgangsliste (listToCheck) heraus.
        /// </summary>
        /// <param name="listToCheck">Liste mit Vorgängen die noch nicht aus der Datenbank heraus gefiltert wurden</param>
        /// <returns>Liste (CaseSearchDataGridItem) mit Vorgängen die noch nicht in der Datenbank gefunden werden konnten</returns>
        public List<CaseSearchDataGridItem> CheckCasesExistInDatabase(List<CaseSearchDataGridItem> listToCheck)
        {
            if (_settings.GleicherVorgangBeimKopieren)
            {
                return listToCheck;
            }

            List<CaseSearchDataGridItem> result = new List<CaseSearchDataGridItem>();
            if (listToCheck == null || listToCheck.Count == 0)
            {
                return result; // bereits leer
            }

            var isConnected = _dbEngine.IsConnected;
            if (!isConnected) _dbEngine.Connect();

            var gutachtenAltedexAccess = new GutachtenAltedexDataAccess(_dbEngine);
            foreach (var item in listToCheck)
            {
                var isInDatabase = gutachtenAltedexAccess.CheckExistCaseId(item.TaskId);
                if (isInDatabase) continue; // -> Eintrag bereits vorhanden -> wird nicht in die Ausgabeliste übernommen
                result.Add(item); // Eintrag an Ausgabeliste
            }

            if (!isConnected) _dbEngine.Disconnect();

            return result;
        }

        /// <summary>
        /// Übernehmen der Daten in die Datenbank, ins Dokumentenverzeichnis oder andere Verzeichinisse.
        /// </summary>
        /// <param name="gutachtenId">Id für die zu schreibenden Daten.</param>
        /// <param name="datenquelleUebernahmeOptionen">Optionen zur Übernahme der Datenquelle.</param>
        /// <param name="kalkulationText">Ja - Kalkulationstext übernehmen, Nein - nicht übernehmen.</param>
        /// <param name="bewertung">Ja - Bewertung übernehmen, Nein - nicht übernehmen.</param>
        /// <param name="bewertungErgebnisWerte">Ja - Werte für die Bewertung übernehmen, Nein - nicht übernehmen.</param>
        /// <param name="mietwagenNutzungsausfall">Mietwagen/Nutzungsausfall übernehmen, Nein - nicht übernehmen.</param>
        /// <param name="bilderUebernehmen">Ja - Bilder übernehmen, Nein - nicht übernehmen.</param>
        /// <param name="adressenUebernehmen">Ja - Adressen übernehmen, Nein - nicht übernehmen.
        /// Die Übernahme bzw, die Aktualiesierung der Rechnungsadressen erfolgt nicht, wenn für das Gutachten eine gültige
        /// Rechnung vorhanden ist.</param>
        /// <returns>true, wenn die Daten übernommen werden konnten, sonst false.</returns>
        public bool SaveData
            (
                int gutachtenId,
                DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen,
                bool kalkulationText,
                bool bewertung,
                bool bewertungErgebnisWerte,
                bool mietwagenNutzungsausfall,
                bool bilderUebernehmen,
                bool adressenUebernehmen
            )
        {
            var isConnected = _dbEngine.IsConnected;
            if (!isConnected)
            {
                _dbEngine.Connect();
            }

            try
            {
                // Gemeinsame Daten laden
                if (!LoadCommonData(gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug, out GutachtenAltedexData altedex))
                {
                    SaveToLogFile(ErrorText);
                    return false;
                }

                if(!GetDataToSaveFromDatabase
                    (
                        gutachtenId,
                        out ErgebnisData ergebnis,
                        out ReparaturRechnungspruefungData ergebnisRechPruef,
                        out ErgebnisSettings ergebnisSettings
                    ))
                {
                    return false;
                }

                // docType laden
                string xml = XmlFileManipulation.LoadFromFile
                    (
                        _settings.VerzeichnisPdf + gutachten.VerzeichnisAltedex + FilenameCaseXml
                    );

                var altedexDocType = XmlTransformation.TransformationToObject<docType>(xml);
                if (altedexDocType?.@case == null)
                {
                    ErrorText = "altedexDocType: docType Objekt ist leer";
                    return false;
                }

                // Objekt für die Daten
                caseType altedexCase = altedexDocType.@case;

                //Auftragsdaten
                SaveAuftragsdaten(altedexCase, gutachten);

                // Kalkulationsdatum übernehmen
                if (SaveKalkulationDate(altedexCase, ergebnis))
                {
                    SaveKalkulationText(altedexCase, gutachtenId, kalkulationText);
                    GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, HistorieIdConstants.KalkulationEingelesenAltedex);

                    new GutachtenDatenquelleDataAccess(_dbEngine).SetKalkulationAltedex(gutachtenId, FilenameCaseXml);
                }

                // Wertminderung und Wertverbesserung
                SaveWertminderungWertverbesserung(altedexCase, ergebnis);

                // Mietwagen/Nutzungsausfall
                if (mietwagenNutzungsausfall)
                {
                    SaveRentalPrice(altedexCase, ergebnis, ergebnisSettings);
                }

                // Fahrzeugsdaten
                AltedexVehicleWorking fahrzeugUebernahme = new AltedexVehicleWorking(_dbEngine);
                if (!fahrzeugUebernahme.ImportFromCase
                    (
                        gutachtenId,
                        altedexCase,
                        datenquelleUebernahmeOptionen
                    ))
                {
                    AddToErrorText(fahrzeugUebernahme.ErrorText);
                    return false;
                }

                // Bewertung übernehmen
                if (bewertung)
                {
                    if (!SaveBewertungsErgebnis(altedexCase, gutachten, ergebnis, ergebnisSettings, bewertungErgebnisWerte))
                    {
                        ErrorText = "Merkmal \"Bewertung SilverDAT 3 Expert Partner\" konnten nicht gespeichert werden.";
                        return false;
                    }

                    GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, HistorieIdConstants.BewertungEingelesenAltedex);
                }

                // Anhänge mit Datum der Erstellung und der PDFs im Verzeichnis sichern
                SaveAttachments(altedexCase, gutachten, bilderUebernehmen);

                // Medefiles ("Fotos") sichern
                SaveMediaFiles(altedexCase, gutachten, bilderUebernehmen);

                //Adressen (aus participants) sichern
                SaveAdresses(altedexCase, gutachten, adressenUebernehmen);

                return true;
            }
            catch (Exception ex)
            {
                ErrorText = ex.ToString();
                return false;
            }
            finally
            {
                if (!isConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        #endregion Öffentliche Funktionen

        #region Private Funktionen

        /// <summary>
        /// Mietwagenklasse und Nutzungsausfall übernehmen.
        /// </summary>
        private void SaveRentalPrice
            (
                caseType altedexCase,
                ErgebnisData ergebnis,
                ErgebnisSettings ergebnisSettings
            )
        {
            if (altedexCase?.result?.vehicle == null)
            {
                return;
            }

            bool datenVorhanden = false;

            // Mietwagenklassen
            if (!string.IsNullOrEmpty(altedexCase.result.vehicle.rental_car_group))
            {
                ergebnis.MietGruppe = altedexCase.result.vehicle.rental_car_group;
                ergebnis.MietAusfall = altedexCase.result.vehicle.costs_rental_carSpecified
                    ? altedexCase.result.vehicle.costs_rental_car : ergebnis.MietAusfall;
                ergebnis.MietText = ergebnisSettings.VorgabetextMietwagenklasse;
                ergebnis.MietAbrufQuelle = MietAbrufQuelle; 
                datenVorhanden = true;
            }

            // Nutzungsausfallgruppe
            if (!string.IsNullOrEmpty(altedexCase.result.vehicle.downtime_group)
                || altedexCase.result.vehicle.costs_downtimeSpecified)
            {
                ergebnis.Nagruppe = altedexCase.result.vehicle.downtime_group;
                ergebnis.Nausfall = altedexCase.result.vehicle.costs_downtimeSpecified
                    ? altedexCase.result.vehicle.costs_downtime : ergebnis.Nausfall;
                ergebnis.Natext = ergebnisSettings.VorgabetextNutzungsausfall;
                ergebnis.NaAbrufQuelle = MietAbrufQuelle;
                datenVorhanden = true;
            }

            if (datenVorhanden)
            {
                new NutzungsausfallDataAccess(_dbEngine).SaveNutzungsausfallGruppe
                    (
                        ergebnis.Nagruppe,
                        ergebnis.Nausfall
                    );
                new MietwagenklasseDataAccess(_dbEngine).SaveMietwagenklassenGruppe
                    (
                        ergebnis.MietGruppe,
                        ergebnis.MietAusfall
                    );
                new ErgebnisDataAccess(_dbEngine).Save(ergebnis);
            }

        }

        /// <summary>
        /// Schreibt die Kalkulationpositionen und -summen in die Datenbank.
        /// </summary>
        /// <returns>true-> Daten wurden erfolgreich in die Datenbank geschrieben, sonst false</returns>
        private bool SaveKalkulationDate(caseType altedexCase, ErgebnisData ergebnis)
        {
            int abzugVorzeichen = -1;
            if (altedexCase == null)
            {
                return false;
            }

            if (altedexCase.calculation == null)
            {
                ErrorText = "Kalkulation: calculation Objekt ist leer";
                return false;
            }

            if (ergebnis == null)
            {
                ErrorText = "ergebnis: ErgebnisData Objekt ist leer";
                return false;
            }

            decimal mwstSatz = (ergebnis.Mwstproz ?? 0) / 100;

            // Zurücksetzen
            ergebnis.Altteilm = null;
            ergebnis.Lack = null;
            ergebnis.Lacklohn = null;
            ergebnis.Lackmaterial = null;

            calculationType calculation = altedexCase.calculation;
            if (!calculation.result_costs_repair_netSpecified)
            {
                return true;
            }

            ergebnis.Ersatz = !calculation.result_costs_partsSpecified
                ? (decimal?)null : calculation.result_costs_parts;
            ergebnis.Lohn = !calculation.result_costs_laborSpecified
                ? (decimal?)null : calculation.result_costs_labor;
            ergebnis.Lack = !calculation.result_costs_paintSpecified
                ? (decimal?)null : calculation.result_costs_paint;
            ergebnis.Neben = null;      // im Wert Ersatzteile

            //Kalkulationssummen speichern
            ergebnis.Repkon = calculation.result_costs_repair_net;
            ergebnis.Repkob = Math.Round((decimal)ergebnis.Repkon * (Decimal.One + mwstSatz), 2);
            ergebnis.Repkom = ergebnis.Repkob - ergebnis.Repkon;

            ergebnis.Altteilm = calculation.result_replacement_parts_taxSpecified
                ? calculation.result_replacement_parts_tax : (decimal?)null;
            if (ergebnis.Altteilm != null)
            {
                ergebnis.Repkob = ergebnis.Repkob + ergebnis.Altteilm;
            }

            // Restschaden abziehen
            decimal? previousDamage = calculation.result_costs_previous_damageSpecified
                ? calculation.result_costs_previous_damage : (decimal?)null;

            decimal? endBetrag = null;

            if (calculation.result_claims_amount_netSpecified &&
                calculation.result_claims_amount_net != calculation.result_costs_repair_net)
            {
                endBetrag = calculation.result_costs_repair_net - calculation.result_claims_amount_net;
                if (previousDamage != null)
                {
                    endBetrag = endBetrag - previousDamage;
                }

                ergebnis.Abzug1n = endBetrag * abzugVorzeichen;
                ergebnis.Abzug1b = Math.Round((decimal)ergebnis.Abzug1n * (Decimal.One + mwstSatz), 2);
                ergebnis.Abzug1m = ergebnis.Abzug1b - ergebnis.Abzug1n;
            }
            else
            {
                ergebnis.Abzug1n = null;
                ergebnis.Abzug1b = null;
                ergebnis.Abzug1m = null;
            }

            if (previousDamage != null)
            {
                ergebnis.Abzug2n = previousDamage * abzugVorzeichen;
                ergebnis.Abzug2b = Math.Round((decimal)ergebnis.Abzug2n * (Decimal.One + mwstSatz), 2);
                ergebnis.Abzug2m = ergebnis.Abzug2b - ergebnis.Abzug2n;
            }
            else
            {
                ergebnis.Abzug2n = null;
                ergebnis.Abzug2b = null;
                ergebnis.Abzug2m = null;
            }

            ergebnis.Gesamtn = calculation.result_claims_amount_netSpecified
                ? calculation.result_claims_amount_net : (decimal?)null;
            if (ergebnis.Gesamtn == calculation.result_costs_repair_net)
            {
                // Kalkulationssumme = zu zahlenden Reparaturkosten (ohne Abzüge) -> Hinweise ausblenden
                ergebnis.Gesamtn = null;
                ergebnis.Gesamtm = null;
                ergebnis.Gesamtb = null;
            }
            else
            {
                // Kalkulationssumme != zu zahlenden Reparaturkosten (mit Abzüge) -> Hinweise einblenden mit Metazeile
                ergebnis.Gesamtb = Math.Round((decimal)ergebnis.Gesamtn * (Decimal.One + mwstSatz), 2);
                ergebnis.Gesamtm = ergebnis.Gesamtb - ergebnis.Gesamtn;
                if (ergebnis.Altteilm != null)
                {
                    ergebnis.Gesamtb = ergebnis.Gesamtb + ergebnis.Altteilm;
                }
            }

            ergebnis.Abzugm1 = null;
            ergebnis.Abzugm2 = null;

            ergebnis.Abzuglo1 = null;
            ergebnis.Abzuglo2 = null;

            ergebnis.Abzugl1 = null;
            ergebnis.Abzugl2 = null;

            new ErgebnisDataAccess(_dbEngine).Save(ergebnis);

            return true;
        }

        /// <summary>
        /// Übernimmt Datensätze von altedexCase.result.calculation in die Datenbank, Table gutachten.ergebnis.
        /// </summary>
        /// <returns>true, wenn die Daten gespeichert wurden, sonst false.</returns>
        private bool SaveWertminderungWertverbesserung(caseType altedexCase, ErgebnisData ergebnis)
        {
            if (altedexCase?.result?.calculation == null
                || ergebnis == null)
            {
                return false;
            }

            if (altedexCase.result.calculation.reduced_market_valueSpecified) // Merkmal: wM_Fzg -> reduzierter Fahrzeugmarktwert
            {
                ergebnis.Mwert = altedexCase.result.calculation.reduced_market_value;
            }

            if (altedexCase.result.calculation.appreciation_netSpecified) // Merkmal: wV -> Wertverbesserung
            {
                ergebnis.WvbWert = altedexCase.result.calculation.appreciation_net;
            }

            new ErgebnisDataAccess(_dbEngine).Save(ergebnis);

            return true;
        }

        /// <summary>
        /// Übernimmt Kalkulationstext in die Datenbank, Table gutachten.longtext.
        /// </summary>
        /// <param name="altedexCase">Vorgang mit der Kalkulation.</param>
        /// <param name="gutachtenId">Gutachten-Id</param>
        /// <param name="importCalculationText">Ja - Kalkulationstext übernehmen, Nein - nicht übernehmen.</param>
        /// <returns>true, wenn der Text übernommen wurde oder nicht übernommen werden soll, sonst false.</returns>
        private bool SaveKalkulationText(caseType altedexCase, int gutachtenId, bool importCalculationText)
        {
            if (!importCalculationText)
            {
                return true;
            }

            var isoString = altedexCase?.calculation?.calculation1;
            if (string.IsNullOrEmpty(isoString))
            {
                AddToErrorText("Kalkulationstext ist leer");
                return false;
            }

            // Konvertieren von ISO in RTF
            var txTextControl = new CpTxTextControl();
            string textToInsert = string.Empty;
            var retVal = txTextControl.ConvertTextToRtfWithDefaultFont(isoString, ref textToInsert);
            if (!retVal)
            {
                AddToErrorText
                    (
                        "Kalkulation(en) einlesen." + Environment.NewLine +
                        "Text konnte nicht in RTF konvertiert werden."
                    );
                return false;
            }

            textToInsert = textToInsert.Replace("[[FF]]", @"\page");

            // Löschen  vorhandene AZT-Texte
            new KalkulationDataAccess(_dbEngine).Delete
                (
                    new KalkulationData()
                    {
                        Gu_id = gutachtenId,
                        Gkz = KalkulationKennzeichen.KalkulationsTexteAZTAssoziiert.ToString("G")
                    }
                );

            // Löschen vorhandene Lkz-Uploadtexte
            new KalkulationDataAccess(_dbEngine).Delete(
                    new KalkulationData()
                    {
                        Gu_id = gutachtenId,
                        Gkz = KalkulationKennzeichen.KalkulationsTexteLocosoftNichtAssoziiert.ToString("G")
                    }
                );

            // Löschen vorhandene Kalkulations-Xml-Daten
            new LongTextDataAccess(_dbEngine).Delete
                (
                    new LongTextData()
                    {
                        Gu_Id = gutachtenId,
                        Gkz = LongTextKennzeichen.WorkFreibZuGutachten.ToString("G"),
                        Zeile = 3
                    }
                );
            new LongTextDataAccess(_dbEngine).Delete
                (
                    new LongTextData()
                    {
                        Gu_Id = gutachtenId,
                        Gkz = LongTextKennzeichen.ErsatzteileText.ToString("G"),
                        Zeile = 3
                    }
                );

            // Daten Kalkulationstext schreiben
            new LongTextDataAccess(_dbEngine).Save(
                new LongTextData()
                {
                    Gu_Id = gutachtenId,
                    Gkz = LongTextKennzeichen.ErstNachtragKalkulation1.ToString("G"),
                    Zeile = 1,
                    Ltext = textToInsert
                });

            return true;
        }

        /// <summary>
        /// Übernimmt Datensätze von altedexCase in die Datenbank, Table gutachten.ergebnis.
        /// </summary>
        /// <returns>true, wenn die Bewertung gespeichert wurde, sonst false.</returns>
        private bool SaveBewertungsErgebnis(
            caseType altedexCase,
            GutachtenData gutachten,
            ErgebnisData ergebnis,
            ErgebnisSettings ergebnisSettings,
            bool bewertungErgebnisWerte)
        {
            if (altedexCase == null)
            {
                return false;
            }

            if (altedexCase.result == null)
            {
                ErrorText = "Bewertung: result Objekt ist leer";
                return false;
            }

            if (ergebnis == null)
            {
                ErrorText = "ergebnis: ErgebnisData Objekt ist leer";
                return false;
            }

            resultType result = altedexCase.result;
            if (result.valuation == null && result.vehicle == null)
            {
                return true;
            }

            decimal mwstSatz = ergebnis.Mwstproz == null ? decimal.Zero : (decimal)ergebnis.Mwstproz / 100;
            decimal diffstSatz = ergebnis.Diffstproz == null ? decimal.Zero : (decimal)ergebnis.Diffstproz / 100;

            // Fahrzeugwerte
            if (bewertungErgebnisWerte)
            {
                // Wert.Fahrzeug :: Ewert
                if (result.valuation != null && result.valuation.purchase_price_grossSpecified)
                {
                    ergebnis.Ewertb = result.valuation.purchase_price_gross;
                    ergebnis.Ewertn = Math.Round((decimal)ergebnis.Ewertb / (Decimal.One + mwstSatz), 2, MidpointRounding.AwayFromZero);
                    ergebnis.Ewertm = ergebnis.Ewertb - ergebnis.Ewertn;
                }

                // Wert.Wiederbeschaffung :: Vwert
                if (result.vehicle != null && result.vehicle.selling_price_grossSpecified)
                {
                    ergebnis.Vwertb = result.vehicle.selling_price_gross;
                    ergebnis.Vwertn = Math.Round((decimal)ergebnis.Vwertb / (Decimal.One + mwstSatz), 2, MidpointRounding.AwayFromZero);
                    ergebnis.Vwertm = ergebnis.Vwertb - ergebnis.Vwertn;
                }

                // Wert.Wiederbeschaffung (original exkl. Zubehör) :: Nwert
                if (result.vehicle != null && result.vehicle.price_original_incl_equipment_grossSpecified)
                {
                    ergebnis.Nwertb = result.vehicle.price_original_incl_equipment_gross;
                    ergebnis.Nwertn = Math.Round((decimal)ergebnis.Nwertb / (Decimal.One + mwstSatz), 2, MidpointRounding.AwayFromZero);
                    ergebnis.Nwertm = ergebnis.Nwertb - ergebnis.Nwertn;
                }
            }

            // Wert.Wiederbeschaffung :: Wwert
            if (result.valuation != null &&
                result.valuation.replacement_value_tax_type != RensaFen.Altedex.taxationType.noTaxation)
            {
                ergebnis.Wtext = result.valuation.replacement_value_tax_type == RensaFen.Altedex.taxationType.fullValue
                    ? "regelbesteuert" : "differenzbesteuert";
            }

            if (result.valuation != null && result.valuation.replacement_value_grossSpecified)
            {
                ergebnis.Wwertb = result.valuation.replacement_value_gross;

                switch (result.valuation.replacement_value_tax_type)
                {
                    case RensaFen.Altedex.taxationType.fullValue:
                        ergebnis.Wwertm = Math.Round(((decimal)ergebnis.Wwertb * mwstSatz) / (Decimal.One + mwstSatz), 2, MidpointRounding.AwayFromZero);
                        break;
                    case RensaFen.Altedex.taxationType.maringValueRateTaxation:
                    case RensaFen.Altedex.taxationType.maringValueTaxation:
                        if (ergebnisSettings.ErgebnisDifferenzsteuerBerechnung)
                        {
                            ergebnis.Wwertm = Math.Round(((decimal)ergebnis.Wwertb * diffstSatz) / (decimal.One + diffstSatz), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            ergebnis.Wwertm = Math.Round((decimal)ergebnis.Wwertb * diffstSatz, 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    case RensaFen.Altedex.taxationType.noTaxation:
                        ergebnis.Wwertm = (decimal)0.00;       //Wert nicht versteuert -> keine Steuern
                        break;
                    default:
                        ergebnis.Wwertm = (decimal)0.00;
                        break;
                }
                ergebnis.Wwertn = ergebnis.Wwertb - ergebnis.Wwertm;
            }

            return SaveErgebnisToDatabase(ergebnis, gutachten);
        }

        /// <summary>
        /// Speichert das Ergebnis-Objekt in die Datenbank.
        /// </summary>
        /// <returns>true, wenn Datensätze geändert wurden, sonst false.</returns>
        private bool SaveErgebnisToDatabase(ErgebnisData ergebnis, GutachtenData gutachten)
        {
            ErgebnisDataAccess ergebnisAccess = new ErgebnisDataAccess(_dbEngine);
            ergebnisAccess.Save(ergebnis);

            int rowsAffected = _dbEngine.RecordsAffectedNonQuery;
            if (rowsAffected > 0)
            {
                GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);

                new GutachtenDataAccess(_dbEngine).Save(gutachten);
                rowsAffected = _dbEngine.RecordsAffectedNonQuery;

                if (rowsAffected == 1)
                {
                    new KalkulationDataAccess(_dbEngine).Delete(new KalkulationData()
                    {
                        Gu_id = gutachten.GutachtenId,
                        Gkz = KalkulationKennzeichen.KalkulationFreitext.ToString("G")
                    });

                    GutachtenDatenquelleFunktionen.SetFzbwTabelleAltedex(_dbEngine, gutachten.GutachtenId);
                }
            }

            return rowsAffected > 0;
        }

        /// <summary>
        /// Anhänge mit Datum der Erstellung und der PDFs im Verzeichnis sichern.
        /// </summary>
        private void SaveAttachments(caseType altedexCase, GutachtenData gutachten, bool bilderUebernehmen)
        {
            if (altedexCase?.attachments == null)
            {
                return;
            }

            var list = altedexCase.attachments.ToList();
            var index = 0;
            var indexVs = 0;
            foreach (attachmentType item in list)
            {
                // Bilder im Verzeichnis speichern
                var displayname = GetGueltigenDateinamen(item.display_name + "." + item.file_extension);
                if (item.document_type == "IMAGE" || item.document_type == "CLAIM_IMAGE")
                {
                    if (bilderUebernehmen)
                    {
                        GutachtenFotoFunktionen.SaveBildImVerzeichnis
                            (
                                System.IO.Path.Combine(_settings.VerzeichnisBild, gutachten.VerzeichnisBild),
                                displayname,
                                item.base64
                            );
                    }
                }
                else if(item.document_type == "VXS")
                {
                    displayname = GutachtenDatenquelleFunktionen.GetDatVxsDateiname(gutachten.GuNummer);

                    try
                    {
                        var xmlData = Encoding.UTF8.GetString(Convert.FromBase64String(item.base64));
                        if (!string.IsNullOrEmpty(xmlData))
                        {
                            var dossiers = new Dossiers();
                            if (xmlData.Contains("Dossiers"))
                            {
                                dossiers = XmlTransformation.TransformationToObject<Dossiers>(xmlData);
                            }
                            else
                            {
                                if (xmlData.Contains("ns2:Dossier"))
                                {
                                    var dossier = XmlTransformation.TransformationToObject<Dossier>(xmlData, "http://www.dat.de/vxs");
                                    if (dossier != null)
                                    {
                                        dossiers.Dossier = dossier;
                                    }
                                } 
                            }

                            XmlFileManipulation.SaveAsXmlFile
                                (
                                    dossiers,
                                    System.IO.Path.Combine
                                        (_settings.VerzeichnisPdf, gutachten.VerzeichnisAltedex, displayname),
                                        false
                                );

                            new GutachtenDatenquelleDataAccess(_dbEngine).SetKalkulationAltedex(gutachten.GutachtenId, displayname);
                        }
                    }
                    catch (Exception ex)
                    {
                        AddToErrorText(ex.GetExceptionText());
                    }
                }
                else
                {
                    FileManipulation.SaveToBinaryFile
                        (
                            item.base64,
                            System.IO.Path.Combine
                                (_settings.VerzeichnisPdf, gutachten.VerzeichnisPdf, displayname)
                        );
                }

                if (item.document_type == "CALCULATION_PROTOCOL"
                    || item.document_type == "VIN_PROTOCOL")
                {
                    // Da der Altedex-Webservice nur ein Kalkulationsprotokoll sendet, wird dieses immer mit Datum der heutigen Erstellung
                    // versehen.
                    GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId
                        (
                            _dbEngine,
                            gutachten.GutachtenId,
                            displayname,
                            item.document_type,
                            DokumentArtId.KalkulationsprotokollNeuimport
                        );

                } else if (item.document_type == "VALUATION")
                {
                    string description = item.document_type;
                    if (indexVs > 0)
                    {
                        description += indexVs.ToString();
                    }
                    GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId
                        (
                            _dbEngine,
                            gutachten.GutachtenId,
                            displayname,
                            description.Trim(),
                            DokumentArtId.Foto
                        );
                    indexVs++;
                }
                else if (item.document_type == "VALUATION_PROTOCOL")
                {
                    GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId
                        (
                            _dbEngine,
                            gutachten.GutachtenId,
                            displayname,
                            item.document_type,
                            DokumentArtId.Foto
                        );

                } else if (item.document_type != "CALCULATION" && !string.IsNullOrEmpty(item.file_extension) &&
                            item.file_extension.ToUpper() == "PDF")
                {
                    string description = item.document_type;
                    if (index > 0)
                    {
                        description += index.ToString();
                    }
                    GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId
                        (
                            _dbEngine,
                            gutachten.GutachtenId,
                            displayname,
                            description.Trim(),
                            DokumentArtId.Gutachten
                        );
                    index++;
                }
            }
        }

        /// <summary>
        /// Media files (Bilder) im Bildverzeichnis sichern.
        /// </summary>
        private void SaveMediaFiles(RensaFen.Altedex.caseType altedexCase, GutachtenData gutachten, bool bilderUebernehmen)
        {
            if (altedexCase?.media_files?.images == null)
            {
                return;
            }

            if (!bilderUebernehmen)
            {
                return;
            }

            var list = altedexCase.media_files.images.ToList();
            foreach (mediaType item in list)
            {
                GutachtenFotoFunktionen.SaveBildImVerzeichnis
                    (
                        System.IO.Path.Combine(_settings.VerzeichnisBild, gutachten.VerzeichnisBild),
                        GetGueltigenDateinamen(item.filename),
                        item.base64
                    );
            }
        }

        /// <summary>
        /// Liefert einen reinen Dateinamen ohne Verzeichnisanteile; unzulässige Zeichen werden durch "_" ersetzt.
        /// </summary>
        private static string GetGueltigenDateinamen(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }

            char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
            string result = new string(name.Select(c => invalidChars.Contains(c) ? '_' : c).ToArray());

            return result.Trim('.').Length == 0 ? result.Replace('.', '_') : result;
        }

        /// <summary>
        /// Adressen (aus participants) sichern.
        /// Wenn bereits gültige Rechnung für das Gutachten vorhanden ist und für die speziefizierten Adressen das
        /// Feld Rechnadr == 1, dann werden diese Rechnungsadressen nicht per DAT-Webservice aktualisiert/überschrieben
        /// und eine entsprechender Hinweis wird protokolliert und an den Benutzer angezeigt.
        /// </summary>
        private void SaveAdresses(caseType altedexCase, GutachtenData gutachten, bool adressenUebernehmen)
        {
            if (!adressenUebernehmen)
            {
                return;
            }

            if (altedexCase?.participants == null)
            {
                return;
            }

            var list = altedexCase.participants.ToList();
            if (list.Count == 0)
            {
                return;
            }

            // Prüfung: Ist eine (gültige) Rechnung für das Gutachten vorhanden?
            bool istRechnungVorhanden = new RechnungDataAccess(_dbEngine).IstEineGueltigeRechnungVorhanden(gutachten.GutachtenId);

            // Adress-Record-Daten vorhanden -> Datensatz ermitteln (bestehend oder neuen erstellen
            // und anschließend die Adress-Record-Daten in contact eintragen
            GutachtenAdresseDataAccess gutachtenAdresseAccess = new GutachtenAdresseDataAccess(_dbEngine);
            List<GutachtenAdresseData> guAdressen = gutachtenAdresseAccess.Load(gutachten.GutachtenId);
            bool guAdressenChanged = false;

            foreach (participantType participant in list)
            {
                if (string.IsNullOrEmpty(participant.type_label))  //label wird vom SD3PE verwendet um die Teilnehmer besser erkennen zu können/benennen zu können
                {
                    continue;
                }

                if (participant.type == null || participant.type.Length == 0)
                {
                    continue;
                }

                // type als Kürzel DAT-Adressentyp benennen 
                var datAdresseTyp = 0;
                var types = participant.type;                        // Array von Adress-Kürzel des DAT
                foreach (var type in types)
                {
                    switch (type.ToUpper())
                    {
                        case "VO":  // Versicherungsnehmer
                            datAdresseTyp = 9;
                            break;
                        case "AO":  // Auftraggeber
                            datAdresseTyp = 7;
                            break;
                        case "BS":  // Besitzer
                        case "PBS":
                            datAdresseTyp = 4;
                            break;
                        case "CL":  // Anspruchsteller
                            datAdresseTyp = 2;
                            break;
                        case "IC":  // Verursacher
                            datAdresseTyp = 3;
                            break;
                        case "IL":  // paralleler Versicherungsnehmer
                            datAdresseTyp = 6;
                            break;
                        case "LA":  // Leasingnehmer
                            datAdresseTyp = 5;
                            break;
                        case "PH":  // ehem. Versicherungsnehmer
                            datAdresseTyp = 1;
                            break;
                        case "CU":  // Kaufinteressent
                            datAdresseTyp = 10;
                            break;
                        default:
                            // hier wird vermutlich: BE, MF, AG, JT gelandet sein
                            AddToErrorText("Adresse \"" + (participant.name1 + " " + participant.name2 + " " + participant.name3).Trim()
                                + "\" - Unbekannte Beteiligungsart \"" + type + "\", " + participant.type_label);
                            continue;  // nächste mögliche Adresse holen
                    }
                    // Datensatz finden
                    GutachtenAdresseData guAdresse = guAdressen.Find(match => match.Adr_id == datAdresseTyp);

                    // Datensatz gefunden
                    if (guAdresse != null)
                    {
                        // Rechnungsadresse?
                        if (istRechnungVorhanden && guAdresse.Rechadr == 1)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append("Eine gültige Rechnung ist vorhanden. ");
                            sb.Append("Adresse \"" + (participant.name1 + " " + participant.name2 + " " + participant.name3).Trim() + "\" (Beteiligungsart \"" + type + "\") ");
                            sb.Append("wurde nicht übernommen bzw. aktualisiert. ");
                            AddToErrorText(sb.ToString());
                            continue;
                        }
                    }
                    else //  nein-> neuen erstellen
                    {
                        guAdresse = new GutachtenAdresseData()
                        {
                            Gu_id = gutachten.GutachtenId,
                            Adr_id = datAdresseTyp
                        };
                    }

                    // Datensatz mit den Daten aus "participant" füllen
                    guAdresse.Art = GetAdresseAdressart(participant.gender, participant.genderSpecified);
                    guAdresse.Name1 = participant.name1;
                    guAdresse.Name2 = participant.name2;
                    guAdresse.Name3 = participant.name3;
                    guAdresse.Strasse = participant.address?.street + " " + participant.address?.number;
                    guAdresse.Plz = participant.address?.postalcode;
                    guAdresse.Ort = participant.address?.city;

                    // AKZ Zeichen anhand des ISO Code holen (DE -> D)
                    guAdresse.Akz = GetAkzFromIso(participant.address?.country?.code);

                    // Anrede nach Geschlecht
                    guAdresse.Anrede = GetAdresseAnrede(participant.gender, participant.genderSpecified);
                    guAdresse.Ansprech = GetAdresseAnsprechpartner(participant.gender, participant.genderSpecified, participant.name1, participant.name2);

                    // Ist Firma
                    if (participant.is_companySpecified && participant.is_company)
                    {
                        guAdresse.Art = "Firma";
                        guAdresse.Anrede = "Firma";
                        guAdresse.Ansprech = "Damen und Herren";
                    }

                    // Kontakt -> Liste mit Email, Faxnummer etc.
                    if (participant.address?.contacts != null && participant.address.contacts.Length > 0)
                    {
                        foreach (var item in participant.address.contacts)
                        {
                            if (string.IsNullOrEmpty(item.name))
                            {
                                continue;
                            }
                            switch (item.name)
                            {
                                case "Telefon":
                                    guAdresse.Telefon = item.value;
                                    break;
                                case "E-Mail":
                                    guAdresse.Email = item.value;
                                    break;
                                case "Fax":
                                    guAdresse.Telefax = item.value;
                                    break;
                                case "Mobil":
                                    guAdresse.Mobil1 = item.value;
                                    break;
                            }
                        }
                    }

                    // Datensatz speichern
                    gutachtenAdresseAccess.Save(guAdresse);
                    guAdressenChanged = true;
                }
            }

            // Adressen geändert -> Status anpassen und Gutachten speichern
            if (guAdressenChanged)
            {
                GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);
                new GutachtenDataAccess(_dbEngine).Save(gutachten);
            }
            return;
        }

        /// <summary>
        /// Übernimmt die Auftragsdaten in die Datenbank, Table gutachten.gutachten.
        /// </summary>
        private void SaveAuftragsdaten(caseType altedexCase, GutachtenData gutachten)
        {
            var dataChanged = false;

            adminDataType adminData = altedexCase?.admin_data;
            if (adminData != null)
            {
                if (adminData.claim_dateSpecified)
                {
                    gutachten.Scdatum = adminData.claim_date;
                    dataChanged = true;
                }
                if (adminData.case_date_of_orderSpecified)
                {
                    gutachten.Adatum = adminData.case_date_of_order;
                    gutachten.Auhrzeit = adminData.case_date_of_order;
                    dataChanged = true;
                }
                if (!string.IsNullOrEmpty(adminData.claim_number))
                {
                    gutachten.SchadenNr = adminData.claim_number;
                    dataChanged = true;
                }
                if (!string.IsNullOrEmpty(adminData.policy_number))
                {
                    gutachten.VersicherungsNr = adminData.policy_number;
                    dataChanged = true;
                }
            }

            // Anspruch Art und Sparte
            caseClaimNet caseClaimNet = altedexCase?.claimnetInfo;
            if (caseClaimNet != null)
            {
                if (caseClaimNet.claim_type_gdv_codeSpecified)
                { 
                    gutachten.Gscart = caseClaimNet.claim_type_gdv_code.ToString("G").Replace("Item", "") + " (" + caseClaimNet.claim_type_gdv + ")";
                    dataChanged = true;
                }

                if (caseClaimNet.damage_division_gdv_codeSpecified)
                {
                    gutachten.Gsparte = caseClaimNet.damage_division_gdv_code.ToString("G").Replace("Item", "") + " (" + caseClaimNet.damage_division_gdv + ")";
                    dataChanged = true;
                }
            }

            if (dataChanged)
            {
                new GutachtenDataAccess(_dbEngine).Save(gutachten);
            }
        }

        private string GetAkzFromIso(string akzIso)
        {
            if (string.IsNullOrEmpty(akzIso))
            {
                return string.Empty;
            }

            var auslandkennzeichenData = _auslandkennzeichens.Find(match => match.Akziso != null && match.Akziso.ToUpper() == akzIso.ToUpper());

            return auslandkennzeichenData != null && auslandkennzeichenData.Akz != null ? auslandkennzeichenData.Akz : string.Empty;
        }

        private string GetAdresseAnrede(gender gender, bool genderSpecified)
        {
            if (!genderSpecified)
            {
                return string.Empty;
            }

            switch (gender)
            {
                case gender.F:
                    return "Frau";
                case gender.M:
                    return "Herr";
                default:
                    return string.Empty;
            }
        }

        private string GetAdresseAnsprechpartner(gender gender, bool genderSpecified, string name1, string name2)
        {
            if (!genderSpecified)
            {
                return string.Empty;
            }

            switch (gender)
            {
                case gender.F:
                    return ("Frau " + name1 + " " + name2).Trim();
                case gender.M:
                    return ("Herr " + name1 + " " + name2).Trim();
                default:
                    return string.Empty;
            }
        }

        private string GetAdresseAdressart(gender gender, bool genderSpecified)
        {
            if (!genderSpecified)
            {
                return string.Empty;
            }

            switch (gender)
            {
                case gender.F:
                case gender.M:
                    return "Person";
                default:
                    return string.Empty;
            }
        }

        private bool Logout(string token)
        {
            // URL bilden - Logout in Altedex und Request senden
            string url = _settings.UrlWebService + UrlAdditionLogout;

            XmlWebServiceBasis wsHandler = new XmlWebServiceBasis();
            wsHandler.ProcessLoggingEvent += new WebServiceEvents.ProcessLogging(WebService_ProcessLoggingEvent);

            string answerData = wsHandler.CreatePostRequest
                (
                    string.Empty,
                    url,
                    new Dictionary<string, string> { { "Access-Token", token } }
                );

            if (string.IsNullOrEmpty(answerData))
            {
                AddToErrorText("Response ist leer.");
                return false;
            }

            // Kurz warten (3 Sekunden), da der Logout WS manchmal nicht dazu kommt
            // den Login WS mit einer neuen Anmeldung zu bestätigen.
            Thread.Sleep(3000);

            return answerData.Contains("SUCCESS");
        }

        /// <summary>
        /// Liefert ein Dictionary mit den benötigten Headermerkmalen.
        /// </summary>
        /// <param name="token">Token für die Zugriffsberechtigung.</param>
        /// <returns>Headermerkmale für den Request.</returns>
        private Dictionary<string, string> GetHeaderValues(string token)
        {
            var headerValues = new Dictionary<string, string>()
            {
                { "Interface-Partner-Key", _settings.InterfacePartnerKey }
            };

            if (!string.IsNullOrEmpty(token))
            {
                headerValues.Add("Access-Token", token);
            }

            return headerValues;
        }

        /// <summary>
        /// Zugangsschlüssel.
        /// </summary>
        private string GetToken()
        {
            JsonWebServiceBasis wsHandler = new JsonWebServiceBasis();
            wsHandler.ProcessLoggingEvent += new WebServiceEvents.ProcessLogging(WebService_ProcessLoggingEvent);

            Dictionary<string, string> headerValues = GetHeaderValues(string.Empty);

            string answerData = wsHandler.CreatePostRequest
                (
                    _settings.AuthenticationJsonStringOhneTan,
                    _settings.UrlWebService + UrlAdditionLogin,
                    headerValues
                );

            if (string.IsNullOrEmpty(answerData) || !answerData.Contains("access_token"))
            {
                if (!string.IsNullOrEmpty(answerData))
                {
                    AddToErrorText(answerData);
                }

                return string.Empty;
            }

            Token tok = TokenFactory.ConvertToToken(answerData);

            if (tok?.Status == "TAN_EXPECTED")
            {
                _settings.Tan = GetTanFromDialog();
                if (string.IsNullOrEmpty(_settings.Tan))
                {
                    AddToErrorText("TAN Angabe: Abbruch durch Benutzer.");
                    return string.Empty;
                }

                answerData = wsHandler.CreatePostRequest
                    (
                        _settings.AuthenticationJsonStringMitTan,
                        _settings.UrlWebService + UrlAdditionLogin,
                        headerValues
                    );

                if (string.IsNullOrEmpty(answerData) || !answerData.Contains("access_token"))
                {
                    if (!string.IsNullOrEmpty(answerData))
                    {
                        AddToErrorText(answerData);
                    }

                    return string.Empty;
                }
            }

            return tok.AccessToken;
        }

        /// <summary>
        /// Aus der Datenbank die erforderlichen Daten laden.
        /// </summary>
        /// <param name="gutachtenId">Gutachten-Id</param>
        /// <param name="gutachten">Gutachten-Daten.</param>
        /// <param name="fahrzeug">Fahrzeug-Daten.</param>
        /// <param name="altedex">Altedex-Daten.</param>
        /// <returns>true, wenn die Daten fehlerfrei geladen werden konten, sonst false.</returns>
        private bool LoadCommonData(int gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug, out GutachtenAltedexData altedex)
        {
            bool isConnected = _dbEngine.IsConnected;
            if (!isConnected)
            {
                _dbEngine.Connect();
            }
            try
            {
                gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
                altedex = new GutachtenAltedexDataAccess(_dbEngine).Load(gutachtenId);
                _settings = new SettingsFactory(_dbEngine).GetAltedexSettings();
                _auslandkennzeichens = new AuslandkennzeichenDataAccess(_dbEngine).Load();

                return LoadLoginData();
            }
            catch (Exception ex)
            {
                AddToErrorText(string.Format("LoadCommonData: {0}{1}", Environment.NewLine, ex));

                gutachten = null;
                fahrzeug = null;
                altedex = null;
                return false;
            }
            finally
            {
                if (!isConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Datenbank Table: ErgebnisData, ReparaturRechnungspruefungData und die Ergebnis-Einstellungen laden.
        /// </summary>
        /// <returns>true, wenn die Daten geladen wurden.</returns>
        private bool GetDataToSaveFromDatabase(int gutachtenId, out ErgebnisData ergebnis, out ReparaturRechnungspruefungData reparaturRechnungspruefung, out ErgebnisSettings ergebnisSettings)
        {
            bool isConnected = _dbEngine.IsConnected;
            if (!isConnected)
            {
                _dbEngine.Connect();
            }

            try
            {
                ergebnis = new ErgebnisDataAccess(_dbEngine).Load(gutachtenId);
                reparaturRechnungspruefung = new ReparaturRechnungspruefungDataAccess(_dbEngine).Load(gutachtenId);
                ergebnisSettings = new SettingsFactory(_dbEngine).GetErgebnisSettings();

                // Defaults
                ergebnis.Mwstproz = ergebnis.Mwstproz ?? ergebnisSettings.ErgebnisMehrwertsteuerWert;
                ergebnis.Diffstproz = ergebnis.Diffstproz ?? ergebnisSettings.ErgebnisDifferenzsteuerWert;

                return true;
            }
            finally
            {
                if (!isConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Lädt die Daten "PW1"-"PW3" für die Authentifizierung 
        /// beim SilverDAT 3 Expert Partner aus der Datenbank.
        /// </summary>
        /// <returns>true, wenn die Anmeldedaten vollständig vorhanden sind, sonst false.</returns>
        private bool LoadLoginData()
        {
            UserPasswordData userPasswordData = new UserPasswordDataAccess(_dbEngine).Load
                (
                    _userId,
                    UserPasswordSchnittstellen.SilverdatWebService
                );

            if (userPasswordData.SchnittstelleText != UserPasswordSchnittstellen.SilverdatWebService)
            {
                AddToErrorText
                    (
                        UserPasswordSchnittstellen.SilverdatWebService.ToString("G") +
                        ": Anmeldedaten sind nicht vorhanden."
                    );
                return false;
            }
            else if (string.IsNullOrEmpty(userPasswordData.Pw1) ||
                string.IsNullOrEmpty(userPasswordData.Pw2) ||
                string.IsNullOrEmpty(userPasswordData.Pw3))
            {
                AddToErrorText
                    (
                        UserPasswordSchnittstellen.SilverdatWebService.ToString("G") +
                        ": Anmeldedaten sind nicht vollständig."
                    );
                return false;
            }

            _settings.LoginUsername = userPasswordData.Pw1;
            _settings.LoginPassword = userPasswordData.Pw2;
            _settings.DatCustomerNumber = userPasswordData.Pw3;

            return true;
        }

        /// <summary>
        /// Erforderliche TAN vom Benutzer anfordern.
        /// </summary>
        /// <returns>Die eingegebene TAN oder ein leerer Text.</returns>
        private string GetTanFromDialog()
        {
            var txt = string.Empty;

            PrModulIniData iniFile = new PrModulIniLoader(_dbEngine).Load();

            var altedexTan = new AltedexTanAngabeDialog()
            {
                Text = Caption + " TAN"
            };

            altedexTan.InitializeFormSettings(iniFile);

            if (altedexTan.ShowDialog() == DialogResult.OK)
            {
                txt = altedexTan.Tan;
            }

            return txt;
        }

        /// <summary>
        /// Log-Methode reagiert auf die Events, welche von den Web-Services gemeldet werden.
        /// </summary>
        /// <param name="toLog">Text für Logging.</param>
        private void WebService_ProcessLoggingEvent(string toLog)
        {
            // Zugangsdaten im Logfile filtern, damit diese nicht offen zu lesen sind
            if (!string.IsNullOrEmpty(toLog))
            {
                if (toLog.Contains(_settings.AuthenticationJsonStringOhneTan))
                {
                    toLog = toLog.Replace(_settings.AuthenticationJsonStringOhneTan, "... Zugangsdaten ...");
                }
                if (toLog.Contains(_settings.AuthenticationJsonStringMitTan))
                {
                    toLog = toLog.Replace(_settings.AuthenticationJsonStringMitTan, "... Zugangsdaten ...");
                }
            }

            SaveToLogFile(toLog);
        }

        /// <summary>
        /// Text in Logfiles speichern.
        /// </summary>
        /// <param name="toLog">Text in Logfile speichern.</param>
        private void SaveToLogFile(string toLog)
        {
            AddToErrorText(Logging.SaveToLog(
                _settings.RequestLogging,
                _settings.VerzeichnisLog,
                _settings.LogFilename,
                toLog,
                _settings.LogfilesNachTageLoeschen));
        }

        #endregion Private Funktionen
    }
}
