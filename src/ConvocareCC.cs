/*
 * Collects the date, time, place, agenda and extra text for a creditors' committee meeting, then
 * produces the case-file document, the BPI document, or both. On load, the current case's
 * procedure type (`Globals.DosarPracticianCurent`) renames the first location option and disables
 * the agenda items that do not apply. On accept, the picker is validated through `errorProvider1`,
 * the inputs become strings and an agenda list, and each ticked output is built. A deadline is
 * stored in the case's court file only when the case-file document was saved. The form closes only
 * if some document was generated.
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
    /// Convocarea comitetului creditorilor după Legea 85/2014 (geamănul ConvocareCC85 este cel al
    /// Legii 85/2006): data, locul și ordinea de zi, documentul pentru dosar și/sau pentru BPI, iar
    /// odată cu documentul pentru dosar ședința intră în termenele dosarului.
    /// </summary>
    public class ConvocareCC : Form
    {
        /// <summary>
        /// Main window, used here only to refresh its agenda after an accept.
        /// </summary>
        private MainWindow p;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private Label label1;
        private DateTimePicker dtpDataCC;
        private GroupBox groupBox1;
        private ErrorProvider errorProvider1;
        private RadioButton radioButtonL2;
        private RadioButton radioButtonL1;
        private Label label4;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private Label label3;
        private GroupBox groupBox2;
        private Label labelHelp;
        private CheckBox checkBoxBPI;
        private CheckBox checkBoxDosar;
        private Label label5;
        private Label label2;
        private TextBox textBoxInformatii;

        /// <summary>
        /// Set from the case-file document's result and OR-ed with the BPI one, so the form closes
        /// if either was saved.
        /// </summary>
        private bool document_generat = false;
        private IContainer components = null;

        public ConvocareCC(MainWindow p)
        {
            this.p = p;
            InitializeComponent();
        }

        private void ConvocareCC_Load(object sender, EventArgs e)
        {
            // Ora pornește de la 00:00, ca să fie aleasă de utilizator.
            dtpDataCC.Value = dtpDataCC.Value.Date + new TimeSpan(0, 0, 0);
            // Both bankruptcy procedures count as bankruptcy; the renamed option changes only the
            // label, since the document text comes from `StatutPractician`.
            bool faliment = Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment ||
                Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment;
            if (faliment) radioButtonL1.Text = "sediu lichidator";
            // Raportul trimestrial privește doar reorganizarea, planul de distribuire doar falimentul.
            if (Globals.DosarPracticianCurent.Procedura != StadiuDosar.EnumTipProcedura.Reorganizare) checkBox3.Enabled = false;
            if (!faliment) checkBox5.Enabled = false;
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // A fresh `CancelEventArgs` is passed, so its Cancel flag is ignored; only the error
            // text the validator leaves on `dtpDataCC` decides whether to continue.
            dateTimePickerDataCC_Validating(sender, new CancelEventArgs());
            if (errorProvider1.GetError(dtpDataCC).Length == 0)
            {
                string dataCC = dtpDataCC.Value.ToString("dd.MM.yyyy");
                string oraCC = dtpDataCC.Value.ToString("HH:mm");
                // For example, a `StatutPractician` of "Lichidator" gives "sediul lichidatorului
                // judiciar". It contains neither "debitor" nor "tribunal", so `AdresaLocatie`
                // resolves it to the practitioner's seat.
                string locatie = "sediul " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar";
                string ordineZi = "Ordinea de zi:";
                // This text contains "debitor", so `AdresaLocatie` adds the debtor's main address.
                if (radioButtonL2.Checked) locatie = "sediul debitorului";

                List<string> lista = new List<string>();
                // The agenda always follows form order, checkBox1 to checkBox5, not the order in
                // which the boxes were ticked.
                foreach (CheckBox cb in new CheckBox[] { checkBox1, checkBox2, checkBox3, checkBox4, checkBox5 })
                    if (cb.Checked) lista.Add(cb.Text);
                foreach (string item in lista) ordineZi += Environment.NewLine + "- " + item;

                if (checkBoxDosar.Checked)
                {
                    ConvocareCCDoc cc = new ConvocareCCDoc(dataCC, oraCC, locatie, lista, textBoxInformatii.Text);
                    document_generat = cc.DocumentGenerat;
                    if (cc.DocumentGenerat)
                    {
                        // Ședința intră în termenele dosarului doar odată cu documentul pentru dosar.
                        Termen termen = new Termen(null, null);
                        termen.Tip = Termen.EnumTipTermen.ComitetCreditori;
                        termen.DataOraMinut = dtpDataCC.Value;
                        termen.Locatie = locatie;
                        // The bare heading "Ordinea de zi:" is 14 characters long. Any ticked item
                        // adds at least newline, "- " and 56 characters (checkBox4, the shortest),
                        // so the length passes 20 exactly when the agenda is not empty. An empty
                        // agenda stores no details.
                        termen.Detalii = (ordineZi.Length > 20) ? ordineZi : string.Empty;
                        // The deadline is updated before it joins `Termene`, and the court file is
                        // updated after the add.
                        termen.Update();
                        Globals.DosarPracticianCurent.DosarInstanta.Termene.Add(termen);
                        Globals.DosarPracticianCurent.DosarInstanta.Update();
                    }
                }
                if (checkBoxBPI.Checked)
                {
                    ConvocareCC_BPIDoc cc_bpi = new ConvocareCC_BPIDoc(dataCC, oraCC, locatie, lista, textBoxInformatii.Text);
                    document_generat = document_generat || cc_bpi.DocumentGenerat;
                }

                // Runs even when nothing was generated or no output was ticked, and the form then
                // stays open.
                p.agendaReset();
                if (document_generat) Close();
            }
            else MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control control = sender as Control;
            if (control.Equals(dtpDataCC)) labelHelp.Text = "Data și ora când va fi convocat comitetul creditorilor.";
            // The two output boxes also sit in `groupBox1`, so they are excluded here and get
            // their own help text below.
            if (control is CheckBox && control.Parent == groupBox1 && control != checkBoxDosar && control != checkBoxBPI) labelHelp.Text = "Punctele de pe ordinea de zi a comitetului creditorilor.";
            if (control.Equals(radioButtonL1) || control.Equals(radioButtonL2)) labelHelp.Text = "Locația în care se va desfășura comitetul creditorilor.";
            if (control.Equals(textBoxInformatii)) labelHelp.Text = "Informații suplimentare care vor fi adăugate la sfârșitul documentului.";
            if (control.Equals(checkBoxDosar) || control.Equals(checkBoxBPI)) labelHelp.Text = "Formatul documentului generat.";
        }

        /// <summary>
        /// Leave and MouseLeave both clear the help, so moving the mouse off a control blanks it
        /// even while that control keeps focus.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        private void dateTimePickerDataCC_Validating(object sender, CancelEventArgs e)
        {
            // The verdict is left in `errorProvider1`, which `buttonAccepta_Click` reads back.
            Validators.dateTimePicker_Hour(dtpDataCC, ref errorProvider1);
        }

        private void textBoxInformatii_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter nu adaugă rânduri noi; Ctrl+A selectează tot textul.
            if (e.KeyCode == Keys.Enter)
                e.SuppressKeyPress = e.Handled = true;
            // `KeyData` must equal exactly Ctrl+A, so Ctrl+Shift+A is not caught.
            if (e.KeyData == (Keys.Control | Keys.A))
            {
                textBoxInformatii.SelectAll();
                e.SuppressKeyPress = e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Text longer than 65 characters gets a 30-pixel height so it can wrap to two lines. For
        /// example, checkBox4's 56-character text gets 17, which is why the vertical positions step
        /// by 19 or 32.
        /// </summary>
        private CheckBox CheckBoxPunct(string nume, string text, int y, int tabIndex)
        {
            CheckBox cb = new CheckBox();
            cb.ForeColor = SystemColors.ControlText;
            cb.Location = new Point(81, y);
            cb.Name = nume;
            cb.Size = new Size(375, text.Length > 65 ? 30 : 17);
            cb.TabIndex = tabIndex;
            cb.Text = text;
            cb.UseVisualStyleBackColor = true;
            return cb;
        }

        private Label Eticheta(string nume, string text, int x, int y, int latime, int inaltime)
        {
            Label l = new Label();
            l.ForeColor = SystemColors.ControlText;
            l.Location = new Point(x, y);
            l.Name = nume;
            l.Size = new Size(latime, inaltime);
            l.Text = text;
            return l;
        }

        /// <summary>
        /// Labels and agenda boxes are built by the helpers before layout is suspended. Each
        /// interactive control gets both focus and mouse handlers, so the help panel follows
        /// whichever one changed last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.buttonAccepta = new Button();
            this.buttonRenunta = new Button();
            this.dtpDataCC = new DateTimePicker();
            this.groupBox1 = new GroupBox();
            this.radioButtonL1 = new RadioButton();
            this.radioButtonL2 = new RadioButton();
            this.textBoxInformatii = new TextBox();
            this.checkBoxDosar = new CheckBox();
            this.checkBoxBPI = new CheckBox();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox2 = new GroupBox();
            this.label1 = Eticheta("label1", "Data și ora", 6, 25, 69, 13);
            this.label4 = Eticheta("label4", "Locație", 6, 47, 69, 13);
            this.label3 = Eticheta("label3", "Ordinea de zi", 6, 92, 69, 13);
            this.label2 = Eticheta("label2", "Informații suplimentare", 6, 232, 69, 38);
            this.label5 = Eticheta("label5", "Documente generate", 6, 325, 69, 32);
            this.labelHelp = Eticheta("labelHelp", "", 6, 16, 164, 300);
            this.checkBox1 = CheckBoxPunct("checkBox1", "numirea și stabilirea remunerațiilor persoanelor de specialitate", 89, 4);
            this.checkBox2 = CheckBoxPunct("checkBox2", "autorizarea actelor/operațiunilor/plăților solicitate de administratorul special", 108, 5);
            this.checkBox3 = CheckBoxPunct("checkBox3", "aprobarea raportului trimestrial asupra situației financiare a averii debitorului", 140, 6);
            this.checkBox4 = CheckBoxPunct("checkBox4", "numirea evaluatorului și stabilirea onorariului acestuia", 172, 7);
            this.checkBox5 = CheckBoxPunct("checkBox5", "prezentarea raportului asupra fondurilor obținute din lichidare și din încasare de creanțe și planul de distribuire între creditori", 191, 8);
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Image = BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(489, 373);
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
            this.buttonRenunta.Image = BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(580, 373);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // dtpDataCC
            // 
            this.dtpDataCC.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpDataCC.Format = DateTimePickerFormat.Custom;
            this.dtpDataCC.Location = new Point(81, 19);
            this.dtpDataCC.Name = "dtpDataCC";
            this.dtpDataCC.Size = new Size(130, 20);
            this.dtpDataCC.TabIndex = 0;
            this.dtpDataCC.Validating += new CancelEventHandler(this.dateTimePickerDataCC_Validating);
            // 
            // radioButtonL1, radioButtonL2
            // 
            this.radioButtonL1.AutoSize = true;
            this.radioButtonL1.Checked = true;
            this.radioButtonL1.ForeColor = SystemColors.ControlText;
            this.radioButtonL1.Location = new Point(81, 45);
            this.radioButtonL1.Name = "radioButtonL1";
            this.radioButtonL1.TabIndex = 2;
            this.radioButtonL1.TabStop = true;
            this.radioButtonL1.Text = "sediu administrator";
            this.radioButtonL2.AutoSize = true;
            this.radioButtonL2.ForeColor = SystemColors.ControlText;
            this.radioButtonL2.Location = new Point(81, 68);
            this.radioButtonL2.Name = "radioButtonL2";
            this.radioButtonL2.TabIndex = 3;
            this.radioButtonL2.Text = "sediu debitor";
            // 
            // textBoxInformatii
            // 
            this.textBoxInformatii.Location = new Point(81, 232);
            this.textBoxInformatii.Multiline = true;
            this.textBoxInformatii.Name = "textBoxInformatii";
            this.textBoxInformatii.Size = new Size(375, 85);
            this.textBoxInformatii.TabIndex = 22;
            this.textBoxInformatii.KeyDown += new KeyEventHandler(this.textBoxInformatii_KeyDown);
            // 
            // checkBoxDosar, checkBoxBPI
            // 
            this.checkBoxDosar.AutoSize = true;
            this.checkBoxDosar.Checked = true;
            this.checkBoxDosar.ForeColor = SystemColors.ControlText;
            this.checkBoxDosar.Location = new Point(81, 330);
            this.checkBoxDosar.Name = "checkBoxDosar";
            this.checkBoxDosar.TabIndex = 25;
            this.checkBoxDosar.Text = "pentru dosar";
            this.checkBoxBPI.AutoSize = true;
            this.checkBoxBPI.Checked = true;
            this.checkBoxBPI.ForeColor = SystemColors.ControlText;
            this.checkBoxBPI.Location = new Point(172, 330);
            this.checkBoxBPI.Name = "checkBoxBPI";
            this.checkBoxBPI.TabIndex = 26;
            this.checkBoxBPI.Text = "pentru BPI";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.dtpDataCC, this.label4, this.radioButtonL1, this.radioButtonL2, this.label3,
                this.checkBox1, this.checkBox2, this.checkBox3, this.checkBox4, this.checkBox5, this.label2, this.textBoxInformatii, this.label5,
                this.checkBoxDosar, this.checkBoxBPI });
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(471, 355);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații convocare";
            // Ajutorul din dreapta urmărește controlul cu focus sau de sub mouse.
            foreach (Control c in new Control[] { this.dtpDataCC, this.radioButtonL1, this.radioButtonL2, this.checkBox1, this.checkBox2, this.checkBox3,
                this.checkBox4, this.checkBox5, this.textBoxInformatii, this.checkBoxDosar, this.checkBoxBPI })
            {
                c.Enter += new EventHandler(this.control_Enter);
                c.Leave += new EventHandler(this.control_Leave);
                c.MouseEnter += new EventHandler(this.control_Enter);
                c.MouseLeave += new EventHandler(this.control_Leave);
            }
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(489, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 355);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // ConvocareCC
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(675, 414);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvocareCC";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Convocare comitetul creditorilor";
            this.Load += new EventHandler(this.ConvocareCC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
