/*
 * Dialog that searches expertise cases through the injected search service, filtered by the case
 * number and plate texts, and passes the chosen row to subscribers. The grid stays hidden from
 * Load until the first search, which runs on Shown. After that, each text change in either box
 * restarts a one-second timer, so a search runs only once typing pauses. Each search rebinds the
 * grid, hides every column, then renames and shows five known ones. The import button raises
 * ItemSelectionEvent with the selected row's CaseId and CaseNumber, then closes the form.
 */
using DorleRix.Ini;
using CombiPlusGui.Basis;
using CombiPlusGui.Controls;
using System;
using System.Windows.Forms;

namespace CombiPlusGui.Forms.SollerenApi
{
	public partial class SollerenApiGutachtenSuchenForm : CpFormToolbarBasis
	{
		/// <summary>
		/// The id comes first and the number second, both as text; a null cell arrives as an empty
		/// string.
		/// </summary>
		public delegate void ItemSelection(string gutachtenId, string gutachtenNr);
		public event ItemSelection ItemSelectionEvent;

		ISollerenApiSearch _sollerenApiSearch;

		public SollerenApiGutachtenSuchenForm(ISollerenApiSearch sollerenApiSearch, PrModulIniData formSettings, string amtlichesKennzeichen)
		{
			this.InitializeComponent();
			// The text box exists only after InitializeComponent, and its TextChanged handler is
			// already wired, so a non-empty plate here starts the typing timer.
			this.InitializeFormSettings(formSettings);

			this._sollerenApiSearch = sollerenApiSearch;
			this.tbAmtlKz.Text = amtlichesKennzeichen;
		}

		#region -- private Methoden --

		/// <summary>
		/// A missing column is skipped, so result items without that property cause no exception.
		/// </summary>
		private void ChangeColumnName(string originalName, string newName)
		{
			if (this.gridVorschau.Columns.Contains(originalName))
			{
				this.gridVorschau.Columns[originalName].HeaderText = newName;
			}
		}

		#endregion

		#region -- EventHandler --
		private void VorhandenesGutachtenSuchenForm_Load(object sender, EventArgs e)
		{
			gridVorschau.Hide();
		}

		private void VorhandenesGutachtenSuchenForm_Shown(object sender, EventArgs e)
		{
			this.StartSearchGutachten();
		}
		#endregion

		Timer _typingTimer;

		/// <summary>
		/// Stopping and disposing the timer here keeps a pending tick from starting a search after
		/// the form has closed.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			if (_typingTimer != null)
			{
				_typingTimer.Stop();
				_typingTimer.Dispose();
				_typingTimer = null;
			}

			base.OnFormClosed(e);
		}

		private void tbGuNrSuche_TextChanged(object sender, EventArgs e)
		{
			// Start timer to search after typing
			StartTimerForSearch();
		}

		private void tbAmtlKz_TextChanged(object sender, EventArgs e)
		{
			// Start timer to search after typing
			StartTimerForSearch();
		}

		/// <summary>
		/// The timer is created once and reused. Stop then Start resets the countdown, so
		/// keystrokes half a second apart delay the search until one second after the last one.
		/// </summary>
		private void StartTimerForSearch()
		{
			if (_typingTimer == null)
			{
				_typingTimer = new Timer
				{
					Interval = 1000
				};
				_typingTimer.Tick += new EventHandler(this._typingTimer_Tick);
			}

			// Restart typing timer
			_typingTimer.Stop();
			_typingTimer.Start();
		}

		private void _typingTimer_Tick(object sender, EventArgs e)
		{
			Timer timer = sender as Timer;
			if (timer == null)
				return;

			// The timer is stopped before searching, so one pause in typing triggers exactly one
			// search.
			timer.Stop();

			StartSearchGutachten();
		}

		// start search Gutachten depending on tbGuNrSuche and tbAmtlKz Text
		private void StartSearchGutachten()
		{
			this.Cursor = Cursors.WaitCursor;

			// Both box texts are passed unchanged, including empty ones.
			var items = _sollerenApiSearch.GetGutachtenList(tbGuNrSuche.Text, tbAmtlKz.Text);

			// Load items in grid
			this.gridVorschau.SetListToGrid(items);

			// First hide ALL columns
			foreach (DataGridViewColumn dataGridViewColumn in this.gridVorschau.Columns)
			{
				// Every column is hidden first, so any property not listed below stays hidden.
				dataGridViewColumn.Visible = false;
			}

			// Then change column name
			this.ChangeColumnName("CaseNumber", "Gutachten-Nr.");
			this.ChangeColumnName("PlateNumber", "amtl. Kennzeichen");
			this.ChangeColumnName("ManufacturerName", "Hersteller");
			this.ChangeColumnName("InsuranceHolder", "Versicherungsnehmer");
			this.ChangeColumnName("Claimant", "Anspruchsteller");

			// Then show ONLY needed columns
			if (this.gridVorschau.Columns.Contains("CaseNumber"))
			{
				this.gridVorschau.Columns["CaseNumber"].Visible = true;
			}
			if (this.gridVorschau.Columns.Contains("PlateNumber"))
			{
				this.gridVorschau.Columns["PlateNumber"].Visible = true;
			}
			if (this.gridVorschau.Columns.Contains("ManufacturerName"))
			{
				this.gridVorschau.Columns["ManufacturerName"].Visible = true;
			}
			if (this.gridVorschau.Columns.Contains("InsuranceHolder"))
			{
				this.gridVorschau.Columns["InsuranceHolder"].Visible = true;
			}
			if (this.gridVorschau.Columns.Contains("Claimant"))
			{
				this.gridVorschau.Columns["Claimant"].Visible = true;
			}

			// Header height is recalculated because the renamed captions can be longer than the
			// property names.
			this.gridVorschau.AutoResizeColumnHeadersHeight();
			this.gridVorschau.Show();

			this.Cursor = Cursors.Default;
		}

		private void btnJoinCases_Click(object sender, EventArgs e)
		{
			var selectedRows = this.gridVorschau.SelectedRows;
			// With MultiSelect off there is at most one selected row; with none selected, the
			// click does nothing.
			if (selectedRows.Count > 0)
			{
				var caseNumber = GetColumnValue(selectedRows[0], "CaseNumber");
				// CaseId is read from a hidden column, whose cells still hold their bound values.
				var caseId = GetColumnValue(selectedRows[0], "CaseId");

				// Update case id for Gutachten drop down list
				ItemSelectionEvent?.Invoke(caseId, caseNumber);

				this.Close();
			}
		}

		private string GetColumnValue(DataGridViewRow row, string columnName)
		{
			// A null cell value yields an empty string instead of a NullReferenceException from
			// ToString.
			if (row.Cells[columnName].Value != null)
			{
				return row.Cells[columnName].Value.ToString();
			}

			return string.Empty;
		}
	}
}
