/*
 * Builds the data rows of the final claims table ('Definitiv') for the current case in a Word
 * document, and returns totals per category. TabelDefinitiv first runs seven SQL sums over the
 * case's final accepted claims. It then reads every such claim, joined to its referenced earlier
 * entry and its creditor, into an in-memory DataTable. Next it walks that DataTable in query
 * order, finds each claim's CerereDeCreanta in the case's in-memory list to get the creditor
 * address, and appends one Open XML TableRow per claim to the caller's Table. The totals
 * dictionary supplies the denominators of both percentage columns and is also the method's return
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Extensions;
using BravaZo.Entitati;
using System.Data;
using System.Data.SqlClient;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        #region Test
        /// <summary>
        /// Appends one row per final-table claim to the end of t and returns the category totals
        /// keyed by display label. Globals.connectionString and Globals.DosarPracticianCurent must
        /// be set before the call. Every step runs inside one try block, so after a caught failure
        /// the dictionary is empty (failure during the sums) or full, while t holds only the rows
        /// written before the failure.
        /// </summary>
        public static Dictionary<string, decimal> TabelDefinitiv(Table t)
        {
            // Accepted-amount sums for the final table: the overall sum first, then one per
            // category group; all stay 0 if a query fails before assigning them.
            decimal totalGeneral = 0;
            decimal totalSalariala = 0;
            decimal totalGarantataDrept = 0;
            decimal totalBugetara = 0;
            decimal totalChirISalariala = 0;
            decimal totalChirografara = 0;
            decimal totalSubordonata = 0;
            // Maps category display labels to their totals; it is filled only after all seven sums
            // succeed, then used for the per-category percentages and returned.
            Dictionary<string, decimal> dictTotaluri = new Dictionary<string, decimal>();

            // One connection and one command are reused for the seven scalar queries and the row
            // query; the using blocks dispose both on any exit, including after a caught
            // exception.
            using (var conn = new SqlConnection(Globals.connectionString))
            using (SqlCommand comm = conn.CreateCommand())
            {
                try
                {
                    // All queries below run on this single opened connection, in sequence.
                    conn.QuickOpen();

                    #region Calculez prima oara totalurile
                    // Sums every accepted final-table claim of the case. SUM over no matching rows
                    // yields NULL, and ISNULL turns that into 0, so Convert.ToDecimal always
                    // receives a number. The case filter sits in the inner JOIN condition, where
                    // it acts like a WHERE clause.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Definitiv'";
                    // The command object is shared, so its parameter list is cleared before each
                    // query, leaving exactly one @dosar_practician_id bound to the current case
                    // id.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    totalGeneral = Convert.ToDecimal(comm.ExecuteScalar());

                    // Same sum restricted to Salariala. A claim whose category matches none of the
                    // filters in this and the following queries counts only toward the general
                    // total.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Definitiv'
                                                        AND CA.caracteristici = N'Salariala'";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    totalSalariala = Convert.ToDecimal(comm.ExecuteScalar());

                    // Garantata and CuDreptDePreferinta claims share one sum. It is stored under
                    // both labels below, so a row of either category divides by the combined
                    // total.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Definitiv'
                                                        AND ( CA.caracteristici = N'Garantata'
                                                               OR CA.caracteristici = N'CuDreptDePreferinta' )";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    totalGarantataDrept = Convert.ToDecimal(comm.ExecuteScalar());

                    // Sum for the Bugetara category only.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Definitiv'
                                                        AND CA.caracteristici = N'Bugetara'";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    totalBugetara = Convert.ToDecimal(comm.ExecuteScalar());

                    // Sum for ChirografaraIndispensabila; the result goes into
                    // totalChirISalariala, which is later stored under the label "Chirografară
                    // indispensabilă".
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Definitiv'
                                                        AND CA.caracteristici = N'ChirografaraIndispensabila'";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    totalChirISalariala = Convert.ToDecimal(comm.ExecuteScalar());


                    // Sum for the plain Chirografara category, kept apart from the indispensable
                    // and subordinate variants.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Definitiv'
                                                        AND CA.caracteristici = N'Chirografara'";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    totalChirografara = Convert.ToDecimal(comm.ExecuteScalar());

                    // Subordonata and ChirografaraSubordonata share one sum, which is again stored
                    // under two labels.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Definitiv'
                                                        AND ( CA.caracteristici = N'Subordonata'
                                                               OR CA.caracteristici = N'ChirografaraSubordonata' )";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    totalSubordonata = Convert.ToDecimal(comm.ExecuteScalar());


                    // The keys are display labels, not stored codes, because the percentage step
                    // looks totals up by the label that each row's caracteristici column holds
                    // after translation through CreantaAcceptata.dictDescriereCaracteristica.
                    // Paired labels get the same value: with Garantata claims of 6000 and
                    // CuDreptDePreferinta claims of 4000, both keys map to 10000. Add throws on a
                    // duplicate key, so each label may appear only once here.
                    dictTotaluri.Add("General", totalGeneral);
                    dictTotaluri.Add("Salarială", totalSalariala);
                    dictTotaluri.Add("Garantată", totalGarantataDrept);
                    dictTotaluri.Add("Cu drept de preferință", totalGarantataDrept);
                    dictTotaluri.Add("Bugetară", totalBugetara);
                    dictTotaluri.Add("Chirografară indispensabilă", totalChirISalariala);
                    dictTotaluri.Add("Chirografară", totalChirografara);
                    dictTotaluri.Add("Subordonată", totalSubordonata);
                    dictTotaluri.Add("Chirografară subordonată", totalSubordonata);
                    #endregion

                    #region Completez datele din tabel
                    // Staging table that holds the claim rows so they can be written in query
                    // order after the reader is closed. Columns ending in _TP come from the
                    // referenced earlier entry (CA2), those ending in _TD from the final entry
                    // itself (CA).
                    DataTable table = new DataTable();
                    table.Columns.Add("cerere_id", typeof(int));
                    table.Columns.Add("denumire", typeof(string));
                    table.Columns.Add("suma_acceptata_TP", typeof(decimal));
                    table.Columns.Add("sub_conditie_TP", typeof(bool));
                    table.Columns.Add("nescadenta_TP", typeof(bool));
                    table.Columns.Add("in_litigiu_TP", typeof(bool));
                    table.Columns.Add("suma_acceptata_TD", typeof(decimal));
                    table.Columns.Add("contestata_TD", typeof(bool));
                    table.Columns.Add("sub_conditie_TD", typeof(bool));
                    table.Columns.Add("nescadenta_TD", typeof(bool));
                    table.Columns.Add("in_litigiu_TD", typeof(bool));
                    table.Columns.Add("temei", typeof(string));
                    table.Columns.Add("caracteristici", typeof(string));
                    table.Columns.Add("rang_de_prioritate", typeof(string));
                    table.Columns.Add("observatii", typeof(string));
                    // Marks whether a row has been written to the Word table: every row enters as
                    // "nu" and is set to "da" right after its TableRow is appended.
                    table.Columns.Add("afisat", typeof(string));

                    // Default row query. The inner joins keep only the case's final-table entries
                    // whose creditor exists in persoane. The LEFT JOIN also keeps entries that
                    // reference no other entry, leaving their _TP columns NULL. The first sort key
                    // puts positive amounts (-2) before zero amounts (-1); any other amount gets
                    // NULL, which SQL Server sorts ahead of both in ascending order. Ties are then
                    // broken by category rank 0 to 5, with unlisted categories getting NULL, and
                    // finally by creditor name.
                    comm.CommandText = @"SELECT CC.id                                  AS cerere_id,
                                                   P.denumire,
                                                   CA2.suma_acceptata                     AS suma_acceptata_TP,
                                                   CA2.sub_conditie                       AS sub_conditie_TP,
                                                   CA2.nescadenta                         AS nescadenta_TP,
                                                   CA2.in_litigiu                         AS in_litigiu_TP,
                                                   CA.suma_acceptata                      AS suma_acceptata_TD,
                                                   CA.contestata                          AS contestata_TD,
                                                   CA.sub_conditie                        AS sub_conditie_TD,
                                                   CA.nescadenta                          AS nescadenta_TD,
                                                   CA.in_litigiu                          AS in_litigiu_TD,
                                                   CA.temei,
                                                   CA.caracteristici,
                                                   CA.rang_de_prioritate,
                                                   CA.observatii
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Definitiv'
                                                   LEFT JOIN creante_acceptate AS CA2
                                                          ON CA.creanta_referita_id = CA2.id
                                                   JOIN persoane AS P 
                                                     ON CC.creditor_id = P.id
                                            ORDER  BY CASE
                                                        WHEN CA.suma_acceptata > 0 THEN -2
                                                        WHEN CA.suma_acceptata = 0 THEN -1
                                                      END,
                                                      CASE CA.caracteristici
                                                        WHEN 'Salariala' THEN 0
                                                        WHEN 'Garantata' THEN 1
                                                        WHEN 'Bugetara' THEN 2
                                                        WHEN 'ChirografaraIndispensabila' THEN 3
                                                        WHEN 'Chirografara' THEN 4
                                                        WHEN 'Subordonata' THEN 5
                                                      END,
                                                      P.denumire";

                    // For cases under L852014 the query is replaced by one that ranks
                    // CuDreptDePreferinta at 1 and ChirografaraSubordonata at 5 instead of
                    // Garantata and Subordonata. Its columns and joins are identical, so the
                    // row-filling code below serves both query texts.
                    if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852014)
                    {
                        comm.CommandText = @"SELECT CC.id                                  AS cerere_id,
                                                       P.denumire,
                                                       CA2.suma_acceptata                     AS suma_acceptata_TP,
                                                       CA2.sub_conditie                       AS sub_conditie_TP,
                                                       CA2.nescadenta                         AS nescadenta_TP,
                                                       CA2.in_litigiu                         AS in_litigiu_TP,
                                                       CA.suma_acceptata                      AS suma_acceptata_TD,
                                                       CA.contestata                          AS contestata_TD,
                                                       CA.sub_conditie                        AS sub_conditie_TD,
                                                       CA.nescadenta                          AS nescadenta_TD,
                                                       CA.in_litigiu                          AS in_litigiu_TD,
                                                       CA.temei,
                                                       CA.caracteristici,
                                                       CA.rang_de_prioritate,
                                                       CA.observatii
                                                FROM   cereri_creante AS CC
                                                       JOIN creante_acceptate AS CA
                                                         ON dosar_practician_id = @dosar_practician_id
                                                            AND CC.id = CA.cerere_id
                                                            AND CA.tabel = 'Definitiv'
                                                       LEFT JOIN creante_acceptate AS CA2
                                                              ON CA.creanta_referita_id = CA2.id
                                                       JOIN persoane AS P 
                                                         ON CC.creditor_id = P.id
                                                ORDER  BY CASE
                                                            WHEN CA.suma_acceptata > 0 THEN -2
                                                            WHEN CA.suma_acceptata = 0 THEN -1
                                                          END,
                                                          CASE CA.caracteristici
                                                            WHEN 'Salariala' THEN 0
                                                            WHEN 'CuDreptDePreferinta' THEN 1
                                                            WHEN 'Bugetara' THEN 2
                                                            WHEN 'ChirografaraIndispensabila' THEN 3
                                                            WHEN 'Chirografara' THEN 4
                                                            WHEN 'ChirografaraSubordonata' THEN 5
                                                          END,
                                                          P.denumire";

                    }
                    // The parameter is bound after the query text has been chosen, so it applies
                    // to whichever text is active.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    // The reader is drained into the DataTable and disposed before any Word
                    // content is built, so the later steps work only on in-memory data.
                    using (var table_reader = comm.ExecuteReader())
                    {
                        while (table_reader.Read())
                        {
                            // Adds an empty row and fills it by index; i is the index of the row
                            // just added.
                            table.Rows.Add();
                            int i = table.Rows.Count - 1;
                            // Each column is found by its alias through GetOrdinal, so this code
                            // depends on the query's aliases rather than on column positions.
                            table.Rows[i]["cerere_id"] = table_reader.GetInt32(table_reader.GetOrdinal("cerere_id"));
                            // With `as string`, a database NULL becomes null, which the DataRow
                            // stores as DBNull; the later ToString() calls then produce an empty
                            // cell text. The same applies to temei, rang_de_prioritate and
                            // observatii.
                            table.Rows[i]["denumire"] = table_reader["denumire"] as string; ;
                            // GetDecimal and GetBoolean throw on NULL, so a final entry without a
                            // referenced provisional claim gets a zero provisional amount and no
                            // provisional status flags.
                            table.Rows[i]["suma_acceptata_TP"] = table_reader.IsDBNull(table_reader.GetOrdinal("suma_acceptata_TP")) ? 0m : table_reader.GetDecimal(table_reader.GetOrdinal("suma_acceptata_TP"));
                            table.Rows[i]["sub_conditie_TP"] = table_reader.IsDBNull(table_reader.GetOrdinal("sub_conditie_TP")) ? false : table_reader.GetBoolean(table_reader.GetOrdinal("sub_conditie_TP"));
                            table.Rows[i]["nescadenta_TP"] = table_reader.IsDBNull(table_reader.GetOrdinal("nescadenta_TP")) ? false : table_reader.GetBoolean(table_reader.GetOrdinal("nescadenta_TP"));
                            table.Rows[i]["in_litigiu_TP"] = table_reader.IsDBNull(table_reader.GetOrdinal("in_litigiu_TP")) ? false : table_reader.GetBoolean(table_reader.GetOrdinal("in_litigiu_TP"));
                            // The _TD columns are read without a NULL check, so these final-entry
                            // values must be present. Otherwise GetDecimal or GetBoolean throws,
                            // and the general catch ends the method.
                            table.Rows[i]["suma_acceptata_TD"] = table_reader.GetDecimal(table_reader.GetOrdinal("suma_acceptata_TD"));
                            table.Rows[i]["contestata_TD"] = table_reader.GetBoolean(table_reader.GetOrdinal("contestata_TD"));
                            table.Rows[i]["sub_conditie_TD"] = table_reader.GetBoolean(table_reader.GetOrdinal("sub_conditie_TD"));
                            table.Rows[i]["nescadenta_TD"] = table_reader.GetBoolean(table_reader.GetOrdinal("nescadenta_TD"));
                            table.Rows[i]["in_litigiu_TD"] = table_reader.GetBoolean(table_reader.GetOrdinal("in_litigiu_TD"));
                            table.Rows[i]["temei"] = table_reader["temei"] as string;
                            // Replaces the stored category code with its display label from
                            // CreantaAcceptata.dictDescriereCaracteristica, so the code must be a
                            // key there. Both the category cell and the dictTotaluri lookup use
                            // this label.
                            table.Rows[i]["caracteristici"] = CreantaAcceptata.dictDescriereCaracteristica[table_reader["caracteristici"] as string];
                            table.Rows[i]["rang_de_prioritate"] = table_reader["rang_de_prioritate"] as string;
                            table.Rows[i]["observatii"] = table_reader["observatii"] as string;
                            table.Rows[i]["afisat"] = "nu";
                        }

                    }

                    #endregion

                    #region Generare Coloane Tabel

                    // Row number shown in the first cell: it starts at 1 and advances only when a
                    // row is written.
                    int nr = 1;

                    // Walks the staging rows in the order the query returned them.
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // Only rows still marked "nu" produce a TableRow.
                        if (table.Rows[i]["afisat"].ToString() == "nu")
                        {
                            #region Caut Cererea de Creanta
                            // Placeholder that stays in use when no claim in the case's in-memory
                            // list has this row's cerere_id.
                            CerereDeCreanta cer = new CerereDeCreanta(null, null);
                            decimal suma_acceptata_TP = (decimal)table.Rows[i]["suma_acceptata_TP"];
                            decimal suma_acceptata_TD = (decimal)table.Rows[i]["suma_acceptata_TD"];
                            string caracteristici = (table.Rows[i]["caracteristici"].ToString());
                            // Share of the general total in percent, set to 0 when either the row
                            // amount or the total is 0, which avoids dividing by zero. For
                            // example, 2500 of 10000 gives 25.
                            decimal pondereproctuala = suma_acceptata_TD == 0 || totalGeneral == 0 ? 0 : (decimal)table.Rows[i]["suma_acceptata_TD"] * 100 / totalGeneral;
                            // Two decimals, with halves rounded away from zero: 1000 of 3000 gives
                            // 33.333… and becomes 33.33, while 12.345 becomes 12.35.
                            pondereproctuala = Math.Round(pondereproctuala, 2, MidpointRounding.AwayFromZero);
                            // Percentages are formatted with ToRomanianNumber(false), while the
                            // amount cells below use ToRomanianNumber(true).
                            string pondereprocluata_Litere = pondereproctuala.ToRomanianNumber(false);
                            // Share of the row's category total, with the total looked up by
                            // display label: 2500 in a category totalling 5000 gives 50. A label
                            // that is not a key of dictTotaluri raises KeyNotFoundException, and
                            // the general catch stops the loop.
                            decimal pondereproctuala_caract = (decimal)table.Rows[i]["suma_acceptata_TD"] == 0 || dictTotaluri[table.Rows[i]["caracteristici"].ToString()] == 0 ? 0 : (decimal)table.Rows[i]["suma_acceptata_TD"] * 100 / dictTotaluri[table.Rows[i]["caracteristici"].ToString()];
                            pondereproctuala_caract = Math.Round(pondereproctuala_caract, 2, MidpointRounding.AwayFromZero);
                            string pondereproctuala_caract_Litere = pondereproctuala_caract.ToRomanianNumber(false);

                            // Linear search of the case's loaded claims by id. If several match,
                            // the last one wins; if none match, cer keeps the placeholder.
                            foreach (var cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                            {
                                if (Equals(cerere.Id, (int)table.Rows[i]["cerere_id"]))
                                {
                                    cer = cerere;
                                }
                            }
                            // For a zero final amount, the category cell and both percentage cells
                            // are left blank instead of showing a label and 0.
                            if (suma_acceptata_TD == 0)
                            {
                                caracteristici = string.Empty;
                                pondereprocluata_Litere = string.Empty;
                                pondereproctuala_caract_Litere = string.Empty;

                            }
                            #endregion
                            //creez linie in tabel
                            TableRow tr = new TableRow();

                            //primul text
                            TableCell tc = new TableCell(new TableCellProperties(
                                            new TableCellWidth { Width = "540", Type = TableWidthUnitValues.Dxa },
                                            new TableCellMargin { LeftMargin = new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }, RightMargin = new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa } },
                                            new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }), new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), new Run(new Text(nr.ToString()))));
                            // First cell: the running number nr, right-aligned, 540 dxa wide
                            // (twentieths of a point), with 80 dxa left and right margins and
                            // vertical centring. Every cell in the row repeats this layout with
                            // its own width.
                            tr.Append(new OpenXmlElement[] { tc });

                            // Second cell: the creditor name taken from the staging row,
                            // left-aligned.
                            tc = new TableCell(new TableCellProperties(
                                    new TableCellWidth { Width = "1735", Type = TableWidthUnitValues.Dxa },
                                    new TableCellMargin { LeftMargin = new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }, RightMargin = new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa } },
                                            new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }), new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Left }), new Run(new Text(table.Rows[i]["denumire"].ToString()))));
                            tr.Append(new OpenXmlElement[] { tc });


                            // The address is shown only for creditors that are neither natural
                            // persons nor foreign natural persons; for those two types the cell is
                            // left empty.
                            tc = new TableCell(new TableCellProperties(
                                    new TableCellWidth { Width = "2086", Type = TableWidthUnitValues.Dxa },
                                    new TableCellMargin { LeftMargin = new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }, RightMargin = new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa } },
                                            new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }), new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Left }), new Run(new Text(cer.Creditor.TipPersoana != Persoana.EnumTipPersoana.PersoanaFizica && cer.Creditor.TipPersoana != Persoana.EnumTipPersoana.PersoanaFizicaStraina ? cer.Creditor.AdresaPrincipala : ""))));

                            // The address text comes from the in-memory cer, not from the query,
                            // so it reflects the case's loaded claim list.
                            tr.Append(new OpenXmlElement[] { tc });

                            // Fourth cell: the referenced entry's amount, which is 0 when the LEFT
                            // JOIN found no referenced entry.
                            tc = new TableCell(new TableCellProperties(
                                    new TableCellWidth { Width = "1669", Type = TableWidthUnitValues.Dxa },
                                    new TableCellMargin { LeftMargin = new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }, RightMargin = new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa } },
                                            new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }), new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), new Run(new Text(suma_acceptata_TP.ToRomanianNumber(true)))));
                            // After the append, tc still refers to this cell, so the flag
                            // paragraphs added below appear inside the same cell, one per set
                            // flag, beneath the amount.
                            tr.Append(new OpenXmlElement[] { tc });

                            // Caracteristici TP
                            if ((bool)table.Rows[i]["sub_conditie_TP"])
                            {
                                tc.Append(new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), new Run(new Text("sub condiție"))));
                            }
                            // The flags are checked and appended in a fixed order: sub condiție,
                            // nescadentă, în litigiu.
                            if ((bool)table.Rows[i]["nescadenta_TP"])
                            {
                                tc.Append(new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), new Run(new Text("nescadentă"))));
                            }
                            if ((bool)table.Rows[i]["in_litigiu_TP"])
                            {
                                tc.Append(new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), new Run(new Text("în litigiu"))));
                            }


                            //  Temeiul
                            tc = new TableCell(new TableCellProperties(
                                    new TableCellWidth { Width = "1710", Type = TableWidthUnitValues.Dxa },
                                    new TableCellMargin { LeftMargin = new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }, RightMargin = new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa } },
                                            new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }), new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Left }), new Run(new Text(table.Rows[i]["temei"].ToString()))));
                            // Fifth cell: the temei text; a DBNull value prints as an empty
                            // string.
                            tr.Append(new OpenXmlElement[] { tc });

                            // Suma acceeptata in tabel definitiv
                            tc = new TableCell(new TableCellProperties(
                                    new TableCellWidth { Width = "1440", Type = TableWidthUnitValues.Dxa },
                                    new TableCellMargin { LeftMargin = new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }, RightMargin = new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa } },
                                            new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }), new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), new Run(new Text(suma_acceptata_TD.ToRomanianNumber(true)))));
                            // Sixth cell: the final amount. As in the earlier amount cell, the
                            // status flags below are appended into this same cell, in the order
                            // contestată, sub condiție, nescadentă, în litigiu.
                            tr.Append(new OpenXmlElement[] { tc });

                            // Caracteristici TD
                            if ((bool)table.Rows[i]["contestata_TD"])
                            {
                                tc.Append(new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), new Run(new Text("contestată"))));
                            }
                            if ((bool)table.Rows[i]["sub_conditie_TD"])
                            {
                                tc.Append(new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), new Run(new Text("sub condiție"))));
                            }
                            if ((bool)table.Rows[i]["nescadenta_TD"])
                            {
                                tc.Append(new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), new Run(new Text("nescadentă"))));
                            }
                            if ((bool)table.Rows[i]["in_litigiu_TD"])
                            {
                                tc.Append(new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), new Run(new Text("în litigiu"))));
                            }

                            // Caracteristici
                            tc = new TableCell(new TableCellProperties(
                                    new TableCellWidth { Width = "1710", Type = TableWidthUnitValues.Dxa },
                                    new TableCellMargin { LeftMargin = new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }, RightMargin = new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa } },
                                            new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }), new Paragraph(new Run(new Text(caracteristici))));
                            // Category cell: the display label, or empty for zero amounts. Unlike
                            // the other text cells it sets no Justification, so it takes the
                            // paragraph's default alignment.
                            tr.Append(new OpenXmlElement[] { tc });


                            // Rangul de Prioritate
                            tc = new TableCell(new TableCellProperties(
                                    new TableCellWidth { Width = "1170", Type = TableWidthUnitValues.Dxa },
                                    new TableCellMargin { LeftMargin = new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }, RightMargin = new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa } },
                                            new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }), new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Left }), new Run(new Text(table.Rows[i]["rang_de_prioritate"].ToString()))));
                            // Rank-of-priority text as stored; it plays no part in the query
                            // ordering.
                            tr.Append(new OpenXmlElement[] { tc });

                            // Observatii
                            tc = new TableCell(new TableCellProperties(
                                    new TableCellWidth { Width = "1260", Type = TableWidthUnitValues.Dxa },
                                    new TableCellMargin { LeftMargin = new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }, RightMargin = new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa } },
                                            new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }), new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Left }), new Run(new Text(table.Rows[i]["observatii"].ToString()))));
                            // Observations text as stored; it is empty when the column is NULL.
                            tr.Append(new OpenXmlElement[] { tc });


                            #region
                            // Ponderea procentuala
                            tc = new TableCell(new TableCellProperties(
                                    new TableCellWidth { Width = "990", Type = TableWidthUnitValues.Dxa },
                                    new TableCellMargin { LeftMargin = new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }, RightMargin = new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa } },
                                            new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }), new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), new Run(new Text(pondereprocluata_Litere))));
                            // Percentage of the general total, already rounded and formatted;
                            // blank for zero amounts.
                            tr.Append(new OpenXmlElement[] { tc });

                            // Ponderea procentuala caract
                            tc = new TableCell(new TableCellProperties(
                                    new TableCellWidth { Width = "932", Type = TableWidthUnitValues.Dxa },
                                    new TableCellMargin { LeftMargin = new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa }, RightMargin = new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa } },
                                            new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center }), new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), new Run(new Text(pondereproctuala_caract_Litere))));
                            // Percentage within the category. The row has eleven cells whose
                            // widths sum to 15242 dxa, so adding or removing a cell changes the
                            // column count of every data row.
                            tr.Append(new OpenXmlElement[] { tc });
                            #endregion

                            // The row goes at the end of t, after whatever t already holds, so the
                            // data rows appear in query order.
                            t.Append(new OpenXmlElement[] { tr });

                            // Marks the row as written and advances the visible row number.
                            table.Rows[i]["afisat"] = "da";
                            nr++;
                        }
                    }
                    #endregion

                    // Explicit close once all rows are written; leaving the using block would also
                    // close the connection.
                    conn.Close();
                }
                catch (SqlException ex)
                {
                    // Exceptions raised by the SQL client while opening, querying or reading are
                    // routed here; any other exception goes to the next handler.
                    ex.SolveSQL();
                }
                catch (Exception ex)
                {
                    // This handler also covers dictionary key misses and NULL reads from the _TD
                    // columns.
                    ex.Solve();
                }
            }
            // Returns the totals dictionary, which is empty if the sums did not all complete.
            return dictTotaluri;
        }

        #endregion
    }
}
