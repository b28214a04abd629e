/*
 * Windows Forms dialog that collects the inputs for a liability request against the debtor's
 * social administrators in the current case, then hands them to a document generator. The
 * constructor fills a checked list with the representatives flagged as social administrators and
 * adjusts two labels to the case's law and procedure. Load closes the dialog and opens the
 * representatives editor when that list is empty. The accept button validates four inputs through
 * one shared error provider, picks a generator by law, and closes only when a document was
 * produced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BravaZo
{
    public class CerereAntrenareRaspundere : Form
    {
        private Button buttonRenunta;
        private Button buttonAccepta;
        private ErrorProvider errorProvider1;
        private GroupBox groupBox2;
        private Label labelHelp;
        private GroupBox groupBox1;
        private Label label5;
        private TextBox textBoxMfin;
        private Label label4;
        private DateTimePicker dateTimePickerDataTDC;
        private TextBox textBoxRaport;
        private Label labelTabel;
        private Label labelRaport;
        private TextBox textBoxBPI;
        private Label label1;
        private CheckedListBox clbAdministratori;
        /// <summary>
        /// Read once when the form is built, so a law change on the current case only shows after
        /// reopening. L852006 gives "59"; every other law gives "97".
        /// </summary>
        private string nrRaport = Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852006 ? "59" : "97";

        /// <summary>
        /// Designer container for components such as the error provider; Dispose releases it
        /// together with the form.
        /// </summary>
        private IContainer components = (IContainer)null;

        public CerereAntrenareRaspundere()
        {
            this.InitializeComponent();
            // Replaces the designer text "art. 59" with "art. 97" for any law other than L852006.
            this.labelRaport.Text = "Nr. înreg. rap. art. " + this.nrRaport;
            if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                this.labelTabel.Text = "Dată depunere TDC";
            foreach (Entitati.Reprezentant current in Globals.DosarPracticianCurent.Debitor.Reprezentanti)
            {
                if (current.AdministratorSocial)
                {
                    Entitati.Persoana reprezentant = current;
                    // The flag is set before Add, so the list shows each item's text as computed
                    // with it set.
                    reprezentant.ToStringDenumire = true;
                    this.clbAdministratori.Items.Add(reprezentant);
                }
            }
        }

        private void CerereAntrenareRaspundere_Load(object sender, EventArgs e)
        {
            // The box offers only OK, so in effect the test is just an empty list. The form closes
            // before the editor opens and is not reopened, so the user must start this dialog
            // again to see newly added administrators.
            if (this.clbAdministratori.Items.Count == 0 && MessageBox.Show("Nu a fost definit niciun administrator social. Veți fi redirecționat către meniul de gestionare a acestora.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk).Equals((object)DialogResult.OK))
            {
                this.Close();
                new Reprezentanti().ShowDialog();
            }
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // All four checks run before the combined test, so every faulty field gets its error
            // icon at once, not only the first one.
            Validators.checkedListBox_NothingSelected(ref this.clbAdministratori, ref this.errorProvider1);
            Validators.textBox_Empty(ref this.textBoxBPI, ref this.errorProvider1);
            Validators.textBox_Empty(ref this.textBoxRaport, ref this.errorProvider1);
            Validators.textBox_Empty(ref this.textBoxMfin, ref this.errorProvider1);
            if (Validators.eroriValidatori(this.errorProvider1, (Control)this.clbAdministratori, (Control)this.textBoxBPI, (Control)this.textBoxRaport, (Control)this.textBoxMfin))
            {
                int num = (int)MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                List<Entitati.Reprezentant> administratoriSociali = new List<Entitati.Reprezentant>();
                string reprezentantCarePrezinta = this.textBoxRaport.Text;
                string numarBPI = this.textBoxBPI.Text;
                // Text follows the dd.MM.yyyy CustomFormat set in InitializeComponent, so day and
                // month always have two digits.
                string dataTDC = this.dateTimePickerDataTDC.Text;
                string anulSauAniIndicati = this.textBoxMfin.Text;
                bool flag = false;
                foreach (Entitati.Reprezentant checkedItem in this.clbAdministratori.CheckedItems)
                {
                    administratoriSociali.Add(checkedItem);
                    // An administrator with an empty identifier does not block generation; it only
                    // triggers the warning below.
                    if (checkedItem.Identificator.Length == 0)
                        flag = true;
                }
                if (flag)
                {
                    int num2 = (int)MessageBox.Show("Au fost selectați administratori sociali pentru care nu a fost completat CNP/CIF așa încât în documentul generat este posibil să existe dezacorduri în frazele referitoare la aceștia.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Only L852006 uses the L85 generator; every other law uses the
                // other one.
                if (Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852006)
                {
                    CerereAntrenareRaspundereDocL85 answerDocL85 = new CerereAntrenareRaspundereDocL85(administratoriSociali, reprezentantCarePrezinta, numarBPI, dataTDC, anulSauAniIndicati);
                    // When no document is reported, the dialog stays open with the entered values
                    // kept, so the user can retry.
                    if (answerDocL85.DocumentGenerat)
                        this.Close();
                }
                else
                {
                    CerereAntrenareRaspundereDoc answerDoc = new CerereAntrenareRaspundereDoc(administratoriSociali, reprezentantCarePrezinta, numarBPI, dataTDC, anulSauAniIndicati);
                    if (answerDoc.DocumentGenerat)
                        this.Close();
                }
            }
        }

        /// <summary>
        /// Each Validating handler rechecks only its own field when focus leaves it. None sets
        /// e.Cancel, so focus can still move away from an invalid field.
        /// </summary>
        private void clbAdministratori_Validating(object sender, CancelEventArgs e)
        {
            Validators.checkedListBox_NothingSelected(ref this.clbAdministratori, ref this.errorProvider1);
        }

        private void textBoxBPI_Validating(object sender, CancelEventArgs e)
        {
            Validators.textBox_Empty(ref this.textBoxBPI, ref this.errorProvider1);
        }

        private void textBoxRap59_Validating(object sender, CancelEventArgs e)
        {
            Validators.textBox_Empty(ref this.textBoxRaport, ref this.errorProvider1);
        }

        private void textBoxMfin_Validating(object sender, CancelEventArgs e)
        {
            Validators.textBox_Empty(ref this.textBoxMfin, ref this.errorProvider1);
        }

        private void control_Leave(object sender, EventArgs e)
        {
            this.labelHelp.Text = string.Empty;
        }

        private void control_Enter(object sender, EventArgs e)
        {
            // Cleared first so that a control with no matching branch leaves the help panel empty.
            this.labelHelp.Text = string.Empty;
            Control control = sender as Control;
            if (control.Equals((object)this.clbAdministratori))
                this.labelHelp.Text = "Administratorii împotriva cărora se formulează cererea de antrenare a răspunderii.";
            if (control.Equals((object)this.textBoxBPI))
                this.labelHelp.Text = "Numărul BPI în care a fost publicată notificarea de deschidere a procedurii de faliment.";
            if (control.Equals((object)this.textBoxRaport))
                this.labelHelp.Text = "Numărul de înregistrare al raportului privind cauzele și împrejurările care au dus la apariția stării de insolvență.";
            // Adds "consolidat" only when the label was switched to "TDC", which happens in the
            // general bankruptcy procedure.
            if (control.Equals((object)this.dateTimePickerDataTDC))
                this.labelHelp.Text = "Data depunerii la tribunal a tabelului definitiv" + (this.labelTabel.Text.Contains("TDC") ? " consolidat." : ".");
            if (!control.Equals((object)this.textBoxMfin))
                return;
            this.labelHelp.Text = "Anul sau anii pentru care nu există dovezi pe site-ul mfinante.ro privind depunerea documentelor contabile.";
        }

        /// <summary>
        /// Releases the component container only on explicit disposal, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. buttonRenunta has DialogResult Cancel and is also the CancelButton, so
        /// it and Esc close the dialog without a handler. buttonAccepta has no DialogResult, so the
        /// dialog closes only when its click handler calls Close.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CerereAntrenareRaspundere));
            this.buttonRenunta = new Button();
            this.buttonAccepta = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.groupBox1 = new GroupBox();
            this.clbAdministratori = new CheckedListBox();
            this.label5 = new Label();
            this.textBoxMfin = new TextBox();
            this.label4 = new Label();
            this.dateTimePickerDataTDC = new DateTimePicker();
            this.textBoxRaport = new TextBox();
            this.labelTabel = new Label();
            this.labelRaport = new Label();
            this.textBoxBPI = new TextBox();
            this.label1 = new Label();
            ((ISupportInitialize)this.errorProvider1).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.buttonRenunta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = (Image)Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(422, 220);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccepta.Image = (Image)Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(331, 220);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            this.errorProvider1.ContainerControl = (ContainerControl)this;
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.groupBox2.Controls.Add((Control)this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(331, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 202);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            this.labelHelp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(164, 183);
            this.labelHelp.TabIndex = 0;
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add((Control)this.clbAdministratori);
            this.groupBox1.Controls.Add((Control)this.label5);
            this.groupBox1.Controls.Add((Control)this.textBoxMfin);
            this.groupBox1.Controls.Add((Control)this.label4);
            this.groupBox1.Controls.Add((Control)this.dateTimePickerDataTDC);
            this.groupBox1.Controls.Add((Control)this.textBoxRaport);
            this.groupBox1.Controls.Add((Control)this.labelTabel);
            this.groupBox1.Controls.Add((Control)this.labelRaport);
            this.groupBox1.Controls.Add((Control)this.textBoxBPI);
            this.groupBox1.Controls.Add((Control)this.label1);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(313, 202);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații cerere";
            this.clbAdministratori.CheckOnClick = true;
            this.clbAdministratori.FormattingEnabled = true;
            this.clbAdministratori.Location = new System.Drawing.Point(143, 16);
            this.clbAdministratori.Name = "clbAdministratori";
            this.clbAdministratori.Size = new System.Drawing.Size(150, 49);
            this.clbAdministratori.TabIndex = 0;
            this.clbAdministratori.Validating += new CancelEventHandler(this.clbAdministratori_Validating);
            this.label5.AutoSize = true;
            this.label5.ForeColor = SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(6, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Administratori";
            this.textBoxMfin.ForeColor = SystemColors.ControlText;
            this.textBoxMfin.Location = new System.Drawing.Point(143, 162);
            this.textBoxMfin.Name = "textBoxMfin";
            this.textBoxMfin.Size = new System.Drawing.Size(150, 20);
            this.textBoxMfin.TabIndex = 4;
            this.textBoxMfin.Enter += new EventHandler(this.control_Enter);
            this.textBoxMfin.Leave += new EventHandler(this.control_Leave);
            this.textBoxMfin.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxMfin.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxMfin.Validating += new CancelEventHandler(this.textBoxMfin_Validating);
            this.label4.ForeColor = SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(6, 154);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 45);
            this.label4.TabIndex = 6;
            this.label4.Text = "An/ani pentru care nu au mai fost depuse declarații conform mfinante.ro";
            this.dateTimePickerDataTDC.CustomFormat = "dd.MM.yyyy";
            this.dateTimePickerDataTDC.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerDataTDC.Location = new System.Drawing.Point(143, 129);
            this.dateTimePickerDataTDC.Name = "dateTimePickerDataTDC";
            this.dateTimePickerDataTDC.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerDataTDC.TabIndex = 3;
            this.dateTimePickerDataTDC.Enter += new EventHandler(this.control_Enter);
            this.dateTimePickerDataTDC.Leave += new EventHandler(this.control_Leave);
            this.dateTimePickerDataTDC.MouseEnter += new EventHandler(this.control_Enter);
            this.dateTimePickerDataTDC.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxRaport.ForeColor = SystemColors.ControlText;
            this.textBoxRaport.Location = new System.Drawing.Point(143, 103);
            this.textBoxRaport.Name = "textBoxRaport";
            this.textBoxRaport.Size = new System.Drawing.Size(150, 20);
            this.textBoxRaport.TabIndex = 2;
            this.textBoxRaport.Enter += new EventHandler(this.control_Enter);
            this.textBoxRaport.Leave += new EventHandler(this.control_Leave);
            this.textBoxRaport.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxRaport.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxRaport.Validating += new CancelEventHandler(this.textBoxRap59_Validating);
            this.labelTabel.AutoSize = true;
            this.labelTabel.ForeColor = SystemColors.ControlText;
            this.labelTabel.Location = new System.Drawing.Point(6, 135);
            this.labelTabel.Name = "labelTabel";
            this.labelTabel.Size = new System.Drawing.Size(96, 13);
            this.labelTabel.TabIndex = 3;
            this.labelTabel.Text = "Dată depunere TD";
            this.labelRaport.AutoSize = true;
            this.labelRaport.ForeColor = SystemColors.ControlText;
            this.labelRaport.Location = new System.Drawing.Point(6, 106);
            this.labelRaport.Name = "labelRaport";
            this.labelRaport.Size = new System.Drawing.Size(106, 13);
            this.labelRaport.TabIndex = 2;
            this.labelRaport.Text = "Nr. înreg. rap. art. 59";
            this.textBoxBPI.ForeColor = SystemColors.ControlText;
            this.textBoxBPI.Location = new System.Drawing.Point(143, 71);
            this.textBoxBPI.Name = "textBoxBPI";
            this.textBoxBPI.Size = new System.Drawing.Size(150, 20);
            this.textBoxBPI.TabIndex = 1;
            this.textBoxBPI.Enter += new EventHandler(this.control_Enter);
            this.textBoxBPI.Leave += new EventHandler(this.control_Leave);
            this.textBoxBPI.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxBPI.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxBPI.Validating += new CancelEventHandler(this.textBoxBPI_Validating);
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 42);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nr. BPI cu notificarea de deschidere a procedurii  de faliment";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = (IButtonControl)this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(519, 262);
            this.Controls.Add((Control)this.groupBox1);
            this.Controls.Add((Control)this.groupBox2);
            this.Controls.Add((Control)this.buttonRenunta);
            this.Controls.Add((Control)this.buttonAccepta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "CerereAntrenareRaspundere";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cerere antrenare răspundere (nedepunere acte)";
            this.Load += new EventHandler(this.CerereAntrenareRaspundere_Load);
            ((ISupportInitialize)this.errorProvider1).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
