/*
 * Appends one new four-column row to the end of a Word table for each string in the list, after
 * any rows the table already has. Each row puts the string in the first column and leaves the
 * other three columns blank. Every cell gets a centered paragraph, 80-dxa left and right margins
 * and a fixed width. The widths 2660, 3260, 2977 and 1399 dxa add up to 10296 dxa, which is 10296
 * / 1440 ≈ 7.15 inches. The table is changed in place, and nothing is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// Rows are added in list order. An empty list leaves the table unchanged. A null list or
        /// null table throws a NullReferenceException at the first Count or Append.
        /// </summary>
        public static void ProcesVerbalCCTabel(DocumentFormat.OpenXml.Wordprocessing.Table t, List<string> lista_participanti)
        {
            int i_part = 0;
            // The index runs from 0 to Count - 1, so each participant gets exactly one row.
            // Duplicate names are not merged, so each copy gets its own row.
            while (i_part < lista_participanti.Count)
            {
                // A fresh row is built on every pass, because an OpenXML element can belong to
                // only one parent at a time.
                DocumentFormat.OpenXml.Wordprocessing.TableRow tabrow = new DocumentFormat.OpenXml.Wordprocessing.TableRow();
                // The first column carries the participant string inside a run. Its paragraph
                // properties come before the run, as the schema order for a paragraph requires.
                DocumentFormat.OpenXml.Wordprocessing.TableCell tabcell1 = new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                        new DocumentFormat.OpenXml.Wordprocessing.Paragraph(
                            new DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties(
                                new DocumentFormat.OpenXml.Wordprocessing.Justification()
                                {
                                    Val = DocumentFormat.OpenXml.Wordprocessing.JustificationValues.Center
                                }
                            ),
                            new DocumentFormat.OpenXml.Wordprocessing.Run(
                                new DocumentFormat.OpenXml.Wordprocessing.Text(lista_participanti[i_part])
                            )
                        )
                    );
                // Dxa units are twentieths of a point, so the 80 margin is 4 pt on each side. A
                // width of 2660 is about 1.85 inches.
                DocumentFormat.OpenXml.Wordprocessing.TableCellProperties tabcellprop1 = new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties(
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellMargin(
                        new DocumentFormat.OpenXml.Wordprocessing.LeftMargin() { Width = "80", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa },
                        new DocumentFormat.OpenXml.Wordprocessing.RightMargin() { Width = "80", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa }
                    ),
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth() { Width = "2660", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa }
                );
                // The second column is left blank. It still holds a paragraph with an empty run,
                // because Word treats a table cell without a paragraph as invalid.
                DocumentFormat.OpenXml.Wordprocessing.TableCell tabcell2 = new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                    new DocumentFormat.OpenXml.Wordprocessing.Paragraph(
                        new DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties(
                            new DocumentFormat.OpenXml.Wordprocessing.Justification()
                            {
                                Val = DocumentFormat.OpenXml.Wordprocessing.JustificationValues.Center
                            }
                        ),
                        new DocumentFormat.OpenXml.Wordprocessing.Run(
                            new DocumentFormat.OpenXml.Wordprocessing.Text()
                        )
                    )
                );
                // The second column is the widest, at 3260 dxa, about 2.26 inches. The same 80-dxa
                // side margins are repeated so that every cell pads its text the same way.
                DocumentFormat.OpenXml.Wordprocessing.TableCellProperties tabcellprop2 = new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties(
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellMargin(
                        new DocumentFormat.OpenXml.Wordprocessing.LeftMargin() { Width = "80", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa },
                        new DocumentFormat.OpenXml.Wordprocessing.RightMargin() { Width = "80", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa }
                    ),
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth() { Width = "3260", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa }
                );
                // The third column is blank and built the same way as the second, so it also opens
                // in Word with a centered empty line.
                DocumentFormat.OpenXml.Wordprocessing.TableCell tabcell3 = new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                    new DocumentFormat.OpenXml.Wordprocessing.Paragraph(
                        new DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties(
                            new DocumentFormat.OpenXml.Wordprocessing.Justification()
                            {
                                Val = DocumentFormat.OpenXml.Wordprocessing.JustificationValues.Center
                            }
                        ),
                        new DocumentFormat.OpenXml.Wordprocessing.Run(
                            new DocumentFormat.OpenXml.Wordprocessing.Text()
                        )
                    )
                );
                // The third column is 2977 dxa wide, about 2.07 inches.
                DocumentFormat.OpenXml.Wordprocessing.TableCellProperties tabcellprop3 = new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties(
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellMargin(
                        new DocumentFormat.OpenXml.Wordprocessing.LeftMargin() { Width = "80", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa },
                        new DocumentFormat.OpenXml.Wordprocessing.RightMargin() { Width = "80", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa }
                    ),
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth() { Width = "2977", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa }
                );
                // The fourth column is also blank, with the same centered empty paragraph.
                DocumentFormat.OpenXml.Wordprocessing.TableCell tabcell4 = new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                    new DocumentFormat.OpenXml.Wordprocessing.Paragraph(
                        new DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties(
                            new DocumentFormat.OpenXml.Wordprocessing.Justification()
                            {
                                Val = DocumentFormat.OpenXml.Wordprocessing.JustificationValues.Center
                            }
                        ),
                        new DocumentFormat.OpenXml.Wordprocessing.Run(
                            new DocumentFormat.OpenXml.Wordprocessing.Text()
                        )
                    )
                );
                // The fourth column is the narrowest, at 1399 dxa, just under one inch. Changing
                // any of these four widths changes the total row width of 10296 dxa.
                DocumentFormat.OpenXml.Wordprocessing.TableCellProperties tabcellprop4 = new DocumentFormat.OpenXml.Wordprocessing.TableCellProperties(
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellMargin(
                        new DocumentFormat.OpenXml.Wordprocessing.LeftMargin() { Width = "80", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa },
                        new DocumentFormat.OpenXml.Wordprocessing.RightMargin() { Width = "80", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa }
                    ),
                    new DocumentFormat.OpenXml.Wordprocessing.TableCellWidth() { Width = "1399", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa }
                );
                // Each cell was built with its paragraph first, so PrependChild moves the
                // properties in front of it. The cell-properties element must be the cell's first
                // child under the schema, or Word may report the file as corrupt. The append order
                // here sets the left-to-right column order.
                tabcell1.PrependChild(tabcellprop1);
                tabrow.Append(tabcell1);
                tabcell2.PrependChild(tabcellprop2);
                tabrow.Append(tabcell2);
                tabcell3.PrependChild(tabcellprop3);
                tabrow.Append(tabcell3);
                tabcell4.PrependChild(tabcellprop4);
                tabrow.Append(tabcell4);
                // The finished row goes after the table's last existing child, so earlier rows
                // stay above the new ones.
                t.Append(tabrow);
                // Advancing the index is the only exit from the loop. Removing this line would add
                // rows without end.
                i_part = i_part + 1;
            }

        }
    }
}
