/*
 * Sets up and upgrades the application's storage: a local SQL Server instance holding the BravaZo
 * database, and a SQLite file whose tableSetari keeps the server, user and password.
 * initializeazaDB acts only when the bravazo.settings marker file is missing. It finds a login
 * that can reach the instance, creates the SQLite schema and, if bravazo.mdf is absent, creates
 * and seeds the SQL Server database, then saves the chosen credentials through
 * executaUpdateSQLite. ActualizeazaBazaDeDate reads the stored schema version into
 * Globals.versiuneDB and calls the update steps in ascending order. backupDatabaseOnStart exports
 * and zips the database on a background thread, at most once per calendar day.
 */
using System;
using System.Linq;
using BravaZo.Extensions;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Reflection;

namespace BravaZo
{
    partial class SqlUtilities
    {
        /// <summary>
        /// Reads the database's schema version into Globals.versiuneDB, then runs every update step
        /// in sequence. A failure while reading is handed to SolveSQL or Solve and does not stop
        /// the steps below, so they then run with Globals.versiuneDB unchanged.
        /// </summary>
        public static void ActualizeazaBazaDeDate()
        {
            Version versiuneAplicatie = Assembly.GetExecutingAssembly().GetName().Version;
            versiuneAplicatie = new Version(versiuneAplicatie.Major, versiuneAplicatie.Minor, versiuneAplicatie.Build);
            String folderAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand cmd = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen(true, false);
                        // The version lives in one of two places: setari.versiune_db when a
                        // dbo.setari table exists, otherwise tableSetari.versiuneDB. Checking
                        // INFORMATION_SCHEMA lets one query work against either layout.
                        cmd.CommandText = @"IF ( EXISTS (SELECT *
                                                         FROM   INFORMATION_SCHEMA.TABLES
                                                         WHERE  TABLE_SCHEMA = 'dbo'
                                                                AND TABLE_NAME = 'setari') )
                                              BEGIN
                                                  SELECT versiune_db
                                                  FROM   setari
                                              END
                                            ELSE
                                              BEGIN
                                                  SELECT versiuneDB
                                                  FROM   tableSetari
                                              END";
                        // The scalar must be a version string such as "5.4.0". A null result or a
                        // non-string value becomes null here, the Version constructor then throws,
                        // and the general catch below handles it.
                        Version version = new Version(cmd.ExecuteScalar() as string);
                        // Version.ToString writes only the components that were parsed, so "5.4.0"
                        // is stored as "5.4.0" and "6.1" stays "6.1".
                        Globals.versiuneDB = version.ToString();
                        connection.Close();
                    }
                    catch (SqlException exception)
                    {
                        exception.SolveSQL();
                    }
                    catch (Exception exc)
                    {
                        exc.Solve();
                    }
                }
            }

            // update Database to 5.1.0
            UpdateV510();
            // update Database to 5.2.0
            UpdateV520();
            // update Database to 5.3.0
            UpdateV530();
            // update Database to 5.4.0
            UpdateV540();
            // update Database to 5.5.0
            UpdateV550();
            // update Database to 5.6.0
            UpdateV560();
            // update Database to 5.7.0
            UpdateV570();
            // update Database to 6.0.0
            UpdateV600();
            // update Database to 6.1.0
            UpdateV610();
            // The steps are called unconditionally and in ascending version order, after
            // Globals.versiuneDB has been assigned, so any step that reads it sees the value just
            // loaded. A new step belongs after the last one and before ActualizareComplete.
            UpdateV611();
            UpdateFromSuperuser();
            UpdateSQLite();
            ActualizareComplete();
        }

        /// <summary>
        /// First-start setup, skipped whenever bravazo.settings already exists in the common
        /// application data BravaZo folder. The superuser login is tried first and sa only as a
        /// fallback, so at most one of the two flags ends up true. That flag picks which branch
        /// builds the SQL Server database.
        /// </summary>
        public static void initializeazaDB()
        {
            String folderAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            bool credential1 = false;
            bool credential2 = false;
            // The marker file is created further down whether or not any login worked, so this
            // whole block runs at most once per machine unless the file is removed.
            if (!File.Exists(folderAppData + "\\BravaZo\\bravazo.settings"))
            {
                // The short two-second timeout keeps the probe quick when the instance or login is
                // unavailable. Any exception is swallowed, which simply leaves credential2 false.
                using (SqlConnection connection = new SqlConnection(@"server=(local)\BRAVAZO;Trusted_Connection=false;UID=superuser;PWD=SUPERUSER_PASSWORD_PLACEHOLDER;connection timeout=2"))
                {
                    try
                    {
                        connection.QuickOpen(true, true);
                        credential2 = true;
                    }
                    catch (SqlException) { }
                    catch (Exception) { }
                }
                // sa is probed only when superuser could not connect. That is why the later
                // else-if never sees both flags set.
                if (!credential2)
                {
                    using (SqlConnection connection = new SqlConnection(@"server=(local)\BRAVAZO;Trusted_Connection=false;UID=sa;PWD=SA_PASSWORD_PLACEHOLDER;connection timeout=2"))
                    {
                        try
                        {
                            connection.QuickOpen(true, true);
                            credential1 = true;
                        }
                        catch (SqlException) { }
                        catch (Exception) { }
                    }
                }
                // File.Create returns an open FileStream. Disposing it at once releases the handle
                // and leaves an empty marker file.
                File.Create(folderAppData + "\\BravaZo\\bravazo.settings").Dispose();
                using (System.Data.SQLite.SQLiteConnection connectioSQLite = new System.Data.SQLite.SQLiteConnection(Globals.connectionStringSQLite))
                {
                    using (System.Data.SQLite.SQLiteCommand cmdSQLite = connectioSQLite.CreateCommand())
                    {
                        connectioSQLite.Open();
                        // The embedded SQLite script runs as one ExecuteNonQuery call, so it
                        // creates the local settings schema, including tableSetari, in a single
                        // pass.
                        cmdSQLite.CommandText = Properties.Resources.database_sqlite;
                        cmdSQLite.ExecuteNonQuery();
                        connectioSQLite.Close();
                    }
                }

                // This branch runs with sa rights and only when no bravazo.mdf exists yet. It
                // creates the database, creates the superuser login with the sysadmin role, and
                // finally disables sa.
                if (credential1 && !File.Exists(folderAppData + "\\BravaZo\\bravazo.mdf"))
                {
                    using (SqlConnection connection = new SqlConnection(@"server=(local)\BRAVAZO;Trusted_Connection=false;UID=sa;PWD=SA_PASSWORD_PLACEHOLDER;connection timeout=5"))
                    {
                        using (SqlCommand cmd = connection.CreateCommand())
                        {
                            connection.Open();
                            // Apostrophes in the folder path are doubled so the path stays inside
                            // the T-SQL string literal. A folder such as C:\O'Neil becomes
                            // C:\O''Neil, and the file lands at <folder>\BravaZo\bravazo.mdf.
                            cmd.CommandText = @"CREATE DATABASE BravaZo ON ( NAME = bravazo_dat, FILENAME = '" + folderAppData.Replace("'", "''") + "\\BravaZo\\bravazo.mdf' ) COLLATE  Latin1_General_CI_AI;";
                            cmd.ExecuteNonQuery();
                            // GO is a batch separator for client tools, not a T-SQL statement, so
                            // the script is split on it and each batch is sent alone. Only a GO
                            // line with CRLF on both sides counts: "A\r\nGO\r\nB" yields "A" and
                            // "B". RemoveEmptyEntries drops empty pieces.
                            string[] separators = { "\r\nGO\r\n" };
                            String[] commands = Properties.Resources.database_mssql.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                            foreach (String command in commands)
                            {
                                cmd.CommandText = command;
                                cmd.ExecuteNonQuery();
                            }
                            // The seed data runs after every schema batch, so the tables it fills
                            // already exist.
                            cmd.CommandText = Properties.Resources.database_mssql_inserts;
                            cmd.ExecuteNonQuery();
                            // Create superuser
                            cmd.CommandText = @"IF NOT EXISTS(SELECT principal_id FROM sys.server_principals WHERE name = 'superuser') BEGIN
                                                CREATE LOGIN superuser WITH PASSWORD = 'SUPERUSER_PASSWORD_PLACEHOLDER', DEFAULT_LANGUAGE = us_english, CHECK_POLICY = OFF
                                                EXEC master..sp_addsrvrolemember @loginame = N'superuser', @rolename = N'sysadmin'
                                                CREATE USER superuser FOR LOGIN superuser END;
                                                ALTER LOGIN sa DISABLE";
                            // The IF NOT EXISTS guard leaves an existing superuser login alone.
                            // ALTER LOGIN sa DISABLE runs either way, so after this batch sa can
                            // no longer sign in.
                            cmd.ExecuteNonQuery();

                            // create one Trigger allowing logins from only local machine IP Address alias 127.0.0.1
                            cmd.CommandText = @"IF EXISTS (SELECT * FROM master.sys.server_triggers WHERE name = 'tr_LogOn_CheckIP')
                                                DROP TRIGGER tr_LogOn_CheckIP ON ALL SERVER";
                            // Dropping any existing server trigger first lets the CREATE below
                            // succeed on reruns. CREATE TRIGGER must start its own batch, so the
                            // two are separate commands.
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = @"CREATE TRIGGER tr_LogOn_CheckIP ON ALL SERVER
                                                    FOR LOGON
                                                AS
                                                    BEGIN
                                                        DECLARE @IPAddress NVARCHAR(50)
                                                        SET @IPAddress = EVENTDATA().value('(/EVENT_INSTANCE/ClientHost)[1]', 'NVARCHAR(50)')
                                                        IF @IPAddress NOT IN ('<local machine>', '127.0.0.1') AND ORIGINAL_LOGIN() IN ('superuser')
                                                            BEGIN
                                                            -- If login is not a valid one, then undo login process
                                                                DECLARE @Error NVARCHAR(500)
                                                                SET @Error = 'Adresa IP:' + @IPAddress + '; login:' + ORIGINAL_LOGIN()
					                                                 RAISERROR(@Error, 16, 1)
                                                                ROLLBACK --Undo login process
                                                            END
                                                    END";
                            cmd.ExecuteNonQuery();

                            // This UPDATE has no WHERE clause, so every row of licenta receives
                            // the same values. They are the outputs of the Licenta encoding
                            // methods for an expiry of 2099-12-31, 3 included items and 0 used.
                            cmd.CommandText = @"UPDATE licenta SET data_expirare = @data_expirare, dosare_incluse = @dosare_incluse, dosare_utilizate = @dosare_utilizate";
                            // The command object is reused, so any parameters left over are
                            // cleared before the three new ones are bound.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@data_expirare", BravaZo.Entitati.Licenta.CodeazaDataExpirare(new DateTime(2099, 12, 31)));
                            cmd.Parameters.AddWithValue("@dosare_incluse", BravaZo.Entitati.Licenta.CodeazaDosareIncluse(3));
                            cmd.Parameters.AddWithValue("@dosare_utilizate", BravaZo.Entitati.Licenta.CodeazaDosareUtilizate(0));
                            cmd.ExecuteNonQuery();

                            connection.Close();
                            // Later code in the process connects through Globals.connectionString,
                            // so it now uses the superuser login created above, with a five-second
                            // timeout.
                            Globals.connectionString = @"server=(local)\BRAVAZO;Trusted_Connection=false;UID=superuser;PWD=SUPERUSER_PASSWORD_PLACEHOLDER;connection timeout=5";
                            executaUpdateSQLite(@"(local)\BRAVAZO", @"superuser", @"SUPERUSER_PASSWORD_PLACEHOLDER");
                        }
                    }

                }
                else if (credential2 && !File.Exists(folderAppData + "\\BravaZo\\bravazo.mdf"))
                {
                    // This branch runs when superuser already connects but no bravazo.mdf exists.
                    // It repeats the database creation, seeding, trigger and licence steps, but
                    // skips creating the login and disabling sa.
                    using (SqlConnection connection = new SqlConnection(@"server=(local)\BRAVAZO;Trusted_Connection=false;UID=superuser;PWD=SUPERUSER_PASSWORD_PLACEHOLDER;connection timeout=5"))
                    {
                        using (SqlCommand cmd = connection.CreateCommand())
                        {
                            connection.Open();
                            cmd.CommandText = @"CREATE DATABASE BravaZo ON ( NAME = bravazo_dat, FILENAME = '" + folderAppData.Replace("'", "''") + "\\BravaZo\\bravazo.mdf' ) COLLATE  Latin1_General_CI_AI;";
                            cmd.ExecuteNonQuery();
                            string[] separators = { "\r\nGO\r\n" };
                            String[] commands = Properties.Resources.database_mssql.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                            foreach (String command in commands)
                            {
                                cmd.CommandText = command;
                                cmd.ExecuteNonQuery();
                            }
                            cmd.CommandText = Properties.Resources.database_mssql_inserts;
                            cmd.ExecuteNonQuery();

                            // create one Trigger allowing logins from only local machine IP Address alias 127.0.0.1
                            cmd.CommandText = @"IF EXISTS (SELECT * FROM master.sys.server_triggers WHERE name = 'tr_LogOn_CheckIP')
                                                DROP TRIGGER tr_LogOn_CheckIP ON ALL SERVER";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = @"CREATE TRIGGER tr_LogOn_CheckIP ON ALL SERVER
                                                    FOR LOGON
                                                AS
                                                    BEGIN
                                                        DECLARE @IPAddress NVARCHAR(50)
                                                        SET @IPAddress = EVENTDATA().value('(/EVENT_INSTANCE/ClientHost)[1]', 'NVARCHAR(50)')
                                                        IF @IPAddress NOT IN ('<local machine>', '127.0.0.1') AND ORIGINAL_LOGIN() IN ('superuser')
                                                            BEGIN
                                                            -- If login is not a valid one, then undo login process
                                                                DECLARE @Error NVARCHAR(500)
                                                                SET @Error = 'Adresa IP:' + @IPAddress + '; login:' + ORIGINAL_LOGIN()
					                                                 RAISERROR(@Error, 16, 1)
                                                                ROLLBACK --Undo login process
                                                            END
                                                    END";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = @"UPDATE licenta SET data_expirare = @data_expirare, dosare_incluse = @dosare_incluse, dosare_utilizate = @dosare_utilizate";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@data_expirare", BravaZo.Entitati.Licenta.CodeazaDataExpirare(new DateTime(2099, 12, 31)));
                            cmd.Parameters.AddWithValue("@dosare_incluse", BravaZo.Entitati.Licenta.CodeazaDosareIncluse(3));
                            cmd.Parameters.AddWithValue("@dosare_utilizate", BravaZo.Entitati.Licenta.CodeazaDosareUtilizate(0));
                            cmd.ExecuteNonQuery();

                            connection.Close();
                            Globals.connectionString = @"server=(local)\BRAVAZO;Trusted_Connection=false;UID=superuser;PWD=SUPERUSER_PASSWORD_PLACEHOLDER;connection timeout=5";
                            executaUpdateSQLite(@"(local)\BRAVAZO", @"superuser", @"SUPERUSER_PASSWORD_PLACEHOLDER");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the server, user and password into tableSetari inside one transaction. Each
        /// update has no WHERE clause and so touches every row. A null or empty argument leaves its
        /// column unchanged.
        /// </summary>
        public static void executaUpdateSQLite(String server, String user, String password)
        {
            using (System.Data.SQLite.SQLiteConnection connectionSQLite = new System.Data.SQLite.SQLiteConnection(Globals.connectionStringSQLite))
            {
                using (System.Data.SQLite.SQLiteCommand cmdSQLite = connectionSQLite.CreateCommand())
                {
                    connectionSQLite.Open();
                    // The single transaction means all three values are committed together. If any
                    // update throws, Commit below is never reached and nothing is saved.
                    cmdSQLite.Transaction = connectionSQLite.BeginTransaction();
                    // Each field is written by its own UPDATE, so a caller can change just one
                    // value by passing null or an empty string for the other two.
                    if (!string.IsNullOrEmpty(server))
                    {
                        cmdSQLite.CommandText = @"UPDATE tableSetari SET server = @server";
                        cmdSQLite.Parameters.AddWithValue("@server", server);
                        cmdSQLite.ExecuteNonQuery();
                    }
                    if (!string.IsNullOrEmpty(user))
                    {
                        cmdSQLite.CommandText = @"UPDATE tableSetari SET user = @user";
                        cmdSQLite.Parameters.AddWithValue("@user", user);
                        cmdSQLite.ExecuteNonQuery();
                    }
                    if (!string.IsNullOrEmpty(password))
                    {
                        cmdSQLite.CommandText = @"UPDATE tableSetari SET password = @password";
                        cmdSQLite.Parameters.AddWithValue("@password", password);
                        cmdSQLite.ExecuteNonQuery();
                    }
                    cmdSQLite.Transaction.Commit();
                    connectionSQLite.Close();
                }
            }
        }

        /// <summary>
        /// Starts the daily backup on a BackgroundWorker and returns at once. DoWork runs on a
        /// thread-pool thread, so the caller is not blocked by the export.
        /// </summary>
        public static void backupDatabaseOnStart()
        {
            BackgroundWorker bgWorker = new BackgroundWorker();
            bgWorker.DoWork += (object o, DoWorkEventArgs args) => {
                // Only major.minor.build are kept, so the revision number never appears in the
                // backup name and ToString(3) below always has three components to print.
                var versiuneAplicatie = Assembly.GetExecutingAssembly().GetName().Version;
                versiuneAplicatie = new Version(versiuneAplicatie.Major, versiuneAplicatie.Minor, versiuneAplicatie.Build);
                String folderAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                // The timestamp has the form yyyyMMdd_HHmmss, with every part after the year
                // padded to two digits. It keeps file names unique and sortable within a day.
                String dataAzi = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00") + @"_"
                    + DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00") + DateTime.Now.Second.ToString("00");
                String dataAziSimpla = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00");
                // The export is first written as "Salvare BravaZo v<major.minor.build>
                // <yyyyMMdd_HHmmss>.ifm" in the BravaZo data folder.
                String backupPath = folderAppData + @"\BravaZo\" + @"Salvare BravaZo v" + versiuneAplicatie.ToString(3) + " " + dataAzi + ".ifm";
                // The pattern matches a zip from today for any application version, since the
                // wildcard stands in for both the version and the time part.
                String[] alreadyExistingBackups = System.IO.Directory.GetFiles(folderAppData + @"\BravaZo\", @"Salvare BravaZo *" + dataAziSimpla + @"*.zip");
                // A backup is made only when no zip from today exists, which gives at most one
                // automatic backup per calendar day.
                if (alreadyExistingBackups.Length == 0)
                {
                    exportDatabase(backupPath);
                    using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                    {
                        // The empty directory argument stores the .ifm at the archive's root
                        // rather than under its full folder path.
                        zip.AddFile(backupPath, "");
                        zip.Save(backupPath + ".zip");
                    }
                    // The zip sits beside the export with ".zip" appended to its name. Only the
                    // raw .ifm is deleted, so the zip is what the next day's check finds.
                    File.Delete(backupPath);
                }
            };
            // The completion handler is empty, so nothing runs on the calling thread when the
            // backup ends.
            bgWorker.RunWorkerCompleted += (object o, RunWorkerCompletedEventArgs args) => {
            };

            // RunWorkerAsync queues DoWork and returns immediately.
            bgWorker.RunWorkerAsync();
        }
    }
}
