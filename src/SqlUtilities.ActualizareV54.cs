/*
 * Loads address and postal-code nomenclature tables from XML entries in adrese.zip and applies
 * stepwise schema changes to the SQL Server database. Each NOM_ method finds one named archive
 * entry and rebuilds records by pairing the i-th occurrence of every tag in a DataTable. It then
 * bulk-copies the rows into one dbo table inside the transaction attached to the given command,
 * leaving commit to the caller. The UpdateV methods share Globals.versiuneDB: each runs only when
 * it equals its predecessor's version and advances it after committing its own transaction.
 */
using Ionic.Zip;
using BravaZo.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace BravaZo
{
    partial class SqlUtilities
    {
        /// <summary>
        /// Fills dbo.nom_artereist from the nomArtereIst.xml entry. The connection must already be
        /// open, and command.Transaction must belong to it, because the bulk copy enlists in that
        /// transaction and nothing here commits. If the archive holds no entry of that name, the
        /// method returns without writing and without error. A missing adrese.zip makes
        /// ZipFile.Read throw.
        /// </summary>
        public static void NOM_ARTEREIST(SqlCommand command, SqlConnection connection)
        {
            // The archive is looked up in the folder of the running executable, so the path does
            // not depend on the current working directory.
            string ZipPath = Path.Combine(Application.StartupPath, "adrese.zip");
            using (ZipFile zip = ZipFile.Read(ZipPath))
            {
                // Every entry is visited. The name test is an exact, case-sensitive string
                // comparison, so an entry stored under a folder prefix or with other casing is
                // skipped.
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName == "nomArtereIst.xml")
                    {
                        // The whole entry is extracted into memory before parsing, so its size,
                        // plus the DOM built from it, sets the memory used.
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        // Extract leaves the stream positioned at its end. Rewinding to zero lets
                        // Load read from the first byte instead of finding no content.
                        ms.Position = 0;
                        XmlDocument doc = new XmlDocument();
                        // With no resolver set, Load does not fetch external DTDs or entities that
                        // the document refers to.
                        doc.XmlResolver = null;
                        doc.Load(ms);

                        // Each tag is gathered as one flat list across the whole document, and a
                        // record is rebuilt by taking the same index from every list. This only
                        // lines up when each record carries every tag once and in the same order.
                        // An element of the same name nested anywhere else would shift the
                        // pairing.
                        XmlNodeList arf_loc_jud_cod = doc.GetElementsByTagName("ARF_LOC_JUD_COD");
                        XmlNodeList arf_loc_cod = doc.GetElementsByTagName("ARF_LOC_COD");
                        XmlNodeList arf_cod = doc.GetElementsByTagName("ARF_COD");
                        XmlNodeList nr_secv_modif = doc.GetElementsByTagName("NR_SECV_MODIF");
                        XmlNodeList cod_politie = doc.GetElementsByTagName("COD_POLITIE");
                        XmlNodeList denumire = doc.GetElementsByTagName("DENUMIRE");
                        XmlNodeList tat_cod = doc.GetElementsByTagName("TAT_COD");
                        XmlNodeList nr_sector = doc.GetElementsByTagName("NR_SECTOR");
                        XmlNodeList sar_cod = doc.GetElementsByTagName("SAR_COD");
                        XmlNodeList cod_politie_loc = doc.GetElementsByTagName("COD_POLITIE_LOC");

                        // Columns are added without a type, so every value stays a string here.
                        // Conversion to the destination column types happens during the bulk copy,
                        // where a value that does not convert makes WriteToServer throw.
                        DataTable Adrese = new DataTable();
                        Adrese.Columns.Add("arf_loc_jud_cod");
                        Adrese.Columns.Add("arf_loc_cod");
                        Adrese.Columns.Add("arf_cod");
                        Adrese.Columns.Add("nr_secv_modif");
                        Adrese.Columns.Add("cod_politie");
                        Adrese.Columns.Add("denumire");
                        Adrese.Columns.Add("tat_cod");
                        Adrese.Columns.Add("nr_sector");
                        Adrese.Columns.Add("sar_cod");
                        Adrese.Columns.Add("cod_politie_loc");
                        // The ARF_LOC_JUD_COD count drives the loop. If another list is shorter,
                        // its indexer returns null at the missing position and reading InnerText
                        // throws; surplus nodes in longer lists are ignored. Example: 3
                        // ARF_LOC_JUD_COD and 3 DENUMIRE nodes give rows 0 to 2, each taking node
                        // i of every list.
                        for (int i = 0; i < arf_loc_jud_cod.Count; i++)
                        {
                            // The table starts empty and one row is appended per pass, so the new
                            // empty row sits at index i and Rows[i] addresses it.
                            Adrese.Rows.Add();
                            Adrese.Rows[i]["arf_loc_jud_cod"] = arf_loc_jud_cod[i].InnerText;
                            Adrese.Rows[i]["arf_loc_cod"] = arf_loc_cod[i].InnerText;
                            Adrese.Rows[i]["arf_cod"] = arf_cod[i].InnerText;
                            Adrese.Rows[i]["nr_secv_modif"] = nr_secv_modif[i].InnerText;
                            Adrese.Rows[i]["cod_politie"] = cod_politie[i].InnerText;
                            Adrese.Rows[i]["denumire"] = denumire[i].InnerText;
                            Adrese.Rows[i]["tat_cod"] = tat_cod[i].InnerText;
                            Adrese.Rows[i]["nr_sector"] = nr_sector[i].InnerText;
                            Adrese.Rows[i]["sar_cod"] = sar_cod[i].InnerText;
                            Adrese.Rows[i]["cod_politie_loc"] = cod_politie_loc[i].InnerText;
                        }
                        // Passing command.Transaction makes the copy part of the caller's
                        // transaction, so a later rollback also removes these rows. Default
                        // options take no table lock, do not check constraints and do not fire
                        // triggers on the destination.
                        using (SqlBulkCopy s = new SqlBulkCopy(connection, SqlBulkCopyOptions.Default, command.Transaction))
                        {
                            s.DestinationTableName = "dbo.nom_artereist";
                            // Mapping by name ties each DataTable column to the destination column
                            // of the same name, so the destination's column order does not matter.
                            // Unmapped destination columns get their defaults or null.
                            s.ColumnMappings.Add("arf_loc_jud_cod", "arf_loc_jud_cod");
                            s.ColumnMappings.Add("arf_loc_cod", "arf_loc_cod");
                            s.ColumnMappings.Add("arf_cod", "arf_cod");
                            s.ColumnMappings.Add("nr_secv_modif", "nr_secv_modif");
                            s.ColumnMappings.Add("cod_politie", "cod_politie");
                            s.ColumnMappings.Add("denumire", "denumire");
                            s.ColumnMappings.Add("tat_cod", "tat_cod");
                            s.ColumnMappings.Add("nr_sector", "nr_sector");
                            s.ColumnMappings.Add("sar_cod", "sar_cod");
                            s.ColumnMappings.Add("cod_politie_loc", "cod_politie_loc");

                            // Bulk-copy errors are written to the console and rethrown, so the
                            // caller does not commit with this table empty or partly filled.
                            try
                            {
                                s.WriteToServer(Adrese);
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
        /// Fills dbo.nom_arterelatii from nomArtereRel.xml under the same archive, pairing and
        /// transaction rules as NOM_ARTEREIST. It differs in that the data column is typed and
        /// parsed here rather than left as text for the bulk copy.
        /// </summary>
        public static void NOM_ARTERELATII(SqlCommand command, SqlConnection connection)
        {
            string ZipPath = Path.Combine(Application.StartupPath, "adrese.zip");
            using (ZipFile zip = ZipFile.Read(ZipPath))
            {
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName == "nomArtereRel.xml")
                    {
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.Load(ms);

                        // The ARF_LOC_JUD_COD tag feeds the arf_loc_jud_cod_vechi column below;
                        // every other tag maps to the column of its own lower-cased name.
                        XmlNodeList arf_loc_jud_cod = doc.GetElementsByTagName("ARF_LOC_JUD_COD");
                        XmlNodeList arf_loc_cod_vechi = doc.GetElementsByTagName("ARF_LOC_COD_VECHI");
                        XmlNodeList arf_cod_vechi = doc.GetElementsByTagName("ARF_COD_VECHI");
                        XmlNodeList arf_loc_jud_cod_nou = doc.GetElementsByTagName("ARF_LOC_JUD_COD_NOU");
                        XmlNodeList arf_loc_cod_nou = doc.GetElementsByTagName("ARF_LOC_COD_NOU");
                        XmlNodeList arf_cod_nou = doc.GetElementsByTagName("ARF_COD_NOU");
                        XmlNodeList data = doc.GetElementsByTagName("DATA");
                        XmlNodeList cod_politie_loc_v = doc.GetElementsByTagName("COD_POLITIE_LOC_V");
                        XmlNodeList cod_politie_str_v = doc.GetElementsByTagName("COD_POLITIE_STR_V");
                        XmlNodeList cod_politie_loc_n = doc.GetElementsByTagName("COD_POLITIE_LOC_N");
                        XmlNodeList cod_politie_str_n = doc.GetElementsByTagName("COD_POLITIE_STR_N");

                        // future receives each successfully parsed value. past is the fallback
                        // written whenever DATA cannot be parsed, so this loop never leaves the
                        // data cell empty.
                        DateTime future;
                        DateTime past = new DateTime(1900, 1, 1, 0, 0, 0);

                        DataTable Adrese = new DataTable();
                        Adrese.Columns.Add("arf_loc_jud_cod_vechi");
                        Adrese.Columns.Add("arf_loc_cod_vechi");
                        Adrese.Columns.Add("arf_cod_vechi");
                        Adrese.Columns.Add("arf_loc_jud_cod_nou");
                        Adrese.Columns.Add("arf_loc_cod_nou");
                        Adrese.Columns.Add("arf_cod_nou");
                        // Only this column is typed, so the cell holds a DateTime and the bulk
                        // copy sends it as a date value rather than as text.
                        Adrese.Columns.Add("data", typeof(DateTime));
                        Adrese.Columns.Add("cod_politie_loc_v");
                        Adrese.Columns.Add("cod_politie_str_v");
                        Adrese.Columns.Add("cod_politie_loc_n");
                        Adrese.Columns.Add("cod_politie_str_n");
                        // As in NOM_ARTEREIST, ARF_LOC_JUD_COD drives the loop, and every other
                        // list, DATA included, must hold at least as many nodes.
                        for (int i = 0; i < arf_loc_jud_cod.Count; i++)
                        {
                            Adrese.Rows.Add();
                            Adrese.Rows[i]["arf_loc_jud_cod_vechi"] = arf_loc_jud_cod[i].InnerText;
                            Adrese.Rows[i]["arf_loc_cod_vechi"] = arf_loc_cod_vechi[i].InnerText;
                            Adrese.Rows[i]["arf_cod_vechi"] = arf_cod_vechi[i].InnerText;
                            Adrese.Rows[i]["arf_loc_jud_cod_nou"] = arf_loc_jud_cod_nou[i].InnerText;
                            Adrese.Rows[i]["arf_loc_cod_nou"] = arf_loc_cod_nou[i].InnerText;
                            Adrese.Rows[i]["arf_cod_nou"] = arf_cod_nou[i].InnerText;
                            Adrese.Rows[i]["cod_politie_loc_v"] = cod_politie_loc_v[i].InnerText;
                            Adrese.Rows[i]["cod_politie_str_v"] = cod_politie_str_v[i].InnerText;
                            Adrese.Rows[i]["cod_politie_loc_n"] = cod_politie_loc_n[i].InnerText;
                            Adrese.Rows[i]["cod_politie_str_n"] = cod_politie_str_n[i].InnerText;
                            // Parsing needs exactly a four-digit year, two-digit month and
                            // two-digit day joined by hyphens. The invariant culture keeps the
                            // machine's regional settings out of it. A value with a time part,
                            // another separator or order, or an empty value fails and gets past.
                            if (DateTime.TryParseExact(data[i].InnerText, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out future))
                                Adrese.Rows[i]["data"] = future;
                            else
                                Adrese.Rows[i]["data"] = past;
                        }
                        using (SqlBulkCopy s = new SqlBulkCopy(connection, SqlBulkCopyOptions.Default, command.Transaction))
                        {
                            s.DestinationTableName = "dbo.nom_arterelatii";
                            s.ColumnMappings.Add("arf_loc_jud_cod_vechi", "arf_loc_jud_cod_vechi");
                            s.ColumnMappings.Add("arf_loc_cod_vechi", "arf_loc_cod_vechi");
                            s.ColumnMappings.Add("arf_cod_vechi", "arf_cod_vechi");
                            s.ColumnMappings.Add("arf_loc_jud_cod_nou", "arf_loc_jud_cod_nou");
                            s.ColumnMappings.Add("arf_loc_cod_nou", "arf_loc_cod_nou");
                            s.ColumnMappings.Add("arf_cod_nou", "arf_cod_nou");
                            s.ColumnMappings.Add("data", "data");
                            s.ColumnMappings.Add("cod_politie_loc_v", "cod_politie_loc_v");
                            s.ColumnMappings.Add("cod_politie_str_v", "cod_politie_str_v");
                            s.ColumnMappings.Add("cod_politie_loc_n", "cod_politie_loc_n");
                            s.ColumnMappings.Add("cod_politie_str_n", "cod_politie_str_n");
                            try
                            {
                                s.WriteToServer(Adrese);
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
        /// Fills dbo.nom_cod_postale_altele_strazi from nomCodAlteleStrazi.xml, with the same
        /// archive lookup, index pairing and caller-owned transaction as the other NOM_ methods.
        /// </summary>
        public static void NOM_COD_POSTALE_ALTELE_STRAZI(SqlCommand command, SqlConnection connection)
        {
            string ZipPath = Path.Combine(Application.StartupPath, "adrese.zip");
            using (ZipFile zip = ZipFile.Read(ZipPath))
            {
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName == "nomCodAlteleStrazi.xml")
                    {
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.Load(ms);

                        // These tags lack the ARF_ prefix, while the DataTable and the destination
                        // keep the arf_ column names. GetElementsByTagName matches whole names, so
                        // COD does not pick up COD_POSTAL elements.
                        XmlNodeList arf_loc_jud_cod = doc.GetElementsByTagName("LOC_JUD_COD");
                        XmlNodeList arf_loc_cod = doc.GetElementsByTagName("LOC_COD");
                        XmlNodeList arf_cod = doc.GetElementsByTagName("COD");
                        XmlNodeList bloc = doc.GetElementsByTagName("BLOC");
                        XmlNodeList cod_postal = doc.GetElementsByTagName("COD_POSTAL");

                        DataTable coduri = new DataTable();
                        coduri.Columns.Add("arf_loc_jud_cod");
                        coduri.Columns.Add("arf_loc_cod");
                        coduri.Columns.Add("arf_cod");
                        coduri.Columns.Add("bloc");
                        coduri.Columns.Add("cod_postal");
                        // Here the COD list drives the loop, so every other list must hold at
                        // least as many nodes as there are COD elements.
                        for (int i = 0; i < arf_cod.Count; i++)
                        {
                            coduri.Rows.Add();
                            coduri.Rows[i]["arf_loc_jud_cod"] = arf_loc_jud_cod[i].InnerText;
                            coduri.Rows[i]["arf_loc_cod"] = arf_loc_cod[i].InnerText;
                            coduri.Rows[i]["arf_cod"] = arf_cod[i].InnerText;
                            coduri.Rows[i]["bloc"] = bloc[i].InnerText;
                            coduri.Rows[i]["cod_postal"] = cod_postal[i].InnerText;
                        }
                        using (SqlBulkCopy s = new SqlBulkCopy(connection, SqlBulkCopyOptions.Default, command.Transaction))
                        {
                            s.DestinationTableName = "dbo.nom_cod_postale_altele_strazi";
                            s.ColumnMappings.Add("arf_loc_jud_cod", "arf_loc_jud_cod");
                            s.ColumnMappings.Add("arf_loc_cod", "arf_loc_cod");
                            s.ColumnMappings.Add("arf_cod", "arf_cod");
                            s.ColumnMappings.Add("bloc", "bloc");
                            s.ColumnMappings.Add("cod_postal", "cod_postal");
                            try
                            {
                                s.WriteToServer(coduri);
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
        /// Fills dbo.nom_cod_postale_numar_strazi from nomCodNrStrazi.xml, with numar_start,
        /// numar_sfarsit and paritate in place of bloc and the same pattern otherwise.
        /// </summary>
        public static void NOM_COD_POSTALE_NUMAR_STRAZI(SqlCommand command, SqlConnection connection)
        {
            string ZipPath = Path.Combine(Application.StartupPath, "adrese.zip");
            using (ZipFile zip = ZipFile.Read(ZipPath))
            {
                foreach (ZipEntry e in zip)
                {
                    if (e.FileName == "nomCodNrStrazi.xml")
                    {
                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.Load(ms);

                        XmlNodeList arf_loc_jud_cod = doc.GetElementsByTagName("LOC_JUD_COD");
                        XmlNodeList arf_loc_cod = doc.GetElementsByTagName("LOC_COD");
                        XmlNodeList arf_cod = doc.GetElementsByTagName("COD");
                        XmlNodeList numar_start = doc.GetElementsByTagName("NUMAR_START");
                        XmlNodeList numar_sfarsit = doc.GetElementsByTagName("NUMAR_SFARSIT");
                        XmlNodeList paritate = doc.GetElementsByTagName("PARITATE");
                        XmlNodeList cod_postal = doc.GetElementsByTagName("COD_POSTAL");

                        DataTable coduri = new DataTable();
                        coduri.Columns.Add("arf_loc_jud_cod");
                        coduri.Columns.Add("arf_loc_cod");
                        coduri.Columns.Add("arf_cod");
                        coduri.Columns.Add("numar_start");
                        coduri.Columns.Add("numar_sfarsit");
                        coduri.Columns.Add("paritate");
                        coduri.Columns.Add("cod_postal");
                        // The COD count sets the row count. NUMAR_START, NUMAR_SFARSIT and
                        // PARITATE stay strings until the bulk copy converts them to the
                        // destination column types.
                        for (int i = 0; i < arf_cod.Count; i++)
                        {
                            coduri.Rows.Add();
                            coduri.Rows[i]["arf_loc_jud_cod"] = arf_loc_jud_cod[i].InnerText;
                            coduri.Rows[i]["arf_loc_cod"] = arf_loc_cod[i].InnerText;
                            coduri.Rows[i]["arf_cod"] = arf_cod[i].InnerText;
                            coduri.Rows[i]["numar_start"] = numar_start[i].InnerText;
                            coduri.Rows[i]["numar_sfarsit"] = numar_sfarsit[i].InnerText;
                            coduri.Rows[i]["paritate"] = paritate[i].InnerText;
                            coduri.Rows[i]["cod_postal"] = cod_postal[i].InnerText;
                        }
                        using (SqlBulkCopy s = new SqlBulkCopy(connection, SqlBulkCopyOptions.Default, command.Transaction))
                        {
                            s.DestinationTableName = "dbo.nom_cod_postale_numar_strazi";
                            s.ColumnMappings.Add("arf_loc_jud_cod", "arf_loc_jud_cod");
                            s.ColumnMappings.Add("arf_loc_cod", "arf_loc_cod");
                            s.ColumnMappings.Add("arf_cod", "arf_cod");
                            s.ColumnMappings.Add("numar_start", "numar_start");
                            s.ColumnMappings.Add("numar_sfarsit", "numar_sfarsit");
                            s.ColumnMappings.Add("paritate", "paritate");
                            s.ColumnMappings.Add("cod_postal", "cod_postal");
                            try
                            {
                                s.WriteToServer(coduri);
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
        /// Moves the database from 5.0.0 to 5.1.0 by changing only the stored version. Like each
        /// UpdateV method here, it acts only when Globals.versiuneDB equals the previous version,
        /// so a repeated or out-of-order call does nothing.
        /// </summary>
        private static void UpdateV510()
        {
            if (Globals.versiuneDB == "5.0.0")
            {
                // Both objects are disposed at the end of these using blocks on success and
                // failure alike. Closing a connection with a transaction still pending rolls that
                // transaction back.
                using (SqlConnection DataConnection = new SqlConnection(Globals.connectionString))
                using (SqlCommand Command = DataConnection.CreateCommand())
                {
                    try
                    {
                        DataConnection.QuickOpen(runSqlConfigureOnly: true);
                        // The transaction is attached to Command so every statement it runs
                        // belongs to it. SQL Server rejects a command on a connection with a
                        // pending transaction unless the command carries that transaction.
                        Command.Transaction = DataConnection.BeginTransaction();
                        Command.CommandText =
@"UPDATE tableSetari
                                                SET    versiuneDB = '5.1.0'";
                        Command.ExecuteNonQuery();
                        Command.Transaction.Commit();
                        // The global is set only after Commit succeeds, keeping it equal to what
                        // tableSetari holds. If an earlier statement throws, Commit is never
                        // reached and versiuneDB keeps its old value.
                        Globals.versiuneDB = "5.1.0";
                        DataConnection.Close();
                    }
                    catch (SqlException e)
                    {
                        // SqlException is caught ahead of the general Exception so database errors
                        // take the SolveSQL path. The catch blocks themselves do not rethrow.
                        e.SolveSQL();
                    }
                    catch (Exception e)
                    {
                        e.Solve();
                    }
                }
            }
        }
        /// <summary>
        /// Moves 5.1.0 to 5.2.0 by adding the laCerereaDebitorului column to tableSocietati and
        /// recording the new version, in one batch and one transaction.
        /// </summary>
        private static void UpdateV520()
        {
            if (Globals.versiuneDB == "5.1.0")
            {
                using (SqlConnection DataConnection = new SqlConnection(Globals.connectionString))
                using (SqlCommand Command = DataConnection.CreateCommand())
                {
                    try
                    {
                        DataConnection.QuickOpen(runSqlConfigureOnly: true);
                        Command.Transaction = DataConnection.BeginTransaction();
                        // NOT NULL with a DEFAULT lets the column be added to a table that already
                        // has rows, which take 0. The UPDATE in the same batch touches only
                        // tableSetari, so it needs nothing from the new column.
                        Command.CommandText =
@"ALTER TABLE tableSocietati
                                                  ADD laCerereaDebitorului BIT NOT NULL DEFAULT '0';

                                                UPDATE tableSetari
                                                SET    versiuneDB = '5.2.0'";
                        Command.ExecuteNonQuery();
                        Command.Transaction.Commit();
                        Globals.versiuneDB = "5.2.0";
                        DataConnection.Close();
                    }
                    catch (SqlException e)
                    {
                        e.SolveSQL();
                    }
                    catch (Exception e)
                    {
                        e.Solve();
                    }
                }
            }
        }
        /// <summary>
        /// Moves 5.2.0 to 5.3.0. It creates tableCheltuieli and tableFurnizori, trims
        /// tableSocietati names and adds contestata to tableCreanteAcceptate. It then rewrites flag
        /// values in that table, all in one transaction.
        /// </summary>
        private static void UpdateV530()
        {
            if (Globals.versiuneDB == "5.2.0")
            {
                using (SqlConnection DataConnection = new SqlConnection(Globals.connectionString))
                using (SqlCommand Command = DataConnection.CreateCommand())
                {
                    try
                    {
                        DataConnection.QuickOpen(runSqlConfigureOnly: true);
                        Command.Transaction = DataConnection.BeginTransaction();
                        // The SUBSTRING update strips the first five characters of every denumire,
                        // with no condition. A value of 12345XYZ, length 8, is read from position
                        // 6 for 3 characters and becomes XYZ. The version check keeps this from
                        // running a second time and cutting five more.
                        Command.CommandText =
@"CREATE TABLE tableCheltuieli(
	                                                idCheltuiala INTEGER NOT NULL PRIMARY KEY IDENTITY(1,1),
	                                                idSocietate INTEGER NOT NULL FOREIGN KEY REFERENCES tableSocietati(idSocietate),
	                                                dataInregistrare SMALLDATETIME			NOT NULL DEFAULT '1970-01-01 00:00:00',
	                                                nrDoc NVARCHAR(MAX)						NOT NULL DEFAULT '',
	                                                furnizor NVARCHAR(MAX)					NOT NULL DEFAULT '',
	                                                serviciu NVARCHAR(MAX)					NOT NULL DEFAULT '',
	                                                suma DECIMAL(18,2)						NOT NULL,
	                                                platitaDe NVARCHAR(MAX)					NOT NULL DEFAULT '',
	                                                platitaDin NVARCHAR(MAX)				NOT NULL DEFAULT '',
	                                                recuperata BIT							NOT NULL DEFAULT 0
                                                );

                                                CREATE TABLE tableFurnizori(
	                                                idFurnizor INTEGER NOT NULL PRIMARY KEY IDENTITY(1,1),
	                                                denumire NVARCHAR(MAX)	NOT NULL DEFAULT ''
                                                );
   
                                                UPDATE tableSocietati SET denumire = SUBSTRING(denumire, 6, len(denumire) - 5);
                                                
                                                ALTER TABLE tableCreanteAcceptate ADD contestata BIT NOT NULL DEFAULT '0';";
                        Command.ExecuteNonQuery();
                        // The flag rewrites go in a second batch because they use contestata,
                        // which the first batch only adds. SQL Server compiles a whole batch
                        // before running it, so a reference to a column not yet present would
                        // fail.
                        Command.CommandText =
@"UPDATE tableCreanteAcceptate SET subConditie = 1, nescadenta = 1, inLitigiu = 1 WHERE (provizorie = 1 AND subConditie = 0 AND nescadenta = 0 AND inLitigiu = 0 AND tabel = 'Preliminar');
                                                UPDATE tableCreanteAcceptate SET contestata = 1, subConditie = 1, nescadenta = 1, inLitigiu = 1 WHERE (provizorie = 1 AND subConditie = 0 AND nescadenta = 0 AND inLitigiu = 0 AND (tabel = 'Definitiv' OR tabel = 'Suplimentar'));
                                                DELETE FROM tableCreanteAcceptate WHERE idCreanta = idCreantaReferita AND tabel = 'Definitiv';

                                                UPDATE tableSetari SET versiuneDB = '5.3.0'";
                        // This batch works on rows with provizorie = 1 and subConditie, nescadenta
                        // and inLitigiu all 0. Those three flags become 1 for Preliminar rows, and
                        // contestata becomes 1 as well for Definitiv and Suplimentar rows.
                        // Definitiv rows whose idCreanta equals idCreantaReferita are then
                        // deleted.
                        Command.ExecuteNonQuery();
                        Command.Transaction.Commit();
                        Globals.versiuneDB = "5.3.0";
                        DataConnection.Close();
                    }
                    catch (SqlException e)
                    {
                        e.SolveSQL();
                    }
                    catch (Exception e)
                    {
                        e.Solve();
                    }
                }
            }
        }
        /// <summary>
        /// Moves 5.3.0 to 5.4.0 in one transaction. It normalizes abbreviations in names and moves
        /// the CNP, tipID and nrID values of tableAdministratoriAsociati into two new text columns.
        /// It then drops those old columns and adds subsol to tableUtilizator.
        /// </summary>
        private static void UpdateV540()
        {
            if (Globals.versiuneDB == "5.3.0")
            {
                using (SqlConnection DataConnection = new SqlConnection(Globals.connectionString))
                using (SqlCommand Command = DataConnection.CreateCommand())
                {
                    try
                    {
                        DataConnection.QuickOpen(runSqlConfigureOnly: true);
                        Command.Transaction = DataConnection.BeginTransaction();
                        // REPLACE changes every occurrence of the exact text, and the leading
                        // space limits it to occurrences preceded by a space. Alfa S.R.L. becomes
                        // Alfa SRL, while S.R.L. at the very start of a name stays. The C.I.I.
                        // pattern has a trailing space instead, so it also matches at the start of
                        // a name.
                        Command.CommandText =
@"UPDATE tableSocietati SET denumire = REPLACE(denumire, ' S.R.L.', ' SRL');
                                                UPDATE tableSocietati SET denumire = REPLACE(denumire, ' S.A.', ' SA');
                                                UPDATE tableSocietati SET denumire = REPLACE(denumire, ' S.N.C.', ' SNC');
                                                UPDATE tableUtilizator SET denumire = REPLACE(denumire, ' I.P.U.R.L.', ' IPURL');
                                                UPDATE tableUtilizator SET denumire = REPLACE(denumire, ' S.P.R.L.', ' SPRL');
                                                UPDATE tableUtilizator SET denumire = REPLACE(denumire, 'C.I.I. ', 'CII ');";
                        Command.ExecuteNonQuery();
                        // The new columns are added in their own batch before anything reads or
                        // writes them, for the same whole-batch compile reason as in UpdateV530.
                        // NOT NULL DEFAULT '' fills existing rows with empty text.
                        Command.CommandText =
@"ALTER TABLE tableAdministratoriAsociati ADD identificator1 NVARCHAR(MAX) NOT NULL DEFAULT '';
                                                ALTER TABLE tableAdministratoriAsociati ADD identificator2 NVARCHAR(MAX) NOT NULL DEFAULT '';";
                        Command.ExecuteNonQuery();
                        // Both dictionaries are keyed by idPersoana. Add throws on a repeated key,
                        // which sends control to the catch blocks with nothing committed.
                        Dictionary<int, string> cnpDict = new Dictionary<int, string>();
                        Dictionary<int, string> ciDict = new Dictionary<int, string>();
                        Command.CommandText = "SELECT idPersoana, CNP, tipID, nrID FROM tableAdministratoriAsociati";
                        // All values are read into memory first and the reader is disposed before
                        // the updates run. By default, a connection cannot execute another
                        // statement while a reader is still open on it.
                        using (SqlDataReader reader = Command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int idPersoana = reader.GetInt32(reader.GetOrdinal("idPersoana"));
                                string cnp = reader["CNP"] as string;
                                string tipID = reader["tipID"] as string;
                                string nrID = reader["nrID"] as string;
                                // A value longer than 10 characters gets the CNP prefix, 1 to 10
                                // characters get CIF, and an empty value gets no entry, so
                                // identificator1 keeps its default ''. Example: a 13-character
                                // value becomes CNP followed by a space and the value; an
                                // 8-character one becomes CIF followed by it.
                                if (cnp.Length > 10)
                                    cnpDict.Add(idPersoana, "CNP " + cnp);
                                else
                                if (cnp.Length > 0)
                                    cnpDict.Add(idPersoana, "CIF " + cnp);
                                // Only a non-empty nrID produces identificator2, prefixed by tipID
                                // or by CI when tipID is empty. Example: tipID BI with nrID 123456
                                // gives BI 123456; an empty tipID gives CI 123456.
                                if (nrID.Length > 0)
                                    if (tipID.Length > 0)
                                        ciDict.Add(idPersoana, tipID + " " + nrID);
                                    else
                                        ciDict.Add(idPersoana, "CI " + nrID);
                            }
                        }
                        // One parameterized UPDATE runs per person. Parameters are cleared each
                        // pass because the same Command is reused, and AddWithValue would
                        // otherwise add a second parameter of the same name.
                        foreach (var item in cnpDict)
                        {
                            Command.CommandText = "UPDATE tableAdministratoriAsociati SET identificator1 = @identificator1 WHERE idPersoana = @idPersoana";
                            Command.Parameters.Clear();
                            Command.Parameters.AddWithValue("@idPersoana", item.Key);
                            Command.Parameters.AddWithValue("@identificator1", item.Value);
                            Command.ExecuteNonQuery();
                        }
                        // This loop writes only identificator2 and the previous one only
                        // identificator1, so a person in both dictionaries gets both columns and
                        // the loop order does not matter.
                        foreach (var item in ciDict)
                        {
                            Command.CommandText = "UPDATE tableAdministratoriAsociati SET identificator2 = @identificator2 WHERE idPersoana = @idPersoana";
                            Command.Parameters.Clear();
                            Command.Parameters.AddWithValue("@idPersoana", item.Key);
                            Command.Parameters.AddWithValue("@identificator2", item.Value);
                            Command.ExecuteNonQuery();
                        }
                        // The old columns are dropped only here, after their values have been
                        // copied, since dropping them first would leave nothing to read. SQL
                        // Server refuses to drop a column that still has a default constraint,
                        // whose name may be generated. The batch therefore looks the name up in
                        // sys.default_constraints and drops the constraint first when one is
                        // found.
                        Command.CommandText =
@"DECLARE @ConstraintName nvarchar(200)
                                                SELECT @ConstraintName = Name FROM SYS.DEFAULT_CONSTRAINTS
                                                WHERE PARENT_OBJECT_ID = OBJECT_ID('tableAdministratoriAsociati')
                                                AND PARENT_COLUMN_ID = (SELECT column_id FROM sys.columns
                                                                        WHERE NAME = 'CNP'
                                                                        AND object_id = OBJECT_ID('tableAdministratoriAsociati'))
                                                IF @ConstraintName IS NOT NULL
                                                EXEC('ALTER TABLE tableAdministratoriAsociati DROP CONSTRAINT ' + @ConstraintName)
                                                EXEC('ALTER TABLE tableAdministratoriAsociati DROP COLUMN CNP')";
                        // ExecuteScalar just runs the batch; its return value is not used.
                        Command.ExecuteScalar();
                        // The same lookup-and-drop for tipID.
                        Command.CommandText =
@"DECLARE @ConstraintName nvarchar(200)
                                                SELECT @ConstraintName = Name FROM SYS.DEFAULT_CONSTRAINTS
                                                WHERE PARENT_OBJECT_ID = OBJECT_ID('tableAdministratoriAsociati')
                                                AND PARENT_COLUMN_ID = (SELECT column_id FROM sys.columns
                                                                        WHERE NAME = 'tipID'
                                                                        AND object_id = OBJECT_ID('tableAdministratoriAsociati'))
                                                IF @ConstraintName IS NOT NULL
                                                EXEC('ALTER TABLE tableAdministratoriAsociati DROP CONSTRAINT ' + @ConstraintName)
                                                EXEC('ALTER TABLE tableAdministratoriAsociati DROP COLUMN tipID')";
                        Command.ExecuteScalar();
                        // The same lookup-and-drop for nrID.
                        Command.CommandText =
@"DECLARE @ConstraintName nvarchar(200)
                                                SELECT @ConstraintName = Name FROM SYS.DEFAULT_CONSTRAINTS
                                                WHERE PARENT_OBJECT_ID = OBJECT_ID('tableAdministratoriAsociati')
                                                AND PARENT_COLUMN_ID = (SELECT column_id FROM sys.columns
                                                                        WHERE NAME = 'nrID'
                                                                        AND object_id = OBJECT_ID('tableAdministratoriAsociati'))
                                                IF @ConstraintName IS NOT NULL
                                                EXEC('ALTER TABLE tableAdministratoriAsociati DROP CONSTRAINT ' + @ConstraintName)
                                                EXEC('ALTER TABLE tableAdministratoriAsociati DROP COLUMN nrID')";
                        Command.ExecuteScalar();
                        Command.CommandText =
@"ALTER TABLE tableUtilizator ADD subsol VARBINARY(MAX) DEFAULT NULL";
                        Command.ExecuteNonQuery();
                        // The version is written last, after all earlier steps have succeeded, and
                        // everything still commits together in the Commit that follows.
                        Command.CommandText = "UPDATE tableSetari SET versiuneDB = '5.4.0'";
                        Command.ExecuteNonQuery();
                        Command.Transaction.Commit();
                        Globals.versiuneDB = "5.4.0";
                        DataConnection.Close();
                    }
                    catch (SqlException e)
                    {
                        e.SolveSQL();
                    }
                    catch (Exception e)
                    {
                        e.Solve();
                    }
                }
            }
        }
    }
}
