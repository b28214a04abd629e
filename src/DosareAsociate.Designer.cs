namespace BravaZo
{
    partial class DosareAsociate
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DosareAsociate));
            this.btnInchide = new System.Windows.Forms.Button();
            this.gbDetalii = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.tbNrDosar = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbAMDosar = new System.Windows.Forms.GroupBox();
            this.loadingCircle1 = new MRG.Controls.UI.LoadingCircle();
            this.cbVerificaTermene = new System.Windows.Forms.CheckBox();
            this.btnRenuntaAMDosar = new System.Windows.Forms.Button();
            this.ceInstanta = new BravaZo.CustomControls.CautaEntitate();
            this.btnEditeazaComplet = new System.Windows.Forms.Button();
            this.cbComplet = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbAsociat = new System.Windows.Forms.RadioButton();
            this.rbConex = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cbDetalii = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnAcceptaAMDosar = new System.Windows.Forms.Button();
            this.btnElimina = new System.Windows.Forms.Button();
            this.ep1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvDosare = new System.Windows.Forms.DataGridView();
            this.dgvcDosar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDetalii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdauga = new System.Windows.Forms.Button();
            this.btnModifica = new System.Windows.Forms.Button();
            this.gbDetalii.SuspendLayout();
            this.gbAMDosar.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDosare)).BeginInit();
            this.SuspendLayout();
            // 
            // btnInchide
            // 
            this.btnInchide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInchide.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnInchide.Image = global::BravaZo.Properties.Resources.renunta;
            this.btnInchide.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInchide.Location = new System.Drawing.Point(546, 356);
            this.btnInchide.Name = "btnInchide";
            this.btnInchide.Size = new System.Drawing.Size(85, 30);
            this.btnInchide.TabIndex = 2;
            this.btnInchide.Text = "Închide";
            this.btnInchide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInchide.UseVisualStyleBackColor = true;
            // 
            // gbDetalii
            // 
            this.gbDetalii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetalii.Controls.Add(this.labelHelp);
            this.gbDetalii.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbDetalii.Location = new System.Drawing.Point(436, 12);
            this.gbDetalii.Name = "gbDetalii";
            this.gbDetalii.Size = new System.Drawing.Size(195, 195);
            this.gbDetalii.TabIndex = 3;
            this.gbDetalii.TabStop = false;
            this.gbDetalii.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(183, 176);
            this.labelHelp.TabIndex = 0;
            // 
            // tbNrDosar
            // 
            this.tbNrDosar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbNrDosar.Location = new System.Drawing.Point(100, 47);
            this.tbNrDosar.Name = "tbNrDosar";
            this.tbNrDosar.Size = new System.Drawing.Size(288, 20);
            this.tbNrDosar.TabIndex = 1;
            this.tbNrDosar.TextChanged += new System.EventHandler(this.tbNrDosar_TextChanged);
            this.tbNrDosar.Enter += new System.EventHandler(this.control_Enter);
            this.tbNrDosar.Leave += new System.EventHandler(this.control_Leave);
            this.tbNrDosar.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbNrDosar.MouseLeave += new System.EventHandler(this.control_Leave);
            this.tbNrDosar.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrDosar_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(10, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Nr. dosar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(10, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Detalii";
            // 
            // gbAMDosar
            // 
            this.gbAMDosar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAMDosar.Controls.Add(this.loadingCircle1);
            this.gbAMDosar.Controls.Add(this.cbVerificaTermene);
            this.gbAMDosar.Controls.Add(this.btnRenuntaAMDosar);
            this.gbAMDosar.Controls.Add(this.ceInstanta);
            this.gbAMDosar.Controls.Add(this.btnEditeazaComplet);
            this.gbAMDosar.Controls.Add(this.cbComplet);
            this.gbAMDosar.Controls.Add(this.panel1);
            this.gbAMDosar.Controls.Add(this.label3);
            this.gbAMDosar.Controls.Add(this.cbDetalii);
            this.gbAMDosar.Controls.Add(this.label5);
            this.gbAMDosar.Controls.Add(this.label8);
            this.gbAMDosar.Controls.Add(this.btnAcceptaAMDosar);
            this.gbAMDosar.Controls.Add(this.tbNrDosar);
            this.gbAMDosar.Controls.Add(this.label2);
            this.gbAMDosar.Controls.Add(this.label1);
            this.gbAMDosar.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbAMDosar.Location = new System.Drawing.Point(12, 12);
            this.gbAMDosar.Name = "gbAMDosar";
            this.gbAMDosar.Size = new System.Drawing.Size(418, 195);
            this.gbAMDosar.TabIndex = 0;
            this.gbAMDosar.TabStop = false;
            this.gbAMDosar.Text = "Adaugă dosar asociat/conex";
            // 
            // loadingCircle1
            // 
            this.loadingCircle1.Active = false;
            this.loadingCircle1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.loadingCircle1.InnerCircleRadius = 8;
            this.loadingCircle1.Location = new System.Drawing.Point(390, 99);
            this.loadingCircle1.Name = "loadingCircle1";
            this.loadingCircle1.NumberSpoke = 24;
            this.loadingCircle1.OuterCircleRadius = 9;
            this.loadingCircle1.RotationSpeed = 100;
            this.loadingCircle1.Size = new System.Drawing.Size(22, 22);
            this.loadingCircle1.SpokeThickness = 4;
            this.loadingCircle1.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.IE7;
            this.loadingCircle1.TabIndex = 103;
            this.loadingCircle1.Text = "loadingCircle1";
            this.loadingCircle1.Visible = false;
            // 
            // cbVerificaTermene
            // 
            this.cbVerificaTermene.AutoSize = true;
            this.cbVerificaTermene.Checked = true;
            this.cbVerificaTermene.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVerificaTermene.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVerificaTermene.Location = new System.Drawing.Point(100, 155);
            this.cbVerificaTermene.Name = "cbVerificaTermene";
            this.cbVerificaTermene.Size = new System.Drawing.Size(101, 17);
            this.cbVerificaTermene.TabIndex = 6;
            this.cbVerificaTermene.Text = "verifică termene";
            this.cbVerificaTermene.UseVisualStyleBackColor = true;
            this.cbVerificaTermene.Enter += new System.EventHandler(this.control_Enter);
            this.cbVerificaTermene.Leave += new System.EventHandler(this.control_Leave);
            this.cbVerificaTermene.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbVerificaTermene.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnRenuntaAMDosar
            // 
            this.btnRenuntaAMDosar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRenuntaAMDosar.Image = global::BravaZo.Properties.Resources.renunta;
            this.btnRenuntaAMDosar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRenuntaAMDosar.Location = new System.Drawing.Point(356, 157);
            this.btnRenuntaAMDosar.Name = "btnRenuntaAMDosar";
            this.btnRenuntaAMDosar.Size = new System.Drawing.Size(32, 32);
            this.btnRenuntaAMDosar.TabIndex = 8;
            this.btnRenuntaAMDosar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRenuntaAMDosar.UseVisualStyleBackColor = true;
            this.btnRenuntaAMDosar.Click += new System.EventHandler(this.btnRenuntaAMDosar_Click);
            this.btnRenuntaAMDosar.Enter += new System.EventHandler(this.control_Enter);
            this.btnRenuntaAMDosar.Leave += new System.EventHandler(this.control_Leave);
            this.btnRenuntaAMDosar.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnRenuntaAMDosar.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // ceInstanta
            // 
            this.ceInstanta.ClearOnSelect = false;
            this.ceInstanta.Location = new System.Drawing.Point(100, 73);
            this.ceInstanta.Name = "ceInstanta";
            this.ceInstanta.PersoanaDosar = null;
            this.ceInstanta.Size = new System.Drawing.Size(288, 20);
            this.ceInstanta.TabIndex = 2;
            this.ceInstanta.TipCautare = BravaZo.CustomControls.CautaEntitate.tip.Instanta;
            this.ceInstanta.EntitateSelectata += new BravaZo.CustomControls.CautaEntitate.EntitateSelectataHandler(this.ceInstanta_EntitateSelectata);
            this.ceInstanta.Leave += new System.EventHandler(this.control_Leave);
            this.ceInstanta.Validating += new System.ComponentModel.CancelEventHandler(this.ceInstanta_Validating);
            // 
            // btnEditeazaComplet
            // 
            this.btnEditeazaComplet.Image = global::BravaZo.Properties.Resources.edit;
            this.btnEditeazaComplet.Location = new System.Drawing.Point(365, 98);
            this.btnEditeazaComplet.Name = "btnEditeazaComplet";
            this.btnEditeazaComplet.Size = new System.Drawing.Size(23, 23);
            this.btnEditeazaComplet.TabIndex = 4;
            this.btnEditeazaComplet.UseVisualStyleBackColor = true;
            this.btnEditeazaComplet.Click += new System.EventHandler(this.btnEditeazaComplet_Click);
            this.btnEditeazaComplet.Enter += new System.EventHandler(this.control_Enter);
            this.btnEditeazaComplet.Leave += new System.EventHandler(this.control_Leave);
            this.btnEditeazaComplet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnEditeazaComplet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbComplet
            // 
            this.cbComplet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbComplet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbComplet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComplet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbComplet.FormattingEnabled = true;
            this.cbComplet.Location = new System.Drawing.Point(100, 99);
            this.cbComplet.Name = "cbComplet";
            this.cbComplet.Size = new System.Drawing.Size(259, 21);
            this.cbComplet.TabIndex = 3;
            this.cbComplet.SelectedIndexChanged += new System.EventHandler(this.cbComplet_SelectedIndexChanged);
            this.cbComplet.Validating += new System.ComponentModel.CancelEventHandler(this.cbComplet_Validating);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbAsociat);
            this.panel1.Controls.Add(this.rbConex);
            this.panel1.Location = new System.Drawing.Point(100, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(123, 24);
            this.panel1.TabIndex = 0;
            // 
            // rbAsociat
            // 
            this.rbAsociat.AutoSize = true;
            this.rbAsociat.Checked = true;
            this.rbAsociat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAsociat.Location = new System.Drawing.Point(3, 3);
            this.rbAsociat.Name = "rbAsociat";
            this.rbAsociat.Size = new System.Drawing.Size(59, 17);
            this.rbAsociat.TabIndex = 0;
            this.rbAsociat.TabStop = true;
            this.rbAsociat.Text = "asociat";
            this.rbAsociat.UseVisualStyleBackColor = true;
            this.rbAsociat.Enter += new System.EventHandler(this.control_Enter);
            this.rbAsociat.Leave += new System.EventHandler(this.control_Leave);
            this.rbAsociat.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbAsociat.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbConex
            // 
            this.rbConex.AutoSize = true;
            this.rbConex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbConex.Location = new System.Drawing.Point(66, 3);
            this.rbConex.Name = "rbConex";
            this.rbConex.Size = new System.Drawing.Size(54, 17);
            this.rbConex.TabIndex = 1;
            this.rbConex.Text = "conex";
            this.rbConex.UseVisualStyleBackColor = true;
            this.rbConex.CheckedChanged += new System.EventHandler(this.rbTipDosar_CheckedChanged);
            this.rbConex.Enter += new System.EventHandler(this.control_Enter);
            this.rbConex.Leave += new System.EventHandler(this.control_Leave);
            this.rbConex.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbConex.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(10, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "Tip dosar";
            // 
            // cbDetalii
            // 
            this.cbDetalii.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDetalii.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDetalii.FormattingEnabled = true;
            this.cbDetalii.Items.AddRange(new object[] {
            "acțiune în anulare",
            "acțiune în pretenții",
            "antrenarea răspunderii",
            "cerere de plată",
            "contestație în anulare",
            "contestație la executare",
            "contestație la raport",
            "contestație la hotărârea AC",
            "contestație la hotărârea CC",
            "contestație plan distribuire",
            "contestație tabel preliminar",
            "contestație tabel suplimentar",
            "înscriere masă credală",
            "litigii de muncă",
            "plângere contravențională",
            "penal",
            "ordonanță președințială"});
            this.cbDetalii.Location = new System.Drawing.Point(100, 128);
            this.cbDetalii.Name = "cbDetalii";
            this.cbDetalii.Size = new System.Drawing.Size(288, 21);
            this.cbDetalii.TabIndex = 5;
            this.cbDetalii.Enter += new System.EventHandler(this.control_Enter);
            this.cbDetalii.Leave += new System.EventHandler(this.control_Leave);
            this.cbDetalii.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbDetalii.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(10, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "Complet";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(10, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 34;
            this.label8.Text = "Instanță";
            // 
            // btnAcceptaAMDosar
            // 
            this.btnAcceptaAMDosar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAcceptaAMDosar.Image = global::BravaZo.Properties.Resources.accepta;
            this.btnAcceptaAMDosar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAcceptaAMDosar.Location = new System.Drawing.Point(318, 157);
            this.btnAcceptaAMDosar.Name = "btnAcceptaAMDosar";
            this.btnAcceptaAMDosar.Size = new System.Drawing.Size(32, 32);
            this.btnAcceptaAMDosar.TabIndex = 7;
            this.btnAcceptaAMDosar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAcceptaAMDosar.UseVisualStyleBackColor = true;
            this.btnAcceptaAMDosar.Click += new System.EventHandler(this.btnAcceptaAMDosar_Click);
            this.btnAcceptaAMDosar.Enter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAMDosar.Leave += new System.EventHandler(this.control_Leave);
            this.btnAcceptaAMDosar.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAMDosar.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnElimina
            // 
            this.btnElimina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnElimina.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnElimina.Image = global::BravaZo.Properties.Resources.elimina;
            this.btnElimina.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnElimina.Location = new System.Drawing.Point(581, 95);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(32, 32);
            this.btnElimina.TabIndex = 3;
            this.btnElimina.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnElimina.UseVisualStyleBackColor = true;
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            this.btnElimina.Enter += new System.EventHandler(this.control_Enter);
            this.btnElimina.Leave += new System.EventHandler(this.control_Leave);
            this.btnElimina.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnElimina.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // ep1
            // 
            this.ep1.ContainerControl = this;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.dgvDosare);
            this.groupBox3.Controls.Add(this.btnAdauga);
            this.groupBox3.Controls.Add(this.btnModifica);
            this.groupBox3.Controls.Add(this.btnElimina);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox3.Location = new System.Drawing.Point(12, 213);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(619, 137);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dosare asociate/conexe existente";
            // 
            // dgvDosare
            // 
            this.dgvDosare.AllowUserToAddRows = false;
            this.dgvDosare.AllowUserToDeleteRows = false;
            this.dgvDosare.AllowUserToResizeRows = false;
            this.dgvDosare.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDosare.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvDosare.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDosare.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDosare.ColumnHeadersVisible = false;
            this.dgvDosare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDosar,
            this.dgvcDetalii});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDosare.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDosare.Location = new System.Drawing.Point(6, 19);
            this.dgvDosare.MultiSelect = false;
            this.dgvDosare.Name = "dgvDosare";
            this.dgvDosare.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDosare.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDosare.RowHeadersVisible = false;
            this.dgvDosare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDosare.Size = new System.Drawing.Size(569, 107);
            this.dgvDosare.TabIndex = 0;
            this.dgvDosare.DoubleClick += new System.EventHandler(this.dgvDosare_DoubleClick);
            this.dgvDosare.Enter += new System.EventHandler(this.control_Enter);
            this.dgvDosare.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDosare_KeyDown);
            this.dgvDosare.Leave += new System.EventHandler(this.control_Leave);
            this.dgvDosare.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dgvDosare.MouseLeave += new System.EventHandler(this.control_Leave);
            this.dgvDosare.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvDosare_MouseUp);
            // 
            // dgvcDosar
            // 
            this.dgvcDosar.HeaderText = "Dosar";
            this.dgvcDosar.Name = "dgvcDosar";
            this.dgvcDosar.ReadOnly = true;
            this.dgvcDosar.Visible = false;
            // 
            // dgvcDetalii
            // 
            this.dgvcDetalii.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDetalii.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcDetalii.HeaderText = "Detalii";
            this.dgvcDetalii.Name = "dgvcDetalii";
            this.dgvcDetalii.ReadOnly = true;
            // 
            // btnAdauga
            // 
            this.btnAdauga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdauga.Image = global::BravaZo.Properties.Resources.adauga;
            this.btnAdauga.Location = new System.Drawing.Point(581, 19);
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
            // btnModifica
            // 
            this.btnModifica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModifica.Image = global::BravaZo.Properties.Resources.modifica;
            this.btnModifica.Location = new System.Drawing.Point(581, 57);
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
            // DosareAsociate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnInchide;
            this.ClientSize = new System.Drawing.Size(643, 398);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gbAMDosar);
            this.Controls.Add(this.gbDetalii);
            this.Controls.Add(this.btnInchide);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(659, 436);
            this.Name = "DosareAsociate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dosare asociate/conexe";
            this.gbDetalii.ResumeLayout(false);
            this.gbAMDosar.ResumeLayout(false);
            this.gbAMDosar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDosare)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnInchide;
        private System.Windows.Forms.GroupBox gbDetalii;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.TextBox tbNrDosar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbAMDosar;
        private System.Windows.Forms.Button btnElimina;
        private System.Windows.Forms.Button btnAcceptaAMDosar;
        private System.Windows.Forms.ErrorProvider ep1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbDetalii;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbAsociat;
        private System.Windows.Forms.RadioButton rbConex;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAdauga;
        private System.Windows.Forms.Button btnModifica;
        private System.Windows.Forms.DataGridView dgvDosare;
        private System.Windows.Forms.Button btnEditeazaComplet;
        private System.Windows.Forms.ComboBox cbComplet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDosar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDetalii;
        private CustomControls.CautaEntitate ceInstanta;
        private System.Windows.Forms.Button btnRenuntaAMDosar;
        private System.Windows.Forms.CheckBox cbVerificaTermene;
        private MRG.Controls.UI.LoadingCircle loadingCircle1;
    }
}
