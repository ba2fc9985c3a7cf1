namespace RensaFen.CrashCar24Soap
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.crashcar24.de/schnittstelle")]
    public class CrashCar24_Import : object, System.ComponentModel.INotifyPropertyChanged {
        private AnzeigeModel anzeigeField;

        private bool notPublishNowField;

        private Login loginField;

        private Datei[] anhängeField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AnzeigeModel Anzeige {
            get {
                return this.anzeigeField;
            }
            set {
                this.anzeigeField = value;
                this.RaisePropertyChanged("Anzeige");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool NotPublishNow {
            get {
                return this.notPublishNowField;
            }
            set {
                this.notPublishNowField = value;
                this.RaisePropertyChanged("NotPublishNow");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public Login Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
                this.RaisePropertyChanged("Login");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public Datei[] Anhänge {
            get {
                return this.anhängeField;
            }
            set {
                this.anhängeField = value;
                this.RaisePropertyChanged("Anhänge");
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
