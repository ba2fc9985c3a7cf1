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
    public class Purchase : INotifyPropertyChanged
    {
        private fieldString10 customerIdField;
        private fieldString10 buyerIdField;
        private fieldString vehicleGroupField;
        private fieldDateTime purchaseDateField;
        private fieldDecimal purchasePriceNetField;
        private fieldDecimal purchasePriceGrossField;
        private fieldString taxationTypeField;
        private fieldDateTime acceptanceDateField;
        private fieldString acceptanceDetailsField;
        private fieldInteger mileageExpectedField;
        private fieldDateTime deregistrationDateField;
        private fieldString residualWarrantyTypeField;
        private fieldDateTime residualWarrantyUntilField;
        private fieldDecimal residualWarrantyValueNetField;
        private fieldDecimal residualWarrantyValueGrossField;
        private fieldString paymentAgreementsField;
        private fieldString otherAgreementsField;
        private fieldDateTime provisionOnField;
        private fieldInteger userIdField;
        private fieldString acceptanceTypeField;
        public fieldString10 CustomerId
        {
            get { return customerIdField; }
            set { customerIdField = value; RaisePropertyChanged("CustomerId"); }
        }
        public fieldString10 BuyerId
        {
            get { return buyerIdField; }
            set { buyerIdField = value; RaisePropertyChanged("BuyerId"); }
        }

        public fieldString VehicleGroup
        {
            get { return vehicleGroupField; }
            set { vehicleGroupField = value; RaisePropertyChanged("VehicleGroup"); }
        }

        public fieldDateTime PurchaseDate
        {
            get { return purchaseDateField; }
            set { purchaseDateField = value; RaisePropertyChanged("PurchaseDate"); }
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

        public fieldString TaxationType
        {
            get { return taxationTypeField; }
            set { taxationTypeField = value; RaisePropertyChanged("TaxationType"); }
        }

        public fieldDateTime AcceptanceDate
        {
            get { return acceptanceDateField; }
            set { acceptanceDateField = value; RaisePropertyChanged("AcceptanceDate"); }
        }
        

        public fieldString AcceptanceDetails
        {
            get { return acceptanceDetailsField; }
            set { acceptanceDetailsField = value; RaisePropertyChanged("AcceptanceDetails"); }
        }

        public fieldInteger MileageExpected
        {
            get { return mileageExpectedField; }
            set { mileageExpectedField = value; RaisePropertyChanged("MileageExpected"); }
        }

        public fieldDateTime DeregistrationDate
        {
            get { return deregistrationDateField; }
            set { deregistrationDateField = value; RaisePropertyChanged("DeregistrationDate"); }
        }

        public fieldString ResidualWarrantyType
        {
            get { return residualWarrantyTypeField; }
            set { residualWarrantyTypeField = value; RaisePropertyChanged("ResidualWarrantyType"); }
        }

        public fieldDateTime ResidualWarrantyUntil
        {
            get { return residualWarrantyUntilField; }
            set { residualWarrantyUntilField = value; RaisePropertyChanged("ResidualWarrantyUntil"); }
        }

        public fieldDecimal ResidualWarrantyValueNet
        {
            get { return residualWarrantyValueNetField; }
            set { residualWarrantyValueNetField = value; RaisePropertyChanged("ResidualWarrantyValueNet"); }
        }

        public fieldDecimal ResidualWarrantyValueGross
        {
            get { return residualWarrantyValueGrossField; }
            set { residualWarrantyValueGrossField = value; RaisePropertyChanged("ResidualWarrantyValueGross"); }
        }

        public fieldString PaymentAgreements
        {
            get { return paymentAgreementsField; }
            set { paymentAgreementsField = value; RaisePropertyChanged("PaymentAgreements"); }
        }

        public fieldString OtherAgreements
        {
            get { return otherAgreementsField; }
            set { otherAgreementsField = value; RaisePropertyChanged("OtherAgreements"); }
        }

        public fieldDateTime ProvisionOn
        {
            get { return provisionOnField; }
            set { provisionOnField = value; RaisePropertyChanged("ProvisionOn"); }
        }

        public fieldInteger UserId
        {
            get { return userIdField; }
            set { userIdField = value; RaisePropertyChanged("UserId"); }
        }

        public fieldString AcceptanceType
        {
            get { return acceptanceTypeField; }
            set { acceptanceTypeField = value; RaisePropertyChanged("AcceptanceType"); }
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
