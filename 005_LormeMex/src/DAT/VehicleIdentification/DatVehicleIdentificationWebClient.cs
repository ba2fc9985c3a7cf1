/*
 * Queries the vehicle identification web service, either by VIN or by a translation built from an
 * e-code, a construction time, a container and special equipment numbers. The service client is
 * created lazily on first use. At that point the product variant and authorization token are set
 * on the shared Authentication, and an endpoint behavior carrying it is attached. Both public
 * translation paths gather those inputs, one from a stored VIN query or a DATVin.xml file and the
 * other from a given Vehicle with fallback values. Both then pass them to one private method that
 * builds, logs and sends the request. Service calls log request and response XML, pass exceptions
 * to LogException, and return null when no dossier comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CombiPlusCore.XmlManipulation;
using DorleRix.Data;
using DorleRix.Settings;
using LormeMex.DAT.Basis;
using LormeMex.DAT.Common;
using RensaFen.DatWebService;

namespace LormeMex.DAT.VehicleIdentification
{
	public class DatVehicleIdentificationWebClient : DatBasisFunctions
	{
		private VehicleIdentificationServiceClient _vehicleIdentificationServiceClient;
		/// <summary>
		/// Hides the base member. The token is fetched only when the client is first built, so
		/// every later call on this instance reuses that client and token.
		/// </summary>
		private new VehicleIdentificationServiceClient DatVehicleIdentificationServiceClient
		{
			get
			{
				if (_vehicleIdentificationServiceClient == null)
				{
					_vehicleIdentificationServiceClient = new VehicleIdentificationServiceClient();
					Authentication.ProductVariantSet = Settings.ProductVariantCalculate;
					Authentication.AuthorizationToken =
						new DatAuthorizationTokenHelper(Authentication, Settings).GetToken(DatProductVariant.Empty);
					_vehicleIdentificationServiceClient.Endpoint.EndpointBehaviors.Add(
						new DatEndpointBehavior(Authentication));
				}
				return _vehicleIdentificationServiceClient;
			}
		}

		public DatVehicleIdentificationWebClient(DatAuthentication authentication, DatSettings settings) : 
			base(authentication, settings)
		{ }

		public Dossier GetVehicleIdentificationByVin(string fahrzeugIdentNummer, releaseRestriction paramRestriction)
		{
			ErrorText = string.Empty;

			var vehicleIdentification =
				new vinSelectionRequest()
				{
					locale = Locale,
					vin = fahrzeugIdentNummer,
					restriction = paramRestriction,
					// Nur Basisfahrzeug
					coverage = new List<vehicleCoverage?>() { vehicleCoverage.BASE_VEHICLE }.ToArray(),
				};

			ProcessLogging(XmlTransformation.TransformationToXmlText(vehicleIdentification, true));

			try
			{
				var response = DatVehicleIdentificationServiceClient.getVehicleIdentificationByVin(vehicleIdentification);
				if (response != null)
				{
					ProcessLogging(XmlTransformation.TransformationToXmlText(response, true));

					// Only the first dossier of the response is used; a null or empty array falls
					// through to the null return.
					if (response.Dossier != null && response.Dossier.Length > 0)
					{
						var dossier = response.Dossier.First();
						return dossier;
					}
				}
			}
			catch (Exception exception)
			{
				LogException(exception);
			}

			return null;
		}

		public Dossier GetVehicleTranslationDossier(GutachtenData gutachten, FahrzeugData fahrzeug,
			FahrzeugDatVinData fahrzeugDatVin, releaseRestriction paramRestriction)
		{
			var dossier = GetVehicleTranslation(gutachten, fahrzeug, fahrzeugDatVin, paramRestriction);
			return dossier;
		}

		private Dossier GetVehicleTranslation(GutachtenData gutachten, FahrzeugData fahrzeug, 
			FahrzeugDatVinData fahrzeugDatVin, releaseRestriction paramRestriction)
		{
			// The dossier starts empty with no Vehicle, so without a stored VIN query the file
			// fallback below is taken.
			var dossier = new Dossier();

			// DatECode und Baujahr aus vorhandenen Daten ermitteln
			if (!string.IsNullOrEmpty(fahrzeugDatVin?.VinAbfrage))
			{
				dossier = DossiersFactory.ConvertToDossier(fahrzeugDatVin.VinAbfrage);
			}
			// The fallback reads DATVin.xml from the report's DAT folder under
			// Settings.VerzeichnisPdf. This step needs a non-null gutachten.
			if (dossier?.Vehicle == null)
			{
				dossier =
					DossiersFactory.GetDossierFromFile(System.IO.Path.Combine(
						Settings.VerzeichnisPdf, gutachten.VerzeichnisDat, "DATVin.xml"));
			}
			// The null-conditional also covers either factory returning null.
			if (dossier?.Vehicle == null)
			{
				return null;
			}

			// Sonderausstattungslistenummer ermitteln
			var specialEquipmentList = new List<int?>();
			if (dossier.Vehicle?.VINResult?.VINEquipments != null)
			{
				var vinEquipmentList = dossier.Vehicle.VINResult.VINEquipments.ToList();
				// Equipment without an AvNumberDat is dropped. For example, three VIN equipments
				// of which one has no number yield two ids.
				var vinEquipmentListFilter = vinEquipmentList.FindAll(match => match.AvNumberDat != null);
				if (vinEquipmentListFilter.Count > 0)
				{
					foreach (var vinEquipment in vinEquipmentListFilter)
					{
						specialEquipmentList.Add(Convert.ToInt32(vinEquipment.AvNumberDat.Value));
					}
				}
			}

			var datEcode = string.Empty;
			// Precedence is the dossier's e-code, then the vehicle record's Ec, then the stored
			// VIN data; the result stays empty if none is set.
			if (dossier.Vehicle.DatECode != null) datEcode = dossier.Vehicle.DatECode.Value;
			else if (!string.IsNullOrEmpty(fahrzeug.Ec)) datEcode = fahrzeug.Ec;
			else if (!string.IsNullOrEmpty(fahrzeugDatVin?.DatEcode)) datEcode = fahrzeugDatVin.DatEcode;

			// Stays 0 when neither the dossier nor the stored VIN data has a construction time.
			var datConstructionTime = 0;
			if (dossier.Vehicle.ConstructionTime != null) datConstructionTime = 
				Convert.ToInt32(dossier.Vehicle.ConstructionTime.Value);
			else if (fahrzeugDatVin?.DatConstructiontime != null) datConstructionTime = 
				fahrzeugDatVin.DatConstructiontime.Value;

			var datContainer = string.Empty;
			if (dossier.Vehicle.Container != null) datContainer = dossier.Vehicle.Container.Value;
			else if (!string.IsNullOrEmpty(fahrzeugDatVin?.DatContainer)) datContainer = fahrzeugDatVin.DatContainer;

			return GetVehicleTranslationDossier(datEcode, datConstructionTime,
				datContainer, specialEquipmentList, paramRestriction);
		}

		public Dossier GetVehicleTranslationDossier(Vehicle vehicle, 
			string datECode, int datConstructionTime, string datContainer,
			releaseRestriction paramRestriction)
		{
			// Returns null only when all three sources are missing. A null vehicle with an e-code
			// or container goes on with an empty Vehicle, so the parameters are used unchanged.
			if(vehicle == null && string.IsNullOrEmpty(datECode) && string.IsNullOrEmpty(datContainer)) 
				return null;

			if(vehicle == null) vehicle = new Vehicle();

			// Sonderausstattungslistenummer ermitteln
			var specialEquipmentList = new List<int?>();
			if (vehicle.VINResult?.VINEquipments != null)
			{
				var vinEquipmentList = vehicle.VINResult.VINEquipments.ToList();
				var vinEquipmentListFilter = 
					vinEquipmentList.FindAll(match => match.AvNumberDat != null);
				if (vinEquipmentListFilter.Count > 0)
				{
					foreach (var vinEquipment in vinEquipmentListFilter)
					{
						specialEquipmentList.Add(Convert.ToInt32(vinEquipment.AvNumberDat.Value));
					}
				}
			}

			// Here the vehicle's values win, and the parameters serve only as fallbacks.
			datECode = vehicle.DatECode?.Value == null? datECode : vehicle.DatECode.Value;
			datConstructionTime = vehicle.ConstructionTime == null? datConstructionTime : 
				Convert.ToInt32(vehicle.ConstructionTime?.Value);
			datContainer = vehicle.Container == null? datContainer : vehicle.Container.Value;

			return GetVehicleTranslationDossier(datECode, datConstructionTime,
				datContainer, specialEquipmentList, paramRestriction);
		}
		private Dossier GetVehicleTranslationDossier(string datECode, int datConstructionTime, 
			string datContainer, 
			List<int?> specialEquipmentList, releaseRestriction paramRestriction)
		{
			var requestData = new vehicleTranslationRequest
			{
				locale = Locale,
				datECode = datECode,
				constructionTime = datConstructionTime,
				container = datContainer,
				restriction = paramRestriction
			};
			// With no equipment numbers, specialEquipmentId is left unset instead of being sent as
			// an empty array.
			if(specialEquipmentList.Count > 0)
				requestData.specialEquipmentId = specialEquipmentList.ToArray();

			ProcessLogging(XmlTransformation.TransformationToXmlText(requestData, true));

			try
			{
				var response = 
					DatVehicleIdentificationServiceClient.getVehicleTranslation(requestData);
				if (response != null)
				{
					ProcessLogging(XmlTransformation.TransformationToXmlText(response, true));

					if (response.Dossier != null && response.Dossier.Length > 0)
					{
						return response.Dossier.First();
					}
				}
			}
			catch (Exception exception)
			{
				LogException(exception);
			}

			return null;
		}
	}
}
