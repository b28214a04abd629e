/*
 * A dialog that collects the recipient creditors, a closing term and an advanced sum, then
 * produces the request document for the current case. The constructor fills the creditor checklist
 * from the case's claims. The accept handler joins the checked names, chooses a document class by
 * the law applied to the case, and closes the form only when that document reports it was
 * generated. The Enter and Leave handlers, wired to both focus and mouse hover, show and clear a
 * hint in the side panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
	public class CerereAvansareSume : Form
	{
        private GroupBox groupBox2;
        private Label labelHelp;
        private GroupBox groupBox1;
        private Label label1;
        private DateTimePicker dateTimePickerDataDepunere;
        private Button buttonRenunta;
        private Button buttonAccepta;
        private Label label2;
        private TextBox textBoxSuma;
        private Label label3;
        private Label label4;
        private CheckedListBox clbCreditori;
        private CheckBox checkBoxToti;
        private Button btnCheltuieli;
        private IContainer components = null;

		public CerereAvansareSume()
		{
			InitializeComponent();

            List<string> creditori = new List<string>();
            foreach (CerereDeCreanta creanta in Globals.DosarPracticianCurent.CereriDeCreante)
                if (creanta.Tabel == CerereDeCreanta.EnumTabel.Preliminar || creanta.Tabel == CerereDeCreanta.EnumTabel.Suplimentar)
                {
                    // Only the CreanteTD entries of each accepted claim are tested, not the
                    // accepted claim's own amount, so a creditor appears only if some nested
                    // sub-claim is above zero.
                    foreach (CreantaAcceptata creantaAcceptata in creanta.CreanteAcceptate)
                    {
                        foreach (CreantaAcceptata creantaAcceptata1 in creantaAcceptata.CreanteTD)
                            if (creantaAcceptata1.SumaAcceptata > 0)
                                creditori.Add(creanta.Creditor.Denumire);
                    }
                }
            // Duplicates are removed before sorting with the default string comparer. For example,
            // entries B, A, B become A, B.
            creditori = creditori.Distinct().Select(i => i).OrderBy(i => i).ToList();
            clbCreditori.Items.AddRange(creditori.ToArray());
		}

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            string creditori = string.Empty;
            // The trailing separator is trimmed below. For example, checked A and B give "A, B, ",
            // which becomes "A, B".
            foreach (object creditor in clbCreditori.CheckedItems)
                creditori += creditor + ", ";
            if (creditori.EndsWith(", "))
                creditori = creditori.Substring(0, (creditori.Length - 2));

            // When nothing is checked, a blank-line placeholder is passed to the document instead
            // of an empty string.
            if (creditori.Length == 0)
                creditori = "__________________";

            if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
            {
                // The date goes as picker text in dd.MM.yyyy format. The sum goes exactly as
                // typed, with no parsing.
                CerereAvansareSumeDocL85 catDocument = new CerereAvansareSumeDocL85(creditori, dateTimePickerDataDepunere.Text, textBoxSuma.Text);
                // If generation fails, the form stays open so the user can change the inputs and
                // retry.
                if (catDocument.DocumentGenerat) Close();
            }
            else
            {
                CerereAvansareSumeDoc catDocument = new CerereAvansareSumeDoc(creditori, dateTimePickerDataDepunere.Text, textBoxSuma.Text);
                if (catDocument.DocumentGenerat) Close();
            }
        }

        private void textBoxSuma_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true discards the keystroke, so the validator's result decides
            // which characters reach the box.
            e.Handled = Validators.NumberField(e);
        }

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control control = sender as Control;
            if (control.Equals(dateTimePickerDataDepunere))
                labelHelp.Text = "Termenul la care se intenționează închiderea procedurii.";
            if (control.Equals(clbCreditori))
                labelHelp.Text = "Creditorii către care poate fi adresată cererea.";
            if (control.Equals(textBoxSuma))
                labelHelp.Text = "Suma avansată până la această dată de " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ul judiciar.";
            if (control.Equals(btnCheltuieli))
                labelHelp.Text = "Click pentru a vizualiza cheltuielile asociate dosarului.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        private void checkBoxToti_CheckedChanged(object sender, EventArgs e)
        {
            // This sets every item to the box's state, overriding individual choices. Items can
            // still be changed one by one afterwards.
            for (int i = 0; i < clbCreditori.Items.Count; i++)
                clbCreditori.SetItemChecked(i, checkBoxToti.Checked);
        }

        private void btnCheltuieli_Click(object sender, EventArgs e)
        {
            CheltuieliDeProcedura cheltuieliForm = new CheltuieliDeProcedura();
            // The expenses dialog is modal, so this form waits until it is closed.
            cheltuieliForm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CerereAvansareSume));
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.groupBox1 = new GroupBox();
            this.checkBoxToti = new CheckBox();
            this.label4 = new Label();
            this.clbCreditori = new CheckedListBox();
            this.textBoxSuma = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.dateTimePickerDataDepunere = new DateTimePicker();
            this.buttonRenunta = new Button();
            this.buttonAccepta = new Button();
            this.btnCheltuieli = new Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(475, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 191);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(164, 172);
            this.labelHelp.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.checkBoxToti);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.clbCreditori);
            this.groupBox1.Controls.Add(this.textBoxSuma);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dateTimePickerDataDepunere);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(457, 191);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații cerere";
            // 
            // checkBoxToti
            // 
            this.checkBoxToti.AutoSize = true;
            this.checkBoxToti.ForeColor = SystemColors.ControlText;
            this.checkBoxToti.Location = new Point(45, 21);
            this.checkBoxToti.Name = "checkBoxToti";
            this.checkBoxToti.Size = new Size(82, 17);
            this.checkBoxToti.TabIndex = 0;
            this.checkBoxToti.Text = "toți creditorii";
            this.checkBoxToti.UseVisualStyleBackColor = true;
            this.checkBoxToti.CheckedChanged += new EventHandler(this.checkBoxToti_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = SystemColors.ControlText;
            this.label4.Location = new Point(239, 137);
            this.label4.Name = "label4";
            this.label4.Size = new Size(17, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "lei";
            // 
            // clbCreditori
            // 
            this.clbCreditori.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.clbCreditori.CheckOnClick = true;
            this.clbCreditori.ForeColor = SystemColors.ControlText;
            this.clbCreditori.FormattingEnabled = true;
            this.clbCreditori.Location = new Point(133, 19);
            this.clbCreditori.Name = "clbCreditori";
            this.clbCreditori.Size = new Size(309, 109);
            this.clbCreditori.TabIndex = 1;
            // 
            // textBoxSuma
            // 
            this.textBoxSuma.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.textBoxSuma.ForeColor = SystemColors.ControlText;
            this.textBoxSuma.Location = new Point(133, 134);
            this.textBoxSuma.Name = "textBoxSuma";
            this.textBoxSuma.Size = new Size(100, 20);
            this.textBoxSuma.TabIndex = 2;
            this.textBoxSuma.Enter += new EventHandler(this.control_Enter);
            this.textBoxSuma.KeyPress += new KeyPressEventHandler(this.textBoxSuma_KeyPress);
            this.textBoxSuma.Leave += new EventHandler(this.control_Leave);
            this.textBoxSuma.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxSuma.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ForeColor = SystemColors.ControlText;
            this.label3.Location = new Point(7, 137);
            this.label3.Name = "label3";
            this.label3.Size = new Size(81, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Sumă avansată";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(7, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Către";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(7, 166);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Termen închidere";
            // 
            // dateTimePickerDataDepunere
            // 
            this.dateTimePickerDataDepunere.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.dateTimePickerDataDepunere.CustomFormat = "dd.MM.yyyy";
            this.dateTimePickerDataDepunere.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerDataDepunere.Location = new Point(133, 160);
            this.dateTimePickerDataDepunere.Name = "dateTimePickerDataDepunere";
            this.dateTimePickerDataDepunere.Size = new Size(100, 20);
            this.dateTimePickerDataDepunere.TabIndex = 3;
            this.dateTimePickerDataDepunere.Enter += new EventHandler(this.control_Enter);
            this.dateTimePickerDataDepunere.Leave += new EventHandler(this.control_Leave);
            this.dateTimePickerDataDepunere.MouseEnter += new EventHandler(this.control_Enter);
            this.dateTimePickerDataDepunere.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(566, 209);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 4;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccepta.Image = Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(475, 209);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new Size(85, 30);
            this.buttonAccepta.TabIndex = 3;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            // 
            // btnCheltuieli
            // 
            this.btnCheltuieli.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCheltuieli.Image = Properties.Resources.cheltuieli_23x23;
            this.btnCheltuieli.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCheltuieli.Location = new Point(437, 207);
            this.btnCheltuieli.Name = "btnCheltuieli";
            this.btnCheltuieli.Size = new Size(32, 32);
            this.btnCheltuieli.TabIndex = 2;
            this.btnCheltuieli.TextAlign = ContentAlignment.MiddleRight;
            this.btnCheltuieli.UseVisualStyleBackColor = true;
            this.btnCheltuieli.Click += new EventHandler(this.btnCheltuieli_Click);
            this.btnCheltuieli.Enter += new EventHandler(this.control_Enter);
            this.btnCheltuieli.Leave += new EventHandler(this.control_Leave);
            this.btnCheltuieli.MouseEnter += new EventHandler(this.control_Enter);
            this.btnCheltuieli.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // CerereAvansareSume
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(663, 251);
            this.Controls.Add(this.btnCheltuieli);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(679, 289);
            this.Name = "CerereAvansareSume";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cerere avansare sume";
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
	}
}
