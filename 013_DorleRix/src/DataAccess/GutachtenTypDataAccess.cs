/*
 * Reads rows of T_GTYP as GutachtenTypData, either one by ID or all of them. Both loaders start
 * from the same column list and FROM clause and add only what differs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess;

public class GutachtenTypDataAccess : DataAccessBase<GutachtenTypData>
{
    private StringBuilder SelectStatementWithFrom
    {
        // A new builder is made on each access, so appending a WHERE clause never alters the
        // shared text.
        get
        {
            // ReSharper disable once UseObjectOrCollectionInitializer
            var query = new StringBuilder();
            query.AppendLine("SELECT ");
            query.AppendLine("    ID, NAME, TYP_ID, GUBER, BETREFF ");
            query.AppendLine("FROM    T_GTYP ");
            return query;
        }
    }

    public GutachtenTypDataAccess(DatabaseEngine engine)
        : base(engine)
    {
    }

    public GutachtenTypData? Load(int gTypId)
    {
        var query = new StringBuilder();
        query.Append(SelectStatementWithFrom);
        // The placeholder nID must match the name bound on the next lines.
        query.AppendLine("WHERE   ID = :nID ");
        Engine.ClearParameters();
        Engine.AddParameter("nID", gTypId);
        var result = Engine.ExecuteQuery<GutachtenTypData>(query.ToString());
        // No matching row gives null, so callers must check the result.
        return result.FirstOrDefault();
    }

    public List<GutachtenTypData> Load()
    {
        var query = new StringBuilder();
        query.Append(SelectStatementWithFrom);
        Engine.ClearParameters();
        // Without ORDER BY, the row order is whatever the database returns.
        return Engine.ExecuteQuery<GutachtenTypData>(query.ToString());
    }

    protected override void OnDelete(GutachtenTypData value)
    {
        throw new System.NotImplementedException();
    }

    protected override void OnInsert(GutachtenTypData value)
    {
        throw new System.NotImplementedException();
    }

    protected override void OnUpdate(GutachtenTypData value)
    {
        throw new System.NotImplementedException();
    }

    protected override bool OnValidate(GutachtenTypData value)
    {
        throw new System.NotImplementedException();
    }
}
