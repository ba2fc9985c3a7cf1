#pragma warning disable 1591

namespace RensaFen.DatWebService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.dat.de/vxs", IsNullable=false)]
    public partial class Dossier : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString nameField;
        
        private fieldString descriptionField;
        
        private fieldString uUIDField;
        
        private fieldString externalIdField;
        
        private fieldString12 idSD2Field;
        
        private fieldInteger idSDoField;
        
        private fieldInteger idSD3LocalField;
        
        private fieldInteger dossierIdField;
        
        private fieldInteger idSD3NetworkField;
        
        private fieldString40 idExternField;
        
        private fieldString3 countryField;
        
        private fieldString5 languageField;
        
        private fieldDecimal dataVersionField;
        
        private fieldString3 currencyField;
        
        private fieldString10 datCustomerIdField;
        
        private fieldDecimal merchandIdField;
        
        private fieldString dossierTypeField;
        
        private fieldString dossierOriginField;
        
        private fieldDateTime createDateField;
        
        private fieldString createUserField;
        
        private fieldDateTime changeDateField;
        
        private fieldString changeUserField;
        
        private fieldInteger cDYearField;
        
        private fieldInteger cDMonthField;
        
        private fieldString procedureTypeField;
        
        private address datCustomerAddressField;
        
        private Vehicle vehicleField;
        
        private Images imagesField;
        
        private Image[] imageListField;
        
        private VAT vATField;
        
        private object managementField;
        
        private TradingData tradingDataField;
        
        private Labelling labellingField;
        
        private ContractData contractDataField;
        
        private Valuation valuationField;
        
        private Compare compareField;
        
        private RepairCalculation repairCalculationField;
        
        private RepairOrder repairOrderField;
        
        private SparePartPosition[] sparePartPositionsField;
        
        private MaintenanceIntervals maintenanceIntervalsField;
        
        private Comment[] commentsField;
        
        private Attachment[] attachmentsField;
        
        private AdditionalVehicle[] additionalVehiclesField;
        
        private fieldInteger changeUserIdField;
        
        private fieldInteger createUserIdField;
        
        private fieldBoolean wearCalculationField;
        
        private fieldBoolean insuranceClaimField;
        
        private AdditionalServices additionalServicesField;
        
        private ProcessManagement processManagementField;
        
        private TradingActivity tradingActivityField;
        
        private TradingAdditional tradingAdditionalField;
        
        private MetaPosition[] metaPositionsField;
        
        private TelematicEntries[] telematicDataField;
        
        private bool overwriteField;
        
        private bool overwriteFieldSpecified;
        
        /// <remarks/>
        public fieldString Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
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
        public fieldString UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
                this.RaisePropertyChanged("UUID");
            }
        }
        
        /// <remarks/>
        public fieldString ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }
        
        /// <remarks/>
        public fieldString12 IdSD2 {
            get {
                return this.idSD2Field;
            }
            set {
                this.idSD2Field = value;
                this.RaisePropertyChanged("IdSD2");
            }
        }
        
        /// <remarks/>
        public fieldInteger IdSDo {
            get {
                return this.idSDoField;
            }
            set {
                this.idSDoField = value;
                this.RaisePropertyChanged("IdSDo");
            }
        }
        
        /// <remarks/>
        public fieldInteger IdSD3Local {
            get {
                return this.idSD3LocalField;
            }
            set {
                this.idSD3LocalField = value;
                this.RaisePropertyChanged("IdSD3Local");
            }
        }
        
        /// <remarks/>
        public fieldInteger DossierId {
            get {
                return this.dossierIdField;
            }
            set {
                this.dossierIdField = value;
                this.RaisePropertyChanged("DossierId");
            }
        }
        
        /// <remarks/>
        public fieldInteger IdSD3Network {
            get {
                return this.idSD3NetworkField;
            }
            set {
                this.idSD3NetworkField = value;
                this.RaisePropertyChanged("IdSD3Network");
            }
        }
        
        /// <remarks/>
        public fieldString40 IdExtern {
            get {
                return this.idExternField;
            }
            set {
                this.idExternField = value;
                this.RaisePropertyChanged("IdExtern");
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
        public fieldString5 Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("Language");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DataVersion {
            get {
                return this.dataVersionField;
            }
            set {
                this.dataVersionField = value;
                this.RaisePropertyChanged("DataVersion");
            }
        }
        
        /// <remarks/>
        public fieldString3 Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
                this.RaisePropertyChanged("Currency");
            }
        }
        
        /// <remarks/>
        public fieldString10 DatCustomerId {
            get {
                return this.datCustomerIdField;
            }
            set {
                this.datCustomerIdField = value;
                this.RaisePropertyChanged("DatCustomerId");
            }
        }
        
        /// <remarks/>
        public fieldDecimal MerchandId {
            get {
                return this.merchandIdField;
            }
            set {
                this.merchandIdField = value;
                this.RaisePropertyChanged("MerchandId");
            }
        }
        
        /// <remarks/>
        public fieldString DossierType {
            get {
                return this.dossierTypeField;
            }
            set {
                this.dossierTypeField = value;
                this.RaisePropertyChanged("DossierType");
            }
        }
        
        /// <remarks/>
        public fieldString DossierOrigin {
            get {
                return this.dossierOriginField;
            }
            set {
                this.dossierOriginField = value;
                this.RaisePropertyChanged("DossierOrigin");
            }
        }
        
        /// <remarks/>
        public fieldDateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        /// <remarks/>
        public fieldString CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        /// <remarks/>
        public fieldDateTime ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }
        
        /// <remarks/>
        public fieldString ChangeUser {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                this.RaisePropertyChanged("ChangeUser");
            }
        }
        
        /// <remarks/>
        public fieldInteger CDYear {
            get {
                return this.cDYearField;
            }
            set {
                this.cDYearField = value;
                this.RaisePropertyChanged("CDYear");
            }
        }
        
        /// <remarks/>
        public fieldInteger CDMonth {
            get {
                return this.cDMonthField;
            }
            set {
                this.cDMonthField = value;
                this.RaisePropertyChanged("CDMonth");
            }
        }
        
        /// <remarks/>
        public fieldString ProcedureType {
            get {
                return this.procedureTypeField;
            }
            set {
                this.procedureTypeField = value;
                this.RaisePropertyChanged("ProcedureType");
            }
        }
        
        /// <remarks/>
        public address DatCustomerAddress {
            get {
                return this.datCustomerAddressField;
            }
            set {
                this.datCustomerAddressField = value;
                this.RaisePropertyChanged("DatCustomerAddress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public Vehicle Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
                this.RaisePropertyChanged("Vehicle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public Images Images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
                this.RaisePropertyChanged("Images");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public Image[] ImageList {
            get {
                return this.imageListField;
            }
            set {
                this.imageListField = value;
                this.RaisePropertyChanged("ImageList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public VAT VAT {
            get {
                return this.vATField;
            }
            set {
                this.vATField = value;
                this.RaisePropertyChanged("VAT");
            }
        }
        
        /// <remarks/>
        public object Management {
            get {
                return this.managementField;
            }
            set {
                this.managementField = value;
                this.RaisePropertyChanged("Management");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public TradingData TradingData {
            get {
                return this.tradingDataField;
            }
            set {
                this.tradingDataField = value;
                this.RaisePropertyChanged("TradingData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public Labelling Labelling {
            get {
                return this.labellingField;
            }
            set {
                this.labellingField = value;
                this.RaisePropertyChanged("Labelling");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public ContractData ContractData {
            get {
                return this.contractDataField;
            }
            set {
                this.contractDataField = value;
                this.RaisePropertyChanged("ContractData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public Valuation Valuation {
            get {
                return this.valuationField;
            }
            set {
                this.valuationField = value;
                this.RaisePropertyChanged("Valuation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public Compare Compare {
            get {
                return this.compareField;
            }
            set {
                this.compareField = value;
                this.RaisePropertyChanged("Compare");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public RepairCalculation RepairCalculation {
            get {
                return this.repairCalculationField;
            }
            set {
                this.repairCalculationField = value;
                this.RaisePropertyChanged("RepairCalculation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public RepairOrder RepairOrder {
            get {
                return this.repairOrderField;
            }
            set {
                this.repairOrderField = value;
                this.RaisePropertyChanged("RepairOrder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItemAttribute("SparePartPosition", IsNullable=false)]
        public SparePartPosition[] SparePartPositions {
            get {
                return this.sparePartPositionsField;
            }
            set {
                this.sparePartPositionsField = value;
                this.RaisePropertyChanged("SparePartPositions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public MaintenanceIntervals MaintenanceIntervals {
            get {
                return this.maintenanceIntervalsField;
            }
            set {
                this.maintenanceIntervalsField = value;
                this.RaisePropertyChanged("MaintenanceIntervals");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public Comment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Attachment", IsNullable=false)]
        public Attachment[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
                this.RaisePropertyChanged("Attachments");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalVehicle", IsNullable=false)]
        public AdditionalVehicle[] AdditionalVehicles {
            get {
                return this.additionalVehiclesField;
            }
            set {
                this.additionalVehiclesField = value;
                this.RaisePropertyChanged("AdditionalVehicles");
            }
        }
        
        /// <remarks/>
        public fieldInteger ChangeUserId {
            get {
                return this.changeUserIdField;
            }
            set {
                this.changeUserIdField = value;
                this.RaisePropertyChanged("ChangeUserId");
            }
        }
        
        /// <remarks/>
        public fieldInteger CreateUserId {
            get {
                return this.createUserIdField;
            }
            set {
                this.createUserIdField = value;
                this.RaisePropertyChanged("CreateUserId");
            }
        }
        
        /// <remarks/>
        public fieldBoolean WearCalculation {
            get {
                return this.wearCalculationField;
            }
            set {
                this.wearCalculationField = value;
                this.RaisePropertyChanged("WearCalculation");
            }
        }
        
        /// <remarks/>
        public fieldBoolean InsuranceClaim {
            get {
                return this.insuranceClaimField;
            }
            set {
                this.insuranceClaimField = value;
                this.RaisePropertyChanged("InsuranceClaim");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public AdditionalServices AdditionalServices {
            get {
                return this.additionalServicesField;
            }
            set {
                this.additionalServicesField = value;
                this.RaisePropertyChanged("AdditionalServices");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public ProcessManagement ProcessManagement {
            get {
                return this.processManagementField;
            }
            set {
                this.processManagementField = value;
                this.RaisePropertyChanged("ProcessManagement");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public TradingActivity TradingActivity {
            get {
                return this.tradingActivityField;
            }
            set {
                this.tradingActivityField = value;
                this.RaisePropertyChanged("TradingActivity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.dat.de/vxs")]
        public TradingAdditional TradingAdditional {
            get {
                return this.tradingAdditionalField;
            }
            set {
                this.tradingAdditionalField = value;
                this.RaisePropertyChanged("TradingAdditional");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItemAttribute("MetaPosition", IsNullable=false)]
        public MetaPosition[] MetaPositions {
            get {
                return this.metaPositionsField;
            }
            set {
                this.metaPositionsField = value;
                this.RaisePropertyChanged("MetaPositions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItemAttribute("TelematicEntries", IsNullable=false)]
        public TelematicEntries[] TelematicData {
            get {
                return this.telematicDataField;
            }
            set {
                this.telematicDataField = value;
                this.RaisePropertyChanged("TelematicData");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
