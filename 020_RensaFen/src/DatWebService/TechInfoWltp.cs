#pragma warning disable 1591

namespace RensaFen.DatWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class TechInfoWltp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private fieldDecimal wltpConsumptionLowMinField;
        
        private fieldDecimal datWltpConsumptionLowMinField;
        
        private fieldDecimal wltpConsumptionLowMaxField;
        
        private fieldDecimal datWltpConsumptionLowMaxField;
        
        private fieldDecimal wltpConsumptionMediumMinField;
        
        private fieldDecimal datWltpConsumptionMediumMinField;
        
        private fieldDecimal wltpConsumptionMediumMaxField;
        
        private fieldDecimal datWltpConsumptionMediumMaxField;
        
        private fieldDecimal wltpConsumptionHighMinField;
        
        private fieldDecimal datWltpConsumptionHighMinField;
        
        private fieldDecimal wltpConsumptionHighMaxField;
        
        private fieldDecimal datWltpConsumptionHighMaxField;
        
        private fieldDecimal wltpConsumptionExtraHighMinField;
        
        private fieldDecimal datWltpConsumptionExtraHighMinField;
        
        private fieldDecimal wltpConsumptionExtraHighMaxField;
        
        private fieldDecimal datWltpConsumptionExtraHighMaxField;
        
        private fieldDecimal wltpConsumptionMixedMinField;
        
        private fieldDecimal datWltpConsumptionMixedMinField;
        
        private fieldDecimal wltpConsumptionMixedMaxField;
        
        private fieldDecimal datWltpConsumptionMixedMaxField;
        
        private fieldDecimal wltpConsumptionBivalentLowCngMinField;
        
        private fieldDecimal datWltpConsumptionBivalentLowCngMinField;
        
        private fieldDecimal wltpConsumptionBivalentLowCngMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentLowCngMaxField;
        
        private fieldDecimal wltpConsumptionBivalentMediumCngMinField;
        
        private fieldDecimal datWltpConsumptionBivalentMediumCngMinField;
        
        private fieldDecimal wltpConsumptionBivalentMediumCngMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentMediumCngMaxField;
        
        private fieldDecimal wltpConsumptionBivalentHighCngMinField;
        
        private fieldDecimal datWltpConsumptionBivalentHighCngMinField;
        
        private fieldDecimal wltpConsumptionBivalentHighCngMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentHighCngMaxField;
        
        private fieldDecimal wltpConsumptionBivalentExtraHighCngMinField;
        
        private fieldDecimal datWltpConsumptionBivalentExtraHighCngMinField;
        
        private fieldDecimal wltpConsumptionBivalentExtraHighCngMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentExtraHighCngMaxField;
        
        private fieldDecimal wltpConsumptionBivalentMixedCngMinField;
        
        private fieldDecimal datWltpConsumptionBivalentMixedCngMinField;
        
        private fieldDecimal wltpConsumptionBivalentMixedCngMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentMixedCngMaxField;
        
        private fieldDecimal wltpConsumptionBivalentLowLpgMinField;
        
        private fieldDecimal datWltpConsumptionBivalentLowLpgMinField;
        
        private fieldDecimal wltpConsumptionBivalentLowLpgMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentLowLpgMaxField;
        
        private fieldDecimal wltpConsumptionBivalentMediumLpgMinField;
        
        private fieldDecimal datWltpConsumptionBivalentMediumLpgMinField;
        
        private fieldDecimal wltpConsumptionBivalentMediumLpgMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentMediumLpgMaxField;
        
        private fieldDecimal wltpConsumptionBivalentHighLpgMinField;
        
        private fieldDecimal datWltpConsumptionBivalentHighLpgMinField;
        
        private fieldDecimal wltpConsumptionBivalentHighLpgMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentHighLpgMaxField;
        
        private fieldDecimal wltpConsumptionBivalentExtraHighLpgMinField;
        
        private fieldDecimal datWltpConsumptionBivalentExtraHighLpgMinField;
        
        private fieldDecimal wltpConsumptionBivalentExtraHighLpgMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentExtraHighLpgMaxField;
        
        private fieldDecimal wltpConsumptionBivalentMixedLpgMinField;
        
        private fieldDecimal datWltpConsumptionBivalentMixedLpgMinField;
        
        private fieldDecimal wltpConsumptionBivalentMixedLpgMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentMixedLpgMaxField;
        
        private fieldDecimal wltpConsumptionBivalentLowHMinField;
        
        private fieldDecimal datWltpConsumptionBivalentLowHMinField;
        
        private fieldDecimal wltpConsumptionBivalentLowHMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentLowHMaxField;
        
        private fieldDecimal wltpConsumptionBivalentMediumHMinField;
        
        private fieldDecimal datWltpConsumptionBivalentMediumHMinField;
        
        private fieldDecimal wltpConsumptionBivalentMediumHMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentMediumHMaxField;
        
        private fieldDecimal wltpConsumptionBivalentHighHMinField;
        
        private fieldDecimal datWltpConsumptionBivalentHighHMinField;
        
        private fieldDecimal wltpConsumptionBivalentHighHMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentHighHMaxField;
        
        private fieldDecimal wltpConsumptionBivalentExtraHighHMinField;
        
        private fieldDecimal datWltpConsumptionBivalentExtraHighHMinField;
        
        private fieldDecimal wltpConsumptionBivalentExtraHighHMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentExtraHighHMaxField;
        
        private fieldDecimal wltpConsumptionBivalentMixedHMinField;
        
        private fieldDecimal datWltpConsumptionBivalentMixedHMinField;
        
        private fieldDecimal wltpConsumptionBivalentMixedHMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentMixedHMaxField;
        
        private fieldString4 wltpCo2ClassMinField;
        
        private fieldString4 datWltpCo2ClassMinField;
        
        private fieldString4 wltpCo2ClassMaxField;
        
        private fieldString4 datWltpCo2ClassMaxField;
        
        private fieldString4 wltpCo2ClassWithDischargedBatteryMinField;
        
        private fieldString4 datWltpCo2ClassWithDischargedBatteryMinField;
        
        private fieldString4 wltpCo2ClassWithDischargedBatteryMaxField;
        
        private fieldString4 datWltpCo2ClassWithDischargedBatteryMaxField;
        
        private fieldDecimal wltpCo2EmissionMinField;
        
        private fieldDecimal datWltpCo2EmissionMinField;
        
        private fieldDecimal wltpCo2EmissionMaxField;
        
        private fieldDecimal datWltpCo2EmissionMaxField;
        
        private fieldDecimal wltpCo2EmissionWithDischargedBatteryMinField;
        
        private fieldDecimal datWltpCo2EmissionWithDischargedBatteryMinField;
        
        private fieldDecimal wltpCo2EmissionWithDischargedBatteryMaxField;
        
        private fieldDecimal datWltpCo2EmissionWithDischargedBatteryMaxField;
        
        private fieldDecimal wltpConsumptionElectricalMinField;
        
        private fieldDecimal datWltpConsumptionElectricalMinField;
        
        private fieldDecimal wltpConsumptionElectricalMaxField;
        
        private fieldDecimal datWltpConsumptionElectricalMaxField;
        
        private fieldDecimal wltpConsumptionWithDischargedBatteryMinField;
        
        private fieldDecimal datWltpConsumptionWithDischargedBatteryMinField;
        
        private fieldDecimal wltpConsumptionWithDischargedBatteryMaxField;
        
        private fieldDecimal datWltpConsumptionWithDischargedBatteryMaxField;
        
        private fieldInteger wltpRangeElectricalMinField;
        
        private fieldInteger datWltpRangeElectricalMinField;
        
        private fieldInteger wltpRangeElectricalMaxField;
        
        private fieldInteger datWltpRangeElectricalMaxField;
        
        private fieldInteger wltpRangeTotalMinField;
        
        private fieldInteger datWltpRangeTotalMinField;
        
        private fieldInteger wltpRangeTotalMaxField;
        
        private fieldInteger datWltpRangeTotalMaxField;
        
        private fieldDecimal wltpCo2EmissionElectricalMinField;
        
        private fieldDecimal datWltpCo2EmissionElectricalMinField;
        
        private fieldDecimal wltpCo2EmissionElectricalMaxField;
        
        private fieldDecimal datWltpCo2EmissionElectricalMaxField;
        
        private fieldString4 wltpCo2ClassElectricalMinField;
        
        private fieldString4 datWltpCo2ClassElectricalMinField;
        
        private fieldString4 wltpCo2ClassElectricalMaxField;
        
        private fieldString4 datWltpCo2ClassElectricalMaxField;
        
        private fieldDecimal wltpConsumptionWithDischargedBatteryLowMinField;
        
        private fieldDecimal datWltpConsumptionWithDischargedBatteryLowMinField;
        
        private fieldDecimal wltpConsumptionWithDischargedBatteryLowMaxField;
        
        private fieldDecimal datWltpConsumptionWithDischargedBatteryLowMaxField;
        
        private fieldDecimal wltpConsumptionWithDischargedBatteryMediumMinField;
        
        private fieldDecimal datWltpConsumptionWithDischargedBatteryMediumMinField;
        
        private fieldDecimal wltpConsumptionWithDischargedBatteryMediumMaxField;
        
        private fieldDecimal datWltpConsumptionWithDischargedBatteryMediumMaxField;
        
        private fieldDecimal wltpConsumptionWithDischargedBatteryHighMinField;
        
        private fieldDecimal datWltpConsumptionWithDischargedBatteryHighMinField;
        
        private fieldDecimal wltpConsumptionWithDischargedBatteryHighMaxField;
        
        private fieldDecimal datWltpConsumptionWithDischargedBatteryHighMaxField;
        
        private fieldDecimal wltpConsumptionWithDischargedBatteryExtraHighMinField;
        
        private fieldDecimal datWltpConsumptionWithDischargedBatteryExtraHighMinField;
        
        private fieldDecimal wltpConsumptionWithDischargedBatteryExtraHighMaxField;
        
        private fieldDecimal datWltpConsumptionWithDischargedBatteryExtraHighMaxField;
        
        private fieldDecimal wltpConsumptionEnergyLtrMinField;
        
        private fieldDecimal datWltpConsumptionEnergyLtrMinField;
        
        private fieldDecimal wltpConsumptionEnergyLtrMaxField;
        
        private fieldDecimal datWltpConsumptionEnergyLtrMaxField;
        
        private fieldDecimal wltpConsumptionEnergyElectricalMinField;
        
        private fieldDecimal datWltpConsumptionEnergyElectricalMinField;
        
        private fieldDecimal wltpConsumptionEnergyElectricalMaxField;
        
        private fieldDecimal datWltpConsumptionEnergyElectricalMaxField;
        
        private fieldDecimal wltpConsumptionElectricalLowMinField;
        
        private fieldDecimal datWltpConsumptionElectricalLowMinField;
        
        private fieldDecimal wltpConsumptionElectricalLowMaxField;
        
        private fieldDecimal datWltpConsumptionElectricalLowMaxField;
        
        private fieldDecimal wltpConsumptionElectricalMediumMinField;
        
        private fieldDecimal datWltpConsumptionElectricalMediumMinField;
        
        private fieldDecimal wltpConsumptionElectricalMediumMaxField;
        
        private fieldDecimal datWltpConsumptionElectricalMediumMaxField;
        
        private fieldDecimal wltpConsumptionElectricalHighMinField;
        
        private fieldDecimal datWltpConsumptionElectricalHighMinField;
        
        private fieldDecimal wltpConsumptionElectricalHighMaxField;
        
        private fieldDecimal datWltpConsumptionElectricalHighMaxField;
        
        private fieldDecimal wltpConsumptionElectricalExtraHighMinField;
        
        private fieldDecimal datWltpConsumptionElectricalExtraHighMinField;
        
        private fieldDecimal wltpConsumptionElectricalExtraHighMaxField;
        
        private fieldDecimal datWltpConsumptionElectricalExtraHighMaxField;
        
        private fieldDecimal wltpConsumptionElectricalCityMinField;
        
        private fieldDecimal datWltpConsumptionElectricalCityMinField;
        
        private fieldDecimal wltpConsumptionElectricalCityMaxField;
        
        private fieldDecimal datWltpConsumptionElectricalCityMaxField;
        
        private fieldInteger wltpRangeElectricalCityMinField;
        
        private fieldInteger datWltpRangeElectricalCityMinField;
        
        private fieldInteger wltpRangeElectricalCityMaxField;
        
        private fieldInteger datWltpRangeElectricalCityMaxField;
        
        private fieldString10 wltpConsumptionCngUnitField;
        
        private fieldString10 datWltpConsumptionCngUnitField;
        
        private fieldDecimal wltpCo2EmissionBivalentMinField;
        
        private fieldDecimal datWltpCo2EmissionBivalentMinField;
        
        private fieldDecimal wltpCo2EmissionBivalentMaxField;
        
        private fieldDecimal datWltpCo2EmissionBivalentMaxField;
        
        private fieldString4 wltpCo2ClassBivalentMinField;
        
        private fieldString4 datWltpCo2ClassBivalentMinField;
        
        private fieldString4 wltpCo2ClassBivalentMaxField;
        
        private fieldString4 datWltpCo2ClassBivalentMaxField;
        
        private fieldDecimal wltpConsumptionEnergyBivalentMinField;
        
        private fieldDecimal datWltpConsumptionEnergyBivalentMinField;
        
        private fieldDecimal wltpConsumptionEnergyBivalentMaxField;
        
        private fieldDecimal datWltpConsumptionEnergyBivalentMaxField;
        
        private fieldDecimal wltpConsumptionEnergyWeightedLtrMinField;
        
        private fieldDecimal datWltpConsumptionEnergyWeightedLtrMinField;
        
        private fieldDecimal wltpConsumptionEnergyWeightedLtrMaxField;
        
        private fieldDecimal datWltpConsumptionEnergyWeightedLtrMaxField;
        
        private fieldDecimal wltpConsumptionEnergyWeightedKwhMinField;
        
        private fieldDecimal datWltpConsumptionEnergyWeightedKwhMinField;
        
        private fieldDecimal wltpConsumptionEnergyWeightedKwhMaxField;
        
        private fieldDecimal datWltpConsumptionEnergyWeightedKwhMaxField;
        
        private fieldDecimal wltpCo2EmissionWeightedMinField;
        
        private fieldDecimal datWltpCo2EmissionWeightedMinField;
        
        private fieldDecimal wltpCo2EmissionWeightedMaxField;
        
        private fieldDecimal datWltpCo2EmissionWeightedMaxField;
        
        private fieldString4 wltpCo2ClassWeightedMinField;
        
        private fieldString4 datWltpCo2ClassWeightedMinField;
        
        private fieldString4 wltpCo2ClassWeightedMaxField;
        
        private fieldString4 datWltpCo2ClassWeightedMaxField;
        
        private fieldDecimal wltpUtilFactorPercentMinField;
        
        private fieldDecimal datWltpUtilFactorPercentMinField;
        
        private fieldDecimal wltpUtilFactorPercentMaxField;
        
        private fieldDecimal datWltpUtilFactorPercentMaxField;
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionLowMin {
            get {
                return this.wltpConsumptionLowMinField;
            }
            set {
                this.wltpConsumptionLowMinField = value;
                this.RaisePropertyChanged("WltpConsumptionLowMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionLowMin {
            get {
                return this.datWltpConsumptionLowMinField;
            }
            set {
                this.datWltpConsumptionLowMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionLowMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionLowMax {
            get {
                return this.wltpConsumptionLowMaxField;
            }
            set {
                this.wltpConsumptionLowMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionLowMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionLowMax {
            get {
                return this.datWltpConsumptionLowMaxField;
            }
            set {
                this.datWltpConsumptionLowMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionLowMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionMediumMin {
            get {
                return this.wltpConsumptionMediumMinField;
            }
            set {
                this.wltpConsumptionMediumMinField = value;
                this.RaisePropertyChanged("WltpConsumptionMediumMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionMediumMin {
            get {
                return this.datWltpConsumptionMediumMinField;
            }
            set {
                this.datWltpConsumptionMediumMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionMediumMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionMediumMax {
            get {
                return this.wltpConsumptionMediumMaxField;
            }
            set {
                this.wltpConsumptionMediumMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionMediumMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionMediumMax {
            get {
                return this.datWltpConsumptionMediumMaxField;
            }
            set {
                this.datWltpConsumptionMediumMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionMediumMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionHighMin {
            get {
                return this.wltpConsumptionHighMinField;
            }
            set {
                this.wltpConsumptionHighMinField = value;
                this.RaisePropertyChanged("WltpConsumptionHighMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionHighMin {
            get {
                return this.datWltpConsumptionHighMinField;
            }
            set {
                this.datWltpConsumptionHighMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionHighMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionHighMax {
            get {
                return this.wltpConsumptionHighMaxField;
            }
            set {
                this.wltpConsumptionHighMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionHighMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionHighMax {
            get {
                return this.datWltpConsumptionHighMaxField;
            }
            set {
                this.datWltpConsumptionHighMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionHighMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionExtraHighMin {
            get {
                return this.wltpConsumptionExtraHighMinField;
            }
            set {
                this.wltpConsumptionExtraHighMinField = value;
                this.RaisePropertyChanged("WltpConsumptionExtraHighMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionExtraHighMin {
            get {
                return this.datWltpConsumptionExtraHighMinField;
            }
            set {
                this.datWltpConsumptionExtraHighMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionExtraHighMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionExtraHighMax {
            get {
                return this.wltpConsumptionExtraHighMaxField;
            }
            set {
                this.wltpConsumptionExtraHighMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionExtraHighMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionExtraHighMax {
            get {
                return this.datWltpConsumptionExtraHighMaxField;
            }
            set {
                this.datWltpConsumptionExtraHighMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionExtraHighMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionMixedMin {
            get {
                return this.wltpConsumptionMixedMinField;
            }
            set {
                this.wltpConsumptionMixedMinField = value;
                this.RaisePropertyChanged("WltpConsumptionMixedMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionMixedMin {
            get {
                return this.datWltpConsumptionMixedMinField;
            }
            set {
                this.datWltpConsumptionMixedMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionMixedMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionMixedMax {
            get {
                return this.wltpConsumptionMixedMaxField;
            }
            set {
                this.wltpConsumptionMixedMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionMixedMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionMixedMax {
            get {
                return this.datWltpConsumptionMixedMaxField;
            }
            set {
                this.datWltpConsumptionMixedMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionMixedMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentLowCngMin {
            get {
                return this.wltpConsumptionBivalentLowCngMinField;
            }
            set {
                this.wltpConsumptionBivalentLowCngMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentLowCngMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentLowCngMin {
            get {
                return this.datWltpConsumptionBivalentLowCngMinField;
            }
            set {
                this.datWltpConsumptionBivalentLowCngMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentLowCngMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentLowCngMax {
            get {
                return this.wltpConsumptionBivalentLowCngMaxField;
            }
            set {
                this.wltpConsumptionBivalentLowCngMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentLowCngMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentLowCngMax {
            get {
                return this.datWltpConsumptionBivalentLowCngMaxField;
            }
            set {
                this.datWltpConsumptionBivalentLowCngMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentLowCngMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentMediumCngMin {
            get {
                return this.wltpConsumptionBivalentMediumCngMinField;
            }
            set {
                this.wltpConsumptionBivalentMediumCngMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentMediumCngMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentMediumCngMin {
            get {
                return this.datWltpConsumptionBivalentMediumCngMinField;
            }
            set {
                this.datWltpConsumptionBivalentMediumCngMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentMediumCngMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentMediumCngMax {
            get {
                return this.wltpConsumptionBivalentMediumCngMaxField;
            }
            set {
                this.wltpConsumptionBivalentMediumCngMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentMediumCngMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentMediumCngMax {
            get {
                return this.datWltpConsumptionBivalentMediumCngMaxField;
            }
            set {
                this.datWltpConsumptionBivalentMediumCngMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentMediumCngMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentHighCngMin {
            get {
                return this.wltpConsumptionBivalentHighCngMinField;
            }
            set {
                this.wltpConsumptionBivalentHighCngMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentHighCngMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentHighCngMin {
            get {
                return this.datWltpConsumptionBivalentHighCngMinField;
            }
            set {
                this.datWltpConsumptionBivalentHighCngMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentHighCngMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentHighCngMax {
            get {
                return this.wltpConsumptionBivalentHighCngMaxField;
            }
            set {
                this.wltpConsumptionBivalentHighCngMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentHighCngMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentHighCngMax {
            get {
                return this.datWltpConsumptionBivalentHighCngMaxField;
            }
            set {
                this.datWltpConsumptionBivalentHighCngMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentHighCngMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentExtraHighCngMin {
            get {
                return this.wltpConsumptionBivalentExtraHighCngMinField;
            }
            set {
                this.wltpConsumptionBivalentExtraHighCngMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentExtraHighCngMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentExtraHighCngMin {
            get {
                return this.datWltpConsumptionBivalentExtraHighCngMinField;
            }
            set {
                this.datWltpConsumptionBivalentExtraHighCngMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentExtraHighCngMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentExtraHighCngMax {
            get {
                return this.wltpConsumptionBivalentExtraHighCngMaxField;
            }
            set {
                this.wltpConsumptionBivalentExtraHighCngMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentExtraHighCngMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentExtraHighCngMax {
            get {
                return this.datWltpConsumptionBivalentExtraHighCngMaxField;
            }
            set {
                this.datWltpConsumptionBivalentExtraHighCngMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentExtraHighCngMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentMixedCngMin {
            get {
                return this.wltpConsumptionBivalentMixedCngMinField;
            }
            set {
                this.wltpConsumptionBivalentMixedCngMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentMixedCngMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentMixedCngMin {
            get {
                return this.datWltpConsumptionBivalentMixedCngMinField;
            }
            set {
                this.datWltpConsumptionBivalentMixedCngMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentMixedCngMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentMixedCngMax {
            get {
                return this.wltpConsumptionBivalentMixedCngMaxField;
            }
            set {
                this.wltpConsumptionBivalentMixedCngMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentMixedCngMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentMixedCngMax {
            get {
                return this.datWltpConsumptionBivalentMixedCngMaxField;
            }
            set {
                this.datWltpConsumptionBivalentMixedCngMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentMixedCngMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentLowLpgMin {
            get {
                return this.wltpConsumptionBivalentLowLpgMinField;
            }
            set {
                this.wltpConsumptionBivalentLowLpgMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentLowLpgMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentLowLpgMin {
            get {
                return this.datWltpConsumptionBivalentLowLpgMinField;
            }
            set {
                this.datWltpConsumptionBivalentLowLpgMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentLowLpgMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentLowLpgMax {
            get {
                return this.wltpConsumptionBivalentLowLpgMaxField;
            }
            set {
                this.wltpConsumptionBivalentLowLpgMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentLowLpgMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentLowLpgMax {
            get {
                return this.datWltpConsumptionBivalentLowLpgMaxField;
            }
            set {
                this.datWltpConsumptionBivalentLowLpgMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentLowLpgMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentMediumLpgMin {
            get {
                return this.wltpConsumptionBivalentMediumLpgMinField;
            }
            set {
                this.wltpConsumptionBivalentMediumLpgMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentMediumLpgMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentMediumLpgMin {
            get {
                return this.datWltpConsumptionBivalentMediumLpgMinField;
            }
            set {
                this.datWltpConsumptionBivalentMediumLpgMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentMediumLpgMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentMediumLpgMax {
            get {
                return this.wltpConsumptionBivalentMediumLpgMaxField;
            }
            set {
                this.wltpConsumptionBivalentMediumLpgMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentMediumLpgMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentMediumLpgMax {
            get {
                return this.datWltpConsumptionBivalentMediumLpgMaxField;
            }
            set {
                this.datWltpConsumptionBivalentMediumLpgMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentMediumLpgMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentHighLpgMin {
            get {
                return this.wltpConsumptionBivalentHighLpgMinField;
            }
            set {
                this.wltpConsumptionBivalentHighLpgMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentHighLpgMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentHighLpgMin {
            get {
                return this.datWltpConsumptionBivalentHighLpgMinField;
            }
            set {
                this.datWltpConsumptionBivalentHighLpgMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentHighLpgMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentHighLpgMax {
            get {
                return this.wltpConsumptionBivalentHighLpgMaxField;
            }
            set {
                this.wltpConsumptionBivalentHighLpgMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentHighLpgMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentHighLpgMax {
            get {
                return this.datWltpConsumptionBivalentHighLpgMaxField;
            }
            set {
                this.datWltpConsumptionBivalentHighLpgMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentHighLpgMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentExtraHighLpgMin {
            get {
                return this.wltpConsumptionBivalentExtraHighLpgMinField;
            }
            set {
                this.wltpConsumptionBivalentExtraHighLpgMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentExtraHighLpgMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentExtraHighLpgMin {
            get {
                return this.datWltpConsumptionBivalentExtraHighLpgMinField;
            }
            set {
                this.datWltpConsumptionBivalentExtraHighLpgMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentExtraHighLpgMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentExtraHighLpgMax {
            get {
                return this.wltpConsumptionBivalentExtraHighLpgMaxField;
            }
            set {
                this.wltpConsumptionBivalentExtraHighLpgMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentExtraHighLpgMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentExtraHighLpgMax {
            get {
                return this.datWltpConsumptionBivalentExtraHighLpgMaxField;
            }
            set {
                this.datWltpConsumptionBivalentExtraHighLpgMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentExtraHighLpgMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentMixedLpgMin {
            get {
                return this.wltpConsumptionBivalentMixedLpgMinField;
            }
            set {
                this.wltpConsumptionBivalentMixedLpgMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentMixedLpgMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentMixedLpgMin {
            get {
                return this.datWltpConsumptionBivalentMixedLpgMinField;
            }
            set {
                this.datWltpConsumptionBivalentMixedLpgMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentMixedLpgMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentMixedLpgMax {
            get {
                return this.wltpConsumptionBivalentMixedLpgMaxField;
            }
            set {
                this.wltpConsumptionBivalentMixedLpgMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentMixedLpgMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentMixedLpgMax {
            get {
                return this.datWltpConsumptionBivalentMixedLpgMaxField;
            }
            set {
                this.datWltpConsumptionBivalentMixedLpgMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentMixedLpgMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentLowHMin {
            get {
                return this.wltpConsumptionBivalentLowHMinField;
            }
            set {
                this.wltpConsumptionBivalentLowHMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentLowHMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentLowHMin {
            get {
                return this.datWltpConsumptionBivalentLowHMinField;
            }
            set {
                this.datWltpConsumptionBivalentLowHMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentLowHMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentLowHMax {
            get {
                return this.wltpConsumptionBivalentLowHMaxField;
            }
            set {
                this.wltpConsumptionBivalentLowHMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentLowHMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentLowHMax {
            get {
                return this.datWltpConsumptionBivalentLowHMaxField;
            }
            set {
                this.datWltpConsumptionBivalentLowHMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentLowHMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentMediumHMin {
            get {
                return this.wltpConsumptionBivalentMediumHMinField;
            }
            set {
                this.wltpConsumptionBivalentMediumHMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentMediumHMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentMediumHMin {
            get {
                return this.datWltpConsumptionBivalentMediumHMinField;
            }
            set {
                this.datWltpConsumptionBivalentMediumHMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentMediumHMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentMediumHMax {
            get {
                return this.wltpConsumptionBivalentMediumHMaxField;
            }
            set {
                this.wltpConsumptionBivalentMediumHMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentMediumHMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentMediumHMax {
            get {
                return this.datWltpConsumptionBivalentMediumHMaxField;
            }
            set {
                this.datWltpConsumptionBivalentMediumHMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentMediumHMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentHighHMin {
            get {
                return this.wltpConsumptionBivalentHighHMinField;
            }
            set {
                this.wltpConsumptionBivalentHighHMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentHighHMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentHighHMin {
            get {
                return this.datWltpConsumptionBivalentHighHMinField;
            }
            set {
                this.datWltpConsumptionBivalentHighHMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentHighHMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentHighHMax {
            get {
                return this.wltpConsumptionBivalentHighHMaxField;
            }
            set {
                this.wltpConsumptionBivalentHighHMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentHighHMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentHighHMax {
            get {
                return this.datWltpConsumptionBivalentHighHMaxField;
            }
            set {
                this.datWltpConsumptionBivalentHighHMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentHighHMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentExtraHighHMin {
            get {
                return this.wltpConsumptionBivalentExtraHighHMinField;
            }
            set {
                this.wltpConsumptionBivalentExtraHighHMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentExtraHighHMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentExtraHighHMin {
            get {
                return this.datWltpConsumptionBivalentExtraHighHMinField;
            }
            set {
                this.datWltpConsumptionBivalentExtraHighHMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentExtraHighHMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentExtraHighHMax {
            get {
                return this.wltpConsumptionBivalentExtraHighHMaxField;
            }
            set {
                this.wltpConsumptionBivalentExtraHighHMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentExtraHighHMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentExtraHighHMax {
            get {
                return this.datWltpConsumptionBivalentExtraHighHMaxField;
            }
            set {
                this.datWltpConsumptionBivalentExtraHighHMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentExtraHighHMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentMixedHMin {
            get {
                return this.wltpConsumptionBivalentMixedHMinField;
            }
            set {
                this.wltpConsumptionBivalentMixedHMinField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentMixedHMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentMixedHMin {
            get {
                return this.datWltpConsumptionBivalentMixedHMinField;
            }
            set {
                this.datWltpConsumptionBivalentMixedHMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentMixedHMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionBivalentMixedHMax {
            get {
                return this.wltpConsumptionBivalentMixedHMaxField;
            }
            set {
                this.wltpConsumptionBivalentMixedHMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionBivalentMixedHMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionBivalentMixedHMax {
            get {
                return this.datWltpConsumptionBivalentMixedHMaxField;
            }
            set {
                this.datWltpConsumptionBivalentMixedHMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionBivalentMixedHMax");
            }
        }
        
        /// <remarks/>
        public fieldString4 WltpCo2ClassMin {
            get {
                return this.wltpCo2ClassMinField;
            }
            set {
                this.wltpCo2ClassMinField = value;
                this.RaisePropertyChanged("WltpCo2ClassMin");
            }
        }
        
        /// <remarks/>
        public fieldString4 DatWltpCo2ClassMin {
            get {
                return this.datWltpCo2ClassMinField;
            }
            set {
                this.datWltpCo2ClassMinField = value;
                this.RaisePropertyChanged("DatWltpCo2ClassMin");
            }
        }
        
        /// <remarks/>
        public fieldString4 WltpCo2ClassMax {
            get {
                return this.wltpCo2ClassMaxField;
            }
            set {
                this.wltpCo2ClassMaxField = value;
                this.RaisePropertyChanged("WltpCo2ClassMax");
            }
        }
        
        /// <remarks/>
        public fieldString4 DatWltpCo2ClassMax {
            get {
                return this.datWltpCo2ClassMaxField;
            }
            set {
                this.datWltpCo2ClassMaxField = value;
                this.RaisePropertyChanged("DatWltpCo2ClassMax");
            }
        }
        
        /// <remarks/>
        public fieldString4 WltpCo2ClassWithDischargedBatteryMin {
            get {
                return this.wltpCo2ClassWithDischargedBatteryMinField;
            }
            set {
                this.wltpCo2ClassWithDischargedBatteryMinField = value;
                this.RaisePropertyChanged("WltpCo2ClassWithDischargedBatteryMin");
            }
        }
        
        /// <remarks/>
        public fieldString4 DatWltpCo2ClassWithDischargedBatteryMin {
            get {
                return this.datWltpCo2ClassWithDischargedBatteryMinField;
            }
            set {
                this.datWltpCo2ClassWithDischargedBatteryMinField = value;
                this.RaisePropertyChanged("DatWltpCo2ClassWithDischargedBatteryMin");
            }
        }
        
        /// <remarks/>
        public fieldString4 WltpCo2ClassWithDischargedBatteryMax {
            get {
                return this.wltpCo2ClassWithDischargedBatteryMaxField;
            }
            set {
                this.wltpCo2ClassWithDischargedBatteryMaxField = value;
                this.RaisePropertyChanged("WltpCo2ClassWithDischargedBatteryMax");
            }
        }
        
        /// <remarks/>
        public fieldString4 DatWltpCo2ClassWithDischargedBatteryMax {
            get {
                return this.datWltpCo2ClassWithDischargedBatteryMaxField;
            }
            set {
                this.datWltpCo2ClassWithDischargedBatteryMaxField = value;
                this.RaisePropertyChanged("DatWltpCo2ClassWithDischargedBatteryMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpCo2EmissionMin {
            get {
                return this.wltpCo2EmissionMinField;
            }
            set {
                this.wltpCo2EmissionMinField = value;
                this.RaisePropertyChanged("WltpCo2EmissionMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpCo2EmissionMin {
            get {
                return this.datWltpCo2EmissionMinField;
            }
            set {
                this.datWltpCo2EmissionMinField = value;
                this.RaisePropertyChanged("DatWltpCo2EmissionMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpCo2EmissionMax {
            get {
                return this.wltpCo2EmissionMaxField;
            }
            set {
                this.wltpCo2EmissionMaxField = value;
                this.RaisePropertyChanged("WltpCo2EmissionMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpCo2EmissionMax {
            get {
                return this.datWltpCo2EmissionMaxField;
            }
            set {
                this.datWltpCo2EmissionMaxField = value;
                this.RaisePropertyChanged("DatWltpCo2EmissionMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpCo2EmissionWithDischargedBatteryMin {
            get {
                return this.wltpCo2EmissionWithDischargedBatteryMinField;
            }
            set {
                this.wltpCo2EmissionWithDischargedBatteryMinField = value;
                this.RaisePropertyChanged("WltpCo2EmissionWithDischargedBatteryMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpCo2EmissionWithDischargedBatteryMin {
            get {
                return this.datWltpCo2EmissionWithDischargedBatteryMinField;
            }
            set {
                this.datWltpCo2EmissionWithDischargedBatteryMinField = value;
                this.RaisePropertyChanged("DatWltpCo2EmissionWithDischargedBatteryMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpCo2EmissionWithDischargedBatteryMax {
            get {
                return this.wltpCo2EmissionWithDischargedBatteryMaxField;
            }
            set {
                this.wltpCo2EmissionWithDischargedBatteryMaxField = value;
                this.RaisePropertyChanged("WltpCo2EmissionWithDischargedBatteryMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpCo2EmissionWithDischargedBatteryMax {
            get {
                return this.datWltpCo2EmissionWithDischargedBatteryMaxField;
            }
            set {
                this.datWltpCo2EmissionWithDischargedBatteryMaxField = value;
                this.RaisePropertyChanged("DatWltpCo2EmissionWithDischargedBatteryMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionElectricalMin {
            get {
                return this.wltpConsumptionElectricalMinField;
            }
            set {
                this.wltpConsumptionElectricalMinField = value;
                this.RaisePropertyChanged("WltpConsumptionElectricalMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionElectricalMin {
            get {
                return this.datWltpConsumptionElectricalMinField;
            }
            set {
                this.datWltpConsumptionElectricalMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionElectricalMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionElectricalMax {
            get {
                return this.wltpConsumptionElectricalMaxField;
            }
            set {
                this.wltpConsumptionElectricalMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionElectricalMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionElectricalMax {
            get {
                return this.datWltpConsumptionElectricalMaxField;
            }
            set {
                this.datWltpConsumptionElectricalMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionElectricalMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionWithDischargedBatteryMin {
            get {
                return this.wltpConsumptionWithDischargedBatteryMinField;
            }
            set {
                this.wltpConsumptionWithDischargedBatteryMinField = value;
                this.RaisePropertyChanged("WltpConsumptionWithDischargedBatteryMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionWithDischargedBatteryMin {
            get {
                return this.datWltpConsumptionWithDischargedBatteryMinField;
            }
            set {
                this.datWltpConsumptionWithDischargedBatteryMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionWithDischargedBatteryMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionWithDischargedBatteryMax {
            get {
                return this.wltpConsumptionWithDischargedBatteryMaxField;
            }
            set {
                this.wltpConsumptionWithDischargedBatteryMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionWithDischargedBatteryMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionWithDischargedBatteryMax {
            get {
                return this.datWltpConsumptionWithDischargedBatteryMaxField;
            }
            set {
                this.datWltpConsumptionWithDischargedBatteryMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionWithDischargedBatteryMax");
            }
        }
        
        /// <remarks/>
        public fieldInteger WltpRangeElectricalMin {
            get {
                return this.wltpRangeElectricalMinField;
            }
            set {
                this.wltpRangeElectricalMinField = value;
                this.RaisePropertyChanged("WltpRangeElectricalMin");
            }
        }
        
        /// <remarks/>
        public fieldInteger DatWltpRangeElectricalMin {
            get {
                return this.datWltpRangeElectricalMinField;
            }
            set {
                this.datWltpRangeElectricalMinField = value;
                this.RaisePropertyChanged("DatWltpRangeElectricalMin");
            }
        }
        
        /// <remarks/>
        public fieldInteger WltpRangeElectricalMax {
            get {
                return this.wltpRangeElectricalMaxField;
            }
            set {
                this.wltpRangeElectricalMaxField = value;
                this.RaisePropertyChanged("WltpRangeElectricalMax");
            }
        }
        
        /// <remarks/>
        public fieldInteger DatWltpRangeElectricalMax {
            get {
                return this.datWltpRangeElectricalMaxField;
            }
            set {
                this.datWltpRangeElectricalMaxField = value;
                this.RaisePropertyChanged("DatWltpRangeElectricalMax");
            }
        }
        
        /// <remarks/>
        public fieldInteger WltpRangeTotalMin {
            get {
                return this.wltpRangeTotalMinField;
            }
            set {
                this.wltpRangeTotalMinField = value;
                this.RaisePropertyChanged("WltpRangeTotalMin");
            }
        }
        
        /// <remarks/>
        public fieldInteger DatWltpRangeTotalMin {
            get {
                return this.datWltpRangeTotalMinField;
            }
            set {
                this.datWltpRangeTotalMinField = value;
                this.RaisePropertyChanged("DatWltpRangeTotalMin");
            }
        }
        
        /// <remarks/>
        public fieldInteger WltpRangeTotalMax {
            get {
                return this.wltpRangeTotalMaxField;
            }
            set {
                this.wltpRangeTotalMaxField = value;
                this.RaisePropertyChanged("WltpRangeTotalMax");
            }
        }
        
        /// <remarks/>
        public fieldInteger DatWltpRangeTotalMax {
            get {
                return this.datWltpRangeTotalMaxField;
            }
            set {
                this.datWltpRangeTotalMaxField = value;
                this.RaisePropertyChanged("DatWltpRangeTotalMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpCo2EmissionElectricalMin {
            get {
                return this.wltpCo2EmissionElectricalMinField;
            }
            set {
                this.wltpCo2EmissionElectricalMinField = value;
                this.RaisePropertyChanged("WltpCo2EmissionElectricalMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpCo2EmissionElectricalMin {
            get {
                return this.datWltpCo2EmissionElectricalMinField;
            }
            set {
                this.datWltpCo2EmissionElectricalMinField = value;
                this.RaisePropertyChanged("DatWltpCo2EmissionElectricalMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpCo2EmissionElectricalMax {
            get {
                return this.wltpCo2EmissionElectricalMaxField;
            }
            set {
                this.wltpCo2EmissionElectricalMaxField = value;
                this.RaisePropertyChanged("WltpCo2EmissionElectricalMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpCo2EmissionElectricalMax {
            get {
                return this.datWltpCo2EmissionElectricalMaxField;
            }
            set {
                this.datWltpCo2EmissionElectricalMaxField = value;
                this.RaisePropertyChanged("DatWltpCo2EmissionElectricalMax");
            }
        }
        
        /// <remarks/>
        public fieldString4 WltpCo2ClassElectricalMin {
            get {
                return this.wltpCo2ClassElectricalMinField;
            }
            set {
                this.wltpCo2ClassElectricalMinField = value;
                this.RaisePropertyChanged("WltpCo2ClassElectricalMin");
            }
        }
        
        /// <remarks/>
        public fieldString4 DatWltpCo2ClassElectricalMin {
            get {
                return this.datWltpCo2ClassElectricalMinField;
            }
            set {
                this.datWltpCo2ClassElectricalMinField = value;
                this.RaisePropertyChanged("DatWltpCo2ClassElectricalMin");
            }
        }
        
        /// <remarks/>
        public fieldString4 WltpCo2ClassElectricalMax {
            get {
                return this.wltpCo2ClassElectricalMaxField;
            }
            set {
                this.wltpCo2ClassElectricalMaxField = value;
                this.RaisePropertyChanged("WltpCo2ClassElectricalMax");
            }
        }
        
        /// <remarks/>
        public fieldString4 DatWltpCo2ClassElectricalMax {
            get {
                return this.datWltpCo2ClassElectricalMaxField;
            }
            set {
                this.datWltpCo2ClassElectricalMaxField = value;
                this.RaisePropertyChanged("DatWltpCo2ClassElectricalMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionWithDischargedBatteryLowMin {
            get {
                return this.wltpConsumptionWithDischargedBatteryLowMinField;
            }
            set {
                this.wltpConsumptionWithDischargedBatteryLowMinField = value;
                this.RaisePropertyChanged("WltpConsumptionWithDischargedBatteryLowMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionWithDischargedBatteryLowMin {
            get {
                return this.datWltpConsumptionWithDischargedBatteryLowMinField;
            }
            set {
                this.datWltpConsumptionWithDischargedBatteryLowMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionWithDischargedBatteryLowMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionWithDischargedBatteryLowMax {
            get {
                return this.wltpConsumptionWithDischargedBatteryLowMaxField;
            }
            set {
                this.wltpConsumptionWithDischargedBatteryLowMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionWithDischargedBatteryLowMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionWithDischargedBatteryLowMax {
            get {
                return this.datWltpConsumptionWithDischargedBatteryLowMaxField;
            }
            set {
                this.datWltpConsumptionWithDischargedBatteryLowMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionWithDischargedBatteryLowMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionWithDischargedBatteryMediumMin {
            get {
                return this.wltpConsumptionWithDischargedBatteryMediumMinField;
            }
            set {
                this.wltpConsumptionWithDischargedBatteryMediumMinField = value;
                this.RaisePropertyChanged("WltpConsumptionWithDischargedBatteryMediumMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionWithDischargedBatteryMediumMin {
            get {
                return this.datWltpConsumptionWithDischargedBatteryMediumMinField;
            }
            set {
                this.datWltpConsumptionWithDischargedBatteryMediumMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionWithDischargedBatteryMediumMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionWithDischargedBatteryMediumMax {
            get {
                return this.wltpConsumptionWithDischargedBatteryMediumMaxField;
            }
            set {
                this.wltpConsumptionWithDischargedBatteryMediumMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionWithDischargedBatteryMediumMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionWithDischargedBatteryMediumMax {
            get {
                return this.datWltpConsumptionWithDischargedBatteryMediumMaxField;
            }
            set {
                this.datWltpConsumptionWithDischargedBatteryMediumMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionWithDischargedBatteryMediumMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionWithDischargedBatteryHighMin {
            get {
                return this.wltpConsumptionWithDischargedBatteryHighMinField;
            }
            set {
                this.wltpConsumptionWithDischargedBatteryHighMinField = value;
                this.RaisePropertyChanged("WltpConsumptionWithDischargedBatteryHighMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionWithDischargedBatteryHighMin {
            get {
                return this.datWltpConsumptionWithDischargedBatteryHighMinField;
            }
            set {
                this.datWltpConsumptionWithDischargedBatteryHighMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionWithDischargedBatteryHighMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionWithDischargedBatteryHighMax {
            get {
                return this.wltpConsumptionWithDischargedBatteryHighMaxField;
            }
            set {
                this.wltpConsumptionWithDischargedBatteryHighMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionWithDischargedBatteryHighMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionWithDischargedBatteryHighMax {
            get {
                return this.datWltpConsumptionWithDischargedBatteryHighMaxField;
            }
            set {
                this.datWltpConsumptionWithDischargedBatteryHighMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionWithDischargedBatteryHighMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionWithDischargedBatteryExtraHighMin {
            get {
                return this.wltpConsumptionWithDischargedBatteryExtraHighMinField;
            }
            set {
                this.wltpConsumptionWithDischargedBatteryExtraHighMinField = value;
                this.RaisePropertyChanged("WltpConsumptionWithDischargedBatteryExtraHighMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionWithDischargedBatteryExtraHighMin {
            get {
                return this.datWltpConsumptionWithDischargedBatteryExtraHighMinField;
            }
            set {
                this.datWltpConsumptionWithDischargedBatteryExtraHighMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionWithDischargedBatteryExtraHighMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionWithDischargedBatteryExtraHighMax {
            get {
                return this.wltpConsumptionWithDischargedBatteryExtraHighMaxField;
            }
            set {
                this.wltpConsumptionWithDischargedBatteryExtraHighMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionWithDischargedBatteryExtraHighMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionWithDischargedBatteryExtraHighMax {
            get {
                return this.datWltpConsumptionWithDischargedBatteryExtraHighMaxField;
            }
            set {
                this.datWltpConsumptionWithDischargedBatteryExtraHighMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionWithDischargedBatteryExtraHighMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionEnergyLtrMin {
            get {
                return this.wltpConsumptionEnergyLtrMinField;
            }
            set {
                this.wltpConsumptionEnergyLtrMinField = value;
                this.RaisePropertyChanged("WltpConsumptionEnergyLtrMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionEnergyLtrMin {
            get {
                return this.datWltpConsumptionEnergyLtrMinField;
            }
            set {
                this.datWltpConsumptionEnergyLtrMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionEnergyLtrMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionEnergyLtrMax {
            get {
                return this.wltpConsumptionEnergyLtrMaxField;
            }
            set {
                this.wltpConsumptionEnergyLtrMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionEnergyLtrMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionEnergyLtrMax {
            get {
                return this.datWltpConsumptionEnergyLtrMaxField;
            }
            set {
                this.datWltpConsumptionEnergyLtrMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionEnergyLtrMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionEnergyElectricalMin {
            get {
                return this.wltpConsumptionEnergyElectricalMinField;
            }
            set {
                this.wltpConsumptionEnergyElectricalMinField = value;
                this.RaisePropertyChanged("WltpConsumptionEnergyElectricalMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionEnergyElectricalMin {
            get {
                return this.datWltpConsumptionEnergyElectricalMinField;
            }
            set {
                this.datWltpConsumptionEnergyElectricalMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionEnergyElectricalMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionEnergyElectricalMax {
            get {
                return this.wltpConsumptionEnergyElectricalMaxField;
            }
            set {
                this.wltpConsumptionEnergyElectricalMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionEnergyElectricalMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionEnergyElectricalMax {
            get {
                return this.datWltpConsumptionEnergyElectricalMaxField;
            }
            set {
                this.datWltpConsumptionEnergyElectricalMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionEnergyElectricalMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionElectricalLowMin {
            get {
                return this.wltpConsumptionElectricalLowMinField;
            }
            set {
                this.wltpConsumptionElectricalLowMinField = value;
                this.RaisePropertyChanged("WltpConsumptionElectricalLowMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionElectricalLowMin {
            get {
                return this.datWltpConsumptionElectricalLowMinField;
            }
            set {
                this.datWltpConsumptionElectricalLowMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionElectricalLowMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionElectricalLowMax {
            get {
                return this.wltpConsumptionElectricalLowMaxField;
            }
            set {
                this.wltpConsumptionElectricalLowMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionElectricalLowMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionElectricalLowMax {
            get {
                return this.datWltpConsumptionElectricalLowMaxField;
            }
            set {
                this.datWltpConsumptionElectricalLowMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionElectricalLowMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionElectricalMediumMin {
            get {
                return this.wltpConsumptionElectricalMediumMinField;
            }
            set {
                this.wltpConsumptionElectricalMediumMinField = value;
                this.RaisePropertyChanged("WltpConsumptionElectricalMediumMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionElectricalMediumMin {
            get {
                return this.datWltpConsumptionElectricalMediumMinField;
            }
            set {
                this.datWltpConsumptionElectricalMediumMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionElectricalMediumMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionElectricalMediumMax {
            get {
                return this.wltpConsumptionElectricalMediumMaxField;
            }
            set {
                this.wltpConsumptionElectricalMediumMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionElectricalMediumMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionElectricalMediumMax {
            get {
                return this.datWltpConsumptionElectricalMediumMaxField;
            }
            set {
                this.datWltpConsumptionElectricalMediumMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionElectricalMediumMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionElectricalHighMin {
            get {
                return this.wltpConsumptionElectricalHighMinField;
            }
            set {
                this.wltpConsumptionElectricalHighMinField = value;
                this.RaisePropertyChanged("WltpConsumptionElectricalHighMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionElectricalHighMin {
            get {
                return this.datWltpConsumptionElectricalHighMinField;
            }
            set {
                this.datWltpConsumptionElectricalHighMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionElectricalHighMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionElectricalHighMax {
            get {
                return this.wltpConsumptionElectricalHighMaxField;
            }
            set {
                this.wltpConsumptionElectricalHighMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionElectricalHighMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionElectricalHighMax {
            get {
                return this.datWltpConsumptionElectricalHighMaxField;
            }
            set {
                this.datWltpConsumptionElectricalHighMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionElectricalHighMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionElectricalExtraHighMin {
            get {
                return this.wltpConsumptionElectricalExtraHighMinField;
            }
            set {
                this.wltpConsumptionElectricalExtraHighMinField = value;
                this.RaisePropertyChanged("WltpConsumptionElectricalExtraHighMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionElectricalExtraHighMin {
            get {
                return this.datWltpConsumptionElectricalExtraHighMinField;
            }
            set {
                this.datWltpConsumptionElectricalExtraHighMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionElectricalExtraHighMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionElectricalExtraHighMax {
            get {
                return this.wltpConsumptionElectricalExtraHighMaxField;
            }
            set {
                this.wltpConsumptionElectricalExtraHighMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionElectricalExtraHighMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionElectricalExtraHighMax {
            get {
                return this.datWltpConsumptionElectricalExtraHighMaxField;
            }
            set {
                this.datWltpConsumptionElectricalExtraHighMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionElectricalExtraHighMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionElectricalCityMin {
            get {
                return this.wltpConsumptionElectricalCityMinField;
            }
            set {
                this.wltpConsumptionElectricalCityMinField = value;
                this.RaisePropertyChanged("WltpConsumptionElectricalCityMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionElectricalCityMin {
            get {
                return this.datWltpConsumptionElectricalCityMinField;
            }
            set {
                this.datWltpConsumptionElectricalCityMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionElectricalCityMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionElectricalCityMax {
            get {
                return this.wltpConsumptionElectricalCityMaxField;
            }
            set {
                this.wltpConsumptionElectricalCityMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionElectricalCityMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionElectricalCityMax {
            get {
                return this.datWltpConsumptionElectricalCityMaxField;
            }
            set {
                this.datWltpConsumptionElectricalCityMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionElectricalCityMax");
            }
        }
        
        /// <remarks/>
        public fieldInteger WltpRangeElectricalCityMin {
            get {
                return this.wltpRangeElectricalCityMinField;
            }
            set {
                this.wltpRangeElectricalCityMinField = value;
                this.RaisePropertyChanged("WltpRangeElectricalCityMin");
            }
        }
        
        /// <remarks/>
        public fieldInteger DatWltpRangeElectricalCityMin {
            get {
                return this.datWltpRangeElectricalCityMinField;
            }
            set {
                this.datWltpRangeElectricalCityMinField = value;
                this.RaisePropertyChanged("DatWltpRangeElectricalCityMin");
            }
        }
        
        /// <remarks/>
        public fieldInteger WltpRangeElectricalCityMax {
            get {
                return this.wltpRangeElectricalCityMaxField;
            }
            set {
                this.wltpRangeElectricalCityMaxField = value;
                this.RaisePropertyChanged("WltpRangeElectricalCityMax");
            }
        }
        
        /// <remarks/>
        public fieldInteger DatWltpRangeElectricalCityMax {
            get {
                return this.datWltpRangeElectricalCityMaxField;
            }
            set {
                this.datWltpRangeElectricalCityMaxField = value;
                this.RaisePropertyChanged("DatWltpRangeElectricalCityMax");
            }
        }
        
        /// <remarks/>
        public fieldString10 WltpConsumptionCngUnit {
            get {
                return this.wltpConsumptionCngUnitField;
            }
            set {
                this.wltpConsumptionCngUnitField = value;
                this.RaisePropertyChanged("WltpConsumptionCngUnit");
            }
        }
        
        /// <remarks/>
        public fieldString10 DatWltpConsumptionCngUnit {
            get {
                return this.datWltpConsumptionCngUnitField;
            }
            set {
                this.datWltpConsumptionCngUnitField = value;
                this.RaisePropertyChanged("DatWltpConsumptionCngUnit");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpCo2EmissionBivalentMin {
            get {
                return this.wltpCo2EmissionBivalentMinField;
            }
            set {
                this.wltpCo2EmissionBivalentMinField = value;
                this.RaisePropertyChanged("WltpCo2EmissionBivalentMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpCo2EmissionBivalentMin {
            get {
                return this.datWltpCo2EmissionBivalentMinField;
            }
            set {
                this.datWltpCo2EmissionBivalentMinField = value;
                this.RaisePropertyChanged("DatWltpCo2EmissionBivalentMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpCo2EmissionBivalentMax {
            get {
                return this.wltpCo2EmissionBivalentMaxField;
            }
            set {
                this.wltpCo2EmissionBivalentMaxField = value;
                this.RaisePropertyChanged("WltpCo2EmissionBivalentMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpCo2EmissionBivalentMax {
            get {
                return this.datWltpCo2EmissionBivalentMaxField;
            }
            set {
                this.datWltpCo2EmissionBivalentMaxField = value;
                this.RaisePropertyChanged("DatWltpCo2EmissionBivalentMax");
            }
        }
        
        /// <remarks/>
        public fieldString4 WltpCo2ClassBivalentMin {
            get {
                return this.wltpCo2ClassBivalentMinField;
            }
            set {
                this.wltpCo2ClassBivalentMinField = value;
                this.RaisePropertyChanged("WltpCo2ClassBivalentMin");
            }
        }
        
        /// <remarks/>
        public fieldString4 DatWltpCo2ClassBivalentMin {
            get {
                return this.datWltpCo2ClassBivalentMinField;
            }
            set {
                this.datWltpCo2ClassBivalentMinField = value;
                this.RaisePropertyChanged("DatWltpCo2ClassBivalentMin");
            }
        }
        
        /// <remarks/>
        public fieldString4 WltpCo2ClassBivalentMax {
            get {
                return this.wltpCo2ClassBivalentMaxField;
            }
            set {
                this.wltpCo2ClassBivalentMaxField = value;
                this.RaisePropertyChanged("WltpCo2ClassBivalentMax");
            }
        }
        
        /// <remarks/>
        public fieldString4 DatWltpCo2ClassBivalentMax {
            get {
                return this.datWltpCo2ClassBivalentMaxField;
            }
            set {
                this.datWltpCo2ClassBivalentMaxField = value;
                this.RaisePropertyChanged("DatWltpCo2ClassBivalentMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionEnergyBivalentMin {
            get {
                return this.wltpConsumptionEnergyBivalentMinField;
            }
            set {
                this.wltpConsumptionEnergyBivalentMinField = value;
                this.RaisePropertyChanged("WltpConsumptionEnergyBivalentMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionEnergyBivalentMin {
            get {
                return this.datWltpConsumptionEnergyBivalentMinField;
            }
            set {
                this.datWltpConsumptionEnergyBivalentMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionEnergyBivalentMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionEnergyBivalentMax {
            get {
                return this.wltpConsumptionEnergyBivalentMaxField;
            }
            set {
                this.wltpConsumptionEnergyBivalentMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionEnergyBivalentMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionEnergyBivalentMax {
            get {
                return this.datWltpConsumptionEnergyBivalentMaxField;
            }
            set {
                this.datWltpConsumptionEnergyBivalentMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionEnergyBivalentMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionEnergyWeightedLtrMin {
            get {
                return this.wltpConsumptionEnergyWeightedLtrMinField;
            }
            set {
                this.wltpConsumptionEnergyWeightedLtrMinField = value;
                this.RaisePropertyChanged("WltpConsumptionEnergyWeightedLtrMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionEnergyWeightedLtrMin {
            get {
                return this.datWltpConsumptionEnergyWeightedLtrMinField;
            }
            set {
                this.datWltpConsumptionEnergyWeightedLtrMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionEnergyWeightedLtrMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionEnergyWeightedLtrMax {
            get {
                return this.wltpConsumptionEnergyWeightedLtrMaxField;
            }
            set {
                this.wltpConsumptionEnergyWeightedLtrMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionEnergyWeightedLtrMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionEnergyWeightedLtrMax {
            get {
                return this.datWltpConsumptionEnergyWeightedLtrMaxField;
            }
            set {
                this.datWltpConsumptionEnergyWeightedLtrMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionEnergyWeightedLtrMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionEnergyWeightedKwhMin {
            get {
                return this.wltpConsumptionEnergyWeightedKwhMinField;
            }
            set {
                this.wltpConsumptionEnergyWeightedKwhMinField = value;
                this.RaisePropertyChanged("WltpConsumptionEnergyWeightedKwhMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionEnergyWeightedKwhMin {
            get {
                return this.datWltpConsumptionEnergyWeightedKwhMinField;
            }
            set {
                this.datWltpConsumptionEnergyWeightedKwhMinField = value;
                this.RaisePropertyChanged("DatWltpConsumptionEnergyWeightedKwhMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpConsumptionEnergyWeightedKwhMax {
            get {
                return this.wltpConsumptionEnergyWeightedKwhMaxField;
            }
            set {
                this.wltpConsumptionEnergyWeightedKwhMaxField = value;
                this.RaisePropertyChanged("WltpConsumptionEnergyWeightedKwhMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpConsumptionEnergyWeightedKwhMax {
            get {
                return this.datWltpConsumptionEnergyWeightedKwhMaxField;
            }
            set {
                this.datWltpConsumptionEnergyWeightedKwhMaxField = value;
                this.RaisePropertyChanged("DatWltpConsumptionEnergyWeightedKwhMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpCo2EmissionWeightedMin {
            get {
                return this.wltpCo2EmissionWeightedMinField;
            }
            set {
                this.wltpCo2EmissionWeightedMinField = value;
                this.RaisePropertyChanged("WltpCo2EmissionWeightedMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpCo2EmissionWeightedMin {
            get {
                return this.datWltpCo2EmissionWeightedMinField;
            }
            set {
                this.datWltpCo2EmissionWeightedMinField = value;
                this.RaisePropertyChanged("DatWltpCo2EmissionWeightedMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpCo2EmissionWeightedMax {
            get {
                return this.wltpCo2EmissionWeightedMaxField;
            }
            set {
                this.wltpCo2EmissionWeightedMaxField = value;
                this.RaisePropertyChanged("WltpCo2EmissionWeightedMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpCo2EmissionWeightedMax {
            get {
                return this.datWltpCo2EmissionWeightedMaxField;
            }
            set {
                this.datWltpCo2EmissionWeightedMaxField = value;
                this.RaisePropertyChanged("DatWltpCo2EmissionWeightedMax");
            }
        }
        
        /// <remarks/>
        public fieldString4 WltpCo2ClassWeightedMin {
            get {
                return this.wltpCo2ClassWeightedMinField;
            }
            set {
                this.wltpCo2ClassWeightedMinField = value;
                this.RaisePropertyChanged("WltpCo2ClassWeightedMin");
            }
        }
        
        /// <remarks/>
        public fieldString4 DatWltpCo2ClassWeightedMin {
            get {
                return this.datWltpCo2ClassWeightedMinField;
            }
            set {
                this.datWltpCo2ClassWeightedMinField = value;
                this.RaisePropertyChanged("DatWltpCo2ClassWeightedMin");
            }
        }
        
        /// <remarks/>
        public fieldString4 WltpCo2ClassWeightedMax {
            get {
                return this.wltpCo2ClassWeightedMaxField;
            }
            set {
                this.wltpCo2ClassWeightedMaxField = value;
                this.RaisePropertyChanged("WltpCo2ClassWeightedMax");
            }
        }
        
        /// <remarks/>
        public fieldString4 DatWltpCo2ClassWeightedMax {
            get {
                return this.datWltpCo2ClassWeightedMaxField;
            }
            set {
                this.datWltpCo2ClassWeightedMaxField = value;
                this.RaisePropertyChanged("DatWltpCo2ClassWeightedMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpUtilFactorPercentMin {
            get {
                return this.wltpUtilFactorPercentMinField;
            }
            set {
                this.wltpUtilFactorPercentMinField = value;
                this.RaisePropertyChanged("WltpUtilFactorPercentMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpUtilFactorPercentMin {
            get {
                return this.datWltpUtilFactorPercentMinField;
            }
            set {
                this.datWltpUtilFactorPercentMinField = value;
                this.RaisePropertyChanged("DatWltpUtilFactorPercentMin");
            }
        }
        
        /// <remarks/>
        public fieldDecimal WltpUtilFactorPercentMax {
            get {
                return this.wltpUtilFactorPercentMaxField;
            }
            set {
                this.wltpUtilFactorPercentMaxField = value;
                this.RaisePropertyChanged("WltpUtilFactorPercentMax");
            }
        }
        
        /// <remarks/>
        public fieldDecimal DatWltpUtilFactorPercentMax {
            get {
                return this.datWltpUtilFactorPercentMaxField;
            }
            set {
                this.datWltpUtilFactorPercentMaxField = value;
                this.RaisePropertyChanged("DatWltpUtilFactorPercentMax");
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
#pragma warning restore 1591
