/*
 * Dialog that collects the data for the minutes certifying that an auction sale notice was posted.
 * On load it gathers the current case's auction-type terms, sorts them newest first and lists them
 * in cbLicitatie. Choosing one copies that term's Detalii into the goods box, which stays
 * editable. Accept checks that an auction and at least one posting place are chosen, turns the
 * ticked boxes into place phrases and hands everything to ProcesVerbalAfisarePublicatieVanzareDoc.
 * The licitatii list and the combo items are filled in the same order, so a combo index addresses
 * the matching Termen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Procesul-verbal de afișare a publicației de vânzare: licitația (din termenele de tip
    /// Licitație ale dosarului, cu bunurile ei), data afișării și locurile unde s-a afișat.
    /// </summary>
    public class ProcesVerbalAfisarePublicatieVanzare : Form
    {
        /// <summary>
        /// Termenele de licitație ale dosarului, în ordinea rândurilor din cbLicitatie.
        /// </summary>
        private List<Termen> licitatii = new List<Termen>();

        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelHelp;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox cbLicitatie;
        private TextBox textBoxBunuri;
        private DateTimePicker dtpDataAfisare;
        private CheckBox checkBoxInstanta;
        private CheckBox checkBoxPrimarie;
        private TextBox textBoxPrimarie;
        private CheckBox checkBoxDebitor;
        private CheckBox checkBoxLocBunuri;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Owns the error provider, so disposing the form also disposes it.
        /// </summary>
        private IContainer components = null;

        public ProcesVerbalAfisarePublicatieVanzare()
        {
            InitializeComponent();
        }

        private void ProcesVerbalAfisarePublicatieVanzare_Load(object sender, EventArgs e)
        {
            // The court name is added to the checkbox text here, so Accept can copy that text as
            // it is into the place list.
            checkBoxInstanta.Text = "sediul instanței (" + Globals.DosarPracticianCurent.DosarInstanta.Instanta.Denumire + ")";
            // Cea mai recentă licitație e propusă prima.
            foreach (Termen t in Globals.DosarPracticianCurent.DosarInstanta.Termene)
                if (t.Tip == Termen.EnumTipTermen.Licitatie)
                    licitatii.Add(t);
            // Comparing b against a sorts descending: an auction on 20.06 comes before one on
            // 10.05.
            licitatii.Sort((a, b) => b.DataOraMinut.CompareTo(a.DataOraMinut));
            foreach (Termen t in licitatii)
                cbLicitatie.Items.Add(t.DataOraMinut.ToString("dd.MM.yyyy HH:mm") + (string.IsNullOrEmpty(t.Locatie) ? "" : " - " + t.Locatie));
            // Selecting the first item raises SelectedIndexChanged, which pre-fills the goods box.
            // With no auctions the combo stays at -1, and Accept then reports the missing choice.
            if (cbLicitatie.Items.Count > 0)
                cbLicitatie.SelectedIndex = 0;
        }

        private void cbLicitatie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, and -1 is not a valid index into
            // licitatii.
            if (cbLicitatie.SelectedIndex >= 0)
                textBoxBunuri.Text = licitatii[cbLicitatie.SelectedIndex].Detalii;
        }

        private void checkBoxPrimarie_CheckedChanged(object sender, EventArgs e)
        {
            textBoxPrimarie.Enabled = checkBoxPrimarie.Checked;
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            errorProvider1.SetError(cbLicitatie, cbLicitatie.SelectedIndex < 0 ? "Nu a fost aleasă licitația (se adaugă din publicația de vânzare)." : "");
            // The missing-place error is pinned to the last checkbox as one marker for the whole
            // group. An empty message clears an earlier error.
            errorProvider1.SetError(checkBoxLocBunuri, !(checkBoxInstanta.Checked || checkBoxPrimarie.Checked || checkBoxDebitor.Checked || checkBoxLocBunuri.Checked) ?
                "Nu a fost ales niciun loc de afișare." : "");
            if (Validators.eroriValidatori(errorProvider1, cbLicitatie, checkBoxLocBunuri))
            {
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<string> locuri = new List<string>();
            if (checkBoxInstanta.Checked) locuri.Add(checkBoxInstanta.Text);
            // An empty or blank town name is replaced by a fill-in line, so the printed place
            // stays complete.
            if (checkBoxPrimarie.Checked) locuri.Add("sediul Primăriei " + (textBoxPrimarie.Text.Trim().Length > 0 ? textBoxPrimarie.Text.Trim() : "__________________"));
            if (checkBoxDebitor.Checked) locuri.Add("sediul debitorului " + Globals.DosarPracticianCurent.Debitor.Denumire);
            if (checkBoxLocBunuri.Checked) locuri.Add("locul unde se află bunurile");

            Termen licitatie = licitatii[cbLicitatie.SelectedIndex];
            // The auction date and hour are split from the one DataOraMinut value. A null Locatie
            // becomes an empty string because the document checks its Length.
            ProcesVerbalAfisarePublicatieVanzareDoc doc = new ProcesVerbalAfisarePublicatieVanzareDoc(dtpDataAfisare.Value.ToString("dd.MM.yyyy"),
                licitatie.DataOraMinut.ToString("dd.MM.yyyy"), licitatie.DataOraMinut.ToString("HH:mm"), licitatie.Locatie ?? "", textBoxBunuri.Text.Trim(), locuri);
            // The dialog closes only when a document was produced; otherwise it stays open with
            // the entered data.
            if (doc.DocumentGenerat)
                Close();
        }

        /// <summary>
        /// Wired to both the focus and the mouse-hover events of the eight input controls. The
        /// label is cleared first, then at most one message is set, and all place controls share
        /// one text.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control c = sender as Control;
            if (c.Equals(cbLicitatie)) labelHelp.Text = "Licitația pentru care s-a afișat publicația de vânzare (termenele de licitație ale dosarului).";
            if (c.Equals(textBoxBunuri)) labelHelp.Text = "Bunurile care fac obiectul licitației, așa cum vor apărea în procesul-verbal.";
            if (c.Equals(dtpDataAfisare)) labelHelp.Text = "Data la care a fost afișată publicația de vânzare.";
            if (c.Equals(checkBoxInstanta) || c.Equals(checkBoxPrimarie) || c.Equals(textBoxPrimarie) || c.Equals(checkBoxDebitor) || c.Equals(checkBoxLocBunuri))
                labelHelp.Text = "Locurile în care a fost afișată publicația de vânzare.";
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

        #region Windows Form Designer generated code

        private Label Eticheta(string nume, string text, int y)
        {
            Label l = new Label();
            l.ForeColor = SystemColors.ControlText;
            l.Location = new Point(6, y);
            l.Name = nume;
            l.Size = new Size(80, 28);
            l.Text = text;
            return l;
        }

        /// <summary>
        /// Every place checkbox sits in the x=90 column. Passing tabIndex keeps textBoxPrimarie (5)
        /// in tab order between the town checkbox (4) and the debtor checkbox (6).
        /// </summary>
        private CheckBox CheckBoxLoc(string nume, string text, int y, int tabIndex)
        {
            CheckBox cb = new CheckBox();
            cb.AutoSize = true;
            cb.ForeColor = SystemColors.ControlText;
            cb.Location = new Point(90, y);
            cb.Name = nume;
            cb.TabIndex = tabIndex;
            cb.Text = text;
            cb.UseVisualStyleBackColor = true;
            return cb;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.label1 = Eticheta("label1", "Licitația", 22);
            this.label2 = Eticheta("label2", "Bunuri", 50);
            this.label3 = Eticheta("label3", "Data afișării", 144);
            this.label4 = Eticheta("label4", "Locuri de afișare", 170);
            this.cbLicitatie = new ComboBox();
            this.textBoxBunuri = new TextBox();
            this.dtpDataAfisare = new DateTimePicker();
            this.checkBoxInstanta = CheckBoxLoc("checkBoxInstanta", "sediul instanței", 170, 3);
            this.checkBoxPrimarie = CheckBoxLoc("checkBoxPrimarie", "sediul primăriei", 193, 4);
            this.textBoxPrimarie = new TextBox();
            this.checkBoxDebitor = CheckBoxLoc("checkBoxDebitor", "sediul debitorului", 216, 6);
            this.checkBoxLocBunuri = CheckBoxLoc("checkBoxLocBunuri", "locul unde se află bunurile", 239, 7);
            this.buttonAccepta = new Button();
            this.buttonRenunta = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // cbLicitatie
            // 
            this.cbLicitatie.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLicitatie.Location = new Point(90, 19);
            this.cbLicitatie.Name = "cbLicitatie";
            this.cbLicitatie.Size = new Size(340, 21);
            this.cbLicitatie.TabIndex = 0;
            this.cbLicitatie.SelectedIndexChanged += new EventHandler(this.cbLicitatie_SelectedIndexChanged);
            // 
            // textBoxBunuri
            // 
            this.textBoxBunuri.Location = new Point(90, 47);
            this.textBoxBunuri.Multiline = true;
            this.textBoxBunuri.Name = "textBoxBunuri";
            this.textBoxBunuri.ScrollBars = ScrollBars.Vertical;
            this.textBoxBunuri.Size = new Size(340, 88);
            this.textBoxBunuri.TabIndex = 1;
            // 
            // dtpDataAfisare
            // 
            this.dtpDataAfisare.CustomFormat = "dd.MM.yyyy";
            this.dtpDataAfisare.Format = DateTimePickerFormat.Custom;
            this.dtpDataAfisare.Location = new Point(90, 141);
            this.dtpDataAfisare.Name = "dtpDataAfisare";
            this.dtpDataAfisare.Size = new Size(100, 20);
            this.dtpDataAfisare.TabIndex = 2;
            // 
            // checkBoxInstanta, checkBoxPrimarie, textBoxPrimarie, checkBoxDebitor, checkBoxLocBunuri
            // 
            this.checkBoxInstanta.Checked = true;
            this.checkBoxPrimarie.CheckedChanged += new EventHandler(this.checkBoxPrimarie_CheckedChanged);
            this.textBoxPrimarie.Enabled = false;
            this.textBoxPrimarie.Location = new Point(200, 191);
            this.textBoxPrimarie.Name = "textBoxPrimarie";
            this.textBoxPrimarie.Size = new Size(230, 20);
            this.textBoxPrimarie.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.cbLicitatie, this.label2, this.textBoxBunuri, this.label3, this.dtpDataAfisare,
                this.label4, this.checkBoxInstanta, this.checkBoxPrimarie, this.textBoxPrimarie, this.checkBoxDebitor, this.checkBoxLocBunuri });
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(446, 270);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații proces-verbal";
            foreach (Control c in new Control[] { this.cbLicitatie, this.textBoxBunuri, this.dtpDataAfisare, this.checkBoxInstanta, this.checkBoxPrimarie,
                this.textBoxPrimarie, this.checkBoxDebitor, this.checkBoxLocBunuri })
            {
                c.Enter += new EventHandler(this.control_Enter);
                c.Leave += new EventHandler(this.control_Leave);
                c.MouseEnter += new EventHandler(this.control_Enter);
                c.MouseLeave += new EventHandler(this.control_Leave);
            }
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(464, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 270);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(164, 244);
            // 
            // buttonAccepta, buttonRenunta
            // 
            this.buttonAccepta.Image = BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(464, 288);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(555, 288);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ProcesVerbalAfisarePublicatieVanzare
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(652, 328);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.buttonRenunta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProcesVerbalAfisarePublicatieVanzare";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Proces-verbal de afișare a publicației de vânzare";
            this.Load += new EventHandler(this.ProcesVerbalAfisarePublicatieVanzare_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
