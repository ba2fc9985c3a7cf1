using System;
using System.Xml.Serialization;

namespace RensaFenGtmotive.Objects.Estimate
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateBehaviour {
        
        private estimateBehaviourOmitResult omitResultField;
        
        private estimateBehaviourEstimateLockedFields estimateLockedFieldsField;
        
        private bool showCommitField;
        
        private bool showCommitFieldSpecified;
        
        private string commitURLField;
        
        public estimateBehaviourOmitResult omitResult {
            get {
                return this.omitResultField;
            }
            set {
                this.omitResultField = value;
            }
        }
        
        public estimateBehaviourEstimateLockedFields estimateLockedFields {
            get {
                return this.estimateLockedFieldsField;
            }
            set {
                this.estimateLockedFieldsField = value;
            }
        }
        
        public bool ShowCommit {
            get {
                return this.showCommitField;
            }
            set {
                this.showCommitField = value;
            }
        }
        

        [XmlIgnore]
        public bool ShowCommitSpecified {
            get {
                return this.showCommitFieldSpecified;
            }
            set {
                this.showCommitFieldSpecified = value;
            }
        }
        
        public string CommitURL {
            get {
                return this.commitURLField;
            }
            set {
                this.commitURLField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateBehaviourOmitResult {
        
        private string valueField;
        
        private string valueField1;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField1;
            }
            set {
                this.valueField1 = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateBehaviourEstimateLockedFields {
        
        private estimateBehaviourEstimateLockedFieldsAction[] actionField;
        
        [System.Xml.Serialization.XmlElementAttribute("action")]
        public estimateBehaviourEstimateLockedFieldsAction[] action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateBehaviourEstimateLockedFieldsAction {
        
        private estimateBehaviourEstimateLockedFieldsActionField[] fieldField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute("field")]
        public estimateBehaviourEstimateLockedFieldsActionField[] @field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateBehaviourEstimateLockedFieldsActionField {
        
        private string valueField;
        
        private bool lockedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool locked {
            get {
                return this.lockedField;
            }
            set {
                this.lockedField = value;
            }
        }
    }
}
