/*
 * Fills a caller-supplied Word table with a balance-sheet summary for the current debtor: a first
 * column of bold row labels and one further column per balance, each headed by its year. The
 * method first builds every row with only its label cell. It then walks the debtor's balances once
 * and appends one value cell to each row per balance, so all rows get the same number of cells in
 * the same balance order. The balances come from the shared Globals.DosarPracticianCurent state,
 * which must be populated before the call, and the list is padded so at least three value columns
 * appear. Only at the end are the properties, grid and rows appended to the table, in the order
 * the WordprocessingML schema expects.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using BravaZo.Entitati;
using Ionic.Zip;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using W = DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Extensions;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        #region F - A - C - T - U - R - $
        #region Raportari
        #region ArtTopCreante
        /// <summary>
        /// Creează un tabel cu indicatorii din bilanțurile debitorului curent, câte o coloană
        /// pentru fiecare an. Se transmite ca parametru tabelul nou generat.
        /// </summary>
        /// <param name="table1">Tabelul în care se adaugă rândurile.</param>
        public static void RaportArt59_97TabelBilanturi(W.Table table1)
        {
            // Table-level properties: the grid style, a width of 5000 in Pct units (fiftieths of a
            // percent, so the full available width), fixed layout so Word keeps the declared
            // column widths instead of resizing to content, and the look flags.
            W.TableProperties tableProperties1 = new W.TableProperties();
            // The style is referenced by its id only; the document's styles part has to define it
            // for the grid formatting to appear.
            W.TableStyle tableStyle1 = new W.TableStyle() { Val = "TableGrid" };
            W.TableWidth tableWidth1 = new W.TableWidth() { Width = "5000", Type = W.TableWidthUnitValues.Pct };
            W.TableLayout tableLayout1 = new W.TableLayout() { Type = W.TableLayoutValues.Fixed };

            // The named flags turn on the style's first-row and first-column conditional
            // formatting and turn off vertical banding; the Val string is written alongside these
            // attributes.
            W.TableLook tableLook1 = new W.TableLook() { Val = "04A0", FirstRow = true, LastRow = false, FirstColumn = true, LastColumn = false, NoHorizontalBand = false, NoVerticalBand = true };

            // The schema orders tblPr children as tblStyle, then tblW, then tblLayout, then
            // tblLook, so these appends must stay in this sequence.
            tableProperties1.Append(tableStyle1);
            tableProperties1.Append(tableWidth1);
            tableProperties1.Append(tableLayout1);
            tableProperties1.Append(tableLook1);

            // Four grid columns in dxa (twentieths of a point): a 3544-wide label column and three
            // 2074-wide value columns, 3544 + 3 × 2074 = 9766 in total. The same widths are
            // repeated on every cell below, and the three value columns match the minimum of three
            // balances the padding loop produces.
            W.TableGrid tableGrid1 = new W.TableGrid();
            W.GridColumn gridColumn1 = new W.GridColumn() { Width = "3544" };
            W.GridColumn gridColumn2 = new W.GridColumn() { Width = "2074" };
            W.GridColumn gridColumn3 = new W.GridColumn() { Width = "2074" };
            W.GridColumn gridColumn4 = new W.GridColumn() { Width = "2074" };

            tableGrid1.Append(gridColumn1);
            tableGrid1.Append(gridColumn2);
            tableGrid1.Append(gridColumn3);
            tableGrid1.Append(gridColumn4);

            // Header row. Its first cell sits above the label column and holds an empty bold text,
            // giving a blank corner cell; the balance loop later appends one centered year cell
            // per balance.
            W.TableRow tableRow1 = new W.TableRow();

            W.TableCell tableCell1 = new W.TableCell();

            W.TableCellProperties tableCellProperties1 = new W.TableCellProperties();
            // Each label cell repeats the first grid column's width so cells and grid agree under
            // the fixed layout; the Clear pattern with auto colors gives no background fill.
            W.TableCellWidth tableCellWidth1 = new W.TableCellWidth() { Width = "3544", Type = W.TableWidthUnitValues.Dxa };

            W.Shading shading1 = new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties1.Append(tableCellWidth1);
            tableCellProperties1.Append(shading1);

            // A table cell must contain at least one paragraph to be valid, so even the empty
            // corner cell gets one.
            W.Paragraph paragraph1 = new W.Paragraph();

            W.ParagraphProperties paragraphProperties1 = new W.ParagraphProperties();
            // Only the corner cell is centered; the label cells below are left-aligned.
            W.Justification justification1 = new W.Justification() { Val = W.JustificationValues.Center };

            paragraphProperties1.Append(justification1);

            W.Run run1 = new W.Run();

            W.RunProperties runProperties1 = new W.RunProperties();
            W.Bold bold1 = new W.Bold();

            runProperties1.Append(bold1);
            W.Text text1 = new W.Text();

            // At every level the properties element is appended before the content (rPr before
            // text, pPr before the run, tcPr before the paragraph) because the schema expects it
            // first.
            run1.Append(runProperties1);
            run1.Append(text1);

            paragraph1.Append(paragraphProperties1);
            paragraph1.Append(run1);

            tableCell1.Append(tableCellProperties1);
            tableCell1.Append(paragraph1);

            // The row holds just this one cell until the balance loop runs.
            tableRow1.Append(tableCell1);

            // Each label row is built the same way: one bold, left-aligned cell of the
            // label-column width with a fixed text. The order in which rows appear on the page is
            // set by the final Append calls on table1, not by the order they are built here.
            W.TableRow tableRow3 = new W.TableRow();

            W.TableCell tableCell3 = new W.TableCell();

            W.TableCellProperties tableCellProperties3 = new W.TableCellProperties();
            W.TableCellWidth tableCellWidth3 = new W.TableCellWidth() { Width = "3544", Type = W.TableWidthUnitValues.Dxa };

            W.Shading shading3 = new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties3.Append(tableCellWidth3);
            tableCellProperties3.Append(shading3);

            W.Paragraph paragraph3 = new W.Paragraph();

            W.ParagraphProperties paragraphProperties3 = new W.ParagraphProperties();
            W.Justification justification3 = new W.Justification() { Val = W.JustificationValues.Left };

            paragraphProperties3.Append(justification3);

            W.Run run3 = new W.Run();

            W.RunProperties runProperties3 = new W.RunProperties();
            W.Bold bold3 = new W.Bold();

            runProperties3.Append(bold3);
            W.Text text3 = new W.Text();
            // Fixed-assets label; its values come from ActiveImobilizate in the loop.
            text3.Text = "Active imobilizate";

            run3.Append(runProperties3);
            run3.Append(text3);

            paragraph3.Append(paragraphProperties3);
            paragraph3.Append(run3);

            tableCell3.Append(tableCellProperties3);
            tableCell3.Append(paragraph3);

            tableRow3.Append(tableCell3);

            // This heading introduces the three indented component rows that follow.
            W.TableRow tableRow4 = new W.TableRow();

            W.TableCell tableCell4 = new W.TableCell();

            W.TableCellProperties tableCellProperties4 = new W.TableCellProperties();
            W.TableCellWidth tableCellWidth4 = new W.TableCellWidth() { Width = "3544", Type = W.TableWidthUnitValues.Dxa };

            W.Shading shading4 = new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties4.Append(tableCellWidth4);
            tableCellProperties4.Append(shading4);

            W.Paragraph paragraph4 = new W.Paragraph();

            W.ParagraphProperties paragraphProperties4 = new W.ParagraphProperties();
            W.Justification justification4 = new W.Justification() { Val = W.JustificationValues.Left };

            paragraphProperties4.Append(justification4);

            W.Run run4 = new W.Run();

            W.RunProperties runProperties4 = new W.RunProperties();
            W.Bold bold4 = new W.Bold();

            runProperties4.Append(bold4);
            W.Text text4 = new W.Text();
            text4.Text = "Active circulante, compuse din:";

            run4.Append(runProperties4);
            run4.Append(text4);

            paragraph4.Append(paragraphProperties4);
            paragraph4.Append(run4);

            tableCell4.Append(tableCellProperties4);
            tableCell4.Append(paragraph4);

            tableRow4.Append(tableCell4);

            // First of the three current-asset components.
            W.TableRow tableRow5 = new W.TableRow();

            W.TableCell tableCell5 = new W.TableCell();

            W.TableCellProperties tableCellProperties5 = new W.TableCellProperties();
            W.TableCellWidth tableCellWidth5 = new W.TableCellWidth() { Width = "3544", Type = W.TableWidthUnitValues.Dxa };

            W.Shading shading5 = new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties5.Append(tableCellWidth5);
            tableCellProperties5.Append(shading5);

            W.Paragraph paragraph5 = new W.Paragraph();

            W.ParagraphProperties paragraphProperties5 = new W.ParagraphProperties();
            W.Justification justification5 = new W.Justification() { Val = W.JustificationValues.Left };

            paragraphProperties5.Append(justification5);

            W.Run run5 = new W.Run();

            W.RunProperties runProperties5 = new W.RunProperties();
            W.Bold bold5 = new W.Bold();

            runProperties5.Append(bold5);
            // The TabChar before the text indents Stocuri under the current-assets heading; the
            // Creanțe and Casă și conturi bănci rows use the same tab so all three line up.
            W.TabChar tabChar1 = new W.TabChar();
            W.Text text5 = new W.Text();
            text5.Text = "Stocuri";

            run5.Append(runProperties5);
            run5.Append(tabChar1);
            run5.Append(text5);

            paragraph5.Append(paragraphProperties5);
            paragraph5.Append(run5);

            tableCell5.Append(tableCellProperties5);
            tableCell5.Append(paragraph5);

            tableRow5.Append(tableCell5);

            // Second component row, indented with its own tab.
            W.TableRow tableRow6 = new W.TableRow();

            W.TableCell tableCell6 = new W.TableCell();

            W.TableCellProperties tableCellProperties6 = new W.TableCellProperties();
            W.TableCellWidth tableCellWidth6 = new W.TableCellWidth() { Width = "3544", Type = W.TableWidthUnitValues.Dxa };

            W.Shading shading6 = new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties6.Append(tableCellWidth6);
            tableCellProperties6.Append(shading6);

            W.Paragraph paragraph6 = new W.Paragraph();

            W.ParagraphProperties paragraphProperties6 = new W.ParagraphProperties();
            W.Justification justification6 = new W.Justification() { Val = W.JustificationValues.Left };

            paragraphProperties6.Append(justification6);

            W.Run run6 = new W.Run();

            W.RunProperties runProperties6 = new W.RunProperties();
            W.Bold bold6 = new W.Bold();

            runProperties6.Append(bold6);
            W.TabChar tabChar2 = new W.TabChar();
            W.Text text6 = new W.Text();
            text6.Text = "Creanțe";

            run6.Append(runProperties6);
            run6.Append(tabChar2);
            run6.Append(text6);

            paragraph6.Append(paragraphProperties6);
            paragraph6.Append(run6);

            tableCell6.Append(tableCellProperties6);
            tableCell6.Append(paragraph6);

            tableRow6.Append(tableCell6);

            // Third component row, indented with its own tab.
            W.TableRow tableRow7 = new W.TableRow();

            W.TableCell tableCell7 = new W.TableCell();

            W.TableCellProperties tableCellProperties7 = new W.TableCellProperties();
            W.TableCellWidth tableCellWidth7 = new W.TableCellWidth() { Width = "3544", Type = W.TableWidthUnitValues.Dxa };

            W.Shading shading7 = new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties7.Append(tableCellWidth7);
            tableCellProperties7.Append(shading7);

            W.Paragraph paragraph7 = new W.Paragraph();

            W.ParagraphProperties paragraphProperties7 = new W.ParagraphProperties();
            W.Justification justification7 = new W.Justification() { Val = W.JustificationValues.Left };

            paragraphProperties7.Append(justification7);

            W.Run run7 = new W.Run();

            W.RunProperties runProperties7 = new W.RunProperties();
            W.Bold bold7 = new W.Bold();

            runProperties7.Append(bold7);
            W.TabChar tabChar3 = new W.TabChar();
            W.Text text7 = new W.Text();
            text7.Text = "Casă și conturi bănci";

            run7.Append(runProperties7);
            run7.Append(tabChar3);
            run7.Append(text7);

            paragraph7.Append(paragraphProperties7);
            paragraph7.Append(run7);

            tableCell7.Append(tableCellProperties7);
            tableCell7.Append(paragraph7);

            tableRow7.Append(tableCell7);

            // Total activ has no stored figure of its own; its cells are computed in the loop from
            // the fixed and current assets.
            W.TableRow tableRow8 = new W.TableRow();

            W.TableCell tableCell8 = new W.TableCell();

            W.TableCellProperties tableCellProperties8 = new W.TableCellProperties();
            W.TableCellWidth tableCellWidth8 = new W.TableCellWidth() { Width = "3544", Type = W.TableWidthUnitValues.Dxa };

            W.Shading shading8 = new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties8.Append(tableCellWidth8);
            tableCellProperties8.Append(shading8);

            W.Paragraph paragraph8 = new W.Paragraph();

            W.ParagraphProperties paragraphProperties8 = new W.ParagraphProperties();
            W.Justification justification8 = new W.Justification() { Val = W.JustificationValues.Left };

            paragraphProperties8.Append(justification8);

            W.Run run8 = new W.Run();

            W.RunProperties runProperties8 = new W.RunProperties();
            W.Bold bold8 = new W.Bold();

            runProperties8.Append(bold8);
            W.Text text8 = new W.Text();
            text8.Text = "Total activ";

            run8.Append(runProperties8);
            run8.Append(text8);

            paragraph8.Append(paragraphProperties8);
            paragraph8.Append(run8);

            tableCell8.Append(tableCellProperties8);
            tableCell8.Append(paragraph8);

            tableRow8.Append(tableCell8);

            // Datorii, Cifra de afaceri and Profit/pierdere close the label column; each has a
            // matching region in the loop that reads one property per balance.
            W.TableRow tableRow9 = new W.TableRow();

            W.TableCell tableCell9 = new W.TableCell();

            W.TableCellProperties tableCellProperties9 = new W.TableCellProperties();
            W.TableCellWidth tableCellWidth9 = new W.TableCellWidth() { Width = "3544", Type = W.TableWidthUnitValues.Dxa };

            W.Shading shading9 = new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties9.Append(tableCellWidth9);
            tableCellProperties9.Append(shading9);

            W.Paragraph paragraph9 = new W.Paragraph();

            W.ParagraphProperties paragraphProperties9 = new W.ParagraphProperties();
            W.Justification justification9 = new W.Justification() { Val = W.JustificationValues.Left };

            paragraphProperties9.Append(justification9);

            W.Run run9 = new W.Run();

            W.RunProperties runProperties9 = new W.RunProperties();
            W.Bold bold9 = new W.Bold();

            runProperties9.Append(bold9);
            W.Text text9 = new W.Text();
            text9.Text = "Datorii";

            run9.Append(runProperties9);
            run9.Append(text9);

            paragraph9.Append(paragraphProperties9);
            paragraph9.Append(run9);

            tableCell9.Append(tableCellProperties9);
            tableCell9.Append(paragraph9);

            tableRow9.Append(tableCell9);

            W.TableRow tableRow10 = new W.TableRow();

            W.TableCell tableCell10 = new W.TableCell();

            W.TableCellProperties tableCellProperties10 = new W.TableCellProperties();
            W.TableCellWidth tableCellWidth10 = new W.TableCellWidth() { Width = "3544", Type = W.TableWidthUnitValues.Dxa };

            W.Shading shading10 = new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties10.Append(tableCellWidth10);
            tableCellProperties10.Append(shading10);

            W.Paragraph paragraph10 = new W.Paragraph();

            W.ParagraphProperties paragraphProperties10 = new W.ParagraphProperties();
            W.Justification justification10 = new W.Justification() { Val = W.JustificationValues.Left };

            paragraphProperties10.Append(justification10);

            W.Run run10 = new W.Run();

            W.RunProperties runProperties10 = new W.RunProperties();
            W.Bold bold10 = new W.Bold();

            runProperties10.Append(bold10);
            W.Text text10 = new W.Text();
            text10.Text = "Cifra de afaceri";

            run10.Append(runProperties10);
            run10.Append(text10);

            paragraph10.Append(paragraphProperties10);
            paragraph10.Append(run10);

            tableCell10.Append(tableCellProperties10);
            tableCell10.Append(paragraph10);

            tableRow10.Append(tableCell10);

            W.TableRow tableRow11 = new W.TableRow();

            W.TableCell tableCell11 = new W.TableCell();

            W.TableCellProperties tableCellProperties11 = new W.TableCellProperties();
            W.TableCellWidth tableCellWidth11 = new W.TableCellWidth() { Width = "3544", Type = W.TableWidthUnitValues.Dxa };

            W.Shading shading11 = new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" };

            tableCellProperties11.Append(tableCellWidth11);
            tableCellProperties11.Append(shading11);

            W.Paragraph paragraph11 = new W.Paragraph();

            W.ParagraphProperties paragraphProperties11 = new W.ParagraphProperties();
            W.Justification justification11 = new W.Justification() { Val = W.JustificationValues.Left };

            paragraphProperties11.Append(justification11);

            W.Run run11 = new W.Run();

            W.RunProperties runProperties11 = new W.RunProperties();
            W.Bold bold11 = new W.Bold();

            runProperties11.Append(bold11);
            W.Text text11 = new W.Text();
            text11.Text = "Profit/pierdere";

            run11.Append(runProperties11);
            run11.Append(text11);

            paragraph11.Append(paragraphProperties11);
            paragraph11.Append(run11);

            tableCell11.Append(tableCellProperties11);
            tableCell11.Append(paragraph11);

            tableRow11.Append(tableCell11);

            // Copies the debtor's balances into a new list in the order the Bilanturi collection
            // enumerates them; nothing here sorts them, so the left-to-right column order is that
            // enumeration order.
            List<Bilant> listaBilanturiAscendenteAn = new List<Bilant>();
            foreach (Bilant bilant in Globals.DosarPracticianCurent.Debitor.Bilanturi)
                listaBilanturiAscendenteAn.Add(bilant);

            // Pads the list with placeholder balances built from two nulls until it holds three,
            // so a debtor with zero, one or two balances still gets three value columns to match
            // the grid. With one balance, two placeholders are added, giving 1 + 2 = 3 columns;
            // with three or more, nothing is added and each row gets one cell per balance.
            while (listaBilanturiAscendenteAn.Count < 3)
                listaBilanturiAscendenteAn.Add(new Bilant(null, null));

            // One pass fills all rows at once: every iteration appends exactly one cell to each of
            // the ten rows, so cell k of every row belongs to the same balance. Dropping or
            // conditionally skipping any region for a balance would shift that row's later cells
            // under the wrong year.
            foreach (Bilant bilant in listaBilanturiAscendenteAn)
            {
                #region Linia de ani
                // Value cells use the 2074 width of the value grid columns and the same clear
                // shading as the label cells.
                W.TableCell tableCell12 = new W.TableCell(
                    new W.TableCellProperties(
                        new W.TableCellWidth() { Width = "2074", Type = W.TableWidthUnitValues.Dxa },
                        new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" })
                );

                // A year of 0 becomes an empty string instead of "0", so a balance without a year
                // leaves a blank header cell.
                W.Paragraph paragraph12 = new W.Paragraph(
                    new W.ParagraphProperties(
                        new W.Justification() { Val = W.JustificationValues.Center }),
                    new W.Run(
                        new W.RunProperties(
                            new W.Bold()),
                        new W.Text((bilant.An != 0) ? bilant.An.ToString() : ""))
                    );

                tableCell12.Append(paragraph12);

                // The year cell goes into the header row, so it heads the column of figures
                // appended for this same balance in the regions below.
                tableRow1.Append(tableCell12);

                #endregion

                #region Activele imobilizate
                W.TableCell tableCell13 = new W.TableCell(
                    new W.TableCellProperties(
                        new W.TableCellWidth() { Width = "2074", Type = W.TableWidthUnitValues.Dxa },
                        new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" })
                );

                // Every figure is formatted through the ToRomanianNumber extension; how numbers
                // look in the table is decided there, not in this method.
                W.Paragraph paragraph13 = new W.Paragraph(
                    new W.ParagraphProperties(
                        new W.Justification() { Val = W.JustificationValues.Center }),
                    new W.Run(new W.RunProperties(
                        new W.Bold()),
                        new W.Text(bilant.ActiveImobilizate.ToRomanianNumber()))
                    );

                tableCell13.Append(paragraph13);

                // Appended to the Active imobilizate row.
                tableRow3.Append(tableCell13);
                #endregion

                #region Activele circulante
                // Value cell for the Active circulante row, built like the fixed-assets cell.
                W.TableCell tableCell14 = new W.TableCell(
                    new W.TableCellProperties(
                        new W.TableCellWidth() { Width = "2074", Type = W.TableWidthUnitValues.Dxa },
                        new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" })
                );

                W.Paragraph paragraph14 = new W.Paragraph(
                    new W.ParagraphProperties(
                        new W.Justification() { Val = W.JustificationValues.Center }),
                    new W.Run(new W.RunProperties(
                        new W.Bold()),
                        new W.Text(bilant.ActiveCirculante.ToRomanianNumber()))
                    );

                tableCell14.Append(paragraph14);

                tableRow4.Append(tableCell14);
                #endregion

                #region Stocuri
                // Unlike its label, the Stocuri value cell has no tab and is centered like every
                // other value.
                W.TableCell tableCell15 = new W.TableCell(
                    new W.TableCellProperties(
                        new W.TableCellWidth() { Width = "2074", Type = W.TableWidthUnitValues.Dxa },
                        new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" })
                );

                W.Paragraph paragraph15 = new W.Paragraph(
                    new W.ParagraphProperties(
                        new W.Justification() { Val = W.JustificationValues.Center }),
                    new W.Run(
                        new W.RunProperties(
                            new W.Bold()),
                        new W.Text(bilant.Stocuri.ToRomanianNumber()))
                    );

                tableCell15.Append(paragraph15);

                tableRow5.Append(tableCell15);
                #endregion

                #region Creante
                // Value for the Creanțe row.
                W.TableCell tableCell16 = new W.TableCell(
                    new W.TableCellProperties(
                        new W.TableCellWidth() { Width = "2074", Type = W.TableWidthUnitValues.Dxa },
                        new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" })
                );

                W.Paragraph paragraph16 = new W.Paragraph(
                    new W.ParagraphProperties(
                        new W.Justification() { Val = W.JustificationValues.Center }),
                    new W.Run(new W.RunProperties(
                        new W.Bold()),
                        new W.Text(bilant.Creante.ToRomanianNumber()))
                    );

                tableCell16.Append(paragraph16);

                tableRow6.Append(tableCell16);
                #endregion

                #region CasaSiConturi
                // Value for the Casă și conturi bănci row, taken from CasaSiConturi.
                W.TableCell tableCell17 = new W.TableCell(
                    new W.TableCellProperties(
                        new W.TableCellWidth() { Width = "2074", Type = W.TableWidthUnitValues.Dxa },
                        new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" })
                );

                W.Paragraph paragraph17 = new W.Paragraph(
                    new W.ParagraphProperties(
                        new W.Justification() { Val = W.JustificationValues.Center }),
                    new W.Run(new W.RunProperties(
                        new W.Bold()),
                        new W.Text(bilant.CasaSiConturi.ToRomanianNumber()))
                    );

                tableCell17.Append(paragraph17);

                tableRow7.Append(tableCell17);
                #endregion

                #region TotalActiv
                // Cell for the Total activ row, the only value in the table computed rather than
                // read.
                W.TableCell tableCell18 = new W.TableCell(
                    new W.TableCellProperties(
                        new W.TableCellWidth() { Width = "2074", Type = W.TableWidthUnitValues.Dxa },
                        new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" })
                );

                // The sum is taken before formatting: ActiveImobilizate 120000 plus
                // ActiveCirculante 30000 gives 150000, which is then passed to ToRomanianNumber.
                // Only these two top-level figures are added; the three component rows are not
                // summed again.
                W.Paragraph paragraph18 = new W.Paragraph(
                    new W.ParagraphProperties(
                        new W.Justification() { Val = W.JustificationValues.Center }),
                    new W.Run(new W.RunProperties(
                        new W.Bold()),
                        new W.Text((bilant.ActiveImobilizate + bilant.ActiveCirculante).ToRomanianNumber()))
                    );

                tableCell18.Append(paragraph18);

                tableRow8.Append(tableCell18);
                #endregion

                #region Datorii
                // Value for the Datorii row.
                W.TableCell tableCell19 = new W.TableCell(
                    new W.TableCellProperties(
                        new W.TableCellWidth() { Width = "2074", Type = W.TableWidthUnitValues.Dxa },
                        new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" })
                );

                W.Paragraph paragraph19 = new W.Paragraph(
                    new W.ParagraphProperties(
                        new W.Justification() { Val = W.JustificationValues.Center }),
                    new W.Run(new W.RunProperties(
                        new W.Bold()),
                        new W.Text(bilant.Datorii.ToRomanianNumber()))
                    );

                tableCell19.Append(paragraph19);

                tableRow9.Append(tableCell19);
                #endregion

                #region CifraAfaceri
                // Cifra de afaceri shows CifraDeAfaceriNeta.
                W.TableCell tableCell20 = new W.TableCell(
                    new W.TableCellProperties(
                        new W.TableCellWidth() { Width = "2074", Type = W.TableWidthUnitValues.Dxa },
                        new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" })
                );

                W.Paragraph paragraph20 = new W.Paragraph(
                    new W.ParagraphProperties(
                        new W.Justification() { Val = W.JustificationValues.Center }),
                    new W.Run(new W.RunProperties(
                        new W.Bold()),
                        new W.Text(bilant.CifraDeAfaceriNeta.ToRomanianNumber()))
                    );

                tableCell20.Append(paragraph20);

                tableRow10.Append(tableCell20);
                #endregion

                #region ProfitPierdere
                // Profit/pierdere shows ProfitPierdereBrut, formatted like the other figures.
                W.TableCell tableCell21 = new W.TableCell(
                    new W.TableCellProperties(
                        new W.TableCellWidth() { Width = "2074", Type = W.TableWidthUnitValues.Dxa },
                        new W.Shading() { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = "auto" })
                );

                W.Paragraph paragraph21 = new W.Paragraph(
                    new W.ParagraphProperties(
                        new W.Justification() { Val = W.JustificationValues.Center }),
                    new W.Run(new W.RunProperties(
                        new W.Bold()),
                        new W.Text(bilant.ProfitPierdereBrut.ToRomanianNumber()))
                    );

                tableCell21.Append(paragraph21);

                // Last of the ten appends for this balance; after it every row has grown by one
                // cell.
                tableRow11.Append(tableCell21);
                #endregion
            }

            // Everything is attached to the caller's table only now, after all rows are complete.
            // The schema requires tblPr, then tblGrid, then the rows, so this append order must be
            // kept; Append adds at the end, so anything already in table1 stays ahead of these
            // elements.
            table1.Append(tableProperties1);
            table1.Append(tableGrid1);
            // Rows go in display order: the year header, then the nine label rows from fixed
            // assets down to profit or loss.
            table1.Append(tableRow1);
            table1.Append(tableRow3);
            table1.Append(tableRow4);
            table1.Append(tableRow5);
            table1.Append(tableRow6);
            table1.Append(tableRow7);
            table1.Append(tableRow8);
            table1.Append(tableRow9);
            table1.Append(tableRow10);
            // The method returns nothing; its result is the content now appended to table1.
            table1.Append(tableRow11);
        }
        #endregion
        #endregion
        #endregion
    }
}
