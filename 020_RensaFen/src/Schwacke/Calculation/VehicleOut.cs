namespace RensaFen.Schwacke.Calculation {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/")]
    public class VehicleOut : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string currencyField;
        
        private System.Nullable<int> agent_idField;
        
        private Customer customerField;
        
        private System.Nullable<int> schwackeCodeField;
        
        private System.Nullable<int> wE_NumberField;
        
        private string gW_NumberField;
        
        private string vehicle_TypeField;
        
        private string hSNField;
        
        private string tSNField;
        
        private System.Nullable<int> mileageField;
        
        private int registrationDayField;
        
        private int registrationMonthField;
        
        private int registrationYearField;
        
        private System.Nullable<int> constructionMonthField;
        
        private bool constructionMonthFieldSpecified;
        
        private System.Nullable<int> constructionYearField;
        
        private bool constructionYearFieldSpecified;
        
        private System.Nullable<float> pricingField;
        
        private bool pricingFieldSpecified;
        
        private System.Nullable<System.DateTime> pricing_DateField;
        
        private bool pricing_DateFieldSpecified;
        
        private string crashField;
        
        private System.Nullable<System.DateTime> crash_DateField;
        
        private bool crash_DateFieldSpecified;
        
        private float crash_CostsField;
        
        private float crash_PayField;
        
        private float crash_Material_CostsField;
        
        private System.Nullable<int> market_SituationField;
        
        private System.Nullable<int> market_Situation_dealerField;
        
        private System.Nullable<int> owner_NumberField;
        
        private System.Nullable<System.DateTime> general_InspectionField;
        
        private bool general_InspectionFieldSpecified;
        
        private System.Nullable<System.DateTime> exhaust_InspectionField;
        
        private bool exhaust_InspectionFieldSpecified;
        
        private string paint_ColourField;
        
        private string paint_OrdercodeField;
        
        private PaintColourCode paint_Colour_CodeField;
        
        private bool paint_Colour_CodeFieldSpecified;
        
        private PaintColourLightness paint_Colour_LightnessField;
        
        private bool paint_Colour_LightnessFieldSpecified;
        
        private PaintColourType paint_Colour_TypeField;
        
        private bool paint_Colour_TypeFieldSpecified;
        
        private string interior_ColourField;
        
        private string interior_OrdercodeField;
        
        private string ident_NumberField;
        
        private string licence_NumberField;
        
        private string registration_Document_NumberField;
        
        private string registration_Key_NumberField;
        
        private string make_DescField;
        
        private string model_DescField;
        
        private string model_Desc_ShortField;
        
        private string model_Desc_TrimlineField;
        
        private int model_YearField;
        
        private System.Nullable<int> kwField;
        
        private System.Nullable<int> psField;
        
        private System.Nullable<int> capacityField;
        
        private System.Nullable<int> door_NumberField;
        
        private string eNVKV_LabelField;
        
        private System.Nullable<int> eNVKV_WeightField;
        
        private System.Nullable<int> unloaded_WeightField;
        
        private System.Nullable<int> payloadField;
        
        private System.Nullable<int> total_WeightField;
        
        private System.Nullable<int> towing_Capacity_BrakedField;
        
        private System.Nullable<int> towing_Capacity_NonbrakedField;
        
        private string drive_TypeField;
        
        private string drive_CodeField;
        
        private System.Nullable<int> cylinder_NumberField;
        
        private string cylinder_DescField;
        
        private string cylinder_Desc_CodeField;
        
        private string engine_DescField;
        
        private string engine_Desc_CodeField;
        
        private System.Nullable<int> new_PriceField;
        
        private string body_TypeField;
        
        private string body_Type_CodeField;
        
        private string rear_TypeField;
        
        private string rear_Type_CodeField;
        
        private string gear_TypeField;
        
        private string gear_Type_CodeField;
        
        private string gearsField;
        
        private string model_Sales_DescField;
        
        private System.Nullable<int> seat_NumberField;
        
        private System.Nullable<int> class_VKField;
        
        private System.Nullable<int> class_TKField;
        
        private System.Nullable<int> class_HKField;
        
        private string emission_ClassField;
        
        private int emission_Key_NoField;
        
        private string emission_PMSField;
        
        private int emission_BadgeField;
        
        private System.Nullable<float> car_TaxField;
        
        private bool car_TaxFieldSpecified;
        
        private string manuf_Internal_CodeField;
        
        private VehicleFuel[] vehicleFuelField;
        
        private VehicleFuelWLTP vehicleFuelWLTPField;
        
        private VehicleFuelWLTPElectro vehicleFuelWLTPElectroField;
        
        private SerialEquipment[] serialEquipmentField;
        
        private OptionalEquipment[] optionalEquipmentField;
        
        private float amount_OptionalEquipmentField;
        
        private SpecialEquipment[] specialEquipmentField;
        
        private string tax_TypeField;
        
        private KernelOut kernel_DataField;
        
        private EssentialAggregate[] essentialAggregateField;
        
        private Aggregate[] aggregateField;
        
        private float totalDepreciationPriceField;
        
        private string crashDescField;
        
        private float totalCrashPriceField;
        
        private float totalAppreciationPriceField;
        
        private float totalUnderValueField;
        
        private string tireField;
        
        private LossOfUseClass lossOfUseClassField;
        
        private bool lossOfUseClassFieldSpecified;
        
        private float lossOfUsePriceField;
        
        private System.DateTime deliveryWeekField;
        
        private bool deliveryWeekFieldSpecified;
        
        private bool service_ManualField;
        
        private bool service_ManualFieldSpecified;
        
        private taxation taxationField;
        
        private bool taxationFieldSpecified;
        
        private FzgCalcSumm fzgCalcSummField;
        
        private string segmentField;
        
        private float effectivePurchasePriceField;
        
        private bool effectivePurchasePriceFieldSpecified;
        
        private string countryOfOriginField;
        
        private int paint_FabCodeField;
        
        private bool paint_FabCodeFieldSpecified;
        
        private int interior_FabCodeField;
        
        private bool interior_FabCodeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
                this.RaisePropertyChanged("Currency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public System.Nullable<int> Agent_id {
            get {
                return this.agent_idField;
            }
            set {
                this.agent_idField = value;
                this.RaisePropertyChanged("Agent_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public Customer Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
                this.RaisePropertyChanged("Customer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public System.Nullable<int> SchwackeCode {
            get {
                return this.schwackeCodeField;
            }
            set {
                this.schwackeCodeField = value;
                this.RaisePropertyChanged("SchwackeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public System.Nullable<int> WE_Number {
            get {
                return this.wE_NumberField;
            }
            set {
                this.wE_NumberField = value;
                this.RaisePropertyChanged("WE_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string GW_Number {
            get {
                return this.gW_NumberField;
            }
            set {
                this.gW_NumberField = value;
                this.RaisePropertyChanged("GW_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string Vehicle_Type {
            get {
                return this.vehicle_TypeField;
            }
            set {
                this.vehicle_TypeField = value;
                this.RaisePropertyChanged("Vehicle_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string HSN {
            get {
                return this.hSNField;
            }
            set {
                this.hSNField = value;
                this.RaisePropertyChanged("HSN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string TSN {
            get {
                return this.tSNField;
            }
            set {
                this.tSNField = value;
                this.RaisePropertyChanged("TSN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
        public System.Nullable<int> Mileage {
            get {
                return this.mileageField;
            }
            set {
                this.mileageField = value;
                this.RaisePropertyChanged("Mileage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public int RegistrationDay {
            get {
                return this.registrationDayField;
            }
            set {
                this.registrationDayField = value;
                this.RaisePropertyChanged("RegistrationDay");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public int RegistrationMonth {
            get {
                return this.registrationMonthField;
            }
            set {
                this.registrationMonthField = value;
                this.RaisePropertyChanged("RegistrationMonth");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public int RegistrationYear {
            get {
                return this.registrationYearField;
            }
            set {
                this.registrationYearField = value;
                this.RaisePropertyChanged("RegistrationYear");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=13)]
        public System.Nullable<int> ConstructionMonth {
            get {
                return this.constructionMonthField;
            }
            set {
                this.constructionMonthField = value;
                this.RaisePropertyChanged("ConstructionMonth");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConstructionMonthSpecified {
            get {
                return this.constructionMonthFieldSpecified;
            }
            set {
                this.constructionMonthFieldSpecified = value;
                this.RaisePropertyChanged("ConstructionMonthSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=14)]
        public System.Nullable<int> ConstructionYear {
            get {
                return this.constructionYearField;
            }
            set {
                this.constructionYearField = value;
                this.RaisePropertyChanged("ConstructionYear");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConstructionYearSpecified {
            get {
                return this.constructionYearFieldSpecified;
            }
            set {
                this.constructionYearFieldSpecified = value;
                this.RaisePropertyChanged("ConstructionYearSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=15)]
        public System.Nullable<float> Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
                this.RaisePropertyChanged("Pricing");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricingSpecified {
            get {
                return this.pricingFieldSpecified;
            }
            set {
                this.pricingFieldSpecified = value;
                this.RaisePropertyChanged("PricingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", IsNullable=true, Order=16)]
        public System.Nullable<System.DateTime> Pricing_Date {
            get {
                return this.pricing_DateField;
            }
            set {
                this.pricing_DateField = value;
                this.RaisePropertyChanged("Pricing_Date");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Pricing_DateSpecified {
            get {
                return this.pricing_DateFieldSpecified;
            }
            set {
                this.pricing_DateFieldSpecified = value;
                this.RaisePropertyChanged("Pricing_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string Crash {
            get {
                return this.crashField;
            }
            set {
                this.crashField = value;
                this.RaisePropertyChanged("Crash");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", IsNullable=true, Order=18)]
        public System.Nullable<System.DateTime> Crash_Date {
            get {
                return this.crash_DateField;
            }
            set {
                this.crash_DateField = value;
                this.RaisePropertyChanged("Crash_Date");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Crash_DateSpecified {
            get {
                return this.crash_DateFieldSpecified;
            }
            set {
                this.crash_DateFieldSpecified = value;
                this.RaisePropertyChanged("Crash_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public float Crash_Costs {
            get {
                return this.crash_CostsField;
            }
            set {
                this.crash_CostsField = value;
                this.RaisePropertyChanged("Crash_Costs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public float Crash_Pay {
            get {
                return this.crash_PayField;
            }
            set {
                this.crash_PayField = value;
                this.RaisePropertyChanged("Crash_Pay");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public float Crash_Material_Costs {
            get {
                return this.crash_Material_CostsField;
            }
            set {
                this.crash_Material_CostsField = value;
                this.RaisePropertyChanged("Crash_Material_Costs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=22)]
        public System.Nullable<int> Market_Situation {
            get {
                return this.market_SituationField;
            }
            set {
                this.market_SituationField = value;
                this.RaisePropertyChanged("Market_Situation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=23)]
        public System.Nullable<int> Market_Situation_dealer {
            get {
                return this.market_Situation_dealerField;
            }
            set {
                this.market_Situation_dealerField = value;
                this.RaisePropertyChanged("Market_Situation_dealer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=24)]
        public System.Nullable<int> Owner_Number {
            get {
                return this.owner_NumberField;
            }
            set {
                this.owner_NumberField = value;
                this.RaisePropertyChanged("Owner_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", IsNullable=true, Order=25)]
        public System.Nullable<System.DateTime> General_Inspection {
            get {
                return this.general_InspectionField;
            }
            set {
                this.general_InspectionField = value;
                this.RaisePropertyChanged("General_Inspection");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool General_InspectionSpecified {
            get {
                return this.general_InspectionFieldSpecified;
            }
            set {
                this.general_InspectionFieldSpecified = value;
                this.RaisePropertyChanged("General_InspectionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", IsNullable=true, Order=26)]
        public System.Nullable<System.DateTime> Exhaust_Inspection {
            get {
                return this.exhaust_InspectionField;
            }
            set {
                this.exhaust_InspectionField = value;
                this.RaisePropertyChanged("Exhaust_Inspection");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Exhaust_InspectionSpecified {
            get {
                return this.exhaust_InspectionFieldSpecified;
            }
            set {
                this.exhaust_InspectionFieldSpecified = value;
                this.RaisePropertyChanged("Exhaust_InspectionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=27)]
        public string Paint_Colour {
            get {
                return this.paint_ColourField;
            }
            set {
                this.paint_ColourField = value;
                this.RaisePropertyChanged("Paint_Colour");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=28)]
        public string Paint_Ordercode {
            get {
                return this.paint_OrdercodeField;
            }
            set {
                this.paint_OrdercodeField = value;
                this.RaisePropertyChanged("Paint_Ordercode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public PaintColourCode Paint_Colour_Code {
            get {
                return this.paint_Colour_CodeField;
            }
            set {
                this.paint_Colour_CodeField = value;
                this.RaisePropertyChanged("Paint_Colour_Code");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Paint_Colour_CodeSpecified {
            get {
                return this.paint_Colour_CodeFieldSpecified;
            }
            set {
                this.paint_Colour_CodeFieldSpecified = value;
                this.RaisePropertyChanged("Paint_Colour_CodeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public PaintColourLightness Paint_Colour_Lightness {
            get {
                return this.paint_Colour_LightnessField;
            }
            set {
                this.paint_Colour_LightnessField = value;
                this.RaisePropertyChanged("Paint_Colour_Lightness");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Paint_Colour_LightnessSpecified {
            get {
                return this.paint_Colour_LightnessFieldSpecified;
            }
            set {
                this.paint_Colour_LightnessFieldSpecified = value;
                this.RaisePropertyChanged("Paint_Colour_LightnessSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public PaintColourType Paint_Colour_Type {
            get {
                return this.paint_Colour_TypeField;
            }
            set {
                this.paint_Colour_TypeField = value;
                this.RaisePropertyChanged("Paint_Colour_Type");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Paint_Colour_TypeSpecified {
            get {
                return this.paint_Colour_TypeFieldSpecified;
            }
            set {
                this.paint_Colour_TypeFieldSpecified = value;
                this.RaisePropertyChanged("Paint_Colour_TypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public string Interior_Colour {
            get {
                return this.interior_ColourField;
            }
            set {
                this.interior_ColourField = value;
                this.RaisePropertyChanged("Interior_Colour");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string Interior_Ordercode {
            get {
                return this.interior_OrdercodeField;
            }
            set {
                this.interior_OrdercodeField = value;
                this.RaisePropertyChanged("Interior_Ordercode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string Ident_Number {
            get {
                return this.ident_NumberField;
            }
            set {
                this.ident_NumberField = value;
                this.RaisePropertyChanged("Ident_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public string Licence_Number {
            get {
                return this.licence_NumberField;
            }
            set {
                this.licence_NumberField = value;
                this.RaisePropertyChanged("Licence_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string Registration_Document_Number {
            get {
                return this.registration_Document_NumberField;
            }
            set {
                this.registration_Document_NumberField = value;
                this.RaisePropertyChanged("Registration_Document_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string Registration_Key_Number {
            get {
                return this.registration_Key_NumberField;
            }
            set {
                this.registration_Key_NumberField = value;
                this.RaisePropertyChanged("Registration_Key_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public string Make_Desc {
            get {
                return this.make_DescField;
            }
            set {
                this.make_DescField = value;
                this.RaisePropertyChanged("Make_Desc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public string Model_Desc {
            get {
                return this.model_DescField;
            }
            set {
                this.model_DescField = value;
                this.RaisePropertyChanged("Model_Desc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public string Model_Desc_Short {
            get {
                return this.model_Desc_ShortField;
            }
            set {
                this.model_Desc_ShortField = value;
                this.RaisePropertyChanged("Model_Desc_Short");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public string Model_Desc_Trimline {
            get {
                return this.model_Desc_TrimlineField;
            }
            set {
                this.model_Desc_TrimlineField = value;
                this.RaisePropertyChanged("Model_Desc_Trimline");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
        public int Model_Year {
            get {
                return this.model_YearField;
            }
            set {
                this.model_YearField = value;
                this.RaisePropertyChanged("Model_Year");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=43)]
        public System.Nullable<int> KW {
            get {
                return this.kwField;
            }
            set {
                this.kwField = value;
                this.RaisePropertyChanged("KW");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=44)]
        public System.Nullable<int> PS {
            get {
                return this.psField;
            }
            set {
                this.psField = value;
                this.RaisePropertyChanged("PS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=45)]
        public System.Nullable<int> Capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
                this.RaisePropertyChanged("Capacity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=46)]
        public System.Nullable<int> Door_Number {
            get {
                return this.door_NumberField;
            }
            set {
                this.door_NumberField = value;
                this.RaisePropertyChanged("Door_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=47)]
        public string ENVKV_Label {
            get {
                return this.eNVKV_LabelField;
            }
            set {
                this.eNVKV_LabelField = value;
                this.RaisePropertyChanged("ENVKV_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=48)]
        public System.Nullable<int> ENVKV_Weight {
            get {
                return this.eNVKV_WeightField;
            }
            set {
                this.eNVKV_WeightField = value;
                this.RaisePropertyChanged("ENVKV_Weight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=49)]
        public System.Nullable<int> Unloaded_Weight {
            get {
                return this.unloaded_WeightField;
            }
            set {
                this.unloaded_WeightField = value;
                this.RaisePropertyChanged("Unloaded_Weight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=50)]
        public System.Nullable<int> Payload {
            get {
                return this.payloadField;
            }
            set {
                this.payloadField = value;
                this.RaisePropertyChanged("Payload");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=51)]
        public System.Nullable<int> Total_Weight {
            get {
                return this.total_WeightField;
            }
            set {
                this.total_WeightField = value;
                this.RaisePropertyChanged("Total_Weight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=52)]
        public System.Nullable<int> Towing_Capacity_Braked {
            get {
                return this.towing_Capacity_BrakedField;
            }
            set {
                this.towing_Capacity_BrakedField = value;
                this.RaisePropertyChanged("Towing_Capacity_Braked");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=53)]
        public System.Nullable<int> Towing_Capacity_Nonbraked {
            get {
                return this.towing_Capacity_NonbrakedField;
            }
            set {
                this.towing_Capacity_NonbrakedField = value;
                this.RaisePropertyChanged("Towing_Capacity_Nonbraked");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=54)]
        public string Drive_Type {
            get {
                return this.drive_TypeField;
            }
            set {
                this.drive_TypeField = value;
                this.RaisePropertyChanged("Drive_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=55)]
        public string Drive_Code {
            get {
                return this.drive_CodeField;
            }
            set {
                this.drive_CodeField = value;
                this.RaisePropertyChanged("Drive_Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=56)]
        public System.Nullable<int> Cylinder_Number {
            get {
                return this.cylinder_NumberField;
            }
            set {
                this.cylinder_NumberField = value;
                this.RaisePropertyChanged("Cylinder_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=57)]
        public string Cylinder_Desc {
            get {
                return this.cylinder_DescField;
            }
            set {
                this.cylinder_DescField = value;
                this.RaisePropertyChanged("Cylinder_Desc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=58)]
        public string Cylinder_Desc_Code {
            get {
                return this.cylinder_Desc_CodeField;
            }
            set {
                this.cylinder_Desc_CodeField = value;
                this.RaisePropertyChanged("Cylinder_Desc_Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=59)]
        public string Engine_Desc {
            get {
                return this.engine_DescField;
            }
            set {
                this.engine_DescField = value;
                this.RaisePropertyChanged("Engine_Desc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=60)]
        public string Engine_Desc_Code {
            get {
                return this.engine_Desc_CodeField;
            }
            set {
                this.engine_Desc_CodeField = value;
                this.RaisePropertyChanged("Engine_Desc_Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=61)]
        public System.Nullable<int> New_Price {
            get {
                return this.new_PriceField;
            }
            set {
                this.new_PriceField = value;
                this.RaisePropertyChanged("New_Price");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=62)]
        public string Body_Type {
            get {
                return this.body_TypeField;
            }
            set {
                this.body_TypeField = value;
                this.RaisePropertyChanged("Body_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=63)]
        public string Body_Type_Code {
            get {
                return this.body_Type_CodeField;
            }
            set {
                this.body_Type_CodeField = value;
                this.RaisePropertyChanged("Body_Type_Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=64)]
        public string Rear_Type {
            get {
                return this.rear_TypeField;
            }
            set {
                this.rear_TypeField = value;
                this.RaisePropertyChanged("Rear_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=65)]
        public string Rear_Type_Code {
            get {
                return this.rear_Type_CodeField;
            }
            set {
                this.rear_Type_CodeField = value;
                this.RaisePropertyChanged("Rear_Type_Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=66)]
        public string Gear_Type {
            get {
                return this.gear_TypeField;
            }
            set {
                this.gear_TypeField = value;
                this.RaisePropertyChanged("Gear_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=67)]
        public string Gear_Type_Code {
            get {
                return this.gear_Type_CodeField;
            }
            set {
                this.gear_Type_CodeField = value;
                this.RaisePropertyChanged("Gear_Type_Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=68)]
        public string Gears {
            get {
                return this.gearsField;
            }
            set {
                this.gearsField = value;
                this.RaisePropertyChanged("Gears");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=69)]
        public string Model_Sales_Desc {
            get {
                return this.model_Sales_DescField;
            }
            set {
                this.model_Sales_DescField = value;
                this.RaisePropertyChanged("Model_Sales_Desc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=70)]
        public System.Nullable<int> Seat_Number {
            get {
                return this.seat_NumberField;
            }
            set {
                this.seat_NumberField = value;
                this.RaisePropertyChanged("Seat_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=71)]
        public System.Nullable<int> Class_VK {
            get {
                return this.class_VKField;
            }
            set {
                this.class_VKField = value;
                this.RaisePropertyChanged("Class_VK");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=72)]
        public System.Nullable<int> Class_TK {
            get {
                return this.class_TKField;
            }
            set {
                this.class_TKField = value;
                this.RaisePropertyChanged("Class_TK");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=73)]
        public System.Nullable<int> Class_HK {
            get {
                return this.class_HKField;
            }
            set {
                this.class_HKField = value;
                this.RaisePropertyChanged("Class_HK");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=74)]
        public string Emission_Class {
            get {
                return this.emission_ClassField;
            }
            set {
                this.emission_ClassField = value;
                this.RaisePropertyChanged("Emission_Class");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=75)]
        public int Emission_Key_No {
            get {
                return this.emission_Key_NoField;
            }
            set {
                this.emission_Key_NoField = value;
                this.RaisePropertyChanged("Emission_Key_No");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=76)]
        public string Emission_PMS {
            get {
                return this.emission_PMSField;
            }
            set {
                this.emission_PMSField = value;
                this.RaisePropertyChanged("Emission_PMS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=77)]
        public int Emission_Badge {
            get {
                return this.emission_BadgeField;
            }
            set {
                this.emission_BadgeField = value;
                this.RaisePropertyChanged("Emission_Badge");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=78)]
        public System.Nullable<float> Car_Tax {
            get {
                return this.car_TaxField;
            }
            set {
                this.car_TaxField = value;
                this.RaisePropertyChanged("Car_Tax");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Car_TaxSpecified {
            get {
                return this.car_TaxFieldSpecified;
            }
            set {
                this.car_TaxFieldSpecified = value;
                this.RaisePropertyChanged("Car_TaxSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=79)]
        public string Manuf_Internal_Code {
            get {
                return this.manuf_Internal_CodeField;
            }
            set {
                this.manuf_Internal_CodeField = value;
                this.RaisePropertyChanged("Manuf_Internal_Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VehicleFuel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=80)]
        public VehicleFuel[] VehicleFuel {
            get {
                return this.vehicleFuelField;
            }
            set {
                this.vehicleFuelField = value;
                this.RaisePropertyChanged("VehicleFuel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=81)]
        public VehicleFuelWLTP VehicleFuelWLTP {
            get {
                return this.vehicleFuelWLTPField;
            }
            set {
                this.vehicleFuelWLTPField = value;
                this.RaisePropertyChanged("VehicleFuelWLTP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=82)]
        public VehicleFuelWLTPElectro VehicleFuelWLTPElectro {
            get {
                return this.vehicleFuelWLTPElectroField;
            }
            set {
                this.vehicleFuelWLTPElectroField = value;
                this.RaisePropertyChanged("VehicleFuelWLTPElectro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SerialEquipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=83)]
        public SerialEquipment[] SerialEquipment {
            get {
                return this.serialEquipmentField;
            }
            set {
                this.serialEquipmentField = value;
                this.RaisePropertyChanged("SerialEquipment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OptionalEquipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=84)]
        public OptionalEquipment[] OptionalEquipment {
            get {
                return this.optionalEquipmentField;
            }
            set {
                this.optionalEquipmentField = value;
                this.RaisePropertyChanged("OptionalEquipment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
        public float Amount_OptionalEquipment {
            get {
                return this.amount_OptionalEquipmentField;
            }
            set {
                this.amount_OptionalEquipmentField = value;
                this.RaisePropertyChanged("Amount_OptionalEquipment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecialEquipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
        public SpecialEquipment[] SpecialEquipment {
            get {
                return this.specialEquipmentField;
            }
            set {
                this.specialEquipmentField = value;
                this.RaisePropertyChanged("SpecialEquipment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
        public string Tax_Type {
            get {
                return this.tax_TypeField;
            }
            set {
                this.tax_TypeField = value;
                this.RaisePropertyChanged("Tax_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
        public KernelOut Kernel_Data {
            get {
                return this.kernel_DataField;
            }
            set {
                this.kernel_DataField = value;
                this.RaisePropertyChanged("Kernel_Data");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EssentialAggregate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
        public EssentialAggregate[] EssentialAggregate {
            get {
                return this.essentialAggregateField;
            }
            set {
                this.essentialAggregateField = value;
                this.RaisePropertyChanged("EssentialAggregate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Aggregate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
        public Aggregate[] Aggregate {
            get {
                return this.aggregateField;
            }
            set {
                this.aggregateField = value;
                this.RaisePropertyChanged("Aggregate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
        public float TotalDepreciationPrice {
            get {
                return this.totalDepreciationPriceField;
            }
            set {
                this.totalDepreciationPriceField = value;
                this.RaisePropertyChanged("TotalDepreciationPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
        public string CrashDesc {
            get {
                return this.crashDescField;
            }
            set {
                this.crashDescField = value;
                this.RaisePropertyChanged("CrashDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
        public float TotalCrashPrice {
            get {
                return this.totalCrashPriceField;
            }
            set {
                this.totalCrashPriceField = value;
                this.RaisePropertyChanged("TotalCrashPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
        public float TotalAppreciationPrice {
            get {
                return this.totalAppreciationPriceField;
            }
            set {
                this.totalAppreciationPriceField = value;
                this.RaisePropertyChanged("TotalAppreciationPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
        public float TotalUnderValue {
            get {
                return this.totalUnderValueField;
            }
            set {
                this.totalUnderValueField = value;
                this.RaisePropertyChanged("TotalUnderValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
        public string Tire {
            get {
                return this.tireField;
            }
            set {
                this.tireField = value;
                this.RaisePropertyChanged("Tire");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
        public LossOfUseClass LossOfUseClass {
            get {
                return this.lossOfUseClassField;
            }
            set {
                this.lossOfUseClassField = value;
                this.RaisePropertyChanged("LossOfUseClass");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LossOfUseClassSpecified {
            get {
                return this.lossOfUseClassFieldSpecified;
            }
            set {
                this.lossOfUseClassFieldSpecified = value;
                this.RaisePropertyChanged("LossOfUseClassSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
        public float LossOfUsePrice {
            get {
                return this.lossOfUsePriceField;
            }
            set {
                this.lossOfUsePriceField = value;
                this.RaisePropertyChanged("LossOfUsePrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=99)]
        public System.DateTime DeliveryWeek {
            get {
                return this.deliveryWeekField;
            }
            set {
                this.deliveryWeekField = value;
                this.RaisePropertyChanged("DeliveryWeek");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryWeekSpecified {
            get {
                return this.deliveryWeekFieldSpecified;
            }
            set {
                this.deliveryWeekFieldSpecified = value;
                this.RaisePropertyChanged("DeliveryWeekSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public bool Service_Manual {
            get {
                return this.service_ManualField;
            }
            set {
                this.service_ManualField = value;
                this.RaisePropertyChanged("Service_Manual");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Service_ManualSpecified {
            get {
                return this.service_ManualFieldSpecified;
            }
            set {
                this.service_ManualFieldSpecified = value;
                this.RaisePropertyChanged("Service_ManualSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public taxation Taxation {
            get {
                return this.taxationField;
            }
            set {
                this.taxationField = value;
                this.RaisePropertyChanged("Taxation");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxationSpecified {
            get {
                return this.taxationFieldSpecified;
            }
            set {
                this.taxationFieldSpecified = value;
                this.RaisePropertyChanged("TaxationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public FzgCalcSumm FzgCalcSumm {
            get {
                return this.fzgCalcSummField;
            }
            set {
                this.fzgCalcSummField = value;
                this.RaisePropertyChanged("FzgCalcSumm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
        public string Segment {
            get {
                return this.segmentField;
            }
            set {
                this.segmentField = value;
                this.RaisePropertyChanged("Segment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public float EffectivePurchasePrice {
            get {
                return this.effectivePurchasePriceField;
            }
            set {
                this.effectivePurchasePriceField = value;
                this.RaisePropertyChanged("EffectivePurchasePrice");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectivePurchasePriceSpecified {
            get {
                return this.effectivePurchasePriceFieldSpecified;
            }
            set {
                this.effectivePurchasePriceFieldSpecified = value;
                this.RaisePropertyChanged("EffectivePurchasePriceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public string CountryOfOrigin {
            get {
                return this.countryOfOriginField;
            }
            set {
                this.countryOfOriginField = value;
                this.RaisePropertyChanged("CountryOfOrigin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
        public int Paint_FabCode {
            get {
                return this.paint_FabCodeField;
            }
            set {
                this.paint_FabCodeField = value;
                this.RaisePropertyChanged("Paint_FabCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Paint_FabCodeSpecified {
            get {
                return this.paint_FabCodeFieldSpecified;
            }
            set {
                this.paint_FabCodeFieldSpecified = value;
                this.RaisePropertyChanged("Paint_FabCodeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public int Interior_FabCode {
            get {
                return this.interior_FabCodeField;
            }
            set {
                this.interior_FabCodeField = value;
                this.RaisePropertyChanged("Interior_FabCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Interior_FabCodeSpecified {
            get {
                return this.interior_FabCodeFieldSpecified;
            }
            set {
                this.interior_FabCodeFieldSpecified = value;
                this.RaisePropertyChanged("Interior_FabCodeSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
