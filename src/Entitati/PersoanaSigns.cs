/*
 * Searches person and court names in one query and returns them as Records ordered by name. A
 * third field tells which table each row came from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using BravaZo.Extensions;

namespace BravaZo.Entitati
{
    partial class Persoana
    {
        /// <summary>
        /// Returnează o colecție de persoane sau instanțe bazat pe criteriu
        /// </summary>
        /// <param name="criteriu">Formatul este "%criteriu%". Căutarea se face în denumire</param>
        /// <returns>Un array de record-uri bazat pe criteriu</returns>
        public static Record[] CautaPersoanaRecord(string criteriu)
        {
            List<Record> f = new List<Record>();
            using (SqlConnection sqlConn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand sqlComm = sqlConn.CreateCommand())
                {
                    try
                    {
                        sqlConn.QuickOpen();
                        // The subquery tags rows 'Persoana' or 'Instanta' so the caller can tell
                        // which table an id belongs to. UNION also drops rows identical in id,
                        // name and tag. Both name tests use an accent- and case-insensitive
                        // collation.
                        sqlComm.CommandText = @"SELECT X.*
                                            FROM   (SELECT id,
                                                           denumire,
                                                           'Persoana' AS tip
                                                    FROM   persoane
                                                    WHERE  denumire COLLATE latin1_general_100_ci_ai LIKE @criteriu
                                                    UNION
                                                    SELECT id,
                                                           denumire,
                                                           'Instanta' AS tip
                                                    FROM   instante
                                                    WHERE  denumire COLLATE latin1_general_100_ci_ai LIKE @criteriu) AS X
                                            ORDER  BY denumire";
                        sqlComm.Parameters.Clear();
                        // Wildcards are added here. There is no TOP limit, so an empty criterion
                        // returns every row with a non-NULL name from both tables.
                        sqlComm.Parameters.AddWithValue("@criteriu", "%" + criteriu + "%");
                        using (SqlDataReader dr = sqlComm.ExecuteReader())
                        {
                            // The tag goes into the Record's third field. GetInt32 requires both
                            // id columns to be int.
                            while (dr.Read())
                                f.Add(new Record(dr["denumire"] as string, dr.GetInt32(dr.GetOrdinal("id")).ToString(), dr["tip"] as string, "", ""));
                        }
                        sqlConn.Close();
                    }
                    catch (SqlException ex)
                    {
                        // Errors go to the extensions, and the method returns the rows read so
                        // far.
                        ex.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
                }
            }
            return f.ToArray();
        }
    }
}
