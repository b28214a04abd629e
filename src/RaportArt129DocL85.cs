using System;
using System.Linq;
using System.Windows.Forms;

using DocumentFormat.OpenXml;

using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Drawing.Wordprocessing;
using DocumentFormat.OpenXml.Drawing.Diagrams;

namespace BravaZo
{
    public partial class RaportArt129DocL85
    {
        /// <summary>
        /// Every sume key used here is read while the paragraphs are being built, before any
        /// visibility check runs. That includes keys whose lines are later left out. perioadaA,
        /// luniA, onorariuA, perioadaL, luniL, onorariuL, procent, dataRaport and sumaRamasa are
        /// also read. All of these must be ready before the call. The part's Document is replaced
        /// only in the last statement, so an exception in any step above leaves the part as it was.
        /// </summary>
        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // The Ignorable attribute lets a consumer that does not understand the w14, w15 and
            // wp14 prefixes skip content in those namespaces instead of rejecting the file. Each
            // prefix named there must also be declared on this element by the calls below.
            Document document1 = new Document() { MCAttributes = new MarkupCompatibilityAttributes() { Ignorable = "w14 w15 wp14" } };
            // These declarations are placed on the root, so descendant elements in these
            // namespaces serialize with the short prefixes rather than repeating namespace URIs.
            // Removing wp14, w14 or w15 while they remain listed as Ignorable would make the
            // markup-compatibility attribute refer to undeclared prefixes.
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

            // Nothing is added to the body while the paragraphs below are being created. Their
            // order in the output is set entirely by the append sequence near the end of the
            // method, which also decides which optional amount lines are included.
            Body body1 = new Body();

            // Title line, centred and bold. The leading text keeps its trailing space through
            // SpaceProcessingModeValues.Preserve, so the debtor name that follows in the same run
            // is separated from "debitorul". Without Preserve a consumer may drop that trailing
            // whitespace.
            Paragraph paragraph2 = new Paragraph();

            ParagraphProperties paragraphProperties2 = new ParagraphProperties();
            Justification justification3 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties2.Append(justification3);

            Run run2 = new Run();

            RunProperties runProperties2 = new RunProperties();
            Bold bold1 = new Bold();

            runProperties2.Append(bold1);
            Text text2 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text2.Text = "Raport final privind debitorul ";
            Text text3 = new Text();
            // The debtor name is read from the current case in Globals at build time, so that
            // object and its Debitor must be set before this method runs. This Text has no
            // Preserve setting, so leading or trailing spaces in the name may be collapsed when
            // the file is read.
            text3.Text = Globals.DosarPracticianCurent.Debitor.Denumire;

            run2.Append(runProperties2);
            run2.Append(text2);
            run2.Append(text3);

            paragraph2.Append(paragraphProperties2);
            paragraph2.Append(run2);

            // Right-aligned registration line. The underscores form a blank that is filled in by
            // hand on the printed or edited document; nothing in this method supplies a number.
            Paragraph paragraph3 = new Paragraph();

            ParagraphProperties paragraphProperties3 = new ParagraphProperties();
            Justification justification4 = new Justification() { Val = JustificationValues.Right };

            paragraphProperties3.Append(justification4);

            Run run3 = new Run();
            Text text4 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text4.Text = "Nr. __________________";

            run3.Append(text4);

            paragraph3.Append(paragraphProperties3);
            paragraph3.Append(run3);

            // Heading of section I. It holds only the bold title. The debtor and administrator
            // details come from the helpers appended right after it in the body sequence.
            Paragraph paragraph4 = new Paragraph();

            Run run4 = new Run();

            RunProperties runProperties3 = new RunProperties();
            Bold bold2 = new Bold();

            runProperties3.Append(bold2);
            Text text5 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text5.Text = "I. Date debitor";

            run4.Append(runProperties3);
            run4.Append(text5);

            paragraph4.Append(run4);

            // Empty paragraph used as a blank line. In the append sequence it comes after the
            // administrators helper and before section II.
            Paragraph paragraph8 = new Paragraph();

            // Heading of section II. Top-level headings have no leading tab, unlike the
            // subheadings, so they start at the left margin.
            Paragraph paragraph9 = new Paragraph();

            Run run5 = new Run();

            RunProperties runProperties4 = new RunProperties();
            Bold bold3 = new Bold();

            runProperties4.Append(bold3);
            Text text6 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text6.Text = "II. Stabilirea masei pasive";

            run5.Append(runProperties4);
            run5.Append(text6);

            paragraph9.Append(run5);

            // Subheadings are one bold run that starts with a TabChar. These paragraphs define no
            // custom tab stops, so the tab advances to the next default stop and indents the
            // numbered title. The same pattern is repeated for every II.x, III.x and IV.x
            // subheading.
            Paragraph paragraph11 = new Paragraph();

            Run run7 = new Run();

            RunProperties runProperties6 = new RunProperties();
            Bold bold5 = new Bold();

            runProperties6.Append(bold5);
            TabChar tabChar3 = new TabChar();
            Text text8 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text8.Text = "II.1. Notificarea creditorilor identificați cu privire la deschiderea procedurii de insolvență";

            run7.Append(runProperties6);
            run7.Append(tabChar3);
            run7.Append(text8);

            paragraph11.Append(run7);

            // Plain body sentence, indented by a leading tab. The trailing space on the long text
            // is preserved so the underscore blank that follows does not join the last word. The
            // blank is left for manual completion.
            Paragraph paragraph12 = new Paragraph();

            Run run8 = new Run();
            TabChar tabChar4 = new TabChar();
            Text text9 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text9.Text = "Au fost identificați și notificați cu privire la deschiderea procedurii de insolvență și cu termenele stabilite precum și cu posibilitatea înscrierii la masa credală creditorii ";
            Text text10 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text10.Text = "__________________";

            run8.Append(tabChar4);
            run8.Append(text9);
            run8.Append(text10);

            paragraph12.Append(run8);

            // Subheading II.2. The creditor tables themselves are not built here. The table helper
            // is called right after this paragraph is appended, so its output follows this
            // heading.
            Paragraph paragraph13 = new Paragraph();

            Run run9 = new Run();

            RunProperties runProperties7 = new RunProperties();
            Bold bold6 = new Bold();

            runProperties7.Append(bold6);
            TabChar tabChar5 = new TabChar();
            Text text11 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text11.Text = "II.2. Întocmirea și depunerea tabelelor de creanțe";

            run9.Append(runProperties7);
            run9.Append(tabChar5);
            run9.Append(text11);

            paragraph13.Append(run9);

            // Blank spacer, appended after the creditor tables and before section III.
            Paragraph paragraph14 = new Paragraph();

            // Heading of section III.
            Paragraph paragraph15 = new Paragraph();

            Run run10 = new Run();

            RunProperties runProperties8 = new RunProperties();
            Bold bold7 = new Bold();

            runProperties8.Append(bold7);
            Text text12 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text12.Text = "III. Stabilirea masei active";

            run10.Append(runProperties8);
            run10.Append(text12);

            paragraph15.Append(run10);

            // Subheading III.1 on inventory, taking over and valuation of assets.
            Paragraph paragraph16 = new Paragraph();

            Run run11 = new Run();

            RunProperties runProperties9 = new RunProperties();
            Bold bold8 = new Bold();

            runProperties9.Append(bold8);
            TabChar tabChar6 = new TabChar();
            Text text13 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text13.Text = "III.1. Inventarierea, preluarea, evaluarea bunurilor, stabilirea modalităților de vânzare";

            run11.Append(runProperties9);
            run11.Append(tabChar6);
            run11.Append(text13);

            paragraph16.Append(run11);

            // Placeholder paragraph whose underscored marker text stays in the generated file for
            // the user to replace with a description.
            Paragraph paragraph17 = new Paragraph();

            Run run12 = new Run();
            TabChar tabChar7 = new TabChar();
            Text text14 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text14.Text = "______(DESCRIERE)_______";

            run12.Append(tabChar7);
            run12.Append(text14);

            paragraph17.Append(run12);

            // Fixed sentence followed by a placeholder for the sale method, both in one run. The
            // sentence keeps its trailing space so the marker stays separated from it.
            Paragraph paragraph18 = new Paragraph();

            Run run13 = new Run();
            TabChar tabChar8 = new TabChar();
            Text text15 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text15.Text = "După evaluarea bunurilor a fost propusă și aprobată modalitatea de vânzare a acestora, și anume: ";
            Text text16 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text16.Text = "______(MODALITATEA DE VÂNZARE)______";

            run13.Append(tabChar8);
            run13.Append(text15);
            run13.Append(text16);

            paragraph18.Append(run13);

            // Subheading III.2.
            Paragraph paragraph19 = new Paragraph();

            Run run14 = new Run();

            RunProperties runProperties10 = new RunProperties();
            Bold bold9 = new Bold();

            runProperties10.Append(bold9);
            TabChar tabChar9 = new TabChar();
            Text text17 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text17.Text = "III.2. Identificarea creanțelor de recuperat";

            run14.Append(runProperties10);
            run14.Append(tabChar9);
            run14.Append(text17);

            paragraph19.Append(run14);

            // Placeholder description under III.2, built the same way as the one under III.1.
            Paragraph paragraph20 = new Paragraph();

            Run run15 = new Run();
            TabChar tabChar10 = new TabChar();
            Text text18 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text18.Text = "______(DESCRIERE)______";

            run15.Append(tabChar10);
            run15.Append(text18);

            paragraph20.Append(run15);

            // Blank spacer before section IV.
            Paragraph paragraph22 = new Paragraph();

            // Heading of section IV.
            Paragraph paragraph23 = new Paragraph();

            Run run16 = new Run();

            RunProperties runProperties11 = new RunProperties();
            Bold bold10 = new Bold();

            runProperties11.Append(bold10);
            Text text19 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text19.Text = "IV. Efectuarea lichidării";

            run16.Append(runProperties11);
            run16.Append(text19);

            paragraph23.Append(run16);

            // Subheading IV.1 contains only its number and a preserved trailing space, with no
            // title text. The description placeholder follows in its own paragraph.
            Paragraph paragraph24 = new Paragraph();

            Run run17 = new Run();

            RunProperties runProperties12 = new RunProperties();
            Bold bold11 = new Bold();

            runProperties12.Append(bold11);
            TabChar tabChar11 = new TabChar();
            Text text20 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text20.Text = "IV.1. ";

            run17.Append(runProperties12);
            run17.Append(tabChar11);
            run17.Append(text20);

            paragraph24.Append(run17);

            // Placeholder description under IV.1.
            Paragraph paragraph25 = new Paragraph();

            Run run18 = new Run();
            TabChar tabChar12 = new TabChar();
            Text text21 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text21.Text = "______(DESCRIERE)______";

            run18.Append(tabChar12);
            run18.Append(text21);

            paragraph25.Append(run18);

            // Subheading IV.2. It introduces the income lines that follow, up to and including the
            // TOTAL line.
            Paragraph paragraph26 = new Paragraph();

            Run run19 = new Run();

            RunProperties runProperties13 = new RunProperties();
            Bold bold12 = new Bold();

            runProperties13.Append(bold12);
            TabChar tabChar13 = new TabChar();
            Text text22 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text22.Text = "IV.2. Sumele obținute în cadrul lichidării";

            run19.Append(runProperties13);
            run19.Append(tabChar13);
            run19.Append(text22);

            paragraph26.Append(run19);

            // First income line. Every amount line follows this shape: list numbering, a
            // right-aligned tab stop, then one run holding the label, a TabChar, the sume value
            // and " lei". With s21 equal to "12500", the paragraph shows a list marker, the label,
            // then "12500 lei" pushed so that it ends at the tab stop.
            Paragraph paragraph27 = new Paragraph();

            ParagraphProperties paragraphProperties19 = new ParagraphProperties();
            // Level 0 of numbering instance 1 marks the paragraph as a first-level list item. The
            // list marker's look comes from the numbering definition with that id in the package's
            // numbering part. Without a matching definition, no marker is drawn.
            NumberingProperties numberingProperties2 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference2 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId3 = new NumberingId() { Val = 1 };

            numberingProperties2.Append(numberingLevelReference2);
            numberingProperties2.Append(numberingId3);
            // A right tab stop aligns the text after the tab so that it ends at the stop, which
            // puts amounts of different lengths in one right-aligned column. Positions are in
            // twentieths of a point, 1440 per inch, so 9781 is about 6.8 inches. Each paragraph
            // builds its own Tabs and NumberingProperties because an Open XML element can have
            // only one parent. Appending the same instance to a second paragraph throws.
            Tabs tabs1 = new Tabs();
            TabStop tabStop1 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs1.Append(tabStop1);

            paragraphProperties19.Append(numberingProperties2);
            paragraphProperties19.Append(tabs1);

            Run run20 = new Run();
            Text text23 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text23.Text = "din vânzări de bunuri (fără TVA)";
            TabChar tabChar14 = new TabChar();
            // The amount string is inserted exactly as stored in sume, so any thousands separators
            // or decimals come from whoever filled it. No arithmetic or formatting happens here.
            Text text24 = new Text();
            text24.Text = sume["s21"];
            Text text25 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text25.Text = " lei";

            run20.Append(text23);
            run20.Append(tabChar14);
            run20.Append(text24);
            run20.Append(text25);

            paragraph27.Append(paragraphProperties19);
            paragraph27.Append(run20);

            // Income line for VAT on sales, read from key s22. The same key is read again for a
            // distribution line in IV.3.
            Paragraph paragraph29 = new Paragraph();

            ParagraphProperties paragraphProperties20 = new ParagraphProperties();
            NumberingProperties numberingProperties3 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference3 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId4 = new NumberingId() { Val = 1 };

            numberingProperties3.Append(numberingLevelReference3);
            numberingProperties3.Append(numberingId4);
            Tabs tabs2 = new Tabs();
            TabStop tabStop2 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs2.Append(tabStop2);

            paragraphProperties20.Append(numberingProperties3);
            paragraphProperties20.Append(tabs2);

            Run run21 = new Run();
            Text text26 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text26.Text = "TVA din vânzări";
            TabChar tabChar15 = new TabChar();
            Text text27 = new Text();
            text27.Text = sume["s22"];
            Text text28 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text28.Text = " lei";

            run21.Append(text26);
            run21.Append(tabChar15);
            run21.Append(text27);
            run21.Append(text28);

            paragraph29.Append(paragraphProperties20);
            paragraph29.Append(run21);

            // Income line for recovered receivables, key s23.
            Paragraph paragraph31 = new Paragraph();

            ParagraphProperties paragraphProperties21 = new ParagraphProperties();
            NumberingProperties numberingProperties4 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference4 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId5 = new NumberingId() { Val = 1 };

            numberingProperties4.Append(numberingLevelReference4);
            numberingProperties4.Append(numberingId5);
            Tabs tabs3 = new Tabs();
            TabStop tabStop3 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs3.Append(tabStop3);

            paragraphProperties21.Append(numberingProperties4);
            paragraphProperties21.Append(tabs3);

            Run run22 = new Run();
            Text text29 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text29.Text = "din recuperări creanțe";
            TabChar tabChar16 = new TabChar();
            Text text30 = new Text();
            text30.Text = sume["s23"];
            Text text31 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text31.Text = " lei";

            run22.Append(text29);
            run22.Append(tabChar16);
            run22.Append(text30);
            run22.Append(text31);

            paragraph31.Append(paragraphProperties21);
            paragraph31.Append(run22);

            // Income line for interest, key s24.
            Paragraph paragraph33 = new Paragraph();

            ParagraphProperties paragraphProperties22 = new ParagraphProperties();
            NumberingProperties numberingProperties5 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference5 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId6 = new NumberingId() { Val = 1 };

            numberingProperties5.Append(numberingLevelReference5);
            numberingProperties5.Append(numberingId6);
            Tabs tabs4 = new Tabs();
            TabStop tabStop4 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs4.Append(tabStop4);

            paragraphProperties22.Append(numberingProperties5);
            paragraphProperties22.Append(tabs4);

            Run run23 = new Run();
            Text text32 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text32.Text = "din dobânzi";
            TabChar tabChar17 = new TabChar();
            Text text33 = new Text();
            text33.Text = sume["s24"];
            Text text34 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text34.Text = " lei";

            run23.Append(text32);
            run23.Append(tabChar17);
            run23.Append(text33);
            run23.Append(text34);

            paragraph33.Append(paragraphProperties22);
            paragraph33.Append(run23);

            // Income line for other sources, key s25.
            Paragraph paragraph35 = new Paragraph();

            ParagraphProperties paragraphProperties23 = new ParagraphProperties();
            NumberingProperties numberingProperties6 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference6 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId7 = new NumberingId() { Val = 1 };

            numberingProperties6.Append(numberingLevelReference6);
            numberingProperties6.Append(numberingId7);
            Tabs tabs5 = new Tabs();
            TabStop tabStop5 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs5.Append(tabStop5);

            paragraphProperties23.Append(numberingProperties6);
            paragraphProperties23.Append(tabs5);

            Run run24 = new Run();
            Text text35 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text35.Text = "din alte surse";
            TabChar tabChar18 = new TabChar();
            Text text36 = new Text();
            text36.Text = sume["s25"];
            Text text37 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text37.Text = " lei";

            run24.Append(text35);
            run24.Append(tabChar18);
            run24.Append(text36);
            run24.Append(text37);

            paragraph35.Append(paragraphProperties23);
            paragraph35.Append(run24);

            // TOTAL line. It keeps the same right tab stop so its amount lines up with the lines
            // above, but it has no numbering, so it shows no list marker. Key s2 is shown
            // unconditionally, even when it equals "0". The total is not computed from s21 to s25
            // here; it is taken as given.
            Paragraph paragraph37 = new Paragraph();

            ParagraphProperties paragraphProperties24 = new ParagraphProperties();
            Tabs tabs6 = new Tabs();
            TabStop tabStop6 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs6.Append(tabStop6);

            paragraphProperties24.Append(tabs6);

            Run run25 = new Run();
            Text text38 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text38.Text = "TOTAL:";
            TabChar tabChar19 = new TabChar();
            Text text39 = new Text();
            text39.Text = sume["s2"];
            Text text40 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text40.Text = " lei";

            run25.Append(text38);
            run25.Append(tabChar19);
            run25.Append(text39);
            run25.Append(text40);

            paragraph37.Append(paragraphProperties24);
            paragraph37.Append(run25);

            // Subheading IV.3 on distributed amounts. The distribution lines that follow use the
            // same numbered right-tab layout as the income lines.
            Paragraph paragraph38 = new Paragraph();

            Run run26 = new Run();

            RunProperties runProperties14 = new RunProperties();
            Bold bold13 = new Bold();

            runProperties14.Append(bold13);
            TabChar tabChar20 = new TabChar();
            Text text41 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text41.Text = "IV.3. Situația sumelor distribuite";

            run26.Append(runProperties14);
            run26.Append(tabChar20);
            run26.Append(text41);

            paragraph38.Append(run26);

            // Intro line that is always appended, even if every distribution line below is left
            // out because its amount is "0".
            Paragraph paragraph39 = new Paragraph();

            Run run27 = new Run();
            TabChar tabChar21 = new TabChar();
            Text text42 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text42.Text = "S-au distribuit:";

            run27.Append(tabChar21);
            run27.Append(text42);

            paragraph39.Append(run27);

            // Distribution line for procedure costs, key s31.
            Paragraph paragraph40 = new Paragraph();

            ParagraphProperties paragraphProperties25 = new ParagraphProperties();
            NumberingProperties numberingProperties7 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference7 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId8 = new NumberingId() { Val = 1 };

            numberingProperties7.Append(numberingLevelReference7);
            numberingProperties7.Append(numberingId8);
            Tabs tabs7 = new Tabs();
            TabStop tabStop7 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs7.Append(tabStop7);

            paragraphProperties25.Append(numberingProperties7);
            paragraphProperties25.Append(tabs7);

            Run run28 = new Run();
            Text text43 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text43.Text = "cheltuieli de procedură";
            TabChar tabChar22 = new TabChar();
            Text text44 = new Text();
            text44.Text = sume["s31"];
            Text text45 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text45.Text = " lei";

            run28.Append(text43);
            run28.Append(tabChar22);
            run28.Append(text44);
            run28.Append(text45);

            paragraph40.Append(paragraphProperties25);
            paragraph40.Append(run28);

            // Distribution line labelled VAT on sales. It reads s22, the same key as the income
            // VAT line, so both lines show the same figure and both are appended or dropped
            // together.
            Paragraph paragraph41 = new Paragraph();

            ParagraphProperties paragraphProperties26 = new ParagraphProperties();
            NumberingProperties numberingProperties8 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference8 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId9 = new NumberingId() { Val = 1 };

            numberingProperties8.Append(numberingLevelReference8);
            numberingProperties8.Append(numberingId9);
            Tabs tabs8 = new Tabs();
            TabStop tabStop8 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs8.Append(tabStop8);

            paragraphProperties26.Append(numberingProperties8);
            paragraphProperties26.Append(tabs8);

            Run run29 = new Run();
            Text text46 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text46.Text = "TVA din vânzări";
            TabChar tabChar23 = new TabChar();
            Text text47 = new Text();
            text47.Text = sume["s22"];
            Text text48 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text48.Text = " lei";

            run29.Append(text46);
            run29.Append(tabChar23);
            run29.Append(text47);
            run29.Append(text48);

            paragraph41.Append(paragraphProperties26);
            paragraph41.Append(run29);

            // Line labelled "2% UNPIR". The percentage is fixed text in the label. The amount
            // comes from s33 and is not derived from any other value here.
            Paragraph paragraph43 = new Paragraph();

            ParagraphProperties paragraphProperties27 = new ParagraphProperties();
            NumberingProperties numberingProperties9 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference9 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId10 = new NumberingId() { Val = 1 };

            numberingProperties9.Append(numberingLevelReference9);
            numberingProperties9.Append(numberingId10);
            Tabs tabs9 = new Tabs();
            TabStop tabStop9 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs9.Append(tabStop9);

            paragraphProperties27.Append(numberingProperties9);
            paragraphProperties27.Append(tabs9);

            Run run30 = new Run();
            Text text49 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text49.Text = "2% UNPIR";
            TabChar tabChar24 = new TabChar();
            Text text50 = new Text();
            text50.Text = sume["s33"];
            Text text51 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text51.Text = " lei";

            run30.Append(text49);
            run30.Append(tabChar24);
            run30.Append(text50);
            run30.Append(text51);

            paragraph43.Append(paragraphProperties27);
            paragraph43.Append(run30);

            // Administrator fee line. It combines perioadaA, luniA and onorariuA into a bracketed
            // formula before the tab, then shows s34 after it. With luniA "6", onorariuA "2000"
            // and s34 "12000", the line reads the period, then "(6 luni * 2000 lei/lună)", then
            // "12000 lei". The product is not checked, so matching figures depend on whoever
            // supplies them.
            Paragraph paragraph45 = new Paragraph();

            ParagraphProperties paragraphProperties28 = new ParagraphProperties();
            NumberingProperties numberingProperties10 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference10 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId11 = new NumberingId() { Val = 1 };

            numberingProperties10.Append(numberingLevelReference10);
            numberingProperties10.Append(numberingId11);
            Tabs tabs10 = new Tabs();
            TabStop tabStop10 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs10.Append(tabStop10);

            paragraphProperties28.Append(numberingProperties10);
            paragraphProperties28.Append(tabs10);

            Run run31 = new Run();
            Text text52 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text52.Text = "onorariu administrator judiciar aferent perioadei ";
            // Inserted period, month count and monthly fee have no Preserve setting. The literal
            // pieces around them carry the spaces and brackets.
            Text text53 = new Text();
            text53.Text = perioadaA;
            Text text54 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text54.Text = " (";
            Text text55 = new Text();
            text55.Text = luniA;
            Text text56 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text56.Text = " luni * ";
            Text text57 = new Text();
            text57.Text = onorariuA;
            Text text58 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text58.Text = " lei/lună)";
            TabChar tabChar25 = new TabChar();
            Text text59 = new Text();
            text59.Text = sume["s34"];
            Text text60 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text60.Text = " lei";

            run31.Append(text52);
            run31.Append(text53);
            run31.Append(text54);
            run31.Append(text55);
            run31.Append(text56);
            run31.Append(text57);
            run31.Append(text58);
            run31.Append(tabChar25);
            run31.Append(text59);
            run31.Append(text60);

            paragraph45.Append(paragraphProperties28);
            paragraph45.Append(run31);

            // Liquidator fee line. The label and period are appended first, and the bracketed
            // formula depends on luniL below. The tab and the s35a amount are appended after the
            // branch.
            Paragraph paragraph46 = new Paragraph();

            ParagraphProperties paragraphProperties29 = new ParagraphProperties();
            NumberingProperties numberingProperties11 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference11 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId12 = new NumberingId() { Val = 1 };

            numberingProperties11.Append(numberingLevelReference11);
            numberingProperties11.Append(numberingId12);
            Tabs tabs11 = new Tabs();
            TabStop tabStop11 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs11.Append(tabStop11);

            paragraphProperties29.Append(numberingProperties11);
            paragraphProperties29.Append(tabs11);

            Run run32 = new Run();
            Text text61 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text61.Text = "onorariu lichidator judiciar aferent perioadei ";
            Text text62 = new Text();
            text62.Text = perioadaL;

            run32.Append(text61);
            run32.Append(text62);

            // luniL is compared as a string, and exactly "-1" selects a flat fee per bankruptcy
            // instead of a monthly one. With onorariuL "3000" it shows "(3000 lei/faliment)". Any
            // other value, such as "4", gives "(4 luni * 3000 lei/lună)". A value like " -1" with
            // a space goes to the monthly branch.
            if (luniL.Equals("-1"))
            {
                Text text64 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                text64.Text = " (";
                Text text65 = new Text();
                text65.Text = onorariuL;
                Text text66 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                text66.Text = " lei/faliment)";

                run32.Append(text64);
                run32.Append(text65);
                run32.Append(text66);
            }
            else
            {
                // Monthly form of the bracket: month count, literal " luni * ", monthly fee and "
                // lei/lună)". Each piece is appended to the same run in this order.
                Text text67 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                text67.Text = " (";
                Text text68 = new Text();
                text68.Text = luniL;
                Text text69 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                text69.Text = " luni * ";
                Text text70 = new Text();
                text70.Text = onorariuL;
                Text text71 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                text71.Text = " lei/lună)";

                run32.Append(text67);
                run32.Append(text68);
                run32.Append(text69);
                run32.Append(text70);
                run32.Append(text71);
            }

            // Shared tail for both branches. The TabChar must come after the bracketed text so
            // that only the s35a amount and " lei" move to the right-aligned stop.
            TabChar tabChar26 = new TabChar();
            Text text72 = new Text();
            text72.Text = sume["s35a"];
            Text text73 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text73.Text = " lei";

            run32.Append(tabChar26);
            run32.Append(text72);
            run32.Append(text73);

            paragraph46.Append(paragraphProperties29);
            paragraph46.Append(run32);

            // Percentage fee line. procent is inserted between " (" and "% din sumele atrase)".
            // With procent "5" it reads "(5% din sumele atrase)". The amount is taken from s35b;
            // it is not computed from procent here.
            Paragraph paragraph47 = new Paragraph();

            ParagraphProperties paragraphProperties30 = new ParagraphProperties();
            NumberingProperties numberingProperties12 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference12 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId13 = new NumberingId() { Val = 1 };

            numberingProperties12.Append(numberingLevelReference12);
            numberingProperties12.Append(numberingId13);
            Tabs tabs12 = new Tabs();
            TabStop tabStop12 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs12.Append(tabStop12);

            paragraphProperties30.Append(numberingProperties12);
            paragraphProperties30.Append(tabs12);

            Run run33 = new Run();
            Text text74 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text74.Text = "onorariu procentual lichidator judiciar";
            Text text75 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text75.Text = " (";
            Text text76 = new Text();
            text76.Text = procent;
            Text text77 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text77.Text = "% din sumele atrase)";
            TabChar tabChar27 = new TabChar();
            Text text78 = new Text();
            text78.Text = sume["s35b"];
            Text text79 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text79.Text = " lei";

            run33.Append(text74);
            run33.Append(text75);
            run33.Append(text76);
            run33.Append(text77);
            run33.Append(tabChar27);
            run33.Append(text78);
            run33.Append(text79);

            paragraph47.Append(paragraphProperties30);
            paragraph47.Append(run33);

            // Distribution line to employee creditors, key s36.
            Paragraph paragraph48 = new Paragraph();

            ParagraphProperties paragraphProperties31 = new ParagraphProperties();
            NumberingProperties numberingProperties13 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference13 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId14 = new NumberingId() { Val = 1 };

            numberingProperties13.Append(numberingLevelReference13);
            numberingProperties13.Append(numberingId14);
            Tabs tabs13 = new Tabs();
            TabStop tabStop13 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs13.Append(tabStop13);

            paragraphProperties31.Append(numberingProperties13);
            paragraphProperties31.Append(tabs13);

            Run run34 = new Run();
            Text text80 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text80.Text = "către creditorii salariați";
            TabChar tabChar28 = new TabChar();
            Text text81 = new Text();
            text81.Text = sume["s36"];
            Text text82 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text82.Text = " lei";

            run34.Append(text80);
            run34.Append(tabChar28);
            run34.Append(text81);
            run34.Append(text82);

            paragraph48.Append(paragraphProperties31);
            paragraph48.Append(run34);

            // Distribution line to budgetary creditors, key s37.
            Paragraph paragraph49 = new Paragraph();

            ParagraphProperties paragraphProperties32 = new ParagraphProperties();
            NumberingProperties numberingProperties14 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference14 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId15 = new NumberingId() { Val = 1 };

            numberingProperties14.Append(numberingLevelReference14);
            numberingProperties14.Append(numberingId15);
            Tabs tabs14 = new Tabs();
            TabStop tabStop14 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs14.Append(tabStop14);

            paragraphProperties32.Append(numberingProperties14);
            paragraphProperties32.Append(tabs14);

            Run run35 = new Run();
            Text text83 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text83.Text = "către creditorii bugetari";
            TabChar tabChar29 = new TabChar();
            Text text84 = new Text();
            text84.Text = sume["s37"];
            Text text85 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text85.Text = " lei";

            run35.Append(text83);
            run35.Append(tabChar29);
            run35.Append(text84);
            run35.Append(text85);

            paragraph49.Append(paragraphProperties32);
            paragraph49.Append(run35);

            // Distribution line to secured creditors, key s38.
            Paragraph paragraph50 = new Paragraph();

            ParagraphProperties paragraphProperties33 = new ParagraphProperties();
            NumberingProperties numberingProperties15 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference15 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId16 = new NumberingId() { Val = 1 };

            numberingProperties15.Append(numberingLevelReference15);
            numberingProperties15.Append(numberingId16);
            Tabs tabs15 = new Tabs();
            TabStop tabStop15 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs15.Append(tabStop15);

            paragraphProperties33.Append(numberingProperties15);
            paragraphProperties33.Append(tabs15);

            Run run36 = new Run();
            Text text86 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text86.Text = "către creditorii garantați";
            TabChar tabChar30 = new TabChar();
            Text text87 = new Text();
            text87.Text = sume["s38"];
            Text text88 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text88.Text = " lei";

            run36.Append(text86);
            run36.Append(tabChar30);
            run36.Append(text87);
            run36.Append(text88);

            paragraph50.Append(paragraphProperties33);
            paragraph50.Append(run36);

            // Distribution line to unsecured creditors, key s39.
            Paragraph paragraph51 = new Paragraph();

            ParagraphProperties paragraphProperties34 = new ParagraphProperties();
            NumberingProperties numberingProperties16 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference16 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId17 = new NumberingId() { Val = 1 };

            numberingProperties16.Append(numberingLevelReference16);
            numberingProperties16.Append(numberingId17);
            Tabs tabs16 = new Tabs();
            TabStop tabStop16 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs16.Append(tabStop16);

            paragraphProperties34.Append(numberingProperties16);
            paragraphProperties34.Append(tabs16);

            Run run37 = new Run();
            Text text89 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text89.Text = "către creditorii chirografari";
            TabChar tabChar31 = new TabChar();
            Text text90 = new Text();
            text90.Text = sume["s39"];
            Text text91 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text91.Text = " lei";

            run37.Append(text89);
            run37.Append(tabChar31);
            run37.Append(text90);
            run37.Append(text91);

            paragraph51.Append(paragraphProperties34);
            paragraph51.Append(run37);

            // Distribution line to subordinated creditors. It reads key s30, and the matching
            // visibility check near the end uses the same key.
            Paragraph paragraph52 = new Paragraph();

            ParagraphProperties paragraphProperties35 = new ParagraphProperties();
            NumberingProperties numberingProperties17 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference17 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId18 = new NumberingId() { Val = 1 };

            numberingProperties17.Append(numberingLevelReference17);
            numberingProperties17.Append(numberingId18);
            Tabs tabs17 = new Tabs();
            TabStop tabStop17 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs17.Append(tabStop17);

            paragraphProperties35.Append(numberingProperties17);
            paragraphProperties35.Append(tabs17);

            Run run38 = new Run();
            Text text92 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text92.Text = "către creditorii subordonați";
            TabChar tabChar32 = new TabChar();
            Text text93 = new Text();
            text93.Text = sume["s30"];
            Text text94 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text94.Text = " lei";

            run38.Append(text92);
            run38.Append(tabChar32);
            run38.Append(text93);
            run38.Append(text94);

            paragraph52.Append(paragraphProperties35);
            paragraph52.Append(run38);

            // Subheading IV.4 on payments made.
            Paragraph paragraph53 = new Paragraph();

            Run run39 = new Run();

            RunProperties runProperties15 = new RunProperties();
            Bold bold14 = new Bold();

            runProperties15.Append(bold14);
            TabChar tabChar33 = new TabChar();
            Text text95 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text95.Text = "IV.4. Plăți efectuate";

            run39.Append(runProperties15);
            run39.Append(tabChar33);
            run39.Append(text95);

            paragraph53.Append(run39);

            // Fixed intro sentence for the payment lines, always appended.
            Paragraph paragraph54 = new Paragraph();

            Run run40 = new Run();
            TabChar tabChar34 = new TabChar();
            Text text96 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text96.Text = "În conformitate cu prevederile art. 123 legea 85/2006 au fost efectuate următoarele plăți:";

            run40.Append(tabChar34);
            run40.Append(text96);

            paragraph54.Append(run40);

            // Payment lines differ from the distribution lines because each paragraph holds two
            // runs. The first is bold and carries only the legal reference. The second is plain
            // and holds the label, the tab and the amount. Splitting the runs is what keeps the
            // amount and label from turning bold.
            Paragraph paragraph55 = new Paragraph();

            ParagraphProperties paragraphProperties36 = new ParagraphProperties();
            NumberingProperties numberingProperties18 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference18 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId19 = new NumberingId() { Val = 1 };

            numberingProperties18.Append(numberingLevelReference18);
            numberingProperties18.Append(numberingId19);
            Tabs tabs18 = new Tabs();
            TabStop tabStop18 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs18.Append(tabStop18);

            paragraphProperties36.Append(numberingProperties18);
            paragraphProperties36.Append(tabs18);

            Run run41 = new Run();

            RunProperties runProperties16 = new RunProperties();
            Bold bold15 = new Bold();

            runProperties16.Append(bold15);
            Text text97 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text97.Text = "conform art. 4 alin. 6 lit. c)";

            run41.Append(runProperties16);
            run41.Append(text97);

            // The plain run starts with ": " so that the colon follows the bold reference
            // directly. With s41 "450" the line reads the bold reference, then ": către UNPIR",
            // then "450 lei" at the right tab stop.
            Run run42 = new Run();
            Text text98 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text98.Text = ": către UNPIR";
            TabChar tabChar35 = new TabChar();
            Text text99 = new Text();
            text99.Text = sume["s41"];
            Text text100 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text100.Text = " lei";

            run42.Append(text98);
            run42.Append(tabChar35);
            run42.Append(text99);
            run42.Append(text100);

            paragraph55.Append(paragraphProperties36);
            paragraph55.Append(run41);
            paragraph55.Append(run42);

            // Payment line for secured claims, key s42.
            Paragraph paragraph56 = new Paragraph();

            ParagraphProperties paragraphProperties37 = new ParagraphProperties();
            NumberingProperties numberingProperties19 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference19 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId20 = new NumberingId() { Val = 1 };

            numberingProperties19.Append(numberingLevelReference19);
            numberingProperties19.Append(numberingId20);
            Tabs tabs19 = new Tabs();
            TabStop tabStop19 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs19.Append(tabStop19);

            paragraphProperties37.Append(numberingProperties19);
            paragraphProperties37.Append(tabs19);

            Run run43 = new Run();

            RunProperties runProperties17 = new RunProperties();
            Bold bold16 = new Bold();

            runProperties17.Append(bold16);
            Text text101 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text101.Text = "conform art. 121 alin. (1) pct. 2";

            run43.Append(runProperties17);
            run43.Append(text101);

            Run run44 = new Run();
            Text text102 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text102.Text = ": creanțele garantate";
            TabChar tabChar36 = new TabChar();
            Text text103 = new Text();
            text103.Text = sume["s42"];
            Text text104 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text104.Text = " lei";

            run44.Append(text102);
            run44.Append(tabChar36);
            run44.Append(text103);
            run44.Append(text104);

            paragraph56.Append(paragraphProperties37);
            paragraph56.Append(run43);
            paragraph56.Append(run44);

            // Payment line for procedure expenses and fees, key s43. The label is much longer than
            // the others, so it may wrap before the tab reaches the right-aligned stop.
            Paragraph paragraph57 = new Paragraph();

            ParagraphProperties paragraphProperties38 = new ParagraphProperties();
            NumberingProperties numberingProperties20 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference20 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId21 = new NumberingId() { Val = 1 };

            numberingProperties20.Append(numberingLevelReference20);
            numberingProperties20.Append(numberingId21);
            Tabs tabs20 = new Tabs();
            TabStop tabStop20 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs20.Append(tabStop20);

            paragraphProperties38.Append(numberingProperties20);
            paragraphProperties38.Append(tabs20);

            Run run45 = new Run();

            RunProperties runProperties18 = new RunProperties();
            Bold bold17 = new Bold();

            runProperties18.Append(bold17);
            Text text105 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text105.Text = "conform art. 123 alin. (1) pct. 1";

            run45.Append(runProperties18);
            run45.Append(text105);

            Run run46 = new Run();
            Text text106 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text106.Text = ": anunțuri, poștă, onorariu administrator, onorariu lichidator, onorariul persoanelor angajate în condițiile art. 10 și art. 23";
            TabChar tabChar37 = new TabChar();
            Text text107 = new Text();
            text107.Text = sume["s43"];
            Text text108 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text108.Text = " lei";

            run46.Append(text106);
            run46.Append(tabChar37);
            run46.Append(text107);
            run46.Append(text108);

            paragraph57.Append(paragraphProperties38);
            paragraph57.Append(run45);
            paragraph57.Append(run46);

            // Payment line for salary claims, key s44.
            Paragraph paragraph58 = new Paragraph();

            ParagraphProperties paragraphProperties39 = new ParagraphProperties();
            NumberingProperties numberingProperties21 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference21 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId22 = new NumberingId() { Val = 1 };

            numberingProperties21.Append(numberingLevelReference21);
            numberingProperties21.Append(numberingId22);
            Tabs tabs21 = new Tabs();
            TabStop tabStop21 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs21.Append(tabStop21);

            paragraphProperties39.Append(numberingProperties21);
            paragraphProperties39.Append(tabs21);

            Run run47 = new Run();

            RunProperties runProperties19 = new RunProperties();
            Bold bold18 = new Bold();

            runProperties19.Append(bold18);
            Text text109 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text109.Text = "conform art. 123 pct. 2";

            run47.Append(runProperties19);
            run47.Append(text109);

            Run run48 = new Run();
            Text text110 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text110.Text = ": creanțe salariale";
            TabChar tabChar38 = new TabChar();
            Text text111 = new Text();
            text111.Text = sume["s44"];
            Text text112 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text112.Text = " lei";

            run48.Append(text110);
            run48.Append(tabChar38);
            run48.Append(text111);
            run48.Append(text112);

            paragraph58.Append(paragraphProperties39);
            paragraph58.Append(run47);
            paragraph58.Append(run48);

            // Payment line for budgetary claims, key s45.
            Paragraph paragraph59 = new Paragraph();

            ParagraphProperties paragraphProperties40 = new ParagraphProperties();
            NumberingProperties numberingProperties22 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference22 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId23 = new NumberingId() { Val = 1 };

            numberingProperties22.Append(numberingLevelReference22);
            numberingProperties22.Append(numberingId23);
            Tabs tabs22 = new Tabs();
            TabStop tabStop22 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs22.Append(tabStop22);

            paragraphProperties40.Append(numberingProperties22);
            paragraphProperties40.Append(tabs22);

            Run run49 = new Run();

            RunProperties runProperties20 = new RunProperties();
            Bold bold19 = new Bold();

            runProperties20.Append(bold19);
            Text text113 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text113.Text = "conform art. 123 pct. 4";

            run49.Append(runProperties20);
            run49.Append(text113);

            Run run50 = new Run();
            Text text114 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text114.Text = ": creanțe bugetare";
            TabChar tabChar39 = new TabChar();
            Text text115 = new Text();
            text115.Text = sume["s45"];
            Text text116 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text116.Text = " lei";

            run50.Append(text114);
            run50.Append(tabChar39);
            run50.Append(text115);
            run50.Append(text116);

            paragraph59.Append(paragraphProperties40);
            paragraph59.Append(run49);
            paragraph59.Append(run50);

            // Payment line for unsecured claims, key s46.
            Paragraph paragraph60 = new Paragraph();

            ParagraphProperties paragraphProperties41 = new ParagraphProperties();
            NumberingProperties numberingProperties23 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference23 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId24 = new NumberingId() { Val = 1 };

            numberingProperties23.Append(numberingLevelReference23);
            numberingProperties23.Append(numberingId24);
            Tabs tabs23 = new Tabs();
            TabStop tabStop23 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs23.Append(tabStop23);

            paragraphProperties41.Append(numberingProperties23);
            paragraphProperties41.Append(tabs23);

            Run run51 = new Run();

            RunProperties runProperties21 = new RunProperties();
            Bold bold20 = new Bold();

            runProperties21.Append(bold20);
            Text text117 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text117.Text = "conform art. 123 pct. 8";

            run51.Append(runProperties21);
            run51.Append(text117);

            Run run52 = new Run();
            Text text118 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text118.Text = ": creanțe chirografare";
            TabChar tabChar40 = new TabChar();
            Text text119 = new Text();
            text119.Text = sume["s46"];
            Text text120 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text120.Text = " lei";

            run52.Append(text118);
            run52.Append(tabChar40);
            run52.Append(text119);
            run52.Append(text120);

            paragraph60.Append(paragraphProperties41);
            paragraph60.Append(run51);
            paragraph60.Append(run52);

            // Payment line for subordinated claims, key s47.
            Paragraph paragraph61 = new Paragraph();

            ParagraphProperties paragraphProperties42 = new ParagraphProperties();
            NumberingProperties numberingProperties24 = new NumberingProperties();
            NumberingLevelReference numberingLevelReference24 = new NumberingLevelReference() { Val = 0 };
            NumberingId numberingId25 = new NumberingId() { Val = 1 };

            numberingProperties24.Append(numberingLevelReference24);
            numberingProperties24.Append(numberingId25);
            Tabs tabs24 = new Tabs();
            TabStop tabStop24 = new TabStop() { Val = TabStopValues.Right, Position = 9781 };

            tabs24.Append(tabStop24);

            paragraphProperties42.Append(numberingProperties24);
            paragraphProperties42.Append(tabs24);

            Run run53 = new Run();

            RunProperties runProperties22 = new RunProperties();
            Bold bold21 = new Bold();

            runProperties22.Append(bold21);
            Text text121 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text121.Text = "conform art. 123 pct. 9";

            run53.Append(runProperties22);
            run53.Append(text121);

            Run run54 = new Run();
            Text text122 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text122.Text = ": creanțe subordonate";
            TabChar tabChar41 = new TabChar();
            Text text123 = new Text();
            text123.Text = sume["s47"];
            Text text124 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text124.Text = " lei";

            run54.Append(text122);
            run54.Append(tabChar41);
            run54.Append(text123);
            run54.Append(text124);

            paragraph61.Append(paragraphProperties42);
            paragraph61.Append(run53);
            paragraph61.Append(run54);

            // Subheading IV.5. The trailing space after "la" is preserved so dataRaport, appended
            // in the same bold run, reads as a separate word.
            Paragraph paragraph62 = new Paragraph();

            Run run55 = new Run();

            RunProperties runProperties23 = new RunProperties();
            Bold bold22 = new Bold();

            runProperties23.Append(bold22);
            TabChar tabChar42 = new TabChar();
            Text text125 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text125.Text = "IV.5. Sumele aflate in contul de lichidare la ";
            Text text126 = new Text();
            text126.Text = dataRaport;

            run55.Append(runProperties23);
            run55.Append(tabChar42);
            run55.Append(text125);
            run55.Append(text126);

            paragraph62.Append(run55);

            // Closing sentence of IV.5. It combines dataRaport, the debtor name from Globals and
            // sumaRamasa between preserved literal fragments, then ends with a placeholder. Unlike
            // the amount lines, this paragraph is always appended and sumaRamasa is shown even
            // when it is "0".
            Paragraph paragraph63 = new Paragraph();

            Run run56 = new Run();
            TabChar tabChar43 = new TabChar();
            Text text127 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text127.Text = "La data de ";
            Text text128 = new Text();
            text128.Text = dataRaport;
            Text text129 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text129.Text = " în contul de lichidare al debitoarei ";
            Text text130 = new Text();
            text130.Text = Globals.DosarPracticianCurent.Debitor.Denumire;
            Text text131 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text131.Text = " mai exista suma de ";
            Text text132 = new Text();
            text132.Text = sumaRamasa;
            Text text133 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text133.Text = " lei. Această sumă va fi distribuită ";
            Text text134 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text134.Text = "______(DESCRIERE)______";

            run56.Append(tabChar43);
            run56.Append(text127);
            run56.Append(text128);
            run56.Append(text129);
            run56.Append(text130);
            run56.Append(text131);
            run56.Append(text132);
            run56.Append(text133);
            run56.Append(text134);

            paragraph63.Append(run56);

            // Blank spacer before section V.
            Paragraph paragraph64 = new Paragraph();

            // Heading of section V.
            Paragraph paragraph65 = new Paragraph();

            Run run57 = new Run();

            RunProperties runProperties24 = new RunProperties();
            Bold bold23 = new Bold();

            runProperties24.Append(bold23);
            Text text135 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text135.Text = "V. Răspunderea membrilor organelor de conducere";

            run57.Append(runProperties24);
            run57.Append(text135);

            paragraph65.Append(run57);

            // Both candidate texts are built, but only one is appended, chosen by
            // administratorVinovat below. The other object is simply discarded.
            Paragraph paragraph66 = new Paragraph();

            Run run58 = new Run();
            TabChar tabChar44 = new TabChar();
            Text text136 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text136.Text = "În urma studierii actelor contabile ale societății, lichidatorul judiciar a considerat că nu există fapte ale administratorului social care să îl facă vinovat de apariția stării de insolvență a societății în condițiile art. 138 din Legea 85/2006 privind procedura insolvenței.";
            Text text137 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text137.Text = "______(DESCRIERE – ADMINISTRATOR VINOVAT)______";

            run58.Append(tabChar44);
            // When administratorVinovat is false, the run gets the fixed statement that no
            // culpable acts were found. When it is true, the run gets a placeholder for the
            // description. The leading TabChar is appended in both cases.
            if (!administratorVinovat) run58.Append(text136);
            else run58.Append(text137);

            paragraph66.Append(run58);

            // Blank spacer before section VI.
            Paragraph paragraph67 = new Paragraph();

            // Heading of section VI.
            Paragraph paragraph68 = new Paragraph();

            Run run59 = new Run();

            RunProperties runProperties25 = new RunProperties();
            Bold bold24 = new Bold();

            runProperties25.Append(bold24);
            Text text138 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text138.Text = "VI. Concluzii";

            run59.Append(runProperties25);
            run59.Append(text138);

            paragraph68.Append(run59);

            // Placeholder for the conclusions text.
            Paragraph paragraph69 = new Paragraph();

            Run run60 = new Run();
            TabChar tabChar45 = new TabChar();
            Text text139 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text139.Text = "______(DESCRIERE)______";

            run60.Append(tabChar45);
            run60.Append(text139);

            paragraph69.Append(run60);

            // Bold closing request. Its trailing space is preserved, and nothing follows it in the
            // run.
            Paragraph paragraph70 = new Paragraph();

            Run run61 = new Run();

            RunProperties runProperties26 = new RunProperties();
            Bold bold25 = new Bold();

            runProperties26.Append(bold25);
            TabChar tabChar46 = new TabChar();
            Text text140 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text140.Text = "Solicităm aprobarea raportului final și a situațiilor financiare finale ";

            run61.Append(runProperties26);
            run61.Append(tabChar46);
            run61.Append(text140);

            paragraph70.Append(run61);

            // Paragraph with one empty text run. It is appended after the closing request, just
            // before the signature helper runs, and renders as an empty line.
            Paragraph paragraph73 = new Paragraph();

            Run run63 = new Run();
            Text text142 = new Text();
            text142.Text = "";

            run63.Append(text142);

            paragraph73.Append(run63);

            // Page settings for the single section. Sizes are in twentieths of a point, 1440 per
            // inch. The page is 11907 by 16839, about 8.27 by 11.69 inches. The left margin of
            // 1440 is one inch, and the other margins, header and footer of 720 are half an inch
            // each. LinePitch 360 is an 18-point grid pitch.
            SectionProperties sectionProperties1 = new SectionProperties() { RsidR = "005F63C6" };
            PageSize pageSize1 = new PageSize() { Width = (UInt32Value)11907U, Height = (UInt32Value)16839U };
            PageMargin pageMargin1 = new PageMargin() { Top = 720, Right = (UInt32Value)720U, Bottom = 720, Left = (UInt32Value)1440U, Header = (UInt32Value)720U, Footer = (UInt32Value)720U, Gutter = (UInt32Value)0U };
            Columns columns1 = new Columns() { Space = "720" };
            DocGrid docGrid1 = new DocGrid() { LinePitch = 360 };

            sectionProperties1.Append(pageSize1);
            sectionProperties1.Append(pageMargin1);
            sectionProperties1.Append(columns1);
            sectionProperties1.Append(docGrid1);

            // From here the body is filled in reading order. Title and number line come first, and
            // each helper call below places its output between the paragraphs appended before and
            // after it.
            body1.Append(paragraph2);
            body1.Append(paragraph3);

            DocxUtilities.RaportPreambul(body1, "129", dataRaport);

            body1.Append(paragraph4);

            DocxUtilities.RaportAdministratoriAsociati(body1);

            body1.Append(paragraph8);
            body1.Append(paragraph9);
            body1.Append(paragraph11);
            body1.Append(paragraph12);
            body1.Append(paragraph13);

            // The creditor-table helper gets the body plus TPinPG and TDinPG and returns the value
            // kept in creditoriAnexa. It must run before the annex helper further down, which
            // receives that value.
            creditoriAnexa = DocxUtilities.RaportArt129TabeleCreante(body1, TPinPG, TDinPG);

            body1.Append(paragraph14);
            body1.Append(paragraph15);
            body1.Append(paragraph16);
            body1.Append(paragraph17);
            body1.Append(paragraph18);
            body1.Append(paragraph19);
            body1.Append(paragraph20);
            body1.Append(paragraph22);
            body1.Append(paragraph23);
            body1.Append(paragraph24);
            body1.Append(paragraph25);
            body1.Append(paragraph26);

            // Each optional line is appended only when its sume string is not exactly "0". String
            // equality is used, so "0" hides the line, but "0,00", "0.00" or "0 " still shows it.
            // Paragraphs that are not appended are never attached to the document.
            if (!sume["s21"].Equals("0")) body1.Append(paragraph27);

            if (!sume["s22"].Equals("0")) body1.Append(paragraph29);

            if (!sume["s23"].Equals("0")) body1.Append(paragraph31);

            if (!sume["s24"].Equals("0")) body1.Append(paragraph33);

            if (!sume["s25"].Equals("0")) body1.Append(paragraph35);

            // TOTAL, the IV.3 subheading and its intro line are appended without any check,
            // between the optional income lines and the optional distribution lines.
            body1.Append(paragraph37);
            body1.Append(paragraph38);
            body1.Append(paragraph39);
            // Distribution lines follow the same exact-"0" rule, in the order costs, VAT, UNPIR
            // share, administrator fee, liquidator fixed fee, liquidator percentage fee, then the
            // four creditor classes and the subordinated class.
            if (!sume["s31"].Equals("0")) body1.Append(paragraph40);

            // Second check on s22, matching the income VAT line above. A single "0" value hides
            // both lines.
            if (!sume["s22"].Equals("0")) body1.Append(paragraph41);

            if (!sume["s33"].Equals("0")) body1.Append(paragraph43);

            if (!sume["s34"].Equals("0")) body1.Append(paragraph45);

            if (!sume["s35a"].Equals("0")) body1.Append(paragraph46);

            if (!sume["s35b"].Equals("0")) body1.Append(paragraph47);

            if (!sume["s36"].Equals("0")) body1.Append(paragraph48);

            if (!sume["s37"].Equals("0")) body1.Append(paragraph49);

            if (!sume["s38"].Equals("0")) body1.Append(paragraph50);

            if (!sume["s39"].Equals("0")) body1.Append(paragraph51);

            if (!sume["s30"].Equals("0")) body1.Append(paragraph52);

            // Subheading IV.4 and its intro sentence are always present. Only the individual
            // payment lines after them are optional.
            body1.Append(paragraph53);
            body1.Append(paragraph54);

            // Payment lines s41 to s47 use the same exact-"0" rule and appear in legal-reference
            // order.
            if (!sume["s41"].Equals("0")) body1.Append(paragraph55);

            if (!sume["s42"].Equals("0")) body1.Append(paragraph56);

            if (!sume["s43"].Equals("0")) body1.Append(paragraph57);

            if (!sume["s44"].Equals("0")) body1.Append(paragraph58);

            if (!sume["s45"].Equals("0")) body1.Append(paragraph59);

            if (!sume["s46"].Equals("0")) body1.Append(paragraph60);

            if (!sume["s47"].Equals("0")) body1.Append(paragraph61);

            // The remaining sections are appended unconditionally, from IV.5 through the closing
            // request and the empty line.
            body1.Append(paragraph62);
            body1.Append(paragraph63);
            body1.Append(paragraph64);
            body1.Append(paragraph65);
            body1.Append(paragraph66);
            body1.Append(paragraph67);
            body1.Append(paragraph68);
            body1.Append(paragraph69);
            body1.Append(paragraph70);
            body1.Append(paragraph73);

            // The signature helper is called with two false flags and places its content after the
            // empty line. The annex helper then receives creditoriAnexa, the value returned
            // earlier by the table helper.
            DocxUtilities.Semnatura(body1, false, false);
            DocxUtilities.RaportArt129CreditoriAnexa(body1, creditoriAnexa);

            // In WordprocessingML the section properties of the final section must be the last
            // child of the body. They are therefore appended after every helper call, and any
            // content added to body1 after this point would come after them.
            body1.Append(sectionProperties1);

            // The body is attached to the document only after it is complete.
            document1.Append(body1);
            // Setting the part's Document makes this tree the part's root element. Because this is
            // the last statement, a failure anywhere above leaves the part's existing content in
            // place.
            mainDocumentPart1.Document = document1;
        }
    }
}
