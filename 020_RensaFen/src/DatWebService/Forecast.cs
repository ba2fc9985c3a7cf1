namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Forecast : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldString forecastTypeField;

        private fieldString priceTypeField;

        private fieldBoolean includeVatField;

        private fieldString curveTypeField;

        private fieldString decreaseTypeField;

        private fieldString startTypeField;

        private fieldString valueTypeField;

        private fieldString mileageTypeField;

        private fieldBoolean considerCurrentConditionField;

        private ForecastItem[] forecastItemsField;

        /// <remarks/>
        public fieldString ForecastType
        {
            get
            {
                return this.forecastTypeField;
            }
            set
            {
                this.forecastTypeField = value;
                this.RaisePropertyChanged("ForecastType");
            }
        }

        /// <remarks/>
        public fieldString PriceType
        {
            get
            {
                return this.priceTypeField;
            }
            set
            {
                this.priceTypeField = value;
                this.RaisePropertyChanged("PriceType");
            }
        }

        /// <remarks/>
        public fieldBoolean IncludeVat
        {
            get
            {
                return this.includeVatField;
            }
            set
            {
                this.includeVatField = value;
                this.RaisePropertyChanged("IncludeVat");
            }
        }

        /// <remarks/>
        public fieldString CurveType
        {
            get
            {
                return this.curveTypeField;
            }
            set
            {
                this.curveTypeField = value;
                this.RaisePropertyChanged("CurveType");
            }
        }

        /// <remarks/>
        public fieldString DecreaseType
        {
            get
            {
                return this.decreaseTypeField;
            }
            set
            {
                this.decreaseTypeField = value;
                this.RaisePropertyChanged("DecreaseType");
            }
        }

        /// <remarks/>
        public fieldString StartType
        {
            get
            {
                return this.startTypeField;
            }
            set
            {
                this.startTypeField = value;
                this.RaisePropertyChanged("StartType");
            }
        }

        /// <remarks/>
        public fieldString ValueType
        {
            get
            {
                return this.valueTypeField;
            }
            set
            {
                this.valueTypeField = value;
                this.RaisePropertyChanged("ValueType");
            }
        }

        /// <remarks/>
        public fieldString MileageType
        {
            get
            {
                return this.mileageTypeField;
            }
            set
            {
                this.mileageTypeField = value;
                this.RaisePropertyChanged("MileageType");
            }
        }

        /// <remarks/>
        public fieldBoolean ConsiderCurrentCondition
        {
            get
            {
                return this.considerCurrentConditionField;
            }
            set
            {
                this.considerCurrentConditionField = value;
                this.RaisePropertyChanged("ConsiderCurrentCondition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ForecastItem", IsNullable=false)]
        public ForecastItem[] ForecastItems
        {
            get
            {
                return this.forecastItemsField;
            }
            set
            {
                this.forecastItemsField = value;
                this.RaisePropertyChanged("ForecastItems");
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
