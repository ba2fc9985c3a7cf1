/*
 * Wraps CrashCarAbfrage for a gutachten. Each public method creates a fresh query object, runs one
 * call, copies its ErrorText and maps any exception to -99 with GetExceptionText. It then shows a
 * message box whose text and icon depend on whether the code is 0. Only StartExport can suppress
 * the dialog.
 */
using System;
using System.Windows.Forms;
using CombiPlusCore;
using LormeMex.RestwertBoersen.CrashCar24;

namespace CombiPlusInterop.RestwertBoersen
{
  public class CrashCar24 : BasisInterop
  {
    private const string Caption = "CrashCar24";

    public CrashCar24(string dbName, int userId)
      : base(dbName, userId)
    {
    }

    /// <summary>
    /// Only a result of 0 counts as success; any other value, including -99 from an exception, gets
    /// the error dialog. ErrorText is appended in both cases, so text left by a successful call is
    /// shown as well.
    /// </summary>
    public int StartImport(int gutachtenId)
    {
      int result;
      CrashCarAbfrage crashCarAbfrage = new CrashCarAbfrage(DbName, UserId);
      try
      {
        // Passing false here is the only call difference from Debug_StartImport, which passes
        // true.
        result = crashCarAbfrage.StartImport(gutachtenId, false);
        ErrorText = crashCarAbfrage.ErrorText;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        result = -99;
      }
      if (result == 0)
      {
        MessageBox.Show("Restwertanfrage wurde erfolgreich eingestellt." + Environment.NewLine + Environment.NewLine + ErrorText, Caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return result;
      }

      MessageBox.Show("Restwertanfrage konnte nicht eingestellt werden." + Environment.NewLine + Environment.NewLine + ErrorText, Caption,
                      MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return result;
    }

    /// <summary>
    /// boerseId is passed unchanged to the query. The dialog logic is the same as in StartImport,
    /// with wording for cancellation.
    /// </summary>
    public int StartStorno(int gutachtenId, string boerseId)
    {
      int result;
      CrashCarAbfrage crashCarAbfrage = new CrashCarAbfrage(DbName, UserId);
      try
      {
        result = crashCarAbfrage.StartStorno(gutachtenId, boerseId);
        ErrorText = crashCarAbfrage.ErrorText;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        result = -99;
      }
      if (result == 0)
      {
        MessageBox.Show("Restwertanfrage wurde erfolgreich storniert." + Environment.NewLine + Environment.NewLine + ErrorText, Caption,
   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return result;
      }

      MessageBox.Show("Restwertanfrage konnte nicht storniert werden." + Environment.NewLine + Environment.NewLine + ErrorText, Caption,
                      MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return result;
    }

    /// <summary>
    /// With withMessageBox false, no dialog appears and the caller must check the return code and
    /// ErrorText. With it true, a code of 0 returns right after the success dialog.
    /// </summary>
    public int StartExport(int gutachtenId, string boerseId, bool withMessageBox)
    {
      int result;
      CrashCarAbfrage crashCarAbfrage = new CrashCarAbfrage(DbName, UserId);
      try
      {
        result = crashCarAbfrage.StartExport(gutachtenId, boerseId);
        ErrorText = crashCarAbfrage.ErrorText;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        result = -99;
      }
      if (withMessageBox)
      {
        if (result == 0)
        {
          MessageBox.Show("Gebote zur Restwertanfrage wurden erfolgreich abgeholt." + Environment.NewLine + Environment.NewLine + ErrorText, Caption,
                          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          return result;
        }

        MessageBox.Show("Gebote zur Restwertanfrage konnte nicht abgeholt werden." + Environment.NewLine + Environment.NewLine + ErrorText, Caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      return result;
    }

    /// <summary>
    /// Follows the same flow as StartImport but passes true to CrashCarAbfrage.StartImport and uses
    /// test wording in both dialogs.
    /// </summary>
    public int Debug_StartImport(int gutachtenId)
    {
      int result;
      CrashCarAbfrage crashCarAbfrage = new CrashCarAbfrage(DbName, UserId);
      try
      {
        result = crashCarAbfrage.StartImport(gutachtenId, true);
        ErrorText = crashCarAbfrage.ErrorText;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        result = -99;
      }
      if (result == 0)
      {
        MessageBox.Show("Restwertanfrage für den Test wurde erfolgreich eingestellt." + Environment.NewLine + Environment.NewLine + ErrorText, Caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return result;
      }

      MessageBox.Show("Restwertanfrage für den Test konnte nicht eingestellt werden." + Environment.NewLine + Environment.NewLine + ErrorText, Caption,
                      MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return result;
    }
  }
}
