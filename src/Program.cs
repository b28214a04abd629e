using System;
using System.Windows.Forms;

namespace BravaZo
{
    static class Program
    {
        /// <summary>
        /// Prepares the local settings on first run, asks for the login and, once it succeeds,
        /// opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SqlUtilities.initializeazaDB();
            Application.Run(new Autentificare());
            if (Autentificare.autentificat)
                Application.Run(new MainWindow());
        }
    }
}
