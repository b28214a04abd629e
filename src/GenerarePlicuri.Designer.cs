namespace BravaZo
{
    partial class GenerarePlicuri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenerarePlicuri));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.ep1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.groupBoxDetalii = new System.Windows.Forms.GroupBox();
            this.gbDestinatar = new System.Windows.Forms.GroupBox();
            this.btnModificaPersoana = new System.Windows.Forms.Button();
            this.btnAdaugaPersoana = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbAdresaDestinatar = new System.Windows.Forms.ComboBox();
            this.ceDestinatar = new BravaZo.CustomControls.CautaEntitate();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).BeginInit();
            this.groupBoxDetalii.SuspendLayout();
            this.gbDestinatar.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(470, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 137);
            this.groupBox2.TabIndex = 28;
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
            this.labelHelp.Size = new System.Drawing.Size(164, 118);
            this.labelHelp.TabIndex = 0;
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = ((System.Drawing.Image)(resources.GetObject("buttonRenunta.Image")));
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(561, 155);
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
            this.buttonAccepta.Location = new System.Drawing.Point(470, 155);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // ep1
            // 
            this.ep1.ContainerControl = this;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(8, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 55;
            this.label2.Text = "Dimensiune";
            // 
            // cbFormat
            // 
            this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.Location = new System.Drawing.Point(87, 24);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(198, 21);
            this.cbFormat.TabIndex = 0;
            this.cbFormat.Enter += new System.EventHandler(this.control_Enter);
            this.cbFormat.Leave += new System.EventHandler(this.control_Leave);
            this.cbFormat.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbFormat.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // groupBoxDetalii
            // 
            this.groupBoxDetalii.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDetalii.Controls.Add(this.gbDestinatar);
            this.groupBoxDetalii.Controls.Add(this.cbFormat);
            this.groupBoxDetalii.Controls.Add(this.label2);
            this.groupBoxDetalii.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxDetalii.Location = new System.Drawing.Point(12, 12);
            this.groupBoxDetalii.Name = "groupBoxDetalii";
            this.groupBoxDetalii.Size = new System.Drawing.Size(452, 137);
            this.groupBoxDetalii.TabIndex = 0;
            this.groupBoxDetalii.TabStop = false;
            this.groupBoxDetalii.Text = "Detalii plicuri";
            // 
            // gbDestinatar
            // 
            this.gbDestinatar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDestinatar.Controls.Add(this.cbAdresaDestinatar);
            this.gbDestinatar.Controls.Add(this.btnModificaPersoana);
            this.gbDestinatar.Controls.Add(this.btnAdaugaPersoana);
            this.gbDestinatar.Controls.Add(this.ceDestinatar);
            this.gbDestinatar.Controls.Add(this.label3);
            this.gbDestinatar.Controls.Add(this.label4);
            this.gbDestinatar.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbDestinatar.Location = new System.Drawing.Point(6, 51);
            this.gbDestinatar.Name = "gbDestinatar";
            this.gbDestinatar.Size = new System.Drawing.Size(435, 77);
            this.gbDestinatar.TabIndex = 1;
            this.gbDestinatar.TabStop = false;
            this.gbDestinatar.Text = "Destinatar";
            // 
            // btnModificaPersoana
            // 
            this.btnModificaPersoana.BackgroundImage = global::BravaZo.Properties.Resources.edit_13x131;
            this.btnModificaPersoana.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnModificaPersoana.Location = new System.Drawing.Point(408, 18);
            this.btnModificaPersoana.Name = "btnModificaPersoana";
            this.btnModificaPersoana.Size = new System.Drawing.Size(21, 21);
            this.btnModificaPersoana.TabIndex = 2;
            this.btnModificaPersoana.UseVisualStyleBackColor = true;
            this.btnModificaPersoana.Click += new System.EventHandler(this.btnModificaPersoana_Click);
            this.btnModificaPersoana.Enter += new System.EventHandler(this.control_Enter);
            this.btnModificaPersoana.Leave += new System.EventHandler(this.control_Leave);
            this.btnModificaPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnModificaPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnAdaugaPersoana
            // 
            this.btnAdaugaPersoana.BackgroundImage = global::BravaZo.Properties.Resources.plus_13x13;
            this.btnAdaugaPersoana.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAdaugaPersoana.Location = new System.Drawing.Point(381, 18);
            this.btnAdaugaPersoana.Name = "btnAdaugaPersoana";
            this.btnAdaugaPersoana.Size = new System.Drawing.Size(21, 21);
            this.btnAdaugaPersoana.TabIndex = 1;
            this.btnAdaugaPersoana.UseVisualStyleBackColor = true;
            this.btnAdaugaPersoana.Click += new System.EventHandler(this.btnAdaugaPersoana_Click);
            this.btnAdaugaPersoana.Enter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaPersoana.Leave += new System.EventHandler(this.control_Leave);
            this.btnAdaugaPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(16, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 89;
            this.label3.Text = "Denumire";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(16, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 88;
            this.label4.Text = "Adresă";
            // 
            // cbAdresaDestinatar
            // 
            this.cbAdresaDestinatar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdresaDestinatar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAdresaDestinatar.FormattingEnabled = true;
            this.cbAdresaDestinatar.Location = new System.Drawing.Point(81, 45);
            this.cbAdresaDestinatar.Name = "cbAdresaDestinatar";
            this.cbAdresaDestinatar.Size = new System.Drawing.Size(283, 21);
            this.cbAdresaDestinatar.TabIndex = 3;
            this.cbAdresaDestinatar.Enter += new System.EventHandler(this.control_Enter);
            this.cbAdresaDestinatar.Leave += new System.EventHandler(this.control_Leave);
            this.cbAdresaDestinatar.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbAdresaDestinatar.MouseLeave += new System.EventHandler(this.control_Leave);
            this.cbAdresaDestinatar.Validating += new System.ComponentModel.CancelEventHandler(this.cbAdresaDestinatar_Validating);
            // 
            // ceDestinatar
            // 
            this.ceDestinatar.ClearOnSelect = false;
            this.ceDestinatar.Location = new System.Drawing.Point(81, 19);
            this.ceDestinatar.Name = "ceDestinatar";
            this.ceDestinatar.PersoanaDosar = null;
            this.ceDestinatar.Size = new System.Drawing.Size(283, 20);
            this.ceDestinatar.TabIndex = 0;
            this.ceDestinatar.TipCautare = BravaZo.CustomControls.CautaEntitate.tip.PersoanaRecord;
            this.ceDestinatar.EntitateSelectata += new BravaZo.CustomControls.CautaEntitate.EntitateSelectataHandler(this.ceDestinatar_EntitateSelectata);
            this.ceDestinatar.Enter += new System.EventHandler(this.control_Enter);
            this.ceDestinatar.Leave += new System.EventHandler(this.control_Leave);
            this.ceDestinatar.MouseEnter += new System.EventHandler(this.control_Enter);
            this.ceDestinatar.MouseLeave += new System.EventHandler(this.control_Leave);
            this.ceDestinatar.Validating += new System.ComponentModel.CancelEventHandler(this.ceDestinatar_Validating);
            // 
            // GenerarePlicuri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(658, 197);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.groupBoxDetalii);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(674, 235);
            this.Name = "GenerarePlicuri";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generare plicuri";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).EndInit();
            this.groupBoxDetalii.ResumeLayout(false);
            this.groupBoxDetalii.PerformLayout();
            this.gbDestinatar.ResumeLayout(false);
            this.gbDestinatar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.Button buttonRenunta;
        private System.Windows.Forms.Button buttonAccepta;
        private System.Windows.Forms.ErrorProvider ep1;
        private System.Windows.Forms.GroupBox groupBoxDetalii;
        private System.Windows.Forms.GroupBox gbDestinatar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbFormat;
        private System.Windows.Forms.Label label2;
        private BravaZo.CustomControls.CautaEntitate ceDestinatar;
        private System.Windows.Forms.Button btnModificaPersoana;
        private System.Windows.Forms.Button btnAdaugaPersoana;
        private System.Windows.Forms.ComboBox cbAdresaDestinatar;
    }
}
