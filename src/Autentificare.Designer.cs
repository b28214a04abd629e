namespace BravaZo
{
    partial class Autentificare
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Autentificare));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.checkBoxAfiseaza = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxServer = new System.Windows.Forms.ComboBox();
            this.buttonCautaServere = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonDepanare = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Utilizator";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Parolă";
            // 
            // textBoxUser
            // 
            this.textBoxUser.Location = new System.Drawing.Point(69, 45);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(150, 20);
            this.textBoxUser.TabIndex = 2;
            this.textBoxUser.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxUser.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxUser.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxUser.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxUser.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxUser_Validating);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(69, 71);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '●';
            this.textBoxPassword.Size = new System.Drawing.Size(150, 20);
            this.textBoxPassword.TabIndex = 3;
            this.textBoxPassword.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxPassword.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxPassword.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxPassword.MouseLeave += new System.EventHandler(this.control_Leave);
            this.textBoxPassword.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPassword_Validating);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = ((System.Drawing.Image)(resources.GetObject("buttonRenunta.Image")));
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(375, 137);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(89, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            this.buttonRenunta.Click += new System.EventHandler(this.buttonRenunta_Click);
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Image = ((System.Drawing.Image)(resources.GetObject("buttonAccepta.Image")));
            this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(280, 137);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(89, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // checkBoxAfiseaza
            // 
            this.checkBoxAfiseaza.AutoSize = true;
            this.checkBoxAfiseaza.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAfiseaza.Location = new System.Drawing.Point(69, 97);
            this.checkBoxAfiseaza.Name = "checkBoxAfiseaza";
            this.checkBoxAfiseaza.Size = new System.Drawing.Size(98, 17);
            this.checkBoxAfiseaza.TabIndex = 4;
            this.checkBoxAfiseaza.Text = "Afișează parola";
            this.checkBoxAfiseaza.UseVisualStyleBackColor = true;
            this.checkBoxAfiseaza.CheckedChanged += new System.EventHandler(this.checkBoxAfiseaza_CheckedChanged);
            this.checkBoxAfiseaza.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxAfiseaza.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxAfiseaza.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxAfiseaza.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Server";
            // 
            // comboBoxServer
            // 
            this.comboBoxServer.FormattingEnabled = true;
            this.comboBoxServer.Location = new System.Drawing.Point(69, 19);
            this.comboBoxServer.Name = "comboBoxServer";
            this.comboBoxServer.Size = new System.Drawing.Size(150, 21);
            this.comboBoxServer.TabIndex = 0;
            this.comboBoxServer.Enter += new System.EventHandler(this.control_Enter);
            this.comboBoxServer.Leave += new System.EventHandler(this.control_Leave);
            this.comboBoxServer.MouseEnter += new System.EventHandler(this.control_Enter);
            this.comboBoxServer.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // buttonCautaServere
            // 
            this.buttonCautaServere.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCautaServere.BackgroundImage")));
            this.buttonCautaServere.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonCautaServere.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonCautaServere.Location = new System.Drawing.Point(225, 17);
            this.buttonCautaServere.Name = "buttonCautaServere";
            this.buttonCautaServere.Size = new System.Drawing.Size(25, 23);
            this.buttonCautaServere.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonCautaServere, "Caută serverele din rețeaua locală");
            this.buttonCautaServere.UseVisualStyleBackColor = true;
            this.buttonCautaServere.Click += new System.EventHandler(this.buttonCautaServere_Click);
            this.buttonCautaServere.Enter += new System.EventHandler(this.control_Enter);
            this.buttonCautaServere.Leave += new System.EventHandler(this.control_Leave);
            this.buttonCautaServere.MouseEnter += new System.EventHandler(this.control_Enter);
            this.buttonCautaServere.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelHelp);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox3.Location = new System.Drawing.Point(280, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(184, 119);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(172, 98);
            this.labelHelp.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.buttonCautaServere);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBoxServer);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxUser);
            this.groupBox1.Controls.Add(this.textBoxPassword);
            this.groupBox1.Controls.Add(this.checkBoxAfiseaza);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(262, 119);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Autentificare";
            // 
            // buttonDepanare
            // 
            this.buttonDepanare.Image = ((System.Drawing.Image)(resources.GetObject("buttonDepanare.Image")));
            this.buttonDepanare.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDepanare.Location = new System.Drawing.Point(12, 137);
            this.buttonDepanare.Name = "buttonDepanare";
            this.buttonDepanare.Size = new System.Drawing.Size(140, 30);
            this.buttonDepanare.TabIndex = 3;
            this.buttonDepanare.Text = "Depanare probleme";
            this.buttonDepanare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDepanare.UseVisualStyleBackColor = true;
            this.buttonDepanare.Click += new System.EventHandler(this.buttonDepanare_Click);
            this.buttonDepanare.Enter += new System.EventHandler(this.control_Enter);
            this.buttonDepanare.Leave += new System.EventHandler(this.control_Leave);
            this.buttonDepanare.MouseEnter += new System.EventHandler(this.control_Enter);
            this.buttonDepanare.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // Autentificare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(475, 176);
            this.Controls.Add(this.buttonDepanare);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Autentificare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Autentificare";
            this.Load += new System.EventHandler(this.Autentificare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonRenunta;
        private System.Windows.Forms.Button buttonAccepta;
        private System.Windows.Forms.CheckBox checkBoxAfiseaza;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonCautaServere;
        private System.Windows.Forms.ComboBox comboBoxServer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonDepanare;
    }
}
