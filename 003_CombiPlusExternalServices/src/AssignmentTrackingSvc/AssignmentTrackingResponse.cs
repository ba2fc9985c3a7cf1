// Written from AssignmentTrackingServiceClient (SalvageExchangeSvc/Reference.cs): the answer of
// AssignmentTracking, wrapped like its request.
namespace CombiPlusExternalServices.AssignmentTrackingSvc {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignmentTrackingResponse", WrapperNamespace="Combi-Connect", IsWrapped=true)]
    public class AssignmentTrackingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Combi-Connect", Order=0)]
        public string ResultCode;
    }
}
