using System.Windows.Forms;

namespace CombiPlusGui.Controls {
    /// <summary>
    /// Basisklasse für Buttons in <see cref="ToolStrip"/>.
    /// </summary>
    public partial class ButtonToolbar_Basis : Button {
        /// <summary>
        /// Initialisiert eine neues Objekt der <see cref="ButtonToolbar_Basis"/> Klasse.
        /// </summary>
        public ButtonToolbar_Basis() {
            InitializeComponent();

            // Image centred at its own size in a 48 by 48 square with no text, so toolbar buttons
            // show only the icon.
            this.BackgroundImageLayout = ImageLayout.Center;
            this.Size = new System.Drawing.Size(48, 48);
            this.Text = string.Empty;
        }

        /// <summary>
        /// Fügt Button einen Tooltip hinzu.
        /// </summary>
        /// <param name="toolTipText">Tooltiptext.</param>
        public void SetToolTipText(string toolTipText) {
            // Delays are in milliseconds: the tip appears after one second and stays five seconds.
            // ShowAlways shows it even when the form is inactive.
            ToolTip ttControl = new ToolTip {
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                ShowAlways = true
            };

            // Set up the ToolTip text for the Button
            ttControl.SetToolTip(this, toolTipText);
        }
    }
}
