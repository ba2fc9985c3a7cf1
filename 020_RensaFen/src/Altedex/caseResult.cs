namespace RensaFen.Altedex {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class caseResultCalculationData {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_parts;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_partsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_parts_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_parts_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_labor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_laborSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_labor_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_labor_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_paint;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_paintSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_paint_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_paint_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_additional;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_additionalSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_additional_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_additional_datSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_repair_net;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_repair_netSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_repair_net_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_repair_net_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_repair_tax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_repair_taxSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_repair_tax_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_repair_tax_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_repair_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_repair_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_repair_gross_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_repair_gross_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_appreciation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_appreciationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_appreciation_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_appreciation_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal appreciation_net;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appreciation_netSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal appreciation_net_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appreciation_net_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_previous_damage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_previous_damageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal costs_previous_damage_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costs_previous_damage_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal claims_amount_net;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool claims_amount_netSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal claims_amount_net_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool claims_amount_net_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal claims_amount_tax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool claims_amount_taxSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal claims_amount_tax_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool claims_amount_tax_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal replacement_parts_tax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool replacement_parts_taxSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal replacement_parts_tax_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool replacement_parts_tax_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal claims_amount_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool claims_amount_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal claims_amount_gross_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool claims_amount_gross_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal reduced_market_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reduced_market_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal working_hours_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool working_hours_datSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class caseResultValuationData {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal replacement_value_net;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool replacement_value_netSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal replacement_value_tax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool replacement_value_taxSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public taxationType replacement_value_tax_type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool replacement_value_tax_typeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string replacement_value_tax_type_label;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal replacement_value_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool replacement_value_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal replacement_value_gross_tax_differential;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool replacement_value_gross_tax_differentialSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal replacement_value_gross_tax_neutral;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool replacement_value_gross_tax_neutralSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string replacement_value_text;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal actual_cash_value_net;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool actual_cash_value_netSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal actual_cash_value_tax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool actual_cash_value_taxSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal actual_cash_value_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool actual_cash_value_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal purchase_price_net;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purchase_price_netSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal purchase_price_tax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purchase_price_taxSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal purchase_price_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purchase_price_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal selling_price_net;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selling_price_netSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal selling_price_tax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selling_price_taxSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal selling_price_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selling_price_grossSpecified;
    }
}
