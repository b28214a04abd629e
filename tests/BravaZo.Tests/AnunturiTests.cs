/*
 * Drives the documents of the "Diverse" menu and checks both the text each form generates and what
 * it saves back to the case. The documents are the newspaper order, the valuation and
 * reorganisation announcements, and the movable and immovable sale notices. Each test opens a case
 * of a given procedure and law, seeds any data it needs, shows the form, sets controls by their
 * field names, clicks accept and asserts on the returned text. The sale tests seed assets through
 * BunMobil and BunImobil and open the case a second time before building the form. They tick grid
 * rows through Bifeaza, which calls the form's own private cell-click handler as a click would.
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
    /// The documents of the "Diverse" menu (jobs 67-70): the newspaper order, the announcements of
    /// the valuation report and of the reorganisation plan, the sale notices. Each form is shown as
    /// its menu handler shows it, filled and accepted through its "Acceptă" button.
    /// </summary>
    public class AnunturiTests
    {
        /// <summary>
        /// Asset names used to seed, to find grid rows and to check the text. Bifeaza and the
        /// seeding helpers match them exactly, so each must name exactly one asset of the case.
        /// </summary>
        const string Strung = "Strung CNC Haas", Motostivuitor = "Motostivuitor Linde", Compresor = "Compresor Atlas Copco";
        const string Depozit = "depozit 1.200 mp", Hala = "hală de producție 650 mp";

        [Fact]
        public void ComandaFermaNumesteCotidianulSiPeCelFacturatSiPastreazaCotidianul()
        {
            // Kept so the invoice line can be compared with the debtor's own DocxIdentificator
            // rather than a fixed string.
            DosarPractician d = Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            Ui.Run(() => Entitati.Preferinte.Initialize());
            string text = DateDosar.DinFormular(() => new ComandaFerma(), f =>
            {
                Ui.Camp<TextBox>(f, "textBoxNumeCotidian").Text = "Adevărul";
                // Billing to the debtor is what yields the "facturii emise pe numele debitorului"
                // line asserted below.
                Ui.Camp<RadioButton>(f, "radioButtonDebitor").Checked = true;
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Assert.Contains("Către: cotidianul Adevărul", text);
            Assert.Contains("pentru publicarea notificării privind deschiderea procedurii falimentului", text);
            Assert.Contains("în temeiul art. 146 din Legea nr. 85/2014, vă transmite prezenta comandă fermă pentru publicarea în cotidianul Adevărul", text);
            // The debtor identifier comes from the case entity, so the assertion holds whatever
            // identifier the case was opened with.
            Assert.Contains("în baza facturii emise pe numele debitorului ALFA CONSTRUCT SRL, " + d.Debitor.DocxIdentificator + ".", text);
            Assert.Contains("Textul notificării:", text);
            // The notice lists only the deadlines the case has, and this one has none yet.
            Assert.DoesNotContain("01.01.1970", text);

            // The newspaper is kept in setari and offered the next time; under Law 85/2006 the
            // general insolvency order is invoiced to the practitioner, the judicial administrator.
            // The creditors' meeting at the court names the court.
            Dosar.Deschide(EnumTipProcedura.GeneralaDeInsolventa, EnumLege.L852006);
            // A meeting at the court seat is what makes the notice name the court in the last
            // assertion.
            DateDosar.Termen(Termen.EnumTipTermen.AdunareInitialaCreditori, new DateTime(2027, 1, 20, 10, 0, 0), "sediul tribunalului");
            // Filled inside the form callback and asserted only after generation returns, because
            // the form's values must be read before accept closes it.
            string cotidian = null, practician = null;
            // Here the form is built and shown inside the generation call, so its prefilled
            // newspaper and the practitioner label can be read before it is accepted.
            string text85 = DateDosar.Genereaza(() =>
            {
                // Preferences are initialised again inside this run, after the first form accepted
                // the newspaper name, so the value the form offers reflects what was kept.
                Entitati.Preferinte.Initialize();
                Ui.Arata(new ComandaFerma(), f =>
                {
                    cotidian = Ui.Camp<TextBox>(f, "textBoxNumeCotidian").Text;
                    // The label of this radio button follows the procedure and law: under Law
                    // 85/2006 for general insolvency it reads "administratorului judiciar".
                    practician = Ui.Camp<RadioButton>(f, "radioButtonLichidator").Text;
                    Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
                    // Accept may already have disposed the form, and Close on a disposed form
                    // throws ObjectDisposedException, so it is only closed if still alive.
                    if (!f.IsDisposed) f.Close();
                });
            });
            Assert.Equal("Adevărul", cotidian);
            Assert.Equal("administratorului judiciar", practician);
            Assert.Contains("pentru publicarea notificării privind deschiderea procedurii insolvenței", text85);
            Assert.Contains("în temeiul art. 61 din Legea nr. 85/2006", text85);
            // Under this law and procedure the invoice goes to the practitioner company (Societate
            // name and CIF), not to the debtor.
            Assert.Contains("în baza facturii emise pe numele " + Societate.Denumire + ", CIF " + Societate.CIF, text85);
            Assert.Contains("la sediul tribunalului București cu ordinea de zi", text85);
        }

        [Fact]
        public void AnuntulRaportuluiDeEvaluareNumesteEvaluatorulDataSiBunurile()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            // Records whether the form stayed visible after an accept with nothing filled in.
            bool ramasDeschis = false;
            string text = DateDosar.DinFormular(() => new AnuntDepunereRaportEvaluare(), f =>
            {
                Button accepta = Ui.Camp<Button>(f, "buttonAccepta");
                // This first accept has no evaluator, so the form must refuse it, stay open and
                // raise the error message asserted below.
                accepta.PerformClick();
                ramasDeschis = f.Visible;
                Ui.Camp<DateTimePicker>(f, "dtpDataDepunere").Value = new DateTime(2027, 5, 3);
                Ui.Camp<TextBox>(f, "textBoxEvaluator").Text = "EVAL CONSULT SRL";
                // Index 2 is the option that produces "bunurilor imobile" in the generated
                // sentence.
                Ui.Camp<ComboBox>(f, "comboBoxBunuri").SelectedIndex = 2;
                // The same button is clicked a second time with every field filled; only this
                // accept produces the text.
                accepta.PerformClick();
            });
            Assert.True(ramasDeschis, "fără evaluator formularul trebuia să rămână deschis");
            // The error message comes from the first, incomplete accept.
            Assert.Contains("Atenție!: Există erori în datele introduse.", Ui.Mesaje);
            Assert.Contains("privind depunerea raportului de evaluare", text);
            Assert.Contains("în temeiul art. 61 din Legea nr. 85/2014, anunță depunerea la dosarul cauzei, în data de 03.05.2027, a raportului de evaluare a bunurilor imobile " +
                "aparținând debitorului, întocmit de evaluatorul autorizat EVAL CONSULT SRL.", text);
            Assert.Contains("în calitate de lichidator judiciar al debitorului ALFA CONSTRUCT SRL", text);
        }

        [Fact]
        public void AnuntulPlanuluiDeReorganizareNumesteCreditorulDurataSiAdunarea()
        {
            // Claims are added before the case is opened, so the creditor list of the form already
            // contains CreanteDosar.Banca.
            Ui.Run(() => CreanteDosar.Adauga());
            Dosar.Deschide(EnumTipProcedura.GeneralaDeInsolventa, EnumLege.L852014);
            string text = DateDosar.DinFormular(() => new AnuntDepunerePlanReorganizare(), f =>
            {
                // Choosing a creditor as proposer enables picking which creditor in clbCreditori;
                // the item is found by equality with CreanteDosar.Banca.
                Ui.Camp<RadioButton>(f, "rbCreditor").Checked = true;
                CheckedListBox creditori = Ui.Camp<CheckedListBox>(f, "clbCreditori");
                // IndexOf returns -1 when the bank is not listed, and SetItemChecked then throws
                // ArgumentOutOfRangeException.
                creditori.SetItemChecked(creditori.Items.IndexOf(CreanteDosar.Banca), true);
                // rb3ani gives the "3 ani" duration; rbLd places the meeting at the debtor's seat,
                // as the third assertion expects.
                Ui.Camp<RadioButton>(f, "rb3ani").Checked = true;
                Ui.Camp<RadioButton>(f, "rbLd").Checked = true;
                Ui.Camp<DateTimePicker>(f, "dtpDataAC").Value = new DateTime(2027, 6, 21, 11, 0, 0);
                Ui.Camp<Button>(f, "btnAccepta").PerformClick();
            });
            Assert.Contains("în temeiul art. 138 din Legea nr. 85/2014, anunță că creditorul " + CreanteDosar.Banca + " a depus la dosarul cauzei planul de reorganizare", text);
            Assert.Contains("care prevede reorganizarea activității debitorului în următorii 3 ani.", text);
            Assert.Contains("Adunarea creditorilor pentru dezbaterea și votarea planului de reorganizare va avea loc în data de 21.06.2027, ora 11:00, la sediul debitorului", text);
            Assert.Contains("votarea planului de reorganizare propus de creditorul " + CreanteDosar.Banca + ".", text);
        }

        [Fact]
        public void PublicatiaDeVanzareABunurilorMobileListeazaBunurileAleseCuPreturileSiAdaugaLicitatia()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            Ui.Run(() =>
            {
                // One unit, total price 45.000 and an approved 75% with an approval date. The
                // notice line becomes "45.000 lei, reprezentând 75% din valoarea de evaluare" and
                // the sale rules cite that approval date.
                BunMobil(Strung, 1, "45.000", "", 75, new DateTime(2027, 6, 1));
                // Two units with both a total and a unit price. The line reads "- 2 buc., preț de
                // pornire 30.000 lei, respectiv 15.000 lei/buc."
                BunMobil(Motostivuitor, 2, "30.000", "15.000", 0, new DateTime(1970, 1, 1));
                // Neither a total nor a unit price, so ticking it triggers the starting-price
                // message.
                BunMobil(Compresor, 1, "", "", 0, new DateTime(1970, 1, 1));
            });
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            DateTime licitatie = new DateTime(2027, 7, 8, 10, 30, 0);
            string text = DateDosar.DinFormular(() => new PublicatieDeVanzareBunuriMobile(DateDosar.Fereastra()), f =>
            {
                // This Camp is the local reflection helper, which also finds controls declared on
                // a base form.
                Camp<DateTimePicker>(f, "dtpDataL").Value = licitatie;
                Camp<TextBox>(f, "textBoxGarantie").Text = "10";
                Camp<TextBox>(f, "textBoxTaxa").Text = "200";
                Button accepta = Camp<Button>(f, "buttonAccepta");
                // An asset without a starting price stops the notice.
                Bifeaza(f, "dgvBunuri", "dgvBunuri_CellClick", Compresor);
                accepta.PerformClick();
                // Clicking the same row again unticks it, which is why the compressor is absent
                // from the accepted text and from the term's details.
                Bifeaza(f, "dgvBunuri", "dgvBunuri_CellClick", Compresor);
                Bifeaza(f, "dgvBunuri", "dgvBunuri_CellClick", Motostivuitor);
                Bifeaza(f, "dgvBunuri", "dgvBunuri_CellClick", Strung);
                accepta.PerformClick();
            });
            Assert.Contains(Ui.Mesaje, m => m.Contains("nu a fost stabilit prețul de pornire"));
            Assert.Contains("PUBLICAȚIE DE VÂNZARE", text);
            Assert.Contains("anunță vânzarea prin licitație publică, în data de 08.07.2027, ora 10:30, la sediul lichidatorului judiciar " + Societate.Denumire, text);
            Assert.Contains(Strung + ", preț de pornire 45.000 lei, reprezentând 75% din valoarea de evaluare;", text);
            Assert.Contains(Motostivuitor + " - 2 buc., preț de pornire 30.000 lei, respectiv 15.000 lei/buc.;", text);
            Assert.DoesNotContain(Compresor, text);
            // Ticking an asset takes the creditors' meeting from its price approval.
            Assert.Contains("regulamentului de vânzare aprobat de adunarea creditorilor din data de 01.06.2027", text);
            // Garantie 10 becomes "10% din prețul de pornire" and Taxa 200 becomes "200 lei".
            Assert.Contains("garanției de participare, în cuantum de 10% din prețul de pornire; dovada achitării taxei de participare, în cuantum de 200 lei", text);

            // Accepting also stores an auction term at the chosen time. Single requires exactly
            // one such term, and its details list only the ticked assets.
            Termen termen = Dosar.Deschide().DosarInstanta.Termene.Single(t => t.Tip == Termen.EnumTipTermen.Licitatie && t.DataOraMinut == licitatie);
            Assert.Equal("sediul lichidatorului judiciar", termen.Locatie);
            Assert.Contains(Strung, termen.Detalii);
            Assert.Contains(Motostivuitor, termen.Detalii);
            Assert.DoesNotContain(Compresor, termen.Detalii);
        }

        [Fact]
        public void PublicatiaDeVanzareNCPCPornesteDeLaProcentulTermenuluiSiActualizeazaPretulBunului()
        {
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            Ui.Run(() =>
            {
                // A valuation of 0 counts as no valuation, so the hall cannot get a starting
                // price.
                BunImobil(Hala, 0);
                BunImobil(Depozit, 200000);
            });
            Dosar.Deschide(EnumTipProcedura.GeneralaDeFaliment, EnumLege.L852014);
            DateTime licitatie = new DateTime(2027, 8, 10, 12, 0, 0);
            string text = DateDosar.DinFormular(() => new PublicatieDeVanzareBunuriImobileNCPC(DateDosar.Fereastra()), f =>
            {
                Ui.Camp<DateTimePicker>(f, "dtpDataL").Value = licitatie;
                Ui.Camp<TextBox>(f, "textBoxGarantie").Text = "10";
                Ui.Camp<TextBox>(f, "textBoxTaxa").Text = "500";
                // Index 1 is the 75% term. For a valuation of 200000 the starting price is 200000
                // × 75% = 150000, and the floor is 30% of 150000 = 60000.
                Ui.Camp<ComboBox>(f, "cbTermen").SelectedIndex = 1;
                Button accepta = Ui.Camp<Button>(f, "buttonAccepta");
                // An asset without a valuation has no starting price.
                Bifeaza(f, "dgvBunuri", "dataGridViewBunuri_CellClick", Hala);
                accepta.PerformClick();
                // Only after the depot is ticked does the second accept produce text, and the hall
                // never appears in it.
                Bifeaza(f, "dgvBunuri", "dataGridViewBunuri_CellClick", Depozit);
                accepta.PerformClick();
            });
            Assert.Contains(Ui.Mesaje, m => m.Contains("nu a fost stabilită o valoare de evaluare"));
            Assert.Contains("cu aplicarea dispozițiilor Codului de procedură civilă privind vânzarea la licitație publică a bunurilor imobile", text);
            Assert.Contains("în data de 10.08.2027, ora 12:00, la " + Societate.Denumire, text);
            // Expected amounts go through ToRomanianNumber, so they match the number format the
            // document uses.
            Assert.Contains("Bun imobil situat în Ploiești, Str. Depozitelor nr. 3, compus din " + Depozit + ", valoare de evaluare " + 200000m.ToRomanianNumber() + " lei. " +
                "Licitația va porni de la prețul de " + 150000m.ToRomanianNumber() + " lei reprezentând 75% din valoarea de evaluare", text);
            Assert.Contains("dar nu mai puțin de " + 60000m.ToRomanianNumber() + " lei reprezentând 30% din prețul de pornire al primei licitații", text);
            Assert.DoesNotContain(Hala, text);

            // The case is read again to see what accept wrote back to the depot asset.
            DosarPractician d = Dosar.Deschide();
            BunImobil bun = d.BunuriImobile.Single(b => b.Descriere == Depozit);
            // The computed starting price is saved as its formatted string, and the percentage as
            // the decimal 75.
            Assert.Equal(150000m.ToRomanianNumber(), bun.PretPornireLei);
            Assert.Equal(75m, bun.PretPornireProcent);
            Assert.Contains(d.DosarInstanta.Termene, t => t.Tip == Termen.EnumTipTermen.Licitatie && t.DataOraMinut == licitatie && t.Detalii.Contains(Depozit));
        }

        /// <summary>The control field nume of the form, also when a base form declares it.</summary>
        static T Camp<T>(Form f, string nume) where T : class
        {
            // Walks from the runtime type up through each base type with DeclaredOnly, because
            // GetField on a derived type does not return private fields declared by a base class.
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo camp = t.GetField(nume, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (camp != null)
                    return camp.GetValue(f) as T;
            }
            // Returns null when no type in the chain declares the field; "as T" also yields null
            // when the field holds another type.
            return null;
        }

        /// <summary>Clicks the row of the grid whose asset is named nume, as the user ticks it.</summary>
        static void Bifeaza(Form f, string grid, string handler, string nume)
        {
            DataGridView dgv = Camp<DataGridView>(f, grid);
            // Finds the one row where any cell holds a BunMobil with that Denumire or a BunImobil
            // with that Descriere. Single throws if no row or more than one row matches.
            int rand = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>()
                .Any(c => (c.Value as BunMobil)?.Denumire == nume || (c.Value as BunImobil)?.Descriere == nume)).Index;
            MethodInfo clic = null;
            // The handler is private, so it is looked up type by type up the base chain, in the
            // same way as Camp.
            for (Type t = f.GetType(); clic == null; t = t.BaseType)
                clic = t.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            // Invokes the handler with the grid as sender and a click on column 1 of the found
            // row.
            clic.Invoke(f, new object[] { dgv, new DataGridViewCellEventArgs(1, rand) });
        }

        /// <summary>A movable asset of the open case, saved as the asset list saves it (once).</summary>
        static void BunMobil(string denumire, decimal unitati, string pretTotal, string pretUnitate, decimal procent, DateTime aprobare)
        {
            // Seeds into whatever case is currently open, so the caller opens the case first.
            DosarPractician d = Globals.DosarPracticianCurent;
            // Skipping a name already present makes repeated runs against the shared database add
            // each asset only once.
            if (d.BunuriMobile.Any(b => b.Denumire == denumire))
                return;
            BravaZo.Entitati.BunMobil bun = new BravaZo.Entitati.BunMobil();
            bun.DosarPracticianId = d.Id;
            bun.Denumire = denumire;
            bun.NumarUnitati = unitati;
            // The unit type is fixed, which is why the two-unit line ends in "buc."
            bun.TipUnitati = "buc.";
            bun.PretPornireTotalLei = pretTotal;
            bun.PretPornireUnitateLei = pretUnitate;
            bun.PretPornireProcent = procent;
            bun.DataAprobarePret = aprobare;
            // Update persists the asset under the case id set above.
            bun.Update();
        }

        /// <summary>An immovable asset of the open case with its valuation, saved as the asset list saves it (once).</summary>
        static void BunImobil(string descriere, decimal evaluare)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            // Same once-per-name guard as for movable assets.
            if (d.BunuriImobile.Any(b => b.Descriere == descriere))
                return;
            BravaZo.Entitati.BunImobil bun = new BravaZo.Entitati.BunImobil();
            bun.DosarPracticianId = d.Id;
            // Every seeded immovable gets the same address, which the NCPC notice then cites.
            bun.Adresa = "Ploiești, Str. Depozitelor nr. 3";
            bun.Descriere = descriere;
            // Zero is passed for an asset that must have no valuation.
            bun.EvaluareLei = evaluare;
            bun.Update();
        }
    }
}
