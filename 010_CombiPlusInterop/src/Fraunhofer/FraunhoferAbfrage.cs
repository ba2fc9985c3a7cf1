/*
 * Runs a Fraunhofer request through the LormeMex request class for the given request and zip
 * files. Any failure is shown in a message box, and success is reported as a bool.
 */
using System;
using System.Windows.Forms;
using CombiPlusCore;
using LormeMex.Fraunhofer;

namespace CombiPlusInterop.Fraunhofer
{
  public class FraunhoferAbfrage : BasisInterop
  {
    private const string Caption = "Fraunhofer Abfrage ...";

    public FraunhoferAbfrage(string dbName, int userId)
      : base(dbName, userId)
    {
    }

    public bool Start(string requestFilename, string zipFilename)
    {
      // Cleared first so the result reflects only this call, because the return value is derived
      // from ErrorText alone.
      ErrorText = string.Empty;
      try
      {
        string fehler = new LormeMex.Fraunhofer.FraunhoferAbfrage(DbName).StartRequest(requestFilename, zipFilename);
        if (string.IsNullOrEmpty(fehler) == false)
        {
          ErrorText = fehler;
          MessageBox.Show(fehler, Caption);
        }
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        MessageBox.Show(ErrorText, Caption);
      }
      return string.IsNullOrEmpty(ErrorText);
    }
  }
}
