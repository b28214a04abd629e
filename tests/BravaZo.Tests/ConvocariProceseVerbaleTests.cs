/*
 * Drives each convocation and minutes form of the case through its controls and checks the text of
 * the document it writes. Each test opens the shared case under a procedure and law with
 * Dosar.Deschide, adds the creditors, associates, court dates or assets it needs through
 * DateDosar, then hands DateDosar.DinFormular a factory for the form and a lambda that fills the
 * fields and clicks accept. DinFormular runs that lambda through Genereaza, which answers the save
 * dialog with a fresh file and returns its text for the assertions. Most tests repeat the run for
 * the 85/2006 variant of the form, often reusing the same fill lambda. The helpers that add
 * creditors, associates, assets and the archives contact skip records that are already present,
 * and the one test that adds a court date checks for it first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;
using Xunit;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;
using EnumTipProcedura = BravaZo.Entitati.StadiuDosar.EnumTipProcedura;

namespace BravaZo.Tests
{
    /// <summary>
    /// The convocations and minutes of the "Convocări" and "Procese-verbale" menus (jobs 29-38),
    /// driven through their forms on the shared case, with the creditors, committee, associates
    /// and assets added as the program's forms add them.
    /// </summary>
    public class ConvocariProceseVerbaleTests
    {
        /// <summary>
        /// Fills the 85/2014 creditors' meeting convocation, then the 85/2006 one. It checks the
        /// header, the legal basis line with the formatted date and place, the order of the agenda
        /// and the court date the form saved.
        /// </summary>
        [Fact]
        public void ConvocareaAdunariiCreditorilorListeazaPunctelePeOrdineCuDataSiLocul()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            DateTime data = new DateTime(2027, 2, 15, 10, 30, 0);
            // The checkbox captions are captured inside the lambda so the assertions match the
            // agenda lines without hard-coding their wording; punct1 is reused for the second
            // form.
            string punct1 = null, punct4 = null;
            string text = DateDosar.DinFormular(() => new ConvocareAC(DateDosar.Fereastra()), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dtpDataAC").Value = data;
                // Item 4 is ticked before item 1, yet the assertion below expects item 1 first, so
                // the agenda must follow the checkboxes' own order and not the order of ticking.
                Ui.Camp<CheckBox>(f, "checkBox4").Checked = true;
                Ui.Camp<CheckBox>(f, "checkBox1").Checked = true;
                punct1 = Ui.Camp<CheckBox>(f, "checkBox1").Text;
                punct4 = Ui.Camp<CheckBox>(f, "checkBox4").Text;
                // With radioButtonL2 checked the expected place is the debtor's seat, both in the
                // text and in the saved court date.
                Ui.Camp<RadioButton>(f, "radioButtonL2").Checked = true;
                Ui.Camp<CheckBox>(f, "checkBoxBPI").Checked = false;
                Ui.Camp<TextBox>(f, "textBoxInformatii").Text = "Documentele pot fi consultate la sediul lichidatorului.";
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("Către: toți creditorii debitorului ALFA CONSTRUCT SRL", text);
            Assert.Contains("în temeiul art. 47 și urm. din Legea nr. 85/2014, convoacă adunarea creditorilor debitorului în data de 15.02.2027, ora 10:30, la sediul debitorului", text);
            // The leading newline makes each caption match only at the start of a line. A missing
            // item gives -1, which fails the check, because the agenda heading's index is at least
            // -1 and the comparison is strict.
            int i1 = text.IndexOf("\n" + punct1), i4 = text.IndexOf("\n" + punct4);
            Assert.True(i1 > text.IndexOf("6. Ordinea de zi:") && i4 > i1, "punctele de pe ordinea de zi lipsesc sau nu sunt în ordine:\n" + text);
            Assert.Contains("Documentele pot fi consultate la sediul lichidatorului.", text);
            // The case is opened again so the assertion sees what the form saved: a creditors'
            // meeting date at exactly the picked minute, with the debtor's seat as its place.
            Assert.Contains(Dosar.Deschide().DosarInstanta.Termene, t => t.Tip == Termen.EnumTipTermen.AdunareCreditori && t.DataOraMinut == data && t.Locatie == "sediul debitorului");

            // The 85/2006 form has no "Către:" header and cites art. 13 and the court ruling
            // instead.
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852006);
            string text85 = DateDosar.DinFormular(() => new ConvocareAC85(DateDosar.Fereastra()), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dtpDataAC").Value = new DateTime(2027, 3, 1, 11, 0, 0);
                Ui.Camp<CheckBox>(f, "checkBox1").Checked = true;
                Ui.Camp<CheckBox>(f, "checkBox2").Checked = true;
                // The 85/2006 form writes the agenda on one line joined by "; - ", so punct1
                // becomes "item1; - item2". It is then expected after "6. Ordinea de zi: - " and
                // closed by ";".
                punct1 = Ui.Camp<CheckBox>(f, "checkBox1").Text + "; - " + Ui.Camp<CheckBox>(f, "checkBox2").Text;
                Ui.Camp<CheckBox>(f, "checkBoxDosar").Checked = false;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.DoesNotContain("Către:", text85);
            Assert.Contains("pronunțată de Tribunalul București, Secția a VII-a Civilă în dosarul nr. 1234/3/2023", text85);
            Assert.Contains("în temeiul art. 13 și urm. din Legea nr. 85/2006, Convoacă adunarea creditorilor debitorului în data de 01.03.2027, ora 11:00, la sediul lichidatorului judiciar", text85);
            Assert.Contains("6. Ordinea de zi: - " + punct1 + ";", text85);
        }

        /// <summary>
        /// Checks that the committee convocation addresses all three committee members added by
        /// DateDosar.Creditori and cites art. 50 with the chosen agenda item. It also checks the
        /// saved committee date, then the 85/2006 variant.
        /// </summary>
        [Fact]
        public void ConvocareaComitetuluiSeAdreseazaMembrilorComitetuluiDinDosar()
        {
            // Creditori adds the claims to the case Dosar.Deschide() returns; opening it again
            // afterwards hands the form a case that includes them.
            DateDosar.Creditori();
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            DateTime data = new DateTime(2027, 2, 22, 14, 0, 0);
            string punct = null;
            string text = DateDosar.DinFormular(() => new ConvocareCC(DateDosar.Fereastra()), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dtpDataCC").Value = data;
                Ui.Camp<CheckBox>(f, "checkBox4").Checked = true;
                punct = Ui.Camp<CheckBox>(f, "checkBox4").Text;
                Ui.Camp<CheckBox>(f, "checkBoxBPI").Checked = false;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            // First throws if no line starts with the committee header, so a missing header fails
            // the test with an exception rather than an assertion message.
            string catre = text.Split('\n').First(l => l.StartsWith("Către: membrii comitetului creditorilor: "));
            Assert.Contains(DateDosar.Creditor1, catre);
            Assert.Contains(DateDosar.Creditor2, catre);
            Assert.Contains(DateDosar.Creditor3, catre);
            Assert.Contains("în temeiul art. 50 și urm. din Legea nr. 85/2014, convoacă comitetul creditorilor debitorului în data de 22.02.2027, ora 14:00, la sediul lichidatorului judiciar", text);
            Assert.Contains("\n" + punct, text);
            Assert.Contains(Dosar.Deschide().DosarInstanta.Termene, t => t.Tip == Termen.EnumTipTermen.ComitetCreditori && t.DataOraMinut == data);

            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852006);
            bool distribuire = false;
            string text85 = DateDosar.DinFormular(() => new ConvocareCC85(DateDosar.Fereastra()), f =>
            {
                // In general bankruptcy the distribution plan can be put on the agenda.
                distribuire = Ui.Camp<CheckBox>(f, "checkBox6").Enabled;
                Ui.Camp<DateTimePicker>(f, "dtpDataCC").Value = new DateTime(2027, 3, 8, 9, 30, 0);
                Ui.Camp<CheckBox>(f, "checkBox1").Checked = true;
                Ui.Camp<CheckBox>(f, "checkBoxDosar").Checked = false;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("în temeiul art. 16 și urm. din Legea nr. 85/2006, Convoacă comitetul creditorilor debitorului în data de 08.03.2027, ora 09:30", text85);
            // distribuire holds the Enabled state read while the form was still open, before
            // accept closed it.
            Assert.True(distribuire);
        }

        /// <summary>
        /// Checks that the associates' meeting convocation names both associates on one "Către"
        /// line ending with their role, and that it cites art. 52. The saved meeting date must
        /// carry the picked time.
        /// </summary>
        [Fact]
        public void ConvocareaAGASeAdreseazaAsociatilorCuDataOraSiLocul()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            // Asociati runs after the case is opened because it reopens the case itself with the
            // same procedure and law, so the form sees the new associates.
            DateDosar.Asociati();
            DateTime data = new DateTime(2027, 2, 10, 12, 0, 0);
            string text = DateDosar.DinFormular(() => new ConvocareAGA(DateDosar.Fereastra()), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dateTimePickerDataAGA").Value = data;
                Ui.Camp<RadioButton>(f, "radioButtonL2").Checked = true;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            string catre = text.Split('\n').First(l => l.StartsWith("Către: "));
            Assert.Contains(DateDosar.Asociat1, catre);
            Assert.Contains(DateDosar.Asociat2, catre);
            Assert.EndsWith(", în calitate de asociați ai debitorului ALFA CONSTRUCT SRL", catre);
            Assert.Contains("în temeiul art. 52 din Legea nr. 85/2014, convoacă adunarea generală a asociaților debitorului în data de 10.02.2027, ora 12:00, la sediul debitorului", text);
            Assert.Contains("desemnarea administratorului special", text);
            Assert.Contains(Dosar.Deschide().DosarInstanta.Termene, t => t.Tip == Termen.EnumTipTermen.AdunareGeneralaAsociati && t.DataOraMinut == data);
        }

        /// <summary>
        /// Checks that the inventory convocation summons only the statutory administrator and uses
        /// a place typed by the user, both in the text and in the saved court date.
        /// </summary>
        [Fact]
        public void ConvocareaLaInventariereCheamaAdministratoriiDebitoruluiLaLoculAles()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            DateDosar.Asociati();
            DateTime data = new DateTime(2027, 2, 1, 9, 0, 0);
            string text = DateDosar.DinFormular(() => new ConvocareInventariere(DateDosar.Fereastra()), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dtpData").Value = data;
                // Choosing radioButtonAltaLocatie makes the free-text place replace the default
                // one; the same text is expected as the court date's Locatie.
                Ui.Camp<RadioButton>(f, "radioButtonAltaLocatie").Checked = true;
                Ui.Camp<TextBox>(f, "textBoxLocatie").Text = "depozitul din Str. Fabricii nr. 3";
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            string catre = text.Split('\n').First(l => l.StartsWith("Către: "));
            Assert.Contains(DateDosar.Asociat1, catre);
            // Only Asociat1 is added with the statutory administrator flag set in Asociati, so the
            // second associate must not be summoned.
            Assert.DoesNotContain(DateDosar.Asociat2, catre);
            Assert.Contains("în temeiul art. 151 din Legea nr. 85/2014, vă convoacă în data de 01.02.2027, ora 09:00, la depozitul din Str. Fabricii nr. 3", text);
            Assert.Contains(Dosar.Deschide().DosarInstanta.Termene, t => t.Tip == Termen.EnumTipTermen.ConvocareInventariere && t.DataOraMinut == data && t.Locatie == "depozitul din Str. Fabricii nr. 3");
        }

        /// <summary>
        /// Checks the creditors' meeting minutes: the table rows of the present creditors with both
        /// percentages, the quorum and the legal article, under both laws.
        /// </summary>
        [Fact]
        public void ProcesulVerbalAlAdunariiCreditorilorAreTabelulCuProcenteleSiCvorumul()
        {
            DateDosar.Creditori();
            DosarPractician d = Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            // The table's total: every accepted amount of the preliminary table of the case.
            decimal total = d.CereriDeCreante.Where(c => c.Tabel == CerereDeCreanta.EnumTabel.Preliminar).SelectMany(c => c.CreanteAcceptate)
                .Where(c => c.Tabel == CreantaAcceptata.EnumTabel.Preliminar && c.SumaAcceptata > 0).Sum(c => c.SumaAcceptata);
            // procent gives an amount as a share of the whole preliminary table, rounded to two
            // decimals half away from zero and written in Romanian format. With only the three
            // claims from Creditori the total is 1000, so procent(600) is 60 and procent(900) is
            // 90. The total is computed because any other preliminary claims of the case also
            // count.
            Func<decimal, string> procent = s => Math.Round(s * 100 / total, 2, MidpointRounding.AwayFromZero).ToRomanianNumber(true);
            // One fill action serves both the 85/2014 and the 85/2006 form, which share these
            // control names.
            Action<Form> completeaza = f =>
            {
                Ui.Camp<DateTimePicker>(f, "dateTimePickerDataAC").Value = new DateTime(2027, 1, 20, 10, 0, 0);
                RadioButton tp = Ui.Camp<RadioButton>(f, "rbTP");
                if (!tp.Checked)
                    tp.Checked = true;
                // Only the first two creditors are present; the third must be left out of the
                // table and the quorum.
                DateDosar.Bifeaza(Ui.Camp<CheckedListBox>(f, "clbCreditori"), DateDosar.Creditor1, DateDosar.Creditor2);
                Ui.Camp<CheckBox>(f, "cb2").Checked = true;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            };

            string text = DateDosar.DinFormular(() => new ProcesVerbalAC(), completeaza);
            // Each present row is name, share of the whole table, then share of those present: 600
            // of the 900 present is 66,67 and 300 is 33,33.
            Assert.Contains(DateDosar.Creditor1 + "\n" + procent(600) + "\n66,67", text);
            Assert.Contains(DateDosar.Creditor2 + "\n" + procent(300) + "\n33,33", text);
            Assert.DoesNotContain(DateDosar.Creditor3, text);
            Assert.Contains("art. 49 alin. (1) și (2) din Legea 85/2014", text);
            // The quorum is the present amount over the whole table: 900 of 1000 gives 90 when no
            // other claims exist.
            Assert.Contains("adică " + procent(900) + "%", text);
            Assert.Contains("confirmarea/desemnarea lichidatorului judiciar", text);

            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852006);
            string text85 = DateDosar.DinFormular(() => new ProcesVerbalAC85(), completeaza);
            Assert.Contains(DateDosar.Creditor1 + "\n" + procent(600) + "\n66,67", text85);
            Assert.Contains("art. 15 alin. (1) și (2) din Legea 85/2006", text85);
            Assert.Contains("adică " + procent(900) + "%", text85);
        }

        /// <summary>
        /// Checks that the committee minutes list only the ticked members on the attendance line
        /// and in Annex 1, with the law's article and the agenda item, under both laws.
        /// </summary>
        [Fact]
        public void ProcesulVerbalAlComitetuluiListeazaMembriiPrezenti()
        {
            DateDosar.Creditori();
            Action<Form> completeaza = f =>
            {
                Ui.Camp<DateTimePicker>(f, "dtpDataCC").Value = new DateTime(2027, 2, 22, 14, 0, 0);
                DateDosar.Bifeaza(Ui.Camp<CheckedListBox>(f, "clbCC"), DateDosar.Creditor1, DateDosar.Creditor2);
                Ui.Camp<CheckBox>(f, "checkBox4").Checked = true;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            };
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            string text = DateDosar.DinFormular(() => new ProcesVerbalCC(), completeaza);
            string prezenti = text.Split('\n').First(l => l.Contains("s-au prezentat următorii membri: "));
            Assert.Contains(DateDosar.Creditor1, prezenti);
            Assert.Contains(DateDosar.Creditor2, prezenti);
            Assert.DoesNotContain(DateDosar.Creditor3, prezenti);
            Assert.Contains("convocat în conformitate cu prevederile art. 50 și urm. din Legea nr. 85/2014", text);
            Assert.Contains("MEMBRII COMITETULUI CREDITORILOR PREZENȚI LA ȘEDINȚA DIN 22.02.2027, ORA 14:00", text);
            // Searching only after "Anexa 1" checks that the annex lists the second member on a
            // line of its own; Substring throws if the annex is missing, since IndexOf then
            // returns -1.
            Assert.Contains("\n" + DateDosar.Creditor2 + "\n", text.Substring(text.IndexOf("Anexa 1")));
            Assert.Contains("numirea evaluatorului și stabilirea onorariului acestuia", text);

            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852006);
            string text85 = DateDosar.DinFormular(() => new ProcesVerbalCC85(), completeaza);
            Assert.Contains("art. 16 și urm. din Legea nr. 85/2006", text85);
            Assert.Contains(DateDosar.Creditor1, text85.Split('\n').First(l => l.Contains("s-au prezentat următorii membri: ")));
        }

        /// <summary>
        /// Checks the associates' meeting minutes: the present share, the quorum wording, the
        /// special administrator and the pay. It then checks that a missing share is reported.
        /// </summary>
        [Fact]
        public void ProcesulVerbalAlAGAPoartaCotelePrezentilorCvorumulSiAdministratorulSpecial()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            DateDosar.Asociati();
            string text = DateDosar.DinFormular(() => new ProcesVerbalAGA(DateDosar.Fereastra()), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dtpDataAGA").Value = new DateTime(2027, 2, 10, 12, 0, 0);
                CheckedListBox asociati = Ui.Camp<CheckedListBox>(f, "clbAsociati");
                // Items show each associate with the share in parentheses, so only the exact "name
                // (60%)" item is ticked and the 40% associate stays absent.
                for (int i = 0; i < asociati.Items.Count; i++)
                    asociati.SetItemChecked(i, asociati.Items[i].ToString() == DateDosar.Asociat1 + " (60%)");
                Ui.Camp<ComboBox>(f, "cbAdministratorSpecial").Text = DateDosar.Asociat2;
                Ui.Camp<TextBox>(f, "textBoxRemuneratie").Text = "3.000";
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("Încheiat astăzi, 10.02.2027, ora 12:00", text);
            // A present share of 60% is what the form is expected to treat as a legally convened
            // meeting.
            Assert.Contains("prezenți dețin împreună 60% din părțile sociale", text);
            Assert.Contains("constată că adunarea este legal întrunită", text);
            Assert.Contains("desemnează în calitate de administrator special pe " + DateDosar.Asociat2 + ", care va reprezenta interesele debitorului", text);
            Assert.Contains("cu o remunerație de 3.000 lei lunar", text);
            Assert.Contains("încheiat în 3 exemplare", text);

            // The menu opens these minutes only when every associate has a share; a missing one
            // after the first associate is reported too.
            Reprezentant ultimul = Globals.DosarPracticianCurent.Debitor.Reprezentanti.Last(r => r.Asociat);
            // The last associate's share is set to zero in memory only and put back after the
            // check, so later use of the current case sees both shares again.
            decimal procent = ultimul.ProcentePS;
            ultimul.ProcentePS = 0;
            Assert.StartsWith("Nu au fost specificate procentele", Globals.DosarPracticianCurent.VerificareAGA());
            ultimul.ProcentePS = procent;
        }

        /// <summary>
        /// Checks the minutes of posting a sale notice: the chosen auction's date, time and place,
        /// the asset from its details, and the list of posting places in order.
        /// </summary>
        [Fact]
        public void ProcesulVerbalDeAfisareAPublicatieiNumesteLicitatiaBunurileSiLocurile()
        {
            DosarPractician d = Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            // DateDosar.Termen does not check for duplicates, so the auction date is added only
            // when one of that type at that exact minute is not already saved.
            if (!d.DosarInstanta.Termene.Any(t => t.Tip == Termen.EnumTipTermen.Licitatie && t.DataOraMinut == new DateTime(2027, 3, 10, 11, 0, 0)))
                DateDosar.Termen(Termen.EnumTipTermen.Licitatie, new DateTime(2027, 3, 10, 11, 0, 0), "sediul lichidatorului judiciar", "teren intravilan 500 mp, situat în București, Str. Industriilor nr. 7");
            string text = DateDosar.DinFormular(() => new ProcesVerbalAfisarePublicatieVanzare(), f =>
            {
                ComboBox licitatie = Ui.Camp<ComboBox>(f, "cbLicitatie");
                // The combo box lists auctions as text starting with date and time; FindIndex
                // returns -1 when none matches, which leaves nothing selected.
                licitatie.SelectedIndex = licitatie.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("10.03.2027 11:00"));
                Ui.Camp<DateTimePicker>(f, "dtpDataAfisare").Value = new DateTime(2027, 2, 20);
                Ui.Camp<CheckBox>(f, "checkBoxPrimarie").Checked = true;
                Ui.Camp<TextBox>(f, "textBoxPrimarie").Text = "Sectorului 3";
                Ui.Camp<CheckBox>(f, "checkBoxDebitor").Checked = true;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("am procedat astăzi, 20.02.2027, la afișarea publicației de vânzare privind licitația publică ce va avea loc în data de 10.03.2027, ora 11:00, la sediul lichidatorului judiciar", text);
            Assert.Contains("\nteren intravilan 500 mp, situat în București, Str. Industriilor nr. 7\n", text);
            // The court seat comes first, then the town hall named from the typed text, then the
            // debtor's seat, each ending in ";" on its own line.
            Assert.Contains("\nsediul instanței (Tribunalul București);\nsediul Primăriei Sectorului 3;\nsediul debitorului ALFA CONSTRUCT SRL;\n", text);
        }

        /// <summary>
        /// Checks the immovable-asset auction minutes with no bidders and the movable-asset minutes
        /// with two participants, whose text gains fee lines and the bidding rounds.
        /// </summary>
        [Fact]
        public void LicitatiaFaraOfertantiIaDocumentulFaraOfertantiIarCuOfertantiStrigarile()
        {
            DosarPractician d = Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            DateDosar.Bunuri(d);
            // The case is opened again after Bunuri so its BunuriImobile and BunuriMobile include
            // the saved assets for the form's grid.
            d = Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            string text = DateDosar.DinFormular(() => new ProcesVerbalLicitatieBI(), f =>
            {
                DataGridView bunuri = Ui.Camp<DataGridView>(f, "dgvBunuri");
                // Ticks only the grid row whose asset has the test's description, and unticks
                // every other row.
                foreach (DataGridViewRow r in bunuri.Rows)
                    r.Cells["checkBox"].Value = ((BunImobil)r.Cells["dgvcBunImobil"].Value).Descriere == DateDosar.BunImobil;
                // The first click comes before a name is typed; the second adds the typed name to
                // the committee list, which the test later expects saved in
                // Societate.ComisieLicitatie.
                Ui.Camp<Button>(f, "buttonAddComisie").PerformClick();
                Ui.Camp<TextBox>(f, "textBoxNume").Text = "GEORGESCU DAN";
                Ui.Camp<Button>(f, "buttonAddComisie").PerformClick();
                DateDosar.Bifeaza(Ui.Camp<CheckedListBox>(f, "clbComisie"), "GEORGESCU DAN");
                Ui.Camp<DateTimePicker>(f, "dtpDataLicitatie").Value = new DateTime(2027, 3, 10);
                // Zero participants select the wording for no bidder and no offer, and leave out
                // the bidding rounds.
                Ui.Camp<NumericUpDown>(f, "numericUpDownParticipanti").Value = 0;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("Încheiat astăzi, 10.03.2027, la sediul lichidatorului judiciar Lichidator Expert IPURL", text);
            Assert.Contains("Obiectul licitației îl constituie bunul imobil situat în București, Str. Industriilor nr. 7, compus din " + DateDosar.BunImobil, text);
            Assert.Contains("nu s-a prezentat niciun ofertant și nu a fost depusă nicio ofertă", text);
            Assert.Contains("1. GEORGESCU DAN", text);
            Assert.DoesNotContain("Strigările", text);
            Assert.Contains(Societate.ComisieLicitatie, c => c.Nume == "GEORGESCU DAN");

            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852006);
            string text85 = DateDosar.DinFormular(() => new ProcesVerbalLicitatieBM(), f =>
            {
                DataGridView bunuri = Ui.Camp<DataGridView>(f, "dgvBunuri");
                foreach (DataGridViewRow r in bunuri.Rows)
                    r.Cells["checkBox"].Value = ((BunMobil)r.Cells["dgvcBunMobil"].Value).Denumire == DateDosar.BunMobil;
                // Two participants give two "taxa de participare" lines, the bidding section and
                // four copies.
                Ui.Camp<NumericUpDown>(f, "nudParticipanti").Value = 2;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("\n" + DateDosar.BunMobil + ", preț de pornire 12.000 lei", text85);
            Assert.Contains("potrivit art. 116 și urm. din Legea nr. 85/2006", text85);
            Assert.Equal(2, text85.Split('\n').Count(l => l.StartsWith("taxa de participare:")));
            Assert.Contains("Strigările au fost următoarele:", text85);
            Assert.Contains("încheiat în 4 exemplare", text85);
        }

        /// <summary>
        /// The archive handover document has no form: constructing
        /// ProcesVerbalPredarePrimireArhivaDoc inside Genereaza is expected to write the file.
        /// </summary>
        [Fact]
        public void ProcesulVerbalDePredarePrimireAArhiveiIdentificaDebitorulSiPredatorul()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            string text = DateDosar.Genereaza(() => new ProcesVerbalPredarePrimireArhivaDoc());
            Assert.Contains("PROCES-VERBAL DE PREDARE-PRIMIRE A ARHIVEI", text);
            Assert.Contains("1. Lichidator Expert IPURL, în calitate de lichidator judiciar al debitorului ALFA CONSTRUCT SRL, desemnat prin sentința nr. 512/20.11.2026", text);
            Assert.Contains("s-a procedat la predarea-primirea arhivei debitorului ALFA CONSTRUCT SRL, CIF 14593870", text);
            Assert.Contains("conform prevederilor Legii nr. 85/2014", text);
            Assert.Contains("\n10.\n", text);
        }
    }

    /// <summary>
    /// What the document tests share: the save dialog answered with a new file and the text read
    /// back, the case's data added through the entities as the program's forms add them.
    /// </summary>
    static class DateDosar
    {
        /// <summary>
        /// These names are matched against the generated text and the form lists; the helpers that
        /// add creditors and associates also use them to skip records already saved.
        /// </summary>
        public const string Creditor1 = "BETA FURNIZOR SRL", Creditor2 = "GAMMA LEASING SA", Creditor3 = "DELTA TRANS SRL";
        public const string Asociat1 = "POPESCU ION", Asociat2 = "IONESCU ANA";
        public const string ArhivistSJAN = "VASILESCU ELENA";
        public const string BunImobil = "hală industrială 800 mp", BunMobil = "Autoutilitară Ford Transit";

        /// <summary>Runs genereaza on the UI thread, answers the save dialog, returns the document's text.</summary>
        public static string Genereaza(Action genereaza, params string[] butoane)
        {
            // Each call gets its file from Dosar.FisierNou and passes it to Ui.Run with the button
            // answers. When no file was written, the assertion shows the messages collected in
            // Ui.Mesaje.
            string fisier = Dosar.FisierNou();
            Ui.Run(genereaza, fisier, butoane);
            Assert.True(File.Exists(fisier), "Documentul nu a fost generat. Mesaje: " + string.Join(" | ", Ui.Mesaje));
            return Dosar.Text(fisier);
        }

        /// <summary>Shows the form made by creeaza, lets completeaza fill it and click, closes it if still open.</summary>
        public static string DinFormular(Func<Form> creeaza, Action<Form> completeaza, params string[] butoane)
        {
            // completeaza usually clicks accept, which may already close and dispose the form;
            // Close on a disposed form throws ObjectDisposedException, so it is called only while
            // the form is not disposed.
            return Genereaza(() => Ui.Arata(creeaza(), f =>
            {
                completeaza(f);
                if (!f.IsDisposed)
                    f.Close();
            }), butoane);
        }

        /// <summary>A control found by its name, also when the form inherits it from a private field.</summary>
        public static T Control<T>(Form f, string nume) where T : System.Windows.Forms.Control
        {
            // First throws when no control of type T has that name.
            return Ui.Toate<T>(f).First(c => c.Name == nume);
        }

        /// <summary>Checks the items that start with the given names, unchecks the others.</summary>
        public static void Bifeaza(CheckedListBox lista, params string[] nume)
        {
            // Matching by prefix lets an item carry text after the name, such as a share or an
            // amount. Every other item is unchecked explicitly, so ticks set earlier do not carry
            // over.
            for (int i = 0; i < lista.Items.Count; i++)
                lista.SetItemChecked(i, nume.Any(n => lista.Items[i].ToString().StartsWith(n)));
        }

        /// <summary>
        /// Saves case data through the entities on a UI thread, where their error messages are
        /// answered and reported instead of waiting for a user.
        /// </summary>
        static void Salveaza(Action salveaza)
        {
            // The connection is made before the save runs; messages raised during it end up in
            // Ui.Mesaje, and any message fails the test with its text.
            BazaDeDate.Conecteaza();
            Ui.Run(salveaza);
            Assert.True(Ui.Mesaje.Count == 0, "Datele dosarului nu au fost salvate: " + string.Join(" | ", Ui.Mesaje));
        }

        /// <summary>The main window the convocation forms refresh the agenda of (on the UI thread).</summary>
        public static MainWindow Fereastra()
        {
            return new MainWindow();
        }

        /// <summary>A court date of the open case, saved as the convocation forms save theirs.</summary>
        public static void Termen(Termen.EnumTipTermen tip, DateTime data, string locatie = "", string detalii = "")
        {
            // The date is updated first, then added to the open case's list, and the court case is
            // updated, with no check for an existing date of the same kind.
            Salveaza(() =>
            {
                Termen termen = new Termen(tip, data, locatie);
                termen.Detalii = detalii;
                termen.Update();
                Globals.DosarPracticianCurent.DosarInstanta.Termene.Add(termen);
                Globals.DosarPracticianCurent.DosarInstanta.Update();
            });
        }

        /// <summary>
        /// Three creditors with claims accepted in the preliminary table (600, 300 and 100 lei),
        /// all members of the creditors' committee, saved as the claims form saves them (once).
        /// </summary>
        public static void Creditori()
        {
            // The current case supplies the Id for the new claims and the existing claims Creanta
            // checks against.
            DosarPractician d = Dosar.Deschide();
            Salveaza(() =>
            {
                Creanta(d, Creditor1, "16000017", 600);
                Creanta(d, Creditor2, "16000025", 300);
                Creanta(d, Creditor3, "16000033", 100);
            });
        }

        /// <summary>
        /// Adds one creditor's claim unless a claim from a creditor with that name is already
        /// listed in d. The person and the accepted amount in the preliminary table are saved
        /// first, then the claim that holds both. The requested amount is written without decimals,
        /// so 600 becomes "600".
        /// </summary>
        static void Creanta(DosarPractician d, string creditor, string cui, decimal suma)
        {
            // d is the case as read before the save, so claims added in the same call are not seen
            // here; the three names differ, so none of them is skipped by mistake.
            if (d.CereriDeCreante.Any(c => c.Creditor.Denumire == creditor))
                return;
            Persoana p = new Persoana();
            p.TipPersoana = Persoana.EnumTipPersoana.PersoanaJuridica;
            p.Denumire = creditor;
            p.TipIdentificator = Persoana.EnumTipIdentificator.CUI;
            p.Identificator = cui;
            p.Update();
            CreantaAcceptata acceptata = new CreantaAcceptata();
            acceptata.SumaAcceptata = suma;
            acceptata.Tabel = CreantaAcceptata.EnumTabel.Preliminar;
            acceptata.Caracteristica = CreantaAcceptata.EnumCaracteristica.Chirografara;
            acceptata.Update();
            CerereDeCreanta cerere = new CerereDeCreanta();
            cerere.DosarPracticianId = d.Id;
            cerere.Creditor = p;
            cerere.DataDepunere = "05.01.2027";
            cerere.SumaSolicitata = suma.ToString("0");
            cerere.Caracteristica = CerereDeCreanta.EnumCaracteristica.Chirografara;
            // InComitet is what puts every creditor added here on the lists of the committee
            // convocation and minutes.
            cerere.InComitet = true;
            cerere.CreanteAcceptate.Add(acceptata);
            cerere.Update();
        }

        /// <summary>
        /// The debtor's associates, added as the representatives form adds them (once): POPESCU ION
        /// (60%, also statutory administrator) and IONESCU ANA (40%). Reopens the case.
        /// </summary>
        public static void Asociati()
        {
            Salveaza(() =>
            {
                Reprezentant(Asociat1, "1800101400011", 60, true);
                Reprezentant(Asociat2, "2850202400022", 40, false);
            });
            // The case is reopened with its own procedure and law, so the forms opened next get a
            // case that includes the new representatives.
            DosarPractician d = Globals.DosarPracticianCurent;
            Dosar.Deschide(d.Procedura, d.LegeAplicata);
        }

        /// <summary>
        /// Adds one associate unless a representative with that name already exists: the person is
        /// saved, then the representative with its share and administrator flag.
        /// </summary>
        static void Reprezentant(string nume, string cnp, decimal procent, bool administratorSocial)
        {
            if (Globals.DosarPracticianCurent.Debitor.Reprezentanti.Any(r => r.Denumire == nume))
                return;
            Persoana p = new Persoana();
            p.TipPersoana = Persoana.EnumTipPersoana.PersoanaFizica;
            p.Denumire = nume;
            p.TipIdentificator = Persoana.EnumTipIdentificator.CNP;
            p.Identificator = cnp;
            p.Update();
            Reprezentant r = new Reprezentant(Globals.DosarPracticianCurent.Debitor.Id, p, null);
            r.DataNastere = "";
            r.LocNastere = "";
            r.ProcentePS = procent;
            // Every representative added here is an associate; only the statutory administrator
            // flag differs between the two.
            r.Asociat = true;
            r.AdministratorSocial = administratorSocial;
            r.Update();
            // Besides being saved, the representative is added to the in-memory list, so the
            // current case holds it even before it is reopened.
            Globals.DosarPracticianCurent.Debitor.Reprezentanti.Add(r);
        }

        /// <summary>The archives office's contact person, saved as the preferences form saves it (once).</summary>
        public static void ReprezentantSJAN()
        {
            // The check runs against Societate's list before any save, so a second call adds
            // nothing.
            if (Societate.ReprezentantiSJAN.Any(r => r.Nume == ArhivistSJAN))
                return;
            Salveaza(() =>
            {
                ReprezentantSJAN rep = new ReprezentantSJAN();
                rep.Nume = ArhivistSJAN;
                rep.Calitate = "arhivist";
                rep.Telefon = "0213000000";
                rep.Email = "arhiva@sjan.example";
                rep.Update();
                Societate.Initialize();
            });
        }

        /// <summary>An immovable asset with a starting price and a movable one (once).</summary>
        public static void Bunuri(DosarPractician d)
        {
            Salveaza(() => BunuriNoi(d));
        }

        static void BunuriNoi(DosarPractician d)
        {
            // Each asset is added only when d lacks one with that description or name. Prices are
            // strings in Romanian format, so the movable asset shows as "12.000 lei" in the
            // auction minutes.
            if (!d.BunuriImobile.Any(b => b.Descriere == BunImobil))
            {
                BravaZo.Entitati.BunImobil imobil = new BravaZo.Entitati.BunImobil();
                imobil.DosarPracticianId = d.Id;
                imobil.Adresa = "București, Str. Industriilor nr. 7";
                imobil.Descriere = BunImobil;
                imobil.PretPornireLei = "250.000";
                imobil.Update();
            }
            if (!d.BunuriMobile.Any(b => b.Denumire == BunMobil))
            {
                BravaZo.Entitati.BunMobil mobil = new BravaZo.Entitati.BunMobil();
                mobil.DosarPracticianId = d.Id;
                mobil.Denumire = BunMobil;
                mobil.NumarUnitati = 1;
                mobil.TipUnitati = "buc.";
                mobil.PretPornireTotalLei = "12.000";
                mobil.Update();
            }
        }
    }
}
