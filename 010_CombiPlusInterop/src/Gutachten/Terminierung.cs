/*
 * Opens the GutachtenTerminierung form for DbName and UserId and, after ShowFormTerminierung
 * returns, copies the form's ErrorText into this object.
 */
using LormeMex.Gutachten;

namespace CombiPlusInterop.Gutachten
{
  public class Terminierung : BasisInterop
  {
    public Terminierung(string dbName, int userId)
      : base(dbName, userId)
    {
    }

    public void StartTerminierung()
    {
      GutachtenTerminierung FormTerminierung = new GutachtenTerminierung(DbName, UserId);
      FormTerminierung.ShowFormTerminierung();
      ErrorText = FormTerminierung.ErrorText;
    }
  }
}
