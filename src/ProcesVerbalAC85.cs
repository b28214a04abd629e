/*
 * Builds the minutes of a creditors' meeting from the current case and hands them to
 * ProcesVerbalACDocL85 for document generation. When one of the TP, TD or TDC radio buttons is
 * checked, the form walks the claims of Globals.DosarPracticianCurent and fills per-creditor and
 * per-(creditor, category) sums: the full table amount and the amount that counts at the meeting.
 * It also fills the participant list from these sums. On Accept it reads the checked participants,
 * computes their percentages and the 30% quorum, collects the agenda, location and convener texts,
 * and passes them on. The dictionaries are rebuilt on every table change, and Accept only reads
 * them, so a table must be loaded before Accept gives meaningful results.
 */
using static BravaZo.DocxUtilities;
using BravaZo.Entitati;
using EnumCaracteristica = BravaZo.Entitati.CreantaAcceptata.EnumCaracteristica;
using BravaZo.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BravaZo
{
    public partial class ProcesVerbalAC85 : Form
    {
        /// <summary>
        /// Every distinct (creditor, claim category) pair found in the loaded table. After loading
        /// it is sorted by MyComparer, which sets the row order of the vote-plan table.
        /// </summary>
        List<Tuple<Persoana, EnumCaracteristica>> creditori_categorii = new List<Tuple<Persoana, EnumCaracteristica>>();
        /// <summary>
        /// Per (creditor, category): the sum of claims that count at the meeting. Claims that are
        /// contested, in litigation, not yet due or conditional add nothing here.
        /// </summary>
        Dictionary<Tuple<Persoana, EnumCaracteristica>, decimal> sume_categorii_ac = new Dictionary<Tuple<Persoana, EnumCaracteristica>, decimal>();
        /// <summary>
        /// Per (creditor, category): the sum of every positive accepted amount in the loaded table,
        /// whatever its flags.
        /// </summary>
        Dictionary<Tuple<Persoana, EnumCaracteristica>, decimal> sume_categorii_tabel = new Dictionary<Tuple<Persoana, EnumCaracteristica>, decimal>();
        /// <summary>
        /// Per category: the meeting-eligible total of the checked creditors. It is reset and
        /// filled only when the reorganisation-plan vote is on the agenda.
        /// </summary>
        Dictionary<EnumCaracteristica, decimal> total_creante_ac_categ = new Dictionary<EnumCaracteristica, decimal>();
        /// <summary>
        /// Distinct creditors of the loaded table. The form uses it for duplicate detection and as
        /// the sorted source of clbCreditori.
        /// </summary>
        List<Persoana> creditori = new List<Persoana>();
        /// <summary>
        /// Per creditor: the full table amount, summed over all of that creditor's qualifying
        /// claims.
        /// </summary>
        Dictionary<Persoana, decimal> sume_tabel = new Dictionary<Persoana, decimal>();
        /// <summary>
        /// Per creditor: the meeting-eligible amount. Every creditor in sume_tabel also has an
        /// entry here, possibly 0, so lookups at Accept time cannot miss.
        /// </summary>
        Dictionary<Persoana, decimal> sume_ac = new Dictionary<Persoana, decimal>();
        /// <summary>
        /// Rows for the participants table of the generated document. The list is cleared and
        /// rebuilt on each Accept.
        /// </summary>
        List<TabelCreditoriPVAC> tabel_creditori = new List<TabelCreditoriPVAC>();
        List<decimal> procente_creanta_tabel = new List<decimal>();
        /// <summary>
        /// Agenda item texts in the order they are added at Accept time.
        /// </summary>
        List<string> OZ = new List<string>();
        /// <summary>
        /// total_creante_tabel is the whole table total and is the divisor for the quorum
        /// percentage. total_creante_ac is the eligible total of the checked participants only.
        /// </summary>
        decimal total_creante_tabel = 0, total_creante_ac = 0;

        public ProcesVerbalAC85()
        {
            InitializeComponent();
        }

        private void ProcesVerbalAC_Load(object sender, EventArgs e)
        {
            // Keeps the picked date but resets the time of day to 00:00, so the hour starts at
            // midnight.
            dateTimePickerDataAC.Value = dateTimePickerDataAC.Value.Date + new TimeSpan(0, 0, 0);

            // In bankruptcy procedures the texts name the liquidator instead of the administrator.
            // The plan-vote and bankruptcy-proposal points are disabled there. In every other
            // procedure the TDC table cannot be chosen.
            if (Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment || Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
            {
                rbL1.Text = "sediu lichidator";
                cb3.Text = cb3.Text.Replace("administratorului", "lichidatorului");
                cb5.Text = cb5.Text.Replace("administratorului", "lichidatorului");
                rbConvAC1.Text = "la inițiativa lichidatorului judiciar";
                cb6.Enabled = false;
                cbVotarePlan.Enabled = false;
            }
            else
                rbTDC.Enabled = false;
            // The quarterly financial report point stays available only in reorganisation.
            if (Globals.DosarPracticianCurent.Procedura != StadiuDosar.EnumTipProcedura.Reorganizare)
                cbCC3.Enabled = false;

            // When a creditors' committee exists, its specific points are hidden and the form
            // shrinks by the group's height. Those checkboxes remain unchecked, so they never
            // reach the agenda.
            if (Globals.DosarPracticianCurent.ExistaComitetCreditori())
            {
                groupBoxCC.Visible = false;
                Height -= groupBoxCC.Height;
            }
            // Runs the shared table handler for rbTP. The handler rebuilds the participant list
            // only if that button is checked; otherwise it just zeroes the totals.
            rbTabel_CheckedChanged(rbTP, e);
        }

        /// <summary>
        /// Validates the date, builds percentages, quorum text, agenda, location and table type,
        /// then generates the document. The form closes only after the document was generated;
        /// otherwise it stays open for another try.
        /// </summary>
        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // Runs the hour validator directly so that ep1 holds the current state before
            // eroriValidatori reads it. A button click alone does not guarantee the picker's
            // Validating event has run.
            dateTimePickerDataAC_Validating(sender, new CancelEventArgs());
            // Per-click results are reset here so a second Accept after a failed generation does
            // not add rows or agenda items twice. total_creante_tabel is left alone because it
            // belongs to the loaded table.
            total_creante_ac = 0;
            tabel_creditori.Clear();
            OZ.Clear();
            procente_creanta_tabel.Clear();

            // eroriValidatori returning true means errors are shown, which leads to the warning in
            // the else branch.
            if (!Validators.eroriValidatori(ep1, dateTimePickerDataAC))
            {
                string dataAC = dateTimePickerDataAC.Value.ToString("dd.MM.yyyy");
                string oraAC = dateTimePickerDataAC.Value.ToString("HH:mm");

                decimal totalCreditoriAC = 0;
                // The guard avoids dividing by zero for an empty table. Example: 2 500 out of a 10
                // 000 total gives 25.00 after rounding to two decimals, away from zero.
                if (total_creante_tabel > 0)
                {
                    foreach (KeyValuePair<Persoana, decimal> sumaTabel in sume_tabel)
                    {
                        decimal procent_creditor_tabel = sumaTabel.Value * 100 / total_creante_tabel;
                        procent_creditor_tabel = Math.Round(procent_creditor_tabel, 2, MidpointRounding.AwayFromZero);
                        procente_creanta_tabel.Add(procent_creditor_tabel);
                    }
                }
                // With a plan vote, participants are reported per claim category, and each
                // creditor gets one row for each of its categories. Without a plan vote each
                // creditor gets a single row.
                if (cbVotarePlan.Checked)
                {
                    // Every category starts at 0 so the indexer += below never meets a missing
                    // key.
                    foreach (EnumCaracteristica caracteristica in Enum.GetValues(typeof(EnumCaracteristica)))
                        total_creante_ac_categ[caracteristica] = 0;
                    // A pair counts only if its creditor is among the checked items. The inner
                    // loop is that membership test, using Persoana.Equals.
                    foreach (var creditor_categorie in creditori_categorii)
                    {
                        for (int i = 0; i < clbCreditori.CheckedItems.Count; i++)
                            if (creditor_categorie.Item1.Equals((Persoana)clbCreditori.CheckedItems[i]))
                            {
                                total_creante_ac_categ[creditor_categorie.Item2] += sume_categorii_ac[creditor_categorie];
                                total_creante_ac += sume_categorii_ac[creditor_categorie];
                            }
                    }
                    // A second pass is needed because each row's category share needs the
                    // completed per-category totals from the first pass.
                    foreach (var creditor_categorie in creditori_categorii)
                    {
                        for (int i = 0; i < clbCreditori.CheckedItems.Count; i++)
                            if (creditor_categorie.Item1.Equals((Persoana)clbCreditori.CheckedItems[i]))
                            {
                                Persoana creditor = (Persoana)clbCreditori.CheckedItems[i];

                                TabelCreditoriPVAC tabel = new TabelCreditoriPVAC();
                                tabel.Denumire = creditor.Denumire;
                                // The share inside the category is 0 when the category has no
                                // eligible sum. Example: eligible budget claims of 600 and 400
                                // from two present creditors give 60.00 and 40.00.
                                tabel.ProcentCategorie = (total_creante_ac_categ[creditor_categorie.Item2] == 0 ? 0 : Math.Round(sume_categorii_ac[creditor_categorie] * 100 / total_creante_ac_categ[creditor_categorie.Item2], 2, MidpointRounding.AwayFromZero)).ToRomanianNumber(true);
                                tabel.ProcentTabel = Math.Round(sume_categorii_tabel[creditor_categorie] * 100 / total_creante_tabel, 2, MidpointRounding.AwayFromZero).ToRomanianNumber(true);
                                tabel.ProcentAC = (total_creante_ac == 0 ? 0 : Math.Round(sume_categorii_ac[creditor_categorie] * 100 / total_creante_ac, 2, MidpointRounding.AwayFromZero)).ToRomanianNumber(true);
                                tabel.Caracteristica = creditor_categorie.Item2.GetDescription();
                                tabel_creditori.Add(tabel);

                                // Quorum base: the present creditor's eligible amount as a
                                // percentage of the whole table. Example: an eligible 3 500 out of
                                // a 10 000 table adds 35.
                                totalCreditoriAC += sume_categorii_ac[creditor_categorie] * 100 / total_creante_tabel;
                                // A percentage whose formatted text is exactly "0" is shown as "-"
                                // in the document.
                                if (tabel.ProcentAC == "0")
                                    tabel.ProcentAC = "-";
                                if (tabel.ProcentCategorie == "0")
                                    tabel.ProcentCategorie = "-";
                            }
                    }
                }
                else
                {
                    // The first loop must finish before the second, since every ProcentAC divides
                    // by the full present total.
                    for (int i = 0; i < clbCreditori.CheckedItems.Count; i++)
                        total_creante_ac += sume_ac[(Persoana)clbCreditori.CheckedItems[i]];
                    for (int i = 0; i < clbCreditori.CheckedItems.Count; i++)
                    {
                        Persoana creditor = (Persoana)clbCreditori.CheckedItems[i];
                        TabelCreditoriPVAC tabel = new TabelCreditoriPVAC();

                        tabel.Denumire = creditor.Denumire;
                        tabel.ProcentCategorie = "";
                        tabel.ProcentTabel = Math.Round(sume_tabel[creditor] * 100 / total_creante_tabel, 2, MidpointRounding.AwayFromZero).ToRomanianNumber(true);
                        tabel.ProcentAC = (total_creante_ac == 0 ? 0 : Math.Round(sume_ac[creditor] * 100 / total_creante_ac, 2, MidpointRounding.AwayFromZero)).ToRomanianNumber(true);
                        tabel.Caracteristica = "";
                        tabel_creditori.Add(tabel);

                        // The same quorum contribution as in the category branch, but per creditor
                        // instead of per pair.
                        totalCreditoriAC += sume_ac[creditor] * 100 / total_creante_tabel;
                    }
                }
                // Defaults to the first convener text, which the Load handler may already have
                // reworded for bankruptcy. The checks below replace it when another option is
                // selected.
                string prezenta_cnc = rbConvAC1.Text;
                // The practitioner status plus the "ul judiciar" suffix gives the sentence
                // subject. The sentence states the quorum is met and quotes the rounded
                // percentage.
                string prezenta_quorum = Globals.DosarPracticianCurent.StatutPractician + "ul judiciar constată că adunarea creditorilor este legal întrunită, fiind îndeplinite cerințele art. 15 alin. (1) și (2) din Legea 85/2006, respectiv sunt prezenți creditori ale căror creanțe însumate să reprezinte minim 30% din valoarea totală a creanțelor împotriva averii debitorului, adică " + Math.Round(totalCreditoriAC, 2, MidpointRounding.AwayFromZero).ToRomanianNumber(true) + "%, motiv pentru care se trece la discutarea problemelor aflate pe ordinea de zi în ordinea menționată în convocator.";
                if (rbConvAC2.Checked) prezenta_cnc = rbConvAC2.Text;
                if (rbConvAC3.Checked) prezenta_cnc = rbConvAC3.Text;
                // The threshold compares the unrounded sum. Example: 29.996 fails even though it
                // prints as 30.00.
                if (totalCreditoriAC < 30) prezenta_quorum = Globals.DosarPracticianCurent.StatutPractician + "ul judiciar constată că adunarea creditorilor nu este legal întrunită, nefiind îndeplinite cerințele art. 15 alin. (1) și (2) din Legea 85/2006, respectiv nu sunt prezenți creditori ale căror creanțe însumate să reprezinte minim 30% din valoarea totală a creanțelor împotriva averii debitorului, adică " + Math.Round(totalCreditoriAC, 2, MidpointRounding.AwayFromZero).ToRomanianNumber(true) + "%, motiv pentru care discutarea problemelor aflate pe ordinea de zi se va proroga pentru o dată care va fi stabilită ulterior.";

                // Agenda items follow this fixed sequence: general points, then the plan vote,
                // then committee points. Any point disabled or hidden at load is never checked, so
                // it is never added.
                if (cb1.Checked) OZ.Add(cb1.Text);
                if (cb2.Checked) OZ.Add(cb2.Text);
                if (cb3.Checked) OZ.Add(cb3.Text);
                if (cb4.Checked) OZ.Add(cb4.Text);
                if (cb5.Checked) OZ.Add(cb5.Text);
                if (cb6.Checked) OZ.Add(cb6.Text);
                if (cb7.Checked) OZ.Add(cb7.Text);
                if (cb8.Checked) OZ.Add(cb8.Text);
                if (cbVotarePlan.Checked) OZ.Add(cbVotarePlan.Text);
                if (cbCC1.Checked) OZ.Add(cbCC1.Text);
                if (cbCC2.Checked) OZ.Add(cbCC2.Text);
                if (cbCC3.Checked) OZ.Add(cbCC3.Text);
                if (cbCC4.Checked) OZ.Add(cbCC4.Text);
                if (cbCC5.Checked) OZ.Add(cbCC5.Text);
                if (cbCC6.Checked) OZ.Add(cbCC6.Text);

                // Default location is the practitioner's own office. Debtor or court replaces it;
                // for the court, the court name without its type is appended.
                string locatia = Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar";
                if (rbL2.Checked) locatia = "debitorului";
                if (rbL3.Checked) locatia = "Tribunalului " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireFaraTip;

                string tipTabel = "TP";
                if (rbTD.Checked) tipTabel = "TD";
                if (rbTDC.Checked) tipTabel = "TDC";

                // The participant count is the number of checked creditors, not the number of
                // rows. With a plan vote, one creditor can give several rows.
                ProcesVerbalACDocL85 pvac = new ProcesVerbalACDocL85(dataAC, oraAC, locatia, OZ, prezenta_cnc, prezenta_quorum, tabel_creditori, tipTabel, clbCreditori.CheckedItems.Count);
                if (pvac.DocumentGenerat) Close();
            }
            else MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Shared by the TP, TD and TDC buttons. Switching tables raises it twice: once for the
        /// button being unchecked, which only zeroes the totals, and once for the newly checked
        /// button, which rebuilds everything.
        /// </summary>
        private void rbTabel_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            total_creante_tabel = 0;
            total_creante_ac = 0;
            if (rb.Checked)
            {
                clbCreditori.Items.Clear();
                creditori.Clear();
                sume_tabel.Clear();
                sume_ac.Clear();
                procente_creanta_tabel.Clear();
                creditori_categorii.Clear();
                sume_categorii_ac.Clear();
                sume_categorii_tabel.Clear();

                // Sorts the pair list, which was just cleared; the order that counts is applied
                // after loading.
                creditori_categorii = creditori_categorii.OrderBy(x => x.Item2).ThenBy(x => x.Item1).ToList();

                if (rb.Equals(rbTP))
                {
                    // TP uses requests and accepted claims both marked as preliminary, with a
                    // strictly positive amount. Zero and negative amounts are skipped entirely.
                    foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                        if (cerere.Tabel == CerereDeCreanta.EnumTabel.Preliminar)
                            foreach (CreantaAcceptata creanta in cerere.CreanteAcceptate)
                                if (creanta.Tabel == CreantaAcceptata.EnumTabel.Preliminar && creanta.SumaAcceptata > 0)
                                {
                                    // The table total includes flagged claims. Example: 1 000
                                    // ordinary plus 500 contested for one creditor gives 1 500 in
                                    // sume_tabel but 1 000 in sume_ac.
                                    total_creante_tabel += creanta.SumaAcceptata;
                                    // The first claim of a creditor creates its entries, adding 0
                                    // to sume_ac when that claim does not count. Later claims add
                                    // to the existing entries.
                                    if (creditori.IndexOf(cerere.Creditor) == -1)
                                    {
                                        creditori.Add(cerere.Creditor);
                                        sume_tabel.Add(cerere.Creditor, creanta.SumaAcceptata);
                                        if (!creanta.Contestata && !creanta.InLitigiu && !creanta.Nescadenta && !creanta.SubConditie)
                                            sume_ac.Add(cerere.Creditor, creanta.SumaAcceptata);
                                        else
                                            sume_ac.Add(cerere.Creditor, 0);
                                    }
                                    else
                                    {
                                        sume_tabel[cerere.Creditor] += creanta.SumaAcceptata;
                                        if (!creanta.Contestata && !creanta.InLitigiu && !creanta.Nescadenta && !creanta.SubConditie)
                                            sume_ac[cerere.Creditor] += creanta.SumaAcceptata;
                                    }
                                    // Tuple equality compares its items, so a freshly built pair
                                    // finds an entry made for the same creditor and category
                                    // earlier.
                                    Tuple<Persoana, EnumCaracteristica> creditor_curent = new Tuple<Persoana, EnumCaracteristica>(cerere.Creditor, creanta.Caracteristica);
                                    CreantePeCategorii(creditor_curent, creanta);
                                }
                }
                if (rb.Equals(rbTD))
                {
                    // TD walks the CreanteTD sub-claims of each claim in preliminary-table
                    // requests, whatever the parent claim's own table mark.
                    foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                        if (cerere.Tabel == CerereDeCreanta.EnumTabel.Preliminar)
                            foreach (CreantaAcceptata creanta in cerere.CreanteAcceptate)
                                foreach (CreantaAcceptata td in creanta.CreanteTD)
                                    if (td.SumaAcceptata > 0)
                                    {
                                        total_creante_tabel += td.SumaAcceptata;
                                        if (creditori.IndexOf(cerere.Creditor) == -1)
                                        {
                                            creditori.Add(cerere.Creditor);
                                            sume_tabel.Add(cerere.Creditor, td.SumaAcceptata);
                                            // The flags tested here belong to td, as in
                                            // CreantePeCategorii, which also tests td's own flags.
                                            if (!td.Contestata && !td.InLitigiu && !td.Nescadenta && !td.SubConditie)
                                                sume_ac.Add(cerere.Creditor, td.SumaAcceptata);
                                            else
                                                sume_ac.Add(cerere.Creditor, 0);
                                        }
                                        else
                                        {
                                            sume_tabel[cerere.Creditor] += td.SumaAcceptata;
                                            if (!td.Contestata && !td.InLitigiu && !td.Nescadenta && !td.SubConditie)
                                                sume_ac[cerere.Creditor] += td.SumaAcceptata;
                                        }
                                        // The category comes from the parent claim, while the
                                        // amount and flags come from the sub-claim.
                                        Tuple<Persoana, EnumCaracteristica> creditor_curent = new Tuple<Persoana, EnumCaracteristica>(cerere.Creditor, creanta.Caracteristica);
                                        CreantePeCategorii(creditor_curent, td);
                                    }
                }
                if (rb.Equals(rbTDC))
                {
                    // TDC first adds the same sub-claims as TD. It then adds supplementary-table
                    // claims from supplementary-table requests, so one creditor can accumulate
                    // amounts from both parts.
                    foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                        if (cerere.Tabel == CerereDeCreanta.EnumTabel.Preliminar)
                            foreach (CreantaAcceptata creanta in cerere.CreanteAcceptate)
                                foreach (CreantaAcceptata td in creanta.CreanteTD)
                                    if (td.SumaAcceptata > 0)
                                    {
                                        total_creante_tabel += td.SumaAcceptata;
                                        if (creditori.IndexOf(cerere.Creditor) == -1)
                                        {
                                            creditori.Add(cerere.Creditor);
                                            sume_tabel.Add(cerere.Creditor, td.SumaAcceptata);
                                            if (!td.Contestata && !td.InLitigiu && !td.Nescadenta && !td.SubConditie)
                                                sume_ac.Add(cerere.Creditor, td.SumaAcceptata);
                                            else
                                                sume_ac.Add(cerere.Creditor, 0);
                                        }
                                        else
                                        {
                                            sume_tabel[cerere.Creditor] += td.SumaAcceptata;
                                            if (!td.Contestata && !td.InLitigiu && !td.Nescadenta && !td.SubConditie)
                                                sume_ac[cerere.Creditor] += td.SumaAcceptata;
                                        }
                                        Tuple<Persoana, EnumCaracteristica> creditor_curent = new Tuple<Persoana, EnumCaracteristica>(cerere.Creditor, creanta.Caracteristica);
                                        CreantePeCategorii(creditor_curent, td);
                                    }
                    // Runs after the TD-style pass, which lets a creditor already present from the
                    // first part be found and topped up here.
                    foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                        if (cerere.Tabel == CerereDeCreanta.EnumTabel.Suplimentar)
                            foreach (CreantaAcceptata creanta in cerere.CreanteAcceptate)
                                if (creanta.Tabel == CreantaAcceptata.EnumTabel.Suplimentar && creanta.SumaAcceptata > 0)
                                {
                                    total_creante_tabel += creanta.SumaAcceptata;
                                    if (creditori.IndexOf(cerere.Creditor) == -1)
                                    {
                                        creditori.Add(cerere.Creditor);
                                        sume_tabel.Add(cerere.Creditor, creanta.SumaAcceptata);
                                        if (!creanta.Contestata && !creanta.InLitigiu && !creanta.Nescadenta && !creanta.SubConditie)
                                            sume_ac.Add(cerere.Creditor, creanta.SumaAcceptata);
                                        else
                                            sume_ac.Add(cerere.Creditor, 0);
                                    }
                                    else
                                    {
                                        sume_tabel[cerere.Creditor] += creanta.SumaAcceptata;
                                        if (!creanta.Contestata && !creanta.InLitigiu && !creanta.Nescadenta && !creanta.SubConditie)
                                            sume_ac[cerere.Creditor] += creanta.SumaAcceptata;
                                    }
                                    Tuple<Persoana, EnumCaracteristica> creditor_curent = new Tuple<Persoana, EnumCaracteristica>(cerere.Creditor, creanta.Caracteristica);
                                    CreantePeCategorii(creditor_curent, creanta);
                                }
                }
                // MyComparer ranks the pairs by category, then by creditor text within a category.
                // The creditor list uses Persoana's default ordering.
                var Comparer = new MyComparer();
                creditori_categorii = creditori_categorii.OrderBy(x => x, Comparer).ToList();
                creditori = creditori.OrderBy(i => i).ToList();
                // The list holds Persoana objects, so Accept can cast checked items back and use
                // them as dictionary keys.
                clbCreditori.Items.AddRange(creditori.ToArray());
            }
        }

        /// <summary>
        /// Handles both focus and mouse hover for the inputs. It shows a help text for the group
        /// the control belongs to and clears it for any other control.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control c = sender as Control;
            if (c.Equals(dateTimePickerDataAC))
                labelHelp.Text = "Data și ora la care s-a întrunit adunarea creditorilor.";
            if (c.Equals(rbL1) || c.Equals(rbL2) || c.Equals(rbL3))
                labelHelp.Text = "Locația unde s-a desfășurat adunarea creditorilor.";
            if (c.Equals(cb1) || c.Equals(cb2) || c.Equals(cb3) || c.Equals(cb4) || c.Equals(cb5) || c.Equals(cb6) || c.Equals(cb7) || c.Equals(cb8) || c.Equals(cbVotarePlan))
                labelHelp.Text = "Punctele de pe ordinea de zi a adunării creditorilor.";
            if (c.Equals(cbCC1) || c.Equals(cbCC2) || c.Equals(cbCC3) || c.Equals(cbCC4) || c.Equals(cbCC5) || c.Equals(cbCC6))
                labelHelp.Text = "Deoarece nu a fost desemnat comitetul creditorilor, pentru ordinea de zi sunt disponibile și punctele specifice comitetului creditorilor.";
            if (c.Equals(rbConvAC1) || c.Equals(rbConvAC2) || c.Equals(rbConvAC3))
                labelHelp.Text = "Persoana care a convocat adunarea creditorilor.";
            if (c.Equals(rbTD) || c.Equals(rbTDC) || c.Equals(rbTP))
                labelHelp.Text = "Tipul tabelului de creanțe folosit pentru a popula lista de creditori de mai jos.";
            if (c.Equals(clbCreditori))
                labelHelp.Text = "Creditorii participanți la adunarea creditorilor.";
        }

        /// <summary>
        /// Leaving a control, by focus or by mouse, empties the help panel.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// The picker check is done by Validators.dateTimePicker_Hour, which receives ep1 by
        /// reference to set or clear the error. It also runs on Accept.
        /// </summary>
        private void dateTimePickerDataAC_Validating(object sender, CancelEventArgs e)
        {
            Validators.dateTimePicker_Hour(dateTimePickerDataAC, ref ep1);
        }

        /// <summary>
        /// Adds one claim to the per-(creditor, category) sums, with the same rules as the
        /// per-creditor sums. The table sum always grows; the meeting sum grows only for claims
        /// without the contested, litigation, not-due or conditional flags. A new pair starts with
        /// 0 meeting sum if its first claim is flagged.
        /// </summary>
        private void CreantePeCategorii(Tuple<Persoana, EnumCaracteristica> creditor_curent, CreantaAcceptata ca)
        {
            if (creditori_categorii.IndexOf(creditor_curent) == -1)
            {
                creditori_categorii.Add(creditor_curent);
                sume_categorii_tabel.Add(creditor_curent, ca.SumaAcceptata);
                if (!ca.Contestata && !ca.InLitigiu && !ca.Nescadenta && !ca.SubConditie)
                    sume_categorii_ac.Add(creditor_curent, ca.SumaAcceptata);
                else
                    sume_categorii_ac.Add(creditor_curent, 0);
            }
            else
            {
                sume_categorii_tabel[creditor_curent] += ca.SumaAcceptata;
                if (!ca.Contestata && !ca.InLitigiu && !ca.Nescadenta && !ca.SubConditie)
                    sume_categorii_ac[creditor_curent] += ca.SumaAcceptata;
            }
        }
        /// <summary>
        /// Ordering for the vote-plan rows. Categories not named below come first, then Salariala,
        /// Garantata or CuDreptDePreferinta, Bugetara, ChirografaraIndispensabila, Chirografara,
        /// and finally Subordonata or ChirografaraSubordonata.
        /// </summary>
        private class MyComparer : IComparer<Tuple<Persoana, EnumCaracteristica>>
        {
            public int Compare(Tuple<Persoana, EnumCaracteristica> c1, Tuple<Persoana, EnumCaracteristica> c2)
            {
                EnumCaracteristica c1s = c1.Item2, c2s = c2.Item2;
                // For the same category, rows are ordered by an ordinal-insensitive culture string
                // comparison of the creditors, using Persoana's explicit conversion to string.
                if (c1s == c2s)
                    return string.Compare((string)c1.Item1, (string)c2.Item1);
                else
                    if (c1s == EnumCaracteristica.Subordonata || c1s == EnumCaracteristica.ChirografaraSubordonata)
                    return 1;
                else
                        if (c2s == EnumCaracteristica.Subordonata || c2s == EnumCaracteristica.ChirografaraSubordonata)
                    return -1;
                else
                            if (c1s == EnumCaracteristica.Chirografara)
                    return 1;
                else
                                if (c2s == EnumCaracteristica.Chirografara)
                    return -1;
                else
                                    if (c1s == EnumCaracteristica.ChirografaraIndispensabila)
                    return 1;
                else
                                        if (c2s == EnumCaracteristica.ChirografaraIndispensabila)
                    return -1;
                else
                                            if (c1s == EnumCaracteristica.Bugetara)
                    return 1;
                else
                                                if (c2s == EnumCaracteristica.Bugetara)
                    return -1;
                else
                                                    if (c1s == EnumCaracteristica.Garantata || c1s == EnumCaracteristica.CuDreptDePreferinta)
                    return 1;
                else
                                                            if (c2s == EnumCaracteristica.Garantata || c2s == EnumCaracteristica.CuDreptDePreferinta)
                    return -1;
                else
                                                                if (c1s == EnumCaracteristica.Salariala)
                    return 1;
                else
                                                                    if (c2s == EnumCaracteristica.Salariala)
                    return -1;
                else
                    return 0;
            }

        }
    }
}
