namespace RensaFen.DatWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", ConfigurationName="DatWebService.ExpertServiceN")]
    public interface ExpertServiceN {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforConditionReportRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforConditionReportResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCommonCheckListforConditionReportResponse1 getCommonCheckListforConditionReport(getCommonCheckListforConditionReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforConditionReportRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforConditionReportResponse")]
        System.Threading.Tasks.Task<getCommonCheckListforConditionReportResponse1> getCommonCheckListforConditionReportAsync(getCommonCheckListforConditionReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforEstimationCertificateRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforEstimationCertificateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setCommonCheckListforEstimationCertificateResponse1 setCommonCheckListforEstimationCertificate(setCommonCheckListforEstimationCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforEstimationCertificateRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforEstimationCertificateResponse")]
        System.Threading.Tasks.Task<setCommonCheckListforEstimationCertificateResponse1> setCommonCheckListforEstimationCertificateAsync(setCommonCheckListforEstimationCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforLeasingReturnRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforLeasingReturnResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCommonCheckListforLeasingReturnResponse1 getCommonCheckListforLeasingReturn(getCommonCheckListforLeasingReturnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforLeasingReturnRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforLeasingReturnResponse")]
        System.Threading.Tasks.Task<getCommonCheckListforLeasingReturnResponse1> getCommonCheckListforLeasingReturnAsync(getCommonCheckListforLeasingReturnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforConditionReportRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforConditionReportResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setCommonCheckListforConditionReportResponse1 setCommonCheckListforConditionReport(setCommonCheckListforConditionReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforConditionReportRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforConditionReportResponse")]
        System.Threading.Tasks.Task<setCommonCheckListforConditionReportResponse1> setCommonCheckListforConditionReportAsync(setCommonCheckListforConditionReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforLeasingReturnRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforLeasingReturnResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setCommonCheckListforLeasingReturnResponse1 setCommonCheckListforLeasingReturn(setCommonCheckListforLeasingReturnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforLeasingReturnRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforLeasingReturnResponse")]
        System.Threading.Tasks.Task<setCommonCheckListforLeasingReturnResponse1> setCommonCheckListforLeasingReturnAsync(setCommonCheckListforLeasingReturnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforValuationExpertiseRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforValuationExpertiseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setCommonCheckListforValuationExpertiseResponse1 setCommonCheckListforValuationExpertise(setCommonCheckListforValuationExpertiseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforValuationExpertiseRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforValuationExpertiseResponse")]
        System.Threading.Tasks.Task<setCommonCheckListforValuationExpertiseResponse1> setCommonCheckListforValuationExpertiseAsync(setCommonCheckListforValuationExpertiseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setLeasingReturnSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setLeasingReturnSpecialAssesmentsDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setLeasingReturnSpecialAssesmentsDetailsResponse1 setLeasingReturnSpecialAssesmentsDetails(setLeasingReturnSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setLeasingReturnSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setLeasingReturnSpecialAssesmentsDetailsResponse")]
        System.Threading.Tasks.Task<setLeasingReturnSpecialAssesmentsDetailsResponse1> setLeasingReturnSpecialAssesmentsDetailsAsync(setLeasingReturnSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforValuationExpertiseRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforValuationExpertiseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCommonCheckListforValuationExpertiseResponse1 getCommonCheckListforValuationExpertise(getCommonCheckListforValuationExpertiseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforValuationExpertiseRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforValuationExpertiseResponse")]
        System.Threading.Tasks.Task<getCommonCheckListforValuationExpertiseResponse1> getCommonCheckListforValuationExpertiseAsync(getCommonCheckListforValuationExpertiseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setEstimationCertificateSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setEstimationCertificateSpecialAssesmentsDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setEstimationCertificateSpecialAssesmentsDetailsResponse1 setEstimationCertificateSpecialAssesmentsDetails(setEstimationCertificateSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setEstimationCertificateSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setEstimationCertificateSpecialAssesmentsDetailsResponse")]
        System.Threading.Tasks.Task<setEstimationCertificateSpecialAssesmentsDetailsResponse1> setEstimationCertificateSpecialAssesmentsDetailsAsync(setEstimationCertificateSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setBasecheckValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setBasecheckValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setBasecheckValueDefinitionDetailsResponse1 setBasecheckValueDefinitionDetails(setBasecheckValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setBasecheckValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setBasecheckValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<setBasecheckValueDefinitionDetailsResponse1> setBasecheckValueDefinitionDetailsAsync(setBasecheckValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getBasecheckSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getBasecheckSpecialAssesmentsDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBasecheckSpecialAssesmentsDetailsResponse1 getBasecheckSpecialAssesmentsDetails(getBasecheckSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getBasecheckSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getBasecheckSpecialAssesmentsDetailsResponse")]
        System.Threading.Tasks.Task<getBasecheckSpecialAssesmentsDetailsResponse1> getBasecheckSpecialAssesmentsDetailsAsync(getBasecheckSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getBasecheckValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getBasecheckValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBasecheckValueDefinitionDetailsResponse1 getBasecheckValueDefinitionDetails(getBasecheckValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getBasecheckValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getBasecheckValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<getBasecheckValueDefinitionDetailsResponse1> getBasecheckValueDefinitionDetailsAsync(getBasecheckValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteBasecheckValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteBasecheckValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteBasecheckValueDefinitionDetailsResponse1 deleteBasecheckValueDefinitionDetails(deleteBasecheckValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteBasecheckValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteBasecheckValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<deleteBasecheckValueDefinitionDetailsResponse1> deleteBasecheckValueDefinitionDetailsAsync(deleteBasecheckValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setLeasingReturnValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setLeasingReturnValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setLeasingReturnValueDefinitionDetailsResponse1 setLeasingReturnValueDefinitionDetails(setLeasingReturnValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setLeasingReturnValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setLeasingReturnValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<setLeasingReturnValueDefinitionDetailsResponse1> setLeasingReturnValueDefinitionDetailsAsync(setLeasingReturnValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setValuationExpertiseSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setValuationExpertiseSpecialAssesmentsDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setValuationExpertiseSpecialAssesmentsDetailsResponse1 setValuationExpertiseSpecialAssesmentsDetails(setValuationExpertiseSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setValuationExpertiseSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setValuationExpertiseSpecialAssesmentsDetailsResponse")]
        System.Threading.Tasks.Task<setValuationExpertiseSpecialAssesmentsDetailsResponse1> setValuationExpertiseSpecialAssesmentsDetailsAsync(setValuationExpertiseSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getValuationExpertiseSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getValuationExpertiseSpecialAssesmentsDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getValuationExpertiseSpecialAssesmentsDetailsResponse1 getValuationExpertiseSpecialAssesmentsDetails(getValuationExpertiseSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getValuationExpertiseSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getValuationExpertiseSpecialAssesmentsDetailsResponse")]
        System.Threading.Tasks.Task<getValuationExpertiseSpecialAssesmentsDetailsResponse1> getValuationExpertiseSpecialAssesmentsDetailsAsync(getValuationExpertiseSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setBasecheckSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setBasecheckSpecialAssesmentsDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setBasecheckSpecialAssesmentsDetailsResponse1 setBasecheckSpecialAssesmentsDetails(setBasecheckSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setBasecheckSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setBasecheckSpecialAssesmentsDetailsResponse")]
        System.Threading.Tasks.Task<setBasecheckSpecialAssesmentsDetailsResponse1> setBasecheckSpecialAssesmentsDetailsAsync(setBasecheckSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforEstimationCertificateRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforEstimationCertificateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCommonCheckListforEstimationCertificateResponse1 getCommonCheckListforEstimationCertificate(getCommonCheckListforEstimationCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforEstimationCertificateRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforEstimationCertificateResponse")]
        System.Threading.Tasks.Task<getCommonCheckListforEstimationCertificateResponse1> getCommonCheckListforEstimationCertificateAsync(getCommonCheckListforEstimationCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getEstimationCertificateSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getEstimationCertificateSpecialAssesmentsDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEstimationCertificateSpecialAssesmentsDetailsResponse1 getEstimationCertificateSpecialAssesmentsDetails(getEstimationCertificateSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getEstimationCertificateSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getEstimationCertificateSpecialAssesmentsDetailsResponse")]
        System.Threading.Tasks.Task<getEstimationCertificateSpecialAssesmentsDetailsResponse1> getEstimationCertificateSpecialAssesmentsDetailsAsync(getEstimationCertificateSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getLeasingReturnSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getLeasingReturnSpecialAssesmentsDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLeasingReturnSpecialAssesmentsDetailsResponse1 getLeasingReturnSpecialAssesmentsDetails(getLeasingReturnSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getLeasingReturnSpecialAssesmentsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getLeasingReturnSpecialAssesmentsDetailsResponse")]
        System.Threading.Tasks.Task<getLeasingReturnSpecialAssesmentsDetailsResponse1> getLeasingReturnSpecialAssesmentsDetailsAsync(getLeasingReturnSpecialAssesmentsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setLinkImageListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setLinkImageListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setLinkImageListResponse1 setLinkImageList(setLinkImageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setLinkImageListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setLinkImageListResponse")]
        System.Threading.Tasks.Task<setLinkImageListResponse1> setLinkImageListAsync(setLinkImageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCertificateRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCertificateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCertificateResponse1 getCertificate(getCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCertificateRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCertificateResponse")]
        System.Threading.Tasks.Task<getCertificateResponse1> getCertificateAsync(getCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getLinkImageListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getLinkImageListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLinkImageListResponse1 getLinkImageList(getLinkImageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getLinkImageListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getLinkImageListResponse")]
        System.Threading.Tasks.Task<getLinkImageListResponse1> getLinkImageListAsync(getLinkImageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getContactDataRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getContactDataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getContactDataResponse1 getContactData(getContactDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getContactDataRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getContactDataResponse")]
        System.Threading.Tasks.Task<getContactDataResponse1> getContactDataAsync(getContactDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setContactDataRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setContactDataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setContactDataResponse1 setContactData(setContactDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setContactDataRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setContactDataResponse")]
        System.Threading.Tasks.Task<setContactDataResponse1> setContactDataAsync(setContactDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforBaseCheckRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforBaseCheckResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCommonCheckListforBaseCheckResponse1 getCommonCheckListforBaseCheck(getCommonCheckListforBaseCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforBaseCheckRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCommonCheckListforBaseCheckResponse")]
        System.Threading.Tasks.Task<getCommonCheckListforBaseCheckResponse1> getCommonCheckListforBaseCheckAsync(getCommonCheckListforBaseCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforBaseCheckRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforBaseCheckResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setCommonCheckListforBaseCheckResponse1 setCommonCheckListforBaseCheck(setCommonCheckListforBaseCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforBaseCheckRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setCommonCheckListforBaseCheckResponse")]
        System.Threading.Tasks.Task<setCommonCheckListforBaseCheckResponse1> setCommonCheckListforBaseCheckAsync(setCommonCheckListforBaseCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setOrderOpeningDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setOrderOpeningDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setOrderOpeningDetailsResponse1 setOrderOpeningDetails(setOrderOpeningDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setOrderOpeningDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setOrderOpeningDetailsResponse")]
        System.Threading.Tasks.Task<setOrderOpeningDetailsResponse1> setOrderOpeningDetailsAsync(setOrderOpeningDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteEstimationCertificateValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteEstimationCertificateValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteEstimationCertificateValueDefinitionDetailsResponse1 deleteEstimationCertificateValueDefinitionDetails(deleteEstimationCertificateValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteEstimationCertificateValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteEstimationCertificateValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<deleteEstimationCertificateValueDefinitionDetailsResponse1> deleteEstimationCertificateValueDefinitionDetailsAsync(deleteEstimationCertificateValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getConditionReportValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getConditionReportValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getConditionReportValueDefinitionDetailsResponse1 getConditionReportValueDefinitionDetails(getConditionReportValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getConditionReportValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getConditionReportValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<getConditionReportValueDefinitionDetailsResponse1> getConditionReportValueDefinitionDetailsAsync(getConditionReportValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteConditionReportValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteConditionReportValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteConditionReportValueDefinitionDetailsResponse1 deleteConditionReportValueDefinitionDetails(deleteConditionReportValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteConditionReportValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteConditionReportValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<deleteConditionReportValueDefinitionDetailsResponse1> deleteConditionReportValueDefinitionDetailsAsync(deleteConditionReportValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteValuationExpertiseValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteValuationExpertiseValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteValuationExpertiseValueDefinitionDetailsResponse1 deleteValuationExpertiseValueDefinitionDetails(deleteValuationExpertiseValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteValuationExpertiseValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteValuationExpertiseValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<deleteValuationExpertiseValueDefinitionDetailsResponse1> deleteValuationExpertiseValueDefinitionDetailsAsync(deleteValuationExpertiseValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setValuationExpertiseValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setValuationExpertiseValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setValuationExpertiseValueDefinitionDetailsResponse1 setValuationExpertiseValueDefinitionDetails(setValuationExpertiseValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setValuationExpertiseValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setValuationExpertiseValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<setValuationExpertiseValueDefinitionDetailsResponse1> setValuationExpertiseValueDefinitionDetailsAsync(setValuationExpertiseValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteLeasingReturnValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteLeasingReturnValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteLeasingReturnValueDefinitionDetailsResponse1 deleteLeasingReturnValueDefinitionDetails(deleteLeasingReturnValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteLeasingReturnValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteLeasingReturnValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<deleteLeasingReturnValueDefinitionDetailsResponse1> deleteLeasingReturnValueDefinitionDetailsAsync(deleteLeasingReturnValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setConditionReportValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setConditionReportValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setConditionReportValueDefinitionDetailsResponse1 setConditionReportValueDefinitionDetails(setConditionReportValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setConditionReportValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setConditionReportValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<setConditionReportValueDefinitionDetailsResponse1> setConditionReportValueDefinitionDetailsAsync(setConditionReportValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getLeasingReturnValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getLeasingReturnValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLeasingReturnValueDefinitionDetailsResponse1 getLeasingReturnValueDefinitionDetails(getLeasingReturnValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getLeasingReturnValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getLeasingReturnValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<getLeasingReturnValueDefinitionDetailsResponse1> getLeasingReturnValueDefinitionDetailsAsync(getLeasingReturnValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setEstimationCertificateValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setEstimationCertificateValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setEstimationCertificateValueDefinitionDetailsResponse1 setEstimationCertificateValueDefinitionDetails(setEstimationCertificateValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setEstimationCertificateValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setEstimationCertificateValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<setEstimationCertificateValueDefinitionDetailsResponse1> setEstimationCertificateValueDefinitionDetailsAsync(setEstimationCertificateValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getValuationExpertiseValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getValuationExpertiseValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getValuationExpertiseValueDefinitionDetailsResponse1 getValuationExpertiseValueDefinitionDetails(getValuationExpertiseValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getValuationExpertiseValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getValuationExpertiseValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<getValuationExpertiseValueDefinitionDetailsResponse1> getValuationExpertiseValueDefinitionDetailsAsync(getValuationExpertiseValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getEstimationCertificateValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getEstimationCertificateValueDefinitionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEstimationCertificateValueDefinitionDetailsResponse1 getEstimationCertificateValueDefinitionDetails(getEstimationCertificateValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getEstimationCertificateValueDefinitionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getEstimationCertificateValueDefinitionDetailsResponse")]
        System.Threading.Tasks.Task<getEstimationCertificateValueDefinitionDetailsResponse1> getEstimationCertificateValueDefinitionDetailsAsync(getEstimationCertificateValueDefinitionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/changeLinkImageListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/changeLinkImageListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changeLinkImageListResponse1 changeLinkImageList(changeLinkImageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/changeLinkImageListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/changeLinkImageListResponse")]
        System.Threading.Tasks.Task<changeLinkImageListResponse1> changeLinkImageListAsync(changeLinkImageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setProductCheckDetailsListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setProductCheckDetailsListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setProductCheckDetailsListResponse1 setProductCheckDetailsList(setProductCheckDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setProductCheckDetailsListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setProductCheckDetailsListResponse")]
        System.Threading.Tasks.Task<setProductCheckDetailsListResponse1> setProductCheckDetailsListAsync(setProductCheckDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/changeConditionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/changeConditionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changeConditionDetailsResponse1 changeConditionDetails(changeConditionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/changeConditionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/changeConditionDetailsResponse")]
        System.Threading.Tasks.Task<changeConditionDetailsResponse1> changeConditionDetailsAsync(changeConditionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getProductCheckDetailsListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getProductCheckDetailsListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProductCheckDetailsListResponse1 getProductCheckDetailsList(getProductCheckDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getProductCheckDetailsListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getProductCheckDetailsListResponse")]
        System.Threading.Tasks.Task<getProductCheckDetailsListResponse1> getProductCheckDetailsListAsync(getProductCheckDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getValueDefinitionRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getValueDefinitionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getValueDefinitionResponse1 getValueDefinition(getValueDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getValueDefinitionRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getValueDefinitionResponse")]
        System.Threading.Tasks.Task<getValueDefinitionResponse1> getValueDefinitionAsync(getValueDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setValueDefinitionRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setValueDefinitionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setValueDefinitionResponse1 setValueDefinition(setValueDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setValueDefinitionRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setValueDefinitionResponse")]
        System.Threading.Tasks.Task<setValueDefinitionResponse1> setValueDefinitionAsync(setValueDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getConditionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getConditionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getConditionDetailsResponse1 getConditionDetails(getConditionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getConditionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getConditionDetailsResponse")]
        System.Threading.Tasks.Task<getConditionDetailsResponse1> getConditionDetailsAsync(getConditionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getOrderOpeningDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getOrderOpeningDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrderOpeningDetailsResponse1 getOrderOpeningDetails(getOrderOpeningDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getOrderOpeningDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getOrderOpeningDetailsResponse")]
        System.Threading.Tasks.Task<getOrderOpeningDetailsResponse1> getOrderOpeningDetailsAsync(getOrderOpeningDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setConditionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setConditionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setConditionDetailsResponse1 setConditionDetails(setConditionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setConditionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/setConditionDetailsResponse")]
        System.Threading.Tasks.Task<setConditionDetailsResponse1> setConditionDetailsAsync(setConditionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCertificateListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCertificateListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCertificateListResponse1 getCertificateList(getCertificateListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCertificateListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/getCertificateListResponse")]
        System.Threading.Tasks.Task<getCertificateListResponse1> getCertificateListAsync(getCertificateListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteLinkImageListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteLinkImageListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteLinkImageListResponse1 deleteLinkImageList(deleteLinkImageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteLinkImageListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteLinkImageListResponse")]
        System.Threading.Tasks.Task<deleteLinkImageListResponse1> deleteLinkImageListAsync(deleteLinkImageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteProductCheckDetailsListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteProductCheckDetailsListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteProductCheckDetailsListResponse1 deleteProductCheckDetailsList(deleteProductCheckDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteProductCheckDetailsListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteProductCheckDetailsListResponse")]
        System.Threading.Tasks.Task<deleteProductCheckDetailsListResponse1> deleteProductCheckDetailsListAsync(deleteProductCheckDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/changeProductCheckDetailsListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/changeProductCheckDetailsListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changeProductCheckDetailsListResponse1 changeProductCheckDetailsList(changeProductCheckDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/changeProductCheckDetailsListRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/changeProductCheckDetailsListResponse")]
        System.Threading.Tasks.Task<changeProductCheckDetailsListResponse1> changeProductCheckDetailsListAsync(changeProductCheckDetailsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteConditionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteConditionDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteConditionDetailsResponse1 deleteConditionDetails(deleteConditionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteConditionDetailsRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteConditionDetailsResponse")]
        System.Threading.Tasks.Task<deleteConditionDetailsResponse1> deleteConditionDetailsAsync(deleteConditionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteValueDefinitionRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteValueDefinitionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteValueDefinitionResponse1 deleteValueDefinition(deleteValueDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteValueDefinitionRequest", ReplyAction="http://sphinx.dat.de/services/ExpertServiceN/ExpertServiceN/deleteValueDefinitionResponse")]
        System.Threading.Tasks.Task<deleteValueDefinitionResponse1> deleteValueDefinitionAsync(deleteValueDefinitionRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCommonCheckListforConditionReport", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCommonCheckListforConditionReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getCommonCheckListforConditionReportRequest() {
        }
        
        public getCommonCheckListforConditionReportRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCommonCheckListforConditionReportResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCommonCheckListforConditionReportResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public conditionReportCheckListResponse ConditionReportCheckListResponse;
        
        public getCommonCheckListforConditionReportResponse1() {
        }
        
        public getCommonCheckListforConditionReportResponse1(conditionReportCheckListResponse ConditionReportCheckListResponse) {
            this.ConditionReportCheckListResponse = ConditionReportCheckListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCommonCheckListforEstimationCertificate", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setCommonCheckListforEstimationCertificateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public estimationCertificateCheckListRequest EstimationCertificateCheckListRequest;
        
        public setCommonCheckListforEstimationCertificateRequest() {
        }
        
        public setCommonCheckListforEstimationCertificateRequest(estimationCertificateCheckListRequest EstimationCertificateCheckListRequest) {
            this.EstimationCertificateCheckListRequest = EstimationCertificateCheckListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCommonCheckListforEstimationCertificateResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setCommonCheckListforEstimationCertificateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public estimationCertificateCheckListResponse EstimationCertificateCheckListResponse;
        
        public setCommonCheckListforEstimationCertificateResponse1() {
        }
        
        public setCommonCheckListforEstimationCertificateResponse1(estimationCertificateCheckListResponse EstimationCertificateCheckListResponse) {
            this.EstimationCertificateCheckListResponse = EstimationCertificateCheckListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCommonCheckListforLeasingReturn", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCommonCheckListforLeasingReturnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getCommonCheckListforLeasingReturnRequest() {
        }
        
        public getCommonCheckListforLeasingReturnRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCommonCheckListforLeasingReturnResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCommonCheckListforLeasingReturnResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public leasingReturnCheckListResponse LeasingReturnCheckListResponse;
        
        public getCommonCheckListforLeasingReturnResponse1() {
        }
        
        public getCommonCheckListforLeasingReturnResponse1(leasingReturnCheckListResponse LeasingReturnCheckListResponse) {
            this.LeasingReturnCheckListResponse = LeasingReturnCheckListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCommonCheckListforConditionReport", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setCommonCheckListforConditionReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public conditionReportCheckListRequest ConditionReportCheckListRequest;
        
        public setCommonCheckListforConditionReportRequest() {
        }
        
        public setCommonCheckListforConditionReportRequest(conditionReportCheckListRequest ConditionReportCheckListRequest) {
            this.ConditionReportCheckListRequest = ConditionReportCheckListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCommonCheckListforConditionReportResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setCommonCheckListforConditionReportResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public conditionReportCheckListResponse ConditionReportCheckListResponse;
        
        public setCommonCheckListforConditionReportResponse1() {
        }
        
        public setCommonCheckListforConditionReportResponse1(conditionReportCheckListResponse ConditionReportCheckListResponse) {
            this.ConditionReportCheckListResponse = ConditionReportCheckListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCommonCheckListforLeasingReturn", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setCommonCheckListforLeasingReturnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public leasingReturnCheckListRequest LeasingReturnCheckListRequest;
        
        public setCommonCheckListforLeasingReturnRequest() {
        }
        
        public setCommonCheckListforLeasingReturnRequest(leasingReturnCheckListRequest LeasingReturnCheckListRequest) {
            this.LeasingReturnCheckListRequest = LeasingReturnCheckListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCommonCheckListforLeasingReturnResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setCommonCheckListforLeasingReturnResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public leasingReturnCheckListResponse LeasingReturnCheckListResponse;
        
        public setCommonCheckListforLeasingReturnResponse1() {
        }
        
        public setCommonCheckListforLeasingReturnResponse1(leasingReturnCheckListResponse LeasingReturnCheckListResponse) {
            this.LeasingReturnCheckListResponse = LeasingReturnCheckListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCommonCheckListforValuationExpertise", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setCommonCheckListforValuationExpertiseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationExpertiseCheckListRequest ValuationExpertiseCheckListRequest;
        
        public setCommonCheckListforValuationExpertiseRequest() {
        }
        
        public setCommonCheckListforValuationExpertiseRequest(valuationExpertiseCheckListRequest ValuationExpertiseCheckListRequest) {
            this.ValuationExpertiseCheckListRequest = ValuationExpertiseCheckListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCommonCheckListforValuationExpertiseResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setCommonCheckListforValuationExpertiseResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationExpertiseCheckListResponse ValuationExpertiseCheckListResponse;
        
        public setCommonCheckListforValuationExpertiseResponse1() {
        }
        
        public setCommonCheckListforValuationExpertiseResponse1(valuationExpertiseCheckListResponse ValuationExpertiseCheckListResponse) {
            this.ValuationExpertiseCheckListResponse = ValuationExpertiseCheckListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setLeasingReturnSpecialAssesmentsDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setLeasingReturnSpecialAssesmentsDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public leasingReturnSpecialAssesmentsRequest LeasingReturnSpecialAssesmentsRequest;
        
        public setLeasingReturnSpecialAssesmentsDetailsRequest() {
        }
        
        public setLeasingReturnSpecialAssesmentsDetailsRequest(leasingReturnSpecialAssesmentsRequest LeasingReturnSpecialAssesmentsRequest) {
            this.LeasingReturnSpecialAssesmentsRequest = LeasingReturnSpecialAssesmentsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setLeasingReturnSpecialAssesmentsDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setLeasingReturnSpecialAssesmentsDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public leasingReturnSpecialAssesmentsResponse LeasingReturnSpecialAssesmentsResponse;
        
        public setLeasingReturnSpecialAssesmentsDetailsResponse1() {
        }
        
        public setLeasingReturnSpecialAssesmentsDetailsResponse1(leasingReturnSpecialAssesmentsResponse LeasingReturnSpecialAssesmentsResponse) {
            this.LeasingReturnSpecialAssesmentsResponse = LeasingReturnSpecialAssesmentsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCommonCheckListforValuationExpertise", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCommonCheckListforValuationExpertiseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getCommonCheckListforValuationExpertiseRequest() {
        }
        
        public getCommonCheckListforValuationExpertiseRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCommonCheckListforValuationExpertiseResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCommonCheckListforValuationExpertiseResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationExpertiseCheckListResponse ValuationExpertiseCheckListResponse;
        
        public getCommonCheckListforValuationExpertiseResponse1() {
        }
        
        public getCommonCheckListforValuationExpertiseResponse1(valuationExpertiseCheckListResponse ValuationExpertiseCheckListResponse) {
            this.ValuationExpertiseCheckListResponse = ValuationExpertiseCheckListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setEstimationCertificateSpecialAssesmentsDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setEstimationCertificateSpecialAssesmentsDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public estimationCertificateSpecialAssesmentsRequest EstimationCertificateSpecialAssesmentsRequest;
        
        public setEstimationCertificateSpecialAssesmentsDetailsRequest() {
        }
        
        public setEstimationCertificateSpecialAssesmentsDetailsRequest(estimationCertificateSpecialAssesmentsRequest EstimationCertificateSpecialAssesmentsRequest) {
            this.EstimationCertificateSpecialAssesmentsRequest = EstimationCertificateSpecialAssesmentsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setEstimationCertificateSpecialAssesmentsDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setEstimationCertificateSpecialAssesmentsDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public estimationCertificateSpecialAssesmentsResponse EstimationCertificateSpecialAssesmentsResponse;
        
        public setEstimationCertificateSpecialAssesmentsDetailsResponse1() {
        }
        
        public setEstimationCertificateSpecialAssesmentsDetailsResponse1(estimationCertificateSpecialAssesmentsResponse EstimationCertificateSpecialAssesmentsResponse) {
            this.EstimationCertificateSpecialAssesmentsResponse = EstimationCertificateSpecialAssesmentsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setBasecheckValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setBasecheckValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public basecheckValueDefinitionRequest BasecheckValueDefinitionRequest;
        
        public setBasecheckValueDefinitionDetailsRequest() {
        }
        
        public setBasecheckValueDefinitionDetailsRequest(basecheckValueDefinitionRequest BasecheckValueDefinitionRequest) {
            this.BasecheckValueDefinitionRequest = BasecheckValueDefinitionRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setBasecheckValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setBasecheckValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public basecheckValueDefinitionResponse BasecheckValueDefinitionResponse;
        
        public setBasecheckValueDefinitionDetailsResponse1() {
        }
        
        public setBasecheckValueDefinitionDetailsResponse1(basecheckValueDefinitionResponse BasecheckValueDefinitionResponse) {
            this.BasecheckValueDefinitionResponse = BasecheckValueDefinitionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBasecheckSpecialAssesmentsDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getBasecheckSpecialAssesmentsDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getBasecheckSpecialAssesmentsDetailsRequest() {
        }
        
        public getBasecheckSpecialAssesmentsDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBasecheckSpecialAssesmentsDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getBasecheckSpecialAssesmentsDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public basecheckSpecialAssesmentsResponse BasecheckSpecialAssesmentsResponse;
        
        public getBasecheckSpecialAssesmentsDetailsResponse1() {
        }
        
        public getBasecheckSpecialAssesmentsDetailsResponse1(basecheckSpecialAssesmentsResponse BasecheckSpecialAssesmentsResponse) {
            this.BasecheckSpecialAssesmentsResponse = BasecheckSpecialAssesmentsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBasecheckValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getBasecheckValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getBasecheckValueDefinitionDetailsRequest() {
        }
        
        public getBasecheckValueDefinitionDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBasecheckValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getBasecheckValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public basecheckValueDefinitionResponse BasecheckValueDefinitionResponse;
        
        public getBasecheckValueDefinitionDetailsResponse1() {
        }
        
        public getBasecheckValueDefinitionDetailsResponse1(basecheckValueDefinitionResponse BasecheckValueDefinitionResponse) {
            this.BasecheckValueDefinitionResponse = BasecheckValueDefinitionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteBasecheckValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteBasecheckValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public deleteBasecheckValueDefinitionDetailsRequest() {
        }
        
        public deleteBasecheckValueDefinitionDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteBasecheckValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteBasecheckValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Success;
        
        public deleteBasecheckValueDefinitionDetailsResponse1() {
        }
        
        public deleteBasecheckValueDefinitionDetailsResponse1(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setLeasingReturnValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setLeasingReturnValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public leasingReturnValueDefinitionRequest LeasingReturnValueDefinitionRequest;
        
        public setLeasingReturnValueDefinitionDetailsRequest() {
        }
        
        public setLeasingReturnValueDefinitionDetailsRequest(leasingReturnValueDefinitionRequest LeasingReturnValueDefinitionRequest) {
            this.LeasingReturnValueDefinitionRequest = LeasingReturnValueDefinitionRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setLeasingReturnValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setLeasingReturnValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public leasingReturnValueDefinitionResponse LeasingReturnValueDefinitionResponse;
        
        public setLeasingReturnValueDefinitionDetailsResponse1() {
        }
        
        public setLeasingReturnValueDefinitionDetailsResponse1(leasingReturnValueDefinitionResponse LeasingReturnValueDefinitionResponse) {
            this.LeasingReturnValueDefinitionResponse = LeasingReturnValueDefinitionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setValuationExpertiseSpecialAssesmentsDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setValuationExpertiseSpecialAssesmentsDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationExpertiseSpecialAssesmentsRequest ValuationExpertiseSpecialAssesmentsRequest;
        
        public setValuationExpertiseSpecialAssesmentsDetailsRequest() {
        }
        
        public setValuationExpertiseSpecialAssesmentsDetailsRequest(valuationExpertiseSpecialAssesmentsRequest ValuationExpertiseSpecialAssesmentsRequest) {
            this.ValuationExpertiseSpecialAssesmentsRequest = ValuationExpertiseSpecialAssesmentsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setValuationExpertiseSpecialAssesmentsDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setValuationExpertiseSpecialAssesmentsDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationExpertiseSpecialAssesmentsResponse ValuationExpertiseSpecialAssesmentsResponse;
        
        public setValuationExpertiseSpecialAssesmentsDetailsResponse1() {
        }
        
        public setValuationExpertiseSpecialAssesmentsDetailsResponse1(valuationExpertiseSpecialAssesmentsResponse ValuationExpertiseSpecialAssesmentsResponse) {
            this.ValuationExpertiseSpecialAssesmentsResponse = ValuationExpertiseSpecialAssesmentsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getValuationExpertiseSpecialAssesmentsDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getValuationExpertiseSpecialAssesmentsDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getValuationExpertiseSpecialAssesmentsDetailsRequest() {
        }
        
        public getValuationExpertiseSpecialAssesmentsDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getValuationExpertiseSpecialAssesmentsDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getValuationExpertiseSpecialAssesmentsDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationExpertiseSpecialAssesmentsResponse ValuationExpertiseSpecialAssesmentsResponse;
        
        public getValuationExpertiseSpecialAssesmentsDetailsResponse1() {
        }
        
        public getValuationExpertiseSpecialAssesmentsDetailsResponse1(valuationExpertiseSpecialAssesmentsResponse ValuationExpertiseSpecialAssesmentsResponse) {
            this.ValuationExpertiseSpecialAssesmentsResponse = ValuationExpertiseSpecialAssesmentsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setBasecheckSpecialAssesmentsDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setBasecheckSpecialAssesmentsDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public basecheckSpecialAssesmentsRequest BasecheckSpecialAssesmentsRequest;
        
        public setBasecheckSpecialAssesmentsDetailsRequest() {
        }
        
        public setBasecheckSpecialAssesmentsDetailsRequest(basecheckSpecialAssesmentsRequest BasecheckSpecialAssesmentsRequest) {
            this.BasecheckSpecialAssesmentsRequest = BasecheckSpecialAssesmentsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setBasecheckSpecialAssesmentsDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setBasecheckSpecialAssesmentsDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public basecheckSpecialAssesmentsResponse BasecheckSpecialAssesmentsResponse;
        
        public setBasecheckSpecialAssesmentsDetailsResponse1() {
        }
        
        public setBasecheckSpecialAssesmentsDetailsResponse1(basecheckSpecialAssesmentsResponse BasecheckSpecialAssesmentsResponse) {
            this.BasecheckSpecialAssesmentsResponse = BasecheckSpecialAssesmentsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCommonCheckListforEstimationCertificate", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCommonCheckListforEstimationCertificateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getCommonCheckListforEstimationCertificateRequest() {
        }
        
        public getCommonCheckListforEstimationCertificateRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCommonCheckListforEstimationCertificateResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCommonCheckListforEstimationCertificateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public estimationCertificateCheckListResponse EstimationCertificateCheckListResponse;
        
        public getCommonCheckListforEstimationCertificateResponse1() {
        }
        
        public getCommonCheckListforEstimationCertificateResponse1(estimationCertificateCheckListResponse EstimationCertificateCheckListResponse) {
            this.EstimationCertificateCheckListResponse = EstimationCertificateCheckListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEstimationCertificateSpecialAssesmentsDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getEstimationCertificateSpecialAssesmentsDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getEstimationCertificateSpecialAssesmentsDetailsRequest() {
        }
        
        public getEstimationCertificateSpecialAssesmentsDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEstimationCertificateSpecialAssesmentsDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getEstimationCertificateSpecialAssesmentsDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public estimationCertificateSpecialAssesmentsResponse EstimationCertificateSpecialAssesmentsResponse;
        
        public getEstimationCertificateSpecialAssesmentsDetailsResponse1() {
        }
        
        public getEstimationCertificateSpecialAssesmentsDetailsResponse1(estimationCertificateSpecialAssesmentsResponse EstimationCertificateSpecialAssesmentsResponse) {
            this.EstimationCertificateSpecialAssesmentsResponse = EstimationCertificateSpecialAssesmentsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLeasingReturnSpecialAssesmentsDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getLeasingReturnSpecialAssesmentsDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getLeasingReturnSpecialAssesmentsDetailsRequest() {
        }
        
        public getLeasingReturnSpecialAssesmentsDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLeasingReturnSpecialAssesmentsDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getLeasingReturnSpecialAssesmentsDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public leasingReturnSpecialAssesmentsResponse LeasingReturnSpecialAssesmentsResponse;
        
        public getLeasingReturnSpecialAssesmentsDetailsResponse1() {
        }
        
        public getLeasingReturnSpecialAssesmentsDetailsResponse1(leasingReturnSpecialAssesmentsResponse LeasingReturnSpecialAssesmentsResponse) {
            this.LeasingReturnSpecialAssesmentsResponse = LeasingReturnSpecialAssesmentsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setLinkImageList", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setLinkImageListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public linkImagesListRequest LinkImageList;
        
        public setLinkImageListRequest() {
        }
        
        public setLinkImageListRequest(linkImagesListRequest LinkImageList) {
            this.LinkImageList = LinkImageList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setLinkImageListResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setLinkImageListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LinkImagesListResponse LinkImageList;
        
        public setLinkImageListResponse1() {
        }
        
        public setLinkImageListResponse1(LinkImagesListResponse LinkImageList) {
            this.LinkImageList = LinkImageList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCertificate", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCertificateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public certificateRequest CertificateRequest;
        
        public getCertificateRequest() {
        }
        
        public getCertificateRequest(certificateRequest CertificateRequest) {
            this.CertificateRequest = CertificateRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCertificateResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCertificateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public certificateResponse CertificateResponse;
        
        public getCertificateResponse1() {
        }
        
        public getCertificateResponse1(certificateResponse CertificateResponse) {
            this.CertificateResponse = CertificateResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLinkImageList", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getLinkImageListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deleteLinkImagesListRequest LinkImageList;
        
        public getLinkImageListRequest() {
        }
        
        public getLinkImageListRequest(deleteLinkImagesListRequest LinkImageList) {
            this.LinkImageList = LinkImageList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLinkImageListResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getLinkImageListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LinkImagesListResponse LinkImageList;
        
        public getLinkImageListResponse1() {
        }
        
        public getLinkImageListResponse1(LinkImagesListResponse LinkImageList) {
            this.LinkImageList = LinkImageList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getContactData", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getContactDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getContactDataRequest() {
        }
        
        public getContactDataRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getContactDataResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getContactDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customerDataResponse CustomerDataResponse;
        
        public getContactDataResponse1() {
        }
        
        public getContactDataResponse1(customerDataResponse CustomerDataResponse) {
            this.CustomerDataResponse = CustomerDataResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setContactData", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setContactDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customerDataRequest ContactDataRequest;
        
        public setContactDataRequest() {
        }
        
        public setContactDataRequest(customerDataRequest ContactDataRequest) {
            this.ContactDataRequest = ContactDataRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setContactDataResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setContactDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customerDataResponse CustomerDataResponse;
        
        public setContactDataResponse1() {
        }
        
        public setContactDataResponse1(customerDataResponse CustomerDataResponse) {
            this.CustomerDataResponse = CustomerDataResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCommonCheckListforBaseCheck", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCommonCheckListforBaseCheckRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getCommonCheckListforBaseCheckRequest() {
        }
        
        public getCommonCheckListforBaseCheckRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCommonCheckListforBaseCheckResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCommonCheckListforBaseCheckResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public baseCheckCheckListResponse BaseCheckCheckListResponse;
        
        public getCommonCheckListforBaseCheckResponse1() {
        }
        
        public getCommonCheckListforBaseCheckResponse1(baseCheckCheckListResponse BaseCheckCheckListResponse) {
            this.BaseCheckCheckListResponse = BaseCheckCheckListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCommonCheckListforBaseCheck", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setCommonCheckListforBaseCheckRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public baseCheckCheckListRequest BaseCheckCheckListRequest;
        
        public setCommonCheckListforBaseCheckRequest() {
        }
        
        public setCommonCheckListforBaseCheckRequest(baseCheckCheckListRequest BaseCheckCheckListRequest) {
            this.BaseCheckCheckListRequest = BaseCheckCheckListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCommonCheckListforBaseCheckResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setCommonCheckListforBaseCheckResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public baseCheckCheckListResponse BaseCheckCheckListResponse;
        
        public setCommonCheckListforBaseCheckResponse1() {
        }
        
        public setCommonCheckListforBaseCheckResponse1(baseCheckCheckListResponse BaseCheckCheckListResponse) {
            this.BaseCheckCheckListResponse = BaseCheckCheckListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setOrderOpeningDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setOrderOpeningDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public orderOpeningRequest OrderOpeningRequest;
        
        public setOrderOpeningDetailsRequest() {
        }
        
        public setOrderOpeningDetailsRequest(orderOpeningRequest OrderOpeningRequest) {
            this.OrderOpeningRequest = OrderOpeningRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setOrderOpeningDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setOrderOpeningDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public orderOpeningResponse OrderOpeningResponse;
        
        public setOrderOpeningDetailsResponse1() {
        }
        
        public setOrderOpeningDetailsResponse1(orderOpeningResponse OrderOpeningResponse) {
            this.OrderOpeningResponse = OrderOpeningResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteEstimationCertificateValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteEstimationCertificateValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public deleteEstimationCertificateValueDefinitionDetailsRequest() {
        }
        
        public deleteEstimationCertificateValueDefinitionDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteEstimationCertificateValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteEstimationCertificateValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Success;
        
        public deleteEstimationCertificateValueDefinitionDetailsResponse1() {
        }
        
        public deleteEstimationCertificateValueDefinitionDetailsResponse1(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConditionReportValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getConditionReportValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getConditionReportValueDefinitionDetailsRequest() {
        }
        
        public getConditionReportValueDefinitionDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConditionReportValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getConditionReportValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public conditionReportValueDefinitionResponse ConditionReportValueDefinitionResponse;
        
        public getConditionReportValueDefinitionDetailsResponse1() {
        }
        
        public getConditionReportValueDefinitionDetailsResponse1(conditionReportValueDefinitionResponse ConditionReportValueDefinitionResponse) {
            this.ConditionReportValueDefinitionResponse = ConditionReportValueDefinitionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteConditionReportValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteConditionReportValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public deleteConditionReportValueDefinitionDetailsRequest() {
        }
        
        public deleteConditionReportValueDefinitionDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteConditionReportValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteConditionReportValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Success;
        
        public deleteConditionReportValueDefinitionDetailsResponse1() {
        }
        
        public deleteConditionReportValueDefinitionDetailsResponse1(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteValuationExpertiseValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteValuationExpertiseValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public deleteValuationExpertiseValueDefinitionDetailsRequest() {
        }
        
        public deleteValuationExpertiseValueDefinitionDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteValuationExpertiseValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteValuationExpertiseValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Success;
        
        public deleteValuationExpertiseValueDefinitionDetailsResponse1() {
        }
        
        public deleteValuationExpertiseValueDefinitionDetailsResponse1(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setValuationExpertiseValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setValuationExpertiseValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationExpertiseValueDefinitionRequest ValuationExpertiseValueDefinitionRequest;
        
        public setValuationExpertiseValueDefinitionDetailsRequest() {
        }
        
        public setValuationExpertiseValueDefinitionDetailsRequest(valuationExpertiseValueDefinitionRequest ValuationExpertiseValueDefinitionRequest) {
            this.ValuationExpertiseValueDefinitionRequest = ValuationExpertiseValueDefinitionRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setValuationExpertiseValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setValuationExpertiseValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationExpertiseValueDefinitionResponse ValuationExpertiseValueDefinitionResponse;
        
        public setValuationExpertiseValueDefinitionDetailsResponse1() {
        }
        
        public setValuationExpertiseValueDefinitionDetailsResponse1(valuationExpertiseValueDefinitionResponse ValuationExpertiseValueDefinitionResponse) {
            this.ValuationExpertiseValueDefinitionResponse = ValuationExpertiseValueDefinitionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteLeasingReturnValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteLeasingReturnValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public deleteLeasingReturnValueDefinitionDetailsRequest() {
        }
        
        public deleteLeasingReturnValueDefinitionDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteLeasingReturnValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteLeasingReturnValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Success;
        
        public deleteLeasingReturnValueDefinitionDetailsResponse1() {
        }
        
        public deleteLeasingReturnValueDefinitionDetailsResponse1(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setConditionReportValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setConditionReportValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public conditionReportValueDefinitionRequest ConditionReportValueDefinitionRequest;
        
        public setConditionReportValueDefinitionDetailsRequest() {
        }
        
        public setConditionReportValueDefinitionDetailsRequest(conditionReportValueDefinitionRequest ConditionReportValueDefinitionRequest) {
            this.ConditionReportValueDefinitionRequest = ConditionReportValueDefinitionRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setConditionReportValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setConditionReportValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public conditionReportValueDefinitionResponse ConditionReportValueDefinitionResponse;
        
        public setConditionReportValueDefinitionDetailsResponse1() {
        }
        
        public setConditionReportValueDefinitionDetailsResponse1(conditionReportValueDefinitionResponse ConditionReportValueDefinitionResponse) {
            this.ConditionReportValueDefinitionResponse = ConditionReportValueDefinitionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLeasingReturnValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getLeasingReturnValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getLeasingReturnValueDefinitionDetailsRequest() {
        }
        
        public getLeasingReturnValueDefinitionDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLeasingReturnValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getLeasingReturnValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public leasingReturnValueDefinitionResponse LeasingReturnValueDefinitionResponse;
        
        public getLeasingReturnValueDefinitionDetailsResponse1() {
        }
        
        public getLeasingReturnValueDefinitionDetailsResponse1(leasingReturnValueDefinitionResponse LeasingReturnValueDefinitionResponse) {
            this.LeasingReturnValueDefinitionResponse = LeasingReturnValueDefinitionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setEstimationCertificateValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setEstimationCertificateValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public estimationCertificateValueDefinitionRequest EstimationCertificateValueDefinitionRequest;
        
        public setEstimationCertificateValueDefinitionDetailsRequest() {
        }
        
        public setEstimationCertificateValueDefinitionDetailsRequest(estimationCertificateValueDefinitionRequest EstimationCertificateValueDefinitionRequest) {
            this.EstimationCertificateValueDefinitionRequest = EstimationCertificateValueDefinitionRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setEstimationCertificateValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setEstimationCertificateValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public estimationCertificateValueDefinitionResponse EstimationCertificateValueDefinitionResponse;
        
        public setEstimationCertificateValueDefinitionDetailsResponse1() {
        }
        
        public setEstimationCertificateValueDefinitionDetailsResponse1(estimationCertificateValueDefinitionResponse EstimationCertificateValueDefinitionResponse) {
            this.EstimationCertificateValueDefinitionResponse = EstimationCertificateValueDefinitionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getValuationExpertiseValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getValuationExpertiseValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getValuationExpertiseValueDefinitionDetailsRequest() {
        }
        
        public getValuationExpertiseValueDefinitionDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getValuationExpertiseValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getValuationExpertiseValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationExpertiseValueDefinitionResponse ValuationExpertiseValueDefinitionResponse;
        
        public getValuationExpertiseValueDefinitionDetailsResponse1() {
        }
        
        public getValuationExpertiseValueDefinitionDetailsResponse1(valuationExpertiseValueDefinitionResponse ValuationExpertiseValueDefinitionResponse) {
            this.ValuationExpertiseValueDefinitionResponse = ValuationExpertiseValueDefinitionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEstimationCertificateValueDefinitionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getEstimationCertificateValueDefinitionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getEstimationCertificateValueDefinitionDetailsRequest() {
        }
        
        public getEstimationCertificateValueDefinitionDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEstimationCertificateValueDefinitionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getEstimationCertificateValueDefinitionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public estimationCertificateValueDefinitionResponse EstimationCertificateValueDefinitionResponse;
        
        public getEstimationCertificateValueDefinitionDetailsResponse1() {
        }
        
        public getEstimationCertificateValueDefinitionDetailsResponse1(estimationCertificateValueDefinitionResponse EstimationCertificateValueDefinitionResponse) {
            this.EstimationCertificateValueDefinitionResponse = EstimationCertificateValueDefinitionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeLinkImageList", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class changeLinkImageListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public linkImagesListRequest LinkImageList;
        
        public changeLinkImageListRequest() {
        }
        
        public changeLinkImageListRequest(linkImagesListRequest LinkImageList) {
            this.LinkImageList = LinkImageList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeLinkImageListResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class changeLinkImageListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LinkImagesListResponse LinkImageList;
        
        public changeLinkImageListResponse1() {
        }
        
        public changeLinkImageListResponse1(LinkImagesListResponse LinkImageList) {
            this.LinkImageList = LinkImageList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setProductCheckDetailsList", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setProductCheckDetailsListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public setProductDetailsRequest ProductCheckDetailsList;
        
        public setProductCheckDetailsListRequest() {
        }
        
        public setProductCheckDetailsListRequest(setProductDetailsRequest ProductCheckDetailsList) {
            this.ProductCheckDetailsList = ProductCheckDetailsList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setProductCheckDetailsListResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setProductCheckDetailsListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productDetailsListResponse ProductCheckDetailsList;
        
        public setProductCheckDetailsListResponse1() {
        }
        
        public setProductCheckDetailsListResponse1(productDetailsListResponse ProductCheckDetailsList) {
            this.ProductCheckDetailsList = ProductCheckDetailsList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeConditionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class changeConditionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public changeConditionBean ConditionDetailsRequest;
        
        public changeConditionDetailsRequest() {
        }
        
        public changeConditionDetailsRequest(changeConditionBean ConditionDetailsRequest) {
            this.ConditionDetailsRequest = ConditionDetailsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeConditionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class changeConditionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public conditionBeanResponse ConditionResponse;
        
        public changeConditionDetailsResponse1() {
        }
        
        public changeConditionDetailsResponse1(conditionBeanResponse ConditionResponse) {
            this.ConditionResponse = ConditionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getProductCheckDetailsList", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getProductCheckDetailsListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deleteProductDetailsRequest ProductCheckDetailsList;
        
        public getProductCheckDetailsListRequest() {
        }
        
        public getProductCheckDetailsListRequest(deleteProductDetailsRequest ProductCheckDetailsList) {
            this.ProductCheckDetailsList = ProductCheckDetailsList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getProductCheckDetailsListResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getProductCheckDetailsListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productDetailsListResponse ProductCheckDetailsList;
        
        public getProductCheckDetailsListResponse1() {
        }
        
        public getProductCheckDetailsListResponse1(productDetailsListResponse ProductCheckDetailsList) {
            this.ProductCheckDetailsList = ProductCheckDetailsList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getValueDefinition", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getValueDefinitionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getValueDefinitionRequest() {
        }
        
        public getValueDefinitionRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getValueDefinitionResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getValueDefinitionResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationValueDefinitionResponse ValueDefinitionResponse;
        
        public getValueDefinitionResponse1() {
        }
        
        public getValueDefinitionResponse1(valuationValueDefinitionResponse ValueDefinitionResponse) {
            this.ValueDefinitionResponse = ValueDefinitionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setValueDefinition", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setValueDefinitionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valueDefinitionRequest ValueDefinitionRequest;
        
        public setValueDefinitionRequest() {
        }
        
        public setValueDefinitionRequest(valueDefinitionRequest ValueDefinitionRequest) {
            this.ValueDefinitionRequest = ValueDefinitionRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setValueDefinitionResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setValueDefinitionResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valuationValueDefinitionResponse ValueDefinitionResponse;
        
        public setValueDefinitionResponse1() {
        }
        
        public setValueDefinitionResponse1(valuationValueDefinitionResponse ValueDefinitionResponse) {
            this.ValueDefinitionResponse = ValueDefinitionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConditionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getConditionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getConditionDetailsRequest() {
        }
        
        public getConditionDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConditionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getConditionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public conditionBeanResponse ConditionResponse;
        
        public getConditionDetailsResponse1() {
        }
        
        public getConditionDetailsResponse1(conditionBeanResponse ConditionResponse) {
            this.ConditionResponse = ConditionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOrderOpeningDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getOrderOpeningDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getOrderOpeningDetailsRequest() {
        }
        
        public getOrderOpeningDetailsRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOrderOpeningDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getOrderOpeningDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public orderOpeningResponse OrderOpeningResponse;
        
        public getOrderOpeningDetailsResponse1() {
        }
        
        public getOrderOpeningDetailsResponse1(orderOpeningResponse OrderOpeningResponse) {
            this.OrderOpeningResponse = OrderOpeningResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setConditionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setConditionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public conditionBeanRequest ConditionDetailsRequest;
        
        public setConditionDetailsRequest() {
        }
        
        public setConditionDetailsRequest(conditionBeanRequest ConditionDetailsRequest) {
            this.ConditionDetailsRequest = ConditionDetailsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setConditionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class setConditionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public conditionBeanResponse ConditionResponse;
        
        public setConditionDetailsResponse1() {
        }
        
        public setConditionDetailsResponse1(conditionBeanResponse ConditionResponse) {
            this.ConditionResponse = ConditionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCertificateList", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCertificateListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public getCertificateListRequest() {
        }
        
        public getCertificateListRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCertificateListResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class getCertificateListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public certificateListResponse CertificateListResponse;
        
        public getCertificateListResponse1() {
        }
        
        public getCertificateListResponse1(certificateListResponse CertificateListResponse) {
            this.CertificateListResponse = CertificateListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteLinkImageList", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteLinkImageListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deleteLinkImagesListRequest LinkImageList;
        
        public deleteLinkImageListRequest() {
        }
        
        public deleteLinkImageListRequest(deleteLinkImagesListRequest LinkImageList) {
            this.LinkImageList = LinkImageList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteLinkImageListResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteLinkImageListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Success;
        
        public deleteLinkImageListResponse1() {
        }
        
        public deleteLinkImageListResponse1(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteProductCheckDetailsList", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteProductCheckDetailsListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deleteProductDetailsRequest ProductCheckDetailsList;
        
        public deleteProductCheckDetailsListRequest() {
        }
        
        public deleteProductCheckDetailsListRequest(deleteProductDetailsRequest ProductCheckDetailsList) {
            this.ProductCheckDetailsList = ProductCheckDetailsList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteProductCheckDetailsListResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteProductCheckDetailsListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Success;
        
        public deleteProductCheckDetailsListResponse1() {
        }
        
        public deleteProductCheckDetailsListResponse1(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeProductCheckDetailsList", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class changeProductCheckDetailsListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public changeProductDetailsRequest ProductCheckDetailsList;
        
        public changeProductCheckDetailsListRequest() {
        }
        
        public changeProductCheckDetailsListRequest(changeProductDetailsRequest ProductCheckDetailsList) {
            this.ProductCheckDetailsList = ProductCheckDetailsList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeProductCheckDetailsListResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class changeProductCheckDetailsListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productDetailsListResponse ProductCheckDetailsList;
        
        public changeProductCheckDetailsListResponse1() {
        }
        
        public changeProductCheckDetailsListResponse1(productDetailsListResponse ProductCheckDetailsList) {
            this.ProductCheckDetailsList = ProductCheckDetailsList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteConditionDetails", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteConditionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deleteConditionDetailsListRequest ConditionDetailsRequest;
        
        public deleteConditionDetailsRequest() {
        }
        
        public deleteConditionDetailsRequest(deleteConditionDetailsListRequest ConditionDetailsRequest) {
            this.ConditionDetailsRequest = ConditionDetailsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteConditionDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteConditionDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public conditionBeanResponse ConditionResponse;
        
        public deleteConditionDetailsResponse1() {
        }
        
        public deleteConditionDetailsResponse1(conditionBeanResponse ConditionResponse) {
            this.ConditionResponse = ConditionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteValueDefinition", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteValueDefinitionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public deleteValueDefinitionRequest() {
        }
        
        public deleteValueDefinitionRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteValueDefinitionResponse", WrapperNamespace="http://sphinx.dat.de/services/ExpertServiceN", IsWrapped=true)]
    public partial class deleteValueDefinitionResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/ExpertServiceN", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Success;
        
        public deleteValueDefinitionResponse1() {
        }
        
        public deleteValueDefinitionResponse1(bool Success) {
            this.Success = Success;
        }
    }
}
