using CombiPlusGui.Controls;
using CombiPlusGui.Properties;

namespace CombiPlusGui.Forms.SollerenApi
{
	partial class SollerenApiGutachtenSuchenForm
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SollerenApiGutachtenSuchenForm));
            this.btnJoinCases = new ButtonToolbar_GU_Import();
            this.gbSuchen = new System.Windows.Forms.GroupBox();
            this.tbAmtlKz = new TextBoxEditedLeft();
            this.tbGuNrSuche = new TextBoxGutachtenNummerNeu();
            this.AmtlKz = new System.Windows.Forms.Label();
            this.GuNrSuche = new System.Windows.Forms.Label();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.buttonToolbar_Close1 = new CombiPlusGui.Controls.ButtonToolbar_Close();
            this.gridVorschau = new CombiPlusGui.Controls.DataGridViewSearch();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.gbSuchen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVorschau)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.buttonToolbar_Close1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnJoinCases);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(800, 65);
            this.toolStripContainer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.toolStripContainer1.Size = new System.Drawing.Size(800, 65);
            // 
            // btnJoinCases
            // 
            this.btnJoinCases.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnJoinCases.Image = global::CombiPlusGui.Properties.Resources.icon_gutachten_importieren_48;
            this.btnJoinCases.Location = new System.Drawing.Point(376, 8);
            this.btnJoinCases.Name = "btnJoinCases";
            this.btnJoinCases.Size = new System.Drawing.Size(48, 48);
            this.btnJoinCases.TabIndex = 6;
            this.btnJoinCases.UseVisualStyleBackColor = true;
            this.btnJoinCases.Click += new System.EventHandler(this.btnJoinCases_Click);
            // 
            // gbSuchen
            // 
            this.gbSuchen.Controls.Add(this.tbAmtlKz);
            this.gbSuchen.Controls.Add(this.tbGuNrSuche);
            this.gbSuchen.Controls.Add(this.AmtlKz);
            this.gbSuchen.Controls.Add(this.GuNrSuche);
            this.gbSuchen.Location = new System.Drawing.Point(12, 71);
            this.gbSuchen.Name = "gbSuchen";
            this.gbSuchen.Size = new System.Drawing.Size(736, 56);
            this.gbSuchen.TabIndex = 1;
            this.gbSuchen.TabStop = false;
            this.gbSuchen.Text = "SUCHEN";
            // 
            // tbAmtlKz
            // 
            this.tbAmtlKz.Location = new System.Drawing.Point(418, 18);
            this.tbAmtlKz.Name = "tbAmtlKz";
            this.tbAmtlKz.Size = new System.Drawing.Size(255, 20);
            this.tbAmtlKz.TabIndex = 3;
            this.tbAmtlKz.TextChanged += new System.EventHandler(this.tbAmtlKz_TextChanged);
            // 
            // tbGuNrSuche
            // 
            this.tbGuNrSuche.Location = new System.Drawing.Point(82, 17);
            this.tbGuNrSuche.MaxLength = 20;
            this.tbGuNrSuche.Name = "tbGuNrSuche";
            this.tbGuNrSuche.Size = new System.Drawing.Size(255, 20);
            this.tbGuNrSuche.TabIndex = 2;
            this.tbGuNrSuche.TextChanged += new System.EventHandler(this.tbGuNrSuche_TextChanged);
            // 
            // AmtlKz
            // 
            this.AmtlKz.AutoSize = true;
            this.AmtlKz.Location = new System.Drawing.Point(370, 20);
            this.AmtlKz.Name = "AmtlKz";
            this.AmtlKz.Size = new System.Drawing.Size(42, 13);
            this.AmtlKz.TabIndex = 1;
            this.AmtlKz.Text = "Amtl.Kz";
            // 
            // GuNrSuche
            // 
            this.GuNrSuche.AutoSize = true;
            this.GuNrSuche.Location = new System.Drawing.Point(7, 20);
            this.GuNrSuche.Name = "GuNrSuche";
            this.GuNrSuche.Size = new System.Drawing.Size(69, 13);
            this.GuNrSuche.TabIndex = 0;
            this.GuNrSuche.Text = "Gu-Nr-Suche";
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // buttonToolbar_Close1
            // 
            this.buttonToolbar_Close1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonToolbar_Close1.Image = ((System.Drawing.Image)(resources.GetObject("buttonToolbar_Close1.Image")));
            this.buttonToolbar_Close1.Location = new System.Drawing.Point(700, 8);
            this.buttonToolbar_Close1.Name = "buttonToolbar_Close1";
            this.buttonToolbar_Close1.Size = new System.Drawing.Size(48, 48);
            this.buttonToolbar_Close1.TabIndex = 7;
            this.buttonToolbar_Close1.UseVisualStyleBackColor = true;
            // 
            // gridVorschau
            // 
            this.gridVorschau.AllowUserToAddRows = false;
            this.gridVorschau.AllowUserToDeleteRows = false;
            this.gridVorschau.AllowUserToOrderColumns = true;
            this.gridVorschau.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridVorschau.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridVorschau.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridVorschau.BackgroundColor = System.Drawing.Color.White;
            this.gridVorschau.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridVorschau.Location = new System.Drawing.Point(12, 133);
            this.gridVorschau.MultiSelect = false;
            this.gridVorschau.Name = "gridVorschau";
            this.gridVorschau.ReadOnly = true;
            this.gridVorschau.RowHeadersVisible = false;
            this.gridVorschau.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridVorschau.Size = new System.Drawing.Size(775, 305);
            this.gridVorschau.TabIndex = 2;
            // 
            // SollerenApiGutachtenSuchenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gridVorschau);
            this.Controls.Add(this.gbSuchen);
            this.Name = "SollerenApiGutachtenSuchenForm";
            this.Text = "Vorhandenes Gutachten suchen";
            this.Load += new System.EventHandler(this.VorhandenesGutachtenSuchenForm_Load);
            this.Shown += new System.EventHandler(this.VorhandenesGutachtenSuchenForm_Shown);
            this.Controls.SetChildIndex(this.gbSuchen, 0);
            this.Controls.SetChildIndex(this.toolStripContainer1, 0);
            this.Controls.SetChildIndex(this.gridVorschau, 0);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.gbSuchen.ResumeLayout(false);
            this.gbSuchen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVorschau)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion

		private ButtonToolbar_GU_Import btnJoinCases;
		private System.Windows.Forms.GroupBox gbSuchen;
		private System.Windows.Forms.Label AmtlKz;
		private System.Windows.Forms.Label GuNrSuche;
		private System.IO.FileSystemWatcher fileSystemWatcher1;
		private TextBoxGutachtenNummerNeu tbGuNrSuche;
		private Controls.DataGridViewSearch gridVorschau;
		private TextBoxEditedLeft tbAmtlKz;
		private Controls.ButtonToolbar_Close buttonToolbar_Close1;
	}
}
