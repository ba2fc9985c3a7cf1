namespace RensaFen.DatWebService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Axle : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger axleNoField;
        
        private fieldInteger tireIdField;
        
        private fieldString tireStateField;
        
        private fieldInteger nrOfTiresField;
        
        private fieldString tireTypeField;
        
        private fieldString tireTypeTextIdField;
        
        private fieldDecimal tireOriginalPriceField;
        
        private fieldString tireSpeedIndexField;
        
        private fieldString tireSizeField;
        
        private fieldString tireSafetySystemField;
        
        private fieldInteger tireManufacturerField;
        
        private fieldString tireManufacturerNameField;
        
        private fieldBoolean printLoadCapacityIdxField;
        
        private fieldInteger tireOriginalTreadDepthField;
        
        private fieldInteger tireOriginalTreadDepthUserField;
        
        private fieldDecimal tireOriginalTreadDepthNField;
        
        private fieldDecimal tireOriginalTreadDepthNUserField;
        
        private fieldInteger tireLoadCapacityIndexField;
        
        private fieldInteger tireLoadCapacityIndex2Field;
        
        private fieldDecimal treadDepthLeftOuterPercField;
        
        private fieldDecimal treadDepthLeftInnerPercField;
        
        private fieldDecimal treadDepthRightInnerPercField;
        
        private fieldDecimal treadDepthRightOuterPercField;
        
        private fieldDecimal treadDepthLeftOuterMmField;
        
        private fieldDecimal treadDepthLeftInnerMmField;
        
        private fieldDecimal treadDepthRightInnerMmField;
        
        private fieldDecimal treadDepthRightOuterMmField;
        
        private fieldBoolean manualEntryField;
        
        private fieldBoolean retreadedLeftOuterField;
        
        private fieldBoolean retreadedLeftInnerField;
        
        private fieldBoolean retreadedRightInnerField;
        
        private fieldBoolean retreadedRightOuterField;
        
        private fieldDecimal tireAveragePriceUserField;
        
        private fieldDecimal tireBrandPriceField;
        
        private fieldDecimal tireBrandPriceUserField;
        
        private fieldInteger tireManufacturerIdField;
        
        private fieldInteger tireManufacturerTextIdField;
        
        private fieldInteger tireBrandIdField;
        
        private fieldString tireBrandNameField;
        
        private fieldInteger tireBrandTextIdField;
        
        private fieldString40 tireBrandEanCodeField;
        
        private fieldInteger productCodeNumberField;
        
        /// <remarks/>
        public fieldInteger AxleNo {
            get {
                return this.axleNoField;
            }
            set {
                this.axleNoField = value;
                this.RaisePropertyChanged("AxleNo");
            }
        }
        
        /// <remarks/>
        public fieldInteger TireId {
            get {
                return this.tireIdField;
            }
            set {
                this.tireIdField = value;
                this.RaisePropertyChanged("TireId");
            }
        }
        
        /// <remarks/>
        public fieldString TireState {
            get {
                return this.tireStateField;
            }
            set {
                this.tireStateField = value;
                this.RaisePropertyChanged("TireState");
            }
        }
        
        /// <remarks/>
        public fieldInteger NrOfTires {
            get {
                return this.nrOfTiresField;
            }
            set {
                this.nrOfTiresField = value;
                this.RaisePropertyChanged("NrOfTires");
            }
        }
        
        /// <remarks/>
        public fieldString TireType {
            get {
                return this.tireTypeField;
            }
            set {
                this.tireTypeField = value;
                this.RaisePropertyChanged("TireType");
            }
        }
        
        /// <remarks/>
        public fieldString TireTypeTextId {
            get {
                return this.tireTypeTextIdField;
            }
            set {
                this.tireTypeTextIdField = value;
                this.RaisePropertyChanged("TireTypeTextId");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TireOriginalPrice {
            get {
                return this.tireOriginalPriceField;
            }
            set {
                this.tireOriginalPriceField = value;
                this.RaisePropertyChanged("TireOriginalPrice");
            }
        }
        
        /// <remarks/>
        public fieldString TireSpeedIndex {
            get {
                return this.tireSpeedIndexField;
            }
            set {
                this.tireSpeedIndexField = value;
                this.RaisePropertyChanged("TireSpeedIndex");
            }
        }
        
        /// <remarks/>
        public fieldString TireSize {
            get {
                return this.tireSizeField;
            }
            set {
                this.tireSizeField = value;
                this.RaisePropertyChanged("TireSize");
            }
        }
        
        /// <remarks/>
        public fieldString TireSafetySystem {
            get {
                return this.tireSafetySystemField;
            }
            set {
                this.tireSafetySystemField = value;
                this.RaisePropertyChanged("TireSafetySystem");
            }
        }
        
        /// <remarks/>
        public fieldInteger TireManufacturer {
            get {
                return this.tireManufacturerField;
            }
            set {
                this.tireManufacturerField = value;
                this.RaisePropertyChanged("TireManufacturer");
            }
        }
        
        /// <remarks/>
        public fieldString TireManufacturerName {
            get {
                return this.tireManufacturerNameField;
            }
            set {
                this.tireManufacturerNameField = value;
                this.RaisePropertyChanged("TireManufacturerName");
            }
        }
        
        /// <remarks/>
        public fieldBoolean PrintLoadCapacityIdx {
            get {
                return this.printLoadCapacityIdxField;
            }
            set {
                this.printLoadCapacityIdxField = value;
                this.RaisePropertyChanged("PrintLoadCapacityIdx");
            }
        }
        
        /// <remarks/>
        public fieldInteger TireOriginalTreadDepth {
            get {
                return this.tireOriginalTreadDepthField;
            }
            set {
                this.tireOriginalTreadDepthField = value;
                this.RaisePropertyChanged("TireOriginalTreadDepth");
            }
        }
        
        /// <remarks/>
        public fieldInteger TireOriginalTreadDepthUser {
            get {
                return this.tireOriginalTreadDepthUserField;
            }
            set {
                this.tireOriginalTreadDepthUserField = value;
                this.RaisePropertyChanged("TireOriginalTreadDepthUser");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TireOriginalTreadDepthN {
            get {
                return this.tireOriginalTreadDepthNField;
            }
            set {
                this.tireOriginalTreadDepthNField = value;
                this.RaisePropertyChanged("TireOriginalTreadDepthN");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TireOriginalTreadDepthNUser {
            get {
                return this.tireOriginalTreadDepthNUserField;
            }
            set {
                this.tireOriginalTreadDepthNUserField = value;
                this.RaisePropertyChanged("TireOriginalTreadDepthNUser");
            }
        }
        
        /// <remarks/>
        public fieldInteger TireLoadCapacityIndex {
            get {
                return this.tireLoadCapacityIndexField;
            }
            set {
                this.tireLoadCapacityIndexField = value;
                this.RaisePropertyChanged("TireLoadCapacityIndex");
            }
        }
        
        /// <remarks/>
        public fieldInteger TireLoadCapacityIndex2 {
            get {
                return this.tireLoadCapacityIndex2Field;
            }
            set {
                this.tireLoadCapacityIndex2Field = value;
                this.RaisePropertyChanged("TireLoadCapacityIndex2");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TreadDepthLeftOuterPerc {
            get {
                return this.treadDepthLeftOuterPercField;
            }
            set {
                this.treadDepthLeftOuterPercField = value;
                this.RaisePropertyChanged("TreadDepthLeftOuterPerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TreadDepthLeftInnerPerc {
            get {
                return this.treadDepthLeftInnerPercField;
            }
            set {
                this.treadDepthLeftInnerPercField = value;
                this.RaisePropertyChanged("TreadDepthLeftInnerPerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TreadDepthRightInnerPerc {
            get {
                return this.treadDepthRightInnerPercField;
            }
            set {
                this.treadDepthRightInnerPercField = value;
                this.RaisePropertyChanged("TreadDepthRightInnerPerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TreadDepthRightOuterPerc {
            get {
                return this.treadDepthRightOuterPercField;
            }
            set {
                this.treadDepthRightOuterPercField = value;
                this.RaisePropertyChanged("TreadDepthRightOuterPerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TreadDepthLeftOuterMm {
            get {
                return this.treadDepthLeftOuterMmField;
            }
            set {
                this.treadDepthLeftOuterMmField = value;
                this.RaisePropertyChanged("TreadDepthLeftOuterMm");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TreadDepthLeftInnerMm {
            get {
                return this.treadDepthLeftInnerMmField;
            }
            set {
                this.treadDepthLeftInnerMmField = value;
                this.RaisePropertyChanged("TreadDepthLeftInnerMm");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TreadDepthRightInnerMm {
            get {
                return this.treadDepthRightInnerMmField;
            }
            set {
                this.treadDepthRightInnerMmField = value;
                this.RaisePropertyChanged("TreadDepthRightInnerMm");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TreadDepthRightOuterMm {
            get {
                return this.treadDepthRightOuterMmField;
            }
            set {
                this.treadDepthRightOuterMmField = value;
                this.RaisePropertyChanged("TreadDepthRightOuterMm");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ManualEntry {
            get {
                return this.manualEntryField;
            }
            set {
                this.manualEntryField = value;
                this.RaisePropertyChanged("ManualEntry");
            }
        }
        
        /// <remarks/>
        public fieldBoolean RetreadedLeftOuter {
            get {
                return this.retreadedLeftOuterField;
            }
            set {
                this.retreadedLeftOuterField = value;
                this.RaisePropertyChanged("RetreadedLeftOuter");
            }
        }
        
        /// <remarks/>
        public fieldBoolean RetreadedLeftInner {
            get {
                return this.retreadedLeftInnerField;
            }
            set {
                this.retreadedLeftInnerField = value;
                this.RaisePropertyChanged("RetreadedLeftInner");
            }
        }
        
        /// <remarks/>
        public fieldBoolean RetreadedRightInner {
            get {
                return this.retreadedRightInnerField;
            }
            set {
                this.retreadedRightInnerField = value;
                this.RaisePropertyChanged("RetreadedRightInner");
            }
        }
        
        /// <remarks/>
        public fieldBoolean RetreadedRightOuter {
            get {
                return this.retreadedRightOuterField;
            }
            set {
                this.retreadedRightOuterField = value;
                this.RaisePropertyChanged("RetreadedRightOuter");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TireAveragePriceUser {
            get {
                return this.tireAveragePriceUserField;
            }
            set {
                this.tireAveragePriceUserField = value;
                this.RaisePropertyChanged("TireAveragePriceUser");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TireBrandPrice {
            get {
                return this.tireBrandPriceField;
            }
            set {
                this.tireBrandPriceField = value;
                this.RaisePropertyChanged("TireBrandPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TireBrandPriceUser {
            get {
                return this.tireBrandPriceUserField;
            }
            set {
                this.tireBrandPriceUserField = value;
                this.RaisePropertyChanged("TireBrandPriceUser");
            }
        }
        
        /// <remarks/>
        public fieldInteger TireManufacturerId {
            get {
                return this.tireManufacturerIdField;
            }
            set {
                this.tireManufacturerIdField = value;
                this.RaisePropertyChanged("TireManufacturerId");
            }
        }
        
        /// <remarks/>
        public fieldInteger TireManufacturerTextId {
            get {
                return this.tireManufacturerTextIdField;
            }
            set {
                this.tireManufacturerTextIdField = value;
                this.RaisePropertyChanged("TireManufacturerTextId");
            }
        }
        
        /// <remarks/>
        public fieldInteger TireBrandId {
            get {
                return this.tireBrandIdField;
            }
            set {
                this.tireBrandIdField = value;
                this.RaisePropertyChanged("TireBrandId");
            }
        }
        
        /// <remarks/>
        public fieldString TireBrandName {
            get {
                return this.tireBrandNameField;
            }
            set {
                this.tireBrandNameField = value;
                this.RaisePropertyChanged("TireBrandName");
            }
        }
        
        /// <remarks/>
        public fieldInteger TireBrandTextId {
            get {
                return this.tireBrandTextIdField;
            }
            set {
                this.tireBrandTextIdField = value;
                this.RaisePropertyChanged("TireBrandTextId");
            }
        }
        
        /// <remarks/>
        public fieldString40 TireBrandEanCode {
            get {
                return this.tireBrandEanCodeField;
            }
            set {
                this.tireBrandEanCodeField = value;
                this.RaisePropertyChanged("TireBrandEanCode");
            }
        }
        
        /// <remarks/>
        public fieldInteger ProductCodeNumber {
            get {
                return this.productCodeNumberField;
            }
            set {
                this.productCodeNumberField = value;
                this.RaisePropertyChanged("ProductCodeNumber");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class VINResult : object, System.ComponentModel.INotifyPropertyChanged {

        private fieldString vinInterfaceVersionField;
        
        private fieldBoolean vinDatProcedureField;
        
        private fieldBoolean crossBorderField;
        
        private VINECode[] vINECodesField;
        
        private VINEquipment[] vINEquipmentsField;
        
        private fieldString vinEquipmentsEncryptedField;
        
        private VINColor[] vINColorsField;
        
        private VINVehicle vINVehicleField;
        
        /// <remarks/>
        public fieldString VinInterfaceVersion {
            get {
                return this.vinInterfaceVersionField;
            }
            set {
                this.vinInterfaceVersionField = value;
                this.RaisePropertyChanged("VinInterfaceVersion");
            }
        }
        
        /// <remarks/>
        public fieldBoolean VinDatProcedure {
            get {
                return this.vinDatProcedureField;
            }
            set {
                this.vinDatProcedureField = value;
                this.RaisePropertyChanged("VinDatProcedure");
            }
        }
        
        /// <remarks/>
        public fieldBoolean CrossBorder {
            get {
                return this.crossBorderField;
            }
            set {
                this.crossBorderField = value;
                this.RaisePropertyChanged("CrossBorder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("VINECode", IsNullable=false)]
        public VINECode[] VINECodes {
            get {
                return this.vINECodesField;
            }
            set {
                this.vINECodesField = value;
                this.RaisePropertyChanged("VINECodes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("VINEquipment", IsNullable=false)]
        public VINEquipment[] VINEquipments {
            get {
                return this.vINEquipmentsField;
            }
            set {
                this.vINEquipmentsField = value;
                this.RaisePropertyChanged("VINEquipments");
            }
        }
        
        /// <remarks/>
        public fieldString VinEquipmentsEncrypted {
            get {
                return this.vinEquipmentsEncryptedField;
            }
            set {
                this.vinEquipmentsEncryptedField = value;
                this.RaisePropertyChanged("VinEquipmentsEncrypted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("VINColor", IsNullable=false)]
        public VINColor[] VINColors {
            get {
                return this.vINColorsField;
            }
            set {
                this.vINColorsField = value;
                this.RaisePropertyChanged("VINColors");
            }
        }
        
        /// <remarks/>
        public VINVehicle VINVehicle {
            get {
                return this.vINVehicleField;
            }
            set {
                this.vINVehicleField = value;
                this.RaisePropertyChanged("VINVehicle");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class VINECode : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger signField;
        
        private fieldString3 countryField;
        
        private fieldInteger vehicleTypeKeyField;
        
        private fieldInteger manufacturerKeyField;
        
        private fieldInteger vehicleMainTypeKeyField;
        
        private fieldInteger vehicleSubTypeKeyField;
        
        private fieldInteger vehicleSubTypeVariantKeyField;
        
        private fieldInteger constructionTimeMinField;
        
        private fieldInteger constructionTimeField;
        
        private fieldInteger constructionTimeEdgeField;
        
        private fieldInteger constructionTimeProdField;
        
        private fieldInteger constructionTimePriceListField;
        
        private VINContainer[] vINContainersField;

        public fieldInteger Sign {
            get {
                return this.signField;
            }
            set {
                this.signField = value;
                this.RaisePropertyChanged("Sign");
            }
        }
        
        /// <remarks/>
        public fieldString3 Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("Country");
            }
        }
        
        /// <remarks/>
        public fieldInteger VehicleTypeKey {
            get {
                return this.vehicleTypeKeyField;
            }
            set {
                this.vehicleTypeKeyField = value;
                this.RaisePropertyChanged("VehicleTypeKey");
            }
        }
        
        /// <remarks/>
        public fieldInteger ManufacturerKey {
            get {
                return this.manufacturerKeyField;
            }
            set {
                this.manufacturerKeyField = value;
                this.RaisePropertyChanged("ManufacturerKey");
            }
        }
        
        /// <remarks/>
        public fieldInteger VehicleMainTypeKey {
            get {
                return this.vehicleMainTypeKeyField;
            }
            set {
                this.vehicleMainTypeKeyField = value;
                this.RaisePropertyChanged("VehicleMainTypeKey");
            }
        }
        
        /// <remarks/>
        public fieldInteger VehicleSubTypeKey {
            get {
                return this.vehicleSubTypeKeyField;
            }
            set {
                this.vehicleSubTypeKeyField = value;
                this.RaisePropertyChanged("VehicleSubTypeKey");
            }
        }
        
        /// <remarks/>
        public fieldInteger VehicleSubTypeVariantKey {
            get {
                return this.vehicleSubTypeVariantKeyField;
            }
            set {
                this.vehicleSubTypeVariantKeyField = value;
                this.RaisePropertyChanged("VehicleSubTypeVariantKey");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionTimeMin {
            get {
                return this.constructionTimeMinField;
            }
            set {
                this.constructionTimeMinField = value;
                this.RaisePropertyChanged("ConstructionTimeMin");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionTime {
            get {
                return this.constructionTimeField;
            }
            set {
                this.constructionTimeField = value;
                this.RaisePropertyChanged("ConstructionTime");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionTimeEdge {
            get {
                return this.constructionTimeEdgeField;
            }
            set {
                this.constructionTimeEdgeField = value;
                this.RaisePropertyChanged("ConstructionTimeEdge");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionTimeProd {
            get {
                return this.constructionTimeProdField;
            }
            set {
                this.constructionTimeProdField = value;
                this.RaisePropertyChanged("ConstructionTimeProd");
            }
        }
        
        /// <remarks/>
        public fieldInteger ConstructionTimePriceList {
            get {
                return this.constructionTimePriceListField;
            }
            set {
                this.constructionTimePriceListField = value;
                this.RaisePropertyChanged("ConstructionTimePriceList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("VINContainer", IsNullable=false)]
        public VINContainer[] VINContainers {
            get {
                return this.vINContainersField;
            }
            set {
                this.vINContainersField = value;
                this.RaisePropertyChanged("VINContainers");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class VINContainer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString containerField;
        
        private fieldInteger vehicleTypeKeyField;
        
        private fieldInteger manufacturerKeyField;
        
        private fieldInteger vehicleMainTypeKeyField;
        
        private fieldInteger vehicleSubTypeKeyField;
        
        private fieldInteger vehicleConstructionTimeField;
        
        /// <remarks/>
        public fieldString Container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
                this.RaisePropertyChanged("Container");
            }
        }
        
        /// <remarks/>
        public fieldInteger VehicleTypeKey {
            get {
                return this.vehicleTypeKeyField;
            }
            set {
                this.vehicleTypeKeyField = value;
                this.RaisePropertyChanged("VehicleTypeKey");
            }
        }
        
        /// <remarks/>
        public fieldInteger ManufacturerKey {
            get {
                return this.manufacturerKeyField;
            }
            set {
                this.manufacturerKeyField = value;
                this.RaisePropertyChanged("ManufacturerKey");
            }
        }
        
        /// <remarks/>
        public fieldInteger VehicleMainTypeKey {
            get {
                return this.vehicleMainTypeKeyField;
            }
            set {
                this.vehicleMainTypeKeyField = value;
                this.RaisePropertyChanged("VehicleMainTypeKey");
            }
        }
        
        /// <remarks/>
        public fieldInteger VehicleSubTypeKey {
            get {
                return this.vehicleSubTypeKeyField;
            }
            set {
                this.vehicleSubTypeKeyField = value;
                this.RaisePropertyChanged("VehicleSubTypeKey");
            }
        }
        
        /// <remarks/>
        public fieldInteger VehicleConstructionTime {
            get {
                return this.vehicleConstructionTimeField;
            }
            set {
                this.vehicleConstructionTimeField = value;
                this.RaisePropertyChanged("VehicleConstructionTime");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class VINEquipment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger avNumberDatField;
        
        private fieldString manufacturerCodeField;
        
        private fieldString shortNameField;
        
        /// <remarks/>
        public fieldInteger AvNumberDat {
            get {
                return this.avNumberDatField;
            }
            set {
                this.avNumberDatField = value;
                this.RaisePropertyChanged("AvNumberDat");
            }
        }
        
        /// <remarks/>
        public fieldString ManufacturerCode {
            get {
                return this.manufacturerCodeField;
            }
            set {
                this.manufacturerCodeField = value;
                this.RaisePropertyChanged("ManufacturerCode");
            }
        }
        
        /// <remarks/>
        public fieldString ShortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
                this.RaisePropertyChanged("ShortName");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class VINColor : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString colorIDField;
        
        private fieldString codeField;
        
        private fieldString descriptionField;
        
        private fieldString standardColorField;
        
        private fieldString paintTypeField;
        
        private fieldString countCoatField;
        
        /// <remarks/>
        public fieldString ColorID {
            get {
                return this.colorIDField;
            }
            set {
                this.colorIDField = value;
                this.RaisePropertyChanged("ColorID");
            }
        }
        
        /// <remarks/>
        public fieldString Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        /// <remarks/>
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        public fieldString StandardColor {
            get {
                return this.standardColorField;
            }
            set {
                this.standardColorField = value;
                this.RaisePropertyChanged("StandardColor");
            }
        }
        
        /// <remarks/>
        public fieldString PaintType {
            get {
                return this.paintTypeField;
            }
            set {
                this.paintTypeField = value;
                this.RaisePropertyChanged("PaintType");
            }
        }
        
        /// <remarks/>
        public fieldString CountCoat {
            get {
                return this.countCoatField;
            }
            set {
                this.countCoatField = value;
                this.RaisePropertyChanged("CountCoat");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class VINVehicle : object, System.ComponentModel.INotifyPropertyChanged {
        
        private VINumber vINumberField;
        
        private fieldString manufacturerCarCodeField;
        
        private fieldString manufacturerEngineCodeField;
        
        private fieldString manufacturerTransmissionCodeField;
        
        /// <remarks/>
        public VINumber VINumber {
            get {
                return this.vINumberField;
            }
            set {
                this.vINumberField = value;
                this.RaisePropertyChanged("VINumber");
            }
        }
        
        /// <remarks/>
        public fieldString ManufacturerCarCode {
            get {
                return this.manufacturerCarCodeField;
            }
            set {
                this.manufacturerCarCodeField = value;
                this.RaisePropertyChanged("ManufacturerCarCode");
            }
        }
        
        /// <remarks/>
        public fieldString ManufacturerEngineCode {
            get {
                return this.manufacturerEngineCodeField;
            }
            set {
                this.manufacturerEngineCodeField = value;
                this.RaisePropertyChanged("ManufacturerEngineCode");
            }
        }
        
        /// <remarks/>
        public fieldString ManufacturerTransmissionCode {
            get {
                return this.manufacturerTransmissionCodeField;
            }
            set {
                this.manufacturerTransmissionCodeField = value;
                this.RaisePropertyChanged("ManufacturerTransmissionCode");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class VINumber : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString vinCodeField;
        
        private fieldString orderCodeField;
        
        private fieldString manufacturerField;
        
        /// <remarks/>
        public fieldString VinCode {
            get {
                return this.vinCodeField;
            }
            set {
                this.vinCodeField = value;
                this.RaisePropertyChanged("VinCode");
            }
        }
        
        /// <remarks/>
        public fieldString OrderCode {
            get {
                return this.orderCodeField;
            }
            set {
                this.orderCodeField = value;
                this.RaisePropertyChanged("OrderCode");
            }
        }
        
        /// <remarks/>
        public fieldString Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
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
