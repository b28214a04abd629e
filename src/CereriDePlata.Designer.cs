namespace BravaZo
{
    partial class CereriDePlata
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CereriDePlata));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbCerere = new System.Windows.Forms.GroupBox();
            this.btnAdaugaPersoana = new System.Windows.Forms.Button();
            this.ceCreditor = new BravaZo.CustomControls.CautaEntitate();
            this.cbRefuzata = new System.Windows.Forms.CheckBox();
            this.dtpDataPlatii = new System.Windows.Forms.DateTimePicker();
            this.dtpDataCerere = new System.Windows.Forms.DateTimePicker();
            this.btnRenuntaAM = new System.Windows.Forms.Button();
            this.cbPlatita = new System.Windows.Forms.CheckBox();
            this.btnAcceptaAM = new System.Windows.Forms.Button();
            this.tbSuma = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbDetalii = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbDetalii = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.btnInchide = new System.Windows.Forms.Button();
            this.gbListaConfirmari = new System.Windows.Forms.GroupBox();
            this.btnExportaDocx = new System.Windows.Forms.Button();
            this.cbArataRefuzate = new System.Windows.Forms.CheckBox();
            this.cbArataPlatite = new System.Windows.Forms.CheckBox();
            this.btnElimina = new System.Windows.Forms.Button();
            this.btnModifica = new System.Windows.Forms.Button();
            this.btnAdauga = new System.Windows.Forms.Button();
            this.dgvCereri = new System.Windows.Forms.DataGridView();
            this.dgvcCerere = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDataCerere = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCreditor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSuma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDetalii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPlatita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDataPlatii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRefuzata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbCerere.SuspendLayout();
            this.gbDetalii.SuspendLayout();
            this.gbListaConfirmari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCereri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // gbCerere
            // 
            this.gbCerere.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCerere.Controls.Add(this.btnAdaugaPersoana);
            this.gbCerere.Controls.Add(this.ceCreditor);
            this.gbCerere.Controls.Add(this.cbRefuzata);
            this.gbCerere.Controls.Add(this.dtpDataPlatii);
            this.gbCerere.Controls.Add(this.dtpDataCerere);
            this.gbCerere.Controls.Add(this.btnRenuntaAM);
            this.gbCerere.Controls.Add(this.cbPlatita);
            this.gbCerere.Controls.Add(this.btnAcceptaAM);
            this.gbCerere.Controls.Add(this.tbSuma);
            this.gbCerere.Controls.Add(this.label6);
            this.gbCerere.Controls.Add(this.tbDetalii);
            this.gbCerere.Controls.Add(this.label5);
            this.gbCerere.Controls.Add(this.label1);
            this.gbCerere.Controls.Add(this.label2);
            this.gbCerere.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbCerere.Location = new System.Drawing.Point(12, 12);
            this.gbCerere.Name = "gbCerere";
            this.gbCerere.Size = new System.Drawing.Size(690, 180);
            this.gbCerere.TabIndex = 0;
            this.gbCerere.TabStop = false;
            this.gbCerere.Text = "Adaugă cerere de plată";
            // 
            // btnAdaugaPersoana
            // 
            this.btnAdaugaPersoana.BackgroundImage = global::BravaZo.Properties.Resources.adauga;
            this.btnAdaugaPersoana.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAdaugaPersoana.Location = new System.Drawing.Point(316, 16);
            this.btnAdaugaPersoana.Name = "btnAdaugaPersoana";
            this.btnAdaugaPersoana.Size = new System.Drawing.Size(24, 24);
            this.btnAdaugaPersoana.TabIndex = 1;
            this.btnAdaugaPersoana.UseVisualStyleBackColor = true;
            this.btnAdaugaPersoana.Click += new System.EventHandler(this.btnAdaugaPersoana_Click);
            // 
            // ceCreditor
            // 
            this.ceCreditor.ClearOnSelect = false;
            this.ceCreditor.Location = new System.Drawing.Point(64, 18);
            this.ceCreditor.Name = "ceCreditor";
            this.ceCreditor.PersoanaDosar = null;
            this.ceCreditor.Size = new System.Drawing.Size(228, 20);
            this.ceCreditor.TabIndex = 0;
            this.ceCreditor.TipCautare = BravaZo.CustomControls.CautaEntitate.tip.Persoana;
            this.ceCreditor.Validating += new System.ComponentModel.CancelEventHandler(this.ceCreditor_Validating);
            // 
            // cbRefuzata
            // 
            this.cbRefuzata.AutoSize = true;
            this.cbRefuzata.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbRefuzata.Location = new System.Drawing.Point(64, 158);
            this.cbRefuzata.Name = "cbRefuzata";
            this.cbRefuzata.Size = new System.Drawing.Size(69, 17);
            this.cbRefuzata.TabIndex = 7;
            this.cbRefuzata.Text = "Refuzată";
            this.cbRefuzata.UseVisualStyleBackColor = true;
            this.cbRefuzata.Enter += new System.EventHandler(this.control_Enter);
            this.cbRefuzata.Leave += new System.EventHandler(this.control_Leave);
            this.cbRefuzata.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbRefuzata.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // dtpDataPlatii
            // 
            this.dtpDataPlatii.Checked = false;
            this.dtpDataPlatii.CustomFormat = "dd.MM.yyyy";
            this.dtpDataPlatii.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataPlatii.Location = new System.Drawing.Point(177, 134);
            this.dtpDataPlatii.Name = "dtpDataPlatii";
            this.dtpDataPlatii.ShowCheckBox = true;
            this.dtpDataPlatii.Size = new System.Drawing.Size(115, 20);
            this.dtpDataPlatii.TabIndex = 6;
            this.dtpDataPlatii.ValueChanged += new System.EventHandler(this.dtpDataPlatii_ValueChanged);
            this.dtpDataPlatii.Enter += new System.EventHandler(this.control_Enter);
            this.dtpDataPlatii.Leave += new System.EventHandler(this.control_Leave);
            this.dtpDataPlatii.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpDataPlatii.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // dtpDataCerere
            // 
            this.dtpDataCerere.CustomFormat = "dd.MM.yyyy";
            this.dtpDataCerere.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataCerere.Location = new System.Drawing.Point(64, 44);
            this.dtpDataCerere.Name = "dtpDataCerere";
            this.dtpDataCerere.Size = new System.Drawing.Size(100, 20);
            this.dtpDataCerere.TabIndex = 2;
            this.dtpDataCerere.Enter += new System.EventHandler(this.control_Enter);
            this.dtpDataCerere.Leave += new System.EventHandler(this.control_Leave);
            this.dtpDataCerere.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpDataCerere.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnRenuntaAM
            // 
            this.btnRenuntaAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRenuntaAM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRenuntaAM.Image = global::BravaZo.Properties.Resources.renunta;
            this.btnRenuntaAM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRenuntaAM.Location = new System.Drawing.Point(652, 142);
            this.btnRenuntaAM.Name = "btnRenuntaAM";
            this.btnRenuntaAM.Size = new System.Drawing.Size(32, 32);
            this.btnRenuntaAM.TabIndex = 9;
            this.btnRenuntaAM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRenuntaAM.UseVisualStyleBackColor = true;
            this.btnRenuntaAM.Click += new System.EventHandler(this.btnRenunta_Click);
            this.btnRenuntaAM.Enter += new System.EventHandler(this.control_Enter);
            this.btnRenuntaAM.Leave += new System.EventHandler(this.control_Leave);
            this.btnRenuntaAM.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnRenuntaAM.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbPlatita
            // 
            this.cbPlatita.AutoSize = true;
            this.cbPlatita.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPlatita.Location = new System.Drawing.Point(64, 135);
            this.cbPlatita.Name = "cbPlatita";
            this.cbPlatita.Size = new System.Drawing.Size(107, 17);
            this.cbPlatita.TabIndex = 5;
            this.cbPlatita.Text = "Plătită în data de";
            this.cbPlatita.UseVisualStyleBackColor = true;
            this.cbPlatita.CheckedChanged += new System.EventHandler(this.cbPlatita_CheckedChanged);
            this.cbPlatita.Enter += new System.EventHandler(this.control_Enter);
            this.cbPlatita.Leave += new System.EventHandler(this.control_Leave);
            this.cbPlatita.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbPlatita.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnAcceptaAM
            // 
            this.btnAcceptaAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcceptaAM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAcceptaAM.Image = global::BravaZo.Properties.Resources.accepta;
            this.btnAcceptaAM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAcceptaAM.Location = new System.Drawing.Point(614, 142);
            this.btnAcceptaAM.Name = "btnAcceptaAM";
            this.btnAcceptaAM.Size = new System.Drawing.Size(32, 32);
            this.btnAcceptaAM.TabIndex = 8;
            this.btnAcceptaAM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAcceptaAM.UseVisualStyleBackColor = true;
            this.btnAcceptaAM.Click += new System.EventHandler(this.btnAcceptaAM_Click);
            this.btnAcceptaAM.Enter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAM.Leave += new System.EventHandler(this.control_Leave);
            this.btnAcceptaAM.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAM.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbSuma
            // 
            this.tbSuma.Location = new System.Drawing.Point(64, 68);
            this.tbSuma.Name = "tbSuma";
            this.tbSuma.Size = new System.Drawing.Size(100, 20);
            this.tbSuma.TabIndex = 3;
            this.tbSuma.Enter += new System.EventHandler(this.control_Enter);
            this.tbSuma.Leave += new System.EventHandler(this.control_Leave);
            this.tbSuma.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbSuma.MouseLeave += new System.EventHandler(this.control_Leave);
            this.tbSuma.Validating += new System.ComponentModel.CancelEventHandler(this.tbSuma_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(6, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 37;
            this.label6.Text = "Sumă";
            // 
            // tbDetalii
            // 
            this.tbDetalii.Location = new System.Drawing.Point(64, 94);
            this.tbDetalii.Multiline = true;
            this.tbDetalii.Name = "tbDetalii";
            this.tbDetalii.Size = new System.Drawing.Size(500, 34);
            this.tbDetalii.TabIndex = 4;
            this.tbDetalii.Enter += new System.EventHandler(this.control_Enter);
            this.tbDetalii.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetalii_KeyDown);
            this.tbDetalii.Leave += new System.EventHandler(this.control_Leave);
            this.tbDetalii.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbDetalii.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(6, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "Detalii";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Creditor";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Data";
            // 
            // gbDetalii
            // 
            this.gbDetalii.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetalii.Controls.Add(this.labelHelp);
            this.gbDetalii.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbDetalii.Location = new System.Drawing.Point(708, 12);
            this.gbDetalii.Name = "gbDetalii";
            this.gbDetalii.Size = new System.Drawing.Size(184, 461);
            this.gbDetalii.TabIndex = 5;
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
            this.labelHelp.Size = new System.Drawing.Size(172, 442);
            this.labelHelp.TabIndex = 0;
            // 
            // btnInchide
            // 
            this.btnInchide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInchide.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnInchide.Image = ((System.Drawing.Image)(resources.GetObject("btnInchide.Image")));
            this.btnInchide.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInchide.Location = new System.Drawing.Point(803, 479);
            this.btnInchide.Name = "btnInchide";
            this.btnInchide.Size = new System.Drawing.Size(89, 30);
            this.btnInchide.TabIndex = 2;
            this.btnInchide.Text = "Închide";
            this.btnInchide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInchide.UseVisualStyleBackColor = true;
            // 
            // gbListaConfirmari
            // 
            this.gbListaConfirmari.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbListaConfirmari.Controls.Add(this.btnExportaDocx);
            this.gbListaConfirmari.Controls.Add(this.cbArataRefuzate);
            this.gbListaConfirmari.Controls.Add(this.cbArataPlatite);
            this.gbListaConfirmari.Controls.Add(this.btnElimina);
            this.gbListaConfirmari.Controls.Add(this.btnModifica);
            this.gbListaConfirmari.Controls.Add(this.btnAdauga);
            this.gbListaConfirmari.Controls.Add(this.dgvCereri);
            this.gbListaConfirmari.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbListaConfirmari.Location = new System.Drawing.Point(12, 198);
            this.gbListaConfirmari.Name = "gbListaConfirmari";
            this.gbListaConfirmari.Size = new System.Drawing.Size(690, 275);
            this.gbListaConfirmari.TabIndex = 1;
            this.gbListaConfirmari.TabStop = false;
            this.gbListaConfirmari.Text = "Cereri de plată neplătite";
            // 
            // btnExportaDocx
            // 
            this.btnExportaDocx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportaDocx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExportaDocx.Image = global::BravaZo.Properties.Resources.word_exports_small;
            this.btnExportaDocx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportaDocx.Location = new System.Drawing.Point(509, 239);
            this.btnExportaDocx.Name = "btnExportaDocx";
            this.btnExportaDocx.Size = new System.Drawing.Size(137, 30);
            this.btnExportaDocx.TabIndex = 6;
            this.btnExportaDocx.Text = "Exportă lista cererilor";
            this.btnExportaDocx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportaDocx.UseVisualStyleBackColor = true;
            this.btnExportaDocx.Click += new System.EventHandler(this.btnExportaDocx_Click);
            this.btnExportaDocx.Enter += new System.EventHandler(this.control_Enter);
            this.btnExportaDocx.Leave += new System.EventHandler(this.control_Leave);
            this.btnExportaDocx.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnExportaDocx.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbArataRefuzate
            // 
            this.cbArataRefuzate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbArataRefuzate.AutoSize = true;
            this.cbArataRefuzate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbArataRefuzate.Location = new System.Drawing.Point(141, 247);
            this.cbArataRefuzate.Name = "cbArataRefuzate";
            this.cbArataRefuzate.Size = new System.Drawing.Size(139, 17);
            this.cbArataRefuzate.TabIndex = 5;
            this.cbArataRefuzate.Text = "Arată și cererile refuzate";
            this.cbArataRefuzate.UseVisualStyleBackColor = true;
            this.cbArataRefuzate.CheckedChanged += new System.EventHandler(this.cbArataRefuzate_CheckedChanged);
            this.cbArataRefuzate.Enter += new System.EventHandler(this.control_Enter);
            this.cbArataRefuzate.Leave += new System.EventHandler(this.control_Leave);
            this.cbArataRefuzate.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbArataRefuzate.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbArataPlatite
            // 
            this.cbArataPlatite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbArataPlatite.AutoSize = true;
            this.cbArataPlatite.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbArataPlatite.Location = new System.Drawing.Point(6, 247);
            this.cbArataPlatite.Name = "cbArataPlatite";
            this.cbArataPlatite.Size = new System.Drawing.Size(129, 17);
            this.cbArataPlatite.TabIndex = 4;
            this.cbArataPlatite.Text = "Arată și cererile plătite";
            this.cbArataPlatite.UseVisualStyleBackColor = true;
            this.cbArataPlatite.CheckedChanged += new System.EventHandler(this.cbArataPlatite_CheckedChanged);
            this.cbArataPlatite.Enter += new System.EventHandler(this.control_Enter);
            this.cbArataPlatite.Leave += new System.EventHandler(this.control_Leave);
            this.cbArataPlatite.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbArataPlatite.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnElimina
            // 
            this.btnElimina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnElimina.Image = global::BravaZo.Properties.Resources.elimina;
            this.btnElimina.Location = new System.Drawing.Point(652, 95);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(32, 32);
            this.btnElimina.TabIndex = 3;
            this.btnElimina.UseVisualStyleBackColor = true;
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            this.btnElimina.Enter += new System.EventHandler(this.control_Enter);
            this.btnElimina.Leave += new System.EventHandler(this.control_Leave);
            this.btnElimina.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnElimina.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnModifica
            // 
            this.btnModifica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModifica.Image = global::BravaZo.Properties.Resources.modifica;
            this.btnModifica.Location = new System.Drawing.Point(652, 57);
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.Size = new System.Drawing.Size(32, 32);
            this.btnModifica.TabIndex = 2;
            this.btnModifica.UseVisualStyleBackColor = true;
            this.btnModifica.Click += new System.EventHandler(this.btnModifica_Click);
            this.btnModifica.Enter += new System.EventHandler(this.control_Enter);
            this.btnModifica.Leave += new System.EventHandler(this.control_Leave);
            this.btnModifica.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnModifica.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnAdauga
            // 
            this.btnAdauga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdauga.Image = global::BravaZo.Properties.Resources.adauga;
            this.btnAdauga.Location = new System.Drawing.Point(652, 19);
            this.btnAdauga.Name = "btnAdauga";
            this.btnAdauga.Size = new System.Drawing.Size(32, 32);
            this.btnAdauga.TabIndex = 1;
            this.btnAdauga.UseVisualStyleBackColor = true;
            this.btnAdauga.Click += new System.EventHandler(this.btnAdauga_Click);
            this.btnAdauga.Enter += new System.EventHandler(this.control_Enter);
            this.btnAdauga.Leave += new System.EventHandler(this.control_Leave);
            this.btnAdauga.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAdauga.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // dgvCereri
            // 
            this.dgvCereri.AllowUserToAddRows = false;
            this.dgvCereri.AllowUserToDeleteRows = false;
            this.dgvCereri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCereri.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCereri.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCereri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCereri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCerere,
            this.dgvcDataCerere,
            this.dgvcCreditor,
            this.dgvcSuma,
            this.dgvcDetalii,
            this.dgvcPlatita,
            this.dgvcDataPlatii,
            this.dgvcRefuzata});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCereri.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCereri.Location = new System.Drawing.Point(6, 19);
            this.dgvCereri.Name = "dgvCereri";
            this.dgvCereri.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCereri.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvCereri.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCereri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCereri.Size = new System.Drawing.Size(640, 214);
            this.dgvCereri.TabIndex = 0;
            this.dgvCereri.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCereri_CellDoubleClick);
            this.dgvCereri.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvCereri_SortCompare);
            this.dgvCereri.Enter += new System.EventHandler(this.control_Enter);
            this.dgvCereri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCereri_KeyDown);
            this.dgvCereri.Leave += new System.EventHandler(this.control_Leave);
            this.dgvCereri.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dgvCereri.MouseLeave += new System.EventHandler(this.control_Leave);
            this.dgvCereri.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvCereri_MouseUp);
            // 
            // dgvcCerere
            // 
            this.dgvcCerere.HeaderText = "Cerere";
            this.dgvcCerere.Name = "dgvcCerere";
            this.dgvcCerere.ReadOnly = true;
            this.dgvcCerere.Visible = false;
            // 
            // dgvcDataCerere
            // 
            this.dgvcDataCerere.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDataCerere.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcDataCerere.HeaderText = "Data";
            this.dgvcDataCerere.Name = "dgvcDataCerere";
            this.dgvcDataCerere.ReadOnly = true;
            this.dgvcDataCerere.Width = 55;
            // 
            // dgvcCreditor
            // 
            this.dgvcCreditor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcCreditor.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcCreditor.HeaderText = "Creditor";
            this.dgvcCreditor.Name = "dgvcCreditor";
            this.dgvcCreditor.ReadOnly = true;
            this.dgvcCreditor.Width = 68;
            // 
            // dgvcSuma
            // 
            this.dgvcSuma.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSuma.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcSuma.HeaderText = "Sumă";
            this.dgvcSuma.Name = "dgvcSuma";
            this.dgvcSuma.ReadOnly = true;
            this.dgvcSuma.Width = 59;
            // 
            // dgvcDetalii
            // 
            this.dgvcDetalii.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDetalii.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcDetalii.HeaderText = "Detalii";
            this.dgvcDetalii.Name = "dgvcDetalii";
            this.dgvcDetalii.ReadOnly = true;
            // 
            // dgvcPlatita
            // 
            this.dgvcPlatita.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcPlatita.HeaderText = "Plătită";
            this.dgvcPlatita.Name = "dgvcPlatita";
            this.dgvcPlatita.ReadOnly = true;
            this.dgvcPlatita.Width = 61;
            // 
            // dgvcDataPlatii
            // 
            this.dgvcDataPlatii.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcDataPlatii.HeaderText = "Data plății";
            this.dgvcDataPlatii.Name = "dgvcDataPlatii";
            this.dgvcDataPlatii.ReadOnly = true;
            this.dgvcDataPlatii.Width = 79;
            // 
            // dgvcRefuzata
            // 
            this.dgvcRefuzata.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcRefuzata.HeaderText = "Refuzată";
            this.dgvcRefuzata.Name = "dgvcRefuzata";
            this.dgvcRefuzata.ReadOnly = true;
            this.dgvcRefuzata.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcRefuzata.Width = 75;
            // 
            // ep
            // 
            this.ep.ContainerControl = this;
            // 
            // CereriDePlata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnInchide;
            this.ClientSize = new System.Drawing.Size(904, 521);
            this.Controls.Add(this.gbListaConfirmari);
            this.Controls.Add(this.gbCerere);
            this.Controls.Add(this.gbDetalii);
            this.Controls.Add(this.btnInchide);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(920, 559);
            this.Name = "CereriDePlata";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cereri de plată";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.gbCerere.ResumeLayout(false);
            this.gbCerere.PerformLayout();
            this.gbDetalii.ResumeLayout(false);
            this.gbListaConfirmari.ResumeLayout(false);
            this.gbListaConfirmari.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCereri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbCerere;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbDetalii;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.Button btnInchide;
        private System.Windows.Forms.TextBox tbSuma;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbDetalii;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbListaConfirmari;
        private System.Windows.Forms.DataGridView dgvCereri;
        private System.Windows.Forms.Button btnAcceptaAM;
        private System.Windows.Forms.ErrorProvider ep;
        private System.Windows.Forms.CheckBox cbArataPlatite;
        private System.Windows.Forms.CheckBox cbPlatita;
        private System.Windows.Forms.Button btnElimina;
        private System.Windows.Forms.Button btnModifica;
        private System.Windows.Forms.Button btnAdauga;
        private System.Windows.Forms.Button btnRenuntaAM;
        private System.Windows.Forms.DateTimePicker dtpDataCerere;
        private System.Windows.Forms.DateTimePicker dtpDataPlatii;
        private System.Windows.Forms.CheckBox cbRefuzata;
        private System.Windows.Forms.CheckBox cbArataRefuzate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCerere;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDataCerere;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCreditor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSuma;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDetalii;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPlatita;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDataPlatii;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRefuzata;
        private BravaZo.CustomControls.CautaEntitate ceCreditor;
        private System.Windows.Forms.Button btnAdaugaPersoana;
        private System.Windows.Forms.Button btnExportaDocx;
    }
}
