/*
 * Maps one row of the termene table to an object and back: a deadline or hearing with a type, a
 * date and time, a location and details. The type is stored as key text of dictTipTermen and held
 * as EnumTipTermen. tip_string separately keeps either the type's description or, when the stored
 * text matches no key, the raw stored text. As with the other entities here, each of load, save
 * and delete has a SqlCommand overload that runs in the caller's transaction and a parameterless
 * one that opens its own connection, transaction and commit. DBNull.Value as id marks an object
 * not yet inserted.
 */
using BravaZo.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;

namespace BravaZo.Entitati {
    public class Termen : IEquatable<Termen> {
        /// <summary>
        /// Stored text to enum. Loading catches a miss here and falls back to Altul. Update inverts
        /// the dictionary to get the text it writes.
        /// </summary>
        public static Dictionary<string, EnumTipTermen> dictTipTermen = new Dictionary<string, EnumTipTermen> {
        {"DepunereCreante", EnumTipTermen.DepunereCreante},
        {"TabelPreliminar", EnumTipTermen.TabelPreliminar},
        {"TabelSuplimentar", EnumTipTermen.TabelSuplimentar},
        {"DepunereContestatii", EnumTipTermen.DepunereContestatii},
        {"SolutionareContestatii", EnumTipTermen.SolutionareContestatii},
        {"TabelDefinitiv", EnumTipTermen.TabelDefinitiv},
        {"TabelDefinitivConsolidat", EnumTipTermen.TabelDefinitivConsolidat},
        {"AdunareInitialaCreditori", EnumTipTermen.AdunareInitialaCreditori},
        {"AdunareCreditori", EnumTipTermen.AdunareCreditori},
        {"AdunareGeneralaAsociati", EnumTipTermen.AdunareGeneralaAsociati},
        {"ComitetCreditori", EnumTipTermen.ComitetCreditori},
        {"ConvocareInventariere", EnumTipTermen.ConvocareInventariere},
        {"DepunereRaportArt21", EnumTipTermen.DepunereRaportArt21},
        {"DepunereRaportArt54", EnumTipTermen.DepunereRaportArt54},
        {"DepunereRaportArt106", EnumTipTermen.DepunereRaportArt106},
        {"DepunereRaportArt117", EnumTipTermen.DepunereRaportArt117},
        {"DepunereRaportArt122", EnumTipTermen.DepunereRaportArt122},
        {"DepunereRaportArt129", EnumTipTermen.DepunereRaportArt129},
        {"DepunereRaportArt59", EnumTipTermen.DepunereRaportArt59},
        {"DepunereRaportArt92", EnumTipTermen.DepunereRaportArt92},
        {"DepunereRaportArt97", EnumTipTermen.DepunereRaportArt97},
        {"DepunereRaportArt144", EnumTipTermen.DepunereRaportArt144},
        {"DepunereRaportArt160", EnumTipTermen.DepunereRaportArt160},
        {"DepunereRaportArt167", EnumTipTermen.DepunereRaportArt167},
        {"Licitatie", EnumTipTermen.Licitatie},
        {"TermenDeFond", EnumTipTermen.TermenDeFond},
        {"TermenDeApel", EnumTipTermen.TermenDeApel},
        {"Altul", EnumTipTermen.Altul}
    };

        /// <summary>
        /// Display text per key. No code in this class reads it; loading takes the description from
        /// GetDescription instead.
        /// </summary>
        public static Dictionary<string, string> dictDescriereTipTermen = new Dictionary<string, string> {
        {"DepunereCreante", "Depunere creanțe"},
        {"TabelPreliminar", "Tabel preliminar"},
        {"TabelSuplimentar", "Tabel suplimentar"},
        {"DepunereContestatii", "Depunere contestații"},
        {"SolutionareContestatii", "Soluționare contestații"},
        {"TabelDefinitiv", "Tabel definitiv"},
        {"TabelDefinitivConsolidat", "Tabel definitiv consolidat"},
        {"AdunareInitialaCreditori", "Adunare inițială creditori"},
        {"AdunareCreditori", "Adunare creditori"},
        {"AdunareGeneralaAsociati", "Adunare generală a asociaților"},
        {"ComitetCreditori", "Comitet creditori"},
        {"ConvocareInventariere", "Convocare inventariere"},
        {"DepunereRaportArt21", "Depunere raport art. 21"},
        {"DepunereRaportArt54", "Depunere raport art. 54"},
        {"DepunereRaportArt106", "Depunere raport art. 106"},
        {"DepunereRaportArt117", "Depunere raport art. 117"},
        {"DepunereRaportArt122", "Depunere raport art. 122"},
        {"DepunereRaportArt129", "Depunere raport art. 129"},
        {"DepunereRaportArt59", "Depunere raport art. 59"},
        {"DepunereRaportArt92", "Depunere raport art. 92"},
        {"DepunereRaportArt97", "Depunere raport art. 97"},
        {"DepunereRaportArt144", "Depunere raport art. 144"},
        {"DepunereRaportArt160", "Depunere raport art. 160"},
        {"DepunereRaportArt167", "Depunere raport art. 167"},
        {"Licitatie", "Licitație"},
        {"TermenDeFond", "Termen de fond"},
        {"TermenDeApel", "Termen de apel"},
        {"Altul", "Altul"}
    };

        public enum EnumTipTermen
        {
            [Description("Depunere creanțe")]
            DepunereCreante,
            [Description("Tabel preliminar")]
            TabelPreliminar,
            [Description("Tabel suplimentar")]
            TabelSuplimentar,
            [Description("Depunere contestații")]
            DepunereContestatii,
            [Description("Soluționare contestații")]
            SolutionareContestatii,
            [Description("Tabel definitiv")]
            TabelDefinitiv,
            [Description("Tabel definitiv consolidat")]
            TabelDefinitivConsolidat,
            [Description("Adunare inițială creditori")]
            AdunareInitialaCreditori,
            [Description("Adunare creditori")]
            AdunareCreditori,
            [Description("Adunare generală a asociaților")]
            AdunareGeneralaAsociati,
            [Description("Comitet creditori")]
            ComitetCreditori,
            [Description("Convocare inventariere")]
            ConvocareInventariere,
            [Description("Depunere raport art. 21")]
            DepunereRaportArt21,
            [Description("Depunere raport art. 54")]
            DepunereRaportArt54,
            [Description("Depunere raport art. 106")]
            DepunereRaportArt106,
            [Description("Depunere raport art. 117")]
            DepunereRaportArt117,
            [Description("Depunere raport art. 122")]
            DepunereRaportArt122,
            [Description("Depunere raport art. 129")]
            DepunereRaportArt129,
            [Description("Depunere raport art. 59")]
            DepunereRaportArt59,
            [Description("Depunere raport art. 92")]
            DepunereRaportArt92,
            [Description("Depunere raport art. 97")]
            DepunereRaportArt97,
            [Description("Depunere raport art. 144")]
            DepunereRaportArt144,
            [Description("Depunere raport art. 160")]
            DepunereRaportArt160,
            [Description("Depunere raport art. 167")]
            DepunereRaportArt167,
            [Description("Licitație")]
            Licitatie,
            [Description("Termen de fond")]
            TermenDeFond,
            [Description("Termen de apel")]
            TermenDeApel,
            [Description("Altul")]
            Altul
        }

        /// <summary>
        /// DBNull.Value while unsaved; otherwise the value given to the constructor, or the int
        /// returned by the insert.
        /// </summary>
        private object id;

        public object Id { get { return id; } }

        private EnumTipTermen tip;
        /// <summary>
        /// After a load, holds the enum's description when the stored text is a known key, or the
        /// raw stored text when it is not. Update never writes it, so it does not reach the
        /// database.
        /// </summary>
        private string tip_string;
        private DateTime data_ora_minut;
        private string locatie;
        private string detalii;

        public EnumTipTermen Tip { get { return tip; } set { tip = value; } }
        /// <summary>
        /// Independent of Tip: setting one does not update the other.
        /// </summary>
        public string TipString { get { return tip_string; } set { tip_string = value; } }
        public DateTime DataOraMinut { get { return data_ora_minut; } set { data_ora_minut = value; } }
        /// <summary>
        /// Date only in dd.MM.yyyy; the hour and minute held in DataOraMinut are dropped.
        /// </summary>
        public string DataString { get { return data_ora_minut.ToString("dd.MM.yyyy"); } }
        public string Locatie { get { return locatie; } set { locatie = value; } }
        public string Detalii { get { return detalii; } set { detalii = value; } }

        /// <summary>
        /// Without a command, the load runs in its own connection and transaction. With one, the
        /// caller's command is used and the caller commits.
        /// </summary>
        public Termen(object id = null, SqlCommand command = null) {
            if (command == null)
                Initialize(id);
            else
                Initialize(id, command);
        }

        /// <summary>
        /// Builds an unsaved term: it resets everything to defaults, then overwrites date, type and
        /// location. tip_string stays empty and detalii stays empty, so TipString does not follow
        /// the given tip.
        /// </summary>
        public Termen(EnumTipTermen tip, DateTime data, string locatie = "") {
            Initialize(null, null);

            this.data_ora_minut = data;
            this.tip = tip;
            this.locatie = locatie;
        }

        /// <summary>
        /// A null id gives defaults without touching the command, so the command may be null then.
        /// Any other id is loaded by a SELECT on that id. If no row matches, the fields keep CLR
        /// defaults, such as null strings and DateTime.MinValue.
        /// </summary>
        private void Initialize(object id = null, SqlCommand command = null) {
            if (id == null)
                id = DBNull.Value;

            this.id = id;

            if (id != DBNull.Value) {
                command.CommandText = @"SELECT tip,
                                               data_ora_minut,
                                               locatie,
                                               detalii
                                        FROM   termene AS T
                                        WHERE  T.id = @id";
                // Removes parameters left on a shared command, so @id is not added twice.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                using (var reader = command.ExecuteReader()) {
                    // If several rows matched, the last one read would win.
                    while (reader.Read()) {
                        tip_string = reader["tip"] as string;

                        // A known key such as "Licitatie" gives EnumTipTermen.Licitatie, and
                        // tip_string becomes its description. Unknown text such as a free-typed
                        // label leaves tip as Altul and keeps that text in tip_string. A NULL
                        // column gives a null key, which throws ArgumentNullException; that is not
                        // caught here.
                        try {
                            tip = dictTipTermen[tip_string];
                            tip_string = tip.GetDescription();
                        }
                        catch (KeyNotFoundException) {
                            tip = EnumTipTermen.Altul;
                        }

                        data_ora_minut = reader.GetDateTime(reader.GetOrdinal("data_ora_minut"));
                        // as string turns a NULL column into null rather than throwing.
                        locatie = reader["locatie"] as string;
                        detalii = reader["detalii"] as string;
                    }
                }
            }
            else {
                id = DBNull.Value;
                // Defaults for an unsaved object. Reset and the typed constructor also land here.
                tip = EnumTipTermen.Altul;
                tip_string = string.Empty;
                data_ora_minut = new DateTime(1970, 1, 1, 0, 0, 0);
                locatie = string.Empty;
                detalii = string.Empty;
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
                        // Reached on failure. Nothing is committed, and fields set before the
                        // failure remain.
                        ex.SolveSQL();
                    }
                    catch (Exception ex) {
                        ex.Solve();
                    }
                }
            }
        }

        public void Update(SqlCommand command) {
            if (id == DBNull.Value) {
                command.CommandText = @"INSERT INTO termene
                                                    (tip,
                                                     data_ora_minut,
                                                     locatie,
                                                     detalii)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@tip,
                                                     @data_ora_minut,
                                                     @locatie,
                                                     @detalii)";
                command.Parameters.Clear();
                // Writes the key for tip, so a term loaded with unknown type text is saved as
                // "Altul" and its original text is replaced.
                command.Parameters.AddWithValue("@tip", dictTipTermen.ToDictionary(kp => kp.Value, kp => kp.Key)[tip]);
                command.Parameters.AddWithValue("@data_ora_minut", data_ora_minut);
                command.Parameters.AddWithValue("@locatie", locatie);
                command.Parameters.AddWithValue("@detalii", detalii);

                // OUTPUT INSERTED.id returns the new key. Storing it makes later Update calls take
                // the UPDATE branch.
                id = Convert.ToInt32(command.ExecuteScalar());
            }
            else {
                command.CommandText = @"UPDATE termene
                                        SET    tip = @tip,
                                               data_ora_minut = @data_ora_minut,
                                               locatie = @locatie,
                                               detalii = @detalii
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // Same key lookup as the insert. The inverted dictionary is rebuilt on every call.
                command.Parameters.AddWithValue("@tip", dictTipTermen.ToDictionary(kp => kp.Value, kp => kp.Key)[tip]);
                command.Parameters.AddWithValue("@data_ora_minut", data_ora_minut);
                command.Parameters.AddWithValue("@locatie", locatie);
                command.Parameters.AddWithValue("@detalii", detalii);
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
        /// Does nothing for an unsaved object. After deletion id keeps its value, so IsNotNull
        /// stays true.
        /// </summary>
        public void Delete(SqlCommand command) {
            if (id != DBNull.Value) {
                command.CommandText = @"DELETE FROM termene
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes in a transaction of its own and commits only when the delete succeeds.
        /// </summary>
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
        /// Passing a null id means the command argument is never used, so null is fine.
        /// </summary>
        public void Reset() {
            Initialize(null, null);
        }

        /// <summary>
        /// Formats only the date, so two terms on the same day at different hours give the same
        /// text.
        /// </summary>
        public override string ToString() {
            return DataString;
        }

        /// <summary>
        /// Yields the dd.MM.yyyy date. A null d throws NullReferenceException.
        /// </summary>
        public static implicit operator string(Termen d) {
            return d.ToString();
        }

        /// <summary>
        /// True for a term that was never inserted, or that was reset.
        /// </summary>
        public bool IsNull() {
            return id == DBNull.Value;
        }

        public bool IsNotNull() {
            return id != DBNull.Value;
        }

        /// <summary>
        /// Identity is the row id alone. Two unsaved terms are equal whatever their type or date,
        /// and an unsaved and a saved one are not.
        /// </summary>
        public bool Equals(Termen other) {
            if (other == null)
                return false;

            if (id == DBNull.Value && other.id == DBNull.Value)
                return true;

            if ((id != DBNull.Value && other.id == DBNull.Value) || (id == DBNull.Value && other.id != DBNull.Value))
                return false;

            // Both ids go through Convert.ToInt32, so an int 7 and a long 7 or the string "7"
            // compare equal.
            if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same rules as the typed Equals. Any object that is not a Termen, or is null, is unequal.
        /// </summary>
        public override bool Equals(Object obj) {
            if (obj == null)
                return false;

            Termen other = obj as Termen;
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
