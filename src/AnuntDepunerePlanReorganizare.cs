/*
 * Collects the details for a notice about a filed reorganization plan and passes them to
 * AnuntDepunerePlanReorganizareDoc. On load, the creditor list is filled from the current case.
 * The accept handler re-checks the meeting date and turns the radio-button choices into Romanian
 * phrases. It closes the form only when the document object reports that it was generated. The
 * shared enter and leave handlers swap the help text in the side panel.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;

#endregion

namespace BravaZo
{
    public partial class AnuntDepunerePlanReorganizare : Form
    {
        public AnuntDepunerePlanReorganizare()
        {
            InitializeComponent();
        }
        
        private void AnuntDepunerePlanReorganizare_Load(object sender, EventArgs e)
        {
            // Sets the time portion to 00:00 and keeps the picker's current date.
            dtpDataAC.Value = dtpDataAC.Value.Date + new TimeSpan(0,0,0);

            // A creditor qualifies only with a preliminary-table claim holding an item whose
            // accepted amount is above zero; the name is added once per such item, so duplicates
            // are expected.
            var creditori = new List<string>();
            foreach (var cc in Globals.DosarPracticianCurent.CereriDeCreante)
            {
                if (cc.Tabel == CerereDeCreanta.EnumTabel.Preliminar)
                {
                    foreach (var ca in cc.CreanteAcceptate)
                    {
                        foreach (var ct in ca.CreanteTD)
                        {
                            if (ct.SumaAcceptata > 0)
                            {
                                creditori.Add(cc.Creditor.Denumire);
                            }
                        }
                    }
                }
            }

            // Removes repeats and sorts by default string order, e.g. ["B","A","B"] becomes
            // ["A","B"].
            creditori = creditori.Distinct().OrderBy(i => i).ToList();
            clbCreditori.Items.AddRange(creditori.ToArray());
        }

        private void dateTimePickerDataAC_Validating(object sender, CancelEventArgs e)
        {
            // btnAccepta_Click decides from the error text left on dtpDataAC after this call.
            Validators.dateTimePicker_Hour(dtpDataAC, ref errorProvider1);
        }

        private void radioButtonCreditor_CheckedChanged(object sender, EventArgs e)
        {
            // The creditor list is usable only while "creditor" is the chosen filer; checks
            // already made stay in place when it is disabled.
            label4.Enabled = clbCreditori.Enabled = rbCreditor.Checked;
        }

        private void checkedListBoxCreditori_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Unchecks every other item so at most one creditor is checked; ItemCheck fires before
            // the clicked item changes, so the clicked item still takes its new state.
            for (int x = 0; x < clbCreditori.Items.Count; x++)
                if (x != e.Index)
                    clbCreditori.SetItemChecked(x, false);
        }

        private void btnAccepta_Click(object sender, EventArgs e)
        {
            // Runs the date check directly so the error state is current before the text is built.
            dateTimePickerDataAC_Validating(sender, new CancelEventArgs());
            if (errorProvider1.GetError(dtpDataAC).Length == 0)
            {
                string dataAC = dtpDataAC.Value.ToString("dd.MM.yyyy");
                string oraAC = dtpDataAC.Value.ToString("HH:mm");
                // These defaults match the radio buttons checked at design time (1 an,
                // administrator's seat, debitor); the conditions below override them.
                string durataPlan = "următorul an";
                string cine = "debitorul " + Globals.DosarPracticianCurent.Debitor.Denumire;
                string locatie = "sediul administratorului judiciar";
                if (rbLd.Checked) locatie = "sediul debitorului";
                if (rbLt.Checked) locatie = "sediul Tribunalului " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireFaraTip;
                if (rb2ani.Checked) durataPlan = "următorii 2 ani";
                if (rb3ani.Checked) durataPlan = "următorii 3 ani";

                if (rbAdministrator.Checked)
                    cine = "administratorul judiciar";

                if (rbCreditor.Checked)
                {
                    cine = "creditorul ";
                    // Uses the checked item; with none checked the text stays "creditorul "
                    // with no name.
                    if (clbCreditori.Items.Count > 0 && clbCreditori.CheckedItems.Count > 0)
                        cine += clbCreditori.CheckedItems[0].ToString();
                }

                AnuntDepunerePlanReorganizareDoc doc = new AnuntDepunerePlanReorganizareDoc(cine, durataPlan, dataAC, oraAC, locatie);
                // If nothing was generated, the form stays open so the user can try again.
                if (doc.DocumentGenerat) Close();
            }
            else
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            // The sender is matched by reference against each input; a control not listed leaves
            // the help text empty.
            Control control = sender as Control;
            if (control.Equals(dtpDataAC)) labelHelp.Text = "Data și ora la care va avea loc adunarea creditorilor în care se va vota planul de reorganizare.";
            if ((control.Equals(rbLa)) || (control.Equals(rbLd)) || (control.Equals(rbLt))) labelHelp.Text = "Locația unde se va desfășura adunarea creditorilor în care se va vota planul de reorganizare.";
            if (((control.Equals(rb1an)) || (control.Equals(rb2ani))) || (control.Equals(rb3ani))) labelHelp.Text = "Durata planului de reorganizare depus.";
            if (((control.Equals(rbDebitor)) || (control.Equals(rbCreditor))) || (control.Equals(rbAdministrator))) labelHelp.Text = "Persoana care a depus planul de reorganizare.";
            if (control.Equals(clbCreditori)) labelHelp.Text = "Creditorul care a depus planul de reorganizare.";
        }
    }
}
