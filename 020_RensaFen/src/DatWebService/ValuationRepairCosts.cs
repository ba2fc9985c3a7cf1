namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class ValuationRepairCosts : object, System.ComponentModel.INotifyPropertyChanged
    {

        private CostsSpareParts costsSparePartsField;

        private CostsWages costsWagesField;

        private CostsSummary costsSummaryField;

        /// <remarks/>
        public CostsSpareParts CostsSpareParts
        {
            get
            {
                return this.costsSparePartsField;
            }
            set
            {
                this.costsSparePartsField = value;
                this.RaisePropertyChanged("CostsSpareParts");
            }
        }

        /// <remarks/>
        public CostsWages CostsWages
        {
            get
            {
                return this.costsWagesField;
            }
            set
            {
                this.costsWagesField = value;
                this.RaisePropertyChanged("CostsWages");
            }
        }

        /// <remarks/>
        public CostsSummary CostsSummary
        {
            get
            {
                return this.costsSummaryField;
            }
            set
            {
                this.costsSummaryField = value;
                this.RaisePropertyChanged("CostsSummary");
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

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class CostsSpareParts : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldString descriptionField;

        private fieldString repairTypeField;

        private fieldDecimal amountField;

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
        public fieldDecimal Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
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

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class CostsWages : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldString descriptionField;

        private fieldString repairTypeField;

        private fieldDecimal durationField;

        private fieldDecimal amountField;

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
        public fieldDecimal Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                this.durationField = value;
                this.RaisePropertyChanged("Duration");
            }
        }

        /// <remarks/>
        public fieldDecimal Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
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

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class CostsSummary : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldDecimal electricsSumField;

        private fieldDecimal mechanicSumField;

        private fieldDecimal bodyworkSumField;

        private fieldDecimal paintworkSumField;

        private fieldDecimal totalWageSumField;

        private fieldDecimal sparePartsSumField;

        private fieldDecimal lacquerMaterialPriceField;

        private fieldDecimal totalSparePartsSumField;

        private fieldDecimal repairCostsField;

        private fieldDecimal taxAmountField;

        private fieldDecimal repairCostsGrossField;

        /// <remarks/>
        public fieldDecimal ElectricsSum
        {
            get
            {
                return this.electricsSumField;
            }
            set
            {
                this.electricsSumField = value;
                this.RaisePropertyChanged("ElectricsSum");
            }
        }

        /// <remarks/>
        public fieldDecimal MechanicSum
        {
            get
            {
                return this.mechanicSumField;
            }
            set
            {
                this.mechanicSumField = value;
                this.RaisePropertyChanged("MechanicSum");
            }
        }

        /// <remarks/>
        public fieldDecimal BodyworkSum
        {
            get
            {
                return this.bodyworkSumField;
            }
            set
            {
                this.bodyworkSumField = value;
                this.RaisePropertyChanged("BodyworkSum");
            }
        }

        /// <remarks/>
        public fieldDecimal PaintworkSum
        {
            get
            {
                return this.paintworkSumField;
            }
            set
            {
                this.paintworkSumField = value;
                this.RaisePropertyChanged("PaintworkSum");
            }
        }

        /// <remarks/>
        public fieldDecimal TotalWageSum
        {
            get
            {
                return this.totalWageSumField;
            }
            set
            {
                this.totalWageSumField = value;
                this.RaisePropertyChanged("TotalWageSum");
            }
        }

        /// <remarks/>
        public fieldDecimal SparePartsSum
        {
            get
            {
                return this.sparePartsSumField;
            }
            set
            {
                this.sparePartsSumField = value;
                this.RaisePropertyChanged("SparePartsSum");
            }
        }

        /// <remarks/>
        public fieldDecimal LacquerMaterialPrice
        {
            get
            {
                return this.lacquerMaterialPriceField;
            }
            set
            {
                this.lacquerMaterialPriceField = value;
                this.RaisePropertyChanged("LacquerMaterialPrice");
            }
        }

        /// <remarks/>
        public fieldDecimal TotalSparePartsSum
        {
            get
            {
                return this.totalSparePartsSumField;
            }
            set
            {
                this.totalSparePartsSumField = value;
                this.RaisePropertyChanged("TotalSparePartsSum");
            }
        }

        /// <remarks/>
        public fieldDecimal RepairCosts
        {
            get
            {
                return this.repairCostsField;
            }
            set
            {
                this.repairCostsField = value;
                this.RaisePropertyChanged("RepairCosts");
            }
        }

        /// <remarks/>
        public fieldDecimal TaxAmount
        {
            get
            {
                return this.taxAmountField;
            }
            set
            {
                this.taxAmountField = value;
                this.RaisePropertyChanged("TaxAmount");
            }
        }

        /// <remarks/>
        public fieldDecimal RepairCostsGross
        {
            get
            {
                return this.repairCostsGrossField;
            }
            set
            {
                this.repairCostsGrossField = value;
                this.RaisePropertyChanged("RepairCostsGross");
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
