/*
 * Seeds one shared insolvency case with claims through the entity classes, runs the table forms
 * and the creditors' committee form on the UI thread through Ui, and checks the saved .docx tables
 * against totals recomputed from the same claims. CreanteDosar.Adauga writes the claims once per
 * test process, and each run reopens the case so Globals.DosarPracticianCurent holds them.
 * CreanteDosar.Tabel picks a new file, runs the form, sets the date and clicks accept, while Ui
 * answers the save dialog with that file. The tests then read cells by column index and use
 * Pondere and Numar to match the printed number format. The tests share database state and run one
 * after another, since Ui.cs turns off xUnit's parallel runs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace BravaZo.Tests
{
    /// <summary>
    /// The claims of the shared case the tables, the art. 160 plan and the account letter read:
    /// four filings in the preliminary table (budget, preferential, salary, unsecured), each with
    /// its definitive amount, and two in the supplementary table. They are saved as the Creante
    /// form saves them: the definitive amount, then the accepted one, then the filing, in one
    /// transaction.
    /// </summary>
    static class CreanteDosar
    {
        /// <summary>
        /// These names are saved as the creditors' names and later serve as keys to find each
        /// creditor's row by the text of column 1.
        /// </summary>
        public const string Buget = "ADMINISTRAȚIA SECTOR 3 A FINANȚELOR PUBLICE";
        public const string Banca = "BANCA COMERCIALĂ CARPATICA SA";
        public const string Salariat = "POPESCU ELENA";
        public const string Furnizor = "TEHNO-METAL DISTRIBUȚIE SRL";
        public const string Suplimentar = "OMEGA LOGISTIC SRL";

        /// <summary>
        /// Static, so it lasts for the whole test process. It is set before any claim is written,
        /// so a later call does not add the claims again even if an earlier one failed partway.
        /// </summary>
        static bool adaugate;

        /// <summary>Adds the claims once a run; call it inside Ui.Run, then reopen the case.</summary>
        public static void Adauga()
        {
            if (adaugate)
                return;
            adaugate = true;
            // Cerere takes the case id from Globals.DosarPracticianCurent, so the case is opened
            // before any claim is built.
            Dosar.Deschide();
            // Kept in a variable because this creditor files twice, 45,100 in the preliminary
            // table and 2,500 in the supplementary one. The consolidated table joins these two
            // claims into one row.
            Persoana furnizor = Creditor(Furnizor, Persoana.EnumTipPersoana.PersoanaJuridica, "RO18273645", Utilizator.Adresa("Ilfov", "Oraș", "Voluntari", "Strada Fabricii", "3", "077190"));
            Cerere(Creditor(Buget, Persoana.EnumTipPersoana.PersoanaJuridica, "4267117"), CerereDeCreanta.EnumTabel.Preliminar, CerereDeCreanta.EnumCaracteristica.Bugetara,
                18400, CreantaAcceptata.EnumCaracteristica.Bugetara, "art. 161 pct. 5", 18400);
            Cerere(Creditor(Banca, Persoana.EnumTipPersoana.PersoanaJuridica, "5022670"), CerereDeCreanta.EnumTabel.Preliminar, CerereDeCreanta.EnumCaracteristica.CuDreptDePreferinta,
                120000, CreantaAcceptata.EnumCaracteristica.CuDreptDePreferinta, "art. 159", 120000);
            Cerere(Creditor(Salariat, Persoana.EnumTipPersoana.PersoanaFizica, "2800312400017", Utilizator.Adresa("Ilfov", "Oraș", "Voluntari", "Strada Morilor", "9", "077190")), CerereDeCreanta.EnumTabel.Preliminar, CerereDeCreanta.EnumCaracteristica.Salariala,
                6500, CreantaAcceptata.EnumCaracteristica.Salariala, "art. 161 pct. 3", 6500);
            // The only claim whose definitive amount (40,000) differs from the accepted 45,100.
            // The definitive-table test checks both columns.
            Cerere(furnizor, CerereDeCreanta.EnumTabel.Preliminar, CerereDeCreanta.EnumCaracteristica.Chirografara,
                45100, CreantaAcceptata.EnumCaracteristica.Chirografara, "art. 161 pct. 8", 40000);
            // A null definitive amount gives no definitive part, so the supplementary claims never
            // reach the definitive table.
            Cerere(Creditor(Suplimentar, Persoana.EnumTipPersoana.PersoanaJuridica, "RO33445566"), CerereDeCreanta.EnumTabel.Suplimentar, CerereDeCreanta.EnumCaracteristica.Chirografara,
                9900, CreantaAcceptata.EnumCaracteristica.Chirografara, "art. 161 pct. 8", null);
            Cerere(furnizor, CerereDeCreanta.EnumTabel.Suplimentar, CerereDeCreanta.EnumCaracteristica.Chirografara,
                2500, CreantaAcceptata.EnumCaracteristica.Chirografara, "art. 161 pct. 8", null);
        }

        /// <summary>
        /// Builds and saves a creditor. A natural person gets a CNP and a home address type, and a
        /// legal person gets a CUI and a registered seat. The address is added only when one is
        /// given.
        /// </summary>
        static Persoana Creditor(string denumire, Persoana.EnumTipPersoana tip, string identificator, Adresa adresa = null)
        {
            Persoana p = new Persoana(null, null);
            p.TipPersoana = tip;
            p.Denumire = denumire;
            p.TipIdentificator = tip == Persoana.EnumTipPersoana.PersoanaFizica ? Persoana.EnumTipIdentificator.CNP : Persoana.EnumTipIdentificator.CUI;
            p.Identificator = identificator;
            if (adresa != null)
            {
                p.Adresa.Add(adresa);
                p.TipAdresa.Add(tip == Persoana.EnumTipPersoana.PersoanaFizica ? Persoana.EnumTipAdresa.Domiciliu : Persoana.EnumTipAdresa.SediuSocial);
            }
            // Saved here, before any claim refers to it.
            p.Update();
            return p;
        }

        /// <summary>
        /// Builds the filing, its accepted part and, when definitiv is set, a definitive part hung
        /// on the accepted one. It then saves them in one transaction: definitive part, then the
        /// accepted part that lists it, then the filing that lists that.
        /// </summary>
        static void Cerere(Persoana creditor, CerereDeCreanta.EnumTabel tabel, CerereDeCreanta.EnumCaracteristica solicitata, decimal suma,
            CreantaAcceptata.EnumCaracteristica caracteristica, string rang, decimal? definitiv)
        {
            CerereDeCreanta cerere = new CerereDeCreanta(null, null);
            cerere.DosarPracticianId = Globals.DosarPracticianCurent.Id;
            cerere.Creditor = creditor;
            // The requested amount is stored as Romanian-formatted text. The definitive test reads
            // it back as "45.100".
            cerere.SumaSolicitata = suma.ToRomanianNumber(true);
            cerere.Tabel = tabel;
            cerere.Caracteristica = solicitata;
            cerere.Temei = "facturi fiscale și extras de cont";

            CreantaAcceptata ca = new CreantaAcceptata(null, null);
            // The accepted amount here equals the requested one, so only the definitive part can
            // differ.
            ca.SumaAcceptata = suma;
            ca.Caracteristica = caracteristica;
            // The filing and the accepted part use separate table enums, so each of the two filing
            // tables is mapped to its own value.
            ca.Tabel = tabel == CerereDeCreanta.EnumTabel.Preliminar ? CreantaAcceptata.EnumTabel.Preliminar : CreantaAcceptata.EnumTabel.Suplimentar;
            ca.Temei = cerere.Temei;
            ca.RangDePrioritate = rang;
            ca.Observatii = "";
            if (definitiv != null)
            {
                CreantaAcceptata td = new CreantaAcceptata(null, null);
                td.SumaAcceptata = definitiv.Value;
                td.Tabel = CreantaAcceptata.EnumTabel.Definitiv;
                td.Caracteristica = caracteristica;
                td.Temei = ca.Temei;
                td.RangDePrioritate = rang;
                td.Observatii = "";
                ca.CreanteTD = new List<CreantaAcceptata> { td };
            }
            cerere.CreanteAcceptate = new List<CreantaAcceptata> { ca };

            // If any Update throws, Commit is not reached and disposing the connection rolls the
            // transaction back, so no claim is left half-saved.
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                connection.QuickOpen(true, false);
                command.Transaction = connection.BeginTransaction();
                foreach (CreantaAcceptata td in ca.CreanteTD)
                    td.Update(command);
                ca.Update(command);
                cerere.Update(command);
                command.Transaction.Commit();
            }
        }

        /// <summary>The accepted amounts of the open case in the given table, with their creditor.</summary>
        public static List<Tuple<string, CreantaAcceptata>> Acceptate(params CreantaAcceptata.EnumTabel[] tabele)
        {
            // Walks each filing of the open case, each accepted part and that part's definitive
            // parts, keeping those whose table is in tabele. For the shared claims alone,
            // Definitiv yields 18,400 + 120,000 + 6,500 + 40,000 = 184,900 and Suplimentar yields
            // 9,900 + 2,500 = 12,400. The list reflects the case as last opened, not a fresh read.
            var rezultat = new List<Tuple<string, CreantaAcceptata>>();
            foreach (CerereDeCreanta c in Globals.DosarPracticianCurent.CereriDeCreante)
                foreach (CreantaAcceptata ca in c.CreanteAcceptate)
                    foreach (CreantaAcceptata x in new[] { ca }.Concat(ca.CreanteTD))
                        if (tabele.Contains(x.Tabel))
                            rezultat.Add(Tuple.Create(c.Creditor.Denumire, x));
            return rezultat;
        }

        /// <summary>The category the tables total together (preferential with secured, the two subordinated).</summary>
        public static CreantaAcceptata.EnumCaracteristica Categorie(CreantaAcceptata.EnumCaracteristica c)
        {
            // Garantata counts with CuDreptDePreferinta, and Subordonata counts with
            // ChirografaraSubordonata. Every other category stands alone.
            if (c == CreantaAcceptata.EnumCaracteristica.Garantata)
                return CreantaAcceptata.EnumCaracteristica.CuDreptDePreferinta;
            if (c == CreantaAcceptata.EnumCaracteristica.Subordonata)
                return CreantaAcceptata.EnumCaracteristica.ChirografaraSubordonata;
            return c;
        }

        public static decimal TotalCategorie(CreantaAcceptata.EnumCaracteristica categorie, params CreantaAcceptata.EnumTabel[] tabele)
        {
            // Both sides go through Categorie, so asking for Garantata also returns the
            // preferential total. Example: Chirografara over Definitiv and Suplimentar is 40,000 +
            // 9,900 + 2,500 = 52,400.
            return Acceptate(tabele).Where(a => Categorie(a.Item2.Caracteristica) == Categorie(categorie)).Sum(a => a.Item2.SumaAcceptata);
        }

        /// <summary>A share as the tables print it: rounded to two decimals, Romanian format.</summary>
        public static string Pondere(decimal suma, decimal total)
        {
            // Example: 40,000 of 184,900 gives 21.6333..., which rounds to 21.63 and is printed in
            // the Romanian format. A zero total throws DivideByZeroException.
            return Math.Round(suma * 100 / total, 2, MidpointRounding.AwayFromZero).ToRomanianNumber();
        }

        /// <summary>The text of each cell of each table row of a .docx.</summary>
        public static List<string[]> Randuri(string fisier)
        {
            // Header rows are included, as are rows of nested tables, since Descendants searches
            // the whole body. Callers therefore filter by cell count and skip rows whose first
            // cell is "Nr. crt.".
            using (WordprocessingDocument doc = WordprocessingDocument.Open(fisier, false))
                return doc.MainDocumentPart.Document.Body.Descendants<TableRow>().Select(r => r.Elements<TableCell>().Select(c => c.InnerText).ToArray()).ToList();
        }

        public static decimal Numar(string text)
        {
            // An empty cell counts as 0. Otherwise ro-RO parsing reads '.' as the thousands mark,
            // so "42.500" becomes 42500.
            return text.Length == 0 ? 0 : decimal.Parse(text, NumberStyles.Number, CultureInfo.GetCultureInfo("ro-RO"));
        }

        /// <summary>Runs the table form (date, no "rectificat") and returns the saved file.</summary>
        public static string Tabel(Func<Form> form)
        {
            BazaDeDate.Conecteaza();
            string fisier = Dosar.FisierNou();
            // The file goes to Ui.Run so that the form's save dialog is answered with it.
            Ui.Run(() =>
            {
                // The claims are written inside the run, as Adauga's summary requires. The case is
                // then reopened so the form and the later Acceptate calls see them.
                Adauga();
                Dosar.Deschide();
                Ui.Arata(form(), f =>
                {
                    // A fixed date, so the preliminary test can expect "Data: 15.01.2027".
                    Ui.Camp<DateTimePicker>(f, "dtpDataDepunere").Value = new DateTime(2027, 1, 15);
                    Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
                    // Closing ends ShowDialog, so Arata and the run return.
                    f.Close();
                });
            }, fisier);
            // Any message box counts as failure, because a clean table run shows none.
            Assert.Empty(Ui.Mesaje);
            return fisier;
        }
    }

    public class TabeleTests
    {
        [Fact]
        public void TabelulPreliminarAreCreditoriiPeCategoriiCuSumaSiPonderea()
        {
            // A claim accepted in two parts: the second part is a row of its own under the first.
            object cerere = null;
            string fisier;
            BazaDeDate.Conecteaza();
            try
            {
                Ui.Run(() =>
                {
                    CreanteDosar.Adauga();
                    Persoana p = new Persoana(null, null) { TipPersoana = Persoana.EnumTipPersoana.PersoanaJuridica, Denumire = "SIGMA PROIECT SRL", TipIdentificator = Persoana.EnumTipIdentificator.CUI, Identificator = "RO27182818" };
                    p.Update();
                    CerereDeCreanta c = new CerereDeCreanta(null, null) { DosarPracticianId = Dosar.Deschide().Id, Creditor = p, SumaSolicitata = "5.000", Tabel = CerereDeCreanta.EnumTabel.Preliminar, Caracteristica = CerereDeCreanta.EnumCaracteristica.Chirografara, Temei = "contract" };
                    foreach (decimal suma in new[] { 3000m, 2000m })
                    {
                        CreantaAcceptata ca = new CreantaAcceptata(null, null) { SumaAcceptata = suma, Tabel = CreantaAcceptata.EnumTabel.Preliminar, Caracteristica = CreantaAcceptata.EnumCaracteristica.Chirografara, Temei = "contract", RangDePrioritate = "art. 161 pct. 8", Observatii = "" };
                        // Each part is saved before being added, and then c.Update saves the
                        // filing that lists both parts.
                        ca.Update();
                        c.CreanteAcceptate.Add(ca);
                    }
                    c.Update();
                    // The id is used after the table is made to delete this claim whatever the
                    // outcome, so the later tests' tables have only the shared claims.
                    cerere = c.Id;
                });
                // This runs after the outer Ui.Run has finished, so Tabel starts a run of its own
                // instead of nesting.
                fisier = CreanteDosar.Tabel(() => new TabelPreliminar());
            }
            finally
            {
                Ui.Run(() => UtilitareTests.StergeCererea(cerere));
            }
            string text = Dosar.Text(fisier);
            // Data rows of this table have 11 cells. Column 1 is the creditor, 6 the amount, 7 the
            // category and 10 the share.
            List<string[]> randuri = CreanteDosar.Randuri(fisier).Where(r => r.Length == 11 && r[0] != "Nr. crt.").ToList();
            // Taken from the case reopened inside Tabel, so it includes the two-part claim.
            decimal total = CreanteDosar.Acceptate(CreantaAcceptata.EnumTabel.Preliminar).Sum(a => a.Item2.SumaAcceptata);

            Assert.Contains("TABELUL PRELIMINAR AL CREANȚELOR", text);
            Assert.Contains("art. 110 din Legea nr. 85/2014", text);
            foreach (var c in new[] { Tuple.Create(CreanteDosar.Buget, "Bugetară", 18400m), Tuple.Create(CreanteDosar.Banca, "Cu drept de preferință", 120000m),
                                      Tuple.Create(CreanteDosar.Salariat, "Salarială", 6500m), Tuple.Create(CreanteDosar.Furnizor, "Chirografară", 45100m) })
            {
                // Single also checks that each of these creditors has exactly one row. The
                // supplier shows 45,100, its accepted amount, not the definitive 40,000.
                string[] rand = randuri.Single(r => r[1] == c.Item1);
                Assert.Equal(c.Item2, rand[7]);
                Assert.Equal(c.Item3.ToRomanianNumber(), rand[6]);
                Assert.Equal(CreanteDosar.Pondere(c.Item3, total), rand[10]);
            }
            // Only the preliminary table's claims, and the rows add up to the total printed.
            Assert.DoesNotContain(randuri, r => r[1] == CreanteDosar.Suplimentar);
            Assert.Equal(total, randuri.Sum(r => CreanteDosar.Numar(r[6])));
            // Each share is rounded to two decimals, so their sum can drift from 100 by a few
            // hundredths. The range allows ±0.1.
            Assert.InRange(randuri.Sum(r => CreanteDosar.Numar(r[10])), 99.9m, 100.1m);
            Assert.Contains("TOTAL: " + total.ToRomanianNumber() + " lei", text);
            Assert.Contains("Data: 15.01.2027", text);
            // The second part's row merges only the six cells of the claim; its amount, category,
            // priority, remarks and share are its own.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(fisier, false))
            {
                // The second part is found by its amount cell "2.000". The count check keeps
                // ElementAt from running past a short row.
                TableRow parte = doc.MainDocumentPart.Document.Body.Descendants<TableRow>().Single(r => r.Elements<TableCell>().Count() > 6 && r.Elements<TableCell>().ElementAt(6).InnerText == "2.000");
                // Six merged cells means the filing's columns continue from the first part's row.
                Assert.Equal(6, parte.Elements<TableCell>().Count(c => c.TableCellProperties.VerticalMerge != null));
            }
        }

        [Fact]
        public void TabelulDefinitivAreSumeleDupaContestatiiSiPondereaInCategorie()
        {
            // In the definitive layout, column 3 is the requested amount, 5 the definitive one, 6
            // the category, 9 the share of the total and 10 the share within the category.
            string fisier = CreanteDosar.Tabel(() => new TabelDefinitiv());
            string text = Dosar.Text(fisier);
            List<string[]> randuri = CreanteDosar.Randuri(fisier).Where(r => r.Length == 11 && r[0] != "Nr. crt.").ToList();
            decimal total = CreanteDosar.Acceptate(CreantaAcceptata.EnumTabel.Definitiv).Sum(a => a.Item2.SumaAcceptata);
            decimal chirografare = CreanteDosar.TotalCategorie(CreantaAcceptata.EnumCaracteristica.Chirografara, CreantaAcceptata.EnumTabel.Definitiv);

            string[] furnizor = randuri.Single(r => r[1] == CreanteDosar.Furnizor);
            Assert.Equal("45.100", furnizor[3]);
            Assert.Equal("40.000", furnizor[5]);
            Assert.Equal("Chirografară", furnizor[6]);
            // For the shared claims, 40,000 of 184,900 prints as 21,63.
            Assert.Equal(CreanteDosar.Pondere(40000, total), furnizor[9]);
            Assert.Equal(CreanteDosar.Pondere(40000, chirografare), furnizor[10]);
            // The address column holds a company's seat, never a private person's home.
            Assert.Contains("str. Fabricii", furnizor[2]);
            // The salaried creditor has a saved home address, yet the column stays empty.
            Assert.Equal("", randuri.Single(r => r[1] == CreanteDosar.Salariat)[2]);
            decimal preferinta = CreanteDosar.TotalCategorie(CreantaAcceptata.EnumCaracteristica.CuDreptDePreferinta, CreantaAcceptata.EnumTabel.Definitiv);
            // The bank is the only preferential claim, so it holds the whole of that category.
            Assert.Equal(CreanteDosar.Pondere(120000, preferinta), randuri.Single(r => r[1] == CreanteDosar.Banca)[10]);
            Assert.DoesNotContain(randuri, r => r[1] == CreanteDosar.Suplimentar);
            Assert.Contains("TOTAL: " + total.ToRomanianNumber() + " lei", text);
            Assert.Contains("TOTAL creanțe chirografare: " + chirografare.ToRomanianNumber() + " lei", text);
            Assert.Contains("TOTAL creanțe cu drept de preferință: " + preferinta.ToRomanianNumber() + " lei", text);
        }

        [Fact]
        public void ComitetulSeAlegeDintreCreditoriiTabeluluiAles()
        {
            List<string> preliminar = null, definitiv = null, consolidat = null, membri = null;
            BazaDeDate.Conecteaza();
            // The claims are made and the case opened inside the factory, so the form loads with
            // them.
            ServiciiWeb.Arata(() => { CreanteDosar.Adauga(); Dosar.Deschide(); return new ComitetulCreditorilor(); }, f =>
            {
                // Sorted so that each list can be compared with a sorted expected array, whatever
                // order the form shows.
                Func<ListBox, List<string>> nume = l => l.Items.Cast<object>().Select(o => o.ToString()).OrderBy(x => x).ToList();
                ListBox lista = Ui.Camp<ListBox>(f, "lbCreditori");
                Ui.Camp<RadioButton>(f, "rbTP").Checked = true;
                preliminar = nume(lista);
                Ui.Camp<RadioButton>(f, "rbTD").Checked = true;
                definitiv = nume(lista);
                Ui.Camp<RadioButton>(f, "rbTDC").Checked = true;
                consolidat = nume(lista);
                // Three members, saved on their claims.
                for (int i = 0; i < 3; i++)
                {
                    lista.SelectedIndex = i;
                    Ui.Camp<Button>(f, "btndaugaCreditor").PerformClick();
                }
                membri = nume(Ui.Camp<ListBox>(f, "lbCC"));
                Ui.Camp<Button>(f, "btnAccepta").PerformClick();
            });
            Assert.Empty(Ui.Mesaje);

            string[] tabelPreliminar = new[] { CreanteDosar.Buget, CreanteDosar.Banca, CreanteDosar.Salariat, CreanteDosar.Furnizor }.OrderBy(x => x).ToArray();
            Assert.Equal(tabelPreliminar, preliminar);
            Assert.Equal(tabelPreliminar, definitiv);
            // The supplier has claims in both tables but appears once, so the consolidated list
            // holds each creditor once.
            Assert.Equal(tabelPreliminar.Concat(new[] { CreanteDosar.Suplimentar }).OrderBy(x => x), consolidat);
            Assert.Equal(3, membri.Count);
            // Distinct is needed because a member with two claims has InComitet on both.
            Assert.Equal(membri, Dosar.Deschide().CereriDeCreante.Where(c => c.InComitet).Select(c => c.Creditor.Denumire).Distinct().OrderBy(x => x));
        }

        [Fact]
        public void TabelulSuplimentarAreDoarCreanteleTabeluluiSuplimentar()
        {
            string fisier = CreanteDosar.Tabel(() => new TabelSuplimentar());
            string text = Dosar.Text(fisier);
            // Supplementary rows have 9 cells, and column 5 is the amount.
            List<string[]> randuri = CreanteDosar.Randuri(fisier).Where(r => r.Length == 9 && r[0] != "Nr. crt.").ToList();
            decimal total = CreanteDosar.Acceptate(CreantaAcceptata.EnumTabel.Suplimentar).Sum(a => a.Item2.SumaAcceptata);

            Assert.Contains("TABELUL SUPLIMENTAR AL CREANȚELOR", text);
            Assert.Equal("9.900", randuri.Single(r => r[1] == CreanteDosar.Suplimentar)[5]);
            Assert.Equal("2.500", randuri.Single(r => r[1] == CreanteDosar.Furnizor)[5]);
            foreach (string creditor in new[] { CreanteDosar.Buget, CreanteDosar.Banca, CreanteDosar.Salariat })
                Assert.DoesNotContain(creditor, text);
            Assert.Equal(total, randuri.Sum(r => CreanteDosar.Numar(r[5])));
            Assert.Contains("TOTAL: " + total.ToRomanianNumber() + " lei", text);
            // Word opens only a well-formed table: a merge mark belongs in the cell's properties.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(fisier, false))
                Assert.Empty(new OpenXmlValidator(FileFormatVersions.Office2019).Validate(doc).Select(e => e.Description));
        }

        [Fact]
        public void TabelulDefinitivConsolidatUnesteCreanteleAceluiasiCreditor()
        {
            string fisier = CreanteDosar.Tabel(() => new TabelDefinitivConsolidat());
            string text = Dosar.Text(fisier);
            // Consolidated rows have 12 cells: 3 is definitive, 5 supplementary, 6 their sum, 10
            // the share of the total and 11 the share within the category.
            List<string[]> randuri = CreanteDosar.Randuri(fisier).Where(r => r.Length == 12 && r[0] != "Nr. crt.").ToList();
            // For the shared claims, 184,900 + 12,400 = 197,300, and the unsecured category is
            // 52,400.
            decimal total = CreanteDosar.Acceptate(CreantaAcceptata.EnumTabel.Definitiv, CreantaAcceptata.EnumTabel.Suplimentar).Sum(a => a.Item2.SumaAcceptata);
            decimal chirografare = CreanteDosar.TotalCategorie(CreantaAcceptata.EnumCaracteristica.Chirografara, CreantaAcceptata.EnumTabel.Definitiv, CreantaAcceptata.EnumTabel.Suplimentar);

            // The definitive and the supplementary claim of the same creditor make one row.
            string[] furnizor = randuri.Single(r => r[1] == CreanteDosar.Furnizor);
            Assert.Equal("40.000", furnizor[3]);
            Assert.Equal("2.500", furnizor[5]);
            Assert.Equal("42.500", furnizor[6]);
            Assert.Equal("Chirografară", furnizor[7]);
            // 42,500 of 197,300 rounds to 21,54, and 42,500 of 52,400 to 81,11.
            Assert.Equal(CreanteDosar.Pondere(42500, total), furnizor[10]);
            Assert.Equal(CreanteDosar.Pondere(42500, chirografare), furnizor[11]);
            Assert.Equal("9.900", randuri.Single(r => r[1] == CreanteDosar.Suplimentar)[6]);
            Assert.Equal("120.000", randuri.Single(r => r[1] == CreanteDosar.Banca)[6]);
            Assert.Contains("TOTAL: " + total.ToRomanianNumber() + " lei", text);
        }
    }
}
