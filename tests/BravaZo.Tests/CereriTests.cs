/*
 * Drives the requests of the Cereri menu from start to finish. Each test opens a case with
 * Dosar.Deschide for a chosen procedure type and law and saves any records the form needs inside
 * Ui.Run. It then passes a form factory and a filling callback to DateDosar.DinFormular and checks
 * the returned document text with substring assertions. The saving helpers look for an existing
 * record first, so repeated runs against the same database add no duplicates. Most tests then open
 * a second case under Law 85/2006 and check that the wording and the article numbers change with
 * the law.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;
using Xunit;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;
using EnumTipProcedura = BravaZo.Entitati.StadiuDosar.EnumTipProcedura;

namespace BravaZo.Tests
{
    /// <summary>
    /// The requests of the "Cereri" menu (jobs 61-66): each form shown as its menu handler shows it,
    /// filled and accepted through its "Acceptă" button, the save dialog answered with a new file,
    /// the text of the .docx read.
    /// </summary>
    public class CereriTests
    {
        /// <summary>
        /// These names and identifiers are saved as seed data and also searched for in the
        /// generated text, so changing one of them changes what the assertions expect.
        /// </summary>
        const string Administrator = "STOICA MIHAI", CnpAdministrator = "1770303400042";
        const string Administratoare = "MARINESCU DANA", CnpAdministratoare = "2790505400031";
        const string ReprezentantBPI = "GEORGESCU RADU", Curier = "CURIER RAPID EXPRES SRL";

        [Fact]
        public void CerereaDeOnorariuCereSumeleDinSursaAleasaSiRefuzaOnorariulNecompletat()
        {
            // The case is kept because its id is used to attach and read back the expenses.
            DosarPractician d = Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            decimal nerecuperate = 0;
            Ui.Run(() =>
            {
                // ONR-31 is left unrecovered and ONR-32 is marked recovered; only the first must
                // appear in the list of unrecovered expenses.
                Cheltuiala(d, "ONR-31", 415.20m, false);
                Cheltuiala(d, "ONR-32", 99m, true);
                // Sums every unrecovered expense of the case. With just these two it is 415.20,
                // because the 99 of ONR-32 is excluded as recovered.
                nerecuperate = Entitati.Cheltuiala.GetCheltuieliByDosar(d).Where(c => !c.Recuperata).Sum(c => c.Suma);
            });
            // The case may already hold unrecovered expenses from earlier runs, so only a lower
            // bound is checked; the joined Ui.Mesaje shows any messages raised while saving.
            Assert.True(nerecuperate >= 415.20m, string.Join(" | ", Ui.Mesaje));
            string cheltuieliPropuse = null;
            bool ramasDeschis = false;
            string text = DateDosar.DinFormular(() => new CerereOnorariu(), f =>
            {
                // The proposed expenses are read before anything is edited, so they reflect what
                // the form computed from the case.
                cheltuieliPropuse = Ui.Camp<TextBox>(f, "textBoxCheltuieli").Text;
                Button accepta = Ui.Camp<Button>(f, "buttonAccepta");
                // The first click is made with the fee still empty; the form must stay visible and
                // record the error message checked below.
                accepta.PerformClick();
                ramasDeschis = f.Visible;
                // Only after the failed accept are the fields filled and the button clicked again,
                // and this second click produces the document.
                Ui.Camp<DateTimePicker>(f, "dateTimePickerDataSedinta").Value = new DateTime(2027, 2, 15);
                Ui.Camp<TextBox>(f, "textBoxOnorariu").Text = "5000";
                Ui.Camp<TextBox>(f, "textBoxCheltuieli").Text = "750,50";
                // Index 1 of the source list; the final assertion checks that the text then does
                // not mention the liquidation fund.
                Ui.Camp<ComboBox>(f, "comboBoxSursa").SelectedIndex = 1;
                accepta.PerformClick();
            });
            Assert.True(ramasDeschis, "fără onorariu formularul trebuia să rămână deschis");
            Assert.Contains("Atenție!: Există erori în datele introduse.", Ui.Mesaje);
            // Formats the sum with two decimals and swaps the dot for a comma, so 415.2 becomes
            // "415,20", the form the field is expected to show.
            Assert.Equal(nerecuperate.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).Replace('.', ','), cheltuieliPropuse);
            Assert.Contains("Termen: 15.02.2027", text);
            Assert.Contains("privind plata onorariului și a cheltuielilor de procedură", text);
            // The amounts are spelled through the same ToRomanianNumber(true) call, so the test
            // does not depend on its exact wording.
            Assert.Contains("să dispuneți plata, din averea debitorului, a onorariului lichidatorului judiciar, în cuantum de " + 5000m.ToRomanianNumber(true) +
                " lei, precum și a cheltuielilor de procedură avansate, în cuantum de " + 750.50m.ToRomanianNumber(true) + " lei.", text);
            Assert.Contains("Cheltuielile de procedură nerecuperate până la această dată sunt următoarele:", text);
            // The date, service and supplier come from the Cheltuiala helper: registration on
            // 14.01.2027 and the Curier company saved by Furnizor.
            Assert.Contains("- 14.01.2027, expediere notificări creditori, " + Curier + ", doc. nr. ONR-31: " + 415.20m.ToRomanianNumber(true) + " lei;", text);
            Assert.DoesNotContain("ONR-32", text);
            Assert.Contains("Ne întemeiem cererea pe dispozițiile art. 161 pct. 1 din Legea nr. 85/2014", text);
            Assert.DoesNotContain("fondul de lichidare", text);
        }

        /// <summary>
        /// Static cache that stays null until the first read of Furnizor, then is shared by every
        /// test of the class in the same process.
        /// </summary>
        static Persoana furnizor;

        /// <summary>The courier the expenses are paid to, saved once a run.</summary>
        static Persoana Furnizor
        {
            get
            {
                // The supplier is built and saved on the first access only; later reads return the
                // same object without saving again.
                if (furnizor == null)
                {
                    furnizor = new Persoana();
                    furnizor.TipPersoana = Persoana.EnumTipPersoana.PersoanaJuridica;
                    furnizor.Denumire = Curier;
                    furnizor.TipIdentificator = Persoana.EnumTipIdentificator.CUI;
                    furnizor.Identificator = "RO27184590";
                    furnizor.Update();
                }
                return furnizor;
            }
        }

        /// <summary>An expense of the case paid by the practitioner, saved as the expenses form saves it (once).</summary>
        static void Cheltuiala(DosarPractician d, string nrDoc, decimal suma, bool recuperata)
        {
            // An expense counts as already present when the case has one with the same document
            // number; in that case nothing is saved.
            if (Entitati.Cheltuiala.GetCheltuieliByDosar(d).Any(c => c.NrDoc == nrDoc))
                return;
            Entitati.Cheltuiala c = new Entitati.Cheltuiala();
            c.DosarPracticianId = d.Id;
            c.DataInregistrare = new DateTime(2027, 1, 14);
            c.NrDoc = nrDoc;
            c.Furnizor = Furnizor;
            c.Serviciu = "expediere notificări creditori";
            c.Suma = suma;
            // Built by string concatenation, so a status of "Lichidator" gives "Lichidatorul
            // judiciar".
            c.PlatitaDe = d.StatutPractician + "ul judiciar";
            c.PlatitaDin = "Fondul de lichidare (UNPIR)";
            c.Recuperata = recuperata;
            // Update saves the expense, which GetCheltuieliByDosar then returns for the case.
            c.Update();
        }

        [Fact]
        public void CerereaDePublicareInBPIPoartaOficiulSiTransmitereaPastrateInPreferinte()
        {
            DosarPractician d = Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            Ui.Run(() =>
            {
                Entitati.Preferinte.Initialize();
                // The BPI representative is saved only when no representative of that name exists,
                // and only then is Societate.Initialize called.
                if (!Societate.ReprezentantiBPI.Any(r => r.Nume == ReprezentantBPI))
                {
                    new Entitati.ReprezentantBPI { Nume = ReprezentantBPI }.Update();
                    Societate.Initialize();
                }
            });
            string reprezentantImplicit = null;
            string text = DateDosar.DinFormular(() => new CererePublicareBPI(), f =>
            {
                // The default representative is read before any edit; the assertions require it to
                // be the first in Societate.ReprezentantiBPI.
                reprezentantImplicit = Ui.Camp<ComboBox>(f, "cbReprezentant").Text;
                Ui.Camp<ComboBox>(f, "cbTipDocument").SelectedItem = "raport";
                Ui.Camp<TextBox>(f, "tbDenumire").Text = "Raportul lunar de activitate";
                Ui.Camp<TextBox>(f, "tbNrInreg").Text = "RL-17/2027";
                Ui.Camp<NumericUpDown>(f, "nudNrFile").Value = 3;
                // The Cluj office and the e-mail choice below are what the second half of the test
                // expects to find stored in the preferences.
                Ui.Camp<ComboBox>(f, "cbORC").SelectedItem = "Cluj";
                Ui.Camp<RadioButton>(f, "rbUrgenta").Checked = true;
                Ui.Camp<RadioButton>(f, "rbEmail").Checked = true;
                Ui.Camp<Button>(f, "btnAccepta").PerformClick();
            });
            Assert.Equal(Societate.ReprezentantiBPI[0].Nume, reprezentantImplicit);
            Assert.Contains("prin Oficiul Registrului Comerțului de pe lângă Tribunalul Cluj", text);
            Assert.Contains("Subsemnatul " + reprezentantImplicit + ", în calitate de reprezentant al Lichidator Expert IPURL", text);
            Assert.Contains("lichidator judiciar al debitorului ALFA CONSTRUCT SRL", text);
            Assert.Contains("în dosarul nr. 1234/3/2023 aflat pe rolul " + d.DosarInstanta.Instanta.DenumireSiSectie, text);
            Assert.Contains("în regim de urgență, a următorului act de procedură:", text);
            Assert.Contains("- tipul actului: raport;", text);
            Assert.Contains("- denumirea actului: Raportul lunar de activitate;", text);
            Assert.Contains("- număr de înregistrare: RL-17/2027;", text);
            Assert.Contains("- număr de file: 3.", text);
            // The e-mail address is expected exactly as shown, taken from data the test does not
            // set itself.
            Assert.Contains("Solicit ca dovezile de publicare să îmi fie transmise prin e-mail, la adresa office@lichidator.example.", text);

            // Saved in setari: read back from the database, and offered by the form the next time.
            string orc = null;
            bool email = false;
            Ui.Run(() =>
            {
                Entitati.Preferinte.Initialize();
                Ui.Arata(new CererePublicareBPI(), f =>
                {
                    orc = Ui.Camp<ComboBox>(f, "cbORC").Text;
                    email = Ui.Camp<RadioButton>(f, "rbEmail").Checked;
                    f.Close();
                });
            });
            // The delivery choice is stored as the text "e-mail", not as the name of the radio
            // button.
            Assert.Equal("Cluj", Entitati.Preferinte.CerereBPIJudet);
            Assert.Equal("e-mail", Entitati.Preferinte.CerereBPITransmitereDovezi);
            Assert.Equal("Cluj", orc);
            Assert.True(email, "transmiterea prin e-mail trebuia aleasă din preferințe");
        }

        [Fact]
        public void CerereaDeIntrareInFalimentPoartaMotivulAlesSauCelAlReorganizarii()
        {
            // Opens a general insolvency case under Law 85/2014, so the request cites art. 145 and
            // the opening of general insolvency.
            Dosar.Deschide(EnumTipProcedura.GeneralaDeInsolventa, EnumLege.L852014);
            string text = DateDosar.DinFormular(() => new CerereIntrareInFaliment(), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dateTimePickerDataSedinta").Value = new DateTime(2027, 2, 10);
                // The third reason button; the expected text is the case where no reorganization
                // plan was accepted and confirmed.
                DateDosar.Control<RadioButton>(f, "radioButton3").Checked = true;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("de intrare în procedura falimentului", text);
            Assert.Contains("prin care vă solicităm ca, la termenul din data de 10.02.2027, să dispuneți, în temeiul art. 145 alin. (1) lit. A. d) din Legea nr. 85/2014" +
                " privind procedurile de prevenire a insolvenței și de insolvență, intrarea debitorului ALFA CONSTRUCT SRL în procedura generală a falimentului.", text);
            Assert.Contains("s-a dispus deschiderea procedurii generale de insolvență împotriva debitorului ALFA CONSTRUCT SRL.", text);
            Assert.Contains("motivată de următoarea situație: Niciun plan de reorganizare nu a fost acceptat și confirmat.", text);

            // Under a confirmed plan the form proposes the plan not being carried out.
            Dosar.Deschide(EnumTipProcedura.Reorganizare, EnumLege.L852006);
            // Accepted without changing anything, so the default reason for a confirmed plan is
            // used: its obligations were not carried out, under art. 107 of Law 85/2006.
            string text85 = DateDosar.DinFormular(() => new CerereIntrareInFaliment(), f => Ui.Camp<Button>(f, "buttonAccepta").PerformClick());
            Assert.Contains("în temeiul art. 107 alin. (1) lit. C din Legea nr. 85/2006", text85);
            Assert.Contains("a fost confirmat planul de reorganizare a activității debitorului ALFA CONSTRUCT SRL.", text85);
            Assert.Contains("Obligațiile asumate prin planul confirmat nu sunt îndeplinite", text85);
        }

        [Fact]
        public void CerereaDeAntrenareARaspunderiiNumesteAdministratoriiAlesiSiAniiIndicati()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            // Both administrators are saved on the debtor of the case opened just above;
            // AdministratorSocial reads that case.
            Ui.Run(() =>
            {
                AdministratorSocial(Administrator, CnpAdministrator);
                AdministratorSocial(Administratoare, CnpAdministratoare);
            });
            // A shared filling callback, so both law variants get the same inputs and differ only
            // in the administrators ticked.
            Action<Form, string[]> completeaza = (f, administratori) =>
            {
                DateDosar.Bifeaza(Ui.Camp<CheckedListBox>(f, "clbAdministratori"), administratori);
                Ui.Camp<TextBox>(f, "textBoxBPI").Text = "4567/2027";
                Ui.Camp<TextBox>(f, "textBoxRaport").Text = "321";
                Ui.Camp<DateTimePicker>(f, "dateTimePickerDataTDC").Value = new DateTime(2027, 3, 15);
                Ui.Camp<TextBox>(f, "textBoxMfin").Text = "2024, 2025";
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            };
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            // With one female administrator ticked, the text must use the singular and feminine
            // forms and must not name the other administrator.
            string text = DateDosar.DinFormular(() => new CerereAntrenareRaspundere(), f => completeaza(f, new[] { Administratoare }));
            Assert.Contains("de antrenare a răspunderii administratorului social", text);
            Assert.Contains("Împotriva doamnei " + Administratoare + ", CNP " + CnpAdministratoare + " prin care solicităm obligarea pârâtului la plata sumei de ", text);
            Assert.Contains("conform tabelului definitiv consolidat al creanțelor depus la dosarul cauzei la data de 15.03.2027, în temeiul art. 169 alin. (1) lit. d) din Legea nr. 85/2014", text);
            Assert.Contains("publicată în Buletinul Procedurilor de Insolvență nr. 4567/2027.", text);
            Assert.Contains("prin administratorul social " + Administratoare + " avea obligația să le depună conform Legii 85/2014", text);
            Assert.Contains("înregistrat sub nr. 321", text);
            Assert.Contains("situațiilor financiare ale debitorului pentru 2024, 2025.", text);
            Assert.Contains("doamna " + Administratoare + " fiind direct răspunzătoare de faptele reținute.", text);
            Assert.DoesNotContain(Administrator, text);

            Dosar.Deschide(EnumTipProcedura.SimplificataDeFaliment, EnumLege.L852006);
            // With both ticked, the text switches to the plural ("administratorilor sociali",
            // "pârâților") and addresses each person as "domnului" or "doamnei".
            string text85 = DateDosar.DinFormular(() => new CerereAntrenareRaspundere(), f => completeaza(f, new[] { Administrator, Administratoare }));
            Assert.Contains("de antrenare a răspunderii administratorilor sociali", text85);
            Assert.Contains("domnului " + Administrator + ", CNP " + CnpAdministrator, text85);
            Assert.Contains("doamnei " + Administratoare + ", CNP " + CnpAdministratoare, text85);
            Assert.Contains("prin care solicităm obligarea pârâților la plata sumei de ", text85);
            // Under 85/2006 the table is only "definitiv", without "consolidat", and the article
            // is 138 instead of 169.
            Assert.Contains("conform tabelului definitiv al creanțelor depus la dosarul cauzei la data de 15.03.2027, în temeiul art. 138 alin. (1) lit. d) din Legea nr. 85/2006", text85);
            Assert.Contains("avea obligația să le depună conform Legii 85/2006", text85);
            Assert.Contains("pentru 2024, 2025.", text85);
        }

        /// <summary>A statutory administrator of the debtor, saved as the representatives form saves it (once).</summary>
        static void AdministratorSocial(string nume, string cnp)
        {
            // The debtor is taken from Globals.DosarPracticianCurent, so the helper has to run
            // after a case is opened.
            Persoana debitor = Globals.DosarPracticianCurent.Debitor;
            // Deduplicated by name among the debtor's existing representatives.
            if (debitor.Reprezentanti.Any(r => r.Denumire == nume))
                return;
            Persoana p = new Persoana();
            p.TipPersoana = Persoana.EnumTipPersoana.PersoanaFizica;
            p.Denumire = nume;
            p.TipIdentificator = Persoana.EnumTipIdentificator.CNP;
            p.Identificator = cnp;
            p.Update();
            // The representative links the debtor id to the saved person, with the statutory
            // administrator flag set and fixed birth data.
            Reprezentant r = new Reprezentant(debitor.Id, p, null) { DataNastere = "05.05.1979", LocNastere = "București", AdministratorSocial = true };
            r.Update();
            // The in-memory list is extended too, so the next call's name check sees this
            // administrator without reloading the debtor.
            debitor.Reprezentanti.Add(r);
        }

        [Fact]
        public void CerereaDeAvansareSeAdreseazaCreditorilorAlesiDinTabelulDefinitiv()
        {
            // The claims are saved before the case is opened, so the creditor list can be built
            // from them.
            Ui.Run(() => CreanteDosar.Adauga());
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            string[] oferiti = null;
            string text = DateDosar.DinFormular(() => new CerereAvansareSume(), f =>
            {
                CheckedListBox creditori = Ui.Camp<CheckedListBox>(f, "clbCreditori");
                // The offered names are captured before ticking, as strings, for the checks on set
                // membership and order below.
                oferiti = creditori.Items.Cast<object>().Select(o => o.ToString()).ToArray();
                DateDosar.Bifeaza(creditori, CreanteDosar.Salariat, CreanteDosar.Banca);
                Ui.Camp<DateTimePicker>(f, "dateTimePickerDataDepunere").Value = new DateTime(2027, 4, 12);
                Ui.Camp<TextBox>(f, "textBoxSuma").Text = "1500";
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            // Only creditors with an amount in the definitive table, each once, in alphabetical order.
            Assert.Subset(new System.Collections.Generic.HashSet<string>(oferiti), new System.Collections.Generic.HashSet<string> { CreanteDosar.Buget, CreanteDosar.Banca, CreanteDosar.Salariat, CreanteDosar.Furnizor });
            Assert.DoesNotContain(CreanteDosar.Suplimentar, oferiti);
            Assert.Equal(oferiti.Distinct().OrderBy(n => n), oferiti);
            // The creditors were ticked as Salariat then Banca, yet the text expects Banca first.
            Assert.Contains("Creditorii: " + CreanteDosar.Banca + ", " + CreanteDosar.Salariat, text);
            Assert.Contains("privind avansarea sumelor necesare continuării procedurii", text);
            // The typed amount appears as "1500 lei" as entered, unlike the fee request, where
            // amounts go through ToRomanianNumber.
            Assert.Contains("Până la această dată, lichidatorul judiciar a avansat pentru cheltuielile procedurii suma de 1500 lei.", text);
            Assert.Contains("În temeiul art. 174 alin. (1) din Legea nr. 85/2014", text);
            Assert.Contains("până la termenul din data de 12.04.2027, dacă înțelegeți să avansați sumele", text);
        }

        [Fact]
        public void CerereaDeInchidereAFalimentuluiPoartaTemeiulAles()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            string text = DateDosar.DinFormular(() => new CerereInchidereF(), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dateTimePickerDataDepunere").Value = new DateTime(2027, 3, 19);
                // The third basis under Law 85/2014 is art. 176 lit. a), claims fully covered, and
                // asks for no removal from the trade register.
                Ui.Camp<RadioButton>(f, "radioButton3").Checked = true;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("prin care vă solicităm ca, la termenul din data de 19.03.2027, să dispuneți închiderea procedurii falimentului privind debitorul ALFA CONSTRUCT SRL, " +
                "în temeiul art. 176 lit. a) din Legea nr. 85/2014", text);
            Assert.Contains("a) Creanțele au fost complet acoperite prin distribuirile făcute", text);
            Assert.DoesNotContain("radierea debitorului", text);

            Dosar.Deschide(EnumTipProcedura.SimplificataDeFaliment, EnumLege.L852006);
            string text85 = DateDosar.DinFormular(() => new CerereInchidereF(), f =>
            {
                // The fourth basis under a simplified bankruptcy and Law 85/2006 gives art. 132
                // alin. (2), no claims filed, and adds removal of the debtor from the register.
                Ui.Camp<RadioButton>(f, "radioButton4").Checked = true;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("să dispuneți închiderea procedurii simplificate a falimentului privind debitorul ALFA CONSTRUCT SRL, în temeiul art. 132 alin. (2) din Legea nr. 85/2006", text85);
            Assert.Contains("Nu au fost depuse cereri de admitere a creanțelor în termenul prevăzut de lege.", text85);
            Assert.Contains("- radierea debitorului din registrul comerțului;", text85);
        }

        [Fact]
        public void InchidereaReorganizariiSubLegea85Din2006SeGenereazaFaraDialog()
        {
            // A reorganization case under Law 85/2006, for which this menu item produces the
            // request directly, without a form.
            DosarPractician d = Dosar.Deschide(EnumTipProcedura.Reorganizare, EnumLege.L852006);
            string text = DateDosar.Genereaza(() =>
            {
                // The menu handler is found by its non-public name and invoked with the window as
                // sender; if it is renamed, GetMethod returns null and Invoke throws.
                MainWindow w = DateDosar.Fereastra();
                typeof(MainWindow).GetMethod("toolStripMenuItemCerereInchidereProceduraL85_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(w, new object[] { w, EventArgs.Empty });
            });
            Assert.Contains("de închidere a procedurii de reorganizare judiciară", text);
            Assert.Contains("închiderea procedurii de reorganizare judiciară a debitorului ALFA CONSTRUCT SRL, ca urmare a îndeplinirii planului de reorganizare confirmat, " +
                "în temeiul art. 134 alin. (1) din Legea nr. 85/2006", text);
            // The sentence number, date and case number come from the case that Dosar.Deschide
            // opened, not from anything this test enters.
            Assert.Contains("Prin sentința nr. 512/20.11.2026 pronunțată de " + d.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. 1234/3/2023, a fost confirmat planul de reorganizare", text);
        }
    }
}
