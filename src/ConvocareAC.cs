/*
 * Dialog that schedules a creditors' meeting: it collects a date and time, a location, agenda
 * points and extra text, then produces a court-file document, a BPI document, or both. On load it
 * adapts labels and available points to the current dossier's procedure and hides the
 * committee-specific points when a creditors' committee exists. On acceptance the date is
 * validated first; then the checked points are gathered in a fixed order and passed with the date,
 * time and location to the document classes. A successful court-file document also records an
 * AdunareCreditori term on the current dossier. The main window's agenda is then refreshed, and
 * the dialog closes only if a document was generated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BravaZo.Entitati;

namespace BravaZo
{
    public class ConvocareAC : Form
    {
        /// <summary>
        /// Owner window; its agendaReset is called after every accepted submission that passes
        /// validation.
        /// </summary>
        private MainWindow p;

        private Label label1;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private GroupBox groupBox1;
        private DateTimePicker dtpDataAC;
        private ErrorProvider ep1;
        private Label label3;
        private RadioButton radioButtonL3;
        private RadioButton radioButtonL2;
        private RadioButton radioButtonL1;
        private Label label4;
        private GroupBox groupBox2;
        private Label labelHelp;
        private CheckBox checkBox7;
        private CheckBox checkBox10;
        private CheckBox checkBox9;
        private CheckBox checkBox3;
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private CheckBox checkBox8;
        private CheckBox checkBox6;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private CheckBox checkBoxCC5;
        private CheckBox checkBoxCC2;
        private CheckBox checkBoxCC1;
        private CheckBox checkBoxCC3;
        private CheckBox checkBoxCC4;
        private GroupBox groupBoxCC;
        private CheckBox checkBoxBPI;
        private CheckBox checkBoxDosar;
        private Label labelDoc;
        private Label labelInfo;
        private TextBox textBoxInformatii;
        private GroupBox groupBoxTipVanzare;
        private RadioButton radioButton1;
        private RadioButton radioButton4;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private CheckBox checkBox11;

        /// <summary>
        /// True once a generated document reports success; decides whether the dialog closes after
        /// Accepta.
        /// </summary>
        private bool document_generat = false;

        /// <summary>
        /// The owner is stored before InitializeComponent, so it is available to every handler the
        /// designer wires up.
        /// </summary>
        public ConvocareAC(MainWindow p)
        {
            this.p = p;

            InitializeComponent();
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // Runs the validator directly with a fresh CancelEventArgs, so ep1 holds a current
            // error for dtpDataAC even if the picker never lost focus; the GetError check below
            // depends on this.
            dateTimePickerDataAC_Validating(sender, new System.ComponentModel.CancelEventArgs());

            if (this.ep1.GetError(this.dtpDataAC).Length == 0)
            {
                string data = this.dtpDataAC.Value.ToString("dd.MM.yyyy");
                string ora = this.dtpDataAC.Value.ToString("HH:mm");

                // Default location, kept when radioButtonL3 is selected.
                string loc = "sediul tribunalului";
                string ordineadezi = "Ordinea de zi:";

                if (radioButtonL2.Checked)
                    loc = "sediul debitorului";
                // Built from the practitioner's status; for example, "Lichidator" gives "sediul
                // lichidatorului judiciar".
                if (radioButtonL1.Checked)
                    loc = "sediul " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar";

                // Points are added in a fixed order: checkBox1 to checkBox10, then the sale-type
                // point, then the committee points. This does not follow their position on screen.
                List<string> puncte_selectate = new List<string>();
                if (checkBox1.Checked) puncte_selectate.Add(checkBox1.Text);
                if (checkBox2.Checked) puncte_selectate.Add(checkBox2.Text);
                if (checkBox3.Checked) puncte_selectate.Add(checkBox3.Text);
                if (checkBox4.Checked) puncte_selectate.Add(checkBox4.Text);
                if (checkBox5.Checked) puncte_selectate.Add(checkBox5.Text);
                if (checkBox6.Checked) puncte_selectate.Add(checkBox6.Text);
                if (checkBox7.Checked) puncte_selectate.Add(checkBox7.Text);
                if (checkBox8.Checked) puncte_selectate.Add(checkBox8.Text);
                if (checkBox9.Checked) puncte_selectate.Add(checkBox9.Text);
                if (checkBox10.Checked) puncte_selectate.Add(checkBox10.Text);
                if (checkBox11.Checked)
                {
                    // radioButton1 is the fallback. The radio buttons share a group, so at most
                    // one later check overrides it.
                    string selected = radioButton1.Text;
                    if (radioButton2.Checked)
                        selected = radioButton2.Text;
                    if (radioButton3.Checked)
                        selected = radioButton3.Text;
                    if (radioButton4.Checked)
                        selected = radioButton4.Text;

                    // checkBox11's text ends with "prin ", so the chosen sale type completes the
                    // sentence.
                    puncte_selectate.Add(checkBox11.Text + selected);
                }
                if (checkBoxCC1.Checked) puncte_selectate.Add(checkBoxCC1.Text);
                if (checkBoxCC2.Checked) puncte_selectate.Add(checkBoxCC2.Text);
                if (checkBoxCC3.Checked) puncte_selectate.Add(checkBoxCC3.Text);
                if (checkBoxCC4.Checked) puncte_selectate.Add(checkBoxCC4.Text);
                if (checkBoxCC5.Checked) puncte_selectate.Add(checkBoxCC5.Text);

                foreach (string punct in puncte_selectate)
                    ordineadezi += Environment.NewLine + "- " + punct;

                if (checkBoxDosar.Checked)
                {
                    ConvocareACDoc d = new ConvocareACDoc(data, ora, puncte_selectate, loc, textBoxInformatii.Text);
                    document_generat = d.DocumentGenerat;

                    if (d.DocumentGenerat)
                    {
                        Termen termen = new Termen();
                        termen.Tip = Termen.EnumTipTermen.AdunareCreditori;
                        termen.DataOraMinut = dtpDataAC.Value;
                        termen.Locatie = loc;
                        // The heading is 14 characters, and each point adds a newline, "- " and
                        // its text. The total exceeds 20 once any point is selected, so Detalii
                        // stays empty when none is chosen.
                        termen.Detalii = ordineadezi.Length > 20 ? ordineadezi : String.Empty;

                        // The term is saved on its own first, then added to the dossier's term
                        // list, and the dossier is saved. A BPI-only submission records no term.
                        termen.Update();

                        Globals.DosarPracticianCurent.DosarInstanta.Termene.Add(termen);
                        Globals.DosarPracticianCurent.DosarInstanta.Update();
                    }
                }

                if (checkBoxBPI.Checked)
                {
                    ConvocareAC_BPIDoc d = new ConvocareAC_BPIDoc(data, ora, puncte_selectate, loc, textBoxInformatii.Text);
                    // Combined with the dosar result, so when both documents are requested the dialog
                    // closes if either document was generated.
                    document_generat = document_generat || d.DocumentGenerat;
                }

                // The agenda is refreshed even when no document was produced.
                p.agendaReset();

                // If neither document was generated, for example with both format boxes unchecked,
                // the dialog stays open for correction.
                if (document_generat)
                    this.Close();
            }
            else
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void ConvocareAC_Load(object sender, EventArgs e)
        {
            // Keeps the picker's date and sets its time to 00:00.
            this.dtpDataAC.Value = this.dtpDataAC.Value.Date + new TimeSpan(0, 0, 0);

            // Both bankruptcy procedures swap administrator wording for liquidator wording in the
            // location and agenda labels. They also disable checkBox6, checkBox8 and checkBox9.
            if (Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment ||
                Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
            {
                radioButtonL1.Text = "sediu lichidator";
                checkBox2.Text = checkBox2.Text.Replace("administratorului", "lichidatorului");
                // This replaces the bare word, because this label uses "administrator judiciar"
                // rather than the genitive form used by the others.
                checkBox3.Text = checkBox3.Text.Replace("administrator", "lichidator");
                checkBox4.Text = checkBox4.Text.Replace("administratorului", "lichidatorului");
                checkBox5.Text = checkBox5.Text.Replace("administratorului", "lichidatorului");

                checkBox6.Enabled = false;
                checkBox8.Enabled = false;
                checkBox9.Enabled = false;
            }

            // The quarterly-report committee point is offered only in reorganization.
            if (Globals.DosarPracticianCurent.Procedura != StadiuDosar.EnumTipProcedura.Reorganizare)
                this.checkBoxCC3.Enabled = false;

            // The committee group is hidden and the form shrinks by its height, so the empty space
            // disappears and the points cannot be checked.
            if (Globals.DosarPracticianCurent.ExistaComitetCreditori())
            {
                this.groupBoxCC.Visible = false;
                this.Height -= this.groupBoxCC.Height;
            }

        }

        /// <summary>
        /// Wired to both Leave and MouseLeave, so the help text clears when focus or the pointer
        /// moves away.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = String.Empty;
        }

        /// <summary>
        /// Wired to both Enter and MouseEnter. Each control belongs to at most one of the groups
        /// below, so a single help text is shown.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = String.Empty;

            Control c = sender as Control;

            if (c.Equals(dtpDataAC))
                labelHelp.Text = "Data și ora când va fi convocată adunarea creditorilor.";

            if (c.Equals(checkBox1) || c.Equals(checkBox2) || c.Equals(checkBox3) || c.Equals(checkBox4)
                || c.Equals(checkBox5) || c.Equals(checkBox6) || c.Equals(checkBox7) || c.Equals(checkBox8)
                || c.Equals(checkBox9) || c.Equals(checkBox10) || c.Equals(checkBox11)
                || c.Equals(radioButton1) || c.Equals(radioButton2) || c.Equals(radioButton3) || c.Equals(radioButton4))
                labelHelp.Text = "Punctele de pe ordinea de zi a adunării creditorilor.";

            if (c.Equals(checkBoxCC1) || c.Equals(checkBoxCC2) || c.Equals(checkBoxCC3) || c.Equals(checkBoxCC4)
                || c.Equals(checkBoxCC5))
                labelHelp.Text = "Deoarece nu a fost desemnat comitetul creditorilor, pentru ordinea de zi sunt disponibile și punctele specifice comitetului creditorilor.";

            if (c.Equals(radioButtonL1) || c.Equals(radioButtonL2) || c.Equals(radioButtonL3))
                labelHelp.Text = "Locația în care se va desfășura adunarea creditorilor.";

            if (c.Equals(textBoxInformatii))
                labelHelp.Text = "Informații suplimentare care vor fi adăugate la sfârșitul documentului.";

            if (c.Equals(checkBoxDosar) || c.Equals(checkBoxBPI))
                labelHelp.Text = "Formatul documentului generat.";

        }

        /// <summary>
        /// Delegates to the shared hour validator, which sets or clears ep1's error for the picker;
        /// buttonAccepta_Click reads that error back.
        /// </summary>
        private void dateTimePickerDataAC_Validating(object sender, CancelEventArgs e)
        {
            Validators.dateTimePicker_Hour(dtpDataAC, ref ep1);
        }

        /// <summary>
        /// The sale-type group starts disabled in the designer and is usable only while its agenda
        /// point is checked.
        /// </summary>
        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxTipVanzare.Enabled = checkBox11.Checked;
        }

        /// <summary>
        /// Wired to radioButton2, radioButton3 and radioButton4 only. Choosing one of them also
        /// ticks checkBox10; clearing the choice does not untick it.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                checkBox10.Checked = true;
        }

        /// <summary>
        /// Return is suppressed, so no line break enters the multiline box. Ctrl+A is handled here
        /// to select all of its text.
        /// </summary>
        private void textBoxInformatii_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                e.SuppressKeyPress = e.Handled = true;

            if (e.KeyData == (Keys.A | Keys.Control))
            {
                textBoxInformatii.SelectAll();
                e.SuppressKeyPress = e.Handled = true;
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns ep1, so disposing it releases the error provider as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BravaZo.ConvocareAC));
            this.label1 = new System.Windows.Forms.Label();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.groupBoxTipVanzare = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.checkBoxBPI = new System.Windows.Forms.CheckBox();
            this.checkBoxDosar = new System.Windows.Forms.CheckBox();
            this.labelDoc = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.textBoxInformatii = new System.Windows.Forms.TextBox();
            this.groupBoxCC = new System.Windows.Forms.GroupBox();
            this.checkBoxCC1 = new System.Windows.Forms.CheckBox();
            this.checkBoxCC5 = new System.Windows.Forms.CheckBox();
            this.checkBoxCC4 = new System.Windows.Forms.CheckBox();
            this.checkBoxCC2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCC3 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.radioButtonL3 = new System.Windows.Forms.RadioButton();
            this.radioButtonL2 = new System.Windows.Forms.RadioButton();
            this.radioButtonL1 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDataAC = new System.Windows.Forms.DateTimePicker();
            this.ep1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBoxTipVanzare.SuspendLayout();
            this.groupBoxCC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data și ora";
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(717, 497);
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
            this.buttonRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(808, 497);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.checkBox11);
            this.groupBox1.Controls.Add(this.groupBoxTipVanzare);
            this.groupBox1.Controls.Add(this.checkBoxBPI);
            this.groupBox1.Controls.Add(this.checkBoxDosar);
            this.groupBox1.Controls.Add(this.labelDoc);
            this.groupBox1.Controls.Add(this.labelInfo);
            this.groupBox1.Controls.Add(this.textBoxInformatii);
            this.groupBox1.Controls.Add(this.groupBoxCC);
            this.groupBox1.Controls.Add(this.checkBox7);
            this.groupBox1.Controls.Add(this.checkBox10);
            this.groupBox1.Controls.Add(this.checkBox9);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox8);
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.radioButtonL3);
            this.groupBox1.Controls.Add(this.radioButtonL2);
            this.groupBox1.Controls.Add(this.radioButtonL1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpDataAC);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(699, 479);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații convocare";
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox11.Location = new System.Drawing.Point(396, 131);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(183, 17);
            this.checkBox11.TabIndex = 14;
            this.checkBox11.Text = "aprobarea tipului de vânzare prin ";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            this.checkBox11.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox11.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox11.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox11.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // groupBoxTipVanzare
            // 
            this.groupBoxTipVanzare.Controls.Add(this.radioButton1);
            this.groupBoxTipVanzare.Controls.Add(this.radioButton4);
            this.groupBoxTipVanzare.Controls.Add(this.radioButton2);
            this.groupBoxTipVanzare.Controls.Add(this.radioButton3);
            this.groupBoxTipVanzare.Enabled = false;
            this.groupBoxTipVanzare.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxTipVanzare.Location = new System.Drawing.Point(391, 133);
            this.groupBoxTipVanzare.Name = "groupBoxTipVanzare";
            this.groupBoxTipVanzare.Size = new System.Drawing.Size(302, 122);
            this.groupBoxTipVanzare.TabIndex = 15;
            this.groupBoxTipVanzare.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton1.Location = new System.Drawing.Point(6, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(268, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "licitație publică conform Codului de Procedură Civilă";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Enter += new System.EventHandler(this.control_Enter);
            this.radioButton1.Leave += new System.EventHandler(this.control_Leave);
            this.radioButton1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButton1.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButton4
            // 
            this.radioButton4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton4.Location = new System.Drawing.Point(6, 84);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(290, 34);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Text = "negociere directă și licitație publică conform regulamentului de vânzare";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioButton4.Enter += new System.EventHandler(this.control_Enter);
            this.radioButton4.Leave += new System.EventHandler(this.control_Leave);
            this.radioButton4.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButton4.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton2.Location = new System.Drawing.Point(6, 42);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(262, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "licitație publică conform regulamentului de vânzare";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioButton2.Enter += new System.EventHandler(this.control_Enter);
            this.radioButton2.Leave += new System.EventHandler(this.control_Leave);
            this.radioButton2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButton2.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton3.Location = new System.Drawing.Point(6, 65);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(275, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "negociere directă conform regulamentului de vânzare";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioButton3.Enter += new System.EventHandler(this.control_Enter);
            this.radioButton3.Leave += new System.EventHandler(this.control_Leave);
            this.radioButton3.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButton3.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBoxBPI
            // 
            this.checkBoxBPI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxBPI.AutoSize = true;
            this.checkBoxBPI.Checked = true;
            this.checkBoxBPI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBPI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxBPI.Location = new System.Drawing.Point(172, 447);
            this.checkBoxBPI.Name = "checkBoxBPI";
            this.checkBoxBPI.Size = new System.Drawing.Size(76, 17);
            this.checkBoxBPI.TabIndex = 19;
            this.checkBoxBPI.Text = "pentru BPI";
            this.checkBoxBPI.UseVisualStyleBackColor = true;
            this.checkBoxBPI.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxBPI.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxBPI.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxBPI.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBoxDosar
            // 
            this.checkBoxDosar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxDosar.AutoSize = true;
            this.checkBoxDosar.Checked = true;
            this.checkBoxDosar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDosar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxDosar.Location = new System.Drawing.Point(81, 447);
            this.checkBoxDosar.Name = "checkBoxDosar";
            this.checkBoxDosar.Size = new System.Drawing.Size(85, 17);
            this.checkBoxDosar.TabIndex = 18;
            this.checkBoxDosar.Text = "pentru dosar";
            this.checkBoxDosar.UseVisualStyleBackColor = true;
            this.checkBoxDosar.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxDosar.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxDosar.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxDosar.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // labelDoc
            // 
            this.labelDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDoc.Location = new System.Drawing.Point(6, 441);
            this.labelDoc.Name = "labelDoc";
            this.labelDoc.Size = new System.Drawing.Size(64, 32);
            this.labelDoc.TabIndex = 51;
            this.labelDoc.Text = "Documente generate";
            // 
            // labelInfo
            // 
            this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelInfo.Location = new System.Drawing.Point(6, 405);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(66, 30);
            this.labelInfo.TabIndex = 50;
            this.labelInfo.Text = "Informații suplimentare";
            // 
            // textBoxInformatii
            // 
            this.textBoxInformatii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxInformatii.Location = new System.Drawing.Point(78, 402);
            this.textBoxInformatii.Multiline = true;
            this.textBoxInformatii.Name = "textBoxInformatii";
            this.textBoxInformatii.Size = new System.Drawing.Size(615, 34);
            this.textBoxInformatii.TabIndex = 17;
            this.textBoxInformatii.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxInformatii.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxInformatii_KeyDown);
            this.textBoxInformatii.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxInformatii.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxInformatii.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // groupBoxCC
            // 
            this.groupBoxCC.Controls.Add(this.checkBoxCC1);
            this.groupBoxCC.Controls.Add(this.checkBoxCC5);
            this.groupBoxCC.Controls.Add(this.checkBoxCC4);
            this.groupBoxCC.Controls.Add(this.checkBoxCC2);
            this.groupBoxCC.Controls.Add(this.checkBoxCC3);
            this.groupBoxCC.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxCC.Location = new System.Drawing.Point(78, 261);
            this.groupBoxCC.Name = "groupBoxCC";
            this.groupBoxCC.Size = new System.Drawing.Size(615, 135);
            this.groupBoxCC.TabIndex = 16;
            this.groupBoxCC.TabStop = false;
            this.groupBoxCC.Text = "Puncte specifice comitetului creditorilor";
            // 
            // checkBoxCC1
            // 
            this.checkBoxCC1.AutoSize = true;
            this.checkBoxCC1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCC1.Location = new System.Drawing.Point(6, 19);
            this.checkBoxCC1.Name = "checkBoxCC1";
            this.checkBoxCC1.Size = new System.Drawing.Size(311, 17);
            this.checkBoxCC1.TabIndex = 0;
            this.checkBoxCC1.Text = "numirea și stabilirea remunerațiilor persoanelor de specialitate";
            this.checkBoxCC1.UseVisualStyleBackColor = true;
            this.checkBoxCC1.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC1.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxCC1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC1.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBoxCC5
            // 
            this.checkBoxCC5.AutoSize = true;
            this.checkBoxCC5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCC5.Location = new System.Drawing.Point(6, 111);
            this.checkBoxCC5.Name = "checkBoxCC5";
            this.checkBoxCC5.Size = new System.Drawing.Size(603, 17);
            this.checkBoxCC5.TabIndex = 4;
            this.checkBoxCC5.Text = "prezentarea raportului asupra fondurilor obținute din lichidare și din încasare de" +
                " creanțe și planul de distribuire între creditori";
            this.checkBoxCC5.UseVisualStyleBackColor = true;
            this.checkBoxCC5.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC5.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxCC5.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC5.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBoxCC4
            // 
            this.checkBoxCC4.AutoSize = true;
            this.checkBoxCC4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCC4.Location = new System.Drawing.Point(6, 88);
            this.checkBoxCC4.Name = "checkBoxCC4";
            this.checkBoxCC4.Size = new System.Drawing.Size(274, 17);
            this.checkBoxCC4.TabIndex = 3;
            this.checkBoxCC4.Text = "numirea evaluatorului și stabilirea onorariului acestuia";
            this.checkBoxCC4.UseVisualStyleBackColor = true;
            this.checkBoxCC4.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC4.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxCC4.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC4.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBoxCC2
            // 
            this.checkBoxCC2.AutoSize = true;
            this.checkBoxCC2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCC2.Location = new System.Drawing.Point(6, 42);
            this.checkBoxCC2.Name = "checkBoxCC2";
            this.checkBoxCC2.Size = new System.Drawing.Size(375, 17);
            this.checkBoxCC2.TabIndex = 1;
            this.checkBoxCC2.Text = "autorizarea actelor/operațiunilor/plăților solicitate de administratorul special";
            this.checkBoxCC2.UseVisualStyleBackColor = true;
            this.checkBoxCC2.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC2.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxCC2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC2.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBoxCC3
            // 
            this.checkBoxCC3.AutoSize = true;
            this.checkBoxCC3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCC3.Location = new System.Drawing.Point(6, 65);
            this.checkBoxCC3.Name = "checkBoxCC3";
            this.checkBoxCC3.Size = new System.Drawing.Size(376, 17);
            this.checkBoxCC3.TabIndex = 2;
            this.checkBoxCC3.Text = "aprobarea raportului trimestrial asupra situației financiare a averii debitorului";
            this.checkBoxCC3.UseVisualStyleBackColor = true;
            this.checkBoxCC3.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC3.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxCC3.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC3.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox7.Location = new System.Drawing.Point(83, 227);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(260, 17);
            this.checkBox7.TabIndex = 10;
            this.checkBox7.Text = "avansarea de sume pentru continuarea procedurii";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox7.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox7.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox7.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox10.Location = new System.Drawing.Point(396, 110);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(253, 17);
            this.checkBox10.TabIndex = 13;
            this.checkBox10.Text = "aprobarea regulamentului de vânzare a bunurilor";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox10.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox10.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox10.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox9.Location = new System.Drawing.Point(396, 87);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(195, 17);
            this.checkBox9.TabIndex = 12;
            this.checkBox9.Text = "modificarea planului de reorganizare";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox9.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox9.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox9.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox3.Location = new System.Drawing.Point(83, 110);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(213, 17);
            this.checkBox3.TabIndex = 6;
            this.checkBox3.Text = "desemnarea noului administrator judiciar";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox3.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox3.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox3.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox5.Location = new System.Drawing.Point(83, 170);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(306, 17);
            this.checkBox5.TabIndex = 8;
            this.checkBox5.Text = "negocierea și discutarea onorariului administratorului judiciar";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox5.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox5.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox5.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox4
            // 
            this.checkBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox4.Location = new System.Drawing.Point(83, 133);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(298, 36);
            this.checkBox4.TabIndex = 7;
            this.checkBox4.Text = "confirmarea onorariului stabilit prin sentință/stabilirea onorariului administrat" +
                "orului judiciar";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox4.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox4.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox4.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox8.Location = new System.Drawing.Point(396, 64);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(177, 17);
            this.checkBox8.TabIndex = 11;
            this.checkBox8.Text = "votarea planului de reorganizare";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox8.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox8.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox8.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox6
            // 
            this.checkBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox6.Location = new System.Drawing.Point(83, 193);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(298, 32);
            this.checkBox6.TabIndex = 9;
            this.checkBox6.Text = "discutarea propunerii administratorului judiciar de intrare în procedura falimentu" +
                "lui";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox6.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox6.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox6.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox2.Location = new System.Drawing.Point(83, 87);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(258, 17);
            this.checkBox2.TabIndex = 5;
            this.checkBox2.Text = "confirmarea/desemnarea administratorului judiciar";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox2.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox2.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox1.Location = new System.Drawing.Point(83, 64);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(188, 17);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "desemnarea comitetului creditorilor";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox1.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox1.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonL3
            // 
            this.radioButtonL3.AutoSize = true;
            this.radioButtonL3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonL3.Location = new System.Drawing.Point(290, 43);
            this.radioButtonL3.Name = "radioButtonL3";
            this.radioButtonL3.Size = new System.Drawing.Size(59, 17);
            this.radioButtonL3.TabIndex = 3;
            this.radioButtonL3.Text = "tribunal";
            this.radioButtonL3.UseVisualStyleBackColor = true;
            this.radioButtonL3.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonL3.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonL3.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonL3.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonL2
            // 
            this.radioButtonL2.AutoSize = true;
            this.radioButtonL2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonL2.Location = new System.Drawing.Point(199, 43);
            this.radioButtonL2.Name = "radioButtonL2";
            this.radioButtonL2.Size = new System.Drawing.Size(85, 17);
            this.radioButtonL2.TabIndex = 2;
            this.radioButtonL2.Text = "sediu debitor";
            this.radioButtonL2.UseVisualStyleBackColor = true;
            this.radioButtonL2.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonL2.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonL2.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonL2.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonL1
            // 
            this.radioButtonL1.AutoSize = true;
            this.radioButtonL1.Checked = true;
            this.radioButtonL1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonL1.Location = new System.Drawing.Point(81, 41);
            this.radioButtonL1.Name = "radioButtonL1";
            this.radioButtonL1.Size = new System.Drawing.Size(112, 17);
            this.radioButtonL1.TabIndex = 1;
            this.radioButtonL1.TabStop = true;
            this.radioButtonL1.Text = "sediu administrator";
            this.radioButtonL1.UseVisualStyleBackColor = true;
            this.radioButtonL1.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonL1.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonL1.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonL1.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(6, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Locație";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Ordinea de zi";
            // 
            // dtpDataAC
            // 
            this.dtpDataAC.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpDataAC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataAC.Location = new System.Drawing.Point(81, 15);
            this.dtpDataAC.Name = "dtpDataAC";
            this.dtpDataAC.Size = new System.Drawing.Size(130, 20);
            this.dtpDataAC.TabIndex = 0;
            this.dtpDataAC.Enter += new System.EventHandler(this.control_Enter);
            this.dtpDataAC.Leave += new System.EventHandler(this.control_Leave);
            this.dtpDataAC.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpDataAC.MouseLeave += new System.EventHandler(this.control_Leave);
            this.dtpDataAC.Validating += new System.ComponentModel.CancelEventHandler(this.dateTimePickerDataAC_Validating);
            // 
            // ep1
            // 
            this.ep1.ContainerControl = this;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(717, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 479);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(164, 460);
            this.labelHelp.TabIndex = 0;
            // 
            // ConvocareAC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(905, 539);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvocareAC";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Convocare adunarea creditorilor";
            this.Load += new System.EventHandler(this.ConvocareAC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxTipVanzare.ResumeLayout(false);
            this.groupBoxTipVanzare.PerformLayout();
            this.groupBoxCC.ResumeLayout(false);
            this.groupBoxCC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
