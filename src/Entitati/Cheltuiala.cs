using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BravaZo.Extensions;
namespace BravaZo.Entitati
{
    /// <summary>
    /// Manages instance of cheltuiala
    /// </summary>
    public class Cheltuiala : IEquatable<Cheltuiala>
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
            // DBNull.Value marks an instance not yet stored. There is no setter, so the id changes
            // only through Initialize or an insert in Update.
            get { return id; }
        }
        /// <summary>
        /// ID of the practitioner case file the expense belongs to
        /// </summary>
        public object DosarPracticianId { get; set; }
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
        /// Document number
        /// </summary>
        private string nr_doc;
        /// <summary>
        /// Document number
        /// </summary>
        public string NrDoc
        {
            get { return nr_doc; }
            set { nr_doc = value; }
        }
        /// <summary>
        /// Supplier
        /// </summary>
        private Persoana furnizor;
        /// <summary>
        /// Supplier
        /// </summary>
        public Persoana Furnizor
        {
            get { return furnizor; }
            set { furnizor = value; }
        }
        /// <summary>
        /// Service
        /// </summary>
        private string serviciu;
        /// <summary>
        /// Service
        /// </summary>
        public string Serviciu
        {
            get { return serviciu; }
            set { serviciu = value; }
        }
        /// <summary>
        /// Amount
        /// </summary>
        private decimal suma;
        /// <summary>
        /// Amount
        /// </summary>
        public decimal Suma
        {
            get { return suma; }
            set { suma = value; }
        }
        /// <summary>
        /// Paid by
        /// </summary>
        private string platita_de;
        /// <summary>
        /// Paid by
        /// </summary>
        public string PlatitaDe
        {
            get { return platita_de; }
            set { platita_de = value; }
        }
        /// <summary>
        /// Paid from
        /// </summary>
        private string platita_din;
        /// <summary>
        /// Paid from
        /// </summary>
        public string PlatitaDin
        {
            get { return platita_din; }
            set { platita_din = value; }
        }
        /// <summary>
        /// Whether the expense was recovered
        /// </summary>
        private bool recuperata;
        /// <summary>
        /// Whether the expense was recovered
        /// </summary>
        public bool Recuperata
        {
            get { return recuperata; }
            set { recuperata = value; }
        }
        /// <summary>
        /// Creates an instance, loading it from the database when an id is given
        /// </summary>
        public Cheltuiala(object id = null, SqlCommand command = null)
        {
            // Without a command the instance opens its own connection and transaction. With a
            // command it reuses the caller's, so several entities can be loaded inside one
            // transaction.
            if (command == null)
                Initialize(id);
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
            // A null id is normalised to DBNull.Value, so from here on every "not stored" check
            // compares against DBNull.Value and never against null.
            if (id == null)
                id = DBNull.Value;
            this.id = id;
            if (id != DBNull.Value)
            {
                // Only reached with a stored id. The command must then be non-null and already
                // bound to an open connection, because it is used as given.
                command.CommandText = @"SELECT data_inregistrare,
                                               nr_doc,
                                               furnizor_id,
                                               serviciu,
                                               suma,
                                               platita_de,
                                               platita_din,
                                               recuperata,
                                               dosar_practician_id
                                        FROM   cheltuieli AS C
                                        WHERE  C.id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // This stays null when no row matches the id. Persoana is then built from null, so
                // it gets its own empty state.
                object f_id = null;
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    // The id is the key, so at most one row is expected. If nothing matches, the
                    // fields keep their previous values and the instance still carries the
                    // requested id.
                    while (dr.Read())
                    {
                        data_inregistrare = dr.GetDateTime(dr.GetOrdinal("data_inregistrare"));
                        nr_doc = dr["nr_doc"] as string;
                        f_id = dr["furnizor_id"];
                        serviciu = dr["serviciu"] as string;
                        suma = dr.GetDecimal(dr.GetOrdinal("suma"));
                        platita_de = dr["platita_de"] as string;
                        platita_din = dr["platita_din"] as string;
                        recuperata = dr.GetBoolean(dr.GetOrdinal("recuperata"));
                        DosarPracticianId = dr["dosar_practician_id"];
                    }
                }
                // The reader has to be disposed before this call. Persoana reuses the same
                // command, and a connection can have only one open reader unless MARS is enabled.
                furnizor = new Persoana(f_id, command);
            }
            else
            {
                // This assigns only the parameter; this.id was already set to DBNull.Value above.
                id = DBNull.Value;
                // 1970-01-01 stands in for an unset date, since DateTime cannot hold null.
                data_inregistrare = new DateTime(1970, 1, 1, 0, 0, 0);
                nr_doc = string.Empty;
                furnizor = new Persoana();
                serviciu = string.Empty;
                suma = 0;
                platita_de = string.Empty;
                platita_din = string.Empty;
                recuperata = false;
                DosarPracticianId = null;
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
            // Loading runs in its own transaction. If an exception is reported through SolveSQL or
            // Solve, it is swallowed, and the instance keeps whatever fields were assigned before
            // the failure.
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = connection.CreateCommand())
                    try
                    {
                        connection.QuickOpen(insertTime: true);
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
            // A DBNull id inserts a new row and takes the new key from OUTPUT INSERTED.id. Any
            // other id overwrites the row that has it.
            if (id == DBNull.Value)
            {
                command.CommandText = @"INSERT INTO cheltuieli
                                                    (data_inregistrare,
                                                     nr_doc,
                                                     furnizor_id,
                                                     serviciu,
                                                     suma,
                                                     platita_de,
                                                     platita_din,
                                                     recuperata,
                                                     dosar_practician_id)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@data_inregistrare,
                                                     @nr_doc,
                                                     @furnizor_id,
                                                     @serviciu,
                                                     @suma,
                                                     @platita_de,
                                                     @platita_din,
                                                     @recuperata,
                                                     @dosar_practician_id)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@data_inregistrare", data_inregistrare);
                command.Parameters.AddWithValue("@nr_doc", nr_doc);
                // Furnizor must be non-null here, because its Id is read directly.
                command.Parameters.AddWithValue("@furnizor_id", furnizor.Id);
                command.Parameters.AddWithValue("@serviciu", serviciu);
                command.Parameters.AddWithValue("@suma", suma);
                command.Parameters.AddWithValue("@platita_de", platita_de);
                command.Parameters.AddWithValue("@platita_din", platita_din);
                command.Parameters.AddWithValue("@recuperata", recuperata);
                // A null DosarPracticianId makes AddWithValue send a parameter with no value. SQL
                // Server then rejects the command, so the owner id has to be set before saving a
                // new expense.
                command.Parameters.AddWithValue("@dosar_practician_id", DosarPracticianId);
                // After this, the id is an int while freshly loaded instances hold the boxed
                // database value. Equals compares through Convert.ToInt32, so both forms still
                // match.
                id = Convert.ToInt32(command.ExecuteScalar());
            }
            else
            {
                command.CommandText = @"UPDATE cheltuieli
                                        SET    data_inregistrare = @data_inregistrare,
                                               nr_doc = @nr_doc,
                                               furnizor_id = @furnizor_id,
                                               serviciu = @serviciu,
                                               suma = @suma,
                                               platita_de = @platita_de,
                                               platita_din = @platita_din,
                                               recuperata = @recuperata,
                                               dosar_practician_id = @dosar_practician_id
                                        WHERE  id = @id";
                command.Parameters.Clear();
                // Every column is rewritten, so the whole in-memory state replaces the stored row.
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@data_inregistrare", data_inregistrare);
                command.Parameters.AddWithValue("@nr_doc", nr_doc);
                command.Parameters.AddWithValue("@furnizor_id", furnizor.Id);
                command.Parameters.AddWithValue("@serviciu", serviciu);
                command.Parameters.AddWithValue("@suma", suma);
                command.Parameters.AddWithValue("@platita_de", platita_de);
                command.Parameters.AddWithValue("@platita_din", platita_din);
                command.Parameters.AddWithValue("@recuperata", recuperata);
                command.Parameters.AddWithValue("@dosar_practician_id", DosarPracticianId);
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Method to update with the database at sql.
        /// </summary>
        public void Update()
        {
            // Saving uses a private transaction. Failures are reported and swallowed, so a caller
            // cannot tell a failed save from a successful one, except that the id stays DBNull
            // after a failed insert.
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = connection.CreateCommand())
                    try
                    {
                        connection.QuickOpen(insertTime: true);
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
            // An unsaved instance is a no-op. The row is deleted physically here, unlike followed
            // cases, which are only flagged.
            if (id != DBNull.Value)
            {
                command.CommandText = @"DELETE FROM cheltuieli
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
            // Reset goes through the null-id branch, so no command is needed and no database
            // access happens.
            Initialize(null, null);
        }
        /// <summary>
        /// Method return default string for Cheltuiala class
        /// </summary>
        public override string ToString()
        {
            return "";
        }
        /// <summary>
        /// Operator return default string for Cheltuiala class
        /// </summary>
        /// <param name="instance">
        /// Your instance
        /// </param>
        public static implicit operator string(Cheltuiala instance)
        {
            // A null instance throws NullReferenceException in this conversion.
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
            return id == DBNull.Value;
        }
        /// <summary>
        /// Method to check id is not DBNull.Value.
        /// </summary>
        /// <returns>
        /// True or false
        /// </returns>
        public bool IsNotNull()
        {
            return (Id != DBNull.Value);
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
        public bool Equals(Cheltuiala other)
        {
            if (other == null)
                return false;
            // Two unsaved instances count as equal regardless of their field values. This matches
            // GetHashCode, where every DBNull id hashes the same.
            if ((id == DBNull.Value) && (other.id == DBNull.Value))
                return true;
            if (((id == DBNull.Value) && (other.id != DBNull.Value)) ||
                ((id != DBNull.Value) && (other.id == DBNull.Value)))
                return false;
            // Stored ids are compared as Int32, so different boxed numeric types of the same value
            // are treated as equal.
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
            Cheltuiala objAsPart = obj as Cheltuiala;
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
            // The hash comes from the id. It changes when Update inserts the row, so an unsaved
            // instance must not be kept in a hash set or used as a dictionary key across a save.
            return id.GetHashCode();
        }
        /// <summary>
        /// Method to get a collection of Cheltuiala
        /// </summary>
        public static Cheltuiala[] GetCheltuieliByDosar(DosarPractician dp)
        {
            // Failures are swallowed, so an empty array means either no expenses or an error.
            List<Cheltuiala> final_list = new List<Cheltuiala>();
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = connection.CreateCommand())
                    try
                    {
                        connection.QuickOpen(insertTime: true);
                        // This runs without a transaction, unlike the single-entity methods. Rows
                        // come newest first by registration date.
                        command.CommandText = @"SELECT id
                                            FROM   cheltuieli
                                            WHERE  dosar_practician_id = @dosar_practician_id
                                            ORDER  BY data_inregistrare DESC";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@dosar_practician_id", dp.Id);
                        // The ids are collected first and the reader is closed, because each
                        // Cheltuiala constructor then reuses the same command for its own query.
                        List<object[]> objs = new List<object[]>();
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            while (dr.Read())
                                objs.Add(new object[] { dr["id"] });
                        }
                        foreach (object[] objs_dr in objs)
                            final_list.Add(new Cheltuiala(objs_dr[0], command));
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
    }
}
