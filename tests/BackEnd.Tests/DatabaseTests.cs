/*
 * Checks the data layer's engine and two data-access classes against the test database. The tests
 * cover save, reload, update and delete of a plausibility row, the error on inserting the same key
 * twice, rollback of an insert, the default a single-value query gives for NULL, and primary key
 * generation. Each test opens its own engine in a using block. Tests that keep a report row create
 * it with a random id and delete it in finally, so a failed assert does not leave it behind.
 */
using System;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>The data layer 013 over the Gupta.SQLBase.Data stand-in and the CPDB test database.</summary>
    public class DatabaseTests
    {
        /// <summary>
        /// Shared by the report ids and the test table names.
        /// </summary>
        private static readonly Random Ids = new Random();

        private static DatabaseEngine Connect()
        {
            // Fixed SYSADM login on the test database; the engine is connected before it is
            // returned, and the caller disposes it.
            var engine = new DatabaseEngine(new DatabaseConnectionParams(TestDb.Name, "SYSADM", "SYSADM"));
            engine.Connect();
            return engine;
        }

        private static int NewGutachten(DatabaseEngine engine)
        {
            // Ids fall in 900000000..989999999, a range apart from the one
            // CalculationServiceJobTests uses.
            int id = 900000000 + Ids.Next(90000000);
            engine.Command.CommandText = "insert into T_GU_GD (ID) values (:pID)";
            // The engine's Command is reused across statements, so parameters of the previous
            // statement are cleared before pID is added.
            engine.ClearParameters();
            engine.AddParameter("pID", id);
            engine.ExecuteNonQuery();
            return id;
        }

        private static void DeleteGutachten(DatabaseEngine engine, int id)
        {
            engine.Command.CommandText = "delete from T_GU_GD where ID = :pID";
            engine.ClearParameters();
            engine.AddParameter("pID", id);
            engine.ExecuteNonQuery();
        }

        [Fact]
        public void SaveLoadUpdateDelete()
        {
            using (var engine = Connect())
            {
                int guId = NewGutachten(engine);
                try
                {
                    var access = new ErgebnisPlausibilitaetDataAccess(engine);
                    // Save on a Gu_id with no row inserts it.
                    access.Save(new ErgebnisPlausibilitaetData { Gu_id = guId, Plausibel_id = 1 });
                    Assert.Equal(1, access.Load(guId).Plausibel_id);

                    // A second Save on the same Gu_id updates the row, so Load gives 5 rather than
                    // failing or finding the old value.
                    access.Save(new ErgebnisPlausibilitaetData { Gu_id = guId, Plausibel_id = 5 });
                    Assert.Equal(5, access.Load(guId).Plausibel_id);

                    access.Delete(new ErgebnisPlausibilitaetData { Gu_id = guId });
                    // After Delete, Load still returns an object; a missing row shows as Gu_id
                    // int.MinValue.
                    Assert.Equal(int.MinValue, access.Load(guId).Gu_id);
                }
                finally
                {
                    DeleteGutachten(engine, guId);
                }
            }
        }

        [Fact]
        public void DuplicateKeyGivesSqlBaseCode()
        {
            using (var engine = Connect())
            {
                int guId = NewGutachten(engine);
                try
                {
                    var access = new ErgebnisPlausibilitaetDataAccess(engine);
                    var data = new ErgebnisPlausibilitaetData { Gu_id = guId, Plausibel_id = 1 };
                    access.SaveOnlyInsert(data);
                    // The second insert of the same key throws DatabaseException carrying the
                    // duplicate-key code and the failing statement, which names the table.
                    var ex = Assert.Throws<DatabaseException>(() => access.SaveOnlyInsert(data));
                    Assert.Equal(DatabaseError.SQL_DuplicateDataPrimaryKey, ex.SqlErrorCode);
                    Assert.Contains("T_GU_ERGEBNIS_PLAUSIBILITAET", ex.SqlStatement);
                    access.Delete(data);
                }
                finally
                {
                    DeleteGutachten(engine, guId);
                }
            }
        }

        [Fact]
        public void TransactionRollbackDropsTheRow()
        {
            using (var engine = Connect())
            {
                // The insert runs inside the transaction, so Rollback removes it and no cleanup is
                // needed.
                engine.BeginTransaction();
                int guId = NewGutachten(engine);
                engine.Rollback();
                Assert.Equal(0, engine.ExecuteSingleQuery<int>("select count(*) from T_GU_GD where ID = " + guId));
            }
        }

        [Fact]
        public void SingleQueryOfNullGivesTheDefault()
        {
            using (var engine = Connect())
                Assert.Equal(default(DateTime), engine.ExecuteSingleQuery<DateTime>("select MIN( GDATUM ) from T_GU_GD where 1 = 0"));
        }

        [Fact]
        public void NewPrimaryKeyFromCounterOrMaximum()
        {
            using (var engine = Connect())
            {
                var einstellungen = new EinstellungenDataAccess(engine);
                // A random table name gets its own T_PKEY counter row, set to 41.
                string table = "T_TEST_" + Ids.Next(1000000);
                engine.Command.CommandText = "insert into T_PKEY (TAB_NAME, PKEY) values (:pTAB, :pKEY)";
                engine.ClearParameters();
                engine.AddParameter("pTAB", table);
                engine.AddParameter("pKEY", 41);
                engine.ExecuteNonQuery();
                try
                {
                    // Each call raises the stored counter by one and returns it: 41 gives 42, then
                    // 43.
                    Assert.Equal(42, einstellungen.GetNewPrimaryKey(table, "ID"));
                    Assert.Equal(43, einstellungen.GetNewPrimaryKey(table, "ID"));
                }
                finally
                {
                    engine.Command.CommandText = "delete from T_PKEY where TAB_NAME = :pTAB";
                    engine.ClearParameters();
                    engine.AddParameter("pTAB", table);
                    engine.ExecuteNonQuery();
                }

                // no counter row: @IF(@ISNA(MAX(ID)), 0, MAX(ID)) + 1 over the table
                int guId = NewGutachten(engine);
                try
                {
                    // With no counter row the key is MAX(ID) + 1 over the table, so it lies above
                    // the report just inserted.
                    Assert.True(einstellungen.GetNewPrimaryKey("T_GU_GD", "ID") > guId);
                    // An empty table name gives -99.
                    Assert.Equal(-99, einstellungen.GetNewPrimaryKey("", "ID"));
                }
                finally
                {
                    DeleteGutachten(engine, guId);
                }
            }
        }
    }
}
