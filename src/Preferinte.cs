/*
 * Event handlers for the Preferinte form that edit the settings kept on Societate. These cover the
 * practitioner editor, procedural-seat addresses, BPI and SJAN representatives, header and footer
 * images, application users, task persons and court panels. Most sections follow one cycle: a list
 * or grid, buttons or keys that open an inline editor, and an accept step that saves the entity
 * through its own Update or Delete. After saving, the section usually calls Societate.Initialize
 * and then rebuilds its list from Societate. The editor knows whether it is adding or modifying
 * from either a control's Tag (null means add) or the words "Adaugă" and "Modifică" in a group box
 * title, so any handler that opens an editor must set that marker first.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Web.Services.Protocols;

using BravaZo.Entitati;

namespace BravaZo
{
    public partial class Preferinte : Form
    {
        //===========================================================================================================
        //PRACTICIENI
        //===========================================================================================================
        private void btnRenuntaAMPractician_Click(object sender, EventArgs e)
        {
            // Cancelling the practitioner editor replaces the practician field with an empty
            // Practician, so a later accept cannot save the half-edited object, and hides every
            // control of the inline editor.
            practician = new Practician();
            lblNumePractician.Visible = tbNumePractician.Visible = cbStatutPractician.Visible = btnAcceptaAMPractician.Visible = btnRenuntaAMPractician.Visible = false;
        }
        private void lbPracticieni_DoubleClick(object sender, EventArgs e)
        {
            // A double click on empty space leaves SelectedIndex at -1, so it must not open the
            // editor. The modify handler is reused with null arguments because it does not read
            // them.
            if (lbPracticieni.SelectedIndex != -1)
                btnModificaPractician_Click(null, null);
        }

        //===========================================================================================================
        //SEDII PROCESUALE
        //===========================================================================================================
        private void IncarcaSediiProcesuale()
        {
            // Rebuilds the list from Societate.SediiProcesuale and resets sediu_procesual, so no
            // handler keeps pointing at an Adresa from the old list.
            lbSediiProcesuale.Items.Clear();
            sediu_procesual = new Adresa();
            foreach (Adresa adresa in Societate.SediiProcesuale)
                lbSediiProcesuale.Items.Add(adresa);
        }

        /// <summary>
        /// The dialog fills the new address through the ref parameter. The address is then saved,
        /// and it joins the office's list only if it is not empty after editing. How the dialog was
        /// closed is never checked, so an address the user left empty is saved but not added.
        /// </summary>
        private void btnAdaugaSediuProcesual_Click(object sender, EventArgs e)
        {
            sediu_procesual = new Adresa();
            EditeazaAdresa ea = new EditeazaAdresa(ref sediu_procesual);
            ea.ShowDialog();

            sediu_procesual.Update();
            if (!sediu_procesual.IsNullOrEmpty())
            {
                // The address is added to the collection and Societate is saved afterwards, so the
                // list and the stored office stay in step before the list box is rebuilt from
                // them.
                Societate.SediiProcesuale.Add(sediu_procesual);
                Societate.Update();

                IncarcaSediiProcesuale();
            }
        }

        /// <summary>
        /// The button, the list double click and any other caller share ModificaSediuProcesual, so
        /// all of them apply the same selection check.
        /// </summary>
        private void btnModificaSediuProcesual_Click(object sender, EventArgs e)
        {
            ModificaSediuProcesual();
        }

        private void btnEliminaSediuProcesual_Click(object sender, EventArgs e)
        {
            EliminaSediuProcesual();
        }

        /// <summary>
        /// The Delete key removes a seat by the same path as the button, including its confirmation
        /// prompt.
        /// </summary>
        private void dgvSediiProcesuale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                EliminaSediuProcesual();
        }
        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, so nothing happens then.
        /// </summary>
        private void ModificaSediuProcesual()
        {
            if (lbSediiProcesuale.SelectedIndex > -1)
            {
                // The list item itself is edited in place. No copy is made, so any change shows up
                // in the object held by the list.
                sediu_procesual = (Adresa)lbSediiProcesuale.SelectedItem;
                EditeazaAdresa ea = new EditeazaAdresa(ref sediu_procesual);
                ea.ShowDialog();

                sediu_procesual.Update();
                // After the edited address is saved, Societate.Initialize runs before the list is
                // rebuilt, so the rebuilt list shows Societate's state after the save.
                Societate.Initialize();
                IncarcaSediiProcesuale();
            }
        }

        private void EliminaSediuProcesual()
        {
            // Exactly one selected item is required. With none selected the method quietly does
            // nothing, and the user only sees the OK/Cancel prompt below when a seat is chosen.
            if (lbSediiProcesuale.SelectedItems.Count == 1)
            {
                if (DialogResult.OK == MessageBox.Show("Înregistrarea selectată va fi eliminată din lista sediilor procesuale disponibile dar și din cadrul dosarelor care aveau setat acest sediu procesual. Confirmați acțiunea?", "Info", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                {
                    // The seat leaves the office's list first (sedii_procesuale points at the
                    // address), then the address is deleted as a seat, which detaches the cases.
                    Adresa sediu = (Adresa)lbSediiProcesuale.SelectedItem;
                    Societate.SediiProcesuale.Remove(sediu);
                    Societate.Update();
                    sediu.Delete(Adresa.EnumTipAdresa.SediuProcesual);
                    // The case open in the main window loses the seat too, so its next save and
                    // its documents no longer name the deleted address.
                    if (Globals.DosarPracticianCurent != null && Equals(Globals.DosarPracticianCurent.SediuProcesual.Id, sediu.Id))
                        Globals.DosarPracticianCurent.SediuProcesual = new Adresa();
                    // Runs after the seat was removed, the office saved and the address deleted,
                    // so the rebuilt list cannot show the deleted seat.
                    Societate.Initialize();
                    IncarcaSediiProcesuale();
                }
            }
        }

        /// <summary>
        /// A double click opens the same editor as the modify button.
        /// </summary>
        private void lbSediiProcesuale_DoubleClick(object sender, EventArgs e)
        {
            ModificaSediuProcesual();
        }

        //===========================================================================================================
        //REPREZENTATI BPI
        //===========================================================================================================
        private void IncarcaReprezentantiBPI()
        {
            // AddRange takes a snapshot array of Societate.ReprezentantiBPI, so later changes to
            // the collection only appear after the next reload.
            lbReprezentantiBPI.Items.Clear();
            lbReprezentantiBPI.Items.AddRange(Societate.ReprezentantiBPI.ToArray());
            lbReprezentantiBPI.ClearSelected();

            // Clearing the Tag puts the inline editor back in add mode, because
            // btnAcceptaAMBPI_Click treats a null Tag as "create a new representative".
            tbNumeBPI.Clear();
            tbNumeBPI.Tag = null;
        }

        private void btnAdaugaReprezentantBPI_Click(object sender, EventArgs e)
        {
            // The Tag is not touched here. Add mode relies on IncarcaReprezentantiBPI or
            // btnRenuntaAMBPI_Click having already set it to null.
            lblNumeBPI.Visible = tbNumeBPI.Visible = btnAcceptaAMBPI.Visible = btnRenuntaAMBPI.Visible = true;
            // Focus moves to the name box so the user can type straight away.
            ActiveControl = tbNumeBPI;
        }

        private void btnModificaReprezentantBPI_Click(object sender, EventArgs e)
        {
            // Nothing happens unless an item is selected.
            if (lbReprezentantiBPI.SelectedItem != null)
            {
                lblNumeBPI.Visible = tbNumeBPI.Visible = btnAcceptaAMBPI.Visible = btnRenuntaAMBPI.Visible = true;
                tbNumeBPI.Text = ((ReprezentantBPI)lbReprezentantiBPI.SelectedItem).Nume;
                // The selected object goes into the Tag, which switches the accept handler from
                // add to edit and tells it which object to change.
                tbNumeBPI.Tag = (ReprezentantBPI)lbReprezentantiBPI.SelectedItem;
            }
        }

        private void btnEliminaReprezentantBPI_Click(object sender, EventArgs e)
        {
            if (lbReprezentantiBPI.SelectedItem != null)
            {
                ReprezentantBPI reprezentant = (ReprezentantBPI)lbReprezentantiBPI.SelectedItem;
                // The item is removed from the list box first, while SelectedIndex still points at
                // it. The entity is deleted next. The list is not rebuilt here; it relies on this
                // RemoveAt.
                lbReprezentantiBPI.Items.RemoveAt(lbReprezentantiBPI.SelectedIndex);
                reprezentant.Delete();
                Societate.Initialize();
            }
        }

        private void btnAcceptaAMBPI_Click(object sender, EventArgs e)
        {
            // A name that is empty or only whitespace is ignored and the editor stays open. For
            // example, "  " trims to "" and returns here.
            if (tbNumeBPI.Text.Trim() == "")
                return;

            // A null Tag means add mode (set by IncarcaReprezentantiBPI or the cancel handler).
            // Any other value is the representative being edited.
            if (tbNumeBPI.Tag == null)
            {
                //Adauga reprezentant
                ReprezentantBPI reprezentant = new ReprezentantBPI();
                reprezentant.Nume = tbNumeBPI.Text.Trim();
                reprezentant.Update();

                Societate.Initialize();
                IncarcaReprezentantiBPI();
            }
            else
            {
                //Edit reprezentant
                ReprezentantBPI reprezentant = (ReprezentantBPI)tbNumeBPI.Tag;
                reprezentant.Nume = tbNumeBPI.Text.Trim();
                reprezentant.Update();

                Societate.Initialize();
                IncarcaReprezentantiBPI();
            }

            // The cancel handler is reused to clear the text box and Tag and to hide the editor
            // after a successful save.
            btnRenuntaAMBPI_Click(null, null);
        }

        private void btnRenuntaAMBPI_Click(object sender, EventArgs e)
        {
            // Clearing the Tag here is what leaves the next "add" click in add mode.
            tbNumeBPI.Clear();
            tbNumeBPI.Tag = null;
            lblNumeBPI.Visible = tbNumeBPI.Visible = btnAcceptaAMBPI.Visible = btnRenuntaAMBPI.Visible = false;
        }

        private void lbReprezentantiBPI_DoubleClick(object sender, EventArgs e)
        {
            // The modify handler is reused. Its own null check would also cover an empty
            // selection.
            if (lbReprezentantiBPI.SelectedIndex != -1)
                btnModificaReprezentantBPI_Click(null, null);
        }

        private void lbReprezentantiBPI_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key deletes only when an item is selected, and it uses the button's path
            // with no confirmation.
            if (e.KeyCode == Keys.Delete)
                if (lbReprezentantiBPI.SelectedIndex != -1)
                    btnEliminaReprezentantBPI_Click(null, null);
        }


        /// <summary>
        /// The grid and its buttons are hidden while the editor is open. The title "Adaugă persoană
        /// de contact" is what btnAcceptaAMSJAN_Click reads as add mode, since that handler looks
        /// for "Modifică" in the title.
        /// </summary>
        private void btnAdaugaSJAN_Click(object sender, EventArgs e)
        {
            dgvSJAN.Visible = btnAdaugaSJAN.Visible = btnModificaSJAN.Visible = btnEliminaSJAN.Visible = false;

            gbAMSJAN.Visible = true;
            tbNumeSJAN.Clear();
            tbCalitateSJAN.Clear();
            tbTelefonSJAN.Clear();
            tbEmailSJAN.Clear();
            // Clears errors left on ep1 by an earlier validation, so the new editor opens without
            // error marks.
            ep1.Clear();
            gbAMSJAN.Text = "Adaugă persoană de contact";
            gbAMSJAN.Visible = true;
        }

        private void btnModificaSJAN_Click(object sender, EventArgs e)
        {
            ModificaPersoanaSJAN();
        }

        private void btnEliminaSJAN_Click(object sender, EventArgs e)
        {
            EliminaPersoanaSJAN();
        }

        /// <summary>
        /// The validator is called directly because the user may press accept without ever leaving
        /// the name box. In that case the Validating event would not have run, and the error check
        /// below would see stale state.
        /// </summary>
        private void btnAcceptaAMSJAN_Click(object sender, EventArgs e)
        {
            tbNumeSJAN_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            // Returns without saving when Validators.eroriValidatori reports an error for the name
            // box, which is the only field checked. Role, phone and email may be empty.
            if (Validators.eroriValidatori(ep1, new Control[] { tbNumeSJAN }))
                return;

            ReprezentantSJAN rep = new ReprezentantSJAN();
            // The group box title chooses the mode. In "Modifică" mode the Tag set by
            // ModificaPersoanaSJAN is the object to overwrite. Otherwise the fresh
            // ReprezentantSJAN created above is saved as a new record.
            if (gbAMSJAN.Text.Contains("Modifică"))
                rep = (ReprezentantSJAN)tbNumeSJAN.Tag;

            rep.Nume = tbNumeSJAN.Text.Trim();
            rep.Calitate = tbCalitateSJAN.Text.Trim();
            rep.Telefon = tbTelefonSJAN.Text.Trim();
            rep.Email = tbEmailSJAN.Text.Trim();
            rep.Update();

            // The grid is rebuilt from Societate after Initialize. IncarcaReprezentantiSJAN also
            // resets the editor fields and hides the group box, so only the grid and buttons need
            // to be shown again afterwards.
            Societate.Initialize();
            IncarcaReprezentantiSJAN();

            dgvSJAN.Visible = btnAdaugaSJAN.Visible = btnModificaSJAN.Visible = btnEliminaSJAN.Visible = true;
            gbAMSJAN.Visible = false;
        }

        private void btnRenuntaAMSJAN_Click(object sender, EventArgs e)
        {
            // Reloading discards the typed values and resets the editor to add mode.
            IncarcaReprezentantiSJAN();

            dgvSJAN.Visible = btnAdaugaSJAN.Visible = btnModificaSJAN.Visible = btnEliminaSJAN.Visible = true;
            gbAMSJAN.Visible = false;
        }

        private void tbNumeSJAN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validators.textBox_Empty receives the text box and the error provider by ref and
            // sets the error on ep1.
            Validators.textBox_Empty(ref tbNumeSJAN, ref ep1);
        }

        private void dataGridViewSJAN_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. Cells in column 0 are also ignored, so only double
            // clicks on the other columns open the editor.
            if (e.RowIndex > -1 && e.ColumnIndex > 0)
                ModificaPersoanaSJAN();
        }

        private void dataGridViewSJAN_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key deletes by the same path as the button, including its Yes/No prompt
            // and its "nothing selected" message.
            if (e.KeyCode == Keys.Delete)
                EliminaPersoanaSJAN();
        }

        private void IncarcaReprezentantiSJAN()
        {
            // Rows are added one at a time, and each new row's index is Rows.Count - 1. For
            // example, with two rows already present, the third row gets index 2.
            dgvSJAN.Rows.Clear();
            foreach (ReprezentantSJAN rep in Societate.ReprezentantiSJAN)
            {
                dgvSJAN.Rows.Add();
                int i = dgvSJAN.Rows.Count - 1;

                // The reprezentantSJAN cell holds the entity object itself. ModificaPersoanaSJAN
                // and EliminaPersoanaSJAN read it back from this cell, so removing that column
                // would break both.
                dgvSJAN.Rows[i].Cells["reprezentantSJAN"].Value = rep;
                dgvSJAN.Rows[i].Cells["numeSJAN"].Value = rep.Nume;
                dgvSJAN.Rows[i].Cells["calitateSJAN"].Value = rep.Calitate;
                dgvSJAN.Rows[i].Cells["telefonSJAN"].Value = rep.Telefon;
                dgvSJAN.Rows[i].Cells["emailSJAN"].Value = rep.Email;
            }
            // The selection is cleared, so the edit and delete handlers need an explicit row
            // selection after each reload.
            dgvSJAN.ClearSelection();

            tbNumeSJAN.Clear();
            // The Tag is reset and the title goes back to "Adaugă persoană de contact", so the
            // next accept starts in add mode.
            tbNumeSJAN.Tag = null;
            tbCalitateSJAN.Clear();
            tbTelefonSJAN.Clear();
            tbEmailSJAN.Clear();
            ep1.Clear();
            gbAMSJAN.Text = "Adaugă persoană de contact";
            gbAMSJAN.Visible = false;
        }

        private void EliminaPersoanaSJAN()
        {
            // Deletion requires exactly one selected row. The object that is deleted is the one
            // stored in the current row's reprezentantSJAN cell.
            if (dgvSJAN.SelectedRows.Count == 1)
            {
                if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Persoana selectată va fi eliminată. Confirmați acțiunea?", "Info",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    ((BravaZo.Entitati.ReprezentantSJAN)dgvSJAN.CurrentRow.Cells["reprezentantSJAN"].Value).Delete();
                    // Initialize runs after Delete and before the grid is rebuilt, so the grid
                    // shows Societate's state after the deletion.
                    Societate.Initialize();
                    IncarcaReprezentantiSJAN();
                }
            }
            else
                MessageBox.Show("Nu a fost selectată nicio persoană de contact.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// As with deletion, exactly one selected row is required.
        /// </summary>
        private void ModificaPersoanaSJAN()
        {
            if (dgvSJAN.SelectedRows.Count == 1)
            {
                //Incarca informatiile persoanei selectate pentru a fi modificate
                ReprezentantSJAN reprezentant = (ReprezentantSJAN)dgvSJAN.SelectedRows[0].Cells["reprezentantSJAN"].Value;

                tbNumeSJAN.Text = reprezentant.Nume;
                // The object goes into the Tag, so btnAcceptaAMSJAN_Click can overwrite this same
                // instance once the title says "Modifică".
                tbNumeSJAN.Tag = reprezentant;

                tbCalitateSJAN.Text = reprezentant.Calitate;
                tbTelefonSJAN.Text = reprezentant.Telefon;
                tbEmailSJAN.Text = reprezentant.Email;

                // This title is the mode switch that btnAcceptaAMSJAN_Click checks.
                gbAMSJAN.Text = "Modifică persoană de contact";

                gbAMSJAN.Visible = true;
                ep1.Clear();
            }
            else
                MessageBox.Show("Nu a fost selectată nicio persoană de contact.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so this one handler relabels the buttons
        /// and swaps the preview for both states. rbAntet checked means header; otherwise footer.
        /// </summary>
        private void rbAntet_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAntet.Checked)
            {
                btnIncarcaAntet.Text = "Încarcă antet";
                btnStergeAntet.Text = "Elimină antet";
                gbAntetSubsol.Text = "Antetul curent";
                IncarcaImagine(Imagine.antet);
            }
            else
            {
                btnIncarcaAntet.Text = "Încarcă subsol";
                btnStergeAntet.Text = "Elimină subsol";
                gbAntetSubsol.Text = "Subsolul curent";
                IncarcaImagine(Imagine.subsol);
            }
        }

        /// <summary>
        /// The filter offers only .png and .jpg files, in lower or upper case.
        /// </summary>
        private void btnIncarca_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Fișiere imagine (*.jpg,*.png)|*.png;*.PNG;*.jpg;*.JPG";
            ofd.Title = "Configurare antet";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string imaginePath = Path.GetFullPath(ofd.FileName);
                FileStream file = (FileStream)ofd.OpenFile();
                // The image is read in full as bytes from the chosen path. Those bytes, not the
                // path, are stored on Societate.
                byte[] fileImage = File.ReadAllBytes(ofd.FileName);
                file.Close();

                // The radio button decides whether the bytes replace the header or the footer, and
                // Societate.Update then saves whichever one changed.
                if (rbAntet.Checked)
                    Societate.AntetByte = fileImage;
                else
                    Societate.SubsolByte = fileImage;

                Societate.Update();
            }

            // The preview is refreshed after the dialog whether or not a file was chosen.
            if (rbAntet.Checked)
                IncarcaImagine(Imagine.antet);
            else
                IncarcaImagine(Imagine.subsol);
        }

        private void btnSterge_Click(object sender, EventArgs e)
        {
            if (rbAntet.Checked)
            {
                // Setting the bytes to null removes the image. The preview is refreshed before
                // Societate.Update saves the change.
                Societate.AntetByte = null;
                IncarcaImagine(Imagine.antet);
            }
            else
            {
                Societate.SubsolByte = null;
                IncarcaImagine(Imagine.subsol);
            }
            Societate.Update();
        }

        private void IncarcaImagine(Imagine img)
        {
            // Any other Imagine value leaves the picture box unchanged.
            switch (img)
            {
                case Imagine.antet:
                    pbAntetSubsol.Image = Societate.AntetImage;
                    break;
                case Imagine.subsol:
                    pbAntetSubsol.Image = Societate.SubsolImage;
                    break;
            }
        }

        /// <summary>
        /// The name box is cleared and the title set to "Adaugă utilizator". That title turns on
        /// the duplicate-name check in tbNumeUtilizator_Validating and the add branch in the accept
        /// handler.
        /// </summary>
        private void btnAdaugaUtilizator_Click(object sender, EventArgs e)
        {
            tbNumeUtilizator.Clear();
            ep1.Clear();
            gbAMUtilizator.Text = "Adaugă utilizator";
            gbAMUtilizator.Visible = true;
        }

        private void btnModificaUtilizator_Click(object sender, EventArgs e)
        {
            ModificaUtilizator();
        }

        private void btnEliminaUtilizator_Click(object sender, EventArgs e)
        {
            EliminaUtilizator();
        }

        private void btnAcceptaAMUtilizator_Click(object sender, EventArgs e)
        {
            // All three validators are run directly, since the user may never have left those
            // boxes. eroriValidatori then checks the name and both password boxes together.
            tbNumeUtilizator_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            tbParolaUtilizator_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            tbParolaConfirmataUtilizator_Validating(new object(), new System.ComponentModel.CancelEventArgs());

            if (Validators.eroriValidatori(ep1, new Control[] { tbNumeUtilizator, tbParolaUtilizator, tbParolaConfirmataUtilizator }))
                return;

            string numeUtilizator = tbNumeUtilizator.Text;
            string parolaUtilizator = tbParolaUtilizator.Text;

            // In add mode a new user is created. Otherwise the old name saved in the Tag by
            // ModificaUtilizator is passed together with the new name and password.
            if (gbAMUtilizator.Text.Contains("Adaugă"))
                Societate.AddUtilizatorAplicatie(numeUtilizator, parolaUtilizator);
            else
                Societate.UpdateUtilizatorAplicatie((string)tbNumeUtilizator.Tag, numeUtilizator, parolaUtilizator);

            // The reload clears all three text boxes, hides the editor and clears ep1.
            IncarcaUtilizatori();
        }

        private void btnRenuntaAMUtilizator_Click(object sender, EventArgs e)
        {
            IncarcaUtilizatori();
        }

        private void tbNumeUtilizator_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A disabled name box is not validated, and any earlier error on it is cleared.
            if (!tbNumeUtilizator.Enabled)
            {
                ep1.SetError(tbNumeUtilizator, string.Empty);
                return;
            }

            // The trimmed name is written back to the box, so the saved name has no surrounding
            // spaces.
            tbNumeUtilizator.Text = tbNumeUtilizator.Text.Trim();

            string userName = tbNumeUtilizator.Text;

            // Checks run in order and stop at the first failure. For example, "ab" fails the
            // length check, ".abc" fails the first-character check, "ion_pop" fails the pattern
            // check (underscore), and "ion.pop" passes.
            if (userName.Length < 3)
            {
                ep1.SetError(tbNumeUtilizator, "Numele de utilizator trebuie să conțină minim 3 caractere.");
                return;
            }                

            if (userName.StartsWith(".") || userName.StartsWith("-"))
            {
                ep1.SetError(tbNumeUtilizator, "Numele de utilizator trebuie să înceapă cu un caracter alfanumeric.");
                return;
            }

            // The pattern admits letters A to Z in either case, digits, commas and dots.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("^[a-zA-Z0-9,\\.]*$");
            if (!r.IsMatch(userName))
            {
                ep1.SetError(tbNumeUtilizator, "Numele de utilizator trebuie să conțină doar caractere alfanumerice sau punct.");
                return;
            }


            // Existing names are checked only in add mode. In modify mode the user's own current
            // name would otherwise count as taken.
            if (gbAMUtilizator.Text.Contains("Adaugă"))
                if (Societate.EsteUtilizatorAplicatie(tbNumeUtilizator.Text))
                {
                    ep1.SetError(tbNumeUtilizator, "Numele de utilizator există deja în baza de date.");
                    return;
                }

            ep1.SetError(tbNumeUtilizator, string.Empty);
        }

        private void tbParolaUtilizator_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The password must be at least 8 characters. It is not trimmed, so spaces count.
            if (tbParolaUtilizator.Text.Length < 8)
                ep1.SetError(tbParolaUtilizator, "Parola trebuie să conțină cel puțin 8 caractere.");
            else
                ep1.SetError(tbParolaUtilizator, string.Empty);
        }

        private void tbParolaConfirmataUtilizator_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The confirmation must match the password exactly.
            if (tbParolaConfirmataUtilizator.Text != tbParolaUtilizator.Text)
                ep1.SetError(tbParolaConfirmataUtilizator, "Cele două parole nu corespund.");
            else
                ep1.SetError(tbParolaConfirmataUtilizator, string.Empty);
        }

        private void lbUtilizatori_DoubleClick(object sender, EventArgs e)
        {
            ModificaUtilizator();
        }

        private void lbUtilizatori_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                EliminaUtilizator();
        }

        private void IncarcaUtilizatori()
        {
            // An empty-string Tag means no user is loaded for editing. The list is filled from the
            // array that Societate.ObtineUtilizatoriAplicatie returns.
            tbNumeUtilizator.Text = tbParolaUtilizator.Text = tbParolaConfirmataUtilizator.Text = string.Empty;
            tbNumeUtilizator.Tag = string.Empty;
            lbUtilizatori.Items.Clear();
            lbUtilizatori.Items.AddRange(Societate.ObtineUtilizatoriAplicatie());
            gbAMUtilizator.Visible = false;
            ep1.Clear();
        }
        /// <summary>
        /// Names are read with ToString on the selected list item.
        /// </summary>
        private void EliminaUtilizator()
        {
            if (lbUtilizatori.SelectedItems.Count == 1)
            {
                if (MessageBox.Show("Odată cu eliminarea utilizatorului vor fi eliminate și taskurile asociate acestuia. Confirmați acțiunea?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Societate.DeleteUtilizatorAplicatie(lbUtilizatori.SelectedItem.ToString());
            }
            else
                MessageBox.Show("Nu a fost selectat niciun utilizator.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // The reload runs on every path, including cancel and no selection, so it also closes
            // any open editor and clears its fields.
            IncarcaUtilizatori();
        }
        private void ModificaUtilizator()
        {
            if (lbUtilizatori.SelectedItems.Count == 1)
            {
                // The Tag keeps the old name, because the user may change the text and
                // UpdateUtilizatorAplicatie needs both names. Validation runs at once so any error
                // on the loaded name shows straight away. The password fields still have to be
                // filled to pass the accept checks.
                tbNumeUtilizator.Text = lbUtilizatori.SelectedItem.ToString();
                tbNumeUtilizator.Tag = lbUtilizatori.SelectedItem.ToString();
                tbNumeUtilizator_Validating(new object(), new System.ComponentModel.CancelEventArgs());

                gbAMUtilizator.Text = "Modifică utilizator";
                gbAMUtilizator.Visible = true;
            }
            else
                MessageBox.Show("Nu a fost selectat niciun utilizator.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The title "Adaugă persoană" selects the add branch in AdaugaModificaPersoana.
        /// </summary>
        private void btnAdaugaPersoana_Click(object sender, EventArgs e)
        {
            tbNumePersoana.Clear();
            ep1.Clear();
            gbAMPersoana.Text = "Adaugă persoană";
            gbAMPersoana.Visible = true;
        }

        private void btnModificaPersoana_Click(object sender, EventArgs e)
        {
            ModificaPersoana();
        }

        private void btnEliminaPersoana_Click(object sender, EventArgs e)
        {
            EliminaPersoana();
        }

        private void btnAcceptaAMPersoana_Click(object sender, EventArgs e)
        {
            AdaugaModificaPersoana();
        }

        /// <summary>
        /// Cancel only hides the editor. The fields are reset by the next add or modify click, or
        /// by IncarcaPersoane.
        /// </summary>
        private void btnRenuntaAMPersoana_Click(object sender, EventArgs e)
        {
            gbAMPersoana.Visible = false;
        }

        private void lbPersoane_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                EliminaPersoana();
        }

        private void lbPersoane_DoubleClick(object sender, EventArgs e)
        {
            ModificaPersoana();
        }

        private void tbNumePersoana_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Validators.textBox_Empty(ref tbNumePersoana, ref ep1);
        }

        /// <summary>
        /// The list is filled from Globals.GetTaskuriPersoane. The editor closes and returns to add
        /// mode with an empty-string Tag.
        /// </summary>
        private void IncarcaPersoane()
        {
            gbAMPersoana.Visible = false;
            gbAMPersoana.Text = "Adaugă persoană";
            lbPersoane.Items.Clear();
            lbPersoane.Items.AddRange(Globals.GetTaskuriPersoane().ToArray());

            tbNumePersoana.Clear();
            tbNumePersoana.Tag = string.Empty;
            ep1.Clear();
        }

        /// <summary>
        /// Persons who are also application users are not deleted here. The user is told to use the
        /// user administration section instead.
        /// </summary>
        private void EliminaPersoana()
        {
            if (lbPersoane.SelectedItems.Count == 1)
            {
                if (Societate.EsteUtilizatorAplicatie(lbPersoane.SelectedItem.ToString()))
                    MessageBox.Show("Persoana selectată este înregistrată și ca utilizator al aplicației, iar pentru eliminarea ei trebuie accesat meniul de administrare a utilizatorilor aplicației.", 
                        "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else if (MessageBox.Show("Odată cu eliminarea persoanei vor fi eliminate și taskurile asociate acesteia. Confirmați acțiunea?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string numePersoana = lbPersoane.SelectedItem.ToString();
                    // The selected name is passed to Societate.DeleteUtilizatorTaskuri and the
                    // list is rebuilt. The list is not rebuilt when the prompt is declined.
                    Societate.DeleteUtilizatorTaskuri(numePersoana);
                    IncarcaPersoane();
                }
            }
            else
                MessageBox.Show("Nu a fost selectat niciun utilizator.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The same application-user guard as deletion applies. Otherwise the name is loaded, and
        /// the Tag keeps it as the old name.
        /// </summary>
        private void ModificaPersoana()
        {
            if (lbPersoane.SelectedItems.Count == 1)
            {
                if (Societate.EsteUtilizatorAplicatie(lbPersoane.SelectedItem.ToString()))
                    MessageBox.Show("Persoana selectată este înregistrată și ca utilizator al aplicației, iar pentru modificarea ei trebuie accesat meniul de administrare a utilizatorilor aplicației.",
                        "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    tbNumePersoana.Text = lbPersoane.SelectedItem.ToString();
                    tbNumePersoana.Tag = lbPersoane.SelectedItem.ToString();
                    tbNumePersoana_Validating(new object(), new System.ComponentModel.CancelEventArgs());

                    gbAMPersoana.Text = "Modifică persoană";
                    gbAMPersoana.Visible = true;
                }
            }
            else
                MessageBox.Show("Nu a fost selectat niciun utilizator.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Validation runs first, then the duplicate and reserved-name check, and only then is the
        /// person saved. Note the argument order: UpdateUtilizatorTaskuri takes the new name first
        /// and the old name from the Tag second.
        /// </summary>
        private void AdaugaModificaPersoana()
        {
            tbNumePersoana_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            if (Validators.eroriValidatori(ep1, new Control[] { tbNumePersoana }))
                return;

            // A name already in the list, or the name "BravaZo", is refused as a duplicate.
            if (lbPersoane.Items.Contains(tbNumePersoana.Text) || tbNumePersoana.Text == "BravaZo")
                MessageBox.Show("Operația nu se poate efectua deoarece mai există înregistrată o persoană cu același nume.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else if (gbAMPersoana.Text.Contains("Modifică"))
                Societate.UpdateUtilizatorTaskuri(tbNumePersoana.Text.Trim(), (string)tbNumePersoana.Tag);
            else
                Societate.AddUtilizatorTaskuri(tbNumePersoana.Text.Trim());

            // The reload runs even after a refusal, which closes the editor.
            IncarcaPersoane();
        }


        /// <summary>
        /// The selected court's address, phone and schedule are copied into the fields.
        /// IncarcaComplete then loads its panels.
        /// </summary>
        private void ceInstanta_EntitateSelectata()
        {
            Instanta instanta = (Instanta)ceInstanta.SelectedItem;
            tbaInstantaAdresa.Adresa = instanta.Adresa;
            tbInstantaTelefon.Text = instanta.Telefon;
            tbInstantaProgram.Text = instanta.Program;

            IncarcaComplete();
        }
        /// <summary>
        /// RowIndex -1 is the header row, so it is ignored.
        /// </summary>
        private void dgvInstantaComplete_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            // The Tag on btnMergeComplet holds a TipOperatii value that sets this handler's
            // behaviour. When it equals Renunta, entering a cell refreshes the right-hand panel
            // list and shows lblIndicatie2. Otherwise it lists the cases of the panel in the
            // entered row.
            if ((TipOperatii)btnMergeComplet.Tag == TipOperatii.Renunta)
            {
                IncarcaCompleteDreapta();
                lblIndicatie2.Visible = true;
            }
            else
            {
                // The dgvcComplet cell holds the CompletDeJudecata object. A row without one is
                // skipped.
                CompletDeJudecata complet = (CompletDeJudecata)dgvInstantaComplete.Rows[e.RowIndex].Cells["dgvcComplet"].Value;
                if (complet != null)
                    IncarcaDosareComplet(complet);
            }
        }
        private void dgvInstantaComplete_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double clicks on the header row are ignored. The modify handler then works on the
            // selected row.
            if (e.RowIndex > -1)
                btnModificaComplet_Click(new object(), new EventArgs());
        }
        private void IncarcaDosareComplet(CompletDeJudecata cj)
        {
            dgvCompletDosare.Rows.Clear();
            // Each case number returned by the panel becomes one single-cell row.
            foreach (string numarDosar in cj.GetDosareByComplet())
                dgvCompletDosare.Rows.Add(new object[] { numarDosar });

            dgvCompletDosare.ClearSelection();
        }
        private void btnAdaugaComplet_Click(object sender, EventArgs e)
        {
            // A panel has to belong to a court, so adding needs a selected court whose IsNull
            // returns false.
            if (ceInstanta.SelectedItem != null && !((Instanta)ceInstanta.SelectedItem).IsNull())
            {
                // The grid shrinks by the group box height plus 6 pixels so the editor fits
                // beneath it. For example, a group box 120 pixels high shrinks the grid by 126.
                dgvInstantaComplete.Height -= (gbComplet.Height + 6);

                tbDenumireComplet.Clear();
                // A null Tag and the title "Adaugă complet" mark add mode. The time picker starts
                // at "00:00".
                tbDenumireComplet.Tag = null;
                tbJudecatorComplet.Clear();
                dtpOraComplet.Text = "00:00";
                ep1.Clear();
                gbComplet.Text = "Adaugă complet";
                gbComplet.Visible = true;
            }
            else
                MessageBox.Show("Nu a fost selectată o instanță căreia să îi fie asociat completul.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void btnModificaComplet_Click(object sender, EventArgs e)
        {
            // Exactly one selected row is required. The grid shrinks by the same amount as in add
            // mode.
            if (dgvInstantaComplete.SelectedRows.Count == 1)
            {
                dgvInstantaComplete.Height -= (gbComplet.Height + 6);

                CompletDeJudecata complet = (CompletDeJudecata)dgvInstantaComplete.SelectedRows[0].Cells["dgvcComplet"].Value;
                tbDenumireComplet.Text = complet.Denumire;
                // The Tag holds the CompletDeJudecata being edited, so saving can change that same
                // object.
                tbDenumireComplet.Tag = complet;
                tbJudecatorComplet.Text = complet.Judecator;
                dtpOraComplet.Text = complet.Ora;
                ep1.Clear();
                gbComplet.Text = "Modifică complet";
                gbComplet.Visible = true;
            }
            else
                MessageBox.Show("Nu a fost selectat niciun complet.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
