namespace LormeMex.Foto
{
	partial class FotoBearbeitungForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// buttonAbort
			// 
			this.buttonAbort.Click += new System.EventHandler(this.ButtonAbort_Click);
			// 
			// FotoBearbeitungForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 161);
			this.Name = "FotoBearbeitungForm";
			this.Text = "FotobearbeitungForm";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
