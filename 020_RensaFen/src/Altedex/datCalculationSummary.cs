namespace RensaFen.Altedex {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class datCalculationSummary {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datSparePartsCostsSummary sparePartsCosts;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datAuxiliaryCostsSummary auxiliaryCosts;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datLabourCostsSummary labourCosts;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datLacquerCostsSummary lacquerCosts;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal vatReplacementPart;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vatReplacementPartSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datSurchargeDiscountsSummary surchargeDiscounts;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalNetCosts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNetCostsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalVAT;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalVATSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalGrossCosts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalGrossCostsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalNetDiscount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNetDiscountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalVATDiscount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalVATDiscountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalGrossDiscount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalGrossDiscountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalNetDeductible;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNetDeductibleSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalVATDeductible;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalVATDeductibleSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalGrossDeductible;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalGrossDeductibleSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalNetCorrected;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNetCorrectedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalVATCorrected;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalVATCorrectedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalGrossCorrected;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalGrossCorrectedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalNetAppreciation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNetAppreciationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalVATAppreciation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalVATAppreciationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalGrossAppreciation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalGrossAppreciationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal retentionTotalNet;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retentionTotalNetSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal retentionTotalGross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retentionTotalGrossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal diffCommonToOptimizedAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diffCommonToOptimizedAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal diffCommonToOptimizedPerc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diffCommonToOptimizedPercSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal diffToUpe;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diffToUpeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal upeInProcent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upeInProcentSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal amountCustomer;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountCustomerSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal amountInsurance;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountInsuranceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sumNet;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sumNetSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sumGross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sumGrossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sumSparePartCosts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sumSparePartCostsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sumSmallSparePartCosts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sumSmallSparePartCostsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sumOtherMaterialCosts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sumOtherMaterialCostsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sumMiscellaneousCosts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sumMiscellaneousCostsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sumLabourCosts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sumLabourCostsSpecified;
    }
}
