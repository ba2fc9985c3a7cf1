/*
 * Declares the enumerations for export and valuation options, each member tagged with a
 * Description attribute that holds its text form. Every enum first lists English-named members and
 * then German-named aliases that are assigned from them, so each alias has the same numeric value
 * and the same description as its counterpart. Because alias and counterpart are one value, code
 * that compares, stores or casts these enums cannot tell them apart, and turning such a value back
 * into a name may give either name.
 */
using System.ComponentModel;

namespace LormeMex.DAT.Enums
{
   /// <summary>
   /// The class holds only nested enums and is used as a namespace-like container for them.
   /// </summary>
   public class DatValuateExportEnums
   {
      /// <summary>
      /// Members without explicit numbers count up from 0, so Valuation is 0 and ValuationExpertise
      /// is 5; each alias below reuses one of these numbers.
      /// </summary>
      public enum AddOnsProduct
      {
         [Description("VALUATION")] Valuation,
         [Description("BASECHECK")] Basecheck,
         [Description("LEASING_RETURN")] LeasingReturn,
         [Description("CONDITION_REPORT")] ConditionReport,
         [Description("ESTIMATION_CERTIFICATE")] EstimationCertificate,
         [Description("VALUATION_EXPERTISE")] ValuationExpertise,
         /// <summary>
         /// For example, BewertungUndProtokoll equals Valuation, both are 0 and both are described
         /// as "VALUATION", so an equality check between them is true.
         /// </summary>
         [Description("VALUATION")] BewertungUndProtokoll = Valuation,
         [Description("BASECHECK")] Basischeck = Basecheck,
         [Description("LEASING_RETURN")] Leasingrueckgabe = LeasingReturn,
         [Description("CONDITION_REPORT")] Zustandsbericht = ConditionReport,
         [Description("ESTIMATION_CERTIFICATE")] Schaetzdaten = EstimationCertificate,
         [Description("VALUATION_EXPERTISE")] Bewertungsgutachten = ValuationExpertise
      }

      /// <summary>
      /// Dat is 0 and Expert is 1; the two aliases add no further values.
      /// </summary>
      public enum AddOnsValue
      {
         [Description("DAT")] Dat,
         [Description("EXPERT")] Expert,
         [Description("DAT")] ValuateDatBewertung = Dat,
         [Description("EXPERT")] ValuateExpertBewertung = Expert
      }

      public enum AddOnsLayouts
      {
         /// <summary>
         /// Placing EmptyValue first makes it 0, so an unset or default AddOnsLayouts field reads
         /// as EmptyValue with an empty description.
         /// </summary>
         [Description("")] EmptyValue,
         [Description("ListLayoutWithoutPictures")] ListLayoutWithoutPictures,
         [Description("ListLayoutWithPictures")] ListLayoutWithPictures,
         [Description("ExtendedLayout")] ExtendedLayout,
         [Description("SpecialLayout")] SpecialLayout,
         [Description("")] WithoutValue = EmptyValue,
         [Description("ListLayoutWithoutPictures")] ListenayoutOhneFotos = ListLayoutWithoutPictures,
         [Description("ListLayoutWithPictures")] ListenayoutMitFotos = ListLayoutWithPictures,
         [Description("ExtendedLayout")] Erweiterungslayout = ExtendedLayout,
         [Description("SpecialLayout")] Sonderlayout = SpecialLayout
      }

      public enum AddOnsValueTaxationType
      {
         /// <summary>
         /// As with the layouts, EmptyValue is 0 and is therefore the default value of this enum.
         /// </summary>
         [Description("")] EmptyValue,
         [Description("RULE")] Rule,
         [Description("DIFFERENCE")] Difference,
         [Description("DIFFERENCE_TAX_AVG_VAT")] DifferenceTaxAvfVat,
         [Description("PRIVATE")] Private,
         [Description("")] WithoutValue = EmptyValue,
         [Description("RULE")] Regelbesteuerung = Rule,
         [Description("DIFFERENCE")] Differenzbesteuerung = Difference,
         [Description("DIFFERENCE_TAX_AVG_VAT")] DifferenzbesteuerungSteuerAvfVat = DifferenceTaxAvfVat,
         [Description("PRIVATE")] Privatverkauf = Private
      }

      /// <summary>
      /// Numbering starts at 1 here, so the default value 0 matches no named member of this enum.
      /// </summary>
      public enum AddOnsValueIndicationValuationExpertiseAndEstimationCertificate
      {
         [Description("ValuesDealerProcurementPrice")] ValuesDealerProcurementPrice = 1,
         [Description("ValuesDealerSalesPrice")] ValuesDealerSalesPrice = 2,
         [Description("ReplacementValue")] ReplacementValue = 3,
         [Description("ActualCashValue")] ActualCashValue = 4,
         [Description("ValuesDealerProcurementPriceAndDealerSalesPrice")] ValuesDealerProcurementPriceAndDealerSalesPrice = 5,
         [Description("ValueAccordingToMarket")] ValueAccordingToMarket = 6,
         [Description("ValuesDealerProcurementPrice")] EinkaufsPreise = ValuesDealerProcurementPrice,
         [Description("ValuesDealerSalesPrice")] VerkaufsPreiseNetto = ValuesDealerSalesPrice,
         [Description("ReplacementValue")] Wiederbeschaffungswert = ReplacementValue,
         [Description("ActualCashValue")] Zeitwert = ActualCashValue,
         [Description("ValuesDealerProcurementPriceAndDealerSalesPrice")] EinkaufspreiseUndVerkaufspreiseBrutto = ValuesDealerProcurementPriceAndDealerSalesPrice,
         [Description("ValueAccordingToMarket")] WertNachMarktlage = ValueAccordingToMarket
      }

      /// <summary>
      /// This enum defines 0 as WithoutValue and numbers its members differently from the other
      /// indication enums: the combined procurement-and-sales member is 3 here but 5 there, so
      /// converting between them by numeric cast gives the wrong member; converting by name or
      /// description avoids that.
      /// </summary>
      public enum AddOnsValueIndicationBaseCheckAndLeasingReturnReport
      {
         [Description("WithoutValue")] WithoutValue = 0,
         [Description("ValuesDealerProcurementPrice")] ValuesDealerProcurementPrice = 1,
         [Description("ValuesDealerSalesPrice")] ValuesDealerSalesPrice = 2,
         [Description("ValuesDealerProcurementPriceAndDealerSalesPrice")] ValuesDealerProcurementPriceAndDealerSalesPrice = 3,
         [Description("WithoutValue")] WithoutValueUntilVersion181 = WithoutValue,
         [Description("ValuesDealerProcurementPrice")] EinkaufsPreise = ValuesDealerProcurementPrice,
         [Description("ValuesDealerSalesPrice")] VerkaufsPreise = ValuesDealerSalesPrice,
         [Description("ValuesDealerProcurementPriceAndDealerSalesPrice")] EinkaufspreiseUndVerkaufspreise = ValuesDealerProcurementPriceAndDealerSalesPrice
      }

      /// <summary>
      /// Same members, numbers and descriptions as
      /// AddOnsValueIndicationValuationExpertiseAndEstimationCertificate, but a separate type, so
      /// values must be converted between the two.
      /// </summary>
      public enum AddOnsValueIndicationEvaluation
      {
         [Description("ValuesDealerProcurementPrice")] ValuesDealerProcurementPrice = 1,
         [Description("ValuesDealerSalesPrice")] ValuesDealerSalesPrice = 2,
         [Description("ReplacementValue")] ReplacementValue = 3,
         [Description("ActualCashValue")] ActualCashValue = 4,
         [Description("ValuesDealerProcurementPriceAndDealerSalesPrice")] ValuesDealerProcurementPriceAndDealerSalesPrice = 5,
         [Description("ValueAccordingToMarket")] ValueAccordingToMarket = 6,
         [Description("ValuesDealerProcurementPrice")] EinkaufsPreise = ValuesDealerProcurementPrice,
         [Description("ValuesDealerSalesPrice")] VerkaufsPreiseNetto = ValuesDealerSalesPrice,
         [Description("ReplacementValue")] Wiederbeschaffungswert = ReplacementValue,
         [Description("ActualCashValue")] Zeitwert = ActualCashValue,
         [Description("ValuesDealerProcurementPriceAndDealerSalesPrice")] EinkaufspreiseUndVerkaufspreiseBrutto = ValuesDealerProcurementPriceAndDealerSalesPrice,
         [Description("ValueAccordingToMarket")] WertNachMarktlage = ValueAccordingToMarket
      }

      /// <summary>
      /// Products are numbered 0 to 12 explicitly; among the aliases, each name ending in "Urkunde"
      /// maps to a "New" member or to BafaGutachtenReport, and each name ending in "WeitereSeiten"
      /// maps to the matching member without "New".
      /// </summary>
      public enum ExportProduct
      {
         [Description("UsedVehicleEvaluationForValuateExpert")] UsedVehicleEvaluationForValuateExpert = 0,
         [Description("ProtocolForExpert")] ProtocolForExpert = 1,
         [Description("BaseCheckReport")] BaseCheckReport = 2,
         [Description("BaseCheckReportNew")] BaseCheckReportNew = 3,
         [Description("LeasingReturnReport")] LeasingReturnReport = 4,
         [Description("LeasingReturnReportNew")] LeasingReturnReportNew = 5,
         [Description("ConditionReport")] ConditionReport = 6,
         [Description("ConditionReportNew")] ConditionReportNew = 7,
         [Description("EstimationCertificate")] EstimationCertificate = 8,
         [Description("EstimationCertificateNew")] EstimationCertificateNew = 9,
         [Description("ValuationExpertise")] ValuationExpertise = 10,
         [Description("ValuationExpertiseNew")] ValuationExpertiseNew = 11,
         [Description("BafaGutachtenReport")] BafaGutachtenReport = 12,
         [Description("UsedVehicleEvaluationForValuateExpert")] SilverDatBewertung = UsedVehicleEvaluationForValuateExpert,
         [Description("ProtocolForExpert")] SilverDatProtokoll = ProtocolForExpert,
         [Description("BafaGutachtenReport")] SilverDatBewertungUrkunde = BafaGutachtenReport,
         [Description("BaseCheckReportNew")] SilverDatBasischeckUrkunde = BaseCheckReportNew,
         [Description("BaseCheckReport")] SilverDatBasischeckWeitereSeiten = BaseCheckReport,
         [Description("LeasingReturnReportNew")] SilverDatLeasingrueckgabeUrkunde = LeasingReturnReportNew,
         [Description("LeasingReturnReport")] SilverDatLeasingrueckgabeWeitereSeiten = LeasingReturnReport,
         [Description("ConditionReportNew")] SilverDatZustandsberichtUrkunde = ConditionReportNew,
         [Description("ConditionReport")] SilverDatZustandsberichtWeitereSeiten = ConditionReport,
         [Description("ValuationExpertiseNew")] SilverDatBewertungsgutachtenUrkunde = ValuationExpertiseNew,
         [Description("ValuationExpertise")] SilverDatBewertungsgutachtenWeitereSeiten = ValuationExpertise,
         [Description("EstimationCertificateNew")] SilverDatSchaetzdatenUrkunde = EstimationCertificateNew,
         [Description("EstimationCertificate")] SilverDatSchaetzdatenWeitereSeiten = EstimationCertificate
      }
   }
}
