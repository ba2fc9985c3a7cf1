using System;
using System.Data;
using DorleRix.Basis;
using Xunit;

namespace BackEnd.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void Smoke()
        {
            using (var engine = new DatabaseEngine(new DatabaseConnectionParams(TestDb.Name, "SYSADM", "SYSADM")))
            {
                engine.Connect();
                engine.Command.CommandText = "select ID, NAME, DT, BETRAG, @IF(@ISNA(NAME), 'x', @UPPER(NAME)) as U from T_SMOKE where ID = :pID";
                engine.AddParamter("pID", "1");
                engine.ExecuteReader();
                Assert.True(engine.Read());
                Assert.Equal(1, engine.GetValue<int>("ID"));
                Assert.Equal("A", engine.GetValue<string>("U"));
                var ds = new DataSet();
                engine.FillSchema(ds, "T");
                engine.Fill(ds, "T");
                Assert.Equal(1, ds.Tables["T"].Rows.Count);
                Assert.Equal("BETRAG", ds.Tables["T"].Columns[3].ColumnName);
                engine.Command.CommandText = "insert into T_SMOKE (ID, NAME, BETRAG) values (:pID, :pN, :pB)";
                engine.ClearParameters();
                engine.AddParamter("pID", 1); engine.AddParamter("pN", true); engine.AddParamter("pB", 2.5m);
                var ex = Assert.Throws<DatabaseException>(() => engine.ExecuteNonQuery());
                Assert.Equal(805, ex.SqlErrorCode);
            }
        }
    }
}
