/*
 * Keeps one process-wide set of company details in static fields and moves them between memory and
 * a SQL Server database; it also manages server logins and the utilizatori name table. Initialize
 * clears every field and reloads everything over one connection: the societate row, its addresses,
 * practitioners, representatives, auction commission members and user names, then calls
 * Preferinte.Initialize. Update writes the scalar fields and images back and replaces the
 * sedii_procesuale rows inside one transaction. Image bytes are stored raw and decoded on each
 * read into an Image, its size or Base64 text. Every database method catches exceptions and hands
 * them to the Extensions.Extensions handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BravaZo.Entitati
{
    /// <summary>
    /// Static, so all callers share one copy of the data. Readers see empty strings and empty lists
    /// after Initialize until its queries fill them, and null fields before Initialize has ever
    /// run.
    /// </summary>
    public static class Societate
    {
        #region Proprietati societate
        private static string tip;
        public static string Tip
        {
            get { return tip; }
            set { tip = value; }
        }
        private static string denumire;
        public static string Denumire
        {
            get { return denumire; }
            set { denumire = value; }
        }
        /// <summary>
        /// Read-only here; the value is assembled from the two parts held in CIF_C, which
        /// Initialize fills by splitting the stored code.
        /// </summary>
        public static string CIF
        {
            get { return CIF_C.GetString(); }
        }
        private static string nr_inregistrare;
        public static string NrInregistrare
        {
            get { return nr_inregistrare; }
            set { nr_inregistrare = value; }
        }
        private static Adresa sediu;
        public static Adresa Sediu
        {
            get { return sediu; }
            set { sediu = value; }
        }
        private static Adresa adresa_de_corespondenta;
        public static Adresa AdresaDeCorespondenta
        {
            get { return adresa_de_corespondenta; }
            set { adresa_de_corespondenta = value; }
        }
        /// <summary>
        /// Created once and reused: Initialize clears this list in place and Update writes its
        /// entries back. A list assigned through the setter becomes the one that Initialize clears
        /// next.
        /// </summary>
        private static List<Adresa> sedii_procesuale = new List<Adresa>();
        public static List<Adresa> SediiProcesuale
        {
            get { return sedii_procesuale; }
            set { sedii_procesuale = value; }
        }
        private static string banca;
        public static string Banca
        {
            get { return banca; }
            set { banca = value; }
        }
        private static string cont;
        public static string Cont
        {
            get { return cont; }
            set { cont = value; }
        }
        private static string web;
        public static string Web
        {
            get { return web; }
            set { web = value; }
        }
        private static string email;
        public static string Email
        {
            get { return email; }
            set { email = value; }
        }
        private static string telefon;
        public static string Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }
        private static string fax;
        public static string Fax
        {
            get { return fax; }
            set { fax = value; }
        }
        private static byte[] antet;
        /// <summary>
        /// Falls back to 1 when no header image is stored, so callers get a non-zero size. Each
        /// read goes through AntetImage, which decodes the bytes again.
        /// </summary>
        public static int AntetX
        {
            get { return AntetImage != null ? AntetImage.Width : 1; }
        }
        public static int AntetY
        {
            get { return AntetImage != null ? AntetImage.Height : 1; }
        }
        public static System.Drawing.Image AntetImage
        {
            get 
            {
                if (antet == null)
                    return null;
                // The stream is initialised over the bytes and then written again at position 0,
                // which overwrites the same content; the position is then reset to the start.
                // Image.FromStream reads from the start and needs the stream to stay open for the
                // life of the image, so it is not disposed here.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(antet, 0, antet.Length);
                ms.Write(antet, 0, antet.Length);
                ms.Position = 0;
                return System.Drawing.Image.FromStream(ms, true); 
            }
        }
        /// <summary>
        /// Returns the stored header bytes as Base64. When none are stored it returns a fixed
        /// built-in Base64 string instead, so the result is never null.
        /// </summary>
        public static string AntetString
        {
            get { return (antet != null ? Convert.ToBase64String(antet) : "iVBORw0KGgoAAAANSUhEUgAABG8AAAABCAYAAABg4oPIAAAABmJLR0QA/wD/AP+gvaeTAAAACXBIWXMAAA7DAAAOwwHHb6hkAAAAB3RJTUUH3AkaCxkMBX+prAAAABtJREFUWMPtwTEBAAAAwqD1T20ND6AAAAAAuDURvQABqH3cMAAAAABJRU5ErkJggg=="); }
        }
        /// <summary>
        /// Raw bytes as read from or written to the antet column. Setting null makes Update write
        /// SQL NULL, and the size properties then report 1.
        /// </summary>
        public static byte[] AntetByte
        {
            get { return antet; }
            set { antet = value; }
        }
        private static byte[] subsol;
        /// <summary>
        /// Same rule as AntetX applied to the footer image: 1 when no bytes are stored, otherwise
        /// the width of a freshly decoded image.
        /// </summary>
        public static int SubsolX
        {
            get { return SubsolImage != null ? SubsolImage.Width : 1; }
        }
        public static int SubsolY
        {
            get { return SubsolImage != null ? SubsolImage.Height : 1; }
        }
        /// <summary>
        /// Decodes the footer bytes the same way AntetImage does, building a new stream and Image
        /// on every read. The stream is not disposed because the image depends on it.
        /// </summary>
        public static System.Drawing.Image SubsolImage
        {
            get
            {
                if (subsol == null)
                    return null;
                System.IO.MemoryStream ms = new System.IO.MemoryStream(subsol, 0, subsol.Length);
                ms.Write(subsol, 0, subsol.Length);
                ms.Position = 0;
                System.Drawing.Image image = System.Drawing.Image.FromStream(ms, true);
                return image;
                
            }
        }
        /// <summary>
        /// Base64 of the footer bytes, or the same fixed fallback string used by AntetString when
        /// subsol is null.
        /// </summary>
        public static string SubsolString
        {
            get { return (subsol != null ? Convert.ToBase64String(subsol) : "iVBORw0KGgoAAAANSUhEUgAABG8AAAABCAYAAABg4oPIAAAABmJLR0QA/wD/AP+gvaeTAAAACXBIWXMAAA7DAAAOwwHHb6hkAAAAB3RJTUUH3AkaCxkMBX+prAAAABtJREFUWMPtwTEBAAAAwqD1T20ND6AAAAAAuDURvQABqH3cMAAAAABJRU5ErkJggg=="); }
        }
        public static byte[] SubsolByte
        {
            get { return subsol; }
            set { subsol = value; }
        }
        private static byte[] logo;
        /// <summary>
        /// Width of the decoded logo, or 1 when no logo bytes are stored.
        /// </summary>
        public static int LogoX
        {
            get { return LogoImage != null ? LogoImage.Width : 1; }
        }
        public static int LogoY
        {
            get { return LogoImage != null ? LogoImage.Height : 1; }
        }
        /// <summary>
        /// Builds a new Image from the logo bytes on every read, or returns null when there are
        /// none. The stream stays open for the image's lifetime.
        /// </summary>
        public static System.Drawing.Image LogoImage
        {
            get
            {
                if (logo == null)
                    return null;
                System.IO.MemoryStream ms = new System.IO.MemoryStream(logo, 0, logo.Length);
                ms.Write(logo, 0, logo.Length);
                ms.Position = 0;
                return System.Drawing.Image.FromStream(ms, true); 
                
            }
        }
        /// <summary>
        /// Base64 of the logo bytes, or the shared fixed fallback string when logo is null.
        /// </summary>
        public static string LogoString
        {
            get { return (logo != null ? Convert.ToBase64String(logo) : "iVBORw0KGgoAAAANSUhEUgAABG8AAAABCAYAAABg4oPIAAAABmJLR0QA/wD/AP+gvaeTAAAACXBIWXMAAA7DAAAOwwHHb6hkAAAAB3RJTUUH3AkaCxkMBX+prAAAABtJREFUWMPtwTEBAAAAwqD1T20ND6AAAAAAuDURvQABqH3cMAAAAABJRU5ErkJggg=="); }
        }
        public static byte[] LogoByte
        {
            get { return logo; }
            set { logo = value; }
        }
        /// <summary>
        /// Initialize fills this list with practitioners whose eliminat flag is 0, ordered by name.
        /// ReprezentantLegal searches it in that order.
        /// </summary>
        private static List<Practician> practicieni = new List<Practician>();
        public static List<Practician> Practicieni
        {
            get { return practicieni; }
            set { practicieni = value; }
        }
        /// <summary>
        /// Filled by Initialize from persoane_bpi, ordered by nume. Update does not write it back.
        /// </summary>
        private static List<ReprezentantBPI> reprezentantiBPI = new List<ReprezentantBPI>();
        public static List<ReprezentantBPI> ReprezentantiBPI
        {
            get { return reprezentantiBPI; }
            set { reprezentantiBPI = value; }
        }
        /// <summary>
        /// Filled by Initialize from persoane_sjan, ordered by nume. Update does not write it back.
        /// </summary>
        private static List<ReprezentantSJAN> reprezentantiSJAN = new List<ReprezentantSJAN>();
        public static List<ReprezentantSJAN> ReprezentantiSJAN
        {
            get { return reprezentantiSJAN; }
            set { reprezentantiSJAN = value; }
        }

        /// <summary>
        /// Filled by Initialize from comisie_licitatie, ordered by nume. Update does not write it
        /// back.
        /// </summary>
        private static List<ComisieLicitatie> comisie_licitatie = new List<ComisieLicitatie>();
        public static List<ComisieLicitatie> ComisieLicitatie
        {
            get { return comisie_licitatie; }
            set { comisie_licitatie = value; }
        }

        /// <summary>
        /// Holds the fiscal code in two parts: an optional "RO" prefix and the remaining code. Both
        /// start as empty strings, so GetString returns an empty string until Initialize or a
        /// caller sets them.
        /// </summary>
        public static class CIF_C
        {
            private static string atribut_fiscal = string.Empty;
            public static string AtributFiscal
            {
                get { return atribut_fiscal; }
                set { atribut_fiscal = value; }
            }
            private static string cod = string.Empty;
            public static string Cod
            {
                get { return cod; }
                set { cod = value; }
            }
            /// <summary>
            /// Joins the two parts back together. For example, AtributFiscal "RO" and Cod "12345"
            /// give "RO12345", the same form Update stores in the cif column.
            /// </summary>
            public static string GetString()
            {
                return atribut_fiscal + cod.ToString();
            }
        }
        /// <summary>
        /// Has no setter; the list is filled by Initialize.
        /// </summary>
        private static List<string> utilizatori = new List<string>();
        public static List<string> Utilizatori
        {
            get { return utilizatori; }
        }
        /// <summary>
        /// Company names ending in "IPURL" or "SPRL" take the first practitioner, in name order,
        /// whose Statut is exactly "Asociat coordonator". Any other name is turned into a
        /// title-cased form of itself. When no practitioner matches, the result is
        /// DocxUtilities.DefaultPlaceholder.
        /// </summary>
        public static string ReprezentantLegal
        {
            get
            {
                // The title casing uses fixed en-US rules with user overrides turned off, so the
                // result does not depend on the machine's regional settings.
                System.Globalization.TextInfo culture = new System.Globalization.CultureInfo("en-US", false).TextInfo;
                // Both suffix branches run the same search; only the "else" branch derives the
                // name from Denumire. A null Denumire throws here.
                if (Denumire.EndsWith("IPURL"))
                {
                    foreach (Practician practician in practicieni)
                        if (practician.Statut == "Asociat coordonator")
                            return practician.Nume;
                }
                else if (Denumire.EndsWith("SPRL"))
                {
                    foreach (Practician practician in practicieni)
                        if (practician.Statut == "Asociat coordonator")
                            return practician.Nume;
                }
                else
                {
                    // Drops the first four characters, lowercases the rest and capitalises each
                    // word. For example, "ABC XYZ CONSULT" becomes "XYZ CONSULT", then "xyz
                    // consult", then "Xyz Consult". A name shorter than four characters makes
                    // Substring throw.
                    return culture.ToTitleCase(Denumire.Substring(4).ToLower());
                }
                return DocxUtilities.DefaultPlaceholder;
            }
        }
        #endregion

        #region Metode societate
        /// <summary>
        /// Resets every field before reading, so a failed or empty query leaves empty strings,
        /// empty lists, blank addresses and null images instead of stale data. Lists are cleared in
        /// place rather than replaced, so references held by callers stay valid.
        /// </summary>
        public static void Initialize()
        {
            tip = string.Empty;
            denumire = string.Empty;
            // Blank addresses built with null id and command stand in until the database values
            // are read.
            sediu = new Adresa(null, null);
            adresa_de_corespondenta = new Adresa(null, null);
            sedii_procesuale.Clear();
            nr_inregistrare = string.Empty;
            banca = string.Empty;
            cont = string.Empty;
            web = string.Empty;
            email = string.Empty;
            telefon = string.Empty;
            fax = string.Empty;
            antet = null;
            subsol = null;
            logo = null;
            practicieni.Clear();
            reprezentantiBPI.Clear();
            reprezentantiSJAN.Clear();
            comisie_licitatie.Clear();
            utilizatori.Clear();

            // One connection and one command serve every query in this method. The command is also
            // passed to each entity constructor.
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Globals.connectionString))
            {
                using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.Open();

                        command.CommandText =
                            @"SELECT tip,
                                     denumire,
                                     cif,
                                     nr_inregistrare,
                                     sediu_id,
                                     adresa_de_corespondenta_id,
                                     banca,
                                     cont,
                                     web,
                                     email,
                                     telefon,
                                     fax,
                                     antet,
                                     subsol,
                                     logo
                              FROM   societate";
                        // Declared outside the reader block so the address ids can be used after
                        // the reader is disposed.
                        object sediu_id = null;
                        object adresa_de_corespondenta_id = null;
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            // Reads every row of societate. If there is more than one row, the
                            // values from the last row win.
                            while (reader.Read())
                            {
                                // The "as string" casts turn a DBNull column into null rather than
                                // throwing.
                                tip = reader["tip"] as string;
                                denumire = reader["denumire"] as string;
                                nr_inregistrare = reader["nr_inregistrare"] as string;
                                sediu_id = reader["sediu_id"];
                                adresa_de_corespondenta_id = reader["adresa_de_corespondenta_id"];
                                banca = reader["banca"] as string;
                                cont = reader["cont"] as string;
                                web = reader["web"] as string;
                                email = reader["email"] as string;
                                telefon = reader["telefon"] as string;
                                fax = reader["fax"] as string;
                                // Image columns are assigned only when not NULL. Otherwise the
                                // null set by the reset above stays in place.
                                if (!reader.IsDBNull(reader.GetOrdinal("antet")))
                                    antet = (byte[])reader["antet"];
                                if (!reader.IsDBNull(reader.GetOrdinal("subsol")))
                                    subsol = (byte[])reader["subsol"];
                                if (!reader.IsDBNull(reader.GetOrdinal("logo")))
                                    logo = (byte[])reader["logo"];
                                string cif = reader["cif"] as string;
                                // Splits a leading "RO" into AtributFiscal. For example, "RO12345"
                                // gives "RO" and "12345", while "12345" gives "" and "12345".
                                // GetString then rebuilds the original text.
                                if (cif.StartsWith("RO"))
                                {
                                    CIF_C.AtributFiscal = "RO";
                                    CIF_C.Cod = cif.Substring(2, cif.Length - 2);
                                }
                                else
                                {
                                    CIF_C.AtributFiscal = "";
                                    CIF_C.Cod = cif;
                                }
                            }
                        }
                        // Built only after the reader is disposed, because SqlClient by default
                        // allows only one open reader per connection and the constructors receive
                        // the same command.
                        sediu = new Adresa(sediu_id, command);
                        adresa_de_corespondenta = new Adresa(adresa_de_corespondenta_id, command);

                        // From here each block first gathers ids into a list, closes the reader,
                        // and only then builds the objects. This is the same
                        // one-reader-per-connection rule as above.
                        command.CommandText = @"SELECT adresa_id
                                                FROM   sedii_procesuale";
                        List<object> adrese_ids = new List<object>();
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                adrese_ids.Add(reader["adresa_id"]);
                        }
                        foreach (object adresa_id in adrese_ids)
                            sedii_procesuale.Add(new Adresa(adresa_id, command));

                        // Rows with eliminat = 1 are left out, and the ORDER BY fixes the order
                        // that ReprezentantLegal searches.
                        command.CommandText = @"SELECT id
                                                FROM   practicieni
                                                WHERE  eliminat = 0
                                                ORDER  BY nume ASC";
                        List<object> practicieni_ids = new List<object>();
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                practicieni_ids.Add(reader["id"]);
                        }
                        foreach (object practician_id in practicieni_ids)
                            practicieni.Add(new Practician(practician_id, command));

                        command.CommandText = @"SELECT id
                                                FROM   persoane_bpi
                                                ORDER  BY nume ASC";
                        List<object> reprezentanti_bpi_ids = new List<object>();
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                reprezentanti_bpi_ids.Add(reader["id"]);
                        }
                        foreach (object reprezentant_bpi_id in reprezentanti_bpi_ids)
                            reprezentantiBPI.Add(new ReprezentantBPI(reprezentant_bpi_id, command));

                        command.CommandText = @"SELECT id
                                                FROM   persoane_sjan
                                                ORDER  BY nume ASC";
                        List<object> reprezentanti_sjan_ids = new List<object>();
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                reprezentanti_sjan_ids.Add(reader["id"]);
                        }
                        foreach (object reprezentant_sjan_id in reprezentanti_sjan_ids)
                            reprezentantiSJAN.Add(new ReprezentantSJAN(reprezentant_sjan_id, command));

                        command.CommandText = @"SELECT id
                                                FROM   comisie_licitatie
                                                ORDER  BY nume ASC";
                        List<object> comisie_licitatie_ids = new List<object>();
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                comisie_licitatie_ids.Add(reader["id"]);
                        }
                        foreach (object comisie_id in comisie_licitatie_ids)
                            comisie_licitatie.Add(new ComisieLicitatie(comisie_id, command));

                        // User names are read straight into the list because no further object
                        // needs the command.
                        command.CommandText = @"SELECT nume
                                                FROM   utilizatori
                                                ORDER  BY nume ASC";
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                utilizatori.Add(reader["nume"] as string);
                        }

                        // Preferinte.Initialize runs only after all the company data has loaded,
                        // and only if none of the earlier queries threw.
                        Preferinte.Initialize();

                        connection.Close();
                    }
                    catch (Exception e)
                    {
                        // Any failure jumps here, so the fields keep whatever was loaded up to
                        // that point on top of the reset values.
                        Extensions.Extensions.Solve(e);
                    }
                }
            }
        }
        /// <summary>
        /// Writes the in-memory state back in a single transaction. If any statement throws, Commit
        /// is never reached, and disposing the connection rolls back the uncommitted work.
        /// </summary>
        public static void Update()
        {
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Globals.connectionString))
            {
                using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.Open();
                        command.Transaction = connection.BeginTransaction();

                        // The UPDATE has no WHERE clause, so it sets these columns on every row of
                        // societate.
                        command.CommandText =
                            @"UPDATE societate
                                            SET    tip = @tip,
                                                   denumire = @denumire,
                                                   cif = @cif,
                                                   nr_inregistrare = @nr_inregistrare,
                                                   sediu_id = @sediu_id,
                                                   adresa_de_corespondenta_id = @adresa_de_corespondenta_id,
                                                   banca = @banca,
                                                   cont = @cont,
                                                   web = @web,
                                                   email = @email,
                                                   telefon = @telefon,
                                                   fax = @fax,
                                                   antet = @antet,
                                                   subsol = @subsol,
                                                   logo = @logo";
                        // Clears any parameters left on the command before adding this statement's
                        // set.
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@tip", tip);
                        command.Parameters.AddWithValue("@denumire", denumire);
                        command.Parameters.AddWithValue("@cif", CIF_C.GetString());
                        command.Parameters.AddWithValue("@nr_inregistrare", nr_inregistrare);
                        // Stores the Id of the current address objects. The address rows
                        // themselves are not written by this method.
                        command.Parameters.AddWithValue("@sediu_id", sediu.Id);
                        command.Parameters.AddWithValue("@adresa_de_corespondenta_id", adresa_de_corespondenta.Id);
                        command.Parameters.AddWithValue("@banca", banca);
                        command.Parameters.AddWithValue("@cont", cont);
                        command.Parameters.AddWithValue("@web", web);
                        command.Parameters.AddWithValue("@email", email);
                        command.Parameters.AddWithValue("@telefon", telefon);
                        command.Parameters.AddWithValue("@fax", fax);
                        // A null byte array is sent as an explicit DBNull typed as VarBinary with
                        // size -1 (varbinary(max)). SqlClient does not send a parameter whose
                        // Value is null, so the statement would then lack @antet.
                        if (antet == null) command.Parameters.Add("@antet", System.Data.SqlDbType.VarBinary, -1).Value = System.DBNull.Value;
                        else command.Parameters.AddWithValue("@antet", antet);
                        if (subsol == null) command.Parameters.Add("@subsol", System.Data.SqlDbType.VarBinary, -1).Value = System.DBNull.Value;
                        else command.Parameters.AddWithValue("@subsol", subsol);
                        if (logo == null) command.Parameters.Add("@logo", System.Data.SqlDbType.VarBinary, -1).Value = System.DBNull.Value;
                        else command.Parameters.AddWithValue("@logo", logo);
                        command.ExecuteNonQuery();

                        // Replaces the whole sedii_procesuale set: every row is deleted, then one
                        // row is inserted per address in the list. An empty list leaves the table
                        // empty.
                        command.CommandText = @"DELETE FROM sedii_procesuale";
                        command.ExecuteNonQuery();
                        foreach (Adresa sediu_procesual in sedii_procesuale)
                        {
                            command.CommandText =
                                @"INSERT INTO sedii_procesuale
                                                            (adresa_id)
                                                VALUES      (@adresa_id)";
                            // Cleared on each pass so only one @adresa_id parameter exists per
                            // INSERT.
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@adresa_id", sediu_procesual.Id);
                            command.ExecuteNonQuery();
                        }

                        command.Transaction.Commit();

                        connection.Close();
                    }
                    catch (Exception e)
                    {
                        Extensions.Extensions.Solve(e);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the server has a login with this exact name whose default database is
        /// BravaZo. It returns false when none exists and also when any query fails, since the
        /// catch blocks fall through to the final return.
        /// </summary>
        public static bool EsteUtilizatorAplicatie(string utilizator)
        {
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Globals.connectionString))
            {
                using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection, true, false);

                        // Counts server logins whose default database is BravaZo with this name;
                        // any non-zero count means the name is an application user.
                        command.CommandText =
                            @"SELECT COUNT(loginname)
                                            FROM   master..syslogins
                                            WHERE  dbname = 'BravaZo'
                                                   AND loginname = @loginname";
                        command.Parameters.AddWithValue("@loginname", utilizator);
                        // Returning from inside the using blocks still disposes the command and
                        // the connection.
                        if (Convert.ToInt32(command.ExecuteScalar()) != 0)
                            return true;

                        connection.Close();
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        Extensions.Extensions.SolveSQL(e);
                    }
                    catch (Exception e)
                    {
                        Extensions.Extensions.Solve(e);
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the matching login names as a new array. After a failure the array holds
        /// whatever was read before the exception, often nothing.
        /// </summary>
        public static string[] ObtineUtilizatoriAplicatie()
        {
            List<string> result = new List<string>();
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Globals.connectionString))
            {
                using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection, true, false);

                        // Lists only logins whose default database is BravaZo, sorted by name.
                        command.CommandText =
                            @"SELECT loginname
                                            FROM   master..syslogins
                                            WHERE  dbname = 'BravaZo'
                                            ORDER  BY loginname";
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                result.Add(reader["loginname"] as string);
                        }
                        connection.Close();
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        Extensions.Extensions.SolveSQL(e);
                    }
                    catch (Exception e)
                    {
                        Extensions.Extensions.Solve(e);
                    }
                }
            }
            return result.ToArray();
        }
        /// <summary>
        /// Deletes the user's row from utilizatori, removes the tasks that the deletion leaves with
        /// no assignment, and drops the database user and server login, all in one transaction.
        /// </summary>
        public static void DeleteUtilizatorAplicatie(string user)
        {
            List<int> firstList = new List<int>();
            List<int> secondList = new List<int>();
            List<int> resultList = new List<int>();

            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Globals.connectionString))
            {
                using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection, true, false);

                        command.Transaction = connection.BeginTransaction();

                        // Takes a snapshot of the task ids that have no matching row in
                        // task_alocat_pentru before the user is removed.
                        command.CommandText =
                            @"SELECT T.id
                                                    FROM   taskuri AS T
                                                           LEFT JOIN task_alocat_pentru AS J
                                                                  ON T.id = J.id
                                                    WHERE  J.id IS NULL";
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                firstList.Add((int)reader["id"]);
                        }
                        // Removes the name from utilizatori; the same parameter set is used only
                        // for this statement.
                        command.CommandText =
                            @"DELETE FROM utilizatori
                                                    WHERE  nume = @nume";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@nume", user);
                        command.ExecuteNonQuery();
                        // Runs the same query again after the delete, so the difference shows
                        // which tasks became unassigned because of it.
                        command.CommandText =
                            @"SELECT T.id
                                                    FROM   taskuri AS T
                                                           LEFT JOIN task_alocat_pentru AS J
                                                                  ON T.id = J.id
                                                    WHERE  J.id IS NULL";
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                secondList.Add((int)reader["id"]);
                        }
                        // Keeps only ids that are new in the second snapshot. For example, first
                        // {3} and second {3, 7} give {7}, so task 3, which was already unassigned,
                        // is kept and task 7 is deleted.
                        resultList = secondList.Except(firstList).ToList();
                        foreach (int result in resultList)
                        {
                            command.CommandText =
                                @"DELETE FROM taskuri
                                                        WHERE  id = @id";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@id", result);
                            command.ExecuteNonQuery();
                        }

                        // DDL statements such as DROP USER and DROP LOGIN cannot take parameters
                        // for names, so the name is spliced in through QuoteIdentifier. @user is
                        // used only in the existence test.
                        command.CommandText =
                            @"IF EXISTS(SELECT *
                                                              FROM   sys.database_principals
                                                              WHERE  NAME = @user)
                                                        DROP USER " + QuoteIdentifier(user) +
                                                        @"DROP LOGIN " + QuoteIdentifier(user);
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@user", user);
                        command.ExecuteNonQuery();

                        command.Transaction.Commit();

                        connection.Close();
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        Extensions.Extensions.SolveSQL(e);
                    }
                    catch (Exception e)
                    {
                        Extensions.Extensions.Solve(e);
                    }
                }
            }
        }
        /// <summary>
        /// Creates a server login with the given password, BravaZo as its default database,
        /// us_english as its language and password policy checks off. It then creates a matching
        /// database user, gives it read, write and DDL roles, and records the name in utilizatori,
        /// all inside one transaction.
        /// </summary>
        public static void AddUtilizatorAplicatie(string user, string pass)
        {
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Globals.connectionString))
            {
                using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection, true, false);

                        command.Transaction = connection.BeginTransaction();
                        // The login name and password are embedded as quoted text because CREATE
                        // LOGIN and CREATE USER accept no parameters for them.
                        command.CommandText =
                            @"USE BravaZo;" +
                            @"CREATE LOGIN " + QuoteIdentifier(user) + " " +
                            @"WITH PASSWORD = " + QuoteLiteral(pass) + ", " +
                            @"DEFAULT_DATABASE = BravaZo, " +
                            @"DEFAULT_LANGUAGE = us_english, " +
                            @"CHECK_POLICY = OFF;" +

                            @"CREATE USER " + QuoteIdentifier(user) + " " +
                            @"FOR LOGIN " + QuoteIdentifier(user) + ";" +

                            @"EXEC sp_addrolemember " +
                            @"'db_datareader', " +
                            @"" + QuoteIdentifier(user) + ";" +

                            @"EXEC sp_addrolemember " +
                            @"'db_datawriter', " +
                            @"" + QuoteIdentifier(user) + ";" +

                            @"EXEC sp_addrolemember " +
                            @"'db_ddladmin', " +
                            @"" + QuoteIdentifier(user) + ";";
                        command.ExecuteNonQuery();

                        // Inserts the name only when it is not already present, so adding an
                        // existing utilizatori name does not create a duplicate row.
                        command.CommandText = @"IF (SELECT Count(nume)
                                                FROM   utilizatori
                                                WHERE  nume = @nume) = 0
                                              INSERT INTO utilizatori
                                                          (nume)
                                              VALUES      (@nume)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@nume", user);
                        command.ExecuteNonQuery();

                        command.Transaction.Commit();

                        connection.Close();
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        Extensions.Extensions.SolveSQL(e);
                    }
                    catch (Exception e)
                    {
                        Extensions.Extensions.Solve(e);
                    }
                }
            }
        }
        /// <summary>
        /// Renames the login and the database user from userSelectat to user and sets a new
        /// password. It then renames the matching utilizatori row, or inserts the new name if no
        /// row has the old name.
        /// </summary>
        public static void UpdateUtilizatorAplicatie(string userSelectat, string user, string pass)
        {
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Globals.connectionString))
            {
                using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection, true, false);

                        command.Transaction = connection.BeginTransaction();
                        // Both ALTER statements address the old name, and the new name appears
                        // only in their NAME clauses.
                        command.CommandText =
                        @"USE BravaZo;" +
                        @"ALTER LOGIN " + QuoteIdentifier(userSelectat) + " " +
                        @"WITH PASSWORD = " + QuoteLiteral(pass) + ", " +
                        @"NAME = " + QuoteIdentifier(user) + " " +
                        @"ALTER USER " + QuoteIdentifier(userSelectat) + " " +
                        @"WITH NAME = " + QuoteIdentifier(user);
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@nume", user);
                        command.Parameters.AddWithValue("@password", pass);
                        command.Parameters.AddWithValue("@userVechi", userSelectat);
                        command.ExecuteNonQuery();

                        // Acts as an upsert keyed on the old name. For example, old "a" and new
                        // "b" turn an existing "a" row into "b"; with no "a" row, a "b" row is
                        // inserted.
                        command.CommandText = @"IF (SELECT Count(nume)
                                                FROM   utilizatori
                                                WHERE  nume = @userVechi) = 0
                                              INSERT INTO utilizatori
                                                          (nume)
                                              VALUES      (@nume)
                                            ELSE
                                              UPDATE utilizatori
                                              SET    nume = @nume
                                              WHERE  nume = @userVechi";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@nume", user);
                        command.Parameters.AddWithValue("@userVechi", userSelectat);
                        command.ExecuteNonQuery();

                        command.Transaction.Commit();

                        connection.Close();
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        Extensions.Extensions.SolveSQL(e);
                    }
                    catch (Exception e)
                    {
                        Extensions.Extensions.Solve(e);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a name to utilizatori without touching server logins. Unlike AddUtilizatorAplicatie
        /// it does not check for an existing row first; if the schema rejects the duplicate, the
        /// SqlException goes to SolveSQL.
        /// </summary>
        public static void AddUtilizatorTaskuri(string nume)
        {
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Globals.connectionString))
            {
                using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection, true, false);

                        command.CommandText =
                            @"INSERT INTO utilizatori
                                                        (nume)
                                            VALUES     (@nume)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@nume", nume);
                        command.ExecuteNonQuery();

                        connection.Close();
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        Extensions.Extensions.SolveSQL(e);
                    }
                    catch (Exception e)
                    {
                        Extensions.Extensions.Solve(e);
                    }
                }
            }
        }
        /// <summary>
        /// Renames the utilizatori row from nume_vechi to nume_nou. If no row has the old name, no
        /// row changes and no error is raised.
        /// </summary>
        public static void UpdateUtilizatorTaskuri(string nume_nou, string nume_vechi)
        {
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Globals.connectionString))
            {
                using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection, true, false);

                        command.CommandText =
                            @"UPDATE utilizatori
                                                        SET    nume = @nume_nou
                                                        WHERE  nume = @nume_vechi";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@nume_nou", nume_nou);
                        command.Parameters.AddWithValue("@nume_vechi", nume_vechi);
                        command.ExecuteNonQuery();

                        connection.Close();
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        Extensions.Extensions.SolveSQL(e);
                    }
                    catch (Exception e)
                    {
                        Extensions.Extensions.Solve(e);
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same snapshot, delete and difference steps as DeleteUtilizatorAplicatie, but
        /// leaves the database user and server login in place.
        /// </summary>
        public static void DeleteUtilizatorTaskuri(string user)
        {
            List<int> firstList = new List<int>();
            List<int> secondList = new List<int>();
            List<int> resultList = new List<int>();

            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Globals.connectionString))
            {
                using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection, true, false);

                        command.Transaction = connection.BeginTransaction();

                        command.CommandText =
                            @"SELECT T.id
                                            FROM   taskuri AS T
                                                    LEFT JOIN task_alocat_pentru AS J
                                                            ON T.id = J.id
                                            WHERE  J.id IS NULL";
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                firstList.Add((int)reader["id"]);
                        }
                        command.CommandText =
                            @"DELETE FROM utilizatori
                                            WHERE  nume = @nume";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@nume", user);
                        command.ExecuteNonQuery();
                        command.CommandText =
                            @"SELECT T.id
                                            FROM   taskuri AS T
                                                    LEFT JOIN task_alocat_pentru AS J
                                                            ON T.id = J.id
                                            WHERE  J.id IS NULL";
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                secondList.Add((int)reader["id"]);
                        }
                        // Tasks that were already unassigned before the delete are in both lists
                        // and survive; only tasks newly left without an assignment are removed.
                        resultList = secondList.Except(firstList).ToList();
                        foreach (int result in resultList)
                        {
                            command.CommandText =
                                @"DELETE FROM taskuri
                                                WHERE  id = @id";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@id", result);
                            command.ExecuteNonQuery();
                        }

                        command.Transaction.Commit();

                        connection.Close();
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        Extensions.Extensions.SolveSQL(e);
                    }
                    catch (Exception e)
                    {
                        Extensions.Extensions.Solve(e);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any "]" inside it. For example, "a]b"
        /// becomes "[a]]b]", and null becomes "[]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Wraps a value in single quotes and doubles any embedded quote. For example, "it's"
        /// becomes "'it''s'", and null becomes "''".
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }
        #endregion
    }
}
