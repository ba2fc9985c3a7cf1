namespace RensaFen.DatWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RentalPricesServiceClient : System.ServiceModel.ClientBase<RentalPricesService>, RentalPricesService {
        
        public RentalPricesServiceClient() {
        }
        
        public RentalPricesServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RentalPricesServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RentalPricesServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RentalPricesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRentalCarClassbyVINResponse1 RentalPricesService.getRentalCarClassbyVIN(getRentalCarClassbyVINRequest request) {
            return base.Channel.getRentalCarClassbyVIN(request);
        }
        
        public int getRentalCarClassbyVIN(rentalCarClassByVINRequest request) {
            getRentalCarClassbyVINRequest request1 = new getRentalCarClassbyVINRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getRentalCarClassbyVIN(request1).@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRentalCarClassbyVINResponse1> RentalPricesService.getRentalCarClassbyVINAsync(getRentalCarClassbyVINRequest request) {
            return base.Channel.getRentalCarClassbyVINAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRentalCarClassbyVINResponse1> getRentalCarClassbyVINAsync(rentalCarClassByVINRequest request) {
            getRentalCarClassbyVINRequest request1 = new getRentalCarClassbyVINRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getRentalCarClassbyVINAsync(request1);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportRentalOffersResponse1 RentalPricesService.exportRentalOffers(exportRentalOffersRequest1 request) {
            return base.Channel.exportRentalOffers(request);
        }
        
        public exportRentalOffersResponseExportRentalOffers exportRentalOffers(exportRentalOffersRequest ExportRentalOffersRequest) {
            exportRentalOffersRequest1 request = new exportRentalOffersRequest1();
            request.ExportRentalOffersRequest = ExportRentalOffersRequest;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).exportRentalOffers(request).ExportRentalOffers;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<exportRentalOffersResponse1> RentalPricesService.exportRentalOffersAsync(exportRentalOffersRequest1 request) {
            return base.Channel.exportRentalOffersAsync(request);
        }
        
        public System.Threading.Tasks.Task<exportRentalOffersResponse1> exportRentalOffersAsync(exportRentalOffersRequest ExportRentalOffersRequest) {
            exportRentalOffersRequest1 request = new exportRentalOffersRequest1();
            request.ExportRentalOffersRequest = ExportRentalOffersRequest;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).exportRentalOffersAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRentalCarClassbyDATECodeResponse1 RentalPricesService.getRentalCarClassbyDATECode(getRentalCarClassbyDATECodeRequest request) {
            return base.Channel.getRentalCarClassbyDATECode(request);
        }
        
        public int getRentalCarClassbyDATECode(renatlCarClassByECodeRequest request) {
            getRentalCarClassbyDATECodeRequest request1 = new getRentalCarClassbyDATECodeRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getRentalCarClassbyDATECode(request1).@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRentalCarClassbyDATECodeResponse1> RentalPricesService.getRentalCarClassbyDATECodeAsync(getRentalCarClassbyDATECodeRequest request) {
            return base.Channel.getRentalCarClassbyDATECodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRentalCarClassbyDATECodeResponse1> getRentalCarClassbyDATECodeAsync(renatlCarClassByECodeRequest request) {
            getRentalCarClassbyDATECodeRequest request1 = new getRentalCarClassbyDATECodeRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getRentalCarClassbyDATECodeAsync(request1);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRentalOffersbyDATECodeResponse1 RentalPricesService.getRentalOffersbyDATECode(getRentalOffersbyDATECodeRequest request) {
            return base.Channel.getRentalOffersbyDATECode(request);
        }
        
        public rentalVehicleOffersResponse getRentalOffersbyDATECode(rentalOffersByEcodeRequest request) {
            getRentalOffersbyDATECodeRequest request1 = new getRentalOffersbyDATECodeRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getRentalOffersbyDATECode(request1).RentalVehicleOffersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRentalOffersbyDATECodeResponse1> RentalPricesService.getRentalOffersbyDATECodeAsync(getRentalOffersbyDATECodeRequest request) {
            return base.Channel.getRentalOffersbyDATECodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRentalOffersbyDATECodeResponse1> getRentalOffersbyDATECodeAsync(rentalOffersByEcodeRequest request) {
            getRentalOffersbyDATECodeRequest request1 = new getRentalOffersbyDATECodeRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getRentalOffersbyDATECodeAsync(request1);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRentalOffersbyCarClassResponse1 RentalPricesService.getRentalOffersbyCarClass(getRentalOffersbyCarClassRequest request) {
            return base.Channel.getRentalOffersbyCarClass(request);
        }
        
        public rentalVehicleOffersResponse getRentalOffersbyCarClass(rentalOffersByCarClassRequest request) {
            getRentalOffersbyCarClassRequest request1 = new getRentalOffersbyCarClassRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getRentalOffersbyCarClass(request1).RentalVehicleOffersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRentalOffersbyCarClassResponse1> RentalPricesService.getRentalOffersbyCarClassAsync(getRentalOffersbyCarClassRequest request) {
            return base.Channel.getRentalOffersbyCarClassAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRentalOffersbyCarClassResponse1> getRentalOffersbyCarClassAsync(rentalOffersByCarClassRequest request) {
            getRentalOffersbyCarClassRequest request1 = new getRentalOffersbyCarClassRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getRentalOffersbyCarClassAsync(request1);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLossOfUseDatabyVINResponse1 RentalPricesService.getLossOfUseDatabyVIN(getLossOfUseDatabyVINRequest request) {
            return base.Channel.getLossOfUseDatabyVIN(request);
        }
        
        public rentalVehicleResponse getLossOfUseDatabyVIN(lossOfUseDataByVINRequest request) {
            getLossOfUseDatabyVINRequest request1 = new getLossOfUseDatabyVINRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getLossOfUseDatabyVIN(request1).RentalVehicleResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLossOfUseDatabyVINResponse1> RentalPricesService.getLossOfUseDatabyVINAsync(getLossOfUseDatabyVINRequest request) {
            return base.Channel.getLossOfUseDatabyVINAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLossOfUseDatabyVINResponse1> getLossOfUseDatabyVINAsync(lossOfUseDataByVINRequest request) {
            getLossOfUseDatabyVINRequest request1 = new getLossOfUseDatabyVINRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getLossOfUseDatabyVINAsync(request1);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRentalOffersbyVINResponse1 RentalPricesService.getRentalOffersbyVIN(getRentalOffersbyVINRequest request) {
            return base.Channel.getRentalOffersbyVIN(request);
        }
        
        public rentalVehicleOffersResponse getRentalOffersbyVIN(rentalOffersByVINRequest request) {
            getRentalOffersbyVINRequest request1 = new getRentalOffersbyVINRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getRentalOffersbyVIN(request1).RentalVehicleOffersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRentalOffersbyVINResponse1> RentalPricesService.getRentalOffersbyVINAsync(getRentalOffersbyVINRequest request) {
            return base.Channel.getRentalOffersbyVINAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRentalOffersbyVINResponse1> getRentalOffersbyVINAsync(rentalOffersByVINRequest request) {
            getRentalOffersbyVINRequest request1 = new getRentalOffersbyVINRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getRentalOffersbyVINAsync(request1);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLossOfUseDatabyDATECodeResponse1 RentalPricesService.getLossOfUseDatabyDATECode(getLossOfUseDatabyDATECodeRequest request) {
            return base.Channel.getLossOfUseDatabyDATECode(request);
        }
        
        public rentalVehicleResponse getLossOfUseDatabyDATECode(lossOfUseDataByECodeRequest request) {
            getLossOfUseDatabyDATECodeRequest request1 = new getLossOfUseDatabyDATECodeRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getLossOfUseDatabyDATECode(request1).RentalVehicleResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLossOfUseDatabyDATECodeResponse1> RentalPricesService.getLossOfUseDatabyDATECodeAsync(getLossOfUseDatabyDATECodeRequest request) {
            return base.Channel.getLossOfUseDatabyDATECodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLossOfUseDatabyDATECodeResponse1> getLossOfUseDatabyDATECodeAsync(lossOfUseDataByECodeRequest request) {
            getLossOfUseDatabyDATECodeRequest request1 = new getLossOfUseDatabyDATECodeRequest();
            request1.request = request;
            return ((RensaFen.DatWebService.RentalPricesService)(this)).getLossOfUseDatabyDATECodeAsync(request1);
        }
    }
}
