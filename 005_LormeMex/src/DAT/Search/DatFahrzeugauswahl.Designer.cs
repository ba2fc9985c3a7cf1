namespace LormeMex.DAT.Search
{
    partial class DatFahrzeugauswahl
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
            this.components = new System.ComponentModel.Container();
            this.buttonDatECodeUebernehmen = new System.Windows.Forms.Button();
            this.labelDatCode = new System.Windows.Forms.Label();
            this.labelFahrzeugart = new System.Windows.Forms.Label();
            this.labelHersteller = new System.Windows.Forms.Label();
            this.labelHaupttyp = new System.Windows.Forms.Label();
            this.labelUntertyp = new System.Windows.Forms.Label();
            this.cmbFahrzeugart = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.cmbHersteller = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.cmbHaupttyp = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.cmbUntertyp = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.tbDatCode = new System.Windows.Forms.MaskedTextBox();
            this.labelMotor = new System.Windows.Forms.Label();
            this.cmbMotor = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.cmbKarosserie = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.labelKarosserie = new System.Windows.Forms.Label();
            this.cmbGetriebe = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.labelGetriebe = new System.Windows.Forms.Label();
            this.cmbRadstand = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.labelRadstand = new System.Windows.Forms.Label();
            this.cmbFederungsart = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.labelFederungsart = new System.Windows.Forms.Label();
            this.cmbAntriebsart = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.labelAntriebsart = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.cmbAusstattungslinie = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.labelAusstattungslinie = new System.Windows.Forms.Label();
            this.cmbFahrerhaus = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.labelFahrerhaus = new System.Windows.Forms.Label();
            this.cmbTonnage = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.labelTonnage = new System.Windows.Forms.Label();
            this.cmbBauart = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.labelBauart = new System.Windows.Forms.Label();
            this.cmbAnzahlAchsen = new LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl();
            this.labelAnzahlAchsen = new System.Windows.Forms.Label();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.BackColor = System.Drawing.Color.FromArgb(165, 165, 165);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.buttonAbbrechen);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.buttonDatECodeUebernehmen);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(459, 65);
            this.toolStripContainer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.toolStripContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toolStripContainer1.Size = new System.Drawing.Size(459, 65);
            // 
            // buttonDatECodeUebernehmen
            // 
            this.buttonDatECodeUebernehmen.Location = new System.Drawing.Point(120, 9);
            this.buttonDatECodeUebernehmen.Name = "buttonDatECodeUebernehmen";
            this.buttonDatECodeUebernehmen.Size = new System.Drawing.Size(50, 50);
            this.buttonDatECodeUebernehmen.TabIndex = 0;
            this.buttonDatECodeUebernehmen.UseVisualStyleBackColor = true;
            this.buttonDatECodeUebernehmen.Click += new System.EventHandler(this.buttonDatECodeUebernehmen_Click);
            this.buttonDatECodeUebernehmen.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonDatECodeUebernehmen_Paint);
            // 
            // labelDatCode
            // 
            this.labelDatCode.AutoSize = true;
            this.labelDatCode.Location = new System.Drawing.Point(12, 85);
            this.labelDatCode.Name = "labelDatCode";
            this.labelDatCode.Size = new System.Drawing.Size(101, 14);
            this.labelDatCode.TabIndex = 1;
            this.labelDatCode.Text = "DAT €uropa-Code®";
            // 
            // labelFahrzeugart
            // 
            this.labelFahrzeugart.AutoSize = true;
            this.labelFahrzeugart.Location = new System.Drawing.Point(12, 128);
            this.labelFahrzeugart.Name = "labelFahrzeugart";
            this.labelFahrzeugart.Size = new System.Drawing.Size(66, 14);
            this.labelFahrzeugart.TabIndex = 3;
            this.labelFahrzeugart.Text = "Fahrzeugart";
            // 
            // labelHersteller
            // 
            this.labelHersteller.AutoSize = true;
            this.labelHersteller.Location = new System.Drawing.Point(12, 153);
            this.labelHersteller.Name = "labelHersteller";
            this.labelHersteller.Size = new System.Drawing.Size(53, 14);
            this.labelHersteller.TabIndex = 5;
            this.labelHersteller.Text = "Hersteller";
            // 
            // labelHaupttyp
            // 
            this.labelHaupttyp.AutoSize = true;
            this.labelHaupttyp.Location = new System.Drawing.Point(12, 178);
            this.labelHaupttyp.Name = "labelHaupttyp";
            this.labelHaupttyp.Size = new System.Drawing.Size(50, 14);
            this.labelHaupttyp.TabIndex = 7;
            this.labelHaupttyp.Text = "Haupttyp";
            // 
            // labelUntertyp
            // 
            this.labelUntertyp.AutoSize = true;
            this.labelUntertyp.Location = new System.Drawing.Point(12, 203);
            this.labelUntertyp.Name = "labelUntertyp";
            this.labelUntertyp.Size = new System.Drawing.Size(48, 14);
            this.labelUntertyp.TabIndex = 9;
            this.labelUntertyp.Text = "Untertyp";
            // 
            // cmbFahrzeugart
            // 
            this.cmbFahrzeugart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFahrzeugart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFahrzeugart.FormattingEnabled = true;
            this.cmbFahrzeugart.Location = new System.Drawing.Point(120, 124);
            this.cmbFahrzeugart.Name = "cmbFahrzeugart";
            this.cmbFahrzeugart.Size = new System.Drawing.Size(310, 22);
            this.cmbFahrzeugart.TabIndex = 4;
            this.cmbFahrzeugart.SelectedIndexChanged += new System.EventHandler(this.cmbFahrzeugart_SelectedIndexChanged);
            // 
            // cmbHersteller
            // 
            this.cmbHersteller.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbHersteller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHersteller.FormattingEnabled = true;
            this.cmbHersteller.Location = new System.Drawing.Point(120, 150);
            this.cmbHersteller.Name = "cmbHersteller";
            this.cmbHersteller.Size = new System.Drawing.Size(310, 22);
            this.cmbHersteller.TabIndex = 6;
            this.cmbHersteller.SelectedIndexChanged += new System.EventHandler(this.cmbHersteller_SelectedIndexChanged);
            // 
            // cmbHaupttyp
            // 
            this.cmbHaupttyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbHaupttyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHaupttyp.FormattingEnabled = true;
            this.cmbHaupttyp.Location = new System.Drawing.Point(120, 176);
            this.cmbHaupttyp.Name = "cmbHaupttyp";
            this.cmbHaupttyp.Size = new System.Drawing.Size(310, 22);
            this.cmbHaupttyp.TabIndex = 8;
            this.cmbHaupttyp.SelectedIndexChanged += new System.EventHandler(this.cmbHaupttyp_SelectedIndexChanged);
            // 
            // cmbUntertyp
            // 
            this.cmbUntertyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUntertyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUntertyp.FormattingEnabled = true;
            this.cmbUntertyp.Location = new System.Drawing.Point(120, 202);
            this.cmbUntertyp.Name = "cmbUntertyp";
            this.cmbUntertyp.Size = new System.Drawing.Size(310, 22);
            this.cmbUntertyp.TabIndex = 10;
            this.cmbUntertyp.SelectedIndexChanged += new System.EventHandler(this.cmbUntertyp_SelectedIndexChanged);
            // 
            // tbDatCode
            // 
            this.tbDatCode.Location = new System.Drawing.Point(120, 82);
            this.tbDatCode.Mask = "## ### ### ### ####";
            this.tbDatCode.Name = "tbDatCode";
            this.tbDatCode.Size = new System.Drawing.Size(119, 20);
            this.tbDatCode.TabIndex = 2;
            // 
            // labelMotor
            // 
            this.labelMotor.AutoSize = true;
            this.labelMotor.Location = new System.Drawing.Point(12, 245);
            this.labelMotor.Name = "labelMotor";
            this.labelMotor.Size = new System.Drawing.Size(34, 14);
            this.labelMotor.TabIndex = 11;
            this.labelMotor.Text = "Motor";
            // 
            // cmbMotor
            // 
            this.cmbMotor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotor.FormattingEnabled = true;
            this.cmbMotor.Location = new System.Drawing.Point(120, 241);
            this.cmbMotor.Name = "cmbMotor";
            this.cmbMotor.Size = new System.Drawing.Size(310, 22);
            this.cmbMotor.TabIndex = 12;
            this.cmbMotor.SelectedIndexChanged += new System.EventHandler(this.cmbMotor_SelectedIndexChanged);
            // 
            // cmbKarosserie
            // 
            this.cmbKarosserie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbKarosserie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKarosserie.FormattingEnabled = true;
            this.cmbKarosserie.Location = new System.Drawing.Point(120, 267);
            this.cmbKarosserie.Name = "cmbKarosserie";
            this.cmbKarosserie.Size = new System.Drawing.Size(310, 22);
            this.cmbKarosserie.TabIndex = 14;
            this.cmbKarosserie.SelectedIndexChanged += new System.EventHandler(this.cmbKarosserie_SelectedIndexChanged);
            // 
            // labelKarosserie
            // 
            this.labelKarosserie.AutoSize = true;
            this.labelKarosserie.Location = new System.Drawing.Point(12, 270);
            this.labelKarosserie.Name = "labelKarosserie";
            this.labelKarosserie.Size = new System.Drawing.Size(60, 14);
            this.labelKarosserie.TabIndex = 13;
            this.labelKarosserie.Text = "Karosserie";
            // 
            // cmbGetriebe
            // 
            this.cmbGetriebe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGetriebe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGetriebe.FormattingEnabled = true;
            this.cmbGetriebe.Location = new System.Drawing.Point(120, 293);
            this.cmbGetriebe.Name = "cmbGetriebe";
            this.cmbGetriebe.Size = new System.Drawing.Size(310, 22);
            this.cmbGetriebe.TabIndex = 16;
            this.cmbGetriebe.SelectedIndexChanged += new System.EventHandler(this.cmbGetriebe_SelectedIndexChanged);
            // 
            // labelGetriebe
            // 
            this.labelGetriebe.AutoSize = true;
            this.labelGetriebe.Location = new System.Drawing.Point(12, 295);
            this.labelGetriebe.Name = "labelGetriebe";
            this.labelGetriebe.Size = new System.Drawing.Size(48, 14);
            this.labelGetriebe.TabIndex = 15;
            this.labelGetriebe.Text = "Getriebe";
            // 
            // cmbRadstand
            // 
            this.cmbRadstand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRadstand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRadstand.FormattingEnabled = true;
            this.cmbRadstand.Location = new System.Drawing.Point(120, 334);
            this.cmbRadstand.Name = "cmbRadstand";
            this.cmbRadstand.Size = new System.Drawing.Size(310, 22);
            this.cmbRadstand.TabIndex = 18;
            this.cmbRadstand.SelectedIndexChanged += new System.EventHandler(this.cmbRadstand_SelectedIndexChanged);
            // 
            // labelRadstand
            // 
            this.labelRadstand.AutoSize = true;
            this.labelRadstand.Location = new System.Drawing.Point(12, 337);
            this.labelRadstand.Name = "labelRadstand";
            this.labelRadstand.Size = new System.Drawing.Size(53, 14);
            this.labelRadstand.TabIndex = 17;
            this.labelRadstand.Text = "Radstand";
            // 
            // cmbFederungsart
            // 
            this.cmbFederungsart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFederungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFederungsart.FormattingEnabled = true;
            this.cmbFederungsart.Location = new System.Drawing.Point(120, 507);
            this.cmbFederungsart.Name = "cmbFederungsart";
            this.cmbFederungsart.Size = new System.Drawing.Size(310, 22);
            this.cmbFederungsart.TabIndex = 30;
            this.cmbFederungsart.SelectedIndexChanged += new System.EventHandler(this.cmbFederungsart_SelectedIndexChanged);
            // 
            // labelFederungsart
            // 
            this.labelFederungsart.AutoSize = true;
            this.labelFederungsart.Location = new System.Drawing.Point(12, 510);
            this.labelFederungsart.Name = "labelFederungsart";
            this.labelFederungsart.Size = new System.Drawing.Size(72, 14);
            this.labelFederungsart.TabIndex = 29;
            this.labelFederungsart.Text = "Federungsart";
            // 
            // cmbAntriebsart
            // 
            this.cmbAntriebsart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAntriebsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAntriebsart.FormattingEnabled = true;
            this.cmbAntriebsart.Location = new System.Drawing.Point(120, 360);
            this.cmbAntriebsart.Name = "cmbAntriebsart";
            this.cmbAntriebsart.Size = new System.Drawing.Size(310, 22);
            this.cmbAntriebsart.TabIndex = 20;
            this.cmbAntriebsart.SelectedIndexChanged += new System.EventHandler(this.cmbAntriebsart_SelectedIndexChanged);
            // 
            // labelAntriebsart
            // 
            this.labelAntriebsart.AutoSize = true;
            this.labelAntriebsart.Location = new System.Drawing.Point(12, 363);
            this.labelAntriebsart.Name = "labelAntriebsart";
            this.labelAntriebsart.Size = new System.Drawing.Size(61, 14);
            this.labelAntriebsart.TabIndex = 19;
            this.labelAntriebsart.Text = "Antriebsart";
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAbbrechen.Location = new System.Drawing.Point(380, 9);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(50, 50);
            this.buttonAbbrechen.TabIndex = 1;
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
            this.buttonAbbrechen.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonAbbrechen_Paint);
            // 
            // cmbAusstattungslinie
            // 
            this.cmbAusstattungslinie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAusstattungslinie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAusstattungslinie.FormattingEnabled = true;
            this.cmbAusstattungslinie.Location = new System.Drawing.Point(120, 386);
            this.cmbAusstattungslinie.Name = "cmbAusstattungslinie";
            this.cmbAusstattungslinie.Size = new System.Drawing.Size(310, 22);
            this.cmbAusstattungslinie.TabIndex = 22;
            this.cmbAusstattungslinie.SelectedIndexChanged += new System.EventHandler(this.cmbAusstattungslinie_SelectedIndexChanged);
            // 
            // labelAusstattungslinie
            // 
            this.labelAusstattungslinie.AutoSize = true;
            this.labelAusstattungslinie.Location = new System.Drawing.Point(12, 389);
            this.labelAusstattungslinie.Name = "labelAusstattungslinie";
            this.labelAusstattungslinie.Size = new System.Drawing.Size(90, 14);
            this.labelAusstattungslinie.TabIndex = 21;
            this.labelAusstattungslinie.Text = "Ausstattungslinie";
            // 
            // cmbFahrerhaus
            // 
            this.cmbFahrerhaus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFahrerhaus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFahrerhaus.FormattingEnabled = true;
            this.cmbFahrerhaus.Location = new System.Drawing.Point(120, 426);
            this.cmbFahrerhaus.Name = "cmbFahrerhaus";
            this.cmbFahrerhaus.Size = new System.Drawing.Size(310, 22);
            this.cmbFahrerhaus.TabIndex = 24;
            this.cmbFahrerhaus.SelectedIndexChanged += new System.EventHandler(this.cmbFahrerhaus_SelectedIndexChanged);
            // 
            // labelFahrerhaus
            // 
            this.labelFahrerhaus.AutoSize = true;
            this.labelFahrerhaus.Location = new System.Drawing.Point(12, 429);
            this.labelFahrerhaus.Name = "labelFahrerhaus";
            this.labelFahrerhaus.Size = new System.Drawing.Size(63, 14);
            this.labelFahrerhaus.TabIndex = 23;
            this.labelFahrerhaus.Text = "Fahrerhaus";
            // 
            // cmbTonnage
            // 
            this.cmbTonnage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTonnage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTonnage.FormattingEnabled = true;
            this.cmbTonnage.Location = new System.Drawing.Point(120, 453);
            this.cmbTonnage.Name = "cmbTonnage";
            this.cmbTonnage.Size = new System.Drawing.Size(310, 22);
            this.cmbTonnage.TabIndex = 26;
            this.cmbTonnage.SelectedIndexChanged += new System.EventHandler(this.cmbTonnage_SelectedIndexChanged);
            // 
            // labelTonnage
            // 
            this.labelTonnage.AutoSize = true;
            this.labelTonnage.Location = new System.Drawing.Point(12, 456);
            this.labelTonnage.Name = "labelTonnage";
            this.labelTonnage.Size = new System.Drawing.Size(48, 14);
            this.labelTonnage.TabIndex = 25;
            this.labelTonnage.Text = "Tonnage";
            // 
            // cmbBauart
            // 
            this.cmbBauart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBauart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBauart.FormattingEnabled = true;
            this.cmbBauart.Location = new System.Drawing.Point(120, 480);
            this.cmbBauart.Name = "cmbBauart";
            this.cmbBauart.Size = new System.Drawing.Size(310, 22);
            this.cmbBauart.TabIndex = 28;
            this.cmbBauart.SelectedIndexChanged += new System.EventHandler(this.cmbBauart_SelectedIndexChanged);
            // 
            // labelBauart
            // 
            this.labelBauart.AutoSize = true;
            this.labelBauart.Location = new System.Drawing.Point(12, 483);
            this.labelBauart.Name = "labelBauart";
            this.labelBauart.Size = new System.Drawing.Size(39, 14);
            this.labelBauart.TabIndex = 27;
            this.labelBauart.Text = "Bauart";
            // 
            // cmbAnzahlAchsen
            // 
            this.cmbAnzahlAchsen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAnzahlAchsen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnzahlAchsen.FormattingEnabled = true;
            this.cmbAnzahlAchsen.Location = new System.Drawing.Point(120, 534);
            this.cmbAnzahlAchsen.Name = "cmbAnzahlAchsen";
            this.cmbAnzahlAchsen.Size = new System.Drawing.Size(310, 22);
            this.cmbAnzahlAchsen.TabIndex = 32;
            this.cmbAnzahlAchsen.SelectedIndexChanged += new System.EventHandler(this.cmbAnzahlAchsen_SelectedIndexChanged);
            // 
            // labelAnzahlAchsen
            // 
            this.labelAnzahlAchsen.AutoSize = true;
            this.labelAnzahlAchsen.Location = new System.Drawing.Point(12, 537);
            this.labelAnzahlAchsen.Name = "labelAnzahlAchsen";
            this.labelAnzahlAchsen.Size = new System.Drawing.Size(81, 14);
            this.labelAnzahlAchsen.TabIndex = 31;
            this.labelAnzahlAchsen.Text = "Anzahl Achsen";
            // 
            // DatFahrzeugauswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.ClientSize = new System.Drawing.Size(459, 561);
            this.Controls.Add(this.cmbAnzahlAchsen);
            this.Controls.Add(this.labelAnzahlAchsen);
            this.Controls.Add(this.cmbBauart);
            this.Controls.Add(this.labelBauart);
            this.Controls.Add(this.cmbTonnage);
            this.Controls.Add(this.labelTonnage);
            this.Controls.Add(this.cmbFahrerhaus);
            this.Controls.Add(this.labelFahrerhaus);
            this.Controls.Add(this.cmbAusstattungslinie);
            this.Controls.Add(this.labelAusstattungslinie);
            this.Controls.Add(this.cmbAntriebsart);
            this.Controls.Add(this.labelAntriebsart);
            this.Controls.Add(this.cmbFederungsart);
            this.Controls.Add(this.labelFederungsart);
            this.Controls.Add(this.cmbRadstand);
            this.Controls.Add(this.labelRadstand);
            this.Controls.Add(this.cmbGetriebe);
            this.Controls.Add(this.labelGetriebe);
            this.Controls.Add(this.cmbKarosserie);
            this.Controls.Add(this.labelKarosserie);
            this.Controls.Add(this.cmbMotor);
            this.Controls.Add(this.labelMotor);
            this.Controls.Add(this.tbDatCode);
            this.Controls.Add(this.cmbUntertyp);
            this.Controls.Add(this.cmbHaupttyp);
            this.Controls.Add(this.cmbHersteller);
            this.Controls.Add(this.cmbFahrzeugart);
            this.Controls.Add(this.labelUntertyp);
            this.Controls.Add(this.labelHaupttyp);
            this.Controls.Add(this.labelHersteller);
            this.Controls.Add(this.labelFahrzeugart);
            this.Controls.Add(this.labelDatCode);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.MinimumSize = new System.Drawing.Size(475, 600);
            this.Name = "DatFahrzeugauswahl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DAT Fahrzeugauswahl";
            this.Load += new System.EventHandler(this.DatFahrzeugSuche_Load);
            this.Controls.SetChildIndex(this.toolStripContainer1, 0);
            this.Controls.SetChildIndex(this.labelDatCode, 0);
            this.Controls.SetChildIndex(this.labelFahrzeugart, 0);
            this.Controls.SetChildIndex(this.labelHersteller, 0);
            this.Controls.SetChildIndex(this.labelHaupttyp, 0);
            this.Controls.SetChildIndex(this.labelUntertyp, 0);
            this.Controls.SetChildIndex(this.cmbFahrzeugart, 0);
            this.Controls.SetChildIndex(this.cmbHersteller, 0);
            this.Controls.SetChildIndex(this.cmbHaupttyp, 0);
            this.Controls.SetChildIndex(this.cmbUntertyp, 0);
            this.Controls.SetChildIndex(this.tbDatCode, 0);
            this.Controls.SetChildIndex(this.labelMotor, 0);
            this.Controls.SetChildIndex(this.cmbMotor, 0);
            this.Controls.SetChildIndex(this.labelKarosserie, 0);
            this.Controls.SetChildIndex(this.cmbKarosserie, 0);
            this.Controls.SetChildIndex(this.labelGetriebe, 0);
            this.Controls.SetChildIndex(this.cmbGetriebe, 0);
            this.Controls.SetChildIndex(this.labelRadstand, 0);
            this.Controls.SetChildIndex(this.cmbRadstand, 0);
            this.Controls.SetChildIndex(this.labelFederungsart, 0);
            this.Controls.SetChildIndex(this.cmbFederungsart, 0);
            this.Controls.SetChildIndex(this.labelAntriebsart, 0);
            this.Controls.SetChildIndex(this.cmbAntriebsart, 0);
            this.Controls.SetChildIndex(this.labelAusstattungslinie, 0);
            this.Controls.SetChildIndex(this.cmbAusstattungslinie, 0);
            this.Controls.SetChildIndex(this.labelFahrerhaus, 0);
            this.Controls.SetChildIndex(this.cmbFahrerhaus, 0);
            this.Controls.SetChildIndex(this.labelTonnage, 0);
            this.Controls.SetChildIndex(this.cmbTonnage, 0);
            this.Controls.SetChildIndex(this.labelBauart, 0);
            this.Controls.SetChildIndex(this.cmbBauart, 0);
            this.Controls.SetChildIndex(this.labelAnzahlAchsen, 0);
            this.Controls.SetChildIndex(this.cmbAnzahlAchsen, 0);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button buttonDatECodeUebernehmen;
        private System.Windows.Forms.Label labelDatCode;
        private System.Windows.Forms.Label labelFahrzeugart;
        private System.Windows.Forms.Label labelHersteller;
        private System.Windows.Forms.Label labelHaupttyp;
        private System.Windows.Forms.Label labelUntertyp;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbFahrzeugart;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbHersteller;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbHaupttyp;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbUntertyp;
        private System.Windows.Forms.MaskedTextBox tbDatCode;
        private System.Windows.Forms.Label labelMotor;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbMotor;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbKarosserie;
        private System.Windows.Forms.Label labelKarosserie;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbGetriebe;
        private System.Windows.Forms.Label labelGetriebe;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbRadstand;
        private System.Windows.Forms.Label labelRadstand;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbFederungsart;
        private System.Windows.Forms.Label labelFederungsart;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbAntriebsart;
        private System.Windows.Forms.Label labelAntriebsart;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonAbbrechen;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbAusstattungslinie;
        private System.Windows.Forms.Label labelAusstattungslinie;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbFahrerhaus;
        private System.Windows.Forms.Label labelFahrerhaus;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbTonnage;
        private System.Windows.Forms.Label labelTonnage;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbBauart;
        private System.Windows.Forms.Label labelBauart;
        private LormeMex.DAT.UserControls.DatComboBoxFahrzeugAuswahl cmbAnzahlAchsen;
        private System.Windows.Forms.Label labelAnzahlAchsen;
    }
}
