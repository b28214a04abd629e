/*
 * Lets the user pick an envelope size and a recipient, either a Persoana or an Instanta record
 * from the search control, plus one of its addresses, then builds a GenerarePlicuriDoc from them
 * and saves the chosen size as a preference. The constructor fills the size list and preselects
 * the saved size. Choosing, adding or editing a recipient refills the address list. The two
 * Validating handlers set the ErrorProvider messages that buttonAccepta_Click checks before
 * building anything. labelHelp shows context help while a control has focus or the mouse.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    public partial class GenerarePlicuri : Form
    {
        Adresa adresa = new Adresa(null, null);

        public GenerarePlicuri()
        {
            InitializeComponent();
            cbFormat.Items.AddRange(Plic.GenereazaFormate());
            // Preselects the size whose Format equals the saved preference; if none matches,
            // nothing is selected and Accept later reports the missing size.
            foreach (Plic plic in cbFormat.Items)
                if (plic.Format == Entitati.Preferinte.PlicFormat)
                {
                    cbFormat.SelectedItem = plic;
                    break;
                }
            this.ActiveControl = ceDestinatar;
        }

        private void btnAdaugaPersoana_Click(object sender, EventArgs e)
        {
            AdaugaModificaPersoana ff = new AdaugaModificaPersoana();
            ff.ShowDialog();
            // The R3 tag "Persoana" is what the other handlers branch on, so a record built
            // without it would be ignored by edit, address loading and Accept.
            ceDestinatar.SelectedItem = new Record(ff.Persoana.Denumire, ff.Persoana.Id.ToString(), "Persoana", "", "");
            // The handler ignores its arguments, so passing null just refreshes the recipient's
            // error icon.
            ceDestinatar_Validating(null, null);
            // Addresses come straight from the dialog's Persoana object rather than being reloaded
            // by ID; the first one is preselected.
            cbAdresaDestinatar.Items.Clear();
            foreach (Adresa adresa in ff.Persoana.Adresa)
                cbAdresaDestinatar.Items.Add(adresa);
            if (cbAdresaDestinatar.Items.Count > 0) cbAdresaDestinatar.SelectedIndex = 0;
        }

        private void btnModificaPersoana_Click(object sender, EventArgs e)
        {
            if (ceDestinatar.SelectedItem != null)
            {
                Record r = (Record)ceDestinatar.SelectedItem;
                // An empty ID means the search text matched no stored entity, so no edit dialog
                // opens.
                if (r.ID != "")
                {
                    if (r.R3 == "Persoana")
                    {
                        AdaugaModificaPersoana ff = new AdaugaModificaPersoana();
                        ff.Persoana = new Persoana(r.ID);
                        ff.Modifica = true;
                        ff.ShowDialog();
                        // Re-selecting and calling ceDestinatar_EntitateSelectata reloads the
                        // person by ID, so edited addresses replace the old list.
                        ceDestinatar.SelectedItem = new Record(ff.Persoana.Denumire, ff.Persoana.Id.ToString(), "Persoana", "", "");
                        ceDestinatar_EntitateSelectata();
                    }
                    if (r.R3 == "Instanta")
                    {
                        Instanta instanta = new Instanta(int.Parse(r.ID));
                        Preferinte pref = new Preferinte(TabPreferinte.Instante, instanta);
                        pref.ShowDialog();
                        // Reloaded after the preferences dialog so edits made there reach the
                        // displayed name and address.
                        instanta = new Instanta(int.Parse(r.ID));
                        ceDestinatar.SelectedItem = new Record(instanta.Denumire, instanta.Id.ToString(), "Instanta", "", "");
                        ceDestinatar_EntitateSelectata();
                    }
                }
            }
            else MessageBox.Show("Nu a fost selectată nicio persoană care să fie modificată.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
       }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // Both validators run first so the ErrorProvider holds current messages; generation
            // proceeds only when eroriValidatori returns false.
            ceDestinatar_Validating(null, null);
            cbAdresaDestinatar_Validating(null, null);
            if (!Validators.eroriValidatori(ep1, ceDestinatar, cbAdresaDestinatar))
            {
                Plic plic = (Plic)cbFormat.SelectedItem;
                if (plic == null)
                {
                    MessageBox.Show("Nu a fost selectat niciun format de plic.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                Record r = (Record)ceDestinatar.SelectedItem;
                if (r.R3 == "Persoana")
                {
                    Persoana p = new Persoana(r.ID);
                    // For a Persoana the address chosen in the combo is used.
                    GenerarePlicuriDoc plicDoc = new GenerarePlicuriDoc(plic, p.Denumire, (Adresa)cbAdresaDestinatar.SelectedItem);
                }
                if (r.R3 == "Instanta")
                {
                    Instanta i = new Instanta(int.Parse(r.ID));
                    // For an Instanta its own stored Adresa is used, whatever the combo shows.
                    GenerarePlicuriDoc plicDoc = new GenerarePlicuriDoc(plic, i.Denumire, i.Adresa);
                }
                // Persisting the size makes the next opening of this dialog preselect it.
                Entitati.Preferinte.PlicFormat = plic.Format;
                Entitati.Preferinte.Update();
                Close();
            }
        }

        private void ceDestinatar_EntitateSelectata()
        {
            Record r = (Record)ceDestinatar.SelectedItem;
            // Cleared first so a previous recipient's addresses never remain; with an empty ID the
            // list stays empty and the address validator then reports it.
            cbAdresaDestinatar.Items.Clear();
            if (r.ID != "")
            {
                if (r.R3 == "Persoana")
                {
                    Persoana p = new Persoana(r.ID);
                    foreach (Adresa a in p.Adresa)
                        cbAdresaDestinatar.Items.Add(a);
                }
                if (r.R3 == "Instanta")
                {
                    Instanta i = new Instanta(int.Parse(r.ID));
                    cbAdresaDestinatar.Items.Add(i.Adresa);
                }
                this.ActiveControl = cbAdresaDestinatar;
            }
            // The first address is preselected, so a single-address recipient needs no further
            // choice.
            if (cbAdresaDestinatar.Items.Count > 0) cbAdresaDestinatar.SelectedIndex = 0;
        }

        #region EVENIMENTE "CustomControl"

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control ctrl = sender as Control;
            // Each check is independent; since the controls are distinct, at most one sets the
            // text, and any other sender leaves it empty.
            if (ctrl.Equals(cbFormat)) labelHelp.Text = "Formatul în care se va genera plicul.";
            if (ctrl.Equals(ceDestinatar)) labelHelp.Text = "Destinatatarul corespondenței, trebuie ales din sugestiile oferite de program." +
                Environment.NewLine + "Dacă persoana căutată nu a fost înregistrată în program, atunci aceasta se poate adăuga folosind butonul alăturat \"+\"." +
                Environment.NewLine + "Dacă persoana selectată conține unele date care se doresc modificate, această operațiune se poate efectua cu butonul alăturat \"Modifică\".";
            if (ctrl.Equals(btnAdaugaPersoana)) labelHelp.Text = "Adaugă o nouă persoană în baza de date.";
            if (ctrl.Equals(btnModificaPersoana)) labelHelp.Text = "Modifică persoana selectată.";
            if (ctrl.Equals(cbAdresaDestinatar)) labelHelp.Text = "Adresa destinatarului, ale cărei elemente trebuiesc să fie separate individual pentru a se putea completa corect plicul.";
         }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        private void ceDestinatar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A record of five empty strings counts as no selection, relying on Record's equality
            // comparison.
            if (ceDestinatar.SelectedItem.Equals(new Record("", "", "", "", "")))
                ep1.SetError(ceDestinatar, "Nu a fost selectat niciun destinatar dintre persoanele înregistrate în program.");
            else
                ep1.SetError(ceDestinatar, "");
        }

        private void cbAdresaDestinatar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The empty-list check comes first because an empty list also has SelectedIndex -1 and
            // would otherwise get the less specific message.
            if (cbAdresaDestinatar.Items.Count == 0)
                ep1.SetError(cbAdresaDestinatar, "Pentru persoana selectată nu a fost desemnată nicio adresă. Corectați problema prin click pe butonul \"Modifică\" din dreapta sus.");
            else if(cbAdresaDestinatar.SelectedIndex == -1)
                ep1.SetError(cbAdresaDestinatar, "Nu a fost selectată nicio adresă din cele disponibile.");
            else
                ep1.SetError(cbAdresaDestinatar, "");
        }
        #endregion
    }
}
