/*
 * Represents a person linked to a legal-entity person through a row of
 * reprezentanti_persoane_juridice. That row is keyed by the representative id and the legal entity
 * id and holds the DataNastere, LocNastere, ProcentePS and three flag values. The person's own
 * data belongs to the Persoana base class, which the constructors initialize with the same id and
 * command. Each operation has two forms: one runs on a caller-supplied command so several writes
 * can share a transaction, and a parameterless one opens a connection, starts a transaction,
 * delegates and commits. Equality and hashing use only the representative id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BravaZo.Entitati
{
    /// <summary>
    /// Keeps its own id, separate from the base's Id. That id stays DBNull until the link row is
    /// loaded or until Update adopts the base Id.
    /// </summary>
    public class Reprezentant : Persoana, IEquatable<Reprezentant>
    {
        // Proprietati

        private object id;

        /// <summary>
        /// This is the second half of the link key. It is set in each constructor and never changed
        /// afterwards, so Update and Delete always address the same legal entity.
        /// </summary>
        private object persoana_juridica_id;

        private string data_nastere;

        private string loc_nastere;

        /// <summary>
        /// Loaded with GetDecimal, so a NULL procente_ps column throws instead of loading as 0.
        /// </summary>
        private decimal procente_ps;

        private bool asociat;

        private bool administrator_social;

        private bool administrator_special;

        // Constructori

        public Reprezentant(object persoana_juridica_id, object id = null, SqlCommand command = null)
            : base(id, command)
        {
            // Without a command, the overload that opens its own connection and transaction is
            // chosen. With a command, loading joins the caller's transaction.
            if (command == null) this.Initialize(persoana_juridica_id, id);
            else this.Initialize(persoana_juridica_id, id, command);
        }

        /// <summary>
        /// Builds a representative from an already loaded person, reusing its Id for both the base
        /// initialization and the link lookup.
        /// </summary>
        public Reprezentant(object persoana_juridica_id, Persoana persoana, SqlCommand command = null)
            : base(persoana.Id, command)
        {
            if (command == null) this.Initialize(persoana_juridica_id, persoana.Id);
            else this.Initialize(persoana_juridica_id, persoana.Id, command);
        }

        // Proprietati

        public string DataNastere
        {
            get
            { 
                return data_nastere;
            }
            set
            {
                data_nastere = value;
            }
        }

        public string LocNastere
        {
            get
            {
                return loc_nastere;
            }
            set
            {
                loc_nastere = value;
            }
        }

        public Decimal ProcentePS
        {
            get
            {
                return procente_ps;
            }
            set
            {
                procente_ps = value;
            }
        }

        public bool Asociat
        {
            get
            {
                return asociat;
            }
            set
            {
                asociat = value;
            }
        }

        public bool AdministratorSocial
        {
            get
            {
                return administrator_social;
            }
            set
            {
                administrator_social = value;
            }
        }

        public bool AdministratorSpecial
        {
            get
            {
                return administrator_special;
            }
            set
            {
                administrator_special = value;
            }
        }

        // Metode ajutatoare pentru constructor, utilitare si pentru destructor

        private void Initialize(object persoana_juridica_id, object id = null, SqlCommand command = null)
        {
            // A null id is normalized to DBNull.Value so the later checks only need one sentinel.
            if (id == null) id = DBNull.Value;

            this.id = id;

            this.persoana_juridica_id = persoana_juridica_id;

            // This branch needs a command. The constructors pass none only when they route through
            // the connection-opening overload, which supplies one.
            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT data_nastere,
                                               loc_nastere,
                                               procente_ps,
                                               asociat,
                                               administrator_social,
                                               administrator_special
                                        FROM   reprezentanti_persoane_juridice AS RPJ
                                        WHERE  RPJ.reprezentant_id = @reprezentant_id
                                               AND RPJ.persoana_id = @persoana_id";

                // The parameters are cleared because the command may already carry parameters from
                // earlier statements, including those run by the base class.
                command.Parameters.Clear();
                command.Parameters.AddWithValue(@"@reprezentant_id", id);
                command.Parameters.AddWithValue(@"@persoana_id", persoana_juridica_id);

                // If no link row matches, id is still set, but the fields keep their defaults
                // (null strings, 0, false) instead of the empty strings the new-object branch
                // uses.
                using (SqlDataReader database_reader = command.ExecuteReader())
                {
                    while (database_reader.Read())
                    {
                        // as string turns a NULL column into null. The decimal and boolean columns
                        // use typed getters, which throw on NULL.
                        this.data_nastere = database_reader["data_nastere"] as string;
                        this.loc_nastere = database_reader["loc_nastere"] as string;
                        this.procente_ps = database_reader.GetDecimal(database_reader.GetOrdinal("procente_ps"));
                        this.asociat = database_reader.GetBoolean(database_reader.GetOrdinal("asociat"));
                        this.administrator_social = database_reader.GetBoolean(database_reader.GetOrdinal("administrator_social"));
                        this.administrator_special = database_reader.GetBoolean(database_reader.GetOrdinal("administrator_special"));
                    }
                }
            }
            else
            {
                // For a new object, every link field starts empty so that Update can insert a
                // complete row.
                this.id = DBNull.Value;
                this.data_nastere = string.Empty;
                this.loc_nastere = string.Empty;
                this.procente_ps = 0;
                this.asociat = false;
                this.administrator_social = false;
                this.administrator_special = false;
            }
        }

        private void Initialize(object persoana_juridica_id, object id = null)
        {
            // Deschidem conexiunea la baza de date

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection: connection, mars: true, transaction: false);
                        // The read runs inside a transaction that is committed only if loading
                        // succeeds. On an exception, disposing the connection discards the
                        // uncommitted transaction.
                        command.Transaction = connection.BeginTransaction();

                        this.Initialize(persoana_juridica_id, id, command);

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
            // The base record is saved first, so a new person has an Id before the link row is
            // written.
            base.Update(command);

            // When the base still has no id, nothing is written to the link table.
            if (!base.IsNull())
            {
                if (this.id == DBNull.Value) this.id = base.Id;
                // Este necesar pentru a preveni situatia cand "suprascriem" obiectul unei persoane
                //  care nu exista in tabela de reprezentanti

                command.CommandText = @"DELETE FROM reprezentanti_persoane_juridice
                                        WHERE  reprezentant_id = @reprezentant_id
                                               AND persoana_id = @persoana_id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue(@"@reprezentant_id", this.id);
                command.Parameters.AddWithValue(@"@persoana_id", this.persoana_juridica_id);
                command.ExecuteNonQuery();

                // Actualizam informatiile pentru persoana

                command.CommandText = @"INSERT INTO reprezentanti_persoane_juridice
                                                    (reprezentant_id,
                                                     persoana_id,
                                                     data_nastere,
                                                     loc_nastere,
                                                     procente_ps,
                                                     asociat,
                                                     administrator_social,
                                                     administrator_special)
                                        VALUES      (@reprezentant_id,
                                                     @persoana_id,
                                                     @data_nastere,
                                                     @loc_nastere,
                                                     @procente_ps,
                                                     @asociat,
                                                     @administrator_social,
                                                     @administrator_special)";

                // The insert writes all eight columns from the current fields, so the stored row
                // mirrors this object exactly.
                command.Parameters.Clear();
                command.Parameters.AddWithValue(@"@reprezentant_id", this.id);
                command.Parameters.AddWithValue(@"@persoana_id", this.persoana_juridica_id);
                command.Parameters.AddWithValue(@"@data_nastere", data_nastere);
                command.Parameters.AddWithValue(@"@loc_nastere", loc_nastere);
                command.Parameters.AddWithValue(@"@procente_ps", procente_ps);
                command.Parameters.AddWithValue(@"@asociat", asociat);
                command.Parameters.AddWithValue(@"@administrator_social", administrator_social);
                command.Parameters.AddWithValue(@"@administrator_special", administrator_special);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Hides the base parameterless Update. Called through a Reprezentant reference, it saves
        /// the person and the link row in one transaction that is committed only if every statement
        /// succeeds.
        /// </summary>
        public new void Update()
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
            // An object that was never linked does nothing here.
            if (this.id != DBNull.Value)
            {
                command.CommandText = @"DELETE FROM reprezentanti_persoane_juridice
                                        WHERE  reprezentant_id = @reprezentant_id
                                               AND persoana_id = @persoana_juridica_id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue(@"@reprezentant_id", this.id);
                command.Parameters.AddWithValue(@"@persoana_juridica_id", this.persoana_juridica_id);
                command.ExecuteNonQuery();

                // Nu il stergem si din baza de persoane, deoarece poate apartine altui subiect procesual
            }
        }

        /// <summary>
        /// Wraps Delete(command) in its own transaction; only the link row is removed.
        /// </summary>
        public new void Delete()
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

                        Delete(command);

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

        /// <summary>
        /// Reflects this object's link id, not the base person's id.
        /// </summary>
        public bool IsNull()
        {
            return this.id == DBNull.Value;
        }

        public bool IsNotNull()
        {
            return this.id != DBNull.Value;
        }

        /// <summary>
        /// Two unsaved objects compare equal, and a saved object never equals an unsaved one.
        /// Otherwise both ids are converted with Convert.ToInt32, so a long 5 equals an int 5.
        /// </summary>
        public bool Equals(Reprezentant other)
        {
            if (other == null)
                return false;
            else if (this.id == DBNull.Value && other.id == DBNull.Value)
                return true;
            else if ((this.id == DBNull.Value && other.id != DBNull.Value) 
                     || (this.id != DBNull.Value && other.id == DBNull.Value))
                return false;
            else if (Convert.ToInt32(this.id) == Convert.ToInt32(other.id))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Follows the same rules as the typed overload, after an as-cast that makes any
        /// non-Reprezentant compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            Reprezentant other = obj as Reprezentant;

            if (other == null)
                return false;
            else if (this.id == DBNull.Value && other.id == DBNull.Value)
                return true;
            else if ((this.id == DBNull.Value && other.id != DBNull.Value)
                     || (this.id != DBNull.Value && other.id == DBNull.Value))
                return false;
            else if (Convert.ToInt32(this.id) == Convert.ToInt32(other.id))
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            int hash = 13;
            // Every unsaved object hashes to 91 (13 * 7 + 0), and an id of 5 gives 96. This
            // matches Equals, which treats all unsaved objects as equal.
            hash = (hash * 7) + (this.id == DBNull.Value ? 0 : Convert.ToInt32(this.id).GetHashCode());
            return hash;
        }
    }
}
