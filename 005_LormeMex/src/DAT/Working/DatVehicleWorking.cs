/*
 * Imports a vehicle dossier returned by the DAT web service into the database records of one
 * Gutachten, and maps a stored FahrzeugData back into a DAT Vehicle. ImportFromDossier opens the
 * connection once, loads settings and the stored records, then calls the save helpers in a fixed
 * order: condition remark, VIN data, VIN query text, vehicle fields, equipment texts and tires.
 * Each helper connects only if the engine is not already connected and disconnects only what it
 * opened, so the helpers also work outside the import. Failures surface through ErrorText rather
 * than exceptions, except where a helper throws into the import's catch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CombiPlusCore;
using CombiPlusBasis.Common;
using DorleRix.Basis;
using LormeMex.DataAccess;
using RensaFen.DatWebService;
using DorleRix.Data;
using DorleRix.DataAccess;
using LormeMex.Datenquellen;
using DorleRix.Enums;
using LormeMex.DAT.Basis;
using LormeMex.DAT.Common;
using LormeMex.Fahrzeug;
using CombiPlusCore.XmlManipulation;
using LormeMex.DAT;

namespace LormeMex.DAT.Working
{
	/// <summary>
	/// Holds one database engine and the DAT settings and authentication for one user. The settings
	/// loaded at the start of an import are read later by the mapping and logging code.
	/// </summary>
	public class DatVehicleWorking : ErrorTextBasis
	{
		private readonly int _userId;
		/// <summary>
		/// Built from the database name in the constructor and shared by every helper. Its
		/// IsConnected state decides whether a helper opens and closes the connection itself.
		/// </summary>
		private readonly DatabaseEngine _dbEngine;
		/// <summary>
		/// Replaced by LoadDatAuthenticationAndSetting. The initializer only guarantees a non-null
		/// object before that call.
		/// </summary>
		private DatAuthentication _datAuthentication = new DatAuthentication();
		/// <summary>
		/// Default instance until LoadDatAuthenticationAndSetting replaces it. The catch in
		/// ImportFromDossier reads its log settings, so an exception thrown before the replacement
		/// still has a non-null settings object to log with.
		/// </summary>
		private DorleRix.Settings.DatSettings _datSettings = new DorleRix.Settings.DatSettings();

		public DatVehicleWorking(string dbName, int userId)
		{
			_userId = userId;
			_dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
			ErrorText = string.Empty;
		}

		/// <summary>
		/// Returns true when the steps ran without an exception and the vehicle save, if attempted,
		/// affected at least one row. It returns false on an exception or a failed vehicle save.
		/// The steps run in order because the VIN data and vehicle records loaded here are mutated
		/// and saved by the later steps. A tire problem only sets ErrorText and still returns true.
		/// </summary>
		public bool ImportFromDossier(int gutachtenId, Dossier dossier,
			DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen, releaseRestriction paramRestriction,
			DatProductVariant datProductVariant)
		{
			// Connecting here makes every helper below see IsConnected as true, so none of them
			// opens or closes its own connection during the import.
			_dbEngine.Connect();
			try
			{
				//// DAT-Authentication und DAT-Einstellungen laden (jeweils für Kalkulationsdossier)
				LoadDatAuthenticationAndSetting(DatWebserviceEnums.Calculation);

				//// Daten für Gutachten laden
				GutachtenData gutachten;
				FahrzeugData fahrzeug;
				FahrzeugDatVinData fahrzeugDatVinData;
				// Always yields a vehicle and a VIN record, even for a Gutachten with no stored
				// rows, because LoadCommonData substitutes fresh objects keyed by gutachtenId.
				LoadCommonData(gutachtenId, out gutachten, out fahrzeug, out fahrzeugDatVinData);

				//// bei Valuate Bemerkung Dat-Condition speichern
				BemerkungSpeichern(gutachtenId, dossier?.Valuation?.Condition);

				//// DAT VIN-Daten speichern
				FahrzeugVinDatenSpeichern(dossier, fahrzeugDatVinData, paramRestriction);

				if (!string.IsNullOrEmpty(dossier?.Vehicle?.IdentificationSource))
				{
					// Only this exact source value triggers the VIN query text. Any other
					// non-empty source skips it.
					if (dossier.Vehicle.IdentificationSource == "IDENTIFICATIONSOURCE_VIN")
					{
						//// DAT: VIN-Abfrage
						VinAbfrageSpeichern(dossier.Vehicle, gutachten.GutachtenId);
					}
				}
				//// DAT: Fahrzeugdaten
				if (FahrzeugdatenZuweisen(dossier, fahrzeug, datenquelleUebernahmeOptionen, datProductVariant))
				{
					// A false from FahrzeugdatenZuweisen (null Vehicle or vehicle record) skips
					// saving without failing the import. A save that affects no rows ends the
					// import with false before equipment and tires are written.
					if (!FahrzeugdatenSpeichern(fahrzeug))
					{
						ErrorText = "Fahrzeugdaten konnten nicht gespeichert werden.";
						return false;
					}
				}

				//// DAT: Ausstattung zu Vehicle
				if (datenquelleUebernahmeOptionen.Ausstattung)
				{
					AusstattungenSpeichern(dossier.Vehicle, gutachten.GutachtenId);
				}

				//// DAT: Reifendaten
				if (datenquelleUebernahmeOptionen.Reifen)
				{
					ReifenSpeichern(dossier, gutachten.GutachtenId);
				}
				return true;
			}
			catch (Exception ex)
			{
				// Stores the full exception text, including the stack trace, which is also what
				// gets written to the log file.
				ErrorText = ex.ToString();
				Logging.SaveToLog(_datSettings.RequestLogging,
					_datSettings.VerzeichnisLog,
					_datSettings.LogFilename,
					ErrorText,
					_datSettings.LogfilesNachTageLoeschen);
				return false;
			}
			finally
			{
				// Runs on every exit path, including the early return after a failed vehicle save,
				// so the connection opened above never stays open.
				_dbEngine.Disconnect();
			}
		}

		/// <summary>
		/// Performs the reverse of the import, copying stored vehicle fields into a DAT Vehicle.
		/// Only non-empty or present values are written, so fields already set on a passed-in
		/// vehicle survive. When fahrzeug is null it returns a fresh empty Vehicle and ignores the
		/// passed vehicle.
		/// </summary>
		internal Vehicle ConvertToVehicle(FahrzeugData fahrzeug, Vehicle vehicle, DatProductVariant datProductVariant)
		{
			if (fahrzeug == null)
				return new Vehicle();

			// A new vehicle gets country "DE" and an empty Equipment. An existing one only gets
			// "DE" filled in when its country is missing.
			if (vehicle == null)
			{
				vehicle = new Vehicle
				{
					Country = "DE",
					Equipment = new Equipment()
				};
			}
			else if (string.IsNullOrEmpty(vehicle.Country))
			{
				vehicle.Country = "DE";
			}
			if (!string.IsNullOrEmpty(fahrzeug.Ec))
			{
				vehicle.DatECode = new fieldString15 { Value = fahrzeug.Ec };
			}
			if (!string.IsNullOrEmpty(fahrzeug.Fnr))
			{
				vehicle.VehicleIdentNumber = new fieldString17 { Value = fahrzeug.Fnr };
			}
			// RegistrationData is created only if one of Fkba or Fkz is set, so Textefkz alone
			// never produces registration data.
			if (!string.IsNullOrEmpty(fahrzeug.Fkba) || !string.IsNullOrEmpty(fahrzeug.Fkz))
			{
				if (vehicle.RegistrationData == null)
				{
					vehicle.RegistrationData = new RegistrationData();
				}
				if (!string.IsNullOrEmpty(fahrzeug.Fkba))
					vehicle.RegistrationData.KbaCode = new fieldString8 { Value = fahrzeug.Fkba };
				if (!string.IsNullOrEmpty(fahrzeug.Fkz))
				{
					// Fkz is cut to its first 11 characters. A 14-character value sends characters
					// 0 to 10, and a value of 11 or fewer passes unchanged.
					vehicle.RegistrationData.LicenseNumber = new fieldString30
					{
						Value = fahrzeug.Fkz.Length > 11 ? fahrzeug.Fkz.Substring(0, 11) : fahrzeug.Fkz
					};
				}
				if (!string.IsNullOrEmpty(fahrzeug.Textefkz))
				{
					vehicle.RegistrationData.LicenseNumberType = new fieldString80 { Value = fahrzeug.Textefkz };
				}
			}
			// The three mileage blocks run in sequence and each overwrites MileageType and, when
			// it has a remark, MileageComment. If all three values are present, the type ends as
			// "FromTacho". The comment is Km_gelesen_bem if set, otherwise the last earlier
			// remark.
			if (fahrzeug.Km_geschaetzt_wert.HasValue)
			{
				vehicle.MileageEstimated = new fieldInteger { Value = $"{fahrzeug.Km_geschaetzt_wert.Value}" };
				vehicle.MileageType = new fieldString60 { Value = "Estimated" };
				if (!string.IsNullOrEmpty(fahrzeug.Km_geschaetzt_bem))
				{
					vehicle.MileageComment = new fieldString { Value = fahrzeug.Km_geschaetzt_bem };
				}
			}
			// For the two ValuateNg expert variants the indicated and read values go into
			// MileageEstimated, matching how FahrzeugdatenZuweisen reads them back. When several
			// values exist, the last block to run decides that field.
			if (fahrzeug.Km_angegeben_wert.HasValue)
			{
				if (datProductVariant == DatProductVariant.ValuateNgExpert ||
				    datProductVariant == DatProductVariant.ValuateNgExpertPlusPartner)
				{
					vehicle.MileageEstimated = new fieldInteger { Value = $"{fahrzeug.Km_angegeben_wert.Value}" };
				}
				else
				{
					vehicle.MileageAccordingUser = new fieldDecimal { Value = Convert.ToDecimal(fahrzeug.Km_angegeben_wert) };
				}
				vehicle.MileageType = new fieldString60 { Value = "Indicated" };
				if (!string.IsNullOrEmpty(fahrzeug.Km_angegeben_bem))
				{
					vehicle.MileageComment = new fieldString { Value = fahrzeug.Km_angegeben_bem };
				}
			}
			if (fahrzeug.Km_gelesen_wert.HasValue)
			{
				if (datProductVariant == DatProductVariant.ValuateNgExpert ||
				    datProductVariant == DatProductVariant.ValuateNgExpertPlusPartner)
				{
					vehicle.MileageEstimated = new fieldInteger { Value = $"{fahrzeug.Km_gelesen_wert.Value}" };
				}
				else
				{
					vehicle.MileageOdometer = new fieldInteger { Value = fahrzeug.Km_gelesen_wert.ToString() };
				}
				vehicle.MileageType = new fieldString60 { Value = "FromTacho" };
				if (!string.IsNullOrEmpty(fahrzeug.Km_gelesen_bem))
				{
					vehicle.MileageComment = new fieldString { Value = fahrzeug.Km_gelesen_bem };
				}
			}
			// Both dates are sent in the fixed yyyy-MM-dd pattern, independent of the current
			// culture.
			if (fahrzeug.Ezulass1.HasValue)
			{
				vehicle.InitialRegistration = new fieldDate { Value = fahrzeug.Ezulass1.Value.ToString("yyyy-MM-dd") };
			}
			if (fahrzeug.Hu.HasValue)
			{
				vehicle.NextVehicleInspection = new fieldDate { Value = fahrzeug.Hu.Value.ToString("yyyy-MM-dd") };
			}
			return vehicle;
		}

		/// <summary>
		/// Reads the DAT settings for the requested service and the user's authentication, then
		/// forces the authentication's product variant to the calculate variant from those
		/// settings. It restores the connection state it found.
		/// </summary>
		private void LoadDatAuthenticationAndSetting(DatWebserviceEnums datWebserviceEnum)
		{
			var isConnected = _dbEngine.IsConnected;
			if (!isConnected)
			{
				_dbEngine.Connect();
			}

			// Replaces the field defaults. From here on the mapping code uses these settings for
			// units (power, mileage) and the catch block uses them for logging.
			_datSettings = new DorleRix.Settings.SettingsFactory(_dbEngine).GetSilverDatSettings(datWebserviceEnum);
			_datAuthentication = new DatSettingsDataAccess(_dbEngine).LoadAuthentication(_userId);

			_datAuthentication.ProductVariantSet = _datSettings.ProductVariantCalculate;

			if (!isConnected)
			{
				_dbEngine.Disconnect();
			}
		}

		/// <summary>
		/// Loads the Gutachten, its first vehicle record and its first DAT VIN record. Missing rows
		/// are replaced by new objects with Gkz 0, so the later save steps always have a record to
		/// fill. On an exception it returns false with all three outputs null and ErrorText set.
		/// </summary>
		private bool LoadCommonData(int gutachtenId, out GutachtenData gutachten, out FahrzeugData fahrzeug,
			out FahrzeugDatVinData fahrzeugDatVinData)
		{
			var isConnected = _dbEngine.IsConnected;
			if (!isConnected)
			{
				_dbEngine.Connect();
			}
			try
			{
				gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);

				fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
				// An Id of int.MinValue is treated the same as no row. The replacement carries
				// gutachtenId as its Id.
				if (fahrzeug == null || fahrzeug.Id == int.MinValue)
				{
					fahrzeug = new FahrzeugData
					{
						Id = gutachtenId,
						Gkz = 0
					};
				}

				// Same fallback as above, but keyed on GuId for the VIN record.
				fahrzeugDatVinData = new FahrzeugDatVinDataAccess(_dbEngine).GetErster(gutachtenId);
				if (fahrzeugDatVinData == null || fahrzeugDatVinData.GuId == int.MinValue)
				{
					fahrzeugDatVinData = new FahrzeugDatVinData
					{
						GuId = gutachtenId,
						Gkz = 0
					};
				}

				return true;
			}
			catch (Exception ex)
			{
				ErrorText = ExceptionExtension.GetExceptionText(ex);
				gutachten = null;
				fahrzeug = null;
				fahrzeugDatVinData = null;
				return false;
			}
			finally
			{
				// In finally so the connection is closed on both the success and the exception
				// path, but only if this method opened it.
				if (!isConnected)
				{
					_dbEngine.Disconnect();
				}
			}
		}

		/// <summary>
		/// Does nothing when the dossier has no condition comment. Otherwise it saves the comment
		/// as a long text row of kind DAT_Zustand for the Gutachten.
		/// </summary>
		private void BemerkungSpeichern(int gutachtenId, Condition condition)
		{
			if (condition?.ConditionComment == null)
				return;

			var bemerkung = condition.ConditionComment.Value;

			new LongTextDataAccess(_dbEngine).Save(
				new LongTextData
				{
					Gu_Id = gutachtenId,
					Gkz = LongTextKennzeichen.DAT_Zustand.ToString("G"),
					Zeile = 5,
					Ltext = bemerkung
				});
		}

		/// <summary>
		/// Builds a flat list of text lines and stores it as the VIN query result. The list has
		/// seven header values, then four sections for series, special, DAT ECode and VIN result
		/// equipment. Each section starts with an empty line and its label, so an empty section
		/// still leaves two lines. It also marks the Gutachten's data source as having had an
		/// online VIN query.
		/// </summary>
		private void VinAbfrageSpeichern(Vehicle vehicle, int gutachtenId)
		{
			//// Serienausstattung
			var auslSerie = new List<string> { string.Empty, "SERIENAUSSTATTUNG:" };
			auslSerie.AddRange(GetListeAusstattungen(vehicle.Equipment?.SeriesEquipment?.ToList()));

			//// Sonderausstattung
			var auslSonder = new List<string> { string.Empty, "SONDERAUSSTATTUNG:" };
			auslSonder.AddRange(GetListeAusstattungen(vehicle?.Equipment?.SpecialEquipment?.ToList()));

			//// DATECode-Ausstattung
			var auslEcode = new List<string> { string.Empty, "DATECode-AUSSTATTUNG:" };
			// Uses the VINEquipment overload, which collects short names instead of descriptions.
			auslEcode.AddRange(GetListeAusstattungen(vehicle.DATECodeEquipment?.ToList()));

			//// VIN-Ergebnis
			var auslVinResult = new List<string> { string.Empty, "VIN-RESULT:" };
			auslVinResult.AddRange(GetListeAusstattungen(vehicle.VINResult?.VINEquipments?.ToList()));

			//// Ausstattung zu Vehicle
			var auslVehicle = new List<string>()
			{
				vehicle.VehicleTypeNameN?.Value ?? string.Empty,
				vehicle.ManufacturerName?.Value ?? string.Empty,
				vehicle.BaseModelName?.Value ?? string.Empty,
				vehicle.SubModelName?.Value ?? string.Empty,
				vehicle.ContainerName?.Value ?? string.Empty,
				vehicle.VINResult?.VINVehicle?.VINumber?.VinCode?.Value ?? string.Empty,
				GetKbaNummerAusListe(vehicle.KbaNumbersN)
			};

			//// zusätzliche Ausstattungen in Liste einfügen
			auslVehicle.AddRange(auslSerie);
			auslVehicle.AddRange(auslSonder);
			auslVehicle.AddRange(auslEcode);
			auslVehicle.AddRange(auslVinResult);

			//// in Datenbank schreiben
			var isConnected = _dbEngine.IsConnected;
			if (!isConnected)
			{
				_dbEngine.Connect();
			}

			// The same VinAbfrage code is passed for both kind parameters of SaveListe.
			new KalkulationDataAccess(_dbEngine).SaveListe(gutachtenId, KalkulationKennzeichen.VinAbfrage,
				KalkulationKennzeichen.VinAbfrage, auslVehicle);
			new GutachtenDatenquelleDataAccess(_dbEngine).SetVinAbfrageDatOnline(gutachtenId);

			if (!isConnected)
			{
				_dbEngine.Disconnect();
			}
		}

		/// <summary>
		/// Copies ECode, container and construction time from the dossier into the loaded VIN
		/// record and saves it. A missing ECode or container is stored as an empty string.
		/// </summary>
		private void FahrzeugVinDatenSpeichern(Dossier dossier, FahrzeugDatVinData fahrzeugDatVinData, releaseRestriction paramRestriction)
		{
			fahrzeugDatVinData.DatEcode = dossier.Vehicle.DatECode != null ? dossier.Vehicle.DatECode.Value : string.Empty;
			fahrzeugDatVinData.DatContainer =
				dossier.Vehicle.Container != null ? dossier.Vehicle.Container.Value : string.Empty;
			// TryGetInt result goes straight into the record, so a missing or non-numeric
			// construction time is stored as whatever that helper returns for it.
			fahrzeugDatVinData.DatConstructiontime = dossier.Vehicle.ConstructionTime?.Value?.TryGetInt();

			//// Vin-Abfrage als xml Text in Tabelle FahrzeugDatVinData speichern
			if ((dossier.RepairCalculation == null) && (dossier.Valuation == null))
			{
				fahrzeugDatVinData.DatVinRestriction = paramRestriction.ToString("G");
				// Only a dossier with neither repair calculation nor valuation stores the
				// restriction and the whole dossier as XML. For other dossiers these fields keep
				// the values loaded from the database.
				fahrzeugDatVinData.VinAbfrage = XmlTransformation.TransformationToXmlText(new Dossiers
				{
					Dossier = dossier
				}, true);
			}

			var isConnected = _dbEngine.IsConnected;
			if (!isConnected)
			{
				_dbEngine.Connect();
			}

			new FahrzeugDatVinDataAccess(_dbEngine).Save(fahrzeugDatVinData);

			if (!isConnected)
			{
				_dbEngine.Disconnect();
			}
		}

		/// <summary>
		/// Writes four equipment texts for the Gutachten. Series, special and additional equipment
		/// are each joined with ", ". The combined text holds only series and special.
		/// </summary>
		private void AusstattungenSpeichern(Vehicle vehicle, int gutachtenId)
		{
			var trenner = ", ";
			var aussSerien =
				string.Join(trenner, GetListeAusstattungen(vehicle.Equipment?.SeriesEquipment?.ToList()));
			trenner = ", ";
			var aussSonder =
				string.Join(trenner, GetListeAusstattungen(vehicle?.Equipment?.SpecialEquipment?.ToList()));
			trenner = ", ";
			var aussZusatz =
				string.Join(trenner, GetListeAusstattungen(vehicle?.Equipment?.AdditionalEquipment?.ToList()));
			// Both parts are joined even when empty. Series "A, B" with no special equipment gives
			// "A, B, ", and no series with special "C" gives ", C".
			var aussCollection = string.Join(", ", new List<string> { aussSerien, aussSonder });

			var isConnected = _dbEngine.IsConnected;
			if (!isConnected)
			{
				_dbEngine.Connect();
			}

			new LongTextDataAccess(_dbEngine)
				.SaveAusstattungenFahrzeug(gutachtenId, aussCollection, aussSerien, aussSonder, aussZusatz);

			if (!isConnected)
			{
				_dbEngine.Disconnect();
			}
		}

		/// <summary>
		/// Returns the non-empty descriptions in input order. A null or empty list gives an empty
		/// list, never null, so callers can AddRange or Join without checks.
		/// </summary>
		private static List<string> GetListeAusstattungen(List<EquipmentPosition> equipmentPositions)
		{
			//// Ausstattung Collection
			var equipStringList = new List<string>();

			if ((equipmentPositions == null) || (equipmentPositions.Count == 0))
			{
				return equipStringList;
			}

			// Positions without a description, or with an empty one, are skipped rather than added
			// as blank entries.
			foreach (var serien in equipmentPositions)
			{
				if (!string.IsNullOrEmpty(serien.Description?.Value))
				{
					equipStringList.Add(serien.Description.Value);
				}
			}

			return equipStringList;
		}

		/// <summary>
		/// Works like the EquipmentPosition overload but reads each VIN equipment's short name.
		/// </summary>
		private static List<string> GetListeAusstattungen(List<VINEquipment> vinEquipments)
		{
			//// VIN-Ausstattung Collection
			var equipStringList = new List<string>();

			if ((vinEquipments == null) || (vinEquipments.Count == 0))
			{
				return equipStringList;
			}

			foreach (var vinEquipment in vinEquipments)
			{
				if (!string.IsNullOrEmpty(vinEquipment.ShortName?.Value))
				{
					equipStringList.Add(vinEquipment.ShortName.Value);
				}
			}

			return equipStringList;
		}

		/// <summary>
		/// Mutates fahrzeug in place according to the transfer options and returns false only when
		/// the dossier's vehicle or fahrzeug is null. Each field is overwritten only when its
		/// option is set and the dossier supplies a value. The ?? fallbacks keep the stored value
		/// when DAT sends none.
		/// </summary>
		private bool FahrzeugdatenZuweisen(Dossier dossier, FahrzeugData fahrzeug,
			DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen, DatProductVariant datProductVariant)
		{
			// The null-conditional also covers a null dossier. ErrorText is set for the caller,
			// and ImportFromDossier then skips the vehicle save.
			if (dossier?.Vehicle == null)
			{
				ErrorText = "Vehicle: Objekt ist leer";
				return false;
			}
			if (fahrzeug == null)
			{
				ErrorText = "fahrzeug: Objekt ist leer";
				return false;
			}
			var vehicle = dossier.Vehicle;
			var techInfos = dossier.Vehicle.TechInfo;

			#region Fahrzeugdaten ()

			if (datenquelleUebernahmeOptionen.Fahrzeugdaten)
			{
				if (datenquelleUebernahmeOptionen.Fahrzeugdaten_KbaNummer)
				{
					if (!string.IsNullOrEmpty(vehicle.RegistrationData?.KbaCode?.Value))
					{
						var kba = vehicle.RegistrationData.KbaCode.Value;

						// A different KBA code clears Ec, because the stored ECode was tied to the
						// old code. An equal code or an empty Fkba keeps it.
						if (!string.IsNullOrEmpty(fahrzeug.Fkba))
						{
							if (!fahrzeug.Fkba.Equals(kba))
							{
								fahrzeug.Ec = string.Empty;
							}
						}
						fahrzeug.Fkba = kba;
					}
					else if ((vehicle.KbaNumbersN != null) && (vehicle.KbaNumbersN.Length != 0))
					{
						// The KbaNumbersN list is only a fallback. It fills Fkba when nothing is
						// stored and never replaces an existing value.
						if (string.IsNullOrEmpty(fahrzeug.Fkba))
						{
							fahrzeug.Fkba = GetKbaNummerAusListe(vehicle.KbaNumbersN);
						}
					}
				}

				if (datenquelleUebernahmeOptionen.Fahrzeugdaten_Identifikationsnummer)
				{
					if (!string.IsNullOrEmpty(vehicle.VehicleIdentNumber?.Value))
					{
						fahrzeug.Fnr = vehicle.VehicleIdentNumber.Value;
					}
					// Runs after the KBA block, so when this option is set Ec always ends as the
					// dossier's ECode, or empty, regardless of the clearing above.
					fahrzeug.Ec = !string.IsNullOrEmpty(vehicle.DatECode?.Value) ? vehicle.DatECode.Value : string.Empty;
				}

				if (datenquelleUebernahmeOptionen.Fahrzeugdaten_AmtlichesKennzeichen)
				{
					if (!string.IsNullOrEmpty(vehicle.RegistrationData?.LicenseNumber?.Value))
					{
						fahrzeug.Fkz = vehicle.RegistrationData.LicenseNumber.Value;
						// Fkz_s is derived from the same license number through the
						// FahrzeugFunktionen helper, so the two fields stay in step.
						fahrzeug.Fkz_s = FahrzeugFunktionen.GetKennzeichenOhneSonderzeichen(vehicle.RegistrationData.LicenseNumber
							.Value);
					}
					if (!string.IsNullOrEmpty(vehicle.RegistrationData?.LicenseNumberType?.Value))
					{
						fahrzeug.Textefkz = vehicle.RegistrationData.LicenseNumberType.Value;
					}
				}
			}

			#endregion

			#region Herstellerdaten ()

			if (datenquelleUebernahmeOptionen.Herstellerdaten)
			{
				if (datenquelleUebernahmeOptionen.Herstellerdaten_Hersteller)
				{
					fahrzeug.Ffabrikat = vehicle.ManufacturerName?.Value ?? fahrzeug.Ffabrikat;
					fahrzeug.Ftyp = vehicle.BaseModelName?.Value ?? fahrzeug.Ftyp;
					fahrzeug.Funtertyp = vehicle.SubModelName?.Value ?? fahrzeug.Funtertyp;
				}

				if (datenquelleUebernahmeOptionen.Herstellerdaten_Aufbauart)
				{
					fahrzeug.Faufbau = techInfos?.StructureDescription?.Value ?? fahrzeug.Faufbau;
				}

				if (datenquelleUebernahmeOptionen.Herstellerdaten_Fahrzeugart)
				{
					fahrzeug.Fart_dat = vehicle.VehicleTypeNameN?.Value ?? fahrzeug.Fart_dat;

					// Fart follows Fart_dat only while Wagniskz_id is not greater than zero.
					// Otherwise the stored Fart is kept.
					if (!(fahrzeug.Wagniskz_id > 0))
					{
						fahrzeug.Fart = fahrzeug.Fart_dat;
					}
				}
			}

			#endregion

			#region Weitere Fahrzeugdaten ()

			if (datenquelleUebernahmeOptionen.WeitereFahrzeugdaten)
			{
				if (!string.IsNullOrEmpty(vehicle.ConstructionTime?.Value))
				{
					// Controlled only by WeitereFahrzeugdaten, not by a sub-option.
					// Convert.ToInt32 throws on a non-numeric value, and the catch in
					// ImportFromDossier handles that.
					fahrzeug.Baujahr1 = DatConversions.ConvertToDateTime(Convert.ToInt32(vehicle.ConstructionTime.Value));
				}

				if (datenquelleUebernahmeOptionen.Weitere_Zulassungsdaten)
				{
					if (!string.IsNullOrEmpty(vehicle.InitialRegistration?.Value))
					{
						// Convert.ToDateTime parses with the current culture and throws on an
						// unparsable value.
						fahrzeug.Ezulass1 = Convert.ToDateTime(vehicle.InitialRegistration.Value);
						fahrzeug.Ezulass3 = 0;
					}
					if (!string.IsNullOrEmpty(vehicle.RecentRegistration?.Value))
					{
						fahrzeug.Lzulass1 = Convert.ToDateTime(vehicle.RecentRegistration.Value);
					}
					else if (!string.IsNullOrEmpty(dossier.Valuation?.Condition?.ConditionRegistrationDate?.Value))
					{
						// The valuation's registration date is used only when the vehicle itself
						// has no recent registration.
						fahrzeug.Lzulass1 = Convert.ToDateTime(dossier.Valuation.Condition.ConditionRegistrationDate.Value);
					}
					if (!string.IsNullOrEmpty(vehicle.GeneralInspectionDate))
					{
						// A value longer than seven characters is parsed as it is. A value of
						// exactly seven characters gets "01." prepended first. A shorter value
						// leaves Hu unchanged.
						if (vehicle.GeneralInspectionDate.Length > 7)
						{
							fahrzeug.Hu = Convert.ToDateTime(vehicle.GeneralInspectionDate);
						}
						else if (vehicle.GeneralInspectionDate.Length == 7)
						{
							fahrzeug.Hu = Convert.ToDateTime("01." + vehicle.GeneralInspectionDate);
						}
					}
					else if (!string.IsNullOrEmpty(dossier.Valuation?.Condition?.NextGeneralInspection?.Value))
					{
						// Same length rules as above, applied to the valuation's next inspection
						// value when the vehicle has none.
						if (dossier.Valuation.Condition.NextGeneralInspection.Value.Length > 7)
						{
							fahrzeug.Hu = Convert.ToDateTime(dossier.Valuation.Condition.NextGeneralInspection.Value);
						}
						else if (dossier.Valuation.Condition.NextGeneralInspection.Value.Length == 7)
						{
							fahrzeug.Hu = Convert.ToDateTime("01." + dossier.Valuation.Condition.NextGeneralInspection.Value);
						}
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_Leistung)
				{
					// Compares the configured unit case-insensitively with "kw". Any other setting
					// takes the horsepower branch. Either way, Leistung3 stores the configured
					// unit text unchanged.
					if (_datSettings.EinheitLeinstug.ToLower().Equals("kw"))
					{
						if (techInfos?.PowerKw != null)
						{
							fahrzeug.Leistung1 = techInfos.PowerKw.Value.TryGetInt();
							// Only the TechInfo kW value fills Leistung2, using the
							// PositionsAfterDecimalPoint helper. The engine fallback below sets it
							// to null.
							fahrzeug.Leistung2 = ((decimal?)techInfos.PowerKw.Value).PositionsAfterDecimalPoint();
							fahrzeug.Leistung3 = _datSettings.EinheitLeinstug;
						}
						else if (vehicle.Engine?.EnginePowerKw != null)
						{
							fahrzeug.Leistung1 = vehicle.Engine.EnginePowerKw.Value.TryGetInt();
							fahrzeug.Leistung2 = null;
							fahrzeug.Leistung3 = _datSettings.EinheitLeinstug;
						}
					}
					else
					{
						if (techInfos?.PowerHp != null)
						{
							fahrzeug.Leistung1 = techInfos.PowerHp.Value.TryGetInt();
							fahrzeug.Leistung2 = null;
							fahrzeug.Leistung3 = _datSettings.EinheitLeinstug;
						}
						else if (vehicle.Engine?.EnginePowerHp != null)
						{
							fahrzeug.Leistung1 = vehicle.Engine.EnginePowerHp.Value.TryGetInt();
							fahrzeug.Leistung2 = null;
							fahrzeug.Leistung3 = _datSettings.EinheitLeinstug;
						}
					}

					// Battery capacity is copied under the power option whichever unit branch ran.
					if (techInfos?.BatteryCapacity != null)
					{
						fahrzeug.Batteriekapazitaet = techInfos.BatteryCapacity.Value;
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_Hubraum)
				{
					if (!string.IsNullOrEmpty(techInfos?.Capacity?.Value))
					{
						fahrzeug.Hubraum = techInfos.Capacity.Value.TryGetInt();
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_Motorart)
				{
					if (!string.IsNullOrEmpty(techInfos?.Cylinder?.Value))
					{
						fahrzeug.Zylinder = techInfos.Cylinder.Value.TryGetInt();
					}
					if (!string.IsNullOrEmpty(techInfos?.FuelMethod?.Value))
					{
						fahrzeug.Motor = techInfos.FuelMethod.Value;
					}
				}

				//// Informationen zum Motortyp angeordnet
				if (!string.IsNullOrEmpty(techInfos?.CylinderArrangement?.Value))
				{
					var cylinderArrangement = string.Empty;

					// The code is upper-cased and trimmed before matching, so " vr" maps like
					// "VR". V and VR both give "V-Motor". An unknown code leaves
					// cylinderArrangement empty, and Bform keeps its old value. This block depends
					// only on WeitereFahrzeugdaten, not on a sub-option.
					switch (techInfos.CylinderArrangement.Value.ToUpper().Trim())
					{
						case "B":
							cylinderArrangement = "Boxermotor";
							break;
						case "LG":
							cylinderArrangement = "liegend";
							break;
						case "R":
							cylinderArrangement = "Reihenmotor";
							break;
						case "ST":
							cylinderArrangement = "stehend";
							break;
						case "V":
							cylinderArrangement = "V-Motor";
							break;
						case "VR":
							cylinderArrangement = "V-Motor";
							break;
						case "W":
							cylinderArrangement = "Wankel-Motor";
							break;
					}

					if (!string.IsNullOrEmpty(cylinderArrangement))
					{
						fahrzeug.Bform = cylinderArrangement;
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_Getriebe)
				{
					if (!string.IsNullOrEmpty(techInfos?.GearboxType?.Value))
					{
						fahrzeug.Getriebe = techInfos.GearboxType.Value;
					}

					// TechInfo's gear count wins. The series equipment search runs only when it is
					// missing.
					if (!string.IsNullOrEmpty(techInfos?.NrOfGears?.Value))
					{
						fahrzeug.Gaenge = techInfos.NrOfGears.Value.TryGetInt();
					}
					else if (vehicle.Equipment?.SeriesEquipment != null)
					{
						// The break leaves only the inner loop. Each later series position with a
						// gear count overwrites the earlier one, so the last such position decides
						// Gaenge.
						foreach (var ausstattungPos in vehicle.Equipment.SeriesEquipment.ToList())
						{
							if (ausstattungPos?.ContainedEquipmentPositions != null)
							{
								foreach (var ausstattung in ausstattungPos.ContainedEquipmentPositions.ToList())
								{
									if (!string.IsNullOrEmpty(ausstattung?.NrOfGears?.Value))
									{
										fahrzeug.Gaenge = ausstattung.NrOfGears.Value.TryGetInt();
										break;
									}
								}
							}
						}
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_Farbe)
				{
					if (!string.IsNullOrEmpty(vehicle.Equipment?.Color?.Value))
					{
						fahrzeug.Farbe = vehicle.Equipment.Color.Value;
					}
					else if (vehicle.VINResult?.VINColors?.Length > 0)
					{
						// Without an equipment color, the first VIN color's description is used. A
						// null description keeps the stored color.
						fahrzeug.Farbe = vehicle.VINResult.VINColors.ToList().First().Description?.Value ?? fahrzeug.Farbe;
					}
					if (!string.IsNullOrEmpty(dossier?.RepairCalculation?.RepairParameters?.LacquerType?.Value))
					{
						fahrzeug.Lack = dossier.RepairCalculation.RepairParameters.LacquerType.Value;
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_Sitzplaetze)
				{
					if (!string.IsNullOrEmpty(techInfos?.VehicleSeats?.Value))
					{
						fahrzeug.Plaetze = techInfos.VehicleSeats.Value.TryGetInt();
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_Tueren)
				{
					if (!string.IsNullOrEmpty(techInfos?.VehicleDoors?.Value))
					{
						fahrzeug.Tueren = techInfos.VehicleDoors.Value.TryGetInt();
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_Leermasse)
				{
					if (!string.IsNullOrEmpty(techInfos?.UnloadedWeight?.Value))
					{
						fahrzeug.Lgewicht = techInfos.UnloadedWeight.Value.TryGetInt();
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_ZulGesamtGewicht)
				{
					if (!string.IsNullOrEmpty(techInfos?.PermissableTotalWeight?.Value))
					{
						fahrzeug.Ggewicht = techInfos.PermissableTotalWeight.Value.TryGetInt();
					}
					if (!string.IsNullOrEmpty(techInfos?.Payload?.Value))
					{
						fahrzeug.Nutzlast = techInfos.Payload.Value.TryGetInt();
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_Verbrauch)
				{
					if (techInfos?.ConsumptionInTown != null)
					{
						// Parts are appended in order town, out of town, combined, CO2. For
						// example, 8.1, 5.2, 6.3 and 150 give "8.1 ltr / 5.2 ltr / 6.3 ltr / 150
						// g/km". When the town value is missing, the first append adds to the
						// Verbrauch already stored in the record.
						fahrzeug.Verbrauch = $"{techInfos.ConsumptionInTown.Value} ltr";
					}

					if (techInfos?.ConsumptionOutOfTown != null)
					{
						fahrzeug.Verbrauch += $" / {techInfos.ConsumptionOutOfTown.Value} ltr";
					}
					if (techInfos?.Consumption != null)
					{
						fahrzeug.Verbrauch += $" / {techInfos.Consumption.Value} ltr";
					}

					if (techInfos?.Co2Emission != null)
					{
						fahrzeug.Verbrauch += $" / {techInfos.Co2Emission.Value} g/km";
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_Schadstoffklasse)
				{
					if ((techInfos?.EmissionClassN?.Length > 0))
					{
						// Only the first emission class is used, converted through
						// FahrzeugFunktionen.ConvertToSchadstoffKlasse.
						var schadClass = techInfos.EmissionClassN.ToList().First();
						if (schadClass != null)
						{
							if (!string.IsNullOrEmpty(schadClass.description))
							{
								fahrzeug.Schadstoff =
									FahrzeugFunktionen.ConvertToSchadstoffKlasse(schadClass.description);
							}
						}
					}
				}

				// With a MileageType, only the field pair for that type is filled. For the two
				// ValuateNg expert variants, read and indicated values come from MileageEstimated,
				// mirroring ConvertToVehicle. An unknown type string fills nothing.
				if (!string.IsNullOrEmpty(vehicle.MileageType?.Value))
				{
					switch (vehicle.MileageType.Value)
					{
						case "FromTacho":
							if ((datProductVariant == DatProductVariant.ValuateNgExpert) ||
								 (datProductVariant == DatProductVariant.ValuateNgExpertPlusPartner))
							{
								if (!string.IsNullOrEmpty(vehicle.MileageEstimated?.Value))
								{
									fahrzeug.Km_gelesen_wert = vehicle.MileageEstimated.Value.TryGetInt();
									fahrzeug.Tacho14 = vehicle.MileageEstimated.Value;
									fahrzeug.Km_gelesen_eh = _datSettings.EinheitTachoAbgelesen;
								}
							}
							else
							{
								if (!string.IsNullOrEmpty(vehicle.MileageOdometer?.Value))
								{
									fahrzeug.Km_gelesen_wert = vehicle.MileageOdometer.Value.TryGetInt();
									fahrzeug.Tacho14 = vehicle.MileageOdometer.Value;
									fahrzeug.Km_gelesen_eh = _datSettings.EinheitTachoAbgelesen;
								}
							}

							fahrzeug.Km_gelesen_bem = vehicle.MileageComment?.Value ?? fahrzeug.Km_gelesen_bem;
							break;
						case "Estimated":
							if (!string.IsNullOrEmpty(vehicle.MileageEstimated?.Value))
							{
								fahrzeug.Km_geschaetzt_wert = vehicle.MileageEstimated.Value.TryGetInt();
								fahrzeug.Tacho24 = vehicle.MileageEstimated.Value;
								fahrzeug.Km_geschaetzt_eh = _datSettings.EinheitTachoGeschaetzt;
							}

							fahrzeug.Km_geschaetzt_bem = vehicle.MileageComment?.Value ?? fahrzeug.Km_geschaetzt_bem;
							break;
						case "Indicated":
							if ((datProductVariant == DatProductVariant.ValuateNgExpert) ||
								 (datProductVariant == DatProductVariant.ValuateNgExpertPlusPartner))
							{
								if (!string.IsNullOrEmpty(vehicle.MileageEstimated?.Value))
								{
									fahrzeug.Km_angegeben_wert = vehicle.MileageEstimated.Value.TryGetInt();
									fahrzeug.Tacho34 = vehicle.MileageEstimated.Value;
									fahrzeug.Km_gelesen_eh = _datSettings.EinheitTachoAbgelesen;
								}
							}
							else
							{
								// Outside the ValuateNg variants, the user's indicated mileage is
								// preferred. The odometer value is the fallback and then carries
								// the read-mileage unit.
								if (vehicle.MileageAccordingUser != null)
								{
									fahrzeug.Km_angegeben_wert = vehicle.MileageAccordingUser.Value.TryGetInt();
									fahrzeug.Tacho34 = $"{vehicle.MileageAccordingUser.Value}";
									fahrzeug.Km_angegeben_eh = _datSettings.EinheitTachoAngegeben;
								}
								else if (!string.IsNullOrEmpty(vehicle.MileageOdometer?.Value))
								{
									fahrzeug.Km_angegeben_wert = vehicle.MileageOdometer.Value.TryGetInt();
									fahrzeug.Tacho34 = vehicle.MileageOdometer.Value;
									fahrzeug.Km_angegeben_eh = _datSettings.EinheitTachoAbgelesen;
								}
							}

							fahrzeug.Km_angegeben_bem = vehicle.MileageComment?.Value ?? fahrzeug.Km_angegeben_bem;
							break;
					}
				}
				else if ((datProductVariant == 0) || (datProductVariant == DatProductVariant.CalculatePro))
				{
					// Without a MileageType, only variant 0 and CalculatePro copy mileage, and
					// they copy every value present. Other variants copy none.
					if (!string.IsNullOrEmpty(vehicle.MileageOdometer?.Value))
					{
						fahrzeug.Km_gelesen_wert = vehicle.MileageOdometer.Value.TryGetInt();
						fahrzeug.Tacho14 = vehicle.MileageOdometer.Value;
						fahrzeug.Km_gelesen_eh = _datSettings.EinheitTachoAbgelesen;
						fahrzeug.Km_gelesen_bem = vehicle.MileageComment?.Value ?? fahrzeug.Km_gelesen_bem;
					}
					if (!string.IsNullOrEmpty(vehicle.MileageEstimated?.Value))
					{
						fahrzeug.Km_geschaetzt_wert = vehicle.MileageEstimated.Value.TryGetInt();
						fahrzeug.Tacho24 = vehicle.MileageEstimated.Value;
						fahrzeug.Km_geschaetzt_eh = _datSettings.EinheitTachoGeschaetzt;
						fahrzeug.Km_geschaetzt_bem = vehicle.MileageComment?.Value ?? fahrzeug.Km_geschaetzt_bem;
					}
					if (vehicle.MileageAccordingUser != null)
					{
						fahrzeug.Km_angegeben_wert = vehicle.MileageAccordingUser.Value.TryGetInt();
						fahrzeug.Tacho34 = $"{vehicle.MileageAccordingUser.Value}";
						fahrzeug.Km_angegeben_eh = _datSettings.EinheitTachoAngegeben;
						fahrzeug.Km_angegeben_bem = vehicle.MileageComment?.Value ?? fahrzeug.Km_angegeben_bem;
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_MasseUeberAlles)
				{
					// Joins the present dimensions with " x ". Length 4500 and height 1500 without
					// width give "4500 x 1500". If none are present, Maalles keeps its old value.
					var sLaenge = string.Empty;

					if (!string.IsNullOrEmpty(techInfos?.Length?.Value))
					{
						sLaenge += techInfos.Length.Value;
					}
					if (!string.IsNullOrEmpty(techInfos?.Width?.Value))
					{
						if (!string.IsNullOrEmpty(sLaenge))
						{
							sLaenge += " x ";
						}
						sLaenge += techInfos.Width.Value;
					}
					if (!string.IsNullOrEmpty(techInfos?.Height?.Value))
					{
						if (!string.IsNullOrEmpty(sLaenge))
						{
							sLaenge += " x ";
						}
						sLaenge += techInfos.Height.Value;
					}
					if (!string.IsNullOrEmpty(sLaenge))
					{
						fahrzeug.Maalles = sLaenge;
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_Achsen)
				{
					if (!string.IsNullOrEmpty(techInfos?.CountOfAxles?.Value))
					{
						fahrzeug.Achs = techInfos.CountOfAxles.Value.TryGetInt();
					}
					if (!string.IsNullOrEmpty(techInfos?.CountOfDrivedAxles?.Value))
					{
						fahrzeug.Angachs = techInfos.CountOfDrivedAxles.Value.TryGetInt();
					}
				}

				if (datenquelleUebernahmeOptionen.Weitere_Radstand)
				{
					if (!string.IsNullOrEmpty(techInfos?.WheelBase?.Value))
					{
						fahrzeug.Radstand = techInfos.WheelBase.Value;
					}
				}

				// Stores the owner count minus one. Three owners give 2, while one owner, zero or
				// an unreadable value give null.
				if (!string.IsNullOrEmpty(dossier.Valuation?.Condition?.NumberOfOwnersN?.Value))
				{
					var anzVorbesitzer =
					   dossier.Valuation.Condition.NumberOfOwnersN.Value.TryGetInt();
					fahrzeug.Vorbesitzer = anzVorbesitzer > 1 ? anzVorbesitzer - 1 : null;
				}
			}

			#endregion

			return true;
		}

		/// <summary>
		/// Joins all KBA numbers with ", ", so ["A", "B"] becomes "A, B". A null or empty array
		/// gives an empty string.
		/// </summary>
		private string GetKbaNummerAusListe(string[] kbaNumbersN)
		{
			return (kbaNumbersN != null) && (kbaNumbersN.Length != 0)
				? string.Join(", ", kbaNumbersN.ToList())
				: string.Empty;
		}

		/// <summary>
		/// Success means the save affected at least one row. A null record returns false without
		/// touching the database.
		/// </summary>
		private bool FahrzeugdatenSpeichern(FahrzeugData fahrzeug)
		{
			if (fahrzeug == null)
				return false;

			var isConnected = _dbEngine.IsConnected;
			if (!isConnected)
			{
				_dbEngine.Connect();
			}

			new FahrzeugDataAccess(_dbEngine).Save(fahrzeug);
			// Read right after Save, since the engine property reflects the last non-query it ran.
			var recordsAffectedNonQuery = _dbEngine.RecordsAffectedNonQuery;

			if (!isConnected)
			{
				_dbEngine.Disconnect();
			}

			return recordsAffectedNonQuery > 0;
		}

		private void ReifenSpeichern(Dossier dossier, int gutachtenId)
		{
			// An empty tire list from the dossier is reported through AddToErrorText, and nothing
			// is saved.
			var reifenlisteToSave = new DatReifen().GetReifenListe(dossier);

			if (reifenlisteToSave.Count > 0)
			{
				var reifenFunktionen = new ReifenFunktionen(_dbEngine);

				var saveReifenCount = reifenFunktionen.SaveReifen(gutachtenId, reifenlisteToSave);
				// SaveReifen returning zero counts as success. Any other count sets ErrorText from
				// ReifenFunktionen, or a generic message when that text is empty.
				if (saveReifenCount != 0)
				{
					ErrorText = !string.IsNullOrEmpty(reifenFunktionen.ErrorText)
						? reifenFunktionen.ErrorText
						: "Reifen wurden eingelesen, konnten aber nicht gespeichert werden.";
				}
			}
			else
			{
				AddToErrorText("Reifen konnten nicht ausgelesen werden.");
			}
		}
	}
}
