using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CombiPlusGui.Datenquellen;
using CombiPlusGui.Forms.SollerenApi;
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
            public List<CaseSearchDataGridItem> Cases = new List<CaseSearchDataGridItem>();
            public List<string> HeldTaskIds = new List<string>();
            public bool MoreAssigned = true;
            public DateTime? From, To;

            public bool CanCaseMoreAssigned() => MoreAssigned;
            public string GetErrorText() => string.Empty;
            public int GetNumberDaysInPast() => 10;

            public List<CaseSearchDataGridItem> GetCaseList(string vin, string registrationNumber, DateTime? createFrom, DateTime? createTo)
            {
                From = createFrom;
                To = createTo;
                return Cases.Where(c => c.Vin == vin || c.LicenseNumber == registrationNumber).ToList();
            }

            public List<CaseSearchDataGridItem> CheckCasesExistInDatabase(List<CaseSearchDataGridItem> listToCheck) =>
                listToCheck.Where(c => !HeldTaskIds.Contains(c.TaskId)).ToList();
        }

        private class FedSollerenApiSearch : ISollerenApiSearch
        {
            public List<SollerenApiDataGridItem> Items = new List<SollerenApiDataGridItem>();
            public bool CheckReadyForDownload(bool isRequestForSshOnline) => true;
            public List<SollerenApiDataGridItem> GetCaseList(bool isRequestForSshOnline) => Items;
            public List<SollerenApiDataGridItem> GetGutachtenList(string gutachtenNummer, string amtlichesKennzeichen) =>
                Items.Where(i => i.PlateNumber == amtlichesKennzeichen).ToList();
        }

        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static CaseSearchDataGridItem Case(string taskId, string vin, string plate) =>
            new CaseSearchDataGridItem { TaskId = taskId, CaseId = "C" + taskId, Vin = vin, LicenseNumber = plate, CreateDate = new DateTime(2026, 3, 1) };

        [Fact]
        public void CaseSearchFormReportsThePickedCase()
        {
            var search = new FedCaseSearch();
            search.Cases.AddRange(new[] { Case("T1", "VIN1", "X"), Case("T2", "Y", "AB-C 12"), Case("T3", "Z", "Z") });
            CaseSearchDataGridItem picked = null;

            using (var form = new CaseSearchForm("VIN1", "AB-C 12", new DateTime(2026, 3, 5), search, "Test", new PrModulIniData(), false))
            {
                form.ItemSelectionEvent += item => picked = item;
                form.Show();
                Application.DoEvents();

                var grid = Find<DataGridView>(form, "gridCases");
                Assert.Equal(2, grid.Rows.Count);
                grid.Rows[1].Selected = true;
                Find<Button>(form, "btnUebernehmen").PerformClick();
            }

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

            using (var form = new CaseSearchForm("VIN1", "", new DateTime(2026, 3, 5), search, "Test", null, true))
            {
                form.Show();
                Application.DoEvents();

                var grid = Find<DataGridView>(form, "gridCases");
                Assert.Equal("T2", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["TaskId"].Value);
            }

            Assert.Equal(new DateTime(2026, 2, 23), search.From);
            Assert.Equal(DateTime.Now.Date.AddDays(1), search.To);
        }

        [Fact]
        public void SollerenApiGutachtenSuchenFormShowsOnlyTheMainColumnsAndReportsThePick()
        {
            var search = new FedSollerenApiSearch();
            search.Items.Add(new SollerenApiDataGridItem { CaseId = "41", CaseNumber = "GU-41", PlateNumber = "K-AB 1", Claimant = "Meier" });
            search.Items.Add(new SollerenApiDataGridItem { CaseId = "42", CaseNumber = "GU-42", PlateNumber = "K-AB 2", Claimant = "Schulz" });
            string id = null, nummer = null;

            using (var form = new SollerenApiGutachtenSuchenForm(search, new PrModulIniData(), "K-AB 2"))
            {
                form.ItemSelectionEvent += (gutachtenId, gutachtenNr) => { id = gutachtenId; nummer = gutachtenNr; };
                form.Show();
                Application.DoEvents();

                var grid = Find<DataGridView>(form, "gridVorschau");
                var visible = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToList();
                Assert.Equal(new[] { "CaseNumber", "PlateNumber", "ManufacturerName", "InsuranceHolder", "Claimant" }.OrderBy(n => n), visible.OrderBy(n => n));
                Assert.Equal(1, grid.Rows.Count);
                Assert.NotNull(Find<Button>(form, "buttonToolbar_Close1").Image);
                grid.Rows[0].Selected = true;
                Find<Button>(form, "btnJoinCases").PerformClick();
            }

            Assert.Equal("42", id);
            Assert.Equal("GU-42", nummer);
        }
    }
}
