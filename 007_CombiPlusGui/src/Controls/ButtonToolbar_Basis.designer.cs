namespace CombiPlusGui.Controls {
    /// <summary>
    /// <see cref="ButtonToolbar_Basis"/>.
    /// </summary>
    public partial class ButtonToolbar_Basis {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// <see cref="System.Windows.Forms.Control.Dispose"/>.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// Do NOT modify.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
