namespace RensaFen.Altedex {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class altedexAdditionalParameters {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerManufacturer;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerManufacturerSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerManufacturerIncluding;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerManufacturerIncludingSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerManufacturerSeparatedLabour;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerManufacturerSeparatedLabourSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerManufacturerSeparatedMaterial;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerManufacturerSeparatedMaterialSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerManufacturerSeparatedMaterialLumpsum;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerManufacturerSeparatedMaterialLumpsumSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerAzt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerAztSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerAztIncluding;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerAztIncludingSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerAztSeparated;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerAztSeparatedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerAztSeparatedLumpsum;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerAztSeparatedLumpsumSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerAztSeparatedLabour;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerAztSeparatedLabourSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerEuro;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerEuroSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerEuroIncluding;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerEuroIncludingSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerEuroSeparatedLabour;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerEuroSeparatedLabourSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerEuroSeparatedMaterial;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerEuroSeparatedMaterialSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerEuroSeparatedMaterialLumpsum;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerEuroSeparatedMaterialLumpsumSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool checkAppreciationParts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkAppreciationPartsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool checkAppreciationWages;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkAppreciationWagesSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool checkAppreciationLacquerComplete;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkAppreciationLacquerCompleteSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool checkAppreciationLacquerMaterial;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkAppreciationLacquerMaterialSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool checkAppreciationLacquerWages;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkAppreciationLacquerWagesSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selAppreciationParts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selAppreciationPartsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selAppreciationWages;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selAppreciationWagesSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selAppreciationLacquerComplete;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selAppreciationLacquerCompleteSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selAppreciationLacquerMaterial;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selAppreciationLacquerMaterialSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selAppreciationLacquerWages;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selAppreciationLacquerWagesSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selSparePartsSurcharge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selSparePartsSurchargeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool printETN;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool printETNSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dontPrintDents;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dontPrintDentsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipmentPrintOption equipmentPrintOption;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool equipmentPrintOptionSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool printAllEquipment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool printAllEquipmentSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selAppreciationSingleTotal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selAppreciationSingleTotalSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool checkTotalNFO;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkTotalNFOSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selTotalNFO;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selTotalNFOSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selLacquerNFO;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selLacquerNFOSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selPartsNFO;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selPartsNFOSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int selDiscount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selDiscountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public netGrossNeutral selValueImprovement;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selValueImprovementSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class integerCodeValue {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int code;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified;
    }
}
