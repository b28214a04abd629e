/*
 * Builds the whole body of a Word document for a meeting of a debtor's creditors and sets it as
 * the root of mainDocumentPart1. Every element is first created in a local variable, and only the
 * later run of body.Append calls fixes what appears on the page and in what order. That order is a
 * cover letter to the court with a signature block, a page break and section settings, then the
 * minutes with the agenda and a second signature block, and, when any creditor is listed, an annex
 * page with a signing table. Text comes from Globals.DosarPracticianCurent, from
 * Entitati.Societate and from members of this partial class such as dataPV, oraPV, locatie,
 * cvorum, nrExemplare, tabel, oz and tabel_creditori, which are read here and so must be set
 * before the call. The DocxUtilities helpers write the agenda, the signature blocks and the
 * creditor rows straight into the same body or table.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using System;
using System.Linq;
namespace BravaZo
{
    public partial class ProcesVerbalACDoc
    {
        // Generates content of mainDocumentPart1.
        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // Ignorable lets a reader that does not know the w14, w15 and wp14 namespaces skip
            // their elements instead of rejecting the file. Each prefix named in Ignorable has to
            // be declared on this root, which the declarations below do.
            Document document = new Document() { MCAttributes = new MarkupCompatibilityAttributes() { Ignorable = "w14 w15 wp14" } };
            // Declaring every prefix once on the root means elements from these namespaces are
            // written with these short prefixes under the root, instead of carrying their own
            // declarations.
            document.AddNamespaceDeclaration("wpc", "http://schemas.microsoft.com/office/word/2010/wordprocessingCanvas");
            document.AddNamespaceDeclaration("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
            document.AddNamespaceDeclaration("o", "urn:schemas-microsoft-com:office:office");
            document.AddNamespaceDeclaration("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
            document.AddNamespaceDeclaration("m", "http://schemas.openxmlformats.org/officeDocument/2006/math");
            document.AddNamespaceDeclaration("v", "urn:schemas-microsoft-com:vml");
            document.AddNamespaceDeclaration("wp14", "http://schemas.microsoft.com/office/word/2010/wordprocessingDrawing");
            document.AddNamespaceDeclaration("wp", "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing");
            document.AddNamespaceDeclaration("w10", "urn:schemas-microsoft-com:office:word");
            document.AddNamespaceDeclaration("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
            document.AddNamespaceDeclaration("w14", "http://schemas.microsoft.com/office/word/2010/wordml");
            document.AddNamespaceDeclaration("w15", "http://schemas.microsoft.com/office/word/2012/wordml");
            document.AddNamespaceDeclaration("wpg", "http://schemas.microsoft.com/office/word/2010/wordprocessingGroup");
            document.AddNamespaceDeclaration("wpi", "http://schemas.microsoft.com/office/word/2010/wordprocessingInk");
            document.AddNamespaceDeclaration("wne", "http://schemas.microsoft.com/office/word/2006/wordml");
            document.AddNamespaceDeclaration("wps", "http://schemas.microsoft.com/office/word/2010/wordprocessingShape");

            // The order of the blocks on the page depends only on the order of the body.Append
            // calls near the end, not on the order in which the paragraphs are built below. For
            // example, the title paragraph20 is built first but appears only after the cover
            // letter and its page break.
            Body body = new Body();

            Paragraph paragraph20 = new Paragraph();

            // Paragraph properties must be the first child of a paragraph, and run properties the
            // first child of a run. This is why every ParagraphProperties and RunProperties here
            // is appended before the content it formats.
            ParagraphProperties paragraphProperties18 = new ParagraphProperties();
            Justification justification16 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties18.Append(justification16);

            Run run17 = new Run();

            RunProperties runProperties16 = new RunProperties();
            Bold bold16 = new Bold();

            runProperties16.Append(bold16);
            Text text18 = new Text();
            text18.Text = "PROCES-VERBAL AL ADUNĂRII CREDITORILOR";

            run17.Append(runProperties16);
            run17.Append(text18);

            paragraph20.Append(paragraphProperties18);
            paragraph20.Append(run17);

            // Paragraphs that are never given a run, like this one, print as blank lines between
            // blocks. Removing one closes that gap in the layout.
            Paragraph paragraph20b = new Paragraph();

            Paragraph paragraph22 = new Paragraph();

            ParagraphProperties paragraphProperties18xx = new ParagraphProperties();
            Justification justification16xx = new Justification() { Val = JustificationValues.Right };

            paragraphProperties18xx.Append(justification16xx);

            Run run17x = new Run();
            // Preserve writes xml:space="preserve", which keeps the spaces at the start and end of
            // the string. Labels such as "Număr dosar: " need it so the value does not run into
            // the label. Texts that hold only data values are created without it, so spaces at the
            // edges of those values may not be kept.
            Text text17 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text17.Text = "Nr. __________________";

            run17x.Append(text17);

            paragraph22.Append(paragraphProperties18xx);
            paragraph22.Append(run17x);

            Paragraph paragraph23 = new Paragraph();

            // Label and case number are two Text elements in one run, so they share the same (here
            // default) formatting.
            Run run18 = new Run();
            Text text19 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text19.Text = "Număr dosar: ";
            Text text20 = new Text();
            text20.Text = Globals.DosarPracticianCurent.DosarInstanta.NrDosar;

            run18.Append(text19);
            run18.Append(text20);

            paragraph23.Append(run18);

            Paragraph paragraph21 = new Paragraph();

            Run run16 = new Run();
            Text text16 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            // Here label and value are joined into one string. C# concatenation treats a null
            // value as empty, so a missing DenumireSiSectie leaves just "Instanță: ".
            text16.Text = "Instanță: "+Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireSiSectie;

            run16.Append(text16);

            paragraph21.Append(run16);

            Paragraph paragraph19 = new Paragraph();

            Run run15 = new Run();
            Text text17xx = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text17xx.Text = "Judecător sindic: ";
            Text text17y = new Text();
            // Property chains on Globals.DosarPracticianCurent are read without checks. A null
            // link such as DosarInstanta or Complet throws NullReferenceException, and then
            // nothing is assigned to mainDocumentPart1.
            text17y.Text = Globals.DosarPracticianCurent.DosarInstanta.Complet.DocxJudecator;

            run15.Append(text17xx);
            run15.Append(text17y);

            paragraph19.Append(run15);

            // StatutPractician is used here as stored, not lowercased, and " judiciar: " and the
            // company name follow it. For a stored value such as "Lichidator", the line reads
            // "Lichidator judiciar: " followed by the name.
            Paragraph paragrapha55 = new Paragraph();
            Run run15a = new Run();
            Text texta17xx = new Text();
            texta17xx.Text = Globals.DosarPracticianCurent.StatutPractician;
            Text text17ya = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text17ya.Text = " judiciar: ";
            Text text17yb = new Text();
            text17yb.Text = Entitati.Societate.Denumire;

            run15a.Append(texta17xx);
            run15a.Append(text17ya);
            run15a.Append(text17yb);

            paragrapha55.Append(run15a);

            Paragraph paragraph19a = new Paragraph();

            Run run15a1 = new Run();
            Text text5 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text5.Text = "Debitor: ";
            Text text5y = new Text();
            text5y.Text = Globals.DosarPracticianCurent.Debitor.Denumire;

            run15a1.Append(text5);
            run15a1.Append(text5y);

            paragraph19a.Append(run15a1);

            Paragraph paragraph19c = new Paragraph();

            // The opening sentence of the minutes starts with a TabChar to indent its first line.
            // dataPV, oraPV and locatie are inserted verbatim with no formatting, so they must
            // already be display strings.
            Paragraph paragraph19b = new Paragraph();
            Run run15ax = new Run();
            TabChar tabChar1b = new TabChar();
            Text text4ya = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text4ya.Text = "Încheiat astăzi, ";
            Text text5ya = new Text();
            text5ya.Text = dataPV;
            Text text6ya = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text6ya.Text = ", ora ";
            Text text7ya = new Text();
            text7ya.Text = oraPV;
            Text text8ya = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text8ya.Text = " la sediul ";
            Text text9ya = new Text();
            text9ya.Text = locatie;
            Text text10ya = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text10ya.Text = ", cu ocazia întrunirii adunării creditorilor debitorului menționat mai sus convocată în conformitate cu prevederile art. 47 și urm. din Legea 85/2014.";
            

            run15ax.Append(tabChar1b);
            run15ax.Append(text4ya);
            run15ax.Append(text5ya);
            run15ax.Append(text6ya);
            run15ax.Append(text7ya);
            run15ax.Append(text8ya);
            run15ax.Append(text9ya);
            run15ax.Append(text10ya);

            paragraph19b.Append(run15ax);

            Paragraph paragraph20a = new Paragraph();

            Paragraph paragraph21a = new Paragraph();

            Run run16a = new Run();

            RunProperties runProperties17a = new RunProperties();
            Bold bold17a = new Bold();

            runProperties17a.Append(bold17a);
            Text text18a = new Text();
            // The agenda items are not built in this method. DocxUtilities.OrdineDeZi appends them
            // into the body between this heading and paragraph21b, which is why the body appends
            // later are split around that call.
            text18a.Text = "I. ORDINEA DE ZI";

            run16a.Append(runProperties17a);
            run16a.Append(text18a);

            paragraph21a.Append(run16a);

            Paragraph paragraph21b = new Paragraph();

            Paragraph paragraph22a = new Paragraph();


            Run run17a = new Run();

            RunProperties runProperties18a = new RunProperties();
            Bold bold18a = new Bold();

            runProperties18a.Append(bold18a);
            Text text19a = new Text();
            text19a.Text = "II. DESFĂȘURAREA ADUNĂRII CREDITORILOR";

            run17a.Append(runProperties18a);
            run17a.Append(text19a);

            paragraph22a.Append(run17a);

            Paragraph paragraph23a = new Paragraph();

            Run run18a = new Run();
            TabChar tabChar2a = new TabChar();
            Text text20a = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text20a.Text = "La ședința adunării creditorilor convocată ";
            Text text21a = new Text();
            // convocatorulAdunarii sits between the trailing space of text20a and the leading
            // space of text22a. An empty value therefore leaves two spaces in a row.
            text21a.Text = convocatorulAdunarii;
            Text text22a = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text22a.Text = " în data de ";
            Text text23a = new Text();
            text23a.Text = dataPV;
            Text text24a = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text24a.Text = ", ora ";
            Text text25a = new Text();
            text25a.Text = oraPV;
            Text text26a = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text26a.Text = " s-au prezentat următorii creditori: vezi Anexa 1.";

            // The ending of the attendance sentence depends on the creditor list. With no entries
            // it reads "... ora <oraPV> nu s-a prezentat niciun creditor." Otherwise it points to
            // Anexa 1, which is appended below only when the list has entries, so the reference
            // and the annex stay in step.
            if (tabel_creditori.Count == 0)
                text26a.Text = " nu s-a prezentat niciun creditor.";

            run18a.Append(tabChar2a);
            run18a.Append(text20a);
            run18a.Append(text21a);
            run18a.Append(text22a);
            run18a.Append(text23a);
            run18a.Append(text24a);
            run18a.Append(text25a);
            run18a.Append(text26a);

            paragraph23a.Append(run18a);

            Paragraph paragraph24b = new Paragraph();

            // Subheadings put a TabChar inside the bold run, so the indent comes before the number
            // and title.
            var paragraph24a = new Paragraph();

            Run run19a = new Run();

            RunProperties runProperties19a = new RunProperties();
            Bold bold19a = new Bold();

            runProperties19a.Append(bold19a);
            TabChar tabChar3a = new TabChar();
            Text text27a = new Text();
            text27a.Text = "II.1. Cvorum";

            run19a.Append(runProperties19a);
            run19a.Append(tabChar3a);
            run19a.Append(text27a);

            paragraph24a.Append(run19a);

            var paragraph25a = new Paragraph();

            Run run20a = new Run();
            TabChar tabChar4a = new TabChar();
            Text text28a = new Text();
            // cvorum goes into the document as one Text element inside a single run. It is not
            // split into paragraphs or runs.
            text28a.Text = cvorum;

            run20a.Append(tabChar4a);
            run20a.Append(text28a);

            paragraph25a.Append(run20a);

            Paragraph paragraph26b = new Paragraph();

            Paragraph paragraph26a = new Paragraph();

            Run run21a = new Run();

            RunProperties runProperties20a = new RunProperties();
            Bold bold20a = new Bold();

            runProperties20a.Append(bold20a);
            TabChar tabChar5a = new TabChar();
            Text text29a = new Text();
            text29a.Text = "II.2. Discutarea ordinii de zi";

            run21a.Append(runProperties20a);
            run21a.Append(tabChar5a);
            run21a.Append(text29a);

            paragraph26a.Append(run21a);

            // The discussion body is a line of underscores, not generated text. The decisions
            // section below uses the same placeholder.
            Paragraph paragraph27a = new Paragraph();

            Run run22a = new Run();
            TabChar tabChar17a = new TabChar();
            Text text30a = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text30a.Text = "__________________";

            run22a.Append(tabChar17a);
            run22a.Append(text30a);

            paragraph27a.Append(run22a);

            Paragraph paragraph28b = new Paragraph();

            Paragraph paragraph28a = new Paragraph();

            Run runx24a = new Run();

            RunProperties runProperties21a = new RunProperties();
            Bold bold21a = new Bold();

            runProperties21a.Append(bold21a);
            TabChar tabChart8a = new TabChar();
            Text text31a = new Text();
            text31a.Text = "II.3. Hotărâri";

            runx24a.Append(runProperties21a);
            runx24a.Append(tabChart8a);
            runx24a.Append(text31a);

            paragraph28a.Append(runx24a);


            Paragraph paragraph29a = new Paragraph();

            Run run25a = new Run();
            TabChar tabChart9a = new TabChar();
            Text text32a = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text32a.Text = "__________________";

            run25a.Append(tabChart9a);
            run25a.Append(text32a);

            paragraph29a.Append(run25a);

            Paragraph paragraph30b = new Paragraph();

            // nrExemplare is a string inserted as given. Nothing checks it against the number of
            // copies the sentence then lists.
            Paragraph paragraph30a = new Paragraph();

            Run run26a = new Run();
            TabChar tabChart10a = new TabChar();
            Text text33a = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text33a.Text = "Prezentul proces-verbal a fost încheiat în ";

            Text text34a = new Text();
            text34a.Text = nrExemplare;
            Text text35a = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text35a.Text = " exemplare, 1 exemplar pentru ";
            Text text36a = new Text();
            // StatutPractician is lowercased with the current culture and then followed by the
            // suffix in text37a. A stored "Administrator" gives "administratorul judiciar".
            text36a.Text = Globals.DosarPracticianCurent.StatutPractician.ToLower();
            Text text37a = new Text() { Space = SpaceProcessingModeValues.Preserve };

            text37a.Text = "ul judiciar, 1 exemplar pentru a fi depus la dosarul cauzei și câte unul pentru fiecare creditor care a votat.";
            // When no creditor is listed, the clause promising one copy per creditor who voted is
            // dropped. With nrExemplare "2", the sentence reads "... încheiat în 2 exemplare, 1
            // exemplar pentru <statut>ul judiciar și 1 exemplar pentru a fi depus la dosarul
            // cauzei."
            if (tabel_creditori.Count == 0)
                text37a.Text =  "ul judiciar și 1 exemplar pentru a fi depus la dosarul cauzei.";

            run26a.Append(tabChart10a);
            run26a.Append(text33a);
            run26a.Append(text34a);
            run26a.Append(text35a);
            run26a.Append(text36a);
            run26a.Append(text37a);

            paragraph30a.Append(run26a);

            // This paragraph holds a run with an empty Text, so it prints as a blank line just
            // before the second signature block.
            Paragraph paragraph31a = new Paragraph();


            Run run27a = new Run();
            Text text38a = new Text();
            text38a.Text = "";

            run27a.Append(text38a);

            paragraph31a.Append(run27a);

            // The annex headings and the table are always built, but they are appended to the body
            // only when tabel_creditori has entries.
            Paragraph paragraph36 = new Paragraph();

            Run run36 = new Run();

            RunProperties runProperties36 = new RunProperties();
            Bold bold36 = new Bold();

            runProperties36.Append(bold36);
            Text text44 = new Text();
            text44.Text = "Anexa 1";

            run36.Append(runProperties36);
            run36.Append(text44);

            paragraph36.Append(run36);

            Paragraph paragraph37 = new Paragraph();

            ParagraphProperties paragraphProperties35 = new ParagraphProperties();
            Justification justification33 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties35.Append(justification33);

            Run run37 = new Run();

            RunProperties runProperties37 = new RunProperties();
            Bold bold37 = new Bold();


            runProperties37.Append(bold37);
            Text text45 = new Text();
            text45.Text = "DENUMIREA ȘI SEMNĂTURA CREDITORILOR PARTICIPANȚI";

            run37.Append(runProperties37);
            run37.Append(text45);

            paragraph37.Append(paragraphProperties35);
            paragraph37.Append(run37);

            Paragraph paragraph38 = new Paragraph();

            ParagraphProperties paragraphProperties36 = new ParagraphProperties();
            Justification justification34 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties36.Append(justification34);

            Run run38 = new Run();

            RunProperties runProperties38 = new RunProperties();
            Bold bold38 = new Bold();

            runProperties38.Append(bold38);
            Text text46 = new Text();
            // Only the fixed part of this heading is written in capitals. The debtor name is
            // appended as stored, without upper-casing.
            text46.Text = "LA ADUNAREA CREDITORILOR DEBITORULUI "+Globals.DosarPracticianCurent.Debitor.Denumire;

            run38.Append(runProperties38);
            run38.Append(text46);

            paragraph38.Append(paragraphProperties36);
            paragraph38.Append(run38);

            Paragraph paragraph39 = new Paragraph();

            ParagraphProperties paragraphProperties37 = new ParagraphProperties();
            Justification justification35 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties37.Append(justification35);

            Run run39 = new Run();

            RunProperties runProperties39 = new RunProperties();
            Bold bold39 = new Bold();

            runProperties39.Append(bold39);
            Text text47 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text47.Text = "desfășurată astăzi, ";
            Text text48 = new Text();
            text48.Text = dataPV;
            Text text49 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text49.Text = ", ora ";
            Text text50 = new Text();
            text50.Text = oraPV;
            Text text51 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text51.Text = ", la sediul ";
            Text text52 = new Text();
            // Lowercased StatutPractician plus "ului judiciar" gives the genitive form, so
            // "lichidator" gives "lichidatorului judiciar". Unlike the opening paragraph, the
            // annex names the meeting place with this fixed phrase and does not use locatie.
            text52.Text = Globals.DosarPracticianCurent.StatutPractician.ToLower();
            Text text53 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text53.Text = "ului judiciar";

            run39.Append(runProperties39);
            run39.Append(text47);
            run39.Append(text48);
            run39.Append(text49);
            run39.Append(text50);
            run39.Append(text51);
            run39.Append(text52);
            run39.Append(text53);

            paragraph39.Append(paragraphProperties37);
            paragraph39.Append(run39);

            // A width of 5000 in Pct units is fiftieths of a percent, so the table spans 100% of
            // the text width. Fixed layout takes column widths from the grid below, not from cell
            // contents.
            Table table38 = new Table();

            TableProperties tableProperties36 = new TableProperties();
            TableStyle tableStyle36 = new TableStyle() { Val = "TableGrid" };
            TableWidth tableWidth37 = new TableWidth() { Width = "5000", Type = TableWidthUnitValues.Pct };
            TableLayout tableLayout1 = new TableLayout() { Type = TableLayoutValues.Fixed };
            TableLook tableLookx1 = new TableLook() { Val = "04A0", FirstRow = true, LastRow = false, FirstColumn = true, LastColumn = false, NoHorizontalBand = false, NoVerticalBand = true };

            tableProperties36.Append(tableStyle36);
            tableProperties36.Append(tableWidth37);
            tableProperties36.Append(tableLayout1);
            tableProperties36.Append(tableLookx1);
            // Left and right cell margins are set to zero for the whole table, so text reaches the
            // cell borders. The Int16Value cast matches the type of the margin Width property.
            tableProperties36.Append(new TableCellMarginDefault(new TableCellLeftMargin() { Width = (Int16Value)0, Type = TableWidthValues.Dxa }, new TableCellRightMargin() { Width = (Int16Value)0, Type = TableWidthValues.Dxa }));

            // Grid widths are in dxa (twentieths of a point) and add up to
            // 365+2579+571+990+2292+1758+1202 = 9757. Each header cell repeats its column's width,
            // so changing a column means changing both values.
            TableGrid tableGrid1 = new TableGrid();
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

            // The header row has seven cells, one per grid column. The fourth is chosen between
            // tableCell39 and tableCell39b further down.
            TableRow tableRow54 = new TableRow();

            TableCell tableCell36 = new TableCell();

            TableCellProperties tableCellProperties36 = new TableCellProperties();
            TableCellWidth tableCellWidth37 = new TableCellWidth() { Width = "365", Type = TableWidthUnitValues.Dxa };
            // Shading with the Clear pattern and auto colour and fill gives the header cells no
            // background. The other header cells use the same setting.
            Shading shading21 = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties36.Append(tableCellWidth37);
            tableCellProperties36.Append(shading21);

            Paragraph paragraph40 = new Paragraph();

            ParagraphProperties paragraphProperties38 = new ParagraphProperties();
            Justification justification36 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties38.Append(justification36);

            Run run40 = new Run();

            RunProperties runProperties40 = new RunProperties();
            Bold bold40 = new Bold();

            runProperties40.Append(bold40);
            Text text54 = new Text();
            text54.Text = "Nr crt";

            run40.Append(runProperties40);
            run40.Append(text54);

            paragraph40.Append(paragraphProperties38);
            paragraph40.Append(run40);

            tableCell36.Append(tableCellProperties36);
            tableCell36.Append(paragraph40);

            TableCell tableCell37 = new TableCell();

            TableCellProperties tableCellProperties37 = new TableCellProperties();
            TableCellWidth tableCellWidth38 = new TableCellWidth() { Width = "2579", Type = TableWidthUnitValues.Dxa };
            Shading shading22 = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties37.Append(tableCellWidth38);
            tableCellProperties37.Append(shading22);

            Paragraph paragraph41 = new Paragraph();

            ParagraphProperties paragraphProperties39 = new ParagraphProperties();
            Justification justification37 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties39.Append(justification37);

            Run run41 = new Run();

            RunProperties runProperties41 = new RunProperties();
            Bold bold41 = new Bold();

            runProperties41.Append(bold41);
            Text text55 = new Text();
            text55.Text = "Denumirea/numele și prenumele creditorului";

            run41.Append(runProperties41);
            run41.Append(text55);

            paragraph41.Append(paragraphProperties39);
            paragraph41.Append(run41);

            tableCell37.Append(tableCellProperties37);
            tableCell37.Append(paragraph41);

            TableCell tableCell38 = new TableCell();

            TableCellProperties tableCellProperties38 = new TableCellProperties();
            TableCellWidth tableCellWidth39 = new TableCellWidth() { Width = "571", Type = TableWidthUnitValues.Dxa };
            Shading shading23 = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties38.Append(tableCellWidth39);
            tableCellProperties38.Append(shading23);

            Paragraph paragraph42 = new Paragraph();

            ParagraphProperties paragraphProperties40 = new ParagraphProperties();
            Justification justification38 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties40.Append(justification38);

            Run run42 = new Run();

            RunProperties runProperties42 = new RunProperties();
            Bold bold42 = new Bold();

            runProperties42.Append(bold42);
            // The third column's header is "% " followed by the tabel field, both in one bold run.
            // The leading space is kept by Preserve.
            Text textex55 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            textex55.Text = "% ";
            Text text55ex = new Text();
            text55ex.Text = tabel;

            run42.Append(runProperties42);
            run42.Append(textex55);
            run42.Append(text55ex);

            paragraph42.Append(paragraphProperties40);
            paragraph42.Append(run42);

            tableCell38.Append(tableCellProperties38);
            tableCell38.Append(paragraph42);

            TableCell tableCell39 = new TableCell();

            TableCellProperties tableCellProperties39 = new TableCellProperties();
            TableCellWidth tableCellWidth40 = new TableCellWidth() { Width = "990", Type = TableWidthUnitValues.Dxa };
            Shading shading24 = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties39.Append(tableCellWidth40);
            tableCellProperties39.Append(shading24);

            Paragraph paragraph43 = new Paragraph();

            ParagraphProperties paragraphProperties41 = new ParagraphProperties();
            Justification justification39 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties41.Append(justification39);

            Run run43 = new Run();

            RunProperties runProperties43 = new RunProperties();
            Bold bold43 = new Bold();

            runProperties43.Append(bold43);
            Text text56 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text56.Text = "% AC";

            run43.Append(runProperties43);
            run43.Append(text56);

            
            paragraph43.Append(paragraphProperties41);
            paragraph43.Append(run43);

            tableCell39.Append(tableCellProperties39);
            tableCell39.Append(paragraph43);

            TableCell tableCell39b = new TableCell();

            TableCellProperties tableCellProperties39b = new TableCellProperties();
            // This alternative fourth header has the same 990 width as tableCell39, so the grid
            // matches whichever cell is used.
            TableCellWidth tableCellWidth40b = new TableCellWidth() { Width = "990", Type = TableWidthUnitValues.Dxa };
            Shading shading24b = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties39b.Append(tableCellWidth40b);
            tableCellProperties39b.Append(shading24b);

            Paragraph paragraph43b = new Paragraph();

            ParagraphProperties paragraphProperties41bx = new ParagraphProperties();
            Justification justification39bx = new Justification() { Val = JustificationValues.Center };

            paragraphProperties41bx.Append(justification39bx);

            Run run43bx = new Run();

            RunProperties runProperties43bx = new RunProperties();
            Bold bold43bx = new Bold();

            runProperties43bx.Append(bold43bx);
            Text text56bx = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text56bx.Text = "% categorie creanță";

            run43bx.Append(runProperties43bx);
            run43bx.Append(text56bx);

            paragraph43b.Append(paragraphProperties41bx);
            paragraph43b.Append(run43bx);

            tableCell39b.Append(tableCellProperties39b);
            tableCell39b.Append(paragraph43b);
            
            TableCell tableCell39c = new TableCell();

            TableCellProperties tableCellProperties39c = new TableCellProperties();
            TableCellWidth tableCellWidth40c = new TableCellWidth() { Width = "2292", Type = TableWidthUnitValues.Dxa };
            Shading shading24c = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties39c.Append(tableCellWidth40c);
            tableCellProperties39c.Append(shading24c);

            Paragraph paragraph43c = new Paragraph();

            ParagraphProperties paragraphProperties41c = new ParagraphProperties();
            Justification justification39c = new Justification() { Val = JustificationValues.Center };

            paragraphProperties41c.Append(justification39c);

            Run run43c = new Run();

            RunProperties runProperties43c = new RunProperties();
            Bold bold43c = new Bold();

            runProperties43c.Append(bold43c);
            Text text56c = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text56c.Text = "Numele și prenumele reprezentantului creditorului";

            run43c.Append(runProperties43c);
            run43c.Append(text56c);

            paragraph43c.Append(paragraphProperties41c);
            paragraph43c.Append(run43c);

            tableCell39c.Append(tableCellProperties39c);
            tableCell39c.Append(paragraph43c);

            TableCell tableCell39d = new TableCell();

            TableCellProperties tableCellProperties39d = new TableCellProperties();
            TableCellWidth tableCellWidth40d = new TableCellWidth() { Width = "1758", Type = TableWidthUnitValues.Dxa };
            Shading shading24d = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties39d.Append(tableCellWidth40d);
            tableCellProperties39d.Append(shading24d);

            Paragraph paragraph43d = new Paragraph();

            ParagraphProperties paragraphProperties41d = new ParagraphProperties();
            Justification justification39d = new Justification() { Val = JustificationValues.Center };

            paragraphProperties41d.Append(justification39d);

            Run run43d = new Run();

            RunProperties runProperties43d = new RunProperties();
            Bold bold43d = new Bold();

            runProperties43d.Append(bold43d);
            Text text56d = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text56d.Text = "Calitatea reprezentantului creditorului";

            run43d.Append(runProperties43d);
            run43d.Append(text56d);

            paragraph43d.Append(paragraphProperties41d);
            paragraph43d.Append(run43d);

            tableCell39d.Append(tableCellProperties39d);
            tableCell39d.Append(paragraph43d);

            TableCell tableCell39e = new TableCell();

            TableCellProperties tableCellProperties39e = new TableCellProperties();
            TableCellWidth tableCellWidth40e = new TableCellWidth() { Width = "1202", Type = TableWidthUnitValues.Dxa };
            Shading shading24e = new Shading() { Val = ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties39e.Append(tableCellWidth40e);
            tableCellProperties39e.Append(shading24e);

            Paragraph paragraph43e = new Paragraph();

            ParagraphProperties paragraphProperties41e = new ParagraphProperties();
            Justification justification39e = new Justification() { Val = JustificationValues.Center };

            paragraphProperties41e.Append(justification39e);

            Run run43e = new Run();

            RunProperties runProperties43e = new RunProperties();
            Bold bold43e = new Bold();

            runProperties43e.Append(bold43e);
            Text text56e = new Text();
            text56e.Text = "Semnătura";

            run43e.Append(runProperties43e);
            run43e.Append(text56e);

            paragraph43e.Append(paragraphProperties41e);
            paragraph43e.Append(run43e);

            tableCell39e.Append(tableCellProperties39e);
            tableCell39e.Append(paragraph43e);

            tableRow54.Append(tableCell36);
            tableRow54.Append(tableCell37);
            tableRow54.Append(tableCell38);

            // The two conditions are exact complements, so exactly one fourth header is appended
            // and the row keeps seven cells. The Count test short-circuits before
            // tabel_creditori[0] is read, so an empty list is never indexed. Only the first
            // entry's Caracteristica decides the header for the whole table. An empty list or ""
            // gives "% AC"; any other value, null included, gives "% categorie creanță".
            if (tabel_creditori.Count == 0 || tabel_creditori[0].Caracteristica == "")
                tableRow54.Append(tableCell39);
            if (tabel_creditori.Count > 0 && tabel_creditori[0].Caracteristica != "")
                tableRow54.Append(tableCell39b);

            tableRow54.Append(tableCell39c);
            tableRow54.Append(tableCell39d);
            tableRow54.Append(tableCell39e);

            // The table's children go in schema order: properties first, then the grid, then rows.
            // Rows added later by ProcesVerbalACTabel come after this header row.
            table38.Append(tableProperties36);
            table38.Append(tableGrid1);
            table38.Append(tableRow54);
            

            // These three paragraphs start the cover letter but are appended in a different order.
            // The body gets paragraph45a (Nr.), then paragraph45ay (Dosar nr.), then paragraph44a
            // (Termen), then paragraph44ax (Complet).
            Paragraph paragraph44a = new Paragraph();
            Paragraph paragraph45a = new Paragraph();
            Paragraph paragraph44ax = new Paragraph();

            ParagraphProperties paragraphProperties43a = new ParagraphProperties();
            Justification justification41a = new Justification() { Val = JustificationValues.Right };
            paragraphProperties43a.Append(justification41a);

            Run run46a = new Run();
            Text text59a = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text59a.Text = "Nr. __________________";

            run46a.Append(text59a);

            paragraph45a.Append(paragraphProperties43a);
            paragraph45a.Append(run46a);

            Paragraph paragraph45ay = new Paragraph();
            Run run46ay = new Run();
            Text text50axy = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text50axy.Text = "Dosar nr. ";
            Text text51axy = new Text();
            text51axy.Text = Globals.DosarPracticianCurent.DosarInstanta.NrDosar;

            run46ay.Append(text50axy);
            run46ay.Append(text51axy);

            paragraph45ay.Append(run46ay);

            // These two paragraphs are built through constructor children, with the same structure
            // as the longer style above. If GetTermen returns null, reading DataString throws
            // before the document is assigned.
            paragraph44a.Append(new ParagraphProperties(new Justification() { Val = JustificationValues.Left }), new Run(new Text("Termen: " + Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TermenDeFond, false).DataString)));
            paragraph44ax.Append(new ParagraphProperties(new Justification() { Val = JustificationValues.Left }), new Run(new Text("Complet: " + Globals.DosarPracticianCurent.DosarInstanta.Complet.Denumire)));

            // Five empty paragraphs: the first four give blank lines before "Către", and
            // paragraph44b later gets the centered word.
            Paragraph paragraph45am = new Paragraph();
            Paragraph paragraph46am = new Paragraph();
            Paragraph paragraph46an = new Paragraph();
            Paragraph paragraph46ao = new Paragraph();
            Paragraph paragraph44b = new Paragraph();

            ParagraphProperties paragraphProperties43b = new ParagraphProperties();
            Justification justification41b = new Justification() { Val = JustificationValues.Center };

            paragraphProperties43b.Append(justification41b);

            Run run46b = new Run();
            Text text59b = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text59b.Text = "Către";

            run46b.Append(text59b);

            paragraph44b.Append(paragraphProperties43b);
            paragraph44b.Append(run46b);

            Paragraph paragraph44c = new Paragraph();

            ParagraphProperties paragraphProperties44 = new ParagraphProperties();
            Justification justification42 = new Justification() { Val = JustificationValues.Center };

            paragraphProperties44.Append(justification42);

            Run run60 = new Run();
            Text text69 = new Text();
            // The letter addresses the court by Instanta.Denumire, while the minutes header uses
            // DenumireSiSectie.
            text69.Text = Globals.DosarPracticianCurent.DosarInstanta.Instanta.Denumire;

            run60.Append(text69);

            paragraph44c.Append(paragraphProperties44);
            paragraph44c.Append(run60);

            Paragraph paragraph44ay = new Paragraph();
            Paragraph paragraph45ym = new Paragraph();
            Paragraph paragraph44d = new Paragraph();

            // The letter's sentence repeats dataPV, so the date it cites is the same as the date
            // in the minutes it covers.
            Run run45ay = new Run();
            TabChar tabChar1ay = new TabChar();
            Text text60ay = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text60ay.Text = "Subscrisa ";
            Text text61 = new Text();
            text61.Text = Entitati.Societate.Denumire;
            Text text60y = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text60y.Text = ", în calitate de ";
            Text text61y = new Text();
            text61y.Text = Globals.DosarPracticianCurent.StatutPractician.ToLower();
            Text text62 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text62.Text = " judiciar al ";
            Text text63 = new Text();
            text63.Text = Globals.DosarPracticianCurent.Debitor.Denumire;
            Text text64 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text64.Text = ", depunem următorul proces-verbal al adunării creditorilor din data de ";
            Text text65 = new Text();
            text65.Text = dataPV;
            Text text66 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text66.Text = ".";

            run45ay.Append(tabChar1ay);
            run45ay.Append(text60ay);
            run45ay.Append(text61);
            run45ay.Append(text60y);
            run45ay.Append(text61y);
            run45ay.Append(text62);
            run45ay.Append(text63);
            run45ay.Append(text64);
            run45ay.Append(text65);
            run45ay.Append(text66);

            paragraph44d.Append(run45ay);





            // These empty paragraphs, together with paragraph47 and its empty run, give the blank
            // space between the letter text and its signature block.
            Paragraph paragraph46 = new Paragraph();
            Paragraph paragraph46a1 = new Paragraph();
            Paragraph paragraph46a2 = new Paragraph();
            Paragraph paragraph46a3 = new Paragraph();
            Paragraph paragraph47 = new Paragraph();

            Run run47 = new Run();
            Text text70 = new Text();
            text70.Text = "";
            run47.Append(text70);

            
            paragraph47.Append(run47);

            // RsidR and RsidSect are revision-session identifiers. They do not affect layout.
            SectionProperties sectionProperties2 = new SectionProperties() { RsidR = "006D4489", RsidSect = "001A4DB9" };
            // Header ids are relationship ids, so they resolve only if mainDocumentPart1 has
            // header parts under rId7 and rId8. Because TitlePage is present, the first page of
            // the section uses the First header (rId8) and the later pages use the Default header
            // (rId7).
            HeaderReference headerReference1 = new HeaderReference() { Type = HeaderFooterValues.Default, Id = "rId7" };
            HeaderReference headerReference2 = new HeaderReference() { Type = HeaderFooterValues.First, Id = "rId8" };
            // Sizes are in twips (1440 per inch), so 11907 x 16839 is about 210 x 297 mm. The
            // margins are 720 (half an inch) at top, right and bottom and 1440 (one inch) at left.
            // Header and footer sit half an inch from the edge.
            PageSize pageSize1 = new PageSize() { Width = (UInt32Value)11907U, Height = (UInt32Value)16839U };
            PageMargin pageMargin1 = new PageMargin() { Top = 720, Right = (UInt32Value)720U, Bottom = 720, Left = (UInt32Value)1440U, Header = (UInt32Value)720U, Footer = (UInt32Value)720U, Gutter = (UInt32Value)0U };
            Columns columns2 = new Columns() { Space = "720" };
            TitlePage titlePage1 = new TitlePage();
            // LinePitch 360 twips sets an 18-point document grid pitch.
            DocGrid docGrid2 = new DocGrid() { LinePitch = 360 };

            sectionProperties2.Append(headerReference1);
            sectionProperties2.Append(headerReference2);
            sectionProperties2.Append(pageSize1);
            sectionProperties2.Append(pageMargin1);
            sectionProperties2.Append(columns2);
            sectionProperties2.Append(titlePage1);
            sectionProperties2.Append(docGrid2);

            // Cover letter first: the number line, case number, hearing term, panel, blank lines,
            // the addressee and the letter sentence.
            body.Append(paragraph45a);
            body.Append(paragraph45ay);
            body.Append(paragraph44a);
            body.Append(paragraph44ax);
            body.Append(paragraph45am);
            body.Append(paragraph46am);
            body.Append(paragraph46an);
            body.Append(paragraph46ao);
            body.Append(paragraph44b);
            body.Append(paragraph44c);
            body.Append(paragraph44ay);
            body.Append(paragraph45ym);
            body.Append(paragraph44d);
            body.Append(paragraph46);
            body.Append(paragraph46a1);
            body.Append(paragraph46a2);
            body.Append(paragraph46a3);
            body.Append(paragraph47);
            // The first signature block closes the cover letter. The page-break paragraph after it
            // starts the minutes on a new page.
            DocxUtilities.Semnatura(body, false, false);
            body.Append(new Paragraph(new Run(new Break() { Type = BreakValues.Page })));
            // The section properties carry the A4 page size, the margins and the two header
            // references of the whole document; the package step (ConvocareProcesVerbalDoc.
            // OrdineSchema) moves them to the end of the body, where the schema wants them.
            body.Append(sectionProperties2);

            // The minutes start here: the title, then the number line, case number, court, judge,
            // practitioner and debtor, followed by the opening sentence.
            body.Append(paragraph20);
            body.Append(paragraph20b);
            body.Append(paragraph22);
            body.Append(paragraph23);
            body.Append(paragraph21);
            body.Append(paragraph19);
            body.Append(paragrapha55);
            body.Append(paragraph19a);
            body.Append(paragraph19c);
            body.Append(paragraph19b);
            body.Append(paragraph20a);
            body.Append(paragraph21a);

            // The agenda items taken from oz are written into the body right after the "I. ORDINEA
            // DE ZI" heading. Moving this call moves the agenda with it.
            DocxUtilities.OrdineDeZi(body, oz, false);

            body.Append(paragraph21b);
            body.Append(paragraph22a);
            body.Append(paragraph23a);
            body.Append(paragraph24b);
            body.Append(paragraph24a);
            body.Append(paragraph25a);
            body.Append(paragraph26b);
            body.Append(paragraph26a);
            body.Append(paragraph27a);
            body.Append(paragraph28b);
            body.Append(paragraph28a);
            body.Append(paragraph29a);
            body.Append(paragraph30b);
            body.Append(paragraph30a);
            body.Append(paragraph31a);
            // The second signature block closes the minutes, after the sentence about copies and
            // its blank line.
            DocxUtilities.Semnatura(body, false, false);


            // The annex is added only when creditors are listed, which matches the text chosen for
            // paragraph23a and paragraph30a. The page break puts the annex on its own page.
            if (tabel_creditori.Count > 0)
            {
                body.Append(new Paragraph(new Run(new Break() { Type = BreakValues.Page })));
                body.Append(paragraph36);
                body.Append(paragraph37);
                body.Append(paragraph38);
                body.Append(paragraph39);
                // ProcesVerbalACTabel gets table38 with its properties, grid and header row
                // already in place. The table is appended to the body only after this call
                // returns.
                DocxUtilities.ProcesVerbalACTabel(table38, tabel_creditori);
                body.Append(table38);
            }

            // A final empty paragraph means the body ends with a paragraph even when the annex
            // table is the last block.
            body.Append(new Paragraph());

            document.Append(body);

            // Setting Document replaces the root element of the main part with the one built here.
            // Nothing is saved in this method.
            mainDocumentPart1.Document = document;
        }

    }
}
