/*
 * Shows a grid of appraisal cases to schedule for one inspection date and inspector, lets the user
 * edit it, then saves it and optionally uploads it. Choosing a date or inspector loads cases
 * through the injected IGutachtenTerminierung service. The user can also add cases by number or
 * through GutachtenSuchenForm, remove rows, and bulk-set inspector, status or the upload flag.
 * Every change goes through the same round trip: GetListFromGrid, edit the items, SetListToGrid,
 * then SetColumnsToShow. That last call is needed because rebinding rebuilds the columns and drops
 * their captions, visibility and read-only state.
 */
using CombiPlusCore;
using DorleRix;
using DorleRix.Data;
using DorleRix.Ini;
using CombiPlusGui.Basis;
using CombiPlusGui.Controls;
using CombiPlusGui.Forms.GutachtenSuche;
using CombiPlusGui.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CombiPlusGui.Forms.GutachtenTerminierung
{
    public partial class GutachtenTerminierungUebersichtForm : CpFormToolbarSaveClose
    {
        /// <summary>
        /// Data service injected by the constructor; it serves loading, lookup, saving and upload,
        /// with DatabaseConnect/DatabaseDisconnect bracketing some of its calls.
        /// </summary>
        private IGutachtenTerminierung _sollerenApiTerminierung;
        /// <summary>
        /// Active experts for cmbBesichtigerSv, replaced in the Load handler.
        /// </summary>
        private List<ShowDataItem> _listSv = new List<ShowDataItem>();
        /// <summary>
        /// Status entries for cmbStatus, replaced in the Load handler.
        /// </summary>
        private List<ShowDataItem> _listStatus = new List<ShowDataItem>();

        #region Initialize

        /// <summary>
        /// The sollerenApiEnabled flag only decides whether the upload button is visible and which
        /// title the form gets.
        /// </summary>
        public GutachtenTerminierungUebersichtForm(IGutachtenTerminierung sollerenApiTerminierung,
                                                   PrModulIniData formSettings,
                                                   bool sollerenApiEnabled = false)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it works on controls that already exist.
            InitializeFormSettings(formSettings);

            _sollerenApiTerminierung = sollerenApiTerminierung;

            if (!sollerenApiEnabled)
            {
                btnStartUpload.Hide();
                this.Text = "Terminierung ...";
            }
            else
            {
                this.Text = "Terminierung für CombiHybrid ...";
            }

            // Attaching this handler here means the date set in the Shown handler triggers the
            // first load.
            dtBesichtigung.ValueChanged += DtBesichtigung_ValueChanged;
            this.Shown += SollerenApiTerminierungUebersichtForm_Shown;
            tbGuNrSuche.KeyDown += TbGuNrSuche_KeyDown;
            cbAlleAuswaehlen.CheckedChanged += CbAlleAuswaehlen_CheckedChanged;
        }

        /// <summary>
        /// Wired to Load in the designer, so it runs before Shown sets the date.
        /// </summary>
        private void SollerenApiTerminierung_Load(object sender, EventArgs e)
        {
            this.btnStartUpload.SetToolTipText("Übertragen an CombiHybrid");
            btnDeleteRows.SetToolTipText("aus der Liste entfernen");
            // Overrides the designer's MultiSelect = false so several rows can be selected for
            // BtnDeleteRows_Click.
            this.gridVorschau.MultiSelect = true;

            // Binding an empty list first gives the grid its columns, so SetColumnsToShow has
            // columns to style and disables "Alle auswählen" while there are no rows.
            this.gridVorschau.SetListToGrid(new List<GutachtenTerminierungItem>());
            SetColumnsToShow();

            // Both lookup lists are read inside one connect/disconnect pair.
            _sollerenApiTerminierung.DatabaseConnect();
            _listSv = _sollerenApiTerminierung.GetSachverstaendigeAktiveList();
            _listStatus = _sollerenApiTerminierung.GetGutachtenStatusList();
            _sollerenApiTerminierung.DatabaseDisconnect();

            cmbStatus.SetDataSource(_listStatus);
            this.cmbBesichtigerSv.SetDataSource(_listSv);
        }

        #endregion

        #region Private Functions

        private void SollerenApiTerminierungUebersichtForm_Shown(object sender, EventArgs e)
        {
            // Tomorrow's date is the default. The date picker raises ValueChanged only when the
            // value actually changes, and then StartLoadGutachten runs.
            dtBesichtigung.Value = DateTime.Now.Date.AddDays(1);
        }

        private void TbGuNrSuche_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup; other keys just edit the search text.
            if (e.KeyCode == Keys.Return)
            {
                this.Cursor = Cursors.WaitCursor;
                var gutachten = _sollerenApiTerminierung.GetGutachten(tbGuNrSuche.Text);
                this.Cursor = Cursors.Default;

                // If no case number comes back, whether the result is null or its number is empty,
                // the search dialog opens prefilled with the typed text. Otherwise the found case
                // is added as if it had been picked in that dialog.
                if (string.IsNullOrEmpty(gutachten?.CaseNumber))
                    BtnSearchVorgang_Click(this.btnSearchVorgang, new EventArgs());
                else
                    GutachtenSuchenForm_ItemSelectionEvent(gutachten.CaseId, gutachten.CaseNumber);
            }
        }

        private void DtBesichtigung_ValueChanged(object sender, EventArgs e)
        {
            StartLoadGutachten();
        }

        /// <summary>
        /// Replaces the grid contents with the cases for the chosen date and inspector, and the
        /// shared reload step after save, upload and refresh.
        /// </summary>
        private void StartLoadGutachten()
        {
            // With no inspector selected, nothing is queried and the grid keeps its current rows.
            if (cmbBesichtigerSv.SelectedItem == null)
                return;

            this.Cursor = Cursors.WaitCursor;

            var gutachten = _sollerenApiTerminierung.GetGutachtenList(dtBesichtigung.Value, cmbBesichtigerSv.SelectedItem?.Id);
            gridVorschau.SetListToGrid(gutachten);
            SetColumnsToShow();
            gridVorschau.Focus();
            this.Cursor = Cursors.Default;
        }

        private void SetColumnsToShow()
        {
            // The check box is only usable when there are rows; a null Rows collection compares as
            // false and disables it.
            this.cbAlleAuswaehlen.Enabled = this.gridVorschau.Rows?.Count > 0;

            //Nur ReadOnly schalten um zu sperren, um Spalten auch die ausgeblendet sind, nutzen zu koennen ...
            this.gridVorschau.ReadOnly = false;

            // Every column renamed here is also locked. The ChangeReadonly calls below must come
            // after this block to reopen the four editable columns, UploadFiles, CaseStateName,
            // AppointmentDate and AppointmentExpertName.
            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.UploadFiles), "Dokumente hochladen");
            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.CaseNumber), "Gutachten-Nr.");
            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.CaseStateName), "Status");
            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.CaseType), "Vorgangsart");

            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.OrderDate), "Auftragsdatum");
            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.ExpertiseDate), "Gu.-Datum");
            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.Expert), "Sachverständige");
            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.AppointmentDate), "Bes.-Datum");
            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.AppointmentExpertName), "Besichtiger / Sachverständige");
            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.DamageNumber), "SchadenNr.");
            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.PlateNumber), "amtl. Kennzeichen");
            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.ManufacturerName), "Hersteller");
            ChangeColumnNameAndReadonly(nameof(GutachtenTerminierungItem.BaseModelName), "Typ");

            ChangeVisible(nameof(GutachtenTerminierungItem.CaseId), false);
            // Expert was captioned above but is hidden here; since the columns are only hidden,
            // their values stay in the bound items.
            ChangeVisible(nameof(GutachtenTerminierungItem.Expert), false);
            ChangeVisible(nameof(GutachtenTerminierungItem.OnlineCaseId), false);
            ChangeVisible(nameof(GutachtenTerminierungItem.AppointmentExpertId), false);
            ChangeVisible(nameof(GutachtenTerminierungItem.CaseStateId), false);
            ChangeVisible(nameof(GutachtenTerminierungItem.LogString), false);
            ChangeVisible(nameof(GutachtenTerminierungItem.ShowString), false);

            ChangeReadonly(nameof(GutachtenTerminierungItem.UploadFiles), false);
            ChangeReadonly(nameof(GutachtenTerminierungItem.CaseStateName), false);
            ChangeReadonly(nameof(GutachtenTerminierungItem.AppointmentDate), false);
            ChangeReadonly(nameof(GutachtenTerminierungItem.AppointmentExpertName), false);
            this.gridVorschau.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridVorschau.Show();
        }

        /// <summary>
        /// Column names are property names taken via nameof. A name with no column in the grid is
        /// skipped, so none of these helpers throws for a missing column.
        /// </summary>
        private void ChangeColumnNameAndReadonly(string originalName, string newName)
        {
            if (this.gridVorschau.Columns.Contains(originalName))
            {
                this.gridVorschau.Columns[originalName].HeaderText = newName;
                this.gridVorschau.Columns[originalName].ReadOnly = true;
            }
        }

        private void ChangeVisible(string originalName, bool visible)
        {
            if (this.gridVorschau.Columns.Contains(originalName))
                this.gridVorschau.Columns[originalName].Visible = visible;
        }

        private void ChangeReadonly(string originalName, bool @readonly)
        {
            if (this.gridVorschau.Columns.Contains(originalName))
                this.gridVorschau.Columns[originalName].ReadOnly = @readonly;
        }

        #endregion

        #region Searching ...

        private void BtnSearchVorgang_Click(object sender, EventArgs e)
        {
            // The dialog gets the service and the current search text, and it can return either
            // one case or several through the two events wired below.
            GutachtenSuchenForm gutachtenSuchenForm = new GutachtenSuchenForm(_sollerenApiTerminierung, this.FormSettings, tbGuNrSuche.Text, null, true, "Vorgang (Vorgänge) übernehmen.");
            gutachtenSuchenForm.ItemSelectionEvent += GutachtenSuchenForm_ItemSelectionEvent;
            gutachtenSuchenForm.ItemMustiSelectionEvent += GutachtenSuchenForm_ItemMustiSelectionEvent;
            gutachtenSuchenForm.ShowDialog();
        }

        private void GutachtenSuchenForm_ItemSelectionEvent(int gutachtenId, string gutachtenNr)
        {
            // Ids of zero or below mean no valid selection and are ignored.
            if (gutachtenId <= 0)
                return;

            var list = gridVorschau.GetListFromGrid<GutachtenTerminierungItem>();
            // A case already in the grid, matched by CaseId, is not added a second time; the user
            // gets a warning instead.
            if (list != null && list.Count > 0 &&
                list.Find(match => match.CaseId.Equals(gutachtenId)) != null)
            {
                MessageBox.Show($"Vorgang {gutachtenNr} ist bereits vorhanden.", "Vorgang suchen ...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _sollerenApiTerminierung.DatabaseConnect();
            var gutachten = _sollerenApiTerminierung.GetGutachten(gutachtenId);
            // The freshly read case takes the form's current date (date part only), inspector and
            // status. The Id fallbacks keep the case's own values when no combo item is selected.
            gutachten.AppointmentDate = dtBesichtigung.Value.Date;
            gutachten.AppointmentExpertName = cmbBesichtigerSv.Text ?? gutachten.AppointmentExpertName;
            gutachten.AppointmentExpertId = cmbBesichtigerSv.SelectedItem?.Id ?? gutachten.AppointmentExpertId;
            gutachten.CaseStateName = cmbStatus.Text ?? gutachten.CaseStateName;
            gutachten.CaseStateId = cmbStatus.SelectedItem?.Id ?? gutachten.CaseStateId;
            _sollerenApiTerminierung.DatabaseDisconnect();

            list.Add(gutachten);
            gridVorschau.SetListToGrid(list);
            SetColumnsToShow();
            // The search box is cleared only after a case has actually been added.
            tbGuNrSuche.Text = string.Empty;
        }

        /// <summary>
        /// Handles the several cases picked in the search dialog. Cases already in the grid are
        /// skipped and collected in meldung; the rest are fetched within one database connection.
        /// </summary>
        private void GutachtenSuchenForm_ItemMustiSelectionEvent(List<GutachtenSucheItem> gutachtenListe)
        {
            if (gutachtenListe == null || gutachtenListe.Count == 0)
                return;

            _sollerenApiTerminierung.DatabaseConnect();

            string meldung = string.Empty;
            int exist = 0;
            var vorhandeneList = gridVorschau.GetListFromGrid<GutachtenTerminierungItem>();
            foreach (GutachtenSucheItem item in gutachtenListe)
            {
                if (vorhandeneList != null && vorhandeneList.Count > 0 &&
                    vorhandeneList.Find(match => match.CaseId.Equals(item.CaseId.TryGetInt() ?? -1)) != null)
                {
                    exist++;
                    meldung += $"Vorgang {item.CaseNumber}" + Environment.NewLine;
                    continue;
                }

                var gutachten = _sollerenApiTerminierung.GetGutachten(item.CaseId.TryGetInt() ?? -1);
                gutachten.AppointmentDate = dtBesichtigung.Value.Date;
                // Unlike the single-case handler, the fallbacks here come from the search item
                // rather than from the fetched case.
                gutachten.AppointmentExpertName = cmbBesichtigerSv.Text ?? item.AppointmentExpert;
                gutachten.AppointmentExpertId = cmbBesichtigerSv.SelectedItem?.Id ?? item.AppointmentExpertId;
                gutachten.CaseStateName = cmbStatus.Text ?? item.CaseStateName;
                gutachten.CaseStateId = cmbStatus.SelectedItem?.Id ?? item.CaseStateId;
                vorhandeneList.Add(gutachten);
            }
            _sollerenApiTerminierung.DatabaseDisconnect();

            if (exist > 0)
            {
                // Example: three cases picked and one already listed gives the "Einige" message
                // naming that one, and the other two are then added. If all three were listed, the
                // "Alle" message appears and the method returns without rebinding or clearing the
                // search box.
                if (exist < gutachtenListe.Count)
                    meldung = "Einige auswählten Vorgänge sind bereits vorhanden:" + Environment.NewLine + Environment.NewLine + meldung;
                else
                    meldung = "Alle auswählten Vorgänge sind bereits vorhanden:" + Environment.NewLine + Environment.NewLine + meldung;

                MessageBox.Show(meldung, "Vorgang suchen ...", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                //wenn alle Listenelemente bereits drin sind dann return
                if (exist == gutachtenListe.Count)
                    return;
            }

            gridVorschau.SetListToGrid(vorhandeneList);
            SetColumnsToShow();
            tbGuNrSuche.Text = string.Empty;
        }

        #endregion Searching ...

        #region Upload / Save

        private void BtnStartUpload_Click(object sender, EventArgs e)
        {
            // Saving comes first, with no success message; if saving fails, nothing is uploaded.
            if (!SaveGutachten(showSuccessfulInfo: false))
                return;

            this.Cursor = Cursors.WaitCursor;

            var list = gridVorschau.GetListFromGrid<GutachtenTerminierungItem>();
            // The whole grid list is uploaded. meldung carries the text shown when the upload
            // fails.
            bool isSuccessful = _sollerenApiTerminierung.UploadSollerenApi(list, out var meldung);

            this.Cursor = Cursors.Default;

            if (!isSuccessful)
                MessageBox.Show(meldung, "Vorgang (Vorgänge) an SOLLEREN übertragen ...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                MessageBox.Show("Speichern und Übertragen an SOLLEREN erfolgreich.", this.Text, MessageBoxButtons.OK);

            // Reloading replaces the grid with the query result for date and inspector, which
            // drops cases that were added by hand but do not match it.
            StartLoadGutachten();
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // The grid is cleared before the inspector is reset to the first entry. If that
            // changes the index, CmbBesichtigerSv_SelectedIndexChanged also runs before the
            // explicit reload below.
            this.gridVorschau.DataSource = null;
            this.cmbBesichtigerSv.SelectedIndex = 0;

            StartLoadGutachten();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // A failed save keeps the grid as it is, so the user's edits are not overwritten by a
            // reload.
            if (!SaveGutachten(true))
                return;

            StartLoadGutachten();
        }

        /// <summary>
        /// Saves every row currently in the grid and returns false after showing the error text
        /// when the service reports failure. The success box appears only when showSuccessfulInfo
        /// is true.
        /// </summary>
        private bool SaveGutachten(bool showSuccessfulInfo)
        {
            this.Cursor = Cursors.WaitCursor;

            var list = gridVorschau.GetListFromGrid<GutachtenTerminierungItem>();
            bool isSuccessful = _sollerenApiTerminierung.SaveGutachtenList(list, out var meldung);

            this.Cursor = Cursors.Default;

            if (!isSuccessful)
            {
                MessageBox.Show(meldung, "Vorgang (Vorgänge) speichern ...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (showSuccessfulInfo)
                MessageBox.Show("Speichern erfolgreich.", this.Text, MessageBoxButtons.OK);

            return true;
        }

        #endregion Upload / Save

        private void BtnDeleteRows_Click(object sender, EventArgs e)
        {
            string title = "Zeile entfernen";

            DataGridViewSelectedRowCollection rows = gridVorschau.SelectedRows;

            // With no rows selected the user is warned and nothing happens.
            if (rows.Count == 0)
            {
                MessageBox.Show("Keine Zeile zum Entfernen aus der Liste markiert.", title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var sb = new System.Text.StringBuilder();
            sb.AppendLine("Möchten Sie die markierten Zeilen ");
            sb.AppendLine("aus der Liste entfernen? ");
            if (MessageBox.Show(sb.ToString(), title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Rows leave only the grid; nothing is deleted in the database, and a later reload can
            // bring them back.
            foreach (DataGridViewRow item in rows)
            {
                this.gridVorschau.Rows.Remove(item);
            }
        }

        private void CmbBesichtigerSv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With an empty grid, a new inspector means loading that inspector's cases. Otherwise
            // the listed rows are kept and only reassigned.
            var list = gridVorschau.GetListFromGrid<GutachtenTerminierungItem>();
            if (list == null || list.Count == 0)
            {
                StartLoadGutachten();
                return;
            }

            foreach (GutachtenTerminierungItem item in list)
            {
                item.AppointmentExpertName = cmbBesichtigerSv.Text;
                // With no item selected, every row gets inspector id 0.
                item.AppointmentExpertId = cmbBesichtigerSv.SelectedItem?.Id ?? 0;
            }

            gridVorschau.SetListToGrid(list);
            SetColumnsToShow();
        }

        /// <summary>
        /// Sets the selected status on every row; status id 0 is used when no item is selected.
        /// Unlike the inspector handler, it never reloads.
        /// </summary>
        private void CmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            var list = gridVorschau.GetListFromGrid<GutachtenTerminierungItem>();
            foreach (GutachtenTerminierungItem item in list)
            {
                item.CaseStateName = cmbStatus.Text;
                item.CaseStateId = cmbStatus.SelectedItem?.Id ?? 0;
            }

            gridVorschau.SetListToGrid(list);
            SetColumnsToShow();
        }

        private void CbAlleAuswaehlen_CheckedChanged(object sender, EventArgs e)
        {
            // The handler only acts when the sender is a CheckBoxBasis.
            var cb = sender as CheckBoxBasis;
            if (cb == null)
                return;

            // The caption switches between the two actions, and the state is applied to every row,
            // so unchecking clears the upload flag on all of them.
            cb.Text = cb.Checked ? "Auswahl zurücksetzen" : "Alle auswählen";

            var gutachteList = gridVorschau.GetListFromGrid<GutachtenTerminierungItem>();
            foreach (GutachtenTerminierungItem gutachten in gutachteList)
            {
                gutachten.UploadFiles = cb.Checked;
            }

            // Rebinding makes the changed flags visible and requires the columns to be styled
            // again afterwards.
            gridVorschau.SetListToGrid(gutachteList);
            SetColumnsToShow();
            gridVorschau.Focus();
        }
    }
}
