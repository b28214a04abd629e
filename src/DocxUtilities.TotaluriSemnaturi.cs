/*
 * Appends closing material to a Word document body built with the Open XML SDK: bold total lines
 * for the claim categories, and a list of signatories for minutes. Both methods only append
 * paragraphs to the end of the Body they are given, so they must be called once the preceding
 * content is in place, and the order of calls decides the order on the page. TotalDetaliatTabele
 * reads amounts from a dictionary keyed by category name and, for four categories, the law
 * recorded on Globals.DosarPracticianCurent. ProcesVerbalSemnaturi writes one name per signatory,
 * each followed by a blank line.
 */
using DocumentFormat.OpenXml;
using BravaZo.Entitati;
using BravaZo.Extensions;
using System.Collections.Generic;

namespace BravaZo
{
    /// <summary>
    /// Helper functions for Wordprocessing.Body
    /// </summary>
    public static partial class DocxUtilities
    {
        /// <summary>
        /// Adauga la sfarsitul sectiunii Creante a documentului totaluri pentru creantele existente
        /// </summary>
        /// <param name="b">Corpul documentului in care se adauga totalurile</param>
        public static void TotalDetaliatTabele
            (DocumentFormat.OpenXml.Wordprocessing.Body b, Dictionary<string, decimal> totaluri)
        {

            // total general
            DocumentFormat.OpenXml.Wordprocessing.Text t_g = new DocumentFormat.OpenXml.Wordprocessing.Text("TOTAL: " + totaluri["General"].ToRomanianNumber() + " lei");
            // The general total is written unconditionally, even when it is zero, whereas every
            // category below is written only when its amount is strictly positive. The dictionary
            // indexer throws KeyNotFoundException for a missing key, so the dictionary must hold
            // every category key used in this method, spelled with the same diacritics. This
            // includes categories that the current case's law never prints, because the amount is
            // read before the law is checked.
            DocumentFormat.OpenXml.Wordprocessing.RunProperties r_g = new DocumentFormat.OpenXml.Wordprocessing.RunProperties(new DocumentFormat.OpenXml.Wordprocessing.Bold());
            // RunProperties is passed before the Text because the schema requires rPr to be the
            // first child of a run. The Bold inside it is what makes each total line bold.
            DocumentFormat.OpenXml.Wordprocessing.Run r = new DocumentFormat.OpenXml.Wordprocessing.Run(r_g, t_g);
            DocumentFormat.OpenXml.Wordprocessing.Paragraph p = new DocumentFormat.OpenXml.Wordprocessing.Paragraph(r);
            // Paragraphs stack in append order, so the general total always comes first, above the
            // category breakdown.
            b.Append(p);

            // total salarial
            if (totaluri["Salarială"] > 0)
            {
                DocumentFormat.OpenXml.Wordprocessing.Text t_s = new DocumentFormat.OpenXml.Wordprocessing.Text(@"TOTAL creanțe salariale: " + totaluri["Salarială"].ToRomanianNumber() + " lei");
                DocumentFormat.OpenXml.Wordprocessing.RunProperties r_s = new DocumentFormat.OpenXml.Wordprocessing.RunProperties(new DocumentFormat.OpenXml.Wordprocessing.Bold());
                DocumentFormat.OpenXml.Wordprocessing.Run r_2 = new DocumentFormat.OpenXml.Wordprocessing.Run(r_s, t_s);
                DocumentFormat.OpenXml.Wordprocessing.Paragraph p_2 = new DocumentFormat.OpenXml.Wordprocessing.Paragraph(r_2);
                // The salary total has no law condition and appears under either law whenever it
                // is positive.
                b.Append(p_2);
            }

            // total garantata
            if (totaluri["Garantată"] > 0
                && Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
            {
                // Reached only for cases under L852006, as is the subordinated total further down.
                // Because && short-circuits, the global case is read only when the amount is
                // positive, so a zero amount never touches Globals.DosarPracticianCurent.
                DocumentFormat.OpenXml.Wordprocessing.Text t_4 = new DocumentFormat.OpenXml.Wordprocessing.Text(@"TOTAL creanțe garantate: " + totaluri["Garantată"].ToRomanianNumber() + " lei");
                DocumentFormat.OpenXml.Wordprocessing.RunProperties r_4 = new DocumentFormat.OpenXml.Wordprocessing.RunProperties(new DocumentFormat.OpenXml.Wordprocessing.Bold());
                DocumentFormat.OpenXml.Wordprocessing.Run r_5 = new DocumentFormat.OpenXml.Wordprocessing.Run(r_4, t_4);
                DocumentFormat.OpenXml.Wordprocessing.Paragraph p_5 = new DocumentFormat.OpenXml.Wordprocessing.Paragraph(r_5);
                b.Append(p_5);
            }

            // total drept de preferinta
            if (totaluri["Cu drept de preferință"] > 0
                && Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852014)
            {
                // The L852014 counterpart: the preferential-right total, like the subordinated
                // unsecured total at the end, is printed only for cases under that law. A positive
                // amount under the other law is left out without notice.
                DocumentFormat.OpenXml.Wordprocessing.Text t_dprep = new DocumentFormat.OpenXml.Wordprocessing.Text(@"TOTAL creanțe cu drept de preferință: " + totaluri["Cu drept de preferință"].ToRomanianNumber() + " lei");
                DocumentFormat.OpenXml.Wordprocessing.RunProperties r_dprep = new DocumentFormat.OpenXml.Wordprocessing.RunProperties(new DocumentFormat.OpenXml.Wordprocessing.Bold());
                DocumentFormat.OpenXml.Wordprocessing.Run r_dprep2 = new DocumentFormat.OpenXml.Wordprocessing.Run(r_dprep, t_dprep);
                DocumentFormat.OpenXml.Wordprocessing.Paragraph p_dprep2 = new DocumentFormat.OpenXml.Wordprocessing.Paragraph(r_dprep2);
                b.Append(p_dprep2);
            }

            // total bugetara
            if (totaluri["Bugetară"] > 0)
            {
                DocumentFormat.OpenXml.Wordprocessing.Text t_6 = new DocumentFormat.OpenXml.Wordprocessing.Text(@"TOTAL creanțe bugetare: " + totaluri["Bugetară"].ToRomanianNumber() + " lei");
                DocumentFormat.OpenXml.Wordprocessing.RunProperties r_6 = new DocumentFormat.OpenXml.Wordprocessing.RunProperties(new DocumentFormat.OpenXml.Wordprocessing.Bold());
                DocumentFormat.OpenXml.Wordprocessing.Run r_7 = new DocumentFormat.OpenXml.Wordprocessing.Run(r_6, t_6);
                DocumentFormat.OpenXml.Wordprocessing.Paragraph p_7 = new DocumentFormat.OpenXml.Wordprocessing.Paragraph(r_7);
                // The budget-claims total, like the salary total, depends only on its amount.
                b.Append(p_7);
            }

            // total chirografara indispensabila
            if (totaluri["Chirografară indispensabilă"] > 0)
            {
                // The indispensable unsecured total is appended before the ordinary unsecured
                // total, so it appears above it.
                DocumentFormat.OpenXml.Wordprocessing.Text t_5 = new DocumentFormat.OpenXml.Wordprocessing.Text(@"TOTAL creanțe chirografare indispensabile: " + totaluri["Chirografară indispensabilă"].ToRomanianNumber() + " lei");
                DocumentFormat.OpenXml.Wordprocessing.RunProperties r_8 = new DocumentFormat.OpenXml.Wordprocessing.RunProperties(new DocumentFormat.OpenXml.Wordprocessing.Bold());
                DocumentFormat.OpenXml.Wordprocessing.Run r_9 = new DocumentFormat.OpenXml.Wordprocessing.Run(r_8, t_5);
                DocumentFormat.OpenXml.Wordprocessing.Paragraph p_8 = new DocumentFormat.OpenXml.Wordprocessing.Paragraph(r_9);
                b.Append(p_8);
            }


            // total chirografara obisnuita
            if (totaluri["Chirografară"] > 0)
            {
                DocumentFormat.OpenXml.Wordprocessing.Text t_3 = new DocumentFormat.OpenXml.Wordprocessing.Text(@"TOTAL creanțe chirografare: " + totaluri["Chirografară"].ToRomanianNumber() + " lei");
                DocumentFormat.OpenXml.Wordprocessing.RunProperties r_3 = new DocumentFormat.OpenXml.Wordprocessing.RunProperties(new DocumentFormat.OpenXml.Wordprocessing.Bold());
                DocumentFormat.OpenXml.Wordprocessing.Run r_4 = new DocumentFormat.OpenXml.Wordprocessing.Run(r_3, t_3);
                DocumentFormat.OpenXml.Wordprocessing.Paragraph p_4 = new DocumentFormat.OpenXml.Wordprocessing.Paragraph(r_4);
                b.Append(p_4);
            }

            // total subordonata
            if (totaluri["Subordonată"] > 0
                && Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
            {
                // Example: under L852006, with General 1500, Salarială 500, Chirografară 1000 and
                // all other amounts 0, exactly three bold lines result: the general, salary and
                // unsecured totals. This block adds nothing because its amount is 0.
                DocumentFormat.OpenXml.Wordprocessing.Text t_2 = new DocumentFormat.OpenXml.Wordprocessing.Text(@"TOTAL creanțe subordonate: " + totaluri["Subordonată"].ToRomanianNumber() + " lei");
                DocumentFormat.OpenXml.Wordprocessing.RunProperties r_2 = new DocumentFormat.OpenXml.Wordprocessing.RunProperties(new DocumentFormat.OpenXml.Wordprocessing.Bold());
                DocumentFormat.OpenXml.Wordprocessing.Run r_3 = new DocumentFormat.OpenXml.Wordprocessing.Run(r_2, t_2);
                DocumentFormat.OpenXml.Wordprocessing.Paragraph p_3 = new DocumentFormat.OpenXml.Wordprocessing.Paragraph(r_3);
                b.Append(p_3);
            }

            // total chirografara subordonata
            if (totaluri["Chirografară subordonată"] > 0
                && Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852014)
            {
                // Last line written, only under L852014. It therefore never appears in the same
                // document as the subordinated line above, which requires L852006.
                DocumentFormat.OpenXml.Wordprocessing.Text t_chirog = new DocumentFormat.OpenXml.Wordprocessing.Text(@"TOTAL creanțe chirografare subordonate: " + totaluri["Chirografară subordonată"].ToRomanianNumber() + " lei");
                DocumentFormat.OpenXml.Wordprocessing.RunProperties r_chirog = new DocumentFormat.OpenXml.Wordprocessing.RunProperties(new DocumentFormat.OpenXml.Wordprocessing.Bold());
                DocumentFormat.OpenXml.Wordprocessing.Run r_chirog2 = new DocumentFormat.OpenXml.Wordprocessing.Run(r_chirog, t_chirog);
                DocumentFormat.OpenXml.Wordprocessing.Paragraph p_chirog2 = new DocumentFormat.OpenXml.Wordprocessing.Paragraph(r_chirog2);
                b.Append(p_chirog2);
            }
        }

        /// <summary>
        /// Adauga la sfarsitul listei cu semnaturi
        /// </summary>
        public static void ProcesVerbalSemnaturi(DocumentFormat.OpenXml.Wordprocessing.Body b, List<Reprezentant> semnatari, string actionari_asociati)
        {
            // la sfarsit se afiseaza lista semnaturilor in procesul verbal
            b.Append(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(), new DocumentFormat.OpenXml.Wordprocessing.Paragraph(),
                new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(actionari_asociati + ":"))));

            // Before the loop, two empty paragraphs add spacing and a plain, non-bold heading made
            // of actionari_asociati followed by a colon is written. An empty list leaves just
            // those three paragraphs. A null list throws on Count, after the three paragraphs have
            // already been appended.
            for (int i = 0; i < semnatari.Count; i++)
            {
                // Each signatory produces a paragraph with Denumire followed by an empty
                // paragraph, which leaves a blank line under the name. For example, two
                // signatories add four paragraphs after the heading, seven in all.
                b.Append(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(
                    new DocumentFormat.OpenXml.Wordprocessing.Text(semnatari[i].Denumire))),
                    new DocumentFormat.OpenXml.Wordprocessing.Paragraph());
            }
        }
    }
}
