/*
 * Runs the create and get jobs of four interop classes end to end, made and called as the host
 * makes them, on a report row built for each test, and checks the files and rows the jobs write.
 * The constructor points settings row 106 at a fresh temp folder, and Dispose puts the earlier
 * value back and deletes that folder. The xUnit collection keeps tests of that collection from
 * running at the same time while the row is changed. OnGutachten builds the report and vehicle
 * rows, passes the id to the test body and removes every row with that id afterwards.
 * CreateThenGet chains create, stored link id, get and file read on one interop object.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The jobs of the AudaPad TaskService, Gtmotive, SchwackeNet and Altedex through the interop classes of 010
    /// as the example host calls them, against the service stand-ins (settings.sql, user 1) on a report of the
    /// test's own. The report folders lie under the PDF folder of the settings (106), set for the run.
    /// </summary>
    [Collection("PDF folder setting")]
    public class CalculationServiceJobTests : IDisposable
    {
        /// <summary>
        /// Shared by the folder name and the report ids, one instance for all tests of the class.
        /// </summary>
        private static readonly Random Ids = new Random();
        /// <summary>
        /// Ends in a slash because file paths are built by plain concatenation, e.g. Next gives
        /// 4711 and the report id is 700000005:
        /// &lt;temp&gt;/calc-4711/G700000005/QAPTER/qapter.xml.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "calc-" + Ids.Next(1000000)) + "/";
        /// <summary>
        /// The value row 106 held before the test, as the scalar query returned it; Dispose
        /// restores it only when it is a string, so a missing or NULL value leaves the row absent
        /// afterwards.
        /// </summary>
        private readonly object _pdfFolder;

        public CalculationServiceJobTests()
        {
            StandIns.Start();
            // Read before the delete so Dispose can put it back.
            _pdfFolder = TestDb.Scalar("select WERT from T_EINST_STR where ID = 106");
            // Deleting first means the insert below does not meet a row 106 that is already there.
            TestDb.Run("delete from T_EINST_STR where ID = 106");
            TestDb.Run("insert into T_EINST_STR (ID, WERT) values (106, :p0)", _root);
        }

        public void Dispose()
        {
            TestDb.Run("delete from T_EINST_STR where ID = 106");
            if (_pdfFolder is string old)
                TestDb.Run("insert into T_EINST_STR (ID, WERT) values (106, :p0)", old);
            // Removes the report folders the jobs wrote, recursively.
            if (Directory.Exists(_root)) Directory.Delete(_root, true);
        }

        /// <summary>Runs the job steps on a new report (folder FPVERZ G + id, a vehicle of the VIN and plate), then
        /// deletes the report's rows in every table that holds a GU_ID and its own rows.</summary>
        private static void OnGutachten(string vin, string plate, Action<int> steps)
        {
            // Report ids fall in 700000000..789999999, apart from the 900000000..989999999 range
            // DatabaseTests uses.
            int id = 700000000 + Ids.Next(90000000);
            // GNR CALC-<id> is the report number that comes back in the job files, asserted as
            // ForeignCaseId and order_id below; both dates are today.
            TestDb.Run("insert into T_GU_GD (ID, GNR, GDATUM, SCDATUM) values (:p0, :p1, :p2, :p2)", id, "CALC-" + id, DateTime.Today);
            // FPVERZ G<id> names the report folder under row 106's path, the folder CreateThenGet
            // reads from.
            TestDb.Run("insert into T_GU_GD2 (ID, FPVERZ) values (:p0, :p1)", id, "G" + id);
            TestDb.Run("insert into T_GU_FZ (ID, GKZ, FNR, FKZ, KM_GELESEN_WERT) values (:p0, 0, :p1, :p2, 48000)", id, vin, plate);
            try
            {
                // Runs inside try so the cleanup below also runs when an assertion in the body
                // fails.
                steps(id);
            }
            finally
            {
                // Deletes the job rows by GU_ID in every table of schema public that has a gu_id
                // column, found through information_schema, so the test need not list which tables
                // a job wrote.
                using (var engine = TestDb.Connect())
                    foreach (var table in engine.ExecuteQuery<ServiceImportTests.SysTable>("select distinct TABLE_NAME as Name from information_schema.columns where COLUMN_NAME = 'gu_id' and TABLE_SCHEMA = 'public'"))
                        TestDb.Sql(engine, "delete from " + table.Name + " where GU_ID = :p0", id);
                // Then the rows keyed by the report id itself, with T_GU_GD last; T_GU_ERGEBNIS is
                // included because a job writes its totals there.
                foreach (string table in new[] { "T_GU_FZ", "T_GU_ERGEBNIS", "T_GU_GD2", "T_GU_GD" })
                    TestDb.Run("delete from " + table + " where ID = :p0", id);
            }
        }

        /// <summary>The interop class made as the host makes it, for the test database and user 1.</summary>
        private static object Interop(string className) => InteropHost.Program.Create(className, new[] { TestDb.Name, "1" });

        /// <summary>
        /// Passes every argument as a string and drops both out values; the callers unbox the
        /// returned object to bool.
        /// </summary>
        private static object Call(object interop, string method, params string[] arguments) =>
            InteropHost.Program.Call(interop, method, arguments, out _, out _);

        /// <summary>
        /// Read by reflection because the interop is held as object; used as the assertion message
        /// so a failed job shows its own error.
        /// </summary>
        private static string ErrorText(object interop) => (string)interop.GetType().GetProperty("ErrorText").GetValue(interop);

        /// <summary>Runs the create job on the report, reads the link id it stored (idQuery), runs the get job and gives
        /// the file it wrote below the report folder.</summary>
        private string CreateThenGet(int id, string className, string create, string idQuery, out string linkId, string get, string file, params string[] getArguments)
        {
            object interop = Interop(className);
            Assert.True((bool)Call(interop, create, id.ToString()), ErrorText(interop));
            // Convert.ToString turns NULL or a missing row into an empty string, so the next
            // assert fails when the create job stored no link id.
            linkId = Convert.ToString(TestDb.Scalar(idQuery, id));
            Assert.False(string.IsNullOrEmpty(linkId));
            // Get takes the report id first, then the test's extra arguments (e.g. id, false,
            // false, Rtf for the estimate job), and runs on the same interop object as create.
            Assert.True((bool)Call(interop, get, new[] { id.ToString() }.Concat(getArguments).ToArray()), ErrorText(interop));
            return File.ReadAllText(_root + "G" + id + "/" + file);
        }

        [Fact]
        public void AudaPadCreatesTaskAndGetsItWithTheServicesVehicle()
        {
            OnGutachten("WQC24000000000001", "HH-QC 241", id =>
            {
                // The task file must carry the stored task id, the manufacturer given for this VIN
                // and the report number as foreign case id.
                string task = CreateThenGet(id, "Audatex.AudaPad", "CreateTask", "select TASKID from T_GU_PAD3 where GU_ID = :p0", out string taskId,
                    "GetTask", "QAPTER/qapter.xml");
                Assert.Contains("<ItemId>" + taskId + "</ItemId>", task);
                Assert.Contains("<ManufacturerName>Volkswagen</ManufacturerName>", task);
                Assert.Contains("<ForeignCaseId>CALC-" + id + "</ForeignCaseId>", task);
            });
        }

        [Fact]
        public void GtmotiveCreatesEstimateAndGetsItCalculatedWithReport()
        {
            OnGutachten("WQC24000000000001", "HH-QC 241", id =>
            {
                // The estimate XML lies in a subfolder of the report folder and the PDF in the
                // report folder itself; the three extra arguments are passed through as given.
                string estimate = CreateThenGet(id, "Gtmotive.Gtmotive", "CreateTask", "select CALCULATION_ID from T_GU_FZ_GTMOTIVE where GU_ID = :p0",
                    out string calculationId, "GetTask", "gtmotive/gtmotiveEstimate.xml", "false", "false", "Rtf");
                Assert.Contains("<value>" + calculationId + "</value>", estimate);
                Assert.Contains("<id>1</id>", estimate);
                Assert.Contains("<taxBase>2485.80</taxBase>", estimate);
                // A PDF file begins with %PDF, so this checks the written file's type without
                // parsing it.
                Assert.StartsWith("%PDF", File.ReadAllText(_root + "G" + id + "/gtmotiveEstimate.pdf"));
            });
        }

        [Fact]
        public void SchwackeNetCreatesRepairCalculationAndGetsItPricedAtTheStandardRate()
        {
            OnGutachten("WQC24000000000001", "HH-QC 241", id =>
            {
                // Only the presence of the stored login id is checked, so its value is discarded.
                string text = CreateThenGet(id, "Schwacke.SchwackeNet", "CreateRepairCalculation", "select LOGIN_ID from T_GU_FZ_SCHWACKE where GU_ID = :p0",
                    out _, "GetRepairCalculation", "SCHWACKE/SchwackeKalkulation.txt", "false", "true", "false", "false");
                Assert.Contains("TotalAmountLabourCosts", text);
                // Parts 1210.30, 4.5 + 1.5 hours at 118/112 and 3 paint hours at 126 with 190 material (data/schwacke-*.xml).
                Assert.Equal(2477.30M, Convert.ToDecimal(TestDb.Scalar("select REPKON from T_GU_ERGEBNIS where ID = :p0", id)));
                Assert.Equal(4702401, Convert.ToInt32(TestDb.Scalar("select WE_NUMMER from T_GU_FZ_SCHWACKE where GU_ID = :p0", id)));
            });
        }

        [Fact]
        public void SchwackeNetWrongLoginGivesTheServicesStatusAndStops()
        {
            OnGutachten("WQC24000000000001", "HH-QC 241", id =>
            {
                // Puts a wrong password in the user-1 row for SCHNITTSTELLE 2, the row this test
                // expects the job to log in with.
                TestDb.Run("update T_USER_PW set PW2 = 'falsch-pw' where USER_ID = 1 and SCHNITTSTELLE = 2");
                try
                {
                    object schwacke = Interop("Schwacke.SchwackeNet");
                    // The create job reports failure by returning false and leaves the service's
                    // status code and message in ErrorText, on two lines.
                    Assert.False((bool)Call(schwacke, "CreateRepairCalculation", id.ToString()));
                    // Environment.NewLine is used because the expected text joins status and
                    // message with the platform line break.
                    Assert.StartsWith("Statuscode: 2" + Environment.NewLine + "Message: Zugangsdaten ungültig", ErrorText(schwacke));
                }
                finally
                {
                    // The password update is not reverted directly; the finally block reruns
                    // StandIns.Start, the call the constructor makes before each test.
                    StandIns.Start();
                }
            });
        }

        [Fact]
        public void AltedexCreatesCaseAndGetsItWithCalculationAndProtocol()
        {
            OnGutachten("WQC24000000000001", "HH-QC 241", id =>
            {
                // The case file must carry the stored case id, the report number as order_id, the
                // net repair costs and an entry of document type CALCULATION_PROTOCOL.
                string document = CreateThenGet(id, "Altedex.Altedex", "CreateVorgang", "select CASE_ID from T_GU_ALTEDEX where GU_ID = :p0", out string caseId,
                    "GetVorgang", "ALTEDEX/altedexCase.xml");
                Assert.Contains("<id>" + caseId + "</id>", document);
                Assert.Contains("<order_id>CALC-" + id + "</order_id>", document);
                Assert.Contains("<result_costs_repair_net>2450.80</result_costs_repair_net>", document);
                Assert.Contains("<document_type>CALCULATION_PROTOCOL</document_type>", document);
            });
        }
    }
}
