/*
 * Builds the Law 85/2006 article 117 report from the case's registered property. It writes one
 * numbered table for immovable goods and one for movable goods, and either table is replaced by a
 * sentence when its list is empty. Both loops add to shared lei and euro totals, so the closing
 * total line covers both categories and shows 0 when there is no property. The sale-method and
 * distribution text that follows is fixed.
 */
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// Raportul pe art. 117 din Legea 85/2006 privind evaluarea bunurilor debitorului și
    /// modalitatea de vânzare a acestora: bunurile imobile și mobile înregistrate pentru dosar, cu
    /// valorile de evaluare, și propunerea de valorificare supusă aprobării adunării creditorilor.
    /// </summary>
    public class RaportArt117DocL85 : RaportDoc
    {
        private readonly string dataDepunere;

        /// <summary>
        /// Always built as the Law 85/2006 variant. Genereaza runs after dataDepunere is stored,
        /// because Continut passes it to TitluRaport and Final.
        /// </summary>
        public RaportArt117DocL85(string dataDepunere) : base(true)
        {
            this.dataDepunere = dataDepunere;
            Genereaza("Raport art. 117", dataDepunere, "Salvare raport art. 117");
        }

        protected override void Continut(Body b)
        {
            TitluRaport(b, "RAPORT", "privind evaluarea bunurilor aparținând debitorului și modalitatea de vânzare a acestora", "117", dataDepunere);
            b.Append(Aliniat(Calitate + "în temeiul " +
                Art("116 și art. 117", "") + ", supune aprobării adunării creditorilor raportul privind evaluarea bunurilor din averea debitorului și modalitatea de vânzare a acestora."));

            // Declared before both sections so the movable loop continues the sums started by the
            // immovable loop.
            decimal totalLei = 0, totalEuro = 0;
            Capitol(b, "I. Bunurile imobile ale debitorului");
            if (Dosar.BunuriImobile.Count == 0)
                b.Append(Aliniat("Debitorul nu deține bunuri imobile."));
            else
            {
                // Five widths for five headers. They add up to 9,747, the same as the movable
                // table's widths, so both tables share one overall width.
                int[] latimi = { 600, 3900, 2800, 1250, 1197 };
                Table t = Tabel(latimi, "Nr. crt.", "Descrierea bunului", "Adresa", "Valoare de evaluare (lei)", "Valoare de evaluare (euro)");
                // Row numbers restart at 1 in each table and print right-aligned with a trailing
                // period.
                int i = 1;
                foreach (BunImobil bun in Dosar.BunuriImobile)
                {
                    t.Append(new TableRow(Celula(latimi[0], i++ + ".", JustificationValues.Right), Celula(latimi[1], bun.Descriere, JustificationValues.Left),
                        Celula(latimi[2], bun.Adresa, JustificationValues.Left), Celula(latimi[3], bun.EvaluareLei.ToRomanianNumber(true), JustificationValues.Right),
                        Celula(latimi[4], bun.EvaluareEuro.ToRomanianNumber(true), JustificationValues.Right)));
                    totalLei += bun.EvaluareLei;
                    totalEuro += bun.EvaluareEuro;
                }
                b.Append(t);
            }

            Capitol(b, "II. Bunurile mobile ale debitorului");
            if (Dosar.BunuriMobile.Count == 0)
                b.Append(Aliniat("Debitorul nu deține bunuri mobile."));
            else
            {
                // The name column is wider and the quantity column narrower than in the immovable
                // table, with the same 9,747 total.
                int[] latimi = { 600, 4700, 2000, 1250, 1197 };
                Table t = Tabel(latimi, "Nr. crt.", "Denumirea bunului", "Cantitate", "Valoare de evaluare (lei)", "Valoare de evaluare (euro)");
                int i = 1;
                foreach (BunMobil bun in Dosar.BunuriMobile)
                {
                    // The quantity cell joins the formatted unit count and the unit type with a
                    // space.
                    t.Append(new TableRow(Celula(latimi[0], i++ + ".", JustificationValues.Right), Celula(latimi[1], bun.Denumire, JustificationValues.Left),
                        Celula(latimi[2], bun.NumarUnitati.ToRomanianNumber(true) + " " + bun.TipUnitati, JustificationValues.Left),
                        Celula(latimi[3], bun.EvaluareLei.ToRomanianNumber(true), JustificationValues.Right), Celula(latimi[4], bun.EvaluareEuro.ToRomanianNumber(true), JustificationValues.Right)));
                    totalLei += bun.EvaluareLei;
                    totalEuro += bun.EvaluareEuro;
                }
                b.Append(t);
            }
            // Lei go through Lei(), while euro uses ToRomanianNumber(true) with " euro" appended.
            // For example, a 100,000 lei building plus 20,000 lei of equipment gives a lei total
            // of 120,000.
            b.Append(new Paragraph(), P("Valoarea totală de evaluare a bunurilor: " + Lei(totalLei) + " (" + totalEuro.ToRomanianNumber(true) + " euro)", true));

            Capitol(b, "III. Modalitatea de vânzare a bunurilor");
            b.Append(Aliniat("Lichidatorul judiciar propune valorificarea bunurilor prin licitație publică, bunurile putând fi vândute în bloc sau individual, pornind de la prețul " +
                "de pornire egal cu valoarea de evaluare, cu posibilitatea reducerii acestuia în cazul în care bunurile nu se vând, potrivit regulamentului de vânzare supus " +
                "aprobării adunării creditorilor. Vânzarea prin negociere directă se va face numai cu aprobarea adunării creditorilor."),
                Aliniat("Anunțurile de vânzare se vor publica într-un ziar de largă circulație și se vor afișa la sediul instanței, la sediul debitorului și la locul unde se află bunurile, " +
                "sumele obținute urmând a fi distribuite potrivit " + Art("121 și art. 123", "") + "."));
            Final(b, dataDepunere);
        }
    }
}
