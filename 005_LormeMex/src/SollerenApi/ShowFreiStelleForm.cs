/*
 * Shows a dialog with one text box. Save refuses blank input with a warning and keeps the dialog
 * open; otherwise it raises ItemSelectionEvent with the trimmed text and closes with OK.
 */
using System;
using System.Windows.Forms;
using CombiPlusGui.Basis;
using DorleRix.Ini;

namespace LormeMex.SollerenApi
{
    /// <summary>
    /// Asks for the free character(s) of the report number mask ("X" in GNR_Maske) when a case is
    /// taken over from SOLLEREN; Save hands the text on to ItemSelectionEvent.
    /// </summary>
    public class ShowFreiStelleForm : CpFormAsDialogToolbar
    {
        public delegate void ItemSelection(string freistellenzeichen);
        public event ItemSelection ItemSelectionEvent;

        private readonly string _dbName;
        private TextBox txtFreiStelle;
        private Label lblFreiStelle;

        public ShowFreiStelleForm(PrModulIniData formSettings, string dbName)
        {
            _dbName = dbName;
            InitializeComponent();
            // Runs after InitializeComponent, so the settings apply to the built controls.
            InitializeFormSettings(formSettings);
            Text = "Neuer Vorgang";
        }

        private void buttonToolbar_Save1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtFreiStelle.Text))
            {
                // Reuses the label's prompt as the warning text.
                MessageBox.Show(lblFreiStelle.Text + Environment.NewLine + @"oder mit Abbrechen zurück.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The event fires before DialogResult is set and the form closes, so subscribers run
            // while the dialog is still open.
            ItemSelectionEvent?.Invoke(txtFreiStelle.Text.Trim());
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Hooks the base toolbar's Save button to the handler. MaxLength limits entry to 5
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            txtFreiStelle = new TextBox();
            lblFreiStelle = new Label();
            SuspendLayout();
            buttonToolbar_Save1.Click += buttonToolbar_Save1_Click;
            lblFreiStelle.AutoSize = true;
            lblFreiStelle.Location = new System.Drawing.Point(66, 123);
            lblFreiStelle.Text = "Bitte Freistelle der Gutachtennummer eingeben";
            txtFreiStelle.Location = new System.Drawing.Point(69, 172);
            txtFreiStelle.Size = new System.Drawing.Size(120, 21);
            txtFreiStelle.MaxLength = 5;
            ClientSize = new System.Drawing.Size(504, 270);
            Controls.Add(lblFreiStelle);
            Controls.Add(txtFreiStelle);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShowFreiStelleForm";
            Controls.SetChildIndex(txtFreiStelle, 0);
            Controls.SetChildIndex(lblFreiStelle, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
