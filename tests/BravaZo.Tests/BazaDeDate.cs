using System.IO;
using System.Windows.Forms;

namespace BravaZo.Tests
{
    /// <summary>
    /// A database made by the program's own first-run path on a SQL Server stand-in, shared by the
    /// tests that need data. The first use logs in as sa through the login window and accepts the
    /// offer to initialise the database.
    /// </summary>
    static class BazaDeDate
    {
        public const string ParolaSa = "Parola.Sa.1";
        static StandIn server;
        static string conexiune;

        public static StandIn Server
        {
            get
            {
                if (server == null)
                {
                    server = StandIn.SqlServer(ParolaSa);
                    Autentifica(server.Server, "sa", ParolaSa, "Yes");
                    conexiune = Globals.connectionString;
                }
                return server;
            }
        }

        /// <summary>Puts the program back on the shared database, logged in as superuser.</summary>
        public static void Conecteaza()
        {
            if (Server != null)
                Globals.connectionString = conexiune;
        }

        /// <summary>The settings file the program keeps in CommonApplicationData.</summary>
        public static string FisierSetari
        {
            get { return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\BravaZo\\bravazo.settings"; }
        }

        /// <summary>
        /// Starts the program as Program.Main does, with an empty settings file, and logs in
        /// through the login window with the given server, user and password.
        /// </summary>
        public static void Autentifica(string serverSql, string user, string parola, params string[] raspunsuri)
        {
            File.Delete(FisierSetari);
            Autentificare.autentificat = false;
            Ui.Run(() =>
            {
                SqlUtilities.initializeazaDB();
                Ui.Arata(new Autentificare(), f => Completeaza(f, serverSql, user, parola));
            }, null, raspunsuri);
        }

        /// <summary>Fills the login window and clicks "Acceptă" (empty values keep what it read).</summary>
        public static void Completeaza(Form f, string serverSql, string user, string parola)
        {
            if (serverSql != null) Ui.Camp<ComboBox>(f, "comboBoxServer").Text = serverSql;
            if (user != null) Ui.Camp<TextBox>(f, "textBoxUser").Text = user;
            if (parola != null) Ui.Camp<TextBox>(f, "textBoxPassword").Text = parola;
            Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            if (!f.IsDisposed) f.Close();
        }
    }
}
