/*
 * Maps one row of the comisie_licitatie table, holding a nume and a statut, to an object that can
 * be loaded, saved, deleted and compared. Every database operation has a form that runs on a
 * caller's SqlCommand and transaction and a parameterless form that opens its own connection,
 * begins a transaction, delegates and commits. An id of DBNull.Value marks an unsaved instance:
 * Update then inserts and stores the generated key, Delete does nothing, and Equals treats all
 * such instances as equal.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using BravaZo.Extensions;

namespace BravaZo.Entitati {
    public class ComisieLicitatie : IEquatable<ComisieLicitatie> {
        private object id;
        private string nume;
        private string statut;

        /// <summary>
        /// With no command the instance opens its own connection to load; with one it reads through
        /// the caller's command and transaction. A null id yields an unsaved instance with empty
        /// nume and statut.
        /// </summary>
        public ComisieLicitatie(object id = null, SqlCommand command = null) {
            if (command == null)
                this.Initialize(id);
            else
                this.Initialize(id, command);
        }

        public object Id {
            get { 
                return id; 
            }
        }

        public string Nume {
            get { 
                return nume; 
            }

            set{
                nume = value;
            }
        }

        public string Statut {
            get { 
                return statut; 
            }

            set{
                statut = value;
            }
        }

        /// <summary>
        /// Normalises null to DBNull.Value, then either reads both fields for the key or resets
        /// them to empty strings; the command is used only when a key is given. A key with no
        /// matching row leaves both fields null on a new object.
        /// </summary>
        private void Initialize(object id = null, SqlCommand command = null){

            if(id == null)
                id = DBNull.Value;

            this.id = id;

            if(id != DBNull.Value){

                command.CommandText = @"SELECT nume,
                                               statut
                                        FROM   comisie_licitatie AS P
                                        WHERE  P.id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                using (SqlDataReader reader = command.ExecuteReader()){

                    while(reader.Read()){

                        // as string turns a SQL NULL into null instead of throwing.
                        this.nume = reader["nume"] as string;
                        this.statut = reader["statut"] as string;

                    }

                }

            }

            else{

                this.id = DBNull.Value;
                this.nume = String.Empty;
                this.statut = String.Empty;

            }

        }

        /// <summary>
        /// An exception skips Commit and goes to the SolveSQL or Solve extension, so the
        /// constructor still returns an instance that may be unloaded.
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
        /// Inserts and captures OUTPUT INSERTED.id as an int when unsaved, otherwise rewrites both
        /// columns by key; committing is left to the caller's transaction.
        /// </summary>
        public void Update(SqlCommand command){

            if(this.id == DBNull.Value){

                command.CommandText = @"INSERT INTO comisie_licitatie
                                                    (nume,
                                                     statut)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@nume,
                                                     @statut)";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@nume", this.nume);
                command.Parameters.AddWithValue("@statut", this.statut);
                
                // Once the key is stored, a second call on the same instance takes the UPDATE
                // branch.
                this.id = Convert.ToInt32(command.ExecuteScalar());
                            
            }
            
            else{

                command.CommandText = @"UPDATE comisie_licitatie
                                        SET    nume = @nume,
                                               statut = @statut
                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", this.id);
                command.Parameters.AddWithValue("@nume", this.nume);
                command.Parameters.AddWithValue("@statut", this.statut);

                command.ExecuteNonQuery();

            }

        }

        /// <summary>
        /// Own connection and transaction around the command-taking Update; an exception skips
        /// Commit.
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
        /// Skips unsaved instances and keeps id after deleting, so IsNull stays false afterwards.
        /// </summary>
        public void Delete(SqlCommand command){

            if(this.id != DBNull.Value){

                command.CommandText = @"DELETE FROM comisie_licitatie
                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();

            }

        }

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
        /// Only the two-parameter overload accepts two arguments, and its unsaved branch ignores
        /// the command, so passing null clears the fields without database access.
        /// </summary>
        public void Reset(){

            this.Initialize(null, null);

        }

        /// <summary>
        /// Joins the fields with a separator, e.g. nume A and statut B give A - B; a null field
        /// concatenates as empty, giving " - B". The implicit string conversion below returns this
        /// same text.
        /// </summary>
        public override string ToString(){

            return this.nume + " - " + this.statut;

        }

        public static implicit operator string(ComisieLicitatie d){

            return d.ToString();

        }

        /// <summary>
        /// True only when no key is held.
        /// </summary>
        public bool IsNull(){

            return this.id == DBNull.Value;

        }

        #region Equals Methods

        /// <summary>
        /// Unsaved instances match each other, a saved one never matches an unsaved one, and saved
        /// ones match when both ids convert to the same int; nume and statut are ignored.
        /// </summary>
        public Boolean Equals(ComisieLicitatie other){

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
        /// not a ComisieLicitatie.
        /// </summary>
        public override Boolean Equals(object obj){

            if(obj == null)
                return false;

            ComisieLicitatie other = obj as ComisieLicitatie;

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
        /// Uses the key's hash, which changes once an insert assigns the id.
        /// </summary>
        public override int GetHashCode(){

            return this.id.GetHashCode();

        }

        #endregion

    }

}
