namespace BravaZo
{
    partial class Reprezentanti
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reprezentanti));
            this.gbReprezentant = new System.Windows.Forms.GroupBox();
            this.btnModificaPersoana = new System.Windows.Forms.Button();
            this.btnAdaugaPersoana = new System.Windows.Forms.Button();
            this.cePersoana = new BravaZo.CustomControls.CautaEntitate();
            this.buttonRenuntaAdaugarePersoana = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxLocNastere = new System.Windows.Forms.TextBox();
            this.textBoxDataNastere = new System.Windows.Forms.TextBox();
            this.textBoxProcentePS = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbAdministratorSpecial = new System.Windows.Forms.CheckBox();
            this.cbAdministratorSocial = new System.Windows.Forms.CheckBox();
            this.cbAsociat = new System.Windows.Forms.CheckBox();
            this.labelPS = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.buttonAcceptaAMReprezentant = new System.Windows.Forms.Button();
            this.dgvReprezentanti = new System.Windows.Forms.DataGridView();
            this.dgvcPersoana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDataNastere = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLocNastere = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProcentPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAsociat = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcAdministratorSocial = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcAdministratorSpecial = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcReprezentant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.ep1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonEliminaPersoana = new System.Windows.Forms.Button();
            this.buttonModificaPersoana = new System.Windows.Forms.Button();
            this.buttonAdaugaPersoana = new System.Windows.Forms.Button();
            this.btnInchide = new System.Windows.Forms.Button();
            this.gbReprezentant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReprezentanti)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbReprezentant
            // 
            this.gbReprezentant.Controls.Add(this.btnModificaPersoana);
            this.gbReprezentant.Controls.Add(this.btnAdaugaPersoana);
            this.gbReprezentant.Controls.Add(this.cePersoana);
            this.gbReprezentant.Controls.Add(this.buttonRenuntaAdaugarePersoana);
            this.gbReprezentant.Controls.Add(this.label3);
            this.gbReprezentant.Controls.Add(this.label2);
            this.gbReprezentant.Controls.Add(this.textBoxLocNastere);
            this.gbReprezentant.Controls.Add(this.textBoxDataNastere);
            this.gbReprezentant.Controls.Add(this.textBoxProcentePS);
            this.gbReprezentant.Controls.Add(this.label1);
            this.gbReprezentant.Controls.Add(this.cbAdministratorSpecial);
            this.gbReprezentant.Controls.Add(this.cbAdministratorSocial);
            this.gbReprezentant.Controls.Add(this.cbAsociat);
            this.gbReprezentant.Controls.Add(this.labelPS);
            this.gbReprezentant.Controls.Add(this.label29);
            this.gbReprezentant.Controls.Add(this.buttonAcceptaAMReprezentant);
            this.gbReprezentant.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbReprezentant.Location = new System.Drawing.Point(12, 12);
            this.gbReprezentant.Name = "gbReprezentant";
            this.gbReprezentant.Size = new System.Drawing.Size(630, 175);
            this.gbReprezentant.TabIndex = 0;
            this.gbReprezentant.TabStop = false;
            this.gbReprezentant.Text = "Informații reprezentant";
            // 
            // btnModificaPersoana
            // 
            this.btnModificaPersoana.Image = global::BravaZo.Properties.Resources.modifica;
            this.btnModificaPersoana.Location = new System.Drawing.Point(592, 11);
            this.btnModificaPersoana.Name = "btnModificaPersoana";
            this.btnModificaPersoana.Size = new System.Drawing.Size(32, 32);
            this.btnModificaPersoana.TabIndex = 4;
            this.btnModificaPersoana.UseVisualStyleBackColor = true;
            this.btnModificaPersoana.Click += new System.EventHandler(this.btnModificaPersoana_Click);
            // 
            // btnAdaugaPersoana
            // 
            this.btnAdaugaPersoana.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdaugaPersoana.Image = global::BravaZo.Properties.Resources.adauga;
            this.btnAdaugaPersoana.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdaugaPersoana.Location = new System.Drawing.Point(554, 11);
            this.btnAdaugaPersoana.Name = "btnAdaugaPersoana";
            this.btnAdaugaPersoana.Size = new System.Drawing.Size(32, 32);
            this.btnAdaugaPersoana.TabIndex = 1;
            this.btnAdaugaPersoana.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdaugaPersoana.UseVisualStyleBackColor = true;
            this.btnAdaugaPersoana.Click += new System.EventHandler(this.btnAdaugaPersoana_Click);
            // 
            // cePersoana
            // 
            this.cePersoana.ClearOnSelect = false;
            this.cePersoana.Location = new System.Drawing.Point(112, 17);
            this.cePersoana.Name = "cePersoana";
            this.cePersoana.PersoanaDosar = null;
            this.cePersoana.Size = new System.Drawing.Size(430, 22);
            this.cePersoana.TabIndex = 0;
            this.cePersoana.TipCautare = BravaZo.CustomControls.CautaEntitate.tip.Persoana;
            this.cePersoana.EntitateSelectata += new BravaZo.CustomControls.CautaEntitate.EntitateSelectataHandler(this.cePersoana_EntitateSelectata);
            this.cePersoana.Enter += new System.EventHandler(this.control_Enter);
            this.cePersoana.Leave += new System.EventHandler(this.control_Leave);
            this.cePersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cePersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // buttonRenuntaAdaugarePersoana
            // 
            this.buttonRenuntaAdaugarePersoana.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonRenuntaAdaugarePersoana.Image = global::BravaZo.Properties.Resources.renunta;
            this.buttonRenuntaAdaugarePersoana.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenuntaAdaugarePersoana.Location = new System.Drawing.Point(592, 134);
            this.buttonRenuntaAdaugarePersoana.Name = "buttonRenuntaAdaugarePersoana";
            this.buttonRenuntaAdaugarePersoana.Size = new System.Drawing.Size(32, 32);
            this.buttonRenuntaAdaugarePersoana.TabIndex = 10;
            this.buttonRenuntaAdaugarePersoana.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenuntaAdaugarePersoana.UseVisualStyleBackColor = true;
            this.buttonRenuntaAdaugarePersoana.Click += new System.EventHandler(this.buttonRenuntaAdaugareModificareReprezentant_Click);
            this.buttonRenuntaAdaugarePersoana.Enter += new System.EventHandler(this.control_Enter);
            this.buttonRenuntaAdaugarePersoana.Leave += new System.EventHandler(this.control_Leave);
            this.buttonRenuntaAdaugarePersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.buttonRenuntaAdaugarePersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(205, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Locul nașterii";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(10, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Data nașterii";
            // 
            // textBoxLocNastere
            // 
            this.textBoxLocNastere.Location = new System.Drawing.Point(280, 45);
            this.textBoxLocNastere.Name = "textBoxLocNastere";
            this.textBoxLocNastere.Size = new System.Drawing.Size(262, 20);
            this.textBoxLocNastere.TabIndex = 3;
            this.textBoxLocNastere.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxLocNastere.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxLocNastere.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxLocNastere.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // textBoxDataNastere
            // 
            this.textBoxDataNastere.Location = new System.Drawing.Point(112, 45);
            this.textBoxDataNastere.Name = "textBoxDataNastere";
            this.textBoxDataNastere.Size = new System.Drawing.Size(87, 20);
            this.textBoxDataNastere.TabIndex = 2;
            this.textBoxDataNastere.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxDataNastere.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxDataNastere.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxDataNastere.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // textBoxProcentePS
            // 
            this.textBoxProcentePS.Location = new System.Drawing.Point(112, 71);
            this.textBoxProcentePS.Name = "textBoxProcentePS";
            this.textBoxProcentePS.Size = new System.Drawing.Size(48, 20);
            this.textBoxProcentePS.TabIndex = 4;
            this.textBoxProcentePS.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxProcentePS.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxProcentePS.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxProcentePS.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxProcentePS.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxProcentPS_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(10, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Calitate";
            // 
            // cbAdministratorSpecial
            // 
            this.cbAdministratorSpecial.AutoSize = true;
            this.cbAdministratorSpecial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAdministratorSpecial.Location = new System.Drawing.Point(112, 143);
            this.cbAdministratorSpecial.Name = "cbAdministratorSpecial";
            this.cbAdministratorSpecial.Size = new System.Drawing.Size(121, 17);
            this.cbAdministratorSpecial.TabIndex = 7;
            this.cbAdministratorSpecial.Text = "administrator special";
            this.cbAdministratorSpecial.UseVisualStyleBackColor = true;
            this.cbAdministratorSpecial.Enter += new System.EventHandler(this.control_Enter);
            this.cbAdministratorSpecial.Leave += new System.EventHandler(this.control_Leave);
            this.cbAdministratorSpecial.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbAdministratorSpecial.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbAdministratorSocial
            // 
            this.cbAdministratorSocial.AutoSize = true;
            this.cbAdministratorSocial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAdministratorSocial.Location = new System.Drawing.Point(112, 120);
            this.cbAdministratorSocial.Name = "cbAdministratorSocial";
            this.cbAdministratorSocial.Size = new System.Drawing.Size(115, 17);
            this.cbAdministratorSocial.TabIndex = 6;
            this.cbAdministratorSocial.Text = "administrator social";
            this.cbAdministratorSocial.UseVisualStyleBackColor = true;
            this.cbAdministratorSocial.Enter += new System.EventHandler(this.control_Enter);
            this.cbAdministratorSocial.Leave += new System.EventHandler(this.control_Leave);
            this.cbAdministratorSocial.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbAdministratorSocial.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbAsociat
            // 
            this.cbAsociat.AutoSize = true;
            this.cbAsociat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAsociat.Location = new System.Drawing.Point(112, 97);
            this.cbAsociat.Name = "cbAsociat";
            this.cbAsociat.Size = new System.Drawing.Size(60, 17);
            this.cbAsociat.TabIndex = 5;
            this.cbAsociat.Text = "asociat";
            this.cbAsociat.UseVisualStyleBackColor = true;
            this.cbAsociat.Enter += new System.EventHandler(this.control_Enter);
            this.cbAsociat.Leave += new System.EventHandler(this.control_Leave);
            this.cbAsociat.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbAsociat.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // labelPS
            // 
            this.labelPS.AutoSize = true;
            this.labelPS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPS.Location = new System.Drawing.Point(10, 73);
            this.labelPS.Name = "labelPS";
            this.labelPS.Size = new System.Drawing.Size(74, 13);
            this.labelPS.TabIndex = 11;
            this.labelPS.Text = "% părți sociale";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label29.Location = new System.Drawing.Point(10, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(52, 13);
            this.label29.TabIndex = 7;
            this.label29.Text = "Persoană";
            // 
            // buttonAcceptaAMReprezentant
            // 
            this.buttonAcceptaAMReprezentant.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonAcceptaAMReprezentant.Image = global::BravaZo.Properties.Resources.accepta;
            this.buttonAcceptaAMReprezentant.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAcceptaAMReprezentant.Location = new System.Drawing.Point(554, 134);
            this.buttonAcceptaAMReprezentant.Name = "buttonAcceptaAMReprezentant";
            this.buttonAcceptaAMReprezentant.Size = new System.Drawing.Size(32, 32);
            this.buttonAcceptaAMReprezentant.TabIndex = 8;
            this.buttonAcceptaAMReprezentant.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAcceptaAMReprezentant.UseVisualStyleBackColor = true;
            this.buttonAcceptaAMReprezentant.Click += new System.EventHandler(this.btnAcceptaAMReprezentant_Click);
            this.buttonAcceptaAMReprezentant.Enter += new System.EventHandler(this.control_Enter);
            this.buttonAcceptaAMReprezentant.Leave += new System.EventHandler(this.control_Leave);
            this.buttonAcceptaAMReprezentant.MouseEnter += new System.EventHandler(this.control_Enter);
            this.buttonAcceptaAMReprezentant.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // dgvReprezentanti
            // 
            this.dgvReprezentanti.AllowUserToAddRows = false;
            this.dgvReprezentanti.AllowUserToDeleteRows = false;
            this.dgvReprezentanti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReprezentanti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReprezentanti.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcPersoana,
            this.dgvcDataNastere,
            this.dgvcLocNastere,
            this.dgvcProcentPS,
            this.dgvcAsociat,
            this.dgvcAdministratorSocial,
            this.dgvcAdministratorSpecial,
            this.dgvcReprezentant});
            this.dgvReprezentanti.Location = new System.Drawing.Point(6, 19);
            this.dgvReprezentanti.MultiSelect = false;
            this.dgvReprezentanti.Name = "dgvReprezentanti";
            this.dgvReprezentanti.ReadOnly = true;
            this.dgvReprezentanti.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvReprezentanti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReprezentanti.Size = new System.Drawing.Size(1042, 151);
            this.dgvReprezentanti.TabIndex = 0;
            this.dgvReprezentanti.DoubleClick += new System.EventHandler(this.dgvReprezentanti_DoubleClick);
            this.dgvReprezentanti.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvReprezentanti_MouseUp);
            // 
            // dgvcPersoana
            // 
            this.dgvcPersoana.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcPersoana.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcPersoana.HeaderText = "Persoană";
            this.dgvcPersoana.MinimumWidth = 150;
            this.dgvcPersoana.Name = "dgvcPersoana";
            this.dgvcPersoana.ReadOnly = true;
            // 
            // dgvcDataNastere
            // 
            this.dgvcDataNastere.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcDataNastere.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDataNastere.HeaderText = "Data nașterii";
            this.dgvcDataNastere.MinimumWidth = 50;
            this.dgvcDataNastere.Name = "dgvcDataNastere";
            this.dgvcDataNastere.ReadOnly = true;
            this.dgvcDataNastere.Width = 84;
            // 
            // dgvcLocNastere
            // 
            this.dgvcLocNastere.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcLocNastere.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcLocNastere.HeaderText = "Locul nașterii";
            this.dgvcLocNastere.MinimumWidth = 100;
            this.dgvcLocNastere.Name = "dgvcLocNastere";
            this.dgvcLocNastere.ReadOnly = true;
            // 
            // dgvcProcentPS
            // 
            this.dgvcProcentPS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcProcentPS.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcProcentPS.HeaderText = "Procent PS";
            this.dgvcProcentPS.MinimumWidth = 50;
            this.dgvcProcentPS.Name = "dgvcProcentPS";
            this.dgvcProcentPS.ReadOnly = true;
            this.dgvcProcentPS.Width = 79;
            // 
            // dgvcAsociat
            // 
            this.dgvcAsociat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.NullValue = false;
            this.dgvcAsociat.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAsociat.HeaderText = "Asociat";
            this.dgvcAsociat.MinimumWidth = 50;
            this.dgvcAsociat.Name = "dgvcAsociat";
            this.dgvcAsociat.ReadOnly = true;
            this.dgvcAsociat.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcAsociat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcAsociat.Width = 67;
            // 
            // dgvcAdministratorSocial
            // 
            this.dgvcAdministratorSocial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.NullValue = false;
            this.dgvcAdministratorSocial.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAdministratorSocial.HeaderText = "Administrator social";
            this.dgvcAdministratorSocial.MinimumWidth = 80;
            this.dgvcAdministratorSocial.Name = "dgvcAdministratorSocial";
            this.dgvcAdministratorSocial.ReadOnly = true;
            this.dgvcAdministratorSocial.Width = 93;
            // 
            // dgvcAdministratorSpecial
            // 
            this.dgvcAdministratorSpecial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.NullValue = false;
            this.dgvcAdministratorSpecial.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcAdministratorSpecial.HeaderText = "Administrator special";
            this.dgvcAdministratorSpecial.MinimumWidth = 80;
            this.dgvcAdministratorSpecial.Name = "dgvcAdministratorSpecial";
            this.dgvcAdministratorSpecial.ReadOnly = true;
            this.dgvcAdministratorSpecial.Width = 98;
            // 
            // dgvcReprezentant
            // 
            this.dgvcReprezentant.HeaderText = "Reprezentant";
            this.dgvcReprezentant.Name = "dgvcReprezentant";
            this.dgvcReprezentant.ReadOnly = true;
            this.dgvcReprezentant.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.labelHelp);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox3.Location = new System.Drawing.Point(886, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(218, 175);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(206, 156);
            this.labelHelp.TabIndex = 0;
            // 
            // ep1
            // 
            this.ep1.ContainerControl = this;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.buttonEliminaPersoana);
            this.groupBox1.Controls.Add(this.buttonModificaPersoana);
            this.groupBox1.Controls.Add(this.buttonAdaugaPersoana);
            this.groupBox1.Controls.Add(this.dgvReprezentanti);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 193);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1092, 176);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Reprezentanți";
            // 
            // buttonEliminaPersoana
            // 
            this.buttonEliminaPersoana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEliminaPersoana.Image = global::BravaZo.Properties.Resources.elimina;
            this.buttonEliminaPersoana.Location = new System.Drawing.Point(1054, 95);
            this.buttonEliminaPersoana.Name = "buttonEliminaPersoana";
            this.buttonEliminaPersoana.Size = new System.Drawing.Size(32, 32);
            this.buttonEliminaPersoana.TabIndex = 3;
            this.buttonEliminaPersoana.UseVisualStyleBackColor = true;
            this.buttonEliminaPersoana.Click += new System.EventHandler(this.buttonEliminaReprezentant_Click);
            this.buttonEliminaPersoana.Enter += new System.EventHandler(this.control_Enter);
            this.buttonEliminaPersoana.Leave += new System.EventHandler(this.control_Leave);
            this.buttonEliminaPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.buttonEliminaPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // buttonModificaPersoana
            // 
            this.buttonModificaPersoana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonModificaPersoana.Image = global::BravaZo.Properties.Resources.modifica;
            this.buttonModificaPersoana.Location = new System.Drawing.Point(1054, 57);
            this.buttonModificaPersoana.Name = "buttonModificaPersoana";
            this.buttonModificaPersoana.Size = new System.Drawing.Size(32, 32);
            this.buttonModificaPersoana.TabIndex = 2;
            this.buttonModificaPersoana.UseVisualStyleBackColor = true;
            this.buttonModificaPersoana.Click += new System.EventHandler(this.buttonModificaReprezentant_Click);
            this.buttonModificaPersoana.Enter += new System.EventHandler(this.control_Enter);
            this.buttonModificaPersoana.Leave += new System.EventHandler(this.control_Leave);
            this.buttonModificaPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.buttonModificaPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // buttonAdaugaPersoana
            // 
            this.buttonAdaugaPersoana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdaugaPersoana.Image = global::BravaZo.Properties.Resources.adauga;
            this.buttonAdaugaPersoana.Location = new System.Drawing.Point(1054, 19);
            this.buttonAdaugaPersoana.Name = "buttonAdaugaPersoana";
            this.buttonAdaugaPersoana.Size = new System.Drawing.Size(32, 32);
            this.buttonAdaugaPersoana.TabIndex = 1;
            this.buttonAdaugaPersoana.UseVisualStyleBackColor = true;
            this.buttonAdaugaPersoana.Click += new System.EventHandler(this.buttonAdaugaReprezentant_Click);
            this.buttonAdaugaPersoana.Enter += new System.EventHandler(this.control_Enter);
            this.buttonAdaugaPersoana.Leave += new System.EventHandler(this.control_Leave);
            this.buttonAdaugaPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.buttonAdaugaPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnInchide
            // 
            this.btnInchide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInchide.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnInchide.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnInchide.Image = global::BravaZo.Properties.Resources.renunta;
            this.btnInchide.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInchide.Location = new System.Drawing.Point(1024, 380);
            this.btnInchide.Name = "btnInchide";
            this.btnInchide.Size = new System.Drawing.Size(80, 30);
            this.btnInchide.TabIndex = 23;
            this.btnInchide.Text = "Închide";
            this.btnInchide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInchide.UseVisualStyleBackColor = true;
            this.btnInchide.Click += new System.EventHandler(this.btnRenuntaModificareReprezentanti_Click);
            // 
            // Reprezentanti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnInchide;
            this.ClientSize = new System.Drawing.Size(1116, 422);
            this.Controls.Add(this.btnInchide);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gbReprezentant);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1122, 459);
            this.Name = "Reprezentanti";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reprezentanți";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.gbReprezentant.ResumeLayout(false);
            this.gbReprezentant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReprezentanti)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbReprezentant;
        private System.Windows.Forms.Label labelPS;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.DataGridView dgvReprezentanti;
        private System.Windows.Forms.CheckBox cbAdministratorSpecial;
        private System.Windows.Forms.CheckBox cbAdministratorSocial;
        private System.Windows.Forms.CheckBox cbAsociat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxProcentePS;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.ErrorProvider ep1;
        private System.Windows.Forms.TextBox textBoxLocNastere;
        private System.Windows.Forms.TextBox textBoxDataNastere;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonEliminaPersoana;
        private System.Windows.Forms.Button buttonModificaPersoana;
        private System.Windows.Forms.Button buttonAdaugaPersoana;
        private System.Windows.Forms.Button buttonRenuntaAdaugarePersoana;
        private System.Windows.Forms.Button buttonAcceptaAMReprezentant;
        private BravaZo.CustomControls.CautaEntitate cePersoana;
        private System.Windows.Forms.Button btnAdaugaPersoana;
        private System.Windows.Forms.Button btnInchide;
        private System.Windows.Forms.Button btnModificaPersoana;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPersoana;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDataNastere;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLocNastere;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProcentPS;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcAsociat;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcAdministratorSocial;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcAdministratorSpecial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReprezentant;
    }
}
