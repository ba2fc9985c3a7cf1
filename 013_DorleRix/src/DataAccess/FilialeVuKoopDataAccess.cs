/*
 * Reads rows pairing FILIALE_ID with VUKOOP_ID, together with SNETZ_ID and MAIL_ID, from
 * T_FILIALE_VUKOOP. The single-item Load fetches the whole table and picks the entry in memory.
 */
using System;
using System.Collections.Generic;
using DorleRix.Basis;
using DorleRix.Data;
using System.Text;

namespace DorleRix.DataAccess;

public class FilialeVuKoopDataAccess : DataAccessBase<FilialeVuKoopData>
{
    public FilialeVuKoopDataAccess(DatabaseEngine engine) : base(engine)
    {
    }


    public FilialeVuKoopData Load(int filialeId, int vuKoopId)
    {
        var data = Load();
        // A pair with no match gives a new FilialeVuKoopData instead of null. Find returns the
        // first match in FILIALE_ID, VUKOOP_ID order.
        return data.Find(match => match.Filiale_id.Equals(filialeId)
                                  && match.Vukoop_id.Equals(vuKoopId)) ?? new FilialeVuKoopData();
    }

    public List<FilialeVuKoopData> Load()
    {
        var query = new StringBuilder();
        query.AppendLine(@"SELECT FILIALE_ID, VUKOOP_ID, SNETZ_ID, MAIL_ID ");
        query.AppendLine(@"FROM T_FILIALE_VUKOOP ");
        query.AppendLine(@"ORDER BY FILIALE_ID, VUKOOP_ID ");
        // Clearing drops parameters left by an earlier call, since this query binds none.
        Engine.ClearParameters();
        return Engine.ExecuteQuery<FilialeVuKoopData>(query.ToString());
    }

    protected override void OnDelete(FilialeVuKoopData value)
    {
        throw new NotImplementedException();
    }

    protected override void OnInsert(FilialeVuKoopData value)
    {
        throw new NotImplementedException();
    }

    protected override void OnUpdate(FilialeVuKoopData value)
    {
        throw new NotImplementedException();
    }

    protected override bool OnValidate(FilialeVuKoopData value)
    {
        throw new NotImplementedException();
    }
}
