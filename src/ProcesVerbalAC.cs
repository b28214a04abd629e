/*
 * Collects the details of a creditors' meeting and turns them into a document. Choosing a claims
 * table rebuilds the creditor list and the claim totals from the current case file. When Accept is
 * pressed, the checked creditors and those totals produce one row of percentages per creditor, or
 * per creditor and category when a plan item is on the agenda. The same totals give the attendance
 * share that decides the quorum text. The agenda lines, location, convener and table label are
 * read from the controls, and all of it goes to ProcesVerbalACDoc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;
namespace BravaZo
{
    public partial class ProcesVerbalAC : Form
    {
        /// <summary>
        /// Distinct (creditor, category) pairs from the chosen table. CreantePeCategorii fills it,
        /// and it is sorted with MyComparer at the end of rbTabel_CheckedChanged.
        /// </summary>
        List<Tuple<Persoana, CreantaAcceptata.EnumCaracteristica>> creditori_categorii = new List<Tuple<Persoana, CreantaAcceptata.EnumCaracteristica>>();
        /// <summary>
        /// Per (creditor, category) pair, the sum of claims carrying a vote in the meeting; the
        /// value is 0 when none of the pair's claims can vote.
        /// </summary>
        Dictionary<Tuple<Persoana, CreantaAcceptata.EnumCaracteristica>, decimal> sume_categorii_ac = new Dictionary<Tuple<Persoana, CreantaAcceptata.EnumCaracteristica>, decimal>();
        /// <summary>
        /// Per (creditor, category) pair, the sum of all positive accepted claims, whether or not
        /// they can vote.
        /// </summary>
        Dictionary<Tuple<Persoana, CreantaAcceptata.EnumCaracteristica>, decimal> sume_categorii_tabel = new Dictionary<Tuple<Persoana, CreantaAcceptata.EnumCaracteristica>, decimal>();
        /// <summary>
        /// Per category, the voting claims of the checked creditors. It is rebuilt on Accept, only
        /// when a plan item is on the agenda.
        /// </summary>
        Dictionary<CreantaAcceptata.EnumCaracteristica, decimal> total_creante_ac_categ = new Dictionary<CreantaAcceptata.EnumCaracteristica, decimal>();
        /// <summary>
        /// Per category, the voting claims of every creditor in the chosen table. It is the
        /// denominator of ProcentCategorie.
        /// </summary>
        Dictionary<CreantaAcceptata.EnumCaracteristica, decimal> total_creante_tabel_categ = new Dictionary<CreantaAcceptata.EnumCaracteristica, decimal>();

        /// <summary>
        /// Sum of every positive claim in the chosen table, voting or not. It is the denominator of
        /// ProcentTabel and of the attendance share.
        /// </summary>
        decimal total_creante_tabel = 0;
        /// <summary>
        /// Sum of the voting claims of the checked creditors. It is recomputed on each Accept and
        /// is the denominator of ProcentAC.
        /// </summary>
        decimal total_creante_ac = 0;
        /// <summary>
        /// Distinct creditors of the chosen table, sorted before they are shown in clbCreditori.
        /// </summary>
        List<Persoana> creditori = new List<Persoana>();
        /// <summary>
        /// Per creditor, the total of positive claims in the chosen table.
        /// </summary>
        Dictionary<Persoana, decimal> sume_tabel = new Dictionary<Persoana, decimal>();
        /// <summary>
        /// Per creditor, only the claims that carry a vote. Every creditor in sume_tabel also has
        /// an entry here, possibly 0.
        /// </summary>
        Dictionary<Persoana, decimal> sume_ac = new Dictionary<Persoana, decimal>();
        /// <summary>
        /// Rows handed to the document, rebuilt on each Accept.
        /// </summary>
        List<DocxUtilities.TabelCreditoriPVAC> tabel_creditori = new List<DocxUtilities.TabelCreditoriPVAC>();
        /// <summary>
        /// Per-creditor shares of the table total, in sume_tabel order. Only rbTabel_CheckedChanged
        /// empties it.
        /// </summary>
        List<decimal> procente_creanta_tabel = new List<decimal>();
        /// <summary>
        /// Agenda lines in the order they are added on Accept.
        /// </summary>
        List<string> OZ = new List<string>();
        public ProcesVerbalAC()
        {
            InitializeComponent();
        }
        private void ProcesVerbalAC_Load(object sender, EventArgs e)
        {
            // Drops the time of day, so the picker starts at 00:00 of its current date and the
            // hour has to be entered.
            dateTimePickerDataAC.Value = dateTimePickerDataAC.Value.Date + new TimeSpan(0, 0, 0);

            // In the two bankruptcy procedures, labels that name the administrator are reworded,
            // and the agenda items cb7, cbVotarePlan and cbModificarePlan are disabled. In any
            // other procedure the TDC table cannot be chosen.
            if ((Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment) ||
                (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment))
            {
                rbL1.Text = "sediu lichidator";
                cb2.Text = cb2.Text.Replace("administratorului", "lichidatorului");
                cb3.Text = cb3.Text.Replace("administrator", "lichidator");
                cb5.Text = cb5.Text.Replace("administratorului", "lichidatorului");
                cb6.Text = cb6.Text.Replace("administratorului", "lichidatorului");
                rbConvAC1.Text = "la inițiativa lichidatorului judiciar";
                cb7.Enabled = false;
                cbVotarePlan.Enabled = false;
                cbModificarePlan.Enabled = false;
            }
            else
                rbTDC.Enabled = false;

            // The cbCC3 agenda item stays usable only in a reorganisation.
            if (!(Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.Reorganizare))
                cbCC3.Enabled = false;

            // When the case already has a creditors' committee, the committee agenda items are
            // hidden and the form is shortened by the group's height. Their checkboxes then stay
            // unchecked and add nothing to OZ.
            if (Globals.DosarPracticianCurent.ExistaComitetCreditori())
            {
                groupBoxCC.Visible = false;
                Height -= groupBoxCC.Height;
            }
            // The handler rebuilds the creditor list only if rbTP is checked at this point;
            // otherwise it just zeroes the totals.
            rbTabel_CheckedChanged(rbTP, e);
        }
        /// <summary>
        /// Builds and submits the minutes. The date is validated first; if the validation fails,
        /// only a warning is shown.
        /// </summary>
        private void btnAccepta_Click(object sender, EventArgs e)
        {
            // Runs the same validator as the picker's Validating event, so a date that was never
            // left is still checked. Its outcome is read back through ep1.GetError.
            dateTimePickerDataAC_Validating(sender, new System.ComponentModel.CancelEventArgs());
            // Zeroed before anything else, because both branches below add to it from scratch.
            total_creante_ac = 0;
            // validez campurile
            if (ep1.GetError(dateTimePickerDataAC).Equals(string.Empty))
            {
                // Both lists are rebuilt on every press, so a second press after a failed
                // generation does not duplicate rows or agenda lines.
                tabel_creditori.Clear();
                OZ.Clear();

                // transformari
                string data = dateTimePickerDataAC.Value.ToString("dd.MM.yyyy");
                string ora = dateTimePickerDataAC.Value.ToString("HH:mm");
                // Running attendance share: the voting claims of the checked creditors as a
                // percentage of the whole table total.
                decimal ss_proc = 0;

                // populez tabelul pentru PVAC
                if (total_creante_tabel > 0)
                {
                    // With total_creante_tabel positive, each creditor's share of the table is
                    // appended.
                    foreach (var kvp_sume in sume_tabel)
                    {
                        // calculez la suta
                        decimal proctabel = ((decimal)kvp_sume.Value) * 100 / total_creante_tabel;
                        // Rounds to 2 decimals with halves going up; for example 2500 of 30000
                        // gives 8.3333… and becomes 8.33.
                        proctabel = Math.Round(proctabel, 2, MidpointRounding.AwayFromZero);

                        procente_creanta_tabel.Add(proctabel);
                    }
                }

                // daca avem modificare/votare plan de reorg sau vot plan de insolv, avem acest tabel diferit
                if (cbVotarePlan.Checked || cbModificarePlan.Checked)
                {
                    // initializare dictionary categorii voturi creante acceptate inreg categ
                    foreach (CreantaAcceptata.EnumCaracteristica c in Enum.GetValues(typeof(CreantaAcceptata.EnumCaracteristica)))
                        total_creante_ac_categ[c] = 0;

                    // analog treaba cu creditorii
                    foreach (Tuple<Persoana, CreantaAcceptata.EnumCaracteristica> creditor_cat_t in creditori_categorii)
                    {
                        // First pass over pair × checked creditor. It only accumulates totals,
                        // because ProcentAC in the second pass needs the full total_creante_ac
                        // before any row is built.
                        for (int i = 0; i < clbCreditori.CheckedItems.Count; i++)
                            if (creditor_cat_t.Item1.Equals((Persoana)clbCreditori.CheckedItems[i]))
                            {
                                total_creante_ac_categ[creditor_cat_t.Item2] += sume_categorii_ac[creditor_cat_t];
                                total_creante_ac += sume_categorii_ac[creditor_cat_t];
                            }
                    }

                    // Second pass: one row per category held by each checked creditor, in the
                    // MyComparer order of creditori_categorii.
                    foreach (Tuple<Persoana, CreantaAcceptata.EnumCaracteristica> creditor_cat_t in creditori_categorii)
                    {
                        for (int i = 0; i < clbCreditori.CheckedItems.Count; i++)
                            if (creditor_cat_t.Item1.Equals((Persoana)clbCreditori.CheckedItems[i]))
                            {
                                Persoana c = (Persoana)clbCreditori.CheckedItems[i];

                                #region Codul aisa ca ala penitru total aproape
                                // Worked example: table total 10000; the Bugetara voting total is
                                // 6000 and the Chirografara voting total is 4000. Creditor A holds
                                // 3000 Bugetara and 1000 Chirografara, both voting, and is the
                                // only one checked, so total_creante_ac is 4000. The Bugetara row
                                // reads 50 / 30 / 75 and the Chirografara row reads 25 / 10 / 25
                                // (category / table / AC). A zero category total gives 0 instead
                                // of dividing.
                                DocxUtilities.TabelCreditoriPVAC tcpv = new DocxUtilities.TabelCreditoriPVAC()
                                {
                                    Denumire = c.Denumire,
                                    ProcentCategorie = Extensions.Extensions.ToRomanianNumber(total_creante_tabel_categ[creditor_cat_t.Item2] > 0 ? Math.Round((sume_categorii_ac[creditor_cat_t] * 100 / total_creante_tabel_categ[creditor_cat_t.Item2]), 2, MidpointRounding.AwayFromZero) : 0, true),
                                    ProcentTabel = Extensions.Extensions.ToRomanianNumber(Math.Round((sume_categorii_tabel[creditor_cat_t] * 100 / total_creante_tabel), 2, MidpointRounding.AwayFromZero), true),
                                    ProcentAC = Extensions.Extensions.ToRomanianNumber(total_creante_ac > 0 ? Math.Round((sume_categorii_ac[creditor_cat_t] * 100 / total_creante_ac), 2, MidpointRounding.AwayFromZero) : 0, true),
                                    Caracteristica = creditor_cat_t.Item2.GetDescription()
                                };
                                tabel_creditori.Add(tcpv);
                                // Only voting sums count toward attendance, but they are divided
                                // by the full table total, which includes non-voting claims. In
                                // the example above A adds 30 + 10 = 40.
                                ss_proc += sume_categorii_ac[creditor_cat_t] * 100 / total_creante_tabel;
                                // hack, LOL ce mai conteaza
                                if (tcpv.ProcentAC == "0")
                                    tcpv.ProcentAC = "-";
                                // ProcentAC and ProcentCategorie values whose formatted text is
                                // exactly "0" are replaced by "-". ProcentTabel keeps its
                                // formatted value.
                                if (tcpv.ProcentCategorie == "0")
                                    tcpv.ProcentCategorie = "-";
                                #endregion
                            }
                    }
                }
                else
                {
                    #region Codul aisa ca ala
                    // calculez totalul creantelor acceptate
                    for (int i = 0; i < clbCreditori.CheckedItems.Count; i++)
                        total_creante_ac += sume_ac[(Persoana)clbCreditori.CheckedItems[i]];
                    // One row per checked creditor, with no category split. A creditor without
                    // voting claims gets ProcentAC 0 but still gets its table share. Dividing by
                    // total_creante_tabel needs no guard, because a creditor is listed only after
                    // a positive claim has raised that total.
                    for (int i = 0; i < clbCreditori.CheckedItems.Count; i++)
                    {
                        Persoana c = (Persoana)clbCreditori.CheckedItems[i];

                        DocxUtilities.TabelCreditoriPVAC tcpv = new DocxUtilities.TabelCreditoriPVAC()
                        {
                            Denumire = c.Denumire,
                            ProcentCategorie = "",
                            ProcentTabel = Extensions.Extensions.ToRomanianNumber(Math.Round((sume_tabel[c] * 100 / total_creante_tabel), 2, MidpointRounding.AwayFromZero), true),
                            ProcentAC = Extensions.Extensions.ToRomanianNumber(total_creante_ac > 0 ? Math.Round(sume_ac[c] * 100 / total_creante_ac, 2, MidpointRounding.AwayFromZero) : 0, true),
                            Caracteristica = ""
                        };
                        tabel_creditori.Add(tcpv);
                        // Example: table total 10000; A has 4000 voting and B has 1000 non-voting,
                        // both checked. Rows read 40/100 and 10/0, and ss_proc ends at 40.
                        ss_proc += sume_ac[c] * 100 / total_creante_tabel;
                    }
                    #endregion
                }

                // rbConvAC1 is the default, and the later checks override it, so the convener text
                // is the checked button's label.
                string convoc = rbConvAC1.Text;
                if (rbConvAC2.Checked)
                    convoc = rbConvAC2.Text;
                if (rbConvAC3.Checked)
                    convoc = rbConvAC3.Text;

                // Prefixes the practitioner status from the case file. The rounded share is
                // printed in Romanian number format.
                string constatare = Globals.DosarPracticianCurent.StatutPractician + "ul judiciar constată că adunarea creditorilor este legal întrunită, " +
                    "fiind îndeplinite cerințele art. 49 alin. (1) și (2) din Legea 85/2014, respectiv sunt prezenți creditori ale căror creanțe " +
                    "însumate să reprezinte minim 30% din valoarea totală a creanțelor împotriva averii debitorului, adică "
                    + Math.Round(ss_proc, 2, MidpointRounding.AwayFromZero).ToRomanianNumber(true) + "%, " +
                    "motiv pentru care se trece la discutarea problemelor aflate pe ordinea de zi în ordinea menționată în convocator.";

                // The 30% test uses the unrounded ss_proc, while the text shows the value rounded
                // to 2 decimals.
                if (ss_proc < 30)
                    constatare = Globals.DosarPracticianCurent.StatutPractician + "ul judiciar constată că adunarea creditorilor nu este legal întrunită, " +
                    "nefiind îndeplinite cerințele art. 49 alin. (1) și (2) din Legea 85/2014, respectiv nu sunt prezenți creditori ale căror creanțe " +
                    "însumate să reprezinte minim 30% din valoarea totală a creanțelor împotriva averii debitorului, adică "
                    + Math.Round(ss_proc, 2, MidpointRounding.AwayFromZero).ToRomanianNumber(true) + "%, " +
                    "motiv pentru care discutarea problemelor aflate pe ordinea de zi se va proroga pentru o dată care va fi stabilită ulterior.";

                // populez lista pentru ordinea de zi
                if (cb1.Checked) OZ.Add(cb1.Text);
                if (cb2.Checked) OZ.Add(cb2.Text);
                if (cb3.Checked) OZ.Add(cb3.Text);
                if (cb4.Checked) OZ.Add(cb4.Text);
                if (cb5.Checked) OZ.Add(cb5.Text);
                if (cb6.Checked) OZ.Add(cb6.Text);
                if (cb7.Checked) OZ.Add(cb7.Text);
                if (cb8.Checked) OZ.Add(cb8.Text);
                if (cbVotarePlan.Checked) OZ.Add(cbVotarePlan.Text);
                if (cbModificarePlan.Checked) OZ.Add(cbModificarePlan.Text);
                // The sale-regulation item follows the plan items, so in OZ it comes after them
                // regardless of where it sits on screen.
                if (cb9.Checked) OZ.Add(cb9.Text);
                if (cb10.Checked)
                {
                    // rbV1 starts checked and only one sale type can be checked at a time, so
                    // tipvanz is always the label of the selected option.
                    string tipvanz = rbV1.Text;

                    if (rbV2.Checked)
                        tipvanz = rbV2.Text;
                    if (rbV3.Checked)
                        tipvanz = rbV3.Text;
                    if (rbV4.Checked)
                        tipvanz = rbV4.Text;

                    // cb10's label ends in "prin ", so the sale type reads as the end of the same
                    // sentence.
                    OZ.Add(cb10.Text + tipvanz);
                }
                // The committee items come last. Unchecked or hidden ones are skipped.
                if (cbCC1.Checked) OZ.Add(cbCC1.Text);
                if (cbCC2.Checked) OZ.Add(cbCC2.Text);
                if (cbCC3.Checked) OZ.Add(cbCC3.Text);
                if (cbCC4.Checked) OZ.Add(cbCC4.Text);
                if (cbCC5.Checked) OZ.Add(cbCC5.Text);

                // alte preliminarii
                string locatie = Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar";
                // By default the location names the practitioner, built from the lower-cased
                // status plus a suffix. The debtor or court options replace it; the court is named
                // from the case's court record.
                if (rbL2.Checked)
                    locatie = "debitorului";
                if (rbL3.Checked)
                    locatie = "Tribunalului " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireFaraTip;
                // Only a checked button changes the label, so TP is used when none of the three is
                // checked.
                string tabel = "TP";
                if (rbTD.Checked)
                    tabel = "TD";
                if (rbTDC.Checked)
                    tabel = "TDC";

                // The document object is built in its constructor; the last argument is the number
                // of checked creditors.
                ProcesVerbalACDoc generate = new ProcesVerbalACDoc(data, ora, locatie, OZ, convoc,
                    constatare, tabel_creditori, tabel, clbCreditori.CheckedItems.Count);

                // The form stays open when generation fails, so the user can change the data and
                // press Accept again.
                if (generate.DocumentGenerat)
                    this.Close();
            }
            else
                System.Windows.Forms.MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Rebuilds creditors, per-creditor sums and per-category sums from the case's claims for
        /// the table of the button that raised the event. Because it is wired to all three table
        /// buttons, it also runs for the button being unchecked.
        /// </summary>
        private void rbTabel_CheckedChanged(object sender, EventArgs e)
        {
            // ajustez lista (cand a fost schimbat tabelul)
            RadioButton rb = (RadioButton)sender;
            // These resets run for both the unchecked and the checked button. Only the checked one
            // refills the totals below.
            total_creante_tabel = 0;
            total_creante_ac = 0;

            // initializare dictionary categorii sume creante inreg categ
            foreach (CreantaAcceptata.EnumCaracteristica c in Enum.GetValues(typeof(CreantaAcceptata.EnumCaracteristica)))
                total_creante_tabel_categ[c] = 0;

            // Clearing clbCreditori also drops any creditor checks the user had made.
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

                // initial, nu sunt ordonate
                creditori_categorii = creditori_categorii
                    .OrderBy(x => x.Item2)
                    .ThenBy(x => x.Item1)
                    .ToList();

                // TP: positive accepted claims marked preliminary, from claim requests marked
                // preliminary.
                if (rb.Equals(rbTP))
                {

                    foreach (CerereDeCreanta cc in Globals.DosarPracticianCurent.CereriDeCreante)
                        if (cc.Tabel == CerereDeCreanta.EnumTabel.Preliminar)
                        {
                            foreach (CreantaAcceptata ca in cc.CreanteAcceptate)
                                if (ca.Tabel == CreantaAcceptata.EnumTabel.Preliminar && ca.SumaAcceptata > 0)
                                {
                                    total_creante_tabel += ca.SumaAcceptata;

                                    // asocieri categorii
                                    if (ca.AreDreptDeVotAC)
                                        total_creante_tabel_categ[ca.Caracteristica] += ca.SumaAcceptata;

                                    // On a creditor's first claim, entries are created in all
                                    // three collections. Later claims add to them. Non-voting
                                    // claims still count in sume_tabel and the table total.
                                    if (creditori.IndexOf(cc.Creditor) == -1)
                                    {
                                        creditori.Add(cc.Creditor);
                                        sume_tabel.Add(cc.Creditor, ca.SumaAcceptata);

                                        if (ca.AreDreptDeVotAC)
                                            sume_ac.Add(cc.Creditor, ca.SumaAcceptata);
                                        else
                                            sume_ac.Add(cc.Creditor, 0);
                                    }
                                    else
                                    {
                                        sume_tabel[cc.Creditor] += ca.SumaAcceptata;
                                        if (ca.AreDreptDeVotAC)
                                            sume_ac[cc.Creditor] += ca.SumaAcceptata;
                                    }

                                    // categorii
                                    Tuple<Persoana, CreantaAcceptata.EnumCaracteristica> creditor_categ = new Tuple<Persoana, CreantaAcceptata.EnumCaracteristica>(cc.Creditor, ca.Caracteristica);
                                    // Feeds the same claim into the per-category sums, keyed by
                                    // creditor and the claim's category.
                                    CreantePeCategorii(creditor_categ, ca);
                                }
                        }
                }
                // TD: amounts come from each claim's CreanteTD entries, but the vote flag and
                // category used here come from the parent claim. The parent must itself be
                // preliminary and positive.
                if (rb.Equals(rbTD))
                {
                    foreach (CerereDeCreanta cc in Globals.DosarPracticianCurent.CereriDeCreante)
                        if (cc.Tabel == CerereDeCreanta.EnumTabel.Preliminar)
                        {
                            foreach (CreantaAcceptata ca in cc.CreanteAcceptate)
                            {
                                foreach (CreantaAcceptata ca_ts in ca.CreanteTD)
                                    if (ca_ts.SumaAcceptata > 0)
                                    {
                                        if (ca.Tabel == CreantaAcceptata.EnumTabel.Preliminar && ca.SumaAcceptata > 0)
                                        {
                                            total_creante_tabel += ca_ts.SumaAcceptata;

                                            if (ca.AreDreptDeVotAC)
                                                total_creante_tabel_categ[ca.Caracteristica] += ca_ts.SumaAcceptata;

                                            if (creditori.IndexOf(cc.Creditor) == -1)
                                            {
                                                creditori.Add(cc.Creditor);
                                                sume_tabel.Add(cc.Creditor, ca_ts.SumaAcceptata);

                                                if (ca.AreDreptDeVotAC)
                                                    sume_ac.Add(cc.Creditor, ca_ts.SumaAcceptata);
                                                else
                                                    sume_ac.Add(cc.Creditor, 0);
                                            }
                                            else
                                            {
                                                sume_tabel[cc.Creditor] += ca_ts.SumaAcceptata;
                                                if (ca.AreDreptDeVotAC)
                                                    sume_ac[cc.Creditor] += ca_ts.SumaAcceptata;
                                            }

                                            //  categorii
                                            Tuple<Persoana, CreantaAcceptata.EnumCaracteristica> creditor_categ = new Tuple<Persoana, CreantaAcceptata.EnumCaracteristica>(cc.Creditor, ca.Caracteristica);
                                            // CreantePeCategorii reads the vote flag of ca_ts,
                                            // while sume_ac and the category totals above use the
                                            // parent's flag.
                                            CreantePeCategorii(creditor_categ, ca_ts);
                                        }
                                    }

                            }
                        }
                }
                // TDC: the CreanteTD entries of preliminary requests, with no check on the parent
                // claim. Then positive supplementary claims from supplementary requests are added
                // on top.
                if (rb.Equals(rbTDC))
                {
                    foreach (CerereDeCreanta cc in Globals.DosarPracticianCurent.CereriDeCreante)
                        if (cc.Tabel == CerereDeCreanta.EnumTabel.Preliminar)
                        {
                            foreach (CreantaAcceptata ca in cc.CreanteAcceptate)
                            {
                                foreach (CreantaAcceptata ca_ts in ca.CreanteTD)
                                    if (ca_ts.SumaAcceptata > 0)
                                    {
                                        total_creante_tabel += ca_ts.SumaAcceptata;
                                        if (ca.AreDreptDeVotAC)
                                            total_creante_tabel_categ[ca.Caracteristica] += ca_ts.SumaAcceptata;

                                        if (creditori.IndexOf(cc.Creditor) == -1)
                                        {
                                            creditori.Add(cc.Creditor);
                                            sume_tabel.Add(cc.Creditor, ca_ts.SumaAcceptata);

                                            if (ca.AreDreptDeVotAC)
                                                sume_ac.Add(cc.Creditor, ca_ts.SumaAcceptata);
                                            else
                                                sume_ac.Add(cc.Creditor, 0);
                                        }
                                        else
                                        {
                                            sume_tabel[cc.Creditor] += ca_ts.SumaAcceptata;
                                            if (ca.AreDreptDeVotAC)
                                                sume_ac[cc.Creditor] += ca_ts.SumaAcceptata;
                                        }

                                        // categorii
                                        Tuple<Persoana, CreantaAcceptata.EnumCaracteristica> creditor_categ = new Tuple<Persoana, CreantaAcceptata.EnumCaracteristica>(cc.Creditor, ca.Caracteristica);
                                        CreantePeCategorii(creditor_categ, ca_ts);
                                    }
                            }
                        }

                    // Supplementary claims use the same first-seen/accumulate logic, so a creditor
                    // present in both parts gets a single combined entry.
                    foreach (CerereDeCreanta cc in Globals.DosarPracticianCurent.CereriDeCreante)
                        if (cc.Tabel == CerereDeCreanta.EnumTabel.Suplimentar)
                        {
                            foreach (CreantaAcceptata ca in cc.CreanteAcceptate)
                                if (ca.Tabel == CreantaAcceptata.EnumTabel.Suplimentar && ca.SumaAcceptata > 0)
                                {
                                    total_creante_tabel += ca.SumaAcceptata;
                                    if (ca.AreDreptDeVotAC)
                                        total_creante_tabel_categ[ca.Caracteristica] += ca.SumaAcceptata;

                                    if (creditori.IndexOf(cc.Creditor) == -1)
                                    {
                                        creditori.Add(cc.Creditor);
                                        sume_tabel.Add(cc.Creditor, ca.SumaAcceptata);

                                        if (ca.AreDreptDeVotAC)
                                            sume_ac.Add(cc.Creditor, ca.SumaAcceptata);
                                        else
                                            sume_ac.Add(cc.Creditor, 0);
                                    }
                                    else
                                    {
                                        sume_tabel[cc.Creditor] += ca.SumaAcceptata;
                                        if (ca.AreDreptDeVotAC)
                                            sume_ac[cc.Creditor] += ca.SumaAcceptata;
                                    }

                                    // categorii
                                    Tuple<Persoana, CreantaAcceptata.EnumCaracteristica> creditor_categ = new Tuple<Persoana, CreantaAcceptata.EnumCaracteristica>(cc.Creditor, ca.Caracteristica);
                                    CreantePeCategorii(creditor_categ, ca);
                                }
                        }
                }

                // Pairs are ordered by category rank, then by name, which fixes the row order in
                // the plan branch of btnAccepta_Click.
                var xx = new MyComparer();

                creditori_categorii = creditori_categorii.OrderBy(x => x, xx).ToList();
                // Uses Persoana's default ordering. The list box holds the Persoana objects
                // themselves, which is why btnAccepta_Click casts CheckedItems back to Persoana.
                creditori = creditori.OrderBy(i => i).ToList();
                clbCreditori.Items.AddRange(creditori.ToArray());
            }
        }

        /// <summary>
        /// Shared by focus and mouse-over events; it fills the side panel with help for the
        /// control.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            // Cleared first, so a control that matches no branch below leaves the panel empty.
            labelHelp.Text = string.Empty;
            Control ctrl = sender as Control;

            if (ctrl.Equals(dateTimePickerDataAC))
                labelHelp.Text = "Data la care s-a întrunit adunarea creditorilor.";

            if (ctrl.Equals(rbL1) || ctrl.Equals(rbL2) || ctrl.Equals(rbL3))
                labelHelp.Text = "Locația unde s-a desfășurat adunarea creditorilor.";

            // cb5 is wired to this handler but is not in this list or any other branch, so no help
            // appears for it.
            if (ctrl.Equals(cb1) || ctrl.Equals(cb2) || ctrl.Equals(cb3)
                || ctrl.Equals(cb4) || ctrl.Equals(cb6) || ctrl.Equals(cb7) || ctrl.Equals(cb9)
                || ctrl.Equals(cb8) || ctrl.Equals(cb8) || ctrl.Equals(cbVotarePlan) || ctrl.Equals(cbModificarePlan))
                labelHelp.Text = "Punctele de pe ordinea de zi a adunării creditorilor.";

            // Worded for the case where no committee exists, which is the only case in which these
            // items are visible.
            if (ctrl.Equals(cbCC1) || ctrl.Equals(cbCC2) || ctrl.Equals(cbCC3) || ctrl.Equals(cbCC4) || ctrl.Equals(cbCC5))
                labelHelp.Text = "Deoarece nu a fost desemnat comitetul creditorilor, pentru ordinea de zi sunt disponibile și punctele specifice comitetului creditorilor.";

            if (ctrl.Equals(rbConvAC1) || ctrl.Equals(rbConvAC2) || ctrl.Equals(rbConvAC3))
                labelHelp.Text = "Persoana care a convocat adunarea creditorilor.";

            if (ctrl.Equals(rbTD) || ctrl.Equals(rbTDC) || ctrl.Equals(rbTP))
                labelHelp.Text = "Tipul tabelului de creanțe folosit pentru a popula lista de creditori alăturată.";

            if (ctrl.Equals(clbCreditori))
                labelHelp.Text = "Creditorii participanți la adunarea creditorilor.";
        }
        /// <summary>
        /// Both leaving a control and moving the mouse off it clear the help text.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// Delegates to the shared validator, which records its result as an error on ep1.
        /// </summary>
        private void dateTimePickerDataAC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Validators.dateTimePicker_Hour(dateTimePickerDataAC, ref ep1);
        }

        /// <summary>
        /// The sale-type options start disabled and can be changed only while cb10 is checked.
        /// </summary>
        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxTipVanzare.Enabled = cb10.Checked;
        }

        /// <summary>
        /// Wired to rbV2 to rbV4, the options whose labels refer to the sale regulation. Picking
        /// one checks cb9, approval of that regulation, and nothing unchecks it again.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
                cb9.Checked = true;
        }

        #region FUNCTII EXTRAORDINARE

        /// <summary>
        /// Orders (creditor, category) pairs by a fixed category rank. Within one category it
        /// orders by the creditor's name, obtained by an explicit cast of Persoana to string.
        /// </summary>
        private class MyComparer : IComparer<Tuple<Persoana, CreantaAcceptata.EnumCaracteristica>>
        {
            public int Compare(Tuple<Persoana, CreantaAcceptata.EnumCaracteristica> c1, Tuple<Persoana, CreantaAcceptata.EnumCaracteristica> c2)
            {
                // Same category: the pairs are ordered by name alone.
                CreantaAcceptata.EnumCaracteristica cat1 = c1.Item2;
                CreantaAcceptata.EnumCaracteristica cat2 = c2.Item2;

                // acelasi caz
                if (cat1 == cat2)
                    return String.Compare((string)c1.Item1, (string)c2.Item1);
                
                // catc cat1 urmeaza
                if (cat1 == CreantaAcceptata.EnumCaracteristica.Subordonata || cat1 == CreantaAcceptata.EnumCaracteristica.ChirografaraSubordonata)
                    return 1;
                // Each step sends its categories after everything not yet tested. Ascending order
                // is therefore: untested categories, Salariala, Garantata/CuDreptDePreferinta,
                // Bugetara, ChirografaraIndispensabila, Chirografara, then the two subordinated
                // kinds. For example, Bugetara against Chirografara returns -1.
                if (cat2 == CreantaAcceptata.EnumCaracteristica.Subordonata || cat2 == CreantaAcceptata.EnumCaracteristica.ChirografaraSubordonata)
                    return -1;

                // 8
                if (cat1 == CreantaAcceptata.EnumCaracteristica.Chirografara)
                    return 1;
                if (cat2 == CreantaAcceptata.EnumCaracteristica.Chirografara)
                    return -1;

                // 6 - 7
                if (cat1 == CreantaAcceptata.EnumCaracteristica.ChirografaraIndispensabila)
                    return 1;
                if (cat2 == CreantaAcceptata.EnumCaracteristica.ChirografaraIndispensabila)
                    return -1;

                // 5
                if (cat1 == CreantaAcceptata.EnumCaracteristica.Bugetara)
                    return 1;
                if (cat2 == CreantaAcceptata.EnumCaracteristica.Bugetara)
                    return -1;

                // 3 - 4
                if (cat1 == CreantaAcceptata.EnumCaracteristica.Garantata || cat1 == CreantaAcceptata.EnumCaracteristica.CuDreptDePreferinta)
                    return 1;
                if (cat2 == CreantaAcceptata.EnumCaracteristica.Garantata || cat2 == CreantaAcceptata.EnumCaracteristica.CuDreptDePreferinta)
                    return -1;

                // 2
                if (cat1 == CreantaAcceptata.EnumCaracteristica.Salariala)
                    return 1;
                if (cat2 == CreantaAcceptata.EnumCaracteristica.Salariala)
                    return -1;
                
                // Reached only when both categories are outside the ranked ones; they are treated
                // as equal.
                return 0;
            }
        }

        /// <summary>
        /// Adds one claim's amount to the pair's table sum and, if the claim can vote, to its
        /// voting sum. The pair is created on first sight with a voting sum of 0 for a non-voting
        /// claim.
        /// </summary>
        private void CreantePeCategorii(Tuple<Persoana, CreantaAcceptata.EnumCaracteristica> creditor_curent, CreantaAcceptata ca)
        {
            // Tuple equality compares the items, so a new tuple with the same creditor and
            // category finds the existing entry here and in both dictionaries.
            if (creditori_categorii.IndexOf(creditor_curent) == -1)
            {
                creditori_categorii.Add(creditor_curent);
                sume_categorii_tabel.Add(creditor_curent, ca.SumaAcceptata);

                if (ca.AreDreptDeVotAC)
                    sume_categorii_ac.Add(creditor_curent, ca.SumaAcceptata);
                else
                    sume_categorii_ac.Add(creditor_curent, 0);
            }
            else
            {
                // Known pair: the table sum always grows, and the voting sum grows only for a
                // claim that can vote.
                sume_categorii_tabel[creditor_curent] += ca.SumaAcceptata;
                if (ca.AreDreptDeVotAC)
                    sume_categorii_ac[creditor_curent] += ca.SumaAcceptata;
            }

        }

        #endregion
    }
}
