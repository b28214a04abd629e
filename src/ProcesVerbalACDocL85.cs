/*
 * Builds the whole main document of a Word file as an Open XML element tree and assigns it to the
 * given main document part. Paragraphs, runs and the header row of a table are created first and
 * then appended to one Body in a separate sequence: a cover letter to the court with a signature
 * block, a section break, the minutes of the creditors' meeting with the agenda and a second
 * signature block, and, only when tabel_creditori has entries, a page break and an annex table of
 * attending creditors. Case data is read from Globals.DosarPracticianCurent and Societate, and
 * meeting details come from instance members such as dataPV, oraPV, locatie, cvorum, nrExemplare
 * and oz. The DocxUtilities helpers write the signature, agenda and creditor rows straight into
 * the body or table, so each call must keep its place in the Append sequence.
 */
namespace BravaZo
{
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Wordprocessing;
    using System;

    /// <summary>
    /// Generates the system documents
	/// (this) class generates the proces verbal for ac
    /// </summary>
    public partial class ProcesVerbalACDocL85
    {
        // Generates content of mainDocumentPart1.
        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // Header compatibility
            Document document1 = new Document() { MCAttributes = new MarkupCompatibilityAttributes() { Ignorable = "w14 w15 wp14" } };
            // The prefixes w14, w15 and wp14 listed in Ignorable must each be declared on the
            // element, which these calls do. A reader that does not know those namespaces may then
            // skip markup in them instead of rejecting the file. The other declarations only make
            // their prefixes available to child elements.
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

            //------------------------------ 
            //------------------------------
            //----- BODY ------------------- 
            //------------------------------
            //------------------------------
            Body body1 = new Body();
            // Page 1 Paragraph 1
            Paragraph paragraph1 = new Paragraph();

            // Centred bold title of the minutes. Like every element built in this method, it has
            // no effect on the output until it is appended to body1 near the end, and the order of
            // those Append calls, not the order of construction, fixes the layout.
            ParagraphProperties paragraphProperties1 = new ParagraphProperties();
            Justification justification1 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties1.Append(justification1);

            Run run1 = new Run();

            RunProperties runProperties1 = new RunProperties();
            Bold bold1 = new Bold();

            runProperties1.Append(bold1);
            Text text1 = new Text();
            text1.Text = "PROCES-VERBAL AL ADUNĂRII CREDITORILOR";

            run1.Append(runProperties1);
            run1.Append(text1);

            paragraph1.Append(paragraphProperties1);
            paragraph1.Append(run1);

            // An empty paragraph renders as a blank line under the title. The many bare new
            // Paragraph() objects created later serve the same purpose between blocks, so removing
            // one pulls the following text up by a line.
            Paragraph paragraph1Spacer = new Paragraph();

            // Page 1 - Paragraph 2
            Paragraph paragraph2 = new Paragraph();

            ParagraphProperties paragraphProperties2 = new ParagraphProperties();
            Justification justification2 = new Justification() { Val = JustificationValues.Right };

            paragraphProperties2.Append(justification2);

            Run run2 = new Run();

            // Preserve writes xml:space="preserve" so that spacing at the edges of the text is
            // kept as typed. The registration number is left as an underscore line to be filled in
            // by hand.
            Text text2 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text2.Text = "Nr. __________________";

            run2.Append(text2);

            paragraph2.Append(paragraphProperties2);
            paragraph2.Append(run2);

            // Page 1 - Paragraph 21
            Paragraph paragraph3 = new Paragraph();

            Run run21 = new Run();

            // Label and value share one run as two Text elements, so they inherit the same
            // formatting. The label needs Preserve to keep its trailing space between label and
            // case number; the value has no Preserve, so spaces at its edges may be dropped.
            Text text21 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text21.Text = "Număr dosar: ";

            Text text22 = new Text();
            // Each link of the Globals.DosarPracticianCurent.DosarInstanta chain is dereferenced
            // without checks, so a null current case or court file throws NullReferenceException
            // here and no document is produced.
            text22.Text = Globals.DosarPracticianCurent.DosarInstanta.NrDosar;

            run21.Append(text21);
            run21.Append(text22);

            paragraph3.Append(run21);

            // Page 1 - Paragraph 22
            Paragraph paragraph4 = new Paragraph();

            Run run22 = new Run();

            Text text23 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // String concatenation treats a null DenumireSiSectie as empty, so the line would then
            // show only the label. A null Instanta, however, still throws before the concatenation
            // runs.
            text23.Text = "Instanță: " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireSiSectie;

            run22.Append(text23);

            paragraph4.Append(run22);

            // Page 1 - Paragraph 23
            Paragraph paragraph5 = new Paragraph();
            Run run23 = new Run();

            Text text24 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text24.Text = "Judecător sindic: ";

            Text text25 = new Text();
            // The judge name is read from DocxJudecator on the panel. The cover letter reads a
            // different member, Complet.Denumire, for its panel line, so the two can differ.
            text25.Text = Globals.DosarPracticianCurent.DosarInstanta.Complet.DocxJudecator;

            run23.Append(text24);
            run23.Append(text25);

            paragraph5.Append(run23);

            // Page 1 - Paragraph 24
            Paragraph paragraph6 = new Paragraph();

            Run run24 = new Run();

            Text text26 = new Text();
            // Here the status text is used exactly as stored. The other three places that use
            // StatutPractician lowercase it before appending a Romanian suffix, so this paragraph
            // is the only one that shows its original case.
            text26.Text = Globals.DosarPracticianCurent.StatutPractician;

            Text text27 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // The fragment starts with a space, so Preserve is required. Without it the status and
            // the word judiciar could be joined into one word.
            text27.Text = " judiciar: ";

            Text text28 = new Text();
            // Societate.Denumire is read through the type rather than through the current case, so
            // the company name does not depend on Globals.DosarPracticianCurent.
            text28.Text = BravaZo.Entitati.Societate.Denumire;

            run24.Append(text26);
            run24.Append(text27);
            run24.Append(text28);

            paragraph6.Append(run24);

            // Page 1 - Paragraph 25
            Paragraph paragraph7 = new Paragraph();

            Run run25 = new Run();

            Text text29 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text29.Text = "Debitor: ";

            Text text30 = new Text();
            // The debtor name is used three times: here, in the annex subtitle and in the cover
            // letter's filing sentence. Each of those uses reads Debitor.Denumire directly.
            text30.Text = Globals.DosarPracticianCurent.Debitor.Denumire;

            run25.Append(text29);
            run25.Append(text30);

            paragraph7.Append(run25);

            //------------------------------ 
            //------------------------------
            //----- PAGE 2 ------------------
            //------------------------------
            //------------------------------

            // Page 2 - Paragraph 1
            Paragraph paragraph8 = new Paragraph();
            // paragraph8 above stays empty as spacing, and paragraph9 holds the opening sentence.
            // The TabChar placed first in its run indents the first line to the first tab stop.
            Paragraph paragraph9 = new Paragraph();

            Run run26 = new Run();
            TabChar tabChar1 = new TabChar();
            Text text31 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            text31.Text = "Încheiat astăzi, ";

            Text text32 = new Text();
            // dataPV and oraPV are inserted as given, with no formatting here, so they must
            // already be display strings. dataPV recurs in the meeting section, the annex subtitle
            // and the cover letter; oraPV recurs in the first two.
            text32.Text = dataPV;

            Text text33 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            text33.Text = ", ora ";

            Text text34 = new Text();
            text34.Text = oraPV;

            Text text35 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            text35.Text = " la sediul ";

            Text text36 = new Text();
            // locatie names the meeting place only in this sentence. The annex subtitle builds its
            // place from the practitioner status instead, so the two can differ.
            text36.Text = locatie;

            Text text37 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            // The closing fragment cites art. 13 and following of Law 85/2006 as fixed text.
            // Nothing in this method changes the legal basis for a different case.
            text37.Text = ", cu ocazia întrunirii adunării creditorilor debitorului menționat mai sus convocată în conformitate cu prevederile art. 13 și urm. din Legea 85/2006.";

            run26.Append(tabChar1);
            run26.Append(text31);
            run26.Append(text32);
            run26.Append(text33);
            run26.Append(text34);
            run26.Append(text35);
            run26.Append(text36);
            run26.Append(text37);

            paragraph9.Append(run26);

            // Page 2 - Paragraph 2
            Paragraph paragraph10 = new Paragraph();
            Paragraph paragraph11 = new Paragraph();

            Run run27 = new Run();

            // RunProperties is appended to the run before its text because the schema requires the
            // run properties to be the run's first child. The same order is kept in every bold run
            // below.
            RunProperties runProperties2 = new RunProperties();
            Bold bold2 = new Bold();

            runProperties2.Append(bold2);
            Text text38 = new Text();
            text38.Text = "I. ORDINEA DE ZI";

            run27.Append(runProperties2);
            run27.Append(text38);

            paragraph11.Append(run27);

            // Page 2 - Paragraph 3
            Paragraph paragraph12 = new Paragraph();
            Paragraph paragraph13 = new Paragraph();

            Run run28 = new Run();

            RunProperties runProperties3 = new RunProperties();
            Bold bold3 = new Bold();

            runProperties3.Append(bold3);
            Text text39 = new Text();
            text39.Text = "II. DESFĂȘURAREA ADUNĂRII CREDITORILOR";

            run28.Append(runProperties3);
            run28.Append(text39);

            paragraph13.Append(run28);

            // Page 2 - Paragraph 4
            Paragraph paragraph14 = new Paragraph();

            Run run29 = new Run();
            TabChar tabChar2 = new TabChar();
            Text text40 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            text40.Text = "La ședința adunării creditorilor convocată ";

            Text text41 = new Text();
            // convocatorulAdunarii sits between two fixed fragments that already supply the spaces
            // on both sides, so the value should carry no spaces of its own at its edges.
            text41.Text = convocatorulAdunarii;

            Text text42 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            text42.Text = " în data de ";

            Text text43 = new Text();
            text43.Text = dataPV;

            Text text44 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            text44.Text = ", ora ";

            Text text45 = new Text();
            text45.Text = oraPV;

            Text text46 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            // The default wording says the attending creditors are listed in Annex 1. It is
            // overwritten just below when tabel_creditori is empty, because the annex is then not
            // appended to the body.
            text46.Text = " s-au prezentat următorii creditori: vezi Anexa 1.";

            // Example: with 0 creditors the sentence ends ", ora <oraPV> nu s-a prezentat niciun
            // creditor.", stating that no creditor attended. The check only swaps the text of
            // text46; the paragraph itself is built and appended either way.
            if (tabel_creditori.Count == 0)
            {
                text46.Text = " nu s-a prezentat niciun creditor.";
            }

            run29.Append(tabChar2);
            run29.Append(text40);
            run29.Append(text41);
            run29.Append(text42);
            run29.Append(text43);
            run29.Append(text44);
            run29.Append(text45);
            run29.Append(text46);

            paragraph14.Append(run29);

            // Page 2 - Paragraph 5
            Paragraph paragraph15 = new Paragraph();
            Paragraph paragraph16 = new Paragraph();

            Run run30 = new Run();

            RunProperties runProperties4 = new RunProperties();
            Bold bold4 = new Bold();

            runProperties4.Append(bold4);
            // In the subsection headings II.1 to II.3 the TabChar comes after RunProperties and
            // before the text. The bold heading is therefore indented to the first tab stop.
            TabChar tabChar3 = new TabChar();
            Text text47 = new Text();
            text47.Text = "II.1. Cvorum";

            run30.Append(runProperties4);
            run30.Append(tabChar3);
            run30.Append(text47);

            paragraph16.Append(run30);

            // Page 2 - Paragraph 6
            Paragraph paragraph17 = new Paragraph();

            Run run31 = new Run();
            TabChar tabChar4 = new TabChar();
            Text text48 = new Text();
            // cvorum is placed verbatim after a tab. This method adds no quorum wording or
            // calculation, so the value must already be the full sentence to print.
            text48.Text = cvorum;

            run31.Append(tabChar4);
            run31.Append(text48);

            paragraph17.Append(run31);

            // Page 2 - Paragraph 7
            Paragraph paragraph18 = new Paragraph();
            Paragraph paragraph19 = new Paragraph();

            Run run32 = new Run();

            RunProperties runProperties5 = new RunProperties();
            Bold bold5 = new Bold();

            runProperties5.Append(bold5);
            TabChar tabChar5 = new TabChar();
            Text text49 = new Text();
            text49.Text = "II.2. Discutarea ordinii de zi";

            run32.Append(runProperties5);
            run32.Append(tabChar5);
            run32.Append(text49);

            paragraph19.Append(run32);

            // Page 2 - Paragraph 8
            Paragraph paragraph20 = new Paragraph();

            Run run33 = new Run();
            TabChar tabChar6 = new TabChar();
            Text text50 = new Text() { Space = SpaceProcessingModeValues.Preserve };

            // The discussion subsection and, later, the decisions subsection each get only an
            // underscore line. Their content is meant to be written into the generated file by
            // hand.
            text50.Text = "__________________";

            run33.Append(tabChar6);
            run33.Append(text50);

            paragraph20.Append(run33);

            // Page 2 - Paragraph 9
            Paragraph paragraph21 = new Paragraph();
            Paragraph paragraph22 = new Paragraph();

            Run run34 = new Run();

            RunProperties runProperties6 = new RunProperties();
            Bold bold6 = new Bold();

            runProperties6.Append(bold6);
            TabChar tabChar7 = new TabChar();
            Text text51 = new Text();
            text51.Text = "II.3. Hotărâri";

            run34.Append(runProperties6);
            run34.Append(tabChar7);
            run34.Append(text51);

            paragraph22.Append(run34);

            // Page 2 - Paragraph 10
            Paragraph paragraph23 = new Paragraph();

            Run run35 = new Run();
            TabChar tabChar8 = new TabChar();
            Text text52 = new Text() { Space = SpaceProcessingModeValues.Preserve };

            text52.Text = "__________________";

            run35.Append(tabChar8);
            run35.Append(text52);

            paragraph23.Append(run35);

            // Page 2 - Paragraph 11
            Paragraph paragraph24 = new Paragraph();
            Paragraph paragraph25 = new Paragraph();

            Run run36 = new Run();
            TabChar tabChar9 = new TabChar();
            Text text53 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            // nrExemplare is a string placed between fixed fragments. It is not checked against
            // the number of creditors, even though the sentence promises one copy per voting
            // creditor.
            text53.Text = "Prezentul proces-verbal a fost încheiat în ";

            Text text54 = new Text();
            text54.Text = nrExemplare;

            Text text55 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            text55.Text = " exemplare, 1 exemplar pentru ";

            Text text56 = new Text();
            // Lowercasing lets the suffix "ul judiciar" form one word: a status of Administrator
            // yields "administratorul judiciar". ToLower uses the current culture, and a null
            // status throws NullReferenceException here.
            text56.Text = Globals.DosarPracticianCurent.StatutPractician.ToLower();

            Text text57 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            text57.Text = "ul judiciar, 1 exemplar pentru a fi depus la dosarul cauzei și câte unul pentru fiecare creditor care a votat.";

            // Without creditors, the clause promising a copy to each voting creditor is replaced.
            // The result keeps only the copy for the practitioner and the copy for the case file.
            if (tabel_creditori.Count == 0)
            {
                text57.Text = "ul judiciar și 1 exemplar pentru a fi depus la dosarul cauzei.";
            }

            run36.Append(tabChar9);
            run36.Append(text53);
            run36.Append(text54);
            run36.Append(text55);
            run36.Append(text56);
            run36.Append(text57);

            paragraph25.Append(run36);

            // Page 2 - Paragraph 12
            Paragraph paragraph26 = new Paragraph();

            // A single run with an empty text closes the minutes with one blank line. The
            // signature block is appended right after it in the body sequence.
            Run run37 = new Run();
            Text text58 = new Text();
            text58.Text = "";

            run37.Append(text58);
            paragraph26.Append(run37);

            // Page 2 - Paragraph 13
            Paragraph paragraph28 = new Paragraph();

            // Section properties first page
            ParagraphProperties paragraphProperties3 = new ParagraphProperties();
            // These are the page settings of the section that holds the minutes. The body's last
            // section properties, appended at the end of the method, are a deep clone of this
            // element, so page settings changed here govern the minutes and the annex.
            SectionProperties sectionProperties1 = new SectionProperties() { RsidR = "005F63C6" };
            // Sizes are in twentieths of a point: 11907 by 16839 is about 8.27 by 11.69 inches,
            // which is A4 portrait.
            PageSize pageSize1 = new PageSize() { Width = (UInt32Value)11907U, Height = (UInt32Value)16839U };
            // 720 twips is half an inch, used for the top, right, bottom, header and footer
            // distances; the left margin is 1440, one inch. The text width is 11907 − 1440 − 720 =
            // 9747 twips, which the annex table grid has to fit.
            PageMargin pageMargin1 = new PageMargin() { Top = 720, Right = (UInt32Value)720U, Bottom = 720, Left = (UInt32Value)1440U, Header = (UInt32Value)720U, Footer = (UInt32Value)720U, Gutter = (UInt32Value)0U };
            Columns columns1 = new Columns() { Space = "720" };
            // LinePitch of 360 twips gives an 18-point line pitch for the document grid.
            // Columns.Space only matters with more than one column.
            DocGrid docGrid1 = new DocGrid() { LinePitch = 360 };

            sectionProperties1.Append(pageSize1);
            sectionProperties1.Append(pageMargin1);
            sectionProperties1.Append(columns1);
            sectionProperties1.Append(docGrid1);

            paragraphProperties3.Append(sectionProperties1);
            paragraph28.Append(paragraphProperties3);

            //------------------------------ 
            //Anexa 1
            //------------------------------

            // Anexa - Paragraph 1
            Paragraph paragraph29 = new Paragraph();

            // This opens the annex heading block: a bold "Anexa 1" label, then three centred bold
            // lines for the title, the debtor and the meeting date and place. All four paragraphs
            // are appended only when creditors exist.
            Run run38 = new Run();

            RunProperties runProperties7 = new RunProperties();
            Bold bold7 = new Bold();

            runProperties7.Append(bold7);
            Text text59 = new Text();
            text59.Text = "Anexa 1";

            run38.Append(runProperties7);
            run38.Append(text59);

            paragraph29.Append(run38);

            // Anexa - Paragraph 2
            Paragraph paragraph30 = new Paragraph();

            ParagraphProperties paragraphProperties5 = new ParagraphProperties();
            Justification justification3 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties5.Append(justification3);

            Run run39 = new Run();

            RunProperties runProperties8 = new RunProperties();
            Bold bold8 = new Bold();

            runProperties8.Append(bold8);
            Text text60 = new Text();
            text60.Text = "DENUMIREA ȘI SEMNĂTURA CREDITORILOR PARTICIPANȚI";

            run39.Append(runProperties8);
            run39.Append(text60);

            paragraph30.Append(paragraphProperties5);
            paragraph30.Append(run39);

            // Anexa - paragraph 3
            Paragraph paragraph31 = new Paragraph();

            ParagraphProperties paragraphProperties6 = new ParagraphProperties();
            Justification justification4 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties6.Append(justification4);

            Run run40 = new Run();

            RunProperties runProperties9 = new RunProperties();
            Bold bold9 = new Bold();

            runProperties9.Append(bold9);
            Text text61 = new Text();
            // The debtor name is concatenated onto the uppercase label but not uppercased itself,
            // so it keeps its stored case inside an otherwise capitalised line.
            text61.Text = "LA ADUNAREA CREDITORILOR DEBITORULUI " + Globals.DosarPracticianCurent.Debitor.Denumire;

            run40.Append(runProperties9);
            run40.Append(text61);

            paragraph31.Append(paragraphProperties6);
            paragraph31.Append(run40);

            // Anexa - paragraph 4
            Paragraph paragraph32 = new Paragraph();

            ParagraphProperties paragraphProperties7 = new ParagraphProperties();
            Justification justification5 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties7.Append(justification5);

            Run run41 = new Run();

            RunProperties runProperties10 = new RunProperties();
            Bold bold10 = new Bold();

            runProperties10.Append(bold10);
            Text textHA41 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            textHA41.Text = "desfășurată astăzi, ";

            Text textHA42 = new Text();
            textHA42.Text = dataPV;

            Text textHA43 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            textHA43.Text = ", ora ";

            Text textHA44 = new Text();
            textHA44.Text = oraPV;

            Text textHA45 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            textHA45.Text = ", la sediul ";

            Text textHA46 = new Text();
            // The lowercased status plus "ului judiciar" gives the genitive form, so a status of
            // Administrator reads "administratorului judiciar". Unlike the opening sentence of the
            // minutes, this line ignores locatie.
            textHA46.Text = Globals.DosarPracticianCurent.StatutPractician.ToLower();

            Text textHA47 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            textHA47.Text = "ului judiciar";

            run41.Append(runProperties10);
            run41.Append(textHA41);
            run41.Append(textHA42);
            run41.Append(textHA43);
            run41.Append(textHA44);
            run41.Append(textHA45);
            run41.Append(textHA46);
            run41.Append(textHA47);

            paragraph32.Append(paragraphProperties7);
            paragraph32.Append(run41);


            // Page 3 - Table
            Table table1 = new Table();

            // The schema requires table properties first in a table, then the grid, then the rows.
            // The Append calls after the header row keep that order.
            TableProperties tableProperties1 = new TableProperties();
            TableStyle tableStyle1 = new TableStyle() { Val = "TableGrid" };
            // Pct widths are in fiftieths of a percent, so 5000 makes the table span 100% of the
            // text width.
            TableWidth tableWidth1 = new TableWidth() { Width = "5000", Type = TableWidthUnitValues.Pct };
            // Fixed layout makes Word use the grid and cell widths as given instead of resizing
            // columns to fit their content.
            TableLayout tableLayout1 = new TableLayout() { Type = TableLayoutValues.Fixed };
            // The boolean flags turn on first-row and first-column styling of the TableGrid style
            // and turn off vertical banding. The hex Val is written alongside them.
            TableLook tableLook1 = new TableLook() { Val = "04A0", FirstRow = true, LastRow = false, FirstColumn = true, LastColumn = false, NoHorizontalBand = false, NoVerticalBand = true };

            tableProperties1.Append(tableStyle1);
            tableProperties1.Append(tableWidth1);
            tableProperties1.Append(tableLayout1);
            tableProperties1.Append(tableLook1);
            // Default left and right cell margins of 0 put the cell text directly against the
            // borders in every cell that does not set its own margins.
            tableProperties1.Append(new TableCellMarginDefault(new TableCellLeftMargin() { Width = (Int16Value)(short)0, Type = TableWidthValues.Dxa }, new TableCellRightMargin() { Width = (Int16Value)(short)0, Type = TableWidthValues.Dxa }));

            TableGrid tableGrid1 = new TableGrid();
            // Grid widths in twips are 365 + 2579 + 571 + 990 + 2292 + 1758 + 1202 = 9757, close
            // to the 9747-twip text width. Each header cell repeats its column's width, so a
            // change here must be mirrored in the matching TableCellWidth.
            GridColumn gridColumn1 = new GridColumn() { Width = "365" };
            GridColumn gridColumn2 = new GridColumn() { Width = "2579" };
            GridColumn gridColumn3 = new GridColumn() { Width = "571" };
            GridColumn gridColumn4 = new GridColumn() { Width = "990" };
            GridColumn gridColumn5 = new GridColumn() { Width = "2292" };
            GridColumn gridColumn6 = new GridColumn() { Width = "1758" };
            GridColumn gridColumn7 = new GridColumn() { Width = "1202" };

            tableGrid1.Append(gridColumn1);
            tableGrid1.Append(gridColumn2);
            tableGrid1.Append(gridColumn3);
            tableGrid1.Append(gridColumn4);
            tableGrid1.Append(gridColumn5);
            tableGrid1.Append(gridColumn6);
            tableGrid1.Append(gridColumn7);

            TableRow tableRow1 = new TableRow();

            TableCell tableCell1 = new TableCell();

            TableCellProperties tableCellProperties1 = new TableCellProperties();
            TableCellWidth tableCellWidth1 = new TableCellWidth() { Width = "365", Type = TableWidthUnitValues.Dxa };
            // Clear shading with auto colour and fill gives the header cells no background. Each
            // of the header cells repeats the same shading.
            Shading shading1 = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties1.Append(tableCellWidth1);
            tableCellProperties1.Append(shading1);

            Paragraph paragraph33 = new Paragraph();

            ParagraphProperties paragraphProperties8 = new ParagraphProperties();
            Justification justification6 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties8.Append(justification6);

            Run run42 = new Run();

            RunProperties runProperties11 = new RunProperties();
            Bold bold11 = new Bold();

            runProperties11.Append(bold11);
            Text text62 = new Text();
            text62.Text = "Nr crt";

            run42.Append(runProperties11);
            run42.Append(text62);

            paragraph33.Append(paragraphProperties8);
            paragraph33.Append(run42);

            tableCell1.Append(tableCellProperties1);
            tableCell1.Append(paragraph33);

            TableCell tableCell2 = new TableCell();

            TableCellProperties tableCellProperties2 = new TableCellProperties();
            TableCellWidth tableCellWidth2 = new TableCellWidth() { Width = "2579", Type = TableWidthUnitValues.Dxa };
            Shading shading2 = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties2.Append(tableCellWidth2);
            tableCellProperties2.Append(shading2);

            Paragraph paragraph34 = new Paragraph();

            ParagraphProperties paragraphProperties9 = new ParagraphProperties();
            Justification justification7 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties9.Append(justification7);

            Run run43 = new Run();

            RunProperties runProperties12 = new RunProperties();
            Bold bold12 = new Bold();

            runProperties12.Append(bold12);
            Text text63 = new Text();
            text63.Text = "Denumirea/numele și prenumele creditorului";

            run43.Append(runProperties12);
            run43.Append(text63);

            paragraph34.Append(paragraphProperties9);
            paragraph34.Append(run43);

            tableCell2.Append(tableCellProperties2);
            tableCell2.Append(paragraph34);

            TableCell tableCell3 = new TableCell();

            TableCellProperties tableCellProperties3 = new TableCellProperties();
            TableCellWidth tableCellWidth3 = new TableCellWidth() { Width = "571", Type = TableWidthUnitValues.Dxa };
            Shading shading3 = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties3.Append(tableCellWidth3);
            tableCellProperties3.Append(shading3);

            Paragraph paragraph35 = new Paragraph();

            ParagraphProperties paragraphProperties10 = new ParagraphProperties();
            Justification justification8 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties10.Append(justification8);

            Run run44 = new Run();

            RunProperties runProperties13 = new RunProperties();
            Bold bold13 = new Bold();

            runProperties13.Append(bold13);
            Text text64 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // The third header is "% " followed by tabel. Preserve keeps the space, so a value T
            // would print as "% T".
            text64.Text = "% ";

            Text text65 = new Text();
            text65.Text = tabel;

            run44.Append(runProperties13);
            run44.Append(text64);

            run44.Append(text65);

            paragraph35.Append(paragraphProperties10);
            paragraph35.Append(run44);

            tableCell3.Append(tableCellProperties3);
            tableCell3.Append(paragraph35);

            TableCell tableCell4 = new TableCell();

            TableCellProperties tableCellProperties4 = new TableCellProperties();
            TableCellWidth tableCellWidth4 = new TableCellWidth() { Width = "990", Type = TableWidthUnitValues.Dxa };
            Shading shading4 = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties4.Append(tableCellWidth4);
            tableCellProperties4.Append(shading4);

            Paragraph paragraph36 = new Paragraph();

            ParagraphProperties paragraphProperties11 = new ParagraphProperties();
            Justification justification9 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties11.Append(justification9);

            Run run45 = new Run();

            RunProperties runProperties14 = new RunProperties();
            Bold bold14 = new Bold();

            runProperties14.Append(bold14);
            Text text66 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // The "% AC" header is used when there are no creditors or the first creditor's
            // Caracteristica is empty.
            text66.Text = "% AC";

            run45.Append(runProperties14);
            run45.Append(text66);

            paragraph36.Append(paragraphProperties11);
            paragraph36.Append(run45);

            tableCell4.Append(tableCellProperties4);
            tableCell4.Append(paragraph36);

            TableCell tableCell5 = new TableCell();

            TableCellProperties tableCellProperties5 = new TableCellProperties();
            // tableCell5 reuses the 990 width of tableCell4 because only one of the two enters the
            // row, and either one fills grid column four.
            TableCellWidth tableCellWidth5 = new TableCellWidth() { Width = "990", Type = TableWidthUnitValues.Dxa };
            Shading shading5 = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties5.Append(tableCellWidth5);
            tableCellProperties5.Append(shading5);

            Paragraph paragraph37 = new Paragraph();

            ParagraphProperties paragraphProperties12 = new ParagraphProperties();
            Justification justification10 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties12.Append(justification10);

            Run run46 = new Run();

            RunProperties runProperties15 = new RunProperties();
            Bold bold15 = new Bold();

            runProperties15.Append(bold15);
            Text text67 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // The "% categorie creanță" header is used when the first creditor has a
            // Caracteristica other than the empty string.
            text67.Text = "% categorie creanță";

            run46.Append(runProperties15);
            run46.Append(text67);

            paragraph37.Append(paragraphProperties12);
            paragraph37.Append(run46);

            tableCell5.Append(tableCellProperties5);
            tableCell5.Append(paragraph37);

            TableCell tableCell6 = new TableCell();

            TableCellProperties tableCellProperties6 = new TableCellProperties();
            TableCellWidth tableCellWidth6 = new TableCellWidth() { Width = "2292", Type = TableWidthUnitValues.Dxa };
            Shading shading6 = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties6.Append(tableCellWidth6);
            tableCellProperties6.Append(shading6);

            Paragraph paragraph38 = new Paragraph();

            ParagraphProperties paragraphProperties13 = new ParagraphProperties();
            Justification justification11 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties13.Append(justification11);

            Run run47 = new Run();

            RunProperties runProperties16 = new RunProperties();
            Bold bold16 = new Bold();

            runProperties16.Append(bold16);
            Text text68 = new Text();
            text68.Text = "Numele și prenumele reprezentantului creditorului";

            run47.Append(runProperties16);
            run47.Append(text68);

            paragraph38.Append(paragraphProperties13);
            paragraph38.Append(run47);

            tableCell6.Append(tableCellProperties6);
            tableCell6.Append(paragraph38);

            TableCell tableCell7 = new TableCell();

            TableCellProperties tableCellProperties7 = new TableCellProperties();
            TableCellWidth tableCellWidth7 = new TableCellWidth() { Width = "1758", Type = TableWidthUnitValues.Dxa };
            Shading shading7 = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties7.Append(tableCellWidth7);
            tableCellProperties7.Append(shading7);

            Paragraph paragraph39 = new Paragraph();

            ParagraphProperties paragraphProperties14 = new ParagraphProperties();
            Justification justification12 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties14.Append(justification12);

            Run run48 = new Run();

            RunProperties runProperties17 = new RunProperties();
            Bold bold17 = new Bold();

            runProperties17.Append(bold17);
            Text text69 = new Text();
            text69.Text = "Calitatea reprezentantului creditorului";

            run48.Append(runProperties17);
            run48.Append(text69);

            paragraph39.Append(paragraphProperties14);
            paragraph39.Append(run48);

            tableCell7.Append(tableCellProperties7);
            tableCell7.Append(paragraph39);

            TableCell tableCell8 = new TableCell();

            TableCellProperties tableCellProperties8 = new TableCellProperties();
            TableCellWidth tableCellWidth8 = new TableCellWidth() { Width = "1202", Type = TableWidthUnitValues.Dxa };
            Shading shading8 = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties8.Append(tableCellWidth8);
            tableCellProperties8.Append(shading8);

            Paragraph paragraph40 = new Paragraph();

            ParagraphProperties paragraphProperties15 = new ParagraphProperties();
            Justification justification13 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties15.Append(justification13);

            Run run49 = new Run();

            RunProperties runProperties18 = new RunProperties();
            Bold bold18 = new Bold();

            runProperties18.Append(bold18);
            Text text70 = new Text();
            text70.Text = "Semnătura";

            run49.Append(runProperties18);
            run49.Append(text70);

            paragraph40.Append(paragraphProperties15);
            paragraph40.Append(run49);

            tableCell8.Append(tableCellProperties8);
            tableCell8.Append(paragraph40);

            tableRow1.Append(tableCell1);
            tableRow1.Append(tableCell2);
            tableRow1.Append(tableCell3);

            // Exactly one of tableCell4 and tableCell5 is appended, since the two conditions are
            // complements, so the row always has seven cells for the seven grid columns. The
            // choice rests only on the first creditor. A null Caracteristica is not equal to "",
            // so it selects the category column.
            if (tabel_creditori.Count == 0 || tabel_creditori[0].Caracteristica == "")
            {
                tableRow1.Append(tableCell4);
            }
            if (tabel_creditori.Count > 0 && tabel_creditori[0].Caracteristica != "")
            {
                tableRow1.Append(tableCell5);
            }

            tableRow1.Append(tableCell6);
            tableRow1.Append(tableCell7);
            tableRow1.Append(tableCell8);

            // Table children are appended in the order the schema requires: tblPr, then tblGrid,
            // then the rows.
            table1.Append(tableProperties1);
            table1.Append(tableGrid1);
            // Only the header row is added here. The creditor rows are left to
            // DocxUtilities.ProcesVerbalACTabel later, so any rows it appends come after this
            // header.
            table1.Append(tableRow1);

            //------------------------------ 
            //Cover letter
            //------------------------------

            // Cover letter - Paragraph 1
            Paragraph paragraph41 = new Paragraph();

            ParagraphProperties paragraphProperties16 = new ParagraphProperties();
            Justification justification14 = new Justification() { Val = JustificationValues.Right };

            paragraphProperties16.Append(justification14);

            Run run50 = new Run();

            Text text71 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // The cover letter repeats the blank registration number and the case number from the
            // first page of the minutes. It is built here but appended before them.
            text71.Text = "Nr. __________________";

            run50.Append(text71);

            paragraph41.Append(paragraphProperties16);
            paragraph41.Append(run50);

            // Cover letter - Paragraph 2
            Paragraph paragraph42 = new Paragraph();

            // This is the case line of the cover letter. The term and panel paragraphs that follow
            // are built inline, and the result of GetTermen(TermenDeFond, false) is dereferenced
            // directly, so it must return a term or building stops with an exception.
            Run run51 = new Run();

            Text text72 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text72.Text = "Dosar nr. ";

            Text text73 = new Text();
            text73.Text = Globals.DosarPracticianCurent.DosarInstanta.NrDosar;

            run51.Append(text72);
            run51.Append(text73);

            paragraph42.Append(run51);

            // Cover letter - Paragraph 3
            Paragraph paragraph43 = new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Left }), new Run(new Text("Termen: " + Globals.DosarPracticianCurent.DosarInstanta.GetTermen(BravaZo.Entitati.Termen.EnumTipTermen.TermenDeFond, false).DataString)));

            // Cover letter - Paragraph 4
            Paragraph paragraph44 = new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Left }), new Run(new Text("Complet: " + Globals.DosarPracticianCurent.DosarInstanta.Complet.Denumire)));

            // Four empty paragraphs give vertical spacing between the case details and the
            // addressee block.
            Paragraph paragraph45 = new Paragraph();
            Paragraph paragraph46 = new Paragraph();
            Paragraph paragraph47 = new Paragraph();
            Paragraph paragraph48 = new Paragraph();

            // Cover letter - Paragraph 5
            Paragraph paragraph49 = new Paragraph();

            ParagraphProperties paragraphProperties17 = new ParagraphProperties();
            Justification justification15 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties17.Append(justification15);

            Run run52 = new Run();

            Text text74 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // The addressee block is "Către" followed by the court name, both centred. It uses
            // Instanta.Denumire, not the DenumireSiSectie shown in the header of the minutes.
            text74.Text = "Către";

            run52.Append(text74);

            paragraph49.Append(paragraphProperties17);
            paragraph49.Append(run52);

            // Cover letter - Paragraph 6
            Paragraph paragraph50 = new Paragraph();

            ParagraphProperties paragraphProperties18 = new ParagraphProperties();
            Justification justification16 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties18.Append(justification16);

            Run run53 = new Run();

            Text text75 = new Text();
            // Like the other court values, this reads through DosarInstanta without null checks.
            text75.Text = Globals.DosarPracticianCurent.DosarInstanta.Instanta.Denumire;

            run53.Append(text75);

            paragraph50.Append(paragraphProperties18);
            paragraph50.Append(run53);

            Paragraph paragraph51 = new Paragraph();
            Paragraph paragraph52 = new Paragraph();

            // Cover letter - Paragraph 7
            Paragraph paragraph53 = new Paragraph();

            Run run54 = new Run();
            TabChar tabChar10 = new TabChar();
            Text text76 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            // The filing sentence chains the company name, the lowercased status with " judiciar
            // al", the debtor and the meeting date. The value fragments have no Preserve, so the
            // fixed fragments carry every separating space.
            text76.Text = "Subscrisa ";

            Text text77 = new Text();
            text77.Text = BravaZo.Entitati.Societate.Denumire;

            Text text78 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            text78.Text = ", în calitate de ";

            Text text79 = new Text();
            text79.Text = Globals.DosarPracticianCurent.StatutPractician.ToLower();

            Text text80 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            text80.Text = " judiciar al ";

            Text text81 = new Text();
            text81.Text = Globals.DosarPracticianCurent.Debitor.Denumire;

            Text text82 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            text82.Text = ", depunem următorul proces-verbal al adunării creditorilor din data de ";

            Text text83 = new Text();
            text83.Text = dataPV;

            Text text84 = new Text()
            {
                Space = SpaceProcessingModeValues.Preserve
            };
            text84.Text = ".";

            run54.Append(tabChar10);
            run54.Append(text76);
            run54.Append(text77);
            run54.Append(text78);
            run54.Append(text79);
            run54.Append(text80);
            run54.Append(text81);
            run54.Append(text82);
            run54.Append(text83);
            run54.Append(text84);

            paragraph53.Append(run54);

            // Four more empty paragraphs leave space between the filing sentence and the signature
            // block.
            Paragraph paragraph54 = new Paragraph();
            Paragraph paragraph55 = new Paragraph();
            Paragraph paragraph56 = new Paragraph();
            Paragraph paragraph57 = new Paragraph();

            // Cover letter - Paragraph 8
            Paragraph paragraph58 = new Paragraph();

            Run run55 = new Run();
            Text text85 = new Text();
            text85.Text = "";

            run55.Append(text85);
            paragraph58.Append(run55);

            // Cover letter - Section
            SectionProperties sectionProperties2 = new SectionProperties()
            {
                RsidR = "006D4489",
                RsidSect = "001A4DB9"
            };

            // rId7, rId8 and rId9 must equal the relationship ids under which the header and
            // footer parts were added to mainDocumentPart1. A mismatched id leaves the reference
            // pointing at no part.
            HeaderReference headerReference1 = new HeaderReference() { Type = HeaderFooterValues.Default, Id = "rId7" };
            // The First header and footer apply only because TitlePage is appended below. Only a
            // First footer is referenced; this section writes no default footer reference.
            HeaderReference headerReference2 = new HeaderReference() { Type = HeaderFooterValues.First, Id = "rId8" };
            FooterReference footerReference1 = new FooterReference() { Type = HeaderFooterValues.First, Id = "rId9" };
            // The page size and margins match sectionProperties1, so the section break changes the
            // headers and footers but not the page layout.
            PageSize pageSize2 = new PageSize() { Width = (UInt32Value)11907U, Height = (UInt32Value)16839U };
            PageMargin pageMargin2 = new PageMargin() { Top = 720, Right = (UInt32Value)720U, Bottom = 720, Left = (UInt32Value)1440U, Header = (UInt32Value)720U, Footer = (UInt32Value)720U, Gutter = (UInt32Value)0U };
            Columns columns2 = new Columns() { Space = "720" };
            TitlePage titlePage1 = new TitlePage();
            // Children are appended in the sequence the schema requires for section properties:
            // header and footer references, page size, margins, columns, title page, grid.
            DocGrid docGrid2 = new DocGrid() { LinePitch = 360 };

            sectionProperties2.Append(headerReference1);
            sectionProperties2.Append(headerReference2);
            sectionProperties2.Append(footerReference1);
            sectionProperties2.Append(pageSize2);
            sectionProperties2.Append(pageMargin2);
            sectionProperties2.Append(columns2);
            sectionProperties2.Append(titlePage1);
            sectionProperties2.Append(docGrid2);


            body1.Append(paragraph41); // Cover letter - Paragraph 1
            body1.Append(paragraph42); // Cover letter - Paragraph 2
            body1.Append(paragraph43); // Cover letter - Paragraph 3
            body1.Append(paragraph44); // Cover letter - Paragraph 4
            // The empty paragraphs 45–48, 51–52 and 54–57 are the spacing built above. Dropping
            // any of them shifts the cover letter text upward.
            body1.Append(paragraph45);
            body1.Append(paragraph46);
            body1.Append(paragraph47);
            body1.Append(paragraph48);
            body1.Append(paragraph49); // Cover letter - Paragraph 5
            body1.Append(paragraph50); // Cover letter - Paragraph 6
            body1.Append(paragraph51);
            body1.Append(paragraph52);
            body1.Append(paragraph53); // Cover letter - Paragraph 7
            body1.Append(paragraph54);
            body1.Append(paragraph55);
            body1.Append(paragraph56);
            body1.Append(paragraph57);
            body1.Append(paragraph58); // Cover letter - Paragraph 8

            // DocxUtilities.Semnatura writes the signature block straight into body1 at this
            // point, so it lands after the cover letter text and before the section break; moving
            // this call moves the signature.
            DocxUtilities.Semnatura(body1, false, false);

            // The section break ends the cover letter, so the minutes start on a new page. These
            // section properties carry the header references and TitlePage. With TitlePage set,
            // the first page uses the "First" header instead of the default one.
            body1.Append(new Paragraph(new ParagraphProperties(sectionProperties2)));

            // Body order is cover letter, signature, section break, then the minutes. The paragraphs
            // were built in a different order above, so only the Append sequence here decides the
            // layout.
            body1.Append(paragraph1); // Page 1 Paragraph 1
            body1.Append(paragraph1Spacer);
            body1.Append(paragraph2); // Page 1 Paragraph 2
            body1.Append(paragraph3); // Page 1 - Paragraph 21
            body1.Append(paragraph4); // Page 1 - Paragraph 22
            body1.Append(paragraph5); // Page 1 - Paragraph 23
            body1.Append(paragraph6); // Page 1 - Paragraph 24
            body1.Append(paragraph7); // Page 1 - Paragraph 25

            // paragraph8 and paragraph10 are blank spacers around the opening sentence in
            // paragraph9.
            body1.Append(paragraph8); // Page 2 - Paragraph 1
            body1.Append(paragraph9);
            body1.Append(paragraph10);
            body1.Append(paragraph11); // Page 2 - Paragraph 2

            // DocxUtilities.OrdineDeZi writes the agenda from oz straight into body1, so it must
            // run right after the "I. ORDINEA DE ZI" heading is appended and before the next
            // spacer.
            DocxUtilities.OrdineDeZi(body1, oz, false);

            body1.Append(paragraph12);
            body1.Append(paragraph13);
            body1.Append(paragraph14); // Page 2 - Paragraph 4
            body1.Append(paragraph15);
            body1.Append(paragraph16);
            body1.Append(paragraph17);
            body1.Append(paragraph18);
            body1.Append(paragraph19);
            body1.Append(paragraph20);
            body1.Append(paragraph21);
            body1.Append(paragraph22);
            body1.Append(paragraph23);
            body1.Append(paragraph24);
            body1.Append(paragraph25);
            body1.Append(paragraph26);

            // A second signature block closes the minutes, using the same arguments as the one
            // under the cover letter.
            DocxUtilities.Semnatura(body1, false, false);


            // The annex is appended only when creditors attended. With none, the minutes already
            // say that no creditor attended, and the table header row built above is not used.
            if (tabel_creditori.Count > 0)
            {
                // The page break starts Annex 1 on a new page within the same section, so the
                // annex keeps the page layout of the minutes.
                body1.Append(new Paragraph(new Run(new Break() { Type = BreakValues.Page }))); // Page 2 - Paragraph 27


                body1.Append(paragraph29);
                body1.Append(paragraph30);
                body1.Append(paragraph31);
                body1.Append(paragraph32);

                // Page 3 Table 2
                DocxUtilities.ProcesVerbalACTabel(table1, tabel_creditori);
                // table1 is appended after ProcesVerbalACTabel has received it, so whatever the
                // helper added is part of the table written to the body.
                body1.Append(table1);
            }

            // This empty paragraph keeps a table from being the last block before the body's
            // section properties; Word expects a paragraph after a table. Without creditors it is
            // only a blank line.
            body1.Append(new Paragraph());
            // The final section properties must be the body's last child and describe the section
            // with the minutes and annex. sectionProperties1 already has a parent,
            // paragraphProperties3, and the SDK will not append an element that belongs to another
            // tree, so a deep clone is appended.
            body1.Append(sectionProperties1.CloneNode(true));

            Document document = document1;
            // The body joins the document only once it is complete. Assigning Document sets the
            // part's root element, which is written out when the package is saved.
            document.Append(body1);
            mainDocumentPart1.Document = document; ;
        }
    }
}
