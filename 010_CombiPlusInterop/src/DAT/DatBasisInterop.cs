/*
 * Loads, for the current database and user, one settings object for each of four DAT services
 * (calculation, valuation, rental prices, authorization) and one authentication that is cloned per
 * service, then offers helpers that read a report, its vehicle and its VIN record by report id.
 * Subclasses pick the authentication and settings pair of the service they call. Every database
 * access here opens its own connection and disconnects before returning.
 */
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Settings;
using CombiPlusInterop.Datenquellen;
using LormeMex.DataAccess;
using DorleRix.Data;
using DorleRix.Enums;
using LormeMex.DAT.Basis;

namespace CombiPlusInterop.DAT
{
    public class DatBasisInterop : UebernahmeOptionen
    {
        /// <summary>
        /// Default instances only; the constructor replaces all four authentication and all four
        /// settings fields, so subclasses see the loaded values once construction finishes.
        /// </summary>
        protected DatAuthentication AuthenticationCalculate = new DatAuthentication();
        protected DatAuthentication AuthenticationValuate = new DatAuthentication();
        protected DatAuthentication AuthenticationRentalPrice = new DatAuthentication();
        protected DatAuthentication AuthenticationAuthorization = new DatAuthentication();

        protected DatSettings SettingsCalculate = new DatSettings();
        protected DatSettings SettingsValuate = new DatSettings();
        protected DatSettings SettingsRentalPrices = new DatSettings();
        protected DatSettings SettingsAuthorization = new DatSettings();

        public DatBasisInterop(string dbName, int userId)
            : base(dbName, userId)
        {
            // Runs after the base constructor, so DbName and UserId are already available to the
            // load.
            LoadDatAuthenticationAndSetting();
        }

        private void LoadDatAuthenticationAndSetting()
        {
            var databaseEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            databaseEngine.Connect();
            var settingsFactory = new SettingsFactory(databaseEngine);
            SettingsCalculate = settingsFactory.GetSilverDatSettings(DatWebserviceEnums.DatenbankDateBerechnen);
            SettingsValuate = settingsFactory.GetSilverDatSettings(DatWebserviceEnums.DatenbankDateBewertung);
            SettingsRentalPrices = settingsFactory.GetSilverDatSettings(DatWebserviceEnums.DatenbankDateMietwagenpreise);
            SettingsAuthorization = settingsFactory.GetSilverDatSettings(DatWebserviceEnums.DatenbankDateAuthorisierung);

            // Authentication is read once for the user; the other three fields receive Clone
            // results of this object rather than the same reference.
            AuthenticationAuthorization =
                new DatSettingsDataAccess(databaseEngine).LoadAuthentication(UserId);
            AuthenticationCalculate = AuthenticationAuthorization.Clone();
            AuthenticationValuate = AuthenticationAuthorization.Clone();
            AuthenticationRentalPrice = AuthenticationAuthorization.Clone();

            databaseEngine.Disconnect();
        }

        protected GutachtenData GetGutachten(int gutachtenId)
        {
            // Each helper connects, reads one record keyed by the report id and disconnects, so
            // callers never hold a connection; the two helpers below fetch through GetErster of
            // their data access class.
            var databaseEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            databaseEngine.Connect();
            var gutachtenData = new GutachtenDataAccess(databaseEngine).Load(gutachtenId);
            databaseEngine.Disconnect();
            return gutachtenData;
        }

        protected FahrzeugData GetFahrzeug(int gutachtenId)
        {
            var databaseEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            databaseEngine.Connect();
            var fahrzeugData = new FahrzeugDataAccess(databaseEngine).GetErster(gutachtenId);
            databaseEngine.Disconnect();
            return fahrzeugData;
        }

        protected FahrzeugDatVinData GetFahrzeugDatVin(int gutachtenId)
        {
            var databaseEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            databaseEngine.Connect();
            var fahrzeugDatVinData = new FahrzeugDatVinDataAccess(databaseEngine).GetErster(gutachtenId);
            databaseEngine.Disconnect();
            return fahrzeugDatVinData;
        }
    }
}
