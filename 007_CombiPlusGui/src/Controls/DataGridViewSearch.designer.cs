namespace CombiPlusGui.Controls {
    /// <summary>
    /// <see cref="DataGridViewSearch"/>.
    /// </summary>
    public partial class DataGridViewSearch {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// <see cref="System.Windows.Forms.DataGridView.Dispose"/>.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
