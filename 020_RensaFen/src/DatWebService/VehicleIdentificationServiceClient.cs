namespace RensaFen.DatWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VehicleIdentificationServiceClient : System.ServiceModel.ClientBase<RensaFen.DatWebService.VehicleIdentificationService>, RensaFen.DatWebService.VehicleIdentificationService {
        public VehicleIdentificationServiceClient() {
        }
        
        public VehicleIdentificationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VehicleIdentificationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VehicleIdentificationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VehicleIdentificationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVehicleIdentificationByTypecodeResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationByTypecode(RensaFen.DatWebService.getVehicleIdentificationByTypecodeRequest request) {
            return base.Channel.getVehicleIdentificationByTypecode(request);
        }

        public RensaFen.DatWebService.getVehicleIdentificationByTypecodeResponseVXS getVehicleIdentificationByTypecode(RensaFen.DatWebService.typecodeSelectionRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationByTypecodeRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationByTypecodeRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVehicleIdentificationByTypecodeResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationByTypecode(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationByTypecodeResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationByTypecodeAsync(RensaFen.DatWebService.getVehicleIdentificationByTypecodeRequest request) {
            return base.Channel.getVehicleIdentificationByTypecodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationByTypecodeResponse1> getVehicleIdentificationByTypecodeAsync(RensaFen.DatWebService.typecodeSelectionRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationByTypecodeRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationByTypecodeRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationByTypecodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVehicleIdentificationByTypecodeToyotaResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationByTypecodeToyota(RensaFen.DatWebService.getVehicleIdentificationByTypecodeToyotaRequest request) {
            return base.Channel.getVehicleIdentificationByTypecodeToyota(request);
        }

        public RensaFen.DatWebService.getVehicleIdentificationByTypecodeToyotaResponseVXS getVehicleIdentificationByTypecodeToyota(RensaFen.DatWebService.typecodeSelectionToyotaRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationByTypecodeToyotaRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationByTypecodeToyotaRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVehicleIdentificationByTypecodeToyotaResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationByTypecodeToyota(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationByTypecodeToyotaResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationByTypecodeToyotaAsync(RensaFen.DatWebService.getVehicleIdentificationByTypecodeToyotaRequest request) {
            return base.Channel.getVehicleIdentificationByTypecodeToyotaAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationByTypecodeToyotaResponse1> getVehicleIdentificationByTypecodeToyotaAsync(RensaFen.DatWebService.typecodeSelectionToyotaRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationByTypecodeToyotaRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationByTypecodeToyotaRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationByTypecodeToyotaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVehicleIdentificationByNationalCodeAustriaResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationByNationalCodeAustria(RensaFen.DatWebService.getVehicleIdentificationByNationalCodeAustriaRequest request) {
            return base.Channel.getVehicleIdentificationByNationalCodeAustria(request);
        }

        public RensaFen.DatWebService.getVehicleIdentificationByNationalCodeAustriaResponseVXS getVehicleIdentificationByNationalCodeAustria(RensaFen.DatWebService.nationalCodeAustriaSelectionRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationByNationalCodeAustriaRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationByNationalCodeAustriaRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVehicleIdentificationByNationalCodeAustriaResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationByNationalCodeAustria(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationByNationalCodeAustriaResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationByNationalCodeAustriaAsync(RensaFen.DatWebService.getVehicleIdentificationByNationalCodeAustriaRequest request) {
            return base.Channel.getVehicleIdentificationByNationalCodeAustriaAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationByNationalCodeAustriaResponse1> getVehicleIdentificationByNationalCodeAustriaAsync(RensaFen.DatWebService.nationalCodeAustriaSelectionRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationByNationalCodeAustriaRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationByNationalCodeAustriaRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationByNationalCodeAustriaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVehicleIdentificationByCodeSwitzerlandResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationByCodeSwitzerland(RensaFen.DatWebService.getVehicleIdentificationByCodeSwitzerlandRequest request) {
            return base.Channel.getVehicleIdentificationByCodeSwitzerland(request);
        }

        public RensaFen.DatWebService.getVehicleIdentificationByCodeSwitzerlandResponseVXS getVehicleIdentificationByCodeSwitzerland(RensaFen.DatWebService.codeSwitzerlandSelectionRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationByCodeSwitzerlandRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationByCodeSwitzerlandRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVehicleIdentificationByCodeSwitzerlandResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationByCodeSwitzerland(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationByCodeSwitzerlandResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationByCodeSwitzerlandAsync(RensaFen.DatWebService.getVehicleIdentificationByCodeSwitzerlandRequest request) {
            return base.Channel.getVehicleIdentificationByCodeSwitzerlandAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationByCodeSwitzerlandResponse1> getVehicleIdentificationByCodeSwitzerlandAsync(RensaFen.DatWebService.codeSwitzerlandSelectionRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationByCodeSwitzerlandRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationByCodeSwitzerlandRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationByCodeSwitzerlandAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.orderMarkedVinResponse1 RensaFen.DatWebService.VehicleIdentificationService.orderMarkedVin(RensaFen.DatWebService.orderMarkedVinRequest1 request) {
            return base.Channel.orderMarkedVin(request);
        }
        
        public bool orderMarkedVin(RensaFen.DatWebService.orderMarkedVinRequest request) {
            RensaFen.DatWebService.orderMarkedVinRequest1 inValue = new RensaFen.DatWebService.orderMarkedVinRequest1();
            inValue.request = request;
            RensaFen.DatWebService.orderMarkedVinResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).orderMarkedVin(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.orderMarkedVinResponse1> RensaFen.DatWebService.VehicleIdentificationService.orderMarkedVinAsync(RensaFen.DatWebService.orderMarkedVinRequest1 request) {
            return base.Channel.orderMarkedVinAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.orderMarkedVinResponse1> orderMarkedVinAsync(RensaFen.DatWebService.orderMarkedVinRequest request) {
            RensaFen.DatWebService.orderMarkedVinRequest1 inValue = new RensaFen.DatWebService.orderMarkedVinRequest1();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).orderMarkedVinAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVehicleIdentificationResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentification(RensaFen.DatWebService.getVehicleIdentificationRequest request) {
            return base.Channel.getVehicleIdentification(request);
        }
        
        public RensaFen.DatWebService.getVehicleIdentificationResponseVXS getVehicleIdentification(RensaFen.DatWebService.vehicleSelectionRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVehicleIdentificationResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentification(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationAsync(RensaFen.DatWebService.getVehicleIdentificationRequest request) {
            return base.Channel.getVehicleIdentificationAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationResponse1> getVehicleIdentificationAsync(RensaFen.DatWebService.vehicleSelectionRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getSupportedVinWmiResponse RensaFen.DatWebService.VehicleIdentificationService.getSupportedVinWmi(RensaFen.DatWebService.getSupportedVinWmiRequest request) {
            return base.Channel.getSupportedVinWmi(request);
        }
        
        public RensaFen.DatWebService.stringStringPair1[] getSupportedVinWmi(RensaFen.DatWebService.abstractSelectionRequest request) {
            RensaFen.DatWebService.getSupportedVinWmiRequest inValue = new RensaFen.DatWebService.getSupportedVinWmiRequest();
            inValue.request = request;
            RensaFen.DatWebService.getSupportedVinWmiResponse retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getSupportedVinWmi(inValue);
            return retVal.wmi;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getSupportedVinWmiResponse> RensaFen.DatWebService.VehicleIdentificationService.getSupportedVinWmiAsync(RensaFen.DatWebService.getSupportedVinWmiRequest request) {
            return base.Channel.getSupportedVinWmiAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getSupportedVinWmiResponse> getSupportedVinWmiAsync(RensaFen.DatWebService.abstractSelectionRequest request) {
            RensaFen.DatWebService.getSupportedVinWmiRequest inValue = new RensaFen.DatWebService.getSupportedVinWmiRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getSupportedVinWmiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVehicleTranslationResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVehicleTranslation(RensaFen.DatWebService.getVehicleTranslationRequest request) {
            return base.Channel.getVehicleTranslation(request);
        }
        
        public RensaFen.DatWebService.getVehicleTranslationResponseVXS getVehicleTranslation(RensaFen.DatWebService.vehicleTranslationRequest request) {
            RensaFen.DatWebService.getVehicleTranslationRequest inValue = new RensaFen.DatWebService.getVehicleTranslationRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVehicleTranslationResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleTranslation(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleTranslationResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVehicleTranslationAsync(RensaFen.DatWebService.getVehicleTranslationRequest request) {
            return base.Channel.getVehicleTranslationAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleTranslationResponse1> getVehicleTranslationAsync(RensaFen.DatWebService.vehicleTranslationRequest request) {
            RensaFen.DatWebService.getVehicleTranslationRequest inValue = new RensaFen.DatWebService.getVehicleTranslationRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleTranslationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVehicleIdentificationByVinResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationByVin(RensaFen.DatWebService.getVehicleIdentificationByVinRequest request) {
            return base.Channel.getVehicleIdentificationByVin(request);
        }
        
        public RensaFen.DatWebService.getVehicleIdentificationByVinResponseVXS getVehicleIdentificationByVin(RensaFen.DatWebService.vinSelectionRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationByVinRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationByVinRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVehicleIdentificationByVinResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationByVin(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationByVinResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationByVinAsync(RensaFen.DatWebService.getVehicleIdentificationByVinRequest request) {
            return base.Channel.getVehicleIdentificationByVinAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationByVinResponse1> getVehicleIdentificationByVinAsync(RensaFen.DatWebService.vinSelectionRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationByVinRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationByVinRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationByVinAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVinByOcrResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVinByOcr(RensaFen.DatWebService.getVinByOcrRequest request) {
            return base.Channel.getVinByOcr(request);
        }
        
        public RensaFen.DatWebService.vinOcrResponse getVinByOcr(RensaFen.DatWebService.vinOcrRequest request) {
            RensaFen.DatWebService.getVinByOcrRequest inValue = new RensaFen.DatWebService.getVinByOcrRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVinByOcrResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVinByOcr(inValue);
            return retVal.vin;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVinByOcrResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVinByOcrAsync(RensaFen.DatWebService.getVinByOcrRequest request) {
            return base.Channel.getVinByOcrAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVinByOcrResponse1> getVinByOcrAsync(RensaFen.DatWebService.vinOcrRequest request) {
            RensaFen.DatWebService.getVinByOcrRequest inValue = new RensaFen.DatWebService.getVinByOcrRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVinByOcrAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVinByLicencePlateFranceResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVinByLicencePlateFrance(RensaFen.DatWebService.getVinByLicencePlateFranceRequest request) {
            return base.Channel.getVinByLicencePlateFrance(request);
        }
        
        public RensaFen.DatWebService.getVinByLicencePlateFranceResponseVXS getVinByLicencePlateFrance(RensaFen.DatWebService.vinByLicencePlateFranceRequest request) {
            RensaFen.DatWebService.getVinByLicencePlateFranceRequest inValue = new RensaFen.DatWebService.getVinByLicencePlateFranceRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVinByLicencePlateFranceResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVinByLicencePlateFrance(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVinByLicencePlateFranceResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVinByLicencePlateFranceAsync(RensaFen.DatWebService.getVinByLicencePlateFranceRequest request) {
            return base.Channel.getVinByLicencePlateFranceAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVinByLicencePlateFranceResponse1> getVinByLicencePlateFranceAsync(RensaFen.DatWebService.vinByLicencePlateFranceRequest request) {
            RensaFen.DatWebService.getVinByLicencePlateFranceRequest inValue = new RensaFen.DatWebService.getVinByLicencePlateFranceRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVinByLicencePlateFranceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVinByLicencePlateItalyResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVinByLicencePlateItaly(RensaFen.DatWebService.getVinByLicencePlateItalyRequest request) {
            return base.Channel.getVinByLicencePlateItaly(request);
        }
        
        public RensaFen.DatWebService.getVinByLicencePlateItalyResponseVXS getVinByLicencePlateItaly(RensaFen.DatWebService.vinByLicencePlateItalyRequest request) {
            RensaFen.DatWebService.getVinByLicencePlateItalyRequest inValue = new RensaFen.DatWebService.getVinByLicencePlateItalyRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVinByLicencePlateItalyResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVinByLicencePlateItaly(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVinByLicencePlateItalyResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVinByLicencePlateItalyAsync(RensaFen.DatWebService.getVinByLicencePlateItalyRequest request) {
            return base.Channel.getVinByLicencePlateItalyAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVinByLicencePlateItalyResponse1> getVinByLicencePlateItalyAsync(RensaFen.DatWebService.vinByLicencePlateItalyRequest request) {
            RensaFen.DatWebService.getVinByLicencePlateItalyRequest inValue = new RensaFen.DatWebService.getVinByLicencePlateItalyRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVinByLicencePlateItalyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVinByLicencePlateSpainResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVinByLicencePlateSpain(RensaFen.DatWebService.getVinByLicencePlateSpainRequest request) {
            return base.Channel.getVinByLicencePlateSpain(request);
        }
        
        public RensaFen.DatWebService.getVinByLicencePlateSpainResponseVinByLicencePlateSpainResponse getVinByLicencePlateSpain(RensaFen.DatWebService.vinByLicencePlateSpainRequest request) {
            RensaFen.DatWebService.getVinByLicencePlateSpainRequest inValue = new RensaFen.DatWebService.getVinByLicencePlateSpainRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVinByLicencePlateSpainResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVinByLicencePlateSpain(inValue);
            return retVal.VinByLicencePlateSpainResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVinByLicencePlateSpainResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVinByLicencePlateSpainAsync(RensaFen.DatWebService.getVinByLicencePlateSpainRequest request) {
            return base.Channel.getVinByLicencePlateSpainAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVinByLicencePlateSpainResponse1> getVinByLicencePlateSpainAsync(RensaFen.DatWebService.vinByLicencePlateSpainRequest request) {
            RensaFen.DatWebService.getVinByLicencePlateSpainRequest inValue = new RensaFen.DatWebService.getVinByLicencePlateSpainRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVinByLicencePlateSpainAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVehicleIdentificationByKbaResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationByKba(RensaFen.DatWebService.getVehicleIdentificationByKbaRequest request) {
            return base.Channel.getVehicleIdentificationByKba(request);
        }
        
        public RensaFen.DatWebService.getVehicleIdentificationByKbaResponseVXS getVehicleIdentificationByKba(RensaFen.DatWebService.kbaSelectionRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationByKbaRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationByKbaRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVehicleIdentificationByKbaResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationByKba(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationByKbaResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVehicleIdentificationByKbaAsync(RensaFen.DatWebService.getVehicleIdentificationByKbaRequest request) {
            return base.Channel.getVehicleIdentificationByKbaAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleIdentificationByKbaResponse1> getVehicleIdentificationByKbaAsync(RensaFen.DatWebService.kbaSelectionRequest request) {
            RensaFen.DatWebService.getVehicleIdentificationByKbaRequest inValue = new RensaFen.DatWebService.getVehicleIdentificationByKbaRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVehicleIdentificationByKbaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVinByLicencePlateNetherlandsResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVinByLicencePlateNetherlands(RensaFen.DatWebService.getVinByLicencePlateNetherlandsRequest request) {
            return base.Channel.getVinByLicencePlateNetherlands(request);
        }
        
        public RensaFen.DatWebService.getVinByLicencePlateNetherlandsResponseLicencePlateNetherlandsResponse getVinByLicencePlateNetherlands(RensaFen.DatWebService.vinByLicencePlateNetherlandsRequest request) {
            RensaFen.DatWebService.getVinByLicencePlateNetherlandsRequest inValue = new RensaFen.DatWebService.getVinByLicencePlateNetherlandsRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVinByLicencePlateNetherlandsResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVinByLicencePlateNetherlands(inValue);
            return retVal.licencePlateNetherlandsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVinByLicencePlateNetherlandsResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVinByLicencePlateNetherlandsAsync(RensaFen.DatWebService.getVinByLicencePlateNetherlandsRequest request) {
            return base.Channel.getVinByLicencePlateNetherlandsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVinByLicencePlateNetherlandsResponse1> getVinByLicencePlateNetherlandsAsync(RensaFen.DatWebService.vinByLicencePlateNetherlandsRequest request) {
            RensaFen.DatWebService.getVinByLicencePlateNetherlandsRequest inValue = new RensaFen.DatWebService.getVinByLicencePlateNetherlandsRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVinByLicencePlateNetherlandsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVinByLicencePlateGermanyResponse1 RensaFen.DatWebService.VehicleIdentificationService.getVinByLicencePlateGermany(RensaFen.DatWebService.getVinByLicencePlateGermanyRequest request) {
            return base.Channel.getVinByLicencePlateGermany(request);
        }
        
        public RensaFen.DatWebService.getVinByLicencePlateGermanyResponseLicencePlateGermanyResponse getVinByLicencePlateGermany(RensaFen.DatWebService.vinByLicencePlateGermanyRequest request) {
            RensaFen.DatWebService.getVinByLicencePlateGermanyRequest inValue = new RensaFen.DatWebService.getVinByLicencePlateGermanyRequest();
            inValue.request = request;
            RensaFen.DatWebService.getVinByLicencePlateGermanyResponse1 retVal = ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVinByLicencePlateGermany(inValue);
            return retVal.licencePlateGermanyResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVinByLicencePlateGermanyResponse1> RensaFen.DatWebService.VehicleIdentificationService.getVinByLicencePlateGermanyAsync(RensaFen.DatWebService.getVinByLicencePlateGermanyRequest request) {
            return base.Channel.getVinByLicencePlateGermanyAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVinByLicencePlateGermanyResponse1> getVinByLicencePlateGermanyAsync(RensaFen.DatWebService.vinByLicencePlateGermanyRequest request) {
            RensaFen.DatWebService.getVinByLicencePlateGermanyRequest inValue = new RensaFen.DatWebService.getVinByLicencePlateGermanyRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.VehicleIdentificationService)(this)).getVinByLicencePlateGermanyAsync(inValue);
        }
    }
}
