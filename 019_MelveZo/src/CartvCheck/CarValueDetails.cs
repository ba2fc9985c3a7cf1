namespace MelveZo.CartvCheck {
    /// <summary>
    /// Stellt Informationen zur Wertermittlung bereit.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CarValueDetails", Namespace="http://schemas.datacontract.org/2004/07/CheckService")]
    [System.SerializableAttribute()]
    public class CarValueDetails : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int DATValueField;
        
        private int FoundCarsCountField;
        
        private int InternetValueField;
        
        private int InternetValueMaxField;
        
        private int InternetValueMinField;
        
        private int ResultValueField;
        
        private int ResultValueMaxField;
        
        private int ResultValueMinField;
        
        /// <summary>
        /// Stellt die standardmäßige Mechanismus für die Versionsverwaltung bereit.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DATValue {
            get {
                return this.DATValueField;
            }
            set {
                if ((this.DATValueField.Equals(value) != true)) {
                    this.DATValueField = value;
                    this.RaisePropertyChanged("DATValue");
                }
            }
        }
        
        /// <summary>
        /// Ist der C2C Corridor gefüllt, liefert das System hier die Anzahl der gefundenen Fahrzeuge.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int FoundCarsCount {
            get {
                return this.FoundCarsCountField;
            }
            set {
                if ((this.FoundCarsCountField.Equals(value) != true)) {
                    this.FoundCarsCountField = value;
                    this.RaisePropertyChanged("FoundCarsCount");
                }
            }
        }
        
        /// <summary>
        /// Ist der C2C Corridor gefüllt, liefert das System hier den errechneten Durchschnittswert.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int InternetValue {
            get {
                return this.InternetValueField;
            }
            set {
                if ((this.InternetValueField.Equals(value) != true)) {
                    this.InternetValueField = value;
                    this.RaisePropertyChanged("InternetValue");
                }
            }
        }
        
        /// <summary>
        /// Ist der C2C Corridor gefüllt, liefert das System hier den Maximalwert im Corridor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int InternetValueMax {
            get {
                return this.InternetValueMaxField;
            }
            set {
                if ((this.InternetValueMaxField.Equals(value) != true)) {
                    this.InternetValueMaxField = value;
                    this.RaisePropertyChanged("InternetValueMax");
                }
            }
        }
        
        /// <summary>
        /// Ist der C2C Corridor gefüllt, liefert das System hier den Minimalwert im Corridor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int InternetValueMin {
            get {
                return this.InternetValueMinField;
            }
            set {
                if ((this.InternetValueMinField.Equals(value) != true)) {
                    this.InternetValueMinField = value;
                    this.RaisePropertyChanged("InternetValueMin");
                }
            }
        }
        
        /// <summary>
        /// Rückgabewert der Wertermittlung. In Abhängigkeit des Parameter 'PreferredInformation' steht
        ///			hier entweder der DAT oder der C2C-Use-Wert.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ResultValue {
            get {
                return this.ResultValueField;
            }
            set {
                if ((this.ResultValueField.Equals(value) != true)) {
                    this.ResultValueField = value;
                    this.RaisePropertyChanged("ResultValue");
                }
            }
        }
        
        /// <summary>
        /// Ist der Result Wert aktuell der DAT Wert, ist hier der maximal anzusetzende Wert eingetragen.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ResultValueMax {
            get {
                return this.ResultValueMaxField;
            }
            set {
                if ((this.ResultValueMaxField.Equals(value) != true)) {
                    this.ResultValueMaxField = value;
                    this.RaisePropertyChanged("ResultValueMax");
                }
            }
        }
        
        /// <summary>
        /// Ist der Result Wert aktuell der DAT Wert, ist hier der minimal anzusetzende Wert eingetragen.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ResultValueMin {
            get {
                return this.ResultValueMinField;
            }
            set {
                if ((this.ResultValueMinField.Equals(value) != true)) {
                    this.ResultValueMinField = value;
                    this.RaisePropertyChanged("ResultValueMin");
                }
            }
        }
        
        /// <summary>
        /// Tritt ein, wenn sich der Wert einer Eigenschaft ändert.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Sendet Informationen zu einem PropertyChanged-Event.
        /// </summary>
        /// <param name="propertyName">Gibt den Namen der Property an, die sich ändert.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
