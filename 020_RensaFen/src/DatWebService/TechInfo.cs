namespace RensaFen.DatWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class TechInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Fluid[] fillingQuantitiesField;
        private fieldString structureTypeField;
        private fieldString datStructureDescriptionField;
        private fieldString structureDescriptionField;
        private fieldString cabineStructureTypeField;
        private fieldString1000 cabineStructureDescriptionField;
        private fieldString upperBodyStructureTypeField;
        private fieldString upperBodyStructureDescriptionField;
        private fieldString1000 upperBodyStructureDescriptionUserField;
        private fieldString upperBodyStructureAndVersionField;
        private fieldInteger countOfAxlesField;
        private fieldInteger datCountOfAxlesField;
        private fieldInteger countOfDrivedAxlesField;
        private fieldInteger datCountOfDrivedAxlesField;
        private fieldInteger wheelBaseField;
        private fieldInteger datWheelBaseField;
        private fieldInteger wheelBase2Field;
        private fieldInteger axleLoadFrontField;
        private fieldInteger axleLoadMiddleField;
        private fieldInteger axleLoadBackField;
        private fieldString2 tonnageClassField;
        private fieldInteger lengthField;
        private fieldInteger datLengthField;
        private fieldInteger widthField;
        private fieldInteger datWidthField;
        private fieldInteger heightField;
        private fieldInteger datHeightField;
        private fieldInteger roofLoadField;
        private fieldInteger datRoofLoadField;
        private fieldInteger trailerLoadBrakedField;
        private fieldInteger datTrailerLoadBrakedField;
        private fieldInteger trailerLoadUnbrakedField;
        private fieldInteger datTrailerLoadUnbrakedField;
        private fieldInteger vehicleSeatsField;
        private fieldInteger datVehicleSeatsField;
        private fieldInteger vehicleDoorsField;
        private fieldInteger datVehicleDoorsField;
        private fieldInteger countOfAirbagsField;
        private fieldInteger datCountOfAirbagsField;
        private fieldDecimal accelerationField;
        private fieldDecimal datAccelerationField;
        private fieldInteger speedMaxField;
        private fieldInteger datSpeedMaxField;
        private fieldInteger powerHpField;
        private fieldInteger datPowerHpField;
        private fieldDecimal powerKwField;
        private fieldDecimal datPowerKwField;
        private fieldInteger capacityField;
        private fieldInteger datCapacityField;
        private fieldInteger cylinderField;
        private fieldInteger datCylinderField;
        private fieldString30 cylinderArrangementField;
        private fieldString30 datCylinderArrangementField;
        private fieldInteger rotationsOnMaxPowerField;
        private fieldInteger datRotationsOnMaxPowerField;
        private fieldInteger rotationsOnMaxTorqueField;
        private fieldInteger datRotationsOnMaxTorqueField;
        private fieldInteger torqueField;
        private fieldInteger datTorqueField;
        private fieldString gearboxTypeField;
        private fieldString nrOfGearsField;
        private fieldString originalTireSizeAxle1Field;
        private fieldString originalTireSizeAxle2Field;
        private fieldInteger tankVolumeField;
        private fieldInteger datTankVolumeField;
        private fieldInteger tankVolumeAlternativeField;
        private fieldInteger datTankVolumeAlternativeField;
        private fieldDecimal consumptionInTownField;
        private fieldDecimal datConsumptionInTownField;
        private fieldDecimal consumptionOutOfTownField;
        private fieldDecimal datConsumptionOutOfTownField;
        private fieldDecimal consumptionField;
        private fieldDecimal datConsumptionField;
        private fieldDecimal consumptionInnerCngField;
        private fieldDecimal datConsumptionInnerCngField;
        private fieldDecimal consumptionOuterCngField;
        private fieldDecimal datConsumptionOuterCngField;
        private fieldDecimal consumptionMixCngField;
        private fieldDecimal datConsumptionMixCngField;
        private fieldDecimal consumptionInnerLpgField;
        private fieldDecimal datConsumptionInnerLpgField;
        private fieldDecimal consumptionOuterLpgField;
        private fieldDecimal datConsumptionOuterLpgField;
        private fieldDecimal consumptionMixLpgField;
        private fieldDecimal datConsumptionMixLpgField;
        private fieldDecimal consumptionInnerHField;
        private fieldDecimal datConsumptionInnerHField;
        private fieldDecimal consumptionOuterHField;
        private fieldDecimal datConsumptionOuterHField;
        private fieldDecimal consumptionMixHField;
        private fieldDecimal datConsumptionMixHField;
        private fieldDecimal co2EmissionField;
        private fieldDecimal datCo2EmissionField;
        private fieldString5 emissionClassField;
        private fieldString5 datEmissionClassField;
        private EmissionClassItemN[] emissionClassNField;
        private fieldString1000 driveField;
        private fieldString1000 datDriveField;
        private fieldString1000 driveNField;
        private fieldString1000 datDriveNField;
        private fieldString10 driveCodeField;
        private fieldInteger engineCycleField;
        private fieldInteger datEngineCycleField;
        private fieldString1000 fuelMethodField;
        private fieldString1000 datFuelMethodField;
        private fieldString2 fuelMethodCodeField;
        private fieldString1000 fuelMethodTypeField;
        private fieldString1000 datFuelMethodTypeField;
        private fieldInteger unloadedWeightField;
        private fieldInteger datUnloadedWeightField;
        private fieldInteger permissableTotalWeightField;
        private fieldInteger datPermissableTotalWeightField;
        private fieldInteger payloadField;
        private fieldInteger datPayloadField;
        private fieldInteger loadingLengthField;
        private fieldInteger datLoadingLengthField;
        private fieldInteger loadingWidthField;
        private fieldInteger datLoadingWidthField;
        private fieldInteger loadingHeightField;
        private fieldInteger datLoadingHeightField;
        private fieldInteger loadingSpaceField;
        private fieldInteger datLoadingSpaceField;
        private fieldInteger loadingSpaceMaxField;
        private fieldInteger datLoadingSpaceMaxField;
        private fieldString30 upperBodyMaterialField;
        private fieldString2 insuranceTypeClassLiabilityField;
        private fieldString2 insuranceTypeClassCascoPartialField;
        private fieldString2 insuranceTypeClassCascoCompleteField;
        private fieldString dustBadgeField;
        private fieldString1000 productGroupNameField;
        private string emissionKeyField;
        private fieldString30 builtField;
        private fieldInteger allowedLoadCapacityField;
        private fieldString30 cabinStructureAltDescriptionField;
        private fieldString30 cushionColorIdField;
        private fieldString1000 fuelmethodAbbrField;
        private fieldString2 insuranceTypeClassCascoCompleteNeuField;
        private fieldString2 insuranceTypeClassCascoPartialNeuField;
        private fieldString2 insuranceTypeClassLiabilityNewField;
        private fieldInteger payloadAlternativeField;
        private fieldDecimal powerKwSaeField;
        private fieldString sommerSmogBadgeField;
        private fieldString stowageMassFormatField;
        private fieldString tokenChangedCapacityField;
        private fieldString tokenTurboEngineField;
        private fieldString typeOfTaxationField;
        private fieldString10 typeSheetNumberField;
        private fieldInteger whelBaseAlternativeField;
        private fieldBoolean suitableForE10Field;
        private fieldBoolean datSuitableForE10Field;
        private fieldInteger weightTotalCombinationField;
        private fieldInteger datWeightTotalCombinationField;
        private fieldInteger widthForGarageField;
        private fieldInteger datWidthForGarageField;
        private fieldDecimal powerKwSystemField;
        private fieldDecimal datPowerKwSystemField;
        private fieldDecimal powerHpSystemField;
        private fieldDecimal datPowerHpSystemField;
        private fieldDecimal powerKwPermanentField;
        private fieldDecimal datPowerKwPermanentField;
        private fieldDecimal powerHpPermanentField;
        private fieldDecimal datPowerHpPermanentField;
        private fieldDecimal powerKwMaxField;
        private fieldDecimal datPowerKwMaxField;
        private fieldDecimal powerHpMaxField;
        private fieldDecimal datPowerHpMaxField;
        private fieldDecimal powerKwPermanentSecondaryField;
        private fieldDecimal datPowerKwPermanentSecondaryField;
        private fieldDecimal powerHpPermanentSecondaryField;
        private fieldDecimal datPowerHpPermanentSecondaryField;
        private fieldDecimal powerKwMaxSecondaryField;
        private fieldDecimal datPowerKwMaxSecondaryField;
        private fieldDecimal powerHpMaxSecondaryField;
        private fieldDecimal datPowerHpMaxSecondaryField;
        private fieldDecimal batteryVoltageField;
        private fieldDecimal datBatteryVoltageField;
        private fieldDecimal batteryCapacityField;
        private fieldDecimal datBatteryCapacityField;
        private fieldDecimal batteryWeightField;
        private fieldDecimal datBatteryWeightField;
        private fieldString batteryConstructionTypeField;
        private fieldString datBatteryConstructionTypeField;
        private fieldString chargingCurrentPlugTypeField;
        private fieldString datChargingCurrentPlugTypeField;
        private fieldBoolean pluginSystemField;
        private fieldBoolean datPluginSystemField;
        private fieldBoolean quickdropSystemField;
        private fieldBoolean datQuickdropSystemField;
        private fieldInteger normalChargeVoltageField;
        private fieldInteger datNormalChargeVoltageField;
        private fieldDecimal normalChargeDurationField;
        private fieldDecimal datNormalChargeDurationField;
        private fieldInteger quickChargeVoltageField;
        private fieldInteger datQuickChargeVoltageField;
        private fieldDecimal quickChargeDurationField;
        private fieldDecimal datQuickChargeDurationField;
        private fieldDecimal consumptionElectricalCurrentField;
        private fieldDecimal datConsumptionElectricalCurrentField;
        private fieldInteger rangeOfElectricMotorField;
        private fieldInteger datRangeOfElectricMotorField;
        private fieldInteger rangeTotalField;
        private fieldInteger datRangeTotalField;
        private fieldString2 energyEfficiencyClassField;
        private fieldString2 datEnergyEfficiencyClassField;
        private fieldString2 energyEfficiencyClassMaxField;
        private fieldString2 datEnergyEfficiencyClassMaxField;
        private fieldString2 energyEfficiencyClassBivalentMinField;
        private fieldString2 datEnergyEfficiencyClassBivalentMinField;
        private fieldString2 energyEfficiencyClassBivalentMaxField;
        private fieldString2 datEnergyEfficiencyClassBivalentMaxField;
        private fieldString modelTypecodeField;
        private fieldString modelVariantField;
        private fieldString typeField;
        private fieldString typeVariantField;
        private fieldString engineTypeField;
        private fieldString specialModelField;
        private TechInfoWltp techInfoWltpField;
        private fieldDecimal co2EmissionBivalentField;
        private fieldDecimal datCo2EmissionBivalentField;
        private fieldString10 consumptionCngUnitField;
        private fieldString10 datConsumptionCngUnitField;
        private fieldDecimal costsEnergyAt15TkmPerYearField;
        private fieldDecimal datCostsEnergyAt15TkmPerYearField;
        private fieldDecimal taxPerYearField;
        private fieldDecimal datTaxPerYearField;
        private fieldDecimal co2CostsNextTenYearsLowField;
        private fieldDecimal datCo2CostsNextTenYearsLowField;
        private fieldDecimal co2CostsNextTenYearsMediumField;
        private fieldDecimal datCo2CostsNextTenYearsMediumField;
        private fieldDecimal co2CostsNextTenYearsHighField;
        private fieldDecimal datCo2CostsNextTenYearsHighField;
        private fieldInteger yearOfValidityAverageFuelElectricityPriceField;
        private fieldInteger datYearOfValidityAverageFuelElectricityPriceField;
        private fieldDecimal priceOfFuelAverageInYearField;
        private fieldDecimal datPriceOfFuelAverageInYearField;
        private fieldDecimal priceOfElectricityAverageInYearField;
        private fieldDecimal datPriceOfElectricityAverageInYearField;
        private fieldDecimal priceCo2PerTonLowField;
        private fieldDecimal datPriceCo2PerTonLowField;
        private fieldDecimal priceCo2PerTonMediumField;
        private fieldDecimal datPriceCo2PerTonMediumField;
        private fieldDecimal priceCo2PerTonHighField;
        private fieldDecimal datPriceCo2PerTonHighField;
        private fieldInteger rangeOfCo2PriceYearStartField;
        private fieldInteger datRangeOfCo2PriceYearStartField;
        private fieldInteger rangeOfCo2PriceYearEndField;
        private fieldInteger datRangeOfCo2PriceYearEndField;
        
        [global::System.Xml.Serialization.XmlArrayItemAttribute("Fluid", IsNullable=false)]
        public Fluid[] FillingQuantities {
            get {
                return this.fillingQuantitiesField;
            }
            set {
                this.fillingQuantitiesField = value;
                this.RaisePropertyChanged("FillingQuantities");
            }
        }
        
        public fieldString StructureType {
            get {
                return this.structureTypeField;
            }
            set {
                this.structureTypeField = value;
                this.RaisePropertyChanged("StructureType");
            }
        }
        
        public fieldString DatStructureDescription {
            get {
                return this.datStructureDescriptionField;
            }
            set {
                this.datStructureDescriptionField = value;
                this.RaisePropertyChanged("DatStructureDescription");
            }
        }
        
        public fieldString StructureDescription {
            get {
                return this.structureDescriptionField;
            }
            set {
                this.structureDescriptionField = value;
                this.RaisePropertyChanged("StructureDescription");
            }
        }
        
        public fieldString CabineStructureType {
            get {
                return this.cabineStructureTypeField;
            }
            set {
                this.cabineStructureTypeField = value;
                this.RaisePropertyChanged("CabineStructureType");
            }
        }
        
        public fieldString1000 CabineStructureDescription {
            get {
                return this.cabineStructureDescriptionField;
            }
            set {
                this.cabineStructureDescriptionField = value;
                this.RaisePropertyChanged("CabineStructureDescription");
            }
        }
        
        public fieldString UpperBodyStructureType {
            get {
                return this.upperBodyStructureTypeField;
            }
            set {
                this.upperBodyStructureTypeField = value;
                this.RaisePropertyChanged("UpperBodyStructureType");
            }
        }
        
        public fieldString UpperBodyStructureDescription {
            get {
                return this.upperBodyStructureDescriptionField;
            }
            set {
                this.upperBodyStructureDescriptionField = value;
                this.RaisePropertyChanged("UpperBodyStructureDescription");
            }
        }
        
        public fieldString1000 UpperBodyStructureDescriptionUser {
            get {
                return this.upperBodyStructureDescriptionUserField;
            }
            set {
                this.upperBodyStructureDescriptionUserField = value;
                this.RaisePropertyChanged("UpperBodyStructureDescriptionUser");
            }
        }
        
        public fieldString UpperBodyStructureAndVersion {
            get {
                return this.upperBodyStructureAndVersionField;
            }
            set {
                this.upperBodyStructureAndVersionField = value;
                this.RaisePropertyChanged("UpperBodyStructureAndVersion");
            }
        }
        
        public fieldInteger CountOfAxles {
            get {
                return this.countOfAxlesField;
            }
            set {
                this.countOfAxlesField = value;
                this.RaisePropertyChanged("CountOfAxles");
            }
        }
        
        public fieldInteger DatCountOfAxles {
            get {
                return this.datCountOfAxlesField;
            }
            set {
                this.datCountOfAxlesField = value;
                this.RaisePropertyChanged("DatCountOfAxles");
            }
        }
        
        public fieldInteger CountOfDrivedAxles {
            get {
                return this.countOfDrivedAxlesField;
            }
            set {
                this.countOfDrivedAxlesField = value;
                this.RaisePropertyChanged("CountOfDrivedAxles");
            }
        }
        
        public fieldInteger DatCountOfDrivedAxles {
            get {
                return this.datCountOfDrivedAxlesField;
            }
            set {
                this.datCountOfDrivedAxlesField = value;
                this.RaisePropertyChanged("DatCountOfDrivedAxles");
            }
        }
        
        public fieldInteger WheelBase {
            get {
                return this.wheelBaseField;
            }
            set {
                this.wheelBaseField = value;
                this.RaisePropertyChanged("WheelBase");
            }
        }
        
        public fieldInteger DatWheelBase {
            get {
                return this.datWheelBaseField;
            }
            set {
                this.datWheelBaseField = value;
                this.RaisePropertyChanged("DatWheelBase");
            }
        }
        
        public fieldInteger WheelBase2 {
            get {
                return this.wheelBase2Field;
            }
            set {
                this.wheelBase2Field = value;
                this.RaisePropertyChanged("WheelBase2");
            }
        }
        
        public fieldInteger AxleLoadFront {
            get {
                return this.axleLoadFrontField;
            }
            set {
                this.axleLoadFrontField = value;
                this.RaisePropertyChanged("AxleLoadFront");
            }
        }
        
        public fieldInteger AxleLoadMiddle {
            get {
                return this.axleLoadMiddleField;
            }
            set {
                this.axleLoadMiddleField = value;
                this.RaisePropertyChanged("AxleLoadMiddle");
            }
        }
        
        public fieldInteger AxleLoadBack {
            get {
                return this.axleLoadBackField;
            }
            set {
                this.axleLoadBackField = value;
                this.RaisePropertyChanged("AxleLoadBack");
            }
        }
        
        public fieldString2 TonnageClass {
            get {
                return this.tonnageClassField;
            }
            set {
                this.tonnageClassField = value;
                this.RaisePropertyChanged("TonnageClass");
            }
        }
        
        public fieldInteger Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }
        
        public fieldInteger DatLength {
            get {
                return this.datLengthField;
            }
            set {
                this.datLengthField = value;
                this.RaisePropertyChanged("DatLength");
            }
        }
        
        public fieldInteger Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        public fieldInteger DatWidth {
            get {
                return this.datWidthField;
            }
            set {
                this.datWidthField = value;
                this.RaisePropertyChanged("DatWidth");
            }
        }
        
        public fieldInteger Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("Height");
            }
        }
        
        public fieldInteger DatHeight {
            get {
                return this.datHeightField;
            }
            set {
                this.datHeightField = value;
                this.RaisePropertyChanged("DatHeight");
            }
        }
        
        public fieldInteger RoofLoad {
            get {
                return this.roofLoadField;
            }
            set {
                this.roofLoadField = value;
                this.RaisePropertyChanged("RoofLoad");
            }
        }
        
        public fieldInteger DatRoofLoad {
            get {
                return this.datRoofLoadField;
            }
            set {
                this.datRoofLoadField = value;
                this.RaisePropertyChanged("DatRoofLoad");
            }
        }
        
        public fieldInteger TrailerLoadBraked {
            get {
                return this.trailerLoadBrakedField;
            }
            set {
                this.trailerLoadBrakedField = value;
                this.RaisePropertyChanged("TrailerLoadBraked");
            }
        }
        
        public fieldInteger DatTrailerLoadBraked {
            get {
                return this.datTrailerLoadBrakedField;
            }
            set {
                this.datTrailerLoadBrakedField = value;
                this.RaisePropertyChanged("DatTrailerLoadBraked");
            }
        }
        
        public fieldInteger TrailerLoadUnbraked {
            get {
                return this.trailerLoadUnbrakedField;
            }
            set {
                this.trailerLoadUnbrakedField = value;
                this.RaisePropertyChanged("TrailerLoadUnbraked");
            }
        }
        
        public fieldInteger DatTrailerLoadUnbraked {
            get {
                return this.datTrailerLoadUnbrakedField;
            }
            set {
                this.datTrailerLoadUnbrakedField = value;
                this.RaisePropertyChanged("DatTrailerLoadUnbraked");
            }
        }
        
        public fieldInteger VehicleSeats {
            get {
                return this.vehicleSeatsField;
            }
            set {
                this.vehicleSeatsField = value;
                this.RaisePropertyChanged("VehicleSeats");
            }
        }
        
        public fieldInteger DatVehicleSeats {
            get {
                return this.datVehicleSeatsField;
            }
            set {
                this.datVehicleSeatsField = value;
                this.RaisePropertyChanged("DatVehicleSeats");
            }
        }
        
        public fieldInteger VehicleDoors {
            get {
                return this.vehicleDoorsField;
            }
            set {
                this.vehicleDoorsField = value;
                this.RaisePropertyChanged("VehicleDoors");
            }
        }
        
        public fieldInteger DatVehicleDoors {
            get {
                return this.datVehicleDoorsField;
            }
            set {
                this.datVehicleDoorsField = value;
                this.RaisePropertyChanged("DatVehicleDoors");
            }
        }
        
        public fieldInteger CountOfAirbags {
            get {
                return this.countOfAirbagsField;
            }
            set {
                this.countOfAirbagsField = value;
                this.RaisePropertyChanged("CountOfAirbags");
            }
        }
        
        public fieldInteger DatCountOfAirbags {
            get {
                return this.datCountOfAirbagsField;
            }
            set {
                this.datCountOfAirbagsField = value;
                this.RaisePropertyChanged("DatCountOfAirbags");
            }
        }
        
        public fieldDecimal Acceleration {
            get {
                return this.accelerationField;
            }
            set {
                this.accelerationField = value;
                this.RaisePropertyChanged("Acceleration");
            }
        }
        
        public fieldDecimal DatAcceleration {
            get {
                return this.datAccelerationField;
            }
            set {
                this.datAccelerationField = value;
                this.RaisePropertyChanged("DatAcceleration");
            }
        }
        
        public fieldInteger SpeedMax {
            get {
                return this.speedMaxField;
            }
            set {
                this.speedMaxField = value;
                this.RaisePropertyChanged("SpeedMax");
            }
        }
        
        public fieldInteger DatSpeedMax {
            get {
                return this.datSpeedMaxField;
            }
            set {
                this.datSpeedMaxField = value;
                this.RaisePropertyChanged("DatSpeedMax");
            }
        }
        
        public fieldInteger PowerHp {
            get {
                return this.powerHpField;
            }
            set {
                this.powerHpField = value;
                this.RaisePropertyChanged("PowerHp");
            }
        }
        
        public fieldInteger DatPowerHp {
            get {
                return this.datPowerHpField;
            }
            set {
                this.datPowerHpField = value;
                this.RaisePropertyChanged("DatPowerHp");
            }
        }
        
        public fieldDecimal PowerKw {
            get {
                return this.powerKwField;
            }
            set {
                this.powerKwField = value;
                this.RaisePropertyChanged("PowerKw");
            }
        }
        
        public fieldDecimal DatPowerKw {
            get {
                return this.datPowerKwField;
            }
            set {
                this.datPowerKwField = value;
                this.RaisePropertyChanged("DatPowerKw");
            }
        }
        
        public fieldInteger Capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
                this.RaisePropertyChanged("Capacity");
            }
        }
        
        public fieldInteger DatCapacity {
            get {
                return this.datCapacityField;
            }
            set {
                this.datCapacityField = value;
                this.RaisePropertyChanged("DatCapacity");
            }
        }
        
        public fieldInteger Cylinder {
            get {
                return this.cylinderField;
            }
            set {
                this.cylinderField = value;
                this.RaisePropertyChanged("Cylinder");
            }
        }
        
        public fieldInteger DatCylinder {
            get {
                return this.datCylinderField;
            }
            set {
                this.datCylinderField = value;
                this.RaisePropertyChanged("DatCylinder");
            }
        }
        
        public fieldString30 CylinderArrangement {
            get {
                return this.cylinderArrangementField;
            }
            set {
                this.cylinderArrangementField = value;
                this.RaisePropertyChanged("CylinderArrangement");
            }
        }
        
        public fieldString30 DatCylinderArrangement {
            get {
                return this.datCylinderArrangementField;
            }
            set {
                this.datCylinderArrangementField = value;
                this.RaisePropertyChanged("DatCylinderArrangement");
            }
        }
        
        public fieldInteger RotationsOnMaxPower {
            get {
                return this.rotationsOnMaxPowerField;
            }
            set {
                this.rotationsOnMaxPowerField = value;
                this.RaisePropertyChanged("RotationsOnMaxPower");
            }
        }
        
        public fieldInteger DatRotationsOnMaxPower {
            get {
                return this.datRotationsOnMaxPowerField;
            }
            set {
                this.datRotationsOnMaxPowerField = value;
                this.RaisePropertyChanged("DatRotationsOnMaxPower");
            }
        }
        
        public fieldInteger RotationsOnMaxTorque {
            get {
                return this.rotationsOnMaxTorqueField;
            }
            set {
                this.rotationsOnMaxTorqueField = value;
                this.RaisePropertyChanged("RotationsOnMaxTorque");
            }
        }
        
        public fieldInteger DatRotationsOnMaxTorque {
            get {
                return this.datRotationsOnMaxTorqueField;
            }
            set {
                this.datRotationsOnMaxTorqueField = value;
                this.RaisePropertyChanged("DatRotationsOnMaxTorque");
            }
        }
        
        public fieldInteger Torque {
            get {
                return this.torqueField;
            }
            set {
                this.torqueField = value;
                this.RaisePropertyChanged("Torque");
            }
        }
        
        public fieldInteger DatTorque {
            get {
                return this.datTorqueField;
            }
            set {
                this.datTorqueField = value;
                this.RaisePropertyChanged("DatTorque");
            }
        }
        
        public fieldString GearboxType {
            get {
                return this.gearboxTypeField;
            }
            set {
                this.gearboxTypeField = value;
                this.RaisePropertyChanged("GearboxType");
            }
        }
        
        public fieldString NrOfGears {
            get {
                return this.nrOfGearsField;
            }
            set {
                this.nrOfGearsField = value;
                this.RaisePropertyChanged("NrOfGears");
            }
        }
        
        public fieldString OriginalTireSizeAxle1 {
            get {
                return this.originalTireSizeAxle1Field;
            }
            set {
                this.originalTireSizeAxle1Field = value;
                this.RaisePropertyChanged("OriginalTireSizeAxle1");
            }
        }
        
        public fieldString OriginalTireSizeAxle2 {
            get {
                return this.originalTireSizeAxle2Field;
            }
            set {
                this.originalTireSizeAxle2Field = value;
                this.RaisePropertyChanged("OriginalTireSizeAxle2");
            }
        }
        
        public fieldInteger TankVolume {
            get {
                return this.tankVolumeField;
            }
            set {
                this.tankVolumeField = value;
                this.RaisePropertyChanged("TankVolume");
            }
        }
        
        public fieldInteger DatTankVolume {
            get {
                return this.datTankVolumeField;
            }
            set {
                this.datTankVolumeField = value;
                this.RaisePropertyChanged("DatTankVolume");
            }
        }
        
        public fieldInteger TankVolumeAlternative {
            get {
                return this.tankVolumeAlternativeField;
            }
            set {
                this.tankVolumeAlternativeField = value;
                this.RaisePropertyChanged("TankVolumeAlternative");
            }
        }
        
        public fieldInteger DatTankVolumeAlternative {
            get {
                return this.datTankVolumeAlternativeField;
            }
            set {
                this.datTankVolumeAlternativeField = value;
                this.RaisePropertyChanged("DatTankVolumeAlternative");
            }
        }
        
        public fieldDecimal ConsumptionInTown {
            get {
                return this.consumptionInTownField;
            }
            set {
                this.consumptionInTownField = value;
                this.RaisePropertyChanged("ConsumptionInTown");
            }
        }
        
        public fieldDecimal DatConsumptionInTown {
            get {
                return this.datConsumptionInTownField;
            }
            set {
                this.datConsumptionInTownField = value;
                this.RaisePropertyChanged("DatConsumptionInTown");
            }
        }
        
        public fieldDecimal ConsumptionOutOfTown {
            get {
                return this.consumptionOutOfTownField;
            }
            set {
                this.consumptionOutOfTownField = value;
                this.RaisePropertyChanged("ConsumptionOutOfTown");
            }
        }
        
        public fieldDecimal DatConsumptionOutOfTown {
            get {
                return this.datConsumptionOutOfTownField;
            }
            set {
                this.datConsumptionOutOfTownField = value;
                this.RaisePropertyChanged("DatConsumptionOutOfTown");
            }
        }
        
        public fieldDecimal Consumption {
            get {
                return this.consumptionField;
            }
            set {
                this.consumptionField = value;
                this.RaisePropertyChanged("Consumption");
            }
        }
        
        public fieldDecimal DatConsumption {
            get {
                return this.datConsumptionField;
            }
            set {
                this.datConsumptionField = value;
                this.RaisePropertyChanged("DatConsumption");
            }
        }
        
        public fieldDecimal ConsumptionInnerCng {
            get {
                return this.consumptionInnerCngField;
            }
            set {
                this.consumptionInnerCngField = value;
                this.RaisePropertyChanged("ConsumptionInnerCng");
            }
        }
        
        public fieldDecimal DatConsumptionInnerCng {
            get {
                return this.datConsumptionInnerCngField;
            }
            set {
                this.datConsumptionInnerCngField = value;
                this.RaisePropertyChanged("DatConsumptionInnerCng");
            }
        }
        
        public fieldDecimal ConsumptionOuterCng {
            get {
                return this.consumptionOuterCngField;
            }
            set {
                this.consumptionOuterCngField = value;
                this.RaisePropertyChanged("ConsumptionOuterCng");
            }
        }
        
        public fieldDecimal DatConsumptionOuterCng {
            get {
                return this.datConsumptionOuterCngField;
            }
            set {
                this.datConsumptionOuterCngField = value;
                this.RaisePropertyChanged("DatConsumptionOuterCng");
            }
        }
        
        public fieldDecimal ConsumptionMixCng {
            get {
                return this.consumptionMixCngField;
            }
            set {
                this.consumptionMixCngField = value;
                this.RaisePropertyChanged("ConsumptionMixCng");
            }
        }
        
        public fieldDecimal DatConsumptionMixCng {
            get {
                return this.datConsumptionMixCngField;
            }
            set {
                this.datConsumptionMixCngField = value;
                this.RaisePropertyChanged("DatConsumptionMixCng");
            }
        }
        
        public fieldDecimal ConsumptionInnerLpg {
            get {
                return this.consumptionInnerLpgField;
            }
            set {
                this.consumptionInnerLpgField = value;
                this.RaisePropertyChanged("ConsumptionInnerLpg");
            }
        }
        
        public fieldDecimal DatConsumptionInnerLpg {
            get {
                return this.datConsumptionInnerLpgField;
            }
            set {
                this.datConsumptionInnerLpgField = value;
                this.RaisePropertyChanged("DatConsumptionInnerLpg");
            }
        }
        
        public fieldDecimal ConsumptionOuterLpg {
            get {
                return this.consumptionOuterLpgField;
            }
            set {
                this.consumptionOuterLpgField = value;
                this.RaisePropertyChanged("ConsumptionOuterLpg");
            }
        }
        
        public fieldDecimal DatConsumptionOuterLpg {
            get {
                return this.datConsumptionOuterLpgField;
            }
            set {
                this.datConsumptionOuterLpgField = value;
                this.RaisePropertyChanged("DatConsumptionOuterLpg");
            }
        }
        
        public fieldDecimal ConsumptionMixLpg {
            get {
                return this.consumptionMixLpgField;
            }
            set {
                this.consumptionMixLpgField = value;
                this.RaisePropertyChanged("ConsumptionMixLpg");
            }
        }
        
        public fieldDecimal DatConsumptionMixLpg {
            get {
                return this.datConsumptionMixLpgField;
            }
            set {
                this.datConsumptionMixLpgField = value;
                this.RaisePropertyChanged("DatConsumptionMixLpg");
            }
        }
        
        public fieldDecimal ConsumptionInnerH {
            get {
                return this.consumptionInnerHField;
            }
            set {
                this.consumptionInnerHField = value;
                this.RaisePropertyChanged("ConsumptionInnerH");
            }
        }
        
        public fieldDecimal DatConsumptionInnerH {
            get {
                return this.datConsumptionInnerHField;
            }
            set {
                this.datConsumptionInnerHField = value;
                this.RaisePropertyChanged("DatConsumptionInnerH");
            }
        }
        
        public fieldDecimal ConsumptionOuterH {
            get {
                return this.consumptionOuterHField;
            }
            set {
                this.consumptionOuterHField = value;
                this.RaisePropertyChanged("ConsumptionOuterH");
            }
        }
        
        public fieldDecimal DatConsumptionOuterH {
            get {
                return this.datConsumptionOuterHField;
            }
            set {
                this.datConsumptionOuterHField = value;
                this.RaisePropertyChanged("DatConsumptionOuterH");
            }
        }
        
        public fieldDecimal ConsumptionMixH {
            get {
                return this.consumptionMixHField;
            }
            set {
                this.consumptionMixHField = value;
                this.RaisePropertyChanged("ConsumptionMixH");
            }
        }
        
        public fieldDecimal DatConsumptionMixH {
            get {
                return this.datConsumptionMixHField;
            }
            set {
                this.datConsumptionMixHField = value;
                this.RaisePropertyChanged("DatConsumptionMixH");
            }
        }
        
        public fieldDecimal Co2Emission {
            get {
                return this.co2EmissionField;
            }
            set {
                this.co2EmissionField = value;
                this.RaisePropertyChanged("Co2Emission");
            }
        }
        
        public fieldDecimal DatCo2Emission {
            get {
                return this.datCo2EmissionField;
            }
            set {
                this.datCo2EmissionField = value;
                this.RaisePropertyChanged("DatCo2Emission");
            }
        }
        
        public fieldString5 EmissionClass {
            get {
                return this.emissionClassField;
            }
            set {
                this.emissionClassField = value;
                this.RaisePropertyChanged("EmissionClass");
            }
        }
        
        public fieldString5 DatEmissionClass {
            get {
                return this.datEmissionClassField;
            }
            set {
                this.datEmissionClassField = value;
                this.RaisePropertyChanged("DatEmissionClass");
            }
        }
        
        [global::System.Xml.Serialization.XmlArrayItemAttribute("EmissionClassItemN", IsNullable=false)]
        public EmissionClassItemN[] EmissionClassN {
            get {
                return this.emissionClassNField;
            }
            set {
                this.emissionClassNField = value;
                this.RaisePropertyChanged("EmissionClassN");
            }
        }
        
        public fieldString1000 Drive {
            get {
                return this.driveField;
            }
            set {
                this.driveField = value;
                this.RaisePropertyChanged("Drive");
            }
        }
        
        public fieldString1000 DatDrive {
            get {
                return this.datDriveField;
            }
            set {
                this.datDriveField = value;
                this.RaisePropertyChanged("DatDrive");
            }
        }
        
        public fieldString1000 DriveN {
            get {
                return this.driveNField;
            }
            set {
                this.driveNField = value;
                this.RaisePropertyChanged("DriveN");
            }
        }
        
        public fieldString1000 DatDriveN {
            get {
                return this.datDriveNField;
            }
            set {
                this.datDriveNField = value;
                this.RaisePropertyChanged("DatDriveN");
            }
        }
        
        public fieldString10 DriveCode {
            get {
                return this.driveCodeField;
            }
            set {
                this.driveCodeField = value;
                this.RaisePropertyChanged("DriveCode");
            }
        }
        
        public fieldInteger EngineCycle {
            get {
                return this.engineCycleField;
            }
            set {
                this.engineCycleField = value;
                this.RaisePropertyChanged("EngineCycle");
            }
        }
        
        public fieldInteger DatEngineCycle {
            get {
                return this.datEngineCycleField;
            }
            set {
                this.datEngineCycleField = value;
                this.RaisePropertyChanged("DatEngineCycle");
            }
        }
        
        public fieldString1000 FuelMethod {
            get {
                return this.fuelMethodField;
            }
            set {
                this.fuelMethodField = value;
                this.RaisePropertyChanged("FuelMethod");
            }
        }
        
        public fieldString1000 DatFuelMethod {
            get {
                return this.datFuelMethodField;
            }
            set {
                this.datFuelMethodField = value;
                this.RaisePropertyChanged("DatFuelMethod");
            }
        }
        
        public fieldString2 FuelMethodCode {
            get {
                return this.fuelMethodCodeField;
            }
            set {
                this.fuelMethodCodeField = value;
                this.RaisePropertyChanged("FuelMethodCode");
            }
        }
        
        public fieldString1000 FuelMethodType {
            get {
                return this.fuelMethodTypeField;
            }
            set {
                this.fuelMethodTypeField = value;
                this.RaisePropertyChanged("FuelMethodType");
            }
        }
        
        public fieldString1000 DatFuelMethodType {
            get {
                return this.datFuelMethodTypeField;
            }
            set {
                this.datFuelMethodTypeField = value;
                this.RaisePropertyChanged("DatFuelMethodType");
            }
        }
        
        public fieldInteger UnloadedWeight {
            get {
                return this.unloadedWeightField;
            }
            set {
                this.unloadedWeightField = value;
                this.RaisePropertyChanged("UnloadedWeight");
            }
        }
        
        public fieldInteger DatUnloadedWeight {
            get {
                return this.datUnloadedWeightField;
            }
            set {
                this.datUnloadedWeightField = value;
                this.RaisePropertyChanged("DatUnloadedWeight");
            }
        }
        
        public fieldInteger PermissableTotalWeight {
            get {
                return this.permissableTotalWeightField;
            }
            set {
                this.permissableTotalWeightField = value;
                this.RaisePropertyChanged("PermissableTotalWeight");
            }
        }
        
        public fieldInteger DatPermissableTotalWeight {
            get {
                return this.datPermissableTotalWeightField;
            }
            set {
                this.datPermissableTotalWeightField = value;
                this.RaisePropertyChanged("DatPermissableTotalWeight");
            }
        }
        
        public fieldInteger Payload {
            get {
                return this.payloadField;
            }
            set {
                this.payloadField = value;
                this.RaisePropertyChanged("Payload");
            }
        }
        
        public fieldInteger DatPayload {
            get {
                return this.datPayloadField;
            }
            set {
                this.datPayloadField = value;
                this.RaisePropertyChanged("DatPayload");
            }
        }
        
        public fieldInteger LoadingLength {
            get {
                return this.loadingLengthField;
            }
            set {
                this.loadingLengthField = value;
                this.RaisePropertyChanged("LoadingLength");
            }
        }
        
        public fieldInteger DatLoadingLength {
            get {
                return this.datLoadingLengthField;
            }
            set {
                this.datLoadingLengthField = value;
                this.RaisePropertyChanged("DatLoadingLength");
            }
        }
        
        public fieldInteger LoadingWidth {
            get {
                return this.loadingWidthField;
            }
            set {
                this.loadingWidthField = value;
                this.RaisePropertyChanged("LoadingWidth");
            }
        }
        
        public fieldInteger DatLoadingWidth {
            get {
                return this.datLoadingWidthField;
            }
            set {
                this.datLoadingWidthField = value;
                this.RaisePropertyChanged("DatLoadingWidth");
            }
        }
        
        public fieldInteger LoadingHeight {
            get {
                return this.loadingHeightField;
            }
            set {
                this.loadingHeightField = value;
                this.RaisePropertyChanged("LoadingHeight");
            }
        }
        
        public fieldInteger DatLoadingHeight {
            get {
                return this.datLoadingHeightField;
            }
            set {
                this.datLoadingHeightField = value;
                this.RaisePropertyChanged("DatLoadingHeight");
            }
        }
        
        public fieldInteger LoadingSpace {
            get {
                return this.loadingSpaceField;
            }
            set {
                this.loadingSpaceField = value;
                this.RaisePropertyChanged("LoadingSpace");
            }
        }
        
        public fieldInteger DatLoadingSpace {
            get {
                return this.datLoadingSpaceField;
            }
            set {
                this.datLoadingSpaceField = value;
                this.RaisePropertyChanged("DatLoadingSpace");
            }
        }
        
        public fieldInteger LoadingSpaceMax {
            get {
                return this.loadingSpaceMaxField;
            }
            set {
                this.loadingSpaceMaxField = value;
                this.RaisePropertyChanged("LoadingSpaceMax");
            }
        }
        
        public fieldInteger DatLoadingSpaceMax {
            get {
                return this.datLoadingSpaceMaxField;
            }
            set {
                this.datLoadingSpaceMaxField = value;
                this.RaisePropertyChanged("DatLoadingSpaceMax");
            }
        }
        
        public fieldString30 UpperBodyMaterial {
            get {
                return this.upperBodyMaterialField;
            }
            set {
                this.upperBodyMaterialField = value;
                this.RaisePropertyChanged("UpperBodyMaterial");
            }
        }
        
        public fieldString2 InsuranceTypeClassLiability {
            get {
                return this.insuranceTypeClassLiabilityField;
            }
            set {
                this.insuranceTypeClassLiabilityField = value;
                this.RaisePropertyChanged("InsuranceTypeClassLiability");
            }
        }
        
        public fieldString2 InsuranceTypeClassCascoPartial {
            get {
                return this.insuranceTypeClassCascoPartialField;
            }
            set {
                this.insuranceTypeClassCascoPartialField = value;
                this.RaisePropertyChanged("InsuranceTypeClassCascoPartial");
            }
        }
        
        public fieldString2 InsuranceTypeClassCascoComplete {
            get {
                return this.insuranceTypeClassCascoCompleteField;
            }
            set {
                this.insuranceTypeClassCascoCompleteField = value;
                this.RaisePropertyChanged("InsuranceTypeClassCascoComplete");
            }
        }
        
        public fieldString DustBadge {
            get {
                return this.dustBadgeField;
            }
            set {
                this.dustBadgeField = value;
                this.RaisePropertyChanged("DustBadge");
            }
        }
        
        public fieldString1000 ProductGroupName {
            get {
                return this.productGroupNameField;
            }
            set {
                this.productGroupNameField = value;
                this.RaisePropertyChanged("ProductGroupName");
            }
        }
        
        public string EmissionKey {
            get {
                return this.emissionKeyField;
            }
            set {
                this.emissionKeyField = value;
                this.RaisePropertyChanged("EmissionKey");
            }
        }
        
        public fieldString30 Built {
            get {
                return this.builtField;
            }
            set {
                this.builtField = value;
                this.RaisePropertyChanged("Built");
            }
        }
        
        public fieldInteger AllowedLoadCapacity {
            get {
                return this.allowedLoadCapacityField;
            }
            set {
                this.allowedLoadCapacityField = value;
                this.RaisePropertyChanged("AllowedLoadCapacity");
            }
        }
        
        public fieldString30 CabinStructureAltDescription {
            get {
                return this.cabinStructureAltDescriptionField;
            }
            set {
                this.cabinStructureAltDescriptionField = value;
                this.RaisePropertyChanged("CabinStructureAltDescription");
            }
        }
        
        public fieldString30 CushionColorId {
            get {
                return this.cushionColorIdField;
            }
            set {
                this.cushionColorIdField = value;
                this.RaisePropertyChanged("CushionColorId");
            }
        }
        
        public fieldString1000 FuelmethodAbbr {
            get {
                return this.fuelmethodAbbrField;
            }
            set {
                this.fuelmethodAbbrField = value;
                this.RaisePropertyChanged("FuelmethodAbbr");
            }
        }
        
        public fieldString2 InsuranceTypeClassCascoCompleteNeu {
            get {
                return this.insuranceTypeClassCascoCompleteNeuField;
            }
            set {
                this.insuranceTypeClassCascoCompleteNeuField = value;
                this.RaisePropertyChanged("InsuranceTypeClassCascoCompleteNeu");
            }
        }
        
        public fieldString2 InsuranceTypeClassCascoPartialNeu {
            get {
                return this.insuranceTypeClassCascoPartialNeuField;
            }
            set {
                this.insuranceTypeClassCascoPartialNeuField = value;
                this.RaisePropertyChanged("InsuranceTypeClassCascoPartialNeu");
            }
        }
        
        public fieldString2 InsuranceTypeClassLiabilityNew {
            get {
                return this.insuranceTypeClassLiabilityNewField;
            }
            set {
                this.insuranceTypeClassLiabilityNewField = value;
                this.RaisePropertyChanged("InsuranceTypeClassLiabilityNew");
            }
        }
        
        public fieldInteger PayloadAlternative {
            get {
                return this.payloadAlternativeField;
            }
            set {
                this.payloadAlternativeField = value;
                this.RaisePropertyChanged("PayloadAlternative");
            }
        }
        
        public fieldDecimal PowerKwSae {
            get {
                return this.powerKwSaeField;
            }
            set {
                this.powerKwSaeField = value;
                this.RaisePropertyChanged("PowerKwSae");
            }
        }
        
        public fieldString SommerSmogBadge {
            get {
                return this.sommerSmogBadgeField;
            }
            set {
                this.sommerSmogBadgeField = value;
                this.RaisePropertyChanged("SommerSmogBadge");
            }
        }
        
        public fieldString StowageMassFormat {
            get {
                return this.stowageMassFormatField;
            }
            set {
                this.stowageMassFormatField = value;
                this.RaisePropertyChanged("StowageMassFormat");
            }
        }
        
        public fieldString TokenChangedCapacity {
            get {
                return this.tokenChangedCapacityField;
            }
            set {
                this.tokenChangedCapacityField = value;
                this.RaisePropertyChanged("TokenChangedCapacity");
            }
        }
        
        public fieldString TokenTurboEngine {
            get {
                return this.tokenTurboEngineField;
            }
            set {
                this.tokenTurboEngineField = value;
                this.RaisePropertyChanged("TokenTurboEngine");
            }
        }
        
        public fieldString TypeOfTaxation {
            get {
                return this.typeOfTaxationField;
            }
            set {
                this.typeOfTaxationField = value;
                this.RaisePropertyChanged("TypeOfTaxation");
            }
        }
        
        public fieldString10 TypeSheetNumber {
            get {
                return this.typeSheetNumberField;
            }
            set {
                this.typeSheetNumberField = value;
                this.RaisePropertyChanged("TypeSheetNumber");
            }
        }
        
        public fieldInteger WhelBaseAlternative {
            get {
                return this.whelBaseAlternativeField;
            }
            set {
                this.whelBaseAlternativeField = value;
                this.RaisePropertyChanged("WhelBaseAlternative");
            }
        }
        
        public fieldBoolean SuitableForE10 {
            get {
                return this.suitableForE10Field;
            }
            set {
                this.suitableForE10Field = value;
                this.RaisePropertyChanged("SuitableForE10");
            }
        }
        
        public fieldBoolean DatSuitableForE10 {
            get {
                return this.datSuitableForE10Field;
            }
            set {
                this.datSuitableForE10Field = value;
                this.RaisePropertyChanged("DatSuitableForE10");
            }
        }
        
        public fieldInteger WeightTotalCombination {
            get {
                return this.weightTotalCombinationField;
            }
            set {
                this.weightTotalCombinationField = value;
                this.RaisePropertyChanged("WeightTotalCombination");
            }
        }
        
        public fieldInteger DatWeightTotalCombination {
            get {
                return this.datWeightTotalCombinationField;
            }
            set {
                this.datWeightTotalCombinationField = value;
                this.RaisePropertyChanged("DatWeightTotalCombination");
            }
        }
        
        public fieldInteger WidthForGarage {
            get {
                return this.widthForGarageField;
            }
            set {
                this.widthForGarageField = value;
                this.RaisePropertyChanged("WidthForGarage");
            }
        }
        
        public fieldInteger DatWidthForGarage {
            get {
                return this.datWidthForGarageField;
            }
            set {
                this.datWidthForGarageField = value;
                this.RaisePropertyChanged("DatWidthForGarage");
            }
        }
        
        public fieldDecimal PowerKwSystem {
            get {
                return this.powerKwSystemField;
            }
            set {
                this.powerKwSystemField = value;
                this.RaisePropertyChanged("PowerKwSystem");
            }
        }
        
        public fieldDecimal DatPowerKwSystem {
            get {
                return this.datPowerKwSystemField;
            }
            set {
                this.datPowerKwSystemField = value;
                this.RaisePropertyChanged("DatPowerKwSystem");
            }
        }
        
        public fieldDecimal PowerHpSystem {
            get {
                return this.powerHpSystemField;
            }
            set {
                this.powerHpSystemField = value;
                this.RaisePropertyChanged("PowerHpSystem");
            }
        }
        
        public fieldDecimal DatPowerHpSystem {
            get {
                return this.datPowerHpSystemField;
            }
            set {
                this.datPowerHpSystemField = value;
                this.RaisePropertyChanged("DatPowerHpSystem");
            }
        }
        
        public fieldDecimal PowerKwPermanent {
            get {
                return this.powerKwPermanentField;
            }
            set {
                this.powerKwPermanentField = value;
                this.RaisePropertyChanged("PowerKwPermanent");
            }
        }
        
        public fieldDecimal DatPowerKwPermanent {
            get {
                return this.datPowerKwPermanentField;
            }
            set {
                this.datPowerKwPermanentField = value;
                this.RaisePropertyChanged("DatPowerKwPermanent");
            }
        }
        
        public fieldDecimal PowerHpPermanent {
            get {
                return this.powerHpPermanentField;
            }
            set {
                this.powerHpPermanentField = value;
                this.RaisePropertyChanged("PowerHpPermanent");
            }
        }
        
        public fieldDecimal DatPowerHpPermanent {
            get {
                return this.datPowerHpPermanentField;
            }
            set {
                this.datPowerHpPermanentField = value;
                this.RaisePropertyChanged("DatPowerHpPermanent");
            }
        }
        
        public fieldDecimal PowerKwMax {
            get {
                return this.powerKwMaxField;
            }
            set {
                this.powerKwMaxField = value;
                this.RaisePropertyChanged("PowerKwMax");
            }
        }
        
        public fieldDecimal DatPowerKwMax {
            get {
                return this.datPowerKwMaxField;
            }
            set {
                this.datPowerKwMaxField = value;
                this.RaisePropertyChanged("DatPowerKwMax");
            }
        }
        
        public fieldDecimal PowerHpMax {
            get {
                return this.powerHpMaxField;
            }
            set {
                this.powerHpMaxField = value;
                this.RaisePropertyChanged("PowerHpMax");
            }
        }
        
        public fieldDecimal DatPowerHpMax {
            get {
                return this.datPowerHpMaxField;
            }
            set {
                this.datPowerHpMaxField = value;
                this.RaisePropertyChanged("DatPowerHpMax");
            }
        }
        
        public fieldDecimal PowerKwPermanentSecondary {
            get {
                return this.powerKwPermanentSecondaryField;
            }
            set {
                this.powerKwPermanentSecondaryField = value;
                this.RaisePropertyChanged("PowerKwPermanentSecondary");
            }
        }
        
        public fieldDecimal DatPowerKwPermanentSecondary {
            get {
                return this.datPowerKwPermanentSecondaryField;
            }
            set {
                this.datPowerKwPermanentSecondaryField = value;
                this.RaisePropertyChanged("DatPowerKwPermanentSecondary");
            }
        }
        
        public fieldDecimal PowerHpPermanentSecondary {
            get {
                return this.powerHpPermanentSecondaryField;
            }
            set {
                this.powerHpPermanentSecondaryField = value;
                this.RaisePropertyChanged("PowerHpPermanentSecondary");
            }
        }
        
        public fieldDecimal DatPowerHpPermanentSecondary {
            get {
                return this.datPowerHpPermanentSecondaryField;
            }
            set {
                this.datPowerHpPermanentSecondaryField = value;
                this.RaisePropertyChanged("DatPowerHpPermanentSecondary");
            }
        }
        
        public fieldDecimal PowerKwMaxSecondary {
            get {
                return this.powerKwMaxSecondaryField;
            }
            set {
                this.powerKwMaxSecondaryField = value;
                this.RaisePropertyChanged("PowerKwMaxSecondary");
            }
        }
        
        public fieldDecimal DatPowerKwMaxSecondary {
            get {
                return this.datPowerKwMaxSecondaryField;
            }
            set {
                this.datPowerKwMaxSecondaryField = value;
                this.RaisePropertyChanged("DatPowerKwMaxSecondary");
            }
        }
        
        public fieldDecimal PowerHpMaxSecondary {
            get {
                return this.powerHpMaxSecondaryField;
            }
            set {
                this.powerHpMaxSecondaryField = value;
                this.RaisePropertyChanged("PowerHpMaxSecondary");
            }
        }
        
        public fieldDecimal DatPowerHpMaxSecondary {
            get {
                return this.datPowerHpMaxSecondaryField;
            }
            set {
                this.datPowerHpMaxSecondaryField = value;
                this.RaisePropertyChanged("DatPowerHpMaxSecondary");
            }
        }
        
        public fieldDecimal BatteryVoltage {
            get {
                return this.batteryVoltageField;
            }
            set {
                this.batteryVoltageField = value;
                this.RaisePropertyChanged("BatteryVoltage");
            }
        }
        
        public fieldDecimal DatBatteryVoltage {
            get {
                return this.datBatteryVoltageField;
            }
            set {
                this.datBatteryVoltageField = value;
                this.RaisePropertyChanged("DatBatteryVoltage");
            }
        }
        
        public fieldDecimal BatteryCapacity {
            get {
                return this.batteryCapacityField;
            }
            set {
                this.batteryCapacityField = value;
                this.RaisePropertyChanged("BatteryCapacity");
            }
        }
        
        public fieldDecimal DatBatteryCapacity {
            get {
                return this.datBatteryCapacityField;
            }
            set {
                this.datBatteryCapacityField = value;
                this.RaisePropertyChanged("DatBatteryCapacity");
            }
        }
        
        public fieldDecimal BatteryWeight {
            get {
                return this.batteryWeightField;
            }
            set {
                this.batteryWeightField = value;
                this.RaisePropertyChanged("BatteryWeight");
            }
        }
        
        public fieldDecimal DatBatteryWeight {
            get {
                return this.datBatteryWeightField;
            }
            set {
                this.datBatteryWeightField = value;
                this.RaisePropertyChanged("DatBatteryWeight");
            }
        }
        
        public fieldString BatteryConstructionType {
            get {
                return this.batteryConstructionTypeField;
            }
            set {
                this.batteryConstructionTypeField = value;
                this.RaisePropertyChanged("BatteryConstructionType");
            }
        }
        
        public fieldString DatBatteryConstructionType {
            get {
                return this.datBatteryConstructionTypeField;
            }
            set {
                this.datBatteryConstructionTypeField = value;
                this.RaisePropertyChanged("DatBatteryConstructionType");
            }
        }
        
        public fieldString ChargingCurrentPlugType {
            get {
                return this.chargingCurrentPlugTypeField;
            }
            set {
                this.chargingCurrentPlugTypeField = value;
                this.RaisePropertyChanged("ChargingCurrentPlugType");
            }
        }
        
        public fieldString DatChargingCurrentPlugType {
            get {
                return this.datChargingCurrentPlugTypeField;
            }
            set {
                this.datChargingCurrentPlugTypeField = value;
                this.RaisePropertyChanged("DatChargingCurrentPlugType");
            }
        }
        
        public fieldBoolean PluginSystem {
            get {
                return this.pluginSystemField;
            }
            set {
                this.pluginSystemField = value;
                this.RaisePropertyChanged("PluginSystem");
            }
        }
        
        public fieldBoolean DatPluginSystem {
            get {
                return this.datPluginSystemField;
            }
            set {
                this.datPluginSystemField = value;
                this.RaisePropertyChanged("DatPluginSystem");
            }
        }
        
        public fieldBoolean QuickdropSystem {
            get {
                return this.quickdropSystemField;
            }
            set {
                this.quickdropSystemField = value;
                this.RaisePropertyChanged("QuickdropSystem");
            }
        }
        
        public fieldBoolean DatQuickdropSystem {
            get {
                return this.datQuickdropSystemField;
            }
            set {
                this.datQuickdropSystemField = value;
                this.RaisePropertyChanged("DatQuickdropSystem");
            }
        }
        
        public fieldInteger NormalChargeVoltage {
            get {
                return this.normalChargeVoltageField;
            }
            set {
                this.normalChargeVoltageField = value;
                this.RaisePropertyChanged("NormalChargeVoltage");
            }
        }
        
        public fieldInteger DatNormalChargeVoltage {
            get {
                return this.datNormalChargeVoltageField;
            }
            set {
                this.datNormalChargeVoltageField = value;
                this.RaisePropertyChanged("DatNormalChargeVoltage");
            }
        }
        
        public fieldDecimal NormalChargeDuration {
            get {
                return this.normalChargeDurationField;
            }
            set {
                this.normalChargeDurationField = value;
                this.RaisePropertyChanged("NormalChargeDuration");
            }
        }
        
        public fieldDecimal DatNormalChargeDuration {
            get {
                return this.datNormalChargeDurationField;
            }
            set {
                this.datNormalChargeDurationField = value;
                this.RaisePropertyChanged("DatNormalChargeDuration");
            }
        }
        
        public fieldInteger QuickChargeVoltage {
            get {
                return this.quickChargeVoltageField;
            }
            set {
                this.quickChargeVoltageField = value;
                this.RaisePropertyChanged("QuickChargeVoltage");
            }
        }
        
        public fieldInteger DatQuickChargeVoltage {
            get {
                return this.datQuickChargeVoltageField;
            }
            set {
                this.datQuickChargeVoltageField = value;
                this.RaisePropertyChanged("DatQuickChargeVoltage");
            }
        }
        
        public fieldDecimal QuickChargeDuration {
            get {
                return this.quickChargeDurationField;
            }
            set {
                this.quickChargeDurationField = value;
                this.RaisePropertyChanged("QuickChargeDuration");
            }
        }
        
        public fieldDecimal DatQuickChargeDuration {
            get {
                return this.datQuickChargeDurationField;
            }
            set {
                this.datQuickChargeDurationField = value;
                this.RaisePropertyChanged("DatQuickChargeDuration");
            }
        }
        
        public fieldDecimal ConsumptionElectricalCurrent {
            get {
                return this.consumptionElectricalCurrentField;
            }
            set {
                this.consumptionElectricalCurrentField = value;
                this.RaisePropertyChanged("ConsumptionElectricalCurrent");
            }
        }
        
        public fieldDecimal DatConsumptionElectricalCurrent {
            get {
                return this.datConsumptionElectricalCurrentField;
            }
            set {
                this.datConsumptionElectricalCurrentField = value;
                this.RaisePropertyChanged("DatConsumptionElectricalCurrent");
            }
        }
        
        public fieldInteger RangeOfElectricMotor {
            get {
                return this.rangeOfElectricMotorField;
            }
            set {
                this.rangeOfElectricMotorField = value;
                this.RaisePropertyChanged("RangeOfElectricMotor");
            }
        }
        
        public fieldInteger DatRangeOfElectricMotor {
            get {
                return this.datRangeOfElectricMotorField;
            }
            set {
                this.datRangeOfElectricMotorField = value;
                this.RaisePropertyChanged("DatRangeOfElectricMotor");
            }
        }
        
        public fieldInteger RangeTotal {
            get {
                return this.rangeTotalField;
            }
            set {
                this.rangeTotalField = value;
                this.RaisePropertyChanged("RangeTotal");
            }
        }
        
        public fieldInteger DatRangeTotal {
            get {
                return this.datRangeTotalField;
            }
            set {
                this.datRangeTotalField = value;
                this.RaisePropertyChanged("DatRangeTotal");
            }
        }
        
        public fieldString2 EnergyEfficiencyClass {
            get {
                return this.energyEfficiencyClassField;
            }
            set {
                this.energyEfficiencyClassField = value;
                this.RaisePropertyChanged("EnergyEfficiencyClass");
            }
        }
        
        public fieldString2 DatEnergyEfficiencyClass {
            get {
                return this.datEnergyEfficiencyClassField;
            }
            set {
                this.datEnergyEfficiencyClassField = value;
                this.RaisePropertyChanged("DatEnergyEfficiencyClass");
            }
        }
        
        public fieldString2 EnergyEfficiencyClassMax {
            get {
                return this.energyEfficiencyClassMaxField;
            }
            set {
                this.energyEfficiencyClassMaxField = value;
                this.RaisePropertyChanged("EnergyEfficiencyClassMax");
            }
        }
        
        public fieldString2 DatEnergyEfficiencyClassMax {
            get {
                return this.datEnergyEfficiencyClassMaxField;
            }
            set {
                this.datEnergyEfficiencyClassMaxField = value;
                this.RaisePropertyChanged("DatEnergyEfficiencyClassMax");
            }
        }
        
        public fieldString2 EnergyEfficiencyClassBivalentMin {
            get {
                return this.energyEfficiencyClassBivalentMinField;
            }
            set {
                this.energyEfficiencyClassBivalentMinField = value;
                this.RaisePropertyChanged("EnergyEfficiencyClassBivalentMin");
            }
        }
        
        public fieldString2 DatEnergyEfficiencyClassBivalentMin {
            get {
                return this.datEnergyEfficiencyClassBivalentMinField;
            }
            set {
                this.datEnergyEfficiencyClassBivalentMinField = value;
                this.RaisePropertyChanged("DatEnergyEfficiencyClassBivalentMin");
            }
        }
        
        public fieldString2 EnergyEfficiencyClassBivalentMax {
            get {
                return this.energyEfficiencyClassBivalentMaxField;
            }
            set {
                this.energyEfficiencyClassBivalentMaxField = value;
                this.RaisePropertyChanged("EnergyEfficiencyClassBivalentMax");
            }
        }
        
        public fieldString2 DatEnergyEfficiencyClassBivalentMax {
            get {
                return this.datEnergyEfficiencyClassBivalentMaxField;
            }
            set {
                this.datEnergyEfficiencyClassBivalentMaxField = value;
                this.RaisePropertyChanged("DatEnergyEfficiencyClassBivalentMax");
            }
        }
        
        public fieldString ModelTypecode {
            get {
                return this.modelTypecodeField;
            }
            set {
                this.modelTypecodeField = value;
                this.RaisePropertyChanged("ModelTypecode");
            }
        }
        
        public fieldString ModelVariant {
            get {
                return this.modelVariantField;
            }
            set {
                this.modelVariantField = value;
                this.RaisePropertyChanged("ModelVariant");
            }
        }
        
        public fieldString Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        public fieldString TypeVariant {
            get {
                return this.typeVariantField;
            }
            set {
                this.typeVariantField = value;
                this.RaisePropertyChanged("TypeVariant");
            }
        }
        
        public fieldString EngineType {
            get {
                return this.engineTypeField;
            }
            set {
                this.engineTypeField = value;
                this.RaisePropertyChanged("EngineType");
            }
        }
        
        public fieldString SpecialModel {
            get {
                return this.specialModelField;
            }
            set {
                this.specialModelField = value;
                this.RaisePropertyChanged("SpecialModel");
            }
        }
        
        public TechInfoWltp TechInfoWltp {
            get {
                return this.techInfoWltpField;
            }
            set {
                this.techInfoWltpField = value;
                this.RaisePropertyChanged("TechInfoWltp");
            }
        }
        
        public fieldDecimal Co2EmissionBivalent {
            get {
                return this.co2EmissionBivalentField;
            }
            set {
                this.co2EmissionBivalentField = value;
                this.RaisePropertyChanged("Co2EmissionBivalent");
            }
        }
        
        public fieldDecimal DatCo2EmissionBivalent {
            get {
                return this.datCo2EmissionBivalentField;
            }
            set {
                this.datCo2EmissionBivalentField = value;
                this.RaisePropertyChanged("DatCo2EmissionBivalent");
            }
        }
        
        public fieldString10 ConsumptionCngUnit {
            get {
                return this.consumptionCngUnitField;
            }
            set {
                this.consumptionCngUnitField = value;
                this.RaisePropertyChanged("ConsumptionCngUnit");
            }
        }
        
        public fieldString10 DatConsumptionCngUnit {
            get {
                return this.datConsumptionCngUnitField;
            }
            set {
                this.datConsumptionCngUnitField = value;
                this.RaisePropertyChanged("DatConsumptionCngUnit");
            }
        }
        
        public fieldDecimal CostsEnergyAt15TkmPerYear {
            get {
                return this.costsEnergyAt15TkmPerYearField;
            }
            set {
                this.costsEnergyAt15TkmPerYearField = value;
                this.RaisePropertyChanged("CostsEnergyAt15TkmPerYear");
            }
        }
        
        public fieldDecimal DatCostsEnergyAt15TkmPerYear {
            get {
                return this.datCostsEnergyAt15TkmPerYearField;
            }
            set {
                this.datCostsEnergyAt15TkmPerYearField = value;
                this.RaisePropertyChanged("DatCostsEnergyAt15TkmPerYear");
            }
        }
        
        public fieldDecimal TaxPerYear {
            get {
                return this.taxPerYearField;
            }
            set {
                this.taxPerYearField = value;
                this.RaisePropertyChanged("TaxPerYear");
            }
        }
        
        public fieldDecimal DatTaxPerYear {
            get {
                return this.datTaxPerYearField;
            }
            set {
                this.datTaxPerYearField = value;
                this.RaisePropertyChanged("DatTaxPerYear");
            }
        }
        
        public fieldDecimal Co2CostsNextTenYearsLow {
            get {
                return this.co2CostsNextTenYearsLowField;
            }
            set {
                this.co2CostsNextTenYearsLowField = value;
                this.RaisePropertyChanged("Co2CostsNextTenYearsLow");
            }
        }
        
        public fieldDecimal DatCo2CostsNextTenYearsLow {
            get {
                return this.datCo2CostsNextTenYearsLowField;
            }
            set {
                this.datCo2CostsNextTenYearsLowField = value;
                this.RaisePropertyChanged("DatCo2CostsNextTenYearsLow");
            }
        }
        
        public fieldDecimal Co2CostsNextTenYearsMedium {
            get {
                return this.co2CostsNextTenYearsMediumField;
            }
            set {
                this.co2CostsNextTenYearsMediumField = value;
                this.RaisePropertyChanged("Co2CostsNextTenYearsMedium");
            }
        }
        
        public fieldDecimal DatCo2CostsNextTenYearsMedium {
            get {
                return this.datCo2CostsNextTenYearsMediumField;
            }
            set {
                this.datCo2CostsNextTenYearsMediumField = value;
                this.RaisePropertyChanged("DatCo2CostsNextTenYearsMedium");
            }
        }
        
        public fieldDecimal Co2CostsNextTenYearsHigh {
            get {
                return this.co2CostsNextTenYearsHighField;
            }
            set {
                this.co2CostsNextTenYearsHighField = value;
                this.RaisePropertyChanged("Co2CostsNextTenYearsHigh");
            }
        }
        
        public fieldDecimal DatCo2CostsNextTenYearsHigh {
            get {
                return this.datCo2CostsNextTenYearsHighField;
            }
            set {
                this.datCo2CostsNextTenYearsHighField = value;
                this.RaisePropertyChanged("DatCo2CostsNextTenYearsHigh");
            }
        }
        
        public fieldInteger YearOfValidityAverageFuelElectricityPrice {
            get {
                return this.yearOfValidityAverageFuelElectricityPriceField;
            }
            set {
                this.yearOfValidityAverageFuelElectricityPriceField = value;
                this.RaisePropertyChanged("YearOfValidityAverageFuelElectricityPrice");
            }
        }
        
        public fieldInteger DatYearOfValidityAverageFuelElectricityPrice {
            get {
                return this.datYearOfValidityAverageFuelElectricityPriceField;
            }
            set {
                this.datYearOfValidityAverageFuelElectricityPriceField = value;
                this.RaisePropertyChanged("DatYearOfValidityAverageFuelElectricityPrice");
            }
        }
        
        public fieldDecimal PriceOfFuelAverageInYear {
            get {
                return this.priceOfFuelAverageInYearField;
            }
            set {
                this.priceOfFuelAverageInYearField = value;
                this.RaisePropertyChanged("PriceOfFuelAverageInYear");
            }
        }
        
        public fieldDecimal DatPriceOfFuelAverageInYear {
            get {
                return this.datPriceOfFuelAverageInYearField;
            }
            set {
                this.datPriceOfFuelAverageInYearField = value;
                this.RaisePropertyChanged("DatPriceOfFuelAverageInYear");
            }
        }
        
        public fieldDecimal PriceOfElectricityAverageInYear {
            get {
                return this.priceOfElectricityAverageInYearField;
            }
            set {
                this.priceOfElectricityAverageInYearField = value;
                this.RaisePropertyChanged("PriceOfElectricityAverageInYear");
            }
        }
        
        public fieldDecimal DatPriceOfElectricityAverageInYear {
            get {
                return this.datPriceOfElectricityAverageInYearField;
            }
            set {
                this.datPriceOfElectricityAverageInYearField = value;
                this.RaisePropertyChanged("DatPriceOfElectricityAverageInYear");
            }
        }
        
        public fieldDecimal PriceCo2PerTonLow {
            get {
                return this.priceCo2PerTonLowField;
            }
            set {
                this.priceCo2PerTonLowField = value;
                this.RaisePropertyChanged("PriceCo2PerTonLow");
            }
        }
        
        public fieldDecimal DatPriceCo2PerTonLow {
            get {
                return this.datPriceCo2PerTonLowField;
            }
            set {
                this.datPriceCo2PerTonLowField = value;
                this.RaisePropertyChanged("DatPriceCo2PerTonLow");
            }
        }
        
        public fieldDecimal PriceCo2PerTonMedium {
            get {
                return this.priceCo2PerTonMediumField;
            }
            set {
                this.priceCo2PerTonMediumField = value;
                this.RaisePropertyChanged("PriceCo2PerTonMedium");
            }
        }
        
        public fieldDecimal DatPriceCo2PerTonMedium {
            get {
                return this.datPriceCo2PerTonMediumField;
            }
            set {
                this.datPriceCo2PerTonMediumField = value;
                this.RaisePropertyChanged("DatPriceCo2PerTonMedium");
            }
        }
        
        public fieldDecimal PriceCo2PerTonHigh {
            get {
                return this.priceCo2PerTonHighField;
            }
            set {
                this.priceCo2PerTonHighField = value;
                this.RaisePropertyChanged("PriceCo2PerTonHigh");
            }
        }
        
        public fieldDecimal DatPriceCo2PerTonHigh {
            get {
                return this.datPriceCo2PerTonHighField;
            }
            set {
                this.datPriceCo2PerTonHighField = value;
                this.RaisePropertyChanged("DatPriceCo2PerTonHigh");
            }
        }
        
        public fieldInteger RangeOfCo2PriceYearStart {
            get {
                return this.rangeOfCo2PriceYearStartField;
            }
            set {
                this.rangeOfCo2PriceYearStartField = value;
                this.RaisePropertyChanged("RangeOfCo2PriceYearStart");
            }
        }
        
        public fieldInteger DatRangeOfCo2PriceYearStart {
            get {
                return this.datRangeOfCo2PriceYearStartField;
            }
            set {
                this.datRangeOfCo2PriceYearStartField = value;
                this.RaisePropertyChanged("DatRangeOfCo2PriceYearStart");
            }
        }
        
        public fieldInteger RangeOfCo2PriceYearEnd {
            get {
                return this.rangeOfCo2PriceYearEndField;
            }
            set {
                this.rangeOfCo2PriceYearEndField = value;
                this.RaisePropertyChanged("RangeOfCo2PriceYearEnd");
            }
        }
        
        public fieldInteger DatRangeOfCo2PriceYearEnd {
            get {
                return this.datRangeOfCo2PriceYearEndField;
            }
            set {
                this.datRangeOfCo2PriceYearEndField = value;
                this.RaisePropertyChanged("DatRangeOfCo2PriceYearEnd");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
