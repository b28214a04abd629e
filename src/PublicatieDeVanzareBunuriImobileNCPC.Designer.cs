namespace BravaZo
{
	partial class PublicatieDeVanzareBunuriImobileNCPC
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PublicatieDeVanzareBunuriImobileNCPC));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dgvBunuri = new System.Windows.Forms.DataGridView();
			this.checkBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.descriereBun = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcBunImobil = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cbTermen = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxTaxa = new System.Windows.Forms.TextBox();
			this.textBoxGarantie = new System.Windows.Forms.TextBox();
			this.radioButtonDebitor = new System.Windows.Forms.RadioButton();
			this.radioButtonAdmin = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.dtpDataL = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.dtpDataAC = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonRenunta = new System.Windows.Forms.Button();
			this.buttonAccepta = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.labelHelp = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvBunuri)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.cbTermen);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.textBoxTaxa);
			this.groupBox1.Controls.Add(this.textBoxGarantie);
			this.groupBox1.Controls.Add(this.radioButtonDebitor);
			this.groupBox1.Controls.Add(this.radioButtonAdmin);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.dtpDataL);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.dtpDataAC);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(715, 312);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Informații publicație de vânzare";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.dgvBunuri);
			this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.groupBox2.Location = new System.Drawing.Point(267, 19);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(442, 287);
			this.groupBox2.TabIndex = 30;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Listă bunuri";
			// 
			// dgvBunuri
			// 
			this.dgvBunuri.AllowUserToAddRows = false;
			this.dgvBunuri.AllowUserToDeleteRows = false;
			this.dgvBunuri.AllowUserToResizeColumns = false;
			this.dgvBunuri.AllowUserToResizeRows = false;
			this.dgvBunuri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.dgvBunuri.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvBunuri.BackgroundColor = System.Drawing.Color.White;
			this.dgvBunuri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvBunuri.ColumnHeadersVisible = false;
			this.dgvBunuri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.checkBox,
			this.descriereBun,
			this.dgvcBunImobil});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.HotTrack;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvBunuri.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvBunuri.Location = new System.Drawing.Point(6, 19);
			this.dgvBunuri.MultiSelect = false;
			this.dgvBunuri.Name = "dgvBunuri";
			this.dgvBunuri.ReadOnly = true;
			this.dgvBunuri.RowHeadersVisible = false;
			this.dgvBunuri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvBunuri.ShowCellToolTips = false;
			this.dgvBunuri.Size = new System.Drawing.Size(430, 262);
			this.dgvBunuri.TabIndex = 27;
			this.dgvBunuri.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBunuri_CellClick);
			this.dgvBunuri.Enter += new System.EventHandler(this.control_Enter);
			this.dgvBunuri.Leave += new System.EventHandler(this.control_Leave);
			this.dgvBunuri.MouseEnter += new System.EventHandler(this.control_Enter);
			this.dgvBunuri.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// checkBox
			// 
			this.checkBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.checkBox.HeaderText = "CheckBox";
			this.checkBox.Name = "checkBox";
			this.checkBox.ReadOnly = true;
			this.checkBox.Width = 20;
			// 
			// descriereBun
			// 
			this.descriereBun.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.descriereBun.DefaultCellStyle = dataGridViewCellStyle2;
			this.descriereBun.HeaderText = "Descriere bun";
			this.descriereBun.Name = "descriereBun";
			this.descriereBun.ReadOnly = true;
			// 
			// dgvcBunImobil
			// 
			this.dgvcBunImobil.HeaderText = "idBun";
			this.dgvcBunImobil.Name = "dgvcBunImobil";
			this.dgvcBunImobil.ReadOnly = true;
			this.dgvcBunImobil.Visible = false;
			// 
			// cbTermen
			// 
			this.cbTermen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTermen.FormattingEnabled = true;
			this.cbTermen.Items.AddRange(new object[] {
			"Primul",
			"Al doilea",
			"Al treilea sau următoarele"});
			this.cbTermen.Location = new System.Drawing.Point(131, 169);
			this.cbTermen.Name = "cbTermen";
			this.cbTermen.Size = new System.Drawing.Size(130, 21);
			this.cbTermen.TabIndex = 6;
			this.cbTermen.Enter += new System.EventHandler(this.control_Enter);
			this.cbTermen.Leave += new System.EventHandler(this.control_Leave);
			this.cbTermen.MouseEnter += new System.EventHandler(this.control_Enter);
			this.cbTermen.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Location = new System.Drawing.Point(6, 174);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(43, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "Termen";
			// 
			// textBoxTaxa
			// 
			this.textBoxTaxa.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBoxTaxa.Location = new System.Drawing.Point(131, 143);
			this.textBoxTaxa.Name = "textBoxTaxa";
			this.textBoxTaxa.Size = new System.Drawing.Size(38, 20);
			this.textBoxTaxa.TabIndex = 5;
			this.textBoxTaxa.Enter += new System.EventHandler(this.control_Enter);
			this.textBoxTaxa.Leave += new System.EventHandler(this.control_Leave);
			this.textBoxTaxa.MouseEnter += new System.EventHandler(this.control_Enter);
			this.textBoxTaxa.MouseLeave += new System.EventHandler(this.control_Leave);
			this.textBoxTaxa.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxEmpty_Validating);
			// 
			// textBoxGarantie
			// 
			this.textBoxGarantie.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBoxGarantie.Location = new System.Drawing.Point(131, 117);
			this.textBoxGarantie.Name = "textBoxGarantie";
			this.textBoxGarantie.Size = new System.Drawing.Size(38, 20);
			this.textBoxGarantie.TabIndex = 4;
			this.textBoxGarantie.Enter += new System.EventHandler(this.control_Enter);
			this.textBoxGarantie.Leave += new System.EventHandler(this.control_Leave);
			this.textBoxGarantie.MouseEnter += new System.EventHandler(this.control_Enter);
			this.textBoxGarantie.MouseLeave += new System.EventHandler(this.control_Leave);
			this.textBoxGarantie.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxEmpty_Validating);
			// 
			// radioButtonDebitor
			// 
			this.radioButtonDebitor.AutoSize = true;
			this.radioButtonDebitor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButtonDebitor.Location = new System.Drawing.Point(131, 94);
			this.radioButtonDebitor.Name = "radioButtonDebitor";
			this.radioButtonDebitor.Size = new System.Drawing.Size(103, 17);
			this.radioButtonDebitor.TabIndex = 3;
			this.radioButtonDebitor.Text = "sediul debitorului";
			this.radioButtonDebitor.UseVisualStyleBackColor = true;
			this.radioButtonDebitor.Enter += new System.EventHandler(this.control_Enter);
			this.radioButtonDebitor.Leave += new System.EventHandler(this.control_Leave);
			this.radioButtonDebitor.MouseEnter += new System.EventHandler(this.control_Enter);
			this.radioButtonDebitor.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// radioButtonAdmin
			// 
			this.radioButtonAdmin.AutoSize = true;
			this.radioButtonAdmin.Checked = true;
			this.radioButtonAdmin.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButtonAdmin.Location = new System.Drawing.Point(131, 71);
			this.radioButtonAdmin.Name = "radioButtonAdmin";
			this.radioButtonAdmin.Size = new System.Drawing.Size(130, 17);
			this.radioButtonAdmin.TabIndex = 2;
			this.radioButtonAdmin.TabStop = true;
			this.radioButtonAdmin.Text = "sediul administratorului";
			this.radioButtonAdmin.UseVisualStyleBackColor = true;
			this.radioButtonAdmin.Enter += new System.EventHandler(this.control_Enter);
			this.radioButtonAdmin.Leave += new System.EventHandler(this.control_Leave);
			this.radioButtonAdmin.MouseEnter += new System.EventHandler(this.control_Enter);
			this.radioButtonAdmin.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label6.Location = new System.Drawing.Point(6, 146);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(117, 13);
			this.label6.TabIndex = 8;
			this.label6.Text = "Taxă de participare (lei)";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(6, 120);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "Garanție (%)";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label4.Location = new System.Drawing.Point(6, 73);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(42, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Locație";
			// 
			// dtpDataL
			// 
			this.dtpDataL.CustomFormat = "dd.MM.yyyy HH:mm";
			this.dtpDataL.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataL.Location = new System.Drawing.Point(131, 45);
			this.dtpDataL.Name = "dtpDataL";
			this.dtpDataL.Size = new System.Drawing.Size(130, 20);
			this.dtpDataL.TabIndex = 1;
			this.dtpDataL.Enter += new System.EventHandler(this.control_Enter);
			this.dtpDataL.Leave += new System.EventHandler(this.control_Leave);
			this.dtpDataL.MouseEnter += new System.EventHandler(this.control_Enter);
			this.dtpDataL.MouseLeave += new System.EventHandler(this.control_Leave);
			this.dtpDataL.Validating += new System.ComponentModel.CancelEventHandler(this.dateTimePickerDataL_Validating);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(6, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(93, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Dată și oră licitație";
			// 
			// dtpDataAC
			// 
			this.dtpDataAC.CustomFormat = "dd.MM.yyyy";
			this.dtpDataAC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataAC.Location = new System.Drawing.Point(131, 19);
			this.dtpDataAC.Name = "dtpDataAC";
			this.dtpDataAC.Size = new System.Drawing.Size(130, 20);
			this.dtpDataAC.TabIndex = 0;
			this.dtpDataAC.Enter += new System.EventHandler(this.control_Enter);
			this.dtpDataAC.Leave += new System.EventHandler(this.control_Leave);
			this.dtpDataAC.MouseEnter += new System.EventHandler(this.control_Enter);
			this.dtpDataAC.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(6, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Dată A.C.";
			// 
			// buttonRenunta
			// 
			this.buttonRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
			this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonRenunta.Location = new System.Drawing.Point(822, 330);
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
			this.buttonAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
			this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonAccepta.Location = new System.Drawing.Point(731, 330);
			this.buttonAccepta.Name = "buttonAccepta";
			this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
			this.buttonAccepta.TabIndex = 1;
			this.buttonAccepta.Text = "Acceptă";
			this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonAccepta.UseVisualStyleBackColor = true;
			this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Controls.Add(this.labelHelp);
			this.groupBox5.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.groupBox5.Location = new System.Drawing.Point(732, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(175, 312);
			this.groupBox5.TabIndex = 17;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Detalii";
			// 
			// labelHelp
			// 
			this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelHelp.Location = new System.Drawing.Point(6, 16);
			this.labelHelp.Name = "labelHelp";
			this.labelHelp.Size = new System.Drawing.Size(164, 294);
			this.labelHelp.TabIndex = 0;
			// 
			// PublicatieDeVanzareBunuriImobileNCPC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonRenunta;
			this.ClientSize = new System.Drawing.Size(919, 372);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.buttonRenunta);
			this.Controls.Add(this.buttonAccepta);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(935, 410);
			this.Name = "PublicatieDeVanzareBunuriImobileNCPC";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Publicație de vânzare - bunuri imobile";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvBunuri)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox textBoxTaxa;
		private System.Windows.Forms.TextBox textBoxGarantie;
		private System.Windows.Forms.RadioButton radioButtonDebitor;
		private System.Windows.Forms.RadioButton radioButtonAdmin;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker dtpDataL;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dtpDataAC;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonRenunta;
		private System.Windows.Forms.Button buttonAccepta;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label labelHelp;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cbTermen;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DataGridView dgvBunuri;
		private System.Windows.Forms.DataGridViewCheckBoxColumn checkBox;
		private System.Windows.Forms.DataGridViewTextBoxColumn descriereBun;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBunImobil;
	}
}
