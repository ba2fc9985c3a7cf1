using DorleRix.Constants;

namespace LormeMex.Copart.PriceFinder
{
    /// <summary>
    /// The DAT calculation sources (DatenquelleConstants) for which DatFileLoader.GetDatDateinameCopart
    /// looks for a DAT file: DAT online, no source set (DAT by default) and DAT through Altedex.
    /// </summary>
    public enum SoftwareDataDatenstaende
    {
        Dat = DatenquelleConstants.DatOnline,
        DatProSystems = DatenquelleConstants.Leer,
        DatBmw = DatenquelleConstants.Altedex
    }
}
