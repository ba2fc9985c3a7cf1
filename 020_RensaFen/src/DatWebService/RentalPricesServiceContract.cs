namespace RensaFen.DatWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", ConfigurationName="DatWebService.RentalPricesService")]
    public interface RentalPricesService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalCarClassbyVINRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalCarClassbyVINResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRentalCarClassbyVINResponse1 getRentalCarClassbyVIN(getRentalCarClassbyVINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalCarClassbyVINRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalCarClassbyVINResponse")]
        System.Threading.Tasks.Task<getRentalCarClassbyVINResponse1> getRentalCarClassbyVINAsync(getRentalCarClassbyVINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/exportRentalOffersRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/exportRentalOffersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportRentalOffersResponse1 exportRentalOffers(exportRentalOffersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/exportRentalOffersRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/exportRentalOffersResponse")]
        System.Threading.Tasks.Task<exportRentalOffersResponse1> exportRentalOffersAsync(exportRentalOffersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalCarClassbyDATECodeRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalCarClassbyDATECodeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRentalCarClassbyDATECodeResponse1 getRentalCarClassbyDATECode(getRentalCarClassbyDATECodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalCarClassbyDATECodeRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalCarClassbyDATECodeResponse")]
        System.Threading.Tasks.Task<getRentalCarClassbyDATECodeResponse1> getRentalCarClassbyDATECodeAsync(getRentalCarClassbyDATECodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalOffersbyDATECodeRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalOffersbyDATECodeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRentalOffersbyDATECodeResponse1 getRentalOffersbyDATECode(getRentalOffersbyDATECodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalOffersbyDATECodeRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalOffersbyDATECodeResponse")]
        System.Threading.Tasks.Task<getRentalOffersbyDATECodeResponse1> getRentalOffersbyDATECodeAsync(getRentalOffersbyDATECodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalOffersbyCarClassRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalOffersbyCarClassResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRentalOffersbyCarClassResponse1 getRentalOffersbyCarClass(getRentalOffersbyCarClassRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalOffersbyCarClassRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalOffersbyCarClassResponse")]
        System.Threading.Tasks.Task<getRentalOffersbyCarClassResponse1> getRentalOffersbyCarClassAsync(getRentalOffersbyCarClassRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getLossOfUseDatabyVINRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getLossOfUseDatabyVINResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLossOfUseDatabyVINResponse1 getLossOfUseDatabyVIN(getLossOfUseDatabyVINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getLossOfUseDatabyVINRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getLossOfUseDatabyVINResponse")]
        System.Threading.Tasks.Task<getLossOfUseDatabyVINResponse1> getLossOfUseDatabyVINAsync(getLossOfUseDatabyVINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalOffersbyVINRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalOffersbyVINResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRentalOffersbyVINResponse1 getRentalOffersbyVIN(getRentalOffersbyVINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalOffersbyVINRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getRentalOffersbyVINResponse")]
        System.Threading.Tasks.Task<getRentalOffersbyVINResponse1> getRentalOffersbyVINAsync(getRentalOffersbyVINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getLossOfUseDatabyDATECodeRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getLossOfUseDatabyDATECodeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLossOfUseDatabyDATECodeResponse1 getLossOfUseDatabyDATECode(getLossOfUseDatabyDATECodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getLossOfUseDatabyDATECodeRequest", ReplyAction="http://sphinx.dat.de/services/RentalPricesService/RentalPricesService/getLossOfUseDatabyDATECodeResponse")]
        System.Threading.Tasks.Task<getLossOfUseDatabyDATECodeResponse1> getLossOfUseDatabyDATECodeAsync(getLossOfUseDatabyDATECodeRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRentalCarClassbyVIN", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getRentalCarClassbyVINRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rentalCarClassByVINRequest request;
        
        public getRentalCarClassbyVINRequest() {
        }
        
        public getRentalCarClassbyVINRequest(rentalCarClassByVINRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRentalCarClassbyVINResponse", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getRentalCarClassbyVINResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @return;
        
        public getRentalCarClassbyVINResponse1() {
        }
        
        public getRentalCarClassbyVINResponse1(int @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportRentalOffers", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class exportRentalOffersRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public exportRentalOffersRequest ExportRentalOffersRequest;
        
        public exportRentalOffersRequest1() {
        }
        
        public exportRentalOffersRequest1(exportRentalOffersRequest ExportRentalOffersRequest) {
            this.ExportRentalOffersRequest = ExportRentalOffersRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportRentalOffersResponse", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class exportRentalOffersResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public exportRentalOffersResponseExportRentalOffers ExportRentalOffers;
        
        public exportRentalOffersResponse1() {
        }
        
        public exportRentalOffersResponse1(exportRentalOffersResponseExportRentalOffers ExportRentalOffers) {
            this.ExportRentalOffers = ExportRentalOffers;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRentalCarClassbyDATECode", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getRentalCarClassbyDATECodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public renatlCarClassByECodeRequest request;
        
        public getRentalCarClassbyDATECodeRequest() {
        }
        
        public getRentalCarClassbyDATECodeRequest(renatlCarClassByECodeRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRentalCarClassbyDATECodeResponse", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getRentalCarClassbyDATECodeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @return;
        
        public getRentalCarClassbyDATECodeResponse1() {
        }
        
        public getRentalCarClassbyDATECodeResponse1(int @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRentalOffersbyDATECode", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getRentalOffersbyDATECodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rentalOffersByEcodeRequest request;
        
        public getRentalOffersbyDATECodeRequest() {
        }
        
        public getRentalOffersbyDATECodeRequest(rentalOffersByEcodeRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRentalOffersbyDATECodeResponse", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getRentalOffersbyDATECodeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rentalVehicleOffersResponse RentalVehicleOffersResponse;
        
        public getRentalOffersbyDATECodeResponse1() {
        }
        
        public getRentalOffersbyDATECodeResponse1(rentalVehicleOffersResponse RentalVehicleOffersResponse) {
            this.RentalVehicleOffersResponse = RentalVehicleOffersResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRentalOffersbyCarClass", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getRentalOffersbyCarClassRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rentalOffersByCarClassRequest request;
        
        public getRentalOffersbyCarClassRequest() {
        }
        
        public getRentalOffersbyCarClassRequest(rentalOffersByCarClassRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRentalOffersbyCarClassResponse", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getRentalOffersbyCarClassResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rentalVehicleOffersResponse RentalVehicleOffersResponse;
        
        public getRentalOffersbyCarClassResponse1() {
        }
        
        public getRentalOffersbyCarClassResponse1(rentalVehicleOffersResponse RentalVehicleOffersResponse) {
            this.RentalVehicleOffersResponse = RentalVehicleOffersResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLossOfUseDatabyVIN", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getLossOfUseDatabyVINRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public lossOfUseDataByVINRequest request;
        
        public getLossOfUseDatabyVINRequest() {
        }
        
        public getLossOfUseDatabyVINRequest(lossOfUseDataByVINRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLossOfUseDatabyVINResponse", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getLossOfUseDatabyVINResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rentalVehicleResponse RentalVehicleResponse;
        
        public getLossOfUseDatabyVINResponse1() {
        }
        
        public getLossOfUseDatabyVINResponse1(rentalVehicleResponse RentalVehicleResponse) {
            this.RentalVehicleResponse = RentalVehicleResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRentalOffersbyVIN", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getRentalOffersbyVINRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rentalOffersByVINRequest request;
        
        public getRentalOffersbyVINRequest() {
        }
        
        public getRentalOffersbyVINRequest(rentalOffersByVINRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRentalOffersbyVINResponse", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getRentalOffersbyVINResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rentalVehicleOffersResponse RentalVehicleOffersResponse;
        
        public getRentalOffersbyVINResponse1() {
        }
        
        public getRentalOffersbyVINResponse1(rentalVehicleOffersResponse RentalVehicleOffersResponse) {
            this.RentalVehicleOffersResponse = RentalVehicleOffersResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLossOfUseDatabyDATECode", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getLossOfUseDatabyDATECodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public lossOfUseDataByECodeRequest request;
        
        public getLossOfUseDatabyDATECodeRequest() {
        }
        
        public getLossOfUseDatabyDATECodeRequest(lossOfUseDataByECodeRequest request) {
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLossOfUseDatabyDATECodeResponse", WrapperNamespace="http://sphinx.dat.de/services/RentalPricesService", IsWrapped=true)]
    public partial class getLossOfUseDatabyDATECodeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/RentalPricesService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rentalVehicleResponse RentalVehicleResponse;
        
        public getLossOfUseDatabyDATECodeResponse1() {
        }
        
        public getLossOfUseDatabyDATECodeResponse1(rentalVehicleResponse RentalVehicleResponse) {
            this.RentalVehicleResponse = RentalVehicleResponse;
        }
    }
}
