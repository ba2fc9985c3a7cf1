/*
 * AudaPad passes Audatex/Qapter task operations for one report id (gutachtenId) to a service
 * object built fresh for each call from the inherited DbName and UserId. It mostly returns that
 * service's boolean result and carries the service's ErrorText back onto itself. Three methods
 * skip the service and open their own DatabaseEngine connection to load, delete or copy the
 * report's stored AudaPad row through GutachtenAudaPadDataAccess. SaveTaskInVorgang depends on the
 * inherited DatenquelleUebernahmeOptionen being set beforehand. AudaPadDataInterop gives callers
 * the loaded row's id, case, task and flag values without the data-access type.
 */
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using LormeMex.Audatex;
using LormeMex.Audatex.ApwsSuche;
using LormeMex.Audatex.AudapadWS;
using System;

namespace CombiPlusInterop.Audatex
{
    public class AudaPad : Datenquellen.UebernahmeOptionen
    {
        /// <summary>
        /// None of the methods in this class read this constant.
        /// </summary>
        public const string CaptionApws = "QapterClaims";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dbName">Datenbankname</param>
        /// <param name="userId">Nutzerid</param>
        public AudaPad(string dbName, int userId) : base(dbName, userId) { }

        /// <summary>
        /// CreateTask
        /// </summary>
        /// <param name="gutachtenId">GutachtenId</param>
        /// <returns></returns>
        public bool CreateTask(int gutachtenId)
        {
            // A new service object per call means no state carries from one call to the next.
            // ErrorText is copied without a condition, so a successful call can replace an older
            // message with the service's empty one.
            var wsm = new ApwsWorkingWebservice(DbName, UserId);

            var erg = wsm.CreateTask(gutachtenId);
            this.ErrorText = wsm.ErrorText;

            return erg;
        }

        /// <summary>
        /// GetTask
        /// </summary>
        /// <param name="gutachtenId">GutachtenId</param>
        /// <returns></returns>
        public bool GetTask(int gutachtenId)
        {
            var wsm = new ApwsWorkingWebservice(DbName, UserId);

            // Success needs both a true result and an empty ErrorText, so a true result that comes
            // with a message still returns false. On success this.ErrorText is left as it was
            // before the call.
            if (wsm.GetTaskAndSaveToFile(gutachtenId) && string.IsNullOrEmpty(wsm.ErrorText))
            {
                return true;
            }
            else
            {
                this.ErrorText = wsm.ErrorText;
                return false;
            }
        }

        /// <summary>
        /// UpdateTask
        /// </summary>
        /// <param name="gutachtenId">GutachtenId</param>
        /// <returns></returns>
        public bool UpdateTask(int gutachtenId)
        {
            var wsm = new ApwsWorkingWebservice(DbName, UserId);

            // Follows the same two-part success test as GetTask.
            if (wsm.UpdateTask(gutachtenId) && string.IsNullOrEmpty(wsm.ErrorText))
            {
                return true;
            }
            else
            {
                this.ErrorText = wsm.ErrorText;
                return false;
            }
        }

        /// <summary>
        /// SaveTaskInVorgang
        /// </summary>
        /// <param name="gutachtenId">GutachtenId</param>
        /// <param name="ausstattungAvCode">AusstattungAvCode</param>
        /// <param name="bewertung">Bewertung</param>
        /// <param name="ersteSeiteEntfernen">ErsteSeiteEntfernen</param>
        /// <param name="kontrollblattEntfernen">KontrollblattEntfernen</param>
        /// <param name="ausstattungKurzText">AusstattungKurzText</param>
        /// <param name="bilder">Bilder</param>
        /// <param name="mietwagenNutzungsausfall">MietwagenNutzungsausfall</param>
        /// <returns></returns>
        public bool SaveTaskInVorgang(int gutachtenId, bool ausstattungAvCode, bool bewertung, bool ersteSeiteEntfernen,
            bool kontrollblattEntfernen, bool ausstattungKurzText, bool bilder, bool mietwagenNutzungsausfall)
        {
            // This check runs before any service is created. Without the transfer options nothing
            // is sent, and a fixed German message explains why.
            if (DatenquelleUebernahmeOptionen == null)
            {
                this.ErrorText = "DatenquelleUebernahmeOptionen nicht initialisiert." + Environment.NewLine + "Keine Datenübernahme.";
                return false;
            }

            var wsm = new ApwsWorkingWebservice(DbName, UserId);

            // The options and all seven flags go to the service unchanged; this method adds no
            // logic to them.
            if (wsm.SaveDataFromTask(gutachtenId, DatenquelleUebernahmeOptionen, ausstattungAvCode, bewertung, ersteSeiteEntfernen,
                    kontrollblattEntfernen, ausstattungKurzText, bilder, mietwagenNutzungsausfall) && string.IsNullOrEmpty(wsm.ErrorText))
            {
                return true;
            }
            else
            {
                this.ErrorText = wsm.ErrorText;
                return false;
            }
        }

        /// <summary>
        /// ResetApwsData
        /// </summary>
        /// <param name="gutachtenId">GutachtenId</param>
        /// <returns></returns>
        public bool ResetApwsData(int gutachtenId)
        {
            var wsm = new ApwsWorkingWebservice(DbName, UserId);

            // This service call does not copy ErrorText, so after a false result this.ErrorText
            // still holds whatever an earlier call left there.
            var erg = wsm.ResetApwsData(gutachtenId);

            return erg;

        }

        /// <summary>
        /// GetAudaPadDataInterop
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public AudaPadDataInterop GetAudaPadDataInterop(int gutachtenId)
        {
            // The connection is opened for this one load and closed before mapping, so the mapping
            // below works only on the object already in memory.
            var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            dbEngine.Connect();

            var data = new GutachtenAudaPadDataAccess(dbEngine).Load(gutachtenId);

            dbEngine.Disconnect();

            // All four fields are copied, so the constructor's int.MinValue default for Gu_Id is
            // always overwritten by the loaded value.
            return new AudaPadDataInterop
            {
                Gu_Id = data.Gu_Id,
                CaseId = data.CaseId,
                TaskId = data.TaskId,
                Is_APWS = data.Is_APWS
            };
        }

        /// <summary>
        /// Audatex-Task löschen.
        /// </summary>
        /// <param name="gutachtenId">Id vom Gutachten</param>
        /// <returns>true/false</returns>
        public bool DeleteAudaPadTask(int gutachtenId)
        {
            var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            dbEngine.Connect();

            var gatDataAccess = new GutachtenAudaPadDataAccess(dbEngine);
            // The delete key is an object with only Gu_Id set. The method returns true whenever
            // Delete and Disconnect finish without throwing.
            gatDataAccess.Delete(new GutachtenAudaPadData { Gu_Id = gutachtenId });

            dbEngine.Disconnect();

            return true;
        }


        /// <summary>
        /// SucheStarten
        /// </summary>
        /// <param name="gutachtenId">GutachtenId</param>
        /// <returns></returns>
        public bool SucheStarten(int gutachtenId)
        {
            // The search uses its own service type, but as in CreateTask its ErrorText is copied
            // whether or not the search succeeded.
            var ergebnis = new ApwsVorgangSuchen(DbName, UserId);

            var erg = ergebnis.SucheStarten(gutachtenId);
            this.ErrorText = ergebnis.ErrorText;

            return erg;
        }

        /// <summary>
        /// Audatex-Daten des bestehenden Gutachtens für das neue Gutachten übernehmen.
        /// </summary>
        /// <param name="alteGutachtenId">Id des bestehenden Gutachtens</param>
        /// <param name="neueGutachtenId">Id für das neue Gutachten</param>
        /// <returns>true/false</returns>
        public bool CopyQapterData(int alteGutachtenId, int neueGutachtenId)
        {
            // A zero in either id is rejected before a connection is opened, and the message names
            // which id it was.
            if (alteGutachtenId.Equals(0))
            {
                this.ErrorText = "alteGutachtenId nicht initialisiert.";
                return false;
            }

            if (neueGutachtenId.Equals(0))
            {
                this.ErrorText = "neueGutachtenId nicht initialisiert.";
                return false;
            }

            var dbEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            dbEngine.Connect();

            // The finally block makes Disconnect run on every return below and also when Load or
            // Save throws.
            try
            {
                var gatDataAccess = new GutachtenAudaPadDataAccess(dbEngine);
                var oldGatData = gatDataAccess.Load(alteGutachtenId);

                // Having nothing to copy counts as success. That covers a missing row, a row whose
                // Gu_Id is int.MinValue, and a row without the APWS flag. Example: old id 17 with
                // Is_APWS false returns true and writes nothing.
                if (oldGatData == null || oldGatData.Gu_Id.Equals(int.MinValue) || !oldGatData.Is_APWS)
                {
                    return true;
                }

                // The loaded object is re-keyed to the new id before Save, so its case id, task id
                // and APWS flag carry over to the new report.
                oldGatData.Gu_Id = neueGutachtenId;

                gatDataAccess.Save(oldGatData);

                return true;
            }
            finally
            {
                dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// OpenVorgangsuebersicht
        /// </summary>
        /// <returns></returns>
        public bool OpenVorgangsuebersicht()
        {
            var wsm = new ApwsWorkingWebservice(DbName, UserId);

            var erg = wsm.OpenVorgangsueberblick();

            // ErrorText is copied only on failure or when a message is present. The raw service
            // result is still returned, so true can come back while ErrorText holds a message.
            if (!erg || !string.IsNullOrEmpty(wsm.ErrorText))
            {
                this.ErrorText = wsm.ErrorText;
            }

            return erg;
        }

        /// <summary>
        /// OpenTaskSchadendaten
        /// </summary>
        /// <param name="gutachtenId">GutachtenId</param>
        /// <returns></returns>
        public bool OpenTaskSchadendaten(int gutachtenId)
        {
            var wsm = new ApwsWorkingWebservice(DbName, UserId);

            // The handling matches OpenVorgangsuebersicht, with the report id passed to the
            // service.
            var erg = wsm.OpenTaskSchadendaten(gutachtenId);

            if (!erg || !string.IsNullOrEmpty(wsm.ErrorText))
            {
                this.ErrorText = wsm.ErrorText;
            }

            return erg;
        }

        /// <summary>
        /// OpenTaskFahrzeugauswahl
        /// </summary>
        /// <param name="gutachtenId">GutachtenId</param>
        /// <returns></returns>
        public bool OpenTaskFahrzeugauswahl(int gutachtenId)
        {
            var wsm = new ApwsWorkingWebservice(DbName, UserId);

            // Same result and message handling as OpenTaskSchadendaten.
            var erg = wsm.OpenTaskFahrzeugauswahl(gutachtenId);

            if (!erg || !string.IsNullOrEmpty(wsm.ErrorText))
            {
                this.ErrorText = wsm.ErrorText;
            }

            return erg;
        }

        /// <summary>
        /// OpenTaskSchadenkalkulation
        /// </summary>
        /// <param name="gutachtenId">GutachtenId</param>
        /// <returns></returns>
        public bool OpenTaskSchadenkalkulation(int gutachtenId)
        {
            var wsm = new ApwsWorkingWebservice(DbName, UserId);

            // Same result and message handling as OpenTaskSchadendaten.
            var erg = wsm.OpenTaskSchadenkalkulation(gutachtenId);

            if (!erg || !string.IsNullOrEmpty(wsm.ErrorText))
            {
                this.ErrorText = wsm.ErrorText;
            }

            return erg;
        }
    }

    /// <summary>
    /// A plain carrier of the four stored AudaPad values for one report, filled by
    /// GetAudaPadDataInterop.
    /// </summary>
    public class AudaPadDataInterop
    {
        /// <summary>
        /// Gutachten_Id
        /// </summary>
        public int Gu_Id { get; set; }

        /// <summary>
        /// CaseId
        /// </summary>
        public string CaseId { get; set; }

        /// <summary>
        /// TaskId
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// Is_APWS
        /// </summary>
        public bool Is_APWS { get; set; }

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public AudaPadDataInterop()
        {
            // int.MinValue marks an instance that is not yet tied to a report. CopyQapterData
            // treats that same value on a loaded row as nothing to copy.
            Gu_Id = int.MinValue;
            Is_APWS = false;
        }
    }


}
