using System;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace BackEnd.Tests
{
    /// <summary>
    /// The service stand-ins (stubs/ServiceStandIns) for the job tests: started once a run on port 8090, as
    /// the host's config (examples/InteropHost/App.config, the tests' config too) and settings.sql name it.
    /// </summary>
    public static class StandIns
    {
        private static readonly Lazy<bool> Started = new Lazy<bool>(() =>
        {
            // The program reaches each service on a host of its own; here all of them answer on one, and the
            // test run calls them all from one process: the per-host connection limit (2 under Mono) is raised.
            ServicePointManager.DefaultConnectionLimit = 32;
            return ServiceStandIns.Program.Start(8090) != null;
        });

        /// <summary>Starts the stand-ins if not yet running and loads settings.sql into the test database.</summary>
        public static void Start()
        {
            _ = Started.Value;
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "BackEnd.sln")))
                root = Path.GetDirectoryName(root);
            var psql = new ProcessStartInfo("psql", "-q -v ON_ERROR_STOP=1 -h " + (Environment.GetEnvironmentVariable("SQLBASE_HOST") ?? "127.0.0.1")
                + " -p " + (Environment.GetEnvironmentVariable("SQLBASE_PORT") ?? "5432") + " -U SYSADM -d " + TestDb.Name
                + " -f " + Path.Combine(root, "stubs", "ServiceStandIns", "settings.sql")) { UseShellExecute = false, RedirectStandardError = true };
            psql.EnvironmentVariables["PGPASSWORD"] = "SYSADM";
            using (Process process = Process.Start(psql))
            {
                string errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("settings.sql: " + errors);
            }
        }

        /// <summary>A local URL on which nothing listens.</summary>
        public static string ClosedUrl(string path)
        {
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/" + path;
        }
    }
}
