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
    public class PriceCalculation : INotifyPropertyChanged
    {
        private fieldDecimal salesPriceNetField;
        private fieldDecimal salesPriceGrossField;
        private fieldDecimal purchasePriceNetField;
        private fieldDecimal purchasePriceGrossField;
        private fieldDecimal vehicleNewPriceNetField;
        private fieldDecimal vehicleNewPriceGrossField;
        private fieldDecimal actualRepairCostsField;
        private fieldDecimal differenceRepairCostsField;
        private fieldDecimal labelPriceNetField;
        private fieldDecimal labelPriceGrossField;
        private fieldDecimal salesPriceMinimumNetField;
        private fieldDecimal salesPriceMinimumGrossField;
        private fieldDecimal resellerSalesPriceNetField;
        private fieldDecimal resellerSalesPriceGrossField;
        private fieldDecimal nominalDaysOnLotField;
        private fieldDecimal datNominalDaysOnLotField;

        public fieldDecimal SalesPriceNet
        {
            get { return salesPriceNetField; }
            set { salesPriceNetField = value; RaisePropertyChanged("SalesPriceNet"); }
        }

        public fieldDecimal SalesPriceGross
        {
            get { return salesPriceGrossField; }
            set { salesPriceGrossField = value; RaisePropertyChanged("SalesPriceGross"); }
        }

        public fieldDecimal PurchasePriceNet
        {
            get { return purchasePriceNetField; }
            set { purchasePriceNetField = value; RaisePropertyChanged("PurchasePriceNet"); }
        }

        public fieldDecimal PurchasePriceGross
        {
            get { return purchasePriceGrossField; }
            set { purchasePriceGrossField = value; RaisePropertyChanged("PurchasePriceGross"); }
        }

        public fieldDecimal VehicleNewPriceNet
        {
            get { return vehicleNewPriceNetField; }
            set { vehicleNewPriceNetField = value; RaisePropertyChanged("VehicleNewPriceNet"); }
        }

        public fieldDecimal VehicleNewPriceGross
        {
            get { return vehicleNewPriceGrossField; }
            set { vehicleNewPriceGrossField = value; RaisePropertyChanged("VehicleNewPriceGross"); }
        }

        public fieldDecimal ActualRepairCosts
        {
            get { return actualRepairCostsField; }
            set { actualRepairCostsField = value; RaisePropertyChanged("ActualRepairCosts"); }
        }

        public fieldDecimal DifferenceRepairCosts
        {
            get { return differenceRepairCostsField; }
            set { differenceRepairCostsField = value; RaisePropertyChanged("DifferenceRepairCosts"); }
        }

        public fieldDecimal LabelPriceNet
        {
            get { return labelPriceNetField; }
            set { labelPriceNetField = value; RaisePropertyChanged("LabelPriceNet"); }
        }

        public fieldDecimal LabelPriceGross
        {
            get { return labelPriceGrossField; }
            set { labelPriceGrossField = value; RaisePropertyChanged("LabelPriceGross"); }
        }

        public fieldDecimal SalesPriceMinimumNet
        {
            get { return salesPriceMinimumNetField; }
            set { salesPriceMinimumNetField = value; RaisePropertyChanged("SalesPriceMinimumNet"); }
        }

        public fieldDecimal SalesPriceMinimumGross
        {
            get { return salesPriceMinimumGrossField; }
            set { salesPriceMinimumGrossField = value; RaisePropertyChanged("SalesPriceMinimumGross"); }
        }

        public fieldDecimal ResellerSalesPriceNet
        {
            get { return resellerSalesPriceNetField; }
            set { resellerSalesPriceNetField = value; RaisePropertyChanged("ResellerSalesPriceNet"); }
        }

        public fieldDecimal ResellerSalesPriceGross
        {
            get { return resellerSalesPriceGrossField; }
            set { resellerSalesPriceGrossField = value; RaisePropertyChanged("ResellerSalesPriceGross"); }
        }

        public fieldDecimal NominalDaysOnLot
        {
            get { return nominalDaysOnLotField; }
            set { nominalDaysOnLotField = value; RaisePropertyChanged("NominalDaysOnLot"); }
        }

        public fieldDecimal DatNominalDaysOnLot
        {
            get { return datNominalDaysOnLotField; }
            set { datNominalDaysOnLotField = value; RaisePropertyChanged("DatNominalDaysOnLot"); }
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
