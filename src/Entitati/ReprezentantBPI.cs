/*
 * Maps one row of persoane_bpi, which holds only an id and a name. Loading, saving and deleting
 * each have a form that runs on a caller-supplied command and a parameterless form that opens a
 * connection, starts a transaction, delegates and commits. An Id of DBNull.Value marks an unsaved
 * object. Update inserts such an object and takes the generated id, and later Update calls rewrite
 * the name of the existing row.
 */
using System;
using System.Data.SqlClient;

namespace BravaZo.Entitati
{
    public class ReprezentantBPI
    {
        // Proprietati

        public object Id;

        public string Nume { get; set; }

        // Constructor

        public ReprezentantBPI(object id = null, SqlCommand command = null)
        {
            // When no command is given, the one-argument Initialize is chosen, and it opens its
            // own connection.
            if (command == null) this.Initialize(id);
            else this.Initialize(id, command);
        }

        // Metode ajutatoare pentru constructor, utilitare si pentru destructor

        private void Initialize(object id = null, SqlCommand command = null)
        {
            // Null becomes DBNull.Value, the single sentinel that the other methods test.
            if (id == null) id = DBNull.Value;

            this.Id = id;

            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT nume
                                        FROM   persoane_bpi
                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue(@"@id", id);

                // If no row matches, Nume stays null while Id keeps the requested value.
                using (SqlDataReader database_reader = command.ExecuteReader())
                {
                    while (database_reader.Read())
                        this.Nume = database_reader["nume"] as string;
                }
            }
            else
            {
                this.Id = DBNull.Value;
                this.Nume = string.Empty;
            }
        }

        private void Initialize(object id = null)
        {
            // Deschidem conexiunea la baza de date

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection: connection, mars: true, transaction: false);
                        // Loading is committed only if the read succeeds; disposing the connection
                        // after an exception discards the uncommitted transaction.
                        command.Transaction = connection.BeginTransaction();

                        this.Initialize(id, command);

                        command.Transaction.Commit();
                        connection.Close();
                    }
                    catch (SqlException sql_ex)
                    {
                        Extensions.Extensions.SolveSQL(sql_ex);
                    }
                    catch (Exception ex)
                    {
                        Extensions.Extensions.Solve(ex);
                    }
                }
            }
        }

        public void Update(SqlCommand command)
        {
            if (this.Id == DBNull.Value)
            {
                // OUTPUT INSERTED.id returns the generated key as the scalar result, so the insert
                // and the id fetch happen in one statement.
                command.CommandText = @"INSERT INTO persoane_bpi
                                                    (nume)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@nume)";

                command.Parameters.Clear();
                command.Parameters.AddWithValue(@"@nume", this.Nume);

                // From now on, Update takes the UPDATE branch for this object.
                this.Id = Convert.ToInt32(command.ExecuteScalar());
            }
            else
            {
                command.CommandText = @"UPDATE persoane_bpi
                                        SET    nume = @nume
                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue(@"@id", this.Id);
                command.Parameters.AddWithValue(@"@nume", this.Nume);
                command.ExecuteNonQuery();
            }
        }

        public void Update()
        {
            // Deschidem conexiunea la baza de date

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection: connection, mars: true, transaction: false);
                        command.Transaction = connection.BeginTransaction();

                        this.Update(command);

                        command.Transaction.Commit();
                        connection.Close();
                    }
                    catch (SqlException sql_ex)
                    {
                        Extensions.Extensions.SolveSQL(sql_ex);
                    }
                    catch (Exception ex)
                    {
                        Extensions.Extensions.Solve(ex);
                    }
                }
            }
        }

        public void Delete(SqlCommand command)
        {
            // Id is not reset after the delete, so IsNull still returns false afterwards.
            if (this.Id != DBNull.Value)
            {
                command.CommandText = @"DELETE FROM persoane_bpi
                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue(@"@id", this.Id);
                command.ExecuteNonQuery();
            }
        }

        public void Delete()
        {
            // Deschidem conexiunea la baza de date

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection: connection, mars: true, transaction: false);
                        command.Transaction = connection.BeginTransaction();

                        this.Delete(command);

                        command.Transaction.Commit();
                        connection.Close();
                    }
                    catch (SqlException sql_ex)
                    {
                        Extensions.Extensions.SolveSQL(sql_ex);
                    }
                    catch (Exception ex)
                    {
                        Extensions.Extensions.Solve(ex);
                    }
                }
            }
        }

        public void Reset()
        {
            // The named arguments select the overload that takes a command. Because id is null,
            // only the DBNull branch runs and the command is never touched, so Id and Nume are
            // cleared without a database call.
            this.Initialize(id: null, command: null);
        }

        public override string ToString()
        {
            // Returns null when a loaded id had no matching row, and the implicit string
            // conversion then yields null as well.
            return this.Nume;
        }

        public static implicit operator string(ReprezentantBPI d)
        {
            return d.ToString();
        }

        public bool IsNull()
        {
            return this.Id == DBNull.Value;
        }

        /// <summary>
        /// Compares against a ReprezentantSJAN by id, using the same rules as Equals(object): both
        /// unsaved are equal, one unsaved is unequal, otherwise the Int32 values are compared.
        /// </summary>
        public bool Equals(ReprezentantSJAN other)
        {
            if (other == null)
                return false;
            else if (this.Id == DBNull.Value && other.Id == DBNull.Value)
                return true;
            else if ((this.Id == DBNull.Value && other.Id != DBNull.Value)
                     || (this.Id != DBNull.Value && other.Id == DBNull.Value))
                return false;
            else if (Convert.ToInt32(this.Id) == Convert.ToInt32(other.Id))
                return true;
            else
                return false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            ReprezentantBPI other = obj as ReprezentantBPI;

            if (other == null)
                return false;
            else if (this.Id == DBNull.Value && other.Id == DBNull.Value)
                return true;
            else if ((this.Id == DBNull.Value && other.Id != DBNull.Value) 
                || (this.Id != DBNull.Value && other.Id == DBNull.Value))
                return false;
            else if (Convert.ToInt32(this.Id) == Convert.ToInt32(other.Id))
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            // Hashes the boxed Id directly, so every unsaved object shares DBNull.Value's hash,
            // consistent with Equals treating them as equal.
            return Id.GetHashCode();
        }
    }
}
