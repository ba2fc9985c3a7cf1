namespace RensaFen.DatWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", ConfigurationName="DatWebService.VehicleSelectionService")]
    public interface VehicleSelectionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getVersionRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVersionResponse1 getVersion(getVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getVersionRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getVersionResponse")]
        System.Threading.Tasks.Task<getVersionResponse1> getVersionAsync(getVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getSubModelsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getSubModelsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSubModelsResponse getSubModels(getSubModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getSubModelsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getSubModelsResponse")]
        System.Threading.Tasks.Task<getSubModelsResponse> getSubModelsAsync(getSubModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getBaseModelsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getBaseModelsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBaseModelsResponse getBaseModels(getBaseModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getBaseModelsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getBaseModelsResponse")]
        System.Threading.Tasks.Task<getBaseModelsResponse> getBaseModelsAsync(getBaseModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getManufacturersRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getManufacturersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getManufacturersResponse getManufacturers(getManufacturersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getManufacturersRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getManufacturersResponse")]
        System.Threading.Tasks.Task<getManufacturersResponse> getManufacturersAsync(getManufacturersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getBaseModelsNRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getBaseModelsNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBaseModelsNResponse getBaseModelsN(getBaseModelsNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getBaseModelsNRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getBaseModelsNResponse")]
        System.Threading.Tasks.Task<getBaseModelsNResponse> getBaseModelsNAsync(getBaseModelsNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getVehicleTypesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getVehicleTypesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleTypesResponse getVehicleTypes(getVehicleTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getVehicleTypesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getVehicleTypesResponse")]
        System.Threading.Tasks.Task<getVehicleTypesResponse> getVehicleTypesAsync(getVehicleTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformAggregateManufacturersRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformAggregateManufacturersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getHgvPlatformAggregateManufacturersResponse getHgvPlatformAggregateManufacturers(getHgvPlatformAggregateManufacturersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformAggregateManufacturersRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformAggregateManufacturersResponse")]
        System.Threading.Tasks.Task<getHgvPlatformAggregateManufacturersResponse> getHgvPlatformAggregateManufacturersAsync(getHgvPlatformAggregateManufacturersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getSuspensionOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getSuspensionOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSuspensionOptionsResponse getSuspensionOptions(getSuspensionOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getSuspensionOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getSuspensionOptionsResponse")]
        System.Threading.Tasks.Task<getSuspensionOptionsResponse> getSuspensionOptionsAsync(getSuspensionOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getConstructionPeriodsNRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getConstructionPeriodsNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getConstructionPeriodsNResponse1 getConstructionPeriodsN(getConstructionPeriodsNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getConstructionPeriodsNRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getConstructionPeriodsNResponse")]
        System.Threading.Tasks.Task<getConstructionPeriodsNResponse1> getConstructionPeriodsNAsync(getConstructionPeriodsNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getGearingOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getGearingOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getGearingOptionsResponse getGearingOptions(getGearingOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getGearingOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getGearingOptionsResponse")]
        System.Threading.Tasks.Task<getGearingOptionsResponse> getGearingOptionsAsync(getGearingOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getEquipmentLineOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getEquipmentLineOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEquipmentLineOptionsResponse getEquipmentLineOptions(getEquipmentLineOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getEquipmentLineOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getEquipmentLineOptionsResponse")]
        System.Threading.Tasks.Task<getEquipmentLineOptionsResponse> getEquipmentLineOptionsAsync(getEquipmentLineOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getPriceFocusCasesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getPriceFocusCasesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPriceFocusCasesResponse getPriceFocusCases(getPriceFocusCasesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getPriceFocusCasesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getPriceFocusCasesResponse")]
        System.Threading.Tasks.Task<getPriceFocusCasesResponse> getPriceFocusCasesAsync(getPriceFocusCasesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformAggregateModelDataRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformAggregateModelDataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getHgvPlatformAggregateModelDataResponse1 getHgvPlatformAggregateModelData(getHgvPlatformAggregateModelDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformAggregateModelDataRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformAggregateModelDataResponse")]
        System.Threading.Tasks.Task<getHgvPlatformAggregateModelDataResponse1> getHgvPlatformAggregateModelDataAsync(getHgvPlatformAggregateModelDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getNumberOfAxleOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getNumberOfAxleOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getNumberOfAxleOptionsResponse getNumberOfAxleOptions(getNumberOfAxleOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getNumberOfAxleOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getNumberOfAxleOptionsResponse")]
        System.Threading.Tasks.Task<getNumberOfAxleOptionsResponse> getNumberOfAxleOptionsAsync(getNumberOfAxleOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getClassificationGroupsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getClassificationGroupsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getClassificationGroupsResponse getClassificationGroups(getClassificationGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getClassificationGroupsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getClassificationGroupsResponse")]
        System.Threading.Tasks.Task<getClassificationGroupsResponse> getClassificationGroupsAsync(getClassificationGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getWheelBaseOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getWheelBaseOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getWheelBaseOptionsResponse getWheelBaseOptions(getWheelBaseOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getWheelBaseOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getWheelBaseOptionsResponse")]
        System.Threading.Tasks.Task<getWheelBaseOptionsResponse> getWheelBaseOptionsAsync(getWheelBaseOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformAggregateModelsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformAggregateModelsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getHgvPlatformAggregateModelsResponse getHgvPlatformAggregateModels(getHgvPlatformAggregateModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformAggregateModelsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformAggregateModelsResponse")]
        System.Threading.Tasks.Task<getHgvPlatformAggregateModelsResponse> getHgvPlatformAggregateModelsAsync(getHgvPlatformAggregateModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getSubModelsByTextSearchRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getSubModelsByTextSearchResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSubModelsByTextSearchResponse1 getSubModelsByTextSearch(getSubModelsByTextSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getSubModelsByTextSearchRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getSubModelsByTextSearchResponse")]
        System.Threading.Tasks.Task<getSubModelsByTextSearchResponse1> getSubModelsByTextSearchAsync(getSubModelsByTextSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getConstructionOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getConstructionOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getConstructionOptionsResponse getConstructionOptions(getConstructionOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getConstructionOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getConstructionOptionsResponse")]
        System.Threading.Tasks.Task<getConstructionOptionsResponse> getConstructionOptionsAsync(getConstructionOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getOptionsbyClassificationRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getOptionsbyClassificationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOptionsbyClassificationResponse getOptionsbyClassification(getOptionsbyClassificationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getOptionsbyClassificationRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getOptionsbyClassificationResponse")]
        System.Threading.Tasks.Task<getOptionsbyClassificationResponse> getOptionsbyClassificationAsync(getOptionsbyClassificationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getCarBodyOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getCarBodyOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCarBodyOptionsResponse getCarBodyOptions(getCarBodyOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getCarBodyOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getCarBodyOptionsResponse")]
        System.Threading.Tasks.Task<getCarBodyOptionsResponse> getCarBodyOptionsAsync(getCarBodyOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getGrossVehicleWeightOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getGrossVehicleWeightOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getGrossVehicleWeightOptionsResponse getGrossVehicleWeightOptions(getGrossVehicleWeightOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getGrossVehicleWeightOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getGrossVehicleWeightOptionsResponse")]
        System.Threading.Tasks.Task<getGrossVehicleWeightOptionsResponse> getGrossVehicleWeightOptionsAsync(getGrossVehicleWeightOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getTypeOfDriveOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getTypeOfDriveOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTypeOfDriveOptionsResponse getTypeOfDriveOptions(getTypeOfDriveOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getTypeOfDriveOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getTypeOfDriveOptionsResponse")]
        System.Threading.Tasks.Task<getTypeOfDriveOptionsResponse> getTypeOfDriveOptionsAsync(getTypeOfDriveOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getDriversCabOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getDriversCabOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDriversCabOptionsResponse getDriversCabOptions(getDriversCabOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getDriversCabOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getDriversCabOptionsResponse")]
        System.Threading.Tasks.Task<getDriversCabOptionsResponse> getDriversCabOptionsAsync(getDriversCabOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getPriceFocusConstructionYearsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getPriceFocusConstructionYearsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPriceFocusConstructionYearsResponse getPriceFocusConstructionYears(getPriceFocusConstructionYearsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getPriceFocusConstructionYearsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getPriceFocusConstructionYearsResponse")]
        System.Threading.Tasks.Task<getPriceFocusConstructionYearsResponse> getPriceFocusConstructionYearsAsync(getPriceFocusConstructionYearsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformTypesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformTypesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getHgvPlatformTypesResponse getHgvPlatformTypes(getHgvPlatformTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformTypesRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformTypesResponse")]
        System.Threading.Tasks.Task<getHgvPlatformTypesResponse> getHgvPlatformTypesAsync(getHgvPlatformTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformSubModelsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformSubModelsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getHgvPlatformSubModelsResponse getHgvPlatformSubModels(getHgvPlatformSubModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformSubModelsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformSubModelsResponse")]
        System.Threading.Tasks.Task<getHgvPlatformSubModelsResponse> getHgvPlatformSubModelsAsync(getHgvPlatformSubModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformSubModelDataRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformSubModelDataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getHgvPlatformSubModelDataResponse1 getHgvPlatformSubModelData(getHgvPlatformSubModelDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformSubModelDataRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformSubModelDataResponse")]
        System.Threading.Tasks.Task<getHgvPlatformSubModelDataResponse1> getHgvPlatformSubModelDataAsync(getHgvPlatformSubModelDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformManufacturersRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformManufacturersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getHgvPlatformManufacturersResponse getHgvPlatformManufacturers(getHgvPlatformManufacturersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformManufacturersRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformManufacturersResponse")]
        System.Threading.Tasks.Task<getHgvPlatformManufacturersResponse> getHgvPlatformManufacturersAsync(getHgvPlatformManufacturersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformBaseModelsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformBaseModelsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getHgvPlatformBaseModelsResponse getHgvPlatformBaseModels(getHgvPlatformBaseModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformBaseModelsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getHgvPlatformBaseModelsResponse")]
        System.Threading.Tasks.Task<getHgvPlatformBaseModelsResponse> getHgvPlatformBaseModelsAsync(getHgvPlatformBaseModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getEngineOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getEngineOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEngineOptionsResponse getEngineOptions(getEngineOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getEngineOptionsRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getEngineOptionsResponse")]
        System.Threading.Tasks.Task<getEngineOptionsResponse> getEngineOptionsAsync(getEngineOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/compileDatECodeRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/compileDatECodeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        compileDatECodeResponse1 compileDatECode(compileDatECodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/compileDatECodeRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/compileDatECodeResponse")]
        System.Threading.Tasks.Task<compileDatECodeResponse1> compileDatECodeAsync(compileDatECodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getVehicleDataRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getVehicleDataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVehicleDataResponse1 getVehicleData(getVehicleDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getVehicleDataRequest", ReplyAction="http://sphinx.dat.de/services/VehicleSelectionService/VehicleSelectionService/getVehicleDataResponse")]
        System.Threading.Tasks.Task<getVehicleDataResponse1> getVehicleDataAsync(getVehicleDataRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVersion", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public abstractSelectionRequest1 request;
        
        public getVersionRequest() {
        }
        
        public getVersionRequest(abstractSelectionRequest1 request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVersionResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getVersionResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string version;
        
        public getVersionResponse1() {
        }
        
        public getVersionResponse1(string version) {
            this.version = version;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSubModels", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getSubModelsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subModelSelectionRequest request;
        
        public getSubModelsRequest() {
        }
        
        public getSubModelsRequest(subModelSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBaseModels", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getBaseModelsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public baseModelSelectionRequest request;
        
        public getBaseModelsRequest() {
        }
        
        public getBaseModelsRequest(baseModelSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getManufacturers", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getManufacturersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public manufacturerSelectionRequest request;
        
        public getManufacturersRequest() {
        }
        
        public getManufacturersRequest(manufacturerSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBaseModelsN", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getBaseModelsNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public baseModelSelectionRequest request;
        
        public getBaseModelsNRequest() {
        }
        
        public getBaseModelsNRequest(baseModelSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleTypes", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getVehicleTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public basicSelectionRequest1 request;
        
        public getVehicleTypesRequest() {
        }
        
        public getVehicleTypesRequest(basicSelectionRequest1 request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformAggregateManufacturers", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getHgvPlatformAggregateManufacturersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public abstractSelectionRequest1 request;
        
        public getHgvPlatformAggregateManufacturersRequest() {
        }
        
        public getHgvPlatformAggregateManufacturersRequest(abstractSelectionRequest1 request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSuspensionOptions", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getSuspensionOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantEquipmentSelectionRequest request;
        
        public getSuspensionOptionsRequest() {
        }
        
        public getSuspensionOptionsRequest(subTypeVariantEquipmentSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConstructionPeriodsN", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getConstructionPeriodsNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public constructionPeriodSelectionRequest1 request;
        
        public getConstructionPeriodsNRequest() {
        }
        
        public getConstructionPeriodsNRequest(constructionPeriodSelectionRequest1 request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConstructionPeriodsNResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getConstructionPeriodsNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public constructionTimePeriod constructionPeriodN;
        
        public getConstructionPeriodsNResponse1() {
        }
        
        public getConstructionPeriodsNResponse1(constructionTimePeriod constructionPeriodN) {
            this.constructionPeriodN = constructionPeriodN;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getGearingOptions", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getGearingOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantEquipmentSelectionRequest request;
        
        public getGearingOptionsRequest() {
        }
        
        public getGearingOptionsRequest(subTypeVariantEquipmentSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEquipmentLineOptions", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getEquipmentLineOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantEquipmentSelectionRequest request;
        
        public getEquipmentLineOptionsRequest() {
        }
        
        public getEquipmentLineOptionsRequest(subTypeVariantEquipmentSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPriceFocusCases", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getPriceFocusCasesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public priceFocusSelectionRequest1 request;
        
        public getPriceFocusCasesRequest() {
        }
        
        public getPriceFocusCasesRequest(priceFocusSelectionRequest1 request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformAggregateModelData", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getHgvPlatformAggregateModelDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hgvPlatformAggregateModelDataRequest request;
        
        public getHgvPlatformAggregateModelDataRequest() {
        }
        
        public getHgvPlatformAggregateModelDataRequest(hgvPlatformAggregateModelDataRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformAggregateModelDataResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getHgvPlatformAggregateModelDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getHgvPlatformAggregateModelDataResponseVXS VXS;
        
        public getHgvPlatformAggregateModelDataResponse1() {
        }
        
        public getHgvPlatformAggregateModelDataResponse1(getHgvPlatformAggregateModelDataResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNumberOfAxleOptions", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getNumberOfAxleOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantEquipmentSelectionRequest request;
        
        public getNumberOfAxleOptionsRequest() {
        }
        
        public getNumberOfAxleOptionsRequest(subTypeVariantEquipmentSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getClassificationGroups", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getClassificationGroupsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantSelectionRequest request;
        
        public getClassificationGroupsRequest() {
        }
        
        public getClassificationGroupsRequest(subTypeVariantSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWheelBaseOptions", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getWheelBaseOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantEquipmentSelectionRequest request;
        
        public getWheelBaseOptionsRequest() {
        }
        
        public getWheelBaseOptionsRequest(subTypeVariantEquipmentSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformAggregateModels", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getHgvPlatformAggregateModelsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hgvPlatformAggregateModelSelectionRequest request;
        
        public getHgvPlatformAggregateModelsRequest() {
        }
        
        public getHgvPlatformAggregateModelsRequest(hgvPlatformAggregateModelSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSubModelsByTextSearch", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getSubModelsByTextSearchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subModelByTextSearchSelectionRequest request;
        
        public getSubModelsByTextSearchRequest() {
        }
        
        public getSubModelsByTextSearchRequest(subModelByTextSearchSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSubModelsByTextSearchResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getSubModelsByTextSearchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subModelByTextSearchSelectionResponse subModelsByTextSearch;
        
        public getSubModelsByTextSearchResponse1() {
        }
        
        public getSubModelsByTextSearchResponse1(subModelByTextSearchSelectionResponse subModelsByTextSearch) {
            this.subModelsByTextSearch = subModelsByTextSearch;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConstructionOptions", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getConstructionOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantEquipmentSelectionRequest request;
        
        public getConstructionOptionsRequest() {
        }
        
        public getConstructionOptionsRequest(subTypeVariantEquipmentSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOptionsbyClassification", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getOptionsbyClassificationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantClassifiedEquipmentSelectionRequest request;
        
        public getOptionsbyClassificationRequest() {
        }
        
        public getOptionsbyClassificationRequest(subTypeVariantClassifiedEquipmentSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCarBodyOptions", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getCarBodyOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantEquipmentSelectionRequest request;
        
        public getCarBodyOptionsRequest() {
        }
        
        public getCarBodyOptionsRequest(subTypeVariantEquipmentSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getGrossVehicleWeightOptions", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getGrossVehicleWeightOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantEquipmentSelectionRequest request;
        
        public getGrossVehicleWeightOptionsRequest() {
        }
        
        public getGrossVehicleWeightOptionsRequest(subTypeVariantEquipmentSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTypeOfDriveOptions", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getTypeOfDriveOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantEquipmentSelectionRequest request;
        
        public getTypeOfDriveOptionsRequest() {
        }
        
        public getTypeOfDriveOptionsRequest(subTypeVariantEquipmentSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDriversCabOptions", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getDriversCabOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantEquipmentSelectionRequest request;
        
        public getDriversCabOptionsRequest() {
        }
        
        public getDriversCabOptionsRequest(subTypeVariantEquipmentSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPriceFocusConstructionYears", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getPriceFocusConstructionYearsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public priceFocusSelectionRequest1 request;
        
        public getPriceFocusConstructionYearsRequest() {
        }
        
        public getPriceFocusConstructionYearsRequest(priceFocusSelectionRequest1 request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformTypes", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getHgvPlatformTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public basicSelectionRequest1 request;
        
        public getHgvPlatformTypesRequest() {
        }
        
        public getHgvPlatformTypesRequest(basicSelectionRequest1 request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformSubModels", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getHgvPlatformSubModelsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hgvPlatformSubModelSelectionRequest request;
        
        public getHgvPlatformSubModelsRequest() {
        }
        
        public getHgvPlatformSubModelsRequest(hgvPlatformSubModelSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformSubModelData", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getHgvPlatformSubModelDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hgvPlatformSubModelDataRequest request;
        
        public getHgvPlatformSubModelDataRequest() {
        }
        
        public getHgvPlatformSubModelDataRequest(hgvPlatformSubModelDataRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformSubModelDataResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getHgvPlatformSubModelDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getHgvPlatformSubModelDataResponseVXS VXS;
        
        public getHgvPlatformSubModelDataResponse1() {
        }
        
        public getHgvPlatformSubModelDataResponse1(getHgvPlatformSubModelDataResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformManufacturers", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getHgvPlatformManufacturersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hgvPlatformManufacturerSelectionRequest request;
        
        public getHgvPlatformManufacturersRequest() {
        }
        
        public getHgvPlatformManufacturersRequest(hgvPlatformManufacturerSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformBaseModels", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getHgvPlatformBaseModelsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hgvPlatformBaseModelSelectionRequest request;
        
        public getHgvPlatformBaseModelsRequest() {
        }
        
        public getHgvPlatformBaseModelsRequest(hgvPlatformBaseModelSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEngineOptions", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getEngineOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantEquipmentSelectionRequest request;
        
        public getEngineOptionsRequest() {
        }
        
        public getEngineOptionsRequest(subTypeVariantEquipmentSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEngineOptionsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getEngineOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("engineOption", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public integerStringPair[] engineOption;
        
        public getEngineOptionsResponse() {
        }
        
        public getEngineOptionsResponse(integerStringPair[] engineOption) {
            this.engineOption = engineOption;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="compileDatECode", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class compileDatECodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subTypeVariantNumberSelectionRequest request;
        
        public compileDatECodeRequest() {
        }
        
        public compileDatECodeRequest(subTypeVariantNumberSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="compileDatECodeResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class compileDatECodeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datECode;
        
        public compileDatECodeResponse1() {
        }
        
        public compileDatECodeResponse1(string datECode) {
            this.datECode = datECode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleData", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getVehicleDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public vehicleDataSelectionRequest request;
        
        public getVehicleDataRequest() {
        }
        
        public getVehicleDataRequest(vehicleDataSelectionRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getVehicleDataResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getVehicleDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getVehicleDataResponseVXS VXS;
        
        public getVehicleDataResponse1() {
        }
        
        public getVehicleDataResponse1(getVehicleDataResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
}
