namespace RensaFen.DatWebService {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class Images : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString descriptionField;
        
        private fieldBoolean defaultImageField;
        
        private fieldBinary imageField;
        
        private fieldBoolean forValuationField;
        
        private fieldBoolean forRepairCalculationField;
        
        private fieldBoolean forMarketplaceField;
        
        private fieldString listLabelVariableField;
        
        private fieldString imageTypeField;
        
        private fieldString originField;
        
        private fieldDateTime lastModificationField;
        
        private fieldString4 assignedApplicationField;
        
        private fieldString8 bitIndicatorImageAlterationField;
        
        private fieldInteger imageNumberField;
        
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        public fieldBoolean DefaultImage {
            get {
                return this.defaultImageField;
            }
            set {
                this.defaultImageField = value;
                this.RaisePropertyChanged("DefaultImage");
            }
        }
        
        public fieldBinary Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
                this.RaisePropertyChanged("Image");
            }
        }
        
        public fieldBoolean ForValuation {
            get {
                return this.forValuationField;
            }
            set {
                this.forValuationField = value;
                this.RaisePropertyChanged("ForValuation");
            }
        }
        
        public fieldBoolean ForRepairCalculation {
            get {
                return this.forRepairCalculationField;
            }
            set {
                this.forRepairCalculationField = value;
                this.RaisePropertyChanged("ForRepairCalculation");
            }
        }
        
        public fieldBoolean ForMarketplace {
            get {
                return this.forMarketplaceField;
            }
            set {
                this.forMarketplaceField = value;
                this.RaisePropertyChanged("ForMarketplace");
            }
        }
        
        public fieldString ListLabelVariable {
            get {
                return this.listLabelVariableField;
            }
            set {
                this.listLabelVariableField = value;
                this.RaisePropertyChanged("ListLabelVariable");
            }
        }
        
        public fieldString ImageType {
            get {
                return this.imageTypeField;
            }
            set {
                this.imageTypeField = value;
                this.RaisePropertyChanged("ImageType");
            }
        }
        
        public fieldString Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
                this.RaisePropertyChanged("Origin");
            }
        }
        
        public fieldDateTime LastModification {
            get {
                return this.lastModificationField;
            }
            set {
                this.lastModificationField = value;
                this.RaisePropertyChanged("LastModification");
            }
        }
        
        public fieldString4 AssignedApplication {
            get {
                return this.assignedApplicationField;
            }
            set {
                this.assignedApplicationField = value;
                this.RaisePropertyChanged("AssignedApplication");
            }
        }
        
        public fieldString8 BitIndicatorImageAlteration {
            get {
                return this.bitIndicatorImageAlterationField;
            }
            set {
                this.bitIndicatorImageAlterationField = value;
                this.RaisePropertyChanged("BitIndicatorImageAlteration");
            }
        }
        
        public fieldInteger ImageNumber {
            get {
                return this.imageNumberField;
            }
            set {
                this.imageNumberField = value;
                this.RaisePropertyChanged("ImageNumber");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public partial class fieldBinary : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool nilField;
        
        private bool nilFieldSpecified;
        
        private bool overwriteField;
        
        private bool overwriteFieldSpecified;
        
        private string originField;
        
        private byte[] valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool nil {
            get {
                return this.nilField;
            }
            set {
                this.nilField = value;
                this.RaisePropertyChanged("nil");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nilSpecified {
            get {
                return this.nilFieldSpecified;
            }
            set {
                this.nilFieldSpecified = value;
                this.RaisePropertyChanged("nilSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool overwrite {
            get {
                return this.overwriteField;
            }
            set {
                this.overwriteField = value;
                this.RaisePropertyChanged("overwrite");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overwriteSpecified {
            get {
                return this.overwriteFieldSpecified;
            }
            set {
                this.overwriteFieldSpecified = value;
                this.RaisePropertyChanged("overwriteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
                this.RaisePropertyChanged("origin");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class Image : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString descriptionField;
        
        private fieldBoolean defaultImageField;
        
        private fieldBinary image1Field;
        
        private fieldBoolean forValuationField;
        
        private fieldBoolean forRepairCalculationField;
        
        private fieldBoolean forMarketplaceField;
        
        private fieldString listLabelVariableField;
        
        private fieldString imageTypeField;
        
        private fieldString originField;
        
        private fieldDateTime lastModificationField;
        
        private fieldString4 assignedApplicationField;
        
        private fieldString8 bitIndicatorImageAlterationField;
        
        private fieldInteger imageNumberField;
        
        private fieldInteger heightField;
        
        private fieldInteger widthField;
        
        private fieldString realFilenameField;
        
        private fieldString imageIdField;
        
        private fieldString relativePathField;
        
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        public fieldBoolean DefaultImage {
            get {
                return this.defaultImageField;
            }
            set {
                this.defaultImageField = value;
                this.RaisePropertyChanged("DefaultImage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Image")]
        public fieldBinary Image1 {
            get {
                return this.image1Field;
            }
            set {
                this.image1Field = value;
                this.RaisePropertyChanged("Image1");
            }
        }
        
        public fieldBoolean ForValuation {
            get {
                return this.forValuationField;
            }
            set {
                this.forValuationField = value;
                this.RaisePropertyChanged("ForValuation");
            }
        }
        
        public fieldBoolean ForRepairCalculation {
            get {
                return this.forRepairCalculationField;
            }
            set {
                this.forRepairCalculationField = value;
                this.RaisePropertyChanged("ForRepairCalculation");
            }
        }
        
        public fieldBoolean ForMarketplace {
            get {
                return this.forMarketplaceField;
            }
            set {
                this.forMarketplaceField = value;
                this.RaisePropertyChanged("ForMarketplace");
            }
        }
        
        public fieldString ListLabelVariable {
            get {
                return this.listLabelVariableField;
            }
            set {
                this.listLabelVariableField = value;
                this.RaisePropertyChanged("ListLabelVariable");
            }
        }
        
        public fieldString ImageType {
            get {
                return this.imageTypeField;
            }
            set {
                this.imageTypeField = value;
                this.RaisePropertyChanged("ImageType");
            }
        }
        
        public fieldString Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
                this.RaisePropertyChanged("Origin");
            }
        }
        
        public fieldDateTime LastModification {
            get {
                return this.lastModificationField;
            }
            set {
                this.lastModificationField = value;
                this.RaisePropertyChanged("LastModification");
            }
        }
        
        public fieldString4 AssignedApplication {
            get {
                return this.assignedApplicationField;
            }
            set {
                this.assignedApplicationField = value;
                this.RaisePropertyChanged("AssignedApplication");
            }
        }
        
        public fieldString8 BitIndicatorImageAlteration {
            get {
                return this.bitIndicatorImageAlterationField;
            }
            set {
                this.bitIndicatorImageAlterationField = value;
                this.RaisePropertyChanged("BitIndicatorImageAlteration");
            }
        }
        
        public fieldInteger ImageNumber {
            get {
                return this.imageNumberField;
            }
            set {
                this.imageNumberField = value;
                this.RaisePropertyChanged("ImageNumber");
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
        
        public fieldInteger Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        public fieldString RealFilename {
            get {
                return this.realFilenameField;
            }
            set {
                this.realFilenameField = value;
                this.RaisePropertyChanged("RealFilename");
            }
        }
        
        public fieldString ImageId {
            get {
                return this.imageIdField;
            }
            set {
                this.imageIdField = value;
                this.RaisePropertyChanged("ImageId");
            }
        }
        
        public fieldString RelativePath {
            get {
                return this.relativePathField;
            }
            set {
                this.relativePathField = value;
                this.RaisePropertyChanged("RelativePath");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class VAT : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString vatTypeField;
        
        private fieldDecimal vatAtConstructionTimeField;
        
        private fieldDecimal datVatAtConstructionTimeField;
        
        private fieldDecimal baseVatAtConstructionTimeField;
        
        private fieldDecimal datBaseVatAtConstructionTimeField;
        
        private fieldDecimal addOnTaxAtConstructionTimeField;
        
        private fieldString addOnTaxApplicationField;
        
        private fieldDecimal postTaxDifferenceField;
        
        private fieldDecimal vatAtValuationTimeField;
        
        private fieldDecimal datVatAtValuationTimeField;
        
        private fieldDecimal vatAtCalculationTimeField;
        
        private fieldDecimal vatAtSalesTimeField;
        
        private fieldDecimal datVatAtSalesTimeField;
        
        private fieldDecimal vatAtPurchaseTimeField;
        
        private fieldDecimal datVatAtPurchaseTimeField;
        
        private fieldDecimal vATReplacementPartAtCalculationTimeField;
        
        public fieldString VatType {
            get {
                return this.vatTypeField;
            }
            set {
                this.vatTypeField = value;
                this.RaisePropertyChanged("VatType");
            }
        }
        
        public fieldDecimal VatAtConstructionTime {
            get {
                return this.vatAtConstructionTimeField;
            }
            set {
                this.vatAtConstructionTimeField = value;
                this.RaisePropertyChanged("VatAtConstructionTime");
            }
        }
        
        public fieldDecimal DatVatAtConstructionTime {
            get {
                return this.datVatAtConstructionTimeField;
            }
            set {
                this.datVatAtConstructionTimeField = value;
                this.RaisePropertyChanged("DatVatAtConstructionTime");
            }
        }
        
        public fieldDecimal BaseVatAtConstructionTime {
            get {
                return this.baseVatAtConstructionTimeField;
            }
            set {
                this.baseVatAtConstructionTimeField = value;
                this.RaisePropertyChanged("BaseVatAtConstructionTime");
            }
        }
        
        public fieldDecimal DatBaseVatAtConstructionTime {
            get {
                return this.datBaseVatAtConstructionTimeField;
            }
            set {
                this.datBaseVatAtConstructionTimeField = value;
                this.RaisePropertyChanged("DatBaseVatAtConstructionTime");
            }
        }
        
        public fieldDecimal AddOnTaxAtConstructionTime {
            get {
                return this.addOnTaxAtConstructionTimeField;
            }
            set {
                this.addOnTaxAtConstructionTimeField = value;
                this.RaisePropertyChanged("AddOnTaxAtConstructionTime");
            }
        }
        
        public fieldString AddOnTaxApplication {
            get {
                return this.addOnTaxApplicationField;
            }
            set {
                this.addOnTaxApplicationField = value;
                this.RaisePropertyChanged("AddOnTaxApplication");
            }
        }
        
        public fieldDecimal PostTaxDifference {
            get {
                return this.postTaxDifferenceField;
            }
            set {
                this.postTaxDifferenceField = value;
                this.RaisePropertyChanged("PostTaxDifference");
            }
        }
        
        public fieldDecimal VatAtValuationTime {
            get {
                return this.vatAtValuationTimeField;
            }
            set {
                this.vatAtValuationTimeField = value;
                this.RaisePropertyChanged("VatAtValuationTime");
            }
        }
        
        public fieldDecimal DatVatAtValuationTime {
            get {
                return this.datVatAtValuationTimeField;
            }
            set {
                this.datVatAtValuationTimeField = value;
                this.RaisePropertyChanged("DatVatAtValuationTime");
            }
        }
        
        public fieldDecimal VatAtCalculationTime {
            get {
                return this.vatAtCalculationTimeField;
            }
            set {
                this.vatAtCalculationTimeField = value;
                this.RaisePropertyChanged("VatAtCalculationTime");
            }
        }
        
        public fieldDecimal VatAtSalesTime {
            get {
                return this.vatAtSalesTimeField;
            }
            set {
                this.vatAtSalesTimeField = value;
                this.RaisePropertyChanged("VatAtSalesTime");
            }
        }
        
        public fieldDecimal DatVatAtSalesTime {
            get {
                return this.datVatAtSalesTimeField;
            }
            set {
                this.datVatAtSalesTimeField = value;
                this.RaisePropertyChanged("DatVatAtSalesTime");
            }
        }
        
        public fieldDecimal VatAtPurchaseTime {
            get {
                return this.vatAtPurchaseTimeField;
            }
            set {
                this.vatAtPurchaseTimeField = value;
                this.RaisePropertyChanged("VatAtPurchaseTime");
            }
        }
        
        public fieldDecimal DatVatAtPurchaseTime {
            get {
                return this.datVatAtPurchaseTimeField;
            }
            set {
                this.datVatAtPurchaseTimeField = value;
                this.RaisePropertyChanged("DatVatAtPurchaseTime");
            }
        }
        
        public fieldDecimal VATReplacementPartAtCalculationTime {
            get {
                return this.vATReplacementPartAtCalculationTimeField;
            }
            set {
                this.vATReplacementPartAtCalculationTimeField = value;
                this.RaisePropertyChanged("VATReplacementPartAtCalculationTime");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class TradingData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldDecimal purchasePriceNetField;
        
        private fieldDecimal purchasePriceGrossField;
        
        private fieldDecimal salesPriceNetField;
        
        private fieldDecimal salesPriceGrossField;
        
        private fieldString exportReportStateField;
        
        private fieldString ownTypeField;
        
        private fieldString claimFormIdField;
        
        private fieldBoolean euVehicleField;
        
        private fieldString locationField;
        
        private address ownerField;
        
        private address prevOwnerField;
        
        private address buyerField;
        
        private address reservationField;
        
        private address insuranceField;
        
        private address insurantField;
        
        private address driverField;
        
        private address garageField;
        
        private address opponentField;
        
        private address expertField;
        
        private address dealershipField;
        
        private address accidentPlaceField;
        
        private address inspectionPlaceField;
        
        private address insuranceBrokerField;
        
        private address[] clientContactAddressesField;
        
        private address[] prospectsField;
        
        private Addon[] addonListField;
        
        public fieldDecimal PurchasePriceNet {
            get {
                return this.purchasePriceNetField;
            }
            set {
                this.purchasePriceNetField = value;
                this.RaisePropertyChanged("PurchasePriceNet");
            }
        }
        
        public fieldDecimal PurchasePriceGross {
            get {
                return this.purchasePriceGrossField;
            }
            set {
                this.purchasePriceGrossField = value;
                this.RaisePropertyChanged("PurchasePriceGross");
            }
        }
        
        public fieldDecimal SalesPriceNet {
            get {
                return this.salesPriceNetField;
            }
            set {
                this.salesPriceNetField = value;
                this.RaisePropertyChanged("SalesPriceNet");
            }
        }
        
        public fieldDecimal SalesPriceGross {
            get {
                return this.salesPriceGrossField;
            }
            set {
                this.salesPriceGrossField = value;
                this.RaisePropertyChanged("SalesPriceGross");
            }
        }
        
        public fieldString ExportReportState {
            get {
                return this.exportReportStateField;
            }
            set {
                this.exportReportStateField = value;
                this.RaisePropertyChanged("ExportReportState");
            }
        }
        
        public fieldString OwnType {
            get {
                return this.ownTypeField;
            }
            set {
                this.ownTypeField = value;
                this.RaisePropertyChanged("OwnType");
            }
        }
        
        public fieldString ClaimFormId {
            get {
                return this.claimFormIdField;
            }
            set {
                this.claimFormIdField = value;
                this.RaisePropertyChanged("ClaimFormId");
            }
        }
        
        public fieldBoolean EuVehicle {
            get {
                return this.euVehicleField;
            }
            set {
                this.euVehicleField = value;
                this.RaisePropertyChanged("EuVehicle");
            }
        }
        
        public fieldString Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
        
        public address Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
                this.RaisePropertyChanged("Owner");
            }
        }
        
        public address PrevOwner {
            get {
                return this.prevOwnerField;
            }
            set {
                this.prevOwnerField = value;
                this.RaisePropertyChanged("PrevOwner");
            }
        }
        
        public address Buyer {
            get {
                return this.buyerField;
            }
            set {
                this.buyerField = value;
                this.RaisePropertyChanged("Buyer");
            }
        }
        
        public address Reservation {
            get {
                return this.reservationField;
            }
            set {
                this.reservationField = value;
                this.RaisePropertyChanged("Reservation");
            }
        }
        
        public address Insurance {
            get {
                return this.insuranceField;
            }
            set {
                this.insuranceField = value;
                this.RaisePropertyChanged("Insurance");
            }
        }
        
        public address Insurant {
            get {
                return this.insurantField;
            }
            set {
                this.insurantField = value;
                this.RaisePropertyChanged("Insurant");
            }
        }
        
        public address Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
                this.RaisePropertyChanged("Driver");
            }
        }
        
        public address Garage {
            get {
                return this.garageField;
            }
            set {
                this.garageField = value;
                this.RaisePropertyChanged("Garage");
            }
        }
        
        public address Opponent {
            get {
                return this.opponentField;
            }
            set {
                this.opponentField = value;
                this.RaisePropertyChanged("Opponent");
            }
        }
        
        public address Expert {
            get {
                return this.expertField;
            }
            set {
                this.expertField = value;
                this.RaisePropertyChanged("Expert");
            }
        }
        
        public address Dealership {
            get {
                return this.dealershipField;
            }
            set {
                this.dealershipField = value;
                this.RaisePropertyChanged("Dealership");
            }
        }
        
        public address AccidentPlace {
            get {
                return this.accidentPlaceField;
            }
            set {
                this.accidentPlaceField = value;
                this.RaisePropertyChanged("AccidentPlace");
            }
        }
        
        public address InspectionPlace {
            get {
                return this.inspectionPlaceField;
            }
            set {
                this.inspectionPlaceField = value;
                this.RaisePropertyChanged("InspectionPlace");
            }
        }
        
        public address InsuranceBroker {
            get {
                return this.insuranceBrokerField;
            }
            set {
                this.insuranceBrokerField = value;
                this.RaisePropertyChanged("InsuranceBroker");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ClientContactAddress", IsNullable=false)]
        public address[] ClientContactAddresses {
            get {
                return this.clientContactAddressesField;
            }
            set {
                this.clientContactAddressesField = value;
                this.RaisePropertyChanged("ClientContactAddresses");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Prospect", IsNullable=false)]
        public address[] Prospects {
            get {
                return this.prospectsField;
            }
            set {
                this.prospectsField = value;
                this.RaisePropertyChanged("Prospects");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Addon", IsNullable=false)]
        public Addon[] AddonList {
            get {
                return this.addonListField;
            }
            set {
                this.addonListField = value;
                this.RaisePropertyChanged("AddonList");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class Addon : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
