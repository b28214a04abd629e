/*
 * Restores a saved SQLite database file into the SQL Server database used by the program, in two
 * phases. First it opens the file and checks the schema version recorded in it, accepting only
 * 6.1.0 or 6.1.1. It then copies each known table into an in-memory DataTable and closes the file.
 * Second, inside one SQL Server transaction, it empties the target tables, resets their identity
 * counters and inserts the rows again with parent tables first, keeping dictionaries from old ids
 * to new ids so that child rows point to the right parents. After the commit, a superuser session
 * also gives database users to SQL logins that lack one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;
using BravaZo.Extensions;

namespace BravaZo
{
    partial class SqlUtilities
    {
        //creeaza baza de date noua cu datele migrate din veche
        public static void importDatabase(string path)
        {
            // Staging tables hold the whole saved database in memory between the two phases. The
            // SQLite connection is closed before SQL Server is opened, so every value the second
            // phase writes must already be in one of these tables. Most are named after their
            // source table; the few that are not are noted where their columns are declared.
            DataTable adreseTable = new DataTable();
            DataTable cereriCreanteTable = new DataTable();
            DataTable creanteAcceptateTable = new DataTable();
            DataTable creditoriInitialiTable = new DataTable();
            DataTable cheltuieliTable = new DataTable();
            DataTable comiteTable = new DataTable();
            DataTable dosareInstantaTable = new DataTable();
            DataTable dosarePracticianTable = new DataTable();
            DataTable dosareUrmaritTable = new DataTable();
            DataTable persoaneTable = new DataTable();
            DataTable persoanaAdresaMapsTable = new DataTable();
            DataTable practicieniTable = new DataTable();
            DataTable reprezentantiPersoaneJuridiceTable = new DataTable();
            DataTable sediiProceduraleTable = new DataTable();
            DataTable stadiiDosareTable = new DataTable();
            DataTable terenuriTable = new DataTable();
            DataTable cereriDePlataTable = new DataTable();
            DataTable instanteTable = new DataTable();
            DataTable licenteTable = new DataTable();
            DataTable completeDeJudecataTable = new DataTable();
            DataTable bunuriImobileTable = new DataTable();
            DataTable comisieLicitatieTable = new DataTable();
            DataTable bilanturiTable = new DataTable();
            DataTable societateTable = new DataTable();
            DataTable setariTable = new DataTable();
            DataTable utilizatoriTable = new DataTable();
            DataTable tasksTable = new DataTable();
            DataTable taskAssignedForTable = new DataTable();
            DataTable caiDeAtacTable = new DataTable();
            DataTable persoaneBpiTable = new DataTable();
            DataTable persoaneSjanTable = new DataTable();
            DataTable confirmariDePrimireTable = new DataTable();
            // Columns are declared in exactly the order in which the read loops below pass values
            // to Rows.Add, because Rows.Add fills columns by position, not by name. Adding,
            // removing or reordering a column here needs the same change in the matching Rows.Add
            // call. Otherwise values land in the wrong column or fail to convert. Most columns are
            // typed string even when they carry numbers or ids; the write phase converts them when
            // it builds SQL Server parameters.
            adreseTable.Columns.Add("id", typeof(string));
            adreseTable.Columns.Add("romania", typeof(Boolean));
            adreseTable.Columns.Add("judet", typeof(string));
            adreseTable.Columns.Add("tip_localitate", typeof(string));
            adreseTable.Columns.Add("localitate", typeof(string));
            adreseTable.Columns.Add("tip_comuna", typeof(string));
            adreseTable.Columns.Add("comuna", typeof(string));
            adreseTable.Columns.Add("artera", typeof(string));
            adreseTable.Columns.Add("numar", typeof(string));
            adreseTable.Columns.Add("extra", typeof(string));
            adreseTable.Columns.Add("bloc", typeof(string));
            adreseTable.Columns.Add("scara", typeof(string));
            adreseTable.Columns.Add("etaj", typeof(string));
            adreseTable.Columns.Add("apartament", typeof(string));
            adreseTable.Columns.Add("cod_postal", typeof(string));
            // Person rows. The id column keeps the id from the file, so that every row that refers
            // to a person can later be translated to the person's new id through
            // persoaneDictionary.
            persoaneTable.Columns.Add("id", typeof(string));
            persoaneTable.Columns.Add("tip_persoana", typeof(string));
            persoaneTable.Columns.Add("denumire", typeof(string));
            persoaneTable.Columns.Add("tip_identificator", typeof(string));
            persoaneTable.Columns.Add("identificator", typeof(string));
            persoaneTable.Columns.Add("forma_organizare", typeof(string));
            persoaneTable.Columns.Add("tip_registru", typeof(string));
            persoaneTable.Columns.Add("nr_inregistrare", typeof(string));
            persoaneTable.Columns.Add("obiect_de_activitate", typeof(string));
            persoaneTable.Columns.Add("telefon_fix", typeof(string));
            persoaneTable.Columns.Add("fax", typeof(string));
            persoaneTable.Columns.Add("telefon_mobil", typeof(string));
            persoaneTable.Columns.Add("email", typeof(string));
            persoaneTable.Columns.Add("email_alternativ", typeof(string));
            // Link rows between a person and an address, with no id of their own. Both id columns
            // are rewritten through the person and address dictionaries on insert, so persons and
            // addresses must be inserted before these rows.
            persoanaAdresaMapsTable.Columns.Add("persoana_id", typeof(string));
            persoanaAdresaMapsTable.Columns.Add("adresa_id", typeof(string));
            persoanaAdresaMapsTable.Columns.Add("tip_adresa", typeof(string));
            // Both reprezentant_id and persoana_id refer to rows of persoane, one person acting
            // for another. procente_ps stays text here and is parsed as an invariant-culture
            // decimal only on insert.
            reprezentantiPersoaneJuridiceTable.Columns.Add("reprezentant_id", typeof(string));
            reprezentantiPersoaneJuridiceTable.Columns.Add("persoana_id", typeof(string));
            reprezentantiPersoaneJuridiceTable.Columns.Add("data_nastere", typeof(string));
            reprezentantiPersoaneJuridiceTable.Columns.Add("loc_nastere", typeof(string));
            reprezentantiPersoaneJuridiceTable.Columns.Add("procente_ps", typeof(string));
            reprezentantiPersoaneJuridiceTable.Columns.Add("asociat", typeof(Boolean));
            reprezentantiPersoaneJuridiceTable.Columns.Add("administrator_social", typeof(Boolean));
            reprezentantiPersoaneJuridiceTable.Columns.Add("administrator_special", typeof(Boolean));
            // Practitioner case files. debitor_id points to a person, practician_id to a
            // practitioner and sediu_procesual_id to an address, which may be empty. The id column
            // keys dosarePracticianDictionary, which most case-related tables need on insert.
            dosarePracticianTable.Columns.Add("id", typeof(string));
            dosarePracticianTable.Columns.Add("debitor_id", typeof(string));
            dosarePracticianTable.Columns.Add("sediu_procesual_id", typeof(string));
            dosarePracticianTable.Columns.Add("practician_id", typeof(string));
            dosarePracticianTable.Columns.Add("lege_aplicata", typeof(string));
            dosarePracticianTable.Columns.Add("la_cererea_debitorului", typeof(Boolean));
            dosarePracticianTable.Columns.Add("drept_de_administrare", typeof(Boolean));
            // Courts. Unlike most tables, the id from the file is also written as the id on
            // insert, while instanteDictionary still records whatever id SQL Server reports back.
            // adresa_id may be empty.
            instanteTable.Columns.Add("id", typeof(string));
            instanteTable.Columns.Add("denumire", typeof(string));
            instanteTable.Columns.Add("handle_portal", typeof(string));
            instanteTable.Columns.Add("judet", typeof(string));
            instanteTable.Columns.Add("adresa_id", typeof(string));
            instanteTable.Columns.Add("telefon", typeof(string));
            instanteTable.Columns.Add("program", typeof(string));
            instanteTable.Columns.Add("desfiintata", typeof(Boolean));
            // License rows. Every field is copied as text, with no id translation.
            licenteTable.Columns.Add("valoare", typeof(string));
            licenteTable.Columns.Add("cod_activare", typeof(string));
            licenteTable.Columns.Add("data_expirare", typeof(string));
            licenteTable.Columns.Add("dosare_incluse", typeof(string));
            licenteTable.Columns.Add("dosare_utilizate", typeof(string));
            // Court panels. instanta_id is translated through instanteDictionary, so courts must
            // be inserted before panels. The panel's own id keys completeDeJudecataDictionary for
            // court case files.
            completeDeJudecataTable.Columns.Add("id", typeof(string));
            completeDeJudecataTable.Columns.Add("instanta_id", typeof(string));
            completeDeJudecataTable.Columns.Add("denumire", typeof(string));
            completeDeJudecataTable.Columns.Add("judecator", typeof(string));
            completeDeJudecataTable.Columns.Add("ora", typeof(string));
            // Court case files. Each row needs both a practitioner file and a court panel, found
            // through their dictionaries. Its own id keys dosareInstantaDictionary, which hearings
            // and appeals use.
            dosareInstantaTable.Columns.Add("id", typeof(string));
            dosareInstantaTable.Columns.Add("dosar_practician_id", typeof(string));
            dosareInstantaTable.Columns.Add("complet_de_judecata_id", typeof(string));
            dosareInstantaTable.Columns.Add("nr_dosar", typeof(string));
            dosareInstantaTable.Columns.Add("tip_dosar", typeof(string));
            dosareInstantaTable.Columns.Add("detalii", typeof(string));
            dosareInstantaTable.Columns.Add("verifica_termene", typeof(Boolean));
            // data_hotarare is typed DateTime while the read loop supplies text, so the DataTable
            // converts the text when the row is added. A value it cannot convert throws, which
            // ends the read phase through the catch below. A null value is stored as DBNull.
            stadiiDosareTable.Columns.Add("dosar_practician_id", typeof(string));
            stadiiDosareTable.Columns.Add("tip_hotarare", typeof(string));
            stadiiDosareTable.Columns.Add("nr_hotarare", typeof(string));
            stadiiDosareTable.Columns.Add("data_hotarare", typeof(DateTime));
            stadiiDosareTable.Columns.Add("procedura", typeof(string));
            // terenuriTable holds the rows of the termene table. data_ora_minut is a DateTime
            // column, so its text is parsed when each row is added. dosar_instanta_id is later
            // translated through dosareInstantaDictionary.
            terenuriTable.Columns.Add("dosar_instanta_id", typeof(string));
            terenuriTable.Columns.Add("tip", typeof(string));
            terenuriTable.Columns.Add("data_ora_minut", typeof(DateTime));
            terenuriTable.Columns.Add("locatie", typeof(string));
            terenuriTable.Columns.Add("detalii", typeof(string));
            // Pairs of a practitioner file and a creditor person, with no id of their own. Both
            // sides are translated on insert, so files and persons must already be in place.
            creditoriInitialiTable.Columns.Add("dosar_practician_id", typeof(string));
            creditoriInitialiTable.Columns.Add("creditor_id", typeof(string));
            // Immovable assets of a practitioner file. The money and percent fields stay text
            // here. On insert, the two evaluations and the percent are parsed as invariant
            // decimals, while the starting prices are sent as text.
            bunuriImobileTable.Columns.Add("dosar_practician_id", typeof(string));
            bunuriImobileTable.Columns.Add("adresa", typeof(string));
            bunuriImobileTable.Columns.Add("descriere", typeof(string));
            bunuriImobileTable.Columns.Add("evaluare_lei", typeof(string));
            bunuriImobileTable.Columns.Add("evaluare_euro", typeof(string));
            bunuriImobileTable.Columns.Add("pret_pornire_lei", typeof(string));
            bunuriImobileTable.Columns.Add("pret_pornire_euro", typeof(string));
            bunuriImobileTable.Columns.Add("pret_pornire_procent", typeof(string));
            bunuriImobileTable.Columns.Add("data_aprobare_pret", typeof(DateTime));
            // comiteTable holds the rows of bunuri_mobile. Its number fields stay text until
            // insert. There, numar_unitati and the two evaluations are parsed as decimals, and the
            // unit prices, totals and percent are sent as text.
            comiteTable.Columns.Add("dosar_practician_id", typeof(string));
            comiteTable.Columns.Add("denumire", typeof(string));
            comiteTable.Columns.Add("numar_unitati", typeof(string));
            comiteTable.Columns.Add("tip_unitati", typeof(string));
            comiteTable.Columns.Add("pret_pornire_unitate_lei", typeof(string));
            comiteTable.Columns.Add("pret_pornire_unitate_euro", typeof(string));
            comiteTable.Columns.Add("pret_pornire_total_lei", typeof(string));
            comiteTable.Columns.Add("pret_pornire_total_euro", typeof(string));
            comiteTable.Columns.Add("pret_pornire_procent", typeof(string));
            comiteTable.Columns.Add("evaluare_lei", typeof(string));
            comiteTable.Columns.Add("evaluare_euro", typeof(string));
            comiteTable.Columns.Add("data_aprobare_pret", typeof(DateTime));
            // Claims filed by creditors. The id keys cereriCreanteDictionary, which accepted
            // claims need for cerere_id. dosar_practician_id and creditor_id are translated on
            // insert.
            cereriCreanteTable.Columns.Add("id", typeof(string));
            cereriCreanteTable.Columns.Add("dosar_practician_id", typeof(string));
            cereriCreanteTable.Columns.Add("creditor_id", typeof(string));
            cereriCreanteTable.Columns.Add("data_depunere", typeof(string));
            cereriCreanteTable.Columns.Add("suma_solicitata", typeof(string));
            cereriCreanteTable.Columns.Add("tabel", typeof(string));
            cereriCreanteTable.Columns.Add("caracteristici", typeof(string));
            cereriCreanteTable.Columns.Add("temei", typeof(string));
            cereriCreanteTable.Columns.Add("in_comitet", typeof(Boolean));
            // Accepted claims. The four flags are declared as sub_conditie, nescadenta,
            // in_litigiu, contestata, which is the order in which the Rows.Add call below supplies
            // them. The SELECT lists them in another order; that does not matter because the
            // reader fetches each one by name. creanta_referita_id may point to another accepted
            // claim and is resolved in a second pass after all claims exist.
            creanteAcceptateTable.Columns.Add("id", typeof(string));
            creanteAcceptateTable.Columns.Add("cerere_id", typeof(string));
            creanteAcceptateTable.Columns.Add("creanta_referita_id", typeof(string));
            creanteAcceptateTable.Columns.Add("suma_acceptata", typeof(string));
            creanteAcceptateTable.Columns.Add("sub_conditie", typeof(Boolean));
            creanteAcceptateTable.Columns.Add("nescadenta", typeof(Boolean));
            creanteAcceptateTable.Columns.Add("in_litigiu", typeof(Boolean));
            creanteAcceptateTable.Columns.Add("contestata", typeof(Boolean));
            creanteAcceptateTable.Columns.Add("tabel", typeof(string));
            creanteAcceptateTable.Columns.Add("caracteristici", typeof(string));
            creanteAcceptateTable.Columns.Add("temei", typeof(string));
            creanteAcceptateTable.Columns.Add("rang_de_prioritate", typeof(string));
            creanteAcceptateTable.Columns.Add("observatii", typeof(string));
            // Practitioners. The id keys practicieniDictionary, which dosare_practician needs, so
            // practitioners are inserted before files.
            practicieniTable.Columns.Add("id", typeof(string));
            practicieniTable.Columns.Add("nume", typeof(string));
            practicieniTable.Columns.Add("statut", typeof(string));
            practicieniTable.Columns.Add("eliminat", typeof(Boolean));
            // Auction committee members, copied as plain text, with no ids to translate.
            comisieLicitatieTable.Columns.Add("nume", typeof(string));
            comisieLicitatieTable.Columns.Add("statut", typeof(string));
            // dosareUrmaritTable holds the rows of dosare_urmarite. data_inregistrare and termen
            // are parsed into DateTime when each row is added. instanta_id is translated through
            // instanteDictionary on insert.
            dosareUrmaritTable.Columns.Add("nr_dosar", typeof(string));
            dosareUrmaritTable.Columns.Add("instanta_id", typeof(string));
            dosareUrmaritTable.Columns.Add("data_inregistrare", typeof(DateTime));
            dosareUrmaritTable.Columns.Add("termen", typeof(DateTime));
            dosareUrmaritTable.Columns.Add("complet", typeof(string));
            dosareUrmaritTable.Columns.Add("debitor", typeof(string));
            dosareUrmaritTable.Columns.Add("creditori", typeof(string));
            dosareUrmaritTable.Columns.Add("mentiuni", typeof(string));
            dosareUrmaritTable.Columns.Add("oferta", typeof(Boolean));
            dosareUrmaritTable.Columns.Add("practician", typeof(Boolean));
            dosareUrmaritTable.Columns.Add("eliminat", typeof(Boolean));
            // Expenses. The file and supplier ids are translated on insert. data_inregistrare is
            // parsed as a DateTime on Rows.Add, and suma stays text until it is parsed as a
            // decimal.
            cheltuieliTable.Columns.Add("dosar_practician_id", typeof(string));
            cheltuieliTable.Columns.Add("data_inregistrare", typeof(DateTime));
            cheltuieliTable.Columns.Add("nr_doc", typeof(string));
            cheltuieliTable.Columns.Add("furnizor_id", typeof(string));
            cheltuieliTable.Columns.Add("serviciu", typeof(string));
            cheltuieliTable.Columns.Add("suma", typeof(string));
            cheltuieliTable.Columns.Add("platita_de", typeof(string));
            cheltuieliTable.Columns.Add("platita_din", typeof(string));
            cheltuieliTable.Columns.Add("recuperata", typeof(Boolean));
            // Every balance-sheet column, persoana_id included, is typed int while the read loop
            // supplies strings. The DataTable therefore converts each text to an integer when the
            // row is added, so "1200" is stored as 1200 and "12.5" cannot be stored. The insert
            // loop then applies Convert.ToInt32 to the stored values.
            bilanturiTable.Columns.Add("persoana_id", typeof(int));
            bilanturiTable.Columns.Add("an", typeof(int));
            bilanturiTable.Columns.Add("active_imobilizate", typeof(int));
            bilanturiTable.Columns.Add("stocuri", typeof(int));
            bilanturiTable.Columns.Add("creante", typeof(int));
            bilanturiTable.Columns.Add("casa_si_conturi", typeof(int));
            bilanturiTable.Columns.Add("datorii", typeof(int));
            bilanturiTable.Columns.Add("capitaluri_total", typeof(int));
            bilanturiTable.Columns.Add("cifra_de_afaceri_neta", typeof(int));
            bilanturiTable.Columns.Add("venituri_totale", typeof(int));
            bilanturiTable.Columns.Add("cheltuieli_totale", typeof(int));
            bilanturiTable.Columns.Add("profit_pierdere_brut", typeof(int));
            bilanturiTable.Columns.Add("profit_pierdere_net", typeof(int));
            // Company details. sediu_id and adresa_de_corespondenta_id are address ids that may be
            // empty. They are translated through adreseDictionary on insert.
            societateTable.Columns.Add("tip", typeof(string));
            societateTable.Columns.Add("denumire", typeof(string));
            societateTable.Columns.Add("cif", typeof(string));
            societateTable.Columns.Add("nr_inregistrare", typeof(string));
            societateTable.Columns.Add("sediu_id", typeof(string));
            societateTable.Columns.Add("adresa_de_corespondenta_id", typeof(string));
            societateTable.Columns.Add("banca", typeof(string));
            societateTable.Columns.Add("cont", typeof(string));
            societateTable.Columns.Add("web", typeof(string));
            societateTable.Columns.Add("email", typeof(string));
            societateTable.Columns.Add("telefon", typeof(string));
            societateTable.Columns.Add("fax", typeof(string));
            societateTable.Columns.Add("antet", typeof(string));
            societateTable.Columns.Add("subsol", typeof(string));
            societateTable.Columns.Add("logo", typeof(string));
            // Settings rows. versiune_db is read here, but the insert writes Globals.versiuneDB
            // instead, so the restored database carries the running program's version.
            // ultima_actualizare_termene is parsed into a DateTime on Rows.Add.
            setariTable.Columns.Add("cotidian", typeof(string));
            setariTable.Columns.Add("cerere_bpi_judet", typeof(string));
            setariTable.Columns.Add("cerere_bpi_transmitere_dovezi", typeof(string));
            setariTable.Columns.Add("plic_format", typeof(string));
            setariTable.Columns.Add("plic_logo", typeof(Boolean));
            setariTable.Columns.Add("ultima_actualizare_termene", typeof(DateTime));
            setariTable.Columns.Add("versiune_db", typeof(string));
            // Acknowledgements of receipt. The two address ids may be empty and are translated on
            // insert. generata_la and listata_la are parsed into DateTime on Rows.Add.
            // dosar_practician is copied as read, with no dictionary lookup.
            confirmariDePrimireTable.Columns.Add("dosar_practician", typeof(string));
            confirmariDePrimireTable.Columns.Add("nume_destinatar", typeof(string));
            confirmariDePrimireTable.Columns.Add("adresa_destinatar_id", typeof(string));
            confirmariDePrimireTable.Columns.Add("adresa_expeditor_id", typeof(string));
            confirmariDePrimireTable.Columns.Add("document", typeof(string));
            confirmariDePrimireTable.Columns.Add("generata_de", typeof(string));
            confirmariDePrimireTable.Columns.Add("generata_la", typeof(DateTime));
            confirmariDePrimireTable.Columns.Add("listata_de", typeof(string));
            confirmariDePrimireTable.Columns.Add("listata_la", typeof(DateTime));
            // Payment requests. data_cerere and data_plata are DateTime columns. The file and
            // creditor ids are translated on insert.
            cereriDePlataTable.Columns.Add("dosar_practician_id", typeof(string));
            cereriDePlataTable.Columns.Add("data_cerere", typeof(DateTime));
            cereriDePlataTable.Columns.Add("creditor_id", typeof(string));
            cereriDePlataTable.Columns.Add("suma", typeof(string));
            cereriDePlataTable.Columns.Add("detalii", typeof(string));
            cereriDePlataTable.Columns.Add("refuzata", typeof(Boolean));
            cereriDePlataTable.Columns.Add("platita", typeof(Boolean));
            cereriDePlataTable.Columns.Add("data_plata", typeof(DateTime));
            // User names only, copied as text.
            utilizatoriTable.Columns.Add("nume", typeof(string));
            // tasksTable holds the rows of taskuri. Its id keys tasksDictionary, so task
            // assignments can be moved to the new task ids. dosar_practician_id may be empty for a
            // task that is tied to no file.
            tasksTable.Columns.Add("id", typeof(string));
            tasksTable.Columns.Add("dosar_practician_id", typeof(string));
            tasksTable.Columns.Add("descriere", typeof(string));
            tasksTable.Columns.Add("statut", typeof(string));
            tasksTable.Columns.Add("alocat_de", typeof(string));
            tasksTable.Columns.Add("data_adaugare", typeof(DateTime));
            tasksTable.Columns.Add("data_efectuare", typeof(DateTime));
            tasksTable.Columns.Add("tip_data", typeof(string));
            // taskAssignedForTable holds task_alocat_pentru rows, where id is a task's id rather
            // than a row id of its own. The insert loop accepts several rows with the same task
            // id.
            taskAssignedForTable.Columns.Add("id", typeof(string));
            taskAssignedForTable.Columns.Add("nume", typeof(string));
            // Appeals against court case files. dosar_instanta_id is translated through
            // dosareInstantaDictionary, and data_declarare is parsed into a DateTime on Rows.Add.
            caiDeAtacTable.Columns.Add("dosar_instanta_id", typeof(string));
            caiDeAtacTable.Columns.Add("data_declarare", typeof(DateTime));
            caiDeAtacTable.Columns.Add("parte_declaranta", typeof(string));
            caiDeAtacTable.Columns.Add("tip", typeof(string));
            caiDeAtacTable.Columns.Add("citit", typeof(Boolean));
            // persoaneBpiTable and persoaneSjanTable hold name lists copied as text, with no ids.
            persoaneBpiTable.Columns.Add("nume", typeof(string));
            persoaneSjanTable.Columns.Add("nume", typeof(string));
            persoaneSjanTable.Columns.Add("calitate", typeof(string));
            persoaneSjanTable.Columns.Add("telefon", typeof(string));
            persoaneSjanTable.Columns.Add("email", typeof(string));
            // Procedural seats hold only an address id, which is translated through
            // adreseDictionary on insert.
            sediiProceduraleTable.Columns.Add("adresa_id", typeof(string));
            // Builds a System.Data.SQLite connection string for the file at path; Version=3
            // selects the SQLite 3 file format.
            string connectionString = "Data Source=" + path + ";Version=3;New=False;Compress=True;";
            // Both the connection and the command are disposed when the read phase leaves this
            // block. That includes the early return on an unsupported version and the returns in
            // the catch blocks.
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                // Read phase. Every exit from this try other than reaching its end returns from
                // the method, so SQL Server is only touched when all tables were read.
                try
                {
                    conn.Open();
                    // A transaction on the SQLite connection keeps every SELECT below reading the
                    // same state of the file. It is rolled back at the end because this phase
                    // never writes to the file.
                    cmd.Transaction = conn.BeginTransaction();
                    string dbVersion = String.Empty;
                    // Saves record their schema version in one of two places: a table named
                    // tableVersiuneDB, or the versiune_db column of setari. Counting sqlite_master
                    // entries of type table with that name gives 1 when the table exists and 0
                    // when it does not.
                    cmd.CommandText = @"SELECT COUNT(NAME)
                                            FROM   sqlite_master
                                            WHERE  type = 'table'
                                                   AND NAME = 'tableVersiuneDB'";
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 1)
                    {
                        cmd.CommandText = @"SELECT versiune
                                                FROM   tableVersiuneDB";
                        // as string yields null when the query returns no row or a value that is
                        // not text. A null version fails the check below.
                        dbVersion = cmd.ExecuteScalar() as string;
                    }
                    else
                    {
                        // Without tableVersiuneDB, the version comes from the first row that
                        // setari returns.
                        cmd.CommandText = @"SELECT versiune_db
                                                FROM   setari";
                        dbVersion = cmd.ExecuteScalar() as string;
                    }
                    // Only saves at schema 6.1.0 or 6.1.1 are read, because the SELECT statements
                    // below name their columns. For example, "6.0.9", an empty string or a null
                    // version shows the message and stops.
                    if (dbVersion != "6.1.0" && dbVersion != "6.1.1")
                    {
                        // Tells the user, in Romanian, that this save was made by a program
                        // version the current one does not support. To recover it, they must go
                        // back to version 5.6, restore there, then update.
                        MessageBox.Show("Salvarea a fost făcută cu o versiune a programului pentru care momentan nu există suport în versiunea curentă. Pentru a restaura datele existente în salvare este necesară revenirea la o versiune precedentă a programului (5.6), restaurarea bazei de date și apoi actualizarea programului la ultima versiune.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Returns before any table is read. The using blocks dispose the command,
                        // the connection and the open transaction, and SQL Server is never opened,
                        // so the current data stays as it was.
                        return;
                    }

                    // Each block below sets new CommandText, runs a reader and copies every row
                    // into its staging table. Each reader is disposed by its using before the
                    // command gets its next text. Read order does not matter in this phase, since
                    // links between tables are resolved only when writing.
                    cmd.CommandText = @"SELECT id,
                                                   romania,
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
                                            FROM   adrese";
                    // Values go to Rows.Add in the order of adreseTable's columns. Text fields use
                    // as string, so a NULL or a non-text value becomes null and is stored as
                    // DBNull. romania is read with GetBoolean, so the stored flag arrives as a
                    // bool.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            adreseTable.Rows.Add(reader["id"] as string,
                                reader.GetBoolean(reader.GetOrdinal("romania")),
                                reader["judet"] as string,
                                reader["tip_localitate"] as string,
                                reader["localitate"] as string,
                                reader["tip_comuna"] as string,
                                reader["comuna"] as string,
                                reader["artera"] as string,
                                reader["numar"] as string,
                                reader["extra"] as string,
                                reader["bloc"] as string,
                                reader["scara"] as string,
                                reader["etaj"] as string,
                                reader["apartament"] as string,
                                reader["cod_postal"] as string
                        );
                    // Persons. All fourteen selected fields, id included, are read as text.
                    cmd.CommandText = @"SELECT id,
                                                   tip_persoana,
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
                                            FROM   persoane";
                    // The id stored here later becomes a persoaneDictionary key through
                    // Convert.ToInt32. It therefore has to come back from the reader as numeric
                    // text; a null here stops the write phase when it is converted.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            persoaneTable.Rows.Add(reader["id"] as string,
                                reader["tip_persoana"] as string,
                                reader["denumire"] as string,
                                reader["tip_identificator"] as string,
                                reader["identificator"] as string,
                                reader["forma_organizare"] as string,
                                reader["tip_registru"] as string,
                                reader["nr_inregistrare"] as string,
                                reader["obiect_de_activitate"] as string,
                                reader["telefon_fix"] as string,
                                reader["fax"] as string,
                                reader["telefon_mobil"] as string,
                                reader["email"] as string,
                                reader["email_alternativ"] as string
                        );
                    // Person–address links, three text fields each.
                    cmd.CommandText = @"SELECT persoana_id,
                                                   adresa_id,
                                                   tip_adresa
                                            FROM   persoana_adresa_maps";
                    // Both ids are kept as read. They are only replaced by new ids when the row is
                    // inserted.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            persoanaAdresaMapsTable.Rows.Add(reader["persoana_id"] as string,
                                reader["adresa_id"] as string,
                                reader["tip_adresa"] as string
                        );
                    // Representatives of legal persons, with text fields and three flags.
                    cmd.CommandText = @"SELECT reprezentant_id,
                                                   persoana_id,
                                                   data_nastere,
                                                   loc_nastere,
                                                   procente_ps,
                                                   asociat,
                                                   administrator_social,
                                                   administrator_special
                                            FROM   reprezentanti_persoane_juridice";
                    // The three role flags are read with GetBoolean, in the order of
                    // reprezentantiPersoaneJuridiceTable's Boolean columns: asociat,
                    // administrator_social, administrator_special.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            reprezentantiPersoaneJuridiceTable.Rows.Add(reader["reprezentant_id"] as string,
                                reader["persoana_id"] as string,
                                reader["data_nastere"] as string,
                                reader["loc_nastere"] as string,
                                reader["procente_ps"] as string,
                                reader.GetBoolean(reader.GetOrdinal("asociat")),
                                reader.GetBoolean(reader.GetOrdinal("administrator_social")),
                                reader.GetBoolean(reader.GetOrdinal("administrator_special"))
                        );
                    // Practitioner files: ids and the law applied as text, and two flags.
                    cmd.CommandText = @"SELECT id,
                                                   debitor_id,
                                                   sediu_procesual_id,
                                                   practician_id,
                                                   lege_aplicata,
                                                   la_cererea_debitorului,
                                                   drept_de_administrare
                                            FROM   dosare_practician";
                    // sediu_procesual_id becomes DBNull when it is NULL in the file. The write
                    // phase treats that, through its empty-string check, as a file without a seat.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            dosarePracticianTable.Rows.Add(reader["id"] as string,
                                reader["debitor_id"] as string,
                                reader["sediu_procesual_id"] as string,
                                reader["practician_id"] as string,
                                reader["lege_aplicata"] as string,
                                reader.GetBoolean(reader.GetOrdinal("la_cererea_debitorului")),
                                reader.GetBoolean(reader.GetOrdinal("drept_de_administrare"))
                        );

                    // Courts, including the desfiintata flag.
                    cmd.CommandText = @"SELECT id,
                                                   denumire,
                                                   handle_portal,
                                                   judet,
                                                   adresa_id,
                                                   telefon,
                                                   program,
                                                   desfiintata
                                            FROM   instante";
                    // The court id is kept as read and written back as the id on insert.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            instanteTable.Rows.Add(reader["id"] as string,
                                reader["denumire"] as string,
                                reader["handle_portal"] as string,
                                reader["judet"] as string,
                                reader["adresa_id"] as string,
                                reader["telefon"] as string,
                                reader["program"] as string,
                                reader.GetBoolean(reader.GetOrdinal("desfiintata"))
                        );
                    // License rows, every field as text.
                    cmd.CommandText = @"SELECT valoare,
                                                   cod_activare,
                                                   data_expirare,
                                                   dosare_incluse,
                                                   dosare_utilizate
                                            FROM   licenta";
                    // Each field is copied as text. data_expirare goes into a string column here,
                    // so it is not parsed as a date.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            licenteTable.Rows.Add(reader["valoare"] as string,
                                reader["cod_activare"] as string,
                                reader["data_expirare"] as string,
                                reader["dosare_incluse"] as string,
                                reader["dosare_utilizate"] as string
                        );
                    // Court panels with their court id, name, judge and hour.
                    cmd.CommandText = @"SELECT id,
                                                   instanta_id,
                                                   denumire,
                                                   judecator,
                                                   ora
                                            FROM   complete_de_judecata";
                    // ora goes into a string column, so the hour text is kept as written.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            completeDeJudecataTable.Rows.Add(reader["id"] as string,
                                reader["instanta_id"] as string,
                                reader["denumire"] as string,
                                reader["judecator"] as string,
                                reader["ora"] as string
                        );
                    // Court case files with their file and panel references.
                    cmd.CommandText = @"SELECT id,
                                                   dosar_practician_id,
                                                   complet_de_judecata_id,
                                                   nr_dosar,
                                                   tip_dosar,
                                                   detalii,
                                                   verifica_termene
                                            FROM   dosare_instanta";
                    // verifica_termene is read with GetBoolean. The other fields, ids included,
                    // arrive as text.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            dosareInstantaTable.Rows.Add(reader["id"] as string,
                                reader["dosar_practician_id"] as string,
                                reader["complet_de_judecata_id"] as string,
                                reader["nr_dosar"] as string,
                                reader["tip_dosar"] as string,
                                reader["detalii"] as string,
                                reader.GetBoolean(reader.GetOrdinal("verifica_termene"))
                        );
                    // Case-file stages with the decision date.
                    cmd.CommandText = @"SELECT dosar_practician_id,
                                                   tip_hotarare,
                                                   nr_hotarare,
                                                   data_hotarare,
                                                   procedura
                                            FROM   stadii_dosare";
                    // The decision date is passed as text and converted into stadiiDosareTable's
                    // DateTime column by Rows.Add.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            stadiiDosareTable.Rows.Add(reader["dosar_practician_id"] as string,
                                reader["tip_hotarare"] as string,
                                reader["nr_hotarare"] as string,
                                reader["data_hotarare"] as string,
                                reader["procedura"] as string
                        );
                    // Hearings from the termene table.
                    cmd.CommandText = @"SELECT dosar_instanta_id,
                                                   tip,
                                                   data_ora_minut,
                                                   locatie,
                                                   detalii
                                            FROM   termene";
                    // data_ora_minut is passed as text and parsed into the DateTime column of
                    // terenuriTable as the row is added.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            terenuriTable.Rows.Add(reader["dosar_instanta_id"] as string,
                                reader["tip"] as string,
                                reader["data_ora_minut"] as string,
                                reader["locatie"] as string,
                                reader["detalii"] as string
                        );
                    // Initial creditors: a file id and a person id per row.
                    cmd.CommandText = @"SELECT dosar_practician_id,
                                                   creditor_id
                                            FROM   creditori_initiali";
                    // Both ids stay text until the write phase translates them.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            creditoriInitialiTable.Rows.Add(reader["dosar_practician_id"] as string,
                                reader["creditor_id"] as string
                        );
                    // Immovable assets, with all amounts read as text.
                    cmd.CommandText = @"SELECT dosar_practician_id,
                                                   adresa,
                                                   descriere,
                                                   evaluare_lei,
                                                   evaluare_euro,
                                                   pret_pornire_lei,
                                                   pret_pornire_euro,
                                                   pret_pornire_procent,
                                                   data_aprobare_pret
                                            FROM   bunuri_imobile";
                    // data_aprobare_pret is parsed into a DateTime column. The amount fields stay
                    // strings exactly as stored in the file.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            bunuriImobileTable.Rows.Add(reader["dosar_practician_id"] as string,
                                reader["adresa"] as string,
                                reader["descriere"] as string,
                                reader["evaluare_lei"] as string,
                                reader["evaluare_euro"] as string,
                                reader["pret_pornire_lei"] as string,
                                reader["pret_pornire_euro"] as string,
                                reader["pret_pornire_procent"] as string,
                                reader["data_aprobare_pret"] as string
                        );
                    // Movable assets, read from bunuri_mobile into comiteTable.
                    cmd.CommandText = @"SELECT dosar_practician_id,
                                                   denumire,
                                                   numar_unitati,
                                                   tip_unitati,
                                                   pret_pornire_unitate_lei,
                                                   pret_pornire_unitate_euro,
                                                   pret_pornire_total_lei,
                                                   pret_pornire_total_euro,
                                                   pret_pornire_procent,
                                                   evaluare_lei,
                                                   evaluare_euro,
                                                   data_aprobare_pret
                                            FROM   bunuri_mobile";
                    // Twelve values in the order of comiteTable's columns. Only data_aprobare_pret
                    // is converted, into a DateTime.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            comiteTable.Rows.Add(reader["dosar_practician_id"] as string,
                                reader["denumire"] as string,
                                reader["numar_unitati"] as string,
                                reader["tip_unitati"] as string,
                                reader["pret_pornire_unitate_lei"] as string,
                                reader["pret_pornire_unitate_euro"] as string,
                                reader["pret_pornire_total_lei"] as string,
                                reader["pret_pornire_total_euro"] as string,
                                reader["pret_pornire_procent"] as string,
                                reader["evaluare_lei"] as string,
                                reader["evaluare_euro"] as string,
                                reader["data_aprobare_pret"] as string
                        );
                    // Claims filed by creditors, with the in_comitet flag.
                    cmd.CommandText = @"SELECT id,
                                                   dosar_practician_id,
                                                   creditor_id,
                                                   data_depunere,
                                                   suma_solicitata,
                                                   tabel,
                                                   caracteristici,
                                                   temei,
                                                   in_comitet
                                            FROM   cereri_creante";
                    // data_depunere and suma_solicitata go into string columns and are later
                    // written back as text, not parsed.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            cereriCreanteTable.Rows.Add(reader["id"] as string,
                                reader["dosar_practician_id"] as string,
                                reader["creditor_id"] as string,
                                reader["data_depunere"] as string,
                                reader["suma_solicitata"] as string,
                                reader["tabel"] as string,
                                reader["caracteristici"] as string,
                                reader["temei"] as string,
                                reader.GetBoolean(reader.GetOrdinal("in_comitet"))
                        );
                    // Accepted claims. The flag order in this SELECT differs from the table's
                    // column order; see the Rows.Add call.
                    cmd.CommandText = @"SELECT id,
                                                   cerere_id,
                                                   creanta_referita_id,
                                                   suma_acceptata,
                                                   sub_conditie,
                                                   contestata,
                                                   in_litigiu,
                                                   nescadenta,
                                                   tabel,
                                                   caracteristici,
                                                   temei,
                                                   rang_de_prioritate,
                                                   observatii
                                            FROM   creante_acceptate";
                    // Flags are fetched by column name and passed as sub_conditie, nescadenta,
                    // in_litigiu, contestata, which matches creanteAcceptateTable's declaration.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            creanteAcceptateTable.Rows.Add(reader["id"] as string,
                                reader["cerere_id"] as string,
                                reader["creanta_referita_id"] as string,
                                reader["suma_acceptata"] as string,
                                reader.GetBoolean(reader.GetOrdinal("sub_conditie")),
                                reader.GetBoolean(reader.GetOrdinal("nescadenta")),
                                reader.GetBoolean(reader.GetOrdinal("in_litigiu")),
                                reader.GetBoolean(reader.GetOrdinal("contestata")),
                                reader["tabel"] as string,
                                reader["caracteristici"] as string,
                                reader["temei"] as string,
                                reader["rang_de_prioritate"] as string,
                                reader["observatii"] as string
                        );
                    // Practitioners, with the eliminat flag.
                    cmd.CommandText = @"SELECT id,
                                                   nume,
                                                   statut,
                                                   eliminat
                                            FROM   practicieni";
                    // The id kept here becomes a practicieniDictionary key on insert.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            practicieniTable.Rows.Add(reader["id"] as string,
                                reader["nume"] as string,
                                reader["statut"] as string,
                                reader.GetBoolean(reader.GetOrdinal("eliminat"))
                        );
                    // Auction committee: name and status.
                    cmd.CommandText = @"SELECT nume,
                                                   statut
                                            FROM   comisie_licitatie";
                    // Two text values per row.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            comisieLicitatieTable.Rows.Add(reader["nume"] as string,
                                reader["statut"] as string
                        );
                    // Followed court cases, with dates and three flags.
                    cmd.CommandText = @"SELECT nr_dosar,
                                                   instanta_id,
                                                   data_inregistrare,
                                                   termen,
                                                   complet,
                                                   debitor,
                                                   creditori,
                                                   mentiuni,
                                                   oferta,
                                                   practician,
                                                   eliminat
                                            FROM   dosare_urmarite";
                    // data_inregistrare and termen are parsed into DateTime columns on Rows.Add.
                    // instanta_id stays text until it is looked up in instanteDictionary.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            dosareUrmaritTable.Rows.Add(reader["nr_dosar"] as string,
                                reader["instanta_id"] as string,
                                reader["data_inregistrare"] as string,
                                reader["termen"] as string,
                                reader["complet"] as string,
                                reader["debitor"] as string,
                                reader["creditori"] as string,
                                reader["mentiuni"] as string,
                                reader.GetBoolean(reader.GetOrdinal("oferta")),
                                reader.GetBoolean(reader.GetOrdinal("practician")),
                                reader.GetBoolean(reader.GetOrdinal("eliminat"))
                        );
                    // Expenses, with the recuperata flag.
                    cmd.CommandText = @"SELECT dosar_practician_id,
                                                   data_inregistrare,
                                                   nr_doc,
                                                   furnizor_id,
                                                   serviciu,
                                                   suma,
                                                   platita_de,
                                                   platita_din,
                                                   recuperata
                                            FROM   cheltuieli";
                    // data_inregistrare is parsed into a DateTime. suma stays text for the decimal
                    // parse on insert.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            cheltuieliTable.Rows.Add(reader["dosar_practician_id"] as string,
                                reader["data_inregistrare"] as string,
                                reader["nr_doc"] as string,
                                reader["furnizor_id"] as string,
                                reader["serviciu"] as string,
                                reader["suma"] as string,
                                reader["platita_de"] as string,
                                reader["platita_din"] as string,
                                reader.GetBoolean(reader.GetOrdinal("recuperata"))
                        );
                    // Balance sheets, with thirteen numeric fields.
                    cmd.CommandText = @"SELECT persoana_id,
                                                   an,
                                                   active_imobilizate,
                                                   stocuri,
                                                   creante,
                                                   casa_si_conturi,
                                                   datorii,
                                                   capitaluri_total,
                                                   cifra_de_afaceri_neta,
                                                   venituri_totale,
                                                   cheltuieli_totale,
                                                   profit_pierdere_brut,
                                                   profit_pierdere_net
                                            FROM   bilanturi";
                    // Each value is read as text and converted to int by bilanturiTable's int
                    // columns. A field that is NULL in the file is stored as DBNull.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            bilanturiTable.Rows.Add(reader["persoana_id"] as string,
                                reader["an"] as string,
                                reader["active_imobilizate"] as string,
                                reader["stocuri"] as string,
                                reader["creante"] as string,
                                reader["casa_si_conturi"] as string,
                                reader["datorii"] as string,
                                reader["capitaluri_total"] as string,
                                reader["cifra_de_afaceri_neta"] as string,
                                reader["venituri_totale"] as string,
                                reader["cheltuieli_totale"] as string,
                                reader["profit_pierdere_brut"] as string,
                                reader["profit_pierdere_net"] as string
                        );
                    // Company details, fifteen text fields.
                    cmd.CommandText = @"SELECT tip,
                                                   denumire,
                                                   cif,
                                                   nr_inregistrare,
                                                   sediu_id,
                                                   adresa_de_corespondenta_id,
                                                   banca,
                                                   cont,
                                                   web,
                                                   email,
                                                   telefon,
                                                   fax,
                                                   antet,
                                                   subsol,
                                                   logo
                                            FROM   societate";
                    // Values follow societateTable's column order, ending with antet, subsol and
                    // logo.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            societateTable.Rows.Add(reader["tip"] as string,
                                reader["denumire"] as string,
                                reader["cif"] as string,
                                reader["nr_inregistrare"] as string,
                                reader["sediu_id"] as string,
                                reader["adresa_de_corespondenta_id"] as string,
                                reader["banca"] as string,
                                reader["cont"] as string,
                                reader["web"] as string,
                                reader["email"] as string,
                                reader["telefon"] as string,
                                reader["fax"] as string,
                                reader["antet"] as string,
                                reader["subsol"] as string,
                                reader["logo"] as string
                        );
                    // Settings, including the version field checked above.
                    cmd.CommandText = @"SELECT cotidian,
                                                   cerere_bpi_judet,
                                                   cerere_bpi_transmitere_dovezi,
                                                   plic_format,
                                                   plic_logo,
                                                   ultima_actualizare_termene,
                                                   versiune_db
                                            FROM   setari";
                    // plic_logo is read with GetBoolean. ultima_actualizare_termene is parsed into
                    // a DateTime column.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            setariTable.Rows.Add(reader["cotidian"] as string,
                                reader["cerere_bpi_judet"] as string,
                                reader["cerere_bpi_transmitere_dovezi"] as string,
                                reader["plic_format"] as string,
                                reader.GetBoolean(reader.GetOrdinal("plic_logo")),
                                reader["ultima_actualizare_termene"] as string,
                                reader["versiune_db"] as string
                        );
                    // Acknowledgements of receipt, with their two timestamps.
                    cmd.CommandText = @"SELECT dosar_practician,
                                                   nume_destinatar,
                                                   adresa_destinatar_id,
                                                   adresa_expeditor_id,
                                                   document,
                                                   generata_de,
                                                   generata_la,
                                                   listata_de,
                                                   listata_la
                                            FROM   confirmari_de_primire";
                    // generata_la and listata_la are parsed into DateTime columns as each row is
                    // added.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            confirmariDePrimireTable.Rows.Add(reader["dosar_practician"] as string,
                                reader["nume_destinatar"] as string,
                                reader["adresa_destinatar_id"] as string,
                                reader["adresa_expeditor_id"] as string,
                                reader["document"] as string,
                                reader["generata_de"] as string,
                                reader["generata_la"] as string,
                                reader["listata_de"] as string,
                                reader["listata_la"] as string
                        );
                    // Payment requests, with two flags and two dates.
                    cmd.CommandText = @"SELECT dosar_practician_id,
                                                   data_cerere,
                                                   creditor_id,
                                                   suma,
                                                   detalii,
                                                   refuzata,
                                                   platita,
                                                   data_plata
                                            FROM   cereri_de_plata";
                    // data_cerere and data_plata are parsed into DateTime columns. refuzata and
                    // platita are read with GetBoolean.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            cereriDePlataTable.Rows.Add(reader["dosar_practician_id"] as string,
                                reader["data_cerere"] as string,
                                reader["creditor_id"] as string,
                                reader["suma"] as string,
                                reader["detalii"] as string,
                                reader.GetBoolean(reader.GetOrdinal("refuzata")),
                                reader.GetBoolean(reader.GetOrdinal("platita")),
                                reader["data_plata"] as string
                        );
                    // User names.
                    cmd.CommandText = @"SELECT nume
                                            FROM   utilizatori";
                    // One text value per row.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            utilizatoriTable.Rows.Add(reader["nume"] as string
                        );
                    // Tasks, read from taskuri.
                    cmd.CommandText = @"SELECT id,
                                                   dosar_practician_id,
                                                   descriere,
                                                   statut,
                                                   alocat_de,
                                                   data_adaugare,
                                                   data_efectuare,
                                                   tip_data
                                            FROM   taskuri";
                    // data_adaugare and data_efectuare are parsed into DateTime columns.
                    // dosar_practician_id becomes DBNull when it is NULL in the file.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            tasksTable.Rows.Add(reader["id"] as string,
                                reader["dosar_practician_id"] as string,
                                reader["descriere"] as string,
                                reader["statut"] as string,
                                reader["alocat_de"] as string,
                                reader["data_adaugare"] as string,
                                reader["data_efectuare"] as string,
                                reader["tip_data"] as string
                        );
                    // Task assignments: a task id and a name.
                    cmd.CommandText = @"SELECT id,
                                                   nume
                                            FROM   task_alocat_pentru";
                    // The id here is a task id, translated through tasksDictionary on insert.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            taskAssignedForTable.Rows.Add(reader["id"] as string,
                                reader["nume"] as string
                        );
                    // Appeals, with the citit flag.
                    cmd.CommandText = @"SELECT dosar_instanta_id,
                                                   data_declarare,
                                                   parte_declaranta,
                                                   tip,
                                                   citit
                                            FROM   cai_de_atac";
                    // data_declarare is parsed into a DateTime. citit is read with GetBoolean.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            caiDeAtacTable.Rows.Add(reader["dosar_instanta_id"] as string,
                                reader["data_declarare"] as string,
                                reader["parte_declaranta"] as string,
                                reader["tip"] as string,
                                reader.GetBoolean(reader.GetOrdinal("citit"))
                        );
                    // Names of the persoane_bpi list.
                    cmd.CommandText = @"SELECT nume
                                            FROM   persoane_bpi";
                    // One text value per row.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            persoaneBpiTable.Rows.Add(reader["nume"] as string
                        );
                    // Names with their quality, phone and email.
                    cmd.CommandText = @"SELECT nume,
                                                   calitate,
                                                   telefon,
                                                   email
                                            FROM   persoane_sjan";
                    // Four text values per row.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            persoaneSjanTable.Rows.Add(reader["nume"] as string,
                                reader["calitate"] as string,
                                reader["telefon"] as string,
                                reader["email"] as string
                        );
                    // Procedural seats: an address id only.
                    cmd.CommandText = @"SELECT adresa_id
                                            FROM   sedii_procesuale";
                    // One text id per row, translated through adreseDictionary on insert.
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                            sediiProceduraleTable.Rows.Add(reader["adresa_id"] as string
                        );
                    // Nothing was written to the file, so rolling back only ends the read
                    // transaction. Closing here releases the file before the SQL Server phase
                    // starts.
                    cmd.Transaction.Rollback();
                    conn.Close();
                }
                catch (SqlException sqlEx)
                {
                    // SQL errors go to the project's SolveSQL handler. The method then returns
                    // before anything is written to SQL Server.
                    sqlEx.SolveSQL();
                    return;
                }
                catch (Exception ex)
                {
                    // Any other read failure, such as a missing table, a failed GetBoolean or a
                    // date that will not convert, goes to the Solve handler and likewise stops the
                    // import.
                    ex.Solve();
                    return;
                }
            }
            // Write phase. Every change before Commit runs inside one SQL Server transaction. An
            // exception in any step skips Commit, and disposing the connection then rolls the
            // pending transaction back before the catch blocks below report the error.
            try
            {
                // Opens the program's own SQL Server database from Globals.connectionString. One
                // command is reused for every statement, so it stays enlisted in the transaction
                // assigned below.
                using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                using (SqlCommand cmd = connection.CreateCommand())
                {
                    // Each dictionary maps an id read from the file to the id SQL Server returned
                    // for the same row. For example, if the address saved with id 15 is inserted
                    // and OUTPUT reports 3, adreseDictionary[15] is 3. A table's dictionary must
                    // be filled before any table that refers to it is inserted. A missing key
                    // throws KeyNotFoundException, which aborts the whole import.
                    Dictionary<int, int> adreseDictionary = new Dictionary<int, int>();
                    Dictionary<int, int> persoaneDictionary = new Dictionary<int, int>();
                    Dictionary<int, int> practicieniDictionary = new Dictionary<int, int>();
                    Dictionary<int, int> dosarePracticianDictionary = new Dictionary<int, int>();
                    Dictionary<int, int> instanteDictionary = new Dictionary<int, int>();
                    Dictionary<int, int> completeDeJudecataDictionary = new Dictionary<int, int>();
                    Dictionary<int, int> dosareInstantaDictionary = new Dictionary<int, int>();
                    Dictionary<int, int> cereriCreanteDictionary = new Dictionary<int, int>();
                    Dictionary<int, int> creanteAcceptateDictionary = new Dictionary<int, int>();
                    Dictionary<int, int> tasksDictionary = new Dictionary<int, int>();
                    // Opens the connection through the project's QuickOpen extension; the
                    // transaction below needs an open connection.
                    connection.QuickOpen(true, false);
                    // Every statement that cmd runs until Commit joins this transaction, including
                    // the deletes, so they are undone if any insert fails.
                    cmd.Transaction = connection.BeginTransaction();
                    // Empties the target before reloading. Tables that hold ids of persons, files,
                    // courts or addresses are deleted before the tables they point to, ending with
                    // adrese. The DBCC CHECKIDENT lines reset the identity counters of the listed
                    // tables, so new rows are numbered again from the reseed value instead of
                    // after the deleted ids. The statements run as one batch with a single
                    // ExecuteNonQuery, and the three-part names bind the reseeds to the database
                    // named BravaZo.
                    cmd.CommandText = @"DELETE FROM reprezentanti_persoane_juridice
                                            DELETE FROM task_alocat_pentru
                                            DELETE FROM utilizatori
                                            DELETE FROM taskuri
                                            DELETE FROM cai_de_atac
                                            DELETE FROM termene
                                            DELETE FROM stadii_dosare
                                            DELETE FROM cai_de_atac
                                            DELETE FROM dosare_instanta
                                            DELETE FROM bunuri_imobile
                                            DELETE FROM bunuri_mobile
                                            DELETE FROM creante_acceptate
                                            DELETE FROM cereri_creante
                                            DELETE FROM cheltuieli
                                            DELETE FROM bilanturi
                                            DELETE FROM cereri_de_plata
                                            DELETE FROM creditori_initiali
                                            DELETE FROM dosare_practician
                                            DELETE FROM persoana_adresa_maps
                                            DELETE FROM persoane
                                            DELETE FROM sedii_procesuale
                                            DELETE FROM comisie_licitatie
                                            DELETE FROM dosare_urmarite
                                            DELETE FROM practicieni
                                            DELETE FROM societate
                                            DELETE FROM setari
                                            DELETE FROM complete_de_judecata
                                            DELETE FROM instante
                                            DELETE FROM licenta
                                            DELETE FROM persoane_bpi
                                            DELETE FROM persoane_sjan
                                            DELETE FROM confirmari_de_primire
                                            DELETE FROM adrese
                                            DBCC CHECKIDENT ('BravaZo.dbo.taskuri',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.cai_de_atac',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.termene',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.stadii_dosare',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.dosare_instanta',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.bunuri_imobile',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.bunuri_mobile',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.creante_acceptate',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.cereri_creante',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.cheltuieli',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.bilanturi',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.cai_de_atac',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.cereri_de_plata',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.dosare_practician',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.persoane',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.comisie_licitatie',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.dosare_urmarite',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.practicieni',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.complete_de_judecata',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.persoane_bpi',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.persoane_sjan',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.confirmari_de_primire',RESEED, 0)
                                            DBCC CHECKIDENT ('BravaZo.dbo.adrese',RESEED, 0)";
                    cmd.ExecuteNonQuery();

                    // Addresses come first, because persons' address links, seats, files, courts,
                    // companies and acknowledgements all reach them through adreseDictionary.
                    for (int i = 0; i < adreseTable.Rows.Count; i++)
                    {
                        // OUTPUT INSERTED.id makes the INSERT return the new identity as a one-row
                        // result, which ExecuteScalar reads below.
                        cmd.CommandText = @"INSERT INTO adrese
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
                                                VALUES     (@romania,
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
                        // The same command is reused for every row, so the previous row's
                        // parameters are cleared first. Without this, AddWithValue would add a
                        // second parameter with the same name.
                        cmd.Parameters.Clear();
                        // ToString on the stored bool sends the text "True" or "False". ToString
                        // on a DBNull field gives an empty string, so missing text fields are
                        // written as empty strings rather than NULL.
                        cmd.Parameters.AddWithValue("@romania", adreseTable.Rows[i]["romania"].ToString());
                        cmd.Parameters.AddWithValue("@judet", adreseTable.Rows[i]["judet"].ToString());
                        cmd.Parameters.AddWithValue("@tip_localitate", adreseTable.Rows[i]["tip_localitate"].ToString());
                        cmd.Parameters.AddWithValue("@localitate", adreseTable.Rows[i]["localitate"].ToString());
                        cmd.Parameters.AddWithValue("@tip_comuna", adreseTable.Rows[i]["tip_comuna"].ToString());
                        cmd.Parameters.AddWithValue("@comuna", adreseTable.Rows[i]["comuna"].ToString());
                        cmd.Parameters.AddWithValue("@artera", adreseTable.Rows[i]["artera"].ToString());
                        cmd.Parameters.AddWithValue("@numar", adreseTable.Rows[i]["numar"].ToString());
                        cmd.Parameters.AddWithValue("@extra", adreseTable.Rows[i]["extra"].ToString());
                        cmd.Parameters.AddWithValue("@bloc", adreseTable.Rows[i]["bloc"].ToString());
                        cmd.Parameters.AddWithValue("@scara", adreseTable.Rows[i]["scara"].ToString());
                        cmd.Parameters.AddWithValue("@etaj", adreseTable.Rows[i]["etaj"].ToString());
                        cmd.Parameters.AddWithValue("@apartament", adreseTable.Rows[i]["apartament"].ToString());
                        cmd.Parameters.AddWithValue("@cod_postal", adreseTable.Rows[i]["cod_postal"].ToString());
                        // Runs the insert and records old id → new id in one step. Dictionary.Add
                        // throws on a duplicate old id, and Convert.ToInt32 throws on an empty or
                        // non-numeric id. Either one aborts the import before Commit.
                        adreseDictionary.Add(Convert.ToInt32(adreseTable.Rows[i]["id"]), Convert.ToInt32(cmd.ExecuteScalar()));
                    }
                    // Persons come second. Their new ids feed address links, representatives,
                    // files, initial creditors, claims, expenses, balance sheets and payment
                    // requests.
                    for (int i = 0; i < persoaneTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO persoane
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
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tip_persoana", persoaneTable.Rows[i]["tip_persoana"].ToString());
                        cmd.Parameters.AddWithValue("@denumire", persoaneTable.Rows[i]["denumire"].ToString());
                        cmd.Parameters.AddWithValue("@tip_identificator", persoaneTable.Rows[i]["tip_identificator"].ToString());
                        cmd.Parameters.AddWithValue("@identificator", persoaneTable.Rows[i]["identificator"].ToString());
                        cmd.Parameters.AddWithValue("@forma_organizare", persoaneTable.Rows[i]["forma_organizare"].ToString());
                        cmd.Parameters.AddWithValue("@tip_registru", persoaneTable.Rows[i]["tip_registru"].ToString());
                        cmd.Parameters.AddWithValue("@nr_inregistrare", persoaneTable.Rows[i]["nr_inregistrare"].ToString());
                        cmd.Parameters.AddWithValue("@obiect_de_activitate", persoaneTable.Rows[i]["obiect_de_activitate"].ToString());
                        cmd.Parameters.AddWithValue("@telefon_fix", persoaneTable.Rows[i]["telefon_fix"].ToString());
                        cmd.Parameters.AddWithValue("@fax", persoaneTable.Rows[i]["fax"].ToString());
                        cmd.Parameters.AddWithValue("@telefon_mobil", persoaneTable.Rows[i]["telefon_mobil"].ToString());
                        cmd.Parameters.AddWithValue("@email", persoaneTable.Rows[i]["email"].ToString());
                        cmd.Parameters.AddWithValue("@email_alternativ", persoaneTable.Rows[i]["email_alternativ"].ToString());
                        // Records the person's old id → new id. Every later table that names a
                        // person depends on this entry.
                        persoaneDictionary.Add(Convert.ToInt32(persoaneTable.Rows[i]["id"]), Convert.ToInt32(cmd.ExecuteScalar()));
                    }
                    // Address links need both persons and addresses already inserted. Each side is
                    // replaced by its new id, and tip_adresa is copied as text.
                    for (int i = 0; i < persoanaAdresaMapsTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO persoana_adresa_maps
                                                            (persoana_id,
                                                             adresa_id,
                                                             tip_adresa)
                                                VALUES      (@persoana_id,
                                                             @adresa_id,
                                                             @tip_adresa)";
                        cmd.Parameters.Clear();
                        // A link naming a person absent from persoane throws KeyNotFoundException
                        // here and ends the import.
                        cmd.Parameters.AddWithValue("@persoana_id", persoaneDictionary[Convert.ToInt32(persoanaAdresaMapsTable.Rows[i]["persoana_id"])]);
                        cmd.Parameters.AddWithValue("@adresa_id", adreseDictionary[Convert.ToInt32(persoanaAdresaMapsTable.Rows[i]["adresa_id"])]);
                        cmd.Parameters.AddWithValue("@tip_adresa", persoanaAdresaMapsTable.Rows[i]["tip_adresa"].ToString());
                        cmd.ExecuteNonQuery();
                    }
                    // Representatives go after persons, because both of their person references
                    // are translated.
                    for (int i = 0; i < reprezentantiPersoaneJuridiceTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO reprezentanti_persoane_juridice
                                                            (reprezentant_id,
                                                             persoana_id,
                                                             data_nastere,
                                                             loc_nastere,
                                                             procente_ps,
                                                             asociat,
                                                             administrator_social,
                                                             administrator_special)
                                                VALUES      (@reprezentant_id,
                                                             @persoana_id,
                                                             @data_nastere,
                                                             @loc_nastere,
                                                             @procente_ps,
                                                             @asociat,
                                                             @administrator_social,
                                                             @administrator_special)";
                        cmd.Parameters.Clear();
                        // Both ends of the representation are persons, so both ids go through
                        // persoaneDictionary.
                        cmd.Parameters.AddWithValue("@reprezentant_id", persoaneDictionary[Convert.ToInt32(reprezentantiPersoaneJuridiceTable.Rows[i]["reprezentant_id"])]);
                        cmd.Parameters.AddWithValue("@persoana_id", persoaneDictionary[Convert.ToInt32(reprezentantiPersoaneJuridiceTable.Rows[i]["persoana_id"])]);
                        cmd.Parameters.AddWithValue("@data_nastere", reprezentantiPersoaneJuridiceTable.Rows[i]["data_nastere"].ToString());
                        cmd.Parameters.AddWithValue("@loc_nastere", reprezentantiPersoaneJuridiceTable.Rows[i]["loc_nastere"].ToString());
                        // procente receives the parsed percentage when the parse succeeds.
                        Decimal procente;
                        // Invariant-culture parse that accepts digits and a dot, but no sign,
                        // spaces or thousands separator. "33.5" becomes 33.5, while "-5", "33,5"
                        // or an empty field fall back to 0.
                        if (Decimal.TryParse(reprezentantiPersoaneJuridiceTable.Rows[i]["procente_ps"].ToString(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out procente))
                            cmd.Parameters.AddWithValue("@procente_ps", procente);
                        else
                            cmd.Parameters.AddWithValue("@procente_ps", 0);
                        // The three role flags are written as the ints 1 or 0.
                        cmd.Parameters.AddWithValue("@asociat", (bool)reprezentantiPersoaneJuridiceTable.Rows[i]["asociat"] ? 1 : 0);
                        cmd.Parameters.AddWithValue("@administrator_social", (bool)reprezentantiPersoaneJuridiceTable.Rows[i]["administrator_social"] ? 1 : 0);
                        cmd.Parameters.AddWithValue("@administrator_special", (bool)reprezentantiPersoaneJuridiceTable.Rows[i]["administrator_special"] ? 1 : 0);
                        cmd.ExecuteNonQuery();
                    }
                    // Seats hold only an address. OUTPUT still returns the new id, but
                    // ExecuteNonQuery discards it, and no dictionary keeps seat ids.
                    for (int i = 0; i < sediiProceduraleTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO sedii_procesuale
                                                            (adresa_id)
                                                OUTPUT      INSERTED.id
                                                VALUES     (@adresa_id)";
                        cmd.Parameters.Clear();
                        // The seat's address must be among the inserted addresses; an empty id
                        // here fails Convert.ToInt32.
                        cmd.Parameters.AddWithValue("@adresa_id", adreseDictionary[Convert.ToInt32(sediiProceduraleTable.Rows[i]["adresa_id"])]);
                        cmd.ExecuteNonQuery();
                    }
                    // Practitioners go before files, which need their new ids.
                    for (int i = 0; i < practicieniTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO practicieni
                                                            (nume,
                                                             statut,
                                                             eliminat)
                                                OUTPUT      INSERTED.id
                                                VALUES      (@nume,
                                                             @statut,
                                                             @eliminat)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@nume", practicieniTable.Rows[i]["nume"].ToString());
                        cmd.Parameters.AddWithValue("@statut", practicieniTable.Rows[i]["statut"].ToString());
                        cmd.Parameters.AddWithValue("@eliminat", (bool)practicieniTable.Rows[i]["eliminat"] ? 1 : 0);
                        // Records the practitioner's old id → new id for
                        // dosare_practician.practician_id.
                        practicieniDictionary.Add(Convert.ToInt32(practicieniTable.Rows[i]["id"]), Convert.ToInt32(cmd.ExecuteScalar()));
                    }
                    // Files need persons, addresses and practitioners already mapped. Their own
                    // new ids are needed by almost every table inserted after them.
                    for (int i = 0; i < dosarePracticianTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO dosare_practician
                                                            (debitor_id,
                                                             sediu_procesual_id,
                                                             lege_aplicata,
                                                             la_cererea_debitorului,
                                                             drept_de_administrare,
                                                             practician_id)
                                                OUTPUT      INSERTED.id
                                                VALUES      (@debitor_id,
                                                             @sediu_procesual_id,
                                                             @lege_aplicata,
                                                             @la_cererea_debitorului,
                                                             @drept_de_administrare,
                                                             @practician_id)";
                        cmd.Parameters.Clear();
                        // The debtor must be a person in the save; a missing one throws
                        // KeyNotFoundException.
                        cmd.Parameters.AddWithValue("@debitor_id", persoaneDictionary[Convert.ToInt32(dosarePracticianTable.Rows[i]["debitor_id"])]);
                        // An empty sediu_procesual_id (a NULL in the file reads as "") is written
                        // as NULL. Any other value is looked up in adreseDictionary, so the seat
                        // id saved in a file is treated as an address id.
                        if (dosarePracticianTable.Rows[i]["sediu_procesual_id"].ToString().Length > 0)
                            cmd.Parameters.AddWithValue("@sediu_procesual_id", adreseDictionary[Convert.ToInt32(dosarePracticianTable.Rows[i]["sediu_procesual_id"])]);
                        else
                            cmd.Parameters.AddWithValue("@sediu_procesual_id", DBNull.Value);
                        cmd.Parameters.AddWithValue("@lege_aplicata", dosarePracticianTable.Rows[i]["lege_aplicata"].ToString());
                        cmd.Parameters.AddWithValue("@la_cererea_debitorului", (bool)dosarePracticianTable.Rows[i]["la_cererea_debitorului"] ? 1 : 0);
                        cmd.Parameters.AddWithValue("@drept_de_administrare", (bool)dosarePracticianTable.Rows[i]["drept_de_administrare"] ? 1 : 0);
                        // The practitioner is looked up after the parameters above are added, but
                        // before the row is inserted, so a missing practitioner stops the import
                        // before this file is written.
                        cmd.Parameters.AddWithValue("@practician_id", practicieniDictionary[Convert.ToInt32(dosarePracticianTable.Rows[i]["practician_id"])]);
                        // Records the file's old id → new id. Creditors, court files, stages,
                        // claims, assets, expenses, tasks and payment requests all look this up.
                        dosarePracticianDictionary.Add(Convert.ToInt32(dosarePracticianTable.Rows[i]["id"]), Convert.ToInt32(cmd.ExecuteScalar()));
                    }
                    // Initial creditors link a file to a person, so both dictionaries must be
                    // complete by now.
                    for (int i = 0; i < creditoriInitialiTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO creditori_initiali
                                                            (dosar_practician_id,
                                                             creditor_id)
                                                VALUES      (@dosar_practician_id,
                                                             @creditor_id)";
                        cmd.Parameters.Clear();
                        // File and creditor are both translated; neither may be empty.
                        cmd.Parameters.AddWithValue("@dosar_practician_id", dosarePracticianDictionary[Convert.ToInt32(creditoriInitialiTable.Rows[i]["dosar_practician_id"])]);
                        cmd.Parameters.AddWithValue("@creditor_id", persoaneDictionary[Convert.ToInt32(creditoriInitialiTable.Rows[i]["creditor_id"])]);
                        cmd.ExecuteNonQuery();
                    }
                    // Courts are inserted with an explicit id, and are not among the tables
                    // reseeded above.
                    for (int i = 0; i < instanteTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO instante
                                                            (id,
                                                             denumire,
                                                             handle_portal,
                                                             judet,
                                                             adresa_id,
                                                             telefon,
                                                             program,
                                                             desfiintata)
                                                OUTPUT      INSERTED.id
                                                VALUES      (@id,
                                                             @denumire,
                                                             @handle_portal,
                                                             @judet,
                                                             @adresa_id,
                                                             @telefon,
                                                             @program,
                                                             @desfiintata)";
                        cmd.Parameters.Clear();
                        // The id from the file is sent as text for the id column.
                        cmd.Parameters.AddWithValue("@id", instanteTable.Rows[i]["id"].ToString());
                        cmd.Parameters.AddWithValue("@denumire", instanteTable.Rows[i]["denumire"].ToString());
                        cmd.Parameters.AddWithValue("@handle_portal", instanteTable.Rows[i]["handle_portal"].ToString());
                        cmd.Parameters.AddWithValue("@judet", instanteTable.Rows[i]["judet"].ToString());
                        // An empty adresa_id is written as NULL. Otherwise the address must exist
                        // in adreseDictionary.
                        if (instanteTable.Rows[i]["adresa_id"].ToString().Length > 0)
                            cmd.Parameters.AddWithValue("@adresa_id", adreseDictionary[Convert.ToInt32(instanteTable.Rows[i]["adresa_id"])]);
                        else
                            cmd.Parameters.AddWithValue("@adresa_id", DBNull.Value);
                        cmd.Parameters.AddWithValue("@telefon", instanteTable.Rows[i]["telefon"].ToString());
                        cmd.Parameters.AddWithValue("@program", instanteTable.Rows[i]["program"].ToString());
                        // desfiintata is written as 1 or 0.
                        cmd.Parameters.AddWithValue("@desfiintata", (bool)instanteTable.Rows[i]["desfiintata"] ? 1 : 0);
                        // Maps the old court id to the id OUTPUT reports. When the id inserted
                        // above is kept, both sides are equal, e.g. 42 → 42.
                        instanteDictionary.Add(Convert.ToInt32(instanteTable.Rows[i]["id"]), Convert.ToInt32(cmd.ExecuteScalar()));
                    }
                    // Panels follow courts, since instanta_id is translated through
                    // instanteDictionary.
                    for (int i = 0; i < completeDeJudecataTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO complete_de_judecata
                                                            (instanta_id,
                                                             denumire,
                                                             judecator,
                                                             ora)
                                                OUTPUT      INSERTED.id
                                                VALUES      (@instanta_id,
                                                             @denumire,
                                                             @judecator,
                                                             @ora)";
                        cmd.Parameters.Clear();
                        // Every panel must belong to a court present in the save.
                        cmd.Parameters.AddWithValue("@instanta_id", instanteDictionary[Convert.ToInt32(completeDeJudecataTable.Rows[i]["instanta_id"])]);
                        cmd.Parameters.AddWithValue("@denumire", completeDeJudecataTable.Rows[i]["denumire"].ToString());
                        cmd.Parameters.AddWithValue("@judecator", completeDeJudecataTable.Rows[i]["judecator"].ToString());
                        cmd.Parameters.AddWithValue("@ora", completeDeJudecataTable.Rows[i]["ora"].ToString());
                        // Records the panel's old id → new id for court case files.
                        completeDeJudecataDictionary.Add(Convert.ToInt32(completeDeJudecataTable.Rows[i]["id"]), Convert.ToInt32(cmd.ExecuteScalar()));
                    }
                    // Court case files follow both practitioner files and panels.
                    for (int i = 0; i < dosareInstantaTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO dosare_instanta
                                                            (dosar_practician_id,
                                                             complet_de_judecata_id,
                                                             nr_dosar,
                                                             tip_dosar,
                                                             detalii,
                                                             verifica_termene)
                                                OUTPUT      INSERTED.id
                                                VALUES      (@dosar_practician_id,
                                                             @complet_de_judecata_id,
                                                             @nr_dosar,
                                                             @tip_dosar,
                                                             @detalii,
                                                             @verifica_termene)";
                        cmd.Parameters.Clear();
                        // dosar_practician_id has no empty check, so each court case file needs a
                        // practitioner file.
                        cmd.Parameters.AddWithValue("@dosar_practician_id", dosarePracticianDictionary[Convert.ToInt32(dosareInstantaTable.Rows[i]["dosar_practician_id"])]);
                        // complet_de_judecata_id is likewise looked up without an empty check, so
                        // each court case file needs a panel present in complete_de_judecata.
                        cmd.Parameters.AddWithValue("@complet_de_judecata_id", completeDeJudecataDictionary[Convert.ToInt32(dosareInstantaTable.Rows[i]["complet_de_judecata_id"])]);
                        cmd.Parameters.AddWithValue("@nr_dosar", dosareInstantaTable.Rows[i]["nr_dosar"].ToString());
                        cmd.Parameters.AddWithValue("@tip_dosar", dosareInstantaTable.Rows[i]["tip_dosar"].ToString());
                        cmd.Parameters.AddWithValue("@detalii", dosareInstantaTable.Rows[i]["detalii"].ToString());
                        // verifica_termene is written as 1 or 0.
                        cmd.Parameters.AddWithValue("@verifica_termene", (bool)dosareInstantaTable.Rows[i]["verifica_termene"] ? 1 : 0);
                        // Records the court file's old id → new id for hearings and appeals.
                        dosareInstantaDictionary.Add(Convert.ToInt32(dosareInstantaTable.Rows[i]["id"]), Convert.ToInt32(cmd.ExecuteScalar()));
                    }
                    // Stages of practitioner files.
                    for (int i = 0; i < stadiiDosareTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO stadii_dosare
                                                            (tip_hotarare,
                                                             nr_hotarare,
                                                             data_hotarare,
                                                             procedura,
                                                             dosar_practician_id)
                                                VALUES      (@tip_hotarare,
                                                             @nr_hotarare,
                                                             @data_hotarare,
                                                             @procedura,
                                                             @dosar_practician_id)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tip_hotarare", stadiiDosareTable.Rows[i]["tip_hotarare"].ToString());
                        cmd.Parameters.AddWithValue("@nr_hotarare", stadiiDosareTable.Rows[i]["nr_hotarare"].ToString());
                        // The DateTime stored on read is sent as "yyyy-MM-dd HH:mm:ss" text in the
                        // invariant culture, so a time of 14:30 ends in "14:30:00" whatever the
                        // client's culture. The cast needs the field to hold a date; a DBNull
                        // there throws InvalidCastException and aborts the import.
                        cmd.Parameters.AddWithValue("@data_hotarare", ((DateTime)stadiiDosareTable.Rows[i]["data_hotarare"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.Parameters.AddWithValue("@procedura", stadiiDosareTable.Rows[i]["procedura"].ToString());
                        cmd.Parameters.AddWithValue("@dosar_practician_id", dosarePracticianDictionary[Convert.ToInt32(stadiiDosareTable.Rows[i]["dosar_practician_id"])]);
                        cmd.ExecuteScalar();
                    }
                    // Claims go before accepted claims, which need cereriCreanteDictionary.
                    for (int i = 0; i < cereriCreanteTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO cereri_creante
                                                            (dosar_practician_id,
                                                            creditor_id,
                                                            data_depunere,
                                                            suma_solicitata,
                                                            tabel,
                                                            caracteristici,
                                                            temei,
                                                            in_comitet)
                                                OUTPUT      INSERTED.id
                                                VALUES      (@dosar_practician_id,
                                                            @creditor_id,
                                                            @data_depunere,
                                                            @suma_solicitata,
                                                            @tabel,
                                                            @caracteristici,
                                                            @temei,
                                                            @in_comitet)";
                        cmd.Parameters.Clear();
                        // Both the file and the creditor person are translated through their
                        // dictionaries.
                        cmd.Parameters.AddWithValue("@dosar_practician_id", dosarePracticianDictionary[Convert.ToInt32(cereriCreanteTable.Rows[i]["dosar_practician_id"])]);
                        cmd.Parameters.AddWithValue("@creditor_id", persoaneDictionary[Convert.ToInt32(cereriCreanteTable.Rows[i]["creditor_id"])]);
                        // data_depunere and suma_solicitata are sent as the text read from the
                        // file, with no parsing.
                        cmd.Parameters.AddWithValue("@data_depunere", cereriCreanteTable.Rows[i]["data_depunere"].ToString());
                        cmd.Parameters.AddWithValue("@suma_solicitata", cereriCreanteTable.Rows[i]["suma_solicitata"].ToString());
                        cmd.Parameters.AddWithValue("@tabel", cereriCreanteTable.Rows[i]["tabel"].ToString());
                        cmd.Parameters.AddWithValue("@caracteristici", cereriCreanteTable.Rows[i]["caracteristici"].ToString());
                        cmd.Parameters.AddWithValue("@temei", cereriCreanteTable.Rows[i]["temei"].ToString());
                        // in_comitet is written as 1 or 0.
                        cmd.Parameters.AddWithValue("@in_comitet", (bool)cereriCreanteTable.Rows[i]["in_comitet"] ? 1 : 0);
                        // Records the claim's old id → new id for creante_acceptate.cerere_id.
                        cereriCreanteDictionary.Add(Convert.ToInt32(cereriCreanteTable.Rows[i]["id"]), Convert.ToInt32(cmd.ExecuteScalar()));
                    }
                    // First pass over accepted claims. Each row is inserted without
                    // creanta_referita_id, because the claim it refers to may not have a new id
                    // yet.
                    for (int i = 0; i < creanteAcceptateTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO creante_acceptate
                                                            (cerere_id,
                                                            suma_acceptata,
                                                            sub_conditie,
                                                            contestata,
                                                            in_litigiu,
                                                            nescadenta,
                                                            tabel,
                                                            caracteristici,
                                                            temei,
                                                            rang_de_prioritate,
                                                            observatii)
                                                OUTPUT      INSERTED.id
                                                VALUES      (@cerere_id,
                                                            @suma_acceptata,
                                                            @sub_conditie,
                                                            @contestata,
                                                            @in_litigiu,
                                                            @nescadenta,
                                                            @tabel,
                                                            @caracteristici,
                                                            @temei,
                                                            @rang_de_prioritate,
                                                            @observatii)";
                        cmd.Parameters.Clear();
                        // The claim this acceptance answers must be among the inserted claims.
                        cmd.Parameters.AddWithValue("@cerere_id", cereriCreanteDictionary[Convert.ToInt32(creanteAcceptateTable.Rows[i]["cerere_id"])]);
                        Decimal sumaAcceptata;
                        // Accepts an optional leading sign and a dot, so "-1500.25" parses to
                        // -1500.25. An empty or unparsable amount is written as NULL, unlike the 0
                        // used for procente_ps.
                        if (Decimal.TryParse(creanteAcceptateTable.Rows[i]["suma_acceptata"].ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out sumaAcceptata))
                            cmd.Parameters.AddWithValue("@suma_acceptata", sumaAcceptata);
                        else
                            cmd.Parameters.AddWithValue("@suma_acceptata", DBNull.Value);
                        // The four flags go as their text "True" or "False", where most other
                        // tables in this method send 1/0 or a bool.
                        cmd.Parameters.AddWithValue("@sub_conditie", creanteAcceptateTable.Rows[i]["sub_conditie"].ToString());
                        cmd.Parameters.AddWithValue("@contestata", creanteAcceptateTable.Rows[i]["contestata"].ToString());
                        cmd.Parameters.AddWithValue("@in_litigiu", creanteAcceptateTable.Rows[i]["in_litigiu"].ToString());
                        cmd.Parameters.AddWithValue("@nescadenta", creanteAcceptateTable.Rows[i]["nescadenta"].ToString());
                        cmd.Parameters.AddWithValue("@tabel", creanteAcceptateTable.Rows[i]["tabel"].ToString());
                        cmd.Parameters.AddWithValue("@caracteristici", creanteAcceptateTable.Rows[i]["caracteristici"].ToString());
                        cmd.Parameters.AddWithValue("@temei", creanteAcceptateTable.Rows[i]["temei"].ToString());
                        cmd.Parameters.AddWithValue("@rang_de_prioritate", creanteAcceptateTable.Rows[i]["rang_de_prioritate"].ToString());
                        cmd.Parameters.AddWithValue("@observatii", creanteAcceptateTable.Rows[i]["observatii"].ToString());
                        // Records the accepted claim's old id → new id. The second pass below
                        // needs the whole map before it links any row.
                        creanteAcceptateDictionary.Add(Convert.ToInt32(creanteAcceptateTable.Rows[i]["id"]), Convert.ToInt32(cmd.ExecuteScalar()));
                    }
                    // Second pass. A claim may refer to one that came later in the first loop: old
                    // claim 7 referring to old claim 12 could not be linked while 7 was inserted,
                    // but both have new ids now. Rows with an empty reference are skipped.
                    for (int i = 0; i < creanteAcceptateTable.Rows.Count; i++)
                        if (creanteAcceptateTable.Rows[i]["creanta_referita_id"].ToString().Length > 0)
                        {
                            // The row is found by its own new id, so only that accepted claim
                            // gets the link.
                            cmd.CommandText = @"UPDATE creante_acceptate
                                                    SET    creanta_referita_id = @creanta_referita_id
                                                    WHERE  id = @id";
                            cmd.Parameters.Clear();
                            // The referred claim must be in the save; otherwise
                            // KeyNotFoundException aborts the import.
                            cmd.Parameters.AddWithValue("@creanta_referita_id", creanteAcceptateDictionary[Convert.ToInt32(creanteAcceptateTable.Rows[i]["creanta_referita_id"])]);
                            cmd.Parameters.AddWithValue("@id", creanteAcceptateDictionary[Convert.ToInt32(creanteAcceptateTable.Rows[i]["id"])]);
                            cmd.ExecuteNonQuery();
                        }
                    // Runs after the links are set, so every accepted claim whose tabel is
                    // 'Preliminar' ends with no reference, whatever the save held for it.
                    cmd.CommandText = @"UPDATE creante_acceptate
                                            SET    creanta_referita_id = NULL
                                            WHERE  tabel = 'Preliminar'";
                    cmd.ExecuteNonQuery();
                    // Hearings, which need court case files.
                    for (int i = 0; i < terenuriTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO termene
                                                            (dosar_instanta_id,
                                                            tip,
                                                            data_ora_minut,
                                                            locatie,
                                                            detalii)
                                                VALUES      (@dosar_instanta_id,
                                                            @tip,
                                                            @data_ora_minut,
                                                            @locatie,
                                                            @detalii)";
                        cmd.Parameters.Clear();
                        // The hearing's court file is translated through dosareInstantaDictionary.
                        cmd.Parameters.AddWithValue("@dosar_instanta_id", dosareInstantaDictionary[Convert.ToInt32(terenuriTable.Rows[i]["dosar_instanta_id"])]);
                        cmd.Parameters.AddWithValue("@tip", terenuriTable.Rows[i]["tip"].ToString());
                        // Sent as fixed "yyyy-MM-dd HH:mm:ss" text. The field must hold a date,
                        // since the cast fails on DBNull.
                        cmd.Parameters.AddWithValue("@data_ora_minut", ((DateTime)terenuriTable.Rows[i]["data_ora_minut"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.Parameters.AddWithValue("@locatie", terenuriTable.Rows[i]["locatie"].ToString());
                        cmd.Parameters.AddWithValue("@detalii", terenuriTable.Rows[i]["detalii"].ToString());
                        cmd.ExecuteNonQuery();
                    }
                    // Immovable assets of practitioner files.
                    for (int i = 0; i < bunuriImobileTable.Rows.Count; i++)
                    {
                        // One decimal is reused for each parse in the row. Every TryParse
                        // overwrites it before use.
                        Decimal currency;
                        currency = 0;
                        cmd.CommandText = @"INSERT INTO bunuri_imobile
                                                            (dosar_practician_id,
                                                            adresa,
                                                            evaluare_lei,
                                                            evaluare_euro,
                                                            pret_pornire_lei,
                                                            pret_pornire_euro,
                                                            pret_pornire_procent,
                                                            descriere,
                                                            data_aprobare_pret)
                                                VALUES      (@dosar_practician_id,
                                                            @adresa,
                                                            @evaluare_lei,
                                                            @evaluare_euro,
                                                            @pret_pornire_lei,
                                                            @pret_pornire_euro,
                                                            @pret_pornire_procent,
                                                            @descriere,
                                                            @data_aprobare_pret)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dosar_practician_id", dosarePracticianDictionary[Convert.ToInt32(bunuriImobileTable.Rows[i]["dosar_practician_id"])]);
                        cmd.Parameters.AddWithValue("@adresa", bunuriImobileTable.Rows[i]["adresa"].ToString());
                        // The evaluation is attached as a decimal when it parses with an optional
                        // sign and a dot, e.g. "250000.00" becomes 250000.00.
                        if (Decimal.TryParse(bunuriImobileTable.Rows[i]["evaluare_lei"].ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out currency))
                            cmd.Parameters.AddWithValue("@evaluare_lei", currency);
                        if (Decimal.TryParse(bunuriImobileTable.Rows[i]["evaluare_euro"].ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out currency))
                            cmd.Parameters.AddWithValue("@evaluare_euro", currency);
                        // Starting prices in lei and euro are sent as the text read from the file.
                        cmd.Parameters.AddWithValue("@pret_pornire_lei", bunuriImobileTable.Rows[i]["pret_pornire_lei"].ToString());
                        cmd.Parameters.AddWithValue("@pret_pornire_euro", bunuriImobileTable.Rows[i]["pret_pornire_euro"].ToString());
                        // The percent is parsed like the evaluations, e.g. "75" becomes 75.
                        if (Decimal.TryParse(bunuriImobileTable.Rows[i]["pret_pornire_procent"].ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out currency))
                            cmd.Parameters.AddWithValue("@pret_pornire_procent", currency);
                        cmd.Parameters.AddWithValue("@descriere", bunuriImobileTable.Rows[i]["descriere"].ToString());
                        // The price approval date is sent as fixed-format text and must be present
                        // in the row.
                        cmd.Parameters.AddWithValue("@data_aprobare_pret", ((DateTime)bunuriImobileTable.Rows[i]["data_aprobare_pret"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.ExecuteNonQuery();
                    }
                    // Movable assets, from comiteTable, go into bunuri_mobile.
                    for (int i = 0; i < comiteTable.Rows.Count; i++)
                    {
                        Decimal currency;
                        currency = 0;
                        cmd.CommandText = @"INSERT INTO bunuri_mobile
                                                            (dosar_practician_id,
                                                            denumire,
                                                            numar_unitati,
                                                            tip_unitati,
                                                            pret_pornire_unitate_lei,
                                                            pret_pornire_unitate_euro,
                                                            pret_pornire_total_lei,
                                                            pret_pornire_total_euro,
                                                            pret_pornire_procent,
                                                            evaluare_lei,
                                                            evaluare_euro,
                                                            data_aprobare_pret)
                                                VALUES      (@dosar_practician_id,
                                                            @denumire,
                                                            @numar_unitati,
                                                            @tip_unitati,
                                                            @pret_pornire_unitate_lei,
                                                            @pret_pornire_unitate_euro,
                                                            @pret_pornire_total_lei,
                                                            @pret_pornire_total_euro,
                                                            @pret_pornire_procent,
                                                            @evaluare_lei,
                                                            @evaluare_euro,
                                                            @data_aprobare_pret)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dosar_practician_id", dosarePracticianDictionary[Convert.ToInt32(comiteTable.Rows[i]["dosar_practician_id"])]);
                        cmd.Parameters.AddWithValue("@denumire", comiteTable.Rows[i]["denumire"].ToString());
                        // numar_unitati is parsed as a decimal, so "2.5" units stays 2.5.
                        if (Decimal.TryParse(comiteTable.Rows[i]["numar_unitati"].ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out currency))
                            cmd.Parameters.AddWithValue("@numar_unitati", currency);
                        // The unit type and all prices, totals and the percent are sent as text.
                        cmd.Parameters.AddWithValue("@tip_unitati", comiteTable.Rows[i]["tip_unitati"].ToString());
                        cmd.Parameters.AddWithValue("@pret_pornire_unitate_lei", comiteTable.Rows[i]["pret_pornire_unitate_lei"].ToString());
                        cmd.Parameters.AddWithValue("@pret_pornire_unitate_euro", comiteTable.Rows[i]["pret_pornire_unitate_euro"].ToString());
                        cmd.Parameters.AddWithValue("@pret_pornire_total_lei", comiteTable.Rows[i]["pret_pornire_total_lei"].ToString());
                        cmd.Parameters.AddWithValue("@pret_pornire_total_euro", comiteTable.Rows[i]["pret_pornire_total_euro"].ToString());
                        cmd.Parameters.AddWithValue("@pret_pornire_procent", comiteTable.Rows[i]["pret_pornire_procent"].ToString());
                        // The lei and euro evaluations are parsed with a sign and a dot, like
                        // those of immovable assets.
                        if (Decimal.TryParse(comiteTable.Rows[i]["evaluare_lei"].ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out currency))
                            cmd.Parameters.AddWithValue("@evaluare_lei", currency);
                        if (Decimal.TryParse(comiteTable.Rows[i]["evaluare_euro"].ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out currency))
                            cmd.Parameters.AddWithValue("@evaluare_euro", currency);
                        // The approval date is sent as fixed-format text; the cast requires it to
                        // be present.
                        cmd.Parameters.AddWithValue("@data_aprobare_pret", ((DateTime)comiteTable.Rows[i]["data_aprobare_pret"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.ExecuteNonQuery();
                    }
                    // Auction committee members, with no references to translate.
                    for (int i = 0; i < comisieLicitatieTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO comisie_licitatie
                                                            (nume,
                                                            statut)
                                                VALUES      (@nume,
                                                            @statut)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@nume", comisieLicitatieTable.Rows[i]["nume"].ToString());
                        cmd.Parameters.AddWithValue("@statut", comisieLicitatieTable.Rows[i]["statut"].ToString());
                        cmd.ExecuteNonQuery();
                    }
                    // Followed court cases, which need instanteDictionary.
                    for (int i = 0; i < dosareUrmaritTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO dosare_urmarite
                                                            (nr_dosar,
                                                            instanta_id,
                                                            data_inregistrare,
                                                            termen,
                                                            complet,
                                                            debitor,
                                                            creditori,
                                                            mentiuni,
                                                            oferta,
                                                            practician,
                                                            eliminat)
                                                VALUES      (@nr_dosar,
                                                            @instanta_id,
                                                            @data_inregistrare,
                                                            @termen,
                                                            @complet,
                                                            @debitor,
                                                            @creditori,
                                                            @mentiuni,
                                                            @oferta,
                                                            @practician,
                                                            @eliminat)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@nr_dosar", dosareUrmaritTable.Rows[i]["nr_dosar"].ToString());
                        // Each followed case must name a court present in the save; an empty
                        // instanta_id fails Convert.ToInt32.
                        cmd.Parameters.AddWithValue("@instanta_id", instanteDictionary[Convert.ToInt32(dosareUrmaritTable.Rows[i]["instanta_id"])]);
                        // Registration date and next hearing are both sent as fixed-format text
                        // and must both hold dates.
                        cmd.Parameters.AddWithValue("@data_inregistrare", ((DateTime)dosareUrmaritTable.Rows[i]["data_inregistrare"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.Parameters.AddWithValue("@termen", ((DateTime)dosareUrmaritTable.Rows[i]["termen"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.Parameters.AddWithValue("@complet", dosareUrmaritTable.Rows[i]["complet"].ToString());
                        cmd.Parameters.AddWithValue("@debitor", dosareUrmaritTable.Rows[i]["debitor"].ToString());
                        cmd.Parameters.AddWithValue("@creditori", dosareUrmaritTable.Rows[i]["creditori"].ToString());
                        cmd.Parameters.AddWithValue("@mentiuni", dosareUrmaritTable.Rows[i]["mentiuni"].ToString());
                        // Flags here are passed as bool values, which AddWithValue sends as bit
                        // parameters.
                        cmd.Parameters.AddWithValue("@oferta", (bool)dosareUrmaritTable.Rows[i]["oferta"]);
                        cmd.Parameters.AddWithValue("@practician", (bool)dosareUrmaritTable.Rows[i]["practician"]);
                        cmd.Parameters.AddWithValue("@eliminat", (bool)dosareUrmaritTable.Rows[i]["eliminat"]);
                        cmd.ExecuteNonQuery();
                    }
                    // Expenses, which need files and persons.
                    for (int i = 0; i < cheltuieliTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO cheltuieli
                                                            (dosar_practician_id,
                                                            furnizor_id,
                                                            data_inregistrare,
                                                            nr_doc,
                                                            serviciu,
                                                            suma,
                                                            platita_de,
                                                            platita_din,
                                                            recuperata)
                                                VALUES      (@dosar_practician_id,
                                                            @furnizor_id,
                                                            @data_inregistrare,
                                                            @nr_doc,
                                                            @serviciu,
                                                            @suma,
                                                            @platita_de,
                                                            @platita_din,
                                                            @recuperata)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dosar_practician_id", dosarePracticianDictionary[Convert.ToInt32(cheltuieliTable.Rows[i]["dosar_practician_id"])]);
                        // The supplier is a person, translated through persoaneDictionary.
                        cmd.Parameters.AddWithValue("@furnizor_id", persoaneDictionary[Convert.ToInt32(cheltuieliTable.Rows[i]["furnizor_id"])]);
                        cmd.Parameters.AddWithValue("@data_inregistrare", ((DateTime)cheltuieliTable.Rows[i]["data_inregistrare"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.Parameters.AddWithValue("@nr_doc", cheltuieliTable.Rows[i]["nr_doc"].ToString());
                        cmd.Parameters.AddWithValue("@serviciu", cheltuieliTable.Rows[i]["serviciu"].ToString());
                        // sumaCheltuieli receives the parsed expense amount.
                        Decimal sumaCheltuieli;
                        // The amount is attached only when it parses with an optional sign and a
                        // dot, e.g. "-80.50" gives -80.50.
                        if (Decimal.TryParse(cheltuieliTable.Rows[i]["suma"].ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out sumaCheltuieli))
                            cmd.Parameters.AddWithValue("@suma", sumaCheltuieli);
                        cmd.Parameters.AddWithValue("@platita_de", cheltuieliTable.Rows[i]["platita_de"].ToString());
                        cmd.Parameters.AddWithValue("@platita_din", cheltuieliTable.Rows[i]["platita_din"].ToString());
                        // recuperata is passed as a bool.
                        cmd.Parameters.AddWithValue("@recuperata", (bool)cheltuieliTable.Rows[i]["recuperata"]);
                        cmd.ExecuteNonQuery();
                    }
                    // Balance sheets of persons.
                    for (int i = 0; i < bilanturiTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO bilanturi
                                                            (persoana_id,
                                                             an,
                                                             active_imobilizate,
                                                             stocuri,
                                                             creante,
                                                             casa_si_conturi,
                                                             datorii,
                                                             capitaluri_total,
                                                             cifra_de_afaceri_neta,
                                                             venituri_totale,
                                                             cheltuieli_totale,
                                                             profit_pierdere_brut,
                                                             profit_pierdere_net)
                                                VALUES      (@persoana_id,
                                                             @an,
                                                             @active_imobilizate,
                                                             @stocuri,
                                                             @creante,
                                                             @casa_si_conturi,
                                                             @datorii,
                                                             @capitaluri_total,
                                                             @cifra_de_afaceri_neta,
                                                             @venituri_totale,
                                                             @cheltuieli_totale,
                                                             @profit_pierdere_brut,
                                                             @profit_pierdere_net)";
                        cmd.Parameters.Clear();
                        // The person is translated, while the year and the amounts are copied as
                        // numbers.
                        cmd.Parameters.AddWithValue("@persoana_id", persoaneDictionary[Convert.ToInt32(bilanturiTable.Rows[i]["persoana_id"])]);
                        // Convert.ToInt32 reads the ints already stored by the DataTable. A DBNull
                        // field throws InvalidCastException here and aborts the import.
                        cmd.Parameters.AddWithValue("@an", Convert.ToInt32(bilanturiTable.Rows[i]["an"]));
                        cmd.Parameters.AddWithValue("@active_imobilizate", Convert.ToInt32(bilanturiTable.Rows[i]["active_imobilizate"]));
                        cmd.Parameters.AddWithValue("@stocuri", Convert.ToInt32(bilanturiTable.Rows[i]["stocuri"]));
                        cmd.Parameters.AddWithValue("@creante", Convert.ToInt32(bilanturiTable.Rows[i]["creante"]));
                        cmd.Parameters.AddWithValue("@casa_si_conturi", Convert.ToInt32(bilanturiTable.Rows[i]["casa_si_conturi"]));
                        cmd.Parameters.AddWithValue("@datorii", Convert.ToInt32(bilanturiTable.Rows[i]["datorii"]));
                        cmd.Parameters.AddWithValue("@capitaluri_total", Convert.ToInt32(bilanturiTable.Rows[i]["capitaluri_total"]));
                        cmd.Parameters.AddWithValue("@cifra_de_afaceri_neta", Convert.ToInt32(bilanturiTable.Rows[i]["cifra_de_afaceri_neta"]));
                        cmd.Parameters.AddWithValue("@venituri_totale", Convert.ToInt32(bilanturiTable.Rows[i]["venituri_totale"]));
                        cmd.Parameters.AddWithValue("@cheltuieli_totale", Convert.ToInt32(bilanturiTable.Rows[i]["cheltuieli_totale"]));
                        cmd.Parameters.AddWithValue("@profit_pierdere_brut", Convert.ToInt32(bilanturiTable.Rows[i]["profit_pierdere_brut"]));
                        cmd.Parameters.AddWithValue("@profit_pierdere_net", Convert.ToInt32(bilanturiTable.Rows[i]["profit_pierdere_net"]));
                        cmd.ExecuteNonQuery();
                    }
                    // User names, copied as text.
                    for (int i = 0; i < utilizatoriTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO utilizatori
                                                            (nume)
                                                VALUES      (@nume)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@nume", utilizatoriTable.Rows[i]["nume"].ToString());
                        cmd.ExecuteNonQuery();
                    }
                    // Tasks, whose new ids are needed by task_alocat_pentru.
                    for (int i = 0; i < tasksTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO taskuri
                                                            (dosar_practician_id,
                                                            descriere,
                                                            statut,
                                                            alocat_de,
                                                            data_adaugare,
                                                            data_efectuare,
                                                            tip_data)
                                                OUTPUT      INSERTED.id
                                                VALUES      (@dosar_practician_id,
                                                            @descriere,
                                                            @statut,
                                                            @alocat_de,
                                                            @data_adaugare,
                                                            @data_efectuare,
                                                            @tip_data)";
                        cmd.Parameters.Clear();
                        // A task with an empty dosar_practician_id is stored with NULL, so tasks
                        // not tied to a file are kept; any other value must be a known file.
                        if (tasksTable.Rows[i]["dosar_practician_id"].ToString().Length == 0)
                            cmd.Parameters.AddWithValue("@dosar_practician_id", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@dosar_practician_id", dosarePracticianDictionary[Convert.ToInt32(tasksTable.Rows[i]["dosar_practician_id"])]);
                        cmd.Parameters.AddWithValue("@descriere", tasksTable.Rows[i]["descriere"].ToString());
                        cmd.Parameters.AddWithValue("@statut", tasksTable.Rows[i]["statut"].ToString());
                        cmd.Parameters.AddWithValue("@alocat_de", tasksTable.Rows[i]["alocat_de"].ToString());
                        // Both dates are sent as fixed-format text, so each task needs both an
                        // added and a done date.
                        cmd.Parameters.AddWithValue("@data_adaugare", ((DateTime)tasksTable.Rows[i]["data_adaugare"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.Parameters.AddWithValue("@data_efectuare", ((DateTime)tasksTable.Rows[i]["data_efectuare"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.Parameters.AddWithValue("@tip_data", tasksTable.Rows[i]["tip_data"].ToString());
                        // Records the task's old id → new id for its assignments.
                        tasksDictionary.Add(Convert.ToInt32(tasksTable.Rows[i]["id"]), Convert.ToInt32(cmd.ExecuteScalar()));
                    }
                    // Assignments follow tasks, because their id is a task id.
                    for (int i = 0; i < taskAssignedForTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO task_alocat_pentru
                                                            (id,
                                                            nume)
                                                VALUES      (@id,
                                                            @nume)";
                        cmd.Parameters.Clear();
                        // The row's id becomes the new task id, so an assignment follows its task
                        // even though task ids were renumbered.
                        cmd.Parameters.AddWithValue("@id", tasksDictionary[Convert.ToInt32(taskAssignedForTable.Rows[i]["id"])]);
                        cmd.Parameters.AddWithValue("@nume", taskAssignedForTable.Rows[i]["nume"].ToString());
                        cmd.ExecuteNonQuery();
                    }
                    // Appeals, which need court case files. OUTPUT returns the new id, but
                    // ExecuteNonQuery discards it.
                    for (int i = 0; i < caiDeAtacTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO cai_de_atac
                                                            (dosar_instanta_id,
                                                            data_declarare,
                                                            parte_declaranta,
                                                            tip,
                                                            citit)
                                                OUTPUT      INSERTED.id
                                                VALUES      (@dosar_instanta_id,
                                                            @data_declarare,
                                                            @parte_declaranta,
                                                            @tip,
                                                            @citit)";
                        cmd.Parameters.Clear();
                        // The appeal's court file is translated through dosareInstantaDictionary.
                        cmd.Parameters.AddWithValue("@dosar_instanta_id", dosareInstantaDictionary[Convert.ToInt32(caiDeAtacTable.Rows[i]["dosar_instanta_id"])]);
                        cmd.Parameters.AddWithValue("@data_declarare", ((DateTime)caiDeAtacTable.Rows[i]["data_declarare"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.Parameters.AddWithValue("@parte_declaranta", caiDeAtacTable.Rows[i]["parte_declaranta"].ToString());
                        cmd.Parameters.AddWithValue("@tip", caiDeAtacTable.Rows[i]["tip"].ToString());
                        // citit is passed as a bool.
                        cmd.Parameters.AddWithValue("@citit", (bool)caiDeAtacTable.Rows[i]["citit"]);
                        cmd.ExecuteNonQuery();
                    }
                    // persoane_bpi names, copied as text.
                    for (int i = 0; i < persoaneBpiTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO persoane_bpi
                                                                  (nume)
                                                      VALUES      (@nume)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@nume", persoaneBpiTable.Rows[i]["nume"].ToString());
                        cmd.ExecuteNonQuery();
                    }
                    // persoane_sjan contacts, copied as text.
                    for (int i = 0; i < persoaneSjanTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO persoane_sjan
                                                                  (nume,
                                                                   calitate,
                                                                   telefon,
                                                                   email)
                                                      VALUES      (@nume,
                                                                   @calitate,
                                                                   @telefon,
                                                                   @email)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@nume", persoaneSjanTable.Rows[i]["nume"].ToString());
                        cmd.Parameters.AddWithValue("@calitate", persoaneSjanTable.Rows[i]["calitate"].ToString());
                        cmd.Parameters.AddWithValue("@telefon", persoaneSjanTable.Rows[i]["telefon"].ToString());
                        cmd.Parameters.AddWithValue("@email", persoaneSjanTable.Rows[i]["email"].ToString());
                        cmd.ExecuteNonQuery();
                    }
                    // Acknowledgements of receipt, which need addresses.
                    for (int i = 0; i < confirmariDePrimireTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO confirmari_de_primire
                                                            (dosar_practician,
                                                            nume_destinatar,
                                                            adresa_destinatar_id,
                                                            adresa_expeditor_id,
                                                            document,
                                                            generata_de,
                                                            generata_la,
                                                            listata_de,
                                                            listata_la)
                                                VALUES      (@dosar_practician,
                                                            @nume_destinatar,
                                                            @adresa_destinatar_id,
                                                            @adresa_expeditor_id,
                                                            @document,
                                                            @generata_de,
                                                            @generata_la,
                                                            @listata_de,
                                                            @listata_la)";
                        cmd.Parameters.Clear();
                        // dosar_practician is sent as the text read from the file, with no
                        // dictionary lookup.
                        cmd.Parameters.AddWithValue("@dosar_practician", confirmariDePrimireTable.Rows[i]["dosar_practician"].ToString());
                        cmd.Parameters.AddWithValue("@nume_destinatar", confirmariDePrimireTable.Rows[i]["nume_destinatar"].ToString());
                        // Each address id is optional: an empty value becomes NULL, and any other
                        // must be a known address.
                        if (confirmariDePrimireTable.Rows[i]["adresa_destinatar_id"].ToString().Length > 0)
                            cmd.Parameters.AddWithValue("@adresa_destinatar_id", adreseDictionary[Convert.ToInt32(confirmariDePrimireTable.Rows[i]["adresa_destinatar_id"])]);
                        else
                            cmd.Parameters.AddWithValue("@adresa_destinatar_id", DBNull.Value);
                        if (confirmariDePrimireTable.Rows[i]["adresa_expeditor_id"].ToString().Length > 0)
                            cmd.Parameters.AddWithValue("@adresa_expeditor_id", adreseDictionary[Convert.ToInt32(confirmariDePrimireTable.Rows[i]["adresa_expeditor_id"])]);
                        else
                            cmd.Parameters.AddWithValue("@adresa_expeditor_id", DBNull.Value);
                        cmd.Parameters.AddWithValue("@document", confirmariDePrimireTable.Rows[i]["document"].ToString());
                        cmd.Parameters.AddWithValue("@generata_de", confirmariDePrimireTable.Rows[i]["generata_de"].ToString());
                        // Both timestamps are sent as fixed-format text, and both must be present.
                        cmd.Parameters.AddWithValue("@generata_la", ((DateTime)confirmariDePrimireTable.Rows[i]["generata_la"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.Parameters.AddWithValue("@listata_de", confirmariDePrimireTable.Rows[i]["listata_de"].ToString());
                        cmd.Parameters.AddWithValue("@listata_la", ((DateTime)confirmariDePrimireTable.Rows[i]["listata_la"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.ExecuteNonQuery();
                    }
                    // Payment requests, which need files and persons.
                    for (int i = 0; i < cereriDePlataTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO cereri_de_plata
                                                            (dosar_practician_id,
                                                            data_cerere,
                                                            creditor_id,
                                                            suma,
                                                            detalii,
                                                            refuzata,
                                                            platita,
                                                            data_plata)
                                                VALUES      (@dosar_practician_id,
                                                            @data_cerere,
                                                            @creditor_id,
                                                            @suma,
                                                            @detalii,
                                                            @refuzata,
                                                            @platita,
                                                            @data_plata)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dosar_practician_id", dosarePracticianDictionary[Convert.ToInt32(cereriDePlataTable.Rows[i]["dosar_practician_id"])]);
                        cmd.Parameters.AddWithValue("@data_cerere", ((DateTime)cereriDePlataTable.Rows[i]["data_cerere"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        // The creditor is a person, translated through persoaneDictionary.
                        cmd.Parameters.AddWithValue("@creditor_id", persoaneDictionary[Convert.ToInt32(cereriDePlataTable.Rows[i]["creditor_id"])]);
                        Decimal sumaPlati;
                        // Parsed like procente_ps: a dot but no sign, so "1200.50" becomes
                        // 1200.50, while "-10" or an empty amount are written as 0.
                        if (Decimal.TryParse(cereriDePlataTable.Rows[i]["suma"].ToString(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out sumaPlati))
                            cmd.Parameters.AddWithValue("@suma", sumaPlati);
                        else
                            cmd.Parameters.AddWithValue("@suma", 0);
                        cmd.Parameters.AddWithValue("@detalii", cereriDePlataTable.Rows[i]["detalii"].ToString());
                        cmd.Parameters.AddWithValue("@refuzata", (bool)cereriDePlataTable.Rows[i]["refuzata"]);
                        cmd.Parameters.AddWithValue("@platita", (bool)cereriDePlataTable.Rows[i]["platita"]);
                        // The payment date is sent as fixed-format text and must be present even
                        // on unpaid requests.
                        cmd.Parameters.AddWithValue("@data_plata", ((DateTime)cereriDePlataTable.Rows[i]["data_plata"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.ExecuteNonQuery();
                    }
                    // Company details, which need addresses.
                    for (int i = 0; i < societateTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO societate
                                                            (tip,
                                                             denumire,
                                                             cif,
                                                             nr_inregistrare,
                                                             sediu_id,
                                                             adresa_de_corespondenta_id,
                                                             banca,
                                                             cont,
                                                             web,
                                                             email,
                                                             telefon,
                                                             fax)   
                                                VALUES      (@tip,
                                                             @denumire,
                                                             @cif,
                                                             @nr_inregistrare,
                                                             @sediu_id,
                                                             @adresa_de_corespondenta_id,
                                                             @banca,
                                                             @cont,
                                                             @web,
                                                             @email,
                                                             @telefon,
                                                             @fax)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tip", societateTable.Rows[i]["tip"].ToString());
                        cmd.Parameters.AddWithValue("@denumire", societateTable.Rows[i]["denumire"].ToString());
                        cmd.Parameters.AddWithValue("@cif", societateTable.Rows[i]["cif"].ToString());
                        cmd.Parameters.AddWithValue("@nr_inregistrare", societateTable.Rows[i]["nr_inregistrare"].ToString());
                        // Registered office and correspondence address are each optional. Empty
                        // values become NULL; others are translated through adreseDictionary.
                        if (societateTable.Rows[i]["sediu_id"].ToString().Length > 0)
                            cmd.Parameters.AddWithValue("@sediu_id", adreseDictionary[Convert.ToInt32(societateTable.Rows[i]["sediu_id"])]);
                        else
                            cmd.Parameters.AddWithValue("@sediu_id", DBNull.Value);
                        if (societateTable.Rows[i]["adresa_de_corespondenta_id"].ToString().Length > 0)
                            cmd.Parameters.AddWithValue("@adresa_de_corespondenta_id", adreseDictionary[Convert.ToInt32(societateTable.Rows[i]["adresa_de_corespondenta_id"])]);
                        else
                            cmd.Parameters.AddWithValue("@adresa_de_corespondenta_id", DBNull.Value);
                        cmd.Parameters.AddWithValue("@banca", societateTable.Rows[i]["banca"].ToString());
                        cmd.Parameters.AddWithValue("@cont", societateTable.Rows[i]["cont"].ToString());
                        cmd.Parameters.AddWithValue("@web", societateTable.Rows[i]["web"].ToString());
                        cmd.Parameters.AddWithValue("@email", societateTable.Rows[i]["email"].ToString());
                        cmd.Parameters.AddWithValue("@telefon", societateTable.Rows[i]["telefon"].ToString());
                        cmd.Parameters.AddWithValue("@fax", societateTable.Rows[i]["fax"].ToString());
                        cmd.ExecuteNonQuery();
                    }
                    // Settings rows.
                    for (int i = 0; i < setariTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO setari
                                                            (cotidian,
                                                            ultima_actualizare_termene,
                                                            cerere_bpi_judet,
                                                            cerere_bpi_transmitere_dovezi,
                                                            versiune_db,
                                                            plic_format,
                                                            plic_logo)
                                                VALUES      (@cotidian,
                                                            @ultima_actualizare_termene,
                                                            @cerere_bpi_judet,
                                                            @cerere_bpi_transmitere_dovezi,
                                                            @versiune_db,
                                                            @plic_format,
                                                            @plic_logo)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cotidian", setariTable.Rows[i]["cotidian"].ToString());
                        cmd.Parameters.AddWithValue("@ultima_actualizare_termene", ((DateTime)setariTable.Rows[i]["ultima_actualizare_termene"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        cmd.Parameters.AddWithValue("@cerere_bpi_judet", setariTable.Rows[i]["cerere_bpi_judet"].ToString());
                        cmd.Parameters.AddWithValue("@cerere_bpi_transmitere_dovezi", setariTable.Rows[i]["cerere_bpi_transmitere_dovezi"].ToString());
                        // Writes the running program's version instead of the one read from the
                        // save, so the restored database is marked as current.
                        cmd.Parameters.AddWithValue("@versiune_db", Globals.versiuneDB);
                        cmd.Parameters.AddWithValue("@plic_format", setariTable.Rows[i]["plic_format"].ToString());
                        // plic_logo is passed as a bool.
                        cmd.Parameters.AddWithValue("@plic_logo", (bool)setariTable.Rows[i]["plic_logo"]);
                        cmd.ExecuteNonQuery();
                    }
                    // License rows are copied field by field as text.
                    for (int i = 0; i < licenteTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"INSERT INTO licenta
                                                            (valoare,
                                                            cod_activare,
                                                            data_expirare,
                                                            dosare_incluse,
                                                            dosare_utilizate)
                                                VALUES      (@valoare,
                                                            @cod_activare,
                                                            @data_expirare,
                                                            @dosare_incluse,
                                                            @dosare_utilizate)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@valoare", licenteTable.Rows[i]["valoare"].ToString());
                        cmd.Parameters.AddWithValue("@cod_activare", licenteTable.Rows[i]["cod_activare"].ToString());
                        cmd.Parameters.AddWithValue("@data_expirare", licenteTable.Rows[i]["data_expirare"].ToString());
                        cmd.Parameters.AddWithValue("@dosare_incluse", licenteTable.Rows[i]["dosare_incluse"].ToString());
                        cmd.Parameters.AddWithValue("@dosare_utilizate", licenteTable.Rows[i]["dosare_utilizate"].ToString());
                        cmd.ExecuteNonQuery();
                    }

                    // Commits every delete and insert at once. Up to here, any failure leaves them
                    // uncommitted.
                    cmd.Transaction.Commit();
                    // Only a session whose current user is "superuser" runs the login sync below.
                    // It runs after the commit, outside the restored data's transaction.
                    if (Globals.currentUser == "superuser")
                    {
                        // servLogins collects server-level SQL logins and dbLogins the database's
                        // SQL users. Names present in both are struck from both lists, so
                        // servLogins ends with the logins that have no user in this database.
                        List<string> servLogins = new List<string>();
                        List<string> dbLogins = new List<string>();
                        // Type 'S' selects SQL Server authentication logins. The filter drops
                        // names containing "##", used by the server's internal principals, as well
                        // as sa and superuser.
                        cmd.CommandText =
                            @"SELECT name
                                                FROM sys.server_principals
                                                WHERE TYPE = 'S'
                                                AND name NOT LIKE '%##%' AND name != 'sa' AND name != 'superuser'";
                        using (SqlDataReader reader = cmd.ExecuteReader())
                            while (reader.Read())
                                servLogins.Add(reader["name"] as string);
                        // SQL users of this database whose default schema is dbo, leaving out dbo
                        // itself and "##" names.
                        cmd.CommandText = @"SELECT name FROM sys.database_principals WHERE
                                                type_desc = 'SQL_USER' AND default_schema_name = 'dbo' AND name != 'dbo' AND name NOT LIKE '%##%'";
                        using (SqlDataReader reader = cmd.ExecuteReader())
                            while (reader.Read())
                                dbLogins.Add(reader["name"] as string);
                        // Both loops count down, so RemoveAt does not shift entries that are still
                        // to be visited. For example, logins [alpha, beta] against users [beta]:
                        // at i = 1 "beta" matches q = 0 and both are removed, and "alpha" is left
                        // to receive a user.
                        for (int i = servLogins.Count - 1; i >= 0; i--)
                            for (int q = dbLogins.Count - 1; q >= 0; q--)
                                if (servLogins[i] == dbLogins[q])
                                {
                                    // Removes the matched pair. break then leaves the inner loop,
                                    // because index i no longer holds the login that was just
                                    // compared.
                                    servLogins.RemoveAt(i);
                                    dbLogins.RemoveAt(q);
                                    break;
                                }
                        // Each login left without a matching user gets one here.
                        foreach (string usr in servLogins)
                        {
                            // The name is wrapped in brackets, with any "]" doubled so it stays
                            // one identifier: a]b becomes [a]]b].
                            string quotedUsr = "[" + usr.Replace("]", "]]") + "]";
                            // CREATE USER ... FOR LOGIN needs the name in the statement text. The
                            // three sp_addrolemember calls take it as the @usr parameter and add
                            // the new user to the db_datareader, db_datawriter and db_ddladmin
                            // roles.
                            cmd.CommandText = "CREATE USER " + quotedUsr + " FOR LOGIN " + quotedUsr +
                                              ";EXEC sp_addrolemember 'db_datareader', @usr;" +
                                              "EXEC sp_addrolemember 'db_datawriter', @usr;" +
                                              "EXEC sp_addrolemember 'db_ddladmin', @usr;";
                            cmd.Parameters.Clear();
                            // Parameters are cleared first, so @usr is the only parameter bound
                            // for this user's statements.
                            cmd.Parameters.AddWithValue("@usr", usr);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Closes the SQL Server connection after the data and the user sync are done.
                    connection.Close();
                }
            }
            catch (SqlException sqlEx)
            {
                // SQL Server errors from either the import or the login sync go to the SolveSQL
                // handler.
                sqlEx.SolveSQL();
            }
            catch (Exception ex)
            {
                // Any other failure, such as a missing dictionary key, a bad number or a null
                // date, goes to the Solve handler.
                ex.Solve();
            }
        }
    }
}
