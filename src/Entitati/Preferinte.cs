/*
 * Holds application-wide settings in static fields, loaded from and written back to the setari
 * table. Initialize first sets every field to a default (empty strings, false, midnight 1 January
 * 1970). It then overwrites the fields from the query, so a failed or empty read leaves the
 * defaults in place. Update writes the current static values back in one transaction. Callers read
 * and change the static properties between these two calls.
 */
using System;
using System.Data.SqlClient;
using BravaZo.Extensions;

namespace BravaZo.Entitati
{
    public static class Preferinte
    {
        private static string versiune_db;
        public static string VersiuneDB { get { return versiune_db; } set { versiune_db = value; } }

        private static string cotidian;
        public static string Cotidian { get { return cotidian; } set { cotidian = value; } }
        private static string cerere_bpi_judet;
        public static string CerereBPIJudet { get { return cerere_bpi_judet; } set { cerere_bpi_judet = value; } }
        private static string cerere_bpi_transmitere_dovezi;
        public static string CerereBPITransmitereDovezi { get { return cerere_bpi_transmitere_dovezi; } set { cerere_bpi_transmitere_dovezi = value; } }

        /// <summary>
        /// Holds midnight, 1 January 1970, until a row is read.
        /// </summary>
        private static DateTime ultima_actualizare_termene;
        public static DateTime UltimaActualizareTermene { get { return ultima_actualizare_termene; } set { ultima_actualizare_termene = value; } }

        private static string plic_format;
        public static string PlicFormat { get { return plic_format; } set { plic_format = value; } }
        private static bool plic_logo;
        public static bool PlicLogo { get { return plic_logo; } set { plic_logo = value; } }

        public static void Initialize()
        {
            versiune_db = string.Empty;
            cotidian = string.Empty;
            cerere_bpi_judet = string.Empty;
            cerere_bpi_transmitere_dovezi = string.Empty;
            ultima_actualizare_termene = new DateTime(1970, 1, 1, 0, 0, 0);
            plic_format = string.Empty;
            plic_logo = false;
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    try
                    {
                        // Uses a plain Open with no transaction, because the load is a single
                        // read.
                        conn.Open();
                        command.CommandText = @"SELECT versiune_db,
                                                   cotidian,
                                                   cerere_bpi_judet,
                                                   cerere_bpi_transmitere_dovezi,
                                                   ultima_actualizare_termene,
                                                   plic_format,
                                                   plic_logo
                                            FROM   setari";
                        // If setari has several rows, the last one read wins. If it has none, the
                        // defaults set above remain.
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // "as string" turns a NULL column into a null reference instead of
                                // throwing.
                                versiune_db = reader["versiune_db"] as string;
                                cotidian = reader["cotidian"] as string;
                                cerere_bpi_judet = reader["cerere_bpi_judet"] as string;
                                cerere_bpi_transmitere_dovezi = reader["cerere_bpi_transmitere_dovezi"] as string;
                                // GetDateTime and GetBoolean throw on NULL. The catch then hands
                                // the error to Solve, and fields read before the failing column
                                // keep their new values.
                                ultima_actualizare_termene = reader.GetDateTime(reader.GetOrdinal("ultima_actualizare_termene"));
                                plic_format = reader["plic_format"] as string;
                                plic_logo = reader.GetBoolean(reader.GetOrdinal("plic_logo"));
                            }
                        }
                        conn.Close();
                    }
                    catch (Exception ex) { ex.Solve(); }
                }
            }
        }
        /// <summary>
        /// Writes all seven fields back with an UPDATE that has no WHERE clause, so every row of
        /// setari receives the same values. It runs in its own transaction; on failure the commit
        /// is skipped and the exception goes to Solve.
        /// </summary>
        public static void Update()
        {
            using (SqlConnection conn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    try
                    {
                        conn.Open();
                        // The single UPDATE is committed only after ExecuteNonQuery returns
                        // without an exception.
                        command.Transaction = conn.BeginTransaction();
                        command.CommandText = @"UPDATE setari
                                            SET    versiune_db = @versiune_db,
                                                   cotidian = @cotidian,
                                                   cerere_bpi_judet = @cerere_bpi_judet,
                                                   cerere_bpi_transmitere_dovezi = @cerere_bpi_transmitere_dovezi,
                                                   ultima_actualizare_termene = @ultima_actualizare_termene,
                                                   plic_format = @plic_format,
                                                   plic_logo = @plic_logo";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@versiune_db", versiune_db);
                        command.Parameters.AddWithValue("@cotidian", cotidian);
                        command.Parameters.AddWithValue("@cerere_bpi_judet", cerere_bpi_judet);
                        command.Parameters.AddWithValue("@cerere_bpi_transmitere_dovezi", cerere_bpi_transmitere_dovezi);
                        command.Parameters.AddWithValue("@ultima_actualizare_termene", ultima_actualizare_termene);
                        command.Parameters.AddWithValue("@plic_format", plic_format);
                        command.Parameters.AddWithValue("@plic_logo", plic_logo);
                        command.ExecuteNonQuery();
                        command.Transaction.Commit();
                        conn.Close();
                    }
                    catch (Exception ex) { ex.Solve(); }
                }
            }
        }

    }
}
