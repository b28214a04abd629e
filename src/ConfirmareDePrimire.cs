/*
 * Maps one row of the confirmari_de_primire table, which ties a practitioner file, a recipient
 * name and a document to two rows of the adrese table (sender and recipient), plus who generated
 * and who listed it and when. Each instance loads itself in its constructor, either through a
 * caller's SqlCommand or through a connection and transaction of its own, and an id of
 * DBNull.Value marks an instance not yet stored. Update inserts or updates the row, Delete removes
 * it and then its two addresses, and GetConfirmari selects matching ids and builds one fully
 * loaded instance per id. The overloads that take a SqlCommand leave the connection and
 * transaction to the caller, while the overloads without one open a connection, run inside a
 * transaction and commit.
 */
using BravaZo.Entitati;
using BravaZo.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace BravaZo
{
    public class ConfirmareDePrimire : IEquatable<ConfirmareDePrimire>
    {
        object id;
        string dosar_practician;
        Adresa adresa_expeditor;
        string nume_destinatar;
        Adresa adresa_destinatar;
        string document;
        string generata_de;
        DateTime generata_la;
        /// <summary>
        /// An empty listata_de is what GetConfirmari treats as not yet listed, through its
        /// LEN(listata_de) = 0 filter.
        /// </summary>
        string listata_de;
        DateTime listata_la;
        
        /// <summary>
        /// Each Description holds the SQL ORDER BY text for its criterion; the address criteria
        /// name columns of the AE (sender) and AD (recipient) aliases joined in GetConfirmari, so
        /// they only make sense inside that query.
        /// </summary>
        public enum SortCriteria
        {
            [System.ComponentModel.Description("dosar_practician")]
            DosarPractician,
            [System.ComponentModel.Description("AE.judet, AE.comuna, AE.localitate, AE.artera, AE.numar, AE.extra")]
            AdresaExpeditor,
            [System.ComponentModel.Description("nume_destinatar")]
            NumeDestinatar,
            [System.ComponentModel.Description("AD.judet, AD.comuna, AD.localitate, AD.artera, AD.numar, AD.extra")]
            AdresaDestinatar,
            [System.ComponentModel.Description("document")]
            Document,
            [System.ComponentModel.Description("generata_de")]
            GenerataDe,
            [System.ComponentModel.Description("generata_la")]
            GenerataLa,
            [System.ComponentModel.Description("listata_de")]
            ListataDe,
            [System.ComponentModel.Description("listata_la")]
            ListataLa
        }

        /// <summary>
        /// The Descriptions are the SQL direction keywords appended in GetConfirmari; NONE makes it
        /// leave out the ORDER BY clause, so its own text never reaches SQL.
        /// </summary>
        public enum SortOrder
        {
            [System.ComponentModel.Description("NONE")]
            NONE,
            [System.ComponentModel.Description("ASC")]
            ASC,
            [System.ComponentModel.Description("DESC")]
            DESC
        }

        /// <summary>
        /// Without a command, the Initialize overload that opens its own connection is used; with
        /// one, loading runs on the caller's connection and transaction. With no id, no SELECT runs
        /// on the table and defaults are filled in.
        /// </summary>
        public ConfirmareDePrimire(
            object id = null,
            SqlCommand command = null
        )
        {
            if (command == null)
                Initialize(
                    id
                );
            else
                Initialize(
                    id,
                    command
                );
        }

        public object Id
        {
            get { return id; }
        }

        public string DosarPractician
        {
            get { return dosar_practician; }
            set { dosar_practician = value; }
        }

        public string NumeDestinatar
        {
            get { return nume_destinatar; }
            set { nume_destinatar = value; }
        }

        public Adresa AdresaDestinatar
        {
            get { return adresa_destinatar; }
            set { adresa_destinatar = value; }
        }

        /// <summary>
        /// Not stored with the row: the sender name is read from Societate.Denumire on each call,
        /// so every instance reports the same name.
        /// </summary>
        public string NumeExpeditor
        {
            get { return Societate.Denumire; }
        }

        public Adresa AdresaExpeditor
        {
            get { return adresa_expeditor; }
            set { adresa_expeditor = value; }
        }

        public string Document
        {
            get { return document; }
            set { document = value; }
        }

        public string GenerataDe
        {
            get { return generata_de; }
            set { generata_de = value; }
        }

        public DateTime GenerataLa
        {
            get { return generata_la; }
            set { generata_la = value; }
        }

        public string ListataDe
        {
            get { return listata_de; }
            set { listata_de = value; }
        }

        public DateTime ListataLa
        {
            get { return listata_la; }
            set { listata_la = value; }
        }

        /// <summary>
        /// Loads the row when id holds a value and fills in defaults otherwise; command may be null
        /// only in the default branch, since the loading branch sets its CommandText.
        /// </summary>
        void Initialize(
            object id = null,
            SqlCommand command = null
        )
        {
            if (id == null)
                id = DBNull.Value;

            this.id = id;

            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT dosar_practician,
                                               nume_destinatar,
                                               adresa_destinatar_id,
                                               adresa_expeditor_id,
                                               document,
                                               generata_de,
                                               generata_la,
                                               listata_de,
                                               listata_la
                                        FROM   confirmari_de_primire
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                object adresa_destinatar_id = null;
                object adresa_expeditor_id = null;

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // If several rows matched, the last one wins; if none matched, the fields keep
                    // their earlier values and both address ids stay null, so the Adresa
                    // constructors below receive null ids.
                    while (reader.Read())
                    {
                        dosar_practician = reader["dosar_practician"] as string;
                        nume_destinatar = reader["nume_destinatar"] as string;
                        adresa_destinatar_id = reader["adresa_destinatar_id"];
                        adresa_expeditor_id = reader["adresa_expeditor_id"];
                        document = reader["document"] as string;
                        generata_de = reader["generata_de"] as string;
                        // GetDateTime throws on a DB null, so generata_la and listata_la must be
                        // non-null in the table; rows saved from the default branch carry the
                        // 1970-01-01 listata_la set below.
                        generata_la = reader.GetDateTime(reader.GetOrdinal("generata_la"));
                        listata_de = reader["listata_de"] as string;
                        listata_la = reader.GetDateTime(reader.GetOrdinal("listata_la"));
                    }
                }
                // The addresses are loaded only after the using block has closed the reader,
                // because the same command and connection are reused and a connection can't run
                // another query while a reader is still open on it.
                adresa_destinatar = new Adresa(adresa_destinatar_id, command);
                adresa_expeditor = new Adresa(adresa_expeditor_id, command);
            }
            else
            {
                //pt. null values:
                id = DBNull.Value;

                dosar_practician = string.Empty;
                nume_destinatar = string.Empty;
                adresa_destinatar = new Adresa(null, null);

                // The sender address defaults to the company's correspondence address when its
                // Length is positive, and to Sediu otherwise; CopyDataFrom fills a separate new
                // Adresa instead of assigning the company's object itself.
                Adresa adresa = Societate.AdresaDeCorespondenta.Length > 0
                    ? Societate.AdresaDeCorespondenta
                    : Societate.Sediu;

                adresa_expeditor = new Adresa(null, null);
                adresa_expeditor.CopyDataFrom(adresa);

                document = string.Empty;
                
                // The generator and generation time are taken when the defaults are built; Update
                // later writes these values unchanged.
                generata_de = Globals.currentUser;
                generata_la = DateTime.Now;

                listata_de = string.Empty;
                // listata_la gets a fixed 1970-01-01 value so that, once saved, the non-null
                // GetDateTime read above succeeds for a row that hasn't been listed.
                listata_la = new DateTime(1970, 1, 1);
            }

        }

        /// <summary>
        /// Runs the loading overload inside its own connection and transaction, opened with the
        /// QuickOpen extension's readUncommited option; on failure the exception goes to SolveSQL
        /// or Solve, the transaction is never committed and is rolled back when the connection is
        /// disposed, and the instance can be left partly initialized.
        /// </summary>
        void Initialize(
            object id = null
        )
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                try
                {
                    connection.QuickOpen(
                        readUncommited: true
                    );
                    command.Transaction = connection.BeginTransaction();

                    Initialize(
                        id,
                        command
                    );

                    command.Transaction.Commit();

                    connection.Close();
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
        }

        /// <summary>
        /// True until Update has inserted the row, or after the instance was built or reset without
        /// an id.
        /// </summary>
        public bool IsNullOrEmpty()
        {
            return this.id == null || this.id == DBNull.Value;
        }

        public void Update(
            SqlCommand command
        )
        {
            command.CommandText = @"INSERT INTO confirmari_de_primire
                                                (dosar_practician,
                                                 nume_destinatar,
                                                 adresa_destinatar_id,
                                                 adresa_expeditor_id,
                                                 document,
                                                 generata_de,
                                                 generata_la,
                                                 listata_de,
                                                 listata_la)
                                    OUTPUT      INSERTED.id
                                    VALUES      (@dosar_practician,
                                                 @nume_destinatar,
                                                 @adresa_destinatar_id,
                                                 @adresa_expeditor_id,
                                                 @document,
                                                 @generata_de,
                                                 @generata_la,
                                                 @listata_de,
                                                 @listata_la)";

            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dosar_practician", dosar_practician);
            command.Parameters.AddWithValue("@nume_destinatar", nume_destinatar);
            command.Parameters.AddWithValue("@adresa_destinatar_id", adresa_destinatar.Id);
            command.Parameters.AddWithValue("@adresa_expeditor_id", adresa_expeditor.Id);
            command.Parameters.AddWithValue("@document", document);
            command.Parameters.AddWithValue("@generata_de", generata_de);
            command.Parameters.AddWithValue("@generata_la", generata_la);
            command.Parameters.AddWithValue("@listata_de", listata_de);
            command.Parameters.AddWithValue("@listata_la", listata_la);

            if (id != DBNull.Value)
            {
                //UPDATE
                command.Parameters.AddWithValue("@id", id);

                command.CommandText = @"UPDATE confirmari_de_primire
                                        SET    dosar_practician = @dosar_practician,
                                               nume_destinatar = @nume_destinatar,
                                               adresa_destinatar_id = @adresa_destinatar_id,
                                               adresa_expeditor_id = @adresa_expeditor_id,
                                               document = @document,
                                               generata_de = @generata_de,
                                               generata_la = @generata_la,
                                               listata_de = @listata_de,
                                               listata_la = @listata_la
                                        WHERE  id = @id";

                // If the row no longer exists, the UPDATE affects no rows without raising an
                // error, and id keeps its value.
                command.ExecuteNonQuery();
            }
            else
            {
                //INSERT
                id = Convert.ToInt32(command.ExecuteScalar());
            }
        }

        /// <summary>
        /// Runs the command overload in a transaction of its own and commits; exceptions go to
        /// SolveSQL or Solve, and the uncommitted transaction is rolled back when the connection is
        /// disposed.
        /// </summary>
        public void Update()
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                try
                {
                    connection.QuickOpen(
                        readUncommited: true
                    );
                    command.Transaction = connection.BeginTransaction();

                    Update(
                        command
                    );

                    command.Transaction.Commit();

                    connection.Close();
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
        }

        public void Delete(
            SqlCommand command
        )
        {
            command.CommandText = @"DELETE FROM confirmari_de_primire
                                    WHERE  id = @id";

            command.Parameters.Clear();
            command.Parameters.AddWithValue("@id", id);
            command.ExecuteNonQuery();

            adresa_destinatar.Delete(command, Adresa.EnumTipAdresa.AdresaSimpla);
            adresa_expeditor.Delete(command, Adresa.EnumTipAdresa.AdresaSimpla);
        }

        /// <summary>
        /// Same pattern as Update(): its own connection and transaction, committed only when the
        /// row and both addresses were deleted without an exception.
        /// </summary>
        public void Delete()
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                try
                {
                    connection.QuickOpen(
                        readUncommited: true
                    );
                    command.Transaction = connection.BeginTransaction();

                    Delete(
                        command
                    );

                    command.Transaction.Commit();

                    connection.Close();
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
        }

        /// <summary>
        /// Goes through the default branch of the loading overload, so id returns to DBNull.Value
        /// and every field gets fresh defaults, including a new generation time and the current
        /// user; no query on confirmari_de_primire is issued.
        /// </summary>
        public void Reset()
        {
            Initialize(null, null);
        }

        /// <summary>
        /// Two unsaved instances are equal; a saved and an unsaved one never are; two saved ones
        /// compare by their ids converted to int, so an id held as the int 5 equals one given as
        /// the string "5".
        /// </summary>
        public bool Equals(ConfirmareDePrimire other)
        {
            if (other == null)
                return false;

            if (id == DBNull.Value && other.id == DBNull.Value)
                return true;

            if ((id != DBNull.Value && other.id == DBNull.Value) || (id == DBNull.Value && other.id != DBNull.Value))
                return false;

            if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                return true;

            return false;
        }

        /// <summary>
        /// Applies the typed Equals rules after the cast; any object that is not a
        /// ConfirmareDePrimire is unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            ConfirmareDePrimire objAsPersonPart = obj as ConfirmareDePrimire;

            if (objAsPersonPart == null)
                return false;

            if (id == DBNull.Value && objAsPersonPart.id == DBNull.Value)
                return true;

            if ((id != DBNull.Value && objAsPersonPart.id == DBNull.Value) || (id == DBNull.Value && objAsPersonPart.id != DBNull.Value))
                return false;

            if (Convert.ToInt32(id) == Convert.ToInt32(objAsPersonPart.id))
                return true;

            return false;
        }

        /// <summary>
        /// All unsaved instances share DBNull's hash, consistent with Equals treating them as
        /// equal; the hash changes once Update assigns an id.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        /// <summary>
        /// Returns the confirmations matching the filters, each loaded by its own constructor call.
        /// include_listate false keeps only rows whose listata_de is empty; a non-empty
        /// dosar_practician adds an equality filter, and it must not be null because its Length is
        /// read.
        /// </summary>
        public static ConfirmareDePrimire[] GetConfirmari(
            bool include_listate = false,
            SortCriteria sort_criteria = SortCriteria.GenerataLa,
            SortOrder sort_order = SortOrder.NONE,
            string dosar_practician = ""
        )
        {
            List<ConfirmareDePrimire> list = new List<ConfirmareDePrimire>();

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                try
                {
                    connection.QuickOpen(
                        readUncommited: true
                    );

                    command.CommandText = @"SELECT CP.id
                                            FROM   confirmari_de_primire AS CP
                                                   JOIN adrese AS AE
                                                     ON CP.adresa_expeditor_id = AE.id
                                                   JOIN adrese AS AD
                                                     ON CP.adresa_destinatar_id = AD.id";

                    command.Parameters.Clear();

                    // The WHERE is added only when at least one filter applies: with
                    // include_listate true and dosar_practician "D1" the text gains " WHERE
                    // dosar_practician = @dosar_practician", and with include_listate false it
                    // becomes " WHERE LEN(listata_de) = 0 AND dosar_practician =
                    // @dosar_practician".
                    if (!include_listate || dosar_practician.Length > 0)
                    {
                        command.CommandText += " WHERE ";

                        if (!include_listate)
                            command.CommandText += "LEN(listata_de) = 0";

                        if (dosar_practician.Length > 0)
                        {
                            command.CommandText += (!include_listate ? " AND " : "") + "dosar_practician = @dosar_practician";
                            command.Parameters.AddWithValue("@dosar_practician", dosar_practician);
                        }
                    }

                    if (sort_order != SortOrder.NONE)
                    {
                        // The direction is inserted before each comma of the criterion's text and
                        // appended at its end, so every column sorts the same way: AdresaExpeditor
                        // with DESC yields "AE.judet DESC, AE.comuna DESC, AE.localitate DESC,
                        // AE.artera DESC, AE.numar DESC, AE.extra DESC", and GenerataLa with ASC
                        // yields "generata_la ASC".
                        command.CommandText += " ORDER BY " + sort_criteria.GetDescription<SortCriteria>().Replace(",", " " + sort_order.GetDescription<SortOrder>() + ",") + " " + sort_order.GetDescription<SortOrder>();
                    }

                    // All ids are read and the reader closed before any instance is built; each
                    // instance then opens its own connection and transaction to load itself, so n
                    // ids mean n further connections.
                    List<object> ids = new List<object>();

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                            ids.Add(reader.GetInt32(reader.GetOrdinal("id")));
                    }

                    foreach (object id in ids)
                        list.Add(new ConfirmareDePrimire(
                            id
                        ));

                    connection.Close();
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

            // After a failure handled above, this returns whatever was added to the list before
            // it, possibly an empty array.
            return list.ToArray();
        }
    }
}
