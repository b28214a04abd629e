/*
 * Produces the insolvency reports of the open case through their forms and checks the saved .docx.
 * Formular.Genereaza prepares the data, runs the form, clicks "Acceptă" and returns the file path.
 * Each test then reads the file as paragraphs with Dosar.Text or as table rows with
 * CreanteDosar.Randuri. The case is the one Dosar saves once, so data added in a setup step is
 * guarded by an existence check, and the case is reopened afterwards to load it. Expected amounts
 * are formatted with ToRomanianNumber(true) to match the report, and Z recomputes the Altman index
 * independently of the report code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using Xunit;

namespace BravaZo.Tests
{
    /// <summary>
    /// Runs a document form of the open case the way the menu does: pregatire adds what the
    /// document reads (inside the UI run, so that the entities' error boxes are answered), then
    /// the form is shown, completeaza fills it and "Acceptă" is clicked. Returns the saved file.
    /// </summary>
    static class Formular
    {
        public static string Genereaza(Action pregatire, Func<Form> form, Action<Form> completeaza, params string[] butoane)
        {
            // The first use of the shared database logs in through its own UI run; it happens
            // here, so that its messages do not land among the form's.
            BazaDeDate.Conecteaza();
            // The path is chosen before the run, handed to Ui.Run together with butoane, and
            // returned unchanged for the test to read.
            string fisier = Dosar.FisierNou();
            Ui.Run(() =>
            {
                // pregatire runs inside the same UI run and before form() builds the form, so the
                // form sees the data it set up.
                pregatire?.Invoke();
                // form is a factory so the form is constructed only after pregatire has run.
                Ui.Arata(form(), f =>
                {
                    completeaza(f);
                    // The accept button is found by its caption rather than by field name, so any
                    // document form with a button labelled "Acceptă" works; First throws if there
                    // is none.
                    Ui.Toate<Button>(f).First(b => b.Text == "Acceptă").PerformClick();
                    f.Close();
                });
            }, fisier, butoane);
            return fisier;
        }
    }

    public class RapoarteTests
    {
        /// <summary>A balance sheet as mfinante.ro shows it, the way the user pastes it.</summary>
        const string BilantMfinante = "ACTIVE IMOBILIZATE - TOTAL 250000\n" +
                                      "ACTIVE CIRCULANTE - TOTAL, din care:\n" +
                                      "Stocuri (materii prime, materiale, productie in curs de executie, semifabricate, produse finite, marfuri etc.) 80000\n" +
                                      "Creante 60000\n" +
                                      "Casa si conturi la banci 10000\n" +
                                      "DATORII 520000\n" +
                                      "CAPITALURI - TOTAL, din care: -120000\n" +
                                      "Cifra de afaceri neta 300000\n" +
                                      "VENITURI TOTALE 310000\n" +
                                      "CHELTUIELI TOTALE 420000\n" +
                                      "Profitul sau pierderea brut(a)\n" +
                                      "-Profit 0\n" +
                                      "-Pierdere 110000\n" +
                                      "Profitul sau pierderea net(a) a exercitiului financiar\n" +
                                      "-Profit 0\n" +
                                      "-Pierdere 110000\n";

        /// <summary>
        /// Recomputes the index the art. 97 report prints, from one year's balance sheet. Total
        /// assets are fixed plus current assets. Four terms divide by total assets and one divides
        /// capital by debts, so zero assets or zero debts throw DivideByZeroException. For 2025:
        /// assets 250000 + 150000 = 400000, and the terms are 0.717·0.375 + 0.847·(−0.275) +
        /// 3.107·(−0.275) + 0.420·(−0.2308) + 0.998·0.75 ≈ −0.167. The 2024 figures give about
        /// 2.512.
        /// </summary>
        static string Z(decimal activeImobilizate, decimal activeCirculante, decimal datorii, decimal capitaluri, decimal cifraDeAfaceri, decimal brut, decimal net)
        {
            decimal active = activeImobilizate + activeCirculante;
            // The value is formatted as the report formats it, so the string comparisons below can
            // match it.
            return (0.717M * activeCirculante / active + 0.847M * net / active + 3.107M * brut / active + 0.420M * capitaluri / datorii + 0.998M * cifraDeAfaceri / active).ToRomanianNumber(true);
        }

        [Fact]
        public void RaportulArt59ListeazaActivitatileSiCheltuielileDinPerioada()
        {
            string fisier = Formular.Genereaza(() =>
            {
                Dosar.Deschide();
                // The supplier is saved every time the setup runs; the expenses only need a saved
                // Furnizor to refer to.
                Persoana furnizor = new Persoana(null, null) { TipPersoana = Persoana.EnumTipPersoana.PersoanaJuridica, Denumire = "MONITORUL OFICIAL RA" };
                furnizor.Update();
                // Two expenses, one inside the period chosen below and one before it, so the
                // report must list and total only the first.
                foreach (var c in new[] { Tuple.Create(new DateTime(2027, 2, 10), "Publicare anunț în BPI", 350.5m), Tuple.Create(new DateTime(2026, 12, 5), "Expediere corespondență", 90m) })
                    new Cheltuiala(null, null) { DosarPracticianId = Globals.DosarPracticianCurent.Id, DataInregistrare = c.Item1, NrDoc = "F-" + c.Item1.Month, Furnizor = furnizor,
                                                 Serviciu = c.Item2, Suma = c.Item3, PlatitaDe = "Lichidatorul judiciar", PlatitaDin = "Fonduri proprii" }.Update();
            }, () => new RaportArt21_59(), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dtpPerioadaDe").Value = new DateTime(2027, 2, 1);
                Ui.Camp<DateTimePicker>(f, "dtpPerioadaPana").Value = new DateTime(2027, 2, 28);
                // The empty line between the two activities is not expected in the report: they
                // come out as adjacent paragraphs.
                Ui.Camp<TextBox>(f, "tbActivitati").Text = "Notificarea creditorilor\r\n\r\nInventarierea bunurilor debitorului";
            });
            // Any message box raised during the run would show up in Ui.Mesaje.
            Assert.Empty(Ui.Mesaje);
            string text = Dosar.Text(fisier);
            Assert.Contains("art. 59 alin. (1) din Legea nr. 85/2014", text);
            Assert.Contains("\nNotificarea creditorilor\nInventarierea bunurilor debitorului\n", text);
            Assert.Contains("Publicare anunț în BPI", text);
            Assert.DoesNotContain("Expediere corespondență", text);
            // Only the 350,50 lei expense is counted; the 90 lei one lies outside the period.
            Assert.Contains("Total cheltuieli în perioadă: 350,50 lei", text);
        }

        [Fact]
        public void RaportulArt92PropuneVariantaAleasa()
        {
            // The art. 92 report concerns the observation period, so the case is opened as general
            // insolvency.
            string fisier = Formular.Genereaza(() => Dosar.Deschide(StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa), () => new RaportArt92(), f =>
            {
                // rbObservatie proposes continuing the general procedure, so the text about the
                // simplified procedure must be absent.
                Ui.Camp<RadioButton>(f, "rbObservatie").Checked = true;
                Ui.Camp<TextBox>(f, "tbMotive").Text = "Activitatea curentă este profitabilă";
            });
            string text = Dosar.Text(fisier);
            Assert.Contains("art. 92 din Legea nr. 85/2014", text);
            Assert.Contains("administratorul judiciar propune judecătorului-sindic continuarea perioadei de observație în cadrul procedurii generale", text);
            Assert.Contains("\nActivitatea curentă este profitabilă\n", text);
            Assert.DoesNotContain("procedura simplificată", text);
        }

        [Fact]
        public void RaportulArt97AreBilanturileDebitoruluiSiScorulAltman()
        {
            string fisier = Formular.Genereaza(() =>
            {
                // One balance sheet already stored for the debtor, one pasted in the form.
                Dosar.Deschide();
                // The 2024 sheet is saved only when missing, because the debtor is shared with the
                // other tests of the run.
                if (!Globals.DosarPracticianCurent.Debitor.Bilanturi.Any(b => b.An == 2024))
                    new Bilant(null, null) { PersoanaId = Globals.DosarPracticianCurent.Debitor.Id, An = 2024, ActiveImobilizate = 300000, Stocuri = 120000, Creante = 90000,
                                             CasaSiConturi = 40000, Datorii = 350000, CapitaluriTotal = 200000, CifraDeAfaceriNeta = 900000, VenituriTotale = 910000,
                                             CheltuieliTotale = 865000, ProfitPierdereBrut = 45000, ProfitPierdereNet = 38000 }.Update();
                // Reopened so that the debtor's Bilanturi include the sheet just saved.
                Dosar.Deschide();
            }, () => new RaportArt59_97(), f =>
            {
                Ui.Camp<Button>(f, "btnAdaugaBilant").PerformClick();
                // The year is set before btnProceseazaBilant is clicked, so the pasted sheet is
                // processed for 2025.
                Ui.Camp<NumericUpDown>(f, "nudAn").Value = 2025;
                Ui.Camp<TextBox>(f, "tbBilant").Text = BilantMfinante;
                Ui.Camp<Button>(f, "btnProceseazaBilant").PerformClick();
            });
            string text = Dosar.Text(fisier);
            Assert.Empty(Ui.Mesaje);
            Assert.Contains("art. 97 alin. (1) din Legea nr. 85/2014", text);

            // The balance sheet table has a column per year.
            List<string[]> randuri = CreanteDosar.Randuri(fisier);
            // The header row is the first row holding "2025"; the index of each year in it gives
            // that year's column in the value rows.
            string[] ani = randuri.First(r => r.Contains("2025"));
            int an = Array.IndexOf(ani, "2025");
            // 300.000 is the stored 2024 fixed-asset value, in Romanian number format.
            Assert.Equal("300.000", randuri.First(r => r[0] == "Active imobilizate")[Array.IndexOf(ani, "2024")]);
            Assert.Equal("250.000", randuri.First(r => r[0] == "Active imobilizate")[an]);
            Assert.Equal("80.000", randuri.First(r => r[0] == "Stocuri")[an]);

            string z2024 = Z(300000, 250000, 350000, 200000, 900000, 45000, 38000);
            // The 2025 inputs come from the pasted text: current assets 80000 + 60000 + 10000 =
            // 150000, capital −120000, and the 110000 gross and net losses entered as negative.
            string z2025 = Z(250000, 150000, 520000, -120000, 300000, -110000, -110000);
            Assert.Contains("Exercițiul financiar 2024", text);
            Assert.Contains("Exercițiul financiar 2025", text);
            // Each year's formula line ends with " = " and its value.
            Assert.Contains(" = " + z2024 + "\n", text);
            Assert.Contains(" = " + z2025 + "\n", text);
            // About 2.51 for 2024 falls in the "incertă" band, and about −0.17 for 2025 falls in
            // "precară".
            Assert.Contains("incertă, indicele Z având valoarea " + z2024 + ".", text);
            Assert.Contains("precară, indicele Z având valoarea " + z2025 + ".", text);
        }

        [Fact]
        public void RaportulArt144AreSituatiaFinanciaraDinPerioada()
        {
            // The art. 144 report is about a reorganization plan, so the case is opened in that
            // procedure.
            string fisier = Formular.Genereaza(() => Dosar.Deschide(StadiuDosar.EnumTipProcedura.Reorganizare), () => new RaportArt106_144(), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dtpPerioadaDe").Value = new DateTime(2027, 1, 1);
                Ui.Camp<DateTimePicker>(f, "dtpPerioadaPana").Value = new DateTime(2027, 3, 31);
                Ui.Camp<TextBox>(f, "tbIncasari").Text = "85000";
                // Typed with a decimal comma, as the user enters amounts.
                Ui.Camp<TextBox>(f, "tbPlati").Text = "62000,50";
                Ui.Camp<TextBox>(f, "tbDistribuiri").Text = "30000";
                Ui.Camp<TextBox>(f, "tbStadiu").Text = "Plata tranșei I către creditorii bugetari";
            });
            string text = Dosar.Text(fisier);
            Assert.Contains("art. 144 din Legea nr. 85/2014", text);
            Assert.Contains("în perioada 01.01.2027 – 31.03.2027", text);
            Assert.Contains("încasări: 85.000 lei", text);
            Assert.Contains("plăți: 62.000,50 lei", text);
            Assert.Contains("sume distribuite creditorilor potrivit programului de plăți din plan: 30.000 lei", text);
            // 85000 − 62000,50 = 22999,50, printed as 22.999,50.
            Assert.Contains("diferența dintre încasări și plăți: 22.999,50 lei", text);
            Assert.Contains("\nPlata tranșei I către creditorii bugetari\n", text);
        }

        [Fact]
        public void PlanulDeDistributieArt160ImparteCreantelePeCategorii()
        {
            // Claims are added before the case is opened, so the opened case has them for the
            // distribution plan.
            string fisier = Formular.Genereaza(() => { CreanteDosar.Adauga(); Dosar.Deschide(); }, () => new RaportArt160(), f =>
            {
                Ui.Camp<TextBox>(f, "tbLichidare").Text = "150000";
                Ui.Camp<TextBox>(f, "tbCreante").Text = "20000";
                Ui.Camp<TextBox>(f, "tbCheltuieli").Text = "12000";
                Ui.Camp<TextBox>(f, "tbOnorariu").Text = "8000";
            });
            string text = Dosar.Text(fisier);
            Assert.Empty(Ui.Mesaje);
            // 150000 from liquidation plus 20000 from collected claims gives 170000.
            Assert.Contains("Total fonduri obținute: 170.000 lei", text);
            Assert.Contains("suma de 150.000 lei urmează a fi distribuită creditorilor", text);
            // 170000 less 12000 of expenses and 8000 of fee also gives 150000.
            Assert.Contains("Suma de distribuit: 150.000 lei", text);

            // Each creditor sits under its category's heading, with its share of that category.
            var sub = new Dictionary<string, List<string[]>>();
            // Holds the last heading row seen, so each creditor row is filed under the category
            // above it.
            string categorie = "";
            // Rows with "Nr. crt." are headers and are skipped. One-cell rows are category
            // headings. The other rows are grouped by creditor name (column 1), keeping the
            // heading, the amount (column 2) and the share (column 7), so a creditor with several
            // claims has several entries.
            foreach (string[] r in CreanteDosar.Randuri(fisier).Where(r => r[0] != "Nr. crt."))
                if (r.Length == 1)
                    categorie = r[0];
                else
                {
                    if (!sub.ContainsKey(r[1])) sub[r[1]] = new List<string[]>();
                    sub[r[1]].Add(new[] { categorie, r[2], r[7] });
                }
            // Shares are taken over the claims of both the definitive and the supplementary
            // tables.
            CreantaAcceptata.EnumTabel[] tabele = { CreantaAcceptata.EnumTabel.Definitiv, CreantaAcceptata.EnumTabel.Suplimentar };
            // Each tuple holds the creditor, its expected heading, its amount and the category
            // whose total sets the share.
            foreach (var c in new[] { Tuple.Create(CreanteDosar.Banca, "CREANȚE CU DREPT DE PREFERINȚĂ", 120000m, CreantaAcceptata.EnumCaracteristica.CuDreptDePreferinta),
                                      Tuple.Create(CreanteDosar.Buget, "CREANȚE BUGETARE", 18400m, CreantaAcceptata.EnumCaracteristica.Bugetara),
                                      Tuple.Create(CreanteDosar.Salariat, "CREANȚE SALARIALE", 6500m, CreantaAcceptata.EnumCaracteristica.Salariala),
                                      Tuple.Create(CreanteDosar.Suplimentar, "CREANȚE CHIROGRAFARE", 9900m, CreantaAcceptata.EnumCaracteristica.Chirografara),
                                      Tuple.Create(CreanteDosar.Furnizor, "CREANȚE CHIROGRAFARE", 40000m, CreantaAcceptata.EnumCaracteristica.Chirografara),
                                      Tuple.Create(CreanteDosar.Furnizor, "CREANȚE CHIROGRAFARE", 2500m, CreantaAcceptata.EnumCaracteristica.Chirografara) })
            {
                decimal total = CreanteDosar.TotalCategorie(c.Item4, tabele);
                // The share is rounded to two decimals with halves away from zero. If a category
                // totalled 52400, for example, 40000 · 100 / 52400 = 76.3358 would give 76,34.
                string pondere = Math.Round(c.Item3 * 100 / total, 2, MidpointRounding.AwayFromZero).ToRomanianNumber(true);
                // It passes if any row of that creditor has the heading, the amount and the share
                // together.
                Assert.Contains(sub[c.Item1], r => r[0] == c.Item2 && r[1] == c.Item3.ToRomanianNumber(true) && r[2] == pondere);
            }
            // The preliminary amount of the contested claim is not in the plan.
            Assert.DoesNotContain(sub[CreanteDosar.Furnizor], r => r[1] == "45.100");
            // Word opens only a well-formed plan: a cell's width comes before its margins.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(fisier, false))
                Assert.Empty(new OpenXmlValidator(FileFormatVersions.Office2019).Validate(doc).Select(e => e.Description));
        }

        [Fact]
        public void RaportulArt167AreSumeleSiOnorariileIntroduse()
        {
            string previzualizare = null;
            string fisier = Formular.Genereaza(() => Dosar.Deschide(), () => new RaportArt167(), f =>
            {
                Ui.Camp<TextBox>(f, "textBoxSumaRamasa").Text = "2500";
                Ui.Camp<TextBox>(f, "textBoxS21").Text = "150000";
                Ui.Camp<TextBox>(f, "textBoxS22").Text = "20000";
                Ui.Camp<TextBox>(f, "textBoxS23").Text = "5000";
                Ui.Camp<TextBox>(f, "textBoxS31").Text = "3000";
                Ui.Camp<TextBox>(f, "textBoxS33").Text = "1200";
                Ui.Camp<DateTimePicker>(f, "dtpLdin").Value = new DateTime(2027, 1, 1);
                Ui.Camp<DateTimePicker>(f, "dtpLpana").Value = new DateTime(2027, 7, 1);
                Ui.Camp<TextBox>(f, "textBoxS35A1").Text = "2000";
                Ui.Camp<CheckBox>(f, "checkBoxS35").Checked = true;
                Ui.Camp<TextBox>(f, "textBoxS35B").Text = "5";
                // "Previzualizare" (the system has no Word to hand the .docx to), then the fee for
                // the whole bankruptcy is chosen instead.
                try { Ui.Camp<Button>(f, "btnPreview").PerformClick(); }
                catch (System.ComponentModel.Win32Exception) { }
                // The preview is the newest file in the temp folder that matches the name pattern;
                // Last throws if none was written.
                previzualizare = new System.IO.DirectoryInfo(System.IO.Path.GetTempPath()).GetFiles("Raport art. 167 *.docx").OrderBy(x => x.LastWriteTimeUtc).Last().FullName;
                // Switching to the flat fee after the preview means the saved file and the preview
                // differ in the fee line.
                Ui.Camp<RadioButton>(f, "radioButtonS35B").Checked = true;
                Ui.Camp<TextBox>(f, "textBoxS35A2").Text = "20000";
            });
            // The preview is read here because it holds the monthly and percentage fees; the saved
            // file is checked only at the end.
            string text = Dosar.Text(previzualizare);
            Assert.Empty(Ui.Mesaje);
            // 175.000 is 150000 + 20000 + 5000.
            foreach (string suma in new[] { "150.000", "20.000", "5.000", "175.000", "3.000", "1.200" })
                Assert.Contains(suma + " lei", text);
            // 181 days are 5,9 months of 2000 lei (the firm's tax code has no "RO": no VAT).
            Assert.Contains("onorariu lichidator judiciar aferent perioadei 01.01.2027 - 01.07.2027 (5,9 luni * 2000 lei/lună)11.800 lei", text);
            // 5% of the sums brought in, without the 20.000 lei of s22.
            Assert.Contains("onorariu procentual lichidator judiciar (5% din sumele atrase)7.750 lei", text);
            Assert.Contains("22.550 lei", text);
            // The saved file carries the flat 20000 lei fee typed after the preview.
            Assert.Contains("onorariu lichidator judiciar aferent perioadei 01.01.2027 - 01.07.2027 (20000 lei/faliment)20.000 lei", Dosar.Text(fisier));
        }

        [Fact]
        public void RaportulArt129AsazaTabeleleInProceduraAleasa()
        {
            string fisier = Formular.Genereaza(() => { CreanteDosar.Adauga(); Dosar.Deschide(StadiuDosar.EnumTipProcedura.GeneralaDeFaliment, DosarPractician.EnumLege.L852006); },
                () => new RaportArt12985(), f =>
                {
                    // The two radios place the preliminary table in the general procedure and the
                    // definitive table in bankruptcy.
                    Ui.Camp<RadioButton>(f, "radioButtonTPinPG").Checked = true;
                    Ui.Camp<RadioButton>(f, "radioButtonTDinF").Checked = true;
                    Ui.Camp<TextBox>(f, "textBoxS21").Text = "150000";
                });
            string text = Dosar.Text(fisier);
            Assert.Empty(Ui.Mesaje);
            Assert.Contains("În cadrul procedurii generale de insolvență, administratorul judiciar a întocmit și depus tabelul preliminar al creanțelor", text);
            Assert.Contains("În cadrul procedurii de faliment, lichidatorul judiciar a întocmit și depus tabelul definitiv al creanțelor", text);
            Assert.Contains("150.000 lei", text);
        }

        [Fact]
        public void RaportulArt175CerInchidereaReorganizarii()
        {
            string fisier = Dosar.FisierNou();
            Dosar.Deschide(StadiuDosar.EnumTipProcedura.Reorganizare);
            // This report has no form: the document is built inside Ui.Run, which gets the path to
            // save to.
            Ui.Run(() => new RaportArt175Doc(), fisier);
            string text = Dosar.Text(fisier);
            Assert.Contains("art. 175 din Legea nr. 85/2014", text);
            Assert.Contains("Prin sentința nr. 512/20.11.2026 pronunțată de Tribunalul București", text);
            Assert.Contains("în dosarul nr. 1234/3/2023 a fost confirmat planul de reorganizare a activității debitorului ALFA CONSTRUCT SRL", text);
            Assert.Contains("închiderea procedurii de reorganizare judiciară a debitorului ALFA CONSTRUCT SRL", text);
        }

        [Fact]
        public void RaportulArt117AreBunurileEvaluate()
        {
            string fisier = Formular.Genereaza(() =>
            {
                Dosar.Deschide(StadiuDosar.EnumTipProcedura.GeneralaDeFaliment, DosarPractician.EnumLege.L852006);
                // The excavator is saved only once, because the case is shared by the tests of the
                // run.
                if (!Globals.DosarPracticianCurent.BunuriMobile.Any(b => b.Denumire == "Excavator JCB 3CX"))
                    new BunMobil(null, null) { DosarPracticianId = Globals.DosarPracticianCurent.Id, Denumire = "Excavator JCB 3CX", EvaluareLei = 185000, EvaluareEuro = 37000 }.Update();
                // Reopened so that BunuriMobile includes the saved asset.
                Dosar.Deschide(StadiuDosar.EnumTipProcedura.GeneralaDeFaliment, DosarPractician.EnumLege.L852006);
            }, () => new RaportArt11785(), f => { });
            string text = Dosar.Text(fisier);
            DosarPractician d = Globals.DosarPracticianCurent;
            // The expected total covers every movable and immovable asset of the reopened case,
            // not only the excavator.
            decimal lei = d.BunuriMobile.Sum(b => b.EvaluareLei) + d.BunuriImobile.Sum(b => b.EvaluareLei);
            Assert.Empty(Ui.Mesaje);
            Assert.Contains("art. 116 și art. 117 din Legea nr. 85/2006", text);
            // The asset's row has five cells, with its name, "1 buc.", and its values in lei and
            // in euro.
            Assert.Contains(CreanteDosar.Randuri(fisier), r => r.Length == 5 && r[1] == "Excavator JCB 3CX" && r[2] == "1 buc." && r[3] == "185.000" && r[4] == "37.000");
            Assert.Contains("Valoarea totală de evaluare a bunurilor: " + lei.ToRomanianNumber(true) + " lei", text);
        }
    }
}
