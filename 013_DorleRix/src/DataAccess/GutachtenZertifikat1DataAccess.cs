/*
 * Reads the certificate row of one report from T_GUZERTIFIKAT1 by GU_ID and maps it to
 * GutachtenZertifikat1Data.
 */
using System;
using System.Linq;
using DorleRix.Basis;
using DorleRix.Data;
using System.Text;

namespace DorleRix.DataAccess;

public class GutachtenZertifikat1DataAccess : DataAccessBase<GutachtenZertifikat1Data>
{
    public GutachtenZertifikat1DataAccess(DatabaseEngine engine) : base(engine)
    {

    }

    public GutachtenZertifikat1Data Load(int gutachtenId)
    {
        var sqlCommand = new StringBuilder();
        // Using Append here is harmless, because the next line starts with a tab that separates
        // select from GU_ID.
        sqlCommand.Append("select ");
        sqlCommand.AppendLine("	GU_ID, ");
        sqlCommand.AppendLine("	INTERNAKTIV, ");
        sqlCommand.AppendLine("	SENDAKTIV, ");
        sqlCommand.AppendLine("	SPERRE, ");
        sqlCommand.AppendLine("	GDATUM, ");
        sqlCommand.AppendLine("	VUNR_ID, ");
        sqlCommand.AppendLine("	FKZ, ");
        sqlCommand.AppendLine("	ZERTNR, ");
        sqlCommand.AppendLine("	ZERTSTATUS, ");
        sqlCommand.AppendLine("	ZERTSTATUSTXT, ");
        sqlCommand.AppendLine("	QCOK, ");
        sqlCommand.AppendLine("	RENR, ");
        sqlCommand.AppendLine("	ZERTSTATUS_ID ");
        sqlCommand.AppendLine("from    T_GUZERTIFIKAT1 ");
        sqlCommand.AppendLine("where 	GU_ID = :pGU_ID");
        // Parameters from an earlier statement on the shared engine are removed before pGU_ID is
        // bound.
        Engine.ClearParameters();
        Engine.AddParameter("pGU_ID", gutachtenId);
        // Only the first matching row is used. No row gives a new instance, so the result is never
        // null, and callers can tell a missing row from an empty one only by checking its fields.
        return Engine.ExecuteQuery<GutachtenZertifikat1Data>(sqlCommand.ToString()).FirstOrDefault() ?? new();
    }

    protected override void OnDelete(GutachtenZertifikat1Data value)
    {
        throw new NotImplementedException();
    }

    protected override void OnInsert(GutachtenZertifikat1Data value)
    {
        throw new NotImplementedException();
    }

    protected override void OnUpdate(GutachtenZertifikat1Data value)
    {
        throw new NotImplementedException();
    }

    protected override bool OnValidate(GutachtenZertifikat1Data value)
    {
        throw new NotImplementedException();
    }
}
