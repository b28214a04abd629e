/*
 * Manages the court panels of the court chosen in ceInstanta, as part of the preferences form. The
 * left grid lists the panels, and each row holds the entity object in its dgvcComplet cell. A
 * group box is used to add or edit a panel, a panel can be deleted only when it has no cases, and
 * the merge button switches the right grid between two uses. In normal mode the right grid shows
 * the selected panel's cases. In merge mode it lists the other panels, and MergeWith is called on
 * each one picked with the left selection as argument. Changes go through the entities' Update,
 * Delete and MergeWith calls, and the left grid is then reloaded from the court.
 */
using System;
using System.Windows.Forms;

namespace BravaZo
{
    public partial class Preferinte : Form
    {
        /// <summary>
        /// The right grid must have no rows before a delete. In normal mode that grid holds the
        /// selected panel's cases. The entity is deleted first, and only then is its grid row
        /// removed.
        /// </summary>
        private void btnEliminaComplet_Click(object sender, EventArgs e)
        {
            if (dgvInstantaComplete.SelectedRows.Count == 1)
            {
                // Se poate elimina doar un complet fara dosare asociate
                if (dgvCompletDosare.Rows.Count == 0)
                {
                    ((Entitati.CompletDeJudecata)dgvInstantaComplete.SelectedRows[0].Cells["dgvcComplet"].Value).Delete();
                    // The row index is read from the selection again, because the row still exists
                    // until this call.
                    dgvInstantaComplete.Rows.RemoveAt(dgvInstantaComplete.SelectedRows[0].Index);

                    // If the edit box is open, the cancel handler closes it and gives the grid its
                    // height back.
                    if (gbComplet.Visible)
                        btnRenuntaAMComplet_Click(new object(), new EventArgs());
                }
                else
                {
                    MessageBox.Show("Completul poate fi eliminat doar dacă nu sunt dosare asociate acestuia." + Environment.NewLine + Environment.NewLine +
                                    "Dacă sunt mai multe înregistrări care fac referire la același complet, se poate folosi funcția \"Contopește\" pentru a rămâne cu o singură înregistrare.",
                                    "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Nu a fost selectat niciun complet.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// btnMergeComplet.Tag holds the current mode. Renunta means merge mode is active, so a
        /// click cancels it. Any other value, such as Modifica, means the click enters merge mode.
        /// </summary>
        private void btnMergeComplet_Click(object sender, EventArgs e)
        {
            TipOperatii operatie = (TipOperatii)btnMergeComplet.Tag;

            if (operatie == TipOperatii.Renunta)
            {
                // The grid is cleared here because in merge mode it held panels, and it is about
                // to show cases again.
                dgvCompletDosare.Rows.Clear();

                // Folosim coloana DreapataDosare corespunzatoare Dosarelor existente
                dgvCompletDosare.Columns[0].HeaderText = "Dosare existente la completul selectat";

                // Aratam dosarele care sunt asociate completului selectat in lista din dreapta
                dgvCompletDosare.Visible = true;

                // Ascundem butonul de acceptare
                btnAcceptaMergeComplet.Visible = false;

                // Afisam butoanele aferente etapei 1
                btnAdaugaComplet.Visible = true;
                btnModificaComplet.Visible = true;
                btnEliminaComplet.Visible = true;

                // Schimbam imaginea butonului
                btnMergeComplet.Image = BravaZo.Properties.Resources.arrow_merge;
                // Setting the Tag to Modifica makes the next click enter merge mode again.
                btnMergeComplet.Tag = TipOperatii.Modifica;

                lblIndicatie1.Visible = false;
                lblIndicatie2.Visible = false;

                // The right grid was just emptied, so the selected panel's cases are loaded again.
                if (dgvInstantaComplete.SelectedRows.Count == 1)
                    IncarcaDosareComplet((Entitati.CompletDeJudecata)dgvInstantaComplete.SelectedRows[0].Cells["dgvcComplet"].Value);

                // The handler detached when merge mode was entered is attached again here. The -=
                // and += must stay paired, or double clicks would fire the handler twice or not at
                // all.
                dgvInstantaComplete.CellDoubleClick += new DataGridViewCellEventHandler(dgvInstantaComplete_CellDoubleClick);
            }
            else
            {
                // Merge mode opens whenever the left grid has at least one row.
                if (dgvInstantaComplete.Rows.Count != 0)
                {
                    // Ascundem lista din dreapta
                    dgvCompletDosare.Visible = false;

                    // Ascundem butoanele aferente etapei 1
                    btnAdaugaComplet.Visible = false;
                    btnModificaComplet.Visible = false;
                    btnEliminaComplet.Visible = false;

                    // Schimbam imaginea butonului
                    btnMergeComplet.Image = BravaZo.Properties.Resources.renunta;
                    btnMergeComplet.Tag = TipOperatii.Renunta;

                    // This closes any open edit box before merging, so an add or edit is not left
                    // half done.
                    ResetComplet();
                    lblIndicatie1.Visible = true;

                    // Double clicks on the left grid are ignored while merging, because the left
                    // grid then only picks the target panel.
                    dgvInstantaComplete.CellDoubleClick -= new DataGridViewCellEventHandler(dgvInstantaComplete_CellDoubleClick);

                    // If a left row is already selected, the other panels are listed on the right
                    // at once.
                    if (dgvInstantaComplete.SelectedRows.Count != 0)
                        IncarcaCompleteDreapta();
                }
                else
                {
                    MessageBox.Show("Nu există niciun complet care să poată fi contopit." + Environment.NewLine + Environment.NewLine +
                                    "Selectați o instanță la care să fie definite cel puțin două complete.",
                                    "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void btnAcceptaAMComplet_Click(object sender, EventArgs e)
        {
            // A fresh entity is used when adding. In edit mode the group box title contains
            // "Modifică", and the entity stored in tbDenumireComplet.Tag is reused, so Update
            // writes to the existing record.
            Entitati.CompletDeJudecata complet = new Entitati.CompletDeJudecata(null, null);
            if (gbComplet.Text.Contains("Modifică"))
                complet = (Entitati.CompletDeJudecata)tbDenumireComplet.Tag;

            // At least one of the name or judge fields must be non-blank after trimming. For
            // example, a name of "  " and an empty judge gives 0 + 0, which shows the message. The
            // stored values themselves are not trimmed.
            if (tbDenumireComplet.Text.Trim().Length + tbJudecatorComplet.Text.Trim().Length > 0)
            {
                // The cast assumes ceInstanta has an Instanta selected.
                complet.InstantaId = ((Entitati.Instanta)ceInstanta.SelectedItem).Id;
                complet.Denumire = tbDenumireComplet.Text;
                complet.Judecator = tbJudecatorComplet.Text;
                complet.Ora = dtpOraComplet.Text;
                complet.Update();

                // The grid is reloaded before the reset so the new or edited values appear.
                IncarcaComplete();
                ResetComplet();
            }
            else
            {
                MessageBox.Show("Trebuie completat fie câmpul Denumire, fie câmpul Judecător, pentru a putea adăuga/modifica un complet.",
                                "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnRenuntaAMComplet_Click(object sender, EventArgs e)
        {
            // The grid grows without checking visibility, so callers must only call this while the
            // box is shown, as the check before the call in the delete handler does.
            dgvInstantaComplete.Height += gbComplet.Height + 6;
            tbDenumireComplet.Clear();
            tbDenumireComplet.Tag = null;
            tbJudecatorComplet.Clear();
            dtpOraComplet.Text = "00:00";
            ep1.Clear();
            gbComplet.Text = "Adaugă complet";
            gbComplet.Visible = false;
        }

        /// <summary>
        /// This does the same work as the cancel handler, but it grows the grid only if the box is
        /// visible. Repeated calls therefore never keep enlarging the grid.
        /// </summary>
        private void ResetComplet()
        {
            if (gbComplet.Visible)
                dgvInstantaComplete.Height += gbComplet.Height + 6;
            tbDenumireComplet.Clear();
            tbDenumireComplet.Tag = null;
            tbJudecatorComplet.Clear();
            dtpOraComplet.Text = "00:00";
            ep1.Clear();
            gbComplet.Text = "Adaugă complet";
            gbComplet.Visible = false;
        }

        /// <summary>
        /// The left grid is rebuilt from Entitati.Instanta.GetCompleteByInstanta. Each row stores
        /// the entity plus its name, judge and time. The right grid is emptied because no panel is
        /// selected afterwards.
        /// </summary>
        private void IncarcaComplete()
        {
            if (ceInstanta.SelectedItem != null && !((Entitati.Instanta)ceInstanta.SelectedItem).IsNull())
            {
                dgvInstantaComplete.Rows.Clear();

                // Incarca completele instantei
                Entitati.CompletDeJudecata[] completeInstanta = Entitati.Instanta.GetCompleteByInstanta((Entitati.Instanta)ceInstanta.SelectedItem);
                foreach (Entitati.CompletDeJudecata instCompl in completeInstanta)
                {
                    dgvInstantaComplete.Rows.Add();
                    // This is the index of the row just added at the end.
                    Int32 rIndex = dgvInstantaComplete.Rows.Count - 1;

                    dgvInstantaComplete.Rows[rIndex].Cells["dgvcComplet"].Value = instCompl;
                    dgvInstantaComplete.Rows[rIndex].Cells["dgvcCompletDenumire"].Value = instCompl.Denumire;
                    dgvInstantaComplete.Rows[rIndex].Cells["dgvcCompletJudecator"].Value = instCompl.Judecator;
                    dgvInstantaComplete.Rows[rIndex].Cells["dgvcCompletOra"].Value = instCompl.Ora;
                }

                dgvInstantaComplete.ClearSelection();
                // Nor is a cell current, so a click on the first row also enters a cell and loads its cases.
                dgvInstantaComplete.CurrentCell = null;
                dgvCompletDosare.Rows.Clear();

                // With no panels left there is nothing to edit, so the edit box is closed.
                if (completeInstanta.Length == 0)
                    ResetComplet();
            }
            else
            {
                // When no real court is selected, both grids are left empty.
                dgvInstantaComplete.Rows.Clear();
                dgvCompletDosare.Rows.Clear();
            }
        }

        /// <summary>
        /// The right grid is filled with every left row that is not selected, so a panel can never
        /// be merged with itself. For example, with left rows A, B and C and B selected, the right
        /// grid shows A and C.
        /// </summary>
        private void IncarcaCompleteDreapta()
        {
            if (ceInstanta.SelectedItem != null && !((Entitati.Instanta)ceInstanta.SelectedItem).IsNull())
            {
                dgvCompletDosare.Columns[0].HeaderText = "Complete";
                dgvCompletDosare.Rows.Clear();
                lblIndicatie2.Visible = true;
                dgvCompletDosare.Visible = true;
                btnAcceptaMergeComplet.Visible = true;

                // Incarca completele ei
                foreach (DataGridViewRow dgvr in dgvInstantaComplete.Rows)
                {
                    if (!dgvr.Selected)
                    {
                        dgvCompletDosare.Rows.Add();
                        Int32 rIndex = dgvCompletDosare.Rows.Count - 1;

                        dgvCompletDosare.Rows[rIndex].Cells["dgvcDosare"].Value = (Entitati.CompletDeJudecata)dgvr.Cells["dgvcComplet"].Value;
                    }
                }

                // Nothing is preselected on the right, so the user has to choose the panels to
                // merge.
                dgvCompletDosare.ClearSelection();
            }
        }

        private void btnAcceptaMergeComplet_Click(object sender, EventArgs e)
        {
            // Daca completul stanga selectat si minim un complet dreapta selectat
            if (dgvInstantaComplete.SelectedRows.Count == 1 && dgvCompletDosare.SelectedRows.Count >= 1)
            {
                // Luam selectia si completul
                Entitati.CompletDeJudecata completMerge = (Entitati.CompletDeJudecata)dgvInstantaComplete.SelectedRows[0].Cells["dgvcComplet"].Value;

                // Contopim fiecare complet in parte
                foreach (DataGridViewRow dgvr in dgvCompletDosare.SelectedRows)
                {
                    // This is the entity placed in the cell by IncarcaCompleteDreapta.
                    Entitati.CompletDeJudecata completDreapta = (Entitati.CompletDeJudecata)dgvr.Cells["dgvcDosare"].Value;
                    completDreapta.MergeWith(completMerge);
                }

                // Apasam renunta
                btnMergeComplet_Click(new object(), new EventArgs());

                // Incarcam completele
                IncarcaComplete();
            }
            else
            {
                MessageBox.Show("Pentru a putea realiza acțiunea este necesară selectarea unui complet din partea stângă și a cel puțin unuia din partea dreaptă.",
                                "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The address, schedule and phone fields are copied into the selected court. The address
        /// is saved with its own Update, and then the court is saved. Schedule and phone are
        /// trimmed, but the address is taken as it stands.
        /// </summary>
        private void SalveazaDetaliiInstanta()
        {
            if (ceInstanta.SelectedItem != null && !((Entitati.Instanta)ceInstanta.SelectedItem).IsNull())
            {
                Entitati.Instanta instanta = (Entitati.Instanta)ceInstanta.SelectedItem;
                instanta.Adresa = tbaInstantaAdresa.Adresa;
                instanta.Program = tbInstantaProgram.Text.Trim();
                instanta.Telefon = tbInstantaTelefon.Text.Trim();
                instanta.Adresa.Update();
                instanta.Update();
            }
        }

        private void Preferinte_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the tab that is selected when the form closes has its details saved here.
            if (tabControlPreferinte.SelectedTab == tabPageCabinetSocietate)
            {
                SalveazaDetaliiSocietate();
            }
            if (tabControlPreferinte.SelectedTab == tabPageInstanteJudecatori)
            {
                SalveazaDetaliiInstanta();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
