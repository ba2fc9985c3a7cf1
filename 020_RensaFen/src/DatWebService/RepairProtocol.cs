namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class repairProtocol : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RepairProcess[] invalidProcessesField;
        
        private RepairProcess[] unspecificProcessesField;
        
        private RepairProcess[] partOfCombinationProcessesField;
        
        private RepairProcess[] partOfOtherProcessesField;

        private RepairProcess[] removedByCompositeProcessesField;

        private RepairProcess[] missingLacquerInformationProcessesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairProcess", IsNullable=false)]
        public RepairProcess[] InvalidProcesses {
            get {
                return this.invalidProcessesField;
            }
            set {
                this.invalidProcessesField = value;
                this.RaisePropertyChanged("InvalidProcesses");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairProcess", IsNullable=false)]
        public RepairProcess[] UnspecificProcesses {
            get {
                return this.unspecificProcessesField;
            }
            set {
                this.unspecificProcessesField = value;
                this.RaisePropertyChanged("UnspecificProcesses");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairProcess", IsNullable=false)]
        public RepairProcess[] PartOfCombinationProcesses {
            get {
                return this.partOfCombinationProcessesField;
            }
            set {
                this.partOfCombinationProcessesField = value;
                this.RaisePropertyChanged("PartOfCombinationProcesses");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairProcess", IsNullable=false)]
        public RepairProcess[] PartOfOtherProcesses {
            get {
                return this.partOfOtherProcessesField;
            }
            set {
                this.partOfOtherProcessesField = value;
                this.RaisePropertyChanged("PartOfOtherProcesses");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairProcess", IsNullable = false)]
        public RepairProcess[] RemovedByCompositeProcesses
        {
            get
            {
                return this.removedByCompositeProcessesField;
            }
            set
            {
                this.removedByCompositeProcessesField = value;
                this.RaisePropertyChanged("RemovedByCompositeProcesses");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairProcess", IsNullable = false)]
        public RepairProcess[] MissingLacquerInformationProcesses
        {
            get
            {
                return this.missingLacquerInformationProcessesField;
            }
            set
            {
                this.missingLacquerInformationProcessesField = value;
                this.RaisePropertyChanged("MissingLacquerInformationProcesses");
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
    public class RepairProcess : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString repairTypeField;

        /// <remarks/>
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
            }
        }
        
        /// <remarks/>
        public fieldString RepairType {
            get {
                return this.repairTypeField;
            }
            set {
                this.repairTypeField = value;
                this.RaisePropertyChanged("RepairType");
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
