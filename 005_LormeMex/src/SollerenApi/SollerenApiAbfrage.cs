/*
 * Connects a local expert-report database with two case APIs over JSON/HTTP: the main one and a
 * second "SSH online" one, chosen per call by the isRequestForSshOnline flag or by the report's
 * IstSshOnline. Read methods fetch case lists, single cases and their sub-resources (notes,
 * contacts, appointments, attachments, images, interactions, settings) and turn them into DTOs or
 * grid rows. SendCase creates a case by POST or updates it by JSON Patch, then uploads the
 * sub-resources one by one, each matched against what the server already holds. Every request goes
 * through the single webService instance, so its StatusCode, ErrorText and ResponseLocation always
 * describe the most recent request and later steps read them. Bearer tokens are cached in fields
 * and refreshed by GetToken() before each API call; errors are collected in the inherited
 * ErrorText and written to a log file with credentials masked.
 */
using CombiPlusCore;
using CombiPlusCore.Authentication;
using CombiPlusCore.JsonManipulation;
using DorleRix.Basis;
using DorleRix.DataAccess;
using CombiPlusGui.Forms.SollerenApi;
using RensaFenApiSolleren.ApiSolleren.Entities;
using RensaFenApiSolleren.ApiSolleren.Entities.Response;
using RensaFenBasis;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace LormeMex.SollerenApi
{
    /// <summary>
    /// Holds per-instance state (settings, cached tokens, a database engine and one web-service
    /// client), so one instance should serve one database and user; methods report failure through
    /// return values and ErrorText rather than by throwing.
    /// </summary>
    public class SollerenApiAbfrage : CombiPlusCore.ErrorTextBasis, CombiPlusGui.Forms.SollerenApi.ISollerenApiSearch
    {
        /// <summary>
        /// Shared by every request in this class; code after a call reads StatusCode, ErrorText and
        /// ResponseLocation from here, so another request in between replaces those values.
        /// </summary>
        internal JsonWebServiceBasis webService = new JsonWebServiceBasis{ RequestUserAgentContent = "LansaRen_develop_20251001.1"};

        /// <summary>
        /// Supplies both base URLs, the case path extension, credentials, feature switches and log
        /// settings; most methods read it without a null check, and only GetMainUrl tolerates null.
        /// </summary>
        private DorleRix.Settings.SollerenApiSettings _settings;
        private readonly string _dbName;
        private readonly int _userId;

        private readonly DatabaseEngine _dbEngine;
        /// <summary>
        /// Cached tokens for the two APIs; GetToken() fills them and reuses them while ExpiresTime
        /// lies in the future, and GetToken(bool) reads their Authentication value for the request
        /// header.
        /// </summary>
        private Token _tokenSolleren;
        private Token _tokenSshOnline;

        #region Views
        private const string ViewName_Cpp = "view=Cpp";
        private const string ViewName_CppOverview = "view=CppOverview";
        private const string ViewName_CppExtended = "view=CppExtended";
        /// <summary>
        /// Query strings appended after "?" to the case collection URL; the two list views filter
        /// by caseStateId_eq with different page sizes, the others only select the response shape.
        /// </summary>
        private const string ViewName_Cpp_ReadyForDownload = "caseStateId_eq=3&PageSize=5000&view=CppOverview";
        private const string ViewName_Cpp_Downloaded = "caseStateId_eq=4&PageSize=10&view=CppOverview";
        #endregion

        /// <summary>
        /// Only stores the parameters and builds the database engine without connecting; database
        /// methods below open and close the connection on demand.
        /// </summary>
        public SollerenApiAbfrage(string dbName, int userId, DorleRix.Settings.SollerenApiSettings sollerenApiSettings)
        {
            // An empty database name would give a useless connection, so construction fails early
            // with ArgumentNullException.
            if (string.IsNullOrEmpty(dbName))
            {
                throw new ArgumentNullException("dbName", "Datenbankname ist leer");
            }

            _dbName = dbName;
            _userId = userId;
            _dbEngine = new DatabaseEngine(new DorleRix.Basis.DatabaseConnectionParams(_dbName));
            _settings = sollerenApiSettings;
            // Routes the client's log messages through WebService_ProcessLoggingEvent, which masks
            // credentials before writing.
            webService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
        }

        #region Neue Gutachten-SOLLEREN GET
        /// <summary>
        /// Answers whether at least one case is waiting for download by running the same query as
        /// GetCaseList and checking only the count; it returns false when the check is switched
        /// off, no token can be had, the response is empty or anything throws.
        /// </summary>
        public bool CheckReadyForDownload(bool isRequestForSshOnline)
        {
            if (!_settings.CheckAvailableForDownload)
            {
                return false;
            }

            // The parameterless GetToken() returns bool and makes sure tokens are present; the
            // GetToken(bool) overload used further down returns the token string for the chosen
            // API.
            if (!GetToken())
            {
                return false;
            }

            try
            {
                // Example: base URL + UrlErweiterungVorgang +
                // "?caseStateId_eq=3&PageSize=5000&view=CppOverview", with "&showBrandCases=true"
                // added when cross-tenant sync is enabled.
                string url = GetMainUrl(isRequestForSshOnline) + _settings.UrlErweiterungVorgang + "?" + ViewName_Cpp_ReadyForDownload;
                if (_settings.SollerenApiMandantenuebergreifendSynchronisieren)
                {
                    url += "&showBrandCases=true";
                }
                // An empty response is treated as failure and the client's error text is copied
                // into ErrorText.
                var jsonBasedOnSettings = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(jsonBasedOnSettings))
                {
                    base.ErrorText = webService.ErrorText;
                    return false;
                }
                ResultCases resultCases = JsonTransformation.Deserialize<RensaFenApiSolleren.ApiSolleren.Entities.ResultCases>(jsonBasedOnSettings);
                // A null deserialisation result or zero cases both give false.
                return resultCases != null && resultCases.Count > 0;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return false;
            }
        }
        /// <summary>
        /// Sends an empty token argument and does not call GetToken(), so it can run before any
        /// authentication; returns the raw response text, or an empty string with ErrorText set.
        /// </summary>
        public string GetEnumHash(bool isRequestForSshOnline)
        {
            var url = GetMainUrl(isRequestForSshOnline) + "enums/hash";
            var json = webService.CreateGetRequest(string.Empty, url, string.Empty);
            if (string.IsNullOrEmpty(json))
            {
                base.ErrorText = webService.ErrorText;
                return string.Empty;
            }
            else
            {
                return json;
            }
        }
        /// <summary>
        /// Reads the service status to decide how JsonTransformation treats date values for all
        /// later deserialisations.
        /// </summary>
        public void GetVersionWebservices(bool isRequestForSshOnline)
        {
            // Reset first so that any failure below (no token, empty response, exception, no
            // "version" in the text) leaves UTC conversion off.
            JsonTransformation.ConvertUtcTime = false;
            if (!GetToken())
            {
                return;
            }
            try
            {
                var urll = GetMainUrl(isRequestForSshOnline) + "status/details";
                var json = webService.CreateGetRequest(string.Empty, urll, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return;
                }
                if (json.ContainsIgnoreCase("version"))
                {
                    RensaFenApiSolleren.ApiSolleren.Entities.Response.VersionDto versionDto = JsonTransformation.Deserialize<RensaFenApiSolleren.ApiSolleren.Entities.Response.VersionDto>(json);
                    if (versionDto != null)
                    {
                        // Example: "1.2.3-x" splits into two parts and turns conversion on,
                        // "1.2.3" gives one part and leaves it off.
                        var timeParts = versionDto.Version.Split('-');
                        JsonTransformation.ConvertUtcTime = timeParts.Length > 1; //Wenn Versionsnummer ein - hat, dann kam vom Webservice die Zeit im UTC-Format, ansonsten im Lokalen
                    }
                }
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
            }
        }
        /// <summary>
        /// Like GetEnumHash, calls without a token; returns null when the response is empty,
        /// otherwise the deserialised list.
        /// </summary>
        public List<RensaFenApiSolleren.ApiSolleren.Entities.Response.EnumDto> GetEnums(bool isRequestForSshOnline)
        {
            var url = GetMainUrl(isRequestForSshOnline) + "enums";
            var json = webService.CreateGetRequest(string.Empty, url, string.Empty);
            if (string.IsNullOrEmpty(json))
            {
                base.ErrorText = webService.ErrorText;
                return null;
            }
            else
            {
                List<RensaFenApiSolleren.ApiSolleren.Entities.Response.EnumDto> enums = JsonTransformation.Deserialize<List<RensaFenApiSolleren.ApiSolleren.Entities.Response.EnumDto>>(json);
                return enums;
            }
        }
        /// <summary>
        /// Returns an empty list when no token is available but null on an empty response or
        /// exception, so callers must handle both.
        /// </summary>
        public List<TenantCaseStateDto> GetTenantCaseStates(bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return new List<TenantCaseStateDto>();
            }

            try
            {
                string url = GetMainUrl(isRequestForSshOnline) + "tenant/case-states";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                ResultTenantCaseState tenantCaseStates = JsonTransformation.Deserialize<RensaFenApiSolleren.ApiSolleren.Entities.ResultTenantCaseState>(json);
                // A null wrapper yields null rather than an empty list.
                return tenantCaseStates?.Result;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Same pattern as GetTenantCaseStates: empty list without a token, null on failure,
        /// otherwise the Result list of the wrapper.
        /// </summary>
        public List<CaseTypeDto> GetCaseTypes(bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return new List<CaseTypeDto>();
            }

            try
            {
                string url = GetMainUrl(isRequestForSshOnline) + "case-types";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                ResultCaseTypes caseTypes = JsonTransformation.Deserialize<RensaFenApiSolleren.ApiSolleren.Entities.ResultCaseTypes>(json);
                return caseTypes?.Result;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Fetches the cases ready for download with the same URL as CheckReadyForDownload and
        /// converts them to grid rows, which also reads the local database and may fetch
        /// appointments per case.
        /// </summary>
        public List<SollerenApiDataGridItem> GetCaseList(bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return null;
            }

            try
            {
                string url = GetMainUrl(isRequestForSshOnline) + _settings.UrlErweiterungVorgang + "?" + ViewName_Cpp_ReadyForDownload;
                if (_settings.SollerenApiMandantenuebergreifendSynchronisieren)
                {
                    url += "&showBrandCases=true";
                }
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                ResultCases resultCases = JsonTransformation.Deserialize<RensaFenApiSolleren.ApiSolleren.Entities.ResultCases>(json);

                return ConvertFromCasesList(resultCases, isRequestForSshOnline);
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Loads one case with the extended view; on failure ErrorText falls back to the HTTP
        /// status when the client gave no text.
        /// </summary>
        public CaseDto GetCase(int sollerenCaseId, bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return null;
            }

            try
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{sollerenCaseId}?{ViewName_CppExtended}";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    // Example fallback: "Meldung vom Webservice: 404 - Not Found" when StatusCode
                    // is 404 and StatusDescription is "Not Found".
                    base.ErrorText = webService.ErrorText ?? $"Meldung vom Webservice: {(int)webService.StatusCode} - {webService.StatusDescription}";
                    return null;
                }
                CaseDto resultCase = JsonTransformation.Deserialize<RensaFenApiSolleren.ApiSolleren.Entities.Response.CaseDto>(json);
                return resultCase;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Loads one case with the plain view; ChangeCaseState uses it to read the case's current
        /// CaseState before deciding what to patch.
        /// </summary>
        public CaseDto GetCaseFieldsInsertedModified(int sollerenCaseId, bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return null;
            }

            try
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{sollerenCaseId}?{ViewName_Cpp}";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                CaseDto resultCase = JsonTransformation.Deserialize<RensaFenApiSolleren.ApiSolleren.Entities.Response.CaseDto>(json);
                return resultCase;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Lists the attachment metadata of a case; SendAttachments matches local files against it
        /// by file name.
        /// </summary>
        public List<AttachmentDto> GetCaseAttachments(int sollerenCaseId, bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return null;
            }

            try
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{sollerenCaseId}/Attachments";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                List<AttachmentDto> resultCaseAttachments = JsonTransformation.Deserialize<List<RensaFenApiSolleren.ApiSolleren.Entities.Response.AttachmentDto>>(json);
                return resultCaseAttachments;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Lists the notes of a case; SendCaseNotes matches local notes against them by NoteDate.
        /// </summary>
        public List<CaseNoteDto> GetNotes(int sollerenCaseId, bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return null;
            }

            try
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{sollerenCaseId}/Notes";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                var resultCaseAttachments = JsonTransformation.Deserialize<List<CaseNoteDto>>(json);

                foreach (var note in resultCaseAttachments)
                {
                    // A date without kind is marked as UTC without shifting its clock value, so
                    // the later ToUniversalTime comparison in SendCaseNotes does not move it by
                    // the local offset.
                    if (note.NoteDate.HasValue && note.NoteDate.Value.Kind.Equals(DateTimeKind.Unspecified))
                    {
                        note.NoteDate = DateTime.SpecifyKind(note.NoteDate.Value, DateTimeKind.Utc);
                    }
                }
                return resultCaseAttachments;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Lists the contacts of a case; SendContacts deletes each of them before uploading the
        /// local ones.
        /// </summary>
        public List<ContactDto> GetContacts(int sollerenCaseId, bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return null;
            }

            try
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{sollerenCaseId}/Contacts";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                List<ContactDto> resultCaseContacts = JsonTransformation.Deserialize<List<RensaFenApiSolleren.ApiSolleren.Entities.Response.ContactDto>>(json);
                return resultCaseContacts;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Returns the appointments ordered by Start, or null when there are none.
        /// </summary>
        public List<AppointmentDto> GetCaseAppointments(int sollerenCaseId, bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return null;
            }

            try
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{sollerenCaseId}/Appointments";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                var caseAppointments = JsonTransformation.Deserialize<List<RensaFenApiSolleren.ApiSolleren.Entities.Response.AppointmentDto>>(json);

                if (caseAppointments != null && caseAppointments.Count > 0)
                {
                    // Ascending order makes index 0 the earliest appointment; SendAppointments and
                    // ConvertFromCasesList rely on this index order.
                    return caseAppointments.OrderBy(x => x.Start).ToList();
                }
                else
                {
                    // An empty list is turned into null, so callers test for null, not for Count
                    // == 0.
                    return null;
                }
                
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Lists the images of a case; returns null on any failure.
        /// </summary>
        public List<CaseImageDto> GetCaseImages(int sollerenCaseId, bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return null;
            }

            try
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{sollerenCaseId}/Images";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                List<CaseImageDto> caseImages = JsonTransformation.Deserialize<List<CaseImageDto>>(json);
                return caseImages;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Looks up a user by e-mail address and returns the first match, or null for an empty
        /// address, no token, an empty response, no match or an exception.
        /// </summary>
        public RensaFenApiSolleren.ApiSolleren.Entities.Response.UserDto GetUser(string emailAddress, bool isRequestForSshOnline)
        {
            if (string.IsNullOrEmpty(emailAddress))
            {
                return null;
            }

            if (!GetToken())
            {
                return null;
            }

            try
            {
                // The address is appended directly to the "users?email_eq=" query.
                string url = GetMainUrl(isRequestForSshOnline) + "users?email_eq=" + emailAddress;
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                ResultUsers users = JsonTransformation.Deserialize<RensaFenApiSolleren.ApiSolleren.Entities.ResultUsers>(json);
                if (users.Count > 0)
                {
                    return users.Result[0];
                }
                return null;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Finds an agency by name, comparing case-insensitively with the invariant culture and
        /// skipping agencies without a name; all agencies are fetched on every call.
        /// </summary>
        public RensaFenApiSolleren.ApiSolleren.Entities.Response.AgencyDto GetAgency(string filiale, bool isRequestForSshOnline)
        {
            if (string.IsNullOrEmpty(filiale))
            {
                return null;
            }

            try
            {
                List<AgencyDto> agencies = GetAgencies(isRequestForSshOnline);
                if (agencies != null && agencies.Count > 0)
                {
                    var agency = agencies.Find(match => !string.IsNullOrEmpty(match.Name) && match.Name.Equals(filiale, StringComparison.InvariantCultureIgnoreCase));
                    return agency;
                }
                return null;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Finds an agency by id; ids of zero or below return null without any request.
        /// </summary>
        public RensaFenApiSolleren.ApiSolleren.Entities.Response.AgencyDto GetAgency(int agencyId, bool isRequestForSshOnline)
        {
            if (agencyId <= 0)
            {
                return null;
            }

            try
            {
                List<AgencyDto> agencies = GetAgencies(isRequestForSshOnline);
                if (agencies != null && agencies.Count > 0)
                {
                    var agency = agencies.Find(match => match.Id.Equals(agencyId));
                    return agency;
                }
                return null;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Lists the settings of a case; SendCaseSettings matches local settings against them by
        /// CaseSettingTypeId.
        /// </summary>
        public List<CaseSettingDto> GetCaseSettings(int sollerenCaseId, bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return null;
            }

            try
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{sollerenCaseId}/settings";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                List<CaseSettingDto> resultCaseSettings = JsonTransformation.Deserialize<List<RensaFenApiSolleren.ApiSolleren.Entities.Response.CaseSettingDto>>(json);
                return resultCaseSettings;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }
        /// <summary>
        /// Searches the local database, not the API, by report number and plate, and shapes the
        /// hits into the same grid rows that GetCaseList produces.
        /// </summary>
        public List<SollerenApiDataGridItem> GetGutachtenList(string gutachtenNummer, string amtlichesKennzeichen)
        {
            // Remembers whether the connection was already open so the finally block only closes a
            // connection this method opened.
            var isConnected = _dbEngine.IsConnected;
            if (!isConnected)
            {
                _dbEngine.Connect();
            }

            try
            {
                FahrzeugDataAccess vda = new FahrzeugDataAccess(_dbEngine);
                // The plate is stripped of special characters before the search, so for example
                // "AB-C 123" and "ABC123" are searched the same way.
                var vehicles = new GutachtenDataAccess(_dbEngine).LoadWithoutJoinToSolleren(gutachtenNummer, LormeMex.Fahrzeug.FahrzeugFunktionen.GetKennzeichenOhneSonderzeichen(amtlichesKennzeichen));
                var gutachtenItems = new List<SollerenApiDataGridItem>();
                foreach (var vehicle in vehicles)
                {
                    // Loads the first vehicle record of each report for plate and make.
                    var fahrzeugDaten = vda.GetErster(vehicle.GutachtenId);
                    // CaseId stays empty for reports whose id is zero or below.
                    gutachtenItems.Add(new SollerenApiDataGridItem
                    {
                        CaseId = vehicle.GutachtenId > 0 ? vehicle.GutachtenId.ToString() : string.Empty,
                        CaseNumber = vehicle.GuNummer,
                        PlateNumber = fahrzeugDaten.Fkz,
                        ManufacturerName = fahrzeugDaten.Ffabrikat,
                        InsuranceHolder = vehicle.Vnname,
                        Claimant = vehicle.Asname
                    });
                }
                return gutachtenItems;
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
        /// Lists the interactions of a case; SendCaseInteractions matches local items against them
        /// by date to the minute.
        /// </summary>
        public List<CaseInteractionDto> GetCaseInteractions(int sollerenCaseId, bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return null;
            }

            try
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{sollerenCaseId}/interactions";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                var caseInteractions = JsonTransformation.Deserialize<List<RensaFenApiSolleren.ApiSolleren.Entities.Response.CaseInteractionDto>>(json);
                return caseInteractions;

            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }

        #endregion

        #region Gutachten SOLLEREN POST

        /// <summary>
        /// Entry point for uploading a local report: skips inactive APIs, makes sure tokens exist,
        /// then updates an already linked case or creates a new one.
        /// </summary>
        public bool SendCase(DorleRix.Data.GutachtenData gutachten, CaseDto caseDto, EnumCollectionDto enumCollection)
        {
            bool isRequestForSshOnline = gutachten.IstSshOnline;
            // When the API this report targets is switched off, true is returned without any
            // request so the caller sees no error.
            if (isRequestForSshOnline && !_settings.SshOnlineApiAktiv)
            {
                return true; //man soll an diese Stelle nie kommen keine Meldung nötig
            }
            if (!isRequestForSshOnline && !_settings.IstAktiv)
            {
                return true; //man soll an diese Stelle nie kommen keine Meldung nötig
            }

            if (!GetToken())
            {
                return false;
            }

            // A positive Cm_id means the report is already linked to a remote case and gets
            // patched; a missing or non-positive id leads to a POST that creates the case and
            // stores the new id.
            if (gutachten.Cm_id.HasValue && gutachten.Cm_id.Value > 0)
            {
                return PatchCase(gutachten, caseDto, enumCollection);
            }
            else
            {
                return PostCase(gutachten, caseDto);
            }
        }

        /// <summary>
        /// Pushes the local report status to the remote case, reading the remote state first and
        /// choosing between the global CaseStateId and the tenant-specific TenantCaseStateId
        /// depending on it.
        /// </summary>
        public bool ChangeCaseState(DorleRix.Data.GutachtenData gutachten, DorleRix.Data.GutachtenStatusData gutachtenStatus)
        {
            // Reports not linked to a remote case have nothing to update and count as success.
            if (gutachten.Cm_id == null || gutachten.Cm_id.Value == 0)
            {
                return true; // man soll an diese Stelle nie kommen keine Meldung nötig
            }

            // A status with id 0 means no status change is wanted.
            if (gutachtenStatus?.Id == 0)
            {
                return true; // Es soll kein Status geändert werden, Gutachterauftrag etc
            }

            base.ErrorText = string.Empty;
            var sollerenCaseId = gutachten.Cm_id.Value;
            var isRequestForSshOnline = gutachten.IstSshOnline;
            // The remote case is read with the plain view; its CaseState name drives the branches
            // below.
            var caseDto = GetCaseFieldsInsertedModified(sollerenCaseId, isRequestForSshOnline);
            if (caseDto == null || caseDto.CaseState == null)
            {
                base.ErrorText = string.IsNullOrEmpty(webService.ErrorText) ? $"CaseId {sollerenCaseId} konnte nicht gefunden werden." : webService.ErrorText;
                SaveToLogFile(base.ErrorText);
                return false;
            }

            if (caseDto.CaseState == null)
            {
                base.ErrorText = $"Status zu CaseId {sollerenCaseId} konnte nicht ermittelt werden. Deswegen keine Aktualisierung des Status aus CPP.";
                SaveToLogFile(base.ErrorText);
                return false;
            }

            //Prüfung des SollerenStatus. SshOnlineStatus als führend setzen.
            if (caseDto.CaseState.Name == "ReadyForDownload")
            {
                // Example: remote ReadyForDownload with CaseState.Id 3 and local state id 3 or
                // null sets only the tenant state; local id 4 fails the test and the method
                // carries on to the final block, which patches CaseStateId to 4.
                if (isRequestForSshOnline ? gutachtenStatus.Ssho_CaseStateId == null || gutachtenStatus.Ssho_CaseStateId <= caseDto.CaseState.Id : gutachtenStatus.Solleren_CaseStateId == null || gutachtenStatus.Solleren_CaseStateId <= caseDto.CaseState.Id)
                {
                    // Uses the column for the API this report belongs to; a missing or
                    // non-positive tenant state clears the remote tenant state with -1.
                    int? tenantCaseStateId = isRequestForSshOnline ? gutachtenStatus.Ssho_TenantCaseStateId : gutachtenStatus.Solleren_TenantCaseStateId;
                    if (tenantCaseStateId != null && tenantCaseStateId.Value > 0)
                    {
                        return ChangeTenantCaseState(sollerenCaseId, tenantCaseStateId.Value, isRequestForSshOnline);
                    }
                    else
                    {
                        return ChangeTenantCaseState(sollerenCaseId, -1, isRequestForSshOnline);
                    }
                }
            }

            // For downloaded cases the global state is patched first, its result not checked, and
            // the tenant state call decides the return value.
            if (caseDto.CaseState.Name == "Downloaded")
            {
                var caseStateId = isRequestForSshOnline ? gutachtenStatus.Ssho_CaseStateId : gutachtenStatus.Solleren_CaseStateId;
                if (caseStateId != null && caseStateId.Value > 0)
                {
                    ChangeCaseState(sollerenCaseId, caseStateId.Value, isRequestForSshOnline);
                }
                var tenantCaseStateId = isRequestForSshOnline ? gutachtenStatus.Ssho_TenantCaseStateId : gutachtenStatus.Solleren_TenantCaseStateId;
                if (tenantCaseStateId != null && tenantCaseStateId.Value > 0)
                {
                    return ChangeTenantCaseState(sollerenCaseId, tenantCaseStateId.Value, isRequestForSshOnline);
                }
                else
                {
                    return ChangeTenantCaseState(sollerenCaseId, -1, isRequestForSshOnline); //mandantenspezifischen CaseState nullen
                }
            }
            // Once the remote case is Complete, the global state is no longer changed from here.
            if (caseDto.CaseState.Name == "Complete")
            {
                // Status id 1000 only clears the tenant state.
                if (gutachtenStatus.Id == 1000)
                {
                    return ChangeTenantCaseState(sollerenCaseId, -1, isRequestForSshOnline); //mandantenspezifischen CaseState nullen
                }
                else
                {
                    // Above 1000 the tenant state is set when one is configured; otherwise, or
                    // below 1000, nothing is sent and the message is logged while the method still
                    // returns true.
                    if (gutachtenStatus.Id > 1000)
                    {
                        int? tenantCaseStateId = isRequestForSshOnline ? gutachtenStatus.Ssho_TenantCaseStateId : gutachtenStatus.Solleren_TenantCaseStateId;
                        if (tenantCaseStateId != null && tenantCaseStateId.Value > 0)
                        {
                            //nur wenn von CMApp aus mandanten bearbeitet wurde. gutId > 1000
                            return ChangeTenantCaseState(sollerenCaseId, tenantCaseStateId.Value, isRequestForSshOnline);
                        }
                    }
                    base.ErrorText = $"SOLLEREN Status ist {caseDto.CaseState.Description}, keine Aktualisierung aus CPP.";
                    SaveToLogFile(base.ErrorText);
                    return true;
                }
            }

            {
                // Fallback for every other remote state and for ReadyForDownload when the local
                // state id is higher: patches the global state, then sets the tenant state or
                // clears it for status 1000.
                var caseStateId = isRequestForSshOnline ? gutachtenStatus.Ssho_CaseStateId : gutachtenStatus.Solleren_CaseStateId;
                if (caseStateId != null && caseStateId.Value > 0)
                {
                    ChangeCaseState(sollerenCaseId, caseStateId.Value, isRequestForSshOnline);
                }
                var tenantCaseStateId = isRequestForSshOnline ? gutachtenStatus.Ssho_TenantCaseStateId : gutachtenStatus.Solleren_TenantCaseStateId;
                if (tenantCaseStateId != null && tenantCaseStateId.Value > 0)
                {
                    ChangeTenantCaseState(sollerenCaseId, tenantCaseStateId.Value, isRequestForSshOnline);
                }
                else if (gutachtenStatus.Id == 1000)
                {
                    ChangeTenantCaseState(sollerenCaseId, -1, isRequestForSshOnline); //mandantenspezifischen CaseState nullen
                }
                // Results of the two patch calls above are not checked; this path returns true.
                return true;
            }
        }

        /// <summary>
        /// Clears the tenant-specific state first and ignores that result, then reports only
        /// whether the global state change worked.
        /// </summary>
        public bool ChangeCaseStateWithoutCheck(int sollerenCaseId, int caseStateId, bool isRequestForSshOnline)
        {
            ChangeTenantCaseState(sollerenCaseId, -1, isRequestForSshOnline); //mandantenspezifischen CaseState nullen
            return ChangeCaseState(sollerenCaseId, caseStateId, isRequestForSshOnline);
        }

        /// <summary>
        /// Public wrapper that uploads the notes of a linked report using the shared client; the
        /// report needs a Cm_id, since the private method reads its Value.
        /// </summary>
        public void SendCaseNotes(DorleRix.Data.GutachtenData gutachten, CaseDto caseDto)
        {
            SendCaseNotes(gutachten, caseDto, webService);
        }

        /// <summary>
        /// Lists salvage requests of a case; returns null on any failure.
        /// </summary>
        public List<SalvageRequestDto> GetSalvageRequest(int sollerenCaseId, bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return null;
            }

            try
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{sollerenCaseId}/salvage-requests";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                List<SalvageRequestDto> resultSalvageRequest = JsonTransformation.Deserialize<List<RensaFenApiSolleren.ApiSolleren.Entities.Response.SalvageRequestDto>>(json);
                return resultSalvageRequest;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }

        #endregion

        #region Gutachten SOLLEREN Download
        /// <summary>
        /// Downloads a file with a new WebClientDownload per call; its log messages pass through
        /// the same masking handler as the API calls.
        /// </summary>
        public bool DownloadFile(string uri, string fileToSave)
        {
            var webClient = new RensaFenBasis.WebClientDownload();
            webClient.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
            return webClient.DownloadFile(uri, fileToSave);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Picks the base URL of the API in use, or an empty string when there are no settings;
        /// callers append resource paths directly, so the configured URL needs its trailing
        /// separator.
        /// </summary>
        private string GetMainUrl(bool isRequestForSshOnline = false)
        {
            if (_settings == null)
                return string.Empty;

            if (isRequestForSshOnline)
            {
                return _settings.UrlWebserviceApiSshOnline;
            }
            else
            {
                return _settings.UrlWebService;
            }
        }

        /// <summary>
        /// Returns the cached token's Authentication value for the chosen API, or null when that
        /// token has not been fetched.
        /// </summary>
        private string GetToken(bool isRequestForSshOnline = false)
        {
            return isRequestForSshOnline ? _tokenSshOnline?.Authentication : _tokenSolleren?.Authentication;
        }

        /// <summary>
        /// Sends a JSON Patch setting CaseStateId on the case; a state id of 0 means no change and
        /// returns true without a request.
        /// </summary>
        private bool ChangeCaseState(int sollerenCaseId, int caseStateId, bool isRequestForSshOnline)
        {
            if (caseStateId == 0)
            {
                return true;
            }

            if (!GetToken())
            {
                return false;
            }

            try
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{sollerenCaseId}";
                // Example: caseStateId 4 gives the body [{ "op":"add", "path": "/CaseStateId",
                // "value":"4"}], with the value sent as a string.
                var updateJson = "{ \"op\":\"add\", \"path\": \"/CaseStateId\", \"value\":\"" + caseStateId.ToString() + "\"}";
                updateJson = "[" + updateJson + "]";
                var statusSollerenCase = webService.CreatePatchRequest(updateJson, url, GetToken(isRequestForSshOnline));

                // Success is judged by the status only: 200 or 204 count, any other status sets
                // ErrorText from the client and returns false.
                if (webService.StatusCode == HttpStatusCode.OK || webService.StatusCode == HttpStatusCode.NoContent)
                {
                    return true;
                }
                else
                {
                    base.ErrorText = webService.ErrorText;
                    return false;
                }
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return false;
            }

        }

        /// <summary>
        /// Sends a JSON Patch for TenantCaseStateId: a positive id sets it, -1 clears it with an
        /// empty string value.
        /// </summary>
        private bool ChangeTenantCaseState(int sollerenCaseId, int tenantCaseStateId, bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return false;
            }
            try
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{sollerenCaseId}";
                string updateJson = string.Empty;
                // Any other value, such as 0 or -2, leaves the operation empty, so the body sent
                // is "[]".
                if (tenantCaseStateId > 0)
                {
                    updateJson = "{ \"op\":\"add\", \"path\": \"/TenantCaseStateId\", \"value\":\"" + tenantCaseStateId.ToString() + "\"}";
                }
                else if (tenantCaseStateId == -1)
                {
                    updateJson = "{ \"op\":\"add\", \"path\": \"/TenantCaseStateId\", \"value\":\"\"}"; //Leeren
                }

                // JSON Patch expects an array of operations, so the single operation is wrapped in
                // brackets.
                updateJson = "[" + updateJson + "]";

                var statusSollerenCase = webService.CreatePatchRequest(updateJson, url, GetToken(isRequestForSshOnline));

                if (webService.StatusCode == HttpStatusCode.OK || webService.StatusCode == HttpStatusCode.NoContent)
                {
                    return true;
                }
                else
                {
                    base.ErrorText = webService.ErrorText;
                    return false;
                }
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return false;
            }
        }

        /// <summary>
        /// Creates the remote case, links the local report to the returned id, uploads the
        /// sub-resources and saves the report in the local database.
        /// </summary>
        private bool PostCase(DorleRix.Data.GutachtenData gutachten, CaseDto caseDto)
        {
            try
            {
                bool isRequestForSshOnline = gutachten.IstSshOnline;
                string url = GetMainUrl(isRequestForSshOnline) + _settings.UrlErweiterungVorgang;
                //Appointments und CaseNotes entfernen und einzeln hochladen
                var appointments = caseDto.Appointments;
                // Appointments and notes are removed from the body and sent separately after
                // creation; contacts, attachments, interactions and settings stay in the body.
                caseDto.Appointments = null;
                var caseNotes = caseDto.CaseNotes;
                caseDto.CaseNotes = null;

                string json = JsonTransformation.Serialize(caseDto);

                var response = webService.CreatePostRequest(json, url, GetToken(isRequestForSshOnline));

                // Restored right after serialising so AdditionalDataUpload still finds them on the
                // DTO.
                caseDto.Appointments = appointments;
                caseDto.CaseNotes = caseNotes;

                // A status of 300 or above only sets ErrorText here; the missing Location header
                // below is what makes the method return false.
                if (webService.StatusCode >= HttpStatusCode.MultipleChoices)
                {
                    base.ErrorText = webService.ErrorText ?? webService.StatusDescription;
                }

                // The new case id is taken from the last segment of the Location response header;
                // without it the report cannot be linked.
                var idDto = GetIdFromLocation(webService.ResponseLocation);

                if (idDto == null)
                {
                    return false;
                }
                gutachten.Cm_id = idDto;
                gutachten.Cmdatum = DateTime.Now;
                // Records which API created the case: 2 for SSH online, 1 otherwise.
                gutachten.Cm_quelle_id = gutachten.IstSshOnline ? 2 : 1;

                // isPatch false: contacts are not sent again because they were part of the POST
                // body.
                AdditionalDataUpload(gutachten, caseDto, webService, false);

                // Same connect-if-needed pattern as elsewhere, so a connection opened by the
                // caller stays open.
                var isConnected = _dbEngine.IsConnected;
                if (!isConnected)
                {
                    _dbEngine.Connect();
                }
                try
                {
                    GutachtenDataAccess gda = new GutachtenDataAccess(_dbEngine);
                    gutachten.Cmdatum = DateTime.Now;
                    gda.Save(gutachten);
                }
                finally
                {
                    if (!isConnected)
                    {
                        _dbEngine.Disconnect();
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return false;
            }
        }

        /// <summary>
        /// Updates an already linked case with a JSON Patch built from the DTO and the enum
        /// collection, then uploads contacts and the other sub-resources and saves the local
        /// report.
        /// </summary>
        private bool PatchCase(DorleRix.Data.GutachtenData gutachten, CaseDto caseDto, EnumCollectionDto enumCollection)
        {
            SollerenApiConverter converter = new SollerenApiConverter(enumCollection);
            // The patch string is built before the try block, so an exception from the converter
            // reaches the caller instead of ErrorText.
            var updateJsonFields = converter.ToJsonPatchString(caseDto);

            try
            {
                bool isRequestForSshOnline = gutachten.IstSshOnline;
                //Update anhand der SollerenID
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{gutachten.Cm_id}";
                // AdditionalDataUpload runs right after this and checks the status of this patch
                // request before sending anything.
                string response = webService.CreatePatchRequest(updateJsonFields, url, GetToken(isRequestForSshOnline));

                //Kontakte, Termine, Notizen, Anhänge, Interaktionen und CaseSettings einzeln hochladen
                AdditionalDataUpload(gutachten, caseDto, webService, true);

                // StatusCode is that of the last request on webService; when AdditionalDataUpload
                // sent sub-requests, it is the status of the last of those.
                if (webService.StatusCode < HttpStatusCode.MultipleChoices)
                {
                    gutachten.Cmdatum = DateTime.Now;
                    var isConnected = _dbEngine.IsConnected;
                    if (!isConnected)
                    {
                        _dbEngine.Connect();
                    }
                    try
                    {
                        GutachtenDataAccess gda = new GutachtenDataAccess(_dbEngine);
                        gda.Save(gutachten);
                    }
                    finally
                    {
                        if (!isConnected)
                        {
                            _dbEngine.Disconnect();
                        }
                    }

                    return true;
                }
                else
                {
                    base.ErrorText = webService.ErrorText;
                    return false;
                }
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return false;
            }
        }

        /// <summary>
        /// Uploads each non-empty sub-collection of the case one by one, but only when the request
        /// just before returned a status below 300.
        /// </summary>
        private void AdditionalDataUpload(DorleRix.Data.GutachtenData gutachten, CaseDto caseDto, JsonWebServiceBasis webService, bool isPatch)
        {
            if (webService.StatusCode < HttpStatusCode.MultipleChoices)
            {
                // Contacts are only sent on updates, since a newly created case already received
                // them in its POST body.
                if (isPatch && caseDto.Contacts != null && caseDto.Contacts.Count > 0)
                {
                    SendContacts(gutachten, caseDto, webService);
                }

                // The order below sets which request's status is the last one on webService when
                // this method returns.
                if (caseDto.Appointments != null && caseDto.Appointments.Count > 0)
                {
                    SendAppointments(gutachten, caseDto, webService);
                }

                if (caseDto.CaseNotes != null && caseDto.CaseNotes.Any())
                {
                    SendCaseNotes(gutachten, caseDto, webService);
                }

                if (caseDto.Attachments != null && caseDto.Attachments.Any())
                {
                    SendAttachments(gutachten, caseDto, webService);
                }

                if (caseDto.CaseInteractions != null && caseDto.CaseInteractions.Any())
                {
                    SendCaseInteractions(gutachten, caseDto, webService);
                }

                if (caseDto.CaseSettings != null && caseDto.CaseSettings.Any())
                {
                    SendCaseSettings(gutachten, caseDto, webService);
                }
            }
        }

        /// <summary>
        /// Updates or creates each local note: a remote note with the same NoteDate in UTC is
        /// patched, any other note is posted; failures do not stop the loop.
        /// </summary>
        private void SendCaseNotes(DorleRix.Data.GutachtenData gutachten, CaseDto caseDto, RensaFenBasis.JsonWebServiceBasis webService)
        {
            bool isRequestForSshOnline = gutachten.IstSshOnline;
            // A failed read gives an empty list, so every note is then posted as new.
            var sollerenCasesNoteDtos = GetNotes(gutachten.Cm_id.Value, isRequestForSshOnline) ?? new List<CaseNoteDto>();

            foreach (var caseNote in caseDto.CaseNotes)
            {
                // Rebuilt in each pass because a matched note appends its id to the URL.
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{gutachten.Cm_id}/Notes";
                if (!caseNote.Modified.HasValue)
                {
                    // Notes without a modification time get the current local time before being
                    // sent.
                    caseNote.Modified = DateTime.Now;
                }
                // Both dates are compared after ToUniversalTime; notes without a date never match
                // and are posted.
                var existingNote = sollerenCasesNoteDtos.Find(x => x.NoteDate.HasValue && caseNote.NoteDate.HasValue && x.NoteDate.Value.ToUniversalTime().Equals(caseNote.NoteDate.Value.ToUniversalTime()));
                if (existingNote != null)
                {
                    url += $"/{existingNote.Id}";
                    // Each note yields a list of patch operations; empty ones are dropped and the
                    // rest are joined into one JSON array.
                    string updateJson = string.Join(Environment.NewLine, caseNote.ToPatchList(string.Empty).Where(s => !string.IsNullOrEmpty(s)));
                    updateJson = "[" + updateJson + "]";
                    var responseSendCaseNote = webService.CreatePatchRequest(updateJson, url, GetToken(isRequestForSshOnline));
                }
                else
                {
                    string json = JsonTransformation.Serialize(caseNote);
                    var responseSendCaseNote = webService.CreatePostRequest(json, url, GetToken(isRequestForSshOnline));
                }
            }
        }

        /// <summary>
        /// Syncs at most the first two local appointments, pairing each by index with the server's
        /// appointments sorted by Start: a paired one is patched, an unpaired one is posted.
        /// </summary>
        private void SendAppointments(DorleRix.Data.GutachtenData gutachten, CaseDto caseDto, RensaFenBasis.JsonWebServiceBasis webService)
        {
            if (caseDto?.Appointments == null || caseDto.Appointments.Count == 0)
            {
                return;
            }

            bool isRequestForSshOnline = gutachten.IstSshOnline;
            // A failed read or no remote appointments gives an empty list, so the local
            // appointments are posted as new.
            var sollerenCaseAppointments = GetCaseAppointments(gutachten.Cm_id.Value, isRequestForSshOnline) ?? new List<AppointmentDto>();
            var appointments = caseDto.Appointments;

            if (appointments.Count > 0)
            {
                var appDto = appointments[0];
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{gutachten.Cm_id}/Appointments";

                // Index 0 on both sides: the earliest remote appointment is overwritten by the
                // first local one.
                if (sollerenCaseAppointments.Count > 0)
                {
                    url += $"/{sollerenCaseAppointments[0].Id}";
                    var diff = sollerenCaseAppointments[0].End - sollerenCaseAppointments[0].Start;
                    // Keeps the remote duration and moves it to the new start. Example: remote
                    // 10:00–10:45 and local start 14:00 give end 14:45; with zero or unknown
                    // duration and a setting of 30, the end is 14:30.
                    appDto.End = appDto.Start.Value.Add((diff != null && diff != TimeSpan.Zero) ? diff.Value : TimeSpan.FromMinutes(_settings.SollerenApiStandardbesichtigungsdauer));
                    var updateJson = appDto.ToPatchValueString(string.Empty);
                    var responseSet = webService.CreatePatchRequest(updateJson, url, GetToken(isRequestForSshOnline));
                }
                else
                {
                    string json = JsonTransformation.Serialize(appDto);
                    var responseSet = webService.CreatePostRequest(json, url, GetToken(isRequestForSshOnline));
                }

                // If the first appointment failed, the second is not sent.
                if (webService.StatusCode >= HttpStatusCode.MultipleChoices)
                {
                    return;
                }
            }

            // Same handling for the second appointment; any further local appointments are not
            // sent.
            if (appointments.Count > 1)
            {
                var apptDto = appointments[1];
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{gutachten.Cm_id}/Appointments";
                if (sollerenCaseAppointments.Count > 1)
                {
                    url += $"/{sollerenCaseAppointments[1].Id}";
                    var diff = sollerenCaseAppointments[1].End - sollerenCaseAppointments[1].Start;
                    apptDto.End = apptDto.Start.Value.Add((diff != null && diff != TimeSpan.Zero) ? diff.Value : TimeSpan.FromMinutes(_settings.SollerenApiStandardbesichtigungsdauer));
                    var updateJson = apptDto.ToPatchValueString(string.Empty);
                    var responseSet = webService.CreatePatchRequest(updateJson, url, GetToken(isRequestForSshOnline));
                }
                else
                {
                    string json = JsonTransformation.Serialize(apptDto);
                    var responseSet = webService.CreatePostRequest(json, url, GetToken(isRequestForSshOnline));
                }
            }
        }

        /// <summary>
        /// Replaces the remote contacts: first every existing contact is deleted, then every local
        /// contact is posted.
        /// </summary>
        private void SendContacts(DorleRix.Data.GutachtenData gutachten, CaseDto caseDto, RensaFenBasis.JsonWebServiceBasis webService)
        {
            bool isRequestForSshOnline = gutachten.IstSshOnline;
            var sollerenCaseContacts = GetContacts(gutachten.Cm_id.Value, isRequestForSshOnline) ?? new List<ContactDto>();

            //alle löschen
            foreach (var contact in sollerenCaseContacts)
            {
                string urlBySollerenId = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{gutachten.Cm_id}/Contacts/{contact.Id}";
                // Deleting stops at the first status of 300 or above, but the posting loop below
                // still runs.
                webService.CreateDeleteRequest(string.Empty, urlBySollerenId, GetToken(isRequestForSshOnline));
                if (webService.StatusCode >= HttpStatusCode.MultipleChoices)
                {
                    break;
                }
            }

            // Posting stops at the first failed contact, so later contacts are not sent.
            foreach (var contact in caseDto.Contacts)
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{gutachten.Cm_id}/Contacts";
                string json = JsonTransformation.Serialize(contact);
                var response = webService.CreatePostRequest(json, url, GetToken(isRequestForSshOnline));
                if (webService.StatusCode >= HttpStatusCode.MultipleChoices)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Uploads each local attachment in order and stops at the first one that fails.
        /// </summary>
        private void SendAttachments(DorleRix.Data.GutachtenData gutachten, CaseDto caseDto, RensaFenBasis.JsonWebServiceBasis webService)
        {
            bool isRequestForSshOnline = gutachten.IstSshOnline;
            var sollerenCaseAttachments = GetCaseAttachments(gutachten.Cm_id.Value, isRequestForSshOnline) ?? new List<AttachmentDto>();

            foreach (var attachment in caseDto.Attachments)
            {
                // SendAttachment also clears ErrorText at its start, so only messages from the
                // current attachment remain.
                if (!SendAttachment(gutachten, attachment, sollerenCaseAttachments, webService))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Uploads one attachment in two steps: metadata by PATCH (known file name) or POST (new),
        /// then the file content to the attachment's URL.
        /// </summary>
        internal bool SendAttachment(DorleRix.Data.GutachtenData gutachten, AttachmentDto attachmentToUpload, List<AttachmentDto> attachmentsFromSolleren, JsonWebServiceBasis webService)
        {
            base.ErrorText = string.Empty;
            // This checks tokens even though callers may already have done so; an expired token is
            // renewed here.
            if (!GetToken())
            {
                return false;
            }

            bool isRequestForSshOnline = gutachten.IstSshOnline;
            string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{gutachten.Cm_id}/Attachments";
            // The local path is built before the file name is shortened, so subfolders in the file
            // name still point to the right file on disk.
            string fullFilename = Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisPdf, attachmentToUpload.Filename);
            if (attachmentToUpload.Filename.IndexOfAny(new[] { '\\', '/' }) >= 0)
            {
                // Only the last path segment is sent as the name. Example: "sub\\bild.jpg" becomes
                // "bild.jpg" while the full path still contains "sub".
                attachmentToUpload.Filename = attachmentToUpload.Filename.Substring(attachmentToUpload.Filename.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            }
            // Matching is by file name, ignoring case with the invariant culture.
            var existingAttachment = attachmentsFromSolleren.Find(x => x.Filename.Equals(attachmentToUpload.Filename, StringComparison.InvariantCultureIgnoreCase));
            if (existingAttachment != null)
            {
                url += $"/{existingAttachment.Id}";
                string updateJson = string.Join(Environment.NewLine, attachmentToUpload.ToPatchList(string.Empty).Where(s => !string.IsNullOrEmpty(s)));
                updateJson = "[" + updateJson + "]";
                var responseSendAttachement1 = webService.CreatePatchRequest(updateJson, url, GetToken(isRequestForSshOnline));
            }
            else
            {
                string json = JsonTransformation.Serialize(attachmentToUpload);
                var responseSendAttachement2 = webService.CreatePostRequest(json, url, GetToken(isRequestForSshOnline));
                // The new attachment's id comes from the Location header of the POST, so the file
                // upload below goes to that attachment.
                url += $"/{GetIdFromLocation(webService.ResponseLocation)}";
            }

            // On a failed metadata request the file itself is not uploaded.
            if (webService.StatusCode >= HttpStatusCode.MultipleChoices)
            {
                base.AddToErrorText($"Datei \"{attachmentToUpload.Filename}\" konnte nicht hochgeladen werden. Fehler: {(!string.IsNullOrEmpty(webService.ErrorText) ? webService.ErrorText : webService.StatusDescription)}");
                return false;
            }

            // The file upload may return an error text even with a success status; it is added to
            // ErrorText while the status alone decides the result.
            var responseFile = webService.UploadFile(fullFilename, url, GetToken(isRequestForSshOnline));
            if (!string.IsNullOrEmpty(webService.ErrorText))
            {
                base.AddToErrorText($"Datei \"{attachmentToUpload.Filename}\" hochgeladen: {webService.ErrorText}");
            }
            if (webService.StatusCode >= HttpStatusCode.MultipleChoices)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Patches interactions the server already has at the same date and time to the minute and
        /// posts the rest, stopping at the first failed request.
        /// </summary>
        private void SendCaseInteractions(DorleRix.Data.GutachtenData gutachten, CaseDto caseDto, RensaFenBasis.JsonWebServiceBasis webService)
        {
            bool isRequestForSshOnline = gutachten.IstSshOnline;
            var sollerenCaseInteractions = GetCaseInteractions(gutachten.Cm_id.Value, isRequestForSshOnline) ?? new List<CaseInteractionDto>();

            foreach (var itemToSend in caseDto.CaseInteractions)
            {
                // Items with neither a date nor a result carry nothing to send and are skipped.
                if (!itemToSend.InteractionDate.HasValue && string.IsNullOrEmpty(itemToSend.Result))
                {
                    continue;
                }

                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{gutachten.Cm_id}/interactions";
                // Dates are compared as "dd.MM.yyyy HH:mm" text, so seconds are ignored: 09:15:10
                // and 09:15:50 match; items without a date never match and are posted.
                var existingItem = sollerenCaseInteractions.Find(x => x.InteractionDate.HasValue && itemToSend.InteractionDate.HasValue && x.InteractionDate.Value.ToString("dd.MM.yyyy HH:mm") == itemToSend.InteractionDate.Value.ToString("dd.MM.yyyy HH:mm"));
                if (existingItem != null)
                {
                    url += $"/{existingItem.Id}";
                    string updateJson = string.Join(Environment.NewLine, itemToSend.ToPatchList(string.Empty).Where(s => !string.IsNullOrEmpty(s)));
                    updateJson = "[" + updateJson + "]";
                    var responseSendCaseNote = webService.CreatePatchRequest(updateJson, url, GetToken(isRequestForSshOnline));
                }
                else
                {
                    string json = JsonTransformation.Serialize(itemToSend);
                    var responseSendCaseNote = webService.CreatePostRequest(json, url, GetToken(isRequestForSshOnline));
                }

                if (webService.StatusCode >= HttpStatusCode.MultipleChoices)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Patches settings whose CaseSettingTypeId already exists remotely and posts the others;
        /// AdditionalDataUpload does not use the returned value.
        /// </summary>
        private bool SendCaseSettings(DorleRix.Data.GutachtenData gutachten, CaseDto caseDto, RensaFenBasis.JsonWebServiceBasis webService)
        {
            base.ErrorText = string.Empty;
            if (!GetToken())
            {
                return false;
            }

            bool isRequestForSshOnline = gutachten.IstSshOnline;
            var sollerenCaseSettings = GetCaseSettings(gutachten.Cm_id.Value, isRequestForSshOnline) ?? new List<CaseSettingDto>();

            foreach (var itemToSet in caseDto.CaseSettings)
            {
                string url = $"{GetMainUrl(isRequestForSshOnline)}{_settings.UrlErweiterungVorgang}/{gutachten.Cm_id}/settings";

                // At most one remote setting per type is expected; Find takes the first with the
                // same type id.
                var existingItem = sollerenCaseSettings.Find(match => match.CaseSettingTypeId == itemToSet.CaseSettingTypeId);
                if (existingItem != null)
                {
                    url += $"/{existingItem.Id}";
                    string updateJson = string.Join(Environment.NewLine, itemToSet.ToPatchList(string.Empty).Where(s => !string.IsNullOrEmpty(s)));
                    updateJson = "[" + updateJson + "]";
                    var responseSendSetting = webService.CreatePatchRequest(updateJson, url, GetToken(isRequestForSshOnline));
                }
                else
                {
                    string json = JsonTransformation.Serialize(itemToSet);
                    var responseSendCaseNote = webService.CreatePostRequest(json, url, GetToken(isRequestForSshOnline));
                }
            }
            // Only the last request's status decides the result; earlier failed settings do not
            // stop the loop.
            if (webService.StatusCode >= HttpStatusCode.MultipleChoices)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Turns API cases into grid rows and adds the matching local report id and number from the
        /// database.
        /// </summary>
        private List<SollerenApiDataGridItem> ConvertFromCasesList(ResultCases resultCases, bool isRequestForSshOnline)
        {
            // A null wrapper or a null result list gives an empty list, not null.
            if (resultCases?.Result == null)
            {
                return new List<SollerenApiDataGridItem>();
            }

            // The connection is opened once for the whole loop, because CheckGutachten queries the
            // database for each case.
            var isConnected = _dbEngine.IsConnected;
            if (!isConnected)
            {
                _dbEngine.Connect();
            }

            try
            {
                List<SollerenApiDataGridItem> cas = new List<SollerenApiDataGridItem>();
                foreach (CaseDto caseDto in resultCases.Result)
                {
                    // Looks up the local report linked to this remote case; the online id and
                    // number come from the API, the local id and number from this result.
                    var erg = CheckGutachten(caseDto);
                    // The tenant state name takes precedence over the global state description;
                    // missing dates become DateTime.MinValue.
                    SollerenApiDataGridItem ca = new SollerenApiDataGridItem
                    {
                        CaseId = erg.GutachtenId > 0 ? erg.GutachtenId.ToString() : string.Empty,
                        CaseNumber = erg.GuNummer,
                        CppSsh = isRequestForSshOnline ? "SSH" : "SOLLEREN",
                        OnlineCaseId = caseDto.Id == null ? string.Empty : caseDto.Id.ToString(),
                        OnlineCaseNumber = caseDto.CaseNumber,
                        CaseState = caseDto.TenantCaseState?.Name ?? caseDto.CaseState?.Description,
                        ExpertiseDate = caseDto.ExpertiseDate == null ? DateTime.MinValue : caseDto.ExpertiseDate.Value,
                        Expert = caseDto.ExpertUser != null ? (caseDto.ExpertUser.FirstName + " " + caseDto.ExpertUser.LastName).Trim() : string.Empty,
                        OrderDate = caseDto.OrderDate == null ? DateTime.MinValue : caseDto.OrderDate.Value,
                        DamageNumber = caseDto.DamageNumber,
                        PlateNumber = caseDto.InsurantVehicle?.PlateNumber,
                        Vin = caseDto.InsurantVehicle?.Vin,
                        ManufacturerName = caseDto.InsurantVehicle?.Manufacturer,
                        BaseModelName = caseDto.InsurantVehicle?.Model,
                        SubModelName = caseDto.InsurantVehicle?.SubModel,
                    };

                    if (caseDto.LastChangeCaseState != null)
                    {
                        // The remote change time is converted to local time for display.
                        ca.LastChangeCaseState = caseDto.LastChangeCaseState.Value.ToLocalTime();
                    }

                    if (!string.IsNullOrEmpty(caseDto.CaseType?.Name))
                    {
                        ca.CaseType = caseDto.CaseType.Name;
                    }
                    // The overview view may come without appointments, which then costs one extra
                    // request per case to show the first appointment.
                    if (caseDto.Appointments == null || caseDto.Appointments.Count == 0)
                    {
                        caseDto.Appointments = GetCaseAppointments(caseDto.Id.Value, isRequestForSshOnline);
                    }
                    if (caseDto.Appointments != null && caseDto.Appointments.Count > 0)
                    {
                        // Appointments are sorted by Start, so this is the earliest one.
                        ca.AppointmentDate = caseDto.Appointments[0].Start.Value;
                        ca.AppointmentExpert = caseDto.Appointments[0].User?.DisplayName;
                    }
                    cas.Add(ca);
                }

                return cas;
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
        /// Returns a new empty report for a missing case or id, so row building can go on without a
        /// database query.
        /// </summary>
        private DorleRix.Data.GutachtenData CheckGutachten(CaseDto caseDto)
        {
            if (caseDto == null || !caseDto.Id.HasValue)
            {
                return new DorleRix.Data.GutachtenData();
            }

            var gutachtenData = new GutachtenDataAccess(_dbEngine).LoadFromSollerenId(caseDto.Id.Value);
            return gutachtenData;
        }

        /// <summary>
        /// Fetches all agencies of the API; returns null when there is no token, the response is
        /// empty, the list has no entries or an exception occurs.
        /// </summary>
        private List<AgencyDto> GetAgencies(bool isRequestForSshOnline)
        {
            if (!GetToken())
            {
                return null;
            }

            try
            {
                string url = GetMainUrl(isRequestForSshOnline) + "agencies";
                var json = webService.CreateGetRequest(string.Empty, url, GetToken(isRequestForSshOnline));
                if (string.IsNullOrEmpty(json))
                {
                    base.ErrorText = webService.ErrorText;
                    return null;
                }
                ResultAgencies agencies = JsonTransformation.Deserialize<RensaFenApiSolleren.ApiSolleren.Entities.ResultAgencies>(json);
                // Zero agencies is reported as null, like a failure, so GetAgency only tests for
                // null.
                if (agencies.Count > 0)
                {
                    return agencies.Result;
                }
                return null;
            }
            catch (Exception e)
            {
                base.ErrorText = e.ToString();
                SaveToLogFile(base.ErrorText);
                return null;
            }
        }

        /// <summary>
        /// Makes sure tokens are present: reuses an unexpired cached token of an active API,
        /// otherwise logs in again and stores the new tokens.
        /// </summary>
        private bool GetToken()
        {
            // Either valid token is enough to return true, so a valid SSH online token skips
            // renewal even when the main token has expired.
            if (_settings.SshOnlineApiAktiv && (_tokenSshOnline != null && _tokenSshOnline.ExpiresTime > DateTime.Now))
            {
                return true;
            }
            if (_settings.IstAktiv && (_tokenSolleren != null && _tokenSolleren.ExpiresTime > DateTime.Now))
            {
                return true;
            }

            // With both APIs switched off no request is made.
            if (!_settings.IstAktiv && !_settings.SshOnlineApiAktiv)
            {
                return false;
            }

            // The main API token is always requested first, even when only the SSH online API is
            // active; the login body is the configured credential string.
            string jsonToken = webService.CreatePostRequest(_settings.SollerenAuthentication, _settings.UrlWebService + _settings.UrlWebServiceErweiterungAuthentifizierung, string.Empty);
            // A response without "accessToken" counts as failure; its text is added to ErrorText.
            if (string.IsNullOrEmpty(jsonToken) || !jsonToken.Contains("accessToken"))
            {
                if (!string.IsNullOrEmpty(jsonToken))
                {
                    base.AddToErrorText(jsonToken);
                }
                return false;
            }
            _tokenSolleren = JsonTransformation.Deserialize<Token>(jsonToken);
            if (_tokenSolleren != null)
            {
                _tokenSolleren.TokenType = "Bearer";
                // Type and lifetime are set here after deserialising, overriding what the response
                // may have carried.
                _tokenSolleren.ExpiresIn = 1800;
            }
            // The SSH online login is a second request; if it fails, false is returned even though
            // a main token was just stored.
            if (_settings.SshOnlineApiAktiv)
            {
                jsonToken = webService.CreatePostRequest(_settings.SshOnlineAuthentication, _settings.UrlWebserviceApiSshOnline + _settings.UrlWebServiceErweiterungAuthentifizierung, string.Empty);
                if (string.IsNullOrEmpty(jsonToken) || !jsonToken.Contains("accessToken"))
                {
                    if (!string.IsNullOrEmpty(jsonToken))
                    {
                        base.AddToErrorText(jsonToken);
                    }
                    return false;
                }
                _tokenSshOnline = JsonTransformation.Deserialize<Token>(jsonToken);
                if (_tokenSshOnline != null)
                {
                    _tokenSshOnline.TokenType = "Bearer";
                    _tokenSshOnline.ExpiresIn = 1800;
                }
            }

            // Success depends on the main token only.
            return _tokenSolleren != null;
        }

        /// <summary>
        /// Liest die ID des eingefügten Gutachtens aus der Location aus.
        /// </summary>
        /// <param name="locationUri"></param>
        /// <returns></returns>
        private int? GetIdFromLocation(Uri locationUri)
        {
            if (locationUri == null)
            {
                return null;
            }

            var location = locationUri.AbsolutePath;
            if (string.IsNullOrEmpty(location))
            {
                return null;
            }
            if (location.LastIndexOf('/') < 0)
            {
                return null;
            }

            // Takes the text after the last '/'. Example: "/api/cases/4711" gives "4711", which
            // TryGetInt turns into the returned id.
            var id = location.Substring(location.LastIndexOf('/') + 1, location.Length - location.LastIndexOf('/') - 1);
            var gutIdInt = id.TryGetInt();
            return gutIdInt;
        }

        #endregion

        #region Logging
        /// <summary>
        /// Masks both configured credential strings in the message, replacing them with the system
        /// user name, before the text reaches the log file.
        /// </summary>
        private void WebService_ProcessLoggingEvent(string toLog)
        {
            if (!string.IsNullOrEmpty(toLog))
            {
                if (!string.IsNullOrEmpty(_settings.SollerenAuthentication) && toLog.Contains(_settings.SollerenAuthentication))
                {
                    toLog = toLog.Replace(_settings.SollerenAuthentication, "SOLLEREN Benutzer: " + _settings.SollerenSystemUserName);
                }
                if (!string.IsNullOrEmpty(_settings.SshOnlineAuthentication) && toLog.Contains(_settings.SshOnlineAuthentication))
                {
                    toLog = toLog.Replace(_settings.SshOnlineAuthentication, "SSHonline Benutzer: " + _settings.SshOnlineSystemUserName);
                }
            }

            // Empty or null messages are also passed on to SaveToLogFile.
            SaveToLogFile(toLog);
        }

        /// <summary>
        /// Writes through the shared logging helper with the configured folder, file name and
        /// retention, and adds whatever that helper returns to ErrorText.
        /// </summary>
        private void SaveToLogFile(string toLog)
        {
            base.AddToErrorText(CombiPlusBasis.Common.Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
        }
        #endregion
    }
}
