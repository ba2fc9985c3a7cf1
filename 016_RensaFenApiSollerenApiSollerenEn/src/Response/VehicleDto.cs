/*
 * Holds a vehicle's identification, registration, mileage, technical data and inspection findings,
 * and converts them into patch strings. ToPatchList first makes sure a non-empty parent path ends
 * with '/', then passes every scalar property except Id, with its name and that path, to
 * CommonFunctions.ToPatchString. The Tyres list is handled last: each tyre contributes one value
 * string, the non-empty ones are joined by line breaks, and the joined text becomes a single
 * replace entry built by CommonFunctions.ToReplaceValueListString. Scalar entries therefore always
 * precede the tyre entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// Most properties are nullable or reference types, so unset means null; HasParticulatesBadge
    /// is the one non-nullable scalar and always holds true or false.
    /// </summary>
    public class VehicleDto : BaseDto
    {
        /// <summary>
        /// Id is read but never patched: ToPatchList leaves it out, so it cannot be changed through
        /// that list.
        /// </summary>
        public int? Id { get; set; }
        public string PlateNumber { get; set; }
        public string PlateNumberAnnotations { get; set; }
        public string KbaNumber { get; set; }
        public string Vin { get; set; }
        public string VehicleType { get; set; }
        public string BodyType { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string SubModel { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// Date values are handed to ToPatchString as DateTime?; how they are formatted depends on
        /// that method, not on this class.
        /// </summary>
        public DateTime? ConstructionYearMonthDate { get; set; }
        public string ConstructionYearMonthDateAnnotation { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string RegistrationDateAnnotation { get; set; }
        public DateTime? LastRegistrationDate { get; set; }
        public string LastRegistrationDateAnnotation { get; set; }
        /// <summary>
        /// Power is a nullable decimal while Capacity next to it is text, so the two reach
        /// ToPatchString as different value types.
        /// </summary>
        public decimal? Power { get; set; }
        public string Capacity { get; set; }
        public string PollutantClass { get; set; }
        public string EngineType { get; set; }
        public string PaintType { get; set; }
        public string GearDriveType { get; set; }
        public DateTime? NextInspectionDate { get; set; }
        public string MileageType { get; set; }
        /// <summary>
        /// Mileages are stored as strings, not numbers; each has a separate annotation text that is
        /// patched as its own entry.
        /// </summary>
        public string ReadMileage { get; set; }
        public string ReadMileageAnnotation { get; set; }
        public string EstimatedMileage { get; set; }
        public string EstimatedMileageAnnotation { get; set; }
        public string StatedMileage { get; set; }
        public string StatedMileageAnnotation { get; set; }
        public string InspectionCondition { get; set; }
        public string GeneralCondition { get; set; }
        public string BodyCondition { get; set; }
        public string PaintCondition { get; set; }
        public string CrashArea { get; set; }
        /// <summary>
        /// Counts are nullable ints; null means not given and stays distinct from zero.
        /// </summary>
        public int? DoorsCount { get; set; }
        public int? PreviousOwnersCount { get; set; }
        public string PreviousOwnersCountAnnotation { get; set; }
        /// <summary>
        /// Not patched field by field: ToPatchList folds the whole list into one newline-separated
        /// replace value.
        /// </summary>
        public List<TyreDto> Tyres { get; set; }
        public string ExaminationTerm { get; set; }
        public string TestDrive { get; set; }
        /// <summary>
        /// Nullable flags: null keeps "not recorded" distinct from false when the value is passed
        /// to ToPatchString.
        /// </summary>
        public bool? KeySetComplete { get; set; }
        public bool? ServiceBookAvailable { get; set; }
        public bool? ServiceBecomeDue { get; set; }
        public bool? VehicleOnCarLiftVisible { get; set; }
        public bool? VehicleDirty { get; set; }
        public bool? VehicleWet { get; set; }
        public bool? TestDriveExecuted { get; set; }
        public bool? LacquerCoatThicknessMeasurementConspicuous { get; set; }
        public bool? InspectionTermSufficient { get; set; }
        public string ParticulatesBadge { get; set; }
        /// <summary>
        /// Independent of the ParticulatesBadge text; it defaults to false and is always passed
        /// with a definite value, since a plain bool has no null state.
        /// </summary>
        public bool HasParticulatesBadge { get; set; }
        public string CylinderConfiguration { get; set; }
        public int? Cylinders { get; set; }
        public int? GearCount { get; set; }
        public string StandardEquipment { get; set; }
        public string ExtraEquipment { get; set; }
        public string SupplementaryEquipment { get; set; }
        public int? SeatsCount { get; set; }
        public int? StandingCount { get; set; }
        /// <summary>
        /// Lower and upper bound of the empty weight, patched as two separate entries and compared
        /// nowhere in this class.
        /// </summary>
        public decimal? EmptyWeightFrom { get; set; }
        public decimal? EmptyWeightTo { get; set; }
        public string OverallDimension { get; set; }
        public string BodyDimension { get; set; }
        public string WheelBase { get; set; }
        public int? AxleCount { get; set; }
        public int? DriveAxleCount { get; set; }
        public decimal? GrossVehicleMass { get; set; }
        public decimal? Payload { get; set; }
        public DateTime? NextSaftyInspectionDate { get; set; }
        public DateTime? NextTachographInspectionDate { get; set; }
        /// <summary>
        /// Numeric hours with a free-text annotation beside them, each patched separately.
        /// </summary>
        public decimal? OperatingHours { get; set; }
        public string OperatingHoursAnnotation { get; set; }
        public string FuelConsumption { get; set; }
        public DateTime? AccidentPreventionRegulationDate { get; set; }
        public string DatECode { get; set; }
        public DateTime? GasTestDate { get; set; }
        public DateTime? GgvsTestDate { get; set; }
        public string EmissionClass { get; set; }
        public int? SchwackeWeNumber { get; set; }
        public int? SchwackeCode { get; set; }
        public decimal? PowerSecond { get; set; }
        /// <summary>
        /// Last scalar entry in the patch list; only the tyre entry can follow it.
        /// </summary>
        public decimal? BatteryCapacity { get; set; }

        /// <summary>
        /// Builds the patch strings for the vehicle. Example: with parentProperty "vehicle",
        /// ToPatchString receives "vehicle/"; with null or "" no prefix is added. Property names
        /// come from nameof, so renaming a property also renames its patch key. Tyres yields at
        /// most one extra entry.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            // Normalises the prefix so a parent path and a property name join with one '/':
            // "vehicle" becomes "vehicle/", "vehicle/" stays as is, and null or empty is left
            // alone. The change is local, since the string parameter is reassigned and the
            // caller's variable keeps its value.
            if(!string.IsNullOrEmpty(parentProperty) && !parentProperty.EndsWith("/") )
            {
                parentProperty += "/";
            }
            // Scalar entries go in first, in declaration order, so the tyre entry added below
            // always comes last in the returned list.
            List<string> ret = new List<string>()
            {
                CommonFunctions.ToPatchString(PlateNumber, nameof(PlateNumber), parentProperty),
                CommonFunctions.ToPatchString(PlateNumberAnnotations, nameof(PlateNumberAnnotations), parentProperty),
                CommonFunctions.ToPatchString(KbaNumber, nameof(KbaNumber), parentProperty),
                CommonFunctions.ToPatchString(Vin, nameof(Vin), parentProperty),
                CommonFunctions.ToPatchString(VehicleType, nameof(VehicleType), parentProperty),
                CommonFunctions.ToPatchString(BodyType, nameof(BodyType), parentProperty),
                CommonFunctions.ToPatchString(Manufacturer, nameof(Manufacturer), parentProperty),
                CommonFunctions.ToPatchString(Model, nameof(Model), parentProperty),
                CommonFunctions.ToPatchString(SubModel, nameof(SubModel), parentProperty),
                CommonFunctions.ToPatchString(Color, nameof(Color), parentProperty),
                CommonFunctions.ToPatchString(ConstructionYearMonthDate, nameof(ConstructionYearMonthDate), parentProperty),
                CommonFunctions.ToPatchString(ConstructionYearMonthDateAnnotation, nameof(ConstructionYearMonthDateAnnotation), parentProperty),
                CommonFunctions.ToPatchString(RegistrationDate, nameof(RegistrationDate), parentProperty),
                CommonFunctions.ToPatchString(RegistrationDateAnnotation, nameof(RegistrationDateAnnotation), parentProperty),
                CommonFunctions.ToPatchString(LastRegistrationDate, nameof(LastRegistrationDate), parentProperty),
                CommonFunctions.ToPatchString(LastRegistrationDateAnnotation, nameof(LastRegistrationDateAnnotation), parentProperty),
                CommonFunctions.ToPatchString(Power, nameof(Power), parentProperty),
                CommonFunctions.ToPatchString(Capacity, nameof(Capacity), parentProperty),
                CommonFunctions.ToPatchString(PollutantClass, nameof(PollutantClass), parentProperty),
                CommonFunctions.ToPatchString(EngineType, nameof(EngineType), parentProperty),
                CommonFunctions.ToPatchString(PaintType, nameof(PaintType), parentProperty),
                CommonFunctions.ToPatchString(GearDriveType, nameof(GearDriveType), parentProperty),
                CommonFunctions.ToPatchString(NextInspectionDate, nameof(NextInspectionDate), parentProperty),
                CommonFunctions.ToPatchString(MileageType, nameof(MileageType), parentProperty),
                CommonFunctions.ToPatchString(ReadMileage, nameof(ReadMileage), parentProperty),
                CommonFunctions.ToPatchString(ReadMileageAnnotation, nameof(ReadMileageAnnotation), parentProperty),
                CommonFunctions.ToPatchString(EstimatedMileage, nameof(EstimatedMileage), parentProperty),
                CommonFunctions.ToPatchString(EstimatedMileageAnnotation, nameof(EstimatedMileageAnnotation), parentProperty),
                CommonFunctions.ToPatchString(StatedMileage, nameof(StatedMileage), parentProperty),
                CommonFunctions.ToPatchString(StatedMileageAnnotation, nameof(StatedMileageAnnotation), parentProperty),
                CommonFunctions.ToPatchString(InspectionCondition, nameof(InspectionCondition), parentProperty),
                CommonFunctions.ToPatchString(GeneralCondition, nameof(GeneralCondition), parentProperty),
                CommonFunctions.ToPatchString(BodyCondition, nameof(BodyCondition), parentProperty),
                CommonFunctions.ToPatchString(PaintCondition, nameof(PaintCondition), parentProperty),
                CommonFunctions.ToPatchString(CrashArea, nameof(CrashArea), parentProperty),
                CommonFunctions.ToPatchString(DoorsCount, nameof(DoorsCount), parentProperty),
                CommonFunctions.ToPatchString(PreviousOwnersCount, nameof(PreviousOwnersCount), parentProperty),
                CommonFunctions.ToPatchString(PreviousOwnersCountAnnotation, nameof(PreviousOwnersCountAnnotation), parentProperty),
                CommonFunctions.ToPatchString(ExaminationTerm, nameof(ExaminationTerm), parentProperty),
                CommonFunctions.ToPatchString(TestDrive, nameof(TestDrive), parentProperty),
                CommonFunctions.ToPatchString(KeySetComplete, nameof(KeySetComplete), parentProperty),
                CommonFunctions.ToPatchString(ServiceBookAvailable, nameof(ServiceBookAvailable), parentProperty),
                CommonFunctions.ToPatchString(ServiceBecomeDue, nameof(ServiceBecomeDue), parentProperty),
                CommonFunctions.ToPatchString(VehicleOnCarLiftVisible, nameof(VehicleOnCarLiftVisible), parentProperty),
                CommonFunctions.ToPatchString(VehicleDirty, nameof(VehicleDirty), parentProperty),
                CommonFunctions.ToPatchString(VehicleWet, nameof(VehicleWet), parentProperty),
                CommonFunctions.ToPatchString(TestDriveExecuted, nameof(TestDriveExecuted), parentProperty),
                CommonFunctions.ToPatchString(LacquerCoatThicknessMeasurementConspicuous, nameof(LacquerCoatThicknessMeasurementConspicuous), parentProperty),
                CommonFunctions.ToPatchString(InspectionTermSufficient, nameof(InspectionTermSufficient), parentProperty),
                CommonFunctions.ToPatchString(ParticulatesBadge, nameof(ParticulatesBadge), parentProperty),
                CommonFunctions.ToPatchString(HasParticulatesBadge, nameof(HasParticulatesBadge), parentProperty),
                CommonFunctions.ToPatchString(CylinderConfiguration, nameof(CylinderConfiguration), parentProperty),
                CommonFunctions.ToPatchString(Cylinders, nameof(Cylinders), parentProperty),
                CommonFunctions.ToPatchString(GearCount, nameof(GearCount), parentProperty),
                CommonFunctions.ToPatchString(StandardEquipment, nameof(StandardEquipment), parentProperty),
                CommonFunctions.ToPatchString(ExtraEquipment, nameof(ExtraEquipment), parentProperty),
                CommonFunctions.ToPatchString(SupplementaryEquipment, nameof(SupplementaryEquipment), parentProperty),
                CommonFunctions.ToPatchString(SeatsCount, nameof(SeatsCount), parentProperty),
                CommonFunctions.ToPatchString(StandingCount, nameof(StandingCount), parentProperty),
                CommonFunctions.ToPatchString(EmptyWeightFrom, nameof(EmptyWeightFrom), parentProperty),
                CommonFunctions.ToPatchString(EmptyWeightTo, nameof(EmptyWeightTo), parentProperty),
                CommonFunctions.ToPatchString(OverallDimension, nameof(OverallDimension), parentProperty),
                CommonFunctions.ToPatchString(BodyDimension, nameof(BodyDimension), parentProperty),
                CommonFunctions.ToPatchString(WheelBase, nameof(WheelBase), parentProperty),
                CommonFunctions.ToPatchString(AxleCount, nameof(AxleCount), parentProperty),
                CommonFunctions.ToPatchString(DriveAxleCount, nameof(DriveAxleCount), parentProperty),
                CommonFunctions.ToPatchString(GrossVehicleMass, nameof(GrossVehicleMass), parentProperty),
                CommonFunctions.ToPatchString(Payload, nameof(Payload), parentProperty),
                CommonFunctions.ToPatchString(NextSaftyInspectionDate, nameof(NextSaftyInspectionDate), parentProperty),
                CommonFunctions.ToPatchString(NextTachographInspectionDate, nameof(NextTachographInspectionDate), parentProperty),
                CommonFunctions.ToPatchString(OperatingHours, nameof(OperatingHours), parentProperty),
                CommonFunctions.ToPatchString(OperatingHoursAnnotation, nameof(OperatingHoursAnnotation), parentProperty),
                CommonFunctions.ToPatchString(FuelConsumption, nameof(FuelConsumption), parentProperty),
                CommonFunctions.ToPatchString(AccidentPreventionRegulationDate, nameof(AccidentPreventionRegulationDate), parentProperty),
                CommonFunctions.ToPatchString(DatECode, nameof(DatECode), parentProperty),
                CommonFunctions.ToPatchString(GasTestDate, nameof(GasTestDate), parentProperty),
                CommonFunctions.ToPatchString(GgvsTestDate, nameof(GgvsTestDate), parentProperty),
                CommonFunctions.ToPatchString(EmissionClass, nameof(EmissionClass), parentProperty),
                CommonFunctions.ToPatchString(SchwackeWeNumber, nameof(SchwackeWeNumber), parentProperty),
                CommonFunctions.ToPatchString(SchwackeCode, nameof(SchwackeCode), parentProperty),
                CommonFunctions.ToPatchString(PowerSecond, nameof(PowerSecond), parentProperty),
                CommonFunctions.ToPatchString(BatteryCapacity, nameof(BatteryCapacity), parentProperty),
            };
            // A null Tyres list adds no tyre entry, the same result an empty list gives.
            if(Tyres != null)
            {
                // Collects one value string per tyre before anything is added to the patch list,
                // so the tyre set is sent as a whole.
                List<string> tyreSets = new List<string>();
                // Each element must be non-null, because ToPatchValueString is called on it
                // directly.
                foreach (TyreDto dto in Tyres)
                {
                    tyreSets.Add(dto.ToPatchValueString());
                }

                // An empty Tyres list leaves tyreSets empty and stops here, again without a tyre
                // entry.
                if (tyreSets.Count > 0)
                {
                    // Null or empty tyre strings are dropped before joining. Example: tyres giving
                    // "A", "" and "B" join to "A", a line break, then "B". Environment.NewLine is
                    // "\r\n" on Windows and "\n" elsewhere, so the separator depends on the host.
                    string tyreSetsList = string.Join(Environment.NewLine, tyreSets.Where(s => !string.IsNullOrEmpty(s)));
                    // If every tyre string was empty, the join yields an empty string and no tyre
                    // entry is added, so a blank replace value is never sent.
                    if(!string.IsNullOrEmpty(tyreSetsList))
                    {
                        // The joined tyre text goes through ToReplaceValueListString rather than
                        // ToPatchString, under the name Tyres and the same normalised prefix.
                        ret.Add(CommonFunctions.ToReplaceValueListString(tyreSetsList, nameof(Tyres), parentProperty));
                    }
                }
            }
            
            // Holds all scalar entries plus at most one tyre entry.
            return ret;
        }
    }
}
