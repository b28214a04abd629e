/*
 * Collects the details of a creditors' committee meeting and passes them to ProcesVerbalCCDocL85,
 * which builds the minutes document. On load, the checked list is filled with the distinct, sorted
 * names of creditors whose claims are marked as in committee, and two controls are adjusted to the
 * current case's procedure. On accept, the form validates the date and joins the checked creditors
 * into a sentence. It then picks the quorum wording, computes the number of copies, gathers the
 * ticked agenda items and the location, and closes only if the document reports it was generated.
 * Focus and mouse-over handlers show a hint for the control under use in labelHelp.
 */
using BravaZo.Entitati;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BravaZo
{
    public class ProcesVerbalCC85 : System.Windows.Forms.Form
    {

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonAccepta;
        private System.Windows.Forms.Button buttonRenunta;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpDataCC;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckedListBox clbCC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.RadioButton radioButtonL2;
        private System.Windows.Forms.RadioButton radioButtonL1;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ProcesVerbalCC85()
        {
            InitializeComponent();
        }

        private void ProcesVerbalCC_Load(object sender, EventArgs e)
        {
            List<string> listaCreditori = new List<string>();
            // Resets the picker to midnight of its current date, so the user only has to set the
            // meeting hour.
            dtpDataCC.Value = dtpDataCC.Value.Date + new TimeSpan(0, 0, 0);
            // One creditor with several in-committee claims would be added several times; Distinct
            // on the next step collapses those repeats.
            foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                if (cerere.InComitet)
                    listaCreditori.Add(cerere.Creditor.Denumire);
            clbCC.Items.AddRange(listaCreditori.Distinct().OrderBy(i => i).ToArray());
            // The quarterly-report agenda item (checkBox3) stays available only for a Reorganizare
            // procedure.
            if (Globals.DosarPracticianCurent.Procedura != Entitati.StadiuDosar.EnumTipProcedura.Reorganizare)
                checkBox3.Enabled = false;
            // Only the caption changes for either bankruptcy procedure; the location text built in
            // buttonAccepta_Click comes from StatutPractician, not from this label.
            if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment || Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                this.radioButtonL1.Text = "sediu lichidator";
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            List<string> listaPrezenti = new List<string>();
            // Runs the validator directly so the error state reflects the current picker value
            // even if the picker never raised Validating.
            dateTimePickerDataCC_Validating(sender, new System.ComponentModel.CancelEventArgs());
            // eroriValidatori returning true means errors are present, which leads to the warning
            // box at the end.
            if (!Validators.eroriValidatori(this.errorProvider1, new Control[] {this.dtpDataCC }))
            {
                string data = this.dtpDataCC.Value.ToString("dd.MM.yyyy");
                string ora = this.dtpDataCC.Value.ToString("HH:mm");
                string prezenti = string.Empty;
                string decizie = string.Empty;
                string numarExemplare = string.Empty;
                // Builds "A, B, C, " and the next step turns the trailing separator into a period,
                // giving "A, B, C."; with nothing checked, prezenti stays empty.
                for (int i = 0; i < this.clbCC.CheckedItems.Count; i++)
                {
                    prezenti += this.clbCC.CheckedItems[i] + ", ";
                    listaPrezenti.Add(this.clbCC.CheckedItems[i].ToString());
                }
                if (prezenti.EndsWith(", ")) prezenti = prezenti.Remove(prezenti.Length - 2) + ".";
                // Quorum rule: a list of 5 creditors needs at least 3 checked and a list of 3
                // needs at least 2; for any other list size, the meeting is reported as not
                // legally convened.
                if ((this.clbCC.Items.Count == 5 && this.clbCC.CheckedItems.Count >= 3) || (this.clbCC.Items.Count == 3 && this.clbCC.CheckedItems.Count >= 2))
                    decizie = Globals.DosarPracticianCurent.StatutPractician + "ul judiciar constată că ședința comitetului creditorilor este legal întrunită, "
                        + "motiv pentru care se trece la discutarea problemelor aflate pe ordinea de zi în ordinea menționată în convocator.";
                else
                {
                    decizie = Globals.DosarPracticianCurent.StatutPractician + "ul judiciar constată că ședința comitetului creditorilor " +
                        "nu este legal întrunită, ";
                    // Zero checked gets the "no creditor present" wording; otherwise, the text
                    // cites the missing majority.
                    if (this.clbCC.CheckedItems.Count == 0)
                        decizie += "nefiind prezent nici un creditor.";
                    else
                        decizie += "nefiind întrunită majoritatea creditorilor.";
                }
                // The number of copies is the present creditors plus 2; 3 present gives "5".
                numarExemplare = (2 + this.clbCC.CheckedItems.Count).ToString();
                // Agenda items are passed as their checkbox captions, in checkbox order 1 to 6;
                // disabled or unticked boxes are skipped.
                List<string> puncteCC = new List<string>();
                if (checkBox1.Checked) puncteCC.Add(checkBox1.Text);
                if (checkBox2.Checked) puncteCC.Add(checkBox2.Text);
                if (checkBox3.Checked) puncteCC.Add(checkBox3.Text);
                if (checkBox4.Checked) puncteCC.Add(checkBox4.Text);
                if (checkBox5.Checked) puncteCC.Add(checkBox5.Text);
                if (checkBox6.Checked) puncteCC.Add(checkBox6.Text);
                // The default location is the practitioner's seat, formed from the lowercased
                // StatutPractician; radioButtonL2 switches it to the debtor's seat.
                string locatie = Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar";
                if (radioButtonL2.Checked)
                    locatie = "debitorului";
                ProcesVerbalCCDocL85 pv = new ProcesVerbalCCDocL85(data, ora, locatie, prezenti, listaPrezenti, decizie, numarExemplare, puncteCC);
                // If generation fails, the form stays open so the user can change the data and try
                // again.
                if (pv.DocumentGenerat) this.Close();
            }
            else MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region Events

        /// <summary>
        /// Handles both Enter and MouseEnter for every input control; it clears the hint first, so
        /// a control without a matching branch leaves it blank.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control pv = sender as Control;
            
            if (pv.Equals(dtpDataCC))
                labelHelp.Text = "Data și ora la care s-a întrunit comitetul creditorilor.";
            if (pv.Equals(radioButtonL1) || pv.Equals(radioButtonL2))
                labelHelp.Text = "Locația unde s-a întrunit comitetul creditorilor.";
            if (pv.Equals(checkBox1) || pv.Equals(checkBox2) || pv.Equals(checkBox3) || pv.Equals(checkBox4) || pv.Equals(checkBox5) || pv.Equals(checkBox6))
                labelHelp.Text = "Punctele prezente pe ordinea de zi a comitetului creditorilor";
            if (pv.Equals(clbCC))
                labelHelp.Text = "Participanții care au fost prezenți la întrunirea comitetului creditorilor.";
        }

        /// <summary>
        /// Handles both Leave and MouseLeave, so the hint disappears when focus or the pointer
        /// moves away.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// Also called directly from buttonAccepta_Click with a fresh CancelEventArgs; it never
        /// sets Cancel, so focus is not held, and the outcome is read back from errorProvider1.
        /// </summary>
        private void dateTimePickerDataCC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Validators.dateTimePicker_Hour(this.dtpDataCC, ref errorProvider1);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: wires the hint handlers to every input control and Validating to the
        /// picker, and makes buttonRenunta the CancelButton so Esc closes the form with
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcesVerbalCC85));
            this.label1 = new System.Windows.Forms.Label();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonL2 = new System.Windows.Forms.RadioButton();
            this.radioButtonL1 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.clbCC = new System.Windows.Forms.CheckedListBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDataCC = new System.Windows.Forms.DateTimePicker();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox3.SuspendLayout();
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
            this.buttonAccepta.Location = new System.Drawing.Point(493, 366);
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
            this.buttonRenunta.Location = new System.Drawing.Point(584, 366);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonL2);
            this.groupBox1.Controls.Add(this.radioButtonL1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.clbCC);
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpDataCC);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(475, 348);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații proces-verbal";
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(6, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Locație";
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(6, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Ordinea de zi";
            // 
            // clbCC
            // 
            this.clbCC.CheckOnClick = true;
            this.clbCC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clbCC.FormattingEnabled = true;
            this.clbCC.Location = new System.Drawing.Point(81, 256);
            this.clbCC.Name = "clbCC";
            this.clbCC.Size = new System.Drawing.Size(199, 79);
            this.clbCC.TabIndex = 10;
            this.clbCC.Enter += new System.EventHandler(this.control_Enter);
            this.clbCC.Leave += new System.EventHandler(this.control_Leave);
            this.clbCC.MouseEnter += new System.EventHandler(this.control_Enter);
            this.clbCC.MouseLeave += new System.EventHandler(this.control_Leave);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 256);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Creditori";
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
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelHelp);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox3.Location = new System.Drawing.Point(493, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(176, 348);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(164, 329);
            this.labelHelp.TabIndex = 0;
            // 
            // ProcesVerbalCC85
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(680, 407);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProcesVerbalCC85";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Proces-verbal al întrunirii comitetului creditorilor";
            this.Load += new System.EventHandler(this.ProcesVerbalCC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

}
