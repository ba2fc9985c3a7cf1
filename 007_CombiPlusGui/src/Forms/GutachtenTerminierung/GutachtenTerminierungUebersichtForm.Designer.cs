namespace CombiPlusGui.Forms.GutachtenTerminierung
{
    partial class GutachtenTerminierungUebersichtForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GutachtenTerminierungUebersichtForm));
            this.labelTextLeft1 = new CombiPlusGui.Controls.LabelTextLeft();
            this.dtBesichtigung = new CombiPlusGui.Controls.DateTimePicker_Basis();
            this.btnSearchVorgang = new CombiPlusGui.Controls.ButtonToolbar_Search();
            this.btnStartUpload = new CombiPlusGui.Controls.ButtonToolbar_Basis();
            this.gridVorschau = new CombiPlusGui.Controls.DataGridViewSearch();
            this.btnRefresh = new CombiPlusGui.Controls.ButtonToolbar_Refresh();
            this.btnDeleteRows = new CombiPlusGui.Controls.ButtonToolbar_Delete();
            this.tbGuNrSuche = new CombiPlusGui.Controls.TextBoxGutachtenNummerNeu();
            this.GuNrSuche = new System.Windows.Forms.Label();
            this.labelTextRight1 = new CombiPlusGui.Controls.LabelTextRight();
            this.labelTextRight2 = new CombiPlusGui.Controls.LabelTextRight();
            this.cmbBesichtigerSv = new CombiPlusGui.Controls.ComboBoxShowName();
            this.cmbStatus = new CombiPlusGui.Controls.ComboBoxShowName();
            this.cbAlleAuswaehlen = new CombiPlusGui.Controls.CheckBoxBasis();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVorschau)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(1142, 8);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnDeleteRows);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnRefresh);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnSearchVorgang);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnStartUpload);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(934, 65);
            this.toolStripContainer1.Size = new System.Drawing.Size(934, 65);
            // 
            // labelTextLeft1
            // 
            this.labelTextLeft1.AutoSize = true;
            this.labelTextLeft1.Location = new System.Drawing.Point(12, 75);
            this.labelTextLeft1.Name = "labelTextLeft1";
            this.labelTextLeft1.Size = new System.Drawing.Size(102, 13);
            this.labelTextLeft1.TabIndex = 3;
            this.labelTextLeft1.Text = "Besichtigungsdatum";
            this.labelTextLeft1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtBesichtigung
            // 
            this.dtBesichtigung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBesichtigung.Location = new System.Drawing.Point(121, 73);
            this.dtBesichtigung.MaxDate = new System.DateTime(2045, 5, 16, 0, 0, 0, 0);
            this.dtBesichtigung.MinDate = new System.DateTime(2005, 5, 16, 0, 0, 0, 0);
            this.dtBesichtigung.Name = "dtBesichtigung";
            this.dtBesichtigung.Size = new System.Drawing.Size(93, 20);
            this.dtBesichtigung.TabIndex = 4;
            // 
            // btnSearchVorgang
            // 
            this.btnSearchVorgang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearchVorgang.Image = global::CombiPlusGui.Properties.Resources.SucheStarten;
            this.btnSearchVorgang.Location = new System.Drawing.Point(187, 8);
            this.btnSearchVorgang.Name = "btnSearchVorgang";
            this.btnSearchVorgang.Size = new System.Drawing.Size(47, 48);
            this.btnSearchVorgang.TabIndex = 6;
            this.btnSearchVorgang.UseVisualStyleBackColor = true;
            this.btnSearchVorgang.Click += new System.EventHandler(this.BtnSearchVorgang_Click);
            // 
            // btnStartUpload
            // 
            this.btnStartUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnStartUpload.Image = global::CombiPlusGui.Properties.Resources.icon_export_combiplus_hybrid;
            this.btnStartUpload.Location = new System.Drawing.Point(316, 8);
            this.btnStartUpload.Name = "btnStartUpload";
            this.btnStartUpload.Size = new System.Drawing.Size(47, 48);
            this.btnStartUpload.TabIndex = 5;
            this.btnStartUpload.UseVisualStyleBackColor = true;
            this.btnStartUpload.Click += new System.EventHandler(this.BtnStartUpload_Click);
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
            this.gridVorschau.Location = new System.Drawing.Point(8, 132);
            this.gridVorschau.MultiSelect = false;
            this.gridVorschau.Name = "gridVorschau";
            this.gridVorschau.ReadOnly = true;
            this.gridVorschau.RowHeadersVisible = false;
            this.gridVorschau.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridVorschau.Size = new System.Drawing.Size(919, 399);
            this.gridVorschau.TabIndex = 5;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(122, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(48, 48);
            this.btnRefresh.TabIndex = 11;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // btnDeleteRows
            // 
            this.btnDeleteRows.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeleteRows.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteRows.Image")));
            this.btnDeleteRows.Location = new System.Drawing.Point(251, 8);
            this.btnDeleteRows.Name = "btnDeleteRows";
            this.btnDeleteRows.Size = new System.Drawing.Size(48, 48);
            this.btnDeleteRows.TabIndex = 12;
            this.btnDeleteRows.UseVisualStyleBackColor = true;
            this.btnDeleteRows.Click += new System.EventHandler(this.BtnDeleteRows_Click);
            // 
            // tbGuNrSuche
            // 
            this.tbGuNrSuche.Location = new System.Drawing.Point(323, 104);
            this.tbGuNrSuche.MaxLength = 20;
            this.tbGuNrSuche.Name = "tbGuNrSuche";
            this.tbGuNrSuche.Size = new System.Drawing.Size(124, 20);
            this.tbGuNrSuche.TabIndex = 7;
            // 
            // GuNrSuche
            // 
            this.GuNrSuche.AutoSize = true;
            this.GuNrSuche.Location = new System.Drawing.Point(247, 107);
            this.GuNrSuche.Name = "GuNrSuche";
            this.GuNrSuche.Size = new System.Drawing.Size(69, 13);
            this.GuNrSuche.TabIndex = 6;
            this.GuNrSuche.Text = "Gu-Nr-Suche";
            // 
            // labelTextRight1
            // 
            this.labelTextRight1.AutoSize = true;
            this.labelTextRight1.Location = new System.Drawing.Point(232, 75);
            this.labelTextRight1.Name = "labelTextRight1";
            this.labelTextRight1.Size = new System.Drawing.Size(84, 13);
            this.labelTextRight1.TabIndex = 8;
            this.labelTextRight1.Text = "Besichtiger / SV";
            this.labelTextRight1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTextRight2
            // 
            this.labelTextRight2.AutoSize = true;
            this.labelTextRight2.Location = new System.Drawing.Point(456, 75);
            this.labelTextRight2.Name = "labelTextRight2";
            this.labelTextRight2.Size = new System.Drawing.Size(37, 13);
            this.labelTextRight2.TabIndex = 9;
            this.labelTextRight2.Text = "Status";
            this.labelTextRight2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBesichtigerSv
            // 
            this.cmbBesichtigerSv.DropDownHeight = 500;
            this.cmbBesichtigerSv.FormattingEnabled = true;
            this.cmbBesichtigerSv.IntegralHeight = false;
            this.cmbBesichtigerSv.Location = new System.Drawing.Point(323, 71);
            this.cmbBesichtigerSv.Name = "cmbBesichtigerSv";
            this.cmbBesichtigerSv.Size = new System.Drawing.Size(124, 21);
            this.cmbBesichtigerSv.TabIndex = 10;
            this.cmbBesichtigerSv.SelectedIndexChanged += new System.EventHandler(this.CmbBesichtigerSv_SelectedIndexChanged);
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownHeight = 500;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.IntegralHeight = false;
            this.cmbStatus.Location = new System.Drawing.Point(499, 72);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(124, 21);
            this.cmbStatus.TabIndex = 11;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.CmbStatus_SelectedIndexChanged);
            // 
            // cbAlleAuswaehlen
            // 
            this.cbAlleAuswaehlen.AutoSize = true;
            this.cbAlleAuswaehlen.Location = new System.Drawing.Point(15, 106);
            this.cbAlleAuswaehlen.Name = "cbAlleAuswaehlen";
            this.cbAlleAuswaehlen.Size = new System.Drawing.Size(97, 17);
            this.cbAlleAuswaehlen.TabIndex = 12;
            this.cbAlleAuswaehlen.Text = "Alle auswählen";
            this.cbAlleAuswaehlen.UseVisualStyleBackColor = true;
            // 
            // GutachtenTerminierungUebersichtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 542);
            this.Controls.Add(this.cbAlleAuswaehlen);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.cmbBesichtigerSv);
            this.Controls.Add(this.labelTextRight2);
            this.Controls.Add(this.labelTextRight1);
            this.Controls.Add(this.tbGuNrSuche);
            this.Controls.Add(this.GuNrSuche);
            this.Controls.Add(this.gridVorschau);
            this.Controls.Add(this.dtBesichtigung);
            this.Controls.Add(this.labelTextLeft1);
            this.Name = "GutachtenTerminierungUebersichtForm";
            this.Text = "Terminierung";
            this.Load += new System.EventHandler(this.SollerenApiTerminierung_Load);
            this.Controls.SetChildIndex(this.toolStripContainer1, 0);
            this.Controls.SetChildIndex(this.labelTextLeft1, 0);
            this.Controls.SetChildIndex(this.dtBesichtigung, 0);
            this.Controls.SetChildIndex(this.gridVorschau, 0);
            this.Controls.SetChildIndex(this.GuNrSuche, 0);
            this.Controls.SetChildIndex(this.tbGuNrSuche, 0);
            this.Controls.SetChildIndex(this.labelTextRight1, 0);
            this.Controls.SetChildIndex(this.labelTextRight2, 0);
            this.Controls.SetChildIndex(this.cmbBesichtigerSv, 0);
            this.Controls.SetChildIndex(this.cmbStatus, 0);
            this.Controls.SetChildIndex(this.cbAlleAuswaehlen, 0);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVorschau)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CombiPlusGui.Controls.ButtonToolbar_Search btnSearchVorgang;
        private CombiPlusGui.Controls.ButtonToolbar_Basis btnStartUpload;
        private CombiPlusGui.Controls.LabelTextLeft labelTextLeft1;
        private CombiPlusGui.Controls.DateTimePicker_Basis dtBesichtigung;
        private CombiPlusGui.Controls.DataGridViewSearch gridVorschau;
        private CombiPlusGui.Controls.ButtonToolbar_Refresh btnRefresh;
        private CombiPlusGui.Controls.ButtonToolbar_Delete btnDeleteRows;
        private CombiPlusGui.Controls.TextBoxGutachtenNummerNeu tbGuNrSuche;
        private System.Windows.Forms.Label GuNrSuche;
        private CombiPlusGui.Controls.LabelTextRight labelTextRight1;
        private CombiPlusGui.Controls.LabelTextRight labelTextRight2;
        private CombiPlusGui.Controls.ComboBoxShowName cmbBesichtigerSv;
        private CombiPlusGui.Controls.ComboBoxShowName cmbStatus;
        private CombiPlusGui.Controls.CheckBoxBasis cbAlleAuswaehlen;
    }
}
