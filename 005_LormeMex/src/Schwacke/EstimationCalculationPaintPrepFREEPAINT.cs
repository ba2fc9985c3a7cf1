/*
 * Carries the one optional double of the free-paint part of paint preparation, read from and
 * written to XML by XmlSerializer, with no logic of its own.
 */
#pragma warning disable 1591

namespace LormeMex.Schwacke {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationPaintPrepFREEPAINT {
        
        private double manualPaintCalcPaintMatExtraField;
        
        private bool manualPaintCalcPaintMatExtraFieldSpecified;
        
        public double ManualPaintCalcPaintMatExtra {
            get {
                return this.manualPaintCalcPaintMatExtraField;
            }
            set {
                this.manualPaintCalcPaintMatExtraField = value;
            }
        }
        
        /// <summary>
        /// Set this to true along with ManualPaintCalcPaintMatExtra, or the value is silently left
        /// out of the XML. After reading, it is the only way to tell a missing element from a real
        /// 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManualPaintCalcPaintMatExtraSpecified {
            get {
                return this.manualPaintCalcPaintMatExtraFieldSpecified;
            }
            set {
                this.manualPaintCalcPaintMatExtraFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
