/*
 * Maintains the eGUB access data in T_EGUB_ZUGANGSDATEN, keyed by company and branch. The three
 * PI_ columns hold credentials and are mapped onto properties prefixed with Crypt. Load fetches
 * one record. CryptPassword and DecryptPassword read every row, convert those three fields with
 * the ToCrypt and ToDecrypt string extensions, and write all rows back through Save. The write
 * hook this class supplies is OnUpdate, which matches rows by FIRMA_ID and FILIALE_ID.
 */
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
  public class ObrilixEgubZugangsdatenDataAccess : DataAccessBase<ObrilixEgubZugangsdatenData>
  {
    /// <summary>
    /// A new StringBuilder is built on every read, so callers can append WHERE clauses without
    /// altering the base query used elsewhere. Only the PI_ columns are aliased, onto the
    /// Crypt-prefixed properties.
    /// </summary>
    private StringBuilder _selectStatementWithFrom
    {
      get
      {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("SELECT ");
        sb.AppendLine("\tFIRMA_ID, ");
        sb.AppendLine("\tFILIALE_ID, ");
        sb.AppendLine("\tBUERONR, ");
        sb.AppendLine("\tPI_BUERONR AS CryptPi_bueronr, ");
        sb.AppendLine("\tPI_NR AS CryptPi_nr, ");
        sb.AppendLine("\tPI_PW AS CryptPi_pw, ");
        sb.AppendLine("\tMAHNCODE_ID, ");
        sb.AppendLine("\tARTIKEL_ID, ");
        sb.AppendLine("\tVORGANGSART_ID, ");
        sb.AppendLine("\tKONTO_ID ");
        sb.AppendLine("FROM    T_EGUB_ZUGANGSDATEN ");
        return sb;
      }
    }

    public ObrilixEgubZugangsdatenDataAccess(DatabaseEngine engine) : base(engine) { }

    /// <summary>
    /// Returns the first row for the company/branch pair. If none exists it returns a new, empty
    /// object rather than null.
    /// </summary>
    public ObrilixEgubZugangsdatenData Load(int firmaId, int filialeId)
    {
      StringBuilder sb = new StringBuilder();
      sb.Append(_selectStatementWithFrom);
      sb.AppendLine("WHERE   FIRMA_ID = :pFIRMA_ID ");
      sb.AppendLine("AND     FILIALE_ID = :pFILIALE_ID ");

      Engine.ClearParameters();
      Engine.AddParameter("pFIRMA_ID", firmaId);
      Engine.AddParameter("pFILIALE_ID", filialeId);

      List<ObrilixEgubZugangsdatenData> items = Engine.ExecuteQuery<ObrilixEgubZugangsdatenData>(sb.ToString());
      if (items != null && items.Count > 0)
      {
        return items.First();
      }
      return new ObrilixEgubZugangsdatenData();
    }

    /// <summary>
    /// Encrypts every PI_ value that is not yet encrypted. A field is treated as plain text when
    /// decrypting it gives an empty string or gives the value back unchanged. For example, a value
    /// whose ToDecrypt result equals itself gets ToCrypt applied, while one that decrypts to a
    /// different non-empty string is left as it is. Empty fields are skipped. Save runs only when
    /// the table has at least one row.
    /// </summary>
    public void CryptPassword()
    {
      StringBuilder sb = new StringBuilder();
      sb.Append(_selectStatementWithFrom);
      Engine.ClearParameters();

      List<ObrilixEgubZugangsdatenData> items = Engine.ExecuteQuery<ObrilixEgubZugangsdatenData>(sb.ToString());
      if (items != null && items.Count > 0)
      {
        foreach (var item in items)
        {
          if (!string.IsNullOrEmpty(item.CryptPi_bueronr))
          {
            // This check keeps already encrypted values from being encrypted a second time when
            // the method is run again.
            if (string.IsNullOrEmpty(item.CryptPi_bueronr.ToDecrypt()) || item.CryptPi_bueronr.ToDecrypt() == item.CryptPi_bueronr)
            {
              item.CryptPi_bueronr = item.CryptPi_bueronr.ToCrypt();
            }
          }
          if (!string.IsNullOrEmpty(item.CryptPi_nr))
          {
            if (string.IsNullOrEmpty(item.CryptPi_nr.ToDecrypt()) || item.CryptPi_nr.ToDecrypt() == item.CryptPi_nr)
            {
              item.CryptPi_nr = item.CryptPi_nr.ToCrypt();
            }
          }
          if (!string.IsNullOrEmpty(item.CryptPi_pw))
          {
            if (string.IsNullOrEmpty(item.CryptPi_pw.ToDecrypt()) || item.CryptPi_pw.ToDecrypt() == item.CryptPi_pw)
            {
              item.CryptPi_pw = item.CryptPi_pw.ToCrypt();
            }
          }
        }
        Save(items);
      }
    }

    /// <summary>
    /// Replaces each PI_ field with its decrypted form whenever decryption gives a non-empty
    /// result; otherwise the stored value is kept. All rows are then written back in one Save call.
    /// </summary>
    public void DecryptPassword()
    {
      StringBuilder sb = new StringBuilder();
      sb.Append(_selectStatementWithFrom);
      Engine.ClearParameters();

      List<ObrilixEgubZugangsdatenData> items = Engine.ExecuteQuery<ObrilixEgubZugangsdatenData>(sb.ToString());
      if (items != null && items.Count > 0)
      {
        foreach (var item in items)
        {
          if (!string.IsNullOrEmpty(item.CryptPi_bueronr.ToDecrypt()))
          {
            item.CryptPi_bueronr = item.CryptPi_bueronr.ToDecrypt();
          }
          if (!string.IsNullOrEmpty(item.CryptPi_nr.ToDecrypt()))
          {
            item.CryptPi_nr = item.CryptPi_nr.ToDecrypt();
          }
          if (!string.IsNullOrEmpty(item.CryptPi_pw.ToDecrypt()))
          {
            item.CryptPi_pw = item.CryptPi_pw.ToDecrypt();
          }
        }
        Save(items);
      }
    }

    /// <summary>
    /// The WHERE clause uses the composite key FIRMA_ID and FILIALE_ID, so those two columns are
    /// never changed; all others are overwritten, the PI_ columns with whatever the Crypt
    /// properties hold.
    /// </summary>
    protected override void OnUpdate(ObrilixEgubZugangsdatenData value)
    {
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("update T_EGUB_ZUGANGSDATEN ");
      sb.AppendLine("set ");
      sb.AppendLine("\tBUERONR = :pBUERONR, ");
      sb.AppendLine("\tPI_BUERONR = :pPI_BUERONR, ");
      sb.AppendLine("\tPI_NR = :pPI_NR, ");
      sb.AppendLine("\tPI_PW = :pPI_PW, ");
      sb.AppendLine("\tMAHNCODE_ID = :pMAHNCODE_ID, ");
      sb.AppendLine("\tARTIKEL_ID = :pARTIKEL_ID, ");
      sb.AppendLine("\tVORGANGSART_ID = :pVORGANGSART_ID, ");
      sb.AppendLine("\tKONTO_ID = :pKONTO_ID ");
      sb.AppendLine("WHERE   FIRMA_ID = :pFIRMA_ID ");
      sb.AppendLine("AND     FILIALE_ID = :pFILIALE_ID ");

      Engine.ClearParameters();
      SetSqlParameters(value);
      CommandText = sb.ToString();

      Engine.ExecuteNonQuery();
    }

    /// <summary>
    /// pFIRMA_ID and pFILIALE_ID only select the row in OnUpdate; the remaining parameters supply
    /// its new values.
    /// </summary>
    private void SetSqlParameters(ObrilixEgubZugangsdatenData value)
    {
      Engine.SetValue("pFIRMA_ID", value.Firma_id);
      Engine.SetValue("pFILIALE_ID", value.Filiale_id);
      Engine.SetValue("pBUERONR", value.Bueronr);
      Engine.SetValue("pPI_BUERONR", value.CryptPi_bueronr);
      Engine.SetValue("pPI_NR", value.CryptPi_nr);
      Engine.SetValue("pPI_PW", value.CryptPi_pw);
      Engine.SetValue("pMAHNCODE_ID", value.Mahncode_id);
      Engine.SetValue("pARTIKEL_ID", value.Artikel_id);
      Engine.SetValue("pVORGANGSART_ID", value.Vorgangsart_id);
      Engine.SetValue("pKONTO_ID", value.Konto_id);
    }
  }
}
