using System;
using DorleRix.Basis;

// The jobs share one test database and its settings rows: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    /// <summary>The test database's name: BACKEND_TEST_DB, else CPDB (created by 013_DorleRix/sql/create-database.sh).</summary>
    public static class TestDb
    {
        public static string Name => Environment.GetEnvironmentVariable("BACKEND_TEST_DB") ?? "CPDB";

        /// <summary>Runs a statement with the values bound as :p0, :p1, ...; gives the row count.</summary>
        public static int Run(string sql, params object[] values) => (int)Execute(sql, values, false);

        /// <summary>Runs a query with the values bound as :p0, :p1, ...; gives the first value.</summary>
        public static object Scalar(string sql, params object[] values) => Execute(sql, values, true);

        /// <summary>A connected engine on the test database.</summary>
        public static DatabaseEngine Connect()
        {
            var engine = new DatabaseEngine(new DatabaseConnectionParams(Name, "SYSADM", "SYSADM"));
            engine.Connect();
            return engine;
        }

        /// <summary>Runs a statement on the engine with the values bound as :p0, :p1, ...</summary>
        public static int Sql(DatabaseEngine engine, string sql, params object[] values)
        {
            Bind(engine, sql, values);
            return engine.ExecuteNonQuery();
        }

        private static void Bind(DatabaseEngine engine, string sql, object[] values)
        {
            engine.Command.CommandText = sql;
            engine.ClearParameters();
            for (int i = 0; i < values.Length; i++)
                engine.AddParameter("p" + i, values[i]);
        }

        private static object Execute(string sql, object[] values, bool scalar)
        {
            using (var engine = Connect())
            {
                if (!scalar)
                    return Sql(engine, sql, values);
                Bind(engine, sql, values);
                return engine.Command.ExecuteScalar();
            }
        }
    }
}
