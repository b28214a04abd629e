/*
 * Lists the movable or immovable goods of one open case, or of every case, in two read-only grids,
 * with a debtor picker, a type switch and a text filter above them. The debtor combo and the type
 * radio buttons each reload the visible grid through IncarcaBunuri. The text box and checkboxes
 * only hide or show rows already loaded, through FiltreazaBunuri. Add, modify, delete, export and
 * price-reduction actions read the entity object kept in each row's hidden first column. Actions
 * that change data finish by reloading the grid from storage, except deletion, which only removes
 * the rows. Every control shows a help text in labelHelp while it has focus or the mouse is over
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    public partial class ListaBunuri : Form
    {
        /// <summary>
        /// The debtor list must be filled before IncarcaBunuri runs, because every load reads the
        /// ID of the selected Record in cbDebitor.
        /// </summary>
        public ListaBunuri()
        {
            InitializeComponent();

            // DoubleBuffered is not public on DataGridView, so reflection is used to switch it on
            // for dgvBM.
            Type dgvType = dgvBM.GetType();
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dgvBM, true, null);

            dgvType = dgvBM.GetType();
            pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dgvBM, true, null);

            // Selecting an item in IncarcaListaDebitori already raises
            // cbDebitor_SelectedIndexChanged, which loads the grid, so the goods are loaded twice
            // during construction.
            IncarcaListaDebitori();
            IncarcaBunuri();
        }

        /// <summary>
        /// Typing only hides or shows the rows already loaded and does not query storage again.
        /// </summary>
        private void tbFiltruText_TextChanged(object sender, EventArgs e)
        {
            FiltreazaBunuri();
        }

        /// <summary>
        /// Only rbImobile has this handler, but the two radio buttons share groupBox1, so switching
        /// either way raises it once and covers both directions.
        /// </summary>
        private void rbImobile_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the text raises tbFiltruText_TextChanged, so every row of the old grid is
            // shown again before the reload.
            tbFiltruText.Text = String.Empty;
            // The address filter applies only to immovable goods, because the movable grid has no
            // address column.
            cbAdresa.Enabled = rbImobile.Checked;
            IncarcaBunuri();
        }


        private void btnElimina_Click(object sender, EventArgs e)
        {
            EliminaBunuri();
        }

        /// <summary>
        /// Shared by both grids, so Delete works on whichever grid has focus; EliminaBunuri decides
        /// which grid from the radio buttons, not from sender.
        /// </summary>
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) EliminaBunuri();
        }

        /// <summary>
        /// Exports only the rows currently visible, so the text filter also limits what goes into
        /// the document.
        /// </summary>
        private void btnExportaDoc_Click(object sender, EventArgs e)
        {
            List<Dictionary<string, string>> records = new List<Dictionary<string, string>>();

            if (rbMobile.Checked)
            {
                for (int i = 0; i < dgvBM.Rows.Count; i++)
                {
                    // Rows hidden by FiltreazaBunuri are skipped.
                    if (!dgvBM.Rows[i].Visible) continue;
                    Dictionary<string, string> rec = new Dictionary<string, string>();
                    rec.Add("descriere", dgvBM.Rows[i].Cells["dgvcDescriereBM"].Value.ToString());
                    rec.Add("cantitate", dgvBM.Rows[i].Cells["dgvcCantitateBM"].Value.ToString());
                    rec.Add("pret", dgvBM.Rows[i].Cells["dgvcPretBM"].Value.ToString());
                    rec.Add("procent", dgvBM.Rows[i].Cells["dgvcProcentBM"].Value.ToString());
                    rec.Add("societate", dgvBM.Rows[i].Cells["dgvcDebitorBM"].Value.ToString());
                    records.Add(rec);
                }

                // The record list is handed to the document class through its constructor, and
                // nothing else is called on the object here.
                ListaBunuriMobileDoc docMobile = new ListaBunuriMobileDoc(records);
            }
            else
            {
                for (int i = 0; i < dgvBI.Rows.Count; i++)
                {
                    if (!dgvBI.Rows[i].Visible) continue;
                    Dictionary<string, string> rec = new Dictionary<string, string>();
                    rec.Add("descriere", dgvBI.Rows[i].Cells["dgvcDescriereBI"].Value.ToString());
                    rec.Add("adresa", dgvBI.Rows[i].Cells["dgvcAdresaBI"].Value.ToString());
                    rec.Add("evaluare", dgvBI.Rows[i].Cells["dgvcEvaluareBI"].Value.ToString());
                    rec.Add("pret", dgvBI.Rows[i].Cells["dgvcPretBI"].Value.ToString());
                    rec.Add("procent", dgvBI.Rows[i].Cells["dgvcProcentBI"].Value.ToString());
                    rec.Add("societate", dgvBI.Rows[i].Cells["dgvcDebitorBI"].Value.ToString());
                    records.Add(rec);
                }

                // Immovable records also carry the "adresa" and "evaluare" keys that the movable
                // records lack.
                ListaBunuriImobileDoc docImobile = new ListaBunuriImobileDoc(records);
            }
        }

        private void cbFiltru_CheckedChanged(object sender, EventArgs e)
        {
            FiltreazaBunuri();
        }

        /// <summary>
        /// Runs on every debtor change, including the selection made while the list is being
        /// filled.
        /// </summary>
        private void cbDebitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            IncarcaBunuri();
            // The "Toți" entry is the only item built here with a null ID, so adding goods is
            // allowed only when one case is selected.
            if (((Record) cbDebitor.SelectedItem).ID == null)
                btnAdauga.Enabled = false;
            else
                btnAdauga.Enabled = true;

            // Reloading changes the cell contents, so column widths are recomputed for the grid
            // that is visible.
            if (rbImobile.Checked) dgvBI.AutoResizeColumns();
            else dgvBM.AutoResizeColumns();
        }

        private void btnModifica_Click(object sender, EventArgs e)
        {
            ModificaBunuri();
        }

        /// <summary>
        /// Double-clicking a cell selects its whole row, because SelectionMode is FullRowSelect,
        /// and then the single selected row is opened for editing.
        /// </summary>
        private void dgvMobile_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificaBunuri();
        }

        /// <summary>
        /// A left click on empty grid space clears both the selection and the current cell, so
        /// later actions see nothing selected.
        /// </summary>
        private void dgvBM_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hit = dgvBM.HitTest(e.X, e.Y);
                // HitTestType None means the click hit no cell, header or scrollbar.
                if (hit.Type == DataGridViewHitTestType.None)
                {
                    dgvBM.ClearSelection();
                    dgvBM.CurrentCell = null;
                }
            }
        }

        private void dgvImobile_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificaBunuri();
        }

        private void dgvBI_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hit = dgvBI.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.None)
                {
                    dgvBI.ClearSelection();
                    dgvBI.CurrentCell = null;
                }
            }
        }

        private void btnAdauga_Click(object sender, EventArgs e)
        {
            AdaugaBunuri();
        }

        /// <summary>
        /// One handler serves Enter and MouseEnter of many controls; when more than one check
        /// matches the same control, the last assignment is the text that stays.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            // Starts empty, so a control with no help text leaves the panel blank.
            labelHelp.Text = string.Empty;

            Control c = sender as Control;

            if (c.Equals(cbDebitor))
                labelHelp.Text = "Societatea pentru care vor fi afișate bunurile.";

            if (c.Equals(rbMobile) || c.Equals(rbImobile))
                labelHelp.Text = "Tipul bunurilor afișate în listă.";

            if (c.Equals(tbFiltruText))
                labelHelp.Text = "Câmpul este folosit pentru a filtra lista de bunuri în funcție de textul introdus.";

            if (c.Equals(cbDescriere))
                labelHelp.Text = "Se bifează pentru a activa filtrul text asupra câmpului Descriere.";

            if (c.Equals(cbAdresa))
                labelHelp.Text = "Se bifează pentru a activa filtrul text asupra câmpului Adresă.";

            if (c.Equals(btnExportaDoc))
                labelHelp.Text = "Exportă lista bunurilor vizibile în listă într-un fișier .docx.";

            if (c.Equals(btnAdauga))
                labelHelp.Text = "Adaugă un bun mobil/imobil pentru societatea selectată.";

            if (c.Equals(btnModifica))
                labelHelp.Text = "Modifică bunul mobil/imobil selectat.";

            if (c.Equals(btnElimina))
                labelHelp.Text = "Elimină bunurile selectate din baza de date.";

            if (c.Equals(btnExportaDoc))
                labelHelp.Text = "Generează un document care va conține bunurile prezente în lista de mai jos.";

            if (c.Equals(dgvBI))
                labelHelp.Text = "Listă cu bunuri imobile.\nDublu click pentru modificarea unui bun, Del pentru eliminarea acestuia.";

            if (c.Equals(dgvBM))
                labelHelp.Text = "Listă cu bunuri mobile.\nDublu click pentru modificarea unui bun, Del pentru eliminarea acestuia.";
        }

        /// <summary>
        /// Serves both Leave and MouseLeave, so the help text disappears as soon as the pointer or
        /// focus moves away.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// Fills cbDebitor with a catch-all entry, the open cases and, if needed, the current case,
        /// then selects one of them.
        /// </summary>
        private void IncarcaListaDebitori()
        {
            // The null ID on this entry is the value cbDebitor_SelectedIndexChanged tests to
            // disable the Add button.
            cbDebitor.Items.Add(new Record("Toți", null, "", "", ""));
            cbDebitor.Items.AddRange(Entitati.DosarPractician.GetDosareDeschise());
            // With no current case the catch-all entry at index 0 is selected.
            if (Globals.DosarPracticianCurent == null)
                cbDebitor.SelectedIndex = 0;
            else
            {
                // The current case may not be among the open cases, so a Record for it is built
                // and added when Contains does not find one.
                if (!cbDebitor.Items.Contains(new Record(Globals.DosarPracticianCurent.Debitor.Denumire, Globals.DosarPracticianCurent.Id.ToString(), "", "", "")))
                    cbDebitor.Items.Add(new Record(Globals.DosarPracticianCurent.Debitor.Denumire, Globals.DosarPracticianCurent.Id.ToString(), "", "", ""));
                // In DropDownList mode, setting Text selects the item whose text matches the
                // debtor name.
                cbDebitor.Text = Globals.DosarPracticianCurent.Debitor.Denumire;
            }
        }

        /// <summary>
        /// Rebuilds the visible grid from storage for the selected debtor and type; both grids are
        /// cleared first and only the grid for the checked type is filled and shown.
        /// </summary>
        private void IncarcaBunuri()
        {
            // Both grids stay hidden while the rows are rebuilt and only the filled one is shown
            // again.
            dgvBM.Visible = dgvBI.Visible = false;

            dgvBM.Rows.Clear();
            dgvBI.Rows.Clear();

            if (rbImobile.Checked)
            {
                // When the grid shows the current case, its cached BunuriImobile list is emptied
                // here and refilled with the same objects placed in the grid, so both hold
                // identical instances.
                if (Globals.DosarPracticianCurent != null &&
                    Globals.DosarPracticianCurent.Id.ToString() == ((Record)cbDebitor.SelectedItem).ID) 
                        Globals.DosarPracticianCurent.BunuriImobile.Clear();

                foreach (Record bunRec in Entitati.BunImobil.GetBunuriByDosar(((Record)cbDebitor.SelectedItem).ID))
                {
                    string evaluare = string.Empty;
                    string pret = string.Empty;
                    string denSoc = string.Empty;

                    // Each good is loaded in full from its ID, because the list Record supplies
                    // only the ID and the debtor name.
                    Entitati.BunImobil bun = new BunImobil(bunRec.ID, null);

                    if (Globals.DosarPracticianCurent != null &&
                        Globals.DosarPracticianCurent.Id.ToString() == ((Record)cbDebitor.SelectedItem).ID)
                        Globals.DosarPracticianCurent.BunuriImobile.Add(bun);

                    denSoc = bunRec.Denumire;

                    string adr = bun.Adresa.ToString();
                    string descr = bun.Descriere;
                    string evalLei = bun.EvaluareLei.ToRomanianNumber(false),
                           evalEuro = bun.EvaluareEuro.ToRomanianNumber(false),
                           pretLei = bun.PretPornireLei,
                           pretEuro = bun.PretPornireEuro,
                           procent = bun.PretPornireProcent.ToRomanianNumber(false);

                    // The checks run in order so that the last one wins: lei only gives "1.000
                    // lei", euro only gives "200 euro", and both give "1.000 lei / 200 euro".
                    if (evalLei.Length > 0) evaluare = evalLei + " lei";
                    if (evalEuro.Length > 0) evaluare = evalEuro + " euro";
                    if (evalLei.Length > 0 && evalEuro.Length > 0) evaluare = evalLei + " lei / " + evalEuro + " euro";

                    if (pretLei.Length > 0) pret = pretLei + " lei";
                    if (pretEuro.Length > 0) pret = pretEuro + " euro";
                    if (pretLei.Length > 0 && pretEuro.Length > 0) pret = pretLei + " lei / " + pretEuro + " euro";

                    // Rows are added empty and then filled by column name through the index of the
                    // last row.
                    dgvBI.Rows.Add();
                    int r = dgvBI.RowCount - 1;
                    // The hidden column keeps the entity itself, which edit, delete and price
                    // reduction read back by casting.
                    dgvBI.Rows[r].Cells["dgvcBunImobil"].Value = bun;
                    dgvBI.Rows[r].Cells["dgvcDescriereBI"].Value = bun.Descriere;
                    dgvBI.Rows[r].Cells["dgvcAdresaBI"].Value = adr;
                    dgvBI.Rows[r].Cells["dgvcEvaluareBI"].Value = evaluare;
                    dgvBI.Rows[r].Cells["dgvcPretBI"].Value = pret;
                    dgvBI.Rows[r].Cells["dgvcProcentBI"].Value = procent;
                    // A year of 1970 is treated as no approval date and shows an empty cell.
                    dgvBI.Rows[r].Cells["dgvcDataAprobarePretBI"].Value = bun.DataAprobarePret.Year == 1970 ? "" : bun.DataAprobarePret.ToString("dd.MM.yyyy"); ;
                    dgvBI.Rows[r].Cells["dgvcDebitorBI"].Value = denSoc;
                }

                dgvBI.Visible = true;
                dgvBM.Visible = false;

                dgvBI.ClearSelection();
            }

            if (rbMobile.Checked)
            {
                // Same cache refill as for immovable goods, using BunuriMobile.
                if (Globals.DosarPracticianCurent != null &&
                    Globals.DosarPracticianCurent.Id.ToString() == ((Record)cbDebitor.SelectedItem).ID)
                    Globals.DosarPracticianCurent.BunuriMobile.Clear();

                foreach (Record bunRec in Entitati.BunMobil.GetBunuriByDosar(((Record)cbDebitor.SelectedItem).ID))
                {
                    string evaluare = "";
                    string pret = "";
                    string denSoc = "";

                    Entitati.BunMobil bun = new BunMobil(bunRec.ID, null);

                    if (Globals.DosarPracticianCurent != null &&
                        Globals.DosarPracticianCurent.Id.ToString() == ((Record)cbDebitor.SelectedItem).ID)
                        Globals.DosarPracticianCurent.BunuriMobile.Add(bun);

                    denSoc = bunRec.Denumire;

                    string denumire = bun.Denumire;
                    string unitati = bun.NumarUnitati.ToRomanianNumber(false);
                    string perUnitate = bun.TipUnitati;
                    string pretPerUnitateLei = bun.PretPornireUnitateLei,
                           pretPerUnitateEuro = bun.PretPornireUnitateEuro,
                           pretTotalLei = bun.PretPornireTotalLei,
                           pretTotalEuro = bun.PretPornireTotalEuro,
                           procent = bun.PretPornireProcent.ToRomanianNumber(false);

                    string evalLei = bun.EvaluareLei.ToRomanianNumber(false),
                           evalEuro = bun.EvaluareEuro.ToRomanianNumber(false),
                           cantitate = denumire;

                    // The total price comes first: lei only gives "900 lei", both give "900 lei
                    // (180 euro)".
                    if (pretTotalLei.Length > 0 && pretTotalEuro.Length == 0) pret += pretTotalLei + " lei";
                    if (pretTotalLei.Length == 0 && pretTotalEuro.Length > 0) pret += pretTotalEuro + " euro";
                    if (pretTotalLei.Length > 0 && pretTotalEuro.Length > 0) pret += pretTotalLei + " lei (" + pretTotalEuro + " euro)";

                    // A comma is added whenever a total and any per-unit price exist, even if the
                    // per-unit part is not written below.
                    if ((pretTotalLei.Length > 0 || pretTotalEuro.Length > 0) && (pretPerUnitateLei.Length > 0 || pretPerUnitateEuro.Length > 0)) pret += ",";

                    // The per-unit price is appended only when it differs from the total; with 10
                    // units, a 900 lei total and 90 lei per unit in "buc", the text becomes "900
                    // lei, 90 lei/buc".
                    if (pretPerUnitateLei.Length > 0 && pretPerUnitateEuro.Length == 0 && pretPerUnitateLei != pretTotalLei) pret += " " + pretPerUnitateLei + " lei/" + bun.TipUnitati;
                    if (pretPerUnitateLei.Length == 0 && pretPerUnitateEuro.Length > 0 && pretPerUnitateEuro != pretTotalEuro) pret += " " + pretPerUnitateEuro + " euro/" + bun.TipUnitati;
                    if (pretPerUnitateLei.Length > 0 && pretPerUnitateEuro.Length > 0 && pretPerUnitateLei != pretTotalLei && pretPerUnitateEuro != pretTotalEuro) pret += " " + pretPerUnitateLei + " lei/" + bun.TipUnitati + " (" + pretPerUnitateEuro + " euro/" + bun.TipUnitati + ")";

                    // When the per-unit price equals the total, as with a single unit, nothing
                    // follows the comma, so it is removed: "900 lei," becomes "900 lei".
                    if (pret.EndsWith(",")) pret = pret.Substring(0, pret.Length - 1);

                    // The percentage gets a "%" sign only for movable goods; the immovable grid
                    // shows the bare number.
                    if (procent.Length > 0) procent += "%";

                    // Unlike the immovable branch, the evaluation is chosen by testing the decimal
                    // values against zero rather than the formatted strings.
                    if (bun.EvaluareLei != 0.00M && bun.EvaluareEuro == 0.00M) evaluare += evalLei + " lei";
                    if (bun.EvaluareLei == 0.00M && bun.EvaluareEuro != 0.00M) evaluare += evalEuro + " euro";
                    if (bun.EvaluareLei != 0.00M && bun.EvaluareEuro != 0.00M) evaluare += evalLei + " lei (" + evalEuro + " euro)";

                    dgvBM.Rows.Add();
                    int r = dgvBM.RowCount - 1;
                    dgvBM.Rows[r].Cells["dgvcBunMobil"].Value = bun;
                    // The Descriere column of this grid shows the good's Denumire.
                    dgvBM.Rows[r].Cells["dgvcDescriereBM"].Value = cantitate;
                    // Quantity is shown as the formatted count followed by the unit type, such as
                    // "10 buc".
                    dgvBM.Rows[r].Cells["dgvcCantitateBM"].Value = (bun.NumarUnitati.ToRomanianNumber(false) + " " + bun.TipUnitati);
                    dgvBM.Rows[r].Cells["dgvcPretBM"].Value = pret;
                    dgvBM.Rows[r].Cells["dgvcProcentBM"].Value = procent;
                    dgvBM.Rows[r].Cells["dgvcEvaluareBM"].Value = evaluare;
                    dgvBM.Rows[r].Cells["dgvcDataAprobarePretBM"].Value = bun.DataAprobarePret.Year == 1970 ? "" : bun.DataAprobarePret.ToString("dd.MM.yyyy"); ;
                    dgvBM.Rows[r].Cells["dgvcDebitorBM"].Value = denSoc;
                }
                dgvBI.Visible = false;
                dgvBM.Visible = true;

                dgvBM.ClearSelection();
            }
        }

        /// <summary>
        /// Opens the add dialog for the checked type, with a new entity bound to the selected case,
        /// and reloads the grid after the dialog closes, whatever its result.
        /// </summary>
        private void AdaugaBunuri()
        {
            // The check is made on the displayed text of the catch-all entry, not on its null ID.
            if (cbDebitor.Text == "Toți")
            {
                MessageBox.Show("Nu a fost selectat debitorul pentru care se va adăuga bunul.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (rbMobile.Checked)
            {
                // The null ID makes this a new entity; DosarPracticianId ties it to the selected
                // case.
                ListaBunuriAdaugaBM frmAdd = new ListaBunuriAdaugaBM(new BunMobil(null, null) { DosarPracticianId = ((Record)cbDebitor.SelectedItem).ID });
                frmAdd.ShowDialog();
                IncarcaBunuri();
            }
            if (rbImobile.Checked)
            {
                ListaBunuriAdaugaBI frmAdd = new ListaBunuriAdaugaBI(new BunImobil(null, null) { DosarPracticianId = ((Record)cbDebitor.SelectedItem).ID });
                frmAdd.ShowDialog();
                IncarcaBunuri();
            }
        }

        /// <summary>
        /// Does nothing unless exactly one row is selected in the grid of the checked type; the
        /// row's stored entity is passed to the same dialog used for adding.
        /// </summary>
        private void ModificaBunuri()
        {
            if (rbMobile.Checked && dgvBM.SelectedRows.Count == 1)
            {
                ListaBunuriAdaugaBM frmAdd = new ListaBunuriAdaugaBM((BunMobil)dgvBM.SelectedRows[0].Cells["dgvcBunMobil"].Value);
                frmAdd.ShowDialog();
                IncarcaBunuri();
            }
            if (rbImobile.Checked && dgvBI.SelectedRows.Count == 1)
            {
                ListaBunuriAdaugaBI frmAdd = new ListaBunuriAdaugaBI((BunImobil)dgvBI.SelectedRows[0].Cells["dgvcBunImobil"].Value);
                frmAdd.ShowDialog();
                IncarcaBunuri();
            }
        }

        /// <summary>
        /// Works on the grid of the checked type and asks for confirmation before deleting every
        /// selected good.
        /// </summary>
        private void EliminaBunuri()
        {
            DataGridView dgv;
            if (rbImobile.Checked) dgv = dgvBI;
            else dgv = dgvBM;

            if (dgv.SelectedRows.Count <= 0)
            {
                MessageBox.Show("Nu a fost selectat niciun bun.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult dr = MessageBox.Show("Bunurile selectate vor fi eliminate. Confirmați acțiunea?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.Yes)
            {
                // Each entity removes itself through Delete before any grid row is touched.
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    if (rbImobile.Checked)
                        ((BunImobil)row.Cells["dgvcBunImobil"].Value).Delete();
                    else
                        ((BunMobil)row.Cells["dgvcBunMobil"].Value).Delete();
                }

                // The grid is not reloaded here, so the remaining rows keep their current filter
                // state.
                foreach (DataGridViewRow row in dgv.SelectedRows) dgv.Rows.RemoveAt(row.Index);
            }
        }

        /// <summary>
        /// Case-insensitive substring filter over the loaded rows; an empty or blank filter shows
        /// every row.
        /// </summary>
        private void FiltreazaBunuri()
        {
            // Trimming means "  teren " matches a description such as "Teren intravilan".
            string fTxt = tbFiltruText.Text.Trim().ToLower();
            if (rbImobile.Checked)
            {
                // An immovable row stays visible if the text occurs in its description with
                // cbDescriere checked, or in its address with cbAdresa checked; with both
                // unchecked, a non-empty filter hides every row.
                for (int i = 0; i < dgvBI.RowCount; i++)
                    if (fTxt.Length == 0 || ((cbDescriere.Checked && dgvBI.Rows[i].Cells["dgvcDescriereBI"].Value.ToString().ToLower().Contains(fTxt)) || (cbAdresa.Checked && dgvBI.Rows[i].Cells["dgvcAdresaBI"].Value.ToString().ToLower().Contains(fTxt))))
                        dgvBI.Rows[i].Visible = true;
                    else
                        dgvBI.Rows[i].Visible = false;
            }
            else
            {
                // Movable rows are matched on the description column alone.
                for (int i = 0; i < dgvBM.RowCount; i++)
                    if (fTxt.Length == 0 || (cbDescriere.Checked && dgvBM.Rows[i].Cells["dgvcDescriereBM"].Value.ToString().ToLower().Contains(fTxt)))
                        dgvBM.Rows[i].Visible = true;
                    else
                        dgvBM.Rows[i].Visible = false;
            }
        }

        /// <summary>
        /// Applies one percentage and approval date from a dialog to every selected good of the
        /// checked type, recomputes the starting prices from the evaluations and saves the goods.
        /// </summary>
        private void btnReducerePret_Click(object sender, EventArgs e)
        {
            if (rbImobile.Checked)
                if (dgvBI.SelectedRows.Count == 0)
                    MessageBox.Show("Nu a fost selectat niciun bun.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    string debitor = "";
                    // When the selection spans more than one debtor name the user is asked to
                    // continue; answering No leaves without changes, and the question can repeat
                    // for each differing row.
                    for (int i = 0; i < dgvBI.SelectedRows.Count; i++)
                    {
                        if (debitor == "")
                            debitor = dgvBI.SelectedRows[i].Cells["dgvcDebitorBI"].Value.ToString();
                        else
                            if (debitor != dgvBI.SelectedRows[i].Cells["dgvcDebitorBI"].Value.ToString())
                                if (MessageBox.Show("Au fost selectate bunuri aparținând mai multor debitori. Continuați cu reducerea prețului?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                    }


                    // The dialog is expected to supply Valid, Procent and Data; nothing changes
                    // unless Valid is true.
                    ListaBunuriReducerePret frm = new ListaBunuriReducerePret();
                    frm.ShowDialog();

                    if (frm.Valid)
                    {
                        bool errorMessage = false;

                        for (int i = 0; i < dgvBI.SelectedRows.Count; i++)
                        {
                            BunImobil b = ((BunImobil)dgvBI.SelectedRows[i].Cells["dgvcBunImobil"].Value);

                            // A currency with a zero evaluation keeps its old starting price.
                            if (b.EvaluareLei != 0.00M)
                            {
                                b.PretPornireProcent = frm.Procent;
                                b.DataAprobarePret = frm.Data;
                                // The price is evaluation times percentage over 100: 50.000 lei at
                                // 75% gives 37.500 lei.
                                b.PretPornireLei = ((b.EvaluareLei * b.PretPornireProcent) / 100).ToRomanianNumber(false);
                            }

                            if (b.EvaluareEuro != 0.00M)
                            {
                                b.PretPornireProcent = frm.Procent;
                                b.DataAprobarePret = frm.Data;
                                b.PretPornireEuro = ((b.EvaluareEuro * b.PretPornireProcent) / 100).ToRomanianNumber(false);
                            }

                            // Goods with no evaluation in either currency are not updated and only
                            // trigger the message shown after the loop.
                            if (b.EvaluareLei == 0.00M && b.EvaluareEuro == 0.00M)
                                errorMessage = true;

                            if (b.EvaluareLei != 0.00M || b.EvaluareEuro != 0.00M) b.Update();
                        }

                        if (errorMessage)
                            MessageBox.Show("Printre bunurile selectate s-au aflat și bunuri pentru care nu a fost stabilită o valoare de evaluare. În cazul acestora nu s-a efectuat nicio modificare", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // The reload rebuilds every row as visible, so the current text filter is
                        // applied again after it.
                        IncarcaBunuri();
                        FiltreazaBunuri();
                    }
                }

            // Same steps for movable goods, except that a per-unit price is also stored.
            if (rbMobile.Checked)
                if (dgvBM.SelectedRows.Count == 0)
                    MessageBox.Show("Nu a fost selectat niciun bun.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    string debitor = "";
                    for (int i = 0; i < dgvBM.SelectedRows.Count; i++)
                    {
                        if (debitor == "")
                            debitor = dgvBM.SelectedRows[i].Cells["dgvcDebitorBM"].Value.ToString();
                        else
                            if (debitor != dgvBM.SelectedRows[i].Cells["dgvcDebitorBM"].Value.ToString())
                                if (MessageBox.Show("Au fost selectate bunuri aparținând mai multor debitori. Continuați cu reducerea prețului?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                    }

                    ListaBunuriReducerePret frm = new ListaBunuriReducerePret();
                    frm.ShowDialog();

                    if (frm.Valid)
                    {
                        bool errorMessage = false;

                        for (int i = 0; i < dgvBM.SelectedRows.Count; i++)
                        {
                            BunMobil b = ((BunMobil)dgvBM.SelectedRows[i].Cells["dgvcBunMobil"].Value);

                            if (b.EvaluareLei != 0.00M)
                            {
                                b.PretPornireProcent = frm.Procent;
                                b.DataAprobarePret = frm.Data;
                                b.PretPornireTotalLei = ((b.EvaluareLei * b.PretPornireProcent) / 100).ToRomanianNumber(false);
                                // The per-unit price divides the new total by the number of units,
                                // with 1 used when the count is zero: 12.000 lei at 80% gives
                                // 9.600 lei in total and 2.400 lei each for 4 units.
                                b.PretPornireUnitateLei = ((b.EvaluareLei * b.PretPornireProcent) / 100 / (b.NumarUnitati == 0.00M ? 1 : b.NumarUnitati)).ToRomanianNumber(false);
                            }

                            if (b.EvaluareEuro != 0.00M)
                            {
                                b.PretPornireProcent = frm.Procent;
                                b.DataAprobarePret = frm.Data;
                                b.PretPornireTotalEuro = ((b.EvaluareEuro * b.PretPornireProcent) / 100).ToRomanianNumber(false);
                                b.PretPornireUnitateEuro = ((b.EvaluareEuro * b.PretPornireProcent) / 100 / (b.NumarUnitati == 0.00M ? 1 : b.NumarUnitati)).ToRomanianNumber(false);
                            }

                            if (b.EvaluareLei == 0.00M && b.EvaluareEuro == 0.00M)
                                errorMessage = true;

                            if (b.EvaluareLei != 0.00M || b.EvaluareEuro != 0.00M) b.Update();
                        }

                        if (errorMessage)
                            MessageBox.Show("Printre bunurile selectate s-au aflat și bunuri pentru care nu a fost stabilită o valoare de evaluare. În cazul acestora nu s-a efectuat nicio modificare", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        IncarcaBunuri();
                        FiltreazaBunuri();
                    }
                }
        }
        
    }
}
