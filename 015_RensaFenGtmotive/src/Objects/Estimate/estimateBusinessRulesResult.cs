using System;
using System.Xml.Serialization;
using RensaFenGtmotive.Objects.Response;

namespace RensaFenGtmotive.Objects.Estimate
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateBusinessRulesResult {
        
        private itemBusinessRuleInfo[] failedRulesListField;
        
        private itemBusinessRuleInfo[] unknownRulesListField;
        
        private itemBusinessRuleInfo[] passedRulesListField;
        
        private string resultDateField;
        
        private string modeField;
        
        private string modeDescriptionField;
        
        private string profileRulesField;
        
        private bool hierarchicalExecutionField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("businessRuleInfo", IsNullable=false)]
        public itemBusinessRuleInfo[] failedRulesList {
            get {
                return this.failedRulesListField;
            }
            set {
                this.failedRulesListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("businessRuleInfo", IsNullable=false)]
        public itemBusinessRuleInfo[] unknownRulesList {
            get {
                return this.unknownRulesListField;
            }
            set {
                this.unknownRulesListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("businessRuleInfo", IsNullable=false)]
        public itemBusinessRuleInfo[] passedRulesList {
            get {
                return this.passedRulesListField;
            }
            set {
                this.passedRulesListField = value;
            }
        }
        
        public string resultDate {
            get {
                return this.resultDateField;
            }
            set {
                this.resultDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        public string modeDescription {
            get {
                return this.modeDescriptionField;
            }
            set {
                this.modeDescriptionField = value;
            }
        }
        
        public string profileRules {
            get {
                return this.profileRulesField;
            }
            set {
                this.profileRulesField = value;
            }
        }
        
        public bool hierarchicalExecution {
            get {
                return this.hierarchicalExecutionField;
            }
            set {
                this.hierarchicalExecutionField = value;
            }
        }
    }
}
