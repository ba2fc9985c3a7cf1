/*
 * Shows a dialog where the user picks a market index from the list given to the constructor, or
 * starts without one. The constructor stores the list, and the Load handler copies it into the
 * combo box. Either button passes its choice to OnDatMarktindexSelection, which raises
 * DatMarktindexEvent and closes the form. If no handler is subscribed, it shows a warning instead.
 */
using DorleRix.Ini;
using CombiPlusGui.Basis;
using CombiPlusGui.Controls;
using LormeMex.DAT.Common;
using LormeMex.DAT.UserControls;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace LormeMex.DAT
{
    public partial class DatMarktindexAuswahlForm : CpFormAsDialogToolbar
    {
        private readonly List<DatMarktindexItemList> _listMarktindexes;

        public event DatMarktindexCreation DatMarktindexEvent;
        public delegate void DatMarktindexCreation(string marktindex);

        private void DatMarktindexAuswahlForm_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (_listMarktindexes != null)
            {
                // The displayed entries are copies of the passed list, so the caller's items keep
                // their original descriptions.
                PopulateList(cmbMarktindexAuswahl, _listMarktindexes);
            }

            Cursor = Cursors.Default;

            cmbMarktindexAuswahl.Focus();
            cmbMarktindexAuswahl.Select();
        }

        private void PopulateList(DatComboBoxMarktindexAuswahl localComboBox, List<DatMarktindexItemList> liste)
        {
            var dataSource = new List<DatMarktindexItemList>();
            foreach (var item in liste)
            {
                dataSource.Add(new DatMarktindexItemList
                               {
                                   Key = item.Key,
                                   Description = item.Key + " - " + item.Description
                               });
            }

            localComboBox.SetDataSource(dataSource);

            // Preselects the only entry so the user can accept it at once.
            if (dataSource.Count == 1)
            {
                localComboBox.SetSelectedItem(dataSource[0].Key);
            }
        }

        private void ButtonMarktindexUebernehmen_Click(object sender, EventArgs e)
        {
            var marktindex = cmbMarktindexAuswahl.SelectedItem;
            // A null selection, or an entry whose description is the combo's start text, raises
            // nothing and leaves the form open.
            if (marktindex != null && marktindex.Description != "Bitte auswählen")
            {
                OnDatMarktindexSelection(marktindex.Key);
            }
        }

        private void ButtonOhneEuropacodeUebernehmen_Click(object sender, EventArgs e)
        {
            OnDatMarktindexSelection("ohne_datecode");
            // This Close runs even when no handler is subscribed, so this button always ends the
            // dialog after any warning.
            Close();
        }

        private void OnDatMarktindexSelection(string marktindex)
        {
            if (DatMarktindexEvent != null)
            {
                // The form closes only after a subscribed handler has run. Without a subscriber,
                // the dialog stays open after the warning.
                DatMarktindexEvent(marktindex);

                Close();
            }
            else
            {
                var str = new StringBuilder();
                str.AppendFormat("Um den Marktindex \"" + marktindex + "\" zu übernehmen, ");
                str.AppendLine("muss ein Event namens DatMarktindexEvent in Aufruf-Klasse implementiert werden. ");
                str.AppendLine();
                MessageBox.Show(str.ToString(), Text + " ...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Initialization and object creation

        public DatMarktindexAuswahlForm(PrModulIniData formSettings, List<DatMarktindexItemList> listMarktindexes, string errorText = "")
        {

            InitializeComponent();
            if (formSettings != null)
            {
                // Uses integer division on the designer size, for example a width of 1000 gives 20
                // and a height of 700 gives 10. The values are written before
                // InitializeFormSettings so that call sees them.
                formSettings.MdiBreite = Width / 50;
                formSettings.MdiHoehe = Height / 70;
            }
            InitializeFormSettings(formSettings);

            buttonToolbar_Save1.Visible = false;

            // listMarktindexes must not be null here, since Count is read. With no entry the
            // accept button is hidden; with one, Load preselects that entry.
            if (listMarktindexes.Count == 0)
            {
                buttonMarktindexUebernehmen.Visible = false;
            }

            buttonMarktindexUebernehmen.SetToolTipText("Marktindex übernehmen");
            buttonOhneEuropacodeUebernehmen.SetToolTipText("Fahrzeugbewertung ohne Übergabe des Europacode starten");

            labelErrorText.Text = errorText;

            _listMarktindexes = listMarktindexes;
        }

        #endregion Initialization and object creation
    }
}
