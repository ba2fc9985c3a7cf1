namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Compare : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldString mandatorIdField;

        private fieldString internationalField;

        private fieldBoolean nameMandatoryField;

        private fieldBoolean configurationHiddenField;

        private fieldString baseTypeField;

        private fieldBoolean includeVatField;

        private fieldString priceTypeField;

        private fieldString rasterTypeField;

        private fieldString milageTypeField;

        private fieldString trackingField;

        private fieldBoolean flatEquipmentValueFlagField;

        private fieldString flatEquipmentValueTypeField;

        private fieldDecimal flatEquipmentValueField;

        private fieldString countryCodeField;

        private CompareFlatEquipment[] compareFlatEquipmentsField;

        private CompareParameter[] compareParametersField;

        /// <remarks/>
        public fieldString MandatorId
        {
            get
            {
                return this.mandatorIdField;
            }
            set
            {
                this.mandatorIdField = value;
                this.RaisePropertyChanged("MandatorId");
            }
        }

        /// <remarks/>
        public fieldString International
        {
            get
            {
                return this.internationalField;
            }
            set
            {
                this.internationalField = value;
                this.RaisePropertyChanged("International");
            }
        }

        /// <remarks/>
        public fieldBoolean NameMandatory
        {
            get
            {
                return this.nameMandatoryField;
            }
            set
            {
                this.nameMandatoryField = value;
                this.RaisePropertyChanged("NameMandatory");
            }
        }

        /// <remarks/>
        public fieldBoolean ConfigurationHidden
        {
            get
            {
                return this.configurationHiddenField;
            }
            set
            {
                this.configurationHiddenField = value;
                this.RaisePropertyChanged("ConfigurationHidden");
            }
        }

        /// <remarks/>
        public fieldString BaseType
        {
            get
            {
                return this.baseTypeField;
            }
            set
            {
                this.baseTypeField = value;
                this.RaisePropertyChanged("BaseType");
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
        public fieldString RasterType
        {
            get
            {
                return this.rasterTypeField;
            }
            set
            {
                this.rasterTypeField = value;
                this.RaisePropertyChanged("RasterType");
            }
        }

        /// <remarks/>
        public fieldString MilageType
        {
            get
            {
                return this.milageTypeField;
            }
            set
            {
                this.milageTypeField = value;
                this.RaisePropertyChanged("MilageType");
            }
        }

        /// <remarks/>
        public fieldString Tracking
        {
            get
            {
                return this.trackingField;
            }
            set
            {
                this.trackingField = value;
                this.RaisePropertyChanged("Tracking");
            }
        }

        /// <remarks/>
        public fieldBoolean FlatEquipmentValueFlag
        {
            get
            {
                return this.flatEquipmentValueFlagField;
            }
            set
            {
                this.flatEquipmentValueFlagField = value;
                this.RaisePropertyChanged("FlatEquipmentValueFlag");
            }
        }

        /// <remarks/>
        public fieldString FlatEquipmentValueType
        {
            get
            {
                return this.flatEquipmentValueTypeField;
            }
            set
            {
                this.flatEquipmentValueTypeField = value;
                this.RaisePropertyChanged("FlatEquipmentValueType");
            }
        }

        /// <remarks/>
        public fieldDecimal FlatEquipmentValue
        {
            get
            {
                return this.flatEquipmentValueField;
            }
            set
            {
                this.flatEquipmentValueField = value;
                this.RaisePropertyChanged("FlatEquipmentValue");
            }
        }

        /// <remarks/>
        public fieldString CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
                this.RaisePropertyChanged("CountryCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CompareFlatEquipment", IsNullable=false)]
        public CompareFlatEquipment[] CompareFlatEquipments
        {
            get
            {
                return this.compareFlatEquipmentsField;
            }
            set
            {
                this.compareFlatEquipmentsField = value;
                this.RaisePropertyChanged("CompareFlatEquipments");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CompareParameter", IsNullable=false)]
        public CompareParameter[] CompareParameters
        {
            get
            {
                return this.compareParametersField;
            }
            set
            {
                this.compareParametersField = value;
                this.RaisePropertyChanged("CompareParameters");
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
