/*
 * Maps one row of the dosare_instanta table, plus its judging panel, its court and its
 * time-ordered terms, to an object that can be loaded, saved, deleted and searched. Each database
 * operation comes in two forms. One takes a caller's SqlCommand, so several entities can share one
 * connection and transaction. The other opens its own connection, begins a transaction, calls the
 * first form and commits. An unsaved case is marked by id holding DBNull.Value, and Update,
 * Delete, IsNull and Equals all branch on that marker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using BravaZo.Extensions;

namespace BravaZo.Entitati
{
    public class DosarInstanta : IEquatable<DosarInstanta>
    {
        public enum EnumTipDosar
        {
            [System.ComponentModel.Description("Dosar principal")]
            Principal,
            [System.ComponentModel.Description("Dosar asociat")]
            Asociat,
            [System.ComponentModel.Description("Dosar conex")]
            Conex
        }

        /// <summary>
        /// Converts the text stored in the tip_dosar column to the enum. Update reverses this map
        /// when writing, so a key renamed here changes what is stored in the database too.
        /// </summary>
        public static Dictionary<string, EnumTipDosar> dictTipDosar = new Dictionary<string, EnumTipDosar>()
        {
            { "Principal", EnumTipDosar.Principal },
            { "Asociat", EnumTipDosar.Asociat },
            { "Conex", EnumTipDosar.Conex }
        };

        /// <summary>
        /// Uses the same stored keys as dictTipDosar and maps them to display text that matches the
        /// Description attributes on the enum.
        /// </summary>
        public static Dictionary<string, string> dictDescriereTipDosar = new Dictionary<string, string>()
        {
            { "Principal", "Dosar principal" },
            { "Asociat", "Dosar asociat" },
            { "Conex", "Dosar conex" }
        };

        /// <summary>
        /// Holds DBNull.Value until the case is saved, and a boxed int after a load or an insert.
        /// </summary>
        private object id;
        /// <summary>
        /// Only the INSERT in Update writes this value. The load query does not read it, and the
        /// UPDATE branch leaves the stored column as it is.
        /// </summary>
        private object dosar_practician_id;
        private string nr_dosar;
        private EnumTipDosar tip_dosar; 
        private Instanta instanta;
        private CompletDeJudecata complet;
        private string detalii;
        private bool verifica_termene;
        private List<Termen> termene;

        /// <summary>
        /// Without a command, the load opens its own connection and transaction. With a command,
        /// the load runs on the caller's connection, as CautaDosar does for each match.
        /// </summary>
        public DosarInstanta(object id = null, SqlCommand command = null)
        {
            if (command == null)
                Initialize(id);
            else
                Initialize(id, command);
        }
        public object Id { get { return id; } }
        public object DosarPracticianId { get { return dosar_practician_id; } set { dosar_practician_id = value; } }
        public string NrDosar { get { return nr_dosar; } set { nr_dosar = value; } }        
        public EnumTipDosar TipDosar { get { return tip_dosar; } set { tip_dosar = value; } }
        public Instanta Instanta { get { return instanta; } set { instanta = value; } }
        public CompletDeJudecata Complet { get { return complet; } set { complet = value; } }
        public string Detalii { get { return detalii; } set { detalii = value; } }
        public bool VerificaTermene { get { return verifica_termene; } set { verifica_termene = value; } }
        public List<Termen> Termene { get { return termene; } set { termene = value; } }

        /// <summary>
        /// A null or DBNull id gives an empty, unsaved case that never touches the command, which
        /// lets Reset pass a null command. Otherwise the case row is read, then the panel and the
        /// court, then each term, all through the same command.
        /// </summary>
        private void Initialize(object id = null, SqlCommand command = null)
        {
            ToStringDetaliat = false;
            termene = new List<Termen>();
            if (id == null)
                id = DBNull.Value;
            this.id = id;
            if (id != DBNull.Value)
            {
                // The inner JOIN means a case whose panel row is missing returns no row. The loop
                // below then never runs, and null ids are handed to the panel and court
                // constructors.
                command.CommandText = @"SELECT nr_dosar,
                                               tip_dosar,
                                               complet_de_judecata_id,
                                               detalii,
                                               verifica_termene,
                                               CJ.instanta_id
                                        FROM   dosare_instanta AS DI
                                               JOIN complete_de_judecata AS CJ
                                                 ON CJ.id = complet_de_judecata_id
                                        WHERE  DI.id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                object complet_de_judecata_id = null;
                object instanta_id = null;
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        nr_dosar = reader["nr_dosar"] as String;
                        // The stored text must be an exact key of dictTipDosar, such as "Conex".
                        // Any other value makes the indexer throw KeyNotFoundException.
                        tip_dosar = dictTipDosar[reader["tip_dosar"] as String];
                        complet_de_judecata_id = reader["complet_de_judecata_id"];
                        instanta_id = reader.GetInt32(reader.GetOrdinal("instanta_id"));
                        detalii = reader["detalii"] as String;
                        verifica_termene = reader.GetBoolean(reader.GetOrdinal("verifica_termene"));
                    }
                }
                // The panel and court loads run only after the reader is disposed, because they
                // reuse the same command and connection.
                complet = new CompletDeJudecata(complet_de_judecata_id, command);
                instanta = new Instanta(instanta_id, command);

                command.CommandText = @"SELECT   id
                                        FROM     termene
                                        WHERE    dosar_instanta_id = @dosar_instanta_id
                                        ORDER BY data_ora_minut ASC";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@dosar_instanta_id", id);

                // The term ids are collected first and the reader is closed before any Termen is
                // built. Each Termen load reuses this command, and one connection cannot serve a
                // second query while a reader is still open on it. Because the query sorts by
                // data_ora_minut, the list starts out oldest first.
                List<object> termen_ids = new List<object>();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        termen_ids.Add(reader.GetInt32(reader.GetOrdinal("id")));
                }
                foreach (var termen_id in termen_ids)
                    termene.Add(new Termen(termen_id, command));
            }
            else
            {
                id = DBNull.Value;
                dosar_practician_id = DBNull.Value;
                nr_dosar = String.Empty;
                tip_dosar = EnumTipDosar.Principal;
                complet = new CompletDeJudecata();
                detalii = String.Empty;
                verifica_termene = true;
                termene = new List<Termen>();
            }
        }
        private void Initialize(object id = null)
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();
                        command.Transaction = connection.BeginTransaction();
                        Initialize(id, command);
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
        }
        /// <summary>
        /// The panel is saved first because complet.Id is written into complet_de_judecata_id
        /// below. After that, either a new row is inserted or the existing row is updated. Finally,
        /// every term in the list is pointed at this case's id.
        /// </summary>
        public void Update(SqlCommand command)
        {
            complet.Update(command);

            if (id == DBNull.Value)
            {
                command.CommandText = @"INSERT INTO dosare_instanta
                                                    (dosar_practician_id,
                                                     complet_de_judecata_id,
                                                     nr_dosar,
                                                     tip_dosar,
                                                     detalii,
                                                     verifica_termene)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@dosar_practician_id,
                                                     @complet_de_judecata_id,
                                                     @nr_dosar,
                                                     @tip_dosar,
                                                     @detalii,
                                                     @verifica_termene)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@dosar_practician_id", dosar_practician_id);
                command.Parameters.AddWithValue("@complet_de_judecata_id", complet.Id);
                command.Parameters.AddWithValue("@nr_dosar", nr_dosar);
                // Turns the enum back into its stored key by inverting dictTipDosar, so
                // EnumTipDosar.Asociat is written as "Asociat". The reverse dictionary is rebuilt
                // on every call.
                command.Parameters.AddWithValue("@tip_dosar", dictTipDosar.ToDictionary(x => x.Value, x => x.Key)[tip_dosar]);
                command.Parameters.AddWithValue("@detalii", detalii);
                command.Parameters.AddWithValue("@verifica_termene", verifica_termene);
                // OUTPUT INSERTED.id makes ExecuteScalar return the new identity. Storing it here
                // means the term loop below links the terms to the new row and not to DBNull.
                id = Convert.ToInt32(command.ExecuteScalar());
            }
            else
            {
                command.CommandText = @"UPDATE dosare_instanta
                                        SET    nr_dosar = @nr_dosar,
                                               tip_dosar = @tip_dosar,
                                               complet_de_judecata_id = @complet_de_judecata_id,
                                               detalii = @detalii,
                                               verifica_termene = @verifica_termene
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@nr_dosar", nr_dosar);
                command.Parameters.AddWithValue("@tip_dosar", dictTipDosar.ToDictionary(x => x.Value, x => x.Key)[tip_dosar]);
                command.Parameters.AddWithValue("@complet_de_judecata_id", complet.Id);
                command.Parameters.AddWithValue("@detalii", detalii);
                command.Parameters.AddWithValue("@verifica_termene", verifica_termene);
                command.ExecuteNonQuery();
            }

            // Only the foreign key of each term is changed here; the term's other fields are not
            // saved. Every term must already have a row, since the UPDATE matches on item.Id.
            foreach (Termen item in termene)
            {
                command.CommandText = @"UPDATE termene
                                        SET    dosar_instanta_id = @dosar_instanta_id
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", item.Id);
                command.Parameters.AddWithValue("@dosar_instanta_id", id);
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// If anything fails, the transaction is never committed, so an insert it made does not
        /// persist. The id is therefore put back to its value from before the call, so the object
        /// does not claim a row that does not exist.
        /// </summary>
        public void Update()
        {
            object id_initial = id;
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();
                        command.Transaction = connection.BeginTransaction();
                        Update(command);
                        command.Transaction.Commit();
                        connection.Close();
                    }
                    catch (SqlException ex)
                    {
                        id = id_initial;
                        ex.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        id = id_initial;
                        ex.Solve();
                    }
                }
            }
        }
        public void Delete(SqlCommand command)
        {
            if (id != DBNull.Value)
            {
                command.CommandText = @"DELETE FROM termene
                                        WHERE  dosar_instanta_id = @id
                                        DELETE FROM dosare_instanta
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// A failure before Commit leaves the transaction uncommitted, so neither table loses rows.
        /// </summary>
        public void Delete()
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();
                        command.Transaction = connection.BeginTransaction();
                        Delete(command);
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
        }
        /// <summary>
        /// Passing both arguments selects the command overload, whose DBNull branch runs no query.
        /// The object becomes an unsaved, empty case.
        /// </summary>
        public void Reset()
        {
            Initialize(null, null);
        }

        /// <summary>
        /// Initialize sets this back to false on every load or reset.
        /// </summary>
        public bool ToStringDetaliat { get; set; }
        /// <summary>
        /// The detailed form joins number, details and court name with " - ", giving for example
        /// "5123/A - note - &lt;court name&gt;". It dereferences instanta, so it needs a court to
        /// be set.
        /// </summary>
        public override string ToString()
        {
            if (ToStringDetaliat == true)
                return nr_dosar + " - " + detalii + " - " + instanta.Denumire;
            else
                return nr_dosar;
        }
        public static implicit operator string(DosarInstanta d)
        {
            return d.ToString();
        }
        public bool IsNull()
        {
            return id == DBNull.Value;
        }
        /// <summary>
        /// Two unsaved cases compare equal. A saved and an unsaved case never do. Two saved cases
        /// are compared as Int32 values, so boxed 7 from a reader equals boxed 7 returned by
        /// Convert.ToInt32.
        /// </summary>
        public bool Equals(DosarInstanta other)
        {
            if (other == null)
                return false;
            else
            {
                if (id == DBNull.Value && other.id == DBNull.Value)
                    return true;
                else if (id == DBNull.Value && other.id != DBNull.Value || id != DBNull.Value && other.id == DBNull.Value)
                    return false;
                else
                {
                    if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                        return true;
                    else
                        return false;
                }
            }
        }
        /// <summary>
        /// Repeats the rules of the typed Equals for an object argument. Anything that is not a
        /// DosarInstanta is unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            DosarInstanta ddd = obj as DosarInstanta;
            if (ddd == null)
                return false;
            else
            {
                if (id == DBNull.Value && ddd.id == DBNull.Value)
                    return true;
                else if (id == DBNull.Value && ddd.id != DBNull.Value || id != DBNull.Value && ddd.id == DBNull.Value)
                    return false;
                else
                {
                    if (Convert.ToInt32(id) == Convert.ToInt32(ddd.id))
                        return true;
                    else
                        return false;
                }
            }
        }
        /// <summary>
        /// Every unsaved case hashes like DBNull.Value, which matches Equals treating them all as
        /// one value.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }
        /// <summary>
        /// Wraps the search text in % on both sides, so "123" matches "5123/A" in either the number
        /// or the details. At most 12 matches come back, sorted by number. Each match is then fully
        /// loaded on the same connection without a transaction. If an error occurs, the cases
        /// loaded so far are still returned.
        /// </summary>
        public static DosarInstanta[] CautaDosar(string criteriu)
        {
            List<DosarInstanta> result = new List<DosarInstanta>();
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();
                        command.CommandText = @"SELECT TOP 12 id
                                            FROM   dosare_instanta
                                            WHERE  nr_dosar LIKE @criteriu
                                                   OR detalii LIKE @criteriu
                                            ORDER  BY nr_dosar";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@criteriu", "%" + criteriu + "%");
                        // The ids are gathered and the reader is closed before any case is built,
                        // because each DosarInstanta load runs further queries on this command.
                        List<object> dosarinstanta_ids = new List<object>();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                dosarinstanta_ids.Add(reader["id"]);
                        }
                        foreach (object dosarinstanta_id in dosarinstanta_ids)
                            result.Add(new DosarInstanta(dosarinstanta_id, command));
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
            return result.ToArray();
        }
        /// <summary>
        /// Scans from the front for the first term of the given type, or from the back when primul
        /// is false. While the list keeps its load order, that means the earliest or the latest
        /// such term. If no term matches, a new empty Termen is returned, never null.
        /// </summary>
        public Termen GetTermen(Termen.EnumTipTermen tip, bool primul = true)
        {
            if (primul)
            {
                for (int i = 0; i < termene.Count; i++)
                    if (termene[i].Tip == tip)
                        return termene[i];
            }
            else
            {
                for (int i = termene.Count - 1; i >= 0; i--)
                    if (termene[i].Tip == tip)
                        return termene[i];
            }
            return new Termen();
        }
        /// <summary>
        /// Only rows whose type is 'Principal' are counted, so an associated or joined case with
        /// the same number does not count as existing. An early true return still disposes the
        /// connection through using. When an error occurs, the method returns false.
        /// </summary>
        public static bool Exists(string nr_dosar)
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();
                        command.CommandText = @"SELECT COUNT(id)
                                            FROM   dosare_instanta
                                            WHERE  nr_dosar = @nr_dosar
                                                   AND tip_dosar = 'Principal'";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@nr_dosar", nr_dosar);
                        if (Convert.ToInt32(command.ExecuteScalar()) != 0)
                            return true;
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
            return false;
        }
    }
}
