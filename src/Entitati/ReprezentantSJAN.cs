/*
 * Loads, saves and deletes one row of the persoane_sjan table with its nume, calitate, telefon and
 * email columns. Each database method has two forms: one joins a caller's SqlCommand and
 * transaction, and the other opens its own connection, begins a transaction, delegates to the
 * first form and commits. Id holds DBNull.Value for an object not yet stored; then Update inserts
 * and captures the new key, Delete runs no statement, and IsNull reports true. A failed
 * self-contained load falls back to a blank object through Reset.
 */
using System;
using System.Data.SqlClient;
using BravaZo.Extensions;

namespace BravaZo.Entitati
{
    public class ReprezentantSJAN
    {
        /// <summary>
        /// A public field, unlike the other members; it holds DBNull.Value until the row exists in
        /// the database.
        /// </summary>
        public object Id;
        public string Nume { get; set; }
        public string Calitate { get; set; }
        public string Telefon { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// A null id gives a blank object. Otherwise the row is read through the caller's command
        /// when one is given, or through a private connection and transaction when not.
        /// </summary>
        public ReprezentantSJAN(object id = null, SqlCommand command = null)
        {
            if (command == null)
                Initialize(id);
            else
                Initialize(id, command);
        }

        /// <summary>
        /// The command may be null only with a null id, because the blank branch never uses it.
        /// </summary>
        private void Initialize(object id = null, SqlCommand command = null)
        {
            if (id == null)
                id = DBNull.Value;
            Id = id;

            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT nume,
                                               calitate,
                                               telefon,
                                               email
                                        FROM   persoane_sjan AS P
                                        WHERE  P.id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // When several rows match, the last one wins. When none match, the text properties
                // keep what they held, which is null on a newly constructed object.
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // "as string" turns a NULL column into null instead of throwing.
                        Nume = reader["nume"] as string;
                        Calitate = reader["calitate"] as string;
                        Telefon = reader["telefon"] as string;
                        Email = reader["email"] as string;
                    }
                }
            }
            else
            {
                Id = DBNull.Value;
                Nume = string.Empty;
                Calitate = string.Empty;
                Telefon = string.Empty;
                Email = string.Empty;
            }
        }
        /// <summary>
        /// Unlike the load in CerereDeCreanta, a failure here resets the object to blank before
        /// handing the error on, so a partly read row is not left behind.
        /// </summary>
        private void Initialize(object id = null)
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    try
                    {
                        conn.QuickOpen(true, false);
                        command.Transaction = conn.BeginTransaction();
                        Initialize(id, command);
                        command.Transaction.Commit();
                        conn.Close();
                    }
                    catch (SqlException ex) { Reset(); ex.SolveSQL(); }
                    catch (Exception ex) { Reset(); ex.Solve(); }
                }
            }
        }
        /// <summary>
        /// Chooses insert or update from Id alone. After an insert, Id holds the new key, so a
        /// second call updates the same row.
        /// </summary>
        public void Update(SqlCommand command)
        {
            if (Id == DBNull.Value)
            {
                command.CommandText = @"INSERT INTO persoane_sjan
                                                    (nume,
                                                    calitate,
                                                    telefon,
                                                    email)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@nume,
                                                    @calitate,
                                                    @telefon,
                                                    @email)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@nume", Nume);
                command.Parameters.AddWithValue("@calitate", Calitate);
                command.Parameters.AddWithValue("@telefon", Telefon);
                command.Parameters.AddWithValue("@email", Email);

                // OUTPUT INSERTED.id makes ExecuteScalar return the generated key, which is stored
                // as a boxed int.
                Id = Convert.ToInt32(command.ExecuteScalar());
            }
            else
            {
                command.CommandText = @"UPDATE persoane_sjan
                                        SET    nume = @nume,
                                               calitate = @calitate,
                                               telefon = @telefon,
                                               email = @email
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", Id);
                command.Parameters.AddWithValue("@nume", Nume);
                command.Parameters.AddWithValue("@calitate", Calitate);
                command.Parameters.AddWithValue("@telefon", Telefon);
                command.Parameters.AddWithValue("@email", Email);
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Saves through Update(command) inside a private connection and transaction; the commit
        /// runs only if the statement succeeded.
        /// </summary>
        public void Update()
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    try
                    {
                        conn.QuickOpen(true, false);
                        command.Transaction = conn.BeginTransaction();
                        Update(command);
                        command.Transaction.Commit();
                        conn.Close();
                    }
                    catch (SqlException ex) { ex.SolveSQL(); }
                    catch (Exception ex) { ex.Solve(); }
                }
            }
        }
        /// <summary>
        /// Unsaved objects are skipped, so no statement runs for them.
        /// </summary>
        public void Delete(SqlCommand command)
        {
            if (Id != DBNull.Value)
            {
                command.CommandText = @"DELETE FROM persoane_sjan
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", Id);
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Wraps Delete(command) the same way; for an unsaved object it still opens a connection
        /// and commits an empty transaction.
        /// </summary>
        public void Delete()
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    try
                    {
                        conn.QuickOpen(true, false);
                        command.Transaction = conn.BeginTransaction();
                        Delete(command);
                        command.Transaction.Commit();
                        conn.Close();
                    }
                    catch (SqlException ex) { ex.SolveSQL(); }
                    catch (Exception ex) { ex.Solve(); }
                }
            }
        }
        /// <summary>
        /// Makes the object blank again without touching the database; the null command is never
        /// used on that path.
        /// </summary>
        public void Reset()
        {
            Initialize(null, null);
        }

        /// <summary>
        /// Returns Nume, which is null if the row had a NULL nume or was not found, so the implicit
        /// conversion below can yield null.
        /// </summary>
        public override string ToString()
        {
            return Nume;
        }
        public static implicit operator string(ReprezentantSJAN d)
        {
            return d.ToString();
        }
        /// <summary>
        /// True for an unsaved object; this is the same test Update and Delete use.
        /// </summary>
        public bool IsNull()
        {
            return Id == DBNull.Value;
        }
        /// <summary>
        /// Unsaved objects equal each other, and a saved and an unsaved one never do. Saved ones
        /// compare Id as Int32, so boxed int 3 and boxed long 3 are equal.
        /// </summary>
        public bool Equals(ReprezentantSJAN other)
        {
            if (other == null)
                return false;
            else if (Id == DBNull.Value && other.Id == DBNull.Value)
                return true;
            else if (Id != DBNull.Value && other.Id == DBNull.Value || Id == DBNull.Value && other.Id != DBNull.Value)
                return false;
            else if (Convert.ToInt32(Id) == Convert.ToInt32(other.Id))
                return true;
            return false;
        }
        /// <summary>
        /// The object overload, with the same rules; any argument that is not a ReprezentantSJAN
        /// gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            ReprezentantSJAN objAsPart = obj as ReprezentantSJAN;
            if (objAsPart == null)
                return false;
            else if (Id == DBNull.Value && objAsPart.Id == DBNull.Value)
                return true;
            else if (Id != DBNull.Value && objAsPart.Id == DBNull.Value || Id == DBNull.Value && objAsPart.Id != DBNull.Value)
                return false;
            else if (Convert.ToInt32(Id) == Convert.ToInt32(objAsPart.Id))
                return true;
            return false;
        }
        /// <summary>
        /// Hash of the boxed Id; every unsaved object shares DBNull.Value's hash, consistent with
        /// their comparing equal.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
