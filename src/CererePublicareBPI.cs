/*
 * Collects the details of a request to publish a document in BPI and hands them to
 * CererePublicareBPIDoc, which generates the request. The constructor presets the case from
 * Globals.DosarPracticianCurent and fills the representative and ORC lists, and Load restores the
 * saved county and delivery method from Preferinte. The field dp holds the chosen case and is
 * replaced whenever a case is picked in the search control. On accept, all four validators fill
 * ep1, the errors are checked, preferences are saved, and the dialog closes only if the document
 * reports it was generated.
 */
using System;
using System.Collections.Generic;
using BravaZo.Entitati;
using System.Windows.Forms;
using System.ComponentModel;
using BravaZo.CustomControls;
using System.Linq;

namespace BravaZo
{
    public partial class CererePublicareBPI : Form
    {
        /// <summary>
        /// Case passed to the generated document; stays null when there is no current case and none
        /// has been picked yet.
        /// </summary>
        DosarPractician dp;

        public CererePublicareBPI()
        {
            InitializeComponent();

            // With a current case, the search control gets a Record of debtor name and case id,
            // and focus goes straight to the name field.
            if (Globals.DosarPracticianCurent != null)
            {
                this.ceDosarPractician.SelectedItem = new Record(Globals.DosarPracticianCurent.Debitor.Denumire, Globals.DosarPracticianCurent.Id.ToString(), "", "", "");
                dp = Globals.DosarPracticianCurent;

                this.tbDenumire.Select();
            }

            // Practitioner and BPI representative names are merged without duplicates and sorted;
            // e.g. practitioners "B","A" and representatives "A","C" give "A","B","C".
            List<string> cautareDePractician = new List<string>();

            foreach (Practician p in Societate.Practicieni)
                if (!cautareDePractician.Contains(p.Nume)) cautareDePractician.Add(p.Nume);

            foreach (ReprezentantBPI reprezentant in Societate.ReprezentantiBPI)
                if (!cautareDePractician.Contains(reprezentant.Nume)) cautareDePractician.Add(reprezentant.Nume);

            cautareDePractician.Sort();
            this.cbReprezentant.Items.AddRange(cautareDePractician.ToArray());

            // A dedicated BPI representative takes precedence over the case's practitioner;
            // selecting by name works because those same names were added above, and with neither,
            // nothing is selected.
            if (Societate.ReprezentantiBPI.Count > 0)
                this.cbReprezentant.SelectedItem = Societate.ReprezentantiBPI[0].Nume;
            else if (dp != null) this.cbReprezentant.SelectedItem = dp.Practician.Nume;

            this.cbORC.Items.AddRange(Globals.judete);
        }

        private void CererePublicareBPI_Load(object sender, EventArgs e)
        {
            // An empty saved county falls back to "ALBA".
            if (String.IsNullOrEmpty(Entitati.Preferinte.CerereBPIJudet)) this.cbORC.Text = "ALBA";
            else this.cbORC.Text = Entitati.Preferinte.CerereBPIJudet;

            // These strings are the ones btnAccepta_Click stores, and any other value falls back
            // to post.
            switch (Entitati.Preferinte.CerereBPITransmitereDovezi)
            {
                case "poștă": this.rbPosta.Checked = true; break;
                case "fax": this.rbFax.Checked = true; break;
                case "e-mail": this.rbEmail.Checked = true; break;
                case "sediu": this.rbSediu.Checked = true; break;
                default: this.rbPosta.Checked = true; break;
            }
        }

        private void ceDosarPractician_EntitateSelectata()
        {
            // Rebuilds dp from the picked Record's ID, then applies the same representative rule
            // as the constructor; dp is never null here, so no check is needed.
            dp = new DosarPractician(((Record)ceDosarPractician.SelectedItem).ID);
            if (Societate.ReprezentantiBPI.Count > 0)
                this.cbReprezentant.SelectedItem = Societate.ReprezentantiBPI[0].Nume;
            else this.cbReprezentant.SelectedItem = dp.Practician.Nume;

            // Opens the type list so entry continues there; closing it moves focus on to the name
            // field.
            this.cbTipDocument.Focus();
            this.cbTipDocument.DroppedDown = true;
        }

        private void cbTipDocument_DropDownClosed(object sender, EventArgs e)
        {
            this.tbDenumire.Focus();
        }

        private void tbDenumire_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is swallowed so the multiline box gets no line breaks, and Ctrl+A is handled
            // here to select all text.
            if (e.KeyCode == Keys.Enter) { e.Handled = e.SuppressKeyPress = true; }
            if (e.KeyData == (Keys.A | Keys.Control)) { this.tbDenumire.SelectAll(); e.Handled = e.SuppressKeyPress = true; }
        }

        private void tbDenumire_Validating(object sender, CancelEventArgs e)
        {
            // Only ep1 is set and e.Cancel is left alone, so focus can always leave; errors are
            // collected later from ep1.
            Validators.textBox_Empty(ref tbDenumire, ref ep1);
        }

        private void tbNrInreg_Validating(object sender, CancelEventArgs e)
        {
            Validators.textBox_Empty(ref tbNrInreg, ref ep1);
        }

        private void control_Enter(object sender, EventArgs e)
        {
            // Cleared first so controls with no matching branch, such as rbSediu, show an empty
            // panel.
            this.labelHelp.Text = String.Empty;
            Control c = sender as Control;

            if (c.Equals(this.ceDosarPractician)) this.labelHelp.Text = "Debitorul pentru care urmează să se facă cererea de publicare.";
            if (c.Equals(this.cbReprezentant)) this.labelHelp.Text = "Reprezentantul societății de lichidare care solicită publicarea documentului în BPI." +
                Environment.NewLine + Environment.NewLine + "Implicit este selectat reprezentantul din dosar, " +
                "dar dacă din meniul Preferințe -> Cabinet/societate se adaugă un reprezentant separat în relația cu BPI, atunci acesta va fi selectat implicit.";
            if (c.Equals(this.cbTipDocument)) this.labelHelp.Text = "Tipul documentului ce urmează a fi publicat.";
            if (c.Equals(this.tbDenumire)) this.labelHelp.Text = "Denumirea documentului ce urmează a fi publicat.";
            if (c.Equals(this.tbNrInreg)) this.labelHelp.Text = "Numărul de înregistrare al documentului ce urmează a fi publicat.";
            if (c.Equals(this.nudNrFile)) this.labelHelp.Text = "Numărul de file al documentului ce urmează a fi publicat.";
            if (c.Equals(this.cbORC)) this.labelHelp.Text = "Oficiul Registrului Comerțului la care se depune cererea.";
            if (c.Equals(this.rbNormal) || c.Equals(this.rbUrgenta)) this.labelHelp.Text = "Regimul de publicare a documentului.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            this.labelHelp.Text = String.Empty;
        }

        #region butoane

        private void btnAccepta_Click(object sender, EventArgs e)
        {
            // Every field is validated here because the user may never have visited some of them;
            // the last two ignore their arguments, so null is passed, and all must run before ep1
            // is checked.
            tbDenumire_Validating(sender, new CancelEventArgs());
            tbNrInreg_Validating(sender, new CancelEventArgs());
            cbTipDocument_Validating(null, null);
            ceDosarPractician_Validating(null, null);

            if (!Validators.eroriValidatori(ep1, this.ceDosarPractician, this.cbTipDocument, this.tbDenumire, this.tbNrInreg))
            {
                Dictionary<string, string> dictionar = new Dictionary<string, string>();

                #region salvare Orc,transmitere dovezi

                // The county is saved before generation, so it persists even if the document is
                // not produced.
                Entitati.Preferinte.CerereBPIJudet = cbORC.Text;
                Entitati.Preferinte.Update();
                #endregion

                string reprezentant = this.cbReprezentant.Text;
                string tipDocument = this.cbTipDocument.Text;
                string denumire = this.tbDenumire.Text;
                string nrInreg = this.tbNrInreg.Text;
                string nrFile = this.nudNrFile.Value.ToString();
                string orc = this.cbORC.Text;
                string regimPublicare = this.rbNormal.Checked ? "normal" : "urgență";
                string transmitereDovezi = "";

                // Only one radio button in panel1 can be checked, so exactly one assignment
                // applies, with the same strings Load expects.
                if (rbPosta.Checked) transmitereDovezi = "poștă";
                if (rbFax.Checked) transmitereDovezi = "fax";
                if (rbEmail.Checked) transmitereDovezi = "e-mail";
                if (rbSediu.Checked) transmitereDovezi = "sediu";

                // Preferences are written only when the delivery method changed.
                if (Entitati.Preferinte.CerereBPITransmitereDovezi != transmitereDovezi)
                {
                    Entitati.Preferinte.CerereBPITransmitereDovezi = transmitereDovezi;
                    Entitati.Preferinte.Update();
                }

                CererePublicareBPIDoc cer = new CererePublicareBPIDoc(dp, reprezentant, tipDocument, denumire,
                    nrInreg, nrFile, orc, regimPublicare, transmitereDovezi);

                // If generation fails the dialog stays open, so the user can retry without
                // re-entering data.
                if (cer.DocumentGenerat) this.Close();
            }
            else MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        private void cbTipDocument_Validating(object sender, CancelEventArgs e)
        {
            // SelectedIndex -1 means no type was chosen in the drop-down list.
            if (this.cbTipDocument.SelectedIndex == -1) ep1.SetError(cbTipDocument, "Nu a fost selectat tipul documentului publicat.");
            else ep1.SetError(cbTipDocument, "");
        }

        private void ceDosarPractician_Validating(object sender, CancelEventArgs e)
        {
            // A Record with all fields empty counts as no debtor selected.
            if (((Record)ceDosarPractician.SelectedItem).Equals(new Record("", "", "", "", "")))
                ep1.SetError(ceDosarPractician, "Nu a fost selectat debitorul pentru care se publică documentul.");
            else ep1.SetError(ceDosarPractician, "");
        }
    }
}
