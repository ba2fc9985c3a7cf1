using DorleRix.Constants;

namespace LormeMex.Debitoren
{
    /// <summary>
    /// Historie-Ids (HistorieIdConstants) of the invoice documents handed to DATEV Belege online.
    /// </summary>
    public enum EGutachtenprozessStatus
    {
        RechnungLexwareErstellt = HistorieIdConstants.RechnungAnDatevBelegeonline,
        StornoRechnungLexwareErstellt = HistorieIdConstants.StornoAnDatevBelegeonline
    }
}
