/*
 * Wraps EcxAbfrage for a gutachten and returns its int code, with -99 on any exception. Unlike
 * CrashCar24, a code of 0 never shows a dialog. Only a nonzero code with withMessageBox true shows
 * an error box, titled with the caption taken from EcxAbfrage.
 */
using System;
using System.Windows.Forms;
using CombiPlusCore;
using LormeMex.RestwertBoersen.Ecx;

namespace CombiPlusInterop.RestwertBoersen
{
  public class Ecx : BasisInterop
  {
    /// <summary>
    /// Copied from EcxAbfrage.Caption when the instance is built, so the dialog title matches the
    /// query class.
    /// </summary>
    public readonly string Caption = EcxAbfrage.Caption;

    public Ecx(string dbName, int userId)
      : base(dbName, userId)
    {
    }

    public int StartEinstellung(int gutachtenId, bool withMessageBox)
    {
      int result;
      EcxAbfrage ExportFunction = new EcxAbfrage(DbName, UserId);
      try
      {
        result = ExportFunction.StartEinstellung(gutachtenId);
        ErrorText = ExportFunction.ErrorText;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        result = -99;
      }

      // Without a message box the code is returned at once, even on failure, and the caller must
      // read ErrorText itself.
      if (withMessageBox == false) { return result; }

      // Success stays silent, so any text left in ErrorText is not shown.
      if (result == 0) return result;

      MessageBox.Show("Restwertanfrage konnte nicht eingestellt werden." + Environment.NewLine + Environment.NewLine +
                      ErrorText, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return result;
    }

    /// <summary>
    /// Follows the same pattern as StartEinstellung, with boerseId passed through to the query's
    /// StartStorno.
    /// </summary>
    public int StartStorno(int gutachtenId, string boerseId, bool withMessageBox)
    {
      int result;
      EcxAbfrage exportFunction = new EcxAbfrage(DbName, UserId);
      try
      {
        result = exportFunction.StartStorno(gutachtenId, boerseId);
        ErrorText = exportFunction.ErrorText;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        result = -99;
      }

      if (withMessageBox == false) { return result; }

      if (result == 0) return result;

      MessageBox.Show("Restwertanfrage konnte nicht storniert werden." + Environment.NewLine + Environment.NewLine +
                      ErrorText, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return result;
    }

    /// <summary>
    /// Follows the same pattern again; a nonzero code from StartGeboteAbholen or an exception leads
    /// to the error box when enabled.
    /// </summary>
    public int StartGeboteAbholen(int gutachtenId, string boerseId, bool withMessageBox)
    {
      int result;
      EcxAbfrage exportFunction = new EcxAbfrage(DbName, UserId);
      try
      {
        result = exportFunction.StartGeboteAbholen(gutachtenId, boerseId);
        ErrorText = exportFunction.ErrorText;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        result = -99;
      }

      if (withMessageBox == false) { return result; }

      if (result == 0) return result;

      MessageBox.Show("Gebote zur Restwertanfrage konnte nicht abgeholt werden." + Environment.NewLine + Environment.NewLine +
                      ErrorText, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return result;
    }

  }
}
