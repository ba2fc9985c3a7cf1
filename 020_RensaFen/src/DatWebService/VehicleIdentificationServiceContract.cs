namespace RensaFen.DatWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", ConfigurationName="DatWebService.VehicleIdentificationService")]
    public interface VehicleIdentificationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByTypecodeRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByTypecodeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleIdentificationByTypecodeResponse1 getVehicleIdentificationByTypecode(getVehicleIdentificationByTypecodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByTypecodeRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByTypecodeResponse")]
        System.Threading.Tasks.Task<getVehicleIdentificationByTypecodeResponse1> getVehicleIdentificationByTypecodeAsync(getVehicleIdentificationByTypecodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByTypecodeToyotaRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByTypecodeToyotaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleIdentificationByTypecodeToyotaResponse1 getVehicleIdentificationByTypecodeToyota(getVehicleIdentificationByTypecodeToyotaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByTypecodeToyotaRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByTypecodeToyotaResponse")]
        System.Threading.Tasks.Task<getVehicleIdentificationByTypecodeToyotaResponse1> getVehicleIdentificationByTypecodeToyotaAsync(getVehicleIdentificationByTypecodeToyotaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByNationalCodeAustriaRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByNationalCodeAustriaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleIdentificationByNationalCodeAustriaResponse1 getVehicleIdentificationByNationalCodeAustria(getVehicleIdentificationByNationalCodeAustriaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByNationalCodeAustriaRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByNationalCodeAustriaResponse")]
        System.Threading.Tasks.Task<getVehicleIdentificationByNationalCodeAustriaResponse1> getVehicleIdentificationByNationalCodeAustriaAsync(getVehicleIdentificationByNationalCodeAustriaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByCodeSwitzerlandRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByCodeSwitzerlandResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleIdentificationByCodeSwitzerlandResponse1 getVehicleIdentificationByCodeSwitzerland(getVehicleIdentificationByCodeSwitzerlandRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByCodeSwitzerlandRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByCodeSwitzerlandResponse")]
        System.Threading.Tasks.Task<getVehicleIdentificationByCodeSwitzerlandResponse1> getVehicleIdentificationByCodeSwitzerlandAsync(getVehicleIdentificationByCodeSwitzerlandRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/orderMarkedVinRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/orderMarkedVinResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        orderMarkedVinResponse1 orderMarkedVin(orderMarkedVinRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/orderMarkedVinRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/orderMarkedVinResponse")]
        System.Threading.Tasks.Task<orderMarkedVinResponse1> orderMarkedVinAsync(orderMarkedVinRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleIdentificationResponse1 getVehicleIdentification(getVehicleIdentificationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationResponse")]
        System.Threading.Tasks.Task<getVehicleIdentificationResponse1> getVehicleIdentificationAsync(getVehicleIdentificationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getSupportedVinWmiRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getSupportedVinWmiResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSupportedVinWmiResponse getSupportedVinWmi(getSupportedVinWmiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getSupportedVinWmiRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getSupportedVinWmiResponse")]
        System.Threading.Tasks.Task<getSupportedVinWmiResponse> getSupportedVinWmiAsync(getSupportedVinWmiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleTranslationRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleTranslationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleTranslationResponse1 getVehicleTranslation(getVehicleTranslationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleTranslationRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleTranslationResponse")]
        System.Threading.Tasks.Task<getVehicleTranslationResponse1> getVehicleTranslationAsync(getVehicleTranslationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByVinRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByVinResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleIdentificationByVinResponse1 getVehicleIdentificationByVin(getVehicleIdentificationByVinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByVinRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByVinResponse")]
        System.Threading.Tasks.Task<getVehicleIdentificationByVinResponse1> getVehicleIdentificationByVinAsync(getVehicleIdentificationByVinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByOcrRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByOcrResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVinByOcrResponse1 getVinByOcr(getVinByOcrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByOcrRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByOcrResponse")]
        System.Threading.Tasks.Task<getVinByOcrResponse1> getVinByOcrAsync(getVinByOcrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateFranceRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateFranceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVinByLicencePlateFranceResponse1 getVinByLicencePlateFrance(getVinByLicencePlateFranceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateFranceRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateFranceResponse")]
        System.Threading.Tasks.Task<getVinByLicencePlateFranceResponse1> getVinByLicencePlateFranceAsync(getVinByLicencePlateFranceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateItalyRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateItalyResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVinByLicencePlateItalyResponse1 getVinByLicencePlateItaly(getVinByLicencePlateItalyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateItalyRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateItalyResponse")]
        System.Threading.Tasks.Task<getVinByLicencePlateItalyResponse1> getVinByLicencePlateItalyAsync(getVinByLicencePlateItalyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateSpainRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateSpainResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVinByLicencePlateSpainResponse1 getVinByLicencePlateSpain(getVinByLicencePlateSpainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateSpainRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateSpainResponse")]
        System.Threading.Tasks.Task<getVinByLicencePlateSpainResponse1> getVinByLicencePlateSpainAsync(getVinByLicencePlateSpainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByKbaRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByKbaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleIdentificationByKbaResponse1 getVehicleIdentificationByKba(getVehicleIdentificationByKbaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByKbaRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVehicleIdentificationByKbaResponse")]
        System.Threading.Tasks.Task<getVehicleIdentificationByKbaResponse1> getVehicleIdentificationByKbaAsync(getVehicleIdentificationByKbaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateNetherlandsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateNetherlandsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVinByLicencePlateNetherlandsResponse1 getVinByLicencePlateNetherlands(getVinByLicencePlateNetherlandsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateNetherlandsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateNetherlandsResponse")]
        System.Threading.Tasks.Task<getVinByLicencePlateNetherlandsResponse1> getVinByLicencePlateNetherlandsAsync(getVinByLicencePlateNetherlandsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateGermanyRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateGermanyResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVinByLicencePlateGermanyResponse1 getVinByLicencePlateGermany(getVinByLicencePlateGermanyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateGermanyRequest", ReplyAction="http://sphinx.dat.de/services/VehicleIdentificationService/VehicleIdentificationService/getVinByLicencePlateGermanyResponse")]
        System.Threading.Tasks.Task<getVinByLicencePlateGermanyResponse1> getVinByLicencePlateGermanyAsync(getVinByLicencePlateGermanyRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationByTypecode", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationByTypecodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public typecodeSelectionRequest request;
        
        public getVehicleIdentificationByTypecodeRequest() {
        }
        
        public getVehicleIdentificationByTypecodeRequest(typecodeSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationByTypecodeResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationByTypecodeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVehicleIdentificationByTypecodeResponseVXS VXS;
        
        public getVehicleIdentificationByTypecodeResponse1() {
        }
        
        public getVehicleIdentificationByTypecodeResponse1(getVehicleIdentificationByTypecodeResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationByTypecodeToyota", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationByTypecodeToyotaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public typecodeSelectionToyotaRequest request;
        
        public getVehicleIdentificationByTypecodeToyotaRequest() {
        }
        
        public getVehicleIdentificationByTypecodeToyotaRequest(typecodeSelectionToyotaRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationByTypecodeToyotaResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationByTypecodeToyotaResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVehicleIdentificationByTypecodeToyotaResponseVXS VXS;
        
        public getVehicleIdentificationByTypecodeToyotaResponse1() {
        }
        
        public getVehicleIdentificationByTypecodeToyotaResponse1(getVehicleIdentificationByTypecodeToyotaResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationByNationalCodeAustria", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationByNationalCodeAustriaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public nationalCodeAustriaSelectionRequest request;
        
        public getVehicleIdentificationByNationalCodeAustriaRequest() {
        }
        
        public getVehicleIdentificationByNationalCodeAustriaRequest(nationalCodeAustriaSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationByNationalCodeAustriaResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationByNationalCodeAustriaResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVehicleIdentificationByNationalCodeAustriaResponseVXS VXS;
        
        public getVehicleIdentificationByNationalCodeAustriaResponse1() {
        }
        
        public getVehicleIdentificationByNationalCodeAustriaResponse1(getVehicleIdentificationByNationalCodeAustriaResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationByCodeSwitzerland", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationByCodeSwitzerlandRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeSwitzerlandSelectionRequest request;
        
        public getVehicleIdentificationByCodeSwitzerlandRequest() {
        }
        
        public getVehicleIdentificationByCodeSwitzerlandRequest(codeSwitzerlandSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationByCodeSwitzerlandResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationByCodeSwitzerlandResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVehicleIdentificationByCodeSwitzerlandResponseVXS VXS;
        
        public getVehicleIdentificationByCodeSwitzerlandResponse1() {
        }
        
        public getVehicleIdentificationByCodeSwitzerlandResponse1(getVehicleIdentificationByCodeSwitzerlandResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="orderMarkedVin", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class orderMarkedVinRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public orderMarkedVinRequest request;
        
        public orderMarkedVinRequest1() {
        }
        
        public orderMarkedVinRequest1(orderMarkedVinRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="orderMarkedVinResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class orderMarkedVinResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool result;
        
        public orderMarkedVinResponse1() {
        }
        
        public orderMarkedVinResponse1(bool result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentification", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vehicleSelectionRequest request;
        
        public getVehicleIdentificationRequest() {
        }
        
        public getVehicleIdentificationRequest(vehicleSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVehicleIdentificationResponseVXS VXS;
        
        public getVehicleIdentificationResponse1() {
        }
        
        public getVehicleIdentificationResponse1(getVehicleIdentificationResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSupportedVinWmi", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getSupportedVinWmiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public abstractSelectionRequest request;
        
        public getSupportedVinWmiRequest() {
        }
        
        public getSupportedVinWmiRequest(abstractSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleTranslation", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleTranslationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vehicleTranslationRequest request;
        
        public getVehicleTranslationRequest() {
        }
        
        public getVehicleTranslationRequest(vehicleTranslationRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleTranslationResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleTranslationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVehicleTranslationResponseVXS VXS;
        
        public getVehicleTranslationResponse1() {
        }
        
        public getVehicleTranslationResponse1(getVehicleTranslationResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationByVin", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationByVinRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vinSelectionRequest request;
        
        public getVehicleIdentificationByVinRequest() {
        }
        
        public getVehicleIdentificationByVinRequest(vinSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationByVinResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationByVinResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVehicleIdentificationByVinResponseVXS VXS;
        
        public getVehicleIdentificationByVinResponse1() {
        }
        
        public getVehicleIdentificationByVinResponse1(getVehicleIdentificationByVinResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVinByOcr", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVinByOcrRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vinOcrRequest request;
        
        public getVinByOcrRequest() {
        }
        
        public getVinByOcrRequest(vinOcrRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVinByOcrResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVinByOcrResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vinOcrResponse vin;
        
        public getVinByOcrResponse1() {
        }
        
        public getVinByOcrResponse1(vinOcrResponse vin) {
            this.vin = vin;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVinByLicencePlateFrance", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVinByLicencePlateFranceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vinByLicencePlateFranceRequest request;
        
        public getVinByLicencePlateFranceRequest() {
        }
        
        public getVinByLicencePlateFranceRequest(vinByLicencePlateFranceRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVinByLicencePlateFranceResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVinByLicencePlateFranceResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVinByLicencePlateFranceResponseVXS VXS;
        
        public getVinByLicencePlateFranceResponse1() {
        }
        
        public getVinByLicencePlateFranceResponse1(getVinByLicencePlateFranceResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVinByLicencePlateItaly", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVinByLicencePlateItalyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vinByLicencePlateItalyRequest request;
        
        public getVinByLicencePlateItalyRequest() {
        }
        
        public getVinByLicencePlateItalyRequest(vinByLicencePlateItalyRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVinByLicencePlateItalyResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVinByLicencePlateItalyResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVinByLicencePlateItalyResponseVXS VXS;
        
        public getVinByLicencePlateItalyResponse1() {
        }
        
        public getVinByLicencePlateItalyResponse1(getVinByLicencePlateItalyResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVinByLicencePlateSpain", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVinByLicencePlateSpainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vinByLicencePlateSpainRequest request;
        
        public getVinByLicencePlateSpainRequest() {
        }
        
        public getVinByLicencePlateSpainRequest(vinByLicencePlateSpainRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVinByLicencePlateSpainResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVinByLicencePlateSpainResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVinByLicencePlateSpainResponseVinByLicencePlateSpainResponse VinByLicencePlateSpainResponse;
        
        public getVinByLicencePlateSpainResponse1() {
        }
        
        public getVinByLicencePlateSpainResponse1(getVinByLicencePlateSpainResponseVinByLicencePlateSpainResponse VinByLicencePlateSpainResponse) {
            this.VinByLicencePlateSpainResponse = VinByLicencePlateSpainResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationByKba", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationByKbaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kbaSelectionRequest request;
        
        public getVehicleIdentificationByKbaRequest() {
        }
        
        public getVehicleIdentificationByKbaRequest(kbaSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleIdentificationByKbaResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVehicleIdentificationByKbaResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVehicleIdentificationByKbaResponseVXS VXS;
        
        public getVehicleIdentificationByKbaResponse1() {
        }
        
        public getVehicleIdentificationByKbaResponse1(getVehicleIdentificationByKbaResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVinByLicencePlateNetherlands", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVinByLicencePlateNetherlandsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vinByLicencePlateNetherlandsRequest request;
        
        public getVinByLicencePlateNetherlandsRequest() {
        }
        
        public getVinByLicencePlateNetherlandsRequest(vinByLicencePlateNetherlandsRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVinByLicencePlateNetherlandsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVinByLicencePlateNetherlandsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVinByLicencePlateNetherlandsResponseLicencePlateNetherlandsResponse licencePlateNetherlandsResponse;
        
        public getVinByLicencePlateNetherlandsResponse1() {
        }
        
        public getVinByLicencePlateNetherlandsResponse1(getVinByLicencePlateNetherlandsResponseLicencePlateNetherlandsResponse licencePlateNetherlandsResponse) {
            this.licencePlateNetherlandsResponse = licencePlateNetherlandsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVinByLicencePlateGermany", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVinByLicencePlateGermanyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vinByLicencePlateGermanyRequest request;
        
        public getVinByLicencePlateGermanyRequest() {
        }
        
        public getVinByLicencePlateGermanyRequest(vinByLicencePlateGermanyRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVinByLicencePlateGermanyResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleIdentificationService", IsWrapped=true)]
    public partial class getVinByLicencePlateGermanyResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleIdentificationService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVinByLicencePlateGermanyResponseLicencePlateGermanyResponse licencePlateGermanyResponse;
        
        public getVinByLicencePlateGermanyResponse1() {
        }
        
        public getVinByLicencePlateGermanyResponse1(getVinByLicencePlateGermanyResponseLicencePlateGermanyResponse licencePlateGermanyResponse) {
            this.licencePlateGermanyResponse = licencePlateGermanyResponse;
        }
    }
}
