/*
 * Runs a dialog that schedules a creditors' meeting for the case in Globals.DosarPracticianCurent.
 * On load it fits agenda items and layout to the procedure type, and hides the committee-only
 * items when the case already has a creditors' committee. On accept it validates the picked date
 * through ep1, then turns the chosen location and ticked agenda items into text. It passes these
 * to the case-file document, the BPI document, or both. When the case-file document is generated,
 * it also saves an AdunareCreditori term to the case's court file. Help text in the side panel
 * follows the control under focus or mouse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    public class ConvocareAC85 : Form
    {
        /// <summary>
        /// Owner window passed to the constructor; its agendaReset is called after every valid
        /// Accept, whether or not a document was generated.
        /// </summary>
        MainWindow p;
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
        private CheckBox checkBox6;
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private GroupBox groupBoxCC;
        private CheckBox checkBoxCC2;
        private CheckBox checkBoxCC6;
        private CheckBox checkBoxCC1;
        private CheckBox checkBoxCC5;
        private CheckBox checkBoxCC3;
        private CheckBox checkBoxCC4;
        private CheckBox checkBoxBPI;
        private CheckBox checkBoxDosar;
        private Label labelDoc;
        private Label labelInfo;
        private TextBox textBoxInformatii;
        /// <summary>
        /// Owns ep1, so disposing it in Dispose also releases the error provider.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ConvocareAC85(MainWindow p)
        {
            this.p = p;
            InitializeComponent();
        }

        private void ConvocareAC_Load(object sender, EventArgs e)
        {
            // Adding a zero TimeSpan to Date sets the time to midnight, e.g. 14:37 becomes 00:00,
            // so the hour starts unset for the user to choose.
            dtpDataAC.Value = dtpDataAC.Value.Date + new TimeSpan(0, 0, 0);

            // In both bankruptcy procedures, checkBox3 names the liquidator instead of the
            // administrator. The first location label changes to match, and items 4 and 7 are
            // disabled.
            if (Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment || 
                Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
            {
                checkBox3.Text = checkBox3.Text.ToString().Replace("administratorului", "lichidatorului");
                radioButtonL1.Text = "sediu lichidator";
                checkBox4.Enabled = false;
                checkBox7.Enabled = false;
            }
            // The quarterly-report item can only be ticked in reorganization.
            if (!(Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.Reorganizare))
                checkBoxCC3.Enabled = false;
            // CC6 stays available only in the simplified and general bankruptcy procedures.
            if (!(Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment ||
                Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment))
                checkBoxCC6.Enabled = false;

            // With an existing committee the CC group is hidden and its boxes stay unchecked, so
            // they add nothing to the agenda. The form and both group boxes shrink to fit.
            if (Globals.DosarPracticianCurent.ExistaComitetCreditori())
            {
                groupBoxCC.Visible = false;

                Size = new Size(792, 508);
                groupBox1.Size = new Size(583, 413);
                groupBox2.Size = new Size(175, 413);
                buttonAccepta.Location = new Point(600, 436);
                buttonRenunta.Location = new Point(691, 436);
                // The five controls below the hidden 182-pixel group move up 185 pixels, matching
                // the roughly 186-pixel shrink of groupBox1 (599 to 413).
                textBoxInformatii.Location = new Point(textBoxInformatii.Location.X, textBoxInformatii.Location.Y - 185);
                labelInfo.Location = new Point(labelInfo.Location.X, labelInfo.Location.Y - 185);
                labelDoc.Location = new Point(labelDoc.Location.X, labelDoc.Location.Y - 185);
                checkBoxDosar.Location = new Point(checkBoxDosar.Location.X, checkBoxDosar.Location.Y - 185);
                checkBoxBPI.Location = new Point(checkBoxBPI.Location.X, checkBoxBPI.Location.Y - 185);
            }
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // Runs the hour check explicitly so ep1 holds the current picker state before
            // eroriValidatori reads it.
            dateTimePickerDataAC_Validating(sender, new CancelEventArgs());

            if (!Validators.eroriValidatori(ep1, dtpDataAC))
            {
                string dataAc = dtpDataAC.Value.ToString("dd.MM.yyyy");
                string oraAc = dtpDataAC.Value.ToString("HH:mm");
                // Tribunal is the default and matches radioButtonL3; the two checks below override
                // it, and only one radio button can be checked.
                string locatie = "sediul tribunalului";
                string documentOZ = "Ordinea de zi:";
                bool documentGenerat = false;

                //stabilire locatie adunare
                if (radioButtonL2.Checked)
                    locatie = "sediul debitorului";
                // Built from the practitioner's status rather than the button label. A status of
                // "Lichidator", for example, gives "sediul lichidatorului judiciar".
                if (radioButtonL1.Checked)
                    locatie = "sediul " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar";

                //toate punctele bifate
                List<string> puncte = new List<string>();
                // Agenda order is fixed by this sequence: general items first, then committee
                // items, each using its label text as adjusted in Load.
                if (checkBox1.Checked)
                    puncte.Add(checkBox1.Text);
                if (checkBox2.Checked)
                    puncte.Add(checkBox2.Text);
                if (checkBox3.Checked)
                    puncte.Add(checkBox3.Text);
                if (checkBox4.Checked)
                    puncte.Add(checkBox4.Text);
                if (checkBox5.Checked)
                    puncte.Add(checkBox5.Text);
                if (checkBox6.Checked)
                    puncte.Add(checkBox6.Text);
                if (checkBox7.Checked)
                    puncte.Add(checkBox7.Text);
                if (checkBoxCC1.Checked)
                    puncte.Add(checkBoxCC1.Text);
                if (checkBoxCC2.Checked)
                    puncte.Add(checkBoxCC2.Text);
                if (checkBoxCC3.Checked)
                    puncte.Add(checkBoxCC3.Text);
                if (checkBoxCC4.Checked)
                    puncte.Add(checkBoxCC4.Text);
                if (checkBoxCC5.Checked)
                    puncte.Add(checkBoxCC5.Text);
                if (checkBoxCC6.Checked)
                    puncte.Add(checkBoxCC6.Text);

                // Each item goes on its own line, prefixed with "- ", under the "Ordinea de zi:"
                // heading.
                foreach (string text in puncte)
                    documentOZ += Environment.NewLine + "- " + text;

                if (checkBoxDosar.Checked)
                {
                    // Both document constructors take the same date, hour, agenda, location and
                    // extra text, then report success through DocumentGenerat.
                    ConvocareACDocL85 doc = new ConvocareACDocL85(dataAc, oraAc, puncte, locatie, textBoxInformatii.Text);
                    documentGenerat = doc.DocumentGenerat;

                    #region salvare in db - dosar
                    if (doc.DocumentGenerat)
                    {
                        //adunare creditori
                        Termen t = new Termen(null, null);
                        t.Tip = Termen.EnumTipTermen.AdunareCreditori;
                        t.DataOraMinut = dtpDataAC.Value;
                        t.Locatie = locatie;
                        // The heading alone is 14 characters, so with no item ticked the length
                        // stays 14 and Detalii is empty. Any ticked item adds a newline, "- " and
                        // its label, pushing the length past 20.
                        t.Detalii = documentOZ.Length > 20 ? documentOZ : string.Empty;
                        // The term is updated on its own first, then added to the court file's
                        // Termene list, and then the court file itself is updated.
                        t.Update();

                        //adaugare termen in dosar
                        Globals.DosarPracticianCurent.DosarInstanta.Termene.Add(t);
                        Globals.DosarPracticianCurent.DosarInstanta.Update();
                    }
                    #endregion
                }

                if (checkBoxBPI.Checked)
                {
                    ConvocareAC_BPIDocL85 doc = new ConvocareAC_BPIDocL85(dataAc, oraAc, puncte, locatie, textBoxInformatii.Text);
                    // When both formats are ticked, the dialog closes once either document was
                    // generated, so a second click does not save the meeting term again.
                    documentGenerat = documentGenerat || doc.DocumentGenerat;
                }

                // If neither document was generated, the dialog stays open with its inputs kept so
                // the user can try again.
                p.agendaReset();
                if (documentGenerat == true)
                    Close();
            }
            else
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Wired to both Enter and MouseEnter of the inputs. It clears the help text, then sets a
        /// message for whichever group the sender belongs to. A control matches at most one group.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;

            Control c = sender as Control;

            if (c.Equals(dtpDataAC))
                labelHelp.Text = "Data și ora când va fi convocată adunarea creditorilor.";

            if (c.Equals(checkBox1) ||
                c.Equals(checkBox2) ||
                c.Equals(checkBox3) ||
                c.Equals(checkBox4) ||
                c.Equals(checkBox5) ||
                c.Equals(checkBox6) ||
                c.Equals(checkBox7))
                labelHelp.Text = "Punctele de pe ordinea de zi a adunării creditorilor.";

            if (c.Equals(checkBoxCC1) ||
                c.Equals(checkBoxCC2) ||
                c.Equals(checkBoxCC3) ||
                c.Equals(checkBoxCC4) ||
                c.Equals(checkBoxCC5) ||
                c.Equals(checkBoxCC6))
                labelHelp.Text = "Deoarece nu a fost desemnat comitetul creditorilor, pentru ordinea de zi sunt disponibile și punctele specifice comitetului creditorilor.";

            if (c.Equals(radioButtonL1) ||
                c.Equals(radioButtonL2) ||
                c.Equals(radioButtonL3))
                labelHelp.Text = "Locația în care se va desfășura adunarea creditorilor.";

            if (c.Equals(textBoxInformatii))
                labelHelp.Text = "Informații suplimentare care vor fi adăugate la sfârșitul documentului.";

            if (c.Equals(checkBoxDosar) || c.Equals(checkBoxBPI))
                labelHelp.Text = "Formatul documentului generat.";
        }

        /// <summary>
        /// Wired to both Leave and MouseLeave, so the help panel empties as focus or mouse moves
        /// away.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        private void dateTimePickerDataAC_Validating(object sender, CancelEventArgs e)
        {
            // Records any hour error on ep1 by reference; buttonAccepta_Click reads the result
            // through eroriValidatori.
            Validators.dateTimePicker_Hour(dtpDataAC, ref ep1);
        }

        private void textBoxInformatii_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is swallowed, and SuppressKeyPress stops the multiline box from inserting a
            // line break.
            if(e.KeyCode == Keys.Return)
                e.Handled = e.SuppressKeyPress = true;

            // Ctrl+A is handled here by selecting all text and suppressing the key.
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                textBoxInformatii.SelectAll();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Disposes the designer container, and with it ep1, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the full-height form with the committee group shown; Load shrinks it when
        /// needed. Both output formats and the first location start checked. Renunță returns Cancel
        /// and acts as the Esc button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BravaZo.ConvocareAC85));
            this.label1 = new System.Windows.Forms.Label();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxBPI = new System.Windows.Forms.CheckBox();
            this.checkBoxDosar = new System.Windows.Forms.CheckBox();
            this.labelDoc = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.textBoxInformatii = new System.Windows.Forms.TextBox();
            this.groupBoxCC = new System.Windows.Forms.GroupBox();
            this.checkBoxCC2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCC6 = new System.Windows.Forms.CheckBox();
            this.checkBoxCC1 = new System.Windows.Forms.CheckBox();
            this.checkBoxCC5 = new System.Windows.Forms.CheckBox();
            this.checkBoxCC3 = new System.Windows.Forms.CheckBox();
            this.checkBoxCC4 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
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
            this.groupBoxCC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data și ora";
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(600, 617);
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
            this.buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(691, 617);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxBPI);
            this.groupBox1.Controls.Add(this.checkBoxDosar);
            this.groupBox1.Controls.Add(this.labelDoc);
            this.groupBox1.Controls.Add(this.labelInfo);
            this.groupBox1.Controls.Add(this.textBoxInformatii);
            this.groupBox1.Controls.Add(this.groupBoxCC);
            this.groupBox1.Controls.Add(this.checkBox7);
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox3);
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
            this.groupBox1.Size = new System.Drawing.Size(583, 599);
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
            this.checkBoxBPI.Location = new System.Drawing.Point(171, 567);
            this.checkBoxBPI.Name = "checkBoxBPI";
            this.checkBoxBPI.Size = new System.Drawing.Size(76, 17);
            this.checkBoxBPI.TabIndex = 58;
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
            this.checkBoxDosar.Location = new System.Drawing.Point(80, 567);
            this.checkBoxDosar.Name = "checkBoxDosar";
            this.checkBoxDosar.Size = new System.Drawing.Size(85, 17);
            this.checkBoxDosar.TabIndex = 57;
            this.checkBoxDosar.Text = "pentru dosar";
            this.checkBoxDosar.UseVisualStyleBackColor = true;
            this.checkBoxDosar.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxDosar.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxDosar.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxDosar.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // labelDoc
            // 
            this.labelDoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDoc.Location = new System.Drawing.Point(10, 559);
            this.labelDoc.Name = "labelDoc";
            this.labelDoc.Size = new System.Drawing.Size(64, 32);
            this.labelDoc.TabIndex = 56;
            this.labelDoc.Text = "Documente generate";
            // 
            // labelInfo
            // 
            this.labelInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelInfo.Location = new System.Drawing.Point(5, 463);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(66, 38);
            this.labelInfo.TabIndex = 55;
            this.labelInfo.Text = "Informații suplimentare";
            // 
            // textBoxInformatii
            // 
            this.textBoxInformatii.Location = new System.Drawing.Point(80, 463);
            this.textBoxInformatii.Multiline = true;
            this.textBoxInformatii.Name = "textBoxInformatii";
            this.textBoxInformatii.Size = new System.Drawing.Size(398, 93);
            this.textBoxInformatii.TabIndex = 54;
            this.textBoxInformatii.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxInformatii.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxInformatii_KeyDown);
            this.textBoxInformatii.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxInformatii.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxInformatii.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // groupBoxCC
            // 
            this.groupBoxCC.Controls.Add(this.checkBoxCC2);
            this.groupBoxCC.Controls.Add(this.checkBoxCC6);
            this.groupBoxCC.Controls.Add(this.checkBoxCC1);
            this.groupBoxCC.Controls.Add(this.checkBoxCC5);
            this.groupBoxCC.Controls.Add(this.checkBoxCC3);
            this.groupBoxCC.Controls.Add(this.checkBoxCC4);
            this.groupBoxCC.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxCC.Location = new System.Drawing.Point(74, 275);
            this.groupBoxCC.Name = "groupBoxCC";
            this.groupBoxCC.Size = new System.Drawing.Size(398, 182);
            this.groupBoxCC.TabIndex = 15;
            this.groupBoxCC.TabStop = false;
            this.groupBoxCC.Text = "Puncte specifice comitetului creditorilor";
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
            // checkBoxCC6
            // 
            this.checkBoxCC6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCC6.Location = new System.Drawing.Point(6, 148);
            this.checkBoxCC6.Name = "checkBoxCC6";
            this.checkBoxCC6.Size = new System.Drawing.Size(362, 30);
            this.checkBoxCC6.TabIndex = 5;
            this.checkBoxCC6.Text = "prezentarea raportului asupra fondurilor obținute din lichidare și din încasare de creanțe și planul de distribuire între creditori";
            this.checkBoxCC6.UseVisualStyleBackColor = true;
            this.checkBoxCC6.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC6.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxCC6.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC6.MouseLeave += new System.EventHandler(this.control_Leave);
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
            this.checkBoxCC5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCC5.Location = new System.Drawing.Point(6, 111);
            this.checkBoxCC5.Name = "checkBoxCC5";
            this.checkBoxCC5.Size = new System.Drawing.Size(362, 31);
            this.checkBoxCC5.TabIndex = 4;
            this.checkBoxCC5.Text = "aprobarea raportului pe art. 117 privind evaluarea bunurilor aparținând debitorului și modalitatea de vânzare a acestora";
            this.checkBoxCC5.UseVisualStyleBackColor = true;
            this.checkBoxCC5.Enter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC5.Leave += new System.EventHandler(this.control_Leave);
            this.checkBoxCC5.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBoxCC5.MouseLeave += new System.EventHandler(this.control_Leave);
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
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox7.Location = new System.Drawing.Point(80, 252);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(177, 17);
            this.checkBox7.TabIndex = 14;
            this.checkBox7.Text = "votarea planului de reorganizare";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox7.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox7.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox7.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox6.Location = new System.Drawing.Point(80, 229);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(333, 17);
            this.checkBox6.TabIndex = 13;
            this.checkBox6.Text = "aprobarea reducerii prețurilor de pornire pentru vânzarea bunurilor";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox6.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox6.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox6.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox5.Location = new System.Drawing.Point(80, 206);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(398, 17);
            this.checkBox5.TabIndex = 12;
            this.checkBox5.Text = "aprobarea procesului-verbal al comitetului creditorilor privind raportul pe art. 1" +
    "17";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox5.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox5.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox5.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox4.Location = new System.Drawing.Point(80, 183);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(404, 17);
            this.checkBox4.TabIndex = 11;
            this.checkBox4.Text = "discutarea propunerii administratorului judiciar de intrare în procedura falimentu" +
    "lui";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox4.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox4.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox4.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox3.Location = new System.Drawing.Point(80, 160);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(497, 17);
            this.checkBox3.TabIndex = 10;
            this.checkBox3.Text = "confirmarea administratorului judiciar și a onorariului stabilit prin sentință/sta" +
    "bilirea onorariului acestuia";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Enter += new System.EventHandler(this.control_Enter);
            this.checkBox3.Leave += new System.EventHandler(this.control_Leave);
            this.checkBox3.MouseEnter += new System.EventHandler(this.control_Enter);
            this.checkBox3.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox2.Location = new System.Drawing.Point(80, 137);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(188, 17);
            this.checkBox2.TabIndex = 9;
            this.checkBox2.Text = "desemnarea comitetului creditorilor";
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
            this.checkBox1.Location = new System.Drawing.Point(80, 114);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(171, 17);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "prezentarea situației debitorului";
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
            this.radioButtonL3.Location = new System.Drawing.Point(80, 91);
            this.radioButtonL3.Name = "radioButtonL3";
            this.radioButtonL3.Size = new System.Drawing.Size(59, 17);
            this.radioButtonL3.TabIndex = 5;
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
            this.radioButtonL2.Location = new System.Drawing.Point(80, 68);
            this.radioButtonL2.Name = "radioButtonL2";
            this.radioButtonL2.Size = new System.Drawing.Size(85, 17);
            this.radioButtonL2.TabIndex = 4;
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
            this.radioButtonL1.Location = new System.Drawing.Point(80, 45);
            this.radioButtonL1.Name = "radioButtonL1";
            this.radioButtonL1.Size = new System.Drawing.Size(112, 17);
            this.radioButtonL1.TabIndex = 3;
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
            this.label4.Location = new System.Drawing.Point(6, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Locație";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Ordinea de zi";
            // 
            // dtpDataAC
            // 
            this.dtpDataAC.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpDataAC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataAC.Location = new System.Drawing.Point(80, 19);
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
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(601, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(175, 599);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(163, 253);
            this.labelHelp.TabIndex = 0;
            // 
            // ConvocareAC85
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(786, 656);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvocareAC85";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Convocare adunarea creditorilor";
            this.Load += new System.EventHandler(this.ConvocareAC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxCC.ResumeLayout(false);
            this.groupBoxCC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
