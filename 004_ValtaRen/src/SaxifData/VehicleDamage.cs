/*
 * Holds one vehicle damage record as a flat set of public properties that XmlSerializer maps to
 * elements. The only logic in the class decides which members get written. Nullable bool, int and
 * decimal members are paired with ShouldSerialize methods that leave the element out while the
 * value is null. TristateTypes members are paired with methods that leave it out while the value
 * is Undefined. Strings have no such methods and rely on the serializer skipping null references.
 * Nothing derives one member from another, so summary members and their detailed siblings are each
 * set on their own by whoever fills the object.
 */
namespace ValtaRen.SaxifData
{
    public class VehicleDamage
    {
        /// <summary>
        /// DamageAreaAll and the positional area flags are nullable so that three states survive
        /// serialization. Null leaves the element out through the matching ShouldSerialize method,
        /// and both true and false are written. For example, DamageAreaFL = false makes
        /// ShouldSerializeDamageAreaFL return true, so an explicit false element appears. A reader
        /// can tell that apart from a flag that was never set. DamageAreaAll is not computed from
        /// the positional flags, and setting it does not change them.
        /// </summary>
        public bool? DamageAreaAll { get; set; }
        public bool? DamageAreaFL { get; set; }
        public bool? DamageAreaFM { get; set; }
        public bool? DamageAreaFR { get; set; }
        public bool? DamageAreaCL { get; set; }
        public bool? DamageAreaCM { get; set; }
        public bool? DamageAreaCR { get; set; }
        public bool? DamageAreaRL { get; set; }
        public bool? DamageAreaRM { get; set; }
        public bool? DamageAreaRR { get; set; }
        /// <summary>
        /// The window flags follow the same rule: they are left out only while null. No code here
        /// links them to the Glass flag or to the GlassAll group further down.
        /// </summary>
        public bool? DamageAreaFrontWindow { get; set; }
        public bool? DamageAreaRearWindow { get; set; }
        public bool? DamageAreaSideWindow { get; set; }
        /// <summary>
        /// These category flags sit beside the area flags without any cross-check. For example,
        /// Fire or Water can be true while every area flag stays null.
        /// </summary>
        public bool? Lights { get; set; }
        public bool? Mechanical { get; set; }
        public bool? Glass { get; set; }
        public bool? Interior { get; set; }
        public bool? Underbody { get; set; }
        public bool? Roof { get; set; }
        public bool? Fire { get; set; }
        public bool? Water { get; set; }
        /// <summary>
        /// NoneOfAboveDamages is an independent flag. Setting it to true does not clear any flag
        /// above it, and setting those flags does not reset it.
        /// </summary>
        public bool? NoneOfAboveDamages { get; set; }
        /// <summary>
        /// Tristate members are left out only while they equal TristateTypes.Undefined. No
        /// constructor here assigns them, so a new instance starts at the enum's zero value. Undefined
        /// is that zero value, so an unset member is not written.
        /// </summary>
        public TristateTypes VehicleSafeForTraffic { get; set; }
        /// <summary>
        /// VehicleDrivable is left out while Undefined, like the other tristate members.
        /// VehicleDrivableFreeDefinition further down is a separate string that the class never
        /// fills from it.
        /// </summary>
        public TristateTypes VehicleDrivable { get; set; }
        /// <summary>
        /// The string members from here on have no ShouldSerialize methods. XmlSerializer leaves
        /// out a null string by default, so setting one of these to null is how it is kept out of
        /// the output.
        /// </summary>
        public string LeftHeadlight { get; set; }
        public string RightHeadlight { get; set; }
        public string LeftRearlight { get; set; }
        public string RightRearlight { get; set; }
        public string LeftFogLight { get; set; }
        public string RightFogLight { get; set; }
        public string RightFrontIndicator { get; set; }
        public string LeftFrontIndicator { get; set; }
        public string RightMiddleIndicator { get; set; }
        public string LeftMiddleIndicator { get; set; }
        public string RightRearIndicator { get; set; }
        public string LeftRearIndicator { get; set; }
        /// <summary>
        /// Bumper, tire, rim, mirror, door and window entries are free text per position. The class
        /// does not check or normalise what they contain.
        /// </summary>
        public string FrontBumper { get; set; }
        public string RearBumper { get; set; }
        public string RightFrontTire { get; set; }
        public string LeftFrontTire { get; set; }
        public string RightRearTire { get; set; }
        public string LeftRearTire { get; set; }
        public string RightFrontRim { get; set; }
        public string LeftFrontRim { get; set; }
        public string RightRearRim { get; set; }
        public string LeftRearRim { get; set; }
        public string Antenna { get; set; }
        public string RightMirror { get; set; }
        public string LeftMirror { get; set; }
        public string SlidingRoof { get; set; }
        public string RightFrontDoorWindow { get; set; }
        public string LeftFrontDoorWindow { get; set; }
        public string RightRearDoorWindow { get; set; }
        public string LeftRearDoorWindow { get; set; }
        public string RightFrontTriangleWindow { get; set; }
        public string LeftFrontTriangleWindow { get; set; }
        public string RightRearTriangleWindow { get; set; }
        public string LeftRearTriangleWindow { get; set; }
        public string RightFrontDoor { get; set; }
        public string LeftFrontDoor { get; set; }
        public string RightRearDoor { get; set; }
        public string LeftRearDoor { get; set; }
        /// <summary>
        /// Each _NE string is a separate member from the nullable flag with the similar name, such
        /// as Roof_NE beside Roof and DamageAreaFL_NE beside DamageAreaFL. The class never writes
        /// one from the other.
        /// </summary>
        public string Roof_NE { get; set; }
        public string Underbody_NE { get; set; }
        public string DamageAreaFL_NE { get; set; }
        public string DamageAreaFM_NE { get; set; }
        public string DamageAreaFR_NE { get; set; }
        public string DamageAreaCL_NE { get; set; }
        public string DamageAreaRearWindow_NE { get; set; }
        public string DamageAreaCR_NE { get; set; }
        public string DamageAreaRL_NE { get; set; }
        public string DamageAreaRM_NE { get; set; }
        public string DamageAreaRR_NE { get; set; }
        public string DamageAreaFrontWindow_NE { get; set; }
        /// <summary>
        /// InflatedAirbags is a count kept apart from the per-seat AirbagXInflated tristates below,
        /// and nothing here sums those into it. A value of 0 is still written; only null is left
        /// out.
        /// </summary>
        public int? InflatedAirbags { get; set; }
        /// <summary>
        /// The Paint group pairs an All flag with nine positional flags that use the same suffixes
        /// as the first DamageArea set. Each flag is nullable and is left out only while null.
        /// </summary>
        public bool? PaintAll { get; set; }
        public bool? PaintFR { get; set; }
        public bool? PaintFM { get; set; }
        public bool? PaintFL { get; set; }
        public bool? PaintCR { get; set; }
        public bool? PaintCM { get; set; }
        public bool? PaintCL { get; set; }
        public bool? PaintRR { get; set; }
        public bool? PaintRM { get; set; }
        public bool? PaintRL { get; set; }
        /// <summary>
        /// The Glass group repeats the Paint layout. It is independent of the single Glass category
        /// flag and of the window flags near the top.
        /// </summary>
        public bool? GlassAll { get; set; }
        public bool? GlassFR { get; set; }
        public bool? GlassFM { get; set; }
        public bool? GlassFL { get; set; }
        public bool? GlassCR { get; set; }
        public bool? GlassCM { get; set; }
        public bool? GlassCL { get; set; }
        public bool? GlassRR { get; set; }
        public bool? GlassRM { get; set; }
        public bool? GlassRL { get; set; }
        /// <summary>
        /// The Rust group has the same All-plus-nine layout and the same rule: null is left out,
        /// while true or false is written.
        /// </summary>
        public bool? RustAll { get; set; }
        public bool? RustFR { get; set; }
        public bool? RustFM { get; set; }
        public bool? RustFL { get; set; }
        public bool? RustCR { get; set; }
        public bool? RustCM { get; set; }
        public bool? RustCL { get; set; }
        public bool? RustRR { get; set; }
        public bool? RustRM { get; set; }
        public bool? RustRL { get; set; }
        /// <summary>
        /// The Hail group is the last of the four positional groups. As with the others, HailAll is
        /// not derived from its nine siblings.
        /// </summary>
        public bool? HailAll { get; set; }
        public bool? HailFR { get; set; }
        public bool? HailFM { get; set; }
        public bool? HailFL { get; set; }
        public bool? HailCR { get; set; }
        public bool? HailCM { get; set; }
        public bool? HailCL { get; set; }
        public bool? HailRR { get; set; }
        public bool? HailRM { get; set; }
        public bool? HailRL { get; set; }
        /// <summary>
        /// The comment strings follow the suffixes of the positional groups, one per position plus
        /// All. Comment and DamageDescription below are separate general texts.
        /// </summary>
        public string CommentAll { get; set; }
        public string CommentFR { get; set; }
        public string CommentFM { get; set; }
        public string CommentFL { get; set; }
        public string CommentCR { get; set; }
        public string CommentCM { get; set; }
        public string CommentCL { get; set; }
        public string CommentRR { get; set; }
        public string CommentRM { get; set; }
        public string CommentRL { get; set; }
        public string Comment { get; set; }
        public string DamageDescription { get; set; }
        /// <summary>
        /// Each of three rows and three positions has a Total and a Neck value, giving eighteen
        /// nullable decimals. Each is left out only while null, so 0m is written as a real zero. No
        /// code here computes either value or checks one against the other.
        /// </summary>
        public decimal? FirstRowLeftTotal { get; set; }
        public decimal? FirstRowLeftNeck { get; set; }
        public decimal? FirstRowMiddleTotal { get; set; }
        public decimal? FirstRowMiddleNeck { get; set; }
        public decimal? FirstRowRightTotal { get; set; }
        public decimal? FirstRowRightNeck { get; set; }
        public decimal? SecondRowLeftTotal { get; set; }
        public decimal? SecondRowLeftNeck { get; set; }
        public decimal? SecondRowMiddleTotal { get; set; }
        public decimal? SecondRowMiddleNeck { get; set; }
        public decimal? SecondRowRightTotal { get; set; }
        public decimal? SecondRowRightNeck { get; set; }
        public decimal? ThirdRowLeftTotal { get; set; }
        public decimal? ThirdRowLeftNeck { get; set; }
        public decimal? ThirdRowMiddleTotal { get; set; }
        public decimal? ThirdRowMiddleNeck { get; set; }
        public decimal? ThirdRowRightTotal { get; set; }
        public decimal? ThirdRowRightNeck { get; set; }
        /// <summary>
        /// AirbagsFitted and the per-seat fitted and inflated states are TristateTypes, so
        /// Undefined keeps each one out of the output. AirbagsFitted is not derived from the four
        /// per-seat fitted members.
        /// </summary>
        public TristateTypes AirbagsFitted { get; set; }
        public TristateTypes AirbagDriverFitted { get; set; }
        public TristateTypes AirbagPassengerFitted { get; set; }
        public TristateTypes AirbagRearLeftFitted { get; set; }
        public TristateTypes AirbagRearRightFitted { get; set; }
        public TristateTypes AirbagDriverInflated { get; set; }
        public TristateTypes AirbagPassengerInflated { get; set; }
        public TristateTypes AirbagRearLeftInflated { get; set; }
        public TristateTypes AirbagRearRightInflated { get; set; }
        /// <summary>
        /// Seatbelt release covers five positions, including rear middle, while the airbag members
        /// above cover four. Each is left out while Undefined.
        /// </summary>
        public TristateTypes SeatbeltDriverReleased { get; set; }
        public TristateTypes SeatbeltPassengerReleased { get; set; }
        public TristateTypes SeatbeltRearLeftReleased { get; set; }
        public TristateTypes SeatbeltRearMiddleReleased { get; set; }
        public TristateTypes SeatbeltRearRightReleased { get; set; }
        /// <summary>
        /// Engine and EngineDamageVisible are tristates that are left out while Undefined.
        /// EngineCondition further down is a separate string that neither of them sets.
        /// </summary>
        public TristateTypes Engine { get; set; }
        public TristateTypes EngineDamageVisible { get; set; }
        /// <summary>
        /// Impact points are free text with no ShouldSerialize method, so they are written whenever
        /// they are not null.
        /// </summary>
        public string PrimaryImpactPoint { get; set; }
        public string SecondaryImpactPoint { get; set; }
        /// <summary>
        /// LowImpact, VehicleMoveable and WaterCanEnterCabinIndicator each have a ShouldSerialize
        /// method that compares against Undefined.
        /// </summary>
        public TristateTypes LowImpact { get; set; }
        public TristateTypes VehicleMoveable { get; set; }
        public TristateTypes WaterCanEnterCabinIndicator { get; set; }
        public string EngineCondition { get; set; }
        public TristateTypes Dent { get; set; }
        public TristateTypes Scratches { get; set; }
        public TristateTypes Panel { get; set; }
        /// <summary>
        /// DamagePoints is a plain string. The class neither parses it nor relates it to the
        /// impact-point strings or the area flags.
        /// </summary>
        public string DamagePoints { get; set; }
        /// <summary>
        /// The repairability and risk members are tristates and are left out while Undefined. The
        /// class does not tie any of them to the engine or gearbox fields above.
        /// </summary>
        public TristateTypes NonRepairableDamage { get; set; }
        public TristateTypes DamageInsideDamageArea { get; set; }
        public TristateTypes EngineDamageRisk { get; set; }
        public TristateTypes GearboxDamageRisk { get; set; }
        public TristateTypes AdditionalDamageRisk { get; set; }
        /// <summary>
        /// These four positional flags extend the set declared at the top and follow the same rule
        /// of being left out while null. Their ShouldSerialize methods come near the end of the
        /// class.
        /// </summary>
        public bool? DamageAreaFML { get; set; }
        public bool? DamageAreaFMR { get; set; }
        public bool? DamageAreaRML { get; set; }
        public bool? DamageAreaRMR { get; set; }
        /// <summary>
        /// Malicious is nullable, so false is written explicitly and only null is left out.
        /// </summary>
        public bool? Malicious { get; set; }
        public string VehicleDrivableFreeDefinition { get; set; }
        /// <summary>
        /// SeverityScore has no range check here, and any decimal value, including negatives, is
        /// stored and written as given. It is left out only while null.
        /// </summary>
        public decimal? SeverityScore { get; set; }
        /// <summary>
        /// XmlSerializer finds each of these methods by the name ShouldSerialize followed by the
        /// property name, and calls it before writing that property. A false return drops the
        /// element. Renaming a property without renaming its method breaks the pairing, and the
        /// serializer then stops consulting the method. Each method here is a pure test with no
        /// side effects.
        /// </summary>
        public bool ShouldSerializeDamageAreaAll() { return DamageAreaAll != null; }
        public bool ShouldSerializeDamageAreaFL() { return DamageAreaFL != null; }
        public bool ShouldSerializeDamageAreaFM() { return DamageAreaFM != null; }
        public bool ShouldSerializeDamageAreaFR() { return DamageAreaFR != null; }
        public bool ShouldSerializeDamageAreaCL() { return DamageAreaCL != null; }
        public bool ShouldSerializeDamageAreaCM() { return DamageAreaCM != null; }
        public bool ShouldSerializeDamageAreaCR() { return DamageAreaCR != null; }
        public bool ShouldSerializeDamageAreaRL() { return DamageAreaRL != null; }
        public bool ShouldSerializeDamageAreaRM() { return DamageAreaRM != null; }
        public bool ShouldSerializeDamageAreaRR() { return DamageAreaRR != null; }
        public bool ShouldSerializeDamageAreaFrontWindow() { return DamageAreaFrontWindow != null; }
        public bool ShouldSerializeDamageAreaRearWindow() { return DamageAreaRearWindow != null; }
        public bool ShouldSerializeDamageAreaSideWindow() { return DamageAreaSideWindow != null; }
        public bool ShouldSerializeLights() { return Lights != null; }
        public bool ShouldSerializeMechanical() { return Mechanical != null; }
        public bool ShouldSerializeGlass() { return Glass != null; }
        public bool ShouldSerializeInterior() { return Interior != null; }
        public bool ShouldSerializeUnderbody() { return Underbody != null; }
        public bool ShouldSerializeRoof() { return Roof != null; }
        public bool ShouldSerializeFire() { return Fire != null; }
        public bool ShouldSerializeWater() { return Water != null; }
        public bool ShouldSerializeNoneOfAboveDamages() { return NoneOfAboveDamages != null; }
        /// <summary>
        /// Tristate members are compared against Undefined rather than null because an enum
        /// property cannot hold null.
        /// </summary>
        public bool ShouldSerializeVehicleSafeForTraffic() { return VehicleSafeForTraffic != TristateTypes.Undefined; }
        public bool ShouldSerializeVehicleDrivable() { return VehicleDrivable != TristateTypes.Undefined; }
        /// <summary>
        /// For InflatedAirbags = 0 the test 0 != null is true, so a zero count is written; only an
        /// unset count returns false.
        /// </summary>
        public bool ShouldSerializeInflatedAirbags() { return InflatedAirbags != null; }
        /// <summary>
        /// The Paint checks, like the Glass, Rust and Hail checks that follow, are plain null
        /// tests, so false and true flags both reach the output.
        /// </summary>
        public bool ShouldSerializePaintAll() { return PaintAll != null; }
        public bool ShouldSerializePaintFR() { return PaintFR != null; }
        public bool ShouldSerializePaintFM() { return PaintFM != null; }
        public bool ShouldSerializePaintFL() { return PaintFL != null; }
        public bool ShouldSerializePaintCR() { return PaintCR != null; }
        public bool ShouldSerializePaintCM() { return PaintCM != null; }
        public bool ShouldSerializePaintCL() { return PaintCL != null; }
        public bool ShouldSerializePaintRR() { return PaintRR != null; }
        public bool ShouldSerializePaintRM() { return PaintRM != null; }
        public bool ShouldSerializePaintRL() { return PaintRL != null; }
        public bool ShouldSerializeGlassAll() { return GlassAll != null; }
        public bool ShouldSerializeGlassFR() { return GlassFR != null; }
        public bool ShouldSerializeGlassFM() { return GlassFM != null; }
        public bool ShouldSerializeGlassFL() { return GlassFL != null; }
        public bool ShouldSerializeGlassCR() { return GlassCR != null; }
        public bool ShouldSerializeGlassCM() { return GlassCM != null; }
        public bool ShouldSerializeGlassCL() { return GlassCL != null; }
        public bool ShouldSerializeGlassRR() { return GlassRR != null; }
        public bool ShouldSerializeGlassRM() { return GlassRM != null; }
        public bool ShouldSerializeGlassRL() { return GlassRL != null; }
        public bool ShouldSerializeRustAll() { return RustAll != null; }
        public bool ShouldSerializeRustFR() { return RustFR != null; }
        public bool ShouldSerializeRustFM() { return RustFM != null; }
        public bool ShouldSerializeRustFL() { return RustFL != null; }
        public bool ShouldSerializeRustCR() { return RustCR != null; }
        public bool ShouldSerializeRustCM() { return RustCM != null; }
        public bool ShouldSerializeRustCL() { return RustCL != null; }
        public bool ShouldSerializeRustRR() { return RustRR != null; }
        public bool ShouldSerializeRustRM() { return RustRM != null; }
        public bool ShouldSerializeRustRL() { return RustRL != null; }
        public bool ShouldSerializeHailAll() { return HailAll != null; }
        public bool ShouldSerializeHailFR() { return HailFR != null; }
        public bool ShouldSerializeHailFM() { return HailFM != null; }
        public bool ShouldSerializeHailFL() { return HailFL != null; }
        public bool ShouldSerializeHailCR() { return HailCR != null; }
        public bool ShouldSerializeHailCM() { return HailCM != null; }
        public bool ShouldSerializeHailCL() { return HailCL != null; }
        public bool ShouldSerializeHailRR() { return HailRR != null; }
        public bool ShouldSerializeHailRM() { return HailRM != null; }
        public bool ShouldSerializeHailRL() { return HailRL != null; }
        /// <summary>
        /// With FirstRowLeftTotal = 0m, the test 0m != null is true and the element is written.
        /// Only a value that was never set returns false.
        /// </summary>
        public bool ShouldSerializeFirstRowLeftTotal() { return FirstRowLeftTotal != null; }
        public bool ShouldSerializeFirstRowLeftNeck() { return FirstRowLeftNeck != null; }
        public bool ShouldSerializeFirstRowMiddleTotal() { return FirstRowMiddleTotal != null; }
        public bool ShouldSerializeFirstRowMiddleNeck() { return FirstRowMiddleNeck != null; }
        public bool ShouldSerializeFirstRowRightTotal() { return FirstRowRightTotal != null; }
        public bool ShouldSerializeFirstRowRightNeck() { return FirstRowRightNeck != null; }
        public bool ShouldSerializeSecondRowLeftTotal() { return SecondRowLeftTotal != null; }
        public bool ShouldSerializeSecondRowLeftNeck() { return SecondRowLeftNeck != null; }
        public bool ShouldSerializeSecondRowMiddleTotal() { return SecondRowMiddleTotal != null; }
        public bool ShouldSerializeSecondRowMiddleNeck() { return SecondRowMiddleNeck != null; }
        public bool ShouldSerializeSecondRowRightTotal() { return SecondRowRightTotal != null; }
        public bool ShouldSerializeSecondRowRightNeck() { return SecondRowRightNeck != null; }
        public bool ShouldSerializeThirdRowLeftTotal() { return ThirdRowLeftTotal != null; }
        public bool ShouldSerializeThirdRowLeftNeck() { return ThirdRowLeftNeck != null; }
        public bool ShouldSerializeThirdRowMiddleTotal() { return ThirdRowMiddleTotal != null; }
        public bool ShouldSerializeThirdRowMiddleNeck() { return ThirdRowMiddleNeck != null; }
        public bool ShouldSerializeThirdRowRightTotal() { return ThirdRowRightTotal != null; }
        public bool ShouldSerializeThirdRowRightNeck() { return ThirdRowRightNeck != null; }
        /// <summary>
        /// The airbag, seatbelt and engine checks compare against Undefined, so any other
        /// TristateTypes value is written.
        /// </summary>
        public bool ShouldSerializeAirbagsFitted() { return AirbagsFitted != TristateTypes.Undefined; }
        public bool ShouldSerializeAirbagDriverFitted() { return AirbagDriverFitted != TristateTypes.Undefined; }
        public bool ShouldSerializeAirbagPassengerFitted() { return AirbagPassengerFitted != TristateTypes.Undefined; }
        public bool ShouldSerializeAirbagRearLeftFitted() { return AirbagRearLeftFitted != TristateTypes.Undefined; }
        public bool ShouldSerializeAirbagRearRightFitted() { return AirbagRearRightFitted != TristateTypes.Undefined; }
        public bool ShouldSerializeAirbagDriverInflated() { return AirbagDriverInflated != TristateTypes.Undefined; }
        public bool ShouldSerializeAirbagPassengerInflated() { return AirbagPassengerInflated != TristateTypes.Undefined; }
        public bool ShouldSerializeAirbagRearLeftInflated() { return AirbagRearLeftInflated != TristateTypes.Undefined; }
        public bool ShouldSerializeAirbagRearRightInflated() { return AirbagRearRightInflated != TristateTypes.Undefined; }
        public bool ShouldSerializeSeatbeltDriverReleased() { return SeatbeltDriverReleased != TristateTypes.Undefined; }
        public bool ShouldSerializeSeatbeltPassengerReleased() { return SeatbeltPassengerReleased != TristateTypes.Undefined; }
        public bool ShouldSerializeSeatbeltRearLeftReleased() { return SeatbeltRearLeftReleased != TristateTypes.Undefined; }
        public bool ShouldSerializeSeatbeltRearMiddleReleased() { return SeatbeltRearMiddleReleased != TristateTypes.Undefined; }
        public bool ShouldSerializeSeatbeltRearRightReleased() { return SeatbeltRearRightReleased != TristateTypes.Undefined; }
        public bool ShouldSerializeEngine() { return Engine != TristateTypes.Undefined; }
        public bool ShouldSerializeEngineDamageVisible() { return EngineDamageVisible != TristateTypes.Undefined; }
        public bool ShouldSerializeLowImpact() { return LowImpact != TristateTypes.Undefined; }
        public bool ShouldSerializeVehicleMoveable() { return VehicleMoveable != TristateTypes.Undefined; }
        public bool ShouldSerializeWaterCanEnterCabinIndicator() { return WaterCanEnterCabinIndicator != TristateTypes.Undefined; }
        public bool ShouldSerializeDent() { return Dent != TristateTypes.Undefined; }
        public bool ShouldSerializeScratches() { return Scratches != TristateTypes.Undefined; }
        public bool ShouldSerializePanel() { return Panel != TristateTypes.Undefined; }
        public bool ShouldSerializeNonRepairableDamage() { return NonRepairableDamage != TristateTypes.Undefined; }
        public bool ShouldSerializeDamageInsideDamageArea() { return DamageInsideDamageArea != TristateTypes.Undefined; }
        public bool ShouldSerializeEngineDamageRisk() { return EngineDamageRisk != TristateTypes.Undefined; }
        public bool ShouldSerializeGearboxDamageRisk() { return GearboxDamageRisk != TristateTypes.Undefined; }
        public bool ShouldSerializeAdditionalDamageRisk() { return AdditionalDamageRisk != TristateTypes.Undefined; }
        /// <summary>
        /// These checks belong to the four extra positional flags declared late in the class and
        /// sit with them at the end.
        /// </summary>
        public bool ShouldSerializeDamageAreaFML() { return DamageAreaFML != null; }
        public bool ShouldSerializeDamageAreaFMR() { return DamageAreaFMR != null; }
        public bool ShouldSerializeDamageAreaRML() { return DamageAreaRML != null; }
        public bool ShouldSerializeDamageAreaRMR() { return DamageAreaRMR != null; }
        public bool ShouldSerializeMalicious() { return Malicious != null; }
        /// <summary>
        /// SeverityScore is written whenever it holds a value, including zero.
        /// </summary>
        public bool ShouldSerializeSeverityScore() { return SeverityScore != null; }
    }
} 
