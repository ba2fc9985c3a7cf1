namespace RensaFen.DatWebService {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class vinSelectionRequest : abstractSelectionRequest {
        private System.Nullable<int> constructionTimeField;
        private bool constructionTimeFieldSpecified;
        private System.Nullable<vehicleCoverage>[] coverageField;
        private System.Nullable<marketResearch> marketResearchField;
        private bool marketResearchFieldSpecified;
        private releaseRestriction restrictionField;
        private string vinField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 0)]
        public System.Nullable<int> constructionTime {
            get {
                return constructionTimeField;
            }
            set {
                constructionTimeField = value;
                RaisePropertyChanged("constructionTime");
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool constructionTimeSpecified {
            get {
                return constructionTimeFieldSpecified;
            }
            set {
                constructionTimeFieldSpecified = value;
                RaisePropertyChanged("constructionTimeSpecified");
            }
        }
        [System.Xml.Serialization.XmlElement("coverage", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 1)]
        public System.Nullable<vehicleCoverage>[] coverage {
            get {
                return coverageField;
            }
            set {
                coverageField = value;
                RaisePropertyChanged("coverage");
            }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 2)]
        public System.Nullable<marketResearch> marketResearch {
            get {
                return marketResearchField;
            }
            set {
                marketResearchField = value;
                RaisePropertyChanged("marketResearch");
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool marketResearchSpecified {
            get {
                return marketResearchFieldSpecified;
            }
            set {
                marketResearchFieldSpecified = value;
                RaisePropertyChanged("marketResearchSpecified");
            }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public releaseRestriction restriction {
            get {
                return restrictionField;
            }
            set {
                restrictionField = value;
                RaisePropertyChanged("restriction");
            }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public string vin {
            get {
                return vinField;
            }
            set {
                vinField = value;
                RaisePropertyChanged("vin");
            }
        }
        public vinSelectionRequest() {
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class getVinByLicencePlateFranceResponse : object, System.ComponentModel.INotifyPropertyChanged {
        private getVinByLicencePlateFranceResponseVXS vXSField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public getVinByLicencePlateFranceResponseVXS VXS {
            get {
                return vXSField;
            }
            set {
                vXSField = value;
                RaisePropertyChanged("VXS");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public getVinByLicencePlateFranceResponse() {
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class getVinByLicencePlateFranceResponseVXS : object, System.ComponentModel.INotifyPropertyChanged {
        private string vinField;
        private string licencePlateField;
        private System.DateTime initialRegistrationField;
        private bool initialRegistrationFieldSpecified;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vin {
            get {
                return vinField;
            }
            set {
                vinField = value;
                RaisePropertyChanged("vin");
            }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string licencePlate {
            get {
                return licencePlateField;
            }
            set {
                licencePlateField = value;
                RaisePropertyChanged("licencePlate");
            }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime initialRegistration {
            get {
                return initialRegistrationField;
            }
            set {
                initialRegistrationField = value;
                RaisePropertyChanged("initialRegistration");
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool initialRegistrationSpecified {
            get {
                return initialRegistrationFieldSpecified;
            }
            set {
                initialRegistrationFieldSpecified = value;
                RaisePropertyChanged("initialRegistrationSpecified");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public getVinByLicencePlateFranceResponseVXS() {
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class vinByLicencePlateFranceRequest : object, System.ComponentModel.INotifyPropertyChanged {
        private string licencePlateField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 0)]
        public string licencePlate {
            get {
                return licencePlateField;
            }
            set {
                licencePlateField = value;
                RaisePropertyChanged("licencePlate");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public vinByLicencePlateFranceRequest() {
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class getVinByLicencePlateFrance : object, System.ComponentModel.INotifyPropertyChanged {
        private vinByLicencePlateFranceRequest requestField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public vinByLicencePlateFranceRequest request {
            get {
                return requestField;
            }
            set {
                requestField = value;
                RaisePropertyChanged("request");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public getVinByLicencePlateFrance() {
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class getVehicleIdentificationResponse : object, System.ComponentModel.INotifyPropertyChanged {
        private getVehicleIdentificationResponseVXS vXSField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public getVehicleIdentificationResponseVXS VXS {
            get {
                return vXSField;
            }
            set {
                vXSField = value;
                RaisePropertyChanged("VXS");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public getVehicleIdentificationResponse() {
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class getVehicleIdentificationResponseVXS : object, System.ComponentModel.INotifyPropertyChanged {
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
        public fieldString Name {
            get {
                return nameField;
            }
            set {
                nameField = value;
                RaisePropertyChanged("Name");
            }
        }
        public fieldString Description {
            get {
                return descriptionField;
            }
            set {
                descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }
        public fieldString UUID {
            get {
                return uUIDField;
            }
            set {
                uUIDField = value;
                RaisePropertyChanged("UUID");
            }
        }
        public fieldString ExternalId {
            get {
                return externalIdField;
            }
            set {
                externalIdField = value;
                RaisePropertyChanged("ExternalId");
            }
        }
        public fieldString12 IdSD2 {
            get {
                return idSD2Field;
            }
            set {
                idSD2Field = value;
                RaisePropertyChanged("IdSD2");
            }
        }
        public fieldInteger IdSDo {
            get {
                return idSDoField;
            }
            set {
                idSDoField = value;
                RaisePropertyChanged("IdSDo");
            }
        }
        public fieldInteger IdSD3Local {
            get {
                return idSD3LocalField;
            }
            set {
                idSD3LocalField = value;
                RaisePropertyChanged("IdSD3Local");
            }
        }
        public fieldInteger DossierId {
            get {
                return dossierIdField;
            }
            set {
                dossierIdField = value;
                RaisePropertyChanged("DossierId");
            }
        }
        public fieldInteger IdSD3Network {
            get {
                return idSD3NetworkField;
            }
            set {
                idSD3NetworkField = value;
                RaisePropertyChanged("IdSD3Network");
            }
        }
        public fieldString40 IdExtern {
            get {
                return idExternField;
            }
            set {
                idExternField = value;
                RaisePropertyChanged("IdExtern");
            }
        }
        public fieldString3 Country {
            get {
                return countryField;
            }
            set {
                countryField = value;
                RaisePropertyChanged("Country");
            }
        }
        public fieldString5 Language {
            get {
                return languageField;
            }
            set {
                languageField = value;
                RaisePropertyChanged("Language");
            }
        }
        public fieldDecimal DataVersion {
            get {
                return dataVersionField;
            }
            set {
                dataVersionField = value;
                RaisePropertyChanged("DataVersion");
            }
        }
        public fieldString3 Currency {
            get {
                return currencyField;
            }
            set {
                currencyField = value;
                RaisePropertyChanged("Currency");
            }
        }
        public fieldString10 DatCustomerId {
            get {
                return datCustomerIdField;
            }
            set {
                datCustomerIdField = value;
                RaisePropertyChanged("DatCustomerId");
            }
        }
        public fieldDecimal MerchandId {
            get {
                return merchandIdField;
            }
            set {
                merchandIdField = value;
                RaisePropertyChanged("MerchandId");
            }
        }
        public fieldString DossierType {
            get {
                return dossierTypeField;
            }
            set {
                dossierTypeField = value;
                RaisePropertyChanged("DossierType");
            }
        }
        public fieldString DossierOrigin {
            get {
                return dossierOriginField;
            }
            set {
                dossierOriginField = value;
                RaisePropertyChanged("DossierOrigin");
            }
        }
        public fieldDateTime CreateDate {
            get {
                return createDateField;
            }
            set {
                createDateField = value;
                RaisePropertyChanged("CreateDate");
            }
        }
        public fieldString CreateUser {
            get {
                return createUserField;
            }
            set {
                createUserField = value;
                RaisePropertyChanged("CreateUser");
            }
        }
        public fieldDateTime ChangeDate {
            get {
                return changeDateField;
            }
            set {
                changeDateField = value;
                RaisePropertyChanged("ChangeDate");
            }
        }
        public fieldString ChangeUser {
            get {
                return changeUserField;
            }
            set {
                changeUserField = value;
                RaisePropertyChanged("ChangeUser");
            }
        }
        public fieldInteger CDYear {
            get {
                return cDYearField;
            }
            set {
                cDYearField = value;
                RaisePropertyChanged("CDYear");
            }
        }
        public fieldInteger CDMonth {
            get {
                return cDMonthField;
            }
            set {
                cDMonthField = value;
                RaisePropertyChanged("CDMonth");
            }
        }
        public fieldString ProcedureType {
            get {
                return procedureTypeField;
            }
            set {
                procedureTypeField = value;
                RaisePropertyChanged("ProcedureType");
            }
        }
        public address DatCustomerAddress {
            get {
                return datCustomerAddressField;
            }
            set {
                datCustomerAddressField = value;
                RaisePropertyChanged("DatCustomerAddress");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public Vehicle Vehicle {
            get {
                return vehicleField;
            }
            set {
                vehicleField = value;
                RaisePropertyChanged("Vehicle");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public Images Images {
            get {
                return imagesField;
            }
            set {
                imagesField = value;
                RaisePropertyChanged("Images");
            }
        }
        [System.Xml.Serialization.XmlArray(Namespace = "http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItem("Image", IsNullable = false)]
        public Image[] ImageList {
            get {
                return imageListField;
            }
            set {
                imageListField = value;
                RaisePropertyChanged("ImageList");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public VAT VAT {
            get {
                return vATField;
            }
            set {
                vATField = value;
                RaisePropertyChanged("VAT");
            }
        }
        public object Management {
            get {
                return managementField;
            }
            set {
                managementField = value;
                RaisePropertyChanged("Management");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public TradingData TradingData {
            get {
                return tradingDataField;
            }
            set {
                tradingDataField = value;
                RaisePropertyChanged("TradingData");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public Labelling Labelling {
            get {
                return labellingField;
            }
            set {
                labellingField = value;
                RaisePropertyChanged("Labelling");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public ContractData ContractData {
            get {
                return contractDataField;
            }
            set {
                contractDataField = value;
                RaisePropertyChanged("ContractData");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public Valuation Valuation {
            get {
                return valuationField;
            }
            set {
                valuationField = value;
                RaisePropertyChanged("Valuation");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public Compare Compare {
            get {
                return compareField;
            }
            set {
                compareField = value;
                RaisePropertyChanged("Compare");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public RepairCalculation RepairCalculation {
            get {
                return repairCalculationField;
            }
            set {
                repairCalculationField = value;
                RaisePropertyChanged("RepairCalculation");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public RepairOrder RepairOrder {
            get {
                return repairOrderField;
            }
            set {
                repairOrderField = value;
                RaisePropertyChanged("RepairOrder");
            }
        }
        [System.Xml.Serialization.XmlArray(Namespace = "http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItem("SparePartPosition", IsNullable = false)]
        public SparePartPosition[] SparePartPositions {
            get {
                return sparePartPositionsField;
            }
            set {
                sparePartPositionsField = value;
                RaisePropertyChanged("SparePartPositions");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public MaintenanceIntervals MaintenanceIntervals {
            get {
                return maintenanceIntervalsField;
            }
            set {
                maintenanceIntervalsField = value;
                RaisePropertyChanged("MaintenanceIntervals");
            }
        }
        [System.Xml.Serialization.XmlArray(Namespace = "http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItem("Comment", IsNullable = false)]
        public Comment[] Comments {
            get {
                return commentsField;
            }
            set {
                commentsField = value;
                RaisePropertyChanged("Comments");
            }
        }
        [System.Xml.Serialization.XmlArray(Namespace = "http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItem("Attachment", IsNullable = false)]
        public Attachment[] Attachments {
            get {
                return attachmentsField;
            }
            set {
                attachmentsField = value;
                RaisePropertyChanged("Attachments");
            }
        }
        [System.Xml.Serialization.XmlArray(Namespace = "http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItem("AdditionalVehicle", IsNullable = false)]
        public AdditionalVehicle[] AdditionalVehicles {
            get {
                return additionalVehiclesField;
            }
            set {
                additionalVehiclesField = value;
                RaisePropertyChanged("AdditionalVehicles");
            }
        }
        public fieldInteger ChangeUserId {
            get {
                return changeUserIdField;
            }
            set {
                changeUserIdField = value;
                RaisePropertyChanged("ChangeUserId");
            }
        }
        public fieldInteger CreateUserId {
            get {
                return createUserIdField;
            }
            set {
                createUserIdField = value;
                RaisePropertyChanged("CreateUserId");
            }
        }
        public fieldBoolean WearCalculation {
            get {
                return wearCalculationField;
            }
            set {
                wearCalculationField = value;
                RaisePropertyChanged("WearCalculation");
            }
        }
        public fieldBoolean InsuranceClaim {
            get {
                return insuranceClaimField;
            }
            set {
                insuranceClaimField = value;
                RaisePropertyChanged("InsuranceClaim");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public AdditionalServices AdditionalServices {
            get {
                return additionalServicesField;
            }
            set {
                additionalServicesField = value;
                RaisePropertyChanged("AdditionalServices");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public ProcessManagement ProcessManagement {
            get {
                return processManagementField;
            }
            set {
                processManagementField = value;
                RaisePropertyChanged("ProcessManagement");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public TradingActivity TradingActivity {
            get {
                return tradingActivityField;
            }
            set {
                tradingActivityField = value;
                RaisePropertyChanged("TradingActivity");
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.dat.de/vxs")]
        public TradingAdditional TradingAdditional {
            get {
                return tradingAdditionalField;
            }
            set {
                tradingAdditionalField = value;
                RaisePropertyChanged("TradingAdditional");
            }
        }
        [System.Xml.Serialization.XmlArray(Namespace = "http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItem("MetaPosition", IsNullable = false)]
        public MetaPosition[] MetaPositions {
            get {
                return metaPositionsField;
            }
            set {
                metaPositionsField = value;
                RaisePropertyChanged("MetaPositions");
            }
        }
        [System.Xml.Serialization.XmlArray(Namespace = "http://www.dat.de/vxs")]
        [System.Xml.Serialization.XmlArrayItem("TelematicEntries", IsNullable = false)]
        public TelematicEntries[] TelematicData {
            get {
                return telematicDataField;
            }
            set {
                telematicDataField = value;
                RaisePropertyChanged("TelematicData");
            }
        }
        [System.Xml.Serialization.XmlAttribute]
        public bool overwrite {
            get {
                return overwriteField;
            }
            set {
                overwriteField = value;
                RaisePropertyChanged("overwrite");
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool overwriteSpecified {
            get {
                return overwriteFieldSpecified;
            }
            set {
                overwriteFieldSpecified = value;
                RaisePropertyChanged("overwriteSpecified");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public getVehicleIdentificationResponseVXS() {
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class getVehicleIdentification : object, System.ComponentModel.INotifyPropertyChanged {
        private vehicleSelectionRequest requestField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public vehicleSelectionRequest request {
            get {
                return requestField;
            }
            set {
                requestField = value;
                RaisePropertyChanged("request");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public getVehicleIdentification() {
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class getVinByLicencePlateNetherlandsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        private getVinByLicencePlateNetherlandsResponseLicencePlateNetherlandsResponse licencePlateNetherlandsResponseField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public getVinByLicencePlateNetherlandsResponseLicencePlateNetherlandsResponse licencePlateNetherlandsResponse {
            get {
                return licencePlateNetherlandsResponseField;
            }
            set {
                licencePlateNetherlandsResponseField = value;
                RaisePropertyChanged("licencePlateNetherlandsResponse");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public getVinByLicencePlateNetherlandsResponse() {
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class getVinByLicencePlateNetherlandsResponseLicencePlateNetherlandsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        private string vinField;
        private string licencePlateField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vin {
            get {
                return vinField;
            }
            set {
                vinField = value;
                RaisePropertyChanged("vin");
            }
        }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string licencePlate {
            get {
                return licencePlateField;
            }
            set {
                licencePlateField = value;
                RaisePropertyChanged("licencePlate");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public getVinByLicencePlateNetherlandsResponseLicencePlateNetherlandsResponse() {
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class vinByLicencePlateNetherlandsRequest : object, System.ComponentModel.INotifyPropertyChanged {
        private string licencePlateField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 0)]
        public string licencePlate {
            get {
                return licencePlateField;
            }
            set {
                licencePlateField = value;
                RaisePropertyChanged("licencePlate");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public vinByLicencePlateNetherlandsRequest() {
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://sphinx.dat.de/services/VehicleIdentificationService")]
    public class getVinByLicencePlateNetherlands : object, System.ComponentModel.INotifyPropertyChanged {
        private vinByLicencePlateNetherlandsRequest requestField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public vinByLicencePlateNetherlandsRequest request {
            get {
                return requestField;
            }
            set {
                requestField = value;
                RaisePropertyChanged("request");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public getVinByLicencePlateNetherlands() {
        }
    }
}
