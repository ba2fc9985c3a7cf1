namespace RensaFen.DatWebService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getWheelBaseOptionsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getWheelBaseOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("wheelBaseOption", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] wheelBaseOption;
        
        /// <remarks/>
        public getWheelBaseOptionsResponse() {
        }
        
        /// <remarks/>
        public getWheelBaseOptionsResponse(RensaFen.DatWebService.integerStringPair[] wheelBaseOption) {
            this.wheelBaseOption = wheelBaseOption;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformAggregateModelsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getHgvPlatformAggregateModelsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("hgvPlatformAggregateModel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] hgvPlatformAggregateModel;
        
        /// <remarks/>
        public getHgvPlatformAggregateModelsResponse() {
        }
        
        /// <remarks/>
        public getHgvPlatformAggregateModelsResponse(RensaFen.DatWebService.integerStringPair[] hgvPlatformAggregateModel) {
            this.hgvPlatformAggregateModel = hgvPlatformAggregateModel;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConstructionOptionsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getConstructionOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("constructionOption", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] constructionOption;
        
        /// <remarks/>
        public getConstructionOptionsResponse() {
        }
        
        /// <remarks/>
        public getConstructionOptionsResponse(RensaFen.DatWebService.integerStringPair[] constructionOption) {
            this.constructionOption = constructionOption;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOptionsbyClassificationResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getOptionsbyClassificationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("options", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] options;
        
        /// <remarks/>
        public getOptionsbyClassificationResponse() {
        }
        
        /// <remarks/>
        public getOptionsbyClassificationResponse(RensaFen.DatWebService.integerStringPair[] options) {
            this.options = options;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCarBodyOptionsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getCarBodyOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("carBodyOption", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] carBodyOption;
        
        /// <remarks/>
        public getCarBodyOptionsResponse() {
        }
        
        /// <remarks/>
        public getCarBodyOptionsResponse(RensaFen.DatWebService.integerStringPair[] carBodyOption) {
            this.carBodyOption = carBodyOption;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getGrossVehicleWeightOptionsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getGrossVehicleWeightOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("grossVehicleWeightOption", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] grossVehicleWeightOption;
        
        /// <remarks/>
        public getGrossVehicleWeightOptionsResponse() {
        }
        
        /// <remarks/>
        public getGrossVehicleWeightOptionsResponse(RensaFen.DatWebService.integerStringPair[] grossVehicleWeightOption) {
            this.grossVehicleWeightOption = grossVehicleWeightOption;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTypeOfDriveOptionsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getTypeOfDriveOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("typeOfDriveOption", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] typeOfDriveOption;
        
        /// <remarks/>
        public getTypeOfDriveOptionsResponse() {
        }
        
        /// <remarks/>
        public getTypeOfDriveOptionsResponse(RensaFen.DatWebService.integerStringPair[] typeOfDriveOption) {
            this.typeOfDriveOption = typeOfDriveOption;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDriversCabOptionsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getDriversCabOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("driversCabOption", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] driversCabOption;
        
        /// <remarks/>
        public getDriversCabOptionsResponse() {
        }
        
        /// <remarks/>
        public getDriversCabOptionsResponse(RensaFen.DatWebService.integerStringPair[] driversCabOption) {
            this.driversCabOption = driversCabOption;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPriceFocusConstructionYearsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getPriceFocusConstructionYearsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("priceFocusConstructionYear", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] priceFocusConstructionYear;
        
        /// <remarks/>
        public getPriceFocusConstructionYearsResponse() {
        }
        
        /// <remarks/>
        public getPriceFocusConstructionYearsResponse(int[] priceFocusConstructionYear) {
            this.priceFocusConstructionYear = priceFocusConstructionYear;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformTypesResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getHgvPlatformTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("hgvPlatformType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] hgvPlatformType;
        
        /// <remarks/>
        public getHgvPlatformTypesResponse() {
        }
        
        /// <remarks/>
        public getHgvPlatformTypesResponse(RensaFen.DatWebService.integerStringPair[] hgvPlatformType) {
            this.hgvPlatformType = hgvPlatformType;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformSubModelsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getHgvPlatformSubModelsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("hgvPlatformSubModel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] hgvPlatformSubModel;
        
        /// <remarks/>
        public getHgvPlatformSubModelsResponse() {
        }
        
        /// <remarks/>
        public getHgvPlatformSubModelsResponse(RensaFen.DatWebService.integerStringPair[] hgvPlatformSubModel) {
            this.hgvPlatformSubModel = hgvPlatformSubModel;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformManufacturersResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getHgvPlatformManufacturersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("hgvPlatformManufacturer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] hgvPlatformManufacturer;
        
        /// <remarks/>
        public getHgvPlatformManufacturersResponse() {
        }
        
        /// <remarks/>
        public getHgvPlatformManufacturersResponse(RensaFen.DatWebService.integerStringPair[] hgvPlatformManufacturer) {
            this.hgvPlatformManufacturer = hgvPlatformManufacturer;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHgvPlatformBaseModelsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getHgvPlatformBaseModelsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("hgvPlatformBaseModel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] hgvPlatformBaseModel;
        
        /// <remarks/>
        public getHgvPlatformBaseModelsResponse() {
        }
        
        /// <remarks/>
        public getHgvPlatformBaseModelsResponse(RensaFen.DatWebService.integerStringPair[] hgvPlatformBaseModel) {
            this.hgvPlatformBaseModel = hgvPlatformBaseModel;
        }
    }
}
