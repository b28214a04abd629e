/*
 * Maps one row of the cai_de_atac table, joined to its court case, debtor and court names, onto an
 * object and writes it back. An object whose id is DBNull is unsaved: Update inserts it and stores
 * the new id, and from then on Update, Delete and Equals work on that id. Each database operation
 * comes in a pair. One overload takes a caller's SqlCommand and only sets its text and parameters;
 * the other opens its own connection and transaction, calls the first and commits. Two static
 * queries load lists, either with one lookup per id or by filling objects straight from a single
 * joined query with an optional filter and ordering.
 */
using BravaZo.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace BravaZo
{
    /// <summary>
    /// Identity rests on the id alone. Two unsaved objects compare equal, saved ones compare by the
    /// integer value of their ids, and the other fields play no part in Equals or GetHashCode.
    /// </summary>
    internal class CaleDeAtac : IEquatable<CaleDeAtac>
    {
        #region Enums
        /// <summary>
        /// Columns the static list query can sort by. The Description texts are display labels, and
        /// Niciunul leaves the query unsorted.
        /// </summary>
        public enum EnumCriteriuSortare
        {
            [System.ComponentModel.Description("Debitor")]
            Debitor,
            [System.ComponentModel.Description("Număr dosar")]
            NumarDosar,
            [System.ComponentModel.Description("Instanță")]
            Instanta,
            [System.ComponentModel.Description("Dată declarare")]
            DataDeclarare,
            [System.ComponentModel.Description("Parte declarantă")]
            ParteDeclaranta,
            [System.ComponentModel.Description("Tip")]
            Tip,
            [System.ComponentModel.Description("Citit")]
            Citit,
            [System.ComponentModel.Description("Niciunul")]
            Niciunul
        }
        /// <summary>
        /// Direction appended after the sort column. Niciuna appends nothing, so the SQL default
        /// ascending order applies.
        /// </summary>
        public enum EnumOrdineSortare
        {
            [System.ComponentModel.Description("Ascendentă")]
            Ascendenta,
            [System.ComponentModel.Description("Descendentă")]
            Descendenta,
            [System.ComponentModel.Description("Niciuna")]
            Niciuna
        }
        #endregion

        /// <summary>
        /// Holds the table key, or DBNull.Value for an unsaved row. It is typed object so it can
        /// hold DBNull, and after an insert Update replaces it with the int that the insert
        /// returned.
        /// </summary>
        private object id;
        private DateTime data_declarare;
        private string parte_declaranta;
        private string tip;
        private bool citit;

        /// <summary>
        /// Without a command, the constructor opens its own connection and transaction. With one,
        /// it runs the lookup on the caller's command, which needs an open connection and is left
        /// holding this class's query text and parameters.
        /// </summary>
        public CaleDeAtac(object id = null, SqlCommand command = null)
        {
            if (command == null)
            {
                Initialize(id);
            }
            else
            {
                Initialize(id, command);
            }
        }
        public object Id
        {
            get { return this.id; }
        }
        /// <summary>
        /// Set to -1 for an unsaved object. Update stores it unchanged into dosar_instanta_id, and
        /// the joined queries only return rows whose value matches a dosare_instanta row, since
        /// they use inner joins.
        /// </summary>
        public int DosarInstantaId { get; set; }
        /// <summary>
        /// Debitor, NrDosar and Instanta are names read from joined tables. Update never writes
        /// them, so changing them only affects this object.
        /// </summary>
        public object Debitor { get; set; }
        public object NrDosar { get; set; }
        public object Instanta { get; set; }
        public DateTime DataDeclarare
        {
            get { return this.data_declarare; }
            set { data_declarare = value; }
        }
        public string ParteDeclaranta
        {
            get { return this.parte_declaranta; }
            set { parte_declaranta = value; }
        }
        public string Tip
        {
            get { return this.tip; }
            set { tip = value; }
        }
        public bool Citit
        {
            get { return this.citit; }
            set { citit = value; }
        }

        /// <summary>
        /// Does the work for both constructor paths and for Reset. A non-DBNull id needs a command
        /// with an open connection: the joined query runs, and each row read overwrites the fields.
        /// If no row matches, the fields keep their CLR defaults (null names, DateTime.MinValue,
        /// false, 0) instead of the placeholders below. A null or DBNull id takes the else branch,
        /// which never touches the command.
        /// </summary>
        private void Initialize(object id = null,SqlCommand command = null)
        {
            // Null is normalised to DBNull.Value, so IsNull, Equals and Update only have one
            // marker to test.
            if (id == null)
                id = DBNull.Value;

            this.id = id;

            if (id != DBNull.Value)
            {
                command.CommandText = "SELECT dosar_instanta_id,\r\n                                               P.denumire AS debitor,\r\n                                               DI.nr_dosar,\r\n                                               I.denumire,\r\n                                               data_declarare,\r\n                                               parte_declaranta,\r\n                                               tip,\r\n                                               citit\r\n                                        FROM   cai_de_atac AS C\r\n                                               JOIN dosare_instanta AS DI\r\n                                                    ON DI.id = C.dosar_instanta_id\r\n                                               JOIN dosare_practician AS DP\r\n                                                    ON DP.id = DI.dosar_practician_id\r\n                                               JOIN persoane AS P\r\n                                                    ON DP.debitor_id = P.id\r\n                                               JOIN complete_de_judecata AS CJ\r\n                                                    ON DI.complet_de_judecata_id = CJ.id\r\n                                               JOIN instante AS I\r\n                                                    ON CJ.instanta_id = I.id\r\n                                        WHERE  C.id = @id";

                // Clearing ensures that parameters from an earlier statement on a reused command,
                // as in GetCaiDeAtacByDosar, do not remain.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                using (SqlDataReader d = command.ExecuteReader())
                {
                    while (d.Read())
                    {
                        // 'as string' yields null when a column holds SQL NULL. The typed getters
                        // below throw on NULL, so data_declarare, citit and dosar_instanta_id must
                        // be non-null in the database.
                        this.Debitor = d["debitor"] as string;
                        this.NrDosar = d["nr_dosar"] as string;
                        this.Instanta = d["denumire"] as string;
                        this.data_declarare = d.GetDateTime(d.GetOrdinal("data_declarare"));
                        this.parte_declaranta = d["parte_declaranta"] as string;
                        this.tip = d["tip"] as string;
                        this.citit = d.GetBoolean(d.GetOrdinal("citit"));
                        this.DosarInstantaId = d.GetInt32(d.GetOrdinal("dosar_instanta_id"));
                    }
                }
            }
            else
            {
                // Reset relies on this branch to turn an object back into an unsaved one with
                // placeholder values. The id stays DBNull, so the next Update inserts.
                id = DBNull.Value;
                Debitor = "";
                NrDosar = "";
                Instanta = "";
                data_declarare = new DateTime(1970, 1, 1, 0, 0, 0);
                parte_declaranta = string.Empty;
                tip = string.Empty;
                citit = false;
                DosarInstantaId = -1;
            }
        }
        /// <summary>
        /// Runs the lookup inside its own connection and transaction. Exceptions are handed to
        /// SolveSQL or Solve, and these catch blocks do not rethrow themselves, so the fields hold
        /// whatever was set before the failure.
        /// </summary>
        private void Initialize(object id = null)
        {
            using (SqlConnection c = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand cmd = c.CreateCommand())
                {
                    try
                    {
                        c.QuickOpen();
                        cmd.Transaction = c.BeginTransaction();

                        Initialize(id, cmd);

                        // When an exception is thrown, Commit and Close are skipped, and the using
                        // blocks dispose the command and connection with the transaction left
                        // uncommitted.
                        cmd.Transaction.Commit();
                        c.Close();
                    }
                    catch(SqlException e)
                    {
                        e.SolveSQL();
                    }
                    catch(Exception e)
                    {
                        e.Solve();
                    }
                }
            }
        }
        /// <summary>
        /// Chooses INSERT or UPDATE by whether id is DBNull, using the caller's command and
        /// transaction; committing is left to the caller. Only the five cai_de_atac columns are
        /// written.
        /// </summary>
        public void Update(SqlCommand command)
        {

            if (id == DBNull.Value)
            {
                // OUTPUT INSERTED.id makes ExecuteScalar return the generated key. It is stored in
                // id, so a second Update on the same object takes the UPDATE branch instead of
                // inserting again, and Delete can find the row.
                command.CommandText = "INSERT INTO cai_de_atac\r\n                                                    (dosar_instanta_id,\r\n                                                     data_declarare,\r\n                                                     parte_declaranta,\r\n                                                     tip,\r\n                                                     citit)\r\n                                        OUTPUT      INSERTED.id\r\n                                        VALUES      (@dosar_instanta_id,\r\n                                                     @data_declarare,\r\n                                                     @parte_declaranta,\r\n                                                     @tip,\r\n                                                     @citit)";

                command.Parameters.Clear();
                // Parameter order does not matter because SqlClient binds parameters by name.
                command.Parameters.AddWithValue("@data_declarare", data_declarare);
                command.Parameters.AddWithValue("@parte_declaranta", parte_declaranta);
                command.Parameters.AddWithValue("@tip", tip);
                command.Parameters.AddWithValue("@citit", citit);
                command.Parameters.AddWithValue("@dosar_instanta_id", DosarInstantaId);

                id = Convert.ToInt32(command.ExecuteScalar());
            }
            else
            {
                // Rewrites every stored column, dosar_instanta_id included, for the row with this
                // id. If no row has that id, nothing changes and no error is raised.
                command.CommandText = "UPDATE cai_de_atac\r\n                                        SET    dosar_instanta_id = @dosar_instanta_id,\r\n                                               data_declarare = @data_declarare,\r\n                                               parte_declaranta = @parte_declaranta,\r\n                                               tip = @tip,\r\n                                               citit = @citit\r\n                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@data_declarare", data_declarare);
                command.Parameters.AddWithValue("@parte_declaranta", parte_declaranta);
                command.Parameters.AddWithValue("@tip", tip);
                command.Parameters.AddWithValue("@citit", citit);
                command.Parameters.AddWithValue("@dosar_instanta_id", DosarInstantaId);

                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Uses the same connection and transaction wrapper as Initialize(object), so the insert or
        /// update commits as one unit, or not at all when an exception is routed to SolveSQL or
        /// Solve.
        /// </summary>
        public void Update()
        {
            using (SqlConnection c = new SqlConnection(Globals.connectionString))
            {

                using (SqlCommand cmd = c.CreateCommand())
                {
                    try
                    {
                        c.QuickOpen();
                        cmd.Transaction = c.BeginTransaction();

                        Update(cmd);

                        cmd.Transaction.Commit();
                        c.Close();
                    }
                    catch(SqlException e)
                    {
                        e.SolveSQL();
                    }
                    catch(Exception e)
                    {
                        e.Solve();
                    }
                }
            }
        }
        /// <summary>
        /// Does nothing for an unsaved object. The id is left unchanged after deleting, so IsNull
        /// keeps reporting false until Reset is called.
        /// </summary>
        public void Delete(SqlCommand command)
        {
            if (id != DBNull.Value)
            {
                command.CommandText = "DELETE FROM cai_de_atac\r\n                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Runs Delete(SqlCommand) in its own committed transaction, with the same error routing as
        /// Update().
        /// </summary>
        public void Delete()
        {
            using (SqlConnection c = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand cmd = c.CreateCommand())
                {
                    try
                    {
                        c.QuickOpen();
                        cmd.Transaction = c.BeginTransaction();

                        Delete(cmd);

                        cmd.Transaction.Commit();
                        c.Close();
                    }
                    catch(SqlException e)
                    {
                        e.SolveSQL();
                    }
                    catch(Exception e)
                    {
                        e.Solve();
                    }
                }
            }
        }
        /// <summary>
        /// A null id takes the placeholder branch of Initialize, so no command or connection is
        /// used. The id becomes DBNull, and the next Update inserts a new row.
        /// </summary>
        public void Reset()
        {
            Initialize(null, null);
        }

        public override string ToString()
        {
            return "";
        }
        /// <summary>
        /// Converts through ToString, so a CaleDeAtac used as a string yields an empty string.
        /// </summary>
        public static implicit operator string(CaleDeAtac d) { return d.ToString(); }
        /// <summary>
        /// IsNull and IsNotNull report whether the object has been saved, not whether the reference
        /// is null.
        /// </summary>
        public bool IsNull()
        {
            return id == DBNull.Value;
        }
        public bool IsNotNull()
        {
            return Id == DBNull.Value ? false : true;
        }
        /// <summary>
        /// Null and unsaved cases are settled first, so Convert.ToInt32 only runs on two real ids.
        /// Comparing through Convert.ToInt32 lets ids boxed as different numeric types match, e.g.
        /// 5 and 5L.
        /// </summary>
        public bool Equals(CaleDeAtac other)
        {
            if (other == null)
            {
                return false;
            }
            else if (id == DBNull.Value && other.id == DBNull.Value)
            {
                return true;
            }
            else if ((id != DBNull.Value && other.id == DBNull.Value) || id == DBNull.Value && other.id != DBNull.Value)
            {
                return false;
            }
            else
            {
                if (Convert.ToInt32(id) == Convert.ToInt32(other.id)) return true;
                else return false;
            }
        }
        /// <summary>
        /// Applies the same rules as Equals(CaleDeAtac) after rejecting null and any object that is
        /// not a CaleDeAtac.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                CaleDeAtac tmp = obj as CaleDeAtac;

                if (tmp == null)
                {
                    return false;
                }
                else if (id == DBNull.Value && tmp.id == DBNull.Value)
                {
                    return true;
                }
                else if ((id != DBNull.Value && tmp.id == DBNull.Value) || id == DBNull.Value && tmp.id != DBNull.Value)
                {
                    return false;
                }
                else
                {
                    if (Convert.ToInt32(id) == Convert.ToInt32(tmp.id)) return true;
                    else return false;
                }
            }
        }
        /// <summary>
        /// Equal ids hash alike, and all unsaved objects share the DBNull hash. The hash changes
        /// when Update assigns a new id, so an unsaved object should not be used as a hash set or
        /// dictionary key across an insert.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        /// <summary>
        /// Loads every appeal whose court case belongs to the given practician case, newest
        /// declaration first. The ids are read and the reader is closed before any object is built.
        /// This is because each constructor call reuses cmd for its own reader on the same
        /// connection, and SqlClient allows one open reader per connection unless MARS is enabled.
        /// No transaction is used here, and after an exception the objects built so far are
        /// returned.
        /// </summary>
        public static CaleDeAtac[] GetCaiDeAtacByDosar(Entitati.DosarPractician dp)
        {
            List<CaleDeAtac> l = new List<CaleDeAtac>();

            using (SqlConnection c = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand cmd = c.CreateCommand())
                {
                    try
                    {
                        c.QuickOpen();
                        cmd.CommandText = "SELECT CA.id\r\n                                            FROM   cai_de_atac AS CA\r\n                                                   JOIN dosare_instanta AS DI\r\n                                                     ON DI.id = CA.dosar_instanta_id\r\n                                            WHERE  DI.dosar_practician_id = @dosar_practician_id\r\n                                            ORDER  BY CA.data_declarare DESC";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dosar_practician_id", dp.Id);

                        List<object> obj = new List<object>();

                        using (SqlDataReader d = cmd.ExecuteReader())
                        {
                            while (d.Read()) obj.Add(d["id"]);
                        }

                        // Each constructor call replaces cmd's text and parameters, which is why
                        // the ids were copied first. The list keeps the DESC order from the query.
                        foreach (object o in obj) l.Add(new CaleDeAtac(o, cmd));

                        c.Close();
                    }
                    catch (SqlException e)
                    {
                        e.SolveSQL();
                    }
                    catch (Exception e)
                    {
                        e.Solve();
                    }

                }
            }

            return l.ToArray();
        }

        /// <summary>
        /// Fills objects straight from one joined query, with no per-row lookup. The SQL is base
        /// text, then filter, then sorter, in that order because WHERE must precede ORDER BY. Only
        /// fixed column names from the switch are concatenated, and the practician id goes in as a
        /// parameter. For example, Debitor, Descendenta, citite false and no current practician
        /// case append " WHERE citit = 0 ORDER BY P.denumire DESC".
        /// </summary>
        public static CaleDeAtac[] GetCaiDeAtac(EnumCriteriuSortare criteriu_sortare, EnumOrdineSortare ordine_sortare, bool citite = false)
        {
            List<CaleDeAtac> l = new List<CaleDeAtac>();

            using (SqlConnection c = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand cmd = c.CreateCommand())
                {
                    try
                    {
                        string sorter = "", filter = "";

                        c.QuickOpen();
                        cmd.CommandText = "SELECT CA.id,\r\n                                                       CA.dosar_instanta_id,\r\n                                                       P.denumire AS debitor,\r\n                                                       DI.nr_dosar,\r\n                                                       I.denumire,\r\n                                                       CA.data_declarare,\r\n                                                       CA.parte_declaranta,\r\n                                                       CA.tip,\r\n                                                       CA.citit\r\n                                                FROM   cai_de_atac AS CA\r\n                                                       JOIN dosare_instanta AS DI\r\n                                                         ON DI.id = CA.dosar_instanta_id\r\n                                                       JOIN dosare_practician AS DP\r\n                                                         ON DP.id = DI.dosar_practician_id\r\n                                                       JOIN persoane AS P\r\n                                                         ON DP.debitor_id = P.id\r\n                                                       JOIN complete_de_judecata AS CJ\r\n                                                         ON DI.complet_de_judecata_id = CJ.id\r\n                                                       JOIN instante AS I\r\n                                                         ON CJ.instanta_id = I.id";

                        // With Niciunul, sorter stays empty and rows come back in whatever order
                        // the server returns.
                        if (criteriu_sortare != EnumCriteriuSortare.Niciunul)
                        {
                            sorter = " ORDER BY ";

                            switch (criteriu_sortare)
                            {
                                case EnumCriteriuSortare.Debitor: { sorter += "P.denumire"; break; }
                                case EnumCriteriuSortare.NumarDosar: { sorter += "DI.nr_dosar"; break; }
                                case EnumCriteriuSortare.Instanta: { sorter += "I.denumire"; break; }
                                case EnumCriteriuSortare.DataDeclarare: { sorter += "CA.data_declarare"; break; }
                                case EnumCriteriuSortare.ParteDeclaranta : { sorter += "CA.parte_declaranta"; break; }
                                case EnumCriteriuSortare.Tip: { sorter += "CA.tip"; break; }
                                case EnumCriteriuSortare.Citit: { sorter += "CA.citit"; break; }
                            }

                            // With Niciuna, no direction is appended and ORDER BY sorts ascending.
                            switch (ordine_sortare)
                            {
                                case EnumOrdineSortare.Ascendenta: { sorter += " ASC"; break; }
                                case EnumOrdineSortare.Descendenta: { sorter += " DESC"; break; }
                            }
                        }

                        // A current practician case restricts the results to its appeals; without
                        // one, appeals from all cases are listed.
                        if (Globals.DosarPracticianCurent != null)
                        {
                            filter = " WHERE DP.id = @dosar_practician_id";
                            cmd.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                        }

                        // With citite false, only unread rows are kept. The joining word depends
                        // on whether the practician filter has already opened a WHERE clause.
                        if (!citite)
                            filter += filter.Length > 0 ? " AND citit = 0" : " WHERE citit = 0";

                        cmd.CommandText += filter + sorter;

                        using (SqlDataReader d = cmd.ExecuteReader())
                        {
                            while (d.Read())
                            {
                                // The parameterless constructor first sets placeholders through
                                // Initialize(object), which opens its own separate connection;
                                // every field is then overwritten from the current row. Private
                                // fields are assignable here because this method is inside the
                                // class.
                                CaleDeAtac c_atac = new CaleDeAtac();

                                c_atac.id = d.GetInt32(d.GetOrdinal("id"));
                                c_atac.DosarInstantaId = d.GetInt32(d.GetOrdinal("dosar_instanta_id"));
                                c_atac.Debitor = d["debitor"] as string;
                                c_atac.NrDosar = d["nr_dosar"] as string;
                                c_atac.Instanta = d["denumire"] as string;
                                c_atac.data_declarare = d.GetDateTime(d.GetOrdinal("data_declarare"));
                                c_atac.parte_declaranta = d["parte_declaranta"] as string;
                                c_atac.tip = d["tip"] as string;
                                c_atac.citit = d.GetBoolean(d.GetOrdinal("citit"));

                                l.Add(c_atac);
                            }
                        }

                        c.Close();
                    }
                    catch (SqlException e)
                    {
                        e.SolveSQL();
                    }
                    catch (Exception e)
                    {
                        e.Solve();
                    }
                }
            }

            return l.ToArray();
        }
    }
}
