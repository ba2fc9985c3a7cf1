/*
 * Reads, inserts and deletes rows of T_ANMELDE through the shared DatabaseEngine and maps them to
 * AnmeldeData. Each operation clears the engine's parameters, binds its own and then runs its
 * statement, so calls must not interleave on one engine.
 */
using System;
using DorleRix.Basis;
using DorleRix.Data;
using System.Text;

namespace DorleRix.DataAccess;

public class AnmeldeDataAccess : DataAccessBase<AnmeldeData>
{
    public AnmeldeDataAccess(DatabaseEngine engine) : base(engine)
    {

    }

    public AnmeldeData Load(int id)
    {
        var query = new StringBuilder();
        query.Append("select ID, ANWENDUNG, ANMELDER, SEIT from T_ANMELDE where ID = :pID ");
        Engine.ClearParameters();
        Engine.AddParameter("pID", id);
        var list = Engine.ExecuteQuery<AnmeldeData>(query.ToString());
        if ((list != null) && (list.Count > 0))
        {
            // The row is matched again by Id in memory. An empty result and a missing match both
            // yield a new AnmeldeData rather than null.
            return list.Find(match => match.Id.Equals(id)) ?? new AnmeldeData();
        }
        return new AnmeldeData();
    }

    protected override void OnDelete(AnmeldeData value)
    {
        // Ids of zero or below are rejected before any SQL runs.
        if (value.Id <= 0)
        {
            throw new ArgumentOutOfRangeException("AnmeldeData, Id");
        }

        CommandText = "delete from T_ANMELDE where ID = :pID ";
        Engine.ClearParameters();
        Engine.AddParameter("pID", value.Id);
        Engine.ExecuteNonQuery();
    }

    protected override void OnInsert(AnmeldeData value)
    {
        if (value.Id <= 0)
        {
            // A missing id is filled in on the passed object itself, so the caller sees the new
            // key after the insert. The key lookup uses the same engine, which is why the
            // parameters are cleared only afterwards.
            value.Id = new EinstellungenDataAccess(Engine).GetNewPrimaryKey("T_ANMELDE", "ID");
        }

        var sqlCommand = new StringBuilder();
        sqlCommand.AppendLine("insert into T_ANMELDE (");
        sqlCommand.AppendLine("ID, ANWENDUNG, ANMELDER, SEIT ");
        sqlCommand.AppendLine(") values (");
        sqlCommand.AppendLine(":pID, :pANWENDUNG, :pANMELDER, :pSEIT ");
        sqlCommand.AppendLine(") ");

        Engine.ClearParameters();
        SetSqlParameters(value);
        CommandText = sqlCommand.ToString();
        Engine.ExecuteNonQuery();
    }

    protected override void OnUpdate(AnmeldeData value)
    {
        throw new NotImplementedException();
    }

    protected override bool OnValidate(AnmeldeData value)
    {
        // A null value throws instead of setting an error text.
        if (value == null)
        {
            throw new ArgumentNullException("AnmeldeData, value: Objekt nicht initialisiert.");
        }
        return true;
    }

    private void SetSqlParameters(AnmeldeData value)
    {
        Engine.SetValue("pID", value.Id);
        Engine.SetValue("pANWENDUNG", value.Anwendung);
        Engine.SetValue("pANMELDER", value.Anmelder);
        Engine.SetValue("pSEIT", value.Seit);
    }
}
