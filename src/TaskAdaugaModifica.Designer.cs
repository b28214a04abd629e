namespace BravaZo
{
    partial class TaskAdaugaModifica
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskAdaugaModifica));
            this.gbTask = new System.Windows.Forms.GroupBox();
            this.ceDebitor = new BravaZo.CustomControls.CautaEntitate();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbIndividual = new System.Windows.Forms.RadioButton();
            this.rbColectiv = new System.Windows.Forms.RadioButton();
            this.cbToti = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbDeLa = new System.Windows.Forms.RadioButton();
            this.rbPanaLa = new System.Windows.Forms.RadioButton();
            this.rbIn = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.clbAlocatPentru = new System.Windows.Forms.CheckedListBox();
            this.rbFinalizat = new System.Windows.Forms.RadioButton();
            this.rbActiv = new System.Windows.Forms.RadioButton();
            this.labelStatut = new System.Windows.Forms.Label();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.tbDescriere = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbAlocatDe = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.btnRenunta = new System.Windows.Forms.Button();
            this.btnAccepta = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbTask.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbTask
            // 
            this.gbTask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTask.Controls.Add(this.ceDebitor);
            this.gbTask.Controls.Add(this.label4);
            this.gbTask.Controls.Add(this.label3);
            this.gbTask.Controls.Add(this.panel2);
            this.gbTask.Controls.Add(this.cbToti);
            this.gbTask.Controls.Add(this.panel1);
            this.gbTask.Controls.Add(this.label7);
            this.gbTask.Controls.Add(this.clbAlocatPentru);
            this.gbTask.Controls.Add(this.rbFinalizat);
            this.gbTask.Controls.Add(this.rbActiv);
            this.gbTask.Controls.Add(this.labelStatut);
            this.gbTask.Controls.Add(this.dtpData);
            this.gbTask.Controls.Add(this.tbDescriere);
            this.gbTask.Controls.Add(this.label2);
            this.gbTask.Controls.Add(this.cbAlocatDe);
            this.gbTask.Controls.Add(this.label1);
            this.gbTask.Controls.Add(this.label6);
            this.gbTask.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbTask.Location = new System.Drawing.Point(12, 12);
            this.gbTask.Name = "gbTask";
            this.gbTask.Size = new System.Drawing.Size(403, 241);
            this.gbTask.TabIndex = 0;
            this.gbTask.TabStop = false;
            this.gbTask.Text = "Informații task";
            // 
            // ceDebitor
            // 
            this.ceDebitor.ClearOnSelect = false;
            this.ceDebitor.Location = new System.Drawing.Point(90, 19);
            this.ceDebitor.Name = "ceDebitor";
            this.ceDebitor.PersoanaDosar = null;
            this.ceDebitor.Size = new System.Drawing.Size(293, 20);
            this.ceDebitor.TabIndex = 0;
            this.ceDebitor.TipCautare = BravaZo.CustomControls.CautaEntitate.tip.DosarPractician;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(6, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 88;
            this.label4.Text = "Tip task";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 87;
            this.label3.Text = "Dată";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbIndividual);
            this.panel2.Controls.Add(this.rbColectiv);
            this.panel2.Location = new System.Drawing.Point(90, 94);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(161, 22);
            this.panel2.TabIndex = 4;
            // 
            // rbIndividual
            // 
            this.rbIndividual.AutoSize = true;
            this.rbIndividual.Checked = true;
            this.rbIndividual.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbIndividual.Location = new System.Drawing.Point(3, 3);
            this.rbIndividual.Name = "rbIndividual";
            this.rbIndividual.Size = new System.Drawing.Size(69, 17);
            this.rbIndividual.TabIndex = 0;
            this.rbIndividual.TabStop = true;
            this.rbIndividual.Text = "individual";
            this.rbIndividual.UseVisualStyleBackColor = true;
            this.rbIndividual.Enter += new System.EventHandler(this.control_Enter);
            this.rbIndividual.Leave += new System.EventHandler(this.control_Leave);
            this.rbIndividual.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbIndividual.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbColectiv
            // 
            this.rbColectiv.AutoSize = true;
            this.rbColectiv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbColectiv.Location = new System.Drawing.Point(78, 3);
            this.rbColectiv.Name = "rbColectiv";
            this.rbColectiv.Size = new System.Drawing.Size(62, 17);
            this.rbColectiv.TabIndex = 1;
            this.rbColectiv.Text = "colectiv";
            this.rbColectiv.UseVisualStyleBackColor = true;
            this.rbColectiv.Enter += new System.EventHandler(this.control_Enter);
            this.rbColectiv.Leave += new System.EventHandler(this.control_Leave);
            this.rbColectiv.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbColectiv.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbToti
            // 
            this.cbToti.AutoSize = true;
            this.cbToti.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbToti.Location = new System.Drawing.Point(257, 147);
            this.cbToti.Name = "cbToti";
            this.cbToti.Size = new System.Drawing.Size(40, 17);
            this.cbToti.TabIndex = 7;
            this.cbToti.Text = "toți";
            this.cbToti.UseVisualStyleBackColor = true;
            this.cbToti.CheckedChanged += new System.EventHandler(this.cbToti_CheckedChanged);
            this.cbToti.Enter += new System.EventHandler(this.control_Enter);
            this.cbToti.Leave += new System.EventHandler(this.control_Leave);
            this.cbToti.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbToti.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbDeLa);
            this.panel1.Controls.Add(this.rbPanaLa);
            this.panel1.Controls.Add(this.rbIn);
            this.panel1.Location = new System.Drawing.Point(225, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(172, 21);
            this.panel1.TabIndex = 3;
            // 
            // rbDeLa
            // 
            this.rbDeLa.AutoSize = true;
            this.rbDeLa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbDeLa.Location = new System.Drawing.Point(3, 3);
            this.rbDeLa.Name = "rbDeLa";
            this.rbDeLa.Size = new System.Drawing.Size(48, 17);
            this.rbDeLa.TabIndex = 0;
            this.rbDeLa.Text = "de la";
            this.rbDeLa.UseVisualStyleBackColor = true;
            this.rbDeLa.Enter += new System.EventHandler(this.control_Enter);
            this.rbDeLa.Leave += new System.EventHandler(this.control_Leave);
            this.rbDeLa.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbDeLa.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbPanaLa
            // 
            this.rbPanaLa.AutoSize = true;
            this.rbPanaLa.Checked = true;
            this.rbPanaLa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbPanaLa.Location = new System.Drawing.Point(98, 3);
            this.rbPanaLa.Name = "rbPanaLa";
            this.rbPanaLa.Size = new System.Drawing.Size(60, 17);
            this.rbPanaLa.TabIndex = 2;
            this.rbPanaLa.TabStop = true;
            this.rbPanaLa.Text = "până la";
            this.rbPanaLa.UseVisualStyleBackColor = true;
            this.rbPanaLa.Enter += new System.EventHandler(this.control_Enter);
            this.rbPanaLa.Leave += new System.EventHandler(this.control_Leave);
            this.rbPanaLa.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbPanaLa.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbIn
            // 
            this.rbIn.AutoSize = true;
            this.rbIn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbIn.Location = new System.Drawing.Point(57, 3);
            this.rbIn.Name = "rbIn";
            this.rbIn.Size = new System.Drawing.Size(35, 17);
            this.rbIn.TabIndex = 1;
            this.rbIn.Text = "în";
            this.rbIn.UseVisualStyleBackColor = true;
            this.rbIn.Enter += new System.EventHandler(this.control_Enter);
            this.rbIn.Leave += new System.EventHandler(this.control_Leave);
            this.rbIn.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbIn.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(6, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 80;
            this.label7.Text = "Alocat pentru";
            // 
            // clbAlocatPentru
            // 
            this.clbAlocatPentru.CheckOnClick = true;
            this.clbAlocatPentru.FormattingEnabled = true;
            this.clbAlocatPentru.Location = new System.Drawing.Point(90, 147);
            this.clbAlocatPentru.Name = "clbAlocatPentru";
            this.clbAlocatPentru.Size = new System.Drawing.Size(161, 64);
            this.clbAlocatPentru.TabIndex = 6;
            this.clbAlocatPentru.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbAlocatPentru_ItemCheck);
            this.clbAlocatPentru.Enter += new System.EventHandler(this.control_Enter);
            this.clbAlocatPentru.Leave += new System.EventHandler(this.control_Leave);
            this.clbAlocatPentru.MouseEnter += new System.EventHandler(this.control_Enter);
            this.clbAlocatPentru.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbFinalizat
            // 
            this.rbFinalizat.AutoSize = true;
            this.rbFinalizat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbFinalizat.Location = new System.Drawing.Point(144, 217);
            this.rbFinalizat.Name = "rbFinalizat";
            this.rbFinalizat.Size = new System.Drawing.Size(60, 17);
            this.rbFinalizat.TabIndex = 9;
            this.rbFinalizat.Text = "finalizat";
            this.rbFinalizat.UseVisualStyleBackColor = true;
            this.rbFinalizat.Enter += new System.EventHandler(this.control_Enter);
            this.rbFinalizat.Leave += new System.EventHandler(this.control_Leave);
            this.rbFinalizat.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbFinalizat.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbActiv
            // 
            this.rbActiv.AutoSize = true;
            this.rbActiv.Checked = true;
            this.rbActiv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbActiv.Location = new System.Drawing.Point(90, 217);
            this.rbActiv.Name = "rbActiv";
            this.rbActiv.Size = new System.Drawing.Size(48, 17);
            this.rbActiv.TabIndex = 8;
            this.rbActiv.TabStop = true;
            this.rbActiv.Text = "activ";
            this.rbActiv.UseVisualStyleBackColor = true;
            this.rbActiv.Enter += new System.EventHandler(this.control_Enter);
            this.rbActiv.Leave += new System.EventHandler(this.control_Leave);
            this.rbActiv.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbActiv.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // labelStatut
            // 
            this.labelStatut.AutoSize = true;
            this.labelStatut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelStatut.Location = new System.Drawing.Point(6, 219);
            this.labelStatut.Name = "labelStatut";
            this.labelStatut.Size = new System.Drawing.Size(35, 13);
            this.labelStatut.TabIndex = 75;
            this.labelStatut.Text = "Statut";
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(90, 71);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(129, 20);
            this.dtpData.TabIndex = 2;
            this.dtpData.Enter += new System.EventHandler(this.control_Enter);
            this.dtpData.Leave += new System.EventHandler(this.control_Leave);
            this.dtpData.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpData.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbDescriere
            // 
            this.tbDescriere.Location = new System.Drawing.Point(90, 45);
            this.tbDescriere.Name = "tbDescriere";
            this.tbDescriere.Size = new System.Drawing.Size(293, 20);
            this.tbDescriere.TabIndex = 1;
            this.tbDescriere.Enter += new System.EventHandler(this.control_Enter);
            this.tbDescriere.Leave += new System.EventHandler(this.control_Leave);
            this.tbDescriere.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbDescriere.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 69;
            this.label2.Text = "Descriere";
            // 
            // cbAlocatDe
            // 
            this.cbAlocatDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlocatDe.FormattingEnabled = true;
            this.cbAlocatDe.Location = new System.Drawing.Point(90, 120);
            this.cbAlocatDe.Name = "cbAlocatDe";
            this.cbAlocatDe.Size = new System.Drawing.Size(161, 21);
            this.cbAlocatDe.TabIndex = 5;
            this.cbAlocatDe.Enter += new System.EventHandler(this.control_Enter);
            this.cbAlocatDe.Leave += new System.EventHandler(this.control_Leave);
            this.cbAlocatDe.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbAlocatDe.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 67;
            this.label1.Text = "Alocat de";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(6, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 66;
            this.label6.Text = "Debitor";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(421, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(175, 241);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(164, 218);
            this.labelHelp.TabIndex = 0;
            this.labelHelp.Text = "Pentru a adăuga un task neasociat unui dosar, se va lăsa necompletat câmpul corespunzător dosarului";
            // 
            // btnRenunta
            // 
            this.btnRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            this.btnRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRenunta.Location = new System.Drawing.Point(511, 259);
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
            this.btnAccepta.Location = new System.Drawing.Point(420, 259);
            this.btnAccepta.Name = "btnAccepta";
            this.btnAccepta.Size = new System.Drawing.Size(85, 30);
            this.btnAccepta.TabIndex = 1;
            this.btnAccepta.Text = "Acceptă";
            this.btnAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAccepta.UseVisualStyleBackColor = true;
            this.btnAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // TaskAdaugaModifica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnRenunta;
            this.ClientSize = new System.Drawing.Size(608, 302);
            this.Controls.Add(this.btnRenunta);
            this.Controls.Add(this.btnAccepta);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbTask);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(624, 340);
            this.Name = "TaskAdaugaModifica";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adaugă task";
            this.gbTask.ResumeLayout(false);
            this.gbTask.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbTask;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbDescriere;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbAlocatDe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbPanaLa;
        private System.Windows.Forms.RadioButton rbIn;
        private System.Windows.Forms.RadioButton rbDeLa;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckedListBox clbAlocatPentru;
        private System.Windows.Forms.RadioButton rbFinalizat;
        private System.Windows.Forms.RadioButton rbActiv;
        private System.Windows.Forms.Label labelStatut;
        private System.Windows.Forms.DateTimePicker dtpData;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.Button btnRenunta;
        private System.Windows.Forms.Button btnAccepta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox cbToti;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbIndividual;
        private System.Windows.Forms.RadioButton rbColectiv;
        private BravaZo.CustomControls.CautaEntitate ceDebitor;
    }
}
