/*
 * Search dialog that passes the texts of its two search boxes to the injected IGutachtenSuche and
 * lists the result in a read-only grid. A search runs on the search button, on Return in either
 * box, and once on first display if a box was prefilled. Each search rebinds the grid and
 * reapplies SetColumnsToShow. The import button reports one row through ItemSelectionEvent or
 * several through ItemMustiSelectionEvent, then closes the form. Several rows can only be selected
 * when multiSelectEnable was passed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CombiPlusCore;
using CombiPlusGui.Basis;
using CombiPlusGui.Properties;

namespace CombiPlusGui.Forms.GutachtenSuche
{
    public partial class GutachtenSuchenForm : CpFormToolbarClose
    {
        private readonly IGutachtenSuche _gutachtenSuche;
        private readonly bool _multiSelectEnable;

        public event ItemSelection ItemSelectionEvent;
        public event ItemMustiSelection ItemMustiSelectionEvent;

        public GutachtenSuchenForm(IGutachtenSuche gutachtenSuche, DorleRix.Ini.PrModulIniData formSettings, string gutachtenNr = null, string amtlichesKennzeichen = null, bool multiSelectEnable = false, string tooltipJoinButton = null)
        {
            InitializeComponent();                        

            // The MDI size values are derived from the designer size, which overwrites the
            // incoming values. This happens before InitializeFormSettings receives the settings
            // object.
            formSettings.MdiBreite = Width / 50;
            formSettings.MdiHoehe = Height / 70;

            InitializeFormSettings(formSettings);
            _gutachtenSuche = gutachtenSuche;

            tbGuNrSuche.Text = gutachtenNr;
            tbAmtlKz.Text = amtlichesKennzeichen;

            _multiSelectEnable = multiSelectEnable;

            // The join button keeps its default tooltip when the caller passes none or an empty
            // one.
            if (!String.IsNullOrEmpty(tooltipJoinButton))
                btnJoinCases.SetToolTipText(tooltipJoinButton);

            tbGuNrSuche.KeyDown += Suche_KeyDown;
            tbAmtlKz.KeyDown += Suche_KeyDown;
            btnSearchVorgang.Click += BtnSearchVorgang_Click;
            Shown += GutachtenSuchenForm_Shown;
        }

        private void GutachtenSuchenForm_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // Binding an empty list lets the column setup be applied before any search has run,
            // even when nothing was prefilled.
            gridVorschau.SetListToGrid<GutachtenSucheItem>(new List<GutachtenSucheItem>());
            SetColumnsToShow();

            Cursor = Cursors.Default;
        }

        private void GutachtenSuchenForm_Shown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The automatic search runs only if the caller prefilled a number or a plate. Focus
            // then goes to the number box, overriding the grid focus set by StartSearchGutachten.
            if (!String.IsNullOrEmpty(tbGuNrSuche.Text) || !String.IsNullOrEmpty(tbAmtlKz.Text))
            {
                StartSearchGutachten();
            }
            tbGuNrSuche.Focus();
            Cursor = Cursors.Default;
        }

        private void StartSearchGutachten()
        {
            Cursor = Cursors.WaitCursor;
            // Both box texts go to the search unchanged, whether empty or not, and the column
            // setup is reapplied after each rebind.
            gridVorschau.SetListToGrid(_gutachtenSuche.GetGutachtenList(tbGuNrSuche.Text, tbAmtlKz.Text));
            SetColumnsToShow();
            gridVorschau.Focus();
            Cursor = Cursors.Default;
        }

        private void SetColumnsToShow()
        {
            // MultiSelect is set here rather than only in the designer, so every rebind applies
            // the caller's choice again.
            gridVorschau.MultiSelect = _multiSelectEnable;

            ChangeColumnName("CaseNumber","Gutachten-Nr.");
            ChangeColumnName("CaseStateName","Status");
            ChangeColumnName("CaseType","Vorgangsart");
            ChangeColumnName("OrderDate", "Auftragsdatum");
            ChangeColumnName("ExpertiseDate","Gu.-Datum");
            ChangeColumnName("AppointmentDate","Bes.-Datum");
            ChangeColumnName("AppointmentExpert","Besichtiger");            
            ChangeColumnName("PlateNumber","amtl. Kennzeichen");
            ChangeColumnName("ManufacturerName","Hersteller");
            ChangeColumnName("Claimant","Anspruchsteller");
            ChangeColumnName("InsuranceHolder","Versicherungsnehmer");
            ChangeColumnName("CaseId","Gutachten-ID");


            // Unlike the renames above, these lookups do not check Contains, so the bound item
            // type must provide all three columns.
            gridVorschau.Columns["AppointmentExpertId"].Visible = false;
            gridVorschau.Columns["CaseId"].Visible = false;
            gridVorschau.Columns["CaseStateId"].Visible = false;

            gridVorschau.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridVorschau.Show();
        }

        private void ChangeColumnName(string originalName, string newName)
        {
            if (gridVorschau.Columns.Contains(originalName))
                gridVorschau.Columns[originalName].HeaderText = newName;
        }

        private void BtnSearchVorgang_Click(object sender, EventArgs e)
        {
            StartSearchGutachten();
        }

        private void Suche_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                StartSearchGutachten();
            }
        }

        private void BtnJoinCases_Click(object sender, EventArgs e)
        {
            var selectedRows = gridVorschau.SelectedRows;

            // With no row selected, nothing is reported and the form stays open.
            if (selectedRows.Count == 0)
            {
                return;
            }else if (selectedRows.Count == 1)
            {
                var gutachtenNr = GetColumnValue(selectedRows[0], "CaseNumber");
                // A CaseId that does not parse as an int is reported as 0 through
                // GetValueOrDefault.
                int? gutachtenId = GetColumnValue(selectedRows[0], "CaseId").TryGetInt();

                // The form closes even when no handler is attached to the event.
                ItemSelectionEvent?.Invoke(gutachtenId.GetValueOrDefault(), gutachtenNr);
                Close();    
            }
            else
            {
                // For several rows, only CaseId and CaseNumber are filled, both taken as cell
                // text.
                var gutachtenListe = new List<GutachtenSucheItem>();
                foreach (DataGridViewRow row in selectedRows)
                {
                    var gutachtenNr = GetColumnValue(row, "CaseNumber");
                    var gutachtenId = GetColumnValue(row, "CaseId");

                    gutachtenListe.Add(new GutachtenSucheItem { CaseId=gutachtenId, CaseNumber= gutachtenNr});
                }

                ItemMustiSelectionEvent?.Invoke(gutachtenListe);
                Close();
            }
        }

        /// <summary>
        /// Returns an empty string for a null cell, so both selection paths always get a string.
        /// </summary>
        private string GetColumnValue(DataGridViewRow row, string columnName)
        {
            if (row.Cells[columnName].Value != null)
                return row.Cells[columnName].Value.ToString();
            else
                return string.Empty;
        }

        public delegate void ItemSelection(int gutachtenId,string gutachtenNr);
        public delegate void ItemMustiSelection(List<GutachtenSucheItem> gutachtenListe);
    }
}
