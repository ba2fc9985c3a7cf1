/*
 * Runs the ObrilixEgubImport for a firm, branch and date range and reports any failure in a
 * message box.
 */
using System;
using System.Windows.Forms;
using CombiPlusCore;
using LormeMex.Obrilix.Egub;

namespace CombiPlusInterop.Obrilix
{
  public class EgubImport : BasisInterop
  {
    public EgubImport(string dbName, int userId)
      : base(dbName, userId)
    {
    }

    public bool Load(int firmaId, int filialeId, DateTime zeitraumAb, DateTime zeitraumBis)
    {
      // Returns false without running the import or touching ErrorText when the base class reports
      // it is not initialized.
      if (!Initialized) return false;
      ObrilixEgubImport obrilixEgubImport = new ObrilixEgubImport(DbName, UserId);
      ObrilixEgubErrors fehler = obrilixEgubImport.Start(firmaId, filialeId, zeitraumAb, zeitraumBis);
      ErrorText = obrilixEgubImport.ErrorText;
      if (fehler == ObrilixEgubErrors.None) return true;

      // The dialog joins the factory's text for the error enum with the importer's ErrorText.
      MessageBox.Show(ObrilixEgubErrorFactory.GetFehlerText(fehler) + Environment.NewLine + ErrorText, "Import GTÜ-EGUB",
                      MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return false;
    }
  }
}
