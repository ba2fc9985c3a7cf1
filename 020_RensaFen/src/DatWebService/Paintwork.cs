namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Paintwork : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldString lacquerTypeField;

        private fieldDecimal lacquerMaterialPercentageField;

        /// <remarks/>
        public fieldString LacquerType
        {
            get
            {
                return this.lacquerTypeField;
            }
            set
            {
                this.lacquerTypeField = value;
                this.RaisePropertyChanged("LacquerType");
            }
        }

        /// <remarks/>
        public fieldDecimal LacquerMaterialPercentage
        {
            get
            {
                return this.lacquerMaterialPercentageField;
            }
            set
            {
                this.lacquerMaterialPercentageField = value;
                this.RaisePropertyChanged("LacquerMaterialPercentage");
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
