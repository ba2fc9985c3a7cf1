using System.ComponentModel;

namespace LormeMex.DAT.Common
{
    /// <summary>
    /// Product variant of the DAT login; the stored setting text is matched against the
    /// member name (its description) ignoring case. Empty (0) stands for "none set".
    /// </summary>
    public enum DatProductVariant
    {
        [Description("")] Empty = 0,
        CalculateExpert,
        CalculatePro,
        FinanceLine,
        ValuateNgExpert,
        ValuateNgExpertPartner,
        ValuateNgExpertPlusPartner,
        ValuateFinance,
        RentalPrices,
        SilvDatMain
    }

    /// <summary>
    /// Document format of the calculation export; the setting stores 0 for Docx, 1 for Text.
    /// </summary>
    public enum DatCalculationExportFormats
    {
        Docx = 0,
        Text = 1,
        [Description("Text")] Txt = Text
    }

    /// <summary>
    /// Dossier type written into a valuation dossier before it is sent.
    /// </summary>
    public enum DatDossierTypes
    {
        ValuateExpert,
        ValuateExpertPartner,
        ValuateExpertPlusPartner
    }

    /// <summary>
    /// CRUD mode of importDossier.
    /// </summary>
    public enum DAT_IMPORTDOSSIER_CRUD
    {
        Create,
        Update
    }
}
