using System.Windows.Forms;

namespace CombiPlusGui.Controls {
    /// <summary>
    /// Basisklasse für Buttons in <see cref="ToolStrip"/>.
    /// </summary>
    public partial class ButtonToolbar_Basis : PushButtonBasis {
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
    }
}
