namespace BravaZo
{
    partial class AdaugaModificaPersoana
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdaugaModificaPersoana));
            this.gbPersoana = new System.Windows.Forms.GroupBox();
            this.loadingCircle1 = new MRG.Controls.UI.LoadingCircle();
            this.label24 = new System.Windows.Forms.Label();
            this.cbFormaOrganizare = new System.Windows.Forms.ComboBox();
            this.cbTipPersoana = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbEmailAlternativ = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbTelefonMobil = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbTipRegistru = new System.Windows.Forms.ComboBox();
            this.tbObiectDeActivitate = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbNrInreg = new System.Windows.Forms.TextBox();
            this.cbTipIdentificator = new System.Windows.Forms.ComboBox();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbIdentificator = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbDenumire = new System.Windows.Forms.TextBox();
            this.tbTelefonFix = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.listaAdrese = new BravaZo.CustomControls.ListaAdrese();
            this.gbDetalii = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.btnAccepta = new System.Windows.Forms.Button();
            this.ep1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.wp1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbPersoana.SuspendLayout();
            this.gbDetalii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wp1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPersoana
            // 
            this.gbPersoana.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPersoana.Controls.Add(this.loadingCircle1);
            this.gbPersoana.Controls.Add(this.label24);
            this.gbPersoana.Controls.Add(this.cbFormaOrganizare);
            this.gbPersoana.Controls.Add(this.cbTipPersoana);
            this.gbPersoana.Controls.Add(this.label22);
            this.gbPersoana.Controls.Add(this.tbEmailAlternativ);
            this.gbPersoana.Controls.Add(this.label21);
            this.gbPersoana.Controls.Add(this.tbEmail);
            this.gbPersoana.Controls.Add(this.label20);
            this.gbPersoana.Controls.Add(this.tbTelefonMobil);
            this.gbPersoana.Controls.Add(this.label12);
            this.gbPersoana.Controls.Add(this.label8);
            this.gbPersoana.Controls.Add(this.cbTipRegistru);
            this.gbPersoana.Controls.Add(this.tbObiectDeActivitate);
            this.gbPersoana.Controls.Add(this.label1);
            this.gbPersoana.Controls.Add(this.label9);
            this.gbPersoana.Controls.Add(this.tbNrInreg);
            this.gbPersoana.Controls.Add(this.cbTipIdentificator);
            this.gbPersoana.Controls.Add(this.tbFax);
            this.gbPersoana.Controls.Add(this.label2);
            this.gbPersoana.Controls.Add(this.tbIdentificator);
            this.gbPersoana.Controls.Add(this.label11);
            this.gbPersoana.Controls.Add(this.label3);
            this.gbPersoana.Controls.Add(this.tbDenumire);
            this.gbPersoana.Controls.Add(this.tbTelefonFix);
            this.gbPersoana.Controls.Add(this.label10);
            this.gbPersoana.Controls.Add(this.label4);
            this.gbPersoana.Controls.Add(this.listaAdrese);
            this.gbPersoana.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbPersoana.Location = new System.Drawing.Point(12, 12);
            this.gbPersoana.Name = "gbPersoana";
            this.gbPersoana.Size = new System.Drawing.Size(596, 342);
            this.gbPersoana.TabIndex = 0;
            this.gbPersoana.TabStop = false;
            this.gbPersoana.Text = "Detalii persoană";
            // 
            // loadingCircle1
            // 
            this.loadingCircle1.Active = false;
            this.loadingCircle1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.loadingCircle1.InnerCircleRadius = 8;
            this.loadingCircle1.Location = new System.Drawing.Point(253, 18);
            this.loadingCircle1.Name = "loadingCircle1";
            this.loadingCircle1.NumberSpoke = 24;
            this.loadingCircle1.OuterCircleRadius = 9;
            this.loadingCircle1.RotationSpeed = 100;
            this.loadingCircle1.Size = new System.Drawing.Size(22, 22);
            this.loadingCircle1.SpokeThickness = 4;
            this.loadingCircle1.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.IE7;
            this.loadingCircle1.TabIndex = 102;
            this.loadingCircle1.Text = "loadingCircle1";
            this.loadingCircle1.Visible = false;
            // 
            // label24
            // 
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Location = new System.Drawing.Point(10, 97);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(57, 26);
            this.label24.TabIndex = 101;
            this.label24.Text = "Formă de organizare";
            // 
            // cbFormaOrganizare
            // 
            this.cbFormaOrganizare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaOrganizare.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbFormaOrganizare.FormattingEnabled = true;
            this.cbFormaOrganizare.Location = new System.Drawing.Point(85, 99);
            this.cbFormaOrganizare.Name = "cbFormaOrganizare";
            this.cbFormaOrganizare.Size = new System.Drawing.Size(346, 21);
            this.cbFormaOrganizare.TabIndex = 4;
            this.cbFormaOrganizare.Enter += new System.EventHandler(this.control_Enter);
            this.cbFormaOrganizare.Leave += new System.EventHandler(this.control_Leave);
            this.cbFormaOrganizare.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbFormaOrganizare.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbTipPersoana
            // 
            this.cbTipPersoana.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipPersoana.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTipPersoana.FormattingEnabled = true;
            this.cbTipPersoana.Location = new System.Drawing.Point(85, 46);
            this.cbTipPersoana.Name = "cbTipPersoana";
            this.cbTipPersoana.Size = new System.Drawing.Size(158, 21);
            this.cbTipPersoana.TabIndex = 2;
            this.cbTipPersoana.SelectedIndexChanged += new System.EventHandler(this.cbTipPersoana_SelectedIndexChanged);
            this.cbTipPersoana.Enter += new System.EventHandler(this.control_Enter);
            this.cbTipPersoana.Leave += new System.EventHandler(this.control_Leave);
            this.cbTipPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbTipPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point(10, 49);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 13);
            this.label22.TabIndex = 100;
            this.label22.Text = "Tip persoană";
            // 
            // tbEmailAlternativ
            // 
            this.tbEmailAlternativ.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbEmailAlternativ.Location = new System.Drawing.Point(338, 313);
            this.tbEmailAlternativ.Name = "tbEmailAlternativ";
            this.tbEmailAlternativ.Size = new System.Drawing.Size(93, 20);
            this.tbEmailAlternativ.TabIndex = 13;
            this.tbEmailAlternativ.Enter += new System.EventHandler(this.control_Enter);
            this.tbEmailAlternativ.Leave += new System.EventHandler(this.control_Leave);
            this.tbEmailAlternativ.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbEmailAlternativ.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Location = new System.Drawing.Point(254, 314);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(78, 13);
            this.label21.TabIndex = 99;
            this.label21.Text = "Email alternativ";
            // 
            // tbEmail
            // 
            this.tbEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbEmail.Location = new System.Drawing.Point(85, 313);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(93, 20);
            this.tbEmail.TabIndex = 12;
            this.tbEmail.Enter += new System.EventHandler(this.control_Enter);
            this.tbEmail.Leave += new System.EventHandler(this.control_Leave);
            this.tbEmail.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbEmail.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(10, 314);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 13);
            this.label20.TabIndex = 98;
            this.label20.Text = "Email";
            // 
            // tbTelefonMobil
            // 
            this.tbTelefonMobil.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbTelefonMobil.Location = new System.Drawing.Point(338, 261);
            this.tbTelefonMobil.Name = "tbTelefonMobil";
            this.tbTelefonMobil.Size = new System.Drawing.Size(93, 20);
            this.tbTelefonMobil.TabIndex = 10;
            this.tbTelefonMobil.Enter += new System.EventHandler(this.control_Enter);
            this.tbTelefonMobil.Leave += new System.EventHandler(this.control_Leave);
            this.tbTelefonMobil.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbTelefonMobil.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(262, 264);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 97;
            this.label12.Text = "Telefon mobil";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(277, 130);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 96;
            this.label8.Text = "Nr. înreg.";
            // 
            // cbTipRegistru
            // 
            this.cbTipRegistru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipRegistru.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTipRegistru.FormattingEnabled = true;
            this.cbTipRegistru.Location = new System.Drawing.Point(85, 126);
            this.cbTipRegistru.Name = "cbTipRegistru";
            this.cbTipRegistru.Size = new System.Drawing.Size(186, 21);
            this.cbTipRegistru.TabIndex = 5;
            this.cbTipRegistru.Enter += new System.EventHandler(this.control_Enter);
            this.cbTipRegistru.Leave += new System.EventHandler(this.control_Leave);
            this.cbTipRegistru.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbTipRegistru.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbObiectDeActivitate
            // 
            this.tbObiectDeActivitate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbObiectDeActivitate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbObiectDeActivitate.Location = new System.Drawing.Point(85, 153);
            this.tbObiectDeActivitate.Name = "tbObiectDeActivitate";
            this.tbObiectDeActivitate.Size = new System.Drawing.Size(483, 20);
            this.tbObiectDeActivitate.TabIndex = 7;
            this.tbObiectDeActivitate.Enter += new System.EventHandler(this.control_Enter);
            this.tbObiectDeActivitate.Leave += new System.EventHandler(this.control_Leave);
            this.tbObiectDeActivitate.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbObiectDeActivitate.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(10, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 89;
            this.label1.Text = "Denumire";
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(10, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 26);
            this.label9.TabIndex = 95;
            this.label9.Text = "Obiect de activitate";
            // 
            // tbNrInreg
            // 
            this.tbNrInreg.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNrInreg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbNrInreg.Location = new System.Drawing.Point(338, 127);
            this.tbNrInreg.Name = "tbNrInreg";
            this.tbNrInreg.Size = new System.Drawing.Size(93, 20);
            this.tbNrInreg.TabIndex = 6;
            this.tbNrInreg.Enter += new System.EventHandler(this.control_Enter);
            this.tbNrInreg.Leave += new System.EventHandler(this.control_Leave);
            this.tbNrInreg.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbNrInreg.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbTipIdentificator
            // 
            this.cbTipIdentificator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipIdentificator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTipIdentificator.FormattingEnabled = true;
            this.cbTipIdentificator.Location = new System.Drawing.Point(85, 19);
            this.cbTipIdentificator.Name = "cbTipIdentificator";
            this.cbTipIdentificator.Size = new System.Drawing.Size(50, 21);
            this.cbTipIdentificator.TabIndex = 0;
            this.cbTipIdentificator.SelectedIndexChanged += new System.EventHandler(this.cbTipIdentificator_SelectedIndexChanged);
            this.cbTipIdentificator.Enter += new System.EventHandler(this.control_Enter);
            this.cbTipIdentificator.Leave += new System.EventHandler(this.control_Leave);
            this.cbTipIdentificator.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbTipIdentificator.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbFax
            // 
            this.tbFax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbFax.Location = new System.Drawing.Point(85, 287);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(93, 20);
            this.tbFax.TabIndex = 11;
            this.tbFax.Enter += new System.EventHandler(this.control_Enter);
            this.tbFax.Leave += new System.EventHandler(this.control_Leave);
            this.tbFax.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbFax.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(10, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 90;
            this.label2.Text = "Identificator";
            // 
            // tbIdentificator
            // 
            this.tbIdentificator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbIdentificator.Location = new System.Drawing.Point(147, 19);
            this.tbIdentificator.MaxLength = 20;
            this.tbIdentificator.Name = "tbIdentificator";
            this.tbIdentificator.Size = new System.Drawing.Size(100, 20);
            this.tbIdentificator.TabIndex = 1;
            this.tbIdentificator.Enter += new System.EventHandler(this.control_Enter);
            this.tbIdentificator.Leave += new System.EventHandler(this.tbIdentificator_Leave);
            this.tbIdentificator.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbIdentificator.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(10, 288);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 94;
            this.label11.Text = "Fax";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(10, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 92;
            this.label3.Text = "Tip registru";
            // 
            // tbDenumire
            // 
            this.tbDenumire.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbDenumire.Location = new System.Drawing.Point(85, 73);
            this.tbDenumire.Name = "tbDenumire";
            this.tbDenumire.Size = new System.Drawing.Size(346, 20);
            this.tbDenumire.TabIndex = 3;
            this.tbDenumire.Enter += new System.EventHandler(this.control_Enter);
            this.tbDenumire.Leave += new System.EventHandler(this.control_Leave);
            this.tbDenumire.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbDenumire.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbTelefonFix
            // 
            this.tbTelefonFix.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbTelefonFix.Location = new System.Drawing.Point(85, 261);
            this.tbTelefonFix.Name = "tbTelefonFix";
            this.tbTelefonFix.Size = new System.Drawing.Size(93, 20);
            this.tbTelefonFix.TabIndex = 9;
            this.tbTelefonFix.Enter += new System.EventHandler(this.control_Enter);
            this.tbTelefonFix.Leave += new System.EventHandler(this.control_Leave);
            this.tbTelefonFix.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbTelefonFix.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(10, 264);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 93;
            this.label10.Text = "Telefon fix";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(10, 179);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 91;
            this.label4.Text = "Adrese";
            // 
            // listaAdrese
            // 
            this.listaAdrese.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listaAdrese.Location = new System.Drawing.Point(85, 179);
            this.listaAdrese.Name = "listaAdrese";
            this.listaAdrese.Size = new System.Drawing.Size(483, 76);
            this.listaAdrese.TabIndex = 8;
            this.listaAdrese.TipPersoana = BravaZo.Entitati.Persoana.EnumTipPersoana.PersoanaJuridica;
            this.listaAdrese.Enter += new System.EventHandler(this.control_Enter);
            this.listaAdrese.Leave += new System.EventHandler(this.control_Leave);
            this.listaAdrese.MouseEnter += new System.EventHandler(this.control_Enter);
            this.listaAdrese.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // gbDetalii
            // 
            this.gbDetalii.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetalii.Controls.Add(this.labelHelp);
            this.gbDetalii.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbDetalii.Location = new System.Drawing.Point(614, 12);
            this.gbDetalii.Name = "gbDetalii";
            this.gbDetalii.Size = new System.Drawing.Size(196, 342);
            this.gbDetalii.TabIndex = 14;
            this.gbDetalii.TabStop = false;
            this.gbDetalii.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(184, 323);
            this.labelHelp.TabIndex = 0;
            this.labelHelp.Text = "Interfață pentru adăugarea sau modificarea unei persoane. \r\n\r\nSingurul câmp obligatoriu este denumirea persoanei.";
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(725, 360);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // btnAccepta
            // 
            this.btnAccepta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccepta.Image = global::BravaZo.Properties.Resources.accepta;
            this.btnAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccepta.Location = new System.Drawing.Point(634, 360);
            this.btnAccepta.Name = "btnAccepta";
            this.btnAccepta.Size = new System.Drawing.Size(85, 30);
            this.btnAccepta.TabIndex = 1;
            this.btnAccepta.Text = "Acceptă";
            this.btnAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAccepta.UseVisualStyleBackColor = true;
            this.btnAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // ep1
            // 
            this.ep1.ContainerControl = this;
            // 
            // wp1
            // 
            this.wp1.ContainerControl = this;
            this.wp1.Icon = ((System.Drawing.Icon)(resources.GetObject("wp1.Icon")));
            // 
            // AdaugaModificaPersoana
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 402);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.btnAccepta);
            this.Controls.Add(this.gbDetalii);
            this.Controls.Add(this.gbPersoana);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(838, 440);
            this.Name = "AdaugaModificaPersoana";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adaugă persoană";
            this.Load += new System.EventHandler(this.AdaugaModificaPersoana_Load);
            this.gbPersoana.ResumeLayout(false);
            this.gbPersoana.PerformLayout();
            this.gbDetalii.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wp1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbPersoana;
        private MRG.Controls.UI.LoadingCircle loadingCircle1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbFormaOrganizare;
        private System.Windows.Forms.ComboBox cbTipPersoana;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbEmailAlternativ;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbTelefonMobil;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbTipRegistru;
        private System.Windows.Forms.TextBox tbObiectDeActivitate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbNrInreg;
        private System.Windows.Forms.ComboBox cbTipIdentificator;
        private System.Windows.Forms.TextBox tbFax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbIdentificator;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbDenumire;
        private System.Windows.Forms.TextBox tbTelefonFix;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private BravaZo.CustomControls.ListaAdrese listaAdrese;
        private System.Windows.Forms.GroupBox gbDetalii;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.Button buttonRenunta;
        private System.Windows.Forms.Button btnAccepta;
        private System.Windows.Forms.ErrorProvider ep1;
        private System.Windows.Forms.ErrorProvider wp1;
    }
}
