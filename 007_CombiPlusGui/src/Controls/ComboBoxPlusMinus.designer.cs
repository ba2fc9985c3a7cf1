namespace CombiPlusGui.Controls {
    /// <summary>
    /// Partial ComboBoxPlusMinus.
    /// </summary>
    public partial class ComboBoxPlusMinus {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// <see cref="System.Windows.Forms.ComboBox.Dispose"/>.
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
        /// <see cref="System.Windows.Forms.ComboBox"/>
        /// </summary>
        private void InitializeComponent() {
            SuspendLayout();
            AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            ResumeLayout(false);
        }
    }
}
