/*
 * Maps one row of complete_de_judecata (instanta_id, denumire, judecator, ora) with the same
 * pattern as the other entities. Each load, save and delete has a form on a caller's SqlCommand
 * and a form that opens its own connection and transaction and forwards to it. DBNull.Value as id
 * marks an unsaved object. Two static CautaComplet searches collect at most 12 ids, then build
 * each object through the constructor. MergeWith moves dosare_instanta references to another
 * instance and deletes this row; GetDosareByComplet lists the dosare_instanta rows that reference
 * it.
 */
using BravaZo.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BravaZo.Entitati
{
    /// <summary>
    /// Equality, hashing and IsNull depend only on the database id.
    /// </summary>
    public class CompletDeJudecata : IEquatable<CompletDeJudecata>
    {
        #region Query

        /// <summary>
        /// Boxed primary key, or DBNull.Value while no row exists. It is set only in Initialize and
        /// in the insert branch of Update.
        /// </summary>
        private object id;

        /// <summary>
        /// A null id gives an unsaved object without any query; otherwise the row is loaded through
        /// the given command, or through a new connection when command is null.
        /// </summary>
        public CompletDeJudecata(object id = null,
                                 SqlCommand command = null)
        {
            if (command == null)
                Initialize(id);
            else
                Initialize(id, command);
        }

        public object Id { get { return id; } }

        /// <summary>
        /// A boxed int after loading and null on an unsaved object. Update writes null as
        /// DBNull.Value.
        /// </summary>
        public object InstantaId { get; set; }

        private string denumire;
        public string Denumire { get { return denumire; } set { denumire = value; } }

        private string judecator;
        public string Judecator { get { return judecator; } set { judecator = value; } }

        private string ora;
        public string Ora { get { return ora; } set { ora = value; } }

        /// <summary>
        /// Reading Length requires judecator to be non-null: a new object has string.Empty, but
        /// loading a NULL judecator column leaves null. An empty name returns
        /// DocxUtilities.DefaultPlaceholder instead.
        /// </summary>
        public string DocxJudecator
        {
            get
            {
                return judecator.Length > 0 ? judecator
                                            : DocxUtilities.DefaultPlaceholder;
            }
        }

        /// <summary>
        /// Either loads the row for id through the command or sets defaults when id is null or
        /// DBNull.Value. A real id requires a non-null command. If no row matches, the fields keep
        /// their previous values.
        /// </summary>
        private void Initialize(object id = null,
                                SqlCommand command = null)
        {
            if (id == null)
                id = DBNull.Value;

            this.id = id;

            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT instanta_id,
                                               denumire,
                                               judecator,
                                               ora
                                        FROM   complete_de_judecata AS CJ
                                        WHERE  CJ.id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                using (SqlDataReader rdr = command.ExecuteReader())
                    while (rdr.Read())
                    {
                        // GetInt32 throws on a NULL instanta_id, whereas the as string reads below
                        // turn NULL text columns into null.
                        InstantaId = rdr.GetInt32(rdr.GetOrdinal("instanta_id"));

                        denumire = rdr["denumire"] as string;
                        judecator = rdr["judecator"] as string;
                        ora = rdr["ora"] as string;
                    }
            }
            else
            {
                id = DBNull.Value;

                InstantaId = null;

                denumire = string.Empty;
                judecator = string.Empty;
                ora = string.Empty;
            }
        }

        /// <summary>
        /// Self-contained load inside a committed transaction. Exceptions go to the SolveSQL or
        /// Solve extension, so the constructor may return a partly loaded object.
        /// </summary>
        private void Initialize(object id = null)
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        conn.QuickOpen();
                        command.Transaction = conn.BeginTransaction();

                        Initialize(id, command);
                        command.Transaction.Commit();

                        conn.Close();
                    }
                    catch (SqlException sqlex) { sqlex.SolveSQL(); }
                    catch (Exception ex) { ex.Solve(); }
        }

        /// <summary>
        /// Writes through the caller's command and leaves the commit to the caller. With no row yet
        /// it inserts; otherwise it updates all four columns from the current values.
        /// </summary>
        public void Update(SqlCommand command)
        {
            if (id == DBNull.Value)
            { // Insert
                command.CommandText = @"INSERT INTO complete_de_judecata
                                                    (instanta_id,
                                                     denumire,
                                                     judecator,
                                                     ora)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@instanta_id,
                                                     @denumire,
                                                     @judecator,
                                                     @ora)";

                command.Parameters.Clear();
                // A null InstantaId is passed as DBNull.Value, since AddWithValue with null would
                // produce a parameter with no value.
                command.Parameters.AddWithValue("@instanta_id", InstantaId ?? DBNull.Value);
                command.Parameters.AddWithValue("@denumire", denumire);
                command.Parameters.AddWithValue("@judecator", judecator);
                command.Parameters.AddWithValue("@ora", ora);

                // The OUTPUT INSERTED.id scalar becomes the new id, so later calls update this row
                // instead of inserting another.
                id = Convert.ToInt32(command.ExecuteScalar());
            }
            else
            { // Update
                command.CommandText = @"UPDATE complete_de_judecata
                                        SET    instanta_id = @instanta_id,
                                               denumire = @denumire,
                                               judecator = @judecator,
                                               ora = @ora
                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@instanta_id", InstantaId ?? DBNull.Value);
                command.Parameters.AddWithValue("@denumire", denumire);
                command.Parameters.AddWithValue("@judecator", judecator);
                command.Parameters.AddWithValue("@ora", ora);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Self-contained save; if Update(SqlCommand) throws, Commit is skipped and disposing the
        /// connection ends the open transaction.
        /// </summary>
        public void Update()
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        conn.QuickOpen();
                        command.Transaction = conn.BeginTransaction();

                        Update(command);
                        command.Transaction.Commit();

                        conn.Close();
                    }
                    catch (SqlException sqlex) { sqlex.SolveSQL(); }
                    catch (Exception ex) { ex.Solve(); }
        }

        /// <summary>
        /// Does nothing for an unsaved object, and leaves id unchanged after deleting the row.
        /// </summary>
        public void Delete(SqlCommand command)
        {
            if (id != DBNull.Value)
            {
                command.CommandText = @"DELETE FROM complete_de_judecata
                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same connection, transaction and error handling as Update(), around Delete(SqlCommand).
        /// </summary>
        public void Delete()
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        conn.QuickOpen();
                        command.Transaction = conn.BeginTransaction();

                        Delete(command);
                        command.Transaction.Commit();

                        conn.Close();
                    }
                    catch (SqlException sqlex) { sqlex.SolveSQL(); }
                    catch (Exception ex) { ex.Solve(); }
        }

        /// <summary>
        /// A null id takes the default path of Initialize, so the null command is never used and no
        /// query runs.
        /// </summary>
        public void Reset() { Initialize(null, null); }

        #endregion

        #region Unique Members

        /// <summary>
        /// String concatenation treats a null field as empty: denumire "A", a null judecator and
        /// ora "9" give "A -  - 9".
        /// </summary>
        public override string ToString()
        {
            return Denumire + " - " + Judecator + " - " + Ora;
        }

        /// <summary>
        /// Lets an instance be used as a string; a null instance throws on d.ToString().
        /// </summary>
        public static implicit operator String(CompletDeJudecata d)
        {
            return d.ToString();
        }

        #endregion

        #region Empty Members
        #endregion

        #region Interface Implementation

        public bool IsNull()
        {
            return (id == DBNull.Value);
        }

        /// <summary>
        /// Two unsaved objects are equal and a saved object never equals an unsaved one. Otherwise
        /// the ids are compared after Convert.ToInt32, so a boxed 5 and a boxed 5L match.
        /// </summary>
        public bool Equals(CompletDeJudecata other)
        {
            if (other == null)
                return false;

            if (id == DBNull.Value && other.id == DBNull.Value)
                return true;

            if (((id == DBNull.Value && other.id != DBNull.Value)) ||
                 (id != DBNull.Value && other.id == DBNull.Value))
                return false;

            if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                return true;
            return false;
        }

        /// <summary>
        /// Same rules as Equals(CompletDeJudecata) after a type check; a non-CompletDeJudecata
        /// object gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            CompletDeJudecata other = obj as CompletDeJudecata;

            if (other == null)
                return false;

            if (id == DBNull.Value && other.id == DBNull.Value)
                return true;

            if ((id == DBNull.Value && other.id != DBNull.Value) ||
                id != DBNull.Value && other.id == DBNull.Value)
                return false;

            if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                return true;
            return false;
        }

        /// <summary>
        /// Unsaved objects all share DBNull.Value's hash, in line with Equals treating them as
        /// equal.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Wraps criteriu in % so it matches anywhere in denumire, judecator or ora; any % or _
        /// inside criteriu keeps its LIKE meaning. For example, "ab" becomes "%ab%". At most 12
        /// rows are taken, ordered by denumire.
        /// </summary>
        public static CompletDeJudecata[] CautaComplet(string criteriu)
        {
            var ret = new List<CompletDeJudecata>();

            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        conn.QuickOpen();

                        command.CommandText = @"SELECT TOP 12 id
                                                FROM   complete_de_judecata
                                                WHERE  denumire LIKE @criteriu
                                                       OR judecator LIKE @criteriu
                                                       OR ora LIKE @criteriu
                                                ORDER  BY denumire";

                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@criteriu", "%" + criteriu + "%");

                        // The ids are gathered and the reader disposed before any object is built.
                        // Each constructor call then opens its own connection and runs one more
                        // query per id.
                        var temp = new List<object>();

                        using (SqlDataReader rdr = command.ExecuteReader())
                            while (rdr.Read())
                                temp.Add(rdr["id"]);

                        foreach (object __id in temp)
                            ret.Add(new CompletDeJudecata(__id));
                        conn.Close();
                    }
                    catch (SqlException sqlex) { sqlex.SolveSQL(); }
                    catch (Exception ex) { ex.Solve(); }

            // Returned after the catch blocks, so an exception yields whatever objects were built
            // before it.
            return ret.ToArray();
        }

        /// <summary>
        /// Exact match on all three values; instanta must be non-null, since instanta.Id is read
        /// before the query runs. Returns at most 12 objects, empty when none match.
        /// </summary>
        public static CompletDeJudecata[] CautaComplet(Instanta instanta, string denumire, string ora)
        {
            var ret = new List<CompletDeJudecata>();

            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        conn.QuickOpen();

                        command.CommandText = @"SELECT TOP 12 id
                                                FROM   complete_de_judecata
                                                WHERE  instanta_id = @instanta_id
                                                       AND denumire = @denumire
                                                       AND ora = @ora
                                                ORDER  BY denumire";

                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@instanta_id", instanta.Id);
                        command.Parameters.AddWithValue("@denumire", denumire);
                        command.Parameters.AddWithValue("@ora", ora);

                        var temp = new List<object>();

                        using (SqlDataReader rdr = command.ExecuteReader())
                            while (rdr.Read())
                                temp.Add(rdr["id"]);

                        foreach (object __id in temp)
                            ret.Add(new CompletDeJudecata(__id));
                        conn.Close();
                    }
                    catch (SqlException sqlex) { sqlex.SolveSQL(); }
                    catch (Exception ex) { ex.Solve(); }

            return ret.ToArray();
        }

        /// <summary>
        /// One batch of two statements: references in dosare_instanta first move from this object's
        /// id to cj's id, then this object's row is deleted. Running the UPDATE first leaves no
        /// dosare_instanta row pointing at the deleted row. The in-memory id of this object is not
        /// cleared.
        /// </summary>
        public void MergeWith(CompletDeJudecata cj)
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        conn.QuickOpen();

                        command.CommandText = @"UPDATE dosare_instanta
                                            SET    complet_de_judecata_id = @id_nou
                                            WHERE  complet_de_judecata_id = @id_vechi
                                            DELETE FROM complete_de_judecata
                                            WHERE  id = @id_vechi";

                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@id_nou", cj.Id);
                        command.Parameters.AddWithValue("@id_vechi", Id);

                        command.ExecuteNonQuery();

                        conn.Close();
                    }
                    catch (SqlException sqlex) { sqlex.SolveSQL(); }
                    catch (Exception ex) { ex.Solve(); }
        }

        /// <summary>
        /// Each string is the nr_dosar, " - " and the persoane denumire linked through debitor_id,
        /// ordered by denumire, then nr_dosar. A NULL nr_dosar leaves only the separator and the
        /// name.
        /// </summary>
        public string[] GetDosareByComplet()
        {
            var ret = new List<String>();

            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        conn.QuickOpen();

                        command.CommandText = @"SELECT DI.nr_dosar,
                                                       P.denumire
                                                FROM   dosare_instanta AS DI
                                                       JOIN dosare_practician AS DP
                                                         ON DI.dosar_practician_id = DP.id
                                                       JOIN persoane AS P
                                                         ON DP.debitor_id = P.id
                                                WHERE  DI.complet_de_judecata_id = @complet_de_judecata_id
                                                ORDER  BY denumire,
                                                          nr_dosar ASC";

                        command.Parameters.Clear();
                        // Uses this object's id; for an unsaved object the parameter is
                        // DBNull.Value, which equality never matches in SQL, so the result is
                        // empty.
                        command.Parameters.AddWithValue("@complet_de_judecata_id", id);

                        using (SqlDataReader rdr = command.ExecuteReader())
                            while (rdr.Read())
                                ret.Add((rdr["nr_dosar"] as string) + " - " + rdr["denumire"]);

                        conn.Close();
                    }
                    catch (SqlException sqlex) { sqlex.SolveSQL(); }
                    catch (Exception ex) { ex.Solve(); }

            // Returned after the catch blocks, so an exception yields the strings read before it.
            return ret.ToArray();
        }

        #endregion
    }
}
