namespace CombiPlusGui.Forms.SollerenApi
{
    partial class SollerenApiVorgaengeAnzeigenForm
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SollerenApiVorgaengeAnzeigenForm));
            this.btnUpdateCase = new CombiPlusGui.Controls.ButtonToolbar_GU_Import();
            this.btnCreateNewCase = new CombiPlusGui.Controls.ButtonToolbar_New();
            this.btnStartCaseDownload = new CombiPlusGui.Controls.ButtonToolbar_Basis();
            this.btnClose = new CombiPlusGui.Controls.ButtonToolbar_Close();
            this.btnExistingVorgangSearch = new CombiPlusGui.Controls.ButtonToolbar_Search();
            this.gridVorschau = new CombiPlusGui.Controls.DataGridViewSearch();
            this.textboxNeueGuNr = new CombiPlusGui.Controls.TextBoxGutachtenNummerNeu();
            this.labelNeueGuNr = new System.Windows.Forms.Label();
            this.cbAlle = new CombiPlusGui.Controls.CheckBoxWithConnectedCheckBox();
            this.cbDokumente = new CombiPlusGui.Controls.CheckBoxBasis();
            this.cbKalkulation = new CombiPlusGui.Controls.CheckBoxBasis();
            this.cbBewertung = new CombiPlusGui.Controls.CheckBoxBasis();
            this.cbFotos = new CombiPlusGui.Controls.CheckBoxBasis();
            this.cbVorschaden = new CombiPlusGui.Controls.CheckBoxBasis();
            this.cbAusstattung = new CombiPlusGui.Controls.CheckBoxBasis();
            this.cbFahrzeugdaten = new CombiPlusGui.Controls.CheckBoxBasis();
            this.cbTexte = new CombiPlusGui.Controls.CheckBoxBasis();
            this.cbErgebnis = new CombiPlusGui.Controls.CheckBoxBasis();
            this.cbAdressen = new CombiPlusGui.Controls.CheckBoxBasis();
            this.cbGrunddaten = new CombiPlusGui.Controls.CheckBoxBasis();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbAllCaseSelection = new CombiPlusGui.Controls.CheckBoxBasis();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVorschau)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnExistingVorgangSearch);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnClose);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnUpdateCase);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnCreateNewCase);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnStartCaseDownload);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(800, 65);
            this.toolStripContainer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.toolStripContainer1.Size = new System.Drawing.Size(800, 65);
            // 
            // btnUpdateCase
            // 
            this.btnUpdateCase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUpdateCase.Image = CombiPlusGui.Properties.Resources.icon_gutachten_importieren_48;
            this.btnUpdateCase.Location = new System.Drawing.Point(312, 9);
            this.btnUpdateCase.Name = "btnUpdateCase";
            this.btnUpdateCase.Size = new System.Drawing.Size(48, 48);
            this.btnUpdateCase.TabIndex = 2;
            this.btnUpdateCase.UseVisualStyleBackColor = true;
            this.btnUpdateCase.Click += new System.EventHandler(this.btnUpdateCase_Click);
            // 
            // btnCreateNewCase
            // 
            this.btnCreateNewCase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCreateNewCase.Image = CombiPlusGui.Properties.Resources.icon_neuer_vorgang_48;
            this.btnCreateNewCase.Location = new System.Drawing.Point(312, 9);
            this.btnCreateNewCase.Name = "btnCreateNewCase";
            this.btnCreateNewCase.Size = new System.Drawing.Size(48, 48);
            this.btnCreateNewCase.TabIndex = 20;
            this.btnCreateNewCase.UseVisualStyleBackColor = true;
            this.btnCreateNewCase.Click += new System.EventHandler(this.btnCreateNewCase_Click);
            // 
            // btnStartCaseDownload
            // 
            this.btnStartCaseDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnStartCaseDownload.Image = CombiPlusGui.Properties.Resources.icon_aktualisieren_48;
            this.btnStartCaseDownload.Location = new System.Drawing.Point(69, 8);
            this.btnStartCaseDownload.Name = "btnStartCaseDownload";
            this.btnStartCaseDownload.Size = new System.Drawing.Size(48, 48);
            this.btnStartCaseDownload.TabIndex = 0;
            this.btnStartCaseDownload.UseVisualStyleBackColor = true;
            this.btnStartCaseDownload.Click += new System.EventHandler(this.btnStartCaseDownload_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(700, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(48, 48);
            this.btnClose.TabIndex = 4;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnExistingVorgangSearch
            // 
            this.btnExistingVorgangSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExistingVorgangSearch.Image = CombiPlusGui.Properties.Resources.SucheStarten;
            this.btnExistingVorgangSearch.Location = new System.Drawing.Point(370, 9);
            this.btnExistingVorgangSearch.Name = "btnExistingVorgangSearch";
            this.btnExistingVorgangSearch.Size = new System.Drawing.Size(48, 48);
            this.btnExistingVorgangSearch.TabIndex = 3;
            this.btnExistingVorgangSearch.UseVisualStyleBackColor = true;
            this.btnExistingVorgangSearch.Click += new System.EventHandler(this.btnExistingVorgangSearch_Click);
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
            this.gridVorschau.Location = new System.Drawing.Point(6, 151);
            this.gridVorschau.MultiSelect = false;
            this.gridVorschau.Name = "gridVorschau";
            this.gridVorschau.ReadOnly = true;
            this.gridVorschau.RowHeadersVisible = false;
            this.gridVorschau.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridVorschau.Size = new System.Drawing.Size(785, 290);
            this.gridVorschau.TabIndex = 1;
            this.gridVorschau.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVorschau_CellClick);
            // 
            // textboxNeueGuNr
            // 
            this.textboxNeueGuNr.Location = new System.Drawing.Point(89, 10);
            this.textboxNeueGuNr.MaxLength = 20;
            this.textboxNeueGuNr.Name = "textboxNeueGuNr";
            this.textboxNeueGuNr.Size = new System.Drawing.Size(190, 20);
            this.textboxNeueGuNr.TabIndex = 36;
            // 
            // labelNeueGuNr
            // 
            this.labelNeueGuNr.AutoSize = true;
            this.labelNeueGuNr.Location = new System.Drawing.Point(6, 14);
            this.labelNeueGuNr.Name = "labelNeueGuNr";
            this.labelNeueGuNr.Size = new System.Drawing.Size(67, 13);
            this.labelNeueGuNr.TabIndex = 35;
            this.labelNeueGuNr.Text = "Neue Gu-Nr.";
            // 
            // cbAlle
            // 
            this.cbAlle.AutoSize = true;
            this.cbAlle.Location = new System.Drawing.Point(322, 13);
            this.cbAlle.Name = "cbAlle";
            this.cbAlle.Size = new System.Drawing.Size(43, 17);
            this.cbAlle.TabIndex = 22;
            this.cbAlle.Text = "Alle";
            this.cbAlle.UseVisualStyleBackColor = true;
            // 
            // cbDokumente
            // 
            this.cbDokumente.AutoSize = true;
            this.cbDokumente.Location = new System.Drawing.Point(681, 59);
            this.cbDokumente.Name = "cbDokumente";
            this.cbDokumente.Size = new System.Drawing.Size(81, 17);
            this.cbDokumente.TabIndex = 34;
            this.cbDokumente.Text = "Dokumente";
            this.cbDokumente.UseVisualStyleBackColor = true;
            // 
            // cbKalkulation
            // 
            this.cbKalkulation.AutoSize = true;
            this.cbKalkulation.Location = new System.Drawing.Point(392, 59);
            this.cbKalkulation.Name = "cbKalkulation";
            this.cbKalkulation.Size = new System.Drawing.Size(78, 17);
            this.cbKalkulation.TabIndex = 31;
            this.cbKalkulation.Text = "Kalkulation";
            this.cbKalkulation.UseVisualStyleBackColor = true;
            // 
            // cbBewertung
            // 
            this.cbBewertung.AutoSize = true;
            this.cbBewertung.Location = new System.Drawing.Point(498, 59);
            this.cbBewertung.Name = "cbBewertung";
            this.cbBewertung.Size = new System.Drawing.Size(77, 17);
            this.cbBewertung.TabIndex = 32;
            this.cbBewertung.Text = "Bewertung";
            this.cbBewertung.UseVisualStyleBackColor = true;
            // 
            // cbFotos
            // 
            this.cbFotos.AutoSize = true;
            this.cbFotos.Location = new System.Drawing.Point(681, 36);
            this.cbFotos.Name = "cbFotos";
            this.cbFotos.Size = new System.Drawing.Size(52, 17);
            this.cbFotos.TabIndex = 30;
            this.cbFotos.Text = "Fotos";
            this.cbFotos.UseVisualStyleBackColor = true;
            // 
            // cbVorschaden
            // 
            this.cbVorschaden.AutoSize = true;
            this.cbVorschaden.Location = new System.Drawing.Point(592, 36);
            this.cbVorschaden.Name = "cbVorschaden";
            this.cbVorschaden.Size = new System.Drawing.Size(83, 17);
            this.cbVorschaden.TabIndex = 29;
            this.cbVorschaden.Text = "Vorschäden";
            this.cbVorschaden.UseVisualStyleBackColor = true;
            // 
            // cbAusstattung
            // 
            this.cbAusstattung.AutoSize = true;
            this.cbAusstattung.Location = new System.Drawing.Point(498, 36);
            this.cbAusstattung.Name = "cbAusstattung";
            this.cbAusstattung.Size = new System.Drawing.Size(82, 17);
            this.cbAusstattung.TabIndex = 28;
            this.cbAusstattung.Text = "Ausstattung";
            this.cbAusstattung.UseVisualStyleBackColor = true;
            // 
            // cbFahrzeugdaten
            // 
            this.cbFahrzeugdaten.AutoSize = true;
            this.cbFahrzeugdaten.Location = new System.Drawing.Point(392, 36);
            this.cbFahrzeugdaten.Name = "cbFahrzeugdaten";
            this.cbFahrzeugdaten.Size = new System.Drawing.Size(97, 17);
            this.cbFahrzeugdaten.TabIndex = 27;
            this.cbFahrzeugdaten.Text = "Fahrzeugdaten";
            this.cbFahrzeugdaten.UseVisualStyleBackColor = true;
            // 
            // cbTexte
            // 
            this.cbTexte.AutoSize = true;
            this.cbTexte.Location = new System.Drawing.Point(681, 13);
            this.cbTexte.Name = "cbTexte";
            this.cbTexte.Size = new System.Drawing.Size(53, 17);
            this.cbTexte.TabIndex = 26;
            this.cbTexte.Text = "Texte";
            this.cbTexte.UseVisualStyleBackColor = true;
            // 
            // cbErgebnis
            // 
            this.cbErgebnis.AutoSize = true;
            this.cbErgebnis.Location = new System.Drawing.Point(592, 13);
            this.cbErgebnis.Name = "cbErgebnis";
            this.cbErgebnis.Size = new System.Drawing.Size(67, 17);
            this.cbErgebnis.TabIndex = 25;
            this.cbErgebnis.Text = "Ergebnis";
            this.cbErgebnis.UseVisualStyleBackColor = true;
            // 
            // cbAdressen
            // 
            this.cbAdressen.AutoSize = true;
            this.cbAdressen.Location = new System.Drawing.Point(498, 13);
            this.cbAdressen.Name = "cbAdressen";
            this.cbAdressen.Size = new System.Drawing.Size(70, 17);
            this.cbAdressen.TabIndex = 24;
            this.cbAdressen.Text = "Adressen";
            this.cbAdressen.UseVisualStyleBackColor = true;
            // 
            // cbGrunddaten
            // 
            this.cbGrunddaten.AutoSize = true;
            this.cbGrunddaten.Location = new System.Drawing.Point(392, 13);
            this.cbGrunddaten.Name = "cbGrunddaten";
            this.cbGrunddaten.Size = new System.Drawing.Size(82, 17);
            this.cbGrunddaten.TabIndex = 23;
            this.cbGrunddaten.Text = "Grunddaten";
            this.cbGrunddaten.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbAllCaseSelection);
            this.groupBox1.Controls.Add(this.labelNeueGuNr);
            this.groupBox1.Controls.Add(this.textboxNeueGuNr);
            this.groupBox1.Controls.Add(this.cbGrunddaten);
            this.groupBox1.Controls.Add(this.cbAdressen);
            this.groupBox1.Controls.Add(this.cbAlle);
            this.groupBox1.Controls.Add(this.cbErgebnis);
            this.groupBox1.Controls.Add(this.cbDokumente);
            this.groupBox1.Controls.Add(this.cbTexte);
            this.groupBox1.Controls.Add(this.cbKalkulation);
            this.groupBox1.Controls.Add(this.cbFahrzeugdaten);
            this.groupBox1.Controls.Add(this.cbBewertung);
            this.groupBox1.Controls.Add(this.cbAusstattung);
            this.groupBox1.Controls.Add(this.cbFotos);
            this.groupBox1.Controls.Add(this.cbVorschaden);
            this.groupBox1.Location = new System.Drawing.Point(6, 69);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(785, 80);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            // 
            // cbAllCaseSelection
            // 
            this.cbAllCaseSelection.AutoSize = true;
            this.cbAllCaseSelection.Location = new System.Drawing.Point(9, 59);
            this.cbAllCaseSelection.Name = "cbAllCaseSelection";
            this.cbAllCaseSelection.Size = new System.Drawing.Size(162, 17);
            this.cbAllCaseSelection.TabIndex = 37;
            this.cbAllCaseSelection.Text = "Alle zum Einlesen auswählen";
            this.cbAllCaseSelection.UseVisualStyleBackColor = true;
            this.cbAllCaseSelection.CheckedChanged += new System.EventHandler(this.cbAllCaseSelection_CheckedChanged);
            // 
            // SollerenApiVorgaengeAnzeigenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gridVorschau);
            this.MinimumSize = new System.Drawing.Size(805, 275);
            this.Name = "SollerenApiVorgaengeAnzeigenForm";
            this.Text = "CombiPlus Hybrid Vorgänge";
            this.Load += new System.EventHandler(this.SollerenApiForm_Load);
            this.Shown += new System.EventHandler(this.SollerenApiForm_Shown);
            this.Controls.SetChildIndex(this.toolStripContainer1, 0);
            this.Controls.SetChildIndex(this.gridVorschau, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVorschau)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CombiPlusGui.Controls.ButtonToolbar_Basis btnStartCaseDownload;
        private CombiPlusGui.Controls.ButtonToolbar_New btnCreateNewCase;
        private CombiPlusGui.Controls.ButtonToolbar_GU_Import btnUpdateCase;
        private CombiPlusGui.Controls.ButtonToolbar_Close btnClose;
        private CombiPlusGui.Controls.ButtonToolbar_Search btnExistingVorgangSearch;
        private CombiPlusGui.Controls.DataGridViewSearch gridVorschau;
        private CombiPlusGui.Controls.TextBoxGutachtenNummerNeu textboxNeueGuNr;
        private System.Windows.Forms.Label labelNeueGuNr;
        private CombiPlusGui.Controls.CheckBoxWithConnectedCheckBox cbAlle;
        private CombiPlusGui.Controls.CheckBoxBasis cbDokumente;
        private CombiPlusGui.Controls.CheckBoxBasis cbKalkulation;
        private CombiPlusGui.Controls.CheckBoxBasis cbBewertung;
        private CombiPlusGui.Controls.CheckBoxBasis cbFotos;
        private CombiPlusGui.Controls.CheckBoxBasis cbVorschaden;
        private CombiPlusGui.Controls.CheckBoxBasis cbAusstattung;
        private CombiPlusGui.Controls.CheckBoxBasis cbFahrzeugdaten;
        private CombiPlusGui.Controls.CheckBoxBasis cbTexte;
        private CombiPlusGui.Controls.CheckBoxBasis cbErgebnis;
        private CombiPlusGui.Controls.CheckBoxBasis cbAdressen;
        private CombiPlusGui.Controls.CheckBoxBasis cbGrunddaten;
        private System.Windows.Forms.GroupBox groupBox1;
        private CombiPlusGui.Controls.CheckBoxBasis cbAllCaseSelection;
    }
}
