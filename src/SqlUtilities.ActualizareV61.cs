/*
 * Applies SQL Server schema and data migrations, one SQLite settings migration, a merge of
 * duplicate complete_de_judecata records, and a check for a migration marker column. UpdateV610
 * and UpdateV611 are each gated on the in-memory Globals.versiuneDB string. Each runs all of its
 * statements through one command bound to one transaction, writes the new version inside that
 * transaction, and updates Globals.versiuneDB only after the commit, so calling them in order
 * steps a 6.0.x database to 6.1.0 and then to 6.1.1. Columns whose type changes follow a fixed
 * sequence: buffer the old values in memory, drop the named default and the column, re-add them,
 * then write the parsed values back row by row. Errors go to the SolveSQL and Solve extension
 * handlers, except in UpdateFromSuperuser, which discards them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    internal partial class SqlUtilities
    {
        /// <summary>
        /// Runs only when Globals.versiuneDB is exactly "6.0.0" or "6.0.1"; for any other value it
        /// does nothing. The version row is updated in the same transaction as the schema changes,
        /// so if a step fails before the commit the stored version is not advanced.
        /// </summary>
        private static void UpdateV610()
        {
            if (Globals.versiuneDB == "6.0.0" || Globals.versiuneDB == "6.0.1")
            {
                using (var connection = new SqlConnection(Globals.connectionString))
                using (var command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen(enlist: true, tryIndefinitly: false);

                        // Every later statement in this method goes through this one command, so
                        // each one inherits the transaction. SQL Server rejects a command on a
                        // connection with a pending local transaction unless the command's
                        // Transaction is set.
                        command.Transaction = connection.BeginTransaction();

                        #region Tabela financiar

                        // New table with a foreign key to persoane. Every numeric column is
                        // INTEGER NOT NULL with a named default of 0, so an insert that omits a
                        // field stores 0 rather than failing.
                        command.CommandText = @"CREATE TABLE bilanturi(
	                                                id         	  		   INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_id_pk PRIMARY KEY
		                                                                    IDENTITY(1,1),
	 
	                                                persoana_id    		   INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_persoana_id_fk FOREIGN KEY REFERENCES persoane(id),
		 
	                                                an  				   INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_an_df DEFAULT 0,
		 
	                                                active_imobilizate     INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_active_imobilizate_df DEFAULT 0,
		 
	                                                stocuri  			   INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_stocuri_df DEFAULT 0,
		 
	                                                creante  			   INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_creante_df DEFAULT 0,
		 
	                                                casa_si_conturi  	   INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_casa_si_conturi_df DEFAULT 0,
		 
	                                                datorii  			   INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_datorii_df DEFAULT 0,
		 
	                                                capitaluri_total  	   INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_capitaluri_total_df DEFAULT 0,
		 
	                                                cifra_de_afaceri_neta  INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_cifra_de_afaceri_neta_df DEFAULT 0,
		 
	                                                venituri_totale  	   INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_venituri_totale_df DEFAULT 0,
	
	                                                cheltuieli_totale  	   INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_cheltuieli_totale_df DEFAULT 0,
		 
	                                                profit_pierdere_brut   INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_profit_pierdere_brut_df DEFAULT 0,

	                                                profit_pierdere_net    INTEGER NOT NULL
		                                                                    CONSTRAINT bilanturi_profit_pierdere_net_df DEFAULT 0		 
                                                );";
                        command.ExecuteNonQuery();

                        // Rows of dosare_urmarite with no instanta_id are deleted, not repaired.
                        command.CommandText = @"DELETE FROM dosare_urmarite
                                                WHERE  instanta_id IS NULL";
                        command.ExecuteNonQuery();
                        #endregion

                        #region update

                        #region Bunuri mobile imobile
                        #region Update bunuri imobile

                        // A NOT NULL column can only be added to a table that already has rows
                        // because of the DEFAULT; every existing row gets 1970-01-01 as its date.
                        command.CommandText = @"ALTER TABLE bunuri_imobile
                                                  ADD data_aprobare_pret SMALLDATETIME NOT NULL CONSTRAINT bunuri_imobile_data_aprobare_pret_df DEFAULT '1970-01-01 00:00:00'";
                        command.ExecuteNonQuery();
                        #endregion

                        #region Update bunuri mobile

                        // The defaults fill the existing rows: both evaluations start at 0, and
                        // tip_unitati starts as an empty string until the numar_unitati text is
                        // copied into it further down.
                        command.CommandText = @"ALTER TABLE bunuri_mobile
                                                  ADD evaluare_lei DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_mobile_evaluare_lei_df DEFAULT 0

                                                ALTER TABLE bunuri_mobile
                                                  ADD evaluare_euro DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_mobile_evaluare_euro_df DEFAULT 0

                                                ALTER TABLE bunuri_mobile
                                                  ADD data_aprobare_pret SMALLDATETIME NOT NULL CONSTRAINT bunuri_mobile_data_aprobare_pret_df DEFAULT '1970-01-01 00:00:00'

                                                ALTER TABLE bunuri_mobile
                                                  ADD tip_unitati NVARCHAR(MAX) NOT NULL CONSTRAINT bunuri_mobile_tip_unitati_df DEFAULT ''";
                        command.ExecuteNonQuery();

                        // Holds the old text values keyed by row id, read before the column is
                        // dropped. The "as string" cast gives null for DBNull or any value that is
                        // not a string, and null later falls back to 100.
                        var pretPornireProcent = new Dictionary<int, string>();
                        command.CommandText = @"SELECT id,
                                                       pret_pornire_procent
                                                FROM   bunuri_mobile";
                        // The reader must be disposed before the same command and connection run
                        // another statement, because a connection without MARS cannot execute
                        // while a reader is open.
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                pretPornireProcent.Add(reader.GetInt32(reader.GetOrdinal("id")),
                                                       reader["pret_pornire_procent"] as string);
                            }
                        }
                        // The named default constraint is dropped first because SQL Server refuses
                        // to drop a column that a constraint still depends on. Dropping it also
                        // frees the constraint name, which is reused just below.
                        command.CommandText = @"ALTER TABLE bunuri_mobile
                                                  DROP CONSTRAINT bunuri_mobile_pret_pornire_procent_df

                                                ALTER TABLE bunuri_mobile
                                                  DROP COLUMN pret_pornire_procent";
                        command.ExecuteNonQuery();

                        // The column is re-created as DECIMAL(18,2) with a default of 100, so
                        // every row holds 100 until the loop below writes back its parsed old
                        // value.
                        command.CommandText = @"ALTER TABLE bunuri_mobile
                                                  ADD pret_pornire_procent DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_mobile_pret_pornire_procent_df DEFAULT 100";
                        command.ExecuteNonQuery();
                        for (var i = 0; i < pretPornireProcent.Count; i++)
                        {
                            command.CommandText = @"UPDATE bunuri_mobile
                                                    SET    pret_pornire_procent = @pret_pornire_procent
                                                    WHERE  id = @id";
                            // The command object is reused on every pass, so the parameters are
                            // cleared; otherwise the previous row's @id and value would accumulate
                            // on it.
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@id", pretPornireProcent.ElementAt(i).Key);

                            decimal pretPornireProcentValue;
                            // Only digits and a decimal point are accepted under the invariant
                            // culture. For example, "12.5" gives 12.5, while "12,5", "-3", " 12"
                            // with a leading space, or null all fail and fall to the else branch.
                            if (decimal.TryParse(pretPornireProcent.ElementAt(i).Value, NumberStyles.AllowDecimalPoint,
                                                 CultureInfo.InvariantCulture, out pretPornireProcentValue))
                            {
                                command.Parameters.AddWithValue("@pret_pornire_procent", pretPornireProcentValue);
                            }
                            else
                            {
                                // The fallback of 100 equals the new column default, so a row
                                // whose old text cannot be parsed looks the same as one that was
                                // never set.
                                command.Parameters.AddWithValue("@pret_pornire_procent", 100);
                            }

                            command.ExecuteNonQuery();
                        }
                        

                        // The old numar_unitati text is copied into tip_unitati before that column
                        // is dropped. The re-created DECIMAL numar_unitati starts at 1 for every
                        // row, because nothing writes numbers back into it here. The nullable
                        // actualizat column added last is the marker that
                        // VerificaActualizareNrUnitatiBunuriMobile605 tests for.
                        command.CommandText = @"UPDATE bunuri_mobile 
                                                SET tip_unitati = numar_unitati

                                                ALTER TABLE bunuri_mobile 
                                                  DROP CONSTRAINT bunuri_mobile_numar_unitati_df
                                                ALTER TABLE bunuri_mobile 
                                                  DROP COLUMN numar_unitati
                                                ALTER TABLE bunuri_mobile
                                                  ADD numar_unitati DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_mobile_numar_unitati_df DEFAULT 1

                                                ALTER TABLE bunuri_mobile
                                                  ADD actualizat BIT";
                        command.ExecuteNonQuery();

                        #region Update bunuri imobile

                        // Applies the same buffer, drop, re-create and restore sequence to three
                        // bunuri_imobile columns at once. Each tuple holds the old evaluare_lei,
                        // evaluare_euro and pret_pornire_procent text for one id, in that order.
                        var evaluare = new Dictionary<int, Tuple<string, string, string>>();
                        command.CommandText = @"SELECT id,
                                                       evaluare_lei,
                                                       evaluare_euro,
                                                       pret_pornire_procent
                                                FROM   bunuri_imobile";
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                evaluare.Add(reader.GetInt32(reader.GetOrdinal("id")),
                                             new Tuple<string, string, string>
                                             (
                                                 reader["evaluare_lei"] as string,
                                                 reader["evaluare_euro"] as string,
                                                 reader["pret_pornire_procent"] as string
                                             ));
                            }
                        }

                        // All three named defaults are dropped before their columns, for the same
                        // dependency reason as with bunuri_mobile.
                        command.CommandText = @"ALTER TABLE bunuri_imobile
                                                  DROP CONSTRAINT bunuri_imobile_evaluare_lei_df
                                                ALTER TABLE bunuri_imobile
                                                  DROP CONSTRAINT bunuri_imobile_evaluare_euro_df
                                                ALTER TABLE bunuri_imobile
                                                  DROP CONSTRAINT bunuri_imobile_pret_pornire_procent_df

                                                ALTER TABLE bunuri_imobile
                                                  DROP COLUMN evaluare_lei
                                                ALTER TABLE bunuri_imobile
                                                  DROP COLUMN evaluare_euro
                                                ALTER TABLE bunuri_imobile
                                                  DROP COLUMN pret_pornire_procent";
                        command.ExecuteNonQuery();

                        // The defaults of 0, 0 and 100 apply to every row until the loop below
                        // restores the parsed values.
                        command.CommandText = @"ALTER TABLE bunuri_imobile
                                                  ADD evaluare_lei DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_imobile_evaluare_lei_df DEFAULT 0
                                                ALTER TABLE bunuri_imobile
                                                  ADD evaluare_euro DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_imobile_evaluare_euro_df DEFAULT 0
                                                ALTER TABLE bunuri_imobile
                                                  ADD pret_pornire_procent DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_imobile_pret_pornire_procent_df DEFAULT 100";
                        command.ExecuteNonQuery();
                        for (var i = 0; i < evaluare.Count; i++)
                        {
                            command.CommandText = @"UPDATE bunuri_imobile
                                                    SET    evaluare_lei = @evaluare_lei,
                                                           evaluare_euro = @evaluare_euro,
                                                           pret_pornire_procent = @pret_pornire_procent
                                                    WHERE  id = @id";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@id", evaluare.ElementAt(i).Key);

                            // The variable value is reused for the three parses. Each branch reads
                            // it right after its own TryParse, so the result of an earlier parse
                            // never reaches a later parameter.
                            decimal value;
                            if (decimal.TryParse(evaluare.ElementAt(i).Value.Item1, NumberStyles.AllowDecimalPoint,
                                                 CultureInfo.InvariantCulture, out value))
                            {
                                command.Parameters.AddWithValue("@evaluare_lei", value);
                            }
                            else
                            {
                                // Lei text that cannot be parsed becomes 0, matching the column
                                // default. For example, "1.500,00" fails the invariant parse
                                // because of the comma, so 0 is stored.
                                command.Parameters.AddWithValue("@evaluare_lei", 0);
                            }

                            if (decimal.TryParse(evaluare.ElementAt(i).Value.Item2, NumberStyles.AllowDecimalPoint,
                                                 CultureInfo.InvariantCulture, out value))
                            {
                                command.Parameters.AddWithValue("@evaluare_euro", value);
                            }
                            else
                            {
                                command.Parameters.AddWithValue("@evaluare_euro", 0);
                            }

                            if (decimal.TryParse(evaluare.ElementAt(i).Value.Item3, NumberStyles.AllowDecimalPoint,
                                                 CultureInfo.InvariantCulture, out value))
                            {
                                command.Parameters.AddWithValue("@pret_pornire_procent", value);
                            }
                            else
                            {
                                // The percentage falls back to 100, not 0, again matching its
                                // column default.
                                command.Parameters.AddWithValue("@pret_pornire_procent", 100);
                            }

                            command.ExecuteNonQuery();
                        }
                        #endregion
                        #endregion
                        #endregion

                        #region Tablela cai de atac
                        // New table: dosar_instanta_id is nullable with a foreign key to
                        // dosare_instanta, the text columns default to empty strings, and citit
                        // defaults to 0.
                        command.CommandText = @"CREATE TABLE cai_de_atac(
	                                                id              	 INTEGER NOT NULL
		                                                                 CONSTRAINT cai_de_atac_pk PRIMARY KEY
		                                                                 IDENTITY(1,1),
					
                                                    dosar_instanta_id  INTEGER
		                                                                 CONSTRAINT cai_de_atac_dosar_instanta_id_df DEFAULT NULL
		                                                                 CONSTRAINT cai_de_atac_dosar_instanta_id_fk FOREIGN KEY REFERENCES dosare_instanta(id),
	
	                                                data_declarare  	 SMALLDATETIME NOT NULL
		                                                                 CONSTRAINT cai_de_atac_data_declarare_df DEFAULT '1970-01-01 00:00:00',
		 
	                                                parte_declaranta   	 NVARCHAR(MAX) NOT NULL
		                                                                 CONSTRAINT cai_de_atac_parte_declaranta_df DEFAULT '',
	
	                                                tip      	 		 NVARCHAR(MAX) NOT NULL
		                                                                 CONSTRAINT cai_de_atac_tip_df DEFAULT '',
	
	                                                citit	         	 BIT NOT NULL
		                                                                 CONSTRAINT cai_de_atac_citit_df DEFAULT 0
                                                )";
                        command.ExecuteNonQuery();
                        #endregion

                        // tableSetari is updated only if it exists in the dbo schema, so a
                        // database without that table still migrates; setari is always updated.
                        command.CommandText = @"UPDATE setari
                                                SET    versiune_db = '6.1.0'

                                                IF ( EXISTS (SELECT *
                                                             FROM   information_schema.tables
                                                             WHERE  table_schema = 'dbo'
                                                                    AND table_name = 'tableSetari') )
                                                  BEGIN
                                                      UPDATE tableSetari
                                                      SET    versiuneDB = '6.1.0'
                                                  END";
                        command.ExecuteNonQuery();

                        #endregion

                        command.Transaction.Commit();
                        // Globals.versiuneDB is set only after a successful commit. UpdateV611 is
                        // gated on "6.1.0", so it proceeds only when this migration committed or
                        // the database was already at 6.1.0.
                        Globals.versiuneDB = "6.1.0";

                        connection.Close();
                    }
                    catch (SqlException e)
                    {
                        // When this handler is reached, the commit was skipped and
                        // Globals.versiuneDB keeps its old value.
                        e.SolveSQL();
                    }
                    catch (Exception e)
                    {
                        e.Solve();
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when Globals.versiuneDB is exactly "6.1.0". It rewrites the caracteristici
        /// values in cereri_creante and creante_acceptate, then records 6.1.1 in the same
        /// transaction.
        /// </summary>
        private static void UpdateV611()
        {
            if (Globals.versiuneDB == "6.1.0")
            {
                using (var connection = new SqlConnection(Globals.connectionString))
                using (var command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen(enlist: true, tryIndefinitly: false);

                        command.Transaction = connection.BeginTransaction();

                        // Each label with diacritics becomes an ASCII token without spaces in both
                        // tables; for example, N'Cu drept de preferință' becomes
                        // 'CuDreptDePreferinta'. The N prefix keeps the literal Unicode so the
                        // diacritics are not lost. Values that are not listed, and rows already
                        // converted, match no WHERE clause and stay as they are.
                        command.CommandText = @"UPDATE cereri_creante
                                                SET    caracteristici = 'Garantata'
                                                WHERE  caracteristici = N'Garantată'

                                                UPDATE creante_acceptate
                                                SET    caracteristici = 'Garantata'
                                                WHERE  caracteristici = N'Garantată'

                                                UPDATE cereri_creante
                                                SET    caracteristici = 'Subordonata'
                                                WHERE  caracteristici = N'Subordonată'

                                                UPDATE creante_acceptate
                                                SET    caracteristici = 'Subordonata'
                                                WHERE  caracteristici = N'Subordonată'

                                                UPDATE cereri_creante
                                                SET    caracteristici = 'CuDreptDePreferinta'
                                                WHERE  caracteristici = N'Cu drept de preferință'

                                                UPDATE creante_acceptate
                                                SET    caracteristici = 'CuDreptDePreferinta'
                                                WHERE  caracteristici = N'Cu drept de preferință'

                                                UPDATE cereri_creante
                                                SET    caracteristici = 'ChirografaraSubordonata'
                                                WHERE  caracteristici = N'Chirografară subordonată'

                                                UPDATE creante_acceptate
                                                SET    caracteristici = 'ChirografaraSubordonata'
                                                WHERE  caracteristici = N'Chirografară subordonată'";
                        command.ExecuteNonQuery();

                        // Uses the same two-table version write as UpdateV610, inside this
                        // method's transaction.
                        command.CommandText = @"UPDATE setari
                                                SET    versiune_db = '6.1.1'

                                                IF ( EXISTS (SELECT *
                                                             FROM   information_schema.tables
                                                             WHERE  table_schema = 'dbo'
                                                                    AND table_name = 'tableSetari') )
                                                  BEGIN
                                                      UPDATE tableSetari
                                                      SET    versiuneDB = '6.1.1'
                                                  END";
                        command.ExecuteNonQuery();

                        command.Transaction.Commit();
                        // Set only after the commit, so a failure leaves the in-memory version at
                        // 6.1.0.
                        Globals.versiuneDB = "6.1.1";

                        connection.Close();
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
        }

        /// <summary>
        /// Makes sure a db_executor role with EXECUTE permission exists and, on the run that
        /// creates it, adds the existing SQL users as members. It connects with its own fixed
        /// connection string and SQL login instead of Globals.connectionString, with a 2-second
        /// connection timeout.
        /// </summary>
        private static void UpdateFromSuperuser()
        {
            using (var superConnection =
                new SqlConnection(
                    "server=(local)\\BRAVAZO;Trusted_Connection=false;UID=superuser;PWD=<password>;Database = BravaZo;connection timeout=2"))
            using (var superCommand = superConnection.CreateCommand())
            {
                // Any exception, including a failed connection, is caught by the empty catch
                // below, and the method returns without reporting it.
                try
                {
                    superConnection.Open();

                    #region Role Permissions
                    // One batch both checks and creates the role. It selects 0 when it has just
                    // created the role and granted EXECUTE, and 1 when the role already existed.
                    superCommand.CommandText = @"IF DATABASE_PRINCIPAL_ID('db_executor') IS NULL
                                            BEGIN
                                                CREATE ROLE db_executor
                                                GRANT EXECUTE TO db_executor
                                                SELECT 0
                                            END
                                            ELSE
                                            BEGIN
                                                SELECT 1
                                            END";
                    // Convert.ToBoolean maps 0 to false and 1 to true. Members are therefore added
                    // only on the run that creates the role; later runs skip this block, including
                    // for users added since then.
                    var roleExists = Convert.ToBoolean(superCommand.ExecuteScalar());
                    if (!roleExists)
                    {
                        var usersWithoutRoles = new List<string>();

                        // The transaction begins after the role was created, so the role and its
                        // grant stay in place even if adding members fails. On the next run the
                        // role exists, and membership is not attempted again.
                        superCommand.Transaction = superConnection.BeginTransaction();

                        #region Add role

                        // Selects SQL-authenticated users whose default schema is dbo, excluding
                        // dbo itself and any name that contains ##.
                        superCommand.CommandText = @"SELECT name
                                                FROM   sys.database_principals
                                                WHERE  type_desc = 'SQL_USER'
                                                       AND default_schema_name = 'dbo'
                                                       AND name != 'dbo'
                                                       AND name NOT LIKE '%##%'";
                        // The names are collected and the reader is closed before the EXEC calls,
                        // because the connection cannot run another command while the reader is
                        // open.
                        using (var reader = superCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                usersWithoutRoles.Add(reader["name"] as string);
                            }
                        }

                        foreach (var user in usersWithoutRoles)
                        {
                            // The user name is passed to sp_addrolemember as a parameter rather
                            // than concatenated into the SQL text.
                            superCommand.CommandText = @"EXEC sp_addrolemember 'db_executor', @user;";
                            superCommand.Parameters.Clear();
                            superCommand.Parameters.AddWithValue("@user", user);
                            superCommand.ExecuteNonQuery();
                        }

                        #endregion

                        superCommand.Transaction.Commit();                        
                    }

                    superConnection.Close();
                    #endregion
                }
                catch { }
            }
        }

        /// <summary>
        /// Adds a data_expirare TEXT column to the local SQLite tableSetari when it is missing, and
        /// fills every row with a fixed encoded string. If the column already exists, nothing is
        /// written, so any stored value is kept.
        /// </summary>
        private static void UpdateSQLite()
        {
            using (var connectionSQLite = new SQLiteConnection(Globals.connectionStringSQLite))
            using (var commandSQLite = connectionSQLite.CreateCommand())
            {
                try
                {
                    connectionSQLite.Open();

                    #region Data expirare

                    var columnExists = false;
                    commandSQLite.CommandText = @"PRAGMA table_info(tableSetari)";
                    using (SQLiteDataReader reader = commandSQLite.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if ((reader["name"] as string) == "data_expirare")
                                columnExists = true;
                        }
                    }
                    if (!columnExists)
                    {
                        // Both statements run in a single ExecuteNonQuery. The UPDATE has no WHERE
                        // clause, so every row of tableSetari gets the same value.
                        commandSQLite.CommandText = @"ALTER TABLE tableSetari
                                                ADD data_expirare TEXT;

                                                UPDATE tableSetari
                                                SET    data_expirare = 'MjiAxNy0xMi0yNA=='";
                        commandSQLite.ExecuteNonQuery();
                    }
                    #endregion

                    connectionSQLite.Close();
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

        /// <summary>
        /// Collects each instanta_id found in complete_de_judecata, then loads that instanta's
        /// records and merges duplicates in two passes: first by matching Denumire for records with
        /// no judge, then by matching Judecator. This method only decides which pairs to merge and
        /// passes each pair to MergeWith.
        /// </summary>
        private static void ActualizareComplete()
        {
            var instanteCuCompleteDuble = new List<int>();

            #region instante cu complete duble
            using (var checkCompleteConnection = new SqlConnection(Globals.connectionString))
            using (var checkCompleteCommand = checkCompleteConnection.CreateCommand())
            {
                try
                {
                    checkCompleteConnection.QuickOpen(enlist: true, tryIndefinitly: false);

                    // DISTINCT yields one id per instanta that has at least one record. No
                    // duplicate check happens in this query, so every such instanta goes through
                    // both passes.
                    checkCompleteCommand.CommandText = @"SELECT DISTINCT instanta_id
                                                FROM   complete_de_judecata";
                    using (SqlDataReader reader = checkCompleteCommand.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            instanteCuCompleteDuble.Add(reader.GetInt32(reader.GetOrdinal("instanta_id")));
                        }
                    }

                    checkCompleteConnection.Close();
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
            #endregion

            // If reading the ids failed partway, the handler above has already run, and this loop
            // still processes the ids that were read before the failure.
            foreach (var instantaId in instanteCuCompleteDuble)
            {
                // The sequence is copied to a List so that records can be removed from it during
                // the passes.
                var completeList =
                    Instanta.GetCompleteByInstanta(new Instanta(instantaId)).ToList();

                #region Fara judecator

                // First pass: a record with an empty Judecator is paired with another record that
                // has the same Denumire and a non-empty Judecator. MergeWith is called on the
                // record at i with the one at j as its argument, then i is removed from the list.
                // Iterating i downward keeps the lower indices valid after RemoveAt(i).
                for (var i = completeList.Count - 1; i >= 0; i--)
                {
                    if (completeList[i].Judecator.Length == 0)
                    {
                        for (var j = completeList.Count - 1; j >= 0; j--)
                        {
                            // The j loop also runs downward, so among several candidates the one
                            // at the highest index is chosen. The Id check stops a record from
                            // matching itself.
                            if (completeList[i].Denumire == completeList[j].Denumire &&
                                completeList[j].Judecator.Length > 0 && completeList[j].Id != completeList[i].Id)
                            {
                                completeList[i].MergeWith(completeList[j]);
                                // The break is required: after RemoveAt(i), completeList[i] is a
                                // different record, so continuing the j loop would compare the
                                // wrong one.
                                completeList.RemoveAt(i);
                                break;
                            }
                        }
                    }
                }

                #endregion

                #region Complete duble
                // Second pass over the survivors of the first: records with the same non-empty
                // Judecator are paired, and the candidate at j must have a non-empty Denumire.
                // Each group collapses to its lowest-index member. For [A, B, C], all with judge
                // "X": i=2 pairs C with B and removes C; i=1 pairs B with A and removes B; i=0
                // finds no partner, leaving [A].
                for (var i = completeList.Count - 1; i >= 0; i--)
                {
                    if (completeList[i].Judecator.Length > 0)
                    {
                        for (var j = completeList.Count - 1; j >= 0; j--)
                        {
                            if (completeList[i].Judecator == completeList[j].Judecator &&
                                completeList[j].Denumire.Length > 0 && completeList[j].Id != completeList[i].Id)
                            {
                                completeList[i].MergeWith(completeList[j]);
                                completeList.RemoveAt(i);
                                break;
                            }
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Returns true when bunuri_mobile has an actualizat column, the marker that UpdateV610
        /// adds. Returns false when the column is missing or the check throws.
        /// </summary>
        public static bool VerificaActualizareNrUnitatiBunuriMobile605()
        {
            using (var connection = new SqlConnection(Globals.connectionString))
            using (var command = connection.CreateCommand())
            {
                try
                {
                    connection.QuickOpen(enlist: true, tryIndefinitly: false);

                    // COL_LENGTH is NULL for a missing column, and in that case the batch returns
                    // no result set at all.
                    command.CommandText = @"IF COL_LENGTH('dbo.bunuri_mobile', 'actualizat') IS NOT NULL
                                            BEGIN
                                                SELECT 1
                                            END";
                    // ExecuteScalar returns null when there is no result set, so a missing column
                    // falls through to false. Returning from inside the using block still disposes
                    // the connection.
                    if (command.ExecuteScalar() != null)
                        return true;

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

            // Reached when the column is absent or when an exception was handled above.
            return false;
        }
    }
}
