/*
 * Wraps Rw40Abfrage for a gutachten in the same way as the Ecx wrapper. Each method returns the
 * query's int code, with -99 and GetExceptionText on an exception. An error box titled with
 * Rw40Abfrage.Caption is shown only for a nonzero code when withMessageBox is true.
 */
using System;
using System.Windows.Forms;
using CombiPlusCore;
using DorleRix.Enums;
using LormeMex.RestwertBoersen.Rw40;

namespace CombiPlusInterop.RestwertBoersen
{
  public class Rw40 : BasisInterop
  {
    /// <summary>
    /// Copied from Rw40Abfrage.Caption when the instance is built, so dialogs carry the query
    /// class's title.
    /// </summary>
    public readonly string Caption = Rw40Abfrage.Caption;

    public Rw40(string dbName, int userId)
      : base(dbName, userId)
    {
    }

    public int StartEinstellung(int gutachtenId, bool withMessageBox)
    {
      int result;
      Rw40Abfrage ExportFunction = new Rw40Abfrage(DbName, UserId);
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

      // With withMessageBox false, even a failure returns silently, and the caller must inspect
      // ErrorText.
      if (withMessageBox == false) { return result; }

      // A code of 0 returns without any dialog, so text left in ErrorText on success is not shown.
      if (result == 0) return result;

      MessageBox.Show("Restwertanfrage konnte nicht eingestellt werden." + Environment.NewLine + Environment.NewLine +
                      ErrorText, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return result;
    }

    /// <summary>
    /// Same flow as StartEinstellung, with boerseId forwarded to the query's StartStorno.
    /// </summary>
    public int StartStorno(int gutachtenId, string boerseId, bool withMessageBox)
    {
      int result;
      Rw40Abfrage exportFunction = new Rw40Abfrage(DbName, UserId);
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
    /// Same flow again for StartGeboteAbholen; only the failure wording of the dialog differs.
    /// </summary>
    public int StartGeboteAbholen(int gutachtenId, string boerseId, bool withMessageBox)
    {
      int result;
      Rw40Abfrage exportFunction = new Rw40Abfrage(DbName, UserId);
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
