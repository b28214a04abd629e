/*
 * Shows a dialog for the fee, the expenses total, the hearing date and the payment source, then
 * writes the request to pay the practitioner's fee and procedure expenses. The constructor loads
 * the case's unrecovered expenses once, keeps them in cheltuieli and prefills their total. Accept
 * validates both amounts, parses them into onorariu and sumaCheltuieli, and only then saves,
 * because Continut reads those fields and the still-open controls while the document is built. The
 * source choice decides both the wording and the article pair passed to ArticolCerere.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Body = DocumentFormat.OpenXml.Wordprocessing.Body;
using BravaZo.Entitati;
using BravaZo.Extensions;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Cererea practicianului către judecătorul sindic de plată a onorariului și a cheltuielilor de
    /// procedură, din fondul de lichidare sau din averea debitorului, pentru dosarul deschis, cu
    /// formularea legii aplicabile dosarului. Cheltuielile propuse sunt cele încă nerecuperate ale
    /// dosarului, care se și enumeră în cerere.
    /// </summary>
    public class CerereOnorariu : Form
    {
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelHelp;
        private DateTimePicker dateTimePickerDataSedinta;
        private TextBox textBoxOnorariu;
        private TextBox textBoxCheltuieli;
        private ComboBox comboBoxSursa;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private ErrorProvider errorProvider1;
        private IContainer components = null;

        /// <summary>
        /// Unrecovered expenses as loaded by the constructor; the itemised list prints them even
        /// when the user has edited the total.
        /// </summary>
        private Cheltuiala[] cheltuieli;
        /// <summary>
        /// Set by the Accept handler just before saving and read by Continut; both are zero until
        /// then.
        /// </summary>
        private decimal onorariu, sumaCheltuieli;

        public CerereOnorariu()
        {
            InitializeComponent();
            dateTimePickerDataSedinta.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
            cheltuieli = Cheltuiala.GetCheltuieliByDosar(Globals.DosarPracticianCurent).Where(c => !c.Recuperata).ToArray();
            // Invariant formatting followed by swapping the point for a comma gives the Romanian
            // decimal form: expenses of 120.5 and 30 show as 150,50.
            textBoxCheltuieli.Text = cheltuieli.Sum(c => c.Suma).ToString("0.00", CultureInfo.InvariantCulture).Replace('.', ',');
            // Index 0 is the liquidation fund, which Continut treats as the default source.
            comboBoxSursa.SelectedIndex = 0;
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            Validators.ValideazaSuma(ref textBoxOnorariu, ref errorProvider1, false);
            Validators.ValideazaSuma(ref textBoxCheltuieli, ref errorProvider1);
            if (Validators.eroriValidatori(errorProvider1, textBoxOnorariu, textBoxCheltuieli))
            {
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Parsing happens only after the validators report no errors on either box.
            onorariu = Suma(textBoxOnorariu.Text);
            sumaCheltuieli = Suma(textBoxCheltuieli.Text);
            // Closes only when the document was saved, so the entries stay for another try.
            if (DocxUtilities.SalveazaDocument("Cerere onorariu " + Utilities.DenumireSimplificata() + ".docx", "Salvare cerere onorariu", CreatePackage))
                Close();
        }

        /// <summary>
        /// Reverses the comma form for parsing: 150,50 becomes 150.50 and parses to 150.50. An
        /// empty box counts as zero.
        /// </summary>
        private static decimal Suma(string text)
        {
            return text.Length == 0 ? 0 : decimal.Parse(text.Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            DocxUtilities.CerereInstanta(mainDocumentPart1, dateTimePickerDataSedinta.Text, "privind plata onorariului și a cheltuielilor de procedură", Continut);
        }

        private void Continut(Body b)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            EnumLege lege = d.LegeAplicata;
            bool fond = comboBoxSursa.SelectedIndex == 0;
            // The liquidation fund cites art. 39 alin. (4) under 85/2014 or art. 4 alin. (4) under
            // 85/2006. The debtor's estate cites art. 161 pct. 1 or art. 123 pct. 1.
            string temei = fond ? DocxUtilities.ArticolCerere(lege, "39 alin. (4)", "4 alin. (4)") : DocxUtilities.ArticolCerere(lege, "161 pct. 1", "123 pct. 1");
            // The status word is lowered and given the ending ului. The expenses clause is left
            // out when the parsed expenses total is zero.
            b.Append(DocxUtilities.ParagrafCerere("prin care vă solicităm să dispuneți plata, din " + (fond ? "fondul de lichidare" : "averea debitorului") + ", a onorariului " +
                d.StatutPractician.ToLower() + "ului judiciar, în cuantum de " + onorariu.ToRomanianNumber(true) + " lei" +
                (sumaCheltuieli > 0 ? ", precum și a cheltuielilor de procedură avansate, în cuantum de " + sumaCheltuieli.ToRomanianNumber(true) + " lei" : "") + "."));
            b.Append(DocxUtilities.ParagrafCerere("În fapt,", false, true));
            b.Append(DocxUtilities.ParagrafCerere("Prin " + d.HotarareNumire.Hotarare + " pronunțată de " + d.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " + d.DosarInstanta.NrDosar +
                ", subscrisa a fost desemnată în calitate de " + d.StatutPractician.ToLower() + " judiciar al debitorului " + d.Debitor.Denumire + ", procedura aflându-se în prezent în stadiul: " + d.ProceduraString + "."));
            b.Append(DocxUtilities.ParagrafCerere(fond
                ? "În averea debitorului nu există disponibilități bănești din care să fie achitate onorariul și cheltuielile procedurii, astfel încât acestea urmează a fi suportate din fondul de lichidare, conform " + temei + "."
                : "Onorariul și cheltuielile procedurii se achită cu prioritate din sumele obținute în averea debitorului, conform " + temei + "."));
            // The list needs both a positive typed total and at least one loaded expense. Each
            // line gives the date, service, supplier, the document number only when one exists,
            // and that expense's own amount.
            if (sumaCheltuieli > 0 && cheltuieli.Length > 0)
            {
                b.Append(DocxUtilities.ParagrafCerere("Cheltuielile de procedură nerecuperate până la această dată sunt următoarele:"));
                foreach (Cheltuiala c in cheltuieli)
                    b.Append(DocxUtilities.ParagrafCerere("- " + DocxUtilities.CuVirgule(c.DataInregistrare.ToString("dd.MM.yyyy"), c.Serviciu, c.Furnizor.Denumire,
                        string.IsNullOrEmpty(c.NrDoc) ? "" : "doc. nr. " + c.NrDoc) + ": " + c.Suma.ToRomanianNumber(true) + " lei;"));
            }
            b.Append(DocxUtilities.ParagrafCerere("În drept,", false, true));
            b.Append(DocxUtilities.ParagrafCerere("Ne întemeiem cererea pe dispozițiile " + temei + "."));
            // The annex sentence depends only on the typed total, so it is added even when no
            // expense was loaded.
            if (sumaCheltuieli > 0)
                b.Append(DocxUtilities.ParagrafCerere("Anexăm documentele justificative ale cheltuielilor de procedură."));
        }

        private void textBoxSuma_KeyPress(object sender, KeyPressEventArgs e)
        {
            // When NumberField returns true, the keystroke is marked handled and the character
            // never reaches the box.
            e.Handled = Validators.NumberField(e);
        }

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            if (sender == dateTimePickerDataSedinta)
                labelHelp.Text = "Termenul pentru care va fi depusă cererea.";
            if (sender == textBoxOnorariu)
                labelHelp.Text = "Onorariul solicitat de " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ul judiciar, în lei.";
            if (sender == textBoxCheltuieli)
                labelHelp.Text = "Cheltuielile de procedură avansate și nerecuperate, în lei. Implicit, totalul cheltuielilor nerecuperate ale dosarului.";
            if (sender == comboBoxSursa)
                labelHelp.Text = "Sursa din care se solicită plata onorariului și a cheltuielilor.";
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

        private void InitializeComponent()
        {
            this.components = new Container();
            this.errorProvider1 = new ErrorProvider(this.components) { ContainerControl = this };
            this.dateTimePickerDataSedinta = new DateTimePicker { CustomFormat = "dd.MM.yyyy", Format = DateTimePickerFormat.Custom, Location = new Point(110, 19), Size = new Size(100, 20), TabIndex = 0 };
            this.textBoxOnorariu = new TextBox { Location = new Point(110, 48), Size = new Size(120, 20), TabIndex = 1, TextAlign = HorizontalAlignment.Right };
            this.textBoxCheltuieli = new TextBox { Location = new Point(110, 77), Size = new Size(120, 20), TabIndex = 2, TextAlign = HorizontalAlignment.Right };
            this.comboBoxSursa = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 106), Size = new Size(170, 21), TabIndex = 3 };
            this.comboBoxSursa.Items.AddRange(new object[] { "Fondul de lichidare", "Averea debitorului" });
            this.textBoxOnorariu.KeyPress += this.textBoxSuma_KeyPress;
            this.textBoxCheltuieli.KeyPress += this.textBoxSuma_KeyPress;
            foreach (Control c in new Control[] { dateTimePickerDataSedinta, textBoxOnorariu, textBoxCheltuieli, comboBoxSursa })
            {
                c.Enter += this.control_Enter;
                c.Leave += this.control_Leave;
                c.MouseEnter += this.control_Enter;
                c.MouseLeave += this.control_Leave;
            }
            this.groupBox1 = new GroupBox { ForeColor = SystemColors.HotTrack, Location = new Point(12, 12), Size = new Size(300, 140), TabIndex = 0, TabStop = false, Text = "Informații cerere" };
            this.groupBox1.Controls.AddRange(new Control[] { dateTimePickerDataSedinta, textBoxOnorariu, textBoxCheltuieli, comboBoxSursa,
                new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, 23), Text = "Dată ședință" },
                new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, 51), Text = "Onorariu (lei)" },
                new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, 80), Text = "Cheltuieli (lei)" },
                new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, 109), Text = "Plata din" } });
            this.labelHelp = new Label { ForeColor = SystemColors.ControlText, Location = new Point(6, 16), Size = new Size(164, 118) };
            this.groupBox2 = new GroupBox { ForeColor = SystemColors.HotTrack, Location = new Point(318, 12), Size = new Size(176, 140), TabStop = false, Text = "Detalii" };
            this.groupBox2.Controls.Add(this.labelHelp);
            this.buttonAccepta = new Button { Image = Properties.Resources.genereaza_document, ImageAlign = ContentAlignment.MiddleLeft, Location = new Point(318, 158), Size = new Size(85, 30),
                                              TabIndex = 1, Text = "Acceptă", TextAlign = ContentAlignment.MiddleRight, UseVisualStyleBackColor = true };
            this.buttonAccepta.Click += this.buttonAccepta_Click;
            this.buttonRenunta = new Button { DialogResult = DialogResult.Cancel, Image = Properties.Resources.renunta, ImageAlign = ContentAlignment.MiddleLeft, Location = new Point(409, 158),
                                              Size = new Size(85, 30), TabIndex = 2, Text = "Renunță", TextAlign = ContentAlignment.MiddleRight, UseVisualStyleBackColor = true };
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(506, 200);
            this.Controls.AddRange(new Control[] { groupBox1, groupBox2, buttonAccepta, buttonRenunta });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CerereOnorariu";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cerere onorariu";
        }
    }
}
