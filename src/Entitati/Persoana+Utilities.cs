/*
 * Adds two static helpers to Persoana. The first infers an organisation's legal form from the
 * suffix or prefix of its name; it is pure string matching and touches no state. The second lists
 * debtors of dossiers that have no closed stage. It opens its own connection, runs one
 * parameterised query and turns each row into a Record holding the debtor name and the dossier id
 * as text. Database errors go to the SolveSQL and Solve extensions, and the method still returns
 * whatever rows were read before the failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BravaZo.Extensions;

namespace BravaZo.Entitati
{
    partial class Persoana
    {
        /// <summary>
        /// CERE MULTĂ ATENȚIE - metodă pentru a extrage tipul formei de organizare dintr-o denumire
        /// </summary>
        /// <param name="denumire"></param>
        /// <returns></returns>
        public static EnumFormaOrganizare GetFormaOrganizareFromDenumire(string denumire)
        {
            // Upper-cases first, so "s.r.l." or "Srl" can match. It then folds the Romanian
            // diacritics to plain letters, covering both the comma-below and cedilla forms of Ș
            // and Ț, so the written-out forms below match without accents. For example, "Zonă
            // Întreprindere Individuală" becomes "ZONA INTREPRINDERE INDIVIDUALA" and returns II.
            // A null name throws NullReferenceException here.
            denumire = denumire.ToUpper().Replace("Ă", "A").Replace("Â", "A").Replace("Î", "I").Replace("Ș", "S").Replace("Ş", "S").Replace("Ț", "T").Replace("Ţ", "T");
            // Checks run top to bottom and the first match wins. Every abbreviation needs a
            // leading space, so a name that is only "SRL", or that glues the form to the last word
            // like "ALFASRL", falls through to Alta.
            if (denumire.EndsWith(" SA") ||
                      denumire.EndsWith(" S.A."))
                return EnumFormaOrganizare.SA;
            if (denumire.EndsWith(" SCS") ||
                denumire.EndsWith(" S.C.S."))
                return EnumFormaOrganizare.SCS;
            if (denumire.EndsWith(" SCA") ||
                denumire.EndsWith(" S.C.A."))
                return EnumFormaOrganizare.SCA;
            if (denumire.EndsWith(" SNC") ||
                denumire.EndsWith(" S.N.C."))
                return EnumFormaOrganizare.SNC;
            if (denumire.EndsWith(" SCS") ||
                denumire.EndsWith(" S.C.S."))
                return EnumFormaOrganizare.SCS;
            if (denumire.EndsWith(" SRL") || denumire.EndsWith(" S.R.L."))
                return EnumFormaOrganizare.SRL;
            // The SRL test above does not catch these names, because "X SRL-D" ends in "-D" and
            // not in " SRL", so SRL-D still reaches this check.
            if (denumire.EndsWith(" SRL-D") || 
                denumire.EndsWith(" S.R.L.-D."))
                return EnumFormaOrganizare.SRLD;
            // Here and for II, AF and IF, the written-out form is matched besides the
            // abbreviations, always as a suffix preceded by a space.
            if (denumire.EndsWith(" PFA") || denumire.EndsWith(" P.F.A.") || 
                denumire.EndsWith(" PERSOANA FIZICA AUTORIZATA"))
                return EnumFormaOrganizare.PFA;
            if (denumire.EndsWith(" II") || denumire.EndsWith(" I.I.") || 
                denumire.EndsWith(" INTREPRINDERE INDIVIDUALA"))
                return EnumFormaOrganizare.II;
            if (denumire.EndsWith(" AF") || denumire.EndsWith(" A.F.") || 
                denumire.EndsWith(" ASOCIATIE FAMILIALA"))
                return EnumFormaOrganizare.AF;
            if (denumire.EndsWith(" IF") || denumire.EndsWith(" I.F.") ||
                denumire.EndsWith(" INTREPRINDERE FAMILIALA"))
                return EnumFormaOrganizare.IF;
            if (denumire.EndsWith(" GIE") || denumire.EndsWith(" G.I.E."))
                return EnumFormaOrganizare.GIE;
            if (denumire.EndsWith(" SN") || denumire.EndsWith(" S.N."))
                return EnumFormaOrganizare.SN;
            if (denumire.EndsWith(" CN") || denumire.EndsWith(" C.N."))
                return EnumFormaOrganizare.CN;
            if (denumire.EndsWith(" RA") || denumire.EndsWith(" R.A."))
                return EnumFormaOrganizare.RA;
            // A leading "SOCIETATE COOPERATIVA " is only tested after every earlier suffix test
            // has failed, so "SOCIETATE COOPERATIVA ALFA SRL" returns SRL, not SC.
            if (denumire.StartsWith("SOCIETATE COOPERATIVA ") ||
                denumire.EndsWith(" SOCIETATE COOPERATIVA") ||
                denumire.EndsWith(" SC") || denumire.EndsWith(" S.C."))
                return EnumFormaOrganizare.SC;
            if (denumire.EndsWith(" CA") || denumire.EndsWith(" C.A.") ||
                denumire.StartsWith("COOPERATIVA AGRICOLA") || denumire.EndsWith(" COOPERATIVA AGRICOLA"))
                return EnumFormaOrganizare.CA;
            if (denumire.EndsWith(" OCM") || denumire.EndsWith(" O.C.M."))
                return EnumFormaOrganizare.OCM;
            if (denumire.EndsWith(" OCR") || denumire.EndsWith(" O.C.R."))
                return EnumFormaOrganizare.OCR;
            if (denumire.EndsWith(" OCC") || denumire.EndsWith(" O.C.C."))
                return EnumFormaOrganizare.OCC;     
            // A name with no recognised suffix or prefix, including an empty string, ends up as
            // Alta.
            return EnumFormaOrganizare.Alta;
        }

        
        /// <summary>
        /// Returnează debitorii de pe dosarele active (denumirea debitorului și id-ul dosarului),
        ///  sortați după denumire
        /// </summary>
        /// <param name="filtru_denumire">Formatul este "%criteriu%"</param>
        /// <returns></returns>
        public static Record[] GetDebitori(string filtru_denumire = "")
        {
            // Rows collect here and are returned as an array. If the query fails, the array holds
            // only the rows read before the error, possibly none.
            List<Record> f = new List<Record>();
            using (SqlConnection sqlConn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand sqlComm = sqlConn.CreateCommand())
                {
                    try
                    {
                        sqlConn.QuickOpen();
                        // The CTE keeps each dossier that has no stage row with procedura
                        // 'DosarInchis'. The outer query joins each kept dossier to its debtor and
                        // filters on name. A debtor with several open dossiers appears once per
                        // dossier, each row with a different dossier id, sorted by name.
                        sqlComm.CommandText = @"WITH dosare_practician_selectate
                                                 AS (SELECT id,
                                                            debitor_id,
                                                            practician_id
                                                     FROM   dosare_practician
                                                     WHERE  id NOT IN (SELECT DP.id
                                                                       FROM   dosare_practician AS DP
                                                                              JOIN stadii_dosare AS SD
                                                                                ON DP.id = SD.dosar_practician_id
                                                                       WHERE  SD.procedura = 'DosarInchis'))
                                            SELECT P.denumire,
                                                   DP.id
                                            FROM   dosare_practician_selectate AS DP
                                                   JOIN persoane AS P
                                                     ON DP.debitor_id = P.id
                                            WHERE  P.denumire LIKE @filtru_denumire
                                            ORDER  BY P.denumire ASC";
                        sqlComm.Parameters.Clear();
                        // The method adds the % wildcards itself, so callers pass bare text. The
                        // default empty filter becomes '%%' and matches every debtor whose name is
                        // not NULL.
                        sqlComm.Parameters.AddWithValue("@filtru_denumire", "%" + filtru_denumire + "%");
                        using (SqlDataReader dr = sqlComm.ExecuteReader())
                        {
                            // Each Record gets the debtor name, the dossier id as its decimal
                            // string and three empty strings. GetInt32 requires the id column to
                            // be an int.
                            while (dr.Read())
                                f.Add(new Record(dr["denumire"] as string, dr.GetInt32(dr.GetOrdinal("id")).ToString(), "", "", ""));
                        }
                        sqlConn.Close();
                    }
                    catch (SqlException ex)
                    {
                        // Both handlers pass the exception to the extensions instead of rethrowing
                        // it here, so unless those extensions rethrow, the caller gets an array.
                        ex.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
                }
            }
            return f.ToArray();
        }
    }
}
