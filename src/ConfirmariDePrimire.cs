/*
 * Lets the user record confirmations of receipt (a recipient, the recipient's and the sender's
 * addresses, a document note, and optionally a case) and lists the stored ones in a virtual-mode
 * grid, from whose selection a borderou, envelopes or confirmation documents are produced. The
 * constructor fills the sender addresses and envelope formats, and Shown loads the list.
 * IncarcaConfirmari refills lista_confirmari from ConfirmareDePrimire.GetConfirmari and resets
 * RowCount. The grid then pulls each cell from lista_confirmari by row index, so row i and list
 * item i must stay aligned, and every change to the list goes through IncarcaConfirmari. Entry
 * fields feed confirmare_curenta, checked through ep1 before saving, and ReseteazaConfirmare
 * replaces it after a save or cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SortOrder = System.Windows.Forms.SortOrder;


namespace BravaZo
{
    public partial class ConfirmariDePrimire : Form
    {
        /// <summary>
        /// Declaration of the Win32 SendMessage function, which sends a message with two
        /// pointer-sized parameters to a window handle.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// Address placeholder built with null arguments; ceDestinatar_EntitateSelectata sets it
        /// back to a fresh empty address when the chosen recipient has no ID.
        /// </summary>
        Entitati.Adresa adresa_destinatar = new Entitati.Adresa(null, null);
        Entitati.Adresa adresa_expeditor = new Entitati.Adresa(null, null);
        /// <summary>
        /// The confirmation being entered. Its NumeExpeditor and AdresaExpeditor seed the sender
        /// fields, the save handler writes every field into it before calling Update, and
        /// ReseteazaConfirmare swaps in a new empty one.
        /// </summary>
        ConfirmareDePrimire confirmare_curenta = new ConfirmareDePrimire(null, null);
        /// <summary>
        /// Backing store for the virtual grid: item i is shown in row i. It is filled only by
        /// IncarcaConfirmari and read by CellValueNeeded, EliminaConfirmare and the document
        /// generation handler.
        /// </summary>
        List<ConfirmareDePrimire> lista_confirmari = new List<ConfirmareDePrimire>();
        /// <summary>
        /// Set from the global current case in IncarcaAdresePractician; its SediuProcesual is the
        /// first sender address offered.
        /// </summary>
        Entitati.DosarPractician dp = null;

        /// <summary>
        /// InitializeComponent must run first because every later step touches the designer-created
        /// controls; the case is preselected before the sender addresses are loaded and the
        /// envelope formats are filled last.
        /// </summary>
        public ConfirmariDePrimire()
        {
            InitializeComponent();
            // The order comes from the query alone: Mono's grid sorts an Automatic column itself before
            // ColumnHeaderMouseClick and would move the glyph the handler cycles.
            foreach (DataGridViewColumn column in dgvConfirmari.Columns)
                column.SortMode = DataGridViewColumnSortMode.Programmatic;

            // DoubleBuffered is a non-public DataGridView property, so it is switched on through
            // reflection to reduce flicker while the grid redraws.
            Type dgvtype = dgvConfirmari.GetType();
            System.Reflection.PropertyInfo pi = dgvtype.GetProperty("DoubleBuffered",
                                              System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(dgvConfirmari, true, null);
            // With a current case set globally, the case search control gets a Record holding the
            // debtor name and case ID, and focus starts on the recipient field instead.
            if (Globals.DosarPracticianCurent != null)
            {
                ceDosarPractician.SelectedItem = new Record(Globals.DosarPracticianCurent.Debitor.Denumire, Globals.DosarPracticianCurent.Id.ToString(), "", "", "");
                ActiveControl = ceDestinatar;
            }
            // Fills the sender combo and selects its first item before the current confirmation's
            // own sender address is looked up in it.
            IncarcaAdresePractician();
            tbExpeditor.Text = confirmare_curenta.NumeExpeditor;
            // An address not in the list leaves the first one selected (Mono would clear the selection).
            if (cbAdresaExpeditor.Items.Contains(confirmare_curenta.AdresaExpeditor))
                cbAdresaExpeditor.SelectedItem = confirmare_curenta.AdresaExpeditor;
            // The sender address is checked once here, because no SelectedIndexChanged may fire
            // for an address that was already selected by IncarcaAdresePractician.
            if (confirmare_curenta.AdresaExpeditor.IsOldFormat)
                ep1.SetError(cbAdresaExpeditor, $"Adresa nu are formatul corespunzător pentru a putea fi folosită în confirmare.{Environment.NewLine}" + "Problema se poate corecta prin modificarea adresei din meniul Utilitare - Preferințe.");

            // Fills the formats from Plic.GenereazaFormate and preselects the one equal to the
            // saved PlicFormat preference; when none matches, nothing is selected. The combo stays
            // disabled until envelopes are ticked.
            cbFormat.Items.AddRange(Plic.GenereazaFormate());
            foreach (Plic i in cbFormat.Items)
            {
                if (i.Format == Entitati.Preferinte.PlicFormat)
                {
                    cbFormat.SelectedItem = i;
                    break;
                }
            }
        }

        /// <summary>
        /// The list is loaded once the form is on screen, newest confirmations first.
        /// </summary>
        private void ConfirmariDePrimire_Shown(object sender, EventArgs e)
        {
            IncarcaConfirmari(ConfirmareDePrimire.SortCriteria.GenerataLa, ConfirmareDePrimire.SortOrder.DESC);
        }

        #region EventHandlers

        /// <summary>
        /// Choosing a case moves the cursor to the recipient and reloads the list, which is
        /// filtered by the case control's text.
        /// </summary>
        private void ceDosarPractician_EntitateSelectata()
        {
            ceDestinatar.Focus();
            IncarcaConfirmari(ConfirmareDePrimire.SortCriteria.GenerataLa, ConfirmareDePrimire.SortOrder.DESC);
        }

        /// <summary>
        /// Rebuilds the recipient address list from the chosen Record. R3 "Persoana" loads every
        /// address of that person by ID; R3 "Instanta" parses the ID as an int and adds the court's
        /// single address. Selecting the first address fires the old-format check, then focus jumps
        /// to the document box.
        /// </summary>
        private void ceDestinatar_EntitateSelectata()
        {
            Record rec = (Record)ceDestinatar.SelectedItem;
            cbAdresaDestinatar.Items.Clear();
            if (rec.ID != "")
            {
                if (rec.R3 == "Persoana")
                {
                    Entitati.Persoana pers = new Entitati.Persoana(rec.ID);
                    foreach (var item in pers.Adresa)
                        cbAdresaDestinatar.Items.Add(item);
                }

                if (rec.R3 == "Instanta")
                {
                    Entitati.Instanta instanta = new Entitati.Instanta(int.Parse(rec.ID));
                    cbAdresaDestinatar.Items.Add(instanta.Adresa);
                }

            }
            else
                adresa_destinatar = new Entitati.Adresa(null, null);

            if (cbAdresaDestinatar.Items.Count > 0)
                cbAdresaDestinatar.SelectedIndex = 0;

            ActiveControl = tbDocument;
        }

        /// <summary>
        /// An all-empty Record means nothing was picked from the suggestions. Other handlers call
        /// this with null arguments, so it reads only the control, never sender or e.
        /// </summary>
        private void ceDestinatar_Validating(object sender, CancelEventArgs e)
        {
            if (((Record)ceDestinatar.SelectedItem).Equals(new Record("", "", "", "", "")))
                ep1.SetError(ceDestinatar, "Nu a fost selectat niciun destinatar dintre persoanele înregistrate în program.");
            else
                ep1.SetError(ceDestinatar, "");
        }

        /// <summary>
        /// Opens the add-person dialog modally, then selects the resulting person as the recipient
        /// with R3 "Persoana", revalidates, and lists that person's addresses from the dialog's
        /// object, selecting the first.
        /// </summary>
        private void btnAdaugaPersoana_Click(object sender, EventArgs e)
        {
            AdaugaModificaPersoana aPers = new AdaugaModificaPersoana();
            aPers.ShowDialog();

            ceDestinatar.SelectedItem = new Record(aPers.Persoana.Denumire, aPers.Persoana.Id.ToString(), "Persoana", "", "");
            ceDestinatar_Validating(null, null);

            cbAdresaDestinatar.Items.Clear();
            foreach (var item in aPers.Persoana.Adresa)
                cbAdresaDestinatar.Items.Add(item);

            if (cbAdresaDestinatar.Items.Count > 0)
                cbAdresaDestinatar.SelectedIndex = 0;
        }

        /// <summary>
        /// The edit path depends on R3. A person is reopened in AdaugaModificaPersoana with
        /// Modifica set. A court is edited on the Instante tab of Preferinte and then reloaded by
        /// ID. Both reselect the Record and rerun ceDestinatar_EntitateSelectata so the address
        /// list shows the edited data. A Record with an empty ID does nothing, and the message
        /// appears only when SelectedItem is null.
        /// </summary>
        private void btnModificaPersoana_Click(object sender, EventArgs e)
        {
            if (ceDestinatar.SelectedItem != null)
            {
                Record rec = (Record)ceDestinatar.SelectedItem;
                if (rec.ID != "")
                {
                    if (rec.R3 == "Persoana")
                    {
                        AdaugaModificaPersoana aPers = new AdaugaModificaPersoana();
                        aPers.Persoana = new Entitati.Persoana(rec.ID);
                        aPers.Modifica = true;
                        aPers.ShowDialog();

                        ceDestinatar.SelectedItem = new Record(aPers.Persoana.Denumire, aPers.Persoana.Id.ToString(), "Persoana", "", "");

                        ceDestinatar_EntitateSelectata();
                    }

                    if (rec.R3 == "Instanta")
                    {
                        Entitati.Instanta instanta = new Entitati.Instanta(int.Parse(rec.ID));
                        Preferinte prefInstante = new Preferinte(TabPreferinte.Instante, instanta);
                        prefInstante.ShowDialog();
                        instanta = new Entitati.Instanta(int.Parse(rec.ID));
                        ceDestinatar.SelectedItem = new Record(instanta.Denumire, instanta.Id.ToString(), "Instanta", "", "");
                        ceDestinatar_EntitateSelectata();
                    }
                }
            }
            else
                MessageBox.Show("Nu a fost selectată nicio persoană care să fie modificată.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// SelectedItem is null after Items.Clear, and the handler then stops without touching the
        /// error. An old-format address gets an error pointing to the edit button beside the field.
        /// </summary>
        private void cbAdresaDestinatar_SelectedIndexChanged(object sender, EventArgs e)
        {
            Entitati.Adresa a = (Entitati.Adresa)cbAdresaDestinatar.SelectedItem;
            if (a == null)
                return;

            if (a.IsOldFormat)
                ep1.SetError(cbAdresaDestinatar, "Adresa nu are formatul corespunzător pentru a putea " + "fi folosită în confirmare. Problema se poate corecta folosind " + "butonul alăturat.");
            else
                ep1.SetError(cbAdresaDestinatar, string.Empty);
        }

        /// <summary>
        /// Same check for the sender, but the error points to the preferences menu, where the case
        /// and company addresses offered here are edited.
        /// </summary>
        private void cbAdresaExpeditor_SelectedIndexChanged(object sender, EventArgs e)
        {
            Entitati.Adresa a = (Entitati.Adresa)cbAdresaExpeditor.SelectedItem;
            if (a == null)
                return;

            if (a.IsOldFormat)
                ep1.SetError(cbAdresaExpeditor, $"Adresa nu are formatul corespunzător pentru a putea " + "fi folosită în confirmare." + $"{Environment.NewLine}Problema se poate corecta prin " + "modificarea adresei din meniul Utilitare - Preferințe.");
            else
                ep1.SetError(cbAdresaExpeditor, string.Empty);

        }

        /// <summary>
        /// The three validators run explicitly because clicking the button does not make every
        /// field raise Validating. Validators.eroriValidatori then inspects ep1 for errors on those
        /// controls. Each address is passed to CopyDataFrom on the confirmation's own address
        /// object and saved with Update before the confirmation itself is saved.
        /// </summary>
        private void btnAcceptaAdaugareConfirmare_Click(object sender, EventArgs e)
        {
            ceDestinatar_Validating(null, null);
            cbAdresaDestinatar_Validating(null, null);
            cbAdresaExpeditor_Validating(null, null);
            if (Validators.eroriValidatori(ep1, ceDestinatar, cbAdresaDestinatar, cbAdresaExpeditor))
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // Case and recipient are kept as the search controls' display text; the same case
                // text is what IncarcaConfirmari passes to GetConfirmari as its filter.
                confirmare_curenta.DosarPractician = ceDosarPractician.Text;
                confirmare_curenta.NumeDestinatar = ceDestinatar.Text;
                confirmare_curenta.AdresaDestinatar.CopyDataFrom((Entitati.Adresa)cbAdresaDestinatar.SelectedItem);
                confirmare_curenta.AdresaDestinatar.Update();
                confirmare_curenta.AdresaExpeditor.CopyDataFrom((Entitati.Adresa)cbAdresaExpeditor.SelectedItem);
                confirmare_curenta.AdresaExpeditor.Update();
                confirmare_curenta.Document = tbDocument.Text;
                confirmare_curenta.GenerataDe = Globals.currentUser;
                confirmare_curenta.GenerataLa = DateTime.Now;
                // An empty ListataDe with 1 January 1970 marks the confirmation as not yet listed;
                // CellValueNeeded shows a blank cell for year 1970.
                confirmare_curenta.ListataDe = string.Empty;
                confirmare_curenta.ListataLa = new DateTime(1970, 1, 1, 0, 0, 0);
                confirmare_curenta.Update();

                // The entry panel is cleared before the reload so the form is ready for the next
                // confirmation.
                ReseteazaConfirmare();
                IncarcaConfirmari(ConfirmareDePrimire.SortCriteria.GenerataLa, ConfirmareDePrimire.SortOrder.DESC);
            }
        }


        private void btnRenunta_Click(object sender, EventArgs e)
        {
            ReseteazaConfirmare();
        }

        /// <summary>
        /// The list's add button performs the same reset as Renunță, emptying the entry panel for a
        /// new confirmation.
        /// </summary>
        private void btnAdauga_Click(object sender, EventArgs e)
        {
            ReseteazaConfirmare();
        }

        /// <summary>
        /// Shared with the Delete key handler of the grid.
        /// </summary>
        private void btnElimina_Click(object sender, EventArgs e)
        {
            EliminaConfirmare();
        }

        /// <summary>
        /// Shows or hides both "listed" columns, retitles the group and reloads with the default
        /// newest-first order.
        /// </summary>
        private void cbArataListate_CheckedChanged(object sender, EventArgs e)
        {
            dgvConfirmari.Columns["dgvcListataDe"].Visible = dgvConfirmari.Columns["dgvcListataLa"].Visible = cbArataListate.Checked;
            gbListaConfirmari.Text = cbArataListate.Checked ? "Confirmări de primire" : "Confirmări nelistate";
            IncarcaConfirmari(ConfirmareDePrimire.SortCriteria.GenerataLa, ConfirmareDePrimire.SortOrder.DESC);
        }

        /// <summary>
        /// In virtual mode the grid asks for each cell here. The two guards cover an empty list and
        /// a row index past the list end while RowCount is being changed. dgvcConfirmare has no
        /// case and stays empty; addresses are handed over as objects for the grid to format.
        /// </summary>
        private void dgvConfirmari_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (lista_confirmari.Count == 0)
                return;

            if (e.RowIndex > lista_confirmari.Count - 1)
                return;

            ConfirmareDePrimire conf = lista_confirmari[e.RowIndex];
            switch (dgvConfirmari.Columns[e.ColumnIndex].Name)
            {
                case "dgvcDosarPractician":
                    e.Value = conf.DosarPractician;
                    break;
                case "dgvcNumeDestinatar":
                    e.Value = conf.NumeDestinatar;
                    break;
                case "dgvcAdresaDestinatar":
                    e.Value = conf.AdresaDestinatar;
                    break;
                case "dgvcAdresaExpeditor":
                    e.Value = conf.AdresaExpeditor;
                    break;
                case "dgvcDocument":
                    e.Value = conf.Document;
                    break;
                case "dgvcGenerataDe":
                    e.Value = conf.GenerataDe;
                    break;
                case "dgvcGenerataLa":
                    // Formatted as day.month.year hours:minutes with a 24-hour clock.
                    e.Value = conf.GenerataLa.ToString("dd.MM.yyyy HH:mm");
                    break;
                case "dgvcListataDe":
                    e.Value = conf.ListataDe;
                    break;
                case "dgvcListataLa":
                    // Year 1970 is the not-listed marker written by the save handler, so it shows
                    // as blank.
                    e.Value = conf.ListataLa.Year == 1970 ? string.Empty : conf.ListataLa.ToString("dd.MM.yyyy HH:mm");
                    break;
            }
        }

        /// <summary>
        /// Each click on the same header cycles None, Ascending, Descending, None. For example,
        /// three clicks on Document request Document ASC, then Document DESC, then NONE. With NONE,
        /// and for the hidden dgvcConfirmare, the criterion stays at its AdresaDestinatar default.
        /// </summary>
        private void dgvConfirmari_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ConfirmareDePrimire.SortCriteria sortCriteria = ConfirmareDePrimire.SortCriteria.AdresaDestinatar;
            ConfirmareDePrimire.SortOrder sortOrder = ConfirmareDePrimire.SortOrder.ASC;

            // Other columns' glyphs are cleared first, while the clicked column keeps its glyph so
            // the cycle below can read its current state.
            dgvConfirmari_ResetSortOrder(dgvConfirmari, e.ColumnIndex);

            if (dgvConfirmari.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.None)
            {
                dgvConfirmari.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                sortOrder = ConfirmareDePrimire.SortOrder.ASC;
            }
            else if (dgvConfirmari.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
            {
                dgvConfirmari.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                sortOrder = ConfirmareDePrimire.SortOrder.DESC;

            }
            else if (dgvConfirmari.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Descending)
            {
                dgvConfirmari.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
                sortOrder = ConfirmareDePrimire.SortOrder.NONE;
            }

            if (sortOrder != ConfirmareDePrimire.SortOrder.NONE)
            {
                switch (dgvConfirmari.Columns[e.ColumnIndex].Name)
                {
                    case "dgvcDosarPractician":
                        sortCriteria = ConfirmareDePrimire.SortCriteria.DosarPractician;
                        break;
                    case "dgvcNumeDestinatar":
                        sortCriteria = ConfirmareDePrimire.SortCriteria.NumeDestinatar;
                        break;
                    case "dgvcAdresaDestinatar":
                        sortCriteria = ConfirmareDePrimire.SortCriteria.AdresaDestinatar;
                        break;
                    case "dgvcAdresaExpeditor":
                        sortCriteria = ConfirmareDePrimire.SortCriteria.AdresaExpeditor;
                        break;
                    case "dgvcDocument":
                        sortCriteria = ConfirmareDePrimire.SortCriteria.Document;
                        break;
                    case "dgvcGenerataDe":
                        sortCriteria = ConfirmareDePrimire.SortCriteria.GenerataDe;
                        break;
                    case "dgvcGenerataLa":
                        sortCriteria = ConfirmareDePrimire.SortCriteria.GenerataLa;
                        break;
                    case "dgvcListataDe":
                        sortCriteria = ConfirmareDePrimire.SortCriteria.ListataDe;
                        break;
                    case "dgvcListataLa":
                        sortCriteria = ConfirmareDePrimire.SortCriteria.ListataLa;
                        break;
                    default:
                        break;
                }
            }
            IncarcaConfirmari(sortCriteria, sortOrder);
        }

        /// <summary>
        /// Sets RowCount to 0 so no cell is requested against a stale list, then clears the glyph
        /// on every column except the one at index exclude.
        /// </summary>
        private void dgvConfirmari_ResetSortOrder(DataGridView dgv, int exclude)
        {
            dgvConfirmari.RowCount = 0;
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (i != exclude)
                    dgv.Columns[i].HeaderCell.SortGlyphDirection = SortOrder.None;
            }
        }

        /// <summary>
        /// Delete removes the selected rows, with the same confirmation prompt as the remove
        /// button.
        /// </summary>
        private void dgvConfirmari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                EliminaConfirmare();
        }

        /// <summary>
        /// A left click on empty grid space (hit type None) clears the selection and current cell,
        /// so no row stays marked for deletion or generation.
        /// </summary>
        private void dgvConfirmari_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo info = dgvConfirmari.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.None)
                {
                    dgvConfirmari.ClearSelection();
                    dgvConfirmari.CurrentCell = null;
                }
            }
        }

        /// <summary>
        /// The envelope format matters only when envelopes are requested.
        /// </summary>
        private void cbPlicuri_CheckedChanged(object sender, EventArgs e)
        {
            cbFormat.Enabled = cbPlicuri.Checked;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Offers sender addresses in order: the current case's SediuProcesual when a case exists
        /// and IsNotNull holds, then the company correspondence address and seat when their Length
        /// is above zero. For example, with no case and only the seat filled, the list has one
        /// item, the seat. When nothing qualifies, a blank address is added.
        /// </summary>
        private void IncarcaAdresePractician()
        {
            cbAdresaExpeditor.Items.Clear();
            dp = Globals.DosarPracticianCurent;
            if (dp != null)
            {
                if (dp.SediuProcesual.IsNotNull())
                    cbAdresaExpeditor.Items.Add(dp.SediuProcesual);
            }
            if (Entitati.Societate.AdresaDeCorespondenta.Length > 0)
                cbAdresaExpeditor.Items.Add(Entitati.Societate.AdresaDeCorespondenta);
            if (Entitati.Societate.Sediu.Length > 0)
                cbAdresaExpeditor.Items.Add(Entitati.Societate.Sediu);

            if (cbAdresaExpeditor.Items.Count == 0)
            {
                Entitati.Adresa adresa = new Entitati.Adresa(null, null);
                adresa_destinatar.Update();
                cbAdresaExpeditor.Items.Add(adresa);
            }

            // At least one item exists at this point, so index 0 is always valid.
            cbAdresaExpeditor.SelectedIndex = 0;
        }

        /// <summary>
        /// Leaves only the current confirmation's recipient address, which after a reset is the new
        /// blank one.
        /// </summary>
        private void IncarcaAdreseDestinatar()
        {
            cbAdresaDestinatar.Items.Clear();
            cbAdresaDestinatar.Items.Add(confirmare_curenta.AdresaDestinatar);
        }

        /// <summary>
        /// Reload order matters: reset sizing, refill lista_confirmari, set visibility, reset
        /// RowCount, apply auto-size modes, then freeze the computed widths.
        /// </summary>
        private void IncarcaConfirmari(ConfirmareDePrimire.SortCriteria sort_criteria = ConfirmareDePrimire.SortCriteria.GenerataLa,
                                       ConfirmareDePrimire.SortOrder sort_order = ConfirmareDePrimire.SortOrder.DESC)
        {
            //resetez modul de dimensionare a coloanelor pentru a putea schimba dimensiunile oricum
            for (int i = 0; i < dgvConfirmari.Columns.Count; i++)
                dgvConfirmari.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            lista_confirmari.Clear();
            foreach (ConfirmareDePrimire conf in ConfirmareDePrimire.GetConfirmari(cbArataListate.Checked, sort_criteria, sort_order, ceDosarPractician.Text))
                lista_confirmari.Add(conf);

            // The case column shows only when no case filter is set, because a filtered list would
            // repeat the same case on every row.
            dgvConfirmari.Columns[dgvcDosarPractician.Name].Visible = ceDosarPractician.Text.Length == 0;

            // Going through 0 makes the grid drop its cached rows and request every cell again,
            // even when the count is unchanged.
            dgvConfirmari.RowCount = 0;
            dgvConfirmari.RowCount = lista_confirmari.Count;

            // The column that fills the spare width depends on the case column: if it is visible
            // it fills and the sender address fits its cells; otherwise the sender address fills.
            for (int i = 0; i < dgvConfirmari.Columns.Count; i++)
            {
                switch (dgvConfirmari.Columns[i].Name)
                {
                    case "dgvcConfirmare":
                        dgvConfirmari.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                        break;
                    case "dgvcDosarPractician":
                        dgvConfirmari.Columns[i].AutoSizeMode = dgvcDosarPractician.Visible ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
                        break;
                    case "dgvcNumeDestinatar":
                    case "dgvcAdresaDestinatar":
                    case "dgvcDocument":
                    case "dgvcGenerataDe":
                    case "dgvcGenerataLa":
                    case "dgvcListataDe":
                    case "dgvcListataLa":
                        dgvConfirmari.Columns[dgvConfirmari.Columns[i].Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        break;
                    case "dgvcAdresaExpeditor":
                        dgvConfirmari.Columns[i].AutoSizeMode = dgvcDosarPractician.Visible ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    default:
                        break;
                }
            }

            if (lista_confirmari.Count > 0) //in caz contrar se da exceptie, grid-ul singur isi ajusteaza marimile si trebuie sa le ia de aici
                for (int i = 0; i < dgvConfirmari.Columns.Count; i++)
                {
                    // Reads the width the auto-size mode produced, then switches to None and
                    // writes it back so the user can resize columns freely.
                    int col_width = dgvConfirmari.Columns[i].Width;
                    dgvConfirmari.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgvConfirmari.Columns[i].Width = col_width;
                }
        }

        /// <summary>
        /// Requires at least one selected row and a Yes answer. Each selected row's confirmation is
        /// deleted through the same index in lista_confirmari, which is read but not changed during
        /// the loop, and the list is reloaded afterwards.
        /// </summary>
        private void EliminaConfirmare()
        {
            if (dgvConfirmari.SelectedRows.Count == 0)
                MessageBox.Show("Nu a fost selectată nicio înregistrare.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                if (DialogResult.Yes == MessageBox.Show("Înregistrările selectate vor fi eliminate. Confirmați acțiunea?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    for (int i = 0; i < dgvConfirmari.Rows.Count; i++)
                        if (dgvConfirmari.Rows[i].Selected)
                            lista_confirmari[i].Delete();

                    IncarcaConfirmari(ConfirmareDePrimire.SortCriteria.GenerataLa, ConfirmareDePrimire.SortOrder.DESC);
                }
            }
        }

        /// <summary>
        /// Returns the panel to add mode: a new empty confirmation, fresh sender addresses with the
        /// first selected, a recipient combo holding only the new blank address, and the case
        /// control set to the global current case or to an empty Record.
        /// </summary>
        private void ReseteazaConfirmare()
        {
            confirmare_curenta = new ConfirmareDePrimire(null, null);

            IncarcaAdresePractician();
            IncarcaAdreseDestinatar();
            if (Globals.DosarPracticianCurent == null)
                ceDosarPractician.SelectedItem = new Record("", "", "", "", "");
            else
                ceDosarPractician.SelectedItem = new Record(Globals.DosarPracticianCurent.Debitor.Denumire, Globals.DosarPracticianCurent.Id.ToString(), "", "", "");

            ceDestinatar.SelectedItem = new Record("", "", "", "", "");
            cbAdresaDestinatar.SelectedItem = confirmare_curenta.AdresaDestinatar;
            tbExpeditor.Text = confirmare_curenta.NumeExpeditor;
            // Uses Adresa's explicit string conversion to set the combo text from the new
            // confirmation's sender address.
            cbAdresaExpeditor.Text = (string)confirmare_curenta.AdresaExpeditor;
            tbDocument.Text = confirmare_curenta.Document;

            // Captions, image and the enabled list group are restored, and ep1.Clear removes every
            // error mark, including those from the new selections above.
            gbConfirmare.Text = "Adaugă confirmare";
            btnAcceptaAdaugareModificare.Text = "Adaugă";
            btnAcceptaAdaugareModificare.Image = Properties.Resources.adauga;
            gbListaConfirmari.Enabled = true;
            ep1.Clear();
        }




        #endregion

        /// <summary>
        /// Wired to focus Enter and to MouseEnter of each input, so hovering also shows help. The
        /// text is cleared first, then the sender is compared with each known control. Controls
        /// with no match, such as the grid, Renunță and the accept button, leave the panel empty.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control control = sender as Control;

            if (control.Equals(ceDosarPractician))
                labelHelp.Text = "Dosarul căruia îi va fi asociată confirmarea de primire." +
                    Environment.NewLine + Environment.NewLine +
                    "Dacă nu se dorește asocierea confirmării la un dosar din portofoliu, atunci câmpul se lasă necompletat.";

            if (control.Equals(ceDestinatar))
                labelHelp.Text = "Destinatatarul corespondenței, trebuie ales din sugestiile oferite de program." +
                    Environment.NewLine +
                    "Dacă persoana căutată nu a fost înregistrată în program, atunci aceasta se poate adăuga folosind butonul alăturat \"+\"." +
                    Environment.NewLine +
                    "Dacă persoana selectată conține unele date care se doresc " +
                    "modificate, această operațiune se poate efectua cu butonul " +
                    "alăturat \"Modifică\".";
            if (control.Equals(btnAdaugaPersoana))
                labelHelp.Text = "Adaugă o nouă persoană în baza de date.";

            if (control.Equals(btnModificaPersoana))
                labelHelp.Text = "Modifică persoana selectată.";

            if (control.Equals(cbAdresaDestinatar))
                labelHelp.Text = "Adresa destinatarului, ale cărei elemente trebuiesc să fie separate " +
                                 "individual pentru a se putea completa corect confirmarea.";

            if (control.Equals(tbExpeditor))
                labelHelp.Text = "Expeditorul, implicit fiind completat cu denumirea societății de lichidare.";

            if (control.Equals(cbAdresaExpeditor))
                labelHelp.Text = "Adresa expeditorului, ale cărei elemente trebuiesc să fie separate " +
                                 "individual pentru a se putea completa corect confirmarea.";

            if (control.Equals(tbDocument))
                labelHelp.Text = "Indică documentul care va fi trimis destinatarului. Are doar rol informativ..";

            if (control.Equals(btnAdauga))
                labelHelp.Text = "Click pentru a adăuga o nouă confirmare în listă.";

            if (control.Equals(btnElimina))
                labelHelp.Text = "Click pentru a elimina confirmarea sau confirmările selectate.";

            if (control.Equals(cbConfirmari))
                labelHelp.Text = "Bifează pentru a genera un document care conține confirmările de primire selectate." +
                                Environment.NewLine +
                                Environment.NewLine +
                                "Odată generat documentul, confirmările corespunzătoare vor fi marcate ca listate. De aceea, dacă se dorește vizualizarea ulterioară a lor, se va bifa \"Arată și confirmările listate\".";

            if (control.Equals(cbBorderou))
                labelHelp.Text = "Bifează pentru a genera un borderou de corespondență pentru confirmările selectate.";

            if (control.Equals(cbPlicuri))
                labelHelp.Text = "Bifează pentru a genera plicuri pentru confirmările selectate.";

            if (control.Equals(cbFormat))
                labelHelp.Text = "Formatul în care se vor genera plicurile.";

            if (control.Equals(btnGenereazaDocumente))
                labelHelp.Text = "Click pentru a genera documentele bifate în partea stângă.";

            if (control.Equals(cbArataListate))
                labelHelp.Text = "Click pentru a arăta și confirmările listate care nu au fost șterse din baza de date.";
        }

        /// <summary>
        /// Runs on focus loss and on mouse leave, so moving the mouse away blanks the help even
        /// when the control keeps focus.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// Adds a missing-address check to the same old-format test used on selection change; the
        /// save handler calls it directly with null arguments.
        /// </summary>
        private void cbAdresaDestinatar_Validating(object sender, CancelEventArgs e)
        {
            if (cbAdresaDestinatar.SelectedIndex == -1)
            {
                ep1.SetError(cbAdresaDestinatar, "Adresa nu a fost completată.");
                return;
            }

            Entitati.Adresa a = (Entitati.Adresa)cbAdresaDestinatar.SelectedItem;
            if (a == null)
                return;

            if (a.IsOldFormat)
                ep1.SetError(cbAdresaDestinatar, "Adresa nu are formatul corespunzător pentru a putea fi folosită în confirmare. Problema se poate corecta folosind " + "butonul alăturat.");
            else
                ep1.SetError(cbAdresaDestinatar, string.Empty);
        }

        /// <summary>
        /// Sender counterpart of the recipient address check, with the error pointing to the
        /// preferences menu.
        /// </summary>
        private void cbAdresaExpeditor_Validating(object sender, CancelEventArgs e)
        {
            if (cbAdresaExpeditor.SelectedIndex == -1)
            {
                ep1.SetError(cbAdresaExpeditor, "Adresa nu a fost completată.");
                return;
            }

            Entitati.Adresa a = (Entitati.Adresa)cbAdresaExpeditor.SelectedItem;
            if (a == null)
                return;

            if (a.IsOldFormat)
                ep1.SetError(cbAdresaExpeditor, $"Adresa nu are formatul corespunzător pentru a putea fi folosită în confirmare.{Environment.NewLine}Problema se poate corecta prin modificarea adresei din meniul Utilitare - Preferințe.");
            else
                ep1.SetError(cbAdresaExpeditor, string.Empty);
        }

        /// <summary>
        /// Collects the selected rows' confirmations in row order. When confirmation documents are
        /// requested, each one is first marked listed with the current user and time and saved.
        /// With nothing selected, the loop marks nothing, and the message returns before any
        /// document is built.
        /// </summary>
        private void btnGenereazaDocumente_Click(object sender, EventArgs e)
        {
            List<ConfirmareDePrimire> confirmari_selectate = new List<ConfirmareDePrimire>();
            for (int i = 0; i < dgvConfirmari.Rows.Count; i++)
            {
                DataGridViewRow row = dgvConfirmari.Rows[i];
                if (row.Selected)
                {
                    confirmari_selectate.Add(lista_confirmari[i]);
                    if (cbConfirmari.Checked)
                    {
                        lista_confirmari[i].ListataDe = Globals.currentUser;
                        lista_confirmari[i].ListataLa = DateTime.Now;
                        lista_confirmari[i].Update();
                    }
                }
            }

            if (confirmari_selectate.Count == 0)
            {
                MessageBox.Show("Nu a fost selectată nicio confirmare.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Each ticked document type is produced by constructing its document class with the
            // same selected list.
            if (cbBorderou.Checked)
                new BorderouDeCorespondentaDoc(confirmari_selectate);
            if (cbPlicuri.Checked)
            {
                Plic plic = (Plic)cbFormat.SelectedItem;
                // The chosen format is saved to preferences so the constructor preselects it next
                // time.
                Entitati.Preferinte.PlicFormat = plic.Format;
                Entitati.Preferinte.Update();
                new GenerarePlicuriDoc(confirmari_selectate);
            }
            if (cbConfirmari.Checked)
            {
                new ConfirmareDePrimireDoc(confirmari_selectate);
                // Reloads because the rows just marked listed drop out of the default view unless
                // listed confirmations are shown.
                IncarcaConfirmari(ConfirmareDePrimire.SortCriteria.GenerataLa, ConfirmareDePrimire.SortOrder.DESC);
            }

        }
    }
}
