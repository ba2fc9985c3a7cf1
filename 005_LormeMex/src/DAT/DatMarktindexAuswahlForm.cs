/*
 * Lets the user pick one market index from a list handed in by the caller and reports the chosen
 * key back through DatMarktindexEvent. The constructor only stores the list. The Load handler
 * copies it into the combo box, labelling each entry as key plus description, and preselects the
 * entry when there is just one. The accept button passes the selected key to
 * OnDatMarktindexSelection, which raises the event and closes the form. The cancel button closes
 * the form without raising anything. Both buttons draw their icons themselves in Paint handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DorleRix.Ini;
using CombiPlusGui.Basis;

using LormeMex.DAT.Common;
using LormeMex.DAT.UserControls;
using LormeMex.Properties;

namespace LormeMex.DAT {
    public partial class DatMarktindexAuswahlForm : CpFormToolbarBasis {
        /// <summary>
        /// Subscribers receive the Key of the chosen entry, not the combined display text built in
        /// PopulateList, and the form closes right after they return.
        /// </summary>
        public delegate void DatMarktindexCreation(string marktindex);
        public event DatMarktindexCreation DatMarktindexEvent;

        /// <summary>
        /// Kept as the caller passed it, which may be null. It is read only in the Load handler, so
        /// a null list leaves the combo box empty.
        /// </summary>
        readonly List<DatMarktindexItemList> _listMarktindexes;

        /// <summary>
        /// Konstruktor, wenn die Auswahl von Marktindexes offen gelassen werden soll
        /// </summary>
        /// <param name="formSettings">Settings des Hostformulars</param>
        /// <param name="listMarktindexes">Liste mit den Indexen</param>
        public DatMarktindexAuswahlForm(PrModulIniData formSettings
                        , List<DatMarktindexItemList> listMarktindexes) {
            // Must run before the tooltip calls, because toolTip1 and both buttons are created
            // there.
            InitializeComponent();
            InitializeFormSettings(formSettings);

            toolTip1.SetToolTip(buttonMarktindexUebernehmen, "Marktindex übernehmen");
            toolTip1.SetToolTip(buttonAbbrechen, "Fenster ohne Übernahme schließen");

            _listMarktindexes = listMarktindexes;
        }

        private void DatMarktindexAuswahlForm_Load(object sender, EventArgs e) {

            Cursor = Cursors.WaitCursor;

            if (_listMarktindexes != null) {
                PopulateList(cmbMarktindexAuswahl, _listMarktindexes);
            }

            Cursor = Cursors.Default;

            cmbMarktindexAuswahl.Focus();
            cmbMarktindexAuswahl.Select();
        }

        /// <summary>
        /// Hinzufügen der Daten im Auswahlfenster als ComboBox
        /// </summary>
        /// <param name="localComboBox">ComboBox, die mit Besetzt werden soll</param>
        /// <param name="liste">Liste der Daten, die in der ComboBox gelegt werden sollen</param>
        private void PopulateList(DatComboBoxMarktindexAuswahl localComboBox, List<DatMarktindexItemList> liste) {
            // Builds new items instead of changing the caller's entries. Key "A1" with description
            // "Steel" becomes display text "A1 - Steel", while Key stays "A1".
            List<DatMarktindexItemList> arrayListMarktindex = new List<DatMarktindexItemList>();

            foreach (DatMarktindexItemList datMarktindexItemList in liste) {
                arrayListMarktindex.Add(new DatMarktindexItemList() { Key = datMarktindexItemList.Key, Description = datMarktindexItemList.Key + " - " + datMarktindexItemList.Description });
            }

            localComboBox.SetDataSource(arrayListMarktindex);

            // With exactly one entry it is selected at once, so the user can accept directly. With
            // zero or several entries nothing is preselected here.
            if (arrayListMarktindex.Count == 1) {
                localComboBox.SetSelectedItem(arrayListMarktindex[0].Key);
            }
        }

        #region Buttonzeichnungen
        private void buttonMarktindexUebernehmen_Paint(object sender, PaintEventArgs e) {

            if (!((sender is Button pressedButton))) {
                return;
            }

            Bitmap pressedGraphic = LormeMex.Properties.Resources.SuchergebnisUebernehmen;
            pressedGraphic.MakeTransparent(Color.Black);

            // Centres the icon with integer division. A 50×46 button and a 32×32 icon give x = 9
            // and y = 7; an odd difference drops the half pixel.
            int x = ((pressedButton.Width - pressedGraphic.Width) / 2);
            int y = ((pressedButton.Height - pressedGraphic.Height) / 2);

            e.Graphics.DrawImage(pressedGraphic, x, y);
        }

        private void buttonAbbrechen_Paint(object sender, PaintEventArgs e) {
            if (!(sender is Button pressedButton)) {
                return;
            }

            Bitmap pressedGraphic = LormeMex.Properties.Resources.DialogAbbrechen;
            pressedGraphic.MakeTransparent(Color.White);

            int x = ((pressedButton.Width - pressedGraphic.Width) / 2);
            int y = ((pressedButton.Height - pressedGraphic.Height) / 2);

            e.Graphics.DrawImage(pressedGraphic, x, y);
        }
        #endregion

        private void buttonMarktindexUebernehmen_Click(object sender, EventArgs e) {
            DatMarktindexItemList selectedItem = cmbMarktindexAuswahl.SelectedItem;

            // With no selection, or when the entry's Description equals the placeholder text,
            // nothing happens and the form stays open.
            if (selectedItem == null || selectedItem.Description == "Bitte auswählen") {
                return;
            }

            OnDatMarktindexSelection(selectedItem.Key);
        }

        private void buttonAbbrechen_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Senden Event von Marktindexauswahl an aufrufende Stelle
        /// </summary>
        /// <param name="marktindex">Marktindex-String</param>
        private void OnDatMarktindexSelection(string marktindex) {
            // Without a subscriber the key cannot be delivered, so a warning is shown and the form
            // stays open. With a subscriber the form closes after the handler returns.
            if (DatMarktindexEvent != null) {
                DatMarktindexEvent(marktindex);
                Close();
            } else {
                var retour = new StringBuilder();
                retour.AppendFormat("Um den Marktindex \"" + marktindex + "\" zu übernehmen, ");
                retour.AppendLine("muss ein Event namens DatMarktindexEvent in Aufruf-Klasse implementiert werden. ");
                retour.AppendLine();
                MessageBox.Show(retour.ToString(), Text + " ...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
