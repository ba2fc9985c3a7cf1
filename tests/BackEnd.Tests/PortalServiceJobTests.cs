/*
 * Runs the portal interop jobs through InteropHost.Program the way the host calls them, each test
 * on a report built for its own instance. The constructor starts the StandIns services, points
 * setting 106 at a temp folder and inserts one report under a random id. That id keys the report's
 * insurer, branch, report, vehicle and address rows. Tests call jobs through Call, which turns
 * every argument into a string, and read failures from the job's ErrorText property. Dispose
 * deletes those rows and any report the download created with CM_ID 9001, restores the saved
 * setting and removes the folder. The shared xUnit collection keeps these tests from running in
 * parallel with the other class that rewrites setting 106.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CombiPlusGui.Forms.SollerenApi;
using Xunit;
using static BackEnd.Tests.TestDb;

namespace BackEnd.Tests
{
    /// <summary>
    /// The portal jobs (Persaldo24, status tracking, SOLLEREN) through the interop classes of 010 as
    /// the example host calls them, against the stand-ins and their settings (settings.sql): each on a report of
    /// its own (insurer 5501 in T_VUNR, a branch with the claims network login T_SNETZ 2601), with the PDF folder
    /// (setting 106) in a temp folder for the run.
    /// </summary>
    [Collection("PDF folder setting")]
    public class PortalServiceJobTests : IDisposable
    {
        private static readonly Random Ids = new Random();
        /// <summary>
        /// Each instance draws an id in [1260000000, 1270000000), a range apart from the other test
        /// classes' ranges, and uses it as the key in every table it fills.
        /// </summary>
        private readonly int _id = 1260000000 + Ids.Next(10000000);
        private readonly string _root = Path.Combine(Path.GetTempPath(), "portal-" + Guid.NewGuid().ToString("N")) + "/";
        /// <summary>
        /// Field initializers run before the constructor body, so the old value of setting 106 is
        /// read here before the constructor deletes the row.
        /// </summary>
        private readonly object _pdfFolder = Scalar("select WERT from T_EINST_STR where ID = 106");

        public PortalServiceJobTests()
        {
            StandIns.Start();
            Run("delete from T_EINST_STR where ID = 106");
            // Only the row is written here; the folder itself comes into existence when a test or
            // job first writes into it.
            Run("insert into T_EINST_STR (ID, WERT) values (106, :p0)", _root);
            Run("insert into T_VUNR (ID, NAME, KOOP) values (:p0, '5501', '')", _id);
            // The branch gets SNETZ_ID 2601, the login the status-tracking calls use for this
            // report.
            Run("insert into T_FILIALE (ID, NAME, SNETZ_ID) values (:p0, :p1, 2601)", _id, "Filiale " + _id);
            // The report uses the same id as its own key, as its branch's key and as its insurer's
            // key, and its GNR is "P" plus the id.
            Run("insert into T_GU_GD (ID, GNR, FILIALE_ID, VUNR_ID) values (:p0, :p1, :p0, :p0)", _id, "P" + _id);
            Run("insert into T_GU_GD2 (ID, FPVERZ, SCHADNR, VERSNR) values (:p0, :p1, 'S-77', 'V-88')", _id, "P" + _id);
            Run("insert into T_GU_FZ (ID, GKZ, FKZ, FFABRIKAT) values (:p0, 0, 'K-P 26', 'BMW')", _id);
            // The one address has ADR_ID 2 and RECHADR 1, so it serves as the invoice address.
            Run("insert into T_GU_ADR (GU_ID, ADR_ID, RECHADR, ART, ANREDE, NAME1, NAME2, STRASSE, PLZ, ORT, AKZ) "
                + "values (:p0, 2, 1, 'Person', 'Frau', 'Clara', 'Klein', 'Ringstr. 3', '50674', 'Köln', 'D')", _id);
        }

        public void Dispose()
        {
            // The Where drops a null result when no report with CM_ID 9001 exists; only the
            // download test creates one.
            foreach (object report in new object[] { _id, Scalar("select ID from T_GU_GD where CM_ID = 9001") }.Where(r => r != null))
                DeleteReport(Convert.ToInt32(report));
            // T_SV and T_ART_GU rows exist only after the download test; deleting a missing row
            // leaves the table unchanged.
            foreach (string row in new[] { "T_VUNR where ID", "T_FILIALE where ID", "T_SV where ID", "T_ART_GU where ID" })
                Run("delete from " + row + " = :p0", _id);
            Run("delete from T_EINST_INT where BEZEICHNUNG = 'auto-insert'");
            // Row 106 is deleted whatever the test left there. It is re-inserted only when the
            // saved value was a string, so a setting that was missing or DBNull stays absent.
            Run("delete from T_EINST_STR where BEZEICHNUNG = 'auto-insert' or ID = 106");
            if (_pdfFolder is string old)
                Run("insert into T_EINST_STR (ID, WERT) values (106, :p0)", old);
            // The folder exists only once a test or job has written into it, and Directory.Delete
            // would throw on a missing path.
            if (Directory.Exists(_root))
                Directory.Delete(_root, true);
        }

        /// <summary>The report's rows in every table with a GU_ID (its invoice's transfer first), then its own rows.</summary>
        private static void DeleteReport(int id)
        {
            // Transfer rows are found through the invoice, so they must go before the loop below
            // deletes T_GU_RG; afterwards the subquery would match nothing and the rows would
            // remain.
            Run("delete from T_GU_RG_PERSALDO where RG_ID in (select ID from T_GU_RG where GU_ID = :p0)", id);
            // Lists every public table that has a gu_id column, lowercase as the catalog stores
            // it, as one comma-joined string.
            string tables = (string)Scalar("select string_agg(distinct TABLE_NAME, ',') from information_schema.columns where COLUMN_NAME = 'gu_id' and TABLE_SCHEMA = 'public'");
            foreach (string table in tables.Split(','))
                Run("delete from " + table + " where GU_ID = :p0", id);
            // The report's own rows are deleted last, after every table that points at it through
            // GU_ID, with T_GU_GD at the very end.
            foreach (string table in new[] { "T_GU_FZ", "T_GU_ERGEBNIS", "T_GU_GD2", "T_GU_GD" })
                Run("delete from " + table + " where ID = :p0", id);
        }

        /// <summary>
        /// The host's Call takes string arguments, so each one goes through Convert.ToString. The
        /// values array receives the parameter values after the call, which is how a test reads an
        /// out result such as values[1].
        /// </summary>
        private static object Call(object job, string method, out object[] values, params object[] arguments) =>
            InteropHost.Program.Call(job, method, arguments.Select(Convert.ToString).ToArray(), out ParameterInfo[] _, out values);

        private static object Call(object job, string method, params object[] arguments) => Call(job, method, out object[] _, arguments);

        /// <summary>
        /// Job objects are created by class name at run time, so ErrorText is read through
        /// reflection rather than a typed property.
        /// </summary>
        private static string ErrorText(object job) => (string)job.GetType().GetProperty("ErrorText").GetValue(job);

        [Fact]
        public void Persaldo24ExportCreatesTheCaseWithItsFileAndSetsItNew()
        {
            string file = _root + "Gutachten.pdf";
            Directory.CreateDirectory(_root);
            File.WriteAllText(file, "%PDF-1.4 Gutachten");
            Run("insert into T_GU_RG (ID, GU_ID, RENR, REDATUM, REBETRB, STATUS) values (:p0, :p0, 'R-26', '2026-03-01', 595, 10)", _id);

            // Create takes the class name and the host's arguments: the test database name and
            // "1".
            object persaldo24 = InteropHost.Program.Create("Debitoren.Persaldo24", new[] { Name, "1" });
            // a second file of the same category replaces the first
            Assert.Equal(true, Call(persaldo24, "AddAttachment", _root + "Entwurf.pdf", "Gutachten"));
            // AddAttachment returned true above even for Entwurf.pdf, a path that was never
            // written.
            Assert.Equal(true, Call(persaldo24, "AddAttachment", file, "Gutachten"));
            // Export takes the report id; on failure the assert message shows the job's ErrorText.
            Assert.True((bool)Call(persaldo24, "Export", _id), ErrorText(persaldo24));

            // The invoice was inserted with the report's id as its own ID, so RG_ID = _id finds
            // its transfer row.
            Assert.True(Convert.ToInt32(Scalar("select PERSALDO_ID from T_GU_RG_PERSALDO where RG_ID = :p0", _id)) > 24000);
            Assert.Equal(200, Convert.ToInt32(Scalar("select STATUSCODE from T_GU_RG_PERSALDO where RG_ID = :p0", _id)));
        }

        [Fact]
        public void StatusTrackingSendsTheStateOfTheReportsAssignmentAndRefusesAWrongLogin()
        {
            Run("insert into T_GU_AUFTRAG (GU_ID, AUFTRAGSNR) values (:p0, 'GDV-2601-1')", _id);
            object tracking = InteropHost.Program.Create("Statusverfolgung.Statusverfolgung", new[] { Name, "1" });

            // The five-argument SendState takes the report id, status 140, a date, a text and 0.
            // It returns 100 and stores 100 as RETURNCODE in the report's status row.
            Assert.Equal(100, Call(tracking, "SendState", _id, 140, "2026-03-05", "Teile bestellt", 0));
            Assert.Equal(100, Convert.ToInt32(Scalar("select RETURNCODE from T_STATUSVERFOLG where GU_ID = :p0 and STATUS = '140'", _id)));

            // The eleven-argument overload takes the login values itself; with "falsch" as the
            // second argument the call returns 200 and ErrorText starts with "Forbidden".
            Assert.Equal(200, Call(tracking, "SendState", "SN-2601", "falsch", "GDV-2601-1", 7, "", "2026-03-05", "P" + _id, "", 140, "2026-03-05", "Test"));
            Assert.StartsWith("Forbidden", ErrorText(tracking));
        }

        [Fact]
        public void StatusTrackingFromTheTableSendsAStoredStateWithoutAReturnCode()
        {
            // The stored row has no RETURNCODE yet; SendStateFromTable is expected to send it and
            // fill one in.
            Run("insert into T_STATUSVERFOLG (GU_ID, EVENTDATUM, STATUS, STATDATUM, AUFTRAGSNR) values (:p0, '2026-03-05 10:00', '140', '2026-03-05T10:00:00', 'GDV-2601-1')", _id);
            object tracking = InteropHost.Program.Create("Statusverfolgung.Statusverfolgung", new[] { Name, "1" });

            // The return value is ignored; the outcome is read back from the RETURNCODE column.
            Call(tracking, "SendStateFromTable");
            Assert.Equal(100, Convert.ToInt32(Scalar("select RETURNCODE from T_STATUSVERFOLG where GU_ID = :p0 and STATUS = '140'", _id)));
        }

        [Fact]
        public void StatusTrackingFromTheTableKeepsTheProblemOfAnEarlierReportAfterALaterSend()
        {
            // The neighbouring id gets a report with FILIALE_ID 0 and no insurer, so sending its
            // state fails.
            int other = _id - 1;
            Run("insert into T_GU_GD (ID, GNR, FILIALE_ID) values (:p0, :p1, 0)", other, "P" + other);
            Run("insert into T_GU_GD2 (ID) values (:p0)", other);
            try
            {
                // The failing report's row is inserted first, so its error arises before the later
                // report is sent successfully.
                foreach (int report in new[] { other, _id })
                    Run("insert into T_STATUSVERFOLG (GU_ID, EVENTDATUM, STATUS, STATDATUM, AUFTRAGSNR) values (:p0, '2026-03-05 10:00', '140', '2026-03-05T10:00:00', 'GDV-2601-1')", report);
                object tracking = InteropHost.Program.Create("Statusverfolgung.Statusverfolgung", new[] { Name, "1" });

                Call(tracking, "SendStateFromTable");
                Assert.Equal(100, Convert.ToInt32(Scalar("select RETURNCODE from T_STATUSVERFOLG where GU_ID = :p0 and STATUS = '140'", _id)));
                // The earlier report's message must still be in ErrorText after the later send
                // succeeds.
                Assert.Contains("Gutachten-Nr. P" + other + ": Filiale nicht ausgewählt.", ErrorText(tracking));
            }
            finally
            {
                // The extra report is not covered by Dispose, so it is removed here even when an
                // assert fails.
                DeleteReport(other);
            }
        }

        [Fact]
        public void SollerenUploadsTheReportReadsItsAppointmentBackAndDownloadsACaseFromTheList()
        {
            // The expert, report type and appointment fields are filled so the upload has data for
            // them.
            Run("insert into T_SV (ID, NAME, SVCMNAME) values (:p0, 'Müller', 'mueller@sv-buero.example')", _id);
            Run("insert into T_ART_GU (ID, NAME) values (:p0, 'Haftpflichtschaden')", _id);
            Run("update T_GU_GD set SV_ID = :p0, BPERSON_ID = :p0, ART_GU_ID = :p0, BDATUM = '2026-03-10 09:30', ADATUM = '2026-03-08' where ID = :p0", _id);
            object solleren = InteropHost.Program.Create("SollerenApi.SollerenApi", new[] { Name, "1" });

            // A successful upload writes the case id it received into CM_ID, which must be above
            // 10000.
            Assert.True((bool)Call(solleren, "StartProcessUpload", _id), ErrorText(solleren));
            Assert.True(Convert.ToInt32(Scalar("select CM_ID from T_GU_GD where ID = :p0", _id)) > 10000);
            // The appointment download reports false in the second parameter value and leaves
            // BDATUM at the value written above.
            Assert.True((bool)Call(solleren, "StartDownloadAppointments", out object[] values, _id), ErrorText(solleren));
            Assert.Equal(false, values[1]);
            Assert.Equal(new DateTime(2026, 3, 10, 9, 30, 0), Scalar("select BDATUM from T_GU_GD where ID = :p0", _id));

            // Both locals are shared with the Tick handler: unexpected records any form other than
            // the case list, and clicked marks that the list was already used once.
            string unexpected = null;
            bool clicked = false;
            // A Windows Forms timer ticks on this thread only while messages are pumped, which
            // happens while the download's forms are open during StartProcessDownload.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied with ToList first, because closing a form removes it
                // from Application.OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                {
                    if (!(open is SollerenApiVorgaengeAnzeigenForm list))
                    {
                        // Any other form, such as an error box, is recorded with its title and
                        // control texts and then closed so the job can continue.
                        unexpected = open.Text + ": " + string.Join(" ", open.Controls.Cast<Control>().Select(c => c.Text));
                        open.Close();
                    }
                    else if (clicked)
                    {
                        list.Close();
                    }
                    else
                    {
                        // clicked is set before the click, so the next tick closes the list
                        // instead of clicking again.
                        clicked = true;
                        var grid = (DataGridView)list.Controls.Find("gridVorschau", true).Single();
                        // The first row must be the listed case SOL-9001 before it is selected and
                        // created as a new case.
                        Assert.Equal("SOL-9001", grid.Rows[0].Cells["OnlineCaseNumber"].Value);
                        grid.Rows[0].Selected = true;
                        ((Button)list.Controls.Find("btnCreateNewCase", true).Single()).PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                Call(solleren, "StartProcessDownload");
            }
            finally
            {
                // Disposing the timer stops its ticks so that it cannot close forms after this
                // test.
                timer.Dispose();
            }

            // A non-null value means some other form opened during the download; its text is shown
            // in the failure.
            Assert.Null(unexpected);
            // The downloaded case is found by its CM_ID 9001; its online number, second address
            // name and order document are checked.
            Assert.Equal("SOL-9001", Scalar("select CMONLINENR from T_GU_GD2 where ID = (select ID from T_GU_GD where CM_ID = 9001)"));
            Assert.Equal("Becker", Scalar("select NAME2 from T_GU_ADR where ADR_ID = 2 and GU_ID = (select ID from T_GU_GD where CM_ID = 9001)"));
            Assert.Equal("Auftrag-SOL-9001.pdf", Scalar("select DATEINAME from T_GU_DOKUMENTE where GU_ID = (select ID from T_GU_GD where CM_ID = 9001)"));
        }
    }
}
