/*
 * Carries technical vehicle data for XML serialization. Nullable numbers are left out while null,
 * and four enum members are left out while Unknown. The constructor sets three of those enums to
 * Unknown and starts the axle list empty. Attributes fix the XML names of the axle list and of the
 * pollution classification.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using CombiPlusCore;

namespace ValtaRen.SaxifData
{
    public class VehicleEngineering
    {
        public int? Mileage { get; set; }
        /// <summary>
        /// MileageSource has no ShouldSerialize method, so it is written whatever its value,
        /// including its default.
        /// </summary>
        public MileageSourceTypes MileageSource { get; set; }
        public string MileageUnit { get; set; }
        public VehicleKindTypes VehicleKind { get; set; }
        public string VehicleClassification { get; set; }
        public int? DoorCount { get; set; }
        public string EngineSize { get; set; }
        public decimal? EnginePower { get; set; }
        public string EnginePowerUnit { get; set; }
        public int? SeatingCapacity { get; set; }
        public string BodyRearType { get; set; }
        public int? NumberOfAxles { get; set; }
        public decimal? GrossWeight { get; set; }
        public decimal? CurbWeight { get; set; }
        public decimal? Payload { get; set; }
        public int? RoofLoad { get; set; }
        public string WeightUnit { get; set; }
        public TransmissionTypeTypes TransmissionType { get; set; }
        public decimal? NumberOfCylinder { get; set; }
        public EngineMountingDirectionTypes EngineMountingDirection { get; set; }
        public EngineTypeTypes EngineType { get; set; }
        public decimal? GearCount { get; set; }
        /// <summary>
        /// The list is written as a VehicleTireAxle wrapper element holding one
        /// VehicleTireAxlePosition element per entry. Changing either name changes the XML shape.
        /// </summary>
        [XmlArray("VehicleTireAxle"), XmlArrayItem("VehicleTireAxlePosition")]
        public List<VehicleTireAxlePosition> VehicleTireAxlePositions { get; set; }
        public string BodyType { get; set; }
        /// <summary>
        /// The attribute fixes the element name as EUPollutionClassification, so renaming the
        /// property does not change the XML.
        /// </summary>
        [XmlElement("EUPollutionClassification")]
        public string EuPollutionClassification { get; set; }
        public int? TrailingLoadWithBreaks { get; set; }
        public int? TrailingLoadWithoutBreaks { get; set; }
        public string Color { get; set; }
        public string ColorType { get; set; }
        public string WheelDrive { get; set; }
        /// <summary>
        /// ReadMileage, EstimatedMileage and SpecifiedMileage are kept apart from Mileage, and no
        /// code here picks one of them or copies it into Mileage.
        /// </summary>
        public int? ReadMileage { get; set; }
        public int? EstimatedMileage { get; set; }
        public int? SpecifiedMileage { get; set; }
        public bool ShouldSerializeMileage() { return Mileage != null; }
        public bool ShouldSerializeDoorCount() { return DoorCount != null; }
        public bool ShouldSerializeEnginePower() { return EnginePower != null; }
        public bool ShouldSerializeSeatingCapacity() { return SeatingCapacity != null; }
        public bool ShouldSerializeGrossWeight() { return GrossWeight != null; }
        public bool ShouldSerializeCurbWeight() { return CurbWeight != null; }
        public bool ShouldSerializePayload() { return Payload != null; }
        public bool ShouldSerializeTrailingLoadWithBreaks() { return TrailingLoadWithBreaks != null; }
        public bool ShouldSerializeTrailingLoadWithoutBreaks() { return TrailingLoadWithoutBreaks != null; }
        public bool ShouldSerializeRoofLoad() { return RoofLoad != null; }
        public bool ShouldSerializeNumberOfCylinder() { return NumberOfCylinder != null; }
        public bool ShouldSerializeGearCount() { return GearCount != null; }
        public bool ShouldSerializeReadMileage() { return ReadMileage != null; }
        /// <summary>
        /// TransmissionType is compared against Unknown, the value the constructor assigns, so a
        /// new instance leaves it out until a caller sets another value.
        /// </summary>
        public bool ShouldSerializeTransmissionType() { return TransmissionType != TransmissionTypeTypes.Unknown; }
        public bool ShouldSerializeEstimatedMileage() { return EstimatedMileage != null; }
        public bool ShouldSerializeSpecifiedMileage() { return SpecifiedMileage != null; }
        public bool ShouldSerializeEngineType() { return EngineType != EngineTypeTypes.Unknown; }
        public bool ShouldSerializeVehicleKind() { return VehicleKind != VehicleKindTypes.Unknown; }
        public bool ShouldSerializeEngineMountingDirection() { return EngineMountingDirection != EngineMountingDirectionTypes.Unknown; }
        public bool ShouldSerializeNumberOfAxles() { return NumberOfAxles != null; }

        /// <summary>
        /// The axle list starts empty so callers can add positions without a null check.
        /// TransmissionType, EngineType and VehicleKind start at Unknown so that their
        /// ShouldSerialize checks return false until each is set.
        /// </summary>
        public VehicleEngineering()
        {
            VehicleTireAxlePositions = new List<VehicleTireAxlePosition>();
            TransmissionType = TransmissionTypeTypes.Unknown;
            EngineType = EngineTypeTypes.Unknown;
            VehicleKind = VehicleKindTypes.Unknown;
        } 
    }
}
