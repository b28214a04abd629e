/*
 * Represents one postal address stored as a row of the adrese table and formats it as text. Each
 * database operation comes in two forms: one runs on a caller's SqlCommand, so it can share the
 * caller's transaction, and the other opens its own connection and transaction, then calls the
 * first. The id field drives the lifecycle: DBNull means the address has not been saved, and
 * Update, Delete, Equals and IsInDB all branch on it. Length measures whether any text is present,
 * which decides between insert, update and delete. ToString and PentruPlic turn the same fields
 * into a single line or into envelope lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using BravaZo.Extensions;

namespace BravaZo.Entitati
{
    /// <summary>
    /// Identity is the database id alone. Two addresses with the same id are equal even when their
    /// text differs.
    /// </summary>
    public class Adresa : IEquatable<Adresa>
    {
        #region Constructors & Initializtors

        /// <summary>
        /// With no command, a connection and transaction are opened just to load the row. This
        /// happens even when id is null, where nothing is read. Pass a command to load inside an
        /// existing transaction.
        /// </summary>
        public Adresa(object id = null, SqlCommand command = null)
        {
            if (command == null)
                Initialize(id);
            else
                Initialize(id, command);
        }

        /// <summary>
        /// The call with one argument binds to this overload and not the two-parameter one, because
        /// C# prefers the candidate that needs no omitted optional arguments.
        /// </summary>
        private void Initialize(object id = null)
        {
            using (SqlConnection conexiune = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand comanda = conexiune.CreateCommand())
                {
                    try
                    {
                        conexiune.QuickOpen();

                        // The read runs inside its own transaction, which is committed only if
                        // Initialize succeeds. An exception skips the commit, and disposing the
                        // connection rolls back the open transaction.
                        comanda.Transaction = conexiune.BeginTransaction();
                        Initialize(id, comanda);
                        comanda.Transaction.Commit();

                        conexiune.Close();
                    }
                    catch (SqlException error)
                    {
                        // Errors are passed to the SolveSQL or Solve extensions and are not
                        // rethrown here, so the object may be left partly initialised.
                        error.SolveSQL();
                    }
                    catch (Exception error)
                    {
                        error.Solve();
                    }
                }
            }
        }

        /// <summary>
        /// A null id becomes DBNull. The command is touched only when there is a real id, so Reset
        /// can pass a null command.
        /// </summary>
        private void Initialize(object id = null, SqlCommand command = null)
        {
            if (id == null)
                id = DBNull.Value;

            // The id is stored before the query runs. If no row matches, the object keeps this id,
            // but its fields stay at their type defaults: null strings and romania false.
            this.id = id;

            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT romania,
                                               judet,
                                               tip_localitate,
                                               localitate,
                                               tip_comuna,
                                               comuna,
                                               artera,
                                               numar,
                                               extra,
                                               bloc,
                                               scara,
                                               etaj,
                                               apartament,
                                               cod_postal
                                        FROM   adrese
                                        WHERE  id = @id";

                // The command may have been used by earlier calls, so leftover parameters are
                // cleared before @id is bound.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                using (SqlDataReader dataReader = command.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        // Text columns are read with "as string", which turns a database NULL
                        // (DBNull) into a C# null.
                        romania         = dataReader.GetBoolean(dataReader.GetOrdinal("romania"));
                        judet           = dataReader["judet"] as string;
                        tip_localitate  = dataReader["tip_localitate"] as string;
                        localitate      = dataReader["localitate"] as string;
                        tip_comuna      = dataReader["tip_comuna"] as string;
                        comuna          = dataReader["comuna"] as string;
                        artera          = dataReader["artera"] as string;
                        numar           = dataReader["numar"] as string;
                        extra           = dataReader["extra"] as string;
                        bloc            = dataReader["bloc"] as string;
                        scara           = dataReader["scara"] as string;
                        etaj            = dataReader["etaj"] as string;
                        apartament      = dataReader["apartament"] as string;
                        cod_postal      = dataReader["cod_postal"] as string;
                    }
                }
            }
            else
            {
                // A new address defaults to Romania, and every text field is an empty string
                // rather than null. The Length checks in PentruPlic and ToString call .Length on
                // these fields directly.
                romania = true;
                judet = tip_localitate = localitate = tip_comuna = comuna = artera = numar = extra = bloc = scara = etaj = apartament = cod_postal = string.Empty;
            }
        }

        #endregion

        #region Fields

        private object id;
        /// <summary>
        /// When false, the address is foreign, and only extra is used as its text.
        /// </summary>
        private bool romania;
        private string judet;
        private string tip_localitate;
        private string localitate;
        private string tip_comuna;
        private string comuna;
        private string artera;
        private string numar;
        /// <summary>
        /// Free-form text. It is the whole address for foreign or unstructured entries and an extra
        /// segment in ToString for structured ones.
        /// </summary>
        private string extra;
        private string bloc;
        private string scara;
        private string etaj;
        private string apartament;
        private string cod_postal;

        #endregion

        #region Properties

        public object Id { get { return id; } set { id = value; } }
        public bool Romania { get { return romania; } set { romania = value; } }
        public string Judet { get { return judet; } set { judet = value; } }
        public string TipLocalitate { get { return tip_localitate; } set { tip_localitate = value; } }
        public string Localitate { get { return localitate; } set { localitate = value; } }
        public string TipComuna { get { return tip_comuna; } set { tip_comuna = value; } }
        public string Comuna { get { return comuna; } set { comuna = value; } }
        public string Artera { get { return artera; } set { artera = value; } }
        public string Numar { get { return numar; } set { numar = value; } }
        public string Extra { get { return extra; } set { extra = value; } }
        public string Bloc { get { return bloc; } set { bloc = value; } }
        public string Scara { get { return scara; } set { scara = value; } }
        public string Etaj { get { return etaj; } set { etaj = value; } }
        public string Apartament { get { return apartament; } set { apartament = value; } }
        public string CodPostal { get { return cod_postal; } set { cod_postal = value; } }

        /// <summary>
        /// Builds the lines for an envelope. If the address is foreign, or every structured field
        /// is empty, the result is a single line holding extra. Otherwise the lines are, in order:
        /// street and number, building details, postal code, then place. extra is left out in this
        /// case. A line is added only when it gained text, after its trailing ", " is cut. For
        /// example, artera "Strada Lungă" and numar "5" give "Strada Lungă, nr. 5".
        /// </summary>
        public List<string> PentruPlic
        {
            get
            {
                List<string> adresa = new List<string>();
                if (!romania)
                    adresa.Add(extra);
                else if ((judet + localitate + comuna + artera + numar + bloc + scara + etaj + apartament).Length == 0)
                    adresa.Add(extra);
                else
                {
                    string aux = string.Empty;

                    aux += artera.Length > 0 ? artera + ", " : "";
                    aux += numar.Length > 0 ? "nr. " + numar + ", " : "";

                    if (aux.EndsWith(", "))
                        adresa.Add(aux.Substring(0, aux.Length - 2).Trim());

                    aux = string.Empty;

                    aux += bloc.Length > 0 ? "bl. " + bloc + ", " : "";
                    aux += scara.Length > 0 ? "sc. " + scara + ", " : "";
                    // The floor gets no "et. " prefix when it is the word "parter", compared
                    // case-insensitively, so "Parter" stays as written while "3" becomes "et. 3".
                    aux += etaj.Length > 0 ? (etaj.ToLower() == "parter" ? etaj : "et. " + etaj) + ", " : "";
                    aux += apartament.Length > 0 ? "ap. " + apartament + ", " : "";

                    if (aux.EndsWith(", "))
                        adresa.Add(aux.Substring(0, aux.Length - 2).Trim());

                    if (cod_postal.Length > 0)
                        adresa.Add("Cod poștal " + cod_postal);

                    aux = string.Empty;

                    // For Bucharest, the county is not printed. The line is the optional locality
                    // followed by "BUCUREȘTI", and it is always added, even when localitate is
                    // empty.
                    if (judet == "Municipiul București")
                    {
                        aux += localitate.Length > 0 ? localitate + ", " : "";
                        aux += "BUCUREȘTI";

                        adresa.Add(aux.Trim());
                    }
                    else
                    {
                        // Outside Bucharest, the place line puts the commune, then the locality,
                        // then the county. Each name is upper-cased and preceded by its type text,
                        // so "Sat" with "Valea" becomes "Sat VALEA".
                        aux += comuna.Length > 0 ? tip_comuna + " " + comuna.ToUpper() + ", " : "";
                        aux += localitate.Length > 0 ? tip_localitate + " " + localitate.ToUpper() + ", " : "";
                        aux += judet.Length > 0 ? "jud. " + judet.ToUpper() + ", " : "";

                        if (aux.EndsWith(", "))
                            adresa.Add(aux.Substring(0, aux.Length - 2).Trim());
                    }
                }

                return adresa;
            }
        }

        /// <summary>
        /// True when extra holds all the counted text, meaning every other field in Length is
        /// empty. For example, extra "Str. Mare 5" with everything else empty gives Length 11,
        /// which equals extra.Length. An entirely empty Romanian address also counts, since 0
        /// equals 0.
        /// </summary>
        public bool IsOldFormat
        {
            get
            {
                return Length == extra.Length && romania;
            }
        }

        public bool IsInDB
        {
            get
            {
                return id != DBNull.Value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Saves the fields through the caller's command and transaction. Unsaved with text:
        /// INSERT, and the new id is read from OUTPUT INSERTED.id. Saved with text: UPDATE. Saved
        /// with no text: DELETE of the row. Unsaved with no text: nothing runs.
        /// </summary>
        public void Update(SqlCommand command)
        {            
            // The INSERT text is set first and is replaced below when a saved row exists. All
            // three statements use the same fourteen parameters.
            command.CommandText = @"INSERT INTO adrese
                                                (romania,
                                                 judet,
                                                 tip_localitate,
                                                 localitate,
                                                 tip_comuna,
                                                 comuna,
                                                 artera,
                                                 numar,
                                                 extra,
                                                 bloc,
                                                 scara,
                                                 etaj,
                                                 apartament,
                                                 cod_postal)
                                    OUTPUT      INSERTED.id
                                    VALUES      (@romania,
                                                 @judet,
                                                 @tip_localitate,
                                                 @localitate,
                                                 @tip_comuna,
                                                 @comuna,
                                                 @artera,
                                                 @numar,
                                                 @extra,
                                                 @bloc,
                                                 @scara,
                                                 @etaj,
                                                 @apartament,
                                                 @cod_postal)";

            command.Parameters.Clear();
            command.Parameters.AddWithValue("@romania", romania);
            command.Parameters.AddWithValue("@judet", judet);
            command.Parameters.AddWithValue("@tip_localitate", tip_localitate);
            command.Parameters.AddWithValue("@localitate", localitate);
            command.Parameters.AddWithValue("@tip_comuna", tip_comuna);
            command.Parameters.AddWithValue("@comuna", comuna);
            command.Parameters.AddWithValue("@artera", artera);
            command.Parameters.AddWithValue("@numar", numar);
            command.Parameters.AddWithValue("@extra", extra);
            command.Parameters.AddWithValue("@bloc", bloc);
            command.Parameters.AddWithValue("@scara", scara);
            command.Parameters.AddWithValue("@etaj", etaj);
            command.Parameters.AddWithValue("@apartament", apartament);
            command.Parameters.AddWithValue("@cod_postal", cod_postal);

            if (id != DBNull.Value)
            {
                // @id is bound only for the saved-row statements. The INSERT has no @id
                // placeholder.
                command.Parameters.AddWithValue("@id", id);

                // An address whose counted fields are all empty is treated as cleared, so its row
                // is deleted instead of being updated to blanks.
                if (Length > 0)
                    command.CommandText = @"UPDATE adrese
                                            SET    romania = @romania,
                                                   judet = @judet,
                                                   tip_localitate = @tip_localitate,
                                                   localitate = @localitate,
                                                   tip_comuna = @tip_comuna,
                                                   comuna = @comuna,
                                                   artera = @artera,
                                                   numar = @numar,
                                                   extra = @extra,
                                                   bloc = @bloc,
                                                   scara = @scara,
                                                   etaj = @etaj,
                                                   apartament = @apartament,
                                                   cod_postal = @cod_postal
                                            WHERE  id = @id";
                else
                    command.CommandText = @"DELETE FROM adrese
                                            WHERE id = @id";

                command.ExecuteNonQuery();
            }
            else if (Length > 0)
                id = Convert.ToInt32(command.ExecuteScalar());                
        }

        /// <summary>
        /// Runs the command overload inside its own committed transaction, for callers that are not
        /// already inside one.
        /// </summary>
        public void Update()
        {
            using (SqlConnection conexiune = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand comanda = conexiune.CreateCommand())
                {
                    try
                    {
                        conexiune.QuickOpen();

                        comanda.Transaction = conexiune.BeginTransaction();
                        Update(comanda);
                        comanda.Transaction.Commit();

                        conexiune.Close();
                    }
                    catch (SqlException error)
                    {
                        error.SolveSQL();
                    }
                    catch (Exception error)
                    {
                        error.Solve();
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing for an unsaved address. For a procedural seat (SediuProcesual), references
        /// in dosare_practician are set to NULL first, so no row still points at the id about to be
        /// removed. Both statements share the caller's transaction.
        /// </summary>
        public void Delete(SqlCommand command, EnumTipAdresa tip_adresa = EnumTipAdresa.AdresaSimpla)
        {
            if (id != DBNull.Value)
            {
                if (tip_adresa == EnumTipAdresa.SediuProcesual)
                {
                    command.CommandText = @"UPDATE dosare_practician
                                            SET    sediu_procesual_id = NULL
                                            WHERE  sediu_procesual_id = @id";

                    // Clearing parameters before each statement keeps the command reusable, and
                    // @id is bound again each time.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", id);

                    command.ExecuteNonQuery();
                }

                command.CommandText = @"DELETE FROM adrese
                                        WHERE  id = @id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes inside a private transaction. If the second statement fails, the reference
        /// clearing is not committed either.
        /// </summary>
        public void Delete(EnumTipAdresa tip_adresa = EnumTipAdresa.AdresaSimpla)
        {
            using (SqlConnection conexiune = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand comanda = conexiune.CreateCommand())
                {
                    try
                    {
                        conexiune.QuickOpen();

                        comanda.Transaction = conexiune.BeginTransaction();
                        Delete(comanda, tip_adresa);
                        comanda.Transaction.Commit();

                        conexiune.Close();
                    }
                    catch (SqlException error)
                    {
                        error.SolveSQL();
                    }
                    catch (Exception error)
                    {
                        error.Solve();
                    }
                }
            }

        }

        /// <summary>
        /// Turns the object back into a new, unsaved, empty Romanian address. No database access
        /// happens, because the id becomes DBNull.
        /// </summary>
        public void Reset()
        {
            Initialize(null, null);
        }

        /// <summary>
        /// Sums the lengths of ten fields and ignores tip_localitate, tip_comuna and cod_postal. A
        /// postal code alone therefore counts as empty. Null strings concatenate as empty. For
        /// example, judet "Cluj" plus numar "12" gives 6.
        /// </summary>
        public int Length
        {
            get { return (judet + localitate + comuna + artera + numar + extra + bloc + scara + etaj + apartament).Length; }
        }

        /// <summary>
        /// Produces a single comma-separated line. Foreign or unstructured addresses return extra
        /// as is. Structured ones list the place, then the street, number, extra, block, stair,
        /// floor and apartment. Unlike PentruPlic, the floor always gets "et. ", and extra is
        /// included.
        /// </summary>
        public override string ToString()
        {
            if (!romania)
                return extra;
            else if ((judet + localitate + comuna + artera + numar + bloc + scara + etaj + apartament).Length == 0)
                return extra;
            else
            {
                string adresa = string.Empty;

                // For Bucharest, the city name leads the line and the county is left out. Other
                // addresses end with "jud. " and the county instead.
                if (judet == "Municipiul București")
                {
                    adresa += "București, ";
                    adresa += localitate.Length > 0 ? localitate + ", " : "";

                    // Common street types are abbreviated, so "Strada Mihai Eminescu" becomes
                    // "str. Mihai Eminescu". Replace swaps every occurrence of the word in artera,
                    // not only the leading one.
                    if (artera.StartsWith("Strada"))
                        adresa += artera.Replace("Strada", "str.") + ", ";
                    else if (artera.StartsWith("Bulevardul"))
                        adresa += artera.Replace("Bulevardul", "bd.") + ", ";
                    else if (artera.StartsWith("Șoseaua"))
                        adresa += artera.Replace("Șoseaua", "șos.") + ", ";
                    else
                        adresa += artera.Length > 0 ? artera + ", " : "";

                    adresa += numar.Length > 0 ? "nr. " + numar + ", " : "";
                    adresa += extra.Length > 0 ? extra + ", " : "";
                    adresa += bloc.Length > 0 ? "bl. " + bloc + ", " : "";
                    adresa += scara.Length > 0 ? "sc. " + scara + ", " : "";
                    adresa += etaj.Length > 0 ? "et. " + etaj + ", " : "";
                    adresa += apartament.Length > 0 ? "ap. " + apartament + ", " : "";
                }
                else
                {
                    adresa += comuna.Length > 0 ? tip_comuna.Replace("Com", "Com.") + " " + comuna + ", " : "";
                    adresa += localitate.Length > 0 ? tip_localitate.Replace("Loc", "Loc.") + " " + localitate + ", " : "";

                    if (artera.StartsWith("Strada"))
                        adresa += artera.Replace("Strada", "str.") + ", ";
                    else if (artera.StartsWith("Bulevardul"))
                        adresa += artera.Replace("Bulevardul", "bd.") + ", ";
                    else if (artera.StartsWith("Șoseaua"))
                        adresa += artera.Replace("Șoseaua", "șos.") + ", ";
                    else
                        adresa += artera.Length > 0 ? artera + ", " : "";

                    adresa += numar.Length > 0 ? "nr. " + numar + ", " : "";
                    adresa += extra.Length > 0 ? extra + ", " : "";
                    adresa += bloc.Length > 0 ? "bl. " + bloc + ", " : "";
                    adresa += scara.Length > 0 ? "sc. " + scara + ", " : "";
                    adresa += etaj.Length > 0 ? "et. " + etaj + ", " : "";
                    adresa += apartament.Length > 0 ? "ap. " + apartament + ", " : "";
                    adresa += "jud. " + judet + ", ";
                }

                // Every segment ends with ", ", so the last separator is cut before trimming.
                if (adresa.EndsWith(", "))
                    adresa = adresa.Substring(0, adresa.Length - 2);

                return adresa.Trim();
            }
        }

        #endregion

        #region Implicit operators

        /// <summary>
        /// Lets an Adresa be used wherever a string is expected. The text is whatever ToString
        /// returns at that moment.
        /// </summary>
        public static implicit operator string(Adresa d)
        {
            return d.ToString();
        }

        #endregion

        #region Equality

        /// <summary>
        /// Two unsaved addresses compare equal, and saved and unsaved never do. Saved ids are
        /// compared after Convert.ToInt32, so a boxed int 7 and a boxed long 7 match.
        /// </summary>
        public bool Equals(Adresa other)
        {
            if (other == null) return false;

            if (id == DBNull.Value && other.id == DBNull.Value) return true;
            if (id == DBNull.Value && other.id != DBNull.Value || id != DBNull.Value && other.id == DBNull.Value) return false;
            if (Convert.ToInt32(id) == Convert.ToInt32(other.id)) return true;

            return false;
        }

        /// <summary>
        /// Applies the same id rules as the typed overload, for callers that pass an object.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            Adresa adr = obj as Adresa;
            if (adr == null) return false;

            if (id == DBNull.Value && adr.id == DBNull.Value) return true;
            if (id == DBNull.Value && adr.id != DBNull.Value || id != DBNull.Value && adr.id == DBNull.Value) return false;
            if (Convert.ToInt32(id) == Convert.ToInt32(adr.id)) return true;

            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the id alone, so all unsaved addresses share DBNull's hash code.
            return id.GetHashCode();
        }

        /// <summary>
        /// Despite its name, this only checks for an unsaved id. An address with an id but no text
        /// returns false.
        /// </summary>
        public bool IsNullOrEmpty()
        {
            return id == DBNull.Value;
        }

        public bool IsNotNull()
        {
            return id != DBNull.Value;
        }
        #endregion

        #region Copy data
        /// <summary>
        /// Copies every field except id, so the target keeps its own row. A later Update on the
        /// target writes this text into that row, or inserts a new one if the target is unsaved.
        /// </summary>
        public void CopyDataFrom(Adresa source)
        {
            romania = source.romania;
            judet = source.judet;
            tip_localitate = source.tip_localitate;
            localitate = source.localitate;
            tip_comuna = source.tip_comuna;
            comuna = source.comuna;
            artera = source.artera;
            numar = source.numar;
            extra = source.extra;
            bloc = source.bloc;
            scara = source.scara;
            etaj = source.etaj;
            apartament = source.apartament;
            cod_postal = source.cod_postal;
        }
        #endregion

        #region Enum

        /// <summary>
        /// The Description attributes hold display text. Only SediuProcesual changes what Delete
        /// does.
        /// </summary>
        public enum EnumTipAdresa
        {
            [Description("Adresă simplă")]
            AdresaSimpla,

            [Description("Sediu procesual")]
            SediuProcesual
        }

        #endregion
    }
}
