namespace RensaFen.DatWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class RegistrationData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString8 kbaCodeField;
        
        private fieldString30 kbaStructurePollutionField;
        
        private fieldString2 kbaEngineTypeField;

        private fieldString30 licenseNumberField;

        private fieldString9 baseNumberField;

        private fieldString6 typeNoteNumberField;

        private fieldString6 nationalCodeAustriaField;

        private fieldString30 opponentLicenseNumberField;

        private fieldString licenseNumberSaleField;

        private fieldString30 registrationNumberField;

        private fieldDate suspensionDateField;

        private fieldString cNITField;
        
        private fieldString licenseNumberAccidentField;
        
        private fieldString30 manufacturerNameField;

        private fieldString6 motorIndicatorField;

        private fieldString30 registrationDocumentNumberField;

        private fieldString80 licenseNumberTypeField;

        private fieldInteger seasonalLicensePlateMonthFromField;

        private fieldInteger seasonalLicensePlateMonthToField;
        
        public fieldString8 KbaCode {
            get {
                return this.kbaCodeField;
            }
            set {
                this.kbaCodeField = value;
                this.RaisePropertyChanged("KbaCode");
            }
        }
        
        public fieldString30 KbaStructurePollution {
            get {
                return this.kbaStructurePollutionField;
            }
            set {
                this.kbaStructurePollutionField = value;
                this.RaisePropertyChanged("KbaStructurePollution");
            }
        }
        
        public fieldString2 KbaEngineType {
            get {
                return this.kbaEngineTypeField;
            }
            set {
                this.kbaEngineTypeField = value;
                this.RaisePropertyChanged("KbaEngineType");
            }
        }
        
        public fieldString30 LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
                this.RaisePropertyChanged("LicenseNumber");
            }
        }
        
        public fieldString9 BaseNumber {
            get {
                return this.baseNumberField;
            }
            set {
                this.baseNumberField = value;
                this.RaisePropertyChanged("BaseNumber");
            }
        }
        
        public fieldString6 TypeNoteNumber {
            get {
                return this.typeNoteNumberField;
            }
            set {
                this.typeNoteNumberField = value;
                this.RaisePropertyChanged("TypeNoteNumber");
            }
        }
        
        public fieldString6 NationalCodeAustria {
            get {
                return this.nationalCodeAustriaField;
            }
            set {
                this.nationalCodeAustriaField = value;
                this.RaisePropertyChanged("NationalCodeAustria");
            }
        }
        
        public fieldString30 OpponentLicenseNumber {
            get {
                return this.opponentLicenseNumberField;
            }
            set {
                this.opponentLicenseNumberField = value;
                this.RaisePropertyChanged("OpponentLicenseNumber");
            }
        }
        
        public fieldString LicenseNumberSale {
            get {
                return this.licenseNumberSaleField;
            }
            set {
                this.licenseNumberSaleField = value;
                this.RaisePropertyChanged("LicenseNumberSale");
            }
        }
        
        public fieldString30 RegistrationNumber {
            get {
                return this.registrationNumberField;
            }
            set {
                this.registrationNumberField = value;
                this.RaisePropertyChanged("RegistrationNumber");
            }
        }
        
        public fieldDate SuspensionDate {
            get {
                return this.suspensionDateField;
            }
            set {
                this.suspensionDateField = value;
                this.RaisePropertyChanged("SuspensionDate");
            }
        }
        
        public fieldString CNIT {
            get {
                return this.cNITField;
            }
            set {
                this.cNITField = value;
                this.RaisePropertyChanged("CNIT");
            }
        }
        
        public fieldString LicenseNumberAccident {
            get {
                return this.licenseNumberAccidentField;
            }
            set {
                this.licenseNumberAccidentField = value;
                this.RaisePropertyChanged("LicenseNumberAccident");
            }
        }
        
        public fieldString30 ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
                this.RaisePropertyChanged("ManufacturerName");
            }
        }
        
        public fieldString6 MotorIndicator {
            get {
                return this.motorIndicatorField;
            }
            set {
                this.motorIndicatorField = value;
                this.RaisePropertyChanged("MotorIndicator");
            }
        }
        
        public fieldString30 RegistrationDocumentNumber {
            get {
                return this.registrationDocumentNumberField;
            }
            set {
                this.registrationDocumentNumberField = value;
                this.RaisePropertyChanged("RegistrationDocumentNumber");
            }
        }
        
        public fieldString80 LicenseNumberType {
            get {
                return this.licenseNumberTypeField;
            }
            set {
                this.licenseNumberTypeField = value;
                this.RaisePropertyChanged("LicenseNumberType");
            }
        }
        
        public fieldInteger SeasonalLicensePlateMonthFrom {
            get {
                return this.seasonalLicensePlateMonthFromField;
            }
            set {
                this.seasonalLicensePlateMonthFromField = value;
                this.RaisePropertyChanged("SeasonalLicensePlateMonthFrom");
            }
        }
        
        public fieldInteger SeasonalLicensePlateMonthTo {
            get {
                return this.seasonalLicensePlateMonthToField;
            }
            set {
                this.seasonalLicensePlateMonthToField = value;
                this.RaisePropertyChanged("SeasonalLicensePlateMonthTo");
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
