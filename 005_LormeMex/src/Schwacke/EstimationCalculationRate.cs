/*
 * Describes the rate settings of an estimation calculation as a tree of XML-bound data objects.
 * EstimationCalculationRate groups five child objects for labour rates, discounts, VAT, other
 * factors and surcharges, and the labour-rate object also holds a list of special-area rates.
 * XmlSerializer builds the tree from XML and writes it back; the classes only get and set fields
 * and share no state. A null child is left out of the output. A value-type member with a Specified
 * flag is written only when that flag is true, and a member marked DefaultValue(1) is left out
 * when it equals 1.
 */
#pragma warning disable 1591

namespace LormeMex.Schwacke {
    
    
    /// <summary>
    /// A root container with no scalar data. Every member is a reference to a child object, and
    /// none is created by default, so a new instance writes an empty element until the children are
    /// assigned.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationRate {
        
        /// <summary>
        /// The five child references start null. Code reading a deserialized object has to expect
        /// null for any child whose element was missing from the XML.
        /// </summary>
        private EstimationCalculationRateLabourRate labourRateField;
        
        private EstimationCalculationRateDiscount discountField;
        
        private EstimationCalculationRateVat vatField;
        
        private EstimationCalculationRateOther otherField;
        
        private EstimationCalculationRateSurCharge surChargeField;
        
        /// <summary>
        /// Replacing the child object replaces every labour rate at once. The old instance is no
        /// longer referenced by this object.
        /// </summary>
        public EstimationCalculationRateLabourRate LabourRate {
            get {
                return this.labourRateField;
            }
            set {
                this.labourRateField = value;
            }
        }
        
        /// <summary>
        /// Null means no Discount element is written or was read. A present Discount always writes
        /// its five unflagged discount doubles.
        /// </summary>
        public EstimationCalculationRateDiscount Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <summary>
        /// Null when the XML had no Vat element. When present, VATMaterial is always written and
        /// VATLabour only with its flag.
        /// </summary>
        public EstimationCalculationRateVat Vat {
            get {
                return this.vatField;
            }
            set {
                this.vatField = value;
            }
        }
        
        /// <summary>
        /// The Other child carries its own constructor defaults, which apply only when code or
        /// XmlSerializer creates an instance; while this reference is null, none of them exist.
        /// </summary>
        public EstimationCalculationRateOther Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
        
        /// <summary>
        /// Null leaves out the whole surcharge block. The child's EnvironmentalFee is independent
        /// of the one on Other.
        /// </summary>
        public EstimationCalculationRateSurCharge SurCharge {
            get {
                return this.surChargeField;
            }
            set {
                this.surChargeField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds hourly or unit labour rates per trade. Two are mandatory doubles and the rest are
    /// optional pairs of value and Specified flag, plus a repeatable list of special-area rates.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationRateLabourRate {
        
        /// <summary>
        /// PanelBeater and Painter have no Specified flag, so they are always written, as 0 when
        /// never set.
        /// </summary>
        private double panelBeaterField;
        
        private double painterField;
        
        /// <summary>
        /// From mechanicField through ecoRepPcntField, each double is paired with a Specified flag.
        /// The value alone never reaches the XML: setting Electric to 45 with ElectricSpecified
        /// false writes no Electric element.
        /// </summary>
        private double mechanicField;
        
        private bool mechanicFieldSpecified;
        
        private double electricField;
        
        private bool electricFieldSpecified;
        
        private double upholsteryField;
        
        private bool upholsteryFieldSpecified;
        
        private double auxField;
        
        private bool auxFieldSpecified;
        
        private double smartRepairField;
        
        private bool smartRepairFieldSpecified;
        
        private double mechatronicField;
        
        private bool mechatronicFieldSpecified;
        
        /// <summary>
        /// EcoRepPcnt follows the same optional pattern. Nothing in the class applies it to the
        /// other rates.
        /// </summary>
        private double ecoRepPcntField;
        
        private bool ecoRepPcntFieldSpecified;
        
        /// <summary>
        /// Holds the AddSpecArea items in document order. It starts null, and nothing here creates
        /// it.
        /// </summary>
        private EstimationCalculationRateLabourRateAddSpecArea[] addSpecAreaField;
        
        public double PanelBeater {
            get {
                return this.panelBeaterField;
            }
            set {
                this.panelBeaterField = value;
            }
        }
        
        public double Painter {
            get {
                return this.painterField;
            }
            set {
                this.painterField = value;
            }
        }
        
        public double Mechanic {
            get {
                return this.mechanicField;
            }
            set {
                this.mechanicField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag out of the XML. XmlSerializer sets it on reading and tests it
        /// on writing.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MechanicSpecified {
            get {
                return this.mechanicFieldSpecified;
            }
            set {
                this.mechanicFieldSpecified = value;
            }
        }
        
        public double Electric {
            get {
                return this.electricField;
            }
            set {
                this.electricField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectricSpecified {
            get {
                return this.electricFieldSpecified;
            }
            set {
                this.electricFieldSpecified = value;
            }
        }
        
        public double Upholstery {
            get {
                return this.upholsteryField;
            }
            set {
                this.upholsteryField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpholsterySpecified {
            get {
                return this.upholsteryFieldSpecified;
            }
            set {
                this.upholsteryFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Aux is optional like the other flagged rates; AuxSpecified decides whether it is
        /// written.
        /// </summary>
        public double Aux {
            get {
                return this.auxField;
            }
            set {
                this.auxField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuxSpecified {
            get {
                return this.auxFieldSpecified;
            }
            set {
                this.auxFieldSpecified = value;
            }
        }
        
        public double SmartRepair {
            get {
                return this.smartRepairField;
            }
            set {
                this.smartRepairField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmartRepairSpecified {
            get {
                return this.smartRepairFieldSpecified;
            }
            set {
                this.smartRepairFieldSpecified = value;
            }
        }
        
        public double Mechatronic {
            get {
                return this.mechatronicField;
            }
            set {
                this.mechatronicField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MechatronicSpecified {
            get {
                return this.mechatronicFieldSpecified;
            }
            set {
                this.mechatronicFieldSpecified = value;
            }
        }
        
        public double EcoRepPcnt {
            get {
                return this.ecoRepPcntField;
            }
            set {
                this.ecoRepPcntField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EcoRepPcntSpecified {
            get {
                return this.ecoRepPcntFieldSpecified;
            }
            set {
                this.ecoRepPcntFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// XmlElement with the name "AddSpecArea" makes each array item a repeated AddSpecArea
        /// element directly inside this element, with no wrapping list element. A null array writes
        /// none. Replace the whole array to add an item, since arrays have a fixed length.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("AddSpecArea")]
        public EstimationCalculationRateLabourRateAddSpecArea[] AddSpecArea {
            get {
                return this.addSpecAreaField;
            }
            set {
                this.addSpecAreaField = value;
            }
        }
    }
    
    /// <summary>
    /// One entry of the special-area list: a description, a rate and an optional position id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationRateLabourRateAddSpecArea {
        
        /// <summary>
        /// A null description is left out of the output, because XmlSerializer omits null reference
        /// members by default.
        /// </summary>
        private string specAreaDescField;
        
        /// <summary>
        /// SpecAreaRate has no flag, so every item writes it, as 0 when unset.
        /// </summary>
        private double specAreaRateField;
        
        /// <summary>
        /// An optional int: PosId is written only when posIdFieldSpecified is true. Without that
        /// flag, a PosId of 0 and a missing PosId cannot be told apart after reading.
        /// </summary>
        private int posIdField;
        
        private bool posIdFieldSpecified;
        
        public string SpecAreaDesc {
            get {
                return this.specAreaDescField;
            }
            set {
                this.specAreaDescField = value;
            }
        }
        
        public double SpecAreaRate {
            get {
                return this.specAreaRateField;
            }
            set {
                this.specAreaRateField = value;
            }
        }
        
        public int PosId {
            get {
                return this.posIdField;
            }
            set {
                this.posIdField = value;
            }
        }
        
        /// <summary>
        /// Reading an AddSpecArea element that carries PosId sets this to true for that item only.
        /// Other items in the array keep their own flags.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosIdSpecified {
            get {
                return this.posIdFieldSpecified;
            }
            set {
                this.posIdFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Holds discounts in four parallel groups, for part material, paint material, part work and
    /// paint work, plus one overall value. Each group has a double that is always written, a
    /// specifier string that is omitted when null, and an optional maximum amount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationRateDiscount {
        
        /// <summary>
        /// The four base discount doubles (DiscMatPart, DiscMatPaint, DiscWorkPart, DiscWorkPaint)
        /// have no Specified flag, so each is written even at 0.
        /// </summary>
        private double discMatPartField;
        
        /// <summary>
        /// A plain string with no format check. Whatever text is set is written as it stands, and
        /// null leaves the element out.
        /// </summary>
        private string discMatPartSpecifierField;
        
        /// <summary>
        /// The maximum amount counts only as written when its flag is true. A maximum of 0 with the
        /// flag false produces no element, while 0 with the flag true writes 0.
        /// </summary>
        private double discMatPartMaxAmountField;
        
        private bool discMatPartMaxAmountFieldSpecified;
        
        private double discMatPaintField;
        
        private string discMatPaintSpecifierField;
        
        private double discMatPaintMaxAmountField;
        
        private bool discMatPaintMaxAmountFieldSpecified;
        
        private double discWorkPartField;
        
        private string discWorkPartSpecifierField;
        
        private double discWorkPartMaxAmountField;
        
        private bool discWorkPartMaxAmountFieldSpecified;
        
        private double discWorkPaintField;
        
        private string discWorkPaintSpecifierField;
        
        private double discWorkPaintMaxAmountField;
        
        private bool discWorkPaintMaxAmountFieldSpecified;
        
        /// <summary>
        /// DiscOverall is the only discount with no specifier or maximum. It is optional through
        /// discOverallFieldSpecified.
        /// </summary>
        private double discOverallField;
        
        private bool discOverallFieldSpecified;
        
        public double DiscMatPart {
            get {
                return this.discMatPartField;
            }
            set {
                this.discMatPartField = value;
            }
        }
        
        public string DiscMatPartSpecifier {
            get {
                return this.discMatPartSpecifierField;
            }
            set {
                this.discMatPartSpecifierField = value;
            }
        }
        
        public double DiscMatPartMaxAmount {
            get {
                return this.discMatPartMaxAmountField;
            }
            set {
                this.discMatPartMaxAmountField = value;
            }
        }
        
        /// <summary>
        /// Setting DiscMatPartMaxAmount alone has no effect on the XML until this is set to true.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscMatPartMaxAmountSpecified {
            get {
                return this.discMatPartMaxAmountFieldSpecified;
            }
            set {
                this.discMatPartMaxAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The paint-material group repeats the part-material layout field for field. Keep the
        /// members of each group together so the pattern stays readable.
        /// </summary>
        public double DiscMatPaint {
            get {
                return this.discMatPaintField;
            }
            set {
                this.discMatPaintField = value;
            }
        }
        
        public string DiscMatPaintSpecifier {
            get {
                return this.discMatPaintSpecifierField;
            }
            set {
                this.discMatPaintSpecifierField = value;
            }
        }
        
        public double DiscMatPaintMaxAmount {
            get {
                return this.discMatPaintMaxAmountField;
            }
            set {
                this.discMatPaintMaxAmountField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscMatPaintMaxAmountSpecified {
            get {
                return this.discMatPaintMaxAmountFieldSpecified;
            }
            set {
                this.discMatPaintMaxAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Work-part discount: the same value, specifier and flagged maximum layout as the material
        /// groups.
        /// </summary>
        public double DiscWorkPart {
            get {
                return this.discWorkPartField;
            }
            set {
                this.discWorkPartField = value;
            }
        }
        
        public string DiscWorkPartSpecifier {
            get {
                return this.discWorkPartSpecifierField;
            }
            set {
                this.discWorkPartSpecifierField = value;
            }
        }
        
        public double DiscWorkPartMaxAmount {
            get {
                return this.discWorkPartMaxAmountField;
            }
            set {
                this.discWorkPartMaxAmountField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscWorkPartMaxAmountSpecified {
            get {
                return this.discWorkPartMaxAmountFieldSpecified;
            }
            set {
                this.discWorkPartMaxAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Work-paint discount: the last of the four parallel groups.
        /// </summary>
        public double DiscWorkPaint {
            get {
                return this.discWorkPaintField;
            }
            set {
                this.discWorkPaintField = value;
            }
        }
        
        public string DiscWorkPaintSpecifier {
            get {
                return this.discWorkPaintSpecifierField;
            }
            set {
                this.discWorkPaintSpecifierField = value;
            }
        }
        
        public double DiscWorkPaintMaxAmount {
            get {
                return this.discWorkPaintMaxAmountField;
            }
            set {
                this.discWorkPaintMaxAmountField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscWorkPaintMaxAmountSpecified {
            get {
                return this.discWorkPaintMaxAmountFieldSpecified;
            }
            set {
                this.discWorkPaintMaxAmountFieldSpecified = value;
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
        
        /// <summary>
        /// Only DiscOverall goes out when this is true; the four group discounts ignore this flag.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscOverallSpecified {
            get {
                return this.discOverallFieldSpecified;
            }
            set {
                this.discOverallFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Two VAT rates: the material rate is mandatory and always written, the labour rate is
    /// optional behind VATLabourSpecified.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationRateVat {
        
        /// <summary>
        /// The field names begin with a lowercase v followed by "AT", which gives the properties
        /// their VAT prefix.
        /// </summary>
        private double vATMaterialField;
        
        private double vATLabourField;
        
        private bool vATLabourFieldSpecified;
        
        public double VATMaterial {
            get {
                return this.vATMaterialField;
            }
            set {
                this.vATMaterialField = value;
            }
        }
        
        public double VATLabour {
            get {
                return this.vATLabourField;
            }
            set {
                this.vATLabourField = value;
            }
        }
        
        /// <summary>
        /// When false, VATLabour is absent from the output whatever value it holds, so a labour VAT
        /// of 0 and no labour VAT look the same in memory unless this flag is checked.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATLabourSpecified {
            get {
                return this.vATLabourFieldSpecified;
            }
            set {
                this.vATLabourFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Collects the remaining calculation factors and extra costs. Eight fields get non-zero
    /// starting values in the constructor, some members are always written, others only with their
    /// Specified flag, and four are left out when they equal their DefaultValue of 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationRateOther {
        
        /// <summary>
        /// SmallMaterial itself is always written. Its maximum is optional, and its specifier is
        /// omitted when null.
        /// </summary>
        private double smallMaterialField;
        
        private double smallMaterialMaxAmountField;
        
        private bool smallMaterialMaxAmountFieldSpecified;
        
        private string smallMaterialSpecifierField;
        
        /// <summary>
        /// partIndexField through factorTaxesField start at 1 (timeUnitField at 60) instead of 0,
        /// because the constructor sets them.
        /// </summary>
        private double partIndexField;
        
        private double paintIndexField;
        
        private double oemPaintIndexField;
        
        private double paintPrepFactField;
        
        private double paintPrepFactPlasticField;
        
        /// <summary>
        /// An int that is always written; a new object writes 60 unless TimeUnit is changed.
        /// </summary>
        private int timeUnitField;
        
        private double totPaintWorkField;
        
        private bool totPaintWorkFieldSpecified;
        
        /// <summary>
        /// SelfKept is optional, but its specifier string sits outside that flag and is written
        /// whenever it is non-null, even while SelfKeptSpecified is false.
        /// </summary>
        private double selfKeptField;
        
        private bool selfKeptFieldSpecified;
        
        private string selfKeptSpecifierField;
        
        private double prevDamageField;
        
        private bool prevDamageFieldSpecified;
        
        /// <summary>
        /// ExchangeRate and FactorTaxes start at 1 and are left out of the XML while they stay 1.
        /// </summary>
        private double exchangeRateField;
        
        private double factorTaxesField;
        
        /// <summary>
        /// The sourcing-cost pair (percentage and maximum) has one flag per member, so either can
        /// be written without the other.
        /// </summary>
        private double sourcingCostPCNTField;
        
        private bool sourcingCostPCNTFieldSpecified;
        
        private double sourcingCostMaxAmountField;
        
        private bool sourcingCostMaxAmountFieldSpecified;
        
        /// <summary>
        /// The disposal costs form a percentage with both a maximum and a minimum. Each of the
        /// three has its own flag.
        /// </summary>
        private double disposalCostPCNTField;
        
        private bool disposalCostPCNTFieldSpecified;
        
        private double disposalCostMaxAmountField;
        
        private bool disposalCostMaxAmountFieldSpecified;
        
        private double disposalCostMinAmountField;
        
        private bool disposalCostMinAmountFieldSpecified;
        
        private double sideCostField;
        
        private bool sideCostFieldSpecified;
        
        private string sideCostSpecifierField;
        
        /// <summary>
        /// A member of type EstimationCalculationRateOtherDisposalCostSpecifier, written only when
        /// disposalCostSpecifierFieldSpecified is true.
        /// </summary>
        private EstimationCalculationRateOtherDisposalCostSpecifier disposalCostSpecifierField;
        
        private bool disposalCostSpecifierFieldSpecified;
        
        private double environmentalFeeField;
        
        private bool environmentalFeeFieldSpecified;
        
        /// <summary>
        /// Sets the starting values XmlSerializer relies on: it calls this constructor before
        /// reading, and any element missing from the XML keeps these values. A document with no
        /// PaintIndex element therefore yields PaintIndex 1, not 0, and one with no TimeUnit yields
        /// 60.
        /// </summary>
        public EstimationCalculationRateOther() {
            this.partIndexField = 1;
            this.paintIndexField = 1;
            this.oemPaintIndexField = 1;
            this.paintPrepFactField = 1;
            this.paintPrepFactPlasticField = 1;
            this.timeUnitField = 60;
            this.exchangeRateField = 1;
            this.factorTaxesField = 1;
        }
        
        public double SmallMaterial {
            get {
                return this.smallMaterialField;
            }
            set {
                this.smallMaterialField = value;
            }
        }
        
        public double SmallMaterialMaxAmount {
            get {
                return this.smallMaterialMaxAmountField;
            }
            set {
                this.smallMaterialMaxAmountField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmallMaterialMaxAmountSpecified {
            get {
                return this.smallMaterialMaxAmountFieldSpecified;
            }
            set {
                this.smallMaterialMaxAmountFieldSpecified = value;
            }
        }
        
        public string SmallMaterialSpecifier {
            get {
                return this.smallMaterialSpecifierField;
            }
            set {
                this.smallMaterialSpecifierField = value;
            }
        }
        
        /// <summary>
        /// No DefaultValue here, so PartIndex is always written. A new object writes 1, while an
        /// object read from XML that lacked the element also holds 1.
        /// </summary>
        public double PartIndex {
            get {
                return this.partIndexField;
            }
            set {
                this.partIndexField = value;
            }
        }
        
        public double PaintIndex {
            get {
                return this.paintIndexField;
            }
            set {
                this.paintIndexField = value;
            }
        }
        
        /// <summary>
        /// DefaultValue(1) makes XmlSerializer skip the element when the value equals 1. Setting
        /// 1.2 writes it; setting 1 again writes nothing, and reading that output gives 1 back
        /// through the constructor.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(1D)]
        public double OemPaintIndex {
            get {
                return this.oemPaintIndexField;
            }
            set {
                this.oemPaintIndexField = value;
            }
        }
        
        /// <summary>
        /// Unlike PaintPrepFactPlastic, this factor has no DefaultValue, so it is written even when
        /// it holds its starting value of 1.
        /// </summary>
        public double PaintPrepFact {
            get {
                return this.paintPrepFactField;
            }
            set {
                this.paintPrepFactField = value;
            }
        }
        
        /// <summary>
        /// Omitted on writing while it equals 1. Changing the constructor value without changing
        /// this attribute would make an unchanged object write a value that reads back as the new
        /// starting value.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(1D)]
        public double PaintPrepFactPlastic {
            get {
                return this.paintPrepFactPlasticField;
            }
            set {
                this.paintPrepFactPlasticField = value;
            }
        }
        
        /// <summary>
        /// TimeUnit defaults to 60 through the constructor only. With no DefaultValue attribute, 60
        /// is still written out.
        /// </summary>
        public int TimeUnit {
            get {
                return this.timeUnitField;
            }
            set {
                this.timeUnitField = value;
            }
        }
        
        /// <summary>
        /// Optional: written only when TotPaintWorkSpecified is true.
        /// </summary>
        public double TotPaintWork {
            get {
                return this.totPaintWorkField;
            }
            set {
                this.totPaintWorkField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotPaintWorkSpecified {
            get {
                return this.totPaintWorkFieldSpecified;
            }
            set {
                this.totPaintWorkFieldSpecified = value;
            }
        }
        
        public double SelfKept {
            get {
                return this.selfKeptField;
            }
            set {
                this.selfKeptField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SelfKeptSpecified {
            get {
                return this.selfKeptFieldSpecified;
            }
            set {
                this.selfKeptFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Null leaves the specifier out. It is not tied to SelfKeptSpecified.
        /// </summary>
        public string SelfKeptSpecifier {
            get {
                return this.selfKeptSpecifierField;
            }
            set {
                this.selfKeptSpecifierField = value;
            }
        }
        
        /// <summary>
        /// PrevDamage is optional, with no specifier or limits attached.
        /// </summary>
        public double PrevDamage {
            get {
                return this.prevDamageField;
            }
            set {
                this.prevDamageField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrevDamageSpecified {
            get {
                return this.prevDamageFieldSpecified;
            }
            set {
                this.prevDamageFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Left out while it equals 1, and read back as 1 when absent. A rate of 1.1 is written,
        /// and the same document read again gives 1.1.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(1D)]
        public double ExchangeRate {
            get {
                return this.exchangeRateField;
            }
            set {
                this.exchangeRateField = value;
            }
        }
        
        /// <summary>
        /// Same omit-at-1 rule as ExchangeRate, backed by the same constructor value.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(1D)]
        public double FactorTaxes {
            get {
                return this.factorTaxesField;
            }
            set {
                this.factorTaxesField = value;
            }
        }
        
        /// <summary>
        /// Written only when SourcingCostPCNTSpecified is true. Nothing in this class checks it
        /// against SourcingCostMaxAmount.
        /// </summary>
        public double SourcingCostPCNT {
            get {
                return this.sourcingCostPCNTField;
            }
            set {
                this.sourcingCostPCNTField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SourcingCostPCNTSpecified {
            get {
                return this.sourcingCostPCNTFieldSpecified;
            }
            set {
                this.sourcingCostPCNTFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Independent of SourcingCostPCNT on the XML side: each has its own flag.
        /// </summary>
        public double SourcingCostMaxAmount {
            get {
                return this.sourcingCostMaxAmountField;
            }
            set {
                this.sourcingCostMaxAmountField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SourcingCostMaxAmountSpecified {
            get {
                return this.sourcingCostMaxAmountFieldSpecified;
            }
            set {
                this.sourcingCostMaxAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The percentage, maximum and minimum of the disposal cost are each stored and written
        /// separately. No ordering between MinAmount and MaxAmount is enforced here.
        /// </summary>
        public double DisposalCostPCNT {
            get {
                return this.disposalCostPCNTField;
            }
            set {
                this.disposalCostPCNTField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisposalCostPCNTSpecified {
            get {
                return this.disposalCostPCNTFieldSpecified;
            }
            set {
                this.disposalCostPCNTFieldSpecified = value;
            }
        }
        
        public double DisposalCostMaxAmount {
            get {
                return this.disposalCostMaxAmountField;
            }
            set {
                this.disposalCostMaxAmountField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisposalCostMaxAmountSpecified {
            get {
                return this.disposalCostMaxAmountFieldSpecified;
            }
            set {
                this.disposalCostMaxAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Reading sets DisposalCostMinAmountSpecified to true when the element is present, so a
        /// stored minimum of 0 can be told apart from one that is missing.
        /// </summary>
        public double DisposalCostMinAmount {
            get {
                return this.disposalCostMinAmountField;
            }
            set {
                this.disposalCostMinAmountField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisposalCostMinAmountSpecified {
            get {
                return this.disposalCostMinAmountFieldSpecified;
            }
            set {
                this.disposalCostMinAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// SideCost is optional, and its specifier string is written on its own whenever it is
        /// non-null.
        /// </summary>
        public double SideCost {
            get {
                return this.sideCostField;
            }
            set {
                this.sideCostField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SideCostSpecified {
            get {
                return this.sideCostFieldSpecified;
            }
            set {
                this.sideCostFieldSpecified = value;
            }
        }
        
        public string SideCostSpecifier {
            get {
                return this.sideCostSpecifierField;
            }
            set {
                this.sideCostSpecifierField = value;
            }
        }
        
        /// <summary>
        /// Written only together with DisposalCostSpecifierSpecified, like a flagged value type.
        /// </summary>
        public EstimationCalculationRateOtherDisposalCostSpecifier DisposalCostSpecifier {
            get {
                return this.disposalCostSpecifierField;
            }
            set {
                this.disposalCostSpecifierField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisposalCostSpecifierSpecified {
            get {
                return this.disposalCostSpecifierFieldSpecified;
            }
            set {
                this.disposalCostSpecifierFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The fee on Other is a separate value from SurCharge.EnvironmentalFee. Each is written
        /// only under its own class's Specified flag.
        /// </summary>
        public double EnvironmentalFee {
            get {
                return this.environmentalFeeField;
            }
            set {
                this.environmentalFeeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnvironmentalFeeSpecified {
            get {
                return this.environmentalFeeFieldSpecified;
            }
            set {
                this.environmentalFeeFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Mirrors the Discount layout for surcharges: four groups of an always-written double, an
    /// optional specifier string and a flagged maximum, for part material, paint material, part
    /// work and paint work, plus an optional EnvironmentalFee.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationRateSurCharge {
        
        /// <summary>
        /// The four base surcharge doubles are never omitted, so an unset surcharge is written as
        /// 0.
        /// </summary>
        private double surChargeMatPartField;
        
        private string surChargeMatPartSpecifierField;
        
        /// <summary>
        /// Each maximum counts only as written with its own flag. A maximum of 0 left unflagged
        /// writes no element.
        /// </summary>
        private double surChargeMatPartMaxAmountField;
        
        private bool surChargeMatPartMaxAmountFieldSpecified;
        
        private double surChargeMatPaintField;
        
        private string surChargeMatPaintSpecifierField;
        
        private double surChargeMatPaintMaxAmountField;
        
        private bool surChargeMatPaintMaxAmountFieldSpecified;
        
        private double surChargeWorkPartField;
        
        private string surChargeWorkPartSpecifierField;
        
        private double surChargeWorkPartMaxAmountField;
        
        private bool surChargeWorkPartMaxAmountFieldSpecified;
        
        private double surChargeWorkPaintField;
        
        private string surChargeWorkPaintSpecifierField;
        
        private double surChargeWorkPaintMaxAmountField;
        
        private bool surChargeWorkPaintMaxAmountFieldSpecified;
        
        /// <summary>
        /// Separate storage from the EnvironmentalFee on Other; setting one leaves the other
        /// unchanged.
        /// </summary>
        private double environmentalFeeField;
        
        private bool environmentalFeeFieldSpecified;
        
        /// <summary>
        /// SurChargeMatPart is always written, even at 0.
        /// </summary>
        public double SurChargeMatPart {
            get {
                return this.surChargeMatPartField;
            }
            set {
                this.surChargeMatPartField = value;
            }
        }
        
        public string SurChargeMatPartSpecifier {
            get {
                return this.surChargeMatPartSpecifierField;
            }
            set {
                this.surChargeMatPartSpecifierField = value;
            }
        }
        
        public double SurChargeMatPartMaxAmount {
            get {
                return this.surChargeMatPartMaxAmountField;
            }
            set {
                this.surChargeMatPartMaxAmountField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag out of the XML. It is set on reading and tested on writing, as
        /// elsewhere in the file.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurChargeMatPartMaxAmountSpecified {
            get {
                return this.surChargeMatPartMaxAmountFieldSpecified;
            }
            set {
                this.surChargeMatPartMaxAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The paint-material surcharge group repeats the part-material layout.
        /// </summary>
        public double SurChargeMatPaint {
            get {
                return this.surChargeMatPaintField;
            }
            set {
                this.surChargeMatPaintField = value;
            }
        }
        
        public string SurChargeMatPaintSpecifier {
            get {
                return this.surChargeMatPaintSpecifierField;
            }
            set {
                this.surChargeMatPaintSpecifierField = value;
            }
        }
        
        public double SurChargeMatPaintMaxAmount {
            get {
                return this.surChargeMatPaintMaxAmountField;
            }
            set {
                this.surChargeMatPaintMaxAmountField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurChargeMatPaintMaxAmountSpecified {
            get {
                return this.surChargeMatPaintMaxAmountFieldSpecified;
            }
            set {
                this.surChargeMatPaintMaxAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The work-part surcharge group: value, specifier and flagged maximum.
        /// </summary>
        public double SurChargeWorkPart {
            get {
                return this.surChargeWorkPartField;
            }
            set {
                this.surChargeWorkPartField = value;
            }
        }
        
        public string SurChargeWorkPartSpecifier {
            get {
                return this.surChargeWorkPartSpecifierField;
            }
            set {
                this.surChargeWorkPartSpecifierField = value;
            }
        }
        
        public double SurChargeWorkPartMaxAmount {
            get {
                return this.surChargeWorkPartMaxAmountField;
            }
            set {
                this.surChargeWorkPartMaxAmountField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurChargeWorkPartMaxAmountSpecified {
            get {
                return this.surChargeWorkPartMaxAmountFieldSpecified;
            }
            set {
                this.surChargeWorkPartMaxAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The work-paint surcharge group, the last of the four.
        /// </summary>
        public double SurChargeWorkPaint {
            get {
                return this.surChargeWorkPaintField;
            }
            set {
                this.surChargeWorkPaintField = value;
            }
        }
        
        public string SurChargeWorkPaintSpecifier {
            get {
                return this.surChargeWorkPaintSpecifierField;
            }
            set {
                this.surChargeWorkPaintSpecifierField = value;
            }
        }
        
        public double SurChargeWorkPaintMaxAmount {
            get {
                return this.surChargeWorkPaintMaxAmountField;
            }
            set {
                this.surChargeWorkPaintMaxAmountField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurChargeWorkPaintMaxAmountSpecified {
            get {
                return this.surChargeWorkPaintMaxAmountFieldSpecified;
            }
            set {
                this.surChargeWorkPaintMaxAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written only when EnvironmentalFeeSpecified on this SurCharge object is true.
        /// </summary>
        public double EnvironmentalFee {
            get {
                return this.environmentalFeeField;
            }
            set {
                this.environmentalFeeField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer sets this to true when a SurCharge element contains EnvironmentalFee, even
        /// if the fee read is 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnvironmentalFeeSpecified {
            get {
                return this.environmentalFeeFieldSpecified;
            }
            set {
                this.environmentalFeeFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
