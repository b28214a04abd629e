using System;
using System.Data;
using System.Data.SqlClient;
using BravaZo.Extensions;

namespace BravaZo
{
    public class CerereDePlata : IEquatable<CerereDePlata>
    {
        #region variabile
	
        private object id;
        private DateTime data_cerere;
        private Entitati.Persoana creditor;
        private decimal suma;
        private String detalii;
        private Boolean refuzata;
        private Boolean platita;
        private DateTime data_plata;

        #endregion

        #region constructors
		/// <summary>
		/// Daca este furnizat un command, acesta trebuie sa aiba deja deschisa conexiunea si tranzactia.
		/// Cauta din db entitatea corespunzatoare Id-ului din baza de date.
		/// Daca Id-ul este null se creaza o noua entitate libera.
		/// </summary>
		public CerereDePlata(Object id = null, SqlCommand command = null)
        {
            if (command == null)
                Initialize(id);
            else
                Initialize(id,command);

        }
        #endregion
 
        #region Getteri, Setteri

        /// <summary>
        /// Intoarce ID-ul entitatii.
        /// </summary>
        public Object Id
        {
            get { return id; }
        }

        /// <summary>
        /// Dosarul practicianului de care apartine datoria.
        /// </summary>
        public Object DosarPracticianID { get; set; }

        /// <summary>
        /// Data emiterii cererii de plata.
        /// </summary>
        public DateTime DataCerere
        {
            get { return data_cerere;}
            set { data_cerere = value;}
        }

        /// <summary>
        /// Persoana căreia i se datorează.
        /// </summary>
        public Entitati.Persoana Creditor
        {
            get { return creditor; }
            set { creditor = value; }
        }

        /// <summary>
        /// Suma cerută.
        /// </summary>
        public decimal Suma
        {
            get { return suma; }
            set { suma = value; }
        }

        /// <summary>
        /// Detaliile facturii sau ale bonului fiscal.
        /// </summary>
        public String Detalii
        {
            get { return detalii; }
            set { detalii = value; }
        }

        /// <summary>
        /// Flag care marchează refuzul plății.
        /// </summary>
        public Boolean Refuzata
        {
            get { return refuzata; }
            set { refuzata = value; }
        }

        /// <summary>
        /// Flag care specifică faptul că a fost efectuată plata.
        /// </summary>
        public Boolean Platita
        {
            get { return platita; }
            set { platita = value; }
        }

        /// <summary>
        /// Data la care a fost efectuată plata.
        /// </summary>
        public DateTime DataPlata
        {
            get { return data_plata; }
            set { data_plata = value; }
        }
        #endregion

        #region Metode

        /// <summary>
        /// Each path sets every field. The database path assumes the command already has an open
        /// connection and transaction. When id is null or DBNull, the command is never used, so it
        /// may be null.
        /// </summary>
        private void Initialize(Object id = null, SqlCommand command = null)
        {
            if (id == null)
                id = DBNull.Value;
            this.id = id;

            if (id != DBNull.Value)
            {
                command.CommandText =
                    @"SELECT data_cerere,
                                               creditor_id,
                                               suma,
                                               detalii,
                                               refuzata,
                                               platita,
                                               data_plata,
                                               dosar_practician_id
                                        FROM   cereri_de_plata
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                object creditorid = null;
                using (SqlDataReader sqldr = command.ExecuteReader())
                {
                    // If no row matches the id, the fields keep their previous values and
                    // creditorid stays null. The creditor is then built from a null id.
                    while (sqldr.Read())
                    {
                        DosarPracticianID = sqldr["dosar_practician_id"];
                        this.data_cerere = sqldr.GetDateTime(sqldr.GetOrdinal("data_cerere"));
                        creditorid = sqldr["creditor_id"];
                        this.suma = sqldr.GetDecimal(sqldr.GetOrdinal("suma"));
                        this.detalii = sqldr["detalii"] as String;
                        this.refuzata = sqldr.GetBoolean(sqldr.GetOrdinal("refuzata"));
                        this.platita = sqldr.GetBoolean(sqldr.GetOrdinal("platita"));
                        // GetDateTime throws on a NULL column, so data_plata must never be NULL in
                        // the table. New entities store 1970-01-01 in it for this reason.
                        this.data_plata = sqldr.GetDateTime(sqldr.GetOrdinal("data_plata"));
                    }
                }
                // The creditor is loaded only after the reader has been disposed. The same command
                // and connection are reused, which cannot run while a reader is still open.
                creditor = new Entitati.Persoana(creditorid, command);
            }
            else
            {
                this.id = DBNull.Value;
                this.DosarPracticianID = null;
                this.data_cerere = DateTime.Now;
                this.creditor = new Entitati.Persoana(null, null);
                this.suma = 0;
                this.detalii = String.Empty;
                this.refuzata = false;
                this.platita = false;
                // This placeholder payment date is what gets written for requests that have not
                // been paid.
                this.data_plata = new DateTime(1970,1,1);
            }
        }

        /// <summary>
        /// Opens its own connection and transaction for the load. SQL errors and other errors are
        /// passed to SolveSQL and Solve instead of being rethrown, so the entity may be left partly
        /// initialised.
        /// </summary>
        private void Initialize(Object id = null)
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    try
                    {
                        conn.QuickOpen();

                        command.Transaction = conn.BeginTransaction();
                        Initialize(id, command);
                        command.Transaction.Commit();

                        conn.Close();
                    }
                    catch (SqlException se)
                    {
                        se.SolveSQL();
                    }
                    catch (Exception e)
                    {
                        e.Solve();
                    }
                }
            }
        }

        /// <summary>
        /// Actualizează baza de date cu valoarile instantei curente.
        /// Daca Id-ul este null se face un insert, altfel un update.
        /// </summary>
        public void Update(SqlCommand command)
        {
            // The INSERT text is set first and the parameters are shared by both statements. When
            // an id exists, @id is added and the text is replaced by the UPDATE.
            command.CommandText =
        @"INSERT INTO cereri_de_plata
                                                (data_cerere,
                                                 creditor_id,
                                                 suma,
                                                 detalii,
                                                 refuzata,
                                                 platita,
                                                 data_plata,
                                                 dosar_practician_id)
                                    OUTPUT      INSERTED.id
                                    VALUES      (@data_cerere,
                                                 @creditor_id,
                                                 @suma,
                                                 @detalii,
                                                 @refuzata,
                                                 @platita,
                                                 @data_plata,
                                                 @dosar_practician_id)";
            command.Parameters.Clear();
            // A null DosarPracticianID is passed as a plain null value, not as DBNull.
            command.Parameters.AddWithValue("@dosar_practician_id", DosarPracticianID);
            command.Parameters.AddWithValue("@data_cerere", data_cerere);
            command.Parameters.AddWithValue("@creditor_id", creditor.Id);
            command.Parameters.AddWithValue("@suma", suma);
            command.Parameters.AddWithValue("@detalii", detalii);
            command.Parameters.AddWithValue("@refuzata", refuzata);
            command.Parameters.AddWithValue("@platita", platita);
            command.Parameters.AddWithValue("@data_plata", data_plata);

            if (id != DBNull.Value)
            {
                command.Parameters.AddWithValue("@id", id);
                command.CommandText =
@"UPDATE cereri_de_plata
                                        SET    data_cerere = @data_cerere,
                                               creditor_id = @creditor_id,
                                               suma = @suma,
                                               detalii = @detalii,
                                               refuzata = @refuzata,
                                               platita = @platita,
                                               data_plata = @data_plata,
                                               dosar_practician_id = @dosar_practician_id
                                        WHERE  id = @id";

                command.ExecuteNonQuery();
            }
            else
                id = Convert.ToInt32(command.ExecuteScalar());
        }

        /// <summary>
        /// Actualizează baza de date cu valoarile instantei curente.
        /// Prima data verifică dacă Id-ul este null deoarece daca este tot trebuie făcut un insert în baza de date.
        /// </summary>
        public void Update()
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    try
                    {
                        conn.QuickOpen();

                        command.Transaction = conn.BeginTransaction();
                        Update(command);
                        command.Transaction.Commit();

                        conn.Close();
                    }
                    catch (SqlException se)
                    {
                        se.SolveSQL();
                    }
                    catch (Exception e)
                    {
                        e.Solve();
                    }
                }
            }
        }

        /// <summary>
        /// Șterge din baza de date linia corespunzatoare ID-ului. 
        /// </summary>
        public void Delete(SqlCommand command)
        {
            command.CommandText = @"DELETE FROM cereri_de_plata
                                    WHERE  id = @id";

            command.Parameters.Clear();
            // For an entity that was never saved, id is DBNull. The statement then matches no row,
            // because in SQL a comparison with NULL is never true.
            command.Parameters.AddWithValue("@id", id);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Șterge din baza de date linia corespunzatoare ID-ului.
        /// Pentru a efectua operatia, la finalul metodei SE COMITE.
        /// </summary>
        public void Delete()
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    try
                    {
                        conn.QuickOpen();

                        command.Transaction = conn.BeginTransaction();
                        Delete(command);
                        command.Transaction.Commit();

                        conn.Close();
                    }
                    catch (SqlException se)
                    {
                        se.SolveSQL();
                    }
                    catch (Exception e)
                    {
                        e.Solve();
                    }
                }
            }
        }

        /// <summary>
        /// Reinitializează instanta curentă cu apel constructor default.
        /// </summary>
        public void Reset()
        {
            // Passes a null id, so this runs the new-entity branch without touching the database.
            Initialize(null, null);
        }

        /// <summary>
        /// Se verifica daca entitatea curenta este egala cu "other".
        /// Egalitatea este furnizata de egalitatea IDurilor. (daca id-ul ambelor entitati este null atunci ele sunt egale)
        /// </summary>
        public bool Equals(CerereDePlata other)
        {
            if (other == null)
                return false;
            // Two unsaved entities compare as equal to each other. Saved entities are compared by
            // the integer value of their id, so the id must be convertible by Convert.ToInt32.
            if (id == DBNull.Value && other.id == DBNull.Value)
                return true;
            if (id == DBNull.Value && other.id != DBNull.Value || id != DBNull.Value && other.id == DBNull.Value)
                return false;
            if (Convert.ToInt32(id) == Convert.ToInt32(other.id))
                return true;
            return false;
        }

        /// <summary>
        /// Se verifica daca obiectul primit ca parametru este o entitate si daca acea entitate este egala cu instanata
        /// curenta.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            CerereDePlata cerereDePlataObj = obj as CerereDePlata;
            if (cerereDePlataObj == null)
                return false;
            if (id == DBNull.Value && cerereDePlataObj.id == DBNull.Value)
                return true;
            if (id == DBNull.Value && cerereDePlataObj.id != DBNull.Value || id != DBNull.Value && cerereDePlataObj.id == DBNull.Value)
                return false;
            if (Convert.ToInt32(id) == Convert.ToInt32(cerereDePlataObj.id))
                return true;
            return false;
        }

        /// <summary>
        /// Intoarce codul hash al ID-ului entitatii curente.
        /// </summary>
        public override int GetHashCode()
        {
            // This stays consistent with Equals, because every unsaved instance hashes the DBNull
            // singleton. Saving an entity changes its hash, so it should not be kept in a hash set
            // or used as a dictionary key across a save.
            return id.GetHashCode();
        }
        #endregion
    }
}
