#pragma warning disable 1591

namespace CombiPlusExternalServices.SalvageExchangeSvc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SalvageExchange", Namespace="www.salvage-portal.example")]
    public enum SalvageExchange : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutoOnline = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CarTv = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CarCasion = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wom = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WinValue = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Restwert-24")]
        Restwert24 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CarTvConnect2013 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ecx = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SalvageExchangeResponseCode", Namespace="www.salvage-portal.example")]
    public enum SalvageExchangeResponseCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransferError = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceError = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotSupported = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceTimeOut = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="www.salvage-portal.example", ConfigurationName="SalvageExchangeSvc.ISalvageExchangeService")]
    public interface ISalvageExchangeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="www.salvage-portal.example/ISalvageExchangeService/ImportVehicle", ReplyAction="www.salvage-portal.example/ISalvageExchangeService/ImportVehicleResponse")]
        ImportVehicleResponse ImportVehicle(ImportVehicleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="www.salvage-portal.example/ISalvageExchangeService/ImportVehicle", ReplyAction="www.salvage-portal.example/ISalvageExchangeService/ImportVehicleResponse")]
        System.Threading.Tasks.Task<ImportVehicleResponse> ImportVehicleAsync(ImportVehicleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="www.salvage-portal.example/ISalvageExchangeService/CheckState", ReplyAction="www.salvage-portal.example/ISalvageExchangeService/CheckStateResponse")]
        CheckStateResponse CheckState(CheckStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="www.salvage-portal.example/ISalvageExchangeService/CheckState", ReplyAction="www.salvage-portal.example/ISalvageExchangeService/CheckStateResponse")]
        System.Threading.Tasks.Task<CheckStateResponse> CheckStateAsync(CheckStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="www.salvage-portal.example/ISalvageExchangeService/Cancellation", ReplyAction="www.salvage-portal.example/ISalvageExchangeService/CancellationResponse")]
        CancellationResponse Cancellation(CancellationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="www.salvage-portal.example/ISalvageExchangeService/Cancellation", ReplyAction="www.salvage-portal.example/ISalvageExchangeService/CancellationResponse")]
        System.Threading.Tasks.Task<CancellationResponse> CancellationAsync(CancellationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="www.salvage-portal.example/ISalvageExchangeService/GetBidResults", ReplyAction="www.salvage-portal.example/ISalvageExchangeService/GetBidResultsResponse")]
        GetBidResultsResponse GetBidResults(GetBidResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="www.salvage-portal.example/ISalvageExchangeService/GetBidResults", ReplyAction="www.salvage-portal.example/ISalvageExchangeService/GetBidResultsResponse")]
        System.Threading.Tasks.Task<GetBidResultsResponse> GetBidResultsAsync(GetBidResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="www.salvage-portal.example/ISalvageExchangeService/GetPdfResults", ReplyAction="www.salvage-portal.example/ISalvageExchangeService/GetPdfResultsResponse")]
        GetPdfResultsResponse GetPdfResults(GetPdfResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="www.salvage-portal.example/ISalvageExchangeService/GetPdfResults", ReplyAction="www.salvage-portal.example/ISalvageExchangeService/GetPdfResultsResponse")]
        System.Threading.Tasks.Task<GetPdfResultsResponse> GetPdfResultsAsync(GetPdfResultsRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SalvageExchangeServiceClient : System.ServiceModel.ClientBase<ISalvageExchangeService>, ISalvageExchangeService {
        
        public SalvageExchangeServiceClient() {
        }
        
        public SalvageExchangeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SalvageExchangeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalvageExchangeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalvageExchangeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportVehicleResponse ISalvageExchangeService.ImportVehicle(ImportVehicleRequest request) {
            return base.Channel.ImportVehicle(request);
        }
        
        public SalvageExchangeResponse[] ImportVehicle(SalvageExchangeImportRequest request) {
            ImportVehicleRequest inValue = new ImportVehicleRequest();
            inValue.Body = new ImportVehicleRequestBody();
            inValue.Body.request = request;
            ImportVehicleResponse retVal = ((ISalvageExchangeService)(this)).ImportVehicle(inValue);
            return retVal.Body.ImportVehicleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ImportVehicleResponse> ISalvageExchangeService.ImportVehicleAsync(ImportVehicleRequest request) {
            return base.Channel.ImportVehicleAsync(request);
        }
        
        public System.Threading.Tasks.Task<ImportVehicleResponse> ImportVehicleAsync(SalvageExchangeImportRequest request) {
            ImportVehicleRequest inValue = new ImportVehicleRequest();
            inValue.Body = new ImportVehicleRequestBody();
            inValue.Body.request = request;
            return ((ISalvageExchangeService)(this)).ImportVehicleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckStateResponse ISalvageExchangeService.CheckState(CheckStateRequest request) {
            return base.Channel.CheckState(request);
        }
        
        public SalvageExchangeResponse[] CheckState(SalvageExchangeCheckStateRequest request) {
            CheckStateRequest inValue = new CheckStateRequest();
            inValue.Body = new CheckStateRequestBody();
            inValue.Body.request = request;
            CheckStateResponse retVal = ((ISalvageExchangeService)(this)).CheckState(inValue);
            return retVal.Body.CheckStateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckStateResponse> ISalvageExchangeService.CheckStateAsync(CheckStateRequest request) {
            return base.Channel.CheckStateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CheckStateResponse> CheckStateAsync(SalvageExchangeCheckStateRequest request) {
            CheckStateRequest inValue = new CheckStateRequest();
            inValue.Body = new CheckStateRequestBody();
            inValue.Body.request = request;
            return ((ISalvageExchangeService)(this)).CheckStateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancellationResponse ISalvageExchangeService.Cancellation(CancellationRequest request) {
            return base.Channel.Cancellation(request);
        }
        
        public SalvageExchangeResponse[] Cancellation(SalvageExchangeCancellationRequest request) {
            CancellationRequest inValue = new CancellationRequest();
            inValue.Body = new CancellationRequestBody();
            inValue.Body.request = request;
            CancellationResponse retVal = ((ISalvageExchangeService)(this)).Cancellation(inValue);
            return retVal.Body.CancellationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancellationResponse> ISalvageExchangeService.CancellationAsync(CancellationRequest request) {
            return base.Channel.CancellationAsync(request);
        }
        
        public System.Threading.Tasks.Task<CancellationResponse> CancellationAsync(SalvageExchangeCancellationRequest request) {
            CancellationRequest inValue = new CancellationRequest();
            inValue.Body = new CancellationRequestBody();
            inValue.Body.request = request;
            return ((ISalvageExchangeService)(this)).CancellationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBidResultsResponse ISalvageExchangeService.GetBidResults(GetBidResultsRequest request) {
            return base.Channel.GetBidResults(request);
        }
        
        public SalvageExchangeResponse[] GetBidResults(SalvageExchangeBidRequest request) {
            GetBidResultsRequest inValue = new GetBidResultsRequest();
            inValue.Body = new GetBidResultsRequestBody();
            inValue.Body.request = request;
            GetBidResultsResponse retVal = ((ISalvageExchangeService)(this)).GetBidResults(inValue);
            return retVal.Body.GetBidResultsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetBidResultsResponse> ISalvageExchangeService.GetBidResultsAsync(GetBidResultsRequest request) {
            return base.Channel.GetBidResultsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetBidResultsResponse> GetBidResultsAsync(SalvageExchangeBidRequest request) {
            GetBidResultsRequest inValue = new GetBidResultsRequest();
            inValue.Body = new GetBidResultsRequestBody();
            inValue.Body.request = request;
            return ((ISalvageExchangeService)(this)).GetBidResultsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPdfResultsResponse ISalvageExchangeService.GetPdfResults(GetPdfResultsRequest request) {
            return base.Channel.GetPdfResults(request);
        }
        
        public SalvageExchangeResponse[] GetPdfResults(SalvageExchangePdfRequest request) {
            GetPdfResultsRequest inValue = new GetPdfResultsRequest();
            inValue.Body = new GetPdfResultsRequestBody();
            inValue.Body.request = request;
            GetPdfResultsResponse retVal = ((ISalvageExchangeService)(this)).GetPdfResults(inValue);
            return retVal.Body.GetPdfResultsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetPdfResultsResponse> ISalvageExchangeService.GetPdfResultsAsync(GetPdfResultsRequest request) {
            return base.Channel.GetPdfResultsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetPdfResultsResponse> GetPdfResultsAsync(SalvageExchangePdfRequest request) {
            GetPdfResultsRequest inValue = new GetPdfResultsRequest();
            inValue.Body = new GetPdfResultsRequestBody();
            inValue.Body.request = request;
            return ((ISalvageExchangeService)(this)).GetPdfResultsAsync(inValue);
        }
    }
}

namespace CombiPlusExternalServices.AssignmentTrackingSvc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="AssignmentTrackingSvc.IAssignmentTrackingService")]
    public interface IAssignmentTrackingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:IAssignmentTrackingService/AssignmentTracking", ReplyAction="urn:IAssignmentTrackingService/AssignmentTrackingResponse")]
        AssignmentTrackingResponse AssignmentTracking(AssignmentTrackingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:IAssignmentTrackingService/AssignmentTracking", ReplyAction="urn:IAssignmentTrackingService/AssignmentTrackingResponse")]
        System.Threading.Tasks.Task<AssignmentTrackingResponse> AssignmentTrackingAsync(AssignmentTrackingRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AssignmentTrackingServiceClient : System.ServiceModel.ClientBase<IAssignmentTrackingService>, IAssignmentTrackingService {
        
        public AssignmentTrackingServiceClient() {
        }
        
        public AssignmentTrackingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AssignmentTrackingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AssignmentTrackingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AssignmentTrackingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AssignmentTrackingResponse IAssignmentTrackingService.AssignmentTracking(AssignmentTrackingRequest request) {
            return base.Channel.AssignmentTracking(request);
        }
        
        public string AssignmentTracking(string Password, string Username, AssignmentTrackingData AssignmentTrackingData) {
            AssignmentTrackingRequest inValue = new AssignmentTrackingRequest();
            inValue.Password = Password;
            inValue.Username = Username;
            inValue.AssignmentTrackingData = AssignmentTrackingData;
            AssignmentTrackingResponse retVal = ((IAssignmentTrackingService)(this)).AssignmentTracking(inValue);
            return retVal.ResultCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AssignmentTrackingResponse> IAssignmentTrackingService.AssignmentTrackingAsync(AssignmentTrackingRequest request) {
            return base.Channel.AssignmentTrackingAsync(request);
        }
        
        public System.Threading.Tasks.Task<AssignmentTrackingResponse> AssignmentTrackingAsync(string Password, string Username, AssignmentTrackingData AssignmentTrackingData) {
            AssignmentTrackingRequest inValue = new AssignmentTrackingRequest();
            inValue.Password = Password;
            inValue.Username = Username;
            inValue.AssignmentTrackingData = AssignmentTrackingData;
            return ((IAssignmentTrackingService)(this)).AssignmentTrackingAsync(inValue);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignmentTrackingRequest", WrapperNamespace="Combi-Connect", IsWrapped=true)]
    public class AssignmentTrackingRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string Username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Combi-Plus", Order=0)]
        public AssignmentTrackingData AssignmentTrackingData;
        
        public AssignmentTrackingRequest() {
        }
        
        public AssignmentTrackingRequest(string Password, string Username, AssignmentTrackingData AssignmentTrackingData) {
            this.Password = Password;
            this.Username = Username;
            this.AssignmentTrackingData = AssignmentTrackingData;
        }
    }
}
#pragma warning restore 1591
