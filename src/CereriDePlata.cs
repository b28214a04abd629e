/*
 * Lists the current practitioner file's payment requests in a grid and edits one request at a time
 * in the upper group box. AdaugaCerere loads a blank request into the editor in add mode,
 * ModificaCerere copies the selected row's request into it in modify mode, and btnAcceptaAM_Click
 * validates, writes the editor back, saves, refreshes the file and reloads the grid. Between those
 * calls, gbCerere.Tag holds the request being edited and btnAcceptaAM.Tag holds the mode. Each
 * grid row keeps its request object in the hidden dgvcCerere column, which editing, deleting,
 * sorting by sum and export read back. A DataPlata in year 1970 stands for "no payment date".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    public partial class CereriDePlata : Form
    {
        private bool checkedDataPlatii = false;

        /// <summary>
        /// AdaugaCerere must run after InitializeComponent and before any accept click, because
        /// btnAcceptaAM_Click casts btnAcceptaAM.Tag to TipOperatii and that Tag is only set there
        /// or in ModificaCerere.
        /// </summary>
        public CereriDePlata()
        {
            InitializeComponent();

            AdaugaCerere();
            IncarcaCereri();
        }

        /// <summary>
        /// Rebuilds the grid from Globals.DosarPracticianCurent.CereriDePlata, skipping paid
        /// requests unless cbArataPlatite is checked and refused ones unless cbArataRefuzate is; a
        /// request that is both paid and refused needs both boxes checked.
        /// </summary>
        private void IncarcaCereri()
        {
            dgvCereri.Rows.Clear();
            foreach (CerereDePlata c in Globals.DosarPracticianCurent.CereriDePlata)
            {
                if (!cbArataPlatite.Checked && c.Platita)
                    continue;

                if (!cbArataRefuzate.Checked && c.Refuzata)
                    continue;

                dgvCereri.Rows.Add();
                // Index of the row just added, which is always the last one.
                uint idx = (uint)dgvCereri.Rows.Count - 1;

                // The flag is true only while the creditor cell's text is taken, and is set back
                // to false at the end of each pass.
                c.Creditor.ToStringDenumire = true;
                // Keeping the request object itself lets later handlers get back to the data
                // without reparsing the displayed text.
                dgvCereri.Rows[(int)idx].Cells["dgvcCerere"].Value = c;
                dgvCereri.Rows[(int)idx].Cells["dgvcDataCerere"].Value = c.DataCerere.ToString("dd.MM.yyyy");
                dgvCereri.Rows[(int)idx].Cells["dgvcCreditor"].Value = c.Creditor.ToString();
                // This cell is display text only; sorting by this column compares the stored
                // objects' decimal Suma instead.
                dgvCereri.Rows[(int)idx].Cells["dgvcSuma"].Value = c.Suma.ToRomanianNumber(false);
                dgvCereri.Rows[(int)idx].Cells["dgvcDetalii"].Value = c.Detalii;
                dgvCereri.Rows[(int)idx].Cells["dgvcPlatita"].Value = (c.Platita) ? "da" : "nu";
                // The 1970 sentinel is shown as an empty cell, which dgvCereri_SortCompare later
                // maps to a fixed date.
                dgvCereri.Rows[(int)idx].Cells["dgvcDataPlatii"].Value = (c.DataPlata.Year == 1970) ? string.Empty : c.DataPlata.ToString("dd.MM.yyyy");
                dgvCereri.Rows[(int)idx].Cells["dgvcRefuzata"].Value = (c.Refuzata) ? "da" : "nu";

                c.Creditor.ToStringDenumire = false;
            }
        }

        /// <summary>
        /// Editing needs exactly one selected row; zero or several rows only show a message and
        /// leave the editor unchanged.
        /// </summary>
        private void ModificaCerere()
        {
            if (dgvCereri.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nu a fost selectată nicio înregistrare.", "Info",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (dgvCereri.SelectedRows.Count > 1)
            {
                MessageBox.Show("Se poate edita o singură cerere la un moment dat.", "Info",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                CerereDePlata cerere = (CerereDePlata)dgvCereri.SelectedRows[0].Cells["dgvcCerere"].Value;

                // Detaching both handlers lets the stored values load as they are, without
                // cbPlatita_CheckedChanged or dtpDataPlatii_ValueChanged changing the other
                // control partway through the load.
                cbPlatita.CheckedChanged -= new EventHandler(cbPlatita_CheckedChanged);
                dtpDataPlatii.ValueChanged -= new EventHandler(dtpDataPlatii_ValueChanged);

                ceCreditor.SelectedItem = cerere.Creditor;
                dtpDataCerere.Value = cerere.DataCerere;
                // A decimal separator produced by ToString still parses on accept, because a comma
                // is replaced with a point there before the invariant-culture parse.
                tbSuma.Text = cerere.Suma.ToString();
                cbPlatita.Checked = cerere.Platita;
                // With no stored payment date the picker shows today but stays unchecked, so
                // accepting unchanged saves 1970 again.
                dtpDataPlatii.Value = (cerere.DataPlata.Year != 1970) ? cerere.DataPlata : DateTime.Now;
                dtpDataPlatii.Checked = (cerere.DataPlata.Year == 1970) ? false : true;
                tbDetalii.Text = cerere.Detalii;
                cbRefuzata.Checked = cerere.Refuzata;

                cbPlatita.CheckedChanged += new EventHandler(cbPlatita_CheckedChanged);
                dtpDataPlatii.ValueChanged += new EventHandler(dtpDataPlatii_ValueChanged);

                gbCerere.Text = "Modifică detaliile cererii";
                // The Tag holds the same object as the grid row, so accepting in modify mode
                // changes that object in place.
                gbCerere.Tag = cerere;
                btnAcceptaAM.Tag = TipOperatii.Modifica;

                // Both validators ignore their arguments; calling them here shows error icons for
                // the loaded values straight away.
                tbSuma_Validating(null, null);
                ceCreditor_Validating(null, null);
            }
        }

        /// <summary>
        /// After one confirmation, deletes the request behind every selected row, then refreshes
        /// the file and reloads the grid.
        /// </summary>
        private void EliminaCerere()
        {
            if (dgvCereri.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nu a fost selectată nicio înregistrare.", "Info",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(
                    "Înregistrările selectate vor fi eliminate. Confirmați acțiunea?", "Info",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    for (int i = 0; i < dgvCereri.Rows.Count; i++)
                        if (dgvCereri.Rows[i].Selected)
                            ((CerereDePlata)dgvCereri.Rows[i].Cells["dgvcCerere"].Value).Delete();

                    Globals.DosarPracticianCurent.Refresh();
                    IncarcaCereri();
                }
            }
        }

        /// <summary>
        /// Fills the editor from a fresh CerereDePlata(null, null), so the defaults come from that
        /// constructor, and switches the editor to add mode.
        /// </summary>
        private void AdaugaCerere()
        {
            // Curatam datele
            CerereDePlata cerere = new CerereDePlata(null, null);

            cbPlatita.CheckedChanged -= new EventHandler(cbPlatita_CheckedChanged);
            dtpDataPlatii.ValueChanged -= new EventHandler(dtpDataPlatii_ValueChanged);

            ceCreditor.SelectedItem = cerere.Creditor;
            dtpDataCerere.Value = cerere.DataCerere;
            // A zero sum is shown as an empty box rather than "0".
            tbSuma.Text = (cerere.Suma == 0) ? string.Empty : cerere.Suma.ToString();
            cbPlatita.Checked = cerere.Platita;
            dtpDataPlatii.Value = (cerere.DataPlata.Year != 1970) ? cerere.DataPlata : DateTime.Now;
            dtpDataPlatii.Checked = (cerere.DataPlata.Year == 1970) ? false : true;
            tbDetalii.Text = cerere.Detalii;
            cbRefuzata.Checked = cerere.Refuzata;

            cbPlatita.CheckedChanged += new EventHandler(cbPlatita_CheckedChanged);
            dtpDataPlatii.ValueChanged += new EventHandler(dtpDataPlatii_ValueChanged);

            gbCerere.Text = "Adaugă cerere";
            gbCerere.Tag = cerere;
            // In add mode, the accept handler creates a new object and ignores gbCerere.Tag.
            btnAcceptaAM.Tag = TipOperatii.Adauga;
        }

        /*
         *
         * Event handlers
         * 
         */
        #region Event Handlers

        private void tbSuma_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The check and the error icon on tbSuma come from Validators.ValideazaSuma using the
            // form's ErrorProvider, which btnAcceptaAM_Click inspects afterwards.
            Validators.ValideazaSuma(ref tbSuma, ref ep, false);
        }

        /// <summary>
        /// Unchecking "paid" also unchecks the payment date, so it is saved as the 1970 sentinel;
        /// checking it leaves the date as it is.
        /// </summary>
        private void cbPlatita_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPlatita.Checked == false)
                dtpDataPlatii.Checked = false;
        }

        /// <summary>
        /// Acts only when checkedDataPlatii is true and the picker's checkbox is clear; the chained
        /// assignment then clears both cbPlatita and the flag.
        /// </summary>
        private void dtpDataPlatii_ValueChanged(object sender, EventArgs e)
        {
            if (checkedDataPlatii && !dtpDataPlatii.Checked)
                cbPlatita.Checked = checkedDataPlatii = false;
        }

        private void btnAcceptaAM_Click(object sender, EventArgs e)
        {
            // Validating is run again explicitly, because a field the user never entered would
            // have no error set.
            tbSuma_Validating(null, null);
            ceCreditor_Validating(null, null);

            if (Validators.eroriValidatori(ep, new Control[] { tbSuma, ceCreditor }))
            {
                MessageBox.Show("Există erori în datele introduse.", "Atenție!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // A new object is built in both modes and is replaced by the edited one in modify
                // mode.
                CerereDePlata cerere = new CerereDePlata(null, null);
                if ((TipOperatii)btnAcceptaAM.Tag == TipOperatii.Modifica)
                    cerere = (CerereDePlata)gbCerere.Tag;

                cerere.Creditor = (Persoana)ceCreditor.SelectedItem;
                cerere.DataCerere = dtpDataCerere.Value;
                // Commas become points and are parsed with the invariant culture, allowing only
                // digits and one decimal point: "123,45" becomes "123.45" and then 123.45.
                cerere.Suma = decimal.Parse(tbSuma.Text.Replace(",", "."), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                cerere.Detalii = tbDetalii.Text;
                cerere.Platita = cbPlatita.Checked;
                // An unchecked picker is stored as 1 January 1970, the sentinel the rest of the
                // form checks by year.
                cerere.DataPlata = (dtpDataPlatii.Checked) ? dtpDataPlatii.Value : new DateTime(1970, 1, 1);
                cerere.Refuzata = cbRefuzata.Checked;
                cerere.DosarPracticianID = Globals.DosarPracticianCurent.Id;

                cerere.Update();

                // The file is refreshed before IncarcaCereri reads its CereriDePlata list again.
                Globals.DosarPracticianCurent.Refresh();

                // After saving, the editor returns to a blank request in add mode.
                AdaugaCerere();
                IncarcaCereri();
            }
        }

        /// <summary>
        /// Discards the edits by reloading a blank request; values reach a request object only on
        /// accept, so the row's request stays unchanged.
        /// </summary>
        private void btnRenunta_Click(object sender, EventArgs e)
        {
            AdaugaCerere();
        }

        private void btnAdauga_Click(object sender, EventArgs e)
        {
            AdaugaCerere();
        }

        private void btnModifica_Click(object sender, EventArgs e)
        {
            ModificaCerere();
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            EliminaCerere();
        }

        private void dgvCereri_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificaCerere();
        }

        private void dgvCereri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                EliminaCerere();
        }

        /// <summary>
        /// A left click on empty grid space clears the selection and current cell, so edit and
        /// delete then report that nothing is selected.
        /// </summary>
        private void dgvCereri_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // testeaza pozitia curentului element
                DataGridView.HitTestInfo info = dgvCereri.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.None)
                {
                    dgvCereri.ClearSelection();
                    dgvCereri.CurrentCell = null;
                }
            }
        }

        /// <summary>
        /// The paid and payment-date columns are shown only while paid requests are listed.
        /// </summary>
        private void cbArataPlatite_CheckedChanged(object sender, EventArgs e)
        {
            dgvCereri.Columns["dgvcPlatita"].Visible = dgvCereri.Columns["dgvcDataPlatii"].Visible = cbArataPlatite.Checked;
            IncarcaCereri();
        }

        private void cbArataRefuzate_CheckedChanged(object sender, EventArgs e)
        {
            dgvCereri.Columns["dgvcRefuzata"].Visible = cbArataRefuzate.Checked;
            IncarcaCereri();
        }

        /// <summary>
        /// The text is cleared first, so a control with no matching branch leaves the help panel
        /// empty.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = String.Empty;
            Control control = (Control)sender;

            if (control.Equals(ceCreditor))
                labelHelp.Text = "Denumirea creditorului care a introdus cererea de plată.";

            if (control.Equals(dtpDataCerere))
                labelHelp.Text = "Data înregistrării cererii de plată.";

            if (control.Equals(tbSuma))
                labelHelp.Text = "Suma solicitată în cererea de plată." + System.Environment.NewLine + System.Environment.NewLine
                    + "Suma trebuie să fie de forma 123 sau 123,45 sau 123.45";

            if (control.Equals(cbPlatita))
                labelHelp.Text = "Se bifează dacă cererea de plată a fost plătită.";

            if (control.Equals(dtpDataPlatii))
                labelHelp.Text = "Câmp opțional care se poate completa cu data la care a fost făcută plata.";

            if (control.Equals(cbRefuzata))
                labelHelp.Text = "Se bifează dacă cererea a fost refuzată.";

            if (control.Equals(btnAdauga))
                labelHelp.Text = "Click pentru a adăuga o nouă cerere în listă.";

            if (control.Equals(btnModifica))
                labelHelp.Text = "Click pentru a edita cererea selectată.";

            if (control.Equals(btnElimina))
                labelHelp.Text = "Click pentru a elimina cererea sau cererile selectate.";

            if (control.Equals(cbArataPlatite))
                labelHelp.Text = "Click pentru a arăta și cererile plătite care nu au fost șterse din baza de date.";

            if (control.Equals(cbArataRefuzate))
                labelHelp.Text = "Click pentru a arăta și cererile plătite care au fost refuzate la plată.";

            if (control.Equals(btnExportaDocx))
                labelHelp.Text = "Click pentru a genera un document cu cererile de plată de mai sus.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = String.Empty;
        }

        /// <summary>
        /// Date columns are compared as parsed dd.MM.yyyy dates, and null or empty cells count as
        /// 01.01.1980. For example, "" against "05.03.2020" compares 1980 with 2020, so requests
        /// without a payment date sort first in ascending order.
        /// </summary>
        private void dgvCereri_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Name == "dgvcDataCerere" || e.Column.Name == "dgvcDataPlatii")
            {
                string value1 = (e.CellValue1 == null) ? "01.01.1980" : e.CellValue1.ToString();
                string value2 = (e.CellValue2 == null) ? "01.01.1980" : e.CellValue2.ToString();
                if (value1.Length == 0) value1 = "01.01.1980";
                if (value2.Length == 0) value2 = "01.01.1980";

                e.SortResult = DateTime.Compare(
                    DateTime.ParseExact(value1, "dd.MM.yyyy", CultureInfo.InvariantCulture),
                    DateTime.ParseExact(value2, "dd.MM.yyyy", CultureInfo.InvariantCulture));
            }

            // Comparing the decimals avoids text order, where "100" would sort before "9".
            if (e.Column.Name == "dgvcSuma")
            {
                CerereDePlata c1 = (CerereDePlata)dgvCereri.Rows[e.RowIndex1].Cells["dgvcCerere"].Value;
                CerereDePlata c2 = (CerereDePlata)dgvCereri.Rows[e.RowIndex2].Cells["dgvcCerere"].Value;

                e.SortResult = Decimal.Compare(c1.Suma, c2.Suma);
            }

            if ((e.Column.Name == "dgvcCreditor") || (e.Column.Name == "dgvcDetalii")
                || (e.Column.Name == "dgvcPlatita") || (e.Column.Name == "dgvcRefuzata"))
                e.SortResult = String.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());

            // Marked handled for every column; for a column none of the branches name, SortResult
            // keeps its default.
            e.Handled = true;
        }

        /// <summary>
        /// Opens the person dialog modally in add mode, and fills the creditor only when it returns
        /// a person that is non-null and not IsNull.
        /// </summary>
        private void btnAdaugaPersoana_Click(object sender, EventArgs e)
        {
            AdaugaModificaPersoana f = new AdaugaModificaPersoana();

            f.Modifica = false;
            f.ShowDialog();

            if ((f.Persoana != null) && (!f.Persoana.IsNull()))
            {
                ceCreditor.SelectedItem = f.Persoana;
            }
        }

        private void ceCreditor_Validating(object sender, CancelEventArgs e)
        {
            if (ceCreditor.SelectedItem == null || ((Persoana)ceCreditor.SelectedItem).IsNull())
                ep.SetError(ceCreditor, "Nu a fost selectat niciun creditor.");
            else
                ep.SetError(ceCreditor, String.Empty);
        }

        /// <summary>
        /// Enter is swallowed so the multiline details box gets no line breaks, and Ctrl+A selects
        /// all its text.
        /// </summary>
        private void tbDetalii_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                e.SuppressKeyPress = e.Handled = true;

            if (e.KeyData == (Keys.Control | Keys.A))
            {
                tbDetalii.SelectAll();
                e.SuppressKeyPress = e.Handled = true;
            }
        }

        /// <summary>
        /// Gathers the requests behind the rows currently shown, in their display order, so the
        /// filters and sorting apply to the export; the list is passed to the ListaCereriDePlataDoc
        /// constructor.
        /// </summary>
        private void btnExportaDocx_Click(object sender, EventArgs e)
        {
            if (dgvCereri.Rows.Count == 0)
                MessageBox.Show("Lista nu conține nicio cerere de plată.", "Info",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                // Add all CereriDePlata from grid to List
                List<CerereDePlata> lista = new List<CerereDePlata>();
                for (int i = 0; i < dgvCereri.Rows.Count; i++)
                    lista.Add((CerereDePlata)dgvCereri.Rows[i].Cells["dgvcCerere"].Value);

                ListaCereriDePlataDoc cereriDoc = new ListaCereriDePlataDoc(lista);
            }
        }
        #endregion
    }
}
