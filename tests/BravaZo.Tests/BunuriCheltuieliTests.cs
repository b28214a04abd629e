/*
 * Tests the procedure expenses form, the movable and immovable asset lists with their add and
 * price-reduction dialogs, the one-time unit update and the payment-request list. The forms are
 * driven as a user would drive them, and the results are checked in the grid, in the database and
 * in the exported Word file. Utilizator picks search suggestions, seeds persons once per database
 * and validates exports against the Open XML schema. It also shows forms so that any failure
 * inside a callback closes the form and is rethrown afterwards. Its static eroare is reset and
 * read by Arata, so dialog handlers registered with LaDeschidere report only failures that happen
 * during an Arata call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BravaZo.CustomControls;
using BravaZo.Entitati;
using BravaZo.Extensions;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using Xunit;

namespace BravaZo.Tests
{
    /// <summary>
    /// What a user does in the forms beside the one a test drives: picks an entity from a search
    /// box's suggestions, answers a dialog the form opens itself. The persons the forms pick are
    /// saved through the entity's own Update.
    /// </summary>
    static class Utilizator
    {
        /// <summary>
        /// Types text in the search box and takes the suggestion shown as text, as a click on it
        /// does (Mono's list cannot select an item of the unpainted popup, so the pick is set on
        /// the control and its EntitateSelectata raised).
        /// </summary>
        public static void Alege(CautaEntitate ce, string text)
        {
            // Flags for the control's private members, used for both the popup method and the
            // event field.
            System.Reflection.BindingFlags privat = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // Suggestions are read right after the text is set, so the list is expected to be
            // filled by the text change itself.
            Ui.Camp<TextBox>(ce, "tbDenumire").Text = text;
            List<object> oferite = Ui.Camp<ListBox>(ce, "lbSugestii").Items.Cast<object>().ToList();
            // Takes the first suggestion whose text starts with the typed text, so the typed name
            // must be a prefix of how the entity displays itself.
            object ales = oferite.FirstOrDefault(o => o.ToString().StartsWith(text));
            Assert.True(ales != null, "No suggestion for " + text + " among: " + string.Join(" | ", oferite));
            // Selection, popup close and event are done in the same order as a click on a
            // suggestion.
            ce.SelectedItem = ales;
            typeof(CautaEntitate).GetMethod("ClosePopup", privat).Invoke(ce, null);
            ((CautaEntitate.EntitateSelectataHandler)typeof(CautaEntitate).GetField("EntitateSelectata", privat).GetValue(ce))?.Invoke();
        }

        /// <summary>
        /// Holds the first failure of the current Arata call; later failures do not overwrite it
        /// because of "??".
        /// </summary>
        static Exception eroare;

        /// <summary>
        /// Ui.Arata that closes the form when faCeva is done or fails (a failure inside the
        /// message loop would otherwise stop at Mono's exception window) and then rethrows it.
        /// </summary>
        public static void Arata(Form form, Action<Form> faCeva)
        {
            // Cleared first so a failure left over from an earlier call is not rethrown here.
            eroare = null;
            Ui.Arata(form, f => Incearca(f, () => faCeva(f)));
            // The original exception is folded into the new message text together with every
            // message shown, so the test output shows both.
            if (eroare != null)
                throw new Exception(eroare + "\nMessages: " + string.Join(" | ", Ui.Mesaje));
        }

        /// <summary>Runs faCeva on the next dialog of type T once the form opens it.</summary>
        public static void LaDeschidere<T>(Action<T> faCeva) where T : Form
        {
            // Dialog failures go into the same field, so they surface when the enclosing Arata
            // returns.
            Ui.LaDeschidere(faCeva, e => eroare = eroare ?? e);
        }

        static void Incearca(Form f, Action faCeva)
        {
            // The form is closed even when the action threw, so the call always returns; a form
            // already disposed by its own accept is left alone.
            try { faCeva(); }
            catch (Exception e) { eroare = eroare ?? e; }
            if (!f.IsDisposed)
                f.Close();
        }

        /// <summary>A person with one address of the given type, saved once a run.</summary>
        public static Persoana Persoana(string denumire, string identificator, Adresa adresa, Persoana.EnumTipAdresa tip = Entitati.Persoana.EnumTipAdresa.SediuSocial)
        {
            // The search result is narrowed to an exact name match, so a person saved in an
            // earlier run is reused instead of duplicated.
            Persoana gasita = Entitati.Persoana.CautaPersoana(denumire).FirstOrDefault(p => p.Denumire == denumire);
            if (gasita != null)
                return gasita;
            // A 13-character identifier is treated as a natural person's CNP; any other length,
            // such as the six-digit "427410", is a company CUI.
            bool fizica = identificator.Length == 13;
            Persoana persoana = new Persoana(null, null);
            persoana.TipPersoana = fizica ? Entitati.Persoana.EnumTipPersoana.PersoanaFizica : Entitati.Persoana.EnumTipPersoana.PersoanaJuridica;
            persoana.Denumire = denumire;
            persoana.TipIdentificator = fizica ? Entitati.Persoana.EnumTipIdentificator.CNP : Entitati.Persoana.EnumTipIdentificator.CUI;
            persoana.Identificator = identificator;
            // The address and its type are added together to keep the two lists aligned by index.
            if (adresa != null)
            {
                persoana.Adresa.Add(adresa);
                persoana.TipAdresa.Add(tip);
            }
            persoana.Update();
            return persoana;
        }

        /// <summary>Saves the companies (name, CUI, name, CUI ...) without addresses; a database error fails the test.</summary>
        public static void Persoane(params string[] denumiriSiCUI)
        {
            Ui.Run(() =>
            {
                // Names and CUIs are read in pairs; an odd count makes the last step index past
                // the end and throw IndexOutOfRangeException.
                for (int i = 0; i < denumiriSiCUI.Length; i += 2)
                    Persoana(denumiriSiCUI[i], denumiriSiCUI[i + 1], null);
            });
            // Any message shown while saving fails the test here.
            Assert.Empty(Ui.Mesaje);
        }

        public static Adresa Adresa(string judet, string tipLocalitate, string localitate, string artera, string numar, string codPostal)
        {
            return new Adresa(null, null) { Judet = judet, TipLocalitate = tipLocalitate, Localitate = localitate, Artera = artera, Numar = numar, CodPostal = codPostal };
        }

        /// <summary>The schema errors Word would stop at when opening the document.</summary>
        public static string EroriSchema(string fisier)
        {
            // Opened read-only; each error becomes "XPath: description" on its own line, so a
            // valid file gives an empty string.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(fisier, false))
                return string.Join("\n", new OpenXmlValidator().Validate(doc).Select(e => e.Path.XPath + ": " + e.Description));
        }
    }

    public class BunuriCheltuieliTests
    {
        [Fact]
        public void CheltuialaAdaugataSeSalveazaSiSeNumaraInTotaluri()
        {
            DosarPractician dosar = Dosar.Deschide();
            // The suppliers are saved first so the supplier search box can offer them.
            Utilizator.Persoane("COMPANIA NAȚIONALĂ POȘTA ROMÂNĂ SA", "427410", "REGIA AUTONOMĂ MONITORUL OFICIAL", "427282");
            string total = null;
            int randuri = 0;

            // The "OK" answers the error message raised by the first, supplier-less accept.
            Ui.Run(() => Utilizator.Arata(new CheltuieliDeProcedura(), f =>
            {
                // Without a supplier nothing is saved.
                Ui.Camp<TextBox>(f, "tbSuma").Text = "100";
                Ui.Camp<Button>(f, "btnAcceptaAM").PerformClick();
                // The row count is taken after the refused accept, so later counts are relative to
                // whatever the shared case already held.
                randuri = Ui.Camp<DataGridView>(f, "dgvCheltuieli").Rows.Count;

                // The amount uses a comma decimal, as typed in the form.
                Adauga(f, "COMPANIA NAȚIONALĂ POȘTA ROMÂNĂ SA", "FCT-0457", "taxe poștale notificări creditori", "1234,50", false);
                Adauga(f, "REGIA AUTONOMĂ MONITORUL OFICIAL", "CH-2291", "publicare în BPI", "350", true);

                // The first one modified: its row is rewritten, not added again.
                DataGridView dgv = Ui.Camp<DataGridView>(f, "dgvCheltuieli");
                dgv.ClearSelection();
                // Selecting the row and clicking Modifica loads it, so the next accept rewrites
                // it; the count of two added rows proves no third row appeared.
                Rand(dgv, "FCT-0457").Selected = true;
                Ui.Camp<Button>(f, "btnModifica").PerformClick();
                Ui.Camp<TextBox>(f, "tbSuma").Text = "1300";
                Ui.Camp<Button>(f, "btnAcceptaAM").PerformClick();
                Assert.Equal(randuri + 2, dgv.Rows.Count);
                // The grid shows the sum in the same format that ToRomanianNumber(true) produces.
                Assert.Equal((1300m).ToRomanianNumber(true), Rand(dgv, "FCT-0457").Cells["dgvcSuma"].Value);
                Assert.Equal("da", Rand(dgv, "CH-2291").Cells["dgvcRecuperata"].Value);
                // The label is read while the form is still open, because it closes when the
                // callback ends.
                total = Ui.Camp<Label>(f, "labelTotal").Text;
            }), null, "OK");

            // Single requires that the refused accept was the only message of the whole run.
            Assert.Contains("Există erori în datele introduse.", Ui.Mesaje.Single());
            List<Cheltuiala> cheltuieli = Cheltuiala.GetCheltuieliByDosar(dosar).ToList();
            Assert.Equal(randuri + 2, cheltuieli.Count);
            Cheltuiala posta = cheltuieli.Single(c => c.NrDoc == "FCT-0457");
            Assert.Equal(1300m, posta.Suma);
            Assert.Equal("COMPANIA NAȚIONALĂ POȘTA ROMÂNĂ SA", posta.Furnizor.Denumire);
            Assert.Equal("taxe poștale notificări creditori", posta.Serviciu);
            Assert.Equal("Fondul de lichidare (UNPIR)", posta.PlatitaDin);
            Assert.Equal(new DateTime(2026, 12, 3), posta.DataInregistrare);
            Assert.True(cheltuieli.Single(c => c.NrDoc == "CH-2291").Recuperata);

            // The totals count every expense of the case, the recovered ones apart.
            decimal suma = cheltuieli.Sum(c => c.Suma), recuperat = cheltuieli.Where(c => c.Recuperata).Sum(c => c.Suma);
            Assert.Contains("Total cheltuieli: " + suma.ToRomanianNumber(true) + " lei", total);
            Assert.Contains("  recuperate: " + recuperat.ToRomanianNumber(true) + " lei", total);
            Assert.Contains("nerecuperate: " + (suma - recuperat).ToRomanianNumber(true) + " lei", total);

            // Deleting removes it from the case.
            Ui.Run(() => Utilizator.Arata(new CheltuieliDeProcedura(), f =>
            {
                DataGridView dgv = Ui.Camp<DataGridView>(f, "dgvCheltuieli");
                dgv.ClearSelection();
                Rand(dgv, "CH-2291").Selected = true;
                Ui.Camp<Button>(f, "btnElimina").PerformClick();
            }), null, "Yes");
            Assert.DoesNotContain(Cheltuiala.GetCheltuieliByDosar(dosar), c => c.NrDoc == "CH-2291");
        }

        static void Adauga(Form f, string furnizor, string nrDoc, string serviciu, string suma, bool recuperata)
        {
            // The supplier must be picked first; without it the form refuses to save.
            Utilizator.Alege(Ui.Camp<CautaEntitate>(f, "ceFurnizor"), furnizor);
            Ui.Camp<DateTimePicker>(f, "dtpDataInregistrare").Value = new DateTime(2026, 12, 3);
            Ui.Camp<TextBox>(f, "tbNrDoc").Text = nrDoc;
            Ui.Camp<TextBox>(f, "tbServiciu").Text = serviciu;
            Ui.Camp<TextBox>(f, "tbSuma").Text = suma;
            // Index 0 picks the first payer; the "paid from" box takes free text.
            Ui.Camp<ComboBox>(f, "cbPlatitaDe").SelectedIndex = 0;
            Ui.Camp<ComboBox>(f, "cbPlatitaDin").Text = "Fondul de lichidare (UNPIR)";
            Ui.Camp<CheckBox>(f, "cbRecuperata").Checked = recuperata;
            Ui.Camp<Button>(f, "btnAcceptaAM").PerformClick();
        }

        static DataGridViewRow Rand(DataGridView dgv, string nrDoc)
        {
            // Finds the single row with that document number; Single throws if it is missing or
            // repeated.
            return dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgvcNrDoc"].Value == nrDoc);
        }

        const string Macara = "Macara turn Liebherr 71 K", Schele = "Lot schele metalice de fațadă";

        [Fact]
        public void BunMobilAdaugatEsteListatIarPretulRedusUrmeazaProcentul()
        {
            DosarPractician dosar = Dosar.Deschide();
            // An asset without a valuation: the reduction leaves its price as it is.
            new BunMobil(null, null) { DosarPracticianId = dosar.Id, Denumire = Schele, NumarUnitati = 1, TipUnitati = "lot", PretPornireTotalLei = "500" }.Update();
            // The new file is passed to the run and read back with Dosar.Text after the form has
            // closed.
            string fisier = Dosar.FisierNou();
            Dictionary<string, string[]> inainte = null, dupa = null;

            Ui.Run(() => Utilizator.Arata(new ListaBunuri(), f =>
            {
                Ui.Camp<RadioButton>(f, "rbMobile").Checked = true;
                // The handler is registered before btnAdauga is clicked, because that click opens
                // the dialog.
                Utilizator.LaDeschidere<ListaBunuriAdaugaBM>(d =>
                {
                    Ui.Camp<TextBox>(d, "tbDenumire").Text = Macara;
                    Ui.Camp<TextBox>(d, "tbNumarUnitati").Text = "4";
                    Ui.Camp<ComboBox>(d, "cbTipUnitati").Text = "buc.";
                    // A valuation of 12000 at 100% gives a 12000 total, and 12000 / 4 units gives
                    // 3000 per unit.
                    Ui.Camp<TextBox>(d, "tbEvaluareLei").Text = "12000";
                    Ui.Camp<NumericUpDown>(d, "nudProcent").Value = 100;
                    Ui.Camp<Button>(d, "buttonAccepta").PerformClick();
                });
                Ui.Camp<Button>(f, "btnAdauga").PerformClick();
                DataGridView dgv = Ui.Camp<DataGridView>(f, "dgvBM");
                // Snapshot taken before the reduction to compare with the state after it.
                inainte = Randuri(dgv);

                dgv.ClearSelection();
                // Exactly the two test rows are selected, so the reduction touches no other asset
                // of the shared case.
                foreach (DataGridViewRow r in dgv.Rows)
                    r.Selected = (string)r.Cells["dgvcDescriereBM"].Value == Macara || (string)r.Cells["dgvcDescriereBM"].Value == Schele;
                Utilizator.LaDeschidere<ListaBunuriReducerePret>(d =>
                {
                    // The reduction at 75% gives 12000 × 75% = 9000, and 9000 / 4 = 2250 per unit.
                    // Schele has no valuation, so it keeps 500 lei and one missing-valuation
                    // message is shown.
                    Ui.Camp<NumericUpDown>(d, "nudProcent").Value = 75;
                    Ui.Camp<DateTimePicker>(d, "dtpData").Value = new DateTime(2026, 12, 10);
                    Ui.Camp<Button>(d, "buttonAccepta").PerformClick();
                });
                Ui.Camp<Button>(f, "btnReducerePret").PerformClick();
                dupa = Randuri(dgv);
                // Exported after the reduction, so the document carries the 75% prices.
                Ui.Camp<Button>(f, "btnExportaDoc").PerformClick();
            }), fisier);

            // Saved by the dialog: the price follows the valuation and the percentage, per unit too.
            Assert.Equal(new[] { "4 buc.", "12.000 lei, 3.000 lei/buc.", "100%", "12.000 lei", "" }, inainte[Macara]);
            // The reduction to 75% of the valuation, with its approval date.
            Assert.Equal(new[] { "4 buc.", "9.000 lei, 2.250 lei/buc.", "75%", "12.000 lei", "10.12.2026" }, dupa[Macara]);
            Assert.Equal(new[] { "1 lot", "500 lei", "100%", "", "" }, dupa[Schele]);
            Assert.Contains("nu a fost stabilită o valoare de evaluare", Ui.Mesaje.Single());

            string text = Dosar.Text(fisier);
            Assert.Contains("LISTA BUNURILOR MOBILE", text);
            Assert.Contains("Debitor: ALFA CONSTRUCT SRL", text);
            Assert.Contains("\n" + Macara + "\n4 buc.\n9.000 lei, 2.250 lei/buc.\n75%\n", text);
            Assert.Contains("\n" + Schele + "\n1 lot\n500 lei\n", text);
        }

        /// <summary>Each row of the movables' grid by its name: quantity, price, percentage, valuation, approval date.</summary>
        static Dictionary<string, string[]> Randuri(DataGridView dgv)
        {
            // Limited to the two test rows; ToDictionary needs their names to be unique in the
            // grid.
            return dgv.Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["dgvcDescriereBM"].Value == Macara || (string)r.Cells["dgvcDescriereBM"].Value == Schele)
                .ToDictionary(r => (string)r.Cells["dgvcDescriereBM"].Value,
                r => new[] { "dgvcCantitateBM", "dgvcPretBM", "dgvcProcentBM", "dgvcEvaluareBM", "dgvcDataAprobarePretBM" }.Select(c => (string)r.Cells[c].Value).ToArray());
        }

        [Fact]
        public void ActualizareaUnitatilorSemnaleazaIntrareaNeinterpretata()
        {
            // The one-time update after the unit column changed: an old entry that starts with its
            // unit is flagged, not saved as 1 with no unit.
            BunMobil bun = new BunMobil(null, null) { DosarPracticianId = Dosar.Deschide().Id, Denumire = "Stivuitor Linde H30", NumarUnitati = 1, TipUnitati = "buc. 3", PretPornireTotalLei = "0" };
            System.Drawing.Color culoare = System.Drawing.Color.Empty;
            bool deschis = false;
            try
            {
                Ui.Run(() =>
                {
                    bun.Update();
                    // The column is added in the same run before the form opens; the finally below
                    // removes it whether or not the form failed.
                    Sql("ALTER TABLE bunuri_mobile ADD actualizat BIT");
                    Utilizator.Arata(new ActualizareUnitatiBunuriMobile(), f =>
                    {
                        Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
                        // The row is found by id, and its back colour is read after accept;
                        // OrangeRed marks the entry that was not understood.
                        culoare = Ui.Camp<DataGridView>(f, "dgvBunuri").Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["dgvcId"].Value == Convert.ToInt32(bun.Id)).DefaultCellStyle.BackColor;
                        // The form still being open after accept means the update did not
                        // complete.
                        deschis = !f.IsDisposed;
                    });
                });
            }
            finally
            {
                // The COL_LENGTH check keeps the cleanup from failing when the column was never
                // added.
                Ui.Run(() => Sql("IF COL_LENGTH('dbo.bunuri_mobile', 'actualizat') IS NOT NULL ALTER TABLE bunuri_mobile DROP COLUMN actualizat"));
            }
            Assert.Equal(System.Drawing.Color.OrangeRed, culoare);
            Assert.True(deschis);
            // Reloading by id shows the stored unit text was left unchanged.
            Assert.Equal("buc. 3", new BunMobil(bun.Id).TipUnitati);
        }

        static void Sql(string comanda)
        {
            // Each command opens its own connection on the current connection string and disposes
            // it afterwards.
            using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Globals.connectionString))
            using (System.Data.SqlClient.SqlCommand cmd = c.CreateCommand())
            {
                c.Open();
                cmd.CommandText = comanda;
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void BunImobilAdaugatApareInListaExportata()
        {
            Dosar.Deschide();
            string fisier = Dosar.FisierNou();
            const string teren = "Teren intravilan 1.200 mp, CF 23456 Ploiești";

            Ui.Run(() => Utilizator.Arata(new ListaBunuri(), f =>
            {
                Utilizator.LaDeschidere<ListaBunuriAdaugaBI>(d =>
                {
                    Ui.Camp<TextBox>(d, "tbDescriere").Text = teren;
                    Ui.Camp<TextBox>(d, "tbAdresa").Text = "Ploiești, Str. Depoului nr. 12";
                    Ui.Camp<TextBox>(d, "tbEvaluareLei").Text = "240000";
                    // 80% of 240000 gives the 192000 starting price expected in the export.
                    Ui.Camp<NumericUpDown>(d, "nudProcent").Value = 80;
                    Ui.Camp<Button>(d, "buttonAccepta").PerformClick();
                });
                Ui.Camp<Button>(f, "btnAdauga").PerformClick();
                // Only the rows the filter leaves visible are exported.
                Ui.Camp<TextBox>(f, "tbFiltruText").Text = "depoului";
                Ui.Camp<Button>(f, "btnExportaDoc").PerformClick();
            }), fisier);

            string text = Dosar.Text(fisier);
            Assert.Contains("LISTA BUNURILOR IMOBILE", text);
            // The row starts with the running number 1, and the document also states a count of 1.
            Assert.Contains("\n1\n" + teren + "\nPloiești, Str. Depoului nr. 12\n240.000 lei\n192.000 lei\n80%\n", text);
            Assert.Contains("Număr de bunuri: 1", text);
        }

        [Fact]
        public void ListaCererilorDePlataContineCererileSiTotalul()
        {
            DosarPractician dosar = Dosar.Deschide();
            Utilizator.Persoane("ELECTRICA FURNIZARE SA", "28909028", "APA NOVA BUCUREȘTI SA", "12276949");
            string fisier = Dosar.FisierNou();
            bool platitaAscunsa = false;

            Ui.Run(() => Utilizator.Arata(new CereriDePlata(), f =>
            {
                // A null payment date leaves the request unpaid.
                Cerere(f, "ELECTRICA FURNIZARE SA", new DateTime(2026, 12, 5), "4500,75", "energie electrică noiembrie", null);
                // A paid request with a payment date; it disappears from the grid until paid
                // requests are shown.
                Cerere(f, "APA NOVA BUCUREȘTI SA", new DateTime(2026, 12, 6), "820", "apă și canalizare", new DateTime(2026, 12, 12));
                DataGridView dgv = Ui.Camp<DataGridView>(f, "dgvCereri");
                // A paid request leaves the list until paid ones are asked for.
                platitaAscunsa = !dgv.Rows.Cast<DataGridViewRow>().Any(r => ((string)r.Cells["dgvcCreditor"].Value).StartsWith("APA NOVA"));
                // Showing paid requests before exporting puts both requests in the document.
                Ui.Camp<CheckBox>(f, "cbArataPlatite").Checked = true;
                Ui.Camp<Button>(f, "btnExportaDocx").PerformClick();
            }), fisier);

            Assert.True(platitaAscunsa);
            // Refused requests are left out, so the expected totals are built from the same set as
            // the document's totals.
            List<CerereDePlata> cereri = dosar.CereriDePlata.Where(c => !c.Refuzata).ToList();
            Assert.Contains(cereri, c => c.Creditor.Denumire == "ELECTRICA FURNIZARE SA" && c.Suma == 4500.75m && !c.Platita);
            string text = Dosar.Text(fisier);
            Assert.Contains("LISTA CERERILOR DE PLATĂ", text);
            Assert.Contains("1234/3/2023", text);
            // For an unpaid request the exported row has "nu" in the paid column and an empty
            // payment date.
            Assert.Contains("\nELECTRICA FURNIZARE SA\n4.500,75\n05.12.2026\nenergie electrică noiembrie\nnu\n\nnu\n", text);
            Assert.Contains("\nAPA NOVA BUCUREȘTI SA\n820\n06.12.2026\napă și canalizare\nda\n12.12.2026\nnu\n", text);
            Assert.Contains("Total sume solicitate: " + cereri.Sum(c => c.Suma).ToRomanianNumber(true) + " lei, din care plătite: " +
                            cereri.Where(c => c.Platita).Sum(c => c.Suma).ToRomanianNumber(true) + " lei.", text);
            // The message of the assertion is the list of schema errors itself.
            string erori = Utilizator.EroriSchema(fisier);
            Assert.True(erori.Length == 0, erori);
        }

        static void Cerere(Form f, string creditor, DateTime data, string suma, string detalii, DateTime? platita)
        {
            Utilizator.Alege(Ui.Camp<CautaEntitate>(f, "ceCreditor"), creditor);
            Ui.Camp<DateTimePicker>(f, "dtpDataCerere").Value = data;
            Ui.Camp<TextBox>(f, "tbSuma").Text = suma;
            Ui.Camp<TextBox>(f, "tbDetalii").Text = detalii;
            // The paid box is set from whether a payment date was given.
            Ui.Camp<CheckBox>(f, "cbPlatita").Checked = platita != null;
            if (platita != null)
            {
                DateTimePicker dtp = Ui.Camp<DateTimePicker>(f, "dtpDataPlatii");
                // The picker is checked before its value is set, so the date counts as entered.
                dtp.Checked = true;
                dtp.Value = platita.Value;
            }
            // Each request is saved through the same accept button.
            Ui.Camp<Button>(f, "btnAcceptaAM").PerformClick();
        }
    }
}
