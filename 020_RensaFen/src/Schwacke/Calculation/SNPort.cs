namespace RensaFen.Schwacke.Calculation {
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", ConfigurationName="RensaFen.Schwacke.Calculation.SNPort")]
    public interface SNPort {

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/Login", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        LoginResponse Login(LoginRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/Login", ReplyAction="*")]
        System.Threading.Tasks.Task<LoginResponse> LoginAsync(LoginRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addCustomerAddress", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        addCustomerAddressResponse addCustomerAddress(addCustomerAddressRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addCustomerAddress", ReplyAction="*")]
        System.Threading.Tasks.Task<addCustomerAddressResponse> addCustomerAddressAsync(addCustomerAddressRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addCustomerTitle", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        addCustomerTitleResponse addCustomerTitle(addCustomerTitleRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addCustomerTitle", ReplyAction="*")]
        System.Threading.Tasks.Task<addCustomerTitleResponse> addCustomerTitleAsync(addCustomerTitleRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addCustomer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        addCustomerResponse addCustomer(addCustomerRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addCustomer", ReplyAction="*")]
        System.Threading.Tasks.Task<addCustomerResponse> addCustomerAsync(addCustomerRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addHourlyRate", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        addHourlyRateResponse addHourlyRate(addHourlyRateRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addHourlyRate", ReplyAction="*")]
        System.Threading.Tasks.Task<addHourlyRateResponse> addHourlyRateAsync(addHourlyRateRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getCustomerAddress", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        getCustomerAddressResponse getCustomerAddress(getCustomerAddressRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getCustomerAddress", ReplyAction="*")]
        System.Threading.Tasks.Task<getCustomerAddressResponse> getCustomerAddressAsync(getCustomerAddressRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getCustomerTitle", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        getCustomerTitleResponse getCustomerTitle(getCustomerTitleRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getCustomerTitle", ReplyAction="*")]
        System.Threading.Tasks.Task<getCustomerTitleResponse> getCustomerTitleAsync(getCustomerTitleRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getCustomer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        getCustomerResponse getCustomer(getCustomerRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getCustomer", ReplyAction="*")]
        System.Threading.Tasks.Task<getCustomerResponse> getCustomerAsync(getCustomerRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getHourlyRate", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        getHourlyRateResponse getHourlyRate(getHourlyRateRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getHourlyRate", ReplyAction="*")]
        System.Threading.Tasks.Task<getHourlyRateResponse> getHourlyRateAsync(getHourlyRateRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addRepairCalculation", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        addRepairCalculationResponse addRepairCalculation(addRepairCalculationRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addRepairCalculation", ReplyAction="*")]
        System.Threading.Tasks.Task<addRepairCalculationResponse> addRepairCalculationAsync(addRepairCalculationRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getRepairCalculation", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        getRepairCalculationResponse getRepairCalculation(getRepairCalculationRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getRepairCalculation", ReplyAction="*")]
        System.Threading.Tasks.Task<getRepairCalculationResponse> getRepairCalculationAsync(getRepairCalculationRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getRepairCalculationXML", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        getRepairCalculationXMLResponse getRepairCalculationXML(getRepairCalculationXMLRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getRepairCalculationXML", ReplyAction="*")]
        System.Threading.Tasks.Task<getRepairCalculationXMLResponse> getRepairCalculationXMLAsync(getRepairCalculationXMLRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addVehicleForValuation", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        addVehicleForValuationResponse addVehicleForValuation(addVehicleForValuationRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addVehicleForValuation", ReplyAction="*")]
        System.Threading.Tasks.Task<addVehicleForValuationResponse> addVehicleForValuationAsync(addVehicleForValuationRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getVehicles", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehiclesResponse getVehicles(getVehiclesRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getVehicles", ReplyAction="*")]
        System.Threading.Tasks.Task<getVehiclesResponse> getVehiclesAsync(getVehiclesRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getVehicleValuation", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleValuationResponse getVehicleValuation(getVehicleValuationRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getVehicleValuation", ReplyAction="*")]
        System.Threading.Tasks.Task<getVehicleValuationResponse> getVehicleValuationAsync(getVehicleValuationRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addVehicleValuationQueue", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        addVehicleValuationQueueResponse addVehicleValuationQueue(addVehicleValuationQueueRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/addVehicleValuationQueue", ReplyAction="*")]
        System.Threading.Tasks.Task<addVehicleValuationQueueResponse> addVehicleValuationQueueAsync(addVehicleValuationQueueRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getVehicleValuationQueue", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleValuationQueueResponse getVehicleValuationQueue(getVehicleValuationQueueRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getVehicleValuationQueue", ReplyAction="*")]
        System.Threading.Tasks.Task<getVehicleValuationQueueResponse> getVehicleValuationQueueAsync(getVehicleValuationQueueRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getWebmonitorSettings", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        getWebmonitorSettingsResponse getWebmonitorSettings(getWebmonitorSettingsRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getWebmonitorSettings", ReplyAction="*")]
        System.Threading.Tasks.Task<getWebmonitorSettingsResponse> getWebmonitorSettingsAsync(getWebmonitorSettingsRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getAvailableReportForms", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        getAvailableReportFormsResponse getAvailableReportForms(getAvailableReportFormsRequest request);

        [OperationContractAttribute(Action="http://www.schwackenet.de/SchwackeNet/getAvailableReportForms", ReplyAction="*")]
        System.Threading.Tasks.Task<getAvailableReportFormsResponse> getAvailableReportFormsAsync(getAvailableReportFormsRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="LoginRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class LoginRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string user;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string password;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int corporate_group_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=3)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string dealer_number;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=4)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string dms_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=5)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string dms_image_url;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=6)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string dms_keepalive_url;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=7)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string dms_followup_url;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="LoginResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class LoginResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addCustomerAddressRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addCustomerAddressRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> address_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=3)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string address;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=4)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string attention_of_text;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=5)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string letter_text;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addCustomerAddressResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addCustomerAddressResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int address_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addCustomerTitleRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addCustomerTitleRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int title_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=3)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string title;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addCustomerTitleResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addCustomerTitleResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int title_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addCustomerRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addCustomerRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Customer customer;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addCustomerResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addCustomerResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> customer_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addHourlyRateRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addHourlyRateRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public HourlyRate HourlyRate;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addHourlyRateResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addHourlyRateResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> hourly_rate_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getCustomerAddressRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getCustomerAddressRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int address_id;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getCustomerAddressResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getCustomerAddressResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute("CustomerAddress", Form=XmlSchemaForm.Unqualified)]
        public Address[] CustomerAddress;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getCustomerTitleRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getCustomerTitleRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int title_id;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getCustomerTitleResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getCustomerTitleResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute("CustomerTitle", Form=XmlSchemaForm.Unqualified)]
        public Title[] CustomerTitle;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getCustomerRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getCustomerRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> customer_id;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getCustomerResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getCustomerResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute("Customer", Form=XmlSchemaForm.Unqualified)]
        public Customer[] Customer;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getHourlyRateRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getHourlyRateRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> hourly_rate_id;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getHourlyRateResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getHourlyRateResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute("HourlyRate", Form=XmlSchemaForm.Unqualified)]
        public HourlyRate[] HourlyRate;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addRepairCalculationRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addRepairCalculationRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> calculation_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=3)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int material_overhead_rate;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=4)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> hourly_rate_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=5)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public HourlyRate hourly_rate;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=6)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public VehicleIn vehicle;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addRepairCalculationResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addRepairCalculationResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;

        public addRepairCalculationResponse() {
        }

        public addRepairCalculationResponse(Error status) {
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getRepairCalculationRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getRepairCalculationRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> WE_Number;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=3)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> calculation_id;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getRepairCalculationResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getRepairCalculationResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public VehicleOut vehicle;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public byte[] ere_xml;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> calculation_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=3)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getRepairCalculationXMLRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getRepairCalculationXMLRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> WE_Number;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=3)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> calculation_id;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getRepairCalculationXMLResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getRepairCalculationXMLResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public byte[] ere_xml;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> calculation_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> WE_Number;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=3)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addVehicleForValuationRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addVehicleForValuationRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public VehicleIn vehicle;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addVehicleForValuationResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addVehicleForValuationResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;

        public addVehicleForValuationResponse() {
        }

        public addVehicleForValuationResponse(Error status) {
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getVehiclesRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getVehiclesRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public VehicleSearchModul VehicleSearchModul;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=3)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<VehicleTypeCode> VehicleTypeCode;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=4)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> MakeID;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=5)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> ModelID;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=6)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string Body_Type_Code;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=7)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string Fuel_Type_Code;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=8)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> maxPower;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=9)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> maxPrice;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=10)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> RegYear;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=11)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> UserID;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=12)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime minValuationDate;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=13)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime maxValuationDate;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=14)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> WE_Number;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=15)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string Ident_Number;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=16)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string Licence_Number;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=17)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<bool> getVehicleList;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=18)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> setVehicleListPageCount;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=19)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> setVehicleListPage;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getVehiclesResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getVehiclesResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public VehicleFilterList VehicleFilterList;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public VehicleFilterResult VehicleFilterResult;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getVehicleValuationRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getVehicleValuationRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> WE_Number;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=3)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public VehicleUpdate VehicleUpdate;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=4)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public bool WebMonitorValues;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=5)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int PDF_FormId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getVehicleValuationResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getVehicleValuationResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public VehicleOut vehicle;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public byte[] printOut;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addVehicleValuationQueueRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addVehicleValuationQueueRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute("WE_Number", Form=XmlSchemaForm.Unqualified)]
        public int[] WE_Number;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=3)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int PDF_FormId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="addVehicleValuationQueueResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class addVehicleValuationQueueResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> QueueId;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getVehicleValuationQueueRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getVehicleValuationQueueRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int QueueId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getVehicleValuationQueueResponse", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getVehicleValuationQueueResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute("VehicleValuation", Form=XmlSchemaForm.Unqualified)]
        public VehicleValuationQueueOut[] VehicleValuation;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string ValuationPrintDataUrl;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=2)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Error status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getWebmonitorSettingsRequest", WrapperNamespace="http://www.schwackenet.de/SchwackeNet/", IsWrapped=true)]
    public class getWebmonitorSettingsRequest {

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string token;

        [MessageBodyMemberAttribute(Namespace="http://www.schwackenet.de/SchwackeNet/", Order=1)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int login_id;
    }
}
