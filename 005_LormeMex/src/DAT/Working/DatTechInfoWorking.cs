/*
 * Fetches vehicle technical data for an appraisal record from a vehicle-selection web client and
 * merges it into a caller-supplied dossier. GetTechInfo opens the database, loads the service
 * settings and the user's authentication, reads the appraisal and its first VIN record, then
 * disconnects before any web call. It takes the vehicle code, construction time and container from
 * the dossier, falling back to the VIN record. On success it writes the fetched vehicle to an XML
 * file and copies fields into the dossier, preferring fetched values; on failure it exposes the
 * client's error text and returns false.
 */
namespace LormeMex.DAT.Working
{
    using CombiPlusBasis.Common;
    using CombiPlusCore;
    using DorleRix.Basis;
    using DorleRix.Data;
    using DorleRix.DataAccess;
    using DorleRix.Enums;
    using DorleRix.Settings;
    using LormeMex.DAT.Basis;
    using LormeMex.DAT.Common;
    using LormeMex.DAT.VehicleSelection;
    using LormeMex.DataAccess;
    using RensaFen.DatWebService;
    using System;
    using System.IO;

    /// <summary>
    /// Class to manage tasks for retrieval of vehicle technical information
    /// </summary>
    /// <seealso cref="CombiPlusCore.ErrorTextBasis" />
    public class DatTechInfoWorking : ErrorTextBasis
    {
        #region Fields

        private readonly int _userId;
        /// <summary>
        /// Default instances that LoadDatAuthenticationAndSetting replaces on each GetTechInfo
        /// call.
        /// </summary>
        private DatAuthentication _datAuthentication = new DatAuthentication();
        private readonly DatabaseEngine _dbEngine;
        private DatSettings _datSettings = new DatSettings();

        #endregion Fields



        #region Constructor

        /// <summary>
        /// The database engine is built here but only connected inside GetTechInfo.
        /// </summary>
        public DatTechInfoWorking(string dbName, int userId)
        {
            _userId = userId;

            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));

            ErrorText = string.Empty;
        }

        #endregion Constructor



        #region Methoden

        #region Public

        /// <summary>
        /// Mutates dossier.Vehicle in place and returns true only when the web client returned a
        /// vehicle.
        /// </summary>
        public bool GetTechInfo(int gutachtenId, Dossier dossier, releaseRestriction paramRestriction)
        {
            _dbEngine.Connect();

            // Needs the open connection, and must run before the web client is created because
            // that client receives the settings and authentication loaded here.
            LoadDatAuthenticationAndSetting(DatWebserviceEnums.Vehicle);

            GutachtenData gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            FahrzeugDatVinData firstFahrzeugDatVinData = new FahrzeugDatVinDataAccess(_dbEngine).GetErster(gutachtenId);

            // The connection is closed before the web request, so the database is not held open
            // while waiting on the service.
            _dbEngine.Disconnect();

            string datECode = dossier.Vehicle?.DatECode?.Value;
            // Zero stands for an unknown construction time; for example, a null ConstructionTime
            // with a VIN record value of 5000 ends up as 5000 through the check below.
            int constructionTime = dossier.Vehicle?.ConstructionTime != null ? Convert.ToInt32(dossier.Vehicle.ConstructionTime.Value) : 0;
            string container = dossier?.Vehicle?.Container?.Value;

            if (constructionTime == 0 && firstFahrzeugDatVinData?.DatConstructiontime != null)
            {
                constructionTime = firstFahrzeugDatVinData.DatConstructiontime.Value;
            }

            // An empty or null container from the dossier is replaced by the VIN record's
            // container when that one is non-empty.
            if (string.IsNullOrEmpty(container) && !string.IsNullOrEmpty(firstFahrzeugDatVinData?.DatContainer))
            {
                container = firstFahrzeugDatVinData.DatContainer;
            }

            DatVehicleSelectionWebClient datVehicleSelectionWebClient = new DatVehicleSelectionWebClient(_datAuthentication, _datSettings);

            Dossier dossierVehicle = datVehicleSelectionWebClient.GetVehicleData(datECode, constructionTime, container, paramRestriction);

            if (dossierVehicle != null && dossierVehicle.Vehicle != null)
            {
                // save dossierVehicle as an xml file to the related dat folder

                XmlFileManipulation.SaveAsXmlFile(
                    new Dossiers { Dossier = new Dossier { Vehicle = dossierVehicle.Vehicle } },
                    Path.Combine(_datSettings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATVehicleData.xml"),
                    false
                );

                // Each merge keeps the existing dossier value whenever the fetched value is null.
                dossier.Vehicle.Container = dossierVehicle.Vehicle.Container ?? dossier.Vehicle.Container;
                dossier.Vehicle.ContainerName = dossierVehicle.Vehicle.ContainerName ?? dossier.Vehicle.ContainerName;
                dossier.Vehicle.ContainerNameN = dossierVehicle.Vehicle.ContainerNameN ?? dossier.Vehicle.ContainerNameN;
                dossier.Vehicle.DatContainerNameN = dossierVehicle.Vehicle.DatContainerNameN ?? dossier.Vehicle.DatContainerNameN;

                // Putting the existing filling quantities into the fetched TechInfo keeps them
                // when TechInfo is replaced below.
                if (dossier.Vehicle.TechInfo?.FillingQuantities != null && dossierVehicle.Vehicle.TechInfo != null)
                {
                    // to be sure that fillingQuantites data will be saved
                    dossierVehicle.Vehicle.TechInfo.FillingQuantities = dossier.Vehicle.TechInfo.FillingQuantities;
                }

                dossier.Vehicle.TechInfo = dossierVehicle.Vehicle.TechInfo ?? dossier.Vehicle.TechInfo;

                // PriceInfo
                dossier.Vehicle.OriginalPriceInfo = dossierVehicle.Vehicle.OriginalPriceInfo ?? dossier.Vehicle.OriginalPriceInfo;
                dossier.Vehicle.OriginalPrice = dossierVehicle.Vehicle.OriginalPrice ?? dossier.Vehicle.OriginalPrice;
                dossier.Vehicle.OriginalPriceGross = dossierVehicle.Vehicle.OriginalPriceGross ?? dossier.Vehicle.OriginalPriceGross;
                dossier.Vehicle.RentalCarClass = dossierVehicle.Vehicle.RentalCarClass ?? dossier.Vehicle.RentalCarClass;

                // Tires already present in the dossier are never overwritten.
                if (dossier.Vehicle.Tires == null)
                {
                    dossier.Vehicle.Tires = dossierVehicle.Vehicle.Tires ?? dossier.Vehicle.Tires;
                }

                return true;
            }
            else
            {
                // The dossier is left unchanged on this path.
                ErrorText = datVehicleSelectionWebClient.ErrorText;
            }

            return false;
        }

        #endregion Public


        #region Private

        /// <summary>
        /// Settings are chosen by the service kind, and authentication by the user id given to the
        /// constructor.
        /// </summary>
        private void LoadDatAuthenticationAndSetting(DatWebserviceEnums datWebserviceEnum)
        {
            // Settings load from DB
            _datSettings = new SettingsFactory(_dbEngine).GetSilverDatSettings(datWebserviceEnum);

            // load authentication params
            _datAuthentication = new DatSettingsDataAccess(_dbEngine).LoadAuthentication(_userId);
        }

        #endregion Private

        #endregion Methoden
    }
}
