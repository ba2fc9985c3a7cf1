/*
 * Wraps Restwert24Abfrage for a gutachten: placing an order, cancelling it and fetching results,
 * each returning an int code with a negative value on exceptions. Two further methods split
 * central batch placement into producing request XML and handling a response XML string with a
 * caller-supplied reference. When withMessageBox is true, the int methods show a success or
 * failure dialog with ErrorText appended. The dialog caption is the enum name of
 * RestwertBoersenEnum.Restwert24.
 */
using System;
using System.Windows.Forms;
using CombiPlusCore;
using DorleRix.Enums;
using LormeMex.RestwertBoersen.Restwert24;

namespace CombiPlusInterop.RestwertBoersen
{
  public class Restwert24 : BasisInterop
  {
    /// <summary>
    /// ToString("G") gives the enum member's name, which serves as the dialog title.
    /// </summary>
    private readonly string _caption = RestwertBoersenEnum.Restwert24.ToString("G");

    public Restwert24(string dbName, int userId)
      : base(dbName, userId)
    {
    }

    public int StartAuftragEinstellen(int gutachtenId, bool withMessageBox)
    {
      int result;
      Restwert24Abfrage Gbud24Abfrage = new Restwert24Abfrage(DbName, UserId);
      try
      {
        // The query's second argument is fixed at true; withMessageBox only controls the dialogs
        // below.
        result = Gbud24Abfrage.StartAuftragEinstellen(gutachtenId, true);
        ErrorText = Gbud24Abfrage.ErrorText;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        result = -99;
      }
      // Returning before the dialogs leaves the caller to judge the code and ErrorText.
      if (withMessageBox == false) { return result; }

      if (result == 0)
      {
        MessageBox.Show("Restwertanfrage wurde erfolgreich eingestellt." + Environment.NewLine + Environment.NewLine + ErrorText, _caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else
        MessageBox.Show("Restwertanfrage konnte nicht eingestellt werden." + Environment.NewLine + Environment.NewLine + ErrorText, _caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return result;
    }

    /// <summary>
    /// Returns the query's XML together with its ErrorText, or an empty string and the exception
    /// text on an exception. Callers must check ErrorText, because an empty return alone does not
    /// show which case occurred.
    /// </summary>
    public string CreateXmlZentraleSammelEinstellung(int gutachtenId)
    {
      ErrorText = string.Empty;
      try
      {
        Restwert24Abfrage restwert24Abfrage = new Restwert24Abfrage(DbName, UserId);
        string xmlRequest = restwert24Abfrage.CreateXmlZentraleSammelEinstellung(gutachtenId);
        ErrorText = restwert24Abfrage.ErrorText;
        return xmlRequest;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        return string.Empty;
      }
    }

    /// <summary>
    /// Processes the response XML for the given userRequestReference. An exception yields -89
    /// instead of the -99 used by the other methods, so this path can be told apart by its code.
    /// </summary>
    public int AntwortZentraleSammelEinstellung(int gutachtenId, string salvageExchangeResponseXml, int userRequestReference, bool withMessageBox)
    {
      int result;
      try
      {
        Restwert24Abfrage Gbud24Importer = new Restwert24Abfrage(DbName, UserId);
        result = Gbud24Importer.AntwortZentraleSammelEinstellung(gutachtenId, salvageExchangeResponseXml, userRequestReference);
        ErrorText = Gbud24Importer.ErrorText;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        result = -89;
      }
      if (withMessageBox == false) { return result; }

      if (result == 0)
      {
        MessageBox.Show("Restwertanfrage wurde erfolgreich eingestellt." + Environment.NewLine + Environment.NewLine + ErrorText, _caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else
        MessageBox.Show("Restwertanfrage konnte nicht eingestellt werden." + Environment.NewLine + Environment.NewLine + ErrorText, _caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return result;
    }

    /// <summary>
    /// Uses the same dialog pattern as StartAuftragEinstellen, with boerseId passed through to the
    /// query's StartStorno.
    /// </summary>
    public int StartStorno(int gutachtenId, string boerseId, bool withMessageBox)
    {
      int result;
      Restwert24Abfrage Restwert24Abfrage = new Restwert24Abfrage(DbName, UserId);
      try
      {
        result = Restwert24Abfrage.StartStorno(gutachtenId, boerseId);
        ErrorText = Restwert24Abfrage.ErrorText;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        result = -99;
      }
      if (withMessageBox == false) { return result; }

      if (result == 0)
      {
        MessageBox.Show("Restwertanfrage wurde erfolgreich storniert." + Environment.NewLine + Environment.NewLine + ErrorText, _caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else
        MessageBox.Show("Restwertanfrage konnte nicht storniert werden." + Environment.NewLine + Environment.NewLine + ErrorText, _caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return result;
    }

    /// <summary>
    /// The public name differs from the underlying call: this forwards to the query's
    /// StartGeboteAbrufen.
    /// </summary>
    public int StartExport(int gutachtenId, string boerseId, bool withMessageBox)
    {
      int result;
      Restwert24Abfrage Restwert24Abfrage = new Restwert24Abfrage(DbName, UserId);
      try
      {
        result = Restwert24Abfrage.StartGeboteAbrufen(gutachtenId, boerseId);
        ErrorText = Restwert24Abfrage.ErrorText;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        result = -99;
      }
      if (withMessageBox == false) { return result; }

      if (result == 0)
      {
        MessageBox.Show("Gebote zur Restwertanfrage wurden erfolgreich abgeholt." + Environment.NewLine + Environment.NewLine + ErrorText, _caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else
        MessageBox.Show("Gebote zur Restwertanfrage konnte nicht abgeholt werden." + Environment.NewLine + Environment.NewLine + ErrorText, _caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return result;
    }

  }
}
