/*
 * Brings the database schema forward in two steps, each gated on the version string in
 * Globals.versiuneDB: UpdateV550 moves a 5.4.0 database to 5.5.0, and UpdateV560 moves a 5.5.0
 * database to 5.6.0. Each step opens its own connection and runs all of its SQL batches inside one
 * transaction. It writes the new version into Globals.versiuneDB only after the commit, so calling
 * UpdateV550 before UpdateV560 carries a 5.4.0 database to 5.6.0 in one pass. The 5.5.0 step adds
 * task and user tables with delete triggers. The 5.6.0 step copies data out of the old
 * table-prefixed tables into snake_case tables, keeps identity values, and then drops the old
 * tables.
 */
using BravaZo.Extensions;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace BravaZo
{
    partial class SqlUtilities
    {
        #region Actualizare de baze de date
        // update la 5.5.0
        private static void UpdateV550()
        {
            // The check is an exact string match, so any version other than 5.4.0 skips the whole
            // method without error. Once the step has succeeded, the in-memory version reads
            // 5.5.0, so a second call does nothing.
            if (Globals.versiuneDB == "5.4.0")
            {
                // The using blocks dispose the command and the connection even when a statement
                // throws. The exception is already handled inside, so disposal happens on the way
                // out of a normal return.
                using (SqlConnection cn = new SqlConnection(Globals.connectionString))
                using (SqlCommand cmd = cn.CreateCommand())
                {
                    // The catches sit inside the using blocks, so the method never throws to its
                    // caller. SqlException must be caught before Exception, because C# rejects a
                    // catch for a derived type that follows a catch for its base.
                    try
                    {
                        // QuickOpen is an extension from BravaZo.Extensions, and the transaction
                        // on the next line needs the connection already open.
                        cn.QuickOpen();
                        // With a local transaction pending, SqlClient refuses to execute a command
                        // whose Transaction property is not set. This one assignment covers every
                        // batch below, because the same command object is reused with new
                        // CommandText each time.
                        cmd.Transaction = cn.BeginTransaction();
                        // The tables are created in dependency order. utilizatori comes before
                        // taskuri, whose alocat_de references utilizatori(nume). taskuri comes
                        // before task_alocat_pentru, which references both. taskuri.dosar_id has
                        // no NOT NULL, so a task may have no company. It points at tableSocietati,
                        // which the 5.6.0 step repoints before dropping that table. Both foreign
                        // keys to utilizatori cascade on update, so renaming a user rewrites
                        // alocat_de and the assignment rows. task_alocat_pentru has no primary
                        // key, so the same task and name pair can be stored twice.
                        cmd.CommandText = @"-- Utilizatori cărora li se pot aloca taskuri
                                                CREATE TABLE utilizatori(
	                                                nume  NVARCHAR(50)
                                                            CONSTRAINT utilizatori_nume_nn NOT NULL
                                                            CONSTRAINT utilizatori_pk PRIMARY KEY
                                                );

                                                -- Informații aferente taskurilor
                                                CREATE TABLE taskuri(
                                                    id              INTEGER
                                                                    CONSTRAINT taskuri_id_nn NOT NULL
                                                                    CONSTRAINT taskuri_pk PRIMARY KEY
                                                                    IDENTITY(1,1),
                   
                                                    dosar_id        INTEGER
                                                                    CONSTRAINT taskuri_dosar_id_fk FOREIGN KEY REFERENCES tableSocietati(idSocietate),
                   
                                                    descriere       NVARCHAR(MAX)
                                                                    CONSTRAINT taskuri_descriere_nn NOT NULL
                                                                    CONSTRAINT taskuri_descriere_df DEFAULT '',
                   
                                                    statut          NVARCHAR(MAX)
                                                                    CONSTRAINT taskuri_statut_nn NOT NULL
                                                                    CONSTRAINT taskuri_statut_df DEFAULT '',
                   
                                                    alocat_de       NVARCHAR(50)
                                                                    CONSTRAINT taskuri_alocat_de_nn NOT NULL
                                                                    CONSTRAINT taskuri_alocat_de_fk FOREIGN KEY REFERENCES utilizatori(nume)
                                                                    ON UPDATE CASCADE,
                   
                                                    data_adaugare   SMALLDATETIME
                                                                    CONSTRAINT taskuri_data_adaugare_nn NOT NULL
                                                                    CONSTRAINT taskuri_data_adaugare_df DEFAULT '1970-01-01 00:00:00',
                   
                                                    data_efectuare  SMALLDATETIME
                                                                    CONSTRAINT taskuri_data_efectuare_nn NOT NULL
                                                                    CONSTRAINT taskuri_data_efectuare_df DEFAULT '1970-01-01 00:00:00',
                   
                                                    tip_data        NVARCHAR(50)
                                                                    CONSTRAINT taskuri_tip_data_nn NOT NULL,
                   
                                                    detalii	        NVARCHAR(MAX)
                                                                    CONSTRAINT taskuri_detalii_nn NOT NULL
                                                                    CONSTRAINT taskuri_detalii_df DEFAULT ''
                                                );

                                                -- Persoanele cărora le-au fost alocate taskuri
                                                CREATE TABLE task_alocat_pentru(
	                                                id    INTEGER
                                                            CONSTRAINT task_alocat_pentru_id_nn NOT NULL
                                                            CONSTRAINT task_alocat_pentru_id_fk FOREIGN KEY REFERENCES taskuri(id),
          
	                                                nume  NVARCHAR(50)
                                                            CONSTRAINT task_alocat_pentru_nume_nn NOT NULL
                                                            CONSTRAINT task_alocat_pentru_nume_fk FOREIGN KEY REFERENCES utilizatori(nume)
                                                            ON UPDATE CASCADE
                                                );

                                                ALTER TABLE tableBanci ADD id INTEGER NOT NULL PRIMARY KEY IDENTITY(1,1)";
                        // Runs the table batch, which also gives tableBanci an identity primary
                        // key. SQL Server numbers the existing bank rows as the column is added.
                        // The ALTER fails if tableBanci already has a primary key, which would
                        // abort the step.
                        cmd.ExecuteNonQuery();

                        // CREATE TRIGGER must be the first statement of its batch, so each trigger
                        // gets its own CommandText and ExecuteNonQuery call. The INSTEAD OF
                        // trigger deletes the assignment rows first, because task_alocat_pentru
                        // references taskuri(id) without cascade. Deleting the task first would
                        // violate that key. The inner DELETE on taskuri does not fire this trigger
                        // again, since an INSTEAD OF trigger is not re-entered for its own table.
                        cmd.CommandText = @"-- Trigger pentru eliminarea corectă a unui task
                                                CREATE TRIGGER DELETE_taskuri
                                                    ON taskuri
                                                    INSTEAD OF DELETE
                                                AS
                                                BEGIN
                                                    SET NOCOUNT ON
                                                    DELETE FROM task_alocat_pentru WHERE id IN (SELECT id FROM DELETED)
                                                    DELETE FROM taskuri WHERE id IN (SELECT id FROM DELETED)
                                                END";
                        // Executes the trigger batch inside the same transaction, so the trigger
                        // exists only if the whole step commits.
                        cmd.ExecuteNonQuery();

                        // Removes everything tied to a user before the user row itself. First the
                        // user's assignments go, then the tasks the user created, then the user.
                        // Deleting those tasks goes through DELETE_taskuri when nested triggers
                        // are enabled, which is the server default. That trigger also removes
                        // other users' assignments to those tasks. For example, deleting 'ana',
                        // who created task 3 assigned to 'bob', removes row (3, 'bob'), then task
                        // 3, then 'ana'.
                        cmd.CommandText = @"-- Trigger pentru eliminarea corectă a unui utilizator
                                                CREATE TRIGGER DELETE_utilizatori
                                                    ON utilizatori
                                                    INSTEAD OF DELETE
                                                AS
                                                BEGIN
                                                    SET NOCOUNT ON
                                                    DELETE FROM task_alocat_pentru WHERE nume IN (SELECT nume FROM DELETED)
                                                    DELETE FROM taskuri WHERE alocat_de IN (SELECT nume FROM DELETED)
                                                    DELETE FROM utilizatori WHERE nume IN (SELECT nume FROM DELETED)
                                                END";
                        // Executes the second trigger batch. It must run after the utilizatori and
                        // taskuri tables exist, which the first batch guarantees.
                        cmd.ExecuteNonQuery();

                        // The stored version is written inside the transaction, so it changes on
                        // disk only together with the schema changes above.
                        cmd.CommandText = "UPDATE tableSetari SET versiuneDB = '5.5.0'";
                        cmd.ExecuteNonQuery();

                        // Nothing is persisted until this commit. If any earlier statement throws,
                        // control jumps to a catch, this line is skipped, and the stored version
                        // stays at 5.4.0.
                        cmd.Transaction.Commit();
                        // The in-memory version is updated only after a successful commit, so
                        // UpdateV560's guard sees 5.5.0 only when the database really is at 5.5.0.
                        Globals.versiuneDB = "5.5.0";
                        // Closing here is explicit. The using block would also close the
                        // connection on dispose.
                        cn.Close();
                    }
                    catch (SqlException ex)
                    { ex.SolveSQL(); }
                    catch (Exception ex)
                    { ex.Solve(); }
                }
            }
        }

        // update la 5.6.0
        private static void UpdateV560()
        {
            // Runs only from exactly 5.5.0. A failed or skipped UpdateV550 therefore also skips
            // this step.
            if (Globals.versiuneDB == "5.5.0")
            {
                // The command is created from the connection, so it is bound to it. Both are
                // disposed at the end of the block, even after an exception.
                using (SqlConnection cn = new SqlConnection(Globals.connectionString))
                using (SqlCommand cmd = cn.CreateCommand())
                {
                    // Any failure in the long sequence below lands in one of the two catches.
                    // Every statement shares one transaction, so the migration either commits
                    // whole or not at all.
                    try
                    {
                        // The connection must be open before BeginTransaction is called on the
                        // next line.
                        cn.QuickOpen();
                        // Every ExecuteNonQuery in this method runs under this transaction. The
                        // later DROP TABLE statements are undone along with the copies if anything
                        // fails before the commit.
                        cmd.Transaction = cn.BeginTransaction();
                        // The batch held in updatev56commandText runs first. The INSERT statements
                        // that follow write into snake_case tables, which must exist by the time
                        // each one executes within this transaction.
                        cmd.CommandText = updatev56commandText;
                        // Executes the schema batch before any data is copied into the new tables.
                        cmd.ExecuteNonQuery();

                        #region Extragere informații
                        // IDENTITY_INSERT lets the old idSocietate values become societati.id
                        // unchanged. Rows copied later carry societate_id values and rely on these
                        // matching ids. SQL Server allows IDENTITY_INSERT ON for only one table
                        // per session at a time, so every batch switches it back OFF before the
                        // next table is filled.
                        cmd.CommandText = @"SET IDENTITY_INSERT societati ON

                                                INSERT INTO societati 
                                                            (id, 
                                                            denumire,
                                                            cif,
                                                            nr_inregistrare,
                                                            sediu,
                                                            telefon,
                                                            fax,
                                                            reprezentant,
                                                            lege_aplicata,
                                                            la_cererea_debitorului)
                                                SELECT idSocietate, 
                                                       denumire,
                                                       CIF,
                                                       nrInreg,
                                                       sediu,
                                                       telefon,
                                                       fax,
                                                       reprezentant,
                                                       legeAplicata,
                                                       laCerereaDebitorului
                                                FROM   tableSocietati

                                                SET IDENTITY_INSERT societati OFF";
                        // Copies the companies before any table whose rows carry a societate_id is
                        // filled.
                        cmd.ExecuteNonQuery();

                        // Keeps the old idDosar values as dosare.id, so the dosar_id values copied
                        // later into stadii_dosare and termene still point at the same cases. The
                        // old complet and ora columns split into complet_denumire and complet_ora.
                        cmd.CommandText = @"SET IDENTITY_INSERT dosare ON

                                                INSERT INTO dosare 
                                                            (id, 
                                                            societate_id,
                                                            nr_dosar,
                                                            tip_dosar,
                                                            instanta,
                                                            nume_judecator,
                                                            complet_denumire,
                                                            complet_ora,
                                                            detalii)
                                                SELECT idDosar, 
                                                       idSocietate,
                                                       nrDosar,
                                                       tipDosar,
                                                       instanta,
                                                       numeJudecator,
                                                       complet,
                                                       ora,
                                                       detalii
                                                FROM   tableDosare

                                                SET IDENTITY_INSERT dosare OFF";
                        // Executes the case copy. It must finish before stadii_dosare and termene
                        // are filled, since both copy dosar ids from the old tables.
                        cmd.ExecuteNonQuery();

                        // Builds one stage row per main case. Each company's sentinta,
                        // sentintaIncheiere and procedura values are attached to every case of
                        // that company whose tipDosar is 'principal'. For example, company 7 with
                        // cases 12 ('principal') and 13 (another type) yields one row, with
                        // dosar_id 12. A company with no principal case contributes no row.
                        // dosar_id comes from the old tables, and stadii_dosare ids are left to
                        // the table itself.
                        cmd.CommandText = @"INSERT INTO stadii_dosare 
                                                            (dosar_id,
                                                            tip_hotarare,
                                                            nr_hotarare,
                                                            procedura)
                                                SELECT D.idDosar,
                                                       S.sentintaIncheiere,
                                                       S.sentinta,
                                                       S.procedura
                                                FROM   tableSocietati AS S
                                                       JOIN tableDosare AS D 
                                                         ON S.idSocietate = D.idSocietate
                                                WHERE  D.tipDosar = 'principal'";
                        // Executes the stage copy. It reads tableSocietati and tableDosare, so it
                        // has to run before the DROP statements below.
                        cmd.ExecuteNonQuery();

                        // Copies hearings with their old idTermen values as ids. Each hearing
                        // keeps both its societate_id and its dosar_id unchanged.
                        cmd.CommandText = @"SET IDENTITY_INSERT termene ON

                                                INSERT INTO termene 
                                                            (id, 
                                                            societate_id,
                                                            dosar_id,
                                                            tip,
                                                            data_ora_minut,
                                                            locatie,
                                                            detalii)
                                                SELECT idTermen, 
                                                       idSocietate,
                                                       idDosar,
                                                       tip,
                                                       dataOraMinut,
                                                       locatie,
                                                       detalii
                                                FROM   tableTermene

                                                SET IDENTITY_INSERT termene OFF";
                        // Executes the hearings copy inside the shared transaction.
                        cmd.ExecuteNonQuery();

                        // Copies the administrators and associates with their old idPersoana
                        // values as ids. Each row keeps its company link and its role flags,
                        // mapped column for column from camelCase to snake_case.
                        cmd.CommandText = @"SET IDENTITY_INSERT administratori_asociati ON

                                                INSERT INTO administratori_asociati 
                                                            (id, 
                                                            societate_id,
                                                            denumire,
                                                            data_nastere,
                                                            loc_nastere,
                                                            identificator1,
                                                            identificator2,
                                                            adresa,
                                                            telefon,
                                                            procente_ps,
                                                            asociat,
                                                            administrator_social,
                                                            administrator_special)
                                                SELECT idPersoana, 
                                                       idSocietate,
                                                       denumire,
                                                       dataNastere,
                                                       locNastere,
                                                       identificator1,
                                                       identificator2,
                                                       adresa,
                                                       telefon,
                                                       procentePS,
                                                       asociat,
                                                       administratorSocial,
                                                       administratorSpecial
                                                FROM   tableAdministratoriAsociati

                                                SET IDENTITY_INSERT administratori_asociati OFF";
                        // Executes the administrators and associates copy.
                        cmd.ExecuteNonQuery();

                        // Copies real estate assets with their old idBun values as ids. Each row
                        // keeps its valuation, starting prices, land and building fields under
                        // snake_case names.
                        cmd.CommandText = @"SET IDENTITY_INSERT bunuri_imobile ON

                                                INSERT INTO bunuri_imobile 
                                                            (id, 
                                                            societate_id,
                                                            adresa,
                                                            evaluare_lei,
                                                            evaluare_euro,
                                                            pret_pornire_lei,
                                                            pret_pornire_euro,
                                                            pret_pornire_procent,
                                                            teren_suprafata,
                                                            teren_localizare,
                                                            teren_nc,
                                                            teren_descriere,
                                                            constructie_denumire,
                                                            constructie_sc,
                                                            constructie_sd)
                                                SELECT idBun, 
                                                       idSocietate,
                                                       adresa,
                                                       evaluareLei,
                                                       evaluareEuro,
                                                       pretPornireLei,
                                                       pretPornireEuro,
                                                       pretPornireProcent,
                                                       terenSuprafata,
                                                       terenLocalizare,
                                                       terenNC,
                                                       terenDescriere,
                                                       constructieDenumire,
                                                       constructieSc,
                                                       constructieSd
                                                FROM   tableBunuriImobile

                                                SET IDENTITY_INSERT bunuri_imobile OFF";
                        // Executes the real estate copy.
                        cmd.ExecuteNonQuery();

                        // Copies movable assets with their ids preserved. Unit and total starting
                        // prices are copied as stored, and nothing is recomputed from
                        // numar_unitati.
                        cmd.CommandText = @"SET IDENTITY_INSERT bunuri_mobile ON

                                                INSERT INTO bunuri_mobile 
                                                            (id, 
                                                            societate_id,
                                                            denumire,
                                                            numar_unitati,
                                                            pret_pornire_unitate_lei,
                                                            pret_pornire_unitate_euro,
                                                            pret_pornire_total_lei,
                                                            pret_pornire_total_euro,
                                                            pret_pornire_procent)
                                                SELECT idBun, 
                                                       idSocietate,
                                                       denumire,
                                                       numarUnitati,
                                                       pretPornireUnitateLei,
                                                       pretPornireUnitateEuro,
                                                       pretPornireTotalLei,
                                                       pretPornireTotalEuro,
                                                       pretPornireProcent
                                                FROM   tableBunuriMobile

                                                SET IDENTITY_INSERT bunuri_mobile OFF";
                        // Executes the movable assets copy.
                        cmd.ExecuteNonQuery();

                        // Copies claim requests with their old idCerere values as ids.
                        // creante_acceptate, filled next, refers to these ids through cerere_id.
                        cmd.CommandText = @"SET IDENTITY_INSERT cereri_creante ON

                                                INSERT INTO cereri_creante 
                                                            (id, 
                                                            societate_id,
                                                            denumire,
                                                            adresa,
                                                            data_depunere,
                                                            suma_solicitata,
                                                            tabel,
                                                            caracteristici,
                                                            temei,
                                                            in_comitet)
                                                SELECT idCerere, 
                                                       idSocietate,
                                                       denumire,
                                                       adresa,
                                                       dataDepunere,
                                                       sumaSolicitata,
                                                       tabel,
                                                       caracteristici,
                                                       temei,
                                                       inComitet
                                                FROM   tableCereriCreante

                                                SET IDENTITY_INSERT cereri_creante OFF";
                        // Executes the claim requests copy. It runs before the accepted claims
                        // copy, so the requests exist when the accepted claims arrive.
                        cmd.ExecuteNonQuery();

                        // Keeps idCreanta as the id, so creanta_referita_id still points at the
                        // same accepted claim. It refers to ids within this same table, and every
                        // id is copied unchanged in one statement. cerere_id keeps matching the
                        // claim requests copied just before.
                        cmd.CommandText = @"SET IDENTITY_INSERT creante_acceptate ON

                                                INSERT INTO creante_acceptate 
                                                            (id, 
                                                            cerere_id,
                                                            creanta_referita_id,
                                                            suma_acceptata,
                                                            provizorie,
                                                            sub_conditie,
                                                            nescadenta,
                                                            in_litigiu,
                                                            contestata,
                                                            tabel,
                                                            caracteristici,
                                                            temei,
                                                            rang_de_prioritate,
                                                            observatii)
                                                SELECT idCreanta, 
                                                       idCerere,
                                                       idCreantaReferita,
                                                       sumaAcceptata,
                                                       provizorie,
                                                       subConditie,
                                                       nescadenta,
                                                       inLitigiu,
                                                       contestata,
                                                       tabel,
                                                       caracteristici,
                                                       temei,
                                                       rangDePrioritate,
                                                       observatii
                                                FROM   tableCreanteAcceptate

                                                SET IDENTITY_INSERT creante_acceptate OFF";
                        // Executes the accepted claims copy.
                        cmd.ExecuteNonQuery();

                        // Copies creditors and debtors with their ids preserved. These rows carry
                        // no company link, only a name and an address.
                        cmd.CommandText = @"SET IDENTITY_INSERT creditori_debitori ON

                                                INSERT INTO creditori_debitori 
                                                            (id, 
                                                            denumire,
                                                            adresa)
                                                SELECT idCreditoriDebitori, 
                                                       denumire,
                                                       adresa
                                                FROM   tableCreditoriDebitori

                                                SET IDENTITY_INSERT creditori_debitori OFF";
                        // Executes the creditors and debtors copy.
                        cmd.ExecuteNonQuery();

                        // Copies the auction committee by name and status only. IDENTITY_INSERT is
                        // not used here, and no id is read from the old table.
                        cmd.CommandText = @"INSERT INTO comisie_licitatie 
                                                            (nume, 
                                                            statut)
                                                SELECT nume,
                                                       statut
                                                FROM   tableComisieLicitatie";
                        // Executes the committee copy.
                        cmd.ExecuteNonQuery();

                        // Copies new cases with their old idDosar values as ids. The old
                        // administratorLichidator column is stored as practician_desemnat.
                        cmd.CommandText = @"SET IDENTITY_INSERT dosare_noi ON

                                                INSERT INTO dosare_noi 
                                                            (id, 
                                                            nr_dosar,
                                                            instanta,
                                                            data_inregistrare,
                                                            termen,
                                                            complet,
                                                            debitor,
                                                            creditori,
                                                            mentiuni,
                                                            oferta,
                                                            practician_desemnat)
                                                SELECT idDosar, 
                                                       nrDosar,
                                                       instanta,
                                                       dataInregistrare,
                                                       termen,
                                                       complet,
                                                       debitor,
                                                       creditori,
                                                       mentiuni,
                                                       oferta,
                                                       administratorLichidator
                                                FROM   tableDosareNoi

                                                SET IDENTITY_INSERT dosare_noi OFF";
                        // Executes the new cases copy.
                        cmd.ExecuteNonQuery();

                        // Copies expenses with their ids and company links preserved. The suma,
                        // platita_de, platita_din and recuperata values move across unchanged.
                        cmd.CommandText = @"SET IDENTITY_INSERT cheltuieli ON

                                                INSERT INTO cheltuieli 
                                                            (id, 
                                                            societate_id,
                                                            data_inregistrare,
                                                            nr_doc,
                                                            furnizor,
                                                            serviciu,
                                                            suma,
                                                            platita_de,
                                                            platita_din,
                                                            recuperata)
                                                SELECT idCheltuiala, 
                                                       idSocietate,
                                                       dataInregistrare,
                                                       nrDoc,
                                                       furnizor,
                                                       serviciu,
                                                       suma,
                                                       platitaDe,
                                                       platitaDIn,
                                                       recuperata
                                                FROM   tableCheltuieli

                                                SET IDENTITY_INSERT cheltuieli OFF";
                        // Executes the expenses copy.
                        cmd.ExecuteNonQuery();

                        // Copies suppliers with their old idFurnizor values as ids.
                        cmd.CommandText = @"SET IDENTITY_INSERT furnizori ON

                                                INSERT INTO furnizori 
                                                            (id, 
                                                            denumire)
                                                SELECT idFurnizor, 
                                                       denumire
                                                FROM   tableFurnizori

                                                SET IDENTITY_INSERT furnizori OFF";
                        // Executes the supplier copy.
                        cmd.ExecuteNonQuery();

                        // Copies practitioners by name and status only. The old numePractician
                        // column becomes nume, and IDENTITY_INSERT is not used.
                        cmd.CommandText = @"INSERT INTO practicieni 
                                                            (nume, 
                                                            statut)
                                                SELECT numePractician, 
                                                       statut
                                                FROM   tablePracticieni";
                        // Executes the practitioners copy.
                        cmd.ExecuteNonQuery();

                        // Fills setari from tableUtilizator, then fills in the two values kept in
                        // tableSetari. The UPDATE has no join condition, so every setari row takes
                        // the values of the tableSetari row. The same UPDATE stamps versiune_db as
                        // '5.6.0'. If tableSetari has no rows, the UPDATE changes nothing, and
                        // those three columns keep whatever the INSERT left.
                        cmd.CommandText = @"INSERT INTO setari 
                                                            (antet, 
                                                            subsol,
                                                            banca,
                                                            cont,
                                                            web,
                                                            email,
                                                            telefon,
                                                            fax,
                                                            adresa,
                                                            cif,
                                                            nr_inregistrare,
                                                            denumire,
                                                            tip,
                                                            cotidian)
                                                SELECT antet, 
                                                       subsol,
                                                       banca,
                                                       cont,
                                                       web,
                                                       email,
                                                       telefon,
                                                       fax,
                                                       adresa,
                                                       CIF,
                                                       nrInreg,
                                                       denumire,
                                                       tip,
                                                       cotidian
                                                FROM   tableUtilizator
                                                UPDATE setari 
                                                SET    ultima_actualizare_termene = S.ultimaActualizareTermene,
                                                       judet_cerere_bpi = S.cerereBPIUltimulJudet,
                                                       versiune_db = '5.6.0'
                                                FROM (SELECT ultimaActualizareTermene, cerereBPIUltimulJudet FROM tableSetari) AS S";
                        // Executes the settings copy. tableSetari itself is not dropped later,
                        // because the final batch still writes its version column.
                        cmd.ExecuteNonQuery();

                        // Copies only the bank names. The id column that the 5.5.0 step added to
                        // tableBanci is not carried over.
                        cmd.CommandText = @"INSERT INTO banci 
                                                            (denumire)
                                                SELECT denumire
                                                FROM   tableBanci";
                        // Executes the bank copy. It runs before the final batch, which corrects
                        // one bank name inside banci.
                        cmd.ExecuteNonQuery();

                        // Copies the court registry data. The old adresaRegistratura,
                        // telefonRegistratura and programRegistratura columns become adresa,
                        // telefon and program.
                        cmd.CommandText = @"INSERT INTO tribunale 
                                                            (judet,
                                                            adresa,
                                                            telefon,
                                                            program)
                                                SELECT judet,
                                                       adresaRegistratura,
                                                       telefonRegistratura,
                                                       programRegistratura
                                                FROM   tableTribunale";
                        // Executes the courts copy. It is the last read from the old tables before
                        // they are dropped.
                        cmd.ExecuteNonQuery();

                        // Drops the old tables in the listed order, once every copy above has read
                        // them. tableSocietati and tableCereriCreante are left out of this list
                        // and dropped in later statements.
                        cmd.CommandText = @"DROP TABLE tableAdministratoriAsociati, 
                                                           tableBanci, 
                                                           tableBunuriImobile, 
                                                           tableBunuriMobile, 
                                                           tableCheltuieli, 
                                                           tableComisieLicitatie,
                                                           tableCreditoriDebitori,
                                                           tableDosareNoi,
                                                           tableFurnizori,
                                                           tablePracticieni,
                                                           tableTermene,
                                                           tableTribunale,
                                                           tableUtilizator,
                                                           tableDosare,
                                                           tableCreanteAcceptate";
                        // Executes the first drop. Like every statement here, it is undone if the
                        // transaction never commits.
                        cmd.ExecuteNonQuery();

                        // Drops tableCereriCreante as a separate statement, after the list above
                        // has already dropped tableCreanteAcceptate.
                        cmd.CommandText = @"DROP TABLE tableCereriCreante";
                        // Executes the claim requests drop.
                        cmd.ExecuteNonQuery();

                        // The taskuri.dosar_id foreign key, created in the 5.5.0 step, still
                        // references tableSocietati. It must be dropped before that table can go.
                        // The new key targets societati(id) and stays valid because the company
                        // ids were copied unchanged. sp_rename then renames the column to
                        // societate_id, and the new constraint follows the column. The last three
                        // statements correct one bank name whose Ș and Ț were stored as question
                        // marks, and rewrite the stage value 'încheiere' to 'încheierea'. They
                        // also stamp '5.6.0' into tableSetari.
                        cmd.CommandText = @"ALTER TABLE taskuri DROP CONSTRAINT taskuri_dosar_id_fk
                                                ALTER TABLE taskuri ADD CONSTRAINT taskuri_societate_id_fk FOREIGN KEY (dosar_id) REFERENCES societati(id)
                                                EXEC sp_rename 'taskuri.dosar_id', 'societate_id', 'COLUMN'
                                                DROP TABLE tableSocietati
                                                UPDATE banci SET denumire = N'BANCA ROMÂNĂ DE CREDITE ȘI INVESTIȚII' WHERE denumire = N'BANCA ROMÂNĂ DE CREDITE ?I INVESTI?II'
                                                UPDATE stadii_dosare SET tip_hotarare = N'încheierea' WHERE tip_hotarare = N'încheiere';
                                                UPDATE tableSetari SET versiuneDB = '5.6.0'";
                        // Executes the final batch. Its statements run in order, so tableSocietati
                        // is dropped only after the foreign key that referenced it is gone.
                        cmd.ExecuteNonQuery();
                        #endregion

                        // A single commit makes the whole migration visible: new tables, copied
                        // rows, drops and version stamps together. If any step throws, this line
                        // is never reached.
                        cmd.Transaction.Commit();
                        // Updated only after the commit, so the in-memory version stays at 5.5.0
                        // whenever the migration fails.
                        Globals.versiuneDB = "5.6.0";
                        // Closes the connection explicitly after a successful run. On the failure
                        // path, disposal by the using block closes it instead.
                        cn.Close();
                    }
                    catch (SqlException ex)
                    { ex.SolveSQL(); }
                    catch (Exception ex)
                    { ex.Solve(); }
                }
            }
        }
        #endregion
    }
}
