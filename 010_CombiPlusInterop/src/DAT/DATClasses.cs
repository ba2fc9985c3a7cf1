using System.ComponentModel;

namespace CombiPlusInterop.DAT
{
    /// <summary>
    /// Darstellung von AddOns.
    /// </summary>
    public enum InteropAddOnsValue
    {
        /// <summary>
        /// Vorheriges Verhalten.
        /// </summary>
        Dat,

        /// <summary>
        /// Gemäss Value-Expert-Spezifikation.
        /// </summary>
        Expert
    }

    /// <summary>
    /// Preisindikation für Kalkulationsexport.
    /// </summary>
    public enum InteropValuateNgValueIndication
    {
        /// <summary>
        /// Händler-Einkaufspreis
        /// </summary>
        ValuesDealerProcurementPrice = 1,

        /// <summary>
        /// Händler-Verkaufspreis
        /// </summary>
        ValuesDealerSalesPrice = 2,

        /// <summary>
        /// Wiederbeschaffungswert
        /// </summary>
        ReplacementValue = 3,

        /// <summary>
        /// Zeitwert
        /// </summary>
        ActualCashValue = 4,

        /// <summary>
        /// Händler-Ein- und Verkaufspreis
        /// </summary>
        ValuesDealerProcurementPriceAndDealerSalesPrice = 5,

        /// <summary>
        /// Verkehrswert
        /// </summary>
        ValueAccordingToMarket = 6
    }

    /// <summary>
    /// Preisindikation für Kalkulationsexport (ValuateExpert).
    /// </summary>
    public enum InteropAddOnsValueIndicationValuationExpertiseAndEstimationCertificate
    {
        /// <summary>
        /// Händler-Einkaufspreis
        /// </summary>
        ValuesDealerProcurementPrice = 1,

        /// <summary>
        /// Händler-Verkaufspreis
        /// </summary>
        ValuesDealerSalesPrice = 2,

        /// <summary>
        /// Wiederbeschaffungswert
        /// </summary>
        ReplacementValue = 3,

        /// <summary>
        /// Zeitwert
        /// </summary>
        ActualCashValue = 4,

        /// <summary>
        /// Händler-Ein- und Verkaufspreis
        /// </summary>
        ValuesDealerProcurementPriceAndDealerSalesPrice = 5,

        /// <summary>
        /// Verkehrswert
        /// </summary>
        ValueAccordingToMarket = 6
    }

    /// <summary>
    /// Preisindikation für Basischeck- und Leasingrückgabeprotokoll.
    /// </summary>
    public enum InteropAddOnsValueIndicationBaseCheckAndLeasingReturnReport
    {
        /// <summary>
        /// Ohne Wert
        /// </summary>
        WithoutValue = 0,

        /// <summary>
        /// Händler-Einkaufspreis
        /// </summary>
        ValuesDealerProcurementPrice = 1,

        /// <summary>
        /// Händler-Verkaufspreis
        /// </summary>
        ValuesDealerSalesPrice = 2,

        /// <summary>
        /// Händler-Ein- und Verkaufspreis
        /// </summary>
        ValuesDealerProcurementPriceAndDealerSalesPrice = 3
    }

    /// <summary>
    /// Darstellung von AddOns für das Formularhandling (eigener Druck).
    /// </summary>
    public enum InteropAddOnsLayouts
    {
        /// <summary>
        /// Leer.
        /// </summary>
        EmptyValue,

        /// <summary>
        /// Tabellarisch ohne Abbildungen.
        /// </summary>
        ListLayoutWithoutPictures,

        /// <summary>
        /// Tabellarisch mit Abbildungen.
        /// </summary>
        ListLayoutWithPictures,

        /// <summary>
        /// Erweiterte Darstellung.
        /// </summary>
        ExtendedLayout,

        /// <summary>
        /// Spezialdarstellung.
        /// </summary>
        SpecialLayout
    }

    /// <summary>
    /// Art der ausgegebenen Datei.
    /// </summary>
    public enum CalculationExportFormats
    {
        /// <summary>
        /// Per Word in DOCX-Format erzeugte Datei.
        /// </summary>
        [Description("DOCX")]
        Docx,

        /// <summary>
        /// Als Text erzeugte Datei.
        /// </summary>
        [Description("TXT")]
        Text
    }

    /// <summary>
    /// Besteuerungsarten für DAT-Kalkulationsparameter.
    /// </summary>
    public enum InteropAddOnsValueTaxationType
    {
        /// <summary>
        /// Leer.
        /// </summary>
        EmptyValue,

        /// <summary>
        /// Regelbesteuert.
        /// </summary>
        Rule,

        /// <summary>
        /// Differenzbesteuert.
        /// </summary>
        Difference,

        /// <summary>
        /// Differenzbesteuerung unter Beachtung der AVF bzw. Differenzbesteuerung unter Aufrechterhaltung des Mehrwertsteuerabzugs.
        /// </summary>
        DifferenceTaxAvfVat,

        /// <summary>
        /// Privat.
        /// </summary>
        Private
    }

    /// <summary>
    /// Export-Reports, die über DAT-Schnittstelle verfügbar sind.
    /// </summary>
    public enum InteropExportProduct
    {
        /// <summary>
        /// Gebrauchtwagenkalkulation
        /// </summary>
        UsedVehicleEvaluationForValuateExpert,

        /// <summary>
        /// Kalkulationsprotokoll (DAT-Export)
        /// </summary>
        ProtocolForExpert,

        /// <summary>
        /// Basischeckprotokoll
        /// </summary>
        BaseCheckReport,

        /// <summary>
        /// BCR-Report (DAT-Basic-Check oder DAT-Inspektion)
        /// </summary>
        BaseCheckReportNew,

        /// <summary>
        /// Leasingrückgabeprotokoll
        /// </summary>
        LeasingReturnReport,

        /// <summary>
        /// LRR-Report (DAT-Leasing-Return)
        /// </summary>
        LeasingReturnReportNew,

        /// <summary>
        /// Zustandsbericht
        /// </summary>
        ConditionReport,

        /// <summary>
        /// NCR-Report (DAT-Condition)
        /// </summary>
        ConditionReportNew,

        /// <summary>
        /// Wertgutachtenexport (DAT-Export)
        /// </summary>
        EstimationCertificate,

        /// <summary>
        /// VE-Wertgutachten (DAT-ValuateExpert)
        /// </summary>
        EstimationCertificateNew,

        /// <summary>
        /// Wertgutachtenexport (DAT-Export)
        /// </summary>
        ValuationExpertise,

        /// <summary>
        /// Wertgutachtenexport (DAT-Export)
        /// </summary>
        ValuationExpertiseNew,

        /// <summary>
        /// BAFA-Report
        /// </summary>
        BafaGutachtenReport
    }

    /// <summary>
    /// Auswahl der Besteuerungsart für "alte" Exportinterfaces.
    /// </summary>
    public enum InteropTaxationTypes
    {
        /// <summary>
        /// Differenzbesteuert.
        /// </summary>
        Difference,

        /// <summary>
        /// Regelbesteuert.
        /// </summary>
        Regular
    }
}
