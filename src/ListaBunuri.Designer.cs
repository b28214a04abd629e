namespace BravaZo
{
    partial class ListaBunuri
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaBunuri));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbDebitor = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbAdresa = new System.Windows.Forms.CheckBox();
            this.cbDescriere = new System.Windows.Forms.CheckBox();
            this.tbFiltruText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rbImobile = new System.Windows.Forms.RadioButton();
            this.rbMobile = new System.Windows.Forms.RadioButton();
            this.dgvBI = new System.Windows.Forms.DataGridView();
            this.dgvcBunImobil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescriereBI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdresaBI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEvaluareBI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPretBI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProcentBI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDataAprobarePretBI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDebitorBI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBM = new System.Windows.Forms.DataGridView();
            this.dgvcBunMobil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescriereBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantitateBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPretBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProcentBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEvaluareBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDataAprobarePretBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDebitorBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnElimina = new System.Windows.Forms.Button();
            this.btnExportaDoc = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.btnInchide = new System.Windows.Forms.Button();
            this.btnAdauga = new System.Windows.Forms.Button();
            this.btnModifica = new System.Windows.Forms.Button();
            this.btnReducerePret = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBM)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbDebitor);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbAdresa);
            this.groupBox1.Controls.Add(this.cbDescriere);
            this.groupBox1.Controls.Add(this.tbFiltruText);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rbImobile);
            this.groupBox1.Controls.Add(this.rbMobile);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 138);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalii bunuri";
            // 
            // cbDebitor
            // 
            this.cbDebitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDebitor.FormattingEnabled = true;
            this.cbDebitor.Location = new System.Drawing.Point(64, 19);
            this.cbDebitor.Name = "cbDebitor";
            this.cbDebitor.Size = new System.Drawing.Size(208, 21);
            this.cbDebitor.TabIndex = 7;
            this.cbDebitor.SelectedIndexChanged += new System.EventHandler(this.cbDebitor_SelectedIndexChanged);
            this.cbDebitor.Enter += new System.EventHandler(this.control_Enter);
            this.cbDebitor.Leave += new System.EventHandler(this.control_Leave);
            this.cbDebitor.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbDebitor.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Debitor";
            // 
            // cbAdresa
            // 
            this.cbAdresa.AutoSize = true;
            this.cbAdresa.Checked = true;
            this.cbAdresa.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAdresa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAdresa.Location = new System.Drawing.Point(139, 100);
            this.cbAdresa.Name = "cbAdresa";
            this.cbAdresa.Size = new System.Drawing.Size(58, 17);
            this.cbAdresa.TabIndex = 5;
            this.cbAdresa.Text = "adresă";
            this.cbAdresa.UseVisualStyleBackColor = true;
            this.cbAdresa.CheckedChanged += new System.EventHandler(this.cbFiltru_CheckedChanged);
            this.cbAdresa.Enter += new System.EventHandler(this.control_Enter);
            this.cbAdresa.Leave += new System.EventHandler(this.control_Leave);
            this.cbAdresa.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbAdresa.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbDescriere
            // 
            this.cbDescriere.AutoSize = true;
            this.cbDescriere.Checked = true;
            this.cbDescriere.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDescriere.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbDescriere.Location = new System.Drawing.Point(64, 100);
            this.cbDescriere.Name = "cbDescriere";
            this.cbDescriere.Size = new System.Drawing.Size(69, 17);
            this.cbDescriere.TabIndex = 3;
            this.cbDescriere.Text = "descriere";
            this.cbDescriere.UseVisualStyleBackColor = true;
            this.cbDescriere.CheckedChanged += new System.EventHandler(this.cbFiltru_CheckedChanged);
            this.cbDescriere.Enter += new System.EventHandler(this.control_Enter);
            this.cbDescriere.Leave += new System.EventHandler(this.control_Leave);
            this.cbDescriere.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbDescriere.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbFiltruText
            // 
            this.tbFiltruText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbFiltruText.Location = new System.Drawing.Point(64, 75);
            this.tbFiltruText.Name = "tbFiltruText";
            this.tbFiltruText.Size = new System.Drawing.Size(208, 20);
            this.tbFiltruText.TabIndex = 2;
            this.tbFiltruText.TextChanged += new System.EventHandler(this.tbFiltruText_TextChanged);
            this.tbFiltruText.Enter += new System.EventHandler(this.control_Enter);
            this.tbFiltruText.Leave += new System.EventHandler(this.control_Leave);
            this.tbFiltruText.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbFiltruText.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(5, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Filtru text";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(5, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Tip";
            // 
            // rbImobile
            // 
            this.rbImobile.AutoSize = true;
            this.rbImobile.Checked = true;
            this.rbImobile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbImobile.Location = new System.Drawing.Point(125, 46);
            this.rbImobile.Name = "rbImobile";
            this.rbImobile.Size = new System.Drawing.Size(57, 17);
            this.rbImobile.TabIndex = 1;
            this.rbImobile.TabStop = true;
            this.rbImobile.Text = "imobile";
            this.rbImobile.UseVisualStyleBackColor = true;
            this.rbImobile.CheckedChanged += new System.EventHandler(this.rbImobile_CheckedChanged);
            this.rbImobile.Enter += new System.EventHandler(this.control_Enter);
            this.rbImobile.Leave += new System.EventHandler(this.control_Leave);
            this.rbImobile.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbImobile.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbMobile
            // 
            this.rbMobile.AutoSize = true;
            this.rbMobile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbMobile.Location = new System.Drawing.Point(64, 46);
            this.rbMobile.Name = "rbMobile";
            this.rbMobile.Size = new System.Drawing.Size(55, 17);
            this.rbMobile.TabIndex = 0;
            this.rbMobile.Text = "mobile";
            this.rbMobile.UseVisualStyleBackColor = true;
            this.rbMobile.Enter += new System.EventHandler(this.control_Enter);
            this.rbMobile.Leave += new System.EventHandler(this.control_Leave);
            this.rbMobile.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbMobile.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // dgvBI
            // 
            this.dgvBI.AllowUserToAddRows = false;
            this.dgvBI.AllowUserToDeleteRows = false;
            this.dgvBI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBI.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvBI.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcBunImobil,
            this.dgvcDescriereBI,
            this.dgvcAdresaBI,
            this.dgvcEvaluareBI,
            this.dgvcPretBI,
            this.dgvcProcentBI,
            this.dgvcDataAprobarePretBI,
            this.dgvcDebitorBI});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBI.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBI.Location = new System.Drawing.Point(12, 156);
            this.dgvBI.Name = "dgvBI";
            this.dgvBI.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBI.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBI.RowHeadersVisible = false;
            this.dgvBI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBI.ShowCellToolTips = false;
            this.dgvBI.Size = new System.Drawing.Size(770, 403);
            this.dgvBI.TabIndex = 4;
            this.dgvBI.Visible = false;
            this.dgvBI.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvImobile_CellDoubleClick);
            this.dgvBI.Enter += new System.EventHandler(this.control_Enter);
            this.dgvBI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvBI.Leave += new System.EventHandler(this.control_Leave);
            this.dgvBI.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dgvBI.MouseLeave += new System.EventHandler(this.control_Leave);
            this.dgvBI.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvBI_MouseUp);
            // 
            // dgvcBunImobil
            // 
            this.dgvcBunImobil.HeaderText = "Bun imobil";
            this.dgvcBunImobil.Name = "dgvcBunImobil";
            this.dgvcBunImobil.ReadOnly = true;
            this.dgvcBunImobil.Visible = false;
            // 
            // dgvcDescriereBI
            // 
            this.dgvcDescriereBI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDescriereBI.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcDescriereBI.HeaderText = "Descriere";
            this.dgvcDescriereBI.Name = "dgvcDescriereBI";
            this.dgvcDescriereBI.ReadOnly = true;
            // 
            // dgvcAdresaBI
            // 
            this.dgvcAdresaBI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcAdresaBI.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAdresaBI.HeaderText = "Adresă";
            this.dgvcAdresaBI.Name = "dgvcAdresaBI";
            this.dgvcAdresaBI.ReadOnly = true;
            // 
            // dgvcEvaluareBI
            // 
            this.dgvcEvaluareBI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcEvaluareBI.FillWeight = 32.82572F;
            this.dgvcEvaluareBI.HeaderText = "Evaluare (lei/euro)";
            this.dgvcEvaluareBI.Name = "dgvcEvaluareBI";
            this.dgvcEvaluareBI.ReadOnly = true;
            this.dgvcEvaluareBI.Width = 109;
            // 
            // dgvcPretBI
            // 
            this.dgvcPretBI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcPretBI.FillWeight = 32.82572F;
            this.dgvcPretBI.HeaderText = "Preț de pornire (lei/euro)";
            this.dgvcPretBI.Name = "dgvcPretBI";
            this.dgvcPretBI.ReadOnly = true;
            this.dgvcPretBI.Width = 133;
            // 
            // dgvcProcentBI
            // 
            this.dgvcProcentBI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.dgvcProcentBI.FillWeight = 40F;
            this.dgvcProcentBI.HeaderText = "% val. evaluare";
            this.dgvcProcentBI.MinimumWidth = 60;
            this.dgvcProcentBI.Name = "dgvcProcentBI";
            this.dgvcProcentBI.ReadOnly = true;
            this.dgvcProcentBI.Width = 60;
            // 
            // dgvcDataAprobarePretBI
            // 
            this.dgvcDataAprobarePretBI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcDataAprobarePretBI.HeaderText = "Dată aprobare preț";
            this.dgvcDataAprobarePretBI.Name = "dgvcDataAprobarePretBI";
            this.dgvcDataAprobarePretBI.ReadOnly = true;
            this.dgvcDataAprobarePretBI.Width = 95;
            // 
            // dgvcDebitorBI
            // 
            this.dgvcDebitorBI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcDebitorBI.FillWeight = 65.65144F;
            this.dgvcDebitorBI.HeaderText = "Debitor";
            this.dgvcDebitorBI.Name = "dgvcDebitorBI";
            this.dgvcDebitorBI.ReadOnly = true;
            this.dgvcDebitorBI.Width = 66;
            // 
            // dgvBM
            // 
            this.dgvBM.AllowUserToAddRows = false;
            this.dgvBM.AllowUserToDeleteRows = false;
            this.dgvBM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBM.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvBM.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvBM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcBunMobil,
            this.dgvcDescriereBM,
            this.dgvcCantitateBM,
            this.dgvcPretBM,
            this.dgvcProcentBM,
            this.dgvcEvaluareBM,
            this.dgvcDataAprobarePretBM,
            this.dgvcDebitorBM});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBM.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvBM.Location = new System.Drawing.Point(12, 156);
            this.dgvBM.Name = "dgvBM";
            this.dgvBM.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBM.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvBM.RowHeadersVisible = false;
            this.dgvBM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBM.ShowCellToolTips = false;
            this.dgvBM.Size = new System.Drawing.Size(770, 403);
            this.dgvBM.TabIndex = 1;
            this.dgvBM.Visible = false;
            this.dgvBM.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMobile_CellDoubleClick);
            this.dgvBM.Enter += new System.EventHandler(this.control_Enter);
            this.dgvBM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvBM.Leave += new System.EventHandler(this.control_Leave);
            this.dgvBM.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dgvBM.MouseLeave += new System.EventHandler(this.control_Leave);
            this.dgvBM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvBM_MouseUp);
            // 
            // dgvcBunMobil
            // 
            this.dgvcBunMobil.HeaderText = "Bun mobil";
            this.dgvcBunMobil.Name = "dgvcBunMobil";
            this.dgvcBunMobil.ReadOnly = true;
            this.dgvcBunMobil.Visible = false;
            // 
            // dgvcDescriereBM
            // 
            this.dgvcDescriereBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDescriereBM.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcDescriereBM.HeaderText = "Descriere";
            this.dgvcDescriereBM.Name = "dgvcDescriereBM";
            this.dgvcDescriereBM.ReadOnly = true;
            // 
            // dgvcCantitateBM
            // 
            this.dgvcCantitateBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcCantitateBM.HeaderText = "Cantitate";
            this.dgvcCantitateBM.Name = "dgvcCantitateBM";
            this.dgvcCantitateBM.ReadOnly = true;
            this.dgvcCantitateBM.Width = 74;
            // 
            // dgvcPretBM
            // 
            this.dgvcPretBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcPretBM.HeaderText = "Preț";
            this.dgvcPretBM.Name = "dgvcPretBM";
            this.dgvcPretBM.ReadOnly = true;
            this.dgvcPretBM.Width = 51;
            // 
            // dgvcProcentBM
            // 
            this.dgvcProcentBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcProcentBM.HeaderText = "% val. evaluare";
            this.dgvcProcentBM.Name = "dgvcProcentBM";
            this.dgvcProcentBM.ReadOnly = true;
            this.dgvcProcentBM.Width = 96;
            // 
            // dgvcEvaluareBM
            // 
            this.dgvcEvaluareBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcEvaluareBM.HeaderText = "Evaluare (lei/euro)";
            this.dgvcEvaluareBM.Name = "dgvcEvaluareBM";
            this.dgvcEvaluareBM.ReadOnly = true;
            this.dgvcEvaluareBM.Width = 109;
            // 
            // dgvcDataAprobarePretBM
            // 
            this.dgvcDataAprobarePretBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcDataAprobarePretBM.HeaderText = "Dată aprobare preț";
            this.dgvcDataAprobarePretBM.Name = "dgvcDataAprobarePretBM";
            this.dgvcDataAprobarePretBM.ReadOnly = true;
            this.dgvcDataAprobarePretBM.Width = 95;
            // 
            // dgvcDebitorBM
            // 
            this.dgvcDebitorBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcDebitorBM.HeaderText = "Debitor";
            this.dgvcDebitorBM.Name = "dgvcDebitorBM";
            this.dgvcDebitorBM.ReadOnly = true;
            this.dgvcDebitorBM.Width = 66;
            // 
            // btnElimina
            // 
            this.btnElimina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnElimina.Image = global::BravaZo.Properties.Resources.elimina;
            this.btnElimina.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnElimina.Location = new System.Drawing.Point(788, 232);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(32, 32);
            this.btnElimina.TabIndex = 4;
            this.btnElimina.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnElimina.UseVisualStyleBackColor = true;
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            this.btnElimina.Enter += new System.EventHandler(this.control_Enter);
            this.btnElimina.Leave += new System.EventHandler(this.control_Leave);
            this.btnElimina.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnElimina.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnExportaDoc
            // 
            this.btnExportaDoc.Image = global::BravaZo.Properties.Resources.word_exports_small;
            this.btnExportaDoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportaDoc.Location = new System.Drawing.Point(303, 84);
            this.btnExportaDoc.Name = "btnExportaDoc";
            this.btnExportaDoc.Size = new System.Drawing.Size(137, 30);
            this.btnExportaDoc.TabIndex = 5;
            this.btnExportaDoc.Text = "Exportă lista bunurilor";
            this.btnExportaDoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportaDoc.UseVisualStyleBackColor = true;
            this.btnExportaDoc.Click += new System.EventHandler(this.btnExportaDoc_Click);
            this.btnExportaDoc.Enter += new System.EventHandler(this.control_Enter);
            this.btnExportaDoc.Leave += new System.EventHandler(this.control_Leave);
            this.btnExportaDoc.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnExportaDoc.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.labelHelp);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox3.Location = new System.Drawing.Point(826, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(156, 547);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(144, 164);
            this.labelHelp.TabIndex = 0;
            // 
            // btnInchide
            // 
            this.btnInchide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInchide.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnInchide.Image = global::BravaZo.Properties.Resources.renunta;
            this.btnInchide.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInchide.Location = new System.Drawing.Point(897, 565);
            this.btnInchide.Name = "btnInchide";
            this.btnInchide.Size = new System.Drawing.Size(85, 30);
            this.btnInchide.TabIndex = 7;
            this.btnInchide.Text = "Închide";
            this.btnInchide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInchide.UseVisualStyleBackColor = true;
            // 
            // btnAdauga
            // 
            this.btnAdauga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdauga.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdauga.Image = global::BravaZo.Properties.Resources.adauga;
            this.btnAdauga.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdauga.Location = new System.Drawing.Point(788, 156);
            this.btnAdauga.Name = "btnAdauga";
            this.btnAdauga.Size = new System.Drawing.Size(32, 32);
            this.btnAdauga.TabIndex = 2;
            this.btnAdauga.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdauga.UseVisualStyleBackColor = true;
            this.btnAdauga.Click += new System.EventHandler(this.btnAdauga_Click);
            this.btnAdauga.Enter += new System.EventHandler(this.control_Enter);
            this.btnAdauga.Leave += new System.EventHandler(this.control_Leave);
            this.btnAdauga.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAdauga.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnModifica
            // 
            this.btnModifica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModifica.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnModifica.Image = global::BravaZo.Properties.Resources.modifica;
            this.btnModifica.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModifica.Location = new System.Drawing.Point(788, 194);
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.Size = new System.Drawing.Size(32, 32);
            this.btnModifica.TabIndex = 3;
            this.btnModifica.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModifica.UseVisualStyleBackColor = true;
            this.btnModifica.Click += new System.EventHandler(this.btnModifica_Click);
            this.btnModifica.Enter += new System.EventHandler(this.control_Enter);
            this.btnModifica.Leave += new System.EventHandler(this.control_Leave);
            this.btnModifica.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnModifica.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnReducerePret
            // 
            this.btnReducerePret.Image = global::BravaZo.Properties.Resources.procent;
            this.btnReducerePret.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReducerePret.Location = new System.Drawing.Point(303, 120);
            this.btnReducerePret.Name = "btnReducerePret";
            this.btnReducerePret.Size = new System.Drawing.Size(137, 30);
            this.btnReducerePret.TabIndex = 6;
            this.btnReducerePret.Text = "Reducere preț bunuri";
            this.btnReducerePret.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReducerePret.UseVisualStyleBackColor = true;
            this.btnReducerePret.Click += new System.EventHandler(this.btnReducerePret_Click);
            // 
            // ListaBunuri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnInchide;
            this.ClientSize = new System.Drawing.Size(994, 602);
            this.Controls.Add(this.btnReducerePret);
            this.Controls.Add(this.btnModifica);
            this.Controls.Add(this.btnAdauga);
            this.Controls.Add(this.btnInchide);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnElimina);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExportaDoc);
            this.Controls.Add(this.dgvBM);
            this.Controls.Add(this.dgvBI);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1010, 640);
            this.Name = "ListaBunuri";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Listă bunuri";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBM)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbFiltruText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbImobile;
        private System.Windows.Forms.RadioButton rbMobile;
        private System.Windows.Forms.DataGridView dgvBI;
        private System.Windows.Forms.DataGridView dgvBM;
        private System.Windows.Forms.Button btnElimina;
        private System.Windows.Forms.Button btnExportaDoc;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.CheckBox cbDescriere;
        private System.Windows.Forms.Button btnInchide;
        private System.Windows.Forms.CheckBox cbAdresa;
        private System.Windows.Forms.ComboBox cbDebitor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAdauga;
        private System.Windows.Forms.Button btnModifica;
        private System.Windows.Forms.Button btnReducerePret;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBunImobil;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescriereBI;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdresaBI;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEvaluareBI;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPretBI;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProcentBI;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDataAprobarePretBI;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDebitorBI;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBunMobil;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescriereBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantitateBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPretBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProcentBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEvaluareBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDataAprobarePretBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDebitorBM;
    }
}
