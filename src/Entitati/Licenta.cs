/*
 * Holds the licence state in static properties and loads it from the licenta table. Initialize
 * first resets everything to demo defaults: epoch expiry, 3 included cases and 3 used cases. It
 * then reads the row, decoding the expiry date and both case counters with the Decodeaza helpers.
 * Demo is cleared only when the stored activation code matches a hash of the server-derived
 * identifier plus the licence value, the date has not passed and the used count stays within the
 * included count. The Codeaza helpers are the inverse encoders that IncrementeazaDosareUtilizate
 * and Actualizare use when they write whatever the static properties currently hold.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Globalization;
using System.Windows.Forms;

namespace BravaZo.Entitati
{
    /// <summary>
    /// Every member is static, so the licence state is shared across the whole process, and each
    /// write method persists the property values as they stand at that moment.
    /// </summary>
    public static class Licenta
    {
        // Proprietati

        public static String Valoare { get; set; }

        /// <summary>
        /// Initialize and CodActivareInvalid compare this with the first 9 characters of
        /// CalculateMD5Hash(GenereazaIdentificator() + Valoare).
        /// </summary>
        public static String CodActivare { get; set; }

        /// <summary>
        /// This is the last valid day, inclusive. A value that fails to decode becomes the 1970
        /// epoch, which is in the past and so counts as expired.
        /// </summary>
        public static DateTime DataExpirare { get; set; }

        public static int DosareIncluse { get; set; }

        /// <summary>
        /// Initialize checks this against DosareIncluse with &lt;=, so the defaults of 3 and 3 pass
        /// the limit check because 3 &lt;= 3.
        /// </summary>
        public static int DosareUtilizate { get; set; }

        /// <summary>
        /// Initialize starts this at true and sets it to false only when every check passes.
        /// </summary>
        public static bool Demo { get; set; }

        // Constructor

        public static void Initialize()
        {
            // These defaults stay in effect when the table has no row or the read fails. An empty
            // Valoare is not "DEMO", so the hash check runs, and a 9-character substring can never
            // equal the empty CodActivare, so Demo stays true.
            Licenta.Valoare = "";
            Licenta.CodActivare = "";
            Licenta.DataExpirare = new DateTime(1970, 1, 1, 0, 0, 0);
            Licenta.DosareIncluse = 3;
            Licenta.DosareUtilizate = 3;
            Licenta.Demo = true;

            // Deschidem conexiunea la baza de date

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection: connection, mars: true, transaction: false);
                        command.CommandText = @"SELECT valoare, 
                                                   cod_activare, 
                                                   data_expirare,
                                                   dosare_incluse,
                                                   dosare_utilizate
                                            FROM   licenta";

                        using (SqlDataReader database_reader = command.ExecuteReader())
                        {
                            // Every row is read and each one overwrites the properties, so if
                            // there are several rows the last one returned wins.
                            while (database_reader.Read())
                            {
                                // The as string cast gives null for a NULL column instead of
                                // throwing.
                                Licenta.Valoare = database_reader[@"valoare"] as string;
                                Licenta.CodActivare = database_reader[@"cod_activare"] as string;
                                // The last three columns are stored encoded. The format is base64
                                // with a filler character; see DecodeazaDataExpirare.
                                Licenta.DataExpirare = Licenta.DecodeazaDataExpirare(data_expirare_encoded: database_reader[@"data_expirare"] as string);
                                Licenta.DosareIncluse = Licenta.DecodeazaDosareIncluse(dosare_incluse_encoded: database_reader[@"dosare_incluse"] as string);
                                Licenta.DosareUtilizate = Licenta.DecodeazaDosareUtilizate(dosare_utilizate_encoded: database_reader[@"dosare_utilizate"] as string);
                            }
                        }

                        // The literal licence value "DEMO" skips validation, so Demo stays true.
                        // The application name is set only inside the hash-match branch, so a
                        // mismatch leaves it as it was.
                        if (!Licenta.Valoare.Equals(@"DEMO"))
                            if (Utilities.CalculateMD5Hash(GenereazaIdentificator() + Licenta.Valoare).Substring(0, 9) == Licenta.CodActivare)
                            {
                                // Both limits are inclusive. A licence whose expiry day is today
                                // is still valid, and 10 used of 10 included still passes, while
                                // 11 of 10 falls back to demo.
                                if (Licenta.DataExpirare >= DateTime.Now.Date && Licenta.DosareUtilizate <= Licenta.DosareIncluse)
                                {
                                    Licenta.Demo = false;
                                    Globals.DenumireAplicatie = @"BravaZo";
                                }
                                else
                                {
                                    Licenta.Demo = true;
                                    Globals.DenumireAplicatie = @"BravaZo DEMO";
                                }
                            }

                        // Close sits inside the try block. If an exception is thrown, the using
                        // blocks still dispose the command and the connection.
                        connection.Close();
                    }
                    catch (SqlException sql_ex)
                    {
                        Extensions.Extensions.SolveSQL(sql_ex);
                    }
                    catch (Exception ex)
                    {
                        Extensions.Extensions.Solve(ex);
                    }
                }
            }
        }

        // Metode ajutatoare pentru constructor

        public static string GenereazaIdentificator()
        {
            // This fallback seed is used when the query returns no row or fails; the identifier is
            // then derived from the epoch's ticks.
            DateTime id = new DateTime(1970, 1, 1, 0, 0, 0);

            // Deschidem conexiunea la baza de date

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection: connection, mars: true, transaction: false);
                        // The seed is the last modification time of the server's sa login.
                        // Activation codes are therefore tied to that SQL Server instance, and
                        // they change whenever that login is altered.
                        command.CommandText = @"SELECT modify_date
                                            FROM sys.server_principals
                                            WHERE name = 'sa'";

                        using (SqlDataReader database_reader = command.ExecuteReader())
                        {
                            while (database_reader.Read())
                                id = database_reader.GetDateTime(database_reader.GetOrdinal(@"modify_date"));
                        }

                        connection.Close();
                    }
                    catch (SqlException sql_ex)
                    {
                        Extensions.Extensions.SolveSQL(sql_ex);
                    }
                    catch (Exception ex)
                    {
                        Extensions.Extensions.Solve(ex);
                    }
                }
            }

            // Builds 9 characters: the first 8 of the hash of the ticks string, followed by the
            // first character of the hash of those 8 characters. Activation codes are the first 9
            // characters of the hash of this value concatenated with the licence value.
            return Utilities.CalculateMD5Hash(id.Ticks.ToString()).Substring(0, 8) + Utilities.CalculateMD5Hash(Utilities.CalculateMD5Hash(id.Ticks.ToString()).Substring(0, 8)).Substring(0, 1);
        }

        public static DateTime DecodeazaDataExpirare(String data_expirare_encoded)
        {
            // Drops the filler character that the encoder inserted at index 2, then base64-decodes
            // the rest as UTF-8 text. A null input, a too-short input or invalid base64 throws
            // instead of reaching the fallback.
            byte[] data = Convert.FromBase64String(data_expirare_encoded.Substring(0, 2) + data_expirare_encoded.Substring(3, data_expirare_encoded.Length - 3));
            string decoded = Encoding.UTF8.GetString(data);
            DateTime dt;

            // Only exact yyyy-MM-dd text in the invariant culture is accepted. Anything else
            // returns the epoch, which Initialize treats as expired.
            if (DateTime.TryParseExact(decoded, @"yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return dt;
            else
                return new DateTime(1970, 1, 1, 0, 0, 0);
        }

        public static string CodeazaDataExpirare(DateTime data_expirare)
        {
            // The yyyy-MM-dd text is 10 characters, so its base64 form is 16 characters, and
            // inserting "i" after the first two makes the stored value 17 characters.
            string encoded = Convert.ToBase64String(Encoding.UTF8.GetBytes(data_expirare.ToString(@"yyyy-MM-dd")));
            encoded = encoded.Substring(0, 2) + "i" + encoded.Substring(2, encoded.Length - 2);

            return encoded;
        }

        public static int DecodeazaDosareIncluse(String dosare_incluse_encoded)
        {
            // Uses the same filler removal as the date. For example, the stored "Mwi==" becomes
            // "Mw==", which decodes to the text "3".
            byte[] data = Convert.FromBase64String(dosare_incluse_encoded.Substring(0, 2) + dosare_incluse_encoded.Substring(3, dosare_incluse_encoded.Length - 3));
            int decoded = 0;

            // Text that does not parse as an int gives 0, because TryParse sets its out value to 0
            // on failure.
            if (int.TryParse(Encoding.UTF8.GetString(data), out decoded))
                return decoded;
            else
                return decoded;
        }

        public static string CodeazaDosareIncluse(int dosare_incluse)
        {
            // For 3, the text "3" encodes to "Mw==" and the filler turns it into "Mwi==". Any int
            // encodes to at least four base64 characters, so Substring(0, 2) always has enough
            // input.
            string encoded = Convert.ToBase64String(Encoding.UTF8.GetBytes(dosare_incluse.ToString()));
            encoded = encoded.Substring(0, 2) + "i" + encoded.Substring(2, encoded.Length - 2);

            return encoded;
        }

        public static int DecodeazaDosareUtilizate(String dosare_utilizate_encoded)
        {
            // Mirrors DecodeazaDosareIncluse. A non-numeric payload also gives 0, which stays
            // within any non-negative included count.
            byte[] data = Convert.FromBase64String(dosare_utilizate_encoded.Substring(0, 2) + dosare_utilizate_encoded.Substring(3, dosare_utilizate_encoded.Length - 3));
            int decoded = 0;

            if (int.TryParse(Encoding.UTF8.GetString(data), out decoded))
                return decoded;
            else
                return decoded;
        }

        public static string CodeazaDosareUtilizate(int dosare_utilizate)
        {
            // Uses the same scheme as CodeazaDosareIncluse, so Initialize can decode what
            // IncrementeazaDosareUtilizate and Actualizare store.
            string encoded = Convert.ToBase64String(Encoding.UTF8.GetBytes(dosare_utilizate.ToString()));
            encoded = encoded.Substring(0, 2) + "i" + encoded.Substring(2, encoded.Length - 2);

            return encoded;
        }

        // Metode pentru "Actualizare"

        public static bool ValideazaCodActivare(string licenta, string cheie_activare, string cod_activare)
        {
            // Computes the expected code the same way Initialize does, from the current identifier
            // and the proposed licence value, without changing any static state.
            if (Utilities.CalculateMD5Hash(GenereazaIdentificator() + licenta).Substring(0,9) == cod_activare)
                return true;

            return false;
        }

        public static bool CodActivareInvalid()
        {
            // Returns true only for a non-DEMO licence whose stored code no longer matches.
            // Because the identifier is re-read from the server on each call, a change to the sa
            // login makes a previously valid code invalid.
            if (!Valoare.Equals(@"DEMO"))
                if (Utilities.CalculateMD5Hash(GenereazaIdentificator() + Valoare).Substring(0, 9) != CodActivare)
                    return true;

            return false;
        }

        public static void IncrementeazaDosareUtilizate()
        {
            // The in-memory count is raised before the write, so it stays raised even if the
            // UPDATE fails.
            DosareUtilizate = DosareUtilizate + 1;

            // Deschidem conexiunea la baza de date

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection: connection, mars: true, transaction: false);
                        // The statement has no WHERE clause, so every row of licenta gets the new
                        // encoded count; the table is treated as holding one row.
                        command.CommandText = @"UPDATE licenta
                                            SET    dosare_utilizate = @dosare_utilizate";

                        command.Parameters.Clear();
                        // Stored encoded so that Initialize can read it back through
                        // DecodeazaDosareUtilizate.
                        command.Parameters.AddWithValue(@"@dosare_utilizate", CodeazaDosareUtilizate(DosareUtilizate));
                        command.ExecuteNonQuery();

                        connection.Close();
                    }
                    catch (SqlException sql_ex)
                    {
                        Extensions.Extensions.SolveSQL(sql_ex);
                    }
                    catch (Exception ex)
                    {
                        Extensions.Extensions.Solve(ex);
                    }
                }
            }
        }

        public static void Actualizare()
        {
            // Deschidem conexiunea la baza de date

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        Extensions.Extensions.QuickOpen(connection: connection, mars: true, transaction: false);
                        // Overwrites every row with the current static properties. Valoare and
                        // CodActivare are stored as plain text; the other three go through the
                        // Codeaza encoders.
                        command.CommandText = @"UPDATE licenta
                                            SET    valoare = @valoare,
                                                   cod_activare = @cod_activare,
                                                   data_expirare = @data_expirare,
                                                   dosare_incluse = @dosare_incluse,
                                                   dosare_utilizate = @dosare_utilizate";

                        command.Parameters.Clear();
                        command.Parameters.AddWithValue(@"@valoare", Valoare);
                        command.Parameters.AddWithValue(@"@cod_activare", CodActivare);
                        command.Parameters.AddWithValue(@"@data_expirare", CodeazaDataExpirare(DataExpirare));
                        command.Parameters.AddWithValue(@"@dosare_incluse", CodeazaDosareIncluse(DosareIncluse));
                        command.Parameters.AddWithValue(@"@dosare_utilizate", CodeazaDosareUtilizate(DosareUtilizate));
                        command.ExecuteNonQuery();

                        connection.Close();
                    }
                    catch (SqlException sql_ex)
                    {
                        Extensions.Extensions.SolveSQL(sql_ex);
                    }
                    catch (Exception ex)
                    {
                        Extensions.Extensions.Solve(ex);
                    }
                }
            }
        }
    }
}
