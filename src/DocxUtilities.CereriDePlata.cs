/*
 * Appends one Word table row per payment request to a table supplied by the caller, keeping the
 * order of the list. Each row holds seven cells: creditor name, amount, request date, details,
 * paid flag, payment date and refused flag. Every cell gets a fixed width and left and right
 * margins of 80 dxa, where a dxa is one twentieth of a point.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// Rows are only appended, so any header or earlier rows in t stay in place above the new
        /// ones. An empty list leaves the table unchanged. A null list, or a request whose Creditor
        /// is null, throws NullReferenceException before or during that row, and rows added earlier
        /// remain in the table.
        /// </summary>
        public static void ListaCereriDePlata(Table t, List<CerereDePlata> cereri_de_plata)
        {
            // Rows follow list order, so the caller must sort the requests first if the document
            // needs a particular order.
            foreach(CerereDePlata cerere in cereri_de_plata)
            {
                // The row has no TableRowProperties of its own, so its look comes from the table
                // and its style.
                TableRow tr = new TableRow();
                // Cell widths are 5040, 2520, 1710, 1800, 1260, 2790 and 2790 dxa, which add up to
                // 17910 dxa (about 12.4 inches). The amount is formatted by
                // ToRomanianNumber(false), and the request, details and date cells are
                // right-aligned. Both flags print as "da" or "nu" and are centred. A payment date
                // in any day of year 1970 prints as an empty cell: 01.01.1970 gives "" and
                // 15.03.2021 gives "15.03.2021". Every cell builds its own property objects
                // because an OpenXml element can have only one parent. Sharing one margin instance
                // across cells would fail when the second cell tried to take it.
                tr.Append(
                    new TableCell(
                        new TableCellProperties(
                            new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width="5040" },
                            new TableCellMargin(
                                    new LeftMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" },
                                    new RightMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" })),
                        new Paragraph(
                            new Run(
                                new Text(cerere.Creditor.Denumire)))),
                    new TableCell(
                        new TableCellProperties(
                            new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width="2520" },
                            new TableCellMargin(
                                    new LeftMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" },
                                    new RightMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" })),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Right }),
                            new Run(
                                new Text(cerere.Suma.ToRomanianNumber(false))))),
                    new TableCell(
                        new TableCellProperties(
                            new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1710" },
                            new TableCellMargin(
                                    new LeftMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" },
                                    new RightMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" })),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Right }),
                            new Run(
                                new Text(cerere.DataCerere.ToString("dd.MM.yyyy"))))),
                     new TableCell(
                        new TableCellProperties(
                            new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1800" },
                            new TableCellMargin(
                                    new LeftMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" },
                                    new RightMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" })),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Right }),
                            new Run(
                                new Text(cerere.Detalii)))),
                                     new TableCell(
                        new TableCellProperties(
                            new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1260" },
                            new TableCellMargin(
                                    new LeftMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" },
                                    new RightMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" })),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Center }),
                            new Run(
                                new Text((cerere.Platita)?"da":"nu")))),
                     new TableCell(
                        new TableCellProperties(
                            new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "2790" },
                            new TableCellMargin(
                                    new LeftMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" },
                                    new RightMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" })),
                        new Paragraph(
                            new Run(
                                new Text((cerere.DataPlata.Year!=1970)?cerere.DataPlata.ToString("dd.MM.yyyy"):"")))),
                     new TableCell(
                        new TableCellProperties(
                            new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "2790" },
                            new TableCellMargin(
                                    new LeftMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" },
                                    new RightMargin() { Type = TableWidthUnitValues.Dxa, Width = "80" })),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Center }),
                            new Run(
                                new Text((cerere.Refuzata)?"da":"nu"))))
                     );
                // The row is attached only once all seven cells are built, so a throw while
                // building a row leaves no partial row in the table.
                t.Append(tr);
            }
        }
    }
}
