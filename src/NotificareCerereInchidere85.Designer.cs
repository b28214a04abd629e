namespace BravaZo
{
	partial class NotificareCerereInchidere85
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificareCerereInchidere85));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.dtpDataSedinta = new System.Windows.Forms.DateTimePicker();
			this.radioButton1341 = new System.Windows.Forms.RadioButton();
			this.radioButton133a = new System.Windows.Forms.RadioButton();
			this.radioButton1322 = new System.Windows.Forms.RadioButton();
			this.radioButton1311 = new System.Windows.Forms.RadioButton();
			this.radioButton1321 = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dtpDataDepunere = new System.Windows.Forms.DateTimePicker();
			this.buttonRenunta = new System.Windows.Forms.Button();
			this.buttonAccepta = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.labelHelp = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.dtpDataSedinta);
			this.groupBox1.Controls.Add(this.radioButton1341);
			this.groupBox1.Controls.Add(this.radioButton133a);
			this.groupBox1.Controls.Add(this.radioButton1322);
			this.groupBox1.Controls.Add(this.radioButton1311);
			this.groupBox1.Controls.Add(this.radioButton1321);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.dtpDataDepunere);
			this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(230, 186);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Informații notificare";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Location = new System.Drawing.Point(7, 51);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Dată ședință";
			// 
			// dtpDataSedinta
			// 
			this.dtpDataSedinta.CustomFormat = "dd.MM.yyyy";
			this.dtpDataSedinta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataSedinta.Location = new System.Drawing.Point(124, 45);
			this.dtpDataSedinta.Name = "dtpDataSedinta";
			this.dtpDataSedinta.Size = new System.Drawing.Size(100, 20);
			this.dtpDataSedinta.TabIndex = 1;
			this.dtpDataSedinta.Enter += new System.EventHandler(this.control_Enter);
			this.dtpDataSedinta.Leave += new System.EventHandler(this.control_Leave);
			this.dtpDataSedinta.MouseEnter += new System.EventHandler(this.control_Enter);
			this.dtpDataSedinta.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// radioButton1341
			// 
			this.radioButton1341.AutoSize = true;
			this.radioButton1341.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton1341.Location = new System.Drawing.Point(123, 163);
			this.radioButton1341.Name = "radioButton1341";
			this.radioButton1341.Size = new System.Drawing.Size(80, 17);
			this.radioButton1341.TabIndex = 6;
			this.radioButton1341.Text = "134 alin. (1)";
			this.radioButton1341.UseVisualStyleBackColor = true;
			this.radioButton1341.Enter += new System.EventHandler(this.control_Enter);
			this.radioButton1341.Leave += new System.EventHandler(this.control_Leave);
			this.radioButton1341.MouseEnter += new System.EventHandler(this.control_Enter);
			this.radioButton1341.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// radioButton133a
			// 
			this.radioButton133a.AutoSize = true;
			this.radioButton133a.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton133a.Location = new System.Drawing.Point(123, 140);
			this.radioButton133a.Name = "radioButton133a";
			this.radioButton133a.Size = new System.Drawing.Size(65, 17);
			this.radioButton133a.TabIndex = 5;
			this.radioButton133a.Text = "133 lit. a";
			this.radioButton133a.UseVisualStyleBackColor = true;
			this.radioButton133a.Enter += new System.EventHandler(this.control_Enter);
			this.radioButton133a.Leave += new System.EventHandler(this.control_Leave);
			this.radioButton133a.MouseEnter += new System.EventHandler(this.control_Enter);
			this.radioButton133a.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// radioButton1322
			// 
			this.radioButton1322.AutoSize = true;
			this.radioButton1322.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton1322.Location = new System.Drawing.Point(123, 117);
			this.radioButton1322.Name = "radioButton1322";
			this.radioButton1322.Size = new System.Drawing.Size(80, 17);
			this.radioButton1322.TabIndex = 4;
			this.radioButton1322.Text = "132 alin. (2)";
			this.radioButton1322.UseVisualStyleBackColor = true;
			this.radioButton1322.Enter += new System.EventHandler(this.control_Enter);
			this.radioButton1322.Leave += new System.EventHandler(this.control_Leave);
			this.radioButton1322.MouseEnter += new System.EventHandler(this.control_Enter);
			this.radioButton1322.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// radioButton1311
			// 
			this.radioButton1311.AutoSize = true;
			this.radioButton1311.Checked = true;
			this.radioButton1311.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton1311.Location = new System.Drawing.Point(123, 71);
			this.radioButton1311.Name = "radioButton1311";
			this.radioButton1311.Size = new System.Drawing.Size(80, 17);
			this.radioButton1311.TabIndex = 2;
			this.radioButton1311.TabStop = true;
			this.radioButton1311.Text = "131 alin. (1)";
			this.radioButton1311.UseVisualStyleBackColor = true;
			this.radioButton1311.Enter += new System.EventHandler(this.control_Enter);
			this.radioButton1311.Leave += new System.EventHandler(this.control_Leave);
			this.radioButton1311.MouseEnter += new System.EventHandler(this.control_Enter);
			this.radioButton1311.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// radioButton1321
			// 
			this.radioButton1321.AutoSize = true;
			this.radioButton1321.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton1321.Location = new System.Drawing.Point(123, 94);
			this.radioButton1321.Name = "radioButton1321";
			this.radioButton1321.Size = new System.Drawing.Size(80, 17);
			this.radioButton1321.TabIndex = 3;
			this.radioButton1321.Text = "132 alin. (1)";
			this.radioButton1321.UseVisualStyleBackColor = true;
			this.radioButton1321.Enter += new System.EventHandler(this.control_Enter);
			this.radioButton1321.Leave += new System.EventHandler(this.control_Leave);
			this.radioButton1321.MouseEnter += new System.EventHandler(this.control_Enter);
			this.radioButton1321.MouseLeave += new System.EventHandler(this.control_Leave);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(6, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Închidere conform art.";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(6, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(111, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Dată depunere cerere";
			// 
			// dtpDataDepunere
			// 
			this.dtpDataDepunere.CustomFormat = "dd.MM.yyyy";
			this.dtpDataDepunere.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataDepunere.Location = new System.Drawing.Point(123, 19);
			this.dtpDataDepunere.Name = "dtpDataDepunere";
			this.dtpDataDepunere.Size = new System.Drawing.Size(100, 20);
			this.dtpDataDepunere.TabIndex = 0;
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
			this.buttonRenunta.Location = new System.Drawing.Point(339, 204);
			this.buttonRenunta.Name = "buttonRenunta";
			this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
			this.buttonRenunta.TabIndex = 2;
			this.buttonRenunta.Text = "Renunță";
			this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonRenunta.UseVisualStyleBackColor = true;
			// 
			// buttonAccepta
			// 
			this.buttonAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
			this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonAccepta.Location = new System.Drawing.Point(248, 204);
			this.buttonAccepta.Name = "buttonAccepta";
			this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
			this.buttonAccepta.TabIndex = 1;
			this.buttonAccepta.Text = "Acceptă";
			this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonAccepta.UseVisualStyleBackColor = true;
			this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.labelHelp);
			this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.groupBox3.Location = new System.Drawing.Point(248, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(176, 186);
			this.groupBox3.TabIndex = 13;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Detalii";
			// 
			// labelHelp
			// 
			this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelHelp.Location = new System.Drawing.Point(6, 16);
			this.labelHelp.Name = "labelHelp";
			this.labelHelp.Size = new System.Drawing.Size(164, 143);
			this.labelHelp.TabIndex = 0;
			// 
			// NotificareCerereInchidere85
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonRenunta;
			this.ClientSize = new System.Drawing.Size(435, 245);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.buttonRenunta);
			this.Controls.Add(this.buttonAccepta);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NotificareCerereInchidere85";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Notificare cerere închidere";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtpDataDepunere;
		private System.Windows.Forms.Button buttonRenunta;
		private System.Windows.Forms.Button buttonAccepta;
		private System.Windows.Forms.RadioButton radioButton1341;
		private System.Windows.Forms.RadioButton radioButton133a;
		private System.Windows.Forms.RadioButton radioButton1322;
		private System.Windows.Forms.RadioButton radioButton1311;
		private System.Windows.Forms.RadioButton radioButton1321;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label labelHelp;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dtpDataSedinta;
	}
}
