/*
 * Lists the followed cases stored in the database and adds new ones from the courts' portal for
 * one tribunal and a date range. Only portal results of category Faliment that are not yet
 * followed or removed are stored. IncarcaDosare refills the grid from storage whenever a filter
 * changes, after a portal search and after removals. While it runs, the incarcare flag keeps the
 * change handlers from writing records or redrawing details. Edits to the notes, offer and
 * appointment cells are written back at once, and Delete removes the selected records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.PortalJust;

namespace BravaZo
{
    /// <summary>
    /// "Dosare noi": insolvency cases newly registered at the tribunals, taken from the courts'
    /// portal and followed in dosare_urmarite (Entitati.DosarUrmarit) until the practitioner makes an
    /// offer or is appointed. A case removed from the list stays removed: the portal search does not
    /// bring it back. In DEMO at most 10 cases are followed.
    /// </summary>
    public class DosareNoi : Form
    {
        private GroupBox gbPortal;
        private ComboBox cbInstantaPortal;
        private DateTimePicker dtpDeLa;
        private DateTimePicker dtpPanaLa;
        private Button btnDescarca;
        private GroupBox gbLista;
        private ComboBox cbInstanta;
        private TextBox tbDebitor;
        private TextBox tbNrDosar;
        private CheckBox cbAscundeOferta;
        private DataGridView dgvDosare;
        private Button btnElimina;
        private GroupBox gbDetalii;
        private Label labelDetalii;
        private Button btnInchide;
        private IContainer components = null;

        /// <summary>
        /// Set while the grid is refilled, so cell-change and selection events raised as rows are
        /// added neither save records nor redraw the details.
        /// </summary>
        private bool incarcare;

        public DosareNoi()
        {
            InitializeComponent();

            // The tribunal array feeds both combos; only the list filter gets "(toate)" at index
            // 0, and `as Instanta` turns that string into a null court in IncarcaDosare.
            Instanta[] tribunale = Instanta.GetInstanteByTip(Instanta.EnumTipInstanta.Tribunal);
            cbInstanta.Items.Add("(toate)");
            cbInstanta.Items.AddRange(tribunale);
            cbInstantaPortal.Items.AddRange(tribunale);
            // Selecting "(toate)" loads the list.
            cbInstanta.SelectedIndex = 0;
            // The portal search starts from the court of the open case, when there is one.
            if (Globals.DosarPracticianCurent != null)
                cbInstantaPortal.SelectedItem = tribunale.FirstOrDefault(t => t.Equals(Globals.DosarPracticianCurent.DosarInstanta.Instanta));
            // The portal interval defaults to the last seven days: opened on 10 March, it covers 3
            // March to 10 March.
            dtpDeLa.Value = DateTime.Today.AddDays(-7);
            dtpPanaLa.Value = DateTime.Today;
        }

        /// <summary>
        /// Rebuilds the grid, newest registration first. The hidden first column holds the
        /// DosarUrmarit object, which the edit, removal and detail code read back.
        /// </summary>
        private void IncarcaDosare()
        {
            // The flag must be set before Rows.Clear, which itself changes the selection.
            incarcare = true;
            dgvDosare.Rows.Clear();
            foreach (DosarUrmarit d in DosarUrmarit.GetDosareUrmarite(cbInstanta.SelectedItem as Instanta, tbDebitor.Text.Trim(), tbNrDosar.Text.Trim(),
                    cbAscundeOferta.Checked, " ORDER BY DU.data_inregistrare DESC, DU.nr_dosar"))
                dgvDosare.Rows.Add(d, d.NrDosar, d.Instanta.Denumire, d.DataInregistrare.ToString("dd.MM.yyyy"),
                    d.Termen.Year == 1970 ? string.Empty : d.Termen.ToString("dd.MM.yyyy"), d.Debitor, d.Mentiuni, d.Oferta, d.Practician);
            // Details are redrawn once, for the row that is current after the refill.
            incarcare = false;
            AfiseazaDetalii();
        }

        /// <summary>
        /// Shared by the court combo, both text boxes and the checkbox, so every keystroke in a
        /// filter reloads from storage.
        /// </summary>
        private void Filtru_Changed(object sender, EventArgs e)
        {
            IncarcaDosare();
        }

        /// <summary>
        /// Asks the portal for the insolvency cases registered at the chosen tribunal in the chosen
        /// interval and follows each one not seen before, with its debtor, creditors, object and
        /// next hearing.
        /// </summary>
        private void btnDescarca_Click(object sender, EventArgs e)
        {
            // Null when no tribunal is chosen, since the portal combo has no "(toate)" entry.
            Instanta instanta = cbInstantaPortal.SelectedItem as Instanta;
            if (instanta == null)
            {
                MessageBox.Show("Alegeți tribunalul la care se caută dosarele.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Dosar[] dosare = null;
            Cursor = Cursors.WaitCursor;
            try
            {
                Query query = new Query();
                query.Proxy = null;
                // Only the court handle and the two dates go into the search; `.Date` drops the
                // time of day, so whole days are compared.
                dosare = query.CautareDosare(null, null, null, instanta.HandlePortal, dtpDeLa.Value.Date, dtpPanaLa.Value.Date);
            }
            catch (Exception ex)
            {
                // The cursor is restored here because the return skips the reset below.
                Cursor = Cursors.Default;
                MessageBox.Show("Portalul instanțelor nu a putut fi interogat: " + ex.Message, "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor = Cursors.Default;

            int adaugate = 0;
            bool limita = false;
            // A null portal answer counts as an empty one, and only cases of category Faliment are
            // considered.
            foreach (Dosar d in (dosare ?? new Dosar[0]).Where(x => x.categorieCaz == CategorieCaz.Faliment))
            {
                // A case already followed, or removed by the user, is left as it is.
                if (DosarUrmarit.IsDeleted(d.numar, instanta) != null)
                    continue;
                // The DEMO limit is checked before each insert; once reached, the loop stops and
                // the final message adds the limit note.
                if (Licenta.Demo && DosarUrmarit.DemoLimitReached(1))
                {
                    limita = true;
                    break;
                }

                DosarUrmarit du = new DosarUrmarit();
                du.NrDosar = d.numar;
                du.Instanta = instanta;
                du.DataInregistrare = d.data;
                du.Debitor = Parti(d, "Debitor");
                du.Creditori = Parti(d, "Creditor");
                du.Mentiuni = d.obiect ?? string.Empty;
                // The next hearing from today; failing that, the last one held.
                DosarSedinta sedinta = (d.sedinte ?? new DosarSedinta[0]).Where(s => s.data.Date >= DateTime.Today).OrderBy(s => s.data).FirstOrDefault()
                    ?? (d.sedinte ?? new DosarSedinta[0]).OrderByDescending(s => s.data).FirstOrDefault();
                // With no hearings at all, Termen and Complet keep the values the new DosarUrmarit
                // starts with.
                if (sedinta != null)
                {
                    du.Termen = sedinta.data.Date;
                    du.Complet = sedinta.complet ?? string.Empty;
                }
                du.Update();
                adaugate++;
            }

            // Reloaded first, so the new cases appear under the current filters before the count
            // is shown.
            IncarcaDosare();
            MessageBox.Show((adaugate == 0 ? "Nu au fost găsite dosare noi." : "Au fost adăugate " + adaugate + " dosare noi.") +
                (limita ? "\n\nÎn varianta DEMO pot fi urmărite cel mult 10 dosare." : ""), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Joins the trimmed names of parties whose role contains calitate, ignoring case. With
        /// roles "Debitor", "Creditor" and "Creditor", a call for "Creditor" returns the last two
        /// names as "B, C". A null role never matches.
        /// </summary>
        private static string Parti(Dosar d, string calitate)
        {
            return string.Join(", ", (d.parti ?? new DosarParte[0])
                .Where(p => (p.calitateParte ?? "").IndexOf(calitate, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(p => p.nume.Trim()));
        }

        private void dgvDosare_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Check boxes commit as soon as they are clicked, so CellValueChanged fires at once
            // and not only when the cell is left.
            if (dgvDosare.IsCurrentCellDirty && dgvDosare.CurrentCell is DataGridViewCheckBoxCell)
                dgvDosare.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// The notes, the offer and the appointment are edited in the list and saved at once.
        /// </summary>
        private void dgvDosare_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is the header row.
            if (incarcare || e.RowIndex < 0)
                return;

            DataGridViewRow r = dgvDosare.Rows[e.RowIndex];
            // All three editable cells are read back, so one change saves the whole editable state
            // of the row.
            DosarUrmarit d = (DosarUrmarit)r.Cells["dgvcDosar"].Value;
            d.Mentiuni = Convert.ToString(r.Cells["dgvcMentiuni"].Value);
            d.Oferta = Convert.ToBoolean(r.Cells["dgvcOferta"].Value);
            d.Practician = Convert.ToBoolean(r.Cells["dgvcPractician"].Value);
            d.Update();
            AfiseazaDetalii();
        }

        /// <summary>
        /// Deletes every selected record and reloads. The IsDeleted check in btnDescarca_Click then
        /// keeps these cases from being added again.
        /// </summary>
        private void Elimina(object sender, EventArgs e)
        {
            if (dgvDosare.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nu a fost selectată nicio înregistrare.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (DialogResult.Yes != MessageBox.Show("Dosarele selectate nu vor mai fi urmărite. Confirmați acțiunea?", "Info",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            foreach (DataGridViewRow r in dgvDosare.SelectedRows)
                ((DosarUrmarit)r.Cells["dgvcDosar"].Value).Delete();
            IncarcaDosare();
        }

        private void dgvDosare_KeyDown(object sender, KeyEventArgs e)
        {
            // Ignored while a cell is in edit mode, so deleting characters in the notes cell does
            // not remove rows.
            if (e.KeyCode == Keys.Delete && !dgvDosare.IsCurrentCellInEditMode)
                Elimina(sender, e);
        }

        private void AfiseazaDetalii()
        {
            if (incarcare)
                return;

            // CurrentRow is null when the grid is empty; then the prompt text is shown.
            DosarUrmarit d = dgvDosare.CurrentRow == null ? null : dgvDosare.CurrentRow.Cells["dgvcDosar"].Value as DosarUrmarit;
            labelDetalii.Text = d == null ? "Selectați un dosar din listă." :
                "Dosarul " + d.NrDosar + "\n" + d.Instanta.Denumire + "\n\n" +
                "Înregistrat la " + d.DataInregistrare.ToString("dd.MM.yyyy") + "\n" +
                (d.Termen.Year == 1970 ? "Fără termen" : "Termen " + d.Termen.ToString("dd.MM.yyyy") + (d.Complet.Length > 0 ? ", complet " + d.Complet : "")) + "\n\n" +
                "Debitor: " + d.Debitor + "\n\n" + "Creditori: " + d.Creditori + "\n\n" + d.Mentiuni +
                (d.Oferta ? "\n\nOfertă depusă." : "") + (d.Practician ? "\n\nPracticianul a fost desemnat." : "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a control in parinte with a fixed height of 20 and returns it with its own type,
        /// so the caller can keep setting its properties.
        /// </summary>
        private static T Camp<T>(Control parinte, T c, string nume, int x, int y, int latime, int tab) where T : Control
        {
            c.Name = nume;
            c.Location = new Point(x, y);
            c.Size = new Size(latime, 20);
            c.TabIndex = tab;
            parinte.Controls.Add(c);
            return c;
        }

        private static void Eticheta(Control parinte, string text, int x, int y)
        {
            // Moved 3 pixels down so the label lines up with the text of the field at the same y.
            parinte.Controls.Add(new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true, ForeColor = SystemColors.ControlText });
        }

        /// <summary>
        /// Columns are read-only unless numaiCitire is false; only the notes and the two check box
        /// columns are editable.
        /// </summary>
        private static DataGridViewColumn Coloana(DataGridViewColumn c, string nume, string titlu, int latime, bool numaiCitire = true)
        {
            c.Name = nume;
            c.HeaderText = titlu;
            c.Width = latime;
            c.ReadOnly = numaiCitire;
            return c;
        }

        /// <summary>
        /// The layout is built in code, with the Camp, Eticheta and Coloana helpers doing the
        /// repeated placement.
        /// </summary>
        private void InitializeComponent()
        {
            gbPortal = new GroupBox();
            gbLista = new GroupBox();
            gbDetalii = new GroupBox();
            labelDetalii = new Label();
            dgvDosare = new DataGridView();
            btnInchide = new Button();
            gbPortal.SuspendLayout();
            gbLista.SuspendLayout();
            gbDetalii.SuspendLayout();
            ((ISupportInitialize)dgvDosare).BeginInit();
            SuspendLayout();

            Eticheta(gbPortal, "Tribunal", 6, 19);
            cbInstantaPortal = Camp(gbPortal, new ComboBox(), "cbInstantaPortal", 70, 19, 220, 0);
            cbInstantaPortal.DropDownStyle = ComboBoxStyle.DropDownList;
            Eticheta(gbPortal, "Înregistrate între", 300, 19);
            dtpDeLa = Camp(gbPortal, new DateTimePicker(), "dtpDeLa", 400, 19, 100, 1);
            Eticheta(gbPortal, "și", 506, 19);
            dtpPanaLa = Camp(gbPortal, new DateTimePicker(), "dtpPanaLa", 524, 19, 100, 2);
            dtpDeLa.Format = dtpPanaLa.Format = DateTimePickerFormat.Custom;
            dtpDeLa.CustomFormat = dtpPanaLa.CustomFormat = "dd.MM.yyyy";
            btnDescarca = Camp(gbPortal, new Button(), "btnDescarca", 634, 14, 110, 3);
            btnDescarca.Height = 30;
            btnDescarca.Image = BravaZo.Properties.Resources.accepta;
            btnDescarca.ImageAlign = ContentAlignment.MiddleLeft;
            btnDescarca.Text = "Caută pe portal";
            btnDescarca.TextAlign = ContentAlignment.MiddleRight;
            btnDescarca.Click += new EventHandler(btnDescarca_Click);
            gbPortal.ForeColor = SystemColors.HotTrack;
            gbPortal.Location = new Point(12, 12);
            gbPortal.Name = "gbPortal";
            gbPortal.Size = new Size(754, 50);
            gbPortal.TabIndex = 0;
            gbPortal.TabStop = false;
            gbPortal.Text = "Dosare de insolvență noi pe portalul instanțelor";

            Eticheta(gbLista, "Tribunal", 6, 19);
            cbInstanta = Camp(gbLista, new ComboBox(), "cbInstanta", 70, 19, 200, 0);
            cbInstanta.DropDownStyle = ComboBoxStyle.DropDownList;
            cbInstanta.SelectedIndexChanged += new EventHandler(Filtru_Changed);
            Eticheta(gbLista, "Debitor", 280, 19);
            tbDebitor = Camp(gbLista, new TextBox(), "tbDebitor", 330, 19, 140, 1);
            tbDebitor.TextChanged += new EventHandler(Filtru_Changed);
            Eticheta(gbLista, "Nr. dosar", 480, 19);
            tbNrDosar = Camp(gbLista, new TextBox(), "tbNrDosar", 536, 19, 90, 2);
            tbNrDosar.TextChanged += new EventHandler(Filtru_Changed);
            cbAscundeOferta = Camp(gbLista, new CheckBox(), "cbAscundeOferta", 636, 19, 112, 3);
            cbAscundeOferta.Text = "Fără cele cu ofertă";
            cbAscundeOferta.ForeColor = SystemColors.ControlText;
            cbAscundeOferta.CheckedChanged += new EventHandler(Filtru_Changed);

            dgvDosare.Columns.AddRange(new DataGridViewColumn[] {
                Coloana(new DataGridViewTextBoxColumn(), "dgvcDosar", "Dosar", 10),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcNrDosar", "Nr. dosar", 90),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcInstanta", "Tribunal", 110),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcDataInregistrare", "Înregistrat", 70),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcTermen", "Termen", 70),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcDebitor", "Debitor", 150),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcMentiuni", "Mențiuni", 120, false),
                Coloana(new DataGridViewCheckBoxColumn(), "dgvcOferta", "Ofertă", 45, false),
                Coloana(new DataGridViewCheckBoxColumn(), "dgvcPractician", "Desemnat", 55, false) });
            dgvDosare.Columns["dgvcDosar"].Visible = false;
            dgvDosare.AllowUserToAddRows = false;
            dgvDosare.AllowUserToDeleteRows = false;
            dgvDosare.AllowUserToResizeRows = false;
            dgvDosare.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvDosare.BackgroundColor = SystemColors.Window;
            dgvDosare.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDosare.Location = new Point(6, 45);
            dgvDosare.Name = "dgvDosare";
            dgvDosare.RowHeadersWidth = 24;
            dgvDosare.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDosare.Size = new Size(704, 400);
            dgvDosare.TabIndex = 4;
            dgvDosare.CurrentCellDirtyStateChanged += new EventHandler(dgvDosare_CurrentCellDirtyStateChanged);
            dgvDosare.CellValueChanged += new DataGridViewCellEventHandler(dgvDosare_CellValueChanged);
            dgvDosare.SelectionChanged += (s, e) => AfiseazaDetalii();
            dgvDosare.KeyDown += new KeyEventHandler(dgvDosare_KeyDown);
            gbLista.Controls.Add(dgvDosare);

            btnElimina = Camp(gbLista, new Button(), "btnElimina", 716, 45, 32, 5);
            btnElimina.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnElimina.Height = 32;
            btnElimina.Image = BravaZo.Properties.Resources.elimina;
            btnElimina.Click += new EventHandler(Elimina);

            gbLista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbLista.ForeColor = SystemColors.HotTrack;
            gbLista.Location = new Point(12, 68);
            gbLista.Name = "gbLista";
            gbLista.Size = new Size(754, 451);
            gbLista.TabIndex = 1;
            gbLista.TabStop = false;
            gbLista.Text = "Dosare urmărite";

            gbDetalii.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            gbDetalii.Controls.Add(labelDetalii);
            gbDetalii.ForeColor = SystemColors.HotTrack;
            gbDetalii.Location = new Point(772, 12);
            gbDetalii.Name = "gbDetalii";
            gbDetalii.Size = new Size(200, 507);
            gbDetalii.TabIndex = 3;
            gbDetalii.TabStop = false;
            gbDetalii.Text = "Detalii";

            labelDetalii.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelDetalii.ForeColor = SystemColors.ControlText;
            labelDetalii.Location = new Point(6, 16);
            labelDetalii.Name = "labelDetalii";
            labelDetalii.Size = new Size(188, 488);

            btnInchide.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInchide.DialogResult = DialogResult.Cancel;
            btnInchide.Image = BravaZo.Properties.Resources.renunta;
            btnInchide.ImageAlign = ContentAlignment.MiddleLeft;
            btnInchide.Location = new Point(883, 525);
            btnInchide.Name = "btnInchide";
            btnInchide.Size = new Size(89, 30);
            btnInchide.TabIndex = 2;
            btnInchide.Text = "Închide";
            btnInchide.TextAlign = ContentAlignment.MiddleRight;
            btnInchide.UseVisualStyleBackColor = true;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnInchide;
            ClientSize = new Size(984, 567);
            Controls.Add(gbPortal);
            Controls.Add(gbLista);
            Controls.Add(gbDetalii);
            Controls.Add(btnInchide);
            MinimumSize = new Size(1000, 605);
            Name = "DosareNoi";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dosare noi";
            gbPortal.ResumeLayout(false);
            gbPortal.PerformLayout();
            gbLista.ResumeLayout(false);
            gbLista.PerformLayout();
            gbDetalii.ResumeLayout(false);
            ((ISupportInitialize)dgvDosare).EndInit();
            ResumeLayout(false);
        }
    }
}
