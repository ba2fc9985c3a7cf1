namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class PositionItaly : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString typeField;
        
        private fieldInteger positionField;
        
        private fieldInteger dATProcessIdField;
        
        private fieldString partCodeItalyField;
        
        private fieldString partNumberField;
        
        private fieldDecimal amountField;
        
        private fieldString descriptionField;
        
        private fieldString locationField;
        
        private fieldDecimal workTimeReplaceField;
        
        private fieldDecimal workTimeOverhaulField;
        
        private fieldDecimal workTimeMechanicField;
        
        private fieldDecimal workTimeLacquerField;
        
        private fieldString workLevelReplaceField;
        
        private fieldString workLevelOverhaulField;
        
        private fieldString workLevelMechanicField;
        
        private fieldString workLevelLacquerField;
        
        private fieldString workLevelReplace2Field;
        
        private fieldString workLevelOverhaul2Field;
        
        private fieldString workLevelLacquer2Field;
        
        private fieldString flagValuePartsField;
        
        private fieldDecimal valuePartsField;
        
        private fieldDecimal partDiscountPercField;

        private fieldDecimal partDiscountValueField;

        private fieldCharacter partDiscountTypeField;

        private fieldCharacter partDiscountAsteriskField;

        private fieldDecimal valuePartsCorrectedField;
        
        private fieldInteger parentPositionField;
        
        /// <remarks/>
        public fieldString Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        /// <remarks/>
        public fieldInteger Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
                this.RaisePropertyChanged("Position");
            }
        }
        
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
        public fieldString PartCodeItaly {
            get {
                return this.partCodeItalyField;
            }
            set {
                this.partCodeItalyField = value;
                this.RaisePropertyChanged("PartCodeItaly");
            }
        }
        
        /// <remarks/>
        public fieldString PartNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
                this.RaisePropertyChanged("PartNumber");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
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
        public fieldString Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkTimeReplace {
            get {
                return this.workTimeReplaceField;
            }
            set {
                this.workTimeReplaceField = value;
                this.RaisePropertyChanged("WorkTimeReplace");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkTimeOverhaul {
            get {
                return this.workTimeOverhaulField;
            }
            set {
                this.workTimeOverhaulField = value;
                this.RaisePropertyChanged("WorkTimeOverhaul");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkTimeMechanic {
            get {
                return this.workTimeMechanicField;
            }
            set {
                this.workTimeMechanicField = value;
                this.RaisePropertyChanged("WorkTimeMechanic");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WorkTimeLacquer {
            get {
                return this.workTimeLacquerField;
            }
            set {
                this.workTimeLacquerField = value;
                this.RaisePropertyChanged("WorkTimeLacquer");
            }
        }
        
        /// <remarks/>
        public fieldString WorkLevelReplace {
            get {
                return this.workLevelReplaceField;
            }
            set {
                this.workLevelReplaceField = value;
                this.RaisePropertyChanged("WorkLevelReplace");
            }
        }
        
        /// <remarks/>
        public fieldString WorkLevelOverhaul {
            get {
                return this.workLevelOverhaulField;
            }
            set {
                this.workLevelOverhaulField = value;
                this.RaisePropertyChanged("WorkLevelOverhaul");
            }
        }
        
        /// <remarks/>
        public fieldString WorkLevelMechanic {
            get {
                return this.workLevelMechanicField;
            }
            set {
                this.workLevelMechanicField = value;
                this.RaisePropertyChanged("WorkLevelMechanic");
            }
        }
        
        /// <remarks/>
        public fieldString WorkLevelLacquer {
            get {
                return this.workLevelLacquerField;
            }
            set {
                this.workLevelLacquerField = value;
                this.RaisePropertyChanged("WorkLevelLacquer");
            }
        }
        
        /// <remarks/>
        public fieldString WorkLevelReplace2 {
            get {
                return this.workLevelReplace2Field;
            }
            set {
                this.workLevelReplace2Field = value;
                this.RaisePropertyChanged("WorkLevelReplace2");
            }
        }
        
        /// <remarks/>
        public fieldString WorkLevelOverhaul2 {
            get {
                return this.workLevelOverhaul2Field;
            }
            set {
                this.workLevelOverhaul2Field = value;
                this.RaisePropertyChanged("WorkLevelOverhaul2");
            }
        }
        
        /// <remarks/>
        public fieldString WorkLevelLacquer2 {
            get {
                return this.workLevelLacquer2Field;
            }
            set {
                this.workLevelLacquer2Field = value;
                this.RaisePropertyChanged("WorkLevelLacquer2");
            }
        }
        
        /// <remarks/>
        public fieldString FlagValueParts {
            get {
                return this.flagValuePartsField;
            }
            set {
                this.flagValuePartsField = value;
                this.RaisePropertyChanged("FlagValueParts");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueParts {
            get {
                return this.valuePartsField;
            }
            set {
                this.valuePartsField = value;
                this.RaisePropertyChanged("ValueParts");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PartDiscountPerc {
            get {
                return this.partDiscountPercField;
            }
            set {
                this.partDiscountPercField = value;
                this.RaisePropertyChanged("PartDiscountPerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PartDiscountValue {
            get {
                return this.partDiscountValueField;
            }
            set {
                this.partDiscountValueField = value;
                this.RaisePropertyChanged("PartDiscountValue");
            }
        }
        
        /// <remarks/>
        public fieldCharacter PartDiscountType {
            get {
                return this.partDiscountTypeField;
            }
            set {
                this.partDiscountTypeField = value;
                this.RaisePropertyChanged("PartDiscountType");
            }
        }
        
        /// <remarks/>
        public fieldCharacter PartDiscountAsterisk {
            get {
                return this.partDiscountAsteriskField;
            }
            set {
                this.partDiscountAsteriskField = value;
                this.RaisePropertyChanged("PartDiscountAsterisk");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValuePartsCorrected {
            get {
                return this.valuePartsCorrectedField;
            }
            set {
                this.valuePartsCorrectedField = value;
                this.RaisePropertyChanged("ValuePartsCorrected");
            }
        }
        
        /// <remarks/>
        public fieldInteger ParentPosition {
            get {
                return this.parentPositionField;
            }
            set {
                this.parentPositionField = value;
                this.RaisePropertyChanged("ParentPosition");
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
