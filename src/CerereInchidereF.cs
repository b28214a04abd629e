/*
 * A fixed-size dialog that builds the request to close the procedure. Its date is preset to the
 * case's next term. The checked reason among four radio buttons becomes a code from 1 to 4. That
 * code and the date text go to a document class chosen by the applied law, and the form closes
 * only if the document was generated. Focus and hover on the inputs show a hint in the side panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
	public class CerereInchidereF : Form
	{
        private GroupBox groupBox1;
        private Label label1;
        private DateTimePicker dateTimePickerDataDepunere;
        private Button buttonRenunta;
        private Button buttonAccepta;
        private Label label2;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private GroupBox groupBox2;
        private Label labelHelp;
        private IContainer components = null;

        public CerereInchidereF()
        {
            InitializeComponent();
            // The picker starts at the case's next term rather than today, which is the picker's
            // default.
            dateTimePickerDataDepunere.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();  
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // The default 1 matches radioButton1, which starts checked. The four buttons share a
            // group box, so at most one is checked and at most one override below applies.
            int opcResiduala = 1;
            if (radioButton2.Checked) opcResiduala = 2;
            if (radioButton3.Checked) opcResiduala = 3;
            if (radioButton4.Checked) opcResiduala = 4;

            if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
            {
                CerereInchidereFDocL85 ctatDocument = new CerereInchidereFDocL85(dateTimePickerDataDepunere.Text, opcResiduala);
                // The form stays open when generation fails, so the user can retry.
                if (ctatDocument.DocumentGenerat) Close();
            }
            else
            {
                CerereInchidereFDoc ctatDocument = new CerereInchidereFDoc(dateTimePickerDataDepunere.Text, opcResiduala);
                if (ctatDocument.DocumentGenerat) Close();
            }            
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control control = sender as Control;
            if (control.Equals(dateTimePickerDataDepunere))
                labelHelp.Text = "Termenul pentru care va fi depusă cererea de închidere a procedurii.";
            // All four reasons share one hint, so hovering any of them shows the same text.
            if (control.Equals(radioButton1) || control.Equals(radioButton2) || control.Equals(radioButton3) || control.Equals(radioButton4))
                labelHelp.Text = "Motivele care au determinat formularea cererii de închidere a procedurii.";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CerereInchidereF));
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.radioButton4 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.label1 = new Label();
            this.dateTimePickerDataDepunere = new DateTimePicker();
            this.buttonRenunta = new Button();
            this.buttonAccepta = new Button();
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dateTimePickerDataDepunere);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(457, 215);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații cerere";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(6, 54);
            this.label2.Name = "label2";
            this.label2.Size = new Size(37, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "În fapt";
            // 
            // radioButton4
            // 
            this.radioButton4.ForeColor = SystemColors.ControlText;
            this.radioButton4.Location = new Point(90, 171);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(337, 30);
            this.radioButton4.TabIndex = 4;
            this.radioButton4.Text = "Nu au fost depuse cereri de admitere a creanțelor în termenul prevăzut de lege.";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Enter += new EventHandler(this.control_Enter);
            this.radioButton4.Leave += new EventHandler(this.control_Leave);
            this.radioButton4.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButton4.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // radioButton3
            // 
            this.radioButton3.ForeColor = SystemColors.ControlText;
            this.radioButton3.Location = new Point(90, 122);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(311, 43);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.Text = "a) Creanțele au fost complet acoperite prin distribuirile făcute; b) Asociații debitorului au solicitat închiderea procedurii în termenul prevăzut de lege.";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Enter += new EventHandler(this.control_Enter);
            this.radioButton3.Leave += new EventHandler(this.control_Leave);
            this.radioButton3.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButton3.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // radioButton2
            // 
            this.radioButton2.ForeColor = SystemColors.ControlText;
            this.radioButton2.Location = new Point(90, 81);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(356, 35);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "a) Nu mai există bunuri în averea debitoarei care ar putea fi vândute;  b) S-au aprobat raportul final și situațiile financiare finale.";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Enter += new EventHandler(this.control_Enter);
            this.radioButton2.Leave += new EventHandler(this.control_Leave);
            this.radioButton2.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButton2.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.ForeColor = SystemColors.ControlText;
            this.radioButton1.Location = new Point(90, 45);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(337, 30);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = resources.GetString("radioButton1.Text");
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Enter += new EventHandler(this.control_Enter);
            this.radioButton1.Leave += new EventHandler(this.control_Leave);
            this.radioButton1.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButton1.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dată ședință";
            // 
            // dateTimePickerDataDepunere
            // 
            this.dateTimePickerDataDepunere.CustomFormat = "dd.MM.yyyy";
            this.dateTimePickerDataDepunere.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerDataDepunere.Location = new Point(90, 19);
            this.dateTimePickerDataDepunere.Name = "dateTimePickerDataDepunere";
            this.dateTimePickerDataDepunere.Size = new Size(100, 20);
            this.dateTimePickerDataDepunere.TabIndex = 0;
            this.dateTimePickerDataDepunere.Enter += new EventHandler(this.control_Enter);
            this.dateTimePickerDataDepunere.Leave += new EventHandler(this.control_Leave);
            this.dateTimePickerDataDepunere.MouseEnter += new EventHandler(this.control_Enter);
            this.dateTimePickerDataDepunere.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(566, 233);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Image = Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(475, 233);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(475, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 211);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(164, 192);
            this.labelHelp.TabIndex = 0;
            // 
            // CerereInchidereF
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(663, 275);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "CerereInchidereF";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cerere de închidere a procedurii";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
