using System;

namespace BackEnd.Tests
{
    /// <summary>The test database's name: BACKEND_TEST_DB, else CPDB (created by 013_DorleRix/sql/create-database.sh).</summary>
    public static class TestDb
    {
        public static string Name => Environment.GetEnvironmentVariable("BACKEND_TEST_DB") ?? "CPDB";
    }
}
