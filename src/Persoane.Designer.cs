namespace BravaZo
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    partial class Persoane : Form
    {
        private GroupBox groupBoxDetalii;
        private Label labelHelp;
        private Button buttonInchide;
        private GroupBox gbPersoane;
        private Label label1;
        private DataGridView dgvPersoanaAdrese;
        private DataGridView dgvPersoane;
        private Label lbFiltruDenumire;
        private TextBox tbFiltruDenumire;
        private Button btnAcceptaMergePersoana;
        private Button btnMergePersoana;
        private Button btnAdaugaPersoana;
        private Button btnModificaPersoana;
        private Label lblIndicatie1;
        private Label lblIndicatie2;
        private DataGridViewTextBoxColumn dgvcPersoana;
        private DataGridViewTextBoxColumn dgvcPersoanaDenumire;
        private DataGridViewTextBoxColumn dgvcPersoanaRol;
        private Label lbFiltruDenumireJos;
        private TextBox tbFiltruDenumireJos;
        private DataGridViewTextBoxColumn dgvcId;
        private DataGridViewTextBoxColumn dgvcDosar;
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Persoane));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.groupBoxDetalii = new GroupBox();
            this.labelHelp = new Label();
            this.buttonInchide = new Button();
            this.gbPersoane = new GroupBox();
            this.lbFiltruDenumireJos = new Label();
            this.tbFiltruDenumireJos = new TextBox();
            this.lblIndicatie2 = new Label();
            this.lblIndicatie1 = new Label();
            this.label1 = new Label();
            this.btnAcceptaMergePersoana = new Button();
            this.btnMergePersoana = new Button();
            this.btnAdaugaPersoana = new Button();
            this.btnModificaPersoana = new Button();
            this.lbFiltruDenumire = new Label();
            this.tbFiltruDenumire = new TextBox();
            this.dgvPersoanaAdrese = new DataGridView();
            this.dgvcId = new DataGridViewTextBoxColumn();
            this.dgvcDosar = new DataGridViewTextBoxColumn();
            this.dgvPersoane = new DataGridView();
            this.dgvcPersoana = new DataGridViewTextBoxColumn();
            this.dgvcPersoanaDenumire = new DataGridViewTextBoxColumn();
            this.dgvcPersoanaRol = new DataGridViewTextBoxColumn();
            this.groupBoxDetalii.SuspendLayout();
            this.gbPersoane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPersoanaAdrese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPersoane)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxDetalii
            // 
            this.groupBoxDetalii.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Right)));
            this.groupBoxDetalii.Controls.Add(this.labelHelp);
            this.groupBoxDetalii.ForeColor = SystemColors.HotTrack;
            this.groupBoxDetalii.Location = new Point(776, 12);
            this.groupBoxDetalii.Name = "groupBoxDetalii";
            this.groupBoxDetalii.Size = new Size(196, 602);
            this.groupBoxDetalii.TabIndex = 94;
            this.groupBoxDetalii.TabStop = false;
            this.groupBoxDetalii.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(184, 583);
            this.labelHelp.TabIndex = 0;
            this.labelHelp.Text = resources.GetString("labelHelp.Text");
            // 
            // buttonInchide
            // 
            this.buttonInchide.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonInchide.DialogResult = DialogResult.Cancel;
            this.buttonInchide.Image = Properties.Resources.renunta;
            this.buttonInchide.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInchide.Location = new Point(892, 620);
            this.buttonInchide.Name = "buttonInchide";
            this.buttonInchide.Size = new Size(80, 30);
            this.buttonInchide.TabIndex = 95;
            this.buttonInchide.Text = "Închide";
            this.buttonInchide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInchide.UseVisualStyleBackColor = true;
            // 
            // gbPersoane
            // 
            this.gbPersoane.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.gbPersoane.Controls.Add(this.lbFiltruDenumireJos);
            this.gbPersoane.Controls.Add(this.tbFiltruDenumireJos);
            this.gbPersoane.Controls.Add(this.lblIndicatie2);
            this.gbPersoane.Controls.Add(this.lblIndicatie1);
            this.gbPersoane.Controls.Add(this.label1);
            this.gbPersoane.Controls.Add(this.btnAcceptaMergePersoana);
            this.gbPersoane.Controls.Add(this.btnMergePersoana);
            this.gbPersoane.Controls.Add(this.btnAdaugaPersoana);
            this.gbPersoane.Controls.Add(this.btnModificaPersoana);
            this.gbPersoane.Controls.Add(this.lbFiltruDenumire);
            this.gbPersoane.Controls.Add(this.tbFiltruDenumire);
            this.gbPersoane.Controls.Add(this.dgvPersoanaAdrese);
            this.gbPersoane.Controls.Add(this.dgvPersoane);
            this.gbPersoane.ForeColor = SystemColors.HotTrack;
            this.gbPersoane.Location = new Point(12, 12);
            this.gbPersoane.Name = "gbPersoane";
            this.gbPersoane.Size = new Size(758, 602);
            this.gbPersoane.TabIndex = 96;
            this.gbPersoane.TabStop = false;
            this.gbPersoane.Text = "Persoane înregistrate";
            // 
            // lbFiltruDenumireJos
            // 
            this.lbFiltruDenumireJos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lbFiltruDenumireJos.AutoSize = true;
            this.lbFiltruDenumireJos.ForeColor = SystemColors.ControlText;
            this.lbFiltruDenumireJos.Location = new Point(6, 301);
            this.lbFiltruDenumireJos.Name = "lbFiltruDenumireJos";
            this.lbFiltruDenumireJos.Size = new Size(75, 13);
            this.lbFiltruDenumireJos.TabIndex = 51;
            this.lbFiltruDenumireJos.Text = "Filtru denumire";
            this.lbFiltruDenumireJos.Visible = false;
            // 
            // tbFiltruDenumireJos
            // 
            this.tbFiltruDenumireJos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbFiltruDenumireJos.ForeColor = SystemColors.ControlText;
            this.tbFiltruDenumireJos.Location = new Point(92, 298);
            this.tbFiltruDenumireJos.Name = "tbFiltruDenumireJos";
            this.tbFiltruDenumireJos.Size = new Size(304, 20);
            this.tbFiltruDenumireJos.TabIndex = 50;
            this.tbFiltruDenumireJos.Visible = false;
            this.tbFiltruDenumireJos.TextChanged += new EventHandler(this.tbFiltruDenumire_TextChanged);
            this.tbFiltruDenumireJos.Enter += new EventHandler(this.control_Enter);
            this.tbFiltruDenumireJos.Leave += new EventHandler(this.control_Leave);
            this.tbFiltruDenumireJos.MouseEnter += new EventHandler(this.control_Enter);
            this.tbFiltruDenumireJos.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // lblIndicatie2
            // 
            this.lblIndicatie2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblIndicatie2.ForeColor = SystemColors.ControlText;
            this.lblIndicatie2.Location = new Point(6, 429);
            this.lblIndicatie2.Name = "lblIndicatie2";
            this.lblIndicatie2.Size = new Size(80, 80);
            this.lblIndicatie2.TabIndex = 49;
            this.lblIndicatie2.Text = "Selectați persoanele pe care doriți să le contopiți cu cea selectată anterior";
            this.lblIndicatie2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIndicatie2.Visible = false;
            // 
            // lblIndicatie1
            // 
            this.lblIndicatie1.ForeColor = SystemColors.ControlText;
            this.lblIndicatie1.Location = new Point(6, 133);
            this.lblIndicatie1.Name = "lblIndicatie1";
            this.lblIndicatie1.Size = new Size(80, 58);
            this.lblIndicatie1.TabIndex = 48;
            this.lblIndicatie1.Text = "Selectați persoana pe care doriți să o păstrați";
            this.lblIndicatie1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(6, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Persoane";
            // 
            // btnAcceptaMergePersoana
            // 
            this.btnAcceptaMergePersoana.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnAcceptaMergePersoana.Image = Properties.Resources.accepta;
            this.btnAcceptaMergePersoana.Location = new Point(720, 121);
            this.btnAcceptaMergePersoana.Name = "btnAcceptaMergePersoana";
            this.btnAcceptaMergePersoana.Size = new Size(32, 32);
            this.btnAcceptaMergePersoana.TabIndex = 23;
            this.btnAcceptaMergePersoana.UseVisualStyleBackColor = true;
            this.btnAcceptaMergePersoana.Visible = false;
            this.btnAcceptaMergePersoana.Click += new EventHandler(this.btnAcceptaMergePersoana_Click);
            this.btnAcceptaMergePersoana.Enter += new EventHandler(this.control_Enter);
            this.btnAcceptaMergePersoana.Leave += new EventHandler(this.control_Leave);
            this.btnAcceptaMergePersoana.MouseEnter += new EventHandler(this.control_Enter);
            this.btnAcceptaMergePersoana.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // btnMergePersoana
            // 
            this.btnMergePersoana.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnMergePersoana.ForeColor = SystemColors.ControlText;
            this.btnMergePersoana.Image = Properties.Resources.arrow_merge;
            this.btnMergePersoana.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMergePersoana.Location = new Point(720, 159);
            this.btnMergePersoana.Name = "btnMergePersoana";
            this.btnMergePersoana.Size = new Size(32, 32);
            this.btnMergePersoana.TabIndex = 22;
            this.btnMergePersoana.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMergePersoana.UseVisualStyleBackColor = true;
            this.btnMergePersoana.Click += new EventHandler(this.btnMergePersoana_Click);
            this.btnMergePersoana.Enter += new EventHandler(this.control_Enter);
            this.btnMergePersoana.Leave += new EventHandler(this.control_Leave);
            this.btnMergePersoana.MouseEnter += new EventHandler(this.control_Enter);
            this.btnMergePersoana.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // btnAdaugaPersoana
            // 
            this.btnAdaugaPersoana.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnAdaugaPersoana.Image = Properties.Resources.adauga;
            this.btnAdaugaPersoana.Location = new Point(720, 45);
            this.btnAdaugaPersoana.Name = "btnAdaugaPersoana";
            this.btnAdaugaPersoana.Size = new Size(32, 32);
            this.btnAdaugaPersoana.TabIndex = 19;
            this.btnAdaugaPersoana.UseVisualStyleBackColor = true;
            this.btnAdaugaPersoana.Click += new EventHandler(this.btnAdaugaPersoana_Click);
            this.btnAdaugaPersoana.Enter += new EventHandler(this.control_Enter);
            this.btnAdaugaPersoana.Leave += new EventHandler(this.control_Leave);
            this.btnAdaugaPersoana.MouseEnter += new EventHandler(this.control_Enter);
            this.btnAdaugaPersoana.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // btnModificaPersoana
            // 
            this.btnModificaPersoana.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnModificaPersoana.Image = Properties.Resources.modifica;
            this.btnModificaPersoana.Location = new Point(720, 83);
            this.btnModificaPersoana.Name = "btnModificaPersoana";
            this.btnModificaPersoana.Size = new Size(32, 32);
            this.btnModificaPersoana.TabIndex = 20;
            this.btnModificaPersoana.UseVisualStyleBackColor = true;
            this.btnModificaPersoana.Click += new EventHandler(this.btnModificaPersoana_Click);
            this.btnModificaPersoana.Enter += new EventHandler(this.control_Enter);
            this.btnModificaPersoana.Leave += new EventHandler(this.control_Leave);
            this.btnModificaPersoana.MouseEnter += new EventHandler(this.control_Enter);
            this.btnModificaPersoana.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // lbFiltruDenumire
            // 
            this.lbFiltruDenumire.AutoSize = true;
            this.lbFiltruDenumire.ForeColor = SystemColors.ControlText;
            this.lbFiltruDenumire.Location = new Point(6, 22);
            this.lbFiltruDenumire.Name = "lbFiltruDenumire";
            this.lbFiltruDenumire.Size = new Size(75, 13);
            this.lbFiltruDenumire.TabIndex = 18;
            this.lbFiltruDenumire.Text = "Filtru denumire";
            // 
            // tbFiltruDenumire
            // 
            this.tbFiltruDenumire.ForeColor = SystemColors.ControlText;
            this.tbFiltruDenumire.Location = new Point(92, 19);
            this.tbFiltruDenumire.Name = "tbFiltruDenumire";
            this.tbFiltruDenumire.Size = new Size(304, 20);
            this.tbFiltruDenumire.TabIndex = 17;
            this.tbFiltruDenumire.TextChanged += new EventHandler(this.tbFiltruDenumire_TextChanged);
            this.tbFiltruDenumire.Enter += new EventHandler(this.control_Enter);
            this.tbFiltruDenumire.Leave += new EventHandler(this.control_Leave);
            this.tbFiltruDenumire.MouseEnter += new EventHandler(this.control_Enter);
            this.tbFiltruDenumire.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // dgvPersoanaAdrese
            // 
            this.dgvPersoanaAdrese.AllowUserToAddRows = false;
            this.dgvPersoanaAdrese.AllowUserToDeleteRows = false;
            this.dgvPersoanaAdrese.AllowUserToResizeColumns = false;
            this.dgvPersoanaAdrese.AllowUserToResizeRows = false;
            this.dgvPersoanaAdrese.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,
                GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvPersoanaAdrese.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPersoanaAdrese.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPersoanaAdrese.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcId,
            this.dgvcDosar});
            this.dgvPersoanaAdrese.Location = new Point(92, 324);
            this.dgvPersoanaAdrese.Name = "dgvPersoanaAdrese";
            this.dgvPersoanaAdrese.ReadOnly = true;
            this.dgvPersoanaAdrese.RowHeadersVisible = false;
            this.dgvPersoanaAdrese.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPersoanaAdrese.Size = new Size(622, 272);
            this.dgvPersoanaAdrese.TabIndex = 16;
            this.dgvPersoanaAdrese.Enter += new EventHandler(this.control_Enter);
            this.dgvPersoanaAdrese.Leave += new EventHandler(this.control_Leave);
            this.dgvPersoanaAdrese.MouseEnter += new EventHandler(this.control_Enter);
            this.dgvPersoanaAdrese.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // dgvcId
            // 
            this.dgvcId.HeaderText = "Id";
            this.dgvcId.Name = "dgvcId";
            this.dgvcId.ReadOnly = true;
            this.dgvcId.Visible = false;
            // 
            // dgvcDosar
            // 
            this.dgvcDosar.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            this.dgvcDosar.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcDosar.HeaderText = "Dosare în care persoana este parte";
            this.dgvcDosar.Name = "dgvcDosar";
            this.dgvcDosar.ReadOnly = true;
            // 
            // dgvPersoane
            // 
            this.dgvPersoane.AllowUserToAddRows = false;
            this.dgvPersoane.AllowUserToDeleteRows = false;
            this.dgvPersoane.AllowUserToResizeColumns = false;
            this.dgvPersoane.AllowUserToResizeRows = false;
            this.dgvPersoane.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dgvPersoane.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPersoane.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcPersoana,
            this.dgvcPersoanaDenumire,
            this.dgvcPersoanaRol});
            this.dgvPersoane.Location = new Point(92, 45);
            this.dgvPersoane.MultiSelect = false;
            this.dgvPersoane.Name = "dgvPersoane";
            this.dgvPersoane.ReadOnly = true;
            this.dgvPersoane.RowHeadersVisible = false;
            this.dgvPersoane.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPersoane.Size = new Size(622, 247);
            this.dgvPersoane.TabIndex = 15;
            this.dgvPersoane.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvPersoane_CellDoubleClick);
            this.dgvPersoane.CellEnter += new DataGridViewCellEventHandler(this.dgvPersoane_CellEnter);
            this.dgvPersoane.Enter += new EventHandler(this.control_Enter);
            this.dgvPersoane.Leave += new EventHandler(this.control_Leave);
            this.dgvPersoane.MouseEnter += new EventHandler(this.control_Enter);
            this.dgvPersoane.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // dgvcPersoana
            // 
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            this.dgvcPersoana.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcPersoana.HeaderText = "Persoana";
            this.dgvcPersoana.Name = "dgvcPersoana";
            this.dgvcPersoana.ReadOnly = true;
            this.dgvcPersoana.Visible = false;
            // 
            // dgvcPersoanaDenumire
            // 
            this.dgvcPersoanaDenumire.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            this.dgvcPersoanaDenumire.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcPersoanaDenumire.HeaderText = "Denumire";
            this.dgvcPersoanaDenumire.Name = "dgvcPersoanaDenumire";
            this.dgvcPersoanaDenumire.ReadOnly = true;
            // 
            // dgvcPersoanaRol
            // 
            this.dgvcPersoanaRol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            this.dgvcPersoanaRol.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcPersoanaRol.HeaderText = "Rol";
            this.dgvcPersoanaRol.Name = "dgvcPersoanaRol";
            this.dgvcPersoanaRol.ReadOnly = true;
            this.dgvcPersoanaRol.Width = 48;
            // 
            // Persoane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonInchide;
            this.ClientSize = new Size(984, 662);
            this.Controls.Add(this.gbPersoane);
            this.Controls.Add(this.buttonInchide);
            this.Controls.Add(this.groupBoxDetalii);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "Persoane";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Persoane";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Persoane_FormClosing);
            this.groupBoxDetalii.ResumeLayout(false);
            this.gbPersoane.ResumeLayout(false);
            this.gbPersoane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPersoanaAdrese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPersoane)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

    }
}
