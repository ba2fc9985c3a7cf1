using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CombiPlusGui.Controls {
    /// <summary>
    /// CheckBox die weitere verbundene CheckBoxe anwählt bzw. zurücksetzt.
    /// </summary>
    public partial class CheckBoxWithConnectedCheckBox : CheckBoxBasis {
        #region private Felder

        /// <summary>
        /// Gets or sets a value indicating whether [change checked for check if on].
        /// </summary>
        /// <value><c>true</c> if [change checked for check if on]; otherwise, <c>false</c>.</value>
        private bool _changeCheckedForCheckIfOn = true;

        /// <summary>
        /// Liste von verbundenen Checkboxen.
        /// </summary>
        private List<CheckBox> joinControls;

        #endregion private Felder

        #region public Methoden

        /// <summary>
        /// Initialisiert eine neues Objekt der <see cref="CheckBoxWithConnectedCheckBox"/> Klasse.
        /// </summary>
        public CheckBoxWithConnectedCheckBox() {
            InitializeComponent();
            joinControls = new List<CheckBox>();
            // Click fires only on user action, so setting Checked in code (as CheckIfOn does)
            // never passes the state on to the linked boxes.
            Click += CheckBoxStandard_Click;
        }

        /// <summary>
        /// Fügt eine CheckBox in eine Liste, die mit deser CheckBox verbunden ist ein.
        /// </summary>
        /// <param name="joinControl"><see cref="CheckBox"/> die mit dieser CheckBox verbunden sein soll.</param>
        public void AddToConnectedControls(CheckBox joinControl) {
            // A box already in the list is ignored, so each linked box is set only once per click.
            if (!joinControls.Exists(match => match.Equals(joinControl))) {
                joinControls.Add(joinControl);
            }
        }

        /// <summary>
        /// Leert die Liste von verbundenen Checkboxen.
        /// </summary>
        public void ClearConnectedControlControls() {
            joinControls.Clear();
        }

        /// <summary>
        /// Prüft ob alle verbundenen Checkboxen aktiv sind und setzt dann die zeitige Checkbox ebenfalls auf aktiv.
        /// </summary>
        public void CheckIfOn() {
            // False only while a click is being passed on, so calls made meanwhile leave this box
            // at the state the user clicked.
            if (_changeCheckedForCheckIfOn) {
                foreach (CheckBox cb in joinControls) {
                    // One unchecked linked box is enough to uncheck this box. With no linked boxes
                    // the loop is skipped and the box becomes checked.
                    if (!cb.Checked) {
                        Checked = false;

                        return;
                    }
                }

                Checked = true;
            }
        }

        #endregion public Methoden

        #region private Methoden

        /// <summary>
        /// Zu Checkbox verbundene Checkboxen werden abhängig vom Wert der eigenen CheckBox angewählt bzw. zurückgesetzt.
        /// </summary>
        private void CheckBoxStandard_Click(object sender, EventArgs e) {
            // Blocks CheckIfOn until every linked box has taken this box's state.
            _changeCheckedForCheckIfOn = false;
            foreach (CheckBox verbundene in joinControls) {
                verbundene.Checked = Checked;
            }

            _changeCheckedForCheckIfOn = true;
        }
        #endregion private Methoden
    }
}
