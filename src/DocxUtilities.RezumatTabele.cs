/*
 * Builds a summary of the current case's claims tables and appends it to a Word body as one or two
 * paragraphs. A single method opens a connection and reads four sets of rows: 'Preliminar',
 * 'Definitiv', 'Suplimentar', and Definitiv and Suplimentar combined. For each set it runs a total
 * query and a creditor-name query, keeping the total and a distinct, name-ordered list of
 * creditors. Those totals and lists then drive sentence assembly: two flags decide which sentences
 * go into the first paragraph and which into the second. Any creditor list longer than five names
 * is replaced by a reference to the annex. The method returns the full lists that were replaced
 * that way, keyed by table.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BravaZo.Extensions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// Writes the paragraphs into b and returns a dictionary with the keys "TP", "TD", "TS" and
        /// "TDC". TP_in_PG puts the Preliminar sentence in the first paragraph instead of the
        /// second, and TD_in_PG does the same for the Definitiv sentence.
        /// </summary>
        public static Dictionary<string, string> RaportArt129TabeleCreante(DocumentFormat.OpenXml.Wordprocessing.Body b, bool TP_in_PG, bool TD_in_PG)
        {
            // Comma-joined creditor names per table, built from the lists below; rezultat holds
            // the combined Definitiv and Suplimentar names.
            string listaDenumiriTabelPreliminar = string.Empty;
            string listaDenumiriTabelDefinitiv = string.Empty;
            string listaDenumiriTabelSuplimentar = string.Empty;
            string rezultat = string.Empty;

            // Distinct creditor names per table, in the name order returned by the query; their
            // Count decides whether the names are printed or sent to the annex.
            List<string> listaDenCreditoriTP = new List<string>();
            List<string> listaDenCreditoriTD = new List<string>();
            List<string> listaDenCreditoriTS = new List<string>();
            List<string> listaDenCreditoriTC = new List<string>();

            decimal sumaTP = 0;
            decimal sumaTD = 0;
            decimal sumaTS = 0;
            decimal sumaTDC = 0;

            // Threshold for every table: more than five distinct creditors are summarised as
            // "prezenți în anexă" and their names are returned to the caller. Example: 5 names are
            // printed, 6 are not.
            int baremMaximAfisabiliInRezumat = 5; //creditori

            Dictionary<string, string> valoriCallBACK = new Dictionary<string, string>();
            
            // The first paragraph holds the sentences selected by the flags; the second holds the
            // rest and always ends with the consolidated-table sentence.
            Paragraph scrisoareParagraph1;
            Run scrisoareRun1;
            TabChar run1TabChar1;
            Text run1text;

            Paragraph scrisoareParagraph3;
            Run scrisoareRun3;
            TabChar run2TabChar1;
            Text run3text;

            using (SqlConnection con = new SqlConnection(Globals.connectionString))
            using (SqlCommand cmd = con.CreateCommand())
            {
                // Any SQL or other error is passed to SolveSQL or Solve and not rethrown, so the
                // paragraphs below are still built from whatever totals and names were read before
                // the failure, the rest staying zero and empty.
                try
                {
                    con.QuickOpen(true);

                    #region TABEL PRELIMINAR
                    // ISNULL makes the total 0 instead of NULL when no accepted claim of the
                    // current case is in this table, so Convert.ToDecimal gets a number.
                    cmd.CommandText =
                    @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Preliminar'";

                    // Parameters are cleared before each query because one command object is
                    // reused for up to eight statements; adding @dosar_practician_id again without
                    // clearing would declare it twice.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    sumaTP = Convert.ToDecimal(cmd.ExecuteScalar());

                    // A zero total also passes this check, so the name query runs for an empty
                    // table too and simply leaves the list empty.
                    if (sumaTP >= 0)
                    {
                        cmd.CommandText = @"SELECT P.denumire,
                                                       suma_acceptata
                                                FROM   cereri_creante AS CC
                                                       JOIN creante_acceptate AS CA
                                                         ON dosar_practician_id = @dosar_practician_id
                                                            AND CC.id = CA.cerere_id
                                                            AND CA.tabel = 'Preliminar'
                                                       JOIN persoane AS P
                                                         ON CC.creditor_id = P.id
                                                ORDER  BY P.denumire";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                        using (SqlDataReader r = cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                // A creditor with several accepted claims comes back once per
                                // claim; the Contains check keeps one entry, so Count is the
                                // number of distinct creditors, not of claims.
                                if (!listaDenCreditoriTP.Contains(r["denumire"] as string))
                                    listaDenCreditoriTP.Add(r["denumire"] as string);
                            }
                        }
                        //creez lista
                        foreach (string den in listaDenCreditoriTP)
                        {
                            // Every name gets a trailing ", " that is trimmed after the connection
                            // is closed. Example: creditors A and B give "A, B, ".
                            listaDenumiriTabelPreliminar += den + ", ";
                        }
                    }
                    #endregion

                    #region TABEL DEFINITIV
                    // Same two-query pattern as the Preliminar block, for rows marked 'Definitiv'.
                    cmd.CommandText =
                    @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Definitiv'";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    sumaTD = Convert.ToDecimal(cmd.ExecuteScalar());

                    if (sumaTD >= 0)
                    {
                        cmd.CommandText = @"SELECT P.denumire,
                                                       suma_acceptata
                                                FROM   cereri_creante AS CC
                                                       JOIN creante_acceptate AS CA
                                                         ON dosar_practician_id = @dosar_practician_id
                                                            AND CC.id = CA.cerere_id
                                                            AND CA.tabel = 'Definitiv'
                                                       JOIN persoane AS P
                                                         ON CC.creditor_id = P.id
                                                ORDER  BY P.denumire";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                        using (SqlDataReader r = cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                if (!listaDenCreditoriTD.Contains(r["denumire"] as string))
                                    listaDenCreditoriTD.Add(r["denumire"] as string);
                            }
                        }

                        //creez lista
                        foreach (string den in listaDenCreditoriTD)
                        {
                            listaDenumiriTabelDefinitiv += den + ", ";
                        }
                    }
                    #endregion

                    #region TABEL SUPLIMENTAR
                    //suma pentru suplimentar
                    cmd.CommandText =
                    @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND CA.tabel = 'Suplimentar'";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    sumaTS = Convert.ToDecimal(cmd.ExecuteScalar());

                    // Besides filling the list, this total later decides whether the Suplimentar
                    // clause appears at all.
                    if (sumaTS >= 0)
                    {
                        cmd.CommandText = @"SELECT P.denumire,
                                                       suma_acceptata
                                                FROM   cereri_creante AS CC
                                                       JOIN creante_acceptate AS CA
                                                         ON dosar_practician_id = @dosar_practician_id
                                                            AND CC.id = CA.cerere_id
                                                            AND CA.tabel = 'Suplimentar'
                                                       JOIN persoane AS P
                                                         ON CC.creditor_id = P.id
                                                ORDER  BY P.denumire";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                        using (SqlDataReader r = cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                if (!listaDenCreditoriTS.Contains(r["denumire"] as string))
                                    listaDenCreditoriTS.Add(r["denumire"] as string);
                            }
                        }

                        //creez lista
                        foreach (string den in listaDenCreditoriTS)
                        {
                            listaDenumiriTabelSuplimentar += den + ", ";
                        }
                    }

                    #endregion

                    #region TABEL DEFINITIV CONSOLIDAT
                    //suma pentru definitiv consolidat
                    cmd.CommandText =
                    @"SELECT ISNULL(SUM(suma_acceptata), 0)
                                            FROM   cereri_creante AS CC
                                                   JOIN creante_acceptate AS CA
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.id = CA.cerere_id
                                                        AND ( CA.tabel = 'Definitiv'
                                                               OR CA.tabel = 'Suplimentar' )";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                    // The consolidated total covers both Definitiv and Suplimentar rows, so after
                    // successful queries it equals sumaTD plus sumaTS.
                    sumaTDC = Convert.ToDecimal(cmd.ExecuteScalar());

                    if (sumaTDC >= 0)
                    {
                        cmd.CommandText = @"SELECT P.denumire,
                                                       suma_acceptata
                                                FROM   cereri_creante AS CC
                                                       JOIN creante_acceptate AS CA
                                                         ON dosar_practician_id = @dosar_practician_id
                                                            AND CC.id = CA.cerere_id
                                                            AND ( CA.tabel = 'Definitiv'
                                                                   OR CA.tabel = 'Suplimentar' )
                                                       JOIN persoane AS P
                                                         ON CC.creditor_id = P.id
                                                ORDER  BY P.denumire";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                        using (SqlDataReader r = cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                // A creditor present in both Definitiv and Suplimentar rows is
                                // listed once here.
                                if (!listaDenCreditoriTC.Contains(r["denumire"] as string))
                                    listaDenCreditoriTC.Add(r["denumire"] as string);
                            }
                        }

                        //creez lista
                        foreach (string den in listaDenCreditoriTC)
                        {
                            rezultat += den + ", ";
                        }
                    }
                    #endregion

                    con.Close();
                }
                catch (SqlException ex) { ex.SolveSQL(); }
                catch (Exception ex) { ex.Solve(); }
            }

            //pentru a nu avea string.Empty+", ", bag un empty pe else sau modific post alipire
            if (listaDenumiriTabelDefinitiv.EndsWith(", "))
                listaDenumiriTabelDefinitiv = listaDenumiriTabelDefinitiv.Remove(listaDenumiriTabelDefinitiv.Length - 2);

            // Strips the final ", " from each list; an empty list stays empty because it does not
            // end with the separator. Example: "A, B, " becomes "A, B".
            if (listaDenumiriTabelPreliminar.EndsWith(", "))
                listaDenumiriTabelPreliminar = listaDenumiriTabelPreliminar.Remove(listaDenumiriTabelPreliminar.Length - 2);

            if (listaDenumiriTabelSuplimentar.EndsWith(", "))
                listaDenumiriTabelSuplimentar = listaDenumiriTabelSuplimentar.Remove(listaDenumiriTabelSuplimentar.Length - 2);

            if (rezultat.EndsWith(", "))
                rezultat = rezultat.Remove(rezultat.Length - 2);

            //creez paragraful pentru tabele + tbelul consolidat + nr lista creditori+listacreditori+proceduri in care s-au depus TP, TD

            scrisoareParagraph1 = new Paragraph();
            scrisoareRun1 = new Run();
            run1TabChar1 = new TabChar();
            // Space is set to preserve so that the leading and trailing spaces inside the joined
            // sentence pieces are kept by Word.
            run1text = new Text() { Space = SpaceProcessingModeValues.Preserve };


            scrisoareParagraph3 = new Paragraph();
            scrisoareRun3 = new Run();
            run2TabChar1 = new TabChar();
            run3text = new Text() { Space = SpaceProcessingModeValues.Preserve };


            // Preliminar sentence: placed in the first paragraph when TP_in_PG is set, otherwise
            // it starts the second paragraph.
            if (TP_in_PG)
            {
                run1text.Text = "În cadrul procedurii generale de insolvență, administratorul judiciar a întocmit și depus tabelul preliminar al creanțelor compus din ";

                // With more than five distinct creditors the names are replaced by "creditorii
                // prezenți în anexă"; otherwise the joined list is inserted, and ToRomanianNumber
                // formats the total.
                run1text.Text += (listaDenCreditoriTP.Count > baremMaximAfisabiliInRezumat) ? "creditorii prezenți în anexă" : listaDenumiriTabelPreliminar;
                run1text.Text += " pentru suma de " + sumaTP.ToRomanianNumber() + " lei";
            }
            else //lichidator depunere tabel preliminar
            {
                run3text.Text = "În cadrul procedurii de faliment, lichidatorul judiciar a întocmit și depus tabelul preliminar al creanțelor compus din ";

                run3text.Text += (listaDenCreditoriTP.Count > baremMaximAfisabiliInRezumat) ? "creditorii prezenți în anexă" : listaDenumiriTabelPreliminar;
                run3text.Text += " pentru suma de " + sumaTP.ToRomanianNumber() + " lei";
            }

            // Definitiv sentence: appended to the first paragraph when TD_in_PG is set; otherwise
            // it goes to the second paragraph, either starting it or continuing the Preliminar
            // sentence already there.
            if (TD_in_PG)
            {
                run1text.Text += " și tabelul definitiv al creanțelor având ";

                // The joined lists are compared as strings; since both are built in name order
                // without duplicates, the same set of creditors gives equal strings and the text
                // says "aceeași creditori" instead of repeating the names.
                if (listaDenumiriTabelDefinitiv.Equals(listaDenumiriTabelPreliminar))
                    run1text.Text += "aceeași creditori";
                else
                {
                    run1text.Text += "creditorii ";
                    run1text.Text += (listaDenCreditoriTD.Count > baremMaximAfisabiliInRezumat) ? "prezenți în anexă" : listaDenumiriTabelDefinitiv;
                }

                run1text.Text += " pentru suma de " + sumaTD.ToRomanianNumber() + " lei.";
            }
            else
            {
                if (TP_in_PG)
                {
                    // In this branch the Preliminar sentence went to the first paragraph, so the
                    // second paragraph is still empty and this assignment starts it.
                    run3text.Text = "În cadrul procedurii de faliment, lichidatorul judiciar a întocmit și depus tabelul definitiv al creanțelor compus din ";

                    run3text.Text += (listaDenCreditoriTD.Count > baremMaximAfisabiliInRezumat) ? "creditorii prezenți în anexă" : listaDenumiriTabelDefinitiv;
                    run3text.Text += " pentru suma de " + sumaTD.ToRomanianNumber() + " lei";
                }
                else
                {

                    // In this branch the second paragraph already holds the Preliminar sentence,
                    // so the Definitiv clause continues it after a comma.
                    run3text.Text += ", tabelul definitiv al creanțelor având ";

                    if (listaDenumiriTabelDefinitiv.Equals(listaDenumiriTabelPreliminar))
                        run3text.Text += "aceeași creditori";
                    else
                    {
                        run3text.Text += "creditorii ";
                        run3text.Text += (listaDenCreditoriTD.Count > baremMaximAfisabiliInRezumat) ? "prezenți în anexă" : listaDenumiriTabelDefinitiv;
                    }

                    run3text.Text += " pentru suma de " + sumaTD.ToRomanianNumber() + " lei";
                }
            }

            // Only in this combination does the first paragraph end with the Preliminar sentence
            // and no Definitiv clause, so it gets its closing period here; when TD_in_PG is set
            // the Definitiv clause already ends with one.
            if (TP_in_PG && !TD_in_PG)
            {
                run1text.Text += ".";
            }

            // The Suplimentar clause is added only for a nonzero total; it continues the second
            // paragraph if that already has text, which is the case unless both flags are set, and
            // otherwise starts it.
            if (sumaTS != 0)
            {
                if (run3text.Text.Length > 0)
                {
                    run3text.Text += ", tabelul suplimentar al creanțelor având ";
                    // Compared against the Definitiv list, so an identical creditor set is written
                    // as "aceeași creditori".
                    if (listaDenumiriTabelSuplimentar.Equals(listaDenumiriTabelDefinitiv))
                    {
                        run3text.Text += "aceeași creditori";
                    }
                    else
                    {
                        run3text.Text += "creditorii ";
                        run3text.Text += (listaDenCreditoriTS.Count > baremMaximAfisabiliInRezumat) ? "prezenți în anexă" : listaDenumiriTabelSuplimentar;
                    }
                    run3text.Text += " pentru suma de " + sumaTS.ToRomanianNumber() + " lei";
                }
                else
                {
                    run3text.Text += "În cadrul procedurii de faliment, lichidatorul judiciar a întocmit și depus tabelul suplimentar al creanțelor compus din creditorii ";
                    run3text.Text += (listaDenCreditoriTS.Count > baremMaximAfisabiliInRezumat) ? "prezenți în anexă" : listaDenumiriTabelSuplimentar;
                    run3text.Text += " pentru suma de " + sumaTS.ToRomanianNumber() + " lei";
                }
            }

            // The consolidated sentence is added in both branches, so the second paragraph is
            // never empty. Example: TP_in_PG true, TD_in_PG false and sumaTS 0 give the Definitiv
            // sentence followed by " și tabelul definitiv consolidat ..." and a final period.
            if (run3text.Text.Length > 0)
            {
                run3text.Text += " și tabelul definitiv consolidat al creanțelor având ";
                // The consolidated list is compared with the Suplimentar list when there is a
                // Suplimentar total, otherwise with the Definitiv list, matching the clause it
                // directly follows.
                if (rezultat.Equals(sumaTS == 0 ? listaDenumiriTabelDefinitiv : listaDenumiriTabelSuplimentar))
                {
                    run3text.Text += "aceeași creditori";
                }
                else
                {
                    run3text.Text += "creditorii ";
                    run3text.Text += (listaDenCreditoriTC.Count > baremMaximAfisabiliInRezumat) ? "prezenți în anexă" : rezultat;
                }
                run3text.Text += " pentru suma de " + sumaTDC.ToRomanianNumber() + " lei.";
            }
            else
            {
                // Reached only when both flags are set and sumaTS is 0, so the second paragraph
                // consists of this sentence alone.
                run3text.Text += "În cadrul procedurii de faliment, lichidatorul judiciar a întocmit și depus tabelul definitiv consolidat al creanțelor compus din creditorii ";
                run3text.Text += (listaDenCreditoriTC.Count > baremMaximAfisabiliInRezumat) ? "prezenți în anexă" : rezultat;
                run3text.Text += " pentru suma de " + sumaTDC.ToRomanianNumber() + " lei.";
            }

            //adaug

            if (run1text.Text.Length > 0)
            {
                // Reached whenever the first paragraph has text, which is every case except both
                // flags false; each paragraph starts with a tab character before its text.
                scrisoareRun1.Append(run1TabChar1);
                scrisoareRun1.Append(run1text);
                scrisoareParagraph1.Append(scrisoareRun1);
                b.Append(scrisoareParagraph1);
            }

            // The second paragraph is appended after the first, so the body reads first-paragraph
            // sentences, then second-paragraph sentences.
            scrisoareRun3.Append(run2TabChar1);
            scrisoareRun3.Append(run3text);
            scrisoareParagraph3.Append(scrisoareRun3);
            b.Append(scrisoareParagraph3);

            // A list is returned exactly when its names were replaced by the annex reference in
            // the text, and is empty otherwise; TDC carries the combined Definitiv and Suplimentar
            // names.
            valoriCallBACK.Add("TP", (listaDenCreditoriTP.Count > baremMaximAfisabiliInRezumat) ? listaDenumiriTabelPreliminar : string.Empty);
            valoriCallBACK.Add("TD", (listaDenCreditoriTD.Count > baremMaximAfisabiliInRezumat) ? listaDenumiriTabelDefinitiv : string.Empty);
            valoriCallBACK.Add("TS", (listaDenCreditoriTS.Count > baremMaximAfisabiliInRezumat) ? listaDenumiriTabelSuplimentar : string.Empty);
            valoriCallBACK.Add("TDC", (listaDenCreditoriTC.Count > baremMaximAfisabiliInRezumat) ? rezultat : string.Empty);

            return valoriCallBACK;
        }
    }
}
