namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class ValueInfluencingFactor : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldString groupKeyField;

        private fieldString typeField;

        private fieldString calculationTypeField;

        private fieldBoolean fixedField;

        private fieldString costCalculationTypeField;

        private fieldInteger intervalInMonthsField;

        private fieldString nameField;

        private fieldDecimal amountFixedField;

        private fieldDecimal amountPercField;

        private fieldDecimal amountPercMinValueField;

        private fieldDecimal amountPercMaxValueField;

        private fieldString modificationTypeField;

        /// <remarks/>
        public fieldString GroupKey
        {
            get
            {
                return this.groupKeyField;
            }
            set
            {
                this.groupKeyField = value;
                this.RaisePropertyChanged("GroupKey");
            }
        }

        /// <remarks/>
        public fieldString Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }

        /// <remarks/>
        public fieldString CalculationType
        {
            get
            {
                return this.calculationTypeField;
            }
            set
            {
                this.calculationTypeField = value;
                this.RaisePropertyChanged("CalculationType");
            }
        }

        /// <remarks/>
        public fieldBoolean Fixed
        {
            get
            {
                return this.fixedField;
            }
            set
            {
                this.fixedField = value;
                this.RaisePropertyChanged("Fixed");
            }
        }

        /// <remarks/>
        public fieldString CostCalculationType
        {
            get
            {
                return this.costCalculationTypeField;
            }
            set
            {
                this.costCalculationTypeField = value;
                this.RaisePropertyChanged("CostCalculationType");
            }
        }

        /// <remarks/>
        public fieldInteger IntervalInMonths
        {
            get
            {
                return this.intervalInMonthsField;
            }
            set
            {
                this.intervalInMonthsField = value;
                this.RaisePropertyChanged("IntervalInMonths");
            }
        }

        /// <remarks/>
        public fieldString Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        /// <remarks/>
        public fieldDecimal AmountFixed
        {
            get
            {
                return this.amountFixedField;
            }
            set
            {
                this.amountFixedField = value;
                this.RaisePropertyChanged("AmountFixed");
            }
        }

        /// <remarks/>
        public fieldDecimal AmountPerc
        {
            get
            {
                return this.amountPercField;
            }
            set
            {
                this.amountPercField = value;
                this.RaisePropertyChanged("AmountPerc");
            }
        }

        /// <remarks/>
        public fieldDecimal AmountPercMinValue
        {
            get
            {
                return this.amountPercMinValueField;
            }
            set
            {
                this.amountPercMinValueField = value;
                this.RaisePropertyChanged("AmountPercMinValue");
            }
        }

        /// <remarks/>
        public fieldDecimal AmountPercMaxValue
        {
            get
            {
                return this.amountPercMaxValueField;
            }
            set
            {
                this.amountPercMaxValueField = value;
                this.RaisePropertyChanged("AmountPercMaxValue");
            }
        }

        /// <remarks/>
        public fieldString ModificationType
        {
            get
            {
                return this.modificationTypeField;
            }
            set
            {
                this.modificationTypeField = value;
                this.RaisePropertyChanged("ModificationType");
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
