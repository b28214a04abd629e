/*
 * Loads, saves, soft-deletes and lists followed court case files stored in the dosare_urmarite
 * table, each linked to an Instanta court record. An id of DBNull.Value marks an instance not yet
 * saved, and that one flag decides whether Update inserts or updates, whether Delete does
 * anything, and how Equals compares. Each instance operation comes in a pair: the overload taking
 * a SqlCommand runs on a connection and transaction the caller supplies, while the parameterless
 * overload opens its own connection with QuickOpen, starts a transaction, calls the command
 * overload, then commits. Database errors are passed to SolveSQL and other errors to Solve. The
 * static helpers run their own single queries: a filtered listing that joins courts and addresses,
 * a removed-status lookup and a count check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using BravaZo.Extensions;
using System.ComponentModel;
using BravaZo.PortalJust;

namespace BravaZo.Entitati
{
    /// <summary>
    /// Manages instance of dosarUrmarit
    /// </summary>
    public class DosarUrmarit : IEquatable<DosarUrmarit>
    {
        /// <summary>
        /// Instances unique ID
        /// </summary>
        private object id;
        /// <summary>
        /// Instances unique ID
        /// </summary>
        public object Id
        {
            // Read-only outside the class; only Initialize, the insert branch of Update and
            // GetDosareUrmarite assign the backing field.
            get { return id; }
        }
        /// <summary>
        /// Case number
        /// </summary>
        private string nr_dosar;
        /// <summary>
        /// Case number
        /// </summary>
        public string NrDosar
        {
            get { return nr_dosar; }
            set { nr_dosar = value; }
        }
        /// <summary>
        /// Court
        /// </summary>
        private Instanta instanta;
        /// <summary>
        /// Court
        /// </summary>
        public Instanta Instanta
        {
            // Holds the court object itself, and Update stores only its Id as instanta_id.
            get { return instanta; }
            set { instanta = value; }
        }
        /// <summary>
        /// Registration date
        /// </summary>
        private DateTime data_inregistrare;
        /// <summary>
        /// Registration date
        /// </summary>
        public DateTime DataInregistrare
        {
            get { return data_inregistrare; }
            set { data_inregistrare = value; }
        }
        /// <summary>
        /// Hearing date
        /// </summary>
        private DateTime termen;
        /// <summary>
        /// Hearing date
        /// </summary>
        public DateTime Termen
        {
            get { return termen; }
            set { termen = value; }
        }
        /// <summary>
        /// Court panel
        /// </summary>
        private string complet;
        /// <summary>
        /// Court panel
        /// </summary>
        public string Complet
        {
            get { return complet; }
            set { complet = value; }
        }
        /// <summary>
        /// Debtor
        /// </summary>
        private string debitor;
        /// <summary>
        /// Debtor
        /// </summary>
        public string Debitor
        {
            get { return debitor; }
            set { debitor = value; }
        }
        /// <summary>
        /// Creditors
        /// </summary>
        private string creditori;
        /// <summary>
        /// Creditors
        /// </summary>
        public string Creditori
        {
            get { return creditori; }
            set { creditori = value; }
        }
        /// <summary>
        /// Notes
        /// </summary>
        private string mentiuni;
        /// <summary>
        /// Notes
        /// </summary>
        public string Mentiuni
        {
            get { return mentiuni; }
            set { mentiuni = value; }
        }
        /// <summary>
        /// Offer flag
        /// </summary>
        private bool oferta;
        /// <summary>
        /// Offer flag
        /// </summary>
        public bool Oferta
        {
            get { return oferta; }
            set { oferta = value; }
        }
        /// <summary>
        /// Practitioner flag
        /// </summary>
        private bool practician;
        /// <summary>
        /// Practitioner flag
        /// </summary>
        public bool Practician
        {
            get { return practician; }
            set { practician = value; }
        }
        /// <summary>
        /// Removed flag
        /// </summary>
        private bool eliminat;
        /// <summary>
        /// Removed flag
        /// </summary>
        public bool Eliminat
        {
            get { return eliminat; }
            set { eliminat = value; }
        }
        /// <summary>
        /// Maps names to case file types
        /// </summary>
        public static Dictionary<string, EnumTipDosar> dictTipDosar = new Dictionary<string, EnumTipDosar>()
        {
            {
                "Principal",
                EnumTipDosar.Principal
            },
            {
                "Asociat",
                EnumTipDosar.Asociat
            },
            {
                "Conex",
                EnumTipDosar.Conex
            }
        };
        /// <summary>
        /// Maps names to case file type descriptions
        /// </summary>
        public static Dictionary<string, string> dictDescriereTipDosar = new Dictionary<string, string>()
        {
            {
                "Principal",
                "Dosar principal"
            },
            {
                "Asociat",
                "Dosar asociat"
            },
            {
                "Conex",
                "Dosar conex"
            }
        };
        /// <summary>
        /// Creates an instance, loading it from the database when an id is given
        /// </summary>
        public DosarUrmarit(object id = null, SqlCommand command = null)
        {
            // A caller-supplied command means the load runs on the caller's connection and
            // transaction; without one, the object either opens its own connection or stays empty.
            if (command == null)
            {
                // With a null id, Initialize(null, null) binds to the two-parameter overload,
                // whose empty branch never touches the null command, so no connection is opened. A
                // one-argument call such as Initialize(id) binds to the one-parameter overload,
                // because C# prefers the candidate that needs no default arguments.
                if (id == null)
                    Initialize(null, null);
                else
                    Initialize(id);
            }
            else
                Initialize(id, command);
        }
        /// <summary>
        /// Method to initialize with the database at sql.
        /// </summary>
        /// <param name="id">
        /// Instances unique ID
        /// </param>
        /// <param name="command">
        /// Command to execute in database
        /// </param>
        private void Initialize(object id = null, SqlCommand command = null)
        {
            // A null id is treated like DBNull.Value, so both mean an unsaved instance from here
            // on.
            if (id == null)
                id = DBNull.Value;
            this.id = id;
            // Only a real id queries the database, and this branch requires a non-null command
            // with an open connection.
            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT nr_dosar,
                                               instanta_id,
                                               data_inregistrare,
                                               termen,
                                               complet,
                                               debitor,
                                               creditori,
                                               mentiuni,
                                               oferta,
                                               practician,
                                               eliminat
                                        FROM   dosare_urmarite
                                        WHERE  id = @id";
                // The command may be shared with earlier calls, so old parameters are cleared
                // before @id is added again.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // If no row matches the id, this stays 0 and the other fields keep their current
                // values, so 0 is the court id passed on below.
                int instanta_id = 0;
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    // The loop copies every row returned, so if more than one came back, the last
                    // row's values would remain.
                    while (dr.Read())
                    {
                        nr_dosar = dr["nr_dosar"] as string;
                        // GetInt32, GetDateTime and GetBoolean require non-NULL column values,
                        // while the "as string" reads turn a database NULL into a C# null.
                        instanta_id = dr.GetInt32(dr.GetOrdinal("instanta_id"));
                        data_inregistrare = dr.GetDateTime(dr.GetOrdinal("data_inregistrare"));
                        termen = dr.GetDateTime(dr.GetOrdinal("termen"));
                        complet = dr["complet"] as string;
                        debitor = dr["debitor"] as string;
                        creditori = dr["creditori"] as string;
                        mentiuni = dr["mentiuni"] as string;
                        oferta = dr.GetBoolean(dr.GetOrdinal("oferta"));
                        practician = dr.GetBoolean(dr.GetOrdinal("practician"));
                        eliminat = dr.GetBoolean(dr.GetOrdinal("eliminat"));
                    }
                }
                // The court is loaded only after the using block has disposed the reader, because
                // the same command and connection cannot run another query while a reader is still
                // open on them.
                instanta = new Instanta(instanta_id, command);
            }
            else
            {
                id = DBNull.Value;
                nr_dosar = string.Empty;
                // The empty instance gets a court built from id 0 without a command, and
                // GetDosareUrmarite later fills that object's fields directly.
                instanta = new Instanta(0);
                // 1 January 1970 is the placeholder both dates get while the instance is unsaved.
                data_inregistrare = new DateTime(1970, 1, 1, 0, 0, 0);
                termen = new DateTime(1970, 1, 1, 0, 0, 0);
                complet = string.Empty;
                debitor = string.Empty;
                creditori = string.Empty;
                mentiuni = string.Empty;
                oferta = false;
                practician = false;
                eliminat = false;
            }
        }
        /// <summary>
        /// Method to initialize with the database at sql.
        /// </summary>
        /// <param name="id">
        /// Instances unique ID
        /// </param>
        private void Initialize(object id = null)
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = connection.CreateCommand())
                    try
                    {
                        connection.QuickOpen(insertTime: true);
                        // The case row and its court are read inside one transaction and committed
                        // together.
                        command.Transaction = connection.BeginTransaction();
                        Initialize(id, command);
                        command.Transaction.Commit();
                        connection.Close();
                    }
                    catch (SqlException sqlEx)
                    {
                        sqlEx.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
        }
        /// <summary>
        /// Method to update with the database at sql.
        /// </summary>
        /// <param name="command">
        /// Command to execute in database
        /// </param>
        public void Update(SqlCommand command)
        {
            // Unsaved instances take the insert path, and saved ones take the update-by-id path.
            if (id == DBNull.Value)
            {
                // Before inserting, any existing row with the same case number and court is
                // deleted, so adding a case that is already stored (for example one soft-deleted
                // earlier) replaces that row and gives it a new id. OUTPUT INSERTED.id returns the
                // new key as the single scalar read below.
                command.CommandText = @"DELETE FROM dosare_urmarite
                                        WHERE  nr_dosar = @nr_dosar
                                               AND instanta_id = @instanta_id

                                        INSERT INTO dosare_urmarite
                                                    (nr_dosar,
                                                     instanta_id,
                                                     data_inregistrare,
                                                     termen,
                                                     complet,
                                                     debitor,
                                                     creditori,
                                                     mentiuni,
                                                     oferta,
                                                     practician,
                                                     eliminat)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@nr_dosar,
                                                     @instanta_id,
                                                     @data_inregistrare,
                                                     @termen,
                                                     @complet,
                                                     @debitor,
                                                     @creditori,
                                                     @mentiuni,
                                                     @oferta,
                                                     @practician,
                                                     @eliminat)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@nr_dosar", nr_dosar);
                // Only the court's Id is stored, and the court's other fields are not written
                // here.
                command.Parameters.AddWithValue("@instanta_id", instanta.Id);
                command.Parameters.AddWithValue("@data_inregistrare", data_inregistrare);
                command.Parameters.AddWithValue("@termen", termen);
                command.Parameters.AddWithValue("@complet", complet);
                command.Parameters.AddWithValue("@debitor", debitor);
                command.Parameters.AddWithValue("@creditori", creditori);
                command.Parameters.AddWithValue("@mentiuni", mentiuni);
                command.Parameters.AddWithValue("@oferta", oferta);
                command.Parameters.AddWithValue("@practician", practician);
                command.Parameters.AddWithValue("@eliminat", eliminat);
                // After this the instance counts as saved, with id a boxed int, so calling Update
                // again runs the UPDATE branch on that same row.
                id = Convert.ToInt32(command.ExecuteScalar());
            }
            else
            {
                // Every column, eliminat included, is overwritten from the object's fields, so a
                // stale in-memory copy saved here can undo changes made to the row by others.
                command.CommandText = @"UPDATE dosare_urmarite
                                        SET    nr_dosar = @nr_dosar,
                                               instanta_id = @instanta_id,
                                               data_inregistrare = @data_inregistrare,
                                               termen = @termen,
                                               complet = @complet,
                                               debitor = @debitor,
                                               creditori = @creditori,
                                               mentiuni = @mentiuni,
                                               oferta = @oferta,
                                               practician = @practician,
                                               eliminat = @eliminat
                                        WHERE  id = @id";
                command.Parameters.Clear();
                // @id is added along with the shared column parameters, so this parameter list
                // differs from the insert branch only by the key.
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@nr_dosar", nr_dosar);
                command.Parameters.AddWithValue("@instanta_id", instanta.Id);
                command.Parameters.AddWithValue("@data_inregistrare", data_inregistrare);
                command.Parameters.AddWithValue("@termen", termen);
                command.Parameters.AddWithValue("@complet", complet);
                command.Parameters.AddWithValue("@debitor", debitor);
                command.Parameters.AddWithValue("@creditori", creditori);
                command.Parameters.AddWithValue("@mentiuni", mentiuni);
                command.Parameters.AddWithValue("@oferta", oferta);
                command.Parameters.AddWithValue("@practician", practician);
                command.Parameters.AddWithValue("@eliminat", eliminat);
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Method to update with the database at sql.
        /// </summary>
        public void Update()
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = connection.CreateCommand())
                    try
                    {
                        connection.QuickOpen(insertTime: true);
                        // Running the delete-then-insert inside one transaction keeps the pair
                        // atomic. If anything throws, Commit is never reached and the uncommitted
                        // transaction is rolled back when the connection is disposed.
                        command.Transaction = connection.BeginTransaction();
                        Update(command);
                        command.Transaction.Commit();
                        connection.Close();
                    }
                    catch (SqlException sqlEx)
                    {
                        sqlEx.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
        }
        /// <summary>
        /// Method to delete with the database at sql.
        /// </summary>
        /// <param name="command">
        /// Command to execute in database
        /// </param>
        public void Delete(SqlCommand command)
        {
            // An unsaved instance has no row, so Delete does nothing.
            if (id != DBNull.Value)
            {
                // Removal is soft: the row stays and only its eliminat flag is set to 1, which is
                // what GetDosareUrmarite and DemoLimitReached filter on.
                command.CommandText = @"UPDATE dosare_urmarite
                                        SET    eliminat = 1
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Method to delete with the database at sql.
        /// </summary>
        public void Delete()
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = connection.CreateCommand())
                    try
                    {
                        connection.QuickOpen(insertTime: true);
                        // A transaction is used here as in the other write paths, so the flag
                        // change only becomes permanent on Commit.
                        command.Transaction = connection.BeginTransaction();
                        Delete(command);
                        command.Transaction.Commit();
                        connection.Close();
                    }
                    catch (SqlException sqlEx)
                    {
                        sqlEx.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
        }
        /// <summary>
        /// Resets the class to its start-up settings
        /// </summary>
        public void Reset()
        {
            // Returns every field to the unsaved defaults without a database call, and since id
            // becomes DBNull.Value, the next Update inserts a new row.
            Initialize(null, null);
        }
        /// <summary>
        /// Method return default string for DosarUrmarit class
        /// </summary>
        public override string ToString()
        {
            // The case number is the display text, so it is empty for a fresh instance and may be
            // null if the stored column was NULL.
            return nr_dosar;
        }
        /// <summary>
        /// Operator return default string for DosarUrmarit class
        /// </summary>
        /// <param name="instance">
        /// Your instance
        /// </param>
        public static implicit operator string(DosarUrmarit instance)
        {
            // Lets an instance be used wherever a string is expected. The instance must not be
            // null, because ToString is called on it.
            return instance.ToString();
        }
        /// <summary>
        /// Method to check id is DBNull.Value.
        /// </summary>
        /// <returns>
        /// True or false
        /// </returns>
        public bool IsNull()
        {
            // True for instances built without an id and for those reset, until a successful
            // insert assigns an id.
            return id == DBNull.Value;
        }
        /// <summary>
        /// Returns true if the instance is equal with other instance
        /// </summary>
        /// <param name="other">
        /// Other instance
        /// </param>
        /// <returns>
        /// True or false
        /// </returns>
        public bool Equals(DosarUrmarit other)
        {
            if (other == null)
                return false;
            // Two unsaved instances count as equal to each other, which matches GetHashCode, since
            // both then hash the same DBNull.Value.
            if ((id == DBNull.Value) && (other.id == DBNull.Value))
                return true;
            // A saved instance never equals an unsaved one.
            if (((id == DBNull.Value) && (other.id != DBNull.Value)) ||
                ((id != DBNull.Value) && (other.id == DBNull.Value)))
                return false;
            // Ids are compared as integers, so a boxed int 42 from the reader and a long 42 or the
            // string "42" passed to the constructor compare equal.
            if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                return true;
            return false;
        }
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">
        /// The object to compare with the current object.
        /// </param>
        /// <returns>
        /// True if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Objects of any other type, and null, compare unequal before the id checks, which
            // follow the same rules as the typed Equals.
            DosarUrmarit objAsPart = obj as DosarUrmarit;
            if (objAsPart == null)
                return false;
            if ((id == DBNull.Value) && (objAsPart.id == DBNull.Value))
                return true;
            if (((id == DBNull.Value) && (objAsPart.id != DBNull.Value)) ||
                ((id != DBNull.Value) && (objAsPart.id == DBNull.Value)))
                return false;
            if (Convert.ToInt32(id) == Convert.ToInt32(objAsPart.id))
                return true;
            return false;
        }
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // The hash comes from the id object, so it changes when the first Update assigns an
            // id, and an instance stored in a hash set before saving will not be found there
            // afterwards.
            return id.GetHashCode();
        }
        /// <summary>
        /// Method to get a collection of DosarUrmarit
        /// </summary>
        public static DosarUrmarit[] GetDosareUrmarite(Instanta instanta = null, string debitor = "", string nr_dosar = "", bool ascunde_oferta = false, string sort_string = "")
        {
            // The list is returned as collected, so after an error the result holds only the rows
            // read before the failure, or none.
            List<DosarUrmarit> final_list = new List<DosarUrmarit>();
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = connection.CreateCommand())
                    try
                    {
                        connection.QuickOpen(insertTime: true);
                        command.Parameters.Clear();
                        // Removed cases are always excluded. Each row also carries the court and
                        // address columns through the joins, so no further query runs per case.
                        command.CommandText = @"SELECT DU.id,
                                                   DU.nr_dosar,
                                                   DU.instanta_id,
                                                   DU.data_inregistrare,
                                                   DU.termen,
                                                   DU.complet,
                                                   DU.debitor,
                                                   DU.creditori,
                                                   DU.mentiuni,
                                                   DU.oferta,
                                                   DU.practician,
                                                   DU.eliminat,
                                                   I.denumire,
                                                   I.handle_portal,
                                                   I.judet,
                                                   I.adresa_id,
                                                   I.telefon,
                                                   I.program,
                                                   A.romania,
                                                   A.judet,
                                                   A.tip_localitate,
                                                   A.localitate,
                                                   A.tip_comuna,
                                                   A.comuna,
                                                   A.artera,
                                                   A.numar,
                                                   A.extra,
                                                   A.bloc,
                                                   A.scara,
                                                   A.etaj,
                                                   A.apartament,
                                                   A.cod_postal
                                            FROM   dosare_urmarite AS DU
                                                   JOIN instante AS I
                                                     ON DU.instanta_id = I.id
                                                   JOIN adrese AS A
                                                	  ON I.adresa_id = A.id
                                            WHERE  eliminat = 0";
                        // Each optional filter adds an AND clause and its parameter. Leaving a
                        // filter at its default (a null court or an empty string) leaves that
                        // criterion out.
                        if (instanta != null)
                        {
                            command.CommandText += " AND I.id = @instanta_id";
                            command.Parameters.AddWithValue("@instanta_id", instanta.Id);
                        }
                        // Only the exact empty string skips this filter. A null debitor adds it
                        // with the pattern "%%", which matches every non-NULL debitor.
                        if (debitor != "")
                        {
                            command.CommandText += " AND debitor LIKE @debitor";
                            // The value is wrapped in % for a substring match; for example, "pop"
                            // becomes "%pop%", which matches any debitor containing that text.
                            command.Parameters.AddWithValue("@debitor", "%" + debitor + "%");
                        }
                        if (nr_dosar != "")
                        {
                            command.CommandText += " AND nr_dosar LIKE @nr_dosar";
                            command.Parameters.AddWithValue("@nr_dosar", "%" + nr_dosar + "%");
                        }
                        // When set, cases flagged as offers are left out.
                        if (ascunde_oferta)
                            command.CommandText += " AND oferta = '0'";
                        // The sort text is appended verbatim, so it must carry its own leading
                        // space and ORDER BY (for example " ORDER BY DU.termen DESC"). It is
                        // appended only when it contains nothing but word characters, whitespace,
                        // dots, commas and square brackets; anything else, such as a quote or
                        // semicolon, makes the list come back unsorted.
                        if (sort_string != null && Regex.IsMatch(sort_string, @"^[\w\s\.,\[\]]*$"))
                            command.CommandText += sort_string;
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // The parameterless constructor builds an empty instance without
                                // touching the database, and its fields and nested court are then
                                // filled straight from the joined row.
                                DosarUrmarit du = new DosarUrmarit();
                                du.id = dr.GetInt32(dr.GetOrdinal("id"));
                                du.nr_dosar = dr["nr_dosar"] as string;
                                du.data_inregistrare = dr.GetDateTime(dr.GetOrdinal("data_inregistrare"));
                                du.termen = dr.GetDateTime(dr.GetOrdinal("termen"));
                                du.complet = dr["complet"] as string;
                                du.debitor = dr["debitor"] as string;
                                du.creditori = dr["creditori"] as string;
                                du.mentiuni = dr["mentiuni"] as string;
                                du.oferta = dr.GetBoolean(dr.GetOrdinal("oferta"));
                                du.practician = dr.GetBoolean(dr.GetOrdinal("practician"));
                                du.eliminat = dr.GetBoolean(dr.GetOrdinal("eliminat"));
                                du.instanta.Id = dr.GetInt32(dr.GetOrdinal("instanta_id"));
                                du.instanta.Denumire = dr["denumire"] as string;
                                // The court's handle_portal text is turned into an Institutie
                                // value by the ToEnum extension, and this column must not be NULL.
                                du.instanta.HandlePortal = dr.GetString(dr.GetOrdinal("handle_portal")).ToEnum<Institutie>();
                                du.instanta.Judet = dr["judet"] as string;
                                du.instanta.Telefon = dr["telefon"] as string;
                                du.instanta.Program = dr["program"] as string;
                                // The address is reached through the public Instanta property,
                                // which returns the same court object filled in the lines above.
                                du.Instanta.Adresa.Id = dr["adresa_id"] as string;
                                du.Instanta.Adresa.Romania = dr.GetBoolean(dr.GetOrdinal("romania"));
                                du.Instanta.Adresa.Judet = dr["judet"] as string;
                                du.Instanta.Adresa.TipLocalitate = dr["tip_localitate"] as string;
                                du.Instanta.Adresa.Localitate = dr["localitate"] as string;
                                du.Instanta.Adresa.TipComuna = dr["tip_comuna"] as string;
                                du.Instanta.Adresa.Comuna = dr["comuna"] as string;
                                du.Instanta.Adresa.Artera = dr["artera"] as string;
                                du.Instanta.Adresa.Numar = dr["numar"] as string;
                                du.Instanta.Adresa.Extra = dr["extra"] as string;
                                du.Instanta.Adresa.Bloc = dr["bloc"] as string;
                                du.Instanta.Adresa.Scara = dr["scara"] as string;
                                du.Instanta.Adresa.Etaj = dr["etaj"] as string;
                                du.Instanta.Adresa.Apartament = dr["apartament"] as string;
                                du.Instanta.Adresa.CodPostal = dr["cod_postal"] as string;
                                final_list.Add(du);
                            }
                        }
                        connection.Close();
                    }
                    catch (SqlException sqlEx)
                    {
                        sqlEx.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
            return final_list.ToArray();
        }
        /// <summary>
        /// Checks whether the case file is marked as removed; null if it is not in the database.
        /// </summary>
        public static bool? IsDeleted(string nr_dosar, Instanta instanta)
        {
            // Returns a three-way answer: true if the case is stored and removed, false if it is
            // stored and active, and null if no row exists or the query failed.
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = connection.CreateCommand())
                    try
                    {
                        connection.QuickOpen(insertTime: true);
                        command.CommandText = @"SELECT eliminat
                                            FROM   dosare_urmarite
                                            WHERE  nr_dosar = @nr_dosar
                                                   AND instanta_id = @instanta_id";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@nr_dosar", nr_dosar);
                        command.Parameters.AddWithValue("@instanta_id", instanta.Id);
                        // ExecuteScalar yields null when no row matches and reads only the first
                        // row's eliminat value, which is normally the only one, because Update's
                        // insert deletes other rows for the same case number and court.
                        object obj = command.ExecuteScalar();
                        if(obj != null)
                        {
                            // Returning from inside the try still disposes the command and
                            // connection through the using blocks.
                            if(Convert.ToBoolean(obj))
                                return true;
                            return false;
                        }
                        connection.Close();
                    }
                    catch (SqlException sqlEx)
                    {
                        sqlEx.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
            return null;
        }
        /// <summary>
        /// Reports whether adding the given number of cases would push the count of non-removed
        /// cases above 10. For example, 8 stored plus 3 to add gives 11 and returns true, while 8
        /// plus 2 gives 10 and returns false. Errors fall through to false.
        /// </summary>
        public static bool DemoLimitReached(int dosare_de_adaugat)
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = connection.CreateCommand())
                    try
                    {
                        connection.QuickOpen(insertTime: true);
                        // The count comes back as text through CAST to VARCHAR, and the next line
                        // turns it into an int.
                        command.CommandText = @"SELECT CAST(COUNT(nr_dosar) AS VARCHAR)
                                            FROM   dosare_urmarite
                                            WHERE  eliminat = 0";
                        int dosare_in_baza = Convert.ToInt32(command.ExecuteScalar() as string);
                        if (dosare_in_baza + dosare_de_adaugat > 10)
                            return true;
                        connection.Close();
                    }
                    catch (SqlException sqlEx)
                    {
                        sqlEx.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
            return false;
        }
        /// <summary>
        /// Enum for tipul dosarului pentru colaborarea cu practicianul
        /// </summary>
        public enum EnumTipDosar
        {
            /// <summary>
            /// Each member's Description text matches its entry in dictDescriereTipDosar, and
            /// dictTipDosar maps the member names to these values.
            /// </summary>
            [Description("Dosar principal")]
            Principal,
            [Description("Dosar asociat")]
            Asociat,
            [Description("Dosar conex")]
            Conex
        }
    }
}
