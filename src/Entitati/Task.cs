/*
 * Models a task record that is loaded from, saved to and deleted from the taskuri table, together
 * with its list of assignee names kept in task_alocat_pentru. An id of DBNull.Value marks a task
 * that has not been saved yet, and this drives the choice between INSERT and UPDATE in Update, the
 * no-op in Delete, and equality. Each database operation comes in two forms: one runs on a
 * caller-supplied SqlCommand so that several entities can share one transaction, and the other
 * opens its own connection and transaction and reports failures through SolveSQL or Solve. The
 * static dictionaries convert between the enum values and the strings stored in the database.
 */
namespace BravaZo.Entitati
{
    using BravaZo.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;

    /// <summary>
    /// Equality and hashing are based on the database id alone, so two unsaved tasks compare equal
    /// even when their other fields differ.
    /// </summary>
    internal class Task : IEquatable<Task>
    {
        #region Enums

        /// <summary>
        /// Stored in the statut column as the member name, not the number, through dictStadiuTask.
        /// </summary>
        public enum EnumStadiuTask
        {
            [System.ComponentModel.Description("Activ")]
            Activ = 0,

            [System.ComponentModel.Description("Finalizat")]
            Finalizat
        }

        /// <summary>
        /// Says how DataEfectuare should be read (from, until, or on that date); stored in tip_data
        /// as the member name through dictTipData.
        /// </summary>
        public enum EnumTipData
        {
            [System.ComponentModel.Description("De la")]
            DeLa = 0,

            [System.ComponentModel.Description("Până la")]
            PanaLa,

            [System.ComponentModel.Description("În")]
            In
        }

        #endregion

        #region Dictionares

        /// <summary>
        /// Maps the statut column text to the enum when loading, and is inverted in Update to write
        /// it back. The inversion works only while each enum value appears once; a database string
        /// that is not a key here makes loading throw KeyNotFoundException.
        /// </summary>
        public static Dictionary<String, EnumStadiuTask> dictStadiuTask = new Dictionary<string, EnumStadiuTask>()
        {
            { "Activ",      EnumStadiuTask.Activ },
            { "Finalizat",  EnumStadiuTask.Finalizat }
        };

        /// <summary>
        /// Maps the tip_data column text to EnumTipData. Keys are the enum member names, e.g.
        /// "PanaLa" ↔ PanaLa, and the same inverted lookup is used when saving.
        /// </summary>
        public static Dictionary<String, EnumTipData> dictTipData = new Dictionary<string, EnumTipData>()
        {
            { "DeLa",       EnumTipData.DeLa },
            { "PanaLa",     EnumTipData.PanaLa },
            { "In",         EnumTipData.In }
        };

        /// <summary>
        /// Display texts keyed by the stored statut strings; they repeat the Description attributes
        /// on EnumStadiuTask.
        /// </summary>
        public static Dictionary<String, String> dictDescriereStadiuTask = new Dictionary<string, string>()
        {
            { "Activ",      "Activ" },
            { "Finalizat",  "Finalizat" }
        };

        /// <summary>
        /// Display texts keyed by the stored tip_data strings, e.g. "PanaLa" → "Până la", matching
        /// the Description attributes on EnumTipData.
        /// </summary>
        public static Dictionary<String, String> dictDescriereTipData = new Dictionary<string, string>()
        {
            { "DeLa",       "De la" },
            { "PanaLa",     "Până la" },
            { "In",         "În" }
        };

        #endregion

        #region Properties

        /// <summary>
        /// Either DBNull.Value for an unsaved task or the database key. After an insert it holds
        /// the int returned by OUTPUT INSERTED.id.
        /// </summary>
        private Object id;
        /// <summary>
        /// Read-only from outside; only Initialize, Update and the rollback in Update() change it.
        /// </summary>
        public Object Id
        {
            get { return id; }
        }

        private String descriere;
        public String Descriere
        {
            get { return descriere; }
            set { descriere = value; }
        }

        private EnumStadiuTask stadiu;
        public EnumStadiuTask Stadiu
        {
            get { return stadiu; }
            set { stadiu = value; }
        }

        private String alocat_de;
        public String AlocatDe
        {
            get { return alocat_de; }
            set { alocat_de = value; }
        }

        /// <summary>
        /// Assignee names; Update replaces the stored set with exactly this list, so removing a
        /// name here and saving removes it from the database.
        /// </summary>
        private List<String> alocat_pentru;
        public List<String> AlocatPentru
        {
            get { return alocat_pentru; }
            set { alocat_pentru = value; }
        }

        private DateTime data_adaugare;
        public DateTime DataAdaugare
        {
            get { return data_adaugare; }
            set { data_adaugare = value; }
        }

        private DateTime data_efectuare;
        public DateTime DataEfectuare
        {
            get { return data_efectuare; }
            set { data_efectuare = value; }
        }

        private EnumTipData tip_data;
        public EnumTipData TipData
        {
            get { return tip_data; }
            set { tip_data = value; }
        }

        /// <summary>
        /// Looks up the debtor name on every read with its own connection and query, so repeated
        /// reads cost a round trip each. It returns "" when no DosarPracticianId is set, when the
        /// join finds no row, or when the query fails after the error has been handled.
        /// </summary>
        public String Debitor
        {
            get
            {
                if (dosar_practician_id == null)
                {
                    return "";
                }
                using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                {
                    using (SqlCommand command = conn.CreateCommand())
                    {
                        try
                        {
                            conn.QuickOpen(true, false);

                            #region Command

                            command.CommandText = @"SELECT P.denumire
                                                FROM   dosare_practician AS DP
                                                       JOIN persoane AS P
                                                         ON DP.debitor_id = P.id
                                                WHERE  DP.id = @id";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@id", dosar_practician_id);

                            Object o = command.ExecuteScalar();
                            // A NULL denumire comes back as DBNull, whose ToString is "", so that
                            // case also gives an empty name.
                            if (o != null) return o.ToString();
                            conn.Close();

                            #endregion
                        }
                        catch (SqlException exSql)
                        {
                            exSql.SolveSQL();
                        }
                        catch (Exception ex)
                        {
                            ex.Solve();
                        }
                    }
                }
                return "";
            }
        }

        private int? dosar_practician_id;
        public int? DosarPracticianId
        {
            get { return dosar_practician_id; }
            set { dosar_practician_id = value; }
        }
        #endregion

        /// <summary>
        /// With no command, the object loads itself inside its own connection and transaction; with
        /// a command, it reads through the caller's connection and transaction and leaves commit to
        /// the caller.
        /// </summary>
        public Task(Object id = null, SqlCommand command = null)
        {
            if (command == null) Initialize(id);
            else Initialize(id, command);
        }

        #region Operators

        /// <summary>
        /// Fills the fields from the database when an id is given, or sets defaults for a new task
        /// otherwise. The command branch needs a usable command whenever id is not null, because
        /// the SELECT runs on it directly.
        /// </summary>
        private void Initialize(Object id = null, SqlCommand command = null)
        {
            // Reset before any reading so that assignee names from the second query are appended
            // to an empty list.
            alocat_pentru = new List<string>();
            dosar_practician_id = null;

            // A null id is normalised to DBNull.Value, so IsNull and Equals only ever test against
            // DBNull.
            if (id == null) id = DBNull.Value;
            this.id = id;

            if (id != DBNull.Value)
            {
                #region Taskuri

                command.CommandText = @"SELECT descriere,
                                               statut,
                                               alocat_de,
                                               data_adaugare,
                                               data_efectuare,
                                               tip_data,
                                               dosar_practician_id
                                        FROM   taskuri AS T
                                        WHERE  T.id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // If no row matches, the fields keep their CLR defaults: Descriere null,
                    // Stadiu Activ, dates DateTime.MinValue. If several rows matched, the last one
                    // would win.
                    while (reader.Read())
                    {
                        descriere = reader["descriere"] as string;
                        // A statut value missing from dictStadiuTask throws here, and a NULL
                        // becomes a null key, which the dictionary also rejects.
                        stadiu = Task.dictStadiuTask[reader["statut"] as string];
                        alocat_de = reader["alocat_de"] as string;
                        // GetDateTime throws on a NULL column, so both date columns must be filled
                        // for every stored task.
                        data_adaugare = reader.GetDateTime(reader.GetOrdinal("data_adaugare"));
                        data_efectuare = reader.GetDateTime(reader.GetOrdinal("data_efectuare"));
                        tip_data = Task.dictTipData[reader["tip_data"] as string];

                        // The column is nullable; the field stays null (set above) when the task
                        // is not linked to a dosar.
                        if (reader["dosar_practician_id"] != DBNull.Value)
                            dosar_practician_id = reader.GetInt32(reader.GetOrdinal("dosar_practician_id"));
                        
                    }
                }

                #endregion

                #region Alocat pentru

                // task_alocat_pentru rows reference the task through their own id column, so one
                // task can have any number of assignee rows.
                command.CommandText = @"SELECT nume
                                        FROM   task_alocat_pentru AS T
                                        WHERE  T.id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Names are added in the order the reader returns them.
                        alocat_pentru.Add(reader["nume"] as string);
                    }
                }

                #endregion
            }
            else
            {
                #region Null

                // Defaults for an unsaved task; the 1970-01-01 midnight dates and "BravaZo" as
                // AlocatDe are what gets written if Update is called without changing them.
                id = DBNull.Value;
                descriere = string.Empty;
                stadiu = Task.EnumStadiuTask.Activ;
                alocat_de = "BravaZo";
                alocat_pentru = new List<string>();
                data_adaugare = new DateTime(1970, 1, 1, 0, 0, 0);
                data_efectuare = new DateTime(1970, 1, 1, 0, 0, 0);
                tip_data = Task.EnumTipData.DeLa;
                dosar_practician_id = null;

                #endregion
            }
        }

        /// <summary>
        /// Runs the loading queries inside a transaction it opens and commits itself. On an
        /// exception the error is handled and the object keeps whatever fields were filled before
        /// the failure.
        /// </summary>
        private void Initialize(Object id = null)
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
                    catch (SqlException exSql)
                    {
                        exSql.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the task through the caller's command and transaction; the caller must commit. An
        /// unsaved task is inserted and receives its new id; a saved one is updated and its
        /// assignee rows are rewritten.
        /// </summary>
        public void Update(SqlCommand command)
        {
            if (id == DBNull.Value)
            {
                #region Insert

                command.CommandText = @"INSERT INTO taskuri
                                                    (descriere,
                                                     statut,
                                                     alocat_de,
                                                     data_adaugare,
                                                     data_efectuare,
                                                     tip_data,
                                                     dosar_practician_id)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@descriere,
                                                     @statut,
                                                     @alocat_de,
                                                     @data_adaugare,
                                                     @data_efectuare,
                                                     @tip_data,
                                                     @dosar_practician_id)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@descriere", descriere);
                // The dictionary is inverted on the spot, e.g. EnumStadiuTask.Finalizat →
                // "Finalizat", to get the string stored in statut.
                command.Parameters.AddWithValue("@statut", Task.dictStadiuTask.ToDictionary(x => x.Value, x => x.Key)[stadiu]);
                command.Parameters.AddWithValue("@alocat_de", alocat_de);
                command.Parameters.AddWithValue("@data_adaugare", data_adaugare);
                command.Parameters.AddWithValue("@data_efectuare", data_efectuare);
                command.Parameters.AddWithValue("@tip_data", Task.dictTipData.ToDictionary(x => x.Value, x => x.Key)[tip_data]);

                // A null int? is replaced by DBNull.Value so the parameter is sent as SQL NULL.
                if (dosar_practician_id == null)
                    command.Parameters.AddWithValue("@dosar_practician_id", DBNull.Value);
                else
                    command.Parameters.AddWithValue("@dosar_practician_id", dosar_practician_id);

                // The id is set before the assignee inserts because each of those rows needs it.
                // From this point the object counts as saved, which Update() undoes if anything
                // later fails.
                id = Convert.ToInt32(command.ExecuteScalar());

                // Each name becomes its own INSERT; an empty list leaves the task with no assignee
                // rows.
                foreach (var item in alocat_pentru)
                {
                    command.CommandText = @"INSERT INTO task_alocat_pentru
                                                        (id,
                                                         nume)
                                            VALUES      (@id,
                                                         @nume)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", id);
                    command.Parameters.AddWithValue("@nume", item);
                    command.ExecuteNonQuery();
                }

                #endregion
            }
            else
            {
                #region Update

                // All columns are overwritten, including data_adaugare, so the stored values
                // always match the object's current fields.
                command.CommandText = @"UPDATE taskuri
                                        SET    descriere = @descriere,
                                               statut = @statut,
                                               alocat_de = @alocat_de,
                                               data_adaugare = @data_adaugare,
                                               data_efectuare = @data_efectuare,
                                               tip_data = @tip_data,
                                               dosar_practician_id = @dosar_practician_id
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@descriere", descriere);
                command.Parameters.AddWithValue("@statut", Task.dictStadiuTask.ToDictionary(x => x.Value, x => x.Key)[stadiu]);
                command.Parameters.AddWithValue("@alocat_de", alocat_de);
                command.Parameters.AddWithValue("@data_adaugare", data_adaugare);
                command.Parameters.AddWithValue("@data_efectuare", data_efectuare);
                command.Parameters.AddWithValue("@tip_data", Task.dictTipData.ToDictionary(x => x.Value, x => x.Key)[tip_data]);

                if (dosar_practician_id == null)
                    command.Parameters.AddWithValue("@dosar_practician_id", DBNull.Value);
                else
                    command.Parameters.AddWithValue("@dosar_practician_id", dosar_practician_id);

                command.ExecuteNonQuery();

                #endregion

                #region Alocat pentru

                // Assignees are replaced by delete-then-reinsert rather than by comparing the
                // lists. For example, stored {A, B} with list {B, C} ends as {B, C} after one
                // delete and two inserts.
                command.CommandText = @"DELETE FROM task_alocat_pentru
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();

                foreach (var item in alocat_pentru)
                {
                    command.CommandText = @"INSERT INTO task_alocat_pentru
                                                        (id,
                                                         nume)
                                            VALUES      (@id,
                                                         @nume)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", id);
                    command.Parameters.AddWithValue("@nume", item);
                    command.ExecuteNonQuery();
                }

                #endregion
            }
        }

        /// <summary>
        /// Saves the task in its own transaction. If anything throws, the id is put back so a
        /// failed insert does not leave the object holding an id that was never committed.
        /// </summary>
        public void Update()
        {
            // Captured before the save because Update(command) may assign a new id part way
            // through.
            Object idInitial = id;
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
                    catch (SqlException exSql)
                    {
                        id = idInitial;
                        exSql.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        id = idInitial;
                        ex.Solve();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the assignee rows before the task row, in one batch on the caller's transaction.
        /// A task that was never saved produces no SQL. The in-memory id is left unchanged
        /// afterwards.
        /// </summary>
        public void Delete(SqlCommand command)
        {
            if (id != DBNull.Value)
            {
                command.CommandText = @"DELETE FROM task_alocat_pentru
                                        WHERE  id = @id
                                        DELETE FROM taskuri
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same as Delete(command) but in a transaction of its own, with errors passed to the
        /// shared handlers.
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
                    catch (SqlException exSql)
                    {
                        exSql.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
                }
            }
        }

        #endregion

        #region Iequatable

        /// <summary>
        /// All unsaved tasks are equal to one another; a saved task never equals an unsaved one;
        /// two saved tasks are equal when their ids convert to the same int.
        /// </summary>
        public bool Equals(Task other)
        {
            if (other == null) return false;
            else if ((id == DBNull.Value) && (other.id == DBNull.Value)) return true;
            else if (((id == DBNull.Value) && (other.id != DBNull.Value)) || ((id != DBNull.Value) && (other.id == DBNull.Value))) return false;
            else if (Convert.ToInt32(id) == Convert.ToInt32(other.id)) return true;
            else return false;
        }

        /// <summary>
        /// Same rules as Equals(Task), applied after checking that obj is a Task; any other type
        /// gives false.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null) return false;

            Task persoana = obj as Task;
            if (persoana == null) return false;
            else if ((this.id == DBNull.Value) && (persoana.id == DBNull.Value)) return true;
            else if (((this.id == DBNull.Value) && (persoana.id != DBNull.Value)) || ((this.id != DBNull.Value) && (persoana.id == DBNull.Value))) return false;
            else if (Convert.ToInt32(this.id) == Convert.ToInt32(persoana.id)) return true;
            else return false;
        }

        /// <summary>
        /// Hashes the id value itself. Unsaved tasks all share the DBNull hash, which matches
        /// Equals treating them as equal.
        /// </summary>
        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        #endregion

        #region 

        /// <summary>
        /// True for a task that has not been saved and has no database id yet.
        /// </summary>
        public bool IsNull()
        {
            return Id == DBNull.Value;
        }

        public bool IsNotNull()
        {
            return Id != DBNull.Value;
        }

        #endregion
    }
}
