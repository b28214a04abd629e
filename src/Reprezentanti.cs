/*
 * Lists the current debtor's representatives in a grid and edits one at a time in the upper group
 * box, saving each change straight to the entity objects. The editor's mode lives in two Tags:
 * buttonAcceptaAMReprezentant.Tag holds TipOperatii.Adauga or TipOperatii.Modifica, and
 * gbReprezentant.Tag holds the representative being modified. ModificaReprezentant fills the
 * editor from the selected grid row and switches to modify mode, and ResetReprezentant switches
 * back to add mode. The accept handler validates the fields, writes through Update, appends to the
 * debtor's list in add mode, then resets the editor and rebuilds the grid. Focus and mouse-hover
 * events on the inputs show context help in labelHelp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Runtime.InteropServices;
using BravaZo.Entitati;

namespace BravaZo
{
    public partial class Reprezentanti : Form
    {
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// The order matters: InitializeComponent must create the controls before they are used,
        /// and ResetReprezentant must set buttonAcceptaAMReprezentant.Tag before any control_Enter
        /// call casts it to TipOperatii.
        /// </summary>
        public Reprezentanti()
        {
            InitializeComponent();

            cePersoana.SelectedItem = new Persoana(null, null);
            // For a debtor whose name ends in "S.A.", the percentage label refers to shares
            // instead of social parts.
            if (Globals.DosarPracticianCurent.Debitor.Denumire.EndsWith("S.A.")) labelPS.Text = "% acțiuni";
            ResetReprezentant();
            IncarcaReprezentanti();
        }

        /// <summary>
        /// Rebuilds the grid from Globals.DosarPracticianCurent.Debitor.Reprezentanti. The hidden
        /// dgvcReprezentant column keeps the object itself, which the edit and delete handlers read
        /// back from CurrentRow. Selection is cleared at the end, so editing needs an explicit
        /// click on a row.
        /// </summary>
        private void IncarcaReprezentanti()
        {
            dgvReprezentanti.Rows.Clear();
            foreach (Reprezentant c in Globals.DosarPracticianCurent.Debitor.Reprezentanti)
            {
                dgvReprezentanti.Rows.Add();
                // AllowUserToAddRows is false, so there is no placeholder new row and the row just
                // added is always the last one.
                int i = dgvReprezentanti.RowCount - 1;
                dgvReprezentanti.Rows[i].Cells["dgvcReprezentant"].Value = c;
                dgvReprezentanti.Rows[i].Cells["dgvcPersoana"].Value = c.ToString();
                dgvReprezentanti.Rows[i].Cells["dgvcDataNastere"].Value = c.DataNastere;
                dgvReprezentanti.Rows[i].Cells["dgvcLocNastere"].Value = c.LocNastere;
                dgvReprezentanti.Rows[i].Cells["dgvcProcentPS"].Value = c.ProcentePS;
                dgvReprezentanti.Rows[i].Cells["dgvcAsociat"].Value = c.Asociat;
                dgvReprezentanti.Rows[i].Cells["dgvcAdministratorSocial"].Value = c.AdministratorSocial;
                dgvReprezentanti.Rows[i].Cells["dgvcAdministratorSpecial"].Value = c.AdministratorSpecial;
            }
            dgvReprezentanti.ClearSelection();
        }

        /// <summary>
        /// Called directly by the accept handler before the error check. A selected person with an
        /// empty Denumire counts as no selection, the same as null, and setting an empty error text
        /// clears the icon.
        /// </summary>
        private void cePersoana_Validating(object sender, CancelEventArgs e)
        {
            if (cePersoana.SelectedItem == null)
                ep1.SetError(cePersoana, "Nu a fost selectată nicio persoană");
            else if (((Persoana)cePersoana.SelectedItem).Denumire.Length == 0)
                ep1.SetError(cePersoana, "Nu a fost selectată nicio persoană");
            else
                ep1.SetError(cePersoana, string.Empty);
        }

        private void cePersoana_EntitateSelectata()
        {
            Persoana p = (Persoana)cePersoana.SelectedItem;
            textBoxDataNastere.Focus();
        }

        /// <summary>
        /// Opens the person dialog in natural-person mode. Whatever a.Persoana holds when the
        /// dialog closes becomes the selection, because the DialogResult is not checked.
        /// </summary>
        private void btnAdaugaPersoana_Click(object sender, EventArgs e)
        {
            AdaugaModificaPersoana a = new AdaugaModificaPersoana { PersoanaFizica = true };
            a.ShowDialog();
            cePersoana.SelectedItem = a.Persoana;
        }

        /// <summary>
        /// Sends the current selection to the same dialog in modify mode and selects whatever
        /// person the dialog returns.
        /// </summary>
        private void btnModificaPersoana_Click(object sender, EventArgs e)
        {
            AdaugaModificaPersoana a = new AdaugaModificaPersoana 
            { 
                Persoana = (Persoana)cePersoana.SelectedItem,
                Modifica = true
            };
            a.ShowDialog();
            cePersoana.SelectedItem = a.Persoana;
        }

        private void textBoxProcentPS_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            ep1.SetError(tb, ValideazaProcentPS(tb.Text));
        }

        /// <summary>
        /// Accepts an empty string, exactly "100", or one or two digits optionally followed by a
        /// comma or dot and exactly two decimals. For example, "5", "99.99" and "12,34" pass, while
        /// "12.3" and "100.00" fail. An empty return means no error.
        /// </summary>
        private string ValideazaProcentPS(string text)
        {
            if (!Regex.IsMatch(text, "^[0-9]{1,2}([,.][0-9]{2})?$") && !text.Equals(string.Empty) && !text.Equals("100"))
                return "Procentul trebuie să fie de forma 12 sau 12,34 sau 12.34";
            return string.Empty;
        }

        private void btnAcceptaAMReprezentant_Click(object sender, EventArgs e)
        {
            // Values are trimmed, and a comma in the percentage becomes a dot before validation.
            // This lets InvariantCulture parse the text, so "12,34" becomes "12.34" and then
            // 12.34m.
            textBoxDataNastere.Text = textBoxDataNastere.Text.Trim();
            textBoxLocNastere.Text = textBoxLocNastere.Text.Trim();
            textBoxProcentePS.Text = textBoxProcentePS.Text.Trim().Replace(',', '.');
            // Both checks run here because the error provider holds errors only for controls that
            // have been validated, and a field the user never focused would otherwise pass
            // unchecked.
            cePersoana_Validating(new object(), new CancelEventArgs());
            textBoxProcentPS_Validating(textBoxProcentePS, new CancelEventArgs());
            if (!Validators.eroriValidatori(ep1, cePersoana, textBoxProcentePS))
            {
                if ((TipOperatii)buttonAcceptaAMReprezentant.Tag == TipOperatii.Adauga)
                {
                    Persoana p = (Persoana) cePersoana.SelectedItem;
                    Reprezentant r = new Reprezentant(Globals.DosarPracticianCurent.Debitor.Id, p, null);
                    r.DataNastere = textBoxDataNastere.Text;
                    r.LocNastere = textBoxLocNastere.Text;
                    // An empty percentage is stored as 0. The new representative is saved with
                    // Update before it is added to the debtor's list.
                    r.ProcentePS = textBoxProcentePS.Text.Length == 0 ? 0 : Convert.ToDecimal(textBoxProcentePS.Text, CultureInfo.InvariantCulture);
                    r.Asociat = cbAsociat.Checked;
                    r.AdministratorSocial = cbAdministratorSocial.Checked;
                    r.AdministratorSpecial = cbAdministratorSpecial.Checked;
                    r.Update();
                    Globals.DosarPracticianCurent.Debitor.Reprezentanti.Add(r);
                }
                if ((TipOperatii)buttonAcceptaAMReprezentant.Tag == TipOperatii.Modifica)
                {
                    // Modify mode changes the object kept in gbReprezentant.Tag in place. The
                    // person chosen in cePersoana is not applied here, so only the detail fields
                    // change.
                    Reprezentant r = (Reprezentant)gbReprezentant.Tag;
                    r.DataNastere = textBoxDataNastere.Text;
                    r.LocNastere = textBoxLocNastere.Text;
                    r.ProcentePS = textBoxProcentePS.Text.Length == 0 ? 0 : Convert.ToDecimal(textBoxProcentePS.Text, CultureInfo.InvariantCulture);
                    r.Asociat = cbAsociat.Checked;
                    r.AdministratorSocial = cbAdministratorSocial.Checked;
                    r.AdministratorSpecial = cbAdministratorSpecial.Checked;
                    r.Update();
                }
                // Resetting and then reloading returns the editor to add mode and makes the grid
                // show the updated list, including values changed in place.
                ResetReprezentant();
                IncarcaReprezentanti();
            }
            else
            {
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonRenuntaAdaugareModificareReprezentant_Click(object sender, EventArgs e)
        {
            ResetReprezentant();
        }

        /// <summary>
        /// Returns the editor to add mode with empty fields. It also clears the error icons and the
        /// grid selection, so a following edit or delete needs a new row selection.
        /// </summary>
        private void ResetReprezentant()
        {
            gbReprezentant.Visible = true;
            gbReprezentant.Text = "Adaugă reprezentant";
            cePersoana.SelectedItem = new Persoana(null, null);
            textBoxDataNastere.Text = string.Empty;
            textBoxLocNastere.Text = string.Empty;
            textBoxProcentePS.Text = string.Empty;
            cbAsociat.Checked = cbAdministratorSocial.Checked = cbAdministratorSpecial.Checked = false;
            buttonAcceptaAMReprezentant.Tag = TipOperatii.Adauga;
            gbReprezentant.Tag = null;
            ep1.Clear();
            dgvReprezentanti.ClearSelection();
        }

        /// <summary>
        /// A double-click opens a row for editing only when a row is selected.
        /// </summary>
        private void dgvReprezentanti_DoubleClick(object sender, EventArgs e)
        {
            if (dgvReprezentanti.SelectedRows.Count != 0)
                buttonModificaReprezentant_Click(sender, e);
        }

        /// <summary>
        /// A left click on an empty area of the grid clears both the selection and CurrentCell, so
        /// the edit and delete buttons then report that nothing is selected.
        /// </summary>
        private void dgvReprezentanti_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hitTestInfo = dgvReprezentanti.HitTest(e.X, e.Y);
                if (hitTestInfo.Type == DataGridViewHitTestType.None)
                {
                    dgvReprezentanti.ClearSelection();
                    dgvReprezentanti.CurrentCell = null;
                }
            }
        }

        private void buttonAdaugaReprezentant_Click(object sender, EventArgs e)
        {
            AdaugaReprezentant();
        }

        private void buttonModificaReprezentant_Click(object sender, EventArgs e)
        {
            ModificaReprezentant();
        }

        /// <summary>
        /// Deletion removes the object from the debtor's list, calls Delete, and removes only the
        /// matching grid row, without rebuilding the grid.
        /// </summary>
        private void buttonEliminaReprezentant_Click(object sender, EventArgs e)
        {
            if (dgvReprezentanti.SelectedRows.Count == 0)
                MessageBox.Show("Nu a fost selectată nicio înregistrare.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                DialogResult result = MessageBox.Show("Vă rugăm să confirmați eliminarea reprezentantului.", "Eliminare reprezentant", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    Reprezentant r = (Reprezentant)dgvReprezentanti.CurrentRow.Cells["dgvcReprezentant"].Value;
                    Globals.DosarPracticianCurent.Debitor.Reprezentanti.Remove(r);
                    r.Delete();
                    dgvReprezentanti.Rows.RemoveAt(dgvReprezentanti.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// Adding needs no setup beyond putting the editor back into add mode with empty fields.
        /// </summary>
        private void AdaugaReprezentant()
        {
            ResetReprezentant();
        }

        /// <summary>
        /// Loads the representative from the current row into the editor and switches both Tags to
        /// modify mode.
        /// </summary>
        private void ModificaReprezentant()
        {
            ep1.Clear();
            if (dgvReprezentanti.SelectedRows.Count == 0)
                MessageBox.Show("Nu a fost selectată nicio înregistrare.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                Reprezentant r = (Reprezentant)dgvReprezentanti.CurrentRow.Cells["dgvcReprezentant"].Value;
                gbReprezentant.Text = "Modifică reprezentant";
                gbReprezentant.Tag = r;
                buttonAcceptaAMReprezentant.Tag = TipOperatii.Modifica;
                cePersoana.SelectedItem = r;
                textBoxDataNastere.Text = r.DataNastere;
                textBoxLocNastere.Text = r.LocNastere;
                // Trailing ".00" or ",00" is removed whichever decimal separator the current
                // culture prints, so a value printed as 25.00 shows as "25". A value of 100.00
                // becomes "100", which ValideazaProcentPS accepts.
                textBoxProcentePS.Text = r.ProcentePS.ToString().Replace(".00", "").Replace(",00", "");
                cbAsociat.Checked = r.Asociat;
                cbAdministratorSocial.Checked = r.AdministratorSocial;
                cbAdministratorSpecial.Checked = r.AdministratorSpecial;
            }
        }

        /// <summary>
        /// Shared by the Enter and MouseEnter events of several controls. The help text is cleared
        /// first, so a control with no matching case leaves labelHelp empty. The accept button's
        /// text depends on the current mode Tag.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control c = sender as Control;

            if (c.Equals(cePersoana)) labelHelp.Text = "Persoana care are rolul de reprezentant al debitorului.";
            if (c.Equals(textBoxDataNastere)) labelHelp.Text = "Se completează doar dacă e cazul.";
            if (c.Equals(textBoxLocNastere)) labelHelp.Text = "Se completează doar dacă e cazul.";
            if (c.Equals(textBoxProcentePS)) labelHelp.Text = "Câmpul se poate lăsa necompletat atunci când persoana introdusă nu este un " + Utilities.AsociatiActionari("asociat") + ".";
            if (c.Equals(buttonAcceptaAMReprezentant))
            {
                if ((TipOperatii)buttonAcceptaAMReprezentant.Tag == TipOperatii.Adauga)
                    labelHelp.Text = "Adaugă persoana în baza de date.";
                else
                    labelHelp.Text = "Efectuează modificările asupra persoanei curente.";
            }
            if (c.Equals(buttonRenuntaAdaugarePersoana)) labelHelp.Text = "Abandonează operațiunea curentă.";

            if (c.Equals(buttonAdaugaPersoana)) labelHelp.Text = "Adaugă o persoană nouă în baza de date.";
            if (c.Equals(buttonModificaPersoana)) labelHelp.Text = "Modifică informațiile corespunzătoare persoanei selectate.";
            if (c.Equals(buttonEliminaPersoana)) labelHelp.Text = "Elimină persoana selectată.";
        }
        /// <summary>
        /// Shared by the Leave and MouseLeave events, so the help disappears when focus or the
        /// pointer moves away.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// btnInchide is also the form's CancelButton with DialogResult Cancel, so the Escape key
        /// closes the form the same way.
        /// </summary>
        private void btnRenuntaModificareReprezentanti_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
