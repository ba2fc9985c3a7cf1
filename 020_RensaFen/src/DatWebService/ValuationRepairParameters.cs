namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class ValuationRepairParameters : object, System.ComponentModel.INotifyPropertyChanged
    {

        private WageFactors wageFactorsField;

        private Paintwork paintworkField;

        /// <remarks/>
        public WageFactors WageFactors
        {
            get
            {
                return this.wageFactorsField;
            }
            set
            {
                this.wageFactorsField = value;
                this.RaisePropertyChanged("WageFactors");
            }
        }

        /// <remarks/>
        public Paintwork Paintwork
        {
            get
            {
                return this.paintworkField;
            }
            set
            {
                this.paintworkField = value;
                this.RaisePropertyChanged("Paintwork");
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
