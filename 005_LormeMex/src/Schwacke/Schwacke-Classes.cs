namespace LormeMex.Schwacke {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EstimationCalculationResult {
        
        private EstimationCalculationResultExclVatResults exclVatResultsField;
        
        private EstimationCalculationResultInclVatResults inclVatResultsField;
        
        private EstimationCalculationResultExclVatStatisticResults exclVatStatisticResultsField;
        
        public EstimationCalculationResultExclVatResults ExclVatResults {
            get {
                return this.exclVatResultsField;
            }
            set {
                this.exclVatResultsField = value;
            }
        }
        
        public EstimationCalculationResultInclVatResults InclVatResults {
            get {
                return this.inclVatResultsField;
            }
            set {
                this.inclVatResultsField = value;
            }
        }
        
        public EstimationCalculationResultExclVatStatisticResults ExclVatStatisticResults {
            get {
                return this.exclVatStatisticResultsField;
            }
            set {
                this.exclVatStatisticResultsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EstimationCalculationResultExclVatResults {
        
        private double total1Field;
        
        private double discMatPartsField;
        
        private double discMatPaintField;
        
        private double discWorkPartsField;
        
        private double discWorkPaintField;
        
        private double surChargeMatPartsField;
        
        private double surChargeMatPaintField;
        
        private double surChargeWorkPartsField;
        
        private double surChargeWorkPaintField;
        
        private double discOverallField;
        
        private double totRepCostExclVatField;
        
        private double prevDamDeductField;
        
        private double total2Field;
        
        private double total3Field;
        
        public double Total1 {
            get {
                return this.total1Field;
            }
            set {
                this.total1Field = value;
            }
        }
        
        public double DiscMatParts {
            get {
                return this.discMatPartsField;
            }
            set {
                this.discMatPartsField = value;
            }
        }
        
        public double DiscMatPaint {
            get {
                return this.discMatPaintField;
            }
            set {
                this.discMatPaintField = value;
            }
        }
        
        public double DiscWorkParts {
            get {
                return this.discWorkPartsField;
            }
            set {
                this.discWorkPartsField = value;
            }
        }
        
        public double DiscWorkPaint {
            get {
                return this.discWorkPaintField;
            }
            set {
                this.discWorkPaintField = value;
            }
        }
        
        public double SurChargeMatParts {
            get {
                return this.surChargeMatPartsField;
            }
            set {
                this.surChargeMatPartsField = value;
            }
        }
        
        public double SurChargeMatPaint {
            get {
                return this.surChargeMatPaintField;
            }
            set {
                this.surChargeMatPaintField = value;
            }
        }
        
        public double SurChargeWorkParts {
            get {
                return this.surChargeWorkPartsField;
            }
            set {
                this.surChargeWorkPartsField = value;
            }
        }
        
        public double SurChargeWorkPaint {
            get {
                return this.surChargeWorkPaintField;
            }
            set {
                this.surChargeWorkPaintField = value;
            }
        }
        
        public double DiscOverall {
            get {
                return this.discOverallField;
            }
            set {
                this.discOverallField = value;
            }
        }
        
        public double TotRepCostExclVat {
            get {
                return this.totRepCostExclVatField;
            }
            set {
                this.totRepCostExclVatField = value;
            }
        }
        
        public double PrevDamDeduct {
            get {
                return this.prevDamDeductField;
            }
            set {
                this.prevDamDeductField = value;
            }
        }
        
        public double Total2 {
            get {
                return this.total2Field;
            }
            set {
                this.total2Field = value;
            }
        }
        
        public double Total3 {
            get {
                return this.total3Field;
            }
            set {
                this.total3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EstimationCalculationResultInclVatResults {
        
        private double vatMatField;
        
        private double vatWorkField;
        
        private double totRepCostInclVatField;
        
        private double selfKeptDeductField;
        
        private double grandTotalField;
        
        public double VatMat {
            get {
                return this.vatMatField;
            }
            set {
                this.vatMatField = value;
            }
        }
        
        public double VatWork {
            get {
                return this.vatWorkField;
            }
            set {
                this.vatWorkField = value;
            }
        }
        
        public double TotRepCostInclVat {
            get {
                return this.totRepCostInclVatField;
            }
            set {
                this.totRepCostInclVatField = value;
            }
        }
        
        public double SelfKeptDeduct {
            get {
                return this.selfKeptDeductField;
            }
            set {
                this.selfKeptDeductField = value;
            }
        }
        
        public double GrandTotal {
            get {
                return this.grandTotalField;
            }
            set {
                this.grandTotalField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EstimationCalculationResultExclVatStatisticResults {
        
        private double totalAmountPartsField;
        
        private double totalAmountLabourCostsField;
        
        private double totalAmountPaintField;
        
        private double totalAmountAdditionalCostsField;
        
        public double TotalAmountParts {
            get {
                return this.totalAmountPartsField;
            }
            set {
                this.totalAmountPartsField = value;
            }
        }
        
        public double TotalAmountLabourCosts {
            get {
                return this.totalAmountLabourCostsField;
            }
            set {
                this.totalAmountLabourCostsField = value;
            }
        }
        
        public double TotalAmountPaint {
            get {
                return this.totalAmountPaintField;
            }
            set {
                this.totalAmountPaintField = value;
            }
        }
        
        public double TotalAmountAdditionalCosts {
            get {
                return this.totalAmountAdditionalCostsField;
            }
            set {
                this.totalAmountAdditionalCostsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EstimationCalculationPosition {
        
        private EstimationCalculationPositionPosType posTypeField;
        
        private string externalAppIdField;
        
        private int groupIdField;
        
        private long mCodeField;
        
        private string textField;
        
        private string matKindField;
        
        private string matRemarkField;
        
        private string oEMPartNoField;
        
        private string manPartNoField;
        
        private string supplierField;
        
        private string specAreaField;
        
        private string originalSpecAreaField;
        
        private string specAreaReasonField;
        
        private string placeField;
        
        private double priceField;
        
        private double etgPriceField;
        
        private EstimationCalculationPositionPriceBase priceBaseField;
        
        private bool priceBaseFieldSpecified;
        
        private string priceAnnotField;
        
        private double timeField;
        
        private double etgTimeField;
        
        private string timeAnnotField;
        
        private double overlapTimeField;
        
        private string reasonField;
        
        private string workDescField;
        
        private string workDescShortField;
        
        private EstimationCalculationPositionRepairKind repairKindField;
        
        private string smartCdField;
        
        private string priceMarkerField;
        
        private string timeMarkerField;
        
        private string alterMarkerField;
        
        private string userPosMarkerField;
        
        private string lRMarkerField;
        
        private string vHMarkerField;
        
        private long paintCdField;
        
        private bool paintCdFieldSpecified;
        
        private string paintMatKindField;
        
        private int paintKindField;
        
        private int paintLevelField;
        
        private int paintTreatmentField;
        
        private bool paintTreatmentFieldSpecified;
        
        private int paintMethodField;
        
        private bool paintMethodFieldSpecified;
        
        private string paintMatExtraApplField;
        
        private string scratchResistantClearCoatApplField;
        
        private string czColorCoatField;
        
        private string czPaintKindField;
        
        private string czZoneField;
        
        private string czPositionField;
        
        private string czPaintKind2Field;
        
        private string czPartIdField;
        
        private string czPlasticCdField;
        
        private int czSdeField;
        
        private bool czSdeFieldSpecified;
        
        private int czSlField;
        
        private bool czSlFieldSpecified;
        
        private int czSdiField;
        
        private bool czSdiFieldSpecified;
        
        private string czAbsorberPURField;
        
        private double czPlasticSurfaceField;
        
        private bool czPlasticSurfaceFieldSpecified;
        
        private int noOfHailDent1Field;

        private bool noOfHailDent1FieldSpecified;

        private int noOfHailDent2Field;

        private bool noOfHailDent2FieldSpecified;

        private int noOfHailDent3Field;

        private bool noOfHailDent3FieldSpecified;

        private int noOfHailDent4Field;

        private bool noOfHailDent4FieldSpecified;

        private int noOfHailDent5Field;

        private bool noOfHailDent5FieldSpecified;

        private int noOfHailDent6Field;

        private bool noOfHailDent6FieldSpecified;

        private int noOfHailDent7Field;

        private bool noOfHailDent7FieldSpecified;

        private int noOfHailDent8Field;

        private bool noOfHailDent8FieldSpecified;

        private int noOfHailDent9Field;

        private bool noOfHailDent9FieldSpecified;

        private int noOfHailDent10Field;

        private bool noOfHailDent10FieldSpecified;

        private string hailMatKindField;

        private double hailMatFactorField;

        private bool hailMatFactorFieldSpecified;

        private string hailMethodField;

        private double hailMethodFactorField;

        private bool hailMethodFactorFieldSpecified;

        private string hailPrePushField;

        private double hailPrePushFactorField;

        private bool hailPrePushFactorFieldSpecified;

        private string hailCalcMethodField;

        private int numberOfHolesField;

        private bool numberOfHolesFieldSpecified;

        private string hailCalcCustomerIdField;

        private double hailPercentDeductionField;

        private bool hailPercentDeductionFieldSpecified;

        private string operationNrField;

        private string adjacentPartField;

        private double manualPaintCalcCorrectionFactorField;

        private bool manualPaintCalcCorrectionFactorFieldSpecified;

        private double manualPaintCalcSurfaceField;

        private bool manualPaintCalcSurfaceFieldSpecified;

        private EstimationCalculationPositionCriteria[] criteriaField;

        private string manufacturerPartDescField;

        private string manufacturerWorkItemNoField;

        private double quantityField;

        private bool quantityFieldSpecified;

        private string quantityUnitField;

        private string internalStateInfoField;

        private string internalHintField;

        private EstimationCalculationPositionPartDamageDescription partDamageDescriptionField;

        private double oldForNewValueField;

        private string oldForNewValueSpecifierField;

        private double oldForNewTimeField;

        private string oldForNewTimeSpecifierField;

        private double oldForNewPaintField;

        private string oldForNewPaintSpecifierField;

        private string alternateVehicleTypeNoField;

        private EstimationCalculationPositionPositionType positionTypeField;

        public EstimationCalculationPositionPosType PosType {
            get {
                return this.posTypeField;
            }
            set {
                this.posTypeField = value;
            }
        }
        
        public string ExternalAppId {
            get {
                return this.externalAppIdField;
            }
            set {
                this.externalAppIdField = value;
            }
        }
        
        public int GroupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
        
        public long MCode {
            get {
                return this.mCodeField;
            }
            set {
                this.mCodeField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public string MatKind {
            get {
                return this.matKindField;
            }
            set {
                this.matKindField = value;
            }
        }
        
        public string MatRemark {
            get {
                return this.matRemarkField;
            }
            set {
                this.matRemarkField = value;
            }
        }
        
        public string OEMPartNo {
            get {
                return this.oEMPartNoField;
            }
            set {
                this.oEMPartNoField = value;
            }
        }
        
        public string ManPartNo {
            get {
                return this.manPartNoField;
            }
            set {
                this.manPartNoField = value;
            }
        }
        
        public string Supplier {
            get {
                return this.supplierField;
            }
            set {
                this.supplierField = value;
            }
        }
        
        public string SpecArea {
            get {
                return this.specAreaField;
            }
            set {
                this.specAreaField = value;
            }
        }
        
        public string OriginalSpecArea {
            get {
                return this.originalSpecAreaField;
            }
            set {
                this.originalSpecAreaField = value;
            }
        }
        
        public string SpecAreaReason {
            get {
                return this.specAreaReasonField;
            }
            set {
                this.specAreaReasonField = value;
            }
        }
        
        public string Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        public double Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public double EtgPrice {
            get {
                return this.etgPriceField;
            }
            set {
                this.etgPriceField = value;
            }
        }
        
        public EstimationCalculationPositionPriceBase PriceBase {
            get {
                return this.priceBaseField;
            }
            set {
                this.priceBaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceBaseSpecified {
            get {
                return this.priceBaseFieldSpecified;
            }
            set {
                this.priceBaseFieldSpecified = value;
            }
        }
        
        public string PriceAnnot {
            get {
                return this.priceAnnotField;
            }
            set {
                this.priceAnnotField = value;
            }
        }
        
        public double Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        public double EtgTime {
            get {
                return this.etgTimeField;
            }
            set {
                this.etgTimeField = value;
            }
        }
        
        public string TimeAnnot {
            get {
                return this.timeAnnotField;
            }
            set {
                this.timeAnnotField = value;
            }
        }
        
        public double OverlapTime {
            get {
                return this.overlapTimeField;
            }
            set {
                this.overlapTimeField = value;
            }
        }
        
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        public string WorkDesc {
            get {
                return this.workDescField;
            }
            set {
                this.workDescField = value;
            }
        }
        
        public string WorkDescShort {
            get {
                return this.workDescShortField;
            }
            set {
                this.workDescShortField = value;
            }
        }
        
        public EstimationCalculationPositionRepairKind RepairKind {
            get {
                return this.repairKindField;
            }
            set {
                this.repairKindField = value;
            }
        }
        
        public string SmartCd {
            get {
                return this.smartCdField;
            }
            set {
                this.smartCdField = value;
            }
        }
        
        public string PriceMarker {
            get {
                return this.priceMarkerField;
            }
            set {
                this.priceMarkerField = value;
            }
        }
        
        public string TimeMarker {
            get {
                return this.timeMarkerField;
            }
            set {
                this.timeMarkerField = value;
            }
        }
        
        public string AlterMarker {
            get {
                return this.alterMarkerField;
            }
            set {
                this.alterMarkerField = value;
            }
        }
        
        public string UserPosMarker {
            get {
                return this.userPosMarkerField;
            }
            set {
                this.userPosMarkerField = value;
            }
        }
        
        public string LRMarker {
            get {
                return this.lRMarkerField;
            }
            set {
                this.lRMarkerField = value;
            }
        }
        
        public string VHMarker {
            get {
                return this.vHMarkerField;
            }
            set {
                this.vHMarkerField = value;
            }
        }
        
        public long PaintCd {
            get {
                return this.paintCdField;
            }
            set {
                this.paintCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaintCdSpecified {
            get {
                return this.paintCdFieldSpecified;
            }
            set {
                this.paintCdFieldSpecified = value;
            }
        }
        
        public string PaintMatKind {
            get {
                return this.paintMatKindField;
            }
            set {
                this.paintMatKindField = value;
            }
        }
        
        public int PaintKind {
            get {
                return this.paintKindField;
            }
            set {
                this.paintKindField = value;
            }
        }
        
        public int PaintLevel {
            get {
                return this.paintLevelField;
            }
            set {
                this.paintLevelField = value;
            }
        }
        
        public int PaintTreatment {
            get {
                return this.paintTreatmentField;
            }
            set {
                this.paintTreatmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaintTreatmentSpecified {
            get {
                return this.paintTreatmentFieldSpecified;
            }
            set {
                this.paintTreatmentFieldSpecified = value;
            }
        }
        
        public int PaintMethod {
            get {
                return this.paintMethodField;
            }
            set {
                this.paintMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaintMethodSpecified {
            get {
                return this.paintMethodFieldSpecified;
            }
            set {
                this.paintMethodFieldSpecified = value;
            }
        }
        
        public string PaintMatExtraAppl {
            get {
                return this.paintMatExtraApplField;
            }
            set {
                this.paintMatExtraApplField = value;
            }
        }
        
        public string ScratchResistantClearCoatAppl {
            get {
                return this.scratchResistantClearCoatApplField;
            }
            set {
                this.scratchResistantClearCoatApplField = value;
            }
        }
        
        public string CzColorCoat {
            get {
                return this.czColorCoatField;
            }
            set {
                this.czColorCoatField = value;
            }
        }
        
        public string CzPaintKind {
            get {
                return this.czPaintKindField;
            }
            set {
                this.czPaintKindField = value;
            }
        }
        
        public string CzZone {
            get {
                return this.czZoneField;
            }
            set {
                this.czZoneField = value;
            }
        }
        
        public string CzPosition {
            get {
                return this.czPositionField;
            }
            set {
                this.czPositionField = value;
            }
        }
        
        public string CzPaintKind2 {
            get {
                return this.czPaintKind2Field;
            }
            set {
                this.czPaintKind2Field = value;
            }
        }
        
        public string CzPartId {
            get {
                return this.czPartIdField;
            }
            set {
                this.czPartIdField = value;
            }
        }
        
        public string CzPlasticCd {
            get {
                return this.czPlasticCdField;
            }
            set {
                this.czPlasticCdField = value;
            }
        }
        
        public int CzSde {
            get {
                return this.czSdeField;
            }
            set {
                this.czSdeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CzSdeSpecified {
            get {
                return this.czSdeFieldSpecified;
            }
            set {
                this.czSdeFieldSpecified = value;
            }
        }
        
        public int CzSl {
            get {
                return this.czSlField;
            }
            set {
                this.czSlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CzSlSpecified {
            get {
                return this.czSlFieldSpecified;
            }
            set {
                this.czSlFieldSpecified = value;
            }
        }
        
        public int CzSdi {
            get {
                return this.czSdiField;
            }
            set {
                this.czSdiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CzSdiSpecified {
            get {
                return this.czSdiFieldSpecified;
            }
            set {
                this.czSdiFieldSpecified = value;
            }
        }
        
        public string CzAbsorberPUR {
            get {
                return this.czAbsorberPURField;
            }
            set {
                this.czAbsorberPURField = value;
            }
        }
        
        public double CzPlasticSurface {
            get {
                return this.czPlasticSurfaceField;
            }
            set {
                this.czPlasticSurfaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CzPlasticSurfaceSpecified {
            get {
                return this.czPlasticSurfaceFieldSpecified;
            }
            set {
                this.czPlasticSurfaceFieldSpecified = value;
            }
        }
        
        public int NoOfHailDent1 {
            get {
                return this.noOfHailDent1Field;
            }
            set {
                this.noOfHailDent1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoOfHailDent1Specified {
            get {
                return this.noOfHailDent1FieldSpecified;
            }
            set {
                this.noOfHailDent1FieldSpecified = value;
            }
        }

        public int NoOfHailDent2 {
            get {
                return this.noOfHailDent2Field;
            }
            set {
                this.noOfHailDent2Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoOfHailDent2Specified {
            get {
                return this.noOfHailDent2FieldSpecified;
            }
            set {
                this.noOfHailDent2FieldSpecified = value;
            }
        }

        public int NoOfHailDent3 {
            get {
                return this.noOfHailDent3Field;
            }
            set {
                this.noOfHailDent3Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoOfHailDent3Specified {
            get {
                return this.noOfHailDent3FieldSpecified;
            }
            set {
                this.noOfHailDent3FieldSpecified = value;
            }
        }

        public int NoOfHailDent4 {
            get {
                return this.noOfHailDent4Field;
            }
            set {
                this.noOfHailDent4Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoOfHailDent4Specified {
            get {
                return this.noOfHailDent4FieldSpecified;
            }
            set {
                this.noOfHailDent4FieldSpecified = value;
            }
        }

        public int NoOfHailDent5 {
            get {
                return this.noOfHailDent5Field;
            }
            set {
                this.noOfHailDent5Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoOfHailDent5Specified {
            get {
                return this.noOfHailDent5FieldSpecified;
            }
            set {
                this.noOfHailDent5FieldSpecified = value;
            }
        }

        public int NoOfHailDent6 {
            get {
                return this.noOfHailDent6Field;
            }
            set {
                this.noOfHailDent6Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoOfHailDent6Specified {
            get {
                return this.noOfHailDent6FieldSpecified;
            }
            set {
                this.noOfHailDent6FieldSpecified = value;
            }
        }

        public int NoOfHailDent7 {
            get {
                return this.noOfHailDent7Field;
            }
            set {
                this.noOfHailDent7Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoOfHailDent7Specified {
            get {
                return this.noOfHailDent7FieldSpecified;
            }
            set {
                this.noOfHailDent7FieldSpecified = value;
            }
        }

        public int NoOfHailDent8 {
            get {
                return this.noOfHailDent8Field;
            }
            set {
                this.noOfHailDent8Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoOfHailDent8Specified {
            get {
                return this.noOfHailDent8FieldSpecified;
            }
            set {
                this.noOfHailDent8FieldSpecified = value;
            }
        }

        public int NoOfHailDent9 {
            get {
                return this.noOfHailDent9Field;
            }
            set {
                this.noOfHailDent9Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoOfHailDent9Specified {
            get {
                return this.noOfHailDent9FieldSpecified;
            }
            set {
                this.noOfHailDent9FieldSpecified = value;
            }
        }

        public int NoOfHailDent10 {
            get {
                return this.noOfHailDent10Field;
            }
            set {
                this.noOfHailDent10Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoOfHailDent10Specified {
            get {
                return this.noOfHailDent10FieldSpecified;
            }
            set {
                this.noOfHailDent10FieldSpecified = value;
            }
        }

        public string HailMatKind {
            get {
                return this.hailMatKindField;
            }
            set {
                this.hailMatKindField = value;
            }
        }

        public double HailMatFactor {
            get {
                return this.hailMatFactorField;
            }
            set {
                this.hailMatFactorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HailMatFactorSpecified {
            get {
                return this.hailMatFactorFieldSpecified;
            }
            set {
                this.hailMatFactorFieldSpecified = value;
            }
        }

        public string HailMethod {
            get {
                return this.hailMethodField;
            }
            set {
                this.hailMethodField = value;
            }
        }

        public double HailMethodFactor {
            get {
                return this.hailMethodFactorField;
            }
            set {
                this.hailMethodFactorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HailMethodFactorSpecified {
            get {
                return this.hailMethodFactorFieldSpecified;
            }
            set {
                this.hailMethodFactorFieldSpecified = value;
            }
        }

        public string HailPrePush {
            get {
                return this.hailPrePushField;
            }
            set {
                this.hailPrePushField = value;
            }
        }

        public double HailPrePushFactor {
            get {
                return this.hailPrePushFactorField;
            }
            set {
                this.hailPrePushFactorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HailPrePushFactorSpecified {
            get {
                return this.hailPrePushFactorFieldSpecified;
            }
            set {
                this.hailPrePushFactorFieldSpecified = value;
            }
        }

        public string HailCalcMethod {
            get {
                return this.hailCalcMethodField;
            }
            set {
                this.hailCalcMethodField = value;
            }
        }

        public int NumberOfHoles {
            get {
                return this.numberOfHolesField;
            }
            set {
                this.numberOfHolesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfHolesSpecified {
            get {
                return this.numberOfHolesFieldSpecified;
            }
            set {
                this.numberOfHolesFieldSpecified = value;
            }
        }

        public string HailCalcCustomerId {
            get {
                return this.hailCalcCustomerIdField;
            }
            set {
                this.hailCalcCustomerIdField = value;
            }
        }

        public double HailPercentDeduction {
            get {
                return this.hailPercentDeductionField;
            }
            set {
                this.hailPercentDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HailPercentDeductionSpecified {
            get {
                return this.hailPercentDeductionFieldSpecified;
            }
            set {
                this.hailPercentDeductionFieldSpecified = value;
            }
        }
        
        public string OperationNr {
            get {
                return this.operationNrField;
            }
            set {
                this.operationNrField = value;
            }
        }
        
        public string AdjacentPart {
            get {
                return this.adjacentPartField;
            }
            set {
                this.adjacentPartField = value;
            }
        }
        
        public double ManualPaintCalcCorrectionFactor {
            get {
                return this.manualPaintCalcCorrectionFactorField;
            }
            set {
                this.manualPaintCalcCorrectionFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManualPaintCalcCorrectionFactorSpecified {
            get {
                return this.manualPaintCalcCorrectionFactorFieldSpecified;
            }
            set {
                this.manualPaintCalcCorrectionFactorFieldSpecified = value;
            }
        }
        
        public double ManualPaintCalcSurface {
            get {
                return this.manualPaintCalcSurfaceField;
            }
            set {
                this.manualPaintCalcSurfaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManualPaintCalcSurfaceSpecified {
            get {
                return this.manualPaintCalcSurfaceFieldSpecified;
            }
            set {
                this.manualPaintCalcSurfaceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("Criteria", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EstimationCalculationPositionCriteria[] Criteria {
            get {
                return this.criteriaField;
            }
            set {
                this.criteriaField = value;
            }
        }
        
        public string ManufacturerPartDesc {
            get {
                return this.manufacturerPartDescField;
            }
            set {
                this.manufacturerPartDescField = value;
            }
        }
        
        public string ManufacturerWorkItemNo {
            get {
                return this.manufacturerWorkItemNoField;
            }
            set {
                this.manufacturerWorkItemNoField = value;
            }
        }
        
        public double Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
        
        public string QuantityUnit {
            get {
                return this.quantityUnitField;
            }
            set {
                this.quantityUnitField = value;
            }
        }
        
        public string InternalStateInfo {
            get {
                return this.internalStateInfoField;
            }
            set {
                this.internalStateInfoField = value;
            }
        }
        
        public string InternalHint {
            get {
                return this.internalHintField;
            }
            set {
                this.internalHintField = value;
            }
        }
        
        public EstimationCalculationPositionPartDamageDescription PartDamageDescription {
            get {
                return this.partDamageDescriptionField;
            }
            set {
                this.partDamageDescriptionField = value;
            }
        }
        
        public double OldForNewValue {
            get {
                return this.oldForNewValueField;
            }
            set {
                this.oldForNewValueField = value;
            }
        }
        
        public string OldForNewValueSpecifier {
            get {
                return this.oldForNewValueSpecifierField;
            }
            set {
                this.oldForNewValueSpecifierField = value;
            }
        }
        
        public double OldForNewTime {
            get {
                return this.oldForNewTimeField;
            }
            set {
                this.oldForNewTimeField = value;
            }
        }
        
        public string OldForNewTimeSpecifier {
            get {
                return this.oldForNewTimeSpecifierField;
            }
            set {
                this.oldForNewTimeSpecifierField = value;
            }
        }
        
        public double OldForNewPaint {
            get {
                return this.oldForNewPaintField;
            }
            set {
                this.oldForNewPaintField = value;
            }
        }
        
        public string OldForNewPaintSpecifier {
            get {
                return this.oldForNewPaintSpecifierField;
            }
            set {
                this.oldForNewPaintSpecifierField = value;
            }
        }
        
        public string AlternateVehicleTypeNo {
            get {
                return this.alternateVehicleTypeNoField;
            }
            set {
                this.alternateVehicleTypeNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EstimationCalculationPositionPositionType PositionType {
            get {
                return this.positionTypeField;
            }
            set {
                this.positionTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EstimationCalculationPositionCriteria {
        
        private string idField;
        
        private bool stateField;
        
        private string textField;
        
        private EstimationCalculationPositionCriteriaAttr attrField;
        
        private bool attrFieldSpecified;
        
        private long mCodeField;
        
        private bool mCodeFieldSpecified;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public EstimationCalculationPositionCriteriaAttr Attr {
            get {
                return this.attrField;
            }
            set {
                this.attrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttrSpecified {
            get {
                return this.attrFieldSpecified;
            }
            set {
                this.attrFieldSpecified = value;
            }
        }
        
        public long MCode {
            get {
                return this.mCodeField;
            }
            set {
                this.mCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MCodeSpecified {
            get {
                return this.mCodeFieldSpecified;
            }
            set {
                this.mCodeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EstimationCalculationPositionPartDamageDescription {
        
        private int usedButtonField;
        
        private EstimationCalculationPositionPartDamageDescriptionGroupElementDescription groupElementDescriptionField;
        
        public int UsedButton {
            get {
                return this.usedButtonField;
            }
            set {
                this.usedButtonField = value;
            }
        }
        
        public EstimationCalculationPositionPartDamageDescriptionGroupElementDescription GroupElementDescription {
            get {
                return this.groupElementDescriptionField;
            }
            set {
                this.groupElementDescriptionField = value;
            }
        }
    }
}
