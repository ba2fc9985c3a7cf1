using DorleRix.Enums;
using LormeMex.RestwertBoersen;

namespace CombiPlusInterop.RestwertBoersen
{
  /// <summary>
  /// Marks bids without targeting a particular exchange. The factory is built with
  /// RestwertBoersenEnum.None.
  /// </summary>
  public class Gebote : BasisInterop
  {
    public Gebote(string dbName, int userId)
      : base(dbName, userId)
    {
    }

    public bool GeboteMarkieren(int gutachtenId, bool geboteMarkieren, bool mehrfachMarkieren)
    {
      RestwertboerseFactory RestwertboerseFactory = new RestwertboerseFactory(DbName, RestwertBoersenEnum.None);
      RestwertboerseFactory.GeboteMarkieren(gutachtenId, geboteMarkieren, mehrfachMarkieren);
      ErrorText = RestwertboerseFactory.ErrorText;
      // Success is judged only by an empty ErrorText, since the factory call returns nothing.
      return string.IsNullOrEmpty(ErrorText);
    }

  }
}
