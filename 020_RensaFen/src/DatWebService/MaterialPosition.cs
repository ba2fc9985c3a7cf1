namespace RensaFen.DatWebService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class MaterialPosition : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString domusProcessIdField;

        private fieldString locationField;
        
        private fieldString partNumberField;
        
        private fieldString partNumberOriginField;

        private fieldString dATPartNumberField;

        private fieldString partStateField;
        
        private fieldString partPriceStateField;
        
        private fieldString partUnitPriceStateField;
        
        private fieldString descriptionField;
        
        private fieldDecimal amountField;
        
        private fieldString amountStateField;

        private fieldDecimal valuePerUnitField;
        
        private fieldDecimal valueTotalField;

        private fieldBoolean manualPositionField;
        
        private fieldBoolean manualAmountField;
        
        private fieldBoolean manualPriceField;
        
        private fieldBoolean partNoValidForOrderField;
        
        private fieldDecimal partValiditySuspectField;
        
        private fieldBoolean priceDerivedField;
        
        private fieldBoolean usedPartField;

        private fieldBoolean lastUPEField;

        private fieldString includesField;
        
        private fieldString additionalDescField;
        
        private fieldString amountDescField;
        
        private fieldDecimal corrPercField;
        
        private fieldDecimal valueTotalCorrectedField;
        
        private fieldString footNoteField;
        
        private fieldBoolean manualPriceRequiredField;
        
        private fieldBoolean isRepairSetField;
        
        private fieldInteger repairSetProcessIdField;
        
        private fieldInteger requiredByProcessIdField;
        
        private fieldBoolean isSpecificField;
        
        private IncludedPosition[] includedPositionsField;

        private fieldBoolean extendedField;
        
        private fieldBoolean includedInCalculationField;
        
        private fieldString materialUnitField;
        
        private fieldString materialUnitAbbrField;
        
        private fieldDecimal materialUnitMultiplierField;
        
        private fieldBoolean optionalPositionIncludedField;

        private fieldString priceOriginField;
        
        private fieldString timeOriginField;
        
        private SparePartHistoryPosition[] sparePartHistoryPositionsField;
        
        private fieldString partOriginField;
        
        private fieldString flagOriginField;
        
        private fieldString spoTmpDescriptionField;
        
        private fieldString spoTmpItemNumberField;
        
        private fieldString spoDatItemNumberField;
        
        private fieldDecimal spoTmpPriceField;
        
        private fieldBoolean spoTmpManualPartNumberField;
        
        private fieldDecimal lengthField;
        
        private fieldDecimal widthField;
        
        private MaterialPosition[] sparePartSubPositionsField;
        
        private MTPLWearRus wearRusField;

        private fieldBoolean predefinedField;
        
        private fieldString manufacturerField;
        
        private fieldString dimensionField;
        
        private fieldString externalIdField;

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
        public fieldString DomusProcessId {
            get {
                return this.domusProcessIdField;
            }
            set {
                this.domusProcessIdField = value;
                this.RaisePropertyChanged("DomusProcessId");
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
        public fieldString PartNumberOrigin {
            get {
                return this.partNumberOriginField;
            }
            set {
                this.partNumberOriginField = value;
                this.RaisePropertyChanged("PartNumberOrigin");
            }
        }

        /// <remarks/>
        public fieldString DATPartNumber {
            get {
                return this.dATPartNumberField;
            }
            set {
                this.dATPartNumberField = value;
                this.RaisePropertyChanged("DATPartNumber");
            }
        }

        /// <remarks/>
        public fieldString PartState {
            get {
                return this.partStateField;
            }
            set {
                this.partStateField = value;
                this.RaisePropertyChanged("PartState");
            }
        }
        
        /// <remarks/>
        public fieldString PartPriceState {
            get {
                return this.partPriceStateField;
            }
            set {
                this.partPriceStateField = value;
                this.RaisePropertyChanged("PartPriceState");
            }
        }
        
        /// <remarks/>
        public fieldString PartUnitPriceState {
            get {
                return this.partUnitPriceStateField;
            }
            set {
                this.partUnitPriceStateField = value;
                this.RaisePropertyChanged("PartUnitPriceState");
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
        public fieldString AmountState {
            get {
                return this.amountStateField;
            }
            set {
                this.amountStateField = value;
                this.RaisePropertyChanged("AmountState");
            }
        }

        /// <remarks/>
        public fieldDecimal ValuePerUnit {
            get {
                return this.valuePerUnitField;
            }
            set {
                this.valuePerUnitField = value;
                this.RaisePropertyChanged("ValuePerUnit");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueTotal {
            get {
                return this.valueTotalField;
            }
            set {
                this.valueTotalField = value;
                this.RaisePropertyChanged("ValueTotal");
            }
        }

        /// <remarks/>
        public fieldBoolean ManualPosition {
            get {
                return this.manualPositionField;
            }
            set {
                this.manualPositionField = value;
                this.RaisePropertyChanged("ManualPosition");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ManualAmount {
            get {
                return this.manualAmountField;
            }
            set {
                this.manualAmountField = value;
                this.RaisePropertyChanged("ManualAmount");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ManualPrice {
            get {
                return this.manualPriceField;
            }
            set {
                this.manualPriceField = value;
                this.RaisePropertyChanged("ManualPrice");
            }
        }
        
        /// <remarks/>
        public fieldBoolean PartNoValidForOrder {
            get {
                return this.partNoValidForOrderField;
            }
            set {
                this.partNoValidForOrderField = value;
                this.RaisePropertyChanged("PartNoValidForOrder");
            }
        }
        
        /// <remarks/>
        public fieldDecimal PartValiditySuspect {
            get {
                return this.partValiditySuspectField;
            }
            set {
                this.partValiditySuspectField = value;
                this.RaisePropertyChanged("PartValiditySuspect");
            }
        }
        
        /// <remarks/>
        public fieldBoolean PriceDerived {
            get {
                return this.priceDerivedField;
            }
            set {
                this.priceDerivedField = value;
                this.RaisePropertyChanged("PriceDerived");
            }
        }
        
        /// <remarks/>
        public fieldBoolean UsedPart {
            get {
                return this.usedPartField;
            }
            set {
                this.usedPartField = value;
                this.RaisePropertyChanged("UsedPart");
            }
        }

        /// <remarks/>
        public fieldBoolean LastUPE {
            get {
                return this.lastUPEField;
            }
            set {
                this.lastUPEField = value;
                this.RaisePropertyChanged("LastUPE");
            }
        }

        /// <remarks/>
        public fieldString Includes {
            get {
                return this.includesField;
            }
            set {
                this.includesField = value;
                this.RaisePropertyChanged("Includes");
            }
        }
        
        /// <remarks/>
        public fieldString AdditionalDesc {
            get {
                return this.additionalDescField;
            }
            set {
                this.additionalDescField = value;
                this.RaisePropertyChanged("AdditionalDesc");
            }
        }
        
        /// <remarks/>
        public fieldString AmountDesc {
            get {
                return this.amountDescField;
            }
            set {
                this.amountDescField = value;
                this.RaisePropertyChanged("AmountDesc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal CorrPerc {
            get {
                return this.corrPercField;
            }
            set {
                this.corrPercField = value;
                this.RaisePropertyChanged("CorrPerc");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueTotalCorrected {
            get {
                return this.valueTotalCorrectedField;
            }
            set {
                this.valueTotalCorrectedField = value;
                this.RaisePropertyChanged("ValueTotalCorrected");
            }
        }
        
        /// <remarks/>
        public fieldString FootNote {
            get {
                return this.footNoteField;
            }
            set {
                this.footNoteField = value;
                this.RaisePropertyChanged("FootNote");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ManualPriceRequired {
            get {
                return this.manualPriceRequiredField;
            }
            set {
                this.manualPriceRequiredField = value;
                this.RaisePropertyChanged("ManualPriceRequired");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsRepairSet {
            get {
                return this.isRepairSetField;
            }
            set {
                this.isRepairSetField = value;
                this.RaisePropertyChanged("IsRepairSet");
            }
        }
        
        /// <remarks/>
        public fieldInteger RepairSetProcessId {
            get {
                return this.repairSetProcessIdField;
            }
            set {
                this.repairSetProcessIdField = value;
                this.RaisePropertyChanged("RepairSetProcessId");
            }
        }
        
        /// <remarks/>
        public fieldInteger RequiredByProcessId {
            get {
                return this.requiredByProcessIdField;
            }
            set {
                this.requiredByProcessIdField = value;
                this.RaisePropertyChanged("RequiredByProcessId");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsSpecific {
            get {
                return this.isSpecificField;
            }
            set {
                this.isSpecificField = value;
                this.RaisePropertyChanged("IsSpecific");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IncludedPosition", IsNullable=false)]
        public IncludedPosition[] IncludedPositions {
            get {
                return this.includedPositionsField;
            }
            set {
                this.includedPositionsField = value;
                this.RaisePropertyChanged("IncludedPositions");
            }
        }

        /// <remarks/>
        public fieldBoolean Extended {
            get {
                return this.extendedField;
            }
            set {
                this.extendedField = value;
                this.RaisePropertyChanged("Extended");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IncludedInCalculation {
            get {
                return this.includedInCalculationField;
            }
            set {
                this.includedInCalculationField = value;
                this.RaisePropertyChanged("IncludedInCalculation");
            }
        }
        
        /// <remarks/>
        public fieldString MaterialUnit {
            get {
                return this.materialUnitField;
            }
            set {
                this.materialUnitField = value;
                this.RaisePropertyChanged("MaterialUnit");
            }
        }
        
        /// <remarks/>
        public fieldString MaterialUnitAbbr {
            get {
                return this.materialUnitAbbrField;
            }
            set {
                this.materialUnitAbbrField = value;
                this.RaisePropertyChanged("MaterialUnitAbbr");
            }
        }
        
        /// <remarks/>
        public fieldDecimal MaterialUnitMultiplier {
            get {
                return this.materialUnitMultiplierField;
            }
            set {
                this.materialUnitMultiplierField = value;
                this.RaisePropertyChanged("MaterialUnitMultiplier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldBoolean optionalPositionIncluded {
            get {
                return this.optionalPositionIncludedField;
            }
            set {
                this.optionalPositionIncludedField = value;
                this.RaisePropertyChanged("optionalPositionIncluded");
            }
        }

        /// <remarks/>
        public fieldString PriceOrigin {
            get {
                return this.priceOriginField;
            }
            set {
                this.priceOriginField = value;
                this.RaisePropertyChanged("PriceOrigin");
            }
        }
        
        /// <remarks/>
        public fieldString TimeOrigin {
            get {
                return this.timeOriginField;
            }
            set {
                this.timeOriginField = value;
                this.RaisePropertyChanged("TimeOrigin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SparePartHistoryPosition", IsNullable=false)]
        public SparePartHistoryPosition[] SparePartHistoryPositions {
            get {
                return this.sparePartHistoryPositionsField;
            }
            set {
                this.sparePartHistoryPositionsField = value;
                this.RaisePropertyChanged("SparePartHistoryPositions");
            }
        }
        
        /// <remarks/>
        public fieldString PartOrigin {
            get {
                return this.partOriginField;
            }
            set {
                this.partOriginField = value;
                this.RaisePropertyChanged("PartOrigin");
            }
        }
        
        /// <remarks/>
        public fieldString FlagOrigin {
            get {
                return this.flagOriginField;
            }
            set {
                this.flagOriginField = value;
                this.RaisePropertyChanged("FlagOrigin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString spoTmpDescription {
            get {
                return this.spoTmpDescriptionField;
            }
            set {
                this.spoTmpDescriptionField = value;
                this.RaisePropertyChanged("spoTmpDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString spoTmpItemNumber {
            get {
                return this.spoTmpItemNumberField;
            }
            set {
                this.spoTmpItemNumberField = value;
                this.RaisePropertyChanged("spoTmpItemNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString spoDatItemNumber {
            get {
                return this.spoDatItemNumberField;
            }
            set {
                this.spoDatItemNumberField = value;
                this.RaisePropertyChanged("spoDatItemNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldDecimal spoTmpPrice {
            get {
                return this.spoTmpPriceField;
            }
            set {
                this.spoTmpPriceField = value;
                this.RaisePropertyChanged("spoTmpPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldBoolean spoTmpManualPartNumber {
            get {
                return this.spoTmpManualPartNumberField;
            }
            set {
                this.spoTmpManualPartNumberField = value;
                this.RaisePropertyChanged("spoTmpManualPartNumber");
            }
        }

        /// <remarks/>
        public fieldDecimal Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }
        
        /// <remarks/>
        public fieldDecimal Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MaterialPosition", IsNullable=false)]
        public MaterialPosition[] SparePartSubPositions {
            get {
                return this.sparePartSubPositionsField;
            }
            set {
                this.sparePartSubPositionsField = value;
                this.RaisePropertyChanged("SparePartSubPositions");
            }
        }
        
        /// <remarks/>
        public MTPLWearRus WearRus {
            get {
                return this.wearRusField;
            }
            set {
                this.wearRusField = value;
                this.RaisePropertyChanged("WearRus");
            }
        }

        /// <remarks/>
        public fieldBoolean Predefined {
            get {
                return this.predefinedField;
            }
            set {
                this.predefinedField = value;
                this.RaisePropertyChanged("Predefined");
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
        
        /// <remarks/>
        public fieldString Dimension {
            get {
                return this.dimensionField;
            }
            set {
                this.dimensionField = value;
                this.RaisePropertyChanged("Dimension");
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
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
    public partial class IncludedPosition : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString repairTypeField;

        private fieldString descriptionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public fieldString RepairType {
            get {
                return this.repairTypeField;
            }
            set {
                this.repairTypeField = value;
                this.RaisePropertyChanged("RepairType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
    public partial class SparePartHistoryPosition : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString partNumberField;

        private decimal lastUPEField;

        private bool lastUPEFieldSpecified;

        private fieldDate lastUPEDateField;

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
        public decimal LastUPE {
            get {
                return this.lastUPEField;
            }
            set {
                this.lastUPEField = value;
                this.RaisePropertyChanged("LastUPE");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUPESpecified {
            get {
                return this.lastUPEFieldSpecified;
            }
            set {
                this.lastUPEFieldSpecified = value;
                this.RaisePropertyChanged("LastUPESpecified");
            }
        }
        
        /// <remarks/>
        public fieldDate LastUPEDate {
            get {
                return this.lastUPEDateField;
            }
            set {
                this.lastUPEDateField = value;
                this.RaisePropertyChanged("LastUPEDate");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class AdditionalCostsPosition : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString descriptionField;
        
        private fieldDecimal valueTotalField;
        
        private fieldBoolean manualPositionField;
        
        private fieldBoolean manualAmountField;
        
        private fieldBoolean manualPriceField;
        
        private fieldDecimal valuePerUnitField;
        
        private fieldDecimal amountField;
        
        private fieldString quantityUnitField;
        
        private fieldString partNumberField;
        
        private fieldString partNumberOriginField;

        private fieldString dATPartNumberField;

        private fieldInteger requiredByProcessIdField;
        
        private fieldBoolean isSpecificField;
        
        private IncludedPosition[] includedPositionsField;

        private fieldString additionalCostsPositionPriceStateField;
        
        private fieldString externalIdField;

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
        public fieldDecimal ValueTotal {
            get {
                return this.valueTotalField;
            }
            set {
                this.valueTotalField = value;
                this.RaisePropertyChanged("ValueTotal");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ManualPosition {
            get {
                return this.manualPositionField;
            }
            set {
                this.manualPositionField = value;
                this.RaisePropertyChanged("ManualPosition");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ManualAmount {
            get {
                return this.manualAmountField;
            }
            set {
                this.manualAmountField = value;
                this.RaisePropertyChanged("ManualAmount");
            }
        }
        
        /// <remarks/>
        public fieldBoolean ManualPrice {
            get {
                return this.manualPriceField;
            }
            set {
                this.manualPriceField = value;
                this.RaisePropertyChanged("ManualPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValuePerUnit {
            get {
                return this.valuePerUnitField;
            }
            set {
                this.valuePerUnitField = value;
                this.RaisePropertyChanged("ValuePerUnit");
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
        public fieldString QuantityUnit {
            get {
                return this.quantityUnitField;
            }
            set {
                this.quantityUnitField = value;
                this.RaisePropertyChanged("QuantityUnit");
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
        public fieldString PartNumberOrigin {
            get {
                return this.partNumberOriginField;
            }
            set {
                this.partNumberOriginField = value;
                this.RaisePropertyChanged("PartNumberOrigin");
            }
        }

        /// <remarks/>
        public fieldString DATPartNumber {
            get {
                return this.dATPartNumberField;
            }
            set {
                this.dATPartNumberField = value;
                this.RaisePropertyChanged("DATPartNumber");
            }
        }

        /// <remarks/>
        public fieldInteger RequiredByProcessId {
            get {
                return this.requiredByProcessIdField;
            }
            set {
                this.requiredByProcessIdField = value;
                this.RaisePropertyChanged("RequiredByProcessId");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsSpecific {
            get {
                return this.isSpecificField;
            }
            set {
                this.isSpecificField = value;
                this.RaisePropertyChanged("IsSpecific");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IncludedPosition", IsNullable=false)]
        public IncludedPosition[] IncludedPositions {
            get {
                return this.includedPositionsField;
            }
            set {
                this.includedPositionsField = value;
                this.RaisePropertyChanged("IncludedPositions");
            }
        }

        /// <remarks/>
        public fieldString AdditionalCostsPositionPriceState {
            get {
                return this.additionalCostsPositionPriceStateField;
            }
            set {
                this.additionalCostsPositionPriceStateField = value;
                this.RaisePropertyChanged("AdditionalCostsPositionPriceState");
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
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
    public partial class ExtensionPosition : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString repairTypeField;
        
        private fieldString descriptionField;
        
        private fieldDecimal partsSumField;
        
        private fieldDecimal labourTimeField;
        
        private fieldDecimal labourSumField;
        
        private fieldDecimal lacquerTimeField;
        
        private fieldDecimal lacquerSumField;
        
        private fieldDecimal lacquerWageSumField;
        
        private fieldDecimal lacquerMaterialSumField;
        
        private fieldDecimal totalSumField;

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
        public fieldDecimal PartsSum {
            get {
                return this.partsSumField;
            }
            set {
                this.partsSumField = value;
                this.RaisePropertyChanged("PartsSum");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LabourTime {
            get {
                return this.labourTimeField;
            }
            set {
                this.labourTimeField = value;
                this.RaisePropertyChanged("LabourTime");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LabourSum {
            get {
                return this.labourSumField;
            }
            set {
                this.labourSumField = value;
                this.RaisePropertyChanged("LabourSum");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerTime {
            get {
                return this.lacquerTimeField;
            }
            set {
                this.lacquerTimeField = value;
                this.RaisePropertyChanged("LacquerTime");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerSum {
            get {
                return this.lacquerSumField;
            }
            set {
                this.lacquerSumField = value;
                this.RaisePropertyChanged("LacquerSum");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerWageSum {
            get {
                return this.lacquerWageSumField;
            }
            set {
                this.lacquerWageSumField = value;
                this.RaisePropertyChanged("LacquerWageSum");
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerMaterialSum {
            get {
                return this.lacquerMaterialSumField;
            }
            set {
                this.lacquerMaterialSumField = value;
                this.RaisePropertyChanged("LacquerMaterialSum");
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalSum {
            get {
                return this.totalSumField;
            }
            set {
                this.totalSumField = value;
                this.RaisePropertyChanged("TotalSum");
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
