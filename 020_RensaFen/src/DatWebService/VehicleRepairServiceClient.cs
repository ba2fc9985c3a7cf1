namespace RensaFen.DatWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VehicleRepairServiceClient : System.ServiceModel.ClientBase<VehicleRepairService>, VehicleRepairService {
        
        public VehicleRepairServiceClient() {
        }
        
        public VehicleRepairServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VehicleRepairServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VehicleRepairServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VehicleRepairServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getFastTrackInputPartsDATProcessesResponse1 RensaFen.DatWebService.VehicleRepairService.getFastTrackInputPartsDATProcesses(RensaFen.DatWebService.getFastTrackInputPartsDATProcessesRequest request) {
            return base.Channel.getFastTrackInputPartsDATProcesses(request);
        }
        
        public RensaFen.DatWebService.getFastTrackInputPartsDATProcessesResponseEntry[] getFastTrackInputPartsDATProcesses(RensaFen.DatWebService.fastTrackInputPartsDATProcessesRequest request) {
            RensaFen.DatWebService.getFastTrackInputPartsDATProcessesRequest inValue = new RensaFen.DatWebService.getFastTrackInputPartsDATProcessesRequest();
            inValue.request = request;
            RensaFen.DatWebService.getFastTrackInputPartsDATProcessesResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getFastTrackInputPartsDATProcesses(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getFastTrackInputPartsDATProcessesResponse1> RensaFen.DatWebService.VehicleRepairService.getFastTrackInputPartsDATProcessesAsync(RensaFen.DatWebService.getFastTrackInputPartsDATProcessesRequest request) {
            return base.Channel.getFastTrackInputPartsDATProcessesAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getFastTrackInputPartsDATProcessesResponse1> getFastTrackInputPartsDATProcessesAsync(RensaFen.DatWebService.fastTrackInputPartsDATProcessesRequest request) {
            RensaFen.DatWebService.getFastTrackInputPartsDATProcessesRequest inValue = new RensaFen.DatWebService.getFastTrackInputPartsDATProcessesRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getFastTrackInputPartsDATProcessesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.exportManualPositionsResponse1 RensaFen.DatWebService.VehicleRepairService.exportManualPositions(RensaFen.DatWebService.exportManualPositionsRequest request) {
            return base.Channel.exportManualPositions(request);
        }
        
        public RensaFen.DatWebService.exportManualPositionsResponseManualPositions exportManualPositions() {
            RensaFen.DatWebService.exportManualPositionsRequest inValue = new RensaFen.DatWebService.exportManualPositionsRequest();
            RensaFen.DatWebService.exportManualPositionsResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).exportManualPositions(inValue);
            return retVal.manualPositions;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.exportManualPositionsResponse1> RensaFen.DatWebService.VehicleRepairService.exportManualPositionsAsync(RensaFen.DatWebService.exportManualPositionsRequest request) {
            return base.Channel.exportManualPositionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.exportManualPositionsResponse1> exportManualPositionsAsync() {
            RensaFen.DatWebService.exportManualPositionsRequest inValue = new RensaFen.DatWebService.exportManualPositionsRequest();
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).exportManualPositionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.importManualPositionsResponse1 RensaFen.DatWebService.VehicleRepairService.importManualPositions(RensaFen.DatWebService.importManualPositionsRequest1 request) {
            return base.Channel.importManualPositions(request);
        }
        
        public bool importManualPositions(RensaFen.DatWebService.importManualPositionsRequest request) {
            RensaFen.DatWebService.importManualPositionsRequest1 inValue = new RensaFen.DatWebService.importManualPositionsRequest1();
            inValue.request = request;
            RensaFen.DatWebService.importManualPositionsResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).importManualPositions(inValue);
            return retVal.importSuccessful;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.importManualPositionsResponse1> RensaFen.DatWebService.VehicleRepairService.importManualPositionsAsync(RensaFen.DatWebService.importManualPositionsRequest1 request) {
            return base.Channel.importManualPositionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.importManualPositionsResponse1> importManualPositionsAsync(RensaFen.DatWebService.importManualPositionsRequest request) {
            RensaFen.DatWebService.importManualPositionsRequest1 inValue = new RensaFen.DatWebService.importManualPositionsRequest1();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).importManualPositionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.createContract106Response1 RensaFen.DatWebService.VehicleRepairService.createContract106(RensaFen.DatWebService.createContract106Request request) {
            return base.Channel.createContract106(request);
        }
        
        public long createContract106(RensaFen.DatWebService.contractRequest106 request) {
            RensaFen.DatWebService.createContract106Request inValue = new RensaFen.DatWebService.createContract106Request();
            inValue.request = request;
            RensaFen.DatWebService.createContract106Response1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).createContract106(inValue);
            return retVal.contract;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.createContract106Response1> RensaFen.DatWebService.VehicleRepairService.createContract106Async(RensaFen.DatWebService.createContract106Request request) {
            return base.Channel.createContract106Async(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.createContract106Response1> createContract106Async(RensaFen.DatWebService.contractRequest106 request) {
            RensaFen.DatWebService.createContract106Request inValue = new RensaFen.DatWebService.createContract106Request();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).createContract106Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.deleteAllManualPositionsResponse1 RensaFen.DatWebService.VehicleRepairService.deleteAllManualPositions(RensaFen.DatWebService.deleteAllManualPositionsRequest request) {
            return base.Channel.deleteAllManualPositions(request);
        }
        
        public bool deleteAllManualPositions() {
            RensaFen.DatWebService.deleteAllManualPositionsRequest inValue = new RensaFen.DatWebService.deleteAllManualPositionsRequest();
            RensaFen.DatWebService.deleteAllManualPositionsResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).deleteAllManualPositions(inValue);
            return retVal.deleteSuccessful;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.deleteAllManualPositionsResponse1> RensaFen.DatWebService.VehicleRepairService.deleteAllManualPositionsAsync(RensaFen.DatWebService.deleteAllManualPositionsRequest request) {
            return base.Channel.deleteAllManualPositionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.deleteAllManualPositionsResponse1> deleteAllManualPositionsAsync() {
            RensaFen.DatWebService.deleteAllManualPositionsRequest inValue = new RensaFen.DatWebService.deleteAllManualPositionsRequest();
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).deleteAllManualPositionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getContractListResponse1 RensaFen.DatWebService.VehicleRepairService.getContractList(RensaFen.DatWebService.getContractListRequest request) {
            return base.Channel.getContractList(request);
        }
        
        public RensaFen.DatWebService.datContractListResponse getContractList(RensaFen.DatWebService.DATContractListRequest request) {
            RensaFen.DatWebService.getContractListRequest inValue = new RensaFen.DatWebService.getContractListRequest();
            inValue.request = request;
            RensaFen.DatWebService.getContractListResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getContractList(inValue);
            return retVal.contractList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getContractListResponse1> RensaFen.DatWebService.VehicleRepairService.getContractListAsync(RensaFen.DatWebService.getContractListRequest request) {
            return base.Channel.getContractListAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getContractListResponse1> getContractListAsync(RensaFen.DatWebService.DATContractListRequest request) {
            RensaFen.DatWebService.getContractListRequest inValue = new RensaFen.DatWebService.getContractListRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getContractListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getDVNEquipmentsResponse RensaFen.DatWebService.VehicleRepairService.getDVNEquipments(RensaFen.DatWebService.getDVNEquipmentsRequest request) {
            return base.Channel.getDVNEquipments(request);
        }
        
        public RensaFen.DatWebService.datProcessInfoEquipments[] getDVNEquipments(RensaFen.DatWebService.datProcessEquipmentsRequest request) {
            RensaFen.DatWebService.getDVNEquipmentsRequest inValue = new RensaFen.DatWebService.getDVNEquipmentsRequest();
            inValue.request = request;
            RensaFen.DatWebService.getDVNEquipmentsResponse retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getDVNEquipments(inValue);
            return retVal.dvnEquipmentsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getDVNEquipmentsResponse> RensaFen.DatWebService.VehicleRepairService.getDVNEquipmentsAsync(RensaFen.DatWebService.getDVNEquipmentsRequest request) {
            return base.Channel.getDVNEquipmentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getDVNEquipmentsResponse> getDVNEquipmentsAsync(RensaFen.DatWebService.datProcessEquipmentsRequest request) {
            RensaFen.DatWebService.getDVNEquipmentsRequest inValue = new RensaFen.DatWebService.getDVNEquipmentsRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getDVNEquipmentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.importDossierResponse1 RensaFen.DatWebService.VehicleRepairService.importDossier(RensaFen.DatWebService.importDossierRequest1 request) {
            return base.Channel.importDossier(request);
        }
        
        public long importDossier(RensaFen.DatWebService.importDossierRequest request) {
            RensaFen.DatWebService.importDossierRequest1 inValue = new RensaFen.DatWebService.importDossierRequest1();
            inValue.request = request;
            RensaFen.DatWebService.importDossierResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).importDossier(inValue);
            return retVal.contract;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.importDossierResponse1> RensaFen.DatWebService.VehicleRepairService.importDossierAsync(RensaFen.DatWebService.importDossierRequest1 request) {
            return base.Channel.importDossierAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.importDossierResponse1> importDossierAsync(RensaFen.DatWebService.importDossierRequest request) {
            RensaFen.DatWebService.importDossierRequest1 inValue = new RensaFen.DatWebService.importDossierRequest1();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).importDossierAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getLockedInfoResponse1 RensaFen.DatWebService.VehicleRepairService.getLockedInfo(RensaFen.DatWebService.getLockedInfoRequest request) {
            return base.Channel.getLockedInfo(request);
        }
        
        public string getLockedInfo(long contractID) {
            RensaFen.DatWebService.getLockedInfoRequest inValue = new RensaFen.DatWebService.getLockedInfoRequest();
            inValue.contractID = contractID;
            RensaFen.DatWebService.getLockedInfoResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getLockedInfo(inValue);
            return retVal.lockedInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getLockedInfoResponse1> RensaFen.DatWebService.VehicleRepairService.getLockedInfoAsync(RensaFen.DatWebService.getLockedInfoRequest request) {
            return base.Channel.getLockedInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getLockedInfoResponse1> getLockedInfoAsync(long contractID) {
            RensaFen.DatWebService.getLockedInfoRequest inValue = new RensaFen.DatWebService.getLockedInfoRequest();
            inValue.contractID = contractID;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getLockedInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getSparePartsDetailsResponse1 RensaFen.DatWebService.VehicleRepairService.getSparePartsDetails(RensaFen.DatWebService.getSparePartsDetailsRequest request) {
            return base.Channel.getSparePartsDetails(request);
        }
        
        public RensaFen.DatWebService.sparePartsResultPerSparePartNumber[] getSparePartsDetails(RensaFen.DatWebService.sparePartsDetailsRequest request) {
            RensaFen.DatWebService.getSparePartsDetailsRequest inValue = new RensaFen.DatWebService.getSparePartsDetailsRequest();
            inValue.request = request;
            RensaFen.DatWebService.getSparePartsDetailsResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getSparePartsDetails(inValue);
            return retVal.SparePartsDetailsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getSparePartsDetailsResponse1> RensaFen.DatWebService.VehicleRepairService.getSparePartsDetailsAsync(RensaFen.DatWebService.getSparePartsDetailsRequest request) {
            return base.Channel.getSparePartsDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getSparePartsDetailsResponse1> getSparePartsDetailsAsync(RensaFen.DatWebService.sparePartsDetailsRequest request) {
            RensaFen.DatWebService.getSparePartsDetailsRequest inValue = new RensaFen.DatWebService.getSparePartsDetailsRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getSparePartsDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.setBlanketCalculationResponse1 RensaFen.DatWebService.VehicleRepairService.setBlanketCalculation(RensaFen.DatWebService.setBlanketCalculationRequest1 request) {
            return base.Channel.setBlanketCalculation(request);
        }
        
        public RensaFen.DatWebService.setBlanketClaculationResponse setBlanketCalculation(RensaFen.DatWebService.SetBlanketCalculationRequest request) {
            RensaFen.DatWebService.setBlanketCalculationRequest1 inValue = new RensaFen.DatWebService.setBlanketCalculationRequest1();
            inValue.request = request;
            RensaFen.DatWebService.setBlanketCalculationResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).setBlanketCalculation(inValue);
            return retVal.blanketCalculation;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.setBlanketCalculationResponse1> RensaFen.DatWebService.VehicleRepairService.setBlanketCalculationAsync(RensaFen.DatWebService.setBlanketCalculationRequest1 request) {
            return base.Channel.setBlanketCalculationAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.setBlanketCalculationResponse1> setBlanketCalculationAsync(RensaFen.DatWebService.SetBlanketCalculationRequest request) {
            RensaFen.DatWebService.setBlanketCalculationRequest1 inValue = new RensaFen.DatWebService.setBlanketCalculationRequest1();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).setBlanketCalculationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getSparePartVariantsResponse1 RensaFen.DatWebService.VehicleRepairService.getSparePartVariants(RensaFen.DatWebService.getSparePartVariantsRequest request) {
            return base.Channel.getSparePartVariants(request);
        }
        
        public RensaFen.DatWebService.sparePartVariantsResponse getSparePartVariants(RensaFen.DatWebService.sparePartVariantsRequest request) {
            RensaFen.DatWebService.getSparePartVariantsRequest inValue = new RensaFen.DatWebService.getSparePartVariantsRequest();
            inValue.request = request;
            RensaFen.DatWebService.getSparePartVariantsResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getSparePartVariants(inValue);
            return retVal.SparePartVariantsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getSparePartVariantsResponse1> RensaFen.DatWebService.VehicleRepairService.getSparePartVariantsAsync(RensaFen.DatWebService.getSparePartVariantsRequest request) {
            return base.Channel.getSparePartVariantsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getSparePartVariantsResponse1> getSparePartVariantsAsync(RensaFen.DatWebService.sparePartVariantsRequest request) {
            RensaFen.DatWebService.getSparePartVariantsRequest inValue = new RensaFen.DatWebService.getSparePartVariantsRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getSparePartVariantsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getDPNDependenciesSimulationResponse1 RensaFen.DatWebService.VehicleRepairService.getDPNDependenciesSimulation(RensaFen.DatWebService.getDPNDependenciesSimulationRequest request) {
            return base.Channel.getDPNDependenciesSimulation(request);
        }
        
        public RensaFen.DatWebService.dpnMaterialPosition[] getDPNDependenciesSimulation(RensaFen.DatWebService.dpnDependenciesRequest request) {
            RensaFen.DatWebService.getDPNDependenciesSimulationRequest inValue = new RensaFen.DatWebService.getDPNDependenciesSimulationRequest();
            inValue.request = request;
            RensaFen.DatWebService.getDPNDependenciesSimulationResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getDPNDependenciesSimulation(inValue);
            return retVal.DPNDependenciesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getDPNDependenciesSimulationResponse1> RensaFen.DatWebService.VehicleRepairService.getDPNDependenciesSimulationAsync(RensaFen.DatWebService.getDPNDependenciesSimulationRequest request) {
            return base.Channel.getDPNDependenciesSimulationAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getDPNDependenciesSimulationResponse1> getDPNDependenciesSimulationAsync(RensaFen.DatWebService.dpnDependenciesRequest request) {
            RensaFen.DatWebService.getDPNDependenciesSimulationRequest inValue = new RensaFen.DatWebService.getDPNDependenciesSimulationRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getDPNDependenciesSimulationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getSparePartsDetailsForDPNResponse1 RensaFen.DatWebService.VehicleRepairService.getSparePartsDetailsForDPN(RensaFen.DatWebService.getSparePartsDetailsForDPNRequest request) {
            return base.Channel.getSparePartsDetailsForDPN(request);
        }
        
        public RensaFen.DatWebService.sparePartsResultPerDPN[] getSparePartsDetailsForDPN(RensaFen.DatWebService.sparePartsDetailsForDPNRequest request) {
            RensaFen.DatWebService.getSparePartsDetailsForDPNRequest inValue = new RensaFen.DatWebService.getSparePartsDetailsForDPNRequest();
            inValue.request = request;
            RensaFen.DatWebService.getSparePartsDetailsForDPNResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getSparePartsDetailsForDPN(inValue);
            return retVal.SparePartsDetailsForDPNResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getSparePartsDetailsForDPNResponse1> RensaFen.DatWebService.VehicleRepairService.getSparePartsDetailsForDPNAsync(RensaFen.DatWebService.getSparePartsDetailsForDPNRequest request) {
            return base.Channel.getSparePartsDetailsForDPNAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getSparePartsDetailsForDPNResponse1> getSparePartsDetailsForDPNAsync(RensaFen.DatWebService.sparePartsDetailsForDPNRequest request) {
            RensaFen.DatWebService.getSparePartsDetailsForDPNRequest inValue = new RensaFen.DatWebService.getSparePartsDetailsForDPNRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getSparePartsDetailsForDPNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getSparePartsDetailsByVINResponse1 RensaFen.DatWebService.VehicleRepairService.getSparePartsDetailsByVIN(RensaFen.DatWebService.getSparePartsDetailsByVINRequest request) {
            return base.Channel.getSparePartsDetailsByVIN(request);
        }
        
        public RensaFen.DatWebService.sparePartsDetailsByVINResponse getSparePartsDetailsByVIN(RensaFen.DatWebService.sparePartsDetailsByVINRequest request) {
            RensaFen.DatWebService.getSparePartsDetailsByVINRequest inValue = new RensaFen.DatWebService.getSparePartsDetailsByVINRequest();
            inValue.request = request;
            RensaFen.DatWebService.getSparePartsDetailsByVINResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getSparePartsDetailsByVIN(inValue);
            return retVal.SparePartsDetailsByVINResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getSparePartsDetailsByVINResponse1> RensaFen.DatWebService.VehicleRepairService.getSparePartsDetailsByVINAsync(RensaFen.DatWebService.getSparePartsDetailsByVINRequest request) {
            return base.Channel.getSparePartsDetailsByVINAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getSparePartsDetailsByVINResponse1> getSparePartsDetailsByVINAsync(RensaFen.DatWebService.sparePartsDetailsByVINRequest request) {
            RensaFen.DatWebService.getSparePartsDetailsByVINRequest inValue = new RensaFen.DatWebService.getSparePartsDetailsByVINRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getSparePartsDetailsByVINAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getSparePartsDetailsForDPNByVINResponse1 RensaFen.DatWebService.VehicleRepairService.getSparePartsDetailsForDPNByVIN(RensaFen.DatWebService.getSparePartsDetailsForDPNByVINRequest request) {
            return base.Channel.getSparePartsDetailsForDPNByVIN(request);
        }
        
        public RensaFen.DatWebService.sparePartsDetailsForDPNByVINResponse getSparePartsDetailsForDPNByVIN(RensaFen.DatWebService.sparePartsDetailsForDPNByVINRequest request) {
            RensaFen.DatWebService.getSparePartsDetailsForDPNByVINRequest inValue = new RensaFen.DatWebService.getSparePartsDetailsForDPNByVINRequest();
            inValue.request = request;
            RensaFen.DatWebService.getSparePartsDetailsForDPNByVINResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getSparePartsDetailsForDPNByVIN(inValue);
            return retVal.SparePartsDetailsForDPNByVINResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getSparePartsDetailsForDPNByVINResponse1> RensaFen.DatWebService.VehicleRepairService.getSparePartsDetailsForDPNByVINAsync(RensaFen.DatWebService.getSparePartsDetailsForDPNByVINRequest request) {
            return base.Channel.getSparePartsDetailsForDPNByVINAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getSparePartsDetailsForDPNByVINResponse1> getSparePartsDetailsForDPNByVINAsync(RensaFen.DatWebService.sparePartsDetailsForDPNByVINRequest request) {
            RensaFen.DatWebService.getSparePartsDetailsForDPNByVINRequest inValue = new RensaFen.DatWebService.getSparePartsDetailsForDPNByVINRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getSparePartsDetailsForDPNByVINAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getTemplatesResponse RensaFen.DatWebService.VehicleRepairService.getTemplates(RensaFen.DatWebService.getTemplatesRequest request) {
            return base.Channel.getTemplates(request);
        }
        
        public RensaFen.DatWebService.ExportProduct[] getTemplates(RensaFen.DatWebService.locale1 locale) {
            RensaFen.DatWebService.getTemplatesRequest inValue = new RensaFen.DatWebService.getTemplatesRequest();
            inValue.locale = locale;
            RensaFen.DatWebService.getTemplatesResponse retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getTemplates(inValue);
            return retVal.ExportProduct;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getTemplatesResponse> RensaFen.DatWebService.VehicleRepairService.getTemplatesAsync(RensaFen.DatWebService.getTemplatesRequest request) {
            return base.Channel.getTemplatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getTemplatesResponse> getTemplatesAsync(RensaFen.DatWebService.locale1 locale) {
            RensaFen.DatWebService.getTemplatesRequest inValue = new RensaFen.DatWebService.getTemplatesRequest();
            inValue.locale = locale;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getTemplatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.deleteDossierResponse1 RensaFen.DatWebService.VehicleRepairService.deleteDossier(RensaFen.DatWebService.deleteDossierRequest request) {
            return base.Channel.deleteDossier(request);
        }
        
        public bool deleteDossier(long DossierId) {
            RensaFen.DatWebService.deleteDossierRequest inValue = new RensaFen.DatWebService.deleteDossierRequest();
            inValue.DossierId = DossierId;
            RensaFen.DatWebService.deleteDossierResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).deleteDossier(inValue);
            return retVal.success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.deleteDossierResponse1> RensaFen.DatWebService.VehicleRepairService.deleteDossierAsync(RensaFen.DatWebService.deleteDossierRequest request) {
            return base.Channel.deleteDossierAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.deleteDossierResponse1> deleteDossierAsync(long DossierId) {
            RensaFen.DatWebService.deleteDossierRequest inValue = new RensaFen.DatWebService.deleteDossierRequest();
            inValue.DossierId = DossierId;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).deleteDossierAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getAssemblyGroupsResponse RensaFen.DatWebService.VehicleRepairService.getAssemblyGroups(RensaFen.DatWebService.getAssemblyGroupsRequest request) {
            return base.Channel.getAssemblyGroups(request);
        }
        
        public RensaFen.DatWebService.assemblyGroup[] getAssemblyGroups(RensaFen.DatWebService.locale1 locale, int vehicleType, int manufacturer, int mainType) {
            RensaFen.DatWebService.getAssemblyGroupsRequest inValue = new RensaFen.DatWebService.getAssemblyGroupsRequest();
            inValue.locale = locale;
            inValue.vehicleType = vehicleType;
            inValue.manufacturer = manufacturer;
            inValue.mainType = mainType;
            RensaFen.DatWebService.getAssemblyGroupsResponse retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getAssemblyGroups(inValue);
            return retVal.AssemblyGroup;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getAssemblyGroupsResponse> RensaFen.DatWebService.VehicleRepairService.getAssemblyGroupsAsync(RensaFen.DatWebService.getAssemblyGroupsRequest request) {
            return base.Channel.getAssemblyGroupsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getAssemblyGroupsResponse> getAssemblyGroupsAsync(RensaFen.DatWebService.locale1 locale, int vehicleType, int manufacturer, int mainType) {
            RensaFen.DatWebService.getAssemblyGroupsRequest inValue = new RensaFen.DatWebService.getAssemblyGroupsRequest();
            inValue.locale = locale;
            inValue.vehicleType = vehicleType;
            inValue.manufacturer = manufacturer;
            inValue.mainType = mainType;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getAssemblyGroupsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getAssemblyGroupGraphicResponse1 RensaFen.DatWebService.VehicleRepairService.getAssemblyGroupGraphic(RensaFen.DatWebService.getAssemblyGroupGraphicRequest request) {
            return base.Channel.getAssemblyGroupGraphic(request);
        }
        
        public string getAssemblyGroupGraphic(RensaFen.DatWebService.locale1 locale, int vehicleType, int manufacturer, int mainType, int assemblyGroupId) {
            RensaFen.DatWebService.getAssemblyGroupGraphicRequest inValue = new RensaFen.DatWebService.getAssemblyGroupGraphicRequest();
            inValue.locale = locale;
            inValue.vehicleType = vehicleType;
            inValue.manufacturer = manufacturer;
            inValue.mainType = mainType;
            inValue.assemblyGroupId = assemblyGroupId;
            RensaFen.DatWebService.getAssemblyGroupGraphicResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getAssemblyGroupGraphic(inValue);
            return retVal.SVG;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getAssemblyGroupGraphicResponse1> RensaFen.DatWebService.VehicleRepairService.getAssemblyGroupGraphicAsync(RensaFen.DatWebService.getAssemblyGroupGraphicRequest request) {
            return base.Channel.getAssemblyGroupGraphicAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getAssemblyGroupGraphicResponse1> getAssemblyGroupGraphicAsync(RensaFen.DatWebService.locale1 locale, int vehicleType, int manufacturer, int mainType, int assemblyGroupId) {
            RensaFen.DatWebService.getAssemblyGroupGraphicRequest inValue = new RensaFen.DatWebService.getAssemblyGroupGraphicRequest();
            inValue.locale = locale;
            inValue.vehicleType = vehicleType;
            inValue.manufacturer = manufacturer;
            inValue.mainType = mainType;
            inValue.assemblyGroupId = assemblyGroupId;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getAssemblyGroupGraphicAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getMaintenanceIntervalsResponse1 RensaFen.DatWebService.VehicleRepairService.getMaintenanceIntervals(RensaFen.DatWebService.getMaintenanceIntervalsRequest request) {
            return base.Channel.getMaintenanceIntervals(request);
        }
        
        public RensaFen.DatWebService.getMaintenanceIntervalsResponseMaintenance getMaintenanceIntervals(RensaFen.DatWebService.maintenanceRequest request) {
            RensaFen.DatWebService.getMaintenanceIntervalsRequest inValue = new RensaFen.DatWebService.getMaintenanceIntervalsRequest();
            inValue.request = request;
            RensaFen.DatWebService.getMaintenanceIntervalsResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getMaintenanceIntervals(inValue);
            return retVal.maintenance;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getMaintenanceIntervalsResponse1> RensaFen.DatWebService.VehicleRepairService.getMaintenanceIntervalsAsync(RensaFen.DatWebService.getMaintenanceIntervalsRequest request) {
            return base.Channel.getMaintenanceIntervalsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getMaintenanceIntervalsResponse1> getMaintenanceIntervalsAsync(RensaFen.DatWebService.maintenanceRequest request) {
            RensaFen.DatWebService.getMaintenanceIntervalsRequest inValue = new RensaFen.DatWebService.getMaintenanceIntervalsRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getMaintenanceIntervalsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getAssemblyGroupsNResponse RensaFen.DatWebService.VehicleRepairService.getAssemblyGroupsN(RensaFen.DatWebService.getAssemblyGroupsNRequest request) {
            return base.Channel.getAssemblyGroupsN(request);
        }
        
        public RensaFen.DatWebService.assemblyGroup[] getAssemblyGroupsN(RensaFen.DatWebService.locale1 locale, int vehicleType, int manufacturer, int mainType, int subType, int constructionTime, long[] equipment, string coverage) {
            RensaFen.DatWebService.getAssemblyGroupsNRequest inValue = new RensaFen.DatWebService.getAssemblyGroupsNRequest();
            inValue.locale = locale;
            inValue.vehicleType = vehicleType;
            inValue.manufacturer = manufacturer;
            inValue.mainType = mainType;
            inValue.subType = subType;
            inValue.constructionTime = constructionTime;
            inValue.equipment = equipment;
            inValue.coverage = coverage;
            RensaFen.DatWebService.getAssemblyGroupsNResponse retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getAssemblyGroupsN(inValue);
            return retVal.AssemblyGroup;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getAssemblyGroupsNResponse> RensaFen.DatWebService.VehicleRepairService.getAssemblyGroupsNAsync(RensaFen.DatWebService.getAssemblyGroupsNRequest request) {
            return base.Channel.getAssemblyGroupsNAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getAssemblyGroupsNResponse> getAssemblyGroupsNAsync(RensaFen.DatWebService.locale1 locale, int vehicleType, int manufacturer, int mainType, int subType, int constructionTime, long[] equipment, string coverage) {
            RensaFen.DatWebService.getAssemblyGroupsNRequest inValue = new RensaFen.DatWebService.getAssemblyGroupsNRequest();
            inValue.locale = locale;
            inValue.vehicleType = vehicleType;
            inValue.manufacturer = manufacturer;
            inValue.mainType = mainType;
            inValue.subType = subType;
            inValue.constructionTime = constructionTime;
            inValue.equipment = equipment;
            inValue.coverage = coverage;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getAssemblyGroupsNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getCalculationResultNResponse1 RensaFen.DatWebService.VehicleRepairService.getCalculationResultN(RensaFen.DatWebService.getCalculationResultNRequest request) {
            return base.Channel.getCalculationResultN(request);
        }
        
        public RensaFen.DatWebService.getCalculationResultNResponseCalculationResult getCalculationResultN(RensaFen.DatWebService.getCalculationResultRequest request) {
            RensaFen.DatWebService.getCalculationResultNRequest inValue = new RensaFen.DatWebService.getCalculationResultNRequest();
            inValue.request = request;
            RensaFen.DatWebService.getCalculationResultNResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getCalculationResultN(inValue);
            return retVal.calculationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getCalculationResultNResponse1> RensaFen.DatWebService.VehicleRepairService.getCalculationResultNAsync(RensaFen.DatWebService.getCalculationResultNRequest request) {
            return base.Channel.getCalculationResultNAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getCalculationResultNResponse1> getCalculationResultNAsync(RensaFen.DatWebService.getCalculationResultRequest request) {
            RensaFen.DatWebService.getCalculationResultNRequest inValue = new RensaFen.DatWebService.getCalculationResultNRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getCalculationResultNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getCalculationResultsResponse1 RensaFen.DatWebService.VehicleRepairService.getCalculationResults(RensaFen.DatWebService.getCalculationResultsRequest request) {
            return base.Channel.getCalculationResults(request);
        }
        
        public RensaFen.DatWebService.getCalculationResultsResponseCalculationResult getCalculationResults(long contractID, RensaFen.DatWebService.locale1 locale, bool includeProtocol, bool includeAttachments) {
            RensaFen.DatWebService.getCalculationResultsRequest inValue = new RensaFen.DatWebService.getCalculationResultsRequest();
            inValue.contractID = contractID;
            inValue.locale = locale;
            inValue.includeProtocol = includeProtocol;
            inValue.includeAttachments = includeAttachments;
            RensaFen.DatWebService.getCalculationResultsResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getCalculationResults(inValue);
            return retVal.calculationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getCalculationResultsResponse1> RensaFen.DatWebService.VehicleRepairService.getCalculationResultsAsync(RensaFen.DatWebService.getCalculationResultsRequest request) {
            return base.Channel.getCalculationResultsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getCalculationResultsResponse1> getCalculationResultsAsync(long contractID, RensaFen.DatWebService.locale1 locale, bool includeProtocol, bool includeAttachments) {
            RensaFen.DatWebService.getCalculationResultsRequest inValue = new RensaFen.DatWebService.getCalculationResultsRequest();
            inValue.contractID = contractID;
            inValue.locale = locale;
            inValue.includeProtocol = includeProtocol;
            inValue.includeAttachments = includeAttachments;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getCalculationResultsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.exportDossierToDocumentResponse1 RensaFen.DatWebService.VehicleRepairService.exportDossierToDocument(RensaFen.DatWebService.exportDossierToDocumentRequest request) {
            return base.Channel.exportDossierToDocument(request);
        }
        
        public string exportDossierToDocument(long dossierID, RensaFen.DatWebService.locale1 locale, string format, string product, string printProduct, string layout, System.Nullable<int> damageSegmentNumber) {
            RensaFen.DatWebService.exportDossierToDocumentRequest inValue = new RensaFen.DatWebService.exportDossierToDocumentRequest();
            inValue.dossierID = dossierID;
            inValue.locale = locale;
            inValue.format = format;
            inValue.product = product;
            inValue.printProduct = printProduct;
            inValue.layout = layout;
            inValue.damageSegmentNumber = damageSegmentNumber;
            RensaFen.DatWebService.exportDossierToDocumentResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).exportDossierToDocument(inValue);
            return retVal.exportDocument;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.exportDossierToDocumentResponse1> RensaFen.DatWebService.VehicleRepairService.exportDossierToDocumentAsync(RensaFen.DatWebService.exportDossierToDocumentRequest request) {
            return base.Channel.exportDossierToDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.exportDossierToDocumentResponse1> exportDossierToDocumentAsync(long dossierID, RensaFen.DatWebService.locale1 locale, string format, string product, string printProduct, string layout, System.Nullable<int> damageSegmentNumber) {
            RensaFen.DatWebService.exportDossierToDocumentRequest inValue = new RensaFen.DatWebService.exportDossierToDocumentRequest();
            inValue.dossierID = dossierID;
            inValue.locale = locale;
            inValue.format = format;
            inValue.product = product;
            inValue.printProduct = printProduct;
            inValue.layout = layout;
            inValue.damageSegmentNumber = damageSegmentNumber;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).exportDossierToDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getLacquerTypeKeysResponse1 RensaFen.DatWebService.VehicleRepairService.getLacquerTypeKeys(RensaFen.DatWebService.getLacquerTypeKeysRequest request) {
            return base.Channel.getLacquerTypeKeys(request);
        }
        
        public RensaFen.DatWebService.lacquerType[] getLacquerTypeKeys(RensaFen.DatWebService.LacquerTypesRequest request) {
            RensaFen.DatWebService.getLacquerTypeKeysRequest inValue = new RensaFen.DatWebService.getLacquerTypeKeysRequest();
            inValue.request = request;
            RensaFen.DatWebService.getLacquerTypeKeysResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getLacquerTypeKeys(inValue);
            return retVal.lacquerTypes;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getLacquerTypeKeysResponse1> RensaFen.DatWebService.VehicleRepairService.getLacquerTypeKeysAsync(RensaFen.DatWebService.getLacquerTypeKeysRequest request) {
            return base.Channel.getLacquerTypeKeysAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getLacquerTypeKeysResponse1> getLacquerTypeKeysAsync(RensaFen.DatWebService.LacquerTypesRequest request) {
            RensaFen.DatWebService.getLacquerTypeKeysRequest inValue = new RensaFen.DatWebService.getLacquerTypeKeysRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getLacquerTypeKeysAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getValidDATProcessesResponse RensaFen.DatWebService.VehicleRepairService.getValidDATProcesses(RensaFen.DatWebService.getValidDATProcessesRequest request) {
            return base.Channel.getValidDATProcesses(request);
        }
        
        public long[] getValidDATProcesses(RensaFen.DatWebService.datProcessesRequest request) {
            RensaFen.DatWebService.getValidDATProcessesRequest inValue = new RensaFen.DatWebService.getValidDATProcessesRequest();
            inValue.request = request;
            RensaFen.DatWebService.getValidDATProcessesResponse retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getValidDATProcesses(inValue);
            return retVal.datProcessId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getValidDATProcessesResponse> RensaFen.DatWebService.VehicleRepairService.getValidDATProcessesAsync(RensaFen.DatWebService.getValidDATProcessesRequest request) {
            return base.Channel.getValidDATProcessesAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getValidDATProcessesResponse> getValidDATProcessesAsync(RensaFen.DatWebService.datProcessesRequest request) {
            RensaFen.DatWebService.getValidDATProcessesRequest inValue = new RensaFen.DatWebService.getValidDATProcessesRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getValidDATProcessesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getLastPriceGenerationByMfrResponse1 RensaFen.DatWebService.VehicleRepairService.getLastPriceGenerationByMfr(RensaFen.DatWebService.getLastPriceGenerationByMfrRequest request) {
            return base.Channel.getLastPriceGenerationByMfr(request);
        }
        
        public RensaFen.DatWebService.priceDate[] getLastPriceGenerationByMfr(int manufacturer, int generation, RensaFen.DatWebService.locale1 locale) {
            RensaFen.DatWebService.getLastPriceGenerationByMfrRequest inValue = new RensaFen.DatWebService.getLastPriceGenerationByMfrRequest();
            inValue.manufacturer = manufacturer;
            inValue.generation = generation;
            inValue.locale = locale;
            RensaFen.DatWebService.getLastPriceGenerationByMfrResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getLastPriceGenerationByMfr(inValue);
            return retVal.priceDates;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getLastPriceGenerationByMfrResponse1> RensaFen.DatWebService.VehicleRepairService.getLastPriceGenerationByMfrAsync(RensaFen.DatWebService.getLastPriceGenerationByMfrRequest request) {
            return base.Channel.getLastPriceGenerationByMfrAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getLastPriceGenerationByMfrResponse1> getLastPriceGenerationByMfrAsync(int manufacturer, int generation, RensaFen.DatWebService.locale1 locale) {
            RensaFen.DatWebService.getLastPriceGenerationByMfrRequest inValue = new RensaFen.DatWebService.getLastPriceGenerationByMfrRequest();
            inValue.manufacturer = manufacturer;
            inValue.generation = generation;
            inValue.locale = locale;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getLastPriceGenerationByMfrAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.setContractPriceGenerationResponse1 RensaFen.DatWebService.VehicleRepairService.setContractPriceGeneration(RensaFen.DatWebService.setContractPriceGenerationRequest request) {
            return base.Channel.setContractPriceGeneration(request);
        }
        
        public RensaFen.DatWebService.changePriceDatesResponse setContractPriceGeneration(RensaFen.DatWebService.changePriceDatesRequest request) {
            RensaFen.DatWebService.setContractPriceGenerationRequest inValue = new RensaFen.DatWebService.setContractPriceGenerationRequest();
            inValue.request = request;
            RensaFen.DatWebService.setContractPriceGenerationResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).setContractPriceGeneration(inValue);
            return retVal.contractStatus;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.setContractPriceGenerationResponse1> RensaFen.DatWebService.VehicleRepairService.setContractPriceGenerationAsync(RensaFen.DatWebService.setContractPriceGenerationRequest request) {
            return base.Channel.setContractPriceGenerationAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.setContractPriceGenerationResponse1> setContractPriceGenerationAsync(RensaFen.DatWebService.changePriceDatesRequest request) {
            RensaFen.DatWebService.setContractPriceGenerationRequest inValue = new RensaFen.DatWebService.setContractPriceGenerationRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).setContractPriceGenerationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getContractPriceGenerationsResponse1 RensaFen.DatWebService.VehicleRepairService.getContractPriceGenerations(RensaFen.DatWebService.getContractPriceGenerationsRequest request) {
            return base.Channel.getContractPriceGenerations(request);
        }
        
        public RensaFen.DatWebService.priceDate[] getContractPriceGenerations(long contractID) {
            RensaFen.DatWebService.getContractPriceGenerationsRequest inValue = new RensaFen.DatWebService.getContractPriceGenerationsRequest();
            inValue.contractID = contractID;
            RensaFen.DatWebService.getContractPriceGenerationsResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getContractPriceGenerations(inValue);
            return retVal.priceDates;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getContractPriceGenerationsResponse1> RensaFen.DatWebService.VehicleRepairService.getContractPriceGenerationsAsync(RensaFen.DatWebService.getContractPriceGenerationsRequest request) {
            return base.Channel.getContractPriceGenerationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getContractPriceGenerationsResponse1> getContractPriceGenerationsAsync(long contractID) {
            RensaFen.DatWebService.getContractPriceGenerationsRequest inValue = new RensaFen.DatWebService.getContractPriceGenerationsRequest();
            inValue.contractID = contractID;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getContractPriceGenerationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.calculateContractResponse1 RensaFen.DatWebService.VehicleRepairService.calculateContract(RensaFen.DatWebService.calculateContractRequest1 request) {
            return base.Channel.calculateContract(request);
        }
        
        public RensaFen.DatWebService.calculateContractResponseCalculationResult calculateContract(RensaFen.DatWebService.calculateContractRequest request) {
            RensaFen.DatWebService.calculateContractRequest1 inValue = new RensaFen.DatWebService.calculateContractRequest1();
            inValue.request = request;
            RensaFen.DatWebService.calculateContractResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).calculateContract(inValue);
            return retVal.calculationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.calculateContractResponse1> RensaFen.DatWebService.VehicleRepairService.calculateContractAsync(RensaFen.DatWebService.calculateContractRequest1 request) {
            return base.Channel.calculateContractAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.calculateContractResponse1> calculateContractAsync(RensaFen.DatWebService.calculateContractRequest request) {
            RensaFen.DatWebService.calculateContractRequest1 inValue = new RensaFen.DatWebService.calculateContractRequest1();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).calculateContractAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.manageAttachmentsResponse1 RensaFen.DatWebService.VehicleRepairService.manageAttachments(RensaFen.DatWebService.manageAttachmentsRequest request) {
            return base.Channel.manageAttachments(request);
        }
        
        public RensaFen.DatWebService.uploadStatus[] manageAttachments(RensaFen.DatWebService.manageAttachmentRequest request) {
            RensaFen.DatWebService.manageAttachmentsRequest inValue = new RensaFen.DatWebService.manageAttachmentsRequest();
            inValue.request = request;
            RensaFen.DatWebService.manageAttachmentsResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).manageAttachments(inValue);
            return retVal.uploadStatusList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.manageAttachmentsResponse1> RensaFen.DatWebService.VehicleRepairService.manageAttachmentsAsync(RensaFen.DatWebService.manageAttachmentsRequest request) {
            return base.Channel.manageAttachmentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.manageAttachmentsResponse1> manageAttachmentsAsync(RensaFen.DatWebService.manageAttachmentRequest request) {
            RensaFen.DatWebService.manageAttachmentsRequest inValue = new RensaFen.DatWebService.manageAttachmentsRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).manageAttachmentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getInsurancesResponse1 RensaFen.DatWebService.VehicleRepairService.getInsurances(RensaFen.DatWebService.getInsurancesRequest request) {
            return base.Channel.getInsurances(request);
        }
        
        public RensaFen.DatWebService.insurance[] getInsurances(RensaFen.DatWebService.InsurancesRequest request) {
            RensaFen.DatWebService.getInsurancesRequest inValue = new RensaFen.DatWebService.getInsurancesRequest();
            inValue.request = request;
            RensaFen.DatWebService.getInsurancesResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getInsurances(inValue);
            return retVal.insurances;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getInsurancesResponse1> RensaFen.DatWebService.VehicleRepairService.getInsurancesAsync(RensaFen.DatWebService.getInsurancesRequest request) {
            return base.Channel.getInsurancesAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getInsurancesResponse1> getInsurancesAsync(RensaFen.DatWebService.InsurancesRequest request) {
            RensaFen.DatWebService.getInsurancesRequest inValue = new RensaFen.DatWebService.getInsurancesRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getInsurancesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getContractResponse1 RensaFen.DatWebService.VehicleRepairService.getContract(RensaFen.DatWebService.getContractRequest1 request) {
            return base.Channel.getContract(request);
        }
        
        public RensaFen.DatWebService.getContractResponseContractResult getContract(RensaFen.DatWebService.getContractRequest request) {
            RensaFen.DatWebService.getContractRequest1 inValue = new RensaFen.DatWebService.getContractRequest1();
            inValue.request = request;
            RensaFen.DatWebService.getContractResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getContract(inValue);
            return retVal.contractResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getContractResponse1> RensaFen.DatWebService.VehicleRepairService.getContractAsync(RensaFen.DatWebService.getContractRequest1 request) {
            return base.Channel.getContractAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getContractResponse1> getContractAsync(RensaFen.DatWebService.getContractRequest request) {
            RensaFen.DatWebService.getContractRequest1 inValue = new RensaFen.DatWebService.getContractRequest1();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getContractAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.calculateNResponse1 RensaFen.DatWebService.VehicleRepairService.calculateN(RensaFen.DatWebService.calculateNRequest1 request) {
            return base.Channel.calculateN(request);
        }
        
        public RensaFen.DatWebService.calculateNResponseCalculationResult calculateN(RensaFen.DatWebService.calculateNRequest request) {
            RensaFen.DatWebService.calculateNRequest1 inValue = new RensaFen.DatWebService.calculateNRequest1();
            inValue.request = request;
            RensaFen.DatWebService.calculateNResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).calculateN(inValue);
            return retVal.calculationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.calculateNResponse1> RensaFen.DatWebService.VehicleRepairService.calculateNAsync(RensaFen.DatWebService.calculateNRequest1 request) {
            return base.Channel.calculateNAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.calculateNResponse1> calculateNAsync(RensaFen.DatWebService.calculateNRequest request) {
            RensaFen.DatWebService.calculateNRequest1 inValue = new RensaFen.DatWebService.calculateNRequest1();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).calculateNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.calculateResponse1 RensaFen.DatWebService.VehicleRepairService.calculate(RensaFen.DatWebService.calculateRequest1 request) {
            return base.Channel.calculate(request);
        }
        
        public RensaFen.DatWebService.calculateResponseCalculationResult calculate(RensaFen.DatWebService.calculateRequest request) {
            RensaFen.DatWebService.calculateRequest1 inValue = new RensaFen.DatWebService.calculateRequest1();
            inValue.request = request;
            RensaFen.DatWebService.calculateResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).calculate(inValue);
            return retVal.calculationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.calculateResponse1> RensaFen.DatWebService.VehicleRepairService.calculateAsync(RensaFen.DatWebService.calculateRequest1 request) {
            return base.Channel.calculateAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.calculateResponse1> calculateAsync(RensaFen.DatWebService.calculateRequest request) {
            RensaFen.DatWebService.calculateRequest1 inValue = new RensaFen.DatWebService.calculateRequest1();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).calculateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getAdditionalItemsResponse1 RensaFen.DatWebService.VehicleRepairService.getAdditionalItems(RensaFen.DatWebService.getAdditionalItemsRequest request) {
            return base.Channel.getAdditionalItems(request);
        }
        
        public RensaFen.DatWebService.additionalItem[] getAdditionalItems(RensaFen.DatWebService.additionalItemsRequest request) {
            RensaFen.DatWebService.getAdditionalItemsRequest inValue = new RensaFen.DatWebService.getAdditionalItemsRequest();
            inValue.request = request;
            RensaFen.DatWebService.getAdditionalItemsResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getAdditionalItems(inValue);
            return retVal.AdditionalItems;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getAdditionalItemsResponse1> RensaFen.DatWebService.VehicleRepairService.getAdditionalItemsAsync(RensaFen.DatWebService.getAdditionalItemsRequest request) {
            return base.Channel.getAdditionalItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getAdditionalItemsResponse1> getAdditionalItemsAsync(RensaFen.DatWebService.additionalItemsRequest request) {
            RensaFen.DatWebService.getAdditionalItemsRequest inValue = new RensaFen.DatWebService.getAdditionalItemsRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getAdditionalItemsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getFillingQuantitiesResponse1 RensaFen.DatWebService.VehicleRepairService.getFillingQuantities(RensaFen.DatWebService.getFillingQuantitiesRequest request) {
            return base.Channel.getFillingQuantities(request);
        }
        
        public RensaFen.DatWebService.Fluid[] getFillingQuantities(RensaFen.DatWebService.fillingQuantitiesRequest request) {
            RensaFen.DatWebService.getFillingQuantitiesRequest inValue = new RensaFen.DatWebService.getFillingQuantitiesRequest();
            inValue.request = request;
            RensaFen.DatWebService.getFillingQuantitiesResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).getFillingQuantities(inValue);
            return retVal.FillingQuantities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getFillingQuantitiesResponse1> RensaFen.DatWebService.VehicleRepairService.getFillingQuantitiesAsync(RensaFen.DatWebService.getFillingQuantitiesRequest request) {
            return base.Channel.getFillingQuantitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getFillingQuantitiesResponse1> getFillingQuantitiesAsync(RensaFen.DatWebService.fillingQuantitiesRequest request) {
            RensaFen.DatWebService.getFillingQuantitiesRequest inValue = new RensaFen.DatWebService.getFillingQuantitiesRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).getFillingQuantitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.listAttachmentsResponse1 RensaFen.DatWebService.VehicleRepairService.listAttachments(RensaFen.DatWebService.listAttachmentsRequest1 request) {
            return base.Channel.listAttachments(request);
        }
        
        public RensaFen.DatWebService.Attachment[] listAttachments(RensaFen.DatWebService.listAttachmentsRequest request) {
            RensaFen.DatWebService.listAttachmentsRequest1 inValue = new RensaFen.DatWebService.listAttachmentsRequest1();
            inValue.request = request;
            RensaFen.DatWebService.listAttachmentsResponse1 retVal = ((RensaFen.DatWebService.VehicleRepairService)(this)).listAttachments(inValue);
            return retVal.Attachments;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.listAttachmentsResponse1> RensaFen.DatWebService.VehicleRepairService.listAttachmentsAsync(RensaFen.DatWebService.listAttachmentsRequest1 request) {
            return base.Channel.listAttachmentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.listAttachmentsResponse1> listAttachmentsAsync(RensaFen.DatWebService.listAttachmentsRequest request) {
            RensaFen.DatWebService.listAttachmentsRequest1 inValue = new RensaFen.DatWebService.listAttachmentsRequest1();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleRepairService)(this)).listAttachmentsAsync(inValue);
        }
    }
}
