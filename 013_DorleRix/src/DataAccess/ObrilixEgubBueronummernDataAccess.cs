/*
 * Looks up the rows of T_EGUB_BUERONUMMERN for one BUERONR, each with its UNTERBUERONR, FIRMA_ID
 * and FILIALE_ID.
 */
using System;
using System.Collections.Generic;
using DorleRix.Basis;
using DorleRix.Data;
using System.Text;

namespace DorleRix.DataAccess;

public class ObrilixEgubBueronummernDataAccess : DataAccessBase<ObrilixEgubBueronummernData>
{

    public ObrilixEgubBueronummernDataAccess(DatabaseEngine engine) : base(engine)
    {

    }

    public List<ObrilixEgubBueronummernData> Load(string bueroNummer)
    {
        var sqlCommand = new StringBuilder();
        sqlCommand.AppendLine("select  BUERONR, UNTERBUERONR, FIRMA_ID, FILIALE_ID ");
        sqlCommand.AppendLine("from    T_EGUB_BUERONUMMERN ");
        sqlCommand.AppendLine("where 	BUERONR = :pBUERONR ");
        Engine.ClearParameters();
        // An empty or null bueroNummer is bound as given, with no check first.
        Engine.SetValue("pBUERONR", bueroNummer);
        // All rows for the number come back as a list, so one BUERONR can map to several entries.
        // The engine's result is returned as is, without a null fallback.
        return Engine.ExecuteQuery<ObrilixEgubBueronummernData>(sqlCommand.ToString());
    }

    protected override void OnDelete(ObrilixEgubBueronummernData value)
    {
        throw new NotImplementedException();
    }

    protected override void OnInsert(ObrilixEgubBueronummernData value)
    {
        throw new NotImplementedException();
    }

    protected override void OnUpdate(ObrilixEgubBueronummernData value)
    {
        throw new NotImplementedException();
    }

    protected override bool OnValidate(ObrilixEgubBueronummernData value)
    {
        throw new NotImplementedException();
    }
}
