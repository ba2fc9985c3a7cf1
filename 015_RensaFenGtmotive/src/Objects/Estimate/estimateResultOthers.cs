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
    public class estimateResultOthers {
        
        private itemResult[] detailsField;
        
        private decimal subtotalField;
        
        private decimal totalField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public itemResult[] details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public decimal subtotal {
            get {
                return this.subtotalField;
            }
            set {
                this.subtotalField = value;
            }
        }
        
        public decimal total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
