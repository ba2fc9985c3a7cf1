/*
 * Keeps local expert-report records (GutachtenData) in step with cases on the SOLLEREN portal and
 * the SSH online portal, using SollerenApiAbfrage for every portal call. It uploads local reports
 * as new or patched cases, downloads portal cases into new or existing reports, and pushes or
 * pulls statuses, notes and appointments. Initialize must run before portal work: it loads
 * _settings once and creates the shared query object, and CheckPrerequisites also refreshes the
 * cached enum XML that later lookups read. Each method opens _dbEngine only if it is closed and
 * closes only what it opened. Messages collect in ErrorText, which the boolean results go with.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Basis;
using DorleRix.Constants;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Ini;
using DorleRix.Settings;
using CombiPlusGui.Basis;
using CombiPlusGui.Forms;
using CombiPlusGui.Forms.SollerenApi;
using CombiPlusRestwertBoerseBasis;
using VonBoerse = CombiPlusRestwertBoerseBasis.VonBoerse;
using LormeMex.Audatex.AudapadWS;
using LormeMex.DAT.Common;
using LormeMex.DAT.Working;
using LormeMex.Datenquellen;
using LormeMex.Fahrzeug;
using LormeMex.Gutachten;
using LormeMex.RestwertBoersen;
using CombiPlusTXTextControl;
using RensaFenApiSolleren.ApiSolleren.Entities.Response;

namespace LormeMex.SollerenApi
{
    /// <summary>
    /// Methods report problems by adding to ErrorText from ErrorTextBasis and copying the query
    /// object's ErrorText after portal calls, so callers read ErrorText next to the returned bool.
    /// </summary>
    public class SollerenApiWorking : ErrorTextBasis
    {
        #region Fields

        /// <summary>
        /// Database name handed to SollerenApiAbfrage, SollerenApiDocumentWorking and the other
        /// working classes, which open their own connections from it.
        /// </summary>
        private readonly string _dbName;
        private readonly int _userId;
        /// <summary>
        /// Shared connection. Methods record whether they opened it (neuVerbunden) and disconnect
        /// only in that case, so a connection the caller opened stays open.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// Firm, branch and free-character picks from the selection dialogs in
        /// NeuesGutachtenAnlegen, passed to GutachtenFunktionen.NeuAnlegen. When no dialog runs, 0,
        /// 0 and "#" are passed. The handlers overwrite these values, and nothing resets them, so a
        /// later creation on the same instance reuses the last pick.
        /// </summary>
        private int _ausgewaehlteFirmaId = 0;
        private int _ausgewaehlteFilialeId = 0;
        private string _ausgewaehlteFreistelle = "#";

        /// <summary>
        /// Cache file names. They are combined with _settings.VerzeichnisPdf, and the bool argument
        /// isRequestForSshOnline picks the SSH file when true.
        /// </summary>
        private readonly string _filenameEnumCollectionSOLLEREN = "SollerenApiEnumCollection.xml";
        private readonly string _filenameEnumCollectionSSH = "SshApiEnumCollection.xml";
        /// <summary>
        /// Created once by Initialize and shared by every method. It is also handed to the download
        /// dialog and to SollerenApiDocumentWorking, so its ErrorText reflects the most recent call
        /// made through it.
        /// </summary>
        private SollerenApiAbfrage _sollerenApiAbfrage;
        /// <summary>
        /// Filled lazily by Initialize. StartDownloadAppointments, StartSendNotes and
        /// StartDownloadNotes replace it with a fresh load from the database, and Initialize then
        /// keeps that copy because it only loads when the field is null.
        /// </summary>
        private SollerenApiSettings _settings;
        /// <summary>
        /// Import switches. StartProcessDownload fills them from the settings' Download* flags, and
        /// the dialog handler replaces them with the options the user confirmed.
        /// </summary>
        private SollerenApiAnlageOptionen _options;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds its own DatabaseEngine from the name without connecting. Every method connects on
        /// demand.
        /// </summary>
        public SollerenApiWorking(string dbName, int userId)
        {
            // An empty name would produce a connection that cannot be used, so construction fails
            // early with ArgumentNullException.
            if (string.IsNullOrEmpty(dbName))
            {
                throw new ArgumentNullException("dbName", "Datenbankname ist leer");
            }

            _dbName = dbName;
            _userId = userId;
            // The engine is only created here. Initialize and the Start* methods connect and
            // disconnect it around each piece of work.
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
        }

        /// <summary>
        /// Reuses a caller's engine. Its current connection state is respected, because every
        /// method checks IsConnected before connecting.
        /// </summary>
        public SollerenApiWorking(DatabaseEngine dbEngine, int userId)
        {
            // The null-conditional covers a null engine and null ConnectionParams together. Either
            // of these, or an empty database name, throws ArgumentNullException.
            if (dbEngine?.ConnectionParams == null || string.IsNullOrEmpty(dbEngine.ConnectionParams.DatabaseName))
            {
                throw new ArgumentNullException("dbEngine", "Datenbankverbindung ist leer");
            }

            _dbEngine = dbEngine;
            // The database name is taken from the engine so that helper classes constructed with
            // _dbName reach the same database.
            _dbName = dbEngine.ConnectionParams.DatabaseName;
            _userId = userId;
        }

        #endregion

        /// <summary>
        /// Safe to call repeatedly: it builds _settings and _sollerenApiAbfrage only while they are
        /// null, so the second and later calls do nothing.
        /// </summary>
        public void Initialize()
        {
            if (_settings == null)
            {
                // Remembers whether this call opened the connection so it closes only that
                // connection and leaves a caller's open connection untouched.
                bool neuVerbunden = _dbEngine.IsConnected == false;

                if (neuVerbunden)
                {
                    _dbEngine.Connect();
                }

                // Settings must exist before the query object, which is constructed with them.
                _settings = new SettingsFactory(_dbEngine).GetSollerenApiSettings();

                if (neuVerbunden)
                {
                    _dbEngine.Disconnect();
                }
            }

            // The query object is created once per instance. GetVersionWebservices is called right
            // after creation, and later Initialize calls skip both steps.
            if (_sollerenApiAbfrage == null)
            {
                _sollerenApiAbfrage = new SollerenApiAbfrage(_dbName, _userId, _settings);
                _sollerenApiAbfrage.GetVersionWebservices(false);
            }
        }


        /// <summary>
        /// Initialize runs first because CheckEnumHash reads both _settings and
        /// _sollerenApiAbfrage. The result is true only when the portal returned an enum hash and
        /// the local cache file exists afterwards.
        /// </summary>
        public bool CheckPrerequisites(bool isRequestForSshOnline)
        {
            Initialize();
            return CheckEnumHash(isRequestForSshOnline);
        }

        /// <summary>
        /// Keeps a local XML copy of the portal enum lists, one file for SOLLEREN and one for SSH
        /// online, in the PDF folder, keyed by the portal's enum hash.
        /// </summary>
        private bool CheckEnumHash(bool isRequestForSshOnline)
        {
            // Starts with an empty collection, so a missing or empty cache file is compared with
            // the portal hash like any stale file.
            var enumCollectionFromFile = new EnumCollectionDto();
            // The portal's current hash for the chosen portal. CheckEnumHash passes it through and
            // only compares it and checks it for emptiness.
            string sollerenHashCode = _sollerenApiAbfrage.GetEnumHash(isRequestForSshOnline);

            // SSH requests use the SSH cache file and all others use the SOLLEREN file, both in
            // the PDF folder.
            string enumCollectionFilename = Path.Combine(_settings.VerzeichnisPdf, isRequestForSshOnline ? _filenameEnumCollectionSSH : _filenameEnumCollectionSOLLEREN);
            if (FileManipulation.FileExists(enumCollectionFilename))
            {
                string enumCollectionXml = XmlFileManipulation.LoadFromFile(enumCollectionFilename);
                if (!string.IsNullOrEmpty(enumCollectionXml))
                {
                    enumCollectionFromFile = XmlTransformation.TransformationToObject<EnumCollectionDto>(enumCollectionXml);
                }
            }

            // A differing hash triggers a full enum download. When the download yields nothing,
            // the file is rewritten with its old content and old hash. Example: cached hash A,
            // portal hash B, GetEnums returns an empty list, so the file keeps A and the next call
            // tries the download again.
            if (enumCollectionFromFile.HashCode != sollerenHashCode)
            {
                List<EnumDto> sollerenEnums = _sollerenApiAbfrage.GetEnums(isRequestForSshOnline);
                if (sollerenEnums != null && sollerenEnums.Count > 0)
                {
                    enumCollectionFromFile.Enums = sollerenEnums;
                    enumCollectionFromFile.HashCode = sollerenHashCode;
                }

                // The file is written on every mismatch, so a missing file gets created even when
                // the enum download failed.
                XmlFileManipulation.SaveAsXmlFile(enumCollectionFromFile, enumCollectionFilename, true);
            }

            // Success does not check that enums were actually fetched: a non-empty portal hash
            // plus an existing file is enough.
            return (string.IsNullOrEmpty(sollerenHashCode) == false && FileManipulation.FileExists(enumCollectionFilename));
        }

        /// <summary>
        /// Rebuilds the mapping between local report statuses and portal tenant case states. It
        /// clears the stored ids, then fetches tenant case states from each active portal and
        /// matches them to local statuses by name. With pruefenNurZugeordnete true, only statuses
        /// that already had a parent mapping are refreshed, and all others stay unmapped.
        /// </summary>
        public bool CheckTenantCaseStates(bool pruefenNurZugeordnete)
        {
            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
                _dbEngine.Connect();

            // Initialize runs while the connection is open, so it neither connects nor disconnects
            // on its own here.
            Initialize();

            List<GutachtenStatusData> gutachtenStatusList = new GutachtenStatusDataAccess(_dbEngine).Load();
            foreach (GutachtenStatusData gutachtenStatus in gutachtenStatusList)
            {
                // In the "only assigned" mode the Parent names are kept as markers of which
                // statuses were mapped before. Otherwise every mapping is wiped.
                gutachtenStatus.Solleren_Parent = pruefenNurZugeordnete ? gutachtenStatus.Solleren_Parent : null;
                // Ids are cleared in both modes. Only the portal answer below fills them again.
                gutachtenStatus.Solleren_CaseStateId = null;
                gutachtenStatus.Solleren_TenantCaseStateId = null;
                gutachtenStatus.Ssho_Parent =  pruefenNurZugeordnete ? gutachtenStatus.Ssho_Parent : null;
                gutachtenStatus.Ssho_CaseStateId = null;
                gutachtenStatus.Ssho_TenantCaseStateId = null;
            }

            // The cleared state is saved before any portal call, so an early return below leaves
            // the ids cleared in the database.
            new GutachtenStatusDataAccess(_dbEngine).Save(gutachtenStatusList);

            // The connection is closed during the portal calls and reopened at the end only if
            // something changed.
            if (neuVerbunden)
                _dbEngine.Disconnect();

            // Only-assigned mode with no Parent on any status: nothing can be refreshed, so the
            // method returns true with the ids already cleared.
            if (pruefenNurZugeordnete && gutachtenStatusList.Find(match => !string.IsNullOrEmpty(match.Solleren_Parent) || !string.IsNullOrEmpty(match.Ssho_Parent)) == null)
            {
                return true;
            }

            // Both lists start empty, so the block for an inactive portal is skipped.
            List<TenantCaseStateDto> listSollerenCaseStates = new List<TenantCaseStateDto>();
            List<TenantCaseStateDto> listSshCaseStates = new List<TenantCaseStateDto>();

            if (_settings.IstAktiv)
                listSollerenCaseStates = _sollerenApiAbfrage.GetTenantCaseStates(false);

            if (_settings.SshOnlineApiAktiv)
                listSshCaseStates = _sollerenApiAbfrage.GetTenantCaseStates(true);

            bool verarbeitet = false;

            if (listSollerenCaseStates != null && listSollerenCaseStates.Count > 0)
            {
                // The enum names for CaseState come from the local cache file. An empty cache is
                // refreshed through CheckPrerequisites, and if that fails the method returns false
                // with the cleared ids already saved.
                var enumCollection = LoadEnumsFromFile(false);
                if (enumCollection?.Enums == null || enumCollection.Enums.Count == 0)
                {
                    if (!CheckPrerequisites(false))
                    {
                        return false;
                    }

                    enumCollection = LoadEnumsFromFile(false);
                }
                var enumFactory = new SollerenApiEnumFactory(enumCollection);

                foreach (var item in listSollerenCaseStates)
                {
                    // Local statuses match a portal tenant case state by Status text, ignoring
                    // case, and the first match wins. Portal states with no local counterpart are
                    // skipped.
                    GutachtenStatusData gutachtenStatusItem = gutachtenStatusList.Find(match => match.Status.Equals(item.Name, StringComparison.InvariantCultureIgnoreCase));
                    if (gutachtenStatusItem != null)
                    {
                        // Example: local status "X" keeps its Parent, and the portal returns Name
                        // "X", CaseStateId 4, Id 17. Parent becomes the CaseState enum name for 4,
                        // Solleren_CaseStateId 4 and Solleren_TenantCaseStateId 17.
                        if (pruefenNurZugeordnete && !string.IsNullOrEmpty(gutachtenStatusItem.Solleren_Parent))
                        {
                            gutachtenStatusItem.Solleren_Parent = enumFactory.GetName("CaseState", item.CaseStateId);
                            gutachtenStatusItem.Solleren_CaseStateId = item.CaseStateId;
                            gutachtenStatusItem.Solleren_TenantCaseStateId = item.Id;
                            verarbeitet = true;
                        }
                        else if (!pruefenNurZugeordnete)
                        {
                            gutachtenStatusItem.Solleren_Parent = enumFactory.GetName("CaseState", item.CaseStateId);
                            gutachtenStatusItem.Solleren_CaseStateId = item.CaseStateId;
                            gutachtenStatusItem.Solleren_TenantCaseStateId = item.Id;
                            verarbeitet = true;
                        }
                    }
                }
            }

            if (listSshCaseStates != null && listSshCaseStates.Count > 0)
            {
                // The same procedure for the SSH online portal, using the SSH enum cache and the
                // Ssho_* columns.
                var enumCollection = LoadEnumsFromFile(true);
                if (enumCollection?.Enums == null || enumCollection.Enums.Count == 0)
                {
                    if (!CheckPrerequisites(true))
                    {
                        return false;
                    }

                    enumCollection = LoadEnumsFromFile(true);
                }
                var enumFactory = new SollerenApiEnumFactory(enumCollection);

                foreach (var item in listSshCaseStates)
                {
                    GutachtenStatusData gutachtenStatusItem = gutachtenStatusList.Find(match => match.Status.Equals(item.Name, StringComparison.InvariantCultureIgnoreCase));
                    if (gutachtenStatusItem != null)
                    {
                        // Only SSH mappings that kept their Ssho_Parent are refreshed in
                        // only-assigned mode.
                        if (pruefenNurZugeordnete && !string.IsNullOrEmpty(gutachtenStatusItem.Ssho_Parent))
                        {
                            gutachtenStatusItem.Ssho_Parent = enumFactory.GetName("CaseState", item.CaseStateId);
                            gutachtenStatusItem.Ssho_CaseStateId = item.CaseStateId;
                            gutachtenStatusItem.Ssho_TenantCaseStateId = item.Id;
                            verarbeitet = true;
                        }
                        else if (!pruefenNurZugeordnete)
                        {
                            gutachtenStatusItem.Ssho_Parent = enumFactory.GetName("CaseState", item.CaseStateId);
                            gutachtenStatusItem.Ssho_CaseStateId = item.CaseStateId;
                            gutachtenStatusItem.Ssho_TenantCaseStateId = item.Id;
                            verarbeitet = true;
                        }
                    }
                }
            }

            // The list is written again only when at least one status received portal ids.
            // neuVerbunden from the start decides whether this step must reconnect.
            if (verarbeitet)
            {
                if (neuVerbunden)
                    _dbEngine.Connect();

                new GutachtenStatusDataAccess(_dbEngine).Save(gutachtenStatusList);

                if (neuVerbunden)
                    _dbEngine.Disconnect();
            }

            // Returns true even when neither portal delivered states. Only a failed enum refresh
            // returns false.
            return true;
        }

        /// <summary>
        /// Needs _settings to be loaded (normally through Initialize) because the path is built
        /// from VerzeichnisPdf. A missing or empty file yields a new, empty EnumCollectionDto, and
        /// no portal call is made.
        /// </summary>
        public EnumCollectionDto LoadEnumsFromFile(bool isRequestForSshOnline)
        {
            var enumCollectionFromFile = new EnumCollectionDto();

            string enumCollectionFilename = Path.Combine(_settings.VerzeichnisPdf, isRequestForSshOnline ? _filenameEnumCollectionSSH : _filenameEnumCollectionSOLLEREN);
            if (FileManipulation.FileExists(enumCollectionFilename))
            {
                string enumCollectionXml = XmlFileManipulation.LoadFromFile(enumCollectionFilename);
                if (!string.IsNullOrEmpty(enumCollectionXml))
                {
                    enumCollectionFromFile = XmlTransformation.TransformationToObject<EnumCollectionDto>(enumCollectionXml);
                }
            }

            return enumCollectionFromFile;
        }

        /// <summary>
        /// Asks the SOLLEREN portal first when it is active. The result is true as soon as one
        /// active portal reports cases ready for download.
        /// </summary>
        public bool CheckReadyForDownload()
        {
            Initialize();

            bool readyForDownload = false;
            if (_settings.IstAktiv)
            {
                readyForDownload = _sollerenApiAbfrage.CheckReadyForDownload(false);
            }

            // SSH online is asked only when SOLLEREN reports nothing ready or is inactive.
            if (readyForDownload == false && _settings.SshOnlineApiAktiv)
            {
                readyForDownload = _sollerenApiAbfrage.CheckReadyForDownload(true);
            }

            // Only the query object's latest error text is kept, so a message from the SOLLEREN
            // check is lost when the SSH check runs after it.
            ErrorText = _sollerenApiAbfrage.ErrorText;
            return readyForDownload;
        }

        /// <summary>
        /// Opens the case-selection dialog. Each selection in the dialog runs
        /// DialogVorgaendeAnzeigen_ItemSelectionEvent synchronously, which creates or updates a
        /// local report. The return value only says whether the prerequisites passed, not whether
        /// imports worked.
        /// </summary>
        public bool StartProcessDownload()
        {
            Initialize();

            // The module ini data is loaded before the active check because the dialog constructor
            // needs it.
            PrModulIniData prModulIniData = new PrModulIniLoader(_dbEngine).Load();
            // With both portals inactive there is nothing to download, which counts as success
            // without showing a dialog.
            if (_settings.IstAktiv == false && _settings.SshOnlineApiAktiv == false)
            {
                return true;
            }

            // Each active portal must pass the enum-cache check. The first failure aborts before
            // the dialog opens.
            if (_settings.IstAktiv && CheckPrerequisites(false) == false)
            {
                return false;
            }

            if (_settings.SshOnlineApiAktiv && CheckPrerequisites(true) == false)
            {
                return false;
            }

            // Snapshot of the configured download switches. These are the defaults the dialog
            // starts with.
            _options = new SollerenApiAnlageOptionen
            {
                Adressen = _settings.DownloadAdressen,
                Ausstattungen = _settings.DownloadAusstattung,
                Bewertung = _settings.DownloadBewertung,
                Dokumente = _settings.DownloadDokumente,
                Ergebnis = _settings.DownloadErgebnis,
                Fahrzeugdaten = _settings.DownloadFahrzeugdaten,
                Fotos = _settings.DownloadFotos,
                Grunddaten = _settings.DownloadGrunddaten,
                Kalkulation = _settings.DownloadKalkulation,
                Texte = _settings.DownloadTexte,
                Vorschaden = _settings.DownloadVorschaden
            };

            // The dialog shares the query object, so portal calls made from the dialog update the
            // same ErrorText source.
            var dlgVorgaendeAnzeigen = new SollerenApiVorgaengeAnzeigenForm(_sollerenApiAbfrage, prModulIniData, _options, _settings.AutomatischeGutachtenNumber, _settings.IstAktiv, _settings.SshOnlineApiAktiv);
            if (dlgVorgaendeAnzeigen != null)
            {
                // The handler is attached before ShowDialog because ShowDialog blocks until the
                // dialog closes and all imports happen during that time.
                dlgVorgaendeAnzeigen.ItemSelectionEvent += DialogVorgaendeAnzeigen_ItemSelectionEvent;
                dlgVorgaendeAnzeigen.ShowDialog();
            }

            return true;
        }

        /// <summary>
        /// Works through the pending mobile entries. For each, it resets a portal case whose state
        /// is Downloaded back to ReadyForDownload and removes the entry once it has been handled.
        /// Entries stay only when a reset failed, so a later call retries them.
        /// </summary>
        public bool StartProcessSetReadyForDowload()
        {
            // Cleared first because the return value is derived only from whether ErrorText is
            // still empty at the end.
            ErrorText = String.Empty;

            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
                _dbEngine.Connect();

            try
            {
                var mobileDataAccess = new MobileDataAccess(_dbEngine);
                List<MobileData> mobilData = mobileDataAccess.Load();
                // No pending entries means no portal work, so the method returns true before
                // Initialize and before any prerequisite check.
                if (mobilData == null || mobilData.Count == 0)
                {
                    return true;
                }

                Initialize();

                // Both portals inactive: the pending entries are left in place and the result is
                // true.
                if (_settings.IstAktiv == false && _settings.SshOnlineApiAktiv == false)
                {
                    return true;
                }

                if (_settings.IstAktiv && CheckPrerequisites(false) == false)
                {
                    return false;
                }

                if (_settings.SshOnlineApiAktiv && CheckPrerequisites(true) == false)
                {
                    return false;
                }

                // Both enum caches are read no matter which portals are active. A name missing
                // from a cache gives a null id.
                var enumLocalFactory = new SollerenApiEnumFactory(LoadEnumsFromFile(false));
                int? sollerenReadyForDownloadCaseStateId = enumLocalFactory.GetIdFromName("CaseState", "ReadyForDownload");
                int? sollerenDownloadedCaseStateId = enumLocalFactory.GetIdFromName("CaseState", "Downloaded");

                var enumSshFactory = new SollerenApiEnumFactory(LoadEnumsFromFile(true));
                int? sshReadyForDownloadCaseStateId = enumSshFactory.GetIdFromName("CaseState", "ReadyForDownload");
                int? sshDownloadedCaseStateId = enumSshFactory.GetIdFromName("CaseState", "Downloaded");

                // Each entry's Cm_quelle_id chooses the portal for both the lookup and the reset.
                foreach (MobileData mobilDataItem in mobilData)
                {
                    // Cm_quelle_id 2 marks an SSH online case. All other values are handled as SOLLEREN
                    // cases.
                    CaseDto sollerenCase = _sollerenApiAbfrage.GetCaseFieldsInsertedModified(mobilDataItem.Cm_id, mobilDataItem.Cm_quelle_id == 2);
                    // A case the portal cannot return is reported and its entry removed, so it is
                    // not retried.
                    if (sollerenCase == null)
                    {
                        AddToErrorText(String.Format("Vorgang \"{0}\" (ID={1}) konnte nicht gefunden werden; {2}", mobilDataItem.Onlinenr, mobilDataItem.Cm_id, _sollerenApiAbfrage.ErrorText));
                        mobileDataAccess.Delete(mobilDataItem);
                        continue;
                    }

                    // A null Downloaded id (name missing from the cache) never equals the case
                    // state id, so such entries drop to the final else branch and are deleted
                    // without a reset.
                    if (mobilDataItem.Cm_quelle_id != 2 && sollerenCase.CaseState.Id == sollerenDownloadedCaseStateId)
                    {
                        // The entry is deleted only after a successful reset. On failure it stays
                        // and an error is recorded, which makes the method return false.
                        if (_sollerenApiAbfrage.ChangeCaseStateWithoutCheck(mobilDataItem.Cm_id, sollerenReadyForDownloadCaseStateId.Value, false))
                        {
                            mobileDataAccess.Delete(mobilDataItem);
                        }
                        else
                        {
                            AddToErrorText(String.Format("Vorgang \"{0}\" (ID={1}) - Status des SOLLEREN-Vorgangs konnte nicht zurückgesetzt werden; {2}", mobilDataItem.Onlinenr, mobilDataItem.Cm_id, _sollerenApiAbfrage.ErrorText));
                        }
                    }
                    else if (mobilDataItem.Cm_quelle_id == 2 && sollerenCase.CaseState.Id == sshDownloadedCaseStateId)
                    {
                        if (_sollerenApiAbfrage.ChangeCaseStateWithoutCheck(mobilDataItem.Cm_id, sshReadyForDownloadCaseStateId.Value, true))
                        {
                            mobileDataAccess.Delete(mobilDataItem);
                        }
                        else
                        {
                            AddToErrorText(String.Format("Vorgang \"{0}\" (ID={1}) - Status des SSHonline-Vorgangs konnte nicht zurückgesetzt werden; {2}", mobilDataItem.Onlinenr, mobilDataItem.Cm_id, _sollerenApiAbfrage.ErrorText));
                        }
                    }
                    else
                    {
                        // Cases in any other state need no reset, so their entries are just
                        // removed.
                        mobileDataAccess.Delete(mobilDataItem);
                    }
                }

                // True only when no step added an error message.
                return (string.IsNullOrEmpty(ErrorText));
            }
            finally
            {
                if (neuVerbunden)
                    _dbEngine.Disconnect();
            }
        }


        /// <summary>
        /// Pulls the inspection appointments of a linked report from its portal case.
        /// statusVerfolgungSenden tells the caller whether the inspection date changed so a status
        /// update should follow.
        /// </summary>
        public bool StartDownloadAppointments(int gutachtenId, out bool statusVerfolgungSenden)
        {
            // The out value must be assigned on every path, including early returns, so it
            // defaults to false.
            statusVerfolgungSenden = false;

            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
                _dbEngine.Connect();

            try
            {
                // Settings are reloaded directly instead of through Initialize. Initialize
                // afterwards keeps this fresh copy because _settings is no longer null.
                _settings = new SettingsFactory(_dbEngine).GetSollerenApiSettings();

                // The result is ignored. The call is made for its effect: it stores the portal's
                // Modified time in Cmdatum and may set the stop marker before the report is loaded
                // below.
                CheckModifedDateAndSetStopTransfer(gutachtenId);

                EinstellungData einstellungen = new EinstellungenDataAccess(_dbEngine).GetEinstellungData();
                // Loaded after the modified-date check so the values that check saved are part of
                // this object and are not overwritten by the later Save.
                GutachtenData gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                if (gutachten == null || !gutachten.Cm_id.HasValue)
                {
                    ErrorText = "Gutachten CPP ist entweder leer oder nicht mit Online verbunden. ";
                    return false;
                }

                string meldung;
                // SollerenApi_CheckGutachten decides whether the report may be exchanged with the
                // portal. Its message becomes part of ErrorText.
                if (!GutachtenFunktionen.SollerenApi_CheckGutachten(_dbEngine, gutachten, out meldung))
                {
                    AddToErrorText(meldung);
                    return false;
                }

                Initialize();

                // Copy taken before the download, used only to detect whether Bdatum changed.
                var gutachtenVorher = gutachten.Clone();

                // A CaseDto carrying only the Id is enough, because BesichtigungsdatenUebernehmen
                // fetches the appointments itself and uses only the Id.
                BesichtigungsdatenUebernehmen(new CaseDto { Id = gutachten.Cm_id }, gutachten);
                // Cmdatum marks this exchange. CheckModifedDateAndSetStopTransfer later compares
                // the portal's Modified time against it.
                gutachten.Cmdatum = DateTime.Now;
                // Recomputes the report number when automatic numbering is on, and the invoice
                // number too when invoices are not numbered automatically.
                GutachtennummerAktualisieren(gutachten, einstellungen);

                // Only a non-null inspection date that differs from the previous one resets the
                // status flag and asks the caller to send status tracking. Clearing the date does
                // not count.
                if (gutachten.Bdatum.HasValue && gutachten.Bdatum != gutachtenVorher.Bdatum)
                {
                    GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);
                    statusVerfolgungSenden = true;
                }

                // One Save stores the appointment fields, Cmdatum, the number and the status reset
                // together.
                new GutachtenDataAccess(_dbEngine).Save(gutachten);

                return true;
            }
            finally
            {
                if (neuVerbunden)
                    _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Sends a local report to its portal: a full POST for an unlinked report or a reduced
        /// PATCH for a linked one. It then uploads the report's files, pushes the mapped case state
        /// and writes a history entry. Guard conditions that only mean "nothing to send" return
        /// true, and real transfer errors return false.
        /// </summary>
        public bool StartProcessUpload(int gutachtenId)
        {
            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
                _dbEngine.Connect();

            try
            {
                Initialize();

                // When the modified-date check returns false (stop marker set, portal case not
                // found, or both portals inactive), the upload is skipped and true is returned.
                if (!CheckModifedDateAndSetStopTransfer(gutachtenId))
                {
                    return true;
                }

                if (_settings.IstAktiv == false && _settings.SshOnlineApiAktiv == false)
                {
                    return true;
                }

                // Every active portal must pass the enum-cache check before anything is sent.
                if (_settings.IstAktiv && CheckPrerequisites(false) == false)
                {
                    return false;
                }

                if (_settings.SshOnlineApiAktiv && CheckPrerequisites(true) == false)
                {
                    return false;
                }

                EinstellungData einstellungen = new EinstellungenDataAccess(_dbEngine).GetEinstellungData();
                GutachtenData gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);

                // Taken from the state before sending: a report without a portal id is a first
                // upload, and the order document is sent only then and only if the setting asks
                // for it.
                bool erstesAuftragsdokument = einstellungen.SOLLEREN_Upload_Auftrag && (gutachten.Cm_id == null || gutachten.Cm_id.Value == 0);

                // Any positive Cmstatus_id, which includes the marker value 10 set by
                // CheckModifedDateAndSetStopTransfer and by downloads, blocks the upload without
                // an error.
                if (gutachten.Cmstatus_id != null && gutachten.Cmstatus_id.Value > 0)
                {
                    return true;
                }

                // For SOLLEREN reports, a non-zero Cmsperre blocks the upload. SSH reports skip
                // this lock check.
                if (!gutachten.IstSshOnline && gutachten.Cmsperre != 0)
                {
                    return true;
                }

                // SSH reports are not held back by the inspection-data rules in the else branch.
                if (gutachten.IstSshOnline)
                {
                }
                else
                {
                    // Aktenlage 1 is the value GrunddatenUebernehmen stores for a handling type
                    // described as "nach Aktenlage". Such reports are sent only when the setting
                    // allows upload without inspection data.
                    if (gutachten.Aktenlage.Equals(1) && !_settings.UploadVorgangOhneBesichtigungsdaten)
                    {
                        return true;
                    }

                    // Without the same setting, a missing inspection date or an inspector id of
                    // zero or less stops the upload.
                    if (!_settings.UploadVorgangOhneBesichtigungsdaten && (!gutachten.Bdatum.HasValue || gutachten.Bperson_id <= 0))
                    {
                        return true;
                    }
                }

                // The enum cache of the report's own portal, used for conversion, sending and the
                // document upload.
                var enumCollection = LoadEnumsFromFile(gutachten.IstSshOnline);
                CaseDto sollerenCase;

                // A positive Cm_id means the portal already knows the case, so only the patch
                // subset is built. Otherwise the full case is built from the local tables.
                if (gutachten.Cm_id != null && gutachten.Cm_id.Value > 0)
                {
                    //SOLLEREN Patch
                    sollerenCase = CreateCaseDtoForPatch(gutachten, einstellungen, enumCollection);
                }
                else
                {
                    //SOLLEREN Post
                    sollerenCase = CreateCaseDtoForPost(gutachten, einstellungen, enumCollection);
                }

                // Captured before SendCase so the history entry reflects whether this was an
                // update (147) or a first upload (144).
                bool istGeändert = gutachten.Cm_id != null && gutachten.Cm_id.Value > 0;
                bool success = _sollerenApiAbfrage.SendCase(gutachten, sollerenCase, enumCollection);
                // The query's text is appended after every send. It may be empty on success.
                AddToErrorText(_sollerenApiAbfrage.ErrorText);
                if (success)
                {
                    // Files go up only after the case itself was accepted. The document worker
                    // shares the query object and this instance's enum cache.
                    SollerenApiDocumentWorking sollerenApiDocumentWorking = new SollerenApiDocumentWorking(_dbName, _userId, enumCollection, _sollerenApiAbfrage);
                    sollerenApiDocumentWorking.StartUploadFiles(gutachtenId, erstesAuftragsdokument, null);
                    // Any text from the document worker counts as failure, even if some files were
                    // sent.
                    if (!string.IsNullOrEmpty(sollerenApiDocumentWorking.ErrorText))
                    {
                        success = false;
                        AddToErrorText(sollerenApiDocumentWorking.ErrorText);
                    }
                }

                if (success)
                {
                    // The local status record of the report is pushed as the portal case state. A
                    // report whose status record does not load keeps success unchanged.
                    var gutachtenstatus = new GutachtenStatusDataAccess(_dbEngine).Load(gutachten.Stat_id);
                    if (gutachtenstatus != null)
                    {
                        success = _sollerenApiAbfrage.ChangeCaseState(gutachten, gutachtenstatus);
                        AddToErrorText(_sollerenApiAbfrage.ErrorText);
                    }
                }

                if (success)
                {
                    // The history entry is written only when case, files and state all succeeded.
                    if (istGeändert)
                        GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, 147);
                    else
                        GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, 144);
                }

                return success;
            }
            finally
            {
                if (neuVerbunden)
                    _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Sends the inspection appointment of a linked report as a PATCH and uploads files.
        /// uploadPdfFiles is passed to StartUploadFiles in the argument position where the other
        /// callers pass erstesAuftragsdokument. An unlinked report goes through the full
        /// StartProcessUpload instead.
        /// </summary>
        public bool StartProcessTerminierung(int gutachtenId, bool uploadPdfFiles)
        {
            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
                _dbEngine.Connect();

            try
            {
                Initialize();

                if (_settings.IstAktiv == false && _settings.SshOnlineApiAktiv == false)
                {
                    // Returns true, but leaves an explanation in ErrorText for the caller to show.
                    ErrorText = "SOLLEREN API inaktiv; keine Übertragung";
                    return true;
                }

                if (_settings.IstAktiv && CheckPrerequisites(false) == false)
                {
                    ErrorText = "SOLLEREN API - Voreinstellung konnten nicht geprüft werden; keine Übertragung";
                    return false;
                }

                if (_settings.SshOnlineApiAktiv && CheckPrerequisites(true) == false)
                {
                    ErrorText = "SSHOnline API - Voreinstellung konnten nicht geprüft werden; keine Übertragung";
                    return false;
                }

                EinstellungData einstellungen = new EinstellungenDataAccess(_dbEngine).GetEinstellungData();
                GutachtenData gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                // Without an inspection date and a positive inspector id there is no appointment
                // to send, which is not an error.
                if (!gutachten.Bdatum.HasValue || gutachten.Bperson_id <= 0)
                {
                    return true;
                }

                // With no portal id yet, the full upload path runs. It finds the connection open
                // and so leaves it open for this method's finally block.
                if (gutachten.Cm_id == null)
                {
                    return StartProcessUpload(gutachtenId);
                }

                var enumCollection = LoadEnumsFromFile(gutachten.IstSshOnline);
                // Always the reduced patch DTO (case number, expert, contacts, appointments),
                // because the case is known on the portal.
                CaseDto sollerenCase = CreateCaseDtoForPatch(gutachten, einstellungen, enumCollection);
                bool success = _sollerenApiAbfrage.SendCase(gutachten, sollerenCase, enumCollection);
                AddToErrorText(_sollerenApiAbfrage.ErrorText);
                if (success)
                {
                    SollerenApiDocumentWorking sollerenApiDocumentWorking = new SollerenApiDocumentWorking(_dbName, _userId, enumCollection, _sollerenApiAbfrage);
                    sollerenApiDocumentWorking.StartUploadFiles(gutachtenId, uploadPdfFiles, null);
                    if (!string.IsNullOrEmpty(sollerenApiDocumentWorking.ErrorText))
                    {
                        success = false;
                        AddToErrorText(sollerenApiDocumentWorking.ErrorText);
                    }
                }

                if (success)
                {
                    var gutachtenstatus = new GutachtenStatusDataAccess(_dbEngine).Load(gutachten.Stat_id);
                    if (gutachtenstatus != null)
                    {
                        success = _sollerenApiAbfrage.ChangeCaseState(gutachten, gutachtenstatus);
                        AddToErrorText(_sollerenApiAbfrage.ErrorText);
                    }
                }

                if (success)
                {
                    // Cmdatum is updated and saved only after a fully successful transfer, so a
                    // failed attempt keeps the previous comparison time.
                    gutachten.Cmdatum = DateTime.Now;
                    new GutachtenDataAccess(_dbEngine).Save(gutachten);
                }

                if (success)
                {
                    // History code 230 is written only after a successful transfer.
                    GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, 230);
                }

                return success;
            }
            finally
            {
                if (neuVerbunden)
                    _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Uploads only files for a report that is already linked to a portal case, including the
        /// extra paths given by the caller. It does not send case data or a state.
        /// </summary>
        public bool StartProcessUploadFilesOnly(int gutachtenId, List<string> additionalFilesToSend)
        {
            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
                _dbEngine.Connect();

            try
            {
                Initialize();

                if (_settings.IstAktiv == false && _settings.SshOnlineApiAktiv == false)
                {
                    return true;
                }

                if (_settings.IstAktiv && CheckPrerequisites(false) == false)
                {
                    return false;
                }

                if (_settings.SshOnlineApiAktiv && CheckPrerequisites(true) == false)
                {
                    return false;
                }

                EinstellungData einstellungen = new EinstellungenDataAccess(_dbEngine).GetEinstellungData();
                GutachtenData gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);

                bool erstesAuftragsdokument = einstellungen.SOLLEREN_Upload_Auftrag && (gutachten.Cm_id == null || gutachten.Cm_id.Value == 0);

                // Unlike StartProcessUpload, the Cmsperre lock here applies to SSH reports too.
                if (gutachten.Cmsperre != 0)
                {
                    return true;
                }

                // Files need an existing portal case, so unlinked reports are skipped with true.
                if (gutachten.Cm_id == null || gutachten.Cm_id.Value == 0)
                {
                    return true;
                }

                var enumCollection = LoadEnumsFromFile(gutachten.IstSshOnline);
                bool success = false;

                SollerenApiDocumentWorking sollerenApiDocumentWorking = new SollerenApiDocumentWorking(_dbName, _userId, enumCollection, _sollerenApiAbfrage);
                // additionalFilesToSend is passed through unchanged. A null list is passed on as
                // null.
                sollerenApiDocumentWorking.StartUploadFiles(gutachtenId, erstesAuftragsdokument, additionalFilesToSend);
                // Success is decided only by whether the document worker left error text.
                if (!string.IsNullOrEmpty(sollerenApiDocumentWorking.ErrorText))
                {
                    success = false;
                    AddToErrorText("Übertragung an SOLLEREN nicht erfolgreich!" + Environment.NewLine);
                    AddToErrorText(sollerenApiDocumentWorking.ErrorText);
                }
                else
                {
                    success = true;
                }

                return success;
            }
            finally
            {
                if (neuVerbunden)
                    _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Compares the portal's Modified time of a linked case with the local Cmdatum. If the
        /// portal copy is newer, it sets Cmstatus_id to 10 to stop further uploads. Cmdatum is then
        /// set to the portal time and the report is saved. The result is false when the marker is
        /// set, whether now or earlier.
        /// </summary>
        public bool CheckModifedDateAndSetStopTransfer(int gutachtenId)
        {
            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
                _dbEngine.Connect();

            try
            {
                Initialize();

                // With both portals inactive it returns false, which StartProcessUpload treats as
                // "nothing to send".
                if (_settings.IstAktiv == false && _settings.SshOnlineApiAktiv == false)
                {
                    return false;
                }

                GutachtenData gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                // Unlinked reports skip the portal call and only report their current marker.
                if (gutachten.Cm_id != null && gutachten.Cm_id.Value > 0)
                {
                    // Cm_quelle_id 2 selects the SSH online API. Any other value, including null,
                    // uses the SOLLEREN API.
                    var sollerenCase = _sollerenApiAbfrage.GetCaseFieldsInsertedModified(gutachten.Cm_id.Value, gutachten.Cm_quelle_id.GetValueOrDefault() == 2);
                    if (sollerenCase == null)
                    {
                        // A case the portal cannot return gives false with the query's message,
                        // and nothing is saved.
                        ErrorText = _sollerenApiAbfrage.ErrorText;
                        return false;
                    }

                    // Both times are converted to UTC so local and portal values compare
                    // correctly. Example: Cmdatum at 10:00 local and portal Modified at 10:05
                    // means the portal is newer, so the marker 10 is set.
                    if (sollerenCase.Modified != null && gutachten.Cmdatum != null && sollerenCase.Modified.Value.ToUniversalTime() > gutachten.Cmdatum.Value.ToUniversalTime())
                    {
                        gutachten.Cmstatus_id = 10;
                    }

                    // The portal time replaces Cmdatum (converted to local time), so the next
                    // check compares against the portal's latest change. A null Modified keeps the
                    // old value.
                    gutachten.Cmdatum = sollerenCase.Modified?.ToLocalTime() ?? gutachten.Cmdatum;
                    new GutachtenDataAccess(_dbEngine).Save(gutachten);
                }

                // The marker is never cleared here, so once 10 is stored every later call returns
                // false.
                return (gutachten.Cmstatus_id.GetValueOrDefault() != 10);
            }
            finally
            {
                if (neuVerbunden)
                    _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Pushes the report's status to the portal. Status records without a mapped case state are
        /// sent as the "Complete" case state with tenant case state id -1.
        /// </summary>
        public bool SendStatusComplete(int gutachtenId)
        {
            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
                _dbEngine.Connect();

            // Initialize, the report and its status are all loaded while the connection is open,
            // and the connection is closed before the portal call.
            Initialize();
            GutachtenData gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            GutachtenStatusData gutachtenstatus = new GutachtenStatusDataAccess(_dbEngine).Load(gutachten.Stat_id);

            if (neuVerbunden)
                _dbEngine.Disconnect();

            // The enum cache of the report's portal supplies the "Complete" id.
            var enumFactory = new SollerenApiEnumFactory(LoadEnumsFromFile(gutachten.IstSshOnline));
            int? completeCaseStateId = enumFactory.GetIdFromName("CaseState", "Complete");
            // Without a "Complete" entry in the cache there is nothing meaningful to send, which
            // counts as success.
            if (!completeCaseStateId.HasValue)
            {
                return true;
            }

            if (_settings.IstAktiv == false && _settings.SshOnlineApiAktiv == false)
            {
                return true;
            }

            // The fallback changes only the in-memory status record. This method does not save it.
            // Both the SOLLEREN and the SSH columns are filled if empty, whichever portal the
            // report belongs to.
            if (gutachtenstatus.Solleren_CaseStateId == null)
            {
                gutachtenstatus.Solleren_CaseStateId = completeCaseStateId;
                gutachtenstatus.Solleren_TenantCaseStateId = -1;
            }

            if (gutachtenstatus.Ssho_CaseStateId == null)
            {
                gutachtenstatus.Ssho_CaseStateId = completeCaseStateId;
                gutachtenstatus.Ssho_TenantCaseStateId = -1;
            }

            bool success = _sollerenApiAbfrage.ChangeCaseState(gutachten, gutachtenstatus);
            // ErrorText is replaced, not appended, with the query's message.
            ErrorText = _sollerenApiAbfrage.ErrorText;
            return success;
        }

        /// <summary>
        /// Pushes the report's current status record as it is. Unlike SendStatusComplete, it does
        /// not fill in a case state when the record has none.
        /// </summary>
        public bool StartSendStatus(int gutachtenId)
        {
            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
                _dbEngine.Connect();

            Initialize();

            GutachtenData gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            GutachtenStatusData gutachtenstatus = new GutachtenStatusDataAccess(_dbEngine).Load(gutachten.Stat_id);

            if (neuVerbunden)
                _dbEngine.Disconnect();

            // The active check comes after loading, so the report is read even when nothing will
            // be sent.
            if (_settings.IstAktiv == false && _settings.SshOnlineApiAktiv == false)
            {
                return true;
            }

            var success = _sollerenApiAbfrage.ChangeCaseState(gutachten, gutachtenstatus);
            ErrorText = _sollerenApiAbfrage.ErrorText;
            return success;
        }

        /// <summary>
        /// Replaces the portal case's notes with the notes built from the local report. The case
        /// must be linked and not in the "Complete" state. The method returns true in all cases
        /// except failed prerequisites, so the caller learns about transfer problems only from
        /// ErrorText.
        /// </summary>
        public bool StartSendNotes(int gutachtenId)
        {
            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
                _dbEngine.Connect();

            try
            {
                // Fresh settings are loaded first. CheckPrerequisites then runs Initialize, which
                // keeps this copy because _settings is set.
                _settings = new SettingsFactory(_dbEngine).GetSollerenApiSettings();

                if (_settings.IstAktiv == false && _settings.SshOnlineApiAktiv == false)
                {
                    return true;
                }

                if (_settings.IstAktiv && CheckPrerequisites(false) == false)
                {
                    return false;
                }

                if (_settings.SshOnlineApiAktiv && CheckPrerequisites(true) == false)
                {
                    return false;
                }

                GutachtenData gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                if (gutachten == null || gutachten.Cm_id == null)
                {
                    return true;
                }

                // Only the inserted and modified fields of the case are fetched. They are enough
                // to read its state and to carry the notes back.
                var sollerenCase = _sollerenApiAbfrage.GetCaseFieldsInsertedModified(gutachten.Cm_id.Value, gutachten.IstSshOnline);
                if (sollerenCase == null || sollerenCase.CaseState == null)
                {
                    return true;
                }

                // Compared with the fixed name "Complete". Notes of completed cases are not
                // changed, and the message is left in ErrorText while the result is still true.
                if (sollerenCase.CaseState.Name == "Complete")
                {
                    ErrorText = "SOLLEREN Status ist " + sollerenCase.CaseState.Description + ", keine Aktualisierung der Notizen aus CPP.";
                    return true;
                }

                Initialize();

                var einstellungen = new EinstellungenDataAccess(_dbEngine).GetEinstellungData();

                var sollerenEnums = LoadEnumsFromFile(gutachten.IstSshOnline);
                var sollerenApiConverter = new SollerenApiConverter(sollerenEnums);
                // Notes come from the table or the rich-text store, depending on the
                // Tabellarische_Notiz_Maske setting (see GetNotizen).
                var notes = GetNotizen(gutachtenId, einstellungen);

                int userId;
                // The notes are written as the system user of the report's portal. The SSH user is
                // used only when the SSH API is active and the report is SSH. If the lookup finds
                // no user, Id 0 is used.
                if (_settings.SshOnlineApiAktiv && gutachten.IstSshOnline)
                {
                    UserDto sshUser = _sollerenApiAbfrage.GetUser(_settings.SshOnlineSystemUserName, true);
                    if (sshUser == null)
                    {
                        sshUser = new UserDto { Id = 0 };
                    }

                    userId = sshUser.Id.Value;
                }
                else
                {
                    var sollerenUser = _sollerenApiAbfrage.GetUser(_settings.SollerenSystemUserName, false);
                    if (sollerenUser == null)
                    {
                        sollerenUser = new UserDto { Id = 0 };
                    }

                    userId = sollerenUser.Id.Value;
                }

                // The case's notes are replaced completely by the converted local notes before
                // sending.
                sollerenCase.CaseNotes = sollerenApiConverter.ToNotesDto(notes, userId);
                _sollerenApiAbfrage.SendCaseNotes(gutachten, sollerenCase);
                ErrorText = _sollerenApiAbfrage.ErrorText;
                return true;
            }
            finally
            {
                if (neuVerbunden)
                    _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Brings portal notes into a linked local report. Unlike most other entry points, it
        /// returns false when both portals are inactive.
        /// </summary>
        public bool StartDownloadNotes(int gutachtenId)
        {
            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
                _dbEngine.Connect();

            try
            {
                // The report is checked before the settings are read, so an unlinked report
                // returns true without any settings load.
                GutachtenData gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                if (gutachten == null || gutachten.Cm_id == null)
                {
                    return true;
                }

                _settings = new SettingsFactory(_dbEngine).GetSollerenApiSettings();

                if (_settings.IstAktiv == false && _settings.SshOnlineApiAktiv == false)
                {
                    return false;
                }

                if (_settings.IstAktiv && CheckPrerequisites(false) == false)
                {
                    return false;
                }

                if (_settings.SshOnlineApiAktiv && CheckPrerequisites(true) == false)
                {
                    return false;
                }

                // The result is ignored. The check is run for its side effect of updating Cmdatum
                // and the stop marker before the notes are imported.
                CheckModifedDateAndSetStopTransfer(gutachtenId);

                Initialize();

                var einstellungen = new EinstellungenDataAccess(_dbEngine).GetEinstellungData();

                var sollerenEnums = LoadEnumsFromFile(gutachten.IstSshOnline);
                var sollerenApiConverter = new SollerenApiConverter(sollerenEnums);
                // Only the Id is set, so NotizenUebernehmen finds no notes in the object and
                // fetches them from the portal.
                CaseDto sollerenCase = new CaseDto() { Id = gutachten.Cm_id };
                // Importing notes also sends the combined notes back to the portal at the end of
                // NotizenUebernehmen.
                NotizenUebernehmen(sollerenCase, gutachten, sollerenApiConverter, einstellungen);
                return true;
            }
            finally
            {
                if (neuVerbunden)
                    _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Runs for each case the user picks in the download dialog. A row with a local CaseId
        /// updates that report, and a row without one creates a new report. returnMessage receives
        /// all messages for this one selection.
        /// </summary>
        private void DialogVorgaendeAnzeigen_ItemSelectionEvent(SollerenApiDataGridItem sollerenApiDataGridItem, SollerenApiAnlageOptionen optionen, out bool successful, out string returnMessage)
        {
            returnMessage = string.Empty;
            successful = false;

            // Cleared per selection so returnMessage does not repeat messages from earlier
            // selections in the same dialog.
            ErrorText = string.Empty;

            // Without a portal case id nothing can be imported. The row text and a notice are
            // returned with successful false.
            if (string.IsNullOrEmpty(sollerenApiDataGridItem?.OnlineCaseId))
            {
                AddToErrorText(sollerenApiDataGridItem?.ShowString ?? "");
                AddToErrorText("Es wurde keinen SOLLEREN-Vorgang zum Einlesen ausgewählt.");
                return;
            }

            // The options confirmed in the dialog replace those built from the settings.
            _options = optionen;
            // The row marks SSH online cases with "SSH". Anything else uses the SOLLEREN enums.
            var enumCollection = LoadEnumsFromFile(sollerenApiDataGridItem.CppSsh == "SSH");

            // A non-empty CaseId means the row is already tied to a local report, which is then
            // linked or refreshed instead of created.
            if (!string.IsNullOrEmpty(sollerenApiDataGridItem.CaseId))
            {
                //Gutachten aktualisieren
                successful = GutachtenAktualisieren(sollerenApiDataGridItem, optionen, enumCollection);
                AddToErrorText(successful ? "Vorgänge wurden verknüpft/aktualisiert." : "Vorgänge konnten nicht verknüpft/aktualisiert werden.");
            }
            else
            {
                //Neues Gutachten anlegen
                successful = NeuesGutachten(sollerenApiDataGridItem, optionen, enumCollection);
                AddToErrorText(successful ? "Vorgang wurde angelegt." : "Vorgang konnte nicht angelegt werden.");
            }

            // The row's display text follows the result message so the user sees which case it
            // belongs to.
            AddToErrorText(Environment.NewLine);
            AddToErrorText(sollerenApiDataGridItem.ShowString ?? "");
            returnMessage = ErrorText;
        }

        /// <summary>
        /// Builds the full case for a first POST. It reads the report's insurer, first vehicle,
        /// result, clerk, damage type, report kind and type, remarks, addresses, tyres and notes.
        /// Portal user and agency ids are resolved by name. Provider ids, wage rates and, for
        /// reports with Ssh above zero, client, order channel and external assignment numbers are
        /// added.
        /// </summary>
        private CaseDto CreateCaseDtoForPost(GutachtenData gutachten, EinstellungData einstellungen, EnumCollectionDto enumCollection)
        {
            VersicherungData versicherung = new VersicherungDataAccess(_dbEngine).Load(gutachten.Vunr_id);
            FahrzeugData fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachten.GutachtenId);
            ErgebnisData ergebnis = new ErgebnisDataAccess(_dbEngine).Load(gutachten.GutachtenId);
            SachbearbeiterData sachbearbeiter = new SachbearbeiterDataAccess(_dbEngine).Load(gutachten.Sb_id);
            SchadenartenData schadenart = new SchadenartenDataAccess(_dbEngine).LoadSchadenartById(gutachten.Scart_id);
            GutachtenArtData gutachtenArt = new GutachtenArtDataAccess(_dbEngine).Load(gutachten.Art_gu_id);
            GutachtenTypData gutachtenTyp = new GutachtenTypDataAccess(_dbEngine).Load(gutachten.Gtyp_id);
            LongTextDataAccess longTextDataAccess = new LongTextDataAccess(_dbEngine);
            // Remarks and the stored previous-damage status texts are sent together in one list.
            // The second set is appended only when it has rows.
            List<LongTextData> longTextData = longTextDataAccess.Load(gutachten.GutachtenId, LongTextKennzeichen.Bemerkung);

            List<LongTextData> longTextDataBestandn = longTextDataAccess.Load(gutachten.GutachtenId, LongTextKennzeichen.Vorschaden_StatusBestand);
            if (longTextDataBestandn != null && longTextDataBestandn.Count() > 0)
            {
                longTextData.AddRange(longTextDataBestandn);
            }

            // The current local user record, passed to the converter.
            UserData sollerenUser = new UserDataAccess(_dbEngine).Load(_userId);
            FilialeData filiale = new FilialeDataAccess(_dbEngine).Load(gutachten.Filiale_id);
            List<ReifenData> reifens = new ReifenDataAccess(_dbEngine).Load(gutachten.GutachtenId);

            List<GutachtenAdresseData> adresses = new GutachtenAdresseDataAccess(_dbEngine).Load(gutachten.GutachtenId);

            List<GutachtenNotizenData> notes = GetNotizen(gutachten.GutachtenId, einstellungen);

            BesKontaktData gutachtenKontakt = new BesKontaktDataAccess(_dbEngine).Load(gutachten.Beskontakt_id);

            // A clerk or branch unknown on the portal gives an empty DTO and so a null id. A
            // missing local record passes a null name to the lookup.
            int? sollerenSachbearbeiterId = (_sollerenApiAbfrage.GetUser(sachbearbeiter?.Sbcmname, gutachten.IstSshOnline) ?? new UserDto()).Id;
            int? sollerenFilialeId = (_sollerenApiAbfrage.GetAgency(filiale?.Name, gutachten.IstSshOnline) ?? new AgencyDto()).Id;

            // Expert and the two inspectors are resolved once and shared by the conversion below.
            LoadExpertuserFromSolleren(gutachten, out int? sollerenSachverstaendigeId, out int? sollerenBesichtigerId, out int? sollerenBesichtiger2Id);

            var sollerenCaseTypes = _sollerenApiAbfrage.GetCaseTypes(gutachten.IstSshOnline);
            // The notes author is the portal system user. The SSH user is used only when the SSH
            // API is active and the report is SSH, otherwise the SOLLEREN system user. If no user
            // is found, 0 is used.
            int sollerenUserId = 0;
            if (_settings.SshOnlineApiAktiv && gutachten.IstSshOnline)
            {
                UserDto sshUser = _sollerenApiAbfrage.GetUser(_settings.SshOnlineSystemUserName, true);
                if (sshUser == null)
                {
                    sshUser = new UserDto { Id = 0 };
                }

                sollerenUserId = sshUser.Id.Value;
            }
            else
            {
                UserDto sollerenUser2 = _sollerenApiAbfrage.GetUser(_settings.SollerenSystemUserName, false);
                if (sollerenUser2 == null)
                {
                    sollerenUser2 = new UserDto { Id = 0 };
                }

                sollerenUserId = sollerenUser2.Id.Value;
            }

            var sollerenApiConverter = new SollerenApiConverter(enumCollection);
            CaseDto sollerenCase = sollerenApiConverter.ToCaseDto(gutachten, fahrzeug, ergebnis, versicherung, sollerenSachverstaendigeId, sollerenSachbearbeiterId, sollerenBesichtigerId, sollerenBesichtiger2Id, schadenart, gutachtenArt, gutachtenTyp,
                longTextData, sollerenUser, sollerenFilialeId, reifens, einstellungen, adresses, sollerenCaseTypes, gutachtenKontakt);
            sollerenCase.CaseNotes = sollerenApiConverter.ToNotesDto(notes, sollerenUserId);

            List<GutachtenDatenquelleData> datenquellen = new GutachtenDatenquelleDataAccess(_dbEngine).Load(gutachten.GutachtenId);
            FahrzeugSchwackeData fahrzeugSchwacke = new FahrzeugSchwackeDataAccess(_dbEngine).GetErster(gutachten.GutachtenId);
            GutachtenAudaPadData gutachtenAudaPad = new GutachtenAudaPadDataAccess(_dbEngine).Load(gutachten.GutachtenId);
            // Unset ids are passed as empty strings rather than null.
            string datContractId = gutachten.DatContractId.HasValue ? gutachten.DatContractId.Value.ToString() : string.Empty;
            string datBewertungId = gutachten.DatBewertungId.HasValue ? gutachten.DatBewertungId.Value.ToString() : string.Empty;
            FahrzeugGtmotiveData fahrzeugGtmotive = new FahrzeugGtmotiveDataAccess(_dbEngine).GetErster(gutachten.GutachtenId);
            // The calculation and valuation providers are attached from the data-source records
            // and the providers' stored ids.
            sollerenApiConverter.AddCalculationProvider(sollerenCase, datenquellen, fahrzeugSchwacke, gutachtenAudaPad?.TaskId, datContractId, fahrzeugGtmotive?.CalculationId);
            sollerenApiConverter.AddValuationProvider(sollerenCase, datenquellen, fahrzeugSchwacke, gutachtenAudaPad?.TaskId, datBewertungId);

            List<LohnfaktorenStdSatzData> lohnfaktoren = new LohnfaktorenStdSatzDataAccess(_dbEngine).Load(gutachten.GutachtenId);
            // Sorted by Name in descending order, so First takes the rate set with the greatest
            // name. Example: names "A" and "B" give the "B" set.
            lohnfaktoren.Sort((x, y) => y.Name.CompareTo(x.Name));
            LohnfaktorenStdSatzData lohnfaktor = lohnfaktoren == null || lohnfaktoren.Count() <= 0 ? new LohnfaktorenStdSatzData() : lohnfaktoren.First();
            // Wage rates are sent only when the chosen record belongs to this report.
            if (lohnfaktor != null && lohnfaktor.Gu_id == gutachten.GutachtenId)
            {
                sollerenCase.WageRate = new WageRateDto
                {
                    BodyWage = lohnfaktor.Kaross_1,
                    ElectricsWage = lohnfaktor.Elek_1,
                    MechanicsWage = lohnfaktor.Mechanik_1,
                    PaintWage = lohnfaktor.Lack_1
                };
            }

            // Ssh above zero marks reports that carry client, order channel and external
            // assignment data.
            if (gutachten.Ssh > 0)
            {
                var sshStammDataAccess = new SshStammDataAccess(_dbEngine);
                if (gutachten.IstSshOnline)
                {
                    List<ShowDataItem> auftraggeberList = sshStammDataAccess.GetListAuftraggeber();
                    if (gutachten.Agssh_id > 0)
                    {
                        // An unknown client id falls back to an empty item. The fixed name
                        // "Versicherungsunternehmen" means the report's insurer name is sent as
                        // the client instead of the list entry.
                        ShowDataItem auftraggeber = auftraggeberList.Find(x => x.Id == gutachten.Agssh_id) ?? new ShowDataItem();
                        sollerenCase.Client = auftraggeber.Name == "Versicherungsunternehmen" ? gutachten.Vuname : auftraggeber.Name;
                    }
                }

                if (gutachten.Agweg_id > 0)
                {
                    List<ShowDataItem> auftragswegList = sshStammDataAccess.GetListAuftragsweg();
                    // Unknown order-channel ids give an empty item and therefore an empty channel.
                    ShowDataItem auftragsweg = auftragswegList.Find(x => x.Id == gutachten.Agweg_id) ?? new ShowDataItem();
                    sollerenCase.OrderChannel = auftragsweg.Name;
                }

                var lkwGdvAuftragList = new GutachtenGdvAuftragDataAccess(_dbEngine).Load(gutachten.GutachtenId);
                if (lkwGdvAuftragList != null && lkwGdvAuftragList.Count > 0)
                {
                    // External assignment numbers are added only when the report has any entries.
                    sollerenApiConverter.AddExternalAssignmentNumber(sollerenCase, lkwGdvAuftragList);
                }
            }

            return sollerenCase;
        }

        /// <summary>
        /// Builds the reduced case for a PATCH of an already linked report. It carries only the
        /// case number, expert user, contacts and appointments, so the other portal fields are not
        /// part of the request.
        /// </summary>
        private CaseDto CreateCaseDtoForPatch(GutachtenData gutachten, EinstellungData einstellungen, EnumCollectionDto enumCollection)
        {
            List<GutachtenAdresseData> adresses = new GutachtenAdresseDataAccess(_dbEngine).Load(gutachten.GutachtenId);
            LoadExpertuserFromSolleren(gutachten, out int? sollerenSachverstaendigeId, out int? sollerenBesichtigerId, out int? sollerenBesichtiger2Id);

            var sollerenApiConverter = new SollerenApiConverter(enumCollection);

            CaseDto sollerenCase = new CaseDto()
            {
                CaseNumber = gutachten.GuNummer,
                ExpertUserId = sollerenSachverstaendigeId,
                Contacts = sollerenApiConverter.ToContactsDto(adresses),
                Appointments = sollerenApiConverter.ToAppoinments(gutachten, einstellungen, sollerenBesichtigerId, sollerenBesichtiger2Id, adresses),
            };

            return sollerenCase;
        }

        /// <summary>
        /// Maps the expert, first inspector and second inspector to portal user ids through each
        /// person's Svcmname. When the same local person fills more than one role, the earlier
        /// result is reused instead of asking the portal again. Unknown people give null ids.
        /// </summary>
        private void LoadExpertuserFromSolleren(GutachtenData gutachten, out int? sollerenSachverstaendigeId, out int? sollerenBesichtigerId, out int? sollerenBesichtiger2Id)
        {
            SachverstaendigeData sachverstaendige = new SachverstaendigeDataAccess(_dbEngine).Load(gutachten.Sv_id);
            sollerenSachverstaendigeId = (_sollerenApiAbfrage.GetUser(sachverstaendige?.Svcmname, gutachten.IstSshOnline) ?? new UserDto()).Id;

            // Example: Bperson_id equals Sv_id, so the inspector receives the expert's portal id
            // without a second lookup.
            if (gutachten.Bperson_id == gutachten.Sv_id)
            {
                sollerenBesichtigerId = sollerenSachverstaendigeId;
            }
            else
            {
                var besichtigerPerson = new SachverstaendigeDataAccess(_dbEngine).Load(gutachten.Bperson_id);
                sollerenBesichtigerId = (_sollerenApiAbfrage.GetUser(besichtigerPerson?.Svcmname, gutachten.IstSshOnline) ?? new UserDto()).Id;
            }

            // The second inspector is compared with the expert first and then with the first
            // inspector. Only a third distinct person triggers its own lookup.
            if (gutachten.Bes2_id == gutachten.Sv_id)
            {
                sollerenBesichtiger2Id = sollerenSachverstaendigeId;
            }
            else if (gutachten.Bes2_id == gutachten.Bperson_id)
            {
                sollerenBesichtiger2Id = sollerenBesichtigerId;
            }
            else
            {
                var besichtiger2Person = new SachverstaendigeDataAccess(_dbEngine).Load(gutachten.Bes2_id);
                sollerenBesichtiger2Id = (_sollerenApiAbfrage.GetUser(besichtiger2Person?.Svcmname, gutachten.IstSshOnline) ?? new UserDto()).Id;
            }
        }

        private List<GutachtenNotizenData> GetNotizen(int gutachtenId, EinstellungData einstellungen)
        {
            List<GutachtenNotizenData> notes = new List<GutachtenNotizenData>();
            if (einstellungen.Tabellarische_Notiz_Maske == 1)
            {
                notes = new GutachtenNotizenDataAccess(_dbEngine).Load(gutachtenId);
                foreach (var note in notes)
                {
                    // The times are converted to UTC for the portal. NotizenUebernehmen converts
                    // incoming notes back to local time.
                    note.Datum = note.Datum.ToUniversalTime();
                }
            }
            else
            {
                List<LongTextData> longTextDatas = new LongTextDataAccess(_dbEngine).Load(gutachtenId, LongTextKennzeichen.Notizen);
                var longTextData = longTextDatas == null || !longTextDatas.Any() ? null : longTextDatas.Find(match => match.Zeile == 1);

                if (longTextData != null && !string.IsNullOrEmpty(longTextData.Ltext))
                {
                    DateTime dateTimeNote = DateTime.Now;
                    // The stamps are searched in plain text, so the RTF is converted first.
                    string ltext = new CpTxTextControl().ConvertRtfToText(longTextData.Ltext);

                    // Two digits, any character, two digits, any character, four digits, a space,
                    // then hours and minutes. The dots are not escaped, so any separator between
                    // day, month and year matches.
                    string regexPattern = @"(\d{2}).(\d{2}).(\d{4}) (\d{2}):(\d{2})";
                    var regex = Regex.Matches(ltext, regexPattern);

                    if (regex != null && regex.Count > 0)
                    {
                        // The matches are worked from last to first, and each note runs from its
                        // stamp to the current end of the text. Example: text length 50 with the
                        // last stamp (16 characters) at 30 gives start 30 and end 20, so the note
                        // is Substring(46, 4), the four characters after the stamp.
                        for (int i = regex.Count - 1; i >= 0; i--)
                        {
                            Match match = regex[i];
                            // The stamp is parsed with the current culture. If parsing fails, the
                            // current local time is used without a UTC conversion.
                            if (!DateTime.TryParse(match.Value, out DateTime dateTimeParsed))
                            {
                                dateTimeNote = DateTime.Now;
                            }
                            else
                            {
                                dateTimeNote = dateTimeParsed.ToUniversalTime();
                            }

                            // Everything after the later stamps has already been cut off, so the
                            // last occurrence of this stamp text is the match being worked on.
                            int start = ltext.LastIndexOf(match.Value);
                            int end = ltext.Length - start;

                            string noteTemp = ltext.Substring(start + match.Value.Length, end - match.Value.Length);
                            if (!string.IsNullOrEmpty(noteTemp))
                            {
                                noteTemp = noteTemp.Trim();
                            }

                            notes.Add(new GutachtenNotizenData
                            {
                                Gu_id = gutachtenId,
                                Ltext = noteTemp,
                                Datum = dateTimeNote,
                            });

                            // Removes the stamp and its note, so the next, earlier stamp's note
                            // ends where this one began. Text before the first stamp is left over
                            // and not stored when at least one stamp was found.
                            ltext = ltext.Remove(start, end);
                        }
                    }

                    // Text without any stamp becomes a single note dated now.
                    if (notes.Count == 0)
                    {
                        notes.Add(new GutachtenNotizenData
                        {
                            Gu_id = gutachtenId,
                            Ltext = ltext,
                            Datum = dateTimeNote,
                        });
                    }
                }
            }

            return notes;
        }

        /// <summary>
        /// Creates a new local report from the selected portal case, imports the chosen data into
        /// it and writes history code 145. It returns true even when import steps added error
        /// messages, as long as the report was created.
        /// </summary>
        private bool NeuesGutachten(SollerenApiDataGridItem sollerenApiDataGridItem, SollerenApiAnlageOptionen optionen, EnumCollectionDto enumCollection)
        {
            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
            {
                _dbEngine.Connect();
            }

            try
            {
                // A row id that is not a number, or is 0, ends the method with false and no
                // message.
                int? sollerenCaseId = sollerenApiDataGridItem.OnlineCaseId.TryGetInt();
                if (!sollerenCaseId.HasValue || sollerenCaseId.Value == 0)
                {
                    return false;
                }

                // The full case is loaded from the portal named by the row ("SSH" or not).
                CaseDto sollerenCase = _sollerenApiAbfrage.GetCase(sollerenCaseId.Value, (sollerenApiDataGridItem.CppSsh == "SSH"));
                if (sollerenCase == null)
                {
                    AddToErrorText(string.Format("SOLLEREN-Vorgang zu ID {0} konnte nicht geladen werden.", sollerenCaseId));
                    AddToErrorText("Gutachten wurde nicht angelegt.");
                    AddToErrorText(Environment.NewLine);
                    AddToErrorText(_sollerenApiAbfrage.ErrorText);
                    return false;
                }

                // Creation can stop at a user cancel in the numbering dialogs or at a failed state
                // change on the portal. Either way nothing is imported.
                if (!NeuesGutachtenAnlegen(sollerenCase, sollerenApiDataGridItem, enumCollection, out GutachtenData gutachten))
                {
                    return false;
                }

                // A report id of zero or less after creation means NeuAnlegen stored nothing
                // usable.
                if (gutachten.GutachtenId <= 0)
                {
                    AddToErrorText("Gutachten konnte nicht angelegt werden");
                    return false;
                }

                var cppUser = new UserDataAccess(_dbEngine).Load(_userId);
                // Export records the portal tag, the short date in the current culture and the
                // user's name, for example "SSH - <date> - <name>".
                gutachten.Export = String.Format("{0} - {1:d} - {2}", sollerenApiDataGridItem.CppSsh, DateTime.Now, cppUser.Name);

                DatenAktualisieren(sollerenCase, optionen, gutachten, enumCollection);
                GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachten.GutachtenId, 145);
            }
            finally
            {
                if (neuVerbunden)
                    _dbEngine.Disconnect();
            }

            return true;
        }

        /// <summary>
        /// Converts the portal case into a new report and stores it through
        /// GutachtenFunktionen.NeuAnlegen, then marks the portal case as Downloaded. With automatic
        /// report numbers, it first asks the user for firm or branch and, when the number mask
        /// contains "X", for the free character. The selection handlers store these in the
        /// _ausgewaehlte* fields.
        /// </summary>
        private bool NeuesGutachtenAnlegen(CaseDto sollerenCase, SollerenApiDataGridItem sollerenApiDataGridItem, EnumCollectionDto enumCollection, out GutachtenData gutachten)
        {
            // Assigned first so callers always get an object, also after cancels and exceptions.
            gutachten = new GutachtenData();
            try
            {
                EinstellungData einstellungen = new EinstellungenDataAccess(_dbEngine).GetEinstellungData();
                if (einstellungen.Guta_Automatische_GNr > 0)
                {
                    PrModulIniData prModulIniData = new PrModulIniLoader(_dbEngine).Load();
                    // LfdNr_GNrFirmaFiliale 1 asks for a firm and 2 for a branch. Other values ask
                    // for neither.
                    if (einstellungen.LfdNr_GNrFirmaFiliale == 1)
                    {
                        List<ShowDataItem> firmaList = new FirmaDataAccess(_dbEngine).GetList();
                        ShowNameForm showForm = new ShowNameForm(prModulIniData, "Neuer Vorgang", "Bitte Firma wählen", firmaList);
                        showForm.ItemSelectionEvent += ShowFirmaForm_Firma_ItemSelectionEvent;
                        // Closing the dialog without OK aborts the creation, and the user cancel
                        // is reported.
                        if (showForm.ShowDialog() != DialogResult.OK)
                        {
                            AddToErrorText(showForm.Text + " - Auswahl Firma ...");
                            AddToErrorText("Abbruch durch Benutzer");
                            return false;
                        }
                    }
                    else if (einstellungen.LfdNr_GNrFirmaFiliale == 2)
                    {
                        List<ShowDataItem> filialeList = new FilialeDataAccess(_dbEngine).GetList();
                        ShowNameForm showForm = new ShowNameForm(prModulIniData, "Neuer Vorgang", "Bitte Filiale wählen", filialeList);
                        showForm.ItemSelectionEvent += ShowFirmaFilialeForm_Filiale_ItemSelectionEvent;
                        if (showForm.ShowDialog() != DialogResult.OK)
                        {
                            AddToErrorText(showForm.Text + " - Auswahl Filiale ...");
                            AddToErrorText("Abbruch durch Benutzer");
                            return false;
                        }
                    }

                    // An "X" in the number mask needs a free character, chosen by the user.
                    if (einstellungen.GNR_Maske.Contains("X"))
                    {
                        ShowFreiStelleForm showNameForm = new ShowFreiStelleForm(prModulIniData, _dbName);
                        showNameForm.ItemSelectionEvent += ShowFreieStelleForm_ItemSelectionEvent;

                        if (showNameForm.ShowDialog() != DialogResult.OK)
                        {
                            AddToErrorText(showNameForm.Text + " - Auswahl Freistelle ...");
                            AddToErrorText("Abbruch durch Benutzer");
                            return false;
                        }
                    }
                }

                gutachten = new SollerenApiConverter(enumCollection).ToGutachten(sollerenCase);
                // Id 0 makes NeuAnlegen treat the record as new, and the case number is taken from
                // the grid row.
                gutachten.GutachtenId = 0;
                gutachten.GuNummer = sollerenApiDataGridItem.CaseNumber;
                gutachten.Vers630 = 1;
                // SSH rows get Ssh 3 and all others 0.
                gutachten.Ssh = (sollerenApiDataGridItem.CppSsh == "SSH" ? 3 : 0);
                gutachten.Cmdatum = DateTime.Now;
                // New downloaded reports start with the marker 10, which StartProcessUpload's
                // positive-Cmstatus_id check treats as "do not upload".
                gutachten.Cmstatus_id = 10;

                // Empty vehicle and result records are created with the report. The imports fill
                // them later.
                FahrzeugData fahrzeug = new FahrzeugData { Ausstattung = string.Empty };
                ErgebnisData ergebnis = new ErgebnisData { Mwstproz = null };

                // NeuAnlegen uses the firm, branch and free-character picks from the dialogs
                // above, or their defaults.
                bool success = GutachtenFunktionen.NeuAnlegen(_dbEngine, _userId, gutachten, fahrzeug, ergebnis, _ausgewaehlteFirmaId, _ausgewaehlteFilialeId, _ausgewaehlteFreistelle);
                if (success)
                {
                    var enumFactory = new SollerenApiEnumFactory(enumCollection);
                    // The portal case is marked Downloaded using the Cm_id of the converted
                    // report. A missing "Downloaded" entry in the enum cache counts as failure.
                    int? sollerenCaseStatusId = enumFactory.GetIdFromName("CaseState", "Downloaded");
                    if (sollerenCaseStatusId != null)
                    {
                        success = _sollerenApiAbfrage.ChangeCaseStateWithoutCheck(gutachten.Cm_id.Value, sollerenCaseStatusId.Value, gutachten.IstSshOnline);
                    }
                    else
                    {
                        success = false;
                        AddToErrorText("SOLLEREN-Status konnte nicht geändert werden!");
                    }
                }

                return success;
            }
            catch (Exception ex)
            {
                AddToErrorText(ex.GetExceptionText());
                return false;
            }
        }

        /// <summary>
        /// Links an existing local report to the selected portal case if it has no link yet,
        /// imports the chosen data, and marks the portal case Downloaded. History code 146 is
        /// written on success.
        /// </summary>
        private bool GutachtenAktualisieren(SollerenApiDataGridItem sollerenApiDataGridItem, SollerenApiAnlageOptionen optionen, EnumCollectionDto enumCollection)
        {
            bool neuVerbunden = _dbEngine.IsConnected == false;
            if (neuVerbunden)
            {
                _dbEngine.Connect();
            }

            try
            {
                int? sollerenCaseId = sollerenApiDataGridItem.OnlineCaseId.TryGetInt();
                if (!sollerenCaseId.HasValue || sollerenCaseId.Value == 0)
                {
                    return false;
                }

                // The row's CaseId must name a local report id. Zero or a non-number returns false
                // without a message.
                int? gutachtenId = sollerenApiDataGridItem.CaseId.TryGetInt();
                if (!gutachtenId.HasValue || gutachtenId.Value == 0)
                {
                    return false;
                }

                var sollerenCase = _sollerenApiAbfrage.GetCase(sollerenCaseId.Value, sollerenApiDataGridItem.CppSsh == "SSH");
                if (sollerenCase == null)
                {
                    AddToErrorText(string.Format("SOLLEREN-Vorgang zu ID {0} konnte nicht geladen werden.", sollerenCaseId));
                    AddToErrorText("Gutachten wurde nicht angelegt.");
                    return false;
                }

                var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId.Value);
                if (gutachten == null || gutachten.GutachtenId <= 0)
                {
                    AddToErrorText("Gutachten konnte nicht geladen werden");
                    return false;
                }

                // The same gatekeeper as for uploads decides whether this report may take portal
                // data.
                if (!GutachtenFunktionen.SollerenApi_CheckGutachten(_dbEngine, gutachten, out string meldung))
                {
                    AddToErrorText(meldung);
                    return false;
                }

                // Only an unlinked report is tied to the selected case and given the marker 10. A
                // report that already has a link keeps it, so the Downloaded state below goes to
                // that case.
                if (gutachten.Cm_id == null || gutachten.Cm_id.Value == 0)
                {
                    gutachten.Cm_id = sollerenCaseId;
                    gutachten.Cmstatus_id = 10;
                }

                var cppUser = new UserDataAccess(_dbEngine).Load(_userId);
                gutachten.Export = String.Format("{0} - {1:d} - {2}", sollerenApiDataGridItem.CppSsh, DateTime.Now, cppUser.Name);

                // DatenAktualisieren saves the report in several steps, so the Export text and the
                // link are stored with it.
                DatenAktualisieren(sollerenCase, optionen, gutachten, enumCollection);
                bool success = true;
                var enumSollerenFactory = new SollerenApiEnumFactory(enumCollection);
                // A "Downloaded" entry missing from the enum cache is reported and returns false
                // after the data was already imported.
                int? sollerenCaseStatusId = enumSollerenFactory.GetIdFromName("CaseState", "Downloaded");
                if (sollerenCaseStatusId != null)
                {
                    success = _sollerenApiAbfrage.ChangeCaseStateWithoutCheck(gutachten.Cm_id.Value, sollerenCaseStatusId.Value, gutachten.IstSshOnline);
                }
                else
                {
                    success = false;
                    AddToErrorText("SOLLEREN-Status konnte nicht geändert werden!");
                }

                if (success)
                {
                    GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachten.GutachtenId, 146);
                }

                return success;
            }
            finally
            {
                if (neuVerbunden)
                    _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Runs the import steps chosen in the options against one report, in a fixed order.
        /// Several steps save the shared GutachtenData object, so later saves also store earlier
        /// in-memory changes. Notes, the dossier case setting and residual-value requests are
        /// imported on every call whatever the options say.
        /// </summary>
        private void DatenAktualisieren(CaseDto sollerenCase, SollerenApiAnlageOptionen optionen, GutachtenData gutachten, EnumCollectionDto enumCollection)
        {
            // Nothing is imported without a portal id or a stored local report.
            if (sollerenCase == null || sollerenCase.Id == null)
            {
                return;
            }

            if (gutachten.GutachtenId <= 0)
            {
                return;
            }

            var sollerenApiConverter = new SollerenApiConverter(enumCollection);
            var enumFactorySolleren = new SollerenApiEnumFactory(enumCollection);
            var cppEinstellungen = new EinstellungenDataAccess(_dbEngine).GetEinstellungData();

            // The portal case number is stored in CMONLINENR and saved right away when it differs,
            // ignoring case.
            if (string.IsNullOrEmpty(gutachten.CMONLINENR) || !gutachten.CMONLINENR.Equals(sollerenCase.CaseNumber, StringComparison.InvariantCultureIgnoreCase))
            {
                gutachten.CMONLINENR = sollerenCase.CaseNumber;
                new GutachtenDataAccess(_dbEngine).Save(gutachten);
            }

            if (optionen.Dokumente)
            {
                DateienUebernehmen(sollerenCase, gutachten, enumFactorySolleren);
            }

            if (optionen.Adressen)
            {
                AdressenUebernehmen(sollerenCase, gutachten, sollerenApiConverter);
            }

            if (optionen.Fahrzeugdaten)
            {
                FahrzeugdatenUebernehmen(sollerenCase, gutachten, sollerenApiConverter, cppEinstellungen);
            }

            if (optionen.Ausstattungen)
            {
                AusstattungUebernehmen(sollerenCase, gutachten);
            }

            if (optionen.Bewertung)
            {
                BewertungsquelleUebernehmen(sollerenCase, gutachten, sollerenApiConverter, enumFactorySolleren);
            }

            if (optionen.Ergebnis)
            {
                ErgebnisdatenUebernehmen(sollerenCase, gutachten, sollerenApiConverter);
            }

            if (optionen.Fotos)
            {
                FotosUebernehmen(sollerenCase, gutachten);
            }

            // SSH reports always import the basic data, whatever the option says.
            bool grunddatenUebernehmen = optionen.Grunddaten;
            if (gutachten.IstSshOnline)
            {
                grunddatenUebernehmen = true;
            }

            if (grunddatenUebernehmen)
            {
                GrunddatenUebernehmen(sollerenCase, gutachten, enumFactorySolleren, cppEinstellungen);
            }

            if (optionen.Kalkulation)
            {
                KalkulationsquelleUebernehmen(sollerenCase, gutachten, sollerenApiConverter, cppEinstellungen, enumFactorySolleren);
            }

            // Always runs. It also sends the merged notes back to the portal.
            NotizenUebernehmen(sollerenCase, gutachten, sollerenApiConverter, cppEinstellungen);

            if (optionen.Texte)
            {
                TexteUebernehmen(sollerenCase, gutachten);
            }

            if (optionen.Vorschaden)
            {
                VorschadenUebernehmen(sollerenCase, gutachten);
            }

            CopartVermarktunUebernehmen(sollerenCase, gutachten, enumFactorySolleren);

            RestwertboersenUebernehmen(sollerenCase, gutachten, enumFactorySolleren);

            //Wenn Gutachtennummer per Parameter und nicht aus SOLLEREN-Grunddaten geholt wird.
            if (cppEinstellungen.Guta_Automatische_GNr > 0 && (grunddatenUebernehmen == false && gutachten.IstSshOnline == false))
            {
                GutachtennummerAktualisieren(gutachten, cppEinstellungen);
            }

            // The status mapping needs the tenant and case state ids, so the report is saved only
            // after this lookup.
            gutachten.Stat_id = GetStatusAusSolleren(sollerenCase, gutachten);
            new GutachtenDataAccess(_dbEngine).Save(gutachten);

            //Alte Einträge wenn bereits Übernahme vom aktuellen Datenstand durchgeführt wurde, werden gelöscht.
            new GutachtenDataAccess(_dbEngine).DeleteOldSollerenJoin(gutachten.Cm_id.Value, gutachten.GutachtenId);

            var rechnungDataAccess = new RechnungDataAccess(_dbEngine);
            var isVorbereitet = rechnungDataAccess.IstEineRechnungVorbereitet(gutachten.GutachtenId);
            if (isVorbereitet == false)
            {
                rechnungDataAccess.DeleteVorbereiteteRechnung(gutachten.GutachtenId);
            }
        }

        /// <summary>
        /// Maps the portal's state to a local status id through the ids stored by
        /// CheckTenantCaseStates. A named tenant case state is matched by its id. Otherwise a case
        /// state with a description is matched by its id. If there is no match, the current Stat_id
        /// is kept.
        /// </summary>
        private int GetStatusAusSolleren(CaseDto sollerenCase, GutachtenData gutachten)
        {
            List<GutachtenStatusData> gutachtenStatusList = new GutachtenStatusDataAccess(_dbEngine).Load();

            // When the tenant state has a name but no local status carries its id, the case state
            // is not tried, and the current status stays.
            if (!string.IsNullOrEmpty(sollerenCase.TenantCaseState?.Name))
            {
                if (gutachten.IstSshOnline)
                {
                    // Example: tenant state Id 17 matches the local status whose
                    // Ssho_TenantCaseStateId is 17, and that status's Id is returned.
                    GutachtenStatusData sshStatus = gutachtenStatusList.Find(match => match.Ssho_TenantCaseStateId == sollerenCase.TenantCaseState.Id);
                    if (sshStatus != null)
                    {
                        return sshStatus.Id;
                    }
                }
                else
                {
                    GutachtenStatusData sollerenStatus = gutachtenStatusList.Find(match => match.Solleren_TenantCaseStateId == sollerenCase.TenantCaseState.Id);
                    if (sollerenStatus != null)
                    {
                        return sollerenStatus.Id;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(sollerenCase.CaseState?.Description))
            {
                if (gutachten.IstSshOnline)
                {
                    GutachtenStatusData sshStatus = gutachtenStatusList.Find(match => match.Ssho_CaseStateId == sollerenCase.CaseState.Id);
                    if (sshStatus != null)
                    {
                        return sshStatus.Id;
                    }
                }
                else
                {
                    GutachtenStatusData sollerenStatus = gutachtenStatusList.Find(match => match.Solleren_CaseStateId == sollerenCase.CaseState.Id);
                    if (sollerenStatus != null)
                    {
                        return sollerenStatus.Id;
                    }
                }
            }

            return gutachten.Stat_id;
        }

        /// <summary>
        /// Copies previous-damage and assessment texts from the case into the report's long-text
        /// rows. Only non-empty values are written, so empty portal fields leave existing rows
        /// unchanged. The first text is stored as RTF under Vorschaden_StatusGemeldet, and the
        /// others as plain text under Bemerkung in fixed line numbers.
        /// </summary>
        private void VorschadenUebernehmen(CaseDto sollerenCase, GutachtenData gutachten)
        {
            string schadenAlt = null;

            if (!string.IsNullOrEmpty(sollerenCase.Damages))
            {
                // The RTF row is saved only if the conversion succeeds.
                if (new CpTxTextControl().ConvertTxtToRtf(sollerenCase.Damages, ref schadenAlt))
                {
                    new LongTextDataAccess(_dbEngine).Save(new LongTextData
                    {
                        Gu_Id = gutachten.GutachtenId,
                        Gkz = LongTextKennzeichen.Vorschaden_StatusGemeldet.ToString("G"),
                        Zeile = 1,
                        Ltext = schadenAlt
                    });
                }
            }

            if (!string.IsNullOrEmpty(sollerenCase.UnrepairedPreviousDamages))
            {
                new LongTextDataAccess(_dbEngine).Save(new LongTextData
                {
                    Gu_Id = gutachten.GutachtenId,
                    Gkz = LongTextKennzeichen.Bemerkung.ToString("G"),
                    Zeile = 4,
                    Ltext = Regex.Replace(sollerenCase.UnrepairedPreviousDamages, @"\n", Environment.NewLine)
                });
            }

            if (!string.IsNullOrEmpty(sollerenCase.RepairedPreviousDamages))
            {
                new LongTextDataAccess(_dbEngine).Save(new LongTextData
                {
                    Gu_Id = gutachten.GutachtenId,
                    Gkz = LongTextKennzeichen.Bemerkung.ToString("G"),
                    Zeile = 3,
                    Ltext = Regex.Replace(sollerenCase.RepairedPreviousDamages, @"\n", Environment.NewLine)
                });
            }

            if (!string.IsNullOrEmpty(sollerenCase.Remarks))
            {
                new LongTextDataAccess(_dbEngine).Save(new LongTextData
                {
                    Gu_Id = gutachten.GutachtenId,
                    Gkz = LongTextKennzeichen.Bemerkung.ToString("G"),
                    Zeile = 5,
                    Ltext = Regex.Replace(sollerenCase.Remarks, @"\n", Environment.NewLine)
                });
            }

            if (!string.IsNullOrEmpty(sollerenCase.DamageImage))
            {
                new LongTextDataAccess(_dbEngine).Save(new LongTextData
                {
                    Gu_Id = gutachten.GutachtenId,
                    Gkz = LongTextKennzeichen.Bemerkung.ToString("G"),
                    Zeile = 11,
                    Ltext = Regex.Replace(sollerenCase.DamageImage, @"\n", Environment.NewLine)
                });
            }

            if (!string.IsNullOrEmpty(sollerenCase.Plausibility))
            {
                new LongTextDataAccess(_dbEngine).Save(new LongTextData
                {
                    Gu_Id = gutachten.GutachtenId,
                    Gkz = LongTextKennzeichen.Bemerkung.ToString("G"),
                    Zeile = 12,
                    Ltext = Regex.Replace(sollerenCase.Plausibility, @"\n", Environment.NewLine)
                });
            }

            if (!string.IsNullOrEmpty(sollerenCase.Evaluation))
            {
                new LongTextDataAccess(_dbEngine).Save(new LongTextData
                {
                    Gu_Id = gutachten.GutachtenId,
                    Gkz = LongTextKennzeichen.Bemerkung.ToString("G"),
                    Zeile = 13,
                    Ltext = Regex.Replace(sollerenCase.Evaluation, @"\n", Environment.NewLine)
                });
            }

            if (!string.IsNullOrEmpty(sollerenCase.PreviousDamages))
            {
                new LongTextDataAccess(_dbEngine).Save(new LongTextData
                {
                    Gu_Id = gutachten.GutachtenId,
                    Gkz = LongTextKennzeichen.Bemerkung.ToString("G"),
                    Zeile = 14,
                    Ltext = Regex.Replace(sollerenCase.PreviousDamages, @"\n", Environment.NewLine)
                });
            }

            if (!string.IsNullOrEmpty(sollerenCase.Roadworthy))
            {
                new LongTextDataAccess(_dbEngine).Save(new LongTextData
                {
                    Gu_Id = gutachten.GutachtenId,
                    Gkz = LongTextKennzeichen.Bemerkung.ToString("G"),
                    Zeile = 15,
                    Ltext = Regex.Replace(sollerenCase.Roadworthy, @"\n", Environment.NewLine)
                });
            }
        }

        /// <summary>
        /// Replaces the report's imported case text. Existing rows with the fixed title and key "A"
        /// are deleted, and the portal's HTML text is stored as one new RTF row at the next free
        /// line.
        /// </summary>
        private void TexteUebernehmen(CaseDto sollerenCase, GutachtenData gutachten)
        {
            if (!string.IsNullOrEmpty(sollerenCase.CaseDetails?.CaseText))
            {
                var gutachtenTexteDataAccess = new GutachtenTexteDataAccess(_dbEngine);

                List<GutachtenTexteData> gutachtenTexte = gutachtenTexteDataAccess.Load(gutachten.GutachtenId, "CombiMobile-Titel/Texte", "A");
                if (gutachtenTexte != null && gutachtenTexte.Count > 0)
                {
                    foreach (GutachtenTexteData gutachtenTexteItem in gutachtenTexte)
                    {
                        // The old rows are deleted before the conversion, so a failed conversion
                        // leaves no imported text at all.
                        gutachtenTexteDataAccess.DeleteTitelGkz(gutachtenTexteItem.Gu_Id, gutachtenTexteItem.Titel, gutachtenTexteItem.Gkz);
                    }
                }

                string rtfText = null;
                var success = new CpTxTextControl().ConvertHtmlToRtf(sollerenCase.CaseDetails.CaseText, ref rtfText);
                if (success)
                {
                    GutachtenTexteData gutachtenText = new GutachtenTexteData
                    {
                        Gu_Id = gutachten.GutachtenId,
                        Gkz = "A",
                        Titel = "CombiMobile-Titel/Texte",
                        Tinr = 0,
                        Tenr = 0,
                        Zeile = gutachtenTexteDataAccess.GetNextZeilenNr(gutachten.GutachtenId, "A"),
                        Rtf = rtfText
                    };
                    gutachtenTexteDataAccess.Save(gutachtenText);
                }
            }
        }

        private void NotizenUebernehmen(CaseDto sollerenCase, GutachtenData gutachten, SollerenApiConverter sollerenApiConverter, EinstellungData einstellungen)
        {
            List<GutachtenNotizenData> gutachtenNotizenList = sollerenApiConverter.ToNotes(sollerenCase);
            if (gutachtenNotizenList == null || gutachtenNotizenList.Count == 0)
            {
                // Notes are fetched only when the case object carries none, for example when only
                // an Id was set.
                sollerenCase.CaseNotes = _sollerenApiAbfrage.GetNotes(sollerenCase.Id.Value, gutachten.IstSshOnline);
                gutachtenNotizenList = sollerenApiConverter.ToNotes(sollerenCase);
            }

            if (gutachtenNotizenList != null && gutachtenNotizenList.Count > 0)
            {
                // Newest first: comparing y to x sorts in descending order of date.
                gutachtenNotizenList.Sort(delegate (GutachtenNotizenData x, GutachtenNotizenData y) { return y.Datum.CompareTo(x.Datum); });
                if (einstellungen.Tabellarische_Notiz_Maske == 1)
                {
                    GutachtenNotizenDataAccess gutachtenNotizenDataAccess = new GutachtenNotizenDataAccess(_dbEngine);
                    foreach (var gutachtenNotizenItem in gutachtenNotizenList)
                    {
                        // Notes with ModifiedFromExternalSystem set are left out of the local
                        // store.
                        if (gutachtenNotizenItem.ModifiedFromExternalSystem != null)
                        {
                            continue;
                        }

                        gutachtenNotizenItem.Gu_id = gutachten.GutachtenId;

                        if (string.IsNullOrEmpty(gutachtenNotizenItem.Name))
                        {
                            // Notes without an author get a fixed default name.
                            gutachtenNotizenItem.Name = "CombiHybrid";
                        }

                        // Portal times are converted back to local time before storing.
                        gutachtenNotizenItem.Datum = gutachtenNotizenItem.Datum.ToLocalTime();
                        gutachtenNotizenDataAccess.Save(gutachtenNotizenItem);
                    }
                }
                else
                {
                    StringBuilder notesBuilder = new StringBuilder();
                    foreach (var gutachtenNotizenItem in gutachtenNotizenList)
                    {
                        if (gutachtenNotizenItem.ModifiedFromExternalSystem != null)
                        {
                            continue;
                        }

                        if (string.IsNullOrEmpty(gutachtenNotizenItem.Name))
                        {
                            gutachtenNotizenItem.Name = "CombiHybrid";
                        }

                        // The block opens with an empty line so it is set apart from text already
                        // in the store.
                        if (notesBuilder.Length == 0)
                        {
                            notesBuilder.AppendLine();
                        }

                        // Each note becomes a header of short date and time ("g" format, current
                        // culture) plus author, then its text, then a blank line.
                        notesBuilder.AppendLine(string.Format("{0:g} {1}", gutachtenNotizenItem.Datum.ToLocalTime(), gutachtenNotizenItem.Name));
                        notesBuilder.AppendLine(gutachtenNotizenItem.Ltext);
                        notesBuilder.AppendLine();
                    }

                    if (notesBuilder.Length != 0)
                    {
                        LongTextDataAccess longTextDataAccess = new LongTextDataAccess(_dbEngine);
                        var longTextDatas = longTextDataAccess.Load(gutachten.GutachtenId, LongTextKennzeichen.Notizen);
                        if (longTextDatas != null && longTextDatas.Count > 0)
                        {
                            var longTextData = longTextDatas.Find(match => match.Zeile == 1);
                            if (longTextData == null)
                            {
                                string rtfText = null;
                                new CpTxTextControl().ConvertTxtToRtf(notesBuilder.ToString(), ref rtfText);
                                longTextData = new LongTextData { Gu_Id = gutachten.GutachtenId, Gkz = LongTextKennzeichen.Notizen.ToString("G"), Zeile = 1, Ltext = rtfText };
                            }
                            else
                            {
                                string rtfText = null;
                                new CpTxTextControl().AppendTxtToRtf(longTextData.Ltext, notesBuilder.ToString(), ref rtfText, true);
                                longTextData.Ltext = rtfText;
                            }

                            longTextDataAccess.Save(longTextData);
                        }
                        else
                        {
                            string rtfText = null;
                            new CpTxTextControl().ConvertTxtToRtf(notesBuilder.ToString(), ref rtfText);
                            LongTextData longTextData = new LongTextData { Gu_Id = gutachten.GutachtenId, Gkz = LongTextKennzeichen.Notizen.ToString("G"), Zeile = 1, Ltext = rtfText };
                            longTextDataAccess.Save(longTextData);
                        }
                    }
                }

                // Notes without a Modified time get the current time before the case is sent back.
                foreach (CaseNoteDto note in sollerenCase.CaseNotes)
                {
                    if (note.Modified == null)
                    {
                        note.Modified = DateTime.Now;
                    }
                }

                _sollerenApiAbfrage.SendCaseNotes(gutachten, sollerenCase);
            }
        }

        /// <summary>
        /// Takes over the calculation provider named in the case into the report's data-source
        /// records. The provider id's enum name chooses the branch. Each handled provider stores
        /// the provider's calculation id in its own field or record, resets the status flag, and
        /// registers the provider as the report's calculation source.
        /// </summary>
        private void KalkulationsquelleUebernehmen(CaseDto sollerenCase, GutachtenData gutachten, SollerenApiConverter sollerenApiConverter, EinstellungData einstellungen, SollerenApiEnumFactory enumFactoryLocal)
        {
            var sollerenName = enumFactoryLocal.GetName("CalculationProvider", sollerenCase?.CalculationProviderId);

            // Case settings are fetched when missing because some branches read token and login
            // values from them.
            if (sollerenCase?.CaseSettings == null)
            {
                sollerenCase.CaseSettings = _sollerenApiAbfrage.GetCaseSettings(sollerenCase.Id.Value, gutachten.IstSshOnline);
            }

            var sollerenDatquelleKalkulationId = sollerenApiConverter.GetCalculationId(sollerenCase, sollerenName);
            // Nothing is taken over without a calculation id.
            if (!string.IsNullOrEmpty(sollerenDatquelleKalkulationId?.Value))
            {
                if (sollerenName == "SilverDat3")
                {
                    // This branch stores the id as DatContractId, resets the status flag and saves
                    // the report.
                    gutachten.DatContractId = sollerenDatquelleKalkulationId.Value.TryGetInt();
                    GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);
                    new GutachtenDataAccess(_dbEngine).Save(gutachten);

                    // The calculation document is downloaded only when the general import setting
                    // is on and the case says a calculation was performed. Otherwise only the
                    // data-source file name is recorded.
                    if (einstellungen.DQuelle_Allg_KalkulationUebernahme && sollerenCase != null && sollerenCase.HasCalculationBeenPerformed != null && sollerenCase.HasCalculationBeenPerformed.Value)
                    {
                        FileManipulation.CheckExistAndCreatePath(Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisDat));
                        // A setting of 0 selects format 0 and any other value selects format 1.
                        // Example: 2 gives 1.
                        DatCalculationExportFormats exportFormat = (DatCalculationExportFormats)(einstellungen.DQuelle_DATONLINE_KalkulationAusgabeFormat == 0 ? 0 : 1);
                        var datCalculationWorking = new DatCalculationWorking(_dbName, _userId);
                        var success = datCalculationWorking.SaveCalculationDocumentFromSolleren(gutachten, exportFormat, true);
                        if (!success)
                        {
                            AddToErrorText(sollerenName + " - Kalkulationstext konnten nicht abgeholt werden");
                        }
                    }
                    else
                    {
                        string kalkulationsdatei = GutachtenDatenquelleFunktionen.GetDatVxsDateiname(gutachten.GuNummer);
                        new GutachtenDatenquelleDataAccess(_dbEngine).SetKalkulationDatOnline(gutachten.GutachtenId, kalkulationsdatei);
                    }

                    return;
                }
                else if (sollerenName == "SilverDat2")
                {
                    // Two provider names have empty branches: nothing is stored for them.
                    ;
                }
                else if (sollerenName == "QapterClaims")
                {
                    GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);
                    new GutachtenDataAccess(_dbEngine).Save(gutachten);
                    var apwsWorkingWebservice = new ApwsWorkingWebservice(_dbName, _userId);
                    // The id is stored through ApwsWorkingWebservice. With the import setting on,
                    // the calculation text is fetched too, and its result replaces the first
                    // result.
                    var success = apwsWorkingWebservice.SaveTaskIdFromSolleren(gutachten, sollerenDatquelleKalkulationId.Value);
                    if (einstellungen.DQuelle_Allg_KalkulationUebernahme)
                    {
                        FileManipulation.CheckExistAndCreatePath(Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisQapter));
                        success = apwsWorkingWebservice.SaveCalcTextOnly(gutachten, einstellungen.AudaPad3_Uebername_erste_Seite_entfernen, einstellungen.AudaPad3_Uebername_Kontrollblatt_entfernen);
                    }

                    if (success)
                    {
                        // With GutachtenId 1234 the file name is "AU00001234.PR", recorded as
                        // "<today yyyy.MM.dd>-AU00001234.PR".
                        string audapadFilename = string.Format("AU{0:00000000}.PR", gutachten.GutachtenId);
                        new GutachtenDatenquelleDataAccess(_dbEngine).SetKalkulationAudaPadWeb(gutachten.GutachtenId, string.Format("{0:yyyy.MM.dd}-{1}", DateTime.Now, audapadFilename));
                    }

                    if (!success)
                    {
                        if (!string.IsNullOrEmpty(apwsWorkingWebservice.ErrorText))
                        {
                            AddToErrorText(sollerenName + " - " + apwsWorkingWebservice.ErrorText);
                        }
                        else
                        {
                            AddToErrorText(sollerenName + " - Kalkulationstext konnten nicht abgeholt werden");
                        }
                    }

                    return;
                }
                else if (sollerenName == "AudaPad3")
                {
                    ;
                }
                else if (sollerenName == "Schwacke")
                {
                    GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);
                    new GutachtenDataAccess(_dbEngine).Save(gutachten);

                    int? caseSettingTypeId = enumFactoryLocal.GetIdFromName("CaseSettingType", "SchwackeToken");
                    CaseSettingDto schwackeToken = sollerenCase.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId);

                    caseSettingTypeId = enumFactoryLocal.GetIdFromName("CaseSettingType", "SchwackeLoginId");
                    CaseSettingDto schwackeLoginId = sollerenCase.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId);

                    var fahrzeugSchwackeDataAccess = new FahrzeugSchwackeDataAccess(_dbEngine);
                    var fahrzeugSchwacke = fahrzeugSchwackeDataAccess.GetErster(gutachten.GutachtenId);
                    // A null result or GuId int.MinValue from GetErster counts as "no vehicle
                    // record", and a new one for this report is started.
                    if (fahrzeugSchwacke == null || fahrzeugSchwacke.GuId == int.MinValue)
                    {
                        fahrzeugSchwacke = new FahrzeugSchwackeData { GuId = gutachten.GutachtenId, Gkz = 0 };
                    }

                    fahrzeugSchwacke.CalculationId = sollerenDatquelleKalkulationId.Value.TryGetInt();
                    // Values missing from the portal keep the existing local ones, and empty token
                    // and login settings do the same.
                    fahrzeugSchwacke.WeNummer = sollerenCase.InsurantVehicle?.SchwackeWeNumber ?? fahrzeugSchwacke.WeNummer;
                    fahrzeugSchwacke.Schwackecode = sollerenCase.InsurantVehicle?.SchwackeCode ?? fahrzeugSchwacke.Schwackecode;
                    fahrzeugSchwacke.Tocken = !string.IsNullOrEmpty(schwackeToken?.Value) ? schwackeToken.Value : fahrzeugSchwacke.Tocken;
                    fahrzeugSchwacke.LoginId = !string.IsNullOrEmpty(schwackeLoginId?.Value) ? schwackeLoginId.Value.TryGetInt() : fahrzeugSchwacke.LoginId;
                    fahrzeugSchwackeDataAccess.Save(fahrzeugSchwacke);
                    new GutachtenDatenquelleDataAccess(_dbEngine).SetKalkulationSchwacke(gutachten.GutachtenId);
                }
                else if (sollerenName == "GtMotive")
                {
                    GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);
                    new GutachtenDataAccess(_dbEngine).Save(gutachten);

                    var fahrzeugGtmotiveDataAccess = new FahrzeugGtmotiveDataAccess(_dbEngine);
                    var fahrzeugGtmotive = fahrzeugGtmotiveDataAccess.GetErster(gutachten.GutachtenId);
                    if (fahrzeugGtmotive == null || fahrzeugGtmotive.GuId == int.MinValue)
                    {
                        fahrzeugGtmotive = new FahrzeugGtmotiveData { GuId = gutachten.GutachtenId, Gkz = 0 };
                    }

                    fahrzeugGtmotive.CalculationId = sollerenDatquelleKalkulationId.Value;
                    fahrzeugGtmotiveDataAccess.Save(fahrzeugGtmotive);
                    // The fixed name matches the name DateienUebernehmen gives downloaded estimate
                    // response files.
                    string xmlFilename = "gtmotiveEstimate.xml";
                    new GutachtenDatenquelleDataAccess(_dbEngine).SetKalkulationGtmotive(gutachten.GutachtenId, xmlFilename);
                }
            }
        }

        /// <summary>
        /// Takes the basic case data into the report: dates, first contact, appointments, report
        /// kind and type, change reason (SSH only), damage category, numbers, texts, branch,
        /// expert, clerk, GDV categories, contact result and handling type. The report is saved at
        /// the end.
        /// </summary>
        private void GrunddatenUebernehmen(CaseDto sollerenCase, GutachtenData gutachten, SollerenApiEnumFactory enumFactoryLocal, EinstellungData einstellungen)
        {
            // Missing expertise or order dates fall back to now. The order date fills both date
            // and time.
            gutachten.GuDatum = sollerenCase?.ExpertiseDate ?? DateTime.Now;
            gutachten.Scdatum = sollerenCase.DamageDate;
            gutachten.Adatum = sollerenCase?.OrderDate ?? DateTime.Now;
            gutachten.Auhrzeit = sollerenCase?.OrderDate ?? DateTime.Now;

            if (sollerenCase.CaseInteractions != null && sollerenCase.CaseInteractions.Count() > 0)
            {
                // Kdatum is first set from the earliest interaction. Further down it is
                // overwritten with the date of the list's first entry when that date is set.
                var caseInteractionDtoSorted = sollerenCase.CaseInteractions.OrderBy(x => x.InteractionDate).ToList();
                if (caseInteractionDtoSorted != null)
                {
                    gutachten.Kdatum = caseInteractionDtoSorted[0].InteractionDate;
                }
            }

            BesichtigungsdatenUebernehmen(sollerenCase, gutachten);

            if (sollerenCase?.CaseType != null && !string.IsNullOrEmpty(sollerenCase.CaseType.Name))
            {
                List<GutachtenArtData> gutachtenArtDataList = new GutachtenArtDataAccess(_dbEngine).Load();
                // The report kind matches the case type name ignoring case, and the report type
                // below needs an exact match.
                GutachtenArtData gutachtenArtData = gutachtenArtDataList.Find(match => !string.IsNullOrEmpty(match.Name) && match.Name.Equals(sollerenCase.CaseType.Name, StringComparison.OrdinalIgnoreCase));
                if (gutachtenArtData != null)
                {
                    gutachten.Art_gu_id = gutachtenArtData.Id;
                }

                List<GutachtenTypData> gutachtenTypDataList = new GutachtenTypDataAccess(_dbEngine).Load();
                GutachtenTypData gutachtenTypData = gutachtenTypDataList.Find(match => match.Name == sollerenCase.CaseType.Name);

                if (gutachtenTypData != null)
                {
                    // For SSH reports a changed type keeps the previous one in Gtypalt_id.
                    if (gutachten.IstSshOnline && gutachten.Gtyp_id != gutachtenTypData.Id)
                    {
                        gutachten.Gtypalt_id = gutachten.Gtyp_id;
                    }

                    gutachten.Gtyp_id = gutachtenTypData.Id;
                }
            }

            if (gutachten.IstSshOnline)
            {
                // The current change reason is used, or the last one when there is none.
                var wechselgrund = sollerenCase.ChangingReason ?? sollerenCase.LastChangingReason;
                if (wechselgrund != null && !string.IsNullOrEmpty(wechselgrund.Description))
                {
                    string sollerenChangingReasonDescription = wechselgrund.Description;
                    List<SshCompactWechselgrundData> sshCompactWechselgrundDataList = new SshCompactWechselgrundDataAccess(_dbEngine).Load();
                    // The reason is looked up in the compact list first and then in the app list.
                    // The matching id is set and the other is set to 0, so exactly one of the two
                    // is used.
                    SshCompactWechselgrundData sshCompactWechselgrundData = sshCompactWechselgrundDataList.Find(match => !string.IsNullOrEmpty(match.Name) && match.Name.Equals(sollerenChangingReasonDescription, StringComparison.InvariantCultureIgnoreCase));
                    if (sshCompactWechselgrundData != null)
                    {
                        gutachten.Ggrund_id = sshCompactWechselgrundData.Id;
                        gutachten.Sshappgrund_id = 0;
                    }
                    else
                    {
                        List<ShowDataItem> sshAppWechselgrundDataList = new SshStammDataAccess(_dbEngine).GetListSshAppWechselgruende();
                        ShowDataItem sshAppWechselgrundData = sshAppWechselgrundDataList.Find(match => !string.IsNullOrEmpty(match.Name) && match.Name.Equals(sollerenChangingReasonDescription, StringComparison.InvariantCultureIgnoreCase));
                        if (sshAppWechselgrundData != null)
                        {
                            gutachten.Sshappgrund_id = sshAppWechselgrundData.Id;
                            gutachten.Ggrund_id = 0;
                        }
                        else
                        {
                            // An unknown reason is added as a new T_GGRUND row with a fresh
                            // primary key and then used.
                            int newKeyTGGRUND_ID = new EinstellungenDataAccess(_dbEngine).GetNewPrimaryKey("T_GGRUND", "ID");
                            sshCompactWechselgrundData = new SshCompactWechselgrundData
                            {
                                Id = newKeyTGGRUND_ID,
                                Name = sollerenChangingReasonDescription,
                                Text = wechselgrund.Reason,
                            };
                            new SshCompactWechselgrundDataAccess(_dbEngine).Save(sshCompactWechselgrundData);
                            gutachten.Ggrund_id = newKeyTGGRUND_ID;
                            gutachten.Sshappgrund_id = 0;
                        }
                    }
                }
            }

            if (sollerenCase.DamageCategoryId != null)
            {
                List<SchadenartenData> schadenartenDataList = new SchadenartenDataAccess(_dbEngine).Load();
                string damageCategoryDescription = enumFactoryLocal.GetDescription("DamageCategory", sollerenCase.DamageCategoryId);
                if (!string.IsNullOrEmpty(damageCategoryDescription))
                {
                    // The local damage type whose name contains the portal description, ignoring
                    // case, is taken, and the first match wins. Example: a local name
                    // "Haftpflichtschaden" matches the description "Haftpflicht".
                    SchadenartenData schadenartenData = schadenartenDataList.Find(match => !string.IsNullOrEmpty(match.Name) && match.Name.ContainsIgnoreCase(damageCategoryDescription));
                    if (schadenartenData != null)
                    {
                        gutachten.Scart_id = schadenartenData.Id;
                    }
                }
            }

            // Copied directly, so empty portal values also clear the local fields.
            gutachten.SchadenNr = sollerenCase.DamageNumber;
            gutachten.VersicherungsNr = sollerenCase.InsurancePolicyNumber;
            gutachten.Guber = sollerenCase.Heading;
            gutachten.Gbetreff = sollerenCase.Subject;
            gutachten.Aerteiler = sollerenCase.Client;
            gutachten.Aweg = sollerenCase.OrderChannel;

            if (sollerenCase.AgencyId != null || sollerenCase.Agency != null)
            {
                AgencyDto agencySolleren = sollerenCase.Agency;
                // An AgencyId is resolved through the portal and takes precedence over the
                // embedded Agency. The branch then has to match by exact name, otherwise it stays
                // unchanged.
                if (sollerenCase.AgencyId != null)
                {
                    agencySolleren = _sollerenApiAbfrage.GetAgency(sollerenCase.AgencyId.Value, gutachten.IstSshOnline) ?? new AgencyDto();
                }

                if (!string.IsNullOrEmpty(agencySolleren.Name))
                {
                    List<ShowDataItem> filialeDataList = new FilialeDataAccess(_dbEngine).GetList();
                    gutachten.Filiale_id = filialeDataList.Find(match => match.Name == agencySolleren.Name)?.Id ?? gutachten.Filiale_id;
                }
            }

            if (sollerenCase.ExpertUser != null)
            {
                // Expert and clerk are found by their portal e-mail. Only ids above zero are used.
                var expertUserData = new SachverstaendigeDataAccess(_dbEngine).LoadSollerenName(sollerenCase.ExpertUser.Email);
                if (expertUserData != null && expertUserData.Id > 0)
                {
                    gutachten.Sv_id = expertUserData.Id;
                }
            }

            if (sollerenCase.ClerkUser != null)
            {
                var clerkUserData = new SachbearbeiterDataAccess(_dbEngine).LoadSollerenName(sollerenCase.ClerkUser.Email);
                if (clerkUserData != null && clerkUserData.Id > 0)
                {
                    gutachten.Sb_id = clerkUserData.Id;
                }
            }

            if (sollerenCase.GdvDamageCategoryId != null && sollerenCase.GdvDamageCategoryId > 0)
            {
                // Stored as "key (description)". Example: key "K" with description "Kasko" gives
                // "K (Kasko)".
                gutachten.Gsparte = enumFactoryLocal.GetKey("GdvDamageCategory", sollerenCase.GdvDamageCategoryId) + " (" + enumFactoryLocal.GetDescription("GdvDamageCategory", sollerenCase.GdvDamageCategoryId) + ")";
            }

            if (sollerenCase.GdvDamageKindId != null && sollerenCase.GdvDamageKindId > 0)
            {
                gutachten.Gscart = enumFactoryLocal.GetKey("GdvDamageKind", sollerenCase.GdvDamageKindId) + " (" + enumFactoryLocal.GetDescription("GdvDamageKind", sollerenCase.GdvDamageKindId) + ")";
            }

            // With automatic numbers the report number is recomputed from the updated basic data.
            if (einstellungen.Guta_Automatische_GNr > 0)
            {
                gutachten.GuNummer = GutachtenFunktionen.GutachtenNummerAendern(_dbEngine, gutachten);
            }

            if (sollerenCase.CaseInteractions != null && sollerenCase.CaseInteractions.Count > 0)
            {
                CaseInteractionDto caseInteraction = sollerenCase.CaseInteractions.First();
                if (caseInteraction != null && caseInteraction.InteractionDate != null)
                {
                    gutachten.Kdatum = caseInteraction.InteractionDate.Value;
                }

                // The contact result is matched to the local contact kinds by name in upper case.
                if (!string.IsNullOrEmpty(caseInteraction.Result))
                {
                    List<BesKontaktData> beskontaktData = new BesKontaktDataAccess(_dbEngine).Load();
                    BesKontaktData beskontaktData2 = beskontaktData.Find(x => !string.IsNullOrEmpty(x.Name) && x.Name.ToUpper() == caseInteraction.Result.ToUpper());
                    if (beskontaktData2 != null)
                    {
                        gutachten.Beskontakt_id = beskontaktData2.Id;
                    }
                }
            }

            if (sollerenCase.HandlingTypeId != null)
            {
                string sollerenHandlingType = enumFactoryLocal.GetDescription("HandlingType", sollerenCase.HandlingTypeId.Value);
                if (!string.IsNullOrEmpty(sollerenHandlingType))
                {
                    // Aktenlage becomes 1 when the handling type description contains "nach
                    // Aktenlage" and 0 otherwise. An empty description leaves it unchanged.
                    gutachten.Aktenlage = (sollerenHandlingType.ContainsIgnoreCase("nach Aktenlage") ? 1 : 0);
                }
            }

            new GutachtenDataAccess(_dbEngine).Save(gutachten);
        }

        /// <summary>
        /// Merges the portal's VAT rate, calculation result, valuation and marketing decision into
        /// the report's result record, saves it, and updates the group tables from it. It also
        /// empties the notes on the info sheet.
        /// </summary>
        private void ErgebnisdatenUebernehmen(CaseDto sollerenCase, GutachtenData gutachten, SollerenApiConverter sollerenApiConverter)
        {
            ErgebnisDataAccess ergebnisDataAccess = new ErgebnisDataAccess(_dbEngine);
            ErgebnisData ergebnis = ergebnisDataAccess.Load(gutachten.GutachtenId);

            if (sollerenCase.Vat != null)
            {
                ergebnis.Mwstproz = (decimal?)sollerenCase.Vat;
            }

            // Calculation and then valuation are applied onto the same record in this order.
            ergebnis = sollerenApiConverter.ToErgebnis(sollerenCase.ResultCalculation, ergebnis);
            ergebnis = sollerenApiConverter.ToErgebnis(sollerenCase.Valuation, ergebnis);

            ergebnis = sollerenApiConverter.ToErgebnisVermarktungKundenEntscheidung(sollerenCase, ergebnis);

            ergebnisDataAccess.Save(ergebnis);

            // The group values just stored are written to the loss-of-use and rental-car group
            // tables.
            new NutzungsausfallDataAccess(_dbEngine).SaveNutzungsausfallGruppe(ergebnis.Nagruppe, ergebnis.Nausfall);
            new MietwagenklasseDataAccess(_dbEngine).SaveMietwagenklassenGruppe(ergebnis.MietGruppe, ergebnis.MietAusfall);

            InfoblattDataAccess infoblattDataAccess = new InfoblattDataAccess(_dbEngine);
            infoblattDataAccess.HinwesZumGutachtenLeeren(gutachten.GutachtenId);
        }

        /// <summary>
        /// Takes over the valuation provider. The provider name is looked up in the
        /// CalculationProvider enum using ValuationProviderId. The handled providers store their
        /// valuation id and set the corresponding vehicle valuation table as the report's source.
        /// </summary>
        private void BewertungsquelleUebernehmen(CaseDto sollerenCase, GutachtenData gutachten, SollerenApiConverter sollerenApiConverter, SollerenApiEnumFactory enumFactoryLocal)
        {
            var sollerenName = enumFactoryLocal.GetName("CalculationProvider", sollerenCase?.ValuationProviderId);

            if (sollerenCase?.CaseSettings == null)
            {
                sollerenCase.CaseSettings = _sollerenApiAbfrage.GetCaseSettings(sollerenCase.Id.Value, gutachten.IstSshOnline);
            }

            var sollerenDatquelleBewertungId = sollerenApiConverter.GetValuationId(sollerenCase, sollerenName);
            if (!string.IsNullOrEmpty(sollerenDatquelleBewertungId?.Value))
            {
                var datenquellenoptionen = new DatenquelleUebernahmeOptionen();
                if (sollerenName == "SilverDat3")
                {
                    // This branch stores the id as DatBewertungId and returns after setting the
                    // matching valuation table.
                    gutachten.DatBewertungId = sollerenDatquelleBewertungId.Value.TryGetInt();
                    GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);
                    new GutachtenDataAccess(_dbEngine).Save(gutachten);
                    GutachtenDatenquelleFunktionen.SetFzbwTabelleDat(_dbEngine, gutachten.GutachtenId);
                    return;
                }
                else if (sollerenName == "SilverDat2")
                {
                    // Two provider names, and the last branch below, store nothing.
                    ;
                }
                else if (sollerenName == "QapterClaims")
                {
                    GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);
                    new GutachtenDataAccess(_dbEngine).Save(gutachten);
                    GutachtenDatenquelleFunktionen.SetFzbwTabelleAudaPadWeb(_dbEngine, gutachten.GutachtenId);
                    return;
                }
                else if (sollerenName == "AudaPad3")
                {
                    ;
                }
                else if (sollerenName == "Schwacke")
                {
                    GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);
                    new GutachtenDataAccess(_dbEngine).Save(gutachten);

                    int? caseSettingTypeId = enumFactoryLocal.GetIdFromName("CaseSettingType", "SchwackeToken");
                    CaseSettingDto schwackeToken = sollerenCase.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId);

                    caseSettingTypeId = enumFactoryLocal.GetIdFromName("CaseSettingType", "SchwackeLoginId");
                    CaseSettingDto schwackeLoginId = sollerenCase.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId);

                    var fahrzeugSchwackeDataAccess = new FahrzeugSchwackeDataAccess(_dbEngine);
                    var fahrzeugSchwacke = fahrzeugSchwackeDataAccess.GetErster(gutachten.GutachtenId);
                    if (fahrzeugSchwacke == null || fahrzeugSchwacke.GuId == int.MinValue)
                    {
                        fahrzeugSchwacke = new FahrzeugSchwackeData { GuId = gutachten.GutachtenId, Gkz = 0 };
                    }

                    // Unlike the calculation branch, only the id, token and login id are updated
                    // here. Empty settings keep the local values.
                    fahrzeugSchwacke.CalculationId = sollerenDatquelleBewertungId.Value.TryGetInt();
                    fahrzeugSchwacke.Tocken = !string.IsNullOrEmpty(schwackeToken?.Value) ? schwackeToken.Value : fahrzeugSchwacke.Tocken;
                    fahrzeugSchwacke.LoginId = !string.IsNullOrEmpty(schwackeLoginId?.Value) ? schwackeLoginId.Value.TryGetInt() : fahrzeugSchwacke.LoginId;
                    fahrzeugSchwackeDataAccess.Save(fahrzeugSchwacke);
                    GutachtenDatenquelleFunktionen.SetFzbwTabelleSchwacke(_dbEngine, gutachten.GutachtenId);
                    return;
                }
                else if (sollerenName == "GtMotive")
                {
                }
            }
        }

        /// <summary>
        /// Stores the vehicle equipment texts. The combined text is standard then extra, with ", "
        /// only when the standard text is not empty. Example: "ABS" and "Navi" give "ABS, Navi",
        /// and an empty standard text gives just "Navi". Supplementary equipment is stored
        /// separately.
        /// </summary>
        private void AusstattungUebernehmen(CaseDto sollerenCase, GutachtenData gutachten)
        {
            string ausstattungText = string.Empty;
            string ausstattungStandardText = string.Empty;
            string ausstattungExtraText = string.Empty;
            string ausstattungZusatzText = string.Empty;

            if (sollerenCase.InsurantVehicle != null)
            {
                ausstattungStandardText = sollerenCase.InsurantVehicle.StandardEquipment;
                ausstattungExtraText = sollerenCase.InsurantVehicle.ExtraEquipment;
                ausstattungZusatzText = sollerenCase.InsurantVehicle.SupplementaryEquipment;
                ausstattungText = ausstattungStandardText;
                if (!string.IsNullOrEmpty(ausstattungText)) ausstattungText += ", ";
                ausstattungText += ausstattungExtraText;

                LongTextDataAccess longTextDataAccess = new LongTextDataAccess(_dbEngine);
                longTextDataAccess.SaveAusstattungenFahrzeug(gutachten.GutachtenId, ausstattungText, ausstattungStandardText, ausstattungExtraText, ausstattungZusatzText);
            }
        }

        /// <summary>
        /// Merges the portal vehicle into the report's first vehicle record and saves it, then
        /// saves the converted tyres. The damage and remark labels are replaced only by non-empty
        /// portal values.
        /// </summary>
        private void FahrzeugdatenUebernehmen(CaseDto sollerenCase, GutachtenData gutachten, SollerenApiConverter sollerenApiConverter, EinstellungData einstellungen)
        {
            FahrzeugDataAccess fahrzeugDataAccess = new FahrzeugDataAccess(_dbEngine);
            FahrzeugData fahrzeug = fahrzeugDataAccess.GetErster(gutachten.GutachtenId);
            fahrzeug = sollerenApiConverter.ToFahrzeug(sollerenCase.InsurantVehicle, fahrzeug, einstellungen);
            fahrzeug.Tvorschaden = !string.IsNullOrEmpty(sollerenCase.RepairedPreviousDamageLabel) ? sollerenCase.RepairedPreviousDamageLabel : fahrzeug.Tvorschaden;
            fahrzeug.Taltschaden = !string.IsNullOrEmpty(sollerenCase.UnrepairedPreviousDamageLabel) ? sollerenCase.UnrepairedPreviousDamageLabel : fahrzeug.Taltschaden;
            fahrzeug.Tbemerk = !string.IsNullOrEmpty(sollerenCase.RemarksLabel) ? sollerenCase.RemarksLabel : fahrzeug.Tbemerk;
            // The plate without special characters is derived after the merge, so it follows the
            // imported plate.
            fahrzeug.Fkz_s = FahrzeugFunktionen.GetKennzeichenOhneSonderzeichen(fahrzeug.Fkz);

            new FahrzeugDataAccess(_dbEngine).Save(fahrzeug);

            List<ReifenData> reifenDataList = sollerenApiConverter.ToReifen(sollerenCase.InsurantVehicle);
            if (reifenDataList != null && reifenDataList.Count > 0)
            {
                ReifenFunktionen reifenFunktionen = new ReifenFunktionen(_dbEngine);
                int returnId = reifenFunktionen.SaveReifen(gutachten.GutachtenId, reifenDataList);

                // SaveReifen returns non-zero on a problem. Its own message is used when it has
                // one, otherwise a generic one.
                if (returnId != 0)
                {
                    if (!string.IsNullOrEmpty(reifenFunktionen.ErrorText))
                    {
                        AddToErrorText(reifenFunktionen.ErrorText);
                    }
                    else
                    {
                        AddToErrorText("Reifen wurden eingelesen, konnten aber nicht gespeichert werden.");
                    }
                }
            }
        }

        /// <summary>
        /// Merges the portal contacts into the report's addresses and copies the names into the
        /// report's name fields. Addresses with Kunde_id -100000 are never changed. When such an
        /// address exists, no incoming address becomes a billing address.
        /// </summary>
        private void AdressenUebernehmen(CaseDto sollerenCase, GutachtenData gutachten, SollerenApiConverter sollerenApiConverter)
        {
            if (sollerenCase.Contacts == null || sollerenCase.Contacts.Count == 0)
            {
                // Contacts are fetched when the case object has none.
                sollerenCase.Contacts = _sollerenApiAbfrage.GetContacts(sollerenCase.Id.Value, gutachten.IstSshOnline);
            }

            if (sollerenCase.Contacts != null && sollerenCase.Contacts.Count > 0)
            {
                GutachtenAdresseDataAccess gutachtenAdresseDataAccess = new GutachtenAdresseDataAccess(_dbEngine);
                List<GutachtenAdresseData> gutachtenAdresseDataList = gutachtenAdresseDataAccess.Load(gutachten.GutachtenId);

                // Whether an address with Kunde_id -100000 is present, which decides the
                // billing-address rule below.
                bool vonAdresseVorhanden = gutachtenAdresseDataList.Find(match => match.Kunde_id == -100000) != null;
                List<GutachtenAdresseData> sollerenGutachtenAdresseDataList = sollerenApiConverter.ToAddress(sollerenCase);

                if (sollerenGutachtenAdresseDataList != null)
                {
                    bool sollerenAdresseRechung = sollerenGutachtenAdresseDataList.Find(match => match.Rechadr == 1) != null;
                    bool sollerenAdresseAuftrag = sollerenGutachtenAdresseDataList.Find(match => match.Gutaadr == 1) != null;

                    // The incoming billing flag is ignored when such an address exists.
                    if (sollerenAdresseRechung && vonAdresseVorhanden)
                    {
                        sollerenAdresseRechung = false;
                    }

                    if (sollerenAdresseRechung || sollerenAdresseRechung || sollerenAdresseAuftrag)
                    {
                        // Before new flags arrive, existing addresses drop their billing or order
                        // flag so only one address of each kind remains. Kunde_id -100000
                        // addresses keep theirs.
                        foreach (var gutachtenAdresseItem in gutachtenAdresseDataList)
                        {
                            if (gutachtenAdresseItem.Kunde_id == -100000)
                            {
                                continue;
                            }

                            if (sollerenAdresseRechung)
                            {
                                gutachtenAdresseItem.Rechadr = 0;
                            }

                            if (sollerenAdresseAuftrag)
                            {
                                gutachtenAdresseItem.Gutaadr = 0;
                            }
                        }

                        gutachtenAdresseDataAccess.Save(gutachtenAdresseDataList);
                    }
                }

                foreach (var gutachtenAdresseItem in sollerenGutachtenAdresseDataList)
                {
                    gutachtenAdresseItem.Gu_id = gutachten.GutachtenId;
                    // The match is by report and address type (Adr_id), so one address per type is
                    // updated in place and new types are added.
                    GutachtenAdresseData gutachtenAdresseData = gutachtenAdresseDataList.Find(match => match.Gu_id == gutachtenAdresseItem.Gu_id && match.Adr_id == gutachtenAdresseItem.Adr_id);

                    if (gutachtenAdresseData != null)
                    {
                        if (gutachtenAdresseData.Kunde_id == -100000)
                        {
                            continue;
                        }

                        gutachtenAdresseData.Art = gutachtenAdresseItem.Art;
                        gutachtenAdresseData.Anrede = gutachtenAdresseItem.Anrede;
                        gutachtenAdresseData.Name1 = gutachtenAdresseItem.Name1;
                        gutachtenAdresseData.Name2 = gutachtenAdresseItem.Name2;
                        gutachtenAdresseData.Name3 = gutachtenAdresseItem.Name3;
                        gutachtenAdresseData.Strasse = gutachtenAdresseItem.Strasse;
                        gutachtenAdresseData.Plz = gutachtenAdresseItem.Plz;
                        gutachtenAdresseData.Ort = gutachtenAdresseItem.Ort;
                        // Suchname is cleared on every update.
                        gutachtenAdresseData.Suchname = null;
                        // With a Kunde_id -100000 address present, billing stays off for updated
                        // and added addresses.
                        gutachtenAdresseData.Rechadr = (vonAdresseVorhanden) ? 0 : gutachtenAdresseItem.Rechadr;
                        gutachtenAdresseData.Gutaadr = gutachtenAdresseItem.Gutaadr;
                        gutachtenAdresseData.Telefax = gutachtenAdresseItem.Telefax;
                        gutachtenAdresseData.Telefon = gutachtenAdresseItem.Telefon;
                        gutachtenAdresseData.Email = gutachtenAdresseItem.Email;
                        gutachtenAdresseData.Mobil1 = gutachtenAdresseItem.Mobil1;
                    }
                    else
                    {
                        gutachtenAdresseItem.Rechadr = (vonAdresseVorhanden) ? 0 : gutachtenAdresseItem.Rechadr;
                        gutachtenAdresseDataList.Add(gutachtenAdresseItem);
                    }
                }

                gutachtenAdresseDataAccess.Save(gutachtenAdresseDataList);

                // Every address, old and new, refreshes the report's denormalised name fields.
                foreach (var gutachtenAdresseItem in gutachtenAdresseDataList)
                {
                    string name1 = string.Empty;
                    // For "Person" the order is Name2 then Name1, otherwise Name1 then Name2.
                    // Example: Name1 "A" and Name2 "B" give "B A" or "A B". Trim drops the space
                    // when one part is empty.
                    if (!string.IsNullOrEmpty(gutachtenAdresseItem.Anrede) && gutachtenAdresseItem.Anrede == "Person")
                    {
                        name1 = (gutachtenAdresseItem.Name2 + " " + gutachtenAdresseItem.Name1).Trim();
                    }
                    else
                    {
                        name1 = (gutachtenAdresseItem.Name1 + " " + gutachtenAdresseItem.Name2).Trim();
                    }

                    switch (gutachtenAdresseItem.Adr_id)
                    {
                        case GutachtenAdressArtConstants.Versicherungsnehmer:
                            gutachten.Vnname = name1;
                            break;
                        case GutachtenAdressArtConstants.Anspruchsteller:
                            gutachten.Asname = name1;
                            break;
                        case GutachtenAdressArtConstants.Versicherung:
                            gutachten.Vuname = name1;
                            // The insurer id is also set from the portal's company number when a
                            // local insurer with that number exists.
                            if (!string.IsNullOrEmpty(sollerenCase.InsuranceCompanyNumber))
                            {
                                var versicherungData = new VersicherungDataAccess(_dbEngine).Load(sollerenCase.InsuranceCompanyNumber);
                                if (versicherungData != null && versicherungData.Id > 0)
                                {
                                    gutachten.Vunr_id = versicherungData.Id;
                                }
                            }

                            break;
                        case GutachtenAdressArtConstants.Werkstatt:
                            gutachten.Rfname = name1;
                            break;
                        case GutachtenAdressArtConstants.Rechtsanwalt:
                            gutachten.Raname = name1;
                            break;
                        case GutachtenAdressArtConstants.Besichtigungsort:
                            gutachten.Bsname = name1;
                            break;
                        case GutachtenAdressArtConstants.BeteiligtesFz1:
                            break;
                        case GutachtenAdressArtConstants.BeteiligtesFz2:
                            break;
                        case GutachtenAdressArtConstants.FzHalter:
                            gutachten.Fhname = name1;
                            break;
                        case GutachtenAdressArtConstants.Auftraggeber:
                            gutachten.Agname = name1;
                            break;
                        case GutachtenAdressArtConstants.Schadenort:
                            break;
                        case GutachtenAdressArtConstants.Referenzwerkstatt:
                            break;
                        case GutachtenAdressArtConstants.Besichtigungsort2:
                            break;
                        case GutachtenAdressArtConstants.SonstigeAdresse1:
                            gutachten.Sxname = name1;
                            break;
                        case GutachtenAdressArtConstants.SonstigeAdresse2:
                            gutachten.Syname = name1;
                            break;
                        case GutachtenAdressArtConstants.SonstigeAdresse3:
                            gutachten.Soname = name1;
                            break;
                    }
                }

                new GutachtenDataAccess(_dbEngine).Save(gutachten);
            }
        }

        /// <summary>
        /// Downloads the case attachments into the report's folders, renaming known data files to
        /// the names the local data-source code uses. Downloaded PDFs are registered as report
        /// documents. A failure affects only its own file.
        /// </summary>
        private void DateienUebernehmen(CaseDto sollerenCase, GutachtenData gutachten, SollerenApiEnumFactory enumFactoryLocal)
        {
            var attachments = new List<AttachmentDto>();
            if (sollerenCase.Attachments != null && sollerenCase.Attachments.Count > 0)
            {
                attachments = sollerenCase.Attachments.ToList();
            }
            else
            {
                // Attachments are fetched when the case object carries none.
                attachments = _sollerenApiAbfrage.GetCaseAttachments(sollerenCase.Id.Value, gutachten.IstSshOnline);
            }

            if (attachments != null && attachments.Count > 0)
            {
                foreach (AttachmentDto sollerenItem in attachments)
                {
                    // Entries without a download address are skipped.
                    if (string.IsNullOrEmpty(sollerenItem.Uri?.Uri))
                    {
                        continue;
                    }

                    string filename = sollerenItem.Filename;
                    var destinationFolder = Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisPdf);
                    // The checks run in order and the first match wins. This pattern is unanchored
                    // and ignores case, so a name containing "DAT" and later ".xml" anywhere goes
                    // to the DAT folder under its own name. Example: "DAT_Calc.xml".
                    string regexDat = @"DAT.*\.xml";
                    Regex regex = new Regex(regexDat, RegexOptions.IgnoreCase);
                    if (regex.IsMatch(filename))
                    {
                        destinationFolder = Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisDat);
                    }
                    else if (filename == "VXS.XML")
                    {
                        filename = GutachtenDatenquelleFunktionen.GetDatVxsDateiname(gutachten.GuNummer);
                        destinationFolder = Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisDat);
                    }
                    else if (filename.ContainsIsMatch(@"ESTIMATE.*RESPONSE.*\.xml"))
                    {
                        filename = "gtmotiveEstimate.xml";
                        destinationFolder = Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisGtmotive);
                    }
                    else if (filename.ToUpper().EndsWith(".PR"))
                    {
                        // Example: GutachtenId 1234 gives "AU00001234.PR". The ".90" check below
                        // compares case-sensitively.
                        filename = string.Format("AU{0:00000000}.PR", gutachten.GutachtenId);
                    }
                    else if (filename.EndsWith(".90"))
                    {
                        filename = string.Format("AU{0:00000000}.90", gutachten.GutachtenId);
                    }
                    else if (filename == "QapterClaims_Response.xml")
                    {
                        filename = "qapter.xml";
                        destinationFolder = Path.Combine(_settings.VerzeichnisPdf, gutachten.VerzeichnisQapter);
                    }
                    else if (filename.ContainsIsMatch(@"CARTV.*CHECK.*\.xml"))
                    {
                        filename = "CarTVCheck.xml";
                    }
                    else if (filename.ContainsIsMatch(@"CopartPriceFinder.*"))
                    {
                        if (filename.EndsWithIgnoreCase(".pdf")) filename = "CopartPriceFinder.pdf";
                        if (filename.EndsWithIgnoreCase(".xml")) filename = "CopartPriceFinder.xml";
                    }
                    else if (filename.ContainsIsMatch(@"RWB_Abholung.*AutoOnline.*\.xml"))
                    {
                        filename = "AutoOnline.xml";
                    }
                    else if (filename.ContainsIsMatch(@"RWB_Abholung.*WOM.*\.xml"))
                    {
                        filename = "WOM.xml";
                    }
                    else if (filename.ContainsIsMatch(@"RWB_Abholung.*WINVALUE.*\.xml"))
                    {
                        filename = "WinValue.xml";
                    }
                    else if (filename.EndsWithIgnoreCase(".jpg") || filename.EndsWithIgnoreCase(".jpeg"))
                    {
                        destinationFolder = Path.Combine(_settings.VerzeichnisBild, gutachten.VerzeichnisBild);
                    }

                    FileManipulation.CheckExistAndCreatePath(destinationFolder);
                    // Portal file names are combined with the target folder here. Any directory
                    // parts in the name become part of the path.
                    filename = Path.Combine(destinationFolder, filename);

                    // The combined path must resolve inside the target folder. Otherwise the file
                    // is reported and skipped.
                    if (!IstInVerzeichnis(destinationFolder, filename))
                    {
                        AddToErrorText(string.Format("Ungültiger Dateiname \"{0}\"", sollerenItem.Filename));
                        continue;
                    }

                    try
                    {
                        var sollerenOriginTypeName = enumFactoryLocal.GetName("OriginType", sollerenItem.OriginTypeId);
                        var sollerenPrintTemplateTypeName = enumFactoryLocal.GetName("PrintTemplateType", sollerenItem.PrintTemplateTypeId);

                        // Attachments whose origin type matches the fixed name are skipped before
                        // any download.
                        if (!string.IsNullOrEmpty(sollerenOriginTypeName) && sollerenOriginTypeName.Equals("CombiPlusProfessional", StringComparison.InvariantCultureIgnoreCase))
                        {
                            continue;
                        }

                        // A failed download skips the file silently.
                        if (!_sollerenApiAbfrage.DownloadFile(sollerenItem.Uri?.Uri, filename))
                        {
                            continue;
                        }

                        if (filename.EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase))
                        {
                            List<DokumenteData> zugeordneteDateien = new DokumenteDataAccess(_dbEngine).GetEintraege(gutachten.GutachtenId);

                            string anlageText = string.Empty;

                            // Only the file name without the folder is registered.
                            string fileToSave = new FileInfo(filename).Name;
                            SaveInDokumenten(gutachten.GutachtenId, fileToSave, sollerenOriginTypeName, zugeordneteDateien, anlageText);
                        }
                    }
                    catch (Exception ex)
                    {
                        string meldung = ex.GetExceptionText();
                        AddToErrorText(meldung);
                    }
                }
            }
        }

        /// <summary>
        /// True when pfad resolves inside verzeichnis, with case ignored. An empty folder means the
        /// current directory. Example: base "D:\data\pdf" becomes "D:\data\pdf\".
        /// "D:\data\pdf\a.pdf" is inside, but "D:\data\pdf\..\a.pdf" resolves to "D:\data\a.pdf"
        /// and is not. The added separator keeps "D:\data\pdf2\a.pdf" from passing as a prefix
        /// match.
        /// </summary>
        private static bool IstInVerzeichnis(string verzeichnis, string pfad)
        {
            string basis = Path.GetFullPath(string.IsNullOrEmpty(verzeichnis) ? "." : verzeichnis).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string ziel = Path.GetFullPath(pfad);
            return ziel.StartsWith(basis, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Downloads each case image with a thumbnail, plus the edited version and its thumbnail
        /// when one exists, then rebuilds the report's photo list from the print and salvage flags.
        /// An error while downloading an original ends the whole import, so the existing photo list
        /// is kept.
        /// </summary>
        private void FotosUebernehmen(CaseDto sollerenCase, GutachtenData gutachten)
        {
            List<CaseImageDto> sollerenImageList = _sollerenApiAbfrage.GetCaseImages(sollerenCase.Id.Value, gutachten.IstSshOnline);
            // Sorted by RowIndex. Entries without an index compare as equal, and List.Sort does
            // not keep the order of equal entries.
            sollerenImageList.Sort(delegate (CaseImageDto x, CaseImageDto y) { return x.RowIndex.HasValue && y.RowIndex.HasValue ? x.RowIndex.Value.CompareTo(y.RowIndex.Value) : 0; });

            RensaFenBasis.WebClientDownload webClientDownload = new RensaFenBasis.WebClientDownload();

            List<FotoData> guFotos = new List<FotoData>();
            List<FotoData> restwertFotos = new List<FotoData>();

            foreach (CaseImageDto sollerenImageItem in sollerenImageList)
            {
                // Images without an original file are skipped.
                if (sollerenImageItem.OriginalFileGuid == Guid.Empty)
                {
                    continue;
                }

                // The file name is built from the portal image id, so a repeated import overwrites
                // the same files.
                string filename = $"CM_Pic{sollerenImageItem.Id}.jpg";
                string basePath = Path.Combine(_settings.VerzeichnisBild, gutachten.VerzeichnisBild);
                FileManipulation.CheckExistAndCreatePath(basePath);
                FileManipulation.CheckExistAndCreatePath(Path.Combine(basePath, "b"));

                string filenameNormal = Path.Combine(basePath, filename);
                string filenameVerkleinert = Path.Combine(basePath, "b", filename);

                try
                {
                    webClientDownload.DownloadFile(sollerenImageItem.OriginalFileUri.Uri, filenameNormal);
                    // The old thumbnail is deleted before resizing so the new one replaces it.
                    FileManipulation.DeleteFile(filenameVerkleinert);
                    ImageManipulation.ResizeImage(filenameNormal, filenameVerkleinert, _settings.Miniaturen_Fotos_Breite, _settings.Miniaturen_Fotos_Proz, 0);
                }
                catch (Exception ex)
                {
                    var meldung = ex.GetExceptionText();
                    AddToErrorText(meldung);

                    return;
                }

                // Edited versions go to "r" and their thumbnails to "s". This download is outside
                // the try block, so its exceptions reach the caller.
                if (sollerenImageItem.EditedFileGuid != null && sollerenImageItem.EditedFileGuid != Guid.Empty)
                {
                    string basePathEdited = Path.Combine(basePath, "r");
                    string basePathEditedScaled = Path.Combine(basePath, "s");
                    FileManipulation.CheckExistAndCreatePath(basePathEdited);
                    FileManipulation.CheckExistAndCreatePath(basePathEditedScaled);

                    filenameNormal = Path.Combine(basePathEdited, filename);
                    filenameVerkleinert = Path.Combine(basePathEditedScaled, filename);

                    webClientDownload.DownloadFile(sollerenImageItem.EditedFileUri.Uri, filenameNormal);
                    FileManipulation.DeleteFile(filenameVerkleinert);
                    ImageManipulation.ResizeImage(filenameNormal, filenameVerkleinert, _settings.Miniaturen_Fotos_Breite, _settings.Miniaturen_Fotos_Proz, 0);
                }

                #region Eintrag in Tabelle T_FOTO
                // Printed images go to the report list, and images passed to salvage go to the
                // residual-value list. One file can be in both.
                if (sollerenImageItem.HasToBePrinted != null && sollerenImageItem.HasToBePrinted.Value)
                {
                    guFotos.Add(new FotoData { Gu_Id = gutachten.GutachtenId, FotoGkz = FotoKennzeichen.Gutachten, BDatei = filename, BText = sollerenImageItem.ImageDescription });
                }

                if (sollerenImageItem.HasTransferdToSalvage != null && sollerenImageItem.HasTransferdToSalvage.Value)
                {
                    restwertFotos.Add(new FotoData { Gu_Id = gutachten.GutachtenId, FotoGkz = FotoKennzeichen.Restwert, BDatei = filename, BText = sollerenImageItem.ImageDescription });
                }
                #endregion
            }

            SaveInFotos(gutachten.GutachtenId, guFotos, restwertFotos);
        }

        /// <summary>
        /// Replaces all photo rows of the report. All rows are deleted first, then both lists are
        /// numbered separately from "001". Example: two report photos and one residual photo give
        /// 001, 002 and 001.
        /// </summary>
        private void SaveInFotos(int gutachtenId, List<FotoData> guFotos, List<FotoData> restwertFotos)
        {
            FotoDataAccess fotoDataAccess = new FotoDataAccess(_dbEngine);
            fotoDataAccess.DeleteAlleFotos(gutachtenId);

            // With both lists empty the report ends up with no photo rows.
            if (guFotos != null && guFotos.Count == 0 && restwertFotos?.Count == 0)
            {
                return;
            }

            List<FotoData> fotoDatas = new List<FotoData>();

            int fotoIndex = 0;
            int restwertIndex = 0;
            if (guFotos != null && guFotos.Count > 0)
            {
                foreach (var fotoDataItem in guFotos)
                {
                    fotoIndex++;
                    fotoDataItem.BNr = fotoIndex.ToString("000");
                    fotoDatas.Add(fotoDataItem);
                }
            }

            if (restwertFotos != null && restwertFotos.Count > 0)
            {
                foreach (var restwertDataItem in restwertFotos)
                {
                    restwertIndex++;
                    restwertDataItem.BNr = restwertIndex.ToString("000");
                    fotoDatas.Add(restwertDataItem);
                }
            }

            fotoDataAccess.Save(fotoDatas);
        }


        /// <summary>
        /// Takes the first two portal appointments as first and second inspection: date, time,
        /// attendee and inspector. The inspector is found by e-mail and set only when the lookup
        /// returns an Id above int.MinValue.
        /// </summary>
        private void BesichtigungsdatenUebernehmen(CaseDto sollerenCase, GutachtenData gutachten)
        {
            List<AppointmentDto> appointmentDtos = _sollerenApiAbfrage.GetCaseAppointments(sollerenCase.Id.Value, gutachten.IstSshOnline);
            if (appointmentDtos != null && appointmentDtos.Count > 0)
            {
                if (appointmentDtos.Count > 0)
                {
                    gutachten.Bdatum = appointmentDtos[0].Start;
                    gutachten.Buhrzeit = appointmentDtos[0].Start;
                    gutachten.Beisein1 = appointmentDtos[0].Attendee;
                    var sollerenUser = new SachverstaendigeDataAccess(_dbEngine).LoadSollerenName(appointmentDtos[0].User?.Email);
                    // A null lookup result makes the lifted comparison false, so the inspector
                    // stays unchanged.
                    if (sollerenUser?.Id > Int32.MinValue)
                    {
                        gutachten.Bperson_id = sollerenUser.Id;
                    }
                }

                if (appointmentDtos.Count > 1)
                {
                    gutachten.B2datum = appointmentDtos[1].Start;
                    gutachten.B2uhrzeit = appointmentDtos[1].Start;
                    gutachten.Beisein2 = appointmentDtos[1].Attendee;
                    var sollerenUser = new SachverstaendigeDataAccess(_dbEngine).LoadSollerenName(appointmentDtos[1].User?.Email);
                    if (sollerenUser?.Id > Int32.MinValue)
                    {
                        gutachten.Bes2_id = sollerenUser.Id;
                    }
                }
            }
        }

        /// <summary>
        /// When the case has the dossier-id case setting, records the dossier as a residual-value
        /// exchange entry with status "eingestellt". It also inserts a transfer status row with
        /// HTTP 200 and writes history code 202.
        /// </summary>
        private void CopartVermarktunUebernehmen(CaseDto sollerenCase, GutachtenData gutachten, SollerenApiEnumFactory enumFactoryLocal)
        {
            if (sollerenCase?.CaseSettings == null)
            {
                sollerenCase.CaseSettings = _sollerenApiAbfrage.GetCaseSettings(sollerenCase.Id.Value, gutachten.IstSshOnline);
            }

            if (sollerenCase?.CaseSettings == null)
            {
                return;
            }

            int? caseSettingTypeId = enumFactoryLocal.GetIdFromName("CaseSettingType", "CopartDossierId");
            // The setting type id comes from the enum cache. A missing setting gives an empty DTO
            // and nothing is stored.
            CaseSettingDto caseSettingDto = sollerenCase.CaseSettings.Find(match => match.CaseSettingTypeId == caseSettingTypeId) ?? new CaseSettingDto();
            if (!string.IsNullOrEmpty(caseSettingDto.Value))
            {
                RestwertboerseData restwertboerseData = new RestwertboerseData
                {
                    Gu_Id = gutachten.GutachtenId,
                    Gkz = RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoersenEnum.Copart),
                    BoerseId = caseSettingDto.Value,
                    LocalId = caseSettingDto.Value,
                    Datum = DateTime.Now,
                    Status = "eingestellt",
                };
                new RestwertboerseFactory(_dbEngine, RestwertBoersenEnum.Copart).SaveAntwort(restwertboerseData);

                VermarktungTransferstatusData vermarktungTransferstatusData = new VermarktungTransferstatusData()
                {
                    Gu_Id = gutachten.GutachtenId,
                    Rw_Id = 10,
                    Transferdatum = DateTime.Now,
                    Statuscode = (int)HttpStatusCode.OK,
                    Beschreibung = HttpStatusCode.OK.ToDescription()
                };
                new VermarktungTransferstatusDataAccess(_dbEngine).SaveOnlyInsert(vermarktungTransferstatusData);

                GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachten.GutachtenId, 202, "Übernahme aus SOLLEREN");
            }
        }

        /// <summary>
        /// Imports salvage requests. Requests from an unknown exchange update or add local bidder
        /// entries from their bids. Known exchanges get a history entry, a stored response with its
        /// bids and a status derived from the request state. Afterwards the bids are marked
        /// according to the selection settings.
        /// </summary>
        private void RestwertboersenUebernehmen(CaseDto sollerenCase, GutachtenData gutachten, SollerenApiEnumFactory enumFactoryLocal)
        {
            if (sollerenCase?.SalvageRequests == null || sollerenCase.SalvageRequests.Count == 0)
            {
                sollerenCase.SalvageRequests = _sollerenApiAbfrage.GetSalvageRequest(sollerenCase.Id.Value, gutachten.IstSshOnline);
            }

            if (sollerenCase.SalvageRequests == null || sollerenCase.SalvageRequests.Count == 0)
            {
                return;
            }

            // Replaced for each known exchange, so the final marking runs on the factory of the
            // last known exchange, or on this one when there was none.
            RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(_dbEngine, RestwertBoersenEnum.None);
            var restwertLocalDataAccess = new RestwertboerseLokalDataAccess(_dbEngine);
            var restwertLocalData = restwertLocalDataAccess.Load(gutachten.GutachtenId);

            try
            {
                foreach (SalvageRequestDto salvageRequestItem in sollerenCase.SalvageRequests)
                {
                    string sollerenSalvageBoerseName = enumFactoryLocal.GetName("SalvageExchange", salvageRequestItem.SalvageExchangeId);
                    var restwertBoersenEnum = RestwertboerseEnumFactory.GetRestwertboerse(sollerenSalvageBoerseName);
                    if (restwertBoersenEnum == RestwertBoersenEnum.None)
                    {
                        if (salvageRequestItem.Bids != null && salvageRequestItem.Bids.Count > 0)
                        {
                            foreach (SalvageBidDto bidItem in salvageRequestItem.Bids)
                            {
                                // A local bidder matches when its Name1 contains the bidder's
                                // Name1, ignoring case. The first match is updated, otherwise a
                                // new entry is added.
                                RestwertboerseLokalData restwertLokalItem = restwertLocalData.Find(match => !string.IsNullOrEmpty(match.Name1) && !string.IsNullOrEmpty(bidItem.SalvageBidder.Name1) && match.Name1.ContainsIgnoreCase(bidItem.SalvageBidder.Name1));
                                if (restwertLokalItem != null)
                                {
                                    restwertLokalItem.Name1 = bidItem.SalvageBidder.Name1;
                                    restwertLokalItem.Name2 = bidItem.SalvageBidder.Name2;
                                    restwertLokalItem.Anrede = bidItem.SalvageBidder.NameAffix;
                                    restwertLokalItem.Strasse = bidItem.SalvageBidder.Street;
                                    restwertLokalItem.Plz = bidItem.SalvageBidder.Zip;
                                    restwertLokalItem.Ort = bidItem.SalvageBidder.City;
                                    restwertLokalItem.Telefon = bidItem.Phone;
                                    restwertLokalItem.Mail = bidItem.Mail;
                                    restwertLokalItem.Gebdatum = bidItem.DayOfBid;
                                    restwertLokalItem.Bindedatum = bidItem.ValidUntil;
                                    restwertLokalItem.Betrag = bidItem.BidValue;
                                }
                                else
                                {
                                    restwertLokalItem = new RestwertboerseLokalData
                                    {
                                        Gu_Id = gutachten.GutachtenId,
                                        Nr = 0,
                                        Adr_Id = 0,
                                        Name1 = bidItem.SalvageBidder.Name1,
                                        Name2 = bidItem.SalvageBidder.Name2,
                                        Anrede = bidItem.SalvageBidder.NameAffix,
                                        Strasse = bidItem.SalvageBidder.Street,
                                        Plz = bidItem.SalvageBidder.Zip,
                                        Ort = bidItem.SalvageBidder.City,
                                        Telefon = bidItem.Phone,
                                        Mail = bidItem.Mail,
                                        Gebdatum = bidItem.DayOfBid,
                                        Bindedatum = bidItem.ValidUntil,
                                        Betrag = bidItem.BidValue,
                                    };
                                    restwertLocalData.Add(restwertLokalItem);
                                }
                            }
                        }
                    }
                    else
                    {
                        string restwertBoerseName = RestwertboerseEnumFactory.GetRestwertboerse(restwertBoersenEnum);
                        string salvageRequestState = enumFactoryLocal.GetName("SalvageRequestState", salvageRequestItem.SalvageRequestStateId);
                        int restwertboersePictureEnumId = 0;
                        // History code per exchange. Exchanges not listed keep 0.
                        switch (restwertBoersenEnum)
                        {
                            case RestwertBoersenEnum.None:
                                break;
                            case RestwertBoersenEnum.AutoOnline:
                                restwertboersePictureEnumId = 27;
                                break;
                            case RestwertBoersenEnum.CarTv:
                                restwertboersePictureEnumId = 28;
                                break;
                            case RestwertBoersenEnum.CarCasion:
                                restwertboersePictureEnumId = 29;
                                break;
                            case RestwertBoersenEnum.Wom:
                                restwertboersePictureEnumId = 30;
                                break;
                            case RestwertBoersenEnum.WinValue:
                                restwertboersePictureEnumId = 31;
                                break;
                            case RestwertBoersenEnum.CrashCar24:
                                restwertboersePictureEnumId = 167;
                                break;
                            case RestwertBoersenEnum.Restwert24:
                                restwertboersePictureEnumId = 187;
                                break;
                            case RestwertBoersenEnum.Ecx:
                                restwertboersePictureEnumId = 218;
                                break;
                            case RestwertBoersenEnum.Rw40:
                                restwertboersePictureEnumId = 222;
                                break;
                            case RestwertBoersenEnum.CopartPriceFinder:
                                restwertboersePictureEnumId = 223;
                                break;
                            case RestwertBoersenEnum.CartvCheckRestwertprognose:
                                restwertboersePictureEnumId = 228;
                                break;
                        }

                        GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachten.GutachtenId, restwertboersePictureEnumId, "Übernahme aus SOLLEREN");
                        restwertboerseFactory = new RestwertboerseFactory(_dbEngine, restwertBoersenEnum);
                        // The response is saved first as "eingestellt" and saved again only when
                        // the request state changes the status.
                        string status = "eingestellt";
                        RestwertboerseData restwertboerseData = new RestwertboerseData
                        {
                            Gu_Id = gutachten.GutachtenId,
                            Gkz = restwertBoerseName,
                            BoerseId = salvageRequestItem.ExternalOrderId,
                            LocalId = salvageRequestItem.ExternalOrderId,
                            Datum = salvageRequestItem.DueDate,
                            Frist = salvageRequestItem.FetchDate,
                            Abrufdatum = salvageRequestItem.FetchDate,
                            Gebote = salvageRequestItem.Bids?.Count,
                            Status = status,
                        };

                        // Without a fetch date, the current time is used as the evaluation date.
                        VonBoerse.Angebote angebotGebote = new VonBoerse.Angebote
                        {
                            Auftragsnummer = salvageRequestItem.ExternalOrderId,
                            Auswertungsdatum = salvageRequestItem.FetchDate ?? DateTime.Now,
                        };

                        if (salvageRequestItem.Bids != null && salvageRequestItem.Bids.Count > 0)
                        {
                            foreach (SalvageBidDto bidItem in salvageRequestItem.Bids)
                            {
                                VonBoerse.Gebot gebot = new VonBoerse.Gebot
                                {
                                    Adresse = new CombiPlusRestwertBoerseBasis.Adresse
                                    {
                                        Vorname = bidItem.SalvageBidder.Name1,
                                        Nachname = bidItem.SalvageBidder.Name2,
                                        Anrede = bidItem.SalvageBidder.NameAffix,
                                        Strasse = bidItem.SalvageBidder.Street,
                                        Plz = bidItem.SalvageBidder.Zip,
                                        Ort = bidItem.SalvageBidder.City,
                                        Telefon = bidItem.Phone,
                                        EMail = bidItem.Mail,
                                    },
                                    Bietername = (bidItem.SalvageBidder.Name1 + " " + bidItem.SalvageBidder.Name2).Trim(),
                                    GebotsDatum = bidItem.DayOfBid,
                                    GebotsBindungsdatum = bidItem.ValidUntil,
                                    Preis = bidItem.BidValue,
                                };
                                angebotGebote.ListeGebote.Add(gebot);
                            }
                        }

                        restwertboerseFactory.SaveAntwort(restwertboerseData);
                        AddToErrorText(restwertboerseFactory.ErrorText);
                        restwertboerseFactory.SaveGebote(gutachten.GutachtenId, salvageRequestItem.ExternalOrderId, angebotGebote);
                        AddToErrorText(restwertboerseFactory.ErrorText);

                        switch (salvageRequestState)
                        {
                            // "Cancelled" becomes "storniert" and "Collected" becomes "erledigt".
                            // Other states keep "eingestellt".
                            case "Cancelled":
                                status = "storniert";
                                break;
                            case "Collected":
                                status = "erledigt";
                                break;
                        }

                        if (restwertboerseData.Status != status)
                        {
                            restwertboerseData.Status = status;
                            restwertboerseFactory.SaveAntwort(restwertboerseData);
                            AddToErrorText(restwertboerseFactory.ErrorText);
                        }
                    }
                }

                if (restwertLocalData != null && restwertLocalData.Count > 0)
                {
                    restwertLocalDataAccess.Save(restwertLocalData);
                }
            }
            catch (Exception exception)
            {
                // Any exception ends the import with its text, and the bids are then not marked.
                AddToErrorText(exception.ToString());
                return;
            }

            // Automatic selection runs when manual selection is off, and multiple selection
            // follows the setting.
            restwertboerseFactory.GeboteMarkieren(gutachten.GutachtenId, (_settings.ManuelleSelektion == false), _settings.MehrfacheSelektion);
            AddToErrorText(restwertboerseFactory.ErrorText);
        }

        /// <summary>
        /// With automatic report numbers, recomputes the number. When invoices are not numbered
        /// automatically and no invoice is prepared, the invoice number is set to the new report
        /// number.
        /// </summary>
        private void GutachtennummerAktualisieren(GutachtenData gutachten, EinstellungData einstellungen)
        {
            if (einstellungen.Guta_Automatische_GNr > 0)
            {
                gutachten.GuNummer = GutachtenFunktionen.GutachtenNummerAendern(_dbEngine, gutachten);
                if (einstellungen.Guta_Automatische_RgNr == 0)
                {
                    var rechnungDataAccess = new RechnungDataAccess(_dbEngine);
                    var isVorbereitet = rechnungDataAccess.IstEineRechnungVorbereitet(gutachten.GutachtenId);
                    if (isVorbereitet == false)
                    {
                        rechnungDataAccess.SetNeueRechnungNr(gutachten.GutachtenId, gutachten.GuNummer);
                    }
                }
            }
        }

        /// <summary>
        /// Registers a downloaded PDF in the report's document list once per file name, with a
        /// document kind from the origin type and a key from the file name. Files without an origin
        /// type are not registered.
        /// </summary>
        private void SaveInDokumenten(int gutachtenId, string fileToSave, string sollerenOriginTypeName, List<DokumenteData> zugeordneteDateien, string anlageText)
        {
            if (gutachtenId <= 0 || string.IsNullOrEmpty(fileToSave) || string.IsNullOrEmpty(sollerenOriginTypeName))
            {
                return;
            }

            // A file name already in the list, ignoring case, is not added again.
            bool istVorhanden = zugeordneteDateien.Find(match => match.Dateiname.Equals(fileToSave, StringComparison.InvariantCultureIgnoreCase)) != null;
            if (istVorhanden)
            {
                return;
            }

            DokumentArtId dokumentArtId = GetDokumentArtCpp(sollerenOriginTypeName);

            // Known evaluation and exchange report names get fixed keys and the first matching
            // pattern wins. Other files get the default key made unique with a counter.
            string cppDokGkz = "CombiMobile";
            if (fileToSave.Equals("DATBewertung.pdf", StringComparison.InvariantCultureIgnoreCase) || fileToSave.Equals("DAT_BEWERTUNG.pdf", StringComparison.InvariantCultureIgnoreCase))
            {
                cppDokGkz = "DATONLINE_BEWERTUNG";
            }
            else if (fileToSave.Equals("DATBewertungsprotokoll.pdf", StringComparison.InvariantCultureIgnoreCase) || fileToSave.Equals("DAT_BEWERTUNG_PROTOKOLL.pdf", StringComparison.InvariantCultureIgnoreCase))
            {
                cppDokGkz = "DATONLINE_BEWERTUNGSPROTOKOLL";
            }
            else if (fileToSave.ContainsIsMatch(@"RWB_Abholung.*AutoOnline.*\.pdf"))
            {
                cppDokGkz = "AUTOonline";
            }
            else if (fileToSave.ContainsIsMatch(@"RWB_Abholung.*car*casion.*\.pdf"))
            {
                cppDokGkz = "car.casion";
            }
            else if (fileToSave.ContainsIsMatch(@"RWB_Abholung_Region.*CARTV.*\.pdf"))
            {
                cppDokGkz = "car.tv";
            }
            else if (fileToSave.ContainsIsMatch(@"RWB_Abholung_Bundesweit.*CARTV.*\.pdf"))
            {
                cppDokGkz = "car2.tv";
            }
            else if (fileToSave.ContainsIgnoreCase("cartv") && fileToSave.ContainsIgnoreCase("check") && fileToSave.EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase))
            {
                cppDokGkz = "car.tv check";
            }
            else if (fileToSave.ContainsIsMatch(@"RWB_Abholung.*WOM.*\.pdf"))
            {
                cppDokGkz = "W.O.M.";
            }
            else if (fileToSave.ContainsIsMatch(@"RWB_Abholung_Alle.*WINVALUE.*\.pdf"))
            {
                cppDokGkz = "WinValue";
            }
            else if (fileToSave.ContainsIsMatch(@"RWB_Abholung_WINVALUE.*\.pdf"))
            {
                cppDokGkz = "WinValue";
            }
            else if (fileToSave.ContainsIsMatch(@"RWB_Abholung.*ecx.*\.pdf"))
            {
                cppDokGkz = "ecx";
            }
            else if (fileToSave.ContainsIsMatch(@"RWB_Abholung.*restwert.*24.*\.pdf"))
            {
                cppDokGkz = "restwert24";
            }
            else if (fileToSave.ContainsIsMatch(@"RWB_Abholung.*Lastcall.*\.pdf"))
            {
                cppDokGkz = "RW4.0";
            }
            else
            {
                // Example: "CombiMobile" and "CombiMobile1" exist, so the new key is
                // "CombiMobile2". Fixed keys above are not made unique.
                int count = 0;
                istVorhanden = zugeordneteDateien.Find(match => match.Gkz.Equals(cppDokGkz, StringComparison.InvariantCultureIgnoreCase)) != null;
                while (istVorhanden)
                {
                    count++;
                    cppDokGkz = string.Format("{0}{1}", "CombiMobile", count);
                    istVorhanden = zugeordneteDateien.Find(match => match.Gkz.Equals(cppDokGkz, StringComparison.InvariantCultureIgnoreCase)) != null;
                }
            }

            GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId(_dbEngine, gutachtenId, fileToSave, cppDokGkz, dokumentArtId, anlageText);
        }

        /// <summary>
        /// Maps the portal origin type name to a local document kind, ignoring case. Unknown names
        /// give KeineAngabe.
        /// </summary>
        private DokumentArtId GetDokumentArtCpp(string sollerenOriginTypeName)
        {
            DokumentArtId dokumentArtId;
            if (sollerenOriginTypeName.Equals("SalvageExchange", StringComparison.InvariantCultureIgnoreCase))
            {
                dokumentArtId = DokumentArtId.Restwertbörse;
            }
            else if (sollerenOriginTypeName.Equals("VehicleValuation", StringComparison.InvariantCultureIgnoreCase))
            {
                dokumentArtId = DokumentArtId.Bewertung;
            }
            else if (sollerenOriginTypeName.Equals("Upload", StringComparison.InvariantCultureIgnoreCase))
            {
                dokumentArtId = DokumentArtId.Upload;
            }
            else if (sollerenOriginTypeName.Equals("CalculationProvider", StringComparison.InvariantCultureIgnoreCase))
            {
                dokumentArtId = DokumentArtId.Kalkulation;
            }
            else if (sollerenOriginTypeName.Equals("Opinion", StringComparison.InvariantCultureIgnoreCase))
            {
                dokumentArtId = DokumentArtId.Gutachten;
            }
            else if (sollerenOriginTypeName.Equals("Invoice", StringComparison.InvariantCultureIgnoreCase))
            {
                dokumentArtId = DokumentArtId.Rechnung;
            }
            else
            {
                dokumentArtId = DokumentArtId.KeineAngabe;
            }

            return dokumentArtId;
        }

        /// <summary>
        /// Stores the picked firm for NeuAnlegen. It stays set for later creations on this
        /// instance.
        /// </summary>
        private void ShowFirmaForm_Firma_ItemSelectionEvent(ShowDataItem showDataItem)
        {
            _ausgewaehlteFirmaId = showDataItem.Id;
        }

        /// <summary>
        /// Stores the picked branch in the same way.
        /// </summary>
        private void ShowFirmaFilialeForm_Filiale_ItemSelectionEvent(ShowDataItem showDataItem)
        {
            _ausgewaehlteFilialeId = showDataItem.Id;
        }

        /// <summary>
        /// Stores the chosen free character that replaces the "X" in the number mask.
        /// </summary>
        private void ShowFreieStelleForm_ItemSelectionEvent(string freistellenzeichen)
        {
            _ausgewaehlteFreistelle = freistellenzeichen;
        }
    }
}
