namespace RensaFen.DatWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Engine : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString30 engingeTypeField;
        
        private fieldString30 engineTypeField;

        private fieldString30 catalyticConverterTypeField;

        private fieldString2 gearTypeField;

        private fieldString fuelMethodField;

        private fieldString datFuelMethodField;

        private fieldInteger enginePowerKwField;

        private fieldInteger datEnginePowerKwField;

        private fieldInteger enginePowerHpField;

        private fieldInteger datEnginePowerHpField;

        private fieldInteger cylindersField;

        private fieldInteger datCylindersField;

        private fieldInteger capacityField;

        private fieldInteger datCapacityField;
        
        private fieldString pollutionClassField;
        
        private fieldDecimal consumptionField;
        
        private fieldDecimal consumptionInTownField;
        
        private fieldDecimal consumptionOutOfTownField;
        
        private fieldDecimal co2EmissionField;
        
        private fieldString directInjectionField;
        
        private fieldString engineClassField;
        
        private fieldDecimal enginePowerHpManufacturerInformationField;
        
        private fieldString powerKwPsManualField;
        
        public fieldString30 EngingeType {
            get {
                return this.engingeTypeField;
            }
            set {
                this.engingeTypeField = value;
                this.RaisePropertyChanged("EngingeType");
            }
        }
        
        public fieldString30 EngineType {
            get {
                return this.engineTypeField;
            }
            set {
                this.engineTypeField = value;
                this.RaisePropertyChanged("EngineType");
            }
        }
        
        public fieldString30 CatalyticConverterType {
            get {
                return this.catalyticConverterTypeField;
            }
            set {
                this.catalyticConverterTypeField = value;
                this.RaisePropertyChanged("CatalyticConverterType");
            }
        }
        
        public fieldString2 GearType {
            get {
                return this.gearTypeField;
            }
            set {
                this.gearTypeField = value;
                this.RaisePropertyChanged("GearType");
            }
        }
        
        public fieldString FuelMethod {
            get {
                return this.fuelMethodField;
            }
            set {
                this.fuelMethodField = value;
                this.RaisePropertyChanged("FuelMethod");
            }
        }
        
        public fieldString DatFuelMethod {
            get {
                return this.datFuelMethodField;
            }
            set {
                this.datFuelMethodField = value;
                this.RaisePropertyChanged("DatFuelMethod");
            }
        }
        
        public fieldInteger EnginePowerKw {
            get {
                return this.enginePowerKwField;
            }
            set {
                this.enginePowerKwField = value;
                this.RaisePropertyChanged("EnginePowerKw");
            }
        }
        
        public fieldInteger DatEnginePowerKw {
            get {
                return this.datEnginePowerKwField;
            }
            set {
                this.datEnginePowerKwField = value;
                this.RaisePropertyChanged("DatEnginePowerKw");
            }
        }
        
        public fieldInteger EnginePowerHp {
            get {
                return this.enginePowerHpField;
            }
            set {
                this.enginePowerHpField = value;
                this.RaisePropertyChanged("EnginePowerHp");
            }
        }
        
        public fieldInteger DatEnginePowerHp {
            get {
                return this.datEnginePowerHpField;
            }
            set {
                this.datEnginePowerHpField = value;
                this.RaisePropertyChanged("DatEnginePowerHp");
            }
        }
        
        public fieldInteger Cylinders {
            get {
                return this.cylindersField;
            }
            set {
                this.cylindersField = value;
                this.RaisePropertyChanged("Cylinders");
            }
        }
        
        public fieldInteger DatCylinders {
            get {
                return this.datCylindersField;
            }
            set {
                this.datCylindersField = value;
                this.RaisePropertyChanged("DatCylinders");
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
        
        public fieldString PollutionClass {
            get {
                return this.pollutionClassField;
            }
            set {
                this.pollutionClassField = value;
                this.RaisePropertyChanged("PollutionClass");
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
        
        public fieldDecimal ConsumptionInTown {
            get {
                return this.consumptionInTownField;
            }
            set {
                this.consumptionInTownField = value;
                this.RaisePropertyChanged("ConsumptionInTown");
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
        
        public fieldDecimal Co2Emission {
            get {
                return this.co2EmissionField;
            }
            set {
                this.co2EmissionField = value;
                this.RaisePropertyChanged("Co2Emission");
            }
        }
        
        public fieldString DirectInjection {
            get {
                return this.directInjectionField;
            }
            set {
                this.directInjectionField = value;
                this.RaisePropertyChanged("DirectInjection");
            }
        }
        
        public fieldString EngineClass {
            get {
                return this.engineClassField;
            }
            set {
                this.engineClassField = value;
                this.RaisePropertyChanged("EngineClass");
            }
        }
        
        public fieldDecimal EnginePowerHpManufacturerInformation {
            get {
                return this.enginePowerHpManufacturerInformationField;
            }
            set {
                this.enginePowerHpManufacturerInformationField = value;
                this.RaisePropertyChanged("EnginePowerHpManufacturerInformation");
            }
        }
        
        public fieldString PowerKwPsManual {
            get {
                return this.powerKwPsManualField;
            }
            set {
                this.powerKwPsManualField = value;
                this.RaisePropertyChanged("PowerKwPsManual");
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
