/*
 * Translates the interop enum values chosen by the caller into the DAT export enums the valuation
 * export expects, with one static switch per option. Each method is a pure mapping with no state:
 * the same input always yields the same output, and any value without a case, including an
 * undefined integer cast to the enum, throws ArgumentOutOfRangeException carrying the parameter
 * name and the offending value. Several methods fold a report type and its New variant onto one
 * target, so callers need not know which variant they hold.
 */
using System;
using LormeMex.DAT.Enums;

namespace CombiPlusInterop.DAT
{
    /// <summary>
    /// ValuateNGVorgang calls all nine mappings before requesting documents, so an unmapped option
    /// fails here before any DAT request is made.
    /// </summary>
    internal class ValuateExportFactory
    {
        /// <summary>
        /// Maps the value indication for the evaluation add-on, six cases one to one; for example
        /// ValuesDealerSalesPrice becomes VerkaufsPreiseNetto and the combined procurement and
        /// sales case becomes the Brutto variant, unlike the base-check mapping below where the
        /// same interop names map to targets without that suffix.
        /// </summary>
        internal static DatValuateExportEnums.AddOnsValueIndicationEvaluation GetAddOnsValueIndicationEvaluation(InteropValuateNgValueIndication interopValueIndication)
        {
            switch (interopValueIndication)
            {
                case InteropValuateNgValueIndication.ValuesDealerProcurementPrice:
                    return DatValuateExportEnums.AddOnsValueIndicationEvaluation.EinkaufsPreise;
                case InteropValuateNgValueIndication.ValuesDealerSalesPrice:
                    return DatValuateExportEnums.AddOnsValueIndicationEvaluation.VerkaufsPreiseNetto;
                case InteropValuateNgValueIndication.ReplacementValue:
                    return DatValuateExportEnums.AddOnsValueIndicationEvaluation.Wiederbeschaffungswert;
                case InteropValuateNgValueIndication.ActualCashValue:
                    return DatValuateExportEnums.AddOnsValueIndicationEvaluation.Zeitwert;
                case InteropValuateNgValueIndication.ValuesDealerProcurementPriceAndDealerSalesPrice:
                    return DatValuateExportEnums.AddOnsValueIndicationEvaluation.EinkaufspreiseUndVerkaufspreiseBrutto;
                case InteropValuateNgValueIndication.ValueAccordingToMarket:
                    return DatValuateExportEnums.AddOnsValueIndicationEvaluation.WertNachMarktlage;
                // The third argument is the message; passing null keeps the default
                // ArgumentOutOfRangeException message, with parameter name and actual value
                // attached.
                default:
                    throw new ArgumentOutOfRangeException("interopValueIndication", interopValueIndication, null);
            }
        }

        /// <summary>
        /// Chooses the Urkunde export product for a report; GetExportProductWeitereSeiten below
        /// must stay in step with it, since the caller asks both for the same input and passes the
        /// two results together.
        /// </summary>
        public static DatValuateExportEnums.ExportProduct GetExportProductUrkunde(InteropExportProduct interopExportProduct)
        {
            switch (interopExportProduct)
            {
                // Evaluation and protocol have no separate Urkunde product, so this map and the
                // WeitereSeiten map return the same value for them.
                case InteropExportProduct.UsedVehicleEvaluationForValuateExpert:
                    return DatValuateExportEnums.ExportProduct.SilverDatBewertung;
                case InteropExportProduct.ProtocolForExpert:
                    return DatValuateExportEnums.ExportProduct.SilverDatProtokoll;
                // Each report type has a New member and an older member that share one path, so
                // BaseCheckReportNew and BaseCheckReport both yield SilverDatBasischeckUrkunde.
                case InteropExportProduct.BaseCheckReportNew:
                case InteropExportProduct.BaseCheckReport:
                    return DatValuateExportEnums.ExportProduct.SilverDatBasischeckUrkunde;
                case InteropExportProduct.LeasingReturnReportNew:
                case InteropExportProduct.LeasingReturnReport:
                    return DatValuateExportEnums.ExportProduct.SilverDatLeasingrueckgabeUrkunde;
                case InteropExportProduct.ConditionReportNew:
                case InteropExportProduct.ConditionReport:
                    return DatValuateExportEnums.ExportProduct.SilverDatZustandsberichtUrkunde;
                case InteropExportProduct.ValuationExpertiseNew:
                case InteropExportProduct.ValuationExpertise:
                    return DatValuateExportEnums.ExportProduct.SilverDatBewertungsgutachtenUrkunde;
                case InteropExportProduct.EstimationCertificateNew:
                case InteropExportProduct.EstimationCertificate:
                    return DatValuateExportEnums.ExportProduct.SilverDatSchaetzdatenUrkunde;
                default:
                    throw new ArgumentOutOfRangeException("interopExportProduct", interopExportProduct, null);
            }
        }

        /// <summary>
        /// Same case list as GetExportProductUrkunde, but the five report types map to their
        /// WeitereSeiten products; a case added to one method needs a matching case here or the
        /// caller throws before requesting documents.
        /// </summary>
        public static DatValuateExportEnums.ExportProduct GetExportProductWeitereSeiten(InteropExportProduct interopExportProduct)
        {
            switch (interopExportProduct)
            {
                // Identical to the Urkunde map for these two, so for an evaluation the caller
                // passes SilverDatBewertung as both products.
                case InteropExportProduct.UsedVehicleEvaluationForValuateExpert:
                    return DatValuateExportEnums.ExportProduct.SilverDatBewertung;
                case InteropExportProduct.ProtocolForExpert:
                    return DatValuateExportEnums.ExportProduct.SilverDatProtokoll;
                case InteropExportProduct.BaseCheckReportNew:
                case InteropExportProduct.BaseCheckReport:
                    return DatValuateExportEnums.ExportProduct.SilverDatBasischeckWeitereSeiten;
                case InteropExportProduct.LeasingReturnReportNew:
                case InteropExportProduct.LeasingReturnReport:
                    return DatValuateExportEnums.ExportProduct.SilverDatLeasingrueckgabeWeitereSeiten;
                case InteropExportProduct.ConditionReportNew:
                case InteropExportProduct.ConditionReport:
                    return DatValuateExportEnums.ExportProduct.SilverDatZustandsberichtWeitereSeiten;
                case InteropExportProduct.ValuationExpertiseNew:
                case InteropExportProduct.ValuationExpertise:
                    return DatValuateExportEnums.ExportProduct.SilverDatBewertungsgutachtenWeitereSeiten;
                case InteropExportProduct.EstimationCertificateNew:
                case InteropExportProduct.EstimationCertificate:
                    return DatValuateExportEnums.ExportProduct.SilverDatSchaetzdatenWeitereSeiten;
                default:
                    throw new ArgumentOutOfRangeException("interopExportProduct", interopExportProduct, null);
            }
        }

        /// <summary>
        /// Groups the export product into its add-on family; unlike the two product maps,
        /// evaluation and protocol share one family, BewertungUndProtokoll, and the two members of
        /// each report type again collapse to one value.
        /// </summary>
        internal static DatValuateExportEnums.AddOnsProduct GetAddOnsProduct(InteropExportProduct interopExportProduct)
        {
            switch (interopExportProduct)
            {
                case InteropExportProduct.UsedVehicleEvaluationForValuateExpert:
                case InteropExportProduct.ProtocolForExpert:
                    return DatValuateExportEnums.AddOnsProduct.BewertungUndProtokoll;
                case InteropExportProduct.BaseCheckReportNew:
                case InteropExportProduct.BaseCheckReport:
                    return DatValuateExportEnums.AddOnsProduct.Basischeck;
                case InteropExportProduct.LeasingReturnReportNew:
                case InteropExportProduct.LeasingReturnReport:
                    return DatValuateExportEnums.AddOnsProduct.Leasingrueckgabe;
                case InteropExportProduct.ConditionReportNew:
                case InteropExportProduct.ConditionReport:
                    return DatValuateExportEnums.AddOnsProduct.Zustandsbericht;
                case InteropExportProduct.EstimationCertificateNew:
                case InteropExportProduct.EstimationCertificate:
                    return DatValuateExportEnums.AddOnsProduct.Schaetzdaten;
                case InteropExportProduct.ValuationExpertiseNew:
                case InteropExportProduct.ValuationExpertise:
                    return DatValuateExportEnums.AddOnsProduct.Bewertungsgutachten;
                default:
                    throw new ArgumentOutOfRangeException("interopExportProduct", interopExportProduct, null);
            }
        }

        /// <summary>
        /// Only two sources are mapped; ValuateNGVorgang also compares the same interop value
        /// against Expert directly when importing XML, so both places must agree on which member
        /// means the expert valuation.
        /// </summary>
        public static DatValuateExportEnums.AddOnsValue GetAddOnsValue(InteropAddOnsValue interopAddOnsValue)
        {
            switch (interopAddOnsValue)
            {
                case InteropAddOnsValue.Dat:
                    return DatValuateExportEnums.AddOnsValue.ValuateDatBewertung;
                case InteropAddOnsValue.Expert:
                    return DatValuateExportEnums.AddOnsValue.ValuateExpertBewertung;
                default:
                    throw new ArgumentOutOfRangeException("interopAddOnsValue", interopAddOnsValue, null);
            }
        }

        /// <summary>
        /// Four cases for base-check and leasing-return reports; compared with the evaluation map,
        /// the sales case maps to plain VerkaufsPreise and the combined case to
        /// EinkaufspreiseUndVerkaufspreise.
        /// </summary>
        public static DatValuateExportEnums.AddOnsValueIndicationBaseCheckAndLeasingReturnReport GetAddOnsValueBaseCheckAndLeasing(InteropAddOnsValueIndicationBaseCheckAndLeasingReturnReport interopAddOnsValueReport)
        {
            switch (interopAddOnsValueReport)
            {
                // The only target here whose name carries a version bound; the BAFA export in
                // ValuateNGVorgang passes this same target directly without going through the
                // factory.
                case InteropAddOnsValueIndicationBaseCheckAndLeasingReturnReport.WithoutValue:
                    return DatValuateExportEnums.AddOnsValueIndicationBaseCheckAndLeasingReturnReport.WithoutValueUntilVersion181;
                case InteropAddOnsValueIndicationBaseCheckAndLeasingReturnReport.ValuesDealerProcurementPrice:
                    return DatValuateExportEnums.AddOnsValueIndicationBaseCheckAndLeasingReturnReport.EinkaufsPreise;
                case InteropAddOnsValueIndicationBaseCheckAndLeasingReturnReport.ValuesDealerSalesPrice:
                    return DatValuateExportEnums.AddOnsValueIndicationBaseCheckAndLeasingReturnReport.VerkaufsPreise;
                case InteropAddOnsValueIndicationBaseCheckAndLeasingReturnReport.ValuesDealerProcurementPriceAndDealerSalesPrice:
                    return DatValuateExportEnums.AddOnsValueIndicationBaseCheckAndLeasingReturnReport.EinkaufspreiseUndVerkaufspreise;
                default:
                    throw new ArgumentOutOfRangeException("interopAddOnsValueReport", interopAddOnsValueReport, null);
            }
        }

        /// <summary>
        /// Same six-way mapping as GetAddOnsValueIndicationEvaluation, written against the
        /// valuation-expertise and estimation-certificate enums; for example ActualCashValue
        /// becomes Zeitwert and ValueAccordingToMarket becomes WertNachMarktlage.
        /// </summary>
        public static DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate GetAddOnsValueValuationAndEstimation(InteropAddOnsValueIndicationValuationExpertiseAndEstimationCertificate interopAddOnsValueCertificate)
        {
            switch (interopAddOnsValueCertificate)
            {
                case InteropAddOnsValueIndicationValuationExpertiseAndEstimationCertificate.ValuesDealerProcurementPrice:
                    return DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate.EinkaufsPreise;
                case InteropAddOnsValueIndicationValuationExpertiseAndEstimationCertificate.ValuesDealerSalesPrice:
                    return DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate.VerkaufsPreiseNetto;
                case InteropAddOnsValueIndicationValuationExpertiseAndEstimationCertificate.ReplacementValue:
                    return DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate.Wiederbeschaffungswert;
                case InteropAddOnsValueIndicationValuationExpertiseAndEstimationCertificate.ActualCashValue:
                    return DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate.Zeitwert;
                case InteropAddOnsValueIndicationValuationExpertiseAndEstimationCertificate.ValuesDealerProcurementPriceAndDealerSalesPrice:
                    return DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate.EinkaufspreiseUndVerkaufspreiseBrutto;
                case InteropAddOnsValueIndicationValuationExpertiseAndEstimationCertificate.ValueAccordingToMarket:
                    return DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate.WertNachMarktlage;
                default:
                    throw new ArgumentOutOfRangeException("interopAddOnsValueCertificate", interopAddOnsValueCertificate, null);
            }
        }

        /// <summary>
        /// Taxation type for the add-ons; for example Difference becomes Differenzbesteuerung and
        /// DifferenceTaxAvfVat its AvfVat variant.
        /// </summary>
        public static DatValuateExportEnums.AddOnsValueTaxationType GetAddOnsValueTaxationType(InteropAddOnsValueTaxationType interopAddOnsTaxationType)
        {
            switch (interopAddOnsTaxationType)
            {
                // An empty interop choice is a valid input that maps to WithoutValue rather than
                // throwing, so callers can pass it when no taxation type was chosen.
                case InteropAddOnsValueTaxationType.EmptyValue:
                return DatValuateExportEnums.AddOnsValueTaxationType.WithoutValue;
                case InteropAddOnsValueTaxationType.Rule:
                    return DatValuateExportEnums.AddOnsValueTaxationType.Regelbesteuerung;
                case InteropAddOnsValueTaxationType.Difference:
                    return DatValuateExportEnums.AddOnsValueTaxationType.Differenzbesteuerung;
                case InteropAddOnsValueTaxationType.DifferenceTaxAvfVat:
                    return DatValuateExportEnums.AddOnsValueTaxationType.DifferenzbesteuerungSteuerAvfVat;
                case InteropAddOnsValueTaxationType.Private:
                    return DatValuateExportEnums.AddOnsValueTaxationType.Privatverkauf;
                default:
                    throw new ArgumentOutOfRangeException("interopAddOnsTaxationType", interopAddOnsTaxationType, null);
            }
        }

        /// <summary>
        /// Layout for the add-ons, five cases; the two list layouts map according to their
        /// with-pictures or without-pictures interop member.
        /// </summary>
        public static DatValuateExportEnums.AddOnsLayouts GetAddOnsLayout(InteropAddOnsLayouts interopAddOnsLayout)
        {
            switch (interopAddOnsLayout)
            {
                // As with taxation, EmptyValue maps to WithoutValue; VorgangBafaBerichtAbholen
                // uses that same target for a blank layout.
                case InteropAddOnsLayouts.EmptyValue:
                    return DatValuateExportEnums.AddOnsLayouts.WithoutValue;
                case InteropAddOnsLayouts.ListLayoutWithoutPictures:
                    return DatValuateExportEnums.AddOnsLayouts.ListenayoutOhneFotos;
                case InteropAddOnsLayouts.ListLayoutWithPictures:
                    return DatValuateExportEnums.AddOnsLayouts.ListenayoutMitFotos;
                case InteropAddOnsLayouts.ExtendedLayout:
                    return DatValuateExportEnums.AddOnsLayouts.Erweiterungslayout;
                case InteropAddOnsLayouts.SpecialLayout:
                    return DatValuateExportEnums.AddOnsLayouts.Sonderlayout;
                default:
                    throw new ArgumentOutOfRangeException("interopAddOnsLayout", interopAddOnsLayout, null);
            }
        }
    }
}
