/*
 * Serves the scheduling and case-search dialogs with data and writes their edits back to the case
 * records. One database engine, built in the constructor, is shared by every method. Each method
 * connects it only if it is not connected and disconnects afterwards only if it opened it, so a
 * caller can keep one connection open across many calls with DatabaseConnect and
 * DatabaseDisconnect. Loaded cases are turned into grid items, with status, case type, inspector
 * and first-vehicle data resolved from lookup lists. Saving and uploading walk the edited items
 * and reload each case. Failures are collected in the inherited ErrorText, which both methods
 * reset at the start and return through their out parameter.
 */
using System;
using System.Collections.Generic;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Data;
using DorleRix.Ini;
using LormeMex.SollerenApi;
using LormeMex.Fahrzeug;
using CombiPlusGui.Forms.GutachtenTerminierung;
using CombiPlusGui.Forms.GutachtenSuche;
using System.Linq;

namespace LormeMex.Gutachten
{
    /// <summary>
    /// Klasse für die Terminierung von Gutachten.
    /// </summary>
    public class GutachtenTerminierung : ErrorTextBasis, IGutachtenTerminierung, IGutachtenSuche
    {
        private readonly string _dbName;
        /// <summary>
        /// Written into every history entry made by SaveGutachtenList and passed to the SOLLEREN
        /// worker in UploadSollerenApi.
        /// </summary>
        private readonly int _userId;
        /// <summary>
        /// Readonly and set once, so DatabaseConnect, DatabaseDisconnect and every data method act
        /// on this same engine.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// Standard-Konstruktor.
        /// </summary>
        /// <param name="dbName">Datenbank.</param>
        /// <param name="userId">Benutzer-Id.</param>
        public GutachtenTerminierung(string dbName, int userId)
        {
            _dbName = dbName;
            _userId = userId;

            // The constructor itself calls no Connect. The connection is opened by DatabaseConnect
            // or by each data method when it needs one.
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
        }

        /// <summary>
        /// Stellt die Datenbankverbindung her.
        /// </summary>
        public void DatabaseConnect()
        {
            // Once this has opened the connection, every later method finds IsConnected true and
            // leaves the connection open until DatabaseDisconnect is called.
            if (_dbEngine != null && !_dbEngine.IsConnected)
            {
                _dbEngine.Connect();
            }
        }

        /// <summary>
        /// Beendet die Datenbankverbindung.
        /// </summary>
        public void DatabaseDisconnect()
        {
            // Closes the connection no matter which call opened it, including one opened through
            // DatabaseConnect.
            if (_dbEngine != null && _dbEngine.IsConnected)
            {
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Holt eine Liste von Gutachten für die Terminierung.
        /// </summary>
        /// <param name="besichtigungsdatum">Der Besichtigungstermin.</param>
        /// <param name="besichtigerId">Die Id des Sachverständigen (optional).</param>
        /// <returns>Die Liste aus der Datenbank.</returns>
        public List<GutachtenTerminierungItem> GetGutachtenList(DateTime besichtigungsdatum, int? besichtigerId)
        {
            // DateTime.MinValue stands for no date chosen and yields an empty list without
            // touching the database.
            if (besichtigungsdatum == DateTime.MinValue)
            {
                return new List<GutachtenTerminierungItem>();
            }

            bool connected = _dbEngine.IsConnected;

            if (!connected)
            {
                _dbEngine.Connect();
            }

            try
            {
                List<GutachtenData> gutachten = new GutachtenDataAccess(_dbEngine).LoadBesichtigungsdatum(besichtigungsdatum, besichtigerId);

                List<GutachtenTerminierungItem> gutachtenTerminierungItems = new List<GutachtenTerminierungItem>();

                foreach (GutachtenData gutachtenData in gutachten)
                {
                    // Each conversion loads the first vehicle and the four lookup lists again for
                    // this case, so n cases cause n rounds of those queries, all over the
                    // connection opened above.
                    GutachtenTerminierungItem gutachtenTerminierungItem = ToGutachtenTerminierungItem(gutachtenData);

                    gutachtenTerminierungItems.Add(gutachtenTerminierungItem);
                }

                return gutachtenTerminierungItems;
            }
            finally
            {
                if (!connected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Gibt einen Vorgang als GutachtenTerminierungItem zurück.
        /// </summary>
        /// <param name="gutachtenId">Die Id des Vorgangs.</param>
        /// <returns>Das Vorgangobjekt.</returns>
        public GutachtenTerminierungItem GetGutachten(int gutachtenId)
        {
            bool connected = _dbEngine.IsConnected;

            if (!connected)
            {
                _dbEngine.Connect();
            }

            try
            {
                GutachtenData gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);

                GutachtenTerminierungItem gutachtenTerminierungItem = ToGutachtenTerminierungItem(gutachten);

                return gutachtenTerminierungItem;
            }
            finally
            {
                if (!connected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Gibt einen Vorgang anhand der Gutachtennummer zurück.
        /// </summary>
        /// <param name="gutachtenNummer">Gutachtennummer.</param>
        /// <returns>Gefundener Vorgang.</returns>
        public GutachtenTerminierungItem GetGutachten(string gutachtenNummer)
        {
            bool connected = _dbEngine.IsConnected;

            if (!connected)
            {
                _dbEngine.Connect();
            }

            try
            {
                // The plate argument is empty here, whereas the search overload below passes a
                // normalized plate number.
                List<GutachtenData> gutachten = new GutachtenDataAccess(_dbEngine).LoadAlle(gutachtenNummer, string.Empty);

                // No match or more than one match both yield an empty item with CaseId 0, which
                // SaveGutachtenList and UploadSollerenApi skip.
                if (gutachten == null || gutachten.Count == 0 || gutachten.Count > 1)
                {
                    return new GutachtenTerminierungItem();
                }

                GutachtenTerminierungItem gutachtenTerminierungItem = ToGutachtenTerminierungItem(gutachten[0]);

                return gutachtenTerminierungItem;
            }
            finally
            {
                if (!connected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Search for the case-search dialog. The plate number is stripped of special characters
        /// before the lookup, and the lookup lists are loaded once for the whole result instead of
        /// once per case.
        /// </summary>
        public List<GutachtenSucheItem> GetGutachtenList(string gutachtenNummer, string amtlichesKennzeichen)
        {
            bool connected = _dbEngine.IsConnected;

            if (!connected)
            {
                _dbEngine.Connect();
            }

            try
            {
                List<ShowDataItem> sachverstaendigeAktiveList = GetSachverstaendigeAktiveList();

                List<ShowDataItem> gutachtenStatus = GetGutachtenStatusList();

                List<GutachtenArtData> gutachtenArt = new GutachtenArtDataAccess(_dbEngine).Load();

                List<GutachtenTypData> gutachtenTyp = new GutachtenTypDataAccess(_dbEngine).Load();

                FahrzeugDataAccess fahrzeugDataAccess = new FahrzeugDataAccess(_dbEngine);

                string kennzeichenOhneSonderzeichen = FahrzeugFunktionen.GetKennzeichenOhneSonderzeichen(amtlichesKennzeichen);

                List<GutachtenData> gutachtenList = new GutachtenDataAccess(_dbEngine).LoadAlle(gutachtenNummer, kennzeichenOhneSonderzeichen);

                List<GutachtenSucheItem> gutachtenSucheItems = new List<GutachtenSucheItem>();

                foreach (GutachtenData gutachten in gutachtenList)
                {
                    // Only active inspectors are loaded, so a case assigned to an inactive one
                    // shows no inspector name but keeps its stored id.
                    ShowDataItem expert = sachverstaendigeAktiveList.Find(match => match.Id == gutachten.Bperson_id);

                    // When the stored status is missing from the filtered status list, the name
                    // stays null and CaseStateId keeps the stored Stat_id.
                    ShowDataItem gutachtenStatu = gutachtenStatus.Find(match => match.Id == gutachten.Stat_id);

                    GutachtenArtData gutachtenArtData = gutachtenArt.Find(match => match.Id == gutachten.Art_gu_id);

                    GutachtenTypData gutachtenTypData = gutachtenTyp.Find(match => match.Id == gutachten.Gtyp_id);

                    // Only the first vehicle of each case is used, and plate number and
                    // manufacturer come from it.
                    FahrzeugData fahrzeug = fahrzeugDataAccess.GetErster(gutachten.GutachtenId);

                    // CaseId becomes empty text for ids of 0 or less. CaseType shows the type name
                    // only when Ssh is above 0 and that name is non-empty; otherwise it shows the
                    // art name. So Ssh 0 always shows the art name, and Ssh 1 with no matching
                    // type falls back to it too. A missing appointment date becomes
                    // DateTime.MinValue.
                    GutachtenSucheItem gutachtenSucheItem = new GutachtenSucheItem()
                    {
                        CaseId = gutachten.GutachtenId > 0 ? gutachten.GutachtenId.ToString() : string.Empty,
                        CaseNumber = gutachten.GuNummer,
                        CaseStateName = gutachtenStatu?.Name,
                        CaseStateId = gutachtenStatu?.Id ?? gutachten.Stat_id,
                        CaseType = gutachten.Ssh > 0 && !string.IsNullOrEmpty(gutachtenTypData?.Name) ? gutachtenTypData.Name : gutachtenArtData?.Name,
                        OrderDate = gutachten.Adatum,
                        ExpertiseDate = gutachten.GuDatum,
                        AppointmentDate = gutachten.Bdatum ?? DateTime.MinValue,
                        AppointmentExpert = expert?.Name,
                        AppointmentExpertId = expert?.Id ?? gutachten.Bperson_id,
                        PlateNumber = fahrzeug.Fkz,
                        ManufacturerName = fahrzeug.Ffabrikat,
                        Claimant = gutachten.Asname,
                        InsuranceHolder = gutachten.Vnname,
                    };

                    gutachtenSucheItems.Add(gutachtenSucheItem);
                }

                return gutachtenSucheItems;
            }
            finally
            {
                if (!connected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Holt die Status für Gutachten.
        /// </summary>
        /// <returns>Die Status.</returns>
        public List<ShowDataItem> GetGutachtenStatusList()
        {
            bool connected = _dbEngine.IsConnected;

            if (!connected)
            {
                _dbEngine.Connect();
            }

            try
            {
                List<GutachtenStatusData> gutachtenStatusList = new GutachtenStatusDataAccess(_dbEngine).Load();

                if (gutachtenStatusList.Count > 0)
                {
                    // Only ids from 0 to 999 are kept. A status with id 1000 or -1 is dropped, so
                    // it never appears in the dialogs and never resolves to a name in the grid
                    // items.
                    gutachtenStatusList = gutachtenStatusList.Where(x => x.Id >= 0 && x.Id < 1000).ToList();
                }

                List<ShowDataItem> showDataItems = new List<ShowDataItem>();

                foreach (GutachtenStatusData gutachtenStatus in gutachtenStatusList)
                {
                    // The Status text of each record becomes the display name.
                    showDataItems.Add(new ShowDataItem() { Id = gutachtenStatus.Id, Name = gutachtenStatus.Status });
                }

                return showDataItems;
            }
            finally
            {
                if (!connected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Holt die aktiven Sachverständigen.
        /// </summary>
        /// <returns>Die Liste der Sachverständigen.</returns>
        public List<ShowDataItem> GetSachverstaendigeAktiveList()
        {
            bool connected = _dbEngine.IsConnected;

            if (!connected)
            {
                _dbEngine.Connect();
            }

            try
            {
                // This list feeds every inspector lookup in this class, so grid items get
                // inspector names only for active inspectors.
                List<SachverstaendigeData> sachverstaendige = new SachverstaendigeDataAccess(_dbEngine).LoadAktive();

                List<ShowDataItem> sachverstaendigeAktive = new List<ShowDataItem>();

                foreach (SachverstaendigeData sachverstaendigeData in sachverstaendige)
                {
                    sachverstaendigeAktive.Add(new ShowDataItem() { Id = sachverstaendigeData.Id, Name = sachverstaendigeData.Name });
                }

                return sachverstaendigeAktive;
            }
            finally
            {
                if (!connected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Speichert einen Vorgang aus dem Datagridview.
        /// </summary>
        /// <param name="gutachtenTerminierungItems">Die zu bearbeitenden Vorgänge.</param>
        /// <param name="errorText">Fehlermeldung.</param>
        /// <returns>True, wenn ohne Fehler gespeichert, sonst false.</returns>
        public bool SaveGutachtenList(List<GutachtenTerminierungItem> gutachtenTerminierungItems, out string errorText)
        {
            bool connected = _dbEngine.IsConnected;

            if (!connected)
            {
                _dbEngine.Connect();
            }

            errorText = string.Empty;

            try
            {
                // Clearing the inherited ErrorText first keeps messages from an earlier call out
                // of this result.
                ErrorText = string.Empty;

                GutachtenDataAccess gutachtenDataAccess = new GutachtenDataAccess(_dbEngine);

                foreach (GutachtenTerminierungItem gutachtenTerminierungItem in gutachtenTerminierungItems)
                {
                    // Items with CaseId 0 are skipped without any error, including the empty item
                    // returned for an unmatched case number.
                    if (gutachtenTerminierungItem.CaseId == 0)
                    {
                        continue;
                    }

                    // Each case is reloaded so the comparisons below run against the stored values
                    // rather than the grid's values.
                    GutachtenData gutachtenData = gutachtenDataAccess.Load(gutachtenTerminierungItem.CaseId);

                    // A reload that yields no id above zero is skipped silently, adding no error
                    // text.
                    if (gutachtenData.GutachtenId <= 0)
                    {
                        continue;
                    }

                    // Builds a short history text whose parts are joined with ' / ', for example
                    // 'Status: ... / Bes.: ...'.
                    string message = string.Empty;

                    // A set CMS lock is always cleared on save, and the clearing is noted in the
                    // history text.
                    if (gutachtenData.Cmsperre != 0)
                    {
                        if (!string.IsNullOrEmpty(message))
                        {
                            message += " / ";
                        }

                        message += "CMSperre entf.";

                        gutachtenData.Cmsperre = 0;
                    }

                    // Every comparison runs before the assignments below. Once those assignments
                    // run, stored and new values would match and no change could be noted.
                    if (gutachtenTerminierungItem.CaseStateId != gutachtenData.Stat_id)
                    {
                        if (!string.IsNullOrEmpty(message))
                        {
                            message += " / ";
                        }

                        message += $"Status: {gutachtenTerminierungItem.CaseStateName}";
                    }

                    // The date counts as changed when the item has one and the stored date is
                    // empty or different.
                    if (gutachtenTerminierungItem.AppointmentDate != DateTime.MinValue && (!gutachtenData.Bdatum.HasValue || gutachtenTerminierungItem.AppointmentDate != gutachtenData.Bdatum.Value))
                    {
                        if (!string.IsNullOrEmpty(message))
                        {
                            message += " / ";
                        }

                        // An appointment at exactly 00:00 is noted as a date only, while one at
                        // 14:30 is noted with date and time.
                        message += gutachtenTerminierungItem.AppointmentDate.TimeOfDay == TimeSpan.Zero
                            ? $"{gutachtenTerminierungItem.AppointmentDate:dd.MM.yyyy}"
                            : $"{gutachtenTerminierungItem.AppointmentDate:dd.MM.yyyy HH:mm}";
                    }

                    if (gutachtenTerminierungItem.AppointmentExpertId != gutachtenData.Bperson_id)
                    {
                        if (!string.IsNullOrEmpty(message))
                        {
                            message += " / ";
                        }

                        message += $"Bes.: {gutachtenTerminierungItem.AppointmentExpertName}";
                    }

                    // A missing item date leaves the stored date and time untouched. A set date is
                    // written to both Bdatum and Buhrzeit as the same DateTime value.
                    if (gutachtenTerminierungItem.AppointmentDate != DateTime.MinValue)
                    {
                        gutachtenData.Bdatum = gutachtenTerminierungItem.AppointmentDate;
                        gutachtenData.Buhrzeit = gutachtenTerminierungItem.AppointmentDate;
                    }

                    // The appointment inspector is also written as the case's inspector in Sv_id.
                    // Inspector and status are written even when they did not change.
                    gutachtenData.Bperson_id = gutachtenTerminierungItem.AppointmentExpertId;
                    gutachtenData.Sv_id = gutachtenTerminierungItem.AppointmentExpertId;
                    gutachtenData.Stat_id = gutachtenTerminierungItem.CaseStateId;

                    // Bstatus receives the time of this save as text in dd.MM.yyyy HH:mm.
                    gutachtenData.Bstatus = DateTime.Now.ToString("dd.MM.yyyy HH:mm");

                    // Runs after the new values are set, so the number helper receives the updated
                    // record. A changed number is stored on the case and noted in the history
                    // text.
                    string neueGutachtenNummer = GutachtenFunktionen.GutachtenNummerAendern(_dbEngine, gutachtenData);

                    if (neueGutachtenNummer != gutachtenData.GuNummer)
                    {
                        if (!string.IsNullOrEmpty(message))
                        {
                            message += " / ";
                        }

                        message += "GNR aktualisiert";

                        gutachtenData.GuNummer = neueGutachtenNummer;
                    }

                    // The record is saved for every reloaded case, even when no change was noted,
                    // since Bstatus is always rewritten.
                    gutachtenDataAccess.Save(gutachtenData);

                    // Zero affected rows counts as a failure. The error text is collected, the
                    // history entry is prefixed with 'fehlgeschlagen - ', and the loop continues
                    // with the next item.
                    if (_dbEngine.RecordsAffectedNonQuery <= 0)
                    {
                        AddToErrorText($"Vorgang {gutachtenTerminierungItem.CaseNumber} (ID {gutachtenTerminierungItem.CaseId}) konnte nicht aktualisiert werden.");

                        GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenData.GutachtenId, (int)SHISTORIE_TYP.BUCHUNG_IMPORT, $"fehlgeschlagen - {message}");
                    }
                    else
                    {
                        // After a successful save, a history entry is written only when some
                        // change was noted.
                        if (!string.IsNullOrEmpty(message))
                        {
                            GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenData.GutachtenId, (int)SHISTORIE_TYP.BUCHUNG_IMPORT, message);
                        }
                    }
                }

                errorText = ErrorText;

                // True only when no item added error text during this call.
                return string.IsNullOrEmpty(errorText);
            }
            finally
            {
                if (!connected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Uploadet den/die Vorgang/e an SOLLEREN.
        /// </summary>
        /// <param name="gutachtenTerminierungItems">Zu bearbeitender Vorgang.</param>
        /// <param name="errorText">Fehlermeldung.</param>
        /// <returns>True, wenn erfolgreich bearbeitet, sonst false.</returns>
        public bool UploadSollerenApi(List<GutachtenTerminierungItem> gutachtenTerminierungItems, out string errorText)
        {
            bool connected = _dbEngine.IsConnected;

            if (!connected)
            {
                _dbEngine.Connect();
            }

            errorText = string.Empty;

            try
            {
                ErrorText = string.Empty;

                GutachtenDataAccess gutachtenDataAccess = new GutachtenDataAccess(_dbEngine);

                // One worker serves all items. Its ErrorText is appended after each case, so
                // errors from several cases add up in this instance's ErrorText.
                SollerenApiWorking sollerenApiWorking = new SollerenApiWorking(_dbEngine, _userId);

                foreach (GutachtenTerminierungItem gutachtenTerminierungItem in gutachtenTerminierungItems)
                {
                    // Same skip rules as in SaveGutachtenList: CaseId 0 and reloaded ids of 0 or
                    // less are passed over without error.
                    if (gutachtenTerminierungItem.CaseId == 0)
                    {
                        continue;
                    }

                    GutachtenData gutachtenData = gutachtenDataAccess.Load(gutachtenTerminierungItem.CaseId);

                    if (gutachtenData.GutachtenId <= 0)
                    {
                        continue;
                    }

                    // The item's UploadFiles value is passed along with the id of the reloaded
                    // case.
                    sollerenApiWorking.StartProcessTerminierung(gutachtenData.GutachtenId, gutachtenTerminierungItem.UploadFiles);

                    AddToErrorText(sollerenApiWorking.ErrorText);
                }

                errorText = ErrorText;

                return (string.IsNullOrEmpty(errorText));
            }
            finally
            {
                if (!connected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Zeigt den Dialog für die Terminierung an.
        /// </summary>
        public void ShowFormTerminierung()
        {
	        // Settings and the module ini are read under a temporary connection, which is closed
	        // again before the dialog opens if this call opened it.
	        bool connected = _dbEngine.IsConnected;
	        if (!connected) _dbEngine.Connect();

			EinstellungData einstellungData = new EinstellungenDataAccess(_dbEngine).GetEinstellungData();

			// The dialog's API option is on when either the SOLLEREN or the SSH online API is
			// enabled in the settings.
			bool sollerenApi = einstellungData.SollerenApiAktiv || einstellungData.SSHOnlineApiAktiv;

	        PrModulIniData prModulIni = new PrModulIniLoader(_dbEngine).Load();

			if (!connected) _dbEngine.Disconnect();

			// This instance is handed to the form, so any call the form makes back into it uses
			// the shared engine and its connect-on-demand rule.
			GutachtenTerminierungUebersichtForm gutachtenTerminierungUebersichtForm = new GutachtenTerminierungUebersichtForm(this, prModulIni, sollerenApi);

			// ShowDialog blocks until the form is closed.
			gutachtenTerminierungUebersichtForm.ShowDialog();
        }

        /// <summary>
        /// Converts one loaded case into a grid item. The list and single-case loaders call it
        /// while already connected, so its own connect and disconnect are then skipped.
        /// </summary>
        private GutachtenTerminierungItem ToGutachtenTerminierungItem(GutachtenData gutachten)
        {
            bool connected = _dbEngine.IsConnected;

            if (!connected)
            {
                _dbEngine.Connect();
            }

            try
            {
                FahrzeugData fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachten.GutachtenId);

                List<ShowDataItem> sachverstaendigeAktiveList = GetSachverstaendigeAktiveList();

                List<ShowDataItem> gutachtenStatus = GetGutachtenStatusList();

                List<GutachtenArtData> gutachtenArt = new GutachtenArtDataAccess(_dbEngine).Load();

                List<GutachtenTypData> gutachtenTyp = new GutachtenTypDataAccess(_dbEngine).Load();

                // Two inspectors are resolved: Sv_id gives the case's inspector and Bperson_id
                // gives the appointment's inspector. An inactive inspector gives a null name, and
                // the appointment id then falls back to the stored Bperson_id, so
                // SaveGutachtenList sees no inspector change for that item.
                ShowDataItem expert = sachverstaendigeAktiveList.Find(match => match.Id == gutachten.Sv_id);

                ShowDataItem expertAppointment = sachverstaendigeAktiveList.Find(match => match.Id == gutachten.Bperson_id);

                ShowDataItem gutachtenStatu = gutachtenStatus.Find(match => match.Id == gutachten.Stat_id);

                GutachtenArtData gutachtenArtData = gutachtenArt.Find(match => match.Id == gutachten.Art_gu_id);

                GutachtenTypData gutachtenTypData = gutachtenTyp.Find(match => match.Id == gutachten.Gtyp_id);

                // A missing appointment date becomes DateTime.MinValue, which SaveGutachtenList
                // treats as no date, leaving the stored one in place. CaseType follows the same
                // Ssh rule as the search items.
                return new GutachtenTerminierungItem()
                {
                    CaseId = gutachten.GutachtenId,
                    CaseNumber = gutachten.GuNummer,
                    CaseStateName = gutachtenStatu?.Name,
                    CaseStateId = gutachtenStatu?.Id ?? gutachten.Stat_id,
                    CaseType = gutachten.Ssh > 0 && !string.IsNullOrEmpty(gutachtenTypData?.Name) ? gutachtenTypData.Name : gutachtenArtData?.Name,
                    ExpertiseDate = gutachten.GuDatum,
                    Expert = expert?.Name,
                    AppointmentDate = gutachten.Bdatum ?? DateTime.MinValue,
                    AppointmentExpertName = expertAppointment?.Name,
                    AppointmentExpertId = expertAppointment?.Id ?? gutachten.Bperson_id,
                    OrderDate = gutachten.Adatum,
                    DamageNumber = gutachten.SchadenNr,
                    PlateNumber = fahrzeug.Fkz,
                    ManufacturerName = fahrzeug.Ffabrikat,
                    BaseModelName = fahrzeug.Ftyp,
                };
            }
            finally
            {
                if (!connected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }
    }
}
