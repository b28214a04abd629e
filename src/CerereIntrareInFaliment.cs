/*
 * Shows a dialog where the user picks a hearing date and one of five grounds, then writes the
 * request to move the debtor into bankruptcy. The motive and letter arrays are parallel: the index
 * of the checked radio button selects both the sentence quoted in the facts and the article letter
 * in the legal basis. ArticolCerere turns that letter into the 85/2014 or 85/2006 wording,
 * according to the case's law. Accept runs SalveazaDocument with CreatePackage, which reaches
 * Continut through CerereInstanta. Continut reads the picker and the buttons as they stand at that
 * moment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Body = DocumentFormat.OpenXml.Wordprocessing.Body;
using BravaZo.Entitati;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Cererea administratorului judiciar de intrare a debitorului în faliment (procedura generală
    /// de insolvență sau reorganizare), pentru termenul ales și motivul ales, în formularea legii
    /// aplicabile dosarului: art. 145 alin. (1) din Legea 85/2014, art. 107 alin. (1) din Legea 85/2006.
    /// </summary>
    public class CerereIntrareInFaliment : Form
    {
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelHelp;
        private DateTimePicker dateTimePickerDataSedinta;
        private RadioButton[] radioButtons;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private IContainer components = null;

        /// <summary>
        /// Motivele, în ordinea butoanelor, cu litera din articolul care le prevede (aceeași în ambele legi).
        /// </summary>
        private static readonly string[] motive =
        {
            "Debitorul și-a declarat intenția de a intra în procedura simplificată.",
            "Niciunul dintre cei îndreptățiți nu a propus un plan de reorganizare în termenul prevăzut de lege.",
            "Niciun plan de reorganizare nu a fost acceptat și confirmat.",
            "Obligațiile asumate prin planul confirmat nu sunt îndeplinite ori activitatea debitorului aduce pierderi averii sale.",
            "A fost aprobat raportul administratorului judiciar prin care se propune intrarea debitorului în faliment."
        };
        /// <summary>
        /// Each letter must stay at the same index as its motive. For example, index 3 gives letter
        /// C for an unfulfilled plan, so temei becomes art. 145 alin. (1) lit. C or art. 107 alin.
        /// (1) lit. C.
        /// </summary>
        private static readonly string[] litere = { "A. a)", "A. c)", "A. d)", "C", "D" };

        public CerereIntrareInFaliment()
        {
            InitializeComponent();
            // When the case has no later hearing, the picker starts on the current moment and the
            // user has to pick the date.
            dateTimePickerDataSedinta.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
            // Under a confirmed plan the usual ground is the plan not being carried out.
            radioButtons[Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.Reorganizare ? 3 : 0].Checked = true;
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // Closes only when the document was saved, so the choices stay for another try.
            if (DocxUtilities.SalveazaDocument("Cerere intrare in faliment " + Utilities.DenumireSimplificata() + ".docx", "Salvare cerere intrare în faliment", CreatePackage))
                Close();
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // The picker's Text, in its dd.MM.yyyy custom format, is the hearing date printed in
            // the header and repeated in the first paragraph.
            DocxUtilities.CerereInstanta(mainDocumentPart1, dateTimePickerDataSedinta.Text, "de intrare în procedura falimentului", Continut);
        }

        private void Continut(Body b)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            // The constructor checks one button, and buttons that share groupBox1 uncheck each
            // other, so exactly one is checked and motiv stays within 0 to 4.
            int motiv = Array.FindIndex(radioButtons, rb => rb.Checked);
            string temei = DocxUtilities.ArticolCerere(d.LegeAplicata, "145 alin. (1) lit. " + litere[motiv], "107 alin. (1) lit. " + litere[motiv]);
            b.Append(DocxUtilities.ParagrafCerere("prin care vă solicităm ca, la termenul din data de " + dateTimePickerDataSedinta.Text + ", să dispuneți, în temeiul " + temei +
                ", intrarea debitorului " + d.Debitor.Denumire + " în procedura generală a falimentului."));
            b.Append(DocxUtilities.ParagrafCerere("În fapt,", false, true));
            // The facts name the confirmed plan for a reorganisation, and the opening of the
            // general procedure for any other procedure type.
            b.Append(DocxUtilities.ParagrafCerere("Prin " + d.ProceduraCurenta.Hotarare + " pronunțată de " + d.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " + d.DosarInstanta.NrDosar +
                (d.Procedura == StadiuDosar.EnumTipProcedura.Reorganizare ? ", a fost confirmat planul de reorganizare a activității debitorului " : ", s-a dispus deschiderea procedurii generale de insolvență împotriva debitorului ") +
                d.Debitor.Denumire + "."));
            b.Append(DocxUtilities.ParagrafCerere("Cererea de intrare în faliment este motivată de următoarea situație: " + motive[motiv]));
            b.Append(DocxUtilities.ParagrafCerere("Față de cele arătate, vă solicităm:"));
            b.Append(DocxUtilities.ParagrafCerere("- intrarea debitorului " + d.Debitor.Denumire + " în procedura generală a falimentului;"));
            b.Append(DocxUtilities.ParagrafCerere("- dizolvarea debitorului și ridicarea dreptului de administrare al acestuia;"));
            b.Append(DocxUtilities.ParagrafCerere("- desemnarea subscrisei " + Societate.Denumire + " în calitate de lichidator judiciar;"));
            b.Append(DocxUtilities.ParagrafCerere("- notificarea intrării în faliment creditorilor, debitorului și oficiului registrului comerțului."));
            b.Append(DocxUtilities.ParagrafCerere("În drept,", false, true));
            b.Append(DocxUtilities.ParagrafCerere("Ne întemeiem cererea pe dispozițiile " + temei + "."));
        }

        /// <summary>
        /// Wired to both focus and mouse entry for the picker and every radio button; any other
        /// sender leaves the help text empty.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            if (sender == dateTimePickerDataSedinta)
                labelHelp.Text = "Termenul pentru care va fi depusă cererea de intrare în faliment.";
            if (Array.IndexOf(radioButtons, sender) >= 0)
                labelHelp.Text = "Motivul pentru care se solicită intrarea debitorului în faliment; de el depinde temeiul de drept al cererii.";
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
        /// Builds the controls in code, creating the buttons from motive so that their count and
        /// order match litere by index. The buttons sit 38 pixels apart starting at y 45, so the
        /// fifth, at 197 and 35 high, ends at 232, inside the 245-high group box. Renunță is the
        /// CancelButton with DialogResult.Cancel, so Escape or a click closes the form without
        /// saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateTimePickerDataSedinta = new DateTimePicker { CustomFormat = "dd.MM.yyyy", Format = DateTimePickerFormat.Custom, Location = new Point(90, 19), Size = new Size(100, 20), TabIndex = 0 };
            this.groupBox1 = new GroupBox { ForeColor = SystemColors.HotTrack, Location = new Point(12, 12), Size = new Size(457, 245), TabIndex = 0, TabStop = false, Text = "Informații cerere" };
            this.groupBox1.Controls.AddRange(new Control[] { dateTimePickerDataSedinta,
                new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, 23), Text = "Dată ședință" },
                new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, 54), Text = "Motiv" } });
            this.radioButtons = new RadioButton[motive.Length];
            for (int i = 0; i < motive.Length; i++)
            {
                this.radioButtons[i] = new RadioButton { ForeColor = SystemColors.ControlText, Location = new Point(90, 45 + 38 * i), Name = "radioButton" + (i + 1), Size = new Size(356, 35),
                                                         TabIndex = i + 1, Text = motive[i], UseVisualStyleBackColor = true };
                this.groupBox1.Controls.Add(this.radioButtons[i]);
            }
            foreach (Control c in new Control[] { dateTimePickerDataSedinta }.Concat(radioButtons))
            {
                c.Enter += this.control_Enter;
                c.Leave += this.control_Leave;
                c.MouseEnter += this.control_Enter;
                c.MouseLeave += this.control_Leave;
            }
            this.labelHelp = new Label { ForeColor = SystemColors.ControlText, Location = new Point(6, 16), Size = new Size(164, 222) };
            this.groupBox2 = new GroupBox { ForeColor = SystemColors.HotTrack, Location = new Point(475, 12), Size = new Size(176, 245), TabStop = false, Text = "Detalii" };
            this.groupBox2.Controls.Add(this.labelHelp);
            this.buttonAccepta = new Button { Image = Properties.Resources.genereaza_document, ImageAlign = ContentAlignment.MiddleLeft, Location = new Point(475, 263), Size = new Size(85, 30),
                                              TabIndex = 1, Text = "Acceptă", TextAlign = ContentAlignment.MiddleRight, UseVisualStyleBackColor = true };
            this.buttonAccepta.Click += this.buttonAccepta_Click;
            this.buttonRenunta = new Button { DialogResult = DialogResult.Cancel, Image = Properties.Resources.renunta, ImageAlign = ContentAlignment.MiddleLeft, Location = new Point(566, 263),
                                              Size = new Size(85, 30), TabIndex = 2, Text = "Renunță", TextAlign = ContentAlignment.MiddleRight, UseVisualStyleBackColor = true };
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(663, 305);
            this.Controls.AddRange(new Control[] { groupBox1, groupBox2, buttonAccepta, buttonRenunta });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CerereIntrareInFaliment";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cerere de intrare în faliment";
        }
    }
}
