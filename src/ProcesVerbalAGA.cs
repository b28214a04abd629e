/*
 * Collects the data for the shareholders' meeting minutes and passes it to ProcesVerbalAGADoc. On
 * Load, the debtor's associates fill clbAsociati, all checked, and the asociati list in the same
 * order. Every representative's name goes into the special-administrator combo. Captions are
 * reworded through Utilities.AsociatiActionari, and the first location is relabelled for
 * bankruptcy procedures. On Acceptă, the date/hour and the administrator are validated. Then the
 * location text is built, checked rows are mapped back to Reprezentant objects by index, and the
 * form closes only if the document was generated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// Procesul-verbal al adunării generale a asociaților/acționarilor: data și locul ședinței,
    /// asociații prezenți (cu cotele lor), administratorul special desemnat și remunerația lui.
    /// Se deschide doar când VerificareAGA a găsit asociați cu procente.
    /// </summary>
    public class ProcesVerbalAGA : Form
    {
        private MainWindow mainWindow;
        /// <summary>
        /// Asociații debitorului, în ordinea rândurilor din clbAsociati.
        /// </summary>
        private List<Reprezentant> asociati = new List<Reprezentant>();

        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelHelp;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private DateTimePicker dtpDataAGA;
        private RadioButton radioButtonL1;
        private RadioButton radioButtonL2;
        private CheckedListBox clbAsociati;
        private ComboBox cbAdministratorSpecial;
        private TextBox textBoxRemuneratie;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private ErrorProvider errorProvider1;
        private IContainer components = null;

        public ProcesVerbalAGA(MainWindow p)
        {
            mainWindow = p;
            InitializeComponent();
        }

        private void ProcesVerbalAGA_Load(object sender, EventArgs e)
        {
            // Adding a zero TimeSpan to Date drops the current time, so the picker starts at 00:00
            // today (14:35 becomes 00:00). dateTimePicker_Hour then checks the hour when Acceptă
            // is pressed.
            dtpDataAGA.Value = dtpDataAGA.Value.Date + new TimeSpan(0, 0, 0);
            // This changes only the radio button's caption. The document's text comes from
            // StatutPractician on Acceptă.
            if (Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment
                || Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                radioButtonL1.Text = "sediu lichidator";
            Text = "Proces-verbal al adunării generale a " + Utilities.AsociatiActionari("asociaților");
            label3.Text = Utilities.AsociatiActionari("Asociați") + " prezenți";

            // Toți asociații sunt propuși ca prezenți; administratorul special poate fi oricare
            // reprezentant al debitorului sau altă persoană scrisă de mână.
            foreach (Reprezentant r in Globals.DosarPracticianCurent.Debitor.Reprezentanti)
            {
                // Only associates enter both lists, and they enter together. This keeps row i of
                // clbAsociati matching asociati[i], which buttonAccepta_Click relies on.
                if (r.Asociat)
                {
                    asociati.Add(r);
                    clbAsociati.Items.Add(r.Denumire + " (" + r.ProcentePS.ToRomanianNumber(true) + "%)", true);
                }
                // Every representative, associate or not, is offered once by name. Two people with
                // the same name collapse to a single entry.
                if (!cbAdministratorSpecial.Items.Contains(r.Denumire))
                    cbAdministratorSpecial.Items.Add(r.Denumire);
            }
            // cbAdministratorSpecial keeps the default editable DropDown style. Setting Text shows
            // the saved administrator even if that name is not among the items.
            if (Globals.DosarPracticianCurent.AdministratorSpecial.IsNotNull())
                cbAdministratorSpecial.Text = Globals.DosarPracticianCurent.AdministratorSpecial.Denumire;
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            Validators.dateTimePicker_Hour(dtpDataAGA, ref errorProvider1);
            Validators.comboBox_Empty(ref cbAdministratorSpecial, ref errorProvider1);
            // Both validators mark errorProvider1 first; this call then reports whether either of
            // the two controls carries an error.
            if (Validators.eroriValidatori(errorProvider1, dtpDataAGA, cbAdministratorSpecial))
            {
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // With StatutPractician "Lichidator", this gives "sediul lichidatorului judiciar".
            string locatie = "sediul " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar";
            if (radioButtonL2.Checked)
                locatie = "sediul debitorului";
            List<Reprezentant> prezenti = new List<Reprezentant>();
            // CheckedIndices run in ascending order, so prezenti keeps the list order. If no row
            // is checked, an empty list is passed on.
            foreach (int index in clbAsociati.CheckedIndices)
                prezenti.Add(asociati[index]);

            // The single picker value is split into a "dd.MM.yyyy" date and an "HH:mm" time. The
            // trimmed remuneration may be empty.
            ProcesVerbalAGADoc doc = new ProcesVerbalAGADoc(dtpDataAGA.Value.ToString("dd.MM.yyyy"), dtpDataAGA.Value.ToString("HH:mm"), locatie, prezenti,
                cbAdministratorSpecial.Text, textBoxRemuneratie.Text.Trim());
            if (doc.DocumentGenerat)
                Close();
        }

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control c = sender as Control;
            if (c.Equals(dtpDataAGA)) labelHelp.Text = "Data și ora la care s-a întrunit adunarea generală a " + Utilities.AsociatiActionari("asociaților") + ".";
            if (c.Equals(radioButtonL1) || c.Equals(radioButtonL2)) labelHelp.Text = "Locația în care s-a desfășurat adunarea generală.";
            if (c.Equals(clbAsociati)) labelHelp.Text = "Se bifează " + Utilities.AsociatiActionari("asociați") + "i prezenți; procentele lor decid cvorumul.";
            if (c.Equals(cbAdministratorSpecial)) labelHelp.Text = "Persoana desemnată administrator special.";
            if (c.Equals(textBoxRemuneratie)) labelHelp.Text = "Remunerația lunară a administratorului special, în lei. Poate rămâne necompletată.";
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

        /// <summary>
        /// Every caption is placed at x = 6 and sized 90×28, so longer captions wrap onto two lines
        /// inside the group box.
        /// </summary>
        private Label Eticheta(string nume, string text, int y)
        {
            Label l = new Label();
            l.ForeColor = SystemColors.ControlText;
            l.Location = new Point(6, y);
            l.Name = nume;
            l.Size = new Size(90, 28);
            l.Text = text;
            return l;
        }

        /// <summary>
        /// The six input controls get the help handlers through the loop below. textBoxRemuneratie
        /// filters keystrokes through Validators.textBoxNumber_KeyPress, and Load is wired at the
        /// end so that ProcesVerbalAGA_Load fills the lists once the controls exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.label1 = Eticheta("label1", "Data și ora", 22);
            this.label2 = Eticheta("label2", "Locație", 48);
            this.label3 = Eticheta("label3", "Asociați prezenți", 96);
            this.label4 = Eticheta("label4", "Administrator special", 200);
            this.label5 = Eticheta("label5", "Remunerație (lei/lună)", 230);
            this.dtpDataAGA = new DateTimePicker();
            this.radioButtonL1 = new RadioButton();
            this.radioButtonL2 = new RadioButton();
            this.clbAsociati = new CheckedListBox();
            this.cbAdministratorSpecial = new ComboBox();
            this.textBoxRemuneratie = new TextBox();
            this.buttonAccepta = new Button();
            this.buttonRenunta = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpDataAGA
            // 
            this.dtpDataAGA.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpDataAGA.Format = DateTimePickerFormat.Custom;
            this.dtpDataAGA.Location = new Point(100, 19);
            this.dtpDataAGA.Name = "dtpDataAGA";
            this.dtpDataAGA.Size = new Size(130, 20);
            this.dtpDataAGA.TabIndex = 0;
            // 
            // radioButtonL1, radioButtonL2
            // 
            this.radioButtonL1.AutoSize = true;
            this.radioButtonL1.Checked = true;
            this.radioButtonL1.ForeColor = SystemColors.ControlText;
            this.radioButtonL1.Location = new Point(100, 46);
            this.radioButtonL1.Name = "radioButtonL1";
            this.radioButtonL1.TabIndex = 1;
            this.radioButtonL1.TabStop = true;
            this.radioButtonL1.Text = "sediu administrator";
            this.radioButtonL2.AutoSize = true;
            this.radioButtonL2.ForeColor = SystemColors.ControlText;
            this.radioButtonL2.Location = new Point(100, 69);
            this.radioButtonL2.Name = "radioButtonL2";
            this.radioButtonL2.TabIndex = 2;
            this.radioButtonL2.Text = "sediu debitor";
            // 
            // clbAsociati
            // 
            this.clbAsociati.CheckOnClick = true;
            this.clbAsociati.Location = new Point(100, 94);
            this.clbAsociati.Name = "clbAsociati";
            this.clbAsociati.Size = new Size(320, 94);
            this.clbAsociati.TabIndex = 3;
            // 
            // cbAdministratorSpecial
            // 
            this.cbAdministratorSpecial.Location = new Point(100, 197);
            this.cbAdministratorSpecial.Name = "cbAdministratorSpecial";
            this.cbAdministratorSpecial.Size = new Size(320, 21);
            this.cbAdministratorSpecial.TabIndex = 4;
            // 
            // textBoxRemuneratie
            // 
            this.textBoxRemuneratie.Location = new Point(100, 227);
            this.textBoxRemuneratie.Name = "textBoxRemuneratie";
            this.textBoxRemuneratie.Size = new Size(100, 20);
            this.textBoxRemuneratie.TabIndex = 5;
            this.textBoxRemuneratie.KeyPress += new KeyPressEventHandler(Validators.textBoxNumber_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.dtpDataAGA, this.label2, this.radioButtonL1, this.radioButtonL2,
                this.label3, this.clbAsociati, this.label4, this.cbAdministratorSpecial, this.label5, this.textBoxRemuneratie });
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(436, 262);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații proces-verbal";
            foreach (Control c in new Control[] { this.dtpDataAGA, this.radioButtonL1, this.radioButtonL2, this.clbAsociati, this.cbAdministratorSpecial, this.textBoxRemuneratie })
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
            this.groupBox2.Location = new Point(454, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 262);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(164, 236);
            // 
            // buttonAccepta, buttonRenunta
            // 
            this.buttonAccepta.Image = BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(454, 280);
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
            this.buttonRenunta.Location = new Point(545, 280);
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
            // ProcesVerbalAGA
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(642, 320);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.buttonRenunta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProcesVerbalAGA";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Proces-verbal al adunării generale a asociaților";
            this.Load += new EventHandler(this.ProcesVerbalAGA_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
