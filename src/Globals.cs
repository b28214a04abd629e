/*
 * Holds application-wide static state that the rest of the program shares: the application name,
 * the SQLite settings location, the SQL Server connection string, current user and server,
 * database version, the current practitioner record and a download flag. Each value sits in a
 * static field behind plain get/set properties, so a change made anywhere is seen by every caller.
 * GetTaskuriPersoane reads the SQL Server connection string, so that string must be set first. TVA
 * derives a price multiplier from the company tax code.
 */
using System;
using System.Collections.Generic;
using BravaZo.Entitati;
using BravaZo.Extensions;
using System.Data.SqlClient;


namespace BravaZo
{
    static class Globals
    {
        private static string m_denumireAplicatie = "BravaZo DEMO";
        /// <summary>
        /// Points SQLite at a bravazo.settings file under the common application data folder. It is
        /// built once when the type initializes and is kept apart from the SQL Server connection
        /// string.
        /// </summary>
        public static string connectionStringSQLite = "Data Source=" + System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\BravaZo\\bravazo.settings;Version=3;New=False;Compress=True;";

        /// <summary>
        /// Starts empty, so GetTaskuriPersoane cannot connect until this string is assigned.
        /// </summary>
        private static string m_connectionString = String.Empty;
        private static string m_currentUser;
        private static DosarPractician dosar_practician_curent = null;
        private static string m_currentSQLServer;
        private static string m_versiuneDB;
        private static bool m_descarcaPortal;

        public static DosarPractician DosarPracticianCurent
        {
            get { return Globals.dosar_practician_curent; }
            set { Globals.dosar_practician_curent = value; }
        }

        /// <summary>
        /// Fixed array of 42 county names. It is public and writable, so every caller shares the
        /// same instance.
        /// </summary>
        public static string[] judete = new string[42] { "Alba", "Arad", "Argeș", "Bacău", "Bihor", "Bistrița-Năsăud", "Botoșani", "Brăila", "Brașov", "București", "Buzău", "Călărași", "Caraș Severin", "Cluj", "Constanța", "Covasna", "Dâmbovița", "Dolj", "Galați", "Giurgiu", "Gorj", "Harghita", "Hunedoara", "Iași", "Ialomița", "Ilfov", "Maramureș", "Mehedinți", "Mureș", "Neamț", "Olt", "Prahova", "Sălaj", "Satu Mare", "Sibiu", "Suceava", "Teleorman", "Timiș", "Tulcea", "Vâlcea", "Vaslui", "Vrancea" };

        /// <summary>
        /// Taxa pe valoare adaugată
        /// </summary>
        public static double TVA
        {
            get
            {
                // A CIF that starts with "RO" gives a multiplier of 1.19, so a net 100 becomes
                // 119. Any other CIF gives 1 and leaves amounts unchanged.
                if (Societate.CIF.StartsWith("RO"))
                    return 1.19; 
                return 1;
            }
        }

        public static string connectionString
        {
            get { return Globals.m_connectionString; }
            set { Globals.m_connectionString = value; }
        }

        public static string DenumireAplicatie
        {
            get { return Globals.m_denumireAplicatie; }
            set { Globals.m_denumireAplicatie = value; }
        }

        public static string currentUser
        {
            get { return Globals.m_currentUser; }
            set { Globals.m_currentUser = value; }
        }

        public static string currentSQLServer
        {
            get { return Globals.m_currentSQLServer; }
            set { Globals.m_currentSQLServer = value; }
        }

        public static string versiuneDB
        {
            get { return m_versiuneDB; }
            set { m_versiuneDB = value; }
        }

        public static bool SeDescarcaTermene
        {
            get { return m_descarcaPortal; }
            set { m_descarcaPortal = value; }
        }

        /// <summary>
        /// Returns user names in ascending order, leaving out the 'BravaZo' row. On an error the
        /// exception is handed to SolveSQL or Solve, and the rows read so far are still returned,
        /// which may be an empty list.
        /// </summary>
        public static List<string> GetTaskuriPersoane()
        {
            // Legatura la sql server
            List<string> numeUtilizatori = new List<string>();
            using (SqlConnection sqlConnection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand sqlCommand = sqlConnection.CreateCommand())
                {
                    try
                    {
                        sqlConnection.QuickOpen(true, false);

                        sqlCommand.CommandText = @"SELECT nume
                                            FROM   utilizatori
                                            WHERE  nume != 'BravaZo'
                                            ORDER  BY nume ASC";
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            while (sqlDataReader.Read())
                            {
                                // The cast expects a string. A DBNull value would throw, and
                                // reading would stop with the names collected up to that row.
                                numeUtilizatori.Add((String)sqlDataReader["nume"]);
                            }
                        }
                            

                        // Reached only when the query succeeds. If an exception is thrown, the
                        // enclosing using block disposes the connection instead.
                        sqlConnection.Close();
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
            }
            return numeUtilizatori;
        }
    }
}
