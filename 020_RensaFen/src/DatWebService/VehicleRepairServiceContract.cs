namespace RensaFen.DatWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", ConfigurationName="DatWebService.VehicleRepairService")]
    public interface VehicleRepairService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getFastTrackInputPartsDATProcessesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getFastTrackInputPartsDATProcessesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFastTrackInputPartsDATProcessesResponse1 getFastTrackInputPartsDATProcesses(getFastTrackInputPartsDATProcessesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getFastTrackInputPartsDATProcessesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getFastTrackInputPartsDATProcessesResponse")]
        System.Threading.Tasks.Task<getFastTrackInputPartsDATProcessesResponse1> getFastTrackInputPartsDATProcessesAsync(getFastTrackInputPartsDATProcessesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/exportManualPositionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/exportManualPositionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportManualPositionsResponse1 exportManualPositions(exportManualPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/exportManualPositionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/exportManualPositionsResponse")]
        System.Threading.Tasks.Task<exportManualPositionsResponse1> exportManualPositionsAsync(exportManualPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/importManualPositionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/importManualPositionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importManualPositionsResponse1 importManualPositions(importManualPositionsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/importManualPositionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/importManualPositionsResponse")]
        System.Threading.Tasks.Task<importManualPositionsResponse1> importManualPositionsAsync(importManualPositionsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/createContract106Request", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/createContract106Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createContract106Response1 createContract106(createContract106Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/createContract106Request", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/createContract106Response")]
        System.Threading.Tasks.Task<createContract106Response1> createContract106Async(createContract106Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/deleteAllManualPositionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/deleteAllManualPositionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteAllManualPositionsResponse1 deleteAllManualPositions(deleteAllManualPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/deleteAllManualPositionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/deleteAllManualPositionsResponse")]
        System.Threading.Tasks.Task<deleteAllManualPositionsResponse1> deleteAllManualPositionsAsync(deleteAllManualPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getContractListRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getContractListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getContractListResponse1 getContractList(getContractListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getContractListRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getContractListResponse")]
        System.Threading.Tasks.Task<getContractListResponse1> getContractListAsync(getContractListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getDVNEquipmentsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getDVNEquipmentsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDVNEquipmentsResponse getDVNEquipments(getDVNEquipmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getDVNEquipmentsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getDVNEquipmentsResponse")]
        System.Threading.Tasks.Task<getDVNEquipmentsResponse> getDVNEquipmentsAsync(getDVNEquipmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/importDossierRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/importDossierResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importDossierResponse1 importDossier(importDossierRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/importDossierRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/importDossierResponse")]
        System.Threading.Tasks.Task<importDossierResponse1> importDossierAsync(importDossierRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getLockedInfoRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getLockedInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLockedInfoResponse1 getLockedInfo(getLockedInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getLockedInfoRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getLockedInfoResponse")]
        System.Threading.Tasks.Task<getLockedInfoResponse1> getLockedInfoAsync(getLockedInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSparePartsDetailsResponse1 getSparePartsDetails(getSparePartsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsResponse")]
        System.Threading.Tasks.Task<getSparePartsDetailsResponse1> getSparePartsDetailsAsync(getSparePartsDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/setBlanketCalculationRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/setBlanketCalculationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setBlanketCalculationResponse1 setBlanketCalculation(setBlanketCalculationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/setBlanketCalculationRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/setBlanketCalculationResponse")]
        System.Threading.Tasks.Task<setBlanketCalculationResponse1> setBlanketCalculationAsync(setBlanketCalculationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartVariantsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartVariantsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSparePartVariantsResponse1 getSparePartVariants(getSparePartVariantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartVariantsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartVariantsResponse")]
        System.Threading.Tasks.Task<getSparePartVariantsResponse1> getSparePartVariantsAsync(getSparePartVariantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getDPNDependenciesSimulationRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getDPNDependenciesSimulationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDPNDependenciesSimulationResponse1 getDPNDependenciesSimulation(getDPNDependenciesSimulationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getDPNDependenciesSimulationRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getDPNDependenciesSimulationResponse")]
        System.Threading.Tasks.Task<getDPNDependenciesSimulationResponse1> getDPNDependenciesSimulationAsync(getDPNDependenciesSimulationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsForDPNRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsForDPNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSparePartsDetailsForDPNResponse1 getSparePartsDetailsForDPN(getSparePartsDetailsForDPNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsForDPNRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsForDPNResponse")]
        System.Threading.Tasks.Task<getSparePartsDetailsForDPNResponse1> getSparePartsDetailsForDPNAsync(getSparePartsDetailsForDPNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsByVINRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsByVINResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSparePartsDetailsByVINResponse1 getSparePartsDetailsByVIN(getSparePartsDetailsByVINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsByVINRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsByVINResponse")]
        System.Threading.Tasks.Task<getSparePartsDetailsByVINResponse1> getSparePartsDetailsByVINAsync(getSparePartsDetailsByVINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsForDPNByVINRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsForDPNByVINResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSparePartsDetailsForDPNByVINResponse1 getSparePartsDetailsForDPNByVIN(getSparePartsDetailsForDPNByVINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsForDPNByVINRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getSparePartsDetailsForDPNByVINResponse")]
        System.Threading.Tasks.Task<getSparePartsDetailsForDPNByVINResponse1> getSparePartsDetailsForDPNByVINAsync(getSparePartsDetailsForDPNByVINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getTemplatesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getTemplatesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTemplatesResponse getTemplates(getTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getTemplatesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getTemplatesResponse")]
        System.Threading.Tasks.Task<getTemplatesResponse> getTemplatesAsync(getTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/deleteDossierRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/deleteDossierResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteDossierResponse1 deleteDossier(deleteDossierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/deleteDossierRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/deleteDossierResponse")]
        System.Threading.Tasks.Task<deleteDossierResponse1> deleteDossierAsync(deleteDossierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAssemblyGroupsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAssemblyGroupsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAssemblyGroupsResponse getAssemblyGroups(getAssemblyGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAssemblyGroupsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAssemblyGroupsResponse")]
        System.Threading.Tasks.Task<getAssemblyGroupsResponse> getAssemblyGroupsAsync(getAssemblyGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAssemblyGroupGraphicRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAssemblyGroupGraphicResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAssemblyGroupGraphicResponse1 getAssemblyGroupGraphic(getAssemblyGroupGraphicRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAssemblyGroupGraphicRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAssemblyGroupGraphicResponse")]
        System.Threading.Tasks.Task<getAssemblyGroupGraphicResponse1> getAssemblyGroupGraphicAsync(getAssemblyGroupGraphicRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getMaintenanceIntervalsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getMaintenanceIntervalsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMaintenanceIntervalsResponse1 getMaintenanceIntervals(getMaintenanceIntervalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getMaintenanceIntervalsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getMaintenanceIntervalsResponse")]
        System.Threading.Tasks.Task<getMaintenanceIntervalsResponse1> getMaintenanceIntervalsAsync(getMaintenanceIntervalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAssemblyGroupsNRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAssemblyGroupsNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAssemblyGroupsNResponse getAssemblyGroupsN(getAssemblyGroupsNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAssemblyGroupsNRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAssemblyGroupsNResponse")]
        System.Threading.Tasks.Task<getAssemblyGroupsNResponse> getAssemblyGroupsNAsync(getAssemblyGroupsNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getCalculationResultNRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getCalculationResultNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCalculationResultNResponse1 getCalculationResultN(getCalculationResultNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getCalculationResultNRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getCalculationResultNResponse")]
        System.Threading.Tasks.Task<getCalculationResultNResponse1> getCalculationResultNAsync(getCalculationResultNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getCalculationResultsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getCalculationResultsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCalculationResultsResponse1 getCalculationResults(getCalculationResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getCalculationResultsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getCalculationResultsResponse")]
        System.Threading.Tasks.Task<getCalculationResultsResponse1> getCalculationResultsAsync(getCalculationResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/exportDossierToDocumentRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/exportDossierToDocumentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportDossierToDocumentResponse1 exportDossierToDocument(exportDossierToDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/exportDossierToDocumentRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/exportDossierToDocumentResponse")]
        System.Threading.Tasks.Task<exportDossierToDocumentResponse1> exportDossierToDocumentAsync(exportDossierToDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getLacquerTypeKeysRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getLacquerTypeKeysResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLacquerTypeKeysResponse1 getLacquerTypeKeys(getLacquerTypeKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getLacquerTypeKeysRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getLacquerTypeKeysResponse")]
        System.Threading.Tasks.Task<getLacquerTypeKeysResponse1> getLacquerTypeKeysAsync(getLacquerTypeKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getValidDATProcessesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getValidDATProcessesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getValidDATProcessesResponse getValidDATProcesses(getValidDATProcessesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getValidDATProcessesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getValidDATProcessesResponse")]
        System.Threading.Tasks.Task<getValidDATProcessesResponse> getValidDATProcessesAsync(getValidDATProcessesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getLastPriceGenerationByMfrRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getLastPriceGenerationByMfrResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLastPriceGenerationByMfrResponse1 getLastPriceGenerationByMfr(getLastPriceGenerationByMfrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getLastPriceGenerationByMfrRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getLastPriceGenerationByMfrResponse")]
        System.Threading.Tasks.Task<getLastPriceGenerationByMfrResponse1> getLastPriceGenerationByMfrAsync(getLastPriceGenerationByMfrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/setContractPriceGenerationRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/setContractPriceGenerationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setContractPriceGenerationResponse1 setContractPriceGeneration(setContractPriceGenerationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/setContractPriceGenerationRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/setContractPriceGenerationResponse")]
        System.Threading.Tasks.Task<setContractPriceGenerationResponse1> setContractPriceGenerationAsync(setContractPriceGenerationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getContractPriceGenerationsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getContractPriceGenerationsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getContractPriceGenerationsResponse1 getContractPriceGenerations(getContractPriceGenerationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getContractPriceGenerationsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getContractPriceGenerationsResponse")]
        System.Threading.Tasks.Task<getContractPriceGenerationsResponse1> getContractPriceGenerationsAsync(getContractPriceGenerationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/calculateContractRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/calculateContractResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calculateContractResponse1 calculateContract(calculateContractRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/calculateContractRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/calculateContractResponse")]
        System.Threading.Tasks.Task<calculateContractResponse1> calculateContractAsync(calculateContractRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/manageAttachmentsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/manageAttachmentsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        manageAttachmentsResponse1 manageAttachments(manageAttachmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/manageAttachmentsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/manageAttachmentsResponse")]
        System.Threading.Tasks.Task<manageAttachmentsResponse1> manageAttachmentsAsync(manageAttachmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getInsurancesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getInsurancesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getInsurancesResponse1 getInsurances(getInsurancesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getInsurancesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getInsurancesResponse")]
        System.Threading.Tasks.Task<getInsurancesResponse1> getInsurancesAsync(getInsurancesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getContractRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getContractResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getContractResponse1 getContract(getContractRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getContractRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getContractResponse")]
        System.Threading.Tasks.Task<getContractResponse1> getContractAsync(getContractRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/calculateNRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/calculateNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calculateNResponse1 calculateN(calculateNRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/calculateNRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/calculateNResponse")]
        System.Threading.Tasks.Task<calculateNResponse1> calculateNAsync(calculateNRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/calculateRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/calculateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calculateResponse1 calculate(calculateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/calculateRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/calculateResponse")]
        System.Threading.Tasks.Task<calculateResponse1> calculateAsync(calculateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAdditionalItemsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAdditionalItemsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAdditionalItemsResponse1 getAdditionalItems(getAdditionalItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAdditionalItemsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getAdditionalItemsResponse")]
        System.Threading.Tasks.Task<getAdditionalItemsResponse1> getAdditionalItemsAsync(getAdditionalItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getFillingQuantitiesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getFillingQuantitiesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFillingQuantitiesResponse1 getFillingQuantities(getFillingQuantitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getFillingQuantitiesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/getFillingQuantitiesResponse")]
        System.Threading.Tasks.Task<getFillingQuantitiesResponse1> getFillingQuantitiesAsync(getFillingQuantitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/listAttachmentsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/listAttachmentsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        listAttachmentsResponse1 listAttachments(listAttachmentsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/listAttachmentsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleRepairService/VehicleRepairService/listAttachmentsResponse")]
        System.Threading.Tasks.Task<listAttachmentsResponse1> listAttachmentsAsync(listAttachmentsRequest1 request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFastTrackInputPartsDATProcesses", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getFastTrackInputPartsDATProcessesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fastTrackInputPartsDATProcessesRequest request;
        
        public getFastTrackInputPartsDATProcessesRequest() {
        }
        
        public getFastTrackInputPartsDATProcessesRequest(fastTrackInputPartsDATProcessesRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFastTrackInputPartsDATProcessesResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getFastTrackInputPartsDATProcessesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getFastTrackInputPartsDATProcessesResponseEntry[] result;
        
        public getFastTrackInputPartsDATProcessesResponse1() {
        }
        
        public getFastTrackInputPartsDATProcessesResponse1(getFastTrackInputPartsDATProcessesResponseEntry[] result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportManualPositions", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class exportManualPositionsRequest {
        
        public exportManualPositionsRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportManualPositionsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class exportManualPositionsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public exportManualPositionsResponseManualPositions manualPositions;
        
        public exportManualPositionsResponse1() {
        }
        
        public exportManualPositionsResponse1(exportManualPositionsResponseManualPositions manualPositions) {
            this.manualPositions = manualPositions;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="importManualPositions", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class importManualPositionsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public importManualPositionsRequest request;
        
        public importManualPositionsRequest1() {
        }
        
        public importManualPositionsRequest1(importManualPositionsRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="importManualPositionsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class importManualPositionsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool importSuccessful;
        
        public importManualPositionsResponse1() {
        }
        
        public importManualPositionsResponse1(bool importSuccessful) {
            this.importSuccessful = importSuccessful;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createContract106", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class createContract106Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public contractRequest106 request;
        
        public createContract106Request() {
        }
        
        public createContract106Request(contractRequest106 request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createContract106Response", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class createContract106Response1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long contract;
        
        public createContract106Response1() {
        }
        
        public createContract106Response1(long contract) {
            this.contract = contract;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteAllManualPositions", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class deleteAllManualPositionsRequest {
        
        public deleteAllManualPositionsRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteAllManualPositionsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class deleteAllManualPositionsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deleteSuccessful;
        
        public deleteAllManualPositionsResponse1() {
        }
        
        public deleteAllManualPositionsResponse1(bool deleteSuccessful) {
            this.deleteSuccessful = deleteSuccessful;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getContractList", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getContractListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DATContractListRequest request;
        
        public getContractListRequest() {
        }
        
        public getContractListRequest(DATContractListRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getContractListResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getContractListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datContractListResponse contractList;
        
        public getContractListResponse1() {
        }
        
        public getContractListResponse1(datContractListResponse contractList) {
            this.contractList = contractList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDVNEquipments", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getDVNEquipmentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datProcessEquipmentsRequest request;
        
        public getDVNEquipmentsRequest() {
        }
        
        public getDVNEquipmentsRequest(datProcessEquipmentsRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="importDossier", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class importDossierRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public importDossierRequest request;
        
        public importDossierRequest1() {
        }
        
        public importDossierRequest1(importDossierRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="importDossierResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class importDossierResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long contract;
        
        public importDossierResponse1() {
        }
        
        public importDossierResponse1(long contract) {
            this.contract = contract;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLockedInfo", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getLockedInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long contractID;
        
        public getLockedInfoRequest() {
        }
        
        public getLockedInfoRequest(long contractID) {
            this.contractID = contractID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLockedInfoResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getLockedInfoResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lockedInfo;
        
        public getLockedInfoResponse1() {
        }
        
        public getLockedInfoResponse1(string lockedInfo) {
            this.lockedInfo = lockedInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSparePartsDetails", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getSparePartsDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sparePartsDetailsRequest request;
        
        public getSparePartsDetailsRequest() {
        }
        
        public getSparePartsDetailsRequest(sparePartsDetailsRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSparePartsDetailsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getSparePartsDetailsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SparePartsDetailsResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sparePartsResultPerSparePartNumber[] SparePartsDetailsResponse;
        
        public getSparePartsDetailsResponse1() {
        }
        
        public getSparePartsDetailsResponse1(sparePartsResultPerSparePartNumber[] SparePartsDetailsResponse) {
            this.SparePartsDetailsResponse = SparePartsDetailsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setBlanketCalculation", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class setBlanketCalculationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SetBlanketCalculationRequest request;
        
        public setBlanketCalculationRequest1() {
        }
        
        public setBlanketCalculationRequest1(SetBlanketCalculationRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setBlanketCalculationResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class setBlanketCalculationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public setBlanketClaculationResponse blanketCalculation;
        
        public setBlanketCalculationResponse1() {
        }
        
        public setBlanketCalculationResponse1(setBlanketClaculationResponse blanketCalculation) {
            this.blanketCalculation = blanketCalculation;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSparePartVariants", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getSparePartVariantsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sparePartVariantsRequest request;
        
        public getSparePartVariantsRequest() {
        }
        
        public getSparePartVariantsRequest(sparePartVariantsRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSparePartVariantsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getSparePartVariantsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sparePartVariantsResponse SparePartVariantsResponse;
        
        public getSparePartVariantsResponse1() {
        }
        
        public getSparePartVariantsResponse1(sparePartVariantsResponse SparePartVariantsResponse) {
            this.SparePartVariantsResponse = SparePartVariantsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDPNDependenciesSimulation", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getDPNDependenciesSimulationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public dpnDependenciesRequest request;
        
        public getDPNDependenciesSimulationRequest() {
        }
        
        public getDPNDependenciesSimulationRequest(dpnDependenciesRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDPNDependenciesSimulationResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getDPNDependenciesSimulationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DPNDependenciesResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public dpnMaterialPosition[] DPNDependenciesResponse;
        
        public getDPNDependenciesSimulationResponse1() {
        }
        
        public getDPNDependenciesSimulationResponse1(dpnMaterialPosition[] DPNDependenciesResponse) {
            this.DPNDependenciesResponse = DPNDependenciesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSparePartsDetailsForDPN", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getSparePartsDetailsForDPNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sparePartsDetailsForDPNRequest request;
        
        public getSparePartsDetailsForDPNRequest() {
        }
        
        public getSparePartsDetailsForDPNRequest(sparePartsDetailsForDPNRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSparePartsDetailsForDPNResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getSparePartsDetailsForDPNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SparePartsDetailsForDPNResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sparePartsResultPerDPN[] SparePartsDetailsForDPNResponse;
        
        public getSparePartsDetailsForDPNResponse1() {
        }
        
        public getSparePartsDetailsForDPNResponse1(sparePartsResultPerDPN[] SparePartsDetailsForDPNResponse) {
            this.SparePartsDetailsForDPNResponse = SparePartsDetailsForDPNResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSparePartsDetailsByVIN", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getSparePartsDetailsByVINRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sparePartsDetailsByVINRequest request;
        
        public getSparePartsDetailsByVINRequest() {
        }
        
        public getSparePartsDetailsByVINRequest(sparePartsDetailsByVINRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSparePartsDetailsByVINResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getSparePartsDetailsByVINResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sparePartsDetailsByVINResponse SparePartsDetailsByVINResponse;
        
        public getSparePartsDetailsByVINResponse1() {
        }
        
        public getSparePartsDetailsByVINResponse1(sparePartsDetailsByVINResponse SparePartsDetailsByVINResponse) {
            this.SparePartsDetailsByVINResponse = SparePartsDetailsByVINResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSparePartsDetailsForDPNByVIN", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getSparePartsDetailsForDPNByVINRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sparePartsDetailsForDPNByVINRequest request;
        
        public getSparePartsDetailsForDPNByVINRequest() {
        }
        
        public getSparePartsDetailsForDPNByVINRequest(sparePartsDetailsForDPNByVINRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSparePartsDetailsForDPNByVINResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getSparePartsDetailsForDPNByVINResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sparePartsDetailsForDPNByVINResponse SparePartsDetailsForDPNByVINResponse;
        
        public getSparePartsDetailsForDPNByVINResponse1() {
        }
        
        public getSparePartsDetailsForDPNByVINResponse1(sparePartsDetailsForDPNByVINResponse SparePartsDetailsForDPNByVINResponse) {
            this.SparePartsDetailsForDPNByVINResponse = SparePartsDetailsForDPNByVINResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTemplates", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getTemplatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public locale1 locale;
        
        public getTemplatesRequest() {
        }
        
        public getTemplatesRequest(locale1 locale) {
            this.locale = locale;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteDossier", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class deleteDossierRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public deleteDossierRequest() {
        }
        
        public deleteDossierRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteDossierResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class deleteDossierResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool success;
        
        public deleteDossierResponse1() {
        }
        
        public deleteDossierResponse1(bool success) {
            this.success = success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAssemblyGroups", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getAssemblyGroupsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public locale1 locale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int vehicleType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int manufacturer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int mainType;
        
        public getAssemblyGroupsRequest() {
        }
        
        public getAssemblyGroupsRequest(locale1 locale, int vehicleType, int manufacturer, int mainType) {
            this.locale = locale;
            this.vehicleType = vehicleType;
            this.manufacturer = manufacturer;
            this.mainType = mainType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAssemblyGroupGraphic", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getAssemblyGroupGraphicRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public locale1 locale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int vehicleType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int manufacturer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int mainType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int assemblyGroupId;
        
        public getAssemblyGroupGraphicRequest() {
        }
        
        public getAssemblyGroupGraphicRequest(locale1 locale, int vehicleType, int manufacturer, int mainType, int assemblyGroupId) {
            this.locale = locale;
            this.vehicleType = vehicleType;
            this.manufacturer = manufacturer;
            this.mainType = mainType;
            this.assemblyGroupId = assemblyGroupId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAssemblyGroupGraphicResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getAssemblyGroupGraphicResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SVG;
        
        public getAssemblyGroupGraphicResponse1() {
        }
        
        public getAssemblyGroupGraphicResponse1(string SVG) {
            this.SVG = SVG;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getMaintenanceIntervals", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getMaintenanceIntervalsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public maintenanceRequest request;
        
        public getMaintenanceIntervalsRequest() {
        }
        
        public getMaintenanceIntervalsRequest(maintenanceRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getMaintenanceIntervalsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getMaintenanceIntervalsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getMaintenanceIntervalsResponseMaintenance maintenance;
        
        public getMaintenanceIntervalsResponse1() {
        }
        
        public getMaintenanceIntervalsResponse1(getMaintenanceIntervalsResponseMaintenance maintenance) {
            this.maintenance = maintenance;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAssemblyGroupsN", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getAssemblyGroupsNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public locale1 locale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int vehicleType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int manufacturer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int mainType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int subType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int constructionTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long[] equipment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coverage;
        
        public getAssemblyGroupsNRequest() {
        }
        
        public getAssemblyGroupsNRequest(locale1 locale, int vehicleType, int manufacturer, int mainType, int subType, int constructionTime, long[] equipment, string coverage) {
            this.locale = locale;
            this.vehicleType = vehicleType;
            this.manufacturer = manufacturer;
            this.mainType = mainType;
            this.subType = subType;
            this.constructionTime = constructionTime;
            this.equipment = equipment;
            this.coverage = coverage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalculationResultN", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getCalculationResultNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getCalculationResultRequest request;
        
        public getCalculationResultNRequest() {
        }
        
        public getCalculationResultNRequest(getCalculationResultRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalculationResultNResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getCalculationResultNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getCalculationResultNResponseCalculationResult calculationResult;
        
        public getCalculationResultNResponse1() {
        }
        
        public getCalculationResultNResponse1(getCalculationResultNResponseCalculationResult calculationResult) {
            this.calculationResult = calculationResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalculationResults", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getCalculationResultsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long contractID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public locale1 locale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool includeProtocol;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool includeAttachments;
        
        public getCalculationResultsRequest() {
        }
        
        public getCalculationResultsRequest(long contractID, locale1 locale, bool includeProtocol, bool includeAttachments) {
            this.contractID = contractID;
            this.locale = locale;
            this.includeProtocol = includeProtocol;
            this.includeAttachments = includeAttachments;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalculationResultsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getCalculationResultsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getCalculationResultsResponseCalculationResult calculationResult;
        
        public getCalculationResultsResponse1() {
        }
        
        public getCalculationResultsResponse1(getCalculationResultsResponseCalculationResult calculationResult) {
            this.calculationResult = calculationResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportDossierToDocument", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class exportDossierToDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long dossierID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public locale1 locale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string format;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string printProduct;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string layout;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Nullable<int> damageSegmentNumber;
        
        public exportDossierToDocumentRequest() {
        }
        
        public exportDossierToDocumentRequest(long dossierID, locale1 locale, string format, string product, string printProduct, string layout, System.Nullable<int> damageSegmentNumber) {
            this.dossierID = dossierID;
            this.locale = locale;
            this.format = format;
            this.product = product;
            this.printProduct = printProduct;
            this.layout = layout;
            this.damageSegmentNumber = damageSegmentNumber;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportDossierToDocumentResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class exportDossierToDocumentResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string exportDocument;
        
        public exportDossierToDocumentResponse1() {
        }
        
        public exportDossierToDocumentResponse1(string exportDocument) {
            this.exportDocument = exportDocument;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLacquerTypeKeys", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getLacquerTypeKeysRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LacquerTypesRequest request;
        
        public getLacquerTypeKeysRequest() {
        }
        
        public getLacquerTypeKeysRequest(LacquerTypesRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLacquerTypeKeysResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getLacquerTypeKeysResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lacquerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public lacquerType[] lacquerTypes;
        
        public getLacquerTypeKeysResponse1() {
        }
        
        public getLacquerTypeKeysResponse1(lacquerType[] lacquerTypes) {
            this.lacquerTypes = lacquerTypes;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getValidDATProcesses", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getValidDATProcessesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public datProcessesRequest request;
        
        public getValidDATProcessesRequest() {
        }
        
        public getValidDATProcessesRequest(datProcessesRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLastPriceGenerationByMfr", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getLastPriceGenerationByMfrRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int manufacturer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int generation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public locale1 locale;
        
        public getLastPriceGenerationByMfrRequest() {
        }
        
        public getLastPriceGenerationByMfrRequest(int manufacturer, int generation, locale1 locale) {
            this.manufacturer = manufacturer;
            this.generation = generation;
            this.locale = locale;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLastPriceGenerationByMfrResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getLastPriceGenerationByMfrResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("priceDates", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public priceDate[] priceDates;
        
        public getLastPriceGenerationByMfrResponse1() {
        }
        
        public getLastPriceGenerationByMfrResponse1(priceDate[] priceDates) {
            this.priceDates = priceDates;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setContractPriceGeneration", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class setContractPriceGenerationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public changePriceDatesRequest request;
        
        public setContractPriceGenerationRequest() {
        }
        
        public setContractPriceGenerationRequest(changePriceDatesRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setContractPriceGenerationResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class setContractPriceGenerationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public changePriceDatesResponse contractStatus;
        
        public setContractPriceGenerationResponse1() {
        }
        
        public setContractPriceGenerationResponse1(changePriceDatesResponse contractStatus) {
            this.contractStatus = contractStatus;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getContractPriceGenerations", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getContractPriceGenerationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long contractID;
        
        public getContractPriceGenerationsRequest() {
        }
        
        public getContractPriceGenerationsRequest(long contractID) {
            this.contractID = contractID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getContractPriceGenerationsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getContractPriceGenerationsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("priceDates", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public priceDate[] priceDates;
        
        public getContractPriceGenerationsResponse1() {
        }
        
        public getContractPriceGenerationsResponse1(priceDate[] priceDates) {
            this.priceDates = priceDates;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateContract", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class calculateContractRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public calculateContractRequest request;
        
        public calculateContractRequest1() {
        }
        
        public calculateContractRequest1(calculateContractRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateContractResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class calculateContractResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public calculateContractResponseCalculationResult calculationResult;
        
        public calculateContractResponse1() {
        }
        
        public calculateContractResponse1(calculateContractResponseCalculationResult calculationResult) {
            this.calculationResult = calculationResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="manageAttachments", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class manageAttachmentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public manageAttachmentRequest request;
        
        public manageAttachmentsRequest() {
        }
        
        public manageAttachmentsRequest(manageAttachmentRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="manageAttachmentsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class manageAttachmentsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("uploadStatusList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uploadStatus[] uploadStatusList;
        
        public manageAttachmentsResponse1() {
        }
        
        public manageAttachmentsResponse1(uploadStatus[] uploadStatusList) {
            this.uploadStatusList = uploadStatusList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInsurances", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getInsurancesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InsurancesRequest request;
        
        public getInsurancesRequest() {
        }
        
        public getInsurancesRequest(InsurancesRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInsurancesResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getInsurancesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("insurances", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public insurance[] insurances;
        
        public getInsurancesResponse1() {
        }
        
        public getInsurancesResponse1(insurance[] insurances) {
            this.insurances = insurances;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getContract", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getContractRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getContractRequest request;
        
        public getContractRequest1() {
        }
        
        public getContractRequest1(getContractRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getContractResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getContractResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getContractResponseContractResult contractResult;
        
        public getContractResponse1() {
        }
        
        public getContractResponse1(getContractResponseContractResult contractResult) {
            this.contractResult = contractResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateN", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class calculateNRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public calculateNRequest request;
        
        public calculateNRequest1() {
        }
        
        public calculateNRequest1(calculateNRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateNResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class calculateNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public calculateNResponseCalculationResult calculationResult;
        
        public calculateNResponse1() {
        }
        
        public calculateNResponse1(calculateNResponseCalculationResult calculationResult) {
            this.calculationResult = calculationResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculate", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class calculateRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public calculateRequest request;
        
        public calculateRequest1() {
        }
        
        public calculateRequest1(calculateRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class calculateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public calculateResponseCalculationResult calculationResult;
        
        public calculateResponse1() {
        }
        
        public calculateResponse1(calculateResponseCalculationResult calculationResult) {
            this.calculationResult = calculationResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAdditionalItems", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getAdditionalItemsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public additionalItemsRequest request;
        
        public getAdditionalItemsRequest() {
        }
        
        public getAdditionalItemsRequest(additionalItemsRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAdditionalItemsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getAdditionalItemsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AdditionalItems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public additionalItem[] AdditionalItems;
        
        public getAdditionalItemsResponse1() {
        }
        
        public getAdditionalItemsResponse1(additionalItem[] AdditionalItems) {
            this.AdditionalItems = AdditionalItems;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFillingQuantities", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getFillingQuantitiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fillingQuantitiesRequest request;
        
        public getFillingQuantitiesRequest() {
        }
        
        public getFillingQuantitiesRequest(fillingQuantitiesRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFillingQuantitiesResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class getFillingQuantitiesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FillingQuantities", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fluid[] FillingQuantities;
        
        public getFillingQuantitiesResponse1() {
        }
        
        public getFillingQuantitiesResponse1(Fluid[] FillingQuantities) {
            this.FillingQuantities = FillingQuantities;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listAttachments", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class listAttachmentsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public listAttachmentsRequest request;
        
        public listAttachmentsRequest1() {
        }
        
        public listAttachmentsRequest1(listAttachmentsRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listAttachmentsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleRepairService", IsWrapped=true)]
    public partial class listAttachmentsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleRepairService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Attachments", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Attachment[] Attachments;
        
        public listAttachmentsResponse1() {
        }
        
        public listAttachmentsResponse1(Attachment[] Attachments) {
            this.Attachments = Attachments;
        }
    }
}
