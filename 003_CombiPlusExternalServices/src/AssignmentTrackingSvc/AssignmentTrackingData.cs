namespace CombiPlusExternalServices.AssignmentTrackingSvc {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssignmentTrackingData", Namespace="http://schemas.datacontract.org/2004/07/Cc.BusinessObjects.Main")]
    [System.SerializableAttribute()]
    public class AssignmentTrackingData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AssignmentNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EventTimeStampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpertNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StateNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TransactionNumberField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyNumber {
            get {
                return this.AgencyNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyNumberField, value) != true)) {
                    this.AgencyNumberField = value;
                    this.RaisePropertyChanged("AgencyNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssignmentNumber {
            get {
                return this.AssignmentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AssignmentNumberField, value) != true)) {
                    this.AssignmentNumberField = value;
                    this.RaisePropertyChanged("AssignmentNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CaseName {
            get {
                return this.CaseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CaseNameField, value) != true)) {
                    this.CaseNameField = value;
                    this.RaisePropertyChanged("CaseName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EventTimeStamp {
            get {
                return this.EventTimeStampField;
            }
            set {
                if ((this.EventTimeStampField.Equals(value) != true)) {
                    this.EventTimeStampField = value;
                    this.RaisePropertyChanged("EventTimeStamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpertName {
            get {
                return this.ExpertNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpertNameField, value) != true)) {
                    this.ExpertNameField = value;
                    this.RaisePropertyChanged("ExpertName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StateDate {
            get {
                return this.StateDateField;
            }
            set {
                if ((this.StateDateField.Equals(value) != true)) {
                    this.StateDateField = value;
                    this.RaisePropertyChanged("StateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StateNumber {
            get {
                return this.StateNumberField;
            }
            set {
                if ((this.StateNumberField.Equals(value) != true)) {
                    this.StateNumberField = value;
                    this.RaisePropertyChanged("StateNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TransactionNumber {
            get {
                return this.TransactionNumberField;
            }
            set {
                if ((this.TransactionNumberField.Equals(value) != true)) {
                    this.TransactionNumberField = value;
                    this.RaisePropertyChanged("TransactionNumber");
                }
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
