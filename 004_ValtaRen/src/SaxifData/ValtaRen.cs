/*
 * Defines the data classes that XmlSerializer turns into XML and back: vehicle identification,
 * equipment options, owner, valuation, tires, version stamp, engineering data and repair cost
 * totals. The classes nest through their properties. Each VehicleIdentification and
 * VicVehicleIdentification holds VehicleTireAxlePosition entries, and each of those holds
 * VehicleTire entries. VehicleModelOptions holds VinModelOptionDetail and ModelOptionDetail lists.
 * Throughout, optional values are paired with public ShouldSerialize methods that return false
 * when the value is null, empty or the enum's zero member, so the serializer leaves that element
 * out. Some constructors create child objects and lists up front so that callers and these checks
 * find them non-null.
 */
using System;
using RensaFenBasis;
using System.Collections.Generic;
using System.Xml.Serialization;
using CombiPlusCore;

namespace ValtaRen.SaxifData
{
    /// <summary>
    /// Identification data for one vehicle. Three properties are written under different XML names
    /// from their property names. Every nullable date or number has a matching ShouldSerialize
    /// method, so it is omitted when it holds no value.
    /// </summary>
    public class VehicleIdentification
    {
        #region Properties

        /// <summary>
        /// The XmlElement name sets the tag used both ways: output is written as VIN, and on
        /// reading only a VIN element fills this property.
        /// </summary>
        [XmlElement("VIN")]
        public string VehicleIdentNumber { get; set; }

        public string ManufacturerCodeAX { get; set; }

        public string ManufacturerName { get; set; }

        public string ModelCodeAX { get; set; }

        [XmlElement("ModelName")]
        public string BaseModelName { get; set; }

        public string SubModelCodeAX { get; set; }

        public string SubModelName { get; set; }

        [XmlElement("KBANumber")]
        public string KbaNumber { get; set; }

        public string SelectedAXMOCodes { get; set; }

        public string VehicleSelection { get; set; }

        public string VINApplied { get; set; }

        /// <summary>
        /// A nullable value type, paired with ShouldSerializeVINQueryTime so that no element is
        /// written while it is null.
        /// </summary>
        public Nullable<DateTime> VINQueryTime { get; set; }

        public string SellingTypeCode { get; set; }

        public CurrencyAmountType VehiclePriceAtTarifDate { get; set; }

        public Nullable<DateTime> BuildingDateFrom { get; set; }

        /// <summary>
        /// Serialized as a TiresSerial wrapper with one VehicleTireAxlePosition child per entry.
        /// The class never creates this list, so it stays null until a caller assigns one.
        /// </summary>
        [XmlArray("TiresSerial")]
        [XmlArrayItem("VehicleTireAxlePosition")]
        public List<VehicleTireAxlePosition> TiresSerial { get; set; }

        public string EngineVariant { get; set; }

        public string VehicleInterior { get; set; }

        public string PaintVariant { get; set; }

        /// <summary>
        /// The enum and BooleanTypes properties are value types with no ShouldSerialize method, so
        /// they are always written; an unset one goes out as the enum's zero member.
        /// </summary>
        public VehicleIdentificationModeTypes VehicleIdentificationMode { get; set; }

        public BooleanTypes VINQueryExecuted { get; set; }

        public BooleanTypes VINQueryGaveResult { get; set; }

        public string VINDisclaimer { get; set; }

        public Nullable<DateTime> ManufactureDateRangeStart { get; set; }

        public Nullable<DateTime> ManufactureDateRangeEnd { get; set; }

        public string VINQueryReturnCode { get; set; }

        /// <summary>
        /// Nullable integer, omitted when empty through ShouldSerializeProviderDataStatus.
        /// </summary>
        public Nullable<Int32> ProviderDataStatus { get; set; }

        public BooleanTypes ImportedIntoCountry { get; set; }

        public string ManufacturerPhantom { get; set; }

        public string ModelPhantom { get; set; }

        public string SubModelPhantom { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// XmlSerializer finds a public bool method named ShouldSerialize plus the exact property
        /// name and skips the element when it returns false. With VINQueryTime null, no
        /// VINQueryTime element appears; once it is set to a date, the element is written. Renaming
        /// the property without renaming this method turns the check off without any error.
        /// </summary>
        public bool ShouldSerializeVINQueryTime()
        {
            return VINQueryTime.HasValue;
        }
        public bool ShouldSerializeBuildingDateFrom()
        {
            return BuildingDateFrom.HasValue;
        }
        public bool ShouldSerializeManufactureDateRangeStart()
        {
            return ManufactureDateRangeStart.HasValue;
        }
        public bool ShouldSerializeManufactureDateRangeEnd()
        {
            return ManufactureDateRangeEnd.HasValue;
        }
        public bool ShouldSerializeProviderDataStatus()
        {
            return ProviderDataStatus.HasValue;
        }
        #endregion Methods
    }


    /// <summary>
    /// Groups VIN-derived and selected equipment options. The first two lists are created here, and
    /// their output is suppressed when they are empty.
    /// </summary>
    public class VehicleModelOptions
    {
        #region Constructors

        /// <summary>
        /// Creating both lists here lets callers add items straight away and keeps the Count checks
        /// below from hitting null. EquipmentCombined is not created, so it stays null until
        /// assigned.
        /// </summary>
        public VehicleModelOptions()
        {
            VinEquipments = new List<VinModelOptionDetail>();
            Equipments = new List<ModelOptionDetail>();
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// VinEquipments, Equipments and EquipmentCombined all use ModelOptionDetail as the item
        /// tag; only the wrapper name (VIN, Equipment, EquipmentCombined) tells them apart in the
        /// XML.
        /// </summary>
        [XmlArray("VIN")]
        [XmlArrayItem("ModelOptionDetail")]
        public List<VinModelOptionDetail> VinEquipments { get; set; }

        [XmlArray("Equipment")]
        [XmlArrayItem("ModelOptionDetail")]
        public List<ModelOptionDetail> Equipments { get; set; }

        /// <summary>
        /// No ShouldSerialize method exists for this list, so this class does not suppress an empty
        /// EquipmentCombined.
        /// </summary>
        [XmlArray("EquipmentCombined")]
        [XmlArrayItem("ModelOptionDetail")]
        public List<ModelOptionDetail> EquipmentCombined { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Omits the wrapper when the list is empty. With 0 items no VIN element is written; with 2
        /// items a VIN element holding two ModelOptionDetail children is written. This check needs
        /// the list to be non-null: if a caller assigns null, the Count access throws a
        /// NullReferenceException.
        /// </summary>
        public bool ShouldSerializeVinEquipments()
        {
            return VinEquipments.Count > 0;
        }
        public bool ShouldSerializeEquipments()
        {
            return Equipments.Count > 0;
        }

        #endregion Methods
    }

    /// <summary>
    /// Owner name plus addresses; the constructor creates the AddressList so it is ready to fill.
    /// </summary>
    public class VehicleOwner
    {
        public VehicleOwner()
        {
            AddressList = new AddressList();
        }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public AddressList AddressList { get; set; }
    }


    /// <summary>
    /// Valuation date plus the post-valuation and input data used in a valuation.
    /// </summary>
    public class VehicleSpecAndValueList
    {
        #region Constructors

        /// <summary>
        /// Both child objects are created up front, so the ICVPostValuation and ValuationInput
        /// elements are written even when nothing has been set on them, unless a caller replaces
        /// them with null.
        /// </summary>
        public VehicleSpecAndValueList()
        {
            IcvPostValuation = new IcvPostValuation();
            ValuationInput = new ValuationInput();
        }

        #endregion Constructors

        #region Properties

        public Nullable<DateTime> ValuationDate { get; set; }

        public string MappingCodes { get; set; }

        [XmlElement("ICVPostValuation")]
        public IcvPostValuation IcvPostValuation { get; set; }

        [XmlElement("ICVMode")]
        public string IcvMode { get; set; }

        public ValuationInput ValuationInput { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Comparing a Nullable with null gives the same result as checking HasValue; the date is
        /// omitted when unset.
        /// </summary>
        public bool ShouldSerializeValuationDate()
        {
            return ValuationDate != null;
        }

        #endregion Methods
    }


    /// <summary>
    /// One tire with its size, condition and pricing figures. Optional numbers and the four enums
    /// each have a ShouldSerialize check.
    /// </summary>
    public class VehicleTire
    {
        #region Constructors

        /// <summary>
        /// Starts the four enum properties at Undefined or Unknown. The ShouldSerialize methods
        /// below compare against the enum's zero member, so these starting values are left out of
        /// the XML only if those members are the zero ones.
        /// </summary>
        public VehicleTire()
        {
            SpareWheel = TristateTypes.Undefined;
            TireCategory = TireCategoryRoleTypes.Unknown;
            TireCondition = TireConditionRoleTypes.Unknown;
            TirePositionOnAxle = TirePositionOnAxleRoleTypes.Unknown;
        }

        #endregion Constructors

        #region Properties

        public TirePositionOnAxleRoleTypes TirePositionOnAxle { get; set; }

        /// <summary>
        /// WheelBase and TreadDepth use a null comparison in their ShouldSerialize methods, while
        /// the prices use HasValue; the two forms behave the same for Nullable values.
        /// </summary>
        public Nullable<Decimal> WheelBase { get; set; }

        public TristateTypes SpareWheel { get; set; }

        public string TireWidth { get; set; }

        public string HeightWidthRatio { get; set; }

        public string SpeedClass { get; set; }

        public string RimDiameter { get; set; }

        public string RimComment { get; set; }

        public Nullable<Decimal> TreadDepth { get; set; }

        public string RimDimension { get; set; }

        public TireCategoryRoleTypes TireCategory { get; set; }

        public TireConditionRoleTypes TireCondition { get; set; }

        /// <summary>
        /// A reference-typed amount, left out of the XML while it is null.
        /// </summary>
        public CurrencyAmountType Price { get; set; }

        public Nullable<Decimal> ActualPrice { get; set; }

        public Nullable<Decimal> NewPrice { get; set; }

        public Nullable<Decimal> DepreciationInPercent { get; set; }

        public string ECENorm { get; set; }

        public string Comment { get; set; }

        public string Manufacturer { get; set; }

        public string Dimension { get; set; }

        public string TiresConstruction { get; set; }

        public string LoadIndex { get; set; }

        #endregion Properties




        #region Methods

        /// <summary>
        /// Each check here returns false for an unset nullable or a null reference, so that element
        /// is not written.
        /// </summary>
        public bool ShouldSerializeWheelBase()
        {
            return WheelBase != null;
        }
        public bool ShouldSerializePrice()
        {
            return Price != null;
        }
        public bool ShouldSerializeActualPrice()
        {
            return ActualPrice.HasValue;
        }
        public bool ShouldSerializeNewPrice()
        {
            return NewPrice.HasValue;
        }
        public bool ShouldSerializeDepreciationInPercent()
        {
            return DepreciationInPercent.HasValue;
        }
        public bool ShouldSerializeTreadDepth()
        {
            return TreadDepth != null;
        }

        /// <summary>
        /// default(TristateTypes) is the enum member whose underlying value is zero. The element is
        /// written only when SpareWheel differs from it; so if Undefined is zero, a freshly
        /// constructed tire writes no SpareWheel.
        /// </summary>
        public bool ShouldSerializeSpareWheel()
        {
            return SpareWheel != default(TristateTypes);
        }
        public bool ShouldSerializeTirePositionOnAxle()
        {
            return TirePositionOnAxle != default(TirePositionOnAxleRoleTypes);
        }
        public bool ShouldSerializeTireCategory()
        {
            return TireCategory != default(TireCategoryRoleTypes);
        }
        public bool ShouldSerializeTireCondition()
        {
            return TireCondition != default(TireConditionRoleTypes);
        }



        #endregion Methods
    }

    /// <summary>
    /// One axle position and the tires mounted on it. The tire list is created in the constructor,
    /// so callers can add tires without creating it first.
    /// </summary>
    public class VehicleTireAxlePosition
    {
        #region Constructors

        public VehicleTireAxlePosition()
        {
            VehicleTires = new List<VehicleTire>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Omitted when null. PositionName has no ShouldSerialize method and is always written.
        /// </summary>
        public Nullable<Int32> PositionNoFromFront { get; set; }

        public PositionNameRoleTypes PositionName { get; set; }

        /// <summary>
        /// Serialized as a VehicleTireList wrapper with one VehicleTire element per tire.
        /// </summary>
        [XmlArray("VehicleTireList")]
        [XmlArrayItem("VehicleTire")]
        public List<VehicleTire> VehicleTires { get; set; }

        #endregion Properties

        #region Methods

        public bool ShouldSerializePositionNoFromFront()
        {
            return PositionNoFromFront != null;
        }

        #endregion Methods
    }

    /// <summary>
    /// Version stamp for the generated document. The Serializable attribute is for runtime
    /// serializers; XmlSerializer does not need it.
    /// </summary>
    [Serializable]
    public class Versions
    {
        public Versions()
        {
            // SAXIFVersion and Generator start at fixed literal values. GeneratorVersion is
            // computed by GetVersion.GetAssemblyVersionForApws each time an instance is built, and
            // an exception from that call propagates out of the constructor.
            SAXIFVersion = "5.0";
            Generator = "GENCODE000274";
            GeneratorVersion = GetVersion.GetAssemblyVersionForApws();
        }

        public string SAXIFVersion { get; set; }

        public string Generator { get; set; }

        public string GeneratorVersion { get; set; }
    }


    /// <summary>
    /// Engineering, dimension, insurance-class and consumption data for a vehicle. Optional numbers
    /// and three of the enums have ShouldSerialize checks.
    /// </summary>
    public class VicVehicleEngineering
    {
        #region Constructors
        public VicVehicleEngineering()
        {
            // TransmissionType and the two tristate fields are only omitted later if these
            // starting members equal the enums' zero values.
            TransmissionType = TransmissionTypeTypes.Unknown;
            JEmergencySpareWheel = TristateTypes.Undefined;
            // JVehicleTypeCode has no ShouldSerialize method, so it is always written and reads P
            // unless a caller changes it.
            JVehicleTypeCode = VehicleTypeCodes.P;
            JCanBeValuated = TristateTypes.Undefined;
        }
        #endregion Constructors

        #region Properties

        public string JBodyType { get; set; }

        public string JBodyTypeCode { get; set; }

        public string JKatalysator { get; set; }

        public string JBodyRearType { get; set; }

        public string JBodyRearTypeCode { get; set; }

        public string JTransmissionType { get; set; }

        public string JMakeName { get; set; }

        public string JModelName { get; set; }

        public string JVersionName { get; set; }

        public string JTransmissionTypeCode { get; set; }

        public string JFuelType { get; set; }

        public string JFuelTypeCode { get; set; }

        public string JEngineType { get; set; }

        public string JEngineTypeCode { get; set; }

        /// <summary>
        /// Nullable measurements are omitted when unset through the ShouldSerialize methods below.
        /// </summary>
        public Nullable<Decimal> JAcceleration { get; set; }

        public Nullable<Int32> JMaxSpeed { get; set; }

        public TransmissionTypeTypes TransmissionType { get; set; }

        public Nullable<Int32> JNumberOfSerialTires { get; set; }

        public TristateTypes JEmergencySpareWheel { get; set; }

        public Nullable<Decimal> JLength { get; set; }

        public Nullable<Decimal> JWidth { get; set; }

        public Nullable<Decimal> JHeight { get; set; }

        public Nullable<Decimal> JFuelCapacity { get; set; }

        public string JInsuranceClassFullComprehensive { get; set; }

        public string JInsuranceClassFullComprehensiveNewContracts { get; set; }

        public string JInsuranceClassPartialComprehensive { get; set; }

        public string JInsuranceClassPartialComprehensiveNewContracts { get; set; }

        public string JInsuranceClassLiability { get; set; }

        public string JMileageClassFirstMarket { get; set; }

        public string JMileageClassSecondMarket { get; set; }

        public string JPhaseOutVehicle { get; set; }

        public Nullable<Decimal> JModusFactor { get; set; }

        public string JTrimName { get; set; }

        public string JTitelName { get; set; }

        public string JVehicleTypePKW { get; set; }

        public VehicleTypeCodes JVehicleTypeCode { get; set; }

        public TristateTypes JCanBeValuated { get; set; }

        public string JGlobalSegment { get; set; }

        public string JGlobalSegmentCode { get; set; }

        public string PaintType { get; set; }

        public string PaintTypeCode { get; set; }

        public string JRentalCarClass { get; set; }

        public Nullable<Int32> JBreakCompensation { get; set; }

        public string JBreakCompensationCode { get; set; }

        public string JBreakCompensationUpto5Years { get; set; }

        public string JBreakCompensation5To10Years { get; set; }

        public string JBreakCompensationFrom10Years { get; set; }

        /// <summary>
        /// Reference-typed amount; ShouldSerializeJContingencyCosts omits it while null.
        /// </summary>
        public CurrencyAmountType JContingencyCosts { get; set; }

        public Nullable<Decimal> JECEConsumptionInTown { get; set; }

        public Nullable<Decimal> JECEConsumptionOutOfTown { get; set; }

        public Nullable<Decimal> JECEConsumptionCombined { get; set; }

        public string JECEConsumptionUnit { get; set; }

        public Nullable<Decimal> JECECO2Emission { get; set; }

        /// <summary>
        /// GearCount has no ShouldSerialize method, so how it is written when null is left to the
        /// serializer's default handling of nullable values.
        /// </summary>
        public Nullable<Decimal> GearCount { get; set; }

        #endregion Properties

        #region Methods

        public bool ShouldSerializeJAcceleration()
        {
            return JAcceleration.HasValue;
        }
        public bool ShouldSerializeJMaxSpeed()
        {
            return JMaxSpeed.HasValue;
        }

        public bool ShouldSerializeJNumberOfSerialTires()
        {
            return JNumberOfSerialTires.HasValue;
        }

        public bool ShouldSerializeJLength()
        {
            return JLength.HasValue;
        }
        public bool ShouldSerializeJWidth()
        {
            return JWidth.HasValue;
        }

        public bool ShouldSerializeJHeight()
        {
            return JHeight.HasValue;
        }
        public bool ShouldSerializeJFuelCapacity()
        {
            return JFuelCapacity.HasValue;
        }


        public bool ShouldSerializeJModusFactor()
        {
            return JModusFactor.HasValue;
        }
        public bool ShouldSerializeJContingencyCosts()
        {
            return JContingencyCosts != null;
        }

        public bool ShouldSerializeJECEConsumptionInTown()
        {
            return JECEConsumptionInTown.HasValue;
        }
        public bool ShouldSerializeJECEConsumptionOutOfTown()
        {
            return JECEConsumptionOutOfTown.HasValue;
        }
        public bool ShouldSerializeJECEConsumptionCombined()
        {
            return JECEConsumptionCombined.HasValue;
        }
        public bool ShouldSerializeJECECO2Emission()
        {
            return JECECO2Emission.HasValue;
        }

        public bool ShouldSerializeJBreakCompensation()
        {
            return JBreakCompensation.HasValue;
        }

        /// <summary>
        /// Written only when the transmission type differs from the enum's zero member.
        /// </summary>
        public bool ShouldSerializeTransmissionType()
        {
            return TransmissionType != default(TransmissionTypeTypes);
        }

        public bool ShouldSerializeJEmergencySpareWheel()
        {
            return JEmergencySpareWheel != default(TristateTypes);
        }

        public bool ShouldSerializeJCanBeValuated()
        {
            return JCanBeValuated != default(TristateTypes);
        }

        #endregion Methods
    }

    /// <summary>
    /// Identification data from catalogue lookups, with key lists and tariff dates. The empty
    /// constructor leaves every list and reference property null.
    /// </summary>
    public class VicVehicleIdentification
    {
        #region Constructors
        public VicVehicleIdentification()
        {
        }
        #endregion Constructors

        #region Properties

        public string SellingTypeCode { get; set; }

        public Nullable<DateTime> BuildingDateFrom { get; set; }

        public Nullable<DateTime> BuildingDateTo { get; set; }

        public string BuildingPeriod { get; set; }

        /// <summary>
        /// Serialized as an ISTVehicleKey wrapper with one String element per key. For the keys A
        /// and B the output is two String children inside ISTVehicleKey.
        /// </summary>
        [XmlArray("ISTVehicleKey")]
        [XmlArrayItem("String")]
        public List<string> IstVehicleKey { get; set; }

        public string JatoVehicleKey { get; set; }

        public Nullable<DateTime> TarifDate { get; set; }

        public CurrencyAmountType VehiclePriceAtTarifDate { get; set; }

        public string VehicleIdentificationDepth { get; set; }

        /// <summary>
        /// Uses the same wrapper and item tags as VehicleIdentification.TiresSerial, so both
        /// classes share one tire layout.
        /// </summary>
        [XmlArray("TiresSerial")]
        [XmlArrayItem("VehicleTireAxlePosition")]
        public List<VehicleTireAxlePosition> TiresSerial { get; set; }

        public string ISTCountryDataSet { get; set; }

        [XmlArray("VINISTVehicleKey")]
        [XmlArrayItem("String")]
        public List<string> VinIstVehicleKey { get; set; }

        [XmlArray("SelectedTechnicalAXMOCodes")]
        [XmlArrayItem("String")]
        public List<string> SelectedTechnicalAXMOCodes { get; set; }

        public string VehicleIdentificationMode { get; set; }

        public string JModelName { get; set; }

        public string JManufacturerCodeAX { get; set; }

        public string JManufacturerName { get; set; }

        public string JModelCodeAX { get; set; }

        public string JSubModelCodeAX { get; set; }

        public string JSubModelName { get; set; }

        public string SelectedAXMOCodes { get; set; }

        public string AXCodeSource { get; set; }

        public Nullable<DateTime> TarifDateTo { get; set; }

        public string SearchTreeDBVersion { get; set; }

        public CurrencyAmountType OptionalEquipmentPriceAtTariffDate { get; set; }

        /// <summary>
        /// A value type with no ShouldSerialize method, so it is always written.
        /// </summary>
        public BooleanTypes ConflictsCurrentEquipmentSelection { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Only the four nullable dates have omission checks; null lists and strings are left to
        /// the serializer's default handling.
        /// </summary>
        public bool ShouldSerializeBuildingDateFrom()
        {
            return BuildingDateFrom.HasValue;
        }
        public bool ShouldSerializeBuildingDateTo()
        {
            return BuildingDateTo.HasValue;
        }
        public bool ShouldSerializeTarifDate()
        {
            return TarifDate.HasValue;
        }
        public bool ShouldSerializeTarifDateTo()
        {
            return TarifDateTo.HasValue;
        }
        #endregion Methods
    }

    /// <summary>
    /// One option detail from a VIN lookup. It has no ShouldSerialize methods, and
    /// JatoCodeExtensions is not created, so it is null until assigned.
    /// </summary>
    public class VinModelOptionDetail
    {
        #region Properties

        /// <summary>
        /// Written as MO, not as the property name.
        /// </summary>
        [XmlElement("MO")]
        public string Mo { get; set; }

        public StringValueWithChangeType MODesc { get; set; }

        public string MOMfcKey { get; set; }

        public string JatoCode { get; set; }

        public string JatoCode2 { get; set; }

        public string VINMfGrpCd { get; set; }

        public string VINAxGrpCd { get; set; }

        [XmlArray("JatoCodeExtensions")]
        [XmlArrayItem("String")]
        public List<string> JatoCodeExtensions { get; set; }


        #endregion Properties
    }


    /// <summary>
    /// Repair cost totals and deductions. Each property has an explicit XML name, and every
    /// nullable decimal has a ShouldSerialize method, so unset totals are left out.
    /// </summary>
    public class X9Values
    {
        #region Properties

        [XmlElement("FCRepTot")]
        public Nullable<Decimal> FcRepTot { get; set; }

        [XmlElement("FCRepTotTax")]
        public Nullable<Decimal> FcRepTotTax { get; set; }

        [XmlElement("GrandTotal")]
        public Nullable<Decimal> GrandTotal { get; set; }

        [XmlElement("GrandTotalTax")]
        public Nullable<Decimal> GrandTotalTax { get; set; }

        [XmlElement("FCDeduNFOPart")]
        public Nullable<Decimal> FcDeduNfoPart { get; set; }

        [XmlElement("FCDeduNFOPnt")]
        public Nullable<Decimal> FcDeduNfoPnt { get; set; }

        [XmlElement("FCPartTot")]
        public Nullable<Decimal> FcPartTot { get; set; }

        [XmlElement("FCLaborTot")]
        public Nullable<Decimal> FcLaborTot { get; set; }

        [XmlElement("FCLaborTotWuBeforeIncDec")]
        public Nullable<Decimal> FcLaborTotWuBeforeIncDec { get; set; }

        [XmlElement("FCPaintTotOverAll")]
        public Nullable<Decimal> FcPaintTotOverAll { get; set; }

        [XmlElement("FCPaintTotWu")]
        public Nullable<Decimal> FcPaintTotWu { get; set; }

        [XmlElement("FCPaintTotMat")]
        public Nullable<Decimal> FcPaintTotMat { get; set; }

        [XmlElement("TotCorrosionProtection")]
        public Nullable<Decimal> TotCorrosionProtection { get; set; }

        /// <summary>
        /// TimeBase and CurDtlDesc have no ShouldSerialize method, unlike the decimal totals around
        /// them.
        /// </summary>
        [XmlElement("TimeBase")]
        public NumericSimpleType TimeBase { get; set; }

        [XmlElement("FCRepTotWTax")]
        public Nullable<Decimal> FcRepTotWTax { get; set; }

        [XmlElement("GrandTotalWTax")]
        public Nullable<Decimal> GrandTotalWTax { get; set; }

        [XmlElement("GlassLaborTot")]
        public Nullable<Decimal> GlassLaborTot { get; set; }

        [XmlElement("GlassPartTot")]
        public Nullable<Decimal> GlassPartTot { get; set; }

        [XmlElement("FCDeduPrevAccident")]
        public Nullable<Decimal> FcDeduPrevAccident { get; set; }

        [XmlElement("FCDeduExcessAmnt")]
        public Nullable<Decimal> FcDeduExcessAmnt { get; set; }

        [XmlElement("FCDeduPrevDamage")]
        public Nullable<Decimal> FcDeduPrevDamage { get; set; }

        [XmlElement("FCDisposalTot")]
        public Nullable<Decimal> FcDisposalTot { get; set; }

        [XmlElement("FCAdditionalCostTot")]
        public Nullable<Decimal> FcAdditionalCostTot { get; set; }

        [XmlElement("FCOldPartTax")]
        public Nullable<Decimal> FcOldPartTax { get; set; }

        [XmlElement("CurDtlDesc")]
        public string CurDtlDesc { get; set; }

        [XmlElement("GrandTotalNFODedu")]
        public Nullable<Decimal> GrandTotalNfoDedu { get; set; }

        [XmlElement("RepTotWOExcessWTax")]
        public Nullable<Decimal> RepTotWoExcessWTax { get; set; }

        [XmlElement("GrandTotalWoExcessWTax")]
        public Nullable<Decimal> GrandTotalWoExcessWTax { get; set; }

        [XmlElement("ReplacementAmnt")]
        public Nullable<Decimal> ReplacementAmnt { get; set; }

        [XmlElement("ReplacementAmntOverallWTax")]
        public Nullable<Decimal> ReplacementAmntOverallWTax { get; set; }

        [XmlElement("ResidualAmnt")]
        public Nullable<Decimal> ResidualAmnt { get; set; }

        [XmlElement("ResidualAmntOverallWTax")]
        public Nullable<Decimal> ResidualAmntOverallWTax { get; set; }

        #endregion Properties

        #region Methods
        /// <summary>
        /// These method names follow the property names, not the XML names: the FCRepTot element is
        /// controlled by ShouldSerializeFcRepTot. If FcRepTot is null no FCRepTot element is
        /// written; at 120.50 it is written.
        /// </summary>
        public bool ShouldSerializeFcRepTot()
        {
            return FcRepTot.HasValue;
        }
        public bool ShouldSerializeFcRepTotTax()
        {
            return FcRepTotTax.HasValue;
        }
        public bool ShouldSerializeGrandTotal()
        {
            return GrandTotal.HasValue;
        }
        public bool ShouldSerializeGrandTotalTax()
        {
            return GrandTotalTax.HasValue;
        }
        public bool ShouldSerializeFcDeduNfoPart()
        {
            return FcDeduNfoPart.HasValue;
        }
        public bool ShouldSerializeFcDeduNfoPnt()
        {
            return FcDeduNfoPnt.HasValue;
        }
        public bool ShouldSerializeFcPartTot()
        {
            return FcPartTot.HasValue;
        }
        public bool ShouldSerializeFcLaborTot()
        {
            return FcLaborTot.HasValue;
        }
        public bool ShouldSerializeFcLaborTotWuBeforeIncDec()
        {
            return FcLaborTotWuBeforeIncDec.HasValue;
        }
        public bool ShouldSerializeFcPaintTotOverAll()
        {
            return FcPaintTotOverAll.HasValue;
        }
        public bool ShouldSerializeFcPaintTotWu()
        {
            return FcPaintTotWu.HasValue;
        }
        public bool ShouldSerializeFcPaintTotMat()
        {
            return FcPaintTotMat.HasValue;
        }
        public bool ShouldSerializeTotCorrosionProtection()
        {
            return TotCorrosionProtection.HasValue;
        }

        public bool ShouldSerializeFcRepTotWTax()
        {
            return FcRepTotWTax.HasValue;
        }
        public bool ShouldSerializeGrandTotalWTax()
        {
            return GrandTotalWTax.HasValue;
        }
        public bool ShouldSerializeGlassLaborTot()
        {
            return GlassLaborTot.HasValue;
        }
        public bool ShouldSerializeGlassPartTot()
        {
            return GlassPartTot.HasValue;
        }
        public bool ShouldSerializeFcDeduPrevAccident()
        {
            return FcDeduPrevAccident.HasValue;
        }
        public bool ShouldSerializeFcDeduExcessAmnt()
        {
            return FcDeduExcessAmnt.HasValue;
        }
        public bool ShouldSerializeFcDeduPrevDamage()
        {
            return FcDeduPrevDamage.HasValue;
        }
        public bool ShouldSerializeFcDisposalTot()
        {
            return FcDisposalTot.HasValue;
        }
        public bool ShouldSerializeFcAdditionalCostTot()
        {
            return FcAdditionalCostTot.HasValue;
        }
        public bool ShouldSerializeFcOldPartTax()
        {
            return FcOldPartTax.HasValue;
        }

        /// <summary>
        /// Same omit-when-null rule for the tax and replacement totals that follow.
        /// </summary>
        public bool ShouldSerializeGrandTotalNfoDedu()
        {
            return GrandTotalNfoDedu.HasValue;
        }
        public bool ShouldSerializeRepTotWoExcessWTax()
        {
            return RepTotWoExcessWTax.HasValue;
        }
        public bool ShouldSerializeGrandTotalWoExcessWTax()
        {
            return GrandTotalWoExcessWTax.HasValue;
        }
        public bool ShouldSerializeReplacementAmnt()
        {
            return ReplacementAmnt.HasValue;
        }
        public bool ShouldSerializeReplacementAmntOverallWTax()
        {
            return ReplacementAmntOverallWTax.HasValue;
        }
        public bool ShouldSerializeResidualAmnt()
        {
            return ResidualAmnt.HasValue;
        }
        public bool ShouldSerializeResidualAmntOverallWTax()
        {
            return ResidualAmntOverallWTax.HasValue;
        }
        #endregion Methods
    }
}
