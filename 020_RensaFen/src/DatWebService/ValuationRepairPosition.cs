namespace RensaFen.DatWebService
{
    using System.Xml.Serialization;

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class ValuationRepairPosition : object, System.ComponentModel.INotifyPropertyChanged
    {

        private fieldBoolean manualPositionField;

        private fieldInteger dATProcessIdField;

        private fieldString repairTypeField;

        private fieldString descriptionField;

        private fieldDecimal mechanicHoursField;

        private fieldDecimal mechanicCostsField;

        private fieldDecimal bodyworkHoursField;

        private fieldDecimal bodyworkCostsField;

        private fieldDecimal electricsHoursField;

        private fieldDecimal electricsCostsField;

        private fieldDecimal paintworkHoursField;

        private fieldDecimal paintworkCostsField;

        private fieldDecimal materialSumField;

        private fieldDecimal totalSumField;

        /// <remarks/>
        public fieldBoolean ManualPosition
        {
            get
            {
                return this.manualPositionField;
            }
            set
            {
                this.manualPositionField = value;
                this.RaisePropertyChanged("ManualPosition");
            }
        }

        /// <remarks/>
        public fieldInteger DATProcessId
        {
            get
            {
                return this.dATProcessIdField;
            }
            set
            {
                this.dATProcessIdField = value;
                this.RaisePropertyChanged("DATProcessId");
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
        public fieldDecimal MechanicHours
        {
            get
            {
                return this.mechanicHoursField;
            }
            set
            {
                this.mechanicHoursField = value;
                this.RaisePropertyChanged("MechanicHours");
            }
        }

        /// <remarks/>
        public fieldDecimal MechanicCosts
        {
            get
            {
                return this.mechanicCostsField;
            }
            set
            {
                this.mechanicCostsField = value;
                this.RaisePropertyChanged("MechanicCosts");
            }
        }

        /// <remarks/>
        public fieldDecimal BodyworkHours
        {
            get
            {
                return this.bodyworkHoursField;
            }
            set
            {
                this.bodyworkHoursField = value;
                this.RaisePropertyChanged("BodyworkHours");
            }
        }

        /// <remarks/>
        public fieldDecimal BodyworkCosts
        {
            get
            {
                return this.bodyworkCostsField;
            }
            set
            {
                this.bodyworkCostsField = value;
                this.RaisePropertyChanged("BodyworkCosts");
            }
        }

        /// <remarks/>
        public fieldDecimal ElectricsHours
        {
            get
            {
                return this.electricsHoursField;
            }
            set
            {
                this.electricsHoursField = value;
                this.RaisePropertyChanged("ElectricsHours");
            }
        }

        /// <remarks/>
        public fieldDecimal ElectricsCosts
        {
            get
            {
                return this.electricsCostsField;
            }
            set
            {
                this.electricsCostsField = value;
                this.RaisePropertyChanged("ElectricsCosts");
            }
        }

        /// <remarks/>
        public fieldDecimal PaintworkHours
        {
            get
            {
                return this.paintworkHoursField;
            }
            set
            {
                this.paintworkHoursField = value;
                this.RaisePropertyChanged("PaintworkHours");
            }
        }

        /// <remarks/>
        public fieldDecimal PaintworkCosts
        {
            get
            {
                return this.paintworkCostsField;
            }
            set
            {
                this.paintworkCostsField = value;
                this.RaisePropertyChanged("PaintworkCosts");
            }
        }

        /// <remarks/>
        public fieldDecimal MaterialSum
        {
            get
            {
                return this.materialSumField;
            }
            set
            {
                this.materialSumField = value;
                this.RaisePropertyChanged("MaterialSum");
            }
        }

        /// <remarks/>
        public fieldDecimal TotalSum
        {
            get
            {
                return this.totalSumField;
            }
            set
            {
                this.totalSumField = value;
                this.RaisePropertyChanged("TotalSum");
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
