/*
 * Builds a dialog around a county box and an opening-date picker, then passes the county and a
 * look-back period to the derived form's Genereaza. Both the field initializer and the constructor
 * read Globals.DosarPracticianCurent, so a case must be open before the form is built. The number
 * of years is fixed when the form is created. The details box shows help for whichever input has
 * focus or the mouse, and clears when it leaves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Properties;

namespace BravaZo
{
    /// <summary>
    /// The dialog AdresaOCPI and AdresaSPCRPCIV share: the county of the institution written to and
    /// the opening date, from which the look-back period of the letter is worked out as in
    /// AdresaPrimarie. The derived form writes its letter in Genereaza; the dialog closes only
    /// when the letter was generated.
    /// </summary>
    public abstract class AdresaInstitutieJudet : Form
    {
        /// <summary>
        /// Years to look back from the opening date, negative for AddYears: 3 under L852014, 2
        /// otherwise, as in AdresaPrimarie.
        /// </summary>
        private readonly int nrAni = Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852014 ? -3 : -2;
        /// <summary>
        /// The institution named in the genitive, used only in the county help text.
        /// </summary>
        private readonly string institutie;

        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelHelp;
        private ComboBox cbJudet;
        private DateTimePicker dateTimePickerDDP;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private IContainer components = null;

        protected AdresaInstitutieJudet(string titlu, string institutie)
        {
            InitializeComponent();
            this.Text = titlu;
            this.institutie = institutie;
            cbJudet.Items.AddRange(Globals.judete);
            // The county of the debtor's registered office, which the user may change.
            cbJudet.Text = DocxUtilities.JudetAdresa();
            dateTimePickerDDP.Value = Globals.DosarPracticianCurent.GetDataDeschidereProcedura();
        }

        /// <summary>Writes the letter; true when it was saved.</summary>
        protected abstract bool Genereaza(string judet, string perioada);

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // A blank line takes the place of an empty county, so it can be filled in by hand. The
            // period is "dd.MM.yyyy - dd.MM.yyyy", as in AdresaPrimarie.
            var judet = cbJudet.Text.Trim().Length > 0 ? cbJudet.Text.Trim() : "________________________";
            // Example: opening date 15.03.2020 under L852014 gives "15.03.2017 - 15.03.2020". The
            // right end is the picker's Text, which shows the same date in the dd.MM.yyyy custom
            // format. When Genereaza returns false, the dialog stays open.
            if (Genereaza(judet, dateTimePickerDDP.Value.AddYears(nrAni).ToString("dd.MM.yyyy") + " - " + dateTimePickerDDP.Text))
                Close();
        }

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            if (sender == cbJudet)
                labelHelp.Text = "Județul " + institutie + " către care se trimite solicitarea de informații.";
            if (sender == dateTimePickerDDP)
                labelHelp.Text = "Data deschiderii procedurii înainte de care într-o perioadă de " +
                                 nrAni.ToString().Substring(1) + " ani debitoarea se poate să fi înstrăinat bunuri.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The mouse events share the focus handlers, so hovering over an input shows the same help
        /// as focusing it.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbJudet = new ComboBox { AutoCompleteMode = AutoCompleteMode.SuggestAppend, AutoCompleteSource = AutoCompleteSource.ListItems, ForeColor = SystemColors.ControlText,
                                          FormattingEnabled = true, Location = new Point(98, 19), Size = new Size(150, 21), TabIndex = 0 };
            this.dateTimePickerDDP = new DateTimePicker { CustomFormat = "dd.MM.yyyy", Format = DateTimePickerFormat.Custom, Location = new Point(98, 46), Size = new Size(100, 20), TabIndex = 1 };
            foreach (Control c in new Control[] { cbJudet, dateTimePickerDDP })
            {
                c.Enter += this.control_Enter;
                c.Leave += this.control_Leave;
                c.MouseEnter += this.control_Enter;
                c.MouseLeave += this.control_Leave;
            }
            this.groupBox1 = new GroupBox { ForeColor = SystemColors.HotTrack, Location = new Point(12, 12), Size = new Size(260, 78), TabIndex = 0, TabStop = false, Text = "Informații adresă" };
            this.groupBox1.Controls.AddRange(new Control[] { cbJudet, dateTimePickerDDP,
                new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, 22), Text = "Județ" },
                new Label { ForeColor = SystemColors.ControlText, Location = new Point(6, 42), Size = new Size(86, 28), Text = "Dată deschidere procedură" } });
            this.labelHelp = new Label { ForeColor = SystemColors.ControlText, Location = new Point(6, 16), Size = new Size(164, 59) };
            this.groupBox2 = new GroupBox { ForeColor = SystemColors.HotTrack, Location = new Point(278, 12), Size = new Size(176, 78), TabIndex = 3, TabStop = false, Text = "Detalii" };
            this.groupBox2.Controls.Add(this.labelHelp);
            this.buttonAccepta = new Button { Image = Resources.genereaza_document, ImageAlign = ContentAlignment.MiddleLeft, Location = new Point(278, 96), Size = new Size(85, 30),
                                              TabIndex = 1, Text = "Acceptă", TextAlign = ContentAlignment.MiddleRight, UseVisualStyleBackColor = true };
            this.buttonAccepta.Click += this.buttonAccepta_Click;
            this.buttonRenunta = new Button { DialogResult = DialogResult.Cancel, Image = Resources.renunta, ImageAlign = ContentAlignment.MiddleLeft, Location = new Point(369, 96),
                                              Size = new Size(85, 30), TabIndex = 2, Text = "Renunță", TextAlign = ContentAlignment.MiddleRight, UseVisualStyleBackColor = true };

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(466, 138);
            this.Controls.AddRange(new Control[] { groupBox1, groupBox2, buttonAccepta, buttonRenunta });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
