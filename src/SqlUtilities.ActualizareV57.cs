/*
 * Upgrades a SQL Server database from schema 5.6.0 or 5.6.1 to 5.7.0 inside a single transaction.
 * It creates an "adrese" table seeded with 42 fixed rows and replaces free-text address columns in
 * several tables with foreign keys into it, moving the existing text into new address rows. It
 * also adds two new tables, removes duplicate rows from "dosare_noi", shows an address dialog that
 * shares the same command and transaction, and finally stamps the new version. The SQL batches run
 * in a fixed order because each later batch uses columns or rows that an earlier one creates, and
 * nothing becomes permanent until the single commit at the end.
 */
using System;
using System.Data.SqlClient;
using System.Data.SQLite;
using BravaZo.Extensions;

namespace BravaZo
{
    internal partial class SqlUtilities
    {
        /// <summary>
        /// Runs the 5.7.0 migration as one transaction over a single SqlConnection and one reused
        /// SqlCommand. On success it commits and moves Globals.versiuneDB to "5.7.0". Any exception
        /// skips the commit and is passed to an error-handling extension, so the stored version
        /// stays unchanged.
        /// </summary>
        private static void UpdateV570()
        {
            // Only the two 5.6.x versions enter the migration; for any other value the method does
            // nothing. Once a successful run sets Globals.versiuneDB to "5.7.0", a second call
            // skips the body, so the schema changes are not applied twice.
            if (Globals.versiuneDB == "5.6.0" || Globals.versiuneDB == "5.6.1")
                using (var connection = new SqlConnection(Globals.connectionString))
                    using (var command = connection.CreateCommand())
                        try
                        {
                            // The connection must be open before BeginTransaction is called on the
                            // next line, otherwise SqlClient rejects the call.
                            connection.QuickOpen();

                            // SqlClient requires a command's Transaction to be set when its
                            // connection has a pending local transaction. Because the same command
                            // object is reused for every batch below, all of them, including
                            // whatever UpdaterAdrese runs through it, belong to this one
                            // transaction.
                            command.Transaction = connection.BeginTransaction();

                            // Adaugă tabela "adrese" și orașele principale
                            command.CommandText = @"CREATE TABLE adrese(
	id      	 INTEGER
				 CONSTRAINT adrese_id_nn NOT NULL
				 CONSTRAINT adrese_id_pk PRIMARY KEY
				 IDENTITY(1,1),

	romania    	 BIT
				 CONSTRAINT adrese_romania_nn NOT NULL
				 CONSTRAINT adrese_romania_df DEFAULT 1,

	judet    	 NVARCHAR(MAX)
				 CONSTRAINT adrese_judet_nn NOT NULL
				 CONSTRAINT adrese_judet_df DEFAULT '',
	
	tip_localitate   		 NVARCHAR(MAX)
				 CONSTRAINT adrese_tip_localitate_nn NOT NULL
				 CONSTRAINT adrese_tip_localitate_df DEFAULT '',
				 
	localitate   NVARCHAR(MAX)
				 CONSTRAINT adrese_localitate_nn NOT NULL
				 CONSTRAINT adrese_localitate_df DEFAULT '',
				 
	tip_comuna   		 NVARCHAR(MAX)
				 CONSTRAINT adrese_tip_comuna_nn NOT NULL
				 CONSTRAINT adrese_tip_comuna_df DEFAULT '',
				 
	comuna   NVARCHAR(MAX)
				 CONSTRAINT adrese_comuna_nn NOT NULL
				 CONSTRAINT adrese_comuna_df DEFAULT '',
			          
	artera  NVARCHAR(MAX)
				 CONSTRAINT adrese_artera_nn NOT NULL
				 CONSTRAINT adrese_artera_df DEFAULT '',
			          
	numar    	 NVARCHAR(MAX)
				 CONSTRAINT adrese_numar_nn NOT NULL
				 CONSTRAINT adrese_numar_df DEFAULT '',
			          
	extra    	 NVARCHAR(MAX)
				 CONSTRAINT adrese_extra_nn NOT NULL
				 CONSTRAINT adrese_extra_df DEFAULT '',
			          
	bloc    	 NVARCHAR(MAX)
				 CONSTRAINT adrese_bloc_nn NOT NULL
				 CONSTRAINT adrese_bloc_df DEFAULT '',
			          
	scara    	 NVARCHAR(MAX)
				 CONSTRAINT adrese_scara_nn NOT NULL
				 CONSTRAINT adrese_scara_df DEFAULT '',
			
	etaj    	 NVARCHAR(MAX)
				 CONSTRAINT adrese_etaj_nn NOT NULL
				 CONSTRAINT adrese_etaj_df DEFAULT '',
			
	apartament   NVARCHAR(MAX)
				 CONSTRAINT adrese_apartament_nn NOT NULL
				 CONSTRAINT adrese_apartament_df DEFAULT '',
			
	cod_postal   NVARCHAR(MAX)
				 CONSTRAINT adrese_cod_postal_nn NOT NULL
				 CONSTRAINT adrese_cod_postal_df DEFAULT ''
)

SET IDENTITY_INSERT dbo.adrese ON

INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (0, 1, N'Alba', '', N'Alba Iulia', '', '', N'Piața Iuliu Maniu', '24', '', '', '', '', '', '510111')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (1, 1, N'Arad', '', N'Arad', '', '', N'Bulevardul G-ral Vasile Milea', '2', '', '', '', '', '', '300131')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (2, 1, N'Argeș', '', N'Pitești', '', '', N'Strada Mr. Gheorghe Șonțu', '2', '', '', '', '', '', '110043')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (3, 1, N'Bacău', '', N'Bacău', '', '', N'Strada Cuza Vodă', '1', '', '', '', '', '', '600274')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (4, 1, N'Bihor', '', N'Oradea', '', '', N'Parcul Traian', '10', '', '', '', '', '', '410033')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (5, 1, N'Bistrița-Năsăud', '', N'Bistrița', '', '', N'Strada Alba Iulia', '1', '', '', '', '', '', '420178')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (6, 1, N'Botoșani', '', N'Botoșani', '', '', N'Strada Maxim Gorki', '8', '', '', '', '', '', '710171')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (7, 1, N'Brăila', '', N'Brăila', '', '', N'Calea Călărașilor', '47', '', '', '', '', '', '810017')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (8, 1, N'Brașov', '', N'Brașov', '', '', N'Bulevardul 15 Noiembrie', '45', '', '', '', '', '', '500097')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (9, 1, N'Municipiul București', '', N'Sectorul 3', '', '', N'Bulevardul Unirii', '37', '', '', '', '', '', '030823')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (10, 1, N'Buzău', '', N'Buzău', '', '', N'Bulevardul Nicolae Bălcescu', '8', '', '', '', '', '', '120194')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (11, 1, N'Caraș-Severin', '', N'Reșița', '', '', N'Strada Horea', '2-4', '', '', '', '', '', '320061')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (12, 1, N'Călărași', '', N'Călărași', '', '', N'Strada București', '106', '', '', '', '', '', '910011')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (13, 1, N'Cluj', '', N'Cluj-Napoca', '', '', N'Calea Dorobanților', '2-4', '', '', '', '', '', '400121')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (14, 1, N'Constanța', '', N'Constanța', '', '', N'Strada Traian', '31', '', '', '', '', '', '900743')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (15, 1, N'Covasna', '', N'Sfântu Gheorghe', '', '', N'Strada Kriza János', '2', '', '', '', '', '', '520023')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (16, 1, N'Dâmbovița', '', N'Târgoviște', '', '', N'Calea București', '3', '', '', '', '', '', '130141')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (17, 1, N'Dolj', '', N'Craiova', '', '', N'Strada Brestei', '129', '', '', '', '', '', '200177')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (18, 1, N'Galați', '', N'Galați', '', '', N'Strada Brăilei', '153', '', '', '', '', '', '800319')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (19, 1, N'Giurgiu', '', N'Giurgiu', '', '', N'Strada Episcopiei', '13', '', '', '', '', '', '080015')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (20, 1, N'Gorj', '', N'Târgu Jiu', '', '', N'Strada Tudor Vladimirescu', '34', '', '', '', '', '', '210132')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (21, 1, N'Harghita', '', N'Miercurea Ciuc', '', '', N'Strada Szász Endre', '6', '', '', '', '', '', '530132')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (22, 1, N'Hunedoara', '', N'Deva', '', '', N'Bulevardul 1 Decembrie 1918', '35', '', '', '', '', '', '330005')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (23, 1, N'Ialomița', '', N'Slobozia', '', '', N'Bulevardul Cosminului', '12', '', '', '', '', '', '920064')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (24, 1, N'Iași', '', N'Iași', '', '', N'Strada Elena Doamna', '1A', '', '', '', '', '', '700398')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (25, 1, N'Ilfov', '', N'Buftea', '', '', N'Strada Știrbei Vodă', '24', '', '', '', '', '', '070000')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (26, 1, N'Maramureș', '', N'Baia Mare', '', '', N'Bulevardul Republicii', '2A', '', '', '', '', '', '430264')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (27, 1, N'Mehedinți', '', N'Drobeta-Turnu Severin', '', '', N'Bulevardul Carol I', '14', '', '', '', '', '', '220234')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (28, 1, N'Mureș', '', N'Târgu Mureș', '', '', N'Strada Bolyai', '30', '', '', '', '', '', '540067')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (29, 1, N'Neamț', '', N'Piatra Neamț', '', '', N'Bulevardul Republicii', '16', '', '', '', '', '', '610005')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (30, 1, N'Olt', '', N'Slatina', '', '', N'Strada Mânăstirii', '2', '', '', '', '', '', '230038')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (31, 1, N'Prahova', '', N'Ploiești', '', '', N'Piața Victoriei', '10', '', '', '', '', '', '100008')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (32, 1, N'Satu Mare', '', N'Satu Mare', '', '', N'Strada Mihai Viteazu', '8', '', '', '', '', '', '440037')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (33, 1, N'Sălaj', '', N'Zalău', '', '', N'Strada Tudor Vladimirescu', '12', '', '', '', '', '', '450067')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (34, 1, N'Sibiu', '', N'Sibiu', '', '', N'Bulevardul Victoriei', '11', '', '', '', '', '', '550024')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (35, 1, N'Suceava', '', N'Suceava', '', '', N'Strada Ștefan cel Mare', '62', '', '', '', '', '', '720062')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (36, 1, N'Teleorman', '', N'Alexandria', '', '', N'Strada Ion Creangă', '53', '', '', '', '', '', '140033')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (37, 1, N'Timiș', '', N'Timișoara', '', '', N'Piața Țepeș Vodă', '2', '', '', '', '', '', '300055')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (38, 1, N'Tulcea', '', N'Tulcea', '', '', N'Strada Păcii', '83', '', '', '', '', '', '820048')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (39, 1, N'Vâlcea', '', N'Râmnicu Vâlcea', '', '', N'Scuarul Revoluției', '1', '', '', '', '', '', '240594')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (40, 1, N'Vaslui', '', N'Vaslui', '', '', N'Strada Ștefan cel Mare', '54', '', '', '', '', '', '730171')
INSERT INTO adrese (id, romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal) VALUES (41, 1, N'Vrancea', '', N'Focșani', '', '', N'Bulevardul Independenței', '19-21', '', '', '', '', '', '620015')

SET IDENTITY_INSERT dbo.adrese OFF

ALTER TABLE tribunale ADD adresa_id INTEGER
ALTER TABLE tribunale ADD CONSTRAINT tribunale_adresa_id_df DEFAULT NULL FOR adresa_id
ALTER TABLE tribunale ADD CONSTRAINT tribunale_adresa_id_fk FOREIGN KEY (adresa_id) REFERENCES adrese(id)
ALTER TABLE tribunale DROP CONSTRAINT tribunale_adresa_df
ALTER TABLE tribunale DROP COLUMN adresa";
                            // Creates "adrese" and, with IDENTITY_INSERT on, inserts explicit ids
                            // 0 through 41, one per county; for example, id 9 is the Bucharest row
                            // for "Sectorul 3". Inserting explicit ids above the seed moves the
                            // identity counter, so rows added later get ids from 42 up. The later
                            // batches rely on this and use "id > 41" to tell migrated rows from
                            // seeded ones. It then gives "tribunale" a nullable adresa_id foreign
                            // key and drops the old text column. The column's default constraint
                            // is dropped first, because SQL Server refuses to drop a column that
                            // still has a default bound to it.
                            command.ExecuteNonQuery();

                            // Actualizează tabela "tribunale"
                            command.CommandText = @"
UPDATE tribunale SET adresa_id = 0 WHERE judet = N'ALBA'
UPDATE tribunale SET adresa_id = 1 WHERE judet = N'ARAD'
UPDATE tribunale SET adresa_id = 2 WHERE judet = N'ARGEȘ'
UPDATE tribunale SET adresa_id = 3 WHERE judet = N'BACĂU'
UPDATE tribunale SET adresa_id = 4 WHERE judet = N'BIHOR'
UPDATE tribunale SET adresa_id = 5 WHERE judet = N'BISTRIȚA NĂSĂUD'
UPDATE tribunale SET adresa_id = 6 WHERE judet = N'BOTOȘANI'
UPDATE tribunale SET adresa_id = 7 WHERE judet = N'BRĂILA'
UPDATE tribunale SET adresa_id = 8 WHERE judet = N'BRAȘOV'
UPDATE tribunale SET adresa_id = 9 WHERE judet = N'BUCUREȘTI'
UPDATE tribunale SET adresa_id = 10 WHERE judet = N'BUZĂU'
UPDATE tribunale SET adresa_id = 11 WHERE judet = N'CARAȘ SEVERIN'
UPDATE tribunale SET adresa_id = 12 WHERE judet = N'CĂLĂRAȘI'
UPDATE tribunale SET adresa_id = 13 WHERE judet = N'CLUJ'
UPDATE tribunale SET adresa_id = 14 WHERE judet = N'CONSTANȚA'
UPDATE tribunale SET adresa_id = 15 WHERE judet = N'COVASNA'
UPDATE tribunale SET adresa_id = 16 WHERE judet = N'DÂMBOVIȚA'
UPDATE tribunale SET adresa_id = 17 WHERE judet = N'DOLJ'
UPDATE tribunale SET adresa_id = 18 WHERE judet = N'GALAȚI'
UPDATE tribunale SET adresa_id = 19 WHERE judet = N'GIURGIU'
UPDATE tribunale SET adresa_id = 20 WHERE judet = N'GORJ'
UPDATE tribunale SET adresa_id = 21 WHERE judet = N'HARGHITA'
UPDATE tribunale SET adresa_id = 22 WHERE judet = N'HUNEDOARA'
UPDATE tribunale SET adresa_id = 23 WHERE judet = N'IALOMIȚA'
UPDATE tribunale SET adresa_id = 24 WHERE judet = N'IAȘI'
UPDATE tribunale SET adresa_id = 25 WHERE judet = N'ILFOV'
UPDATE tribunale SET adresa_id = 26 WHERE judet = N'MARAMUREȘ'
UPDATE tribunale SET adresa_id = 27 WHERE judet = N'MEHEDINȚI'
UPDATE tribunale SET adresa_id = 28 WHERE judet = N'MUREȘ'
UPDATE tribunale SET adresa_id = 29 WHERE judet = N'NEAMȚ'
UPDATE tribunale SET adresa_id = 30 WHERE judet = N'OLT'
UPDATE tribunale SET adresa_id = 31 WHERE judet = N'PRAHOVA'
UPDATE tribunale SET adresa_id = 32 WHERE judet = N'SATU MARE'
UPDATE tribunale SET adresa_id = 33 WHERE judet = N'SĂLAJ'
UPDATE tribunale SET adresa_id = 34 WHERE judet = N'SIBIU'
UPDATE tribunale SET adresa_id = 35 WHERE judet = N'SUCEAVA'
UPDATE tribunale SET adresa_id = 36 WHERE judet = N'TELEORMAN'
UPDATE tribunale SET adresa_id = 37 WHERE judet = N'TIMIȘ'
UPDATE tribunale SET adresa_id = 38 WHERE judet = N'TULCEA'
UPDATE tribunale SET adresa_id = 39 WHERE judet = N'VÂLCEA'
UPDATE tribunale SET adresa_id = 40 WHERE judet = N'VASLUI'
UPDATE tribunale SET adresa_id = 41 WHERE judet = N'VRANCEA'";
                            // Links each tribunal to its seeded county row by exact match on the
                            // upper-case county text. For example, 'BUCUREȘTI' maps to id 9,
                            // although that row's judet is 'Municipiul București', and 'BISTRIȚA
                            // NĂSĂUD' is written with a space where the seeded row has a hyphen.
                            // The N prefix keeps the diacritics as Unicode. A tribunal whose judet
                            // matches none of these strings keeps adresa_id NULL. This batch is
                            // sent separately from the previous one so that the adresa_id column
                            // already exists when it is compiled.
                            command.ExecuteNonQuery();

                            // Adaugă câmpul în tabelele "administratori_asociati", "cereri_creante",
                            // "creditori_debitori", "societati", "sedii_procesuale" și "setari"
                            command.CommandText = @"
ALTER TABLE administratori_asociati ADD adresa_id INTEGER
ALTER TABLE administratori_asociati ADD CONSTRAINT administratori_asociati_adresa_id_df DEFAULT NULL FOR adresa_id
ALTER TABLE administratori_asociati ADD CONSTRAINT administratori_asociati_adresa_id_fk FOREIGN KEY (adresa_id) REFERENCES adrese(id)

ALTER TABLE cereri_creante ADD adresa_id INTEGER
ALTER TABLE cereri_creante ADD CONSTRAINT cereri_creante_adresa_id_df DEFAULT NULL FOR adresa_id
ALTER TABLE cereri_creante ADD CONSTRAINT cereri_creante_adresa_id_fk FOREIGN KEY (adresa_id) REFERENCES adrese(id)

ALTER TABLE creditori_debitori ADD adresa_id INTEGER
ALTER TABLE creditori_debitori ADD CONSTRAINT creditori_debitori_adresa_id_df DEFAULT NULL FOR adresa_id
ALTER TABLE creditori_debitori ADD CONSTRAINT creditori_debitori_adresa_id_fk FOREIGN KEY (adresa_id) REFERENCES adrese(id)

ALTER TABLE societati ADD sediu_id INTEGER
ALTER TABLE societati ADD CONSTRAINT societati_sediu_id_df DEFAULT NULL FOR sediu_id
ALTER TABLE societati ADD CONSTRAINT societati_sediu_id_fk FOREIGN KEY (sediu_id) REFERENCES adrese(id)

ALTER TABLE societati ADD sediu_procesual_id INTEGER
ALTER TABLE societati ADD CONSTRAINT societati_sediu_procesual_id_df DEFAULT NULL FOR sediu_procesual_id
ALTER TABLE societati ADD CONSTRAINT societati_sediu_procesual_id_fk FOREIGN KEY (sediu_procesual_id) REFERENCES adrese(id)

ALTER TABLE sedii_procesuale ADD adresa_id INTEGER
ALTER TABLE sedii_procesuale ADD CONSTRAINT sedii_procesuale_adresa_id_df DEFAULT NULL FOR adresa_id
ALTER TABLE sedii_procesuale ADD CONSTRAINT sedii_procesuale_adresa_id_fk FOREIGN KEY (adresa_id) REFERENCES adrese(id)

ALTER TABLE setari ADD sediu_id INTEGER
ALTER TABLE setari ADD CONSTRAINT setari_sediu_id_df DEFAULT NULL FOR sediu_id
ALTER TABLE setari ADD CONSTRAINT setari_sediu_id_fk FOREIGN KEY (sediu_id) REFERENCES adrese(id)

ALTER TABLE setari ADD adresa_de_corespondenta_id INTEGER
ALTER TABLE setari ADD CONSTRAINT setari_adresa_de_corespondenta_id_df DEFAULT NULL FOR adresa_de_corespondenta_id
ALTER TABLE setari ADD CONSTRAINT setari_adresa_de_corespondenta_id_fk FOREIGN KEY (adresa_de_corespondenta_id) REFERENCES adrese(id)";
                            // Adds a nullable foreign key into "adrese" to six tables, with two
                            // keys each on "societati" and "setari". Each key follows the same
                            // pattern: a column, a DEFAULT NULL constraint and the foreign key.
                            // The old text columns are still in place at this point, because the
                            // next batch reads from them before dropping them. That batch is sent
                            // separately so these new columns exist when it is compiled.
                            command.ExecuteNonQuery();

                            // Actualizează valorile câmpurilor noi din tabelele "administratori_asociati",
                            // "cereri_creante", "creditori_debitori", "societati", "sedii_procesuale" și "setari"
                            command.CommandText = @"
INSERT INTO adrese (extra, numar) SELECT adresa, CAST(id AS NVARCHAR(MAX)) AS id FROM administratori_asociati WHERE LEN(adresa) > 0
UPDATE AA SET AA.adresa_id = A.id FROM administratori_asociati AA INNER JOIN adrese A ON CAST(AA.id AS NVARCHAR(MAX)) = A.numar AND A.id > 41
ALTER TABLE administratori_asociati DROP CONSTRAINT administratori_asociati_adresa_df
ALTER TABLE administratori_asociati DROP COLUMN adresa
UPDATE adrese SET numar = '' WHERE id > 41

INSERT INTO adrese (extra, numar) SELECT adresa, CAST(id AS NVARCHAR(MAX)) AS id FROM cereri_creante WHERE LEN(adresa) > 0
UPDATE CC SET CC.adresa_id = A.id FROM cereri_creante CC INNER JOIN adrese A ON CAST(CC.id AS NVARCHAR(MAX)) = A.numar AND A.id > 41
ALTER TABLE cereri_creante DROP CONSTRAINT cereri_creante_adresa_df
ALTER TABLE cereri_creante DROP COLUMN adresa
UPDATE adrese SET numar = '' WHERE id > 41

INSERT INTO adrese (extra, numar) SELECT adresa, CAST(id AS NVARCHAR(MAX)) AS id FROM creditori_debitori WHERE LEN(adresa) > 0
UPDATE CD SET CD.adresa_id = A.id FROM creditori_debitori CD INNER JOIN adrese A ON CAST(CD.id AS NVARCHAR(MAX)) = A.numar AND A.id > 41
ALTER TABLE creditori_debitori DROP CONSTRAINT creditori_debitori_adresa_df
ALTER TABLE creditori_debitori DROP COLUMN adresa
UPDATE adrese SET numar = '' WHERE id > 41

INSERT INTO adrese (extra, numar) SELECT sediu, CAST(id AS NVARCHAR(MAX)) AS id FROM societati WHERE LEN(sediu) > 0
UPDATE S SET S.sediu_id = A.id FROM societati S INNER JOIN adrese A ON CAST(S.id AS NVARCHAR(MAX)) = A.numar AND A.id > 41
ALTER TABLE societati DROP CONSTRAINT societati_sediu_df
ALTER TABLE societati DROP COLUMN sediu
UPDATE adrese SET numar = '' WHERE id > 41

INSERT INTO adrese (extra, numar) SELECT sediu_procesual, CAST(id AS NVARCHAR(MAX)) AS id FROM societati WHERE LEN(sediu_procesual) > 0
UPDATE S SET S.sediu_procesual_id = A.id FROM societati S INNER JOIN adrese A ON CAST(S.id AS NVARCHAR(MAX)) = A.numar AND A.id > 41
ALTER TABLE societati DROP CONSTRAINT societati_sediu_procesual_df
ALTER TABLE societati DROP COLUMN sediu_procesual
UPDATE adrese SET numar = '' WHERE id > 41

INSERT INTO adrese (extra, numar) SELECT adresa, CAST(id AS NVARCHAR(MAX)) AS id FROM sedii_procesuale WHERE LEN(adresa) > 0
UPDATE S SET S.adresa_id = A.id FROM sedii_procesuale S INNER JOIN adrese A ON CAST(S.id AS NVARCHAR(MAX)) = A.numar AND A.id > 41
ALTER TABLE sedii_procesuale DROP CONSTRAINT sedii_procesuale_adresa_df
ALTER TABLE sedii_procesuale DROP COLUMN adresa
UPDATE adrese SET numar = '' WHERE id > 41

INSERT INTO adrese (extra, numar) SELECT adresa, '1' AS id FROM setari WHERE LEN(adresa) > 0
UPDATE S SET S.sediu_id = A.id FROM setari S INNER JOIN adrese A ON '1' = A.numar AND A.id > 41
ALTER TABLE setari DROP CONSTRAINT setari_adresa_df
ALTER TABLE setari DROP COLUMN adresa
UPDATE adrese SET numar = '' WHERE id > 41

INSERT INTO adrese (extra, numar) SELECT adresa_de_corespondenta, '1' AS id FROM setari WHERE LEN(adresa_de_corespondenta) > 0
UPDATE S SET S.adresa_de_corespondenta_id = A.id FROM setari S INNER JOIN adrese A ON '1' = A.numar AND A.id > 41
ALTER TABLE setari DROP CONSTRAINT setari_adresa_de_corespondenta_df
ALTER TABLE setari DROP COLUMN adresa_de_corespondenta
UPDATE adrese SET numar = '' WHERE id > 41";
                            // Moves each old text address into a new "adrese" row and links it
                            // back, one source column at a time. The text goes into extra. The
                            // source row's id, cast to text, is written into numar as a temporary
                            // marker, and the join on that marker plus "id > 41" sets the new
                            // foreign key. Example: an administratori_asociati row with id 7 gets
                            // a new address row, say id 42, with numar '7', and its adresa_id
                            // becomes 42. Clearing numar after each step stops a row with id 7 in
                            // the next table from also matching address 42. Addresses that are
                            // NULL, empty or only spaces are skipped, since LEN ignores trailing
                            // spaces, and keep a NULL key. All other new-row columns take their
                            // defaults. The "setari" rows use the constant '1' as the marker
                            // instead of an id.
                            command.ExecuteNonQuery();

                            // Adaugă tabela "confirmari_de_primire"
                            command.CommandText =
                                @"
CREATE TABLE confirmari_de_primire(
	id         			  INTEGER
						  CONSTRAINT confirmari_de_primire_id_nn NOT NULL
						  CONSTRAINT confirmari_de_primire_pk PRIMARY KEY
						  IDENTITY(1,1),

    nume_destinatar       NVARCHAR(MAX)
						  CONSTRAINT confirmari_de_primire_nume_destinatar_nn NOT NULL
						  CONSTRAINT confirmari_de_primire_nume_destinatar_df DEFAULT '',
					
    adresa_destinatar_id  INTEGER
						  CONSTRAINT confirmari_de_primire_adresa_destinatar_id_df DEFAULT NULL
						  CONSTRAINT confirmari_de_primire_adresa_destinatar_id_fk FOREIGN KEY REFERENCES adrese(id),
					
    nume_expeditor        NVARCHAR(MAX)
						  CONSTRAINT confirmari_de_primire_nume_expeditor_nn NOT NULL
						  CONSTRAINT confirmari_de_primire_nume_expeditor_df DEFAULT '',
					
    adresa_expeditor_id   INTEGER
						  CONSTRAINT confirmari_de_primire_adresa_expeditor_id_df DEFAULT NULL
						  CONSTRAINT confirmari_de_primire_adresa_expeditor_id_fk FOREIGN KEY REFERENCES adrese(id),
					
	document      		  NVARCHAR(MAX)
						  CONSTRAINT confirmari_de_primire_document_nn NOT NULL
						  CONSTRAINT confirmari_de_primire_document_df DEFAULT '',
						
    generata_de       	  NVARCHAR(MAX)
						  CONSTRAINT confirmari_de_primire_generata_de_nn NOT NULL
						  CONSTRAINT confirmari_de_primire_generata_de_df DEFAULT '',

	generata_la    	      SMALLDATETIME
						  CONSTRAINT confirmari_de_primire_generata_la_nn NOT NULL
						  CONSTRAINT confirmari_de_primire_generata_la_df DEFAULT '1970-01-01 00:00:00',
						
	listata_de 			  NVARCHAR(MAX)
						  CONSTRAINT confirmari_de_primire_listata_de_nn NOT NULL
						  CONSTRAINT confirmari_de_primire_listata_de_df DEFAULT '',

    listata_la    	      SMALLDATETIME
						  CONSTRAINT confirmari_de_primire_listata_la_nn NOT NULL
						  CONSTRAINT confirmari_de_primire_listata_la_df DEFAULT '1970-01-01 00:00:00'
);";
                            // Creates "confirmari_de_primire" with two nullable foreign keys into
                            // "adrese", one for the recipient address and one for the sender
                            // address. The two SMALLDATETIME columns are NOT NULL and default to
                            // 1970-01-01 00:00, so a date that was never set reads back as that
                            // value rather than as NULL. That date lies within the SMALLDATETIME
                            // range.
                            command.ExecuteNonQuery();

                            // Adaugă tabela "cereri_de_plata"
                            command.CommandText = @"CREATE TABLE cereri_de_plata(
	id         	  INTEGER
				  CONSTRAINT cereri_de_plata_id_nn NOT NULL
				  CONSTRAINT cereri_de_plata_id_pk PRIMARY KEY
				  IDENTITY(1,1),
				 
	societate_id  INTEGER
				  CONSTRAINT cereri_de_plata_societate_id_nn NOT NULL
				  CONSTRAINT cereri_de_plata_societate_id_fk FOREIGN KEY REFERENCES societati(id),
				 
	data_cerere   SMALLDATETIME
				  CONSTRAINT cereri_de_plata_data_cerere_nn NOT NULL
				  CONSTRAINT cereri_de_plata_data_cerere_df DEFAULT '1970-01-01 00:00:00',

    creditor      NVARCHAR(MAX)
				  CONSTRAINT cereri_de_plata_creditor_nn NOT NULL
				  CONSTRAINT cereri_de_plata_creditor_df DEFAULT '',
					
    suma          DECIMAL(18,2)
				  CONSTRAINT cereri_de_plata_suma_nn NOT NULL
				  CONSTRAINT cereri_de_plata_suma_df DEFAULT 0,
					
    detalii       NVARCHAR(MAX)
				  CONSTRAINT cereri_de_plata_detalii_nn NOT NULL
				  CONSTRAINT cereri_de_plata_detalii_df DEFAULT '',
	
	refuzata  	  BIT
				  CONSTRAINT cereri_de_plata_refuzata_nn NOT NULL
				  CONSTRAINT cereri_de_plata_refuzata_df DEFAULT 0,
				  
	platita    	  BIT
				  CONSTRAINT cereri_de_plata_platita_nn NOT NULL
				  CONSTRAINT cereri_de_plata_platita_df DEFAULT 0,
						  
	data_plata    SMALLDATETIME
				  CONSTRAINT cereri_de_plata_data_plata_nn NOT NULL
				  CONSTRAINT cereri_de_plata_data_plata_df DEFAULT '1970-01-01 00:00:00'
);";
                            // Creates "cereri_de_plata". Every row must reference an existing
                            // "societati" row through societate_id, which has a NOT NULL foreign
                            // key. The amount is DECIMAL(18,2), so it is stored to two decimal
                            // places. The two flags default to 0 and the dates default to
                            // 1970-01-01 00:00.
                            command.ExecuteNonQuery();

                            // Șterge dublurile din tabela "dosare_noi"
                            command.CommandText =
                                @"DELETE FROM dosare_noi
                                                WHERE id NOT IN
                                                (
                                                    SELECT MIN(id)
                                                    FROM dosare_noi
                                                    GROUP BY nr_dosar
                                                )";
                            // Keeps only the lowest id for each nr_dosar and deletes the other
                            // rows. Example: rows 5, 9 and 12 sharing one nr_dosar leave only row
                            // 5. GROUP BY puts all NULL nr_dosar values into one group, so among
                            // those rows only the one with the lowest id survives.
                            command.ExecuteNonQuery();

                            // Rulează updaterul de adrese
                            var AdressUpdater = new UpdaterAdrese(command, connection);
                            // The dialog receives the open connection and the command that carries
                            // the transaction, so whatever it executes through them commits or
                            // rolls back together with the schema changes above. ShowDialog blocks
                            // until the dialog is closed, so the transaction stays open during
                            // that time. The next step assigns CommandText again, so any text the
                            // dialog leaves in the command does not matter.
                            AdressUpdater.ShowDialog();

                            // Actualizează versiunea bazei de date și închide conexiunea
                            command.CommandText = @"UPDATE setari
                                                SET    versiune_db = '5.7.0'

                                                IF ( EXISTS (SELECT *
                                                             FROM   information_schema.tables
                                                             WHERE  table_schema = 'dbo'
                                                                    AND table_name = 'tableSetari') )
                                                  BEGIN
                                                      UPDATE tableSetari
                                                      SET    versiuneDB = '5.7.0'
                                                  END";
                            // Writes "5.7.0" into setari.versiune_db and, only if a dbo table
                            // named "tableSetari" exists, into its versiuneDB column as well.
                            // Because this runs in the same transaction, the stored version
                            // changes only if the commit below succeeds.
                            command.ExecuteNonQuery();
                            // Makes every batch and the dialog's work permanent at once. If any
                            // earlier step threw, execution never reaches this line.
                            command.Transaction.Commit();
                            // The in-memory version is updated only after the commit succeeds, so
                            // a failed run leaves the 5.6.x value in place and the guard at the
                            // top would let the migration run again.
                            Globals.versiuneDB = "5.7.0";
                            // Disposing the connection at the end of the using block would also
                            // close it; closing here ends the connection right after the commit.
                            connection.Close();
                        }
                        catch (SqlException Ex)
                        {
                            // This handler is listed before the general Exception handler because
                            // SqlException derives from Exception. On this path the commit never
                            // ran, and SQL Server rolls back an uncommitted transaction when the
                            // connection is closed by the using block. DDL is transactional in SQL
                            // Server, so the tables and columns created so far are rolled back as
                            // well.
                            Ex.SolveSQL();
                        }
                        catch (Exception Ex)
                        {
                            // Handles every other failure, for example one raised while the dialog
                            // is shown, with the same outcome: no commit and no change to
                            // Globals.versiuneDB.
                            Ex.Solve();
                        }
        }
    }
}
