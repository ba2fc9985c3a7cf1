namespace RensaFen.DatWebService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Labelling : object, System.ComponentModel.INotifyPropertyChanged {

        private fieldDecimal originalPricewithEquipmentNetField;

        private fieldDecimal originalPricewithEquipmentGrossField;

        private fieldDecimal salesDiscountPercField;

        private fieldDecimal salesDiscountNetField;

        private fieldDecimal salesDiscountGrossField;

        private fieldDecimal subtotalNetField;

        private fieldDecimal subtotalGrossField;

        private fieldDecimal additionalEquipmentValueNetField;

        private fieldDecimal additionalEquipmentValueGrossField;

        private fieldDecimal transferCostsNetField;

        private fieldDecimal transferCostsGrossField;

        private fieldBoolean includingTransferCostsField;

        private fieldDecimal incidentalCostsNetField;

        private fieldDecimal incidentalCostsGrossField;

        private fieldBoolean includingIncidentalCostsField;

        private fieldDecimal salesPriceNetField;

        private fieldDecimal salesPriceGrossField;

        private fieldDecimal displayPriceNetField;

        private fieldDecimal displayPriceGrossField;

        private fieldBoolean deviatingMarketPlacePriceField;

        private fieldDecimal minimumSalesPriceNetField;

        private fieldDecimal minimumSalesPriceGrossField;

        private fieldDecimal resellerPriceNetField;

        private fieldDecimal resellerPriceGrossField;

        private fieldDecimal displayPriceMarketPlaceNetField;

        private fieldDecimal displayPriceMarketPlaceGrossField;

        public fieldDecimal OriginalPricewithEquipmentNet {
            get {
                return this.originalPricewithEquipmentNetField;
            }
            set {
                this.originalPricewithEquipmentNetField = value;
                this.RaisePropertyChanged("OriginalPricewithEquipmentNet");
            }
        }

        public fieldDecimal OriginalPricewithEquipmentGross {
            get {
                return this.originalPricewithEquipmentGrossField;
            }
            set {
                this.originalPricewithEquipmentGrossField = value;
                this.RaisePropertyChanged("OriginalPricewithEquipmentGross");
            }
        }

        public fieldDecimal SalesDiscountPerc {
            get {
                return this.salesDiscountPercField;
            }
            set {
                this.salesDiscountPercField = value;
                this.RaisePropertyChanged("SalesDiscountPerc");
            }
        }

        public fieldDecimal SalesDiscountNet {
            get {
                return this.salesDiscountNetField;
            }
            set {
                this.salesDiscountNetField = value;
                this.RaisePropertyChanged("SalesDiscountNet");
            }
        }

        public fieldDecimal SalesDiscountGross {
            get {
                return this.salesDiscountGrossField;
            }
            set {
                this.salesDiscountGrossField = value;
                this.RaisePropertyChanged("SalesDiscountGross");
            }
        }

        public fieldDecimal SubtotalNet {
            get {
                return this.subtotalNetField;
            }
            set {
                this.subtotalNetField = value;
                this.RaisePropertyChanged("SubtotalNet");
            }
        }

        public fieldDecimal SubtotalGross {
            get {
                return this.subtotalGrossField;
            }
            set {
                this.subtotalGrossField = value;
                this.RaisePropertyChanged("SubtotalGross");
            }
        }

        public fieldDecimal AdditionalEquipmentValueNet {
            get {
                return this.additionalEquipmentValueNetField;
            }
            set {
                this.additionalEquipmentValueNetField = value;
                this.RaisePropertyChanged("AdditionalEquipmentValueNet");
            }
        }

        public fieldDecimal AdditionalEquipmentValueGross {
            get {
                return this.additionalEquipmentValueGrossField;
            }
            set {
                this.additionalEquipmentValueGrossField = value;
                this.RaisePropertyChanged("AdditionalEquipmentValueGross");
            }
        }

        public fieldDecimal TransferCostsNet {
            get {
                return this.transferCostsNetField;
            }
            set {
                this.transferCostsNetField = value;
                this.RaisePropertyChanged("TransferCostsNet");
            }
        }

        public fieldDecimal TransferCostsGross {
            get {
                return this.transferCostsGrossField;
            }
            set {
                this.transferCostsGrossField = value;
                this.RaisePropertyChanged("TransferCostsGross");
            }
        }

        public fieldBoolean IncludingTransferCosts {
            get {
                return this.includingTransferCostsField;
            }
            set {
                this.includingTransferCostsField = value;
                this.RaisePropertyChanged("IncludingTransferCosts");
            }
        }

        public fieldDecimal IncidentalCostsNet {
            get {
                return this.incidentalCostsNetField;
            }
            set {
                this.incidentalCostsNetField = value;
                this.RaisePropertyChanged("IncidentalCostsNet");
            }
        }

        public fieldDecimal IncidentalCostsGross {
            get {
                return this.incidentalCostsGrossField;
            }
            set {
                this.incidentalCostsGrossField = value;
                this.RaisePropertyChanged("IncidentalCostsGross");
            }
        }

        public fieldBoolean IncludingIncidentalCosts {
            get {
                return this.includingIncidentalCostsField;
            }
            set {
                this.includingIncidentalCostsField = value;
                this.RaisePropertyChanged("IncludingIncidentalCosts");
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

        public fieldDecimal DisplayPriceNet {
            get {
                return this.displayPriceNetField;
            }
            set {
                this.displayPriceNetField = value;
                this.RaisePropertyChanged("DisplayPriceNet");
            }
        }

        public fieldDecimal DisplayPriceGross {
            get {
                return this.displayPriceGrossField;
            }
            set {
                this.displayPriceGrossField = value;
                this.RaisePropertyChanged("DisplayPriceGross");
            }
        }

        public fieldBoolean DeviatingMarketPlacePrice {
            get {
                return this.deviatingMarketPlacePriceField;
            }
            set {
                this.deviatingMarketPlacePriceField = value;
                this.RaisePropertyChanged("DeviatingMarketPlacePrice");
            }
        }

        public fieldDecimal MinimumSalesPriceNet {
            get {
                return this.minimumSalesPriceNetField;
            }
            set {
                this.minimumSalesPriceNetField = value;
                this.RaisePropertyChanged("MinimumSalesPriceNet");
            }
        }

        public fieldDecimal MinimumSalesPriceGross {
            get {
                return this.minimumSalesPriceGrossField;
            }
            set {
                this.minimumSalesPriceGrossField = value;
                this.RaisePropertyChanged("MinimumSalesPriceGross");
            }
        }

        public fieldDecimal ResellerPriceNet {
            get {
                return this.resellerPriceNetField;
            }
            set {
                this.resellerPriceNetField = value;
                this.RaisePropertyChanged("ResellerPriceNet");
            }
        }

        public fieldDecimal ResellerPriceGross {
            get {
                return this.resellerPriceGrossField;
            }
            set {
                this.resellerPriceGrossField = value;
                this.RaisePropertyChanged("ResellerPriceGross");
            }
        }

        public fieldDecimal DisplayPriceMarketPlaceNet {
            get {
                return this.displayPriceMarketPlaceNetField;
            }
            set {
                this.displayPriceMarketPlaceNetField = value;
                this.RaisePropertyChanged("DisplayPriceMarketPlaceNet");
            }
        }

        public fieldDecimal DisplayPriceMarketPlaceGross {
            get {
                return this.displayPriceMarketPlaceGrossField;
            }
            set {
                this.displayPriceMarketPlaceGrossField = value;
                this.RaisePropertyChanged("DisplayPriceMarketPlaceGross");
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
