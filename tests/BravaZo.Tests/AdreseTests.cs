/*
 * Checks the letters the case forms write: each test opens a case with Dosar.Deschide, builds a
 * form, fills its controls by name through Ui.Camp or Ui.Toate, and lets the form write its
 * document to a file, whose text Dosar.Text reads back for the assertions. Values the tests never
 * enter, such as the debtor ALFA CONSTRUCT SRL, the Tribunalul București court and sentence
 * 512/20.11.2026, come from the case the setup opens. Only phrases are asserted, so wording
 * elsewhere in a letter can change without breaking these tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;
using Xunit;

namespace BravaZo.Tests
{
    public class AdreseTests
    {
        [Fact]
        public void AdresaPrimarieCerePerioadaCalculataDupaLege()
        {
            // Law 85/2014 looks three years back from the opening of the procedure, 85/2006 two.
            foreach (var lege in new[] { Tuple.Create(DosarPractician.EnumLege.L852014, "20.11.2023", "art. 117 din Legea nr. 85/2014"),
                                         Tuple.Create(DosarPractician.EnumLege.L852006, "20.11.2024", "art. 79 și art. 80 din Legea nr. 85/2006") })
            {
                // Each law gets its own file and case. Only the start of the period depends on the
                // law: the asserted end, 20.11.2026, is the same date as the sentence and is three
                // years after 20.11.2023 and two after 20.11.2024.
                string fisier = Formular.Genereaza(() => Dosar.Deschide(StadiuDosar.EnumTipProcedura.GeneralaDeFaliment, lege.Item1), () => new AdresaPrimarie(),
                    f => Ui.Camp<TextBox>(f, "textBoxPrimarie").Text = "Sectorului 3");
                string text = Dosar.Text(fisier);
                // The form puts "Primăria " before what was typed, so the recipient reads
                // "Primăria Sectorului 3".
                Assert.Contains("Către: Primăria Sectorului 3", text);
                Assert.Contains("în perioada " + lege.Item2 + " - 20.11.2026 a înstrăinat", text);
                Assert.Contains(lege.Item3, text);
            }
        }

        [Fact]
        public void AdresaInaintareTabelNumesteTabelulSiData()
        {
            string fisier = Formular.Genereaza(() => Dosar.Deschide(), () => new AdresaInaintareTableGrid(), f =>
            {
                // Index 2 has to be the definitive table, since the asserted text names "tabelul
                // definitiv", so a change in the order of cbTabel's items breaks this test.
                Ui.Camp<ComboBox>(f, "cbTabel").SelectedIndex = 2;
                Ui.Camp<DateTimePicker>(f, "dtpData").Value = new DateTime(2027, 3, 15);
            });
            string text = Dosar.Text(fisier);
            Assert.Contains("Către: Tribunalul București", text);
            // The picker's date 15 March 2027 appears as 15.03.2027, day first and zero-padded.
            Assert.Contains("vă înaintăm alăturat tabelul definitiv al creanțelor împotriva debitorului ALFA CONSTRUCT SRL, întocmit la data de 15.03.2027", text);
            Assert.Contains("Anexă: tabelul definitiv al creanțelor debitorului ALFA CONSTRUCT SRL.", text);
        }

        [Fact]
        public void AdresaComunicareContSeTrimiteCreditorilorBifati()
        {
            // The claims are added before the case is opened, so the creditor list is built after
            // they are stored.
            string fisier = Formular.Genereaza(() => { CreanteDosar.Adauga(); Dosar.Deschide(); }, () => new AdresaComunicareCont(), f =>
            {
                CheckedListBox creditori = Ui.Camp<CheckedListBox>(f, "clbCreditori");
                // The supplementary creditor must be offered even though it stays unchecked below.
                Assert.Contains(CreanteDosar.Suplimentar, creditori.Items.Cast<string>());
                creditori.SetItemChecked(creditori.Items.IndexOf(CreanteDosar.Banca), true);
                creditori.SetItemChecked(creditori.Items.IndexOf(CreanteDosar.Salariat), true);
                Ui.Camp<DateTimePicker>(f, "dtpTermen").Value = new DateTime(2027, 2, 10);
            });
            string text = Dosar.Text(fisier);
            // No message box may have been shown while the letter was written.
            Assert.Empty(Ui.Mesaje);
            // Only the two checked creditors become recipients, joined by ", " in this order and
            // ended by a line break; Buget was left unchecked and so must not appear anywhere.
            Assert.Contains("Către: " + CreanteDosar.Banca + ", " + CreanteDosar.Salariat + "\n", text);
            Assert.DoesNotContain(CreanteDosar.Buget, text);
            Assert.Contains("până la data de 10.02.2027, contul bancar", text);
        }

        [Fact]
        public void AdresaDebitorInInsolventaCereSocietateaSiApoiScrieCreanta()
        {
            string fisier = Formular.Genereaza(() => Dosar.Deschide(), () => new AdresaDebitorInInsolventa(), f =>
            {
                // Without the company the form refuses and stays open.
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
                // The first click happens with every field empty, so the error message must be
                // recorded before any data is typed.
                Assert.Contains("Atenție!: Există erori în datele introduse.", Ui.Mesaje);
                Ui.Camp<TextBox>(f, "tbSocietate").Text = "BETA IMPEX SRL";
                Ui.Camp<TextBox>(f, "tbDosar").Text = "2211/1285/2026";
                Ui.Camp<TextBox>(f, "tbInstanta").Text = "Tribunalul Specializat Cluj";
                Ui.Camp<TextBox>(f, "tbPractician").Text = "Consultant Insolvență SPRL";
                // The amount keeps its decimal comma and is asserted unchanged in the letter.
                Ui.Camp<TextBox>(f, "tbSuma").Text = "12500,50";
            });
            string text = Dosar.Text(fisier);
            Assert.Contains("Către: Consultant Insolvență SPRL", text);
            Assert.Contains("practician în insolvență al debitorului BETA IMPEX SRL, dosarul nr. 2211/1285/2026, Tribunalul Specializat Cluj", text);
            Assert.Contains("are față de societatea BETA IMPEX SRL o creanță în cuantum de 12500,50 lei", text);
            Assert.Contains("prin sentința nr. 512/20.11.2026 s-a dispus intrarea în faliment a debitorului ALFA CONSTRUCT SRL", text);
        }

        [Fact]
        public void AdreseleOcpiSiSpcrpcivCerBunurileDinJudetulAles()
        {
            foreach (var adresa in new[] { Tuple.Create<Func<Form>, string, string>(() => new AdresaOCPI(), "Ilfov", "Oficiul de Cadastru și Publicitate Imobiliară Ilfov"),
                                           Tuple.Create<Func<Form>, string, string>(() => new AdresaSPCRPCIV(), "Cluj", "Înmatriculare a Vehiculelor Cluj") })
            {
                // Single throws unless the form has exactly one combo box, so adding another combo
                // to either form breaks this test.
                string fisier = Formular.Genereaza(() => Dosar.Deschide(), adresa.Item1, f => Ui.Toate<ComboBox>(f).Single().Text = adresa.Item2);
                string text = Dosar.Text(fisier);
                Assert.Contains(adresa.Item3, text);
                Assert.Contains("în perioada 20.11.2023 - 20.11.2026 a înstrăinat", text);
            }
        }

        [Fact]
        public void AdresaSpclepCereDateleReprezentantuluiAles()
        {
            string fisier = Formular.Genereaza(() =>
            {
                // An associate and director of the debtor, added as the Reprezentanti form does.
                Dosar.Deschide();
                // The representative is inserted only if the debtor does not already have one with
                // this name, so a case that already holds him does not get a duplicate.
                if (!Globals.DosarPracticianCurent.Debitor.Reprezentanti.Any(r => r.Denumire == "POPA ANDREI"))
                {
                    Persoana p = new Persoana(null, null) { TipPersoana = Persoana.EnumTipPersoana.PersoanaFizica, Denumire = "POPA ANDREI",
                                                            TipIdentificator = Persoana.EnumTipIdentificator.CNP, Identificator = "1750612400023" };
                    p.Update();
                    // Asociat and AdministratorSocial, both set, give "asociat și administrator"
                    // in the letter, and the birth date and place are asserted verbatim.
                    new Reprezentant(Globals.DosarPracticianCurent.Debitor.Id, p, null) { DataNastere = "12.06.1975", LocNastere = "București", Asociat = true, AdministratorSocial = true }.Update();
                }
                // The case is opened again after the insert, so the form built next is created
                // after the representative is stored.
                Dosar.Deschide();
            }, () => new AdresaSPCLEP(), f =>
            {
                Ui.Camp<ComboBox>(f, "cbJudet").SelectedItem = "CLUJ";
                ComboBox persoana = Ui.Camp<ComboBox>(f, "cbPersoana");
                // cbPersoana holds Persoana objects, not strings; First throws if the
                // representative is missing from the list.
                persoana.SelectedItem = persoana.Items.Cast<Persoana>().First(p => p.Denumire == "POPA ANDREI");
            });
            string text = Dosar.Text(fisier);
            Assert.Contains("Serviciul Public Comunitar de Evidență a Persoanelor, județul CLUJ", text);
            Assert.Contains("persoanei POPA ANDREI, CNP 1750612400023, născut(ă) la data de 12.06.1975 în București, în calitate de asociat și administrator al debitorului ALFA CONSTRUCT SRL", text);
            Assert.Contains("Anexă: Sentința de numire nr. 512/20.11.2026 (copie).", text);
        }

        [Fact]
        public void AdresaItmAreTemeiulLegiiDosarului()
        {
            // No dialog: each menu constructs its generator.
            foreach (var meniu in new[] { Tuple.Create<DosarPractician.EnumLege, Action, string>(DosarPractician.EnumLege.L852014, () => new AdresaITMDoc(), "art. 64 din Legea nr. 85/2014"),
                                          Tuple.Create<DosarPractician.EnumLege, Action, string>(DosarPractician.EnumLege.L852006, () => new AdresaITMDocL85(), "art. 25 din Legea nr. 85/2006") })
            {
                // A fresh file for each law, so the second letter cannot be read from the first
                // one's file.
                string fisier = Dosar.FisierNou();
                Dosar.Deschide(StadiuDosar.EnumTipProcedura.GeneralaDeFaliment, meniu.Item1);
                // Ui.Run is given the same path that Dosar.Text reads right after.
                Ui.Run(meniu.Item2, fisier);
                string text = Dosar.Text(fisier);
                Assert.Contains("Către: Inspectoratul Teritorial de Muncă ", text);
                Assert.Contains(meniu.Item3, text);
                Assert.Contains("vă aducem la cunoștință că prin sentința nr. 512/20.11.2026 s-a dispus intrarea în faliment a debitorului ALFA CONSTRUCT SRL", text);
            }
        }

        [Fact]
        public void AdresaBejListeazaDosareleDeExecutare()
        {
            string fisier = Formular.Genereaza(() => Dosar.Deschide(), () => new AdresaBEJ(), f =>
            {
                Ui.Camp<TextBox>(f, "tbExecutor").Text = "Ionescu Mihai";
                Ui.Camp<TextBox>(f, "tbDosare").Text = "125/2025, 311/2025";
            });
            string text = Dosar.Text(fisier);
            Assert.Contains("Către: Biroul executorului judecătoresc Ionescu Mihai", text);
            Assert.Contains("suspendarea executării silite în dosarele de executare nr. 125/2025, 311/2025", text);
            Assert.Contains("art. 75 din Legea nr. 85/2014", text);
        }

        [Fact]
        public void AdresaPublicatieDeVanzareUnDocumentPentruFiecareDestinatarBifat()
        {
            Dosar.Deschide();
            string fisier = Dosar.FisierNou();
            List<string> documente = new List<string>();
            Ui.Run(() =>
            {
                // Both letters are saved to the same file. Mono asks whether to overwrite it while
                // the helper's timer is busy answering the second save dialog, so this timer keeps
                // the first letter's text and answers OK.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Mono's message box is found by its type name; the file is read before OK is
                    // clicked, so the first letter's text is kept before the second save
                    // overwrites it.
                    foreach (Form mesaj in Application.OpenForms.Cast<Form>().Where(m => m.GetType().FullName.Contains("MessageBoxForm")).ToList())
                    {
                        documente.Add(Dosar.Text(fisier));
                        // Button captions may carry an "&" mnemonic, which is removed before
                        // comparing with OK.
                        Ui.Toate<Button>(mesaj).First(b => b.Text.Replace("&", "") == "OK").PerformClick();
                    }
                };
                timer.Start();
                Ui.Arata(new AdresaDepunereSpreAfisarePublicatieDeVanzare(), f =>
                {
                    Ui.Camp<CheckBox>(f, "checkBoxTribunal").Checked = true;
                    Ui.Camp<CheckBox>(f, "checkBoxPrimarie").Checked = true;
                    Ui.Camp<TextBox>(f, "textBoxPrimarie").Text = "Sectorului 3";
                    Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
                    // The form is closed after accepting, so Ui.Arata can return.
                    f.Close();
                });
                // Stopped once the form is gone, so the timer answers no later message box.
                timer.Stop();
            }, fisier);
            // After the run the file holds the second letter, the last one saved.
            documente.Add(Dosar.Text(fisier));

            // Two documents means exactly one overwrite prompt was answered: the tribunal's letter
            // comes first, then the town hall's.
            Assert.Equal(2, documente.Count);
            Assert.Contains("Către: Tribunalul București", documente[0]);
            Assert.Contains("afișarea acesteia la sediul instanței", documente[0]);
            Assert.Contains("Către: Primăria Sectorului 3", documente[1]);
            Assert.Contains("afișarea acesteia la sediul primăriei", documente[1]);
        }
    }
}
