/*
 * Persoana holds a person or organisation from the persoane table together with its addresses,
 * representatives and balance sheets. Construction goes through Initialize(id, command), on a
 * caller's SqlCommand or on a connection and transaction it opens itself, and builds the child
 * Adresa, Reprezentant and Bilant objects on that same command. An id of DBNull.Value marks an
 * unsaved person: Update inserts it and keeps the new id, otherwise it updates the row and
 * rewrites the address links. Delete removes link and child rows before the person row. Docx
 * properties format fields for documents; equality goes by id, ordering by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BravaZo.Extensions;

namespace BravaZo.Entitati
{
    public partial class Persoana : IEquatable<Persoana>, IComparable<Persoana>
    {

#region Fields

        /// <summary>
        /// Holds DBNull.Value for a person not yet saved and the database key otherwise. Initialize
        /// turns a null id into DBNull.Value, and the insert branch of Update replaces it with the
        /// int returned by the INSERT.
        /// </summary>
        private object id;
        private EnumTipPersoana tip_persoana;
        private string denumire;
        private EnumTipIdentificator tip_identificator;
        private string identificator;
        private EnumFormaOrganizare forma_organizare;
        private EnumTipRegistru tip_registru;
        private string nr_inregistrare;
        private string obiect_de_activitate;
        private string telefon_fix;
        private string fax;
        private string telefon_mobil;
        private string email;
        private string email_alternativ;
        /// <summary>
        /// Reprezentanti and AdministratoriAsociati both read and replace this one list.
        /// </summary>
        private List<Reprezentant> reprezentanti = new List<Reprezentant>();
        /// <summary>
        /// tip_adresa and adresa are parallel lists: tip_adresa[i] is the kind of adresa[i].
        /// Initialize appends to both in the same row order and Update pairs them by index, so code
        /// that adds or removes an address must change both lists at the same position.
        /// </summary>
        private List<Persoana.EnumTipAdresa> tip_adresa = new List<EnumTipAdresa>();
        private List<Adresa> adresa = new List<Adresa>();
        private List<Bilant> bilanturi = new List<Bilant>();

#endregion

#region Constructor

        /// <summary>
        /// Inițializează o persoana din baza de date sau una nouă,
        ///     dependent de parametrii transmiși (dacă nu se transmit parametrii se inițializează o persoana nouă)
        /// </summary>
        /// <param name="id">ID-ul persoanei (null sau DBNull = persoana nouă)</param>
        /// <param name="command">
        ///     SqlCommand-ul inițializat ce va fi folosit pentru operațiile SQL (null = nu se trimite și nu
        ///     se folosește ca parametru)
        /// </param>
        public Persoana(object id = null, SqlCommand command = null)
        {
            // Without a command, the other Initialize overload opens its own connection and
            // transaction. With one, the caller's command, connection and transaction are used as
            // they are and nothing is committed here.
            if (command == null)
                this.Initialize(id);
            else
                this.Initialize(id, command);
        }

#endregion

#region Db Properties

        public object Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        public EnumTipPersoana TipPersoana
        {
            get
            {
                return this.tip_persoana;
            }
            set
            {
                this.tip_persoana = value;
            }
        }
        public string TipPersoanaString
        {
            get
            {
                return this.TipPersoana.GetDescription();
            }
            set
            {
                // The setter expects one of the labels in dictDescriereTipPersoana. It inverts
                // that dictionary to find the key, so "Persoană juridică" gives
                // "PersoanaJuridica", then maps the key to the enum through dictTipPersoana. Any
                // other text throws KeyNotFoundException, and the inverse dictionary is rebuilt on
                // every assignment.
                this.tip_persoana = dictTipPersoana[dictDescriereTipPersoana.ToDictionary(x => x.Value, x => x.Key)[value]];
            }
        }
        public string Denumire
        {
            get
            {
                return this.denumire;
            }
            set
            {
                this.denumire = value;
            }
        }
        public EnumTipIdentificator TipIdentificator
        {
            get
            {
                return this.tip_identificator;
            }
            set
            {
                this.tip_identificator = value;
            }
        }
        public string TipIdentificatorString
        {
            get
            {
                return this.TipIdentificator.GetDescription();
            }
            set
            {
                // Same two-step lookup as TipPersoanaString, using the identifier dictionaries.
                // Since CUI, CNP and NIF are their own labels, the text and the key coincide.
                this.tip_identificator = dictTipIdentificator[dictDescriereTipIdentificator.ToDictionary(x => x.Value, x => x.Key)[value]];
            }
        }
        public string Identificator
        {
            get
            {
                return this.identificator;
            }
            set
            {
                this.identificator = value;
            }
        }
        public EnumFormaOrganizare FormaOrganizare
        {
            get
            {
                return this.forma_organizare;
            }
            set
            {
                this.forma_organizare = value;
            }
        }
        public string FormaOrganizareString
        {
            get
            {
                return this.forma_organizare.GetDescription();
            }
            set
            {
                // Same two-step lookup. The text must be the full label, such as "SRL - Societate
                // cu Răspundere Limitată", and not the bare abbreviation, or KeyNotFoundException
                // is thrown.
                this.forma_organizare = dictFormaOrganizare[dictDescriereFormaOrganizare.ToDictionary(x => x.Value, x => x.Key)[value]];
            }
        }
        public EnumTipRegistru TipRegistru
        {
            get
            {
                return this.tip_registru;
            }
            set
            {
                this.tip_registru = value;
            }
        }
        public string TipRegistruString
        {
            get
            {
                return this.TipRegistru.GetDescription();
            }
            set
            {
                // Same lookup through the register dictionaries, so the text must be a label such
                // as "Registrul Comerțului".
                this.tip_registru = dictTipRegistru[dictDescriereTipRegistru.ToDictionary(x => x.Value, x => x.Key)[value]];
            }
        }
        public string NumarInregistrareRegistru
        {
            get
            {
                return this.nr_inregistrare;
            }
            set
            {
                this.nr_inregistrare = value;
            }
        }
        public string ObiectDeActivitate
        {
            get
            {
                return this.obiect_de_activitate;
            }
            set
            {
                this.obiect_de_activitate = value;
            }
        }
        public List<Reprezentant> Reprezentanti
        {
            get
            {
                return this.reprezentanti;
            }
            set
            {
                this.reprezentanti = value;
            }
        }
        public List<EnumTipAdresa> TipAdresa
        {
            get
            {
                return this.tip_adresa;
            }
            set
            {
                this.tip_adresa = value;
            }
        }
        public string TipAdresaPrincipala
        {
            get
            {
                // Picks a label by fixed priority: sediu social, then sediu ales, then domiciliu,
                // then whatever kind is listed first, and an empty string when there are no
                // addresses. AdresaPrincipala follows the same order for the address itself.
                if (this.tip_adresa.Contains(EnumTipAdresa.SediuSocial))
                    return EnumTipAdresa.SediuSocial.GetDescription();
                else if (this.tip_adresa.Contains(EnumTipAdresa.SediuAles))
                    return EnumTipAdresa.SediuAles.GetDescription();
                else if (this.tip_adresa.Contains(EnumTipAdresa.Domiciliu))
                    return EnumTipAdresa.Domiciliu.GetDescription();
                else if (this.tip_adresa.Count > 0)
                    return this.tip_adresa[0].GetDescription();
                else
                    return "";
            }
        }
        public List<Adresa> Adresa
        {
            get
            {
                return this.adresa;
            }
            set
            {
                this.adresa = value;
            }
        }

        public string AdresaPrincipala
        {
            get
            {
                // IndexOf finds the first entry of the chosen kind, so with two SediuSocial
                // entries the earlier one wins. That index is then used on adresa, which relies on
                // both lists staying aligned.
                if (this.tip_adresa.Contains(EnumTipAdresa.SediuSocial))
                    return this.adresa[this.tip_adresa.IndexOf(EnumTipAdresa.SediuSocial)].ToString();
                else if (this.tip_adresa.Contains(EnumTipAdresa.SediuAles))
                    return this.adresa[this.tip_adresa.IndexOf(EnumTipAdresa.SediuAles)].ToString();
                else if (this.tip_adresa.Contains(EnumTipAdresa.Domiciliu))
                    return this.adresa[this.tip_adresa.IndexOf(EnumTipAdresa.Domiciliu)].ToString();
                else if (this.tip_adresa.Count > 0)
                    return this.adresa[0].ToString();
                else
                    return "";
            }
        }

        public Adresa AdresaDeCorespondenta
        {
            get
            {
                // The correspondence address comes first, then the same order as AdresaPrincipala.
                // This property returns an Adresa object. With no addresses it returns a fresh
                // Adresa(null, null) that is not added to the list, so changes made to it are not
                // saved by Update.
                if (this.tip_adresa.Contains(EnumTipAdresa.AdresaDeCorespondenta))
                    return this.adresa[this.tip_adresa.IndexOf(EnumTipAdresa.AdresaDeCorespondenta)];
                else if (this.tip_adresa.Contains(EnumTipAdresa.SediuSocial))
                    return this.adresa[this.tip_adresa.IndexOf(EnumTipAdresa.SediuSocial)];
                else if (this.tip_adresa.Contains(EnumTipAdresa.SediuAles))
                    return this.adresa[this.tip_adresa.IndexOf(EnumTipAdresa.SediuAles)];
                else if (this.tip_adresa.Contains(EnumTipAdresa.Domiciliu))
                    return this.adresa[this.tip_adresa.IndexOf(EnumTipAdresa.Domiciliu)];
                else
                    if (this.tip_adresa.Count > 0)
                    return this.adresa[0];
                else
                    return new Adresa(null, null);
            }
        }
        public string TelefonFix
        {
            get
            {
                return this.telefon_fix;
            }
            set
            {
                this.telefon_fix = value;
            }
        }
        public string Fax
        {
            get
            {
                return this.fax;
            }
            set
            {
                this.fax = value;
            }
        }
        public string TelefonMobil
        {
            get
            {
                return this.telefon_mobil;
            }
            set
            {
                this.telefon_mobil = value;
            }
        }
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }
        public string EmailAlternativ
        {
            get
            {
                return this.email_alternativ;
            }
            set
            {
                this.email_alternativ = value;
            }
        }

        public List<Bilant> Bilanturi
        {
            get
            {
                return this.bilanturi;
            }
            set
            {
                this.bilanturi = value;
            }
        }

#endregion

#region Manager Properties

        /// <summary>
        /// Another name for Reprezentanti: both expose the same backing list.
        /// </summary>
        public List<Reprezentant> AdministratoriAsociati
        {
            get
            {
                return this.reprezentanti;
            }
            set
            {
                this.reprezentanti = value;
            }
        }

#endregion

#region Docx Properties

        public string DocxDenumire
        {
            get
            {
                // Returns DocxUtilities.DefaultPlaceholder for an empty name. Length needs
                // denumire to be non-null; Initialize sets it to an empty string for a new person.
                return this.denumire.Length > 0
                           ? this.denumire
                           : DocxUtilities.DefaultPlaceholder;
            }
        }

        public string DocxAdresaPrincipala
        {
            get
            {
                // Only the kind that fits the person type counts: legal persons use their sediu
                // social, natural persons their domiciliu. There is no fallback, so a company with
                // only a correspondence address gives an empty string, not the placeholder.
                if (this.tip_persoana == EnumTipPersoana.PersoanaJuridica || this.tip_persoana == EnumTipPersoana.PersoanaJuridicaStraina)
                {
                    if (this.tip_adresa.Contains(EnumTipAdresa.SediuSocial))
                        return this.adresa[this.tip_adresa.IndexOf(EnumTipAdresa.SediuSocial)].ToString();
                }
                if (this.tip_persoana == EnumTipPersoana.PersoanaFizica || this.tip_persoana == EnumTipPersoana.PersoanaFizicaStraina)
                {
                    if (this.tip_adresa.Contains(EnumTipAdresa.Domiciliu))
                        return this.adresa[this.tip_adresa.IndexOf(EnumTipAdresa.Domiciliu)].ToString();
                }
                return String.Empty;
            }
        }

        public string DocxTipAdresaPrincipala
        {
            get
            {
                // Returns the label for the address DocxAdresaPrincipala picks, so the two can sit
                // together in a sentence. Both return empty strings in exactly the same cases.
                if (this.tip_persoana == EnumTipPersoana.PersoanaJuridica || this.tip_persoana == EnumTipPersoana.PersoanaJuridicaStraina)
                {
                    if (this.tip_adresa.Contains(EnumTipAdresa.SediuSocial))
                        return "sediul social";
                }
                if (this.tip_persoana == EnumTipPersoana.PersoanaFizica || this.tip_persoana == EnumTipPersoana.PersoanaFizicaStraina)
                {
                    if (this.tip_adresa.Contains(EnumTipAdresa.Domiciliu))
                        return "domiciliul";
                }
                return String.Empty;
            }
        }

        public string DocxIdentificator
        {
            get
            {
                if (this.identificator.Length > 0)
                {
                    // Maps the enum back to its key by inverting dictTipIdentificator, then takes
                    // the label for that key. Type CUI with identificator "12345678" gives "CUI
                    // 12345678". An empty identifier yields an empty string, not the placeholder.
                    string tip_identificator =
                        dictDescriereTipIdentificator[dictTipIdentificator.ToDictionary(kp => kp.Value, kp => kp.Key)[this.tip_identificator]];
                    return tip_identificator + " " + identificator;
                }
                else
                    return String.Empty;
            }
        }

        public string DocxNumarInregistrare
        {
            get
            {
                if (this.nr_inregistrare.Length > 0)
                {
                    // For AlteRegistreEvidente the number is written alone, with no register name.
                    // Every other register is prefixed; RegistrulComertului gives "nr. înreg. în
                    // Registrul Comerțului " followed by the number.
                    if (this.tip_registru == EnumTipRegistru.AlteRegistreEvidente)
                        return nr_inregistrare;
                    else
                    {
                        string registru =
                            dictDescriereTipRegistru[
                                dictTipRegistru.ToDictionary(kp => kp.Value, kp => kp.Key)[this.tip_registru]];
                        return "nr. înreg. în " + registru + " " + nr_inregistrare;
                    }
                }
                else
                    return String.Empty;
            }
        }

        public string DocxTelefon
        {
            get
            {
                // Testing the length of the concatenation tells whether both numbers are empty.
                // When the fixed line is filled it wins; otherwise the mobile number is used.
                if ((this.telefon_fix + this.telefon_mobil).Length == 0)
                    return DocxUtilities.DefaultPlaceholder;
                else
                    return this.telefon_fix.Length > 0 ? this.telefon_fix : this.telefon_mobil;
            }
        }

        public string DocxFax
        {
            get
            {
                return this.fax.Length > 0
                           ? this.fax
                           : DocxUtilities.DefaultPlaceholder;
            }
        }

        public string DocxEmail
        {
            get
            {
                // Same rule as DocxTelefon: the main address is preferred, and the alternative is
                // used only when the main one is empty.
                if ((this.email + this.email_alternativ).Length == 0)
                    return DocxUtilities.DefaultPlaceholder;
                else
                    return this.email.Length > 0 ? this.email : this.email_alternativ;
            }
        }

#endregion

#region Initializer

        /// <summary>
        /// Returnează adresa de tipul transmis
        /// </summary>
        /// <param name="tip">Tipul căutat</param>
        /// <returns>Adresa de tipul transmis</returns>
        public Adresa GetAdresa(Persoana.EnumTipAdresa tip)
        {
            // Scans the parallel lists by index and returns the first address whose kind matches.
            // With no match it returns a new empty Adresa that is not attached to this person.
            for (int i = 0; i < this.adresa.Count; i++)
                if (this.tip_adresa[i] == tip)
                    return this.adresa[i];
            return new Adresa(null, null);
        }

        private void Initialize(object id = null, SqlCommand command = null)
        {
            // Resets the ToString mode on every initialisation, including Reset, so a reused
            // object returns to the long form.
            this.ToStringDenumire = false;
            // Both null and DBNull.Value mean a new person; normalising here lets the rest of the
            // class compare only against DBNull.Value. The command is used only in the branch
            // below, so it may be null for a new person.
            if (id == null)
                id = DBNull.Value;
            this.id = id;
            if (id != DBNull.Value)
            {
                command.CommandText = @"SELECT tip_persoana,
                                               denumire,
                                               tip_identificator,
                                               identificator,
                                               forma_organizare,
                                               tip_registru,
                                               nr_inregistrare,
                                               obiect_de_activitate,
                                               telefon_fix,
                                               fax,
                                               telefon_mobil,
                                               email,
                                               email_alternativ
                                        FROM   persoane AS P
                                        WHERE  P.id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                // If no row has this id the loop does not run, and the fields keep their defaults:
                // null strings and the first member of each enum. A stored text that is not a
                // dictionary key throws KeyNotFoundException and stops the whole load.
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        this.tip_persoana = dictTipPersoana[dr["tip_persoana"] as string];
                        this.denumire = dr["denumire"] as string;
                        this.tip_identificator = dictTipIdentificator[dr["tip_identificator"] as string];
                        this.identificator = dr["identificator"] as string;
                        this.forma_organizare = dictFormaOrganizare[dr["forma_organizare"] as string];
                        this.tip_registru = dictTipRegistru[dr["tip_registru"] as string];
                        this.nr_inregistrare = dr["nr_inregistrare"] as string;
                        this.obiect_de_activitate = dr["obiect_de_activitate"] as string;
                        this.telefon_fix = dr["telefon_fix"] as string;
                        this.fax = dr["fax"] as string;
                        this.telefon_mobil = dr["telefon_mobil"] as string;
                        this.email = dr["email"] as string;
                        this.email_alternativ = dr["email_alternativ"] as string;
                    }
                }
                command.CommandText = @"SELECT adresa_id,
                                               tip_adresa
                                        FROM   persoana_adresa_maps AS AP
                                        WHERE  AP.persoana_id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // Ids are gathered while the reader is open, and the Adresa objects are built only
                // after it is disposed. Each constructor reuses this command, and SqlClient allows
                // one open reader per connection unless multiple active result sets are enabled.
                // Representatives and balance sheets below follow the same pattern.
                List<object> adrese_id = new List<object>();
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        adrese_id.Add(dr["adresa_id"]);
                        // Each row appends to both lists in the same step. This keeps
                        // tip_adresa[i] aligned with adrese_id[i], and so with adresa[i] once the
                        // loop below runs.
                        this.tip_adresa.Add(dictTipAdresa[dr["tip_adresa"] as string]);
                    }
                }
                foreach (object i in adrese_id)
                    this.adresa.Add(new Adresa(i, command));

                // The join to persoane only supplies the representative's name, so representatives
                // load in alphabetical order.
                command.CommandText = @"SELECT reprezentant_id
                                        FROM   reprezentanti_persoane_juridice AS RPJ
                                                JOIN persoane AS P
                                                    ON RPJ.reprezentant_id = P.id
                                        WHERE  RPJ.persoana_id = @id
                                        ORDER  BY P.denumire ASC";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", this.id);
                List<object> reprezentanti_id = new List<object>();
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    while (dr.Read())
                        reprezentanti_id.Add(dr["reprezentant_id"]);
                }
                foreach (object i in reprezentanti_id)
                    this.reprezentanti.Add(new Reprezentant(this.id, i, command));

                // Balance sheets come back ordered by their an column, lowest first.
                command.CommandText = @"SELECT id
                                        FROM   bilanturi
                                        WHERE  persoana_id = @id
                                        ORDER  BY an ASC";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", this.id);
                List<object> bilanturi_id = new List<object>();
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    while (dr.Read())
                        bilanturi_id.Add(dr["id"]);
                }
                foreach (object i in bilanturi_id)
                    this.bilanturi.Add(new Bilant(i, command));
            }
            else
            {
                id = DBNull.Value;
                // The blank state is a legal person with CUI, SRL and the trade register. All text
                // fields are empty rather than null, so the Length checks in the Docx properties
                // and Update work, and new empty lists replace any loaded children.
                this.tip_persoana = EnumTipPersoana.PersoanaJuridica;
                this.denumire = string.Empty;
                this.tip_identificator = EnumTipIdentificator.CUI;
                this.identificator = string.Empty;
                this.forma_organizare = EnumFormaOrganizare.SRL;
                this.tip_registru = EnumTipRegistru.RegistrulComertului;
                this.nr_inregistrare = string.Empty;
                this.obiect_de_activitate = string.Empty;
                this.telefon_fix = string.Empty;
                this.fax = string.Empty;
                this.telefon_mobil = string.Empty;
                this.email = string.Empty;
                this.email_alternativ = string.Empty;
                this.adresa = new List<Adresa>();
                this.tip_adresa = new List<EnumTipAdresa>();
                this.reprezentanti = new List<Reprezentant>();
                this.bilanturi = new List<Bilant>();
            }
        }

        private void Initialize(object id = null)
        {
            // Opens a connection and one transaction shared by every query of Initialize and the
            // child constructors, then commits it. On an exception the handlers run without a
            // commit, and the object keeps whatever fields were filled before the failure.
            using (SqlConnection sqlConn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand sqlComm = sqlConn.CreateCommand())
                {
                    try
                    {
                        sqlConn.QuickOpen();
                        sqlComm.Transaction = sqlConn.BeginTransaction();
                        this.Initialize(id, sqlComm);
                        sqlComm.Transaction.Commit();
                        sqlConn.Close();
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
        }
#endregion

#region Update

        /// <summary>
        /// Actualizează ÎN TRANZACȚIA ACTUALĂ în baza de date folosind SqlCommand-ul transmis.
        /// Note: Nu efectuează commit-ul singur
        /// </summary>
        public void Update(SqlCommand command)
        {
            // An unsaved person is inserted and a saved one updated. In both branches an empty
            // denumire skips every write without an error, so a nameless person is never stored.
            if (id == DBNull.Value)
            {
                if (denumire.Length > 0)
                {
                    // OUTPUT INSERTED.id returns the generated key as a single value, which
                    // ExecuteScalar reads below.
                    command.CommandText = @"INSERT INTO persoane
                                                        (tip_persoana,
                                                         denumire,
                                                         tip_identificator,
                                                         identificator,
                                                         forma_organizare,
                                                         tip_registru,
                                                         nr_inregistrare,
                                                         obiect_de_activitate,
                                                         telefon_fix,
                                                         fax,
                                                         telefon_mobil,
                                                         email,
                                                         email_alternativ)
                                            OUTPUT      INSERTED.id
                                            VALUES      (@tip_persoana,
                                                         @denumire,
                                                         @tip_identificator,
                                                         @identificator,
                                                         @forma_organizare,
                                                         @tip_registru,
                                                         @nr_inregistrare,
                                                         @obiect_de_activitate,
                                                         @telefon_fix,
                                                         @fax,
                                                         @telefon_mobil,
                                                         @email,
                                                         @email_alternativ)";
                    command.Parameters.Clear();
                    // Enums are stored as their dictionary keys: inverting dictTipPersoana turns
                    // EnumTipPersoana.PersoanaJuridica into "PersoanaJuridica". The other enum
                    // columns are converted the same way.
                    command.Parameters.AddWithValue("@tip_persoana", dictTipPersoana.ToDictionary(kp=>kp.Value, kp=>kp.Key)[this.tip_persoana]);
                    command.Parameters.AddWithValue("@denumire", denumire);
                    command.Parameters.AddWithValue("@tip_identificator", dictTipIdentificator.ToDictionary(kp=>kp.Value, kp=>kp.Key)[this.tip_identificator]);
                    command.Parameters.AddWithValue("@identificator", identificator);
                    command.Parameters.AddWithValue("@forma_organizare", dictFormaOrganizare.ToDictionary(x=>x.Value, x=>x.Key)[this.forma_organizare]);
                    command.Parameters.AddWithValue("@tip_registru", dictTipRegistru.ToDictionary(kp=>kp.Value, kp=>kp.Key)[this.tip_registru]);
                    command.Parameters.AddWithValue("@nr_inregistrare", nr_inregistrare);
                    command.Parameters.AddWithValue("@obiect_de_activitate", obiect_de_activitate);
                    command.Parameters.AddWithValue("@telefon_fix", telefon_fix);
                    command.Parameters.AddWithValue("@fax", fax);
                    command.Parameters.AddWithValue("@telefon_mobil", telefon_mobil);
                    command.Parameters.AddWithValue("@email", email);
                    command.Parameters.AddWithValue("@email_alternativ", email_alternativ);
                    // The new id is stored before the address links are written, since every link
                    // row below uses it as persoana_id.
                    id = Convert.ToInt32(command.ExecuteScalar());
                    for (int i = 0; i < adresa.Count; i++)
                    {
                        // adresa[i].Id is read for the link only after adresa[i].Update() has run.
                        // The link's kind comes from tip_adresa at the same index.
                        adresa[i].Update();
                        command.CommandText = @"INSERT INTO persoana_adresa_maps
                                                            (persoana_id,
                                                             adresa_id,
                                                             tip_adresa)
                                                VALUES      (@persoana_id,
                                                             @adresa_id,
                                                             @tip_adresa)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@persoana_id", id);
                        command.Parameters.AddWithValue("@adresa_id", adresa[i].Id);
                        command.Parameters.AddWithValue("@tip_adresa", dictTipAdresa.ToDictionary(kp=>kp.Value, kp=>kp.Key)[this.tip_adresa[i]]);
                        command.ExecuteNonQuery();
                    }
                    // Representatives and balance sheets are saved through the same command, so
                    // they take part in the caller's transaction.
                    foreach (var reprezentant in reprezentanti)
                        reprezentant.Update(command);
                    foreach (var bilant in bilanturi)
                        bilant.Update(command);                    
                }
            }
            else
            {
                if (denumire.Length > 0)
                {
                    command.CommandText = @"UPDATE persoane
                                            SET    tip_persoana = @tip_persoana,
                                                   denumire = @denumire,
                                                   tip_identificator = @tip_identificator,
                                                   identificator = @identificator,
                                                   forma_organizare = @forma_organizare,
                                                   tip_registru = @tip_registru,
                                                   nr_inregistrare = @nr_inregistrare,
                                                   obiect_de_activitate = @obiect_de_activitate,
                                                   telefon_fix = @telefon_fix,
                                                   fax = @fax,
                                                   telefon_mobil = @telefon_mobil,
                                                   email = @email,
                                                   email_alternativ = @email_alternativ
                                            WHERE  id = @id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", id);
                    command.Parameters.AddWithValue("@tip_persoana", dictTipPersoana.ToDictionary(kp=>kp.Value, kp=>kp.Key)[this.tip_persoana]);
                    command.Parameters.AddWithValue("@denumire", denumire);
                    command.Parameters.AddWithValue("@tip_identificator", dictTipIdentificator.ToDictionary(kp=>kp.Value, kp=>kp.Key)[this.tip_identificator]);
                    command.Parameters.AddWithValue("@identificator", identificator);
                    command.Parameters.AddWithValue("@forma_organizare", dictFormaOrganizare.ToDictionary(x=>x.Value, x=>x.Key)[this.forma_organizare]);
                    command.Parameters.AddWithValue("@tip_registru", dictTipRegistru.ToDictionary(kp=>kp.Value, kp=>kp.Key)[this.tip_registru]);
                    command.Parameters.AddWithValue("@nr_inregistrare", nr_inregistrare);
                    command.Parameters.AddWithValue("@obiect_de_activitate", obiect_de_activitate);
                    command.Parameters.AddWithValue("@telefon_fix", telefon_fix);
                    command.Parameters.AddWithValue("@fax", fax);
                    command.Parameters.AddWithValue("@telefon_mobil", telefon_mobil);
                    command.Parameters.AddWithValue("@email", email);
                    command.Parameters.AddWithValue("@email_alternativ", email_alternativ);
                    command.ExecuteNonQuery();

                    // All address links are deleted and then re-inserted from the current lists.
                    // An address removed from the lists loses its link, and a changed kind is
                    // written fresh; the address rows themselves are not deleted here.
                    command.CommandText = @"DELETE FROM persoana_adresa_maps
                                            WHERE  persoana_id = @persoana_id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@persoana_id", id);
                    command.ExecuteNonQuery();

                    for (int i = 0; i < adresa.Count; i++)
                    {
                        this.adresa[i].Update();
                        command.CommandText = @"INSERT INTO persoana_adresa_maps
                                                            (persoana_id,
                                                             adresa_id,
                                                             tip_adresa)
                                                VALUES      (@persoana_id,
                                                             @adresa_id,
                                                             @tip_adresa)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@persoana_id", id);
                        command.Parameters.AddWithValue("@adresa_id", adresa[i].Id);
                        command.Parameters.AddWithValue("@tip_adresa", dictTipAdresa.ToDictionary(kp=>kp.Value, kp=>kp.Key)[this.tip_adresa[i]]);
                        command.ExecuteNonQuery();
                    }

                    foreach (var reprezentant in reprezentanti)
                        reprezentant.Update(command);
                    foreach (var bilant in bilanturi)
                        bilant.Update(command);                    
                }
            }
        }

        /// <summary>
        /// Actualizează în baza de date și efectuează commit
        /// </summary>
        public void Update()
        {
            using (SqlConnection sqlConn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand sqlComm = sqlConn.CreateCommand())
                {
                    try
                    {
                        sqlConn.QuickOpen();
                        // The transaction is committed only after Update(command) returns. If it
                        // throws, the handlers run without a commit, and disposing the connection
                        // discards the uncommitted work done through this command.
                        sqlComm.Transaction = sqlConn.BeginTransaction();
                        this.Update(sqlComm);
                        sqlComm.Transaction.Commit();
                        sqlConn.Close();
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
        }
#endregion

#region Delete

        /// <summary>
        /// Șterge ÎN TRANZACȚIA ACTUALĂ din baza de date folosind SqlCommand-ul transmis.
        /// Note: Nu efectuează commit-ul singur
        /// </summary>
        public void Delete(SqlCommand command)
        {
            // An unsaved person has no rows, so nothing happens. Otherwise dependent rows go
            // first: address links, administrator links keyed by persoana_juridica_id,
            // representative links and balance sheets.
            if (id != DBNull.Value)
            {
                command.CommandText = @"DELETE FROM persoana_adresa_maps
                                        WHERE  persoana_id = @persoana_id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@persoana_id", id);
                command.ExecuteNonQuery();

                command.CommandText = @"DELETE FROM persoana_administrator_maps
                                        WHERE  persoana_juridica_id = @persoana_juridica_id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@persoana_juridica_id", id);
                command.ExecuteNonQuery();

                command.CommandText = @"DELETE FROM reprezentanti_persoane_juridice
                                        WHERE  persoana_id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();

                command.CommandText = @"DELETE FROM bilanturi
                                        WHERE  persoana_id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();

                // The person row is deleted last, once every table that refers to this id has been
                // cleared.
                command.CommandText = @"DELETE FROM persoane
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Șterge din baza de date.
        /// Note: Efectuează commit-ul singur
        /// </summary>
        public void Delete()
        {
            using (SqlConnection sqlConn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand sqlComm = sqlConn.CreateCommand())
                {
                    try
                    {
                        sqlConn.QuickOpen();
                        // Same wrapper as Update(): one transaction, committed only when
                        // Delete(command) completes.
                        sqlComm.Transaction = sqlConn.BeginTransaction();
                        this.Delete(sqlComm);
                        sqlComm.Transaction.Commit();
                        sqlConn.Close();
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
        }

        /// <summary>
        /// Resetează persoana la starea fără date
        /// </summary>
        public void Reset()
        {
            // With a null id, Initialize takes the blank branch and never touches the database, so
            // no command is needed.
            this.Initialize(null, null);
        }
#endregion
#region ToString()

        /// <summary>
        /// Dacă este adevărat, ToString() returnează doar denumirea Persoanei
        /// </summary>
        public bool ToStringDenumire { get; set; }
        
        /// <summary>
        /// Apelat explicit: Denumirea și adresa Persoanei
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Builds the name, then ", " with the identifier type and identifier when there is
            // one. It then adds ", cu ", the lower-cased kind, " în " and the address text for
            // each address. Addresses whose text is empty are skipped along with their separator.
            string s = this.denumire;
            // In name-only mode the name is returned as is, with no identifier or addresses.
            if (this.ToStringDenumire)
                return this.denumire;
            if (this.identificator.Length > 0)
                s += ", " + this.tip_identificator.GetDescription() + " " + this.identificator;
            for (int i = 0; i < this.adresa.Count; i++)
            {
                if (this.adresa[i].ToString() == "")
                    continue;
                if (i < this.adresa.Count)
                    s += ", cu ";
                if (i == this.adresa.Count)
                    s += " și cu ";
                s += this.tip_adresa[i].GetDescription().ToLower() + " în " + this.adresa[i].ToString();
            }
            return s;
        }

        /// <summary>
        /// Apelat implicit: Denumirea și adresa Persoanei
        /// </summary>
        /// <param name="d">Persoana căreia i se cere ToString()-ul</param>
        public static implicit operator string(Persoana d)
        {
            // Lets a Persoana be used where a string is expected, with the same text as ToString.
            // A null Persoana throws NullReferenceException here.
            return d.ToString();
        }

#endregion
#region Equality

        /// <summary>
        /// Întoarce adevărat dacă id-ul acestei Persoane este null
        /// </summary>
        public bool IsNull()
        {
            // Null here means not yet saved, not a null reference.
            return this.id == DBNull.Value;
        }

        /// <summary>
        /// Întoarce adevărat dacă id-ul acestei Persoane nu este null
        /// </summary>
        public bool IsNotNull()
        {
            return this.id != DBNull.Value;
        }

        /// <summary>
        /// Compară două persoane bazat pe ID sau true dacă amâdouă sunt la null
        /// </summary>
        public bool Equals(Persoana other)
        {
            if (other == null)
                return false;
            // DBNull.Value is a single shared instance, so == on the object field reliably detects
            // it. Two unsaved persons compare equal; a saved and an unsaved one never do.
            if (this.id == DBNull.Value && other.id == DBNull.Value)
                return true;
            if (this.id == DBNull.Value && other.id != DBNull.Value || this.id != DBNull.Value && other.id == DBNull.Value)
                return false;
            // Saved ids are compared after Convert.ToInt32, so the same number boxed as int or as
            // another numeric type still counts as equal. An id that cannot convert throws.
            if (Convert.ToInt32(this.id) == Convert.ToInt32(other.id))
                return true;
            return false;
        }

        /// <summary>
        /// Compară persoanele după denumire
        /// </summary>
        public int CompareTo(Persoana other)
        {
            // A null other sorts this instance after it. Otherwise names are compared with
            // String.CompareTo, which uses the current culture.
            if (other == null)
                return 1;
            if (other != null)
                return this.denumire.CompareTo(other.denumire);
            else
                throw new ArgumentException("Object nu este o Persoana");
        }

        /// <summary>
        /// Compară două persoane bazat pe ID
        /// Note: Dacă amândouă sunt de la null, rezultatul este adevărat
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            Persoana other = obj as Persoana;
            if (other == null)
                return false;
            if (this.id == DBNull.Value && other.id == DBNull.Value)
                return true;
            if (this.id == DBNull.Value && other.id != DBNull.Value || this.id != DBNull.Value && other.id == DBNull.Value)
                return false;
            // Same id rules as Equals(Persoana); any object that is not a Persoana is unequal.
            if (Convert.ToInt32(this.id) == Convert.ToInt32(other.id))
                return true;
            return false;
        }

        /// <summary>
        /// Întoarce codul hash pentru această persoană, bazat pe ID
        /// </summary>
        public override int GetHashCode()
        {
            // Every unsaved person hashes to the hash of DBNull.Value, in line with unsaved
            // persons being equal to each other.
            return this.id.GetHashCode();
        }

#endregion

        #region Statics

        /// <summary>
        /// Returnează o colecție de persoane bazat pe criteriu
        /// </summary>
        /// <param name="criteriu">Formatul este "%criteriu%". Căutarea se face în denumire și identificator</param>
        /// <returns>Array de persoane bazat pe criteriu</returns>
        public static Persoana[] CautaPersoana(string criteriu)
        {
            List<Persoana> f = new List<Persoana>();
            using (SqlConnection sqlConn = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand sqlComm = sqlConn.CreateCommand())
                {
                    try
                    {
                        sqlConn.QuickOpen();
                        // TOP 12 caps the result. The name is compared with an accent- and
                        // case-insensitive collation, so "ana" also finds "ANĂ", while the
                        // identifier uses the column's own collation.
                        sqlComm.CommandText = @"SELECT TOP 12 id
                                            FROM   persoane
                                            WHERE  denumire COLLATE Latin1_General_100_CI_AI LIKE @criteriu
                                                   OR identificator LIKE @criteriu
                                            ORDER  BY denumire";
                        sqlComm.Parameters.Clear();
                        // The wildcards are added here, so callers pass bare text.
                        sqlComm.Parameters.AddWithValue("@criteriu", "%" + criteriu + "%");
                        List<object> id_persoane = new List<object>();

                        using (SqlDataReader dr = sqlComm.ExecuteReader())
                        {
                            while (dr.Read())
                                id_persoane.Add(dr["id"]);
                        }
                        // Each id becomes a full Persoana on the same command, after the reader is
                        // closed. Every construction runs the person, address, representative and
                        // balance-sheet queries, so one call can run up to 12 loads, with no
                        // transaction opened.
                        foreach (var id_persoana in id_persoane)
                            f.Add(new Persoana(id_persoana, sqlComm));
                        sqlConn.Close();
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
            return f.ToArray();
        }
        #endregion
    }
}
