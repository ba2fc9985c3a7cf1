using System;
using System.Collections.Generic;
using System.Linq;

using RensaFenApiSolleren.ApiSolleren.Entities.Enums;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// The BaseDto of the Vehicle entities
    /// </summary>
    public class VehicleDto : BaseDto
    {
        #region Properties

        /// <summary>
        /// The Id of the Vehicle (read only)
        /// </summary>        
        public int? Id { get; set; }

        /// <summary>
        /// The plate number of the vehicle
        /// </summary>        
        public string PlateNumber { get; set; }

        /// <summary>
        /// The annotation of the plate number
        /// </summary>        
        public string PlateNumberAnnotations { get; set; }

        /// <summary>
        /// The KBA number of the vehicle
        /// </summary>        
        public string KbaNumber { get; set; }

        /// <summary>
        /// The VIN of the vehicle
        /// </summary>        
        public string Vin { get; set; }

        /// <summary>
        /// The vehicle type of the vehicle
        /// </summary>        
        public string VehicleType { get; set; }

        /// <summary>
        /// The body type of the vehicle
        /// </summary>        
        public string BodyType { get; set; }

        /// <summary>
        /// The manufacturer of the vehicle
        /// </summary>        
        public string Manufacturer { get; set; }

        /// <summary>
        /// The description of the vehicle model
        /// </summary>        
        public string Model { get; set; }

        /// <summary>
        /// The optional description of the vehicle model type
        /// </summary>        
        public string SubModel { get; set; }

        /// <summary>
        /// The color of the vehicle
        /// </summary>        
        public string Color { get; set; }

        /// <summary>
        /// The construction year and month of the vehicle
        /// </summary>        
        public DateTime? ConstructionYearMonthDate { get; set; }

        /// <summary>
        /// The annotation of the construction year and month
        /// </summary>        
        public string ConstructionYearMonthDateAnnotation { get; set; }

        /// <summary>
        /// The first registration date of the vehicle
        /// </summary>        
        public DateTime? RegistrationDate { get; set; }

        /// <summary>
        /// The annotation of the first registration date
        /// </summary>        
        public string RegistrationDateAnnotation { get; set; }

        /// <summary>
        /// The last registration date of the vehicle
        /// </summary>        
        public DateTime? LastRegistrationDate { get; set; }

        /// <summary>
        /// The annotation of the last registration date 
        /// </summary>        
        public string LastRegistrationDateAnnotation { get; set; }

        /// <summary>
        /// The power HP of the vehicle
        /// </summary>        
        public decimal? Power { get; set; }

        /// <summary>
        /// The engine displacement of the vehicle
        /// </summary>        
        public string Capacity { get; set; }

        /// <summary>
        /// The emission class of the vehicle
        /// </summary>        
        public string PollutantClass { get; set; }

        /// <summary>
        /// The description of the engine type
        /// </summary>        
        public string EngineType { get; set; }

        /// <summary>
        /// The description of the paintwork
        /// </summary>        
        public string PaintType { get; set; }

        /// <summary>
        /// The description of the vehicle gearbox drive type
        /// </summary>        
        public string GearDriveType { get; set; }
             
        /// <summary>
        /// The date of the next due general inspection of the vehicle
        /// </summary>        
        public DateTime? NextInspectionDate { get; set; }

        /// <summary>
        /// The type of mileage
        /// </summary>        
        public string MileageType { get; set; }

        /// <summary>
        /// The mileage of the vehicle according to the company valuation invoice
        /// </summary>        
        public string ReadMileage { get; set; }

        /// <summary>
        /// The annotation of the mileage
        /// </summary>        
        public string ReadMileageAnnotation { get; set; }

        /// <summary>
        /// The estimated mileage of the vehicle
        /// </summary>        
        public string EstimatedMileage { get; set; }

        /// <summary>
        /// The annotation of the estimated mileage
        /// </summary>        
        public string EstimatedMileageAnnotation { get; set; }

        /// <summary>
        /// The mileage of the vehicle according to the owner
        /// </summary>        
        public string StatedMileage { get; set; }

        /// <summary>
        /// The annotation of the owner's odometer reading
        /// </summary>        
        public string StatedMileageAnnotation { get; set; }
               
        /// <summary>
        /// The overall assessment of the vehicle condition
        /// </summary>        
        public string InspectionCondition { get; set; }

        /// <summary>
        /// The assessment of the vehicle condition from an attractiveness and marketability perspective 
        /// </summary>        
        public string GeneralCondition { get; set; }

        /// <summary>
        /// The assessment of the vehicle's body condition 
        /// </summary>        
        public string BodyCondition { get; set; }

        /// <summary>
        /// The assessment of the vehicle's paint condition 
        /// </summary>        
        public string PaintCondition { get; set; }

        /// <summary>
        /// The crash area of the vehicle
        /// </summary>        
        public string CrashArea { get; set; }

        /// <summary>
        /// The number of doors of the vehicle
        /// </summary>        
        public int? DoorsCount { get; set; }

        /// <summary>
        /// The number of previous owners of the vehicle
        /// </summary>        
        public int? PreviousOwnersCount { get; set; }

        /// <summary>
        /// The annotation of the number of the previous owners of the vehicle
        /// </summary>        
        public string PreviousOwnersCountAnnotation { get; set; }

        /// <summary>
        /// The tyres of the vehicle
        /// </summary>        
        public List<TyreDto> Tyres { get; set; }

        /// <summary>
        /// The duration the vehicle was undergoing the inspection
        /// </summary>        
        public string ExaminationTerm { get; set; }

        /// <summary>
        /// The course of the test drive 
        /// </summary>        
        public string TestDrive { get; set; }

        /// <summary>
        /// True if all keys are present, otherwise false
        /// </summary>
        public bool? KeySetComplete { get; set; }

        /// <summary>
        /// True if a service book is present, otherwise false
        /// </summary>
        public bool? ServiceBookAvailable { get; set; }

        /// <summary>
        /// True if a service is due, otherwise false
        /// </summary>
        public bool? ServiceBecomeDue { get; set; }

        /// <summary>
        /// True if the underbody can be inspected during the vehicle inspection, otherwise false
        /// </summary>
        public bool? VehicleOnCarLiftVisible { get; set; }

        /// <summary>
        /// True if the vehicle is soiled, otherwise false
        /// </summary>
        public bool? VehicleDirty { get; set; }

        /// <summary>
        /// True if the vehicle was wet during the inspection, otherwise false
        /// </summary>
        public bool? VehicleWet { get; set; }

        /// <summary>
        /// True if the test drive was performed, otherwise false
        /// </summary>
        public bool? TestDriveExecuted { get; set; }

        /// <summary>
        /// True if anomalies were noticed during the measurement of the lacquer coat, otherwise false
        /// </summary>
        public bool? LacquerCoatThicknessMeasurementConspicuous { get; set; }

        /// <summary>
        /// True if the inspection term is sufficient, otherwise false
        /// </summary>
        public bool? InspectionTermSufficient { get; set; }

        /// <summary>
        /// The particulate label of the vehicle
        /// </summary>        
        public string ParticulatesBadge { get; set; }

        /// <summary>
        /// True if the vehicle has a particulate label, otherwise false
        /// </summary>
        public bool HasParticulatesBadge { get; set; }

        /// <summary>
        /// The cylinder configuration of the vehicle
        /// </summary>        
        public string CylinderConfiguration { get; set; }

        /// <summary>
        /// The number of cylinders of the vehicle
        /// </summary>        
        public int? Cylinders { get; set; }

        /// <summary>
        /// The number of vehicle gears
        /// </summary>        
        public int? GearCount { get; set; }

        /// <summary>
        /// A list of standard equipment features of the vehicle separated from each other with commas or a line break
        /// </summary>        
        public string StandardEquipment { get; set; }

        /// <summary>
        /// A list of extra equipment features of the vehicle separated from each other with commas or a line break
        /// </summary>        
        public string ExtraEquipment { get; set; }

        /// <summary>
        /// A list of additional or individual equipment features separated from each other with commas oder a line break
        /// </summary>        
        public string SupplementaryEquipment { get; set; }

        /// <summary>
        /// The Number of vehicle seats
        /// </summary>        
        public int? SeatsCount { get; set; }
        
        /// <summary>
        /// The Number of standing persons capacity
        /// </summary>        
        public int? StandingCount { get; set; }

        /// <summary>
        /// The non inclusive minimum of the empty weight of the bus, tractor, truck or truck power take-off unit
        /// </summary>        
        public decimal? EmptyWeightFrom { get; set; }

        /// <summary>
        /// The inclusive maximum of the empty weight of the bus, tractor, truck or truck power take off unit
        /// </summary>        
        public decimal? EmptyWeightTo { get; set; }
        
        /// <summary>
        /// The overall dimension
        /// </summary>        
        public string OverallDimension { get; set; }
        
        /// <summary>
        /// The body dimension
        /// </summary>        
        public string BodyDimension { get; set; }

        /// <summary>
        /// The wheel base
        /// </summary>        
        public string WheelBase { get; set; }
        
        /// <summary>
        /// The number of axes
        /// </summary>        
        public int? AxleCount { get; set; }
        
        /// <summary>
        /// The number of drive axes
        /// </summary>        
        public int? DriveAxleCount { get; set; }

        /// <summary>
        /// The maximum gross vehicle weight
        /// </summary>        
        public decimal? GrossVehicleMass { get; set; }

        /// <summary>
        /// The net load capacity
        /// </summary>        
        public decimal? Payload { get; set; }

        /// <summary>
        /// The due date of the vehicle safety inspection
        /// </summary>        
        public DateTime? NextSaftyInspectionDate { get; set; }

        /// <summary>
        /// The due date of the tachograph inspection
        /// </summary>        
        public DateTime? NextTachographInspectionDate { get; set; }

        /// <summary>
        /// The operating hours of the vehicle
        /// </summary>        
        public decimal? OperatingHours { get; set; }

        /// <summary>
        /// The annotation to the operating hours
        /// </summary>        
        public string OperatingHoursAnnotation { get; set; }

        /// <summary>
        /// The fuel consumption within or outside city limits or the combined one of the vehicle
        /// </summary>       
        public string FuelConsumption { get; set; }

        /// <summary>
        /// The expiration date of the accident prevention regulation
        /// </summary>        
        public DateTime? AccidentPreventionRegulationDate { get; set; }

        /// <summary>
        /// The power assignment of the ignition/injection and the exhaust gas after treatment in controlled vehicles according to the DAT test procedure developed by suppliers with multiple application areas in the engine /exhaust gas area
        /// </summary>        
        public string DatECode { get; set; }

        /// <summary>
        /// The due date of the gas test of the vehicle with gas powered engines or containers
        /// </summary>        
        public DateTime? GasTestDate { get; set; }

        /// <summary>
        /// The expiration date of the flammable liquid test of the vehicle with containers that are provided to hold flammable liquid substances according tot the ADR
        /// </summary>        
        public DateTime? GgvsTestDate { get; set; }

        /// <summary>
        /// The emission class of the vehicle 
        /// </summary>        
        public string EmissionClass { get; set; }

        /// <summary>
        /// The Schwacke WE number of the semitrailer or drawbar trailer
        /// </summary>        
        public int? SchwackeWeNumber { get; set; }

        /// <summary>
        /// The Schwacke code of the semitrailer or drawbar trailer
        /// </summary>        
        public int? SchwackeCode { get; set; }

        /// <summary>
        /// The secondary power of the vehicle (eg electric motor power)
        /// </summary>        
        public decimal? PowerSecond { get; set; }

        /// <summary>
        /// The capacity of the batteries that are used to power an electric vehicle engine drive
        /// </summary>        
        public decimal? BatteryCapacity { get; set; }
        #endregion Properties

        /// <summary>
        /// A list of patch operations based on the properties
        /// </summary>
        /// <param name="parentProperty">The level above where the property should be modified (ends with a slash)</param>
        /// <returns></returns>
        public List<string> ToPatchList(string parentProperty)
        {
            // A non-empty parent path without a trailing slash gets one appended, so "vehicle"
            // becomes "vehicle/" and every patch path below joins as "vehicle/PlateNumber" rather
            // than "vehiclePlateNumber". A null or empty parent is passed on unchanged, which
            // leaves each property addressed at the top level. The caller's string is not altered;
            // only the local copy is extended.
            if (!string.IsNullOrEmpty(parentProperty) && !parentProperty.EndsWith("/"))
            {
                // This is the only normalisation done on the parent path, so a value that already
                // ends with a slash is used as given. A value with a leading slash or with a
                // doubled slash inside is not corrected here and is passed through to every patch
                // string unchanged.
                parentProperty += "/";
            }
            
            // One patch string is built per scalar property, in declaration order, and the list
            // keeps that order for the caller. Every property goes through ToPatchString whether
            // it is null or not, so the list always holds one entry per listed property, possibly
            // more when tyres are added below. Id is deliberately not among them, matching its
            // read-only role on the vehicle. Whatever ToPatchString returns for a null value,
            // including null, ends up in the list as is. HasParticulatesBadge is a plain bool, so
            // it always carries true or false and can never be sent as an absent value the way the
            // nullable flags can.
            List<string> result = new List<string>()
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
                                   
            // ListType
            if (Tyres != null)
            {
                // Tyres are handled separately because they form a list and are sent as a single
                // replace operation for the whole collection rather than as one patch per field.
                // When Tyres is null no tyre operation is emitted at all, so the remote tyre list
                // is left untouched; an empty list behaves the same way, because nothing gets
                // collected.
                List<string> data = new List<string>();
                // Each tyre contributes its own value string. A null element in the list would
                // throw here, because ToPatchValueString is called on it directly without any
                // check.
                foreach (TyreDto t in Tyres)
                {
                    // The string for a tyre may be null or empty; such entries are kept in this
                    // list for now and are only filtered out when the lines are joined below.
                    data.Add(t.ToPatchValueString());
                }
                // This count includes any empty strings, so the check only rules out an empty
                // Tyres list. It does not guarantee that there is anything to send, which is why
                // the joined result is tested again below.
                if (data.Count > 0)
                {
                    // Non-empty tyre strings are joined with Environment.NewLine into one block,
                    // in the same order as in Tyres, so a list with two tyres yields "first" +
                    // newline + "second". Because the separator is taken from Environment.NewLine,
                    // the exact bytes sent depend on the platform the service runs on.
                    string values = string.Join(Environment.NewLine, data.Where(s => !string.IsNullOrEmpty(s)));
                    // If every tyre produced an empty string, the joined text is empty and no
                    // replace operation is added, so sending tyres with no data never clears the
                    // remote tyre list.
                    if (!string.IsNullOrEmpty(values))
                    {
                        // The tyre operation is always appended after all the scalar patch strings
                        // and uses the same normalised parent path as they do.
                        result.Add(CommonFunctions.ToReplaceValueListString(values, nameof(Tyres), parentProperty));
                    }
                }
            }            
            // The returned list is never null and always contains the scalar entries, even when
            // every property of the vehicle is null.
            return result;
        }                
    }
}
