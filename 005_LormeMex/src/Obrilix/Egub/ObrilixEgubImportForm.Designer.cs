namespace LormeMex.Obrilix.Egub
{
    partial class ObrilixEgubImportForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.buttonAbort.Click += new System.EventHandler(this.ButtonAbort_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 161);
            this.Name = "ObrilixEgubImportForm";
            this.Text = "ObrilixEgubImportForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
