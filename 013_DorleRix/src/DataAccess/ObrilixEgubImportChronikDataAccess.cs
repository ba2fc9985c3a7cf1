/*
 * Validates, inserts and updates rows of the import log table T_EGUB_IMPORTCHRONIK by overriding
 * the write hooks of DataAccessBase. OnInsert and OnUpdate both bind their values through
 * SetSqlParameters, so the two statements must keep the same placeholder names. Both run in the
 * same order: clear the engine, bind the values, set CommandText, then execute.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System.Text;

namespace DorleRix.DataAccess
{
  public class ObrilixEgubImportChronikDataAccess : DataAccessBase<ObrilixEgubImportChronikData>
  {
    public ObrilixEgubImportChronikDataAccess(DatabaseEngine engine) : base(engine) { }

    /// <summary>
    /// Rejects a null object with a fixed message. Otherwise it defers to the object's own Validate
    /// and copies that method's error text into ErrorText, so the caller sees why the row was
    /// refused.
    /// </summary>
    protected override bool OnValidate(ObrilixEgubImportChronikData value)
    {
        if (value is null)
        {
            ErrorText = "Objekt nicht initialisiert.";
            return false;
        }
        if (!value.Validate(out string errorText))
        {
            ErrorText = errorText;
            return false;
        }
        return true;
    }

    /// <summary>
    /// The ID is supplied by the caller through pID rather than generated in this statement, so
    /// value.Id must already be set before insert.
    /// </summary>
    protected override void OnInsert(ObrilixEgubImportChronikData value)
    {
      StringBuilder sb = new StringBuilder();

      sb.AppendLine("insert into T_EGUB_IMPORTCHRONIK ( ");
      sb.AppendLine("    ID, ");
      sb.AppendLine("    LAUFAM, DATUMVON, DATUMBIS, BUERONR, MAHNCODE_ID, ARTIKEL_ID, VORGANGSART_ID, KONTO_ID, ");
      sb.AppendLine("    DATEINAME, ERRORCODE, ERRORTEXT, PROTOKOLLTEXT ");
      sb.AppendLine(") values ( ");
      sb.AppendLine("    :pID, ");
      sb.AppendLine("    :pLAUFAM, :pDATUMVON, :pDATUMBIS, :pBUERONR, :pMAHNCODE_ID, :pARTIKEL_ID, :pVORGANGSART_ID, :pKONTO_ID, ");
      sb.AppendLine("    :pDATEINAME, :pERRORCODE, :pERRORTEXT, :pPROTOKOLLTEXT ");
      sb.AppendLine(") ");

      Engine.ClearParameters();
      SetSqlParameters(value);
      CommandText = sb.ToString();

      Engine.ExecuteNonQuery();
    }

    /// <summary>
    /// Rewrites every column except ID; pID selects the row to change.
    /// </summary>
    protected override void OnUpdate(ObrilixEgubImportChronikData value)
    {
      StringBuilder sb = new StringBuilder();

      sb.AppendLine("update T_EGUB_IMPORTCHRONIK ");
      sb.AppendLine("set ");
      sb.AppendLine("\tLAUFAM = :pLAUFAM, ");
      sb.AppendLine("\tDATUMVON = :pDATUMVON, ");
      sb.AppendLine("\tDATUMBIS = :pDATUMBIS, ");
      sb.AppendLine("\tBUERONR = :pBUERONR, ");
      sb.AppendLine("\tMAHNCODE_ID = :pMAHNCODE_ID, ");
      sb.AppendLine("\tARTIKEL_ID = :pARTIKEL_ID, ");
      sb.AppendLine("\tVORGANGSART_ID = :pVORGANGSART_ID, ");
      sb.AppendLine("\tKONTO_ID = :pKONTO_ID, ");
      sb.AppendLine("\tDATEINAME = :pDATEINAME, ");
      sb.AppendLine("\tERRORCODE = :pERRORCODE, ");
      sb.AppendLine("\tERRORTEXT = :pERRORTEXT, ");
      sb.AppendLine("\tPROTOKOLLTEXT = :pPROTOKOLLTEXT ");
      sb.AppendLine("where   ID = :pID ");

      Engine.ClearParameters();
      SetSqlParameters(value);
      CommandText = sb.ToString();

      Engine.ExecuteNonQuery();
    }

    /// <summary>
    /// Binds all thirteen values, including pID. Both the insert and the update statement use every
    /// one of them.
    /// </summary>
    private void SetSqlParameters(ObrilixEgubImportChronikData value)
    {
      Engine.SetValue("pID", value.Id);
      Engine.SetValue("pLAUFAM", value.Laufam);
      Engine.SetValue("pDATUMVON", value.Datumvon);
      Engine.SetValue("pDATUMBIS", value.Datumbis);
      Engine.SetValue("pBUERONR", value.Bueronr);
      Engine.SetValue("pMAHNCODE_ID", value.Mahncode_id);
      Engine.SetValue("pARTIKEL_ID", value.Artikel_id);
      Engine.SetValue("pVORGANGSART_ID", value.Vorgangsart_id);
      Engine.SetValue("pKONTO_ID", value.Konto_id);
      Engine.SetValue("pDATEINAME", value.Dateiname);
      Engine.SetValue("pERRORCODE", value.ErrorCode);
      Engine.SetValue("pERRORTEXT", value.ErrorText);
      Engine.SetValue("pPROTOKOLLTEXT", value.ProtokollText);
    }
  }
}
