using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RensaFen.DatWebService
{
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public class FollowUpBusiness : INotifyPropertyChanged
    {
        private fieldString followUpBusinessTypeField;
        private fieldString businessTypeField;
        private fieldString vehicleNoField;
        private fieldString vehicleIdentNoField;
        private fieldString kbaKeyField;
        private fieldString detailsField;

        public fieldString FollowUpBusinessType
        {
            get { return followUpBusinessTypeField; }
            set { followUpBusinessTypeField = value; RaisePropertyChanged("FollowUpBusinessType"); }
        }

        public fieldString BusinessType
        {
            get { return businessTypeField; }
            set { businessTypeField = value; RaisePropertyChanged("BusinessType"); }
        }

        public fieldString VehicleNo
        {
            get { return vehicleNoField; }
            set { vehicleNoField = value; RaisePropertyChanged("VehicleNo"); }
        }

        public fieldString VehicleIdentNo
        {
            get { return vehicleIdentNoField; }
            set { vehicleIdentNoField = value; RaisePropertyChanged("VehicleIdentNo"); }
        }

        public fieldString KbaKey
        {
            get { return kbaKeyField; }
            set { kbaKeyField = value; RaisePropertyChanged("KbaKey"); }
        }

        public fieldString Details
        {
            get { return detailsField; }
            set { detailsField = value; RaisePropertyChanged("Details"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
