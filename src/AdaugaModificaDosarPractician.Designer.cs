namespace BravaZo
{
	partial class AdaugaModificaDosarPractician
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdaugaModificaDosarPractician));
			this.label6 = new System.Windows.Forms.Label();
			this.tbNrDosar = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.cbInstanta = new System.Windows.Forms.ComboBox();
			this.tbNrHotarareProcedura = new System.Windows.Forms.TextBox();
			this.dtpDataHotarareNumire = new System.Windows.Forms.DateTimePicker();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.cbTipHotarareNumire = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.tbNrHotarareNumire = new System.Windows.Forms.TextBox();
			this.cbDosarPreluat = new System.Windows.Forms.CheckBox();
			this.dtpDataHotarareProcedura = new System.Windows.Forms.DateTimePicker();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.cbTipHotarareProcedura = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.cbSediuProcesual = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cbPractician = new System.Windows.Forms.ComboBox();
			this.labelPractician = new System.Windows.Forms.Label();
			this.cbProcedura = new System.Windows.Forms.ComboBox();
			this.lblProcedura = new System.Windows.Forms.Label();
			this.btnAcceptaAMDosar = new System.Windows.Forms.Button();
			this.buttonRenunta = new System.Windows.Forms.Button();
			this.ep1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.gbDetalii = new System.Windows.Forms.GroupBox();
			this.labelHelp = new System.Windows.Forms.Label();
			this.cbComplet = new System.Windows.Forms.ComboBox();
			this.tcDetaliiDosar = new System.Windows.Forms.TabControl();
			this.tpDosar = new System.Windows.Forms.TabPage();
			this.cbVerificaTermene = new System.Windows.Forms.CheckBox();
			this.loadingCircleComplet = new MRG.Controls.UI.LoadingCircle();
			this.lblCreditoriCareAuDeschisProcedura = new System.Windows.Forms.Label();
			this.btnListaCreditoriDeschidereProcedura = new System.Windows.Forms.Button();
			this.cbCreditoriIntroductivi = new System.Windows.Forms.CheckBox();
			this.pbLegeAplicata = new System.Windows.Forms.PictureBox();
			this.btnEditeazaSediuProcesual = new System.Windows.Forms.Button();
			this.btnEditeazaPractician = new System.Windows.Forms.Button();
			this.btnEditeazaComplet = new System.Windows.Forms.Button();
			this.cbLege = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.cbFaraDreptDeAdministrare = new System.Windows.Forms.CheckBox();
			this.tpDebitor = new System.Windows.Forms.TabPage();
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
			this.tpTermene = new System.Windows.Forms.TabPage();
			this.dtpDefinitiv = new System.Windows.Forms.DateTimePicker();
			this.cbLaCerereaDebitorului = new System.Windows.Forms.CheckBox();
			this.lDefinitiv = new System.Windows.Forms.Label();
			this.dtpSolutionareContestatii = new System.Windows.Forms.DateTimePicker();
			this.dtpPreliminar = new System.Windows.Forms.DateTimePicker();
			this.lSolutionareContestatii = new System.Windows.Forms.Label();
			this.lPreliminar = new System.Windows.Forms.Label();
			this.dtpAC = new System.Windows.Forms.DateTimePicker();
			this.dtpDefinitivConsolidat = new System.Windows.Forms.DateTimePicker();
			this.dtpDepunereContestatii = new System.Windows.Forms.DateTimePicker();
			this.dtpSuplimentar = new System.Windows.Forms.DateTimePicker();
			this.dtpDepunereCreante = new System.Windows.Forms.DateTimePicker();
			this.rbTribunal = new System.Windows.Forms.RadioButton();
			this.rbDebitor = new System.Windows.Forms.RadioButton();
			this.rbLichidator = new System.Windows.Forms.RadioButton();
			this.lLocatieAC = new System.Windows.Forms.Label();
			this.lDataAC = new System.Windows.Forms.Label();
			this.lDefinitivConsolidat = new System.Windows.Forms.Label();
			this.lDepunereContestatii = new System.Windows.Forms.Label();
			this.lSuplimentar = new System.Windows.Forms.Label();
			this.lDepunereCreante = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			((System.ComponentModel.ISupportInitialize)(this.ep1)).BeginInit();
			this.gbDetalii.SuspendLayout();
			this.tcDetaliiDosar.SuspendLayout();
			this.tpDosar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLegeAplicata)).BeginInit();
			this.tpDebitor.SuspendLayout();
			this.tpTermene.SuspendLayout();
			this.SuspendLayout();
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label6.Location = new System.Drawing.Point(10, 36);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(50, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Nr. dosar";
			// 
			// tbNrDosar
			// 
			this.tbNrDosar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbNrDosar.Location = new System.Drawing.Point(98, 33);
			this.tbNrDosar.Name = "tbNrDosar";
			this.tbNrDosar.Size = new System.Drawing.Size(184, 20);
			this.tbNrDosar.TabIndex = 1;
			this.tbNrDosar.TextChanged += new System.EventHandler(this.tbNrDosar_TextChanged);
			this.tbNrDosar.Enter += new System.EventHandler(this.control_Enter);
			this.tbNrDosar.Leave += new System.EventHandler(this.control_Leave);
			this.tbNrDosar.MouseEnter += new System.EventHandler(this.control_Enter);
			this.tbNrDosar.MouseLeave += new System.EventHandler(this.control_Leave);
			this.tbNrDosar.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrDosar_Validating);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label7.Location = new System.Drawing.Point(10, 62);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(45, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Instanță";
			// 
			// cbInstanta
			// 
			this.cbInstanta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbInstanta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbInstanta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInstanta.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbInstanta.FormattingEnabled = true;
			this.cbInstanta.Location = new System.Drawing.Point(98, 59);
			this.cbInstanta.Name = "cbInstanta";
			this.cbInstanta.Size = new System.Drawing.Size(184, 21);
			this.cbInstanta.TabIndex = 2;
			this.cbInstanta.SelectedIndexChanged += new System.EventHandler(this.cbInstanta_SelectedIndexChanged);
			this.cbInstanta.Enter += new System.EventHandler(this.control_Enter);
			this.cbInstanta.Leave += new System.EventHandler(this.cbInstanta_Leave);
			this.cbInstanta.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbInstanta.MouseLeave += new System.EventHandler(this.control_Leave);
			this.cbInstanta.Validating += new System.ComponentModel.CancelEventHandler(this.cb_Validating);
			// 
			// tbNrHotarareProcedura
			// 
			this.tbNrHotarareProcedura.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbNrHotarareProcedura.Location = new System.Drawing.Point(255, 143);
			this.tbNrHotarareProcedura.Name = "tbNrHotarareProcedura";
			this.tbNrHotarareProcedura.Size = new System.Drawing.Size(50, 20);
			this.tbNrHotarareProcedura.TabIndex = 7;
			this.tbNrHotarareProcedura.Enter += new System.EventHandler(this.control_Enter);
			this.tbNrHotarareProcedura.Leave += new System.EventHandler(this.control_Leave);
			this.tbNrHotarareProcedura.MouseEnter += new System.EventHandler(this.control_Enter);
			this.tbNrHotarareProcedura.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// dtpDataHotarareNumire
			// 
			this.dtpDataHotarareNumire.CustomFormat = "dd.MM.yyyy";
			this.dtpDataHotarareNumire.Enabled = false;
			this.dtpDataHotarareNumire.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataHotarareNumire.Location = new System.Drawing.Point(331, 167);
			this.dtpDataHotarareNumire.Name = "dtpDataHotarareNumire";
			this.dtpDataHotarareNumire.Size = new System.Drawing.Size(100, 20);
			this.dtpDataHotarareNumire.TabIndex = 12;
			this.dtpDataHotarareNumire.Enter += new System.EventHandler(this.control_Enter);
			this.dtpDataHotarareNumire.Leave += new System.EventHandler(this.control_Leave);
			this.dtpDataHotarareNumire.MouseEnter += new System.EventHandler(this.control_Enter);
			this.dtpDataHotarareNumire.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label17.Location = new System.Drawing.Point(312, 170);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(21, 13);
			this.label17.TabIndex = 43;
			this.label17.Text = "din";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label18.Location = new System.Drawing.Point(230, 170);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(19, 13);
			this.label18.TabIndex = 42;
			this.label18.Text = "nr.";
			// 
			// cbTipHotarareNumire
			// 
			this.cbTipHotarareNumire.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipHotarareNumire.Enabled = false;
			this.cbTipHotarareNumire.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTipHotarareNumire.FormattingEnabled = true;
			this.cbTipHotarareNumire.Location = new System.Drawing.Point(128, 167);
			this.cbTipHotarareNumire.Name = "cbTipHotarareNumire";
			this.cbTipHotarareNumire.Size = new System.Drawing.Size(96, 21);
			this.cbTipHotarareNumire.TabIndex = 10;
			this.cbTipHotarareNumire.Enter += new System.EventHandler(this.control_Enter);
			this.cbTipHotarareNumire.Leave += new System.EventHandler(this.control_Leave);
			this.cbTipHotarareNumire.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbTipHotarareNumire.MouseLeave += new System.EventHandler(this.control_Leave);
			this.cbTipHotarareNumire.Validating += new System.ComponentModel.CancelEventHandler(this.cb_Validating);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label19.Location = new System.Drawing.Point(98, 170);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(24, 13);
			this.label19.TabIndex = 41;
			this.label19.Text = "prin";
			// 
			// tbNrHotarareNumire
			// 
			this.tbNrHotarareNumire.Enabled = false;
			this.tbNrHotarareNumire.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbNrHotarareNumire.Location = new System.Drawing.Point(255, 167);
			this.tbNrHotarareNumire.Name = "tbNrHotarareNumire";
			this.tbNrHotarareNumire.Size = new System.Drawing.Size(50, 20);
			this.tbNrHotarareNumire.TabIndex = 11;
			this.tbNrHotarareNumire.Enter += new System.EventHandler(this.control_Enter);
			this.tbNrHotarareNumire.Leave += new System.EventHandler(this.control_Leave);
			this.tbNrHotarareNumire.MouseEnter += new System.EventHandler(this.control_Enter);
			this.tbNrHotarareNumire.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// cbDosarPreluat
			// 
			this.cbDosarPreluat.AutoSize = true;
			this.cbDosarPreluat.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbDosarPreluat.Location = new System.Drawing.Point(13, 169);
			this.cbDosarPreluat.Name = "cbDosarPreluat";
			this.cbDosarPreluat.Size = new System.Drawing.Size(87, 17);
			this.cbDosarPreluat.TabIndex = 9;
			this.cbDosarPreluat.Text = "dosar preluat";
			this.cbDosarPreluat.UseVisualStyleBackColor = true;
			this.cbDosarPreluat.CheckedChanged += new System.EventHandler(this.cbDosarPreluat_CheckedChanged);
			this.cbDosarPreluat.Enter += new System.EventHandler(this.control_Enter);
			this.cbDosarPreluat.Leave += new System.EventHandler(this.control_Leave);
			this.cbDosarPreluat.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbDosarPreluat.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// dtpDataHotarareProcedura
			// 
			this.dtpDataHotarareProcedura.CustomFormat = "dd.MM.yyyy";
			this.dtpDataHotarareProcedura.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataHotarareProcedura.Location = new System.Drawing.Point(331, 143);
			this.dtpDataHotarareProcedura.Name = "dtpDataHotarareProcedura";
			this.dtpDataHotarareProcedura.Size = new System.Drawing.Size(100, 20);
			this.dtpDataHotarareProcedura.TabIndex = 8;
			this.dtpDataHotarareProcedura.Enter += new System.EventHandler(this.control_Enter);
			this.dtpDataHotarareProcedura.Leave += new System.EventHandler(this.control_Leave);
			this.dtpDataHotarareProcedura.MouseEnter += new System.EventHandler(this.control_Enter);
			this.dtpDataHotarareProcedura.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label16.Location = new System.Drawing.Point(312, 146);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(21, 13);
			this.label16.TabIndex = 36;
			this.label16.Text = "din";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label15.Location = new System.Drawing.Point(230, 146);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(19, 13);
			this.label15.TabIndex = 35;
			this.label15.Text = "nr.";
			// 
			// cbTipHotarareProcedura
			// 
			this.cbTipHotarareProcedura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipHotarareProcedura.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTipHotarareProcedura.FormattingEnabled = true;
			this.cbTipHotarareProcedura.Location = new System.Drawing.Point(128, 140);
			this.cbTipHotarareProcedura.Name = "cbTipHotarareProcedura";
			this.cbTipHotarareProcedura.Size = new System.Drawing.Size(96, 21);
			this.cbTipHotarareProcedura.TabIndex = 6;
			this.cbTipHotarareProcedura.Enter += new System.EventHandler(this.control_Enter);
			this.cbTipHotarareProcedura.Leave += new System.EventHandler(this.control_Leave);
			this.cbTipHotarareProcedura.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbTipHotarareProcedura.MouseLeave += new System.EventHandler(this.control_Leave);
			this.cbTipHotarareProcedura.Validating += new System.ComponentModel.CancelEventHandler(this.cb_Validating);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label14.Location = new System.Drawing.Point(98, 143);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(24, 13);
			this.label14.TabIndex = 33;
			this.label14.Text = "prin";
			// 
			// cbSediuProcesual
			// 
			this.cbSediuProcesual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSediuProcesual.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbSediuProcesual.FormattingEnabled = true;
			this.cbSediuProcesual.Location = new System.Drawing.Point(98, 221);
			this.cbSediuProcesual.Name = "cbSediuProcesual";
			this.cbSediuProcesual.Size = new System.Drawing.Size(269, 21);
			this.cbSediuProcesual.TabIndex = 15;
			this.cbSediuProcesual.Enter += new System.EventHandler(this.control_Enter);
			this.cbSediuProcesual.Leave += new System.EventHandler(this.control_Leave);
			this.cbSediuProcesual.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbSediuProcesual.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// label13
			// 
			this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label13.Location = new System.Drawing.Point(10, 217);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(71, 27);
			this.label13.TabIndex = 32;
			this.label13.Text = "Sediu procesual";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(10, 89);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(45, 13);
			this.label5.TabIndex = 29;
			this.label5.Text = "Complet";
			// 
			// cbPractician
			// 
			this.cbPractician.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPractician.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbPractician.FormattingEnabled = true;
			this.cbPractician.Location = new System.Drawing.Point(98, 194);
			this.cbPractician.Name = "cbPractician";
			this.cbPractician.Size = new System.Drawing.Size(269, 21);
			this.cbPractician.TabIndex = 13;
			this.cbPractician.Enter += new System.EventHandler(this.control_Enter);
			this.cbPractician.Leave += new System.EventHandler(this.control_Leave);
			this.cbPractician.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbPractician.MouseLeave += new System.EventHandler(this.control_Leave);
			this.cbPractician.Validating += new System.ComponentModel.CancelEventHandler(this.cb_Validating);
			// 
			// labelPractician
			// 
			this.labelPractician.AutoSize = true;
			this.labelPractician.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelPractician.Location = new System.Drawing.Point(10, 197);
			this.labelPractician.Name = "labelPractician";
			this.labelPractician.Size = new System.Drawing.Size(54, 13);
			this.labelPractician.TabIndex = 28;
			this.labelPractician.Text = "Practician";
			// 
			// cbProcedura
			// 
			this.cbProcedura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProcedura.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbProcedura.FormattingEnabled = true;
			this.cbProcedura.Location = new System.Drawing.Point(98, 113);
			this.cbProcedura.Name = "cbProcedura";
			this.cbProcedura.Size = new System.Drawing.Size(184, 21);
			this.cbProcedura.TabIndex = 5;
			this.cbProcedura.SelectedIndexChanged += new System.EventHandler(this.cbProcedura_SelectedIndexChanged);
			this.cbProcedura.Enter += new System.EventHandler(this.control_Enter);
			this.cbProcedura.Leave += new System.EventHandler(this.control_Leave);
			this.cbProcedura.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbProcedura.MouseLeave += new System.EventHandler(this.control_Leave);
			this.cbProcedura.Validating += new System.ComponentModel.CancelEventHandler(this.cb_Validating);
			// 
			// lblProcedura
			// 
			this.lblProcedura.AutoSize = true;
			this.lblProcedura.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblProcedura.Location = new System.Drawing.Point(10, 116);
			this.lblProcedura.Name = "lblProcedura";
			this.lblProcedura.Size = new System.Drawing.Size(56, 13);
			this.lblProcedura.TabIndex = 23;
			this.lblProcedura.Text = "Procedură";
			// 
			// btnAcceptaAMDosar
			// 
			this.btnAcceptaAMDosar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAcceptaAMDosar.Image = global::BravaZo.Properties.Resources.adauga;
			this.btnAcceptaAMDosar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAcceptaAMDosar.Location = new System.Drawing.Point(617, 367);
			this.btnAcceptaAMDosar.Name = "btnAcceptaAMDosar";
			this.btnAcceptaAMDosar.Size = new System.Drawing.Size(85, 30);
			this.btnAcceptaAMDosar.TabIndex = 1;
			this.btnAcceptaAMDosar.Text = "Adaugă";
			this.btnAcceptaAMDosar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAcceptaAMDosar.UseVisualStyleBackColor = true;
			this.btnAcceptaAMDosar.Click += new System.EventHandler(this.btnAcceptaAMDosar_Click);
			// 
			// buttonRenunta
			// 
			this.buttonRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
			this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonRenunta.Location = new System.Drawing.Point(708, 367);
			this.buttonRenunta.Name = "buttonRenunta";
			this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
			this.buttonRenunta.TabIndex = 2;
			this.buttonRenunta.Text = "Renunță";
			this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonRenunta.UseVisualStyleBackColor = true;
			// 
			// ep1
			// 
			this.ep1.ContainerControl = this;
			// 
			// gbDetalii
			// 
			this.gbDetalii.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbDetalii.Controls.Add(this.labelHelp);
			this.gbDetalii.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.gbDetalii.Location = new System.Drawing.Point(579, 6);
			this.gbDetalii.Name = "gbDetalii";
			this.gbDetalii.Size = new System.Drawing.Size(196, 317);
			this.gbDetalii.TabIndex = 13;
			this.gbDetalii.TabStop = false;
			this.gbDetalii.Text = "Detalii";
			// 
			// labelHelp
			// 
			this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelHelp.Location = new System.Drawing.Point(6, 16);
			this.labelHelp.Name = "labelHelp";
			this.labelHelp.Size = new System.Drawing.Size(184, 296);
			this.labelHelp.TabIndex = 0;
			// 
			// cbComplet
			// 
			this.cbComplet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbComplet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbComplet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbComplet.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbComplet.FormattingEnabled = true;
			this.cbComplet.Location = new System.Drawing.Point(98, 86);
			this.cbComplet.Name = "cbComplet";
			this.cbComplet.Size = new System.Drawing.Size(184, 21);
			this.cbComplet.TabIndex = 3;
			this.cbComplet.SelectedIndexChanged += new System.EventHandler(this.cbComplet_SelectedIndexChanged);
			this.cbComplet.Enter += new System.EventHandler(this.control_Enter);
			this.cbComplet.Leave += new System.EventHandler(this.control_Leave);
			this.cbComplet.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbComplet.MouseLeave += new System.EventHandler(this.control_Leave);
			this.cbComplet.Validating += new System.ComponentModel.CancelEventHandler(this.cb_Validating);
			// 
			// tcDetaliiDosar
			// 
			this.tcDetaliiDosar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tcDetaliiDosar.Controls.Add(this.tpDosar);
			this.tcDetaliiDosar.Controls.Add(this.tpDebitor);
			this.tcDetaliiDosar.Controls.Add(this.tpTermene);
			this.tcDetaliiDosar.Location = new System.Drawing.Point(4, 6);
			this.tcDetaliiDosar.Name = "tcDetaliiDosar";
			this.tcDetaliiDosar.SelectedIndex = 0;
			this.tcDetaliiDosar.Size = new System.Drawing.Size(789, 355);
			this.tcDetaliiDosar.TabIndex = 0;
			this.tcDetaliiDosar.SelectedIndexChanged += new System.EventHandler(this.tcDetaliiDosar_SelectedIndexChanged);
			// 
			// tpDosar
			// 
			this.tpDosar.BackColor = System.Drawing.SystemColors.Control;
			this.tpDosar.Controls.Add(this.cbVerificaTermene);
			this.tpDosar.Controls.Add(this.loadingCircleComplet);
			this.tpDosar.Controls.Add(this.lblCreditoriCareAuDeschisProcedura);
			this.tpDosar.Controls.Add(this.btnListaCreditoriDeschidereProcedura);
			this.tpDosar.Controls.Add(this.cbCreditoriIntroductivi);
			this.tpDosar.Controls.Add(this.cbDosarPreluat);
			this.tpDosar.Controls.Add(this.pbLegeAplicata);
			this.tpDosar.Controls.Add(this.btnEditeazaSediuProcesual);
			this.tpDosar.Controls.Add(this.btnEditeazaPractician);
			this.tpDosar.Controls.Add(this.btnEditeazaComplet);
			this.tpDosar.Controls.Add(this.cbLege);
			this.tpDosar.Controls.Add(this.label32);
			this.tpDosar.Controls.Add(this.cbFaraDreptDeAdministrare);
			this.tpDosar.Controls.Add(this.dtpDataHotarareNumire);
			this.tpDosar.Controls.Add(this.gbDetalii);
			this.tpDosar.Controls.Add(this.cbComplet);
			this.tpDosar.Controls.Add(this.label17);
			this.tpDosar.Controls.Add(this.label18);
			this.tpDosar.Controls.Add(this.label6);
			this.tpDosar.Controls.Add(this.cbTipHotarareNumire);
			this.tpDosar.Controls.Add(this.label7);
			this.tpDosar.Controls.Add(this.label19);
			this.tpDosar.Controls.Add(this.cbInstanta);
			this.tpDosar.Controls.Add(this.tbNrHotarareNumire);
			this.tpDosar.Controls.Add(this.tbNrDosar);
			this.tpDosar.Controls.Add(this.cbPractician);
			this.tpDosar.Controls.Add(this.label5);
			this.tpDosar.Controls.Add(this.labelPractician);
			this.tpDosar.Controls.Add(this.cbSediuProcesual);
			this.tpDosar.Controls.Add(this.label13);
			this.tpDosar.Controls.Add(this.dtpDataHotarareProcedura);
			this.tpDosar.Controls.Add(this.cbProcedura);
			this.tpDosar.Controls.Add(this.label16);
			this.tpDosar.Controls.Add(this.tbNrHotarareProcedura);
			this.tpDosar.Controls.Add(this.label15);
			this.tpDosar.Controls.Add(this.lblProcedura);
			this.tpDosar.Controls.Add(this.cbTipHotarareProcedura);
			this.tpDosar.Controls.Add(this.label14);
			this.tpDosar.Location = new System.Drawing.Point(4, 22);
			this.tpDosar.Name = "tpDosar";
			this.tpDosar.Padding = new System.Windows.Forms.Padding(3);
			this.tpDosar.Size = new System.Drawing.Size(781, 329);
			this.tpDosar.TabIndex = 0;
			this.tpDosar.Text = "Dosar";
			// 
			// cbVerificaTermene
			// 
			this.cbVerificaTermene.AutoSize = true;
			this.cbVerificaTermene.Location = new System.Drawing.Point(331, 115);
			this.cbVerificaTermene.Name = "cbVerificaTermene";
			this.cbVerificaTermene.Size = new System.Drawing.Size(145, 17);
			this.cbVerificaTermene.TabIndex = 6;
			this.cbVerificaTermene.Text = "verifică termene pe portal";
			this.cbVerificaTermene.UseVisualStyleBackColor = true;
			// 
			// loadingCircleComplet
			// 
			this.loadingCircleComplet.Active = false;
			this.loadingCircleComplet.Color = System.Drawing.SystemColors.ActiveCaption;
			this.loadingCircleComplet.InnerCircleRadius = 8;
			this.loadingCircleComplet.Location = new System.Drawing.Point(317, 86);
			this.loadingCircleComplet.Name = "loadingCircleComplet";
			this.loadingCircleComplet.NumberSpoke = 24;
			this.loadingCircleComplet.OuterCircleRadius = 9;
			this.loadingCircleComplet.RotationSpeed = 100;
			this.loadingCircleComplet.Size = new System.Drawing.Size(22, 22);
			this.loadingCircleComplet.SpokeThickness = 4;
			this.loadingCircleComplet.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.IE7;
			this.loadingCircleComplet.TabIndex = 75;
			this.loadingCircleComplet.Visible = false;
			// 
			// lblCreditoriCareAuDeschisProcedura
			// 
			this.lblCreditoriCareAuDeschisProcedura.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCreditoriCareAuDeschisProcedura.Location = new System.Drawing.Point(29, 291);
			this.lblCreditoriCareAuDeschisProcedura.Name = "lblCreditoriCareAuDeschisProcedura";
			this.lblCreditoriCareAuDeschisProcedura.Size = new System.Drawing.Size(544, 27);
			this.lblCreditoriCareAuDeschisProcedura.TabIndex = 20;
			this.lblCreditoriCareAuDeschisProcedura.Text = "Creditori la cererea cărora a fost deschisă procedura";
			// 
			// btnListaCreditoriDeschidereProcedura
			// 
			this.btnListaCreditoriDeschidereProcedura.BackgroundImage = global::BravaZo.Properties.Resources.edit_13x13;
			this.btnListaCreditoriDeschidereProcedura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnListaCreditoriDeschidereProcedura.Location = new System.Drawing.Point(128, 268);
			this.btnListaCreditoriDeschidereProcedura.Name = "btnListaCreditoriDeschidereProcedura";
			this.btnListaCreditoriDeschidereProcedura.Size = new System.Drawing.Size(21, 21);
			this.btnListaCreditoriDeschidereProcedura.TabIndex = 19;
			this.btnListaCreditoriDeschidereProcedura.UseVisualStyleBackColor = true;
			this.btnListaCreditoriDeschidereProcedura.Visible = false;
			this.btnListaCreditoriDeschidereProcedura.Click += new System.EventHandler(this.btnListaCreditoriDeschidereProcedura_Click);
			// 
			// cbCreditoriIntroductivi
			// 
			this.cbCreditoriIntroductivi.AutoSize = true;
			this.cbCreditoriIntroductivi.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbCreditoriIntroductivi.Location = new System.Drawing.Point(13, 271);
			this.cbCreditoriIntroductivi.Name = "cbCreditoriIntroductivi";
			this.cbCreditoriIntroductivi.Size = new System.Drawing.Size(117, 17);
			this.cbCreditoriIntroductivi.TabIndex = 18;
			this.cbCreditoriIntroductivi.Text = "creditori introductivi";
			this.cbCreditoriIntroductivi.UseVisualStyleBackColor = true;
			this.cbCreditoriIntroductivi.CheckedChanged += new System.EventHandler(this.cbProceduraDeschisaDeCreditor_CheckedChanged);
			this.cbCreditoriIntroductivi.Enter += new System.EventHandler(this.control_Enter);
			this.cbCreditoriIntroductivi.Leave += new System.EventHandler(this.control_Leave);
			this.cbCreditoriIntroductivi.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbCreditoriIntroductivi.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// pbLegeAplicata
			// 
			this.pbLegeAplicata.Image = ((System.Drawing.Image)(resources.GetObject("pbLegeAplicata.Image")));
			this.pbLegeAplicata.Location = new System.Drawing.Point(200, 10);
			this.pbLegeAplicata.Name = "pbLegeAplicata";
			this.pbLegeAplicata.Size = new System.Drawing.Size(12, 12);
			this.pbLegeAplicata.TabIndex = 48;
			this.pbLegeAplicata.TabStop = false;
			this.pbLegeAplicata.Click += new System.EventHandler(this.pbLegeAplicata_Click);
			this.pbLegeAplicata.MouseEnter += new System.EventHandler(this.pbLege_MouseEnter);
			this.pbLegeAplicata.MouseLeave += new System.EventHandler(this.pbLege_MouseLeave);
			// 
			// btnEditeazaSediuProcesual
			// 
			this.btnEditeazaSediuProcesual.Image = global::BravaZo.Properties.Resources.edit;
			this.btnEditeazaSediuProcesual.Location = new System.Drawing.Point(373, 220);
			this.btnEditeazaSediuProcesual.Name = "btnEditeazaSediuProcesual";
			this.btnEditeazaSediuProcesual.Size = new System.Drawing.Size(23, 23);
			this.btnEditeazaSediuProcesual.TabIndex = 16;
			this.btnEditeazaSediuProcesual.UseVisualStyleBackColor = true;
			this.btnEditeazaSediuProcesual.Click += new System.EventHandler(this.btnEditeazaSediuProcesual_Click);
			this.btnEditeazaSediuProcesual.Enter += new System.EventHandler(this.control_Enter);
			this.btnEditeazaSediuProcesual.Leave += new System.EventHandler(this.control_Leave);
			this.btnEditeazaSediuProcesual.MouseEnter += new System.EventHandler(this.control_Enter);
			this.btnEditeazaSediuProcesual.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// btnEditeazaPractician
			// 
			this.btnEditeazaPractician.Image = global::BravaZo.Properties.Resources.edit;
			this.btnEditeazaPractician.Location = new System.Drawing.Point(373, 193);
			this.btnEditeazaPractician.Name = "btnEditeazaPractician";
			this.btnEditeazaPractician.Size = new System.Drawing.Size(23, 23);
			this.btnEditeazaPractician.TabIndex = 14;
			this.btnEditeazaPractician.UseVisualStyleBackColor = true;
			this.btnEditeazaPractician.Click += new System.EventHandler(this.btnEditeazaPractician_Click);
			this.btnEditeazaPractician.Enter += new System.EventHandler(this.control_Enter);
			this.btnEditeazaPractician.Leave += new System.EventHandler(this.control_Leave);
			this.btnEditeazaPractician.MouseEnter += new System.EventHandler(this.control_Enter);
			this.btnEditeazaPractician.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// btnEditeazaComplet
			// 
			this.btnEditeazaComplet.Image = global::BravaZo.Properties.Resources.edit;
			this.btnEditeazaComplet.Location = new System.Drawing.Point(288, 85);
			this.btnEditeazaComplet.Name = "btnEditeazaComplet";
			this.btnEditeazaComplet.Size = new System.Drawing.Size(23, 23);
			this.btnEditeazaComplet.TabIndex = 45;
			this.btnEditeazaComplet.UseVisualStyleBackColor = true;
			this.btnEditeazaComplet.Click += new System.EventHandler(this.btnEditeazaComplet_Click);
			this.btnEditeazaComplet.Enter += new System.EventHandler(this.control_Enter);
			this.btnEditeazaComplet.Leave += new System.EventHandler(this.control_Leave);
			this.btnEditeazaComplet.MouseEnter += new System.EventHandler(this.control_Enter);
			this.btnEditeazaComplet.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// cbLege
			// 
			this.cbLege.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLege.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbLege.FormattingEnabled = true;
			this.cbLege.Location = new System.Drawing.Point(98, 6);
			this.cbLege.Name = "cbLege";
			this.cbLege.Size = new System.Drawing.Size(96, 21);
			this.cbLege.TabIndex = 0;
			this.cbLege.Validating += new System.ComponentModel.CancelEventHandler(this.cb_Validating);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label32.Location = new System.Drawing.Point(10, 9);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(71, 13);
			this.label32.TabIndex = 44;
			this.label32.Text = "Lege aplicată";
			// 
			// cbFaraDreptDeAdministrare
			// 
			this.cbFaraDreptDeAdministrare.AutoSize = true;
			this.cbFaraDreptDeAdministrare.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbFaraDreptDeAdministrare.Location = new System.Drawing.Point(13, 248);
			this.cbFaraDreptDeAdministrare.Name = "cbFaraDreptDeAdministrare";
			this.cbFaraDreptDeAdministrare.Size = new System.Drawing.Size(180, 17);
			this.cbFaraDreptDeAdministrare.TabIndex = 17;
			this.cbFaraDreptDeAdministrare.Text = "debitor fără drept de administrare";
			this.cbFaraDreptDeAdministrare.UseVisualStyleBackColor = true;
			// 
			// tpDebitor
			// 
			this.tpDebitor.BackColor = System.Drawing.SystemColors.Control;
			this.tpDebitor.Controls.Add(this.loadingCircle1);
			this.tpDebitor.Controls.Add(this.label24);
			this.tpDebitor.Controls.Add(this.cbFormaOrganizare);
			this.tpDebitor.Controls.Add(this.cbTipPersoana);
			this.tpDebitor.Controls.Add(this.label22);
			this.tpDebitor.Controls.Add(this.tbEmailAlternativ);
			this.tpDebitor.Controls.Add(this.label21);
			this.tpDebitor.Controls.Add(this.tbEmail);
			this.tpDebitor.Controls.Add(this.label20);
			this.tpDebitor.Controls.Add(this.tbTelefonMobil);
			this.tpDebitor.Controls.Add(this.label12);
			this.tpDebitor.Controls.Add(this.label8);
			this.tpDebitor.Controls.Add(this.cbTipRegistru);
			this.tpDebitor.Controls.Add(this.tbObiectDeActivitate);
			this.tpDebitor.Controls.Add(this.label1);
			this.tpDebitor.Controls.Add(this.label9);
			this.tpDebitor.Controls.Add(this.tbNrInreg);
			this.tpDebitor.Controls.Add(this.cbTipIdentificator);
			this.tpDebitor.Controls.Add(this.tbFax);
			this.tpDebitor.Controls.Add(this.label2);
			this.tpDebitor.Controls.Add(this.tbIdentificator);
			this.tpDebitor.Controls.Add(this.label11);
			this.tpDebitor.Controls.Add(this.label3);
			this.tpDebitor.Controls.Add(this.tbDenumire);
			this.tpDebitor.Controls.Add(this.tbTelefonFix);
			this.tpDebitor.Controls.Add(this.label10);
			this.tpDebitor.Controls.Add(this.label4);
			this.tpDebitor.Controls.Add(this.listaAdrese);
			this.tpDebitor.Location = new System.Drawing.Point(4, 22);
			this.tpDebitor.Name = "tpDebitor";
			this.tpDebitor.Padding = new System.Windows.Forms.Padding(3);
			this.tpDebitor.Size = new System.Drawing.Size(781, 329);
			this.tpDebitor.TabIndex = 1;
			this.tpDebitor.Text = "Debitor";
			// 
			// loadingCircle1
			// 
			this.loadingCircle1.Active = false;
			this.loadingCircle1.Color = System.Drawing.SystemColors.ActiveCaption;
			this.loadingCircle1.InnerCircleRadius = 8;
			this.loadingCircle1.Location = new System.Drawing.Point(253, 5);
			this.loadingCircle1.Name = "loadingCircle1";
			this.loadingCircle1.NumberSpoke = 24;
			this.loadingCircle1.OuterCircleRadius = 9;
			this.loadingCircle1.RotationSpeed = 100;
			this.loadingCircle1.Size = new System.Drawing.Size(22, 22);
			this.loadingCircle1.SpokeThickness = 4;
			this.loadingCircle1.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.IE7;
			this.loadingCircle1.TabIndex = 74;
			this.loadingCircle1.Text = "loadingCircle1";
			this.loadingCircle1.Visible = false;
			// 
			// label24
			// 
			this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label24.Location = new System.Drawing.Point(10, 84);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(57, 26);
			this.label24.TabIndex = 73;
			this.label24.Text = "Formă de organizare";
			// 
			// cbFormaOrganizare
			// 
			this.cbFormaOrganizare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFormaOrganizare.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbFormaOrganizare.FormattingEnabled = true;
			this.cbFormaOrganizare.Location = new System.Drawing.Point(85, 86);
			this.cbFormaOrganizare.Name = "cbFormaOrganizare";
			this.cbFormaOrganizare.Size = new System.Drawing.Size(346, 21);
			this.cbFormaOrganizare.TabIndex = 4;
			this.cbFormaOrganizare.Enter += new System.EventHandler(this.control_Enter);
			this.cbFormaOrganizare.Leave += new System.EventHandler(this.control_Leave);
			this.cbFormaOrganizare.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbFormaOrganizare.MouseLeave += new System.EventHandler(this.control_Leave);
			this.cbFormaOrganizare.Validating += new System.ComponentModel.CancelEventHandler(this.cb_Validating);
			// 
			// cbTipPersoana
			// 
			this.cbTipPersoana.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipPersoana.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTipPersoana.FormattingEnabled = true;
			this.cbTipPersoana.Location = new System.Drawing.Point(85, 33);
			this.cbTipPersoana.Name = "cbTipPersoana";
			this.cbTipPersoana.Size = new System.Drawing.Size(144, 21);
			this.cbTipPersoana.TabIndex = 2;
			this.cbTipPersoana.Enter += new System.EventHandler(this.control_Enter);
			this.cbTipPersoana.Leave += new System.EventHandler(this.control_Leave);
			this.cbTipPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbTipPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
			this.cbTipPersoana.Validating += new System.ComponentModel.CancelEventHandler(this.cb_Validating);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label22.Location = new System.Drawing.Point(10, 36);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(69, 13);
			this.label22.TabIndex = 69;
			this.label22.Text = "Tip persoană";
			// 
			// tbEmailAlternativ
			// 
			this.tbEmailAlternativ.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbEmailAlternativ.Location = new System.Drawing.Point(338, 300);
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
			this.label21.Location = new System.Drawing.Point(254, 301);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(78, 13);
			this.label21.TabIndex = 68;
			this.label21.Text = "Email alternativ";
			// 
			// tbEmail
			// 
			this.tbEmail.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbEmail.Location = new System.Drawing.Point(85, 300);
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
			this.label20.Location = new System.Drawing.Point(10, 301);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(32, 13);
			this.label20.TabIndex = 66;
			this.label20.Text = "Email";
			// 
			// tbTelefonMobil
			// 
			this.tbTelefonMobil.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbTelefonMobil.Location = new System.Drawing.Point(338, 248);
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
			this.label12.Location = new System.Drawing.Point(262, 251);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(70, 13);
			this.label12.TabIndex = 64;
			this.label12.Text = "Telefon mobil";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label8.Location = new System.Drawing.Point(277, 117);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(52, 13);
			this.label8.TabIndex = 62;
			this.label8.Text = "Nr. înreg.";
			// 
			// cbTipRegistru
			// 
			this.cbTipRegistru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipRegistru.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTipRegistru.FormattingEnabled = true;
			this.cbTipRegistru.Location = new System.Drawing.Point(85, 113);
			this.cbTipRegistru.Name = "cbTipRegistru";
			this.cbTipRegistru.Size = new System.Drawing.Size(186, 21);
			this.cbTipRegistru.TabIndex = 5;
			this.cbTipRegistru.Enter += new System.EventHandler(this.control_Enter);
			this.cbTipRegistru.Leave += new System.EventHandler(this.control_Leave);
			this.cbTipRegistru.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbTipRegistru.MouseLeave += new System.EventHandler(this.control_Leave);
			this.cbTipRegistru.Validating += new System.ComponentModel.CancelEventHandler(this.cb_Validating);
			// 
			// tbObiectDeActivitate
			// 
			this.tbObiectDeActivitate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbObiectDeActivitate.Location = new System.Drawing.Point(85, 140);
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
			this.label1.Location = new System.Drawing.Point(10, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 13);
			this.label1.TabIndex = 50;
			this.label1.Text = "Denumire";
			// 
			// label9
			// 
			this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label9.Location = new System.Drawing.Point(10, 137);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 26);
			this.label9.TabIndex = 59;
			this.label9.Text = "Obiect de activitate";
			// 
			// tbNrInreg
			// 
			this.tbNrInreg.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbNrInreg.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbNrInreg.Location = new System.Drawing.Point(338, 114);
			this.tbNrInreg.Name = "tbNrInreg";
			this.tbNrInreg.Size = new System.Drawing.Size(93, 20);
			this.tbNrInreg.TabIndex = 6;
			this.tbNrInreg.Enter += new System.EventHandler(this.control_Enter);
			this.tbNrInreg.Leave += new System.EventHandler(this.control_Leave);
			this.tbNrInreg.MouseEnter += new System.EventHandler(this.control_Enter);
			this.tbNrInreg.MouseLeave += new System.EventHandler(this.control_Leave);
			this.tbNrInreg.Validating += new System.ComponentModel.CancelEventHandler(this.tb_Validating);
			// 
			// cbTipIdentificator
			// 
			this.cbTipIdentificator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipIdentificator.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTipIdentificator.FormattingEnabled = true;
			this.cbTipIdentificator.Location = new System.Drawing.Point(85, 6);
			this.cbTipIdentificator.Name = "cbTipIdentificator";
			this.cbTipIdentificator.Size = new System.Drawing.Size(50, 21);
			this.cbTipIdentificator.TabIndex = 0;
			this.cbTipIdentificator.SelectedIndexChanged += new System.EventHandler(this.cbTipIdentificator_SelectedIndexChanged);
			this.cbTipIdentificator.Enter += new System.EventHandler(this.control_Enter);
			this.cbTipIdentificator.Leave += new System.EventHandler(this.control_Leave);
			this.cbTipIdentificator.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbTipIdentificator.MouseLeave += new System.EventHandler(this.control_Leave);
			this.cbTipIdentificator.Validating += new System.ComponentModel.CancelEventHandler(this.cb_Validating);
			// 
			// tbFax
			// 
			this.tbFax.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbFax.Location = new System.Drawing.Point(85, 274);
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
			this.label2.Location = new System.Drawing.Point(10, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 13);
			this.label2.TabIndex = 51;
			this.label2.Text = "Identificator";
			// 
			// tbIdentificator
			// 
			this.tbIdentificator.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbIdentificator.Location = new System.Drawing.Point(147, 6);
			this.tbIdentificator.MaxLength = 20;
			this.tbIdentificator.Name = "tbIdentificator";
			this.tbIdentificator.Size = new System.Drawing.Size(100, 20);
			this.tbIdentificator.TabIndex = 1;
			this.tbIdentificator.Enter += new System.EventHandler(this.control_Enter);
			this.tbIdentificator.Leave += new System.EventHandler(this.tbIdentificator_Leave);
			this.tbIdentificator.MouseEnter += new System.EventHandler(this.control_Enter);
			this.tbIdentificator.MouseLeave += new System.EventHandler(this.control_Leave);
			this.tbIdentificator.Validating += new System.ComponentModel.CancelEventHandler(this.tbIdentificator_Validating);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label11.Location = new System.Drawing.Point(10, 275);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(24, 13);
			this.label11.TabIndex = 57;
			this.label11.Text = "Fax";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Location = new System.Drawing.Point(10, 116);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(59, 13);
			this.label3.TabIndex = 53;
			this.label3.Text = "Tip registru";
			// 
			// tbDenumire
			// 
			this.tbDenumire.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbDenumire.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbDenumire.Location = new System.Drawing.Point(85, 60);
			this.tbDenumire.Name = "tbDenumire";
			this.tbDenumire.Size = new System.Drawing.Size(346, 20);
			this.tbDenumire.TabIndex = 3;
			this.tbDenumire.Enter += new System.EventHandler(this.control_Enter);
			this.tbDenumire.Leave += new System.EventHandler(this.control_Leave);
			this.tbDenumire.MouseEnter += new System.EventHandler(this.control_Enter);
			this.tbDenumire.MouseLeave += new System.EventHandler(this.control_Leave);
			this.tbDenumire.Validating += new System.ComponentModel.CancelEventHandler(this.tb_Validating);
			// 
			// tbTelefonFix
			// 
			this.tbTelefonFix.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbTelefonFix.Location = new System.Drawing.Point(85, 248);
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
			this.label10.Location = new System.Drawing.Point(10, 251);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 13);
			this.label10.TabIndex = 55;
			this.label10.Text = "Telefon fix";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label4.Location = new System.Drawing.Point(10, 166);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 13);
			this.label4.TabIndex = 52;
			this.label4.Text = "Adrese";
			// 
			// listaAdrese
			// 
			this.listaAdrese.Location = new System.Drawing.Point(85, 166);
			this.listaAdrese.Name = "listaAdrese";
			this.listaAdrese.Size = new System.Drawing.Size(483, 76);
			this.listaAdrese.TabIndex = 8;
			this.listaAdrese.TipPersoana = BravaZo.Entitati.Persoana.EnumTipPersoana.PersoanaJuridica;
			this.listaAdrese.Enter += new System.EventHandler(this.control_Enter);
			this.listaAdrese.Leave += new System.EventHandler(this.control_Leave);
			this.listaAdrese.MouseEnter += new System.EventHandler(this.control_Enter);
			this.listaAdrese.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// tpTermene
			// 
			this.tpTermene.BackColor = System.Drawing.SystemColors.Control;
			this.tpTermene.Controls.Add(this.dtpDefinitiv);
			this.tpTermene.Controls.Add(this.cbLaCerereaDebitorului);
			this.tpTermene.Controls.Add(this.lDefinitiv);
			this.tpTermene.Controls.Add(this.dtpSolutionareContestatii);
			this.tpTermene.Controls.Add(this.dtpPreliminar);
			this.tpTermene.Controls.Add(this.lSolutionareContestatii);
			this.tpTermene.Controls.Add(this.lPreliminar);
			this.tpTermene.Controls.Add(this.dtpAC);
			this.tpTermene.Controls.Add(this.dtpDefinitivConsolidat);
			this.tpTermene.Controls.Add(this.dtpDepunereContestatii);
			this.tpTermene.Controls.Add(this.dtpSuplimentar);
			this.tpTermene.Controls.Add(this.dtpDepunereCreante);
			this.tpTermene.Controls.Add(this.rbTribunal);
			this.tpTermene.Controls.Add(this.rbDebitor);
			this.tpTermene.Controls.Add(this.rbLichidator);
			this.tpTermene.Controls.Add(this.lLocatieAC);
			this.tpTermene.Controls.Add(this.lDataAC);
			this.tpTermene.Controls.Add(this.lDefinitivConsolidat);
			this.tpTermene.Controls.Add(this.lDepunereContestatii);
			this.tpTermene.Controls.Add(this.lSuplimentar);
			this.tpTermene.Controls.Add(this.lDepunereCreante);
			this.tpTermene.Location = new System.Drawing.Point(4, 22);
			this.tpTermene.Name = "tpTermene";
			this.tpTermene.Size = new System.Drawing.Size(781, 329);
			this.tpTermene.TabIndex = 2;
			this.tpTermene.Text = "Termene";
			// 
			// dtpDefinitiv
			// 
			this.dtpDefinitiv.Checked = false;
			this.dtpDefinitiv.CustomFormat = "dd.MM.yyyy";
			this.dtpDefinitiv.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDefinitiv.Location = new System.Drawing.Point(136, 84);
			this.dtpDefinitiv.Name = "dtpDefinitiv";
			this.dtpDefinitiv.ShowCheckBox = true;
			this.dtpDefinitiv.Size = new System.Drawing.Size(140, 20);
			this.dtpDefinitiv.TabIndex = 45;
			// 
			// cbLaCerereaDebitorului
			// 
			this.cbLaCerereaDebitorului.AutoSize = true;
			this.cbLaCerereaDebitorului.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbLaCerereaDebitorului.Location = new System.Drawing.Point(13, 283);
			this.cbLaCerereaDebitorului.Name = "cbLaCerereaDebitorului";
			this.cbLaCerereaDebitorului.Size = new System.Drawing.Size(221, 17);
			this.cbLaCerereaDebitorului.TabIndex = 18;
			this.cbLaCerereaDebitorului.Text = "Procedură deschisă la cererea debitorului";
			this.cbLaCerereaDebitorului.UseVisualStyleBackColor = true;
			// 
			// lDefinitiv
			// 
			this.lDefinitiv.AutoSize = true;
			this.lDefinitiv.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lDefinitiv.Location = new System.Drawing.Point(10, 90);
			this.lDefinitiv.Name = "lDefinitiv";
			this.lDefinitiv.Size = new System.Drawing.Size(82, 13);
			this.lDefinitiv.TabIndex = 44;
			this.lDefinitiv.Text = "T. tabel definitiv";
			// 
			// dtpSolutionareContestatii
			// 
			this.dtpSolutionareContestatii.Checked = false;
			this.dtpSolutionareContestatii.CustomFormat = "dd.MM.yyyy";
			this.dtpSolutionareContestatii.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSolutionareContestatii.Location = new System.Drawing.Point(136, 58);
			this.dtpSolutionareContestatii.Name = "dtpSolutionareContestatii";
			this.dtpSolutionareContestatii.ShowCheckBox = true;
			this.dtpSolutionareContestatii.Size = new System.Drawing.Size(140, 20);
			this.dtpSolutionareContestatii.TabIndex = 42;
			// 
			// dtpPreliminar
			// 
			this.dtpPreliminar.Checked = false;
			this.dtpPreliminar.CustomFormat = "dd.MM.yyyy";
			this.dtpPreliminar.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpPreliminar.Location = new System.Drawing.Point(136, 32);
			this.dtpPreliminar.Name = "dtpPreliminar";
			this.dtpPreliminar.ShowCheckBox = true;
			this.dtpPreliminar.Size = new System.Drawing.Size(140, 20);
			this.dtpPreliminar.TabIndex = 41;
			// 
			// lSolutionareContestatii
			// 
			this.lSolutionareContestatii.AutoSize = true;
			this.lSolutionareContestatii.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lSolutionareContestatii.Location = new System.Drawing.Point(10, 64);
			this.lSolutionareContestatii.Name = "lSolutionareContestatii";
			this.lSolutionareContestatii.Size = new System.Drawing.Size(122, 13);
			this.lSolutionareContestatii.TabIndex = 43;
			this.lSolutionareContestatii.Text = "T. soluționare contestații";
			// 
			// lPreliminar
			// 
			this.lPreliminar.AutoSize = true;
			this.lPreliminar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lPreliminar.Location = new System.Drawing.Point(10, 38);
			this.lPreliminar.Name = "lPreliminar";
			this.lPreliminar.Size = new System.Drawing.Size(90, 13);
			this.lPreliminar.TabIndex = 40;
			this.lPreliminar.Text = "T. tabel preliminar";
			// 
			// dtpAC
			// 
			this.dtpAC.Checked = false;
			this.dtpAC.CustomFormat = "dd.MM.yyyy HH:mm";
			this.dtpAC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpAC.Location = new System.Drawing.Point(136, 188);
			this.dtpAC.Name = "dtpAC";
			this.dtpAC.ShowCheckBox = true;
			this.dtpAC.Size = new System.Drawing.Size(140, 20);
			this.dtpAC.TabIndex = 39;
			this.dtpAC.ValueChanged += new System.EventHandler(this.dtpAC_ValueChanged);
			this.dtpAC.Validating += new System.ComponentModel.CancelEventHandler(this.dtpAC_Validating);
			// 
			// dtpDefinitivConsolidat
			// 
			this.dtpDefinitivConsolidat.Checked = false;
			this.dtpDefinitivConsolidat.CustomFormat = "dd.MM.yyyy";
			this.dtpDefinitivConsolidat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDefinitivConsolidat.Location = new System.Drawing.Point(136, 162);
			this.dtpDefinitivConsolidat.Name = "dtpDefinitivConsolidat";
			this.dtpDefinitivConsolidat.ShowCheckBox = true;
			this.dtpDefinitivConsolidat.Size = new System.Drawing.Size(140, 20);
			this.dtpDefinitivConsolidat.TabIndex = 38;
			// 
			// dtpDepunereContestatii
			// 
			this.dtpDepunereContestatii.Checked = false;
			this.dtpDepunereContestatii.CustomFormat = "dd.MM.yyyy";
			this.dtpDepunereContestatii.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDepunereContestatii.Location = new System.Drawing.Point(136, 136);
			this.dtpDepunereContestatii.Name = "dtpDepunereContestatii";
			this.dtpDepunereContestatii.ShowCheckBox = true;
			this.dtpDepunereContestatii.Size = new System.Drawing.Size(140, 20);
			this.dtpDepunereContestatii.TabIndex = 36;
			// 
			// dtpSuplimentar
			// 
			this.dtpSuplimentar.Checked = false;
			this.dtpSuplimentar.CustomFormat = "dd.MM.yyyy";
			this.dtpSuplimentar.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSuplimentar.Location = new System.Drawing.Point(136, 110);
			this.dtpSuplimentar.Name = "dtpSuplimentar";
			this.dtpSuplimentar.ShowCheckBox = true;
			this.dtpSuplimentar.Size = new System.Drawing.Size(140, 20);
			this.dtpSuplimentar.TabIndex = 35;
			// 
			// dtpDepunereCreante
			// 
			this.dtpDepunereCreante.Checked = false;
			this.dtpDepunereCreante.CustomFormat = "dd.MM.yyyy";
			this.dtpDepunereCreante.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDepunereCreante.Location = new System.Drawing.Point(136, 6);
			this.dtpDepunereCreante.Name = "dtpDepunereCreante";
			this.dtpDepunereCreante.ShowCheckBox = true;
			this.dtpDepunereCreante.Size = new System.Drawing.Size(140, 20);
			this.dtpDepunereCreante.TabIndex = 34;
			this.dtpDepunereCreante.ValueChanged += new System.EventHandler(this.dtpDepunereCreante_ValueChanged);
			// 
			// rbTribunal
			// 
			this.rbTribunal.AutoSize = true;
			this.rbTribunal.Enabled = false;
			this.rbTribunal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbTribunal.Location = new System.Drawing.Point(139, 260);
			this.rbTribunal.Name = "rbTribunal";
			this.rbTribunal.Size = new System.Drawing.Size(105, 17);
			this.rbTribunal.TabIndex = 31;
			this.rbTribunal.Text = "sediul tribunalului";
			this.rbTribunal.UseVisualStyleBackColor = true;
			// 
			// rbDebitor
			// 
			this.rbDebitor.AutoSize = true;
			this.rbDebitor.Enabled = false;
			this.rbDebitor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbDebitor.Location = new System.Drawing.Point(139, 237);
			this.rbDebitor.Name = "rbDebitor";
			this.rbDebitor.Size = new System.Drawing.Size(103, 17);
			this.rbDebitor.TabIndex = 30;
			this.rbDebitor.Text = "sediul debitorului";
			this.rbDebitor.UseVisualStyleBackColor = true;
			// 
			// rbLichidator
			// 
			this.rbLichidator.AutoSize = true;
			this.rbLichidator.Checked = true;
			this.rbLichidator.Enabled = false;
			this.rbLichidator.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbLichidator.Location = new System.Drawing.Point(139, 214);
			this.rbLichidator.Name = "rbLichidator";
			this.rbLichidator.Size = new System.Drawing.Size(166, 17);
			this.rbLichidator.TabIndex = 29;
			this.rbLichidator.TabStop = true;
			this.rbLichidator.Text = "sediul administratorului judiciar";
			this.rbLichidator.UseVisualStyleBackColor = true;
			// 
			// lLocatieAC
			// 
			this.lLocatieAC.AutoSize = true;
			this.lLocatieAC.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lLocatieAC.Location = new System.Drawing.Point(10, 216);
			this.lLocatieAC.Name = "lLocatieAC";
			this.lLocatieAC.Size = new System.Drawing.Size(65, 13);
			this.lLocatieAC.TabIndex = 32;
			this.lLocatieAC.Text = "Locație A.C.";
			// 
			// lDataAC
			// 
			this.lDataAC.AutoSize = true;
			this.lDataAC.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lDataAC.Location = new System.Drawing.Point(10, 194);
			this.lDataAC.Name = "lDataAC";
			this.lDataAC.Size = new System.Drawing.Size(53, 13);
			this.lDataAC.TabIndex = 28;
			this.lDataAC.Text = "Data A.C.";
			// 
			// lDefinitivConsolidat
			// 
			this.lDefinitivConsolidat.AutoSize = true;
			this.lDefinitivConsolidat.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lDefinitivConsolidat.Location = new System.Drawing.Point(10, 168);
			this.lDefinitivConsolidat.Name = "lDefinitivConsolidat";
			this.lDefinitivConsolidat.Size = new System.Drawing.Size(111, 13);
			this.lDefinitivConsolidat.TabIndex = 27;
			this.lDefinitivConsolidat.Text = "T. tabel definitiv cons.";
			// 
			// lDepunereContestatii
			// 
			this.lDepunereContestatii.AutoSize = true;
			this.lDepunereContestatii.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lDepunereContestatii.Location = new System.Drawing.Point(10, 140);
			this.lDepunereContestatii.Name = "lDepunereContestatii";
			this.lDepunereContestatii.Size = new System.Drawing.Size(116, 13);
			this.lDepunereContestatii.TabIndex = 26;
			this.lDepunereContestatii.Text = "T. depunere contestații";
			// 
			// lSuplimentar
			// 
			this.lSuplimentar.AutoSize = true;
			this.lSuplimentar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lSuplimentar.Location = new System.Drawing.Point(10, 114);
			this.lSuplimentar.Name = "lSuplimentar";
			this.lSuplimentar.Size = new System.Drawing.Size(99, 13);
			this.lSuplimentar.TabIndex = 25;
			this.lSuplimentar.Text = "T. tabel suplimentar";
			// 
			// lDepunereCreante
			// 
			this.lDepunereCreante.AutoSize = true;
			this.lDepunereCreante.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lDepunereCreante.Location = new System.Drawing.Point(10, 7);
			this.lDepunereCreante.Name = "lDepunereCreante";
			this.lDepunereCreante.Size = new System.Drawing.Size(104, 13);
			this.lDepunereCreante.TabIndex = 24;
			this.lDepunereCreante.Text = "T. depunere creanțe";
			// 
			// tabPage2
			// 
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(691, 329);
			this.tabPage2.TabIndex = 4;
			this.tabPage2.Text = "Comitet creditori";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(691, 329);
			this.tabPage4.TabIndex = 6;
			this.tabPage4.Text = "Dosare asociate";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// AdaugaModificaDosarPractician
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonRenunta;
			this.ClientSize = new System.Drawing.Size(805, 409);
			this.Controls.Add(this.tcDetaliiDosar);
			this.Controls.Add(this.buttonRenunta);
			this.Controls.Add(this.btnAcceptaAMDosar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(821, 447);
			this.Name = "AdaugaModificaDosarPractician";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Adăugare dosar";
			this.Load += new System.EventHandler(this.AdaugaModificaDosarPractician_Load);
			((System.ComponentModel.ISupportInitialize)(this.ep1)).EndInit();
			this.gbDetalii.ResumeLayout(false);
			this.tcDetaliiDosar.ResumeLayout(false);
			this.tpDosar.ResumeLayout(false);
			this.tpDosar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLegeAplicata)).EndInit();
			this.tpDebitor.ResumeLayout(false);
			this.tpDebitor.PerformLayout();
			this.tpTermene.ResumeLayout(false);
			this.tpTermene.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox tbNrDosar;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox cbInstanta;
		private System.Windows.Forms.TextBox tbNrHotarareProcedura;
		private System.Windows.Forms.Button btnAcceptaAMDosar;
		private System.Windows.Forms.Button buttonRenunta;
		private System.Windows.Forms.ErrorProvider ep1;
		private System.Windows.Forms.ComboBox cbProcedura;
		private System.Windows.Forms.Label lblProcedura;
		private System.Windows.Forms.ComboBox cbPractician;
		private System.Windows.Forms.Label labelPractician;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox gbDetalii;
		private System.Windows.Forms.Label labelHelp;
		private System.Windows.Forms.ComboBox cbSediuProcesual;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.DateTimePicker dtpDataHotarareProcedura;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox cbTipHotarareProcedura;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.DateTimePicker dtpDataHotarareNumire;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cbTipHotarareNumire;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox tbNrHotarareNumire;
		private System.Windows.Forms.CheckBox cbDosarPreluat;
		private System.Windows.Forms.ComboBox cbComplet;
		private System.Windows.Forms.TabControl tcDetaliiDosar;
		private System.Windows.Forms.TabPage tpDosar;
		private System.Windows.Forms.TabPage tpDebitor;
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
		private System.Windows.Forms.TabPage tpTermene;
		private System.Windows.Forms.ComboBox cbTipRegistru;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tbTelefonMobil;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox tbEmailAlternativ;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox tbEmail;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.CheckBox cbFaraDreptDeAdministrare;
		private System.Windows.Forms.ComboBox cbTipPersoana;
		private System.Windows.Forms.Label label22;
		private BravaZo.CustomControls.ListaAdrese listaAdrese;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox cbFormaOrganizare;
		private System.Windows.Forms.DateTimePicker dtpDefinitiv;
		private System.Windows.Forms.CheckBox cbLaCerereaDebitorului;
		private System.Windows.Forms.Label lDefinitiv;
		private System.Windows.Forms.DateTimePicker dtpSolutionareContestatii;
		private System.Windows.Forms.DateTimePicker dtpPreliminar;
		private System.Windows.Forms.Label lSolutionareContestatii;
		private System.Windows.Forms.Label lPreliminar;
		private System.Windows.Forms.DateTimePicker dtpAC;
		private System.Windows.Forms.DateTimePicker dtpDefinitivConsolidat;
		private System.Windows.Forms.DateTimePicker dtpDepunereContestatii;
		private System.Windows.Forms.DateTimePicker dtpSuplimentar;
		private System.Windows.Forms.DateTimePicker dtpDepunereCreante;
		private System.Windows.Forms.RadioButton rbTribunal;
		private System.Windows.Forms.RadioButton rbDebitor;
		private System.Windows.Forms.RadioButton rbLichidator;
		private System.Windows.Forms.Label lLocatieAC;
		private System.Windows.Forms.Label lDataAC;
		private System.Windows.Forms.Label lDefinitivConsolidat;
		private System.Windows.Forms.Label lDepunereContestatii;
		private System.Windows.Forms.Label lSuplimentar;
		private System.Windows.Forms.Label lDepunereCreante;
		private System.Windows.Forms.ComboBox cbLege;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Button btnEditeazaSediuProcesual;
		private System.Windows.Forms.Button btnEditeazaPractician;
		private System.Windows.Forms.Button btnEditeazaComplet;
		private MRG.Controls.UI.LoadingCircle loadingCircle1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.PictureBox pbLegeAplicata;
		private System.Windows.Forms.Button btnListaCreditoriDeschidereProcedura;
		private System.Windows.Forms.CheckBox cbCreditoriIntroductivi;
		private System.Windows.Forms.Label lblCreditoriCareAuDeschisProcedura;
		private MRG.Controls.UI.LoadingCircle loadingCircleComplet;
		private System.Windows.Forms.CheckBox cbVerificaTermene;
	}
}
