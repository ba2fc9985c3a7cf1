/*
 * A selection dialog that lets the user pick one entry from a caller-supplied list and hands it
 * back through ItemSelectionEvent. The constructor keeps the list and sets the title and label
 * text, the Load handler binds the list to the combo box, and the Save button passes the chosen
 * entry to the event and closes the dialog. Callers must subscribe to ItemSelectionEvent before
 * the user presses Save; otherwise the dialog only shows a warning and stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DorleRix;
using DorleRix.Data;
using DorleRix.Ini;
using CombiPlusGui.Controls;

namespace CombiPlusGui.Basis
{
    /* ************************************************************
       * Class public ShowNameForm
       ************************************************************ */
    public class ShowNameForm : CpFormAsDialogToolbar
    {
        #region ItemSelection -------------------------------------

        /// <summary>
        /// Subscribers receive the chosen entry synchronously, before the dialog sets its result
        /// and closes.
        /// </summary>
        public delegate void ItemSelection(ShowDataItem showDataItem);
        public event ItemSelection ItemSelectionEvent;
        #endregion
           
        #region Declares ===>

        /// <summary>
        /// The caller's list reference, not a copy; it may be null and is only bound to the combo
        /// box at Load.
        /// </summary>
        private readonly List<ShowDataItem> _showDataItems;

        #endregion
        
        #region Constructor ------------------------------------------

        /// <summary>
        /// Constructor Titel, Text to Label, Auswahlliste
        /// </summary>
        /// <param name="formSettings"></param>
        /// <param name="titel"></param>
        /// <param name="labelText"></param>
        /// <param name="showDataItems"></param>
        public ShowNameForm(PrModulIniData formSettings, string titel, string labelText, List<ShowDataItem> showDataItems)
        {
            // InitializeComponent must run first because it creates the label and sets a
            // placeholder title; assigning Text or the label's text before it would fail or be
            // overwritten.
            InitializeComponent();     

            InitializeFormSettings(formSettings);

            _showDataItems = showDataItems;

            // Auf den Form Titel den Parameter setzen.
            Text = titel;
            // Label in Form, wird dieser Parameter als Text genommen
            lblTextToCombobox.Text = labelText;  
        }

        #endregion
        
        #region Events ProgramModulSichtgutachten =================
        /* ************************************************************
        * Form Events Dialog (ShowFirmaFilialeForm).Load at Start
        ************************************************************ */
        private void ShowFirmaFilialeForm_Load(object sender, EventArgs e)
        {              
            // The wait cursor is shown only while the list is being bound and is reset afterwards.
            Cursor = Cursors.WaitCursor;
            cmbShowName.SetDataSource(_showDataItems);

            // The null check guards the Count access.
            if (_showDataItems != null)
            {
                // Only a list with exactly one entry is preselected explicitly, so the user can
                // press Save at once.
                if (_showDataItems.Count == 1)
                    cmbShowName.SelectedIndex = 0;
            }

            Cursor = Cursors.Default;
        }
        #endregion

        #region ButtonToolbar Events --------------------------------
        /* ************************************************************
        * Event Button Speichern
        ************************************************************ */
        private void buttonToolbar_Save1_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when the user has picked nothing.
            var selectedShowDataItem = cmbShowName.SelectedItem;

            if (selectedShowDataItem == null)
            {
                // The prompt reuses the label's caller-given text plus an "or cancel" line, with
                // the form title as caption; the dialog stays open so the user can choose.
                MessageBox.Show(lblTextToCombobox.Text + Environment.NewLine +
                                @"oder mit Abbrechen zurück.", 
                    Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            else
            {
                // Without this check, raising an event that has no subscribers would throw a
                // NullReferenceException.
                if (ItemSelectionEvent != null)
                {
                    // If a handler throws, the following lines are skipped and the dialog stays
                    // open without an OK result.
                    ItemSelectionEvent(selectedShowDataItem);
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // This warning names the form's runtime type; no DialogResult is set, so the
                    // dialog stays open.
                    MessageBox.Show(@"Event ""ItemSelectionEvent"" wurde beim Aufruf nicht implementiert! ",
                        @"Form """ + GetType().Name + @"""",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }
        #endregion

        #region Initialize Components ================================
        /* ************************************************************
        * Initialize Components
         * Alle Control-Elemente auf das Form setzen - wie gewünscht
         * Alle Control-Elemente mit Parameter versorgen - wie benötigt
        ************************************************************ */
        // Freigabe von externen Ressourcen
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only during explicit disposal, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo box and label are created here, and the Save click and Load handlers are wired
        /// up. Each SetChildIndex(…, 0) call brings a control to the front, so the label ends up in
        /// front of the combo box, which is in front of the toolbar container.
        /// </summary>
        private void InitializeComponent()
        {
            cmbShowName = new ComboBoxShowName();
            lblTextToCombobox = new Label();
            toolStripContainer1.ContentPanel.SuspendLayout();
            toolStripContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // buttonToolbar_Save1
            // 
            buttonToolbar_Save1.Click += buttonToolbar_Save1_Click;
            // 
            // cmbShowFirmaFiliale
            // 
            cmbShowName.FormattingEnabled = true;
            cmbShowName.Location = new System.Drawing.Point(69, 172);
            cmbShowName.Name = "cmbShowFirmaFiliale";
            cmbShowName.Size = new System.Drawing.Size(374, 21);
            cmbShowName.TabIndex = 1;
            // 
            // lblTextToCombobox
            // 
            lblTextToCombobox.AutoSize = true;
            lblTextToCombobox.Location = new System.Drawing.Point(66, 123);
            lblTextToCombobox.Name = "lblTextToCombobox";
            lblTextToCombobox.Size = new System.Drawing.Size(206, 13);
            lblTextToCombobox.TabIndex = 2;
            lblTextToCombobox.Text = "... hier wird der Text aus Parameter stehen";
            // 
            // ShowFirmaFilialeForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(504, 270);
            Controls.Add(lblTextToCombobox);
            Controls.Add(cmbShowName);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShowFirmaFilialeForm";
            Text = "ShowFirmaFilialeForm";
            Load += ShowFirmaFilialeForm_Load;
            Controls.SetChildIndex(toolStripContainer1, 0);
            Controls.SetChildIndex(cmbShowName, 0);
            Controls.SetChildIndex(lblTextToCombobox, 0);
            toolStripContainer1.ContentPanel.ResumeLayout(false);
            toolStripContainer1.ResumeLayout(false);
            toolStripContainer1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        private IContainer components;
        private ComboBoxShowName cmbShowName;
        private Label lblTextToCombobox;
        #endregion
    }
}
