/*
 * Lets the user add, edit and delete the current case's claim filings, together with the amounts
 * accepted from each and, for preliminary filings, their definitive-table amounts. The constructor
 * fills the pick lists for the case's law, loads a blank filing into the upper editor and lists
 * all filings below with per-table totals. The editor keeps the filing being edited in
 * gbCerere.Tag and the mode (add or modify) in btnAcceptaAM.Tag. Saving validates the fields,
 * turns the grid rows into accepted amounts, then deletes the dropped records and writes the rest
 * in one transaction. After a save or a delete, the case is reloaded, the editor is reset and the
 * list is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// The claims of the open case: each filing of a creditor (cereri_creante) with the amounts
    /// accepted from it (creante_acceptate). A filing belongs to the preliminary or to the
    /// supplementary table; an amount accepted in the preliminary table may carry the amount of the
    /// definitive table (a CreanteTD entry pointing at it), which is what the tables, the minutes
    /// and the reports read.
    /// </summary>
    public class Creante : Form
    {
        /// <summary>
        /// Main window; when the form closes it is asked to update its menus, and it may be null.
        /// </summary>
        private MainWindow parinte;

        private GroupBox gbCerere;
        private BravaZo.CustomControls.CautaEntitate ceCreditor;
        private Button btnAdaugaPersoana;
        private ComboBox cbTabel;
        private ComboBox cbDataDepunere;
        private TextBox tbSumaSolicitata;
        private ComboBox cbCaracteristica;
        private TextBox tbTemei;
        private DataGridView dgvAcceptate;
        private DataGridViewTextBoxColumn dgvcCreanta;
        private DataGridViewTextBoxColumn dgvcSumaAcceptata;
        private DataGridViewComboBoxColumn dgvcCaracteristica;
        private DataGridViewCheckBoxColumn dgvcSubConditie;
        private DataGridViewCheckBoxColumn dgvcNescadenta;
        private DataGridViewCheckBoxColumn dgvcInLitigiu;
        private DataGridViewTextBoxColumn dgvcRang;
        private DataGridViewTextBoxColumn dgvcObservatii;
        private DataGridViewTextBoxColumn dgvcSumaTD;
        private DataGridViewCheckBoxColumn dgvcContestata;
        private Button btnAcceptaAM;
        private Button btnRenuntaAM;
        private GroupBox gbLista;
        private DataGridView dgvCereri;
        private Button btnAdauga;
        private Button btnModifica;
        private Button btnElimina;
        private Label labelTotaluri;
        private GroupBox gbDetalii;
        private Label labelHelp;
        private Button btnInchide;
        private ErrorProvider ep;
        private IContainer components = null;

        /// <summary>
        /// The pick lists are filled before AdaugaCerere runs because IncarcaCerere selects the
        /// table and characteristic by their description text. A text that is not yet among a
        /// combo's items would leave it without a selection.
        /// </summary>
        public Creante(MainWindow parinte)
        {
            InitializeComponent();
            this.parinte = parinte;

            // The characteristics offered are those of the case's law: 85/2014 names the secured
            // and subordinated claims differently from 85/2006 (the case's save relabels them the
            // same way).
            List<string> caracteristici = new List<string>();
            // Both the filing combo and the grid column get the same list, so a new row's default
            // (cbCaracteristica.Text) is always one of the column's items. Under 85/2014,
            // Garantata and Subordonata are left out; under any other law, CuDreptDePreferinta and
            // ChirografaraSubordonata are left out.
            foreach (CerereDeCreanta.EnumCaracteristica c in Enum.GetValues(typeof(CerereDeCreanta.EnumCaracteristica)))
                if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852014
                        ? c != CerereDeCreanta.EnumCaracteristica.Garantata && c != CerereDeCreanta.EnumCaracteristica.Subordonata
                        : c != CerereDeCreanta.EnumCaracteristica.CuDreptDePreferinta && c != CerereDeCreanta.EnumCaracteristica.ChirografaraSubordonata)
                    caracteristici.Add(c.GetDescription());
            cbCaracteristica.Items.AddRange(caracteristici.ToArray());
            dgvcCaracteristica.Items.AddRange(caracteristici.ToArray());
            cbTabel.Items.AddRange(CerereDeCreanta.dictDescriereTabel.Values.ToArray());

            AdaugaCerere();
            IncarcaCereri();
        }

        /// <summary>
        /// Takes comma or dot as the decimal mark and parses with only a decimal point allowed, so
        /// "123,45" gives 123.45. Thousands separators and signs make it throw, so the text must
        /// pass validation first.
        /// </summary>
        private static decimal Suma(string text)
        {
            return decimal.Parse(text.Trim().Replace(",", "."), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// One to fifteen digits, then an optional comma or dot and one or two decimals: "123",
        /// "123.4" and "123,45" pass, while "1.234,56", "-5" and "" fail.
        /// </summary>
        private static bool SumaValida(string text)
        {
            return Regex.IsMatch(text.Trim(), @"^[0-9]{1,15}([,.][0-9]{1,2})?$");
        }

        /// <summary>
        /// A stored requested amount is text in the Romanian form the tables print ("12.345,67");
        /// it is shown back as a plain number for editing. Text that is not a number stays as typed.
        /// </summary>
        private static string SumaPentruEditare(string text)
        {
            decimal suma;
            // Parsed with Romanian separators (dot for thousands, comma for decimals): "12.345,67"
            // becomes 12345.67, which SumaText shows as "12345,67".
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.GetCultureInfo("ro-RO"), out suma))
                return SumaText(suma);
            return text;
        }

        /// <summary>
        /// Whole amounts get no decimals and others get two, with a comma: 1500 gives "1500", and
        /// 1500.5 gives "1500,50". The output matches SumaValida, so it passes validation again
        /// unchanged when saved.
        /// </summary>
        private static string SumaText(decimal suma)
        {
            return suma.ToString(suma % 1 == 0 ? "0" : "0.00", CultureInfo.GetCultureInfo("ro-RO"));
        }

        /// <summary>
        /// The hidden first column holds the filing object itself; ModificaCerere and EliminaCerere
        /// read it back from there. Preliminary filings add to the preliminary and definitive
        /// totals, and supplementary ones add only to the supplementary total.
        /// </summary>
        private void IncarcaCereri()
        {
            decimal totalTP = 0, totalTD = 0, totalTS = 0;

            dgvCereri.Rows.Clear();
            foreach (CerereDeCreanta c in Globals.DosarPracticianCurent.CereriDeCreante)
            {
                decimal acceptata = c.CreanteAcceptate.Sum(ca => ca.SumaAcceptata);
                // Example: a preliminary filing with accepted amounts of 1000 and 500, where only
                // the first has a definitive entry of 800, shows 1500 accepted and 800 TD.
                decimal td = c.CreanteAcceptate.Sum(ca => ca.CreanteTD.Sum(t => t.SumaAcceptata));
                bool preliminar = c.Tabel == CerereDeCreanta.EnumTabel.Preliminar;

                // The TD cell stays empty, rather than showing 0, when no accepted amount of the
                // filing has a definitive entry, and it is always empty for supplementary filings.
                dgvCereri.Rows.Add(c, c.Creditor.Denumire, c.DataDepunere, c.SumaSolicitata, c.Caracteristica.GetDescription(),
                    c.Tabel.GetDescription(), acceptata.ToRomanianNumber(true),
                    preliminar && c.CreanteAcceptate.Any(ca => ca.CreanteTD.Count > 0) ? td.ToRomanianNumber(true) : string.Empty);

                if (preliminar)
                {
                    totalTP += acceptata;
                    totalTD += td;
                }
                else
                    totalTS += acceptata;
            }

            labelTotaluri.Text = "Total acceptat: tabel preliminar " + totalTP.ToRomanianNumber(true) + " lei, tabel definitiv " +
                totalTD.ToRomanianNumber(true) + " lei, tabel suplimentar " + totalTS.ToRomanianNumber(true) + " lei";
        }

        /// <summary>
        /// Resets the editor to a blank filing in add mode. In this mode the save builds its own
        /// new object instead of using the one placed in gbCerere.Tag.
        /// </summary>
        private void AdaugaCerere()
        {
            IncarcaCerere(new CerereDeCreanta(null, null));
            gbCerere.Text = "Adaugă cerere de creanță";
            btnAcceptaAM.Tag = TipOperatii.Adauga;
        }

        private void ModificaCerere()
        {
            // Editing needs exactly one selected row; zero or several rows only show a message.
            if (dgvCereri.SelectedRows.Count != 1)
            {
                MessageBox.Show(dgvCereri.SelectedRows.Count == 0 ? "Nu a fost selectată nicio înregistrare." : "Se poate edita o singură cerere la un moment dat.",
                    "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            IncarcaCerere((CerereDeCreanta)dgvCereri.SelectedRows[0].Cells["dgvcCerere"].Value);
            gbCerere.Text = "Modifică cererea de creanță";
            btnAcceptaAM.Tag = TipOperatii.Modifica;
        }

        /// <summary>
        /// Each accepted amount goes into the hidden dgvcCreanta cell, so the save updates that
        /// same object instead of creating a new one. The values are passed in the grid's column
        /// order.
        /// </summary>
        private void IncarcaCerere(CerereDeCreanta cerere)
        {
            gbCerere.Tag = cerere;
            ceCreditor.SelectedItem = cerere.Creditor;
            cbDataDepunere.Text = cerere.DataDepunere;
            tbSumaSolicitata.Text = SumaPentruEditare(cerere.SumaSolicitata);
            // A change of selected index raises cbTabel_SelectedIndexChanged, which shows or hides
            // the TD columns for the loaded filing.
            cbTabel.SelectedItem = cerere.Tabel.GetDescription();
            cbCaracteristica.SelectedItem = cerere.Caracteristica.GetDescription();
            tbTemei.Text = cerere.Temei;

            dgvAcceptate.Rows.Clear();
            foreach (CreantaAcceptata ca in cerere.CreanteAcceptate)
            {
                // Only the first definitive entry is shown. On save, the list is replaced by at
                // most this one entry, and any others are deleted.
                CreantaAcceptata td = ca.CreanteTD.FirstOrDefault();
                dgvAcceptate.Rows.Add(ca, SumaText(ca.SumaAcceptata), ca.Caracteristica.GetDescription(),
                    ca.SubConditie, ca.Nescadenta, ca.InLitigiu, ca.RangDePrioritate, ca.Observatii,
                    td == null ? string.Empty : SumaText(td.SumaAcceptata), td != null && td.Contestata);
            }

            // Clears error marks left by an earlier failed save.
            foreach (Control c in new Control[] { ceCreditor, tbSumaSolicitata, cbCaracteristica, dgvAcceptate })
                ep.SetError(c, string.Empty);
        }

        private void cbTabel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a preliminary claim goes on to the definitive table.
            dgvcSumaTD.Visible = dgvcContestata.Visible = cbTabel.Text == CerereDeCreanta.EnumTabel.Preliminar.GetDescription();
        }

        /// <summary>
        /// The new row takes the filing's characteristic, and its check boxes start as false rather
        /// than null.
        /// </summary>
        private void dgvAcceptate_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells["dgvcCaracteristica"].Value = cbCaracteristica.Text;
            e.Row.Cells["dgvcSubConditie"].Value = e.Row.Cells["dgvcNescadenta"].Value = e.Row.Cells["dgvcInLitigiu"].Value = e.Row.Cells["dgvcContestata"].Value = false;
        }

        /// <summary>
        /// Grid data errors, such as a combo cell whose value is not among the column's items, are
        /// swallowed instead of raising an exception.
        /// </summary>
        private void dgvAcceptate_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// Convert.ToString turns a null cell into an empty string, so callers can test Length
        /// without a null check.
        /// </summary>
        private static string Celula(DataGridViewRow r, string coloana)
        {
            return Convert.ToString(r.Cells[coloana].Value).Trim();
        }

        /// <summary>
        /// A null or non-bool cell counts as unchecked.
        /// </summary>
        private static bool Bifat(DataGridViewRow r, string coloana)
        {
            return r.Cells[coloana].Value is bool && (bool)r.Cells[coloana].Value;
        }

        /// <summary>
        /// Nothing is changed on the filing or its amounts until every check passes, so a failed
        /// validation leaves the loaded objects as they were.
        /// </summary>
        private void btnAcceptaAM_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; without this, the last typed value would not be
            // in the row.
            dgvAcceptate.EndEdit();
            // Any table text other than the preliminary description is saved as supplementary.
            bool preliminar = cbTabel.Text == CerereDeCreanta.EnumTabel.Preliminar.GetDescription();
            // The empty row for new entries is not an accepted amount and is skipped.
            List<DataGridViewRow> randuri = dgvAcceptate.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();

            ep.SetError(ceCreditor, ceCreditor.SelectedItem == null || ((Persoana)ceCreditor.SelectedItem).IsNull() ? "Nu a fost selectat niciun creditor." : string.Empty);
            Validators.ValideazaSuma(ref tbSumaSolicitata, ref ep, false);
            ep.SetError(cbCaracteristica, cbCaracteristica.SelectedIndex < 0 ? "Nu a fost aleasă caracteristica creanței." : string.Empty);
            // A TD amount is checked only for preliminary filings and only when it is filled in;
            // an empty TD cell means no definitive entry.
            ep.SetError(dgvAcceptate, randuri.Any(r => !SumaValida(Celula(r, "dgvcSumaAcceptata")) || Celula(r, "dgvcCaracteristica").Length == 0 ||
                (preliminar && Celula(r, "dgvcSumaTD").Length > 0 && !SumaValida(Celula(r, "dgvcSumaTD"))))
                ? "Fiecare creanță acceptată trebuie să aibă suma (de forma 123 sau 123,45) și caracteristica." : string.Empty);

            if (Validators.eroriValidatori(ep, new Control[] { ceCreditor, tbSumaSolicitata, cbCaracteristica, dgvAcceptate }))
            {
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // In modify mode the object from the list is changed in place.
            CerereDeCreanta cerere = (TipOperatii)btnAcceptaAM.Tag == TipOperatii.Modifica ? (CerereDeCreanta)gbCerere.Tag : new CerereDeCreanta(null, null);
            cerere.DosarPracticianId = Globals.DosarPracticianCurent.Id;
            cerere.Creditor = (Persoana)ceCreditor.SelectedItem;
            cerere.DataDepunere = cbDataDepunere.Text.Trim();
            // The requested amount is stored as text produced by ToRomanianNumber, which
            // SumaPentruEditare parses back when the filing is edited.
            cerere.SumaSolicitata = Suma(tbSumaSolicitata.Text).ToRomanianNumber(true);
            cerere.Tabel = preliminar ? CerereDeCreanta.EnumTabel.Preliminar : CerereDeCreanta.EnumTabel.Suplimentar;
            cerere.Caracteristica = CaracteristicaCerere(cbCaracteristica.Text);
            cerere.Temei = tbTemei.Text.Trim();

            // The rows become the accepted claims; a row's definitive amount becomes its one
            // CreanteTD entry. Whatever is no longer in the grid is deleted.
            List<CreantaAcceptata> acceptate = new List<CreantaAcceptata>();
            List<CreantaAcceptata> eliminate = new List<CreantaAcceptata>();
            foreach (DataGridViewRow r in randuri)
            {
                // Rows that were already saved reuse their hidden object; rows added in the grid
                // get a new one.
                CreantaAcceptata ca = r.Cells["dgvcCreanta"].Value as CreantaAcceptata ?? new CreantaAcceptata(null, null);
                ca.SumaAcceptata = Suma(Celula(r, "dgvcSumaAcceptata"));
                ca.Caracteristica = CaracteristicaAcceptata(Celula(r, "dgvcCaracteristica"));
                ca.SubConditie = Bifat(r, "dgvcSubConditie");
                ca.Nescadenta = Bifat(r, "dgvcNescadenta");
                ca.InLitigiu = Bifat(r, "dgvcInLitigiu");
                ca.Tabel = preliminar ? CreantaAcceptata.EnumTabel.Preliminar : CreantaAcceptata.EnumTabel.Suplimentar;
                // Accepted amounts take the filing's legal basis; the grid has no column for it.
                ca.Temei = cerere.Temei;
                ca.RangDePrioritate = Celula(r, "dgvcRang");
                ca.Observatii = Celula(r, "dgvcObservatii");

                List<CreantaAcceptata> td = new List<CreantaAcceptata>();
                if (preliminar && Celula(r, "dgvcSumaTD").Length > 0)
                {
                    // The existing definitive entry is reused to keep its identity. Only its
                    // amount and Contestata come from the row; its characteristic, flags, basis,
                    // rank and remarks are copied from the accepted amount.
                    CreantaAcceptata t = ca.CreanteTD.FirstOrDefault() ?? new CreantaAcceptata(null, null);
                    t.SumaAcceptata = Suma(Celula(r, "dgvcSumaTD"));
                    t.Contestata = Bifat(r, "dgvcContestata");
                    t.Tabel = CreantaAcceptata.EnumTabel.Definitiv;
                    t.Caracteristica = ca.Caracteristica;
                    t.SubConditie = ca.SubConditie;
                    t.Nescadenta = ca.Nescadenta;
                    t.InLitigiu = ca.InLitigiu;
                    t.Temei = ca.Temei;
                    t.RangDePrioritate = ca.RangDePrioritate;
                    t.Observatii = ca.Observatii;
                    td.Add(t);
                }
                // Compared by reference, so definitive entries that are not kept go to deletion.
                // This covers extra entries beyond the first, the entry whose TD cell was cleared,
                // and all entries once the filing is supplementary.
                eliminate.AddRange(ca.CreanteTD.Where(t => !td.Any(x => ReferenceEquals(x, t))));
                ca.CreanteTD = td;
                acceptate.Add(ca);
            }
            // Accepted amounts whose rows were removed from the grid are deleted, each after its
            // own definitive entries.
            foreach (CreantaAcceptata ca in cerere.CreanteAcceptate.Where(c => !acceptate.Any(x => ReferenceEquals(x, c))))
            {
                eliminate.AddRange(ca.CreanteTD);
                eliminate.Add(ca);
            }
            cerere.CreanteAcceptate = acceptate;

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                try
                {
                    connection.QuickOpen(true, false);
                    command.Transaction = connection.BeginTransaction();

                    // Children go before their parents: a definitive amount refers to its
                    // preliminary one, and every accepted amount to the filing.
                    foreach (CreantaAcceptata ca in eliminate)
                        ca.Delete(command);
                    foreach (CreantaAcceptata ca in acceptate)
                    {
                        foreach (CreantaAcceptata t in ca.CreanteTD)
                            t.Update(command);
                        ca.Update(command);
                    }
                    cerere.Update(command);

                    // If an exception is raised, the handlers report it and the method still goes
                    // on to reload the case. The refresh below runs whether or not the commit
                    // happened.
                    command.Transaction.Commit();
                    connection.Close();
                }
                catch (SqlException ex) { ex.SolveSQL(); }
                catch (Exception ex) { ex.Solve(); }
            }

            // Reloads the case so the list and totals show what is stored. The editor then returns
            // to add mode.
            Globals.DosarPracticianCurent.Refresh();
            AdaugaCerere();
            IncarcaCereri();
        }

        /// <summary>
        /// Finds the dictionary key whose description equals the text, then maps it to the enum.
        /// First throws if no description matches.
        /// </summary>
        private static CerereDeCreanta.EnumCaracteristica CaracteristicaCerere(string descriere)
        {
            return CerereDeCreanta.dictCaracteristica[CerereDeCreanta.dictDescriereCaracteristica.First(d => d.Value == descriere).Key];
        }

        /// <summary>
        /// Same lookup as CaracteristicaCerere, but against the accepted-amount dictionaries and
        /// enum.
        /// </summary>
        private static CreantaAcceptata.EnumCaracteristica CaracteristicaAcceptata(string descriere)
        {
            return CreantaAcceptata.dictCaracteristica[CreantaAcceptata.dictDescriereCaracteristica.First(d => d.Value == descriere).Key];
        }

        /// <summary>
        /// Unlike editing, deletion works on any number of selected filings, after one
        /// confirmation.
        /// </summary>
        private void EliminaCerere()
        {
            if (dgvCereri.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nu a fost selectată nicio înregistrare.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (DialogResult.Yes != MessageBox.Show("Cererile selectate vor fi eliminate, împreună cu sumele acceptate din ele. Confirmați acțiunea?",
                    "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                try
                {
                    connection.QuickOpen(true, false);
                    command.Transaction = connection.BeginTransaction();

                    // For each filing, its definitive entries are deleted first, then its accepted
                    // amounts, then the filing, all in the same transaction.
                    foreach (DataGridViewRow r in dgvCereri.SelectedRows)
                    {
                        CerereDeCreanta cerere = (CerereDeCreanta)r.Cells["dgvcCerere"].Value;
                        foreach (CreantaAcceptata ca in cerere.CreanteAcceptate)
                        {
                            foreach (CreantaAcceptata t in ca.CreanteTD)
                                t.Delete(command);
                            ca.Delete(command);
                        }
                        cerere.Delete(command);
                    }

                    command.Transaction.Commit();
                    connection.Close();
                }
                catch (SqlException ex) { ex.SolveSQL(); }
                catch (Exception ex) { ex.Solve(); }
            }

            Globals.DosarPracticianCurent.Refresh();
            AdaugaCerere();
            IncarcaCereri();
        }

        /// <summary>
        /// Opens the person dialog in add mode. A non-null person it returns becomes the selected
        /// creditor.
        /// </summary>
        private void btnAdaugaPersoana_Click(object sender, EventArgs e)
        {
            AdaugaModificaPersoana f = new AdaugaModificaPersoana();
            f.Modifica = false;
            f.ShowDialog();

            if (f.Persoana != null && !f.Persoana.IsNull())
                ceCreditor.SelectedItem = f.Persoana;
        }

        /// <summary>
        /// The Delete key goes through the same selection check and confirmation as the delete
        /// button.
        /// </summary>
        private void dgvCereri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                EliminaCerere();
        }

        private void Creante_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (parinte != null)
                parinte.ActualizeazaVizibilitateMeniuriV2();
        }

        /// <summary>
        /// Every field placed through Camp, plus both grids, calls this on focus. Controls with no
        /// entry here, such as btnAdaugaPersoana, leave the help label empty.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control c = (Control)sender;

            if (c.Equals(ceCreditor))
                labelHelp.Text = "Creditorul care a depus cererea de admitere a creanței. Dacă nu există în baza de date, se adaugă cu butonul de alături.";
            if (c.Equals(cbTabel))
                labelHelp.Text = "Tabelul în care intră creanța: preliminar (cereri depuse până la termenul de depunere) sau suplimentar (cereri depuse după acesta, în faliment).";
            if (c.Equals(cbDataDepunere))
                labelHelp.Text = "Data depunerii cererii sau mențiunea „în termen” / „tardivă”, așa cum va apărea în tabel.";
            if (c.Equals(tbSumaSolicitata))
                labelHelp.Text = "Suma solicitată prin cerere." + Environment.NewLine + Environment.NewLine + "Suma trebuie să fie de forma 123 sau 123,45 sau 123.45";
            if (c.Equals(cbCaracteristica))
                labelHelp.Text = "Caracteristica creanței, așa cum a fost solicitată de creditor.";
            if (c.Equals(tbTemei))
                labelHelp.Text = "Temeiul legal sau titlul creanței.";
            if (c.Equals(dgvAcceptate))
                labelHelp.Text = "Sumele admise din cerere, câte un rând pentru fiecare caracteristică (ordinea de preferință), cu mențiunile sub condiție, nescadentă, în litigiu." +
                    Environment.NewLine + Environment.NewLine + "Pentru tabelul preliminar, „Sumă TD” este suma din tabelul definitiv, după soluționarea contestațiilor.";
            if (c.Equals(dgvCereri))
                labelHelp.Text = "Cererile de creanță ale dosarului. Dublu click pe o cerere pentru a o modifica; tasta Delete o elimină.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// components owns the ErrorProvider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a field in the editor group with the standard height of 20 and wires the
        /// focus-help handlers. A field added this way gets help text once it has an entry in
        /// control_Enter.
        /// </summary>
        private T Camp<T>(T c, string nume, int x, int y, int latime, int tab) where T : Control
        {
            c.Name = nume;
            c.Location = new Point(x, y);
            c.Size = new Size(latime, 20);
            c.TabIndex = tab;
            c.Enter += new EventHandler(control_Enter);
            c.Leave += new EventHandler(control_Leave);
            gbCerere.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// The 3-pixel offset lines the label's text up with a field at the same y.
        /// </summary>
        private void Eticheta(string text, int x, int y)
        {
            gbCerere.Controls.Add(new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true, ForeColor = SystemColors.ControlText });
        }

        /// <summary>
        /// Sorting is turned off for every column built here.
        /// </summary>
        private static T Coloana<T>(T c, string nume, string titlu, int latime, bool vizibila = true) where T : DataGridViewColumn
        {
            c.Name = nume;
            c.HeaderText = titlu;
            c.Width = latime;
            c.Visible = vizibila;
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            return c;
        }

        /// <summary>
        /// A 32×32 image-only button with its click handler attached.
        /// </summary>
        private static Button Buton(string nume, Image imagine, int x, int y, int tab, EventHandler click)
        {
            Button b = new Button { Name = nume, Image = imagine, Location = new Point(x, y), Size = new Size(32, 32), TabIndex = tab, UseVisualStyleBackColor = true };
            b.Click += click;
            return b;
        }

        private static DataGridView Grila(string nume)
        {
            return new DataGridView
            {
                Name = nume,
                AllowUserToResizeRows = false,
                BackgroundColor = SystemColors.Window,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
                RowHeadersWidth = 24
            };
        }

        /// <summary>
        /// The column names set here are the keys that Cells["..."] uses elsewhere, and the column
        /// order must match the value order in both Rows.Add calls. Each grid's first column is
        /// hidden and holds the object. Double-click on a header (RowIndex -1) is ignored. The
        /// cancel button closes the form on Escape, and the editor's cancel button resets it to add
        /// mode.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            gbCerere = new GroupBox();
            gbLista = new GroupBox();
            gbDetalii = new GroupBox();
            labelHelp = new Label();
            labelTotaluri = new Label();
            btnInchide = new Button();
            ep = new ErrorProvider(components);
            dgvAcceptate = Grila("dgvAcceptate");
            dgvCereri = Grila("dgvCereri");
            gbCerere.SuspendLayout();
            gbLista.SuspendLayout();
            gbDetalii.SuspendLayout();
            ((ISupportInitialize)dgvAcceptate).BeginInit();
            ((ISupportInitialize)dgvCereri).BeginInit();
            ((ISupportInitialize)ep).BeginInit();
            SuspendLayout();

            Eticheta("Creditor", 6, 19);
            ceCreditor = Camp(new BravaZo.CustomControls.CautaEntitate(), "ceCreditor", 100, 19, 260, 0);
            ceCreditor.ClearOnSelect = false;
            ceCreditor.TipCautare = BravaZo.CustomControls.CautaEntitate.tip.Persoana;
            btnAdaugaPersoana = Camp(new Button(), "btnAdaugaPersoana", 366, 17, 24, 1);
            btnAdaugaPersoana.Height = 24;
            btnAdaugaPersoana.BackgroundImage = BravaZo.Properties.Resources.adauga;
            btnAdaugaPersoana.BackgroundImageLayout = ImageLayout.Zoom;
            btnAdaugaPersoana.Click += new EventHandler(btnAdaugaPersoana_Click);
            Eticheta("Tabel", 410, 19);
            cbTabel = Camp(new ComboBox(), "cbTabel", 500, 19, 120, 2);
            cbTabel.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTabel.SelectedIndexChanged += new EventHandler(cbTabel_SelectedIndexChanged);
            Eticheta("Data depunerii", 6, 45);
            cbDataDepunere = Camp(new ComboBox(), "cbDataDepunere", 100, 45, 120, 3);
            cbDataDepunere.Items.AddRange(new object[] { "în termen", "tardivă" });
            Eticheta("Sumă solicitată", 410, 45);
            tbSumaSolicitata = Camp(new TextBox(), "tbSumaSolicitata", 500, 45, 120, 4);
            Eticheta("Caracteristică", 6, 71);
            cbCaracteristica = Camp(new ComboBox(), "cbCaracteristica", 100, 71, 180, 5);
            cbCaracteristica.DropDownStyle = ComboBoxStyle.DropDownList;
            Eticheta("Temei", 410, 71);
            tbTemei = Camp(new TextBox(), "tbTemei", 500, 71, 200, 6);
            Eticheta("Sume acceptate", 6, 97);

            dgvcCreanta = Coloana(new DataGridViewTextBoxColumn(), "dgvcCreanta", "Creanța", 10, false);
            dgvcSumaAcceptata = Coloana(new DataGridViewTextBoxColumn(), "dgvcSumaAcceptata", "Sumă acceptată", 90);
            dgvcCaracteristica = Coloana(new DataGridViewComboBoxColumn(), "dgvcCaracteristica", "Caracteristică", 150);
            dgvcSubConditie = Coloana(new DataGridViewCheckBoxColumn(), "dgvcSubConditie", "Sub condiție", 60);
            dgvcNescadenta = Coloana(new DataGridViewCheckBoxColumn(), "dgvcNescadenta", "Nescadentă", 60);
            dgvcInLitigiu = Coloana(new DataGridViewCheckBoxColumn(), "dgvcInLitigiu", "În litigiu", 55);
            dgvcRang = Coloana(new DataGridViewTextBoxColumn(), "dgvcRang", "Rang de prioritate", 70);
            dgvcObservatii = Coloana(new DataGridViewTextBoxColumn(), "dgvcObservatii", "Observații", 120);
            dgvcSumaTD = Coloana(new DataGridViewTextBoxColumn(), "dgvcSumaTD", "Sumă TD", 80);
            dgvcContestata = Coloana(new DataGridViewCheckBoxColumn(), "dgvcContestata", "Contestată", 60);
            dgvcCaracteristica.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            dgvAcceptate.Columns.AddRange(new DataGridViewColumn[] { dgvcCreanta, dgvcSumaAcceptata, dgvcCaracteristica, dgvcSubConditie, dgvcNescadenta, dgvcInLitigiu, dgvcRang, dgvcObservatii, dgvcSumaTD, dgvcContestata });
            dgvAcceptate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgvAcceptate.Location = new Point(100, 97);
            dgvAcceptate.Size = new Size(610, 110);
            dgvAcceptate.TabIndex = 7;
            dgvAcceptate.DefaultValuesNeeded += new DataGridViewRowEventHandler(dgvAcceptate_DefaultValuesNeeded);
            dgvAcceptate.DataError += new DataGridViewDataErrorEventHandler(dgvAcceptate_DataError);
            dgvAcceptate.Enter += new EventHandler(control_Enter);
            dgvAcceptate.Leave += new EventHandler(control_Leave);
            gbCerere.Controls.Add(dgvAcceptate);

            btnAcceptaAM = Buton("btnAcceptaAM", BravaZo.Properties.Resources.accepta, 678, 213, 8, new EventHandler(btnAcceptaAM_Click));
            btnRenuntaAM = Buton("btnRenuntaAM", BravaZo.Properties.Resources.renunta, 716, 213, 9, (s, e) => AdaugaCerere());
            btnAcceptaAM.Anchor = btnRenuntaAM.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            gbCerere.Controls.Add(btnAcceptaAM);
            gbCerere.Controls.Add(btnRenuntaAM);

            gbCerere.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbCerere.ForeColor = SystemColors.HotTrack;
            gbCerere.Location = new Point(12, 12);
            gbCerere.Name = "gbCerere";
            gbCerere.Size = new Size(754, 251);
            gbCerere.TabIndex = 0;
            gbCerere.TabStop = false;

            dgvCereri.Columns.AddRange(new DataGridViewColumn[] {
                Coloana(new DataGridViewTextBoxColumn(), "dgvcCerere", "Cerere", 10, false),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcCreditor", "Creditor", 190),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcDataDepunere", "Data depunerii", 80),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcSumaSolicitata", "Sumă solicitată", 90),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcCaracteristicaCerere", "Caracteristică", 120),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcTabel", "Tabel", 75),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcAcceptata", "Sumă acceptată", 90),
                Coloana(new DataGridViewTextBoxColumn(), "dgvcTD", "Sumă TD", 80) });
            dgvCereri.AllowUserToAddRows = false;
            dgvCereri.AllowUserToDeleteRows = false;
            dgvCereri.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvCereri.Location = new Point(6, 19);
            dgvCereri.ReadOnly = true;
            dgvCereri.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCereri.Size = new Size(704, 214);
            dgvCereri.TabIndex = 0;
            dgvCereri.CellDoubleClick += (s, e) => { if (e.RowIndex > -1) ModificaCerere(); };
            dgvCereri.KeyDown += new KeyEventHandler(dgvCereri_KeyDown);
            dgvCereri.Enter += new EventHandler(control_Enter);
            dgvCereri.Leave += new EventHandler(control_Leave);

            btnAdauga = Buton("btnAdauga", BravaZo.Properties.Resources.adauga, 716, 19, 1, (s, e) => AdaugaCerere());
            btnModifica = Buton("btnModifica", BravaZo.Properties.Resources.modifica, 716, 57, 2, (s, e) => ModificaCerere());
            btnElimina = Buton("btnElimina", BravaZo.Properties.Resources.elimina, 716, 95, 3, (s, e) => EliminaCerere());
            btnAdauga.Anchor = btnModifica.Anchor = btnElimina.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            labelTotaluri.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelTotaluri.ForeColor = SystemColors.ControlText;
            labelTotaluri.Location = new Point(6, 239);
            labelTotaluri.Name = "labelTotaluri";
            labelTotaluri.Size = new Size(704, 18);

            gbLista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbLista.Controls.AddRange(new Control[] { dgvCereri, btnAdauga, btnModifica, btnElimina, labelTotaluri });
            gbLista.ForeColor = SystemColors.HotTrack;
            gbLista.Location = new Point(12, 269);
            gbLista.Name = "gbLista";
            gbLista.Size = new Size(754, 262);
            gbLista.TabIndex = 1;
            gbLista.TabStop = false;
            gbLista.Text = "Cereri de creanță";

            gbDetalii.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            gbDetalii.Controls.Add(labelHelp);
            gbDetalii.ForeColor = SystemColors.HotTrack;
            gbDetalii.Location = new Point(772, 12);
            gbDetalii.Name = "gbDetalii";
            gbDetalii.Size = new Size(184, 519);
            gbDetalii.TabIndex = 3;
            gbDetalii.TabStop = false;
            gbDetalii.Text = "Detalii";

            labelHelp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelHelp.ForeColor = SystemColors.ControlText;
            labelHelp.Location = new Point(6, 16);
            labelHelp.Name = "labelHelp";
            labelHelp.Size = new Size(172, 500);

            btnInchide.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInchide.DialogResult = DialogResult.Cancel;
            btnInchide.Image = BravaZo.Properties.Resources.renunta;
            btnInchide.ImageAlign = ContentAlignment.MiddleLeft;
            btnInchide.Location = new Point(867, 537);
            btnInchide.Name = "btnInchide";
            btnInchide.Size = new Size(89, 30);
            btnInchide.TabIndex = 2;
            btnInchide.Text = "Închide";
            btnInchide.TextAlign = ContentAlignment.MiddleRight;
            btnInchide.UseVisualStyleBackColor = true;

            ep.ContainerControl = this;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnInchide;
            ClientSize = new Size(968, 579);
            Controls.Add(gbCerere);
            Controls.Add(gbLista);
            Controls.Add(gbDetalii);
            Controls.Add(btnInchide);
            MinimumSize = new Size(984, 617);
            Name = "Creante";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Creanțe";
            FormClosed += new FormClosedEventHandler(Creante_FormClosed);
            gbCerere.ResumeLayout(false);
            gbCerere.PerformLayout();
            gbLista.ResumeLayout(false);
            gbDetalii.ResumeLayout(false);
            ((ISupportInitialize)dgvAcceptate).EndInit();
            ((ISupportInitialize)dgvCereri).EndInit();
            ((ISupportInitialize)ep).EndInit();
            ResumeLayout(false);
        }
    }
}
