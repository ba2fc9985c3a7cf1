namespace RensaFen.DatWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", ConfigurationName="DatWebService.Dossier1N")]
    public interface Dossier1N {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/searchDossierListNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/searchDossierListNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        searchDossierListNResponse1 searchDossierListN(searchDossierListNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/searchDossierListNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/searchDossierListNResponse")]
        System.Threading.Tasks.Task<searchDossierListNResponse1> searchDossierListNAsync(searchDossierListNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/resetDossierTechDataNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/resetDossierTechDataNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resetDossierTechDataNResponse1 resetDossierTechDataN(resetDossierTechDataNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/resetDossierTechDataNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/resetDossierTechDataNResponse")]
        System.Threading.Tasks.Task<resetDossierTechDataNResponse1> resetDossierTechDataNAsync(resetDossierTechDataNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/resetDossier2DefaultNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/resetDossier2DefaultNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resetDossier2DefaultNResponse1 resetDossier2DefaultN(resetDossier2DefaultNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/resetDossier2DefaultNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/resetDossier2DefaultNResponse")]
        System.Threading.Tasks.Task<resetDossier2DefaultNResponse1> resetDossier2DefaultNAsync(resetDossier2DefaultNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/createDossierNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/createDossierNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createDossierNResponse1 createDossierN(createDossierNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/createDossierNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/createDossierNResponse")]
        System.Threading.Tasks.Task<createDossierNResponse1> createDossierNAsync(createDossierNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/changeDossierNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/changeDossierNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changeDossierNResponse1 changeDossierN(changeDossierNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/changeDossierNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/changeDossierNResponse")]
        System.Threading.Tasks.Task<changeDossierNResponse1> changeDossierNAsync(changeDossierNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/updateDossierNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/updateDossierNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateDossierNResponse1 updateDossierN(updateDossierNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/updateDossierNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/updateDossierNResponse")]
        System.Threading.Tasks.Task<updateDossierNResponse1> updateDossierNAsync(updateDossierNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/deleteDossierNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/deleteDossierNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteDossierNResponse1 deleteDossierN(deleteDossierNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/deleteDossierNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/deleteDossierNResponse")]
        System.Threading.Tasks.Task<deleteDossierNResponse1> deleteDossierNAsync(deleteDossierNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/getDossierNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/getDossierNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDossierNResponse1 getDossierN(getDossierNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/getDossierNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/getDossierNResponse")]
        System.Threading.Tasks.Task<getDossierNResponse1> getDossierNAsync(getDossierNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/exportDossierNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/exportDossierNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportDossierNResponse1 exportDossierN(exportDossierNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/exportDossierNRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/exportDossierNResponse")]
        System.Threading.Tasks.Task<exportDossierNResponse1> exportDossierNAsync(exportDossierNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/getValueInfluencingFactorsRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/getValueInfluencingFactorsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getValueInfluencingFactorsResponse1 getValueInfluencingFactors(getValueInfluencingFactorsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/getValueInfluencingFactorsRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/getValueInfluencingFactorsResponse")]
        System.Threading.Tasks.Task<getValueInfluencingFactorsResponse1> getValueInfluencingFactorsAsync(getValueInfluencingFactorsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/setRepairPositionsRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/setRepairPositionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setRepairPositionsResponse1 setRepairPositions(setRepairPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/setRepairPositionsRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/setRepairPositionsResponse")]
        System.Threading.Tasks.Task<setRepairPositionsResponse1> setRepairPositionsAsync(setRepairPositionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/searchDossierListRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/searchDossierListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        searchDossierListResponse1 searchDossierList(searchDossierListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/searchDossierListRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/searchDossierListResponse")]
        System.Threading.Tasks.Task<searchDossierListResponse1> searchDossierListAsync(searchDossierListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/getBatteryValuationParamsRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/getBatteryValuationParamsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBatteryValuationParamsResponse1 getBatteryValuationParams(getBatteryValuationParamsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/getBatteryValuationParamsRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/getBatteryValuationParamsResponse")]
        System.Threading.Tasks.Task<getBatteryValuationParamsResponse1> getBatteryValuationParamsAsync(getBatteryValuationParamsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/setValueInfluencingFactorsRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/setValueInfluencingFactorsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setValueInfluencingFactorsResponse1 setValueInfluencingFactors(setValueInfluencingFactorsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/Dossier1N/Dossier1N/setValueInfluencingFactorsRequest", ReplyAction="http://sphinx.dat.de/services/Dossier1N/Dossier1N/setValueInfluencingFactorsResponse")]
        System.Threading.Tasks.Task<setValueInfluencingFactorsResponse1> setValueInfluencingFactorsAsync(setValueInfluencingFactorsRequest1 request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchDossierListN", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class searchDossierListNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public searchDossierListRequest SearchCriterionList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Offset;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Limit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Coverage;
        
        public searchDossierListNRequest() {
        }
        
        public searchDossierListNRequest(searchDossierListRequest SearchCriterionList, int Offset, int Limit, string Coverage) {
            this.SearchCriterionList = SearchCriterionList;
            this.Offset = Offset;
            this.Limit = Limit;
            this.Coverage = Coverage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchDossierListNResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class searchDossierListNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SearchResultList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public searchResult[] SearchResultList;
        
        public searchDossierListNResponse1() {
        }
        
        public searchDossierListNResponse1(searchResult[] SearchResultList) {
            this.SearchResultList = SearchResultList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetDossierTechDataN", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class resetDossierTechDataNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Coverage;
        
        public resetDossierTechDataNRequest() {
        }
        
        public resetDossierTechDataNRequest(long DossierId, string Coverage) {
            this.DossierId = DossierId;
            this.Coverage = Coverage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetDossierTechDataNResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class resetDossierTechDataNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public resetDossierTechDataNResponseVXS VXS;
        
        public resetDossierTechDataNResponse1() {
        }
        
        public resetDossierTechDataNResponse1(resetDossierTechDataNResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetDossier2DefaultN", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class resetDossier2DefaultNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Coverage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ResetMargin;
        
        public resetDossier2DefaultNRequest() {
        }
        
        public resetDossier2DefaultNRequest(long DossierId, string Coverage, bool ResetMargin) {
            this.DossierId = DossierId;
            this.Coverage = Coverage;
            this.ResetMargin = ResetMargin;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetDossier2DefaultNResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class resetDossier2DefaultNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public resetDossier2DefaultNResponseVXS VXS;
        
        public resetDossier2DefaultNResponse1() {
        }
        
        public resetDossier2DefaultNResponse1(resetDossier2DefaultNResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createDossierN", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class createDossierNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Dossier Dossier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Coverage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Save;
        
        public createDossierNRequest() {
        }
        
        public createDossierNRequest(Dossier Dossier, string Coverage, string Save) {
            this.Dossier = Dossier;
            this.Coverage = Coverage;
            this.Save = Save;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createDossierNResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class createDossierNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public createDossierNResponseVXS VXS;
        
        public createDossierNResponse1() {
        }
        
        public createDossierNResponse1(createDossierNResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeDossierN", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class changeDossierNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Dossier Dossier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Coverage;
        
        public changeDossierNRequest() {
        }
        
        public changeDossierNRequest(Dossier Dossier, string Coverage) {
            this.Dossier = Dossier;
            this.Coverage = Coverage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeDossierNResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class changeDossierNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public changeDossierNResponseVXS VXS;
        
        public changeDossierNResponse1() {
        }
        
        public changeDossierNResponse1(changeDossierNResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateDossierN", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class updateDossierNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Coverage;
        
        public updateDossierNRequest() {
        }
        
        public updateDossierNRequest(long DossierId, string Coverage) {
            this.DossierId = DossierId;
            this.Coverage = Coverage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateDossierNResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class updateDossierNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public updateDossierNResponseVXS VXS;
        
        public updateDossierNResponse1() {
        }
        
        public updateDossierNResponse1(updateDossierNResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteDossierN", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class deleteDossierNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        public deleteDossierNRequest() {
        }
        
        public deleteDossierNRequest(long DossierId) {
            this.DossierId = DossierId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteDossierNResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class deleteDossierNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Success;
        
        public deleteDossierNResponse1() {
        }
        
        public deleteDossierNResponse1(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDossierN", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class getDossierNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Coverage;
        
        public getDossierNRequest() {
        }
        
        public getDossierNRequest(long DossierId, string Coverage) {
            this.DossierId = DossierId;
            this.Coverage = Coverage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDossierNResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class getDossierNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getDossierNResponseVXS VXS;
        
        public getDossierNResponse1() {
        }
        
        public getDossierNResponse1(getDossierNResponseVXS VXS) {
            this.VXS = VXS;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportDossierN", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class exportDossierNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public locale4 Locale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Format;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public exportProduct ExportProduct;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public exportProductAddOns ExportProductAddOns;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public exportCertificateAddOns ExportCertificateAddOns;
        
        public exportDossierNRequest() {
        }
        
        public exportDossierNRequest(long DossierId, locale4 Locale, string Format, exportProduct ExportProduct, exportProductAddOns ExportProductAddOns, exportCertificateAddOns ExportCertificateAddOns) {
            this.DossierId = DossierId;
            this.Locale = Locale;
            this.Format = Format;
            this.ExportProduct = ExportProduct;
            this.ExportProductAddOns = ExportProductAddOns;
            this.ExportCertificateAddOns = ExportCertificateAddOns;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportDossierNResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class exportDossierNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ExportDossier ExportDossier;
        
        public exportDossierNResponse1() {
        }
        
        public exportDossierNResponse1(ExportDossier ExportDossier) {
            this.ExportDossier = ExportDossier;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getValueInfluencingFactors", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class getValueInfluencingFactorsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long VehicleType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Language;
        
        public getValueInfluencingFactorsRequest() {
        }
        
        public getValueInfluencingFactorsRequest(long DossierId, long VehicleType, string Language) {
            this.DossierId = DossierId;
            this.VehicleType = VehicleType;
            this.Language = Language;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getValueInfluencingFactorsResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class getValueInfluencingFactorsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valueInfluencingFactorsResponse getValueInfluencingFactorsResponse;
        
        public getValueInfluencingFactorsResponse1() {
        }
        
        public getValueInfluencingFactorsResponse1(valueInfluencingFactorsResponse getValueInfluencingFactorsResponse) {
            this.getValueInfluencingFactorsResponse = getValueInfluencingFactorsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setRepairPositions", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class setRepairPositionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long DossierId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("RepairItems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public repairItem[] RepairItems;
        
        public setRepairPositionsRequest() {
        }
        
        public setRepairPositionsRequest(long DossierId, repairItem[] RepairItems) {
            this.DossierId = DossierId;
            this.RepairItems = RepairItems;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setRepairPositionsResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class setRepairPositionsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Success;
        
        public setRepairPositionsResponse1() {
        }
        
        public setRepairPositionsResponse1(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchDossierList", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class searchDossierListRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public searchDossierListRequest SearchCriterionList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Nullable<int> Offset;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Nullable<int> Limit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Coverage;
        
        public searchDossierListRequest1() {
        }
        
        public searchDossierListRequest1(searchDossierListRequest SearchCriterionList, System.Nullable<int> Offset, System.Nullable<int> Limit, string Coverage) {
            this.SearchCriterionList = SearchCriterionList;
            this.Offset = Offset;
            this.Limit = Limit;
            this.Coverage = Coverage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchDossierListResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class searchDossierListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SearchResultList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public searchResult[] SearchResultList;
        
        public searchDossierListResponse1() {
        }
        
        public searchDossierListResponse1(searchResult[] SearchResultList) {
            this.SearchResultList = SearchResultList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBatteryValuationParams", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class getBatteryValuationParamsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batteryValuationRequest request;
        
        public getBatteryValuationParamsRequest() {
        }
        
        public getBatteryValuationParamsRequest(batteryValuationRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBatteryValuationParamsResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class getBatteryValuationParamsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batteryValuationResponse response;
        
        public getBatteryValuationParamsResponse1() {
        }
        
        public getBatteryValuationParamsResponse1(batteryValuationResponse response) {
            this.response = response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setValueInfluencingFactors", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class setValueInfluencingFactorsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public setValueInfluencingFactorsRequest request;
        
        public setValueInfluencingFactorsRequest1() {
        }
        
        public setValueInfluencingFactorsRequest1(setValueInfluencingFactorsRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setValueInfluencingFactorsResponse", WrapperNamespace="http://sphinx.dat.de/services/Dossier1N", IsWrapped=true)]
    public partial class setValueInfluencingFactorsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/Dossier1N", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public valueInfluencingFactorsResponse setValueInfluencingFactorsResponse;
        
        public setValueInfluencingFactorsResponse1() {
        }
        
        public setValueInfluencingFactorsResponse1(valueInfluencingFactorsResponse setValueInfluencingFactorsResponse) {
            this.setValueInfluencingFactorsResponse = setValueInfluencingFactorsResponse;
        }
    }
}
