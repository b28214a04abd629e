/*
 * Dialog that collects the town hall to write to and the procedure opening date, then builds the
 * town hall letter. The constructor prefills both fields from Globals.DosarPracticianCurent.
 * Acceptă turns the inputs into a recipient and a look-back period, then picks the document class
 * by the applicable law. The form closes only once that document reports it was generated. A help
 * label follows keyboard focus and mouse hover.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Properties;

#endregion

namespace BravaZo
{
    public class AdresaPrimarie : Form
    {
        /// <summary>
        /// Years to look back from the opening date, stored negative for AddYears. L852014 gives 3
        /// years, any other law 2. It is read from the current case file when the form is built, so
        /// that file must already be set.
        /// </summary>
        private readonly int nrAni = Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852014 ? -3 : -2;

        /// <summary>
        /// Requires Globals.DosarPracticianCurent with a debtor and a registered-office address.
        /// The commune is preferred, and the locality is used when the commune is empty.
        /// </summary>
        public AdresaPrimarie()
        {
            InitializeComponent();
            textBoxPrimarie.Text =
                Globals.DosarPracticianCurent.Debitor.GetAdresa(Entitati.Persoana.EnumTipAdresa.SediuSocial).Comuna.Length > 0
                    ? Globals.DosarPracticianCurent.Debitor.GetAdresa(Entitati.Persoana.EnumTipAdresa.SediuSocial).Comuna
                    : Globals.DosarPracticianCurent.Debitor.GetAdresa(Entitati.Persoana.EnumTipAdresa.SediuSocial).Localitate;
            // The picker starts at the case's opening date, and the user may change it before
            // accepting.
            dateTimePickerDDP.Value = Globals.DosarPracticianCurent.GetDataDeschidereProcedura();
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only entry becomes a row of underscores in the letter.
            var primarie = textBoxPrimarie.Text.Trim().Length > 0 ? textBoxPrimarie.Text.Trim() : "________________________";
            // The period runs from the chosen date minus the look-back years to the picker's own
            // text, which uses the same dd.MM.yyyy format. For example, 15.06.2020 with nrAni -2
            // gives "15.06.2018 - 15.06.2020".
            var dDP = dateTimePickerDDP.Value;

            // L852006 has its own document class; every other law, L852014 included, uses
            // AdresaPrimarieDoc.
            if (Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852006)
            {
                var doc = new AdresaPrimarieDocL85("Primăria " + primarie,
                                                   dDP.AddYears(nrAni).ToString("dd.MM.yyyy") + " - " +
                                                   dateTimePickerDDP.Text);

                // If generation fails, the form stays open with the inputs intact so the user can
                // retry or cancel.
                if (doc.DocumentGenerat) Close();
            }
            else
            {
                var doc = new AdresaPrimarieDoc("Primăria " + primarie,
                                                dDP.AddYears(nrAni).ToString("dd.MM.yyyy") + " - " + dateTimePickerDDP.Text);
                if (doc.DocumentGenerat) Close();    
            }
            
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// Shared by Enter and MouseEnter of both inputs, so focus and hover show the same text.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            var c = sender as Control;
            if (c.Equals(textBoxPrimarie))
                labelHelp.Text = "Primăria notificată să comunice dacă debitorul figurează cu bunuri în evidențele acesteia.";
            // Substring(1) drops the minus sign of nrAni, so -3 is shown as "3".
            if (c.Equals(dateTimePickerDDP))
                labelHelp.Text = "Data deschiderii procedurii înainte de care într-o perioadă de " +
                                 nrAni.ToString().Substring(1) + " ani debitoarea se poate să fi înstrăinat bunuri imobile.";
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Renunță is both the CancelButton and DialogResult.Cancel, so Esc or that button closes
        /// the form. Acceptă has no DialogResult and closes only through buttonAccepta_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(AdresaPrimarie));
            this.label1 = new Label();
            this.textBoxPrimarie = new TextBox();
            this.buttonAccepta = new Button();
            this.buttonRenunta = new Button();
            this.groupBox1 = new GroupBox();
            this.dateTimePickerDDP = new DateTimePicker();
            this.label2 = new Label();
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Primărie";
            // 
            // textBoxPrimarie
            // 
            this.textBoxPrimarie.ForeColor = SystemColors.ControlText;
            this.textBoxPrimarie.Location = new Point(98, 19);
            this.textBoxPrimarie.Name = "textBoxPrimarie";
            this.textBoxPrimarie.Size = new Size(100, 20);
            this.textBoxPrimarie.TabIndex = 0;
            this.textBoxPrimarie.Enter += new EventHandler(this.control_Enter);
            this.textBoxPrimarie.Leave += new EventHandler(this.control_Leave);
            this.textBoxPrimarie.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxPrimarie.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Image = Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(228, 96);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(319, 96);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dateTimePickerDDP);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxPrimarie);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(210, 78);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații adresă";
            // 
            // dateTimePickerDDP
            // 
            this.dateTimePickerDDP.CustomFormat = "dd.MM.yyyy";
            this.dateTimePickerDDP.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerDDP.Location = new Point(98, 45);
            this.dateTimePickerDDP.Name = "dateTimePickerDDP";
            this.dateTimePickerDDP.Size = new Size(100, 20);
            this.dateTimePickerDDP.TabIndex = 1;
            this.dateTimePickerDDP.Enter += new EventHandler(this.control_Enter);
            this.dateTimePickerDDP.Leave += new EventHandler(this.control_Leave);
            this.dateTimePickerDDP.MouseEnter += new EventHandler(this.control_Enter);
            this.dateTimePickerDDP.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(6, 41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(86, 28);
            this.label2.TabIndex = 7;
            this.label2.Text = "Dată deschidere procedură";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(228, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 78);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(164, 59);
            this.labelHelp.TabIndex = 0;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // AdresaPrimarie
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(417, 138);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AdresaPrimarie";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Adresă primărie";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private Label label1;
        private TextBox textBoxPrimarie;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelHelp;
        private ErrorProvider errorProvider1;
        private DateTimePicker dateTimePickerDDP;
        private Label label2;
    }
}
