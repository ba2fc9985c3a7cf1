/*
 * Gets vehicle data for one report from its vehicle identification number and stores it. The
 * method checks its input, then opens the database only to load the report and the DAT credentials
 * and settings, and closes it again before calling the web service. The returned Dossier is saved
 * as DATVin.xml in the report's DAT folder, passed to DatTechInfoWorking for technical data, and
 * then imported into the database through DatVehicleWorking. Errors are added to ErrorText, and
 * the method returns false or the result of the import.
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
using LormeMex.DAT.VehicleIdentification;
using LormeMex.Datenquellen;
using LormeMex.DataAccess;
using RensaFen.DatWebService;
using System;
using System.IO;

namespace LormeMex.DAT.Working
{
    /// <summary>
    /// Diese Klasse wird ausschließlich zum Abruf der Daten aufgrund einer Fahrzeugidentifikationsnummer verwendet.
    /// </summary>
    public class DatVinWorking : ErrorTextBasis
    {
        /// <summary>
        /// DAT Authentifizierungsdaten
        /// </summary>
        private DatAuthentication _datAuthentication = new DatAuthentication();

        /// <summary>
        /// DAT Settings bzw. Datenbankeinträge
        /// </summary>
        private DatSettings _datSettings = new DatSettings();

        /// <summary>
        /// Benutzer-ID
        /// </summary>
        private readonly int _userId;

        /// <summary>
        /// Vewaltung der Datenbankverbindung
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dbName">DB Name</param>
        /// <param name="userId"></param>
        public DatVinWorking(string dbName, int userId)
        {
            _userId = userId;
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            ErrorText = string.Empty;
        }

        /// <summary>
        /// Datenabfrage über interne FIN
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="fahrzeugIdentNummer"></param>
        /// <param name="paramRestriction"></param>
        /// <param name="datenquelleUebernahmeOptionen">Optionen, welche bei Überschreibung alter Daten berücksichtigt werden müssen.</param>
        public bool VinAbfrage(int gutachtenId, string fahrzeugIdentNummer, releaseRestriction paramRestriction, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen)
        {
            // Report id 0 and an empty VIN are rejected before any database or service access.
            if (gutachtenId == 0)
            {
                AddToErrorText("gutachtenId ist gleich 0.");
                return false;
            }

            if (string.IsNullOrEmpty(fahrzeugIdentNummer))
            {
                AddToErrorText("fahrzeugIdentNummer ist leer.");
                return false;
            }

            // The connection must be open here because LoadDatAuthenticationAndSetting and
            // GutachtenDataAccess both use _dbEngine. It is closed again before the remote call.
            _dbEngine.Connect();
            LoadDatAuthenticationAndSetting(DatWebserviceEnums.CbVehicleIdentification);
            var gutachtenData = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            _dbEngine.Disconnect();

            var datVehicleIdentificationWebClient = new DatVehicleIdentificationWebClient(_datAuthentication, _datSettings);
            var dossier = datVehicleIdentificationWebClient.GetVehicleIdentificationByVin(fahrzeugIdentNummer, paramRestriction);
            if (dossier == null)
            {
                // Uses the German text for the fault code when there is one; otherwise the raw
                // code and the client's ErrorText are recorded.
                var fehlertext = DatErrorTextFactory.GetGermanyTextToError(datVehicleIdentificationWebClient.FaultErrorCode);
                if (!string.IsNullOrEmpty(fehlertext))
                {
                    AddToErrorText(fehlertext);
                }
                else
                {
                    AddToErrorText("DAT ErrorCode: " + datVehicleIdentificationWebClient.FaultErrorCode + Environment.NewLine + "Text: " + datVehicleIdentificationWebClient.ErrorText);
                }
                return false;
            }

            var dossiers = new Dossiers { Dossier = dossier };
            // The file is written once before the technical data step, so it exists even if that
            // step fails.
            XmlFileManipulation.SaveAsXmlFile(dossiers, Path.Combine(_datSettings.VerzeichnisPdf, gutachtenData.VerzeichnisDat, "DATVin.xml"), false);

            var datTechInfoWorking = new DatTechInfoWorking(_dbEngine.ConnectionParams.DatabaseName, _userId);

            if (datTechInfoWorking.GetTechInfo(gutachtenId, dossier, paramRestriction))
            {
                // After GetTechInfo succeeds, the same dossiers object is written again to the
                // same path, replacing the first file.
                XmlFileManipulation.SaveAsXmlFile(dossiers, Path.Combine(_datSettings.VerzeichnisPdf, gutachtenData.VerzeichnisDat, "DATVin.xml"), false);
            }
            else
            {
                // A failed technical data step only adds to ErrorText; the import below still
                // runs, and its result alone decides the return value.
                AddToErrorText(datTechInfoWorking.ErrorText);
            }

            _dbEngine.Connect();
            // DatVehicleWorking gets only the database name, not this open engine, and the import
            // always uses the CalculateExpert product variant.
            var result = new DatVehicleWorking(_dbEngine.ConnectionParams.DatabaseName, _userId).ImportFromDossier(gutachtenId, dossier, datenquelleUebernahmeOptionen, paramRestriction, DatProductVariant.CalculateExpert);
            _dbEngine.Disconnect();

            return result;
        }

        /// <summary>
        /// Lädt die DAT Authentifizierungsdaten und Settings aus der Datenbank
        /// </summary>
        private void LoadDatAuthenticationAndSetting(DatWebserviceEnums datWebserviceEnum)
        {
            // Settings are chosen by the web service enum, while the credentials are loaded for
            // the user given to the constructor, replacing the empty defaults set on the fields.
            _datSettings = new SettingsFactory(_dbEngine).GetSilverDatSettings(datWebserviceEnum);
            _datAuthentication = new DatSettingsDataAccess(_dbEngine).LoadAuthentication(_userId);
        }
    }
}
