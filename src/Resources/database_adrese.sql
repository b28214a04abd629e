-- Tabelele nomenclatorului de adrese, umplute de SqlUtilities.NOM_* din adrese.zip.
-- Se rulează ca un singur lot pe baza de date BravaZo, înaintea importului (tabela nom_judete lipsă declanșează importul).
CREATE TABLE nom_judete(
	cod       NVARCHAR(255),
	denumire  NVARCHAR(255)
);

CREATE TABLE nom_tip_localitati(
	cod       NVARCHAR(255),
	denumire  NVARCHAR(255)
);

CREATE TABLE nom_stari_artere_mf(
	cod         NVARCHAR(255),
	nume_stare  NVARCHAR(255)
);

CREATE TABLE nom_localitati(
	jud_cod              NVARCHAR(255),
	cod                  NVARCHAR(255),
	cod_politie          NVARCHAR(255),
	denumire             NVARCHAR(255),
	tpl_cod              NVARCHAR(255),
	cod_postal           NVARCHAR(255),
	sar_cod              NVARCHAR(255),
	loc_jud_cod          NVARCHAR(255),
	loc_cod              NVARCHAR(255),
	sar_cod_mf           NVARCHAR(255),
	are_primarie         NVARCHAR(255),
	cod_fiscal_primarie  NVARCHAR(255),
	cod_politie_tata     NVARCHAR(255)
);

CREATE TABLE nom_localitati_relatii(
	cod_politie_v  NVARCHAR(255),
	cod_politie_n  NVARCHAR(255),
	loc_jud_cod    NVARCHAR(255),
	loc_cod        NVARCHAR(255),
	loc_jud_cod_n  NVARCHAR(255),
	loc_cod_n      NVARCHAR(255)
);

CREATE TABLE nom_locist(
	loc_jud_cod       NVARCHAR(255),
	loc_cod           NVARCHAR(255),
	nr_mod            NVARCHAR(255),
	denumire          NVARCHAR(255),
	data              SMALLDATETIME,
	tpl_cod           NVARCHAR(255),
	cod_politie       NVARCHAR(255),
	cod_politie_tata  NVARCHAR(255),
	jud_cod_tata      NVARCHAR(255),
	cod_tata          NVARCHAR(255)
);

CREATE TABLE nom_tip_artere(
	cod       NVARCHAR(255),
	denumire  NVARCHAR(255)
);

CREATE TABLE nom_artere_mf(
	loc_jud_cod      NVARCHAR(255),
	loc_cod          NVARCHAR(255),
	cod              NVARCHAR(255),
	cod_politie      NVARCHAR(255),
	denumire         NVARCHAR(255),
	sar_cod          NVARCHAR(255),
	tat_cod          NVARCHAR(255),
	nr_sector        NVARCHAR(255),
	data_inf         SMALLDATETIME,
	data_desf        SMALLDATETIME,
	cod_politie_loc  NVARCHAR(255),
	cod_postal       NVARCHAR(255)
);

CREATE TABLE nom_artereist(
	arf_loc_jud_cod  NVARCHAR(255),
	arf_loc_cod      NVARCHAR(255),
	arf_cod          NVARCHAR(255),
	nr_secv_modif    NVARCHAR(255),
	cod_politie      NVARCHAR(255),
	denumire         NVARCHAR(255),
	tat_cod          NVARCHAR(255),
	nr_sector        NVARCHAR(255),
	sar_cod          NVARCHAR(255),
	cod_politie_loc  NVARCHAR(255)
);

CREATE TABLE nom_arterelatii(
	arf_loc_jud_cod_vechi  NVARCHAR(255),
	arf_loc_cod_vechi      NVARCHAR(255),
	arf_cod_vechi          NVARCHAR(255),
	arf_loc_jud_cod_nou    NVARCHAR(255),
	arf_loc_cod_nou        NVARCHAR(255),
	arf_cod_nou            NVARCHAR(255),
	data                   SMALLDATETIME,
	cod_politie_loc_v      NVARCHAR(255),
	cod_politie_str_v      NVARCHAR(255),
	cod_politie_loc_n      NVARCHAR(255),
	cod_politie_str_n      NVARCHAR(255)
);

CREATE TABLE nom_cod_postale_altele_strazi(
	arf_loc_jud_cod  NVARCHAR(255),
	arf_loc_cod      NVARCHAR(255),
	arf_cod          NVARCHAR(255),
	bloc             NVARCHAR(255),
	cod_postal       NVARCHAR(255)
);

CREATE TABLE nom_cod_postale_numar_strazi(
	arf_loc_jud_cod  NVARCHAR(255),
	arf_loc_cod      NVARCHAR(255),
	arf_cod          NVARCHAR(255),
	numar_start      NVARCHAR(255),
	numar_sfarsit    NVARCHAR(255),
	paritate         NVARCHAR(255),
	cod_postal       NVARCHAR(255)
);
