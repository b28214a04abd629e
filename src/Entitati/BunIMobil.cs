/*
 * Loads, inserts, updates and deletes one row of the bunuri_imobile table, keeping its columns in
 * private fields behind properties. Each operation has two forms: one runs on a caller's
 * SqlCommand, so several entities can share a connection and transaction. The other opens its own
 * connection from Globals.connectionString, begins a transaction, calls the first form and
 * commits. An id of DBNull.Value marks an object with no row yet, and Update turns that into an
 * INSERT that captures the generated id. A static query lists entries as Record rows, either for
 * one dosar_practician_id or across dosare_practician rows without a 'DosarInchis' stage.
 */
using BravaZo.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BravaZo.Entitati
{
    /// <summary>
    /// Instances are identified only by their database id: equality, hashing and IsNull all look at
    /// id alone, never at the other fields.
    /// </summary>
    public class BunImobil : IEquatable<BunImobil>
    {
        #region Query

        /// <summary>
        /// Boxed primary key, or DBNull.Value while the object has no row. It is assigned only in
        /// Initialize and in the insert branch of Update. Update, Delete, IsNull, Equals and
        /// GetHashCode all test it.
        /// </summary>
        private object id;

        /// <summary>
        /// Without a command the object opens its own connection to load itself; with one it reuses
        /// the caller's connection and transaction. A null id yields an unsaved object with default
        /// values and runs no query.
        /// </summary>
        public BunImobil(object id = null,
                         SqlCommand command = null)
        {
            if (command == null)
                Initialize(id);
            else
                Initialize(id, command);
        }

        public object Id { get { return id; } }

        /// <summary>
        /// Held as object so it can carry whatever the reader returns for the column, including
        /// DBNull.Value for a NULL; it is null on an unsaved object.
        /// </summary>
        private object dosar_practician_id;
        public object DosarPracticianId
        {
            get { return dosar_practician_id; }
            set { dosar_practician_id = value; }
        }

        private string adresa;
        public string Adresa
        {
            get { return adresa; }
            set { adresa = value; }
        }

        private string descriere;
        public string Descriere
        {
            get { return descriere; }
            set { descriere = value; }
        }

        private decimal evaluare_lei;
        public decimal EvaluareLei
        {
            get { return evaluare_lei; }
            set { evaluare_lei = value; }
        }

        private decimal evaluare_euro;
        public decimal EvaluareEuro
        {
            get { return evaluare_euro; }
            set { evaluare_euro = value; }
        }

        /// <summary>
        /// Both pret_pornire amounts are strings, unlike the decimal evaluare fields, and are
        /// passed to and from the database as text.
        /// </summary>
        private string pret_pornire_lei;
        public string PretPornireLei
        {
            get { return pret_pornire_lei; }
            set { pret_pornire_lei = value; }
        }

        private string pret_pornire_euro;
        public string PretPornireEuro
        {
            get { return pret_pornire_euro; }
            set { pret_pornire_euro = value; }
        }

        /// <summary>
        /// Starts at 100 on an unsaved object (see Initialize).
        /// </summary>
        private decimal pret_pornire_procent;
        public decimal PretPornireProcent
        {
            get { return pret_pornire_procent; }
            set { pret_pornire_procent = value; }
        }

        private DateTime data_aprobare_pret;
        public DateTime DataAprobarePret
        {
            get { return data_aprobare_pret; }
            set { data_aprobare_pret = value; }
        }

        /// <summary>
        /// Either loads the row for id through the given command or fills defaults when id is null
        /// or DBNull.Value. The command must be non-null whenever a real id is passed, since it is
        /// used directly; Reset depends on the default path never touching it.
        /// </summary>
        private void Initialize(object id = null,
                                SqlCommand command = null)
        {
            // Normalising null to DBNull.Value leaves one "unsaved" marker that every other method
            // compares against.
            if (id == null)
                id = DBNull.Value;

            this.id = id;

            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT dosar_practician_id,
                                               adresa,
                                               descriere,
                                               evaluare_lei,
                                               evaluare_euro,
                                               pret_pornire_lei,
                                               pret_pornire_euro,
                                               pret_pornire_procent,
                                               data_aprobare_pret
                                        FROM   bunuri_imobile AS BI
                                        WHERE  BI.id = @id";

                // Clearing first lets one command be reused across several load, save or delete
                // calls without leftover parameters.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                // Every row read overwrites the fields, so the last row wins. If no row matches,
                // the loop never runs: the fields keep their previous values, which are type
                // defaults on a new instance, while id still holds the requested value.
                using (SqlDataReader rdr = command.ExecuteReader())
                    while (rdr.Read())
                    {
                        dosar_practician_id = rdr["dosar_practician_id"];
                        // The as string casts turn a NULL column (DBNull.Value) into null instead
                        // of throwing, whereas GetDecimal and GetDateTime below throw on NULL, so
                        // those columns must hold values.
                        adresa = rdr["adresa"] as string;
                        descriere = rdr["descriere"] as string;
                        evaluare_lei = rdr.GetDecimal(rdr.GetOrdinal("evaluare_lei"));
                        evaluare_euro = rdr.GetDecimal(rdr.GetOrdinal("evaluare_euro"));
                        pret_pornire_lei = rdr["pret_pornire_lei"] as string;
                        pret_pornire_euro = rdr["pret_pornire_euro"] as string;
                        pret_pornire_procent = rdr.GetDecimal(rdr.GetOrdinal("pret_pornire_procent"));
                        data_aprobare_pret = rdr.GetDateTime(rdr.GetOrdinal("data_aprobare_pret"));
                    }
            }
            else
            {
                id = DBNull.Value;

                dosar_practician_id = null;
                adresa = string.Empty;
                descriere = string.Empty;
                evaluare_lei = default(decimal);
                evaluare_euro = default(decimal);
                pret_pornire_lei = string.Empty;
                pret_pornire_euro = string.Empty;
                // These defaults are what the first Update inserts unless the caller changes them
                // first.
                pret_pornire_procent = 100m;
                data_aprobare_pret = new DateTime(1970, 1, 1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Self-contained load: opens a connection, wraps the read in a transaction and commits it.
        /// Exceptions are caught here and passed to the SolveSQL or Solve extension, so the
        /// constructor can return with only some fields set.
        /// </summary>
        private void Initialize(object id = null)
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        conn.QuickOpen();
                        // A command on a connection that has a pending local transaction must have
                        // its Transaction property set before it executes, so this assignment has
                        // to come before Initialize(id, command).
                        command.Transaction = conn.BeginTransaction();

                        Initialize(id, command);
                        command.Transaction.Commit();

                        conn.Close();
                    }
                    catch (SqlException sqlex) { sqlex.SolveSQL(); }
                    catch (Exception ex) { ex.Solve(); }
        }

        /// <summary>
        /// Writes the fields through the caller's command and leaves committing to the caller.
        /// AddWithValue infers each parameter's SQL type from the .NET value it is given.
        /// </summary>
        public void Update(SqlCommand command)
        {
            // OUTPUT INSERTED.id makes the INSERT return the generated key as a single scalar.
            // Storing it in id makes any later Update on this object take the UPDATE branch
            // instead of inserting again.
            if (id == DBNull.Value)
            { // Insert
                command.CommandText = @"INSERT INTO bunuri_imobile
                                                    (dosar_practician_id,
                                                     adresa,
                                                     descriere,
                                                     evaluare_lei,
                                                     evaluare_euro,
                                                     pret_pornire_lei,
                                                     pret_pornire_euro,
                                                     pret_pornire_procent,
                                                     data_aprobare_pret)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@dosar_practician_id,
                                                     @adresa,
                                                     @descriere,
                                                     @evaluare_lei,
                                                     @evaluare_euro,
                                                     @pret_pornire_lei,
                                                     @pret_pornire_euro,
                                                     @pret_pornire_procent,
                                                     @data_aprobare_pret)";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@dosar_practician_id", dosar_practician_id);
                command.Parameters.AddWithValue("@adresa", adresa);
                command.Parameters.AddWithValue("@descriere", descriere);
                command.Parameters.AddWithValue("@evaluare_lei", evaluare_lei);
                command.Parameters.AddWithValue("@evaluare_euro", evaluare_euro);
                command.Parameters.AddWithValue("@pret_pornire_lei", pret_pornire_lei);
                command.Parameters.AddWithValue("@pret_pornire_euro", pret_pornire_euro);
                command.Parameters.AddWithValue("@pret_pornire_procent", pret_pornire_procent);
                command.Parameters.AddWithValue("@data_aprobare_pret", data_aprobare_pret);

                // After an insert, id holds a boxed int produced by Convert.ToInt32 from the
                // returned scalar.
                id = Convert.ToInt32(command.ExecuteScalar());
            }
            else
            { // Update
                // Every mapped column is overwritten from the fields, so properties the caller did
                // not change are written back with their loaded values.
                command.CommandText = @"UPDATE bunuri_imobile
                                        SET    dosar_practician_id = @dosar_practician_id,
                                               adresa = @adresa,
                                               descriere = @descriere,
                                               evaluare_lei = @evaluare_lei,
                                               evaluare_euro = @evaluare_euro,
                                               pret_pornire_lei = @pret_pornire_lei,
                                               pret_pornire_euro = @pret_pornire_euro,
                                               pret_pornire_procent = @pret_pornire_procent,
                                               data_aprobare_pret = @data_aprobare_pret
                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@dosar_practician_id", dosar_practician_id);
                command.Parameters.AddWithValue("@adresa", adresa);
                command.Parameters.AddWithValue("@descriere", descriere);
                command.Parameters.AddWithValue("@evaluare_lei", evaluare_lei);
                command.Parameters.AddWithValue("@evaluare_euro", evaluare_euro);
                command.Parameters.AddWithValue("@pret_pornire_lei", pret_pornire_lei);
                command.Parameters.AddWithValue("@pret_pornire_euro", pret_pornire_euro);
                command.Parameters.AddWithValue("@pret_pornire_procent", pret_pornire_procent);
                command.Parameters.AddWithValue("@data_aprobare_pret", data_aprobare_pret);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Self-contained save around Update(SqlCommand). If an exception is thrown, Commit is
        /// skipped, and disposing the connection ends the uncommitted transaction, which SQL Server
        /// rolls back.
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
        /// Does nothing for an unsaved object. After a delete the in-memory id is kept, so IsNull
        /// still returns false and a later Update runs an UPDATE on the now-missing row.
        /// </summary>
        public void Delete(SqlCommand command)
        {
            if (id != DBNull.Value)
            {
                command.CommandText = @"DELETE FROM bunuri_imobile
                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Self-contained delete: the same connection, transaction and error handling as Update(),
        /// around Delete(SqlCommand).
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
        /// A null id takes the default branch of Initialize, so the null command is never used. No
        /// query runs, and the object returns to the unsaved state with default field values.
        /// </summary>
        public void Reset() { Initialize(null, null); }

        #endregion

        #region Unique Members

        /// <summary>
        /// Always returns an empty string, so the implicit string conversion below also yields an
        /// empty string for this type.
        /// </summary>
        public override string ToString()
        {
            return "";
        }

        /// <summary>
        /// Lets an instance be used wherever a string is expected. A null instance throws
        /// NullReferenceException on d.ToString().
        /// </summary>
        public static implicit operator String(BunImobil d)
        {
            return d.ToString();
        }

        #endregion

        #region Empty Members
        #endregion

        #region Interface Implementation

        /// <summary>
        /// True after construction with a null id, after Reset, and before the first successful
        /// insert.
        /// </summary>
        public bool IsNull()
        {
            return (id == DBNull.Value);
        }

        /// <summary>
        /// Two unsaved objects are equal, and a saved object never equals an unsaved one. Otherwise
        /// both ids go through Convert.ToInt32, so different boxed numeric types with the same
        /// value match: a boxed 7 and a boxed 7L give true.
        /// </summary>
        public bool Equals(BunImobil other)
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
        /// Applies the same rules as Equals(BunImobil) after a type check, so null or any
        /// non-BunImobil object gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            BunImobil other = obj as BunImobil;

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
        /// Hashes the boxed id, so every unsaved object shares DBNull.Value's hash, in line with
        /// Equals treating them as equal.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Builds one Record per entry from the persoane denumire and the entry id as text, plus
        /// three empty strings. A non-null dosar_practician_id lists that dosar's entries ordered
        /// by id; null lists entries of every eligible dosar ordered by denumire.
        /// </summary>
        public static Record[] GetBunuriByDosar(object dosar_practician_id)
        {
            List<Record> ret = new List<Record>();

            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
                using (SqlCommand command = conn.CreateCommand())
                    try
                    {
                        conn.QuickOpen();

                        if (dosar_practician_id != null)
                        {
                            command.CommandText = @"SELECT BI.id,
                                                       P.denumire
                                                FROM   bunuri_imobile AS BI
                                                       JOIN dosare_practician AS DP
                                                         ON DP.id = BI.dosar_practician_id
                                                       JOIN persoane AS P
                                                         ON P.id = DP.debitor_id
                                                       WHERE dosar_practician_id = @dosar_practician_id
                                                ORDER  BY id";

                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dosar_practician_id", dosar_practician_id);
                        }
                        else
                        {
                            // The CTE keeps only dosare_practician rows with no stadii_dosare row
                            // whose procedura is 'DosarInchis'. Those rows are then joined to
                            // their bunuri_imobile entries and to persoane through debitor_id.
                            command.CommandText = @"WITH dosare_practician_selectate
                                                     AS (SELECT id,
                                                                debitor_id,
                                                                practician_id
                                                         FROM   dosare_practician
                                                         WHERE  id NOT IN (SELECT DP.id
                                                                           FROM   dosare_practician AS DP
                                                                                  JOIN stadii_dosare AS SD
                                                                                    ON DP.id = SD.dosar_practician_id
                                                                           WHERE  SD.procedura = 'DosarInchis'))
                                                SELECT BI.id,
                                                       P.denumire
                                                FROM   dosare_practician_selectate AS DP
                                                       JOIN bunuri_imobile AS BI
                                                         ON DP.id = BI.dosar_practician_id
                                                       JOIN persoane AS P
                                                         ON DP.debitor_id = P.id
                                                ORDER BY P.denumire ASC";
                        }

                        // GetInt32 requires the id column to hold an int; a NULL denumire becomes
                        // a null name in the Record.
                        using (SqlDataReader rdr = command.ExecuteReader())
                            while (rdr.Read())
                                ret.Add(new Record(rdr["denumire"] as string, rdr.GetInt32(rdr.GetOrdinal("id")).ToString(),
                                                   "", "", ""));

                        conn.Close();
                    }
                    catch (SqlException sqlex) { sqlex.SolveSQL(); }
                    catch (Exception ex) { ex.Solve(); }

            // The return comes after the catch blocks, so on an exception the caller still gets
            // the rows read before the failure.
            return ret.ToArray();
        }

        #endregion
    }
}
