/*
 * Represents one dosare_practician row together with everything attached to it: the debtor, the
 * procedural address, the practitioner, court files, stages, initial creditors, claims, accepted
 * claims, payment requests, assets and tasks. The constructor, Reset and Refresh all go through
 * Initialize. Initialize either builds a blank unsaved object, whose id is DBNull.Value, or reads
 * the row and every child collection over one SqlCommand and then calls AutogenTermene to create
 * or move two generated deadline tasks. Update(SqlCommand) and Delete(SqlCommand) cascade to the
 * children on a command supplied by the caller, and the parameterless overloads wrap them in their
 * own connection and transaction. Read-only properties derive the current procedure and the
 * practitioner's role from the stage list, and the search methods return Record arrays for
 * lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.ComponentModel;
using BravaZo.Extensions;


namespace BravaZo.Entitati
{
    /// <summary>
    /// Identity comes from the database id. Two unsaved objects compare equal, and two saved ones
    /// are compared by Convert.ToInt32 of their ids, so equality, hashing and IsNull all depend on
    /// id being DBNull.Value or a number.
    /// </summary>
    public class DosarPractician : IEquatable<DosarPractician>
    {
        /// <summary>
        /// Maps stored lege_aplicata text to EnumLege. The keys are the same two strings as the
        /// enum's Description attributes and the case labels in Initialize, so adding a law value
        /// means keeping all three places in step.
        /// </summary>
        public static Dictionary<string, EnumLege> dictLege = new Dictionary<string, EnumLege>
        {
            { "85/2006", EnumLege.L852006 },
            { "85/2014", EnumLege.L852014 },
        };

        /// <summary>
        /// Update writes the value's GetDescription text to the lege_aplicata column, and
        /// Initialize reads it back by comparing against the same literal strings.
        /// </summary>
        public enum EnumLege
        {
            [Description("85/2006")] L852006,
            [Description("85/2014")] L852014,
        }

        /** ATRIBUTELE PRIVATE **/
        private object id;
        /// <summary>
        /// Its Reprezentanti feed AdministratorSpecial, GetAdministratori, GetAsociati,
        /// ExistaAsociati, VerificareAGA and the representative branch of GetPersoane. Its Id is
        /// the debitor_id written by Update.
        /// </summary>
        private Persoana debitor;
        private Adresa sediu_procesual;
        /// <summary>
        /// Holds the court file whose TipDosar is Principal. On load, if several rows qualify, the
        /// last one read wins, and every other court file goes into dosare_asociate_conexe.
        /// </summary>
        private DosarInstanta dosar_instanta;
        private List<DosarInstanta> dosare_asociate_conexe;
        /// <summary>
        /// Loaded in ascending data_hotarare order. ProceduraCurenta reads it from the end and
        /// HotarareNumire and GetDataDeschidereProcedura from the start, so list order carries
        /// meaning for all three.
        /// </summary>
        private List<StadiuDosar> stadii_dosar;
        private List<Persoana> creditori_initiali;
        private List<CerereDeCreanta> cereri_creante;
        private List<CreantaAcceptata> creante_acceptate;
        private List<CerereDePlata> cereri_de_plata;
        private List<BunImobil> bunuri_imobile;
        private List<BunMobil> bunuri_mobile;
        /// <summary>
        /// Loaded in ascending id order. AutogenTermene scans it for its two generated tasks and
        /// reloads it whenever it has saved one of them.
        /// </summary>
        private List<Task> taskuri;
        private Practician practician;
        /// <summary>
        /// Set to L852014 for a new file. On load, NULL or unrecognised column text falls through
        /// to L852006. It also decides which rename batch Update runs on the claim characteristics.
        /// </summary>
        private EnumLege lege_aplicata;
        private Boolean la_cererea_debitorului;
        private Boolean drept_de_administrare;


        /** CONSTRUCTORS **/
        public DosarPractician(object id = null)
        {
            Initialize(id);
        }


        /** METODE **/
        public Object Id { get { return id; } }
        public Persoana Debitor { get { return debitor; } set { debitor = value; } }
        public Adresa SediuProcesual { get { return sediu_procesual; } set { sediu_procesual = value; } }
        public DosarInstanta DosarInstanta { get { return dosar_instanta; } set { dosar_instanta = value; } }
        public List<DosarInstanta> DosareAsociateConexe { get { return dosare_asociate_conexe; } set { dosare_asociate_conexe = value; } }
        public List<StadiuDosar> StadiiDosar { get { return stadii_dosar; } set { stadii_dosar = value; } }
        public List<Persoana> CreditoriInitiali { get { return creditori_initiali; } set { creditori_initiali = value; } }
        public List<CerereDeCreanta> CereriDeCreante { get { return cereri_creante; } set { cereri_creante = value; } }
        public List<CreantaAcceptata> CreanteAcceptate { get { return creante_acceptate; } set { creante_acceptate = value; } }
        public List<CerereDePlata> CereriDePlata { get { return cereri_de_plata; } set { cereri_de_plata = value; } }
        public List<BunImobil> BunuriImobile { get { return bunuri_imobile; } set { bunuri_imobile = value; } }
        public List<BunMobil> BunuriMobile { get { return bunuri_mobile; } set { bunuri_mobile = value; } }
        /// <summary>
        /// Walks the stages from the newest back and returns the first one that is not a
        /// practitioner appointment. For example, [NumirePractician, GeneralaDeInsolventa,
        /// Reorganizare] gives Reorganizare. [NumirePractician] alone or an empty list gives a
        /// freshly constructed StadiuDosar, which is not added to the list.
        /// </summary>
        public StadiuDosar ProceduraCurenta
        {
            get
            {
                for (int i = stadii_dosar.Count - 1; i >= 0; i--)
                    if (stadii_dosar[i].Procedura != StadiuDosar.EnumTipProcedura.NumirePractician)
                        return stadii_dosar[i];
                return new StadiuDosar();
            }
        }
        /// <summary>
        /// Returns the first appointment stage in list order. If there is none it falls back to the
        /// first stage of any kind, and on an empty list to a new StadiuDosar that is not stored.
        /// </summary>
        public StadiuDosar HotarareNumire
        {
            get
            {
                foreach (StadiuDosar stadiu in stadii_dosar)
                    if (stadiu.Procedura == StadiuDosar.EnumTipProcedura.NumirePractician)
                        return stadiu;
                if (stadii_dosar.Count > 0) return stadii_dosar[0];
                else return new StadiuDosar();
            }
        }
        /// <summary>
        /// Both go through ProceduraCurenta, so when there is no non-appointment stage they report
        /// whatever Procedura a newly constructed StadiuDosar carries.
        /// </summary>
        public StadiuDosar.EnumTipProcedura Procedura { get { return this.ProceduraCurenta.Procedura; } }
        public string ProceduraString { get { return this.ProceduraCurenta.Procedura.GetDescription().ToLower(); } }
        public Practician Practician { get { return practician; } set { practician = value; } }
        /// <summary>
        /// Only GeneralaDeInsolventa and Reorganizare map to "Administrator". Both bankruptcy
        /// procedures, and any other value through the default label, map to "Lichidator".
        /// </summary>
        public string StatutPractician
        {
            get
            {
                switch (Procedura)
                {
                    case StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa:
                    case StadiuDosar.EnumTipProcedura.Reorganizare:
                        return "Administrator";

                    case StadiuDosar.EnumTipProcedura.GeneralaDeFaliment:
                    case StadiuDosar.EnumTipProcedura.SimplificataDeFaliment:
                    default:
                        return "Lichidator";
                }
            }
        }
        public EnumLege LegeAplicata { get { return lege_aplicata; } set { lege_aplicata = value; } }
        public Boolean LaCerereaDebitorului { get { return la_cererea_debitorului; } set { la_cererea_debitorului = value; } }
        public Boolean DreptDeAdministrare { get { return drept_de_administrare; } set { drept_de_administrare = value; } }
        /// <summary>
        /// Goes through DosarInstanta and its Instanta, so the principal court file must be set
        /// before this is read.
        /// </summary>
        public String Judet { get { return this.DosarInstanta.Instanta.Judet; } }
        /// <summary>
        /// Returns the first debtor representative flagged AdministratorSpecial. When none is
        /// flagged, it builds a new Reprezentant from the debtor's Id, and that object is not added
        /// to Reprezentanti here.
        /// </summary>
        public Reprezentant AdministratorSpecial
        {
            get
            {
                for (int i = 0; i < debitor.Reprezentanti.Count; i++)
                    if (debitor.Reprezentanti[i].AdministratorSpecial)
                        return debitor.Reprezentanti[i];

                return new Reprezentant(this.debitor.Id);
            }
        }


        /// <summary>
        /// Shared by the constructor, Reset and Refresh. It replaces every list with a new
        /// instance, so any reference to an old list held elsewhere stops following this object.
        /// </summary>
        private void Initialize(object id = null)
        {
            this.dosare_asociate_conexe = new List<DosarInstanta>();
            this.stadii_dosar = new List<StadiuDosar>();
            this.creditori_initiali = new List<Persoana>();
            this.cereri_creante = new List<CerereDeCreanta>();
            this.creante_acceptate = new List<CreantaAcceptata>();
            this.cereri_de_plata = new List<CerereDePlata>();
            this.bunuri_imobile = new List<BunImobil>();
            this.bunuri_mobile = new List<BunMobil>();
            this.taskuri = new List<Task>();
            this.practician = new Practician();

            // Null and DBNull.Value both mean a new file. Any other value is taken as an existing
            // row id and triggers the database load below.
            if (id == null)
                id = DBNull.Value;
            this.id = id;
            if (id != DBNull.Value)
            {
                // Every child load shares this one connection and command, and child constructors
                // run their own queries on that command. Each id list is therefore read in full
                // and its reader disposed before any child is built, because SqlClient will not
                // run a command on a connection whose reader is still open unless multiple active
                // result sets are enabled.
                using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                {
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        try
                        {
                            connection.QuickOpen();
                            // Reads the header row. Parameters are cleared before every query in
                            // this method because the same command object is reused throughout,
                            // and a leftover parameter of the same name would clash.
                            command.CommandText = @"SELECT id,
                                                           debitor_id,
                                                           sediu_procesual_id,
                                                           practician_id,
                                                           lege_aplicata,
                                                           la_cererea_debitorului,
                                                           drept_de_administrare
                                                    FROM   dosare_practician AS DP
                                                    WHERE  DP.id = @id";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@id", id);
                            // These start as null. If no row matches the id, Persoana, Adresa and
                            // Practician below are built with a null id, and both flags keep their
                            // default of false.
                            object debitor_id = null;
                            object sediu_procesual_id = null;
                            object practician_id = null;
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    debitor_id = reader["debitor_id"];
                                    sediu_procesual_id = reader["sediu_procesual_id"];
                                    practician_id = reader["practician_id"];
                                    // The "as String" cast turns a NULL column (DBNull) into null.
                                    // Like any unrecognised text, that lands on the default label
                                    // and selects L852006.
                                    switch (reader["lege_aplicata"] as String)
                                    {
                                        default:
                                        case "85/2006":
                                            this.lege_aplicata = EnumLege.L852006;
                                            break;
                                        case "85/2014":
                                            this.lege_aplicata = EnumLege.L852014;
                                            break;
                                    }
                                    // GetBoolean throws on a NULL column, so both flag columns
                                    // must hold values for the load to get past the header row.
                                    this.la_cererea_debitorului = reader.GetBoolean(reader.GetOrdinal("la_cererea_debitorului"));
                                    this.drept_de_administrare = reader.GetBoolean(reader.GetOrdinal("drept_de_administrare"));
                                }
                            }
                            // These are built only after the header reader is disposed, because
                            // their constructors run their own queries on the same command.
                            this.debitor = new Persoana(debitor_id, command);
                            this.sediu_procesual = new Adresa(sediu_procesual_id, command);
                            this.practician = new Practician(practician_id, command);

                            // Court files are sorted by nr_dosar. The loop below uses each file's
                            // TipDosar to decide whether it becomes dosar_instanta or joins the
                            // associated list.
                            command.CommandText = @"SELECT   id
                                                    FROM     dosare_instanta
                                                    WHERE    dosar_practician_id = @dosar_practician_id
                                                    ORDER BY nr_dosar ASC";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dosar_practician_id", id);
                            List<object> dosare_instanta = new List<object>();
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                    dosare_instanta.Add(reader["id"]);
                            }
                            foreach (object id_dosar_instanta in dosare_instanta)
                            {
                                DosarInstanta dosar_instanta = new DosarInstanta(id_dosar_instanta, command);
                                if (dosar_instanta.TipDosar == DosarInstanta.EnumTipDosar.Principal)
                                    this.dosar_instanta = dosar_instanta;
                                else
                                    this.dosare_asociate_conexe.Add(dosar_instanta);
                            }

                            // Stages are ordered by decision date ascending. ProceduraCurenta,
                            // HotarareNumire and GetDataDeschidereProcedura rely on this to mean
                            // oldest first.
                            command.CommandText = @"SELECT id
                                                    FROM   stadii_dosare
                                                    WHERE  dosar_practician_id = @dosar_practician_id
                                                    ORDER  BY data_hotarare ASC";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dosar_practician_id", id);
                            List<object> stadii_dosare = new List<object>();
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                    stadii_dosare.Add(reader["id"]);
                            }
                            foreach (object id_stadiu_dosar in stadii_dosare)
                                this.stadii_dosar.Add(new StadiuDosar(id_stadiu_dosar, command));

                            // The join with persoane only supports sorting initial creditors by
                            // name. Only creditor_id is read, and each creditor is then built as a
                            // Persoana on the shared command.
                            command.CommandText = @"SELECT creditor_id
                                                    FROM   creditori_initiali AS CI
                                                           JOIN persoane AS P
                                                             ON CI.creditor_id = P.id
                                                    WHERE  dosar_practician_id = @dosar_practician_id
                                                    ORDER  BY P.denumire ASC";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dosar_practician_id", id);
                            List<object> creditori = new List<object>();
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                    creditori.Add(reader["creditor_id"]);
                            }
                            foreach (object id_creditor in creditori)
                                this.creditori_initiali.Add(new Persoana(id_creditor, command));

                            // Claims are sorted by their creditor's name. Ids are read with
                            // GetInt32, so the id column must be an int for this to succeed.
                            command.CommandText = @"SELECT CC.id
                                                    FROM   cereri_creante AS CC
                                                           JOIN persoane AS P
                                                             ON CC.creditor_id = P.id
                                                    WHERE  CC.dosar_practician_id = @dosar_practician_id
                                                    ORDER  BY P.denumire ASC";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dosar_practician_id", id);
                            List<Object> creante_ord_sortate = new List<object>();
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                    creante_ord_sortate.Add(reader.GetInt32(reader.GetOrdinal("id")));
                            }
                            foreach (object id_cerere_creanta in creante_ord_sortate)
                                this.cereri_creante.Add(new CerereDeCreanta(id_cerere_creanta, command));

                            // Accepted claims are loaded per claim, one query each, so
                            // creante_acceptate ends up grouped by claim in the creditor-name
                            // order above. This must run after cereri_creante is filled, because
                            // it iterates that list.
                            foreach (CerereDeCreanta cerere in this.cereri_creante)
                            {
                                // The joins with cereri_creante and persoane only feed the ORDER
                                // BY on the creditor's name. The filter itself is the single
                                // cerere_id.
                                command.CommandText = @"SELECT CA.id
                                                    FROM   creante_acceptate AS CA
                                                           JOIN cereri_creante AS CC
                                                             ON CA.cerere_id = CC.id
                                                           JOIN persoane AS P
                                                             ON CC.creditor_id = P.id
                                                    WHERE  CA.cerere_id = @cerere_id
                                                    ORDER  BY P.denumire ASC";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@cerere_id", cerere.Id);
                                List<Object> creante_ord_sortate_acceptate = new List<object>();
                                using (SqlDataReader reader = command.ExecuteReader())
                                {
                                    while (reader.Read())
                                        creante_ord_sortate_acceptate.Add(reader.GetInt32(reader.GetOrdinal("id")));
                                }
                                foreach (object id_creanta_acceptata_cereri in creante_ord_sortate_acceptate)
                                    this.creante_acceptate.Add(new CreantaAcceptata(id_creanta_acceptata_cereri, command));
                            }

                            // Payment requests and, below, immovable and movable assets have no
                            // ORDER BY, so their list order is whatever the server returns.
                            command.CommandText = @"SELECT id
                                                    FROM   cereri_de_plata
                                                    WHERE  dosar_practician_id = @dosar_practician_id";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dosar_practician_id", id);
                            List<Object> cereri_plati = new List<object>();
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                    cereri_plati.Add(reader.GetInt32(reader.GetOrdinal("id")));
                            }
                            foreach (Object id_cerere_plata in cereri_plati)
                                this.cereri_de_plata.Add(new CerereDePlata(id_cerere_plata, command));

                            command.CommandText = @"SELECT id
                                                    FROM   bunuri_imobile
                                                    WHERE  dosar_practician_id = @dosar_practician_id";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dosar_practician_id", id);
                            List<Object> imobile = new List<object>();
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                    imobile.Add(reader.GetInt32(reader.GetOrdinal("id")));
                            }
                            foreach (Object id_bun_imobil in imobile)
                                this.bunuri_imobile.Add(new BunImobil(id_bun_imobil, command));

                            command.CommandText = @"SELECT id
                                                    FROM   bunuri_mobile
                                                    WHERE  dosar_practician_id = @dosar_practician_id";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dosar_practician_id", id);
                            List<Object> mobile = new List<object>();
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                    mobile.Add(reader.GetInt32(reader.GetOrdinal("id")));
                            }
                            foreach (Object id_bun_mobil in mobile)
                                this.bunuri_mobile.Add(new BunMobil(id_bun_mobil, command));


                            // Tasks are read in id order. AutogenTermene, called after this block,
                            // searches this list for its generated tasks.
                            command.CommandText = @"SELECT id
                                                    FROM   taskuri
                                                    WHERE  dosar_practician_id = @dosar_practician_id
                                                    ORDER  BY id ASC";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dosar_practician_id", id);
                            List<object> taskuri = new List<object>();
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                    taskuri.Add(reader["id"]);
                            }
                            foreach (object id_task in taskuri)
                                this.taskuri.Add(new Task(id_task, command));
                            
                            connection.Close();
                        }
                        catch (SqlException e) { e.SolveSQL(); }
                        catch (Exception e) { e.Solve(); }
                    }
                }
                // Runs only on the load path, after the connection above is disposed. It may
                // insert or move deadline tasks in the database and then reload taskuri. It also
                // runs when the load was interrupted and handed to the catch blocks, as long as
                // those return.
                AutogenTermene();
            }
            else
            {
                // Builds the blank file: fresh empty children, law L852014, not at the debtor's
                // request, and with the right of administration set to true. The lists created at
                // the top of the method are replaced again here.
                this.id = DBNull.Value;
                this.debitor = new Persoana();
                this.practician = new Practician();
                this.sediu_procesual = new Adresa();
                this.dosar_instanta = new DosarInstanta();
                this.dosare_asociate_conexe = new List<DosarInstanta>();
                this.stadii_dosar = new List<StadiuDosar>();
                this.creditori_initiali = new List<Persoana>();
                this.cereri_creante = new List<CerereDeCreanta>();
                this.creante_acceptate = new List<CreantaAcceptata>();
                this.cereri_de_plata = new List<CerereDePlata>();
                this.bunuri_imobile = new List<BunImobil>();
                this.bunuri_mobile = new List<BunMobil>();
                this.taskuri = new List<Task>();
                this.lege_aplicata = EnumLege.L852014;
                this.la_cererea_debitorului = false;
                this.drept_de_administrare = true;
            }
        }


        /// <summary>
        /// Saves the file and its children on the caller's command, which must already be open.
        /// Saving inside one transaction keeps all the statements together. Debtor, address,
        /// claims, accepted claims and associated court files are saved first, so the debtor and
        /// address carry the ids that the header row references.
        /// </summary>
        public void Update(SqlCommand command)
        {
            // facem update la entitățile din cascadă
            debitor.Update(command);
            sediu_procesual.Update(command);
            foreach (CerereDeCreanta cerere_creanta in this.cereri_creante) cerere_creanta.Update(command);
            foreach (CreantaAcceptata creanta_acceptata in this.creante_acceptate) creanta_acceptata.Update(command);
            foreach (DosarInstanta dosar_instanta in this.dosare_asociate_conexe) dosar_instanta.Update(command);

            // An unsaved file is inserted and takes its new id from OUTPUT INSERTED.id; a saved
            // one is updated in place. Either way, this.id holds the row id from here on, and the
            // child saves below need it.
            if (this.id == DBNull.Value)
            {
                command.CommandText = @"INSERT INTO dosare_practician
                                                    (debitor_id,
                                                     sediu_procesual_id,
                                                     practician_id,
                                                     lege_aplicata,
                                                     la_cererea_debitorului,
                                                     drept_de_administrare)
                                        OUTPUT      INSERTED.id
                                        VALUES      (@debitor_id,
                                                     @sediu_procesual_id,
                                                     @practician_id,
                                                     @lege_aplicata,
                                                     @la_cererea_debitorului,
                                                     @drept_de_administrare)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@debitor_id", this.debitor.Id);
                command.Parameters.AddWithValue("@sediu_procesual_id", this.sediu_procesual.Id);
                command.Parameters.AddWithValue("@practician_id", this.practician.Id);
                // The law is stored as its description text, the same strings that Initialize
                // switches on when reading it back.
                command.Parameters.AddWithValue("@lege_aplicata", this.lege_aplicata.GetDescription());
                command.Parameters.AddWithValue("@la_cererea_debitorului", this.la_cererea_debitorului);
                command.Parameters.AddWithValue("@drept_de_administrare", this.drept_de_administrare);
                // The ExecuteScalar result goes through Convert.ToInt32. From this point, an
                // exception later in the same save would leave the object holding an id whose row
                // exists only in the uncommitted transaction. Update() handles that by restoring
                // id_initial.
                this.id = Convert.ToInt32(command.ExecuteScalar());
            }
            else
            {
                command.CommandText = @"UPDATE dosare_practician
                                        SET    debitor_id = @debitor_id,
                                               sediu_procesual_id = @sediu_procesual_id,
                                               practician_id = @practician_id,
                                               lege_aplicata = @lege_aplicata,
                                               la_cererea_debitorului = @la_cererea_debitorului,
                                               drept_de_administrare = @drept_de_administrare
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@debitor_id", this.debitor.Id);
                command.Parameters.AddWithValue("@sediu_procesual_id", this.sediu_procesual.Id);
                command.Parameters.AddWithValue("@practician_id", this.practician.Id);
                command.Parameters.AddWithValue("@lege_aplicata", this.lege_aplicata.GetDescription());
                command.Parameters.AddWithValue("@la_cererea_debitorului", this.la_cererea_debitorului);
                command.Parameters.AddWithValue("@drept_de_administrare", this.drept_de_administrare);
                command.ExecuteNonQuery();
            }
            // The principal court file is saved only after the header row exists, stamped with its
            // id. Associated court files are stamped and saved again here, now carrying the id
            // that a first-time insert has just produced.
            this.dosar_instanta.DosarPracticianId = this.id;
            this.dosar_instanta.Update(command);
            foreach (DosarInstanta da_dosar in this.dosare_asociate_conexe)
            {
                da_dosar.DosarPracticianId = this.id;
                da_dosar.Update(command);
            }

            // Each stage is given the file id before its own Update, so new stages inserted here
            // point at this file.
            foreach (StadiuDosar stadiu_dosar in this.stadii_dosar)
            {
                stadiu_dosar.DosarPracticianId = this.id;
                stadiu_dosar.Update(command);
            }

            // Initial creditors are replaced, not merged. Every link row for this file is deleted,
            // then one row is inserted per list entry. Removing a person from the list removes the
            // link, and a person listed twice is inserted twice.
            command.CommandText = @"DELETE FROM creditori_initiali
                                    WHERE  dosar_practician_id = @dosar_practician_id";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dosar_practician_id", this.id);
            command.ExecuteNonQuery();
            foreach (Persoana del_creditor in this.creditori_initiali)
            {
                command.CommandText = @"INSERT INTO creditori_initiali
                                                    (dosar_practician_id,
                                                     creditor_id)
                                        VALUES      (@dosar_practician_id,
                                                     @creditor_id)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@dosar_practician_id", this.id);
                command.Parameters.AddWithValue("@creditor_id", del_creditor.Id);
                command.ExecuteNonQuery();
            }

            // This batch renames CuDreptDePreferinta to Garantata and ChirografaraSubordonata to
            // Subordonata, in both the claims and the accepted claims of this file. It is the one
            // that runs when the law is L852006.
            command.CommandText = @"UPDATE cereri_creante
                                    SET    caracteristici = N'Garantata'
                                    WHERE  caracteristici = N'CuDreptDePreferinta'
                                            AND dosar_practician_id = @dosar_practician_id;

                                    UPDATE cereri_creante
                                    SET    caracteristici = N'Subordonata'
                                    WHERE  caracteristici = N'ChirografaraSubordonata'
                                            AND dosar_practician_id = @dosar_practician_id;

                                    UPDATE creante_acceptate
                                    SET    caracteristici = N'Garantata'
                                    FROM   cereri_creante AS CC
                                            JOIN creante_acceptate AS CA
                                                ON dosar_practician_id = @dosar_practician_id
                                                AND CC.id = CA.cerere_id
                                                AND CA.caracteristici = N'CuDreptDePreferinta';

                                    UPDATE creante_acceptate
                                    SET    caracteristici = N'Subordonata'
                                    FROM   cereri_creante AS CC
                                            JOIN creante_acceptate AS CA
                                                ON dosar_practician_id = @dosar_practician_id
                                                AND CC.id = CA.cerere_id
                                                AND CA.caracteristici = N'ChirografaraSubordonata';";
            // Under L852014 the CommandText is replaced, not extended, by the reverse renames.
            // Exactly one batch runs, so stored characteristics follow the file's current law. For
            // example, switching a file from 85/2006 to 85/2014 turns every Garantata claim and
            // accepted claim of that file into CuDreptDePreferinta on this save.
            if (LegeAplicata == EnumLege.L852014)
                command.CommandText = @"UPDATE cereri_creante
                                        SET    caracteristici = N'CuDreptDePreferinta'
                                        WHERE  caracteristici = N'Garantata'
                                                AND dosar_practician_id = @dosar_practician_id;

                                        UPDATE cereri_creante
                                        SET    caracteristici = N'ChirografaraSubordonata'
                                        WHERE  caracteristici = N'Subordonata'
                                                AND dosar_practician_id = @dosar_practician_id;

                                        UPDATE creante_acceptate
                                        SET    caracteristici = N'CuDreptDePreferinta'
                                        FROM   cereri_creante AS CC
                                                JOIN creante_acceptate AS CA
                                                    ON dosar_practician_id = @dosar_practician_id
                                                    AND CC.id = CA.cerere_id
                                                    AND CA.caracteristici = N'Garantata';

                                        UPDATE creante_acceptate
                                        SET    caracteristici = N'ChirografaraSubordonata'
                                        FROM   cereri_creante AS CC
                                                JOIN creante_acceptate AS CA
                                                    ON dosar_practician_id = @dosar_practician_id
                                                    AND CC.id = CA.cerere_id
                                                    AND CA.caracteristici = N'Subordonata';";
            // A single parameter serves all four statements of whichever batch was chosen.
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dosar_practician_id", this.id);
            command.ExecuteNonQuery();

            // adăugăm creanțele
            foreach (CerereDeCreanta cerere_creanta in this.cereri_creante)
            {
                // Points each claim in the list at this file's id. For a newly inserted file, the
                // claims were saved at the top of the method before that id existed.
                command.CommandText = @"UPDATE cereri_creante
                                        SET    dosar_practician_id = @dosar_practician_id
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", cerere_creanta.Id);
                command.Parameters.AddWithValue("@dosar_practician_id", this.Id);
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Opens its own connection and transaction around Update(SqlCommand). id_initial is kept
        /// so that if anything throws before Commit, the object gets back its previous id
        /// (DBNull.Value for a new file) instead of the id of an insert that was never committed.
        /// </summary>
        public void Update()
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    object id_initial = this.id;
                    try
                    {
                        connection.QuickOpen();
                        // The command must be enlisted in the transaction, because SqlClient
                        // refuses to run a command on a connection with a pending local
                        // transaction otherwise. Every child save reuses this command, so all of
                        // them run inside the transaction.
                        command.Transaction = connection.BeginTransaction();
                        this.Update(command);
                        command.Transaction.Commit();
                        connection.Close();
                    }
                    catch (SqlException e) { this.id = id_initial; e.SolveSQL(); }
                    catch (Exception e) { this.id = id_initial; e.Solve(); }
                }
            }
        }


        /// <summary>
        /// Does nothing for an unsaved file. Otherwise it deletes associated court files, stages,
        /// payment requests and both asset lists through their own Delete on the same command, and
        /// then the header row, so the child rows go before the row they refer to. The in-memory id
        /// and lists are left unchanged.
        /// </summary>
        public void Delete(SqlCommand command)
        {
            if (this.id != DBNull.Value)
            {
                
                foreach (DosarInstanta di in this.dosare_asociate_conexe) di.Delete(command);
                foreach (StadiuDosar sd in this.stadii_dosar) sd.Delete(command);
                foreach (CerereDePlata cdp in this.cereri_de_plata) cdp.Delete(command);
                foreach (BunImobil bi in this.bunuri_imobile) bi.Delete(command);
                foreach (BunMobil bm in this.bunuri_mobile) bm.Delete(command);
                
                command.CommandText = @"DELETE FROM dosare_practician
                                        WHERE  id = @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", this.id);
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Same transactional wrapper as Update(). After a successful delete, this object still
        /// holds its old id, so IsNotNull keeps returning true until Reset is called.
        /// </summary>
        public void Delete()
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();
                        command.Transaction = connection.BeginTransaction();
                        this.Delete(command);
                        command.Transaction.Commit();
                        connection.Close();
                    }
                    catch (SqlException e) { e.SolveSQL(); }
                    catch (Exception e) { e.Solve(); }
                }
            }
        }


        /// <summary>
        /// Discards everything and becomes a new unsaved file with the defaults of Initialize's
        /// blank branch. Nothing is written to the database.
        /// </summary>
        public void Reset()
        {
            Initialize(null);
        }
        /// <summary>
        /// Reloads from the database under the current id, rebuilding every list and rerunning
        /// AutogenTermene. On an unsaved object it behaves exactly like Reset.
        /// </summary>
        public void Refresh()
        {
            Initialize(id);
        }
        /// <summary>
        /// Displays the debtor, so the file shows as its debtor wherever it is printed or converted
        /// to a string.
        /// </summary>
        public override string ToString()
        {
            return debitor.ToString();
        }
        /// <summary>
        /// Lets a file be used where a string is expected. A null reference passed here throws,
        /// because d.ToString() is called directly.
        /// </summary>
        public static implicit operator string(DosarPractician d)
        {
            return d.ToString();
        }
        public bool IsNull()
        {
            return this.id == DBNull.Value;
        }
        public bool IsNotNull()
        {
            return this.id != DBNull.Value;
        }
        /// <summary>
        /// Two unsaved files are equal even when they are different objects, and a saved file never
        /// equals an unsaved one. Two saved files are compared after Convert.ToInt32, so an id
        /// boxed as long 5 equals one boxed as int 5.
        /// </summary>
        public bool Equals(DosarPractician other)
        {
            if (other == null) return false;
            if (id == DBNull.Value && other.id == DBNull.Value) return true;
            if (id != DBNull.Value && other.id == DBNull.Value) return false;
            if (id == DBNull.Value && other.id != DBNull.Value) return false;
            if (Convert.ToInt32(id) == Convert.ToInt32(other.id)) return true;
            return false;
        }
        /// <summary>
        /// Anything that is not a DosarPractician, null included, is unequal. Otherwise this defers
        /// to the typed overload.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            DosarPractician objAsP = obj as DosarPractician;
            if (objAsP == null) return false;
            else
                return Equals(objAsP);
        }
        /// <summary>
        /// Uses the hash of the boxed id, so every unsaved file shares DBNull.Value's hash, which
        /// matches their mutual equality.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }


        /// <summary>
        /// Searches debtor names among files with no DosarInchis stage. It returns up to 50 prefix
        /// matches followed by up to 50 other substring matches, as Records holding the name and
        /// the id.
        /// </summary>
        public static BravaZo.Record[] CautaDosar(String criteriu)
        {
            List<BravaZo.Record> records = new List<BravaZo.Record>();
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();

                        // dosarele neînchise + dosarul deschis
                        command.CommandText = @"WITH dosare_practician_selectate
                                             AS (SELECT id,
                                                        debitor_id,
                                                        practician_id
                                                 FROM   dosare_practician
                                                 WHERE  id NOT IN (SELECT DP.id
                                                                   FROM   dosare_practician AS DP
                                                                          JOIN stadii_dosare AS SD
                                                                            ON DP.id = SD.dosar_practician_id
                                                                   WHERE  SD.procedura = 'DosarInchis'))

                                            SELECT *
                                            FROM  (SELECT TOP 50 CAST(DP.id AS VARCHAR) AS id,
                                                                 denumire,
                                                                 1                     AS filter
                                                   FROM   dosare_practician_selectate AS DP
                                                          JOIN persoane AS P
                                                            ON P.id = DP.debitor_id
                                                   WHERE  P.denumire LIKE @denumire1) AS x
                                            UNION
                                            SELECT *
                                            FROM   (SELECT TOP 50 CAST(DP.id AS VARCHAR) AS id,
                                                                  denumire,
                                                                  2                     AS filter
                                                    FROM   dosare_practician_selectate AS DP
                                                           JOIN persoane AS P
                                                             ON P.id = DP.debitor_id
                                                    WHERE  denumire LIKE @denumire2
                                                           AND denumire NOT LIKE @denumire1) AS y
                                            ORDER  BY filter, denumire";
                        // The CTE drops every file with any DosarInchis stage, whatever comes
                        // after it. For example, criteriu "Alfa" gives "Alfa%" and "%Alfa%": "Alfa
                        // Trans" falls in group 1 and "Beta Alfa" in group 2, and the NOT LIKE
                        // keeps a name out of both groups. Any % or _ typed by the user acts as a
                        // LIKE wildcard.
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@denumire1", criteriu + '%');
                        command.Parameters.AddWithValue("@denumire2", '%' + criteriu + '%');
                        // Ids are cast to VARCHAR in SQL so they can be read with "as String" into
                        // the Record's second field. The remaining three fields are empty strings.
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read()) records.Add(new BravaZo.Record(reader["denumire"] as String, reader["id"] as String, "", "", ""));
                        }
                        connection.Close();
                    }
                    catch (SqlException e) { e.SolveSQL(); }
                    catch (Exception e) { e.Solve(); }
                }
            }
            // If a query fails and the handlers return, the records read so far, possibly none,
            // are returned.
            return records.ToArray();
        }


        /// <summary>
        /// Joins the names of representatives flagged AdministratorSocial with ", " and strips the
        /// trailing separator. For example, two such representatives A and B give "A, B", and none
        /// gives the empty string.
        /// </summary>
        public string GetAdministratori()
        {
            String denumire = "";
            foreach (Reprezentant reprezentant in this.Debitor.Reprezentanti)
                if (reprezentant.AdministratorSocial)
                    denumire += reprezentant.Denumire + ", ";
            if (denumire.EndsWith(", ")) denumire = denumire.Substring(0, denumire.Length - 2);
            return denumire;
        }
        /// <summary>
        /// Same joining as GetAdministratori, but selects representatives flagged Asociat.
        /// </summary>
        public string GetAsociati()
        {
            String denumire = "";
            foreach (Reprezentant reprezentant in this.Debitor.Reprezentanti)
                if (reprezentant.Asociat)
                    denumire += reprezentant.Denumire + ", ";
            if (denumire.EndsWith(", ")) denumire = denumire.Substring(0, denumire.Length - 2);
            return denumire;
        }
        /// <summary>
        /// Returns the decision date of the first opening stage (general insolvency, simplified or
        /// general bankruptcy) in list order, which after a load is oldest first. A decision date
        /// in year 1970 is replaced by the current time, as is the case where no such stage exists.
        /// Reorganizare and appointment stages are never used.
        /// </summary>
        public DateTime GetDataDeschidereProcedura()
        {
            foreach (StadiuDosar stadiu_dosar in this.stadii_dosar)
                if (stadiu_dosar.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa ||
                    stadiu_dosar.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment ||
                    stadiu_dosar.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                    return stadiu_dosar.DataHotarare.Year == 1970 ? DateTime.Now : stadiu_dosar.DataHotarare;
            return DateTime.Now;
        }
        /// <summary>
        /// Lists every file without a DosarInchis stage as debtor name plus id, sorted by name. The
        /// inner joins keep only files that have a principal court file linked to a panel and a
        /// court, plus a debtor and a practitioner. A file with two principal court files would
        /// appear twice.
        /// </summary>
        public static BravaZo.Record[] GetDosareDeschise()
        {
            List<BravaZo.Record> records = new List<BravaZo.Record>();
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();
                        command.CommandText = @"WITH dosare_practician_selectate
                                             AS (SELECT id,
                                                        debitor_id,
                                                        practician_id
                                                 FROM   dosare_practician
                                                 WHERE  id NOT IN (SELECT DP.id
                                                                   FROM   dosare_practician AS DP
                                                                          JOIN stadii_dosare AS SD
                                                                            ON DP.id = SD.dosar_practician_id
                                                                   WHERE  SD.procedura = 'DosarInchis'))
                                        SELECT DI.nr_dosar,
                                               P.denumire,
                                               DP.id
                                        FROM   dosare_practician_selectate AS DP
                                               JOIN dosare_instanta AS DI
                                                 ON DP.id = DI.dosar_practician_id
                                                    AND DI.tip_dosar = 'Principal'
                                               JOIN complete_de_judecata AS CJ
                                                 ON DI.complet_de_judecata_id = CJ.id
                                               JOIN instante AS I
                                                 ON CJ.instanta_id = I.id
                                               JOIN persoane AS P
                                                 ON DP.debitor_id = P.id
                                               JOIN practicieni AS PR
                                                 ON DP.practician_id = PR.id
                                        ORDER BY P.denumire ASC";
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Here the id comes back as an int (there is no CAST), hence
                                // GetInt32 and ToString, unlike CautaDosar.
                                records.Add(new BravaZo.Record(reader["denumire"] as String, reader.GetInt32(reader.GetOrdinal("id")).ToString(), "", "", ""));
                            }
                        }
                        connection.Close();
                    }
                    catch (SqlException e) { e.SolveSQL(); }
                    catch (Exception e) { e.Solve(); }
                }
            }
            return records.ToArray();
        }
        /// <summary>
        /// Collects names containing criteriu, ignoring case and accents through the
        /// latin1_general_100_ci_ai collation, from four sources ranked by order_key: the debtor
        /// (1), the court of the principal file (2), the debtor's representatives (3) and claimants
        /// on this file's claims (4).
        /// </summary>
        public BravaZo.Record[] GetPersoane(String criteriu)
        {
            // se va prelua tot din DP: debitor, lichidator, instanta; restul se vor
            // prelua din tabelele asociate dosarului
            List<BravaZo.Record> records = new List<BravaZo.Record>();

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();
                        // The court row is given id -1 so it fits the int id column. UNION drops
                        // only fully identical rows, so a person who is both representative and
                        // claimant appears once under each rank.
                        command.CommandText = @"SELECT id,
                                                   denumire,
                                                   1 AS order_key
                                            FROM   persoane
                                            WHERE  denumire COLLATE latin1_general_100_ci_ai LIKE @criteriu
                                                   AND id = @debitor_id
                                            UNION
                                            SELECT -1 AS id,
                                                   denumire,
                                                   2  AS order_key
                                            FROM   instante
                                            WHERE  denumire COLLATE latin1_general_100_ci_ai LIKE @criteriu
                                                   AND id = @instanta_id
                                            UNION
                                            SELECT P.id,
                                                   denumire,
                                                   3 AS order_key
                                            FROM   reprezentanti_persoane_juridice AS RPJ
                                                   JOIN persoane AS P
                                                     ON persoana_id = @debitor_id
                                                        AND RPJ.reprezentant_id = P.id
                                            WHERE  denumire COLLATE latin1_general_100_ci_ai LIKE @criteriu
                                            UNION
                                            SELECT P.id,
                                                   denumire,
                                                   4 AS order_key
                                            FROM   cereri_creante AS CC
                                                   JOIN persoane AS P
                                                     ON dosar_practician_id = @dosar_practician_id
                                                        AND CC.creditor_id = P.id
                                            WHERE  denumire COLLATE latin1_general_100_ci_ai LIKE @criteriu
                                            ORDER  BY order_key,
                                                      denumire";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@criteriu", '%' + criteriu + '%');
                        command.Parameters.AddWithValue("@debitor_id", this.debitor.Id);
                        // Reading DosarInstanta.Instanta.Id here requires the principal court file
                        // and its court to be set.
                        command.Parameters.AddWithValue("@instanta_id", this.DosarInstanta.Instanta.Id);
                        command.Parameters.AddWithValue("@dosar_practician_id", this.Id);
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read()) records.Add(new BravaZo.Record(reader["denumire"] as String, reader.GetInt32(reader.GetOrdinal("id")).ToString(), "", "", ""));
                        }
                        connection.Close();
                    }
                    catch (SqlException e) { e.SolveSQL(); }
                    catch (Exception e) { e.Solve(); }
                }
            }
            return records.ToArray();
        }


        /// <summary>
        /// Returns true as soon as any claim is marked InComitet, and false for an empty claim
        /// list.
        /// </summary>
        public Boolean ExistaComitetCreditori()
        {
            foreach (CerereDeCreanta cerere_creanta in this.cereri_creante)
                if (cerere_creanta.InComitet)
                    return true;
            return false;
        }
        /// <summary>
        /// Returns true as soon as any debtor representative is flagged Asociat, and false when
        /// there are none.
        /// </summary>
        public Boolean ExistaAsociati()
        {
            foreach (Reprezentant reprezentant in this.debitor.Reprezentanti)
                if (reprezentant.Asociat)
                    return true;
            return false;
        }
        /// <summary>
        /// Returns an empty string when the debtor has at least one associate and no checked
        /// associate has ProcentePS equal to 0. Otherwise it returns a message telling the user
        /// which data must be filled in.
        /// </summary>
        public String VerificareAGA()
        {
            int asociati = 0;
            Boolean nu_exista_procente = false;
            foreach (Reprezentant reprezentant in this.debitor.Reprezentanti)
                if (reprezentant.Asociat)
                {
                    // The loop stops at the first associate with 0 percent, so asociati is a
                    // complete count only when no such associate exists. It is only ever tested
                    // against zero.
                    asociati++;
                    if (reprezentant.ProcentePS == 0)
                    {
                        nu_exista_procente = true;
                        break;
                    }
                }

            // Having no associates at all is reported before any percentage check.
            if (asociati == 0)
                return "Nu a fost definit nici un " + Utilities.AsociatiActionari("asociat") +
                       ". Veți fi direcționat către fereastra corespunzătoare pentru a introduce " + Utilities.AsociatiActionari("asociați") + "i.";

            String sfat = "Nu au fost specificate procentele de părți sociale corespunzătoare fiecărui asociat. Veți fi direcționat către fereastra corespunzătoare pentru a completa informațiile lipsă.";
            // A debtor name ending in "S.A." switches the wording from shares of the company to
            // shares of stock. For example, "X S.A." with an associate at 0 percent gets this
            // second message.
            if (debitor.Denumire.EndsWith("S.A."))
                sfat = "Nu au fost specificate procentele de acțiuni corespunzătoare fiecărui acționar. Veți fi direcționat către fereastra corespunzătoare pentru a completa informațiile lipsă.";

            if (nu_exista_procente)
                return sfat;

            return "";
        }


        /// <summary>
        /// Creates or moves two generated deadline tasks from the earliest opening stage by
        /// DataHotarare (general insolvency, simplified or general bankruptcy), then reloads
        /// taskuri if any task was written. It expects a saved file, since Convert.ToInt32 throws
        /// on DBNull.Value.
        /// </summary>
        public void AutogenTermene()
        {
            Boolean apar_task_uri = false;
            // OrderBy sorts a copy, so the stage list keeps its own order. The break at the end
            // means only the first opening stage found drives both deadlines.
            foreach (StadiuDosar stadiu_dosar in this.stadii_dosar.OrderBy(x => x.DataHotarare).ToList())
                if (stadiu_dosar.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa ||
                    stadiu_dosar.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment ||
                    stadiu_dosar.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                {
                    // Starts as a new Task and is swapped for an existing generated one if found,
                    // so the same code path both creates and updates.
                    Task task_atragere_raspundere = new Task();
                    // An existing generated task is found by author "BravaZo" and description
                    // prefix. The last match in the list is reused, otherwise a new Task is
                    // created. Editing these description texts breaks the matching for tasks
                    // already stored.
                    foreach (Task task in this.taskuri)
                            if (task.AlocatDe == "BravaZo" && task.Descriere.StartsWith("Termen de prescriere pentru atragerea răspunderii"))
                                task_atragere_raspundere = task;
                    task_atragere_raspundere.DosarPracticianId = Convert.ToInt32(this.id);
                    task_atragere_raspundere.AlocatDe = "BravaZo";
                    task_atragere_raspundere.TipData = Task.EnumTipData.PanaLa;
                    // Sets the date five years after the decision, under either law. AddYears
                    // keeps the day and month, moving 29 February to 28 February in a non-leap
                    // target year.
                    DateTime noua_data = stadiu_dosar.DataHotarare.AddYears(5);
                    // DataAdaugare and the other fields are set on every run, but they reach the
                    // database only through the Update call below, which happens only when the due
                    // date changes.
                    task_atragere_raspundere.DataAdaugare = DateTime.Now.Date;
                    // The description is chosen by law, and its opening words must stay the prefix
                    // searched for above.
                    if (LegeAplicata == EnumLege.L852006)
                        task_atragere_raspundere.Descriere = @"Termen de prescriere pentru atragerea răspunderii (art. 139: Acţiunea prevăzută la art. 138 se prescrie în termen de 3 ani. Prescripţia începe să curgă de la data la care a fost cunoscută sau trebuia cunoscută persoana care a cauzat apariţia stării de insolvenţă, dar nu mai târziu de 2 ani de la data pronunţării deschiderii procedurii).";
                    else
                        task_atragere_raspundere.Descriere = @"Termen de prescriere pentru atragerea răspunderii (art. 170: Acțiunea prevăzută la art. 169 se prescrie în termen de 3 ani. Prescripția începe să curgă de la data la care a fost cunoscută sau trebuia cunoscută persoana care a contribuit la apariția stării de insolvență, dar nu mai târziu de 2 ani de la data pronunțării hotărârii judecătorești de deschidere a procedurii de insolvență).";
                    // Only a changed due date causes a save. A reload with unchanged stages
                    // therefore writes nothing and leaves apar_task_uri false.
                    if (task_atragere_raspundere.DataEfectuare != noua_data)
                    {
                        task_atragere_raspundere.DataEfectuare = noua_data;
                        apar_task_uri = true;
                        task_atragere_raspundere.Update();
                    }
                    
                    Task task_actele_frauduloase = new Task();
                    // The default limit is 16 months after the decision. AddMonths clamps to the
                    // end of the month, so a decision on the 31st of October gives the last day of
                    // February 16 months later.
                    noua_data = stadiu_dosar.DataHotarare.AddMonths(16);
                    foreach (Task task in this.taskuri)
                        if (task.AlocatDe == "BravaZo" && task.Descriere.StartsWith("Termen de prescriere a acțiunii pentru anularea actelor frauduloase"))
                            task_actele_frauduloase = task;
                    task_actele_frauduloase.DosarPracticianId = Convert.ToInt32(this.id);
                    task_actele_frauduloase.AlocatDe = "BravaZo";
                    task_actele_frauduloase.DataAdaugare = DateTime.Now.Date;
                    task_actele_frauduloase.TipData = Task.EnumTipData.PanaLa;
                    if (LegeAplicata == EnumLege.L852006)
                    {
                        task_actele_frauduloase.Descriere = "Termen de prescriere a acțiunii pentru anularea actelor frauduloase (art. 81 alin. (1): Acțiunea pentru anularea actelor frauduloase încheiate de debitor în dauna creditorilor, precum și pentru anularea constituirilor sau transferurilor de drepturi patrimoniale, la care se referă art. 79 și 80, poate fi introdusă de administratorul judiciar/lichidator în termen de un an de la data expirării termenului stabilit pentru întocmirea raportului prevăzut la art. 20 alin. (1) lit. b), dar nu mai târziu de 16 luni de la data deschiderii procedurii).";

                        // verificăm dacă 1 an de la task-ul cu termen 59 nu e mai restrictiv
                        Termen termen_59 = DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereRaportArt59);
                        // The report deadline counts only when the returned Termen's Tip is the
                        // type requested. In that case, one year after the deadline replaces the
                        // 16-month limit if it is earlier. For example, a report deadline 2 months
                        // after the decision gives 14 months, which beats 16.
                        if (termen_59.Tip == Termen.EnumTipTermen.DepunereRaportArt59)
                            if (termen_59.DataOraMinut.AddYears(1) < noua_data)
                                noua_data = termen_59.DataOraMinut.AddYears(1);
                    }
                    else
                    {
                        task_actele_frauduloase.Descriere = @"Termen de prescriere a acțiunii pentru anularea actelor frauduloase (art. 118 alin. (1): Acțiunea pentru anularea actelor frauduloase încheiate de debitor în dauna creditorilor, prevăzută la art. 117, poate fi introdusă de administratorul judiciar/lichidatorul judiciar în termen de un an de la data expirării termenului stabilit pentru întocmirea raportului prevăzut la art. 97, dar nu mai târziu de 16 luni de la data deschiderii procedurii. În cazul admiterii acțiunii, părțile vor fi repuse în situația anterioară, iar sarcinile existente la data transferului vor fi reînscrise).";
                            
                        // verificăm dacă 1 an de la task-ul cu termen 97 nu e mai restrictiv
                        Termen termen_97 = DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereRaportArt97);
                        // Same rule as the 85/2006 branch, applied to the DepunereRaportArt97
                        // deadline.
                        if (termen_97.Tip == Termen.EnumTipTermen.DepunereRaportArt97)
                            if (termen_97.DataOraMinut.AddYears(1) < noua_data)
                                noua_data = termen_97.DataOraMinut.AddYears(1);
                    }

                    if (task_actele_frauduloase.DataEfectuare != noua_data)
                    {
                        task_actele_frauduloase.DataEfectuare = noua_data;
                        apar_task_uri = true;
                        task_actele_frauduloase.Update();
                    }
 
                    // Stops after the first opening stage, so later opening stages never move
                    // these tasks.
                    break;
                }
               
            
            // Reloads taskuri from the database so newly inserted tasks appear with their ids. The
            // next run then matches them instead of creating another pair.
            if (apar_task_uri)
                using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                {
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        try
                        {
                            connection.QuickOpen();

                            
                            // Cleared before the query, so a failed reload leaves no tasks from
                            // the previous list mixed with the new ones.
                            this.taskuri.Clear();

                            command.CommandText = @"SELECT id
                                                FROM   taskuri
                                                WHERE  dosar_practician_id = @dosar_practician_id
                                                ORDER  BY id ASC";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@dosar_practician_id", this.id);
                            List<object> taskuri = new List<object>();
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                    taskuri.Add(reader["id"]);
                            }
                            foreach (object id_task in taskuri)
                                this.taskuri.Add(new Task(id_task, command));

                            connection.Close();
                        }
                        catch (SqlException e) { e.SolveSQL(); }
                        catch (Exception e) { e.Solve(); }
                    }
                }

        }


        /// <summary>
        /// Returns the earliest TermenDeFond of this file's principal court file that lies after
        /// the server's current time (GETDATE). When there is none, or the query fails and the
        /// handlers return, it returns DateTime.Now.
        /// </summary>
        public DateTime ObtineUrmatorulTermen()
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();
                        command.CommandText = @"SELECT TOP 1 data_ora_minut
                                                    FROM   termene AS T
                                                           JOIN dosare_instanta AS DI
                                                             ON T.dosar_instanta_id = DI.id
                                                                AND T.tip = 'TermenDeFond'
                                                                AND T.data_ora_minut > Getdate()
                                                           JOIN dosare_practician AS DP
                                                             ON DI.dosar_practician_id = DP.id
                                                                AND DI.tip_dosar = 'Principal'
                                                                AND DP.id = @id
                                                    ORDER  BY data_ora_minut ASC";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@id", id);
                        // Preset to the client's current time, which is returned when no row
                        // matches. TOP 1 means the loop assigns at most once.
                        DateTime termen = DateTime.Now;
                        using (SqlDataReader reader = command.ExecuteReader())
                            while (reader.Read()) termen = reader.GetDateTime(reader.GetOrdinal("data_ora_minut"));
                        connection.Close();
                        return termen;
                    }
                    catch (SqlException e) { e.SolveSQL(); }
                    catch (Exception e) { e.Solve(); }
                }
            }
            return DateTime.Now;
        }
    }
}
