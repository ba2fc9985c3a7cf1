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
    public class estimateResultLabourTime {
        
        private itemResult[] detailsField;

        private decimal hoursField;

        private decimal subtotalField;

        private decimal discountTotalField;

        private decimal totalField;

        private estimateResultLabourTimeHourAndAmountsPerTechnicity[] hoursAndAmountsPerTechnicityListField;

        private decimal userLabourSubtotalField;

        private decimal hourLabourSubtotalField;

        private decimal totalDiscountPerLineField;

        private object totalTimeDiscountPerLineField;

        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public itemResult[] details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public decimal hours {
            get {
                return this.hoursField;
            }
            set {
                this.hoursField = value;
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
        
        public decimal discountTotal {
            get {
                return this.discountTotalField;
            }
            set {
                this.discountTotalField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("hourAndAmountsPerTechnicity", IsNullable=false)]
        public estimateResultLabourTimeHourAndAmountsPerTechnicity[] hoursAndAmountsPerTechnicityList {
            get {
                return this.hoursAndAmountsPerTechnicityListField;
            }
            set {
                this.hoursAndAmountsPerTechnicityListField = value;
            }
        }
        
        public decimal userLabourSubtotal {
            get {
                return this.userLabourSubtotalField;
            }
            set {
                this.userLabourSubtotalField = value;
            }
        }
        
        public decimal hourLabourSubtotal {
            get {
                return this.hourLabourSubtotalField;
            }
            set {
                this.hourLabourSubtotalField = value;
            }
        }
        
        public decimal totalDiscountPerLine {
            get {
                return this.totalDiscountPerLineField;
            }
            set {
                this.totalDiscountPerLineField = value;
            }
        }
        
        public object totalTimeDiscountPerLine {
            get {
                return this.totalTimeDiscountPerLineField;
            }
            set {
                this.totalTimeDiscountPerLineField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class estimateResultLabourTimeHourAndAmountsPerTechnicity {
        
        private JobType jobField;
        
        private TechnicityType technicianField;

        private decimal hoursField;

        private decimal amountField;

        private bool isUserAmountField;

        private bool isTotalAmountField;

        private bool isTechnicianTotalWithoutPaintField;

        public JobType job {
            get {
                return this.jobField;
            }
            set {
                this.jobField = value;
            }
        }

        public TechnicityType technician {
            get {
                return this.technicianField;
            }
            set {
                this.technicianField = value;
            }
        }
        
        public decimal hours {
            get {
                return this.hoursField;
            }
            set {
                this.hoursField = value;
            }
        }
        
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public bool isUserAmount {
            get {
                return this.isUserAmountField;
            }
            set {
                this.isUserAmountField = value;
            }
        }
        
        public bool isTotalAmount {
            get {
                return this.isTotalAmountField;
            }
            set {
                this.isTotalAmountField = value;
            }
        }
        
        public bool isTechnicianTotalWithoutPaint {
            get {
                return this.isTechnicianTotalWithoutPaintField;
            }
            set {
                this.isTechnicianTotalWithoutPaintField = value;
            }
        }
    }
}
