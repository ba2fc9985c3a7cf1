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
    public class estimateResultPaint {
        
        private itemResult[] detailsField;
        
        private decimal labourTimeHoursField;
        
        private decimal labourTimeTotalField;
        
        private decimal materialsTotalField;
        
        private decimal labourTimeSubtotalField;
        
        private decimal materialsSubtotalField;
        
        private decimal discountMaterialsTotalField;
        
        private decimal discountLabourTimeTotalField;
        
        private decimal discountTotalField;
        
        private decimal subtotalField;
        
        private decimal totalField;
        
        private decimal labourTimeManualHoursField;
        
        private decimal labourTimeScaleHoursField;
        
        private decimal labourTimeManualSubtotalField;
        
        private decimal labourTimeScaleSubtotalField;
        
        private decimal materialsManualSubtotalField;
        
        private decimal materialsScaleSubtotalWithoutPaintIndexField;

        private bool materialsScaleSubtotalWithoutPaintIndexFieldSpecified;

        private decimal materialsScaleSubtotalField;

        private string unionField;

        private decimal labourTimeCteTotalField;

        private decimal labourTimeCteHoursField;

        private decimal materialsCteTotalField;

        private decimal grammageImpTotalField;

        private decimal grammageColTotalField;

        private decimal grammage2ColTotalField;

        private decimal grammageBarTotalField;

        private decimal userLabourSubtotalField;

        private decimal hourLabourSubtotalField;

        private decimal materialTotalDiscountPerLineField;

        private decimal labourTotalDiscountPerLineField;

        private decimal totalPearlescentUpliftField;

        private decimal materialTotalDepreciationField;

        private decimal materialSubtotalWithDepreciationField;

        private decimal labourTotalDepreciationField;

        private decimal labourSubtotalWithDepreciationField;

        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public itemResult[] details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public decimal labourTimeHours {
            get {
                return this.labourTimeHoursField;
            }
            set {
                this.labourTimeHoursField = value;
            }
        }
        
        public decimal labourTimeTotal {
            get {
                return this.labourTimeTotalField;
            }
            set {
                this.labourTimeTotalField = value;
            }
        }
        
        public decimal materialsTotal {
            get {
                return this.materialsTotalField;
            }
            set {
                this.materialsTotalField = value;
            }
        }
        
        public decimal labourTimeSubtotal {
            get {
                return this.labourTimeSubtotalField;
            }
            set {
                this.labourTimeSubtotalField = value;
            }
        }
        
        public decimal materialsSubtotal {
            get {
                return this.materialsSubtotalField;
            }
            set {
                this.materialsSubtotalField = value;
            }
        }
        
        public decimal discountMaterialsTotal {
            get {
                return this.discountMaterialsTotalField;
            }
            set {
                this.discountMaterialsTotalField = value;
            }
        }
        
        public decimal discountLabourTimeTotal {
            get {
                return this.discountLabourTimeTotalField;
            }
            set {
                this.discountLabourTimeTotalField = value;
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
        
        public decimal labourTimeManualHours {
            get {
                return this.labourTimeManualHoursField;
            }
            set {
                this.labourTimeManualHoursField = value;
            }
        }
        
        public decimal labourTimeScaleHours {
            get {
                return this.labourTimeScaleHoursField;
            }
            set {
                this.labourTimeScaleHoursField = value;
            }
        }
        
        public decimal labourTimeManualSubtotal {
            get {
                return this.labourTimeManualSubtotalField;
            }
            set {
                this.labourTimeManualSubtotalField = value;
            }
        }
        
        public decimal labourTimeScaleSubtotal {
            get {
                return this.labourTimeScaleSubtotalField;
            }
            set {
                this.labourTimeScaleSubtotalField = value;
            }
        }
        
        public decimal materialsManualSubtotal {
            get {
                return this.materialsManualSubtotalField;
            }
            set {
                this.materialsManualSubtotalField = value;
            }
        }
        
        public decimal materialsScaleSubtotalWithoutPaintIndex {
            get {
                return this.materialsScaleSubtotalWithoutPaintIndexField;
            }
            set {
                this.materialsScaleSubtotalWithoutPaintIndexField = value;
            }
        }
        

        [XmlIgnore]
        public bool materialsScaleSubtotalWithoutPaintIndexSpecified {
            get {
                return this.materialsScaleSubtotalWithoutPaintIndexFieldSpecified;
            }
            set {
                this.materialsScaleSubtotalWithoutPaintIndexFieldSpecified = value;
            }
        }
        
        public decimal materialsScaleSubtotal {
            get {
                return this.materialsScaleSubtotalField;
            }
            set {
                this.materialsScaleSubtotalField = value;
            }
        }
        
        public string union {
            get {
                return this.unionField;
            }
            set {
                this.unionField = value;
            }
        }
        
        public decimal labourTimeCteTotal {
            get {
                return this.labourTimeCteTotalField;
            }
            set {
                this.labourTimeCteTotalField = value;
            }
        }
        
        public decimal labourTimeCteHours {
            get {
                return this.labourTimeCteHoursField;
            }
            set {
                this.labourTimeCteHoursField = value;
            }
        }
        
        public decimal materialsCteTotal {
            get {
                return this.materialsCteTotalField;
            }
            set {
                this.materialsCteTotalField = value;
            }
        }
        
        public decimal grammageImpTotal {
            get {
                return this.grammageImpTotalField;
            }
            set {
                this.grammageImpTotalField = value;
            }
        }
        
        public decimal grammageColTotal {
            get {
                return this.grammageColTotalField;
            }
            set {
                this.grammageColTotalField = value;
            }
        }
        
        public decimal grammage2ColTotal {
            get {
                return this.grammage2ColTotalField;
            }
            set {
                this.grammage2ColTotalField = value;
            }
        }
        
        public decimal grammageBarTotal {
            get {
                return this.grammageBarTotalField;
            }
            set {
                this.grammageBarTotalField = value;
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
        
        public decimal materialTotalDiscountPerLine {
            get {
                return this.materialTotalDiscountPerLineField;
            }
            set {
                this.materialTotalDiscountPerLineField = value;
            }
        }
        
        public decimal labourTotalDiscountPerLine {
            get {
                return this.labourTotalDiscountPerLineField;
            }
            set {
                this.labourTotalDiscountPerLineField = value;
            }
        }

        public decimal totalPearlescentUplift
        {
            get
            {
                return this.totalPearlescentUpliftField;
            }
            set
            {
                this.totalPearlescentUpliftField = value;
            }
        }
        
        public decimal materialTotalDepreciation {
            get {
                return this.materialTotalDepreciationField;
            }
            set {
                this.materialTotalDepreciationField = value;
            }
        }

        public decimal materialSubtotalWithDepreciation
        {
            get
            {
                return this.materialSubtotalWithDepreciationField;
            }
            set
            {
                this.materialSubtotalWithDepreciationField = value;
            }
        }

        public decimal labourTotalDepreciation {
            get {
                return this.labourTotalDepreciationField;
            }
            set {
                this.labourTotalDepreciationField = value;
            }
        }

        public decimal labourSubtotalWithDepreciation
        {
            get
            {
                return this.labourSubtotalWithDepreciationField;
            }
            set
            {
                this.labourSubtotalWithDepreciationField = value;
            }
        }
    }
}
