namespace RensaFen.DatWebService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class ContractData : object, System.ComponentModel.INotifyPropertyChanged {

        private fieldString contractNumberField;

        private fieldString customerNumberField;

        private fieldDate contractStartingDateField;

        private fieldInteger mileageAtContractBeginField;

        private fieldInteger contractDurationInMonthsField;

        private fieldInteger contractMileageField;

        private fieldDate contractEndDateField;

        private fieldInteger mileageAtContractEndField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fieldString ContractNumber {
            get {
                return this.contractNumberField;
            }
            set {
                this.contractNumberField = value;
                this.RaisePropertyChanged("ContractNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public fieldString CustomerNumber {
            get {
                return this.customerNumberField;
            }
            set {
                this.customerNumberField = value;
                this.RaisePropertyChanged("CustomerNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public fieldDate ContractStartingDate {
            get {
                return this.contractStartingDateField;
            }
            set {
                this.contractStartingDateField = value;
                this.RaisePropertyChanged("ContractStartingDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public fieldInteger MileageAtContractBegin {
            get {
                return this.mileageAtContractBeginField;
            }
            set {
                this.mileageAtContractBeginField = value;
                this.RaisePropertyChanged("MileageAtContractBegin");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public fieldInteger ContractDurationInMonths {
            get {
                return this.contractDurationInMonthsField;
            }
            set {
                this.contractDurationInMonthsField = value;
                this.RaisePropertyChanged("ContractDurationInMonths");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public fieldInteger ContractMileage {
            get {
                return this.contractMileageField;
            }
            set {
                this.contractMileageField = value;
                this.RaisePropertyChanged("ContractMileage");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public fieldDate ContractEndDate {
            get {
                return this.contractEndDateField;
            }
            set {
                this.contractEndDateField = value;
                this.RaisePropertyChanged("ContractEndDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public fieldInteger MileageAtContractEnd {
            get {
                return this.mileageAtContractEndField;
            }
            set {
                this.mileageAtContractEndField = value;
                this.RaisePropertyChanged("MileageAtContractEnd");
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
