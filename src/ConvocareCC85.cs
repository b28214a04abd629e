/*
 * Runs a dialog that gathers a date and time, a location, agenda items and extra text for a
 * meeting, then produces documents from them. On load it relabels or disables options according to
 * the procedure of Globals.DosarPracticianCurent. On accept it validates the picker, builds the
 * location string and agenda list, and builds one generator object for each checked output box. If
 * the dossier document succeeds, it also saves a Termen of type ComitetCreditori on the current
 * court case. It then refreshes the owner window's agenda, and the form closes only if some
 * document was produced.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace BravaZo
{
    public class ConvocareCC85 : Form
    {
        /// <summary>
        /// Owner window, used only to call agendaReset after Accept.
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
        private CheckBox checkBox2;
        private CheckBox checkBox6;
        private CheckBox checkBox1;
        private CheckBox checkBox5;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private Label label3;
        private GroupBox groupBox2;
        private Label labelHelp;
        private CheckBox checkBoxBPI;
        private CheckBox checkBoxDosar;
        private Label label5;
        private Label label2;
        private TextBox textBoxInformatii;
        
        /// <summary>
        /// Records whether a generator reported success; Accept closes the form only when this is
        /// true.
        /// </summary>
        private bool document_generat = false;
        private System.ComponentModel.IContainer components = null;

        public ConvocareCC85(MainWindow p)
        {
            this.p = p;
            InitializeComponent();
        }

        private void ConvocareCC_Load(object sender, EventArgs e)
        {
            // Sets the picker to midnight of its current day, so hours, minutes and seconds all
            // start at zero; for example 14:37:52 becomes 00:00:00.
            dtpDataCC.Value = dtpDataCC.Value.Date + new TimeSpan(0, 0, 0); // ignoram secundele
            // This changes only the label; the location string in Accept is built from
            // StatutPractician, not from this text.
            if (Globals.DosarPracticianCurent.Procedura == BravaZo.Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment ||
                Globals.DosarPracticianCurent.Procedura == BravaZo.Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment) radioButtonL1.Text = "sediu lichidator";
            // checkBox3 stays usable only for Reorganizare, and checkBox6 below only for the two
            // faliment procedures.
            if (Globals.DosarPracticianCurent.Procedura != BravaZo.Entitati.StadiuDosar.EnumTipProcedura.Reorganizare) checkBox3.Enabled = false;
            if (Globals.DosarPracticianCurent.Procedura != BravaZo.Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment &&
                Globals.DosarPracticianCurent.Procedura != BravaZo.Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment) checkBox6.Enabled = false;
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // The handler is called directly so the error provider is refreshed even if the picker
            // never lost focus; an empty error string is then the gate for generation.
            dateTimePickerDataCC_Validating(sender, new CancelEventArgs());
            if (errorProvider1.GetError(dtpDataCC).Length == 0)
            {
                string dataCC = dtpDataCC.Value.ToString("dd.MM.yyyy");   // trebuie sa fie aceeasi data pentru document si pentru termen
                string oraCC = dtpDataCC.Value.ToString("HH:mm");
                // Example: a StatutPractician of "Lichidator" gives "sediul lichidatorului
                // judiciar".
                string locatie = "sediul " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar";
                string ordineZi = "Ordinea de zi:";
                if (radioButtonL2.Checked) locatie = "sediul debitorului";

                // Items are added in box order 1 to 6, and the same list goes to both generators.
                List<string> lista = new List<string>();
                if (checkBox1.Checked) lista.Add(checkBox1.Text);
                if (checkBox2.Checked) lista.Add(checkBox2.Text);
                if (checkBox3.Checked) lista.Add(checkBox3.Text);
                if (checkBox4.Checked) lista.Add(checkBox4.Text);
                if (checkBox5.Checked) lista.Add(checkBox5.Text);
                if (checkBox6.Checked) lista.Add(checkBox6.Text);
                // Example: with boxes 1 and 4 checked, the text is the header followed by two
                // lines, each starting with "- ".
                foreach (string item in lista) ordineZi += Environment.NewLine + "- " + item;

                if (checkBoxDosar.Checked)
                {
                    ConvocareCCDocL85 cc = new ConvocareCCDocL85(dataCC, oraCC, locatie, lista, textBoxInformatii.Text);
                    document_generat = cc.DocumentGenerat;
                    if (cc.DocumentGenerat)
                    {
                        // The term is saved with Update before it is added to Termene and the case
                        // itself is saved.
                        BravaZo.Entitati.Termen termen = new BravaZo.Entitati.Termen(null, null);
                        termen.Tip = BravaZo.Entitati.Termen.EnumTipTermen.ComitetCreditori;
                        termen.DataOraMinut = dtpDataCC.Value;
                        termen.Locatie = locatie;
                        // With no box checked, ordineZi is just the 14-character header, so
                        // Detalii is left empty.
                        termen.Detalii = (ordineZi.Length > 20) ? ordineZi : string.Empty;
                        termen.Update();
                        Globals.DosarPracticianCurent.DosarInstanta.Termene.Add(termen);
                        Globals.DosarPracticianCurent.DosarInstanta.Update();
                    }
                }
                if (checkBoxBPI.Checked)
                {
                    ConvocareCC_BPIDocL85 cc_bpi = new ConvocareCC_BPIDocL85(dataCC, oraCC, locatie, lista, textBoxInformatii.Text);
                    // The OR keeps a success that the dossier document already reported.
                    document_generat = document_generat || cc_bpi.DocumentGenerat;
                }
                
                // This runs even when nothing was generated, in which case the form stays open.
                p.agendaReset();
                if (document_generat) Close();
            } else MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Wired to both Enter and MouseEnter, so the hint follows either keyboard focus or the
        /// mouse; Leave and MouseLeave clear it.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control control = sender as Control;
            if (control.Equals(dtpDataCC)) labelHelp.Text = "Data și ora când va fi convocat comitetul creditorilor.";
            if (control.Equals(checkBox1) || control.Equals(checkBox2) ||  control.Equals(checkBox3) ||
                control.Equals(checkBox4) || control.Equals(checkBox5) || control.Equals(checkBox6)) labelHelp.Text = "Punctele de pe ordinea de zi a comitetului creditorilor.";
            if (control.Equals(radioButtonL1) || control.Equals(radioButtonL2)) labelHelp.Text = "Locația în care se va desfășura comitetul creditorilor.";
            if (control.Equals(textBoxInformatii)) labelHelp.Text = "Informații suplimentare care vor fi adăugate la sfârșitul documentului.";
            if (control.Equals(checkBoxDosar) || control.Equals(checkBoxBPI)) labelHelp.Text = "Formatul documentului generat.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        private void dateTimePickerDataCC_Validating(object sender, CancelEventArgs e)
        {
            // The provider is passed by ref, and the error it sets on dtpDataCC is what Accept
            // checks.
            Validators.dateTimePicker_Hour(dtpDataCC, ref errorProvider1);
        }

        private void textBoxInformatii_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is swallowed, so no line break is typed into the multiline box.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = e.Handled = true;
            }
            // Ctrl+A is handled here by selecting all the text and suppressing the key.
            if (e.KeyData == (Keys.Control | Keys.A))
            {
                textBoxInformatii.SelectAll();
                e.SuppressKeyPress = e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Both output boxes and radioButtonL1 start checked, and buttonRenunta is the
        /// CancelButton, so Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvocareCC85));
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDataCC = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxBPI = new System.Windows.Forms.CheckBox();
            this.checkBoxDosar = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxInformatii = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.radioButtonL2 = new System.Windows.Forms.RadioButton();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.radioButtonL1 = new System.Windows.Forms.RadioButton();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Image = BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(489, 409);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(580, 409);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Data și ora";
            // 
            // dtpDataCC
            // 
            this.dtpDataCC.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpDataCC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataCC.Location = new System.Drawing.Point(81, 19);
            this.dtpDataCC.Name = "dtpDataCC";
            this.dtpDataCC.Size = new System.Drawing.Size(130, 20);
            this.dtpDataCC.TabIndex = 0;
            this.dtpDataCC.Enter += new System.EventHandler(this.control_Enter);
            this.dtpDataCC.Leave += new System.EventHandler(this.control_Leave);
            this.dtpDataCC.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpDataCC.MouseLeave += new System.EventHandler(this.control_Leave);
            this.dtpDataCC.Validating += new System.ComponentModel.CancelEventHandler(this.dateTimePickerDataCC_Validating);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxBPI);
            this.groupBox1.Controls.Add(this.checkBoxDosar);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxInformatii);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.radioButtonL2);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.radioButtonL1);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpDataCC);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 391);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații convocare";
            // 
            // checkBoxBPI
            // 
            this.checkBoxBPI.AutoSize = true;
            this.checkBoxBPI.Checked = true;
            this.checkBoxBPI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBPI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxBPI.Location = new System.Drawing.Point(172, 361);
            this.checkBoxBPI.Name = "checkBoxBPI";
            this.checkBoxBPI.Size = new System.Drawing.Size(76, 17);
            this.checkBoxBPI.TabIndex = 26;
            this.checkBoxBPI.Text = "pentru BPI";
            this.checkBoxBPI.UseVisualStyleBackColor = true;
            this.checkBoxBPI.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxBPI.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxBPI.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxBPI.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBoxDosar
            // 
            this.checkBoxDosar.AutoSize = true;
            this.checkBoxDosar.Checked = true;
            this.checkBoxDosar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDosar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxDosar.Location = new System.Drawing.Point(81, 361);
            this.checkBoxDosar.Name = "checkBoxDosar";
            this.checkBoxDosar.Size = new System.Drawing.Size(85, 17);
            this.checkBoxDosar.TabIndex = 25;
            this.checkBoxDosar.Text = "pentru dosar";
            this.checkBoxDosar.UseVisualStyleBackColor = true;
            this.checkBoxDosar.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxDosar.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxDosar.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxDosar.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(6, 356);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 32);
            this.label5.TabIndex = 24;
            this.label5.Text = "Documente generate";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 256);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 38);
            this.label2.TabIndex = 23;
            this.label2.Text = "Informații suplimentare";
            // 
            // textBoxInformatii
            // 
            this.textBoxInformatii.Location = new System.Drawing.Point(81, 256);
            this.textBoxInformatii.Multiline = true;
            this.textBoxInformatii.Name = "textBoxInformatii";
            this.textBoxInformatii.Size = new System.Drawing.Size(362, 93);
            this.textBoxInformatii.TabIndex = 22;
            this.textBoxInformatii.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxInformatii.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxInformatii_KeyDown);
            this.textBoxInformatii.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxInformatii.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxInformatii.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox2.Location = new System.Drawing.Point(81, 114);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(375, 17);
            this.checkBox2.TabIndex = 5;
            this.checkBox2.Text = "autorizarea actelor/operațiunilor/plăților solicitate de administratorul special";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox2.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox2.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox6
            // 
            this.checkBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox6.Location = new System.Drawing.Point(81, 220);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(362, 30);
            this.checkBox6.TabIndex = 9;
            this.checkBox6.Text = "prezentarea raportului asupra fondurilor obținute din lichidare și din încasare de creanțe și planul de distribuire între creditori";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox6.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox6.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox6.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox1.Location = new System.Drawing.Point(81, 91);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(311, 17);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "numirea și stabilirea remunerațiilor persoanelor de specialitate";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox1.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox1.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Ordinea de zi";
            // 
            // checkBox5
            // 
            this.checkBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox5.Location = new System.Drawing.Point(81, 183);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(362, 31);
            this.checkBox5.TabIndex = 8;
            this.checkBox5.Text = "aprobarea raportului pe art. 117 privind evaluarea bunurilor aparținând debitorului și modalitatea de vânzare a acestora";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox5.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox5.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox5.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonL2
            // 
            this.radioButtonL2.AutoSize = true;
            this.radioButtonL2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonL2.Location = new System.Drawing.Point(81, 68);
            this.radioButtonL2.Name = "radioButtonL2";
            this.radioButtonL2.Size = new System.Drawing.Size(85, 17);
            this.radioButtonL2.TabIndex = 3;
            this.radioButtonL2.Text = "sediu debitor";
            this.radioButtonL2.UseVisualStyleBackColor = true;
            this.radioButtonL2.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonL2.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonL2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonL2.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox3.Location = new System.Drawing.Point(81, 137);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(376, 17);
            this.checkBox3.TabIndex = 6;
            this.checkBox3.Text = "aprobarea raportului trimestrial asupra situației financiare a averii debitorului";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox3.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox3.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox3.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonL1
            // 
            this.radioButtonL1.AutoSize = true;
            this.radioButtonL1.Checked = true;
            this.radioButtonL1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonL1.Location = new System.Drawing.Point(81, 45);
            this.radioButtonL1.Name = "radioButtonL1";
            this.radioButtonL1.Size = new System.Drawing.Size(112, 17);
            this.radioButtonL1.TabIndex = 2;
            this.radioButtonL1.TabStop = true;
            this.radioButtonL1.Text = "sediu administrator";
            this.radioButtonL1.UseVisualStyleBackColor = true;
            this.radioButtonL1.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonL1.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonL1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonL1.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox4.Location = new System.Drawing.Point(81, 160);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(274, 17);
            this.checkBox4.TabIndex = 7;
            this.checkBox4.Text = "numirea evaluatorului și stabilirea onorariului acestuia";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox4.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox4.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox4.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(6, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Locație";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(489, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 391);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(164, 333);
            this.labelHelp.TabIndex = 0;
            // 
            // ConvocareCC85
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(675, 450);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvocareCC85";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Convocare comitetul creditorilor";
            this.Load += new System.EventHandler(this.ConvocareCC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
