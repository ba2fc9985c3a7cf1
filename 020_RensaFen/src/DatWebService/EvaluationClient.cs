namespace RensaFen.DatWebService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EvaluationClient : System.ServiceModel.ClientBase<RensaFen.DatWebService.Evaluation>, RensaFen.DatWebService.Evaluation {
        
        public EvaluationClient() {
        }
        
        public EvaluationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EvaluationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EvaluationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EvaluationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getDataCountriesForVehicleTargetDateEvaluationHistoryResponse RensaFen.DatWebService.Evaluation.getDataCountriesForVehicleTargetDateEvaluationHistory(RensaFen.DatWebService.getDataCountriesForVehicleTargetDateEvaluationHistoryRequest request) {
            return base.Channel.getDataCountriesForVehicleTargetDateEvaluationHistory(request);
        }
        
        public string[] getDataCountriesForVehicleTargetDateEvaluationHistory() {
            RensaFen.DatWebService.getDataCountriesForVehicleTargetDateEvaluationHistoryRequest inValue = new RensaFen.DatWebService.getDataCountriesForVehicleTargetDateEvaluationHistoryRequest();
            return ((RensaFen.DatWebService.Evaluation)(this)).getDataCountriesForVehicleTargetDateEvaluationHistory(inValue).dataCountry;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getDataCountriesForVehicleTargetDateEvaluationHistoryResponse> RensaFen.DatWebService.Evaluation.getDataCountriesForVehicleTargetDateEvaluationHistoryAsync(RensaFen.DatWebService.getDataCountriesForVehicleTargetDateEvaluationHistoryRequest request) {
            return base.Channel.getDataCountriesForVehicleTargetDateEvaluationHistoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getDataCountriesForVehicleTargetDateEvaluationHistoryResponse> getDataCountriesForVehicleTargetDateEvaluationHistoryAsync() {
            RensaFen.DatWebService.getDataCountriesForVehicleTargetDateEvaluationHistoryRequest inValue = new RensaFen.DatWebService.getDataCountriesForVehicleTargetDateEvaluationHistoryRequest();
            return ((RensaFen.DatWebService.Evaluation)(this)).getDataCountriesForVehicleTargetDateEvaluationHistoryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getYearMonthsForVehicleTargetDateEvaluationHistoryResponse RensaFen.DatWebService.Evaluation.getYearMonthsForVehicleTargetDateEvaluationHistory(RensaFen.DatWebService.getYearMonthsForVehicleTargetDateEvaluationHistoryRequest request) {
            return base.Channel.getYearMonthsForVehicleTargetDateEvaluationHistory(request);
        }
        
        public int[] getYearMonthsForVehicleTargetDateEvaluationHistory(RensaFen.DatWebService.yearMonthsForCountryRequest request) {
            RensaFen.DatWebService.getYearMonthsForVehicleTargetDateEvaluationHistoryRequest inValue = new RensaFen.DatWebService.getYearMonthsForVehicleTargetDateEvaluationHistoryRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getYearMonthsForVehicleTargetDateEvaluationHistory(inValue).yearMonth;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getYearMonthsForVehicleTargetDateEvaluationHistoryResponse> RensaFen.DatWebService.Evaluation.getYearMonthsForVehicleTargetDateEvaluationHistoryAsync(RensaFen.DatWebService.getYearMonthsForVehicleTargetDateEvaluationHistoryRequest request) {
            return base.Channel.getYearMonthsForVehicleTargetDateEvaluationHistoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getYearMonthsForVehicleTargetDateEvaluationHistoryResponse> getYearMonthsForVehicleTargetDateEvaluationHistoryAsync(RensaFen.DatWebService.yearMonthsForCountryRequest request) {
            RensaFen.DatWebService.getYearMonthsForVehicleTargetDateEvaluationHistoryRequest inValue = new RensaFen.DatWebService.getYearMonthsForVehicleTargetDateEvaluationHistoryRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getYearMonthsForVehicleTargetDateEvaluationHistoryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVehicleTargetDateEvaluationHistoryResponse1 RensaFen.DatWebService.Evaluation.getVehicleTargetDateEvaluationHistory(RensaFen.DatWebService.getVehicleTargetDateEvaluationHistoryRequest request) {
            return base.Channel.getVehicleTargetDateEvaluationHistory(request);
        }
        
        public RensaFen.DatWebService.getVehicleTargetDateEvaluationHistoryResponseVXS getVehicleTargetDateEvaluationHistory(RensaFen.DatWebService.vehicleHistoricalEvaluationRequest request) {
            RensaFen.DatWebService.getVehicleTargetDateEvaluationHistoryRequest inValue = new RensaFen.DatWebService.getVehicleTargetDateEvaluationHistoryRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getVehicleTargetDateEvaluationHistory(inValue).VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleTargetDateEvaluationHistoryResponse1> RensaFen.DatWebService.Evaluation.getVehicleTargetDateEvaluationHistoryAsync(RensaFen.DatWebService.getVehicleTargetDateEvaluationHistoryRequest request) {
            return base.Channel.getVehicleTargetDateEvaluationHistoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleTargetDateEvaluationHistoryResponse1> getVehicleTargetDateEvaluationHistoryAsync(RensaFen.DatWebService.vehicleHistoricalEvaluationRequest request) {
            RensaFen.DatWebService.getVehicleTargetDateEvaluationHistoryRequest inValue = new RensaFen.DatWebService.getVehicleTargetDateEvaluationHistoryRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getVehicleTargetDateEvaluationHistoryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getDataCountriesForNewVehicleForecastResponse RensaFen.DatWebService.Evaluation.getDataCountriesForNewVehicleForecast(RensaFen.DatWebService.getDataCountriesForNewVehicleForecastRequest request) {
            return base.Channel.getDataCountriesForNewVehicleForecast(request);
        }
        
        public string[] getDataCountriesForNewVehicleForecast() {
            RensaFen.DatWebService.getDataCountriesForNewVehicleForecastRequest inValue = new RensaFen.DatWebService.getDataCountriesForNewVehicleForecastRequest();
            return ((RensaFen.DatWebService.Evaluation)(this)).getDataCountriesForNewVehicleForecast(inValue).dataCountry;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getDataCountriesForNewVehicleForecastResponse> RensaFen.DatWebService.Evaluation.getDataCountriesForNewVehicleForecastAsync(RensaFen.DatWebService.getDataCountriesForNewVehicleForecastRequest request) {
            return base.Channel.getDataCountriesForNewVehicleForecastAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getDataCountriesForNewVehicleForecastResponse> getDataCountriesForNewVehicleForecastAsync() {
            RensaFen.DatWebService.getDataCountriesForNewVehicleForecastRequest inValue = new RensaFen.DatWebService.getDataCountriesForNewVehicleForecastRequest();
            return ((RensaFen.DatWebService.Evaluation)(this)).getDataCountriesForNewVehicleForecastAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getDataCountriesForVehicleEvaluationResponse RensaFen.DatWebService.Evaluation.getDataCountriesForVehicleEvaluation(RensaFen.DatWebService.getDataCountriesForVehicleEvaluationRequest request) {
            return base.Channel.getDataCountriesForVehicleEvaluation(request);
        }
        
        public string[] getDataCountriesForVehicleEvaluation() {
            RensaFen.DatWebService.getDataCountriesForVehicleEvaluationRequest inValue = new RensaFen.DatWebService.getDataCountriesForVehicleEvaluationRequest();
            return ((RensaFen.DatWebService.Evaluation)(this)).getDataCountriesForVehicleEvaluation(inValue).dataCountry;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getDataCountriesForVehicleEvaluationResponse> RensaFen.DatWebService.Evaluation.getDataCountriesForVehicleEvaluationAsync(RensaFen.DatWebService.getDataCountriesForVehicleEvaluationRequest request) {
            return base.Channel.getDataCountriesForVehicleEvaluationAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getDataCountriesForVehicleEvaluationResponse> getDataCountriesForVehicleEvaluationAsync() {
            RensaFen.DatWebService.getDataCountriesForVehicleEvaluationRequest inValue = new RensaFen.DatWebService.getDataCountriesForVehicleEvaluationRequest();
            return ((RensaFen.DatWebService.Evaluation)(this)).getDataCountriesForVehicleEvaluationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getDataCountriesForUsedVehicleForecastResponse RensaFen.DatWebService.Evaluation.getDataCountriesForUsedVehicleForecast(RensaFen.DatWebService.getDataCountriesForUsedVehicleForecastRequest request) {
            return base.Channel.getDataCountriesForUsedVehicleForecast(request);
        }
        
        public string[] getDataCountriesForUsedVehicleForecast() {
            RensaFen.DatWebService.getDataCountriesForUsedVehicleForecastRequest inValue = new RensaFen.DatWebService.getDataCountriesForUsedVehicleForecastRequest();
            return ((RensaFen.DatWebService.Evaluation)(this)).getDataCountriesForUsedVehicleForecast(inValue).dataCountry;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getDataCountriesForUsedVehicleForecastResponse> RensaFen.DatWebService.Evaluation.getDataCountriesForUsedVehicleForecastAsync(RensaFen.DatWebService.getDataCountriesForUsedVehicleForecastRequest request) {
            return base.Channel.getDataCountriesForUsedVehicleForecastAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getDataCountriesForUsedVehicleForecastResponse> getDataCountriesForUsedVehicleForecastAsync() {
            RensaFen.DatWebService.getDataCountriesForUsedVehicleForecastRequest inValue = new RensaFen.DatWebService.getDataCountriesForUsedVehicleForecastRequest();
            return ((RensaFen.DatWebService.Evaluation)(this)).getDataCountriesForUsedVehicleForecastAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVehicleEvaluationResponse1 RensaFen.DatWebService.Evaluation.getVehicleEvaluation(RensaFen.DatWebService.getVehicleEvaluationRequest request) {
            return base.Channel.getVehicleEvaluation(request);
        }
        
        public RensaFen.DatWebService.getVehicleEvaluationResponseVXS getVehicleEvaluation(RensaFen.DatWebService.vehicleEvaluationRequest request) {
            RensaFen.DatWebService.getVehicleEvaluationRequest inValue = new RensaFen.DatWebService.getVehicleEvaluationRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getVehicleEvaluation(inValue).VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleEvaluationResponse1> RensaFen.DatWebService.Evaluation.getVehicleEvaluationAsync(RensaFen.DatWebService.getVehicleEvaluationRequest request) {
            return base.Channel.getVehicleEvaluationAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleEvaluationResponse1> getVehicleEvaluationAsync(RensaFen.DatWebService.vehicleEvaluationRequest request) {
            RensaFen.DatWebService.getVehicleEvaluationRequest inValue = new RensaFen.DatWebService.getVehicleEvaluationRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getVehicleEvaluationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getUsedVehicleForecastResponse1 RensaFen.DatWebService.Evaluation.getUsedVehicleForecast(RensaFen.DatWebService.getUsedVehicleForecastRequest request) {
            return base.Channel.getUsedVehicleForecast(request);
        }
        
        public RensaFen.DatWebService.getUsedVehicleForecastResponseVXS getUsedVehicleForecast(RensaFen.DatWebService.usedVehicleForecastRequest request) {
            RensaFen.DatWebService.getUsedVehicleForecastRequest inValue = new RensaFen.DatWebService.getUsedVehicleForecastRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getUsedVehicleForecast(inValue).VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getUsedVehicleForecastResponse1> RensaFen.DatWebService.Evaluation.getUsedVehicleForecastAsync(RensaFen.DatWebService.getUsedVehicleForecastRequest request) {
            return base.Channel.getUsedVehicleForecastAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getUsedVehicleForecastResponse1> getUsedVehicleForecastAsync(RensaFen.DatWebService.usedVehicleForecastRequest request) {
            RensaFen.DatWebService.getUsedVehicleForecastRequest inValue = new RensaFen.DatWebService.getUsedVehicleForecastRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getUsedVehicleForecastAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getReferenceMileageForVehicleResponse1 RensaFen.DatWebService.Evaluation.getReferenceMileageForVehicle(RensaFen.DatWebService.getReferenceMileageForVehicleRequest request) {
            return base.Channel.getReferenceMileageForVehicle(request);
        }
        
        public long getReferenceMileageForVehicle(RensaFen.DatWebService.referenceMileageForVehicle request) {
            RensaFen.DatWebService.getReferenceMileageForVehicleRequest inValue = new RensaFen.DatWebService.getReferenceMileageForVehicleRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getReferenceMileageForVehicle(inValue).referenceMileageForVehicle;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getReferenceMileageForVehicleResponse1> RensaFen.DatWebService.Evaluation.getReferenceMileageForVehicleAsync(RensaFen.DatWebService.getReferenceMileageForVehicleRequest request) {
            return base.Channel.getReferenceMileageForVehicleAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getReferenceMileageForVehicleResponse1> getReferenceMileageForVehicleAsync(RensaFen.DatWebService.referenceMileageForVehicle request) {
            RensaFen.DatWebService.getReferenceMileageForVehicleRequest inValue = new RensaFen.DatWebService.getReferenceMileageForVehicleRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getReferenceMileageForVehicleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getNewVehicleForecastResponse1 RensaFen.DatWebService.Evaluation.getNewVehicleForecast(RensaFen.DatWebService.getNewVehicleForecastRequest request) {
            return base.Channel.getNewVehicleForecast(request);
        }
        
        public RensaFen.DatWebService.getNewVehicleForecastResponseVXS getNewVehicleForecast(RensaFen.DatWebService.newVehicleForecastRequest request) {
            RensaFen.DatWebService.getNewVehicleForecastRequest inValue = new RensaFen.DatWebService.getNewVehicleForecastRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getNewVehicleForecast(inValue).VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getNewVehicleForecastResponse1> RensaFen.DatWebService.Evaluation.getNewVehicleForecastAsync(RensaFen.DatWebService.getNewVehicleForecastRequest request) {
            return base.Channel.getNewVehicleForecastAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getNewVehicleForecastResponse1> getNewVehicleForecastAsync(RensaFen.DatWebService.newVehicleForecastRequest request) {
            RensaFen.DatWebService.getNewVehicleForecastRequest inValue = new RensaFen.DatWebService.getNewVehicleForecastRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getNewVehicleForecastAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getVehicleApproximateValueResponse1 RensaFen.DatWebService.Evaluation.getVehicleApproximateValue(RensaFen.DatWebService.getVehicleApproximateValueRequest request) {
            return base.Channel.getVehicleApproximateValue(request);
        }
        
        public RensaFen.DatWebService.getVehicleApproximateValueResponseVXS getVehicleApproximateValue(RensaFen.DatWebService.vehicleApproximateValueRequest request) {
            RensaFen.DatWebService.getVehicleApproximateValueRequest inValue = new RensaFen.DatWebService.getVehicleApproximateValueRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getVehicleApproximateValue(inValue).VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleApproximateValueResponse1> RensaFen.DatWebService.Evaluation.getVehicleApproximateValueAsync(RensaFen.DatWebService.getVehicleApproximateValueRequest request) {
            return base.Channel.getVehicleApproximateValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getVehicleApproximateValueResponse1> getVehicleApproximateValueAsync(RensaFen.DatWebService.vehicleApproximateValueRequest request) {
            RensaFen.DatWebService.getVehicleApproximateValueRequest inValue = new RensaFen.DatWebService.getVehicleApproximateValueRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getVehicleApproximateValueAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RensaFen.DatWebService.getRegionsOfCountryResponse RensaFen.DatWebService.Evaluation.getRegionsOfCountry(RensaFen.DatWebService.getRegionsOfCountryRequest request) {
            return base.Channel.getRegionsOfCountry(request);
        }
        
        public RensaFen.DatWebService.region[] getRegionsOfCountry(RensaFen.DatWebService.yearMonthsForCountryRequest request) {
            RensaFen.DatWebService.getRegionsOfCountryRequest inValue = new RensaFen.DatWebService.getRegionsOfCountryRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getRegionsOfCountry(inValue).region;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RensaFen.DatWebService.getRegionsOfCountryResponse> RensaFen.DatWebService.Evaluation.getRegionsOfCountryAsync(RensaFen.DatWebService.getRegionsOfCountryRequest request) {
            return base.Channel.getRegionsOfCountryAsync(request);
        }
        
        public System.Threading.Tasks.Task<RensaFen.DatWebService.getRegionsOfCountryResponse> getRegionsOfCountryAsync(RensaFen.DatWebService.yearMonthsForCountryRequest request) {
            RensaFen.DatWebService.getRegionsOfCountryRequest inValue = new RensaFen.DatWebService.getRegionsOfCountryRequest();
            inValue.request = request;
            return ((RensaFen.DatWebService.Evaluation)(this)).getRegionsOfCountryAsync(inValue);
        }
    }
}
