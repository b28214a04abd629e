/*
 * Generates the notices for the shared test case and checks their text for each law and procedure
 * variant. Every test opens the one case that Dosar saves once per run and picks the procedure and
 * law when reopening it. Court terms added in one test can therefore already be on the case in
 * another, which is why DeschideCuTermene looks before adding them. Notices that need no input go
 * through DateDosar.Genereaza with a constructor. Those with a form go through
 * DateDosar.DinFormular, whose callback fills the controls and clicks the accept button. Most
 * tests then set the Law 85/2014 text beside its Law 85/2006 counterpart, which cites other
 * articles and deadlines.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;
using Xunit;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;
using EnumTipProcedura = BravaZo.Entitati.StadiuDosar.EnumTipProcedura;

namespace BravaZo.Tests
{
    /// <summary>
    /// The notices of the "Notificări" menu (jobs 20-28): each generator built as its menu handler
    /// or its form builds it, the save dialog answered with a new file, the text of the .docx read.
    /// </summary>
    public class NotificariTests
    {
        /// <summary>
        /// Court dates of the opening that the notices state: the claims deadline, the supplementary
        /// table, the contests and the first creditors' meeting at the court, added to the case as
        /// the case editor adds them (only once).
        /// </summary>
        static DosarPractician DeschideCuTermene(EnumTipProcedura procedura, EnumLege lege)
        {
            // The claims-deadline term stands for all four terms: if the open case lacks it, none
            // of them has been added yet.
            DosarPractician d = Dosar.Deschide(procedura, lege);
            if (d.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNull())
            {
                // The terms go to the case that Deschide has just made current, so they must be
                // added after it is opened.
                DateDosar.Termen(Termen.EnumTipTermen.DepunereCreante, new DateTime(2027, 1, 11));
                DateDosar.Termen(Termen.EnumTipTermen.TabelSuplimentar, new DateTime(2027, 1, 25));
                DateDosar.Termen(Termen.EnumTipTermen.DepunereContestatii, new DateTime(2027, 2, 1));
                // The meeting term carries an hour and a place text, and the notice prints both
                // after the date.
                DateDosar.Termen(Termen.EnumTipTermen.AdunareInitialaCreditori, new DateTime(2027, 1, 20, 10, 0, 0), "sediul tribunalului");
                // Reopened so that the returned case is read again after the terms were added to
                // it.
                d = Dosar.Deschide(procedura, lege);
            }
            return d;
        }

        [Fact]
        public void NotificareaCreditorilorDeschidereFalimentNumesteDebitorulInstantaSiTermenulCreantelor()
        {
            DosarPractician d = DeschideCuTermene(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            // The deadline is taken as the case formats it, so the assertions do not depend on the
            // date format GetTermen returns.
            string termen = d.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true);
            string text = DateDosar.Genereaza(() => new NotificareCreditoriDPGF());
            Assert.Contains("Către: creditorii debitorului ALFA CONSTRUCT SRL", text);
            Assert.Contains("privind deschiderea procedurii falimentului", text);
            Assert.Contains("Tribunalul București", text);
            Assert.Contains("1234/3/2023", text);
            // The judgment number and date come from the stage that Dosar.Creeaza saved with the
            // case.
            Assert.Contains("sentința nr. 512/20.11.2026", text);
            Assert.Contains("tabelul suplimentar al creanțelor este " + termen + ". În temeiul art. 117 din Legea 85/2014", text);
            // Built from the meeting term: its date, its hour and its place text, followed in the
            // sentence by the court's city.
            Assert.Contains("Adunarea creditorilor va avea loc la data de 20.01.2027 ora 10:00 la sediul tribunalului București având pe ordinea de zi", text);
            Assert.Contains("dovada achitării taxei judiciare de timbru", text);

            // Same case, reopened under Law 85/2006; the terms are already there, so none are
            // added and the deadline read above still holds.
            DeschideCuTermene(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852006);
            string text85 = DateDosar.Genereaza(() => new NotificareCreditoriDPGFL85());
            Assert.Contains("tabelul suplimentar al creanțelor este " + termen + ". În temeiul art. 76 din Legea 85/2006", text85);
            Assert.Contains("Legii nr. 85/2006 privind procedura insolvenței", text85);
            // Only the 2014 variant asks for proof of the stamp duty.
            Assert.DoesNotContain("taxei judiciare de timbru", text85);
        }

        [Fact]
        public void NotificareaDebitoruluiCuprindeObligatiileSaleDupaProceduraSiLege()
        {
            // A general insolvency case, so the notice speaks of the administrator and not of the
            // liquidator.
            DosarPractician d = DeschideCuTermene(EnumTipProcedura.GeneralaDeInsolventa, EnumLege.L852014);
            // No Update follows, so both flags live only on this object, which Deschide also made
            // the current case. With both false the notice has to say that management passes to
            // the judicial administrator.
            d.LaCerereaDebitorului = false;
            d.DreptDeAdministrare = false;
            string text = DateDosar.Genereaza(() => new NotificareDebitorDPGI());
            Assert.Contains("Către: ALFA CONSTRUCT SRL", text);
            Assert.Contains("privind deschiderea procedurii generale de insolvență", text);
            Assert.Contains("6. Debitorului îi revin următoarele drepturi și obligații:", text);
            Assert.Contains("documentele prevăzute de art. 67 alin. (1) din Legea nr. 85/2014", text);
            Assert.Contains("conducerea activității fiind preluată de administratorul judiciar", text);
            Assert.Contains("(art. 75 din Legea nr. 85/2014", text);

            // A simplified bankruptcy under 2006 names the liquidator and leaves out the section
            // on claims admission.
            DeschideCuTermene(EnumTipProcedura.SimplificataDeFaliment, EnumLege.L852006);
            string text85 = DateDosar.Genereaza(() => new NotificareDebitorDPSFL85());
            Assert.Contains("privind deschiderea procedurii simplificate a falimentului", text85);
            Assert.Contains("(art. 36 din Legea nr. 85/2006", text85);
            Assert.Contains("preluată de lichidatorul judiciar", text85);
            Assert.DoesNotContain("Cererile de admitere a creanțelor", text85);

            // In bankruptcy the contest deadline of the supplementary table is stated once.
            DeschideCuTermene(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852006);
            // Reopened as general bankruptcy under 2006 for the single-occurrence check below.
            string faliment85 = DateDosar.Genereaza(() => new NotificareDebitorDPGFL85());
            // Splitting on the phrase gives one piece more than it has occurrences, and Skip(1)
            // drops the first piece. Single passes only when exactly one piece is left. Two
            // occurrences, for example, give three pieces, two after Skip, and the assertion
            // fails.
            Assert.Single(faliment85.Split(new[] { "contestații la creanțele trecute în tabelul suplimentar este 01.02.2027" }, StringSplitOptions.None).Skip(1));
        }

        [Fact]
        public void NotificareaPentruBPIAreFormaBuletinuluiSiTermeneleLegii()
        {
            // The bulletin notice is checked against the same claims deadline as the letters.
            DosarPractician d = DeschideCuTermene(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            string termen = d.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true);
            string text = DateDosar.Genereaza(() => new NotificareDPGF_BPI());
            // The bulletin form has no addressee line.
            Assert.DoesNotContain("Către:", text);
            // Here the debtor's name is in title case, while the letters print it in upper case.
            Assert.Contains("Debitor: Alfa Construct Srl", text);
            Assert.Contains("împotriva debitorului Alfa Construct Srl", text);
            Assert.Contains("Creditorii debitorului Alfa Construct Srl", text);
            Assert.Contains(termen + ". În temeiul art. 117 din Legea 85/2014", text);

            // The 2006 bulletin variant reads the same terms from the reopened case.
            DeschideCuTermene(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852006);
            string text85 = DateDosar.Genereaza(() => new NotificareDPGF_BPIL85());
            Assert.Contains("Debitor: Alfa Construct Srl", text85);
            Assert.Contains(termen + ". În temeiul art. 76 din Legea 85/2006", text85);
            Assert.DoesNotContain("taxei judiciare de timbru", text85);
        }

        [Fact]
        public void NotificareaBancilorCereConturileSiOpresteOperareaLor()
        {
            // The bank notice needs no court terms, so the plain Deschide is enough.
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            string text = DateDosar.Genereaza(() => new NotificareBanciDoc());
            Assert.Contains("Către: Unitățile bancare", text);
            // The debtor's name, the judgment number and the judgment date are all drawn from the
            // saved case.
            Assert.Contains("împotriva debitorului ALFA CONSTRUCT SRL, prin sentința nr. 512/20.11.2026", text);
            Assert.Contains("inclusiv popririle înființate asupra conturilor debitorului", text);
            Assert.Contains("numai la dispoziția lichidatorului judiciar", text);
            Assert.Contains("(art. 75 din Legea nr. 85/2014", text);

            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852006);
            // The 2006 variant is a separate generator type, not a flag on the 2014 one.
            string text85 = DateDosar.Genereaza(() => new NotificareBanciDocL852006());
            Assert.Contains("(art. 36 din Legea nr. 85/2006", text85);
        }

        [Fact]
        public void NotificareaNeinscrieriiCreanteiSpuneMotivulAlesSauSumaRespinsa()
        {
            // Creditors are set up before the case is opened; the form's creditor list is then
            // searched for DateDosar.Creditor3.
            DateDosar.Creditori();
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            // Shared by both form runs. It selects the creditor by Denumire among the combo's
            // items cast to Record, and First throws, failing the test, if the creditor is not
            // listed.
            Action<Form> alegeCreditorul = f =>
            {
                ComboBox creditor = Ui.Camp<ComboBox>(f, "comboBoxCreditor");
                creditor.SelectedItem = creditor.Items.Cast<Record>().First(r => r.Denumire == DateDosar.Creditor3);
            };
            string text = DateDosar.DinFormular(() => new NotificareNeinscriereCreanta(), f =>
            {
                alegeCreditorul(f);
                // radioButtonC1 together with radioButtonC12 gives the "not included" wording with
                // the reason about missing supporting documents.
                Ui.Camp<RadioButton>(f, "radioButtonC1").Checked = true;
                Ui.Camp<RadioButton>(f, "radioButtonC12").Checked = true;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("Către: " + DateDosar.Creditor3, text);
            // The filing date and the 100 lei amount belong to the creditor that
            // DateDosar.Creditori set up.
            Assert.Contains("depuse de dumneavoastră în data de 05.01.2027, în cuantum de 100 lei, creanța nu a fost înscrisă în tabelul preliminar al creanțelor, " +
                "întrucât cererea de înscriere a creanței nu este însoțită de documente justificative.", text);
            // Under 2014 the contest deadline is 7 days from publication in the bulletin.
            Assert.Contains("în termen de 7 zile de la publicarea tabelului în BPI (art. 111 din Legea nr. 85/2014", text);

            // Same creditor and form, but the case is reopened under Law 85/2006.
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852006);
            string text85 = DateDosar.DinFormular(() => new NotificareNeinscriereCreanta(), f =>
            {
                alegeCreditorul(f);
                // radioButtonC3 is the partial case: the 60 lei accepted and 40 lei rejected add
                // up to the 100 lei filed.
                Ui.Camp<RadioButton>(f, "radioButtonC3").Checked = true;
                Ui.Camp<TextBox>(f, "textBoxSumaAcceptata").Text = "60";
                Ui.Camp<TextBox>(f, "textBoxSumaRespinsa").Text = "40";
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("a fost înscrisă parțial în tabelul preliminar al creanțelor, astfel: suma acceptată 60 lei; suma respinsă 40 lei.", text85);
            // Under 2006 the deadline is 5 days and the article changes.
            Assert.Contains("în termen de 5 zile de la publicarea tabelului în BPI (art. 73 din Legea nr. 85/2006", text85);
        }

        [Fact]
        public void NotificareaDepuneriiRaportuluiPoartaArticolulPeriodaSiPlanulDeDistribuire()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            string text = DateDosar.DinFormular(() => new NotificareCDepunereRap122_160(), f =>
            {
                // DateDosar.Control and Ui.Camp are both used here to find a named control on the
                // form.
                DateDosar.Control<DateTimePicker>(f, "dtpDataDepunere").Value = new DateTime(2027, 4, 10);
                DateDosar.Control<DateTimePicker>(f, "dtpDeLa").Value = new DateTime(2027, 1, 1);
                DateDosar.Control<DateTimePicker>(f, "dtpPanaLa").Value = new DateTime(2027, 3, 31);
                // With the plan box checked the notice mentions the distribution plan and adds
                // point 8 on contests to the report and the plan.
                DateDosar.Control<CheckBox>(f, "cbPlanDistribuire").Checked = true;
                DateDosar.Control<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("privind depunerea raportului prevăzut de art. 160 din Legea nr. 85/2014", text);
            Assert.Contains("6. În data de 10.04.2027, lichidatorul judiciar a depus la dosarul cauzei raportul asupra fondurilor obținute din lichidare și din încasarea de creanțe " +
                "pentru perioada 01.01.2027 - 31.03.2027, precum și planul de distribuire între creditori", text);
            Assert.Contains("8. Creditorii pot formula contestații la raport și la planul de distribuire în condițiile art. 160", text);

            // General insolvency under 2006 uses another form, the one for the art. 54 report.
            Dosar.Deschide(EnumTipProcedura.GeneralaDeInsolventa, EnumLege.L852006);
            string text85 = DateDosar.DinFormular(() => new NotificareCDepunereRap54_92(), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dtpDataDepunere").Value = new DateTime(2027, 2, 3);
                Ui.Camp<DateTimePicker>(f, "dtpDataSedinta").Value = new DateTime(2027, 2, 24);
                // rbSimplificata turns the report into a proposal for the simplified bankruptcy
                // procedure.
                Ui.Camp<RadioButton>(f, "rbSimplificata").Checked = true;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("privind depunerea raportului prevăzut de art. 54 din Legea nr. 85/2006", text85);
            Assert.Contains("În data de 03.02.2027, administratorul judiciar a depus la dosarul cauzei raportul prin care propune intrarea debitorului în procedura simplificată a falimentului", text85);
            // The hearing date comes from dtpDataSedinta.
            Assert.Contains("8. Raportul va fi analizat de judecătorul sindic la termenul din data de 24.02.2027.", text85);
        }

        [Fact]
        public void NotificareaCereriiDeInchiderePoartaDateleDepuneriiSiSedinteiSiTemeiul()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            string text = DateDosar.DinFormular(() => new NotificareCerereInchidere(), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dateTimePickerDataDepunere").Value = new DateTime(2027, 3, 5);
                Ui.Camp<DateTimePicker>(f, "dateTimePickerDataSedinta").Value = new DateTime(2027, 3, 19);
                // radioButton1322 selects art. 175 alin. (2) as the legal basis of the closure
                // request.
                Ui.Camp<RadioButton>(f, "radioButton1322").Checked = true;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("6. În data de 05.03.2027, lichidatorul judiciar a depus la dosarul cauzei cererea de închidere a procedurii insolvenței debitorului ALFA CONSTRUCT SRL, " +
                "formulată în temeiul art. 175 alin. (2) din Legea nr. 85/2014", text);
            Assert.Contains("7. Cererea de închidere a procedurii va fi soluționată de judecătorul sindic la termenul din data de 19.03.2027", text);

            // Under 2006 the closure request has its own form, whose controls have different
            // names.
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852006);
            string text85 = DateDosar.DinFormular(() => new NotificareCerereInchidere85(), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dtpDataDepunere").Value = new DateTime(2027, 6, 1);
                Ui.Camp<DateTimePicker>(f, "dtpDataSedinta").Value = new DateTime(2027, 6, 15);
                // radioButton133a selects art. 133 lit. a as the basis.
                Ui.Camp<RadioButton>(f, "radioButton133a").Checked = true;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("6. În data de 01.06.2027", text85);
            Assert.Contains("formulată în temeiul art. 133 lit. a din Legea nr. 85/2006", text85);
            Assert.Contains("la termenul din data de 15.06.2027", text85);
        }

        [Fact]
        public void NotificareaSJANIntrareInFalimentSeAdreseazaServiciuluiJudetuluiSiReprezentantului()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            // The representative is set up after the case is opened and is then chosen in
            // cbReprezentant by DateDosar.ArhivistSJAN.
            DateDosar.ReprezentantSJAN();
            string text = DateDosar.DinFormular(() => new NotificareSJANIntrareInFaliment(), f =>
            {
                ComboBox reprezentant = Ui.Camp<ComboBox>(f, "cbReprezentant");
                reprezentant.SelectedItem = reprezentant.Items.Cast<ReprezentantSJAN>().First(r => r.Nume == DateDosar.ArhivistSJAN);
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("Către: Arhivele Naționale - Serviciul Municipiului București al Arhivelor Naționale", text);
            // The chosen representative appears in an attention line, with the title "arhivist".
            Assert.Contains("În atenția: " + DateDosar.ArhivistSJAN + ", arhivist", text);
            Assert.Contains("privind intrarea în faliment a debitorului ALFA CONSTRUCT SRL", text);
            Assert.Contains("Legii Arhivelor Naționale nr. 16/1996", text);
        }

        [Fact]
        public void NotificareaSJANPredareArhivaCereLocatiaSiPoartaDataSiPerioada()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            DateDosar.ReprezentantSJAN();
            // Set inside the callback and checked only after the form has been closed.
            bool ramasDeschis = false;
            string text = DateDosar.DinFormular(() => new NotificareSJANPredareArhiva(), f =>
            {
                // The first click comes while the location is still empty; f.Visible read right
                // after it records whether the form stayed open.
                Button accepta = DateDosar.Control<Button>(f, "buttonAccepta");
                accepta.PerformClick();
                ramasDeschis = f.Visible;
                // Date, location and period are filled only after the failed click, so the second
                // click is the one that makes the document.
                Ui.Camp<DateTimePicker>(f, "dtpDataPredare").Value = new DateTime(2027, 5, 15);
                Ui.Camp<TextBox>(f, "tbLocatie").Text = "Arhiva Depozit SRL, Str. Depozitului nr. 1";
                Ui.Camp<TextBox>(f, "tbPerioada").Text = "2015 - 2024";
                accepta.PerformClick();
            });
            Assert.True(ramasDeschis, "fără locația arhivei formularul trebuia să rămână deschis");
            // Ui.Mesaje keeps the text of the message box shown on the failed first click.
            Assert.Contains("Atenție!: Există erori în datele introduse.", Ui.Mesaje);
            Assert.Contains("privind predarea arhivei debitorului ALFA CONSTRUCT SRL", text);
            Assert.Contains("în perioada 2015 - 2024, acestea fiind predate spre păstrare la data de 15.05.2027, la Arhiva Depozit SRL, Str. Depozitului nr. 1", text);
        }
    }
}
