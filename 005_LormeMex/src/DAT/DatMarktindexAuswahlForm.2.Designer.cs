namespace LormeMex.DAT {
    partial class DatMarktindexAuswahlForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cmbMarktindexAuswahl = new LormeMex.DAT.UserControls.DatComboBoxMarktindexAuswahl();
            this.labelMarktindex = new System.Windows.Forms.Label();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.buttonMarktindexUebernehmen = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.toolStripContainer1.ContentPanel.Controls.Add(this.buttonAbbrechen);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.buttonMarktindexUebernehmen);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(465, 60);
            this.toolStripContainer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.toolStripContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toolStripContainer1.Size = new System.Drawing.Size(465, 60);
            // 
            // cmbMarktindexAuswahl
            // 
            this.cmbMarktindexAuswahl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarktindexAuswahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMarktindexAuswahl.FormattingEnabled = true;
            this.cmbMarktindexAuswahl.Location = new System.Drawing.Point(120, 121);
            this.cmbMarktindexAuswahl.Name = "cmbMarktindexAuswahl";
            this.cmbMarktindexAuswahl.Size = new System.Drawing.Size(310, 21);
            this.cmbMarktindexAuswahl.TabIndex = 8;
            // 
            // labelMarktindex
            // 
            this.labelMarktindex.AutoSize = true;
            this.labelMarktindex.Location = new System.Drawing.Point(12, 124);
            this.labelMarktindex.Name = "labelMarktindex";
            this.labelMarktindex.Size = new System.Drawing.Size(59, 13);
            this.labelMarktindex.TabIndex = 7;
            this.labelMarktindex.Text = "Marktindex";
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAbbrechen.Location = new System.Drawing.Point(380, 7);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(50, 46);
            this.buttonAbbrechen.TabIndex = 6;
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
            this.buttonAbbrechen.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonAbbrechen_Paint);
            // 
            // buttonMarktindexUebernehmen
            // 
            this.buttonMarktindexUebernehmen.Location = new System.Drawing.Point(120, 7);
            this.buttonMarktindexUebernehmen.Name = "buttonMarktindexUebernehmen";
            this.buttonMarktindexUebernehmen.Size = new System.Drawing.Size(50, 46);
            this.buttonMarktindexUebernehmen.TabIndex = 5;
            this.buttonMarktindexUebernehmen.UseVisualStyleBackColor = true;
            this.buttonMarktindexUebernehmen.Click += new System.EventHandler(this.buttonMarktindexUebernehmen_Click);
            this.buttonMarktindexUebernehmen.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonMarktindexUebernehmen_Paint);
            // 
            // DatMarktindexAuswahlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 199);
            this.Controls.Add(this.labelMarktindex);
            this.Controls.Add(this.cmbMarktindexAuswahl);
            this.MinimumSize = new System.Drawing.Size(480, 230);
            this.Name = "DatMarktindexAuswahlForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DAT Marktindexauswahl";
            this.Load += new System.EventHandler(this.DatMarktindexAuswahlForm_Load);
            this.Controls.SetChildIndex(this.cmbMarktindexAuswahl, 0);
            this.Controls.SetChildIndex(this.labelMarktindex, 0);
            this.Controls.SetChildIndex(this.toolStripContainer1, 0);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LormeMex.DAT.UserControls.DatComboBoxMarktindexAuswahl cmbMarktindexAuswahl;
        private System.Windows.Forms.Button buttonMarktindexUebernehmen;
        private System.Windows.Forms.Label labelMarktindex;
        private System.Windows.Forms.Button buttonAbbrechen;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
