using DorleRix.Constants;

namespace LormeMex.CarTv.Check
{
  /// <summary>
  /// Kind of the DAT file that DatFileLoader.LoadtDatDateiInhalt loads, told by the calculation
  /// source it hands back: an .szf file for source 2, the vxs/xml file for DAT online and for no source.
  /// </summary>
  public enum DatDateityp
  {
    Unbekannt = DatenquelleConstants.Leer,
    Szf = DatenquelleConstants.Dat,
    Vxs = DatenquelleConstants.DatOnline
  }
}
