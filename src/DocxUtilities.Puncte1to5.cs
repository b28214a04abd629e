/*
 * Writes the numbered header block (points 1 to 5) of a procedure document into a WordprocessingML
 * Body. Case, court and debtor data come from Globals.DosarPracticianCurent, and the acting firm's
 * data from Entitati.Societate. All paragraphs are first built in memory and only appended to the
 * body at the very end, in a fixed order. Point headings are bold runs with literal Romanian
 * labels, and values are copied in as plain text. Two paragraphs are conditional, so the body
 * receives between eleven and thirteen new paragraphs.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// Appends to b after whatever it already holds and returns nothing. temei is concatenated
        /// straight after the case number in point 5, so the empty default leaves that sentence
        /// ending at the number. A non-empty temei is glued on without a separator, so the caller
        /// must supply any leading space or punctuation. Values are read through property chains
        /// with no checks here, so the current case, its court, debtor and the firm must be loaded
        /// before the call.
        /// </summary>
        public static void Puncte1to5(Body b, string temei = "")
        {
            Paragraph paragraph1 = new Paragraph();
            Run run1 = new Run();

            // In WordprocessingML, a run's properties must be its first child. That is why every
            // bold run in this method appends its RunProperties before any Text element.
            RunProperties runProperties1 = new RunProperties();
            Bold bold1 = new Bold();

            runProperties1.Append(bold1);
            DocumentFormat.OpenXml.Wordprocessing.Text text1 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            // Preserve keeps the trailing space after the colon. Otherwise whitespace at the edge
            // of a w:t element may be dropped, and the label would run into the next run's text.
            text1.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text1.Text = "1. Date privind dosarul: ";

            run1.Append(runProperties1);
            run1.Append(text1);

            // This run has no RunProperties, so "Număr dosar " renders in normal weight between
            // the bold heading and the bold case number.
            Run run2 = new Run();
            DocumentFormat.OpenXml.Wordprocessing.Text text2 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text2.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text2.Text = "Număr dosar ";

            run2.Append(text2);

            Run run3 = new Run();

            RunProperties runProperties2 = new RunProperties();
            Bold bold2 = new Bold();

            runProperties2.Append(bold2);
            DocumentFormat.OpenXml.Wordprocessing.Text text3 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text3.Text = Globals.DosarPracticianCurent.DosarInstanta.NrDosar;

            run3.Append(runProperties2);
            run3.Append(text3);

            paragraph1.Append(run1);
            paragraph1.Append(run2);
            paragraph1.Append(run3);
            
            // One plain run holding three Text elements, which render back to back: court name and
            // section, then "; ", then the judge label and name. Any spacing between them comes
            // only from the label strings.
            var paragraph2 = new Paragraph();
            var run4 = new Run();
            var text4 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text4.Text = Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireSiSectie + "; ";
            var text5 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text5.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text5.Text = "Judecător sindic: ";
            var text6 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text6.Text = Globals.DosarPracticianCurent.DosarInstanta.Complet.DocxJudecator;

            run4.Append(text4);
            run4.Append(text5);
            run4.Append(text6);
            paragraph2.Append(run4);
            
            // Point 2 follows the same pattern as point 1: a bold heading run, then a plain run
            // with the "Adresă: " label and the court's address.
            var paragraph3 = new Paragraph();
            var run5 = new Run();
            var runProperties3 = new RunProperties();
            var bold3 = new Bold();
            runProperties3.Append(bold3);
            var text7 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text7.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text7.Text = "2. Arhiva/registratura instanței: ";

            run5.Append(runProperties3);
            run5.Append(text7);

            var run6 = new Run();
            var text8 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text8.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text8.Text = "Adresă: ";
            var text9 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text9.Text = Globals.DosarPracticianCurent.DosarInstanta.Instanta.Adresa;

            run6.Append(text8);
            run6.Append(text9);
            paragraph3.Append(run5);
            paragraph3.Append(run6);

            // Court phone and program share one unformatted run. The ". Program: " literal
            // supplies the separator between the two values.
            var paragraph4 = new Paragraph();
            var run7 = new Run();
            var text10 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text10.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text10.Text = "Tel.: ";
            var text11 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text11.Text = Globals.DosarPracticianCurent.DosarInstanta.Instanta.Telefon;
            var text12 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text12.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text12.Text = ". Program: ";
            var text13 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text13.Text = Globals.DosarPracticianCurent.DosarInstanta.Instanta.Program;

            run7.Append(text10);
            run7.Append(text11);
            run7.Append(text12);
            run7.Append(text13);
            paragraph4.Append(run7);

            var paragraph5 = new Paragraph();
            var run8 = new Run();

            RunProperties runProperties4 = new RunProperties();
            Bold bold4 = new Bold();

            runProperties4.Append(bold4);
            DocumentFormat.OpenXml.Wordprocessing.Text text14 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text14.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            // The heading number depends on whether a special administrator exists. With one, the
            // debtor is 3.1 and paragraph8 adds 3.2. With none (IsNull true), the debtor is plain
            // 3. This pairs with the IsNotNull test that decides whether paragraph8 is appended.
            text14.Text = "3.1. Debitor: ";
            if (Globals.DosarPracticianCurent.AdministratorSpecial.IsNull())
                text14.Text = "3. Debitor: ";
            DocumentFormat.OpenXml.Wordprocessing.Text text15 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text15.Text = Globals.DosarPracticianCurent.Debitor.Denumire;

            run8.Append(runProperties4);
            run8.Append(text14);
            run8.Append(text15);
            paragraph5.Append(run8);

            // Debtor identification line. The CIF and the trade-register number are joined by a
            // literal "; " label, with no checks for empty values.
            var paragraph6 = new Paragraph();
            var run9 = new Run();
            var text16 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text16.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text16.Text = "CIF: ";
            var text17 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text17.Text = Globals.DosarPracticianCurent.Debitor.Identificator;
            var text18 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text18.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text18.Text = "; Nr. de ordine în Registrul Comerțului: ";
            var text19 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text19.Text = Globals.DosarPracticianCurent.Debitor.NumarInregistrareRegistru;

            run9.Append(text16);
            run9.Append(text17);
            run9.Append(text18);
            run9.Append(text19);
            paragraph6.Append(run9);

            var paragraph7 = new Paragraph();
            var run10 = new Run();
            var text20 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text20.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text20.Text = "Sediu: ";
            var text21 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text21.Text = Globals.DosarPracticianCurent.Debitor.AdresaPrincipala;

            run10.Append(text20);
            run10.Append(text21);
            paragraph7.Append(run10);

            // Built here for every call but only added to the body at the end, when IsNotNull is
            // true for AdministratorSpecial.
            var paragraph8 = new Paragraph();
            var run11 = new Run();
            var runProperties5 = new RunProperties();
            var bold5 = new Bold();
            runProperties5.Append(bold5);
            var text22 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text22.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text22.Text = "3.2. Administrator special: ";
            var text23 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text23.Text = Globals.DosarPracticianCurent.AdministratorSpecial.Denumire;
            run11.Append(runProperties5);
            run11.Append(text22);
            run11.Append(text23);
            var run12 = new Run();
            var text24 = new Text();
            text24.Space = SpaceProcessingModeValues.Preserve;

            paragraph8.Append(run11);
            paragraph8.Append(run12);

            var paragraph9 = new Paragraph();
            var run13 = new Run();

            RunProperties runProperties6 = new RunProperties();
            Bold bold6 = new Bold();

            runProperties6.Append(bold6);
            DocumentFormat.OpenXml.Wordprocessing.Text text25 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text25.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            // StatutPractician is inserted with its stored casing. For example, a value of
            // "Lichidator" gives "4. Lichidator judiciar: ", while points 4's representative line
            // and 5 use the lowercased form.
            text25.Text = "4. " + Globals.DosarPracticianCurent.StatutPractician + " judiciar: ";
            DocumentFormat.OpenXml.Wordprocessing.Text text26 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text26.Text = Entitati.Societate.Denumire;

            run13.Append(runProperties6);
            run13.Append(text25);
            run13.Append(text26);

            // Continues the point 4 paragraph in normal weight. The firm's CIF and registration
            // number follow the bold firm name, each introduced by a literal separator.
            var run14 = new Run();
            var text27 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text27.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text27.Text = "; CIF: ";
            var text28 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text28.Text = Entitati.Societate.CIF;
            var text29 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text29.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text29.Text = "; ";
            var text30 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text30.Text = Entitati.Societate.NrInregistrare;

            run14.Append(text27);
            run14.Append(text28);
            run14.Append(text29);
            run14.Append(text30);
            paragraph9.Append(run13);
            paragraph9.Append(run14);

            var paragraph10 = new Paragraph();
            var run15 = new Run();
            var text31 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text31.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text31.Text = "Sediu: ";
            var text32 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text32.Text = Entitati.Societate.Sediu;
            run15.Append(text31);
            run15.Append(text32);
            // Optional addresses are appended as extra Text elements in the same run, each
            // starting with its own "; " separator. An empty string leaves the line ending at the
            // registered office. These Text elements are created through the string constructor,
            // without the Preserve setting used elsewhere.
            if (Entitati.Societate.AdresaDeCorespondenta.Length > 0)
                run15.Append(new Text("; Adresa de corespondență: " + Entitati.Societate.AdresaDeCorespondenta));
            if (Globals.DosarPracticianCurent.SediuProcesual.Length > 0)
                run15.Append(new Text("; Sediu procesual: " + Globals.DosarPracticianCurent.SediuProcesual));
            paragraph10.Append(run15);

            var paragraph11 = new Paragraph();
            var run16 = new Run();
            var text33 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text33.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text33.Text = "Tel.: ";
            var text34 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text34.Text = Entitati.Societate.Telefon;
            var text35 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text35.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text35.Text = "; Fax: ";
            var text36 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text36.Text = Entitati.Societate.Fax;
            var text37 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text37.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text37.Text = "; E-mail: ";
            var text38 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text38.Text = Entitati.Societate.Email;

            // Phone and fax pairs are added only when the value is non-empty, but the e-mail pair
            // is always added. For example, with no phone and a fax, the line reads "; Fax: …;
            // E-mail: …". With neither, it begins with "; E-mail: ".
            if (!string.IsNullOrEmpty(Entitati.Societate.Telefon))
            {
                run16.Append(text33);
                run16.Append(text34);
            }
            if (!string.IsNullOrEmpty(Entitati.Societate.Fax))
            {
                run16.Append(text35);
                run16.Append(text36);
            }
            run16.Append(text37);
            run16.Append(text38);

            paragraph11.Append(run16);

            // Names the individual representing the firm. It is only emitted for firms whose name
            // ends in " IPURL" or " SPRL" (see the test before it is appended).
            var paragraph12 = new Paragraph();
            var run17 = new Run();
            var text39 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text39.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            // ToLower uses the current culture. "Lichidator" becomes "lichidator", so the sentence
            // reads "… reprezentant lichidator judiciar persoană juridică: ".
            text39.Text = "Nume și prenume reprezentant " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + " judiciar persoană juridică: ";
            var text40 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text40.Text = Globals.DosarPracticianCurent.Practician.Nume;
            run17.Append(text39);
            run17.Append(text40);
            paragraph12.Append(run17);

            var paragraph13 = new Paragraph();
            var run18 = new Run();
            var runProperties7 = new RunProperties();
            var bold7 = new Bold();
            runProperties7.Append(bold7);
            var text41 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text41.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            // Point 5 opens with a bold run containing "5. Subscrisa " and the firm name. The rest
            // of the sentence follows in a separate normal-weight run.
            text41.Text = "5. Subscrisa ";
            var text42 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text42.Text = Entitati.Societate.Denumire;
            run18.Append(runProperties7);
            run18.Append(text41);
            run18.Append(text42);
            var run19 = new Run();
            var text43 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text43.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text43.Text = " în calitate de " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + " judiciar al debitorului ";
            var text44 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text44.Text = Globals.DosarPracticianCurent.Debitor.Denumire;
            var text45 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text45.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text45.Text = " conform ";
            var text46 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text46.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            // The text between " conform " and " pronunțată de " comes from Acorda, applied to the
            // current procedure's Hotarare with "sentinței" as its second argument. Preserve is
            // set because the result sits between two space-bounded literals.
            text46.Text = Extensions.Extensions.Acorda(Globals.DosarPracticianCurent.ProceduraCurenta.Hotarare, "sentinței");
            var text47 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            text47.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            text47.Text = " pronunțată de ";
            var text48 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            // The court name is repeated from point 1, followed by the literal lead-in to the case
            // number that comes next.
            text48.Text = Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. ";
            var text49 = new DocumentFormat.OpenXml.Wordprocessing.Text();
            // With temei empty, this is just the case number. Otherwise temei follows it
            // immediately, as in NrDosar + ", " + reason when the caller passes a string starting
            // with ", ".
            text49.Text = Globals.DosarPracticianCurent.DosarInstanta.NrDosar + temei;
            run19.Append(text43);
            run19.Append(text44);
            run19.Append(text45);
            run19.Append(text46);
            run19.Append(text47);
            run19.Append(text48);
            run19.Append(text49);

            paragraph13.Append(run18);
            paragraph13.Append(run19);

            // Appending in this exact order gives the document its 1, 2, 3(.1), 3.2, 4, 5
            // sequence. Paragraphs built above but skipped here are simply discarded.
            b.Append(paragraph1);
            b.Append(paragraph2);
            b.Append(paragraph3);
            b.Append(paragraph4);
            b.Append(paragraph5);
            b.Append(paragraph6);
            b.Append(paragraph7);
            // Uses IsNotNull, the counterpart of the IsNull test that chose the "3." or "3.1."
            // label, so the 3.2 line appears alongside the 3.1 numbering.
            if (Globals.DosarPracticianCurent.AdministratorSpecial.IsNotNull())
                b.Append(paragraph8);
            b.Append(paragraph9);
            b.Append(paragraph10);
            b.Append(paragraph11);
            // EndsWith here is case-sensitive and includes the leading space. A name ending "…X
            // SPRL" qualifies, while "…XSPRL" or "… sprl" does not, so the representative line is
            // left out for those.
            if (Entitati.Societate.Denumire.EndsWith(" IPURL") || Entitati.Societate.Denumire.EndsWith(" SPRL"))
                b.Append(paragraph12);
            b.Append(paragraph13);
        }
    }
}
