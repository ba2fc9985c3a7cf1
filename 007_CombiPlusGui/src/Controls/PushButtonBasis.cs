using System.Windows.Forms;

namespace CombiPlusGui.Controls {
    /// <summary>
    /// Basisklasse für Schaltflächen mit Text in Formularen.
    /// </summary>
    public class PushButtonBasis : Button {
        /// <summary>
        /// Fügt Button einen Tooltip hinzu.
        /// </summary>
        /// <param name="toolTipText">Tooltiptext.</param>
        public void SetToolTipText(string toolTipText) {
            ToolTip ttControl = new ToolTip {
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                ShowAlways = true
            };

            ttControl.SetToolTip(this, toolTipText);
        }
    }
}
