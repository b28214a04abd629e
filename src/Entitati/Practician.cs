/*
 * Maps rows of the practicieni table, holding nume, statut and eliminat, to objects that can be
 * loaded, saved and deleted. The constructor, Update and Delete come in pairs: one takes the
 * caller's SqlCommand so work can share its transaction, and the other opens its own connection
 * and transaction and delegates. Delete keeps a row that dosare_practician still references and
 * sets its eliminat flag, and removes the row otherwise. Equality goes by id, and ToString and the
 * implicit string conversion give "nume - statut".
 */
using System;
using System.Data.SqlClient;
using BravaZo.Extensions;

namespace BravaZo.Entitati
{
    public class Practician : IEquatable<Practician>
    {


        #region Constructor and initialization

        /// <summary>
        /// With no command, the one-argument Initialize opens its own connection; with one, the
        /// command's text and parameters are overwritten. A null id gives a blank record without
        /// database access.
        /// </summary>
        public Practician(object id = null, SqlCommand command = null)
        {
            if (command == null)
                Initialize(id);
            else
                Initialize(id, command);
        }

        /// <summary>
        /// A non-null id needs a non-null command on an open connection. If no row matches, id is
        /// still set while nume and statut stay null and Eliminat stays false.
        /// </summary>
        private void Initialize(object id = null, SqlCommand command = null)
        {
            if (id == null)
                id = DBNull.Value;

            this.id = id;
            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT nume,
                                               statut,
                                               eliminat
                                        FROM   practicieni AS P
                                        WHERE  P.id = @id";
                command.Parameters.Clear();
                // Parameters are cleared first because the command may come from the caller with
                // parameters left from earlier statements.
                command.Parameters.AddWithValue("@id", id);

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        nume = reader["nume"] as string;
                        statut = reader["statut"] as string;
                        // GetBoolean throws on NULL, so eliminat must hold a value in every loaded
                        // row; the text columns read as null when NULL.
                        Eliminat = reader.GetBoolean(reader.GetOrdinal("eliminat"));
                    }
                }
            }
            else
            {
                // Blank state used for new records and by Reset, which passes a null command.
                id = DBNull.Value;
                nume = string.Empty;
                statut = string.Empty;
                Eliminat = false;
            }
        }

        /// <summary>
        /// Runs the load in its own transaction. On an exception, Commit is skipped and the
        /// exception goes to SolveSQL or Solve.
        /// </summary>
        private void Initialize(object id = null)
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    try
                    {
                        conn.QuickOpen(true);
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
            }
        }

        #endregion

        /// <summary>
        /// DBNull.Value while unsaved; otherwise the loaded key, or the int returned by an insert.
        /// </summary>
        private Object id;

        private String nume;

        private String statut;

        #region Getteri

        public object Id
        {
            get { return id; }
        }

        public string Nume
        {
            get { return nume; }
            set { nume = value; }
        }

        public string Statut
        {
            get { return statut; }
            set { statut = value; }
        }

        /// <summary>
        /// Has no backing field; Delete changes the eliminat column only in the database, so this
        /// value is not updated by it.
        /// </summary>
        public bool Eliminat { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// An unsaved record is inserted and gets the OUTPUT INSERTED.id as an int, e.g. 12, so
        /// later calls run the UPDATE for id 12.
        /// </summary>
        public void Update(SqlCommand command)
        {
            if (id == DBNull.Value)
            {
                command.CommandText = @"INSERT INTO practicieni
                                                    (nume,
                                                    statut,
                                                    eliminat)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@nume,
                                                    @statut,
                                                    @eliminat)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@nume", nume);
                command.Parameters.AddWithValue("@statut", statut);
                command.Parameters.AddWithValue("@eliminat", Eliminat);
                id = Convert.ToInt32(command.ExecuteScalar());
            }
            else
            {
                command.CommandText = @"UPDATE practicieni
                                        SET    nume = @nume,
                                               statut = @statut,
                                               eliminat = @eliminat
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@nume", nume);
                command.Parameters.AddWithValue("@statut", statut);
                command.Parameters.AddWithValue("@eliminat", Eliminat);
                command.ExecuteNonQuery();
            }
        }

        public void Update()
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    try
                    {
                        conn.QuickOpen(true);
                        command.Transaction = conn.BeginTransaction();

                        Update(command);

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
            }
        }

        /// <summary>
        /// Does nothing for an unsaved record. Otherwise one batch counts the dosare_practician
        /// rows for this id: with a count of 2 the row stays and gets eliminat = 1; with 0 the row
        /// is deleted. The object itself is not changed either way.
        /// </summary>
        public void Delete(SqlCommand command)
        {
            if (id != DBNull.Value)
            {
                command.CommandText = @"DECLARE @practician_utilizat INTEGER = 0

                                        SELECT @practician_utilizat = Count(practician_id)
                                        FROM   dosare_practician
                                        WHERE  practician_id = @id

                                        IF ( @practician_utilizat > 0 )
                                          UPDATE practicieni
                                          SET    eliminat = 1
                                          WHERE  id = @id
                                        ELSE
                                          DELETE FROM practicieni
                                          WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the count-and-delete batch in its own transaction, with the same error handling as
        /// Update().
        /// </summary>
        public void Delete()
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    try
                    {
                        conn.QuickOpen(true);
                        command.Transaction = conn.BeginTransaction();

                        Delete(command);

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
            }
        }

        /// <summary>
        /// Clears the fields without database access; id becomes DBNull.Value, so a later Update
        /// inserts.
        /// </summary>
        public void Reset()
        {
            Initialize(null, null);
        }

        #endregion

        /// <summary>
        /// String concatenation treats a null nume or statut as empty, so a record loaded with a
        /// NULL statut gives a text ending in " - ".
        /// </summary>
        public override string ToString()
        {
            return nume + " - " + statut;
        }

        /// <summary>
        /// Calls ToString on the argument, so converting a null Practician throws
        /// NullReferenceException.
        /// </summary>
        public static implicit operator string(Practician d)
        {
            return d.ToString();
        }

        /// <summary>
        /// True for a blank, reset or never-found-as-unsaved record, i.e. whenever id is
        /// DBNull.Value.
        /// </summary>
        public bool IsNull()
        {
            return id == DBNull.Value;
        }

        #region IEquatable implementation

        /// <summary>
        /// Unsaved records equal each other, a saved and an unsaved one differ, and saved ones
        /// compare by Convert.ToInt32 of their ids; names and status are ignored.
        /// </summary>
        public bool Equals(Practician other)
        {
            if (other == null)
                return false;
            else if ((id == DBNull.Value) && (other.id == DBNull.Value))
                return true;
            else if (((id == DBNull.Value) && (other.id != DBNull.Value)) ||
                     ((id != DBNull.Value) && (other.id == DBNull.Value)))
                return false;
            else if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                return true;
            else
                return false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
              
            Practician objAsContractEntry = obj as Practician;
            if (objAsContractEntry == null)
                return false;
            else if ((id == DBNull.Value) && (objAsContractEntry.id == DBNull.Value))
                return true;
            else if (((id == DBNull.Value) && (objAsContractEntry.id != DBNull.Value)) ||
                     ((id != DBNull.Value) && (objAsContractEntry.id == DBNull.Value)))
                return false;
            else if (Convert.ToInt32(id) == Convert.ToInt32(objAsContractEntry.id))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Derived from id alone, so it changes when Update inserts and assigns the new id.
        /// </summary>
        public override int GetHashCode()
        {

            return id.GetHashCode();

        }

        #endregion
    }

}
