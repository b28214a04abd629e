namespace BravaZo
{
    partial class CererePublicareBPI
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CererePublicareBPI));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbReprezentant = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbPosta = new System.Windows.Forms.RadioButton();
            this.rbSediu = new System.Windows.Forms.RadioButton();
            this.rbFax = new System.Windows.Forms.RadioButton();
            this.rbEmail = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.rbUrgenta = new System.Windows.Forms.RadioButton();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.cbTipDocument = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbORC = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbDenumire = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudNrFile = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.tbNrInreg = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRenunta = new System.Windows.Forms.Button();
            this.btnAccepta = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.ep1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ceDosarPractician = new BravaZo.CustomControls.CautaEntitate();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNrFile)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbReprezentant);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.ceDosarPractician);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.rbUrgenta);
            this.groupBox1.Controls.Add(this.rbNormal);
            this.groupBox1.Controls.Add(this.cbTipDocument);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbORC);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbDenumire);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nudNrFile);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbNrInreg);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(396, 310);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații document publicat";
            // 
            // cbReprezentant
            // 
            this.cbReprezentant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReprezentant.FormattingEnabled = true;
            this.cbReprezentant.Location = new System.Drawing.Point(110, 45);
            this.cbReprezentant.Name = "cbReprezentant";
            this.cbReprezentant.Size = new System.Drawing.Size(121, 21);
            this.cbReprezentant.TabIndex = 1;
            this.cbReprezentant.Enter += new System.EventHandler(this.control_Enter);
            this.cbReprezentant.Leave += new System.EventHandler(this.control_Leave);
            this.cbReprezentant.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbReprezentant.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(6, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Reprezentant";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbPosta);
            this.panel1.Controls.Add(this.rbSediu);
            this.panel1.Controls.Add(this.rbFax);
            this.panel1.Controls.Add(this.rbEmail);
            this.panel1.Location = new System.Drawing.Point(108, 278);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 22);
            this.panel1.TabIndex = 9;
            // 
            // rbPosta
            // 
            this.rbPosta.AutoSize = true;
            this.rbPosta.Checked = true;
            this.rbPosta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbPosta.Location = new System.Drawing.Point(3, 3);
            this.rbPosta.Name = "rbPosta";
            this.rbPosta.Size = new System.Drawing.Size(51, 17);
            this.rbPosta.TabIndex = 0;
            this.rbPosta.TabStop = true;
            this.rbPosta.Text = "poștă";
            this.rbPosta.UseVisualStyleBackColor = true;
            // 
            // rbSediu
            // 
            this.rbSediu.AutoSize = true;
            this.rbSediu.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSediu.Location = new System.Drawing.Point(167, 3);
            this.rbSediu.Name = "rbSediu";
            this.rbSediu.Size = new System.Drawing.Size(113, 17);
            this.rbSediu.TabIndex = 3;
            this.rbSediu.Text = "ridicare de la sediu";
            this.rbSediu.UseVisualStyleBackColor = true;
            this.rbSediu.Enter += new System.EventHandler(this.control_Enter);
            this.rbSediu.Leave += new System.EventHandler(this.control_Leave);
            this.rbSediu.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbSediu.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbFax
            // 
            this.rbFax.AutoSize = true;
            this.rbFax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbFax.Location = new System.Drawing.Point(64, 3);
            this.rbFax.Name = "rbFax";
            this.rbFax.Size = new System.Drawing.Size(39, 17);
            this.rbFax.TabIndex = 1;
            this.rbFax.Text = "fax";
            this.rbFax.UseVisualStyleBackColor = true;
            // 
            // rbEmail
            // 
            this.rbEmail.AutoSize = true;
            this.rbEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbEmail.Location = new System.Drawing.Point(109, 3);
            this.rbEmail.Name = "rbEmail";
            this.rbEmail.Size = new System.Drawing.Size(52, 17);
            this.rbEmail.TabIndex = 2;
            this.rbEmail.Text = "e-mail";
            this.rbEmail.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(6, 282);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Transmitere dovezi";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(6, 259);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Regim de publicare";
            // 
            // rbUrgenta
            // 
            this.rbUrgenta.AutoSize = true;
            this.rbUrgenta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbUrgenta.Location = new System.Drawing.Point(172, 257);
            this.rbUrgenta.Name = "rbUrgenta";
            this.rbUrgenta.Size = new System.Drawing.Size(76, 17);
            this.rbUrgenta.TabIndex = 8;
            this.rbUrgenta.Text = "de urgență";
            this.rbUrgenta.UseVisualStyleBackColor = true;
            this.rbUrgenta.Enter += new System.EventHandler(this.control_Enter);
            this.rbUrgenta.Leave += new System.EventHandler(this.control_Leave);
            // 
            // rbNormal
            // 
            this.rbNormal.AutoSize = true;
            this.rbNormal.Checked = true;
            this.rbNormal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbNormal.Location = new System.Drawing.Point(110, 257);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(56, 17);
            this.rbNormal.TabIndex = 7;
            this.rbNormal.TabStop = true;
            this.rbNormal.Text = "normal";
            this.rbNormal.UseVisualStyleBackColor = true;
            this.rbNormal.Enter += new System.EventHandler(this.control_Enter);
            this.rbNormal.Leave += new System.EventHandler(this.control_Leave);
            // 
            // cbTipDocument
            // 
            this.cbTipDocument.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipDocument.FormattingEnabled = true;
            this.cbTipDocument.Items.AddRange(new object[] {
            "notificare",
            "convocare",
            "anunț",
            "raport",
            "plan de reorganizare",
            "plan de distribuire",
            "alt act de procedură"});
            this.cbTipDocument.Location = new System.Drawing.Point(110, 72);
            this.cbTipDocument.Name = "cbTipDocument";
            this.cbTipDocument.Size = new System.Drawing.Size(121, 21);
            this.cbTipDocument.TabIndex = 2;
            this.cbTipDocument.DropDownClosed += new System.EventHandler(this.cbTipDocument_DropDownClosed);
            this.cbTipDocument.Enter += new System.EventHandler(this.control_Leave);
            this.cbTipDocument.Leave += new System.EventHandler(this.control_Leave);
            this.cbTipDocument.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbTipDocument.MouseLeave += new System.EventHandler(this.control_Leave);
            this.cbTipDocument.Validating += new System.ComponentModel.CancelEventHandler(this.cbTipDocument_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(6, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Tip document";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(6, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Debitor";
            // 
            // cbORC
            // 
            this.cbORC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbORC.FormattingEnabled = true;
            this.cbORC.Location = new System.Drawing.Point(110, 230);
            this.cbORC.Name = "cbORC";
            this.cbORC.Size = new System.Drawing.Size(121, 21);
            this.cbORC.TabIndex = 6;
            this.cbORC.Enter += new System.EventHandler(this.control_Enter);
            this.cbORC.Leave += new System.EventHandler(this.control_Leave);
            this.cbORC.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbORC.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(6, 233);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "ORC";
            // 
            // tbDenumire
            // 
            this.tbDenumire.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbDenumire.Location = new System.Drawing.Point(110, 99);
            this.tbDenumire.Multiline = true;
            this.tbDenumire.Name = "tbDenumire";
            this.tbDenumire.Size = new System.Drawing.Size(257, 73);
            this.tbDenumire.TabIndex = 3;
            this.tbDenumire.Enter += new System.EventHandler(this.control_Enter);
            this.tbDenumire.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDenumire_KeyDown);
            this.tbDenumire.Leave += new System.EventHandler(this.control_Leave);
            this.tbDenumire.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbDenumire.MouseLeave += new System.EventHandler(this.control_Leave);
            this.tbDenumire.Validating += new System.ComponentModel.CancelEventHandler(this.tbDenumire_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Denumire";
            // 
            // nudNrFile
            // 
            this.nudNrFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nudNrFile.Location = new System.Drawing.Point(110, 204);
            this.nudNrFile.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNrFile.Name = "nudNrFile";
            this.nudNrFile.Size = new System.Drawing.Size(40, 20);
            this.nudNrFile.TabIndex = 5;
            this.nudNrFile.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNrFile.Enter += new System.EventHandler(this.control_Enter);
            this.nudNrFile.Leave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 206);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Nr. file";
            // 
            // tbNrInreg
            // 
            this.tbNrInreg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbNrInreg.Location = new System.Drawing.Point(110, 178);
            this.tbNrInreg.Name = "tbNrInreg";
            this.tbNrInreg.Size = new System.Drawing.Size(121, 20);
            this.tbNrInreg.TabIndex = 4;
            this.tbNrInreg.Enter += new System.EventHandler(this.control_Enter);
            this.tbNrInreg.Leave += new System.EventHandler(this.control_Leave);
            this.tbNrInreg.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbNrInreg.MouseLeave += new System.EventHandler(this.control_Leave);
            this.tbNrInreg.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrInreg_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 181);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Nr. înreg.";
            // 
            // btnRenunta
            // 
            this.btnRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            this.btnRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRenunta.Location = new System.Drawing.Point(505, 328);
            this.btnRenunta.Name = "btnRenunta";
            this.btnRenunta.Size = new System.Drawing.Size(85, 30);
            this.btnRenunta.TabIndex = 2;
            this.btnRenunta.Text = "Renunță";
            this.btnRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRenunta.UseVisualStyleBackColor = true;
            // 
            // btnAccepta
            // 
            this.btnAccepta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
            this.btnAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccepta.Location = new System.Drawing.Point(414, 328);
            this.btnAccepta.Name = "btnAccepta";
            this.btnAccepta.Size = new System.Drawing.Size(85, 30);
            this.btnAccepta.TabIndex = 1;
            this.btnAccepta.Text = "Acceptă";
            this.btnAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAccepta.UseVisualStyleBackColor = true;
            this.btnAccepta.Click += new System.EventHandler(this.btnAccepta_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(414, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 310);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(164, 291);
            this.labelHelp.TabIndex = 0;
            // 
            // ep1
            // 
            this.ep1.ContainerControl = this;
            // 
            // ceDosarPractician
            // 
            this.ceDosarPractician.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ceDosarPractician.ClearOnSelect = false;
            this.ceDosarPractician.Location = new System.Drawing.Point(110, 19);
            this.ceDosarPractician.Name = "ceDosarPractician";
            this.ceDosarPractician.PersoanaDosar = null;
            this.ceDosarPractician.Size = new System.Drawing.Size(257, 20);
            this.ceDosarPractician.TabIndex = 0;
            this.ceDosarPractician.TipCautare = BravaZo.CustomControls.CautaEntitate.tip.DosarPractician;
            this.ceDosarPractician.EntitateSelectata += new BravaZo.CustomControls.CautaEntitate.EntitateSelectataHandler(this.ceDosarPractician_EntitateSelectata);
            this.ceDosarPractician.Enter += new System.EventHandler(this.control_Leave);
            this.ceDosarPractician.Leave += new System.EventHandler(this.control_Leave);
            this.ceDosarPractician.MouseEnter += new System.EventHandler(this.control_Enter);
            this.ceDosarPractician.MouseLeave += new System.EventHandler(this.control_Leave);
            this.ceDosarPractician.Validating += new System.ComponentModel.CancelEventHandler(this.ceDosarPractician_Validating);
            // 
            // CererePublicareBPI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnRenunta;
            this.ClientSize = new System.Drawing.Size(602, 370);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnRenunta);
            this.Controls.Add(this.btnAccepta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(618, 408);
            this.Name = "CererePublicareBPI";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cerere publicare BPI";
            this.Load += new System.EventHandler(this.CererePublicareBPI_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNrFile)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudNrFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbNrInreg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnRenunta;
        private System.Windows.Forms.Button btnAccepta;
        private System.Windows.Forms.TextBox tbDenumire;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.ErrorProvider ep1;
        private System.Windows.Forms.ComboBox cbORC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbTipDocument;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rbUrgenta;
        private System.Windows.Forms.RadioButton rbNormal;
        private BravaZo.CustomControls.CautaEntitate ceDosarPractician;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbPosta;
        private System.Windows.Forms.RadioButton rbSediu;
        private System.Windows.Forms.RadioButton rbFax;
        private System.Windows.Forms.RadioButton rbEmail;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbReprezentant;
        private System.Windows.Forms.Label label9;
    }
}
