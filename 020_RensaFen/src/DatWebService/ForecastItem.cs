namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class ForecastItem : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldInteger rowField;

        private fieldInteger monthsField;

        private fieldInteger mileagePerYearField;

        private fieldInteger mileageTotalField;

        private fieldDecimal valueField;

        private fieldDecimal valueGrossField;

        private fieldDecimal percentageField;

        private fieldDecimal percentageNetField;

        private fieldDecimal percentageGrossField;

        private fieldString errorField;

        /// <remarks/>
        public fieldInteger Row
        {
            get
            {
                return this.rowField;
            }
            set
            {
                this.rowField = value;
                this.RaisePropertyChanged("Row");
            }
        }

        /// <remarks/>
        public fieldInteger Months
        {
            get
            {
                return this.monthsField;
            }
            set
            {
                this.monthsField = value;
                this.RaisePropertyChanged("Months");
            }
        }

        /// <remarks/>
        public fieldInteger MileagePerYear
        {
            get
            {
                return this.mileagePerYearField;
            }
            set
            {
                this.mileagePerYearField = value;
                this.RaisePropertyChanged("MileagePerYear");
            }
        }

        /// <remarks/>
        public fieldInteger MileageTotal
        {
            get
            {
                return this.mileageTotalField;
            }
            set
            {
                this.mileageTotalField = value;
                this.RaisePropertyChanged("MileageTotal");
            }
        }

        /// <remarks/>
        public fieldDecimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        public fieldDecimal ValueGross
        {
            get
            {
                return this.valueGrossField;
            }
            set
            {
                this.valueGrossField = value;
                this.RaisePropertyChanged("ValueGross");
            }
        }

        /// <remarks/>
        public fieldDecimal Percentage
        {
            get
            {
                return this.percentageField;
            }
            set
            {
                this.percentageField = value;
                this.RaisePropertyChanged("Percentage");
            }
        }

        /// <remarks/>
        public fieldDecimal PercentageNet
        {
            get
            {
                return this.percentageNetField;
            }
            set
            {
                this.percentageNetField = value;
                this.RaisePropertyChanged("PercentageNet");
            }
        }

        /// <remarks/>
        public fieldDecimal PercentageGross
        {
            get
            {
                return this.percentageGrossField;
            }
            set
            {
                this.percentageGrossField = value;
                this.RaisePropertyChanged("PercentageGross");
            }
        }

        /// <remarks/>
        public fieldString Error
        {
            get
            {
                return this.errorField;
            }
            set
            {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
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
