/*
 * Builds the whole main document part of a Word report in one method. It first creates
 * WordprocessingML elements in memory, then appends them to the body in a fixed order. The heading
 * and fixed-text paragraphs are built first, along with one paragraph per amount line. The amount
 * text comes from the sume lookup, and the fee wording comes from fields such as perioadaA, luniL,
 * onorariuL and procent. Most amount lines are appended only when their sume value is not the
 * string "0". Several DocxUtilities helpers receive the body part-way through the appends. The
 * creditoriAnexa field carries the result of the claims-table helper to the annex helper near the
 * end. The document is attached to the part only after the body is complete.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace BravaZo
{
    public partial class RaportArt167Doc
    {
     
        // Generates content of mainDocumentPart1.
        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // This is the root element. Its markup-compatibility Ignorable list names the w14, w15
            // and wp14 prefixes, and each of them is declared below, so every prefix in the
            // Ignorable list resolves. The elements built in this method stay detached until the
            // final appends, so nothing reaches the part until the last statement assigns the
            // document.
            Document document1 = new Document() { MCAttributes = new MarkupCompatibilityAttributes() { Ignorable = "w14 w15 wp14" } };
            // Only the w namespace is used by the elements this method creates itself. The other
            // prefixes are declared on the root so that any child written with them, for example
            // by the DocxUtilities helpers that receive the body, resolves against this root.
            document1.AddNamespaceDeclaration("wpc", "http://schemas.microsoft.com/office/word/2010/wordprocessingCanvas");
            document1.AddNamespaceDeclaration("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
            document1.AddNamespaceDeclaration("o", "urn:schemas-microsoft-com:office:office");
            document1.AddNamespaceDeclaration("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
            document1.AddNamespaceDeclaration("m", "http://schemas.openxmlformats.org/officeDocument/2006/math");
            document1.AddNamespaceDeclaration("v", "urn:schemas-microsoft-com:vml");
            document1.AddNamespaceDeclaration("wp14", "http://schemas.microsoft.com/office/word/2010/wordprocessingDrawing");
            document1.AddNamespaceDeclaration("wp", "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing");
            document1.AddNamespaceDeclaration("w10", "urn:schemas-microsoft-com:office:word");
            document1.AddNamespaceDeclaration("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
            document1.AddNamespaceDeclaration("w14", "http://schemas.microsoft.com/office/word/2010/wordml");
            document1.AddNamespaceDeclaration("w15", "http://schemas.microsoft.com/office/word/2012/wordml");
            document1.AddNamespaceDeclaration("wpg", "http://schemas.microsoft.com/office/word/2010/wordprocessingGroup");
            document1.AddNamespaceDeclaration("wpi", "http://schemas.microsoft.com/office/word/2010/wordprocessingInk");
            document1.AddNamespaceDeclaration("wne", "http://schemas.microsoft.com/office/word/2006/wordml");
            document1.AddNamespaceDeclaration("wps", "http://schemas.microsoft.com/office/word/2010/wordprocessingShape");

            // Body collects every paragraph in the order of the Append calls at the end of the
            // method, not in the order the paragraphs are built here. A paragraph built here but
            // never appended below does not appear in the report.
            Body body1 = new Body();

            // This is the centered bold title. A fixed Romanian phrase is followed by the debtor's
            // name from Globals.DosarPracticianCurent.Debitor.Denumire. Both Text elements sit in
            // one run, so they render as one continuous string with the same bold formatting.
            Paragraph paragraph1 = new Paragraph();
            ParagraphProperties paragraphProperties1 = new ParagraphProperties();
            Justification justification1 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties1.Append(justification1);

            Run run1 = new Run();

            RunProperties runProperties1 = new RunProperties();
            Bold bold1 = new Bold();

            runProperties1.Append(bold1);
            // Space Preserve keeps the trailing space at the end of the fixed phrase. Without it a
            // consumer may drop that whitespace and glue the debtor's name to the preceding word.
            Text text1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text1.Text = "Raport final privind debitorul ";
            // The name Text has no Preserve flag, so leading or trailing spaces inside Denumire
            // may not show. If DosarPracticianCurent or Debitor is null, this property chain
            // throws a NullReferenceException before any part of the document exists.
            Text text4 = new Text();
            text4.Text = Globals.DosarPracticianCurent.Debitor.Denumire;
            // Run properties are appended before the text because the schema expects rPr as the
            // first child of a run. Reordering these appends would produce a run whose formatting
            // sits after its content.
            run1.Append(runProperties1);
            run1.Append(text1);

            run1.Append(text4);

            // Paragraph properties likewise go in as the first child of the paragraph, ahead of
            // its run, which is the order the schema requires for pPr.
            paragraph1.Append(paragraphProperties1);
            paragraph1.Append(run1);

            // This is the right-aligned registration-number line. It holds a fixed underscore
            // blank meant to be filled in on paper, with no run properties, so it uses the default
            // character formatting.
            Paragraph paragraph2 = new Paragraph();

            ParagraphProperties paragraphProperties2 = new ParagraphProperties();
            Justification justification2 = new Justification() { Val = JustificationValues.Right };

            paragraphProperties2.Append(justification2);

            Run run2 = new Run();
            Text text5 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text5.Text = "Nr. __________________";

            run2.Append(text5);

            paragraph2.Append(paragraphProperties2);
            paragraph2.Append(run2);

            Paragraph paragraphIntroducereRaport = new Paragraph();

            Run runIntroducereRaport = new Run();

            RunProperties runPropertiesIntroducereRaport = new RunProperties();
            Bold boldIntroducereRaport = new Bold();

            runPropertiesIntroducereRaport.Append(boldIntroducereRaport);
            Text textIntroducereRaport = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textIntroducereRaport.Text = "I. Date debitor";

            runIntroducereRaport.Append(runPropertiesIntroducereRaport);
            runIntroducereRaport.Append(textIntroducereRaport);

            paragraphIntroducereRaport.Append(runIntroducereRaport);

            Paragraph paragraphProcedura = new Paragraph();

            // Despite its variable name, this paragraph holds heading II, about establishing the
            // liabilities. It is appended right after the empty spacer above.
            Paragraph paragraphNotificareCreditori = new Paragraph();

            Run runNotificareCreditori = new Run();

            RunProperties runPropertiesNotificareCreditori = new RunProperties();
            Bold boldNotificareCreditori = new Bold();

            runPropertiesNotificareCreditori.Append(boldNotificareCreditori);
            Text textNotificareCreditori = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textNotificareCreditori.Text = "II. Stabilirea masei pasive";

            runNotificareCreditori.Append(runPropertiesNotificareCreditori);
            runNotificareCreditori.Append(textNotificareCreditori);

            paragraphNotificareCreditori.Append(runNotificareCreditori);

            // Despite its variable name, this paragraph holds heading II.1. The leading TabChar
            // indents the bold text to the first default tab stop, because this paragraph defines
            // no custom tab stops of its own.
            Paragraph paragraphConversieRamburs = new Paragraph();

            Run runConversieRamburs = new Run();

            RunProperties runPropertiesConversieRamburs = new RunProperties();
            Bold boldConversieRamburs = new Bold();

            runPropertiesConversieRamburs.Append(boldConversieRamburs);
            TabChar tabChar2 = new TabChar();
            Text textConversieRamburs = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textConversieRamburs.Text = "II.1. Notificarea creditorilor identificați cu privire la deschiderea procedurii de insolvență";

            runConversieRamburs.Append(runPropertiesConversieRamburs);
            runConversieRamburs.Append(tabChar2);
            runConversieRamburs.Append(textConversieRamburs);

            paragraphConversieRamburs.Append(runConversieRamburs);


            // This is the body text of II.1. It is a single plain run, indented by a tab, that
            // ends in an underscore blank where the notified creditors are to be written by hand.
            Paragraph paragraphInventar = new Paragraph();
            
            Run runInventar = new Run();
 
            TabChar tabChar3 = new TabChar();
            Text text16 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text16.Text = "Au fost identificați și notificați cu privire la deschiderea procedurii de insolvență și cu termenele stabilite precum și cu posibilitatea înscrierii la masa credală creditorii __________________";

            runInventar.Append(tabChar3);
            runInventar.Append(text16);

            paragraphInventar.Append(runInventar);

            // This is heading II.2. The claims tables are not built in this method. They come from
            // DocxUtilities.RaportArt129TabeleCreante, which receives the body right after this
            // heading has been appended.
            Paragraph paragraphTabeleCreante = new Paragraph();

            Run runTabeleCreante = new Run();

            RunProperties runPropertiesTabeleCreante = new RunProperties();
            Bold boldTabeleCreante = new Bold();

            runPropertiesTabeleCreante.Append(boldTabeleCreante);
            TabChar tabChar4 = new TabChar();
            Text text17 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text17.Text = "II.2. Întocmirea și depunerea tabelelor de creanțe";

            runTabeleCreante.Append(runPropertiesTabeleCreante);
            runTabeleCreante.Append(tabChar4);
            runTabeleCreante.Append(text17);

            paragraphTabeleCreante.Append(runTabeleCreante);

            // Another paragraph left empty. It is appended directly after the claims-table helper,
            // so it separates the tables from heading III.
            Paragraph paragraphVanzari = new Paragraph();

            // Despite its variable name, this paragraph holds heading III, about establishing the
            // assets.
            Paragraph paragraphCaracterizareVanzari = new Paragraph();

            Run runCaracterizareVanzari = new Run();

            RunProperties runPropertiesCaracterizareVanzari = new RunProperties();
            Bold boldCaracterizareVanzari = new Bold();

            runPropertiesCaracterizareVanzari.Append(boldCaracterizareVanzari);
            Text textCaracterizareVanzari = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textCaracterizareVanzari.Text = "III. Stabilirea masei active";

            runCaracterizareVanzari.Append(runPropertiesCaracterizareVanzari);
            runCaracterizareVanzari.Append(textCaracterizareVanzari);

            paragraphCaracterizareVanzari.Append(runCaracterizareVanzari);

            // This is heading III.1, bold and indented by a tab like the other numbered
            // sub-headings.
            Paragraph paragraphCaracterizareBunuri = new Paragraph();

            Run runCaracterizareBunuri = new Run();

            RunProperties runPropertiesCaracterizareBunuri = new RunProperties();
            Bold boldCaracterizareBunuri = new Bold();

            runPropertiesCaracterizareBunuri.Append(boldCaracterizareBunuri);
            TabChar tabChar5 = new TabChar();
            Text textCaracterizareBunuri = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textCaracterizareBunuri.Text = "III.1. Inventarierea, preluarea, evaluarea bunurilor, stabilirea modalităților de vânzare";

            runCaracterizareBunuri.Append(runPropertiesCaracterizareBunuri);
            runCaracterizareBunuri.Append(tabChar5);
            runCaracterizareBunuri.Append(textCaracterizareBunuri);

            paragraphCaracterizareBunuri.Append(runCaracterizareBunuri);

            // Lines marked "(DESCRIERE)" are fixed placeholder text. Nothing in this method
            // replaces them, so they reach the document exactly as written and must be edited in
            // the generated file.
            Paragraph paragraphModDeterminareBunuri = new Paragraph();

            Run runModeDeterminareBunuri = new Run();
            TabChar tabChar6 = new TabChar();
            Text textModDeterminareBunuri = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textModDeterminareBunuri.Text = "______(DESCRIERE)_______";

            runModeDeterminareBunuri.Append(tabChar6);
            runModeDeterminareBunuri.Append(textModDeterminareBunuri);

            paragraphModDeterminareBunuri.Append(runModeDeterminareBunuri);

            // One run carries two Text elements: the fixed sentence about the approved sale
            // method, then a separate underscore blank. Both keep their spaces because both have
            // Preserve set.
            Paragraph paragraphDeterminareValoareVanzari = new Paragraph();

            Run runDeterminareValoareVanzari = new Run();
            TabChar tabChar7 = new TabChar();
            Text textDeterminareValoareVanzari1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textDeterminareValoareVanzari1.Text = "După evaluarea bunurilor a fost propusă și aprobată modalitatea de vânzare a acestora, și anume: ";
            Text textDeterminareValoareVanzari2 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textDeterminareValoareVanzari2.Text = "__________________";

            runDeterminareValoareVanzari.Append(tabChar7);
            runDeterminareValoareVanzari.Append(textDeterminareValoareVanzari1);
            runDeterminareValoareVanzari.Append(textDeterminareValoareVanzari2);

            paragraphDeterminareValoareVanzari.Append(runDeterminareValoareVanzari);

            // This is heading III.2, about receivables to be recovered. It is followed by its own
            // indented placeholder paragraph.
            Paragraph paragraphConversieRamburs2 = new Paragraph();

            Run runConversieRamburs2 = new Run();

            RunProperties runPropertiesConversieRamburs2 = new RunProperties();
            Bold boldConversieRamburs2 = new Bold();

            runPropertiesConversieRamburs2.Append(boldConversieRamburs2);
            TabChar tabChar8 = new TabChar();
            Text textConversieRamburs2 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textConversieRamburs2.Text = "III.2. Identificarea creanțelor de recuperat";

            runConversieRamburs2.Append(runPropertiesConversieRamburs2);
            runConversieRamburs2.Append(tabChar8);
            runConversieRamburs2.Append(textConversieRamburs2);

            paragraphConversieRamburs2.Append(runConversieRamburs2);

            Paragraph paragraphExecutare = new Paragraph();

            Run runExecutare = new Run();
            TabChar tabChar9 = new TabChar();
            Text textExecutare = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textExecutare.Text = "______(DESCRIERE)_______";

            runExecutare.Append(tabChar9);
            runExecutare.Append(textExecutare);

            paragraphExecutare.Append(runExecutare);

            // paragraphTitluExecutare never receives a run and acts as an empty spacer line.
            // paragraphExecutareSilita, built next, holds heading IV.
            Paragraph paragraphTitluExecutare = new Paragraph();
            Paragraph paragraphExecutareSilita = new Paragraph();

            Run runExecutareSilita = new Run();

            RunProperties runPropertiesExecutareSilita = new RunProperties();
            Bold boldExecutareSilita = new Bold();

            runPropertiesExecutareSilita.Append(boldExecutareSilita);
            Text textExecutareSilita = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textExecutareSilita.Text = "IV. Efectuarea lichidării";

            runExecutareSilita.Append(runPropertiesExecutareSilita);

            runExecutareSilita.Append(textExecutareSilita);

            paragraphExecutareSilita.Append(runExecutareSilita);

            // Heading IV.1 consists only of its number "IV.1. " with the trailing space preserved.
            // No title text follows it on the line, and the description sits in the next
            // paragraph.
            Paragraph paragraphLivrareBunuriLichidare = new Paragraph();

            Run runLivrareBunuriLichidare = new Run();

            RunProperties runPropertiesLivrareBunuriLichidare = new RunProperties();
            Bold boldLivrareBunuriLichidare = new Bold();

            runPropertiesLivrareBunuriLichidare.Append(boldLivrareBunuriLichidare);
            TabChar tabChar10 = new TabChar();
            Text textLivrareBunuriLichidare = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textLivrareBunuriLichidare.Text = "IV.1. ";

            runLivrareBunuriLichidare.Append(runPropertiesLivrareBunuriLichidare);
            runLivrareBunuriLichidare.Append(tabChar10);

            runLivrareBunuriLichidare.Append(textLivrareBunuriLichidare);

            paragraphLivrareBunuriLichidare.Append(runLivrareBunuriLichidare);

            Paragraph paragraphModalitateActiv = new Paragraph();

            Run runModalitateActiv = new Run();
            TabChar tabChar11 = new TabChar();
            Text textModalitateActiv = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textModalitateActiv.Text = "______(DESCRIERE)_______";

            runModalitateActiv.Append(tabChar11);
            runModalitateActiv.Append(textModalitateActiv);

            paragraphModalitateActiv.Append(runModalitateActiv);

            // Heading IV.2 introduces the income lines built below. Each of those lines is
            // appended only when its sume value is not "0".
            Paragraph paragraphSumeObtinute = new Paragraph();

            Run runSumeObtinute = new Run();

            RunProperties runPropertiesSumeObtinute = new RunProperties();
            Bold boldSumeObtinute = new Bold();

            runPropertiesSumeObtinute.Append(boldSumeObtinute);
            TabChar tabChar12 = new TabChar();
            Text textSumeObtinute = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textSumeObtinute.Text = "IV.2. Sumele obținute în cadrul lichidării";

            runSumeObtinute.Append(runPropertiesSumeObtinute);
            runSumeObtinute.Append(tabChar12);
            runSumeObtinute.Append(textSumeObtinute);

            paragraphSumeObtinute.Append(runSumeObtinute);

            // Each income line is a list item. NumberingId 1 at level 0 refers to the numbering
            // instance with id 1, so the list marker comes from that definition. The right-aligned
            // tab stop at 9781 twentieths of a point makes the text after the TabChar end at the
            // same point on every line, so the amounts line up.
            NumberingId numberingIdS21 = new NumberingId() { Val = 1 };

            Paragraph paragraphS21 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS21
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            // The run order is label, tab, amount, then currency. For example, if sume["s21"] is
            // "1200", the line reads "din vânzări de bunuri (fără TVA)", followed by a tab and
            // "1200 lei" ending at the right tab stop.
            Run runS21 = new Run();

            Text textS21Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS21Denumire.Text = "din vânzări de bunuri (fără TVA)";
            TabChar tabChar20 = new TabChar();
            Text text33 = new Text();
            // sume is read here at build time, before the zero check decides whether the line is
            // appended. The key must therefore resolve even for lines that end up omitted. The
            // value is inserted as given, with no parsing or number formatting.
            text33.Text = sume["s21"];
            Text text34 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text34.Text = " lei";

            runS21.Append(textS21Denumire);
            runS21.Append(tabChar20);

            runS21.Append(text33);
            runS21.Append(text34);

            paragraphS21.Append(runS21);

            // Each line gets its own NumberingId and ParagraphProperties instead of sharing one.
            // An OpenXml element can have only one parent, and the SDK refuses to append an
            // element that is already part of another tree.
            NumberingId numberingIdS22 = new NumberingId() { Val = 1 };

            Paragraph paragraphS22 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS22
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            Run runS22 = new Run();

            Text textS22Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS22Denumire.Text = "TVA din vânzări";
            TabChar tabChar21 = new TabChar();
            Text text35 = new Text();
            text35.Text = sume["s22"];
            Text text36 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text36.Text = " lei";

            runS22.Append(textS22Denumire);
            runS22.Append(tabChar21);
            runS22.Append(text35);
            runS22.Append(text36);

            paragraphS22.Append(runS22);

            NumberingId numberingIdS23 = new NumberingId() { Val = 1 };

            Paragraph paragraphS23 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS23
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            Run runS23 = new Run();

            Text textS23Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // This line reads sume["s23"], the amount recovered from receivables. Its layout is
            // identical to the sales line above.
            textS23Denumire.Text = "din recuperări creanțe";
            TabChar tabChar22 = new TabChar();
            Text text37 = new Text();
            text37.Text = sume["s23"];
            Text text38 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text38.Text = " lei";

            runS23.Append(textS23Denumire);
            runS23.Append(tabChar22);
            runS23.Append(text37);
            runS23.Append(text38);

            paragraphS23.Append(runS23);

            NumberingId numberingIdS24 = new NumberingId() { Val = 1 };

            Paragraph paragraphS24 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS24
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            Run runS24 = new Run();

            Text textS24Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // The interest line reads sume["s24"]. Like the other income lines, it is only
            // included when that value is not the exact string "0".
            textS24Denumire.Text = "din dobânzi";
            TabChar tabChar23 = new TabChar();
            Text text39 = new Text();
            text39.Text = sume["s24"];
            Text text40 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text40.Text = " lei";

            runS24.Append(textS24Denumire);
            runS24.Append(tabChar23);
            runS24.Append(text39);
            runS24.Append(text40);

            paragraphS24.Append(runS24);

            NumberingId numberingIdS25 = new NumberingId() { Val = 1 };

            Paragraph paragraphS25 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS25
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            Run runS25 = new Run();

            Text textS25Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // The "other sources" line reads sume["s25"] and is the last income line before the
            // total.
            textS25Denumire.Text = "din alte surse";
            TabChar tabChar24 = new TabChar();
            Text text41 = new Text();
            text41.Text = sume["s25"];
            Text text42 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text42.Text = " lei";

            runS25.Append(textS25Denumire);
            runS25.Append(tabChar24);
            runS25.Append(text41);
            runS25.Append(text42);

            paragraphS25.Append(runS25);

            // The TOTAL line uses the same right tab stop as the list items but has no numbering
            // properties, so it is not a list item. It is appended unconditionally, even when
            // sume["s2"] is "0".
            Paragraph paragraphS2 = new Paragraph(
             new ParagraphProperties(
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            Run runS2 = new Run();

            Text textS2Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS2Denumire.Text = "TOTAL:";
            TabChar tabChar25 = new TabChar();
            Text text43 = new Text();
            Text text44 = new Text() { Space = SpaceProcessingModeValues.Preserve };

            runS2.Append(textS2Denumire);
            runS2.Append(tabChar25);
            // The total amount is taken from sume["s2"] as provided. This method does not add up
            // s21 through s25, so the printed total and the listed lines agree only if the
            // caller's values do.
            text43.Text = sume["s2"];
            text44.Text = " lei";
            runS2.Append(text43);
            runS2.Append(text44);

            paragraphS2.Append(runS2);

            // Despite its variable name, this paragraph holds heading IV.3, the situation of
            // distributed sums. It is followed by the indented "S-au distribuit:" lead-in.
            Paragraph paragraphCheltuieliCuProcedura = new Paragraph();

            Run runCheltuieliCuProcedura = new Run();

            RunProperties runPropertiesCheltuieliCuProcedura = new RunProperties();
            Bold boldCheltuieliCuProcedura = new Bold();

            runPropertiesCheltuieliCuProcedura.Append(boldCheltuieliCuProcedura);
            TabChar tabChar26 = new TabChar();
            Text textCheltuieliCuProcedura = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textCheltuieliCuProcedura.Text = "IV.3. Situația sumelor distribuite";

            runCheltuieliCuProcedura.Append(runPropertiesCheltuieliCuProcedura);
            runCheltuieliCuProcedura.Append(tabChar26);

            runCheltuieliCuProcedura.Append(textCheltuieliCuProcedura);

            paragraphCheltuieliCuProcedura.Append(runCheltuieliCuProcedura);

            Paragraph paragraphSituatieSume = new Paragraph();

            Run runSituatieSume = new Run();
            TabChar tabChar27 = new TabChar();
            Text textSituatieSume = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textSituatieSume.Text = "S-au distribuit:";

            runSituatieSume.Append(tabChar27);

            runSituatieSume.Append(textSituatieSume);

            paragraphSituatieSume.Append(runSituatieSume);

            // The distribution list uses the same numbering instance, level and right tab stop as
            // the income list, so both lists share the same markers and amount alignment.
            NumberingId numberingIdS31 = new NumberingId() { Val = 1 };

            Paragraph paragraphS31 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS31
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            Run runS31 = new Run();
            Text textS31Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS31Denumire.Text = "cheltuieli de procedură";
            TabChar tabChar28 = new TabChar();
            Text textS31 = new Text();
            // The procedural-expenses amount comes from sume["s31"]. It is read here even if the
            // line is later dropped because the value is "0".
            textS31.Text = sume["s31"];
            Text textS31Lei = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS31Lei.Text = " lei";

            runS31.Append(textS31Denumire);
            runS31.Append(tabChar28);
            runS31.Append(textS31);
            runS31.Append(textS31Lei);


            paragraphS31.Append(runS31);

            // This second "TVA din vânzări" line reads key s22 again. It is built as a separate
            // paragraph with fresh children because the income-list copy already has a parent.
            // Both copies are gated on the same key, so they appear or disappear together.
            NumberingId numberingIdS22Cheltuieli = new NumberingId() { Val = 1 };

            Paragraph paragraphS22Cheltuieli = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS22Cheltuieli
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            Run runS22Cheltuieli = new Run();
            Text textS22CheltuieliDenumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS22CheltuieliDenumire.Text = "TVA din vânzări";
            TabChar tabChar29 = new TabChar();
            Text textS22Cheltuieli = new Text();
            textS22Cheltuieli.Text = sume["s22"];
            Text textS22CheltuieliLei = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS22CheltuieliLei.Text = " lei";

            runS22Cheltuieli.Append(textS22CheltuieliDenumire);
            runS22Cheltuieli.Append(tabChar29);
            runS22Cheltuieli.Append(textS22Cheltuieli);
            runS22Cheltuieli.Append(textS22CheltuieliLei);

            paragraphS22Cheltuieli.Append(runS22Cheltuieli);

            NumberingId numberingIdS33 = new NumberingId() { Val = 1 };

            Paragraph paragraphS33 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS33
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            Run runS33 = new Run();
            Text textS33Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // The "2%" in the label is fixed text only. The amount shown comes straight from
            // sume["s33"] and is not computed from any percentage in this method.
            textS33Denumire.Text = "2% UNPIR";
            TabChar tabChar30 = new TabChar();
            Text textS33 = new Text();
            textS33.Text = sume["s33"];
            Text textS33Lei = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS33Lei.Text = " lei";

            runS33.Append(textS33Denumire);
            runS33.Append(tabChar30);
            runS33.Append(textS33);
            runS33.Append(textS33Lei);

            paragraphS33.Append(runS33);

            NumberingId numberingIdS34 = new NumberingId() { Val = 1 };

            Paragraph paragraphS34 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS34
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            // This is the administrator fee line. The period, month count and monthly fee are
            // inserted from perioadaA, luniA and onorariuA. For example, if luniA is "4" and
            // onorariuA is "2000", the suffix reads " (4 luni * 2000 lei/lună)". The
            // multiplication is only written as text; the amount after the tab is sume["s34"] as
            // given.
            Run runS34 = new Run();
            Text textS34Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS34Denumire.Text = "onorariu administrator judiciar aferent perioadei ";
            Text text29 = new Text();
            text29.Text = perioadaA;
            Text text30 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text30.Text = " (";

            Text text31 = new Text();
            text31.Text = luniA;
            Text text32 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text32.Text = " luni * ";

            Text text31A = new Text();
            text31A.Text = onorariuA;
            Text text32A = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text32A.Text = " lei/lună)";

            TabChar tabChar31 = new TabChar();
            Text textS34 = new Text();
            textS34.Text = sume["s34"];
            Text textS34Lei = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS34Lei.Text = " lei";

            runS34.Append(textS34Denumire);
            runS34.Append(text29);
            runS34.Append(text30);
            runS34.Append(text31);
            runS34.Append(text32);
            runS34.Append(text31A);
            runS34.Append(text32A);
            runS34.Append(tabChar31);
            runS34.Append(textS34);
            runS34.Append(textS34Lei);

            paragraphS34.Append(runS34);

            NumberingId numberingIdS35A = new NumberingId() { Val = 1 };

            Paragraph paragraphS35A = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS35A
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            // This is the liquidator fee line. It has two alternative wordings, and all Text
            // elements for both are created up front. The check on luniL below decides which set
            // is appended between the period and the tab.
            Run runS35A = new Run();

            Text textS35ADenumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS35ADenumire.Text = "onorariu lichidator judiciar aferent perioadei ";
            Text textS35APerioada = new Text();
            textS35APerioada.Text = perioadaL;
            Text textS35AParanteza1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS35AParanteza1.Text = " (";
            Text textS35AOnorariuFaliment = new Text();
            // onorariuL supplies the fee in both wordings. It reads either as a fixed sum per
            // bankruptcy or as a per-month rate, depending on luniL.
            textS35AOnorariuFaliment.Text = onorariuL;
            Text textS35AFaliment = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS35AFaliment.Text = " lei/faliment)";
            Text textS35AParanteza2 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS35AParanteza2.Text = " (";
            Text textS35ALuni = new Text();
            textS35ALuni.Text = luniL;
            Text textS35ALuniText = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS35ALuniText.Text = " luni * ";
            Text textS35AOnorariuLuna = new Text();
            textS35AOnorariuLuna.Text = onorariuL;
            Text textS35ALeiLuna = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS35ALeiLuna.Text = " lei/lună)";

            TabChar tabChar40 = new TabChar();
            Text text33A = new Text();
            text33A.Text = sume["s35a"];
            Text text34A = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text34A.Text = " lei";

            runS35A.Append(textS35ADenumire);
            runS35A.Append(textS35APerioada);
            // luniL equal to exactly "-1" selects the flat-fee wording. With onorariuL "5000" that
            // gives " (5000 lei/faliment)". Any other value, such as "6", gives " (6 luni * 5000
            // lei/lună)". The comparison is an exact string match, so "-1 " takes the monthly
            // branch, and a null luniL throws here.
            if (luniL.Equals("-1"))
            {
                runS35A.Append(textS35AParanteza1);
                runS35A.Append(textS35AOnorariuFaliment);
                runS35A.Append(textS35AFaliment);
            }
            else
            {
                runS35A.Append(textS35AParanteza2);
                runS35A.Append(textS35ALuni);
                runS35A.Append(textS35ALuniText);
                runS35A.Append(textS35AOnorariuLuna);
                runS35A.Append(textS35ALeiLuna);
            }
            // The tab and the amount from sume["s35a"] are appended after either branch, so the
            // fee amount sits at the right tab stop whichever wording was chosen.
            runS35A.Append(tabChar40);
            runS35A.Append(text33A);
            runS35A.Append(text34A);

            paragraphS35A.Append(runS35A);

            NumberingId numberingIdS35B = new NumberingId() { Val = 1 };

            Paragraph paragraphS35B = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS35B
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            // This is the percentage-based liquidator fee line. procent is inserted as text before
            // the fixed suffix, so a procent of "5" reads " (5% din sumele atrase)". The amount
            // comes from sume["s35b"] and is not derived from procent here.
            Run runS35B = new Run();
            Text textS35BDenumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS35BDenumire.Text = "onorariu procentual lichidator judiciar";
            Text textS35BParanteza = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS35BParanteza.Text = " (";
            Text textS35BProcent = new Text();
            textS35BProcent.Text = procent;
            Text textS35BProcentText = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS35BProcentText.Text = "% din sumele atrase)";
            TabChar tabChar43 = new TabChar();
            Text text35BA = new Text();
            text35BA.Text = sume["s35b"];
            Text text35BB = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text35BB.Text = " lei";
            runS35B.Append(textS35BDenumire);
            runS35B.Append(textS35BParanteza);
            runS35B.Append(textS35BProcent);
            runS35B.Append(textS35BProcentText);
            runS35B.Append(tabChar43);
            runS35B.Append(text35BA);
            runS35B.Append(text35BB);

            paragraphS35B.Append(runS35B);

            NumberingId numberingIdS36 = new NumberingId() { Val = 1 };

            Paragraph paragraphS36 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS36
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            // The distribution lines to creditor classes follow: employees (s36), budgetary (s37),
            // secured (s38), unsecured (s39) and subordinated (s30). Each is gated separately on
            // its own key.
            Run runS36 = new Run();
            Text textS36Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS36Denumire.Text = "către creditorii salariați";
            TabChar tabChar45 = new TabChar();
            Text text35C = new Text();
            text35C.Text = sume["s36"];
            Text text36C = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text36C.Text = " lei";

            runS36.Append(textS36Denumire);
            runS36.Append(tabChar45);
            runS36.Append(text35C);
            runS36.Append(text36C);

            paragraphS36.Append(runS36);

            NumberingId numberingIdS37 = new NumberingId() { Val = 1 };

            Paragraph paragraphS37 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS37
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            Run runS37 = new Run();
            Text textS37Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS37Denumire.Text = "către creditorii bugetari";
            TabChar tabChar46 = new TabChar();
            Text text37A = new Text();
            text37A.Text = sume["s37"];
            Text text38A = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text38A.Text = " lei";

            runS37.Append(textS37Denumire);
            runS37.Append(tabChar46);
            runS37.Append(text37A);
            runS37.Append(text38A);

            paragraphS37.Append(runS37);

            NumberingId numberingIdS38 = new NumberingId() { Val = 1 };

            Paragraph paragraphS38 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS38
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            Run runS38 = new Run();
            Text textS38Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS38Denumire.Text = "către creditorii garantați";
            TabChar tabChar47 = new TabChar();
            Text text39A = new Text();
            text39A.Text = sume["s38"];
            Text text40A = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text40A.Text = " lei";

            runS38.Append(textS38Denumire);
            runS38.Append(tabChar47);
            runS38.Append(text39A);
            runS38.Append(text40A);

            paragraphS38.Append(runS38);

            NumberingId numberingIdS39 = new NumberingId() { Val = 1 };

            Paragraph paragraphS39 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS39
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            Run runS39 = new Run();
            Text textS39Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS39Denumire.Text = "către creditorii chirografari";
            TabChar tabChar48 = new TabChar();
            Text text41A = new Text();
            text41A.Text = sume["s39"];
            Text text42A = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text42A.Text = " lei";

            runS39.Append(textS39Denumire);
            runS39.Append(tabChar48);
            runS39.Append(text41A);
            runS39.Append(text42A);

            paragraphS39.Append(runS39);

            // Key s30 is the subordinated-creditors line and comes last in this list, after s39,
            // both here and in the append sequence, despite its lower number.
            NumberingId numberingIdS30 = new NumberingId() { Val = 1 };

            Paragraph paragraphS30 = new Paragraph(
             new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdS30
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             )
             );

            Run runS30 = new Run();
            Text textS30Denumire = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS30Denumire.Text = "către creditorii subordonați";
            TabChar tabChar49 = new TabChar();
            Text text43A = new Text();
            text43A.Text = sume["s30"];
            Text text44A = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text44A.Text = " lei";

            runS30.Append(textS30Denumire);
            runS30.Append(tabChar49);
            runS30.Append(text43A);
            runS30.Append(text44A);

            paragraphS30.Append(runS30);

            // This is heading IV.4, payments made. The heading and the intro sentence after it are
            // always appended, even if every payment line from s41 to s47 is "0" and left out.
            Paragraph paragraphPlatiEfectuate = new Paragraph();

            Run runPlatiEfectuate = new Run();

            RunProperties runPropertiesPlatiEfectuate = new RunProperties();
            Bold boldPlatiEfectuate = new Bold();

            runPropertiesPlatiEfectuate.Append(boldPlatiEfectuate);
            TabChar tabChar50 = new TabChar();
            Text textPlatiEfectuate = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textPlatiEfectuate.Text = "IV.4. Plăți efectuate";

            runPlatiEfectuate.Append(runPropertiesPlatiEfectuate);
            runPlatiEfectuate.Append(tabChar50);

            runPlatiEfectuate.Append(textPlatiEfectuate);

            paragraphPlatiEfectuate.Append(runPlatiEfectuate);

            Paragraph paragraphPlatiint = new Paragraph();

            Run runPlatiint = new Run();
            TabChar tabChar51 = new TabChar();
            Text textPlatiint = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textPlatiint.Text = "În conformitate cu prevederile art. 161 din Legea 85/2014 au fost efectuate următoarele plăți:";

            runPlatiint.Append(tabChar51);
            runPlatiint.Append(textPlatiint);

            paragraphPlatiint.Append(runPlatiint);

            // For the payment lines, the paragraph properties are built as a standalone element
            // first and appended as the paragraph's first child. This keeps pPr ahead of the runs
            // as the schema requires, in the same way as the constructor form used for the earlier
            // lists.
            NumberingId numberingIdPlati = new NumberingId() { Val = 1 };

            ParagraphProperties paragraphPlati = new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, numberingIdPlati
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             );

            // Each payment line has two runs. The first is a bold legal reference; the second is a
            // plain run with a colon, the label, a tab and the amount. Bold applies only to the
            // first run because run properties belong to a single run.
            Paragraph paragraphS41 = new Paragraph();

            Run runS41 = new Run();

            RunProperties runPropertiesS41 = new RunProperties();
            Bold boldS41 = new Bold();

            runPropertiesS41.Append(boldS41);
            Text textS41Justificare = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS41Justificare.Text = "conform art. 39 alin. (7) lit. b)";

            runS41.Append(runPropertiesS41);
            runS41.Append(textS41Justificare);

            Run runS41Text = new Run();
            TabChar tabChar52 = new TabChar();
            Text textS41Text = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS41Text.Text = ": către UNPIR";
            Text textS41 = new Text();
            textS41.Text = sume["s41"];
            Text text51 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text51.Text = " lei";

            runS41Text.Append(textS41Text);
            runS41Text.Append(tabChar52);
            runS41Text.Append(textS41);
            runS41Text.Append(text51);

            // The order of appends here matters: properties, then the bold reference run, then the
            // amount run. Putting the properties after a run would break the element order the
            // schema expects for a paragraph.
            paragraphS41.Append(paragraphPlati);
            paragraphS41.Append(runS41);

            paragraphS41.Append(runS41Text);

            Paragraph paragraphS42 = new Paragraph();

            // From this line on, the NumberingId is created inline inside the properties, which
            // gives each paragraph a fresh instance in the same way as the separate variables
            // above.
            ParagraphProperties paragraphS42Plati = new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, new NumberingId() { Val = 1 }
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             );

            Run runS42Justificare = new Run();

            RunProperties runPropertiesS42Justificare = new RunProperties();
            Bold boldS42Justificare = new Bold();

            runPropertiesS42Justificare.Append(boldS42Justificare);
            Text textS42Justificare = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS42Justificare.Text = "conform art. 159 alin. (1) pct. 3";

            runS42Justificare.Append(runPropertiesS42Justificare);
            runS42Justificare.Append(textS42Justificare);

            Run runS42 = new Run();
            TabChar tabChar53 = new TabChar();
            Text textSDoi = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textSDoi.Text = ": creanțele garantate";
            Text text53 = new Text();
            text53.Text = sume["s42"];
            Text text54 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text54.Text = " lei";

            runS42.Append(textSDoi);
            runS42.Append(tabChar53);
            runS42.Append(text53);
            runS42.Append(text54);

            paragraphS42.Append(paragraphS42Plati);
            paragraphS42.Append(runS42Justificare);

            paragraphS42.Append(runS42);


            Paragraph paragraphS43 = new Paragraph();

            ParagraphProperties paragraphS43Plati = new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, new NumberingId() { Val = 1 }
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             );

            Run runS43Justificare = new Run();

            RunProperties runPropertiesS43Justificare = new RunProperties();
            Bold boldS43Justificare = new Bold();

            runPropertiesS43Justificare.Append(boldS43Justificare);
            Text textS43Justificare = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS43Justificare.Text = "conform art. 161 pct. 1";

            runS43Justificare.Append(runPropertiesS43Justificare);
            runS43Justificare.Append(textS43Justificare);

            Run runS43 = new Run();
            TabChar tabChar54 = new TabChar();

            Text textSTrei = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // The long label lists several expense types in one fixed string. The single amount
            // after the tab is sume["s43"] and is not split across those types.
            textSTrei.Text = ": anunțuri, poștă, onorariu administrator, onorariu lichidator, onorariul persoanelor angajate în condițiile art. 61";
            Text text55 = new Text();
            text55.Text = sume["s43"];
            Text text56 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text56.Text = " lei";

            runS43.Append(textSTrei);
            runS43.Append(tabChar54);
            runS43.Append(text55);
            runS43.Append(text56);

            paragraphS43.Append(paragraphS43Plati);
            paragraphS43.Append(runS43Justificare);
            paragraphS43.Append(runS43);

            Paragraph paragraphS44 = new Paragraph();

            ParagraphProperties paragraphS44Plati = new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, new NumberingId() { Val = 1 }
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             );

            Run runS44Justificare = new Run();

            RunProperties runPropertiesS44Justificare = new RunProperties();
            Bold boldS44Justificare = new Bold();

            runPropertiesS44Justificare.Append(boldS44Justificare);
            Text textS44Justificare = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS44Justificare.Text = "conform art. 161 pct. 3";

            runS44Justificare.Append(runPropertiesS44Justificare);
            runS44Justificare.Append(textS44Justificare);

            Run runS44 = new Run();
            TabChar tabChar55 = new TabChar();
            Text textS44Patru = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS44Patru.Text = ": creanțe salariale";
            Text text57 = new Text();
            text57.Text = sume["s44"];
            Text text58 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text58.Text = " lei";

            runS44.Append(textS44Patru);
            runS44.Append(tabChar55);
            runS44.Append(text57);
            runS44.Append(text58);

            paragraphS44.Append(paragraphS44Plati);
            paragraphS44.Append(runS44Justificare);
            paragraphS44.Append(runS44);

            Paragraph paragraphS45 = new Paragraph();

            ParagraphProperties paragraphS45Plati = new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, new NumberingId() { Val = 1 }
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             );

            Run runS45Justificare = new Run();

            RunProperties runPropertiesS45Justificare = new RunProperties();
            Bold boldS45Justificare = new Bold();

            runPropertiesS45Justificare.Append(boldS45Justificare);
            Text textS45Justificare = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // The payment lines s44 to s47 differ only in legal reference, label and sume key.
            // Each keeps the same two-run shape and tab alignment as the s41 line.
            textS45Justificare.Text = "conform art. 161 pct. 5";

            runS45Justificare.Append(runPropertiesS45Justificare);
            runS45Justificare.Append(textS45Justificare);

            Run runS45 = new Run();
            TabChar tabChar56 = new TabChar();
            Text textS45Cinci = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS45Cinci.Text = ": creanțe bugetare";
            Text text59 = new Text();
            text59.Text = sume["s45"];
            Text text60 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text60.Text = " lei";

            runS45.Append(textS45Cinci);
            runS45.Append(tabChar56);
            runS45.Append(text59);
            runS45.Append(text60);

            paragraphS45.Append(paragraphS45Plati);
            paragraphS45.Append(runS45Justificare);
            paragraphS45.Append(runS45);

            Paragraph paragraphS46 = new Paragraph();

            ParagraphProperties paragraphS46Plati = new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, new NumberingId() { Val = 1 }
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             );

            Run runS46Justificare = new Run();

            RunProperties runPropertiesS46Justificare = new RunProperties();
            Bold boldS46Justificare = new Bold();

            runPropertiesS46Justificare.Append(boldS46Justificare);
            Text textS46Justificare = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS46Justificare.Text = "conform art. 161 pct. 9";

            runS46Justificare.Append(runPropertiesS46Justificare);
            runS46Justificare.Append(textS46Justificare);

            Run runS46 = new Run();
            TabChar tabChar57 = new TabChar();
            Text textS46Sase = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS46Sase.Text = ": creanțe chirografare";
            Text text61 = new Text();
            text61.Text = sume["s46"];
            Text text62 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text62.Text = " lei";

            runS46.Append(textS46Sase);
            runS46.Append(tabChar57);
            runS46.Append(text61);
            runS46.Append(text62);

            paragraphS46.Append(paragraphS46Plati);
            paragraphS46.Append(runS46Justificare);
            paragraphS46.Append(runS46);

            Paragraph paragraphS47 = new Paragraph();

            ParagraphProperties paragraphS47Plati = new ParagraphProperties(
             new NumberingProperties(
                     new NumberingLevelReference() { Val = 0 }, new NumberingId() { Val = 1 }
             ),
             new Tabs(
               new TabStop() { Val = TabStopValues.Right, Position = 9781 }
               )
             );

            Run runS47Justificare = new Run();

            RunProperties runPropertiesS47Justificare = new RunProperties();
            Bold boldS47Justificare = new Bold();

            runPropertiesS47Justificare.Append(boldS47Justificare);
            Text textS47Justificare = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS47Justificare.Text = "conform art. 161 pct. 10";

            runS47Justificare.Append(runPropertiesS47Justificare);
            runS47Justificare.Append(textS47Justificare);

            Run runS47 = new Run();
            TabChar tabChar58 = new TabChar();
            Text textS47Sapte = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textS47Sapte.Text = ": creanțe subordonate";
            Text text63 = new Text();
            text63.Text = sume["s47"];
            Text text64 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text64.Text = " lei";

            runS47.Append(textS47Sapte);
            runS47.Append(tabChar58);
            runS47.Append(text63);
            runS47.Append(text64);

            paragraphS47.Append(paragraphS47Plati);
            paragraphS47.Append(runS47Justificare);
            paragraphS47.Append(runS47);


            // Heading IV.5 ends with dataRaport, the same value passed to RaportPreambul and
            // reused in the balance sentence below. That keeps the date consistent across the
            // report.
            Paragraph paragraphSaldo = new Paragraph();

            Run runSaldo = new Run();

            RunProperties runPropertiesSaldo = new RunProperties();
            Bold boldSaldo = new Bold();

            runPropertiesSaldo.Append(boldSaldo);
            TabChar tabChar59 = new TabChar();
            Text textSaldo = new Text() { Space = SpaceProcessingModeValues.Preserve };
            Text textSaldoData = new Text();
            textSaldo.Text = "IV.5. Sumele aflate in contul de lichidare la ";
            textSaldoData.Text = dataRaport;

            runSaldo.Append(runPropertiesSaldo);

            runSaldo.Append(tabChar59);
            runSaldo.Append(textSaldo);
            runSaldo.Append(textSaldoData);

            paragraphSaldo.Append(runSaldo);

            // The balance sentence is assembled from dataRaport, the debtor's name and sumaRamasa,
            // in that order, followed by a placeholder. With sumaRamasa "350" it reads "... mai
            // exista suma de 350 lei. Această sumă va fi distribuită " and then the placeholder.
            // It is appended even when the remaining sum is zero.
            Paragraph paragraphSaldoLivrariCreante = new Paragraph();

            Run runSaldoLivrariCreante = new Run();
            TabChar tabChar60 = new TabChar();
            Text textSaldoLivrariCreante1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textSaldoLivrariCreante1.Text = "La data de ";
            Text textSaldoLivrariCreante2 = new Text();
            textSaldoLivrariCreante2.Text = dataRaport;
            Text textSaldoLivrariCreante3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textSaldoLivrariCreante3.Text = " în contul de lichidare al debitoarei ";
            Text textSaldoLivrariCreante4 = new Text();
            textSaldoLivrariCreante4.Text = Globals.DosarPracticianCurent.Debitor.Denumire;
            Text textSaldoLivrariCreante5 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textSaldoLivrariCreante5.Text = " mai exista suma de ";
            Text textSaldoLivrariCreante6 = new Text();
            textSaldoLivrariCreante6.Text = sumaRamasa;
            Text textSaldoLivrariCreante7 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textSaldoLivrariCreante7.Text = " lei. Această sumă va fi distribuită ";
            Text textSaldoLivrariCreante8 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textSaldoLivrariCreante8.Text = "_____(DESCRIERE)_____";

            runSaldoLivrariCreante.Append(tabChar60);
            runSaldoLivrariCreante.Append(textSaldoLivrariCreante1);
            runSaldoLivrariCreante.Append(textSaldoLivrariCreante2);
            runSaldoLivrariCreante.Append(textSaldoLivrariCreante3);
            runSaldoLivrariCreante.Append(textSaldoLivrariCreante4);
            runSaldoLivrariCreante.Append(textSaldoLivrariCreante5);
            runSaldoLivrariCreante.Append(textSaldoLivrariCreante6);
            runSaldoLivrariCreante.Append(textSaldoLivrariCreante7);
            runSaldoLivrariCreante.Append(textSaldoLivrariCreante8);

            paragraphSaldoLivrariCreante.Append(runSaldoLivrariCreante);

            // paragraph10Enter1 stays empty and serves as a spacer line. paragraph10Enter2, built
            // next, carries heading V about management liability.
            Paragraph paragraph10Enter1 = new Paragraph();

            Paragraph paragraph10Enter2 = new Paragraph();

            Run run10Enter1 = new Run();

            RunProperties runProperties10Enter1 = new RunProperties();
            Bold bold10Enter1 = new Bold();

            runProperties10Enter1.Append(bold10Enter1);
            Text text74 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text74.Text = "V. Răspunderea membrilor organelor de conducere";

            run10Enter1.Append(runProperties10Enter1);
            run10Enter1.Append(text74);

            paragraph10Enter2.Append(run10Enter1);

            Paragraph paragraphRaspundereConducere = new Paragraph();

            Run runRaspundereConducere = new Run();
            TabChar tabChar61 = new TabChar();
            Text textRaspundereConducere1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textRaspundereConducere1.Text = "În urma studierii actelor contabile ale societății, lichidatorul judiciar a considerat că nu există fapte ale administratorului social care să îl facă vinovat de apariția stării de insolvență a societății în condițiile art. 169 din Legea 85/2014.";
            Text textRaspundereConducere2 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textRaspundereConducere2.Text = "______(DESCRIERE – ADMINISTRATOR VINOVAT)______";

            runRaspundereConducere.Append(tabChar61);
            // When administratorVinovat is false, the fixed sentence stating that no liability
            // facts were found is appended. Otherwise only the placeholder for describing the
            // administrator's fault is appended. The tab is appended in both cases, before the
            // chosen text.
            if(administratorVinovat==false)
            runRaspundereConducere.Append(textRaspundereConducere1);
            else
            runRaspundereConducere.Append(textRaspundereConducere2);

            paragraphRaspundereConducere.Append(runRaspundereConducere);

            // paragraphConcluzii1 is an empty spacer. Heading VI goes into paragraphConcluzii2,
            // and the two are appended in that order.
            Paragraph paragraphConcluzii1 = new Paragraph();

            Paragraph paragraphConcluzii2 = new Paragraph();

            Run runConcluzii = new Run();

            RunProperties runPropertiesConcluzii = new RunProperties();
            Bold boldConcluzii = new Bold();

            runPropertiesConcluzii.Append(boldConcluzii);
            Text textConcluzii = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textConcluzii.Text = "VI. Concluzii";

            runConcluzii.Append(runPropertiesConcluzii);
            runConcluzii.Append(textConcluzii);

            paragraphConcluzii2.Append(runConcluzii);

            Paragraph paragraphDescriereConcluzii = new Paragraph();

            Run runDescriereConcluzii = new Run();
            TabChar tabChar62 = new TabChar();
            Text textDescriereConcluzii = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textDescriereConcluzii.Text = "______(DESCRIERE)______";

            runDescriereConcluzii.Append(tabChar62);
            runDescriereConcluzii.Append(textDescriereConcluzii);

            paragraphDescriereConcluzii.Append(runDescriereConcluzii);

            // The closing request for approval is bold and indented, and it ends with a preserved
            // trailing space.
            Paragraph paragraphConcluzii = new Paragraph();

            Run runConcluzii2 = new Run();

            RunProperties runPropertiesConcluzii2 = new RunProperties();
            Bold boldConcluzii2 = new Bold();

            runPropertiesConcluzii2.Append(boldConcluzii2);
            TabChar tabChar63 = new TabChar();
            Text textConcluzii2 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textConcluzii2.Text = "Solicităm aprobarea Raportului final și a situațiilor financiare finale ";

            runConcluzii2.Append(runPropertiesConcluzii2);
            runConcluzii2.Append(tabChar63);
            runConcluzii2.Append(textConcluzii2);

            paragraphConcluzii.Append(runConcluzii2);


            // This extra paragraph is appended after the closing request and before the signature
            // block added by DocxUtilities.Semnatura.
            Paragraph paragraphFinalText = new Paragraph();

            Run runFinal = new Run();
            Text text58A = new Text();
            text58A.Text = "";

            runFinal.Append(text58A);

            paragraphFinalText.Append(runFinal);

            // These are the section properties for the whole document. Page size and margins are
            // in twentieths of a point, and the left margin (1440) is twice the other margins
            // (720). The children are appended in the order page size, margins, columns, grid,
            // which is the order the schema requires for sectPr.
            SectionProperties sectionProperties1 = new SectionProperties() { RsidR = "005F63C6" };
            PageSize pageSize1 = new PageSize() { Width = (UInt32Value)11907U, Height = (UInt32Value)16839U };
            PageMargin pageMargin1 = new PageMargin() { Top = 720, Right = (UInt32Value)720U, Bottom = 720, Left = (UInt32Value)1440U, Header = (UInt32Value)720U, Footer = (UInt32Value)720U, Gutter = (UInt32Value)0U };
            Columns columns1 = new Columns() { Space = "720" };
            DocGrid docGrid1 = new DocGrid() { LinePitch = 360 };

            sectionProperties1.Append(pageSize1);
            sectionProperties1.Append(pageMargin1);
            sectionProperties1.Append(columns1);
            sectionProperties1.Append(docGrid1);


            // Placement starts here. Each Append adds to the end of the body, so the sequence of
            // these calls, interleaved with the helper calls, is the order of the report.
            body1.Append(paragraph1);
            body1.Append(paragraph2);
            // RaportPreambul receives the body after the title and number line and before heading
            // I, along with "167" and dataRaport. Anything it appends lands between those
            // paragraphs.
            DocxUtilities.RaportPreambul(body1, "167", dataRaport);

            body1.Append(paragraphIntroducereRaport);

            // RaportAdministratoriAsociati receives the body right after heading I. Its output
            // therefore falls under that heading and before the empty spacer and heading II.
            DocxUtilities.RaportAdministratoriAsociati(body1);
            body1.Append(paragraphProcedura);

            body1.Append(paragraphNotificareCreditori);
            body1.Append(paragraphConversieRamburs);
            body1.Append(paragraphInventar);
            body1.Append(paragraphTabeleCreante);
            // The claims-table helper receives the body after heading II.2 together with TPinPG
            // and TDinPG. Its return value is stored in the creditoriAnexa field, which the annex
            // call near the end reads. This call must therefore run before that one.
            creditoriAnexa = DocxUtilities.RaportArt129TabeleCreante(body1, TPinPG, TDinPG);
            body1.Append(paragraphVanzari);
            body1.Append(paragraphCaracterizareVanzari);
            body1.Append(paragraphCaracterizareBunuri);
            body1.Append(paragraphModDeterminareBunuri);
            body1.Append(paragraphDeterminareValoareVanzari);
            body1.Append(paragraphConversieRamburs2);
            body1.Append(paragraphExecutare);
            body1.Append(paragraphTitluExecutare);
            body1.Append(paragraphExecutareSilita);
            body1.Append(paragraphLivrareBunuriLichidare);
            body1.Append(paragraphModalitateActiv);
            body1.Append(paragraphSumeObtinute);
            // The zero test is an exact ordinal string comparison. Only the string "0" hides a
            // line, so "0.00", "0,00" or " 0" count as non-zero and the line is shown with that
            // text.
            if (sume["s21"].Equals("0") == false)
                body1.Append(paragraphS21);
            if (sume["s22"].Equals("0") == false)
                body1.Append(paragraphS22);
            if (sume["s23"].Equals("0") == false)
                body1.Append(paragraphS23);
            if (sume["s24"].Equals("0") == false)
                body1.Append(paragraphS24);
            if (sume["s25"].Equals("0") == false)
                body1.Append(paragraphS25);
            // TOTAL is placed without a check, so it appears after whichever income lines passed
            // their zero tests, even if none did.
            body1.Append(paragraphS2);

            body1.Append(paragraphCheltuieliCuProcedura);
            body1.Append(paragraphSituatieSume);
            if (sume["s31"].Equals("0") == false)
                body1.Append(paragraphS31);
            // This is the second gate on key s22. It places the distribution-list copy of the VAT
            // line, so VAT shows in both lists or in neither.
            if (sume["s22"].Equals("0") == false)
                body1.Append(paragraphS22Cheltuieli);

            if (sume["s33"].Equals("0") == false)
                body1.Append(paragraphS33);
            if (sume["s34"].Equals("0") == false)
                body1.Append(paragraphS34);
            if (sume["s35a"].Equals("0") == false)
                body1.Append(paragraphS35A);
            if (sume["s35b"].Equals("0") == false)
                body1.Append(paragraphS35B);
            if (sume["s36"].Equals("0") == false)
                body1.Append(paragraphS36);
            if (sume["s37"].Equals("0") == false)
                body1.Append(paragraphS37);
            if (sume["s38"].Equals("0") == false)
                body1.Append(paragraphS38);
            if (sume["s39"].Equals("0") == false)
                body1.Append(paragraphS39);
            // The s30 line is appended last in the distribution list, matching the order in which
            // it was built.
            if (sume["s30"].Equals("0") == false)
                body1.Append(paragraphS30);

            // The payments heading and its intro sentence are placed unconditionally. Only the
            // individual payment lines below depend on their sume values.
            body1.Append(paragraphPlatiEfectuate);
            body1.Append(paragraphPlatiint);
            if (sume["s41"].Equals("0") == false)
                body1.Append(paragraphS41);
            if (sume["s42"].Equals("0") == false)
                body1.Append(paragraphS42);
            if (sume["s43"].Equals("0") == false)
                body1.Append(paragraphS43);
            if (sume["s44"].Equals("0") == false)
                body1.Append(paragraphS44);
            if (sume["s45"].Equals("0") == false)
                body1.Append(paragraphS45);
            if (sume["s46"].Equals("0") == false)
                body1.Append(paragraphS46);

            if (sume["s47"].Equals("0") == false)
                body1.Append(paragraphS47);
            // The balance heading and sentence are always placed, regardless of sumaRamasa.
            body1.Append(paragraphSaldo);
            body1.Append(paragraphSaldoLivrariCreante);
            body1.Append(paragraph10Enter1);
            body1.Append(paragraph10Enter2);
            body1.Append(paragraphRaspundereConducere);
            body1.Append(paragraphConcluzii1);
            body1.Append(paragraphConcluzii2);
            body1.Append(paragraphDescriereConcluzii);
            body1.Append(paragraphConcluzii);
            body1.Append(paragraphFinalText);
            // The signature block follows the closing paragraphs. The creditor annex comes after
            // the signature and is built from the creditoriAnexa value returned earlier by the
            // claims-table helper.
            DocxUtilities.Semnatura(body1, false, false);
            DocxUtilities.RaportArt129CreditoriAnexa(body1, creditoriAnexa);
            // The section properties must be the body's last child to describe the final section.
            // Anything appended to body1 after this line would end up after them.
            body1.Append(sectionProperties1);

            document1.Append(body1);

            // Assigning the document sets the root of the main part. If anything earlier throws,
            // such as a missing sume key or a null luniL, this assignment is never reached and the
            // part does not receive this document.
            mainDocumentPart1.Document = document1;
        }

    }
}
