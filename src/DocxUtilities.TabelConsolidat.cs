/*
 * Builds the consolidated creditor table for the current case. It first sums the accepted claim
 * amounts that sit in the 'Definitiv' or 'Suplimentar' tables, as one overall total and one total
 * per claim category. It then reads each such accepted claim together with its creditor name and
 * merges rows that share creditor and classification. For each merged group it appends one
 * formatted Word row to the table passed in. Shared state comes from Globals: the connection
 * string and the current case, meaning its Id, applied law and loaded claim requests. Failures go
 * to the SolveSQL or Solve handlers, and the totals dictionary is returned with whatever it held
 * at that point.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using BravaZo.Extensions;
using Ionic.Zip;
using Table = DocumentFormat.OpenXml.Wordprocessing.Table;
using TableCell = DocumentFormat.OpenXml.Wordprocessing.TableCell;
using TableRow = DocumentFormat.OpenXml.Wordprocessing.TableRow;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// Fills table1 with one row per merged creditor claim and returns the category totals used
        /// for the percentages. The dictionary stays empty if anything fails before the nine Add
        /// calls run. If a failure happens later, table1 may already hold some of the rows. The
        /// caller owns table1 and receives it back modified in place; nothing here clears existing
        /// rows, so new rows follow whatever the table already contains.
        /// </summary>
        static public Dictionary<string, decimal> TabelDefinitivConsolidat(Table table1)
        {
            // Keys are the human-readable category labels rather than the database codes, because
            // the per-row lookups below index this dictionary with the description stored in the
            // "caracteristici" column after translation.
            Dictionary<string,decimal> totalValori = new Dictionary<string, decimal>();
            // The connection and command are disposed by the using blocks even when an exception
            // escapes the inner try, and the catch clauses sit inside both usings.
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand comm = connection.CreateCommand())
                try
                {
                    // The connection must be open before any ExecuteScalar or ExecuteReader below;
                    // a failure here jumps straight to the catch blocks with an empty dictionary.
                    connection.QuickOpen();

                    // Grand total over every accepted claim of the current case in either table.
                    // ISNULL turns the empty-set NULL of SUM into 0, so Convert.ToDecimal always
                    // receives a number. Every later percentage of the whole is computed against
                    // this value.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )";
                    // The same command object is reused for all seven scalar queries. Clearing
                    // first keeps the collection from holding two parameters named
                    // @dosar_practician_id once the next one is added.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    // ExecuteScalar returns the single SUM cell; with no matching rows the ISNULL
                    // above makes it 0 instead of DBNull.
                    decimal totalCreante = Convert.ToDecimal(comm.ExecuteScalar());

                    // Same filter as the grand total, narrowed to the 'Salariala' category code.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                        AND CA.caracteristici = 'Salariala'";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    decimal totalCreanteSalariale = Convert.ToDecimal(comm.ExecuteScalar());

                    // Two category codes are summed together here, so 'Garantata' and
                    // 'CuDreptDePreferinta' share one total and each is measured against the
                    // combined figure.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                        AND ( CA.caracteristici = 'Garantata'
                                                               OR CA.caracteristici = 'CuDreptDePreferinta' )";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    // For example, guaranteed claims of 3000 and preference claims of 1000 give
                    // 4000 here, and both labels later map to 4000.
                    decimal totalCreanteGarantate = Convert.ToDecimal(comm.ExecuteScalar());

                    // Same pattern restricted to the 'Bugetara' code.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                        AND CA.caracteristici = 'Bugetara'";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    decimal totalCreanteBugetare = Convert.ToDecimal(comm.ExecuteScalar());

                    // Same pattern restricted to 'ChirografaraIndispensabila'; this is a separate
                    // code from plain 'Chirografara', so the two are never added together.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                        AND CA.caracteristici = 'ChirografaraIndispensabila'";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    decimal totalCreanteChirografareIndispensabile = Convert.ToDecimal(comm.ExecuteScalar());

                    // Plain 'Chirografara' only; the indispensable and subordinated variants are
                    // summed by their own queries.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                        AND CA.caracteristici = 'Chirografara'";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    decimal totalCreanteChirografare = Convert.ToDecimal(comm.ExecuteScalar());

                    // 'Subordonata' and 'ChirografaraSubordonata' are pooled, mirroring the
                    // guaranteed/preference pairing above.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                        AND ( CA.caracteristici = 'Subordonata'
                                                               OR CA.caracteristici = 'ChirografaraSubordonata' )";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    decimal totalCreanteSubordonate = Convert.ToDecimal(comm.ExecuteScalar());

                    // "General" holds the grand total. A caller reading the dictionary can tell it
                    // apart from the per-category entries only by this key.
                    totalValori.Add("General", totalCreante);
                    totalValori.Add("Salarială", totalCreanteSalariale);
                    // Both labels of the pooled guaranteed/preference category get the same sum,
                    // so a row of either kind finds a denominator whichever label its description
                    // resolves to.
                    totalValori.Add("Garantată", totalCreanteGarantate);
                    // Same value as the line above, on purpose: the combined sum of both codes.
                    totalValori.Add("Cu drept de preferință", totalCreanteGarantate);
                    totalValori.Add("Bugetară", totalCreanteBugetare);
                    totalValori.Add("Chirografară indispensabilă", totalCreanteChirografareIndispensabile);
                    totalValori.Add("Chirografară", totalCreanteChirografare);
                    // The subordinated pair is stored under two labels with one shared value, as
                    // with the guaranteed pair. The nine keys are all distinct, so none of these
                    // Add calls can throw for a duplicate.
                    totalValori.Add("Subordonată", totalCreanteSubordonate);
                    totalValori.Add("Chirografară subordonată", totalCreanteSubordonate);

                    // In-memory copy of the detail rows; it lets the merge loop look ahead to
                    // later rows and mark them as consumed, which a forward-only SqlDataReader
                    // cannot do.
                    DataTable ds = new DataTable();
                    ds.Columns.Add("cerere_id", typeof(int));
                    ds.Columns.Add("denumire", typeof(string));
                    ds.Columns.Add("suma_acceptata", typeof(decimal));
                    ds.Columns.Add("contestata", typeof(bool));
                    ds.Columns.Add("sub_conditie", typeof(bool));
                    ds.Columns.Add("nescadenta", typeof(bool));
                    ds.Columns.Add("in_litigiu", typeof(bool));
                    ds.Columns.Add("tabel", typeof(string));
                    ds.Columns.Add("temei", typeof(string));
                    ds.Columns.Add("caracteristici", typeof(string));
                    ds.Columns.Add("rang_de_prioritate", typeof(string));
                    ds.Columns.Add("observatii", typeof(string));
                    // Bookkeeping column, not read from the database: "nu" means the row has not
                    // yet been written or merged into a written row, and "da" means it has.
                    ds.Columns.Add("afisat", typeof(string));

                    // Detail query for the default law. Sort order, first key: positive sums get
                    // -2 and zero sums get -1. A negative sum gets NULL, which SQL Server places
                    // first in ascending order. Second key: 'Suplimentar' rows come ahead of
                    // 'Definitiv'. Third key: category rank from 2 to 7. Any category not listed
                    // gets NULL and so sorts before the ranked ones. Last key: creditor name. This
                    // order decides which row of a merged group is written first and supplies its
                    // number, address and flags.
                    comm.CommandText = @"SELECT CA.cerere_id,
                                                   P.denumire,
                                                   CA.suma_acceptata,
                                                   CA.sub_conditie,
                                                   CA.contestata,
                                                   CA.nescadenta,
                                                   CA.in_litigiu,
                                                   CA.tabel,
                                                   CA.temei,
                                                   CA.caracteristici,
                                                   CA.rang_de_prioritate,
                                                   CA.observatii
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                   JOIN persoane AS P
                                                     ON CC.creditor_id = P.id
                                            ORDER  BY CASE
                                                        WHEN suma_acceptata > 0 THEN -2
                                                        WHEN suma_acceptata = 0 THEN -1
                                                      END,
                                                      CASE CA.tabel
                                                        WHEN 'Suplimentar' THEN 0
                                                        ELSE 1
                                                      END,
                                                      CASE CA.caracteristici
                                                        WHEN 'Salariala' THEN 2
                                                        WHEN 'Garantata' THEN 3
                                                        WHEN 'Bugetara' THEN 4
                                                        WHEN 'ChirografaraIndispensabila' THEN 5
                                                        WHEN 'Chirografara' THEN 6
                                                        WHEN 'Subordonata' THEN 7
                                                      END,
                                                      P.denumire";

                    // Under the L852014 law the query text is replaced rather than extended. The
                    // CASE swaps 'Garantata' for 'CuDreptDePreferinta' and 'Subordonata' for
                    // 'ChirografaraSubordonata' at the same ranks. This variant also has no final
                    // sort on creditor name.
                    if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852014)
                    {
                        // Same columns and joins as the default query, so the reader loop below
                        // works unchanged with either text. Only the ORDER BY differs.
                        comm.CommandText = @"SELECT CA.cerere_id,
                                                       P.denumire,
                                                       CA.suma_acceptata,
                                                       CA.sub_conditie,
                                                       CA.contestata,
                                                       CA.nescadenta,
                                                       CA.in_litigiu,
                                                       CA.tabel,
                                                       CA.temei,
                                                       CA.caracteristici,
                                                       CA.rang_de_prioritate,
                                                       CA.observatii
                                                FROM   cereri_creante AS CC
                                                       JOIN creante_acceptate AS CA
                                                         ON dosar_practician_id = @dosar_practician_id
                                                            AND CC.id = CA.cerere_id
                                                            AND ( CA.tabel = 'Definitiv'
                                                                   OR CA.tabel = 'Suplimentar' )
                                                       JOIN persoane AS P
                                                         ON CC.creditor_id = P.id
                                                ORDER  BY CASE
                                                            WHEN suma_acceptata > 0 THEN -2
                                                            WHEN suma_acceptata = 0 THEN -1
                                                          END,
                                                          CASE CA.tabel
                                                            WHEN 'Suplimentar' THEN 0
                                                            ELSE 1
                                                          END,
                                                          CASE CA.caracteristici
                                                            WHEN 'Salariala' THEN 2
                                                            WHEN 'CuDreptDePreferinta' THEN 3
                                                            WHEN 'Bugetara' THEN 4
                                                            WHEN 'ChirografaraIndispensabila' THEN 5
                                                            WHEN 'Chirografara' THEN 6
                                                            WHEN 'ChirografaraSubordonata' THEN 7
                                                          END";
                    }
                    // Parameters are reset once more, because the detail query, whichever text was
                    // chosen, still needs @dosar_practician_id.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);

                    // Each result row is copied into the DataTable in query order. The reader is
                    // disposed before the merge loop starts, so no open reader blocks later use of
                    // the connection.
                    using (SqlDataReader reader = comm.ExecuteReader())
                        while (reader.Read())
                        {
                            // Rows.Add() with no arguments appends an empty row. Its index is
                            // Count - 1, and each field is then set by column name.
                            ds.Rows.Add();
                            int lastRow = ds.Rows.Count - 1;

                            ds.Rows[lastRow]["cerere_id"] = reader.GetInt32(reader.GetOrdinal("cerere_id"));
                            ds.Rows[lastRow]["denumire"] = reader["denumire"] as string;
                            ds.Rows[lastRow]["suma_acceptata"] = reader.GetDecimal(reader.GetOrdinal("suma_acceptata"));
                            ds.Rows[lastRow]["contestata"] = reader.GetBoolean(reader.GetOrdinal("contestata"));
                            ds.Rows[lastRow]["sub_conditie"] = reader.GetBoolean(reader.GetOrdinal("sub_conditie"));
                            ds.Rows[lastRow]["nescadenta"] = reader.GetBoolean(reader.GetOrdinal("nescadenta"));
                            ds.Rows[lastRow]["in_litigiu"] = reader.GetBoolean(reader.GetOrdinal("in_litigiu"));
                            ds.Rows[lastRow]["tabel"] = reader["tabel"] as string;
                            ds.Rows[lastRow]["temei"] = reader["temei"] as string;
                            // The raw category code is translated through
                            // CreantaAcceptata.dictDescriereCaracteristica before it is stored. A
                            // code missing from that dictionary throws KeyNotFoundException, which
                            // lands in the general catch. The translated text is what the merge
                            // comparison and the totalValori lookups use later.
                            ds.Rows[lastRow]["caracteristici"] = CreantaAcceptata.dictDescriereCaracteristica[reader["caracteristici"] as string];
                            ds.Rows[lastRow]["rang_de_prioritate"] = reader["rang_de_prioritate"] as string;
                            ds.Rows[lastRow]["observatii"] = reader["observatii"] as string;
                            // Every row starts unconsumed; the loop below flips it to "da" when it
                            // is written or absorbed into an earlier row.
                            ds.Rows[lastRow]["afisat"] = "nu";

                        }

                    // Visible row number; it starts at 1 and advances only when a row is actually
                    // appended, so merged rows leave no gaps.
                    int numar = 1;

                    // Single pass in sort order. Any row already absorbed by an earlier row
                    // carries "da" and is skipped, so each database row contributes to exactly one
                    // Word row.
                    for(int i = 0; i < ds.Rows.Count; i++)
                        if (ds.Rows[i]["afisat"].ToString() == "nu")
                        {

                            // Placeholder used when no loaded claim request has this row's
                            // cerere_id. The loop further down replaces it with the matching
                            // request.
                            CerereDeCreanta cerereDeCreanta = new CerereDeCreanta(null, null);
                            // Amount of this leading row only. It is used for the zero check and
                            // for the flag text in the accumulated cell, even after merging has
                            // added other amounts.
                            decimal valoareCreanta = (decimal) ds.Rows[i]["suma_acceptata"];
                            string caracteristica = ds.Rows[i]["caracteristici"].ToString();

                            // Share of the grand total in percent, guarded against a zero
                            // numerator or a zero denominator. Example: 2500 out of 10000 gives
                            // 25. These values are recomputed below once merged rows have been
                            // added.
                            decimal totalCreantaProcentual = (valoareCreanta != 0 && totalCreante != 0)
                                ? (valoareCreanta*100M)/totalCreante
                                : 0;

                            

                            // Two decimals, halves rounded away from zero: 12.345 becomes 12.35,
                            // and 100/3 becomes 33.33.
                            totalCreantaProcentual = Math.Round(totalCreantaProcentual, 2, MidpointRounding.AwayFromZero);
                            string totalCreantaProcentualString = totalCreantaProcentual.ToRomanianNumber();

                            // Share within the row's own category. The denominator is looked up by
                            // the translated description, so that text must equal one of the nine
                            // dictionary keys or the lookup throws.
                            decimal totalCreantaCategoriePartial = (valoareCreanta != 0 && totalValori[ds.Rows[i]["caracteristici"].ToString()] != 0)
                                ? (valoareCreanta * 100M) / totalValori[ds.Rows[i]["caracteristici"].ToString()]
                                : 0;

                            totalCreantaCategoriePartial = Math.Round(totalCreantaCategoriePartial, 2, MidpointRounding.AwayFromZero);
                            string totalCreantaCategoriePartialString = totalCreantaCategoriePartial.ToRomanianNumber();

                            // A leading row with a zero amount is shown without a category label.
                            // The percentage strings cleared here are overwritten further down by
                            // the recomputation based on the merged total.
                            if (valoareCreanta == 0)
                            {
                                caracteristica = string.Empty;
                                totalCreantaProcentualString = string.Empty;
                                totalCreantaCategoriePartialString = string.Empty;
                            }

                            // Finds the loaded claim request with this row's id so the creditor's
                            // address can be shown. If several requests share the id, the last one
                            // in the list wins.
                            foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                                if (Equals(cerere.Id, (int)ds.Rows[i]["cerere_id"]))
                                    cerereDeCreanta = cerere;

                            // Starting texts for the merged cells; the inner loop appends the
                            // notes and legal grounds of absorbed rows to these.
                            string temei = ds.Rows[i]["temei"].ToString();
                            string rang = ds.Rows[i]["rang_de_prioritate"].ToString();
                            string observatii = ds.Rows[i]["observatii"].ToString();

                            // Definitive and supplementary amounts are kept apart because they
                            // fill separate columns; the accumulated value is their sum.
                            decimal valoareDefinitiv = 0;
                            decimal valoareSuplimentar = 0;
                            decimal valoareAcumulata = 0;

                            // The leading row's own amount seeds exactly one of the two buckets,
                            // matching its table.
                            if (ds.Rows[i]["tabel"].ToString() == "Definitiv")
                                valoareDefinitiv = (decimal)ds.Rows[i]["suma_acceptata"];

                            if (ds.Rows[i]["tabel"].ToString() == "Suplimentar")
                                valoareSuplimentar = (decimal)ds.Rows[i]["suma_acceptata"];
                            
                            // Looks ahead for unconsumed rows with the same creditor name,
                            // category description, rank and all four flags. The cerere_id is not
                            // compared, so claims from different requests by the same named
                            // creditor merge into one line. Example: a 'Definitiv' row of 1000 and
                            // a later matching 'Suplimentar' row of 200 give 1000 and 200,
                            // accumulated 1200.
                            for (int j = i + 1; j < ds.Rows.Count; j++)
                                if (ds.Rows[i]["denumire"].ToString() == ds.Rows[j]["denumire"].ToString() &&
                                    ds.Rows[i]["caracteristici"].ToString() == ds.Rows[j]["caracteristici"].ToString() &&
                                    ds.Rows[i]["rang_de_prioritate"].ToString() == ds.Rows[j]["rang_de_prioritate"].ToString() &&
                                    ds.Rows[i]["contestata"].ToString() == ds.Rows[j]["contestata"].ToString() &&
                                    ds.Rows[i]["sub_conditie"].ToString() == ds.Rows[j]["sub_conditie"].ToString() &&
                                    ds.Rows[i]["in_litigiu"].ToString() == ds.Rows[j]["in_litigiu"].ToString() &&
                                    ds.Rows[i]["nescadenta"].ToString() == ds.Rows[j]["nescadenta"].ToString() &&
                                    ds.Rows[j]["afisat"].ToString() == "nu")
                                {
                                    // Each absorbed row adds to the bucket of its own table, so
                                    // one line can show both a definitive and a supplementary
                                    // amount.
                                    if (ds.Rows[j]["tabel"].ToString() == "Definitiv")
                                        valoareDefinitiv += (decimal)ds.Rows[j]["suma_acceptata"];

                                    if (ds.Rows[j]["tabel"].ToString() == "Suplimentar")
                                        valoareSuplimentar += (decimal)ds.Rows[j]["suma_acceptata"];

                                    // Legal grounds are joined with "; " and empty ones are
                                    // skipped. A value that already appears anywhere inside the
                                    // collected text, even as part of a longer entry, is not added
                                    // again. Example: "A" then "B" gives "A; B", and a second "A"
                                    // changes nothing.
                                    if (ds.Rows[j]["temei"].ToString().Length > 0 &&
                                        !temei.Contains(ds.Rows[j]["temei"].ToString()))
                                        temei += (temei.Length != 0 ? "; " : "") + ds.Rows[j]["temei"];

                                    // Observations are combined by the same rule as the legal
                                    // grounds.
                                    if (ds.Rows[j]["observatii"].ToString().Length > 0 &&
                                        !observatii.Contains(ds.Rows[j]["observatii"].ToString()))
                                        observatii += (observatii.Length != 0 ? "; " : "") + ds.Rows[j]["observatii"];

                                    // Marks the absorbed row so the outer loop skips it and no
                                    // later leading row can merge it a second time.
                                    ds.Rows[j]["afisat"] = "da";
                                }

                            // The merged amount drives the final percentages and the accumulated
                            // cell.
                            valoareAcumulata = valoareDefinitiv + valoareSuplimentar;
                            // Replaces the share computed earlier from the leading row alone.
                            // Example: merged 1200 against a total of 10000 gives 12.
                            totalCreantaProcentual = (valoareAcumulata != 0 && totalCreante != 0)
                                ? (valoareAcumulata*100M)/totalCreante
                                : 0;
                            totalCreantaProcentual = Math.Round(totalCreantaProcentual, 2, MidpointRounding.AwayFromZero);
                            totalCreantaProcentualString = totalCreantaProcentual.ToRomanianNumber();

                            // Category share of the merged amount. It uses the leading row's
                            // description, which the match condition guarantees is the same for
                            // every absorbed row.
                            totalCreantaCategoriePartial = (valoareAcumulata != 0 && totalValori[ds.Rows[i]["caracteristici"].ToString()] != 0)
                                ? (valoareAcumulata*100M)/totalValori[ds.Rows[i]["caracteristici"].ToString()]
                                : 0;
                            totalCreantaCategoriePartial = Math.Round(totalCreantaCategoriePartial, 2, MidpointRounding.AwayFromZero);
                            totalCreantaCategoriePartialString = totalCreantaCategoriePartial.ToRomanianNumber();

                            // One Word row is assembled per merged group. Its cells are created
                            // first and appended below in column order.
                            TableRow tableRow1 = new TableRow();

                            // Every cell uses the same pattern: a fixed width in dxa (twentieths
                            // of a point), 80 dxa left and right margins, vertical centring, and
                            // one paragraph with the text. The twelve widths add up to 15243 dxa.
                            TableCell tableCellNumar = new TableCell(new TableCellProperties(
                                new TableCellWidth() { Width = "540", Type = TableWidthUnitValues.Dxa },
                                new TableCellMargin(
                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }),
                                new TableCellVerticalAlignment()
                                {
                                    Val = TableVerticalAlignmentValues.Center
                                }),
                                new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            numar.ToString()))));

                            // The creditor name comes from the leading row; the match condition
                            // guarantees it is identical for every absorbed row.
                            TableCell denumireCreditor = new TableCell(new TableCellProperties(
                                new TableCellWidth() { Width = "1382", Type = TableWidthUnitValues.Dxa },
                                new TableCellMargin(
                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }),
                                new TableCellVerticalAlignment()
                                {
                                    Val = TableVerticalAlignmentValues.Center
                                }),
                                new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Left
                                    }),
                                    new Run(
                                        new Text(
                                            ds.Rows[i]["denumire"].ToString()))));

                            // The address is printed only for creditors whose person type is
                            // neither PersoanaFizica nor PersoanaFizicaStraina; those two types
                            // get an empty cell.
                            TableCell adresaCreditor = new TableCell(new TableCellProperties(
                                new TableCellWidth() { Width = "1552", Type = TableWidthUnitValues.Dxa },
                                new TableCellMargin(
                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }),
                                new TableCellVerticalAlignment()
                                {
                                    Val = TableVerticalAlignmentValues.Center
                                }),
                                new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Left
                                    }),
                                    new Run(
                                        new Text((cerereDeCreanta.Creditor.TipPersoana != Persoana.EnumTipPersoana.PersoanaFizica &&
                                        cerereDeCreanta.Creditor.TipPersoana != Persoana.EnumTipPersoana.PersoanaFizicaStraina)
                                            ? cerereDeCreanta.Creditor.AdresaPrincipala
                                            : ""))));

                            // A zero definitive amount shows as an empty cell rather than a
                            // formatted zero, and the flag lines below key off that empty string.
                            string valoareDefinitivString = (valoareDefinitiv != 0) 
                                ? valoareDefinitiv.ToRomanianNumber()
                                : string.Empty;

                            // The amount goes in the first paragraph. Each active status flag then
                            // appends its own centred paragraph under it, in a fixed order:
                            // contested, conditional, not yet due, in litigation.
                            TableCell valoareDefinitivTable = new TableCell(new TableCellProperties(
                                new TableCellWidth() {Width = "1297", Type = TableWidthUnitValues.Dxa},
                                new TableCellMargin(
                                    new LeftMargin() {Width = "80", Type = TableWidthUnitValues.Dxa},
                                    new RightMargin() {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                new TableCellVerticalAlignment()
                                {
                                    Val = TableVerticalAlignmentValues.Center
                                }),
                                new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            valoareDefinitivString))));

                            // Flags are read from the leading row. That is valid for the whole
                            // group because all four flags are part of the merge condition.
                            if ((bool) ds.Rows[i]["contestata"] && valoareDefinitivString.Length > 0)
                                valoareDefinitivTable.Append(new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            "contestată"))));

                            if ((bool) ds.Rows[i]["sub_conditie"] && valoareDefinitivString.Length > 0)
                                valoareDefinitivTable.Append(new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            "sub condiție"))));

                            if ((bool)ds.Rows[i]["nescadenta"] && valoareDefinitivString.Length > 0)
                                valoareDefinitivTable.Append(new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            "nescadentă"))));

                            if ((bool)ds.Rows[i]["in_litigiu"] && valoareDefinitivString.Length > 0)
                                valoareDefinitivTable.Append(new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            "în litigiu"))));

                            // Legal-ground cell showing the "; "-joined text collected across the
                            // merged rows.
                            TableCell tableCellTemei = new TableCell(new TableCellProperties(
                                new TableCellWidth() { Width = "1529", Type = TableWidthUnitValues.Dxa },
                                new TableCellMargin(
                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }),
                                new TableCellVerticalAlignment()
                                {
                                    Val = TableVerticalAlignmentValues.Center
                                }),
                                new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Left
                                    }),
                                    new Run(
                                        new Text(
                                            temei))));

                            // Mirrors the definitive column: a zero supplementary amount leaves
                            // the cell and its flag lines empty.
                            string valoareSuplimentarString = (valoareSuplimentar != 0)
                                ? valoareSuplimentar.ToRomanianNumber()
                                : string.Empty;

                            TableCell valoareSuplimentarTable = new TableCell(new TableCellProperties(
                                new TableCellWidth() { Width = "1440", Type = TableWidthUnitValues.Dxa },
                                new TableCellMargin(
                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }),
                                new TableCellVerticalAlignment()
                                {
                                    Val = TableVerticalAlignmentValues.Center
                                }),
                                new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            valoareSuplimentarString))));

                            // Same four flag lines as the definitive cell, gated on the
                            // supplementary amount being present.
                            if ((bool)ds.Rows[i]["contestata"] && valoareSuplimentarString.Length > 0)
                                valoareSuplimentarTable.Append(new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            "contestată"))));

                            if ((bool)ds.Rows[i]["sub_conditie"] && valoareSuplimentarString.Length > 0)
                                valoareSuplimentarTable.Append(new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            "sub condiție"))));

                            if ((bool)ds.Rows[i]["nescadenta"] && valoareSuplimentarString.Length > 0)
                                valoareSuplimentarTable.Append(new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            "nescadentă"))));

                            if ((bool)ds.Rows[i]["in_litigiu"] && valoareSuplimentarString.Length > 0)
                                valoareSuplimentarTable.Append(new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            "în litigiu"))));

                            // The accumulated value is always formatted, so unlike the two columns
                            // before it a zero group shows a number here.
                            TableCell valoareAcumulataTable = new TableCell(new TableCellProperties(
                                new TableCellWidth() { Width = "1440", Type = TableWidthUnitValues.Dxa },
                                new TableCellMargin(
                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }),
                                new TableCellVerticalAlignment()
                                {
                                    Val = TableVerticalAlignmentValues.Center
                                }),
                                new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            valoareAcumulata.ToRomanianNumber()))));

                            // The flag lines in this cell depend on the leading row's own amount
                            // being positive, not on the merged total.
                            if ((bool)ds.Rows[i]["contestata"] && valoareCreanta > 0)
                                valoareAcumulataTable.Append(new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            "contestată"))));

                            if ((bool)ds.Rows[i]["sub_conditie"] && valoareCreanta > 0)
                                valoareAcumulataTable.Append(new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            "sub condiție"))));

                            if ((bool)ds.Rows[i]["nescadenta"] && valoareCreanta > 0)
                                valoareAcumulataTable.Append(new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            "nescadentă"))));

                            if ((bool)ds.Rows[i]["in_litigiu"] && valoareCreanta > 0)
                                valoareAcumulataTable.Append(new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            "în litigiu"))));

                            // Category label, which stays empty when the leading row's own amount
                            // was zero.
                            TableCell caracteristicaTable = new TableCell(new TableCellProperties(
                                new TableCellWidth() {Width = "1710", Type = TableWidthUnitValues.Dxa},
                                new TableCellMargin(
                                    new LeftMargin() {Width = "80", Type = TableWidthUnitValues.Dxa},
                                    new RightMargin() {Width = "80", Type = TableWidthUnitValues.Dxa}),
                                new TableCellVerticalAlignment()
                                {
                                    Val = TableVerticalAlignmentValues.Center
                                }),
                                new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Left
                                    }),
                                    new Run(
                                        new Text(
                                            caracteristica))));

                            // Rank text as stored in the database; it is part of the merge key, so
                            // it is the same for every absorbed row.
                            TableCell rangDeCreanta = new TableCell(new TableCellProperties(
                                new TableCellWidth() { Width = "1170", Type = TableWidthUnitValues.Dxa },
                                new TableCellMargin(
                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }),
                                new TableCellVerticalAlignment()
                                {
                                    Val = TableVerticalAlignmentValues.Center
                                }),
                                new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Left
                                    }),
                                    new Run(
                                        new Text(
                                            rang))));

                            // Observations cell showing the de-duplicated, "; "-joined text from
                            // the merged rows.
                            TableCell tableCellObservatii = new TableCell(new TableCellProperties(
                                new TableCellWidth() { Width = "1260", Type = TableWidthUnitValues.Dxa },
                                new TableCellMargin(
                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }),
                                new TableCellVerticalAlignment()
                                {
                                    Val = TableVerticalAlignmentValues.Center
                                }),
                                new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Left
                                    }),
                                    new Run(
                                        new Text(
                                            observatii))));

                            // Share of the grand total, based on the merged amount.
                            TableCell totalCreantaProcentualTable = new TableCell(new TableCellProperties(
                                new TableCellWidth() { Width = "990", Type = TableWidthUnitValues.Dxa },
                                new TableCellMargin(
                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }),
                                new TableCellVerticalAlignment()
                                {
                                    Val = TableVerticalAlignmentValues.Center
                                }),
                                new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            totalCreantaProcentualString))));

                            // Share within the category, based on the merged amount and the shared
                            // category total.
                            TableCell totalCreantaCategorie = new TableCell(new TableCellProperties(
                                new TableCellWidth() { Width = "933", Type = TableWidthUnitValues.Dxa },
                                new TableCellMargin(
                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }),
                                new TableCellVerticalAlignment()
                                {
                                    Val = TableVerticalAlignmentValues.Center
                                }),
                                new Paragraph(new ParagraphProperties(
                                    new Justification
                                    {
                                        Val = JustificationValues.Center
                                    }),
                                    new Run(
                                        new Text(
                                            totalCreantaCategoriePartialString))));

                            // The order of these appends fixes the column order: number, name,
                            // address, definitive, legal ground, supplementary, accumulated,
                            // category, rank, observations, percent of total, percent of category.
                            tableRow1.Append(tableCellNumar);
                            tableRow1.Append(denumireCreditor);
                            tableRow1.Append(adresaCreditor);
                            tableRow1.Append(valoareDefinitivTable);
                            tableRow1.Append(tableCellTemei);
                            tableRow1.Append(valoareSuplimentarTable);
                            tableRow1.Append(valoareAcumulataTable);
                            tableRow1.Append(caracteristicaTable);
                            tableRow1.Append(rangDeCreanta);
                            tableRow1.Append(tableCellObservatii);
                            tableRow1.Append(totalCreantaProcentualTable);
                            tableRow1.Append(totalCreantaCategorie);

                            // The row goes to the end of the caller's table, so rows appear in the
                            // query's sort order as adjusted by merging.
                            table1.Append(tableRow1);

                            // Marks the leading row as written. The outer loop has already passed
                            // it, but this keeps the flag consistent for every row in the group.
                            ds.Rows[i]["afisat"] = "da";

                            // Only rows that were actually written advance the number, so merged
                            // rows leave no gaps in the numbering.
                            numar++;

                        }
                    // Explicit close after the last use. The using block would also close it on
                    // disposal, including on the exception paths.
                    connection.Close();
                }
                catch (SqlException ex)
                {
                    // Database errors go to the SolveSQL extension and are not rethrown, so the
                    // method still returns normally.
                    ex.SolveSQL();
                }
                catch (Exception ex)
                {
                    // Any other failure, such as a category missing from either dictionary, is
                    // passed to Solve and also swallowed.
                    ex.Solve();
                }

            // Returned whether or not an exception occurred. It is empty if the failure came
            // before the nine Add calls, and complete once they have run.
            return totalValori;
        }
    }
}
