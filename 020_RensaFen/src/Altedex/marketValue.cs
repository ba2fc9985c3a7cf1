namespace RensaFen.Altedex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class marketValue
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_selected;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_selectedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_id_external;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_state;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ctc_send_date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_send_dateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fileMetadata ctc_protocol;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fileMetadata ctc_offers_protocol;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_cancellation_success;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_cancellation_successSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_cancellation_message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ctc_cancellation_time;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_cancellation_timeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_dealers_only;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_dealers_onlySpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_incl_residual_value_forecast;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_incl_residual_value_forecastSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_vat_reportable_only;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_vat_reportable_onlySpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_prio_type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_prio_type_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_cartv_info;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ctc_cartv_value_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_cartv_value_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ctc_cartv_value_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_cartv_value_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_dat_info;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ctc_dat_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_dat_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_internet_info;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ctc_internet_value_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_internet_value_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ctc_internet_value_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_internet_value_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_result_info;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_result_text;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ctc_result_value_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_result_value_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ctc_result_value_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_result_value_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_mileage_limit_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_mileage_limit_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_mileage_limit_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_mileage_limit_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_mileage_value_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_mileage_value_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_mileage_value_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_mileage_value_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_mileage_increment_step;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_mileage_increment_stepSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_firstreg_difference_limit_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_firstreg_difference_limit_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_firstreg_difference_limit_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_firstreg_difference_limit_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_firstreg_difference_value_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_firstreg_difference_value_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_firstreg_difference_value_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_firstreg_difference_value_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_firstreg_increment_step;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_firstreg_increment_stepSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_price_limit_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_price_limit_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_price_limit_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_price_limit_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_price_value_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_price_value_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_price_value_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_price_value_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_price_increment_step;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_price_increment_stepSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_power_difference_limit_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_power_difference_limit_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_power_difference_limit_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_power_difference_limit_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_power_difference_value_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_power_difference_value_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_power_difference_value_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_power_difference_value_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ctc_power_increment_step;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_power_increment_stepSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_filter_distance;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_filter_distance_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_no_filter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_no_filterSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_max_number_nationwide_results;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_max_number_nationwide_results_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_max_number_regional_results;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_max_number_regional_results_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_body_type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ctc_body_type_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_average_value;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_average_valueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_po_all_vehicle_pics;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_po_all_vehicle_picsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_po_all_vehicle_no_pics;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_po_all_vehicle_no_picsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_po_all_vehicle_with_pics;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_po_all_vehicle_with_picsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_po_dat_result;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_po_dat_resultSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_po_data_analysis;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_po_data_analysisSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_po_result;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_po_resultSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_po_result_cartv;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_po_result_cartvSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_po_result_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_po_result_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_po_vehicle;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_po_vehicleSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_po_vehicle_details_added;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_po_vehicle_details_addedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_po_vehicle_normal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_po_vehicle_normalSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_all_vehicle_pics;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_all_vehicle_picsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_dat_result;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_dat_resultSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_data_analysis;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_data_analysisSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_result;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_resultSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_result_cartv;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_result_cartvSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_result_dat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_result_datSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_vehicle;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_vehicleSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_all_vehicle_with_images;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_all_vehicle_with_imagesSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_all_vehicle_no_pics;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_all_vehicle_no_picsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_all_vehicle_with_pics;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_all_vehicle_with_picsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_vehicle_details_with_vat_information;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_vehicle_details_with_vat_informationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_vehicle_details_added;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_vehicle_details_addedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ctc_sel_vehicle_normal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctc_sel_vehicle_normalSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool cd_selected;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_selectedSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_id_external;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_state;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_message;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cd_send_date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_send_dateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cd_scheduled_at;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_scheduled_atSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cd_scheduled_for;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_scheduled_forSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("cd_providers", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] cd_providers;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_registration_year_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_registration_year_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_registration_year_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_registration_year_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_mileage_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_mileage_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_mileage_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_mileage_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_power_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_power_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_power_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_power_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_price_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_price_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_price_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_price_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_seat_range_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_seat_range_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_seat_range_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_seat_range_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_door_range_from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_door_range_fromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_door_range_to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_door_range_toSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cd_ad_age;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cd_ad_ageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_interior_color;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_interior_color_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_interior_type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_interior_type_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_sorting;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_sorting_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_zip_radius;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_zip_radius_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_seller;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_seller_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_vat;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_vat_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_vehicle_type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_vehicle_type_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_body_type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_body_type_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_gear_type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_gear_type_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_emission;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_emission_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_emission_label;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_emission_label_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_accident_vehicle;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_accident_vehicle_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_airbags;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_airbags_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_climatisation;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cd_climatisation_value;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string location_zipcode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeValue location_country;
        
        [System.Xml.Serialization.XmlElementAttribute("ctc_equipment", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public marketValueEquipment[] ctc_equipment;
        
        [System.Xml.Serialization.XmlElementAttribute("cd_equipment", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public marketValueMultipleChoice[] cd_equipment;
        
        [System.Xml.Serialization.XmlElementAttribute("cd_color", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public marketValueMultipleChoice[] cd_color;
        
        [System.Xml.Serialization.XmlElementAttribute("cd_fuel", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public marketValueMultipleChoice[] cd_fuel;
        
        [System.Xml.Serialization.XmlElementAttribute("cd_parking_sensor", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public marketValueMultipleChoice[] cd_parking_sensor;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("offer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public marketValueOffer[] cd_offers;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string state;
    }
}
