#pragma warning disable 1591

namespace RensaFen.Schwacke.Calculation {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWebmonitorSettingsResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getWebmonitorSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.Schwacke.Calculation.WebmonitorSettingsType WebmonitorSettings;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.Schwacke.Calculation.Error status;
        
        public getWebmonitorSettingsResponse() {
        }
        
        public getWebmonitorSettingsResponse(RensaFen.Schwacke.Calculation.WebmonitorSettingsType WebmonitorSettings, RensaFen.Schwacke.Calculation.Error status) {
            this.WebmonitorSettings = WebmonitorSettings;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAvailableReportFormsRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getAvailableReportFormsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int login_id;
        
        public getAvailableReportFormsRequest() {
        }
        
        public getAvailableReportFormsRequest(string token, int login_id) {
            this.token = token;
            this.login_id = login_id;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAvailableReportFormsResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getAvailableReportFormsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PdfTemplate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.Schwacke.Calculation.PdfTemplate[] PdfTemplate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.Schwacke.Calculation.Error status;
        
        public getAvailableReportFormsResponse() {
        }
        
        public getAvailableReportFormsResponse(RensaFen.Schwacke.Calculation.PdfTemplate[] PdfTemplate, RensaFen.Schwacke.Calculation.Error status) {
            this.PdfTemplate = PdfTemplate;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SNPortClient : System.ServiceModel.ClientBase<RensaFen.Schwacke.Calculation.SNPort>, RensaFen.Schwacke.Calculation.SNPort {
        
        public SNPortClient() {
        }
        
        public SNPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SNPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SNPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SNPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.LoginResponse RensaFen.Schwacke.Calculation.SNPort.Login(RensaFen.Schwacke.Calculation.LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public string Login(string user, string password, int corporate_group_id, string dealer_number, string dms_id, string dms_image_url, string dms_keepalive_url, string dms_followup_url, out System.Nullable<int> login_id, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.LoginRequest inValue = new RensaFen.Schwacke.Calculation.LoginRequest();
            inValue.user = user;
            inValue.password = password;
            inValue.corporate_group_id = corporate_group_id;
            inValue.dealer_number = dealer_number;
            inValue.dms_id = dms_id;
            inValue.dms_image_url = dms_image_url;
            inValue.dms_keepalive_url = dms_keepalive_url;
            inValue.dms_followup_url = dms_followup_url;
            RensaFen.Schwacke.Calculation.LoginResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).Login(inValue);
            login_id = retVal.login_id;
            status = retVal.status;
            return retVal.token;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.LoginResponse> LoginAsync(RensaFen.Schwacke.Calculation.LoginRequest request) {
            return base.Channel.LoginAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.addCustomerAddressResponse RensaFen.Schwacke.Calculation.SNPort.addCustomerAddress(RensaFen.Schwacke.Calculation.addCustomerAddressRequest request) {
            return base.Channel.addCustomerAddress(request);
        }
        
        public int addCustomerAddress(string token, int login_id, System.Nullable<int> address_id, string address, string attention_of_text, string letter_text, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.addCustomerAddressRequest inValue = new RensaFen.Schwacke.Calculation.addCustomerAddressRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.address_id = address_id;
            inValue.address = address;
            inValue.attention_of_text = attention_of_text;
            inValue.letter_text = letter_text;
            RensaFen.Schwacke.Calculation.addCustomerAddressResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).addCustomerAddress(inValue);
            status = retVal.status;
            return retVal.address_id;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.addCustomerAddressResponse> addCustomerAddressAsync(RensaFen.Schwacke.Calculation.addCustomerAddressRequest request) {
            return base.Channel.addCustomerAddressAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.addCustomerTitleResponse RensaFen.Schwacke.Calculation.SNPort.addCustomerTitle(RensaFen.Schwacke.Calculation.addCustomerTitleRequest request) {
            return base.Channel.addCustomerTitle(request);
        }
        
        public RensaFen.Schwacke.Calculation.Error addCustomerTitle(string token, int login_id, ref int title_id, string title) {
            RensaFen.Schwacke.Calculation.addCustomerTitleRequest inValue = new RensaFen.Schwacke.Calculation.addCustomerTitleRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.title_id = title_id;
            inValue.title = title;
            RensaFen.Schwacke.Calculation.addCustomerTitleResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).addCustomerTitle(inValue);
            title_id = retVal.title_id;
            return retVal.status;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.addCustomerTitleResponse> addCustomerTitleAsync(RensaFen.Schwacke.Calculation.addCustomerTitleRequest request) {
            return base.Channel.addCustomerTitleAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.addCustomerResponse RensaFen.Schwacke.Calculation.SNPort.addCustomer(RensaFen.Schwacke.Calculation.addCustomerRequest request) {
            return base.Channel.addCustomer(request);
        }
        
        public System.Nullable<int> addCustomer(string token, int login_id, RensaFen.Schwacke.Calculation.Customer customer, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.addCustomerRequest inValue = new RensaFen.Schwacke.Calculation.addCustomerRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.customer = customer;
            RensaFen.Schwacke.Calculation.addCustomerResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).addCustomer(inValue);
            status = retVal.status;
            return retVal.customer_id;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.addCustomerResponse> addCustomerAsync(RensaFen.Schwacke.Calculation.addCustomerRequest request) {
            return base.Channel.addCustomerAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.addHourlyRateResponse RensaFen.Schwacke.Calculation.SNPort.addHourlyRate(RensaFen.Schwacke.Calculation.addHourlyRateRequest request) {
            return base.Channel.addHourlyRate(request);
        }
        
        public System.Nullable<int> addHourlyRate(string token, int login_id, RensaFen.Schwacke.Calculation.HourlyRate HourlyRate, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.addHourlyRateRequest inValue = new RensaFen.Schwacke.Calculation.addHourlyRateRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.HourlyRate = HourlyRate;
            RensaFen.Schwacke.Calculation.addHourlyRateResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).addHourlyRate(inValue);
            status = retVal.status;
            return retVal.hourly_rate_id;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.addHourlyRateResponse> addHourlyRateAsync(RensaFen.Schwacke.Calculation.addHourlyRateRequest request) {
            return base.Channel.addHourlyRateAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.getCustomerAddressResponse RensaFen.Schwacke.Calculation.SNPort.getCustomerAddress(RensaFen.Schwacke.Calculation.getCustomerAddressRequest request) {
            return base.Channel.getCustomerAddress(request);
        }
        
        public RensaFen.Schwacke.Calculation.Address[] getCustomerAddress(string token, int login_id, int address_id, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.getCustomerAddressRequest inValue = new RensaFen.Schwacke.Calculation.getCustomerAddressRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.address_id = address_id;
            RensaFen.Schwacke.Calculation.getCustomerAddressResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).getCustomerAddress(inValue);
            status = retVal.status;
            return retVal.CustomerAddress;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.getCustomerAddressResponse> getCustomerAddressAsync(RensaFen.Schwacke.Calculation.getCustomerAddressRequest request) {
            return base.Channel.getCustomerAddressAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.getCustomerTitleResponse RensaFen.Schwacke.Calculation.SNPort.getCustomerTitle(RensaFen.Schwacke.Calculation.getCustomerTitleRequest request) {
            return base.Channel.getCustomerTitle(request);
        }
        
        public RensaFen.Schwacke.Calculation.Title[] getCustomerTitle(string token, int login_id, int title_id, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.getCustomerTitleRequest inValue = new RensaFen.Schwacke.Calculation.getCustomerTitleRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.title_id = title_id;
            RensaFen.Schwacke.Calculation.getCustomerTitleResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).getCustomerTitle(inValue);
            status = retVal.status;
            return retVal.CustomerTitle;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.getCustomerTitleResponse> getCustomerTitleAsync(RensaFen.Schwacke.Calculation.getCustomerTitleRequest request) {
            return base.Channel.getCustomerTitleAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.getCustomerResponse RensaFen.Schwacke.Calculation.SNPort.getCustomer(RensaFen.Schwacke.Calculation.getCustomerRequest request) {
            return base.Channel.getCustomer(request);
        }
        
        public RensaFen.Schwacke.Calculation.Customer[] getCustomer(string token, int login_id, System.Nullable<int> customer_id, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.getCustomerRequest inValue = new RensaFen.Schwacke.Calculation.getCustomerRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.customer_id = customer_id;
            RensaFen.Schwacke.Calculation.getCustomerResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).getCustomer(inValue);
            status = retVal.status;
            return retVal.Customer;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.getCustomerResponse> getCustomerAsync(RensaFen.Schwacke.Calculation.getCustomerRequest request) {
            return base.Channel.getCustomerAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.getHourlyRateResponse RensaFen.Schwacke.Calculation.SNPort.getHourlyRate(RensaFen.Schwacke.Calculation.getHourlyRateRequest request) {
            return base.Channel.getHourlyRate(request);
        }
        
        public RensaFen.Schwacke.Calculation.HourlyRate[] getHourlyRate(string token, int login_id, System.Nullable<int> hourly_rate_id, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.getHourlyRateRequest inValue = new RensaFen.Schwacke.Calculation.getHourlyRateRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.hourly_rate_id = hourly_rate_id;
            RensaFen.Schwacke.Calculation.getHourlyRateResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).getHourlyRate(inValue);
            status = retVal.status;
            return retVal.HourlyRate;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.getHourlyRateResponse> getHourlyRateAsync(RensaFen.Schwacke.Calculation.getHourlyRateRequest request) {
            return base.Channel.getHourlyRateAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.addRepairCalculationResponse RensaFen.Schwacke.Calculation.SNPort.addRepairCalculation(RensaFen.Schwacke.Calculation.addRepairCalculationRequest request) {
            return base.Channel.addRepairCalculation(request);
        }
        
        public RensaFen.Schwacke.Calculation.Error addRepairCalculation(string token, int login_id, System.Nullable<int> calculation_id, int material_overhead_rate, System.Nullable<int> hourly_rate_id, RensaFen.Schwacke.Calculation.HourlyRate hourly_rate, RensaFen.Schwacke.Calculation.VehicleIn vehicle) {
            RensaFen.Schwacke.Calculation.addRepairCalculationRequest inValue = new RensaFen.Schwacke.Calculation.addRepairCalculationRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.calculation_id = calculation_id;
            inValue.material_overhead_rate = material_overhead_rate;
            inValue.hourly_rate_id = hourly_rate_id;
            inValue.hourly_rate = hourly_rate;
            inValue.vehicle = vehicle;
            RensaFen.Schwacke.Calculation.addRepairCalculationResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).addRepairCalculation(inValue);
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.addRepairCalculationResponse> RensaFen.Schwacke.Calculation.SNPort.addRepairCalculationAsync(RensaFen.Schwacke.Calculation.addRepairCalculationRequest request) {
            return base.Channel.addRepairCalculationAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.addRepairCalculationResponse> addRepairCalculationAsync(string token, int login_id, System.Nullable<int> calculation_id, int material_overhead_rate, System.Nullable<int> hourly_rate_id, RensaFen.Schwacke.Calculation.HourlyRate hourly_rate, RensaFen.Schwacke.Calculation.VehicleIn vehicle) {
            RensaFen.Schwacke.Calculation.addRepairCalculationRequest inValue = new RensaFen.Schwacke.Calculation.addRepairCalculationRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.calculation_id = calculation_id;
            inValue.material_overhead_rate = material_overhead_rate;
            inValue.hourly_rate_id = hourly_rate_id;
            inValue.hourly_rate = hourly_rate;
            inValue.vehicle = vehicle;
            return ((RensaFen.Schwacke.Calculation.SNPort)(this)).addRepairCalculationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.getRepairCalculationResponse RensaFen.Schwacke.Calculation.SNPort.getRepairCalculation(RensaFen.Schwacke.Calculation.getRepairCalculationRequest request) {
            return base.Channel.getRepairCalculation(request);
        }
        
        public RensaFen.Schwacke.Calculation.VehicleOut getRepairCalculation(string token, int login_id, System.Nullable<int> WE_Number, ref System.Nullable<int> calculation_id, out byte[] ere_xml, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.getRepairCalculationRequest inValue = new RensaFen.Schwacke.Calculation.getRepairCalculationRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.WE_Number = WE_Number;
            inValue.calculation_id = calculation_id;
            RensaFen.Schwacke.Calculation.getRepairCalculationResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).getRepairCalculation(inValue);
            ere_xml = retVal.ere_xml;
            calculation_id = retVal.calculation_id;
            status = retVal.status;
            return retVal.vehicle;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.getRepairCalculationResponse> getRepairCalculationAsync(RensaFen.Schwacke.Calculation.getRepairCalculationRequest request) {
            return base.Channel.getRepairCalculationAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.getRepairCalculationXMLResponse RensaFen.Schwacke.Calculation.SNPort.getRepairCalculationXML(RensaFen.Schwacke.Calculation.getRepairCalculationXMLRequest request) {
            return base.Channel.getRepairCalculationXML(request);
        }
        
        public byte[] getRepairCalculationXML(string token, int login_id, ref System.Nullable<int> WE_Number, ref System.Nullable<int> calculation_id, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.getRepairCalculationXMLRequest inValue = new RensaFen.Schwacke.Calculation.getRepairCalculationXMLRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.WE_Number = WE_Number;
            inValue.calculation_id = calculation_id;
            RensaFen.Schwacke.Calculation.getRepairCalculationXMLResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).getRepairCalculationXML(inValue);
            calculation_id = retVal.calculation_id;
            WE_Number = retVal.WE_Number;
            status = retVal.status;
            return retVal.ere_xml;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.getRepairCalculationXMLResponse> getRepairCalculationXMLAsync(RensaFen.Schwacke.Calculation.getRepairCalculationXMLRequest request) {
            return base.Channel.getRepairCalculationXMLAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.addVehicleForValuationResponse RensaFen.Schwacke.Calculation.SNPort.addVehicleForValuation(RensaFen.Schwacke.Calculation.addVehicleForValuationRequest request) {
            return base.Channel.addVehicleForValuation(request);
        }
        
        public RensaFen.Schwacke.Calculation.Error addVehicleForValuation(string token, int login_id, RensaFen.Schwacke.Calculation.VehicleIn vehicle) {
            RensaFen.Schwacke.Calculation.addVehicleForValuationRequest inValue = new RensaFen.Schwacke.Calculation.addVehicleForValuationRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.vehicle = vehicle;
            RensaFen.Schwacke.Calculation.addVehicleForValuationResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).addVehicleForValuation(inValue);
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.addVehicleForValuationResponse> RensaFen.Schwacke.Calculation.SNPort.addVehicleForValuationAsync(RensaFen.Schwacke.Calculation.addVehicleForValuationRequest request) {
            return base.Channel.addVehicleForValuationAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.addVehicleForValuationResponse> addVehicleForValuationAsync(string token, int login_id, RensaFen.Schwacke.Calculation.VehicleIn vehicle) {
            RensaFen.Schwacke.Calculation.addVehicleForValuationRequest inValue = new RensaFen.Schwacke.Calculation.addVehicleForValuationRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.vehicle = vehicle;
            return ((RensaFen.Schwacke.Calculation.SNPort)(this)).addVehicleForValuationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.getVehiclesResponse RensaFen.Schwacke.Calculation.SNPort.getVehicles(RensaFen.Schwacke.Calculation.getVehiclesRequest request) {
            return base.Channel.getVehicles(request);
        }
        
        public RensaFen.Schwacke.Calculation.VehicleFilterList getVehicles(string token, int login_id, RensaFen.Schwacke.Calculation.VehicleSearchModul VehicleSearchModul, System.Nullable<RensaFen.Schwacke.Calculation.VehicleTypeCode> VehicleTypeCode, System.Nullable<int> MakeID, System.Nullable<int> ModelID, string Body_Type_Code, string Fuel_Type_Code, System.Nullable<int> maxPower, System.Nullable<int> maxPrice, System.Nullable<int> RegYear, System.Nullable<int> UserID, System.DateTime minValuationDate, System.DateTime maxValuationDate, System.Nullable<int> WE_Number, string Ident_Number, string Licence_Number, System.Nullable<bool> getVehicleList, System.Nullable<int> setVehicleListPageCount, System.Nullable<int> setVehicleListPage, out RensaFen.Schwacke.Calculation.VehicleFilterResult VehicleFilterResult, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.getVehiclesRequest inValue = new RensaFen.Schwacke.Calculation.getVehiclesRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.VehicleSearchModul = VehicleSearchModul;
            inValue.VehicleTypeCode = VehicleTypeCode;
            inValue.MakeID = MakeID;
            inValue.ModelID = ModelID;
            inValue.Body_Type_Code = Body_Type_Code;
            inValue.Fuel_Type_Code = Fuel_Type_Code;
            inValue.maxPower = maxPower;
            inValue.maxPrice = maxPrice;
            inValue.RegYear = RegYear;
            inValue.UserID = UserID;
            inValue.minValuationDate = minValuationDate;
            inValue.maxValuationDate = maxValuationDate;
            inValue.WE_Number = WE_Number;
            inValue.Ident_Number = Ident_Number;
            inValue.Licence_Number = Licence_Number;
            inValue.getVehicleList = getVehicleList;
            inValue.setVehicleListPageCount = setVehicleListPageCount;
            inValue.setVehicleListPage = setVehicleListPage;
            RensaFen.Schwacke.Calculation.getVehiclesResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).getVehicles(inValue);
            VehicleFilterResult = retVal.VehicleFilterResult;
            status = retVal.status;
            return retVal.VehicleFilterList;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.getVehiclesResponse> getVehiclesAsync(RensaFen.Schwacke.Calculation.getVehiclesRequest request) {
            return base.Channel.getVehiclesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.getVehicleValuationResponse RensaFen.Schwacke.Calculation.SNPort.getVehicleValuation(RensaFen.Schwacke.Calculation.getVehicleValuationRequest request) {
            return base.Channel.getVehicleValuation(request);
        }
        
        public RensaFen.Schwacke.Calculation.VehicleOut getVehicleValuation(string token, int login_id, System.Nullable<int> WE_Number, RensaFen.Schwacke.Calculation.VehicleUpdate VehicleUpdate, bool WebMonitorValues, int PDF_FormId, out byte[] printOut, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.getVehicleValuationRequest inValue = new RensaFen.Schwacke.Calculation.getVehicleValuationRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.WE_Number = WE_Number;
            inValue.VehicleUpdate = VehicleUpdate;
            inValue.WebMonitorValues = WebMonitorValues;
            inValue.PDF_FormId = PDF_FormId;
            RensaFen.Schwacke.Calculation.getVehicleValuationResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).getVehicleValuation(inValue);
            printOut = retVal.printOut;
            status = retVal.status;
            return retVal.vehicle;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.getVehicleValuationResponse> getVehicleValuationAsync(RensaFen.Schwacke.Calculation.getVehicleValuationRequest request) {
            return base.Channel.getVehicleValuationAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.addVehicleValuationQueueResponse RensaFen.Schwacke.Calculation.SNPort.addVehicleValuationQueue(RensaFen.Schwacke.Calculation.addVehicleValuationQueueRequest request) {
            return base.Channel.addVehicleValuationQueue(request);
        }
        
        public RensaFen.Schwacke.Calculation.Error addVehicleValuationQueue(string token, int login_id, int[] WE_Number, int PDF_FormId, out System.Nullable<int> QueueId) {
            RensaFen.Schwacke.Calculation.addVehicleValuationQueueRequest inValue = new RensaFen.Schwacke.Calculation.addVehicleValuationQueueRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.WE_Number = WE_Number;
            inValue.PDF_FormId = PDF_FormId;
            RensaFen.Schwacke.Calculation.addVehicleValuationQueueResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).addVehicleValuationQueue(inValue);
            QueueId = retVal.QueueId;
            return retVal.status;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.addVehicleValuationQueueResponse> addVehicleValuationQueueAsync(RensaFen.Schwacke.Calculation.addVehicleValuationQueueRequest request) {
            return base.Channel.addVehicleValuationQueueAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.getVehicleValuationQueueResponse RensaFen.Schwacke.Calculation.SNPort.getVehicleValuationQueue(RensaFen.Schwacke.Calculation.getVehicleValuationQueueRequest request) {
            return base.Channel.getVehicleValuationQueue(request);
        }
        
        public RensaFen.Schwacke.Calculation.VehicleValuationQueueOut[] getVehicleValuationQueue(string token, int login_id, int QueueId, out string ValuationPrintDataUrl, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.getVehicleValuationQueueRequest inValue = new RensaFen.Schwacke.Calculation.getVehicleValuationQueueRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            inValue.QueueId = QueueId;
            RensaFen.Schwacke.Calculation.getVehicleValuationQueueResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).getVehicleValuationQueue(inValue);
            ValuationPrintDataUrl = retVal.ValuationPrintDataUrl;
            status = retVal.status;
            return retVal.VehicleValuation;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.getVehicleValuationQueueResponse> getVehicleValuationQueueAsync(RensaFen.Schwacke.Calculation.getVehicleValuationQueueRequest request) {
            return base.Channel.getVehicleValuationQueueAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.getWebmonitorSettingsResponse RensaFen.Schwacke.Calculation.SNPort.getWebmonitorSettings(RensaFen.Schwacke.Calculation.getWebmonitorSettingsRequest request) {
            return base.Channel.getWebmonitorSettings(request);
        }
        
        public RensaFen.Schwacke.Calculation.WebmonitorSettingsType getWebmonitorSettings(string token, int login_id, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.getWebmonitorSettingsRequest inValue = new RensaFen.Schwacke.Calculation.getWebmonitorSettingsRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            RensaFen.Schwacke.Calculation.getWebmonitorSettingsResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).getWebmonitorSettings(inValue);
            status = retVal.status;
            return retVal.WebmonitorSettings;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.getWebmonitorSettingsResponse> getWebmonitorSettingsAsync(RensaFen.Schwacke.Calculation.getWebmonitorSettingsRequest request) {
            return base.Channel.getWebmonitorSettingsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.Schwacke.Calculation.getAvailableReportFormsResponse RensaFen.Schwacke.Calculation.SNPort.getAvailableReportForms(RensaFen.Schwacke.Calculation.getAvailableReportFormsRequest request) {
            return base.Channel.getAvailableReportForms(request);
        }
        
        public RensaFen.Schwacke.Calculation.PdfTemplate[] getAvailableReportForms(string token, int login_id, out RensaFen.Schwacke.Calculation.Error status) {
            RensaFen.Schwacke.Calculation.getAvailableReportFormsRequest inValue = new RensaFen.Schwacke.Calculation.getAvailableReportFormsRequest();
            inValue.token = token;
            inValue.login_id = login_id;
            RensaFen.Schwacke.Calculation.getAvailableReportFormsResponse retVal = ((RensaFen.Schwacke.Calculation.SNPort)(this)).getAvailableReportForms(inValue);
            status = retVal.status;
            return retVal.PdfTemplate;
        }
        
        public System.Threading.Tasks.Task<RensaFen.Schwacke.Calculation.getAvailableReportFormsResponse> getAvailableReportFormsAsync(RensaFen.Schwacke.Calculation.getAvailableReportFormsRequest request) {
            return base.Channel.getAvailableReportFormsAsync(request);
        }
    }
}

namespace RensaFen.DatWebService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/services/Dossier1N")]
    public class ValidationException : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string categoryField;

        private string errorCodeField;

        private string fromCategoryToEndField;

        private string messageField;

        private string[] parametersField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string category
        {
            get
            {
                return this.categoryField;
            }
            set
            {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string errorCode
        {
            get
            {
                return this.errorCodeField;
            }
            set
            {
                this.errorCodeField = value;
                this.RaisePropertyChanged("errorCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string fromCategoryToEnd
        {
            get
            {
                return this.fromCategoryToEndField;
            }
            set
            {
                this.fromCategoryToEndField = value;
                this.RaisePropertyChanged("fromCategoryToEnd");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("parameters", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 4)]
        public string[] parameters
        {
            get
            {
                return this.parametersField;
            }
            set
            {
                this.parametersField = value;
                this.RaisePropertyChanged("parameters");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN")]
    public class getContactDataResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private customerDataResponse customerDataResponseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public customerDataResponse CustomerDataResponse {
            get {
                return this.customerDataResponseField;
            }
            set {
                this.customerDataResponseField = value;
                this.RaisePropertyChanged("CustomerDataResponse");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN")]
    public class customerDataResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long dossierIdField;
        
        private bool dossierIdFieldSpecified;
        
        private customerData[] customerDataListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public long DossierId {
            get {
                return this.dossierIdField;
            }
            set {
                this.dossierIdField = value;
                this.RaisePropertyChanged("DossierId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DossierIdSpecified {
            get {
                return this.dossierIdFieldSpecified;
            }
            set {
                this.dossierIdFieldSpecified = value;
                this.RaisePropertyChanged("DossierIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerDataList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public customerData[] CustomerDataList {
            get {
                return this.customerDataListField;
            }
            set {
                this.customerDataListField = value;
                this.RaisePropertyChanged("CustomerDataList");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks>Named by customerDataResponse above; nothing reads its members.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN")]
    public class customerData {
    }
}
