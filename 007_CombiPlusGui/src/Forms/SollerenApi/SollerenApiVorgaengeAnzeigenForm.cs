/*
 * Loads open cases from up to two sources through one search object, shows them in an editable
 * grid, and hands the case or cases the user chooses to whoever handles ItemSelectionEvent. Load
 * links the eleven section checkboxes to cbAlle and binds an empty list. Shown copies the shared
 * options into the checkboxes and starts the download when the first source is active. Every
 * download and every save ends with a simulated click on row 0, which decides which action buttons
 * and case-number text are shown. Saving writes the checkbox states back into the same options
 * object, raises the event, and removes each case that was saved successfully from the grid's
 * DataTable.
 */
using CombiPlusGui.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace CombiPlusGui.Forms.SollerenApi
{
    public partial class SollerenApiVorgaengeAnzeigenForm : CombiPlusGui.Basis.CpFormToolbarBasis
    {
		#region Felder

		/// <summary>
		/// Lists come from GetCaseList(false) for the first source and GetCaseList(true) for the
		/// second; the same object is passed on to the search dialog.
		/// </summary>
		private readonly ISollerenApiSearch _sollerenApiSearch;
		/// <summary>
		/// The caller's options instance is read once in Shown and overwritten before every raised
		/// event, so the caller can read the user's last section choices from it afterwards.
		/// </summary>
		private readonly SollerenApiAnlageOptionen _options = null;
		/// <summary>
		/// When true, rows without a CaseNumber get an empty, disabled number box and are never
		/// given their OnlineCaseNumber as CaseNumber.
		/// </summary>
		private readonly bool _autoCaseNumber = false;
        /// <summary>
        /// Together with _isSshOnlineActive this decides which lists are loaded; the CppSsh column
        /// is visible only when both flags are true.
        /// </summary>
        private readonly bool _isSollerenApiActive;
        private readonly bool _isSshOnlineActive;
        #endregion

        #region Events

        /// <summary>
        /// The handler must assign both out values: a true result removes the case from the grid,
        /// and a false one shows returnMessage or a fallback text.
        /// </summary>
        public delegate void ItemSelection(SollerenApiDataGridItem sollerenApiDataGridItem, SollerenApiAnlageOptionen optionen, out bool successful, out string returnMessage);

        /// <summary>
        /// Without a subscriber, every save attempt shows a warning and reports failure.
        /// </summary>
        public event ItemSelection ItemSelectionEvent;

        #endregion

        #region Konstruktoren, Initialisierung

        /// <summary>
        /// Only stores the arguments and sets a tooltip; no data is loaded until the form is shown.
        /// </summary>
        public SollerenApiVorgaengeAnzeigenForm(ISollerenApiSearch sollerenApiSearch, DorleRix.Ini.PrModulIniData formSettings, SollerenApiAnlageOptionen options, bool autoCaseNumber, bool isSollerenApiActive, bool isSshOnlineActive)
		{
			this.InitializeComponent();
			this.InitializeFormSettings(formSettings);

			_sollerenApiSearch = sollerenApiSearch;
			_options = options;
			_autoCaseNumber = autoCaseNumber;
            _isSollerenApiActive = isSollerenApiActive;
            _isSshOnlineActive = isSshOnlineActive;

			this.btnStartCaseDownload.SetToolTipText("Herunterladen von CombiHybrid");
        }

		#endregion

		#region Control-Events

		/// <summary>
		/// Runs before Shown, so the checkbox links and handlers are in place before Shown sets the
		/// checkbox values.
		/// </summary>
		private void SollerenApiForm_Load(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			// All eleven section checkboxes are linked to cbAlle, and each one's CheckedChanged
			// calls CheckIfOn so that cbAlle is re-evaluated after any single change.
			this.cbAlle.AddToConnectedControls(this.cbAdressen);
            this.cbAlle.AddToConnectedControls(this.cbAusstattung);
            this.cbAlle.AddToConnectedControls(this.cbBewertung);
            this.cbAlle.AddToConnectedControls(this.cbDokumente);
            this.cbAlle.AddToConnectedControls(this.cbErgebnis);
            this.cbAlle.AddToConnectedControls(this.cbFahrzeugdaten);
            this.cbAlle.AddToConnectedControls(this.cbFotos);
            this.cbAlle.AddToConnectedControls(this.cbGrunddaten);
            this.cbAlle.AddToConnectedControls(this.cbKalkulation);
            this.cbAlle.AddToConnectedControls(this.cbTexte);
            this.cbAlle.AddToConnectedControls(this.cbVorschaden);

			this.cbAdressen.CheckedChanged += CheckBox_CheckedChanged;
            this.cbAusstattung.CheckedChanged += CheckBox_CheckedChanged;
			this.cbBewertung.CheckedChanged += CheckBox_CheckedChanged;
            this.cbDokumente.CheckedChanged += CheckBox_CheckedChanged;
            this.cbErgebnis.CheckedChanged += CheckBox_CheckedChanged;
            this.cbFahrzeugdaten.CheckedChanged += CheckBox_CheckedChanged;
            this.cbFotos.CheckedChanged += CheckBox_CheckedChanged;
            this.cbGrunddaten.CheckedChanged += CheckBox_CheckedChanged;
            this.cbKalkulation.CheckedChanged += CheckBox_CheckedChanged;
            this.cbTexte.CheckedChanged += CheckBox_CheckedChanged;
            this.cbVorschaden.CheckedChanged += CheckBox_CheckedChanged;

			// An empty list is bound even if no download follows; SetColumnsProperties only
			// touches columns that exist.
			this.gridVorschau.SetListToGrid(new List<SollerenApiDataGridItem>());
			// The grid as a whole is made writable so that the CaseSelection column can be edited;
			// SetColumnsProperties then sets every other named column to read-only one by one.
			this.gridVorschau.ReadOnly = false;
			this.SetColumnsProperties();

			this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The action buttons stay hidden until a row click decides which ones apply, and the
        /// number box stays disabled until then.
        /// </summary>
        private void SollerenApiForm_Shown(object sender, EventArgs e)
        {
			this.Cursor = Cursors.WaitCursor;

			this.btnCreateNewCase.Hide();
			this.btnUpdateCase.Hide();
            this.btnExistingVorgangSearch.Hide();

            // These assignments raise CheckBox_CheckedChanged, so cbAlle reflects the loaded
            // options.
            this.cbAdressen.Checked = _options.Adressen;
            this.cbAusstattung.Checked = _options.Ausstattungen;
            this.cbBewertung.Checked = _options.Bewertung;
            this.cbDokumente.Checked = _options.Dokumente;
            this.cbErgebnis.Checked = _options.Ergebnis;
            this.cbFahrzeugdaten.Checked = _options.Fahrzeugdaten;
            this.cbFotos.Checked = _options.Fotos;
            this.cbGrunddaten.Checked = _options.Grunddaten;
            this.cbKalkulation.Checked = _options.Kalkulation;
            this.cbTexte.Checked = _options.Texte;
            this.cbVorschaden.Checked = _options.Vorschaden;

            this.textboxNeueGuNr.Enabled = false;

            // Vorgänge direkt beim öffnen anzeigen
            if (_isSollerenApiActive)
            {
                // The automatic load depends only on the first source; if only the second one is
                // active, the user has to start the download.
                btnStartCaseDownload.PerformClick();
            }

            this.Cursor = Cursors.Default;
        }

		private void btnStartCaseDownload_Click(object sender, EventArgs e)
		{
			// Clearing the select-all box before loading runs its handler while the old rows are
			// still bound, which resets their CaseSelection values if the box was checked.
			this.Cursor = Cursors.WaitCursor;
			cbAllCaseSelection.Checked = false;
			cbAllCaseSelection.Enabled = false;
            
			var importItems = new List<SollerenApiDataGridItem>();
            
			// Wenn SOLLEREN aktiv dann laden
            if (_isSollerenApiActive)
            {
                // A null result counts as an empty list; rows from the first source come before
                // rows from the second.
                var sollerenApiGus = _sollerenApiSearch.GetCaseList(false) ?? new List<SollerenApiDataGridItem>();
                importItems.AddRange(sollerenApiGus);
            }
            // Wenn SSH-Online aktiv dann laden
            if(_isSshOnlineActive)
            {
                var sshOnlineGus = _sollerenApiSearch.GetCaseList(true) ?? new List<SollerenApiDataGridItem>();
                importItems.AddRange(sshOnlineGus);
            }
            
            this.gridVorschau.SetListToGrid(importItems);
			this.SetColumnsProperties();

			// A click on row 0 is simulated to set the buttons for the first case; with no rows,
			// the Rows.Count check in the handler hides every action button and clears the number
			// box.
			gridVorschau_CellClick(this.gridVorschau, new DataGridViewCellEventArgs(this.gridVorschau.Columns["OnlineCaseNumber"].Index, 0));

			// Select-all can only be used while there is at least one case to select.
			if(importItems != null && importItems.Count > 0)
			{
				cbAllCaseSelection.Enabled = true;
			}

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Sets header texts, hides the technical columns, and then hides four optional columns
		/// when no loaded item has a value for them.
		/// </summary>
		private void SetColumnsProperties()
		{
			this.Cursor = Cursors.WaitCursor;

			// ChangeColumnNameAndReadonly always sets ReadOnly to true, so the next line must run
			// after it to keep the checkbox column editable.
			this.ChangeColumnNameAndReadonly("CaseSelection", string.Empty);
			this.gridVorschau.Columns["CaseSelection"].ReadOnly = false;

            this.ChangeColumnNameAndReadonly("CaseNumber", "Gutachten-Nr.");

			this.ChangeColumnNameAndReadonly("OnlineCaseNumber", "Online-Nr.");

			this.ChangeColumnNameAndReadonly("CaseState", "Status");

            this.ChangeColumnNameAndReadonly("LastChangeCaseState", "Bereitgestellt am");

            this.ChangeColumnNameAndReadonly("CaseType", "Vorgangsart");

			this.ChangeColumnNameAndReadonly("DamageNumber", "SchadenNr.");

			this.ChangeColumnNameAndReadonly("AppointmentDate", "Bes.-Datum");

            this.ChangeColumnNameAndReadonly("AppointmentExpert", "Besichtiger");

			this.ChangeColumnNameAndReadonly("VIN", "Fahrzeug-Ident.-Nr.");

            this.ChangeColumnNameAndReadonly("PlateNumber", "amtl. Kennzeichen");

			this.ChangeColumnNameAndReadonly("ManufacturerName", "Hersteller");

			this.ChangeColumnNameAndReadonly("ExpertiseDate", "Gu.-Datum");

            this.ChangeColumnNameAndReadonly("Expert", "Sachverständige");

            this.ChangeColumnNameAndReadonly("OrderDate", "Auftragsdatum");

            this.ChangeColumnNameAndReadonly("BaseModelName", "Typ");

            this.ChangeColumnNameAndReadonly("SubModelName", "Untertyp");

            this.ChangeColumnNameAndReadonly("CppSsh", "SOLLEREN/SSH");

            if(this.gridVorschau.Columns.Contains("CaseId"))
			    this.gridVorschau.Columns["CaseId"].Visible = false;
			if (this.gridVorschau.Columns.Contains("OnlineCaseId"))
				this.gridVorschau.Columns["OnlineCaseId"].Visible = false;
            if (this.gridVorschau.Columns.Contains("LogString"))
                this.gridVorschau.Columns["LogString"].Visible = false;
            if (this.gridVorschau.Columns.Contains("ShowString"))
                this.gridVorschau.Columns["ShowString"].Visible = false;
            if (this.gridVorschau.Columns.Contains("Claimant"))
                this.gridVorschau.Columns["Claimant"].Visible = false;
            if (this.gridVorschau.Columns.Contains("InsuranceHolder"))
                this.gridVorschau.Columns["InsuranceHolder"].Visible = false;
            // The source column is only useful when both sources are mixed in one list.
            if(_isSollerenApiActive && _isSshOnlineActive && this.gridVorschau.Columns.Contains("CppSsh"))
            {
                this.gridVorschau.Columns["CppSsh"].Visible = true;
            }
            else if(this.gridVorschau.Columns.Contains("CppSsh"))
            {
                this.gridVorschau.Columns["CppSsh"].Visible = false;
            }

            // Example: if all three loaded items have AppointmentDate equal to DateTime.MinValue,
            // the FindAll on it is empty and the Bes.-Datum column is hidden.
            var itemsFromGrid = this.gridVorschau.GetListFromGrid<SollerenApiDataGridItem>();
			if(itemsFromGrid != null && itemsFromGrid.Count > 0)
			{
                var item = itemsFromGrid.FindAll(match => !String.IsNullOrEmpty(match.CaseType));
				if (item == null || item.Count == 0)
				{
					if (this.gridVorschau.Columns.Contains("CaseType"))
						this.gridVorschau.Columns["CaseType"].Visible = false;
				}

                item = itemsFromGrid.FindAll(match => match.AppointmentDate != DateTime.MinValue);
                if (item == null || item.Count == 0)
				{
					if (this.gridVorschau.Columns.Contains("AppointmentDate"))
						this.gridVorschau.Columns["AppointmentDate"].Visible = false;
				}

                item = itemsFromGrid.FindAll(match => !String.IsNullOrEmpty(match.AppointmentExpert));
				if (item == null || item.Count == 0)
				{
					if (this.gridVorschau.Columns.Contains("AppointmentExpert"))
						this.gridVorschau.Columns["AppointmentExpert"].Visible = false;
				}

                item = itemsFromGrid.FindAll(match => match.LastChangeCaseState != DateTime.MinValue);
                if (item == null || item.Count == 0)
                {
                    if (this.gridVorschau.Columns.Contains("LastChangeCaseState"))
                        this.gridVorschau.Columns["LastChangeCaseState"].Visible = false;
                }
            }

			this.gridVorschau.AutoResizeColumnHeadersHeight();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// A column that does not exist is skipped without error.
		/// </summary>
		private void ChangeColumnNameAndReadonly(string originalName, string newName)
		{
			if (this.gridVorschau.Columns.Contains(originalName))
			{
				this.gridVorschau.Columns[originalName].HeaderText = newName;
				this.gridVorschau.Columns[originalName].ReadOnly = true;
			}
		}

		/// <summary>
		/// Also called directly with a synthetic click on row 0. Header clicks only resize: the
		/// corner cell resizes all columns and a column header resizes its own column.
		/// </summary>
		private void gridVorschau_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (!(sender is DataGridViewSearch gridVorschau)) return;

			if (e.ColumnIndex < 0 && e.RowIndex < 0)
			{
				try
				{
					gridVorschau.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
				}
				catch { /* In einigen Faellen ist dieser Aufruf nicht moeglich! */ }
			}
			else if (e.ColumnIndex >= 0 && e.RowIndex < 0)
			{
				try
				{
					gridVorschau.AutoResizeColumn(e.ColumnIndex, DataGridViewAutoSizeColumnMode.AllCells);
				}
				catch { /* In einigen Faellen ist dieser Aufruf nicht moeglich! */ }
			}

			// No rows means no case to act on, so every action is hidden.
			if (gridVorschau.Rows.Count == 0)
			{
				this.btnCreateNewCase.Hide();
                this.btnExistingVorgangSearch.Hide();
                this.btnUpdateCase.Hide();
				this.textboxNeueGuNr.Clear();
			}

			if (e.RowIndex >= 0 && gridVorschau.Rows.Count > 0)
			{
				// Everything is hidden first; the branches below show only what fits the clicked
				// case.
				this.btnCreateNewCase.Hide();
				this.btnExistingVorgangSearch.Hide();
				this.btnUpdateCase.Hide();
				this.textboxNeueGuNr.Clear();

				var sollerenApiDataGridItem = gridVorschau.GetObjectFromRow<SollerenApiDataGridItem>(gridVorschau.Rows[e.RowIndex]);

                // Rows marked "SSH" can only be updated, and only when both CaseId and CaseNumber
                // are set; the same rule limits select-all.
                if (sollerenApiDataGridItem.CppSsh.Equals("SSH"))
                {
                    if (!String.IsNullOrEmpty(sollerenApiDataGridItem.CaseId) && !String.IsNullOrEmpty(sollerenApiDataGridItem.CaseNumber))
                    {
                        this.btnUpdateCase.Show();
                        // For these rows, a click in the selection cell toggles the item's
                        // CaseSelection flag.
                        if (e.ColumnIndex == gridVorschau.Columns["CaseSelection"].Index)
                            sollerenApiDataGridItem.CaseSelection = !sollerenApiDataGridItem.CaseSelection;
                    }
                    else
                        this.btnUpdateCase.Hide();
                }
                else
                {
                    // For other rows, an existing CaseId means update and a missing one means
                    // create; searching for an existing case is offered either way.
                    if (!String.IsNullOrEmpty(sollerenApiDataGridItem.CaseId))
                    {
                        this.btnCreateNewCase.Hide();
                        this.btnUpdateCase.Show();
                    }
                    else
                    {
                        this.btnCreateNewCase.Show();
                        this.btnUpdateCase.Hide();
                    }
                    this.btnExistingVorgangSearch.Show();
                }

				// Example: with CaseNumber empty and _autoCaseNumber false, the box shows the
				// OnlineCaseNumber and stays editable; with _autoCaseNumber true it is empty and
				// disabled.
				if (String.IsNullOrEmpty(sollerenApiDataGridItem.CaseNumber))
					this.textboxNeueGuNr.Text = _autoCaseNumber ? string.Empty : sollerenApiDataGridItem.OnlineCaseNumber;
				else
					this.textboxNeueGuNr.Text = sollerenApiDataGridItem.CaseNumber;

				this.textboxNeueGuNr.Enabled = String.IsNullOrEmpty(sollerenApiDataGridItem.CaseNumber) && !_autoCaseNumber;

				var dataGridItems = gridVorschau.GetListFromGrid<SollerenApiDataGridItem>();
				if (dataGridItems != null && dataGridItems.Count > 0)
				{
					// As soon as any row is selected, the batch path applies, so only the update
					// button is shown.
					if (dataGridItems.Find(match => match.CaseSelection) != null)
					{
						this.btnCreateNewCase.Hide();
						this.btnUpdateCase.Show();
						this.btnExistingVorgangSearch.Hide();
					}
				}
			}
        }

        /// <summary>
        /// Selected rows are saved one after another and the loop stops at the first failure, while
        /// the cases saved before it are already gone from the grid. Without any selected row, the
        /// highlighted row is saved under the number typed in the box.
        /// </summary>
        private void CppGutachtenSpeichern()
        {
            var selectedItems = gridVorschau.GetListFromGrid<SollerenApiDataGridItem>().FindAll(match => match.CaseSelection);
            if(selectedItems != null && selectedItems.Count > 0)
            {
                foreach (var selectedItem in selectedItems)
                {
                    // Same default that CellClick puts into the number box.
                    if (!_autoCaseNumber && String.IsNullOrEmpty(selectedItem.CaseNumber))
                        selectedItem.CaseNumber = selectedItem.OnlineCaseNumber;

                    if (!CppGutachtenSpeichern(selectedItem))
                        return;
                }
            }
            else
            {
                if (!_autoCaseNumber && String.IsNullOrEmpty(this.textboxNeueGuNr.Text))
                {
                    MessageBox.Show("Gutachten-Nummer ist leer", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var selectedRows = this.gridVorschau.SelectedRows;

                var sollerenApiItem = this.gridVorschau.GetObjectFromRow<SollerenApiDataGridItem>(selectedRows?[0]);
                // The text box value replaces CaseNumber; in auto mode it is empty here.
                sollerenApiItem.CaseNumber = this.textboxNeueGuNr.Text;

                CppGutachtenSpeichern(sollerenApiItem);
            }
        }

        /// <summary>
        /// Returns the handler's result, or false when no handler is attached. The checkboxes are
        /// copied first so that the handler receives the current sections.
        /// </summary>
        private bool CppGutachtenSpeichern(SollerenApiDataGridItem itemSelected)
        {
            #region Optionen und Event feuern

            this._options.Adressen = this.cbAdressen.Checked;
            this._options.Ausstattungen = this.cbAusstattung.Checked;
            this._options.Bewertung = this.cbBewertung.Checked;
            this._options.Ergebnis = this.cbErgebnis.Checked;
            this._options.Fahrzeugdaten = this.cbFahrzeugdaten.Checked;
            this._options.Fotos = this.cbFotos.Checked;
            this._options.Grunddaten = this.cbGrunddaten.Checked;
            this._options.Kalkulation = this.cbKalkulation.Checked;
            this._options.Texte = this.cbTexte.Checked;
            this._options.Vorschaden = this.cbVorschaden.Checked;
            _options.Dokumente = cbDokumente.Checked;

            if (this.ItemSelectionEvent != null)
            {
                this.Cursor = Cursors.WaitCursor;
                bool successfull;
                string returnMessage;
                this.ItemSelectionEvent(itemSelected, this._options, out successfull, out returnMessage);
                this.Cursor = Cursors.Default;
                if (successfull)
                {
                    this.Cursor = Cursors.WaitCursor;
                    StringBuilder sbDataRow = new StringBuilder();
                    // The filter matches both OnlineCaseId and source, so the same online id from
                    // the other source stays listed. Example: id A'1 becomes 'A''1'.
                    sbDataRow.Append("OnlineCaseId = '" + EscapeFilterValue(itemSelected.OnlineCaseId) + "' ");
                    sbDataRow.Append("and CppSsh = '" + EscapeFilterValue(itemSelected.CppSsh) + "'");

                    // Assumes the grid is bound to a DataTable, which DataTable.Select and
                    // Rows.Remove rely on.
                    var dt = this.gridVorschau.DataSource as DataTable;
                    DataRow[] dataRows = dt.Select(sbDataRow.ToString());

                    if (dataRows != null && dataRows.Length > 0)
                    {
                        foreach (DataRow row in dataRows)
                        {
                            dt.Rows.Remove(row);
                        }
                    }
                        

                    // With the last case removed, select-all has nothing left to act on.
                    if (dt.Rows == null || dt.Rows.Count == 0)
                    {
                        cbAllCaseSelection.Checked = false;
                        cbAllCaseSelection.Enabled = false;
                    }

                    // Recomputes buttons and number text for whichever case is now first.
                    this.gridVorschau_CellClick(this.gridVorschau, new DataGridViewCellEventArgs(this.gridVorschau.Columns["OnlineCaseNumber"].Index, 0));
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // The handler's message takes precedence over the generic text.
                    MessageBox.Show(!string.IsNullOrEmpty(returnMessage) ? returnMessage : "nicht erfolgreich!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                return successfull;
            }
            else
            {
                MessageBox.Show("Event \"ItemSelectionEvent\" wurde beim Aufruf nicht implementiert! ", "Form \"" + this.GetType().Name + "\"", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            #endregion

            return false;
        }

        /// <summary>
        /// DataTable filter expressions quote text with single quotes, so each single quote is
        /// doubled; null stays null and concatenates as nothing.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// A null cell value becomes an empty string instead of throwing.
        /// </summary>
        private string GetColumnValue(DataGridViewRow row, string columnName)
        {
            if (row.Cells[columnName].Value != null)
                return row.Cells[columnName].Value.ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// The create and update buttons share this path; the selection state decides what is
        /// saved, not which button was pressed.
        /// </summary>
        private void btnUpdateCase_Click(object sender, EventArgs e)
        {
            CppGutachtenSpeichern();
        }

        private void btnCreateNewCase_Click(object sender, EventArgs e)
        {
            CppGutachtenSpeichern();
        }

        /// <summary>
        /// The plate number of the highlighted row, if present, prefills the search; a case picked
        /// there is saved through VorhandenesGutachtenSuchenForm_ItemSelectionEvent.
        /// </summary>
        private void btnExistingVorgangSearch_Click(object sender, EventArgs e)
        {
            string kfz = string.Empty;
            var selectedRows = this.gridVorschau.SelectedRows;
            if (selectedRows.Count > 0 && selectedRows[0].Cells["PlateNumber"].Value != null)
            {
                kfz = selectedRows[0].Cells["PlateNumber"].Value.ToString();
            }

            SollerenApiGutachtenSuchenForm sollerenApiGutachtenSuchenForm = new SollerenApiGutachtenSuchenForm(_sollerenApiSearch, this.FormSettings, kfz);
            if (sollerenApiGutachtenSuchenForm != null)
            {
                sollerenApiGutachtenSuchenForm.ItemSelectionEvent += VorhandenesGutachtenSuchenForm_ItemSelectionEvent;
                sollerenApiGutachtenSuchenForm.ShowDialog();
            }
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAlle.CheckIfOn();
        }

        /// <summary>
        /// Binds the highlighted online case to the existing case that was picked, so the save
        /// receives a set CaseId; a failure is reported inside the overload.
        /// </summary>
        private void VorhandenesGutachtenSuchenForm_ItemSelectionEvent(string gutachtenId, string gutachtenNr)
        {
            var selectedRows = this.gridVorschau.SelectedRows;
            if (selectedRows.Count > 0)
            {
                var itemSelected = this.gridVorschau.GetObjectFromRow<SollerenApiDataGridItem>(selectedRows[0]);
                itemSelected.CaseNumber = gutachtenNr;
                itemSelected.CaseId = gutachtenId;

                CppGutachtenSpeichern(itemSelected);
            }
        }

        #endregion

        /// <summary>
        /// Checking selects every row that CellClick would allow to be updated and shows only the
        /// update button. Unchecking clears the selection of all rows. It works on the DataTable
        /// rows directly.
        /// </summary>
        private void cbAllCaseSelection_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is CheckBoxBasis cbAllCaseSelection)) return;

            cbAllCaseSelection.Text = cbAllCaseSelection.Checked ? "Auswahl zurücksetzen" : "Alle zum Einlesen auswählen";
			if (cbAllCaseSelection.Checked)
			{

				btnCreateNewCase.Hide();
				btnUpdateCase.Show();
				btnExistingVorgangSearch.Hide();
			}

			foreach (DataRow dr in (gridVorschau.DataSource as DataTable).Rows)
            {
                if (!cbAllCaseSelection.Checked)
                    dr["CaseSelection"] = false;
                else
                {
                    // The as-casts return null for DBNull, and IsNullOrEmpty then treats those
                    // values as missing.
                    var ssh = dr["CppSsh"] as string;
                    var caseId = dr["CaseId"] as string;
                    var caseNumber = dr["CaseNumber"] as string;
                    // Example: an "SSH" row with a CaseId but no CaseNumber stays unselected,
                    // while every other row is selected.
                    if (ssh.Equals("SSH"))
                    {
                        if (!String.IsNullOrEmpty(caseId) && !String.IsNullOrEmpty(caseNumber))
                            dr["CaseSelection"] = true;
                    }
                    else
                    {
                        dr["CaseSelection"] = true;
                    }
                }
            }        
        }
    }
}
