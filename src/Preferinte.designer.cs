using System.ComponentModel;
using System.Windows.Forms;

namespace BravaZo
{
    public partial class Preferinte : Form
    {
        /// <summary>
        /// Metoda necesara pentru suportul Designer-ului. Nu utilizati editorul de cod pentru a modifica 
        ///     continutul acestei metode!
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var cellStyle1 = new DataGridViewCellStyle();
            var cellStyle2 = new DataGridViewCellStyle();
            var cellStyle3 = new DataGridViewCellStyle();
            var cellStyle4 = new DataGridViewCellStyle();
            var cellStyle5 = new DataGridViewCellStyle();
            var cellStyle6 = new DataGridViewCellStyle();
            var cellStyle7 = new DataGridViewCellStyle();
            var cellStyle8 = new DataGridViewCellStyle();
            var cellStyle9 = new DataGridViewCellStyle();
            var cellStyle10 = new DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (Preferinte));
            this.buttonInchide = new System.Windows.Forms.Button();
            this.ep1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabPageInstanteJudecatori = new System.Windows.Forms.TabPage();
            this.gdDetaliiInstanta = new System.Windows.Forms.GroupBox();
            this.ceInstanta = new BravaZo.CustomControls.CautaEntitate();
            this.btnAcceptaMergeComplet = new System.Windows.Forms.Button();
            this.lblIndicatie2 = new System.Windows.Forms.Label();
            this.lblIndicatie1 = new System.Windows.Forms.Label();
            this.btnMergeComplet = new System.Windows.Forms.Button();
            this.btnAdaugaComplet = new System.Windows.Forms.Button();
            this.btnModificaComplet = new System.Windows.Forms.Button();
            this.btnEliminaComplet = new System.Windows.Forms.Button();
            this.dgvCompletDosare = new System.Windows.Forms.DataGridView();
            this.dgvcDosare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbInstantaProgram = new System.Windows.Forms.TextBox();
            this.tbInstantaTelefon = new System.Windows.Forms.TextBox();
            this.gbComplet = new System.Windows.Forms.GroupBox();
            this.dtpOraComplet = new System.Windows.Forms.DateTimePicker();
            this.tbDenumireComplet = new System.Windows.Forms.TextBox();
            this.tbJudecatorComplet = new System.Windows.Forms.TextBox();
            this.btnAcceptaAMComplet = new System.Windows.Forms.Button();
            this.btnRenuntaAMComplet = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.dgvInstantaComplete = new System.Windows.Forms.DataGridView();
            this.dgvcComplet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompletDenumire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompletJudecator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompletOra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbaInstantaAdresa = new BravaZo.CustomControls.TextBoxAdresa();
            this.tabPagePersoaneTaskuri = new System.Windows.Forms.TabPage();
            this.gbAMPersoana = new System.Windows.Forms.GroupBox();
            this.btnRenuntaAMPersoana = new System.Windows.Forms.Button();
            this.tbNumePersoana = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnAcceptaAMPersoana = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbPersoane = new System.Windows.Forms.ListBox();
            this.btnEliminaPersoana = new System.Windows.Forms.Button();
            this.btnAdaugaPersoana = new System.Windows.Forms.Button();
            this.btnModificaPersoana = new System.Windows.Forms.Button();
            this.tabPageUtilizatoriAplicatie = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbUtilizatori = new System.Windows.Forms.ListBox();
            this.btnEliminaUtilizator = new System.Windows.Forms.Button();
            this.btnAdaugaUtilizator = new System.Windows.Forms.Button();
            this.btnModificaUtilizator = new System.Windows.Forms.Button();
            this.gbAMUtilizator = new System.Windows.Forms.GroupBox();
            this.btnRenuntaAMUtilizator = new System.Windows.Forms.Button();
            this.tbParolaConfirmataUtilizator = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbParolaUtilizator = new System.Windows.Forms.TextBox();
            this.tbNumeUtilizator = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnAcceptaAMUtilizator = new System.Windows.Forms.Button();
            this.tabPageAntetSubsol = new System.Windows.Forms.TabPage();
            this.rbSubsol = new System.Windows.Forms.RadioButton();
            this.rbAntet = new System.Windows.Forms.RadioButton();
            this.btnStergeAntet = new System.Windows.Forms.Button();
            this.gbAntetSubsol = new System.Windows.Forms.GroupBox();
            this.pbAntetSubsol = new System.Windows.Forms.PictureBox();
            this.btnIncarcaAntet = new System.Windows.Forms.Button();
            this.tabPageCabinetSocietate = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tbaAdresaDeCorespondenta = new BravaZo.CustomControls.TextBoxAdresa();
            this.tbaSediu = new BravaZo.CustomControls.TextBoxAdresa();
            this.tabControlDetaliiSocietate = new System.Windows.Forms.TabControl();
            this.tabPageAsociatiPracticieni = new System.Windows.Forms.TabPage();
            this.cbStatutPractician = new System.Windows.Forms.ComboBox();
            this.tbNumePractician = new System.Windows.Forms.TextBox();
            this.lblNumePractician = new System.Windows.Forms.Label();
            this.btnAcceptaAMPractician = new System.Windows.Forms.Button();
            this.btnRenuntaAMPractician = new System.Windows.Forms.Button();
            this.btnModificaPractician = new System.Windows.Forms.Button();
            this.lbPracticieni = new System.Windows.Forms.ListBox();
            this.btnAdaugaPractician = new System.Windows.Forms.Button();
            this.btnEliminaPractician = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.tabPageSediiProcesuale = new System.Windows.Forms.TabPage();
            this.btnModificaSediuProcesual = new System.Windows.Forms.Button();
            this.lbSediiProcesuale = new System.Windows.Forms.ListBox();
            this.btnAdaugaSediuProcesual = new System.Windows.Forms.Button();
            this.btnEliminaSediuProcesual = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPageReprezentantiBPI = new System.Windows.Forms.TabPage();
            this.tbNumeBPI = new System.Windows.Forms.TextBox();
            this.lblNumeBPI = new System.Windows.Forms.Label();
            this.btnAcceptaAMBPI = new System.Windows.Forms.Button();
            this.btnRenuntaAMBPI = new System.Windows.Forms.Button();
            this.btnModificaReprezentantBPI = new System.Windows.Forms.Button();
            this.lbReprezentantiBPI = new System.Windows.Forms.ListBox();
            this.btnAdaugaReprezentantBPI = new System.Windows.Forms.Button();
            this.btnEliminaReprezentantBPI = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.tabPageReprezentantiSJAN = new System.Windows.Forms.TabPage();
            this.gbAMSJAN = new System.Windows.Forms.GroupBox();
            this.tbEmailSJAN = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.btnRenuntaAMSJAN = new System.Windows.Forms.Button();
            this.tbTelefonSJAN = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbCalitateSJAN = new System.Windows.Forms.TextBox();
            this.tbNumeSJAN = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.btnAcceptaAMSJAN = new System.Windows.Forms.Button();
            this.btnEliminaSJAN = new System.Windows.Forms.Button();
            this.btnAdaugaSJAN = new System.Windows.Forms.Button();
            this.btnModificaSJAN = new System.Windows.Forms.Button();
            this.dgvSJAN = new System.Windows.Forms.DataGridView();
            this.reprezentantSJAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeSJAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calitateSJAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telefonSJAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailSJAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label13 = new System.Windows.Forms.Label();
            this.cbTipSP = new System.Windows.Forms.ComboBox();
            this.radioButtonSP = new System.Windows.Forms.RadioButton();
            this.tbBanca = new System.Windows.Forms.TextBox();
            this.radioButtonCI = new System.Windows.Forms.RadioButton();
            this.tbCont = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbWeb = new System.Windows.Forms.TextBox();
            this.tbDenumire = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelDenumire = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cbCIF = new System.Windows.Forms.ComboBox();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.labelNrMatricol = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbCIF = new System.Windows.Forms.TextBox();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbNrInreg = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbTelefon = new System.Windows.Forms.TextBox();
            this.groupBoxDetalii = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.tabControlPreferinte = new System.Windows.Forms.TabControl();
            ((System.ComponentModel.ISupportInitialize) (this.ep1)).BeginInit();
            this.tabPageInstanteJudecatori.SuspendLayout();
            this.gdDetaliiInstanta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dgvCompletDosare)).BeginInit();
            this.gbComplet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dgvInstantaComplete)).BeginInit();
            this.tabPagePersoaneTaskuri.SuspendLayout();
            this.gbAMPersoana.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPageUtilizatoriAplicatie.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbAMUtilizator.SuspendLayout();
            this.tabPageAntetSubsol.SuspendLayout();
            this.gbAntetSubsol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pbAntetSubsol)).BeginInit();
            this.tabPageCabinetSocietate.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabControlDetaliiSocietate.SuspendLayout();
            this.tabPageAsociatiPracticieni.SuspendLayout();
            this.tabPageSediiProcesuale.SuspendLayout();
            this.tabPageReprezentantiBPI.SuspendLayout();
            this.tabPageReprezentantiSJAN.SuspendLayout();
            this.gbAMSJAN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dgvSJAN)).BeginInit();
            this.groupBoxDetalii.SuspendLayout();
            this.tabControlPreferinte.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonInchide
            // 
            this.buttonInchide.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInchide.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonInchide.Image = Properties.Resources.renunta;
            this.buttonInchide.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInchide.Location = new System.Drawing.Point(892, 570);
            this.buttonInchide.Name = "buttonInchide";
            this.buttonInchide.Size = new System.Drawing.Size(80, 30);
            this.buttonInchide.TabIndex = 8;
            this.buttonInchide.Text = "Închide";
            this.buttonInchide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInchide.UseVisualStyleBackColor = true;
            // 
            // ep1
            // 
            this.ep1.ContainerControl = this;
            // 
            // tabPageInstanteJudecatori
            // 
            this.tabPageInstanteJudecatori.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageInstanteJudecatori.Controls.Add(this.gdDetaliiInstanta);
            this.tabPageInstanteJudecatori.Location = new System.Drawing.Point(4, 22);
            this.tabPageInstanteJudecatori.Name = "tabPageInstanteJudecatori";
            this.tabPageInstanteJudecatori.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInstanteJudecatori.Size = new System.Drawing.Size(952, 526);
            this.tabPageInstanteJudecatori.TabIndex = 5;
            this.tabPageInstanteJudecatori.Text = "Instanțe și judecători";
            // 
            // gdDetaliiInstanta
            // 
            this.gdDetaliiInstanta.Controls.Add(this.ceInstanta);
            this.gdDetaliiInstanta.Controls.Add(this.btnAcceptaMergeComplet);
            this.gdDetaliiInstanta.Controls.Add(this.lblIndicatie2);
            this.gdDetaliiInstanta.Controls.Add(this.lblIndicatie1);
            this.gdDetaliiInstanta.Controls.Add(this.btnMergeComplet);
            this.gdDetaliiInstanta.Controls.Add(this.btnAdaugaComplet);
            this.gdDetaliiInstanta.Controls.Add(this.btnModificaComplet);
            this.gdDetaliiInstanta.Controls.Add(this.btnEliminaComplet);
            this.gdDetaliiInstanta.Controls.Add(this.dgvCompletDosare);
            this.gdDetaliiInstanta.Controls.Add(this.label18);
            this.gdDetaliiInstanta.Controls.Add(this.label15);
            this.gdDetaliiInstanta.Controls.Add(this.label8);
            this.gdDetaliiInstanta.Controls.Add(this.label6);
            this.gdDetaliiInstanta.Controls.Add(this.label5);
            this.gdDetaliiInstanta.Controls.Add(this.tbInstantaProgram);
            this.gdDetaliiInstanta.Controls.Add(this.tbInstantaTelefon);
            this.gdDetaliiInstanta.Controls.Add(this.gbComplet);
            this.gdDetaliiInstanta.Controls.Add(this.dgvInstantaComplete);
            this.gdDetaliiInstanta.Controls.Add(this.tbaInstantaAdresa);
            this.gdDetaliiInstanta.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gdDetaliiInstanta.Location = new System.Drawing.Point(12, 6);
            this.gdDetaliiInstanta.Name = "gdDetaliiInstanta";
            this.gdDetaliiInstanta.Size = new System.Drawing.Size(732, 489);
            this.gdDetaliiInstanta.TabIndex = 0;
            this.gdDetaliiInstanta.TabStop = false;
            this.gdDetaliiInstanta.Text = "Detalii instanță";
            // 
            // ceInstanta
            // 
            this.ceInstanta.ClearOnSelect = false;
            this.ceInstanta.Location = new System.Drawing.Point(83, 19);
            this.ceInstanta.Name = "ceInstanta";
            this.ceInstanta.PersoanaDosar = null;
            this.ceInstanta.Size = new System.Drawing.Size(304, 20);
            this.ceInstanta.TabIndex = 0;
            this.ceInstanta.TipCautare = BravaZo.CustomControls.CautaEntitate.tip.Instanta;
            this.ceInstanta.EntitateSelectata += new BravaZo.CustomControls.CautaEntitate.EntitateSelectataHandler(this.ceInstanta_EntitateSelectata);
            this.ceInstanta.Enter += new System.EventHandler(this.control_Enter);
            this.ceInstanta.Leave += new System.EventHandler(this.control_Leave);
            this.ceInstanta.MouseEnter += new System.EventHandler(this.control_Enter);
            this.ceInstanta.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnAcceptaMergeComplet
            // 
            this.btnAcceptaMergeComplet.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcceptaMergeComplet.Image = Properties.Resources.accepta;
            this.btnAcceptaMergeComplet.Location = new System.Drawing.Point(393, 237);
            this.btnAcceptaMergeComplet.Name = "btnAcceptaMergeComplet";
            this.btnAcceptaMergeComplet.Size = new System.Drawing.Size(32, 32);
            this.btnAcceptaMergeComplet.TabIndex = 9;
            this.btnAcceptaMergeComplet.UseVisualStyleBackColor = true;
            this.btnAcceptaMergeComplet.Visible = false;
            this.btnAcceptaMergeComplet.Click += new System.EventHandler(this.btnAcceptaMergeComplet_Click);
            this.btnAcceptaMergeComplet.Enter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaMergeComplet.Leave += new System.EventHandler(this.control_Leave);
            this.btnAcceptaMergeComplet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaMergeComplet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // lblIndicatie2
            // 
            this.lblIndicatie2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIndicatie2.Location = new System.Drawing.Point(431, 91);
            this.lblIndicatie2.Name = "lblIndicatie2";
            this.lblIndicatie2.Size = new System.Drawing.Size(295, 29);
            this.lblIndicatie2.TabIndex = 48;
            this.lblIndicatie2.Text = "Selectați completele pe care doriți să le contopiți cu cel selectat anterior";
            this.lblIndicatie2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIndicatie2.Visible = false;
            // 
            // lblIndicatie1
            // 
            this.lblIndicatie1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIndicatie1.Location = new System.Drawing.Point(6, 260);
            this.lblIndicatie1.Name = "lblIndicatie1";
            this.lblIndicatie1.Size = new System.Drawing.Size(71, 58);
            this.lblIndicatie1.TabIndex = 47;
            this.lblIndicatie1.Text = "Selectați completul pe care doriți să îl păstrați";
            this.lblIndicatie1.Visible = false;
            // 
            // btnMergeComplet
            // 
            this.btnMergeComplet.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMergeComplet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMergeComplet.Image = Properties.Resources.arrow_merge;
            this.btnMergeComplet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMergeComplet.Location = new System.Drawing.Point(393, 275);
            this.btnMergeComplet.Name = "btnMergeComplet";
            this.btnMergeComplet.Size = new System.Drawing.Size(32, 32);
            this.btnMergeComplet.TabIndex = 8;
            this.btnMergeComplet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMergeComplet.UseVisualStyleBackColor = true;
            this.btnMergeComplet.Click += new System.EventHandler(this.btnMergeComplet_Click);
            this.btnMergeComplet.Enter += new System.EventHandler(this.control_Enter);
            this.btnMergeComplet.Leave += new System.EventHandler(this.control_Leave);
            this.btnMergeComplet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnMergeComplet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnAdaugaComplet
            // 
            this.btnAdaugaComplet.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdaugaComplet.Image = Properties.Resources.adauga;
            this.btnAdaugaComplet.Location = new System.Drawing.Point(393, 123);
            this.btnAdaugaComplet.Name = "btnAdaugaComplet";
            this.btnAdaugaComplet.Size = new System.Drawing.Size(32, 32);
            this.btnAdaugaComplet.TabIndex = 5;
            this.btnAdaugaComplet.UseVisualStyleBackColor = true;
            this.btnAdaugaComplet.Click += new System.EventHandler(this.btnAdaugaComplet_Click);
            this.btnAdaugaComplet.Enter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaComplet.Leave += new System.EventHandler(this.control_Leave);
            this.btnAdaugaComplet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaComplet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnModificaComplet
            // 
            this.btnModificaComplet.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificaComplet.Image = Properties.Resources.modifica;
            this.btnModificaComplet.Location = new System.Drawing.Point(393, 161);
            this.btnModificaComplet.Name = "btnModificaComplet";
            this.btnModificaComplet.Size = new System.Drawing.Size(32, 32);
            this.btnModificaComplet.TabIndex = 6;
            this.btnModificaComplet.UseVisualStyleBackColor = true;
            this.btnModificaComplet.Click += new System.EventHandler(this.btnModificaComplet_Click);
            this.btnModificaComplet.Enter += new System.EventHandler(this.control_Enter);
            this.btnModificaComplet.Leave += new System.EventHandler(this.control_Leave);
            this.btnModificaComplet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnModificaComplet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnEliminaComplet
            // 
            this.btnEliminaComplet.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminaComplet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEliminaComplet.Image = Properties.Resources.elimina;
            this.btnEliminaComplet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminaComplet.Location = new System.Drawing.Point(393, 199);
            this.btnEliminaComplet.Name = "btnEliminaComplet";
            this.btnEliminaComplet.Size = new System.Drawing.Size(32, 32);
            this.btnEliminaComplet.TabIndex = 7;
            this.btnEliminaComplet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminaComplet.UseVisualStyleBackColor = true;
            this.btnEliminaComplet.Click += new System.EventHandler(this.btnEliminaComplet_Click);
            this.btnEliminaComplet.Enter += new System.EventHandler(this.control_Enter);
            this.btnEliminaComplet.Leave += new System.EventHandler(this.control_Leave);
            this.btnEliminaComplet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnEliminaComplet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // dgvCompletDosare
            // 
            this.dgvCompletDosare.AllowUserToAddRows = false;
            this.dgvCompletDosare.AllowUserToDeleteRows = false;
            this.dgvCompletDosare.AllowUserToResizeColumns = false;
            this.dgvCompletDosare.AllowUserToResizeRows = false;
            cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle1.BackColor = System.Drawing.SystemColors.Control;
            cellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            cellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCompletDosare.ColumnHeadersDefaultCellStyle = cellStyle1;
            this.dgvCompletDosare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompletDosare.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcDosare});
            this.dgvCompletDosare.Location = new System.Drawing.Point(431, 123);
            this.dgvCompletDosare.Name = "dgvCompletDosare";
            this.dgvCompletDosare.ReadOnly = true;
            this.dgvCompletDosare.RowHeadersVisible = false;
            this.dgvCompletDosare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCompletDosare.Size = new System.Drawing.Size(295, 360);
            this.dgvCompletDosare.TabIndex = 14;
            this.dgvCompletDosare.Enter += new System.EventHandler(this.control_Enter);
            this.dgvCompletDosare.Leave += new System.EventHandler(this.control_Leave);
            this.dgvCompletDosare.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dgvCompletDosare.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // dgvcDosare
            // 
            this.dgvcDosare.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcDosare.DefaultCellStyle = cellStyle2;
            this.dgvcDosare.HeaderText = "Dosare existente la completul selectat";
            this.dgvcDosare.Name = "dgvcDosare";
            this.dgvcDosare.ReadOnly = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(6, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 13);
            this.label18.TabIndex = 13;
            this.label18.Text = "Program";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(6, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 11;
            this.label15.Text = "Instanță";
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(6, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 32);
            this.label8.TabIndex = 10;
            this.label8.Text = "Complete de judecată";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(6, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Telefon";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(6, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Adresă";
            // 
            // tbInstantaProgram
            // 
            this.tbInstantaProgram.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbInstantaProgram.Location = new System.Drawing.Point(83, 97);
            this.tbInstantaProgram.Name = "tbInstantaProgram";
            this.tbInstantaProgram.Size = new System.Drawing.Size(304, 20);
            this.tbInstantaProgram.TabIndex = 3;
            this.tbInstantaProgram.Enter += new System.EventHandler(this.control_Enter);
            this.tbInstantaProgram.Leave += new System.EventHandler(this.control_Leave);
            this.tbInstantaProgram.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbInstantaProgram.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbInstantaTelefon
            // 
            this.tbInstantaTelefon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbInstantaTelefon.Location = new System.Drawing.Point(83, 71);
            this.tbInstantaTelefon.Name = "tbInstantaTelefon";
            this.tbInstantaTelefon.Size = new System.Drawing.Size(304, 20);
            this.tbInstantaTelefon.TabIndex = 2;
            this.tbInstantaTelefon.Enter += new System.EventHandler(this.control_Enter);
            this.tbInstantaTelefon.Leave += new System.EventHandler(this.control_Leave);
            this.tbInstantaTelefon.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbInstantaTelefon.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // gbComplet
            // 
            this.gbComplet.Controls.Add(this.dtpOraComplet);
            this.gbComplet.Controls.Add(this.tbDenumireComplet);
            this.gbComplet.Controls.Add(this.tbJudecatorComplet);
            this.gbComplet.Controls.Add(this.btnAcceptaAMComplet);
            this.gbComplet.Controls.Add(this.btnRenuntaAMComplet);
            this.gbComplet.Controls.Add(this.label14);
            this.gbComplet.Controls.Add(this.label22);
            this.gbComplet.Controls.Add(this.label23);
            this.gbComplet.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbComplet.Location = new System.Drawing.Point(83, 347);
            this.gbComplet.Name = "gbComplet";
            this.gbComplet.Size = new System.Drawing.Size(304, 136);
            this.gbComplet.TabIndex = 0;
            this.gbComplet.TabStop = false;
            this.gbComplet.Text = "Detalii complet";
            this.gbComplet.Visible = false;
            // 
            // dtpOraComplet
            // 
            this.dtpOraComplet.CustomFormat = "HH:mm";
            this.dtpOraComplet.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOraComplet.Location = new System.Drawing.Point(68, 71);
            this.dtpOraComplet.Name = "dtpOraComplet";
            this.dtpOraComplet.ShowUpDown = true;
            this.dtpOraComplet.Size = new System.Drawing.Size(52, 20);
            this.dtpOraComplet.TabIndex = 2;
            this.dtpOraComplet.Enter += new System.EventHandler(this.control_Enter);
            this.dtpOraComplet.Leave += new System.EventHandler(this.control_Leave);
            this.dtpOraComplet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpOraComplet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbDenumireComplet
            // 
            this.tbDenumireComplet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbDenumireComplet.Location = new System.Drawing.Point(68, 19);
            this.tbDenumireComplet.Name = "tbDenumireComplet";
            this.tbDenumireComplet.Size = new System.Drawing.Size(215, 20);
            this.tbDenumireComplet.TabIndex = 0;
            this.tbDenumireComplet.Enter += new System.EventHandler(this.control_Enter);
            this.tbDenumireComplet.Leave += new System.EventHandler(this.control_Leave);
            this.tbDenumireComplet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbDenumireComplet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbJudecatorComplet
            // 
            this.tbJudecatorComplet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbJudecatorComplet.Location = new System.Drawing.Point(68, 45);
            this.tbJudecatorComplet.Name = "tbJudecatorComplet";
            this.tbJudecatorComplet.Size = new System.Drawing.Size(215, 20);
            this.tbJudecatorComplet.TabIndex = 1;
            this.tbJudecatorComplet.Enter += new System.EventHandler(this.control_Enter);
            this.tbJudecatorComplet.Leave += new System.EventHandler(this.control_Leave);
            this.tbJudecatorComplet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbJudecatorComplet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnAcceptaAMComplet
            // 
            this.btnAcceptaAMComplet.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcceptaAMComplet.Image = Properties.Resources.accepta;
            this.btnAcceptaAMComplet.Location = new System.Drawing.Point(213, 97);
            this.btnAcceptaAMComplet.Name = "btnAcceptaAMComplet";
            this.btnAcceptaAMComplet.Size = new System.Drawing.Size(32, 32);
            this.btnAcceptaAMComplet.TabIndex = 3;
            this.btnAcceptaAMComplet.UseVisualStyleBackColor = true;
            this.btnAcceptaAMComplet.Click += new System.EventHandler(this.btnAcceptaAMComplet_Click);
            this.btnAcceptaAMComplet.Enter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAMComplet.Leave += new System.EventHandler(this.control_Leave);
            this.btnAcceptaAMComplet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAMComplet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnRenuntaAMComplet
            // 
            this.btnRenuntaAMComplet.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRenuntaAMComplet.Image = Properties.Resources.renunta;
            this.btnRenuntaAMComplet.Location = new System.Drawing.Point(251, 97);
            this.btnRenuntaAMComplet.Name = "btnRenuntaAMComplet";
            this.btnRenuntaAMComplet.Size = new System.Drawing.Size(32, 32);
            this.btnRenuntaAMComplet.TabIndex = 4;
            this.btnRenuntaAMComplet.UseVisualStyleBackColor = true;
            this.btnRenuntaAMComplet.Click += new System.EventHandler(this.btnRenuntaAMComplet_Click);
            this.btnRenuntaAMComplet.Enter += new System.EventHandler(this.control_Enter);
            this.btnRenuntaAMComplet.Leave += new System.EventHandler(this.control_Leave);
            this.btnRenuntaAMComplet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnRenuntaAMComplet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(8, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 13);
            this.label14.TabIndex = 17;
            this.label14.Text = "Denumire";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point(8, 77);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(24, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "Oră";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label23.Location = new System.Drawing.Point(8, 48);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 13);
            this.label23.TabIndex = 15;
            this.label23.Text = "Judecător";
            // 
            // dgvInstantaComplete
            // 
            this.dgvInstantaComplete.AllowUserToAddRows = false;
            this.dgvInstantaComplete.AllowUserToDeleteRows = false;
            this.dgvInstantaComplete.AllowUserToResizeColumns = false;
            this.dgvInstantaComplete.AllowUserToResizeRows = false;
            this.dgvInstantaComplete.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstantaComplete.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcComplet,
            this.dgvcCompletDenumire,
            this.dgvcCompletJudecator,
            this.dgvcCompletOra});
            this.dgvInstantaComplete.Location = new System.Drawing.Point(83, 123);
            this.dgvInstantaComplete.MultiSelect = false;
            this.dgvInstantaComplete.Name = "dgvInstantaComplete";
            this.dgvInstantaComplete.ReadOnly = true;
            this.dgvInstantaComplete.RowHeadersVisible = false;
            this.dgvInstantaComplete.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInstantaComplete.Size = new System.Drawing.Size(304, 360);
            this.dgvInstantaComplete.TabIndex = 4;
            this.dgvInstantaComplete.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInstantaComplete_CellDoubleClick);
            this.dgvInstantaComplete.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInstantaComplete_CellEnter);
            this.dgvInstantaComplete.Enter += new System.EventHandler(this.control_Enter);
            this.dgvInstantaComplete.Leave += new System.EventHandler(this.control_Leave);
            this.dgvInstantaComplete.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dgvInstantaComplete.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // dgvcComplet
            // 
            cellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcComplet.DefaultCellStyle = cellStyle3;
            this.dgvcComplet.HeaderText = "Complet";
            this.dgvcComplet.Name = "dgvcComplet";
            this.dgvcComplet.ReadOnly = true;
            this.dgvcComplet.Visible = false;
            // 
            // dgvcCompletDenumire
            // 
            this.dgvcCompletDenumire.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcCompletDenumire.DefaultCellStyle = cellStyle4;
            this.dgvcCompletDenumire.HeaderText = "Denumire";
            this.dgvcCompletDenumire.Name = "dgvcCompletDenumire";
            this.dgvcCompletDenumire.ReadOnly = true;
            this.dgvcCompletDenumire.Width = 77;
            // 
            // dgvcCompletJudecator
            // 
            this.dgvcCompletJudecator.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcCompletJudecator.DefaultCellStyle = cellStyle5;
            this.dgvcCompletJudecator.HeaderText = "Judecător";
            this.dgvcCompletJudecator.Name = "dgvcCompletJudecator";
            this.dgvcCompletJudecator.ReadOnly = true;
            // 
            // dgvcCompletOra
            // 
            this.dgvcCompletOra.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcCompletOra.DefaultCellStyle = cellStyle6;
            this.dgvcCompletOra.HeaderText = "Oră";
            this.dgvcCompletOra.Name = "dgvcCompletOra";
            this.dgvcCompletOra.ReadOnly = true;
            this.dgvcCompletOra.Width = 49;
            // 
            // tbaInstantaAdresa
            // 
            this.tbaInstantaAdresa.Adresa = null;
            this.tbaInstantaAdresa.Location = new System.Drawing.Point(83, 45);
            this.tbaInstantaAdresa.Name = "tbaInstantaAdresa";
            this.tbaInstantaAdresa.Size = new System.Drawing.Size(304, 20);
            this.tbaInstantaAdresa.TabIndex = 1;
            this.tbaInstantaAdresa.Enter += new System.EventHandler(this.control_Enter);
            this.tbaInstantaAdresa.Leave += new System.EventHandler(this.control_Leave);
            this.tbaInstantaAdresa.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbaInstantaAdresa.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tabPagePersoaneTaskuri
            // 
            this.tabPagePersoaneTaskuri.BackColor = System.Drawing.SystemColors.Control;
            this.tabPagePersoaneTaskuri.Controls.Add(this.gbAMPersoana);
            this.tabPagePersoaneTaskuri.Controls.Add(this.groupBox5);
            this.tabPagePersoaneTaskuri.Location = new System.Drawing.Point(4, 22);
            this.tabPagePersoaneTaskuri.Name = "tabPagePersoaneTaskuri";
            this.tabPagePersoaneTaskuri.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePersoaneTaskuri.Size = new System.Drawing.Size(952, 526);
            this.tabPagePersoaneTaskuri.TabIndex = 4;
            this.tabPagePersoaneTaskuri.Text = "Persoane taskuri";
            // 
            // gbAMPersoana
            // 
            this.gbAMPersoana.Controls.Add(this.btnRenuntaAMPersoana);
            this.gbAMPersoana.Controls.Add(this.tbNumePersoana);
            this.gbAMPersoana.Controls.Add(this.label12);
            this.gbAMPersoana.Controls.Add(this.btnAcceptaAMPersoana);
            this.gbAMPersoana.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbAMPersoana.Location = new System.Drawing.Point(6, 148);
            this.gbAMPersoana.Name = "gbAMPersoana";
            this.gbAMPersoana.Size = new System.Drawing.Size(260, 57);
            this.gbAMPersoana.TabIndex = 12;
            this.gbAMPersoana.TabStop = false;
            this.gbAMPersoana.Text = "Adaugă persoană";
            // 
            // btnRenuntaAMPersoana
            // 
            this.btnRenuntaAMPersoana.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRenuntaAMPersoana.Image = Properties.Resources.renunta;
            this.btnRenuntaAMPersoana.Location = new System.Drawing.Point(222, 19);
            this.btnRenuntaAMPersoana.Name = "btnRenuntaAMPersoana";
            this.btnRenuntaAMPersoana.Size = new System.Drawing.Size(32, 32);
            this.btnRenuntaAMPersoana.TabIndex = 57;
            this.btnRenuntaAMPersoana.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRenuntaAMPersoana.UseVisualStyleBackColor = true;
            this.btnRenuntaAMPersoana.Click += new System.EventHandler(this.btnRenuntaAMPersoana_Click);
            // 
            // tbNumePersoana
            // 
            this.tbNumePersoana.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbNumePersoana.Location = new System.Drawing.Point(47, 26);
            this.tbNumePersoana.Name = "tbNumePersoana";
            this.tbNumePersoana.Size = new System.Drawing.Size(116, 20);
            this.tbNumePersoana.TabIndex = 0;
            this.tbNumePersoana.Enter += new System.EventHandler(this.control_Enter);
            this.tbNumePersoana.Leave += new System.EventHandler(this.control_Leave);
            this.tbNumePersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbNumePersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            this.tbNumePersoana.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumePersoana_Validating);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(6, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 48;
            this.label12.Text = "Nume";
            // 
            // btnAcceptaAMPersoana
            // 
            this.btnAcceptaAMPersoana.Image = Properties.Resources.accepta;
            this.btnAcceptaAMPersoana.Location = new System.Drawing.Point(184, 19);
            this.btnAcceptaAMPersoana.Name = "btnAcceptaAMPersoana";
            this.btnAcceptaAMPersoana.Size = new System.Drawing.Size(32, 32);
            this.btnAcceptaAMPersoana.TabIndex = 56;
            this.btnAcceptaAMPersoana.UseVisualStyleBackColor = true;
            this.btnAcceptaAMPersoana.Click += new System.EventHandler(this.btnAcceptaAMPersoana_Click);
            this.btnAcceptaAMPersoana.Enter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAMPersoana.Leave += new System.EventHandler(this.control_Leave);
            this.btnAcceptaAMPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAMPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lbPersoane);
            this.groupBox5.Controls.Add(this.btnEliminaPersoana);
            this.groupBox5.Controls.Add(this.btnAdaugaPersoana);
            this.groupBox5.Controls.Add(this.btnModificaPersoana);
            this.groupBox5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(260, 136);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Listă persoane";
            // 
            // lbPersoane
            // 
            this.lbPersoane.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                             | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPersoane.FormattingEnabled = true;
            this.lbPersoane.Location = new System.Drawing.Point(6, 19);
            this.lbPersoane.Name = "lbPersoane";
            this.lbPersoane.Size = new System.Drawing.Size(210, 108);
            this.lbPersoane.TabIndex = 0;
            this.lbPersoane.DoubleClick += new System.EventHandler(this.lbPersoane_DoubleClick);
            this.lbPersoane.Enter += new System.EventHandler(this.control_Enter);
            this.lbPersoane.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbPersoane_KeyDown);
            this.lbPersoane.Leave += new System.EventHandler(this.control_Leave);
            this.lbPersoane.MouseEnter += new System.EventHandler(this.control_Enter);
            this.lbPersoane.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnEliminaPersoana
            // 
            this.btnEliminaPersoana.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminaPersoana.Image = Properties.Resources.elimina;
            this.btnEliminaPersoana.Location = new System.Drawing.Point(222, 95);
            this.btnEliminaPersoana.Name = "btnEliminaPersoana";
            this.btnEliminaPersoana.Size = new System.Drawing.Size(32, 32);
            this.btnEliminaPersoana.TabIndex = 3;
            this.btnEliminaPersoana.UseVisualStyleBackColor = true;
            this.btnEliminaPersoana.Click += new System.EventHandler(this.btnEliminaPersoana_Click);
            this.btnEliminaPersoana.Enter += new System.EventHandler(this.control_Enter);
            this.btnEliminaPersoana.Leave += new System.EventHandler(this.control_Leave);
            this.btnEliminaPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnEliminaPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnAdaugaPersoana
            // 
            this.btnAdaugaPersoana.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdaugaPersoana.Image = Properties.Resources.adauga;
            this.btnAdaugaPersoana.Location = new System.Drawing.Point(222, 19);
            this.btnAdaugaPersoana.Name = "btnAdaugaPersoana";
            this.btnAdaugaPersoana.Size = new System.Drawing.Size(32, 32);
            this.btnAdaugaPersoana.TabIndex = 1;
            this.btnAdaugaPersoana.UseVisualStyleBackColor = true;
            this.btnAdaugaPersoana.Click += new System.EventHandler(this.btnAdaugaPersoana_Click);
            this.btnAdaugaPersoana.Enter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaPersoana.Leave += new System.EventHandler(this.control_Leave);
            this.btnAdaugaPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnModificaPersoana
            // 
            this.btnModificaPersoana.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificaPersoana.Image = Properties.Resources.modifica;
            this.btnModificaPersoana.Location = new System.Drawing.Point(222, 57);
            this.btnModificaPersoana.Name = "btnModificaPersoana";
            this.btnModificaPersoana.Size = new System.Drawing.Size(32, 32);
            this.btnModificaPersoana.TabIndex = 2;
            this.btnModificaPersoana.UseVisualStyleBackColor = true;
            this.btnModificaPersoana.Click += new System.EventHandler(this.btnModificaPersoana_Click);
            this.btnModificaPersoana.Enter += new System.EventHandler(this.control_Enter);
            this.btnModificaPersoana.Leave += new System.EventHandler(this.control_Leave);
            this.btnModificaPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnModificaPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tabPageUtilizatoriAplicatie
            // 
            this.tabPageUtilizatoriAplicatie.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageUtilizatoriAplicatie.Controls.Add(this.groupBox1);
            this.tabPageUtilizatoriAplicatie.Controls.Add(this.gbAMUtilizator);
            this.tabPageUtilizatoriAplicatie.Location = new System.Drawing.Point(4, 22);
            this.tabPageUtilizatoriAplicatie.Name = "tabPageUtilizatoriAplicatie";
            this.tabPageUtilizatoriAplicatie.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUtilizatoriAplicatie.Size = new System.Drawing.Size(952, 526);
            this.tabPageUtilizatoriAplicatie.TabIndex = 3;
            this.tabPageUtilizatoriAplicatie.Text = "Utilizatori aplicație";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbUtilizatori);
            this.groupBox1.Controls.Add(this.btnEliminaUtilizator);
            this.groupBox1.Controls.Add(this.btnAdaugaUtilizator);
            this.groupBox1.Controls.Add(this.btnModificaUtilizator);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 136);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Listă utilizatori";
            // 
            // lbUtilizatori
            // 
            this.lbUtilizatori.FormattingEnabled = true;
            this.lbUtilizatori.Location = new System.Drawing.Point(6, 19);
            this.lbUtilizatori.Name = "lbUtilizatori";
            this.lbUtilizatori.Size = new System.Drawing.Size(210, 108);
            this.lbUtilizatori.TabIndex = 0;
            this.lbUtilizatori.DoubleClick += new System.EventHandler(this.lbUtilizatori_DoubleClick);
            this.lbUtilizatori.Enter += new System.EventHandler(this.control_Enter);
            this.lbUtilizatori.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbUtilizatori_KeyDown);
            this.lbUtilizatori.Leave += new System.EventHandler(this.control_Leave);
            this.lbUtilizatori.MouseEnter += new System.EventHandler(this.control_Enter);
            this.lbUtilizatori.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnEliminaUtilizator
            // 
            this.btnEliminaUtilizator.Image = Properties.Resources.elimina;
            this.btnEliminaUtilizator.Location = new System.Drawing.Point(222, 95);
            this.btnEliminaUtilizator.Name = "btnEliminaUtilizator";
            this.btnEliminaUtilizator.Size = new System.Drawing.Size(32, 32);
            this.btnEliminaUtilizator.TabIndex = 3;
            this.btnEliminaUtilizator.UseVisualStyleBackColor = true;
            this.btnEliminaUtilizator.Click += new System.EventHandler(this.btnEliminaUtilizator_Click);
            this.btnEliminaUtilizator.Enter += new System.EventHandler(this.control_Enter);
            this.btnEliminaUtilizator.Leave += new System.EventHandler(this.control_Leave);
            this.btnEliminaUtilizator.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnEliminaUtilizator.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnAdaugaUtilizator
            // 
            this.btnAdaugaUtilizator.Image = Properties.Resources.adauga;
            this.btnAdaugaUtilizator.Location = new System.Drawing.Point(222, 19);
            this.btnAdaugaUtilizator.Name = "btnAdaugaUtilizator";
            this.btnAdaugaUtilizator.Size = new System.Drawing.Size(32, 32);
            this.btnAdaugaUtilizator.TabIndex = 1;
            this.btnAdaugaUtilizator.UseVisualStyleBackColor = true;
            this.btnAdaugaUtilizator.Click += new System.EventHandler(this.btnAdaugaUtilizator_Click);
            this.btnAdaugaUtilizator.Enter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaUtilizator.Leave += new System.EventHandler(this.control_Leave);
            this.btnAdaugaUtilizator.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaUtilizator.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnModificaUtilizator
            // 
            this.btnModificaUtilizator.Image = Properties.Resources.modifica;
            this.btnModificaUtilizator.Location = new System.Drawing.Point(222, 57);
            this.btnModificaUtilizator.Name = "btnModificaUtilizator";
            this.btnModificaUtilizator.Size = new System.Drawing.Size(32, 32);
            this.btnModificaUtilizator.TabIndex = 2;
            this.btnModificaUtilizator.UseVisualStyleBackColor = true;
            this.btnModificaUtilizator.Click += new System.EventHandler(this.btnModificaUtilizator_Click);
            this.btnModificaUtilizator.Enter += new System.EventHandler(this.control_Enter);
            this.btnModificaUtilizator.Leave += new System.EventHandler(this.control_Leave);
            this.btnModificaUtilizator.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnModificaUtilizator.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // gbAMUtilizator
            // 
            this.gbAMUtilizator.Controls.Add(this.btnRenuntaAMUtilizator);
            this.gbAMUtilizator.Controls.Add(this.tbParolaConfirmataUtilizator);
            this.gbAMUtilizator.Controls.Add(this.label1);
            this.gbAMUtilizator.Controls.Add(this.tbParolaUtilizator);
            this.gbAMUtilizator.Controls.Add(this.tbNumeUtilizator);
            this.gbAMUtilizator.Controls.Add(this.label10);
            this.gbAMUtilizator.Controls.Add(this.label11);
            this.gbAMUtilizator.Controls.Add(this.btnAcceptaAMUtilizator);
            this.gbAMUtilizator.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbAMUtilizator.Location = new System.Drawing.Point(6, 148);
            this.gbAMUtilizator.Name = "gbAMUtilizator";
            this.gbAMUtilizator.Size = new System.Drawing.Size(260, 136);
            this.gbAMUtilizator.TabIndex = 1;
            this.gbAMUtilizator.TabStop = false;
            this.gbAMUtilizator.Text = "Adaugă utilizator";
            this.gbAMUtilizator.Visible = false;
            // 
            // btnRenuntaAMUtilizator
            // 
            this.btnRenuntaAMUtilizator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRenuntaAMUtilizator.Image = Properties.Resources.renunta;
            this.btnRenuntaAMUtilizator.Location = new System.Drawing.Point(222, 97);
            this.btnRenuntaAMUtilizator.Name = "btnRenuntaAMUtilizator";
            this.btnRenuntaAMUtilizator.Size = new System.Drawing.Size(32, 32);
            this.btnRenuntaAMUtilizator.TabIndex = 5;
            this.btnRenuntaAMUtilizator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRenuntaAMUtilizator.UseVisualStyleBackColor = true;
            this.btnRenuntaAMUtilizator.Click += new System.EventHandler(this.btnRenuntaAMUtilizator_Click);
            this.btnRenuntaAMUtilizator.Enter += new System.EventHandler(this.control_Enter);
            this.btnRenuntaAMUtilizator.Leave += new System.EventHandler(this.control_Leave);
            this.btnRenuntaAMUtilizator.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnRenuntaAMUtilizator.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbParolaConfirmataUtilizator
            // 
            this.tbParolaConfirmataUtilizator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbParolaConfirmataUtilizator.Location = new System.Drawing.Point(103, 71);
            this.tbParolaConfirmataUtilizator.Name = "tbParolaConfirmataUtilizator";
            this.tbParolaConfirmataUtilizator.PasswordChar = '●';
            this.tbParolaConfirmataUtilizator.Size = new System.Drawing.Size(137, 20);
            this.tbParolaConfirmataUtilizator.TabIndex = 2;
            this.tbParolaConfirmataUtilizator.Enter += new System.EventHandler(this.control_Enter);
            this.tbParolaConfirmataUtilizator.Leave += new System.EventHandler(this.control_Leave);
            this.tbParolaConfirmataUtilizator.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbParolaConfirmataUtilizator.MouseLeave += new System.EventHandler(this.control_Leave);
            this.tbParolaConfirmataUtilizator.Validating += new System.ComponentModel.CancelEventHandler(this.tbParolaConfirmataUtilizator_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "Confirmare parolă";
            // 
            // tbParolaUtilizator
            // 
            this.tbParolaUtilizator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbParolaUtilizator.Location = new System.Drawing.Point(103, 45);
            this.tbParolaUtilizator.Name = "tbParolaUtilizator";
            this.tbParolaUtilizator.PasswordChar = '●';
            this.tbParolaUtilizator.Size = new System.Drawing.Size(137, 20);
            this.tbParolaUtilizator.TabIndex = 1;
            this.tbParolaUtilizator.Enter += new System.EventHandler(this.control_Enter);
            this.tbParolaUtilizator.Leave += new System.EventHandler(this.control_Leave);
            this.tbParolaUtilizator.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbParolaUtilizator.MouseLeave += new System.EventHandler(this.control_Leave);
            this.tbParolaUtilizator.Validating += new System.ComponentModel.CancelEventHandler(this.tbParolaUtilizator_Validating);
            // 
            // tbNumeUtilizator
            // 
            this.tbNumeUtilizator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbNumeUtilizator.Location = new System.Drawing.Point(103, 19);
            this.tbNumeUtilizator.Name = "tbNumeUtilizator";
            this.tbNumeUtilizator.Size = new System.Drawing.Size(137, 20);
            this.tbNumeUtilizator.TabIndex = 0;
            this.tbNumeUtilizator.Enter += new System.EventHandler(this.control_Enter);
            this.tbNumeUtilizator.Leave += new System.EventHandler(this.control_Leave);
            this.tbNumeUtilizator.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbNumeUtilizator.MouseLeave += new System.EventHandler(this.control_Leave);
            this.tbNumeUtilizator.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeUtilizator_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(6, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 13);
            this.label10.TabIndex = 48;
            this.label10.Text = "Nume de utilizator";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(6, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 49;
            this.label11.Text = "Parolă";
            // 
            // btnAcceptaAMUtilizator
            // 
            this.btnAcceptaAMUtilizator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAcceptaAMUtilizator.Image = Properties.Resources.accepta;
            this.btnAcceptaAMUtilizator.Location = new System.Drawing.Point(184, 97);
            this.btnAcceptaAMUtilizator.Name = "btnAcceptaAMUtilizator";
            this.btnAcceptaAMUtilizator.Size = new System.Drawing.Size(32, 32);
            this.btnAcceptaAMUtilizator.TabIndex = 4;
            this.btnAcceptaAMUtilizator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAcceptaAMUtilizator.UseVisualStyleBackColor = true;
            this.btnAcceptaAMUtilizator.Click += new System.EventHandler(this.btnAcceptaAMUtilizator_Click);
            this.btnAcceptaAMUtilizator.Enter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAMUtilizator.Leave += new System.EventHandler(this.control_Leave);
            this.btnAcceptaAMUtilizator.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAMUtilizator.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tabPageAntetSubsol
            // 
            this.tabPageAntetSubsol.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAntetSubsol.Controls.Add(this.rbSubsol);
            this.tabPageAntetSubsol.Controls.Add(this.rbAntet);
            this.tabPageAntetSubsol.Controls.Add(this.btnStergeAntet);
            this.tabPageAntetSubsol.Controls.Add(this.gbAntetSubsol);
            this.tabPageAntetSubsol.Controls.Add(this.btnIncarcaAntet);
            this.tabPageAntetSubsol.Location = new System.Drawing.Point(4, 22);
            this.tabPageAntetSubsol.Name = "tabPageAntetSubsol";
            this.tabPageAntetSubsol.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAntetSubsol.Size = new System.Drawing.Size(952, 526);
            this.tabPageAntetSubsol.TabIndex = 2;
            this.tabPageAntetSubsol.Text = "Antet și subsol";
            // 
            // rbSubsol
            // 
            this.rbSubsol.AutoSize = true;
            this.rbSubsol.Location = new System.Drawing.Point(66, 13);
            this.rbSubsol.Name = "rbSubsol";
            this.rbSubsol.Size = new System.Drawing.Size(55, 17);
            this.rbSubsol.TabIndex = 15;
            this.rbSubsol.Text = "subsol";
            this.rbSubsol.UseVisualStyleBackColor = true;
            this.rbSubsol.Enter += new System.EventHandler(this.control_Enter);
            this.rbSubsol.Leave += new System.EventHandler(this.control_Leave);
            this.rbSubsol.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbSubsol.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbAntet
            // 
            this.rbAntet.AutoSize = true;
            this.rbAntet.Checked = true;
            this.rbAntet.Location = new System.Drawing.Point(11, 13);
            this.rbAntet.Name = "rbAntet";
            this.rbAntet.Size = new System.Drawing.Size(49, 17);
            this.rbAntet.TabIndex = 14;
            this.rbAntet.TabStop = true;
            this.rbAntet.Text = "antet";
            this.rbAntet.UseVisualStyleBackColor = true;
            this.rbAntet.CheckedChanged += new System.EventHandler(this.rbAntet_CheckedChanged);
            this.rbAntet.Enter += new System.EventHandler(this.control_Enter);
            this.rbAntet.Leave += new System.EventHandler(this.control_Leave);
            this.rbAntet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbAntet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnStergeAntet
            // 
            this.btnStergeAntet.Image = Properties.Resources.elimina;
            this.btnStergeAntet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStergeAntet.Location = new System.Drawing.Point(243, 6);
            this.btnStergeAntet.Name = "btnStergeAntet";
            this.btnStergeAntet.Size = new System.Drawing.Size(110, 30);
            this.btnStergeAntet.TabIndex = 11;
            this.btnStergeAntet.Text = "Șterge antet";
            this.btnStergeAntet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStergeAntet.UseVisualStyleBackColor = true;
            this.btnStergeAntet.Click += new System.EventHandler(this.btnSterge_Click);
            this.btnStergeAntet.Enter += new System.EventHandler(this.control_Enter);
            this.btnStergeAntet.Leave += new System.EventHandler(this.control_Leave);
            this.btnStergeAntet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnStergeAntet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // gbAntetSubsol
            // 
            this.gbAntetSubsol.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                 | System.Windows.Forms.AnchorStyles.Left)
                                                                                | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAntetSubsol.Controls.Add(this.pbAntetSubsol);
            this.gbAntetSubsol.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbAntetSubsol.Location = new System.Drawing.Point(11, 42);
            this.gbAntetSubsol.Name = "gbAntetSubsol";
            this.gbAntetSubsol.Size = new System.Drawing.Size(733, 478);
            this.gbAntetSubsol.TabIndex = 12;
            this.gbAntetSubsol.TabStop = false;
            this.gbAntetSubsol.Text = "Antetul curent";
            // 
            // pbAntetSubsol
            // 
            this.pbAntetSubsol.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                 | System.Windows.Forms.AnchorStyles.Left)
                                                                                | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAntetSubsol.Location = new System.Drawing.Point(6, 19);
            this.pbAntetSubsol.Name = "pbAntetSubsol";
            this.pbAntetSubsol.Size = new System.Drawing.Size(721, 453);
            this.pbAntetSubsol.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAntetSubsol.TabIndex = 1;
            this.pbAntetSubsol.TabStop = false;
            // 
            // btnIncarcaAntet
            // 
            this.btnIncarcaAntet.Image = Properties.Resources.adauga;
            this.btnIncarcaAntet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIncarcaAntet.Location = new System.Drawing.Point(127, 6);
            this.btnIncarcaAntet.Name = "btnIncarcaAntet";
            this.btnIncarcaAntet.Size = new System.Drawing.Size(110, 30);
            this.btnIncarcaAntet.TabIndex = 10;
            this.btnIncarcaAntet.Text = "Încarcă antet";
            this.btnIncarcaAntet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIncarcaAntet.UseVisualStyleBackColor = true;
            this.btnIncarcaAntet.Click += new System.EventHandler(this.btnIncarca_Click);
            this.btnIncarcaAntet.Enter += new System.EventHandler(this.control_Enter);
            this.btnIncarcaAntet.Leave += new System.EventHandler(this.control_Leave);
            this.btnIncarcaAntet.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnIncarcaAntet.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tabPageCabinetSocietate
            // 
            this.tabPageCabinetSocietate.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCabinetSocietate.Controls.Add(this.groupBox4);
            this.tabPageCabinetSocietate.Controls.Add(this.groupBoxDetalii);
            this.tabPageCabinetSocietate.Location = new System.Drawing.Point(4, 22);
            this.tabPageCabinetSocietate.Name = "tabPageCabinetSocietate";
            this.tabPageCabinetSocietate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCabinetSocietate.Size = new System.Drawing.Size(952, 526);
            this.tabPageCabinetSocietate.TabIndex = 1;
            this.tabPageCabinetSocietate.Text = "Cabinet/societate";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                             | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.tbaAdresaDeCorespondenta);
            this.groupBox4.Controls.Add(this.tbaSediu);
            this.groupBox4.Controls.Add(this.tabControlDetaliiSocietate);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.cbTipSP);
            this.groupBox4.Controls.Add(this.radioButtonSP);
            this.groupBox4.Controls.Add(this.tbBanca);
            this.groupBox4.Controls.Add(this.radioButtonCI);
            this.groupBox4.Controls.Add(this.tbCont);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.tbWeb);
            this.groupBox4.Controls.Add(this.tbDenumire);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.labelDenumire);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.cbCIF);
            this.groupBox4.Controls.Add(this.tbEmail);
            this.groupBox4.Controls.Add(this.labelNrMatricol);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.tbCIF);
            this.groupBox4.Controls.Add(this.tbFax);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.tbNrInreg);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.tbTelefon);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(738, 514);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Informații cabinet individual/societate civilă profesională";
            // 
            // tbaAdresaDeCorespondenta
            // 
            this.tbaAdresaDeCorespondenta.Adresa = null;
            this.tbaAdresaDeCorespondenta.Location = new System.Drawing.Point(126, 143);
            this.tbaAdresaDeCorespondenta.Name = "tbaAdresaDeCorespondenta";
            this.tbaAdresaDeCorespondenta.Size = new System.Drawing.Size(300, 20);
            this.tbaAdresaDeCorespondenta.TabIndex = 8;
            this.tbaAdresaDeCorespondenta.Enter += new System.EventHandler(this.control_Enter);
            this.tbaAdresaDeCorespondenta.Leave += new System.EventHandler(this.control_Leave);
            this.tbaAdresaDeCorespondenta.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbaAdresaDeCorespondenta.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbaSediu
            // 
            this.tbaSediu.Adresa = null;
            this.tbaSediu.Location = new System.Drawing.Point(126, 115);
            this.tbaSediu.Name = "tbaSediu";
            this.tbaSediu.Size = new System.Drawing.Size(300, 20);
            this.tbaSediu.TabIndex = 7;
            this.tbaSediu.Enter += new System.EventHandler(this.control_Enter);
            this.tbaSediu.Leave += new System.EventHandler(this.control_Leave);
            this.tbaSediu.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbaSediu.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tabControlDetaliiSocietate
            // 
            this.tabControlDetaliiSocietate.Controls.Add(this.tabPageAsociatiPracticieni);
            this.tabControlDetaliiSocietate.Controls.Add(this.tabPageSediiProcesuale);
            this.tabControlDetaliiSocietate.Controls.Add(this.tabPageReprezentantiBPI);
            this.tabControlDetaliiSocietate.Controls.Add(this.tabPageReprezentantiSJAN);
            this.tabControlDetaliiSocietate.Location = new System.Drawing.Point(9, 328);
            this.tabControlDetaliiSocietate.Name = "tabControlDetaliiSocietate";
            this.tabControlDetaliiSocietate.SelectedIndex = 0;
            this.tabControlDetaliiSocietate.Size = new System.Drawing.Size(422, 180);
            this.tabControlDetaliiSocietate.TabIndex = 15;
            // 
            // tabPageAsociatiPracticieni
            // 
            this.tabPageAsociatiPracticieni.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAsociatiPracticieni.Controls.Add(this.cbStatutPractician);
            this.tabPageAsociatiPracticieni.Controls.Add(this.tbNumePractician);
            this.tabPageAsociatiPracticieni.Controls.Add(this.lblNumePractician);
            this.tabPageAsociatiPracticieni.Controls.Add(this.btnAcceptaAMPractician);
            this.tabPageAsociatiPracticieni.Controls.Add(this.btnRenuntaAMPractician);
            this.tabPageAsociatiPracticieni.Controls.Add(this.btnModificaPractician);
            this.tabPageAsociatiPracticieni.Controls.Add(this.lbPracticieni);
            this.tabPageAsociatiPracticieni.Controls.Add(this.btnAdaugaPractician);
            this.tabPageAsociatiPracticieni.Controls.Add(this.btnEliminaPractician);
            this.tabPageAsociatiPracticieni.Controls.Add(this.label28);
            this.tabPageAsociatiPracticieni.Location = new System.Drawing.Point(4, 22);
            this.tabPageAsociatiPracticieni.Name = "tabPageAsociatiPracticieni";
            this.tabPageAsociatiPracticieni.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAsociatiPracticieni.Size = new System.Drawing.Size(414, 154);
            this.tabPageAsociatiPracticieni.TabIndex = 1;
            this.tabPageAsociatiPracticieni.Text = "Asociați/practicieni";
            // 
            // cbStatutPractician
            // 
            this.cbStatutPractician.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatutPractician.FormattingEnabled = true;
            this.cbStatutPractician.Items.AddRange(new object[] {
            "Asociat coordonator",
            "Practician în insolvență"});
            this.cbStatutPractician.Location = new System.Drawing.Point(211, 127);
            this.cbStatutPractician.Name = "cbStatutPractician";
            this.cbStatutPractician.Size = new System.Drawing.Size(121, 21);
            this.cbStatutPractician.TabIndex = 23;
            this.cbStatutPractician.Visible = false;
            this.cbStatutPractician.Enter += new System.EventHandler(this.control_Enter);
            this.cbStatutPractician.Leave += new System.EventHandler(this.control_Leave);
            this.cbStatutPractician.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbStatutPractician.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbNumePractician
            // 
            this.tbNumePractician.Location = new System.Drawing.Point(45, 128);
            this.tbNumePractician.Name = "tbNumePractician";
            this.tbNumePractician.Size = new System.Drawing.Size(150, 20);
            this.tbNumePractician.TabIndex = 22;
            this.tbNumePractician.Visible = false;
            this.tbNumePractician.Enter += new System.EventHandler(this.control_Enter);
            this.tbNumePractician.Leave += new System.EventHandler(this.control_Leave);
            this.tbNumePractician.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbNumePractician.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // lblNumePractician
            // 
            this.lblNumePractician.AutoSize = true;
            this.lblNumePractician.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNumePractician.Location = new System.Drawing.Point(10, 131);
            this.lblNumePractician.Name = "lblNumePractician";
            this.lblNumePractician.Size = new System.Drawing.Size(35, 13);
            this.lblNumePractician.TabIndex = 21;
            this.lblNumePractician.Text = "Nume";
            this.lblNumePractician.Visible = false;
            // 
            // btnAcceptaAMPractician
            // 
            this.btnAcceptaAMPractician.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAcceptaAMPractician.Image = Properties.Resources.accepta;
            this.btnAcceptaAMPractician.Location = new System.Drawing.Point(338, 120);
            this.btnAcceptaAMPractician.Name = "btnAcceptaAMPractician";
            this.btnAcceptaAMPractician.Size = new System.Drawing.Size(32, 32);
            this.btnAcceptaAMPractician.TabIndex = 20;
            this.btnAcceptaAMPractician.UseVisualStyleBackColor = true;
            this.btnAcceptaAMPractician.Visible = false;
            this.btnAcceptaAMPractician.Click += new System.EventHandler(this.btnAcceptaAMPractician_Click);
            this.btnAcceptaAMPractician.Enter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAMPractician.Leave += new System.EventHandler(this.control_Leave);
            this.btnAcceptaAMPractician.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAMPractician.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnRenuntaAMPractician
            // 
            this.btnRenuntaAMPractician.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRenuntaAMPractician.Image = Properties.Resources.renunta;
            this.btnRenuntaAMPractician.Location = new System.Drawing.Point(376, 120);
            this.btnRenuntaAMPractician.Name = "btnRenuntaAMPractician";
            this.btnRenuntaAMPractician.Size = new System.Drawing.Size(32, 32);
            this.btnRenuntaAMPractician.TabIndex = 19;
            this.btnRenuntaAMPractician.UseVisualStyleBackColor = true;
            this.btnRenuntaAMPractician.Visible = false;
            this.btnRenuntaAMPractician.Click += new System.EventHandler(this.btnRenuntaAMPractician_Click);
            this.btnRenuntaAMPractician.Enter += new System.EventHandler(this.control_Enter);
            this.btnRenuntaAMPractician.Leave += new System.EventHandler(this.control_Leave);
            this.btnRenuntaAMPractician.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnRenuntaAMPractician.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnModificaPractician
            // 
            this.btnModificaPractician.Image = Properties.Resources.modifica;
            this.btnModificaPractician.Location = new System.Drawing.Point(338, 44);
            this.btnModificaPractician.Name = "btnModificaPractician";
            this.btnModificaPractician.Size = new System.Drawing.Size(32, 32);
            this.btnModificaPractician.TabIndex = 2;
            this.btnModificaPractician.UseVisualStyleBackColor = true;
            this.btnModificaPractician.Click += new System.EventHandler(this.btnModificaPractician_Click);
            this.btnModificaPractician.Enter += new System.EventHandler(this.control_Enter);
            this.btnModificaPractician.Leave += new System.EventHandler(this.control_Leave);
            this.btnModificaPractician.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnModificaPractician.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // lbPracticieni
            // 
            this.lbPracticieni.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbPracticieni.FormattingEnabled = true;
            this.lbPracticieni.Location = new System.Drawing.Point(45, 6);
            this.lbPracticieni.Name = "lbPracticieni";
            this.lbPracticieni.Size = new System.Drawing.Size(287, 108);
            this.lbPracticieni.TabIndex = 0;
            this.lbPracticieni.DoubleClick += new System.EventHandler(this.lbPracticieni_DoubleClick);
            this.lbPracticieni.Enter += new System.EventHandler(this.control_Enter);
            this.lbPracticieni.Leave += new System.EventHandler(this.control_Leave);
            this.lbPracticieni.MouseEnter += new System.EventHandler(this.control_Enter);
            this.lbPracticieni.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnAdaugaPractician
            // 
            this.btnAdaugaPractician.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdaugaPractician.Image = Properties.Resources.adauga;
            this.btnAdaugaPractician.Location = new System.Drawing.Point(338, 6);
            this.btnAdaugaPractician.Name = "btnAdaugaPractician";
            this.btnAdaugaPractician.Size = new System.Drawing.Size(32, 32);
            this.btnAdaugaPractician.TabIndex = 3;
            this.btnAdaugaPractician.UseVisualStyleBackColor = true;
            this.btnAdaugaPractician.Click += new System.EventHandler(this.buttonAdaugaAsociatPractician_Click);
            this.btnAdaugaPractician.Enter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaPractician.Leave += new System.EventHandler(this.control_Leave);
            this.btnAdaugaPractician.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaPractician.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnEliminaPractician
            // 
            this.btnEliminaPractician.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEliminaPractician.Image = Properties.Resources.elimina;
            this.btnEliminaPractician.Location = new System.Drawing.Point(338, 82);
            this.btnEliminaPractician.Name = "btnEliminaPractician";
            this.btnEliminaPractician.Size = new System.Drawing.Size(32, 32);
            this.btnEliminaPractician.TabIndex = 1;
            this.btnEliminaPractician.UseVisualStyleBackColor = true;
            this.btnEliminaPractician.Click += new System.EventHandler(this.buttonEliminaAsociatPractician_Click);
            this.btnEliminaPractician.Enter += new System.EventHandler(this.control_Enter);
            this.btnEliminaPractician.Leave += new System.EventHandler(this.control_Leave);
            this.btnEliminaPractician.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnEliminaPractician.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(4, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 13);
            this.label28.TabIndex = 8;
            this.label28.Text = "Listă";
            // 
            // tabPageSediiProcesuale
            // 
            this.tabPageSediiProcesuale.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSediiProcesuale.Controls.Add(this.btnModificaSediuProcesual);
            this.tabPageSediiProcesuale.Controls.Add(this.lbSediiProcesuale);
            this.tabPageSediiProcesuale.Controls.Add(this.btnAdaugaSediuProcesual);
            this.tabPageSediiProcesuale.Controls.Add(this.btnEliminaSediuProcesual);
            this.tabPageSediiProcesuale.Controls.Add(this.label3);
            this.tabPageSediiProcesuale.Location = new System.Drawing.Point(4, 22);
            this.tabPageSediiProcesuale.Name = "tabPageSediiProcesuale";
            this.tabPageSediiProcesuale.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSediiProcesuale.Size = new System.Drawing.Size(414, 154);
            this.tabPageSediiProcesuale.TabIndex = 0;
            this.tabPageSediiProcesuale.Text = "Sedii procesuale";
            // 
            // btnModificaSediuProcesual
            // 
            this.btnModificaSediuProcesual.Image = Properties.Resources.modifica;
            this.btnModificaSediuProcesual.Location = new System.Drawing.Point(338, 44);
            this.btnModificaSediuProcesual.Name = "btnModificaSediuProcesual";
            this.btnModificaSediuProcesual.Size = new System.Drawing.Size(32, 32);
            this.btnModificaSediuProcesual.TabIndex = 16;
            this.btnModificaSediuProcesual.UseVisualStyleBackColor = true;
            this.btnModificaSediuProcesual.Click += new System.EventHandler(this.btnModificaSediuProcesual_Click);
            this.btnModificaSediuProcesual.Enter += new System.EventHandler(this.control_Enter);
            this.btnModificaSediuProcesual.Leave += new System.EventHandler(this.control_Leave);
            this.btnModificaSediuProcesual.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnModificaSediuProcesual.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // lbSediiProcesuale
            // 
            this.lbSediiProcesuale.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbSediiProcesuale.FormattingEnabled = true;
            this.lbSediiProcesuale.Location = new System.Drawing.Point(45, 6);
            this.lbSediiProcesuale.Name = "lbSediiProcesuale";
            this.lbSediiProcesuale.Size = new System.Drawing.Size(287, 134);
            this.lbSediiProcesuale.TabIndex = 10;
            this.lbSediiProcesuale.DoubleClick += new System.EventHandler(this.lbSediiProcesuale_DoubleClick);
            this.lbSediiProcesuale.Enter += new System.EventHandler(this.control_Enter);
            this.lbSediiProcesuale.Leave += new System.EventHandler(this.control_Leave);
            this.lbSediiProcesuale.MouseEnter += new System.EventHandler(this.control_Enter);
            this.lbSediiProcesuale.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnAdaugaSediuProcesual
            // 
            this.btnAdaugaSediuProcesual.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdaugaSediuProcesual.Image = Properties.Resources.adauga;
            this.btnAdaugaSediuProcesual.Location = new System.Drawing.Point(338, 6);
            this.btnAdaugaSediuProcesual.Name = "btnAdaugaSediuProcesual";
            this.btnAdaugaSediuProcesual.Size = new System.Drawing.Size(32, 32);
            this.btnAdaugaSediuProcesual.TabIndex = 12;
            this.btnAdaugaSediuProcesual.UseVisualStyleBackColor = true;
            this.btnAdaugaSediuProcesual.Click += new System.EventHandler(this.btnAdaugaSediuProcesual_Click);
            this.btnAdaugaSediuProcesual.Enter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaSediuProcesual.Leave += new System.EventHandler(this.control_Leave);
            this.btnAdaugaSediuProcesual.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaSediuProcesual.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnEliminaSediuProcesual
            // 
            this.btnEliminaSediuProcesual.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEliminaSediuProcesual.Image = Properties.Resources.elimina;
            this.btnEliminaSediuProcesual.Location = new System.Drawing.Point(338, 82);
            this.btnEliminaSediuProcesual.Name = "btnEliminaSediuProcesual";
            this.btnEliminaSediuProcesual.Size = new System.Drawing.Size(32, 32);
            this.btnEliminaSediuProcesual.TabIndex = 13;
            this.btnEliminaSediuProcesual.UseVisualStyleBackColor = true;
            this.btnEliminaSediuProcesual.Click += new System.EventHandler(this.btnEliminaSediuProcesual_Click);
            this.btnEliminaSediuProcesual.Enter += new System.EventHandler(this.control_Enter);
            this.btnEliminaSediuProcesual.Leave += new System.EventHandler(this.control_Leave);
            this.btnEliminaSediuProcesual.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnEliminaSediuProcesual.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(4, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Listă";
            // 
            // tabPageReprezentantiBPI
            // 
            this.tabPageReprezentantiBPI.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageReprezentantiBPI.Controls.Add(this.tbNumeBPI);
            this.tabPageReprezentantiBPI.Controls.Add(this.lblNumeBPI);
            this.tabPageReprezentantiBPI.Controls.Add(this.btnAcceptaAMBPI);
            this.tabPageReprezentantiBPI.Controls.Add(this.btnRenuntaAMBPI);
            this.tabPageReprezentantiBPI.Controls.Add(this.btnModificaReprezentantBPI);
            this.tabPageReprezentantiBPI.Controls.Add(this.lbReprezentantiBPI);
            this.tabPageReprezentantiBPI.Controls.Add(this.btnAdaugaReprezentantBPI);
            this.tabPageReprezentantiBPI.Controls.Add(this.btnEliminaReprezentantBPI);
            this.tabPageReprezentantiBPI.Controls.Add(this.label29);
            this.tabPageReprezentantiBPI.Location = new System.Drawing.Point(4, 22);
            this.tabPageReprezentantiBPI.Name = "tabPageReprezentantiBPI";
            this.tabPageReprezentantiBPI.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReprezentantiBPI.Size = new System.Drawing.Size(414, 154);
            this.tabPageReprezentantiBPI.TabIndex = 2;
            this.tabPageReprezentantiBPI.Text = "Reprezentanți BPI";
            // 
            // tbNumeBPI
            // 
            this.tbNumeBPI.Location = new System.Drawing.Point(45, 128);
            this.tbNumeBPI.Name = "tbNumeBPI";
            this.tbNumeBPI.Size = new System.Drawing.Size(287, 20);
            this.tbNumeBPI.TabIndex = 26;
            this.tbNumeBPI.Visible = false;
            // 
            // lblNumeBPI
            // 
            this.lblNumeBPI.AutoSize = true;
            this.lblNumeBPI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNumeBPI.Location = new System.Drawing.Point(10, 131);
            this.lblNumeBPI.Name = "lblNumeBPI";
            this.lblNumeBPI.Size = new System.Drawing.Size(35, 13);
            this.lblNumeBPI.TabIndex = 25;
            this.lblNumeBPI.Text = "Nume";
            this.lblNumeBPI.Visible = false;
            // 
            // btnAcceptaAMBPI
            // 
            this.btnAcceptaAMBPI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAcceptaAMBPI.Image = Properties.Resources.accepta;
            this.btnAcceptaAMBPI.Location = new System.Drawing.Point(338, 120);
            this.btnAcceptaAMBPI.Name = "btnAcceptaAMBPI";
            this.btnAcceptaAMBPI.Size = new System.Drawing.Size(32, 32);
            this.btnAcceptaAMBPI.TabIndex = 24;
            this.btnAcceptaAMBPI.UseVisualStyleBackColor = true;
            this.btnAcceptaAMBPI.Visible = false;
            this.btnAcceptaAMBPI.Click += new System.EventHandler(this.btnAcceptaAMBPI_Click);
            // 
            // btnRenuntaAMBPI
            // 
            this.btnRenuntaAMBPI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRenuntaAMBPI.Image = Properties.Resources.renunta;
            this.btnRenuntaAMBPI.Location = new System.Drawing.Point(376, 120);
            this.btnRenuntaAMBPI.Name = "btnRenuntaAMBPI";
            this.btnRenuntaAMBPI.Size = new System.Drawing.Size(32, 32);
            this.btnRenuntaAMBPI.TabIndex = 23;
            this.btnRenuntaAMBPI.UseVisualStyleBackColor = true;
            this.btnRenuntaAMBPI.Visible = false;
            this.btnRenuntaAMBPI.Click += new System.EventHandler(this.btnRenuntaAMBPI_Click);
            // 
            // btnModificaReprezentantBPI
            // 
            this.btnModificaReprezentantBPI.Image = Properties.Resources.modifica;
            this.btnModificaReprezentantBPI.Location = new System.Drawing.Point(338, 44);
            this.btnModificaReprezentantBPI.Name = "btnModificaReprezentantBPI";
            this.btnModificaReprezentantBPI.Size = new System.Drawing.Size(32, 32);
            this.btnModificaReprezentantBPI.TabIndex = 21;
            this.btnModificaReprezentantBPI.UseVisualStyleBackColor = true;
            this.btnModificaReprezentantBPI.Click += new System.EventHandler(this.btnModificaReprezentantBPI_Click);
            // 
            // lbReprezentantiBPI
            // 
            this.lbReprezentantiBPI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbReprezentantiBPI.FormattingEnabled = true;
            this.lbReprezentantiBPI.Location = new System.Drawing.Point(45, 6);
            this.lbReprezentantiBPI.Name = "lbReprezentantiBPI";
            this.lbReprezentantiBPI.Size = new System.Drawing.Size(287, 108);
            this.lbReprezentantiBPI.TabIndex = 17;
            this.lbReprezentantiBPI.DoubleClick += new System.EventHandler(this.lbReprezentantiBPI_DoubleClick);
            this.lbReprezentantiBPI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbReprezentantiBPI_KeyDown);
            // 
            // btnAdaugaReprezentantBPI
            // 
            this.btnAdaugaReprezentantBPI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdaugaReprezentantBPI.Image = Properties.Resources.adauga;
            this.btnAdaugaReprezentantBPI.Location = new System.Drawing.Point(338, 6);
            this.btnAdaugaReprezentantBPI.Name = "btnAdaugaReprezentantBPI";
            this.btnAdaugaReprezentantBPI.Size = new System.Drawing.Size(32, 32);
            this.btnAdaugaReprezentantBPI.TabIndex = 18;
            this.btnAdaugaReprezentantBPI.UseVisualStyleBackColor = true;
            this.btnAdaugaReprezentantBPI.Click += new System.EventHandler(this.btnAdaugaReprezentantBPI_Click);
            // 
            // btnEliminaReprezentantBPI
            // 
            this.btnEliminaReprezentantBPI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEliminaReprezentantBPI.Image = Properties.Resources.elimina;
            this.btnEliminaReprezentantBPI.Location = new System.Drawing.Point(338, 82);
            this.btnEliminaReprezentantBPI.Name = "btnEliminaReprezentantBPI";
            this.btnEliminaReprezentantBPI.Size = new System.Drawing.Size(32, 32);
            this.btnEliminaReprezentantBPI.TabIndex = 19;
            this.btnEliminaReprezentantBPI.UseVisualStyleBackColor = true;
            this.btnEliminaReprezentantBPI.Click += new System.EventHandler(this.btnEliminaReprezentantBPI_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label29.Location = new System.Drawing.Point(4, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 13);
            this.label29.TabIndex = 20;
            this.label29.Text = "Listă";
            // 
            // tabPageReprezentantiSJAN
            // 
            this.tabPageReprezentantiSJAN.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageReprezentantiSJAN.Controls.Add(this.gbAMSJAN);
            this.tabPageReprezentantiSJAN.Controls.Add(this.btnEliminaSJAN);
            this.tabPageReprezentantiSJAN.Controls.Add(this.btnAdaugaSJAN);
            this.tabPageReprezentantiSJAN.Controls.Add(this.btnModificaSJAN);
            this.tabPageReprezentantiSJAN.Controls.Add(this.dgvSJAN);
            this.tabPageReprezentantiSJAN.Location = new System.Drawing.Point(4, 22);
            this.tabPageReprezentantiSJAN.Name = "tabPageReprezentantiSJAN";
            this.tabPageReprezentantiSJAN.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReprezentantiSJAN.Size = new System.Drawing.Size(414, 154);
            this.tabPageReprezentantiSJAN.TabIndex = 3;
            this.tabPageReprezentantiSJAN.Text = "Reprezentanți SJAN";
            // 
            // gbAMSJAN
            // 
            this.gbAMSJAN.Controls.Add(this.tbEmailSJAN);
            this.gbAMSJAN.Controls.Add(this.label27);
            this.gbAMSJAN.Controls.Add(this.btnRenuntaAMSJAN);
            this.gbAMSJAN.Controls.Add(this.tbTelefonSJAN);
            this.gbAMSJAN.Controls.Add(this.label4);
            this.gbAMSJAN.Controls.Add(this.tbCalitateSJAN);
            this.gbAMSJAN.Controls.Add(this.tbNumeSJAN);
            this.gbAMSJAN.Controls.Add(this.label24);
            this.gbAMSJAN.Controls.Add(this.label25);
            this.gbAMSJAN.Controls.Add(this.btnAcceptaAMSJAN);
            this.gbAMSJAN.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbAMSJAN.Location = new System.Drawing.Point(0, 2);
            this.gbAMSJAN.Name = "gbAMSJAN";
            this.gbAMSJAN.Size = new System.Drawing.Size(263, 149);
            this.gbAMSJAN.TabIndex = 7;
            this.gbAMSJAN.TabStop = false;
            this.gbAMSJAN.Text = "Adaugă reprezentant";
            this.gbAMSJAN.Visible = false;
            // 
            // tbEmailSJAN
            // 
            this.tbEmailSJAN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbEmailSJAN.Location = new System.Drawing.Point(103, 89);
            this.tbEmailSJAN.Name = "tbEmailSJAN";
            this.tbEmailSJAN.Size = new System.Drawing.Size(137, 20);
            this.tbEmailSJAN.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label27.Location = new System.Drawing.Point(6, 100);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 13);
            this.label27.TabIndex = 55;
            this.label27.Text = "E-mail";
            // 
            // btnRenuntaAMSJAN
            // 
            this.btnRenuntaAMSJAN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRenuntaAMSJAN.Image = Properties.Resources.renunta;
            this.btnRenuntaAMSJAN.Location = new System.Drawing.Point(208, 115);
            this.btnRenuntaAMSJAN.Name = "btnRenuntaAMSJAN";
            this.btnRenuntaAMSJAN.Size = new System.Drawing.Size(32, 32);
            this.btnRenuntaAMSJAN.TabIndex = 5;
            this.btnRenuntaAMSJAN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRenuntaAMSJAN.UseVisualStyleBackColor = true;
            this.btnRenuntaAMSJAN.Click += new System.EventHandler(this.btnRenuntaAMSJAN_Click);
            // 
            // tbTelefonSJAN
            // 
            this.tbTelefonSJAN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbTelefonSJAN.Location = new System.Drawing.Point(103, 63);
            this.tbTelefonSJAN.Name = "tbTelefonSJAN";
            this.tbTelefonSJAN.Size = new System.Drawing.Size(137, 20);
            this.tbTelefonSJAN.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(6, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "Telefon";
            // 
            // tbCalitateSJAN
            // 
            this.tbCalitateSJAN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbCalitateSJAN.Location = new System.Drawing.Point(103, 39);
            this.tbCalitateSJAN.Name = "tbCalitateSJAN";
            this.tbCalitateSJAN.Size = new System.Drawing.Size(137, 20);
            this.tbCalitateSJAN.TabIndex = 1;
            // 
            // tbNumeSJAN
            // 
            this.tbNumeSJAN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbNumeSJAN.Location = new System.Drawing.Point(103, 15);
            this.tbNumeSJAN.Name = "tbNumeSJAN";
            this.tbNumeSJAN.Size = new System.Drawing.Size(137, 20);
            this.tbNumeSJAN.TabIndex = 0;
            this.tbNumeSJAN.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeSJAN_Validating);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Location = new System.Drawing.Point(6, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 13);
            this.label24.TabIndex = 48;
            this.label24.Text = "Nume";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label25.Location = new System.Drawing.Point(6, 48);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(42, 13);
            this.label25.TabIndex = 49;
            this.label25.Text = "Calitate";
            // 
            // btnAcceptaAMSJAN
            // 
            this.btnAcceptaAMSJAN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAcceptaAMSJAN.Image = Properties.Resources.accepta;
            this.btnAcceptaAMSJAN.Location = new System.Drawing.Point(170, 115);
            this.btnAcceptaAMSJAN.Name = "btnAcceptaAMSJAN";
            this.btnAcceptaAMSJAN.Size = new System.Drawing.Size(32, 32);
            this.btnAcceptaAMSJAN.TabIndex = 4;
            this.btnAcceptaAMSJAN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAcceptaAMSJAN.UseVisualStyleBackColor = true;
            this.btnAcceptaAMSJAN.Click += new System.EventHandler(this.btnAcceptaAMSJAN_Click);
            // 
            // btnEliminaSJAN
            // 
            this.btnEliminaSJAN.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminaSJAN.Image = Properties.Resources.elimina;
            this.btnEliminaSJAN.Location = new System.Drawing.Point(376, 82);
            this.btnEliminaSJAN.Name = "btnEliminaSJAN";
            this.btnEliminaSJAN.Size = new System.Drawing.Size(32, 32);
            this.btnEliminaSJAN.TabIndex = 6;
            this.btnEliminaSJAN.UseVisualStyleBackColor = true;
            this.btnEliminaSJAN.Click += new System.EventHandler(this.btnEliminaSJAN_Click);
            // 
            // btnAdaugaSJAN
            // 
            this.btnAdaugaSJAN.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdaugaSJAN.Image = Properties.Resources.adauga;
            this.btnAdaugaSJAN.Location = new System.Drawing.Point(376, 6);
            this.btnAdaugaSJAN.Name = "btnAdaugaSJAN";
            this.btnAdaugaSJAN.Size = new System.Drawing.Size(32, 32);
            this.btnAdaugaSJAN.TabIndex = 4;
            this.btnAdaugaSJAN.UseVisualStyleBackColor = true;
            this.btnAdaugaSJAN.Click += new System.EventHandler(this.btnAdaugaSJAN_Click);
            // 
            // btnModificaSJAN
            // 
            this.btnModificaSJAN.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificaSJAN.Image = Properties.Resources.modifica;
            this.btnModificaSJAN.Location = new System.Drawing.Point(376, 44);
            this.btnModificaSJAN.Name = "btnModificaSJAN";
            this.btnModificaSJAN.Size = new System.Drawing.Size(32, 32);
            this.btnModificaSJAN.TabIndex = 5;
            this.btnModificaSJAN.UseVisualStyleBackColor = true;
            this.btnModificaSJAN.Click += new System.EventHandler(this.btnModificaSJAN_Click);
            // 
            // dgvSJAN
            // 
            this.dgvSJAN.AllowUserToAddRows = false;
            this.dgvSJAN.AllowUserToDeleteRows = false;
            this.dgvSJAN.AllowUserToResizeColumns = false;
            this.dgvSJAN.AllowUserToResizeRows = false;
            this.dgvSJAN.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                           | System.Windows.Forms.AnchorStyles.Left)
                                                                          | System.Windows.Forms.AnchorStyles.Right)));
            cellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle7.BackColor = System.Drawing.SystemColors.Control;
            cellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            cellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSJAN.ColumnHeadersDefaultCellStyle = cellStyle7;
            this.dgvSJAN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSJAN.Columns.AddRange(new DataGridViewColumn[] {
            this.reprezentantSJAN,
            this.numeSJAN,
            this.calitateSJAN,
            this.telefonSJAN,
            this.emailSJAN});
            cellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle8.BackColor = System.Drawing.SystemColors.Window;
            cellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            cellStyle8.ForeColor = System.Drawing.SystemColors.HotTrack;
            cellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSJAN.DefaultCellStyle = cellStyle8;
            this.dgvSJAN.Location = new System.Drawing.Point(6, 6);
            this.dgvSJAN.MultiSelect = false;
            this.dgvSJAN.Name = "dgvSJAN";
            this.dgvSJAN.ReadOnly = true;
            cellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle9.BackColor = System.Drawing.SystemColors.Control;
            cellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            cellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSJAN.RowHeadersDefaultCellStyle = cellStyle9;
            this.dgvSJAN.RowHeadersVisible = false;
            cellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSJAN.RowsDefaultCellStyle = cellStyle10;
            this.dgvSJAN.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSJAN.Size = new System.Drawing.Size(364, 108);
            this.dgvSJAN.TabIndex = 1;
            this.dgvSJAN.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSJAN_CellDoubleClick);
            this.dgvSJAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewSJAN_KeyDown);
            // 
            // reprezentantSJAN
            // 
            this.reprezentantSJAN.HeaderText = "ReprezentantSJAN";
            this.reprezentantSJAN.Name = "reprezentantSJAN";
            this.reprezentantSJAN.ReadOnly = true;
            this.reprezentantSJAN.Visible = false;
            // 
            // numeSJAN
            // 
            this.numeSJAN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numeSJAN.HeaderText = "Nume";
            this.numeSJAN.Name = "numeSJAN";
            this.numeSJAN.ReadOnly = true;
            // 
            // calitateSJAN
            // 
            this.calitateSJAN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.calitateSJAN.HeaderText = "Calitate";
            this.calitateSJAN.Name = "calitateSJAN";
            this.calitateSJAN.ReadOnly = true;
            this.calitateSJAN.Width = 67;
            // 
            // telefonSJAN
            // 
            this.telefonSJAN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.telefonSJAN.HeaderText = "Telefon";
            this.telefonSJAN.Name = "telefonSJAN";
            this.telefonSJAN.ReadOnly = true;
            this.telefonSJAN.Width = 68;
            // 
            // emailSJAN
            // 
            this.emailSJAN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.emailSJAN.HeaderText = "E-mail";
            this.emailSJAN.Name = "emailSJAN";
            this.emailSJAN.ReadOnly = true;
            this.emailSJAN.Width = 60;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(21, 139);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 26);
            this.label13.TabIndex = 77;
            this.label13.Text = "Adresă de corespondență";
            // 
            // cbTipSP
            // 
            this.cbTipSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipSP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTipSP.FormattingEnabled = true;
            this.cbTipSP.Items.AddRange(new object[] {
            "IPURL",
            "SPRL"});
            this.cbTipSP.Location = new System.Drawing.Point(370, 35);
            this.cbTipSP.Name = "cbTipSP";
            this.cbTipSP.Size = new System.Drawing.Size(56, 21);
            this.cbTipSP.TabIndex = 3;
            this.cbTipSP.Enter += new System.EventHandler(this.control_Enter);
            this.cbTipSP.Leave += new System.EventHandler(this.control_Leave);
            this.cbTipSP.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbTipSP.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonSP
            // 
            this.radioButtonSP.AutoSize = true;
            this.radioButtonSP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonSP.Location = new System.Drawing.Point(239, 13);
            this.radioButtonSP.Name = "radioButtonSP";
            this.radioButtonSP.Size = new System.Drawing.Size(128, 17);
            this.radioButtonSP.TabIndex = 1;
            this.radioButtonSP.TabStop = true;
            this.radioButtonSP.Text = "societate profesională";
            this.radioButtonSP.UseVisualStyleBackColor = true;
            this.radioButtonSP.CheckedChanged += new System.EventHandler(this.radioButtonSP_CheckedChanged);
            this.radioButtonSP.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonSP.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonSP.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonSP.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbBanca
            // 
            this.tbBanca.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbBanca.Location = new System.Drawing.Point(126, 300);
            this.tbBanca.Name = "tbBanca";
            this.tbBanca.Size = new System.Drawing.Size(300, 20);
            this.tbBanca.TabIndex = 14;
            this.tbBanca.Enter += new System.EventHandler(this.control_Enter);
            this.tbBanca.Leave += new System.EventHandler(this.control_Leave);
            this.tbBanca.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbBanca.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonCI
            // 
            this.radioButtonCI.AutoSize = true;
            this.radioButtonCI.Checked = true;
            this.radioButtonCI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonCI.Location = new System.Drawing.Point(126, 13);
            this.radioButtonCI.Name = "radioButtonCI";
            this.radioButtonCI.Size = new System.Drawing.Size(107, 17);
            this.radioButtonCI.TabIndex = 0;
            this.radioButtonCI.TabStop = true;
            this.radioButtonCI.Text = "cabinet individual";
            this.radioButtonCI.UseVisualStyleBackColor = true;
            this.radioButtonCI.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonCI.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonCI.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonCI.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbCont
            // 
            this.tbCont.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCont.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbCont.Location = new System.Drawing.Point(126, 274);
            this.tbCont.Name = "tbCont";
            this.tbCont.Size = new System.Drawing.Size(300, 20);
            this.tbCont.TabIndex = 13;
            this.tbCont.Enter += new System.EventHandler(this.control_Enter);
            this.tbCont.Leave += new System.EventHandler(this.control_Leave);
            this.tbCont.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbCont.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(21, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Tip";
            // 
            // tbWeb
            // 
            this.tbWeb.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.tbWeb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbWeb.Location = new System.Drawing.Point(126, 248);
            this.tbWeb.Name = "tbWeb";
            this.tbWeb.Size = new System.Drawing.Size(300, 20);
            this.tbWeb.TabIndex = 12;
            this.tbWeb.Enter += new System.EventHandler(this.control_Enter);
            this.tbWeb.Leave += new System.EventHandler(this.control_Leave);
            this.tbWeb.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbWeb.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbDenumire
            // 
            this.tbDenumire.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDenumire.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbDenumire.Location = new System.Drawing.Point(126, 36);
            this.tbDenumire.Name = "tbDenumire";
            this.tbDenumire.Size = new System.Drawing.Size(238, 20);
            this.tbDenumire.TabIndex = 2;
            this.tbDenumire.Enter += new System.EventHandler(this.control_Enter);
            this.tbDenumire.Leave += new System.EventHandler(this.control_Leave);
            this.tbDenumire.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbDenumire.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Location = new System.Drawing.Point(21, 304);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 13);
            this.label21.TabIndex = 73;
            this.label21.Text = "Bancă";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Location = new System.Drawing.Point(21, 118);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(34, 13);
            this.label26.TabIndex = 67;
            this.label26.Text = "Sediu";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(21, 277);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 13);
            this.label20.TabIndex = 72;
            this.label20.Text = "Cont";
            // 
            // labelDenumire
            // 
            this.labelDenumire.AutoSize = true;
            this.labelDenumire.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDenumire.Location = new System.Drawing.Point(21, 39);
            this.labelDenumire.Name = "labelDenumire";
            this.labelDenumire.Size = new System.Drawing.Size(52, 13);
            this.labelDenumire.TabIndex = 70;
            this.labelDenumire.Text = "Denumire";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(21, 251);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(106, 13);
            this.label19.TabIndex = 71;
            this.label19.Text = "Web               http://";
            // 
            // cbCIF
            // 
            this.cbCIF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCIF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbCIF.FormattingEnabled = true;
            this.cbCIF.Items.AddRange(new object[] {
            "RO",
            "   "});
            this.cbCIF.Location = new System.Drawing.Point(126, 88);
            this.cbCIF.Name = "cbCIF";
            this.cbCIF.Size = new System.Drawing.Size(42, 21);
            this.cbCIF.TabIndex = 5;
            // 
            // tbEmail
            // 
            this.tbEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbEmail.Location = new System.Drawing.Point(126, 222);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(300, 20);
            this.tbEmail.TabIndex = 11;
            this.tbEmail.Enter += new System.EventHandler(this.control_Enter);
            this.tbEmail.Leave += new System.EventHandler(this.control_Leave);
            this.tbEmail.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbEmail.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // labelNrMatricol
            // 
            this.labelNrMatricol.AutoSize = true;
            this.labelNrMatricol.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelNrMatricol.Location = new System.Drawing.Point(21, 65);
            this.labelNrMatricol.Name = "labelNrMatricol";
            this.labelNrMatricol.Size = new System.Drawing.Size(69, 13);
            this.labelNrMatricol.TabIndex = 68;
            this.labelNrMatricol.Text = "Număr înreg.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(21, 225);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 61;
            this.label9.Text = "E-mail";
            // 
            // tbCIF
            // 
            this.tbCIF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbCIF.Location = new System.Drawing.Point(174, 89);
            this.tbCIF.MaxLength = 10;
            this.tbCIF.Name = "tbCIF";
            this.tbCIF.Size = new System.Drawing.Size(102, 20);
            this.tbCIF.TabIndex = 6;
            this.tbCIF.Enter += new System.EventHandler(this.control_Enter);
            this.tbCIF.Leave += new System.EventHandler(this.control_Leave);
            this.tbCIF.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbCIF.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbFax
            // 
            this.tbFax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbFax.Location = new System.Drawing.Point(126, 196);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(300, 20);
            this.tbFax.TabIndex = 10;
            this.tbFax.Enter += new System.EventHandler(this.control_Enter);
            this.tbFax.Leave += new System.EventHandler(this.control_Leave);
            this.tbFax.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbFax.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(21, 92);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 13);
            this.label17.TabIndex = 54;
            this.label17.Text = "CIF";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(21, 199);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 13);
            this.label7.TabIndex = 57;
            this.label7.Text = "Fax";
            // 
            // tbNrInreg
            // 
            this.tbNrInreg.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNrInreg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbNrInreg.Location = new System.Drawing.Point(126, 62);
            this.tbNrInreg.Name = "tbNrInreg";
            this.tbNrInreg.Size = new System.Drawing.Size(150, 20);
            this.tbNrInreg.TabIndex = 4;
            this.tbNrInreg.Enter += new System.EventHandler(this.control_Enter);
            this.tbNrInreg.Leave += new System.EventHandler(this.control_Leave);
            this.tbNrInreg.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbNrInreg.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(21, 173);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 56;
            this.label16.Text = "Telefon";
            // 
            // tbTelefon
            // 
            this.tbTelefon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbTelefon.Location = new System.Drawing.Point(126, 170);
            this.tbTelefon.Name = "tbTelefon";
            this.tbTelefon.Size = new System.Drawing.Size(300, 20);
            this.tbTelefon.TabIndex = 9;
            this.tbTelefon.Enter += new System.EventHandler(this.control_Enter);
            this.tbTelefon.Leave += new System.EventHandler(this.control_Leave);
            this.tbTelefon.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbTelefon.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // groupBoxDetalii
            // 
            this.groupBoxDetalii.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                 | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDetalii.Controls.Add(this.labelHelp);
            this.groupBoxDetalii.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxDetalii.Location = new System.Drawing.Point(750, 6);
            this.groupBoxDetalii.Name = "groupBoxDetalii";
            this.groupBoxDetalii.Size = new System.Drawing.Size(196, 514);
            this.groupBoxDetalii.TabIndex = 93;
            this.groupBoxDetalii.TabStop = false;
            this.groupBoxDetalii.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                             | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(184, 495);
            this.labelHelp.TabIndex = 0;
            // 
            // tabControlPreferinte
            // 
            this.tabControlPreferinte.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                        | System.Windows.Forms.AnchorStyles.Left)
                                                                                       | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlPreferinte.Controls.Add(this.tabPageCabinetSocietate);
            this.tabControlPreferinte.Controls.Add(this.tabPageAntetSubsol);
            this.tabControlPreferinte.Controls.Add(this.tabPageUtilizatoriAplicatie);
            this.tabControlPreferinte.Controls.Add(this.tabPagePersoaneTaskuri);
            this.tabControlPreferinte.Controls.Add(this.tabPageInstanteJudecatori);
            this.tabControlPreferinte.Location = new System.Drawing.Point(12, 12);
            this.tabControlPreferinte.Name = "tabControlPreferinte";
            this.tabControlPreferinte.SelectedIndex = 0;
            this.tabControlPreferinte.Size = new System.Drawing.Size(960, 552);
            this.tabControlPreferinte.TabIndex = 0;
            this.tabControlPreferinte.SelectedIndexChanged += new System.EventHandler(this.tabControlPreferinte_SelectedIndexChanged);
            this.tabControlPreferinte.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabControlPreferinte_Deselected);
            // 
            // Preferinte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonInchide;
            this.ClientSize = new System.Drawing.Size(984, 612);
            this.Controls.Add(this.buttonInchide);
            this.Controls.Add(this.tabControlPreferinte);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "Preferinte";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferințe";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Preferinte_FormClosing);
            ((System.ComponentModel.ISupportInitialize) (this.ep1)).EndInit();
            this.tabPageInstanteJudecatori.ResumeLayout(false);
            this.gdDetaliiInstanta.ResumeLayout(false);
            this.gdDetaliiInstanta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dgvCompletDosare)).EndInit();
            this.gbComplet.ResumeLayout(false);
            this.gbComplet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dgvInstantaComplete)).EndInit();
            this.tabPagePersoaneTaskuri.ResumeLayout(false);
            this.gbAMPersoana.ResumeLayout(false);
            this.gbAMPersoana.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.tabPageUtilizatoriAplicatie.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gbAMUtilizator.ResumeLayout(false);
            this.gbAMUtilizator.PerformLayout();
            this.tabPageAntetSubsol.ResumeLayout(false);
            this.tabPageAntetSubsol.PerformLayout();
            this.gbAntetSubsol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.pbAntetSubsol)).EndInit();
            this.tabPageCabinetSocietate.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabControlDetaliiSocietate.ResumeLayout(false);
            this.tabPageAsociatiPracticieni.ResumeLayout(false);
            this.tabPageAsociatiPracticieni.PerformLayout();
            this.tabPageSediiProcesuale.ResumeLayout(false);
            this.tabPageSediiProcesuale.PerformLayout();
            this.tabPageReprezentantiBPI.ResumeLayout(false);
            this.tabPageReprezentantiBPI.PerformLayout();
            this.tabPageReprezentantiSJAN.ResumeLayout(false);
            this.gbAMSJAN.ResumeLayout(false);
            this.gbAMSJAN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dgvSJAN)).EndInit();
            this.groupBoxDetalii.ResumeLayout(false);
            this.tabControlPreferinte.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
