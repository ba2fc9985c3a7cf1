namespace LormeMex.Schwacke {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationValuation {
        
        private string dateField;
        
        private string etgDbVersionField;
        
        private string commentField;
        
        private VehPriceType[] listNewPriceField;
        
        private VehPriceType listPriceOptionField;
        
        private VehPriceType listPriceExtraField;
        
        private string avgMileageField;
        
        private double salvageValueField;
        
        private double residualValueTradeField;
        
        private double residualValueRetailField;
        
        private double privateSaleValueField;

        private bool privateSaleValueFieldSpecified;

        private double retailTransactedValueField;

        private bool retailTransactedValueFieldSpecified;

        private double residualValueTradeOnConditionField;

        private bool residualValueTradeOnConditionFieldSpecified;

        private double residualValueTradeTotalField;

        private bool residualValueTradeTotalFieldSpecified;

        private double residualValueRetailTotalField;

        private bool residualValueRetailTotalFieldSpecified;

        private double privateSaleValueTotalField;

        private bool privateSaleValueTotalFieldSpecified;

        private double spotPriceTotalField;

        private bool spotPriceTotalFieldSpecified;

        private double retailTransactedTotalField;

        private bool retailTransactedTotalFieldSpecified;

        private double residualValueTradeOnConditionTotalField;

        private bool residualValueTradeOnConditionTotalFieldSpecified;

        private double totalLossFactorField;
        
        private double salvageValueWithoutOptionsExtrasField;
        
        private double salvageValueTotalWithoutTotalLossFactorField;
        
        private EstimationValuationFunction functionField;
        
public string Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
public string EtgDbVersion {
            get {
                return this.etgDbVersionField;
            }
            set {
                this.etgDbVersionField = value;
            }
        }
        
public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListNewPrice")]
        public VehPriceType[] ListNewPrice {
            get {
                return this.listNewPriceField;
            }
            set {
                this.listNewPriceField = value;
            }
        }
        
        public VehPriceType ListPriceOption {
            get {
                return this.listPriceOptionField;
            }
            set {
                this.listPriceOptionField = value;
            }
        }
        
        public VehPriceType ListPriceExtra {
            get {
                return this.listPriceExtraField;
            }
            set {
                this.listPriceExtraField = value;
            }
        }
        
       [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
public string AvgMileage {
            get {
                return this.avgMileageField;
            }
            set {
                this.avgMileageField = value;
            }
        }
        
public double SalvageValue {
            get {
                return this.salvageValueField;
            }
            set {
                this.salvageValueField = value;
            }
        }
        
        public double ResidualValueTrade {
            get {
                return this.residualValueTradeField;
            }
            set {
                this.residualValueTradeField = value;
            }
        }
        
        public double ResidualValueRetail {
            get {
                return this.residualValueRetailField;
            }
            set {
                this.residualValueRetailField = value;
            }
        }
        
        public double PrivateSaleValue {
            get {
                return this.privateSaleValueField;
            }
            set {
                this.privateSaleValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrivateSaleValueSpecified {
            get {
                return this.privateSaleValueFieldSpecified;
            }
            set {
                this.privateSaleValueFieldSpecified = value;
            }
        }
        
        public double RetailTransactedValue {
            get {
                return this.retailTransactedValueField;
            }
            set {
                this.retailTransactedValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetailTransactedValueSpecified {
            get {
                return this.retailTransactedValueFieldSpecified;
            }
            set {
                this.retailTransactedValueFieldSpecified = value;
            }
        }
        
        public double ResidualValueTradeOnCondition {
            get {
                return this.residualValueTradeOnConditionField;
            }
            set {
                this.residualValueTradeOnConditionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResidualValueTradeOnConditionSpecified {
            get {
                return this.residualValueTradeOnConditionFieldSpecified;
            }
            set {
                this.residualValueTradeOnConditionFieldSpecified = value;
            }
        }
        
        public double ResidualValueTradeTotal {
            get {
                return this.residualValueTradeTotalField;
            }
            set {
                this.residualValueTradeTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResidualValueTradeTotalSpecified {
            get {
                return this.residualValueTradeTotalFieldSpecified;
            }
            set {
                this.residualValueTradeTotalFieldSpecified = value;
            }
        }
        
        public double ResidualValueRetailTotal {
            get {
                return this.residualValueRetailTotalField;
            }
            set {
                this.residualValueRetailTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResidualValueRetailTotalSpecified {
            get {
                return this.residualValueRetailTotalFieldSpecified;
            }
            set {
                this.residualValueRetailTotalFieldSpecified = value;
            }
        }
        
        public double PrivateSaleValueTotal {
            get {
                return this.privateSaleValueTotalField;
            }
            set {
                this.privateSaleValueTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrivateSaleValueTotalSpecified {
            get {
                return this.privateSaleValueTotalFieldSpecified;
            }
            set {
                this.privateSaleValueTotalFieldSpecified = value;
            }
        }
        
        public double SpotPriceTotal {
            get {
                return this.spotPriceTotalField;
            }
            set {
                this.spotPriceTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpotPriceTotalSpecified {
            get {
                return this.spotPriceTotalFieldSpecified;
            }
            set {
                this.spotPriceTotalFieldSpecified = value;
            }
        }
        
        public double RetailTransactedTotal {
            get {
                return this.retailTransactedTotalField;
            }
            set {
                this.retailTransactedTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetailTransactedTotalSpecified {
            get {
                return this.retailTransactedTotalFieldSpecified;
            }
            set {
                this.retailTransactedTotalFieldSpecified = value;
            }
        }
        
        public double ResidualValueTradeOnConditionTotal {
            get {
                return this.residualValueTradeOnConditionTotalField;
            }
            set {
                this.residualValueTradeOnConditionTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResidualValueTradeOnConditionTotalSpecified {
            get {
                return this.residualValueTradeOnConditionTotalFieldSpecified;
            }
            set {
                this.residualValueTradeOnConditionTotalFieldSpecified = value;
            }
        }
        
        public double TotalLossFactor {
            get {
                return this.totalLossFactorField;
            }
            set {
                this.totalLossFactorField = value;
            }
        }
        
        public double SalvageValueWithoutOptionsExtras {
            get {
                return this.salvageValueWithoutOptionsExtrasField;
            }
            set {
                this.salvageValueWithoutOptionsExtrasField = value;
            }
        }
        
        public double SalvageValueTotalWithoutTotalLossFactor {
            get {
                return this.salvageValueTotalWithoutTotalLossFactorField;
            }
            set {
                this.salvageValueTotalWithoutTotalLossFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EstimationValuationFunction Function {
            get {
                return this.functionField;
            }
            set {
                this.functionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculation {
        
        private StateType settingField;
        
        private EstimationCalculationERELicense eRELicenseField;
        
        private EstimationCalculationCalcSetting calcSettingField;
        
        private EstimationCalculationPaintPrep paintPrepField;
        
        private EstimationCalculationRate rateField;

        private EstimationCalculationCriteria[] criteriaField;

        private EstimationCalculationResult resultField;

        private EstimationCalculationPosition[] positionField;
        
        private EstimationCalculationUserPos[] userPosField;
        
        private PartDamageDictionaryType partDamageDictionaryField;

        private EstimationCalculationInternal internalField;
        
        private EstimationCalculationFunction functionField;
        
        public StateType Setting {
            get {
                return this.settingField;
            }
            set {
                this.settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EstimationCalculationERELicense ERELicense {
            get {
                return this.eRELicenseField;
            }
            set {
                this.eRELicenseField = value;
            }
        }
        
        public EstimationCalculationCalcSetting CalcSetting {
            get {
                return this.calcSettingField;
            }
            set {
                this.calcSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EstimationCalculationPaintPrep PaintPrep {
            get {
                return this.paintPrepField;
            }
            set {
                this.paintPrepField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EstimationCalculationRate Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Criteria", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EstimationCalculationCriteria[] Criteria {
            get {
                return this.criteriaField;
            }
            set {
                this.criteriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EstimationCalculationResult Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Position", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EstimationCalculationPosition[] Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserPos", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EstimationCalculationUserPos[] UserPos {
            get {
                return this.userPosField;
            }
            set {
                this.userPosField = value;
            }
        }
        
        public PartDamageDictionaryType PartDamageDictionary {
            get {
                return this.partDamageDictionaryField;
            }
            set {
                this.partDamageDictionaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EstimationCalculationInternal Internal {
            get {
                return this.internalField;
            }
            set {
                this.internalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EstimationCalculationFunction Function {
            get {
                return this.functionField;
            }
            set {
                this.functionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationERELicense {

        private string licenseKeyField;

        public string LicenseKey {
            get {
                return this.licenseKeyField;
            }
            set {
                this.licenseKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationCalcSetting {
        
        private string etgDbVersionField;
        
        private string etgDbTimeStampField;
        
        private string ackernelVersionField;
        
        private string currencyField;
        
        private EstimationCalculationCalcSettingParameter parameterField;
        
public string EtgDbVersion {
            get {
                return this.etgDbVersionField;
            }
            set {
                this.etgDbVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EtgDbTimeStamp {
            get {
                return this.etgDbTimeStampField;
            }
            set {
                this.etgDbTimeStampField = value;
            }
        }
        
public string AckernelVersion {
            get {
                return this.ackernelVersionField;
            }
            set {
                this.ackernelVersionField = value;
            }
        }
        
public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EstimationCalculationCalcSettingParameter Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationCalcSettingParameter {
        
        private bool ratesForcedField;

        private bool ratesForcedFieldSpecified;

        private bool paintPrepForcedField;

        private bool paintPrepForcedFieldSpecified;

        private bool calcReportForcedField;

        private bool calcReportForcedFieldSpecified;

        private string calcReportTypeField;
        
        private bool editRatesEnaField;

        private bool editRatesEnaFieldSpecified;

        private bool editDiscEnaField;

        private bool editDiscEnaFieldSpecified;

        private bool editVatEnaField;

        private bool editVatEnaFieldSpecified;

        private bool editUserPosEnaField;

        private bool editUserPosEnaFieldSpecified;

        private bool supressPrintingField;

        private bool supressPrintingFieldSpecified;

        private bool vehicleSelEnaField;

        private bool vehicleSelEnaFieldSpecified;

        private bool overlapTimeOnField;

        private bool overlapTimeOnFieldSpecified;

        private bool lockOverlapField;

        private bool lockOverlapFieldSpecified;

        private string calcTypeField;

        private string reservedField;

        private string manufacturerSpecialInfoField;

        private bool preferenceAlternativePartsField;

        private bool preferenceAlternativePartsFieldSpecified;

        private bool disableEditingOverlapField;

        private bool disableEditingOverlapFieldSpecified;

        private bool vINCheckAutoCorrectField;

        private bool vINCheckAutoCorrectFieldSpecified;

        private bool vINCheckReturnMismatchesField;

        private bool vINCheckReturnMismatchesFieldSpecified;

        private bool forceJointOperationField;

        private bool forceJointOperationFieldSpecified;

        public bool RatesForced {
            get {
                return this.ratesForcedField;
            }
            set {
                this.ratesForcedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatesForcedSpecified {
            get {
                return this.ratesForcedFieldSpecified;
            }
            set {
                this.ratesForcedFieldSpecified = value;
            }
        }
        
        public bool PaintPrepForced {
            get {
                return this.paintPrepForcedField;
            }
            set {
                this.paintPrepForcedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaintPrepForcedSpecified {
            get {
                return this.paintPrepForcedFieldSpecified;
            }
            set {
                this.paintPrepForcedFieldSpecified = value;
            }
        }
        
        public bool CalcReportForced {
            get {
                return this.calcReportForcedField;
            }
            set {
                this.calcReportForcedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CalcReportForcedSpecified {
            get {
                return this.calcReportForcedFieldSpecified;
            }
            set {
                this.calcReportForcedFieldSpecified = value;
            }
        }
        
        public string CalcReportType {
            get {
                return this.calcReportTypeField;
            }
            set {
                this.calcReportTypeField = value;
            }
        }
        
        public bool EditRatesEna {
            get {
                return this.editRatesEnaField;
            }
            set {
                this.editRatesEnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EditRatesEnaSpecified {
            get {
                return this.editRatesEnaFieldSpecified;
            }
            set {
                this.editRatesEnaFieldSpecified = value;
            }
        }
        
        public bool EditDiscEna {
            get {
                return this.editDiscEnaField;
            }
            set {
                this.editDiscEnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EditDiscEnaSpecified {
            get {
                return this.editDiscEnaFieldSpecified;
            }
            set {
                this.editDiscEnaFieldSpecified = value;
            }
        }
        
        public bool EditVatEna {
            get {
                return this.editVatEnaField;
            }
            set {
                this.editVatEnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EditVatEnaSpecified {
            get {
                return this.editVatEnaFieldSpecified;
            }
            set {
                this.editVatEnaFieldSpecified = value;
            }
        }
        
        public bool EditUserPosEna {
            get {
                return this.editUserPosEnaField;
            }
            set {
                this.editUserPosEnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EditUserPosEnaSpecified {
            get {
                return this.editUserPosEnaFieldSpecified;
            }
            set {
                this.editUserPosEnaFieldSpecified = value;
            }
        }
        
        public bool SupressPrinting {
            get {
                return this.supressPrintingField;
            }
            set {
                this.supressPrintingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupressPrintingSpecified {
            get {
                return this.supressPrintingFieldSpecified;
            }
            set {
                this.supressPrintingFieldSpecified = value;
            }
        }
        
        public bool VehicleSelEna {
            get {
                return this.vehicleSelEnaField;
            }
            set {
                this.vehicleSelEnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VehicleSelEnaSpecified {
            get {
                return this.vehicleSelEnaFieldSpecified;
            }
            set {
                this.vehicleSelEnaFieldSpecified = value;
            }
        }
        
        public bool OverlapTimeOn {
            get {
                return this.overlapTimeOnField;
            }
            set {
                this.overlapTimeOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverlapTimeOnSpecified {
            get {
                return this.overlapTimeOnFieldSpecified;
            }
            set {
                this.overlapTimeOnFieldSpecified = value;
            }
        }
        
        public bool LockOverlap {
            get {
                return this.lockOverlapField;
            }
            set {
                this.lockOverlapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LockOverlapSpecified {
            get {
                return this.lockOverlapFieldSpecified;
            }
            set {
                this.lockOverlapFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CalcType {
            get {
                return this.calcTypeField;
            }
            set {
                this.calcTypeField = value;
            }
        }
        
        public string Reserved {
            get {
                return this.reservedField;
            }
            set {
                this.reservedField = value;
            }
        }
        
        public string ManufacturerSpecialInfo {
            get {
                return this.manufacturerSpecialInfoField;
            }
            set {
                this.manufacturerSpecialInfoField = value;
            }
        }
        
        public bool PreferenceAlternativeParts {
            get {
                return this.preferenceAlternativePartsField;
            }
            set {
                this.preferenceAlternativePartsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferenceAlternativePartsSpecified {
            get {
                return this.preferenceAlternativePartsFieldSpecified;
            }
            set {
                this.preferenceAlternativePartsFieldSpecified = value;
            }
        }
        
        public bool DisableEditingOverlap {
            get {
                return this.disableEditingOverlapField;
            }
            set {
                this.disableEditingOverlapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisableEditingOverlapSpecified {
            get {
                return this.disableEditingOverlapFieldSpecified;
            }
            set {
                this.disableEditingOverlapFieldSpecified = value;
            }
        }
        
        public bool VINCheckAutoCorrect {
            get {
                return this.vINCheckAutoCorrectField;
            }
            set {
                this.vINCheckAutoCorrectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VINCheckAutoCorrectSpecified {
            get {
                return this.vINCheckAutoCorrectFieldSpecified;
            }
            set {
                this.vINCheckAutoCorrectFieldSpecified = value;
            }
        }
        
        public bool VINCheckReturnMismatches {
            get {
                return this.vINCheckReturnMismatchesField;
            }
            set {
                this.vINCheckReturnMismatchesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VINCheckReturnMismatchesSpecified {
            get {
                return this.vINCheckReturnMismatchesFieldSpecified;
            }
            set {
                this.vINCheckReturnMismatchesFieldSpecified = value;
            }
        }
        
        public bool ForceJointOperation {
            get {
                return this.forceJointOperationField;
            }
            set {
                this.forceJointOperationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForceJointOperationSpecified {
            get {
                return this.forceJointOperationFieldSpecified;
            }
            set {
                this.forceJointOperationFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationPaintPrep {
        
        private EstimationCalculationPaintPrepAZT aZTField;
        
        private EstimationCalculationPaintPrepCZPaintBaremo cZPaintBaremoField;
        
        private EstimationCalculationPaintPrepCESVIMAP cESVIMAPField;
        
        private EstimationCalculationPaintPrepOEMPAINT oEMPAINTField;
        
        private EstimationCalculationPaintPrepFREEPAINT fREEPAINTField;
        
        private string paintSysUsedForCalcField;
        
        public EstimationCalculationPaintPrep() {
            this.paintSysUsedForCalcField = "AZT";
        }
        
        public EstimationCalculationPaintPrepAZT AZT {
            get {
                return this.aZTField;
            }
            set {
                this.aZTField = value;
            }
        }
        
        public EstimationCalculationPaintPrepCZPaintBaremo CZPaintBaremo {
            get {
                return this.cZPaintBaremoField;
            }
            set {
                this.cZPaintBaremoField = value;
            }
        }
        
        public EstimationCalculationPaintPrepCESVIMAP CESVIMAP {
            get {
                return this.cESVIMAPField;
            }
            set {
                this.cESVIMAPField = value;
            }
        }
        
        public EstimationCalculationPaintPrepOEMPAINT OEMPAINT {
            get {
                return this.oEMPAINTField;
            }
            set {
                this.oEMPAINTField = value;
            }
        }
        
        public EstimationCalculationPaintPrepFREEPAINT FREEPAINT {
            get {
                return this.fREEPAINTField;
            }
            set {
                this.fREEPAINTField = value;
            }
        }
        
public string PaintSysUsedForCalc {
            get {
                return this.paintSysUsedForCalcField;
            }
            set {
                this.paintSysUsedForCalcField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationPaintPrepAZT {
        
        private int prepMainPaintWorkField;
        
        private int prepCompPaintWorkField;
        
        private int paintLevelMetalField;
        
        private int paintLevelPlasticField;
        
        private int metalCoatField;
        
        private int plastiCoatField;
        
        private double matExtraField;
        
        private int noOfColorsField;
        
        private int colorCdSearchField;
        
        private int colorMixingField;
        
        private int colorSampleField;
        
        private int coverWorkField;
        
        private int coverWorkWindowField;

        private bool coverWorkWindowFieldSpecified;

        private int cavityTreatField;

        private bool scratchResistantClearCoatField;

        private bool scratchResistantClearCoatFieldSpecified;

        private int splitPaintPrepMethodField;
        
        private double splitPaintPrepPlasticField;
        
        private double splitPaintPrepMetalField;
        
        private double splitPaintPrepMixerField;
        
        private double splitPaintPrepSamplerField;
        
        public EstimationCalculationPaintPrepAZT() {
            this.splitPaintPrepMethodField = 1;
            this.splitPaintPrepPlasticField = 100D;
            this.splitPaintPrepMetalField = 100D;
            this.splitPaintPrepMixerField = 100D;
            this.splitPaintPrepSamplerField = 100D;
        }
        
        public int PrepMainPaintWork {
            get {
                return this.prepMainPaintWorkField;
            }
            set {
                this.prepMainPaintWorkField = value;
            }
        }
        
        public int PrepCompPaintWork {
            get {
                return this.prepCompPaintWorkField;
            }
            set {
                this.prepCompPaintWorkField = value;
            }
        }
        
        public int PaintLevelMetal {
            get {
                return this.paintLevelMetalField;
            }
            set {
                this.paintLevelMetalField = value;
            }
        }
        
        public int PaintLevelPlastic {
            get {
                return this.paintLevelPlasticField;
            }
            set {
                this.paintLevelPlasticField = value;
            }
        }
        
        public int MetalCoat {
            get {
                return this.metalCoatField;
            }
            set {
                this.metalCoatField = value;
            }
        }
        
        public int PlastiCoat {
            get {
                return this.plastiCoatField;
            }
            set {
                this.plastiCoatField = value;
            }
        }
        
        public double MatExtra {
            get {
                return this.matExtraField;
            }
            set {
                this.matExtraField = value;
            }
        }
        
        public int NoOfColors {
            get {
                return this.noOfColorsField;
            }
            set {
                this.noOfColorsField = value;
            }
        }
        
        public int ColorCdSearch {
            get {
                return this.colorCdSearchField;
            }
            set {
                this.colorCdSearchField = value;
            }
        }
        
        public int ColorMixing {
            get {
                return this.colorMixingField;
            }
            set {
                this.colorMixingField = value;
            }
        }
        
        public int ColorSample {
            get {
                return this.colorSampleField;
            }
            set {
                this.colorSampleField = value;
            }
        }
        
        public int CoverWork {
            get {
                return this.coverWorkField;
            }
            set {
                this.coverWorkField = value;
            }
        }
        
        public int CoverWorkWindow {
            get {
                return this.coverWorkWindowField;
            }
            set {
                this.coverWorkWindowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoverWorkWindowSpecified {
            get {
                return this.coverWorkWindowFieldSpecified;
            }
            set {
                this.coverWorkWindowFieldSpecified = value;
            }
        }
        
        public int CavityTreat {
            get {
                return this.cavityTreatField;
            }
            set {
                this.cavityTreatField = value;
            }
        }
        
        public bool ScratchResistantClearCoat {
            get {
                return this.scratchResistantClearCoatField;
            }
            set {
                this.scratchResistantClearCoatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScratchResistantClearCoatSpecified {
            get {
                return this.scratchResistantClearCoatFieldSpecified;
            }
            set {
                this.scratchResistantClearCoatFieldSpecified = value;
            }
        }
        
public int SplitPaintPrepMethod {
            get {
                return this.splitPaintPrepMethodField;
            }
            set {
                this.splitPaintPrepMethodField = value;
            }
        }
        
public double SplitPaintPrepPlastic {
            get {
                return this.splitPaintPrepPlasticField;
            }
            set {
                this.splitPaintPrepPlasticField = value;
            }
        }
        
public double SplitPaintPrepMetal {
            get {
                return this.splitPaintPrepMetalField;
            }
            set {
                this.splitPaintPrepMetalField = value;
            }
        }
        
public double SplitPaintPrepMixer {
            get {
                return this.splitPaintPrepMixerField;
            }
            set {
                this.splitPaintPrepMixerField = value;
            }
        }
        
public double SplitPaintPrepSampler {
            get {
                return this.splitPaintPrepSamplerField;
            }
            set {
                this.splitPaintPrepSamplerField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationPaintPrepCZPaintBaremo {
        
        private string paintLayersField;
        
        private int noOfColorsField;
        
        public string PaintLayers {
            get {
                return this.paintLayersField;
            }
            set {
                this.paintLayersField = value;
            }
        }
        
        public int NoOfColors {
            get {
                return this.noOfColorsField;
            }
            set {
                this.noOfColorsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationPaintPrepCESVIMAP {
        
        private string paintLayersField;
        
public string PaintLayers {
            get {
                return this.paintLayersField;
            }
            set {
                this.paintLayersField = value;
            }
        }
    }
}
