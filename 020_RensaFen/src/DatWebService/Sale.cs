using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RensaFen.DatWebService {

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public class Sale : object, INotifyPropertyChanged {
        
        private fieldString warrantyTypeField;
        
        private fieldInteger warrantyPeriodField;
        
        private fieldString10 customerIdField;
        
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
        
        private fieldString licenseNumberField;
        
        private fieldString registrationNumberField;
        
        private fieldString salesDetailsField;
        
        private fieldString paymentAgreementsField;
        
        private fieldString otherAgreementsField;
        
        private fieldDate renewVehicleInspectionDateField;
        
        private fieldString procedureNameField;
        
        private fieldString vinField;
        
        private fieldString purchaserField;
        
        private fieldString licenseNumberPurchaseField;
        
        private fieldDate acceptanceDateField;
        
        private fieldString sellerField;
        
        private fieldString paymentTypeField;
        
        private fieldString salesTypeField;
        
        private fieldString payementAgreementsField;

        private fieldString renewMotField;
        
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
        
        public fieldString WarrantyType {
            get {
                return this.warrantyTypeField;
            }
            set {
                this.warrantyTypeField = value;
                this.RaisePropertyChanged("WarrantyType");
            }
        }
        
        public fieldInteger WarrantyPeriod {
            get {
                return this.warrantyPeriodField;
            }
            set {
                this.warrantyPeriodField = value;
                this.RaisePropertyChanged("WarrantyPeriod");
            }
        }
        
        public fieldString10 CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
                this.RaisePropertyChanged("CustomerId");
            }
        }
        
        public fieldString10 SellerId {
            get {
                return this.sellerIdField;
            }
            set {
                this.sellerIdField = value;
                this.RaisePropertyChanged("SellerId");
            }
        }
        
        public fieldDate OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
                this.RaisePropertyChanged("OrderDate");
            }
        }
        
        public fieldString BusinessType {
            get {
                return this.businessTypeField;
            }
            set {
                this.businessTypeField = value;
                this.RaisePropertyChanged("BusinessType");
            }
        }
        
        public fieldString VehicleGroup {
            get {
                return this.vehicleGroupField;
            }
            set {
                this.vehicleGroupField = value;
                this.RaisePropertyChanged("VehicleGroup");
            }
        }
        
        public fieldDecimal SalesPriceNet {
            get {
                return this.salesPriceNetField;
            }
            set {
                this.salesPriceNetField = value;
                this.RaisePropertyChanged("SalesPriceNet");
            }
        }
        
        public fieldDecimal SalesPriceGross {
            get {
                return this.salesPriceGrossField;
            }
            set {
                this.salesPriceGrossField = value;
                this.RaisePropertyChanged("SalesPriceGross");
            }
        }
        
        public fieldDecimal PurchasingPriceNet {
            get {
                return this.purchasingPriceNetField;
            }
            set {
                this.purchasingPriceNetField = value;
                this.RaisePropertyChanged("PurchasingPriceNet");
            }
        }
        
        public fieldDecimal PurchasingPriceGross {
            get {
                return this.purchasingPriceGrossField;
            }
            set {
                this.purchasingPriceGrossField = value;
                this.RaisePropertyChanged("PurchasingPriceGross");
            }
        }
        
        public fieldDate DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
                this.RaisePropertyChanged("DeliveryDate");
            }
        }
        
        public fieldInteger MileageVehicle {
            get {
                return this.mileageVehicleField;
            }
            set {
                this.mileageVehicleField = value;
                this.RaisePropertyChanged("MileageVehicle");
            }
        }
        
        public fieldInteger MileageOdometer {
            get {
                return this.mileageOdometerField;
            }
            set {
                this.mileageOdometerField = value;
                this.RaisePropertyChanged("MileageOdometer");
            }
        }
        
        public fieldString LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
                this.RaisePropertyChanged("LicenseNumber");
            }
        }
        
        public fieldString RegistrationNumber {
            get {
                return this.registrationNumberField;
            }
            set {
                this.registrationNumberField = value;
                this.RaisePropertyChanged("RegistrationNumber");
            }
        }
        
        public fieldString SalesDetails {
            get {
                return this.salesDetailsField;
            }
            set {
                this.salesDetailsField = value;
                this.RaisePropertyChanged("SalesDetails");
            }
        }
        
        public fieldString PaymentAgreements {
            get {
                return this.paymentAgreementsField;
            }
            set {
                this.paymentAgreementsField = value;
                this.RaisePropertyChanged("PaymentAgreements");
            }
        }
        
        public fieldString OtherAgreements {
            get {
                return this.otherAgreementsField;
            }
            set {
                this.otherAgreementsField = value;
                this.RaisePropertyChanged("OtherAgreements");
            }
        }
        
        public fieldDate RenewVehicleInspectionDate {
            get {
                return this.renewVehicleInspectionDateField;
            }
            set {
                this.renewVehicleInspectionDateField = value;
                this.RaisePropertyChanged("RenewVehicleInspectionDate");
            }
        }
        
        public fieldString ProcedureName {
            get {
                return this.procedureNameField;
            }
            set {
                this.procedureNameField = value;
                this.RaisePropertyChanged("ProcedureName");
            }
        }
        
        public fieldString Vin {
            get {
                return this.vinField;
            }
            set {
                this.vinField = value;
                this.RaisePropertyChanged("Vin");
            }
        }
        
        public fieldString Purchaser {
            get {
                return this.purchaserField;
            }
            set {
                this.purchaserField = value;
                this.RaisePropertyChanged("Purchaser");
            }
        }
        
        public fieldString LicenseNumberPurchase {
            get {
                return this.licenseNumberPurchaseField;
            }
            set {
                this.licenseNumberPurchaseField = value;
                this.RaisePropertyChanged("LicenseNumberPurchase");
            }
        }
        
        public fieldDate AcceptanceDate {
            get {
                return this.acceptanceDateField;
            }
            set {
                this.acceptanceDateField = value;
                this.RaisePropertyChanged("AcceptanceDate");
            }
        }
        
        public fieldString Seller {
            get {
                return this.sellerField;
            }
            set {
                this.sellerField = value;
                this.RaisePropertyChanged("Seller");
            }
        }
        
        public fieldString PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
                this.RaisePropertyChanged("PaymentType");
            }
        }
        
        public fieldString SalesType {
            get {
                return this.salesTypeField;
            }
            set {
                this.salesTypeField = value;
                this.RaisePropertyChanged("SalesType");
            }
        }
        
        public fieldString PayementAgreements {
            get {
                return this.payementAgreementsField;
            }
            set {
                this.payementAgreementsField = value;
                this.RaisePropertyChanged("PayementAgreements");
            }
        }
        
        public fieldString RenewMot {
            get {
                return this.renewMotField;
            }
            set {
                this.renewMotField = value;
                this.RaisePropertyChanged("RenewMot");
            }
        }
        
        public fieldString ResidualWarrantyType {
            get {
                return this.residualWarrantyTypeField;
            }
            set {
                this.residualWarrantyTypeField = value;
                this.RaisePropertyChanged("ResidualWarrantyType");
            }
        }
        
        public fieldDate ResidualWarrantyUntil {
            get {
                return this.residualWarrantyUntilField;
            }
            set {
                this.residualWarrantyUntilField = value;
                this.RaisePropertyChanged("ResidualWarrantyUntil");
            }
        }
        
        public fieldDecimal ResidualWarrantyValueNet {
            get {
                return this.residualWarrantyValueNetField;
            }
            set {
                this.residualWarrantyValueNetField = value;
                this.RaisePropertyChanged("ResidualWarrantyValueNet");
            }
        }
        
        public fieldDecimal ResidualWarrantyValueGross {
            get {
                return this.residualWarrantyValueGrossField;
            }
            set {
                this.residualWarrantyValueGrossField = value;
                this.RaisePropertyChanged("ResidualWarrantyValueGross");
            }
        }
        
        public fieldString Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
                this.RaisePropertyChanged("Provider");
            }
        }
        
        public fieldInteger RepaymentTerm {
            get {
                return this.repaymentTermField;
            }
            set {
                this.repaymentTermField = value;
                this.RaisePropertyChanged("RepaymentTerm");
            }
        }
        
        public fieldDate StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        public fieldDate EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        public fieldString WarrantyNumber {
            get {
                return this.warrantyNumberField;
            }
            set {
                this.warrantyNumberField = value;
                this.RaisePropertyChanged("WarrantyNumber");
            }
        }
        
        public fieldDecimal WarrantyAmountNet {
            get {
                return this.warrantyAmountNetField;
            }
            set {
                this.warrantyAmountNetField = value;
                this.RaisePropertyChanged("WarrantyAmountNet");
            }
        }
        
        public fieldDecimal WarrantyAmountGross {
            get {
                return this.warrantyAmountGrossField;
            }
            set {
                this.warrantyAmountGrossField = value;
                this.RaisePropertyChanged("WarrantyAmountGross");
            }
        }
        
        public fieldDate NextEmissionsTestDate {
            get {
                return this.nextEmissionsTestDateField;
            }
            set {
                this.nextEmissionsTestDateField = value;
                this.RaisePropertyChanged("NextEmissionsTestDate");
            }
        }
        
        public fieldDate NextVehicleInspectionDate {
            get {
                return this.nextVehicleInspectionDateField;
            }
            set {
                this.nextVehicleInspectionDateField = value;
                this.RaisePropertyChanged("NextVehicleInspectionDate");
            }
        }
        
        public fieldBoolean RenewEmissionVehicleInspectionCheck {
            get {
                return this.renewEmissionVehicleInspectionCheckField;
            }
            set {
                this.renewEmissionVehicleInspectionCheckField = value;
                this.RaisePropertyChanged("RenewEmissionVehicleInspectionCheck");
            }
        }
        
        public fieldBoolean AgreementOnDeviationsCheck {
            get {
                return this.agreementOnDeviationsCheckField;
            }
            set {
                this.agreementOnDeviationsCheckField = value;
                this.RaisePropertyChanged("AgreementOnDeviationsCheck");
            }
        }
        
        public fieldBoolean ShorteningLimitationPeriodCheck {
            get {
                return this.shorteningLimitationPeriodCheckField;
            }
            set {
                this.shorteningLimitationPeriodCheckField = value;
                this.RaisePropertyChanged("ShorteningLimitationPeriodCheck");
            }
        }
        
        public fieldBoolean ExclusionOfObligationToUpdateCheck {
            get {
                return this.exclusionOfObligationToUpdateCheckField;
            }
            set {
                this.exclusionOfObligationToUpdateCheckField = value;
                this.RaisePropertyChanged("ExclusionOfObligationToUpdateCheck");
            }
        }
        
        public fieldBoolean UpdateInformationCheck {
            get {
                return this.updateInformationCheckField;
            }
            set {
                this.updateInformationCheckField = value;
                this.RaisePropertyChanged("UpdateInformationCheck");
            }
        }
        
        public fieldString InfoReqUpdatesAndInstallation {
            get {
                return this.infoReqUpdatesAndInstallationField;
            }
            set {
                this.infoReqUpdatesAndInstallationField = value;
                this.RaisePropertyChanged("InfoReqUpdatesAndInstallation");
            }
        }
        
        public Labelling Labelling {
            get {
                return this.labellingField;
            }
            set {
                this.labellingField = value;
                this.RaisePropertyChanged("Labelling");
            }
        }
        
        [XmlArrayItem("AgreementOnDeviationItem", IsNullable=false)]
        public AgreementOnDeviationItem[] AgreementOnDeviationsList {
            get {
                return this.agreementOnDeviationsListField;
            }
            set {
                this.agreementOnDeviationsListField = value;
                this.RaisePropertyChanged("AgreementOnDeviationsList");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public class AgreementOnDeviationItem : object, INotifyPropertyChanged {

        private fieldInteger agreementPositionField;

        private fieldString featureField;

        private fieldString stateField;

        [XmlElement(Order = 0)]
        public fieldInteger AgreementPosition {
            get {
                return this.agreementPositionField;
            }
            set {
                this.agreementPositionField = value;
                this.RaisePropertyChanged("AgreementPosition");
            }
        }

        [XmlElement(Order = 1)]
        public fieldString Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
                this.RaisePropertyChanged("Feature");
            }
        }

        [XmlElement(Order = 2)]
        public fieldString State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public class SalesPreparation : object, INotifyPropertyChanged {

        private ImageReference[] marketplaceImageListField;
        
        [XmlArray(Order = 0)]
        [XmlArrayItem("ImageReference", IsNullable=false)]
        public ImageReference[] MarketplaceImageList {
            get {
                return this.marketplaceImageListField;
            }
            set {
                this.marketplaceImageListField = value;
                this.RaisePropertyChanged("MarketplaceImageList");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public class ImageReference : object, INotifyPropertyChanged {

        private fieldString imageIdField;

        private fieldInteger orderNumberField;

        private fieldString imageField;

        public fieldString ImageId {
            get {
                return this.imageIdField;
            }
            set {
                this.imageIdField = value;
                this.RaisePropertyChanged("ImageId");
            }
        }

        public fieldInteger OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
                this.RaisePropertyChanged("OrderNumber");
            }
        }

        public fieldString Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
                this.RaisePropertyChanged("Image");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public class ReservationData : object, INotifyPropertyChanged {
        
        private fieldDate startReservationDateField;
        
        private fieldDate endReservationDateField;
        
        private fieldString reservedForField;
        
        private fieldString carriedOutByField;
        
        private fieldString commentField;
        
        public fieldDate StartReservationDate {
            get {
                return this.startReservationDateField;
            }
            set {
                this.startReservationDateField = value;
                this.RaisePropertyChanged("StartReservationDate");
            }
        }
        
        public fieldDate EndReservationDate {
            get {
                return this.endReservationDateField;
            }
            set {
                this.endReservationDateField = value;
                this.RaisePropertyChanged("EndReservationDate");
            }
        }
        
        public fieldString ReservedFor {
            get {
                return this.reservedForField;
            }
            set {
                this.reservedForField = value;
                this.RaisePropertyChanged("ReservedFor");
            }
        }
        
        public fieldString CarriedOutBy {
            get {
                return this.carriedOutByField;
            }
            set {
                this.carriedOutByField = value;
                this.RaisePropertyChanged("CarriedOutBy");
            }
        }
        
        public fieldString Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public class TradingAdditional : object, INotifyPropertyChanged {
        
        private MarketplacePreparation marketplacePreparationField;
        
        private PurchaseOffer[] purchaseOfferListField;
        
        private SalesOffer[] salesOfferListField;
        
        public MarketplacePreparation MarketplacePreparation {
            get {
                return this.marketplacePreparationField;
            }
            set {
                this.marketplacePreparationField = value;
                this.RaisePropertyChanged("MarketplacePreparation");
            }
        }
        
        [XmlArrayItem("PurchaseOffer", IsNullable=false)]
        public PurchaseOffer[] PurchaseOfferList {
            get {
                return this.purchaseOfferListField;
            }
            set {
                this.purchaseOfferListField = value;
                this.RaisePropertyChanged("PurchaseOfferList");
            }
        }
        
        [XmlArrayItem("SalesOffer", IsNullable=false)]
        public SalesOffer[] SalesOfferList {
            get {
                return this.salesOfferListField;
            }
            set {
                this.salesOfferListField = value;
                this.RaisePropertyChanged("SalesOfferList");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
