/*
 * Maps a row of the creante_acceptate table to an object: it loads the row by id, writes it back
 * by insert or update, and deletes it. Each operation comes as a pair. One overload takes the
 * caller's SqlCommand, so several loads and writes can share one transaction. The other opens its
 * own connection and transaction and delegates to the first. Loading recursively fills CreanteTD
 * with the rows whose creanta_referita_id points at this id, and Update re-links those rows after
 * writing its own. Enum fields are stored as text keys through the static dictionaries, and
 * equality and hashing go by id alone.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using BravaZo.Extensions;

namespace BravaZo.Entitati
{
    public class CreantaAcceptata : IEquatable<CreantaAcceptata>
    {

        /// <summary>
        /// Stored in the tabel column as the matching dictTabel key; a blank record gets
        /// Preliminar.
        /// </summary>
        public enum EnumTabel
        {
            [Description("Preliminar")]
            Preliminar,
            [Description("Suplimentar")]
            Suplimentar,
            [Description("Definitiv")]
            Definitiv,
            [Description("Definitiv consolidat")]
            DefinitivConsolidat
        }

        /// <summary>
        /// Initialize indexes this directly with the column text, so a stored value that is not an
        /// exact key throws KeyNotFoundException, and a NULL column, read as a null key, throws
        /// ArgumentNullException. Update inverts it with ToDictionary, which works only while every
        /// enum value appears once.
        /// </summary>
        public static Dictionary<string, EnumTabel> dictTabel = new Dictionary<string, EnumTabel>
                                                                    {
                                                                        { "Preliminar", EnumTabel.Preliminar },
                                                                        { "Suplimentar", EnumTabel.Suplimentar },
                                                                        { "Definitiv", EnumTabel.Definitiv },
                                                                        { "DefinitivConsolidat", EnumTabel.DefinitivConsolidat }
                                                                    };

        /// <summary>
        /// Same keys as dictTabel, but each value repeats its key, so "DefinitivConsolidat" stays
        /// "DefinitivConsolidat" instead of the "Definitiv consolidat" text in the enum's
        /// Description attribute.
        /// </summary>
        public static Dictionary<string, string> dictDescriereTabel = new Dictionary<string, string>
                                                                    {
                                                                        { "Preliminar", "Preliminar" },
                                                                        { "Suplimentar", "Suplimentar" },
                                                                        { "Definitiv", "Definitiv" },
                                                                        { "DefinitivConsolidat", "DefinitivConsolidat" },
                                                                    };

        /// <summary>
        /// Stored in the caracteristici column through dictCaracteristica; a blank record gets
        /// Bugetara.
        /// </summary>
        public enum EnumCaracteristica
        {
            [Description("Bugetară")]
            Bugetara,
            [Description("Chirografară")]
            Chirografara,
            [Description("Chirografară indispensabilă")]
            ChirografaraIndispensabila,
            [Description("Cu drept de preferință")]
            CuDreptDePreferinta,
            [Description("Garantată")]
            Garantata,
            [Description("Salarială")]
            Salariala,
            [Description("Subordonată")]
            Subordonata,
            [Description("Chirografară subordonată")]
            ChirografaraSubordonata
        }


        /// <summary>
        /// Used in both directions like dictTabel: indexed on load, so unknown or NULL column text
        /// throws, and inverted on Update to get the stored key back.
        /// </summary>
        public static Dictionary<string, EnumCaracteristica> dictCaracteristica = new Dictionary<string, EnumCaracteristica>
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
        /// Same keys as dictCaracteristica, with values equal to the Description texts of the
        /// matching enum members, e.g. "CuDreptDePreferinta" gives "Cu drept de preferință".
        /// </summary>
        public static Dictionary<string, string> dictDescriereCaracteristica = new Dictionary<string, string>
                                                                    {
                                                                        { "Bugetara", "Bugetară" },
                                                                        { "Chirografara", "Chirografară" },
                                                                        { "ChirografaraIndispensabila", "Chirografară indispensabilă" },
                                                                        { "CuDreptDePreferinta", "Cu drept de preferință" },
                                                                        { "Garantata", "Garantată" },
                                                                        { "Salariala", "Salarială" },
                                                                        { "Subordonata", "Subordonată" },
                                                                        { "ChirografaraSubordonata", "Chirografară subordonată" }
                                                                    };

        #region Constructor and initialization

        /// <summary>
        /// Without a command, the private one-argument overload opens its own connection; with a
        /// command, reading runs on that command's connection and transaction, and its CommandText
        /// and Parameters are overwritten. A null id gives a blank record without touching the
        /// database.
        /// </summary>
        public CreantaAcceptata(object id = null, SqlCommand command = null)
        {
            if (command == null)
                Initialize(id);
            else
                Initialize(id, command);
        }

        /// <summary>
        /// When id is not null, command must be non-null and bound to an open connection. With a
        /// null id only the blank-record branch runs, which is why Reset can pass a null command.
        /// </summary>
        private void Initialize(object id = null, SqlCommand command = null)
        {
            // Child ids are gathered first and the children are built only after the reader is
            // disposed, because the child constructors run new readers on the same command, and a
            // connection without MARS allows only one open reader.
            List<object> creanteTDcandidateIDs = new List<object>();
            // DBNull.Value is the single "not saved" marker tested everywhere else in the class,
            // and it can go straight into a SqlParameter as SQL NULL.
            if (id == null)
                id = DBNull.Value;
            this.id = id;
            if (id != DBNull.Value)
            {
                // If no row matches, the loop body never runs: id stays set while the other fields
                // keep their CLR defaults, meaning null strings, zero, false, Preliminar, Bugetara
                // and a null creanta_referita_id.
                command.CommandText = @"SELECT creanta_referita_id,
                                               suma_acceptata,
                                               sub_conditie,
                                               nescadenta,
                                               in_litigiu,
                                               contestata,
                                               tabel,
                                               caracteristici,
                                               temei,
                                               rang_de_prioritate,
                                               observatii
                                        FROM   creante_acceptate
                                        WHERE  id = @id";
                // The command is shared with other statements and with recursive child loads, so
                // leftover parameters must be removed before @id is added.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // GetInt32 throws on a NULL column, so NULL is checked first and kept as
                        // DBNull.Value, which Update can send back unchanged as SQL NULL.
                        if (reader["creanta_referita_id"] == DBNull.Value)
                            creanta_referita_id = DBNull.Value;
                        else
                            creanta_referita_id = reader.GetInt32(reader.GetOrdinal("creanta_referita_id"));
                        // GetDecimal and GetBoolean throw on NULL, so these five columns must hold
                        // values in every row this class loads.
                        suma_acceptata = reader.GetDecimal(reader.GetOrdinal("suma_acceptata"));
                        sub_conditie = reader.GetBoolean(reader.GetOrdinal("sub_conditie"));
                        nescadenta = reader.GetBoolean(reader.GetOrdinal("nescadenta"));
                        in_litigiu = reader.GetBoolean(reader.GetOrdinal("in_litigiu"));
                        contestata = reader.GetBoolean(reader.GetOrdinal("contestata"));
                        // The stored text must match a dictionary key exactly, e.g.
                        // "DefinitivConsolidat" and not "Definitiv consolidat".
                        tabel = dictTabel[reader["tabel"] as string];
                        caracteristica = dictCaracteristica[reader["caracteristici"] as string];
                        // With the as cast, a NULL column becomes null rather than the
                        // string.Empty a blank record gets.
                        temei = reader["temei"] as string;
                        rang_de_prioritate = reader["rang_de_prioritate"] as string;
                        observatii = reader["observatii"] as string;
                    }
                }
                // Finds the rows that reference this one through creanta_referita_id; they become
                // the CreanteTD children.
                command.CommandText = @"SELECT id
                                        FROM   creante_acceptate
                                        WHERE  creanta_referita_id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        creanteTDcandidateIDs.Add(reader["id"]);
                }
                // Each child is loaded with the same command, and through it loads its own
                // children, so the depth of the tree follows the chain of references. Items are
                // appended to the list made by the field initializer.
                foreach (var item in creanteTDcandidateIDs)
                    creante_td.Add(new CreantaAcceptata(item, command));
            }
            else
            {
                // Blank state for a new record or Reset; creante_td gets a new empty list, so
                // Reset drops any loaded children.
                creanta_referita_id = DBNull.Value;
                creante_td = new List<CreantaAcceptata>();
                suma_acceptata = default(decimal);
                sub_conditie = false;
                nescadenta = false;
                in_litigiu = false;
                contestata = false;
                tabel = EnumTabel.Preliminar;
                caracteristica = EnumCaracteristica.Bugetara;
                temei = string.Empty;
                rang_de_prioritate = string.Empty;
                observatii = string.Empty;
            }
        }

        /// <summary>
        /// Runs the load inside its own connection and transaction. On an exception, Commit is
        /// skipped and the exception goes to SolveSQL or Solve; disposing the connection then ends
        /// the open transaction, and the object keeps whatever fields were filled before the
        /// failure.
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
                        // SqlClient requires a command on a connection with a pending local
                        // transaction to carry that transaction, or executing it throws
                        // InvalidOperationException.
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
        /// DBNull.Value while the record is unsaved; otherwise the key, as returned by the reader
        /// or as an int after an insert.
        /// </summary>
        private Object id;

        /// <summary>
        /// DBNull.Value or an int. No property exposes it, so in memory it changes only by loading;
        /// a parent's Update sets the column in the database.
        /// </summary>
        private Object creanta_referita_id;

        private decimal suma_acceptata;

        private bool sub_conditie;

        private bool nescadenta;

        private bool in_litigiu;

        private bool contestata;

        private EnumTabel tabel;

        private EnumCaracteristica caracteristica;

        private string temei;
        
        private string rang_de_prioritate;

        private string observatii;

        /// <summary>
        /// Created here so the load branch can Add to it without first creating the list.
        /// </summary>
        private List<CreantaAcceptata> creante_td = new List<CreantaAcceptata>();

        #region Getteri


        /// <summary>
        /// Read-only; only loading, the insert path of Update and Reset change it.
        /// </summary>
        public object Id
        {
            get { return id; }
        }

        /// <summary>
        /// Update re-links every listed item to this record in the database. Items left out of the
        /// list are not unlinked, and the items' own fields are not saved.
        /// </summary>
        public List<CreantaAcceptata> CreanteTD
        {
            get { return creante_td; }
            set { creante_td = value; }
        }

        public decimal SumaAcceptata
        {
            get { return suma_acceptata; }
            set { suma_acceptata = value; }
        }

        public bool SubConditie
        {
            get { return sub_conditie; }
            set { sub_conditie = value; }
        }

        public bool Nescadenta
        {
            get { return nescadenta; }
            set { nescadenta = value; }
        }

        public bool InLitigiu
        {
            get { return in_litigiu; }
            set { in_litigiu = value; }
        }

        public bool Contestata
        {
            get { return contestata; }
            set { contestata = value; }
        }

        public EnumTabel Tabel
        {
            get { return tabel; }
            set { tabel = value; }
        }

        public EnumCaracteristica Caracteristica
        {
            get { return caracteristica; }
            set { caracteristica = value; }
        }

        public string Temei
        {
            get { return temei; }
            set { temei = value; }
        }

        public string RangDePrioritate
        {
            get { return rang_de_prioritate; }
            set { rang_de_prioritate = value; }
        }

        public string Observatii
        {
            get { return observatii; }
            set { observatii = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds one parameter set for both statements. For an unsaved record the INSERT text runs
        /// through ExecuteScalar, which returns OUTPUT INSERTED.id, e.g. 57, stored as the id, so
        /// the next call takes the UPDATE path for id 57. Children are re-linked only after this
        /// row's own write, so their link uses the id just obtained.
        /// </summary>
        public void Update(SqlCommand command)
        {
            command.CommandText = @"INSERT INTO creante_acceptate
                                                (creanta_referita_id,
                                                 suma_acceptata,
                                                 sub_conditie,
                                                 nescadenta,
                                                 in_litigiu,
                                                 contestata,
                                                 tabel,
                                                 caracteristici,
                                                 temei,
                                                 rang_de_prioritate,
                                                 observatii)
                                    OUTPUT      INSERTED.id
                                    VALUES      (@creanta_referita_id,
                                                 @suma_acceptata,
                                                 @sub_conditie,
                                                 @nescadenta,
                                                 @in_litigiu,
                                                 @contestata,
                                                 @tabel,
                                                 @caracteristici,
                                                 @temei,
                                                 @rang_de_prioritate,
                                                 @observatii)";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@creanta_referita_id", creanta_referita_id);
            command.Parameters.AddWithValue("@suma_acceptata", suma_acceptata);
            command.Parameters.AddWithValue("@sub_conditie", sub_conditie);
            command.Parameters.AddWithValue("@nescadenta", nescadenta);
            command.Parameters.AddWithValue("@in_litigiu", in_litigiu);
            command.Parameters.AddWithValue("@contestata", contestata);
            // The inverted dictionary turns the enum back into the stored text, e.g.
            // EnumTabel.DefinitivConsolidat becomes "DefinitivConsolidat". It is rebuilt on every
            // call.
            command.Parameters.AddWithValue("@tabel", dictTabel.ToDictionary(x => x.Value, x => x.Key)[tabel]);
            command.Parameters.AddWithValue("@caracteristici", dictCaracteristica.ToDictionary(x => x.Value, x => x.Key)[caracteristica]);
            command.Parameters.AddWithValue("@temei", temei);
            command.Parameters.AddWithValue("@rang_de_prioritate", rang_de_prioritate);
            command.Parameters.AddWithValue("@observatii", observatii);
            // @id is added only on this path, since the INSERT text does not use it, and
            // CommandText is replaced after the shared parameters are built.
            if (id != DBNull.Value)
            {
                command.Parameters.AddWithValue("@id", id);
                command.CommandText = @"UPDATE creante_acceptate
                                        SET    creanta_referita_id = @creanta_referita_id,
                                               suma_acceptata = @suma_acceptata,
                                               sub_conditie = @sub_conditie,
                                               nescadenta = @nescadenta,
                                               in_litigiu = @in_litigiu,
                                               contestata = @contestata,
                                               tabel = @tabel,
                                               caracteristici = @caracteristici,
                                               temei = @temei,
                                               rang_de_prioritate = @rang_de_prioritate,
                                               observatii = @observatii
                                        WHERE  id = @id";
                command.ExecuteNonQuery();
            }
            else
                id = Convert.ToInt32(command.ExecuteScalar());
            // Parameters are cleared on each pass, so each child statement carries only @id and
            // @creanta_referita_id. Only the database rows change; the child objects in memory
            // keep their old values.
            foreach (var item in creante_td)
            {
                // Copies this row's cerere_id to the child through the derived table CC. For
                // example, a parent with id 57 and cerere_id 3 gives child row 60 a cerere_id of 3
                // and a creanta_referita_id of 57.
                command.CommandText = @"UPDATE creante_acceptate
                                        SET    cerere_id = CC.cerere_id,
                                               creanta_referita_id = @creanta_referita_id
                                        FROM   (SELECT cerere_id
                                                FROM   creante_acceptate
                                                WHERE  id = @creanta_referita_id) CC
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", item.Id);
                command.Parameters.AddWithValue("@creanta_referita_id", id);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the row write and all child re-links in one transaction, so they are committed
        /// together. On an exception, Commit is skipped and the exception goes to SolveSQL or
        /// Solve.
        /// </summary>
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
        /// Removes only this record's row; rows whose creanta_referita_id points at it are not
        /// changed here. The object's fields, id included, stay as they were. With id DBNull.Value
        /// the WHERE id = NULL comparison matches no row under standard NULL handling.
        /// </summary>
        public void Delete(SqlCommand command)
        {
            command.CommandText = @"DELETE FROM creante_acceptate
                                    WHERE  id = @id";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@id", id);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs the single delete inside its own connection and transaction, with the same error
        /// handling as Update().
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
        /// Returns to the blank state without any database access; id becomes DBNull.Value, so a
        /// later Update inserts a new row.
        /// </summary>
        public void Reset()
        {
            Initialize(null, null);
        }

        #endregion

        #region IEquatable implementation

        /// <summary>
        /// Two unsaved records are equal, a saved and an unsaved one are not, and two saved ones
        /// are compared by Convert.ToInt32 of their ids, e.g. 57 and 57 are equal and 57 and 58 are
        /// not. Field values are never compared.
        /// </summary>
        public bool Equals(CreantaAcceptata other)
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

        /// <summary>
        /// Same rules as the typed Equals, reached after the type check; any other type gives
        /// false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            CreantaAcceptata objAsContractEntry = obj as CreantaAcceptata;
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
        /// All unsaved records share the hash of DBNull.Value, which matches their being equal.
        /// Update's insert path assigns a new id, so the hash changes at that point.
        /// </summary>
        public override int GetHashCode()
        {

            return id.GetHashCode();

        }
        #endregion

        /// <summary>
        /// True only when all four flags are false. For example, an uncontested, undisputed, due
        /// claim with sub_conditie set gives false. The sum, tabel and caracteristica are not
        /// considered.
        /// </summary>
        public bool AreDreptDeVotAC
        {
            get
            {
                if (!contestata &&
                    !in_litigiu &&
                    !nescadenta &&
                    !sub_conditie)
                    return true;
                else
                    return false;
            }
        }
    }
}
