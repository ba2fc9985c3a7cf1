using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CombiPlusGui.Basis;
using CombiPlusGui.Controls;
using DorleRix.Data;

namespace PRBilderAusEmailEntfernen
{
    /// <summary>
    /// Dialog that picks the text kind and the report date range for the long text jobs (a form of the
    /// kind of <see cref="ShowNameForm"/>).
    /// </summary>
    public class LongTextGkzChoice : CpFormAsDialogToolbar
    {
        /// <summary>
        /// Receives the chosen entry (null when none is chosen) and the date range.
        /// </summary>
        public delegate void ItemSelection(ShowDataItem showDataItem, DateTime fromDate, DateTime toDate);
        public event ItemSelection ItemSelectionEvent;

        private readonly List<ShowDataItem> _showDataItems;

        private ComboBoxShowName cmbShowName;
        private DateTimePicker_Basis dtpVon;
        private DateTimePicker_Basis dtpBis;

        public LongTextGkzChoice(List<ShowDataItem> showDataItems, DateTime minDate, DateTime maxDate)
        {
            InitializeComponent();

            _showDataItems = showDataItems;
            // The range of T_GU_GD is the preset; a date the picker cannot show (no reports) keeps today.
            if (minDate >= DateTimePicker.MinimumDateTime)
            {
                dtpVon.Value = minDate;
            }
            if (maxDate >= DateTimePicker.MinimumDateTime)
            {
                dtpBis.Value = maxDate;
            }
        }

        private void LongTextGkzChoice_Load(object sender, EventArgs e)
        {
            cmbShowName.SetDataSource(_showDataItems);
            // With exactly one entry it is preselected, as in ShowNameForm.
            if (_showDataItems != null && _showDataItems.Count == 1)
            {
                cmbShowName.SelectedIndex = 0;
            }
        }

        private void buttonToolbar_Save1_Click(object sender, EventArgs e)
        {
            ItemSelectionEvent?.Invoke(cmbShowName.SelectedItem, dtpVon.Value, dtpBis.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            Label lblGkz = new Label { Text = "GKZ:", Location = new Point(12, 92), AutoSize = true };
            Label lblVon = new Label { Text = "GU vom:", Location = new Point(12, 127), AutoSize = true };
            Label lblBis = new Label { Text = "bis:", Location = new Point(230, 127), AutoSize = true };
            cmbShowName = new ComboBoxShowName { Name = "cmbShowName", Location = new Point(80, 89), Size = new Size(330, 21), TabIndex = 2 };
            dtpVon = new DateTimePicker_Basis { Name = "dtpVon", Format = DateTimePickerFormat.Short, Location = new Point(80, 124), Size = new Size(130, 20), TabIndex = 3 };
            dtpBis = new DateTimePicker_Basis { Name = "dtpBis", Format = DateTimePickerFormat.Short, Location = new Point(280, 124), Size = new Size(130, 20), TabIndex = 4 };

            buttonToolbar_Save1.Click += buttonToolbar_Save1_Click;
            buttonToolbar_Save1.SetToolTipText("Übernehmen");
            buttonToolbar_Close1.SetToolTipText("Abbrechen");

            ClientSize = new Size(440, 170);
            Controls.AddRange(new Control[] { lblGkz, lblVon, lblBis, cmbShowName, dtpVon, dtpBis });
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LongTextGkzChoice";
            Text = "Auswahl GKZ und Datum";
            Load += LongTextGkzChoice_Load;
        }
    }
}
