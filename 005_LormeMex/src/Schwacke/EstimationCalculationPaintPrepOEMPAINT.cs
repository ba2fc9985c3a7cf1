/*
 * Holds the OEM-paint settings of paint preparation as an XML-bound data object with no logic;
 * XmlSerializer sets and reads the fields directly through the properties. The int and double
 * members with no companion flag are always written, so a new object writes 0 for each.
 * MaterialCostCalc, MaterialCostCalcType, CavityTreat and ScratchResistantClearCoat are optional:
 * each is written only when its Specified flag is true, and reading sets that flag when the
 * element is present.
 */
#pragma warning disable 1591

namespace LormeMex.Schwacke {
    
    
    /// <summary>
    /// The anonymous XML type is matched only inside its declaring parent element. Edits here are
    /// lost if the class is produced again from its schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationPaintPrepOEMPAINT {
        
        /// <summary>
        /// PaintKind, PaintTypeMethod and OnVehiclePaint are plain ints with no Specified
        /// companion. They are never omitted, and a value that was never set goes out as 0.
        /// </summary>
        private int paintKindField;
        
        private int paintTypeMethodField;
        
        private int onVehiclePaintField;
        
        /// <summary>
        /// A bool with a Specified flag has three readable states: absent (flag false), false and
        /// true. Only the flag tells the first two apart.
        /// </summary>
        private bool materialCostCalcField;
        
        private bool materialCostCalcFieldSpecified;
        
        /// <summary>
        /// Written only when materialCostCalcTypeFieldSpecified is true; an int of 0 that is never
        /// flagged produces no element.
        /// </summary>
        private int materialCostCalcTypeField;
        
        private bool materialCostCalcTypeFieldSpecified;
        
        /// <summary>
        /// From here through pricePerUnitField the doubles have no Specified flag, so every one of
        /// them is always written, as 0 when never set.
        /// </summary>
        private double percentageOfLabourField;
        
        private double materialPointCostField;
        
        /// <summary>
        /// The four paint-level costs are separate fields. Nothing in this class links them to each
        /// other or to PaintKind.
        /// </summary>
        private double paintLevelCostP1Field;
        
        private double paintLevelCostP2Field;
        
        private double paintLevelCostP3Field;
        
        private double paintLevelCostP4Field;
        
        private double pricePerUnitField;
        
        /// <summary>
        /// An optional int: the value goes out only together with cavityTreatFieldSpecified.
        /// </summary>
        private int cavityTreatField;
        
        private bool cavityTreatFieldSpecified;
        
        private bool scratchResistantClearCoatField;
        
        private bool scratchResistantClearCoatFieldSpecified;
        
        public int PaintKind {
            get {
                return this.paintKindField;
            }
            set {
                this.paintKindField = value;
            }
        }
        
        public int PaintTypeMethod {
            get {
                return this.paintTypeMethodField;
            }
            set {
                this.paintTypeMethodField = value;
            }
        }
        
        public int OnVehiclePaint {
            get {
                return this.onVehiclePaintField;
            }
            set {
                this.onVehiclePaintField = value;
            }
        }
        
        public bool MaterialCostCalc {
            get {
                return this.materialCostCalcField;
            }
            set {
                this.materialCostCalcField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. Setting MaterialCostCalc to true without
        /// setting this flag to true writes nothing for it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaterialCostCalcSpecified {
            get {
                return this.materialCostCalcFieldSpecified;
            }
            set {
                this.materialCostCalcFieldSpecified = value;
            }
        }
        
        public int MaterialCostCalcType {
            get {
                return this.materialCostCalcTypeField;
            }
            set {
                this.materialCostCalcTypeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaterialCostCalcTypeSpecified {
            get {
                return this.materialCostCalcTypeFieldSpecified;
            }
            set {
                this.materialCostCalcTypeFieldSpecified = value;
            }
        }
        
        public double PercentageOfLabour {
            get {
                return this.percentageOfLabourField;
            }
            set {
                this.percentageOfLabourField = value;
            }
        }
        
        public double MaterialPointCost {
            get {
                return this.materialPointCostField;
            }
            set {
                this.materialPointCostField = value;
            }
        }
        
        public double PaintLevelCostP1 {
            get {
                return this.paintLevelCostP1Field;
            }
            set {
                this.paintLevelCostP1Field = value;
            }
        }
        
        public double PaintLevelCostP2 {
            get {
                return this.paintLevelCostP2Field;
            }
            set {
                this.paintLevelCostP2Field = value;
            }
        }
        
        public double PaintLevelCostP3 {
            get {
                return this.paintLevelCostP3Field;
            }
            set {
                this.paintLevelCostP3Field = value;
            }
        }
        
        public double PaintLevelCostP4 {
            get {
                return this.paintLevelCostP4Field;
            }
            set {
                this.paintLevelCostP4Field = value;
            }
        }
        
        public double PricePerUnit {
            get {
                return this.pricePerUnitField;
            }
            set {
                this.pricePerUnitField = value;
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
        
        /// <summary>
        /// Mirrors the other Specified flags: XmlSerializer sets it to true when a CavityTreat
        /// element is read, and checks it before writing one.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CavityTreatSpecified {
            get {
                return this.cavityTreatFieldSpecified;
            }
            set {
                this.cavityTreatFieldSpecified = value;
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
        
        /// <summary>
        /// Reading sets this to true whenever a ScratchResistantClearCoat element is present, even
        /// when its value is false.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScratchResistantClearCoatSpecified {
            get {
                return this.scratchResistantClearCoatFieldSpecified;
            }
            set {
                this.scratchResistantClearCoatFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
