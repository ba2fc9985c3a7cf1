using System.Xml.Serialization;

namespace RensaFen.Altedex {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("document", Namespace="", IsNullable=false)]
    public class docType {
        
        private System.DateTime dateField;
        
        private bool dateFieldSpecified;
        
        private caseType caseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public caseType @case {
            get {
                return this.caseField;
            }
            set {
                this.caseField = value;
            }
        }
        
        private claimNet claimnetDistributionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public claimNet claimnetDistribution {
            get {
                return this.claimnetDistributionField;
            }
            set {
                this.claimnetDistributionField = value;
            }
        }
        
        private printingData printing_dataField;
        
        private bool is_duplicateField;
        
        private bool is_duplicateFieldSpecified;
        
        private distributionChannel distribution_channelField;
        
        private bool distribution_channelFieldSpecified;
        
        private string distribution_channel_valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public printingData printing_data {
            get {
                return this.printing_dataField;
            }
            set {
                this.printing_dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool is_duplicate {
            get {
                return this.is_duplicateField;
            }
            set {
                this.is_duplicateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_duplicateSpecified {
            get {
                return this.is_duplicateFieldSpecified;
            }
            set {
                this.is_duplicateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public distributionChannel distribution_channel {
            get {
                return this.distribution_channelField;
            }
            set {
                this.distribution_channelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool distribution_channelSpecified {
            get {
                return this.distribution_channelFieldSpecified;
            }
            set {
                this.distribution_channelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string distribution_channel_value {
            get {
                return this.distribution_channel_valueField;
            }
            set {
                this.distribution_channel_valueField = value;
            }
        }
    }
}
