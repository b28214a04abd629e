namespace BravaZo
{
    partial class ProcesVerbalAC
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dateTimePickerDataAC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonRenunta;
        private System.Windows.Forms.Button buttonAccepta;
        private System.Windows.Forms.RadioButton rbConvAC3;
        private System.Windows.Forms.RadioButton rbConvAC2;
        private System.Windows.Forms.RadioButton rbConvAC1;
        private System.Windows.Forms.Label labelACConvocataDe;
        private System.Windows.Forms.ErrorProvider ep1;
        private System.Windows.Forms.Label labelCreditori;
        private System.Windows.Forms.CheckedListBox clbCreditori;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbTDC;
        private System.Windows.Forms.RadioButton rbTD;
        private System.Windows.Forms.RadioButton rbTP;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.CheckBox cbVotarePlan;
        private System.Windows.Forms.CheckBox cb7;
        private System.Windows.Forms.CheckBox cb2;
        private System.Windows.Forms.CheckBox cb1;
        private System.Windows.Forms.RadioButton rbL3;
        private System.Windows.Forms.RadioButton rbL2;
        private System.Windows.Forms.RadioButton rbL1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cb8;
        private System.Windows.Forms.CheckBox cb9;
        private System.Windows.Forms.CheckBox cbModificarePlan;
        private System.Windows.Forms.CheckBox cb3;
        private System.Windows.Forms.CheckBox cb6;
        private System.Windows.Forms.CheckBox cb4;
        private System.Windows.Forms.GroupBox groupBoxCC;
        private System.Windows.Forms.CheckBox cbCC1;
        private System.Windows.Forms.CheckBox cbCC5;
        private System.Windows.Forms.CheckBox cbCC4;
        private System.Windows.Forms.CheckBox cbCC2;
        private System.Windows.Forms.CheckBox cbCC3;
        private System.Windows.Forms.CheckBox cb10;
        private System.Windows.Forms.GroupBox groupBoxTipVanzare;
        private System.Windows.Forms.RadioButton rbV1;
        private System.Windows.Forms.RadioButton rbV4;
        private System.Windows.Forms.RadioButton rbV2;
        private System.Windows.Forms.RadioButton rbV3;
        private System.Windows.Forms.CheckBox cb5;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcesVerbalAC));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb5 = new System.Windows.Forms.CheckBox();
            this.cb10 = new System.Windows.Forms.CheckBox();
            this.groupBoxTipVanzare = new System.Windows.Forms.GroupBox();
            this.rbV1 = new System.Windows.Forms.RadioButton();
            this.rbV4 = new System.Windows.Forms.RadioButton();
            this.rbV2 = new System.Windows.Forms.RadioButton();
            this.rbV3 = new System.Windows.Forms.RadioButton();
            this.groupBoxCC = new System.Windows.Forms.GroupBox();
            this.cbCC1 = new System.Windows.Forms.CheckBox();
            this.cbCC5 = new System.Windows.Forms.CheckBox();
            this.cbCC4 = new System.Windows.Forms.CheckBox();
            this.cbCC2 = new System.Windows.Forms.CheckBox();
            this.cbCC3 = new System.Windows.Forms.CheckBox();
            this.cb8 = new System.Windows.Forms.CheckBox();
            this.cb9 = new System.Windows.Forms.CheckBox();
            this.cbModificarePlan = new System.Windows.Forms.CheckBox();
            this.cb3 = new System.Windows.Forms.CheckBox();
            this.cb6 = new System.Windows.Forms.CheckBox();
            this.cb4 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbL1 = new System.Windows.Forms.RadioButton();
            this.rbL2 = new System.Windows.Forms.RadioButton();
            this.rbL3 = new System.Windows.Forms.RadioButton();
            this.cbVotarePlan = new System.Windows.Forms.CheckBox();
            this.cb7 = new System.Windows.Forms.CheckBox();
            this.cb2 = new System.Windows.Forms.CheckBox();
            this.cb1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbTDC = new System.Windows.Forms.RadioButton();
            this.rbTD = new System.Windows.Forms.RadioButton();
            this.rbTP = new System.Windows.Forms.RadioButton();
            this.clbCreditori = new System.Windows.Forms.CheckedListBox();
            this.labelCreditori = new System.Windows.Forms.Label();
            this.rbConvAC3 = new System.Windows.Forms.RadioButton();
            this.rbConvAC2 = new System.Windows.Forms.RadioButton();
            this.rbConvAC1 = new System.Windows.Forms.RadioButton();
            this.labelACConvocataDe = new System.Windows.Forms.Label();
            this.dateTimePickerDataAC = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.ep1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBoxTipVanzare.SuspendLayout();
            this.groupBoxCC.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cb5);
            this.groupBox1.Controls.Add(this.cb10);
            this.groupBox1.Controls.Add(this.groupBoxTipVanzare);
            this.groupBox1.Controls.Add(this.groupBoxCC);
            this.groupBox1.Controls.Add(this.cb8);
            this.groupBox1.Controls.Add(this.cb9);
            this.groupBox1.Controls.Add(this.cbModificarePlan);
            this.groupBox1.Controls.Add(this.cb3);
            this.groupBox1.Controls.Add(this.cb6);
            this.groupBox1.Controls.Add(this.cb4);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.cbVotarePlan);
            this.groupBox1.Controls.Add(this.cb7);
            this.groupBox1.Controls.Add(this.cb2);
            this.groupBox1.Controls.Add(this.cb1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.clbCreditori);
            this.groupBox1.Controls.Add(this.labelCreditori);
            this.groupBox1.Controls.Add(this.rbConvAC3);
            this.groupBox1.Controls.Add(this.rbConvAC2);
            this.groupBox1.Controls.Add(this.rbConvAC1);
            this.groupBox1.Controls.Add(this.labelACConvocataDe);
            this.groupBox1.Controls.Add(this.dateTimePickerDataAC);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(778, 633);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații proces-verbal";
            // 
            // cb5
            // 
            this.cb5.AutoSize = true;
            this.cb5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb5.Location = new System.Drawing.Point(79, 137);
            this.cb5.Name = "cb5";
            this.cb5.Size = new System.Drawing.Size(232, 17);
            this.cb5.TabIndex = 6;
            this.cb5.Text = "stabilirea onorariului administratorului judiciar";
            this.cb5.UseVisualStyleBackColor = true;
            this.cb5.Enter += new System.EventHandler(this.control_Enter);
            this.cb5.Leave += new System.EventHandler(this.control_Leave);
            this.cb5.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cb5.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cb10
            // 
            this.cb10.AutoSize = true;
            this.cb10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb10.Location = new System.Drawing.Point(386, 114);
            this.cb10.Name = "cb10";
            this.cb10.Size = new System.Drawing.Size(183, 17);
            this.cb10.TabIndex = 13;
            this.cb10.Text = "aprobarea tipului de vânzare prin ";
            this.cb10.UseVisualStyleBackColor = true;
            this.cb10.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // groupBoxTipVanzare
            // 
            this.groupBoxTipVanzare.Controls.Add(this.rbV1);
            this.groupBoxTipVanzare.Controls.Add(this.rbV4);
            this.groupBoxTipVanzare.Controls.Add(this.rbV2);
            this.groupBoxTipVanzare.Controls.Add(this.rbV3);
            this.groupBoxTipVanzare.Enabled = false;
            this.groupBoxTipVanzare.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxTipVanzare.Location = new System.Drawing.Point(381, 116);
            this.groupBoxTipVanzare.Name = "groupBoxTipVanzare";
            this.groupBoxTipVanzare.Size = new System.Drawing.Size(306, 126);
            this.groupBoxTipVanzare.TabIndex = 14;
            this.groupBoxTipVanzare.TabStop = false;
            // 
            // rbV1
            // 
            this.rbV1.AutoSize = true;
            this.rbV1.Checked = true;
            this.rbV1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbV1.Location = new System.Drawing.Point(6, 19);
            this.rbV1.Name = "rbV1";
            this.rbV1.Size = new System.Drawing.Size(268, 17);
            this.rbV1.TabIndex = 0;
            this.rbV1.TabStop = true;
            this.rbV1.Text = "licitație publică conform Codului de Procedură Civilă";
            this.rbV1.UseVisualStyleBackColor = true;
            // 
            // rbV4
            // 
            this.rbV4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbV4.Location = new System.Drawing.Point(6, 88);
            this.rbV4.Name = "rbV4";
            this.rbV4.Size = new System.Drawing.Size(294, 32);
            this.rbV4.TabIndex = 3;
            this.rbV4.Text = "negociere directă și licitație publică conform regulamentului de vânzare";
            this.rbV4.UseVisualStyleBackColor = true;
            this.rbV4.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbV2
            // 
            this.rbV2.AutoSize = true;
            this.rbV2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbV2.Location = new System.Drawing.Point(6, 42);
            this.rbV2.Name = "rbV2";
            this.rbV2.Size = new System.Drawing.Size(262, 17);
            this.rbV2.TabIndex = 1;
            this.rbV2.Text = "licitație publică conform regulamentului de vânzare";
            this.rbV2.UseVisualStyleBackColor = true;
            this.rbV2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbV3
            // 
            this.rbV3.AutoSize = true;
            this.rbV3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbV3.Location = new System.Drawing.Point(6, 65);
            this.rbV3.Name = "rbV3";
            this.rbV3.Size = new System.Drawing.Size(275, 17);
            this.rbV3.TabIndex = 2;
            this.rbV3.Text = "negociere directă conform regulamentului de vânzare";
            this.rbV3.UseVisualStyleBackColor = true;
            this.rbV3.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBoxCC
            // 
            this.groupBoxCC.Controls.Add(this.cbCC1);
            this.groupBoxCC.Controls.Add(this.cbCC5);
            this.groupBoxCC.Controls.Add(this.cbCC4);
            this.groupBoxCC.Controls.Add(this.cbCC2);
            this.groupBoxCC.Controls.Add(this.cbCC3);
            this.groupBoxCC.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxCC.Location = new System.Drawing.Point(75, 248);
            this.groupBoxCC.Name = "groupBoxCC";
            this.groupBoxCC.Size = new System.Drawing.Size(618, 137);
            this.groupBoxCC.TabIndex = 15;
            this.groupBoxCC.TabStop = false;
            this.groupBoxCC.Text = "Puncte specifice comitetului creditorilor";
            // 
            // cbCC1
            // 
            this.cbCC1.AutoSize = true;
            this.cbCC1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbCC1.Location = new System.Drawing.Point(6, 19);
            this.cbCC1.Name = "cbCC1";
            this.cbCC1.Size = new System.Drawing.Size(311, 17);
            this.cbCC1.TabIndex = 0;
            this.cbCC1.Text = "numirea și stabilirea remunerațiilor persoanelor de specialitate";
            this.cbCC1.UseVisualStyleBackColor = true;
            this.cbCC1.Enter += new System.EventHandler(this.control_Enter);
            this.cbCC1.Leave += new System.EventHandler(this.control_Leave);
            this.cbCC1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbCC1.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbCC5
            // 
            this.cbCC5.AutoSize = true;
            this.cbCC5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbCC5.Location = new System.Drawing.Point(6, 111);
            this.cbCC5.Name = "cbCC5";
            this.cbCC5.Size = new System.Drawing.Size(603, 17);
            this.cbCC5.TabIndex = 4;
            this.cbCC5.Text = "prezentarea raportului asupra fondurilor obținute din lichidare și din încasare de" +
                " creanțe și planul de distribuire între creditori";
            this.cbCC5.UseVisualStyleBackColor = true;
            this.cbCC5.Enter += new System.EventHandler(this.control_Enter);
            this.cbCC5.Leave += new System.EventHandler(this.control_Leave);
            this.cbCC5.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbCC5.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbCC4
            // 
            this.cbCC4.AutoSize = true;
            this.cbCC4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbCC4.Location = new System.Drawing.Point(6, 88);
            this.cbCC4.Name = "cbCC4";
            this.cbCC4.Size = new System.Drawing.Size(274, 17);
            this.cbCC4.TabIndex = 3;
            this.cbCC4.Text = "numirea evaluatorului și stabilirea onorariului acestuia";
            this.cbCC4.UseVisualStyleBackColor = true;
            this.cbCC4.Enter += new System.EventHandler(this.control_Enter);
            this.cbCC4.Leave += new System.EventHandler(this.control_Leave);
            this.cbCC4.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbCC4.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbCC2
            // 
            this.cbCC2.AutoSize = true;
            this.cbCC2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbCC2.Location = new System.Drawing.Point(6, 42);
            this.cbCC2.Name = "cbCC2";
            this.cbCC2.Size = new System.Drawing.Size(375, 17);
            this.cbCC2.TabIndex = 1;
            this.cbCC2.Text = "autorizarea actelor/operațiunilor/plăților solicitate de administratorul special";
            this.cbCC2.UseVisualStyleBackColor = true;
            this.cbCC2.Enter += new System.EventHandler(this.control_Enter);
            this.cbCC2.Leave += new System.EventHandler(this.control_Leave);
            this.cbCC2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbCC2.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbCC3
            // 
            this.cbCC3.AutoSize = true;
            this.cbCC3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbCC3.Location = new System.Drawing.Point(6, 65);
            this.cbCC3.Name = "cbCC3";
            this.cbCC3.Size = new System.Drawing.Size(376, 17);
            this.cbCC3.TabIndex = 2;
            this.cbCC3.Text = "aprobarea raportului trimestrial asupra situației financiare a averii debitorului";
            this.cbCC3.UseVisualStyleBackColor = true;
            this.cbCC3.Enter += new System.EventHandler(this.control_Enter);
            this.cbCC3.Leave += new System.EventHandler(this.control_Leave);
            this.cbCC3.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbCC3.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cb8
            // 
            this.cb8.AutoSize = true;
            this.cb8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb8.Location = new System.Drawing.Point(79, 219);
            this.cb8.Name = "cb8";
            this.cb8.Size = new System.Drawing.Size(260, 17);
            this.cb8.TabIndex = 9;
            this.cb8.Text = "avansarea de sume pentru continuarea procedurii";
            this.cb8.UseVisualStyleBackColor = true;
            this.cb8.Enter += new System.EventHandler(this.control_Enter);
            this.cb8.Leave += new System.EventHandler(this.control_Leave);
            this.cb8.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cb8.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cb9
            // 
            this.cb9.AutoSize = true;
            this.cb9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb9.Location = new System.Drawing.Point(386, 93);
            this.cb9.Name = "cb9";
            this.cb9.Size = new System.Drawing.Size(253, 17);
            this.cb9.TabIndex = 12;
            this.cb9.Text = "aprobarea regulamentului de vânzare a bunurilor";
            this.cb9.UseVisualStyleBackColor = true;
            this.cb9.Enter += new System.EventHandler(this.control_Enter);
            this.cb9.Leave += new System.EventHandler(this.control_Leave);
            this.cb9.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cb9.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbModificarePlan
            // 
            this.cbModificarePlan.AutoSize = true;
            this.cbModificarePlan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbModificarePlan.Location = new System.Drawing.Point(386, 69);
            this.cbModificarePlan.Name = "cbModificarePlan";
            this.cbModificarePlan.Size = new System.Drawing.Size(195, 17);
            this.cbModificarePlan.TabIndex = 11;
            this.cbModificarePlan.Text = "modificarea planului de reorganizare";
            this.cbModificarePlan.UseVisualStyleBackColor = true;
            this.cbModificarePlan.Enter += new System.EventHandler(this.control_Enter);
            this.cbModificarePlan.Leave += new System.EventHandler(this.control_Leave);
            this.cbModificarePlan.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbModificarePlan.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cb3
            // 
            this.cb3.AutoSize = true;
            this.cb3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb3.Location = new System.Drawing.Point(79, 91);
            this.cb3.Name = "cb3";
            this.cb3.Size = new System.Drawing.Size(213, 17);
            this.cb3.TabIndex = 4;
            this.cb3.Text = "desemnarea noului administrator judiciar";
            this.cb3.UseVisualStyleBackColor = true;
            this.cb3.Enter += new System.EventHandler(this.control_Enter);
            this.cb3.Leave += new System.EventHandler(this.control_Leave);
            this.cb3.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cb3.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cb6
            // 
            this.cb6.AutoSize = true;
            this.cb6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb6.Location = new System.Drawing.Point(79, 160);
            this.cb6.Name = "cb6";
            this.cb6.Size = new System.Drawing.Size(306, 17);
            this.cb6.TabIndex = 7;
            this.cb6.Text = "negocierea și discutarea onorariului administratorului judiciar";
            this.cb6.UseVisualStyleBackColor = true;
            this.cb6.Enter += new System.EventHandler(this.control_Enter);
            this.cb6.Leave += new System.EventHandler(this.control_Leave);
            this.cb6.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cb6.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cb4
            // 
            this.cb4.AutoSize = true;
            this.cb4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb4.Location = new System.Drawing.Point(79, 114);
            this.cb4.Name = "cb4";
            this.cb4.Size = new System.Drawing.Size(224, 17);
            this.cb4.TabIndex = 5;
            this.cb4.Text = "confirmarea onorariului stabilit prin sentință";
            this.cb4.UseVisualStyleBackColor = true;
            this.cb4.Enter += new System.EventHandler(this.control_Enter);
            this.cb4.Leave += new System.EventHandler(this.control_Leave);
            this.cb4.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cb4.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbL1);
            this.panel1.Controls.Add(this.rbL2);
            this.panel1.Controls.Add(this.rbL3);
            this.panel1.Location = new System.Drawing.Point(335, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(283, 23);
            this.panel1.TabIndex = 1;
            // 
            // rbL1
            // 
            this.rbL1.AutoSize = true;
            this.rbL1.Checked = true;
            this.rbL1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbL1.Location = new System.Drawing.Point(3, 3);
            this.rbL1.Name = "rbL1";
            this.rbL1.Size = new System.Drawing.Size(112, 17);
            this.rbL1.TabIndex = 0;
            this.rbL1.TabStop = true;
            this.rbL1.Text = "sediu administrator";
            this.rbL1.UseVisualStyleBackColor = true;
            this.rbL1.Enter += new System.EventHandler(this.control_Enter);
            this.rbL1.Leave += new System.EventHandler(this.control_Leave);
            this.rbL1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbL1.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbL2
            // 
            this.rbL2.AutoSize = true;
            this.rbL2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbL2.Location = new System.Drawing.Point(121, 3);
            this.rbL2.Name = "rbL2";
            this.rbL2.Size = new System.Drawing.Size(85, 17);
            this.rbL2.TabIndex = 1;
            this.rbL2.Text = "sediu debitor";
            this.rbL2.UseVisualStyleBackColor = true;
            this.rbL2.Enter += new System.EventHandler(this.control_Enter);
            this.rbL2.Leave += new System.EventHandler(this.control_Leave);
            this.rbL2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbL2.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbL3
            // 
            this.rbL3.AutoSize = true;
            this.rbL3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbL3.Location = new System.Drawing.Point(212, 3);
            this.rbL3.Name = "rbL3";
            this.rbL3.Size = new System.Drawing.Size(59, 17);
            this.rbL3.TabIndex = 2;
            this.rbL3.Text = "tribunal";
            this.rbL3.UseVisualStyleBackColor = true;
            this.rbL3.Enter += new System.EventHandler(this.control_Enter);
            this.rbL3.Leave += new System.EventHandler(this.control_Leave);
            this.rbL3.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbL3.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbVotarePlan
            // 
            this.cbVotarePlan.AutoSize = true;
            this.cbVotarePlan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVotarePlan.Location = new System.Drawing.Point(386, 46);
            this.cbVotarePlan.Name = "cbVotarePlan";
            this.cbVotarePlan.Size = new System.Drawing.Size(177, 17);
            this.cbVotarePlan.TabIndex = 10;
            this.cbVotarePlan.Text = "votarea planului de reorganizare";
            this.cbVotarePlan.UseVisualStyleBackColor = true;
            this.cbVotarePlan.Enter += new System.EventHandler(this.control_Enter);
            this.cbVotarePlan.Leave += new System.EventHandler(this.control_Leave);
            this.cbVotarePlan.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbVotarePlan.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cb7
            // 
            this.cb7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb7.Location = new System.Drawing.Point(79, 183);
            this.cb7.Name = "cb7";
            this.cb7.Size = new System.Drawing.Size(301, 30);
            this.cb7.TabIndex = 8;
            this.cb7.Text = "discutarea propunerii administratorului judiciar de intrare în procedura falimentu" +
                "lui";
            this.cb7.UseVisualStyleBackColor = true;
            this.cb7.Enter += new System.EventHandler(this.control_Enter);
            this.cb7.Leave += new System.EventHandler(this.control_Leave);
            this.cb7.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cb7.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cb2
            // 
            this.cb2.AutoSize = true;
            this.cb2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb2.Location = new System.Drawing.Point(79, 68);
            this.cb2.Name = "cb2";
            this.cb2.Size = new System.Drawing.Size(258, 17);
            this.cb2.TabIndex = 3;
            this.cb2.Text = "confirmarea/desemnarea administratorului judiciar";
            this.cb2.UseVisualStyleBackColor = true;
            this.cb2.Enter += new System.EventHandler(this.control_Enter);
            this.cb2.Leave += new System.EventHandler(this.control_Leave);
            this.cb2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cb2.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cb1
            // 
            this.cb1.AutoSize = true;
            this.cb1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb1.Location = new System.Drawing.Point(79, 45);
            this.cb1.Name = "cb1";
            this.cb1.Size = new System.Drawing.Size(188, 17);
            this.cb1.TabIndex = 2;
            this.cb1.Text = "desemnarea comitetului creditorilor";
            this.cb1.UseVisualStyleBackColor = true;
            this.cb1.Enter += new System.EventHandler(this.control_Enter);
            this.cb1.Leave += new System.EventHandler(this.control_Leave);
            this.cb1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cb1.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(261, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Locație";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(5, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Ordinea de zi";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.rbTDC);
            this.panel2.Controls.Add(this.rbTD);
            this.panel2.Controls.Add(this.rbTP);
            this.panel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel2.Location = new System.Drawing.Point(79, 483);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(55, 69);
            this.panel2.TabIndex = 19;
            // 
            // rbTDC
            // 
            this.rbTDC.AutoSize = true;
            this.rbTDC.Location = new System.Drawing.Point(3, 49);
            this.rbTDC.Name = "rbTDC";
            this.rbTDC.Size = new System.Drawing.Size(47, 17);
            this.rbTDC.TabIndex = 2;
            this.rbTDC.Text = "TDC";
            this.rbTDC.UseVisualStyleBackColor = true;
            this.rbTDC.CheckedChanged += new System.EventHandler(this.rbTabel_CheckedChanged);
            this.rbTDC.Enter += new System.EventHandler(this.control_Enter);
            this.rbTDC.Leave += new System.EventHandler(this.control_Leave);
            this.rbTDC.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbTDC.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbTD
            // 
            this.rbTD.AutoSize = true;
            this.rbTD.Location = new System.Drawing.Point(3, 26);
            this.rbTD.Name = "rbTD";
            this.rbTD.Size = new System.Drawing.Size(40, 17);
            this.rbTD.TabIndex = 1;
            this.rbTD.Text = "TD";
            this.rbTD.UseVisualStyleBackColor = true;
            this.rbTD.CheckedChanged += new System.EventHandler(this.rbTabel_CheckedChanged);
            this.rbTD.Enter += new System.EventHandler(this.control_Enter);
            this.rbTD.Leave += new System.EventHandler(this.control_Leave);
            this.rbTD.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbTD.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbTP
            // 
            this.rbTP.AutoSize = true;
            this.rbTP.Location = new System.Drawing.Point(3, 3);
            this.rbTP.Name = "rbTP";
            this.rbTP.Size = new System.Drawing.Size(39, 17);
            this.rbTP.TabIndex = 0;
            this.rbTP.Text = "TP";
            this.rbTP.UseVisualStyleBackColor = true;
            this.rbTP.CheckedChanged += new System.EventHandler(this.rbTabel_CheckedChanged);
            this.rbTP.Enter += new System.EventHandler(this.control_Enter);
            this.rbTP.Leave += new System.EventHandler(this.control_Leave);
            this.rbTP.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbTP.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // clbCreditori
            // 
            this.clbCreditori.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clbCreditori.CheckOnClick = true;
            this.clbCreditori.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clbCreditori.FormattingEnabled = true;
            this.clbCreditori.Location = new System.Drawing.Point(140, 464);
            this.clbCreditori.Name = "clbCreditori";
            this.clbCreditori.Size = new System.Drawing.Size(632, 154);
            this.clbCreditori.TabIndex = 20;
            this.clbCreditori.Enter += new System.EventHandler(this.control_Enter);
            this.clbCreditori.Leave += new System.EventHandler(this.control_Leave);
            this.clbCreditori.MouseEnter += new System.EventHandler(this.control_Enter);
            this.clbCreditori.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // labelCreditori
            // 
            this.labelCreditori.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCreditori.AutoSize = true;
            this.labelCreditori.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCreditori.Location = new System.Drawing.Point(7, 467);
            this.labelCreditori.Name = "labelCreditori";
            this.labelCreditori.Size = new System.Drawing.Size(116, 13);
            this.labelCreditori.TabIndex = 14;
            this.labelCreditori.Text = "Creditori participanți din";
            // 
            // rbConvAC3
            // 
            this.rbConvAC3.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbConvAC3.AutoSize = true;
            this.rbConvAC3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbConvAC3.Location = new System.Drawing.Point(117, 437);
            this.rbConvAC3.Name = "rbConvAC3";
            this.rbConvAC3.Size = new System.Drawing.Size(176, 17);
            this.rbConvAC3.TabIndex = 18;
            this.rbConvAC3.Text = "la cererea comitetului creditorilor";
            this.rbConvAC3.UseVisualStyleBackColor = true;
            this.rbConvAC3.Enter += new System.EventHandler(this.control_Enter);
            this.rbConvAC3.Leave += new System.EventHandler(this.control_Leave);
            this.rbConvAC3.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbConvAC3.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbConvAC2
            // 
            this.rbConvAC2.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbConvAC2.AutoSize = true;
            this.rbConvAC2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbConvAC2.Location = new System.Drawing.Point(117, 414);
            this.rbConvAC2.Name = "rbConvAC2";
            this.rbConvAC2.Size = new System.Drawing.Size(491, 17);
            this.rbConvAC2.TabIndex = 17;
            this.rbConvAC2.Text = "la cererea creditorilor care dețin creanțe în valoare de peste 30% din valoarea în" +
                "sumată a acestora";
            this.rbConvAC2.UseVisualStyleBackColor = true;
            this.rbConvAC2.Enter += new System.EventHandler(this.control_Enter);
            this.rbConvAC2.Leave += new System.EventHandler(this.control_Leave);
            this.rbConvAC2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbConvAC2.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbConvAC1
            // 
            this.rbConvAC1.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbConvAC1.AutoSize = true;
            this.rbConvAC1.Checked = true;
            this.rbConvAC1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbConvAC1.Location = new System.Drawing.Point(117, 391);
            this.rbConvAC1.Name = "rbConvAC1";
            this.rbConvAC1.Size = new System.Drawing.Size(188, 17);
            this.rbConvAC1.TabIndex = 16;
            this.rbConvAC1.TabStop = true;
            this.rbConvAC1.Text = "la inițiativa administratorului judiciar";
            this.rbConvAC1.UseVisualStyleBackColor = true;
            this.rbConvAC1.Enter += new System.EventHandler(this.control_Enter);
            this.rbConvAC1.Leave += new System.EventHandler(this.control_Leave);
            this.rbConvAC1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbConvAC1.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // labelACConvocataDe
            // 
            this.labelACConvocataDe.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelACConvocataDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelACConvocataDe.Location = new System.Drawing.Point(6, 391);
            this.labelACConvocataDe.Name = "labelACConvocataDe";
            this.labelACConvocataDe.Size = new System.Drawing.Size(106, 33);
            this.labelACConvocataDe.TabIndex = 6;
            this.labelACConvocataDe.Text = "Adunarea creditorilor a fost convocată";
            // 
            // dateTimePickerDataAC
            // 
            this.dateTimePickerDataAC.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dateTimePickerDataAC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDataAC.Location = new System.Drawing.Point(81, 19);
            this.dateTimePickerDataAC.Name = "dateTimePickerDataAC";
            this.dateTimePickerDataAC.Size = new System.Drawing.Size(130, 20);
            this.dateTimePickerDataAC.TabIndex = 0;
            this.dateTimePickerDataAC.Enter += new System.EventHandler(this.control_Enter);
            this.dateTimePickerDataAC.Leave += new System.EventHandler(this.control_Leave);
            this.dateTimePickerDataAC.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dateTimePickerDataAC.MouseLeave += new System.EventHandler(this.control_Leave);
            this.dateTimePickerDataAC.Validating += new System.ComponentModel.CancelEventHandler(this.dateTimePickerDataAC_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data și ora";
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(887, 650);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(796, 650);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new System.EventHandler(this.btnAccepta_Click);
            // 
            // ep1
            // 
            this.ep1.ContainerControl = this;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(796, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 632);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(164, 605);
            this.labelHelp.TabIndex = 0;
            // 
            // ProcesVerbalAC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(984, 692);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProcesVerbalAC";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Proces-verbal al întrunirii adunării creditorilor";
            this.Load += new System.EventHandler(this.ProcesVerbalAC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxTipVanzare.ResumeLayout(false);
            this.groupBoxTipVanzare.PerformLayout();
            this.groupBoxCC.ResumeLayout(false);
            this.groupBoxCC.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
