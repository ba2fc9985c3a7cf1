namespace RensaFen.Altedex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class valuation {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string services_explanation;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationService service;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool serviceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationProduct product;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool productSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dossier_id;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tax_type_doc;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tax_type_doc_label;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accident_damage_code;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accident_damage;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_price_without_equipment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_price_without_equipmentSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_price_without_equipment_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_price_without_equipment_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_price;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_priceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_price_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_price_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_price_incl_equipment_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_price_incl_equipment_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal base_price;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool base_priceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal base_price_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool base_price_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal base_price2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool base_price2Specified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal base_price2_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool base_price2_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal base_price3;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool base_price3Specified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal base_price3_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool base_price3_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal upper_bodies_price;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upper_bodies_priceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal upper_bodies_price_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upper_bodies_price_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal initial_registration_correction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool initial_registration_correctionSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal initial_registration_correction_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool initial_registration_correction_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_initial_registration_correction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_initial_registration_correctionSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_initial_registration_correction_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_initial_registration_correction_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuesSource initial_registration_correction_sel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool initial_registration_correction_selSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal mileage_correction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mileage_correctionSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal mileage_correction_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mileage_correction_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_mileage_correction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_mileage_correctionSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_mileage_correction_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_mileage_correction_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuesSource mileage_correction_sel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mileage_correction_selSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long reference_mileage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reference_mileageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal equipment_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool equipment_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal equipment_value_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool equipment_value_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_equipment_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_equipment_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_equipment_value_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_equipment_value_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal optional_equipment_residual_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optional_equipment_residual_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal optional_equipment_residual_value_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optional_equipment_residual_value_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal additional_equipment_residual_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_equipment_residual_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal additional_equipment_residual_value_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_equipment_residual_value_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal optional_equipment_original_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optional_equipment_original_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal optional_equipment_original_value_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optional_equipment_original_value_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal additional_equipment_original_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_equipment_original_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal additional_equipment_original_value_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_equipment_original_value_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal increase_in_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool increase_in_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal increase_in_value_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool increase_in_value_grossSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("increase_in_detail", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public descriptionNetGross[] increase_in_details;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string increase_comment;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal decrease_in_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decrease_in_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal decrease_in_value_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decrease_in_value_grossSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("decrease_in_detail", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public descriptionNetGross[] decrease_in_details;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string decrease_comment;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal tires_mounted_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tires_mounted_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal tires_mounted_value_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tires_mounted_value_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal tires_unmounted_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tires_unmounted_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal tires_unmounted_value_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tires_unmounted_value_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal condition_subtotal1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool condition_subtotal1Specified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal condition_subtotal1_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool condition_subtotal1_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal condition_subtotal2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool condition_subtotal2Specified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal condition_subtotal2_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool condition_subtotal2_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal owner_correction_perc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool owner_correction_percSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal owner_correction_amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool owner_correction_amountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal owner_correction_amount_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool owner_correction_amount_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_owner_correction_perc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_owner_correction_percSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuesSource owner_correction_sel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool owner_correction_selSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal condition_correction_factor_perc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool condition_correction_factor_percSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal condition_correction_factor_amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool condition_correction_factor_amountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal condition_correction_factor_amount_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool condition_correction_factor_amount_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal original_condition_correction_factor_perc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_condition_correction_factor_percSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuesSource condition_correction_sel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool condition_correction_selSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string condition_comment;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal repair_costs;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repair_costsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal repair_costs_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repair_costs_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool repair_costs_included;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repair_costs_includedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal repair_costs_included_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repair_costs_included_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sales_price;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sales_priceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sales_price_rounded;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sales_price_roundedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sales_price_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sales_price_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sales_price_gross_rounded;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sales_price_gross_roundedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sales_price_tax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sales_price_taxSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sales_price_other_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sales_price_other_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sales_price_other_comment;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sales_price_assessor_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sales_price_assessor_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool sales_price_assessor_confirmation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sales_price_assessor_confirmationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuesSource values_source;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool values_sourceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal margin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool marginSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal margin_rounded;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool margin_roundedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal margin_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool margin_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal margin_gross_rounded;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool margin_gross_roundedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal margin_tax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool margin_taxSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal margin_percentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool margin_percentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal purchase_price;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purchase_priceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal purchase_price_rounded;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purchase_price_roundedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal purchase_price_gross;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purchase_price_grossSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal purchase_price_gross_rounded;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purchase_price_gross_roundedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal vat_at_valuation_time;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vat_at_valuation_timeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool gross_values;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gross_valuesSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool equipment_gross_values;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool equipment_gross_valuesSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal relative_vehicle_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool relative_vehicle_valueSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("entry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public valuationEntry[] results;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dat_valueindication;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dat_product_variant;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime valuated;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valuatedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("link_document", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] link_document;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string link_document_error;
        
        [System.Xml.Serialization.XmlElementAttribute("link_protocol", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] link_protocol;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string link_protocol_error;
        
        [System.Xml.Serialization.XmlElementAttribute("link_estimation_certificate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] link_estimation_certificate;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string link_estimation_certificate_error;
        
        [System.Xml.Serialization.XmlElementAttribute("link_expertise", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] link_expertise;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string link_expertise_error;
        
        [System.Xml.Serialization.XmlElementAttribute("link_bafa", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] link_bafa;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string link_bafa_error;
        
        [System.Xml.Serialization.XmlElementAttribute("link_condition_report", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] link_condition_report;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string link_condition_report_error;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id_estimation_certificate;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id_expertise;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id_condition_report;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id_basecheck;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id_leasing_return;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id_bafa;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string condition_report_performed_checks;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string condition_report_findings;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string document_type;
        
        [System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<valuationProduct>[] products;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_warning;
        
        [System.Xml.Serialization.XmlElementAttribute("document_types", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public valuationTemplate[] document_types;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string document_type_warning;
        
        [System.Xml.Serialization.XmlElementAttribute("documents", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public commonFile[] documents;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class valuationEntry {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string key;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified;
    }
}
