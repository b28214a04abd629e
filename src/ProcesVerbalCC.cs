/*
 * Collects the details of a creditors' committee meeting record and hands them to
 * ProcesVerbalCCDoc. On load, the form lists the creditors whose claims in the current dossier are
 * marked as committee members and adjusts its controls to the procedure type. On accept, it checks
 * the date through errorProvider1, then builds the attendance text, quorum statement, copy count,
 * agenda items and location. The form closes only when the document reports that it was generated.
 * Focus and mouse handlers show help text in labelHelp for the control under the user's attention.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

 
namespace BravaZo
{
    public partial class ProcesVerbalCC : Form
    {
        public ProcesVerbalCC()
        {
            InitializeComponent();
        }

        private void ProcesVerbalCC_Load(object sender, EventArgs e)
        {
            List<string> lstCreditori = new List<string>();
            // Keeps the date but resets the time to 00:00, so a picker showing 14:35 today becomes
            // 00:00 today.
            dtpDataCC.Value = dtpDataCC.Value.Date + new TimeSpan(0, 0, 0);
            foreach (BravaZo.Entitati.CerereDeCreanta c in Globals.DosarPracticianCurent.CereriDeCreante)
                if (c.InComitet == true)
                    lstCreditori.Add(c.Creditor.Denumire);
            // Distinct keeps a creditor with several committee claims to one entry, and OrderBy
            // sorts the names with the default string comparer.
            clbCC.Items.AddRange(lstCreditori.Distinct().OrderBy(i => i).ToArray());

            // Agenda item 3 can be ticked only in a reorganization procedure; in every other
            // procedure it stays disabled.
            if (Globals.DosarPracticianCurent.Procedura != Entitati.StadiuDosar.EnumTipProcedura.Reorganizare) checkBox3.Enabled = false; // pt reorg tre sa mai bifeze checkbox
            if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment ||
                Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                radioButtonL1.Text = "sediu lichidator";
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            List<string> lstCreditori = new List<string>();

            // Validating fires only when focus leaves the picker, so it is run directly here. The
            // CancelEventArgs is discarded, and the outcome is read back as the error text in
            // errorProvider1.
            dateTimePickerDataCC_Validating(sender, new System.ComponentModel.CancelEventArgs());
            if (errorProvider1.GetError(dtpDataCC).Equals(string.Empty))
            {
                string data = dtpDataCC.Value.ToString("dd.MM.yyyy");
                string ora = dtpDataCC.Value.ToString("HH:mm");
                string ofPresenti = string.Empty;
                string constatare = string.Empty;
                string nrExemplare = string.Empty;
                for (int i = 0; i < clbCC.CheckedItems.Count; i++)
                {
                    ofPresenti += clbCC.CheckedItems[i] + ", ";
                    lstCreditori.Add(clbCC.CheckedItems[i].ToString());
                }
                // Turns the trailing separator into a period, so "A, B, " becomes "A, B.". With
                // nothing checked the text stays empty.
                if (ofPresenti.EndsWith(", ")) ofPresenti = ofPresenti.Remove(ofPresenti.Length - 2) + ".";
                // Quorum is met only for a 5-member list with at least 3 present, or a 3-member
                // list with at least 2 present. Any other list size, such as 4, always produces
                // the "not legally met" statement.
                if ((clbCC.Items.Count == 5 && clbCC.CheckedItems.Count>=3) || (clbCC.Items.Count == 3 && clbCC.CheckedItems.Count >= 2) )
                    constatare = Globals.DosarPracticianCurent.StatutPractician + "ul judiciar constată că ședința comitetului creditorilor este legal întrunită, motiv pentru care se trece la discutarea problemelor aflate pe " + 
                                    "ordinea de zi în ordinea menționată în convocator.";
                else
                {
                    constatare = Globals.DosarPracticianCurent.StatutPractician + "ul judiciar constată că ședința comitetului creditorilor nu este legal întrunită, ";
                    if (clbCC.CheckedItems.Count == 0) 
                        constatare += "nefiind prezent nici un creditor.";
                    else 
                        constatare += "nefiind întrunită majoritatea creditorilor.";
                }
                // The number of copies is 2 plus the number of members present (one for the
                // practitioner, one for the court file, one per member), e.g. 3 checked gives "5".
                nrExemplare = (2 + clbCC.CheckedItems.Count).ToString();
                // Agenda items follow the fixed checkbox order 1 to 5, whatever order they were
                // ticked in.
                List<string> lstPuncteOdg = new List<string>();
                if (checkBox1.Checked)
                    lstPuncteOdg.Add(checkBox1.Text);
                if (checkBox2.Checked)
                    lstPuncteOdg.Add(checkBox2.Text);
                if (checkBox3.Checked)
                    lstPuncteOdg.Add(checkBox3.Text);
                if (checkBox4.Checked)
                    lstPuncteOdg.Add(checkBox4.Text);
                if (checkBox5.Checked)
                    lstPuncteOdg.Add(checkBox5.Text);
                // The location names the practitioner, using the lowercased status plus a suffix,
                // unless the debtor's premises option is selected.
                string tipLocatie = Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar";
                if (radioButtonL2.Checked)
                    tipLocatie = "debitorului";
                ProcesVerbalCCDoc pv = new ProcesVerbalCCDoc(data, ora, tipLocatie, ofPresenti, lstCreditori, constatare, nrExemplare, lstPuncteOdg);
                // If generation fails, the form stays open so the user can try again.
                if (pv.DocumentGenerat) Close();
            }
            else
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Shared by Enter and MouseEnter, so both keyboard focus and hovering set the same help
        /// text.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control Me = (sender as Control);
            if (Me.Equals(dtpDataCC)) labelHelp.Text = "Data la care s-a întrunit comitetul creditorilor.";
            if (Me.Equals(radioButtonL1) || Me.Equals(radioButtonL2)) labelHelp.Text = "Locația unde s-a întrunit comitetul creditorilor.";
            if ((Me.Equals(checkBox1)) || (Me.Equals(checkBox2)) || (Me.Equals(checkBox3)) || (Me.Equals(checkBox4)) || Me.Equals(checkBox5))
                labelHelp.Text = "Punctele prezente pe ordinea de zi a comitetului creditorilor";
            if (Me.Equals(clbCC)) labelHelp.Text = "Participanții care au fost prezenți la întrunirea comitetului creditorilor.";
        }

        /// <summary>
        /// Leave and MouseLeave both clear the help, so moving the mouse off a focused control also
        /// blanks it.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// Never sets e.Cancel, so focus can always move on; the error state lives only in
        /// errorProvider1.
        /// </summary>
        private void dateTimePickerDataCC_Validating(object sender, CancelEventArgs e)
        {
            Validators.dateTimePicker_Hour(dtpDataCC, ref errorProvider1);
        }

    }
}
