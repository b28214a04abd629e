/*
 * Login dialog that fills in server, user and password from -server/-user/-password command-line
 * arguments or from the local SQLite settings table, checks the fields and then connects to SQL
 * Server. On accept, verificaInitializareDB connects to master, creates and scripts the BravaZo
 * database if it is missing, and sets Globals.connectionString. buttonAccepta_Click then uses that
 * string to open BravaZo, so the two must run in that order. After connecting, the server's stored
 * version is compared with the executing assembly's version, the credentials are saved back to
 * SQLite, and the address tables are imported if absent. Help text in the Detalii box follows
 * focus and mouse hover.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SQLite;
using BravaZo.Extensions;
using System.Reflection;

namespace BravaZo
{
    public partial class Autentificare : Form
    {
        /// <summary>
        /// Public and static, so it can be read without an instance once the dialog has closed. It
        /// becomes true only after the BravaZo connection opens, and a version mismatch sets it
        /// back to false.
        /// </summary>
        public static Boolean autentificat = false;
        /// <summary>
        /// Set only by verificaInitializareDB when it has just created the database. It tells
        /// buttonAccepta_Click to switch the current user to superuser and save that login as the
        /// SQLite default.
        /// </summary>
        private bool superuserDefault = false;

        /// <summary>
        /// Command-line values win only when all three are present and non-empty; otherwise the
        /// last saved settings are loaded from SQLite.
        /// </summary>
        public Autentificare()
        {
            InitializeComponent();

            // citire argumente in linia de comanda: server,user,parola
            string[] arg = Environment.GetCommandLineArgs();
            string server = string.Empty;
            string user = string.Empty;
            string password = string.Empty;

            // All three flags must appear as whole arguments. The loop stops one short of the end
            // so arg[i + 1] always exists; a flag given as the last argument is left unread and
            // its value stays empty. Example: "app.exe -server PC\BRAVAZO -user u1 -password p1"
            // gives arg[1] "-server", so server = arg[2].
            if (arg.Contains("-server") && arg.Contains("-user") && arg.Contains("-password"))
                for (int i = 1; i < arg.Length - 1; i++)
                {
                    switch (arg[i])
                    {
                        case "-server":
                            server = arg[i + 1];
                            break;

                        case "-user":
                            user = arg[i + 1];
                            break;

                        case "-password":
                            password = arg[i + 1];
                            break;
                    }
                }

            // A single missing value discards all three, and the fields fall back to SQLite.
            if (server.Length > 0 && user.Length > 0 && password.Length > 0)
            {
                comboBoxServer.Text = server;
                textBoxUser.Text = user;
                textBoxPassword.Text = password;
            }
            else
            {
                try
                {
                    // Every row is read and each one overwrites the fields, so the last row
                    // returned wins. Any failure (missing file, table or column) is swallowed by
                    // the empty catch and leaves the fields blank.
                    using (SQLiteConnection cn = new SQLiteConnection(Globals.connectionStringSQLite))
                    {
                        using (SQLiteCommand cmd = cn.CreateCommand())
                        {
                            cn.Open();
                            cmd.CommandText = "SELECT server, user, password FROM tableSetari";
                            using (SQLiteDataReader reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    comboBoxServer.Text = reader["server"] as string;
                                    textBoxUser.Text = reader["user"] as string;
                                    textBoxPassword.Text = reader["password"] as string;
                                }
                            }
                            cn.Close();
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Show runs while the form is minimized, and the form is then restored to Normal.
        /// </summary>
        private void Autentificare_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// The CancelEventArgs is never cancelled, so focus may still leave an empty box; the error
        /// is recorded on errorProvider1 and checked later by buttonAccepta_Click.
        /// </summary>
        private void textBoxUser_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Validators.textBox_Empty(ref textBoxUser, ref errorProvider1);
        }

        private void textBoxPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Validators.textBox_Empty(ref textBoxPassword, ref errorProvider1);
        }

        /// <summary>
        /// The validators are called directly with fresh event args so that boxes the user never
        /// focused are still checked before Validators.eroriValidatori reads errorProvider1 for
        /// those two controls.
        /// </summary>
        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            textBoxUser_Validating(sender, new System.ComponentModel.CancelEventArgs());
            textBoxPassword_Validating(sender, new System.ComponentModel.CancelEventArgs());

            if (Validators.eroriValidatori(errorProvider1, new Control[] { textBoxUser, textBoxPassword }))
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // Must run first: it sets Globals.connectionString, which the SqlConnection below
                // opens. A false result (refused initialization or failed connection) leaves the
                // dialog open.
                bool reusita = verificaInitializareDB();

                if (reusita)
                {
                    using (var cn = new SqlConnection(Globals.connectionString))
                    {
                        try
                        {
                            cn.QuickOpen(true, false);

                            autentificat = true;
                            Globals.currentSQLServer = comboBoxServer.Text;
                            Globals.currentUser = textBoxUser.Text;

                            // The typed credentials are saved first. When the database was just
                            // created, the second call runs afterwards with the superuser login,
                            // and Globals.currentUser is switched to match.
                            SqlUtilities.executaUpdateSQLite(Globals.currentSQLServer, textBoxUser.Text, textBoxPassword.Text);

                            if (superuserDefault)
                            {
                                Globals.currentUser = "superuser";
                                SqlUtilities.executaUpdateSQLite(Globals.currentSQLServer, "superuser", "cheie1234");
                            }

                            using (var cmd = cn.CreateCommand())
                            {
                                // Reads the version from setari.versiune_db when that table
                                // exists, otherwise from tableSetari.versiuneDB.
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

                                string versiuneServer = cmd.ExecuteScalar() as string;
                                // A null or empty version closes the dialog with autentificat
                                // false.
                                if (string.IsNullOrEmpty(versiuneServer))
                                {
                                    MessageBox.Show("Versiunea BravaZo de pe server este diferită de cea folosită de dumneavoastră. " +
                                                                    "Pentru a putea utiliza programul trebuiesc folosite aceleași versiuni atât pe server cât și pe client. " +
                                                                    "Puteți descărca ultima versiune a programului de la descarcari.example."
                                                                    , "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    autentificat = false;
                                    Close();
                                    return;
                                }
                                // The version text is split on dots; missing parts stay 0 and
                                // non-numeric parts parse to 0. Example: "2.1" gives 2, 1, 0, and
                                // "2.x.5" gives 2, 0, 5.
                                string[] vS = (cmd.ExecuteScalar() as string).Split('.');
                                int sqlMajor = 0;
                                int sqlMinor = 0;
                                int sqlBuild = 0;
                                for (int i = 0; i < vS.Length; i++)
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            int.TryParse(vS[i], out sqlMajor);
                                            break;
                                        case 1:
                                            int.TryParse(vS[i], out sqlMinor);
                                            break;
                                        case 2:
                                            int.TryParse(vS[i], out sqlBuild);
                                            break;
                                    }
                                }

                                int major = Assembly.GetExecutingAssembly().GetName().Version.Major;
                                int minor = Assembly.GetExecutingAssembly().GetName().Version.Minor;
                                int build = Assembly.GetExecutingAssembly().GetName().Version.Build;

                                // Only Major.Minor.Build are used, so the Revision part of the
                                // assembly version is ignored.
                                string versiuneClient = major.ToString() + "." + minor.ToString() + "." + build.ToString();

                                // Compares major, then minor, then build. Example: server 2.1.5
                                // against client 2.1.4 fails on build (5 > 4) and clears
                                // autentificat. A server version older than the client does not
                                // clear it.
                                if (sqlMajor > major || (sqlMajor == major && sqlMinor > minor) || (sqlMajor == major && sqlMinor == minor && sqlBuild > build))
                                {
                                    MessageBox.Show("Versiunea BravaZo de pe server (" + versiuneServer + ") este diferită de cea folosită de dumneavoastră (" + versiuneClient + "). " +
                                                                    "Pentru a putea utiliza programul trebuiesc folosite aceleași versiuni atât pe server cât și pe client."
                                                                    , "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    autentificat = false;
                                }
                                // The address-table check runs only on an exact text match, so
                                // "2.01.5" on the server does not match client "2.1.5" even though
                                // the numbers are equal.
                                if (autentificat && versiuneServer == versiuneClient)
                                {
                                    // DB-ul exista si trebuie doar verificat daca exista tabelele adrese importate
                                    cmd.CommandText = @"SELECT COUNT(*)
                                                                 FROM   INFORMATION_SCHEMA.TABLES
                                                                 WHERE  TABLE_SCHEMA = 'dbo'
                                                                        AND TABLE_NAME = 'nom_judete'";
                                    // When nom_judete is missing, the import dialog gets the same
                                    // command and connection inside a transaction. The transaction
                                    // is set on cmd because SqlClient requires commands on a
                                    // connection with a pending transaction to carry it. It is
                                    // committed after the dialog closes.
                                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                                    {
                                        cmd.Transaction = cn.BeginTransaction();
                                        UpdaterAdrese up = new UpdaterAdrese(cmd, cn);
                                        up.ShowDialog();
                                        cmd.Transaction.Commit();
                                    }
                                }
                                // Closes the dialog on every path that reaches here, whether or
                                // not autentificat is still true.
                                Close();
                            }
                        }
                        catch (SqlException ex)
                        {
                            ex.SolveSQL();
                        }
                        catch (System.Exception ex)
                        {
                            ex.Solve();
                        }


                    }
                }
            }
        }

        /// <summary>
        /// The enumeration runs on the UI thread and blocks until the network scan returns.
        /// Items.Clear leaves any typed Text in place.
        /// </summary>
        private void buttonCautaServere_Click(object sender, EventArgs e)
        {
            comboBoxServer.Items.Clear();

            Cursor.Current = Cursors.WaitCursor;

            // Se obtine o lista cu serverele si instantele disponibile
            System.Data.DataTable dt = System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources();

            //Se afiseaza
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                comboBoxServer.Items.Add(dr["ServerName"].ToString() + "\\" + dr["InstanceName"].ToString());

                // The first instance named BRAVAZO is preselected only when the server box is
                // empty, so a server the user already typed or loaded is kept.
                if (dr["InstanceName"].ToString() == "BRAVAZO" && comboBoxServer.Text.Length == 0)
                    comboBoxServer.Text = dr["ServerName"].ToString() + "\\" + dr["InstanceName"].ToString();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// PasswordChar '\0' shows the text in plain form.
        /// </summary>
        private void checkBoxAfiseaza_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAfiseaza.Checked)
                textBoxPassword.PasswordChar = '\0';
            else
                textBoxPassword.PasswordChar = '●';
        }

        //La prima rulare creeaza baza de date BravaZo. Daca exista ignora scriptul.
        //Trebuie ca userul cu care se conecteaza sa fie dbcreator sau sa aiba grant-uri pe master
        private bool verificaInitializareDB()
        {
            // Connects to master with the typed credentials and a 5-second timeout, because the
            // BravaZo database may not exist yet.
            string connectionString = "server=" + comboBoxServer.Text + ";Trusted_Connection=false;UID=" + textBoxUser.Text + ";PWD=" + textBoxPassword.Text + ";Database=master;connection timeout=5";

            Cursor.Current = Cursors.WaitCursor;
            using (var cn = new SqlConnection(connectionString))
            {
                using (var cmd = cn.CreateCommand())
                {
                    try
                    {
                        //se realizeaza conectarea la master
                        cn.Open();

                        // DB_ID returns NULL for a missing database, which the CASE turns into bit
                        // 0.
                        cmd.CommandText = @"SELECT CASE
                                                WHEN Db_id('BravaZo') IS NOT NULL THEN CONVERT(BIT, 1)
                                                ELSE CONVERT(BIT, 0)
                                            END AS ExistaDB";
                        // verifica daca exista baza de date
                        if (!Convert.ToBoolean(cmd.ExecuteScalar()))
                        {
                            DialogResult rezultat = MessageBox.Show("Baza de date nu este inițializată. Doriți să o inițializați acum?", "Verificare conexiune server", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                            if (rezultat == DialogResult.Yes)
                            {
                                string localAppData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);

                                // The data file goes under the CommonApplicationData folder in a
                                // BravaZo subfolder. The accent- and case-insensitive collation
                                // applies to the whole new database.
                                cmd.CommandText = "CREATE DATABASE BravaZo ON ( NAME = bravazo_dat, FILENAME = '" + localAppData + "\\BravaZo\\bravazo.mdf' ) COLLATE  Latin1_General_CI_AI;";
                                cmd.ExecuteNonQuery();

                                string scriptMSSQL = Properties.Resources.database_mssql;
                                // GO is a batch separator understood by SQL tools, not by the
                                // server, so the script is split on it and each batch runs
                                // separately. Only a GO on its own line between CRLF line breaks
                                // splits; empty pieces are dropped.
                                string[] separatori = new string[] { "\r\nGO\r\n" };
                                string[] continutScriptMSSQL = scriptMSSQL.Split(separatori, StringSplitOptions.RemoveEmptyEntries);

                                foreach (string comanda in continutScriptMSSQL)
                                {
                                    cmd.CommandText = comanda;
                                    cmd.ExecuteNonQuery();
                                }

                                // The inserts resource runs as one batch, with no splitting.
                                cmd.CommandText = Properties.Resources.database_mssql_inserts;
                                cmd.ExecuteNonQuery();

                                // grand-uri
                                cmd.CommandText = @"IF NOT EXISTS(SELECT principal_id FROM sys.server_principals WHERE name = 'superuser') BEGIN
                                                    CREATE LOGIN superuser WITH PASSWORD = 'cheie1234', DEFAULT_LANGUAGE = us_english, CHECK_POLICY = OFF
                                                    EXEC master..sp_addsrvrolemember @loginame = N'superuser', @rolename = N'sysadmin'
                                                    CREATE USER superuser FOR LOGIN superuser END;
                                                    ALTER LOGIN sa DISABLE";
                                // Creates the superuser login as sysadmin only when it does not
                                // already exist, and disables sa in the same batch.
                                cmd.ExecuteNonQuery();

                                // Any existing trigger of this name is dropped first so the CREATE
                                // below does not fail on a rerun.
                                cmd.CommandText = @"IF EXISTS (SELECT * FROM master.sys.server_triggers WHERE name = 'tr_LogOn_CheckIP')
                                                DROP TRIGGER tr_LogOn_CheckIP ON ALL SERVER";
                                cmd.ExecuteNonQuery();

                                // A server-wide logon trigger that rolls back superuser logins
                                // whose client host is not the local machine. The catch below
                                // detects its rejection by the text "trigger execution".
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

                                // pentru ca sunt adaugate triggere pe care nu le are userul nici macar cand se conecteaza prima oara
                                cn.Close();

                                // From here on, Globals.connectionString points at BravaZo with
                                // the superuser login instead of the typed user.
                                superuserDefault = true; // specifica ca trebuie salvat in baza sqlite ca default superuser
                                SqlUtilities.executaUpdateSQLite(comboBoxServer.Text, "superuser", "cheie1234");
                                Globals.connectionString = "server=" + comboBoxServer.Text + ";Trusted_Connection=false;UID=superuser;PWD=cheie1234;Database=BravaZo;connection timeout=5";
                            }
                            else
                                return false;
                        }
                        else
                        {
                            // The database already exists, so the typed credentials are kept and
                            // only the database changes from master to BravaZo.
                            Globals.connectionString = "server=" + comboBoxServer.Text + ";Trusted_Connection=false;UID=" + textBoxUser.Text + ";PWD=" + textBoxPassword.Text + ";Database=BravaZo;connection timeout=5";
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The checks run in order: logon-trigger rejection, bad credentials,
                        // instance not found (error 26), then any other SQL error. Each shows the
                        // server message under its own explanation.
                        if (ex.Message.Contains("trigger execution"))
                            MessageBox.Show("Conexiune nereușită!" + Environment.NewLine + "Conexiunea nu se poate realiza deoarece încercați să vă conectați ca 'superuser' de pe alt calculator decât cel pe care se află serverul." + Environment.NewLine + ex.Message, "Eroare conexiune server", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else
                            if (ex.Message.StartsWith("Login failed for user"))
                                MessageBox.Show("Conexiune nereușită. Numele de utilizator și/sau parola sunt incorecte." + Environment.NewLine + Environment.NewLine + ex.Message, "Verificare conexiune server", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            else
                                if (ex.Message.Contains("error:26"))
                                    MessageBox.Show("Conexiune nereușită. Instanța serverului SQL nu poate fi localizată." + Environment.NewLine + Environment.NewLine + ex.Message, "Verificare conexiune server", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else
                                    MessageBox.Show("Conexiune nereușită!" + Environment.NewLine + Environment.NewLine + ex.Message, "Verificare conexiune server", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Cursor.Current = Cursors.Default;
                        return false;
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            return true;
        }

        /// <summary>
        /// Shared by focus and mouse-hover events. The label is cleared first, so a control with no
        /// matching text leaves it empty; every check is tested, not just the first match.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control c = sender as Control;

            if (c.Equals(comboBoxServer)) labelHelp.Text = "Adresa serverului unde este localizată baza de date.";
            if (c.Equals(textBoxUser)) labelHelp.Text = "Utilizatorul prin care se va accesa aplicația.";
            if (c.Equals(textBoxPassword)) labelHelp.Text = "Parola corespunzătoare utilizatorului.";
            if (c.Equals(checkBoxAfiseaza)) labelHelp.Text = "Click pentru a afișa/ascunde parola.";
            if (c.Equals(buttonCautaServere)) labelHelp.Text = "Caută în rețeaua locală serverul care conține baza de date.";
            if (c.Equals(buttonDepanare)) labelHelp.Text = "Click pentru a deschide o nouă fereastră ce va permite depanarea instalării BravaZo.";
        }

        /// <summary>
        /// Clears the help text when focus or the mouse leaves any control.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// Also reached by Esc, since the designer makes this button the form's CancelButton.
        /// </summary>
        private void buttonRenunta_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the troubleshooting window modally; the login dialog waits until it closes.
        /// </summary>
        private void buttonDepanare_Click(object sender, EventArgs e)
        {
            Depanare d = new Depanare();
            d.ShowDialog();
        }
    }
}
