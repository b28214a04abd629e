/*
 * Drives the case-data forms through ServiciiWeb.Arata. Its first callback builds the form and its
 * second works the controls. Where trailing strings are given, they match, in order, the answers
 * to the message boxes each test then asserts. The claims test saves a claim with accepted sums,
 * reads it back through a fresh case object, and deletes it again. The address tests check that
 * the editor changes the very object it was given and how it empties fields. The last test
 * downloads new cases twice from a JSON source and checks that a dropped case does not come back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BravaZo.CustomControls;
using BravaZo.Entitati;
using Xunit;

namespace BravaZo.Tests
{
    /// <summary>
    /// The case data forms: the claims of the open case, the creditors who opened the procedure,
    /// the address editor and the new insolvency cases followed from the courts' portal.
    /// </summary>
    public class DateDosarTests
    {
        /// <summary>
        /// Builds a legal person identified by CUI and saves it with Update before returning it, so
        /// it can be chosen in the search controls.
        /// </summary>
        static Persoana PersoanaNoua(string denumire, string cui)
        {
            Persoana p = new Persoana(null, null);
            p.TipPersoana = Persoana.EnumTipPersoana.PersoanaJuridica;
            p.Denumire = denumire;
            p.TipIdentificator = Persoana.EnumTipIdentificator.CUI;
            p.Identificator = cui;
            p.Update();
            return p;
        }

        [Fact]
        public void CreantaAdaugataPentruUnCreditorSeSalveazaSiSeCitesteCuSumeleSiCategoria()
        {
            const string creditor = "ELECTROCENTRALE GRUP SA";
            List<string> mesaje = null, listate = null, dupaEliminare = null;
            CerereDeCreanta salvata = null;
            string totaluri = null;
            BazaDeDate.Conecteaza();
            Persoana p = null;
            // The creditor is created and the case opened inside the builder callback, before the
            // claims form is constructed.
            ServiciiWeb.Arata(() => { p = PersoanaNoua(creditor, "40738156"); Dosar.Deschide(); return new Creante(null); }, f =>
            {
                Ui.Camp<CautaEntitate>(f, "ceCreditor").SelectedItem = p;
                Ui.Camp<ComboBox>(f, "cbTabel").SelectedItem = "Preliminar";
                Ui.Camp<ComboBox>(f, "cbDataDepunere").Text = "14.01.2027";
                Ui.Camp<ComboBox>(f, "cbCaracteristica").SelectedItem = "Cu drept de preferință";
                Ui.Camp<TextBox>(f, "tbTemei").Text = "contract de furnizare nr. 17/2024";
                DataGridView acceptate = Ui.Camp<DataGridView>(f, "dgvAcceptate");
                // The three boolean cells follow the treatment; the second of them ends up as
                // Nescadenta (false here, true on the next row). The cell after the empty text is
                // the definitive-table amount, and the last cell marks it as contested.
                acceptate.Rows.Add(null, "30000", "Cu drept de preferință", false, false, false, "art. 159", "", "28500,40", true);
                acceptate.Rows.Add(null, "2500,50", "Chirografară", false, true, false, "art. 161 pct. 8", "penalități", "", false);

                // A requested sum that is not a number is refused and nothing is saved.
                Ui.Camp<TextBox>(f, "tbSumaSolicitata").Text = "35 de mii";
                // This first accept raises the error message answered with "OK"; the sum is then
                // corrected and saved.
                Ui.Camp<Button>(f, "btnAcceptaAM").PerformClick();
                Ui.Camp<TextBox>(f, "tbSumaSolicitata").Text = "35000,75";
                Ui.Camp<Button>(f, "btnAcceptaAM").PerformClick();

                // A new DosarPractician reads the claims again, so the values checked are the
                // saved ones, not the form's.
                salvata = new DosarPractician(Globals.DosarPracticianCurent.Id).CereriDeCreante.Single(c => c.Creditor.Denumire == creditor);
                DataGridView cereri = Ui.Camp<DataGridView>(f, "dgvCereri");
                listate = cereri.Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["dgvcCreditor"].Value == creditor)
                    .Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value))).ToList();
                totaluri = Ui.Camp<Label>(f, "labelTotaluri").Text;

                // Deleted again (with its accepted sums), so the case's tables stay as they were.
                cereri.ClearSelection();
                cereri.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgvcCreditor"].Value == creditor).Selected = true;
                // Removal asks for confirmation, answered with the second reply, "Yes"; the
                // accepted sums go with the claim.
                Ui.Camp<Button>(f, "btnElimina").PerformClick();
                dupaEliminare = new DosarPractician(Globals.DosarPracticianCurent.Id).CereriDeCreante.Where(c => c.Creditor.Denumire == creditor).Select(c => c.SumaSolicitata).ToList();
                mesaje = Ui.Mesaje.ToList();
            }, null, "OK", "Yes");

            Assert.Equal(2, mesaje.Count);
            Assert.Contains("Există erori în datele introduse.", mesaje[0]);
            Assert.Contains("Cererile selectate vor fi eliminate", mesaje[1]);

            Assert.Equal("14.01.2027", salvata.DataDepunere);
            // The typed "35000,75" is stored with a dot as thousands separator and a comma for
            // decimals.
            Assert.Equal("35.000,75", salvata.SumaSolicitata);
            Assert.Equal(CerereDeCreanta.EnumTabel.Preliminar, salvata.Tabel);
            Assert.Equal(CerereDeCreanta.EnumCaracteristica.CuDreptDePreferinta, salvata.Caracteristica);
            Assert.Equal("contract de furnizare nr. 17/2024", salvata.Temei);
            // Sorting by amount descending puts 30000 first. The ro-RO culture writes "30000,00".
            // Both accepted sums take the claim's preliminary table.
            Assert.Equal(new[] { "30000,00 CuDreptDePreferinta Preliminar art. 159 False", "2500,50 Chirografara Preliminar art. 161 pct. 8 True" },
                salvata.CreanteAcceptate.OrderByDescending(c => c.SumaAcceptata)
                    .Select(c => c.SumaAcceptata.ToString("0.00", new System.Globalization.CultureInfo("ro-RO")) + " " + c.Caracteristica + " " + c.Tabel + " " + c.RangDePrioritate + " " + c.Nescadenta));
            // The definitive table's amount hangs off the preliminary one it replaces.
            CreantaAcceptata td = salvata.CreanteAcceptate.Single(c => c.SumaAcceptata == 30000m).CreanteTD.Single();
            Assert.Equal(28500.40m, td.SumaAcceptata);
            Assert.Equal(CreantaAcceptata.EnumTabel.Definitiv, td.Tabel);
            Assert.True(td.Contestata);
            Assert.Empty(salvata.CreanteAcceptate.Single(c => c.SumaAcceptata == 2500.50m).CreanteTD);

            // The preliminary total is 30000 + 2500,50 = 32.500,50; the definitive column shows
            // only 28.500,40, since the second row has none.
            Assert.Equal(new[] { creditor + " | 14.01.2027 | 35.000,75 | Cu drept de preferință | Preliminar | 32.500,50 | 28.500,40" }, listate);
            Assert.StartsWith("Total acceptat: tabel preliminar ", totaluri);
            // Nothing is left for this creditor, so repeated runs start from the same tables.
            Assert.Empty(dupaEliminare);
        }

        [Fact]
        public void CreditoriiInitialiSuntPersoaneleAlese()
        {
            Persoana a = null, b = null, c = null;
            List<Persoana> acceptati = null, renuntati = null;
            BazaDeDate.Conecteaza();
            ServiciiWeb.Arata(() =>
            {
                a = PersoanaNoua("AGROMEC FĂGET SA", "15926485");
                b = PersoanaNoua("BETON ARMAT ORADEA SRL", "33615207");
                c = PersoanaNoua("CARGO NAVAL CONSTANȚA SA", "28173648");
                // As the case dialog opens it: with the creditors the case already has.
                return new CreditoriInitiali { Creditori = new List<Persoana> { a } };
            }, f =>
            {
                CautaEntitate ce = Ui.Camp<CautaEntitate>(f, "ceCreditor");
                // b is added twice; the expected result holds it once, so a duplicate add is
                // ignored.
                foreach (Persoana p in new[] { b, c, b })
                {
                    ce.SelectedItem = p;
                    Ui.Camp<Button>(f, "btnAdaugaCreditor").PerformClick();
                }
                ListBox lista = Ui.Camp<ListBox>(f, "lbCreditori");
                lista.SelectedItem = a;
                Ui.Camp<Button>(f, "btnEliminaCreditor").PerformClick();
                Ui.Camp<Button>(f, "btnAccepta").PerformClick();
                // Accepting keeps the edited list: a removed and b, c added gives [b, c].
                acceptati = ((CreditoriInitiali)f).Creditori;
            });

            // "Renunță" leaves the list the dialog was given, whatever was removed meanwhile.
            ServiciiWeb.Arata(() => new CreditoriInitiali { Creditori = new List<Persoana> { a, b } }, f =>
            {
                Ui.Camp<ListBox>(f, "lbCreditori").SelectedItem = b;
                Ui.Camp<Button>(f, "btnEliminaCreditor").PerformClick();
                Ui.Camp<Button>(f, "btnRenunta").PerformClick();
                renuntati = ((CreditoriInitiali)f).Creditori;
            });

            Assert.Equal(new[] { b.Id, c.Id }, acceptati.Select(p => p.Id));
            Assert.Equal(new[] { a.Id, b.Id }, renuntati.Select(p => p.Id));
        }

        [Fact]
        public void EditareaAdreseiScrieInapoiAdresaPrimita()
        {
            BazaDeDate.Conecteaza();
            Adresa adresa = new Adresa
            {
                Romania = true, Judet = "Cluj", TipLocalitate = "Mun.", Localitate = "Cluj-Napoca", Artera = "Strada Memorandumului",
                Numar = "28", CodPostal = "400114", Bloc = "", Scara = "", Etaj = "", Apartament = "", TipComuna = "", Comuna = "", Extra = ""
            };
            string[] afisate = null;
            Adresa dupaAcceptare = null, dupaRenuntare = null;
            string text = null, numarDupaRenuntare = null;
            // The address box of the persons' and the preferences' forms opens the editor with its address.
            ServiciiWeb.Arata(() =>
            {
                Form f = new Form();
                // The address box is given the address object itself; the assertions below check
                // that the same object comes back.
                f.Controls.Add(new TextBoxAdresa { Name = "tba", Adresa = adresa, Width = 400 });
                return f;
            }, f =>
            {
                TextBoxAdresa tba = (TextBoxAdresa)f.Controls["tba"];
                // The handler registered here drives the editor when the next click opens it, so
                // it must be set before ClicEditare.
                ServiciiWeb.LaDeschidere<EditeazaAdresa>(e =>
                {
                    afisate = new[] { "cbJudet", "cbTipLocalitate", "cbLocalitate", "cbArtera", "tbNumar", "tbCodPostal" }.Select(n => Ui.Camp<Control>(e, n).Text).ToArray();
                    Ui.Camp<TextBox>(e, "tbNumar").Text = "30A";
                    Ui.Camp<TextBox>(e, "tbBloc").Text = "B2";
                    Ui.Camp<TextBox>(e, "tbApartament").Text = "14";
                    Ui.Camp<TextBox>(e, "tbExtra").Text = "corp B";
                    Ui.Camp<Button>(e, "btnAccepta").PerformClick();
                });
                ClicEditare(tba);
                // Captured right after accepting: the box still holds the same object, now edited
                // in place.
                dupaAcceptare = tba.Adresa;
                // The box's inner text is compared with the address's ToString to show it was
                // refreshed.
                text = Ui.Camp<TextBox>(tba, "tb").Text;

                ServiciiWeb.LaDeschidere<EditeazaAdresa>(e =>
                {
                    Ui.Camp<TextBox>(e, "tbNumar").Text = "99";
                    // The number is changed to "99" and then cancelled, so the address still reads
                    // "30A".
                    Ui.Camp<Button>(e, "btnRenunta").PerformClick();
                });
                ClicEditare(tba);
                dupaRenuntare = tba.Adresa;
                numarDupaRenuntare = tba.Adresa.Numar;
            });

            Assert.Equal(new[] { "Cluj", "Mun.", "Cluj-Napoca", "Strada Memorandumului", "28", "400114" }, afisate);
            Assert.Same(adresa, dupaAcceptare);
            // Number, block, apartment and extra were changed in place on the original object; the
            // other fields stayed as they were.
            Assert.Equal(new[] { "Cluj", "Mun.", "Cluj-Napoca", "Strada Memorandumului", "30A", "B2", "14", "400114", "corp B" },
                new[] { adresa.Judet, adresa.TipLocalitate, adresa.Localitate, adresa.Artera, adresa.Numar, adresa.Bloc, adresa.Apartament, adresa.CodPostal, adresa.Extra });
            Assert.Equal(adresa.ToString(), text);
            Assert.Same(adresa, dupaRenuntare);
            Assert.Equal("30A", numarDupaRenuntare);
        }

        [Fact]
        public void AdresaScrisaInListaPastreazaTipulImplicit()
        {
            BazaDeDate.Conecteaza();
            List<Persoana.EnumTipAdresa> tipuri = null;
            List<Adresa> adrese = null;
            ServiciiWeb.Arata(() =>
            {
                Form f = new Form();
                f.Controls.Add(new ListaAdrese { Name = "la", Width = 500, Height = 100 });
                return f;
            }, f =>
            {
                // The location of the empty row is double-clicked and an address abroad written in the editor.
                ListaAdrese la = (ListaAdrese)f.Controls["la"];
                DataGridView dgv = Ui.Camp<DataGridView>(la, "dgvAdrese");
                ServiciiWeb.LaDeschidere<EditeazaAdresa>(e =>
                {
                    Ui.Camp<CheckBox>(e, "cbRomania").Checked = false;
                    Ui.Camp<TextBox>(e, "tbExtra").Text = "Via Roma 12, 20121 Milano, Italia";
                    Ui.Camp<Button>(e, "btnAccepta").PerformClick();
                });
                // The empty row is the one whose location cell holds an address of zero Length.
                DataGridViewCell locatie = dgv.Rows.Cast<DataGridViewRow>().First(r => (r.Cells["dgvcLocatie"].Value as Adresa)?.Length == 0).Cells["dgvcLocatie"];
                dgv.CurrentCell = locatie;
                // The grid's private double-click handler is called by reflection with the cell's
                // column and row, as a real double-click would.
                typeof(ListaAdrese).GetMethod("dgvAdrese_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(la, new object[] { dgv, new DataGridViewCellEventArgs(locatie.ColumnIndex, locatie.RowIndex) });
                tipuri = la.TipAdrese;
                adrese = la.Adrese;
            });

            // A company's address is its registered office unless the user picks another type.
            Assert.Equal(Persoana.EnumTipAdresa.SediuSocial, tipuri.Single());
            Assert.Equal("Via Roma 12, 20121 Milano, Italia", adrese.Single().Extra);
        }

        /// <summary>The edit button the address box puts inside its text box.</summary>
        static void ClicEditare(TextBoxAdresa tba)
        {
            // Single asserts that the inner text box contains exactly one button.
            Ui.Toate<Button>(Ui.Camp<TextBox>(tba, "tb")).Single().PerformClick();
        }

        [Fact]
        public void EditorulDeAdreseCereJudetulSiGolesteCeNuSePotriveste()
        {
            BazaDeDate.Conecteaza();
            Adresa faraJudet = new Adresa(), bucuresti = new Adresa(), strainatate = null;
            bool faraJudetDeschis = false;
            ServiciiWeb.Arata(() => new EditeazaAdresa(ref faraJudet), e =>
            {
                // A locality without its county is refused: the editor stays open, the address untouched.
                Ui.Camp<ComboBox>(e, "cbLocalitate").Text = "Florești";
                Ui.Camp<TextBox>(e, "tbNumar").Text = "5";
                Ui.Camp<Button>(e, "btnAccepta").PerformClick();
                // Refusal means the window is still visible and did not close with OK.
                faraJudetDeschis = e.Visible && e.DialogResult != DialogResult.OK;
            });
            ServiciiWeb.Arata(() => new EditeazaAdresa(ref bucuresti), e =>
            {
                // Bucharest has sectors, not communes: what was typed there is not kept.
                Ui.Camp<ComboBox>(e, "cbJudet").Text = "Municipiul București";
                Ui.Camp<ComboBox>(e, "cbTipLocalitate").Text = "Mun.";
                Ui.Camp<ComboBox>(e, "cbLocalitate").Text = "Sector 3";
                // A commune typed under Bucharest; the assertions show it and the locality type
                // dropped on accept.
                Ui.Camp<TextBox>(e, "tbComuna").Text = "Pantelimon";
                Ui.Camp<ComboBox>(e, "cbArtera").Text = "Bulevardul Unirii";
                Ui.Camp<TextBox>(e, "tbNumar").Text = "61";
                Ui.Camp<Button>(e, "btnAccepta").PerformClick();
            });
            EditeazaAdresa fereastra = null;
            // The editor is given a null reference, which it replaces with a new address.
            ServiciiWeb.Arata(() => fereastra = new EditeazaAdresa(ref strainatate), e =>
            {
                // An address abroad is written whole in one field; the Romanian fields are dropped.
                Ui.Camp<ComboBox>(e, "cbJudet").Text = "Cluj";
                Ui.Camp<CheckBox>(e, "cbRomania").Checked = false;
                Ui.Camp<TextBox>(e, "tbExtra").Text = "Via Roma 12, 20121 Milano, Italia";
                Ui.Camp<Button>(e, "btnAccepta").PerformClick();
            });

            Adresa sector = new Adresa();
            string[] coduri = null;
            ServiciiWeb.Arata(() => new EditeazaAdresa(ref sector), e =>
            {
                // The postal code follows the locality picked, until the user types one of his own.
                ComboBox judet = Ui.Camp<ComboBox>(e, "cbJudet"), localitate = Ui.Camp<ComboBox>(e, "cbLocalitate");
                TextBox cod = Ui.Camp<TextBox>(e, "tbCodPostal");
                // Items are picked by index, so the postal code is filled in automatically instead
                // of being typed.
                judet.SelectedIndex = judet.Items.IndexOf("Municipiul București");
                localitate.SelectedIndex = localitate.Items.IndexOf("Sectorul 1");
                string primul = cod.Text;
                localitate.SelectedIndex = localitate.Items.IndexOf("Sectorul 2");
                string alDoilea = cod.Text;
                cod.Text = "021234";
                // Switching back to the first sector after typing a code keeps "021234" instead of
                // restoring "010000".
                localitate.SelectedIndex = localitate.Items.IndexOf("Sectorul 1");
                coduri = new[] { primul, alDoilea, cod.Text };
            });

            Assert.Equal(new[] { "010000", "020000", "021234" }, coduri);
            Assert.True(faraJudetDeschis);
            // The refused address keeps its empty locality and number.
            Assert.Equal(new[] { "", "" }, new[] { faraJudet.Localitate, faraJudet.Numar });
            Assert.Equal(new[] { "Municipiul București", "", "Sector 3", "", "", "Bulevardul Unirii", "61" },
                new[] { bucuresti.Judet, bucuresti.TipLocalitate, bucuresti.Localitate, bucuresti.TipComuna, bucuresti.Comuna, bucuresti.Artera, bucuresti.Numar });
            // A null address is given a new one.
            Assert.NotNull(strainatate);
            Assert.False(strainatate.Romania);
            Assert.Equal("", strainatate.Judet);
            Assert.Equal("Via Roma 12, 20121 Milano, Italia", strainatate.Extra);
        }

        [Fact]
        public void DosareleNoiDeFalimentDeLaTribunalSuntUrmariteOSinguraData()
        {
            DateTime azi = DateTime.Today;
            // Builds one case as JSON: registered the given number of days ago, with a hearing 30
            // days ahead, the debtor as first party, and a fixed second party.
            Func<string, string, int, string, string, string> dosar = (numar, institutie, zile, categorie, debitor) => @"{
                ""numar"": """ + numar + @""", ""data"": """ + azi.AddDays(-zile).ToString("yyyy-MM-dd") + @""", ""institutie"": """ + institutie + @""",
                ""categorieCaz"": """ + categorie + @""", ""stadiuProcesual"": ""Fond"", ""obiect"": ""procedura insolvenţei"", ""dataModificare"": ""2026-01-01"",
                ""parti"": [ { ""nume"": """ + debitor + @""", ""calitateParte"": ""Debitor"" }, { ""nume"": ""ANAF DGRFP CLUJ"", ""calitateParte"": ""Creditor"" } ],
                ""sedinte"": [ { ""complet"": ""F3"", ""data"": """ + azi.AddDays(30).ToString("yyyy-MM-dd") + @""", ""ora"": ""09:00"" } ] }";
            // Five cases. Only the two bankruptcy cases from the Cluj court, filed 2 and 5 days
            // ago, are expected to appear. The civil case, the 40-day-old case and the other
            // court's case are filtered out.
            string json = @"{ ""dosare"": [ " + string.Join(", ",
                dosar("801/117/" + azi.Year, "TribunalulCLUJ", 2, "Faliment", "MOBILA NAPOCA SRL"),
                dosar("802/117/" + azi.Year, "TribunalulCLUJ", 5, "Faliment", "TRANS SOMEȘ SRL"),
                dosar("803/117/" + azi.Year, "TribunalulCLUJ", 3, "Civil", "PRETENȚII SRL"),
                dosar("804/117/" + azi.Year, "TribunalulCLUJ", 40, "Faliment", "VECHI SRL"),
                dosar("805/62/" + azi.Year, "TribunalulBRASOV", 1, "Faliment", "BRAȘOV METAL SRL")) + " ] }";
            List<string> dupaPrima = null, dupaEliminare = null, mesaje = null;
            // The web object started with this JSON is disposed when the using block ends, after
            // both downloads.
            using (StandIn web = ServiciiWeb.Porneste(json))
            {
                BazaDeDate.Conecteaza();
                ServiciiWeb.Arata(() =>
                {
                    // The list shows the courts with their address, as the preferences give them.
                    Instanta cluj = new Instanta(117);
                    // The court's address is set only when empty, so an address already stored is
                    // kept.
                    if (cluj.Adresa.Length == 0)
                    {
                        cluj.Adresa.Judet = "Cluj";
                        cluj.Adresa.TipLocalitate = "Mun.";
                        cluj.Adresa.Localitate = "Cluj-Napoca";
                        cluj.Adresa.Artera = "Calea Dorobanților";
                        cluj.Adresa.Numar = "2-4";
                        cluj.Update();
                    }
                    return new DosareNoi();
                }, f =>
                {
                    ComboBox tribunal = Ui.Camp<ComboBox>(f, "cbInstantaPortal");
                    // Single fails unless exactly one court in the list has this name.
                    tribunal.SelectedItem = tribunal.Items.Cast<Instanta>().Single(i => i.Denumire == "Tribunalul Cluj");
                    Button descarca = Ui.Camp<Button>(f, "btnDescarca");
                    DataGridView grila = Ui.Camp<DataGridView>(f, "dgvDosare");
                    descarca.PerformClick();
                    // The first download adds two cases and raises the first message, answered
                    // with "OK".
                    dupaPrima = Dosare(grila);

                    // A case no longer followed stays so: the next download does not bring it back.
                    grila.ClearSelection();
                    grila.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgvcNrDosar"].Value == "802/117/" + azi.Year).Selected = true;
                    // Removal asks for confirmation, answered with "Yes"; the next download finds
                    // nothing new and gives the third message.
                    Ui.Camp<Button>(f, "btnElimina").PerformClick();
                    descarca.PerformClick();
                    dupaEliminare = Dosare(grila);
                    mesaje = Ui.Mesaje.ToList();
                }, null, "OK", "Yes", "OK");
            }

            // The hearing date from the JSON, in the dd.MM.yyyy form the grid shows.
            string termen = azi.AddDays(30).ToString("dd.MM.yyyy");
            Assert.Equal(new[]
            {
                "801/117/" + azi.Year + " Tribunalul Cluj " + azi.AddDays(-2).ToString("dd.MM.yyyy") + " " + termen + " MOBILA NAPOCA SRL",
                "802/117/" + azi.Year + " Tribunalul Cluj " + azi.AddDays(-5).ToString("dd.MM.yyyy") + " " + termen + " TRANS SOMEȘ SRL"
            }, dupaPrima);
            // Only the case not removed is still listed after the second download.
            Assert.Equal(new[] { dupaPrima[0] }, dupaEliminare);
            Assert.Equal(3, mesaje.Count);
            Assert.Contains("Au fost adăugate 2 dosare noi.", mesaje[0]);
            Assert.Contains("nu vor mai fi urmărite", mesaje[1]);
            Assert.Contains("Nu au fost găsite dosare noi.", mesaje[2]);
        }

        /// <summary>The followed cases of this test's numbers, as the list shows them.</summary>
        static List<string> Dosare(DataGridView grila)
        {
            // Only this test's case numbers are kept (courts 117 and 62). The five columns are
            // joined with spaces, and the strings are sorted so the comparison does not depend on
            // grid order.
            return grila.Rows.Cast<DataGridViewRow>()
                .Where(r => ((string)r.Cells["dgvcNrDosar"].Value).Contains("/117/") || ((string)r.Cells["dgvcNrDosar"].Value).Contains("/62/"))
                .Select(r => string.Join(" ", new[] { "dgvcNrDosar", "dgvcInstanta", "dgvcDataInregistrare", "dgvcTermen", "dgvcDebitor" }.Select(c => r.Cells[c].Value)))
                .OrderBy(s => s).ToList();
        }
    }
}
