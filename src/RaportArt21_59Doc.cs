/*
 * Writes the activity report body: a title with the period, then the activities list, or a stock
 * sentence when none are given. Next come the case's expenses registered in the period, as a
 * numbered table with a total. The L85 flag passed by each subclass chooses the article numbers
 * (21 or 59). It also decides whether the closing line mentions publication in the insolvency
 * bulletin.
 */
using System;
using System.Collections.Generic;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// Raportul lunar de activitate (art. 59 din Legea 85/2014, art. 21 din Legea 85/2006):
    /// activitățile desfășurate în perioadă, date în fereastră câte una pe rând, și cheltuielile cu
    /// administrarea procedurii înregistrate pentru dosar în perioadă (tabelul cheltuieli).
    /// </summary>
    public abstract class RaportArt21_59Doc : RaportDoc
    {
        private readonly string dataDepunere;
        private readonly DateTime perioadaDe;
        private readonly DateTime perioadaPana;
        private readonly string activitati;

        protected RaportArt21_59Doc(bool L85, string dataDepunere, DateTime perioadaDe, DateTime perioadaPana, string activitati) : base(L85)
        {
            // The fields are assigned before Genereaza is called, so the content built from them
            // carries the dialog's values.
            this.dataDepunere = dataDepunere;
            this.perioadaDe = perioadaDe;
            this.perioadaPana = perioadaPana;
            this.activitati = activitati;
            Genereaza("Raport art. " + (L85 ? "21" : "59"), dataDepunere, "Salvare raport art. " + (L85 ? "21" : "59"));
        }

        protected override void Continut(Body b)
        {
            string perioada = perioadaDe.ToString("dd.MM.yyyy") + " – " + perioadaPana.ToString("dd.MM.yyyy");
            TitluRaport(b, "RAPORT DE ACTIVITATE", "privind modul de îndeplinire a atribuțiilor și justificarea cheltuielilor în perioada " + perioada, L85 ? "21" : "59", dataDepunere);
            b.Append(Aliniat(Calitate + "în temeiul " +
                Art("21 alin. (1)", "59 alin. (1)") + ", prezintă raportul cuprinzând descrierea modului în care și-a îndeplinit atribuțiile în perioada " + perioada +
                ", precum și justificarea cheltuielilor efectuate cu administrarea procedurii."));

            Capitol(b, "I. Activitatea desfășurată în perioada " + perioada);
            if (!Lista(b, activitati))
                b.Append(Aliniat("În perioada de referință " + Practicianul + " a efectuat activitățile curente ale procedurii."));

            Capitol(b, "II. Cheltuielile efectuate cu administrarea procedurii");
            List<Cheltuiala> cheltuieli = new List<Cheltuiala>();
            // Both bounds are inclusive and compare dates only. An expense registered at 18:00 on
            // the end day is still listed.
            foreach (Cheltuiala c in Cheltuiala.GetCheltuieliByDosar(Dosar))
                if (c.DataInregistrare.Date >= perioadaDe.Date && c.DataInregistrare.Date <= perioadaPana.Date)
                    cheltuieli.Insert(0, c);
            if (cheltuieli.Count == 0)
                b.Append(Aliniat("În perioada de referință nu au fost efectuate cheltuieli cu administrarea procedurii."));
            else
            {
                b.Append(Aliniat("În perioada de referință au fost efectuate următoarele cheltuieli cu administrarea procedurii:"), new Paragraph());
                // Column widths, one per header below, 9747 in all. Each cell reuses its column's
                // width, so the header count, the widths and the cells per row must stay equal.
                int[] latimi = { 600, 1150, 1300, 2000, 2300, 1250, 1147 };
                Table t = Tabel(latimi, "Nr. crt.", "Data", "Document", "Furnizor", "Serviciul / bunul", "Suma (lei)", "Plătită de / din");
                decimal total = 0;
                for (int i = 0; i < cheltuieli.Count; i++)
                {
                    Cheltuiala c = cheltuieli[i];
                    // A running total over the listed rows only. With sums 100 and 250,50, the
                    // line after the table shows 350,50 through Lei.
                    total += c.Suma;
                    t.Append(new TableRow(Celula(latimi[0], (i + 1) + ".", JustificationValues.Right), Celula(latimi[1], c.DataInregistrare.ToString("dd.MM.yyyy"), JustificationValues.Center),
                        Celula(latimi[2], c.NrDoc, JustificationValues.Left), Celula(latimi[3], c.Furnizor.Denumire, JustificationValues.Left), Celula(latimi[4], c.Serviciu, JustificationValues.Left),
                        Celula(latimi[5], c.Suma.ToRomanianNumber(true), JustificationValues.Right), Celula(latimi[6], c.PlatitaDe + " / " + c.PlatitaDin, JustificationValues.Left)));
                }
                b.Append(t, new Paragraph(), P("Total cheltuieli în perioadă: " + Lei(total), true));
            }
            // Only the Legea 85/2014 wording adds publication, in extract, in the insolvency
            // bulletin.
            b.Append(new Paragraph(), Aliniat("Prezentul raport se depune la dosarul cauzei" + (L85 ? "." : " și se publică, în extras, în Buletinul procedurilor de insolvență.")));
            Final(b, dataDepunere);
        }
    }
}
