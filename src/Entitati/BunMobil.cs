/*
 * Maps one row of the bunuri_mobile table to an object that can be loaded, inserted or updated,
 * and deleted. Each database operation has two forms. One takes a caller's SqlCommand so it runs
 * inside an existing transaction. The parameterless one opens its own connection, begins a
 * transaction, calls the first form and commits. The id field drives the whole class: DBNull.Value
 * marks an unsaved instance, which makes Update insert and Delete do nothing, while any other
 * value makes Update rewrite that row. Two static queries return items, either as loaded objects
 * matched by name or as records for a case.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Collections.Generic;
using BravaZo.Extensions;

namespace BravaZo.Entitati {
    /// <summary>
    /// Equality is by database key only, so two instances holding different field values but the
    /// same id compare equal, and all unsaved instances compare equal to each other.
    /// </summary>
    public class BunMobil : IEquatable<BunMobil>{

        /// <summary>
        /// Holds DBNull.Value while the row does not exist yet; otherwise the key passed in by the
        /// caller or, after an insert, the int returned by OUTPUT INSERTED.id. Tests against
        /// DBNull.Value are reference comparisons with that singleton.
        /// </summary>
        private object id;
        /// <summary>
        /// Kept as object so a reader value, including DBNull.Value, is stored as it comes; a blank
        /// instance starts with null here.
        /// </summary>
        private object dosar_practician_id;
        private string denumire;
        private decimal numar_unitati;
        private string tip_unitati;
        /// <summary>
        /// The four starting-price fields are strings, unlike the decimal percentage and evaluation
        /// fields, so they are bound as text parameters when saved.
        /// </summary>
        private string pret_pornire_unitate_lei;
        private string pret_pornire_unitate_euro;
        private string pret_pornire_total_lei;
        private string pret_pornire_total_euro;
        private decimal pret_pornire_procent;
        private decimal evaluare_lei;
        private decimal evaluare_euro;
        private DateTime data_aprobare_pret;

        /// <summary>
        /// Without a command the instance loads itself through its own connection and transaction;
        /// with one it reads through the caller's command, joining whatever connection and
        /// transaction that command already carries. A null id gives a blank unsaved instance
        /// either way.
        /// </summary>
        public BunMobil(object id = null, SqlCommand command = null){

            if (command == null)
                this.Initialize(id);
            else
                this.Initialize(id, command);

        }

        /// <summary>
        /// Read-only to callers; it changes only through Initialize and the insert branch of
        /// Update.
        /// </summary>
        public object Id{

            get { 
                return id; 
            }

        }

        public object DosarPracticianId{

            get { 
                return dosar_practician_id; 
            }

            set{
                dosar_practician_id = value;
            }

        }

        public string Denumire{

            get { 
                return denumire; 
            }

            set {
                denumire = value;
            }

        }

        public decimal NumarUnitati{

            get { 
                return numar_unitati; 
            }

            set{
                numar_unitati = value;
            }
        
        }

        public string TipUnitati{

            get { 
                return tip_unitati; 
            }

            set{
                tip_unitati = value;
            }
        
        }

        public string PretPornireUnitateLei{

            get { 
                return pret_pornire_unitate_lei; 
            }

            set{
                pret_pornire_unitate_lei = value;
            }

        }

        public string PretPornireUnitateEuro{

            get { 
                return pret_pornire_unitate_euro; 
            }

            set{
                pret_pornire_unitate_euro = value;
            }
        
        }

        public string PretPornireTotalLei {

            get{
                return pret_pornire_total_lei;
            }

            set{
                pret_pornire_total_lei = value;
            }

        }

        public string PretPornireTotalEuro{

            get { 
                return pret_pornire_total_euro; 
            }

            set{
                pret_pornire_total_euro = value;
            }

        }

        public decimal PretPornireProcent{

            get { 
                return pret_pornire_procent; 
            }

            set{
                pret_pornire_procent = value;
            }

        }

        public decimal EvaluareLei{

            get { 
                return evaluare_lei; 
            }

            set{
                evaluare_lei = value;
            }
        
        }

        public decimal EvaluareEuro{

            get { 
                return evaluare_euro; 
            }

            set{
                evaluare_euro = value;
            }
        
        }

        public DateTime DataAprobarePret{

            get { 
                return data_aprobare_pret; 
            }

            set{
                data_aprobare_pret = value;
            }
        
        }

        /// <summary>
        /// Loads the row for id through the given command, or fills defaults when id is null or
        /// DBNull.Value. The command is touched only in the load branch, which is why Reset can
        /// pass null for it.
        /// </summary>
        private void Initialize(object id = null, SqlCommand command = null){

            // A null id is normalised to DBNull.Value so the rest of the class tests a single
            // unsaved marker.
            if(id == null)
                id = DBNull.Value;

            this.id = id;

            if(id != DBNull.Value){

                command.CommandText = @"SELECT dosar_practician_id,
                                               denumire,
                                               numar_unitati,
                                               tip_unitati,
                                               pret_pornire_unitate_lei,
                                               pret_pornire_unitate_euro,
                                               pret_pornire_total_lei,
                                               pret_pornire_total_euro,
                                               pret_pornire_procent,
                                               evaluare_lei,
                                               evaluare_euro,
                                               data_aprobare_pret
                                        FROM   bunuri_mobile AS BM
                                        WHERE  BM.id = @id";

                // Clearing first matters because the same command object may be reused for several
                // statements inside one transaction.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                using (SqlDataReader reader = command.ExecuteReader()){

                    // The filter is on the key, so at most one row is expected; if none matches,
                    // the fields keep the C# defaults of a fresh object while id stays set to the
                    // requested value.
                    while(reader.Read()){

                        this.dosar_practician_id = reader["dosar_practician_id"];
                        // Text columns use as string, so a SQL NULL becomes null instead of
                        // throwing; the decimal and date columns below use typed getters, which
                        // throw on NULL, so those columns must hold values for the load to
                        // succeed.
                        this.denumire = reader["denumire"] as string;
                        this.numar_unitati = reader.GetDecimal(reader.GetOrdinal("numar_unitati"));
                        this.tip_unitati = reader["tip_unitati"] as string;
                        this.pret_pornire_unitate_lei = reader["pret_pornire_unitate_lei"] as string;
                        this.pret_pornire_unitate_euro = reader["pret_pornire_unitate_euro"] as string;
                        this.pret_pornire_total_lei = reader["pret_pornire_total_lei"] as string;
                        this.pret_pornire_total_euro = reader["pret_pornire_total_euro"] as string;
                        this.pret_pornire_procent = reader.GetDecimal(reader.GetOrdinal("pret_pornire_procent"));
                        this.evaluare_lei = reader.GetDecimal(reader.GetOrdinal("evaluare_lei"));
                        this.evaluare_euro = reader.GetDecimal(reader.GetOrdinal("evaluare_euro"));
                        this.data_aprobare_pret = reader.GetDateTime(reader.GetOrdinal("data_aprobare_pret"));
                    
                    }
                }
            }

            else{

                // Defaults for a new item: one unit, the unit label buc., a percentage of 100,
                // zero evaluations, empty price strings and a fixed date written in the code.
                this.id = DBNull.Value;

                this.dosar_practician_id = null;
                this.denumire = String.Empty;
                this.numar_unitati = 1;
                this.tip_unitati = "buc.";
                this.pret_pornire_unitate_lei = String.Empty;
                this.pret_pornire_unitate_euro = String.Empty;
                this.pret_pornire_total_lei = String.Empty;
                this.pret_pornire_total_euro = String.Empty;
                this.pret_pornire_procent = 100;
                this.evaluare_lei = 0;
                this.evaluare_euro = 0;
                this.data_aprobare_pret = new DateTime(1970, 1, 1);

            }

        }

        /// <summary>
        /// Self-contained load used when the constructor receives no command. An exception in
        /// opening, reading or committing skips Commit and is passed to the SolveSQL or Solve
        /// extension, so the constructor still returns an instance that may be partly or wholly
        /// unloaded.
        /// </summary>
        private void Initialize(object id = null){

            using(SqlConnection connection = new SqlConnection(Globals.connectionString)){

                using(SqlCommand command = connection.CreateCommand()){

                    try{

                        connection.QuickOpen(pool: false);
                        command.Transaction = connection.BeginTransaction();
                        
                        this.Initialize(id, command);
                        
                        command.Transaction.Commit();
                        connection.Close();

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
        /// Inserts when id is DBNull.Value and stores the new key; otherwise rewrites every column
        /// of the row with that id. Nothing is committed here, as the caller's transaction owns the
        /// work. Calling it twice on a new instance inserts once and then updates, because the
        /// first call replaces id.
        /// </summary>
        public void Update(SqlCommand command){

            if(this.id == DBNull.Value){

                command.CommandText = @"INSERT INTO bunuri_mobile
                                                    (dosar_practician_id,
                                                     denumire,
                                                     numar_unitati,
                                                     tip_unitati,
                                                     pret_pornire_unitate_lei,
                                                     pret_pornire_unitate_euro,
                                                     pret_pornire_total_lei,
                                                     pret_pornire_total_euro,
                                                     pret_pornire_procent,
                                                     evaluare_lei,
                                                     evaluare_euro,
                                                     data_aprobare_pret)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@dosar_practician_id,
                                                     @denumire,
                                                     @numar_unitati,
                                                     @tip_unitati,
                                                     @pret_pornire_unitate_lei,
                                                     @pret_pornire_unitate_euro,
                                                     @pret_pornire_total_lei,
                                                     @pret_pornire_total_euro,
                                                     @pret_pornire_procent,
                                                     @evaluare_lei,
                                                     @evaluare_euro,
                                                     @data_aprobare_pret)";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@dosar_practician_id", this.dosar_practician_id);
                command.Parameters.AddWithValue("@denumire", this.denumire);
                command.Parameters.AddWithValue("@numar_unitati", this.numar_unitati);
                command.Parameters.AddWithValue("@tip_unitati", this.tip_unitati);
                command.Parameters.AddWithValue("@pret_pornire_unitate_lei", this.pret_pornire_unitate_lei);
                command.Parameters.AddWithValue("@pret_pornire_unitate_euro", this.pret_pornire_unitate_euro);
                command.Parameters.AddWithValue("@pret_pornire_total_lei", this.pret_pornire_total_lei);
                command.Parameters.AddWithValue("@pret_pornire_total_euro", this.pret_pornire_total_euro);
                command.Parameters.AddWithValue("@pret_pornire_procent", this.pret_pornire_procent);
                command.Parameters.AddWithValue("@evaluare_lei", this.evaluare_lei);
                command.Parameters.AddWithValue("@evaluare_euro", this.evaluare_euro);
                command.Parameters.AddWithValue("@data_aprobare_pret", this.data_aprobare_pret);

                // ExecuteScalar returns the single OUTPUT INSERTED.id value; converting it to int
                // moves the instance out of the unsaved state.
                this.id = Convert.ToInt32(command.ExecuteScalar());
                            
            }
            
            else{

                // Every column is overwritten, so a field the instance never loaded is written
                // back as whatever value it currently holds.
                command.CommandText = @"UPDATE bunuri_mobile
                                        SET    dosar_practician_id = @dosar_practician_id,
                                               denumire = @denumire,
                                               numar_unitati = @numar_unitati,
                                               tip_unitati = @tip_unitati,
                                               pret_pornire_unitate_lei = @pret_pornire_unitate_lei,
                                               pret_pornire_unitate_euro = @pret_pornire_unitate_euro,
                                               pret_pornire_total_lei = @pret_pornire_total_lei,
                                               pret_pornire_total_euro = @pret_pornire_total_euro,
                                               pret_pornire_procent = @pret_pornire_procent,
                                               evaluare_lei = @evaluare_lei,
                                               evaluare_euro = @evaluare_euro,
                                               data_aprobare_pret = @data_aprobare_pret
                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", this.id);
                command.Parameters.AddWithValue("@dosar_practician_id", this.dosar_practician_id);
                command.Parameters.AddWithValue("@denumire", this.denumire);
                command.Parameters.AddWithValue("@numar_unitati", this.numar_unitati);
                command.Parameters.AddWithValue("@tip_unitati", this.tip_unitati);
                command.Parameters.AddWithValue("@pret_pornire_unitate_lei", this.pret_pornire_unitate_lei);
                command.Parameters.AddWithValue("@pret_pornire_unitate_euro", this.pret_pornire_unitate_euro);
                command.Parameters.AddWithValue("@pret_pornire_total_lei", this.pret_pornire_total_lei);
                command.Parameters.AddWithValue("@pret_pornire_total_euro", this.pret_pornire_total_euro);
                command.Parameters.AddWithValue("@pret_pornire_procent", this.pret_pornire_procent);
                command.Parameters.AddWithValue("@evaluare_lei", this.evaluare_lei);
                command.Parameters.AddWithValue("@evaluare_euro", this.evaluare_euro);
                command.Parameters.AddWithValue("@data_aprobare_pret", this.data_aprobare_pret);

                command.ExecuteNonQuery();

            }

        }

        /// <summary>
        /// Same connection, transaction and exception pattern as the self-contained load; an
        /// exception skips Commit, so the insert or update is not committed.
        /// </summary>
        public void Update(){

            using(SqlConnection connection = new SqlConnection(Globals.connectionString)){

                using(SqlCommand command = connection.CreateCommand()){

                    try{

                        connection.QuickOpen(pool: false);
                        command.Transaction = connection.BeginTransaction();

                        this.Update(command);
                        
                        command.Transaction.Commit();
                        connection.Close();
                    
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
        /// Does nothing for an unsaved instance. After a delete, id is left as it was, so IsNull
        /// still reports false once the row is gone.
        /// </summary>
        public void Delete(SqlCommand command){

            if(this.id != DBNull.Value){

                command.CommandText = @"DELETE FROM bunuri_mobile
                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();

            }

        }

        /// <summary>
        /// Wraps the delete in its own connection and transaction, with the same exception handling
        /// as the other self-contained operations.
        /// </summary>
        public void Delete(){

            using(SqlConnection connection = new SqlConnection(Globals.connectionString)){

                using(SqlCommand command = connection.CreateCommand()){

                    try{

                        connection.QuickOpen(pool: false);
                        command.Transaction = connection.BeginTransaction();

                        this.Delete(command);
                        
                        command.Transaction.Commit();
                        connection.Close();
                    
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
        /// With two arguments only the command-taking overload matches, and its default branch
        /// never uses the command, so this clears the instance to the blank unsaved state without
        /// database access.
        /// </summary>
        public void Reset(){

            this.Initialize(null, null);

        }

        /// <summary>
        /// Always empty, so the implicit string conversion below also yields an empty string for
        /// every instance.
        /// </summary>
        public override string ToString(){

            return "";

        }

        public static implicit operator string(BunMobil d){

            return d.ToString();

        }

        /// <summary>
        /// True only for an instance with no key; an instance built with a key that matched no row
        /// still reports false.
        /// </summary>
        public bool IsNull(){

            return this.id == DBNull.Value;

        }

        /// <summary>
        /// Two unsaved instances are equal, and a saved one never equals an unsaved one. Two saved
        /// ones are equal when their ids convert to the same int, so a key held as int 5 matches
        /// one held as decimal 5. Field values are never compared.
        /// </summary>
        public Boolean Equals(BunMobil other){

            if (other == null)
                return false;

            if (this.id == DBNull.Value && other.id == DBNull.Value)
                return true;

            if ((this.id != DBNull.Value && other.id == DBNull.Value) ||
                 this.id == DBNull.Value && other.id != DBNull.Value)
                return false;

            if (Convert.ToInt32(this.id) == Convert.ToInt32(other.id))
                return true;
            else
                return false;

        }


        /// <summary>
        /// Applies the typed rules after an as cast, returning false for null or any object that is
        /// not a BunMobil.
        /// </summary>
        public override Boolean Equals(object obj){

            if(obj == null)
                return false;

            BunMobil other = obj as BunMobil;

            if(other == null)
                return false;

            if (this.id == DBNull.Value && other.id == DBNull.Value)
                return true;

            if ((this.id != DBNull.Value && other.id == DBNull.Value) ||
                 this.id == DBNull.Value && other.id != DBNull.Value)
                return false;

            if (Convert.ToInt32(this.id) == Convert.ToInt32(other.id))
                return true;
            else
                return false;

        }

        /// <summary>
        /// Delegates to the key, so an unsaved instance hashes differently before and after its
        /// first save assigns an id.
        /// </summary>
        public override int GetHashCode(){

            return this.id.GetHashCode();

        }

        /// <summary>
        /// Returns at most 12 items whose denumire contains criteriu, ordered by that name. Each
        /// result is built without a command, so each one loads its full row through its own
        /// connection while this reader is still open. The search itself runs outside any
        /// transaction.
        /// </summary>
        public static BunMobil[] CautaComplet(string criteriu){

            List<BunMobil> result = new List<BunMobil>();

            using(SqlConnection connection = new SqlConnection(Globals.connectionString)){
             
                using(SqlCommand command = connection.CreateCommand()){
                    
                    try{

                        connection.QuickOpen(pool: false);

                        command.CommandText = @"SELECT TOP 12 id
                                                FROM   bunuri_mobile
                                                WHERE  denumire LIKE @criteriu
                                                ORDER  BY denumire";

                        command.Parameters.Clear();
                        // Wrapping in % makes a substring match, e.g. mas becomes %mas%. A null
                        // criteriu gives %% and matches every non-null name, and any % or _ inside
                        // criteriu acts as a LIKE wildcard.
                        command.Parameters.AddWithValue("@criteriu", "%" + criteriu + "%");

                        using(SqlDataReader reader = command.ExecuteReader()){

                            while(reader.Read())
                                result.Add(new BunMobil(reader["id"]));
                        
                        }

                        connection.Close();

                    }

                    catch (SqlException ex) {

                        ex.SolveSQL();
                    
                    }

                    catch (Exception ex) {

                        ex.Solve(); 
                        
                    }

                }

            }

            // After an exception the list holds the rows read before it, possibly none, and that
            // partial array is returned.
            return result.ToArray();

        }

        /// <summary>
        /// Each Record carries the debtor person's denumire from persoane, the item id as a string
        /// and three empty strings. With a case id it lists that case's items. With null it lists
        /// items of every case that has no stadii_dosare row whose procedura is DosarInchis.
        /// </summary>
        public static Record[] GetBunuriByDosar(object dosar_practician_id){

            List<Record> result = new List<Record>();

            using(SqlConnection connection = new SqlConnection(Globals.connectionString)){
             
                using(SqlCommand command = connection.CreateCommand()){
                    
                    try{

                        connection.QuickOpen(pool: false);

                        // Only null selects the query over cases without that closing stage;
                        // DBNull.Value takes this branch, binds NULL and matches no row, since a
                        // comparison with NULL is never true.
                        if(dosar_practician_id != null){

                            command.CommandText = @"SELECT BM.id,
                                                           P.denumire
                                                FROM   bunuri_mobile AS BM
                                                       JOIN dosare_practician AS DP
                                                         ON DP.id = BM.dosar_practician_id
                                                       JOIN persoane AS P
                                                         ON P.id = DP.debitor_id
                                                       WHERE dosar_practician_id = @dosar_practician_id
                                                ORDER  BY denumire";

                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dosar_practician_id", dosar_practician_id);                        

                        }

                        else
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
                                                SELECT BM.id,
                                                       P.denumire
                                                FROM   dosare_practician_selectate AS DP
                                                       JOIN bunuri_mobile AS BM
                                                         ON DP.id = BM.dosar_practician_id
                                                       JOIN persoane AS P
                                                         ON DP.debitor_id = P.id
                                                ORDER BY P.denumire ASC";

                        // The id column is read with GetInt32, so it must be an int column; the
                        // name goes through as string, so a NULL name reaches the Record as null.
                        using(SqlDataReader reader = command.ExecuteReader()){

                            while(reader.Read())
                                result.Add(new Record(reader["denumire"] as string,
                                                      reader.GetInt32(reader.GetOrdinal("id")).ToString(),
                                                      "",
                                                      "",
                                                      ""));
                        
                        }

                        connection.Close();

                    }

                    catch (SqlException ex) {

                        ex.SolveSQL();
                    
                    }

                    catch (Exception ex) {

                        ex.Solve(); 
                        
                    }

                }

            }

            return result.ToArray();

        }

    }

}
