using System;

// The jobs share one test database and its settings rows: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    /// <summary>The test database's name: BACKEND_TEST_DB, else CPDB (created by 013_DorleRix/sql/create-database.sh).</summary>
    public static class TestDb
    {
        public static string Name => Environment.GetEnvironmentVariable("BACKEND_TEST_DB") ?? "CPDB";
    }
}
