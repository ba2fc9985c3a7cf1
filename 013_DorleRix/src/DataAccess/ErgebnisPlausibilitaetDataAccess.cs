/*
 * Stores one plausibility result per report in T_GU_ERGEBNIS_PLAUSIBILITAET, keyed by GU_ID. Load
 * reads the result. Insert, update and delete each clear the engine parameters, bind GU_ID and,
 * except for delete, PLAUSIBEL_ID, then set CommandText and run it. Validation reports problems
 * through ErrorText instead of throwing.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System.Text;

namespace DorleRix.DataAccess;

public class ErgebnisPlausibilitaetDataAccess : DataAccessBase<ErgebnisPlausibilitaetData>
{
    public const int PLAUSIBILITAET_TEXT_ID_HERGANG_BEKANNT = 1;
    public const int PLAUSIBILITAET_TEXT_ID_NICHT_PLAUSIBEL = 5;

    public ErgebnisPlausibilitaetDataAccess(DatabaseEngine engine) : base(engine)
    {

    }

    public ErgebnisPlausibilitaetData Load(int gutachtenId)
    {
        var sqlCommand = new StringBuilder();
        sqlCommand.AppendLine("select  GU_ID, PLAUSIBEL_ID ");
        sqlCommand.AppendLine("from    T_GU_ERGEBNIS_PLAUSIBILITAET ");
        sqlCommand.AppendLine("where   GU_ID = :pGU_ID ");
        Engine.ClearParameters();
        Engine.AddParameter("pGU_ID", gutachtenId);
        var result = Engine.ExecuteQuery<ErgebnisPlausibilitaetData>(sqlCommand.ToString());
        if ((result != null) && (result.Count > 0))
        {
            // If several rows share the GU_ID, only the first one returned is used. No row gives a
            // new, empty instance, so callers need no null check.
            return result[0];
        }
        else
        {
            return new ErgebnisPlausibilitaetData();
        }
    }

    protected override void OnDelete(ErgebnisPlausibilitaetData value)
    {
        var sqlCommand = new StringBuilder();
        sqlCommand.AppendLine("delete from T_GU_ERGEBNIS_PLAUSIBILITAET ");
        sqlCommand.AppendLine("where 	GU_ID = :pGU_ID ");
        Engine.ClearParameters();
        // Only the key is bound here, because the statement references nothing else.
        Engine.SetValue("pGU_ID", value.Gu_id);
        CommandText = sqlCommand.ToString();
        Engine.ExecuteNonQuery();
    }

    protected override void OnInsert(ErgebnisPlausibilitaetData value)
    {
        var sqlCommand = new StringBuilder();
        sqlCommand.AppendLine("insert into T_GU_ERGEBNIS_PLAUSIBILITAET (");
        sqlCommand.AppendLine("	GU_ID, ");
        sqlCommand.AppendLine("	PLAUSIBEL_ID ");
        sqlCommand.AppendLine(") values ( ");
        sqlCommand.AppendLine("	:pGU_ID, ");
        sqlCommand.AppendLine("	:pPLAUSIBEL_ID ");
        sqlCommand.AppendLine(") ");
        Engine.ClearParameters();
        SetSqlParameters(value);
        CommandText = sqlCommand.ToString();
        Engine.ExecuteNonQuery();
    }

    protected override void OnUpdate(ErgebnisPlausibilitaetData value)
    {
        var sqlCommand = new StringBuilder();
        sqlCommand.AppendLine("update T_GU_ERGEBNIS_PLAUSIBILITAET ");
        sqlCommand.AppendLine("set ");
        sqlCommand.AppendLine("	PLAUSIBEL_ID = :pPLAUSIBEL_ID ");
        // The update is keyed on GU_ID alone, so it changes every row with that id; if there is no
        // such row, the statement changes nothing.
        sqlCommand.AppendLine("where 	GU_ID = :pGU_ID ");
        Engine.ClearParameters();
        SetSqlParameters(value);
        CommandText = sqlCommand.ToString();
        Engine.ExecuteNonQuery();
    }

    protected override bool OnValidate(ErgebnisPlausibilitaetData value)
    {
        if (value == null)
        {
            ErrorText = "Objekt nicht initialisiert.";
            return false;
        }

        // Beyond the null check, the object's own Validate decides, and its message is passed on
        // unchanged in ErrorText.
        if (!value.Validate(out var errorText))
        {
            ErrorText = errorText;
            return false;
        }
        return true;
    }

    private void SetSqlParameters(ErgebnisPlausibilitaetData value)
    {
        // Both values are bound for insert and update alike, because both statements name both
        // parameters.
        Engine.SetValue("pGU_ID", value.Gu_id);
        Engine.SetValue("pPLAUSIBEL_ID", value.Plausibel_id);
    }
}
