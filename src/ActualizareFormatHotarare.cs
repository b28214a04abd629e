/*
 * Fills in and saves the decision type, number and date on the first stage of the open case. The
 * stage is taken from the global current case when the form is created. The constructor shows that
 * case's court file number and debtor, and preselects the stored type and number. Acceptă writes
 * the three fields back to the stage and calls Update, while Renunță, as the cancel button, closes
 * without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Shown after opening a case whose only stage has no decision date (1970, the old format):
    /// the user enters the decision's type, number and date, which are saved to that stage. The
    /// caller reloads the case afterwards.
    /// </summary>
    public class ActualizareFormatHotarare : Form
    {
        /// <summary>
        /// A field initializer runs before the constructor, so a case must already be open and have
        /// at least one stage when this form is created.
        /// </summary>
        private StadiuDosar stadiu = Globals.DosarPracticianCurent.StadiiDosar[0];

        private Label labelInformatii;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cbTipHotarare;
        private TextBox tbNrHotarare;
        private DateTimePicker dtpDataHotarare;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private IContainer components = null;

        public ActualizareFormatHotarare()
        {
            InitializeComponent();
            labelInformatii.Text = "Hotărârea prin care a fost deschisă procedura în dosarul " + Globals.DosarPracticianCurent.DosarInstanta.NrDosar +
                " (" + Globals.DosarPracticianCurent.Debitor.Denumire + ") nu are completate tipul, numărul și data. " +
                "Completați-le pentru ca documentele generate să le poată menționa.";
            // The combo holds exactly two items, so the stored enum value must be 0 or 1. Any
            // other value makes the SelectedIndex setter throw.
            cbTipHotarare.SelectedIndex = (int)stadiu.TipHotarare;
            tbNrHotarare.Text = stadiu.NrHotarare;
            // The picker starts at today, because the stored date is the one this dialog replaces.
            dtpDataHotarare.Value = DateTime.Now.Date;
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // This reverses the mapping used in the constructor. DropDownList allows no free text,
            // and the constructor has already chosen an item.
            stadiu.TipHotarare = (StadiuDosar.EnumTipHotarare)cbTipHotarare.SelectedIndex;
            stadiu.NrHotarare = tbNrHotarare.Text.Trim();
            stadiu.DataHotarare = dtpDataHotarare.Value.Date;
            stadiu.Update();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelInformatii = new Label();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cbTipHotarare = new ComboBox();
            this.tbNrHotarare = new TextBox();
            this.dtpDataHotarare = new DateTimePicker();
            this.buttonAccepta = new Button();
            this.buttonRenunta = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInformatii
            // 
            this.labelInformatii.Location = new Point(12, 9);
            this.labelInformatii.Name = "labelInformatii";
            this.labelInformatii.Size = new Size(330, 58);
            this.labelInformatii.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbTipHotarare);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbNrHotarare);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpDataHotarare);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(330, 105);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hotărâre";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(22, 13);
            this.label1.Text = "Tip";
            // 
            // cbTipHotarare
            // 
            this.cbTipHotarare.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTipHotarare.FormattingEnabled = true;
            this.cbTipHotarare.Items.AddRange(new object[] {
            "sentința",
            "încheierea"});
            this.cbTipHotarare.Location = new Point(100, 22);
            this.cbTipHotarare.Name = "cbTipHotarare";
            this.cbTipHotarare.Size = new Size(130, 21);
            this.cbTipHotarare.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new Size(44, 13);
            this.label2.Text = "Număr";
            // 
            // tbNrHotarare
            // 
            this.tbNrHotarare.Location = new Point(100, 49);
            this.tbNrHotarare.Name = "tbNrHotarare";
            this.tbNrHotarare.Size = new Size(130, 20);
            this.tbNrHotarare.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = SystemColors.ControlText;
            this.label3.Location = new Point(12, 79);
            this.label3.Name = "label3";
            this.label3.Size = new Size(30, 13);
            this.label3.Text = "Data";
            // 
            // dtpDataHotarare
            // 
            this.dtpDataHotarare.CustomFormat = "dd.MM.yyyy";
            this.dtpDataHotarare.Format = DateTimePickerFormat.Custom;
            this.dtpDataHotarare.Location = new Point(100, 75);
            this.dtpDataHotarare.Name = "dtpDataHotarare";
            this.dtpDataHotarare.Size = new Size(130, 20);
            this.dtpDataHotarare.TabIndex = 3;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Image = BravaZo.Properties.Resources.accepta;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(166, 184);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new Size(85, 30);
            this.buttonAccepta.TabIndex = 2;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(257, 184);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 3;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // ActualizareFormatHotarare
            // 
            this.AcceptButton = this.buttonAccepta;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(354, 226);
            this.Controls.Add(this.labelInformatii);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.buttonRenunta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActualizareFormatHotarare";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Actualizare format hotărâre";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
