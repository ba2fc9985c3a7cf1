using System.Diagnostics;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Threading.Tasks;
namespace RensaFen.DatWebService
{
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ExpertServiceNClient : System.ServiceModel.ClientBase<ExpertServiceN>, ExpertServiceN
    {

        public ExpertServiceNClient()
        {
            ;
        }

        public ExpertServiceNClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
            ;
        }

        public ExpertServiceNClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
            ;
        }

        public ExpertServiceNClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
            ;
        }

        public ExpertServiceNClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
            ;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCommonCheckListforConditionReportResponse1 ExpertServiceN.getCommonCheckListforConditionReport(getCommonCheckListforConditionReportRequest request)
        {
            return base.Channel.getCommonCheckListforConditionReport(request);
        }

        public conditionReportCheckListResponse getCommonCheckListforConditionReport(long DossierId)
        {
            getCommonCheckListforConditionReportRequest inValue = new getCommonCheckListforConditionReportRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCommonCheckListforConditionReport(inValue).ConditionReportCheckListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getCommonCheckListforConditionReportResponse1> ExpertServiceN.getCommonCheckListforConditionReportAsync(getCommonCheckListforConditionReportRequest request)
        {
            return base.Channel.getCommonCheckListforConditionReportAsync(request);
        }

        public global::System.Threading.Tasks.Task<getCommonCheckListforConditionReportResponse1> getCommonCheckListforConditionReportAsync(long DossierId)
        {
            getCommonCheckListforConditionReportRequest inValue = new getCommonCheckListforConditionReportRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCommonCheckListforConditionReportAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setCommonCheckListforEstimationCertificateResponse1 ExpertServiceN.setCommonCheckListforEstimationCertificate(setCommonCheckListforEstimationCertificateRequest request)
        {
            return base.Channel.setCommonCheckListforEstimationCertificate(request);
        }

        public estimationCertificateCheckListResponse setCommonCheckListforEstimationCertificate(estimationCertificateCheckListRequest EstimationCertificateCheckListRequest)
        {
            setCommonCheckListforEstimationCertificateRequest inValue = new setCommonCheckListforEstimationCertificateRequest();
            inValue.EstimationCertificateCheckListRequest = EstimationCertificateCheckListRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setCommonCheckListforEstimationCertificate(inValue).EstimationCertificateCheckListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setCommonCheckListforEstimationCertificateResponse1> ExpertServiceN.setCommonCheckListforEstimationCertificateAsync(setCommonCheckListforEstimationCertificateRequest request)
        {
            return base.Channel.setCommonCheckListforEstimationCertificateAsync(request);
        }

        public global::System.Threading.Tasks.Task<setCommonCheckListforEstimationCertificateResponse1> setCommonCheckListforEstimationCertificateAsync(estimationCertificateCheckListRequest EstimationCertificateCheckListRequest)
        {
            setCommonCheckListforEstimationCertificateRequest inValue = new setCommonCheckListforEstimationCertificateRequest();
            inValue.EstimationCertificateCheckListRequest = EstimationCertificateCheckListRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setCommonCheckListforEstimationCertificateAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCommonCheckListforLeasingReturnResponse1 ExpertServiceN.getCommonCheckListforLeasingReturn(getCommonCheckListforLeasingReturnRequest request)
        {
            return base.Channel.getCommonCheckListforLeasingReturn(request);
        }

        public leasingReturnCheckListResponse getCommonCheckListforLeasingReturn(long DossierId)
        {
            getCommonCheckListforLeasingReturnRequest inValue = new getCommonCheckListforLeasingReturnRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCommonCheckListforLeasingReturn(inValue).LeasingReturnCheckListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getCommonCheckListforLeasingReturnResponse1> ExpertServiceN.getCommonCheckListforLeasingReturnAsync(getCommonCheckListforLeasingReturnRequest request)
        {
            return base.Channel.getCommonCheckListforLeasingReturnAsync(request);
        }

        public global::System.Threading.Tasks.Task<getCommonCheckListforLeasingReturnResponse1> getCommonCheckListforLeasingReturnAsync(long DossierId)
        {
            getCommonCheckListforLeasingReturnRequest inValue = new getCommonCheckListforLeasingReturnRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCommonCheckListforLeasingReturnAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setCommonCheckListforConditionReportResponse1 ExpertServiceN.setCommonCheckListforConditionReport(setCommonCheckListforConditionReportRequest request)
        {
            return base.Channel.setCommonCheckListforConditionReport(request);
        }

        public conditionReportCheckListResponse setCommonCheckListforConditionReport(conditionReportCheckListRequest ConditionReportCheckListRequest)
        {
            setCommonCheckListforConditionReportRequest inValue = new setCommonCheckListforConditionReportRequest();
            inValue.ConditionReportCheckListRequest = ConditionReportCheckListRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setCommonCheckListforConditionReport(inValue).ConditionReportCheckListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setCommonCheckListforConditionReportResponse1> ExpertServiceN.setCommonCheckListforConditionReportAsync(setCommonCheckListforConditionReportRequest request)
        {
            return base.Channel.setCommonCheckListforConditionReportAsync(request);
        }

        public global::System.Threading.Tasks.Task<setCommonCheckListforConditionReportResponse1> setCommonCheckListforConditionReportAsync(conditionReportCheckListRequest ConditionReportCheckListRequest)
        {
            setCommonCheckListforConditionReportRequest inValue = new setCommonCheckListforConditionReportRequest();
            inValue.ConditionReportCheckListRequest = ConditionReportCheckListRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setCommonCheckListforConditionReportAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setCommonCheckListforLeasingReturnResponse1 ExpertServiceN.setCommonCheckListforLeasingReturn(setCommonCheckListforLeasingReturnRequest request)
        {
            return base.Channel.setCommonCheckListforLeasingReturn(request);
        }

        public leasingReturnCheckListResponse setCommonCheckListforLeasingReturn(leasingReturnCheckListRequest LeasingReturnCheckListRequest)
        {
            setCommonCheckListforLeasingReturnRequest inValue = new setCommonCheckListforLeasingReturnRequest();
            inValue.LeasingReturnCheckListRequest = LeasingReturnCheckListRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setCommonCheckListforLeasingReturn(inValue).LeasingReturnCheckListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setCommonCheckListforLeasingReturnResponse1> ExpertServiceN.setCommonCheckListforLeasingReturnAsync(setCommonCheckListforLeasingReturnRequest request)
        {
            return base.Channel.setCommonCheckListforLeasingReturnAsync(request);
        }

        public global::System.Threading.Tasks.Task<setCommonCheckListforLeasingReturnResponse1> setCommonCheckListforLeasingReturnAsync(leasingReturnCheckListRequest LeasingReturnCheckListRequest)
        {
            setCommonCheckListforLeasingReturnRequest inValue = new setCommonCheckListforLeasingReturnRequest();
            inValue.LeasingReturnCheckListRequest = LeasingReturnCheckListRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setCommonCheckListforLeasingReturnAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setCommonCheckListforValuationExpertiseResponse1 ExpertServiceN.setCommonCheckListforValuationExpertise(setCommonCheckListforValuationExpertiseRequest request)
        {
            return base.Channel.setCommonCheckListforValuationExpertise(request);
        }

        public valuationExpertiseCheckListResponse setCommonCheckListforValuationExpertise(valuationExpertiseCheckListRequest ValuationExpertiseCheckListRequest)
        {
            setCommonCheckListforValuationExpertiseRequest inValue = new setCommonCheckListforValuationExpertiseRequest();
            inValue.ValuationExpertiseCheckListRequest = ValuationExpertiseCheckListRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setCommonCheckListforValuationExpertise(inValue).ValuationExpertiseCheckListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setCommonCheckListforValuationExpertiseResponse1> ExpertServiceN.setCommonCheckListforValuationExpertiseAsync(setCommonCheckListforValuationExpertiseRequest request)
        {
            return base.Channel.setCommonCheckListforValuationExpertiseAsync(request);
        }

        public global::System.Threading.Tasks.Task<setCommonCheckListforValuationExpertiseResponse1> setCommonCheckListforValuationExpertiseAsync(valuationExpertiseCheckListRequest ValuationExpertiseCheckListRequest)
        {
            setCommonCheckListforValuationExpertiseRequest inValue = new setCommonCheckListforValuationExpertiseRequest();
            inValue.ValuationExpertiseCheckListRequest = ValuationExpertiseCheckListRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setCommonCheckListforValuationExpertiseAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setLeasingReturnSpecialAssesmentsDetailsResponse1 ExpertServiceN.setLeasingReturnSpecialAssesmentsDetails(setLeasingReturnSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.setLeasingReturnSpecialAssesmentsDetails(request);
        }

        public leasingReturnSpecialAssesmentsResponse setLeasingReturnSpecialAssesmentsDetails(leasingReturnSpecialAssesmentsRequest LeasingReturnSpecialAssesmentsRequest)
        {
            setLeasingReturnSpecialAssesmentsDetailsRequest inValue = new setLeasingReturnSpecialAssesmentsDetailsRequest();
            inValue.LeasingReturnSpecialAssesmentsRequest = LeasingReturnSpecialAssesmentsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setLeasingReturnSpecialAssesmentsDetails(inValue).LeasingReturnSpecialAssesmentsResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setLeasingReturnSpecialAssesmentsDetailsResponse1> ExpertServiceN.setLeasingReturnSpecialAssesmentsDetailsAsync(setLeasingReturnSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.setLeasingReturnSpecialAssesmentsDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<setLeasingReturnSpecialAssesmentsDetailsResponse1> setLeasingReturnSpecialAssesmentsDetailsAsync(leasingReturnSpecialAssesmentsRequest LeasingReturnSpecialAssesmentsRequest)
        {
            setLeasingReturnSpecialAssesmentsDetailsRequest inValue = new setLeasingReturnSpecialAssesmentsDetailsRequest();
            inValue.LeasingReturnSpecialAssesmentsRequest = LeasingReturnSpecialAssesmentsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setLeasingReturnSpecialAssesmentsDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCommonCheckListforValuationExpertiseResponse1 ExpertServiceN.getCommonCheckListforValuationExpertise(getCommonCheckListforValuationExpertiseRequest request)
        {
            return base.Channel.getCommonCheckListforValuationExpertise(request);
        }

        public valuationExpertiseCheckListResponse getCommonCheckListforValuationExpertise(long DossierId)
        {
            getCommonCheckListforValuationExpertiseRequest inValue = new getCommonCheckListforValuationExpertiseRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCommonCheckListforValuationExpertise(inValue).ValuationExpertiseCheckListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getCommonCheckListforValuationExpertiseResponse1> ExpertServiceN.getCommonCheckListforValuationExpertiseAsync(getCommonCheckListforValuationExpertiseRequest request)
        {
            return base.Channel.getCommonCheckListforValuationExpertiseAsync(request);
        }

        public global::System.Threading.Tasks.Task<getCommonCheckListforValuationExpertiseResponse1> getCommonCheckListforValuationExpertiseAsync(long DossierId)
        {
            getCommonCheckListforValuationExpertiseRequest inValue = new getCommonCheckListforValuationExpertiseRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCommonCheckListforValuationExpertiseAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setEstimationCertificateSpecialAssesmentsDetailsResponse1 ExpertServiceN.setEstimationCertificateSpecialAssesmentsDetails(setEstimationCertificateSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.setEstimationCertificateSpecialAssesmentsDetails(request);
        }

        public estimationCertificateSpecialAssesmentsResponse setEstimationCertificateSpecialAssesmentsDetails(estimationCertificateSpecialAssesmentsRequest EstimationCertificateSpecialAssesmentsRequest)
        {
            setEstimationCertificateSpecialAssesmentsDetailsRequest inValue = new setEstimationCertificateSpecialAssesmentsDetailsRequest();
            inValue.EstimationCertificateSpecialAssesmentsRequest = EstimationCertificateSpecialAssesmentsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setEstimationCertificateSpecialAssesmentsDetails(inValue).EstimationCertificateSpecialAssesmentsResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setEstimationCertificateSpecialAssesmentsDetailsResponse1> ExpertServiceN.setEstimationCertificateSpecialAssesmentsDetailsAsync(setEstimationCertificateSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.setEstimationCertificateSpecialAssesmentsDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<setEstimationCertificateSpecialAssesmentsDetailsResponse1> setEstimationCertificateSpecialAssesmentsDetailsAsync(estimationCertificateSpecialAssesmentsRequest EstimationCertificateSpecialAssesmentsRequest)
        {
            setEstimationCertificateSpecialAssesmentsDetailsRequest inValue = new setEstimationCertificateSpecialAssesmentsDetailsRequest();
            inValue.EstimationCertificateSpecialAssesmentsRequest = EstimationCertificateSpecialAssesmentsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setEstimationCertificateSpecialAssesmentsDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setBasecheckValueDefinitionDetailsResponse1 ExpertServiceN.setBasecheckValueDefinitionDetails(setBasecheckValueDefinitionDetailsRequest request)
        {
            return base.Channel.setBasecheckValueDefinitionDetails(request);
        }

        public basecheckValueDefinitionResponse setBasecheckValueDefinitionDetails(basecheckValueDefinitionRequest BasecheckValueDefinitionRequest)
        {
            setBasecheckValueDefinitionDetailsRequest inValue = new setBasecheckValueDefinitionDetailsRequest();
            inValue.BasecheckValueDefinitionRequest = BasecheckValueDefinitionRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setBasecheckValueDefinitionDetails(inValue).BasecheckValueDefinitionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setBasecheckValueDefinitionDetailsResponse1> ExpertServiceN.setBasecheckValueDefinitionDetailsAsync(setBasecheckValueDefinitionDetailsRequest request)
        {
            return base.Channel.setBasecheckValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<setBasecheckValueDefinitionDetailsResponse1> setBasecheckValueDefinitionDetailsAsync(basecheckValueDefinitionRequest BasecheckValueDefinitionRequest)
        {
            setBasecheckValueDefinitionDetailsRequest inValue = new setBasecheckValueDefinitionDetailsRequest();
            inValue.BasecheckValueDefinitionRequest = BasecheckValueDefinitionRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setBasecheckValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getBasecheckSpecialAssesmentsDetailsResponse1 ExpertServiceN.getBasecheckSpecialAssesmentsDetails(getBasecheckSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.getBasecheckSpecialAssesmentsDetails(request);
        }

        public basecheckSpecialAssesmentsResponse getBasecheckSpecialAssesmentsDetails(long DossierId)
        {
            getBasecheckSpecialAssesmentsDetailsRequest inValue = new getBasecheckSpecialAssesmentsDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getBasecheckSpecialAssesmentsDetails(inValue).BasecheckSpecialAssesmentsResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getBasecheckSpecialAssesmentsDetailsResponse1> ExpertServiceN.getBasecheckSpecialAssesmentsDetailsAsync(getBasecheckSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.getBasecheckSpecialAssesmentsDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<getBasecheckSpecialAssesmentsDetailsResponse1> getBasecheckSpecialAssesmentsDetailsAsync(long DossierId)
        {
            getBasecheckSpecialAssesmentsDetailsRequest inValue = new getBasecheckSpecialAssesmentsDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getBasecheckSpecialAssesmentsDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getBasecheckValueDefinitionDetailsResponse1 ExpertServiceN.getBasecheckValueDefinitionDetails(getBasecheckValueDefinitionDetailsRequest request)
        {
            return base.Channel.getBasecheckValueDefinitionDetails(request);
        }

        public basecheckValueDefinitionResponse getBasecheckValueDefinitionDetails(long DossierId)
        {
            getBasecheckValueDefinitionDetailsRequest inValue = new getBasecheckValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getBasecheckValueDefinitionDetails(inValue).BasecheckValueDefinitionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getBasecheckValueDefinitionDetailsResponse1> ExpertServiceN.getBasecheckValueDefinitionDetailsAsync(getBasecheckValueDefinitionDetailsRequest request)
        {
            return base.Channel.getBasecheckValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<getBasecheckValueDefinitionDetailsResponse1> getBasecheckValueDefinitionDetailsAsync(long DossierId)
        {
            getBasecheckValueDefinitionDetailsRequest inValue = new getBasecheckValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getBasecheckValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteBasecheckValueDefinitionDetailsResponse1 ExpertServiceN.deleteBasecheckValueDefinitionDetails(deleteBasecheckValueDefinitionDetailsRequest request)
        {
            return base.Channel.deleteBasecheckValueDefinitionDetails(request);
        }

        public bool deleteBasecheckValueDefinitionDetails(long DossierId)
        {
            deleteBasecheckValueDefinitionDetailsRequest inValue = new deleteBasecheckValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteBasecheckValueDefinitionDetails(inValue).Success;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteBasecheckValueDefinitionDetailsResponse1> ExpertServiceN.deleteBasecheckValueDefinitionDetailsAsync(deleteBasecheckValueDefinitionDetailsRequest request)
        {
            return base.Channel.deleteBasecheckValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<deleteBasecheckValueDefinitionDetailsResponse1> deleteBasecheckValueDefinitionDetailsAsync(long DossierId)
        {
            deleteBasecheckValueDefinitionDetailsRequest inValue = new deleteBasecheckValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteBasecheckValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setLeasingReturnValueDefinitionDetailsResponse1 ExpertServiceN.setLeasingReturnValueDefinitionDetails(setLeasingReturnValueDefinitionDetailsRequest request)
        {
            return base.Channel.setLeasingReturnValueDefinitionDetails(request);
        }

        public leasingReturnValueDefinitionResponse setLeasingReturnValueDefinitionDetails(leasingReturnValueDefinitionRequest LeasingReturnValueDefinitionRequest)
        {
            setLeasingReturnValueDefinitionDetailsRequest inValue = new setLeasingReturnValueDefinitionDetailsRequest();
            inValue.LeasingReturnValueDefinitionRequest = LeasingReturnValueDefinitionRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setLeasingReturnValueDefinitionDetails(inValue).LeasingReturnValueDefinitionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setLeasingReturnValueDefinitionDetailsResponse1> ExpertServiceN.setLeasingReturnValueDefinitionDetailsAsync(setLeasingReturnValueDefinitionDetailsRequest request)
        {
            return base.Channel.setLeasingReturnValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<setLeasingReturnValueDefinitionDetailsResponse1> setLeasingReturnValueDefinitionDetailsAsync(leasingReturnValueDefinitionRequest LeasingReturnValueDefinitionRequest)
        {
            setLeasingReturnValueDefinitionDetailsRequest inValue = new setLeasingReturnValueDefinitionDetailsRequest();
            inValue.LeasingReturnValueDefinitionRequest = LeasingReturnValueDefinitionRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setLeasingReturnValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setValuationExpertiseSpecialAssesmentsDetailsResponse1 ExpertServiceN.setValuationExpertiseSpecialAssesmentsDetails(setValuationExpertiseSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.setValuationExpertiseSpecialAssesmentsDetails(request);
        }

        public valuationExpertiseSpecialAssesmentsResponse setValuationExpertiseSpecialAssesmentsDetails(valuationExpertiseSpecialAssesmentsRequest ValuationExpertiseSpecialAssesmentsRequest)
        {
            setValuationExpertiseSpecialAssesmentsDetailsRequest inValue = new setValuationExpertiseSpecialAssesmentsDetailsRequest();
            inValue.ValuationExpertiseSpecialAssesmentsRequest = ValuationExpertiseSpecialAssesmentsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setValuationExpertiseSpecialAssesmentsDetails(inValue).ValuationExpertiseSpecialAssesmentsResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setValuationExpertiseSpecialAssesmentsDetailsResponse1> ExpertServiceN.setValuationExpertiseSpecialAssesmentsDetailsAsync(setValuationExpertiseSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.setValuationExpertiseSpecialAssesmentsDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<setValuationExpertiseSpecialAssesmentsDetailsResponse1> setValuationExpertiseSpecialAssesmentsDetailsAsync(valuationExpertiseSpecialAssesmentsRequest ValuationExpertiseSpecialAssesmentsRequest)
        {
            setValuationExpertiseSpecialAssesmentsDetailsRequest inValue = new setValuationExpertiseSpecialAssesmentsDetailsRequest();
            inValue.ValuationExpertiseSpecialAssesmentsRequest = ValuationExpertiseSpecialAssesmentsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setValuationExpertiseSpecialAssesmentsDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getValuationExpertiseSpecialAssesmentsDetailsResponse1 ExpertServiceN.getValuationExpertiseSpecialAssesmentsDetails(getValuationExpertiseSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.getValuationExpertiseSpecialAssesmentsDetails(request);
        }

        public valuationExpertiseSpecialAssesmentsResponse getValuationExpertiseSpecialAssesmentsDetails(long DossierId)
        {
            getValuationExpertiseSpecialAssesmentsDetailsRequest inValue = new getValuationExpertiseSpecialAssesmentsDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getValuationExpertiseSpecialAssesmentsDetails(inValue).ValuationExpertiseSpecialAssesmentsResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getValuationExpertiseSpecialAssesmentsDetailsResponse1> ExpertServiceN.getValuationExpertiseSpecialAssesmentsDetailsAsync(getValuationExpertiseSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.getValuationExpertiseSpecialAssesmentsDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<getValuationExpertiseSpecialAssesmentsDetailsResponse1> getValuationExpertiseSpecialAssesmentsDetailsAsync(long DossierId)
        {
            getValuationExpertiseSpecialAssesmentsDetailsRequest inValue = new getValuationExpertiseSpecialAssesmentsDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getValuationExpertiseSpecialAssesmentsDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setBasecheckSpecialAssesmentsDetailsResponse1 ExpertServiceN.setBasecheckSpecialAssesmentsDetails(setBasecheckSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.setBasecheckSpecialAssesmentsDetails(request);
        }

        public basecheckSpecialAssesmentsResponse setBasecheckSpecialAssesmentsDetails(basecheckSpecialAssesmentsRequest BasecheckSpecialAssesmentsRequest)
        {
            setBasecheckSpecialAssesmentsDetailsRequest inValue = new setBasecheckSpecialAssesmentsDetailsRequest();
            inValue.BasecheckSpecialAssesmentsRequest = BasecheckSpecialAssesmentsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setBasecheckSpecialAssesmentsDetails(inValue).BasecheckSpecialAssesmentsResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setBasecheckSpecialAssesmentsDetailsResponse1> ExpertServiceN.setBasecheckSpecialAssesmentsDetailsAsync(setBasecheckSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.setBasecheckSpecialAssesmentsDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<setBasecheckSpecialAssesmentsDetailsResponse1> setBasecheckSpecialAssesmentsDetailsAsync(basecheckSpecialAssesmentsRequest BasecheckSpecialAssesmentsRequest)
        {
            setBasecheckSpecialAssesmentsDetailsRequest inValue = new setBasecheckSpecialAssesmentsDetailsRequest();
            inValue.BasecheckSpecialAssesmentsRequest = BasecheckSpecialAssesmentsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setBasecheckSpecialAssesmentsDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCommonCheckListforEstimationCertificateResponse1 ExpertServiceN.getCommonCheckListforEstimationCertificate(getCommonCheckListforEstimationCertificateRequest request)
        {
            return base.Channel.getCommonCheckListforEstimationCertificate(request);
        }

        public estimationCertificateCheckListResponse getCommonCheckListforEstimationCertificate(long DossierId)
        {
            getCommonCheckListforEstimationCertificateRequest inValue = new getCommonCheckListforEstimationCertificateRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCommonCheckListforEstimationCertificate(inValue).EstimationCertificateCheckListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getCommonCheckListforEstimationCertificateResponse1> ExpertServiceN.getCommonCheckListforEstimationCertificateAsync(getCommonCheckListforEstimationCertificateRequest request)
        {
            return base.Channel.getCommonCheckListforEstimationCertificateAsync(request);
        }

        public global::System.Threading.Tasks.Task<getCommonCheckListforEstimationCertificateResponse1> getCommonCheckListforEstimationCertificateAsync(long DossierId)
        {
            getCommonCheckListforEstimationCertificateRequest inValue = new getCommonCheckListforEstimationCertificateRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCommonCheckListforEstimationCertificateAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getEstimationCertificateSpecialAssesmentsDetailsResponse1 ExpertServiceN.getEstimationCertificateSpecialAssesmentsDetails(getEstimationCertificateSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.getEstimationCertificateSpecialAssesmentsDetails(request);
        }

        public estimationCertificateSpecialAssesmentsResponse getEstimationCertificateSpecialAssesmentsDetails(long DossierId)
        {
            getEstimationCertificateSpecialAssesmentsDetailsRequest inValue = new getEstimationCertificateSpecialAssesmentsDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getEstimationCertificateSpecialAssesmentsDetails(inValue).EstimationCertificateSpecialAssesmentsResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getEstimationCertificateSpecialAssesmentsDetailsResponse1> ExpertServiceN.getEstimationCertificateSpecialAssesmentsDetailsAsync(getEstimationCertificateSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.getEstimationCertificateSpecialAssesmentsDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<getEstimationCertificateSpecialAssesmentsDetailsResponse1> getEstimationCertificateSpecialAssesmentsDetailsAsync(long DossierId)
        {
            getEstimationCertificateSpecialAssesmentsDetailsRequest inValue = new getEstimationCertificateSpecialAssesmentsDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getEstimationCertificateSpecialAssesmentsDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getLeasingReturnSpecialAssesmentsDetailsResponse1 ExpertServiceN.getLeasingReturnSpecialAssesmentsDetails(getLeasingReturnSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.getLeasingReturnSpecialAssesmentsDetails(request);
        }

        public leasingReturnSpecialAssesmentsResponse getLeasingReturnSpecialAssesmentsDetails(long DossierId)
        {
            getLeasingReturnSpecialAssesmentsDetailsRequest inValue = new getLeasingReturnSpecialAssesmentsDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getLeasingReturnSpecialAssesmentsDetails(inValue).LeasingReturnSpecialAssesmentsResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getLeasingReturnSpecialAssesmentsDetailsResponse1> ExpertServiceN.getLeasingReturnSpecialAssesmentsDetailsAsync(getLeasingReturnSpecialAssesmentsDetailsRequest request)
        {
            return base.Channel.getLeasingReturnSpecialAssesmentsDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<getLeasingReturnSpecialAssesmentsDetailsResponse1> getLeasingReturnSpecialAssesmentsDetailsAsync(long DossierId)
        {
            getLeasingReturnSpecialAssesmentsDetailsRequest inValue = new getLeasingReturnSpecialAssesmentsDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getLeasingReturnSpecialAssesmentsDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setLinkImageListResponse1 ExpertServiceN.setLinkImageList(setLinkImageListRequest request)
        {
            return base.Channel.setLinkImageList(request);
        }

        public LinkImagesListResponse setLinkImageList(linkImagesListRequest LinkImageList)
        {
            setLinkImageListRequest inValue = new setLinkImageListRequest();
            inValue.LinkImageList = LinkImageList;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setLinkImageList(inValue).LinkImageList;
        }

        public global::System.Threading.Tasks.Task<setLinkImageListResponse1> setLinkImageListAsync(setLinkImageListRequest request)
        {
            return base.Channel.setLinkImageListAsync(request);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCertificateResponse1 ExpertServiceN.getCertificate(getCertificateRequest request)
        {
            return base.Channel.getCertificate(request);
        }

        public certificateResponse getCertificate(certificateRequest CertificateRequest)
        {
            getCertificateRequest inValue = new getCertificateRequest();
            inValue.CertificateRequest = CertificateRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCertificate(inValue).CertificateResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getCertificateResponse1> ExpertServiceN.getCertificateAsync(getCertificateRequest request)
        {
            return base.Channel.getCertificateAsync(request);
        }

        public global::System.Threading.Tasks.Task<getCertificateResponse1> getCertificateAsync(certificateRequest CertificateRequest)
        {
            getCertificateRequest inValue = new getCertificateRequest();
            inValue.CertificateRequest = CertificateRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCertificateAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getLinkImageListResponse1 ExpertServiceN.getLinkImageList(getLinkImageListRequest request)
        {
            return base.Channel.getLinkImageList(request);
        }

        public LinkImagesListResponse getLinkImageList(deleteLinkImagesListRequest LinkImageList)
        {
            getLinkImageListRequest inValue = new getLinkImageListRequest();
            inValue.LinkImageList = LinkImageList;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getLinkImageList(inValue).LinkImageList;
        }

        public global::System.Threading.Tasks.Task<getLinkImageListResponse1> getLinkImageListAsync(getLinkImageListRequest request)
        {
            return base.Channel.getLinkImageListAsync(request);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getContactDataResponse1 ExpertServiceN.getContactData(getContactDataRequest request)
        {
            return base.Channel.getContactData(request);
        }

        public customerDataResponse getContactData(long DossierId)
        {
            getContactDataRequest inValue = new getContactDataRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getContactData(inValue).CustomerDataResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getContactDataResponse1> ExpertServiceN.getContactDataAsync(getContactDataRequest request)
        {
            return base.Channel.getContactDataAsync(request);
        }

        public global::System.Threading.Tasks.Task<getContactDataResponse1> getContactDataAsync(long DossierId)
        {
            getContactDataRequest inValue = new getContactDataRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getContactDataAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setContactDataResponse1 ExpertServiceN.setContactData(setContactDataRequest request)
        {
            return base.Channel.setContactData(request);
        }

        public customerDataResponse setContactData(customerDataRequest ContactDataRequest)
        {
            setContactDataRequest inValue = new setContactDataRequest();
            inValue.ContactDataRequest = ContactDataRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setContactData(inValue).CustomerDataResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setContactDataResponse1> ExpertServiceN.setContactDataAsync(setContactDataRequest request)
        {
            return base.Channel.setContactDataAsync(request);
        }

        public global::System.Threading.Tasks.Task<setContactDataResponse1> setContactDataAsync(customerDataRequest ContactDataRequest)
        {
            setContactDataRequest inValue = new setContactDataRequest();
            inValue.ContactDataRequest = ContactDataRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setContactDataAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCommonCheckListforBaseCheckResponse1 ExpertServiceN.getCommonCheckListforBaseCheck(getCommonCheckListforBaseCheckRequest request)
        {
            return base.Channel.getCommonCheckListforBaseCheck(request);
        }

        public baseCheckCheckListResponse getCommonCheckListforBaseCheck(long DossierId)
        {
            getCommonCheckListforBaseCheckRequest inValue = new getCommonCheckListforBaseCheckRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCommonCheckListforBaseCheck(inValue).BaseCheckCheckListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getCommonCheckListforBaseCheckResponse1> ExpertServiceN.getCommonCheckListforBaseCheckAsync(getCommonCheckListforBaseCheckRequest request)
        {
            return base.Channel.getCommonCheckListforBaseCheckAsync(request);
        }

        public global::System.Threading.Tasks.Task<getCommonCheckListforBaseCheckResponse1> getCommonCheckListforBaseCheckAsync(long DossierId)
        {
            getCommonCheckListforBaseCheckRequest inValue = new getCommonCheckListforBaseCheckRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCommonCheckListforBaseCheckAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setCommonCheckListforBaseCheckResponse1 ExpertServiceN.setCommonCheckListforBaseCheck(setCommonCheckListforBaseCheckRequest request)
        {
            return base.Channel.setCommonCheckListforBaseCheck(request);
        }

        public baseCheckCheckListResponse setCommonCheckListforBaseCheck(baseCheckCheckListRequest BaseCheckCheckListRequest)
        {
            setCommonCheckListforBaseCheckRequest inValue = new setCommonCheckListforBaseCheckRequest();
            inValue.BaseCheckCheckListRequest = BaseCheckCheckListRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setCommonCheckListforBaseCheck(inValue).BaseCheckCheckListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setCommonCheckListforBaseCheckResponse1> ExpertServiceN.setCommonCheckListforBaseCheckAsync(setCommonCheckListforBaseCheckRequest request)
        {
            return base.Channel.setCommonCheckListforBaseCheckAsync(request);
        }

        public global::System.Threading.Tasks.Task<setCommonCheckListforBaseCheckResponse1> setCommonCheckListforBaseCheckAsync(baseCheckCheckListRequest BaseCheckCheckListRequest)
        {
            setCommonCheckListforBaseCheckRequest inValue = new setCommonCheckListforBaseCheckRequest();
            inValue.BaseCheckCheckListRequest = BaseCheckCheckListRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setCommonCheckListforBaseCheckAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setOrderOpeningDetailsResponse1 ExpertServiceN.setOrderOpeningDetails(setOrderOpeningDetailsRequest request)
        {
            return base.Channel.setOrderOpeningDetails(request);
        }

        public orderOpeningResponse setOrderOpeningDetails(orderOpeningRequest OrderOpeningRequest)
        {
            setOrderOpeningDetailsRequest inValue = new setOrderOpeningDetailsRequest();
            inValue.OrderOpeningRequest = OrderOpeningRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setOrderOpeningDetails(inValue).OrderOpeningResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setOrderOpeningDetailsResponse1> ExpertServiceN.setOrderOpeningDetailsAsync(setOrderOpeningDetailsRequest request)
        {
            return base.Channel.setOrderOpeningDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<setOrderOpeningDetailsResponse1> setOrderOpeningDetailsAsync(orderOpeningRequest OrderOpeningRequest)
        {
            setOrderOpeningDetailsRequest inValue = new setOrderOpeningDetailsRequest();
            inValue.OrderOpeningRequest = OrderOpeningRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setOrderOpeningDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteEstimationCertificateValueDefinitionDetailsResponse1 ExpertServiceN.deleteEstimationCertificateValueDefinitionDetails(deleteEstimationCertificateValueDefinitionDetailsRequest request)
        {
            return base.Channel.deleteEstimationCertificateValueDefinitionDetails(request);
        }

        public bool deleteEstimationCertificateValueDefinitionDetails(long DossierId)
        {
            deleteEstimationCertificateValueDefinitionDetailsRequest inValue = new deleteEstimationCertificateValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteEstimationCertificateValueDefinitionDetails(inValue).Success;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteEstimationCertificateValueDefinitionDetailsResponse1> ExpertServiceN.deleteEstimationCertificateValueDefinitionDetailsAsync(deleteEstimationCertificateValueDefinitionDetailsRequest request)
        {
            return base.Channel.deleteEstimationCertificateValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<deleteEstimationCertificateValueDefinitionDetailsResponse1> deleteEstimationCertificateValueDefinitionDetailsAsync(long DossierId)
        {
            deleteEstimationCertificateValueDefinitionDetailsRequest inValue = new deleteEstimationCertificateValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteEstimationCertificateValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getConditionReportValueDefinitionDetailsResponse1 ExpertServiceN.getConditionReportValueDefinitionDetails(getConditionReportValueDefinitionDetailsRequest request)
        {
            return base.Channel.getConditionReportValueDefinitionDetails(request);
        }

        public conditionReportValueDefinitionResponse getConditionReportValueDefinitionDetails(long DossierId)
        {
            getConditionReportValueDefinitionDetailsRequest inValue = new getConditionReportValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getConditionReportValueDefinitionDetails(inValue).ConditionReportValueDefinitionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getConditionReportValueDefinitionDetailsResponse1> ExpertServiceN.getConditionReportValueDefinitionDetailsAsync(getConditionReportValueDefinitionDetailsRequest request)
        {
            return base.Channel.getConditionReportValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<getConditionReportValueDefinitionDetailsResponse1> getConditionReportValueDefinitionDetailsAsync(long DossierId)
        {
            getConditionReportValueDefinitionDetailsRequest inValue = new getConditionReportValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getConditionReportValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteConditionReportValueDefinitionDetailsResponse1 ExpertServiceN.deleteConditionReportValueDefinitionDetails(deleteConditionReportValueDefinitionDetailsRequest request)
        {
            return base.Channel.deleteConditionReportValueDefinitionDetails(request);
        }

        public bool deleteConditionReportValueDefinitionDetails(long DossierId)
        {
            deleteConditionReportValueDefinitionDetailsRequest inValue = new deleteConditionReportValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteConditionReportValueDefinitionDetails(inValue).Success;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteConditionReportValueDefinitionDetailsResponse1> ExpertServiceN.deleteConditionReportValueDefinitionDetailsAsync(deleteConditionReportValueDefinitionDetailsRequest request)
        {
            return base.Channel.deleteConditionReportValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<deleteConditionReportValueDefinitionDetailsResponse1> deleteConditionReportValueDefinitionDetailsAsync(long DossierId)
        {
            deleteConditionReportValueDefinitionDetailsRequest inValue = new deleteConditionReportValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteConditionReportValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteValuationExpertiseValueDefinitionDetailsResponse1 ExpertServiceN.deleteValuationExpertiseValueDefinitionDetails(deleteValuationExpertiseValueDefinitionDetailsRequest request)
        {
            return base.Channel.deleteValuationExpertiseValueDefinitionDetails(request);
        }

        public bool deleteValuationExpertiseValueDefinitionDetails(long DossierId)
        {
            deleteValuationExpertiseValueDefinitionDetailsRequest inValue = new deleteValuationExpertiseValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteValuationExpertiseValueDefinitionDetails(inValue).Success;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteValuationExpertiseValueDefinitionDetailsResponse1> ExpertServiceN.deleteValuationExpertiseValueDefinitionDetailsAsync(deleteValuationExpertiseValueDefinitionDetailsRequest request)
        {
            return base.Channel.deleteValuationExpertiseValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<deleteValuationExpertiseValueDefinitionDetailsResponse1> deleteValuationExpertiseValueDefinitionDetailsAsync(long DossierId)
        {
            deleteValuationExpertiseValueDefinitionDetailsRequest inValue = new deleteValuationExpertiseValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteValuationExpertiseValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setValuationExpertiseValueDefinitionDetailsResponse1 ExpertServiceN.setValuationExpertiseValueDefinitionDetails(setValuationExpertiseValueDefinitionDetailsRequest request)
        {
            return base.Channel.setValuationExpertiseValueDefinitionDetails(request);
        }

        public valuationExpertiseValueDefinitionResponse setValuationExpertiseValueDefinitionDetails(valuationExpertiseValueDefinitionRequest ValuationExpertiseValueDefinitionRequest)
        {
            setValuationExpertiseValueDefinitionDetailsRequest inValue = new setValuationExpertiseValueDefinitionDetailsRequest();
            inValue.ValuationExpertiseValueDefinitionRequest = ValuationExpertiseValueDefinitionRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setValuationExpertiseValueDefinitionDetails(inValue).ValuationExpertiseValueDefinitionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setValuationExpertiseValueDefinitionDetailsResponse1> ExpertServiceN.setValuationExpertiseValueDefinitionDetailsAsync(setValuationExpertiseValueDefinitionDetailsRequest request)
        {
            return base.Channel.setValuationExpertiseValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<setValuationExpertiseValueDefinitionDetailsResponse1> setValuationExpertiseValueDefinitionDetailsAsync(valuationExpertiseValueDefinitionRequest ValuationExpertiseValueDefinitionRequest)
        {
            setValuationExpertiseValueDefinitionDetailsRequest inValue = new setValuationExpertiseValueDefinitionDetailsRequest();
            inValue.ValuationExpertiseValueDefinitionRequest = ValuationExpertiseValueDefinitionRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setValuationExpertiseValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteLeasingReturnValueDefinitionDetailsResponse1 ExpertServiceN.deleteLeasingReturnValueDefinitionDetails(deleteLeasingReturnValueDefinitionDetailsRequest request)
        {
            return base.Channel.deleteLeasingReturnValueDefinitionDetails(request);
        }

        public bool deleteLeasingReturnValueDefinitionDetails(long DossierId)
        {
            deleteLeasingReturnValueDefinitionDetailsRequest inValue = new deleteLeasingReturnValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteLeasingReturnValueDefinitionDetails(inValue).Success;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteLeasingReturnValueDefinitionDetailsResponse1> ExpertServiceN.deleteLeasingReturnValueDefinitionDetailsAsync(deleteLeasingReturnValueDefinitionDetailsRequest request)
        {
            return base.Channel.deleteLeasingReturnValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<deleteLeasingReturnValueDefinitionDetailsResponse1> deleteLeasingReturnValueDefinitionDetailsAsync(long DossierId)
        {
            deleteLeasingReturnValueDefinitionDetailsRequest inValue = new deleteLeasingReturnValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteLeasingReturnValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setConditionReportValueDefinitionDetailsResponse1 ExpertServiceN.setConditionReportValueDefinitionDetails(setConditionReportValueDefinitionDetailsRequest request)
        {
            return base.Channel.setConditionReportValueDefinitionDetails(request);
        }

        public conditionReportValueDefinitionResponse setConditionReportValueDefinitionDetails(conditionReportValueDefinitionRequest ConditionReportValueDefinitionRequest)
        {
            setConditionReportValueDefinitionDetailsRequest inValue = new setConditionReportValueDefinitionDetailsRequest();
            inValue.ConditionReportValueDefinitionRequest = ConditionReportValueDefinitionRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setConditionReportValueDefinitionDetails(inValue).ConditionReportValueDefinitionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setConditionReportValueDefinitionDetailsResponse1> ExpertServiceN.setConditionReportValueDefinitionDetailsAsync(setConditionReportValueDefinitionDetailsRequest request)
        {
            return base.Channel.setConditionReportValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<setConditionReportValueDefinitionDetailsResponse1> setConditionReportValueDefinitionDetailsAsync(conditionReportValueDefinitionRequest ConditionReportValueDefinitionRequest)
        {
            setConditionReportValueDefinitionDetailsRequest inValue = new setConditionReportValueDefinitionDetailsRequest();
            inValue.ConditionReportValueDefinitionRequest = ConditionReportValueDefinitionRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setConditionReportValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getLeasingReturnValueDefinitionDetailsResponse1 ExpertServiceN.getLeasingReturnValueDefinitionDetails(getLeasingReturnValueDefinitionDetailsRequest request)
        {
            return base.Channel.getLeasingReturnValueDefinitionDetails(request);
        }

        public leasingReturnValueDefinitionResponse getLeasingReturnValueDefinitionDetails(long DossierId)
        {
            getLeasingReturnValueDefinitionDetailsRequest inValue = new getLeasingReturnValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getLeasingReturnValueDefinitionDetails(inValue).LeasingReturnValueDefinitionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getLeasingReturnValueDefinitionDetailsResponse1> ExpertServiceN.getLeasingReturnValueDefinitionDetailsAsync(getLeasingReturnValueDefinitionDetailsRequest request)
        {
            return base.Channel.getLeasingReturnValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<getLeasingReturnValueDefinitionDetailsResponse1> getLeasingReturnValueDefinitionDetailsAsync(long DossierId)
        {
            getLeasingReturnValueDefinitionDetailsRequest inValue = new getLeasingReturnValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getLeasingReturnValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setEstimationCertificateValueDefinitionDetailsResponse1 ExpertServiceN.setEstimationCertificateValueDefinitionDetails(setEstimationCertificateValueDefinitionDetailsRequest request)
        {
            return base.Channel.setEstimationCertificateValueDefinitionDetails(request);
        }

        public estimationCertificateValueDefinitionResponse setEstimationCertificateValueDefinitionDetails(estimationCertificateValueDefinitionRequest EstimationCertificateValueDefinitionRequest)
        {
            setEstimationCertificateValueDefinitionDetailsRequest inValue = new setEstimationCertificateValueDefinitionDetailsRequest();
            inValue.EstimationCertificateValueDefinitionRequest = EstimationCertificateValueDefinitionRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setEstimationCertificateValueDefinitionDetails(inValue).EstimationCertificateValueDefinitionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setEstimationCertificateValueDefinitionDetailsResponse1> ExpertServiceN.setEstimationCertificateValueDefinitionDetailsAsync(setEstimationCertificateValueDefinitionDetailsRequest request)
        {
            return base.Channel.setEstimationCertificateValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<setEstimationCertificateValueDefinitionDetailsResponse1> setEstimationCertificateValueDefinitionDetailsAsync(estimationCertificateValueDefinitionRequest EstimationCertificateValueDefinitionRequest)
        {
            setEstimationCertificateValueDefinitionDetailsRequest inValue = new setEstimationCertificateValueDefinitionDetailsRequest();
            inValue.EstimationCertificateValueDefinitionRequest = EstimationCertificateValueDefinitionRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setEstimationCertificateValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getValuationExpertiseValueDefinitionDetailsResponse1 ExpertServiceN.getValuationExpertiseValueDefinitionDetails(getValuationExpertiseValueDefinitionDetailsRequest request)
        {
            return base.Channel.getValuationExpertiseValueDefinitionDetails(request);
        }

        public valuationExpertiseValueDefinitionResponse getValuationExpertiseValueDefinitionDetails(long DossierId)
        {
            getValuationExpertiseValueDefinitionDetailsRequest inValue = new getValuationExpertiseValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getValuationExpertiseValueDefinitionDetails(inValue).ValuationExpertiseValueDefinitionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getValuationExpertiseValueDefinitionDetailsResponse1> ExpertServiceN.getValuationExpertiseValueDefinitionDetailsAsync(getValuationExpertiseValueDefinitionDetailsRequest request)
        {
            return base.Channel.getValuationExpertiseValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<getValuationExpertiseValueDefinitionDetailsResponse1> getValuationExpertiseValueDefinitionDetailsAsync(long DossierId)
        {
            getValuationExpertiseValueDefinitionDetailsRequest inValue = new getValuationExpertiseValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getValuationExpertiseValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getEstimationCertificateValueDefinitionDetailsResponse1 ExpertServiceN.getEstimationCertificateValueDefinitionDetails(getEstimationCertificateValueDefinitionDetailsRequest request)
        {
            return base.Channel.getEstimationCertificateValueDefinitionDetails(request);
        }

        public estimationCertificateValueDefinitionResponse getEstimationCertificateValueDefinitionDetails(long DossierId)
        {
            getEstimationCertificateValueDefinitionDetailsRequest inValue = new getEstimationCertificateValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getEstimationCertificateValueDefinitionDetails(inValue).EstimationCertificateValueDefinitionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getEstimationCertificateValueDefinitionDetailsResponse1> ExpertServiceN.getEstimationCertificateValueDefinitionDetailsAsync(getEstimationCertificateValueDefinitionDetailsRequest request)
        {
            return base.Channel.getEstimationCertificateValueDefinitionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<getEstimationCertificateValueDefinitionDetailsResponse1> getEstimationCertificateValueDefinitionDetailsAsync(long DossierId)
        {
            getEstimationCertificateValueDefinitionDetailsRequest inValue = new getEstimationCertificateValueDefinitionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getEstimationCertificateValueDefinitionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        changeLinkImageListResponse1 ExpertServiceN.changeLinkImageList(changeLinkImageListRequest request)
        {
            return base.Channel.changeLinkImageList(request);
        }

        public LinkImagesListResponse changeLinkImageList(linkImagesListRequest LinkImageList)
        {
            changeLinkImageListRequest inValue = new changeLinkImageListRequest();
            inValue.LinkImageList = LinkImageList;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).changeLinkImageList(inValue).LinkImageList;
        }

        public global::System.Threading.Tasks.Task<changeLinkImageListResponse1> changeLinkImageListAsync(changeLinkImageListRequest request)
        {
            return base.Channel.changeLinkImageListAsync(request);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setProductCheckDetailsListResponse1 ExpertServiceN.setProductCheckDetailsList(setProductCheckDetailsListRequest request)
        {
            return base.Channel.setProductCheckDetailsList(request);
        }

        public productDetailsListResponse setProductCheckDetailsList(setProductDetailsRequest ProductCheckDetailsList)
        {
            setProductCheckDetailsListRequest inValue = new setProductCheckDetailsListRequest();
            inValue.ProductCheckDetailsList = ProductCheckDetailsList;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setProductCheckDetailsList(inValue).ProductCheckDetailsList;
        }

        public global::System.Threading.Tasks.Task<setProductCheckDetailsListResponse1> setProductCheckDetailsListAsync(setProductCheckDetailsListRequest request)
        {
            return base.Channel.setProductCheckDetailsListAsync(request);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        changeConditionDetailsResponse1 ExpertServiceN.changeConditionDetails(changeConditionDetailsRequest request)
        {
            return base.Channel.changeConditionDetails(request);
        }

        public conditionBeanResponse changeConditionDetails(changeConditionBean ConditionDetailsRequest)
        {
            changeConditionDetailsRequest inValue = new changeConditionDetailsRequest();
            inValue.ConditionDetailsRequest = ConditionDetailsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).changeConditionDetails(inValue).ConditionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<changeConditionDetailsResponse1> ExpertServiceN.changeConditionDetailsAsync(changeConditionDetailsRequest request)
        {
            return base.Channel.changeConditionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<changeConditionDetailsResponse1> changeConditionDetailsAsync(changeConditionBean ConditionDetailsRequest)
        {
            changeConditionDetailsRequest inValue = new changeConditionDetailsRequest();
            inValue.ConditionDetailsRequest = ConditionDetailsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).changeConditionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getProductCheckDetailsListResponse1 ExpertServiceN.getProductCheckDetailsList(getProductCheckDetailsListRequest request)
        {
            return base.Channel.getProductCheckDetailsList(request);
        }

        public productDetailsListResponse getProductCheckDetailsList(deleteProductDetailsRequest ProductCheckDetailsList)
        {
            getProductCheckDetailsListRequest inValue = new getProductCheckDetailsListRequest();
            inValue.ProductCheckDetailsList = ProductCheckDetailsList;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getProductCheckDetailsList(inValue).ProductCheckDetailsList;
        }

        public global::System.Threading.Tasks.Task<getProductCheckDetailsListResponse1> getProductCheckDetailsListAsync(getProductCheckDetailsListRequest request)
        {
            return base.Channel.getProductCheckDetailsListAsync(request);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getValueDefinitionResponse1 ExpertServiceN.getValueDefinition(getValueDefinitionRequest request)
        {
            return base.Channel.getValueDefinition(request);
        }

        public valuationValueDefinitionResponse getValueDefinition(long DossierId)
        {
            getValueDefinitionRequest inValue = new getValueDefinitionRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getValueDefinition(inValue).ValueDefinitionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getValueDefinitionResponse1> ExpertServiceN.getValueDefinitionAsync(getValueDefinitionRequest request)
        {
            return base.Channel.getValueDefinitionAsync(request);
        }

        public global::System.Threading.Tasks.Task<getValueDefinitionResponse1> getValueDefinitionAsync(long DossierId)
        {
            getValueDefinitionRequest inValue = new getValueDefinitionRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getValueDefinitionAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setValueDefinitionResponse1 ExpertServiceN.setValueDefinition(setValueDefinitionRequest request)
        {
            return base.Channel.setValueDefinition(request);
        }

        public valuationValueDefinitionResponse setValueDefinition(valueDefinitionRequest ValueDefinitionRequest)
        {
            setValueDefinitionRequest inValue = new setValueDefinitionRequest();
            inValue.ValueDefinitionRequest = ValueDefinitionRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setValueDefinition(inValue).ValueDefinitionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setValueDefinitionResponse1> ExpertServiceN.setValueDefinitionAsync(setValueDefinitionRequest request)
        {
            return base.Channel.setValueDefinitionAsync(request);
        }

        public global::System.Threading.Tasks.Task<setValueDefinitionResponse1> setValueDefinitionAsync(valueDefinitionRequest ValueDefinitionRequest)
        {
            setValueDefinitionRequest inValue = new setValueDefinitionRequest();
            inValue.ValueDefinitionRequest = ValueDefinitionRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setValueDefinitionAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getConditionDetailsResponse1 ExpertServiceN.getConditionDetails(getConditionDetailsRequest request)
        {
            return base.Channel.getConditionDetails(request);
        }

        public conditionBeanResponse getConditionDetails(long DossierId)
        {
            getConditionDetailsRequest inValue = new getConditionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getConditionDetails(inValue).ConditionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getConditionDetailsResponse1> ExpertServiceN.getConditionDetailsAsync(getConditionDetailsRequest request)
        {
            return base.Channel.getConditionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<getConditionDetailsResponse1> getConditionDetailsAsync(long DossierId)
        {
            getConditionDetailsRequest inValue = new getConditionDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getConditionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getOrderOpeningDetailsResponse1 ExpertServiceN.getOrderOpeningDetails(getOrderOpeningDetailsRequest request)
        {
            return base.Channel.getOrderOpeningDetails(request);
        }

        public orderOpeningResponse getOrderOpeningDetails(long DossierId)
        {
            getOrderOpeningDetailsRequest inValue = new getOrderOpeningDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getOrderOpeningDetails(inValue).OrderOpeningResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getOrderOpeningDetailsResponse1> ExpertServiceN.getOrderOpeningDetailsAsync(getOrderOpeningDetailsRequest request)
        {
            return base.Channel.getOrderOpeningDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<getOrderOpeningDetailsResponse1> getOrderOpeningDetailsAsync(long DossierId)
        {
            getOrderOpeningDetailsRequest inValue = new getOrderOpeningDetailsRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getOrderOpeningDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setConditionDetailsResponse1 ExpertServiceN.setConditionDetails(setConditionDetailsRequest request)
        {
            return base.Channel.setConditionDetails(request);
        }

        public conditionBeanResponse setConditionDetails(conditionBeanRequest ConditionDetailsRequest)
        {
            setConditionDetailsRequest inValue = new setConditionDetailsRequest();
            inValue.ConditionDetailsRequest = ConditionDetailsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setConditionDetails(inValue).ConditionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<setConditionDetailsResponse1> ExpertServiceN.setConditionDetailsAsync(setConditionDetailsRequest request)
        {
            return base.Channel.setConditionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<setConditionDetailsResponse1> setConditionDetailsAsync(conditionBeanRequest ConditionDetailsRequest)
        {
            setConditionDetailsRequest inValue = new setConditionDetailsRequest();
            inValue.ConditionDetailsRequest = ConditionDetailsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).setConditionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCertificateListResponse1 ExpertServiceN.getCertificateList(getCertificateListRequest request)
        {
            return base.Channel.getCertificateList(request);
        }

        public certificateListResponse getCertificateList(long DossierId)
        {
            getCertificateListRequest inValue = new getCertificateListRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCertificateList(inValue).CertificateListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<getCertificateListResponse1> ExpertServiceN.getCertificateListAsync(getCertificateListRequest request)
        {
            return base.Channel.getCertificateListAsync(request);
        }

        public global::System.Threading.Tasks.Task<getCertificateListResponse1> getCertificateListAsync(long DossierId)
        {
            getCertificateListRequest inValue = new getCertificateListRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).getCertificateListAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteLinkImageListResponse1 ExpertServiceN.deleteLinkImageList(deleteLinkImageListRequest request)
        {
            return base.Channel.deleteLinkImageList(request);
        }

        public bool deleteLinkImageList(deleteLinkImagesListRequest LinkImageList)
        {
            deleteLinkImageListRequest inValue = new deleteLinkImageListRequest();
            inValue.LinkImageList = LinkImageList;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteLinkImageList(inValue).Success;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteLinkImageListResponse1> ExpertServiceN.deleteLinkImageListAsync(deleteLinkImageListRequest request)
        {
            return base.Channel.deleteLinkImageListAsync(request);
        }

        public global::System.Threading.Tasks.Task<deleteLinkImageListResponse1> deleteLinkImageListAsync(deleteLinkImagesListRequest LinkImageList)
        {
            deleteLinkImageListRequest inValue = new deleteLinkImageListRequest();
            inValue.LinkImageList = LinkImageList;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteLinkImageListAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteProductCheckDetailsListResponse1 ExpertServiceN.deleteProductCheckDetailsList(deleteProductCheckDetailsListRequest request)
        {
            return base.Channel.deleteProductCheckDetailsList(request);
        }

        public bool deleteProductCheckDetailsList(deleteProductDetailsRequest ProductCheckDetailsList)
        {
            deleteProductCheckDetailsListRequest inValue = new deleteProductCheckDetailsListRequest();
            inValue.ProductCheckDetailsList = ProductCheckDetailsList;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteProductCheckDetailsList(inValue).Success;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteProductCheckDetailsListResponse1> ExpertServiceN.deleteProductCheckDetailsListAsync(deleteProductCheckDetailsListRequest request)
        {
            return base.Channel.deleteProductCheckDetailsListAsync(request);
        }

        public global::System.Threading.Tasks.Task<deleteProductCheckDetailsListResponse1> deleteProductCheckDetailsListAsync(deleteProductDetailsRequest ProductCheckDetailsList)
        {
            deleteProductCheckDetailsListRequest inValue = new deleteProductCheckDetailsListRequest();
            inValue.ProductCheckDetailsList = ProductCheckDetailsList;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteProductCheckDetailsListAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        changeProductCheckDetailsListResponse1 ExpertServiceN.changeProductCheckDetailsList(changeProductCheckDetailsListRequest request)
        {
            return base.Channel.changeProductCheckDetailsList(request);
        }

        public productDetailsListResponse changeProductCheckDetailsList(changeProductDetailsRequest ProductCheckDetailsList)
        {
            changeProductCheckDetailsListRequest inValue = new changeProductCheckDetailsListRequest();
            inValue.ProductCheckDetailsList = ProductCheckDetailsList;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).changeProductCheckDetailsList(inValue).ProductCheckDetailsList;
        }

        public global::System.Threading.Tasks.Task<changeProductCheckDetailsListResponse1> changeProductCheckDetailsListAsync(changeProductCheckDetailsListRequest request)
        {
            return base.Channel.changeProductCheckDetailsListAsync(request);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteConditionDetailsResponse1 ExpertServiceN.deleteConditionDetails(deleteConditionDetailsRequest request)
        {
            return base.Channel.deleteConditionDetails(request);
        }

        public conditionBeanResponse deleteConditionDetails(deleteConditionDetailsListRequest ConditionDetailsRequest)
        {
            deleteConditionDetailsRequest inValue = new deleteConditionDetailsRequest();
            inValue.ConditionDetailsRequest = ConditionDetailsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteConditionDetails(inValue).ConditionResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteConditionDetailsResponse1> ExpertServiceN.deleteConditionDetailsAsync(deleteConditionDetailsRequest request)
        {
            return base.Channel.deleteConditionDetailsAsync(request);
        }

        public global::System.Threading.Tasks.Task<deleteConditionDetailsResponse1> deleteConditionDetailsAsync(deleteConditionDetailsListRequest ConditionDetailsRequest)
        {
            deleteConditionDetailsRequest inValue = new deleteConditionDetailsRequest();
            inValue.ConditionDetailsRequest = ConditionDetailsRequest;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteConditionDetailsAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        deleteValueDefinitionResponse1 ExpertServiceN.deleteValueDefinition(deleteValueDefinitionRequest request)
        {
            return base.Channel.deleteValueDefinition(request);
        }

        public bool deleteValueDefinition(long DossierId)
        {
            deleteValueDefinitionRequest inValue = new deleteValueDefinitionRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteValueDefinition(inValue).Success;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteValueDefinitionResponse1> ExpertServiceN.deleteValueDefinitionAsync(deleteValueDefinitionRequest request)
        {
            return base.Channel.deleteValueDefinitionAsync(request);
        }

        public global::System.Threading.Tasks.Task<deleteValueDefinitionResponse1> deleteValueDefinitionAsync(long DossierId)
        {
            deleteValueDefinitionRequest inValue = new deleteValueDefinitionRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.ExpertServiceN)(this)).deleteValueDefinitionAsync(inValue);
        }
    }
}
