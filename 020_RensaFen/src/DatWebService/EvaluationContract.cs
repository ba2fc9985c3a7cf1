namespace RensaFen.DatWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", ConfigurationName="DatWebService.Evaluation")]
    public interface Evaluation {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForVehicleTargetDateEvaluationHistoryRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForVehicleTargetDateEvaluationHistoryResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDataCountriesForVehicleTargetDateEvaluationHistoryResponse getDataCountriesForVehicleTargetDateEvaluationHistory(getDataCountriesForVehicleTargetDateEvaluationHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForVehicleTargetDateEvaluationHistoryRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForVehicleTargetDateEvaluationHistoryResponse")]
        System.Threading.Tasks.Task<getDataCountriesForVehicleTargetDateEvaluationHistoryResponse> getDataCountriesForVehicleTargetDateEvaluationHistoryAsync(getDataCountriesForVehicleTargetDateEvaluationHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getYearMonthsForVehicleTargetDateEvaluationHistoryRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getYearMonthsForVehicleTargetDateEvaluationHistoryResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getYearMonthsForVehicleTargetDateEvaluationHistoryResponse getYearMonthsForVehicleTargetDateEvaluationHistory(getYearMonthsForVehicleTargetDateEvaluationHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getYearMonthsForVehicleTargetDateEvaluationHistoryRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getYearMonthsForVehicleTargetDateEvaluationHistoryResponse")]
        System.Threading.Tasks.Task<getYearMonthsForVehicleTargetDateEvaluationHistoryResponse> getYearMonthsForVehicleTargetDateEvaluationHistoryAsync(getYearMonthsForVehicleTargetDateEvaluationHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getVehicleTargetDateEvaluationHistoryRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getVehicleTargetDateEvaluationHistoryResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleTargetDateEvaluationHistoryResponse1 getVehicleTargetDateEvaluationHistory(getVehicleTargetDateEvaluationHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getVehicleTargetDateEvaluationHistoryRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getVehicleTargetDateEvaluationHistoryResponse")]
        System.Threading.Tasks.Task<getVehicleTargetDateEvaluationHistoryResponse1> getVehicleTargetDateEvaluationHistoryAsync(getVehicleTargetDateEvaluationHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForNewVehicleForecastRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForNewVehicleForecastResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDataCountriesForNewVehicleForecastResponse getDataCountriesForNewVehicleForecast(getDataCountriesForNewVehicleForecastRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForNewVehicleForecastRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForNewVehicleForecastResponse")]
        System.Threading.Tasks.Task<getDataCountriesForNewVehicleForecastResponse> getDataCountriesForNewVehicleForecastAsync(getDataCountriesForNewVehicleForecastRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForVehicleEvaluationRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForVehicleEvaluationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDataCountriesForVehicleEvaluationResponse getDataCountriesForVehicleEvaluation(getDataCountriesForVehicleEvaluationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForVehicleEvaluationRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForVehicleEvaluationResponse")]
        System.Threading.Tasks.Task<getDataCountriesForVehicleEvaluationResponse> getDataCountriesForVehicleEvaluationAsync(getDataCountriesForVehicleEvaluationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForUsedVehicleForecastRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForUsedVehicleForecastResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDataCountriesForUsedVehicleForecastResponse getDataCountriesForUsedVehicleForecast(getDataCountriesForUsedVehicleForecastRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForUsedVehicleForecastRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getDataCountriesForUsedVehicleForecastResponse")]
        System.Threading.Tasks.Task<getDataCountriesForUsedVehicleForecastResponse> getDataCountriesForUsedVehicleForecastAsync(getDataCountriesForUsedVehicleForecastRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getVehicleEvaluationRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getVehicleEvaluationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleEvaluationResponse1 getVehicleEvaluation(getVehicleEvaluationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getVehicleEvaluationRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getVehicleEvaluationResponse")]
        System.Threading.Tasks.Task<getVehicleEvaluationResponse1> getVehicleEvaluationAsync(getVehicleEvaluationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getUsedVehicleForecastRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getUsedVehicleForecastResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUsedVehicleForecastResponse1 getUsedVehicleForecast(getUsedVehicleForecastRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getUsedVehicleForecastRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getUsedVehicleForecastResponse")]
        System.Threading.Tasks.Task<getUsedVehicleForecastResponse1> getUsedVehicleForecastAsync(getUsedVehicleForecastRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getReferenceMileageForVehicleRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getReferenceMileageForVehicleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReferenceMileageForVehicleResponse1 getReferenceMileageForVehicle(getReferenceMileageForVehicleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getReferenceMileageForVehicleRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getReferenceMileageForVehicleResponse")]
        System.Threading.Tasks.Task<getReferenceMileageForVehicleResponse1> getReferenceMileageForVehicleAsync(getReferenceMileageForVehicleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getNewVehicleForecastRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getNewVehicleForecastResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getNewVehicleForecastResponse1 getNewVehicleForecast(getNewVehicleForecastRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getNewVehicleForecastRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getNewVehicleForecastResponse")]
        System.Threading.Tasks.Task<getNewVehicleForecastResponse1> getNewVehicleForecastAsync(getNewVehicleForecastRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getVehicleApproximateValueRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getVehicleApproximateValueResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleApproximateValueResponse1 getVehicleApproximateValue(getVehicleApproximateValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getVehicleApproximateValueRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getVehicleApproximateValueResponse")]
        System.Threading.Tasks.Task<getVehicleApproximateValueResponse1> getVehicleApproximateValueAsync(getVehicleApproximateValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getRegionsOfCountryRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getRegionsOfCountryResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRegionsOfCountryResponse getRegionsOfCountry(getRegionsOfCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Evaluation/Evaluation/getRegionsOfCountryRequest", ReplyAction="http://sphinx.dat.de/services/Evaluation/Evaluation/getRegionsOfCountryResponse")]
        System.Threading.Tasks.Task<getRegionsOfCountryResponse> getRegionsOfCountryAsync(getRegionsOfCountryRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDataCountriesForVehicleTargetDateEvaluationHistory", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getDataCountriesForVehicleTargetDateEvaluationHistoryRequest {
        
        public getDataCountriesForVehicleTargetDateEvaluationHistoryRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getYearMonthsForVehicleTargetDateEvaluationHistory", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getYearMonthsForVehicleTargetDateEvaluationHistoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public yearMonthsForCountryRequest request;
        
        public getYearMonthsForVehicleTargetDateEvaluationHistoryRequest() {
        }
        
        public getYearMonthsForVehicleTargetDateEvaluationHistoryRequest(yearMonthsForCountryRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleTargetDateEvaluationHistory", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getVehicleTargetDateEvaluationHistoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vehicleHistoricalEvaluationRequest request;
        
        public getVehicleTargetDateEvaluationHistoryRequest() {
        }
        
        public getVehicleTargetDateEvaluationHistoryRequest(vehicleHistoricalEvaluationRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleTargetDateEvaluationHistoryResponse", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getVehicleTargetDateEvaluationHistoryResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVehicleTargetDateEvaluationHistoryResponseVXS VXS;
        
        public getVehicleTargetDateEvaluationHistoryResponse1() {
        }
        
        public getVehicleTargetDateEvaluationHistoryResponse1(getVehicleTargetDateEvaluationHistoryResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDataCountriesForNewVehicleForecast", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getDataCountriesForNewVehicleForecastRequest {
        
        public getDataCountriesForNewVehicleForecastRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDataCountriesForVehicleEvaluation", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getDataCountriesForVehicleEvaluationRequest {
        
        public getDataCountriesForVehicleEvaluationRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDataCountriesForUsedVehicleForecast", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getDataCountriesForUsedVehicleForecastRequest {
        
        public getDataCountriesForUsedVehicleForecastRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleEvaluation", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getVehicleEvaluationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vehicleEvaluationRequest request;
        
        public getVehicleEvaluationRequest() {
        }
        
        public getVehicleEvaluationRequest(vehicleEvaluationRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleEvaluationResponse", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getVehicleEvaluationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVehicleEvaluationResponseVXS VXS;
        
        public getVehicleEvaluationResponse1() {
        }
        
        public getVehicleEvaluationResponse1(getVehicleEvaluationResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUsedVehicleForecast", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getUsedVehicleForecastRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public usedVehicleForecastRequest request;
        
        public getUsedVehicleForecastRequest() {
        }
        
        public getUsedVehicleForecastRequest(usedVehicleForecastRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUsedVehicleForecastResponse", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getUsedVehicleForecastResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getUsedVehicleForecastResponseVXS VXS;
        
        public getUsedVehicleForecastResponse1() {
        }
        
        public getUsedVehicleForecastResponse1(getUsedVehicleForecastResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReferenceMileageForVehicle", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getReferenceMileageForVehicleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public referenceMileageForVehicle request;
        
        public getReferenceMileageForVehicleRequest() {
        }
        
        public getReferenceMileageForVehicleRequest(referenceMileageForVehicle request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReferenceMileageForVehicleResponse", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getReferenceMileageForVehicleResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long referenceMileageForVehicle;
        
        public getReferenceMileageForVehicleResponse1() {
        }
        
        public getReferenceMileageForVehicleResponse1(long referenceMileageForVehicle) {
            this.referenceMileageForVehicle = referenceMileageForVehicle;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNewVehicleForecast", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getNewVehicleForecastRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public newVehicleForecastRequest request;
        
        public getNewVehicleForecastRequest() {
        }
        
        public getNewVehicleForecastRequest(newVehicleForecastRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNewVehicleForecastResponse", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getNewVehicleForecastResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getNewVehicleForecastResponseVXS VXS;
        
        public getNewVehicleForecastResponse1() {
        }
        
        public getNewVehicleForecastResponse1(getNewVehicleForecastResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleApproximateValue", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getVehicleApproximateValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vehicleApproximateValueRequest request;
        
        public getVehicleApproximateValueRequest() {
        }
        
        public getVehicleApproximateValueRequest(vehicleApproximateValueRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleApproximateValueResponse", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getVehicleApproximateValueResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVehicleApproximateValueResponseVXS VXS;
        
        public getVehicleApproximateValueResponse1() {
        }
        
        public getVehicleApproximateValueResponse1(getVehicleApproximateValueResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRegionsOfCountry", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public partial class getRegionsOfCountryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public yearMonthsForCountryRequest request;
        
        public getRegionsOfCountryRequest() {
        }
        
        public getRegionsOfCountryRequest(yearMonthsForCountryRequest request) {
            this.request = request;
        }
    }
}
