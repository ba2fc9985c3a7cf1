/*
 * Implements the DAT search and the case-search contract for valuations. Every vehicle-selection
 * query goes to one vehicle-selection web client, which is built in the constructor from the
 * inherited authentication and settings. GetCaseList loads dossiers through a new valuation client
 * and turns their manufacturer and model keys into names. CheckCasesExistInDatabase then keeps
 * only the dossiers with no local record. Failures are recorded in the shared ErrorText, and
 * GetErrorText reads it back afterwards.
 */
using System.Collections.Generic;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Ini;
using CombiPlusGui.Datenquellen;
using LormeMex.DAT.Common;
using LormeMex.DAT.VehicleSelection;
using System;
using LormeMex.DAT.ValuateExpert;
using LormeMex.DAT.Basis;

namespace LormeMex.DAT.Search
{
    public class DatValuateExpertAbfrage : DatAbfrage, ICaseSearch
    {
        /// <summary>
        /// This one client serves all the query methods. It is created after the base constructor
        /// has set Authentication and Settings.
        /// </summary>
        private readonly DatVehicleSelectionWebClient _datVehicleSelectionWebClient = null;

        public DatValuateExpertAbfrage(DatAuthentication authentication, DorleRix.Settings.DatSettings settings, int gutachtenId) : base(authentication, settings, gutachtenId)
        {
            _datVehicleSelectionWebClient = new DatVehicleSelectionWebClient(Authentication, Settings);
        }

        public PrModulIniData GetFormSettingsFromIniFile()
        {
            // Opens a connection to the configured database only for the time the form settings
            // take to load.
            DatabaseEngine e = new DatabaseEngine(new DatabaseConnectionParams(Settings.DbName));
            e.Connect();
            PrModulIniData d = new PrModulIniLoader(e).Load();
            e.Disconnect();

            return d;
        }

        public override List<DatNameList> GetVehicleTypes()
        {
            return _datVehicleSelectionWebClient.GetVehicleTypes();
        }

        public override List<DatNameList> GetManufacturer(int vehicleType = 1)
        {
            return _datVehicleSelectionWebClient.GetManufacturer(vehicleType);
        }

        public override List<DatNameList> GetBaseModels(int vehicleType, int manufacturer)
        {
            return _datVehicleSelectionWebClient.GetBaseModels(vehicleType, manufacturer);
        }

        public override List<DatNameList> GetSubModels(int vehicleType, int manufacturer, int baseModel)
        {
            return _datVehicleSelectionWebClient.GetSubModels(vehicleType, manufacturer, baseModel);
        }

        public override List<DatNameList> GetOptionsByClassification(DatEuropaCodeStruktur datECode, int classificationGroup)
        {
            return _datVehicleSelectionWebClient.GetOptionsByClassification(datECode, classificationGroup);
        }

        public override List<DatNameList> GetEquipmentLineOptions(DatEuropaCodeStruktur datECode)
        {
            return _datVehicleSelectionWebClient.GetEquipmentLineOptions(datECode);
        }

        public override String GetDatEuropaCode(DatEuropaCodeStruktur datECode)
        {
            var datEuropaCode = _datVehicleSelectionWebClient.GetDatEuropaCode(datECode);
            // A null or empty code means the lookup failed, so the client's error is copied in for
            // GetErrorText to report.
            if (string.IsNullOrEmpty(datEuropaCode))
            {
                ErrorText = _datVehicleSelectionWebClient.ErrorText;
            }
            return datEuropaCode;
        }

        /// <summary>
        /// ICaseSearch
        /// </summary>
        public Boolean CanCaseMoreAssigned()
        {
            // Always false for this source.
            return false;
        }

        /// <summary>
        /// ICaseSearch
        /// </summary>
        public String GetErrorText()
        {
            return ErrorText;
        }

        /// <summary>
        /// ICaseSearch
        /// </summary>
        public int GetNumberDaysInPast()
        {
            return Settings.Vorgangssuche_AnzahlTagenVergangenheit;
        }


        /// <summary>
        /// ICaseSearch, Hauptfunktion
        /// </summary>
        public List<CaseSearchDataGridItem> GetCaseList(String vin, String registrationNumber, DateTime? createFrom, DateTime? createTo)
        {
            // A new valuation client is created on each call. Its ErrorText is read below when
            // nothing comes back.
            var datValuateWebClient = new DatValuateWebClient(Authentication, Settings);
            var result = datValuateWebClient.GetDossierList(vin, registrationNumber, createFrom, createTo);

            // An empty array is treated the same as null: ErrorText is overwritten from the client
            // and an empty list is returned.
            if (result != null && result.Length != 0)
            {
                List<CaseSearchDataGridItem> list = new List<CaseSearchDataGridItem>();
                // Manufacturers for vehicle type 1 are fetched once and serve as a lookup cache
                // for all dossiers in the loop.
                var manufacturers = _datVehicleSelectionWebClient.GetManufacturer(1);

                foreach (var item in result)
                {
                    var caseSearchGridItem = new CaseSearchDataGridItem
                    {
                        Description = item.Name,
                        CreateDate = item.CreateDate,
                        TaskId = item.DossierId.ToString(),
                        Vin = item.Vin,
                        LicenseNumber = item.LicenseNumber
                    };

                    if (item.VehicleTypeSpecified)
                    {
                        if (item.MainModelSpecified)
                        {
                            var manufacturer = manufacturers.Find(match => match.Key == item.Manufacturer);
                            // On a cache miss, the manufacturer list for the dossier's own vehicle
                            // type is appended and searched again. Later dossiers of that type
                            // then hit the cache. Because Find returns the first match, a key
                            // already present in an earlier list wins.
                            if (manufacturer == null)
                            {
                                var manufacturerList = _datVehicleSelectionWebClient.GetManufacturer(item.VehicleType);
                                if (manufacturerList.Count > 0)
                                {
                                    foreach (var manItem in manufacturerList)
                                    {
                                        manufacturers.Add(manItem);
                                    }
                                    manufacturer = manufacturers.Find(match => match.Key == item.Manufacturer);
                                }

                            }
                            // An unresolved key is shown as the key followed by "- DAT unbekannt".
                            caseSearchGridItem.ManufacturerName = manufacturer != null ? manufacturer.Name : $"{item.Manufacturer} - DAT unbekannt";

                            if (item.MainModelSpecified)
                            {
                                // Base models are requested again for each dossier, with no cache,
                                // and matched on the main-model key.
                                var baseModel = _datVehicleSelectionWebClient.GetBaseModels(item.VehicleType, item.Manufacturer).Find(match => match.Key == item.MainModel);
                                caseSearchGridItem.BaseModelName = baseModel != null ? baseModel.Name : $"{item.MainModel} - DAT unbekannt";

                                if (item.SubModelSpecified)
                                {
                                    // Sub models are looked up only when the dossier specifies
                                    // one. They are also fetched per dossier.
                                    var subModel = _datVehicleSelectionWebClient.GetSubModels(item.VehicleType, item.Manufacturer, item.MainModel).Find(match => match.Key == item.SubModel);
                                    caseSearchGridItem.SubModelName = subModel != null ? subModel.Name : $"{item.SubModel} - DAT unbekannt";
                                }
                            }
                        }
                    }

                    // Dossiers without a vehicle type are still listed, with only their name,
                    // date, id, VIN and licence number.
                    list.Add(caseSearchGridItem);
                }

                return list;
            }

            ErrorText = datValuateWebClient.ErrorText;
            return new List<CaseSearchDataGridItem>();
        }

        /// <summary>
        /// Abgleich der zurück gegebenen Vorgänge der Abfrage und der die in der Datenbank vorhanden sind
        /// Bewertungen, die es lokal nicht gibt
        /// </summary>
        public List<CaseSearchDataGridItem> CheckCasesExistInDatabase(List<CaseSearchDataGridItem> listToCheck)
        {
            // Collects only those items for which no local report is found.
            var list = new List<CaseSearchDataGridItem>();
            var databaseEngine = new DatabaseEngine(new DatabaseConnectionParams(Settings.DbName));
            var gutachtenDataAccess = new GutachtenDataAccess(databaseEngine);
            databaseEngine.Connect();

            foreach (var listItem in listToCheck)
            {
                // Items whose TaskId is missing or not an integer are skipped, so they never
                // appear in the result.
                if (string.IsNullOrEmpty(listItem.TaskId) || !int.TryParse(listItem.TaskId, out int datTaskId)) { continue; }

                GutachtenData gutachten = gutachtenDataAccess.LoadFromDatBewertungId(datTaskId);
                // A loaded report with id 0 and an empty report number counts as not present
                // locally.
                if (gutachten.GutachtenId == 0 && string.IsNullOrEmpty(gutachten.GuNummer))
                {
                    list.Add(listItem);
                }
            }

            // The connection is closed only after every item has been checked.
            databaseEngine.Disconnect();
            return list;
        }
    }
}
