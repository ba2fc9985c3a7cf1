namespace RensaFen.DatWebService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.dat.de/vxs")]
    public class LacquerPosition : object, INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString domusProcessIdField;
        
        private fieldString locationField;
        
        private fieldString labourPosIdField;
        
        private fieldString descriptionField;
        
        private fieldString levelField;
        
        private fieldString levelDescriptionField;
        
        private fieldString levelManufacturerField;
        
        private fieldDecimal durationField;
        
        private fieldBoolean manualDurationField;
        
        private fieldDecimal materialField;
        
        private fieldDecimal materialPointsField;
        
        private fieldDecimal valueTotalField;
        
        private fieldBoolean manualPositionField;
        
        private fieldString includesField;
        
        private fieldString additionalDescField;
        
        private fieldString amountDescField;
        
        private fieldDecimal corrPercField;
        
        private fieldDecimal valueTotalCorrectedField;
        
        private fieldDecimal wageLevel1Field;
        
        private fieldDecimal wageLevel2Field;
        
        private fieldDecimal wageLevel3Field;
        
        private fieldDecimal wageLevel4Field;
        
        private fieldInteger requiredByProcessIdField;
        
        private fieldBoolean isSpecificField;
        
        private IncludedPosition[] includedPositionsField;
        
        private fieldInteger additionalLacquerNumberField;
        
        private fieldDecimal effortDeductionPercField;
        
        private fieldString2 indicatorAdditionalLacquerField;
        
        private fieldString finishField;
        
        private fieldDecimal surfaceField;
        
        private fieldDecimal scratchesField;
        
        private fieldString priceOriginField;
        
        private fieldString timeOriginField;
        
        private fieldString workNumberField;
        
        private fieldString workNumberOriginField;
        
        private fieldString dATWorkNumberField;
        
        private fieldString lacquerPositionStateField;

        private fieldString lacquerPositionTimeStateField;

        private fieldString lacquerPositionMaterialStateField;

        private fieldString lacquerPositionPriceStateField;

        private fieldInteger materialTypeField;

        private fieldDecimal lengthField;

        private fieldDecimal widthField;

        private fieldInteger workIndicationField;

        private fieldString flagOriginField;

        private fieldInteger dentsSizeField;

        private fieldString sparePartNumberField;

        private fieldString externalIdField;

        private fieldBoolean extendedField;

        private fieldBoolean includedInCalculationField;

        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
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
        
        public fieldString Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
                this.RaisePropertyChanged("Level");
            }
        }
        
        public fieldString LevelDescription {
            get {
                return this.levelDescriptionField;
            }
            set {
                this.levelDescriptionField = value;
                this.RaisePropertyChanged("LevelDescription");
            }
        }
        
        public fieldString LevelManufacturer {
            get {
                return this.levelManufacturerField;
            }
            set {
                this.levelManufacturerField = value;
                this.RaisePropertyChanged("LevelManufacturer");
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
        
        public fieldDecimal Material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
                this.RaisePropertyChanged("Material");
            }
        }
        
        public fieldDecimal MaterialPoints {
            get {
                return this.materialPointsField;
            }
            set {
                this.materialPointsField = value;
                this.RaisePropertyChanged("MaterialPoints");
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
        
        public fieldDecimal WageLevel1 {
            get {
                return this.wageLevel1Field;
            }
            set {
                this.wageLevel1Field = value;
                this.RaisePropertyChanged("WageLevel1");
            }
        }
        
        public fieldDecimal WageLevel2 {
            get {
                return this.wageLevel2Field;
            }
            set {
                this.wageLevel2Field = value;
                this.RaisePropertyChanged("WageLevel2");
            }
        }
        
        public fieldDecimal WageLevel3 {
            get {
                return this.wageLevel3Field;
            }
            set {
                this.wageLevel3Field = value;
                this.RaisePropertyChanged("WageLevel3");
            }
        }
        
        public fieldDecimal WageLevel4 {
            get {
                return this.wageLevel4Field;
            }
            set {
                this.wageLevel4Field = value;
                this.RaisePropertyChanged("WageLevel4");
            }
        }
        
        public fieldInteger RequiredByProcessId {
            get {
                return this.requiredByProcessIdField;
            }
            set {
                this.requiredByProcessIdField = value;
                this.RaisePropertyChanged("RequiredByProcessId");
            }
        }
        
        public fieldBoolean IsSpecific {
            get {
                return this.isSpecificField;
            }
            set {
                this.isSpecificField = value;
                this.RaisePropertyChanged("IsSpecific");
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
        
        public fieldInteger AdditionalLacquerNumber {
            get {
                return this.additionalLacquerNumberField;
            }
            set {
                this.additionalLacquerNumberField = value;
                this.RaisePropertyChanged("AdditionalLacquerNumber");
            }
        }
        
        public fieldDecimal EffortDeductionPerc {
            get {
                return this.effortDeductionPercField;
            }
            set {
                this.effortDeductionPercField = value;
                this.RaisePropertyChanged("EffortDeductionPerc");
            }
        }
        
        public fieldString2 IndicatorAdditionalLacquer {
            get {
                return this.indicatorAdditionalLacquerField;
            }
            set {
                this.indicatorAdditionalLacquerField = value;
                this.RaisePropertyChanged("IndicatorAdditionalLacquer");
            }
        }
        
        public fieldString Finish {
            get {
                return this.finishField;
            }
            set {
                this.finishField = value;
                this.RaisePropertyChanged("Finish");
            }
        }
        
        public fieldDecimal Surface {
            get {
                return this.surfaceField;
            }
            set {
                this.surfaceField = value;
                this.RaisePropertyChanged("Surface");
            }
        }
        
        public fieldDecimal Scratches {
            get {
                return this.scratchesField;
            }
            set {
                this.scratchesField = value;
                this.RaisePropertyChanged("Scratches");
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
        
        public fieldString LacquerPositionState {
            get {
                return this.lacquerPositionStateField;
            }
            set {
                this.lacquerPositionStateField = value;
                this.RaisePropertyChanged("LacquerPositionState");
            }
        }
        
        public fieldString LacquerPositionTimeState {
            get {
                return this.lacquerPositionTimeStateField;
            }
            set {
                this.lacquerPositionTimeStateField = value;
                this.RaisePropertyChanged("LacquerPositionTimeState");
            }
        }
        
        public fieldString LacquerPositionMaterialState {
            get {
                return this.lacquerPositionMaterialStateField;
            }
            set {
                this.lacquerPositionMaterialStateField = value;
                this.RaisePropertyChanged("LacquerPositionMaterialState");
            }
        }
        
        public fieldString LacquerPositionPriceState {
            get {
                return this.lacquerPositionPriceStateField;
            }
            set {
                this.lacquerPositionPriceStateField = value;
                this.RaisePropertyChanged("LacquerPositionPriceState");
            }
        }
        
        public fieldInteger MaterialType {
            get {
                return this.materialTypeField;
            }
            set {
                this.materialTypeField = value;
                this.RaisePropertyChanged("MaterialType");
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
        
        public fieldString FlagOrigin {
            get {
                return this.flagOriginField;
            }
            set {
                this.flagOriginField = value;
                this.RaisePropertyChanged("FlagOrigin");
            }
        }
        
        public fieldInteger DentsSize {
            get {
                return this.dentsSizeField;
            }
            set {
                this.dentsSizeField = value;
                this.RaisePropertyChanged("DentsSize");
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.dat.de/vxs")]
    public class SurchargeDiscountPosition : object, INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString repairTypeField;
        
        private fieldString descriptionField;
        
        private fieldDecimal valueField;
        
        private fieldBoolean appliedField;
        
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
        
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        public fieldDecimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public fieldBoolean Applied {
            get {
                return this.appliedField;
            }
            set {
                this.appliedField = value;
                this.RaisePropertyChanged("Applied");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class DiscountPosition : object, INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString repairTypeField;
        
        private fieldString descriptionField;
        
        private fieldDecimal baseValueField;
        
        private fieldDecimal correctionPercentageField;
        
        private fieldDecimal correctionValueField;
        
        private fieldString discountKindField;
        
        private fieldString noteField;
        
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
        
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        public fieldDecimal BaseValue {
            get {
                return this.baseValueField;
            }
            set {
                this.baseValueField = value;
                this.RaisePropertyChanged("BaseValue");
            }
        }
        
        public fieldDecimal CorrectionPercentage {
            get {
                return this.correctionPercentageField;
            }
            set {
                this.correctionPercentageField = value;
                this.RaisePropertyChanged("CorrectionPercentage");
            }
        }
        
        public fieldDecimal CorrectionValue {
            get {
                return this.correctionValueField;
            }
            set {
                this.correctionValueField = value;
                this.RaisePropertyChanged("CorrectionValue");
            }
        }
        
        public fieldString DiscountKind {
            get {
                return this.discountKindField;
            }
            set {
                this.discountKindField = value;
                this.RaisePropertyChanged("DiscountKind");
            }
        }
        
        public fieldString Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("Note");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class DeductiblePartsPosition : object, INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString partNumberField;
        
        private fieldString repairTypeField;
        
        private fieldString descriptionField;
        
        private fieldString deductionTypeField;
        
        private fieldDecimal valueTotalField;
        
        private fieldDecimal corrPercField;
        
        private fieldDecimal valueTotalCorrectedField;
        
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
            }
        }
        
        public fieldString PartNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
                this.RaisePropertyChanged("PartNumber");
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
        
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        public fieldString DeductionType {
            get {
                return this.deductionTypeField;
            }
            set {
                this.deductionTypeField = value;
                this.RaisePropertyChanged("DeductionType");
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class InspectionPosition : object, INotifyPropertyChanged {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString descriptionField;
        
        private fieldDecimal valuePerUnitField;
        
        private fieldDecimal amountField;
        
        private fieldString quantityUnitField;
        
        private fieldString partNumberField;
        
        private fieldBoolean taxNeutralField;
        
        private fieldString locationField;
        
        private fieldString workNumberField;
        
        private fieldString repairTypeField;
        
        private fieldString wageTypeField;
        
        private fieldInteger wageLevelField;
        
        private fieldDecimal durationField;
        
        private fieldDecimal valueTotalField;
        
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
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
        
        public fieldDecimal ValuePerUnit {
            get {
                return this.valuePerUnitField;
            }
            set {
                this.valuePerUnitField = value;
                this.RaisePropertyChanged("ValuePerUnit");
            }
        }
        
        public fieldDecimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        public fieldString QuantityUnit {
            get {
                return this.quantityUnitField;
            }
            set {
                this.quantityUnitField = value;
                this.RaisePropertyChanged("QuantityUnit");
            }
        }
        
        public fieldString PartNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
                this.RaisePropertyChanged("PartNumber");
            }
        }
        
        public fieldBoolean TaxNeutral {
            get {
                return this.taxNeutralField;
            }
            set {
                this.taxNeutralField = value;
                this.RaisePropertyChanged("TaxNeutral");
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
        
        public fieldString WorkNumber {
            get {
                return this.workNumberField;
            }
            set {
                this.workNumberField = value;
                this.RaisePropertyChanged("WorkNumber");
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
        
        public fieldString WageType {
            get {
                return this.wageTypeField;
            }
            set {
                this.wageTypeField = value;
                this.RaisePropertyChanged("WageType");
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
        
        public fieldDecimal ValueTotal {
            get {
                return this.valueTotalField;
            }
            set {
                this.valueTotalField = value;
                this.RaisePropertyChanged("ValueTotal");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
