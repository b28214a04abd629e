/*
 * Fills a Word table with one row for each accepted claim entry in the preliminary table of the
 * current dossier, and returns the total accepted amount formatted by ToRomanianNumber. It first
 * sums the accepted amounts with one query. It then reuses the same connection and command to read
 * every entry into an in-memory DataTable, ordered by the sign of the amount, then by category
 * rank, then by creditor name. Next it walks that buffer and appends a full eleven-cell row for
 * each claim, followed directly by continuation rows for any later entries of the same claim, and
 * the afisat column records which entries have been written. Each row's percentage is its accepted
 * amount as a share of the summed total, and errors are passed to project extension methods
 * instead of propagating.
 */
using System;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Data.SqlClient;
using BravaZo.Entitati;
using BravaZo.Extensions;
using System.Data;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// The caller passes in the table to fill, and rows are appended after whatever t already
        /// contains. The method reads Globals.connectionString and Globals.DosarPracticianCurent,
        /// so a current dossier must be set before calling. If an error stops the work partway, the
        /// rows already appended stay in t.
        /// </summary>
        public static string TabelPreliminar (Table t)
        {
            // Declared outside the try so the return statement can read it. It stays 0 if the sum
            // query never completes, and 0 is then what the method returns.
            decimal TotalAccepted = 0;
            // The try statement is the body of the inner using, so the connection and the command
            // are both disposed after any catch block has run, and the return below runs after
            // disposal.
            using (SqlConnection l_c = new SqlConnection(Globals.connectionString))
            using (SqlCommand l_C = l_c.CreateCommand())
            try
            {
                // QuickOpen is a project extension. The connection has to be open before
                // ExecuteScalar and ExecuteReader run below.
                l_c.QuickOpen();
                // Sums the accepted amounts of the current dossier's entries marked 'Preliminar'.
                // SUM returns NULL when no rows match, and ISNULL turns that into 0 so
                // Convert.ToDecimal always receives a number. This total is the denominator of
                // every percentage computed below.
                l_C.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Preliminar'";
                // The same command object is reused for the listing query, so its parameters are
                // cleared before each use. Adding @dosar_practician_id twice to one command would
                // fail when it executes.
                l_C.Parameters.Clear();
                l_C.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                // ExecuteScalar returns the single summed value. Because of the ISNULL above, a
                // dossier with no preliminary entries gives 0 here.
                TotalAccepted = Convert.ToDecimal(l_C.ExecuteScalar());

                // Buffers the rows so that entries of the same claim, which the sort order can
                // scatter, can be regrouped while writing. The amount and the three flags are
                // typed columns, so the loop below can cast them back with (decimal) and (bool).
                // afisat holds "nu" until the row has been written to the Word table and "da"
                // afterwards.
                DataTable l_dt = new DataTable();
                l_dt.Columns.Add("cerere_id", typeof(int));
                l_dt.Columns.Add("denumire", typeof(string));
                l_dt.Columns.Add("data_depunere", typeof(string));
                l_dt.Columns.Add("suma_solicitata", typeof(string));
                l_dt.Columns.Add("caracteristici_cc", typeof(string));
                l_dt.Columns.Add("temei", typeof(string));
                l_dt.Columns.Add("suma_acceptata", typeof(decimal));
                l_dt.Columns.Add("sub_conditie", typeof(bool));
                l_dt.Columns.Add("nescadenta", typeof(bool));
                l_dt.Columns.Add("in_litigiu", typeof(bool));
                l_dt.Columns.Add("caracteristici", typeof(string));
                l_dt.Columns.Add("rang_de_prioritate", typeof(string));
                l_dt.Columns.Add("observatii", typeof(string));
                l_dt.Columns.Add("afisat", typeof(string));

                // Default listing query. The first sort key gives positive amounts -2 and zero
                // amounts -1. Any other amount matches neither branch and yields NULL, which SQL
                // Server sorts before all values in ascending order. The second key ranks the
                // CA.caracteristici labels 0 to 5 in the listed order, and unlisted labels also
                // yield NULL. Creditor name breaks any remaining ties. CA.tabel is selected but
                // not buffered.
                l_C.CommandText = @"SELECT CA.cerere_id,
                                                   P.denumire,
                                                   data_depunere,
                                                   suma_solicitata,
                                                   CC.caracteristici              AS caracteristici_cc,
                                                   CC.temei,
                                                   suma_acceptata,
                                                   sub_conditie,
                                                   nescadenta,
                                                   in_litigiu,
                                                   CA.tabel,
                                                   CA.caracteristici,
                                                   CA.rang_de_prioritate,
                                                   CA.observatii
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Preliminar'
                                                   JOIN persoane AS P 
                                                     ON CC.creditor_id = P.id
                                            ORDER  BY CASE
                                                        WHEN suma_acceptata > 0 THEN -2
                                                        WHEN suma_acceptata = 0 THEN -1
                                                      END,
                                                      CASE CA.caracteristici
                                                        WHEN N'Salarială' THEN 0
                                                        WHEN N'Garantată' THEN 1
                                                        WHEN N'Bugetară' THEN 2
                                                        WHEN N'Chirografară indispensabilă' THEN 3
                                                        WHEN N'Chirografară' THEN 4
                                                        WHEN N'Subordonată' THEN 5
                                                      END,
                                                      P.denumire";

                // When LegeAplicata equals EnumLege.L852014, the whole command text is replaced by
                // a query that is the same except for the category ranking, where the second and
                // sixth labels differ. Only CommandText changes, and the parameter below is set
                // for whichever query was chosen.
                if (Globals.DosarPracticianCurent.LegeAplicata == BravaZo.Entitati.DosarPractician.EnumLege.L852014) 
                l_C.CommandText = @"SELECT CA.cerere_id,
                                                       P.denumire,
                                                       data_depunere,
                                                       suma_solicitata,
                                                       CC.caracteristici              AS caracteristici_cc,
                                                       CC.temei,
                                                       suma_acceptata,
                                                       sub_conditie,
                                                       nescadenta,
                                                       in_litigiu,
                                                       CA.tabel,
                                                       CA.caracteristici,
                                                       CA.rang_de_prioritate,
                                                       CA.observatii
                                                FROM   cereri_creante AS CC
                                                       JOIN creante_acceptate AS CA
                                                         ON dosar_practician_id = @dosar_practician_id
                                                            AND CC.id = CA.cerere_id
                                                            AND CA.tabel = 'Preliminar'
                                                       JOIN persoane AS P 
                                                         ON CC.creditor_id = P.id
                                                ORDER  BY CASE
                                                            WHEN suma_acceptata > 0 THEN -2
                                                            WHEN suma_acceptata = 0 THEN -1
                                                          END,
                                                          CASE CA.caracteristici
                                                            WHEN N'Salarială' THEN 0
                                                            WHEN N'Cu drept de preferință' THEN 1
                                                            WHEN N'Bugetară' THEN 2
                                                            WHEN N'Chirografară indispensabilă' THEN 3
                                                            WHEN N'Chirografară' THEN 4
                                                            WHEN N'Chirografară subordonată' THEN 5
                                                          END,
                                                          P.denumire";

                // Removes the parameter added for the sum query before adding it again for the
                // listing query.
                l_C.Parameters.Clear();
                l_C.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                // The reader is disposed when reading ends, so it is closed before the next step
                // and before the connection is closed at the end of the try.
                using (var l_MyReader = l_C.ExecuteReader())
                    while (l_MyReader.Read())
                    {
                        // Adds an empty row. Its index is then the last one, Count - 1, so the
                        // third row read gets index 2.
                        l_dt.Rows.Add();

                        int i_line = l_dt.Rows.Count - 1;

                        // GetInt32, GetDecimal and GetBoolean throw on DBNull or on a mismatched
                        // column type. The id, the amount and the three flags therefore have to
                        // come back as non-null values of those types, or the handlers below take
                        // over.
                        l_dt.Rows[i_line]["cerere_id"] = l_MyReader.GetInt32(l_MyReader.GetOrdinal("cerere_id"));
                        // The as operator stores the value only when it is a string and stores
                        // null otherwise, including for DBNull, so these text columns never raise
                        // a cast exception.
                        l_dt.Rows[i_line]["denumire"] = l_MyReader["denumire"] as string;
                        l_dt.Rows[i_line]["data_depunere"] = l_MyReader["data_depunere"] as string;
                        l_dt.Rows[i_line]["suma_solicitata"] = l_MyReader["suma_solicitata"] as string;
                        // The claim's own category value is not buffered as read. It is used as
                        // the key into CerereDeCreanta.dictDescriereCaracteristica, and the entry
                        // found there is what the fifth cell shows.
                        l_dt.Rows[i_line]["caracteristici_cc"] = CerereDeCreanta.dictDescriereCaracteristica[l_MyReader["caracteristici_cc"] as string];
                        l_dt.Rows[i_line]["temei"] = l_MyReader["temei"] as string;
                        l_dt.Rows[i_line]["suma_acceptata"] = l_MyReader.GetDecimal(l_MyReader.GetOrdinal("suma_acceptata"));
                        l_dt.Rows[i_line]["sub_conditie"] = l_MyReader.GetBoolean(l_MyReader.GetOrdinal("sub_conditie"));
                        l_dt.Rows[i_line]["nescadenta"] = l_MyReader.GetBoolean(l_MyReader.GetOrdinal("nescadenta"));
                        l_dt.Rows[i_line]["in_litigiu"] = l_MyReader.GetBoolean(l_MyReader.GetOrdinal("in_litigiu"));
                        // The accepted entry's category is handled the same way, through
                        // CreantaAcceptata.dictDescriereCaracteristica. This buffered value is
                        // what the eighth cell shows.
                        l_dt.Rows[i_line]["caracteristici"] = CreantaAcceptata.dictDescriereCaracteristica[l_MyReader["caracteristici"] as string];
                        l_dt.Rows[i_line]["rang_de_prioritate"] = l_MyReader["rang_de_prioritate"] as string;
                        l_dt.Rows[i_line]["observatii"] = l_MyReader["observatii"] as string;

                        // Every buffered row starts as not yet written.
                        l_dt.Rows[i_line]["afisat"] = "nu";
                    }

                
                
                // nrcrt rises once per pass of the loop below, including passes over rows already
                // written as continuations, so it always equals i + 1. Example with rows for
                // claims 7, 9, 7: pass 0 writes row 0 numbered 1 and then row 2 as its
                // continuation, pass 1 writes row 1 numbered 2, and pass 2 skips row 2 and only
                // increments.
                int nrcrt = 1;

                for (int i = 0; i < l_dt.Rows.Count; i++)
                {
                    // Scans the dossier's claims for one whose Id equals this row's cerere_id, and
                    // the last match wins. If none matches, the freshly constructed instance
                    // remains.
                    CerereDeCreanta cerere = new CerereDeCreanta(null, null);
                    foreach (CerereDeCreanta item in Globals.DosarPracticianCurent.CereriDeCreante)
                        if (Equals(item.Id, (int) l_dt.Rows[i]["cerere_id"]))
                            cerere = item;
                            

                    // Rows marked "da" were already written as continuation rows of an earlier
                    // claim, so the outer loop skips them.
                    if (l_dt.Rows[i]["afisat"].ToString() == "nu")
                    {
                        // An accepted amount of 0 blanks the category cell for this entry.
                        decimal suma_acceptata = (decimal)l_dt.Rows[i]["suma_acceptata"];
                        string caracteristici_creanta = l_dt.Rows[i]["caracteristici"].ToString();
                        if (suma_acceptata == 0)
                            caracteristici_creanta = string.Empty;

                        decimal perc;
                        // The share is amount times 100 divided by the total, so 1500 out of 4000
                        // gives 37.5. If either value is zero the share is 0, which also avoids
                        // dividing by zero when the total is 0.
                        if (suma_acceptata != 0 && TotalAccepted != 0)
                            perc = suma_acceptata * 100 / TotalAccepted;
                        else
                            perc = 0;

                        decimal perc_round = perc;

                        // AwayFromZero rounds midpoints up in magnitude. For example, 1 out of 800
                        // gives 0.125, which becomes 0.13, whereas the default banker's rounding
                        // would give 0.12.
                        perc_round = Math.Round (perc_round, 2, MidpointRounding.AwayFromZero);

                        // The primary row has eleven cells. Each cell has a fixed width in dxa
                        // (twentieths of a point), 80 dxa left and right margins, and vertical
                        // centring, and the widths total 15242. Continuation rows use the same
                        // widths in the same order so the columns line up.
                        TableRow tr = new TableRow();
                        TableCell tc;

                        // The first cell holds the running number, right-aligned. Concatenating
                        // with "" converts it to text.
                        tc = new TableCell(
                            new TableCellProperties(new TableCellWidth() { Width = "499", Type = TableWidthUnitValues.Dxa, }
                                , new TableCellMargin(new LeftMargin { Type = TableWidthUnitValues.Dxa, Width = "80" }
                                    , new RightMargin { Type = TableWidthUnitValues.Dxa, Width = "80" })
                                , new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center, })
                            , new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                , new Run(new Text(nrcrt + ""))
                            ));
                        tr.Append(tc);

                        // Creditor name, left-aligned.
                        tc = new TableCell(
                            new TableCellProperties(new TableCellWidth() { Width = "1939", Type = TableWidthUnitValues.Dxa, }
                                , new TableCellMargin(new LeftMargin { Type = TableWidthUnitValues.Dxa, Width = "80" }
                                    , new RightMargin { Type = TableWidthUnitValues.Dxa, Width = "80" })
                                , new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center, })
                            , new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Left })
                                , new Run(new Text(l_dt.Rows[i]["denumire"].ToString()))
                            ));
                        tr.Append(tc);

                        // Filing date, shown as the buffered text.
                        tc = new TableCell(
                            new TableCellProperties(new TableCellWidth() { Width = "1972", Type = TableWidthUnitValues.Dxa, }
                                , new TableCellMargin(new LeftMargin { Type = TableWidthUnitValues.Dxa, Width = "80" }
                                    , new RightMargin { Type = TableWidthUnitValues.Dxa, Width = "80" })
                                , new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center, })
                            , new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Left })
                                , new Run(new Text(l_dt.Rows[i]["data_depunere"].ToString()))
                            ));
                        tr.Append(tc);
                        
                        // Requested amount, right-aligned and shown exactly as buffered, without
                        // ToRomanianNumber formatting.
                        tc = new TableCell(
                            new TableCellProperties(new TableCellWidth() { Width = "1260", Type = TableWidthUnitValues.Dxa, }
                                , new TableCellMargin(new LeftMargin { Type = TableWidthUnitValues.Dxa, Width = "80" }
                                    , new RightMargin { Type = TableWidthUnitValues.Dxa, Width = "80" })
                                , new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center, })
                            , new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                , new Run(new Text(l_dt.Rows[i]["suma_solicitata"].ToString()))
                            ));
                        tr.Append(tc);

                        // Claim category text taken from the CerereDeCreanta lookup. This cell is
                        // built in steps instead of through one constructor, with the same result.
                        tc = new TableCell();
                        tc.Append(new TableCellProperties(new TableCellWidth() { Width = "1170", Type = TableWidthUnitValues.Dxa, }
                                , new TableCellMargin(new LeftMargin { Type = TableWidthUnitValues.Dxa, Width = "80" }
                                    , new RightMargin { Type = TableWidthUnitValues.Dxa, Width = "80" })
                                , new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center, }));
                        tc.Append(new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                , new Run(new Text(l_dt.Rows[i]["caracteristici_cc"].ToString()))));


                        tr.Append(tc);

                        // Legal basis text, left-aligned.
                        tc = new TableCell(
                            new TableCellProperties(new TableCellWidth() { Width = "1530", Type = TableWidthUnitValues.Dxa, }
                                , new TableCellMargin(new LeftMargin { Type = TableWidthUnitValues.Dxa, Width = "80" }
                                    , new RightMargin { Type = TableWidthUnitValues.Dxa, Width = "80" })
                                , new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center, })
                            , new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Left })
                                , new Run(new Text(l_dt.Rows[i]["temei"].ToString()))
                            ));
                        tr.Append(tc);

                        // The first paragraph of the accepted-amount cell is the amount formatted
                        // by ToRomanianNumber. Each flag that is set adds its own right-aligned
                        // paragraph below it, so the cell holds one to four paragraphs.
                        tc = new TableCell();
                        tc.Append(new TableCellProperties(new TableCellWidth() { Width = "1530", Type = TableWidthUnitValues.Dxa, }
                                , new TableCellMargin(new LeftMargin { Type = TableWidthUnitValues.Dxa, Width = "80" }
                                    , new RightMargin { Type = TableWidthUnitValues.Dxa, Width = "80" })
                                , new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center, }));
                        tc.Append(new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                , new Run(new Text(suma_acceptata.ToRomanianNumber()))));
                        if ((bool)l_dt.Rows[i]["sub_conditie"])
                        {
                            tc.Append(new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                , new Run(new Text("sub condiție"))));
                        }
                        if ((bool)l_dt.Rows[i]["nescadenta"])
                        {
                            tc.Append(new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                , new Run(new Text("nescadentă"))));
                        }
                        if ((bool)l_dt.Rows[i]["in_litigiu"])
                        {
                            tc.Append(new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                , new Run(new Text("în litigiu"))));
                        }
                        tr.Append(tc);

                        // Accepted entry's category, which is empty when the amount is 0.
                        tc = new TableCell();
                        tc.Append(new TableCellProperties(new TableCellWidth() { Width = "1668", Type = TableWidthUnitValues.Dxa, }
                                , new TableCellMargin(new LeftMargin { Type = TableWidthUnitValues.Dxa, Width = "80" }
                                    , new RightMargin { Type = TableWidthUnitValues.Dxa, Width = "80" })
                                , new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center, }));
                        tc.Append(new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Left })
                                , new Run(new Text(caracteristici_creanta))));



                        tr.Append(tc);


                        // Priority rank text, as buffered.
                        tc = new TableCell();
                        tc.Append(new TableCellProperties(new TableCellWidth() { Width = "1482", Type = TableWidthUnitValues.Dxa, }
                                , new TableCellMargin(new LeftMargin { Type = TableWidthUnitValues.Dxa, Width = "80" }
                                    , new RightMargin { Type = TableWidthUnitValues.Dxa, Width = "80" })
                                , new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center, }));
                        tc.Append(new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Left })
                                , new Run(new Text(l_dt.Rows[i]["rang_de_prioritate"].ToString()))));



                        tr.Append(tc);

                        // Observations, as buffered.
                        tc = new TableCell();
                        tc.Append(new TableCellProperties(new TableCellWidth() { Width = "1265", Type = TableWidthUnitValues.Dxa, }
                                , new TableCellMargin(new LeftMargin { Type = TableWidthUnitValues.Dxa, Width = "80" }
                                    , new RightMargin { Type = TableWidthUnitValues.Dxa, Width = "80" })
                                , new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center, }));
                        tc.Append(new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Left })
                                , new Run(new Text(l_dt.Rows[i]["observatii"].ToString()))));



                        tr.Append(tc);

                        // The rounded percentage, formatted like the amounts.
                        tc = new TableCell();
                        tc.Append(new TableCellProperties(new TableCellWidth() { Width = "927", Type = TableWidthUnitValues.Dxa, }
                                , new TableCellMargin(new LeftMargin { Type = TableWidthUnitValues.Dxa, Width = "80" }
                                    , new RightMargin { Type = TableWidthUnitValues.Dxa, Width = "80" })
                                , new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center, }));
                        tc.Append(new Paragraph(
                                new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                , new Run(new Text(perc_round.ToRomanianNumber()))));

                        tr.Append(tc);

                        // The primary row is appended before the search below, so its continuation
                        // rows follow it directly in the table.
                        t.Append(tr);
                        
                        // Marks the row as written so no later pass writes it again.
                        l_dt.Rows[i]["afisat"] = "da";

                        // Searches only the rows after i, because earlier ones have already been
                        // handled. Ids are compared through ToString, so 7 matches 7. Each
                        // matching row not yet written is emitted now, even when the sort order
                        // placed other claims between them.
                        for (int j = i + 1; j < l_dt.Rows.Count; j++)
                            if (l_dt.Rows[i]["cerere_id"].ToString() == l_dt.Rows[j]["cerere_id"].ToString() && l_dt.Rows[j]["afisat"].ToString() == "nu")
                            {
                                // Continuation row. Its first six cells describe the claim itself
                                // and carry VerticalMerge Continue so they merge with the cell
                                // above. The OOXML schema requires every cell to contain at least
                                // one paragraph, which is why each cell gets an empty Paragraph.
                                tr = new TableRow();
                                tc = new TableCell(
                                    new TableCellProperties(new TableCellWidth() { Width = "499", Type = TableWidthUnitValues.Dxa, }
                                        , new VerticalMerge() { Val = MergedCellValues.Continue }), new Paragraph());
                                tr.Append(tc);

                                tc = new TableCell(
                                    new TableCellProperties(new TableCellWidth() { Width = "1939", Type = TableWidthUnitValues.Dxa, }
                                        , new VerticalMerge() { Val = MergedCellValues.Continue }), new Paragraph());
                                tr.Append(tc);

                                tc = new TableCell(
                                    new TableCellProperties(new TableCellWidth() { Width = "1972", Type = TableWidthUnitValues.Dxa, }
                                        , new VerticalMerge() { Val = MergedCellValues.Continue }), new Paragraph());
                                tr.Append(tc);

                                tc = new TableCell(
                                    new TableCellProperties(new TableCellWidth() { Width = "1260", Type = TableWidthUnitValues.Dxa, }
                                        , new VerticalMerge() { Val = MergedCellValues.Continue }), new Paragraph());
                                tr.Append(tc);

                                // The category and legal-basis cells also continue the merge. They
                                // hold an aligned paragraph with an empty Text instead of a bare
                                // paragraph.
                                tc = new TableCell();
                                tc.Append(new TableCellProperties(new TableCellWidth() { Width = "1170", Type = TableWidthUnitValues.Dxa, }
                                    , new VerticalMerge() { Val = MergedCellValues.Continue }));
                                tc.Append(new Paragraph(
                                        new ParagraphProperties(new Justification() { Val = JustificationValues.Center })
                                        , new Run(new Text())));
                                tr.Append(tc);


                                tc = new TableCell();
                                tc.Append(new TableCellProperties(new TableCellWidth() { Width = "1530", Type = TableWidthUnitValues.Dxa, }
                                    , new VerticalMerge() { Val = MergedCellValues.Continue }));
                                tc.Append(new Paragraph(
                                        new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                        , new Run(new Text())));
                                
                                

                                tr.Append(tc);

                                // Recomputes the per-entry values from row j with the same rules
                                // as the primary row: a zero amount blanks the category and gives
                                // 0 percent.
                                suma_acceptata = (decimal)l_dt.Rows[j]["suma_acceptata"];
                                caracteristici_creanta = l_dt.Rows[j]["caracteristici"].ToString();
                                if (suma_acceptata == 0)
                                    caracteristici_creanta = string.Empty;

                                if (suma_acceptata != 0 && TotalAccepted != 0)
                                    perc = suma_acceptata * 100 / TotalAccepted;
                                else
                                    perc = 0;
                                perc_round = Math.Round (perc, 2, MidpointRounding.AwayFromZero);


                                // The last five cells hold entry-specific values and are not
                                // merged. They carry only a width, without the margins and
                                // vertical alignment of the primary row's cells.
                                tc = new TableCell();
                                tc.Append(new TableCellProperties(new TableCellWidth() { Width = "1530", Type = TableWidthUnitValues.Dxa, }));
                                tc.Append(new Paragraph(
                                        new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                        , new Run(new Text(suma_acceptata.ToRomanianNumber()))));
                                // The flags add paragraphs under the amount exactly as in the
                                // primary row.
                                if ((bool)l_dt.Rows[j]["sub_conditie"])
                                {
                                    tc.Append(new Paragraph(
                                        new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                        , new Run(new Text("sub condiție"))));
                                }
                                if ((bool)l_dt.Rows[j]["nescadenta"])
                                {
                                    tc.Append(new Paragraph(
                                        new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                        , new Run(new Text("nescadentă"))));
                                }
                                if ((bool)l_dt.Rows[j]["in_litigiu"])
                                {
                                    tc.Append(new Paragraph(
                                        new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                        , new Run(new Text("în litigiu"))));
                                }
                                tr.Append(tc);

                                // Category of this entry, which is empty when its amount is 0.
                                tc = new TableCell();
                                tc.Append(new TableCellProperties(new TableCellWidth() { Width = "1668", Type = TableWidthUnitValues.Dxa, }));
                                tc.Append(new Paragraph(
                                        new ParagraphProperties(new Justification() { Val = JustificationValues.Left })
                                        , new Run(new Text(caracteristici_creanta))));



                                tr.Append(tc);


 
                                // Priority rank of this entry.
                                tc = new TableCell();
                                tc.Append(new TableCellProperties(new TableCellWidth() { Width = "1482", Type = TableWidthUnitValues.Dxa, }));
                                tc.Append(new Paragraph(
                                        new ParagraphProperties(new Justification() { Val = JustificationValues.Left })
                                        , new Run(new Text(l_dt.Rows[j]["rang_de_prioritate"].ToString()))));



                                tr.Append(tc);


                                // Observations of this entry.
                                tc = new TableCell();
                                tc.Append(new TableCellProperties(new TableCellWidth() { Width = "1265", Type = TableWidthUnitValues.Dxa, }));
                                tc.Append(new Paragraph(
                                        new ParagraphProperties(new Justification() { Val = JustificationValues.Left })
                                        , new Run(new Text(l_dt.Rows[j]["observatii"].ToString()))));



                                tr.Append(tc);

                                // This entry's own rounded share of the total.
                                tc = new TableCell();
                                tc.Append(new TableCellProperties(new TableCellWidth() { Width = "927", Type = TableWidthUnitValues.Dxa, }));
                                tc.Append(new Paragraph(
                                        new ParagraphProperties(new Justification() { Val = JustificationValues.Right })
                                        , new Run(new Text(perc_round.ToRomanianNumber()))));

                                tr.Append(tc);

                                // Appended at once, so the continuation rows keep their buffer
                                // order after the primary row.
                                t.Append(tr);


                                // Marks row j so the outer loop skips it when i reaches j.
                                l_dt.Rows[j]["afisat"] = "da";

                            }


                    }

                    // Increments on every pass, including skipped ones, as traced at the
                    // declaration of nrcrt.
                    nrcrt++;
                }
                
                // Explicit close on the success path. On an error, the using blocks dispose the
                // connection instead.
                l_c.Close();
            }
            catch (SqlException ex)
            {
                // SQL errors go to the SolveSQL extension. The exception is not rethrown, so
                // execution continues to the return.
                ex.SolveSQL();
            }
            catch (Exception ex)
            {
                // Any other exception raised in the try, such as a failed typed read, goes to the
                // Solve extension and is not rethrown either.
                ex.Solve();
            }
            // Returns the total even after a handled error: 0 if the sum query failed, otherwise
            // the full sum, while t may hold only some of the rows.
            return TotalAccepted.ToRomanianNumber ();
        }
    }
}
