using System;
using System.Xml.Serialization;

namespace RensaFenGtmotive.Objects.Response
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class itemResultCode
    {

        private double operationIdField;

        private bool operationIdFieldSpecified;

        private bool modifiedField;

        private bool modifiableField;

        private string valueField;

        /// <remarks/>
        public double operationId
        {
            get
            {
                return this.operationIdField;
            }
            set
            {
                this.operationIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operationIdSpecified
        {
            get
            {
                return this.operationIdFieldSpecified;
            }
            set
            {
                this.operationIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool modified
        {
            get
            {
                return this.modifiedField;
            }
            set
            {
                this.modifiedField = value;
            }
        }

        /// <remarks/>
        public bool modifiable
        {
            get
            {
                return this.modifiableField;
            }
            set
            {
                this.modifiableField = value;
            }
        }

        /// <remarks/>
        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class itemResultDescription
    {

        private bool modifiedField;

        private bool modifiableField;

        private string valueField;

        /// <remarks/>
        public bool modified
        {
            get
            {
                return this.modifiedField;
            }
            set
            {
                this.modifiedField = value;
            }
        }

        /// <remarks/>
        public bool modifiable
        {
            get
            {
                return this.modifiableField;
            }
            set
            {
                this.modifiableField = value;
            }
        }

        /// <remarks/>
        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class itemResult
    {
        private itemResultCode codeField;

        private itemResultDescription descriptionField;

        private itemResultUnits unitsField;

        private itemResultPrice priceField;

        private bool approximateField;

        private bool overlappedField;

        private decimal variationField;

        private decimal totalField;

        private string preventiveTypeField;

        private itemResultParent parentField;

        private itemResultPriceByHour priceByHourField;

        private operationResult[] operationsField;

        private itemResultProposedValues proposedValuesField;

        private itemResultPartPlatformProposedValues partPlatformProposedValuesField;

        private bool proposedField;

        private bool alternativeSpareField;

        private string materialTypeField;

        private itemResultFieldDiscount fieldDiscountField;

        private double launchedByField;

        private bool launchedByFieldSpecified;

        private decimal depreciationField;

        private bool aZTPartDocumentedByGTField;

        private bool aZTPartDocumentedByGTFieldSpecified;

        private itemResultReferenceDetails referenceDetailsField;

        private int parentRelationField;

        private string operationTypeField;

        private bool isProfileOperationField;

        private bool isProfileOperationFieldSpecified;

        /// <remarks/>
        public itemResultCode code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        /// <remarks/>
        public itemResultDescription description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public itemResultUnits units
        {
            get
            {
                return this.unitsField;
            }
            set
            {
                this.unitsField = value;
            }
        }

        /// <remarks/>
        public itemResultPrice price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        /// <remarks/>
        public bool approximate
        {
            get
            {
                return this.approximateField;
            }
            set
            {
                this.approximateField = value;
            }
        }

        /// <remarks/>
        public bool overlapped
        {
            get
            {
                return this.overlappedField;
            }
            set
            {
                this.overlappedField = value;
            }
        }

        /// <remarks/>
        public decimal variation
        {
            get
            {
                return this.variationField;
            }
            set
            {
                this.variationField = value;
            }
        }

        /// <remarks/>
        public decimal total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }

        /// <remarks/>
        public string preventiveType
        {
            get
            {
                return this.preventiveTypeField;
            }
            set
            {
                this.preventiveTypeField = value;
            }
        }

        /// <remarks/>
        public itemResultParent Parent
        {
            get
            {
                return this.parentField;
            }
            set
            {
                this.parentField = value;
            }
        }

        /// <remarks/>
        public itemResultPriceByHour priceByHour
        {
            get
            {
                return this.priceByHourField;
            }
            set
            {
                this.priceByHourField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("operation", IsNullable = false)]
        public operationResult[] operations
        {
            get
            {
                return this.operationsField;
            }
            set
            {
                this.operationsField = value;
            }
        }

        /// <remarks/>
        public itemResultProposedValues proposedValues
        {
            get
            {
                return this.proposedValuesField;
            }
            set
            {
                this.proposedValuesField = value;
            }
        }

        /// <remarks/>
        public itemResultPartPlatformProposedValues partPlatformProposedValues
        {
            get
            {
                return this.partPlatformProposedValuesField;
            }
            set
            {
                this.partPlatformProposedValuesField = value;
            }
        }

        /// <remarks/>
        public bool proposed
        {
            get
            {
                return this.proposedField;
            }
            set
            {
                this.proposedField = value;
            }
        }

        /// <remarks/>
        public bool alternativeSpare
        {
            get
            {
                return this.alternativeSpareField;
            }
            set
            {
                this.alternativeSpareField = value;
            }
        }

        /// <remarks/>
        public string materialType
        {
            get
            {
                return this.materialTypeField;
            }
            set
            {
                this.materialTypeField = value;
            }
        }

        /// <remarks/>
        public itemResultFieldDiscount fieldDiscount
        {
            get
            {
                return this.fieldDiscountField;
            }
            set
            {
                this.fieldDiscountField = value;
            }
        }

        /// <remarks/>
        public double launchedBy
        {
            get
            {
                return this.launchedByField;
            }
            set
            {
                this.launchedByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool launchedBySpecified
        {
            get
            {
                return this.launchedByFieldSpecified;
            }
            set
            {
                this.launchedByFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal depreciation
        {
            get
            {
                return this.depreciationField;
            }
            set
            {
                this.depreciationField = value;
            }
        }

        /// <remarks/>
        public bool AZTPartDocumentedByGT
        {
            get
            {
                return this.aZTPartDocumentedByGTField;
            }
            set
            {
                this.aZTPartDocumentedByGTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AZTPartDocumentedByGTSpecified
        {
            get
            {
                return this.aZTPartDocumentedByGTFieldSpecified;
            }
            set
            {
                this.aZTPartDocumentedByGTFieldSpecified = value;
            }
        }

        /// <remarks/>
        public itemResultReferenceDetails referenceDetails
        {
            get
            {
                return this.referenceDetailsField;
            }
            set
            {
                this.referenceDetailsField = value;
            }
        }

        /// <remarks/>
        public int parentRelation
        {
            get
            {
                return this.parentRelationField;
            }
            set
            {
                this.parentRelationField = value;
            }
        }

        /// <remarks/>
        public string operationType
        {
            get
            {
                return this.operationTypeField;
            }
            set
            {
                this.operationTypeField = value;
            }
        }

        /// <remarks/>
        public bool isProfileOperation
        {
            get
            {
                return this.isProfileOperationField;
            }
            set
            {
                this.isProfileOperationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isProfileOperationSpecified
        {
            get
            {
                return this.isProfileOperationFieldSpecified;
            }
            set
            {
                this.isProfileOperationFieldSpecified = value;
            }
        }
    }
}
