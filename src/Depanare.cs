/*
 * Diagnoses and repairs the local SQL Server instance named BRAVAZO that holds the application
 * database, and rebuilds the local SQLite settings file. The check button runs a chain of tests: a
 * registry lookup for the instance, a connection attempt to see whether it is running, then a
 * login test with superuser and, if that fails, with sa. Each result is appended to label1, and a
 * failing stage can offer installation, reinitialization or reinstallation. Installation downloads
 * and runs the Express setup, fixes the TCP port, restarts the service and then runs the sa-based
 * rebuild; the reinitialize button runs a separate rebuild that logs in as superuser.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using BravaZo.Properties;
using Microsoft.Win32;
using BravaZo.Entitati;
using System.Data.SQLite;
using System.Resources;
using System.Collections;
namespace BravaZo
{
    public partial class Depanare : Form
    {
        /// <summary>
        /// Clears the designer's placeholder text so the details box starts empty; each diagnostic
        /// run then builds its report only by appending to label1.
        /// </summary>
        public Depanare()
        {
            InitializeComponent();
            label1.Text = String.Empty;
        }
        /// <summary>
        /// Runs the diagnostic chain. The flags start at their passing values, except
        /// instance-configured, which becomes true only on a registry match. The chain stops early
        /// when the instance is missing (install is offered) or not running (the method returns).
        /// Example: instance registered and running, superuser rejected, sa accepted: the report
        /// gets four results and the user is asked whether to reinitialize.
        /// </summary>
        private void buttonVerificaInstalareDB_Click(object sender, EventArgs e)
        {
            Boolean instantaMSSqlConfigurata = false;
            Boolean loginImplicitCorect = true;
            Boolean loginProvizoriuCorect = true;
            Boolean instantaActiva = true;
            label1.Text = String.Empty;

            // Picks the registry view that matches the OS bitness, so a 32-bit process on 64-bit
            // Windows reads the 64-bit hive where instances are registered rather than the
            // redirected branch.
            RegistryView regView = System.Environment.Is64BitOperatingSystem
                ? RegistryView.Registry64
                : RegistryView.Registry32;

            //verificare existență instanță pe nume "BRAVAZO"
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, regView))
            {
                // Each installed instance appears as a value name under this key. With no SQL
                // Server installed the key is absent and OpenSubKey returns null, which the next
                // check handles. The key is opened read-only.
                RegistryKey sqlInstances = key.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL", false);

                if (sqlInstances != null)
                {
                    // Exact, case-sensitive match on the value names; several matches simply set
                    // the flag again.
                    foreach (string value in sqlInstances.GetValueNames())
                        if (value == @"BRAVAZO")
                            instantaMSSqlConfigurata = true;
                }
            }
            
            // Missing instance: only a Yes answer starts the download and installation, and
            // nothing else runs afterwards because the remaining checks sit in the else branch.
            if (!instantaMSSqlConfigurata)
            {
                label1.Text += "Instanță SQL Server instalată: nu" + Environment.NewLine;

                DialogResult intrebareInstalareSqlServer = MessageBox.Show("Instanța SQL Server corespunzătoare BravaZo nu a fost instalată. Doriți să se realizeze instalarea acesteia?",
                    "Diagnoză întreruptă", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                if (intrebareInstalareSqlServer == DialogResult.Yes)
                    instalareDB();
            }
            else
            {
                label1.Text += "Instanță SQL Server instalată: da" + Environment.NewLine;

                //verificare existență instanță pornită pe localhost
                Cursor.Current = Cursors.WaitCursor;

                // The first probe only tests reachability, with a two-second timeout so the wait
                // cursor does not hang long. Any SqlException whose text lacks the
                // refused-connection message, a login failure included, leaves instantaActiva
                // true, so credentials are judged only by the next stage.
                String sqlStringVerificareInstantaActiva = "server=(local)\\BRAVAZO;Trusted_Connection=false;UID=superuser;PWD=PAROLA_SUPERUSER;Database=master;connection timeout=2";
                using (SqlConnection cnVerificareInstantaActiva = new SqlConnection(sqlStringVerificareInstantaActiva))
                {
                    using (SqlCommand cmd = cnVerificareInstantaActiva.CreateCommand())
                    {
                        try
                        {
                            cnVerificareInstantaActiva.Open();
                        }
                        catch (SqlException err)
                        {
                            // Matching on the message text separates a stopped service from every
                            // other error. The last MessageBox argument is the help path used by
                            // the dialog's Help button.
                            if (err.Message.Contains("No connection could be made because the target machine actively refused it."))
                            {
                                MessageBox.Show("Instanța SQL Server corespunzătoare BravaZo este instalată dar nu este activă. Click pe butonul Help pentru a accesa informații legate de această problemă apoi verificați din nou de aici statutul instalării." + Environment.NewLine + Environment.NewLine +
                                    "Mesaj original:" + Environment.NewLine + err.Message, "Diagnoză întreruptă", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1, 0, "http://help.example/help.activareInstanta.html");
                                // A stopped instance ends the diagnosis, because testing logins
                                // against it would only repeat the same refusal.
                                instantaActiva = false;
                            }
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
                if (instantaActiva)
                    label1.Text += Environment.NewLine + "Instanță SQL Server activă: da" + Environment.NewLine;
                else
                {
                    label1.Text += Environment.NewLine + "Instanță SQL Server activă: nu" + Environment.NewLine;
                    return;
                }
                
                //verificare login
                Cursor.Current = Cursors.WaitCursor;

                // Same connection as the reachability probe, but here only the "Login failed for
                // user" text counts. Any other SqlException leaves the login counted as valid.
                String sqlStringVerificareLogin = "server=(local)\\BRAVAZO;Trusted_Connection=false;UID=superuser;PWD=PAROLA_SUPERUSER;Database=master;connection timeout=2";
                using (SqlConnection cnVerificareLogin = new SqlConnection(sqlStringVerificareLogin))
                {
                    using (SqlCommand cmd = cnVerificareLogin.CreateCommand())
                    {
                        try
                        {
                            cnVerificareLogin.Open();
                        }
                        catch (SqlException err)
                        {
                            if (err.Message.Contains("Login failed for user"))
                                loginImplicitCorect = false;
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
                
                // The default login works, so no repair is offered and the report only advises
                // restarting the application.
                if (loginImplicitCorect)
                {
                    label1.Text += Environment.NewLine + "Verificare login implicit (superuser/PAROLA_SUPERUSER): combinație validă" + Environment.NewLine;

                    label1.Text += Environment.NewLine + Environment.NewLine + "Baza de date este configurată corect. Reporniți BravaZo și totul ar trebui să decurgă normal.";
                }
                else
                {
                    label1.Text += Environment.NewLine + "Verificare login implicit (superuser/PAROLA_SUPERUSER): combinație invalidă" + Environment.NewLine;

                    Cursor.Current = Cursors.WaitCursor;
                    // Falls back to sa, whose password is set by the installer's SAPWD switch.
                    // Both rebuild routines disable sa only after creating superuser, so sa being
                    // accepted while superuser is refused is consistent with a rebuild that did
                    // not reach that step.
                    String sqlStringVerificareLoginProvizoriu = "server=(local)\\BRAVAZO;Trusted_Connection=false;UID=sa;PWD=PAROLA_SA;Database=master;connection timeout=2";

                    using (SqlConnection cnVerificareLoginProvizoriu = new SqlConnection(sqlStringVerificareLoginProvizoriu))
                    {
                        using (SqlCommand cmd = cnVerificareLoginProvizoriu.CreateCommand())
                        {
                            try
                            {
                                cnVerificareLoginProvizoriu.Open();
                            }
                            catch (SqlException err)
                            {
                                if (err.Message.Contains("Login failed for user"))
                                    loginProvizoriuCorect = false;
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;

                    // sa still works, so reinitializareDB, which itself logs in as sa, can be
                    // offered.
                    if (loginProvizoriuCorect)
                    {
                        label1.Text += Environment.NewLine + "Verificare login provizoriu (sa/PAROLA_SA): combinație validă";
                        DialogResult intrebareReinitializareDB = MessageBox.Show("A apărut o problemă la inițializarea bazei de date. Doriți să se efectueze reinițializarea acesteia?",
                    "Diagnoză finalizată", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                        if (intrebareReinitializareDB == DialogResult.Yes)
                            reinitializareDB();
                    }
                    else
                    {
                        // With both accounts rejected no SQL login is left to repair from, so only
                        // a full uninstall and reinstall of the instance is offered.
                        label1.Text += Environment.NewLine + "Verificare login provizoriu (sa/PAROLA_SA): combinație invalidă";

                        DialogResult intrebareReinstalareDB = MessageBox.Show(
                            "Nu funcționează nici loginul implicit, nici cel provizoriu. Este necesară dezinstalarea și apoi reinstalarea instanței SQL Server. Doriți ca această operațiune să se realizeze acum?",
                            "Diagnoză finalizată", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                        if (intrebareReinstalareDB == DialogResult.Yes)
                            reinstalareDB();
                    }
                }
            }
        }
        /// <summary>
        /// Full rebuild logged in as sa, reached from the diagnosis and at the end of installation.
        /// The order is: rewrite the settings file, create or recreate the database, run the schema
        /// and insert scripts, create superuser and disable sa, then install the logon trigger.
        /// There is no catch here, so any SqlException propagates to the caller.
        /// </summary>
        private void reinitializareDB()
        {
            //folderul de date
            String appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            //rescrie fișierul .settings
            rescrieBravaZoSettings();

            //crează noua bază de date
            String sqlString = "server=(local)\\BRAVAZO;Trusted_Connection=false;UID=sa;PWD=PAROLA_SA;connection timeout=2";
            // The connection string names no database, because the database it builds may not
            // exist yet.
            using (SqlConnection cn = new SqlConnection(sqlString))
            {
                using (SqlCommand cmd = cn.CreateCommand())
                {
                    cn.Open();
                    String script;
                    String[] scriptigo;

                    // The data file's presence decides the path. With no file, the database is
                    // created directly. With a file, the old login, trigger and database are
                    // dropped, leftover files deleted and the database created again. CREATE
                    // DATABASE fails when the target .mdf already exists on disk.
                    if (!File.Exists(appDataFolder + "\\BravaZo\\bravazo.mdf"))
                    {
                        // Only the data file is given; collation Latin1_General_CI_AI makes
                        // comparisons case- and accent-insensitive.
                        cmd.CommandText =
                            "CREATE DATABASE BravaZo " +
                            "ON " +
                            "( NAME = bravazo_dat, " +
                            "FILENAME = '" + appDataFolder + "\\BravaZo\\bravazo.mdf' )" +
                            "COLLATE  Latin1_General_CI_AI;";
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Each drop is guarded by IF EXISTS, so the batch also works on a
                        // half-configured instance where some of these objects are missing.
                        cmd.CommandText =
                            "IF EXISTS(SELECT loginname FROM master.dbo.syslogins WHERE name = 'superuser')" +
                            @"BEGIN
                                DROP LOGIN superuser
                                END
                                IF EXISTS(SELECT * FROM sys.server_triggers WHERE name='tr_LogOn_CheckIP')
                                BEGIN       
                                DROP TRIGGER tr_LogOn_CheckIP ON ALL SERVER
                                END
                                USE master
                                IF EXISTS(SELECT * FROM master.dbo.sysdatabases WHERE name='BravaZo')
                                BEGIN
                                DROP DATABASE BravaZo
                                END";
                        cmd.ExecuteNonQuery();

                        // File.Delete does not throw for a missing file, but does for a missing
                        // folder or a locked file. Such errors are shown and the rebuild continues
                        // to the CREATE below.
                        try
                        {
                            File.Delete(appDataFolder + "\\BravaZo\\bravazo.mdf");
                            File.Delete(appDataFolder + "\\BravaZo\\bravazo_log.LDF");
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(
                            "Nu au putut fi eliminate cele două fișiere asociate bazei de date vechi. Mesajul original: " + Environment.NewLine +
                            err.Message, "Diagnoză finalizată", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        } 
                        
                        cmd.CommandText =
                            "CREATE DATABASE BravaZo " +
                            "ON " +
                            "( NAME = bravazo_dat, " +
                            "FILENAME = '" + appDataFolder + "\\BravaZo\\bravazo.mdf' )" +
                            "COLLATE  Latin1_General_CI_AI;";
                        cmd.ExecuteNonQuery();

                    }

                    // GO is a client-side batch separator, not T-SQL, so the schema script is
                    // split on it and each piece runs as its own batch. The resource must use CRLF
                    // on both sides of each GO. For example "A\r\nGO\r\nB" yields "A" and "B", and
                    // empty pieces are dropped.
                    script = BravaZo.Properties.Resources.database_mssql;
                    scriptigo = new String[] { "\r\nGO\r\n" };
                    String[] scripturi = script.Split(scriptigo, StringSplitOptions.RemoveEmptyEntries);
                    foreach (String sql in scripturi)
                    {
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }

                    // The insert script runs as a single batch, so it cannot contain GO
                    // separators.
                    cmd.CommandText = BravaZo.Properties.Resources.database_mssql_inserts;
                    cmd.ExecuteNonQuery();

                    // superuser is created only if missing, is given the sysadmin role, and is
                    // mapped to a user in the connection's current database. ALTER LOGIN sa
                    // DISABLE follows the END, so it runs every time. After this the diagnosis's
                    // sa test fails.
                    cmd.CommandText =
                        @"IF NOT EXISTS(SELECT principal_id FROM sys.server_principals WHERE name = 'superuser') BEGIN
                                                CREATE LOGIN superuser WITH PASSWORD = 'PAROLA_SUPERUSER', DEFAULT_LANGUAGE = us_english, CHECK_POLICY = OFF
                                                EXEC master..sp_addsrvrolemember @loginame = N'superuser', @rolename = N'sysadmin'
                                                CREATE USER superuser FOR LOGIN superuser END;
                                                ALTER LOGIN sa DISABLE";
                    cmd.ExecuteNonQuery();

                    // The trigger is dropped first so it can be created again on repeated runs.
                    // CREATE TRIGGER must begin its own batch, hence a separate command.
                    cmd.CommandText = @"IF EXISTS (SELECT * FROM master.sys.server_triggers WHERE name = 'tr_LogOn_CheckIP')
                                                DROP TRIGGER tr_LogOn_CheckIP ON ALL SERVER";
                    cmd.ExecuteNonQuery();

                    // Server-wide logon trigger: when the login is superuser and EVENTDATA reports
                    // a client host other than the two local values, it raises an error and rolls
                    // back, refusing the connection. Other logins pass. reinitializareDBV2 maps
                    // the resulting "trigger execution" text to its own message.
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
                    cn.Close();
                }
            }
        }
        /// <summary>
        /// Rebuild run from the reinitialize button, logging in as superuser with a five-second
        /// timeout. It drops the database if present, deletes the files, recreates everything as
        /// reinitializareDB does, then resets the license row and calls the SqlUtilities helper. It
        /// does not rewrite the settings file. SqlExceptions are caught and shown; other exceptions
        /// raised outside the inner try propagate.
        /// </summary>
        private void reinitializareDBV2()
        {
            Cursor.Current = Cursors.WaitCursor;
            String sqlString = "server=(local)\\BRAVAZO;Trusted_Connection=false;UID=superuser;PWD=PAROLA_SUPERUSER;connection timeout=5";
            using (SqlConnection cn = new SqlConnection(sqlString))
            {
                using (SqlCommand cmd = cn.CreateCommand())
                {
                     try
                        {
                            cn.Open();

                            // Returns a BIT so ExecuteScalar yields a bool for Convert.ToBoolean.
                            // The following DROP switches to master first so the session is not
                            // using the database it drops.
                            cmd.CommandText = "SELECT CASE WHEN db_id('BravaZo') IS NOT NULL THEN CONVERT(BIT, 1) ELSE CONVERT(BIT, 0) END AS ExistaDB";
                            if (Convert.ToBoolean(cmd.ExecuteScalar()))
                            {
                                cmd.CommandText = "USE master; DROP DATABASE BravaZo;";
                                cmd.ExecuteNonQuery();
                            }
                            String appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                            String script;
                            String[] scriptigo;

                            try
                            {
                                // Runs whether or not a database was dropped. Missing files are
                                // ignored by File.Delete, and other IO errors are reported before
                                // CREATE is attempted.
                                File.Delete(appDataFolder + "\\BravaZo\\bravazo.mdf");
                                File.Delete(appDataFolder + "\\BravaZo\\bravazo_log.LDF");
                            }
                            catch (Exception err)
                            {
                                MessageBox.Show(
                                "Nu au putut fi eliminate cele două fișiere asociate bazei de date vechi. Mesajul original: " + Environment.NewLine +
                                err.Message, "Diagnoză finalizată", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            } 

                            cmd.CommandText = "CREATE DATABASE BravaZo ON ( NAME = bravazo_dat, FILENAME = '" + appDataFolder + "\\BravaZo\\bravazo.mdf' ) COLLATE  Latin1_General_CI_AI;";
                            cmd.ExecuteNonQuery();

                            script = BravaZo.Properties.Resources.database_mssql;
                            scriptigo = new String[] { "\r\nGO\r\n" };
                            String[] scripturi = script.Split(scriptigo, StringSplitOptions.RemoveEmptyEntries);
                            foreach (String sql in scripturi)
                            {
                                cmd.CommandText = sql;
                                cmd.ExecuteNonQuery();
                            }

                            cmd.CommandText = BravaZo.Properties.Resources.database_mssql_inserts;
                            cmd.ExecuteNonQuery();

                            // This connection is logged in as superuser, so the IF NOT EXISTS
                            // block is normally skipped. The trailing ALTER LOGIN sa DISABLE still
                            // runs.
                            cmd.CommandText = @"IF NOT EXISTS(SELECT principal_id FROM sys.server_principals WHERE name = 'superuser') BEGIN
                                            CREATE LOGIN superuser WITH PASSWORD = 'PAROLA_SUPERUSER', DEFAULT_LANGUAGE = us_english, CHECK_POLICY = OFF
                                            EXEC master..sp_addsrvrolemember @loginame = N'superuser', @rolename = N'sysadmin'
                                            CREATE USER superuser FOR LOGIN superuser END;
                                            ALTER LOGIN sa DISABLE";
                            cmd.ExecuteNonQuery();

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

                            // Resets the license columns on every row of licenta to values
                            // produced by the Licenta encoding helpers (3 included, 0 used).
                            // Parameters are cleared first because the same command object is
                            // reused.
                            cmd.CommandText = "UPDATE licenta SET data_expirare = @data_expirare, dosare_incluse = @dosare_incluse, dosare_utilizate = @dosare_utilizate";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@data_expirare", Licenta.CodeazaDataExpirare(new DateTime(2099, 12, 31)));
                            cmd.Parameters.AddWithValue("@dosare_incluse", Licenta.CodeazaDosareIncluse(3));
                            cmd.Parameters.AddWithValue("@dosare_utilizate", Licenta.CodeazaDosareUtilizate(0));
                            cmd.ExecuteNonQuery();

                            cn.Close();

                            // Runs after the SQL connection is closed, passing the instance name
                            // and the superuser credentials.
                            SqlUtilities.executaUpdateSQLite("(local)\\BRAVAZO", "superuser", "PAROLA_SUPERUSER");
                        }
                        catch (SqlException err)
                        {
                            // Picks a message by substring: logon-trigger rejection, bad
                            // credentials, "error:26" (instance not located), or a generic
                            // fallback. Each shows the original error text.
                            if (err.Message.Contains("trigger execution"))
                                MessageBox.Show(
                                "Conexiune nereușită!" + Environment.NewLine +
                                "Conexiunea nu se poate realiza deoarece încercați să vă conectați ca 'superuser' de pe alt calculator decât cel pe care se află serverul." + Environment.NewLine +
                                err.Message,
                                "Eroare conexiune server",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning
                                );
                            else if (err.Message.StartsWith("Login failed for user"))
                                MessageBox.Show("Conexiune nereușită. Numele de utilizator și/sau parola sunt incorecte." + Environment.NewLine + Environment.NewLine +
                                err.Message,
                                "Verificare conexiune server",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning
                                );
                            else if (err.Message.Contains("error:26"))
                                MessageBox.Show("Conexiune nereușită. Instanța serverului SQL nu poate fi localizată." + Environment.NewLine + Environment.NewLine +
                                err.Message,
                                "Verificare conexiune server",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning
                                );
                            else
                                MessageBox.Show("Conexiune nereușită!" + Environment.NewLine + Environment.NewLine + err.Message,
                                "Verificare conexiune server",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning
                                );

                            Cursor.Current = Cursors.Default;
                        }
                        // Runs on both the success path and after a caught SqlException.
                        Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Reads BootstrapDir from the 64-bit view of the versioned Bootstrap key, runs that
        /// setup.exe to uninstall only the BRAVAZO instance with the quiet-simple UI, waits for it
        /// to exit, then installs again through instalareDB.
        /// </summary>
        private void reinstalareDB()
        {
            RegistryView regView = RegistryView.Registry64;
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, regView).OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\100\Bootstrap"))
            {
                String bootstrapPath = key.GetValue("BootstrapDir").ToString();

                Process procTest = System.Diagnostics.Process.Start(bootstrapPath + "\\SQLServer2008R2\\setup.exe", "/ACTION=UNINSTALL /INSTANCENAME=BRAVAZO /FEATURES=SQL,RS /QUIETSIMPLE");
                procTest.WaitForExit();
            }
            instalareDB();
        }
        /// <summary>
        /// Picks an Express installer by OS bitness and version, downloads it through the
        /// Downloader dialog, installs instance BRAVAZO unattended with TCP and SQL authentication,
        /// fixes the port, restarts the service and runs reinitializareDB. If the download fails
        /// nothing is installed.
        /// </summary>
        private void instalareDB()
        {
            string sqlexpresspath = string.Empty;
            string sqlexpressexec = string.Empty;
            if (System.Environment.Is64BitOperatingSystem)
            {
                // Both parts must pass: version 6.1 takes the first path, 6.0 takes the second,
                // and 10.0 also takes the second because its Minor is 0.
                if (System.Environment.OSVersion.Version.Major >= 6 && System.Environment.OSVersion.Version.Minor >= 1)
                    sqlexpresspath = "https://download.microsoft.com/download/8/D/D/8DD7BDBA-CEF7-4D8E-8C16-D9F69527F909/ENU/x64/SQLEXPR_x64_ENU.exe";
                else
                    sqlexpresspath = "http://download.microsoft.com/download/0/4/B/04BE03CD-EAF3-4797-9D8D-2E08E316C998/SQLEXPR_x64_ENU.exe";

                sqlexpressexec = "SQLEXPR_x64_ENU.exe";
            }
            else
            {
                if (System.Environment.OSVersion.Version.Major >= 6 && System.Environment.OSVersion.Version.Minor >= 1)
                    sqlexpresspath = "https://download.microsoft.com/download/8/D/D/8DD7BDBA-CEF7-4D8E-8C16-D9F69527F909/ENU/x86/SQLEXPR_x86_ENU.exe";
                else
                    sqlexpresspath = "http://download.microsoft.com/download/0/4/B/04BE03CD-EAF3-4797-9D8D-2E08E316C998/SQLEXPR_x86_ENU.exe";

                sqlexpressexec = "SQLEXPR_x86_ENU.exe";
            }
            // Modal dialog. Afterwards the result is read from the static
            // Downloader.descarcatCorect, and the installer is then started by bare file name.
            Downloader dwDialog = new Downloader(
                sqlexpresspath, sqlexpressexec);
            dwDialog.ShowDialog();
            if (Downloader.descarcatCorect)
            {
                // Unattended install: quiet UI, license accepted, named instance, TCP enabled, SQL
                // authentication with an sa password. WaitForExit blocks the UI thread until setup
                // ends.
                Process proc = System.Diagnostics.Process.Start(sqlexpressexec, "/QS /HIDECONSOLE=TRUE /SKIPRULES=REBOOTREQUIREDCHECK /ACTION=INSTALL /IACCEPTSQLSERVERLICENSETERMS /ROLE=ALLFEATURES_WITHDEFAULTS /SQLSVCACCOUNT=\"NT AUTHORITY\\Network Service\" /INSTANCENAME=BRAVAZO /TCPENABLED=1 /SECURITYMODE=SQL /SAPWD=\"PAROLA_SA\" /INDICATEPROGRESS");
                proc.WaitForExit();

                // Opened writable under the instance's MSSQL10_50 folder. Setting TcpPort and
                // clearing TcpDynamicPorts makes the instance listen on a fixed port instead of a
                // dynamic one. The change takes effect only after the service restart below.
                using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\MSSQL10_50.BRAVAZO\MSSQLServer\SuperSocketNetLib\Tcp\IPAll", true))
                {
                    key.SetValue("TcpPort", "1337");
                    key.SetValue("TcpDynamicPorts", String.Empty);
                }
                // Stops and starts the service by display name, waiting for each. reinitializareDB
                // then connects as sa to the restarted instance.
                Process restart = System.Diagnostics.Process.Start("net", "Stop \"Sql Server (BRAVAZO)\"");
                restart.WaitForExit();

                Process start = System.Diagnostics.Process.Start("net", "Start \"Sql Server (BRAVAZO)\"");
                start.WaitForExit();               
                this.reinitializareDB();
            }
            return;
        }
        /// <summary>
        /// Rebuilds the SQLite settings database but keeps its stored expiry. It reads
        /// data_expirare (the last row read wins), decoded through Licenta. Any read failure is
        /// swallowed and leaves the sentinel. It then empties the file, runs the embedded schema
        /// script and writes the encoded expiry back.
        /// </summary>
        private void rescrieBravaZoSettings()
        {
            DateTime dataExpirare = new DateTime(1970, 1, 1, 0, 0, 0);

            try
            {
                using (SQLiteConnection cn = new SQLiteConnection(Globals.connectionStringSQLite))
                {
                    using (SQLiteCommand cmd = cn.CreateCommand())
                    {
                        cn.Open();

                        cmd.CommandText =
                            "SELECT data_expirare\r\n" +
                            "FROM   tableSetari";
                        using (SQLiteDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                                dataExpirare = Licenta.DecodeazaDataExpirare(dr["data_expirare"] as String);
                        }
                        cn.Close();
                    }
                }
            }
            catch { }
            // Example: on a machine with no readable settings file the read fails, the sentinel
            // stays, and expiry becomes 30 days from now.
            if (dataExpirare.Year == 1970)  // nu a reușit să citească data de expirare din fișierul .settings
                dataExpirare = DateTime.Now.AddDays(30);

            String appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // File.Create truncates an existing file, and disposing at once releases the handle so
            // SQLite can open it. SQLite treats a zero-byte file as an empty database.
            File.Create(appDataFolder + "\\BravaZo\\bravazo.settings").Dispose();

            using (SQLiteConnection cn = new SQLiteConnection(Globals.connectionStringSQLite))
            {
                using (SQLiteCommand cmd = cn.CreateCommand())
                {
                    cn.Open();

                    Assembly asm = Assembly.GetExecutingAssembly();
                    // Looks in the assembly's .g.resources bundle; First throws if no entry has
                    // the key database.sqlite.txt.
                    string resName = asm.GetName().Name + ".g.resources";
                    using (var stream = asm.GetManifestResourceStream(resName))
                    using (var reader = new System.Resources.ResourceReader(stream))
                    {
                        var resources = reader.OfType<DictionaryEntry>();
                        var entry = resources.First(x => x.Key as string == "database.sqlite.txt");
						// The entry's value is read to the end as text and run as one command, so
						// the whole schema script goes in a single ExecuteNonQuery.
						UnmanagedMemoryStream value = (UnmanagedMemoryStream)entry.Value;
                        using (StreamReader sr = new StreamReader(value))
						{
							String fileContent = sr.ReadToEnd();
							cmd.CommandText = fileContent;
							cmd.ExecuteNonQuery();
						}
                    }

                    // No WHERE clause, so every row in tableSetari gets the preserved or newly
                    // computed expiry.
                    cmd.CommandText = "UPDATE tableSetari SET data_expirare = @data_expirare";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@data_expirare", Licenta.CodeazaDataExpirare(dataExpirare));
                    cmd.ExecuteNonQuery();

                    cn.Close();
                }
            }
        }
        #region Events
        /// <summary>
        /// The designer also sets this button as CancelButton, so Esc closes the form the same way.
        /// </summary>
        private void buttonInchide_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Cancel is the default button, so pressing Enter does not wipe the data; only an explicit
        /// OK runs reinitializareDBV2.
        /// </summary>
        private void buttonReinitializeaza_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("Această procedură reinițializează baza de date, așa că toate datele existente acum vor fi pierdute. Continuați? ", "Atenție!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                reinitializareDBV2();
        }
        #endregion
    }
}
