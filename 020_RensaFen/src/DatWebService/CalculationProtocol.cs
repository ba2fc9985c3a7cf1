namespace RensaFen.DatWebService
{


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dat.de/vxs")]
    public class CalculationProtocol : object, System.ComponentModel.INotifyPropertyChanged
    {

        private ProtocolHint[] protocolHintsField;

        private ProtocolEntryWithRemoval[] removedRepairTypesProtocolField;

        private ProtocolEntry[] partsWithoutWorkProtocolField;

        private ProtocolEntry[] invalidPositionsProtocolField;

        private ProtocolEntry[] implausiblePositionsProtocolField;

        private ProtocolEntry[] missingInputProtocolField;

        private ProtocolEntry[] unspecificPositionsProtocolField;

        private ProtocolEntryWithRemoval[] partsOfOtherPositionProtocolField;

        private ProtocolEntryWithRemoval[] partsOfCombinationPositionProtocolField;

        private ProtocolEntryWithRemoval[] removedByCompositePositionProtocolField;

        private ProtocolEntry[] missingLacquerInformationProtocolField;

        private ProtocolEntry[] predamagePositionsProtocolField;

        private ProtocolEntry[] setupTimeRelevantPositionsProtocolField;

        private ProtocolEntry[] withoutUsedPriceProtocolField;

        private ProtocolEntry[] withoutManufacturerPriceProtocolField;

        private ProtocolEntry[] withLacquerBlendingProtocolField;

        private ProtocolEntry[] suppressedPositionsProtocolField;

        private DentPositionsProtocolEntry[] dentPositionsProtocolField;

        private PositionsWithMeasuresProtocolEntry[] positionsWithMeasuresProtocolField;

        private PriceCorrectionsProtocolEntry[] priceCorrectionsProtocolField;

        private fieldDecimal allinDeductionFromTotalInPercentField;

        private fieldInteger calculationStatusField;

        private fieldDate printDateField;

        private fieldDecimal indicatorAniaCalculationField;

        private fieldDecimal indicatorDoubleRequestField;

        private fieldDecimal indicatorLacquerWaterbasedField;

        private fieldInteger lastCalcUserIdField;

        private fieldDateTime lastCalculationDateField;

        private fieldString lastCalculationUserField;

        private fieldInteger statusRepairCostsTakeoverField;

        private fieldDecimal transmissionStateField;

        private fieldString protocolDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolHint", IsNullable=false)]
        public ProtocolHint[] ProtocolHints
        {
            get
            {
                return this.protocolHintsField;
            }
            set
            {
                this.protocolHintsField = value;
                this.RaisePropertyChanged("ProtocolHints");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntryWithRemoval", IsNullable=false)]
        public ProtocolEntryWithRemoval[] RemovedRepairTypesProtocol
        {
            get
            {
                return this.removedRepairTypesProtocolField;
            }
            set
            {
                this.removedRepairTypesProtocolField = value;
                this.RaisePropertyChanged("RemovedRepairTypesProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntry", IsNullable=false)]
        public ProtocolEntry[] PartsWithoutWorkProtocol
        {
            get
            {
                return this.partsWithoutWorkProtocolField;
            }
            set
            {
                this.partsWithoutWorkProtocolField = value;
                this.RaisePropertyChanged("PartsWithoutWorkProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntry", IsNullable=false)]
        public ProtocolEntry[] InvalidPositionsProtocol
        {
            get
            {
                return this.invalidPositionsProtocolField;
            }
            set
            {
                this.invalidPositionsProtocolField = value;
                this.RaisePropertyChanged("InvalidPositionsProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntry", IsNullable=false)]
        public ProtocolEntry[] ImplausiblePositionsProtocol
        {
            get
            {
                return this.implausiblePositionsProtocolField;
            }
            set
            {
                this.implausiblePositionsProtocolField = value;
                this.RaisePropertyChanged("ImplausiblePositionsProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntry", IsNullable=false)]
        public ProtocolEntry[] MissingInputProtocol
        {
            get
            {
                return this.missingInputProtocolField;
            }
            set
            {
                this.missingInputProtocolField = value;
                this.RaisePropertyChanged("MissingInputProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntry", IsNullable=false)]
        public ProtocolEntry[] UnspecificPositionsProtocol
        {
            get
            {
                return this.unspecificPositionsProtocolField;
            }
            set
            {
                this.unspecificPositionsProtocolField = value;
                this.RaisePropertyChanged("UnspecificPositionsProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntryWithRemoval", IsNullable=false)]
        public ProtocolEntryWithRemoval[] PartsOfOtherPositionProtocol
        {
            get
            {
                return this.partsOfOtherPositionProtocolField;
            }
            set
            {
                this.partsOfOtherPositionProtocolField = value;
                this.RaisePropertyChanged("PartsOfOtherPositionProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntryWithRemoval", IsNullable=false)]
        public ProtocolEntryWithRemoval[] PartsOfCombinationPositionProtocol
        {
            get
            {
                return this.partsOfCombinationPositionProtocolField;
            }
            set
            {
                this.partsOfCombinationPositionProtocolField = value;
                this.RaisePropertyChanged("PartsOfCombinationPositionProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntryWithRemoval", IsNullable=false)]
        public ProtocolEntryWithRemoval[] RemovedByCompositePositionProtocol
        {
            get
            {
                return this.removedByCompositePositionProtocolField;
            }
            set
            {
                this.removedByCompositePositionProtocolField = value;
                this.RaisePropertyChanged("RemovedByCompositePositionProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntry", IsNullable=false)]
        public ProtocolEntry[] MissingLacquerInformationProtocol
        {
            get
            {
                return this.missingLacquerInformationProtocolField;
            }
            set
            {
                this.missingLacquerInformationProtocolField = value;
                this.RaisePropertyChanged("MissingLacquerInformationProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntry", IsNullable=false)]
        public ProtocolEntry[] PredamagePositionsProtocol
        {
            get
            {
                return this.predamagePositionsProtocolField;
            }
            set
            {
                this.predamagePositionsProtocolField = value;
                this.RaisePropertyChanged("PredamagePositionsProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntry", IsNullable=false)]
        public ProtocolEntry[] SetupTimeRelevantPositionsProtocol
        {
            get
            {
                return this.setupTimeRelevantPositionsProtocolField;
            }
            set
            {
                this.setupTimeRelevantPositionsProtocolField = value;
                this.RaisePropertyChanged("SetupTimeRelevantPositionsProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntry", IsNullable=false)]
        public ProtocolEntry[] WithoutUsedPriceProtocol
        {
            get
            {
                return this.withoutUsedPriceProtocolField;
            }
            set
            {
                this.withoutUsedPriceProtocolField = value;
                this.RaisePropertyChanged("WithoutUsedPriceProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntry", IsNullable=false)]
        public ProtocolEntry[] WithoutManufacturerPriceProtocol
        {
            get
            {
                return this.withoutManufacturerPriceProtocolField;
            }
            set
            {
                this.withoutManufacturerPriceProtocolField = value;
                this.RaisePropertyChanged("WithoutManufacturerPriceProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntry", IsNullable=false)]
        public ProtocolEntry[] WithLacquerBlendingProtocol
        {
            get
            {
                return this.withLacquerBlendingProtocolField;
            }
            set
            {
                this.withLacquerBlendingProtocolField = value;
                this.RaisePropertyChanged("WithLacquerBlendingProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtocolEntry", IsNullable=false)]
        public ProtocolEntry[] SuppressedPositionsProtocol
        {
            get
            {
                return this.suppressedPositionsProtocolField;
            }
            set
            {
                this.suppressedPositionsProtocolField = value;
                this.RaisePropertyChanged("SuppressedPositionsProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DentPositionsProtocolEntry", IsNullable=false)]
        public DentPositionsProtocolEntry[] DentPositionsProtocol
        {
            get
            {
                return this.dentPositionsProtocolField;
            }
            set
            {
                this.dentPositionsProtocolField = value;
                this.RaisePropertyChanged("DentPositionsProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PositionsWithMeasuresProtocolEntry", IsNullable=false)]
        public PositionsWithMeasuresProtocolEntry[] PositionsWithMeasuresProtocol
        {
            get
            {
                return this.positionsWithMeasuresProtocolField;
            }
            set
            {
                this.positionsWithMeasuresProtocolField = value;
                this.RaisePropertyChanged("PositionsWithMeasuresProtocol");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceCorrectionsProtocolEntry", IsNullable=false)]
        public PriceCorrectionsProtocolEntry[] PriceCorrectionsProtocol
        {
            get
            {
                return this.priceCorrectionsProtocolField;
            }
            set
            {
                this.priceCorrectionsProtocolField = value;
                this.RaisePropertyChanged("PriceCorrectionsProtocol");
            }
        }

        /// <remarks/>
        public fieldDecimal AllinDeductionFromTotalInPercent
        {
            get
            {
                return this.allinDeductionFromTotalInPercentField;
            }
            set
            {
                this.allinDeductionFromTotalInPercentField = value;
                this.RaisePropertyChanged("AllinDeductionFromTotalInPercent");
            }
        }

        /// <remarks/>
        public fieldInteger CalculationStatus
        {
            get
            {
                return this.calculationStatusField;
            }
            set
            {
                this.calculationStatusField = value;
                this.RaisePropertyChanged("CalculationStatus");
            }
        }

        /// <remarks/>
        public fieldDate PrintDate
        {
            get
            {
                return this.printDateField;
            }
            set
            {
                this.printDateField = value;
                this.RaisePropertyChanged("PrintDate");
            }
        }

        /// <remarks/>
        public fieldDecimal IndicatorAniaCalculation
        {
            get
            {
                return this.indicatorAniaCalculationField;
            }
            set
            {
                this.indicatorAniaCalculationField = value;
                this.RaisePropertyChanged("IndicatorAniaCalculation");
            }
        }

        /// <remarks/>
        public fieldDecimal IndicatorDoubleRequest
        {
            get
            {
                return this.indicatorDoubleRequestField;
            }
            set
            {
                this.indicatorDoubleRequestField = value;
                this.RaisePropertyChanged("IndicatorDoubleRequest");
            }
        }

        /// <remarks/>
        public fieldDecimal IndicatorLacquerWaterbased
        {
            get
            {
                return this.indicatorLacquerWaterbasedField;
            }
            set
            {
                this.indicatorLacquerWaterbasedField = value;
                this.RaisePropertyChanged("IndicatorLacquerWaterbased");
            }
        }

        /// <remarks/>
        public fieldInteger LastCalcUserId
        {
            get
            {
                return this.lastCalcUserIdField;
            }
            set
            {
                this.lastCalcUserIdField = value;
                this.RaisePropertyChanged("LastCalcUserId");
            }
        }

        /// <remarks/>
        public fieldDateTime LastCalculationDate
        {
            get
            {
                return this.lastCalculationDateField;
            }
            set
            {
                this.lastCalculationDateField = value;
                this.RaisePropertyChanged("LastCalculationDate");
            }
        }

        /// <remarks/>
        public fieldString LastCalculationUser
        {
            get
            {
                return this.lastCalculationUserField;
            }
            set
            {
                this.lastCalculationUserField = value;
                this.RaisePropertyChanged("LastCalculationUser");
            }
        }

        /// <remarks/>
        public fieldInteger StatusRepairCostsTakeover
        {
            get
            {
                return this.statusRepairCostsTakeoverField;
            }
            set
            {
                this.statusRepairCostsTakeoverField = value;
                this.RaisePropertyChanged("StatusRepairCostsTakeover");
            }
        }

        /// <remarks/>
        public fieldDecimal TransmissionState
        {
            get
            {
                return this.transmissionStateField;
            }
            set
            {
                this.transmissionStateField = value;
                this.RaisePropertyChanged("TransmissionState");
            }
        }

        /// <remarks/>
        public fieldString ProtocolData
        {
            get
            {
                return this.protocolDataField;
            }
            set
            {
                this.protocolDataField = value;
                this.RaisePropertyChanged("ProtocolData");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.dat.de/vxs")]
    public class ProtocolHint : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldString identifierField;

        private fieldString descriptionField;

        /// <remarks/>
        public fieldString Identifier
        {
            get
            {
                return this.identifierField;
            }
            set
            {
                this.identifierField = value;
                this.RaisePropertyChanged("Identifier");
            }
        }

        /// <remarks/>
        public fieldString Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.dat.de/vxs")]
    public class ProtocolEntryWithRemoval : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldInteger dATProcessIdField;

        private fieldString repairTypeField;

        private fieldInteger lacquerLevelField;

        private fieldString descriptionField;

        private fieldInteger containedInDATProcessIdField;

        private fieldString containedInRepairTypeField;

        private fieldInteger containedInLacquerLevelField;

        private fieldString logicField;

        /// <remarks/>
        public fieldInteger DATProcessId
        {
            get
            {
                return this.dATProcessIdField;
            }
            set
            {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
            }
        }

        /// <remarks/>
        public fieldString RepairType
        {
            get
            {
                return this.repairTypeField;
            }
            set
            {
                this.repairTypeField = value;
                this.RaisePropertyChanged("RepairType");
            }
        }

        /// <remarks/>
        public fieldInteger LacquerLevel
        {
            get
            {
                return this.lacquerLevelField;
            }
            set
            {
                this.lacquerLevelField = value;
                this.RaisePropertyChanged("LacquerLevel");
            }
        }

        /// <remarks/>
        public fieldString Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        /// <remarks/>
        public fieldInteger ContainedInDATProcessId
        {
            get
            {
                return this.containedInDATProcessIdField;
            }
            set
            {
                this.containedInDATProcessIdField = value;
                this.RaisePropertyChanged("ContainedInDATProcessId");
            }
        }

        /// <remarks/>
        public fieldString ContainedInRepairType
        {
            get
            {
                return this.containedInRepairTypeField;
            }
            set
            {
                this.containedInRepairTypeField = value;
                this.RaisePropertyChanged("ContainedInRepairType");
            }
        }

        /// <remarks/>
        public fieldInteger ContainedInLacquerLevel
        {
            get
            {
                return this.containedInLacquerLevelField;
            }
            set
            {
                this.containedInLacquerLevelField = value;
                this.RaisePropertyChanged("ContainedInLacquerLevel");
            }
        }

        /// <remarks/>
        public fieldString Logic
        {
            get
            {
                return this.logicField;
            }
            set
            {
                this.logicField = value;
                this.RaisePropertyChanged("Logic");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.dat.de/vxs")]
    public class ProtocolEntry : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldInteger dATProcessIdField;

        private fieldString repairTypeField;

        private fieldInteger lacquerLevelField;

        private fieldString descriptionField;

        private fieldString logicField;

        /// <remarks/>
        public fieldInteger DATProcessId
        {
            get
            {
                return this.dATProcessIdField;
            }
            set
            {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
            }
        }

        /// <remarks/>
        public fieldString RepairType
        {
            get
            {
                return this.repairTypeField;
            }
            set
            {
                this.repairTypeField = value;
                this.RaisePropertyChanged("RepairType");
            }
        }

        /// <remarks/>
        public fieldInteger LacquerLevel
        {
            get
            {
                return this.lacquerLevelField;
            }
            set
            {
                this.lacquerLevelField = value;
                this.RaisePropertyChanged("LacquerLevel");
            }
        }

        /// <remarks/>
        public fieldString Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        /// <remarks/>
        public fieldString Logic
        {
            get
            {
                return this.logicField;
            }
            set
            {
                this.logicField = value;
                this.RaisePropertyChanged("Logic");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.dat.de/vxs")]
    public class DentPositionsProtocolEntry : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldInteger dATProcessIdField;

        private fieldString repairTypeField;

        private fieldString descriptionField;

        private fieldString calculationMethodField;

        private fieldString calculationMethodDescriptionField;

        private fieldString dentsCountField;

        private fieldString dentsSizeField;

        /// <remarks/>
        public fieldInteger DATProcessId
        {
            get
            {
                return this.dATProcessIdField;
            }
            set
            {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
            }
        }

        /// <remarks/>
        public fieldString RepairType
        {
            get
            {
                return this.repairTypeField;
            }
            set
            {
                this.repairTypeField = value;
                this.RaisePropertyChanged("RepairType");
            }
        }

        /// <remarks/>
        public fieldString Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        /// <remarks/>
        public fieldString CalculationMethod
        {
            get
            {
                return this.calculationMethodField;
            }
            set
            {
                this.calculationMethodField = value;
                this.RaisePropertyChanged("CalculationMethod");
            }
        }

        /// <remarks/>
        public fieldString CalculationMethodDescription
        {
            get
            {
                return this.calculationMethodDescriptionField;
            }
            set
            {
                this.calculationMethodDescriptionField = value;
                this.RaisePropertyChanged("CalculationMethodDescription");
            }
        }

        /// <remarks/>
        public fieldString DentsCount
        {
            get
            {
                return this.dentsCountField;
            }
            set
            {
                this.dentsCountField = value;
                this.RaisePropertyChanged("DentsCount");
            }
        }

        /// <remarks/>
        public fieldString DentsSize
        {
            get
            {
                return this.dentsSizeField;
            }
            set
            {
                this.dentsSizeField = value;
                this.RaisePropertyChanged("DentsSize");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.dat.de/vxs")]
    public class PositionsWithMeasuresProtocolEntry : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldInteger dATProcessIdField;

        private fieldString repairTypeField;

        private fieldString descriptionField;

        private fieldDecimal lengthField;

        private fieldDecimal withField;

        private fieldString measurementUnitField;

        /// <remarks/>
        public fieldInteger DATProcessId
        {
            get
            {
                return this.dATProcessIdField;
            }
            set
            {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
            }
        }

        /// <remarks/>
        public fieldString RepairType
        {
            get
            {
                return this.repairTypeField;
            }
            set
            {
                this.repairTypeField = value;
                this.RaisePropertyChanged("RepairType");
            }
        }

        /// <remarks/>
        public fieldString Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        /// <remarks/>
        public fieldDecimal Length
        {
            get
            {
                return this.lengthField;
            }
            set
            {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }

        /// <remarks/>
        public fieldDecimal With
        {
            get
            {
                return this.withField;
            }
            set
            {
                this.withField = value;
                this.RaisePropertyChanged("With");
            }
        }

        /// <remarks/>
        public fieldString MeasurementUnit
        {
            get
            {
                return this.measurementUnitField;
            }
            set
            {
                this.measurementUnitField = value;
                this.RaisePropertyChanged("MeasurementUnit");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.dat.de/vxs")]
    public class PriceCorrectionsProtocolEntry : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldInteger dATProcessIdField;

        private fieldString repairTypeField;

        private fieldString descriptionField;

        private fieldDecimal priceCorrectionField;

        /// <remarks/>
        public fieldInteger DATProcessId
        {
            get
            {
                return this.dATProcessIdField;
            }
            set
            {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
            }
        }

        /// <remarks/>
        public fieldString RepairType
        {
            get
            {
                return this.repairTypeField;
            }
            set
            {
                this.repairTypeField = value;
                this.RaisePropertyChanged("RepairType");
            }
        }

        /// <remarks/>
        public fieldString Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        /// <remarks/>
        public fieldDecimal PriceCorrection
        {
            get
            {
                return this.priceCorrectionField;
            }
            set
            {
                this.priceCorrectionField = value;
                this.RaisePropertyChanged("PriceCorrection");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dat.de/vxs")]
    public class legend : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldString flagField;

        private fieldString descriptionField;

        private fieldString keyField;

        /// <remarks/>
        public fieldString Flag
        {
            get
            {
                return this.flagField;
            }
            set
            {
                this.flagField = value;
                this.RaisePropertyChanged("Flag");
            }
        }

        /// <remarks/>
        public fieldString Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        /// <remarks/>
        public fieldString Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
                this.RaisePropertyChanged("Key");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.dat.de/vxs")]
    public class BlanketCalculation : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldDecimal lacquerCostsField;

        private fieldDecimal labourCostsField;

        private fieldDecimal sparePartsCostsField;

        private fieldDecimal totalField;

        private fieldDecimal totalWithVATField;

        /// <remarks/>
        public fieldDecimal LacquerCosts
        {
            get
            {
                return this.lacquerCostsField;
            }
            set
            {
                this.lacquerCostsField = value;
                this.RaisePropertyChanged("LacquerCosts");
            }
        }

        /// <remarks/>
        public fieldDecimal LabourCosts
        {
            get
            {
                return this.labourCostsField;
            }
            set
            {
                this.labourCostsField = value;
                this.RaisePropertyChanged("LabourCosts");
            }
        }

        /// <remarks/>
        public fieldDecimal SparePartsCosts
        {
            get
            {
                return this.sparePartsCostsField;
            }
            set
            {
                this.sparePartsCostsField = value;
                this.RaisePropertyChanged("SparePartsCosts");
            }
        }

        /// <remarks/>
        public fieldDecimal Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
            }
        }

        /// <remarks/>
        public fieldDecimal TotalWithVAT
        {
            get
            {
                return this.totalWithVATField;
            }
            set
            {
                this.totalWithVATField = value;
                this.RaisePropertyChanged("TotalWithVAT");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.dat.de/vxs")]
    public class DamageSegment : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldInteger damageNumberField;

        private fieldString damageNameField;

        private calcResult calcResultField;

        /// <remarks/>
        public fieldInteger DamageNumber
        {
            get
            {
                return this.damageNumberField;
            }
            set
            {
                this.damageNumberField = value;
                this.RaisePropertyChanged("DamageNumber");
            }
        }

        /// <remarks/>
        public fieldString DamageName
        {
            get
            {
                return this.damageNameField;
            }
            set
            {
                this.damageNameField = value;
                this.RaisePropertyChanged("DamageName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public calcResult calcResult
        {
            get
            {
                return this.calcResultField;
            }
            set
            {
                this.calcResultField = value;
                this.RaisePropertyChanged("calcResult");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dat.de/vxs")]
    public class calcResultItaly : object, System.ComponentModel.INotifyPropertyChanged
    {

        private PositionItaly[] positionsItalyField;

        private SummariesItaly summariesItalyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PositionItaly", IsNullable=false)]
        public PositionItaly[] PositionsItaly
        {
            get
            {
                return this.positionsItalyField;
            }
            set
            {
                this.positionsItalyField = value;
                this.RaisePropertyChanged("PositionsItaly");
            }
        }

        /// <remarks/>
        public SummariesItaly SummariesItaly
        {
            get
            {
                return this.summariesItalyField;
            }
            set
            {
                this.summariesItalyField = value;
                this.RaisePropertyChanged("SummariesItaly");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
