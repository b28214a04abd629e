/*
 * Appends rows to a Word table for the creditors' meeting minutes: one numbered row per creditor,
 * with a category header row before the first creditor of each claim characteristic. The method
 * walks the creditor list once, in list order. Six local flags make sure each category header is
 * added at most once. The wording of two headers depends on the law set on the current case in
 * Globals.DosarPracticianCurent. The list should be grouped by category, because a header is only
 * inserted at a category's first occurrence. If it is not grouped, later creditors land under
 * whichever header came last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BravaZo.Extensions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace BravaZo
{
    /// <summary>
    /// O clasa cu functii statiche pentru generarea de documente Word.
    /// </summary>
    public static partial class DocxUtilities
    {
        /// <summary>
        /// One creditor row of the creditors' table in the creditors' meeting minutes: its name, its
        /// share of its category, of the table and of the meeting, and its claim characteristic.
        /// </summary>
        public class TabelCreditoriPVAC
        {
            /// <summary>
            /// Creditor name, written as-is into the second cell of the creditor's row.
            /// </summary>
            public string Denumire { get; set; }
            /// <summary>
            /// Shown in the fourth position of the row only when Caracteristica is non-empty (or
            /// null); otherwise this value is not written at all.
            /// </summary>
            public string ProcentCategorie { get; set; }
            /// <summary>
            /// Always written into the third cell of the row, whatever the characteristic.
            /// </summary>
            public string ProcentTabel { get; set; }
            /// <summary>
            /// Shown in the fourth position of the row only when Caracteristica equals the empty
            /// string, in place of ProcentCategorie.
            /// </summary>
            public string ProcentAC { get; set; }
            /// <summary>
            /// Compared against the descriptions of CreantaAcceptata.EnumCaracteristica values to
            /// decide which header, if any, precedes the row. Also compared with the empty string
            /// to choose which percentage fills the row's fourth cell.
            /// </summary>
            public string Caracteristica { get; set; }
        }

        /// <summary>
        /// Builds every row directly into t, so the caller must already have placed any table
        /// properties, grid and heading row in t; rows are only appended, never inserted or
        /// removed. An empty list appends nothing, and nothing returns a value. Creditors are
        /// emitted in list order, and headers appear in order of first occurrence, not in the order
        /// of the if-blocks below.
        /// </summary>
        public static void ProcesVerbalACTabel(Table t, List<TabelCreditoriPVAC> tabel_creditori)
        {
            // One flag per header row; each flips to true the first time its header is written,
            // and no branch resets it. That makes every header appear at most once per call, even
            // if its category reappears later in the list.
            bool are_salariala = false;
            bool are_garantata = false;
            bool are_bugetara = false;
            bool are_chirografara_indispensabila = false;
            bool are_chirografara = false;
            bool are_subordonata = false;

            // Index k is used both to read the creditor and to number the row, so the numbering
            // follows list position.
            for (int k = 0; k < tabel_creditori.Count; k++)
            {
                // The checks below are independent ifs rather than else-ifs. A header is added for
                // each category whose test passes and whose flag is still false. Each header row
                // is appended to t before this iteration's creditor row at the end of the loop
                // body.
                if(tabel_creditori[k].Caracteristica == BravaZo.Entitati.CreantaAcceptata.EnumCaracteristica.Salariala.GetDescription() && are_salariala == false)
                {
                    TableRow fl1;
                    TableCell cl1;
                    TableCellProperties tcpl1;
                    fl1 = new TableRow();

                    cl1 = new TableCell(
                                    new Paragraph(
                                        new Run(
                                        new Text("CREANȚE SALARIALE"))
                                        )
                                    {
                                        ParagraphProperties = new ParagraphProperties()
                                        {
                                            Justification = new Justification() { Val = JustificationValues.Center }
                                        }
                                    });
                    // The 7-column span matches the seven cells of a creditor row (c1, c2, c3, one
                    // of c4/c5, c6, c7, c8), so the header stretches across the whole table width.
                    tcpl1 = new TableCellProperties(
                                        new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "5000" },
                                        new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center },
                                        new GridSpan { Val = 7 }
                                    );
                    cl1.Append(tcpl1);
                    fl1.Append(cl1);
                    // Appending here, before the creditor row built further down, is what puts the
                    // header directly above the first creditor of its category.
                    t.Append(fl1);

                    are_salariala = true;
                }
                // Guaranteed claims and claims with a right of preference share one header and one
                // flag. If a guaranteed creditor comes first, a later preference creditor gets no
                // second header, and the reverse holds too.
                if((tabel_creditori[k].Caracteristica == BravaZo.Entitati.CreantaAcceptata.EnumCaracteristica.Garantata.GetDescription() || tabel_creditori[k].Caracteristica == BravaZo.Entitati.CreantaAcceptata.EnumCaracteristica.CuDreptDePreferinta.GetDescription() )&& are_garantata == false)
                {
                    TableRow fl2;
                    TableCell cl2;
                    TableCellProperties tcpl2;
                    fl2 = new TableRow();

                    cl2 = new TableCell(
                                    new Paragraph(
                                        new Run(
                                        new Text("CREANȚE GARANTATE"))
                                        )
                                    {
                                        ParagraphProperties = new ParagraphProperties()
                                        {
                                            Justification = new Justification() { Val = JustificationValues.Center }
                                        }
                                    });
                    // The default cell built just above is replaced, not modified, when the case
                    // is under L852014. The header then reads "with right of preference" instead
                    // of "guaranteed", and the first cell object is simply dropped.
                    if(Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852014)
                    {
                        cl2 = new TableCell(
                                    new Paragraph(
                                        new Run(
                                        new Text("CREANȚE CU DREPT DE PREFERINȚĂ"))
                                        )
                                    {
                                        ParagraphProperties = new ParagraphProperties()
                                        {
                                            Justification = new Justification() { Val = JustificationValues.Center }
                                        }
                                    });
                    }
                    // Properties are attached after the choice of cell, so they end up on
                    // whichever of the two cells survived the law check.
                    tcpl2 = new TableCellProperties(
                                        new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "5000" },
                                        new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center },
                                        new GridSpan { Val = 7 }
                                    );
                    cl2.Append(tcpl2);
                    fl2.Append(cl2);
                    t.Append(fl2);

                    are_garantata = true;
                }
                // Budgetary claims: same header pattern, with its own flag and no law-dependent
                // wording.
                if(tabel_creditori[k].Caracteristica == BravaZo.Entitati.CreantaAcceptata.EnumCaracteristica.Bugetara.GetDescription() && are_bugetara == false)
                {
                    TableRow fl3;
                    TableCell cl3;
                    TableCellProperties tcpl3;
                    fl3 = new TableRow();

                    cl3 = new TableCell(
                                    new Paragraph(
                                        new Run(
                                        new Text("CREANȚE BUGETARE"))
                                        )
                                    {
                                        ParagraphProperties = new ParagraphProperties()
                                        {
                                            Justification = new Justification() { Val = JustificationValues.Center }
                                        }
                                    });
                    tcpl3 = new TableCellProperties(
                                        new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "5000" },
                                        new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center },
                                        new GridSpan { Val = 7 }
                                    );
                    cl3.Append(tcpl3);
                    fl3.Append(cl3);
                    t.Append(fl3);

                    are_bugetara = true;
                }
                // Only the ChirografaraIndispensabila description matches here. Plain unsecured
                // claims are handled by the next block with a separate header and flag, so the two
                // groups get distinct headers.
                if((tabel_creditori[k].Caracteristica == BravaZo.Entitati.CreantaAcceptata.EnumCaracteristica.ChirografaraIndispensabila.GetDescription()) && are_chirografara_indispensabila == false)
                {
                    TableRow fl4;
                    TableCell cl4;
                    TableCellProperties tcpl4;
                    fl4 = new TableRow();

                    cl4 = new TableCell(
                                    new Paragraph(
                                        new Run(
                                        new Text("CREANȚE CHIROGRAFARE INDISPENSABILE"))
                                        )
                                    {
                                        ParagraphProperties = new ParagraphProperties()
                                        {
                                            Justification = new Justification() { Val = JustificationValues.Center }
                                        }
                                    });
                    tcpl4 = new TableCellProperties(
                                        new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "5000" },
                                        new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center },
                                        new GridSpan { Val = 7 }
                                    );
                    cl4.Append(tcpl4);
                    fl4.Append(cl4);
                    t.Append(fl4);

                    are_chirografara_indispensabila = true;
                }
                // Plain unsecured claims get their own header, independent of the
                // indispensable-unsecured header written above.
                if((tabel_creditori[k].Caracteristica == BravaZo.Entitati.CreantaAcceptata.EnumCaracteristica.Chirografara.GetDescription()) && are_chirografara == false)
                {
                    TableRow fl5;
                    TableCell cl5;
                    TableCellProperties tcpl5;
                    fl5 = new TableRow();

                    cl5 = new TableCell(
                                    new Paragraph(
                                        new Run(
                                        new Text("CREANȚE CHIROGRAFARE"))
                                        )
                                    {
                                        ParagraphProperties = new ParagraphProperties()
                                        {
                                            Justification = new Justification() { Val = JustificationValues.Center }
                                        }
                                    });
                    tcpl5 = new TableCellProperties(
                                        new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "5000" },
                                        new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center },
                                        new GridSpan { Val = 7 }
                                    );
                    cl5.Append(tcpl5);
                    fl5.Append(cl5);
                    t.Append(fl5);

                    are_chirografara = true;
                }
                // Subordinated and unsecured-subordinated claims share this header and flag, like
                // the guaranteed/preference pair above.
                if((tabel_creditori[k].Caracteristica == BravaZo.Entitati.CreantaAcceptata.EnumCaracteristica.Subordonata.GetDescription() || tabel_creditori[k].Caracteristica == BravaZo.Entitati.CreantaAcceptata.EnumCaracteristica.ChirografaraSubordonata.GetDescription()) && are_subordonata == false)
                {
                    TableRow flt;
                    TableCell clt;
                    TableCellProperties tcplt;
                    flt = new TableRow();

                    clt = new TableCell(
                                    new Paragraph(
                                        new Run(
                                        new Text("CREANȚE SUBORDONATE"))
                                        )
                                    {
                                        ParagraphProperties = new ParagraphProperties()
                                        {
                                            Justification = new Justification() { Val = JustificationValues.Center }
                                        }
                                    });
                    // As with the guaranteed header, L852014 replaces the default cell so the
                    // header names unsecured subordinated claims.
                    if (Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852014)
                    {
                        clt = new TableCell(
                                    new Paragraph(
                                        new Run(
                                        new Text("CREANȚE CHIROGRAFARE SUBORDONATE"))
                                        )
                                    {
                                        ParagraphProperties = new ParagraphProperties()
                                        {
                                            Justification = new Justification() { Val = JustificationValues.Center }
                                        }
                                    });
                    }
                    // This header is the only one that also sets zero left and right cell margins.
                    // Its other properties match the other headers: 5000 dxa width, centred
                    // vertically, spanning 7 columns.
                    tcplt = new TableCellProperties(
                                        new TableCellMargin(
                                                        new LeftMargin { Type = TableWidthUnitValues.Dxa, Width = "0" },
                                                        new RightMargin { Type = TableWidthUnitValues.Dxa, Width = "0" }
                                    ),
                                        new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "5000" },
                                        new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center },
                                        new GridSpan { Val = 7 }
                                    );
                    clt.Append(tcplt);
                    flt.Append(clt);
                    t.Append(flt);

                    are_subordonata = true;
                }

                // From here on, every creditor row is built, whether or not a header was added
                // above it.
                TableRow fl;
                TableCell c1;
                TableCellProperties tcp1;
                TableCell c2;
                TableCellProperties tcp2;
                TableCell c3;
                TableCellProperties tcp3;
                TableCell c4;
                TableCellProperties tcp4;
                TableCell c5;
                TableCellProperties tcp5;
                TableCell c6;
                TableCellProperties tcp6;
                TableCell c7;
                TableCellProperties tcp7;

                fl = new TableRow();

                // Rows are numbered k+1 across the whole list, and header rows take no number. For
                // example, the fourth creditor reads "4" even if it is the first of a new
                // category.
                c1 = new TableCell(
                                new Paragraph(
                                    new Run(
                                    new Text((k+1).ToString()))
                                    )
                                {
                                    ParagraphProperties = new ParagraphProperties()
                                    {
                                        Justification = new Justification() { Val = JustificationValues.Center }
                                    }
                                });
                // Column widths are in twentieths of a point (dxa). The seven cells actually
                // appended sum to 365+2579+571+990+2292+1758+1202 = 9757 dxa, because c4 and c5
                // both use 990 and only one is appended.
                tcp1 = new TableCellProperties(
                                    new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "365" },
                                    new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }
                                );
                c1.Append(tcp1);

                c2 = new TableCell(
                                new Paragraph(
                                    new Run(
                                    new Text(tabel_creditori[k].Denumire))
                                    )
                                {
                                    ParagraphProperties = new ParagraphProperties()
                                    {
                                        Justification = new Justification() { Val = JustificationValues.Center }
                                    }
                                });
                tcp2 = new TableCellProperties(
                                    new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "2579" },
                                    new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }
                                );
                c2.Append(tcp2);

                // The third column always carries ProcentTabel.
                c3 = new TableCell(
                                new Paragraph(
                                    new Run(
                                    new Text(tabel_creditori[k].ProcentTabel))
                                    )
                                {
                                    ParagraphProperties = new ParagraphProperties()
                                    {
                                        Justification = new Justification() { Val = JustificationValues.Center }
                                    }
                                });
                tcp3 = new TableCellProperties(
                                    new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "571" },
                                    new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }
                                );
                c3.Append(tcp3);

                // c4 and c5 are both built on every iteration, but only one of them is appended
                // below, so the row keeps seven cells.
                c4 = new TableCell(
                                new Paragraph(
                                    new Run(
                                    new Text(tabel_creditori[k].ProcentAC))
                                    )
                                {
                                    ParagraphProperties = new ParagraphProperties()
                                    {
                                        Justification = new Justification() { Val = JustificationValues.Center }
                                    }
                                });
                tcp4 = new TableCellProperties(
                                    new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "990" },
                                    new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }
                                );
                c4.Append(tcp4);

                c5 = new TableCell(
                                new Paragraph(
                                    new Run(
                                    new Text(tabel_creditori[k].ProcentCategorie))
                                    )
                                {
                                    ParagraphProperties = new ParagraphProperties()
                                    {
                                        Justification = new Justification() { Val = JustificationValues.Center }
                                    }
                                });
                tcp5 = new TableCellProperties(
                                    new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "990" },
                                    new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }
                                );
                c5.Append(tcp5);

                // The last three cells are written with empty text but explicit widths. Every
                // creditor row therefore has the same seven-column layout as the 7-span header
                // rows.
                c6 = new TableCell(
                                new Paragraph(
                                    new Run(
                                    new Text(""))
                                    )
                                {
                                    ParagraphProperties = new ParagraphProperties()
                                    {
                                        Justification = new Justification() { Val = JustificationValues.Center }
                                    }
                                });
                tcp6 = new TableCellProperties(
                                    new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "2292" },
                                    new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }
                                );
                c6.Append(tcp6);

                c7 = new TableCell(
                                new Paragraph(
                                    new Run(
                                    new Text(""))
                                    )
                                {
                                    ParagraphProperties = new ParagraphProperties()
                                    {
                                        Justification = new Justification() { Val = JustificationValues.Center }
                                    }
                                });
                tcp7 = new TableCellProperties(
                                    new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "1758" },
                                    new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }
                                );
                c7.Append(tcp7);

                TableCell c8;
                TableCellProperties tcp8;
                c8 = new TableCell(
                                new Paragraph(
                                    new Run(
                                    new Text(""))
                                    )
                                {
                                    ParagraphProperties = new ParagraphProperties()
                                    {
                                        Justification = new Justification() { Val = JustificationValues.Center }
                                    }
                                });
                tcp8 = new TableCellProperties(
                                    new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "1202" },
                                    new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }
                                );
                c8.Append(tcp8);

                // The append order fixes the visible column order: number, name, table percentage,
                // then the meeting or category percentage, then the three empty cells.
                fl.Append(c1);
                fl.Append(c2);
                fl.Append(c3);
                // The two tests are complementary for a non-null Caracteristica, so exactly one
                // percentage cell is appended. A null Caracteristica fails the == "" test and
                // passes the != "" test. The row then shows ProcentCategorie, the same as any
                // non-empty characteristic.
                if(tabel_creditori[k].Caracteristica == "")
                    fl.Append(c4);

                if(tabel_creditori[k].Caracteristica != "")
                    fl.Append(c5);

                fl.Append(c6);
                fl.Append(c7);
                fl.Append(c8);

                // The creditor row is appended after any header added in this iteration, keeping
                // each header immediately above its category's first creditor.
                t.Append(fl);
            }
        }
    }
}
