/*
 * Serves as a case-search and vehicle-selection source that forwards vehicle catalogue lookups to
 * a vehicle selection web client and fetches contract lists through a calculate web client.
 * Authentication and settings come from the base class and are handed to both clients. Errors are
 * passed along by copying the client's ErrorText into the inherited ErrorText, which GetErrorText
 * then returns. A separate check opens a database connection and compares the task IDs of listed
 * cases with stored reports.
 */
using LormeMex.DAT.Common;
using System.Collections.Generic;
using CombiPlusGui.Datenquellen;
using System;
using DorleRix.Data;
using DorleRix.Basis;
using DorleRix.DataAccess;
using LormeMex.DAT.Basis;
using LormeMex.DAT.CalculateExpert;
using LormeMex.DAT.VehicleSelection;
using DorleRix.Settings;
using RensaFen.DatWebService;

namespace LormeMex.DAT.Search
{
   public class DatCalculateExpertAbfrage : DatAbfrage, ICaseSearch
   {
      /// <summary>
      /// Created once per instance in the constructor; all catalogue lookups below delegate to this
      /// single client.
      /// </summary>
      private readonly DatVehicleSelectionWebClient _datVehicleSelectionWebClient;

      public DatCalculateExpertAbfrage(DatAuthentication authentication, DatSettings settings, int gutachtenId) : base(authentication, settings, gutachtenId)
      {
         // Authentication and Settings are base-class members that the base constructor has
         // already filled, since it runs before this body.
         _datVehicleSelectionWebClient = new DatVehicleSelectionWebClient(Authentication, Settings);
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

      public override string GetDatEuropaCode(DatEuropaCodeStruktur datECode)
      {
         var datEuropaCode = _datVehicleSelectionWebClient.GetDatEuropaCode(datECode);
         // Only a null or empty code copies the client's error; on success ErrorText keeps
         // whatever an earlier call left in it.
         if (string.IsNullOrEmpty(datEuropaCode))
         {
            ErrorText = _datVehicleSelectionWebClient.ErrorText;
         }
         return datEuropaCode;
      }

      public bool CanCaseMoreAssigned()
      {
         // Always false for this source.
         return false;
      }

      public string GetErrorText()
      {
         return ErrorText;
      }

      public int GetNumberDaysInPast()
      {
         // Returns the configured number of days straight from the settings.
         return Settings.Vorgangssuche_AnzahlTagenVergangenheit;
      }

      public List<CaseSearchDataGridItem> GetCaseList(string vin, string registrationNumber, DateTime? createFrom, DateTime? createTo)
      {
         // A new calculate client is created on each call, and its ErrorText is read only when no
         // contracts come back.
         var dataInterface = new DatCalculateWebClient(Authentication, Settings);

         var result = dataInterface.GetContractList(vin, registrationNumber, createFrom, createTo);
         // A null result and an empty result are treated the same: the client's error text is
         // stored and an empty list is returned, so callers tell a failure from no hits through
         // GetErrorText.
         if (result != null && result.Count > 0)
         {
            var returnList = new List<CaseSearchDataGridItem>();
            foreach (Dossier dossier in result)
            {
               // Missing text fields become empty strings and a missing create date becomes
               // DateTime.MinValue.
               var item = new CaseSearchDataGridItem
               {
                  Description = dossier.Description == null ? string.Empty : dossier.Description.Value,
                  CreateDate = dossier.CreateDate == null ? DateTime.MinValue : Convert.ToDateTime(dossier.CreateDate.Value),
                  TaskId = dossier.DossierId == null ? string.Empty : dossier.DossierId.Value,
                  Vin = dossier.Vehicle.VehicleIdentNumber == null ? string.Empty : dossier.Vehicle.VehicleIdentNumber.Value,
                  ManufacturerName = dossier.Vehicle.ManufacturerName == null ? string.Empty : dossier.Vehicle.ManufacturerName.Value,
                  BaseModelName = dossier.Vehicle.BaseModelName == null ? string.Empty : dossier.Vehicle.BaseModelName.Value,
                  SubModelName = dossier.Vehicle.SubModelName == null ? string.Empty : dossier.Vehicle.SubModelName.Value,
               };

               // LicenseNumber is assigned only when registration data exists; otherwise it keeps
               // the item's default.
               if (dossier.Vehicle.RegistrationData != null)
               {
                  item.LicenseNumber = dossier.Vehicle.RegistrationData.LicenseNumber == null ? string.Empty : dossier.Vehicle.RegistrationData.LicenseNumber.Value;
               }
               returnList.Add(item);
            }
            return returnList;
         }
         ErrorText = dataInterface.ErrorText;
         return new List<CaseSearchDataGridItem>();
      }

      public List<CaseSearchDataGridItem> CheckCasesExistInDatabase(List<CaseSearchDataGridItem> listToCheck)
      {
         // Collects the items for which no stored report is found by contract ID, meaning the
         // loaded record has GutachtenId 0 and an empty GuNummer.
         var vorhandeneGutachten = new List<CaseSearchDataGridItem>();
         var connection = new DatabaseEngine(new DatabaseConnectionParams(Settings.DbName));
         var gutachtenAccess = new GutachtenDataAccess(connection);
         connection.Connect();


         foreach (CaseSearchDataGridItem item in listToCheck)
         {

            // Task IDs that are empty or not integers, such as "ABC", are skipped and never appear
            // in the result.
            if (string.IsNullOrEmpty(item.TaskId) || !int.TryParse(item.TaskId, out int id))
            {
               continue;
            }

            GutachtenData gutachten = gutachtenAccess.LoadFromDatContractId(id);

            if (gutachten.GutachtenId == 0 && string.IsNullOrEmpty(gutachten.GuNummer))
            {
               vorhandeneGutachten.Add(item);
            }
         }

         connection.Disconnect();
         return vorhandeneGutachten;
      }
   }
}
