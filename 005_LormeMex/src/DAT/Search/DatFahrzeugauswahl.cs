/*
 * Runs a cascading vehicle picker that builds up one DatEuropaCodeStruktur step by step. On load
 * it asks _datAbfrage for vehicle types, and each combo box selection writes its key into
 * _datEuropaCode and then queries the next level: type, manufacturer, base model, sub model, then
 * the option lists, with motor also feeding the gearbox list. _datEuropaCode is the shared
 * accumulator for every handler. After each change ShowDatCode refreshes the masked text box and
 * requests a full code from the service once IstBereitFuerCreate holds. The accept button asks for
 * confirmation, hands the accumulated code to DatEuropaCodeCreationEvent subscribers and then
 * closes the form.
 */
using DorleRix.Ini;
using CombiPlusGui.Basis;
using LormeMex.DAT.Common;
using LormeMex.DAT.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace LormeMex.DAT.Search
{
    public partial class DatFahrzeugauswahl : CpFormToolbarBasis
    {
        /// <summary>
        /// Handler signature for DatEuropaCodeCreationEvent; the argument is the form's own
        /// _datEuropaCode instance as it stands when the user confirms.
        /// </summary>
        public delegate void DatEuropaCodeCreation(DatEuropaCodeStruktur datECode);

        /// <summary>
        /// When nothing is subscribed, accepting shows a warning and leaves the form open instead
        /// of closing it.
        /// </summary>
        public event DatEuropaCodeCreation DatEuropaCodeCreationEvent;

        /// <summary>
        /// Source for every lookup and for the final code. It is set once in the constructor and
        /// never checked for null before use.
        /// </summary>
        private DatAbfrage _datAbfrage = null;
        /// <summary>
        /// Accumulates the current selection. Each handler first resets its own field to
        /// Int32.MinValue, so a combo with no selected item leaves that field at Int32.MinValue.
        /// </summary>
        private DatEuropaCodeStruktur _datEuropaCode = new DatEuropaCodeStruktur();

        /// <summary>
        /// InitializeComponent must run first because the later lines use toolTip1 and the buttons
        /// it creates.
        /// </summary>
        public DatFahrzeugauswahl(DatAbfrage datAbfrage, PrModulIniData formSettings)
        {
            InitializeComponent();
            InitializeFormSettings(formSettings);

            _datAbfrage = datAbfrage;

            labelDatCode.Text = "DAT €uropa-Code®";

            toolTip1.SetToolTip(buttonDatECodeUebernehmen, "DAT €uropa-Code® in den Vorgang übernehmen");
            toolTip1.SetToolTip(buttonAbbrechen, "Fenster schließen ohne Speichern");
        }

        /// <summary>
        /// Fills only the first combo; every later list is loaded by the SelectedIndexChanged
        /// chain. If GetVehicleTypes returns null, the vehicle type combo stays empty and the chain
        /// never starts.
        /// </summary>
        private void DatFahrzeugSuche_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            List<DatNameList> liste = _datAbfrage.GetVehicleTypes();
            if (liste != null)
            {
                PopulateList(cmbFahrzeugart, liste);
            }

            Cursor = Cursors.Default;

            cmbFahrzeugart.Focus();
            cmbFahrzeugart.Select();
        }

        #region paint button icons
        /// <summary>
        /// Draws the cancel icon centred on the button, with white pixels made transparent. For a
        /// 50-pixel button and a 32-pixel image, x = (50 - 32) / 2 = 9.
        /// </summary>
        private void buttonAbbrechen_Paint(object sender, PaintEventArgs e)
        {
            Bitmap buttonImg = LormeMex.Properties.Resources.DialogAbbrechen;
            buttonImg.MakeTransparent(Color.White);

            int x = (((sender as Button).Width - buttonImg.Width) / 2);
            int y = (((sender as Button).Height - buttonImg.Height) / 2);

            e.Graphics.DrawImage(buttonImg, x, y);
        }

        /// <summary>
        /// Uses the same centring as the cancel icon, but makes black transparent instead of white.
        /// </summary>
        private void buttonDatECodeUebernehmen_Paint(object sender, PaintEventArgs e)
        {
            Bitmap buttonImg = LormeMex.Properties.Resources.SuchergebnisUebernehmen;
            buttonImg.MakeTransparent(Color.Black);

            int x = (((sender as Button).Width - buttonImg.Width) / 2);
            int y = (((sender as Button).Height - buttonImg.Height) / 2);

            e.Graphics.DrawImage(buttonImg, x, y);
        }
        #endregion

        #region user control events
        /// <summary>
        /// Top of the cascade. The base model, sub model and all option combos are cleared because
        /// they depend on the vehicle type. The manufacturer combo is not cleared because
        /// PopulateList replaces its data source below.
        /// </summary>
        private void cmbFahrzeugart_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            cmbHaupttyp.Clear();
            cmbUntertyp.Clear();
            ClearAuswahlOptionen();

            // Starts as an empty list so that clearing the selection still repopulates the
            // manufacturer combo with nothing instead of leaving stale entries.
            List<DatNameList> liste = new List<DatNameList>();
            _datEuropaCode.Fahrzeugart = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Fahrzeugart = selectedItem.Key;
                _datEuropaCode.FahrzeugartText = selectedItem.Name;
                // Manufacturers are looked up by vehicle type alone.
                liste = _datAbfrage.GetManufacturer(_datEuropaCode.Fahrzeugart);
            }

            ShowDatCode();
            PopulateList(cmbHersteller, liste);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same pattern one level down. The sub model and option combos are cleared, and the base
        /// model list is reloaded for the current type and manufacturer.
        /// </summary>
        private void cmbHersteller_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            cmbUntertyp.Clear();
            ClearAuswahlOptionen();

            List<DatNameList> liste = new List<DatNameList>();
            _datEuropaCode.Hersteller = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Hersteller = selectedItem.Key;
                _datEuropaCode.HerstellerText = selectedItem.Name;
                liste = _datAbfrage.GetBaseModels(_datEuropaCode.Fahrzeugart, _datEuropaCode.Hersteller);
            }

            ShowDatCode();
            PopulateList(cmbHaupttyp, liste);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears only the option combos. The sub model list is then replaced by a lookup keyed on
        /// type, manufacturer and base model.
        /// </summary>
        private void cmbHaupttyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            ClearAuswahlOptionen();

            List<DatNameList> liste = new List<DatNameList>();
            _datEuropaCode.Haupttyp = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Haupttyp = selectedItem.Key;
                _datEuropaCode.HaupttypText = selectedItem.Name;
                liste = _datAbfrage.GetSubModels(_datEuropaCode.Fahrzeugart, _datEuropaCode.Hersteller, _datEuropaCode.Haupttyp);
            }

            ShowDatCode();
            PopulateList(cmbUntertyp, liste);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The last cascade level fills all ten option combos at once. Each list starts empty, so a
        /// null selection empties every option combo through PopulateList.
        /// </summary>
        private void cmbUntertyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            List<DatNameList> listeMotor = new List<DatNameList>();
            List<DatNameList> listeKarosserie = new List<DatNameList>();
            List<DatNameList> listeRadstand = new List<DatNameList>();
            List<DatNameList> listeAntriebsart = new List<DatNameList>();
            List<DatNameList> listeFederungsart = new List<DatNameList>();
            List<DatNameList> listeAusstattungslinie = new List<DatNameList>();
            List<DatNameList> listeFahrerhaus = new List<DatNameList>();
            List<DatNameList> listeTonnage = new List<DatNameList>();
            List<DatNameList> listeBauart = new List<DatNameList>();
            List<DatNameList> listeAnzahlAchsen = new List<DatNameList>();

            _datEuropaCode.Untertyp = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Untertyp = selectedItem.Key;
                _datEuropaCode.UntertypText = selectedItem.Name;

                // Each call passes the whole accumulated code plus a classification number, so the
                // lists depend on every level chosen above. The equipment line list is the only
                // one that uses a separate method.
                listeMotor = _datAbfrage.GetOptionsByClassification(_datEuropaCode, 1);
                listeKarosserie = _datAbfrage.GetOptionsByClassification(_datEuropaCode, 2);
                listeRadstand = _datAbfrage.GetOptionsByClassification(_datEuropaCode, 3);
                listeAntriebsart = _datAbfrage.GetOptionsByClassification(_datEuropaCode, 4);
                listeFederungsart = _datAbfrage.GetOptionsByClassification(_datEuropaCode, 8);
                listeAusstattungslinie = _datAbfrage.GetEquipmentLineOptions(_datEuropaCode);
                listeFahrerhaus = _datAbfrage.GetOptionsByClassification(_datEuropaCode, 5);
                listeTonnage = _datAbfrage.GetOptionsByClassification(_datEuropaCode, 6);
                listeBauart = _datAbfrage.GetOptionsByClassification(_datEuropaCode, 7);
                listeAnzahlAchsen = _datAbfrage.GetOptionsByClassification(_datEuropaCode, 9);
            }

            // The code is refreshed before the option lists are repopulated. Any automatic
            // single-entry selection made by PopulateList therefore comes after this refresh.
            ShowDatCode();
            PopulateList(cmbMotor, listeMotor);
            PopulateList(cmbKarosserie, listeKarosserie);
            PopulateList(cmbRadstand, listeRadstand);
            PopulateList(cmbAntriebsart, listeAntriebsart);
            PopulateList(cmbFederungsart, listeFederungsart);
            PopulateList(cmbAusstattungslinie, listeAusstattungslinie);
            PopulateList(cmbFahrerhaus, listeFahrerhaus);
            PopulateList(cmbTonnage, listeTonnage);
            PopulateList(cmbBauart, listeBauart);
            PopulateList(cmbAnzahlAchsen, listeAnzahlAchsen); 

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Motor is the only option that drives another list: the gearbox combo is reloaded with
        /// classification 11, using the code that now includes the motor key. Unlike the cascade
        /// levels, no text is stored here, only the key.
        /// </summary>
        private void cmbMotor_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            List<DatNameList> liste = new List<DatNameList>();
            _datEuropaCode.Motor = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Motor = selectedItem.Key;

                liste = _datAbfrage.GetOptionsByClassification(_datEuropaCode, 11);
            }

            ShowDatCode();
            PopulateList(cmbGetriebe, liste);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Leaf option handler: it resets the field, stores the key if something is selected and
        /// refreshes the shown code. The remaining handlers down to cmbAnzahlAchsen follow the same
        /// three steps for their own field.
        /// </summary>
        private void cmbKarosserie_SelectedIndexChanged(object sender, EventArgs e)
        {
            _datEuropaCode.Karosserie = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Karosserie = selectedItem.Key;
            }

            ShowDatCode();
        }

        private void cmbGetriebe_SelectedIndexChanged(object sender, EventArgs e)
        {
            _datEuropaCode.Getriebe = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Getriebe = selectedItem.Key;
            }

            ShowDatCode();
        }

        private void cmbRadstand_SelectedIndexChanged(object sender, EventArgs e)
        {
            _datEuropaCode.Radstand = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Radstand = selectedItem.Key;
            }

            ShowDatCode();
        }

        private void cmbAntriebsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            _datEuropaCode.Antriebsart = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Antriebsart = selectedItem.Key;
            }

            ShowDatCode();
        }

        private void cmbFederungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            _datEuropaCode.Federungsart = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Federungsart = selectedItem.Key;
            }

            ShowDatCode();
        }

        private void cmbAusstattungslinie_SelectedIndexChanged(object sender, EventArgs e)
        {
            _datEuropaCode.Ausstattungslinie = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Ausstattungslinie = selectedItem.Key;
            }

            ShowDatCode();
        }

        private void cmbFahrerhaus_SelectedIndexChanged(object sender, EventArgs e)
        {
            _datEuropaCode.Fahrerhaus = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Fahrerhaus = selectedItem.Key;
            }

            ShowDatCode();
        }

        private void cmbTonnage_SelectedIndexChanged(object sender, EventArgs e)
        {
            _datEuropaCode.Tonnage = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Tonnage = selectedItem.Key;
            }

            ShowDatCode();
        }

        private void cmbBauart_SelectedIndexChanged(object sender, EventArgs e)
        {
            _datEuropaCode.Bauart = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.Bauart = selectedItem.Key;
            }

            ShowDatCode();
        }

        private void cmbAnzahlAchsen_SelectedIndexChanged(object sender, EventArgs e)
        {
            _datEuropaCode.AnzahlAchsen = Int32.MinValue;

            DatNameList selectedItem = (sender as DatComboBoxFahrzeugAuswahl).SelectedItem;
            if (selectedItem != null)
            {
                _datEuropaCode.AnzahlAchsen = selectedItem.Key;
            }

            ShowDatCode();
        }
        #endregion

        #region user input events
        /// <summary>
        /// Nothing happens on click unless the code is complete and a Europa code string has been
        /// obtained. There is no message in that case.
        /// </summary>
        private void buttonDatECodeUebernehmen_Click(object sender, EventArgs e)
        {
            if (_datEuropaCode.IstBereitFuerCreate && !string.IsNullOrEmpty(_datEuropaCode.DatEuropaCode))
            {
                StringBuilder messageBoxMessage = new StringBuilder();
                messageBoxMessage.AppendLine("Möchten Sie den DAT €uropa-Code® \"" + tbDatCode.Text + "\" ");
                messageBoxMessage.AppendLine("sowie Fahrzeugart, Hersteller, Haupttyp und Untertyp ");
                messageBoxMessage.AppendLine("in den Vorgang übernehmen?");

                // The third button, Cancel, is the default, so pressing Enter does not accept.
                // Only Yes passes the code on; No and Cancel keep the form open with its selection
                // intact.
                DialogResult result = MessageBox.Show(messageBoxMessage.ToString(), Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (result == DialogResult.Yes)
                {
                    OnDatEuropaCodeSelection(_datEuropaCode);
                }
            }
        }

        /// <summary>
        /// Closes without raising DatEuropaCodeCreationEvent, so the caller receives nothing.
        /// </summary>
        private void buttonAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Shared by every level. When the new list has exactly one entry, that entry is selected
        /// automatically, so the user does not have to pick the only choice. The null check guards
        /// the Count access, but the list is still handed to SetDataSource as given.
        /// </summary>
        private void PopulateList(DatComboBoxFahrzeugAuswahl localComboBox, List<DatNameList> liste)
        {
            localComboBox.SetDataSource(liste);

            if (liste != null && liste.Count == 1)
            {
                localComboBox.SetSelectedItem(liste[0].Key);
            }
        }

        /// <summary>
        /// Calls the service only when the structure reports it is ready. The text box is updated
        /// in every case from ToShow, so partial selections are still displayed.
        /// </summary>
        private void ShowDatCode()
        {
            if (_datEuropaCode.IstBereitFuerCreate)
            {
                Cursor = Cursors.WaitCursor;

                string europaCode = _datAbfrage.GetDatEuropaCode(_datEuropaCode);

                Cursor = Cursors.Default;

                // Stores the service result in the structure, which ToShow and the accept check
                // then read.
                _datEuropaCode.SetTypvariante(europaCode);
            }

            tbDatCode.Text = _datEuropaCode.ToShow;
        }

        /// <summary>
        /// Shows ErrorText with ErrorResponseHtml appended after a blank line. additionalMessage
        /// appears only when both are empty, for example ErrorText "" and no HTML gives just
        /// additionalMessage.
        /// </summary>
        private void ShowErrorMessage(string additionalMessage)
        {
            string errorDetails = _datAbfrage.ErrorText;
            if (!string.IsNullOrEmpty(_datAbfrage.ErrorResponseHtml))
            {
                errorDetails += Environment.NewLine + Environment.NewLine;
                errorDetails += _datAbfrage.ErrorResponseHtml;
            }
            if (string.IsNullOrEmpty(errorDetails))
            {
                errorDetails = additionalMessage;
            }

            MessageBox.Show(errorDetails, "DAT Fahrzeugauswahl", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Clears the eleven option combos, the gearbox included. It is called whenever a cascade
        /// level above the sub model changes.
        /// </summary>
        private void ClearAuswahlOptionen()
        {
            cmbMotor.Clear();
            cmbKarosserie.Clear();
            cmbGetriebe.Clear();
            cmbRadstand.Clear();
            cmbAntriebsart.Clear();
            cmbFederungsart.Clear();
            cmbAusstattungslinie.Clear();
            cmbFahrerhaus.Clear();
            cmbTonnage.Clear();
            cmbBauart.Clear();
            cmbAnzahlAchsen.Clear();
        }

        /// <summary>
        /// The form closes only after a subscriber has been invoked. Without one, a warning naming
        /// the event is shown and the dialog stays open.
        /// </summary>
        private void OnDatEuropaCodeSelection(DatEuropaCodeStruktur datECode)
        {
            if (DatEuropaCodeCreationEvent != null)
            {
                DatEuropaCodeCreationEvent(datECode);
                Close();
            }
            else
            {
                StringBuilder b = new StringBuilder();
                b.AppendFormat("Um den {0} \"{1}\" zu übernehmen, ", "DAT €uropa-Code®", tbDatCode.Text);
                b.AppendLine("muss ein Event namens \"DatEuropaCodeCreationEvent\" in Aufruf-Klasse implementiert werden. ");
                b.AppendLine();
                MessageBox.Show(b.ToString(), Text + " ...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
