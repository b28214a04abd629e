namespace BravaZo
{
    partial class ProcesVerbalCC
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonAccepta;
        private System.Windows.Forms.Button buttonRenunta;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpDataCC;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckedListBox clbCC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.RadioButton radioButtonL2;
        private System.Windows.Forms.RadioButton radioButtonL1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox5;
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcesVerbalCC));
            this.label1 = new System.Windows.Forms.Label();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.radioButtonL2 = new System.Windows.Forms.RadioButton();
            this.radioButtonL1 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.clbCC = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDataCC = new System.Windows.Forms.DateTimePicker();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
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
            // buttonAccepta
            // 
            this.buttonAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(494, 328);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(585, 328);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.radioButtonL2);
            this.groupBox1.Controls.Add(this.radioButtonL1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.clbCC);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpDataCC);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(475, 310);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații proces-verbal";
            // 
            // checkBox5
            // 
            this.checkBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox5.Location = new System.Drawing.Point(81, 183);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(362, 30);
            this.checkBox5.TabIndex = 9;
            this.checkBox5.Text = "prezentarea raportului asupra fondurilor obținute din lichidare și din încasare de creanțe și planul de distribuire între creditori";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox5.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox5.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox5.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonL2
            // 
            this.radioButtonL2.AutoSize = true;
            this.radioButtonL2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonL2.Location = new System.Drawing.Point(81, 68);
            this.radioButtonL2.Name = "radioButtonL2";
            this.radioButtonL2.Size = new System.Drawing.Size(85, 17);
            this.radioButtonL2.TabIndex = 3;
            this.radioButtonL2.Text = "sediu debitor";
            this.radioButtonL2.UseVisualStyleBackColor = true;
            this.radioButtonL2.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonL2.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonL2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonL2.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonL1
            // 
            this.radioButtonL1.AutoSize = true;
            this.radioButtonL1.Checked = true;
            this.radioButtonL1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonL1.Location = new System.Drawing.Point(81, 45);
            this.radioButtonL1.Name = "radioButtonL1";
            this.radioButtonL1.Size = new System.Drawing.Size(112, 17);
            this.radioButtonL1.TabIndex = 2;
            this.radioButtonL1.TabStop = true;
            this.radioButtonL1.Text = "sediu administrator";
            this.radioButtonL1.UseVisualStyleBackColor = true;
            this.radioButtonL1.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonL1.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonL1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonL1.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(6, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Locație";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox2.Location = new System.Drawing.Point(81, 114);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(375, 17);
            this.checkBox2.TabIndex = 5;
            this.checkBox2.Text = "autorizarea actelor/operațiunilor/plăților solicitate de administratorul special";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox2.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox2.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(6, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Ordinea de zi";
            // 
            // clbCC
            // 
            this.clbCC.CheckOnClick = true;
            this.clbCC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clbCC.FormattingEnabled = true;
            this.clbCC.Location = new System.Drawing.Point(78, 219);
            this.clbCC.Name = "clbCC";
            this.clbCC.Size = new System.Drawing.Size(199, 79);
            this.clbCC.TabIndex = 10;
            this.clbCC.Enter += new System.EventHandler(this.control_Enter);
            this.clbCC.Leave += new System.EventHandler(this.control_Leave);
            this.clbCC.MouseEnter += new System.EventHandler(this.control_Enter);
            this.clbCC.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 219);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Creditori";
            // 
            // dtpDataCC
            // 
            this.dtpDataCC.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpDataCC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataCC.Location = new System.Drawing.Point(81, 19);
            this.dtpDataCC.Name = "dtpDataCC";
            this.dtpDataCC.Size = new System.Drawing.Size(130, 20);
            this.dtpDataCC.TabIndex = 0;
            this.dtpDataCC.Enter += new System.EventHandler(this.control_Enter);
            this.dtpDataCC.Leave += new System.EventHandler(this.control_Leave);
            this.dtpDataCC.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpDataCC.MouseLeave += new System.EventHandler(this.control_Leave);
            this.dtpDataCC.Validating += new System.ComponentModel.CancelEventHandler(this.dateTimePickerDataCC_Validating);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox1.Location = new System.Drawing.Point(81, 91);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(311, 17);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "numirea și stabilirea remunerațiilor persoanelor de specialitate";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox1.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox1.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox3.Location = new System.Drawing.Point(81, 137);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(376, 17);
            this.checkBox3.TabIndex = 6;
            this.checkBox3.Text = "aprobarea raportului trimestrial asupra situației financiare a averii debitorului";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox3.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox3.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox3.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox4.Location = new System.Drawing.Point(81, 160);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(274, 17);
            this.checkBox4.TabIndex = 7;
            this.checkBox4.Text = "numirea evaluatorului și stabilirea onorariului acestuia";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox4.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox4.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox4.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelHelp);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox3.Location = new System.Drawing.Point(493, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(177, 310);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(144, 219);
            this.labelHelp.TabIndex = 0;
            // 
            // ProcesVerbalCC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(682, 370);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProcesVerbalCC";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Proces-verbal al întrunirii comitetului creditorilor";
            this.Load += new System.EventHandler(this.ProcesVerbalCC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
