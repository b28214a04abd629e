/*
 * Holds two static strings for the partial SqlUtilities class: a connection string for a second
 * database derived from the main one, and a T-SQL batch that creates a set of tables. Neither
 * string is executed here. Whatever runs the script must open a connection to the database that
 * should receive the tables. The batch is plain CREATE TABLE statements with no existence checks,
 * so SQL Server raises an error for any table that already exists in the target database.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Xsl;
using Ionic.Zip;

namespace BravaZo
{
	partial class SqlUtilities
	{
		/// <summary>
		/// Connection string for the address database, derived from the main one by plain substring
		/// replacement. For example, "Server=s;Database=BravaZo;Integrated Security=True" becomes
		/// "Server=s;Database=adrese;Integrated Security=True". String.Replace is ordinal and
		/// case-sensitive, and it changes every occurrence. If the main string spells the key
		/// differently, the result is identical to the main connection string and points at the
		/// same database. That happens with "database=BravaZo", "Database = BravaZo" or
		/// "Initial Catalog=BravaZo". Because this is a substring match, "Database=BravaZo2"
		/// would become "Database=adrese2". The value is computed once, when the class's static
		/// fields are first initialized. Any later change to Globals.connectionString is not
		/// reflected here.
		/// </summary>
		private static string connectionStringAdrese = Globals.connectionString.Replace("Database=BravaZo", "Database=adrese");

		#region SCRIPT actualizare DB v5 -> v6
        /// <summary>
        /// Tables are created in dependency order so each FOREIGN KEY target exists first:
        /// societati before dosare, dosare before stadii_dosare and termene, and cereri_creante
        /// before creante_acceptate, whose nullable creanta_referita_id points back at its own
        /// table. SQL Server constraint names must be unique within a schema, so each constraint
        /// carries its table prefix. The SMALLDATETIME defaults of '1970-01-01 00:00:00' fall
        /// inside that type's range. Columns declared NOT NULL without a default must be supplied
        /// on every insert: cereri_creante.tabel, and creante_acceptate's suma_acceptata, tabel and
        /// caracteristici, and cheltuieli.suma.
        /// </summary>
        private static string updatev56commandText = @"
CREATE TABLE societati(
	id                    INTEGER
                          CONSTRAINT societati_id_nn NOT NULL
                          CONSTRAINT societati_pk PRIMARY KEY
                          IDENTITY(1,1),
								  
    denumire              NVARCHAR(MAX)
                          CONSTRAINT societati_denumire_nn NOT NULL
                          CONSTRAINT societati_denumire_df DEFAULT '',
								  
    cif        			  NVARCHAR(MAX)
                          CONSTRAINT societati_cif_nn NOT NULL
                          CONSTRAINT societati_cif_df DEFAULT '',
								  
	nr_inregistrare       NVARCHAR(MAX)
                          CONSTRAINT societati_nr_inregistrare_nn NOT NULL
                          CONSTRAINT societati_nr_inregistrare_df DEFAULT '',
								  
	sediu        		  NVARCHAR(MAX)
                          CONSTRAINT societati_sediu_nn NOT NULL
                          CONSTRAINT societati_sediu_df DEFAULT '',
								
	telefon        	      NVARCHAR(MAX)
                          CONSTRAINT societati_telefon_nn NOT NULL
                          CONSTRAINT societati_telefon_df DEFAULT '',
								 
	fax        			  NVARCHAR(MAX)
                          CONSTRAINT societati_fax_nn NOT NULL
                          CONSTRAINT societati_fax_df DEFAULT '',
								
	reprezentant          NVARCHAR(MAX)
                          CONSTRAINT societati_reprezentant_nn NOT NULL
                          CONSTRAINT societati_reprezentant_df DEFAULT '',
								  
	lege_aplicata         NVARCHAR(MAX)
                          CONSTRAINT societati_lege_aplicata_nn NOT NULL
                          CONSTRAINT societati_lege_aplicata_df DEFAULT '',
								
	obiect_de_activitate  NVARCHAR(MAX)
                          CONSTRAINT societati_obiect_de_activitate_nn NOT NULL
                          CONSTRAINT societati_obiect_de_activitate_df DEFAULT '',
								  
	sediu_procesual       NVARCHAR(MAX)
                          CONSTRAINT societati_sediu_procesual_nn NOT NULL
                          CONSTRAINT societati_sediu_procesual_df DEFAULT '',
						  
	la_cererea_debitorului  BIT
							CONSTRAINT societati_la_cererea_debitorului_nn NOT NULL
							CONSTRAINT societati_la_cererea_debitorului_df DEFAULT 0,
							
	drept_de_administrare   BIT
							CONSTRAINT societati_drept_de_administrare_nn NOT NULL
							CONSTRAINT societati_drept_de_administrare_df DEFAULT 1
);

CREATE TABLE dosare(
	id                INTEGER
                      CONSTRAINT dosare_id_nn NOT NULL
                      CONSTRAINT dosare_pk PRIMARY KEY
                      IDENTITY(1,1),
								  
    societate_id      INTEGER
                      CONSTRAINT dosare_societate_id_nn NOT NULL
                      CONSTRAINT dosare_societate_id_fk FOREIGN KEY REFERENCES societati(id),
								  
    nr_dosar          NVARCHAR(MAX)
                      CONSTRAINT dosare_nr_dosar_nn NOT NULL
                      CONSTRAINT dosare_nr_dosar_df DEFAULT '',
	
	-- Tipul dosarului: principal, asociat, conex
	tip_dosar         NVARCHAR(MAX)
                      CONSTRAINT dosare_tip_dosar_nn NOT NULL
                      CONSTRAINT dosare_tip_dosar_df DEFAULT '',
	
	instanta          NVARCHAR(MAX)
                      CONSTRAINT dosare_instanta_nn NOT NULL
                      CONSTRAINT dosare_instanta_df DEFAULT '',
	
	nume_judecator    NVARCHAR(MAX)
                      CONSTRAINT dosare_nume_judecator_nn NOT NULL
                      CONSTRAINT dosare_nume_judecator_df DEFAULT '',
	
	complet_denumire  NVARCHAR(MAX)
                      CONSTRAINT dosare_complet_denumire_nn NOT NULL
                      CONSTRAINT dosare_complet_denumire_df DEFAULT '',
	
	complet_ora       NVARCHAR(MAX)
                      CONSTRAINT dosare_complet_ora_nn NOT NULL
                      CONSTRAINT dosare_complet_ora_df DEFAULT '00:00',
	
	detalii           NVARCHAR(MAX)
                      CONSTRAINT dosare_detalii_nn NOT NULL
                      CONSTRAINT dosare_detalii_df DEFAULT ''
);

CREATE TABLE stadii_dosare(
	id         INTEGER
			   CONSTRAINT stadii_dosare_id_nn NOT NULL
			   CONSTRAINT stadii_dosare_pk PRIMARY KEY
			   IDENTITY(1,1),
				  
    dosar_id   INTEGER
			   CONSTRAINT stadii_dosare_dosar_id_nn NOT NULL
			   CONSTRAINT stadii_dosare_dosar_id_fk FOREIGN KEY REFERENCES dosare(id),
	
	-- Hotărârea prin care s-a trecut în procedura menționată: sentința, încheierea
    tip_hotarare   NVARCHAR(MAX)
			       CONSTRAINT stadii_dosare_tip_hotarare_nn NOT NULL
			       CONSTRAINT stadii_dosare_tip_hotarare_df DEFAULT '',
	
	nr_hotarare    NVARCHAR(MAX)
			       CONSTRAINT stadii_dosare_nr_hotarare_nn NOT NULL
			       CONSTRAINT stadii_dosare_nr_hotarare_df DEFAULT '',
	
	data_hotarare  SMALLDATETIME
				   CONSTRAINT stadii_dosare_data_hotarare_nn NOT NULL
				   CONSTRAINT stadii_dosare_data_hotarare_df DEFAULT '1970-01-01 00:00:00',
	
	-- Procedura în care se află dosarul: generală de insolvență, simplificată de faliment, generală de faliment, dosar închis
	procedura  NVARCHAR(MAX)
			   CONSTRAINT stadii_dosare_procedura_nn NOT NULL
			   CONSTRAINT stadii_dosare_procedura_df DEFAULT ''
);

CREATE TABLE termene(
	id              INTEGER
                    CONSTRAINT termene_id_nn NOT NULL
                    CONSTRAINT termene_pk PRIMARY KEY
                    IDENTITY(1,1),

	societate_id    INTEGER
                    CONSTRAINT termene_societate_id_nn NOT NULL
                    CONSTRAINT termene_societate_id_fk FOREIGN KEY REFERENCES societati(id),
								  
    dosar_id        INTEGER
                    CONSTRAINT termene_dosar_id_nn NOT NULL
                    CONSTRAINT termene_dosar_id_fk FOREIGN KEY REFERENCES dosare(id),
								  
    tip             NVARCHAR(MAX)
                    CONSTRAINT termene_tip_nn NOT NULL
                    CONSTRAINT termene_tip_df DEFAULT '',
								  
	data_ora_minut  SMALLDATETIME
                    CONSTRAINT termene_data_ora_minut_nn NOT NULL
                    CONSTRAINT termene_data_ora_minut_df DEFAULT '1970-01-01 00:00:00',
								  
	locatie         NVARCHAR(MAX)
                    CONSTRAINT termene_locatie_nn NOT NULL
                    CONSTRAINT termene_locatie_df DEFAULT '',
								  
	detalii         NVARCHAR(MAX)
                    CONSTRAINT termene_detalii_nn NOT NULL
                    CONSTRAINT termene_detalii_df DEFAULT ''
);

CREATE TABLE administratori_asociati(
	id 					   INTEGER
					       CONSTRAINT administratori_asociati_id_nn NOT NULL
				           CONSTRAINT administratori_asociati_pk PRIMARY KEY
						   IDENTITY(1,1),
		
	societate_id    	   INTEGER
					       CONSTRAINT administratori_asociati_societate_id_nn NOT NULL
					       CONSTRAINT administratori_asociati_societate_id_fk FOREIGN KEY REFERENCES societati(id),
								  
    denumire        	   NVARCHAR(MAX)
						   CONSTRAINT administratori_asociati_denumire_nn NOT NULL
						   CONSTRAINT administratori_asociati_denumire_df DEFAULT '',
								  
	data_nastere    	   NVARCHAR(MAX)
						   CONSTRAINT administratori_asociati_data_nastere_nn NOT NULL
						   CONSTRAINT administratori_asociati_data_nastere_df DEFAULT '1970-01-01 00:00:00',
								  
	loc_nastere     	   NVARCHAR(MAX)
						   CONSTRAINT administratori_asociati_loc_nastere_nn NOT NULL
						   CONSTRAINT administratori_asociati_loc_nastere_df DEFAULT '',
					
	identificator1  	   NVARCHAR(MAX)
						   CONSTRAINT administratori_asociati_identificator1_nn NOT NULL
						   CONSTRAINT administratori_asociati_identificator1_df DEFAULT '',
					
	identificator2  	   NVARCHAR(MAX)
						   CONSTRAINT administratori_asociati_identificator2_nn NOT NULL
						   CONSTRAINT administratori_asociati_identificator2_df DEFAULT '',
								  
	adresa          	   NVARCHAR(MAX)
						   CONSTRAINT administratori_asociati_adresa_nn NOT NULL
						   CONSTRAINT administratori_asociati_adresa_df DEFAULT '',
					
	telefon         	   NVARCHAR(MAX)
						   CONSTRAINT administratori_asociati_telefon_nn NOT NULL
						   CONSTRAINT administratori_asociati_telefon_df DEFAULT '',
					
	procente_ps     	   DECIMAL(5,2)
						   CONSTRAINT administratori_asociati_procente_ps_df DEFAULT NULL,
					
	asociat         	   BIT
						   CONSTRAINT administratori_asociati_asociat_nn NOT NULL
                           CONSTRAINT administratori_asociati_asociat_df DEFAULT 0,
					
	administrator_social   BIT
						   CONSTRAINT administratori_asociati_administrator_social_nn NOT NULL
                           CONSTRAINT administratori_asociati_administrator_social_df DEFAULT 0,
					
	administrator_special  BIT
						   CONSTRAINT administratori_asociati_administrator_special_nn NOT NULL
						   CONSTRAINT administratori_asociati_administrator_special_df DEFAULT 0
);

CREATE TABLE bunuri_imobile(
	id              	  INTEGER
						  CONSTRAINT bunuri_imobile_id_nn NOT NULL
					      CONSTRAINT bunuri_imobile_pk PRIMARY KEY
						  IDENTITY(1,1),
								  
    societate_id          INTEGER
						  CONSTRAINT bunuri_imobile_societate_id_nn NOT NULL
						  CONSTRAINT bunuri_imobile_societate_id_fk FOREIGN KEY REFERENCES societati(id),
								  
    adresa             	  NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_adresa_nn NOT NULL
						  CONSTRAINT bunuri_imobile_adresa_df DEFAULT '',

    evaluare_lei          NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_evaluare_lei_nn NOT NULL
						  CONSTRAINT bunuri_imobile_evaluare_lei_df DEFAULT '',
					
    evaluare_euro         NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_evaluare_euro_nn NOT NULL
						  CONSTRAINT bunuri_imobile_evaluare_euro_df DEFAULT '',

    pret_pornire_lei      NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_pret_pornire_lei_nn NOT NULL
						  CONSTRAINT bunuri_imobile_pret_pornire_lei_df DEFAULT '',
					
    pret_pornire_euro     NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_pret_pornire_euro_nn NOT NULL
						  CONSTRAINT bunuri_imobile_pret_pornire_euro_df DEFAULT '',

    pret_pornire_procent  NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_pret_pornire_procent_nn NOT NULL
						  CONSTRAINT bunuri_imobile_pret_pornire_procent_df DEFAULT '',
					
    teren_suprafata       NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_teren_suprafata_nn NOT NULL
						  CONSTRAINT bunuri_imobile_teren_suprafata_df DEFAULT '',

    teren_localizare      NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_teren_localizare_nn NOT NULL
						  CONSTRAINT bunuri_imobile_teren_localizare_df DEFAULT '',
					
    teren_nc              NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_teren_nc_nn NOT NULL
						  CONSTRAINT bunuri_imobile_teren_nc_df DEFAULT '',

    teren_descriere       NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_teren_descriere_nn NOT NULL
						  CONSTRAINT bunuri_imobile_teren_descriere_df DEFAULT '',
					
    constructie_denumire  NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_constructie_denumire_nn NOT NULL
						  CONSTRAINT bunuri_imobile_constructie_denumire_df DEFAULT '',

    constructie_sc        NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_constructie_sc_nn NOT NULL
						  CONSTRAINT bunuri_imobile_constructie_sc_df DEFAULT '',
					
    constructie_sd        NVARCHAR(MAX)
						  CONSTRAINT bunuri_imobile_constructie_sd_nn NOT NULL
						  CONSTRAINT bunuri_imobile_constructie_sd_df DEFAULT ''
);

CREATE TABLE bunuri_mobile(
	id              		   INTEGER
							   CONSTRAINT bunuri_mobile_id_nn NOT NULL
							   CONSTRAINT bunuri_mobile_pk PRIMARY KEY
							   IDENTITY(1,1),
								  
    societate_id        	   INTEGER
							   CONSTRAINT bunuri_mobile_societate_id_nn NOT NULL
							   CONSTRAINT bunuri_mobile_societate_id_fk FOREIGN KEY REFERENCES societati(id),
								  
    denumire             	   NVARCHAR(MAX)
							   CONSTRAINT bunuri_mobile_denumire_nn NOT NULL
							   CONSTRAINT bunuri_mobile_denumire_df DEFAULT '',

    numar_unitati              NVARCHAR(MAX)
							   CONSTRAINT bunuri_mobile_numar_unitati_nn NOT NULL
							   CONSTRAINT bunuri_mobile_numar_unitati_df DEFAULT '',
					
    pret_pornire_unitate_lei   NVARCHAR(MAX)
							   CONSTRAINT bunuri_mobile_pret_pornire_unitate_lei_nn NOT NULL
							   CONSTRAINT bunuri_mobile_pret_pornire_unitate_lei_df DEFAULT '',

    pret_pornire_unitate_euro  NVARCHAR(MAX)
							   CONSTRAINT bunuri_mobile_pret_pornire_unitate_euro_nn NOT NULL
							   CONSTRAINT bunuri_mobile_pret_pornire_unitate_euro_df DEFAULT '',
					
    pret_pornire_total_lei     NVARCHAR(MAX)
							   CONSTRAINT bunuri_mobile_pret_pornire_total_lei_nn NOT NULL
						       CONSTRAINT bunuri_mobile_pret_pornire_total_lei_df DEFAULT '',

    pret_pornire_total_euro    NVARCHAR(MAX)
							   CONSTRAINT bunuri_mobile_pret_pornire_total_euro_nn NOT NULL
							   CONSTRAINT bunuri_mobile_pret_pornire_total_euro_df DEFAULT '',
					
    pret_pornire_procent	   NVARCHAR(MAX)
							   CONSTRAINT bunuri_mobile_pret_pornire_procent_nn NOT NULL
							   CONSTRAINT bunuri_mobile_pret_pornire_procent_df DEFAULT ''
);

CREATE TABLE cereri_creante(
	id               INTEGER
                     CONSTRAINT cereri_creante_id_nn NOT NULL
                     CONSTRAINT cereri_creante_pk PRIMARY KEY
                     IDENTITY(1,1),
								  
    societate_id     INTEGER
                     CONSTRAINT cereri_creante_societate_id_nn NOT NULL
                     CONSTRAINT cereri_creante_societate_id_fk FOREIGN KEY REFERENCES societati(id),
								  
    denumire         NVARCHAR(MAX)
                     CONSTRAINT cereri_creante_denumire_nn NOT NULL
                     CONSTRAINT cereri_creante_denumire_df DEFAULT '',
					
	adresa           NVARCHAR(MAX)
                     CONSTRAINT cereri_creante_adresa_nn NOT NULL
                     CONSTRAINT cereri_creante_adresa_df DEFAULT '',
					
    data_depunere    NVARCHAR(MAX)
                     CONSTRAINT cereri_creante_data_depunere_nn NOT NULL
                     CONSTRAINT cereri_creante_data_depunere_df DEFAULT '',
					
	suma_solicitata  NVARCHAR(MAX)
                     CONSTRAINT cereri_creante_suma_solicitata_nn NOT NULL
                     CONSTRAINT cereri_creante_suma_solicitata_df DEFAULT '',

	tabel            NVARCHAR(MAX)
                     CONSTRAINT cereri_creante_tabel_nn NOT NULL,
					
	caracteristici   NVARCHAR(MAX)
                     CONSTRAINT cereri_creante_caracteristici_nn NOT NULL
                     CONSTRAINT cereri_creante_caracteristici_df DEFAULT '',
					
    temei            NVARCHAR(MAX)
                     CONSTRAINT cereri_creante_temei_nn NOT NULL
                     CONSTRAINT cereri_creante_temei_df DEFAULT '',
					
	in_comitet       BIT
                     CONSTRAINT cereri_creante_in_comitet_nn NOT NULL
                     CONSTRAINT cereri_creante_in_comitet_df DEFAULT 0
);

CREATE TABLE creante_acceptate(
	id                   INTEGER
						 CONSTRAINT creante_acceptate_id_nn NOT NULL
						 CONSTRAINT creante_acceptate_pk PRIMARY KEY
						 IDENTITY(1,1),
								  
    cerere_id            INTEGER
					     CONSTRAINT creante_acceptate_cerere_id_nn NOT NULL
						 CONSTRAINT creante_acceptate_cerere_id_fk FOREIGN KEY REFERENCES cereri_creante(id),
					
    creanta_referita_id  INTEGER
						 CONSTRAINT creante_acceptate_creanta_referita_id_fk FOREIGN KEY REFERENCES creante_acceptate(id),
								  
    suma_acceptata       DECIMAL(18,2)
						 CONSTRAINT creante_acceptate_suma_acceptata_nn NOT NULL,
					
	provizorie           BIT
						 CONSTRAINT creante_acceptate_provizorie_nn NOT NULL
						 CONSTRAINT creante_acceptate_provizorie_df DEFAULT 0,
					
    sub_conditie         BIT
						 CONSTRAINT creante_acceptate_sub_conditie_nn NOT NULL
						 CONSTRAINT creante_acceptate_sub_conditie_df DEFAULT 0,
					
	nescadenta           BIT
						 CONSTRAINT creante_acceptate_nescadenta_nn NOT NULL
					     CONSTRAINT creante_acceptate_nescadenta_df DEFAULT 0,

	in_litigiu           BIT
						 CONSTRAINT creante_acceptate_in_litigiu_nn NOT NULL
						 CONSTRAINT creante_acceptate_in_litigiu_df DEFAULT 0,
					
	contestata           BIT
						 CONSTRAINT creante_acceptate_contestata_nn NOT NULL
						 CONSTRAINT creante_acceptate_contestata_df DEFAULT 0,
					
    tabel             	 NVARCHAR(MAX)
						 CONSTRAINT creante_acceptate_tabel_nn NOT NULL,
					
	caracteristici       NVARCHAR(MAX)
                         CONSTRAINT creante_acceptate_caracteristici_nn NOT NULL,
					
    temei                NVARCHAR(MAX)
						 CONSTRAINT creante_acceptate_temei_nn NOT NULL
						 CONSTRAINT creante_acceptate_temei_df DEFAULT '',
					
    rang_de_prioritate   NVARCHAR(MAX)
						 CONSTRAINT creante_acceptate_rang_de_prioritate_nn NOT NULL
						 CONSTRAINT creante_acceptate_rang_de_prioritate_df DEFAULT '',
					
    observatii           NVARCHAR(MAX)
						 CONSTRAINT creante_acceptate_observatii_nn NOT NULL
						 CONSTRAINT creante_acceptate_observatii_df DEFAULT ''
);

CREATE TABLE creditori_debitori(
	id        INTEGER
              CONSTRAINT creditori_debitori_id_nn NOT NULL
              CONSTRAINT creditori_debitori_pk PRIMARY KEY
              IDENTITY(1,1),
								  
    denumire  NVARCHAR(MAX)
              CONSTRAINT creditori_debitori_denumire_nn NOT NULL
              CONSTRAINT creditori_debitori_denumire_df DEFAULT '',
					
	adresa    NVARCHAR(MAX)
              CONSTRAINT creditori_debitori_adresa_nn NOT NULL
              CONSTRAINT creditori_debitori_adresa_df DEFAULT ''
);

CREATE TABLE practicieni(
	id      INTEGER
            CONSTRAINT practicieni_id_nn NOT NULL
            CONSTRAINT practicieni_pk PRIMARY KEY
            IDENTITY(1,1),
								  
    nume    NVARCHAR(MAX)
            CONSTRAINT practicieni_nume_nn NOT NULL
            CONSTRAINT practicieni_nume_df DEFAULT '',
					
	statut  NVARCHAR(MAX)
            CONSTRAINT practicieni_statut_nn NOT NULL
            CONSTRAINT practicieni_statut_df DEFAULT ''
);

CREATE TABLE comisie_licitatie(
	id      INTEGER
            CONSTRAINT comisie_licitatie_id_nn NOT NULL
            CONSTRAINT comisie_licitatie_pk PRIMARY KEY
            IDENTITY(1,1),
								  
    nume    NVARCHAR(MAX)
            CONSTRAINT comisie_licitatie_nume_nn NOT NULL
            CONSTRAINT comisie_licitatie_nume_df DEFAULT '',
					
	statut  NVARCHAR(MAX)
            CONSTRAINT comisie_licitatie_statut_nn NOT NULL
            CONSTRAINT comisie_licitatie_statut_df DEFAULT ''
);

CREATE TABLE dosare_noi(
	id                   INTEGER
                         CONSTRAINT dosare_noi_id_nn NOT NULL
                         CONSTRAINT dosare_noi_pk PRIMARY KEY
                         IDENTITY(1,1),
								  
    nr_dosar             NVARCHAR(MAX)
                         CONSTRAINT dosare_noi_nr_dosar_nn NOT NULL
                         CONSTRAINT dosare_noi_nr_dosar_df DEFAULT '',
					
    instanta             NVARCHAR(MAX)
                         CONSTRAINT dosare_noi_instanta_nn NOT NULL
                         CONSTRAINT dosare_noi_instanta_df DEFAULT '',
					
    data_inregistrare    SMALLDATETIME
                         CONSTRAINT dosare_noi_data_inregistrare_nn NOT NULL
                         CONSTRAINT dosare_noi_data_inregistrare_df DEFAULT '1970-01-01 00:00:00',
					
    termen               SMALLDATETIME
                         CONSTRAINT dosare_noi_termen_nn NOT NULL
                         CONSTRAINT dosare_noi_termen_df DEFAULT '1970-01-01 00:00:00',
					
    complet              NVARCHAR(MAX)
                         CONSTRAINT dosare_noi_complet_nn NOT NULL
                         CONSTRAINT dosare_noi_complet_df DEFAULT '',
					 
    debitor              NVARCHAR(MAX)
                         CONSTRAINT dosare_noi_debitor_nn NOT NULL
                         CONSTRAINT dosare_noi_debitor_df DEFAULT '',
					
    creditori            NVARCHAR(MAX)
                         CONSTRAINT dosare_noi_creditori_nn NOT NULL
                         CONSTRAINT dosare_noi_creditori_df DEFAULT '',
					
    mentiuni             NVARCHAR(MAX)
                         CONSTRAINT dosare_noi_mentiuni_nn NOT NULL
                         CONSTRAINT dosare_noi_mentiuni_df DEFAULT '',
					
    oferta               BIT
                         CONSTRAINT dosare_noi_oferta_nn NOT NULL
                         CONSTRAINT dosare_noi_oferta_df DEFAULT 0,
					
    practician_desemnat  BIT
                         CONSTRAINT dosare_noi_practician_desemnat_nn NOT NULL
                         CONSTRAINT dosare_noi_practician_desemnat_df DEFAULT 0,
						 
	eliminat  			 BIT
                         CONSTRAINT dosare_noi_eliminat_nn NOT NULL
                         CONSTRAINT dosare_noi_eliminat_df DEFAULT 0
);

CREATE TABLE cheltuieli(
	id                 INTEGER
                       CONSTRAINT cheltuieli_id_nn NOT NULL
                       CONSTRAINT cheltuieli_pk PRIMARY KEY
                       IDENTITY(1,1),
								  
    societate_id       INTEGER
                       CONSTRAINT cheltuieli_societate_id_nn NOT NULL
                       CONSTRAINT cheltuieli_societate_id_fk FOREIGN KEY REFERENCES societati(id),
					
	data_inregistrare  SMALLDATETIME
                       CONSTRAINT cheltuieli_data_inregistrare_nn NOT NULL
                       CONSTRAINT cheltuieli_data_inregistrare_df DEFAULT '1970-01-01 00:00:00',
					
	nr_doc             NVARCHAR(MAX)
                       CONSTRAINT cheltuieli_nr_doc_nn NOT NULL
                       CONSTRAINT cheltuieli_nr_doc_df DEFAULT '',
					
	furnizor           NVARCHAR(MAX)
                       CONSTRAINT cheltuieli_furnizor_nn NOT NULL
                       CONSTRAINT cheltuieli_furnizor_df DEFAULT '',
					
	serviciu           NVARCHAR(MAX)
                       CONSTRAINT cheltuieli_serviciu_nn NOT NULL
                       CONSTRAINT cheltuieli_serviciu_df DEFAULT '',
					
	suma        	   DECIMAL(18,2)
                       CONSTRAINT cheltuieli_suma_nn NOT NULL,
					
	platita_de         NVARCHAR(MAX)
                       CONSTRAINT cheltuieli_platita_de_nn NOT NULL
                       CONSTRAINT cheltuieli_platita_de_df DEFAULT '',
					
	platita_din        NVARCHAR(MAX)
                       CONSTRAINT cheltuieli_platita_din_nn NOT NULL
                       CONSTRAINT cheltuieli_platita_din_df DEFAULT '',
					
	recuperata         BIT
                       CONSTRAINT cheltuieli_recuperata_nn NOT NULL
                       CONSTRAINT cheltuieli_recuperata_df DEFAULT 0
);

CREATE TABLE furnizori(
	id 		  INTEGER
			  CONSTRAINT furnizori_id_nn NOT NULL
			  CONSTRAINT furnizori_pk PRIMARY KEY
			  IDENTITY(1,1),
		
	denumire  NVARCHAR(MAX)
			  CONSTRAINT furnizori_denumire_nn NOT NULL
			  CONSTRAINT furnizori_denumire_df DEFAULT ''
);

CREATE TABLE setari(
	antet              			VARBINARY(MAX)
								CONSTRAINT setari_antet_df DEFAULT NULL,
								  
	subsol        				VARBINARY(MAX)
								CONSTRAINT setari_subsol_df DEFAULT NULL,
					
	banca        				NVARCHAR(MAX)
								CONSTRAINT setari_banca_nn NOT NULL
								CONSTRAINT setari_banca_df DEFAULT '',
					
	cont        				NVARCHAR(MAX)
								CONSTRAINT setari_cont_nn NOT NULL
								CONSTRAINT setari_cont_df DEFAULT '',
					
	web        					NVARCHAR(MAX)
								CONSTRAINT setari_web_nn NOT NULL
								CONSTRAINT setari_web_df DEFAULT '',
					
	email       				NVARCHAR(MAX)
								CONSTRAINT setari_email_nn NOT NULL
								CONSTRAINT setari_email_df DEFAULT '',
					
	telefon        				NVARCHAR(MAX)
								CONSTRAINT setari_telefon_nn NOT NULL
								CONSTRAINT setari_telefon_df DEFAULT '',
					
	fax        					NVARCHAR(MAX)
								CONSTRAINT setari_fax_nn NOT NULL
								CONSTRAINT setari_fax_df DEFAULT '',
					
	adresa        				NVARCHAR(MAX)
								CONSTRAINT setari_adresa_nn NOT NULL
								CONSTRAINT setari_adresa_df DEFAULT '',
					
	cif        					NVARCHAR(MAX)
								CONSTRAINT setari_cif_nn NOT NULL
								CONSTRAINT setari_cif_df DEFAULT '',
					
	nr_inregistrare    			NVARCHAR(MAX)
								CONSTRAINT setari_nr_inregistrare_nn NOT NULL
								CONSTRAINT setari_nr_inregistrare_df DEFAULT '',
					
	denumire        			NVARCHAR(MAX)
								CONSTRAINT setari_denumire_nn NOT NULL
								CONSTRAINT setari_denumire_df DEFAULT '',
					
	tip        					NVARCHAR(MAX)
								CONSTRAINT setari_tip_nn NOT NULL
								CONSTRAINT setari_tip_df DEFAULT '',
					
	cotidian        			NVARCHAR(MAX)
								CONSTRAINT setari_cotidian_nn NOT NULL
								CONSTRAINT setari_cotidian_df DEFAULT '',
					
	adresa_de_corespondenta	    NVARCHAR(MAX)
								CONSTRAINT setari_adresa_de_corespondenta_nn NOT NULL
								CONSTRAINT setari_adresa_de_corespondenta_df DEFAULT '',
					
	ultima_actualizare_termene  SMALLDATETIME
								CONSTRAINT setari_ultima_actualizare_termene_nn NOT NULL
								CONSTRAINT setari_ultima_actualizare_termene_df DEFAULT '1970-01-01 00:00:00',
					
	judet_cerere_bpi       		NVARCHAR(MAX)
								CONSTRAINT setari_judet_cerere_bpi_nn NOT NULL
								CONSTRAINT setari_judet_cerere_bpi_df DEFAULT '',
					
	versiune_db        			NVARCHAR(MAX)
								CONSTRAINT setari_versiune_db_nn NOT NULL
								CONSTRAINT setari_versiune_db_df DEFAULT ''
);

-- Persoanele de contact SJAN
CREATE TABLE persoane_sjan(
	id        INTEGER
              CONSTRAINT persoane_sjan_id_nn NOT NULL
		      CONSTRAINT persoane_sjan_id_pk PRIMARY KEY
		      IDENTITY(1,1),
          
	nume	  NVARCHAR(MAX)
              CONSTRAINT persoane_sjan_nume_nn NOT NULL
              CONSTRAINT persoane_sjan_nume_df DEFAULT '',
					
	calitate  NVARCHAR(MAX)
              CONSTRAINT persoane_sjan_calitate_nn NOT NULL
              CONSTRAINT persoane_sjan_calitate_df DEFAULT '',
			  
	telefon   NVARCHAR(MAX)
			  CONSTRAINT persoane_sjan_telefon_nn NOT NULL
              CONSTRAINT persoane_sjan_telefon_df DEFAULT '',
			  
	email	  NVARCHAR(MAX)
              CONSTRAINT persoane_sjan_email_nn NOT NULL
              CONSTRAINT persoane_sjan_email_df DEFAULT ''
);

-- Sediile procesuale
CREATE TABLE sedii_procesuale(
	id      INTEGER
            CONSTRAINT sedii_procesuale_id_nn NOT NULL
		    CONSTRAINT sedii_procesuale_id_pk PRIMARY KEY
		    IDENTITY(1,1),
          
	adresa  NVARCHAR(MAX)
            CONSTRAINT sedii_procesuale_adresa_nn NOT NULL
            CONSTRAINT sedii_procesuale_adresa_df DEFAULT ''
);

CREATE TABLE banci(
	id        INTEGER
              CONSTRAINT banci_id_nn NOT NULL
              CONSTRAINT banci_pk PRIMARY KEY
              IDENTITY(1,1),
								  
    denumire  NVARCHAR(MAX)
              CONSTRAINT banci_denumire_nn NOT NULL
              CONSTRAINT banci_denumire_df DEFAULT ''
);

CREATE TABLE tribunale(
	id       INTEGER
             CONSTRAINT tribunale_id_nn NOT NULL
             CONSTRAINT tribunale_pk PRIMARY KEY
             IDENTITY(1,1),
								  
    judet    NVARCHAR(MAX)
             CONSTRAINT tribunale_judet_nn NOT NULL
             CONSTRAINT tribunale_judet_df DEFAULT '',
					
    adresa   NVARCHAR(MAX)
             CONSTRAINT tribunale_adresa_nn NOT NULL
             CONSTRAINT tribunale_adresa_df DEFAULT '',
					
    telefon  NVARCHAR(MAX)
             CONSTRAINT tribunale_telefon_nn NOT NULL
             CONSTRAINT tribunale_telefon_df DEFAULT '',
					
    program  NVARCHAR(MAX)
             CONSTRAINT tribunale_program_nn NOT NULL
             CONSTRAINT tribunale_program_df DEFAULT ''
);";
		#endregion
	}
}
