/*
 * Creates temporary PDFs for the gutachten or Restwert lists and returns the filename from the out
 * parameter. On failure it returns an empty string and never sets ErrorText.
 */
using LormeMex.Kalkulation;

namespace CombiPlusInterop.Kalkulation
{
  public class CreatePdf : BasisInterop
  {
    public CreatePdf(string dbName, int userId)
      : base(dbName, userId)
    {
    }

    public string FuerGutachtenLst(int gutachtenId)
    {
      string filename;
      return new KalkulationFunktionen(DbName).CreateTempPdfFuerGutachten(gutachtenId, out filename) ? filename : string.Empty;
    }

    public string FuerRestwertLst(int gutachtenId)
    {
      string filename;
      return new KalkulationFunktionen(DbName).CreateTempPdfFuerRestwert(gutachtenId, out filename, false) ? filename : string.Empty;
    }

  }
}
