/*
 * Lets the user add, edit and remove court files linked as associated or connected to the
 * practitioner file in Globals.DosarPracticianCurent. The upper group box is an editor: its mode
 * (add or modify) is kept in gbAMDosar.Tag, and the record being modified is kept in
 * tbNrDosar.Tag. ResetFields puts the editor back into add mode and rebuilds the grid from the
 * current file's list. Typing a file number selects the court from the number's second digit run
 * and calls ObtineComplet, which fills the panel list and queries the court portal on a background
 * worker to preselect a panel. Accepting validates three fields through ep1, saves the record,
 * then appends it to the list or refreshes the parent.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.PortalJust;

namespace BravaZo
{
    public partial class DosareAsociate : Form
    {
        /// <summary>
        /// Court id last read from the number; tbNrDosar_TextChanged compares against it so the
        /// court is only reselected when that digit run changes.
        /// </summary>
        private string id_instanta_din_nr_dosar = "";
        /// <summary>
        /// Last trimmed number seen, so edits that only add or remove surrounding spaces are
        /// ignored.
        /// </summary>
        private string nr_dosar = "";

        public DosareAsociate()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes to those controls, and it needs
            // Globals.DosarPracticianCurent and its DosarInstanta already set.
            ResetFields();
        }

        /// <summary>
        /// Only rbConex is wired to this handler, but both radio buttons share panel1, so checking
        /// either one toggles rbConex and fires it. Associated prefills the current file's number
        /// plus "/" with the caret at the end. Conex clears the box.
        /// </summary>
        private void rbTipDosar_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAsociat.Checked)
            {
                tbNrDosar.Text = Globals.DosarPracticianCurent.DosarInstanta.NrDosar + "/";
                tbNrDosar.Select(tbNrDosar.Text.Length, 0);
            }
            else
                tbNrDosar.Text = string.Empty;
        }

        /// <summary>
        /// Example: "1234/3/2020" gives the digit runs "1234", "3" and "2020", so court id 3 is
        /// selected. With fewer than three runs, nr_dosar is still updated but nothing else
        /// happens. Any exception in the lookup is swallowed.
        /// </summary>
        private void tbNrDosar_TextChanged(object sender, EventArgs e)
        {
            if (nr_dosar != tbNrDosar.Text.Trim())
            {
                nr_dosar = tbNrDosar.Text.Trim();

                string pattern = @"(\d+)";
                MatchCollection matches = Regex.Matches(nr_dosar, pattern);

                if (matches.Count >= 3)
                {
                    try
                    {
                        if (id_instanta_din_nr_dosar != matches[1].Value)
                        {
                            id_instanta_din_nr_dosar = matches[1].Value;

                            int id_instanta;
                            if (Int32.TryParse(id_instanta_din_nr_dosar, out id_instanta))
                            {
                                // The Instanta is built from the id alone, and the selection
                                // handler is called directly so the panel list and portal lookup
                                // follow the new court.
                                ceInstanta.SelectedItem = new Instanta(id_instanta, null);
                                ceInstanta_EntitateSelectata();
                            }
                        }
                        else
                        {
                            // The court id is unchanged but the number differs, so only the panel
                            // lookup is repeated for the new number.
                            ObtineComplet(nr_dosar, (Instanta)ceInstanta.SelectedItem);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void tbNrDosar_Validating(object sender, CancelEventArgs e)
        {
            // Writing the trimmed text back raises TextChanged, but nr_dosar already holds the
            // trimmed value, so that handler does nothing. e.Cancel is never set, so focus can
            // still leave the field.
            tbNrDosar.Text = tbNrDosar.Text.Trim();
            if (tbNrDosar.Text.Length == 0)
                ep1.SetError(tbNrDosar, "Nu a fost completat numărul dosarului.");
            else
                ep1.SetError(tbNrDosar, string.Empty);
        }

        /// <summary>
        /// Has no parameters, matching the CautaEntitate.EntitateSelectataHandler delegate it is
        /// wired to; it is also called by hand from this form.
        /// </summary>
        private void ceInstanta_EntitateSelectata()
        {
            ObtineComplet(tbNrDosar.Text.Trim(), (Instanta)ceInstanta.SelectedItem);
        }

        private void ceInstanta_Validating(object sender, CancelEventArgs e)
        {
            if (ceInstanta.SelectedItem == null)
                ep1.SetError(ceInstanta, "Nu a fost selectată nicio instanță.");
            else
                ep1.SetError(ceInstanta, "");
        }

        private void cbComplet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Revalidates on every selection, so the error icon clears as soon as a panel is
            // picked rather than when focus leaves.
            cbComplet_Validating(new object(), new CancelEventArgs());
        }

        private void cbComplet_Validating(object sender, CancelEventArgs e)
        {
            if (cbComplet.SelectedIndex == -1)
                ep1.SetError(cbComplet, "Nu a fost selectat niciun complet.");
            else
                ep1.SetError(cbComplet, "");
        }

        /// <summary>
        /// Saves the selected panel with Update when IsNull reports true, then opens the
        /// preferences dialog on the court tab, preselecting the court if one is chosen. Afterwards
        /// it reloads the panel list from the court and reselects the previous panel if the new
        /// list still contains it.
        /// </summary>
        private void btnEditeazaComplet_Click(object sender, EventArgs e)
        {
            if (cbComplet.SelectedIndex != -1)
            {
                CompletDeJudecata c = (CompletDeJudecata)cbComplet.SelectedItem;
                if (c.IsNull())
                    c.Update();
            }

            if (ceInstanta.SelectedItem != null)
            {
                new Preferinte(TabPreferinte.Instante, ceInstanta.SelectedItem).ShowDialog();
            }
            else
            {
                new Preferinte(TabPreferinte.Instante, null).ShowDialog();
            }

            CompletDeJudecata c_curent = null;
            if (cbComplet.SelectedIndex != -1)
                c_curent = (CompletDeJudecata)cbComplet.SelectedItem;
            cbComplet.Items.Clear();
            if (ceInstanta.SelectedItem != null)
                cbComplet.Items.AddRange(((Instanta)ceInstanta.SelectedItem).GetComplete());
            if (c_curent != null)
                if (cbComplet.Items.Contains(c_curent))
                    cbComplet.SelectedItem = c_curent;
        }

        private void btnAcceptaAMDosar_Click(object sender, EventArgs e)
        {
            // The three validators are called directly with throwaway arguments so ep1 holds
            // current errors before Validators.eroriValidatori inspects them.
            tbNrDosar_Validating(new object(), new CancelEventArgs());
            ceInstanta_Validating(new object(), new CancelEventArgs());
            cbComplet_Validating(new object(), new CancelEventArgs());

            if (Validators.eroriValidatori(ep1, tbNrDosar, ceInstanta, cbComplet))
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                DosarInstanta d = new DosarInstanta(null, null);

                // In modify mode the stored record is reused, so Update writes to the same record
                // instead of creating a new one.
                if (tbNrDosar.Tag != null)
                    d = (DosarInstanta)tbNrDosar.Tag;

                CompletDeJudecata c = (CompletDeJudecata)cbComplet.SelectedItem;
                // The panel is saved before it is attached, so the file refers to a stored panel.
                if (c.IsNull())
                    c.Update();

                d.DosarPracticianId = Globals.DosarPracticianCurent.Id;
                d.NrDosar = tbNrDosar.Text;
                d.TipDosar = rbAsociat.Checked ? DosarInstanta.EnumTipDosar.Asociat : DosarInstanta.EnumTipDosar.Conex;
                d.Instanta = (Instanta)ceInstanta.SelectedItem;
                d.Complet = c;
                d.Detalii = cbDetalii.Text;
                d.VerificaTermene = cbVerificaTermene.Checked;
                d.Update();

                // In add mode the new record joins the parent's list and the parent is saved. In
                // modify mode only the record changed, so the parent is just refreshed.
                if ((TipOperatii)gbAMDosar.Tag == TipOperatii.Adauga)
                {
                    Globals.DosarPracticianCurent.DosareAsociateConexe.Add(d);
                    Globals.DosarPracticianCurent.Update();
                }
                else
                    Globals.DosarPracticianCurent.Refresh();

                ResetFields();
            }
        }

        private void btnRenuntaAMDosar_Click(object sender, EventArgs e)
        {
            ResetFields();
        }

        private void btnAdauga_Click(object sender, EventArgs e)
        {
            ResetFields();
        }

        private void btnModifica_Click(object sender, EventArgs e)
        {
            ModificaDosar();
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            EliminaDosar();
        }

        private void dgvDosare_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                EliminaDosar();
        }

        private void dgvDosare_DoubleClick(object sender, EventArgs e)
        {
            ModificaDosar();
        }

        /// <summary>
        /// A left click on empty grid space clears both the selection and the current cell, so
        /// modify and delete then report that nothing is selected.
        /// </summary>
        private void dgvDosare_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hit = dgvDosare.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.None)
                {
                    dgvDosare.ClearSelection();
                    dgvDosare.CurrentCell = null;
                }
            }
        }
        #region LABEL DE HELP
        /// <summary>
        /// Serves both focus and mouse hover. The label is cleared first, so controls without a
        /// text of their own, such as tbNrDosar or the radio buttons, leave it empty.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control control = sender as Control;

            if (control.Equals(btnEditeazaComplet))
                labelHelp.Text = "Click pentru a adăuga, modifica sau elimina complete de judecată.";
            if (control.Equals(cbDetalii))
                labelHelp.Text = "Informații suplimentare referitoare la dosarul adăugat.\nPoate fi aleasă o valoare dintre cele predefinite, sau se poate introduce una nouă.";
            if (control.Equals(cbVerificaTermene))
                labelHelp.Text = "Indică dacă pentru dosarul curent se va verifica apariția unor noi termene pe portalul instanțelor de judecată." + Environment.NewLine + Environment.NewLine + "Un exemplu de situație când verificarea poate fi dezactivă este cazul unui dosar conex în care debitorul a avut un interes (recuperare creanță, etc.), acesta a fost soluționat, dar dosarul conex continuă și în agendă vor apărea termene care nu mai au nicio relevanță pentru utilizator.";

            if (control.Equals(btnAcceptaAMDosar))
                labelHelp.Text = "Click pentru a accepta datele introduse în câmpurile alăturate.";
            if (control.Equals(btnRenuntaAMDosar))
                labelHelp.Text = "Click pentru a renunța la acțiunea în curs, fără a modifica datele.";

            if (control.Equals(btnAdauga))
                labelHelp.Text = "Click pentru a adăuga un nou dosar asociat sau conex.";
            if (control.Equals(btnModifica))
                labelHelp.Text = "Click pentru a modifica datele dosarului selectat." + Environment.NewLine + Environment.NewLine + "De asemenea se poate folosi și dublu click.";
            if (control.Equals(btnElimina))
                labelHelp.Text = "Click pentru a elimina dosarul selectat împreună cu termenele asociate acestuia." + Environment.NewLine + Environment.NewLine + "De asemenea se poate folosi și tasta Delete.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }
        #endregion

        /// <summary>
        /// Returns the editor to add mode and clears the edit target. The court, radio buttons and
        /// verify box are left as they were.
        /// </summary>
        private void ResetFields()
        {
            gbAMDosar.Text = "Adaugă dosar asociat/conex";
            gbAMDosar.Tag = TipOperatii.Adauga;
            // Setting the text raises TextChanged. For a current number "1234/3/2020" the prefill
            // "1234/3/2020/" still has three or more digit runs, so court 3 and its panels are
            // selected.
            tbNrDosar.Text = Globals.DosarPracticianCurent.DosarInstanta.NrDosar + "/";
            tbNrDosar.Select(tbNrDosar.Text.Length, 0);
            tbNrDosar.Tag = null;
            cbComplet.SelectedItem = Globals.DosarPracticianCurent.DosarInstanta.Complet;
            cbDetalii.Text = string.Empty;

            // The hidden dgvcDosar column holds the DosarInstanta object for modify and delete.
            // ToStringDetaliat is set before ToString so the visible column shows the detailed
            // text.
            dgvDosare.Rows.Clear();
            foreach (DosarInstanta di in Globals.DosarPracticianCurent.DosareAsociateConexe)
            {
                di.ToStringDetaliat = true;
                dgvDosare.Rows.Add(di, di.ToString());
            }
        }

        /// <summary>
        /// Loads the selected record into the editor and stores it in tbNrDosar.Tag as the target
        /// for btnAcceptaAMDosar_Click.
        /// </summary>
        private void ModificaDosar()
        {
            if (dgvDosare.SelectedRows.Count == 0)
                MessageBox.Show("Nu a fost selectat niciun dosar.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                tbNrDosar.Tag = dgvDosare.SelectedRows[0].Cells["dgvcDosar"].Value;

                gbAMDosar.Text = "Modifică dosar asociat/conex";
                gbAMDosar.Tag = TipOperatii.Modifica;
                DosarInstanta d = (DosarInstanta)dgvDosare.SelectedRows[0].Cells["dgvcDosar"].Value;
                (d.TipDosar == DosarInstanta.EnumTipDosar.Conex ? rbConex : rbAsociat).Checked = true;
                // TextChanged is detached while loading so parsing the number does not pick a
                // court; the record's own court is assigned next.
                tbNrDosar.TextChanged -= tbNrDosar_TextChanged;
                tbNrDosar.Text = d.NrDosar;
                tbNrDosar.TextChanged += tbNrDosar_TextChanged;
                ceInstanta.SelectedItem = d.Instanta;
                // Refills the panel list and starts a portal lookup; when that finishes, it can
                // replace the panel selected just below.
                ceInstanta_EntitateSelectata();
                cbComplet.SelectedItem = d.Complet;
                cbDetalii.Text = d.Detalii;
                cbVerificaTermene.Checked = d.VerificaTermene;
            }
        }

        /// <summary>
        /// After a Yes confirmation, the record is removed from the parent's list, deleted, the
        /// parent is saved, and the grid is rebuilt.
        /// </summary>
        private void EliminaDosar()
        {
            if (dgvDosare.SelectedRows.Count == 0)
                MessageBox.Show("Nu a fost selectat niciun dosar.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (DialogResult.Yes == MessageBox.Show("Dosarul selectat va fi eliminat. Continuați?", "Atenție", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                DosarInstanta d = (DosarInstanta)dgvDosare.SelectedRows[0].Cells["dgvcDosar"].Value;
                Globals.DosarPracticianCurent.DosareAsociateConexe.Remove(d);

                d.Delete();
                Globals.DosarPracticianCurent.Update();

                ResetFields();
            }
        }

        /// <summary>
        /// The list is filled from ceInstanta.SelectedItem, while the worker uses the instanta and
        /// nr_dosar parameters it captured. The parameter nr_dosar hides the field of the same
        /// name.
        /// </summary>
        private void ObtineComplet(string nr_dosar, Instanta instanta)
        {
            cbComplet.Items.Clear();
            cbComplet.Items.AddRange(((Instanta)ceInstanta.SelectedItem).GetComplete());
            BackgroundWorker worker = new BackgroundWorker();

            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(delegate (object o, DoWorkEventArgs args)
            {
                BackgroundWorker b = o as BackgroundWorker;
                // Reporting progress marshals to the UI thread, where the spinner is shown; the
                // worker itself must not touch controls.
                b.ReportProgress(0);

                try
                {
                    Query query = new Query();
                    query.Proxy = null;
                    Dosar[] dosare = query.CautareDosare(nr_dosar, null, null, instanta.HandlePortal, null, null);

                    args.Result = null;
                    if (dosare != null)
                    {
                        foreach (Dosar d in dosare)
                        {
                            // Only an exact number match counts, and its first hearing supplies
                            // the panel name and hour.
                            if (d.numar == nr_dosar)
                            {
                                if (d.sedinte == null)
                                    return;

                                string denumire = d.sedinte[0].complet;
                                string ora = d.sedinte[0].ora;
                                CompletDeJudecata[] c = CompletDeJudecata.CautaComplet(instanta, denumire, ora);

                                // Starts with the first local match, then takes each panel with a
                                // non-empty Judecator. With three matches where the second and
                                // third have judges, the third wins.
                                if (c.Length >= 1)
                                {
                                    args.Result = c[0];
                                    foreach (CompletDeJudecata complet in c)
                                    {
                                        if (complet.Judecator.Length > 0)
                                            args.Result = complet;
                                    }
                                }
                                else
                                {
                                    // No local panel matches, so a new one is built from the
                                    // portal's name and hour for this court; it is saved later
                                    // through IsNull and Update.
                                    CompletDeJudecata complet = new CompletDeJudecata(null, null);
                                    complet.Denumire = denumire;
                                    complet.Ora = ora;
                                    complet.InstantaId = instanta.Id;
                                    args.Result = complet;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    args.Result = null;
                }
            });

            worker.ProgressChanged += new ProgressChangedEventHandler(delegate (object o, ProgressChangedEventArgs args)
            {
                loadingCircle1.Visible = true;
                loadingCircle1.Active = true;
            });

            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(delegate (object o, RunWorkerCompletedEventArgs args)
            {
                // Runs on the UI thread. A non-null result is selected, and it is added to the
                // list first if the list does not contain it. The spinner is always hidden.
                if (args.Result != null)
                {
                    CompletDeJudecata complet = (CompletDeJudecata)args.Result;
                    if (cbComplet.Items.Contains(complet))
                        cbComplet.SelectedItem = complet;
                    else
                    {
                        cbComplet.Items.Add(complet);
                        cbComplet.SelectedItem = complet;
                    }
                }

                loadingCircle1.Active = false;
                loadingCircle1.Visible = false;
            });

            worker.RunWorkerAsync();
        }
    }
}
