using System;
using System.Xml.Serialization;

namespace RensaFenGtmotive.Objects.Response
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class itemBusinessRuleInfo {
        
        private string nameField;
        
        private string messageField;
        
        private itemBusinessRuleData[] ruleDataListField;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("businessRuleData", IsNullable=false)]
        public itemBusinessRuleData[] ruleDataList {
            get {
                return this.ruleDataListField;
            }
            set {
                this.ruleDataListField = value;
            }
        }
    }
}
