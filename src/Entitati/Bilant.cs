/*
 * Holds one year's balance-sheet figures for a person record. It loads and saves them in the
 * bilanturi table, derives ratios and a weighted score Z from them, and can also fill the figures
 * by parsing a plain-text report. An id of DBNull.Value marks an unsaved record: Update then
 * inserts the row and takes the new key from the OUTPUT clause, and later calls update that row by
 * id. Each database method has a form that takes an SqlCommand and runs inside the caller's
 * transaction. The parameterless form opens its own connection and transaction, commits, and shows
 * any error in a message box instead of throwing. Equality and hashing follow the id, and ordering
 * follows the year.
 */
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using BravaZo.Extensions;

namespace BravaZo.Entitati
{
    public class Bilant : IEquatable<Bilant>, IComparable<Bilant>
    {
        /// <summary>
        /// Primary key value. It is DBNull.Value until the row exists, and every database method
        /// tests it to choose between insert and update or to skip the delete.
        /// </summary>
        private object id;
        /// <summary>
        /// Owning person's key, stored as the reader returned it. A fresh record holds -1 and
        /// passes it unchanged to the INSERT.
        /// </summary>
        private object persoana_id;
        /// <summary>
        /// Year of the balance sheet. ToString, the string conversion and CompareTo use only this
        /// field.
        /// </summary>
        private int an;
        private int active_imobilizate;
        private int stocuri;
        private int creante;
        private int casa_si_conturi;
        private int datorii;
        private int capitaluri_total;
        private int cifra_de_afaceri_neta;
        private int venituri_totale;
        private int cheltuieli_totale;
        private int profit_pierdere_brut;
        private int profit_pierdere_net;

        /// <summary>
        /// With no command, the object opens and commits its own connection to load itself. With a
        /// command, the load runs inside the caller's connection and transaction. A null id yields
        /// a zeroed, unsaved record in both cases, but the no-command form still opens a connection
        /// to get there.
        /// </summary>
        public Bilant(object id = null, SqlCommand command = null)
        {
            if (command == null)
                Initialize(id);
            else
                Initialize(id, command);
        }

        #region GettersAndSetters

        /// <summary>
        /// Read-only. It is set by loading or by the first Update, and stays DBNull.Value while the
        /// record is unsaved.
        /// </summary>
        public object Id
        {
            get { return id; }
        }
        public object PersoanaId
        {
            get { return persoana_id; }
            set { persoana_id = value; }
        }
        public int An
        {
            get { return an; }
            set { an = value; }
        }
        public int ActiveImobilizate
        {
            get { return active_imobilizate; }
            set { active_imobilizate = value; }
        }
        /// <summary>
        /// Not stored: current assets are the sum of stocks, receivables and cash. Changing any of
        /// those three changes this value and every ratio built on total assets.
        /// </summary>
        public int ActiveCirculante
        {
            get { return stocuri + creante + casa_si_conturi; }
        }
        public int Stocuri
        {
            get { return stocuri; }
            set { stocuri = value; }
        }
        public int Creante
        {
            get { return creante; }
            set { creante = value; }
        }
        public int CasaSiConturi
        {
            get { return casa_si_conturi; }
            set { casa_si_conturi = value; }
        }
        public int Datorii
        {
            get { return datorii; }
            set { datorii = value; }
        }
        public int CapitaluriTotal
        {
            get { return capitaluri_total; }
            set { capitaluri_total = value; }
        }
        public int CifraDeAfaceriNeta
        {
            get { return cifra_de_afaceri_neta; }
            set { cifra_de_afaceri_neta = value; }
        }
        public int VenituriTotale
        {
            get { return venituri_totale; }
            set { venituri_totale = value; }
        }
        public int CheltuieliTotale
        {
            get { return cheltuieli_totale; }
            set { cheltuieli_totale = value; }
        }
        public int ProfitPierdereBrut
        {
            get { return profit_pierdere_brut; }
            set { profit_pierdere_brut = value; }
        }
        public int ProfitPierdereNet
        {
            get { return profit_pierdere_net; }
            set { profit_pierdere_net = value; }
        }
        /// <summary>
        /// Total assets is ActiveCirculante plus ActiveImobilizate, and it is the divisor here and
        /// in R2, R3 and R5. When both are zero the decimal division throws DivideByZeroException.
        /// For example, 300 current and 700 fixed assets give 300 / 1000 = 0.3.
        /// </summary>
        public decimal R1 //SolvabilitateCurenta
        {
            get { return (decimal)ActiveCirculante / (decimal)(ActiveCirculante + ActiveImobilizate); } // Active Circulante/Activ Total
        }
        /// <summary>
        /// Net result over total assets. A loss is stored as a negative net value, so it gives a
        /// negative ratio: -50 over 1000 gives -0.05.
        /// </summary>
        public decimal R2 //RentabilitateNeta
        {
            get { return (decimal)ProfitPierdereNet / (decimal)(ActiveCirculante + ActiveImobilizate); } // Profit/Pierdere Net/Activ Total
        }
        public decimal R3 //Rentablitate
        {
            get { return (decimal)ProfitPierdereBrut / (decimal)(ActiveCirculante + ActiveImobilizate); } // Profit/Pierdere Brut/Activ Total
        }
        public decimal R4 //CapitalPropriuCuDatoriiLaTermenLung
        {
            // Divides by Datorii; a record with no debts gives 0.
            get { return Datorii == 0 ? 0M : (decimal)CapitaluriTotal / (decimal)Datorii; } //Capitaluri Proprii / Datorii
        }
        /// <summary>
        /// Net turnover over total assets, for example a turnover of 2000 on assets of 1000 gives
        /// 2.
        /// </summary>
        public decimal R5 //Lichiditate
        {
            get { return (decimal)CifraDeAfaceriNeta / (decimal)(ActiveCirculante + ActiveImobilizate); } //Cifra de Afaceri Neta / Activ Totale
        }
        public decimal Z  // 0,717R1 + 0,847R2 + 3,107R3 + 0,420R4 + 0,998R5
        {
            // Weighted sum of R1 to R5. Because it reads every ratio, it throws if total
            // assets is 0. For example, ratios of 0.5, 0.1, 0.1, 1 and 2 give 0.3585 +
            // 0.0847 + 0.3107 + 0.42 + 1.996, which is 3.1699.
            get { return 0.717M * R1 + 0.847M * R2 + 3.107M * R3 + 0.420M * R4 + 0.998M * R5; }
        }
        #endregion

        #region SQL_CommandBase
        /// <summary>
        /// Loads the row for the given id through the supplied command, or resets every figure when
        /// id is null or DBNull. A usable command must be passed whenever id is not null, because
        /// the load path uses it. If no row matches, the figures keep their previous values. If
        /// several rows are read, the loop leaves the values of the last one.
        /// </summary>
        private void Initialize(object id = null, SqlCommand command = null)
        {
            if (id == null)
                id = DBNull.Value;
            // The key is stored before the lookup, so it is set even when no row matches it.
            this.id = id;
            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT persoana_id,
                                               an,
                                               active_imobilizate,
                                               stocuri,
                                               creante,
                                               casa_si_conturi,
                                               datorii,
                                               capitaluri_total,
                                               cifra_de_afaceri_neta,
                                               venituri_totale,
                                               cheltuieli_totale,
                                               profit_pierdere_brut,
                                               profit_pierdere_net
                                        FROM   bilanturi
                                        WHERE  id = @id
                                        ORDER BY an ASC";
                // Clears the parameters because the same command may already have run other
                // statements in the caller's transaction.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                using (SqlDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        // Kept as the raw reader value, so a NULL column becomes DBNull.Value
                        // instead of throwing. The integer columns below use GetInt32, which
                        // throws on NULL.
                        persoana_id = (object)reader["persoana_id"];
                        an = reader.GetInt32(reader.GetOrdinal("an"));
                        active_imobilizate = reader.GetInt32(reader.GetOrdinal("active_imobilizate"));
                        stocuri = reader.GetInt32(reader.GetOrdinal("stocuri"));
                        creante = reader.GetInt32(reader.GetOrdinal("creante"));
                        casa_si_conturi = reader.GetInt32(reader.GetOrdinal("casa_si_conturi"));
                        datorii = reader.GetInt32(reader.GetOrdinal("datorii"));
                        capitaluri_total = reader.GetInt32(reader.GetOrdinal("capitaluri_total"));
                        cifra_de_afaceri_neta = reader.GetInt32(reader.GetOrdinal("cifra_de_afaceri_neta"));
                        venituri_totale = reader.GetInt32(reader.GetOrdinal("venituri_totale"));
                        cheltuieli_totale = reader.GetInt32(reader.GetOrdinal("cheltuieli_totale"));
                        profit_pierdere_brut = reader.GetInt32(reader.GetOrdinal("profit_pierdere_brut"));
                        profit_pierdere_net = reader.GetInt32(reader.GetOrdinal("profit_pierdere_net"));
                    }
            }
            else
            {
                id = DBNull.Value;
                // Unsaved defaults are person -1 and every figure zero. With these, every ratio
                // except R4 divides by zero until assets are set.
                persoana_id = (object)-1;
                an = 0;
                active_imobilizate = 0;
                stocuri = 0;
                creante = 0;
                casa_si_conturi = 0;
                datorii = 0;
                capitaluri_total = 0;
                cifra_de_afaceri_neta = 0;
                venituri_totale = 0;
                cheltuieli_totale = 0;
                profit_pierdere_brut = 0;
                profit_pierdere_net = 0;
            }
        }
        /// <summary>
        /// Wraps the loading form in its own connection and transaction. A SqlException or any
        /// other exception is reported through SolveSQL or Solve and is not rethrown. A constructor
        /// can therefore finish with default or partly loaded values after a failed load.
        /// </summary>
        private void Initialize(object id = null)
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        // QuickOpen with its defaults also checks the database version and throws
                        // VersionError if the database is newer. That exception reaches the
                        // general catch below.
                        conn.QuickOpen();
                        command.Transaction = conn.BeginTransaction();
                        Initialize(id, command);
                        command.Transaction.Commit();
                        conn.Close();
                    }
                    catch (SqlException ex)
                    {
                        ex.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }

        }
        /// <summary>
        /// Saves through the caller's command and transaction: INSERT when the record has no id
        /// yet, UPDATE otherwise. Committing is left to the caller.
        /// </summary>
        public void Update(SqlCommand command)
        {
            if (id == DBNull.Value)
            {
                command.CommandText = @"INSERT INTO bilanturi
                                                    (persoana_id,
                                                    an,
                                                    active_imobilizate,
                                                    stocuri,
                                                    creante,
                                                    casa_si_conturi,
                                                    datorii,
                                                    capitaluri_total,
                                                    cifra_de_afaceri_neta,
                                                    venituri_totale,
                                                    cheltuieli_totale,
                                                    profit_pierdere_brut,
                                                    profit_pierdere_net)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@persoana_id,
                                                     @an,
                                                     @active_imobilizate,
                                                     @stocuri,
                                                     @creante,
                                                     @casa_si_conturi,
                                                     @datorii,
                                                     @capitaluri_total,
                                                     @cifra_de_afaceri_neta,
                                                     @venituri_totale,
                                                     @cheltuieli_totale,
                                                     @profit_pierdere_brut,
                                                     @profit_pierdere_net)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@persoana_id", persoana_id);
                command.Parameters.AddWithValue("@an", an);
                command.Parameters.AddWithValue("@active_imobilizate", active_imobilizate);
                command.Parameters.AddWithValue("@stocuri", stocuri);
                command.Parameters.AddWithValue("@creante", creante);
                command.Parameters.AddWithValue("@casa_si_conturi", casa_si_conturi);
                command.Parameters.AddWithValue("@datorii", datorii);
                command.Parameters.AddWithValue("@capitaluri_total", capitaluri_total);
                command.Parameters.AddWithValue("@cifra_de_afaceri_neta", cifra_de_afaceri_neta);
                command.Parameters.AddWithValue("@venituri_totale", venituri_totale);
                command.Parameters.AddWithValue("@cheltuieli_totale", cheltuieli_totale);
                command.Parameters.AddWithValue("@profit_pierdere_brut", profit_pierdere_brut);
                command.Parameters.AddWithValue("@profit_pierdere_net", profit_pierdere_net);
                // OUTPUT INSERTED.id returns the new key as the scalar result. Storing it makes
                // later Update calls issue UPDATE statements and lets Delete act.
                id = (object)Convert.ToInt32(command.ExecuteScalar());
            }
            else
            {
                command.CommandText = @"UPDATE bilanturi
                                        SET    persoana_id = @persoana_id,
                                               an = @an,
                                               active_imobilizate = @active_imobilizate,
                                               stocuri = @stocuri,
                                               creante = @creante,
                                               casa_si_conturi = @casa_si_conturi,
                                               datorii = @datorii,
                                               capitaluri_total = @capitaluri_total,
                                               cifra_de_afaceri_neta = @cifra_de_afaceri_neta,
                                               venituri_totale = @venituri_totale,
                                               cheltuieli_totale = @cheltuieli_totale,
                                               profit_pierdere_brut = @profit_pierdere_brut,
                                               profit_pierdere_net = @profit_pierdere_net
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@persoana_id", persoana_id);
                command.Parameters.AddWithValue("@an", an);
                command.Parameters.AddWithValue("@active_imobilizate", active_imobilizate);
                command.Parameters.AddWithValue("@stocuri", stocuri);
                command.Parameters.AddWithValue("@creante", creante);
                command.Parameters.AddWithValue("@casa_si_conturi", casa_si_conturi);
                command.Parameters.AddWithValue("@datorii", datorii);
                command.Parameters.AddWithValue("@capitaluri_total", capitaluri_total);
                command.Parameters.AddWithValue("@cifra_de_afaceri_neta", cifra_de_afaceri_neta);
                command.Parameters.AddWithValue("@venituri_totale", venituri_totale);
                command.Parameters.AddWithValue("@cheltuieli_totale", cheltuieli_totale);
                command.Parameters.AddWithValue("@profit_pierdere_brut", profit_pierdere_brut);
                command.Parameters.AddWithValue("@profit_pierdere_net", profit_pierdere_net);
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Same save in a private connection and transaction. If anything throws, the commit is
        /// skipped, the error is shown in a message box and nothing is rethrown. After a failed
        /// insert the id stays DBNull.Value.
        /// </summary>
        public void Update()
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        conn.QuickOpen();
                        command.Transaction = conn.BeginTransaction();
                        this.Update(command);
                        command.Transaction.Commit();
                        conn.Close();
                    }
                    catch (SqlException ex)
                    {
                        ex.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
        }
        /// <summary>
        /// Does nothing for an unsaved record. It deletes only by id and leaves every field,
        /// including id, as it was.
        /// </summary>
        public void Delete(SqlCommand command)
        {
            if (id != DBNull.Value)
            {
                command.CommandText = @"DELETE FROM bilanturi
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }
        }
        public void Delete()
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        conn.QuickOpen();
                        command.Transaction = conn.BeginTransaction();
                        this.Delete(command);
                        command.Transaction.Commit();
                        conn.Close();
                    }
                    catch (SqlException ex)
                    {
                        ex.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
        }
        /// <summary>
        /// Returns the object to the unsaved state. With a null command, the null id takes the
        /// reset branch of Initialize, so there is no database access.
        /// </summary>
        public void Reset()
        {
            Initialize(null, null);
        }
        #endregion
        /// <summary>
        /// Fills the figures from a plain-text balance report, line by line. It returns an empty
        /// string on success or the exception message if parsing throws. Only the figures change;
        /// id, person and year are left alone. Each line goes through the if/else chain in order
        /// and the first label it contains wins. Matching is case-sensitive, so a line with
        /// 'Datorii' in mixed case does not match 'DATORII'. A figure whose label is absent from
        /// the text keeps its earlier value.
        /// </summary>
        public string InterpreteazaBilant(string bilant)
        {
            // Where Environment.NewLine is CRLF, listing it first makes a CRLF pair split once
            // rather than leaving an empty line between CR and LF. A lone CR or LF also splits.
            // This runs before the try, so a null argument throws to the caller.
            string[] linii = bilant.Split(new string[] { Environment.NewLine, "\r", "\n" },StringSplitOptions.None);
            try
            {
                for (int i = 0; i < linii.Length; i++)
                {
                    string linie = linii[i];
                    if (linie.Contains("ACTIVE IMOBILIZATE - TOTAL"))
                    {
                        string valTemp = linie.Replace("ACTIVE IMOBILIZATE - TOTAL", "").Trim();
                        // A lone dash means no value and becomes 0. Every branch otherwise uses
                        // TryParse with NumberStyles.Integer. Text that is not a plain, optionally
                        // signed integer, such as one with thousands separators, sets the field to
                        // 0 rather than keeping its old value.
                        if (valTemp.Length == 1 && valTemp == "-")
                            active_imobilizate = 0;
                        else
                            Int32.TryParse(valTemp, out active_imobilizate);
                    }
                    else if (linie.Contains("Stocuri"))
                    {
                        // Takes the text inside the first pair of parentheses so the whole label
                        // can be removed. For example, 'Stocuri (materii prime) 1500' gives foo
                        // 'materii prime' and valTemp '1500'. A line without parentheses gives an
                        // empty foo, the Replace finds nothing, and TryParse on the full line sets
                        // stocuri to 0.
                        string foo = Regex.Match(linie, @"(?<=\().+?(?=\))").Value;
                        string valTemp = linie.Replace("Stocuri (" + foo + ")", "").Trim();
                        if (valTemp.Length == 1 && valTemp == "-")
                            stocuri = 0;
                        else
                            Int32.TryParse(valTemp, out stocuri);
                    }
                    else if (linie.Contains("Creante"))
                    {
                        string valTemp = linie.Replace("Creante", "").Trim();
                        if (valTemp.Length == 1 && valTemp == "-")
                            creante = 0;
                        else
                            Int32.TryParse(valTemp, out creante);
                    }
                    else if (linie.Contains("Casa si conturi la banci"))
                    {
                        string valTemp = linie.Replace("Casa si conturi la banci", "").Trim();
                        if (valTemp.Length == 1 && valTemp == "-")
                            casa_si_conturi = 0;
                        else
                            Int32.TryParse(valTemp, out casa_si_conturi);
                    }
                    else if (linie.Contains("DATORII"))
                    {
                        // Matches any line containing upper-case DATORII that an earlier branch
                        // has not taken, such as one also holding 'Creante'.
                        string valTemp = linie.Replace("DATORII", "").Trim();
                        if (valTemp.Length == 1 && valTemp == "-")
                            datorii = 0;
                        else
                            Int32.TryParse(valTemp, out datorii);
                    }
                    else if (linie.Contains("CAPITALURI - TOTAL, din care:"))
                    {
                        string valTemp = linie.Replace("CAPITALURI - TOTAL, din care:", "").Trim();
                        if (valTemp.Length == 1 && valTemp == "-")
                            capitaluri_total = 0;
                        else
                            Int32.TryParse(valTemp, out capitaluri_total);
                    }
                    else if (linie.Contains("Cifra de afaceri neta"))
                    {
                        string valTemp = linie.Replace("Cifra de afaceri neta", "").Trim();
                        if (valTemp.Length == 1 && valTemp == "-")
                            cifra_de_afaceri_neta = 0;
                        else
                            Int32.TryParse(valTemp, out cifra_de_afaceri_neta);
                    }
                    else if (linie.Contains("VENITURI TOTALE"))
                    {
                        string valTemp = linie.Replace("VENITURI TOTALE", "").Trim();
                        if (valTemp.Length == 1 && valTemp == "-")
                            venituri_totale = 0;
                        else
                            Int32.TryParse(valTemp, out venituri_totale);
                    }
                    else if (linie.Contains("CHELTUIELI TOTALE"))
                    {
                        string valTemp = linie.Replace("CHELTUIELI TOTALE", "").Trim();
                        if (valTemp.Length == 1 && valTemp == "-")
                            cheltuieli_totale = 0;
                        else
                            Int32.TryParse(valTemp, out cheltuieli_totale);
                    }
                    else if (linie.Contains("Profitul sau pierderea brut(a)"))
                    {
                        // The result is split over the next two lines, profit first and then loss.
                        // The guard keeps i + 2 inside the array, so a label on either of the last
                        // two lines is ignored. Missing or unparsable values count as 0: '-Profit
                        // -' followed by '-Pierdere 300' gives 0 - 300 = -300.
                        if (i < linii.Length - 2)
                        {
                            int pr = 0;
                            int pi = 0;
                            if (linii[i + 1].Contains("-Profit"))
                            {
                                string valTemp = linii[i + 1].Replace("-Profit", "").Trim();
                                if (valTemp.Length == 1 && valTemp == "-")
                                    pr = 0;
                                else
                                    Int32.TryParse(valTemp, out pr);
                            }
                            if (linii[i + 2].Contains("-Pierdere"))
                            {
                                string valTemp = linii[i + 2].Replace("-Pierdere", "").Trim();
                                if (valTemp.Length == 1 && valTemp == "-")
                                    pi = 0;
                                else
                                    Int32.TryParse(valTemp, out pi);
                            }
                            profit_pierdere_brut = pr - pi;
                        }
                    }
                    else if (linie.Contains("Profitul sau pierderea net(a) a exercitiului financiar"))
                    {
                        // Same two-line pattern as the gross result, giving net profit minus net
                        // loss.
                        if (i < linii.Length - 2)
                        {
                            int pr = 0;
                            int pi = 0;
                            if (linii[i + 1].Contains("-Profit"))
                            {
                                string valTemp = linii[i + 1].Replace("-Profit", "").Trim();
                                if (valTemp.Length == 1 && valTemp == "-")
                                    pr = 0;
                                else
                                    Int32.TryParse(valTemp, out pr);
                            }
                            if (linii[i + 2].Contains("-Pierdere"))
                            {
                                string valTemp = linii[i + 2].Replace("-Pierdere", "").Trim();
                                if (valTemp.Length == 1 && valTemp == "-")
                                    pi = 0;
                                else
                                    Int32.TryParse(valTemp, out pi);
                            }
                            profit_pierdere_net = pr - pi;
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Shows only the year, so two records of the same year print alike.
        /// </summary>
        public override string ToString()
        {
            return an.ToString();
        }

        public static implicit operator string(Bilant b)
        {
            return b.ToString();
        }
        /// <summary>
        /// Two records are equal when both are unsaved, or when both ids convert to the same Int32.
        /// A saved and an unsaved record are never equal. The figures are not compared.
        /// </summary>
        public bool Equals(Bilant other)
        {
            if (other == null)
                return false;
            if (id == DBNull.Value && other.id == DBNull.Value)
                return true;
            else if((id==DBNull.Value && other.id!=DBNull.Value) || (id!=DBNull.Value && other.id==DBNull.Value))
                return false;
            else
                if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                    return true;
                else
                    return false;

        }
        /// <summary>
        /// Orders by year only, and any record sorts after null.
        /// </summary>
        public int CompareTo(Bilant other)
        {
            if (other == null)
                return 1;
            else
                return this.an.CompareTo(other.an);
        }

        /// <summary>
        /// Same rule as Equals(Bilant) for any object that is a Bilant. Null and objects of other
        /// types give false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            Bilant parteObj = obj as Bilant;
            if (parteObj == null)
                return false;
            else
                if (id == DBNull.Value && parteObj.id == DBNull.Value)
                    return true;
                else if ((id == DBNull.Value && parteObj.id != DBNull.Value) || (id != DBNull.Value && parteObj.id == DBNull.Value))
                    return false;
                else
                    if (Convert.ToInt32(id) == Convert.ToInt32(parteObj.id))
                        return true;
                    else
                        return false;
        }
        /// <summary>
        /// Hashes the id, in step with Equals, so all unsaved records share DBNull's hash.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }
    }
}
