-- Schema-ul bazei de date BravaZo, versiunea 6.1.1 (starea la care ajung actualizările UpdateV510 ... UpdateV611).
-- Baza de date este creată de program (CREATE DATABASE ... COLLATE Latin1_General_CI_AI) chiar înaintea acestui script,
-- pe aceeași conexiune deschisă pe master. Scriptul este împărțit în loturi după liniile GO (CRLF).
USE BravaZo
GO
CREATE TABLE adrese(
	id              INTEGER NOT NULL CONSTRAINT adrese_id_pk PRIMARY KEY IDENTITY(1,1),
	romania         BIT NOT NULL CONSTRAINT adrese_romania_df DEFAULT 1,
	judet           NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_judet_df DEFAULT '',
	tip_localitate  NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_tip_localitate_df DEFAULT '',
	localitate      NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_localitate_df DEFAULT '',
	tip_comuna      NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_tip_comuna_df DEFAULT '',
	comuna          NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_comuna_df DEFAULT '',
	artera          NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_artera_df DEFAULT '',
	numar           NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_numar_df DEFAULT '',
	extra           NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_extra_df DEFAULT '',
	bloc            NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_bloc_df DEFAULT '',
	scara           NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_scara_df DEFAULT '',
	etaj            NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_etaj_df DEFAULT '',
	apartament      NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_apartament_df DEFAULT '',
	cod_postal      NVARCHAR(MAX) NOT NULL CONSTRAINT adrese_cod_postal_df DEFAULT ''
);

CREATE TABLE persoane(
	id                    INTEGER NOT NULL CONSTRAINT persoane_pk PRIMARY KEY IDENTITY(1,1),
	tip_persoana          NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_tip_persoana_df DEFAULT '',
	denumire              NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_denumire_df DEFAULT '',
	tip_identificator     NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_tip_identificator_df DEFAULT '',
	identificator         NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_identificator_df DEFAULT '',
	forma_organizare      NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_forma_organizare_df DEFAULT '',
	tip_registru          NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_tip_registru_df DEFAULT '',
	nr_inregistrare       NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_nr_inregistrare_df DEFAULT '',
	obiect_de_activitate  NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_obiect_de_activitate_df DEFAULT '',
	telefon_fix           NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_telefon_fix_df DEFAULT '',
	fax                   NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_fax_df DEFAULT '',
	telefon_mobil         NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_telefon_mobil_df DEFAULT '',
	email                 NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_email_df DEFAULT '',
	email_alternativ      NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_email_alternativ_df DEFAULT ''
);

CREATE TABLE persoana_adresa_maps(
	persoana_id  INTEGER NOT NULL CONSTRAINT persoana_adresa_maps_persoana_id_fk FOREIGN KEY REFERENCES persoane(id),
	adresa_id    INTEGER NOT NULL CONSTRAINT persoana_adresa_maps_adresa_id_fk FOREIGN KEY REFERENCES adrese(id),
	tip_adresa   NVARCHAR(MAX) NOT NULL,
	CONSTRAINT persoana_adresa_maps_pk PRIMARY KEY(persoana_id, adresa_id)
);

-- Citită doar la ștergerea unei persoane (Entitati/Persoana.cs)
CREATE TABLE persoana_administrator_maps(
	persoana_juridica_id  INTEGER NOT NULL
);

CREATE TABLE reprezentanti_persoane_juridice(
	reprezentant_id        INTEGER NOT NULL CONSTRAINT reprezentanti_persoane_juridice_reprezentant_id_fk FOREIGN KEY REFERENCES persoane(id),
	persoana_id            INTEGER NOT NULL CONSTRAINT reprezentanti_persoane_juridice_persoana_id_fk FOREIGN KEY REFERENCES persoane(id),
	data_nastere           NVARCHAR(MAX) NOT NULL CONSTRAINT reprezentanti_persoane_juridice_data_nastere_df DEFAULT '1970-01-01 00:00:00',
	loc_nastere            NVARCHAR(MAX) NOT NULL CONSTRAINT reprezentanti_persoane_juridice_loc_nastere_df DEFAULT '',
	procente_ps            DECIMAL(5,2) CONSTRAINT reprezentanti_persoane_juridice_procente_ps_df DEFAULT NULL,
	asociat                BIT NOT NULL CONSTRAINT reprezentanti_persoane_juridice_asociat_df DEFAULT 0,
	administrator_social   BIT NOT NULL CONSTRAINT reprezentanti_persoane_juridice_administrator_social_df DEFAULT 0,
	administrator_special  BIT NOT NULL CONSTRAINT reprezentanti_persoane_juridice_administrator_special_df DEFAULT 0,
	CONSTRAINT reprezentanti_persoane_juridice_pk PRIMARY KEY(persoana_id, reprezentant_id)
);

CREATE TABLE practicieni(
	id        INTEGER NOT NULL CONSTRAINT practicieni_pk PRIMARY KEY IDENTITY(1,1),
	nume      NVARCHAR(MAX) NOT NULL CONSTRAINT practicieni_nume_df DEFAULT '',
	statut    NVARCHAR(MAX) NOT NULL CONSTRAINT practicieni_statut_df DEFAULT '',
	eliminat  BIT CONSTRAINT practicieni_eliminat_df DEFAULT 0
);

CREATE TABLE comisie_licitatie(
	id      INTEGER NOT NULL CONSTRAINT comisie_licitatie_pk PRIMARY KEY IDENTITY(1,1),
	nume    NVARCHAR(MAX) NOT NULL CONSTRAINT comisie_licitatie_nume_df DEFAULT '',
	statut  NVARCHAR(MAX) NOT NULL CONSTRAINT comisie_licitatie_statut_df DEFAULT ''
);

CREATE TABLE dosare_practician(
	id                      INTEGER NOT NULL CONSTRAINT dosare_practician_pk PRIMARY KEY IDENTITY(1,1),
	debitor_id              INTEGER CONSTRAINT dosare_practician_debitor_id_df DEFAULT NULL CONSTRAINT dosare_practician_debitor_id_fk FOREIGN KEY REFERENCES persoane(id),
	sediu_procesual_id      INTEGER CONSTRAINT dosare_practician_sediu_procesual_id_df DEFAULT NULL CONSTRAINT dosare_practician_sediu_procesual_id_fk FOREIGN KEY REFERENCES adrese(id),
	lege_aplicata           NVARCHAR(MAX) NOT NULL CONSTRAINT dosare_practician_lege_aplicata_df DEFAULT '',
	la_cererea_debitorului  BIT NOT NULL CONSTRAINT dosare_practician_la_cererea_debitorului_df DEFAULT 0,
	drept_de_administrare   BIT NOT NULL CONSTRAINT dosare_practician_drept_de_administrare_df DEFAULT 1,
	practician_id           INTEGER CONSTRAINT dosare_practician_practician_id_df DEFAULT NULL CONSTRAINT dosare_practician_practician_id_fk FOREIGN KEY REFERENCES practicieni(id)
);

-- instante.id nu este IDENTITY: instanțele vin cu id-urile portalului
CREATE TABLE instante(
	id             INTEGER NOT NULL CONSTRAINT instante_pk PRIMARY KEY,
	denumire       NVARCHAR(MAX) NOT NULL CONSTRAINT instante_denumire_df DEFAULT '',
	handle_portal  NVARCHAR(MAX) NOT NULL CONSTRAINT instante_handle_portal_df DEFAULT '',
	judet          NVARCHAR(MAX) NOT NULL CONSTRAINT instante_judet_df DEFAULT '',
	adresa_id      INTEGER CONSTRAINT instante_adresa_id_df DEFAULT NULL CONSTRAINT instante_adresa_id_fk FOREIGN KEY REFERENCES adrese(id),
	telefon        NVARCHAR(MAX) NOT NULL CONSTRAINT instante_telefon_df DEFAULT '',
	program        NVARCHAR(MAX) NOT NULL CONSTRAINT instante_program_df DEFAULT '',
	desfiintata    BIT NOT NULL CONSTRAINT instante_desfiintata_df DEFAULT 0
);

CREATE TABLE complete_de_judecata(
	id           INTEGER NOT NULL CONSTRAINT complete_de_judecata_pk PRIMARY KEY IDENTITY(1,1),
	instanta_id  INTEGER CONSTRAINT complete_de_judecata_instanta_id_df DEFAULT NULL CONSTRAINT complete_de_judecata_instanta_id_fk FOREIGN KEY REFERENCES instante(id),
	denumire     NVARCHAR(MAX) NOT NULL CONSTRAINT complete_de_judecata_denumire_df DEFAULT '',
	judecator    NVARCHAR(MAX) NOT NULL CONSTRAINT complete_de_judecata_judecator_df DEFAULT '',
	ora          NVARCHAR(MAX) NOT NULL CONSTRAINT complete_de_judecata_ora_df DEFAULT '00:00'
);

CREATE TABLE dosare_instanta(
	id                      INTEGER NOT NULL CONSTRAINT dosare_instanta_pk PRIMARY KEY IDENTITY(1,1),
	dosar_practician_id     INTEGER CONSTRAINT dosare_instanta_dosar_practician_id_df DEFAULT NULL CONSTRAINT dosare_instanta_dosar_practician_id_fk FOREIGN KEY REFERENCES dosare_practician(id),
	complet_de_judecata_id  INTEGER CONSTRAINT dosare_instanta_complet_de_judecata_id_df DEFAULT NULL CONSTRAINT dosare_instanta_complet_de_judecata_id_fk FOREIGN KEY REFERENCES complete_de_judecata(id),
	nr_dosar                NVARCHAR(MAX) NOT NULL CONSTRAINT dosare_instanta_nr_dosar_df DEFAULT '',
	-- Tipul dosarului: Principal, Asociat, Conex
	tip_dosar               NVARCHAR(MAX) NOT NULL CONSTRAINT dosare_instanta_tip_dosar_df DEFAULT '',
	detalii                 NVARCHAR(MAX) NOT NULL CONSTRAINT dosare_instanta_detalii_df DEFAULT '',
	verifica_termene        BIT NOT NULL CONSTRAINT dosare_instanta_verifica_termene_df DEFAULT 1
);

CREATE TABLE stadii_dosare(
	id                   INTEGER NOT NULL CONSTRAINT stadii_dosare_pk PRIMARY KEY IDENTITY(1,1),
	tip_hotarare         NVARCHAR(MAX) NOT NULL CONSTRAINT stadii_dosare_tip_hotarare_df DEFAULT '',
	nr_hotarare          NVARCHAR(MAX) NOT NULL CONSTRAINT stadii_dosare_nr_hotarare_df DEFAULT '',
	data_hotarare        SMALLDATETIME NOT NULL CONSTRAINT stadii_dosare_data_hotarare_df DEFAULT '1970-01-01 00:00:00',
	procedura            NVARCHAR(MAX) NOT NULL CONSTRAINT stadii_dosare_procedura_df DEFAULT '',
	dosar_practician_id  INTEGER NOT NULL CONSTRAINT stadii_dosare_dosar_practician_id_fk FOREIGN KEY REFERENCES dosare_practician(id)
);

CREATE TABLE termene(
	id                 INTEGER NOT NULL CONSTRAINT termene_pk PRIMARY KEY IDENTITY(1,1),
	tip                NVARCHAR(MAX) NOT NULL CONSTRAINT termene_tip_df DEFAULT '',
	data_ora_minut     SMALLDATETIME NOT NULL CONSTRAINT termene_data_ora_minut_df DEFAULT '1970-01-01 00:00:00',
	locatie            NVARCHAR(MAX) NOT NULL CONSTRAINT termene_locatie_df DEFAULT '',
	detalii            NVARCHAR(MAX) NOT NULL CONSTRAINT termene_detalii_df DEFAULT '',
	dosar_instanta_id  INTEGER CONSTRAINT termene_dosar_instanta_id_df DEFAULT NULL CONSTRAINT termene_dosar_instanta_id_fk FOREIGN KEY REFERENCES dosare_instanta(id)
);

CREATE TABLE cai_de_atac(
	id                 INTEGER NOT NULL CONSTRAINT cai_de_atac_pk PRIMARY KEY IDENTITY(1,1),
	dosar_instanta_id  INTEGER CONSTRAINT cai_de_atac_dosar_instanta_id_df DEFAULT NULL CONSTRAINT cai_de_atac_dosar_instanta_id_fk FOREIGN KEY REFERENCES dosare_instanta(id),
	data_declarare     SMALLDATETIME NOT NULL CONSTRAINT cai_de_atac_data_declarare_df DEFAULT '1970-01-01 00:00:00',
	parte_declaranta   NVARCHAR(MAX) NOT NULL CONSTRAINT cai_de_atac_parte_declaranta_df DEFAULT '',
	tip                NVARCHAR(MAX) NOT NULL CONSTRAINT cai_de_atac_tip_df DEFAULT '',
	citit              BIT NOT NULL CONSTRAINT cai_de_atac_citit_df DEFAULT 0
);

CREATE TABLE creditori_initiali(
	dosar_practician_id  INTEGER NOT NULL CONSTRAINT creditori_initiali_dosar_practician_id_fk FOREIGN KEY REFERENCES dosare_practician(id),
	creditor_id          INTEGER NOT NULL CONSTRAINT creditori_initiali_creditor_id_fk FOREIGN KEY REFERENCES persoane(id)
);

CREATE TABLE bunuri_imobile(
	id                    INTEGER NOT NULL CONSTRAINT bunuri_imobile_pk PRIMARY KEY IDENTITY(1,1),
	adresa                NVARCHAR(MAX) NOT NULL CONSTRAINT bunuri_imobile_adresa_df DEFAULT '',
	pret_pornire_lei      NVARCHAR(MAX) NOT NULL CONSTRAINT bunuri_imobile_pret_pornire_lei_df DEFAULT '',
	pret_pornire_euro     NVARCHAR(MAX) NOT NULL CONSTRAINT bunuri_imobile_pret_pornire_euro_df DEFAULT '',
	dosar_practician_id   INTEGER NOT NULL CONSTRAINT bunuri_imobile_dosar_practician_id_fk FOREIGN KEY REFERENCES dosare_practician(id),
	descriere             NVARCHAR(MAX) NOT NULL CONSTRAINT bunuri_imobile_descriere_df DEFAULT '',
	data_aprobare_pret    SMALLDATETIME NOT NULL CONSTRAINT bunuri_imobile_data_aprobare_pret_df DEFAULT '1970-01-01 00:00:00',
	evaluare_lei          DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_imobile_evaluare_lei_df DEFAULT 0,
	evaluare_euro         DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_imobile_evaluare_euro_df DEFAULT 0,
	pret_pornire_procent  DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_imobile_pret_pornire_procent_df DEFAULT 100
);

CREATE TABLE bunuri_mobile(
	id                         INTEGER NOT NULL CONSTRAINT bunuri_mobile_pk PRIMARY KEY IDENTITY(1,1),
	denumire                   NVARCHAR(MAX) NOT NULL CONSTRAINT bunuri_mobile_denumire_df DEFAULT '',
	pret_pornire_unitate_lei   NVARCHAR(MAX) NOT NULL CONSTRAINT bunuri_mobile_pret_pornire_unitate_lei_df DEFAULT '',
	pret_pornire_unitate_euro  NVARCHAR(MAX) NOT NULL CONSTRAINT bunuri_mobile_pret_pornire_unitate_euro_df DEFAULT '',
	pret_pornire_total_lei     NVARCHAR(MAX) NOT NULL CONSTRAINT bunuri_mobile_pret_pornire_total_lei_df DEFAULT '',
	pret_pornire_total_euro    NVARCHAR(MAX) NOT NULL CONSTRAINT bunuri_mobile_pret_pornire_total_euro_df DEFAULT '',
	dosar_practician_id        INTEGER NOT NULL CONSTRAINT bunuri_mobile_dosar_practician_id_fk FOREIGN KEY REFERENCES dosare_practician(id),
	evaluare_lei               DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_mobile_evaluare_lei_df DEFAULT 0,
	evaluare_euro              DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_mobile_evaluare_euro_df DEFAULT 0,
	data_aprobare_pret         SMALLDATETIME NOT NULL CONSTRAINT bunuri_mobile_data_aprobare_pret_df DEFAULT '1970-01-01 00:00:00',
	tip_unitati                NVARCHAR(MAX) NOT NULL CONSTRAINT bunuri_mobile_tip_unitati_df DEFAULT '',
	pret_pornire_procent       DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_mobile_pret_pornire_procent_df DEFAULT 100,
	numar_unitati              DECIMAL(18,2) NOT NULL CONSTRAINT bunuri_mobile_numar_unitati_df DEFAULT 1
);

CREATE TABLE cereri_creante(
	id                   INTEGER NOT NULL CONSTRAINT cereri_creante_pk PRIMARY KEY IDENTITY(1,1),
	data_depunere        NVARCHAR(MAX) NOT NULL CONSTRAINT cereri_creante_data_depunere_df DEFAULT '',
	suma_solicitata      NVARCHAR(MAX) NOT NULL CONSTRAINT cereri_creante_suma_solicitata_df DEFAULT '',
	tabel                NVARCHAR(MAX) NOT NULL,
	caracteristici       NVARCHAR(MAX) NOT NULL CONSTRAINT cereri_creante_caracteristici_df DEFAULT '',
	temei                NVARCHAR(MAX) NOT NULL CONSTRAINT cereri_creante_temei_df DEFAULT '',
	in_comitet           BIT NOT NULL CONSTRAINT cereri_creante_in_comitet_df DEFAULT 0,
	dosar_practician_id  INTEGER CONSTRAINT cereri_creante_dosar_practician_id_fk FOREIGN KEY REFERENCES dosare_practician(id),
	creditor_id          INTEGER NOT NULL CONSTRAINT cereri_creante_creditor_id_fk FOREIGN KEY REFERENCES persoane(id)
);

CREATE TABLE creante_acceptate(
	id                   INTEGER NOT NULL CONSTRAINT creante_acceptate_pk PRIMARY KEY IDENTITY(1,1),
	cerere_id            INTEGER CONSTRAINT creante_acceptate_cerere_id_fk FOREIGN KEY REFERENCES cereri_creante(id),
	creanta_referita_id  INTEGER CONSTRAINT creante_acceptate_creanta_referita_id_fk FOREIGN KEY REFERENCES creante_acceptate(id),
	suma_acceptata       DECIMAL(18,2) NOT NULL,
	provizorie           BIT NOT NULL CONSTRAINT creante_acceptate_provizorie_df DEFAULT 0,
	sub_conditie         BIT NOT NULL CONSTRAINT creante_acceptate_sub_conditie_df DEFAULT 0,
	nescadenta           BIT NOT NULL CONSTRAINT creante_acceptate_nescadenta_df DEFAULT 0,
	in_litigiu           BIT NOT NULL CONSTRAINT creante_acceptate_in_litigiu_df DEFAULT 0,
	contestata           BIT NOT NULL CONSTRAINT creante_acceptate_contestata_df DEFAULT 0,
	tabel                NVARCHAR(MAX) NOT NULL,
	caracteristici       NVARCHAR(MAX) NOT NULL,
	temei                NVARCHAR(MAX) NOT NULL CONSTRAINT creante_acceptate_temei_df DEFAULT '',
	rang_de_prioritate   NVARCHAR(MAX) NOT NULL CONSTRAINT creante_acceptate_rang_de_prioritate_df DEFAULT '',
	observatii           NVARCHAR(MAX) NOT NULL CONSTRAINT creante_acceptate_observatii_df DEFAULT ''
);

CREATE TABLE dosare_urmarite(
	id                 INTEGER NOT NULL CONSTRAINT dosare_urmarite_pk PRIMARY KEY IDENTITY(1,1),
	nr_dosar           NVARCHAR(MAX) NOT NULL CONSTRAINT dosare_urmarite_nr_dosar_df DEFAULT '',
	data_inregistrare  SMALLDATETIME NOT NULL CONSTRAINT dosare_urmarite_data_inregistrare_df DEFAULT '1970-01-01 00:00:00',
	termen             SMALLDATETIME NOT NULL CONSTRAINT dosare_urmarite_termen_df DEFAULT '1970-01-01 00:00:00',
	complet            NVARCHAR(MAX) NOT NULL CONSTRAINT dosare_urmarite_complet_df DEFAULT '',
	debitor            NVARCHAR(MAX) NOT NULL CONSTRAINT dosare_urmarite_debitor_df DEFAULT '',
	creditori          NVARCHAR(MAX) NOT NULL CONSTRAINT dosare_urmarite_creditori_df DEFAULT '',
	mentiuni           NVARCHAR(MAX) NOT NULL CONSTRAINT dosare_urmarite_mentiuni_df DEFAULT '',
	oferta             BIT NOT NULL CONSTRAINT dosare_urmarite_oferta_df DEFAULT 0,
	practician         BIT NOT NULL CONSTRAINT dosare_urmarite_practician_df DEFAULT 0,
	eliminat           BIT NOT NULL CONSTRAINT dosare_urmarite_eliminat_df DEFAULT 0,
	instanta_id        INTEGER CONSTRAINT dosare_urmarite_instanta_id_fk FOREIGN KEY REFERENCES instante(id)
);

CREATE TABLE cheltuieli(
	id                   INTEGER NOT NULL CONSTRAINT cheltuieli_pk PRIMARY KEY IDENTITY(1,1),
	data_inregistrare    SMALLDATETIME NOT NULL CONSTRAINT cheltuieli_data_inregistrare_df DEFAULT '1970-01-01 00:00:00',
	nr_doc               NVARCHAR(MAX) NOT NULL CONSTRAINT cheltuieli_nr_doc_df DEFAULT '',
	serviciu             NVARCHAR(MAX) NOT NULL CONSTRAINT cheltuieli_serviciu_df DEFAULT '',
	suma                 DECIMAL(18,2) NOT NULL,
	platita_de           NVARCHAR(MAX) NOT NULL CONSTRAINT cheltuieli_platita_de_df DEFAULT '',
	platita_din          NVARCHAR(MAX) NOT NULL CONSTRAINT cheltuieli_platita_din_df DEFAULT '',
	recuperata           BIT NOT NULL CONSTRAINT cheltuieli_recuperata_df DEFAULT 0,
	dosar_practician_id  INTEGER NOT NULL CONSTRAINT cheltuieli_dosar_practician_id_fk FOREIGN KEY REFERENCES dosare_practician(id),
	furnizor_id          INTEGER NOT NULL CONSTRAINT cheltuieli_furnizor_id_fk FOREIGN KEY REFERENCES persoane(id)
);

CREATE TABLE bilanturi(
	id                     INTEGER NOT NULL CONSTRAINT bilanturi_id_pk PRIMARY KEY IDENTITY(1,1),
	persoana_id            INTEGER NOT NULL CONSTRAINT bilanturi_persoana_id_fk FOREIGN KEY REFERENCES persoane(id),
	an                     INTEGER NOT NULL CONSTRAINT bilanturi_an_df DEFAULT 0,
	active_imobilizate     INTEGER NOT NULL CONSTRAINT bilanturi_active_imobilizate_df DEFAULT 0,
	stocuri                INTEGER NOT NULL CONSTRAINT bilanturi_stocuri_df DEFAULT 0,
	creante                INTEGER NOT NULL CONSTRAINT bilanturi_creante_df DEFAULT 0,
	casa_si_conturi        INTEGER NOT NULL CONSTRAINT bilanturi_casa_si_conturi_df DEFAULT 0,
	datorii                INTEGER NOT NULL CONSTRAINT bilanturi_datorii_df DEFAULT 0,
	capitaluri_total       INTEGER NOT NULL CONSTRAINT bilanturi_capitaluri_total_df DEFAULT 0,
	cifra_de_afaceri_neta  INTEGER NOT NULL CONSTRAINT bilanturi_cifra_de_afaceri_neta_df DEFAULT 0,
	venituri_totale        INTEGER NOT NULL CONSTRAINT bilanturi_venituri_totale_df DEFAULT 0,
	cheltuieli_totale      INTEGER NOT NULL CONSTRAINT bilanturi_cheltuieli_totale_df DEFAULT 0,
	profit_pierdere_brut   INTEGER NOT NULL CONSTRAINT bilanturi_profit_pierdere_brut_df DEFAULT 0,
	profit_pierdere_net    INTEGER NOT NULL CONSTRAINT bilanturi_profit_pierdere_net_df DEFAULT 0
);

CREATE TABLE societate(
	tip                         NVARCHAR(MAX) NOT NULL CONSTRAINT societate_tip_df DEFAULT '',
	denumire                    NVARCHAR(MAX) NOT NULL CONSTRAINT societate_denumire_df DEFAULT '',
	cif                         NVARCHAR(MAX) NOT NULL CONSTRAINT societate_cif_df DEFAULT '',
	nr_inregistrare             NVARCHAR(MAX) NOT NULL CONSTRAINT societate_nr_inregistrare_df DEFAULT '',
	sediu_id                    INTEGER CONSTRAINT societate_sediu_id_df DEFAULT NULL CONSTRAINT societate_sediu_id_fk FOREIGN KEY REFERENCES adrese(id),
	adresa_de_corespondenta_id  INTEGER CONSTRAINT societate_adresa_de_corespondenta_id_df DEFAULT NULL CONSTRAINT societate_adresa_de_corespondenta_id_fk FOREIGN KEY REFERENCES adrese(id),
	banca                       NVARCHAR(MAX) NOT NULL CONSTRAINT societate_banca_df DEFAULT '',
	cont                        NVARCHAR(MAX) NOT NULL CONSTRAINT societate_cont_df DEFAULT '',
	web                         NVARCHAR(MAX) NOT NULL CONSTRAINT societate_web_df DEFAULT '',
	email                       NVARCHAR(MAX) NOT NULL CONSTRAINT societate_email_df DEFAULT '',
	telefon                     NVARCHAR(MAX) NOT NULL CONSTRAINT societate_telefon_df DEFAULT '',
	fax                         NVARCHAR(MAX) NOT NULL CONSTRAINT societate_fax_df DEFAULT '',
	antet                       VARBINARY(MAX) CONSTRAINT societate_antet_df DEFAULT NULL,
	subsol                      VARBINARY(MAX) CONSTRAINT societate_subsol_df DEFAULT NULL,
	logo                        VARBINARY(MAX) CONSTRAINT societate_logo_df DEFAULT NULL
);

CREATE TABLE setari(
	cotidian                       NVARCHAR(MAX) NOT NULL CONSTRAINT setari_cotidian_df DEFAULT '',
	ultima_actualizare_termene     SMALLDATETIME NOT NULL CONSTRAINT setari_ultima_actualizare_termene_df DEFAULT '1970-01-01 00:00:00',
	versiune_db                    NVARCHAR(MAX) NOT NULL CONSTRAINT setari_versiune_db_df DEFAULT '',
	plic_format                    NVARCHAR(MAX) NOT NULL CONSTRAINT setari_plic_format_df DEFAULT 'B4',
	plic_logo                      BIT NOT NULL CONSTRAINT setari_plic_logo_df DEFAULT 0,
	cerere_bpi_judet               NVARCHAR(MAX) NOT NULL CONSTRAINT setari_cerere_bpi_judet_df DEFAULT '',
	cerere_bpi_transmitere_dovezi  NVARCHAR(MAX) NOT NULL CONSTRAINT setari_cerere_bpi_transmitere_dovezi_df DEFAULT ''
);

-- Valorile în afară de "valoare" sunt păstrate codificate (Entitati/Licenta.cs)
CREATE TABLE licenta(
	valoare           NVARCHAR(MAX) NOT NULL CONSTRAINT licenta_valoare_df DEFAULT '',
	cod_activare      NVARCHAR(MAX) NOT NULL CONSTRAINT licenta_cod_activare_df DEFAULT '',
	data_expirare     NVARCHAR(MAX) NOT NULL CONSTRAINT licenta_data_expirare_df DEFAULT '',
	dosare_incluse    NVARCHAR(MAX) NOT NULL CONSTRAINT licenta_dosare_incluse_df DEFAULT '',
	dosare_utilizate  NVARCHAR(MAX) NOT NULL CONSTRAINT licenta_dosare_utilizate_df DEFAULT ''
);

CREATE TABLE confirmari_de_primire(
	id                    INTEGER NOT NULL CONSTRAINT confirmari_de_primire_pk PRIMARY KEY IDENTITY(1,1),
	nume_destinatar       NVARCHAR(MAX) NOT NULL CONSTRAINT confirmari_de_primire_nume_destinatar_df DEFAULT '',
	adresa_destinatar_id  INTEGER CONSTRAINT confirmari_de_primire_adresa_destinatar_id_df DEFAULT NULL CONSTRAINT confirmari_de_primire_adresa_destinatar_id_fk FOREIGN KEY REFERENCES adrese(id),
	adresa_expeditor_id   INTEGER CONSTRAINT confirmari_de_primire_adresa_expeditor_id_df DEFAULT NULL CONSTRAINT confirmari_de_primire_adresa_expeditor_id_fk FOREIGN KEY REFERENCES adrese(id),
	document              NVARCHAR(MAX) NOT NULL CONSTRAINT confirmari_de_primire_document_df DEFAULT '',
	generata_de           NVARCHAR(MAX) NOT NULL CONSTRAINT confirmari_de_primire_generata_de_df DEFAULT '',
	generata_la           SMALLDATETIME NOT NULL CONSTRAINT confirmari_de_primire_generata_la_df DEFAULT '1970-01-01 00:00:00',
	listata_de            NVARCHAR(MAX) NOT NULL CONSTRAINT confirmari_de_primire_listata_de_df DEFAULT '',
	listata_la            SMALLDATETIME NOT NULL CONSTRAINT confirmari_de_primire_listata_la_df DEFAULT '1970-01-01 00:00:00',
	dosar_practician      NVARCHAR(MAX) NOT NULL CONSTRAINT confirmari_de_primire_dosar_practician_df DEFAULT ''
);

CREATE TABLE cereri_de_plata(
	id                   INTEGER NOT NULL CONSTRAINT cereri_de_plata_id_pk PRIMARY KEY IDENTITY(1,1),
	data_cerere          SMALLDATETIME NOT NULL CONSTRAINT cereri_de_plata_data_cerere_df DEFAULT '1970-01-01 00:00:00',
	suma                 DECIMAL(18,2) NOT NULL CONSTRAINT cereri_de_plata_suma_df DEFAULT 0,
	detalii              NVARCHAR(MAX) NOT NULL CONSTRAINT cereri_de_plata_detalii_df DEFAULT '',
	refuzata             BIT NOT NULL CONSTRAINT cereri_de_plata_refuzata_df DEFAULT 0,
	platita              BIT NOT NULL CONSTRAINT cereri_de_plata_platita_df DEFAULT 0,
	data_plata           SMALLDATETIME NOT NULL CONSTRAINT cereri_de_plata_data_plata_df DEFAULT '1970-01-01 00:00:00',
	dosar_practician_id  INTEGER NOT NULL CONSTRAINT cereri_de_plata_dosar_practician_id_fk FOREIGN KEY REFERENCES dosare_practician(id),
	creditor_id          INTEGER NOT NULL CONSTRAINT cereri_de_plata_creditor_id_fk FOREIGN KEY REFERENCES persoane(id)
);

-- Utilizatori cărora li se pot aloca taskuri
CREATE TABLE utilizatori(
	nume  NVARCHAR(50) NOT NULL CONSTRAINT utilizatori_pk PRIMARY KEY
);

-- Informații aferente taskurilor
CREATE TABLE taskuri(
	id                   INTEGER NOT NULL CONSTRAINT taskuri_pk PRIMARY KEY IDENTITY(1,1),
	descriere            NVARCHAR(MAX) NOT NULL CONSTRAINT taskuri_descriere_df DEFAULT '',
	statut               NVARCHAR(MAX) NOT NULL CONSTRAINT taskuri_statut_df DEFAULT '',
	alocat_de            NVARCHAR(50) NOT NULL CONSTRAINT taskuri_alocat_de_fk FOREIGN KEY REFERENCES utilizatori(nume) ON UPDATE CASCADE,
	data_adaugare        SMALLDATETIME NOT NULL CONSTRAINT taskuri_data_adaugare_df DEFAULT '1970-01-01 00:00:00',
	data_efectuare       SMALLDATETIME NOT NULL CONSTRAINT taskuri_data_efectuare_df DEFAULT '1970-01-01 00:00:00',
	tip_data             NVARCHAR(50) NOT NULL,
	dosar_practician_id  INTEGER CONSTRAINT taskuri_dosar_practician_id_fk FOREIGN KEY REFERENCES dosare_practician(id)
);

-- Persoanele cărora le-au fost alocate taskuri
CREATE TABLE task_alocat_pentru(
	id    INTEGER NOT NULL CONSTRAINT task_alocat_pentru_id_fk FOREIGN KEY REFERENCES taskuri(id),
	nume  NVARCHAR(50) NOT NULL CONSTRAINT task_alocat_pentru_nume_fk FOREIGN KEY REFERENCES utilizatori(nume) ON UPDATE CASCADE
);

CREATE TABLE persoane_bpi(
	id    INTEGER NOT NULL CONSTRAINT persoane_bpi_id_pk PRIMARY KEY IDENTITY(1,1),
	nume  NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_bpi_nume_df DEFAULT ''
);

-- Persoanele de contact SJAN
CREATE TABLE persoane_sjan(
	id        INTEGER NOT NULL CONSTRAINT persoane_sjan_id_pk PRIMARY KEY IDENTITY(1,1),
	nume      NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_sjan_nume_df DEFAULT '',
	calitate  NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_sjan_calitate_df DEFAULT '',
	telefon   NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_sjan_telefon_df DEFAULT '',
	email     NVARCHAR(MAX) NOT NULL CONSTRAINT persoane_sjan_email_df DEFAULT ''
);

-- Sediile procesuale (id este citit de importul din copia de siguranță: INSERT ... OUTPUT INSERTED.id)
CREATE TABLE sedii_procesuale(
	id         INTEGER NOT NULL CONSTRAINT sedii_procesuale_id_pk PRIMARY KEY IDENTITY(1,1),
	adresa_id  INTEGER CONSTRAINT sedii_procesuale_adresa_id_df DEFAULT NULL CONSTRAINT sedii_procesuale_adresa_id_fk FOREIGN KEY REFERENCES adrese(id)
);
GO
-- Trigger pentru eliminarea corectă a unui task
CREATE TRIGGER DELETE_taskuri
    ON taskuri
    INSTEAD OF DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM task_alocat_pentru WHERE id IN (SELECT id FROM DELETED)
    DELETE FROM taskuri WHERE id IN (SELECT id FROM DELETED)
END
GO
-- Trigger pentru eliminarea corectă a unui utilizator
CREATE TRIGGER DELETE_utilizatori
    ON utilizatori
    INSTEAD OF DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM task_alocat_pentru WHERE nume IN (SELECT nume FROM DELETED)
    DELETE FROM taskuri WHERE alocat_de IN (SELECT nume FROM DELETED)
    DELETE FROM utilizatori WHERE nume IN (SELECT nume FROM DELETED)
END
GO
-- Adresa completă, pe un rând, a unei adrese din tabela adrese
CREATE FUNCTION fn_adresa_completa (@adresa_id INT, @afiseaza_cod_postal BIT) RETURNS NVARCHAR(MAX)
AS
BEGIN

DECLARE @adresa NVARCHAR(MAX) = '', @romania BIT, @judet NVARCHAR(MAX), @tip_localitate NVARCHAR(MAX), @localitate NVARCHAR(MAX), @tip_comuna NVARCHAR(MAX), @comuna NVARCHAR(MAX), @artera NVARCHAR(MAX), @numar NVARCHAR(MAX), @extra NVARCHAR(MAX), @bloc NVARCHAR(MAX), @scara NVARCHAR(MAX), @apartament NVARCHAR(MAX), @etaj NVARCHAR(MAX), @cod_postal NVARCHAR(MAX)

SELECT @romania = romania,
        @judet = judet,
        @tip_localitate = tip_localitate,
        @localitate = localitate,
        @tip_comuna = tip_comuna,
        @comuna = comuna,
        @artera = artera,
        @numar = numar,
        @extra = extra,
        @bloc = bloc,
        @scara = scara,
        @etaj = etaj,
        @apartament = apartament,
        @cod_postal = cod_postal
FROM   adrese
WHERE  id = @adresa_id

IF @romania = 0 OR (@romania = 1 AND LEN(@judet + @localitate + @comuna + @artera + @numar + @bloc + @scara + @etaj + @apartament) = 0)
	BEGIN
		SET @adresa = @extra
	END
ELSE
	BEGIN
		IF @judet = N'Municipiul București'
			BEGIN
				SET @adresa += N'București' + ', '
				SET @adresa += CASE WHEN @localitate != '' THEN @localitate + ', ' ELSE '' END
				IF LEFT(@artera, 7) = N'Strada '
					BEGIN
						SET @adresa += REPLACE(@artera, N'Strada ', N'str. ') + ', '
					END
				ELSE
					BEGIN
						IF LEFT(@artera, 11) = N'Bulevardul '
							BEGIN
								SET @adresa += REPLACE(@artera, N'Bulevardul ', N'bd. ') + ', '
							END
						ELSE
							BEGIN
								IF LEFT(@artera, 8) = N'Șoseaua '
									BEGIN
										SET @adresa += REPLACE(@artera, N'Șoseaua ', N'șos. ') + ', '
									END
								ELSE
									BEGIN
										IF LEN(@artera) > 0
											BEGIN
												SET @adresa += @artera + ', '
											END
									END
							END
					END
				IF LEN(@numar) > 0
					BEGIN
						SET @adresa += 'nr. ' + @numar + ', '
					END
				IF LEN(@extra) > 0
					BEGIN
						SET @adresa += @extra + ', '
					END
				IF LEN(@bloc) > 0
					BEGIN
						SET @adresa += 'bl. ' + @bloc + ', '
					END
				IF LEN(@scara) > 0
					BEGIN
						SET @adresa += 'sc. ' + @scara + ', '
					END
				IF LEN(@etaj) > 0
					BEGIN
						SET @adresa += 'et. ' + @etaj + ', '
					END
				IF LEN(@apartament) > 0
					BEGIN
						SET @adresa += 'ap. ' + @apartament + ', '
					END
				IF @afiseaza_cod_postal = 1
					BEGIN
						IF LEN(@cod_postal) > 0
							BEGIN
								SET @adresa += N'cod poștal ' + @cod_postal + ', '
							END
					END
			END
		ELSE
			BEGIN
				IF LEN(@comuna) > 0
					BEGIN
						SET @adresa += REPLACE(@tip_comuna, N'Com', N'com.') + ' ' + @comuna + ', '
					END
				IF LEN(@localitate) > 0
					BEGIN
						SET @adresa += REPLACE(REPLACE(@tip_localitate, N'Loc', N'loc.'), N'Sat', N'sat.') + ' ' + @localitate + ', '
					END
				IF LEFT(@artera, 7) = N'Strada '
					BEGIN
						SET @adresa += REPLACE(@artera, N'Strada ', N'str. ') + ', '
					END
				ELSE
					BEGIN
						IF LEFT(@artera, 11) = N'Bulevardul '
							BEGIN
								SET @adresa += REPLACE(@artera, N'Bulevardul ', N'bd. ') + ', '
							END
						ELSE
							BEGIN
								IF LEFT(@artera, 8) = N'Șoseaua '
									BEGIN
										SET @adresa += REPLACE(@artera, N'Șoseaua ', N'șos. ') + ', '
									END
								ELSE
									BEGIN
										IF LEN(@artera) > 0
											BEGIN
												SET @adresa += @artera + ', '
											END
									END
							END
					END
				IF LEN(@numar) > 0
					BEGIN
						SET @adresa += 'nr. ' + @numar + ', '
					END
				IF LEN(@extra) > 0
					BEGIN
						SET @adresa += @extra + ', '
					END
				IF LEN(@bloc) > 0
					BEGIN
						SET @adresa += 'bl. ' + @bloc + ', '
					END
				IF LEN(@scara) > 0
					BEGIN
						SET @adresa += 'sc. ' + @scara + ', '
					END
				IF LEN(@etaj) > 0
					BEGIN
						SET @adresa += 'et. ' + @etaj + ', '
					END
				IF LEN(@apartament) > 0
					BEGIN
						SET @adresa += 'ap. ' + @apartament + ', '
					END
				IF LEN(@judet) > 0
					BEGIN
						SET @adresa += 'jud. ' + @judet + ', '
					END
				IF @afiseaza_cod_postal = 1
					BEGIN
						IF LEN(@cod_postal) > 0
							BEGIN
								SET @adresa += N'cod poștal ' + @cod_postal + ', '
							END
					END
			END
	END

IF RIGHT(@adresa, 2) = ', '
	BEGIN
		SET @adresa = LEFT(@adresa, LEN(@adresa) - 1)
	END

RETURN LTRIM(@adresa)
END
GO
-- Toate adresele unei persoane, precedate de tipul lor ("cu sediul social în ...")
CREATE FUNCTION fn_adrese_persoana (@persoana_id INT, @afiseaza_cod_postal BIT) RETURNS NVARCHAR(MAX)
AS
BEGIN

DECLARE @adresa NVARCHAR(MAX)

SELECT @adresa = COALESCE(@adresa + ', ', '') + 'cu '
                 + REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(tip_adresa COLLATE Latin1_General_CS_AS, 'FostSediuSocial', 'fostul sediu social') COLLATE Latin1_General_CS_AS, 'FostDomiciliu', 'fostul domiciliu') COLLATE Latin1_General_CS_AS, 'SediuSocial', 'sediul social') COLLATE Latin1_General_CS_AS, 'AdresaDeCorespondenta', N'adresa de corespondență') COLLATE Latin1_General_CS_AS, 'SediuAles', 'sediul ales') COLLATE Latin1_General_CS_AS, 'SediuNecunoscut', 'sediul necunoscut') COLLATE Latin1_General_CS_AS, 'Domiciliu', 'domiciliul') COLLATE Latin1_General_CS_AS, 'PunctDeLucru', 'punct de lucru') COLLATE Latin1_General_CS_AS, 'Resedinta', 'reședința') +
                 + N' în '
                 + bravazo.dbo.fn_adresa_completa(adresa_id, @afiseaza_cod_postal)
FROM   persoana_adresa_maps
WHERE  persoana_id = @persoana_id

RETURN @adresa
END
GO
-- Rolul prin care utilizatorii pot apela funcțiile fn_adresa_completa și fn_adrese_persoana (UpdateFromSuperuser)
CREATE ROLE db_executor
GRANT EXECUTE TO db_executor
GO
