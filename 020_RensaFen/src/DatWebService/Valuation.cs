namespace RensaFen.DatWebService
{
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Valuation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldDecimal originalPriceField;
        
        private fieldDecimal datOriginalPriceField;
        
        private fieldDecimal originalPriceGrossField;
        
        private fieldDecimal datOriginalPriceGrossField;
        
        private fieldDate prognosisDateField;
        
        private fieldDate pricelistDateField;
        
        private fieldDecimal basePriceField;
        
        private fieldDecimal datBasePriceField;
        
        private fieldDecimal mileageField;
        
        private fieldDecimal referenceMileageField;
        
        private fieldDecimal mileageCorrField;
        
        private fieldDecimal datMileageCorrField;
        
        private fieldDecimal limitationMileageCorrPercField;
        
        private fieldString residualValueModelField;
        
        private fieldDecimal additionalManualMileageCorrField;
        
        private fieldInteger minValue4MileageCorrField;
        
        private fieldInteger maxValue4MileageCorrField;
        
        private fieldDecimal initialRegistrationCorrField;
        
        private fieldDecimal datInitialRegistrationCorrField;
        
        private fieldDecimal devaluationFactorPercField;
        
        private fieldDecimal datDevaluationFactorPercField;
        
        private fieldDecimal basePrice2Field;
        
        private fieldDecimal datBasePrice2Field;
        
        private fieldString equipmentSignField;
        
        private fieldDecimal manualEquipmentOriginalPriceField;
        
        private fieldDecimal equipmentOriginalPriceField;
        
        private fieldDecimal datEquipmentOriginalPriceField;
        
        private fieldInteger equipmentPercentageField;
        
        private fieldString equipmentDecreaseTypeField;
        
        private fieldString equipmentDecreaseTypeRemainingField;
        
        private fieldDecimal equipmentPriceField;
        
        private fieldDecimal datEquipmentPriceField;
        
        private fieldDecimal upperBodiesPriceField;
        
        private fieldDecimal datUpperBodiesPriceField;
        
        private fieldDecimal valuationCorrectionField;
        
        private fieldDecimal datValuationCorrectionField;
        
        private fieldDecimal basePrice3Field;
        
        private fieldDecimal datBasePrice3Field;
        
        private fieldDecimal conditionCorrectionPercField;
        
        private fieldDecimal datConditionCorrectionPercField;
        
        private fieldDecimal salesPriceField;
        
        private fieldDecimal salesPriceRoundedField;
        
        private fieldDecimal salesPricePrognosisField;
        
        private fieldDecimal datSalesPriceField;
        
        private fieldDecimal datSalesPriceRoundedField;
        
        private fieldDecimal salesPriceGrossField;
        
        private fieldDecimal salesPriceGrossRoundedField;
        
        private fieldDecimal salesPricePrognosisGrossField;
        
        private fieldDecimal datSalesPriceGrossField;
        
        private fieldDecimal datSalesPriceGrossRoundedField;
        
        private fieldDecimal marginField;
        
        private fieldDecimal marginRoundedField;
        
        private fieldDecimal datMarginField;
        
        private fieldDecimal datMarginRoundedField;
        
        private fieldDecimal marginGrossField;
        
        private fieldDecimal marginGrossRoundedField;
        
        private fieldDecimal marginPrognosisField;
        
        private fieldDecimal marginPrognosisGrossField;
        
        private fieldDecimal datMarginGrossField;
        
        private fieldDecimal datMarginGrossRoundedField;
        
        private fieldDecimal marginPercField;
        
        private fieldDecimal purchasePriceField;
        
        private fieldDecimal purchasePriceRoundedField;
        
        private fieldDecimal purchasePricePrognosisField;
        
        private fieldDecimal datPurchasePriceField;
        
        private fieldDecimal datPurchasePriceRoundedField;
        
        private fieldDecimal purchasePriceGrossField;
        
        private fieldDecimal purchasePriceGrossRoundedField;
        
        private fieldDecimal purchasePricePrognosisGrossField;
        
        private fieldDecimal datPurchasePriceGrossField;
        
        private fieldDecimal datPurchasePriceGrossRoundedField;
        
        private fieldInteger lastValuationDataYearField;
        
        private fieldInteger lastValuationDataMonthField;
        
        private fieldInteger lastValuationDataMonthSerField;
        
        private fieldInteger prognosisMileageDatField;
        
        private fieldInteger prognosisMileageUserField;
        
        private fieldDateTime lastValuationDateField;
        
        private fieldDate expertsSurveyDateField;
        
        private fieldString surveyorUserIdField;
        
        private fieldString currencyField;
        
        private fieldString defaultPlatformPresentField;
        
        private fieldString signMilageUnitField;
        
        private fieldString obsoleteField;
        
        private fieldInteger obsoletePrognosisField;
        
        private fieldBoolean displayGrossField;
        
        private fieldBoolean displayRoundedField;
        
        private fieldString resultInformationField;
        
        private fieldDecimal defaultTiresPriceField;
        
        private fieldDecimal datDefaultTiresPriceField;
        
        private fieldBoolean signDeterminatedDateField;
        
        private fieldDate determinatedDateField;
        
        private fieldString4 versionField;
        
        private fieldString approvalField;
        
        private fieldString contractNoField;
        
        private fieldString valuationTypeField;
        
        private fieldBoolean extendedMileageCorrectionField;
        
        private fieldInteger modelYearField;
        
        private fieldInteger regionNoField;
        
        private fieldString regionField;
        
        private Condition conditionField;
        
        private Parameters parametersField;
        
        private Forecast[] forecastsField;
        
        private fieldString3 countryFlagAfterSaleField;
        
        private fieldString3 countryFlagBeforeSaleField;
        
        private fieldInteger dossierIdvProField;
        
        private fieldDate inspectionDateField;
        
        private fieldString inspectedByField;
        
        private Vehicle vehicleField;
        
        private ValuationRepairParameters valuationRepairParametersField;
        
        private ValuationRepairPosition[] valuationRepairPositionsField;
        
        private ValuationRepairCosts valuationRepairCostsField;
        
        public fieldDecimal OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
                this.RaisePropertyChanged("OriginalPrice");
            }
        }
        
        public fieldDecimal DatOriginalPrice {
            get {
                return this.datOriginalPriceField;
            }
            set {
                this.datOriginalPriceField = value;
                this.RaisePropertyChanged("DatOriginalPrice");
            }
        }
        
        public fieldDecimal OriginalPriceGross {
            get {
                return this.originalPriceGrossField;
            }
            set {
                this.originalPriceGrossField = value;
                this.RaisePropertyChanged("OriginalPriceGross");
            }
        }
        
        public fieldDecimal DatOriginalPriceGross {
            get {
                return this.datOriginalPriceGrossField;
            }
            set {
                this.datOriginalPriceGrossField = value;
                this.RaisePropertyChanged("DatOriginalPriceGross");
            }
        }
        
        public fieldDate PrognosisDate {
            get {
                return this.prognosisDateField;
            }
            set {
                this.prognosisDateField = value;
                this.RaisePropertyChanged("PrognosisDate");
            }
        }
        
        public fieldDate PricelistDate {
            get {
                return this.pricelistDateField;
            }
            set {
                this.pricelistDateField = value;
                this.RaisePropertyChanged("PricelistDate");
            }
        }
        
        public fieldDecimal BasePrice {
            get {
                return this.basePriceField;
            }
            set {
                this.basePriceField = value;
                this.RaisePropertyChanged("BasePrice");
            }
        }
        
        public fieldDecimal DatBasePrice {
            get {
                return this.datBasePriceField;
            }
            set {
                this.datBasePriceField = value;
                this.RaisePropertyChanged("DatBasePrice");
            }
        }
        
        public fieldDecimal Mileage {
            get {
                return this.mileageField;
            }
            set {
                this.mileageField = value;
                this.RaisePropertyChanged("Mileage");
            }
        }
        
        public fieldDecimal ReferenceMileage {
            get {
                return this.referenceMileageField;
            }
            set {
                this.referenceMileageField = value;
                this.RaisePropertyChanged("ReferenceMileage");
            }
        }
        
        public fieldDecimal MileageCorr {
            get {
                return this.mileageCorrField;
            }
            set {
                this.mileageCorrField = value;
                this.RaisePropertyChanged("MileageCorr");
            }
        }
        
        public fieldDecimal DatMileageCorr {
            get {
                return this.datMileageCorrField;
            }
            set {
                this.datMileageCorrField = value;
                this.RaisePropertyChanged("DatMileageCorr");
            }
        }
        
        public fieldDecimal LimitationMileageCorrPerc {
            get {
                return this.limitationMileageCorrPercField;
            }
            set {
                this.limitationMileageCorrPercField = value;
                this.RaisePropertyChanged("LimitationMileageCorrPerc");
            }
        }
        
        public fieldString ResidualValueModel {
            get {
                return this.residualValueModelField;
            }
            set {
                this.residualValueModelField = value;
                this.RaisePropertyChanged("ResidualValueModel");
            }
        }
        
        public fieldDecimal AdditionalManualMileageCorr {
            get {
                return this.additionalManualMileageCorrField;
            }
            set {
                this.additionalManualMileageCorrField = value;
                this.RaisePropertyChanged("AdditionalManualMileageCorr");
            }
        }
        
        public fieldInteger MinValue4MileageCorr {
            get {
                return this.minValue4MileageCorrField;
            }
            set {
                this.minValue4MileageCorrField = value;
                this.RaisePropertyChanged("MinValue4MileageCorr");
            }
        }
        
        public fieldInteger MaxValue4MileageCorr {
            get {
                return this.maxValue4MileageCorrField;
            }
            set {
                this.maxValue4MileageCorrField = value;
                this.RaisePropertyChanged("MaxValue4MileageCorr");
            }
        }
        
        public fieldDecimal InitialRegistrationCorr {
            get {
                return this.initialRegistrationCorrField;
            }
            set {
                this.initialRegistrationCorrField = value;
                this.RaisePropertyChanged("InitialRegistrationCorr");
            }
        }
        
        public fieldDecimal DatInitialRegistrationCorr {
            get {
                return this.datInitialRegistrationCorrField;
            }
            set {
                this.datInitialRegistrationCorrField = value;
                this.RaisePropertyChanged("DatInitialRegistrationCorr");
            }
        }
        
        public fieldDecimal DevaluationFactorPerc {
            get {
                return this.devaluationFactorPercField;
            }
            set {
                this.devaluationFactorPercField = value;
                this.RaisePropertyChanged("DevaluationFactorPerc");
            }
        }
        
        public fieldDecimal DatDevaluationFactorPerc {
            get {
                return this.datDevaluationFactorPercField;
            }
            set {
                this.datDevaluationFactorPercField = value;
                this.RaisePropertyChanged("DatDevaluationFactorPerc");
            }
        }
        
        public fieldDecimal BasePrice2 {
            get {
                return this.basePrice2Field;
            }
            set {
                this.basePrice2Field = value;
                this.RaisePropertyChanged("BasePrice2");
            }
        }
        
        public fieldDecimal DatBasePrice2 {
            get {
                return this.datBasePrice2Field;
            }
            set {
                this.datBasePrice2Field = value;
                this.RaisePropertyChanged("DatBasePrice2");
            }
        }
        
        public fieldString EquipmentSign {
            get {
                return this.equipmentSignField;
            }
            set {
                this.equipmentSignField = value;
                this.RaisePropertyChanged("EquipmentSign");
            }
        }
        
        public fieldDecimal ManualEquipmentOriginalPrice {
            get {
                return this.manualEquipmentOriginalPriceField;
            }
            set {
                this.manualEquipmentOriginalPriceField = value;
                this.RaisePropertyChanged("ManualEquipmentOriginalPrice");
            }
        }
        
        public fieldDecimal EquipmentOriginalPrice {
            get {
                return this.equipmentOriginalPriceField;
            }
            set {
                this.equipmentOriginalPriceField = value;
                this.RaisePropertyChanged("EquipmentOriginalPrice");
            }
        }
        
        public fieldDecimal DatEquipmentOriginalPrice {
            get {
                return this.datEquipmentOriginalPriceField;
            }
            set {
                this.datEquipmentOriginalPriceField = value;
                this.RaisePropertyChanged("DatEquipmentOriginalPrice");
            }
        }
        
        public fieldInteger EquipmentPercentage {
            get {
                return this.equipmentPercentageField;
            }
            set {
                this.equipmentPercentageField = value;
                this.RaisePropertyChanged("EquipmentPercentage");
            }
        }
        
        public fieldString EquipmentDecreaseType {
            get {
                return this.equipmentDecreaseTypeField;
            }
            set {
                this.equipmentDecreaseTypeField = value;
                this.RaisePropertyChanged("EquipmentDecreaseType");
            }
        }
        
        public fieldString EquipmentDecreaseTypeRemaining {
            get {
                return this.equipmentDecreaseTypeRemainingField;
            }
            set {
                this.equipmentDecreaseTypeRemainingField = value;
                this.RaisePropertyChanged("EquipmentDecreaseTypeRemaining");
            }
        }
        
        public fieldDecimal EquipmentPrice {
            get {
                return this.equipmentPriceField;
            }
            set {
                this.equipmentPriceField = value;
                this.RaisePropertyChanged("EquipmentPrice");
            }
        }
        
        public fieldDecimal DatEquipmentPrice {
            get {
                return this.datEquipmentPriceField;
            }
            set {
                this.datEquipmentPriceField = value;
                this.RaisePropertyChanged("DatEquipmentPrice");
            }
        }
        
        public fieldDecimal UpperBodiesPrice {
            get {
                return this.upperBodiesPriceField;
            }
            set {
                this.upperBodiesPriceField = value;
                this.RaisePropertyChanged("UpperBodiesPrice");
            }
        }
        
        public fieldDecimal DatUpperBodiesPrice {
            get {
                return this.datUpperBodiesPriceField;
            }
            set {
                this.datUpperBodiesPriceField = value;
                this.RaisePropertyChanged("DatUpperBodiesPrice");
            }
        }
        
        public fieldDecimal ValuationCorrection {
            get {
                return this.valuationCorrectionField;
            }
            set {
                this.valuationCorrectionField = value;
                this.RaisePropertyChanged("ValuationCorrection");
            }
        }
        
        public fieldDecimal DatValuationCorrection {
            get {
                return this.datValuationCorrectionField;
            }
            set {
                this.datValuationCorrectionField = value;
                this.RaisePropertyChanged("DatValuationCorrection");
            }
        }
        
        public fieldDecimal BasePrice3 {
            get {
                return this.basePrice3Field;
            }
            set {
                this.basePrice3Field = value;
                this.RaisePropertyChanged("BasePrice3");
            }
        }
        
        public fieldDecimal DatBasePrice3 {
            get {
                return this.datBasePrice3Field;
            }
            set {
                this.datBasePrice3Field = value;
                this.RaisePropertyChanged("DatBasePrice3");
            }
        }
        
        public fieldDecimal ConditionCorrectionPerc {
            get {
                return this.conditionCorrectionPercField;
            }
            set {
                this.conditionCorrectionPercField = value;
                this.RaisePropertyChanged("ConditionCorrectionPerc");
            }
        }
        
        public fieldDecimal DatConditionCorrectionPerc {
            get {
                return this.datConditionCorrectionPercField;
            }
            set {
                this.datConditionCorrectionPercField = value;
                this.RaisePropertyChanged("DatConditionCorrectionPerc");
            }
        }
        
        public fieldDecimal SalesPrice {
            get {
                return this.salesPriceField;
            }
            set {
                this.salesPriceField = value;
                this.RaisePropertyChanged("SalesPrice");
            }
        }
        
        public fieldDecimal SalesPriceRounded {
            get {
                return this.salesPriceRoundedField;
            }
            set {
                this.salesPriceRoundedField = value;
                this.RaisePropertyChanged("SalesPriceRounded");
            }
        }
        
        public fieldDecimal SalesPricePrognosis {
            get {
                return this.salesPricePrognosisField;
            }
            set {
                this.salesPricePrognosisField = value;
                this.RaisePropertyChanged("SalesPricePrognosis");
            }
        }
        
        public fieldDecimal DatSalesPrice {
            get {
                return this.datSalesPriceField;
            }
            set {
                this.datSalesPriceField = value;
                this.RaisePropertyChanged("DatSalesPrice");
            }
        }
        
        public fieldDecimal DatSalesPriceRounded {
            get {
                return this.datSalesPriceRoundedField;
            }
            set {
                this.datSalesPriceRoundedField = value;
                this.RaisePropertyChanged("DatSalesPriceRounded");
            }
        }
        
        public fieldDecimal SalesPriceGross {
            get {
                return this.salesPriceGrossField;
            }
            set {
                this.salesPriceGrossField = value;
                this.RaisePropertyChanged("SalesPriceGross");
            }
        }
        
        public fieldDecimal SalesPriceGrossRounded {
            get {
                return this.salesPriceGrossRoundedField;
            }
            set {
                this.salesPriceGrossRoundedField = value;
                this.RaisePropertyChanged("SalesPriceGrossRounded");
            }
        }
        
        public fieldDecimal SalesPricePrognosisGross {
            get {
                return this.salesPricePrognosisGrossField;
            }
            set {
                this.salesPricePrognosisGrossField = value;
                this.RaisePropertyChanged("SalesPricePrognosisGross");
            }
        }
        
        public fieldDecimal DatSalesPriceGross {
            get {
                return this.datSalesPriceGrossField;
            }
            set {
                this.datSalesPriceGrossField = value;
                this.RaisePropertyChanged("DatSalesPriceGross");
            }
        }
        
        public fieldDecimal DatSalesPriceGrossRounded {
            get {
                return this.datSalesPriceGrossRoundedField;
            }
            set {
                this.datSalesPriceGrossRoundedField = value;
                this.RaisePropertyChanged("DatSalesPriceGrossRounded");
            }
        }
        
        public fieldDecimal Margin {
            get {
                return this.marginField;
            }
            set {
                this.marginField = value;
                this.RaisePropertyChanged("Margin");
            }
        }
        
        public fieldDecimal MarginRounded {
            get {
                return this.marginRoundedField;
            }
            set {
                this.marginRoundedField = value;
                this.RaisePropertyChanged("MarginRounded");
            }
        }
        
        public fieldDecimal DatMargin {
            get {
                return this.datMarginField;
            }
            set {
                this.datMarginField = value;
                this.RaisePropertyChanged("DatMargin");
            }
        }
        
        public fieldDecimal DatMarginRounded {
            get {
                return this.datMarginRoundedField;
            }
            set {
                this.datMarginRoundedField = value;
                this.RaisePropertyChanged("DatMarginRounded");
            }
        }
        
        public fieldDecimal MarginGross {
            get {
                return this.marginGrossField;
            }
            set {
                this.marginGrossField = value;
                this.RaisePropertyChanged("MarginGross");
            }
        }
        
        public fieldDecimal MarginGrossRounded {
            get {
                return this.marginGrossRoundedField;
            }
            set {
                this.marginGrossRoundedField = value;
                this.RaisePropertyChanged("MarginGrossRounded");
            }
        }
        
        public fieldDecimal MarginPrognosis {
            get {
                return this.marginPrognosisField;
            }
            set {
                this.marginPrognosisField = value;
                this.RaisePropertyChanged("MarginPrognosis");
            }
        }
        
        public fieldDecimal MarginPrognosisGross {
            get {
                return this.marginPrognosisGrossField;
            }
            set {
                this.marginPrognosisGrossField = value;
                this.RaisePropertyChanged("MarginPrognosisGross");
            }
        }
        
        public fieldDecimal DatMarginGross {
            get {
                return this.datMarginGrossField;
            }
            set {
                this.datMarginGrossField = value;
                this.RaisePropertyChanged("DatMarginGross");
            }
        }
        
        public fieldDecimal DatMarginGrossRounded {
            get {
                return this.datMarginGrossRoundedField;
            }
            set {
                this.datMarginGrossRoundedField = value;
                this.RaisePropertyChanged("DatMarginGrossRounded");
            }
        }
        
        public fieldDecimal MarginPerc {
            get {
                return this.marginPercField;
            }
            set {
                this.marginPercField = value;
                this.RaisePropertyChanged("MarginPerc");
            }
        }
        
        public fieldDecimal PurchasePrice {
            get {
                return this.purchasePriceField;
            }
            set {
                this.purchasePriceField = value;
                this.RaisePropertyChanged("PurchasePrice");
            }
        }
        
        public fieldDecimal PurchasePriceRounded {
            get {
                return this.purchasePriceRoundedField;
            }
            set {
                this.purchasePriceRoundedField = value;
                this.RaisePropertyChanged("PurchasePriceRounded");
            }
        }
        
        public fieldDecimal PurchasePricePrognosis {
            get {
                return this.purchasePricePrognosisField;
            }
            set {
                this.purchasePricePrognosisField = value;
                this.RaisePropertyChanged("PurchasePricePrognosis");
            }
        }
        
        public fieldDecimal DatPurchasePrice {
            get {
                return this.datPurchasePriceField;
            }
            set {
                this.datPurchasePriceField = value;
                this.RaisePropertyChanged("DatPurchasePrice");
            }
        }
        
        public fieldDecimal DatPurchasePriceRounded {
            get {
                return this.datPurchasePriceRoundedField;
            }
            set {
                this.datPurchasePriceRoundedField = value;
                this.RaisePropertyChanged("DatPurchasePriceRounded");
            }
        }
        
        public fieldDecimal PurchasePriceGross {
            get {
                return this.purchasePriceGrossField;
            }
            set {
                this.purchasePriceGrossField = value;
                this.RaisePropertyChanged("PurchasePriceGross");
            }
        }
        
        public fieldDecimal PurchasePriceGrossRounded {
            get {
                return this.purchasePriceGrossRoundedField;
            }
            set {
                this.purchasePriceGrossRoundedField = value;
                this.RaisePropertyChanged("PurchasePriceGrossRounded");
            }
        }
        
        public fieldDecimal PurchasePricePrognosisGross {
            get {
                return this.purchasePricePrognosisGrossField;
            }
            set {
                this.purchasePricePrognosisGrossField = value;
                this.RaisePropertyChanged("PurchasePricePrognosisGross");
            }
        }
        
        public fieldDecimal DatPurchasePriceGross {
            get {
                return this.datPurchasePriceGrossField;
            }
            set {
                this.datPurchasePriceGrossField = value;
                this.RaisePropertyChanged("DatPurchasePriceGross");
            }
        }
        
        public fieldDecimal DatPurchasePriceGrossRounded {
            get {
                return this.datPurchasePriceGrossRoundedField;
            }
            set {
                this.datPurchasePriceGrossRoundedField = value;
                this.RaisePropertyChanged("DatPurchasePriceGrossRounded");
            }
        }
        
        public fieldInteger LastValuationDataYear {
            get {
                return this.lastValuationDataYearField;
            }
            set {
                this.lastValuationDataYearField = value;
                this.RaisePropertyChanged("LastValuationDataYear");
            }
        }
        
        public fieldInteger LastValuationDataMonth {
            get {
                return this.lastValuationDataMonthField;
            }
            set {
                this.lastValuationDataMonthField = value;
                this.RaisePropertyChanged("LastValuationDataMonth");
            }
        }
        
        public fieldInteger LastValuationDataMonthSer {
            get {
                return this.lastValuationDataMonthSerField;
            }
            set {
                this.lastValuationDataMonthSerField = value;
                this.RaisePropertyChanged("LastValuationDataMonthSer");
            }
        }
        
        public fieldInteger PrognosisMileageDat {
            get {
                return this.prognosisMileageDatField;
            }
            set {
                this.prognosisMileageDatField = value;
                this.RaisePropertyChanged("PrognosisMileageDat");
            }
        }
        
        public fieldInteger PrognosisMileageUser {
            get {
                return this.prognosisMileageUserField;
            }
            set {
                this.prognosisMileageUserField = value;
                this.RaisePropertyChanged("PrognosisMileageUser");
            }
        }
        
        public fieldDateTime LastValuationDate {
            get {
                return this.lastValuationDateField;
            }
            set {
                this.lastValuationDateField = value;
                this.RaisePropertyChanged("LastValuationDate");
            }
        }
        
        public fieldDate ExpertsSurveyDate {
            get {
                return this.expertsSurveyDateField;
            }
            set {
                this.expertsSurveyDateField = value;
                this.RaisePropertyChanged("ExpertsSurveyDate");
            }
        }
        
        public fieldString SurveyorUserId {
            get {
                return this.surveyorUserIdField;
            }
            set {
                this.surveyorUserIdField = value;
                this.RaisePropertyChanged("SurveyorUserId");
            }
        }
        
        public fieldString Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
                this.RaisePropertyChanged("Currency");
            }
        }
        
        public fieldString DefaultPlatformPresent {
            get {
                return this.defaultPlatformPresentField;
            }
            set {
                this.defaultPlatformPresentField = value;
                this.RaisePropertyChanged("DefaultPlatformPresent");
            }
        }
        
        public fieldString SignMilageUnit {
            get {
                return this.signMilageUnitField;
            }
            set {
                this.signMilageUnitField = value;
                this.RaisePropertyChanged("SignMilageUnit");
            }
        }
        
        public fieldString Obsolete {
            get {
                return this.obsoleteField;
            }
            set {
                this.obsoleteField = value;
                this.RaisePropertyChanged("Obsolete");
            }
        }
        
        public fieldInteger ObsoletePrognosis {
            get {
                return this.obsoletePrognosisField;
            }
            set {
                this.obsoletePrognosisField = value;
                this.RaisePropertyChanged("ObsoletePrognosis");
            }
        }
        
        public fieldBoolean DisplayGross {
            get {
                return this.displayGrossField;
            }
            set {
                this.displayGrossField = value;
                this.RaisePropertyChanged("DisplayGross");
            }
        }
        
        public fieldBoolean DisplayRounded {
            get {
                return this.displayRoundedField;
            }
            set {
                this.displayRoundedField = value;
                this.RaisePropertyChanged("DisplayRounded");
            }
        }
        
        public fieldString ResultInformation {
            get {
                return this.resultInformationField;
            }
            set {
                this.resultInformationField = value;
                this.RaisePropertyChanged("ResultInformation");
            }
        }
        
        public fieldDecimal DefaultTiresPrice {
            get {
                return this.defaultTiresPriceField;
            }
            set {
                this.defaultTiresPriceField = value;
                this.RaisePropertyChanged("DefaultTiresPrice");
            }
        }
        
        public fieldDecimal DatDefaultTiresPrice {
            get {
                return this.datDefaultTiresPriceField;
            }
            set {
                this.datDefaultTiresPriceField = value;
                this.RaisePropertyChanged("DatDefaultTiresPrice");
            }
        }
        
        public fieldBoolean SignDeterminatedDate {
            get {
                return this.signDeterminatedDateField;
            }
            set {
                this.signDeterminatedDateField = value;
                this.RaisePropertyChanged("SignDeterminatedDate");
            }
        }
        
        public fieldDate DeterminatedDate {
            get {
                return this.determinatedDateField;
            }
            set {
                this.determinatedDateField = value;
                this.RaisePropertyChanged("DeterminatedDate");
            }
        }
        
        public fieldString4 Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }
        
        public fieldString Approval {
            get {
                return this.approvalField;
            }
            set {
                this.approvalField = value;
                this.RaisePropertyChanged("Approval");
            }
        }
        
        public fieldString ContractNo {
            get {
                return this.contractNoField;
            }
            set {
                this.contractNoField = value;
                this.RaisePropertyChanged("ContractNo");
            }
        }
        
        public fieldString ValuationType {
            get {
                return this.valuationTypeField;
            }
            set {
                this.valuationTypeField = value;
                this.RaisePropertyChanged("ValuationType");
            }
        }
        
        public fieldBoolean ExtendedMileageCorrection {
            get {
                return this.extendedMileageCorrectionField;
            }
            set {
                this.extendedMileageCorrectionField = value;
                this.RaisePropertyChanged("ExtendedMileageCorrection");
            }
        }
        
        public fieldInteger ModelYear {
            get {
                return this.modelYearField;
            }
            set {
                this.modelYearField = value;
                this.RaisePropertyChanged("ModelYear");
            }
        }
        
        public fieldInteger RegionNo {
            get {
                return this.regionNoField;
            }
            set {
                this.regionNoField = value;
                this.RaisePropertyChanged("RegionNo");
            }
        }
        
        public fieldString Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
                this.RaisePropertyChanged("Region");
            }
        }
        
        public Condition Condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
                this.RaisePropertyChanged("Condition");
            }
        }
        
        public Parameters Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
                this.RaisePropertyChanged("Parameters");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Forecast", IsNullable=false)]
        public Forecast[] Forecasts {
            get {
                return this.forecastsField;
            }
            set {
                this.forecastsField = value;
                this.RaisePropertyChanged("Forecasts");
            }
        }
        
        public fieldString3 CountryFlagAfterSale {
            get {
                return this.countryFlagAfterSaleField;
            }
            set {
                this.countryFlagAfterSaleField = value;
                this.RaisePropertyChanged("CountryFlagAfterSale");
            }
        }
        
        public fieldString3 CountryFlagBeforeSale {
            get {
                return this.countryFlagBeforeSaleField;
            }
            set {
                this.countryFlagBeforeSaleField = value;
                this.RaisePropertyChanged("CountryFlagBeforeSale");
            }
        }
        
        public fieldInteger DossierIdvPro {
            get {
                return this.dossierIdvProField;
            }
            set {
                this.dossierIdvProField = value;
                this.RaisePropertyChanged("DossierIdvPro");
            }
        }
        
        public fieldDate InspectionDate {
            get {
                return this.inspectionDateField;
            }
            set {
                this.inspectionDateField = value;
                this.RaisePropertyChanged("InspectionDate");
            }
        }
        
        public fieldString InspectedBy {
            get {
                return this.inspectedByField;
            }
            set {
                this.inspectedByField = value;
                this.RaisePropertyChanged("InspectedBy");
            }
        }
        
        public Vehicle Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
                this.RaisePropertyChanged("Vehicle");
            }
        }
        
        public ValuationRepairParameters ValuationRepairParameters {
            get {
                return this.valuationRepairParametersField;
            }
            set {
                this.valuationRepairParametersField = value;
                this.RaisePropertyChanged("ValuationRepairParameters");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ValuationRepairPosition", IsNullable=false)]
        public ValuationRepairPosition[] ValuationRepairPositions {
            get {
                return this.valuationRepairPositionsField;
            }
            set {
                this.valuationRepairPositionsField = value;
                this.RaisePropertyChanged("ValuationRepairPositions");
            }
        }
        
        public ValuationRepairCosts ValuationRepairCosts {
            get {
                return this.valuationRepairCostsField;
            }
            set {
                this.valuationRepairCostsField = value;
                this.RaisePropertyChanged("ValuationRepairCosts");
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
    public class Parameters : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger daysOnLotField;
        
        private fieldInteger datDaysOnLotField;
        
        private fieldString2 tonnageClassField;
        
        private fieldString2 datTonnageClassField;
        
        private ValueInfluencingFactor[] valueInfluencingFactorsField;
        
        public fieldInteger DaysOnLot {
            get {
                return this.daysOnLotField;
            }
            set {
                this.daysOnLotField = value;
                this.RaisePropertyChanged("DaysOnLot");
            }
        }
        
        public fieldInteger DatDaysOnLot {
            get {
                return this.datDaysOnLotField;
            }
            set {
                this.datDaysOnLotField = value;
                this.RaisePropertyChanged("DatDaysOnLot");
            }
        }
        
        public fieldString2 TonnageClass {
            get {
                return this.tonnageClassField;
            }
            set {
                this.tonnageClassField = value;
                this.RaisePropertyChanged("TonnageClass");
            }
        }
        
        public fieldString2 DatTonnageClass {
            get {
                return this.datTonnageClassField;
            }
            set {
                this.datTonnageClassField = value;
                this.RaisePropertyChanged("DatTonnageClass");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ValueInfluencingFactor", IsNullable=false)]
        public ValueInfluencingFactor[] ValueInfluencingFactors {
            get {
                return this.valueInfluencingFactorsField;
            }
            set {
                this.valueInfluencingFactorsField = value;
                this.RaisePropertyChanged("ValueInfluencingFactors");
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
