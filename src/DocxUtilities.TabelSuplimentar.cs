/*
 * Fills a Word table with the supplementary claims of the current case and returns their accepted
 * total as formatted text. One query sums the accepted amounts. A second query reads each accepted
 * entry, with its claim data and creditor name, into an in-memory DataTable, ordered by amount
 * sign, category and creditor name. Those rows become Open XML rows appended to the caller's
 * table: the first entry of each claim gets a running number, and later entries of the same claim
 * follow it as continuation rows whose first five cells merge vertically with it. The case comes
 * from Globals.DosarPracticianCurent and the creditor address from that case's in-memory list of
 * claims.
 */
using System;
using System.Linq;
using System.Data;
using System.IO.Packaging;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Data.SqlClient;
using BravaZo.Extensions;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// Appends nine-cell rows to t and never removes anything from it, so calling this twice on
        /// one table writes every claim twice. The returned total comes from its own query rather
        /// than from adding up the rows written. That query does not join persoane, so it also
        /// counts entries whose creditor has no persoane row, which the second query's inner join
        /// drops from the table.
        /// </summary>
        public static string TabelSuplimentar(Table t)
        {
            // Declared outside the try so it can be returned after a caught failure. It stays 0 if
            // the first query fails; if a later step fails, the total already read is returned.
            decimal sum = 0;
            // The try sits inside both using blocks, so the handlers run while the connection
            // still exists, and disposal follows whether or not an exception was caught.
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        // The connection has to be open before the ExecuteScalar and ExecuteReader
                        // calls below.
                        conn.QuickOpen(true);

                        // Without ISNULL, SUM over no matching rows yields NULL, and
                        // Convert.ToDecimal cannot turn DBNull into a decimal. With it, a case
                        // with no supplementary entries returns 0. The case filter sits in the ON
                        // clause of an inner join, where it filters exactly as a WHERE clause
                        // would.
                        command.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Suplimentar'";
                        // The same command object is reused for both queries, so its parameter
                        // list is cleared before each query to keep exactly one
                        // @dosar_practician_id in it.
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                        // ExecuteScalar returns the first column of the single result row, the
                        // summed accepted amount that becomes the method's return value.
                        sum = Convert.ToDecimal(command.ExecuteScalar());

                        // Rows are buffered in a DataTable instead of being written straight from
                        // the reader, because grouping needs to look ahead. For each row, later
                        // rows of the same claim must be found and marked, and a forward-only
                        // reader cannot revisit rows.
                        DataTable tbl = new DataTable();
                        // The claim id is used to group entries of one claim into merged rows and
                        // to find the claim in the in-memory list for the address column.
                        tbl.Columns.Add("cerere_id", typeof (int));
                        tbl.Columns.Add("denumire", typeof (string));
                        // Filled with as string, which yields null for DBNull or for any value
                        // whose database type is not text.
                        tbl.Columns.Add("data_depunere", typeof (string));
                        tbl.Columns.Add("suma_solicitata", typeof (string));
                        tbl.Columns.Add("caracteristici_cc", typeof (string));
                        tbl.Columns.Add("temei", typeof (string));
                        // Typed decimal so the later (decimal) casts unbox directly. It drives the
                        // amount printed in column 6 and the blank-category rule for zero amounts.
                        tbl.Columns.Add("suma_acceptata", typeof (decimal));
                        // The four flags below become extra text lines under the accepted amount
                        // in column 6. They are read with GetBoolean, which throws on a NULL
                        // value.
                        tbl.Columns.Add("sub_conditie", typeof (bool));
                        tbl.Columns.Add("nescadenta", typeof (bool));
                        tbl.Columns.Add("in_litigiu", typeof (bool));
                        tbl.Columns.Add("contestata", typeof (bool));
                        // Holds the descriptive text of the accepted entry's category. The ORDER
                        // BY works on the raw codes, so the text plays no part in sorting.
                        tbl.Columns.Add("caracteristici", typeof (string));
                        tbl.Columns.Add("rang_de_prioritate", typeof (string));
                        tbl.Columns.Add("observatii", typeof (string));
                        // Per-row marker: "nu" until the row has been written to t, then "da". The
                        // outer loop skips rows marked "da", so an entry already written as a
                        // continuation is not written again as its own numbered row.
                        tbl.Columns.Add("afisat", typeof (string));

                        // The first sort key puts positive accepted amounts (-2) ahead of zero
                        // amounts (-1). A CASE without ELSE gives NULL for anything else, and SQL
                        // Server sorts NULL first in ascending order, so negative amounts and
                        // unlisted categories sort ahead. Example: (Salariala, 500),
                        // (Chirografara, 0), (Bugetara, 200) come out as Salariala 500, Bugetara
                        // 200, Chirografara 0, with ties ordered by creditor name.
                        command.CommandText = @"SELECT CA.cerere_id,
                                                   P.denumire,
                                                   data_depunere,
                                                   suma_solicitata,
                                                   CC.caracteristici               AS caracteristici_cc,
                                                   CC.temei,
                                                   suma_acceptata,
                                                   sub_conditie,
                                                   nescadenta,
                                                   in_litigiu,
                                                   contestata,
                                                   CA.tabel,
                                                   CA.caracteristici,
                                                   CA.rang_de_prioritate,
                                                   CA.observatii
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Suplimentar'
                                                   JOIN persoane AS P
                                                     ON CC.creditor_id = P.id
                                            ORDER  BY CASE
                                                        WHEN suma_acceptata > 0 THEN -2
                                                        WHEN suma_acceptata = 0 THEN -1
                                                      END,
                                                      CASE CA.caracteristici
                                                        WHEN 'Salariala' THEN 0
                                                        WHEN 'Garantata' THEN 1
                                                        WHEN 'Bugetara' THEN 2
                                                        WHEN 'Chirografara' THEN 3
                                                        WHEN 'Subordonata' THEN 4
                                                      END,
                                                      P.denumire";
                        // For cases under L852014 this replaces the query above. The only change
                        // is the category ranking: CuDreptDePreferinta takes rank 1 and
                        // ChirografaraSubordonata rank 4. A category code from the other set gets
                        // NULL here and sorts ahead of the ranked ones.
                        if (Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852014)
                            command.CommandText = @"SELECT CA.cerere_id,
                                                       P.denumire,
                                                       data_depunere,
                                                       suma_solicitata,
                                                       CC.caracteristici               AS caracteristici_cc,
                                                       CC.temei,
                                                       suma_acceptata,
                                                       sub_conditie,
                                                       nescadenta,
                                                       in_litigiu,
                                                       contestata,
                                                       CA.tabel,
                                                       CA.caracteristici,
                                                       CA.rang_de_prioritate,
                                                       CA.observatii
                                                FROM   cereri_creante AS CC
                                                       JOIN creante_acceptate AS CA
                                                         ON dosar_practician_id = @dosar_practician_id
                                                            AND CC.id = CA.cerere_id
                                                            AND CA.tabel = 'Suplimentar'
                                                       JOIN persoane AS P
                                                         ON CC.creditor_id = P.id
                                                ORDER  BY CASE
                                                            WHEN suma_acceptata > 0 THEN -2
                                                            WHEN suma_acceptata = 0 THEN -1
                                                          END,
                                                          CASE CA.caracteristici
                                                            WHEN 'Salariala' THEN 0
                                                            WHEN 'CuDreptDePreferinta' THEN 1
                                                            WHEN 'Bugetara' THEN 2
                                                            WHEN 'Chirografara' THEN 3
                                                            WHEN 'ChirografaraSubordonata' THEN 4
                                                          END,
                                                          P.denumire";
                        // The parameter from the sum query is still on the command. Clearing it
                        // stops a second parameter of the same name from being added.
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                        // The reader is closed when this block ends, before any Word content is
                        // built. The connection is only needed for reading.
                        using (SqlDataReader read = command.ExecuteReader())
                        {
                            while (read.Read())
                            {
                                // Rows.Add with no values appends a row with default contents,
                                // which the lines below fill column by column through its index i.
                                tbl.Rows.Add();
                                int i = tbl.Rows.Count - 1;
                                // GetInt32 requires an int column and throws on NULL. Any
                                // exception in this loop leaves the method before any row is
                                // appended to t.
                                tbl.Rows[i]["cerere_id"] = read.GetInt32(read.GetOrdinal("cerere_id"));
                                // as string yields null for a NULL creditor name.
                                tbl.Rows[i]["denumire"] = read["denumire"] as string;
                                tbl.Rows[i]["data_depunere"] = read["data_depunere"] as string;
                                tbl.Rows[i]["suma_solicitata"] = read["suma_solicitata"] as string;
                                // Turns the claim's stored characteristic code into the text
                                // printed under the requested amount. If the lookup rejects the
                                // code (a Dictionary throws on a missing or null key), the
                                // exception reaches the catch blocks and no rows are written.
                                tbl.Rows[i]["caracteristici_cc"] =
                                    Entitati.CerereDeCreanta.dictDescriereCaracteristica[
                                        read["caracteristici_cc"] as string];
                                tbl.Rows[i]["temei"] = read["temei"] as string;
                                // GetDecimal needs a decimal or money column and throws on NULL.
                                // The value is printed in column 6 and tested for zero.
                                tbl.Rows[i]["suma_acceptata"] = read.GetDecimal(read.GetOrdinal("suma_acceptata"));
                                tbl.Rows[i]["sub_conditie"] = read.GetBoolean(read.GetOrdinal("sub_conditie"));
                                tbl.Rows[i]["nescadenta"] = read.GetBoolean(read.GetOrdinal("nescadenta"));
                                tbl.Rows[i]["in_litigiu"] = read.GetBoolean(read.GetOrdinal("in_litigiu"));
                                tbl.Rows[i]["contestata"] = read.GetBoolean(read.GetOrdinal("contestata"));
                                // Uses the accepted entry's own lookup, separate from the claim's,
                                // to get the category text shown in column 7. A missing code fails
                                // the same way as above.
                                tbl.Rows[i]["caracteristici"] =
                                    Entitati.CreantaAcceptata.dictDescriereCaracteristica[
                                        read["caracteristici"] as string];
                                tbl.Rows[i]["rang_de_prioritate"] = read["rang_de_prioritate"] as string;
                                tbl.Rows[i]["observatii"] = read["observatii"] as string;
                                // Every row starts as not yet written.
                                tbl.Rows[i]["afisat"] = "nu";
                            }
                        }
                        // nr counts claims, not table rows. Example: rows with claim ids 7, 9, 7
                        // give claim 7 the number 1 with its second entry merged under it, claim 9
                        // the number 2, and the third row is skipped.
                        int nr = 1;
                        for (int i = 0; i < tbl.Rows.Count; i++)
                        {
                            // Rows already written as continuations of an earlier claim are passed
                            // over, so they keep neither a number nor a row of their own.
                            if (tbl.Rows[i]["afisat"].ToString() == "nu")
                            {
                                // Placeholder that the loop below replaces with the matching claim
                                // from the case's in-memory list. If no claim matches, the
                                // placeholder stays and its Creditor is used for the address
                                // column.
                                Entitati.CerereDeCreanta rStore = new Entitati.CerereDeCreanta(null, null);
                                // Holds the current row's accepted amount. It is reused for each
                                // continuation row and reset here for every new claim.
                                decimal suma = (decimal) tbl.Rows[i]["suma_acceptata"];
                                string cstore = tbl.Rows[i]["caracteristici"].ToString();
                                // A zero accepted amount leaves the category column blank while
                                // still printing the amount. Example: (0, Chirografara) shows the
                                // formatted 0 in column 6 and an empty column 7.
                                if (suma == 0)
                                    cstore = string.Empty;
                                // The lambda reads i while this foreach runs, so it sees the
                                // current row. If several claims share the id, the last one in the
                                // list wins.
                                foreach (
                                    Entitati.CerereDeCreanta r in
                                        Globals.DosarPracticianCurent.CereriDeCreante.Where(
                                            r => Equals(r.Id, (int) tbl.Rows[i]["cerere_id"])))
                                    rStore = r;
                                // Builds the claim's first row. Widths are in dxa (twentieths of a
                                // point) and total 15242 dxa, about 10.6 inches. Every cell gets
                                // 80 dxa left and right margins and vertical centering. Column 3
                                // shows the creditor's main address only when the creditor is
                                // neither PersoanaFizica nor PersoanaFizicaStraina; otherwise it
                                // holds empty text.
                                TableRow tr = new TableRow();
                                // Append a TableCell to the TableRow.
                                TableCell tc1 = new TableCell();

                                // Create the TableCell.
                                tc1.Append(
                                    new TableCellProperties(
                                        new TableCellWidth {Width = "540", Type = TableWidthUnitValues.Dxa},
                                        new TableCellMargin(new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                            new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                        new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                    new Paragraph(
                                        new ParagraphProperties(new Justification {Val = JustificationValues.Center}),
                                        new Run(new Text(nr.ToString()))));
                                // Add the TableCell to the TableRow.
                                tr.Append(tc1);

                                // Create second TableCell.
                                TableCell tc2 = new TableCell();

                                // Create the TableCell.
                                tc2.Append(
                                    new TableCellProperties(
                                        new TableCellWidth {Width = "1863", Type = TableWidthUnitValues.Dxa},
                                        new TableCellMargin(new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                            new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                        new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                    new Paragraph(
                                        new ParagraphProperties(new Justification {Val = JustificationValues.Left}),
                                        new Run(new Text(tbl.Rows[i]["denumire"].ToString()))));

                                // Add the TableCell to the TableRow.
                                tr.Append(tc2);

                                // Create third TableCell.
                                TableCell tc3 = new TableCell();

                                // Create the TableCell.
                                tc3.Append(
                                    new TableCellProperties(
                                        new TableCellWidth {Width = "2017", Type = TableWidthUnitValues.Dxa},
                                        new TableCellMargin(new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                            new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                        new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                    new Paragraph(
                                        new ParagraphProperties(new Justification {Val = JustificationValues.Left}),
                                        new Run(new Text(rStore.Creditor.TipPersoana != Entitati.Persoana.EnumTipPersoana.PersoanaFizica && rStore.Creditor.TipPersoana != Entitati.Persoana.EnumTipPersoana.PersoanaFizicaStraina ? rStore.Creditor.AdresaPrincipala : ""))));
                                // Add the TableCell to the TableRow.
                                tr.Append(tc3);

                                // Create forth TableCell.
                                TableCell tc4 = new TableCell();

                                // Create the TableCell.
                                tc4.Append(
                                    new TableCellProperties(
                                        new TableCellWidth {Width = "1790", Type = TableWidthUnitValues.Dxa},
                                        new TableCellMargin(new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                            new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                        new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                    new Paragraph(
                                        new ParagraphProperties(new Justification {Val = JustificationValues.Center}),
                                        new Run(new Text(tbl.Rows[i]["suma_solicitata"].ToString()))));
                                // Column 4 holds two paragraphs: the requested amount, then the
                                // claim characteristic's description below it.
                                tc4.Append(
                                    new Paragraph(
                                        new ParagraphProperties(new Justification {Val = JustificationValues.Center}),
                                        new Run(
                                            new Text(tbl.Rows[i]["caracteristici_cc"].ToString()))));

                                // Add the TableCell to the TableRow.
                                tr.Append(tc4);

                                // Create 5th table cell
                                TableCell tc5 = new TableCell();

                                // Create the TableCell.
                                tc5.Append(
                                    new TableCellProperties(
                                        new TableCellWidth {Width = "2160", Type = TableWidthUnitValues.Dxa},
                                        new TableCellMargin(new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                            new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                        new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                    new Paragraph(
                                        new ParagraphProperties(new Justification {Val = JustificationValues.Left}),
                                        new Run(
                                            new Text(tbl.Rows[i]["temei"].ToString()))));

                                // Add the TableCell to the TableRow.
                                tr.Append(tc5);

                                // Create 6th table cell
                                TableCell tc6 = new TableCell();

                                // Create the TableCell.
                                tc6.Append(
                                    new TableCellProperties(
                                        new TableCellWidth {Width = "1710", Type = TableWidthUnitValues.Dxa},
                                        new TableCellMargin(new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                            new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                        new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                    new Paragraph(
                                        new ParagraphProperties(new Justification {Val = JustificationValues.Center}),
                                        new Run(
                                            new Text(suma.ToRomanianNumber(true)))));
                                // After the amount, column 6 gets one centered paragraph per set
                                // flag, in the fixed order contestată, sub condiție, nescadentă,
                                // în litigiu. Example: an entry both contested and in litigation
                                // shows three lines: the amount, "contestată", "în litigiu".
                                if ((bool) tbl.Rows[i]["contestata"])
                                    tc6.Append(
                                        new Paragraph(
                                            new ParagraphProperties(new Justification {Val = JustificationValues.Center}),
                                            new Run(new Text("contestată"))));
                                // The flags are tested independently, so any combination of them
                                // can appear in the same cell.
                                if ((bool) tbl.Rows[i]["sub_conditie"])
                                    tc6.Append(
                                        new Paragraph(
                                            new ParagraphProperties(new Justification {Val = JustificationValues.Center}),
                                            new Run(new Text("sub condiție"))));
                                // Same pattern for the not-yet-due flag.
                                if ((bool) tbl.Rows[i]["nescadenta"])
                                    tc6.Append(
                                        new Paragraph(
                                            new ParagraphProperties(new Justification {Val = JustificationValues.Center}),
                                            new Run(new Text("nescadentă"))));

                                // Same pattern for the litigation flag, always the last line of
                                // the cell.
                                if ((bool) tbl.Rows[i]["in_litigiu"])
                                    tc6.Append(
                                        new Paragraph(
                                            new ParagraphProperties(new Justification {Val = JustificationValues.Center}),
                                            new Run(new Text("în litigiu"))));


                                // Add the TableCell to the TableRow.
                                tr.Append(tc6);

                                // Create 7th table cell
                                TableCell tc7 = new TableCell();

                                // Create the TableCell.
                                tc7.Append(
                                    new TableCellProperties(
                                        new TableCellWidth {Width = "1890", Type = TableWidthUnitValues.Dxa},
                                        new TableCellMargin(new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                            new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                        new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                    new Paragraph(
                                        new ParagraphProperties(new Justification {Val = JustificationValues.Left}),
                                        new Run(new Text(cstore))));

                                // Add the TableCell to the TableRow.
                                tr.Append(tc7);

                                // Create 8th cell 
                                TableCell tc8 = new TableCell();

                                // Create the TableCell.
                                tc8.Append(
                                    new TableCellProperties(
                                        new TableCellWidth {Width = "1760", Type = TableWidthUnitValues.Dxa},
                                        new TableCellMargin(new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                            new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                        new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                    new Paragraph(
                                        new ParagraphProperties(new Justification {Val = JustificationValues.Left}),
                                        new Run(new Text(tbl.Rows[i]["rang_de_prioritate"].ToString()))));

                                // Add the TableCell to the TableRow.
                                tr.Append(tc8);

                                // Create 9th cell 
                                TableCell tc9 = new TableCell();

                                // Create the TableCell.
                                tc9.Append(
                                    new TableCellProperties(
                                        new TableCellWidth {Width = "1512", Type = TableWidthUnitValues.Dxa},
                                        new TableCellMargin(new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                            new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                        new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                    new Paragraph(
                                        new ParagraphProperties(new Justification {Val = JustificationValues.Left}),
                                        new Run(new Text(tbl.Rows[i]["observatii"].ToString()))));

                                // Add the TableCell to the TableRow.
                                tr.Append(tc9);

                                // Append the TableRow to the Table.
                                t.Append(tr);
                                // Marks the first row as written before the scan. Each
                                // continuation is marked as it is written, so the outer loop
                                // passes over it when it reaches that index.
                                tbl.Rows[i]["afisat"] = "da";
                                // Scans all later rows, not just the next one, because the ORDER
                                // BY sorts by amount sign and category before creditor name, so
                                // entries of one claim can be far apart. Example: claim 7 with
                                // (Salariala, 500) at row 0 and (Chirografara, 0) at row 5 gets
                                // row 5 written directly under row 0.
                                for (int j = (i + 1); j < tbl.Rows.Count; j++)
                                {
                                    // Ids are compared as text. The "nu" check keeps a row from
                                    // being written twice.
                                    if (tbl.Rows[i]["cerere_id"].ToString() == tbl.Rows[j]["cerere_id"].ToString() && tbl.Rows[j]["afisat"].ToString() == "nu")
                                    {
                                        // The first row's first five cells start the merge the
                                        // continuation rows' empty cells join.
                                        foreach (TableCell c in new[] { tc1, tc2, tc3, tc4, tc5 })
                                            c.TableCellProperties.VerticalMerge = new VerticalMerge {Val = MergedCellValues.Restart};
                                        // The continuation shows its own accepted amount and
                                        // category. These overwrite suma and cstore, which the
                                        // first row's cells have already used.
                                        suma = (decimal) tbl.Rows[j]["suma_acceptata"];
                                        cstore = tbl.Rows[j]["caracteristici"].ToString();
                                        // Same blank-category rule as the first row: a zero
                                        // accepted amount prints no category.
                                        if (suma == decimal.Zero)
                                            cstore = string.Empty;
                                        // Each continuation row is appended right after the first
                                        // row or the previous continuation, so t holds each
                                        // claim's entries together in query order.
                                        TableRow tr1 = new TableRow();
                                        // Append a TableCell to the TableRow.
                                        TableCell tc11 = new TableCell();
                                        // In continuation rows, the first five columns (number,
                                        // creditor, address, requested amount, legal basis) are
                                        // empty and continue the first row's cells. The last four
                                        // columns (accepted amount, category, priority rank, notes)
                                        // carry this entry's own values and are not merged.
                                        tc11.Append(
                                            new TableCellProperties(
                                                new TableCellWidth {Width = "540", Type = TableWidthUnitValues.Dxa}, new VerticalMerge {Val = MergedCellValues.Continue},
                                                new TableCellMargin(
                                                    new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                                    new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                                new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification {Val = JustificationValues.Center}),
                                                new Run(new Text())));
                                        // Each merged cell still holds an empty paragraph, because
                                        // Word requires every table cell to contain at least one
                                        // paragraph. Widths match the first row so the columns
                                        // line up.
                                        tr1.Append(tc11);

                                        // Create second TableCell.
                                        TableCell tc21 = new TableCell();

                                        // Create the TableCell.
                                        tc21.Append(
                                            new TableCellProperties(
                                                new TableCellWidth {Width = "1863", Type = TableWidthUnitValues.Dxa},
                                                new VerticalMerge {Val = MergedCellValues.Continue},
                                                new TableCellMargin(
                                                    new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                                    new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                                new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                            new Paragraph(
                                                new Run(new Text())));

                                        // Add the TableCell to the TableRow.
                                        tr1.Append(tc21);

                                        // Create third TableCell.
                                        TableCell tc31 = new TableCell();

                                        // Create the TableCell.
                                        tc31.Append(
                                            new TableCellProperties(
                                                new TableCellWidth {Width = "2017", Type = TableWidthUnitValues.Dxa}, new VerticalMerge {Val = MergedCellValues.Continue},
                                                new TableCellMargin(
                                                    new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                                    new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                                new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                            new Paragraph(
                                                new Run(new Text())));

                                        // Add the TableCell to the TableRow.
                                        tr1.Append(tc31);

                                        // Create forth TableCell.
                                        TableCell tc41 = new TableCell();

                                        // Create the TableCell.
                                        tc41.Append(
                                            new TableCellProperties(
                                                new TableCellWidth {Width = "1790", Type = TableWidthUnitValues.Dxa}, new VerticalMerge {Val = MergedCellValues.Continue},
                                                new TableCellMargin(
                                                    new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                                    new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                                new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                            new Paragraph(
                                                new Run(new Text())));

                                        // Add the TableCell to the TableRow.
                                        tr1.Append(tc41);

                                        // Create 5th table cell
                                        TableCell tc51 = new TableCell();

                                        // Create the TableCell.
                                        tc51.Append(
                                            new TableCellProperties(
                                                new TableCellWidth {Width = "2160", Type = TableWidthUnitValues.Dxa}, new VerticalMerge {Val = MergedCellValues.Continue},
                                                new TableCellMargin(
                                                    new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                                    new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                                new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                            new Paragraph(
                                                new Run(new Text())));

                                        // Add the TableCell to the TableRow.
                                        tr1.Append(tc51);


                                        // Create 6th table cell
                                        TableCell tc61 = new TableCell();

                                        // Create the TableCell.
                                        tc61.Append(
                                            new TableCellProperties(
                                                new TableCellWidth {Width = "1710", Type = TableWidthUnitValues.Dxa},
                                                new TableCellMargin(
                                                    new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                                    new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                                new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification {Val = JustificationValues.Center}),
                                                new Run(
                                                    new Text(suma.ToRomanianNumber(true)))));
                                        // Status flags of the continuation entry, in the same
                                        // order and layout as in the first row.
                                        if ((bool) tbl.Rows[j]["contestata"])
                                            tc61.Append(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification {Val = JustificationValues.Center}),
                                                    new Run(new Text("contestată"))));
                                        // Flags are independent here as well, so several lines can
                                        // stack under the amount.
                                        if ((bool) tbl.Rows[j]["sub_conditie"])
                                            tc61.Append(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification {Val = JustificationValues.Center}),
                                                    new Run(new Text("sub condiție"))));
                                        // Same pattern for the not-yet-due flag of this entry.
                                        if ((bool) tbl.Rows[j]["nescadenta"])
                                            tc61.Append(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification {Val = JustificationValues.Center}),
                                                    new Run(new Text("nescadentă"))));

                                        // Same pattern for the litigation flag of this entry.
                                        if ((bool) tbl.Rows[j]["in_litigiu"])
                                            tc61.Append(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification {Val = JustificationValues.Center}),
                                                    new Run(new Text("în litigiu"))));


                                        // Add the TableCell to the TableRow.
                                        tr1.Append(tc61);

                                        // Create 7th table cell
                                        TableCell tc71 = new TableCell();

                                        // Create the TableCell.
                                        tc71.Append(
                                            new TableCellProperties(
                                                new TableCellWidth {Width = "1890", Type = TableWidthUnitValues.Dxa},
                                                new TableCellMargin(
                                                    new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                                    new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                                new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification {Val = JustificationValues.Left}),
                                                new Run(new Text(cstore))));

                                        // Add the TableCell to the TableRow.
                                        tr1.Append(tc71);

                                        // Create 8th cell 
                                        TableCell tc81 = new TableCell();

                                        // Create the TableCell.
                                        tc81.Append(
                                            new TableCellProperties(
                                                new TableCellWidth {Width = "1760", Type = TableWidthUnitValues.Dxa},
                                                new TableCellMargin(
                                                    new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                                    new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                                new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification {Val = JustificationValues.Left}),
                                                new Run(new Text(tbl.Rows[j]["rang_de_prioritate"].ToString()))));

                                        // Add the TableCell to the TableRow.
                                        tr1.Append(tc81);

                                        // Create 9th cell 
                                        TableCell tc91 = new TableCell();

                                        // Create the TableCell.
                                        tc91.Append(
                                            new TableCellProperties(
                                                new TableCellWidth {Width = "1512", Type = TableWidthUnitValues.Dxa},
                                                new TableCellMargin(
                                                    new LeftMargin {Width = "80", Type = TableWidthUnitValues.Dxa},
                                                    new RightMargin {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                                new TableCellVerticalAlignment {Val = TableVerticalAlignmentValues.Center}),
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification {Val = JustificationValues.Left}),
                                                new Run(new Text(tbl.Rows[j]["observatii"].ToString()))));

                                        // Add the TableCell to the TableRow.
                                        tr1.Append(tc91);

                                        // Append the TableRow to the Table.
                                        t.Append(tr1);
                                        // Marks the continuation as written, so when the outer
                                        // loop reaches index j it skips this row and does not
                                        // advance nr for it.
                                        tbl.Rows[j]["afisat"] = "da";
                                    }
                                }
                                // Advances once per claim, after all its continuation rows have
                                // been written.
                                nr++;
                            }
                        }
                        // Closing here is followed by the using block's disposal. On a caught
                        // exception this line is skipped and disposal alone ends the connection.
                        conn.Close();
                    }
                    catch (SqlException sqlEx)
                    {
                        // Database errors go to SolveSQL and are not rethrown. The method then
                        // returns sum, and t keeps whatever rows were appended before the failure.
                        sqlEx.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        // Any other failure, such as a NULL in a typed getter, a rejected lookup
                        // key or a failed cast, goes to Solve. The method still returns the total
                        // read so far.
                        ex.Solve();
                    }
            // The total is formatted with the same ToRomanianNumber(true) call used for the amount
            // cells, so the returned text matches them.
            return sum.ToRomanianNumber(true);
        }
    }
}
