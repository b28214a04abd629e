/*
 * Loads, saves and deletes one row of the cereri_creante table, together with its creditor and the
 * accepted amounts in creante_acceptate that point to it. Each database method comes in two forms.
 * One form takes a caller's SqlCommand, so several entities can share one connection and
 * transaction. The other opens its own connection, begins a transaction, delegates to the first
 * form and commits. The table and characteristic columns are stored as string keys and translated
 * through the static dictionaries in both directions. An id of DBNull.Value marks an object not
 * yet stored, and loading, Update and equality all branch on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.ComponentModel;
using BravaZo.Extensions;

namespace BravaZo.Entitati
{
    public class CerereDeCreanta : IEquatable<CerereDeCreanta>
    {
        /// <summary>
        /// Each value's Description repeats the text kept for it in dictDescriereTabel.
        /// </summary>
        public enum EnumTabel { [Description("Preliminar")] Preliminar, [Description("Suplimentar")] Suplimentar }
        /// <summary>
        /// Maps the string stored in the tabel column to the enum. Initialize reads through it and
        /// Update inverts it, so a stored string missing here makes loading throw
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, EnumTabel> dictTabel = new Dictionary<string, EnumTabel>()
        {
            { "Preliminar", EnumTabel.Preliminar },
            { "Suplimentar", EnumTabel.Suplimentar },
        };
        /// <summary>
        /// Maps the same keys to display text; for this enum the key and the text are identical.
        /// </summary>
        public static Dictionary<string, string> dictDescriereTabel = new Dictionary<string, string>()
        {
            { "Preliminar", "Preliminar" },
            { "Suplimentar", "Suplimentar" },
        };

        /// <summary>
        /// Each value's Description is the spelled-out form with diacritics, matching
        /// dictDescriereCaracteristica.
        /// </summary>
        public enum EnumCaracteristica { [Description("Bugetară")] Bugetara, [Description("Chirografară")] Chirografara, [Description("Chirografară indispensabilă")] ChirografaraIndispensabila, [Description("Cu drept de preferință")] CuDreptDePreferinta, [Description("Garantată")] Garantata, [Description("Salarială")] Salariala, [Description("Subordonată")] Subordonata, [Description("Chirografară subordonată")] ChirografaraSubordonata }
        /// <summary>
        /// Keys equal the enum member names, so Update's inverted lookup writes
        /// ChirografaraIndispensabila back as the string "ChirografaraIndispensabila".
        /// </summary>
        public static Dictionary<string, EnumCaracteristica> dictCaracteristica = new Dictionary<string, EnumCaracteristica>()
        {
            { "Bugetara", EnumCaracteristica.Bugetara },
            { "Chirografara", EnumCaracteristica.Chirografara },
            { "ChirografaraIndispensabila", EnumCaracteristica.ChirografaraIndispensabila },
            { "CuDreptDePreferinta", EnumCaracteristica.CuDreptDePreferinta },
            { "Garantata", EnumCaracteristica.Garantata },
            { "Salariala", EnumCaracteristica.Salariala },
            { "Subordonata", EnumCaracteristica.Subordonata },
            { "ChirografaraSubordonata", EnumCaracteristica.ChirografaraSubordonata }
        };
        /// <summary>
        /// Maps a stored key to display text with diacritics, for example "CuDreptDePreferinta"
        /// maps to "Cu drept de preferință".
        /// </summary>
        public static Dictionary<string, string> dictDescriereCaracteristica = new Dictionary<string, string>()
        {
            { "Bugetara", "Bugetară" },
            { "Chirografara", "Chirografară" },
            { "ChirografaraIndispensabila", "Chirografară indispensabilă" },
            { "CuDreptDePreferinta", "Cu drept de preferință" },
            { "Garantata", "Garantată" },
            { "Salariala", "Salarială" },
            { "Subordonata", "Subordonată" },
            { "ChirografaraSubordonata", "Chirografară subordonată" },
        };

        /// <summary>
        /// A null id builds a blank, unsaved request, and a non-null id loads that row. Without a
        /// command, the load runs in its own connection and transaction. With one, it joins the
        /// caller's command, whose connection must already be open.
        /// </summary>
        public CerereDeCreanta(object id = null, SqlCommand command = null)
        {
            if (command == null)
                Initialize(id);
            else
                Initialize(id, command);
        }
        /// <summary>
        /// DBNull.Value while the row is not stored; otherwise the key read from the table or
        /// returned by the insert.
        /// </summary>
        private object id;
        public object Id { get { return id; } set { id = value; } }
        /// <summary>
        /// Set to -1 for a new request. Update writes it only on insert and never on update.
        /// </summary>
        private object dosar_practician_id;
        public object DosarPracticianId { get { return dosar_practician_id; } set { dosar_practician_id = value; } }
        private Persoana creditor;
        public Persoana Creditor { get { return creditor; } set { creditor = value; } }
        private string data_depunere;
        public string DataDepunere { get { return data_depunere; } set { data_depunere = value; } }
        private string suma_solicitata;
        public string SumaSolicitata { get { return suma_solicitata; } set { suma_solicitata = value; } }
        private EnumTabel tabel;
        public EnumTabel Tabel { get { return tabel; } set { tabel = value; } }
        private EnumCaracteristica caracteristica;
        public EnumCaracteristica Caracteristica { get { return caracteristica; } set { caracteristica = value; } }
        private string temei;
        public string Temei { get { return temei; } set { temei = value; } }
        private bool in_comitet;
        public bool InComitet { get { return in_comitet; } set { in_comitet = value; } }

        /// <summary>
        /// Holds only accepted amounts with no creanta_referita_id. Update relinks each of them and
        /// their CreanteTD entries to this request.
        /// </summary>
        private List<CreantaAcceptata> creante_acceptate = new List<CreantaAcceptata>();
        public List<CreantaAcceptata> CreanteAcceptate { get { return creante_acceptate; } set { creante_acceptate = value; } }

        /// <summary>
        /// The command may be null only when id is null, because the blank branch never touches it.
        /// </summary>
        private void Initialize(object id = null, SqlCommand command = null)
        {
            // The ids are collected first and the CreantaAcceptata objects are built after the
            // reader is closed. Those constructors reuse the same command, and a SqlConnection
            // without MARS allows only one open reader at a time.
            List<object> id_creante_acceptate = new List<object>();

            // Normalises a missing id to DBNull.Value, so the rest of the class compares against a
            // single sentinel.
            if (id == null)
                id = DBNull.Value;
            this.id = id;

            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT dosar_practician_id,
                                               creditor_id,
                                               data_depunere,
                                               suma_solicitata,
                                               tabel,
                                               caracteristici,
                                               temei,
                                               in_comitet
                                        FROM   cereri_creante
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                object creditor_id = null;
                // If several rows matched, the last one's values stay. If none matched, the fields
                // keep their defaults and creditor_id stays null.
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        dosar_practician_id = reader["dosar_practician_id"];
                        creditor_id = reader["creditor_id"];
                        data_depunere = reader["data_depunere"] as string;
                        suma_solicitata = reader["suma_solicitata"] as string;
                        // A NULL tabel column gives a null key, which the dictionary rejects with
                        // ArgumentNullException; an unknown string gives KeyNotFoundException. The
                        // same holds for caracteristici on the next line.
                        tabel = dictTabel[reader["tabel"] as string];
                        caracteristica = dictCaracteristica[reader["caracteristici"] as string];
                        temei = reader["temei"] as string;
                        // GetBoolean throws if in_comitet is NULL, so the column must hold a
                        // value.
                        in_comitet = reader.GetBoolean(reader.GetOrdinal("in_comitet"));
                    }
                }
                // Built after the reader's using block ends, because Persoana receives the same
                // command.
                creditor = new Persoana(creditor_id, command);

                // Loads only top-level accepted amounts; rows that reference another accepted
                // amount are left out here.
                command.CommandText = @"SELECT id
                                        FROM   creante_acceptate
                                        WHERE  cerere_id = @cerere_id
                                               AND creanta_referita_id IS NULL";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@cerere_id", id);
                using (SqlDataReader reader2 = command.ExecuteReader())
                {
                    while (reader2.Read())
                        id_creante_acceptate.Add(reader2["id"]);
                }

                foreach (object item in id_creante_acceptate)
                    creante_acceptate.Add(new CreantaAcceptata(item, command));
            }
            else
            {
                id = DBNull.Value;
                // Blank request: dosar_practician_id -1, data_depunere "în termen", the Preliminar
                // table, the Bugetara characteristic and an empty list of accepted amounts.
                dosar_practician_id = -1;
                creditor = new Persoana(null, null);
                data_depunere = "în termen";
                suma_solicitata = string.Empty;
                tabel = EnumTabel.Preliminar;
                caracteristica = EnumCaracteristica.Bugetara;
                temei = string.Empty;
                in_comitet = false;
                creante_acceptate = new List<CreantaAcceptata>();
            }
        }
        /// <summary>
        /// Wraps the load in a private connection and transaction and commits it. Any failure goes
        /// to the SolveSQL or Solve extension and the commit is skipped, so fields assigned before
        /// the failing step keep their values.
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
                    catch (SqlException ex) { ex.SolveSQL(); }
                    catch (Exception ex) { ex.Solve(); }
                }
            }
        }
        /// <summary>
        /// Inserts when id is DBNull.Value and updates otherwise. It then points every top-level
        /// accepted amount, and each of its CreanteTD entries, at this request through cerere_id.
        /// Running it inside one transaction saves the request and its links together.
        /// </summary>
        public void Update(SqlCommand command)
        {
            command.CommandText = @"INSERT INTO cereri_creante
                                                (dosar_practician_id,
                                                 creditor_id,
                                                 data_depunere,
                                                 suma_solicitata,
                                                 tabel,
                                                 caracteristici,
                                                 temei,
                                                 in_comitet)
                                    OUTPUT      INSERTED.id
                                    VALUES      (@dosar_practician_id,
                                                 @creditor_id,
                                                 @data_depunere,
                                                 @suma_solicitata,
                                                 @tabel,
                                                 @caracteristici,
                                                 @temei,
                                                 @in_comitet)";
            // The insert's parameter set is built first, and the update branch reuses it.
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dosar_practician_id", dosar_practician_id);
            command.Parameters.AddWithValue("@creditor_id", creditor.Id);
            command.Parameters.AddWithValue("@data_depunere", data_depunere);
            command.Parameters.AddWithValue("@suma_solicitata", suma_solicitata);
            // Inverts the dictionary to turn the enum back into its stored string; for example,
            // EnumTabel.Suplimentar becomes "Suplimentar". The inversion relies on each enum value
            // appearing only once.
            command.Parameters.AddWithValue("@tabel", dictTabel.ToDictionary(kp => kp.Value, kp => kp.Key)[tabel]);
            command.Parameters.AddWithValue("@caracteristici", dictCaracteristica.ToDictionary(kp => kp.Value, kp => kp.Key)[caracteristica]);
            command.Parameters.AddWithValue("@temei", temei);
            command.Parameters.AddWithValue("@in_comitet", in_comitet);
            if (id != DBNull.Value)
            {
                // Existing rows keep their dosar_practician_id: the parameter is dropped, and the
                // UPDATE text does not set that column.
                command.Parameters.RemoveAt("@dosar_practician_id");
                command.Parameters.AddWithValue("@id", id);
                command.CommandText = @"UPDATE cereri_creante
                                        SET    creditor_id = @creditor_id,
                                               data_depunere = @data_depunere,
                                               suma_solicitata = @suma_solicitata,
                                               tabel = @tabel,
                                               caracteristici = @caracteristici,
                                               temei = @temei,
                                               in_comitet = @in_comitet
                                        WHERE  id = @id";
                command.ExecuteNonQuery();
            }
            else
            {
                // OUTPUT INSERTED.id makes ExecuteScalar return the new key, stored as an int so
                // the link updates below can use it.
                id = Convert.ToInt32(command.ExecuteScalar());
            }

            // Runs after the insert or update, so Id already holds the real key. Only cerere_id is
            // written here; no other field of the accepted amounts is saved.
            foreach (CreantaAcceptata ca in creante_acceptate)
            {
                foreach (CreantaAcceptata ca_td in ca.CreanteTD)
                {
                    command.CommandText = @"UPDATE creante_acceptate
                                            SET    cerere_id = @cerere_id
                                            WHERE  id = @id";
                    // Cleared on each pass, because before the first link the request's own
                    // parameters are still on the command.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", ca_td.Id);
                    command.Parameters.AddWithValue("@cerere_id", Id);
                    command.ExecuteNonQuery();
                }
                command.CommandText = @"UPDATE creante_acceptate
                                        SET    cerere_id = @cerere_id
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", ca.Id);
                command.Parameters.AddWithValue("@cerere_id", Id);
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Runs Update(command) inside its own connection and transaction. On failure nothing is
        /// committed and the exception goes to the Solve extensions.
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
        /// Removes only the cereri_creante row with this id; rows in creante_acceptate are not
        /// touched here.
        /// </summary>
        public void Delete(SqlCommand command)
        {
            command.CommandText = @"DELETE FROM cereri_creante
                                    WHERE  id = @id";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@id", id);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Wraps Delete(command) in its own connection and transaction, committing only if the
        /// delete succeeded.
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
        /// Returns the object to a blank, unsaved request without touching the database; the null
        /// command is never used on that path.
        /// </summary>
        public void Reset()
        {
            Initialize(null, null);
        }

        /// <summary>
        /// True when the accepted amounts for the chosen table sum to a nonzero value. The Definitiv
        /// amounts are the CreanteTD entries of each accepted amount; DefinitivConsolidat adds
        /// Definitiv and Suplimentar amounts together. For example, 1000
        /// Definitiv plus 500 Suplimentar gives 1500, so the result is true. Amounts that cancel to
        /// 0 give false.
        /// </summary>
        public bool EligibilaCC(CreantaAcceptata.EnumTabel tabel)
        {
            decimal suma = 0;

            // An empty list leaves the sum at 0, so the method returns false.
            foreach (CreantaAcceptata creanta_acceptata in creante_acceptate)
                switch (tabel)
                {
                    // Counts only accepted amounts whose own table is Preliminar. For example,
                    // amounts of 300 Preliminar and 200 Suplimentar give 300 here.
                    case CreantaAcceptata.EnumTabel.Preliminar:
                        if (creanta_acceptata.Tabel == CreantaAcceptata.EnumTabel.Preliminar)
                            suma += creanta_acceptata.SumaAcceptata;
                        break;
                    case CreantaAcceptata.EnumTabel.Definitiv:
                        suma += creanta_acceptata.CreanteTD.Sum(td => td.SumaAcceptata);
                        break;
                    case CreantaAcceptata.EnumTabel.DefinitivConsolidat:
                        suma += creanta_acceptata.CreanteTD.Sum(td => td.SumaAcceptata);
                        if (creanta_acceptata.Tabel == CreantaAcceptata.EnumTabel.Suplimentar)
                            suma += creanta_acceptata.SumaAcceptata;
                        break;
                }

            if (suma != 0)
                return true;
            else
                return false;
        }

        public override string ToString()
        {
            // The display text is the creditor's Denumire, so the implicit string conversion below
            // yields the same text.
            return creditor.Denumire;
        }
        /// <summary>
        /// Lets a request be used where a string is expected; a null reference throws
        /// NullReferenceException here.
        /// </summary>
        public static implicit operator string(CerereDeCreanta ccr)
        {
            return ccr.ToString();
        }
        /// <summary>
        /// Two unsaved requests count as equal, and a saved and an unsaved one never do. Saved ones
        /// compare their ids as Int32, so an id boxed as int 7 equals one boxed as long 7.
        /// </summary>
        public bool Equals(CerereDeCreanta other)
        {
            if (other == null)
                return false;
            else if (id == DBNull.Value && other.id == DBNull.Value)
                return true;
            else if (id != DBNull.Value && other.id == DBNull.Value || id == DBNull.Value && other.id != DBNull.Value)
                return false;
            else if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                return true;
            return false;
        }
        /// <summary>
        /// Same rules as Equals(CerereDeCreanta), reached through object; any argument that is not
        /// a CerereDeCreanta gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            CerereDeCreanta objAsPart = obj as CerereDeCreanta;
            if (objAsPart == null)
                return false;
            else if (id == DBNull.Value && objAsPart.id == DBNull.Value)
                return true;
            else if (id != DBNull.Value && objAsPart.id == DBNull.Value || id == DBNull.Value && objAsPart.id != DBNull.Value)
                return false;
            else if (Convert.ToInt32(id) == Convert.ToInt32(objAsPart.id))
                return true;
            return false;
        }
        /// <summary>
        /// Hashes the boxed id, so all unsaved requests share the hash of the single DBNull.Value,
        /// consistent with their comparing equal.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }
    }
}
