namespace RensaFen.DatWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Equipment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString colorTypeField;
        
        private fieldString datColorTypeField;
        
        private fieldString colorField;
        
        private fieldString datColorField;
        
        private fieldString colorCodeFromVinField;
        
        private fieldString colorVariantField;
        
        private fieldString datColorVariantField;
        
        private fieldString lacquerTypeField;
        
        private fieldString datLacquerTypeField;
        
        private fieldString cushionTypeField;
        
        private fieldString datCushionTypeField;
        
        private fieldString cushionTypeNameField;
        
        private fieldString datCushionTypeNameField;
        
        private fieldString cushionColorTypeField;
        
        private fieldString datCushionColorTypeField;
        
        private fieldString cushionColorField;
        
        private fieldString datCushionColorField;
        
        private fieldDecimal equipmentValueField;
        
        private fieldDecimal equipmentValueGrossField;
        
        private fieldDecimal datEquipmentValueField;
        
        private fieldDecimal datEquipmentValueGrossField;
        
        private fieldDecimal originalEquipmentValueField;
        
        private fieldDecimal originalEquipmentValueGrossField;
        
        private fieldDecimal datOriginalEquipmentValueField;
        
        private fieldDecimal datOriginalEquipmentValueGrossField;
        
        private fieldString equipmentValueTypeField;
        
        private fieldInteger specialEditionPackageIdField;
        
        private fieldString30 specialEditionPackageNameField;
        
        private fieldString200 specialEditionPackageNameNField;
        
        private fieldString4000 specialEditionPackageDetails1Field;
        
        private fieldString4000 specialEditionPackageDetails2Field;
        
        private EquipmentPosition[] seriesEquipmentField;
        
        private EquipmentPosition[] deselectedSeriesEquipmentField;
        
        private EquipmentPosition[] specialModelEquipmentField;
        
        private EquipmentPosition[] specialEquipmentField;
        
        private EquipmentPosition[] seriesOrSpecialEquipmentField;
        
        private EquipmentPosition[] freeSpecialEquipmentField;
        
        private EquipmentPosition[] additionalEquipmentField;
        
        private EquipmentPosition[] flatRateEquipmentField;
        
        private EquipmentPosition[] denialCaseEquipmentField;

        public fieldString ColorType {
            get {
                return this.colorTypeField;
            }
            set {
                this.colorTypeField = value;
                this.RaisePropertyChanged("ColorType");
            }
        }

        public fieldString DatColorType {
            get {
                return this.datColorTypeField;
            }
            set {
                this.datColorTypeField = value;
                this.RaisePropertyChanged("DatColorType");
            }
        }

        public fieldString Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
                this.RaisePropertyChanged("Color");
            }
        }

        public fieldString DatColor {
            get {
                return this.datColorField;
            }
            set {
                this.datColorField = value;
                this.RaisePropertyChanged("DatColor");
            }
        }

        public fieldString ColorCodeFromVin {
            get {
                return this.colorCodeFromVinField;
            }
            set {
                this.colorCodeFromVinField = value;
                this.RaisePropertyChanged("ColorCodeFromVin");
            }
        }

        public fieldString ColorVariant {
            get {
                return this.colorVariantField;
            }
            set {
                this.colorVariantField = value;
                this.RaisePropertyChanged("ColorVariant");
            }
        }

        public fieldString DatColorVariant {
            get {
                return this.datColorVariantField;
            }
            set {
                this.datColorVariantField = value;
                this.RaisePropertyChanged("DatColorVariant");
            }
        }

        public fieldString LacquerType {
            get {
                return this.lacquerTypeField;
            }
            set {
                this.lacquerTypeField = value;
                this.RaisePropertyChanged("LacquerType");
            }
        }

        public fieldString DatLacquerType {
            get {
                return this.datLacquerTypeField;
            }
            set {
                this.datLacquerTypeField = value;
                this.RaisePropertyChanged("DatLacquerType");
            }
        }

        public fieldString CushionType {
            get {
                return this.cushionTypeField;
            }
            set {
                this.cushionTypeField = value;
                this.RaisePropertyChanged("CushionType");
            }
        }

        public fieldString DatCushionType {
            get {
                return this.datCushionTypeField;
            }
            set {
                this.datCushionTypeField = value;
                this.RaisePropertyChanged("DatCushionType");
            }
        }

        public fieldString CushionTypeName {
            get {
                return this.cushionTypeNameField;
            }
            set {
                this.cushionTypeNameField = value;
                this.RaisePropertyChanged("CushionTypeName");
            }
        }

        public fieldString DatCushionTypeName {
            get {
                return this.datCushionTypeNameField;
            }
            set {
                this.datCushionTypeNameField = value;
                this.RaisePropertyChanged("DatCushionTypeName");
            }
        }

        public fieldString CushionColorType {
            get {
                return this.cushionColorTypeField;
            }
            set {
                this.cushionColorTypeField = value;
                this.RaisePropertyChanged("CushionColorType");
            }
        }

        public fieldString DatCushionColorType {
            get {
                return this.datCushionColorTypeField;
            }
            set {
                this.datCushionColorTypeField = value;
                this.RaisePropertyChanged("DatCushionColorType");
            }
        }

        public fieldString CushionColor {
            get {
                return this.cushionColorField;
            }
            set {
                this.cushionColorField = value;
                this.RaisePropertyChanged("CushionColor");
            }
        }

        public fieldString DatCushionColor {
            get {
                return this.datCushionColorField;
            }
            set {
                this.datCushionColorField = value;
                this.RaisePropertyChanged("DatCushionColor");
            }
        }

        public fieldDecimal EquipmentValue {
            get {
                return this.equipmentValueField;
            }
            set {
                this.equipmentValueField = value;
                this.RaisePropertyChanged("EquipmentValue");
            }
        }

        public fieldDecimal EquipmentValueGross {
            get {
                return this.equipmentValueGrossField;
            }
            set {
                this.equipmentValueGrossField = value;
                this.RaisePropertyChanged("EquipmentValueGross");
            }
        }

        public fieldDecimal DatEquipmentValue {
            get {
                return this.datEquipmentValueField;
            }
            set {
                this.datEquipmentValueField = value;
                this.RaisePropertyChanged("DatEquipmentValue");
            }
        }

        public fieldDecimal DatEquipmentValueGross {
            get {
                return this.datEquipmentValueGrossField;
            }
            set {
                this.datEquipmentValueGrossField = value;
                this.RaisePropertyChanged("DatEquipmentValueGross");
            }
        }

        public fieldDecimal OriginalEquipmentValue {
            get {
                return this.originalEquipmentValueField;
            }
            set {
                this.originalEquipmentValueField = value;
                this.RaisePropertyChanged("OriginalEquipmentValue");
            }
        }

        public fieldDecimal OriginalEquipmentValueGross {
            get {
                return this.originalEquipmentValueGrossField;
            }
            set {
                this.originalEquipmentValueGrossField = value;
                this.RaisePropertyChanged("OriginalEquipmentValueGross");
            }
        }

        public fieldDecimal DatOriginalEquipmentValue {
            get {
                return this.datOriginalEquipmentValueField;
            }
            set {
                this.datOriginalEquipmentValueField = value;
                this.RaisePropertyChanged("DatOriginalEquipmentValue");
            }
        }

        public fieldDecimal DatOriginalEquipmentValueGross {
            get {
                return this.datOriginalEquipmentValueGrossField;
            }
            set {
                this.datOriginalEquipmentValueGrossField = value;
                this.RaisePropertyChanged("DatOriginalEquipmentValueGross");
            }
        }

        public fieldString EquipmentValueType {
            get {
                return this.equipmentValueTypeField;
            }
            set {
                this.equipmentValueTypeField = value;
                this.RaisePropertyChanged("EquipmentValueType");
            }
        }

        public fieldInteger SpecialEditionPackageId {
            get {
                return this.specialEditionPackageIdField;
            }
            set {
                this.specialEditionPackageIdField = value;
                this.RaisePropertyChanged("SpecialEditionPackageId");
            }
        }

        public fieldString30 SpecialEditionPackageName {
            get {
                return this.specialEditionPackageNameField;
            }
            set {
                this.specialEditionPackageNameField = value;
                this.RaisePropertyChanged("SpecialEditionPackageName");
            }
        }

        public fieldString200 SpecialEditionPackageNameN {
            get {
                return this.specialEditionPackageNameNField;
            }
            set {
                this.specialEditionPackageNameNField = value;
                this.RaisePropertyChanged("SpecialEditionPackageNameN");
            }
        }

        public fieldString4000 SpecialEditionPackageDetails1 {
            get {
                return this.specialEditionPackageDetails1Field;
            }
            set {
                this.specialEditionPackageDetails1Field = value;
                this.RaisePropertyChanged("SpecialEditionPackageDetails1");
            }
        }

        public fieldString4000 SpecialEditionPackageDetails2 {
            get {
                return this.specialEditionPackageDetails2Field;
            }
            set {
                this.specialEditionPackageDetails2Field = value;
                this.RaisePropertyChanged("SpecialEditionPackageDetails2");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] SeriesEquipment {
            get {
                return this.seriesEquipmentField;
            }
            set {
                this.seriesEquipmentField = value;
                this.RaisePropertyChanged("SeriesEquipment");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] DeselectedSeriesEquipment {
            get {
                return this.deselectedSeriesEquipmentField;
            }
            set {
                this.deselectedSeriesEquipmentField = value;
                this.RaisePropertyChanged("DeselectedSeriesEquipment");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] SpecialModelEquipment {
            get {
                return this.specialModelEquipmentField;
            }
            set {
                this.specialModelEquipmentField = value;
                this.RaisePropertyChanged("SpecialModelEquipment");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] SpecialEquipment {
            get {
                return this.specialEquipmentField;
            }
            set {
                this.specialEquipmentField = value;
                this.RaisePropertyChanged("SpecialEquipment");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] SeriesOrSpecialEquipment {
            get {
                return this.seriesOrSpecialEquipmentField;
            }
            set {
                this.seriesOrSpecialEquipmentField = value;
                this.RaisePropertyChanged("SeriesOrSpecialEquipment");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] FreeSpecialEquipment {
            get {
                return this.freeSpecialEquipmentField;
            }
            set {
                this.freeSpecialEquipmentField = value;
                this.RaisePropertyChanged("FreeSpecialEquipment");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] AdditionalEquipment {
            get {
                return this.additionalEquipmentField;
            }
            set {
                this.additionalEquipmentField = value;
                this.RaisePropertyChanged("AdditionalEquipment");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] FlatRateEquipment {
            get {
                return this.flatRateEquipmentField;
            }
            set {
                this.flatRateEquipmentField = value;
                this.RaisePropertyChanged("FlatRateEquipment");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] DenialCaseEquipment {
            get {
                return this.denialCaseEquipmentField;
            }
            set {
                this.denialCaseEquipmentField = value;
                this.RaisePropertyChanged("DenialCaseEquipment");
            }
        }
        
        [field: System.NonSerializedAttribute()]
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
    public class EquipmentPosition : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldDate installDateField;
        
        private fieldInteger ageInMonthsField;
        
        private fieldInteger datAgeInMonthsField;
        
        private fieldBoolean deselectedField;
        
        private fieldInteger datEquipmentIdField;
        
        private fieldString manufacturerEquipmentIdField;
        
        private fieldString manufacturerDescriptionField;
        
        private fieldString valuationControlTypeField;
        
        private fieldString descriptionField;
        
        private fieldString longDescriptionField;
        
        private fieldString footnoteTypeField;
        
        private fieldDecimal footnotePercField;
        
        private fieldDecimal datFootnotePercField;
        
        private fieldString decreaseTypeField;
        
        private fieldString datDecreaseTypeField;
        
        private fieldInteger percentageOfBasePriceField;
        
        private fieldDecimal originalPriceField;
        
        private fieldDecimal originalPriceGrossField;
        
        private fieldDecimal originalPriceUserField;
        
        private fieldDecimal originalPriceGrossUserField;
        
        private fieldDecimal datResidualValueField;
        
        private fieldDecimal datResidualValueGrossField;
        
        private fieldDecimal residualValueField;
        
        private fieldDecimal residualValueGrossField;
        
        private fieldInteger amountField;
        
        private fieldString equipmentGroupField;
        
        private fieldString equipmentTypeField;
        
        private fieldString categoryField;
        
        private fieldBoolean manualEntryField;
        
        private fieldBoolean manualAgeEntryField;
        
        private fieldInteger equipmentClassField;
        
        private fieldInteger constructionTimeFromField;
        
        private fieldCharacter equipmentOriginField;
        
        private fieldBoolean seriesEquipmentMissingField;
        
        private fieldInteger packageEquipmentIdField;
        
        private fieldString gearBoxTypeField;
        
        private fieldString nrOfGearsField;
        
        private fieldBoolean addedByLogikCheckField;

        private EquipmentPosition[] containedEquipmentPositionsField;
        
        private fieldInteger datEquipmentIdReasonField;
        
        private fieldInteger datEquipmentIdReason2Field;
        
        private fieldInteger equipmentClassificationField;
        
        private fieldString manualDecreaseTypeField;
        
        private fieldInteger versionAccording1Field;
        
        private fieldInteger versionAccording2Field;
        
        private fieldInteger versionAccording3Field;
        
        private fieldInteger versionAccording4Field;
        
        private fieldInteger versionAccording5Field;

        public fieldDate InstallDate {
            get {
                return this.installDateField;
            }
            set {
                this.installDateField = value;
                this.RaisePropertyChanged("InstallDate");
            }
        }
        
        public fieldInteger AgeInMonths {
            get {
                return this.ageInMonthsField;
            }
            set {
                this.ageInMonthsField = value;
                this.RaisePropertyChanged("AgeInMonths");
            }
        }

        public fieldInteger DatAgeInMonths {
            get {
                return this.datAgeInMonthsField;
            }
            set {
                this.datAgeInMonthsField = value;
                this.RaisePropertyChanged("DatAgeInMonths");
            }
        }

        public fieldBoolean Deselected {
            get {
                return this.deselectedField;
            }
            set {
                this.deselectedField = value;
                this.RaisePropertyChanged("Deselected");
            }
        }

        public fieldInteger DatEquipmentId {
            get {
                return this.datEquipmentIdField;
            }
            set {
                this.datEquipmentIdField = value;
                this.RaisePropertyChanged("DatEquipmentId");
            }
        }

        public fieldString ManufacturerEquipmentId {
            get {
                return this.manufacturerEquipmentIdField;
            }
            set {
                this.manufacturerEquipmentIdField = value;
                this.RaisePropertyChanged("ManufacturerEquipmentId");
            }
        }

        public fieldString ManufacturerDescription {
            get {
                return this.manufacturerDescriptionField;
            }
            set {
                this.manufacturerDescriptionField = value;
                this.RaisePropertyChanged("ManufacturerDescription");
            }
        }

        public fieldString ValuationControlType {
            get {
                return this.valuationControlTypeField;
            }
            set {
                this.valuationControlTypeField = value;
                this.RaisePropertyChanged("ValuationControlType");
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

        public fieldString LongDescription {
            get {
                return this.longDescriptionField;
            }
            set {
                this.longDescriptionField = value;
                this.RaisePropertyChanged("LongDescription");
            }
        }

        public fieldString FootnoteType {
            get {
                return this.footnoteTypeField;
            }
            set {
                this.footnoteTypeField = value;
                this.RaisePropertyChanged("FootnoteType");
            }
        }

        public fieldDecimal FootnotePerc {
            get {
                return this.footnotePercField;
            }
            set {
                this.footnotePercField = value;
                this.RaisePropertyChanged("FootnotePerc");
            }
        }

        public fieldDecimal DatFootnotePerc {
            get {
                return this.datFootnotePercField;
            }
            set {
                this.datFootnotePercField = value;
                this.RaisePropertyChanged("DatFootnotePerc");
            }
        }

        public fieldString DecreaseType {
            get {
                return this.decreaseTypeField;
            }
            set {
                this.decreaseTypeField = value;
                this.RaisePropertyChanged("DecreaseType");
            }
        }

        public fieldString DatDecreaseType {
            get {
                return this.datDecreaseTypeField;
            }
            set {
                this.datDecreaseTypeField = value;
                this.RaisePropertyChanged("DatDecreaseType");
            }
        }

        public fieldInteger PercentageOfBasePrice {
            get {
                return this.percentageOfBasePriceField;
            }
            set {
                this.percentageOfBasePriceField = value;
                this.RaisePropertyChanged("PercentageOfBasePrice");
            }
        }

        public fieldDecimal OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
                this.RaisePropertyChanged("OriginalPrice");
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

        public fieldDecimal OriginalPriceUser {
            get {
                return this.originalPriceUserField;
            }
            set {
                this.originalPriceUserField = value;
                this.RaisePropertyChanged("OriginalPriceUser");
            }
        }

        public fieldDecimal OriginalPriceGrossUser {
            get {
                return this.originalPriceGrossUserField;
            }
            set {
                this.originalPriceGrossUserField = value;
                this.RaisePropertyChanged("OriginalPriceGrossUser");
            }
        }

        public fieldDecimal DatResidualValue {
            get {
                return this.datResidualValueField;
            }
            set {
                this.datResidualValueField = value;
                this.RaisePropertyChanged("DatResidualValue");
            }
        }

        public fieldDecimal DatResidualValueGross {
            get {
                return this.datResidualValueGrossField;
            }
            set {
                this.datResidualValueGrossField = value;
                this.RaisePropertyChanged("DatResidualValueGross");
            }
        }

        public fieldDecimal ResidualValue {
            get {
                return this.residualValueField;
            }
            set {
                this.residualValueField = value;
                this.RaisePropertyChanged("ResidualValue");
            }
        }

        public fieldDecimal ResidualValueGross {
            get {
                return this.residualValueGrossField;
            }
            set {
                this.residualValueGrossField = value;
                this.RaisePropertyChanged("ResidualValueGross");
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

        public fieldString EquipmentGroup {
            get {
                return this.equipmentGroupField;
            }
            set {
                this.equipmentGroupField = value;
                this.RaisePropertyChanged("EquipmentGroup");
            }
        }

        public fieldString EquipmentType {
            get {
                return this.equipmentTypeField;
            }
            set {
                this.equipmentTypeField = value;
                this.RaisePropertyChanged("EquipmentType");
            }
        }

        public fieldString Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("Category");
            }
        }

        public fieldBoolean ManualEntry {
            get {
                return this.manualEntryField;
            }
            set {
                this.manualEntryField = value;
                this.RaisePropertyChanged("ManualEntry");
            }
        }

        public fieldBoolean ManualAgeEntry {
            get {
                return this.manualAgeEntryField;
            }
            set {
                this.manualAgeEntryField = value;
                this.RaisePropertyChanged("ManualAgeEntry");
            }
        }

        public fieldInteger EquipmentClass {
            get {
                return this.equipmentClassField;
            }
            set {
                this.equipmentClassField = value;
                this.RaisePropertyChanged("EquipmentClass");
            }
        }

        public fieldInteger ConstructionTimeFrom {
            get {
                return this.constructionTimeFromField;
            }
            set {
                this.constructionTimeFromField = value;
                this.RaisePropertyChanged("ConstructionTimeFrom");
            }
        }

        public fieldCharacter EquipmentOrigin {
            get {
                return this.equipmentOriginField;
            }
            set {
                this.equipmentOriginField = value;
                this.RaisePropertyChanged("EquipmentOrigin");
            }
        }

        public fieldBoolean SeriesEquipmentMissing {
            get {
                return this.seriesEquipmentMissingField;
            }
            set {
                this.seriesEquipmentMissingField = value;
                this.RaisePropertyChanged("SeriesEquipmentMissing");
            }
        }

        public fieldInteger PackageEquipmentId {
            get {
                return this.packageEquipmentIdField;
            }
            set {
                this.packageEquipmentIdField = value;
                this.RaisePropertyChanged("PackageEquipmentId");
            }
        }

        public fieldString GearBoxType {
            get {
                return this.gearBoxTypeField;
            }
            set {
                this.gearBoxTypeField = value;
                this.RaisePropertyChanged("GearBoxType");
            }
        }

        public fieldString NrOfGears {
            get {
                return this.nrOfGearsField;
            }
            set {
                this.nrOfGearsField = value;
                this.RaisePropertyChanged("NrOfGears");
            }
        }

        public fieldBoolean AddedByLogikCheck {
            get {
                return this.addedByLogikCheckField;
            }
            set {
                this.addedByLogikCheckField = value;
                this.RaisePropertyChanged("AddedByLogikCheck");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] ContainedEquipmentPositions {
            get {
                return this.containedEquipmentPositionsField;
            }
            set {
                this.containedEquipmentPositionsField = value;
                this.RaisePropertyChanged("ContainedEquipmentPositions");
            }
        }

        public fieldInteger DatEquipmentIdReason {
            get {
                return this.datEquipmentIdReasonField;
            }
            set {
                this.datEquipmentIdReasonField = value;
                this.RaisePropertyChanged("DatEquipmentIdReason");
            }
        }

        public fieldInteger DatEquipmentIdReason2 {
            get {
                return this.datEquipmentIdReason2Field;
            }
            set {
                this.datEquipmentIdReason2Field = value;
                this.RaisePropertyChanged("DatEquipmentIdReason2");
            }
        }

        public fieldInteger EquipmentClassification {
            get {
                return this.equipmentClassificationField;
            }
            set {
                this.equipmentClassificationField = value;
                this.RaisePropertyChanged("EquipmentClassification");
            }
        }

        public fieldString ManualDecreaseType {
            get {
                return this.manualDecreaseTypeField;
            }
            set {
                this.manualDecreaseTypeField = value;
                this.RaisePropertyChanged("ManualDecreaseType");
            }
        }

        public fieldInteger VersionAccording1 {
            get {
                return this.versionAccording1Field;
            }
            set {
                this.versionAccording1Field = value;
                this.RaisePropertyChanged("VersionAccording1");
            }
        }

        public fieldInteger VersionAccording2 {
            get {
                return this.versionAccording2Field;
            }
            set {
                this.versionAccording2Field = value;
                this.RaisePropertyChanged("VersionAccording2");
            }
        }

        public fieldInteger VersionAccording3 {
            get {
                return this.versionAccording3Field;
            }
            set {
                this.versionAccording3Field = value;
                this.RaisePropertyChanged("VersionAccording3");
            }
        }

        public fieldInteger VersionAccording4 {
            get {
                return this.versionAccording4Field;
            }
            set {
                this.versionAccording4Field = value;
                this.RaisePropertyChanged("VersionAccording4");
            }
        }

        public fieldInteger VersionAccording5 {
            get {
                return this.versionAccording5Field;
            }
            set {
                this.versionAccording5Field = value;
                this.RaisePropertyChanged("VersionAccording5");
            }
        }
        
        [field: System.NonSerializedAttribute()]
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
    public class Tires : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString tireRepairTypeField;
        
        private fieldString tireValuationTypeField;
        
        private Axle[] axlesField;

        public fieldString TireRepairType {
            get {
                return this.tireRepairTypeField;
            }
            set {
                this.tireRepairTypeField = value;
                this.RaisePropertyChanged("TireRepairType");
            }
        }

        public fieldString TireValuationType {
            get {
                return this.tireValuationTypeField;
            }
            set {
                this.tireValuationTypeField = value;
                this.RaisePropertyChanged("TireValuationType");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Axle", IsNullable=false)]
        public Axle[] Axles {
            get {
                return this.axlesField;
            }
            set {
                this.axlesField = value;
                this.RaisePropertyChanged("Axles");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
