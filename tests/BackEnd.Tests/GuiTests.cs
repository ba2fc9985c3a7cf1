/*
 * Each test opens one of the search forms with a search source: the case and plate searches are
 * fed from lists in the test, and the report search reads the test database. The test shows the
 * form, lets queued messages run, finds controls by name, selects a grid row and clicks the form's
 * take-over button. It then checks what the form reported through ItemSelectionEvent, and for the
 * case search which period the source was asked for. The database test inserts a block of reports
 * under a random ID and deletes them in a finally block before it checks the picked report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CombiPlusGui.Datenquellen;
using CombiPlusGui.Forms.GutachtenSuche;
using CombiPlusGui.Forms.SollerenApi;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Ini;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>The screens of 007 under Xvfb.</summary>
    public class GuiTests
    {
        /// <summary>A case source fed by the test; remembers the period it was asked for.</summary>
        private class FedCaseSearch : ICaseSearch
        {
            /// <summary>
            /// Rows that GetCaseList filters; a row is returned when either its VIN or its plate
            /// matches.
            /// </summary>
            public List<CaseSearchDataGridItem> Cases = new List<CaseSearchDataGridItem>();
            /// <summary>
            /// Task IDs that CheckCasesExistInDatabase removes from the list it is given, so the
            /// form never gets those cases back.
            /// </summary>
            public List<string> HeldTaskIds = new List<string>();
            /// <summary>
            /// Returned by CanCaseMoreAssigned. In these tests, true goes with a search that passes
            /// no period (From stays null) and false goes with a period search.
            /// </summary>
            public bool MoreAssigned = true;
            /// <summary>
            /// Overwritten on every GetCaseList call, so after the form is shown they hold the
            /// period of its last search.
            /// </summary>
            public DateTime? From, To;

            public bool CanCaseMoreAssigned() => MoreAssigned;
            public string GetErrorText() => string.Empty;
            /// <summary>
            /// Length of the searched period: the period test expects From to lie exactly these 10
            /// days before the date given to the form.
            /// </summary>
            public int GetNumberDaysInPast() => 10;

            public List<CaseSearchDataGridItem> GetCaseList(string vin, string registrationNumber, DateTime? createFrom, DateTime? createTo)
            {
                From = createFrom;
                To = createTo;
                // The match is an OR. With VIN "VIN1" and plate "AB-C 12", T1 matches by VIN, T2
                // matches by plate and T3 matches neither, which gives 2 rows.
                return Cases.Where(c => c.Vin == vin || c.LicenseNumber == registrationNumber).ToList();
            }

            /// <summary>
            /// Keeps the order of the list it gets. With "T1" held and T1, T2 passed in, only T2
            /// comes back.
            /// </summary>
            public List<CaseSearchDataGridItem> CheckCasesExistInDatabase(List<CaseSearchDataGridItem> listToCheck) =>
                listToCheck.Where(c => !HeldTaskIds.Contains(c.TaskId)).ToList();
        }

        private class FedSollerenApiSearch : ISollerenApiSearch
        {
            public List<SollerenApiDataGridItem> Items = new List<SollerenApiDataGridItem>();
            public bool CheckReadyForDownload(bool isRequestForSshOnline) => true;
            public List<SollerenApiDataGridItem> GetCaseList(bool isRequestForSshOnline) => Items;
            /// <summary>
            /// Filters only by plate and ignores the report number, so "K-AB 2" leaves item 42
            /// alone.
            /// </summary>
            public List<SollerenApiDataGridItem> GetGutachtenList(string gutachtenNummer, string amtlichesKennzeichen) =>
                Items.Where(i => i.PlateNumber == amtlichesKennzeichen).ToList();
        }

        /// <summary>The report search over the data layer and the test database.</summary>
        private class DbGutachtenSuche : IGutachtenSuche
        {
            /// <summary>
            /// Each call opens its own connection. ToList runs inside the using block because
            /// Select is lazy and needs the open engine.
            /// </summary>
            public List<GutachtenSucheItem> GetGutachtenList(string gutachtenNummer, string amtlichesKennzeichen)
            {
                using (var engine = Connect())
                {
                    var fahrzeuge = new FahrzeugDataAccess(engine);
                    return new GutachtenDataAccess(engine).LoadAlle(gutachtenNummer, amtlichesKennzeichen).Select(g =>
                    {
                        // The plate comes from the report's first vehicle row, so the database
                        // test inserts a T_GU_FZ row for every report.
                        var fahrzeug = fahrzeuge.GetErster(g.GutachtenId);
                        return new GutachtenSucheItem { CaseId = g.GutachtenId.ToString(), CaseNumber = g.GuNummer, ExpertiseDate = g.GuDatum,
                                                        PlateNumber = fahrzeug.Fkz, Claimant = g.Asname };
                    }).ToList();
                }
            }
        }

        /// <summary>
        /// Returns an engine that is already connected; the caller disposes it.
        /// </summary>
        private static DatabaseEngine Connect()
        {
            var engine = new DatabaseEngine(new DatabaseConnectionParams(TestDb.Name, "SYSADM", "SYSADM"));
            engine.Connect();
            return engine;
        }

        /// <summary>
        /// Parameters are cleared before binding, so no value carries over from the previous
        /// statement; :pTEXT is bound only when text is given.
        /// </summary>
        private static void Execute(DatabaseEngine engine, string sql, int id, string text = null)
        {
            engine.Command.CommandText = sql;
            engine.ClearParameters();
            engine.AddParameter("pID", id);
            if (text != null)
                engine.AddParameter("pTEXT", text);
            engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Searches nested child controls too; Single fails the test when no control or several
        /// controls carry the name.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// CaseId is "C" plus the task ID, so "T2" gives "CT2". The fixed CreateDate lets the test
        /// compare the picked item field by field.
        /// </summary>
        private static CaseSearchDataGridItem Case(string taskId, string vin, string plate) =>
            new CaseSearchDataGridItem { TaskId = taskId, CaseId = "C" + taskId, Vin = vin, LicenseNumber = plate, CreateDate = new DateTime(2026, 3, 1) };

        [Fact]
        public void CaseSearchFormReportsThePickedCase()
        {
            var search = new FedCaseSearch();
            search.Cases.AddRange(new[] { Case("T1", "VIN1", "X"), Case("T2", "Y", "AB-C 12"), Case("T3", "Z", "Z") });
            CaseSearchDataGridItem picked = null;

            // The VIN and plate given here are the terms the form passes on to GetCaseList.
            using (var form = new CaseSearchForm("VIN1", "AB-C 12", new DateTime(2026, 3, 5), search, "Test", new PrModulIniData(), false))
            {
                form.ItemSelectionEvent += item => picked = item;
                form.Show();
                // Runs pending window messages, so whatever the form does while being shown has
                // finished before the grid is read.
                Application.DoEvents();

                var grid = Find<DataGridView>(form, "gridCases");
                // Two of the three fed cases match the VIN or the plate.
                Assert.Equal(2, grid.Rows.Count);
                grid.ClearSelection();
                // Rows follow the source order, so row 1 is T2, as the assertions on the picked
                // item confirm.
                grid.Rows[1].Selected = true;
                // Clicks the button as a user would; the form answers through ItemSelectionEvent,
                // whose handler stores the item.
                Find<Button>(form, "btnUebernehmen").PerformClick();
            }

            // The form searched without a period, since GetCaseList was called with a null start.
            Assert.Null(search.From);
            Assert.Equal("T2", picked.TaskId);
            Assert.Equal("CT2", picked.CaseId);
            Assert.Equal("AB-C 12", picked.LicenseNumber);
            Assert.Equal(new DateTime(2026, 3, 1), picked.CreateDate);
        }

        [Fact]
        public void CaseSearchFormLeavesOutHeldCasesAndSearchesThePeriod()
        {
            var search = new FedCaseSearch { MoreAssigned = false };
            search.Cases.AddRange(new[] { Case("T1", "VIN1", "X"), Case("T2", "VIN1", "X") });
            search.HeldTaskIds.Add("T1");

            // The plate is empty, so only the VIN selects cases.
            using (var form = new CaseSearchForm("VIN1", "", new DateTime(2026, 3, 5), search, "Test", null, true))
            {
                form.Show();
                Application.DoEvents();

                var grid = Find<DataGridView>(form, "gridCases");
                // Assert.Single fails unless exactly one row is left after held case T1 is
                // removed.
                Assert.Equal("T2", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["TaskId"].Value);
            }

            // The form's date minus the 10 days from GetNumberDaysInPast.
            Assert.Equal(new DateTime(2026, 2, 23), search.From);
            // The end is the day after today, so cases created today fall inside the period.
            Assert.Equal(DateTime.Now.Date.AddDays(1), search.To);
        }

        [Fact]
        public void SollerenApiGutachtenSuchenFormShowsOnlyTheMainColumnsAndReportsThePick()
        {
            var search = new FedSollerenApiSearch();
            search.Items.Add(new SollerenApiDataGridItem { CaseId = "41", CaseNumber = "GU-41", PlateNumber = "K-AB 1", Claimant = "Meier" });
            search.Items.Add(new SollerenApiDataGridItem { CaseId = "42", CaseNumber = "GU-42", PlateNumber = "K-AB 2", Claimant = "Schulz" });
            string id = null, nummer = null;

            // The plate given here is the initial search term, so the fed source returns only item
            // 42.
            using (var form = new SollerenApiGutachtenSuchenForm(search, new PrModulIniData(), "K-AB 2"))
            {
                form.ItemSelectionEvent += (gutachtenId, gutachtenNr) => { id = gutachtenId; nummer = gutachtenNr; };
                form.Show();
                Application.DoEvents();

                var grid = Find<DataGridView>(form, "gridVorschau");
                var visible = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToList();
                // Both sides are sorted, so only the set of visible column names counts and their
                // order does not.
                Assert.Equal(new[] { "CaseNumber", "PlateNumber", "ManufacturerName", "InsuranceHolder", "Claimant" }.OrderBy(n => n), visible.OrderBy(n => n));
                Assert.Equal(1, grid.Rows.Count);
                Assert.NotNull(Find<Button>(form, "buttonToolbar_Close1").Image);
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // The form reports CaseId and CaseNumber of the selected row as two strings.
                Find<Button>(form, "btnJoinCases").PerformClick();
            }

            Assert.Equal("42", id);
            Assert.Equal("GU-42", nummer);
        }

        [Fact]
        public void GutachtenSuchenFormListsTheReportsOfTheSearchTerm()
        {
            // IDs fall in 910000000 to 989999999; with the +1 for the second report the largest is
            // 990000000, which still fits in an int and avoids existing rows.
            int id = 910000000 + new Random().Next(80000000);
            // The stem is also the form's search term. The test expects exactly its two reports,
            // so the stem must not match other rows.
            string stem = "GUI" + id;
            using (var engine = Connect())
            {
                for (int i = 0; i < 2; i++)
                {
                    // Report head: number stem-0 or stem-1, today's date, status 0.
                    Execute(engine, "insert into T_GU_GD (ID, GNR, GDATUM, STAT_ID) values (:pID, :pTEXT, current_date, 0)", id + i, stem + "-" + i);
                    Execute(engine, "insert into T_GU_GD2 (ID, ASNAME) values (:pID, :pTEXT)", id + i, "Anspruchsteller " + i);
                    // Vehicle row: FKZ and FKZ_S both get the same plate text.
                    Execute(engine, "insert into T_GU_FZ (ID, GKZ, FKZ, FKZ_S) values (:pID, 0, :pTEXT, :pTEXT)", id + i, "K-GU" + i);
                }
            }

            int pickedId = 0;
            string pickedNr = null;
            // The rows are removed in finally, so a failed assertion does not leave them in the
            // shared database.
            try
            {
                using (var form = new GutachtenSuchenForm(new DbGutachtenSuche(), new PrModulIniData(), stem))
                {
                    // This form reports the report ID as an int, unlike the string of the other
                    // report search.
                    form.ItemSelectionEvent += (gutachtenId, gutachtenNr) => { pickedId = gutachtenId; pickedNr = gutachtenNr; };
                    form.Show();
                    Application.DoEvents();

                    var grid = Find<DataGridView>(form, "gridVorschau");
                    // The database gives no fixed order, so rows are sorted by report number
                    // before they are compared.
                    var rows = grid.Rows.Cast<DataGridViewRow>().OrderBy(r => r.Cells["CaseNumber"].Value).ToList();
                    Assert.Equal(new[] { stem + "-0", stem + "-1" }, rows.Select(r => r.Cells["CaseNumber"].Value));
                    Assert.Equal(new[] { "K-GU0", "K-GU1" }, rows.Select(r => r.Cells["PlateNumber"].Value));
                    Assert.Equal("Anspruchsteller 1", rows[1].Cells["Claimant"].Value);
                    Assert.Equal("Gutachten-Nr.", grid.Columns["CaseNumber"].HeaderText);
                    Assert.False(grid.Columns["CaseId"].Visible);

                    grid.ClearSelection();
                    rows[1].Selected = true;
                    // Picking rows[1] should report id + 1 and stem-1.
                    Find<Button>(form, "btnJoinCases").PerformClick();
                }
            }
            finally
            {
                // Deletes from the vehicle and detail tables before T_GU_GD, so rows that refer to
                // a report go first.
                using (var engine = Connect())
                    foreach (string table in new[] { "T_GU_FZ", "T_GU_GD2", "T_GU_GD" })
                        for (int i = 0; i < 2; i++)
                            Execute(engine, "delete from " + table + " where ID = :pID", id + i);
            }

            Assert.Equal(id + 1, pickedId);
            Assert.Equal(stem + "-1", pickedNr);
        }
    }
}
