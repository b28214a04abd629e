/*
 * Asks for the meeting date of the art. 117 report and hands it, as text, to RaportArt117DocL85,
 * which generates the document. The picker is prefilled with the current case's next term, and the
 * form closes only when the document reports it was generated. Focus or mouse-over on the picker
 * shows a hint in labelHelp.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BravaZo
{
    public class RaportArt11785 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpDataDepunere;
        private System.Windows.Forms.Button buttonRenunta;
        private System.Windows.Forms.Button buttonAccepta;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelHelp;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RaportArt11785()
        {
            InitializeComponent();
            // Set after InitializeComponent, because the picker exists only once that call has
            // created it.
            dtpDataDepunere.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // Passes the picker's Text, which its custom format renders as "dd.MM.yyyy" (for
            // example "05.03.2024"), not the DateTime value.
            RaportArt117DocL85 raport_Art_117 = new RaportArt117DocL85(this.dtpDataDepunere.Text);
            // A failed generation leaves the form open for another attempt.
            if (raport_Art_117.DocumentGenerat) this.Close();
        }

        /// <summary>
        /// Shared by Enter and MouseEnter; it clears the hint and sets text only when the sender is
        /// the date picker.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control pv = sender as Control;
            if (pv.Equals(dtpDataDepunere))
                labelHelp.Text = "Termenul pentru care se va depune raportul pe art. 117.";
        }

        /// <summary>
        /// Shared by Leave and MouseLeave.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaportArt11785));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDataDepunere = new System.Windows.Forms.DateTimePicker();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpDataDepunere);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(202, 63);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații raport";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dată ședință";
            // 
            // dtpDataDepunere
            // 
            this.dtpDataDepunere.CustomFormat = "dd.MM.yyyy";
            this.dtpDataDepunere.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDepunere.Location = new System.Drawing.Point(90, 27);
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
            this.buttonRenunta.Location = new System.Drawing.Point(311, 81);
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
            this.buttonAccepta.Location = new System.Drawing.Point(220, 81);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(220, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 63);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(144, 43);
            this.labelHelp.TabIndex = 0;
            // 
            // RaportArt11785
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(409, 123);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RaportArt11785";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raport art. 117";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
