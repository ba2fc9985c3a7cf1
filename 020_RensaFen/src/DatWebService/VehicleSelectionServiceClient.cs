namespace RensaFen.DatWebService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VehicleSelectionServiceClient : System.ServiceModel.ClientBase<VehicleSelectionService>, VehicleSelectionService {

        public VehicleSelectionServiceClient() {
        }

        public VehicleSelectionServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public VehicleSelectionServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public VehicleSelectionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public VehicleSelectionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getVersionResponse1 VehicleSelectionService.getVersion(getVersionRequest request) {
            return base.Channel.getVersion(request);
        }

        public string getVersion(abstractSelectionRequest1 request) {
            getVersionRequest inValue = new getVersionRequest();
            inValue.request = request;
            getVersionResponse1 retVal = ((VehicleSelectionService)(this)).getVersion(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getVersionResponse1> VehicleSelectionService.getVersionAsync(getVersionRequest request) {
            return base.Channel.getVersionAsync(request);
        }

        public System.Threading.Tasks.Task<getVersionResponse1> getVersionAsync(abstractSelectionRequest1 request) {
            getVersionRequest inValue = new getVersionRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getVersionAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSubModelsResponse VehicleSelectionService.getSubModels(getSubModelsRequest request) {
            return base.Channel.getSubModels(request);
        }

        public integerStringPair[] getSubModels(subModelSelectionRequest request) {
            getSubModelsRequest inValue = new getSubModelsRequest();
            inValue.request = request;
            getSubModelsResponse retVal = ((VehicleSelectionService)(this)).getSubModels(inValue);
            return retVal.subModel;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getSubModelsResponse> VehicleSelectionService.getSubModelsAsync(getSubModelsRequest request) {
            return base.Channel.getSubModelsAsync(request);
        }

        public System.Threading.Tasks.Task<getSubModelsResponse> getSubModelsAsync(subModelSelectionRequest request) {
            getSubModelsRequest inValue = new getSubModelsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getSubModelsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getBaseModelsResponse VehicleSelectionService.getBaseModels(getBaseModelsRequest request) {
            return base.Channel.getBaseModels(request);
        }

        public integerStringPair[] getBaseModels(baseModelSelectionRequest request) {
            getBaseModelsRequest inValue = new getBaseModelsRequest();
            inValue.request = request;
            getBaseModelsResponse retVal = ((VehicleSelectionService)(this)).getBaseModels(inValue);
            return retVal.baseModel;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getBaseModelsResponse> VehicleSelectionService.getBaseModelsAsync(getBaseModelsRequest request) {
            return base.Channel.getBaseModelsAsync(request);
        }

        public System.Threading.Tasks.Task<getBaseModelsResponse> getBaseModelsAsync(baseModelSelectionRequest request) {
            getBaseModelsRequest inValue = new getBaseModelsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getBaseModelsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getManufacturersResponse VehicleSelectionService.getManufacturers(getManufacturersRequest request) {
            return base.Channel.getManufacturers(request);
        }

        public integerStringPair[] getManufacturers(manufacturerSelectionRequest request) {
            getManufacturersRequest inValue = new getManufacturersRequest();
            inValue.request = request;
            getManufacturersResponse retVal = ((VehicleSelectionService)(this)).getManufacturers(inValue);
            return retVal.manufacturer;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getManufacturersResponse> VehicleSelectionService.getManufacturersAsync(getManufacturersRequest request) {
            return base.Channel.getManufacturersAsync(request);
        }

        public System.Threading.Tasks.Task<getManufacturersResponse> getManufacturersAsync(manufacturerSelectionRequest request) {
            getManufacturersRequest inValue = new getManufacturersRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getManufacturersAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getBaseModelsNResponse VehicleSelectionService.getBaseModelsN(getBaseModelsNRequest request) {
            return base.Channel.getBaseModelsN(request);
        }

        public baseModelResult[] getBaseModelsN(baseModelSelectionRequest request) {
            getBaseModelsNRequest inValue = new getBaseModelsNRequest();
            inValue.request = request;
            getBaseModelsNResponse retVal = ((VehicleSelectionService)(this)).getBaseModelsN(inValue);
            return retVal.baseModelN;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getBaseModelsNResponse> VehicleSelectionService.getBaseModelsNAsync(getBaseModelsNRequest request) {
            return base.Channel.getBaseModelsNAsync(request);
        }

        public System.Threading.Tasks.Task<getBaseModelsNResponse> getBaseModelsNAsync(baseModelSelectionRequest request) {
            getBaseModelsNRequest inValue = new getBaseModelsNRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getBaseModelsNAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getVehicleTypesResponse VehicleSelectionService.getVehicleTypes(getVehicleTypesRequest request) {
            return base.Channel.getVehicleTypes(request);
        }

        public integerStringPair[] getVehicleTypes(basicSelectionRequest1 request) {
            getVehicleTypesRequest inValue = new getVehicleTypesRequest();
            inValue.request = request;
            getVehicleTypesResponse retVal = ((VehicleSelectionService)(this)).getVehicleTypes(inValue);
            return retVal.vehicleType;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getVehicleTypesResponse> VehicleSelectionService.getVehicleTypesAsync(getVehicleTypesRequest request) {
            return base.Channel.getVehicleTypesAsync(request);
        }

        public System.Threading.Tasks.Task<getVehicleTypesResponse> getVehicleTypesAsync(basicSelectionRequest1 request) {
            getVehicleTypesRequest inValue = new getVehicleTypesRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getVehicleTypesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHgvPlatformAggregateManufacturersResponse VehicleSelectionService.getHgvPlatformAggregateManufacturers(getHgvPlatformAggregateManufacturersRequest request) {
            return base.Channel.getHgvPlatformAggregateManufacturers(request);
        }

        public integerStringPair[] getHgvPlatformAggregateManufacturers(abstractSelectionRequest1 request) {
            getHgvPlatformAggregateManufacturersRequest inValue = new getHgvPlatformAggregateManufacturersRequest();
            inValue.request = request;
            getHgvPlatformAggregateManufacturersResponse retVal = ((VehicleSelectionService)(this)).getHgvPlatformAggregateManufacturers(inValue);
            return retVal.hgvPlatformAggregateManufacturer;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getHgvPlatformAggregateManufacturersResponse> VehicleSelectionService.getHgvPlatformAggregateManufacturersAsync(getHgvPlatformAggregateManufacturersRequest request) {
            return base.Channel.getHgvPlatformAggregateManufacturersAsync(request);
        }

        public System.Threading.Tasks.Task<getHgvPlatformAggregateManufacturersResponse> getHgvPlatformAggregateManufacturersAsync(abstractSelectionRequest1 request) {
            getHgvPlatformAggregateManufacturersRequest inValue = new getHgvPlatformAggregateManufacturersRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getHgvPlatformAggregateManufacturersAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSuspensionOptionsResponse VehicleSelectionService.getSuspensionOptions(getSuspensionOptionsRequest request) {
            return base.Channel.getSuspensionOptions(request);
        }

        public integerStringPair[] getSuspensionOptions(subTypeVariantEquipmentSelectionRequest request) {
            getSuspensionOptionsRequest inValue = new getSuspensionOptionsRequest();
            inValue.request = request;
            getSuspensionOptionsResponse retVal = ((VehicleSelectionService)(this)).getSuspensionOptions(inValue);
            return retVal.suspensionOption;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getSuspensionOptionsResponse> VehicleSelectionService.getSuspensionOptionsAsync(getSuspensionOptionsRequest request) {
            return base.Channel.getSuspensionOptionsAsync(request);
        }

        public System.Threading.Tasks.Task<getSuspensionOptionsResponse> getSuspensionOptionsAsync(subTypeVariantEquipmentSelectionRequest request) {
            getSuspensionOptionsRequest inValue = new getSuspensionOptionsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getSuspensionOptionsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getConstructionPeriodsNResponse1 VehicleSelectionService.getConstructionPeriodsN(getConstructionPeriodsNRequest request) {
            return base.Channel.getConstructionPeriodsN(request);
        }

        public constructionTimePeriod getConstructionPeriodsN(constructionPeriodSelectionRequest1 request) {
            getConstructionPeriodsNRequest inValue = new getConstructionPeriodsNRequest();
            inValue.request = request;
            getConstructionPeriodsNResponse1 retVal = ((VehicleSelectionService)(this)).getConstructionPeriodsN(inValue);
            return retVal.constructionPeriodN;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getConstructionPeriodsNResponse1> VehicleSelectionService.getConstructionPeriodsNAsync(getConstructionPeriodsNRequest request) {
            return base.Channel.getConstructionPeriodsNAsync(request);
        }

        public System.Threading.Tasks.Task<getConstructionPeriodsNResponse1> getConstructionPeriodsNAsync(constructionPeriodSelectionRequest1 request) {
            getConstructionPeriodsNRequest inValue = new getConstructionPeriodsNRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getConstructionPeriodsNAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGearingOptionsResponse VehicleSelectionService.getGearingOptions(getGearingOptionsRequest request) {
            return base.Channel.getGearingOptions(request);
        }

        public integerStringPair[] getGearingOptions(subTypeVariantEquipmentSelectionRequest request) {
            getGearingOptionsRequest inValue = new getGearingOptionsRequest();
            inValue.request = request;
            getGearingOptionsResponse retVal = ((VehicleSelectionService)(this)).getGearingOptions(inValue);
            return retVal.gearingOption;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getGearingOptionsResponse> VehicleSelectionService.getGearingOptionsAsync(getGearingOptionsRequest request) {
            return base.Channel.getGearingOptionsAsync(request);
        }

        public System.Threading.Tasks.Task<getGearingOptionsResponse> getGearingOptionsAsync(subTypeVariantEquipmentSelectionRequest request) {
            getGearingOptionsRequest inValue = new getGearingOptionsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getGearingOptionsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getEquipmentLineOptionsResponse VehicleSelectionService.getEquipmentLineOptions(getEquipmentLineOptionsRequest request) {
            return base.Channel.getEquipmentLineOptions(request);
        }

        public integerStringPair[] getEquipmentLineOptions(subTypeVariantEquipmentSelectionRequest request) {
            getEquipmentLineOptionsRequest inValue = new getEquipmentLineOptionsRequest();
            inValue.request = request;
            getEquipmentLineOptionsResponse retVal = ((VehicleSelectionService)(this)).getEquipmentLineOptions(inValue);
            return retVal.equipmentLineOption;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEquipmentLineOptionsResponse> VehicleSelectionService.getEquipmentLineOptionsAsync(getEquipmentLineOptionsRequest request) {
            return base.Channel.getEquipmentLineOptionsAsync(request);
        }

        public System.Threading.Tasks.Task<getEquipmentLineOptionsResponse> getEquipmentLineOptionsAsync(subTypeVariantEquipmentSelectionRequest request) {
            getEquipmentLineOptionsRequest inValue = new getEquipmentLineOptionsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getEquipmentLineOptionsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPriceFocusCasesResponse VehicleSelectionService.getPriceFocusCases(getPriceFocusCasesRequest request) {
            return base.Channel.getPriceFocusCases(request);
        }

        public stringStringPair2[] getPriceFocusCases(priceFocusSelectionRequest1 request) {
            getPriceFocusCasesRequest inValue = new getPriceFocusCasesRequest();
            inValue.request = request;
            getPriceFocusCasesResponse retVal = ((VehicleSelectionService)(this)).getPriceFocusCases(inValue);
            return retVal.priceFocusCase;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPriceFocusCasesResponse> VehicleSelectionService.getPriceFocusCasesAsync(getPriceFocusCasesRequest request) {
            return base.Channel.getPriceFocusCasesAsync(request);
        }

        public System.Threading.Tasks.Task<getPriceFocusCasesResponse> getPriceFocusCasesAsync(priceFocusSelectionRequest1 request) {
            getPriceFocusCasesRequest inValue = new getPriceFocusCasesRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getPriceFocusCasesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHgvPlatformAggregateModelDataResponse1 VehicleSelectionService.getHgvPlatformAggregateModelData(getHgvPlatformAggregateModelDataRequest request) {
            return base.Channel.getHgvPlatformAggregateModelData(request);
        }

        public getHgvPlatformAggregateModelDataResponseVXS getHgvPlatformAggregateModelData(hgvPlatformAggregateModelDataRequest request) {
            getHgvPlatformAggregateModelDataRequest inValue = new getHgvPlatformAggregateModelDataRequest();
            inValue.request = request;
            getHgvPlatformAggregateModelDataResponse1 retVal = ((VehicleSelectionService)(this)).getHgvPlatformAggregateModelData(inValue);
            return retVal.VXS;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getHgvPlatformAggregateModelDataResponse1> VehicleSelectionService.getHgvPlatformAggregateModelDataAsync(getHgvPlatformAggregateModelDataRequest request) {
            return base.Channel.getHgvPlatformAggregateModelDataAsync(request);
        }

        public System.Threading.Tasks.Task<getHgvPlatformAggregateModelDataResponse1> getHgvPlatformAggregateModelDataAsync(hgvPlatformAggregateModelDataRequest request) {
            getHgvPlatformAggregateModelDataRequest inValue = new getHgvPlatformAggregateModelDataRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getHgvPlatformAggregateModelDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNumberOfAxleOptionsResponse VehicleSelectionService.getNumberOfAxleOptions(getNumberOfAxleOptionsRequest request) {
            return base.Channel.getNumberOfAxleOptions(request);
        }

        public integerStringPair[] getNumberOfAxleOptions(subTypeVariantEquipmentSelectionRequest request) {
            getNumberOfAxleOptionsRequest inValue = new getNumberOfAxleOptionsRequest();
            inValue.request = request;
            getNumberOfAxleOptionsResponse retVal = ((VehicleSelectionService)(this)).getNumberOfAxleOptions(inValue);
            return retVal.numberOfAxleOption;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getNumberOfAxleOptionsResponse> VehicleSelectionService.getNumberOfAxleOptionsAsync(getNumberOfAxleOptionsRequest request) {
            return base.Channel.getNumberOfAxleOptionsAsync(request);
        }

        public System.Threading.Tasks.Task<getNumberOfAxleOptionsResponse> getNumberOfAxleOptionsAsync(subTypeVariantEquipmentSelectionRequest request) {
            getNumberOfAxleOptionsRequest inValue = new getNumberOfAxleOptionsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getNumberOfAxleOptionsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClassificationGroupsResponse VehicleSelectionService.getClassificationGroups(getClassificationGroupsRequest request) {
            return base.Channel.getClassificationGroups(request);
        }

        public int[] getClassificationGroups(subTypeVariantSelectionRequest request) {
            getClassificationGroupsRequest inValue = new getClassificationGroupsRequest();
            inValue.request = request;
            getClassificationGroupsResponse retVal = ((VehicleSelectionService)(this)).getClassificationGroups(inValue);
            return retVal.classificationGroup;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getClassificationGroupsResponse> VehicleSelectionService.getClassificationGroupsAsync(getClassificationGroupsRequest request) {
            return base.Channel.getClassificationGroupsAsync(request);
        }

        public System.Threading.Tasks.Task<getClassificationGroupsResponse> getClassificationGroupsAsync(subTypeVariantSelectionRequest request) {
            getClassificationGroupsRequest inValue = new getClassificationGroupsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getClassificationGroupsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWheelBaseOptionsResponse VehicleSelectionService.getWheelBaseOptions(getWheelBaseOptionsRequest request) {
            return base.Channel.getWheelBaseOptions(request);
        }

        public integerStringPair[] getWheelBaseOptions(subTypeVariantEquipmentSelectionRequest request) {
            getWheelBaseOptionsRequest inValue = new getWheelBaseOptionsRequest();
            inValue.request = request;
            getWheelBaseOptionsResponse retVal = ((VehicleSelectionService)(this)).getWheelBaseOptions(inValue);
            return retVal.wheelBaseOption;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getWheelBaseOptionsResponse> VehicleSelectionService.getWheelBaseOptionsAsync(getWheelBaseOptionsRequest request) {
            return base.Channel.getWheelBaseOptionsAsync(request);
        }

        public System.Threading.Tasks.Task<getWheelBaseOptionsResponse> getWheelBaseOptionsAsync(subTypeVariantEquipmentSelectionRequest request) {
            getWheelBaseOptionsRequest inValue = new getWheelBaseOptionsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getWheelBaseOptionsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHgvPlatformAggregateModelsResponse VehicleSelectionService.getHgvPlatformAggregateModels(getHgvPlatformAggregateModelsRequest request) {
            return base.Channel.getHgvPlatformAggregateModels(request);
        }

        public integerStringPair[] getHgvPlatformAggregateModels(hgvPlatformAggregateModelSelectionRequest request) {
            getHgvPlatformAggregateModelsRequest inValue = new getHgvPlatformAggregateModelsRequest();
            inValue.request = request;
            getHgvPlatformAggregateModelsResponse retVal = ((VehicleSelectionService)(this)).getHgvPlatformAggregateModels(inValue);
            return retVal.hgvPlatformAggregateModel;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getHgvPlatformAggregateModelsResponse> VehicleSelectionService.getHgvPlatformAggregateModelsAsync(getHgvPlatformAggregateModelsRequest request) {
            return base.Channel.getHgvPlatformAggregateModelsAsync(request);
        }

        public System.Threading.Tasks.Task<getHgvPlatformAggregateModelsResponse> getHgvPlatformAggregateModelsAsync(hgvPlatformAggregateModelSelectionRequest request) {
            getHgvPlatformAggregateModelsRequest inValue = new getHgvPlatformAggregateModelsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getHgvPlatformAggregateModelsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSubModelsByTextSearchResponse1 VehicleSelectionService.getSubModelsByTextSearch(getSubModelsByTextSearchRequest request) {
            return base.Channel.getSubModelsByTextSearch(request);
        }

        public subModelByTextSearchSelectionResponse getSubModelsByTextSearch(subModelByTextSearchSelectionRequest request) {
            getSubModelsByTextSearchRequest inValue = new getSubModelsByTextSearchRequest();
            inValue.request = request;
            getSubModelsByTextSearchResponse1 retVal = ((VehicleSelectionService)(this)).getSubModelsByTextSearch(inValue);
            return retVal.subModelsByTextSearch;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getSubModelsByTextSearchResponse1> VehicleSelectionService.getSubModelsByTextSearchAsync(getSubModelsByTextSearchRequest request) {
            return base.Channel.getSubModelsByTextSearchAsync(request);
        }

        public System.Threading.Tasks.Task<getSubModelsByTextSearchResponse1> getSubModelsByTextSearchAsync(subModelByTextSearchSelectionRequest request) {
            getSubModelsByTextSearchRequest inValue = new getSubModelsByTextSearchRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getSubModelsByTextSearchAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getConstructionOptionsResponse VehicleSelectionService.getConstructionOptions(getConstructionOptionsRequest request) {
            return base.Channel.getConstructionOptions(request);
        }

        public integerStringPair[] getConstructionOptions(subTypeVariantEquipmentSelectionRequest request) {
            getConstructionOptionsRequest inValue = new getConstructionOptionsRequest();
            inValue.request = request;
            getConstructionOptionsResponse retVal = ((VehicleSelectionService)(this)).getConstructionOptions(inValue);
            return retVal.constructionOption;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getConstructionOptionsResponse> VehicleSelectionService.getConstructionOptionsAsync(getConstructionOptionsRequest request) {
            return base.Channel.getConstructionOptionsAsync(request);
        }

        public System.Threading.Tasks.Task<getConstructionOptionsResponse> getConstructionOptionsAsync(subTypeVariantEquipmentSelectionRequest request) {
            getConstructionOptionsRequest inValue = new getConstructionOptionsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getConstructionOptionsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOptionsbyClassificationResponse VehicleSelectionService.getOptionsbyClassification(getOptionsbyClassificationRequest request) {
            return base.Channel.getOptionsbyClassification(request);
        }

        public integerStringPair[] getOptionsbyClassification(subTypeVariantClassifiedEquipmentSelectionRequest request) {
            getOptionsbyClassificationRequest inValue = new getOptionsbyClassificationRequest();
            inValue.request = request;
            getOptionsbyClassificationResponse retVal = ((VehicleSelectionService)(this)).getOptionsbyClassification(inValue);
            return retVal.options;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getOptionsbyClassificationResponse> VehicleSelectionService.getOptionsbyClassificationAsync(getOptionsbyClassificationRequest request) {
            return base.Channel.getOptionsbyClassificationAsync(request);
        }

        public System.Threading.Tasks.Task<getOptionsbyClassificationResponse> getOptionsbyClassificationAsync(subTypeVariantClassifiedEquipmentSelectionRequest request) {
            getOptionsbyClassificationRequest inValue = new getOptionsbyClassificationRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getOptionsbyClassificationAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCarBodyOptionsResponse VehicleSelectionService.getCarBodyOptions(getCarBodyOptionsRequest request) {
            return base.Channel.getCarBodyOptions(request);
        }

        public integerStringPair[] getCarBodyOptions(subTypeVariantEquipmentSelectionRequest request) {
            getCarBodyOptionsRequest inValue = new getCarBodyOptionsRequest();
            inValue.request = request;
            getCarBodyOptionsResponse retVal = ((VehicleSelectionService)(this)).getCarBodyOptions(inValue);
            return retVal.carBodyOption;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCarBodyOptionsResponse> VehicleSelectionService.getCarBodyOptionsAsync(getCarBodyOptionsRequest request) {
            return base.Channel.getCarBodyOptionsAsync(request);
        }

        public System.Threading.Tasks.Task<getCarBodyOptionsResponse> getCarBodyOptionsAsync(subTypeVariantEquipmentSelectionRequest request) {
            getCarBodyOptionsRequest inValue = new getCarBodyOptionsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getCarBodyOptionsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGrossVehicleWeightOptionsResponse VehicleSelectionService.getGrossVehicleWeightOptions(getGrossVehicleWeightOptionsRequest request) {
            return base.Channel.getGrossVehicleWeightOptions(request);
        }

        public integerStringPair[] getGrossVehicleWeightOptions(subTypeVariantEquipmentSelectionRequest request) {
            getGrossVehicleWeightOptionsRequest inValue = new getGrossVehicleWeightOptionsRequest();
            inValue.request = request;
            getGrossVehicleWeightOptionsResponse retVal = ((VehicleSelectionService)(this)).getGrossVehicleWeightOptions(inValue);
            return retVal.grossVehicleWeightOption;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getGrossVehicleWeightOptionsResponse> VehicleSelectionService.getGrossVehicleWeightOptionsAsync(getGrossVehicleWeightOptionsRequest request) {
            return base.Channel.getGrossVehicleWeightOptionsAsync(request);
        }

        public System.Threading.Tasks.Task<getGrossVehicleWeightOptionsResponse> getGrossVehicleWeightOptionsAsync(subTypeVariantEquipmentSelectionRequest request) {
            getGrossVehicleWeightOptionsRequest inValue = new getGrossVehicleWeightOptionsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getGrossVehicleWeightOptionsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTypeOfDriveOptionsResponse VehicleSelectionService.getTypeOfDriveOptions(getTypeOfDriveOptionsRequest request) {
            return base.Channel.getTypeOfDriveOptions(request);
        }

        public integerStringPair[] getTypeOfDriveOptions(subTypeVariantEquipmentSelectionRequest request) {
            getTypeOfDriveOptionsRequest inValue = new getTypeOfDriveOptionsRequest();
            inValue.request = request;
            getTypeOfDriveOptionsResponse retVal = ((VehicleSelectionService)(this)).getTypeOfDriveOptions(inValue);
            return retVal.typeOfDriveOption;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTypeOfDriveOptionsResponse> VehicleSelectionService.getTypeOfDriveOptionsAsync(getTypeOfDriveOptionsRequest request) {
            return base.Channel.getTypeOfDriveOptionsAsync(request);
        }

        public System.Threading.Tasks.Task<getTypeOfDriveOptionsResponse> getTypeOfDriveOptionsAsync(subTypeVariantEquipmentSelectionRequest request) {
            getTypeOfDriveOptionsRequest inValue = new getTypeOfDriveOptionsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getTypeOfDriveOptionsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDriversCabOptionsResponse VehicleSelectionService.getDriversCabOptions(getDriversCabOptionsRequest request) {
            return base.Channel.getDriversCabOptions(request);
        }

        public integerStringPair[] getDriversCabOptions(subTypeVariantEquipmentSelectionRequest request) {
            getDriversCabOptionsRequest inValue = new getDriversCabOptionsRequest();
            inValue.request = request;
            getDriversCabOptionsResponse retVal = ((VehicleSelectionService)(this)).getDriversCabOptions(inValue);
            return retVal.driversCabOption;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDriversCabOptionsResponse> VehicleSelectionService.getDriversCabOptionsAsync(getDriversCabOptionsRequest request) {
            return base.Channel.getDriversCabOptionsAsync(request);
        }

        public System.Threading.Tasks.Task<getDriversCabOptionsResponse> getDriversCabOptionsAsync(subTypeVariantEquipmentSelectionRequest request) {
            getDriversCabOptionsRequest inValue = new getDriversCabOptionsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getDriversCabOptionsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPriceFocusConstructionYearsResponse VehicleSelectionService.getPriceFocusConstructionYears(getPriceFocusConstructionYearsRequest request) {
            return base.Channel.getPriceFocusConstructionYears(request);
        }

        public int[] getPriceFocusConstructionYears(priceFocusSelectionRequest1 request) {
            getPriceFocusConstructionYearsRequest inValue = new getPriceFocusConstructionYearsRequest();
            inValue.request = request;
            getPriceFocusConstructionYearsResponse retVal = ((VehicleSelectionService)(this)).getPriceFocusConstructionYears(inValue);
            return retVal.priceFocusConstructionYear;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPriceFocusConstructionYearsResponse> VehicleSelectionService.getPriceFocusConstructionYearsAsync(getPriceFocusConstructionYearsRequest request) {
            return base.Channel.getPriceFocusConstructionYearsAsync(request);
        }

        public System.Threading.Tasks.Task<getPriceFocusConstructionYearsResponse> getPriceFocusConstructionYearsAsync(priceFocusSelectionRequest1 request) {
            getPriceFocusConstructionYearsRequest inValue = new getPriceFocusConstructionYearsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getPriceFocusConstructionYearsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHgvPlatformTypesResponse VehicleSelectionService.getHgvPlatformTypes(getHgvPlatformTypesRequest request) {
            return base.Channel.getHgvPlatformTypes(request);
        }

        public integerStringPair[] getHgvPlatformTypes(basicSelectionRequest1 request) {
            getHgvPlatformTypesRequest inValue = new getHgvPlatformTypesRequest();
            inValue.request = request;
            getHgvPlatformTypesResponse retVal = ((VehicleSelectionService)(this)).getHgvPlatformTypes(inValue);
            return retVal.hgvPlatformType;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getHgvPlatformTypesResponse> VehicleSelectionService.getHgvPlatformTypesAsync(getHgvPlatformTypesRequest request) {
            return base.Channel.getHgvPlatformTypesAsync(request);
        }

        public System.Threading.Tasks.Task<getHgvPlatformTypesResponse> getHgvPlatformTypesAsync(basicSelectionRequest1 request) {
            getHgvPlatformTypesRequest inValue = new getHgvPlatformTypesRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getHgvPlatformTypesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHgvPlatformSubModelsResponse VehicleSelectionService.getHgvPlatformSubModels(getHgvPlatformSubModelsRequest request) {
            return base.Channel.getHgvPlatformSubModels(request);
        }

        public integerStringPair[] getHgvPlatformSubModels(hgvPlatformSubModelSelectionRequest request) {
            getHgvPlatformSubModelsRequest inValue = new getHgvPlatformSubModelsRequest();
            inValue.request = request;
            getHgvPlatformSubModelsResponse retVal = ((VehicleSelectionService)(this)).getHgvPlatformSubModels(inValue);
            return retVal.hgvPlatformSubModel;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getHgvPlatformSubModelsResponse> VehicleSelectionService.getHgvPlatformSubModelsAsync(getHgvPlatformSubModelsRequest request) {
            return base.Channel.getHgvPlatformSubModelsAsync(request);
        }

        public System.Threading.Tasks.Task<getHgvPlatformSubModelsResponse> getHgvPlatformSubModelsAsync(hgvPlatformSubModelSelectionRequest request) {
            getHgvPlatformSubModelsRequest inValue = new getHgvPlatformSubModelsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getHgvPlatformSubModelsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHgvPlatformSubModelDataResponse1 VehicleSelectionService.getHgvPlatformSubModelData(getHgvPlatformSubModelDataRequest request) {
            return base.Channel.getHgvPlatformSubModelData(request);
        }

        public getHgvPlatformSubModelDataResponseVXS getHgvPlatformSubModelData(hgvPlatformSubModelDataRequest request) {
            getHgvPlatformSubModelDataRequest inValue = new getHgvPlatformSubModelDataRequest();
            inValue.request = request;
            getHgvPlatformSubModelDataResponse1 retVal = ((VehicleSelectionService)(this)).getHgvPlatformSubModelData(inValue);
            return retVal.VXS;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getHgvPlatformSubModelDataResponse1> VehicleSelectionService.getHgvPlatformSubModelDataAsync(getHgvPlatformSubModelDataRequest request) {
            return base.Channel.getHgvPlatformSubModelDataAsync(request);
        }

        public System.Threading.Tasks.Task<getHgvPlatformSubModelDataResponse1> getHgvPlatformSubModelDataAsync(hgvPlatformSubModelDataRequest request) {
            getHgvPlatformSubModelDataRequest inValue = new getHgvPlatformSubModelDataRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getHgvPlatformSubModelDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHgvPlatformManufacturersResponse VehicleSelectionService.getHgvPlatformManufacturers(getHgvPlatformManufacturersRequest request) {
            return base.Channel.getHgvPlatformManufacturers(request);
        }

        public integerStringPair[] getHgvPlatformManufacturers(hgvPlatformManufacturerSelectionRequest request) {
            getHgvPlatformManufacturersRequest inValue = new getHgvPlatformManufacturersRequest();
            inValue.request = request;
            getHgvPlatformManufacturersResponse retVal = ((VehicleSelectionService)(this)).getHgvPlatformManufacturers(inValue);
            return retVal.hgvPlatformManufacturer;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getHgvPlatformManufacturersResponse> VehicleSelectionService.getHgvPlatformManufacturersAsync(getHgvPlatformManufacturersRequest request) {
            return base.Channel.getHgvPlatformManufacturersAsync(request);
        }

        public System.Threading.Tasks.Task<getHgvPlatformManufacturersResponse> getHgvPlatformManufacturersAsync(hgvPlatformManufacturerSelectionRequest request) {
            getHgvPlatformManufacturersRequest inValue = new getHgvPlatformManufacturersRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getHgvPlatformManufacturersAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHgvPlatformBaseModelsResponse VehicleSelectionService.getHgvPlatformBaseModels(getHgvPlatformBaseModelsRequest request) {
            return base.Channel.getHgvPlatformBaseModels(request);
        }

        public integerStringPair[] getHgvPlatformBaseModels(hgvPlatformBaseModelSelectionRequest request) {
            getHgvPlatformBaseModelsRequest inValue = new getHgvPlatformBaseModelsRequest();
            inValue.request = request;
            getHgvPlatformBaseModelsResponse retVal = ((VehicleSelectionService)(this)).getHgvPlatformBaseModels(inValue);
            return retVal.hgvPlatformBaseModel;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getHgvPlatformBaseModelsResponse> VehicleSelectionService.getHgvPlatformBaseModelsAsync(getHgvPlatformBaseModelsRequest request) {
            return base.Channel.getHgvPlatformBaseModelsAsync(request);
        }

        public System.Threading.Tasks.Task<getHgvPlatformBaseModelsResponse> getHgvPlatformBaseModelsAsync(hgvPlatformBaseModelSelectionRequest request) {
            getHgvPlatformBaseModelsRequest inValue = new getHgvPlatformBaseModelsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getHgvPlatformBaseModelsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getEngineOptionsResponse VehicleSelectionService.getEngineOptions(getEngineOptionsRequest request) {
            return base.Channel.getEngineOptions(request);
        }

        public integerStringPair[] getEngineOptions(subTypeVariantEquipmentSelectionRequest request) {
            getEngineOptionsRequest inValue = new getEngineOptionsRequest();
            inValue.request = request;
            getEngineOptionsResponse retVal = ((VehicleSelectionService)(this)).getEngineOptions(inValue);
            return retVal.engineOption;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEngineOptionsResponse> VehicleSelectionService.getEngineOptionsAsync(getEngineOptionsRequest request) {
            return base.Channel.getEngineOptionsAsync(request);
        }

        public System.Threading.Tasks.Task<getEngineOptionsResponse> getEngineOptionsAsync(subTypeVariantEquipmentSelectionRequest request) {
            getEngineOptionsRequest inValue = new getEngineOptionsRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getEngineOptionsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        compileDatECodeResponse1 VehicleSelectionService.compileDatECode(compileDatECodeRequest request) {
            return base.Channel.compileDatECode(request);
        }

        public string compileDatECode(subTypeVariantNumberSelectionRequest request) {
            compileDatECodeRequest inValue = new compileDatECodeRequest();
            inValue.request = request;
            compileDatECodeResponse1 retVal = ((VehicleSelectionService)(this)).compileDatECode(inValue);
            return retVal.datECode;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<compileDatECodeResponse1> VehicleSelectionService.compileDatECodeAsync(compileDatECodeRequest request) {
            return base.Channel.compileDatECodeAsync(request);
        }

        public System.Threading.Tasks.Task<compileDatECodeResponse1> compileDatECodeAsync(subTypeVariantNumberSelectionRequest request) {
            compileDatECodeRequest inValue = new compileDatECodeRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).compileDatECodeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getVehicleDataResponse1 VehicleSelectionService.getVehicleData(getVehicleDataRequest request) {
            return base.Channel.getVehicleData(request);
        }

        public getVehicleDataResponseVXS getVehicleData(vehicleDataSelectionRequest request) {
            getVehicleDataRequest inValue = new getVehicleDataRequest();
            inValue.request = request;
            getVehicleDataResponse1 retVal = ((VehicleSelectionService)(this)).getVehicleData(inValue);
            return retVal.VXS;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getVehicleDataResponse1> VehicleSelectionService.getVehicleDataAsync(getVehicleDataRequest request) {
            return base.Channel.getVehicleDataAsync(request);
        }

        public System.Threading.Tasks.Task<getVehicleDataResponse1> getVehicleDataAsync(vehicleDataSelectionRequest request) {
            getVehicleDataRequest inValue = new getVehicleDataRequest();
            inValue.request = request;
            return ((VehicleSelectionService)(this)).getVehicleDataAsync(inValue);
        }
    }
}
