/*
 * Holds one criteria entry of an estimation calculation as a plain data object that XmlSerializer
 * fills from XML and writes back; it has no logic, and each property only reads or writes its
 * private field. Id and Text are written only when non-null, State is always written, and Attr and
 * MCode are written only when their companion Specified flag is true.
 */
#pragma warning disable 1591

namespace LormeMex.Schwacke {
    
    
    /// <summary>
    /// AnonymousType=true means the schema type has no name of its own and is matched only inside
    /// the parent element that declares it. Any hand edit is lost if the class is produced again
    /// from its schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EstimationCalculationCriteria {
        
        private string idField;
        
        /// <summary>
        /// State has no Specified companion, so it is always written, as false when never set.
        /// </summary>
        private bool stateField;
        
        private string textField;
        
        private EstimationCalculationCriteriaAttr attrField;
        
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
        
        public EstimationCalculationCriteriaAttr Attr {
            get {
                return this.attrField;
            }
            set {
                this.attrField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. XmlSerializer checks it on writing, so Attr is
        /// emitted only when it is true, and sets it to true when it reads an Attr element.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        /// <summary>
        /// Same pattern as AttrSpecified: setting MCode to 5 while this stays false writes no MCode
        /// element at all.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MCodeSpecified {
            get {
                return this.mCodeFieldSpecified;
            }
            set {
                this.mCodeFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
