/*
 * Maps one row of the stadii_dosare table to an object and back: a ruling type, ruling number,
 * ruling date and procedure kind for a case. Both types are stored in the database as key text of
 * dictTipHotarare or dictTipProcedura and held in memory as the matching enum. Load, save and
 * delete each come as a pair: the SqlCommand overload runs on the caller's connection and
 * transaction, while the parameterless one opens its own connection, starts a transaction, calls
 * the first and commits. An id of DBNull.Value marks an object not yet inserted.
 */
using BravaZo.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;

namespace BravaZo.Entitati {
    public class StadiuDosar : IEquatable<StadiuDosar> {
        /// <summary>
        /// Turns stored text into the enum; a loaded value that is not one of these keys makes the
        /// indexer throw KeyNotFoundException. Update inverts it with ToDictionary to get the text
        /// it writes back.
        /// </summary>
        public static Dictionary<string, EnumTipHotarare> dictTipHotarare = new Dictionary<string, EnumTipHotarare> {
        { "Sentinta", EnumTipHotarare.Sentinta },
        { "Incheiere", EnumTipHotarare.Incheiere }
    };
        /// <summary>
        /// Display text per key, used only by TipHotarareString, which inverts it to go from
        /// display text back to a key.
        /// </summary>
        public static Dictionary<string, string> dictDescriereTipHotarare = new Dictionary<string, string> {
        { "Sentinta", "Sentință"},
        { "Incheiere", "Încheiere"}
    };
        /// <summary>
        /// Same role as dictTipHotarare, for the procedure column: loaded text must match a key
        /// exactly, and Update writes the key back.
        /// </summary>
        public static Dictionary<string, EnumTipProcedura> dictTipProcedura = new Dictionary<string, EnumTipProcedura> {
        { "GeneralaDeInsolventa", EnumTipProcedura.GeneralaDeInsolventa },
        { "SimplificataDeFaliment", EnumTipProcedura.SimplificataDeFaliment },
        { "GeneralaDeFaliment", EnumTipProcedura.GeneralaDeFaliment },
        { "Reorganizare", EnumTipProcedura.Reorganizare },
        { "DosarInchis", EnumTipProcedura.DosarInchis },
        { "NumirePractician", EnumTipProcedura.NumirePractician }
    };
        /// <summary>
        /// Display text per procedure key, inverted by the ProceduraString setter.
        /// </summary>
        public static Dictionary<string, string> dictDescriereTipProcedura = new Dictionary<string, string> {
        { "GeneralaDeInsolventa", "Generală de insolvență" },
        { "SimplificataDeFaliment", "Simplificată de faliment" },
        { "GeneralaDeFaliment", "Generală de faliment" },
        { "Reorganizare", "Reorganizare" },
        { "DosarInchis", "Dosar închis" },
        { "NumirePractician", "Numire practician" }
    };

        public enum EnumTipHotarare
        {
            [Description("Sentință")]
            Sentinta,
            [Description("Încheiere")]
            Incheiere
        }
        public enum EnumTipProcedura
        {
            [Description("Generală de insolvență")]
            GeneralaDeInsolventa,
            [Description("Simplificată de faliment")]
            SimplificataDeFaliment,
            [Description("Generală de faliment")]
            GeneralaDeFaliment,
            [Description("Reorganizare")]
            Reorganizare,
            [Description("Dosar închis")]
            DosarInchis,
            [Description("Numire practician")]
            NumirePractician
        }

        /// <summary>
        /// DBNull.Value while unsaved; otherwise the value given to the constructor, or the int
        /// returned by the insert.
        /// </summary>
        private object id;
        private EnumTipHotarare tip_hotarare;
        private string nr_hotarare;
        private DateTime data_hotarare;
        private EnumTipProcedura procedura;

        public object Id { get { return id; } }

        /// <summary>
        /// Holds -1 for a new or reset object and the loaded int otherwise; Update writes it
        /// unchanged into dosar_practician_id.
        /// </summary>
        public object DosarPracticianId { get; set; }
        public EnumTipHotarare TipHotarare { get { return tip_hotarare; } set { tip_hotarare = value; } }
        /// <summary>
        /// The setter inverts dictDescriereTipHotarare and then looks up the key, so "Încheiere"
        /// becomes "Incheiere" and then EnumTipHotarare.Incheiere. It accepts only the exact
        /// display text; the lowercased text the getter returns is not a key and throws
        /// KeyNotFoundException.
        /// </summary>
        public string TipHotarareString { get { return tip_hotarare.GetDescription().ToLower(); } set { tip_hotarare = dictTipHotarare[dictDescriereTipHotarare.ToDictionary(x => x.Value, x => x.Key)[value]]; } }
        public string NrHotarare { get { return nr_hotarare; } set { nr_hotarare = value; } }
        public DateTime DataHotarare { get { return data_hotarare; } set { data_hotarare = value; } }
        public EnumTipProcedura Procedura { get { return procedura; } set { procedura = value; } }
        /// <summary>
        /// Same two-step lookup as TipHotarareString: "Dosar închis" gives key "DosarInchis" and
        /// then EnumTipProcedura.DosarInchis. The inverted dictionary is rebuilt on every set.
        /// </summary>
        public string ProceduraString { get { return procedura.GetDescription().ToLower(); } set { procedura = dictTipProcedura[dictDescriereTipProcedura.ToDictionary(x => x.Value, x => x.Key)[value]]; } }
        /// <summary>
        /// Builds the ruling's reference text. The replacements only take effect if GetDescription
        /// yields "Sentință" or "Încheiere". In that case a ruling of type Sentinta with number
        /// "45" reads "sentința nr. 45/" followed by the date in dd.MM.yyyy. An Incheiere with an
        /// empty number reads "încheierea din " followed by the date.
        /// </summary>
        public string Hotarare {
            get {
                string hotarare = tip_hotarare.GetDescription().Replace("Sentință", "sentința ").Replace("Încheiere", "încheierea ");

                // nr_hotarare must be non-null here. A new or reset object holds string.Empty and
                // takes the "din" branch.
                if (nr_hotarare.Length > 0)
                    hotarare += "nr. " + nr_hotarare + "/" + data_hotarare.ToString("dd.MM.yyyy");
                else
                    hotarare += "din " + data_hotarare.ToString("dd.MM.yyyy");

                return hotarare;
            }
        }

        /// <summary>
        /// Without a command, the load runs in its own connection and transaction. With one, it
        /// uses the caller's command, so the caller owns the connection, transaction and commit.
        /// </summary>
        public StadiuDosar(object id = null, SqlCommand command = null) {
            if (command == null)
                Initialize(id);
            else
                Initialize(id, command);
        }

        /// <summary>
        /// A null id yields an unsaved object with defaults, and the command is never touched, so
        /// it may be null. Any other id is loaded by a SELECT on that id. If no row matches, the
        /// fields keep their CLR defaults, such as null for the number and DateTime.MinValue for
        /// the date.
        /// </summary>
        private void Initialize(object id = null, SqlCommand command = null) {
            if (id == null)
                id = DBNull.Value;

            this.id = id;

            if (id != DBNull.Value) {
                command.CommandText =
                    @"SELECT dosar_practician_id,
                             tip_hotarare,
                             nr_hotarare,
                             data_hotarare,
                             procedura
                      FROM   stadii_dosare AS SD
                      WHERE  SD.id = @id";
                // Clears parameters left on a shared command by an earlier call, so @id is not
                // added twice.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                using (var reader = command.ExecuteReader()) {
                    // If several rows matched, the last one read would win.
                    while (reader.Read()) {
                        DosarPracticianId = reader.GetInt32(reader.GetOrdinal("dosar_practician_id"));
                        // A NULL column gives a null key, and the dictionary rejects it with
                        // ArgumentNullException. Unknown text throws KeyNotFoundException. Either
                        // exception leaves the load half done.
                        tip_hotarare = dictTipHotarare[reader["tip_hotarare"] as string];
                        nr_hotarare = reader["nr_hotarare"] as string;
                        data_hotarare = reader.GetDateTime(reader.GetOrdinal("data_hotarare"));
                        procedura = dictTipProcedura[reader["procedura"] as string];
                    }
                }
            }
            else {
                id = DBNull.Value;
                // Defaults for an unsaved object. Reset also restores these, since it passes a
                // null id.
                DosarPracticianId = -1;
                tip_hotarare = EnumTipHotarare.Sentinta;
                nr_hotarare = string.Empty;
                data_hotarare = new DateTime(1970, 1, 1, 0, 0, 0);
                procedura = EnumTipProcedura.GeneralaDeInsolventa;
            }
        }

        /// <summary>
        /// Wraps the command overload in a connection and transaction of its own. On success it
        /// commits and returns inside the using blocks, so the connection is still disposed.
        /// </summary>
        private void Initialize(object id = null) {
            using (var con = new SqlConnection(Globals.connectionString)) {
                using (var command = con.CreateCommand()) {
                    try {
                        con.QuickOpen();
                        command.Transaction = con.BeginTransaction();

                        Initialize(id, command);

                        command.Transaction.Commit();
                        con.Close();
                        return;
                    }
                    catch (SqlException ex) {
                        // Reached when the load fails. No commit happens, and the object keeps
                        // whatever fields were set before the failure.
                        ex.SolveSQL();
                    }
                    catch (Exception ex) {
                        ex.Solve();
                    }
                }
            }
        }

        /// <summary>
        /// Writes through the caller's command and transaction without committing. The enum fields
        /// are turned back into their key text, for example EnumTipProcedura.Reorganizare becomes
        /// "Reorganizare".
        /// </summary>
        public void Update(SqlCommand command) {
            command.Parameters.Clear();
            // @id is added in both branches. The INSERT text does not reference it.
            command.Parameters.AddWithValue("@id", id);
            command.Parameters.AddWithValue("@dosar_practician_id", DosarPracticianId);
            command.Parameters.AddWithValue("@tip_hotarare", dictTipHotarare.ToDictionary(x => x.Value, x => x.Key)[tip_hotarare]);
            command.Parameters.AddWithValue("@nr_hotarare", nr_hotarare);
            command.Parameters.AddWithValue("@data_hotarare", data_hotarare);
            command.Parameters.AddWithValue("@procedura", dictTipProcedura.ToDictionary(x => x.Value, x => x.Key)[procedura]);

            if (id == DBNull.Value) {
                command.CommandText =
                    @"INSERT INTO stadii_dosare
                                  (dosar_practician_id,
                                   tip_hotarare,
                                   nr_hotarare,
                                   data_hotarare,
                                   procedura)
                      OUTPUT      INSERTED.id
                      VALUES      (@dosar_practician_id,
                                   @tip_hotarare,
                                   @nr_hotarare,
                                   @data_hotarare,
                                   @procedura)";
                
                // OUTPUT INSERTED.id returns the new key. Storing it switches later Update calls
                // to the UPDATE branch and makes IsNotNull true.
                id = Convert.ToInt32(command.ExecuteScalar());
            }
            else {
                command.CommandText =
                    @"UPDATE stadii_dosare
                      SET    dosar_practician_id = @dosar_practician_id,
                             tip_hotarare = @tip_hotarare,
                             nr_hotarare = @nr_hotarare,
                             data_hotarare = @data_hotarare,
                             procedura = @procedura
                      WHERE  id = @id";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Saves in a transaction of its own. After a caught failure nothing is committed, and id
        /// keeps its earlier value.
        /// </summary>
        public void Update() {
            using (var con = new SqlConnection(Globals.connectionString)) {
                using (var command = con.CreateCommand()) {
                    try {
                        con.QuickOpen();
                        command.Transaction = con.BeginTransaction();

                        Update(command);

                        command.Transaction.Commit();
                        con.Close();
                        return;
                    }
                    catch (SqlException ex) {
                        ex.SolveSQL();
                    }
                    catch (Exception ex) {
                        ex.Solve();
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing for an unsaved object. After a deletion the id field keeps its value, so
        /// IsNotNull stays true.
        /// </summary>
        public void Delete(SqlCommand command) {
            if (id != DBNull.Value) {
                command.CommandText =
                    @"DELETE FROM stadii_dosare
                      WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }
        }

        public void Delete() {
            using (var con = new SqlConnection(Globals.connectionString)) {
                using (var command = con.CreateCommand()) {
                    try {
                        con.QuickOpen();
                        command.Transaction = con.BeginTransaction();

                        Delete(command);

                        command.Transaction.Commit();
                        con.Close();
                        return;
                    }
                    catch (SqlException ex) {
                        ex.SolveSQL();
                    }
                    catch (Exception ex) {
                        ex.Solve();
                    }
                }
            }
        }

        /// <summary>
        /// Passing a null id means the command argument is never used, so null is fine here.
        /// </summary>
        public void Reset() {
            Initialize(null, null);
        }

        public override string ToString() {
            return "";
        }

        /// <summary>
        /// Returns ToString, which is always the empty string for this type. A null d throws
        /// NullReferenceException.
        /// </summary>
        public static implicit operator string(StadiuDosar d) {
            return d.ToString();
        }

        public bool IsNull() {
            return id == DBNull.Value;
        }

        public bool IsNotNull() {
            return id != DBNull.Value;
        }

        /// <summary>
        /// Identity is the row id alone. Two unsaved objects are equal; an unsaved and a saved one
        /// are not.
        /// </summary>
        public bool Equals(StadiuDosar other) {
            if (other == null)
                return false;

            if (id == DBNull.Value && other.id == DBNull.Value)
                return true;

            if ((id != DBNull.Value && other.id == DBNull.Value) || (id == DBNull.Value && other.id != DBNull.Value))
                return false;

            // Both ids go through Convert.ToInt32, so an int 5 and a long 5 or the string "5"
            // compare equal.
            if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                return true;
            else
                return false;
        }

        public override bool Equals(Object obj) {
            if (obj == null)
                return false;

            StadiuDosar other = obj as StadiuDosar;
            if (other == null)
                return false;

            if (id == DBNull.Value && other.id == DBNull.Value)
                return true;

            if ((id != DBNull.Value && other.id == DBNull.Value) || (id == DBNull.Value && other.id != DBNull.Value))
                return false;

            if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Hashes the id object itself. For a DBNull id this is DBNull.Value's hash, and for a
        /// saved one the hash of the stored id value.
        /// </summary>
        public override int GetHashCode() {
            return id.GetHashCode();
        }
    }
}
