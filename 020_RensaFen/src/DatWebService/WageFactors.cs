namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class WageFactors : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldDecimal costRateElectricsField;

        private fieldDecimal costRateBodyworkField;

        private fieldDecimal costRatePaintworkField;

        private fieldDecimal costRateMechanicField;

        /// <remarks/>
        public fieldDecimal CostRateElectrics
        {
            get
            {
                return this.costRateElectricsField;
            }
            set
            {
                this.costRateElectricsField = value;
                this.RaisePropertyChanged("CostRateElectrics");
            }
        }

        /// <remarks/>
        public fieldDecimal CostRateBodywork
        {
            get
            {
                return this.costRateBodyworkField;
            }
            set
            {
                this.costRateBodyworkField = value;
                this.RaisePropertyChanged("CostRateBodywork");
            }
        }

        /// <remarks/>
        public fieldDecimal CostRatePaintwork
        {
            get
            {
                return this.costRatePaintworkField;
            }
            set
            {
                this.costRatePaintworkField = value;
                this.RaisePropertyChanged("CostRatePaintwork");
            }
        }

        /// <remarks/>
        public fieldDecimal CostRateMechanic
        {
            get
            {
                return this.costRateMechanicField;
            }
            set
            {
                this.costRateMechanicField = value;
                this.RaisePropertyChanged("CostRateMechanic");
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
