namespace RensaFen.DatWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public partial class Purchase : object, System.ComponentModel.INotifyPropertyChanged
    {
        private fieldString10 buyerIdField;

        private fieldString vehicleGroupField;

        private fieldDateTime purchaseDateField;

        private fieldDecimal purchasePriceNetField;

        private fieldDecimal purchasePriceGrossField;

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

        public fieldString10 BuyerId
        {
            get
            {
                return this.buyerIdField;
            }
            set
            {
                this.buyerIdField = value;
                RaisePropertyChanged("BuyerId");
            }
        }

        public fieldString VehicleGroup
        {
            get
            {
                return this.vehicleGroupField;
            }
            set
            {
                this.vehicleGroupField = value;
                RaisePropertyChanged("VehicleGroup");
            }
        }

        public fieldDateTime PurchaseDate
        {
            get
            {
                return this.purchaseDateField;
            }
            set
            {
                this.purchaseDateField = value;
                RaisePropertyChanged("PurchaseDate");
            }
        }

        public fieldDecimal PurchasePriceNet
        {
            get
            {
                return this.purchasePriceNetField;
            }
            set
            {
                this.purchasePriceNetField = value;
                RaisePropertyChanged("PurchasePriceNet");
            }
        }

        public fieldDecimal PurchasePriceGross
        {
            get
            {
                return this.purchasePriceGrossField;
            }
            set
            {
                this.purchasePriceGrossField = value;
                RaisePropertyChanged("PurchasePriceGross");
            }
        }

        public fieldDateTime AcceptanceDate
        {
            get
            {
                return this.acceptanceDateField;
            }
            set
            {
                this.acceptanceDateField = value;
                RaisePropertyChanged("AcceptanceDate");
            }
        }

        public fieldString AcceptanceDetails
        {
            get
            {
                return this.acceptanceDetailsField;
            }
            set
            {
                this.acceptanceDetailsField = value;
                RaisePropertyChanged("AcceptanceDetails");
            }
        }

        public fieldInteger MileageExpected
        {
            get
            {
                return this.mileageExpectedField;
            }
            set
            {
                this.mileageExpectedField = value;
                RaisePropertyChanged("MileageExpected");
            }
        }

        public fieldDateTime DeregistrationDate
        {
            get
            {
                return this.deregistrationDateField;
            }
            set
            {
                this.deregistrationDateField = value;
                RaisePropertyChanged("DeregistrationDate");
            }
        }

        public fieldString ResidualWarrantyType
        {
            get
            {
                return this.residualWarrantyTypeField;
            }
            set
            {
                this.residualWarrantyTypeField = value;
                RaisePropertyChanged("ResidualWarrantyType");
            }
        }

        public fieldDateTime ResidualWarrantyUntil
        {
            get
            {
                return this.residualWarrantyUntilField;
            }
            set
            {
                this.residualWarrantyUntilField = value;
                RaisePropertyChanged("ResidualWarrantyUntil");
            }
        }

        public fieldDecimal ResidualWarrantyValueNet
        {
            get
            {
                return this.residualWarrantyValueNetField;
            }
            set
            {
                this.residualWarrantyValueNetField = value;
                RaisePropertyChanged("ResidualWarrantyValueNet");
            }
        }

        public fieldDecimal ResidualWarrantyValueGross
        {
            get
            {
                return this.residualWarrantyValueGrossField;
            }
            set
            {
                this.residualWarrantyValueGrossField = value;
                RaisePropertyChanged("ResidualWarrantyValueGross");
            }
        }

        public fieldString PaymentAgreements
        {
            get
            {
                return this.paymentAgreementsField;
            }
            set
            {
                this.paymentAgreementsField = value;
                RaisePropertyChanged("PaymentAgreements");
            }
        }

        public fieldString OtherAgreements
        {
            get
            {
                return this.otherAgreementsField;
            }
            set
            {
                this.otherAgreementsField = value;
                RaisePropertyChanged("OtherAgreements");
            }
        }

        public fieldDateTime ProvisionOn
        {
            get
            {
                return this.provisionOnField;
            }
            set
            {
                this.provisionOnField = value;
                RaisePropertyChanged("ProvisionOn");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public partial class PriceCalculation : object, System.ComponentModel.INotifyPropertyChanged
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
            get
            {
                return this.salesPriceNetField;
            }
            set
            {
                this.salesPriceNetField = value;
                RaisePropertyChanged("SalesPriceNet");
            }
        }

        public fieldDecimal SalesPriceGross
        {
            get
            {
                return this.salesPriceGrossField;
            }
            set
            {
                this.salesPriceGrossField = value;
                RaisePropertyChanged("SalesPriceGross");
            }
        }

        public fieldDecimal PurchasePriceNet
        {
            get
            {
                return this.purchasePriceNetField;
            }
            set
            {
                this.purchasePriceNetField = value;
                RaisePropertyChanged("PurchasePriceNet");
            }
        }

        public fieldDecimal PurchasePriceGross
        {
            get
            {
                return this.purchasePriceGrossField;
            }
            set
            {
                this.purchasePriceGrossField = value;
                RaisePropertyChanged("PurchasePriceGross");
            }
        }

        public fieldDecimal VehicleNewPriceNet
        {
            get
            {
                return this.vehicleNewPriceNetField;
            }
            set
            {
                this.vehicleNewPriceNetField = value;
                RaisePropertyChanged("VehicleNewPriceNet");
            }
        }

        public fieldDecimal VehicleNewPriceGross
        {
            get
            {
                return this.vehicleNewPriceGrossField;
            }
            set
            {
                this.vehicleNewPriceGrossField = value;
                RaisePropertyChanged("VehicleNewPriceGross");
            }
        }

        public fieldDecimal ActualRepairCosts
        {
            get
            {
                return this.actualRepairCostsField;
            }
            set
            {
                this.actualRepairCostsField = value;
                RaisePropertyChanged("ActualRepairCosts");
            }
        }

        public fieldDecimal DifferenceRepairCosts
        {
            get
            {
                return this.differenceRepairCostsField;
            }
            set
            {
                this.differenceRepairCostsField = value;
                RaisePropertyChanged("DifferenceRepairCosts");
            }
        }

        public fieldDecimal LabelPriceNet
        {
            get
            {
                return this.labelPriceNetField;
            }
            set
            {
                this.labelPriceNetField = value;
                RaisePropertyChanged("LabelPriceNet");
            }
        }

        public fieldDecimal LabelPriceGross
        {
            get
            {
                return this.labelPriceGrossField;
            }
            set
            {
                this.labelPriceGrossField = value;
                RaisePropertyChanged("LabelPriceGross");
            }
        }

        public fieldDecimal SalesPriceMinimumNet
        {
            get
            {
                return this.salesPriceMinimumNetField;
            }
            set
            {
                this.salesPriceMinimumNetField = value;
                RaisePropertyChanged("SalesPriceMinimumNet");
            }
        }

        public fieldDecimal SalesPriceMinimumGross
        {
            get
            {
                return this.salesPriceMinimumGrossField;
            }
            set
            {
                this.salesPriceMinimumGrossField = value;
                RaisePropertyChanged("SalesPriceMinimumGross");
            }
        }

        public fieldDecimal ResellerSalesPriceNet
        {
            get
            {
                return this.resellerSalesPriceNetField;
            }
            set
            {
                this.resellerSalesPriceNetField = value;
                RaisePropertyChanged("ResellerSalesPriceNet");
            }
        }

        public fieldDecimal ResellerSalesPriceGross
        {
            get
            {
                return this.resellerSalesPriceGrossField;
            }
            set
            {
                this.resellerSalesPriceGrossField = value;
                RaisePropertyChanged("ResellerSalesPriceGross");
            }
        }

        public fieldDecimal NominalDaysOnLot
        {
            get
            {
                return this.nominalDaysOnLotField;
            }
            set
            {
                this.nominalDaysOnLotField = value;
                RaisePropertyChanged("NominalDaysOnLot");
            }
        }

        public fieldDecimal DatNominalDaysOnLot
        {
            get
            {
                return this.datNominalDaysOnLotField;
            }
            set
            {
                this.datNominalDaysOnLotField = value;
                RaisePropertyChanged("DatNominalDaysOnLot");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public partial class Admission : object, System.ComponentModel.INotifyPropertyChanged
    {
        private fieldString10 buyerIdField;

        private fieldString vehicleGroupField;

        private fieldDateTime admissionDateField;

        private fieldDecimal admissionPriceNetField;

        private fieldDecimal admissionPriceGrossField;

        private fieldDateTime acceptanceDateField;

        private fieldString acceptanceDetailsField;

        private fieldDecimal mileageVehicleField;

        private fieldDecimal mileageOdometerField;

        private fieldString locationField;

        private fieldDateTime deregistrationDateField;

        private fieldString residualWarrantyTypeField;

        private fieldDateTime residualWarrantyUntilField;

        private fieldDecimal residualWarrantyValueNetField;

        private fieldDecimal residualWarrantyValueGrossField;

        private fieldString paymentAgreementsField;

        private fieldString otherAgreementsField;

        private fieldDateTime provisionOnField;

        private Labelling labellingField;

        public fieldString10 BuyerId
        {
            get
            {
                return this.buyerIdField;
            }
            set
            {
                this.buyerIdField = value;
                RaisePropertyChanged("BuyerId");
            }
        }

        public fieldString VehicleGroup
        {
            get
            {
                return this.vehicleGroupField;
            }
            set
            {
                this.vehicleGroupField = value;
                RaisePropertyChanged("VehicleGroup");
            }
        }

        public fieldDateTime AdmissionDate
        {
            get
            {
                return this.admissionDateField;
            }
            set
            {
                this.admissionDateField = value;
                RaisePropertyChanged("AdmissionDate");
            }
        }

        public fieldDecimal AdmissionPriceNet
        {
            get
            {
                return this.admissionPriceNetField;
            }
            set
            {
                this.admissionPriceNetField = value;
                RaisePropertyChanged("AdmissionPriceNet");
            }
        }

        public fieldDecimal AdmissionPriceGross
        {
            get
            {
                return this.admissionPriceGrossField;
            }
            set
            {
                this.admissionPriceGrossField = value;
                RaisePropertyChanged("AdmissionPriceGross");
            }
        }

        public fieldDateTime AcceptanceDate
        {
            get
            {
                return this.acceptanceDateField;
            }
            set
            {
                this.acceptanceDateField = value;
                RaisePropertyChanged("AcceptanceDate");
            }
        }

        public fieldString AcceptanceDetails
        {
            get
            {
                return this.acceptanceDetailsField;
            }
            set
            {
                this.acceptanceDetailsField = value;
                RaisePropertyChanged("AcceptanceDetails");
            }
        }

        public fieldDecimal MileageVehicle
        {
            get
            {
                return this.mileageVehicleField;
            }
            set
            {
                this.mileageVehicleField = value;
                RaisePropertyChanged("MileageVehicle");
            }
        }

        public fieldDecimal MileageOdometer
        {
            get
            {
                return this.mileageOdometerField;
            }
            set
            {
                this.mileageOdometerField = value;
                RaisePropertyChanged("MileageOdometer");
            }
        }

        public fieldString Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
                RaisePropertyChanged("Location");
            }
        }

        public fieldDateTime DeregistrationDate
        {
            get
            {
                return this.deregistrationDateField;
            }
            set
            {
                this.deregistrationDateField = value;
                RaisePropertyChanged("DeregistrationDate");
            }
        }

        public fieldString ResidualWarrantyType
        {
            get
            {
                return this.residualWarrantyTypeField;
            }
            set
            {
                this.residualWarrantyTypeField = value;
                RaisePropertyChanged("ResidualWarrantyType");
            }
        }

        public fieldDateTime ResidualWarrantyUntil
        {
            get
            {
                return this.residualWarrantyUntilField;
            }
            set
            {
                this.residualWarrantyUntilField = value;
                RaisePropertyChanged("ResidualWarrantyUntil");
            }
        }

        public fieldDecimal ResidualWarrantyValueNet
        {
            get
            {
                return this.residualWarrantyValueNetField;
            }
            set
            {
                this.residualWarrantyValueNetField = value;
                RaisePropertyChanged("ResidualWarrantyValueNet");
            }
        }

        public fieldDecimal ResidualWarrantyValueGross
        {
            get
            {
                return this.residualWarrantyValueGrossField;
            }
            set
            {
                this.residualWarrantyValueGrossField = value;
                RaisePropertyChanged("ResidualWarrantyValueGross");
            }
        }

        public fieldString PaymentAgreements
        {
            get
            {
                return this.paymentAgreementsField;
            }
            set
            {
                this.paymentAgreementsField = value;
                RaisePropertyChanged("PaymentAgreements");
            }
        }

        public fieldString OtherAgreements
        {
            get
            {
                return this.otherAgreementsField;
            }
            set
            {
                this.otherAgreementsField = value;
                RaisePropertyChanged("OtherAgreements");
            }
        }

        public fieldDateTime ProvisionOn
        {
            get
            {
                return this.provisionOnField;
            }
            set
            {
                this.provisionOnField = value;
                RaisePropertyChanged("ProvisionOn");
            }
        }

        public Labelling Labelling
        {
            get
            {
                return this.labellingField;
            }
            set
            {
                this.labellingField = value;
                RaisePropertyChanged("Labelling");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public partial class Sale : object, System.ComponentModel.INotifyPropertyChanged
    {
        private fieldString warrantyTypeField;

        private fieldInteger warrantyPeriodField;

        private fieldString10 sellerIdField;

        private fieldDate orderDateField;

        private fieldString businessTypeField;

        private fieldString vehicleGroupField;

        private fieldDecimal salesPriceNetField;

        private fieldDecimal salesPriceGrossField;

        private fieldDecimal purchasingPriceNetField;

        private fieldDecimal purchasingPriceGrossField;

        private fieldDate deliveryDateField;

        private fieldInteger mileageVehicleField;

        private fieldInteger mileageOdometerField;

        private fieldString registrationNumberField;

        private fieldString salesDetailsField;

        private fieldString paymentAgreementsField;

        private fieldString otherAgreementsField;

        private fieldDate renewVehicleInspectionDateField;

        private fieldString vinField;

        private fieldString licenseNumberPurchaseField;

        private fieldDate acceptanceDateField;

        private fieldString paymentTypeField;

        private fieldString residualWarrantyTypeField;

        private fieldDate residualWarrantyUntilField;

        private fieldDecimal residualWarrantyValueNetField;

        private fieldDecimal residualWarrantyValueGrossField;

        private fieldString providerField;

        private fieldInteger repaymentTermField;

        private fieldDate startDateField;

        private fieldDate endDateField;

        private fieldString warrantyNumberField;

        private fieldDecimal warrantyAmountNetField;

        private fieldDecimal warrantyAmountGrossField;

        private fieldDate nextEmissionsTestDateField;

        private fieldDate nextVehicleInspectionDateField;

        private fieldBoolean renewEmissionVehicleInspectionCheckField;

        private fieldBoolean agreementOnDeviationsCheckField;

        private fieldBoolean shorteningLimitationPeriodCheckField;

        private fieldBoolean exclusionOfObligationToUpdateCheckField;

        private fieldBoolean updateInformationCheckField;

        private fieldString infoReqUpdatesAndInstallationField;

        private Labelling labellingField;

        private AgreementOnDeviationItem[] agreementOnDeviationsListField;

        public fieldString WarrantyType
        {
            get
            {
                return this.warrantyTypeField;
            }
            set
            {
                this.warrantyTypeField = value;
                RaisePropertyChanged("WarrantyType");
            }
        }

        public fieldInteger WarrantyPeriod
        {
            get
            {
                return this.warrantyPeriodField;
            }
            set
            {
                this.warrantyPeriodField = value;
                RaisePropertyChanged("WarrantyPeriod");
            }
        }

        public fieldString10 SellerId
        {
            get
            {
                return this.sellerIdField;
            }
            set
            {
                this.sellerIdField = value;
                RaisePropertyChanged("SellerId");
            }
        }

        public fieldDate OrderDate
        {
            get
            {
                return this.orderDateField;
            }
            set
            {
                this.orderDateField = value;
                RaisePropertyChanged("OrderDate");
            }
        }

        public fieldString BusinessType
        {
            get
            {
                return this.businessTypeField;
            }
            set
            {
                this.businessTypeField = value;
                RaisePropertyChanged("BusinessType");
            }
        }

        public fieldString VehicleGroup
        {
            get
            {
                return this.vehicleGroupField;
            }
            set
            {
                this.vehicleGroupField = value;
                RaisePropertyChanged("VehicleGroup");
            }
        }

        public fieldDecimal SalesPriceNet
        {
            get
            {
                return this.salesPriceNetField;
            }
            set
            {
                this.salesPriceNetField = value;
                RaisePropertyChanged("SalesPriceNet");
            }
        }

        public fieldDecimal SalesPriceGross
        {
            get
            {
                return this.salesPriceGrossField;
            }
            set
            {
                this.salesPriceGrossField = value;
                RaisePropertyChanged("SalesPriceGross");
            }
        }

        public fieldDecimal PurchasingPriceNet
        {
            get
            {
                return this.purchasingPriceNetField;
            }
            set
            {
                this.purchasingPriceNetField = value;
                RaisePropertyChanged("PurchasingPriceNet");
            }
        }

        public fieldDecimal PurchasingPriceGross
        {
            get
            {
                return this.purchasingPriceGrossField;
            }
            set
            {
                this.purchasingPriceGrossField = value;
                RaisePropertyChanged("PurchasingPriceGross");
            }
        }

        public fieldDate DeliveryDate
        {
            get
            {
                return this.deliveryDateField;
            }
            set
            {
                this.deliveryDateField = value;
                RaisePropertyChanged("DeliveryDate");
            }
        }

        public fieldInteger MileageVehicle
        {
            get
            {
                return this.mileageVehicleField;
            }
            set
            {
                this.mileageVehicleField = value;
                RaisePropertyChanged("MileageVehicle");
            }
        }

        public fieldInteger MileageOdometer
        {
            get
            {
                return this.mileageOdometerField;
            }
            set
            {
                this.mileageOdometerField = value;
                RaisePropertyChanged("MileageOdometer");
            }
        }

        public fieldString RegistrationNumber
        {
            get
            {
                return this.registrationNumberField;
            }
            set
            {
                this.registrationNumberField = value;
                RaisePropertyChanged("RegistrationNumber");
            }
        }

        public fieldString SalesDetails
        {
            get
            {
                return this.salesDetailsField;
            }
            set
            {
                this.salesDetailsField = value;
                RaisePropertyChanged("SalesDetails");
            }
        }

        public fieldString PaymentAgreements
        {
            get
            {
                return this.paymentAgreementsField;
            }
            set
            {
                this.paymentAgreementsField = value;
                RaisePropertyChanged("PaymentAgreements");
            }
        }

        public fieldString OtherAgreements
        {
            get
            {
                return this.otherAgreementsField;
            }
            set
            {
                this.otherAgreementsField = value;
                RaisePropertyChanged("OtherAgreements");
            }
        }

        public fieldDate RenewVehicleInspectionDate
        {
            get
            {
                return this.renewVehicleInspectionDateField;
            }
            set
            {
                this.renewVehicleInspectionDateField = value;
                RaisePropertyChanged("RenewVehicleInspectionDate");
            }
        }

        public fieldString Vin
        {
            get
            {
                return this.vinField;
            }
            set
            {
                this.vinField = value;
                RaisePropertyChanged("Vin");
            }
        }

        public fieldString LicenseNumberPurchase
        {
            get
            {
                return this.licenseNumberPurchaseField;
            }
            set
            {
                this.licenseNumberPurchaseField = value;
                RaisePropertyChanged("LicenseNumberPurchase");
            }
        }

        public fieldDate AcceptanceDate
        {
            get
            {
                return this.acceptanceDateField;
            }
            set
            {
                this.acceptanceDateField = value;
                RaisePropertyChanged("AcceptanceDate");
            }
        }

        public fieldString PaymentType
        {
            get
            {
                return this.paymentTypeField;
            }
            set
            {
                this.paymentTypeField = value;
                RaisePropertyChanged("PaymentType");
            }
        }

        public fieldString ResidualWarrantyType
        {
            get
            {
                return this.residualWarrantyTypeField;
            }
            set
            {
                this.residualWarrantyTypeField = value;
                RaisePropertyChanged("ResidualWarrantyType");
            }
        }

        public fieldDate ResidualWarrantyUntil
        {
            get
            {
                return this.residualWarrantyUntilField;
            }
            set
            {
                this.residualWarrantyUntilField = value;
                RaisePropertyChanged("ResidualWarrantyUntil");
            }
        }

        public fieldDecimal ResidualWarrantyValueNet
        {
            get
            {
                return this.residualWarrantyValueNetField;
            }
            set
            {
                this.residualWarrantyValueNetField = value;
                RaisePropertyChanged("ResidualWarrantyValueNet");
            }
        }

        public fieldDecimal ResidualWarrantyValueGross
        {
            get
            {
                return this.residualWarrantyValueGrossField;
            }
            set
            {
                this.residualWarrantyValueGrossField = value;
                RaisePropertyChanged("ResidualWarrantyValueGross");
            }
        }

        public fieldString Provider
        {
            get
            {
                return this.providerField;
            }
            set
            {
                this.providerField = value;
                RaisePropertyChanged("Provider");
            }
        }

        public fieldInteger RepaymentTerm
        {
            get
            {
                return this.repaymentTermField;
            }
            set
            {
                this.repaymentTermField = value;
                RaisePropertyChanged("RepaymentTerm");
            }
        }

        public fieldDate StartDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
                RaisePropertyChanged("StartDate");
            }
        }

        public fieldDate EndDate
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
                RaisePropertyChanged("EndDate");
            }
        }

        public fieldString WarrantyNumber
        {
            get
            {
                return this.warrantyNumberField;
            }
            set
            {
                this.warrantyNumberField = value;
                RaisePropertyChanged("WarrantyNumber");
            }
        }

        public fieldDecimal WarrantyAmountNet
        {
            get
            {
                return this.warrantyAmountNetField;
            }
            set
            {
                this.warrantyAmountNetField = value;
                RaisePropertyChanged("WarrantyAmountNet");
            }
        }

        public fieldDecimal WarrantyAmountGross
        {
            get
            {
                return this.warrantyAmountGrossField;
            }
            set
            {
                this.warrantyAmountGrossField = value;
                RaisePropertyChanged("WarrantyAmountGross");
            }
        }

        public fieldDate NextEmissionsTestDate
        {
            get
            {
                return this.nextEmissionsTestDateField;
            }
            set
            {
                this.nextEmissionsTestDateField = value;
                RaisePropertyChanged("NextEmissionsTestDate");
            }
        }

        public fieldDate NextVehicleInspectionDate
        {
            get
            {
                return this.nextVehicleInspectionDateField;
            }
            set
            {
                this.nextVehicleInspectionDateField = value;
                RaisePropertyChanged("NextVehicleInspectionDate");
            }
        }

        public fieldBoolean RenewEmissionVehicleInspectionCheck
        {
            get
            {
                return this.renewEmissionVehicleInspectionCheckField;
            }
            set
            {
                this.renewEmissionVehicleInspectionCheckField = value;
                RaisePropertyChanged("RenewEmissionVehicleInspectionCheck");
            }
        }

        public fieldBoolean AgreementOnDeviationsCheck
        {
            get
            {
                return this.agreementOnDeviationsCheckField;
            }
            set
            {
                this.agreementOnDeviationsCheckField = value;
                RaisePropertyChanged("AgreementOnDeviationsCheck");
            }
        }

        public fieldBoolean ShorteningLimitationPeriodCheck
        {
            get
            {
                return this.shorteningLimitationPeriodCheckField;
            }
            set
            {
                this.shorteningLimitationPeriodCheckField = value;
                RaisePropertyChanged("ShorteningLimitationPeriodCheck");
            }
        }

        public fieldBoolean ExclusionOfObligationToUpdateCheck
        {
            get
            {
                return this.exclusionOfObligationToUpdateCheckField;
            }
            set
            {
                this.exclusionOfObligationToUpdateCheckField = value;
                RaisePropertyChanged("ExclusionOfObligationToUpdateCheck");
            }
        }

        public fieldBoolean UpdateInformationCheck
        {
            get
            {
                return this.updateInformationCheckField;
            }
            set
            {
                this.updateInformationCheckField = value;
                RaisePropertyChanged("UpdateInformationCheck");
            }
        }

        public fieldString InfoReqUpdatesAndInstallation
        {
            get
            {
                return this.infoReqUpdatesAndInstallationField;
            }
            set
            {
                this.infoReqUpdatesAndInstallationField = value;
                RaisePropertyChanged("InfoReqUpdatesAndInstallation");
            }
        }

        public Labelling Labelling
        {
            get
            {
                return this.labellingField;
            }
            set
            {
                this.labellingField = value;
                RaisePropertyChanged("Labelling");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("AgreementOnDeviationItem", IsNullable = false)]
        public AgreementOnDeviationItem[] AgreementOnDeviationsList
        {
            get
            {
                return this.agreementOnDeviationsListField;
            }
            set
            {
                this.agreementOnDeviationsListField = value;
                RaisePropertyChanged("AgreementOnDeviationsList");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public partial class AgreementOnDeviationItem : object, System.ComponentModel.INotifyPropertyChanged
    {
        private fieldInteger agreementPositionField;

        private fieldString featureField;

        private fieldString stateField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public fieldInteger AgreementPosition
        {
            get
            {
                return this.agreementPositionField;
            }
            set
            {
                this.agreementPositionField = value;
                RaisePropertyChanged("AgreementPosition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public fieldString Feature
        {
            get
            {
                return this.featureField;
            }
            set
            {
                this.featureField = value;
                RaisePropertyChanged("Feature");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public fieldString State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
                RaisePropertyChanged("State");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public partial class SalesPreparation : object, System.ComponentModel.INotifyPropertyChanged
    {
        private ImageReference[] marketplaceImageListField;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ImageReference", IsNullable = false)]
        public ImageReference[] MarketplaceImageList
        {
            get
            {
                return this.marketplaceImageListField;
            }
            set
            {
                this.marketplaceImageListField = value;
                RaisePropertyChanged("MarketplaceImageList");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public partial class ImageReference : object, System.ComponentModel.INotifyPropertyChanged
    {
        private fieldString imageIdField;

        private fieldInteger orderNumberField;

        private fieldString imageField;

        public fieldString ImageId
        {
            get
            {
                return this.imageIdField;
            }
            set
            {
                this.imageIdField = value;
                RaisePropertyChanged("ImageId");
            }
        }

        public fieldInteger OrderNumber
        {
            get
            {
                return this.orderNumberField;
            }
            set
            {
                this.orderNumberField = value;
                RaisePropertyChanged("OrderNumber");
            }
        }

        public fieldString Image
        {
            get
            {
                return this.imageField;
            }
            set
            {
                this.imageField = value;
                RaisePropertyChanged("Image");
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
