namespace RensaFen.DatWebService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class RepairCalculation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldString commentField;
        
        private fieldString externalIdField;
        
        private Vehicle vehicleField;
        
        private RepairWages repairWagesField;
        
        private RepairParameters repairParametersField;
        
        private ProcedureRelatedParameter[] procedureRelatedParametersField;
        
        private RepairPosition[] repairPositionsField;
        
        private fieldString calcResultToUseField;
        
        private fieldString calcEngineField;
        
        private fieldString calcSourceField;
        
        private calcResult calcResultCommonField;
        
        private calcResult calcResultGlassField;
        
        private calcResult calcResultOptimizedField;
        
        private calcResult calcResultExtensionField;
        
        private calcResultItaly calcResultItalyField;
        
        private calcResultItaly calcResultItalyOptimizedField;
        
        private calcResultItaly calcResultItalyGlassField;
        
        private domusCalcResult calcResultDomusField;
        
        private domusCalcResult calcResultDomusOptimizedField;
        
        private domusCalcResult calcResultDomusGlassField;
        
        private calcResult calcResultCustomerRankingField;
        
        private calcResult calcResultMaintenanceField;
        
        private calcResult[] calcResultsHistoryField;
        
        private calcResult calcResultSPOField;
        
        private DiscountPosition[] discountPositionsField;
        
        private CalculationSummary calculationSummaryField;
        
        private SurchargeSetting[] surchargeSettingsField;
        
        private SettingsParameter[] settingsParametersField;
        
        /// <remarks/>
        public fieldString Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
        
        /// <remarks/>
        public fieldString ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
                this.RaisePropertyChanged("ExternalId");
            }
        }
        
        /// <remarks/>
        public Vehicle Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
                this.RaisePropertyChanged("Vehicle");
            }
        }
        
        /// <remarks/>
        public RepairWages RepairWages {
            get {
                return this.repairWagesField;
            }
            set {
                this.repairWagesField = value;
                this.RaisePropertyChanged("RepairWages");
            }
        }
        
        /// <remarks/>
        public RepairParameters RepairParameters {
            get {
                return this.repairParametersField;
            }
            set {
                this.repairParametersField = value;
                this.RaisePropertyChanged("RepairParameters");
            }
        }
        
        /// <remarks/>
       [System.Xml.Serialization.XmlArrayItemAttribute("ProcedureRelatedParameter", IsNullable=false)]
        public ProcedureRelatedParameter[] ProcedureRelatedParameters {
            get {
                return this.procedureRelatedParametersField;
            }
            set {
                this.procedureRelatedParametersField = value;
                this.RaisePropertyChanged("ProcedureRelatedParameters");
            }
        }
        
        /// <remarks/>
       [System.Xml.Serialization.XmlArrayItemAttribute("RepairPosition", IsNullable=false)]
        public RepairPosition[] RepairPositions {
            get {
                return this.repairPositionsField;
            }
            set {
                this.repairPositionsField = value;
                this.RaisePropertyChanged("RepairPositions");
            }
        }
        
        /// <remarks/>
        public fieldString CalcResultToUse {
            get {
                return this.calcResultToUseField;
            }
            set {
                this.calcResultToUseField = value;
                this.RaisePropertyChanged("CalcResultToUse");
            }
        }
        
        /// <remarks/>
        public fieldString CalcEngine {
            get {
                return this.calcEngineField;
            }
            set {
                this.calcEngineField = value;
                this.RaisePropertyChanged("CalcEngine");
            }
        }
        
        /// <remarks/>
        public fieldString CalcSource {
            get {
                return this.calcSourceField;
            }
            set {
                this.calcSourceField = value;
                this.RaisePropertyChanged("CalcSource");
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultCommon {
            get {
                return this.calcResultCommonField;
            }
            set {
                this.calcResultCommonField = value;
                this.RaisePropertyChanged("CalcResultCommon");
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultGlass {
            get {
                return this.calcResultGlassField;
            }
            set {
                this.calcResultGlassField = value;
                this.RaisePropertyChanged("CalcResultGlass");
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultOptimized {
            get {
                return this.calcResultOptimizedField;
            }
            set {
                this.calcResultOptimizedField = value;
                this.RaisePropertyChanged("CalcResultOptimized");
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultExtension {
            get {
                return this.calcResultExtensionField;
            }
            set {
                this.calcResultExtensionField = value;
                this.RaisePropertyChanged("CalcResultExtension");
            }
        }
        
        /// <remarks/>
        public calcResultItaly CalcResultItaly {
            get {
                return this.calcResultItalyField;
            }
            set {
                this.calcResultItalyField = value;
                this.RaisePropertyChanged("CalcResultItaly");
            }
        }
        
        /// <remarks/>
        public calcResultItaly CalcResultItalyOptimized {
            get {
                return this.calcResultItalyOptimizedField;
            }
            set {
                this.calcResultItalyOptimizedField = value;
                this.RaisePropertyChanged("CalcResultItalyOptimized");
            }
        }
        
        /// <remarks/>
        public calcResultItaly CalcResultItalyGlass {
            get {
                return this.calcResultItalyGlassField;
            }
            set {
                this.calcResultItalyGlassField = value;
                this.RaisePropertyChanged("CalcResultItalyGlass");
            }
        }
        
        /// <remarks/>
        public domusCalcResult CalcResultDomus {
            get {
                return this.calcResultDomusField;
            }
            set {
                this.calcResultDomusField = value;
                this.RaisePropertyChanged("CalcResultDomus");
            }
        }
        
        /// <remarks/>
        public domusCalcResult CalcResultDomusOptimized {
            get {
                return this.calcResultDomusOptimizedField;
            }
            set {
                this.calcResultDomusOptimizedField = value;
                this.RaisePropertyChanged("CalcResultDomusOptimized");
            }
        }
        
        /// <remarks/>
        public domusCalcResult CalcResultDomusGlass {
            get {
                return this.calcResultDomusGlassField;
            }
            set {
                this.calcResultDomusGlassField = value;
                this.RaisePropertyChanged("CalcResultDomusGlass");
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultCustomerRanking {
            get {
                return this.calcResultCustomerRankingField;
            }
            set {
                this.calcResultCustomerRankingField = value;
                this.RaisePropertyChanged("CalcResultCustomerRanking");
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultMaintenance {
            get {
                return this.calcResultMaintenanceField;
            }
            set {
                this.calcResultMaintenanceField = value;
                this.RaisePropertyChanged("CalcResultMaintenance");
            }
        }
        
        /// <remarks/>
       [System.Xml.Serialization.XmlArrayItemAttribute("CalcResultHistory", IsNullable=false)]
        public calcResult[] CalcResultsHistory {
            get {
                return this.calcResultsHistoryField;
            }
            set {
                this.calcResultsHistoryField = value;
                this.RaisePropertyChanged("CalcResultsHistory");
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultSPO {
            get {
                return this.calcResultSPOField;
            }
            set {
                this.calcResultSPOField = value;
                this.RaisePropertyChanged("CalcResultSPO");
            }
        }
        
        /// <remarks/>
       [System.Xml.Serialization.XmlArrayItemAttribute("DiscountPosition", IsNullable=false)]
        public DiscountPosition[] DiscountPositions {
            get {
                return this.discountPositionsField;
            }
            set {
                this.discountPositionsField = value;
                this.RaisePropertyChanged("DiscountPositions");
            }
        }
        
        /// <remarks/>
        public CalculationSummary CalculationSummary {
            get {
                return this.calculationSummaryField;
            }
            set {
                this.calculationSummaryField = value;
                this.RaisePropertyChanged("CalculationSummary");
            }
        }
        
        /// <remarks/>
       [System.Xml.Serialization.XmlArrayItemAttribute("SurchargeSetting", IsNullable=false)]
        public SurchargeSetting[] SurchargeSettings {
            get {
                return this.surchargeSettingsField;
            }
            set {
                this.surchargeSettingsField = value;
                this.RaisePropertyChanged("SurchargeSettings");
            }
        }
        
        /// <remarks/>
       [System.Xml.Serialization.XmlArrayItemAttribute("SettingsParameter", IsNullable=false)]
        public SettingsParameter[] SettingsParameters {
            get {
                return this.settingsParametersField;
            }
            set {
                this.settingsParametersField = value;
                this.RaisePropertyChanged("SettingsParameters");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
