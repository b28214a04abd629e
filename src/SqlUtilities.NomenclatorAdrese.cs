/*
 * Seeds lookup tables in the database: the document types and stages used by
 * GenereazaTabeleDosarVirtual, and address nomenclatures read from XML entries in adrese.zip,
 * which sits beside the executable. GenereazaTabeleDosarVirtual opens its own connection and
 * transaction. Every NOM_ method works on a command whose connection and transaction the caller
 * supplies, and the caller later commits or rolls back. Each NOM_ method looks for one named entry
 * in the archive, loads it as XML, collects one node list per element name and pairs the i-th node
 * of every list into one row. Small tables get one parameterized INSERT per row; localities,
 * locality history and arteries are staged in a DataTable and written with SqlBulkCopy inside
 * command.Transaction.
 */
namespace BravaZo
{
    using BravaZo.Extensions;
    using Ionic.Zip;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.IO;
    using System.Xml;

    partial class SqlUtilities
    {
        /// <summary>
        /// Populeaza tabela de tipuri act dosar virtual cu regulile mentionate in functionalitati
        /// </summary>
        private static void GenereazaTabeleDosarVirtual()
        {
            // This method fills tipuri_act with outgoing and incoming document types and fills
            // stadii with the document stages, all in one transaction. Any exception is reported
            // and ends the method with nothing committed, since the transaction is disposed with
            // the connection.
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                // The command is created before the connection is opened, so the try below also
                // covers a failed open.
                using (SqlCommand command = connection.CreateCommand())
                {
                    // Opening the connection sits inside the try, so a connection failure reaches
                    // the same handlers as a failed insert.
                    try
                    {
                        // QuickOpen comes from BravaZo.Extensions, and its flags are passed as
                        // they stand.
                        connection.QuickOpen(true, false);

                        // Every later ExecuteNonQuery runs under this transaction because it is
                        // attached to the command once. Clearing Parameters in the loops does not
                        // detach it.
                        command.Transaction = connection.BeginTransaction();

                        // Names are inserted in array order with tip "ieșire". If a name appears
                        // twice, it is inserted twice unless the table has a constraint against
                        // it.
                        string[] actiesiri = new string[] {"Adresă bănci", "Adresă comunicare cont", "Adresă debitor în insolvență",
                            "Adresă înaintare tabel de creanțe", "Adresă ITM", "Adresă OCPI", "Adresă primărie", "Adresă SPCLEP",
                            "Adresă SPCRPCÎV", "Cerere antrenare răspundere", "Cerere avansare sume", "Cerere eliberare sentință",
                            "Cerere închidere procedură", "Cerere intrare în faliment", "Cerere onorariu", "Cerere publicare în BPI",
                            "Comandă fermă", "Convocare adunare creditori", "Convocare adunare creditori - BPI", "Convocare AGA",
                            "Convocare comitet creditori", "Convocare comitet creditori - BPI", "Convocare inventariere",
                            "Notificare cerere închidere", "Notificare creditori depunere rap. art. 54", "Notificare creditori depunere rap. art. 106",
                            "Notificare creditori depunere rap. art. 122", "Notificare creditori deschidere procedură", "Notificare debitor deschidere procedură",
                            "Notificare deschidere procedură - BPI", "Notificare neînscriere creanță", "Proces-verbal adunare creditori",
                            "Proces-verbal afișare publicație de vânzare", "Proces-verbal AGA", "Proces-verbal comitet creditori", 
                            "Proces-verbal licitație bunuri imobile", "Proces-verbal licitație bunuri mobile", "Publicație de vânzare bunuri imobile",
                            "Publicație de vânzare bunuri mobile", "Raport art. 21", "Raport art. 54", "Raport art. 59", "Raport art. 106",
                            "Raport art. 117", "Raport art. 122", "Raport art. 129", "Tabel preliminar", "Tabel definitiv", "Tabel suplimentar",
                            "Tabel definitiv consolidat", "Anunț depunere raport de evaluare", "Notificare creditori depunere raport art. 92",
                            "Notificare creditori depunere raport art. 144", "Notificare creditori depunere raport art. 160", "Raport art. 92",
                            "Raport art. 97", "Raport art. 144", "Raport art. 160", "Raport art. 167", "Raport art. 175", "Act generic de ieșire"};

                        // Each pass sends one INSERT round trip, so the number of statements
                        // equals the length of actiesiri.
                        foreach (string s in actiesiri)
                        {
                            // The same SQL text is assigned on every pass, so the same command can
                            // serve different tables in the later loops.
                            command.CommandText = "INSERT INTO tipuri_act (tip, denumire) VALUES (@tip, @denumire)";
                            // Clear is required before each AddWithValue pair. Otherwise
                            // parameters from the previous row would stay, and a second @tip would
                            // be added to the collection.
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@tip", "ieșire");
                            // SqlClient adds a missing @ prefix to parameter names, so "denumire"
                            // binds to @denumire in the SQL text.
                            command.Parameters.AddWithValue("denumire", s);
                            command.ExecuteNonQuery();
                        }

                        // Incoming document types go into the same tipuri_act table and are told
                        // apart from outgoing ones only by the tip value set below.
                        string[] actintrari = new string[] {"Punct de vedere adunarea creditorilor", "Punct de vedere comitetul creditorilor",
                            "Comunicare sentință", "Răspuns adresă situație conturi", "Adresă solicitare informații", "Răspuns adresă situație bunuri",
                            "Cerere aprobare plăți", "Răspuns privind domiciliul", "Rezultat selecție practicieni", "Citație", "Act generic de intrare"};

                        // Same row-by-row insert as the outgoing loop, reusing the command and its
                        // transaction.
                        foreach (string s in actintrari)
                        {
                            command.CommandText = "INSERT INTO tipuri_act (tip, denumire) VALUES (@tip, @denumire)";
                            command.Parameters.Clear();
                            // "intrare" marks the incoming kind. Together with "ieșire" above,
                            // these are the only tip values this method writes.
                            command.Parameters.AddWithValue("@tip", "intrare");
                            command.Parameters.AddWithValue("denumire", s);
                            command.ExecuteNonQuery();
                        }

                        // Stage names are stored in the order listed here. Their identifiers
                        // depend on the stadii table definition.
                        string[] stari = new string[] {"în lucru", "verificat", "înregistrat", "transmis", "comunicat", "publicat", "răspuns"};

                        // Stages go into a different table, so CommandText must be replaced before
                        // the first stage insert.
                        foreach (string s in stari)
                        {
                            command.CommandText = "INSERT INTO stadii (denumire) VALUES (@stadiu)";
                            command.Parameters.Clear();
                            // Bound as "stadiu", which SqlClient maps to @stadiu in the INSERT.
                            command.Parameters.AddWithValue("stadiu", s);
                            command.ExecuteNonQuery();
                        }

                        // The commit runs only after every insert of all three loops has
                        // succeeded. An exception in any loop skips it, so no row from this method
                        // persists.
                        command.Transaction.Commit();

                        // An explicit Close is not required here; disposing the connection at the
                        // end of the using block would also close it.
                        connection.Close();
                    }
                    catch (SqlException sqlEx)
                    {
                        // SqlException is caught before the general Exception, so database errors
                        // go to SolveSQL and everything else goes to Solve. Reversing the two
                        // catch blocks would not compile.
                        sqlEx.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        // After either handler the method returns normally, so callers cannot tell
                        // from the call whether the tables were filled.
                        ex.Solve();
                    }
                }
            }
        }

        #region Populare baza de date autonoma
        
        /// <summary>
        /// Loads county codes and names from nomJudete.xml into nom_judete, one INSERT per pair.
        /// The command must already have an open connection. It also needs the transaction, if any,
        /// that the caller wants these rows to join.
        /// </summary>
        public static void NOM_JUDETE(SqlCommand command)
        {
            // The archive is resolved against the application's startup folder, not the current
            // directory. A missing file makes ZipFile.Read throw, and that exception reaches the
            // caller.
            string zipFilePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "adrese.zip");
            // The zip is disposed when the method ends, after all its extracted data has been read
            // into memory.
            using (ZipFile zip = ZipFile.Read(zipFilePath))
            {
                // Every entry is checked. If no entry has the expected name, the method inserts
                // nothing and does not signal it.
                foreach (ZipEntry e in zip)
                {
                    // The comparison is an exact, case-sensitive match on the name as stored in
                    // the archive. An entry inside a folder, or spelled with different case, is
                    // skipped.
                    if (e.FileName == "nomJudete.xml")
                    {
                        // The entry is extracted into memory rather than onto disk, so the whole
                        // XML file is held in memory while it is parsed.
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        // Extract leaves the stream positioned at its end, so the position is
                        // reset to 0. Without this, Load would read nothing and fail on an empty
                        // document.
                        ms.Position = 0;
                        XmlDocument xmlDocument = new XmlDocument();
                        // With no resolver, the XmlDocument does not fetch external resources such
                        // as DTDs or external entities referenced by the file.
                        xmlDocument.XmlResolver = null;
                        // Malformed XML throws here before any row is inserted for this table.
                        xmlDocument.Load(ms);

                        // GetElementsByTagName matches exact, case-sensitive element names
                        // anywhere in the document, so "COD" does not pick up elements such as
                        // JUD_COD.
                        XmlNodeList cod = xmlDocument.GetElementsByTagName("COD");
                        XmlNodeList denumire = xmlDocument.GetElementsByTagName("DENUMIRE");

                        // Rows are formed by position: the i-th COD is paired with the i-th
                        // DENUMIRE. If DENUMIRE has fewer nodes, the indexer returns null and
                        // reading InnerText throws partway through, after earlier rows were
                        // already inserted.
                        for (int i = 0; i < cod.Count; i++)
                        {
                            // The SQL text is reassigned on every row because the same command
                            // object is shared with other loaders.
                            command.CommandText = @"INSERT INTO nom_judete
                                                                (cod,
                                                                 denumire)
                                                    VALUES      (@cod,
                                                                 @denumire)";
                            // Parameters from the previous row, or from the previous loader, are
                            // removed so that each INSERT sees exactly two values.
                            command.Parameters.Clear();
                            // Values are passed as the element text, as strings, and SQL Server
                            // converts them to the column types. Text that cannot be converted
                            // fails that INSERT.
                            command.Parameters.AddWithValue("@cod", cod[i].InnerText);
                            command.Parameters.AddWithValue("@denumire", denumire[i].InnerText);
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as NOM_JUDETE: locality type codes and names from nomTipLocalitati.xml go
        /// into nom_tip_localitati, one INSERT per COD/DENUMIRE pair.
        /// </summary>
        public static void NOM_TIP_LOCALITATI(SqlCommand command)
        {
            string zipFilePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "adrese.zip");
            using (ZipFile zip = ZipFile.Read(zipFilePath))
            {
                foreach (ZipEntry e in zip)
                {
                    // A missing or differently named entry leaves nom_tip_localitati untouched
                    // without any error.
                    if (e.FileName == "nomTipLocalitati.xml")
                    {
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;
                        XmlDocument xmlDocument = new XmlDocument();
                        xmlDocument.XmlResolver = null;
                        xmlDocument.Load(ms);

                        // The element names are the same as in the county file, but they are read
                        // from a different entry, so the lists do not mix.
                        XmlNodeList cod = xmlDocument.GetElementsByTagName("COD");
                        XmlNodeList denumire = xmlDocument.GetElementsByTagName("DENUMIRE");

                        // The row count comes from COD; a DENUMIRE list of a different length
                        // either leaves extra names unused or throws on the first missing one.
                        for (int i = 0; i < cod.Count; i++)
                        {
                            command.CommandText = @"INSERT INTO nom_tip_localitati
                                                                (cod,
                                                                 denumire)
                                                    VALUES      (@cod,
                                                                 @denumire)";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@cod", cod[i].InnerText);
                            command.Parameters.AddWithValue("@denumire", denumire[i].InnerText);
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads artery state codes from nomStariArtereMf.xml into nom_stari_artere_mf. It differs
        /// from the other two-column loaders only in the element and column name used for the text.
        /// </summary>
        public static void NOM_STARI_ARTERE_MF(SqlCommand command)
        {
            string zipFilePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "adrese.zip");
            using (ZipFile zip = ZipFile.Read(zipFilePath))
            {
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName == "nomStariArtereMf.xml")
                    {
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;
                        XmlDocument xmlDocument = new XmlDocument();
                        xmlDocument.XmlResolver = null;
                        xmlDocument.Load(ms);

                        XmlNodeList cod = xmlDocument.GetElementsByTagName("COD");
                        // The text column is read from NUME_STARE, not DENUMIRE. The local
                        // variable keeps the name denumire, but it holds these state names.
                        XmlNodeList denumire = xmlDocument.GetElementsByTagName("NUME_STARE");

                        for (int i = 0; i < cod.Count; i++)
                        {
                            command.CommandText = @"INSERT INTO nom_stari_artere_mf
                                                                (cod,
                                                                 nume_stare)
                                                    VALUES      (@cod,
                                                                 @nume_stare)";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@cod", cod[i].InnerText);
                            // The value is bound to @nume_stare to match the column nume_stare in
                            // the INSERT.
                            command.Parameters.AddWithValue("@nume_stare", denumire[i].InnerText);
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads localities from nomLocalitati.xml through a DataTable and SqlBulkCopy, not
        /// row-by-row inserts. The connection parameter must be the one that owns
        /// command.Transaction, because the bulk copy is created on it with that transaction.
        /// </summary>
        public static void NOM_LOCALITATI(SqlCommand command, SqlConnection connection)
        {
            string zipFilePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "adrese.zip");
            using (ZipFile zip = ZipFile.Read(zipFilePath))
            {
                foreach (ZipEntry e in zip)
                {
                    // Only an entry named exactly nomLocalitati.xml is bulk-loaded. Any other
                    // entry, including the relations file, is skipped here.
                    if (e.FileName == "nomLocalitati.xml")
                    {
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;
                        XmlDocument xmlDocument = new XmlDocument();
                        xmlDocument.XmlResolver = null;
                        xmlDocument.Load(ms);

                        // One node list per column. All of them are indexed by the same i below,
                        // so each list must have at least as many nodes as COD.
                        XmlNodeList jud_cod = xmlDocument.GetElementsByTagName("JUD_COD");
                        XmlNodeList cod = xmlDocument.GetElementsByTagName("COD");
                        // The tag is spelled Cod_POLITIE here, and the match is case-sensitive.
                        // Elements named COD_POLITIE would not be found, and the loop would throw
                        // on a null node.
                        XmlNodeList cod_politie = xmlDocument.GetElementsByTagName("Cod_POLITIE");
                        XmlNodeList denumire = xmlDocument.GetElementsByTagName("DENUMIRE");
                        XmlNodeList tpl_cod = xmlDocument.GetElementsByTagName("TPL_COD");
                        XmlNodeList cod_postal = xmlDocument.GetElementsByTagName("COD_POSTAL");
                        XmlNodeList sar_cod = xmlDocument.GetElementsByTagName("SAR_COD");
                        XmlNodeList loc_jud_cod = xmlDocument.GetElementsByTagName("LOC_JUD_COD");
                        XmlNodeList loc_cod = xmlDocument.GetElementsByTagName("LOC_COD");
                        XmlNodeList are_primarie = xmlDocument.GetElementsByTagName("ARE_PRIMARIE");
                        XmlNodeList cod_fiscal_primarie = xmlDocument.GetElementsByTagName("COD_FISCAL_PRIMARIE");
                        XmlNodeList cod_politie_tata = xmlDocument.GetElementsByTagName("COD_POLITIE_TATA");
                        XmlNodeList sar_cod_mf = xmlDocument.GetElementsByTagName("SAR_COD_MF");

                        // Columns are added without a type, so each holds strings. SqlBulkCopy
                        // converts them to the types of dbo.nom_localitati during the write.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("jud_cod");
                        dt.Columns.Add("cod");
                        dt.Columns.Add("cod_politie");
                        dt.Columns.Add("denumire");
                        dt.Columns.Add("tpl_cod");
                        dt.Columns.Add("cod_postal");
                        dt.Columns.Add("sar_cod");
                        dt.Columns.Add("loc_jud_cod");
                        dt.Columns.Add("loc_cod");
                        dt.Columns.Add("sar_cod_mf");
                        dt.Columns.Add("are_primarie");
                        dt.Columns.Add("cod_fiscal_primarie");
                        dt.Columns.Add("cod_politie_tata");

                        // COD sets the number of rows; all other lists are read at the same index.
                        for (int i = 0; i < cod.Count; i++)
                        {
                            // Rows.Add with no arguments appends an empty row. Because the table
                            // starts empty, the new row's index equals i, which lets dt.Rows[i]
                            // address it.
                            dt.Rows.Add();
                            dt.Rows[i]["jud_cod"] = jud_cod[i].InnerText;
                            dt.Rows[i]["cod"] = cod[i].InnerText;
                            dt.Rows[i]["cod_politie"] = cod_politie[i].InnerText;
                            dt.Rows[i]["denumire"] = denumire[i].InnerText;
                            dt.Rows[i]["tpl_cod"] = tpl_cod[i].InnerText;
                            dt.Rows[i]["cod_postal"] = cod_postal[i].InnerText;
                            // Every occurrence of "CO" in the text is replaced by "D" before
                            // storing. For example, "XCOY" becomes "XDY", and text without "CO" is
                            // unchanged.
                            dt.Rows[i]["sar_cod"] = sar_cod[i].InnerText.Replace("CO", "D");
                            dt.Rows[i]["loc_jud_cod"] = loc_jud_cod[i].InnerText;
                            dt.Rows[i]["loc_cod"] = loc_cod[i].InnerText;
                            // Same "CO" to "D" replacement as sar_cod. An empty value stays empty
                            // and is then turned into DBNull by the check below.
                            dt.Rows[i]["sar_cod_mf"] = sar_cod_mf[i].InnerText.Replace("CO", "D");
                            dt.Rows[i]["are_primarie"] = are_primarie[i].InnerText;
                            dt.Rows[i]["cod_fiscal_primarie"] = cod_fiscal_primarie[i].InnerText;
                            dt.Rows[i]["cod_politie_tata"] = cod_politie_tata[i].InnerText;

                            // A literal "0" in LOC_JUD_COD is stored as NULL instead of the text
                            // "0". Other values, including "00", are kept as read.
                            if (loc_jud_cod[i].InnerText == "0")
                                dt.Rows[i]["loc_jud_cod"] = DBNull.Value;
                            // Same rule for LOC_COD: only the exact text "0" becomes NULL.
                            if (loc_cod[i].InnerText == "0")
                                dt.Rows[i]["loc_cod"] = DBNull.Value;
                            // The empty-text check uses the raw element text, before the
                            // replacement. Because replacing "CO" with "D" never turns non-empty
                            // text into an empty string, the check gives the same result either
                            // way.
                            if (sar_cod_mf[i].InnerText == "")
                                dt.Rows[i]["sar_cod_mf"] = DBNull.Value;
                        }

                        // The bulk copy runs inside the caller's transaction, so its rows commit
                        // or roll back together with the inserts made through the same command.
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(connection,
                            SqlBulkCopyOptions.Default, command.Transaction))
                        {
                            //Set the database table name
                            bulkCopy.DestinationTableName = "dbo.nom_localitati";

                            // Explicit mappings are by name, and source names equal destination
                            // names. Only the listed columns are copied, and destination columns
                            // not listed get their defaults.
                            bulkCopy.ColumnMappings.Add("jud_cod", "jud_cod");
                            bulkCopy.ColumnMappings.Add("cod", "cod");
                            bulkCopy.ColumnMappings.Add("cod_politie", "cod_politie");
                            bulkCopy.ColumnMappings.Add("denumire", "denumire");
                            bulkCopy.ColumnMappings.Add("tpl_cod", "tpl_cod");
                            bulkCopy.ColumnMappings.Add("cod_postal", "cod_postal");
                            bulkCopy.ColumnMappings.Add("sar_cod", "sar_cod");
                            bulkCopy.ColumnMappings.Add("loc_jud_cod", "loc_jud_cod");
                            bulkCopy.ColumnMappings.Add("loc_cod", "loc_cod");
                            bulkCopy.ColumnMappings.Add("sar_cod_mf", "sar_cod_mf");
                            bulkCopy.ColumnMappings.Add("are_primarie", "are_primarie");
                            bulkCopy.ColumnMappings.Add("cod_fiscal_primarie", "cod_fiscal_primarie");
                            bulkCopy.ColumnMappings.Add("cod_politie_tata", "cod_politie_tata");

                            // A failure during the copy is written to the console and rethrown,
                            // so the caller can roll back its transaction.
                            try
                            {
                                // Write from the source to the destination.
                                bulkCopy.WriteToServer(dt);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                                throw;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads locality relations from nomLocalitatiRelatii.xml with one INSERT per row. Each row
        /// has six values taken from six parallel element lists.
        /// </summary>
        public static void NOM_LOCALITATI_RELATII(SqlCommand command)
        {
            string zipFilePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "adrese.zip");
            using (ZipFile zip = ZipFile.Read(zipFilePath))
            {
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName == "nomLocalitatiRelatii.xml")
                    {
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;
                        XmlDocument xmlDocument = new XmlDocument();
                        xmlDocument.XmlResolver = null;
                        xmlDocument.Load(ms);

                        // The lists are paired by index, so a relation row combines the i-th node
                        // of each of the six element names.
                        XmlNodeList cod_politie_v = xmlDocument.GetElementsByTagName("COD_POLITIE_V");
                        XmlNodeList cod_politie_n = xmlDocument.GetElementsByTagName("COD_POLITIE_N");
                        XmlNodeList loc_jud_cod = xmlDocument.GetElementsByTagName("LOC_JUD_COD");
                        XmlNodeList loc_cod = xmlDocument.GetElementsByTagName("LOC_COD");
                        XmlNodeList loc_jud_cod_n = xmlDocument.GetElementsByTagName("LOC_JUD_COD_N");
                        XmlNodeList loc_cod_n = xmlDocument.GetElementsByTagName("LOC_COD_N");

                        // The row count is taken from LOC_COD. Each other list must have at least
                        // that many nodes, or InnerText on a null node throws.
                        for (int i = 0; i < loc_cod.Count; i++)
                        {
                            command.CommandText = @"INSERT INTO nom_localitati_relatii
                                                                (cod_politie_v,
                                                                 cod_politie_n,
                                                                 loc_jud_cod,
                                                                 loc_cod,
                                                                 loc_jud_cod_n,
                                                                 loc_cod_n)
                                                    VALUES      (@cod_politie_v,
                                                                 @cod_politie_n,
                                                                 @loc_jud_cod,
                                                                 @loc_cod,
                                                                 @loc_jud_cod_n,
                                                                 @loc_cod_n)";
                            // All six parameters are rebuilt each row. No value is turned into
                            // NULL here, so "0" or empty text is inserted as read.
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@cod_politie_v", cod_politie_v[i].InnerText);
                            command.Parameters.AddWithValue("@cod_politie_n", cod_politie_n[i].InnerText);
                            command.Parameters.AddWithValue("@loc_jud_cod", loc_jud_cod[i].InnerText);
                            command.Parameters.AddWithValue("@loc_cod", loc_cod[i].InnerText);
                            command.Parameters.AddWithValue("@loc_jud_cod_n", loc_jud_cod_n[i].InnerText);
                            command.Parameters.AddWithValue("@loc_cod_n", loc_cod_n[i].InnerText);
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads locality records from nomLocist.xml through a DataTable and a SqlBulkCopy into
        /// dbo.nom_locist. The copy uses the caller's connection and command.Transaction, as
        /// NOM_LOCALITATI does.
        /// </summary>
        public static void NOM_LOCIST(SqlCommand command, SqlConnection connection)
        {
            string zipFilePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "adrese.zip");
            using (ZipFile zip = ZipFile.Read(zipFilePath))
            {
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName == "nomLocist.xml")
                    {
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;
                        XmlDocument xmlDocument = new XmlDocument();
                        xmlDocument.XmlResolver = null;
                        xmlDocument.Load(ms);

                        XmlNodeList loc_jud_cod = xmlDocument.GetElementsByTagName("LOC_JUD_COD");
                        XmlNodeList loc_cod = xmlDocument.GetElementsByTagName("LOC_COD");
                        XmlNodeList nr_mod = xmlDocument.GetElementsByTagName("NR_MOD");
                        XmlNodeList denumire = xmlDocument.GetElementsByTagName("DENUMIRE");
                        XmlNodeList data = xmlDocument.GetElementsByTagName("DATA");
                        XmlNodeList tpl_cod = xmlDocument.GetElementsByTagName("TPL_COD");
                        // The same case-sensitive Cod_POLITIE spelling as in NOM_LOCALITATI is
                        // used for this file.
                        XmlNodeList cod_politie = xmlDocument.GetElementsByTagName("Cod_POLITIE");
                        XmlNodeList cod_politie_tata = xmlDocument.GetElementsByTagName("COD_POLITIE_TATA");
                        XmlNodeList jud_cod_tata = xmlDocument.GetElementsByTagName("JUD_COD_TATA");
                        XmlNodeList cod_tata = xmlDocument.GetElementsByTagName("COD_TATA");
                        // The variable is reused for every row's TryParseExact; it is only read
                        // when the parse succeeds.
                        DateTime parsedDate;
                        // A value in DATA that does not match the expected format is stored as
                        // 1900-01-01 midnight, not as NULL.
                        DateTime defaultDate = new DateTime(1900, 1, 1, 0, 0, 0);

                        DataTable dt = new DataTable();
                        dt.Columns.Add("loc_jud_cod");
                        dt.Columns.Add("loc_cod");
                        dt.Columns.Add("nr_mod");
                        dt.Columns.Add("denumire");
                        // Only this column is typed, as DateTime, so the date is sent as a date
                        // value. The remaining columns stay strings.
                        dt.Columns.Add("data", typeof(DateTime));
                        dt.Columns.Add("tpl_cod");
                        dt.Columns.Add("cod_politie");
                        dt.Columns.Add("cod_politie_tata");
                        dt.Columns.Add("jud_cod_tata");
                        dt.Columns.Add("cod_tata");

                        // The row count comes from LOC_COD. The other nine lists, DATA included,
                        // must have at least as many nodes.
                        for (int i = 0; i < loc_cod.Count; i++)
                        {
                            dt.Rows.Add();
                            dt.Rows[i]["loc_jud_cod"] = loc_jud_cod[i].InnerText;
                            dt.Rows[i]["loc_cod"] = loc_cod[i].InnerText;
                            dt.Rows[i]["nr_mod"] = nr_mod[i].InnerText;
                            dt.Rows[i]["denumire"] = denumire[i].InnerText;
                            dt.Rows[i]["tpl_cod"] = tpl_cod[i].InnerText;
                            dt.Rows[i]["cod_politie"] = cod_politie[i].InnerText;
                            dt.Rows[i]["cod_politie_tata"] = cod_politie_tata[i].InnerText;
                            dt.Rows[i]["jud_cod_tata"] = jud_cod_tata[i].InnerText;
                            dt.Rows[i]["cod_tata"] = cod_tata[i].InnerText;
                            // Only the exact form yyyy-MM-dd is accepted. For example,
                            // "2015-03-07" becomes 7 March 2015, while "07.03.2015",
                            // "2015-03-07T00:00:00", an empty string or padding spaces fall back
                            // to 1900-01-01.
                            if (DateTime.TryParseExact(data[i].InnerText, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate))
                                dt.Rows[i]["data"] = parsedDate;
                            else
                                dt.Rows[i]["data"] = defaultDate;
                        }

                        // This uses the same transaction binding as the locality copy, so a
                        // failure here rolls back with the caller's other work when the caller
                        // rolls back.
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(connection, 
                            SqlBulkCopyOptions.Default, command.Transaction))
                        {
                            //Set the database table name
                            bulkCopy.DestinationTableName = "dbo.nom_locist";

                            // The mappings are one-to-one by identical names, including the typed
                            // data column.
                            bulkCopy.ColumnMappings.Add("loc_jud_cod", "loc_jud_cod");
                            bulkCopy.ColumnMappings.Add("loc_cod", "loc_cod");
                            bulkCopy.ColumnMappings.Add("nr_mod", "nr_mod");
                            bulkCopy.ColumnMappings.Add("denumire", "denumire");
                            bulkCopy.ColumnMappings.Add("data", "data");
                            bulkCopy.ColumnMappings.Add("tpl_cod", "tpl_cod");
                            bulkCopy.ColumnMappings.Add("cod_politie", "cod_politie");
                            bulkCopy.ColumnMappings.Add("cod_politie_tata", "cod_politie_tata");
                            bulkCopy.ColumnMappings.Add("jud_cod_tata", "jud_cod_tata");
                            bulkCopy.ColumnMappings.Add("cod_tata", "cod_tata");

                            // The failure handling matches the locality copy: the message is
                            // printed and the exception is rethrown to the caller.
                            try
                            {
                                // Write from the source to the destination.
                                bulkCopy.WriteToServer(dt);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                                throw;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads artery type codes and names from nomTipArtere.xml into nom_tip_artere, one INSERT
        /// per COD/DENUMIRE pair, on the caller's command.
        /// </summary>
        public static void NOM_TIP_ARTERE(SqlCommand command)
        {
            string zipFilePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "adrese.zip");
            using (ZipFile zip = ZipFile.Read(zipFilePath))
            {
                foreach (ZipEntry e in zip)
                {
                    // Nothing is inserted if the archive has no entry named exactly
                    // nomTipArtere.xml.
                    if (e.FileName == "nomTipArtere.xml")
                    {
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;
                        XmlDocument xmlDocument = new XmlDocument();
                        xmlDocument.XmlResolver = null;
                        xmlDocument.Load(ms);

                        XmlNodeList cod = xmlDocument.GetElementsByTagName("COD");
                        XmlNodeList denumire = xmlDocument.GetElementsByTagName("DENUMIRE");

                        for (int i = 0; i < cod.Count; i++)
                        {
                            command.CommandText = @"INSERT INTO nom_tip_artere
                                                                (cod,
                                                                 denumire)
                                                    VALUES      (@cod,
                                                                 @denumire)";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@cod", cod[i].InnerText);
                            command.Parameters.AddWithValue("@denumire", denumire[i].InnerText);
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads arteries from nomArtereMF.xml into dbo.nom_artere_mf through a DataTable and a
        /// SqlBulkCopy. Two date columns use the yyyy-MM-dd parse with a 1900-01-01 fallback.
        /// </summary>
        public static void NOM_ARTERE_MF(SqlCommand command, SqlConnection connection)
        {
            string zipFilePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "adrese.zip");
            using (ZipFile zip = ZipFile.Read(zipFilePath))
            {
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName == "nomArtereMF.xml")
                    {
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;
                        XmlDocument xmlDocument = new XmlDocument();
                        xmlDocument.XmlResolver = null;
                        xmlDocument.Load(ms);

                        XmlNodeList loc_jud_cod = xmlDocument.GetElementsByTagName("LOC_JUD_COD");
                        XmlNodeList loc_cod = xmlDocument.GetElementsByTagName("LOC_COD");
                        // Exact tag matching keeps COD separate from LOC_COD, COD_POLITIE and
                        // COD_POSTAL, although all of them contain "COD".
                        XmlNodeList cod = xmlDocument.GetElementsByTagName("COD");
                        // This file is read with the all-capitals tag COD_POLITIE, unlike
                        // Cod_POLITIE in the locality loaders; each spelling must match its own
                        // file.
                        XmlNodeList cod_politie = xmlDocument.GetElementsByTagName("COD_POLITIE");
                        XmlNodeList denumire = xmlDocument.GetElementsByTagName("DENUMIRE");
                        XmlNodeList sar_cod = xmlDocument.GetElementsByTagName("SAR_COD");
                        XmlNodeList tat_cod = xmlDocument.GetElementsByTagName("TAT_COD");
                        XmlNodeList nr_sector = xmlDocument.GetElementsByTagName("NR_SECTOR");
                        XmlNodeList data_inf = xmlDocument.GetElementsByTagName("DATA_INF");
                        XmlNodeList data_desf = xmlDocument.GetElementsByTagName("DATA_DESF");
                        XmlNodeList cod_politie_loc = xmlDocument.GetElementsByTagName("COD_POLITIE_LOC");
                        XmlNodeList cod_postal = xmlDocument.GetElementsByTagName("COD_POSTAL");
                        // One parsed-date variable serves both date columns. Each TryParseExact
                        // overwrites it, and it is used only when that parse succeeds.
                        DateTime parsedDate;
                        DateTime defaultDate = new DateTime(1900, 1, 1, 0, 0, 0);

                        DataTable dt = new DataTable();
                        dt.Columns.Add("loc_jud_cod");
                        dt.Columns.Add("loc_cod");
                        dt.Columns.Add("cod");
                        dt.Columns.Add("cod_politie");
                        dt.Columns.Add("denumire");
                        dt.Columns.Add("sar_cod");
                        dt.Columns.Add("tat_cod");
                        dt.Columns.Add("nr_sector");
                        // Both date columns are typed as DateTime; every other column is sent as a
                        // string for SQL Server to convert.
                        dt.Columns.Add("data_inf", typeof(DateTime));
                        dt.Columns.Add("data_desf", typeof(DateTime));
                        dt.Columns.Add("cod_politie_loc");
                        dt.Columns.Add("cod_postal");

                        // The row count comes from COD, and all eleven other lists are read at the
                        // same index.
                        for (int i = 0; i < cod.Count; i++)
                        {
                            dt.Rows.Add();
                            dt.Rows[i]["loc_jud_cod"] = loc_jud_cod[i].InnerText;
                            dt.Rows[i]["loc_cod"] = loc_cod[i].InnerText;
                            dt.Rows[i]["cod"] = cod[i].InnerText;
                            dt.Rows[i]["cod_politie"] = cod_politie[i].InnerText;
                            dt.Rows[i]["denumire"] = denumire[i].InnerText;
                            dt.Rows[i]["sar_cod"] = sar_cod[i].InnerText;
                            dt.Rows[i]["tat_cod"] = tat_cod[i].InnerText;
                            dt.Rows[i]["nr_sector"] = nr_sector[i].InnerText;
                            // DATA_INF in yyyy-MM-dd form, such as "2010-01-31", is stored as that
                            // date. Any other text, including empty, becomes 1900-01-01.
                            if (DateTime.TryParseExact(data_inf[i].InnerText, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate))
                                dt.Rows[i]["data_inf"] = parsedDate;
                            else
                                dt.Rows[i]["data_inf"] = defaultDate;
                            // DATA_DESF is parsed on its own with the same rule, so a row can have
                            // a real DATA_INF and a fallback DATA_DESF.
                            if (DateTime.TryParseExact(data_desf[i].InnerText, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate))
                                dt.Rows[i]["data_desf"] = parsedDate;
                            else
                                dt.Rows[i]["data_desf"] = defaultDate;
                            dt.Rows[i]["cod_politie_loc"] = cod_politie_loc[i].InnerText;
                            dt.Rows[i]["cod_postal"] = cod_postal[i].InnerText;
                        }

                        // The artery rows are written in the caller's transaction on the given
                        // connection, together with the other loaders that use the same command.
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(connection,
                            SqlBulkCopyOptions.Default, command.Transaction))
                        {
                            //Set the database table name
                            bulkCopy.DestinationTableName = "dbo.nom_artere_mf";

                            bulkCopy.ColumnMappings.Add("loc_jud_cod", "loc_jud_cod");
                            bulkCopy.ColumnMappings.Add("loc_cod", "loc_cod");
                            bulkCopy.ColumnMappings.Add("cod", "cod");
                            bulkCopy.ColumnMappings.Add("cod_politie", "cod_politie");
                            bulkCopy.ColumnMappings.Add("denumire", "denumire");
                            bulkCopy.ColumnMappings.Add("sar_cod", "sar_cod");
                            bulkCopy.ColumnMappings.Add("tat_cod", "tat_cod");
                            bulkCopy.ColumnMappings.Add("nr_sector", "nr_sector");
                            bulkCopy.ColumnMappings.Add("data_inf", "data_inf");
                            bulkCopy.ColumnMappings.Add("data_desf", "data_desf");
                            bulkCopy.ColumnMappings.Add("cod_politie_loc", "cod_politie_loc");
                            bulkCopy.ColumnMappings.Add("cod_postal", "cod_postal");

                            // As in the other bulk loads, the whole DataTable is sent in one
                            // WriteToServer call, and a failure reports the message and rethrows.
                            try
                            {
                                // Write from the source to the destination.
                                bulkCopy.WriteToServer(dt);
                            }
                            catch (Exception ex)
                            {
                                // The printed message goes to the console only. The rethrow is
                                // what lets the caller see the failure and roll back.
                                Console.WriteLine(ex.Message);
                                throw;
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
