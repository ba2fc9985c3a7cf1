namespace RensaFen.DatWebService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSubModelsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getSubModelsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("subModel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] subModel;
        
        public getSubModelsResponse() {
        }
        public getSubModelsResponse(RensaFen.DatWebService.integerStringPair[] subModel) 
        {
            this.subModel = subModel;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBaseModelsResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getBaseModelsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("baseModel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] baseModel;
        
        public getBaseModelsResponse()
        {
        }
        public getBaseModelsResponse(RensaFen.DatWebService.integerStringPair[] baseModel)
        {
            this.baseModel = baseModel;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getManufacturersResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getManufacturersResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("manufacturer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] manufacturer;
        
        public getManufacturersResponse()
        {
        }
        public getManufacturersResponse(RensaFen.DatWebService.integerStringPair[] manufacturer)
        {
            this.manufacturer = manufacturer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getBaseModelsNResponse", WrapperNamespace="http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped=true)]
    public partial class getBaseModelsNResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://sphinx.dat.de/services/VehicleSelectionService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("baseModelN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.baseModelResult[] baseModelN;
        
        public getBaseModelsNResponse()
        {
        }
        public getBaseModelsNResponse(RensaFen.DatWebService.baseModelResult[] baseModelN)
        {
            this.baseModelN = baseModelN;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getVehicleTypesResponse", WrapperNamespace = "http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped = true)]
    public partial class getVehicleTypesResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://sphinx.dat.de/services/VehicleSelectionService", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("vehicleType", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] vehicleType;

        public getVehicleTypesResponse()
        {
        }
        public getVehicleTypesResponse(RensaFen.DatWebService.integerStringPair[] vehicleType)
        {
            this.vehicleType = vehicleType;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getHgvPlatformAggregateManufacturersResponse", WrapperNamespace = "http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped = true)]
    public partial class getHgvPlatformAggregateManufacturersResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://sphinx.dat.de/services/VehicleSelectionService", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("hgvPlatformAggregateManufacturer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] hgvPlatformAggregateManufacturer;

        public getHgvPlatformAggregateManufacturersResponse()
        {
        }
        public getHgvPlatformAggregateManufacturersResponse(RensaFen.DatWebService.integerStringPair[] hgvPlatformAggregateManufacturer)
        {
            this.hgvPlatformAggregateManufacturer = hgvPlatformAggregateManufacturer;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getSuspensionOptionsResponse", WrapperNamespace = "http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped = true)]
    public partial class getSuspensionOptionsResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://sphinx.dat.de/services/VehicleSelectionService", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("suspensionOption", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] suspensionOption;

        public getSuspensionOptionsResponse()
        {
        }
        public getSuspensionOptionsResponse(RensaFen.DatWebService.integerStringPair[] suspensionOption)
        {
            this.suspensionOption = suspensionOption;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getGearingOptionsResponse", WrapperNamespace = "http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped = true)]
    public partial class getGearingOptionsResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://sphinx.dat.de/services/VehicleSelectionService", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("gearingOption", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] gearingOption;

        public getGearingOptionsResponse()
        {
        }
        public getGearingOptionsResponse(RensaFen.DatWebService.integerStringPair[] gearingOption)
        {
            this.gearingOption = gearingOption;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getEquipmentLineOptionsResponse", WrapperNamespace = "http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped = true)]
    public partial class getEquipmentLineOptionsResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://sphinx.dat.de/services/VehicleSelectionService", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("equipmentLineOption", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] equipmentLineOption;

        public getEquipmentLineOptionsResponse()
        {
        }

        public getEquipmentLineOptionsResponse(RensaFen.DatWebService.integerStringPair[] equipmentLineOption)
        {
            this.equipmentLineOption = equipmentLineOption;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getPriceFocusCasesResponse", WrapperNamespace = "http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped = true)]
    public partial class getPriceFocusCasesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://sphinx.dat.de/services/VehicleSelectionService", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("priceFocusCase", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.stringStringPair2[] priceFocusCase;

        public getPriceFocusCasesResponse()
        {
        }

        public getPriceFocusCasesResponse(RensaFen.DatWebService.stringStringPair2[] priceFocusCase)
        {
            this.priceFocusCase = priceFocusCase;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getNumberOfAxleOptionsResponse", WrapperNamespace = "http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped = true)]
    public partial class getNumberOfAxleOptionsResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://sphinx.dat.de/services/VehicleSelectionService", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("numberOfAxleOption", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RensaFen.DatWebService.integerStringPair[] numberOfAxleOption;

        public getNumberOfAxleOptionsResponse()
        {
        }

        public getNumberOfAxleOptionsResponse(RensaFen.DatWebService.integerStringPair[] numberOfAxleOption)
        {
            this.numberOfAxleOption = numberOfAxleOption;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getClassificationGroupsResponse", WrapperNamespace = "http://sphinx.dat.de/services/VehicleSelectionService", IsWrapped = true)]
    public partial class getClassificationGroupsResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://sphinx.dat.de/services/VehicleSelectionService", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("classificationGroup", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] classificationGroup;

        public getClassificationGroupsResponse()
        {
        }

        public getClassificationGroupsResponse(int[] classificationGroup)
        {
            this.classificationGroup = classificationGroup;
        }
    }
}
