namespace BravaZo
{
    partial class AnuntDepunerePlanReorganizare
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnuntDepunerePlanReorganizare));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb3ani = new System.Windows.Forms.RadioButton();
            this.rb1an = new System.Windows.Forms.RadioButton();
            this.rb2ani = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbLt = new System.Windows.Forms.RadioButton();
            this.rbLd = new System.Windows.Forms.RadioButton();
            this.rbLa = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpDataAC = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.clbCreditori = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbDebitor = new System.Windows.Forms.RadioButton();
            this.rbAdministrator = new System.Windows.Forms.RadioButton();
            this.rbCreditor = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRenunta = new System.Windows.Forms.Button();
            this.btnAccepta = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rb3ani);
            this.groupBox1.Controls.Add(this.rb1an);
            this.groupBox1.Controls.Add(this.rb2ani);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.dtpDataAC);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.clbCreditori);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 332);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații anunț";
            // 
            // rb3ani
            // 
            this.rb3ani.AutoSize = true;
            this.rb3ani.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rb3ani.Location = new System.Drawing.Point(261, 122);
            this.rb3ani.Name = "rb3ani";
            this.rb3ani.Size = new System.Drawing.Size(48, 17);
            this.rb3ani.TabIndex = 29;
            this.rb3ani.Text = "3 ani";
            this.rb3ani.UseVisualStyleBackColor = true;
            this.rb3ani.Enter += new System.EventHandler(this.control_Enter);
            this.rb3ani.Leave += new System.EventHandler(this.control_Leave);
            this.rb3ani.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rb3ani.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rb1an
            // 
            this.rb1an.AutoSize = true;
            this.rb1an.Checked = true;
            this.rb1an.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rb1an.Location = new System.Drawing.Point(155, 122);
            this.rb1an.Name = "rb1an";
            this.rb1an.Size = new System.Drawing.Size(46, 17);
            this.rb1an.TabIndex = 27;
            this.rb1an.TabStop = true;
            this.rb1an.Text = "1 an";
            this.rb1an.UseVisualStyleBackColor = true;
            this.rb1an.Enter += new System.EventHandler(this.control_Enter);
            this.rb1an.Leave += new System.EventHandler(this.control_Leave);
            this.rb1an.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rb1an.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rb2ani
            // 
            this.rb2ani.AutoSize = true;
            this.rb2ani.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rb2ani.Location = new System.Drawing.Point(207, 122);
            this.rb2ani.Name = "rb2ani";
            this.rb2ani.Size = new System.Drawing.Size(48, 17);
            this.rb2ani.TabIndex = 28;
            this.rb2ani.Text = "2 ani";
            this.rb2ani.UseVisualStyleBackColor = true;
            this.rb2ani.Enter += new System.EventHandler(this.control_Enter);
            this.rb2ani.Leave += new System.EventHandler(this.control_Leave);
            this.rb2ani.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rb2ani.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbLt);
            this.panel2.Controls.Add(this.rbLd);
            this.panel2.Controls.Add(this.rbLa);
            this.panel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel2.Location = new System.Drawing.Point(152, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(215, 71);
            this.panel2.TabIndex = 3;
            // 
            // rbLt
            // 
            this.rbLt.AutoSize = true;
            this.rbLt.Location = new System.Drawing.Point(3, 49);
            this.rbLt.Name = "rbLt";
            this.rbLt.Size = new System.Drawing.Size(105, 17);
            this.rbLt.TabIndex = 2;
            this.rbLt.Text = "sediul tribunalului";
            this.rbLt.UseVisualStyleBackColor = true;
            this.rbLt.Enter += new System.EventHandler(this.control_Enter);
            this.rbLt.Leave += new System.EventHandler(this.control_Leave);
            this.rbLt.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbLt.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbLd
            // 
            this.rbLd.AutoSize = true;
            this.rbLd.Location = new System.Drawing.Point(3, 26);
            this.rbLd.Name = "rbLd";
            this.rbLd.Size = new System.Drawing.Size(103, 17);
            this.rbLd.TabIndex = 1;
            this.rbLd.Text = "sediul debitorului";
            this.rbLd.UseVisualStyleBackColor = true;
            this.rbLd.Enter += new System.EventHandler(this.control_Enter);
            this.rbLd.Leave += new System.EventHandler(this.control_Leave);
            this.rbLd.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbLd.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbLa
            // 
            this.rbLa.AutoSize = true;
            this.rbLa.Checked = true;
            this.rbLa.Location = new System.Drawing.Point(3, 3);
            this.rbLa.Name = "rbLa";
            this.rbLa.Size = new System.Drawing.Size(166, 17);
            this.rbLa.TabIndex = 0;
            this.rbLa.TabStop = true;
            this.rbLa.Text = "sediul administratorului judiciar";
            this.rbLa.UseVisualStyleBackColor = true;
            this.rbLa.Enter += new System.EventHandler(this.control_Enter);
            this.rbLa.Leave += new System.EventHandler(this.control_Leave);
            this.rbLa.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbLa.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(6, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Locație adunare creditori";
            // 
            // dtpDataAC
            // 
            this.dtpDataAC.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpDataAC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataAC.Location = new System.Drawing.Point(152, 19);
            this.dtpDataAC.Name = "dtpDataAC";
            this.dtpDataAC.Size = new System.Drawing.Size(130, 20);
            this.dtpDataAC.TabIndex = 1;
            this.dtpDataAC.Enter += new System.EventHandler(this.control_Enter);
            this.dtpDataAC.Leave += new System.EventHandler(this.control_Leave);
            this.dtpDataAC.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpDataAC.MouseLeave += new System.EventHandler(this.control_Leave);
            this.dtpDataAC.Validating += new System.ComponentModel.CancelEventHandler(this.dateTimePickerDataAC_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(6, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Dată și oră adunare creditori";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(6, 227);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Creditor";
            // 
            // clbCreditori
            // 
            this.clbCreditori.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbCreditori.CheckOnClick = true;
            this.clbCreditori.Enabled = false;
            this.clbCreditori.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clbCreditori.FormattingEnabled = true;
            this.clbCreditori.Location = new System.Drawing.Point(152, 227);
            this.clbCreditori.Name = "clbCreditori";
            this.clbCreditori.Size = new System.Drawing.Size(215, 94);
            this.clbCreditori.TabIndex = 8;
            this.clbCreditori.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxCreditori_ItemCheck);
            this.clbCreditori.Enter += new System.EventHandler(this.control_Enter);
            this.clbCreditori.Leave += new System.EventHandler(this.control_Leave);
            this.clbCreditori.MouseEnter += new System.EventHandler(this.control_Enter);
            this.clbCreditori.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbDebitor);
            this.panel1.Controls.Add(this.rbAdministrator);
            this.panel1.Controls.Add(this.rbCreditor);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(149, 148);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(147, 73);
            this.panel1.TabIndex = 7;
            // 
            // rbDebitor
            // 
            this.rbDebitor.AutoSize = true;
            this.rbDebitor.Checked = true;
            this.rbDebitor.Location = new System.Drawing.Point(6, 3);
            this.rbDebitor.Name = "rbDebitor";
            this.rbDebitor.Size = new System.Drawing.Size(57, 17);
            this.rbDebitor.TabIndex = 0;
            this.rbDebitor.TabStop = true;
            this.rbDebitor.Text = "debitor";
            this.rbDebitor.UseVisualStyleBackColor = true;
            this.rbDebitor.Enter += new System.EventHandler(this.control_Enter);
            this.rbDebitor.Leave += new System.EventHandler(this.control_Leave);
            this.rbDebitor.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbDebitor.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbAdministrator
            // 
            this.rbAdministrator.AutoSize = true;
            this.rbAdministrator.Location = new System.Drawing.Point(6, 49);
            this.rbAdministrator.Name = "rbAdministrator";
            this.rbAdministrator.Size = new System.Drawing.Size(120, 17);
            this.rbAdministrator.TabIndex = 2;
            this.rbAdministrator.Text = "administrator judiciar";
            this.rbAdministrator.UseVisualStyleBackColor = true;
            this.rbAdministrator.Enter += new System.EventHandler(this.control_Enter);
            this.rbAdministrator.Leave += new System.EventHandler(this.control_Leave);
            this.rbAdministrator.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbAdministrator.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // rbCreditor
            // 
            this.rbCreditor.AutoSize = true;
            this.rbCreditor.Location = new System.Drawing.Point(6, 26);
            this.rbCreditor.Name = "rbCreditor";
            this.rbCreditor.Size = new System.Drawing.Size(60, 17);
            this.rbCreditor.TabIndex = 1;
            this.rbCreditor.Text = "creditor";
            this.rbCreditor.UseVisualStyleBackColor = true;
            this.rbCreditor.CheckedChanged += new System.EventHandler(this.radioButtonCreditor_CheckedChanged);
            this.rbCreditor.Enter += new System.EventHandler(this.control_Enter);
            this.rbCreditor.Leave += new System.EventHandler(this.control_Leave);
            this.rbCreditor.MouseEnter += new System.EventHandler(this.control_Enter);
            this.rbCreditor.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Plan depus de";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Durată plan reorganizare";
            // 
            // btnRenunta
            // 
            this.btnRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRenunta.Image = ((System.Drawing.Image)(resources.GetObject("btnRenunta.Image")));
            this.btnRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRenunta.Location = new System.Drawing.Point(500, 350);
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
            this.btnAccepta.Image = ((System.Drawing.Image)(resources.GetObject("btnAccepta.Image")));
            this.btnAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccepta.Location = new System.Drawing.Point(409, 350);
            this.btnAccepta.Name = "btnAccepta";
            this.btnAccepta.Size = new System.Drawing.Size(85, 30);
            this.btnAccepta.TabIndex = 1;
            this.btnAccepta.Text = "Acceptă";
            this.btnAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAccepta.UseVisualStyleBackColor = true;
            this.btnAccepta.Click += new System.EventHandler(this.btnAccepta_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(398, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(186, 330);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(174, 285);
            this.labelHelp.TabIndex = 0;
            // 
            // AnuntDepunerePlanReorganizare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnRenunta;
            this.ClientSize = new System.Drawing.Size(596, 392);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnRenunta);
            this.Controls.Add(this.btnAccepta);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(612, 430);
            this.Name = "AnuntDepunerePlanReorganizare";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Anunț plan reorganizare";
            this.Load += new System.EventHandler(this.AnuntDepunerePlanReorganizare_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnRenunta;
        private System.Windows.Forms.Button btnAccepta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbDebitor;
        private System.Windows.Forms.RadioButton rbAdministrator;
        private System.Windows.Forms.RadioButton rbCreditor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox clbCreditori;
        private System.Windows.Forms.DateTimePicker dtpDataAC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbLt;
        private System.Windows.Forms.RadioButton rbLd;
        private System.Windows.Forms.RadioButton rbLa;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rb3ani;
        private System.Windows.Forms.RadioButton rb1an;
        private System.Windows.Forms.RadioButton rb2ani;
    }
}
