// Written from SalvageExchangeServiceClient (Reference.cs) and the callers in 005: the data and
// message contracts of the five operations of the central salvage exchange service.
namespace CombiPlusExternalServices.SalvageExchangeSvc {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    /// <summary>
    /// Login data for one exchange. No member sets an Order, so DataContractSerializer writes the
    /// members in ordinal name order (Key, Password, ProgramName, ProgramVersion, SalvageExchange,
    /// Username), not in the order declared. Moving a property therefore leaves the XML unchanged,
    /// but renaming one changes it.
    /// </summary>
    [DataContract(Namespace="www.salvage-portal.example")]
    public class SalvageExchangeCredentials {
        [DataMember] public SalvageExchange SalvageExchange { get; set; }
        [DataMember] public string Key { get; set; }
        [DataMember] public string Username { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public string ProgramName { get; set; }
        [DataMember] public string ProgramVersion { get; set; }
    }
    
    /// <summary>
    /// The SalvageExchange value tells which exchange the Xml string belongs to; the Xml itself is
    /// sent as one string element, not as nested XML.
    /// </summary>
    [DataContract(Namespace="www.salvage-portal.example")]
    public class SalvageExchangeXml {
        [DataMember] public SalvageExchange SalvageExchange { get; set; }
        [DataMember] public string Xml { get; set; }
    }
    
    /// <summary>
    /// SalvageExchangeService.Run reads only the first element of a returned array. Any
    /// ResponseCode other than Success is copied into ErrorText, but the response is still handed
    /// to the caller.
    /// </summary>
    [DataContract(Namespace="www.salvage-portal.example")]
    public class SalvageExchangeResponse {
        [DataMember] public SalvageExchangeResponseCode ResponseCode { get; set; }
        [DataMember] public string Xml { get; set; }
    }
    
    /// <summary>
    /// What every request of the five operations carries: the exchanges' logins, one XML per
    /// exchange and the login of the central service.
    /// </summary>
    [DataContract(Namespace="www.salvage-portal.example")]
    public class SalvageExchangeRequest {
        /// <summary>
        /// With a base class and no Order, these are written in ordinal name order: Password,
        /// RequestXmls, SalvageExchangeCredentialsList, UserRequestReference, Username, Version.
        /// UserRequestReference sorts before Username because R orders before n.
        /// </summary>
        [DataMember] public SalvageExchangeCredentials[] SalvageExchangeCredentialsList { get; set; }
        [DataMember] public SalvageExchangeXml[] RequestXmls { get; set; }
        [DataMember] public string Username { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public string Version { get; set; }
        [DataMember] public string UserRequestReference { get; set; }
    }
    
    /// <summary>
    /// Adds no members, so its XML holds exactly the base members, written first as base members
    /// always are. Only the data contract name, taken from the class name, differs from the other
    /// request types.
    /// </summary>
    [DataContract(Namespace="www.salvage-portal.example")]
    public class SalvageExchangeImportRequest : SalvageExchangeRequest {
    }
    
    /// <summary>
    /// IsWrapped=false puts Body directly into the SOAP body as the ImportVehicle element, with no
    /// extra element for the message itself.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class ImportVehicleRequest {
        [MessageBodyMember(Name="ImportVehicle", Namespace="www.salvage-portal.example", Order=0)]
        public ImportVehicleRequestBody Body;
    }
    
    [DataContract(Namespace="www.salvage-portal.example")]
    public class ImportVehicleRequestBody {
        /// <summary>
        /// EmitDefaultValue=false leaves the request element out when the field is null, instead of
        /// writing a nil element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SalvageExchangeImportRequest request;
    }
    
    [MessageContract(IsWrapped=false)]
    public class ImportVehicleResponse {
        /// <summary>
        /// The ImportVehicleResponse element is the whole SOAP body of the reply, and it is read
        /// straight into Body.
        /// </summary>
        [MessageBodyMember(Name="ImportVehicleResponse", Namespace="www.salvage-portal.example", Order=0)]
        public ImportVehicleResponseBody Body;
    }
    
    [DataContract(Namespace="www.salvage-portal.example")]
    public class ImportVehicleResponseBody {
        /// <summary>
        /// When the reply has no ImportVehicleResult element, reading leaves this field null rather
        /// than an empty array.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SalvageExchangeResponse[] ImportVehicleResult;
    }
    
    /// <summary>
    /// Has the same members as every other request type, so only the type name separates a
    /// CheckState request from an import or bid request in code.
    /// </summary>
    [DataContract(Namespace="www.salvage-portal.example")]
    public class SalvageExchangeCheckStateRequest : SalvageExchangeRequest {
    }
    
    [MessageContract(IsWrapped=false)]
    public class CheckStateRequest {
        /// <summary>
        /// Same layout as ImportVehicle: the SOAP body is the CheckState element, holding one
        /// request.
        /// </summary>
        [MessageBodyMember(Name="CheckState", Namespace="www.salvage-portal.example", Order=0)]
        public CheckStateRequestBody Body;
    }
    
    [DataContract(Namespace="www.salvage-portal.example")]
    public class CheckStateRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SalvageExchangeCheckStateRequest request;
    }
    
    [MessageContract(IsWrapped=false)]
    public class CheckStateResponse {
        [MessageBodyMember(Name="CheckStateResponse", Namespace="www.salvage-portal.example", Order=0)]
        public CheckStateResponseBody Body;
    }
    
    [DataContract(Namespace="www.salvage-portal.example")]
    public class CheckStateResponseBody {
        /// <summary>
        /// May be null or hold several responses; nothing here limits the count to one answer per
        /// exchange.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SalvageExchangeResponse[] CheckStateResult;
    }
    
    /// <summary>
    /// SalvageExchangeService.RunCancellation takes this type and passes it unchanged to the
    /// client's Cancellation call.
    /// </summary>
    [DataContract(Namespace="www.salvage-portal.example")]
    public class SalvageExchangeCancellationRequest : SalvageExchangeRequest {
    }
    
    [MessageContract(IsWrapped=false)]
    public class CancellationRequest {
        /// <summary>
        /// The body element is Cancellation, with no Request suffix, while the reply element below
        /// adds the Response suffix.
        /// </summary>
        [MessageBodyMember(Name="Cancellation", Namespace="www.salvage-portal.example", Order=0)]
        public CancellationRequestBody Body;
    }
    
    [DataContract(Namespace="www.salvage-portal.example")]
    public class CancellationRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SalvageExchangeCancellationRequest request;
    }
    
    [MessageContract(IsWrapped=false)]
    public class CancellationResponse {
        [MessageBodyMember(Name="CancellationResponse", Namespace="www.salvage-portal.example", Order=0)]
        public CancellationResponseBody Body;
    }
    
    [DataContract(Namespace="www.salvage-portal.example")]
    public class CancellationResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SalvageExchangeResponse[] CancellationResult;
    }
    
    /// <summary>
    /// SalvageExchangeService.RunGetBid takes this type and passes it unchanged to the client's
    /// GetBidResults call.
    /// </summary>
    [DataContract(Namespace="www.salvage-portal.example")]
    public class SalvageExchangeBidRequest : SalvageExchangeRequest {
    }
    
    [MessageContract(IsWrapped=false)]
    public class GetBidResultsRequest {
        [MessageBodyMember(Name="GetBidResults", Namespace="www.salvage-portal.example", Order=0)]
        public GetBidResultsRequestBody Body;
    }
    
    [DataContract(Namespace="www.salvage-portal.example")]
    public class GetBidResultsRequestBody {
        /// <summary>
        /// If this field is left null, the GetBidResults element goes out empty.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SalvageExchangeBidRequest request;
    }
    
    [MessageContract(IsWrapped=false)]
    public class GetBidResultsResponse {
        [MessageBodyMember(Name="GetBidResultsResponse", Namespace="www.salvage-portal.example", Order=0)]
        public GetBidResultsResponseBody Body;
    }
    
    [DataContract(Namespace="www.salvage-portal.example")]
    public class GetBidResultsResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SalvageExchangeResponse[] GetBidResultsResult;
    }
    
    /// <summary>
    /// GetPdfResults follows the same pattern: request element GetPdfResults, reply element
    /// GetPdfResultsResponse with a GetPdfResultsResult array.
    /// </summary>
    [DataContract(Namespace="www.salvage-portal.example")]
    public class SalvageExchangePdfRequest : SalvageExchangeRequest {
    }
    
    [MessageContract(IsWrapped=false)]
    public class GetPdfResultsRequest {
        [MessageBodyMember(Name="GetPdfResults", Namespace="www.salvage-portal.example", Order=0)]
        public GetPdfResultsRequestBody Body;
    }
    
    [DataContract(Namespace="www.salvage-portal.example")]
    public class GetPdfResultsRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SalvageExchangePdfRequest request;
    }
    
    [MessageContract(IsWrapped=false)]
    public class GetPdfResultsResponse {
        [MessageBodyMember(Name="GetPdfResultsResponse", Namespace="www.salvage-portal.example", Order=0)]
        public GetPdfResultsResponseBody Body;
    }
    
    [DataContract(Namespace="www.salvage-portal.example")]
    public class GetPdfResultsResponseBody {
        /// <summary>
        /// Like the other result arrays, each item is a SalvageExchangeResponse whose Xml carries
        /// the content of the answer.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SalvageExchangeResponse[] GetPdfResultsResult;
    }
}
