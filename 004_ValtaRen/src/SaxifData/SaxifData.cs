/*
 * Declares value sets for fields that System.Xml.Serialization reads and writes as element or
 * attribute text. By default the serializer writes a member's name, so renaming a member changes
 * the XML it produces and accepts. Reordering members changes only their integer values.
 * XmlEnumAttribute overrides the text where the wire form cannot be a C# identifier, such as an
 * empty string or a name beginning with a digit. Apart from PositionNameRoleTypes, each enum
 * numbers its members from zero in declaration order, so its first member is also the value of a
 * field never assigned.
 */
namespace ValtaRen.SaxifData {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Unlike bool, this keeps a third state: Undefined is the default (0) and reads and writes as
    /// empty text, distinct from an explicit "false".
    /// </summary>
    public enum BooleanTypes {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Undefined,
        
        [System.Xml.Serialization.XmlEnumAttribute("true")]
        True,
        
        [System.Xml.Serialization.XmlEnumAttribute("false")]
        False,
    }
    
    /// <summary>
    /// Undefined at 0 maps to empty text, so an unset field serializes as an empty value. The
    /// remaining members are written exactly as named.
    /// </summary>
    public enum ChangeCodeEnumTypes {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Undefined,
        
        A,
        
        F,
        
        E,
        
        B,
        
        S,
        
        M,
    }
    
    /// <summary>
    /// Unknown (0, the default) and None are separate members, and each writes its own name, so the
    /// two stay distinct in XML.
    /// </summary>
    public enum EngineMountingDirectionTypes {
        
        Unknown,
        
        BoxerEngine,
        
        InlineEngine,
        
        VEngine,
        
        SlantEngine,
        
        RotaryEngine,
        
        Hybrid,
        
        Hydrogen,
        
        Other,
        
        None,
    }
    
    /// <summary>
    /// After Unknown the members run alphabetically, for example Diesel is 6 and Wankel is 19.
    /// Inserting a name in that order shifts the integer of every later member.
    /// </summary>
    public enum EngineTypeTypes {
        
        Unknown,
        
        Alcohol,
        
        AlcoholDiesel,
        
        BiFuel,
        
        CloseLoopCatalyst,
        
        CombinedEngine,
        
        Diesel,
        
        DieselWithCatalyst,
        
        Electrical,
        
        Gasoline,
        
        GasolineWithCatalyst,
        
        Hybrid,
        
        Hydrogen,
        
        NaturalGas,
        
        None,
        
        OpenLoopCatalyst,
        
        Other,
        
        TurboDiesel,
        
        TwoStroke,
        
        Wankel,
    }
    
    /// <summary>
    /// Undefined (0) maps to empty text, while the other members are written by name. Their
    /// declaration order therefore matters only to code that stores or compares the integers.
    /// </summary>
    public enum IcvVogueCodeTypes {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Undefined,
        
        CommonlyAskedOption,
        
        CalculateFullPrice,
        
        VeryAskedOption,
        
        AskedOption,
        
        DepreciationAsVehicle,
        
        LessAskedOption,
        
        UnaskedOption,
        
        Toy,
        
        DontCalculate,
    }
    
    /// <summary>
    /// There is no Undefined or Unknown member, so an unset field holds Optional (0) and serializes
    /// as "Optional".
    /// </summary>
    public enum IstModelOptionKindTypes {
        
        Optional,
        
        Standard,
        
        Unavailable,
        
        Manual,
    }
    
    public enum MileageSourceTypes {
        
        Unknown,
        
        Estimated,
        
        Read,
        
        Specified,
    }
    
    /// <summary>
    /// Numbered 1 to 5 explicitly, so 0 names no member. A field never assigned holds a value
    /// outside this list, which has no XML text.
    /// </summary>
    public enum PositionNameRoleTypes {
        
        Front = 1,
        
        Rear = 2,
        
        /// <summary>
        /// The XML names start with a digit, which a C# identifier cannot, so the members are
        /// spelled out and mapped to "2ndFront" and "2ndRear".
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("2ndFront")]
        SecondFront = 3,
        
        [System.Xml.Serialization.XmlEnumAttribute("2ndRear")]
        SecondRear = 4,
        
        Spare = 5,
    }
    
    public enum TireCategoryRoleTypes {
        
        Unknown,
        
        AllWeather,
        
        OffRoad,
        
        Summer,
        
        Transport,
        
        Winter,
    }
    
    /// <summary>
    /// Unknown is the default (0), and the values run in declaration order up to DefectRunFlat at
    /// 10.
    /// </summary>
    public enum TireConditionRoleTypes {
        
        Unknown,
        
        Original,
        
        Remolded,
        
        Damaged,
        
        Porous,
        
        NotApproved,
        
        Roadworthy,
        
        NotRoadworthy,
        
        WornOut,
        
        RunFlat,
        
        DefectRunFlat,
    }
    
    /// <summary>
    /// Spare here is 8, while PositionNameRoleTypes has its own Spare at 5. The two integers are
    /// not interchangeable even though the XML text matches.
    /// </summary>
    public enum TirePositionOnAxleRoleTypes {
        
        Unknown,
        
        Center,
        
        Left,
        
        LeftInner,
        
        LeftOuter,
        
        Right,
        
        RightInner,
        
        RightOuter,
        
        Spare,
    }
    
    /// <summary>
    /// Values follow declaration order: Unknown is 0, Other is 7, M4 is 8 and A10 is 21. Inserting
    /// a member shifts every one that follows it.
    /// </summary>
    public enum TransmissionTypeTypes {
        
        Unknown,
        
        Manual,
        
        Automatic,
        
        Sequential,
        
        FiveGear,
        
        SixGear,
        
        OneSpeed,
        
        Other,
        
        M4,
        
        M5,
        
        M6,
        
        M7,
        
        M8,
        
        M9,
        
        M10,
        
        A4,
        
        A5,
        
        A6,
        
        A7,
        
        A8,
        
        A9,
        
        A10,
    }
    
    /// <summary>
    /// Unlike BooleanTypes, Undefined carries no XmlEnumAttribute, so an unset value is written as
    /// the text "Undefined" rather than as empty text.
    /// </summary>
    public enum TristateTypes {
        
        Undefined,
        
        Yes,
        
        No,
    }
    
    /// <summary>
    /// Normal is 0, so a field that is never set reads as Normal rather than as a separate unset
    /// state.
    /// </summary>
    public enum VehicleIdentificationModeTypes {
        
        Normal,
        
        Phantom,
        
        Manual,
    }
    
    /// <summary>
    /// Integers follow declaration order (Unknown 0, Car 1, Truck 2). New kinds belong at the end
    /// if stored integers must keep their meaning.
    /// </summary>
    public enum VehicleKindTypes {
        
        Unknown,
        
        Car,
        
        Truck,
        
        Bus,
        
        Bike,
        
        Caravan,
        
        Classic,
        
        BuildingMachinery,
        
        FarmingMachinery,
        
        OffRoad,
        
        Delivery,
        
        Other,
        
        MiniVan,
        
        Van,
        
        SportsCar,
        
        Trailer,
        
        Camper,
        
        Taxi,
        
        LearningCar,
        
        MiniTruck,
        
        CompactCar,
        
        MiddleClassCar,
        
        UpperClassCar,
        
        Moped,
        
        Bicycle,
        
        PublicServiceVehicle,
        
        IndustrialTractor,
        
        SpecialPurposeVehicle,
        
        CityBike,
        
        MountainBike,
        
        RacingBicycle,
        
        TourBicycle,
        
        RecumbentBicycle,
        
        ConcreteMixer,
        
        FireServiceVehicle,
        
        HoistingPlatform,
        
        Forklift,
        
        MunicipalVehicle,
        
        Crane,
        
        Harvester,
        
        Snowcat,
        
        Snowblower,
        
        Snowplough,
        
        FloatingDredge,
        
        Tram,
        
        Refrigerator,
        
        HydraulicUnit,
        
        RefuseCollector,
        
        Cistern,
        
        HydraulicLoaderTruck,
        
        TipperTruck,
        
        CabinTruck,
        
        CarOther,
        
        Oldtimer,
        
        CarAndTrailer,
        
        TruckAndTrailer,
        
        ShoppingCart,
        
        Stand,
        
        Scooter,
        
        BikeCarrier,
        
        BikeWare,
        
        BikeOldtimer,
        
        BikeClassic,
        
        MopedCarrier,
        
        Tractor,
        
        WamOther,
        
        TrailerFold,
        
        CaravanStatic,
        
        Tent,
        
        SemiTrailer,
        
        BicycleWare,
        
        Train,
        
        Metro,
        
        TrolleyBus,
        
        Tricycle,
        
        SportUtilityVehicle,
        
        Boat,
        
        Mower,
        
        Livestock,
        
        EBike,
        
        EScooter,
        
        Quad,
        
        MopedSidecar,
        
        RigidDrawbarTrailers,
        
        Pedelec,
        
        MopedSpecific,
        
        Minibus,
        
        PickUpTruck,
        
        TowTruck,
    }
    
    /// <summary>
    /// The first of the six members is 0 and so is the value of an unset field. All six are written
    /// to XML as they stand.
    /// </summary>
    public enum VehicleTypeCodes {
        
        P,
        
        S,
        
        U,
        
        T,
        
        B,

        O,
    }
}
