namespace RensaFen.DatWebService {
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class UpperBody : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger upperBodyTypeField;
        
        private fieldString upperBodyTypeNameField;
        
        private fieldString datUpperBodyTypeNameField;
        
        private fieldInteger manufacturerField;
        
        private fieldString manufacturerNameField;
        
        private fieldString datManufacturerNameField;
        
        private fieldInteger mainModelField;
        
        private fieldString mainModelNameField;
        
        private fieldString datMainModelNameField;
        
        private fieldInteger subModelField;
        
        private fieldString subModelNameField;
        
        private fieldString datSubModelNameField;
        
        private fieldDate initialRegistrationField;
        
        private fieldString identificationNumberField;
        
        private fieldString upperBodyColorField;
        
        private fieldString paintLabelDescriptionField;
        
        private fieldDecimal originalPriceField;
        
        private fieldDecimal datOriginalPriceField;
        
        private fieldDecimal originalPriceGrossField;
        
        private fieldDecimal datOriginalPriceGrossField;
        
        private fieldDecimal generalConditionField;
        
        private fieldDecimal datGeneralConditionField;
        
        private fieldDecimal basePriceField;
        
        private fieldDecimal datBasePriceField;
        
        private fieldDecimal basePriceGrossField;
        
        private fieldDecimal datBasePriceGrossField;
        
        private fieldDecimal salesPriceField;
        
        private fieldDecimal datSalesPriceField;
        
        private fieldDecimal salesPriceGrossField;
        
        private fieldDecimal datSalesPriceGrossField;
        
        private fieldBoolean isDisengagedField;
        
        private TechInfo techInfoField;
        
        private Equipment equipmentField;
        
        private CoolingUnit coolingUnitField;
        
        private Condition conditionField;
        
        /// <remarks/>
        public fieldInteger UpperBodyType {
            get {
                return this.upperBodyTypeField;
            }
            set {
                this.upperBodyTypeField = value;
                this.RaisePropertyChanged("UpperBodyType");
            }
        }
        
        /// <remarks/>
        public fieldString UpperBodyTypeName {
            get {
                return this.upperBodyTypeNameField;
            }
            set {
                this.upperBodyTypeNameField = value;
                this.RaisePropertyChanged("UpperBodyTypeName");
            }
        }
        
        /// <remarks/>
        public fieldString DatUpperBodyTypeName {
            get {
                return this.datUpperBodyTypeNameField;
            }
            set {
                this.datUpperBodyTypeNameField = value;
                this.RaisePropertyChanged("DatUpperBodyTypeName");
            }
        }
        
        /// <remarks/>
        public fieldInteger Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        /// <remarks/>
        public fieldString ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
                this.RaisePropertyChanged("ManufacturerName");
            }
        }
        
        /// <remarks/>
        public fieldString DatManufacturerName {
            get {
                return this.datManufacturerNameField;
            }
            set {
                this.datManufacturerNameField = value;
                this.RaisePropertyChanged("DatManufacturerName");
            }
        }
        
        /// <remarks/>
        public fieldInteger MainModel {
            get {
                return this.mainModelField;
            }
            set {
                this.mainModelField = value;
                this.RaisePropertyChanged("MainModel");
            }
        }
        
        /// <remarks/>
        public fieldString MainModelName {
            get {
                return this.mainModelNameField;
            }
            set {
                this.mainModelNameField = value;
                this.RaisePropertyChanged("MainModelName");
            }
        }
        
        /// <remarks/>
        public fieldString DatMainModelName {
            get {
                return this.datMainModelNameField;
            }
            set {
                this.datMainModelNameField = value;
                this.RaisePropertyChanged("DatMainModelName");
            }
        }
        
        /// <remarks/>
        public fieldInteger SubModel {
            get {
                return this.subModelField;
            }
            set {
                this.subModelField = value;
                this.RaisePropertyChanged("SubModel");
            }
        }
        
        /// <remarks/>
        public fieldString SubModelName {
            get {
                return this.subModelNameField;
            }
            set {
                this.subModelNameField = value;
                this.RaisePropertyChanged("SubModelName");
            }
        }
        
        /// <remarks/>
        public fieldString DatSubModelName {
            get {
                return this.datSubModelNameField;
            }
            set {
                this.datSubModelNameField = value;
                this.RaisePropertyChanged("DatSubModelName");
            }
        }
        
        /// <remarks/>
        public fieldDate InitialRegistration {
            get {
                return this.initialRegistrationField;
            }
            set {
                this.initialRegistrationField = value;
                this.RaisePropertyChanged("InitialRegistration");
            }
        }
        
        /// <remarks/>
        public fieldString IdentificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
                this.RaisePropertyChanged("IdentificationNumber");
            }
        }
        
        /// <remarks/>
        public fieldString UpperBodyColor {
            get {
                return this.upperBodyColorField;
            }
            set {
                this.upperBodyColorField = value;
                this.RaisePropertyChanged("UpperBodyColor");
            }
        }
        
        /// <remarks/>
        public fieldString PaintLabelDescription {
            get {
                return this.paintLabelDescriptionField;
            }
            set {
                this.paintLabelDescriptionField = value;
                this.RaisePropertyChanged("PaintLabelDescription");
            }
        }
        
        /// <remarks/>
        public fieldDecimal OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
                this.RaisePropertyChanged("OriginalPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatOriginalPrice {
            get {
                return this.datOriginalPriceField;
            }
            set {
                this.datOriginalPriceField = value;
                this.RaisePropertyChanged("DatOriginalPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal OriginalPriceGross {
            get {
                return this.originalPriceGrossField;
            }
            set {
                this.originalPriceGrossField = value;
                this.RaisePropertyChanged("OriginalPriceGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatOriginalPriceGross {
            get {
                return this.datOriginalPriceGrossField;
            }
            set {
                this.datOriginalPriceGrossField = value;
                this.RaisePropertyChanged("DatOriginalPriceGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal GeneralCondition {
            get {
                return this.generalConditionField;
            }
            set {
                this.generalConditionField = value;
                this.RaisePropertyChanged("GeneralCondition");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatGeneralCondition {
            get {
                return this.datGeneralConditionField;
            }
            set {
                this.datGeneralConditionField = value;
                this.RaisePropertyChanged("DatGeneralCondition");
            }
        }
        
        /// <remarks/>
        public fieldDecimal BasePrice {
            get {
                return this.basePriceField;
            }
            set {
                this.basePriceField = value;
                this.RaisePropertyChanged("BasePrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatBasePrice {
            get {
                return this.datBasePriceField;
            }
            set {
                this.datBasePriceField = value;
                this.RaisePropertyChanged("DatBasePrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal BasePriceGross {
            get {
                return this.basePriceGrossField;
            }
            set {
                this.basePriceGrossField = value;
                this.RaisePropertyChanged("BasePriceGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatBasePriceGross {
            get {
                return this.datBasePriceGrossField;
            }
            set {
                this.datBasePriceGrossField = value;
                this.RaisePropertyChanged("DatBasePriceGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SalesPrice {
            get {
                return this.salesPriceField;
            }
            set {
                this.salesPriceField = value;
                this.RaisePropertyChanged("SalesPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatSalesPrice {
            get {
                return this.datSalesPriceField;
            }
            set {
                this.datSalesPriceField = value;
                this.RaisePropertyChanged("DatSalesPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SalesPriceGross {
            get {
                return this.salesPriceGrossField;
            }
            set {
                this.salesPriceGrossField = value;
                this.RaisePropertyChanged("SalesPriceGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatSalesPriceGross {
            get {
                return this.datSalesPriceGrossField;
            }
            set {
                this.datSalesPriceGrossField = value;
                this.RaisePropertyChanged("DatSalesPriceGross");
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsDisengaged {
            get {
                return this.isDisengagedField;
            }
            set {
                this.isDisengagedField = value;
                this.RaisePropertyChanged("IsDisengaged");
            }
        }
        
        /// <remarks/>
        public TechInfo TechInfo {
            get {
                return this.techInfoField;
            }
            set {
                this.techInfoField = value;
                this.RaisePropertyChanged("TechInfo");
            }
        }
        
        /// <remarks/>
        public Equipment Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
                this.RaisePropertyChanged("Equipment");
            }
        }
        
        /// <remarks/>
        public CoolingUnit CoolingUnit {
            get {
                return this.coolingUnitField;
            }
            set {
                this.coolingUnitField = value;
                this.RaisePropertyChanged("CoolingUnit");
            }
        }
        
        /// <remarks/>
        public Condition Condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
                this.RaisePropertyChanged("Condition");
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
    public partial class CoolingUnit : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldInteger manufacturerField;
        
        private fieldString manufacturerNameField;
        
        private fieldInteger mainModelField;
        
        private fieldString mainModelNameField;
        
        private fieldDate initialRegistrationField;
        
        private fieldDecimal originalPriceField;
        
        private fieldDecimal datOriginalPriceField;
        
        private fieldDecimal originalPriceGrossField;
        
        private fieldDecimal datOriginalPriceGrossField;
        
        private fieldDecimal generalConditionField;
        
        private fieldDecimal datGeneralConditionField;
        
        private fieldDecimal salesPriceField;
        
        private fieldDecimal datSalesPriceField;
        
        private fieldDecimal salesPriceGrossField;
        
        private fieldDecimal datSalesPriceGrossField;
        
        private fieldString driveTypeField;
        
        private fieldString usageField;
        
        private fieldInteger minRecommendedBodyLengthField;
        
        private fieldInteger datMinRecommendedBodyLengthField;
        
        private fieldInteger maxRecommendedBodyLengthField;
        
        private fieldInteger datMaxRecommendedBodyLengthField;
        
        /// <remarks/>
        public fieldInteger Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        /// <remarks/>
        public fieldString ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
                this.RaisePropertyChanged("ManufacturerName");
            }
        }
        
        /// <remarks/>
        public fieldInteger MainModel {
            get {
                return this.mainModelField;
            }
            set {
                this.mainModelField = value;
                this.RaisePropertyChanged("MainModel");
            }
        }
        
        /// <remarks/>
        public fieldString MainModelName {
            get {
                return this.mainModelNameField;
            }
            set {
                this.mainModelNameField = value;
                this.RaisePropertyChanged("MainModelName");
            }
        }
        
        /// <remarks/>
        public fieldDate InitialRegistration {
            get {
                return this.initialRegistrationField;
            }
            set {
                this.initialRegistrationField = value;
                this.RaisePropertyChanged("InitialRegistration");
            }
        }
        
        /// <remarks/>
        public fieldDecimal OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
                this.RaisePropertyChanged("OriginalPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatOriginalPrice {
            get {
                return this.datOriginalPriceField;
            }
            set {
                this.datOriginalPriceField = value;
                this.RaisePropertyChanged("DatOriginalPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal OriginalPriceGross {
            get {
                return this.originalPriceGrossField;
            }
            set {
                this.originalPriceGrossField = value;
                this.RaisePropertyChanged("OriginalPriceGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatOriginalPriceGross {
            get {
                return this.datOriginalPriceGrossField;
            }
            set {
                this.datOriginalPriceGrossField = value;
                this.RaisePropertyChanged("DatOriginalPriceGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal GeneralCondition {
            get {
                return this.generalConditionField;
            }
            set {
                this.generalConditionField = value;
                this.RaisePropertyChanged("GeneralCondition");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatGeneralCondition {
            get {
                return this.datGeneralConditionField;
            }
            set {
                this.datGeneralConditionField = value;
                this.RaisePropertyChanged("DatGeneralCondition");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SalesPrice {
            get {
                return this.salesPriceField;
            }
            set {
                this.salesPriceField = value;
                this.RaisePropertyChanged("SalesPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatSalesPrice {
            get {
                return this.datSalesPriceField;
            }
            set {
                this.datSalesPriceField = value;
                this.RaisePropertyChanged("DatSalesPrice");
            }
        }
        
        /// <remarks/>
        public fieldDecimal SalesPriceGross {
            get {
                return this.salesPriceGrossField;
            }
            set {
                this.salesPriceGrossField = value;
                this.RaisePropertyChanged("SalesPriceGross");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatSalesPriceGross {
            get {
                return this.datSalesPriceGrossField;
            }
            set {
                this.datSalesPriceGrossField = value;
                this.RaisePropertyChanged("DatSalesPriceGross");
            }
        }
        
        /// <remarks/>
        public fieldString DriveType {
            get {
                return this.driveTypeField;
            }
            set {
                this.driveTypeField = value;
                this.RaisePropertyChanged("DriveType");
            }
        }
        
        /// <remarks/>
        public fieldString Usage {
            get {
                return this.usageField;
            }
            set {
                this.usageField = value;
                this.RaisePropertyChanged("Usage");
            }
        }
        
        /// <remarks/>
        public fieldInteger MinRecommendedBodyLength {
            get {
                return this.minRecommendedBodyLengthField;
            }
            set {
                this.minRecommendedBodyLengthField = value;
                this.RaisePropertyChanged("MinRecommendedBodyLength");
            }
        }
        
        /// <remarks/>
        public fieldInteger DatMinRecommendedBodyLength {
            get {
                return this.datMinRecommendedBodyLengthField;
            }
            set {
                this.datMinRecommendedBodyLengthField = value;
                this.RaisePropertyChanged("DatMinRecommendedBodyLength");
            }
        }
        
        /// <remarks/>
        public fieldInteger MaxRecommendedBodyLength {
            get {
                return this.maxRecommendedBodyLengthField;
            }
            set {
                this.maxRecommendedBodyLengthField = value;
                this.RaisePropertyChanged("MaxRecommendedBodyLength");
            }
        }
        
        /// <remarks/>
        public fieldInteger DatMaxRecommendedBodyLength {
            get {
                return this.datMaxRecommendedBodyLengthField;
            }
            set {
                this.datMaxRecommendedBodyLengthField = value;
                this.RaisePropertyChanged("DatMaxRecommendedBodyLength");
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
