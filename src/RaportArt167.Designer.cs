using BravaZo.Properties;

namespace BravaZo
{
    partial class RaportArt167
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaportArt167));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDataDepunere = new System.Windows.Forms.DateTimePicker();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonTDinPG = new System.Windows.Forms.RadioButton();
            this.radioButtonTDinF = new System.Windows.Forms.RadioButton();
            this.radioButtonTPinF = new System.Windows.Forms.RadioButton();
            this.radioButtonTPinPG = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxS22 = new System.Windows.Forms.TextBox();
            this.textBoxS25 = new System.Windows.Forms.TextBox();
            this.textBoxS24 = new System.Windows.Forms.TextBox();
            this.textBoxS23 = new System.Windows.Forms.TextBox();
            this.textBoxS21 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBoxOnorariuAdministrator = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.dtpAdin = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.dtpApana = new System.Windows.Forms.DateTimePicker();
            this.textBoxS34 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.radioButtonS35A = new System.Windows.Forms.RadioButton();
            this.radioButtonS35B = new System.Windows.Forms.RadioButton();
            this.textBoxS35A2 = new System.Windows.Forms.TextBox();
            this.checkBoxS35 = new System.Windows.Forms.CheckBox();
            this.textBoxS35B = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpLdin = new System.Windows.Forms.DateTimePicker();
            this.dtpLpana = new System.Windows.Forms.DateTimePicker();
            this.textBoxS35A1 = new System.Windows.Forms.TextBox();
            this.textBoxS30 = new System.Windows.Forms.TextBox();
            this.textBoxS39 = new System.Windows.Forms.TextBox();
            this.textBoxS38 = new System.Windows.Forms.TextBox();
            this.textBoxS37 = new System.Windows.Forms.TextBox();
            this.textBoxS36 = new System.Windows.Forms.TextBox();
            this.textBoxS33 = new System.Windows.Forms.TextBox();
            this.textBoxS31 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxSumaRamasa = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButtonAdmNevinovat = new System.Windows.Forms.RadioButton();
            this.radioButtonAdmVinovat = new System.Windows.Forms.RadioButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxOnorariuAdministrator.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpDataDepunere);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(202, 53);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații raport";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dată ședință";
            // 
            // dtpDataDepunere
            // 
            this.dtpDataDepunere.CustomFormat = "dd.MM.yyyy";
            this.dtpDataDepunere.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDepunere.Location = new System.Drawing.Point(90, 19);
            this.dtpDataDepunere.Name = "dtpDataDepunere";
            this.dtpDataDepunere.Size = new System.Drawing.Size(100, 20);
            this.dtpDataDepunere.TabIndex = 0;
            this.dtpDataDepunere.ValueChanged += new System.EventHandler(this.dateTimePickerDataDepunere_ValueChanged);
            this.dtpDataDepunere.Enter += new System.EventHandler(this.control_Enter);
            this.dtpDataDepunere.Leave += new System.EventHandler(this.control_Leave);
            this.dtpDataDepunere.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpDataDepunere.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(794, 438);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 8;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(703, 438);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
            this.buttonAccepta.TabIndex = 7;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.radioButtonTPinF);
            this.groupBox2.Controls.Add(this.radioButtonTPinPG);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(12, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(317, 81);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Depunerea tabelelor de creanțe";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonTDinPG);
            this.panel1.Controls.Add(this.radioButtonTDinF);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(93, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(218, 25);
            this.panel1.TabIndex = 2;
            // 
            // radioButtonTDinPG
            // 
            this.radioButtonTDinPG.AutoSize = true;
            this.radioButtonTDinPG.Checked = true;
            this.radioButtonTDinPG.Location = new System.Drawing.Point(3, 3);
            this.radioButtonTDinPG.Name = "radioButtonTDinPG";
            this.radioButtonTDinPG.Size = new System.Drawing.Size(130, 17);
            this.radioButtonTDinPG.TabIndex = 0;
            this.radioButtonTDinPG.TabStop = true;
            this.radioButtonTDinPG.Text = "în procedura generală";
            this.radioButtonTDinPG.UseVisualStyleBackColor = true;
            this.radioButtonTDinPG.CheckedChanged += new System.EventHandler(this.radioButtonTabele_CheckedChanged);
            this.radioButtonTDinPG.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonTDinPG.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonTDinPG.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonTDinPG.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonTDinF
            // 
            this.radioButtonTDinF.AutoSize = true;
            this.radioButtonTDinF.Location = new System.Drawing.Point(139, 3);
            this.radioButtonTDinF.Name = "radioButtonTDinF";
            this.radioButtonTDinF.Size = new System.Drawing.Size(74, 17);
            this.radioButtonTDinF.TabIndex = 1;
            this.radioButtonTDinF.Text = "în faliment";
            this.radioButtonTDinF.UseVisualStyleBackColor = true;
            this.radioButtonTDinF.CheckedChanged += new System.EventHandler(this.radioButtonTabele_CheckedChanged);
            this.radioButtonTDinF.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonTDinF.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonTDinF.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonTDinF.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonTPinF
            // 
            this.radioButtonTPinF.AutoSize = true;
            this.radioButtonTPinF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonTPinF.Location = new System.Drawing.Point(232, 25);
            this.radioButtonTPinF.Name = "radioButtonTPinF";
            this.radioButtonTPinF.Size = new System.Drawing.Size(74, 17);
            this.radioButtonTPinF.TabIndex = 1;
            this.radioButtonTPinF.Text = "în faliment";
            this.radioButtonTPinF.UseVisualStyleBackColor = true;
            this.radioButtonTPinF.CheckedChanged += new System.EventHandler(this.radioButtonTabele_CheckedChanged);
            this.radioButtonTPinF.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonTPinF.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonTPinF.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonTPinF.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonTPinPG
            // 
            this.radioButtonTPinPG.AutoSize = true;
            this.radioButtonTPinPG.Checked = true;
            this.radioButtonTPinPG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonTPinPG.Location = new System.Drawing.Point(96, 25);
            this.radioButtonTPinPG.Name = "radioButtonTPinPG";
            this.radioButtonTPinPG.Size = new System.Drawing.Size(130, 17);
            this.radioButtonTPinPG.TabIndex = 0;
            this.radioButtonTPinPG.TabStop = true;
            this.radioButtonTPinPG.Text = "în procedura generală";
            this.radioButtonTPinPG.UseVisualStyleBackColor = true;
            this.radioButtonTPinPG.CheckedChanged += new System.EventHandler(this.radioButtonTabele_CheckedChanged);
            this.radioButtonTPinPG.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonTPinPG.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonTPinPG.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonTPinPG.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Tabel definitiv";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Tabel preliminar";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.textBoxS22);
            this.groupBox3.Controls.Add(this.textBoxS25);
            this.groupBox3.Controls.Add(this.textBoxS24);
            this.groupBox3.Controls.Add(this.textBoxS23);
            this.groupBox3.Controls.Add(this.textBoxS21);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox3.Location = new System.Drawing.Point(12, 270);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(317, 162);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sume obținute în cadrul lichidării";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(6, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Alte venituri (chirii, etc.)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(6, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "TVA din vânzări";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(6, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Încasări din dobânzi";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(6, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Încasări din creanțe";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Location = new System.Drawing.Point(6, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(143, 13);
            this.label24.TabIndex = 9;
            this.label24.Text = "Încasări din vânzări fără TVA";
            // 
            // textBoxS22
            // 
            this.textBoxS22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS22.Location = new System.Drawing.Point(219, 48);
            this.textBoxS22.Name = "textBoxS22";
            this.textBoxS22.Size = new System.Drawing.Size(80, 20);
            this.textBoxS22.TabIndex = 1;
            this.textBoxS22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS22.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS22.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS22.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS22.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS22.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS25
            // 
            this.textBoxS25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS25.Location = new System.Drawing.Point(219, 124);
            this.textBoxS25.Name = "textBoxS25";
            this.textBoxS25.Size = new System.Drawing.Size(80, 20);
            this.textBoxS25.TabIndex = 4;
            this.textBoxS25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS25.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS25.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS25.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS25.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS25.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS25.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS24
            // 
            this.textBoxS24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS24.Location = new System.Drawing.Point(219, 98);
            this.textBoxS24.Name = "textBoxS24";
            this.textBoxS24.Size = new System.Drawing.Size(80, 20);
            this.textBoxS24.TabIndex = 3;
            this.textBoxS24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS24.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS24.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS24.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS24.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS24.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS24.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS23
            // 
            this.textBoxS23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS23.Location = new System.Drawing.Point(219, 74);
            this.textBoxS23.Name = "textBoxS23";
            this.textBoxS23.Size = new System.Drawing.Size(80, 20);
            this.textBoxS23.TabIndex = 2;
            this.textBoxS23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS23.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS23.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS23.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS23.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS23.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS23.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS21
            // 
            this.textBoxS21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS21.Location = new System.Drawing.Point(219, 22);
            this.textBoxS21.Name = "textBoxS21";
            this.textBoxS21.Size = new System.Drawing.Size(80, 20);
            this.textBoxS21.TabIndex = 0;
            this.textBoxS21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS21.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS21.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS21.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS21.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS21.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBoxOnorariuAdministrator);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.textBoxS30);
            this.groupBox4.Controls.Add(this.textBoxS39);
            this.groupBox4.Controls.Add(this.textBoxS38);
            this.groupBox4.Controls.Add(this.textBoxS37);
            this.groupBox4.Controls.Add(this.textBoxS36);
            this.groupBox4.Controls.Add(this.textBoxS33);
            this.groupBox4.Controls.Add(this.textBoxS31);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox4.Location = new System.Drawing.Point(335, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(362, 420);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Sume distribuite";
            // 
            // groupBoxOnorariuAdministrator
            // 
            this.groupBoxOnorariuAdministrator.Controls.Add(this.label9);
            this.groupBoxOnorariuAdministrator.Controls.Add(this.label20);
            this.groupBoxOnorariuAdministrator.Controls.Add(this.dtpAdin);
            this.groupBoxOnorariuAdministrator.Controls.Add(this.label21);
            this.groupBoxOnorariuAdministrator.Controls.Add(this.dtpApana);
            this.groupBoxOnorariuAdministrator.Controls.Add(this.textBoxS34);
            this.groupBoxOnorariuAdministrator.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxOnorariuAdministrator.Location = new System.Drawing.Point(6, 207);
            this.groupBoxOnorariuAdministrator.Name = "groupBoxOnorariuAdministrator";
            this.groupBoxOnorariuAdministrator.Size = new System.Drawing.Size(347, 70);
            this.groupBoxOnorariuAdministrator.TabIndex = 8;
            this.groupBoxOnorariuAdministrator.TabStop = false;
            this.groupBoxOnorariuAdministrator.Text = "Onorariu administrator";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(210, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "—";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(7, 43);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Onorariu (lei/lună)";
            // 
            // dtpAdin
            // 
            this.dtpAdin.CustomFormat = "dd.MM.yyyy";
            this.dtpAdin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdin.Location = new System.Drawing.Point(104, 14);
            this.dtpAdin.Name = "dtpAdin";
            this.dtpAdin.Size = new System.Drawing.Size(100, 20);
            this.dtpAdin.TabIndex = 0;
            this.dtpAdin.ValueChanged += new System.EventHandler(this.dateTimePickerA_ValueChanged);
            this.dtpAdin.Enter += new System.EventHandler(this.control_Enter);
            this.dtpAdin.Leave += new System.EventHandler(this.control_Leave);
            this.dtpAdin.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpAdin.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Location = new System.Drawing.Point(6, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = "Perioadă";
            // 
            // dtpApana
            // 
            this.dtpApana.CustomFormat = "dd.MM.yyyy";
            this.dtpApana.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpApana.Location = new System.Drawing.Point(229, 14);
            this.dtpApana.Name = "dtpApana";
            this.dtpApana.Size = new System.Drawing.Size(100, 20);
            this.dtpApana.TabIndex = 1;
            this.dtpApana.ValueChanged += new System.EventHandler(this.dateTimePickerA_ValueChanged);
            this.dtpApana.Enter += new System.EventHandler(this.control_Enter);
            this.dtpApana.Leave += new System.EventHandler(this.control_Leave);
            this.dtpApana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpApana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // textBoxS34
            // 
            this.textBoxS34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS34.Location = new System.Drawing.Point(249, 40);
            this.textBoxS34.Name = "textBoxS34";
            this.textBoxS34.Size = new System.Drawing.Size(80, 20);
            this.textBoxS34.TabIndex = 2;
            this.textBoxS34.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS34.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS34.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS34.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS34.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS34.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS34.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.radioButtonS35A);
            this.groupBox7.Controls.Add(this.radioButtonS35B);
            this.groupBox7.Controls.Add(this.textBoxS35A2);
            this.groupBox7.Controls.Add(this.checkBoxS35);
            this.groupBox7.Controls.Add(this.textBoxS35B);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.dtpLdin);
            this.groupBox7.Controls.Add(this.dtpLpana);
            this.groupBox7.Controls.Add(this.textBoxS35A1);
            this.groupBox7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox7.Location = new System.Drawing.Point(6, 283);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(347, 127);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Onorariu lichidator";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(210, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 13);
            this.label19.TabIndex = 15;
            this.label19.Text = "—";
            // 
            // radioButtonS35A
            // 
            this.radioButtonS35A.AutoSize = true;
            this.radioButtonS35A.Checked = true;
            this.radioButtonS35A.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonS35A.Location = new System.Drawing.Point(6, 42);
            this.radioButtonS35A.Name = "radioButtonS35A";
            this.radioButtonS35A.Size = new System.Drawing.Size(109, 17);
            this.radioButtonS35A.TabIndex = 2;
            this.radioButtonS35A.TabStop = true;
            this.radioButtonS35A.Text = "Onorariu (lei/lună)";
            this.radioButtonS35A.UseVisualStyleBackColor = true;
            this.radioButtonS35A.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonS35A.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonS35A.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonS35A.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonS35B
            // 
            this.radioButtonS35B.AutoSize = true;
            this.radioButtonS35B.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonS35B.Location = new System.Drawing.Point(6, 68);
            this.radioButtonS35B.Name = "radioButtonS35B";
            this.radioButtonS35B.Size = new System.Drawing.Size(125, 17);
            this.radioButtonS35B.TabIndex = 3;
            this.radioButtonS35B.Text = "Onorariu (lei/faliment)";
            this.radioButtonS35B.UseVisualStyleBackColor = true;
            this.radioButtonS35B.CheckedChanged += new System.EventHandler(this.radioButtonS35B_CheckedChanged);
            this.radioButtonS35B.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonS35B.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonS35B.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonS35B.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // textBoxS35A2
            // 
            this.textBoxS35A2.Enabled = false;
            this.textBoxS35A2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS35A2.Location = new System.Drawing.Point(249, 65);
            this.textBoxS35A2.Name = "textBoxS35A2";
            this.textBoxS35A2.Size = new System.Drawing.Size(80, 20);
            this.textBoxS35A2.TabIndex = 5;
            this.textBoxS35A2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS35A2.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS35A2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS35A2.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS35A2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS35A2.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS35A2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // checkBoxS35
            // 
            this.checkBoxS35.AutoSize = true;
            this.checkBoxS35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxS35.Location = new System.Drawing.Point(6, 95);
            this.checkBoxS35.Name = "checkBoxS35";
            this.checkBoxS35.Size = new System.Drawing.Size(168, 17);
            this.checkBoxS35.TabIndex = 6;
            this.checkBoxS35.Text = "Onorariu (% din sumele atrase)";
            this.checkBoxS35.UseVisualStyleBackColor = true;
            this.checkBoxS35.CheckedChanged += new System.EventHandler(this.checkBoxS35_CheckedChanged);
            this.checkBoxS35.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxS35.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxS35.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxS35.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // textBoxS35B
            // 
            this.textBoxS35B.Enabled = false;
            this.textBoxS35B.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS35B.Location = new System.Drawing.Point(249, 91);
            this.textBoxS35B.Name = "textBoxS35B";
            this.textBoxS35B.Size = new System.Drawing.Size(80, 20);
            this.textBoxS35B.TabIndex = 7;
            this.textBoxS35B.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS35B.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS35B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS35B.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS35B.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS35B.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS35B.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(6, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Perioadă";
            // 
            // dtpLdin
            // 
            this.dtpLdin.CustomFormat = "dd.MM.yyyy";
            this.dtpLdin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLdin.Location = new System.Drawing.Point(104, 15);
            this.dtpLdin.Name = "dtpLdin";
            this.dtpLdin.Size = new System.Drawing.Size(100, 20);
            this.dtpLdin.TabIndex = 0;
            this.dtpLdin.ValueChanged += new System.EventHandler(this.dateTimePickerL_ValueChanged);
            this.dtpLdin.Enter += new System.EventHandler(this.control_Enter);
            this.dtpLdin.Leave += new System.EventHandler(this.control_Leave);
            this.dtpLdin.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpLdin.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // dtpLpana
            // 
            this.dtpLpana.CustomFormat = "dd.MM.yyyy";
            this.dtpLpana.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLpana.Location = new System.Drawing.Point(229, 15);
            this.dtpLpana.Name = "dtpLpana";
            this.dtpLpana.Size = new System.Drawing.Size(100, 20);
            this.dtpLpana.TabIndex = 1;
            this.dtpLpana.ValueChanged += new System.EventHandler(this.dateTimePickerL_ValueChanged);
            this.dtpLpana.Enter += new System.EventHandler(this.control_Enter);
            this.dtpLpana.Leave += new System.EventHandler(this.control_Leave);
            this.dtpLpana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpLpana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // textBoxS35A1
            // 
            this.textBoxS35A1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS35A1.Location = new System.Drawing.Point(249, 39);
            this.textBoxS35A1.Name = "textBoxS35A1";
            this.textBoxS35A1.Size = new System.Drawing.Size(80, 20);
            this.textBoxS35A1.TabIndex = 4;
            this.textBoxS35A1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS35A1.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS35A1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS35A1.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS35A1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS35A1.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS35A1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS30
            // 
            this.textBoxS30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS30.Location = new System.Drawing.Point(255, 175);
            this.textBoxS30.Name = "textBoxS30";
            this.textBoxS30.Size = new System.Drawing.Size(80, 20);
            this.textBoxS30.TabIndex = 6;
            this.textBoxS30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS30.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS30.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS30.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS30.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS30.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS30.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS39
            // 
            this.textBoxS39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS39.Location = new System.Drawing.Point(255, 149);
            this.textBoxS39.Name = "textBoxS39";
            this.textBoxS39.Size = new System.Drawing.Size(80, 20);
            this.textBoxS39.TabIndex = 5;
            this.textBoxS39.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS39.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS39.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS39.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS39.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS39.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS39.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS38
            // 
            this.textBoxS38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS38.Location = new System.Drawing.Point(255, 123);
            this.textBoxS38.Name = "textBoxS38";
            this.textBoxS38.Size = new System.Drawing.Size(80, 20);
            this.textBoxS38.TabIndex = 4;
            this.textBoxS38.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS38.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS38.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS38.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS38.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS38.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS38.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS37
            // 
            this.textBoxS37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS37.Location = new System.Drawing.Point(255, 97);
            this.textBoxS37.Name = "textBoxS37";
            this.textBoxS37.Size = new System.Drawing.Size(80, 20);
            this.textBoxS37.TabIndex = 3;
            this.textBoxS37.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS37.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS37.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS37.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS37.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS37.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS37.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS36
            // 
            this.textBoxS36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS36.Location = new System.Drawing.Point(255, 71);
            this.textBoxS36.Name = "textBoxS36";
            this.textBoxS36.Size = new System.Drawing.Size(80, 20);
            this.textBoxS36.TabIndex = 2;
            this.textBoxS36.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS36.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS36.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS36.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS36.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS36.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS36.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS33
            // 
            this.textBoxS33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS33.Location = new System.Drawing.Point(255, 45);
            this.textBoxS33.Name = "textBoxS33";
            this.textBoxS33.Size = new System.Drawing.Size(80, 20);
            this.textBoxS33.TabIndex = 1;
            this.textBoxS33.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS33.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS33.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS33.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS33.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS33.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS33.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS31
            // 
            this.textBoxS31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxS31.Location = new System.Drawing.Point(255, 19);
            this.textBoxS31.Name = "textBoxS31";
            this.textBoxS31.Size = new System.Drawing.Size(80, 20);
            this.textBoxS31.TabIndex = 0;
            this.textBoxS31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxS31.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxS31.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS31.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxS31.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxS31.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxS31.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(6, 178);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(132, 13);
            this.label15.TabIndex = 7;
            this.label15.Text = "Către creditorii subordonați";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(6, 152);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(129, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Către creditorii chirografari";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(6, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(118, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "Către creditorii garantați";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(6, 100);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(115, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Către creditorii bugetari";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(6, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Către creditorii salariați";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(6, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "2% UNPIR";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(6, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Cheltuieli de procedură";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(6, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "Suma";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(6, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 13);
            this.label17.TabIndex = 13;
            this.label17.Text = "Administrator";
            // 
            // textBoxSumaRamasa
            // 
            this.textBoxSumaRamasa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxSumaRamasa.Location = new System.Drawing.Point(219, 19);
            this.textBoxSumaRamasa.Name = "textBoxSumaRamasa";
            this.textBoxSumaRamasa.Size = new System.Drawing.Size(80, 20);
            this.textBoxSumaRamasa.TabIndex = 0;
            this.textBoxSumaRamasa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSumaRamasa.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxSumaRamasa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxSumaRamasa.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxSumaRamasa.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxSumaRamasa.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxSumaRamasa.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBoxSumaRamasa);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox5.Location = new System.Drawing.Point(12, 158);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(317, 55);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Suma aflată în contul de lichidare la ";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButtonAdmNevinovat);
            this.groupBox6.Controls.Add(this.radioButtonAdmVinovat);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox6.Location = new System.Drawing.Point(12, 219);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(317, 45);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Răspunderea membrilor organelor de conducere";
            // 
            // radioButtonAdmNevinovat
            // 
            this.radioButtonAdmNevinovat.AutoSize = true;
            this.radioButtonAdmNevinovat.Checked = true;
            this.radioButtonAdmNevinovat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonAdmNevinovat.Location = new System.Drawing.Point(151, 17);
            this.radioButtonAdmNevinovat.Name = "radioButtonAdmNevinovat";
            this.radioButtonAdmNevinovat.Size = new System.Drawing.Size(72, 17);
            this.radioButtonAdmNevinovat.TabIndex = 0;
            this.radioButtonAdmNevinovat.TabStop = true;
            this.radioButtonAdmNevinovat.Text = "nevinovat";
            this.radioButtonAdmNevinovat.UseVisualStyleBackColor = true;
            this.radioButtonAdmNevinovat.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonAdmNevinovat.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonAdmNevinovat.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonAdmNevinovat.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonAdmVinovat
            // 
            this.radioButtonAdmVinovat.AutoSize = true;
            this.radioButtonAdmVinovat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonAdmVinovat.Location = new System.Drawing.Point(232, 17);
            this.radioButtonAdmVinovat.Name = "radioButtonAdmVinovat";
            this.radioButtonAdmVinovat.Size = new System.Drawing.Size(60, 17);
            this.radioButtonAdmVinovat.TabIndex = 1;
            this.radioButtonAdmVinovat.Text = "vinovat";
            this.radioButtonAdmVinovat.UseVisualStyleBackColor = true;
            this.radioButtonAdmVinovat.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonAdmVinovat.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonAdmVinovat.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonAdmVinovat.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelHelp);
            this.groupBox8.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox8.Location = new System.Drawing.Point(703, 12);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(176, 420);
            this.groupBox8.TabIndex = 19;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(144, 381);
            this.labelHelp.TabIndex = 0;
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPreview.Image = global::BravaZo.Properties.Resources.preview;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(12, 438);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(103, 30);
            this.btnPreview.TabIndex = 6;
            this.btnPreview.Text = "Previzualizare";
            this.btnPreview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnPreview.Enter += new System.EventHandler(this.control_Enter);
            this.btnPreview.Leave += new System.EventHandler(this.control_Leave);
            this.btnPreview.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnPreview.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // RaportArt167
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(893, 483);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RaportArt167";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raport art. 167";
            this.Load += new System.EventHandler(this.RaportArt129_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxOnorariuAdministrator.ResumeLayout(false);
            this.groupBoxOnorariuAdministrator.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

}
