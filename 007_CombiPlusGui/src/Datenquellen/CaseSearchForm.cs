/*
 * Searches cases through an ICaseSearch source and lets the user take one over. The constructor
 * builds the controls, applies the form settings, fills the VIN and plate fields and, when dates
 * are wanted, presets the period. StartSearch runs when the form is first shown and again on the
 * search button: it asks the source for a list, may drop cases already stored, binds the rows to
 * the grid and renames the columns. A double click on a data row or the take-over button raises
 * ItemSelectionEvent with the selected row, then closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorleRix.Ini;
using CombiPlusGui.Basis;
using CombiPlusGui.Controls;
using CombiPlusGui.Properties;

namespace CombiPlusGui.Datenquellen
{
    /// <summary>
    /// Lists the cases an <see cref="ICaseSearch"/> finds for a VIN and plate (and, when asked, a creation
    /// period) and reports the case the user takes over.
    /// </summary>
    public class CaseSearchForm : CpFormToolbarClose
    {
        public delegate void ItemSelection(CaseSearchDataGridItem caseSearchDataGridItem);
        public event ItemSelection ItemSelectionEvent;

        private readonly ICaseSearch _caseSearch;
        private readonly bool _searchWithDate;

        /// <summary>
        /// The search runs when the form is shown. With searchWithDate the period runs from the report date
        /// less the source's number of days in the past to tomorrow; without it no period is passed.
        /// </summary>
        public CaseSearchForm(string vin, string amtlichesKennzeichen, DateTime gutachtenDatum, ICaseSearch caseSearch,
                              string titel, PrModulIniData formSettings, bool searchWithDate)
        {
            // The controls must exist before the fields are filled; the settings then replace the
            // ClientSize set in InitializeComponent with their own size, or open the form
            // maximised.
            InitializeComponent();
            InitializeFormSettings(formSettings);

            _caseSearch = caseSearch;
            _searchWithDate = searchWithDate;

            Text = titel + " - Vorgang suchen";
            tbVin.Text = vin;
            tbKennzeichen.Text = amtlichesKennzeichen;
            btnUebernehmen.SetToolTipText("Vorgang übernehmen");

            // Without dates the pickers stay hidden and StartSearch passes no period.
            dtVon.Visible = dtBis.Visible = lblZeitraum.Visible = searchWithDate;
            if (searchWithDate)
            {
                // DateTime.MinValue stands for a missing report date and is replaced by today.
                // Example: report date 31 May with 30 days in the past gives a start of 1 May, and
                // the end is always tomorrow, whatever the report date.
                var basis = gutachtenDatum == DateTime.MinValue ? DateTime.Now : gutachtenDatum;
                dtVon.Value = basis.Date.AddDays(-caseSearch.GetNumberDaysInPast());
                dtBis.Value = DateTime.Now.Date.AddDays(1);
            }

            // Shown fires once, after the form is first displayed, so the first search runs with
            // the window already visible.
            Shown += (sender, e) => StartSearch();
            btnSearch.Click += (sender, e) => StartSearch();
            btnUebernehmen.Click += (sender, e) => TakeOverSelectedCase();
            // RowIndex is -1 for the header row, so double clicks on a header are ignored.
            gridCases.CellDoubleClick += (sender, e) => { if (e.RowIndex >= 0) TakeOverSelectedCase(); };
        }

        /// <summary>
        /// Unless a case may be assigned more than once, the cases already held in the database drop out.
        /// </summary>
        private void StartSearch()
        {
            Cursor = Cursors.WaitCursor;
            // Date drops the time of day from the pickers' values.
            DateTime? von = _searchWithDate ? dtVon.Value.Date : (DateTime?)null;
            DateTime? bis = _searchWithDate ? dtBis.Value.Date : (DateTime?)null;

            // A null list from the source counts as no cases, so the filter and the grid always
            // get a list.
            var cases = _caseSearch.GetCaseList(tbVin.Text, tbKennzeichen.Text, von, bis) ?? new List<CaseSearchDataGridItem>();
            if (!_caseSearch.CanCaseMoreAssigned())
                cases = _caseSearch.CheckCasesExistInDatabase(cases) ?? new List<CaseSearchDataGridItem>();

            gridCases.SetListToGrid(cases);
            // The columns come from the bound list, so the headers can only be set after
            // SetListToGrid; SetHeader skips a property the grid shows no column for.
            SetHeader(nameof(CaseSearchDataGridItem.TaskId), "Vorgangs-ID");
            SetHeader(nameof(CaseSearchDataGridItem.CaseId), "Fall-ID");
            SetHeader(nameof(CaseSearchDataGridItem.Description), "Bezeichnung");
            SetHeader(nameof(CaseSearchDataGridItem.Vin), "FIN");
            SetHeader(nameof(CaseSearchDataGridItem.LicenseNumber), "amtl. Kennzeichen");
            SetHeader(nameof(CaseSearchDataGridItem.ManufacturerName), "Hersteller");
            SetHeader(nameof(CaseSearchDataGridItem.BaseModelName), "Haupttyp");
            SetHeader(nameof(CaseSearchDataGridItem.SubModelName), "Untertyp");
            SetHeader(nameof(CaseSearchDataGridItem.ClaimNumber), "Schaden-Nr.");
            SetHeader(nameof(CaseSearchDataGridItem.CreateDate), "Angelegt am");
            // The cursor is reset before any message box, so the box does not appear under the
            // wait cursor.
            Cursor = Cursors.Default;

            // The source's error text is shown as a warning after the grid is filled, even when
            // cases were found.
            string errorText = _caseSearch.GetErrorText();
            if (!string.IsNullOrEmpty(errorText))
                MessageBox.Show(errorText, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void SetHeader(string column, string header)
        {
            if (gridCases.Columns.Contains(column))
                gridCases.Columns[column].HeaderText = header;
        }

        /// <summary>
        /// Reports the selected row and closes the form; without a selection nothing happens.
        /// </summary>
        private void TakeOverSelectedCase()
        {
            // Only the first selected row is taken over.
            if (gridCases.SelectedRows.Count == 0)
                return;

            var item = gridCases.GetObjectFromRow<CaseSearchDataGridItem>(gridCases.SelectedRows[0]);
            // Subscribers get the row while the form is still open; DialogResult OK is set before
            // closing so a modal caller can tell a take-over from a plain close.
            ItemSelectionEvent?.Invoke(item);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The search and take-over buttons go on the left of the toolbar the base class supplies,
        /// beside its close button docked on the right.
        /// </summary>
        private void InitializeComponent()
        {
            btnSearch = new ButtonToolbar_Search { Name = "btnSearch", Location = new Point(12, 8), Image = Resources.SucheStarten, TabIndex = 2 };
            btnUebernehmen = new ButtonToolbar_GU_Import { Name = "btnUebernehmen", Location = new Point(80, 8), Image = Resources.icon_gutachten_importieren_48, TabIndex = 3 };
            toolStripContainer1.ContentPanel.Controls.Add(btnSearch);
            toolStripContainer1.ContentPanel.Controls.Add(btnUebernehmen);

            lblVin = new LabelTextLeft { Text = "FIN", Location = new Point(12, 78), AutoSize = true };
            tbVin = new TextBoxEditedLeft { Name = "tbVin", Location = new Point(120, 75), Size = new Size(200, 20), TabIndex = 4 };
            lblKennzeichen = new LabelTextLeft { Text = "amtl. Kennzeichen", Location = new Point(340, 78), AutoSize = true };
            tbKennzeichen = new TextBoxEditedLeft { Name = "tbKennzeichen", Location = new Point(450, 75), Size = new Size(140, 20), TabIndex = 5 };
            lblZeitraum = new LabelTextLeft { Text = "Angelegt von / bis", Location = new Point(12, 108), AutoSize = true };
            dtVon = new DateTimePicker_Basis { Name = "dtVon", Format = DateTimePickerFormat.Short, Location = new Point(120, 105), Size = new Size(95, 20), TabIndex = 6 };
            dtBis = new DateTimePicker_Basis { Name = "dtBis", Format = DateTimePickerFormat.Short, Location = new Point(225, 105), Size = new Size(95, 20), TabIndex = 7 };
            gridCases = new DataGridViewSearch { Name = "gridCases", Location = new Point(12, 135), Size = new Size(776, 303), TabIndex = 8 };

            ClientSize = new Size(800, 450);
            Controls.AddRange(new Control[] { lblVin, tbVin, lblKennzeichen, tbKennzeichen, lblZeitraum, dtVon, dtBis, gridCases });
            StartPosition = FormStartPosition.CenterParent;
            Name = "CaseSearchForm";
        }

        private ButtonToolbar_Search btnSearch;
        private ButtonToolbar_GU_Import btnUebernehmen;
        private LabelTextLeft lblVin;
        private TextBoxEditedLeft tbVin;
        private LabelTextLeft lblKennzeichen;
        private TextBoxEditedLeft tbKennzeichen;
        private LabelTextLeft lblZeitraum;
        private DateTimePicker_Basis dtVon;
        private DateTimePicker_Basis dtBis;
        private DataGridViewSearch gridCases;
    }
}
