namespace BravaZo
{
    partial class AdaugaDocument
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdaugaDocument));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxInregistrare = new System.Windows.Forms.GroupBox();
            this.checkBoxInregistreazaAutomat = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxNrIntern = new System.Windows.Forms.TextBox();
            this.dateTimePickerIntern = new System.Windows.Forms.DateTimePicker();
            this.textBoxNrExtern = new System.Windows.Forms.TextBox();
            this.labelNrExtern = new System.Windows.Forms.Label();
            this.dateTimePickerExtern = new System.Windows.Forms.DateTimePicker();
            this.textBoxDestinatar = new System.Windows.Forms.TextBox();
            this.labelDestinatar = new System.Windows.Forms.Label();
            this.textBoxEmitent = new System.Windows.Forms.TextBox();
            this.labelEmitent = new System.Windows.Forms.Label();
            this.textBoxDescriere = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonIntrare = new System.Windows.Forms.RadioButton();
            this.radioButtonIesire = new System.Windows.Forms.RadioButton();
            this.textBoxTipAct = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxInregistrare.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(396, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 225);
            this.groupBox2.TabIndex = 21;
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
            this.labelHelp.Size = new System.Drawing.Size(164, 206);
            this.labelHelp.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.groupBoxInregistrare);
            this.groupBox1.Controls.Add(this.textBoxEmitent);
            this.groupBox1.Controls.Add(this.labelEmitent);
            this.groupBox1.Controls.Add(this.textBoxDescriere);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioButtonIntrare);
            this.groupBox1.Controls.Add(this.radioButtonIesire);
            this.groupBox1.Controls.Add(this.textBoxTipAct);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxDestinatar);
            this.groupBox1.Controls.Add(this.labelDestinatar);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(378, 225);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații document";
            // 
            // groupBoxInregistrare
            // 
            this.groupBoxInregistrare.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxInregistrare.Controls.Add(this.checkBoxInregistreazaAutomat);
            this.groupBoxInregistrare.Controls.Add(this.label8);
            this.groupBoxInregistrare.Controls.Add(this.textBoxNrIntern);
            this.groupBoxInregistrare.Controls.Add(this.dateTimePickerIntern);
            this.groupBoxInregistrare.Controls.Add(this.textBoxNrExtern);
            this.groupBoxInregistrare.Controls.Add(this.labelNrExtern);
            this.groupBoxInregistrare.Controls.Add(this.dateTimePickerExtern);
            this.groupBoxInregistrare.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxInregistrare.Location = new System.Drawing.Point(6, 120);
            this.groupBoxInregistrare.Name = "groupBoxInregistrare";
            this.groupBoxInregistrare.Size = new System.Drawing.Size(351, 99);
            this.groupBoxInregistrare.TabIndex = 6;
            this.groupBoxInregistrare.TabStop = false;
            this.groupBoxInregistrare.Text = "Înregistrare";
            // 
            // checkBoxInregistreazaAutomat
            // 
            this.checkBoxInregistreazaAutomat.AutoSize = true;
            this.checkBoxInregistreazaAutomat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxInregistreazaAutomat.Location = new System.Drawing.Point(6, 19);
            this.checkBoxInregistreazaAutomat.Name = "checkBoxInregistreazaAutomat";
            this.checkBoxInregistreazaAutomat.Size = new System.Drawing.Size(196, 17);
            this.checkBoxInregistreazaAutomat.TabIndex = 4;
            this.checkBoxInregistreazaAutomat.Text = "alocă automat număr de înregistrare";
            this.checkBoxInregistreazaAutomat.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(6, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Nr. intern";
            // 
            // textBoxNrIntern
            // 
            this.textBoxNrIntern.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxNrIntern.Location = new System.Drawing.Point(82, 42);
            this.textBoxNrIntern.Name = "textBoxNrIntern";
            this.textBoxNrIntern.Size = new System.Drawing.Size(145, 20);
            this.textBoxNrIntern.TabIndex = 0;
            // 
            // dateTimePickerIntern
            // 
            this.dateTimePickerIntern.CustomFormat = "dd.MM.yyyy";
            this.dateTimePickerIntern.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerIntern.Location = new System.Drawing.Point(233, 42);
            this.dateTimePickerIntern.Name = "dateTimePickerIntern";
            this.dateTimePickerIntern.Size = new System.Drawing.Size(98, 20);
            this.dateTimePickerIntern.TabIndex = 1;
            // 
            // textBoxNrExtern
            // 
            this.textBoxNrExtern.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxNrExtern.Location = new System.Drawing.Point(82, 68);
            this.textBoxNrExtern.Name = "textBoxNrExtern";
            this.textBoxNrExtern.Size = new System.Drawing.Size(145, 20);
            this.textBoxNrExtern.TabIndex = 2;
            // 
            // labelNrExtern
            // 
            this.labelNrExtern.AutoSize = true;
            this.labelNrExtern.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelNrExtern.Location = new System.Drawing.Point(5, 72);
            this.labelNrExtern.Name = "labelNrExtern";
            this.labelNrExtern.Size = new System.Drawing.Size(53, 13);
            this.labelNrExtern.TabIndex = 8;
            this.labelNrExtern.Text = "Nr. extern";
            // 
            // dateTimePickerExtern
            // 
            this.dateTimePickerExtern.CustomFormat = "dd.MM.yyyy";
            this.dateTimePickerExtern.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerExtern.Location = new System.Drawing.Point(233, 69);
            this.dateTimePickerExtern.Name = "dateTimePickerExtern";
            this.dateTimePickerExtern.Size = new System.Drawing.Size(98, 20);
            this.dateTimePickerExtern.TabIndex = 3;
            // 
            // textBoxDestinatar
            // 
            this.textBoxDestinatar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxDestinatar.Location = new System.Drawing.Point(113, 94);
            this.textBoxDestinatar.Name = "textBoxDestinatar";
            this.textBoxDestinatar.Size = new System.Drawing.Size(244, 20);
            this.textBoxDestinatar.TabIndex = 4;
            // 
            // labelDestinatar
            // 
            this.labelDestinatar.AutoSize = true;
            this.labelDestinatar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDestinatar.Location = new System.Drawing.Point(7, 97);
            this.labelDestinatar.Name = "labelDestinatar";
            this.labelDestinatar.Size = new System.Drawing.Size(55, 13);
            this.labelDestinatar.TabIndex = 15;
            this.labelDestinatar.Text = "Destinatar";
            // 
            // textBoxEmitent
            // 
            this.textBoxEmitent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxEmitent.Location = new System.Drawing.Point(113, 94);
            this.textBoxEmitent.Name = "textBoxEmitent";
            this.textBoxEmitent.Size = new System.Drawing.Size(244, 20);
            this.textBoxEmitent.TabIndex = 5;
            this.textBoxEmitent.Visible = false;
            // 
            // labelEmitent
            // 
            this.labelEmitent.AutoSize = true;
            this.labelEmitent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEmitent.Location = new System.Drawing.Point(7, 97);
            this.labelEmitent.Name = "labelEmitent";
            this.labelEmitent.Size = new System.Drawing.Size(42, 13);
            this.labelEmitent.TabIndex = 13;
            this.labelEmitent.Text = "Emitent";
            this.labelEmitent.Visible = false;
            // 
            // textBoxDescriere
            // 
            this.textBoxDescriere.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxDescriere.Location = new System.Drawing.Point(113, 68);
            this.textBoxDescriere.Name = "textBoxDescriere";
            this.textBoxDescriere.Size = new System.Drawing.Size(244, 20);
            this.textBoxDescriere.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(7, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Descriere";
            // 
            // radioButtonIntrare
            // 
            this.radioButtonIntrare.AutoSize = true;
            this.radioButtonIntrare.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonIntrare.Location = new System.Drawing.Point(168, 45);
            this.radioButtonIntrare.Name = "radioButtonIntrare";
            this.radioButtonIntrare.Size = new System.Drawing.Size(54, 17);
            this.radioButtonIntrare.TabIndex = 2;
            this.radioButtonIntrare.Text = "intrare";
            this.radioButtonIntrare.UseVisualStyleBackColor = true;
            // 
            // radioButtonIesire
            // 
            this.radioButtonIesire.AutoSize = true;
            this.radioButtonIesire.Checked = true;
            this.radioButtonIesire.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonIesire.Location = new System.Drawing.Point(113, 45);
            this.radioButtonIesire.Name = "radioButtonIesire";
            this.radioButtonIesire.Size = new System.Drawing.Size(49, 17);
            this.radioButtonIesire.TabIndex = 1;
            this.radioButtonIesire.TabStop = true;
            this.radioButtonIesire.Text = "ieșire";
            this.radioButtonIesire.UseVisualStyleBackColor = true;
            this.radioButtonIesire.CheckedChanged += new System.EventHandler(this.radioButtonIesire_CheckedChanged);
            // 
            // textBoxTipAct
            // 
            this.textBoxTipAct.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxTipAct.Location = new System.Drawing.Point(113, 19);
            this.textBoxTipAct.Name = "textBoxTipAct";
            this.textBoxTipAct.Size = new System.Drawing.Size(244, 20);
            this.textBoxTipAct.TabIndex = 0;
            this.textBoxTipAct.TextChanged += new System.EventHandler(this.textBoxTipAct_TextChanged);
            this.textBoxTipAct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTipAct_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(7, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Tip act";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(7, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tip înregistrare";
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = ((System.Drawing.Image)(resources.GetObject("buttonRenunta.Image")));
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(487, 243);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccepta.Image = ((System.Drawing.Image)(resources.GetObject("buttonAccepta.Image")));
            this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(396, 243);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // AdaugaDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(584, 285);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AdaugaDocument";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adaugă document";
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxInregistrare.ResumeLayout(false);
            this.groupBoxInregistrare.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxTipAct;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonRenunta;
        private System.Windows.Forms.Button buttonAccepta;
        private System.Windows.Forms.DateTimePicker dateTimePickerExtern;
        private System.Windows.Forms.TextBox textBoxNrExtern;
        private System.Windows.Forms.Label labelNrExtern;
        private System.Windows.Forms.RadioButton radioButtonIntrare;
        private System.Windows.Forms.RadioButton radioButtonIesire;
        private System.Windows.Forms.TextBox textBoxDestinatar;
        private System.Windows.Forms.Label labelDestinatar;
        private System.Windows.Forms.TextBox textBoxEmitent;
        private System.Windows.Forms.Label labelEmitent;
        private System.Windows.Forms.TextBox textBoxDescriere;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxInregistrare;
        private System.Windows.Forms.CheckBox checkBoxInregistreazaAutomat;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxNrIntern;
        private System.Windows.Forms.DateTimePicker dateTimePickerIntern;
    }
}
