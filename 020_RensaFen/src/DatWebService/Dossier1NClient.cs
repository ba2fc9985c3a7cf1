namespace RensaFen.DatWebService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Dossier1NClient : System.ServiceModel.ClientBase<Dossier1N>, Dossier1N {
        
        public Dossier1NClient() {
        }
        
        public Dossier1NClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Dossier1NClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Dossier1NClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Dossier1NClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchDossierListNResponse1 Dossier1N.searchDossierListN(searchDossierListNRequest request) {
            return base.Channel.searchDossierListN(request);
        }
        
        public searchResult[] searchDossierListN(searchDossierListRequest SearchCriterionList, int Offset, int Limit, string Coverage) {
            searchDossierListNRequest inValue = new searchDossierListNRequest();
            inValue.SearchCriterionList = SearchCriterionList;
            inValue.Offset = Offset;
            inValue.Limit = Limit;
            inValue.Coverage = Coverage;
            searchDossierListNResponse1 retVal = ((Dossier1N)(this)).searchDossierListN(inValue);
            return retVal.SearchResultList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchDossierListNResponse1> Dossier1N.searchDossierListNAsync(searchDossierListNRequest request) {
            return base.Channel.searchDossierListNAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchDossierListNResponse1> searchDossierListNAsync(searchDossierListRequest SearchCriterionList, int Offset, int Limit, string Coverage) {
            searchDossierListNRequest inValue = new searchDossierListNRequest();
            inValue.SearchCriterionList = SearchCriterionList;
            inValue.Offset = Offset;
            inValue.Limit = Limit;
            inValue.Coverage = Coverage;
            return ((Dossier1N)(this)).searchDossierListNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetDossierTechDataNResponse1 Dossier1N.resetDossierTechDataN(resetDossierTechDataNRequest request) {
            return base.Channel.resetDossierTechDataN(request);
        }
        
        public resetDossierTechDataNResponseVXS resetDossierTechDataN(long DossierId, string Coverage) {
            resetDossierTechDataNRequest inValue = new resetDossierTechDataNRequest();
            inValue.DossierId = DossierId;
            inValue.Coverage = Coverage;
            resetDossierTechDataNResponse1 retVal = ((Dossier1N)(this)).resetDossierTechDataN(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<resetDossierTechDataNResponse1> Dossier1N.resetDossierTechDataNAsync(resetDossierTechDataNRequest request) {
            return base.Channel.resetDossierTechDataNAsync(request);
        }
        
        public System.Threading.Tasks.Task<resetDossierTechDataNResponse1> resetDossierTechDataNAsync(long DossierId, string Coverage) {
            resetDossierTechDataNRequest inValue = new resetDossierTechDataNRequest();
            inValue.DossierId = DossierId;
            inValue.Coverage = Coverage;
            return ((Dossier1N)(this)).resetDossierTechDataNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetDossier2DefaultNResponse1 Dossier1N.resetDossier2DefaultN(resetDossier2DefaultNRequest request) {
            return base.Channel.resetDossier2DefaultN(request);
        }
        
        public resetDossier2DefaultNResponseVXS resetDossier2DefaultN(long DossierId, string Coverage, bool ResetMargin) {
            resetDossier2DefaultNRequest inValue = new resetDossier2DefaultNRequest();
            inValue.DossierId = DossierId;
            inValue.Coverage = Coverage;
            inValue.ResetMargin = ResetMargin;
            resetDossier2DefaultNResponse1 retVal = ((Dossier1N)(this)).resetDossier2DefaultN(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<resetDossier2DefaultNResponse1> Dossier1N.resetDossier2DefaultNAsync(resetDossier2DefaultNRequest request) {
            return base.Channel.resetDossier2DefaultNAsync(request);
        }
        
        public System.Threading.Tasks.Task<resetDossier2DefaultNResponse1> resetDossier2DefaultNAsync(long DossierId, string Coverage, bool ResetMargin) {
            resetDossier2DefaultNRequest inValue = new resetDossier2DefaultNRequest();
            inValue.DossierId = DossierId;
            inValue.Coverage = Coverage;
            inValue.ResetMargin = ResetMargin;
            return ((Dossier1N)(this)).resetDossier2DefaultNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createDossierNResponse1 Dossier1N.createDossierN(createDossierNRequest request) {
            return base.Channel.createDossierN(request);
        }
        
        public createDossierNResponseVXS createDossierN(Dossier Dossier, string Coverage, string Save) {
            createDossierNRequest inValue = new createDossierNRequest();
            inValue.Dossier = Dossier;
            inValue.Coverage = Coverage;
            inValue.Save = Save;
            createDossierNResponse1 retVal = ((Dossier1N)(this)).createDossierN(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createDossierNResponse1> Dossier1N.createDossierNAsync(createDossierNRequest request) {
            return base.Channel.createDossierNAsync(request);
        }
        
        public System.Threading.Tasks.Task<createDossierNResponse1> createDossierNAsync(Dossier Dossier, string Coverage, string Save) {
            createDossierNRequest inValue = new createDossierNRequest();
            inValue.Dossier = Dossier;
            inValue.Coverage = Coverage;
            inValue.Save = Save;
            return ((Dossier1N)(this)).createDossierNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changeDossierNResponse1 Dossier1N.changeDossierN(changeDossierNRequest request) {
            return base.Channel.changeDossierN(request);
        }
        
        public changeDossierNResponseVXS changeDossierN(Dossier Dossier, string Coverage) {
            changeDossierNRequest inValue = new changeDossierNRequest();
            inValue.Dossier = Dossier;
            inValue.Coverage = Coverage;
            changeDossierNResponse1 retVal = ((Dossier1N)(this)).changeDossierN(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changeDossierNResponse1> Dossier1N.changeDossierNAsync(changeDossierNRequest request) {
            return base.Channel.changeDossierNAsync(request);
        }
        
        public System.Threading.Tasks.Task<changeDossierNResponse1> changeDossierNAsync(Dossier Dossier, string Coverage) {
            changeDossierNRequest inValue = new changeDossierNRequest();
            inValue.Dossier = Dossier;
            inValue.Coverage = Coverage;
            return ((Dossier1N)(this)).changeDossierNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateDossierNResponse1 Dossier1N.updateDossierN(updateDossierNRequest request) {
            return base.Channel.updateDossierN(request);
        }
        
        public updateDossierNResponseVXS updateDossierN(long DossierId, string Coverage) {
            updateDossierNRequest inValue = new updateDossierNRequest();
            inValue.DossierId = DossierId;
            inValue.Coverage = Coverage;
            updateDossierNResponse1 retVal = ((Dossier1N)(this)).updateDossierN(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateDossierNResponse1> Dossier1N.updateDossierNAsync(updateDossierNRequest request) {
            return base.Channel.updateDossierNAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateDossierNResponse1> updateDossierNAsync(long DossierId, string Coverage) {
            updateDossierNRequest inValue = new updateDossierNRequest();
            inValue.DossierId = DossierId;
            inValue.Coverage = Coverage;
            return ((Dossier1N)(this)).updateDossierNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteDossierNResponse1 Dossier1N.deleteDossierN(deleteDossierNRequest request) {
            return base.Channel.deleteDossierN(request);
        }
        
        public bool deleteDossierN(long DossierId) {
            deleteDossierNRequest inValue = new deleteDossierNRequest();
            inValue.DossierId = DossierId;
            deleteDossierNResponse1 retVal = ((Dossier1N)(this)).deleteDossierN(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteDossierNResponse1> Dossier1N.deleteDossierNAsync(deleteDossierNRequest request) {
            return base.Channel.deleteDossierNAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteDossierNResponse1> deleteDossierNAsync(long DossierId) {
            deleteDossierNRequest inValue = new deleteDossierNRequest();
            inValue.DossierId = DossierId;
            return ((Dossier1N)(this)).deleteDossierNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDossierNResponse1 Dossier1N.getDossierN(getDossierNRequest request) {
            return base.Channel.getDossierN(request);
        }
        
        public getDossierNResponseVXS getDossierN(long DossierId, string Coverage) {
            getDossierNRequest inValue = new getDossierNRequest();
            inValue.DossierId = DossierId;
            inValue.Coverage = Coverage;
            getDossierNResponse1 retVal = ((Dossier1N)(this)).getDossierN(inValue);
            return retVal.VXS;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDossierNResponse1> Dossier1N.getDossierNAsync(getDossierNRequest request) {
            return base.Channel.getDossierNAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDossierNResponse1> getDossierNAsync(long DossierId, string Coverage) {
            getDossierNRequest inValue = new getDossierNRequest();
            inValue.DossierId = DossierId;
            inValue.Coverage = Coverage;
            return ((Dossier1N)(this)).getDossierNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportDossierNResponse1 Dossier1N.exportDossierN(exportDossierNRequest request) {
            return base.Channel.exportDossierN(request);
        }
        
        public ExportDossier exportDossierN(long DossierId, locale4 Locale, string Format, exportProduct ExportProduct, exportProductAddOns ExportProductAddOns, exportCertificateAddOns ExportCertificateAddOns) {
            exportDossierNRequest inValue = new exportDossierNRequest();
            inValue.DossierId = DossierId;
            inValue.Locale = Locale;
            inValue.Format = Format;
            inValue.ExportProduct = ExportProduct;
            inValue.ExportProductAddOns = ExportProductAddOns;
            inValue.ExportCertificateAddOns = ExportCertificateAddOns;
            exportDossierNResponse1 retVal = ((Dossier1N)(this)).exportDossierN(inValue);
            return retVal.ExportDossier;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<exportDossierNResponse1> Dossier1N.exportDossierNAsync(exportDossierNRequest request) {
            return base.Channel.exportDossierNAsync(request);
        }
        
        public System.Threading.Tasks.Task<exportDossierNResponse1> exportDossierNAsync(long DossierId, locale4 Locale, string Format, exportProduct ExportProduct, exportProductAddOns ExportProductAddOns, exportCertificateAddOns ExportCertificateAddOns) {
            exportDossierNRequest inValue = new exportDossierNRequest();
            inValue.DossierId = DossierId;
            inValue.Locale = Locale;
            inValue.Format = Format;
            inValue.ExportProduct = ExportProduct;
            inValue.ExportProductAddOns = ExportProductAddOns;
            inValue.ExportCertificateAddOns = ExportCertificateAddOns;
            return ((Dossier1N)(this)).exportDossierNAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getValueInfluencingFactorsResponse1 Dossier1N.getValueInfluencingFactors(getValueInfluencingFactorsRequest request) {
            return base.Channel.getValueInfluencingFactors(request);
        }
        
        public valueInfluencingFactorsResponse getValueInfluencingFactors(long DossierId, long VehicleType, string Language) {
            getValueInfluencingFactorsRequest inValue = new getValueInfluencingFactorsRequest();
            inValue.DossierId = DossierId;
            inValue.VehicleType = VehicleType;
            inValue.Language = Language;
            getValueInfluencingFactorsResponse1 retVal = ((Dossier1N)(this)).getValueInfluencingFactors(inValue);
            return retVal.getValueInfluencingFactorsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getValueInfluencingFactorsResponse1> Dossier1N.getValueInfluencingFactorsAsync(getValueInfluencingFactorsRequest request) {
            return base.Channel.getValueInfluencingFactorsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getValueInfluencingFactorsResponse1> getValueInfluencingFactorsAsync(long DossierId, long VehicleType, string Language) {
            getValueInfluencingFactorsRequest inValue = new getValueInfluencingFactorsRequest();
            inValue.DossierId = DossierId;
            inValue.VehicleType = VehicleType;
            inValue.Language = Language;
            return ((Dossier1N)(this)).getValueInfluencingFactorsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setRepairPositionsResponse1 Dossier1N.setRepairPositions(setRepairPositionsRequest request) {
            return base.Channel.setRepairPositions(request);
        }
        
        public bool setRepairPositions(long DossierId, repairItem[] RepairItems) {
            setRepairPositionsRequest inValue = new setRepairPositionsRequest();
            inValue.DossierId = DossierId;
            inValue.RepairItems = RepairItems;
            setRepairPositionsResponse1 retVal = ((Dossier1N)(this)).setRepairPositions(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setRepairPositionsResponse1> Dossier1N.setRepairPositionsAsync(setRepairPositionsRequest request) {
            return base.Channel.setRepairPositionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<setRepairPositionsResponse1> setRepairPositionsAsync(long DossierId, repairItem[] RepairItems) {
            setRepairPositionsRequest inValue = new setRepairPositionsRequest();
            inValue.DossierId = DossierId;
            inValue.RepairItems = RepairItems;
            return ((Dossier1N)(this)).setRepairPositionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchDossierListResponse1 Dossier1N.searchDossierList(searchDossierListRequest1 request) {
            return base.Channel.searchDossierList(request);
        }
        
        public searchResult[] searchDossierList(searchDossierListRequest SearchCriterionList, System.Nullable<int> Offset, System.Nullable<int> Limit, string Coverage) {
            searchDossierListRequest1 inValue = new searchDossierListRequest1();
            inValue.SearchCriterionList = SearchCriterionList;
            inValue.Offset = Offset;
            inValue.Limit = Limit;
            inValue.Coverage = Coverage;
            searchDossierListResponse1 retVal = ((Dossier1N)(this)).searchDossierList(inValue);
            return retVal.SearchResultList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchDossierListResponse1> Dossier1N.searchDossierListAsync(searchDossierListRequest1 request) {
            return base.Channel.searchDossierListAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchDossierListResponse1> searchDossierListAsync(searchDossierListRequest SearchCriterionList, System.Nullable<int> Offset, System.Nullable<int> Limit, string Coverage) {
            searchDossierListRequest1 inValue = new searchDossierListRequest1();
            inValue.SearchCriterionList = SearchCriterionList;
            inValue.Offset = Offset;
            inValue.Limit = Limit;
            inValue.Coverage = Coverage;
            return ((Dossier1N)(this)).searchDossierListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getBatteryValuationParamsResponse1 Dossier1N.getBatteryValuationParams(getBatteryValuationParamsRequest request) {
            return base.Channel.getBatteryValuationParams(request);
        }
        
        public batteryValuationResponse getBatteryValuationParams(batteryValuationRequest request) {
            getBatteryValuationParamsRequest inValue = new getBatteryValuationParamsRequest();
            inValue.request = request;
            getBatteryValuationParamsResponse1 retVal = ((Dossier1N)(this)).getBatteryValuationParams(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getBatteryValuationParamsResponse1> Dossier1N.getBatteryValuationParamsAsync(getBatteryValuationParamsRequest request) {
            return base.Channel.getBatteryValuationParamsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getBatteryValuationParamsResponse1> getBatteryValuationParamsAsync(batteryValuationRequest request) {
            getBatteryValuationParamsRequest inValue = new getBatteryValuationParamsRequest();
            inValue.request = request;
            return ((Dossier1N)(this)).getBatteryValuationParamsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setValueInfluencingFactorsResponse1 Dossier1N.setValueInfluencingFactors(setValueInfluencingFactorsRequest1 request) {
            return base.Channel.setValueInfluencingFactors(request);
        }
        
        public valueInfluencingFactorsResponse setValueInfluencingFactors(setValueInfluencingFactorsRequest request) {
            setValueInfluencingFactorsRequest1 inValue = new setValueInfluencingFactorsRequest1();
            inValue.request = request;
            setValueInfluencingFactorsResponse1 retVal = ((Dossier1N)(this)).setValueInfluencingFactors(inValue);
            return retVal.setValueInfluencingFactorsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setValueInfluencingFactorsResponse1> Dossier1N.setValueInfluencingFactorsAsync(setValueInfluencingFactorsRequest1 request) {
            return base.Channel.setValueInfluencingFactorsAsync(request);
        }
        
        public System.Threading.Tasks.Task<setValueInfluencingFactorsResponse1> setValueInfluencingFactorsAsync(setValueInfluencingFactorsRequest request) {
            setValueInfluencingFactorsRequest1 inValue = new setValueInfluencingFactorsRequest1();
            inValue.request = request;
            return ((Dossier1N)(this)).setValueInfluencingFactorsAsync(inValue);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDataCountriesForVehicleTargetDateEvaluationHistoryResponse", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public class getDataCountriesForVehicleTargetDateEvaluationHistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("dataCountry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] dataCountry;
        
        public getDataCountriesForVehicleTargetDateEvaluationHistoryResponse() {
        }
        
        public getDataCountriesForVehicleTargetDateEvaluationHistoryResponse(string[] dataCountry) {
            this.dataCountry = dataCountry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getYearMonthsForVehicleTargetDateEvaluationHistoryResponse", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public class getYearMonthsForVehicleTargetDateEvaluationHistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("yearMonth", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] yearMonth;
        
        public getYearMonthsForVehicleTargetDateEvaluationHistoryResponse() {
        }
        
        public getYearMonthsForVehicleTargetDateEvaluationHistoryResponse(int[] yearMonth) {
            this.yearMonth = yearMonth;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDataCountriesForNewVehicleForecastResponse", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public class getDataCountriesForNewVehicleForecastResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("dataCountry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] dataCountry;
        
        public getDataCountriesForNewVehicleForecastResponse() {
        }
        
        public getDataCountriesForNewVehicleForecastResponse(string[] dataCountry) {
            this.dataCountry = dataCountry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDataCountriesForVehicleEvaluationResponse", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public class getDataCountriesForVehicleEvaluationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("dataCountry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] dataCountry;
        
        public getDataCountriesForVehicleEvaluationResponse() {
        }
        
        public getDataCountriesForVehicleEvaluationResponse(string[] dataCountry) {
            this.dataCountry = dataCountry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDataCountriesForUsedVehicleForecastResponse", WrapperNamespace="http://sphinx.dat.de/services/Evaluation", IsWrapped=true)]
    public class getDataCountriesForUsedVehicleForecastResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Evaluation", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("dataCountry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] dataCountry;
        
        public getDataCountriesForUsedVehicleForecastResponse() {
        }
        
        public getDataCountriesForUsedVehicleForecastResponse(string[] dataCountry) {
            this.dataCountry = dataCountry;
        }
    }
}
