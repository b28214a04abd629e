/*
 * Fills a Word table with the distribution plan for the dossier held in
 * Globals.DosarPracticianCurent. It first reads per-category totals of accepted claims from SQL
 * Server, taken from the Definitiv and Suplimentar tables, because each data row shows its amount
 * as a percentage of its category total. A second query then streams every accepted claim with its
 * creditor name, sorted by category rank and then by name. For each claim, the loop appends a
 * centred header row the first time a category group appears, and a numbered nine-cell row when
 * the amount is non-zero. Exceptions inside the database block go to the Extensions error
 * handlers, and any rows already appended stay in the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;
using System.Data.SQLite;
using System.Data.SqlClient;
using Ionic.Zip;
 using DocumentFormat.OpenXml.Wordprocessing;

using A = DocumentFormat.OpenXml.Drawing;
using A14 = DocumentFormat.OpenXml.Office2010.Drawing;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
 
namespace BravaZo
{
    public static partial class DocxUtilities
    {
        #region Tabele
        /// <summary>
        /// Appends rows to the caller's table t and never clears it, so a second call adds a second
        /// copy. Header cells span nine grid columns, and data rows carry nine cells whose widths
        /// add up to the header width. For the rows to line up, t's grid needs nine matching
        /// columns.
        /// </summary>
        public static void RaportArt122PlanDistribuire(Table t)
        {
            // One flag per category group records whether that group's header row has been
            // appended. Rows arrive sorted by category rank, so each header is written once, just
            // before the first claim of its group.
            bool AntetSalariala = false;
            bool AntetGarantata = false;
            bool AntetBugetara = false;
            bool AntetChirografaraIndispensabila = false;
            bool AntetChirografara = false;
            bool AntetSubordonata = false;
            // Per-group totals. CuDreptDePreferinta amounts share sumaGarantata, and both
            // subordinate names share sumaSubordonata. Each variable is reassigned from its SQL
            // query before it is stored in SumaPeCaracteristici.
            decimal sumaSalariala = 0;
            decimal sumaGarantata = 0;
            decimal sumaBugetara = 0;
            decimal sumaChirografaraIndispensabila = 0;
            decimal sumaChirografara = 0;
            decimal sumaSubordonata = 0;
            // Maps each characteristic string returned by the database to its group total. Alias
            // names point at the same value, so a percentage is always measured against the
            // combined group; for example, Garantata and CuDreptDePreferinta both map to
            // sumaGarantata.
            Dictionary<string, decimal> SumaPeCaracteristici = new Dictionary<string, decimal>();

            // This walk over the in-memory claims sits outside the try block. A null
            // Globals.DosarPracticianCurent or a null CereriDeCreante therefore throws to the
            // caller instead of reaching the error handlers.
            foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
            {
                switch (cerere.Tabel)
                {
                    // For the preliminary table, amounts are read from each accepted claim's
                    // CreanteTD children rather than from the claim itself, one level deeper than
                    // the Suplimentar branch.
                    case CerereDeCreanta.EnumTabel.Preliminar:
                        foreach (CreantaAcceptata CA in cerere.CreanteAcceptate)
                        {
                            // The switch classifies each child by the child's own Caracteristica,
                            // so children of one parent can land in different totals.
                            foreach (CreantaAcceptata CAD in CA.CreanteTD)
                            {
                                switch (CAD.Caracteristica)
                                {
                                    case CreantaAcceptata.EnumCaracteristica.Bugetara: sumaBugetara += CAD.SumaAcceptata; break;
                                    case CreantaAcceptata.EnumCaracteristica.Chirografara: sumaChirografara += CAD.SumaAcceptata; break;
                                    // ChirografaraIndispensabila amounts are not added to any
                                    // total in this loop; sumaChirografaraIndispensabila gets its
                                    // value only from its SQL query.
                                    case CreantaAcceptata.EnumCaracteristica.ChirografaraIndispensabila: break;
                                    // This empty case label falls through, so CuDreptDePreferinta
                                    // is summed together with Garantata.
                                    case CreantaAcceptata.EnumCaracteristica.CuDreptDePreferinta:
                                    case CreantaAcceptata.EnumCaracteristica.Garantata: sumaGarantata += CAD.SumaAcceptata; break;
                                    case CreantaAcceptata.EnumCaracteristica.Salariala: sumaSalariala += CAD.SumaAcceptata; break;
                                    case CreantaAcceptata.EnumCaracteristica.Subordonata: sumaSubordonata += CAD.SumaAcceptata; break;
                                }
                            }
                        }
                        break;
                    // Supplementary claims are summed straight from CreanteAcceptate with the same
                    // category mapping as the preliminary branch. Any other EnumTabel value
                    // matches no case and adds nothing.
                    case CerereDeCreanta.EnumTabel.Suplimentar:
                        foreach (CreantaAcceptata CA in cerere.CreanteAcceptate)
                        {
                            // Here the parent claim's own Caracteristica and SumaAcceptata are
                            // used, with no descent into children.
                            switch (CA.Caracteristica)
                            {
                                case CreantaAcceptata.EnumCaracteristica.Bugetara: sumaBugetara += CA.SumaAcceptata; break;
                                case CreantaAcceptata.EnumCaracteristica.Chirografara: sumaChirografara += CA.SumaAcceptata; break;
                                case CreantaAcceptata.EnumCaracteristica.ChirografaraIndispensabila: break;
                                case CreantaAcceptata.EnumCaracteristica.CuDreptDePreferinta:
                                case CreantaAcceptata.EnumCaracteristica.Garantata: sumaGarantata += CA.SumaAcceptata; break;
                                case CreantaAcceptata.EnumCaracteristica.Salariala: sumaSalariala += CA.SumaAcceptata; break;
                                case CreantaAcceptata.EnumCaracteristica.Subordonata: sumaSubordonata += CA.SumaAcceptata; break;
                            }
                        }
                        break;
                }
            }

            // Both using statements dispose the command and the connection when the block ends,
            // including after an exception is caught inside it.
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
            using (SqlCommand comm = conn.CreateCommand())
            {
                // SqlException is caught before Exception because it derives from it; the compiler
                // rejects the reverse order. Neither catch block rethrows by itself.
                try
                {
                    // QuickOpen is an extension from BravaZo.Extensions. ExecuteScalar and
                    // ExecuteReader below need conn to be open after this call.
                    conn.QuickOpen();

                    // Sums the accepted amounts of Salariala claims in this dossier from the
                    // Definitiv and Suplimentar tables. With no matching rows, SUM yields NULL;
                    // ISNULL turns that into 0, so Convert.ToDecimal receives a number instead of
                    // DBNull, which it cannot convert.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                        AND CA.caracteristici = 'Salariala'";
                    // The same command object is reused for every query, so the collection is
                    // cleared before re-adding @dosar_practician_id. This keeps exactly one
                    // parameter of that name on the command.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    // ExecuteScalar returns the first column of the first row, here the single
                    // summed value, which becomes the Salariala group total.
                    sumaSalariala = Convert.ToDecimal(comm.ExecuteScalar());

                    // Garantata and CuDreptDePreferinta are summed as one group total. This
                    // matches their shared rank 1 in the listing query and their single shared
                    // header row.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                        AND ( CA.caracteristici = N'Garantata'
                                                               OR CA.caracteristici = N'CuDreptDePreferinta' )";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    // The combined value is stored once here and later placed under both
                    // dictionary keys.
                    sumaGarantata = Convert.ToDecimal(comm.ExecuteScalar());

                    // Bugetara group total, with the same dossier and table filters as the queries
                    // above.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                        AND CA.caracteristici = N'Bugetara'";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    sumaBugetara = Convert.ToDecimal(comm.ExecuteScalar());

                    // ChirografaraIndispensabila group total, the group ranked 3 in the listing.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                        AND CA.caracteristici = N'ChirografaraIndispensabila'";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    sumaChirografaraIndispensabila = Convert.ToDecimal(comm.ExecuteScalar());

                    // Chirografara group total, the group ranked 4 in the listing.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                        AND CA.caracteristici = N'Chirografara'";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    sumaChirografara = Convert.ToDecimal(comm.ExecuteScalar());

                    // Subordonata and ChirografaraSubordonata are summed as one group. This
                    // matches the two names sharing rank 5 and the single subordinate header.
                    comm.CommandText = @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                        AND ( CA.caracteristici = N'Subordonata'
                                                               OR CA.caracteristici = N'ChirografaraSubordonata' )";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    sumaSubordonata = Convert.ToDecimal(comm.ExecuteScalar());

                    // Every characteristic name that the listing query ranks gets a key here, with
                    // aliases pointing at their shared group total. Dictionary.Add throws on a
                    // duplicate key, which these eight distinct literals avoid; the dictionary is
                    // created fresh on each call.
                    SumaPeCaracteristici.Add("Salariala", sumaSalariala);
                    SumaPeCaracteristici.Add("CuDreptDePreferinta", sumaGarantata);
                    SumaPeCaracteristici.Add("Garantata", sumaGarantata);
                    SumaPeCaracteristici.Add("Bugetara", sumaBugetara);
                    SumaPeCaracteristici.Add("ChirografaraIndispensabila", sumaChirografaraIndispensabila);
                    SumaPeCaracteristici.Add("Chirografara", sumaChirografara);
                    SumaPeCaracteristici.Add("Subordonata", sumaSubordonata);
                    SumaPeCaracteristici.Add("ChirografaraSubordonata", sumaSubordonata);

                    // Lists every accepted claim of the dossier from the Definitiv and Suplimentar
                    // tables, joined to persoane for the creditor's name. The CASE ranks the
                    // characteristics 0 to 5, and ties within a rank are ordered by denumire. A
                    // characteristic missing from the CASE gets NULL, which SQL Server sorts
                    // before every rank.
                    comm.CommandText = @"SELECT P.denumire,
                                                   CA.suma_acceptata,
                                                   CA.caracteristici,
                                                   CA.rang_de_prioritate
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )
                                                   JOIN persoane AS P 
                                                     ON CC.creditor_id = P.id
                                            ORDER  BY CASE CA.caracteristici
                                                        WHEN 'Salariala' THEN 0
                                                        WHEN 'Garantata' THEN 1
                                                        WHEN 'CuDreptDePreferinta' THEN 1
                                                        WHEN 'Bugetara' THEN 2
                                                        WHEN 'ChirografaraIndispensabila' THEN 3
                                                        WHEN 'Chirografara' THEN 4
                                                        WHEN 'Subordonata' THEN 5
                                                        WHEN 'ChirografaraSubordonata' THEN 5
                                                      END,
                                                      P.denumire ASC";

                    // For dossiers under EnumLege.L852014 the command text is replaced. Its CASE
                    // gives each characteristic the same rank as the query above, only with the
                    // WHEN lines in a different order, so rows come back in the same order. The
                    // law value also changes two header captions further down.
                    if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852014)
                    {
                        comm.CommandText = @"SELECT P.denumire,
                                                       CA.suma_acceptata,
                                                       CA.caracteristici,
                                                       CA.rang_de_prioritate
                                                FROM   cereri_creante AS CC
                                                       JOIN creante_acceptate AS CA
                                                         ON dosar_practician_id = @dosar_practician_id
                                                            AND CC.id = CA.cerere_id
                                                            AND ( CA.tabel = 'Definitiv'
                                                                   OR CA.tabel = 'Suplimentar' )
                                                       JOIN persoane AS P 
                                                         ON CC.creditor_id = P.id
                                                ORDER  BY CASE CA.caracteristici
                                                            WHEN 'Salariala' THEN 0
                                                            WHEN 'CuDreptDePreferinta' THEN 1
                                                            WHEN 'Garantata' THEN 1
                                                            WHEN 'Bugetara' THEN 2
                                                            WHEN 'ChirografaraIndispensabila' THEN 3
                                                            WHEN 'Chirografara' THEN 4
                                                            WHEN 'ChirografaraSubordonata' THEN 5
                                                            WHEN 'Subordonata' THEN 5
                                                          END,
                                                          P.denumire ASC";

                    }



                    // The parameter collection still holds the last scalar query's parameter, so
                    // it is reset here and the single dossier id is added for the listing query.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);

                    // The reader streams rows in the SQL order. Because a header is appended only
                    // on its group's first row, this order decides where every header lands.
                    using (SqlDataReader dt = comm.ExecuteReader())
                    {
                        // i numbers the appended data rows starting at 1 and is not reset per
                        // group, so numbering runs through the whole table. For example, two
                        // Salariala rows followed by one Bugetara row are numbered 1, 2 and 3.
                        int i = 1;
                        while (dt.Read())
                        {
                            // The direct cast needs suma_acceptata to arrive as a non-null
                            // decimal. DBNull or a different numeric type throws
                            // InvalidCastException, which the general catch receives.
                            decimal suma = (decimal)dt["suma_acceptata"];
                            // The as operator gives null for a DBNull rank instead of throwing.
                            string rang = dt["rang_de_prioritate"] as string;
                            // A characteristic that matches no case label, including null from a
                            // DBNull value, appends no header. Its row is still written if its
                            // amount is non-zero, and the percentage lookup then throws:
                            // KeyNotFoundException for an unknown name, ArgumentNullException for
                            // null.
                            switch (dt["caracteristici"] as string)
                            {
                                // Salariala has rank 0, so it is the first of the ranked groups
                                // whenever it is present.
                                case "Salariala":
                                    if (!AntetSalariala)
                                    {
                                        // A header row is a single centred cell spanning all nine
                                        // grid columns; every group header repeats these same cell
                                        // properties.
                                        t.Append(
                                        new TableRow(
                                            new TableCell(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification() { Val = JustificationValues.Center }
                                                    ),
                                                    new Run(
                                                        new Text("CREANȚE SALARIALE")
                                                    )
                                                )
                                            )
                                            {
                                                // 15419 dxa, in twentieths of a point, is the sum of
                                                // the nine data cell widths: 527 + 3010 + 1981 +
                                                // 1838 + 1981 + 1839 + 1556 + 990 + 1697. The 80 dxa
                                                // side margins, 4 points each, match those of the
                                                // data cells.
                                                TableCellProperties = new TableCellProperties(
                                                    new TableCellWidth() { Width = "15419", Type = TableWidthUnitValues.Dxa },
                                                    new GridSpan() { Val = 9 },
                                                    new TableCellMargin(
                                                        new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                        new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                                )
                                            }
                                        )
                                    );
                                        // Set after appending, so later Salariala rows skip the
                                        // header.
                                        AntetSalariala = true;
                                    }
                                    break;
                                // Both names share one header and one flag, matching their shared
                                // rank 1. Whichever of them comes first within the rank, by
                                // creditor name, triggers the header.
                                case "CuDreptDePreferinta":
                                case "Garantata":
                                    if (!AntetGarantata)
                                    {
                                        // The caption depends on the dossier's law: L852014
                                        // dossiers get the CU DREPT DE PREFERINȚĂ caption, all
                                        // others GARANTATE.
                                        t.Append(
                                            new TableRow(
                                                new TableCell(
                                                    new Paragraph(
                                                        new ParagraphProperties(
                                                            new Justification() { Val = JustificationValues.Center }
                                                        ),
                                                        new Run(
                                                            new Text(Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852014
                                                                ? "CREANȚE CU DREPT DE PREFERINȚĂ"
                                                                : "CREANȚE GARANTATE")
                                                        )
                                                    )
                                                )
                                                {
                                                    TableCellProperties = new TableCellProperties(
                                                        new TableCellWidth() { Width = "15419", Type = TableWidthUnitValues.Dxa },
                                                        new GridSpan() { Val = 9 },
                                                        new TableCellMargin(
                                                            new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                            new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                                    )
                                                }
                                            )
                                        );

                                        AntetGarantata = true;
                                    }
                                    break;
                                // Bugetara header, the group ranked 2.
                                case "Bugetara":
                                    if (!AntetBugetara)
                                    {
                                        t.Append(
                                            new TableRow(
                                                new TableCell(
                                                    new Paragraph(
                                                        new ParagraphProperties(
                                                            new Justification() { Val = JustificationValues.Center }
                                                        ),
                                                        new Run(
                                                            new Text("CREANȚE BUGETARE")
                                                        )
                                                    )
                                                )
                                                {
                                                    TableCellProperties = new TableCellProperties(
                                                        new TableCellWidth() { Width = "15419", Type = TableWidthUnitValues.Dxa },
                                                        new GridSpan() { Val = 9 },
                                                        new TableCellMargin(
                                                            new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                            new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                                    )
                                                }
                                            )
                                        );
                                        AntetBugetara = true;
                                    }
                                    break;
                                // ChirografaraIndispensabila header, the group ranked 3.
                                case "ChirografaraIndispensabila":
                                    if (!AntetChirografaraIndispensabila)
                                    {
                                        t.Append(
                                            new TableRow(
                                                new TableCell(
                                                    new Paragraph(
                                                        new ParagraphProperties(
                                                            new Justification() { Val = JustificationValues.Center }
                                                        ),
                                                        new Run(
                                                            new Text("CREANȚE CHIROGRAFARE INDISPENSABILE")
                                                        )
                                                    )
                                                )
                                                {
                                                    TableCellProperties = new TableCellProperties(
                                                        new TableCellWidth() { Width = "15419", Type = TableWidthUnitValues.Dxa },
                                                        new GridSpan() { Val = 9 },
                                                        new TableCellMargin(
                                                            new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                            new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                                    )
                                                }
                                            )
                                        );
                                        AntetChirografaraIndispensabila = true;
                                    }
                                    break;
                                // Chirografara header, the group ranked 4.
                                case "Chirografara":
                                    if (!AntetChirografara)
                                    {
                                        t.Append(
                                            new TableRow(
                                                new TableCell(
                                                    new Paragraph(
                                                        new ParagraphProperties(
                                                            new Justification() { Val = JustificationValues.Center }
                                                        ),
                                                        new Run(
                                                            new Text("CREANȚE CHIROGRAFARE")
                                                        )
                                                    )
                                                )
                                                {
                                                    TableCellProperties = new TableCellProperties(
                                                        new TableCellWidth() { Width = "15419", Type = TableWidthUnitValues.Dxa },
                                                        new GridSpan() { Val = 9 },
                                                        new TableCellMargin(
                                                            new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                            new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                                    )
                                                }
                                            )
                                        );
                                        AntetChirografara = true;
                                    }
                                    break;
                                // Both subordinate names share this header and flag at rank 5. As
                                // with the rank 1 header, the caption switches on L852014.
                                case "Subordonata":
                                case "ChirografaraSubordonata":
                                    if (!AntetSubordonata)
                                    {
                                        t.Append(
                                            new TableRow(
                                                new TableCell(
                                                    new Paragraph(
                                                        new ParagraphProperties(
                                                            new Justification() { Val = JustificationValues.Center }
                                                        ),
                                                        new Run(
                                                            new Text(Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852014
                                                                ? "CREANȚE CHIROGRAFARE SUBORDONATE"
                                                                : "CREANȚE SUBORDONATE")
                                                        )
                                                    )
                                                )
                                                {
                                                    TableCellProperties = new TableCellProperties(
                                                        new TableCellWidth() { Width = "15419", Type = TableWidthUnitValues.Dxa },
                                                        new GridSpan() { Val = 9 },
                                                        new TableCellMargin(
                                                            new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                            new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                                    )
                                                }
                                            )
                                        );

                                        AntetSubordonata = true;
                                    }
                                    break;
                            }
                            // The header logic runs before this check, so a group whose claims are
                            // all zero still gets its header but no data rows. The int literal 0
                            // converts implicitly to decimal, so Equals(decimal) is chosen, and a
                            // value such as 0.00 counts as zero.
                            if (!suma.Equals(0))
                            {
                                // The data row has nine cells: running number, creditor name,
                                // amount, four blank cells, share of the group total, and priority
                                // rank. The blank cells keep the count at nine so the columns line
                                // up with t's grid and with the header span.
                                t.Append(
                                    new TableRow(
                                        new TableCell(
                                            new Paragraph(
                                                new Run(
                                                    new Text(i.ToString())
                                                )
                                            )
                                        )
                                        {
                                            // At 527 dxa, the first and narrowest column holds the
                                            // running number i.
                                            TableCellProperties = new TableCellProperties(
                                                new TableCellWidth() { Width = "527", Type = TableWidthUnitValues.Dxa },
                                                new TableCellMargin(
                                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                            )
                                        },
                                        new TableCell(
                                            new Paragraph(
                                                new Run(
                                                    new Text(dt["denumire"] as string)
                                                )
                                            )
                                        )
                                        {
                                            // The creditor name comes from persoane.denumire; the
                                            // as operator yields null on DBNull instead of
                                            // throwing.
                                            TableCellProperties = new TableCellProperties(
                                                new TableCellWidth() { Width = "3010", Type = TableWidthUnitValues.Dxa },
                                                new TableCellMargin(
                                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                            )
                                        },
                                        new TableCell(
                                            new Paragraph(
                                                new Run(
                                                    new Text(suma.ToRomanianNumber(true))
                                                )
                                            )
                                            {
                                                // Amounts are right-aligned. ToRomanianNumber(true)
                                                // is an extension from BravaZo.Extensions that turns
                                                // the decimal into the displayed text.
                                                ParagraphProperties = new ParagraphProperties(
                                                    new Justification() { Val = JustificationValues.Right }
                                                )
                                            }
                                        )
                                        {
                                            TableCellProperties = new TableCellProperties(
                                                new TableCellWidth() { Width = "1981", Type = TableWidthUnitValues.Dxa },
                                                new TableCellMargin(
                                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                            )
                                        },
                                        new TableCell(
                                            new Paragraph(
                                                new Run(
                                                    new Text()
                                                )
                                            )
                                            {
                                                // The four blank cells, at 1838, 1981, 1839 and 1556
                                                // dxa, carry an empty Text with right justification,
                                                // like the numeric cells.
                                                ParagraphProperties = new ParagraphProperties(
                                                    new Justification() { Val = JustificationValues.Right }
                                                )
                                            }
                                        )
                                        {
                                            TableCellProperties = new TableCellProperties(
                                                new TableCellWidth() { Width = "1838", Type = TableWidthUnitValues.Dxa },
                                                new TableCellMargin(
                                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                            )
                                        },
                                        new TableCell(
                                            new Paragraph(
                                                new Run(
                                                    new Text()
                                                )
                                            )
                                            {
                                                ParagraphProperties = new ParagraphProperties(
                                                    new Justification() { Val = JustificationValues.Right }
                                                )
                                            }
                                        )
                                        {
                                            TableCellProperties = new TableCellProperties(
                                                new TableCellWidth() { Width = "1981", Type = TableWidthUnitValues.Dxa },
                                                new TableCellMargin(
                                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                            )
                                        },
                                        new TableCell(
                                            new Paragraph(
                                                new Run(
                                                    new Text()
                                                )
                                            )
                                            {
                                                ParagraphProperties = new ParagraphProperties(
                                                    new Justification() { Val = JustificationValues.Right }
                                                )
                                            }
                                        )
                                        {
                                            TableCellProperties = new TableCellProperties(
                                                new TableCellWidth() { Width = "1839", Type = TableWidthUnitValues.Dxa },
                                                new TableCellMargin(
                                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                            )
                                        },
                                        new TableCell(
                                            new Paragraph(
                                                new Run(
                                                    new Text()
                                                )
                                            )
                                            {
                                                ParagraphProperties = new ParagraphProperties(
                                                    new Justification() { Val = JustificationValues.Right }
                                                )
                                            }
                                        )
                                        {
                                            TableCellProperties = new TableCellProperties(
                                                new TableCellWidth() { Width = "1556", Type = TableWidthUnitValues.Dxa },
                                                new TableCellMargin(
                                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                            )
                                        },
                                        new TableCell(
                                            new Paragraph(
                                                new Run(
                                                    new Text(Math.Round(suma * 100 / SumaPeCaracteristici[dt["caracteristici"] as string], 2, MidpointRounding.AwayFromZero).ToRomanianNumber(true))
                                                )
                                            )
                                            {
                                                // This cell shows suma * 100 divided by the row's
                                                // group total, rounded to two decimals with
                                                // midpoints away from zero. For example, 1000 of a
                                                // 3000 total gives 33.3333…, shown as 33.33, and an
                                                // exact 12.125 becomes 12.13 where default banker's
                                                // rounding would give 12.12. Before rounding, the
                                                // shares in a group add up to 100. A zero group
                                                // total with a non-zero amount throws
                                                // DivideByZeroException.
                                                ParagraphProperties = new ParagraphProperties(
                                                    new Justification() { Val = JustificationValues.Right }
                                                )
                                            }
                                        )
                                        {
                                            TableCellProperties = new TableCellProperties(
                                                new TableCellWidth() { Width = "990", Type = TableWidthUnitValues.Dxa },
                                                new TableCellMargin(
                                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                            )
                                        },
                                        new TableCell( // RANG DE PRIORITATE
                                            new Paragraph(
                                                new Run(
                                                    new Text(rang)
                                                )
                                            )
                                            {
                                                ParagraphProperties = new ParagraphProperties(
                                                    new Justification() { Val = JustificationValues.Right }
                                                )
                                            }
                                        )
                                        {
                                            // The rank column, 1697 dxa wide, shows
                                            // rang_de_prioritate as text, without conversion.
                                            TableCellProperties = new TableCellProperties(
                                                new TableCellWidth() { Width = "1697", Type = TableWidthUnitValues.Dxa },
                                                new TableCellMargin(
                                                    new LeftMargin() { Width = "80", Type = TableWidthUnitValues.Dxa },
                                                    new RightMargin() { Width = "80", Type = TableWidthUnitValues.Dxa })
                                            )
                                        }
                                    )
                                );
                                // i is incremented only inside the non-zero branch, so skipped
                                // zero rows leave no gap in the numbering.
                                i++;
                            }
                        }
                    }
                    // Closes the connection after the reader has been disposed; disposing conn at
                    // the end of the using block would also close it.
                    conn.Close();
                }
                catch (SqlException ex) { Extensions.Extensions.SolveSQL(ex); }
                catch (Exception ex) { Extensions.Extensions.Solve(ex); }
            }

        }
        #endregion
    }
}
