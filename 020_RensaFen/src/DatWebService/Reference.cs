namespace RensaFen.DatWebService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class LabourPositions : object, System.ComponentModel.INotifyPropertyChanged {
        
        private LabourPosition[] labourPositionField;
        
        private LabourPosition[] dentPrepressPositionField;
        
        private LabourPosition[] dentDtCommPositionField;
        
        private LabourPosition[] dentDtCommSumPositionField;
        
        private LabourPosition[] dentBvatPositionField;
        
        private LabourPosition[] dentAXAWinterthurPositionField;
        
        private LabourPosition[] dentFCRPositionField;
        
        private LabourPosition[] dentVFFSPositionField;
        
        private LabourPosition[] dentVaudoisePositionField;
        
        private LabourPosition[] dentZurichPositionField;
        
        private LabourPosition[] dentATPositionField;
        
        private LabourPosition[] dentOWNPositionField;
        
        private LabourPosition[] dentHUKPositionField;
        
        private LabourPosition[] dentHBCPositionField;
        
        private LabourPosition[] dentAtumPositionField;
        
        private LabourPosition[] dentAtumSumPositionField;
        
        private LabourPosition[] opelGoodwillLabourPositionField;
        
        [System.Xml.Serialization.XmlElementAttribute("LabourPosition", Order=0)]
        public LabourPosition[] LabourPosition {
            get {
                return this.labourPositionField;
            }
            set {
                this.labourPositionField = value;
                this.RaisePropertyChanged("LabourPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentPrepressPosition", Order=1)]
        public LabourPosition[] DentPrepressPosition {
            get {
                return this.dentPrepressPositionField;
            }
            set {
                this.dentPrepressPositionField = value;
                this.RaisePropertyChanged("DentPrepressPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentDtCommPosition", Order=2)]
        public LabourPosition[] DentDtCommPosition {
            get {
                return this.dentDtCommPositionField;
            }
            set {
                this.dentDtCommPositionField = value;
                this.RaisePropertyChanged("DentDtCommPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentDtCommSumPosition", Order=3)]
        public LabourPosition[] DentDtCommSumPosition {
            get {
                return this.dentDtCommSumPositionField;
            }
            set {
                this.dentDtCommSumPositionField = value;
                this.RaisePropertyChanged("DentDtCommSumPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentBvatPosition", Order=4)]
        public LabourPosition[] DentBvatPosition {
            get {
                return this.dentBvatPositionField;
            }
            set {
                this.dentBvatPositionField = value;
                this.RaisePropertyChanged("DentBvatPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentAXAWinterthurPosition", Order=5)]
        public LabourPosition[] DentAXAWinterthurPosition {
            get {
                return this.dentAXAWinterthurPositionField;
            }
            set {
                this.dentAXAWinterthurPositionField = value;
                this.RaisePropertyChanged("DentAXAWinterthurPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentFCRPosition", Order=6)]
        public LabourPosition[] DentFCRPosition {
            get {
                return this.dentFCRPositionField;
            }
            set {
                this.dentFCRPositionField = value;
                this.RaisePropertyChanged("DentFCRPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentVFFSPosition", Order=7)]
        public LabourPosition[] DentVFFSPosition {
            get {
                return this.dentVFFSPositionField;
            }
            set {
                this.dentVFFSPositionField = value;
                this.RaisePropertyChanged("DentVFFSPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentVaudoisePosition", Order=8)]
        public LabourPosition[] DentVaudoisePosition {
            get {
                return this.dentVaudoisePositionField;
            }
            set {
                this.dentVaudoisePositionField = value;
                this.RaisePropertyChanged("DentVaudoisePosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentZurichPosition", Order=9)]
        public LabourPosition[] DentZurichPosition {
            get {
                return this.dentZurichPositionField;
            }
            set {
                this.dentZurichPositionField = value;
                this.RaisePropertyChanged("DentZurichPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentATPosition", Order=10)]
        public LabourPosition[] DentATPosition {
            get {
                return this.dentATPositionField;
            }
            set {
                this.dentATPositionField = value;
                this.RaisePropertyChanged("DentATPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentOWNPosition", Order=11)]
        public LabourPosition[] DentOWNPosition {
            get {
                return this.dentOWNPositionField;
            }
            set {
                this.dentOWNPositionField = value;
                this.RaisePropertyChanged("DentOWNPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentHUKPosition", Order=12)]
        public LabourPosition[] DentHUKPosition {
            get {
                return this.dentHUKPositionField;
            }
            set {
                this.dentHUKPositionField = value;
                this.RaisePropertyChanged("DentHUKPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentHBCPosition", Order=13)]
        public LabourPosition[] DentHBCPosition {
            get {
                return this.dentHBCPositionField;
            }
            set {
                this.dentHBCPositionField = value;
                this.RaisePropertyChanged("DentHBCPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentAtumPosition", Order=14)]
        public LabourPosition[] DentAtumPosition {
            get {
                return this.dentAtumPositionField;
            }
            set {
                this.dentAtumPositionField = value;
                this.RaisePropertyChanged("DentAtumPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentAtumSumPosition", Order=15)]
        public LabourPosition[] DentAtumSumPosition {
            get {
                return this.dentAtumSumPositionField;
            }
            set {
                this.dentAtumSumPositionField = value;
                this.RaisePropertyChanged("DentAtumSumPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OpelGoodwillLabourPosition", Order=16)]
        public LabourPosition[] OpelGoodwillLabourPosition {
            get {
                return this.opelGoodwillLabourPositionField;
            }
            set {
                this.opelGoodwillLabourPositionField = value;
                this.RaisePropertyChanged("OpelGoodwillLabourPosition");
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
    public class LabourPosition : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldInteger labourPositionKindField;
        
        private fieldString domusProcessIdField;
        
        private fieldString locationField;
        
        private fieldString repairTypeField;
        
        private fieldString labourPosIdField;
        
        private fieldString descriptionField;
        
        private fieldString wageTypeField;
        
        private fieldBoolean manualWageTypeField;
        
        private fieldInteger wageLevelField;
        
        private fieldDecimal durationField;
        
        private fieldBoolean manualDurationField;
        
        private fieldDecimal valueTotalField;
        
        private fieldBoolean manualPositionField;
        
        private fieldString includesField;
        
        private fieldString additionalDescField;
        
        private fieldString amountDescField;
        
        private fieldDecimal corrPercField;
        
        private fieldDecimal valueTotalCorrectedField;
        
        private fieldInteger amountField;
        
        private fieldBoolean hasRequiredByPositionField;
        
        private calcPosReference requiredByPositionField;
        
        private IncludedPosition[] includedPositionsField;
        
        private fieldBoolean extendedField;
        
        private fieldBoolean includedInCalculationField;
        
        private fieldString methodField;
        
        private fieldCharacter hardshipAllowanceIndField;
        
        private fieldBoolean optionalPositionIncludedField;
        
        private fieldString labourPositionStateField;
        
        private fieldString labourPositionPriceStateField;
        
        private fieldString labourPositionTimeStateField;
        
        private fieldInteger sizeField;
        
        private fieldString priceOriginField;
        
        private fieldString timeOriginField;
        
        private fieldString workNumberField;
        
        private fieldString workNumberOriginField;
        
        private fieldString dATWorkNumberField;
        
        private fieldDecimal lengthField;
        
        private fieldDecimal widthField;
        
        private fieldInteger workIndicationField;
        
        private fieldString dentsCalculationMethodField;
        
        private fieldString flagOriginField;
        
        private fieldString sparePartNumberField;
        
        private fieldString externalIdField;
        
        private fieldBoolean valueInPositionField;
        
        private fieldBoolean hailEconomicViabilityField;
        
        private fieldString dentsSizeRangeField;
        
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
            }
        }
        
        public fieldInteger LabourPositionKind {
            get {
                return this.labourPositionKindField;
            }
            set {
                this.labourPositionKindField = value;
                this.RaisePropertyChanged("LabourPositionKind");
            }
        }
        
        public fieldString DomusProcessId {
            get {
                return this.domusProcessIdField;
            }
            set {
                this.domusProcessIdField = value;
                this.RaisePropertyChanged("DomusProcessId");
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
        
        public fieldString RepairType {
            get {
                return this.repairTypeField;
            }
            set {
                this.repairTypeField = value;
                this.RaisePropertyChanged("RepairType");
            }
        }
        
        public fieldString LabourPosId {
            get {
                return this.labourPosIdField;
            }
            set {
                this.labourPosIdField = value;
                this.RaisePropertyChanged("LabourPosId");
            }
        }
        
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        public fieldString WageType {
            get {
                return this.wageTypeField;
            }
            set {
                this.wageTypeField = value;
                this.RaisePropertyChanged("WageType");
            }
        }
        
        public fieldBoolean ManualWageType {
            get {
                return this.manualWageTypeField;
            }
            set {
                this.manualWageTypeField = value;
                this.RaisePropertyChanged("ManualWageType");
            }
        }
        
        public fieldInteger WageLevel {
            get {
                return this.wageLevelField;
            }
            set {
                this.wageLevelField = value;
                this.RaisePropertyChanged("WageLevel");
            }
        }
        
        public fieldDecimal Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
                this.RaisePropertyChanged("Duration");
            }
        }
        
        public fieldBoolean ManualDuration {
            get {
                return this.manualDurationField;
            }
            set {
                this.manualDurationField = value;
                this.RaisePropertyChanged("ManualDuration");
            }
        }
        
        public fieldDecimal ValueTotal {
            get {
                return this.valueTotalField;
            }
            set {
                this.valueTotalField = value;
                this.RaisePropertyChanged("ValueTotal");
            }
        }
        
        public fieldBoolean ManualPosition {
            get {
                return this.manualPositionField;
            }
            set {
                this.manualPositionField = value;
                this.RaisePropertyChanged("ManualPosition");
            }
        }
        
        public fieldString Includes {
            get {
                return this.includesField;
            }
            set {
                this.includesField = value;
                this.RaisePropertyChanged("Includes");
            }
        }
        
        public fieldString AdditionalDesc {
            get {
                return this.additionalDescField;
            }
            set {
                this.additionalDescField = value;
                this.RaisePropertyChanged("AdditionalDesc");
            }
        }
        
        public fieldString AmountDesc {
            get {
                return this.amountDescField;
            }
            set {
                this.amountDescField = value;
                this.RaisePropertyChanged("AmountDesc");
            }
        }
        
        public fieldDecimal CorrPerc {
            get {
                return this.corrPercField;
            }
            set {
                this.corrPercField = value;
                this.RaisePropertyChanged("CorrPerc");
            }
        }
        
        public fieldDecimal ValueTotalCorrected {
            get {
                return this.valueTotalCorrectedField;
            }
            set {
                this.valueTotalCorrectedField = value;
                this.RaisePropertyChanged("ValueTotalCorrected");
            }
        }
        
        public fieldInteger Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldBoolean hasRequiredByPosition {
            get {
                return this.hasRequiredByPositionField;
            }
            set {
                this.hasRequiredByPositionField = value;
                this.RaisePropertyChanged("hasRequiredByPosition");
            }
        }
        
        public calcPosReference RequiredByPosition {
            get {
                return this.requiredByPositionField;
            }
            set {
                this.requiredByPositionField = value;
                this.RaisePropertyChanged("RequiredByPosition");
            }
        }
        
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
        
        public fieldBoolean Extended {
            get {
                return this.extendedField;
            }
            set {
                this.extendedField = value;
                this.RaisePropertyChanged("Extended");
            }
        }
        
        public fieldBoolean IncludedInCalculation {
            get {
                return this.includedInCalculationField;
            }
            set {
                this.includedInCalculationField = value;
                this.RaisePropertyChanged("IncludedInCalculation");
            }
        }
        
        public fieldString Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
                this.RaisePropertyChanged("Method");
            }
        }
        
        public fieldCharacter HardshipAllowanceInd {
            get {
                return this.hardshipAllowanceIndField;
            }
            set {
                this.hardshipAllowanceIndField = value;
                this.RaisePropertyChanged("HardshipAllowanceInd");
            }
        }
        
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
        
        public fieldString LabourPositionState {
            get {
                return this.labourPositionStateField;
            }
            set {
                this.labourPositionStateField = value;
                this.RaisePropertyChanged("LabourPositionState");
            }
        }
        
        public fieldString LabourPositionPriceState {
            get {
                return this.labourPositionPriceStateField;
            }
            set {
                this.labourPositionPriceStateField = value;
                this.RaisePropertyChanged("LabourPositionPriceState");
            }
        }
        
        public fieldString LabourPositionTimeState {
            get {
                return this.labourPositionTimeStateField;
            }
            set {
                this.labourPositionTimeStateField = value;
                this.RaisePropertyChanged("LabourPositionTimeState");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldInteger size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
                this.RaisePropertyChanged("size");
            }
        }
        
        public fieldString PriceOrigin {
            get {
                return this.priceOriginField;
            }
            set {
                this.priceOriginField = value;
                this.RaisePropertyChanged("PriceOrigin");
            }
        }
        
        public fieldString TimeOrigin {
            get {
                return this.timeOriginField;
            }
            set {
                this.timeOriginField = value;
                this.RaisePropertyChanged("TimeOrigin");
            }
        }
        
        public fieldString WorkNumber {
            get {
                return this.workNumberField;
            }
            set {
                this.workNumberField = value;
                this.RaisePropertyChanged("WorkNumber");
            }
        }
        
        public fieldString WorkNumberOrigin {
            get {
                return this.workNumberOriginField;
            }
            set {
                this.workNumberOriginField = value;
                this.RaisePropertyChanged("WorkNumberOrigin");
            }
        }
        
        public fieldString DATWorkNumber {
            get {
                return this.dATWorkNumberField;
            }
            set {
                this.dATWorkNumberField = value;
                this.RaisePropertyChanged("DATWorkNumber");
            }
        }
        
        public fieldDecimal Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }
        
        public fieldDecimal Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        public fieldInteger WorkIndication {
            get {
                return this.workIndicationField;
            }
            set {
                this.workIndicationField = value;
                this.RaisePropertyChanged("WorkIndication");
            }
        }
        
        public fieldString DentsCalculationMethod {
            get {
                return this.dentsCalculationMethodField;
            }
            set {
                this.dentsCalculationMethodField = value;
                this.RaisePropertyChanged("DentsCalculationMethod");
            }
        }
        
        public fieldString FlagOrigin {
            get {
                return this.flagOriginField;
            }
            set {
                this.flagOriginField = value;
                this.RaisePropertyChanged("FlagOrigin");
            }
        }
        
        public fieldString SparePartNumber {
            get {
                return this.sparePartNumberField;
            }
            set {
                this.sparePartNumberField = value;
                this.RaisePropertyChanged("SparePartNumber");
            }
        }
        
        public fieldString ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }
        
        public fieldBoolean ValueInPosition {
            get {
                return this.valueInPositionField;
            }
            set {
                this.valueInPositionField = value;
                this.RaisePropertyChanged("ValueInPosition");
            }
        }
        
        public fieldBoolean HailEconomicViability {
            get {
                return this.hailEconomicViabilityField;
            }
            set {
                this.hailEconomicViabilityField = value;
                this.RaisePropertyChanged("HailEconomicViability");
            }
        }
        
        public fieldString DentsSizeRange {
            get {
                return this.dentsSizeRangeField;
            }
            set {
                this.dentsSizeRangeField = value;
                this.RaisePropertyChanged("DentsSizeRange");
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
    public class calcPosReference : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString repairTypeField;
        
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class LacquerPositions : object, System.ComponentModel.INotifyPropertyChanged {
        
        private LacquerPosition[] lacquerPositionField;
        
        private LacquerPosition[] lacquerWithPrepressPositionField;
        
        private LacquerPosition[] dentCivdPositionField;
        
        private LacquerPosition[] spotRepairPositionsField;
        
        private LacquerPosition[] opelGoodwillLacquerPositionField;
        
        [System.Xml.Serialization.XmlElementAttribute("LacquerPosition", Order=0)]
        public LacquerPosition[] LacquerPosition {
            get {
                return this.lacquerPositionField;
            }
            set {
                this.lacquerPositionField = value;
                this.RaisePropertyChanged("LacquerPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LacquerWithPrepressPosition", Order=1)]
        public LacquerPosition[] LacquerWithPrepressPosition {
            get {
                return this.lacquerWithPrepressPositionField;
            }
            set {
                this.lacquerWithPrepressPositionField = value;
                this.RaisePropertyChanged("LacquerWithPrepressPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DentCivdPosition", Order=2)]
        public LacquerPosition[] DentCivdPosition {
            get {
                return this.dentCivdPositionField;
            }
            set {
                this.dentCivdPositionField = value;
                this.RaisePropertyChanged("DentCivdPosition");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SpotRepairPosition", IsNullable=false)]
        public LacquerPosition[] SpotRepairPositions {
            get {
                return this.spotRepairPositionsField;
            }
            set {
                this.spotRepairPositionsField = value;
                this.RaisePropertyChanged("SpotRepairPositions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OpelGoodwillLacquerPosition", Order=4)]
        public LacquerPosition[] OpelGoodwillLacquerPosition {
            get {
                return this.opelGoodwillLacquerPositionField;
            }
            set {
                this.opelGoodwillLacquerPositionField = value;
                this.RaisePropertyChanged("OpelGoodwillLacquerPosition");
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
