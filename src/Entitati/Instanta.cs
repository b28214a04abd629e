/*
 * Represents one court as a row of the SQL Server table instante and loads it either by id or by
 * exact name. Loading and saving take a SqlCommand so several objects can share one connection and
 * transaction; the overloads without a command open their own connection, begin a transaction,
 * call the command-based version and commit. An object whose id is DBNull is the empty, not-loaded
 * state, and it drives IsNull, equality and whether Update writes anything. Static helpers search
 * the table, and each first collects the matching ids and then builds one loaded Instanta per id
 * on the same command.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SQLite;
using BravaZo.Extensions;
using BravaZo.PortalJust;

namespace BravaZo.Entitati
{
    public class Instanta : IEquatable<Instanta>
    {
        /// <summary>
        /// Holds either a boxed int read from the table or DBNull.Value. It is never left as a C#
        /// null after initialization, because Initialize maps null to DBNull.
        /// </summary>
        private object id;
        private string denumire;
        /// <summary>
        /// Stored in the database as the enum member's name. Initialize parses it with ToEnum and
        /// Update writes it back with ToString, so both sides use the same text form.
        /// </summary>
        private Institutie handle_portal;
        private string judet;
        private Adresa adresa;
        private string telefon;
        private string program;

        /// <summary>
        /// With no command, an id of null or a boxed 0 gives the empty state, and any other id
        /// opens its own connection to load the row. With a command, 0 is turned into null, so 0
        /// and null both give the empty state. Passing 0 through Initialize(null, "") still goes
        /// through the connection-opening overload, even though nothing is queried.
        /// </summary>
        public Instanta(object id = null, SqlCommand command = null)
        {
            if (command == null)
                if (id == null)
                    Initialize(null, "", null);
                else if (((int?)id) == 0)
                    Initialize(null, "");
                else
                    Initialize(id, "");
            else if (((int?)id) == 0)
                Initialize(null, "", command);
            else
                Initialize(id, "", command);
        }

        /// <summary>
        /// Passes id 0, which is not null, so Initialize queries by name. If denumire is "", the
        /// query falls back to WHERE id = 0. A name that matches no row leaves the object in the
        /// empty state.
        /// </summary>
        public Instanta(string denumire, SqlCommand command = null)
        {
            // Initialize(0, denumire) binds to the two-parameter overload, because C# prefers the
            // candidate that needs no default arguments. That overload opens its own connection.
            if (command == null)
                Initialize(0, denumire);
            else
                Initialize(0, denumire, command);
        }

        /// <summary>
        /// The Description attributes carry the display names with Romanian diacritics.
        /// GetInstanteByTip maps each member to the name prefix it filters on.
        /// </summary>
        public enum EnumTipInstanta
        {
            [System.ComponentModel.Description("Judecătorie")] Judecatorie = 0,
            [System.ComponentModel.Description("Tribunal")] Tribunal = 1,
            [System.ComponentModel.Description("Curte de Apel")] CurteDeApel = 2
        }


        public object Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Classified only by the name prefix, so any name that starts with neither "Tribunalul"
        /// nor "Judecătoria" counts as CurteDeApel. That includes the empty name of an unloaded
        /// object. Names such as "Tribunalul Militar ..." count as Tribunal here, although
        /// GetInstanteByTip leaves them out.
        /// </summary>
        public EnumTipInstanta Tip
        {
            get
            {
                if (denumire.StartsWith("Tribunalul"))
                    return EnumTipInstanta.Tribunal;
                else if (denumire.StartsWith("Judecătoria"))
                    return EnumTipInstanta.Judecatorie;
                else
                    return EnumTipInstanta.CurteDeApel;
            }
        }

        public string Denumire
        {
            get { return denumire; }
            set { denumire = value; }
        }

        /// <summary>
        /// Appends a civil-section suffix chosen from HandlePortal, not from the name. The default
        /// is ", Secția a II-a Civilă". TribunalulBUCURESTI gets ", Secția a VII-a Civilă", and the
        /// three commercial tribunals get no suffix. For example, a name N with handle
        /// TribunalulComercialCLUJ returns N unchanged.
        /// </summary>
        public string DenumireSiSectie
        {
            get
            {
                var string_ctrl = ", Secția a II-a Civilă";

                if (handle_portal == Institutie.TribunalulBUCURESTI)
                    string_ctrl = ", Secția a VII-a Civilă";

                if (handle_portal == Institutie.TribunalulComercialARGES || handle_portal == Institutie.TribunalulComercialCLUJ || handle_portal == Institutie.TribunalulComercialMURES)
                    string_ctrl = "";

                return denumire + string_ctrl;
            }
        }

        /// <summary>
        /// Removes "Tribunalul " wherever it occurs, so "Tribunalul Cluj" becomes "Cluj", while
        /// Judecătoria and Curtea de Apel names come back unchanged.
        /// </summary>
        public string DenumireFaraTip
        {
            get { return denumire.Replace("Tribunalul ", String.Empty); }
        }

        public Institutie HandlePortal
        {
            get { return handle_portal; }
            set { handle_portal = value; }
        }

        public string Judet
        {
            get { return judet; }
            set { judet = value; }
        }

        public Adresa Adresa
        {
            get { return adresa; }
            set { adresa = value; }
        }

        public string Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }

        public string Program
        {
            get { return program; }
            set { program = value; }
        }

        /// <summary>
        /// A non-null id requires a non-null command, because it goes straight to
        /// command.CommandText. A non-empty name takes priority over the id as the lookup key.
        /// Parameters are cleared first because the same command may carry parameters from an
        /// earlier query.
        /// </summary>
        private void Initialize(object id = null, string denumire_instanta = "", SqlCommand command = null)
        {
            if (id == null)
                id = DBNull.Value;

            this.id = id;

            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT id,
                                               denumire,
                                               handle_portal,
                                               judet,
                                               adresa_id,
                                               telefon,
                                               program
                                        FROM   instante AS I";

                command.Parameters.Clear();

                if (denumire_instanta != "")
                {
                    command.CommandText += " WHERE  I.denumire = @denumire";
                    command.Parameters.AddWithValue("@denumire", denumire_instanta);
                }
                else
                {
                    command.CommandText += " WHERE  I.id = @id";
                    command.Parameters.AddWithValue("@id", id);
                }

                object adresa_id = null;

                // Resetting id and name before reading makes a lookup that finds no row end as
                // IsNull. handle_portal, judet, telefon and program are not reset, so they keep
                // whatever values they held before.
                this.id = DBNull.Value;
                denumire = string.Empty;

                using (var reader = command.ExecuteReader())
                {
                    // If several rows match (duplicate names), the last row read wins; if none
                    // match, the id is DBNull, the name is empty and adresa_id stays null.
                    while (reader.Read())
                    {
                        this.id = reader.GetInt32(reader.GetOrdinal("id"));
                        denumire = reader["denumire"] as string;
                        // GetString fails if handle_portal is NULL in the row. The text must be a
                        // name that ToEnum can turn into an Institutie member.
                        handle_portal = reader.GetString(reader.GetOrdinal("handle_portal")).ToEnum<Institutie>();
                        judet = reader["judet"] as string;
                        adresa_id = reader["adresa_id"];
                        telefon = reader["telefon"] as string;
                        program = reader["program"] as string;
                    }
                }

                // Runs only after the reader is disposed, because the same command object is
                // handed to Adresa for its own query. A null adresa_id, which happens when no row
                // matched, is passed through as is.
                adresa = new Adresa(adresa_id, command);
            }
            else
            {
                // This assigns the parameter, not the field. The field id was already set to
                // DBNull above. The remaining assignments give the fixed defaults of the empty
                // state, including a specific Institutie member.
                id = DBNull.Value;
                denumire = string.Empty;
                handle_portal = Institutie.TribunalulpentruminoriSifamilieBRASOV;
                judet = string.Empty;
                adresa = new Adresa(null, null);
                telefon = string.Empty;
                program = string.Empty;
            }
        }

        /// <summary>
        /// Owns the connection and transaction for a single load. Errors go to the SolveSQL and
        /// Solve handlers and are not rethrown here, so the caller gets an object that may be only
        /// partly initialized.
        /// </summary>
        private void Initialize(object id = null, string denumire_instanta = "")
        {
            using (var connection = new SqlConnection(Globals.connectionString))
            {
                using (var command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();
                        command.Transaction = connection.BeginTransaction();

                        Initialize(id, denumire_instanta, command);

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
        /// Does nothing while the name is empty, so an empty or not-found object is never written.
        /// The address is updated first, and its Id is then written as adresa_id in the same
        /// command and transaction.
        /// </summary>
        public void Update(SqlCommand command)
        {
            if (denumire.Length > 0)
            {
                adresa.Update(command);

                command.CommandText = @"UPDATE instante
                                        SET    denumire = @denumire,
                                               handle_portal = @handle_portal,
                                               judet = @judet,
                                               adresa_id = @adresa_id,
                                               telefon = @telefon,
                                               program = @program
                                        WHERE  id = @id";

                // The clear is required because adresa.Update just used this same command.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@denumire", denumire);
                command.Parameters.AddWithValue("@handle_portal", handle_portal.ToString());
                command.Parameters.AddWithValue("@judet", judet);
                command.Parameters.AddWithValue("@adresa_id", adresa.Id);
                command.Parameters.AddWithValue("@telefon", telefon);
                command.Parameters.AddWithValue("@program", program);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same pattern as the two-parameter Initialize: its own connection and transaction, with
        /// any exception passed to the handlers instead of being thrown to the caller.
        /// </summary>
        public void Update()
        {
            using (var connection = new SqlConnection(Globals.connectionString))
            {
                using (var command = connection.CreateCommand())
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
        /// Returns the object to the empty default state without touching the database, because the
        /// id is null.
        /// </summary>
        public void Reset()
        {
            Initialize(null, "", null);
        }

        public override string ToString()
        {
            return denumire;
        }

        /// <summary>
        /// Lets an Instanta be used directly where a string is expected, yielding its name.
        /// </summary>
        public static implicit operator string(Instanta d)
        {
            return d.ToString();
        }

        /// <summary>
        /// True for objects built empty, objects after Reset, and lookups that matched no row.
        /// </summary>
        public bool IsNull()
        {
            return id == DBNull.Value;
        }

        /// <summary>
        /// Two empty objects count as equal. If only one side is empty, the result is false.
        /// Otherwise the ids are compared as ints. For example, ids 5 and 5 give true, while 5 and
        /// DBNull give false.
        /// </summary>
        public bool Equals(Instanta other)
        {
            if (other == null)
                return false;
            if (id == DBNull.Value && other.id == DBNull.Value)
                return true;
            // The first operand alone already rejects every case where either id is DBNull. The
            // second operand never changes the outcome.
            if ((id != DBNull.Value && other.id != DBNull.Value) == false ||
                (id != DBNull.Value && other.id == DBNull.Value))
                return false;
            if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                return true;
            return false;
        }

        /// <summary>
        /// Repeats the typed Equals logic after an as-cast, so any object that is not an Instanta
        /// gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            var other = obj as Instanta;

            if (other == null)
                return false;

            if (id == DBNull.Value && other.id == DBNull.Value)
                return true;
            if ((id != DBNull.Value && other.id != DBNull.Value) == false ||
                (id != DBNull.Value && other.id == DBNull.Value))
                return false;
            if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                return true;
            return false;
        }

        /// <summary>
        /// DBNull.Value is a single shared instance, so all empty objects share one hash code,
        /// which matches Equals treating them as equal.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        /// <summary>
        /// Does a case- and accent-insensitive substring search, so "brasov" matches "Brașov". It
        /// returns at most 12 courts, ordered by name. criteriu is wrapped in %, so any % or _
        /// inside it also acts as a LIKE wildcard. On error, it returns what was collected so far,
        /// which may be empty.
        /// </summary>
        public static Instanta[] CautaInstanta(string criteriu)
        {
            var instante = new List<Instanta>();


            using (var connection = new SqlConnection(Globals.connectionString))
            {
                using (var command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();

                        command.CommandText = @"SELECT TOP 12 id
                                            FROM   instante
                                            WHERE  denumire COLLATE Latin1_General_100_CI_AI LIKE @criteriu
                                            ORDER  BY denumire";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@criteriu", "%" + criteriu + "%");

                        // All ids are read and the reader closed before any Instanta is built,
                        // because each constructor call rewrites the command's text and
                        // parameters.
                        var ides = new List<int>();

                        using (var reader = command.ExecuteReader())
                            while (reader.Read())
                                ides.Add(reader.GetInt32(reader.GetOrdinal("id")));

                        foreach (var id in ides)
                            instante.Add(new Instanta(id, command));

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


            return instante.ToArray();
        }

        /// <summary>
        /// Limited to tribunals. It leaves out names beginning "Tribunalul Militar" or "Tribunalul
        /// pentru" and the three exact names listed, then applies the same insensitive substring
        /// filter and 12-row limit as CautaInstanta.
        /// </summary>
        public static Instanta[] CautaTribunalComercial(string criteriu)
        {
            var instante = new List<Instanta>();

            using (var connection = new SqlConnection(Globals.connectionString))
            {
                using (var command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();

                        command.CommandText = @"SELECT TOP 12 id
                                            FROM   instante
                                            WHERE  denumire LIKE 'Tribunalul%'
                                                   AND denumire NOT LIKE 'Tribunalul Militar%'
                                                   AND denumire NOT LIKE 'Tribunalul pentru%'
                                                   AND denumire NOT IN ( N'Tribunalul Argeș', N'Tribunalul Cluj', N'Tribunalul Mureș')
                                                   AND denumire COLLATE Latin1_General_100_CI_AI LIKE @criteriu
                                            ORDER  BY denumire";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@criteriu", "%" + criteriu + "%");

                        var ides = new List<int>();

                        using (var reader = command.ExecuteReader())
                            while (reader.Read())
                                ides.Add(reader.GetInt32(reader.GetOrdinal("id")));

                        foreach (var id in ides)
                            instante.Add(new Instanta(id, command));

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

            return instante.ToArray();
        }

        /// <summary>
        /// Returns the name from the first matching row. It returns "" when no row matches or when
        /// an error was passed to the handlers. The early return inside the loop skips Close, and
        /// the using blocks dispose the reader and connection.
        /// </summary>
        public static string GetDenumireById(string id)
        {
            var instante = new List<Instanta>();

            using (var connection = new SqlConnection(Globals.connectionString))
            {
                using (var command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();

                        command.CommandText = @"SELECT denumire
                                            FROM   instante
                                            WHERE  id = @id";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@id", id);

                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                return reader["denumire"] as string;
                        }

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

            return "";
        }

        /// <summary>
        /// Filters on the name prefix tied to each type and leaves out military and "pentru"
        /// tribunals. Unlike the searches, there is no row limit. For example, Tribunal becomes the
        /// pattern "Tribunalul%".
        /// </summary>
        public static Instanta[] GetInstanteByTip(EnumTipInstanta tip)
        {
            var instante = new List<Instanta>();

            using (var connection = new SqlConnection(Globals.connectionString))
            {
                using (var command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();

                        command.CommandText = @"SELECT id
                                            FROM   instante
                                            WHERE  denumire LIKE @denumire
                                                   AND denumire NOT LIKE 'Tribunalul Militar%'
                                                   AND denumire NOT LIKE 'Tribunalul pentru%'
                                            ORDER  BY denumire";

                        var key = "";
                        switch (tip)
                        {
                            case EnumTipInstanta.Tribunal:
                                key = "Tribunalul";
                                break;
                            case EnumTipInstanta.Judecatorie:
                                key = "Judecătoria";
                                break;
                            case EnumTipInstanta.CurteDeApel:
                                key = "Curtea de Apel";
                                break;
                        }

                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@denumire", key + "%");

                        var ides = new List<int>();

                        using (var reader = command.ExecuteReader())
                            while (reader.Read())
                                ides.Add(reader.GetInt32(reader.GetOrdinal("id")));

                        foreach (var id in ides)
                            instante.Add(new Instanta(id, command));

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

            return instante.ToArray();
        }

        /// <summary>
        /// The join matches the court by Denumire, not by id, so the result depends only on the
        /// name currently set on instanta. Each panel is constructed with a null command after the
        /// reader has finished, not with this connection's command.
        /// </summary>
        public static CompletDeJudecata[] GetCompleteByInstanta(Instanta instanta)
        {
            var complete = new List<CompletDeJudecata>();

            using (var connection = new SqlConnection(Globals.connectionString))
            {
                using (var command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();

                        command.CommandText = @"SELECT CJ.id
                                            FROM   complete_de_judecata AS CJ
                                                   JOIN instante AS I
                                                     ON CJ.instanta_id = I.id
                                                        AND I.denumire = @instanta
                                            ORDER  BY CJ.denumire";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@instanta", instanta.Denumire);

                        var ides = new List<object>();

                        using (var reader = command.ExecuteReader())
                            while (reader.Read())
                                ides.Add(reader["id"]);

                        foreach (var id in ides)
                            complete.Add(new CompletDeJudecata(id, null));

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

            return complete.ToArray();
        }

        /// <summary>
        /// Convenience form that lists the panels belonging to this court's name.
        /// </summary>
        public CompletDeJudecata[] GetComplete()
        {
            return GetCompleteByInstanta(this);
        }
    }
}
