/*
 * Turns enum values from vehicle, engine, tire, tristate and transmission data into display
 * labels, mostly German, through one static switch per enum. The methods share no state and can be
 * called in any order. Most of them throw ArgumentOutOfRangeException, naming the parameter, for a
 * value outside their cases, such as an integer cast to the enum that matches no member. The
 * tire-position and transmission methods return an empty string instead. Unknown members usually
 * yield an empty string, but some enums map an unknown or none value to the word Unbekannt, so
 * both an empty label and Unbekannt can stand for a missing value.
 */
using System;

namespace ValtaRen.SaxifData
{
	public static class EnumerationTypeFactory
	{
		/// <summary>
		/// Maps each listed vehicle kind to a fixed label; for example, Car yields PKW and Truck
		/// yields LKW. The labels are not unique, so a label cannot always be traced back to a
		/// single kind.
		/// </summary>
		public static string GetVehicleKindType(VehicleKindTypes vehicleKindType)
		{
			switch (vehicleKindType)
			{
				// Bike yields Motorrad, while Bicycle further down yields Fahrrad, so these two
				// kinds get separate labels.
				case VehicleKindTypes.Bike:
					return "Motorrad";
				case VehicleKindTypes.BuildingMachinery:
					return "Baustellenfzg.";
				case VehicleKindTypes.Bus:
					return "Bus";
				case VehicleKindTypes.Camper:
					return "Wohnanhänger";
				case VehicleKindTypes.Car:
					return "PKW";
				case VehicleKindTypes.Caravan:
					return "Wohnwagen";
				// Classic and Oldtimer further down both return Oldtimer.
				case VehicleKindTypes.Classic:
					return "Oldtimer";
				case VehicleKindTypes.Delivery:
					return "Lieferwagen";
				case VehicleKindTypes.FarmingMachinery:
					return "Landmaschinenfzg.";
				case VehicleKindTypes.LearningCar:
					return "Fahrschulfahrzeug";
				case VehicleKindTypes.MiniVan:
					return "Min Van";
				case VehicleKindTypes.OffRoad:
					return "Geländefzg.";
				case VehicleKindTypes.Other:
					return "Andere";
				// Several kinds, starting here, return their own enum name rather than a
				// translated word.
				case VehicleKindTypes.SportsCar:
					return "SportsCar";
				case VehicleKindTypes.Taxi:
					return "Taxi";
				case VehicleKindTypes.Trailer:
					return "Anhänger";
				case VehicleKindTypes.Truck:
					return "LKW";
				// Unlike the other Unknown members in this class, this one returns the word
				// Unbekannt rather than an empty string.
				case VehicleKindTypes.Unknown:
					return "Unbekannt";
				case VehicleKindTypes.Van:
					return "Van";
				case VehicleKindTypes.MiniTruck:
					return "Kleinlastwagen";
				// The three passenger-car classes share the prefix Personenwagen and differ only
				// in the class word.
				case VehicleKindTypes.CompactCar:
					return "Personenwagen Kleinwagen";
				case VehicleKindTypes.MiddleClassCar:
					return "Personenwagen Mittelklasse";
				case VehicleKindTypes.UpperClassCar:
					return "Personenwagen Luxusklasse";
				case VehicleKindTypes.Moped:
					return "Mofa";
				case VehicleKindTypes.Bicycle:
					return "Fahrrad";
				case VehicleKindTypes.PublicServiceVehicle:
					return "Fahrzeug öffentlicher Dienst";
				case VehicleKindTypes.IndustrialTractor:
					return "Gewerbetraktor";
				case VehicleKindTypes.SpecialPurposeVehicle:
					return "Spezialfahrzeug";
				case VehicleKindTypes.CityBike:
					return "Citybike/Normalvelo";
				case VehicleKindTypes.MountainBike:
					return "MountainBike";
				case VehicleKindTypes.RacingBicycle:
					return "Rennvelo";
				case VehicleKindTypes.TourBicycle:
					return "Tourenrad";
				case VehicleKindTypes.RecumbentBicycle:
					return "Liegerad";
				case VehicleKindTypes.ConcreteMixer:
					return "Betonmischer";
				case VehicleKindTypes.FireServiceVehicle:
					return "Feuerwehrfahrzeuge";
				case VehicleKindTypes.HoistingPlatform:
					return "Hebebühnen, Anpassrampen";
				case VehicleKindTypes.Forklift:
					return "Hubstapler";
				case VehicleKindTypes.MunicipalVehicle:
					return "Kommunalfahrzeuge";
				case VehicleKindTypes.Crane:
					return "Kran";
				case VehicleKindTypes.Harvester:
					return "Mähdrescher, Maishäcksler";
				case VehicleKindTypes.Snowcat:
					return "Pisten-/Spurfahrzeuge";
				case VehicleKindTypes.Snowblower:
					return "Schneefräsen/-schleudern";
				case VehicleKindTypes.Snowplough:
					return "Schneepflüge";
				case VehicleKindTypes.FloatingDredge:
					return "Schwimmbagger";
				case VehicleKindTypes.Tram:
					return "Straßenbahn";
				case VehicleKindTypes.Refrigerator:
					return "Kühlgerät";
				case VehicleKindTypes.HydraulicUnit:
					return "Hydraulikanlage";
				case VehicleKindTypes.RefuseCollector:
					return "Müllfahrzeug";
				case VehicleKindTypes.Cistern:
					return "Zisterne";
				// These three labels hold a German term followed by an English description in one
				// string.
				case VehicleKindTypes.HydraulicLoaderTruck:
					return "Hakenwagen Truck with hydraulic loader arm";
				case VehicleKindTypes.TipperTruck:
					return "Kipper Tipper truck";
				case VehicleKindTypes.CabinTruck:
					return "Chassis-kabine Lorry with integrated cabin";
				case VehicleKindTypes.CarOther:
					return "CarOther";
				case VehicleKindTypes.Oldtimer:
					return "Oldtimer";
				case VehicleKindTypes.CarAndTrailer:
					return "CarAndTrailer";
				case VehicleKindTypes.TruckAndTrailer:
					return "TruckAndTrailer";
				case VehicleKindTypes.ShoppingCart:
					return "ShoppingCart";
				case VehicleKindTypes.Stand:
					return "Stand";
				case VehicleKindTypes.Scooter:
					return "Scooter";
				case VehicleKindTypes.BikeCarrier:
					return "BikeCarrier";
				case VehicleKindTypes.BikeWare:
					return "BikeWare";
				case VehicleKindTypes.BikeOldtimer:
					return "BikeOldtimer";
				case VehicleKindTypes.BikeClassic:
					return "BikeClassic";
				case VehicleKindTypes.MopedCarrier:
					return "MopedCarrier";
				case VehicleKindTypes.Tractor:
					return "Tractor";
				case VehicleKindTypes.WamOther:
					return "WamOther";
				case VehicleKindTypes.TrailerFold:
					return "TrailerFold";
				case VehicleKindTypes.CaravanStatic:
					return "CaravanStatic";
				case VehicleKindTypes.Tent:
					return "Tent";
				// SemiTrailer, TrolleyBus and Tricycle return an English descriptive sentence
				// instead of a short name.
				case VehicleKindTypes.SemiTrailer:
					return "A trailer without front wheels.";
				case VehicleKindTypes.BicycleWare:
					return "BicycleWare";
				case VehicleKindTypes.Train:
					return "Train";
				case VehicleKindTypes.Metro:
					return "Metro";
				case VehicleKindTypes.TrolleyBus:
					return "Electric bus powered by electrical lines above the street.";
				case VehicleKindTypes.Tricycle:
					return "A bike with three wheels";
				case VehicleKindTypes.SportUtilityVehicle:
					return "Sport Utility Vehicle";
				case VehicleKindTypes.Boat:
					return "Boat";
				case VehicleKindTypes.Mower:
					return "Mower";
				case VehicleKindTypes.Livestock:
					return "Livestock";
				case VehicleKindTypes.EBike:
					return "EBike";
				case VehicleKindTypes.EScooter:
					return "EScooter";
				case VehicleKindTypes.Quad:
					return "Quad";
				case VehicleKindTypes.MopedSidecar:
					return "MopedSidecar";
				case VehicleKindTypes.RigidDrawbarTrailers:
					return "RigidDrawbarTrailers";
				case VehicleKindTypes.Pedelec:
					return "Pedelec";
				case VehicleKindTypes.MopedSpecific:
					return "MopedSpecific";
				case VehicleKindTypes.Minibus:
					return "Minibus";
				case VehicleKindTypes.PickUpTruck:
					return "PickUpTruck";
				case VehicleKindTypes.TowTruck:
					return "TowTruck";
				// Any value without a case, including an integer cast to the enum that matches no
				// member, throws with the parameter name.
				default:
					throw new ArgumentOutOfRangeException("vehicleKindType");
			}
		}

		/// <summary>
		/// Returns a label for the engine layout or fuel kind held in this enum; for example,
		/// VEngine gives V Motor.
		/// </summary>
		public static string GetEngineMountingDirection(EngineMountingDirectionTypes engineMountingDirectionType)
		{
			switch (engineMountingDirectionType)
			{
				case EngineMountingDirectionTypes.BoxerEngine:
					return "Boxer Motor";
				case EngineMountingDirectionTypes.InlineEngine:
					return "in Reihe";
				case EngineMountingDirectionTypes.VEngine:
					return "V Motor";
				case EngineMountingDirectionTypes.SlantEngine:
					return "quer eingebaut";
				case EngineMountingDirectionTypes.RotaryEngine:
					return "RotaryEngine";
				// Hybrid and Hydrogen also appear in EngineTypeTypes, and both methods give them
				// the same labels, Hybrid and Wasserstoff.
				case EngineMountingDirectionTypes.Hybrid:
					return "Hybrid";
				case EngineMountingDirectionTypes.Hydrogen:
					return "Wasserstoff";
				case EngineMountingDirectionTypes.Other:
					return "Andere";
				// None and Unknown differ here: None yields Unbekannt, while Unknown yields an
				// empty string.
				case EngineMountingDirectionTypes.None:
					return "Unbekannt";
				case EngineMountingDirectionTypes.Unknown:
					return string.Empty;
				default:
					throw new ArgumentOutOfRangeException("engineMountingDirectionType");
			}
		}

		/// <summary>
		/// Labels an axle position; each of the five listed roles returns a word, and any other
		/// value throws.
		/// </summary>
		public static string GetPositionNameRoleTypes(PositionNameRoleTypes positionNameRoleType)
		{
			switch (positionNameRoleType)
			{
				case PositionNameRoleTypes.Front:
					return "vorn";
				case PositionNameRoleTypes.Rear:
					return "hinten";
				case PositionNameRoleTypes.SecondFront:
					return "2. Vorderachse";
				case PositionNameRoleTypes.SecondRear:
					return "2. Hinterachse";
				// Spare gives Reserverad, the same label that GetTirePositionOnAxleRoleTypes
				// returns for its own Spare member.
				case PositionNameRoleTypes.Spare:
					return "Reserverad";
				default:
					throw new ArgumentOutOfRangeException("positionNameRoleType");
			}
		}

		/// <summary>
		/// Labels a tire category; for example, Winter gives Winterreifen. Unknown gives an empty
		/// string and unlisted values throw.
		/// </summary>
		public static string GetTireCategoryRoleTypes(TireCategoryRoleTypes tireCategoryRoleType)
		{
			switch (tireCategoryRoleType)
			{
				case TireCategoryRoleTypes.AllWeather:
					return "All-Wetter";
				case TireCategoryRoleTypes.OffRoad:
					return "Geländereifen";
				case TireCategoryRoleTypes.Summer:
					return "Sommerreifen";
				case TireCategoryRoleTypes.Transport:
					return "Transporter";
				case TireCategoryRoleTypes.Winter:
					return "Winterreifen";
				case TireCategoryRoleTypes.Unknown:
					return string.Empty;
				default:
					throw new ArgumentOutOfRangeException("tireCategoryRoleType");
			}
		}

		/// <summary>
		/// Labels a tire condition; for example, Porous gives porös and RunFlat gives runflat.
		/// Unknown gives an empty string and unlisted values throw.
		/// </summary>
		public static string GetTireConditionRoleTypes(TireConditionRoleTypes tireConditionRoleType)
		{
			switch (tireConditionRoleType)
			{
				case TireConditionRoleTypes.Original:
					return "original";
				case TireConditionRoleTypes.Remolded:
					return "ausgebessert";
				case TireConditionRoleTypes.Damaged:
					return "beschädigt";
				case TireConditionRoleTypes.Porous:
					return "porös";
				case TireConditionRoleTypes.NotApproved:
					return "nicht geprüft";
				case TireConditionRoleTypes.Roadworthy:
					return "verkehrssicher";
				case TireConditionRoleTypes.NotRoadworthy:
					return "nicht verkehrssicher";
				case TireConditionRoleTypes.WornOut:
					return "abgenutzt";
				case TireConditionRoleTypes.RunFlat:
					return "runflat";
				// DefectRunFlat reuses the RunFlat label with beschädigt appended.
				case TireConditionRoleTypes.DefectRunFlat:
					return "runflat beschädigt";
				case TireConditionRoleTypes.Unknown:
					return string.Empty;
				default:
					throw new ArgumentOutOfRangeException("tireConditionRoleType");
			}
		}

		/// <summary>
		/// Labels a tire's side on its axle; for example, LeftInner gives links innen.
		/// </summary>
		public static string GetTirePositionOnAxleRoleTypes(TirePositionOnAxleRoleTypes tirePositionOnAxleRoleType)
		{
			switch (tirePositionOnAxleRoleType)
			{
				case TirePositionOnAxleRoleTypes.Center:
					return "mitte";
				case TirePositionOnAxleRoleTypes.Left:
					return "links";
				case TirePositionOnAxleRoleTypes.LeftInner:
					return "links innen";
				case TirePositionOnAxleRoleTypes.LeftOuter:
					return "links außen";
				case TirePositionOnAxleRoleTypes.Right:
					return "rechts";
				case TirePositionOnAxleRoleTypes.RightInner:
					return "rechts innen";
				case TirePositionOnAxleRoleTypes.RightOuter:
					return "rechts außen";
				case TirePositionOnAxleRoleTypes.Spare:
					return "Reserverad";
				case TirePositionOnAxleRoleTypes.Unknown:
					return string.Empty;
				// Unlike most methods in this class, an unlisted value falls back to an empty
				// string instead of throwing, so this method never throws.
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Turns a tristate into Ja, Nein or Unbekannt; any other value throws.
		/// </summary>
		public static string GetTristateTypes(TristateTypes tristateType)
		{
			switch (tristateType)
			{
				case TristateTypes.Yes:
					return "Ja";
				case TristateTypes.No:
					return "Nein";
				// Undefined is treated as unknown and gets a label, not an empty string.
				case TristateTypes.Undefined:
					return "Unbekannt";
				default:
					throw new ArgumentOutOfRangeException("tristateType");
			}
		}

		/// <summary>
		/// Labels an engine or fuel type; for example, Gasoline gives Benzin and TwoStroke gives
		/// 2-Takt Motor.
		/// </summary>
		public static string GetEngineTypeTypes(EngineTypeTypes engineType)
		{
			switch (engineType)
			{
				case EngineTypeTypes.Alcohol:
					return "Alkohol";
				case EngineTypeTypes.AlcoholDiesel:
					return "Alkohol Diesel";
				case EngineTypeTypes.BiFuel:
					return "BiFuel";
				case EngineTypeTypes.CloseLoopCatalyst:
					return "geregelter Katalysator";
				case EngineTypeTypes.CombinedEngine:
					return "kombinierter Motor";
				case EngineTypeTypes.Diesel:
					return "Diesel";
				case EngineTypeTypes.DieselWithCatalyst:
					return "Diesel mit Katalysator";
				case EngineTypeTypes.Electrical:
					return "Elektroantrieb";
				case EngineTypeTypes.Gasoline:
					return "Benzin";
				case EngineTypeTypes.GasolineWithCatalyst:
					return "Benzin mit Katalysator";
				case EngineTypeTypes.Hybrid:
					return "Hybrid";
				case EngineTypeTypes.Hydrogen:
					return "Wasserstoff";
				case EngineTypeTypes.NaturalGas:
					return "Erdgasantrieb";
				// None yields Keiner, a real label, while Unknown below yields an empty string.
				case EngineTypeTypes.None:
					return "Keiner";
				case EngineTypeTypes.OpenLoopCatalyst:
					return "ungeregelter Katalysator";
				case EngineTypeTypes.Other:
					return "Andere";
				case EngineTypeTypes.TurboDiesel:
					return "TurboDiesel";
				case EngineTypeTypes.TwoStroke:
					return "2-Takt Motor";
				case EngineTypeTypes.Wankel:
					return "Wankelmotor";
				case EngineTypeTypes.Unknown:
					return string.Empty;
				default:
					throw new ArgumentOutOfRangeException("engineType");
			}
		}

		/// <summary>
		/// Labels a transmission; only the five listed kinds get text.
		/// </summary>
		public static string GetTransmissionTypes(TransmissionTypeTypes transmissionType)
		{
			switch (transmissionType)
			{
				case TransmissionTypeTypes.Manual:
					return "Schaltgetriebe";
				case TransmissionTypeTypes.Automatic:
					return "Automatikgetriebe";
				case TransmissionTypeTypes.Sequential:
					return "Sequenziellen Schaltgetriebe";
				// FiveGear and SixGear give gear counts, 5-Gang and 6-Gang, rather than a gearbox
				// kind.
				case TransmissionTypeTypes.FiveGear:
					return "5-Gang";
				case TransmissionTypeTypes.SixGear:
					return "6-Gang";
				// Unknown, OneSpeed and every unlisted value share the empty-string result, so
				// this method never throws and OneSpeed cannot be told apart from Unknown in the
				// output.
				case TransmissionTypeTypes.Unknown:
				case TransmissionTypeTypes.OneSpeed:
				default:
					return string.Empty;
			}
		}
	}
}
