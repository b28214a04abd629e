using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Globalization;

using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    partial class SqlUtilities
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its inputs are Globals.versiuneDB and the two
        /// connection strings in Globals. Its effects are the rewritten database, the new
        /// Globals.versiuneDB and the call to ActualizareComplete at the end.
        /// </summary>
        static void UpdateV600()
        {
            // Exact string match against four version values. Any other value, including a
            // database already at the new version, skips the whole body, ActualizareComplete
            // included. Globals.versiuneDB changes only after a successful commit, so calling the
            // method again after a failed run re-enters this block, while a second call after
            // success does nothing.
            if (Globals.versiuneDB == "5.7.0" || Globals.versiuneDB == "5.7.1" || Globals.versiuneDB == "5.7.2" || Globals.versiuneDB == "5.7.3")
            {
                // One connection serves every SQL Server step. The SQLite read for the license
                // further down opens its own connection and is not part of this transaction.
                using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                {
                    // A single command object is reused for every statement, so each step
                    // overwrites CommandText. Steps that bind values must clear Parameters first,
                    // or the previous step's values are sent along with the new text.
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        // Both catch handlers sit after all steps, so any throw skips the
                        // remaining steps and the Commit. The open transaction is then rolled back
                        // when the connection is disposed, and nothing done since BeginTransaction
                        // is kept.
                        try
                        {
                            // QuickOpen is an extension method from the project's Extensions
                            // namespace. The connection must be open before BeginTransaction on
                            // the next line can run.
                            connection.QuickOpen(true, false);

                            // Assigning the transaction to the shared command enlists every later
                            // statement, schema changes included. SqlClient refuses to run a
                            // command on a connection with a pending transaction unless the
                            // command carries it, so table creation, renames and drops all commit
                            // or roll back together.
                            command.Transaction = connection.BeginTransaction();

                            #region Incapere tabele noi

                            // Creates eight tables in one batch, in dependency order: each foreign
                            // key points either at adrese, which must already exist, or at a table
                            // created earlier in the same text. instante.id has no IDENTITY, so
                            // the seed below supplies its ids, while complete_de_judecata,
                            // persoane, dosare_practician and dosare_instanta number from 1. Every
                            // default and key is named explicitly because later steps drop
                            // constraints by name. persoana_adresa_maps keys on (persoana_id,
                            // adresa_id), so a person cannot link one address twice even under two
                            // tip_adresa values. societate has no key.
                            command.CommandText = @"CREATE TABLE instante(
	                                                id             INTEGER NOT NULL
                                                                   CONSTRAINT instante_pk PRIMARY KEY,
	
                                                    denumire       NVARCHAR(MAX) NOT NULL
				                                                   CONSTRAINT instante_denumire_df DEFAULT '',
	
	                                                handle_portal  NVARCHAR(MAX) NOT NULL
				                                                   CONSTRAINT instante_handle_portal_df DEFAULT '',
	
	                                                judet      	   NVARCHAR(MAX) NOT NULL
                                                                   CONSTRAINT instante_judet_df DEFAULT '',
					
                                                    adresa_id      INTEGER
				                                                   CONSTRAINT instante_adresa_id_df DEFAULT NULL
			                                                       CONSTRAINT instante_adresa_id_fk FOREIGN KEY REFERENCES adrese(id),
					
                                                    telefon        NVARCHAR(MAX) NOT NULL
                                                                   CONSTRAINT instante_telefon_df DEFAULT '',
					
                                                    program        NVARCHAR(MAX) NOT NULL
                                                                   CONSTRAINT instante_program_df DEFAULT '',
				   
	                                                desfiintata    BIT NOT NULL
				                                                   CONSTRAINT instante_desfiintata_df DEFAULT 0
                                                );

                                                CREATE TABLE complete_de_judecata(
	                                                id         	 INTEGER NOT NULL
				                                                 CONSTRAINT complete_de_judecata_pk PRIMARY KEY
				                                                 IDENTITY(1,1),
	
	                                                instanta_id  INTEGER
				                                                 CONSTRAINT complete_de_judecata_instanta_id_df DEFAULT NULL
				                                                 CONSTRAINT complete_de_judecata_instanta_id_fk FOREIGN KEY REFERENCES instante(id),
							
                                                    denumire   	 NVARCHAR(MAX) NOT NULL
				                                                 CONSTRAINT complete_de_judecata_denumire_df DEFAULT '',
	
	                                                judecator  	 NVARCHAR(MAX) NOT NULL
				                                                 CONSTRAINT complete_de_judecata_judecator_df DEFAULT '',
	
	                                                ora        	 NVARCHAR(MAX) NOT NULL
				                                                 CONSTRAINT complete_de_judecata_ora_df DEFAULT '00:00'
                                                );

                                                CREATE TABLE persoane(
	                                                id                    INTEGER NOT NULL
                                                                          CONSTRAINT persoane_pk PRIMARY KEY
                                                                          IDENTITY(1,1),

	                                                tip_persoana  	      NVARCHAR(MAX) NOT NULL
						                                                  CONSTRAINT persoane_tip_persoana_df DEFAULT '',
						  
	                                                denumire              NVARCHAR(MAX) NOT NULL
						                                                  CONSTRAINT persoane_denumire_df DEFAULT '',
 	
	                                                tip_identificator     NVARCHAR(MAX) NOT NULL
						                                                  CONSTRAINT persoane_tip_identificator_df DEFAULT '',
						   
	                                                identificator  	      NVARCHAR(MAX) NOT NULL
						                                                  CONSTRAINT persoane_identificator_df DEFAULT '',

	                                                forma_organizare	  NVARCHAR(MAX) NOT NULL
						                                                  CONSTRAINT persoane_forma_organizare_df DEFAULT '',
	
	                                                tip_registru	      NVARCHAR(MAX) NOT NULL
						                                                  CONSTRAINT persoane_tip_registru_df DEFAULT '',
	
	                                                nr_inregistrare	      NVARCHAR(MAX) NOT NULL
                                                                          CONSTRAINT persoane_nr_inregistrare_df DEFAULT '',
						   
	                                                obiect_de_activitate  NVARCHAR(MAX) NOT NULL
                                                                          CONSTRAINT persoane_obiect_de_activitate_df DEFAULT '',
						   
	                                                telefon_fix	   	      NVARCHAR(MAX) NOT NULL
                                                                          CONSTRAINT persoane_telefon_fix_df DEFAULT '',
	
	                                                fax	   			      NVARCHAR(MAX) NOT NULL
						                                                  CONSTRAINT persoane_fax_df DEFAULT '',
	
	                                                telefon_mobil  	      NVARCHAR(MAX) NOT NULL
                                                                          CONSTRAINT persoane_telefon_mobil_df DEFAULT '',
						   
	                                                email	   		      NVARCHAR(MAX) NOT NULL
                                                                          CONSTRAINT persoane_email_df DEFAULT '',
						   
	                                                email_alternativ      NVARCHAR(MAX) NOT NULL
                                                                          CONSTRAINT persoane_email_alternativ_df DEFAULT ''
                                                );

                                                CREATE TABLE persoana_adresa_maps(
	                                                persoana_id  INTEGER NOT NULL
                                                                 CONSTRAINT persoana_adresa_maps_persoana_id_fk FOREIGN KEY REFERENCES persoane(id),
				 
	                                                adresa_id  	 INTEGER NOT NULL
                                                                 CONSTRAINT persoana_adresa_maps_adresa_id_fk FOREIGN KEY REFERENCES adrese(id),
                 
	                                                tip_adresa   NVARCHAR(MAX) NOT NULL,
				 
	                                                CONSTRAINT 	 persoana_adresa_maps_pk PRIMARY KEY(persoana_id, adresa_id)
                                                );

                                                CREATE TABLE reprezentanti_persoane_juridice(
	                                                -- Persoana care este reprezentant
	                                                reprezentant_id   	   INTEGER NOT NULL
	    	                                                               CONSTRAINT reprezentanti_persoane_juridice_reprezentant_id_fk FOREIGN KEY REFERENCES persoane(id),
						   
	                                                persoana_id   		   INTEGER NOT NULL
	    	                                                               CONSTRAINT reprezentanti_persoane_juridice_persoana_id_fk FOREIGN KEY REFERENCES persoane(id),
	
	                                                data_nastere    	   NVARCHAR(MAX) NOT NULL
						                                                   CONSTRAINT reprezentanti_persoane_juridice_data_nastere_df DEFAULT '1970-01-01 00:00:00',
						  
	                                                loc_nastere     	   NVARCHAR(MAX) NOT NULL
						                                                   CONSTRAINT reprezentanti_persoane_juridice_loc_nastere_df DEFAULT '',
						
	                                                procente_ps     	   DECIMAL(5,2)
						                                                   CONSTRAINT reprezentanti_persoane_juridice_procente_ps_df DEFAULT NULL,
						
	                                                asociat         	   BIT NOT NULL
                                                                           CONSTRAINT reprezentanti_persoane_juridice_asociat_df DEFAULT 0,
						
	                                                administrator_social   BIT NOT NULL
                                                                           CONSTRAINT reprezentanti_persoane_juridice_administrator_social_df DEFAULT 0,
						
	                                                administrator_special  BIT NOT NULL
						                                                   CONSTRAINT reprezentanti_persoane_juridice_administrator_special_df DEFAULT 0
						   
                                                    CONSTRAINT 	      	   reprezentanti_persoane_juridice_pk PRIMARY KEY(persoana_id, reprezentant_id)
                                                );

                                                CREATE TABLE dosare_practician(
	                                                id                      INTEGER NOT NULL
                                                                            CONSTRAINT dosare_practician_pk PRIMARY KEY
                                                                            IDENTITY(1,1),
						  
                                                    debitor_id              INTEGER
                                                                            CONSTRAINT dosare_practician_debitor_id_df DEFAULT NULL
						                                                    CONSTRAINT dosare_practician_debitor_id_fk FOREIGN KEY REFERENCES persoane(id),

	                                                sediu_procesual_id      INTEGER
                                                                            CONSTRAINT dosare_practician_sediu_procesual_id_df DEFAULT NULL
						                                                    CONSTRAINT dosare_practician_sediu_procesual_id_fk FOREIGN KEY REFERENCES adrese(id),
						
	                                                reprezentant            NVARCHAR(MAX) NOT NULL
                                                                            CONSTRAINT dosare_practician_reprezentant_df DEFAULT '',

	                                                lege_aplicata           NVARCHAR(MAX) NOT NULL
                                                                            CONSTRAINT dosare_practician_lege_aplicata_df DEFAULT '',
						
	                                                la_cererea_debitorului  BIT NOT NULL
						                                                    CONSTRAINT dosare_practician_la_cererea_debitorului_df DEFAULT 0,
						
	                                                drept_de_administrare   BIT NOT NULL
						                                                    CONSTRAINT dosare_practician_drept_de_administrare_df DEFAULT 1
                                                );

                                                CREATE TABLE dosare_instanta(
	                                                id                		INTEGER NOT NULL
						                                                    CONSTRAINT dosare_instanta_pk PRIMARY KEY
						                                                    IDENTITY(1,1),
						
	                                                dosar_practician_id  	INTEGER
						                                                    CONSTRAINT dosare_instanta_dosar_practician_id_df DEFAULT NULL
						                                                    CONSTRAINT dosare_instanta_dosar_practician_id_fk FOREIGN KEY REFERENCES dosare_practician(id),
						
	                                                complet_de_judecata_id  INTEGER
						                                                    CONSTRAINT dosare_instanta_nume_complet_de_judecata_id_df DEFAULT NULL
						                                                    CONSTRAINT dosare_instanta_nume_complet_de_judecata_id_fk FOREIGN KEY REFERENCES complete_de_judecata(id),
						  
                                                    nr_dosar          		NVARCHAR(MAX) NOT NULL
						                                                    CONSTRAINT dosare_instanta_nr_dosar_df DEFAULT '',
	
	                                                -- Tipul dosarului: principal, asociat, conex
	                                                tip_dosar         		NVARCHAR(MAX) NOT NULL
						                                                    CONSTRAINT dosare_instanta_tip_dosar_df DEFAULT '',
	
	                                                detalii           		NVARCHAR(MAX) NOT NULL
						                                                    CONSTRAINT dosare_instanta_detalii_df DEFAULT '',

                                                    verifica_termene		BIT NOT NULL
						                                                    CONSTRAINT dosare_instanta_verifica_termene_df DEFAULT 1
                                                );

                                                CREATE TABLE societate(
	                                                tip        				NVARCHAR(MAX) NOT NULL
								                                                CONSTRAINT societate_tip_df DEFAULT '',
								
	                                                denumire        		NVARCHAR(MAX) NOT NULL
								                                                CONSTRAINT societate_denumire_df DEFAULT '',

	                                                cif        				NVARCHAR(MAX) NOT NULL
								                                                CONSTRAINT societate_cif_df DEFAULT '',
						
	                                                nr_inregistrare   		NVARCHAR(MAX) NOT NULL
								                                                CONSTRAINT societate_nr_inregistrare_df DEFAULT '',
								
	                                                sediu_id        		INTEGER
								                                                CONSTRAINT societate_sediu_id_df DEFAULT NULL
								                                                CONSTRAINT societate_sediu_id_fk FOREIGN KEY REFERENCES adrese(id),
								
	                                                adresa_de_corespondenta_id	INTEGER
								                                                CONSTRAINT societate_adresa_de_corespondenta_id_df DEFAULT NULL
								                                                CONSTRAINT societate_adresa_de_corespondenta_id_fk FOREIGN KEY REFERENCES adrese(id),
								
	                                                banca        			NVARCHAR(MAX) NOT NULL
								                                                CONSTRAINT societate_banca_df DEFAULT '',
	
	                                                cont        			NVARCHAR(MAX) NOT NULL
								                                                CONSTRAINT societate_cont_df DEFAULT '',
						
	                                                web        				NVARCHAR(MAX) NOT NULL
								                                                CONSTRAINT societate_web_df DEFAULT '',
						
	                                                email       			NVARCHAR(MAX) NOT NULL
								                                                CONSTRAINT societate_email_df DEFAULT '',
						
	                                                telefon        			NVARCHAR(MAX) NOT NULL
								                                                CONSTRAINT societate_telefon_df DEFAULT '',
						
	                                                fax        				NVARCHAR(MAX) NOT NULL
								                                                CONSTRAINT societate_fax_df DEFAULT '',
								
	                                                antet              		VARBINARY(MAX)
								                                                CONSTRAINT societate_antet_df DEFAULT NULL,
								  
	                                                subsol        			VARBINARY(MAX)
								                                                CONSTRAINT societate_subsol_df DEFAULT NULL,
								
	                                                logo        			VARBINARY(MAX)
								                                                CONSTRAINT societate_logo_df DEFAULT NULL
                                                );";

                            // Runs all CREATE TABLE statements as one batch. A failure in any of
                            // them throws before the court seed runs.
                            command.ExecuteNonQuery();

                            #endregion

                            #region Popularea listei de instante

                            // Seeds the court list, giving each row an explicit id, a county, a
                            // display name and handle_portal. handle_portal is the join key that
                            // later steps use to turn the old free-text court column of dosare and
                            // dosare_noi into an instante id, so stored text that differs from
                            // every handle is not matched. Names use N'' literals to keep
                            // diacritics, while handles are plain ASCII. The tribunal copy and the
                            // address rewrite that follow depend on these exact names and on the
                            // row with id 3.
                            command.CommandText = @"INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Alba', N'Curtea de Apel Alba Iulia', 'CurteadeApelALBAIULIA', 57)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Alba', N'Tribunalul Alba', 'TribunalulALBA', 107)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Alba', N'Judecătoria Aiud', 'JudecatoriaAIUD', 175)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Alba', N'Judecătoria Alba Iulia', 'JudecatoriaALBAIULIA', 176)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Alba', N'Judecătoria Blaj', 'JudecatoriaBLAJ', 191)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Alba', N'Judecătoria Câmpeni', 'JudecatoriaCAMPENI', 203)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Alba', N'Judecătoria Sebeș', 'JudecatoriaSEBES', 298)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Hunedoara', N'Tribunalul Hunedoara', 'TribunalulHUNEDOARA', 97)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Hunedoara', N'Judecătoria Brad', 'JudecatoriaBRAD', 195)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Hunedoara', N'Judecătoria Deva', 'JudecatoriaDEVA', 221)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Hunedoara', N'Judecătoria Hațeg', 'JudecatoriaHATEG', 240)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Hunedoara', N'Judecătoria Hunedoara', 'JudecatoriaHUNEDOARA', 243)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Hunedoara', N'Judecătoria Orăștie', 'JudecatoriaORASTIE', 272)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Hunedoara', N'Judecătoria Petroșani', 'JudecatoriaPETROSANI', 278)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Sibiu', N'Tribunalul Sibiu', 'TribunalulSIBIU', 85)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Sibiu', N'Judecătoria Agnita', 'JudecatoriaAGNITA', 174)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Sibiu', N'Judecătoria Mediaș', 'JudecatoriaMEDIAS', 257)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Sibiu', N'Judecătoria Săliște', 'JudecatoriaSALISTE', 294)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Sibiu', N'Judecătoria Sibiu', 'JudecatoriaSIBIU', 306)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Sibiu', N'Judecătoria Avrig', 'JudecatoriaAVRIG', 787)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bacău', N'Curtea de Apel Bacău', 'CurteadeApelBACAU', 32)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bacău', N'Tribunalul Bacău', 'TribunalulBACAU', 110)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bacău', N'Judecătoria Bacău', 'JudecatoriaBACAU', 180)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bacău', N'Judecătoria Buhuși', 'JudecatoriaBUHUSI', 199)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bacău', N'Judecătoria Moinești', 'JudecatoriaMOINESTI', 260)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bacău', N'Judecătoria Onești', 'JudecatoriaONESTI', 270)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bacău', N'Judecătoria Podu Turcului', 'JudecatoriaPODUTURCULUI', 829)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Neamț', N'Tribunalul Neamț', 'TribunalulNEAMT', 103)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Neamț', N'Judecătoria Bicaz', 'JudecatoriaBICAZ', 188)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Neamț', N'Judecătoria Piatra Neamț', 'JudecatoriaPIATRANEAMT', 279)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Neamț', N'Judecătoria Roman', 'JudecatoriaROMAN', 291)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Neamț', N'Judecătoria Târgu Neamț', 'JudecatoriaTARGUNEAMT', 321)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Brașov', N'Curtea de Apel Brașov', 'CurteadeApelBRASOV', 64)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Brașov', N'Tribunalul Brașov', 'TribunalulBRASOV', 62)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Brașov', N'Tribunalul pentru minori și familie Brașov', 'TribunalulpentruminoriSifamilieBRASOV', 1372)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Brașov', N'Judecătoria Brașov', 'JudecatoriaBRASOV', 197)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Brașov', N'Judecătoria Făgăraș', 'JudecatoriaFAGARAS', 226)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Brașov', N'Judecătoria Rupea', 'JudecatoriaRUPEA', 293)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Brașov', N'Judecătoria Zărnești', 'JudecatoriaZARNESTI', 338)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Covasna', N'Tribunalul Covasna', 'TribunalulCOVASNA', 119)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Covasna', N'Judecătoria Întorsura Buzăului', 'JudecatoriaINTORSURABUZAULUI', 248)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Covasna', N'Judecătoria Sfântu Gheorghe', 'JudecatoriaSFANTUGHEORGHE', 305)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Covasna', N'Judecătoria Târgu Secuiesc', 'JudecatoriaTARGUSECUIESC', 322)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'București', N'Curtea de Apel București', 'CurteadeApelBUCURESTI', 2)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'București', N'Curtea Militară de Apel București', 'CurteaMilitaradeApelBUCURESTI', 81)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'București', N'Tribunalul București', 'TribunalulBUCURESTI', 3)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'București', N'Tribunalul Militar București', 'TribunalulMilitarBUCURESTI', 753)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'București', N'Tribunalul Militar Teritorial București', 'TribunalulMilitarTeritorialBUCURESTI', 92)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'București', N'Judecătoria Sectorul 1 București', 'JudecatoriaSECTORUL1BUCURESTI', 299)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'București', N'Judecătoria Sectorul 2 București', 'JudecatoriaSECTORUL2BUCURESTI', 300)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'București', N'Judecătoria Sectorul 3 București', 'JudecatoriaSECTORUL3BUCURESTI', 301)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'București', N'Judecătoria Sectorul 4 București', 'JudecatoriaSECTORUL4BUCURESTI', 4)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'București', N'Judecătoria Sectorul 5 București', 'JudecatoriaSECTORUL5BUCURESTI', 302)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'București', N'Judecătoria Sectorul 6 București', 'JudecatoriaSECTORUL6BUCURESTI', 303)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Călărași', N'Tribunalul Călărași', 'TribunalulCALARASI', 116)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Călărași', N'Judecătoria Călărași', 'JudecatoriaCALARASI', 202)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Călărași', N'Judecătoria Lehliu Gară', 'JudecatoriaLEHLIUGARA', 249)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Călărași', N'Judecătoria Oltenița', 'JudecatoriaOLTENITA', 269)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Ialomița', N'Tribunalul Ialomița', 'TribunalulIALOMITA', 98)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Ialomița', N'Judecătoria Fetești', 'JudecatoriaFETESTI', 229)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Ialomița', N'Judecătoria Slobozia', 'JudecatoriaSLOBOZIA', 312)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Ialomița', N'Judecătoria Urziceni', 'JudecatoriaURZICENI', 330)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Giurgiu', N'Tribunalul Giurgiu', 'TribunalulGIURGIU', 122)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Giurgiu', N'Judecătoria Bolintin-Vale', 'JudecatoriaBOLINTINVALE', 192)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Giurgiu', N'Judecătoria Giurgiu', 'JudecatoriaGIURGIU', 236)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Ilfov', N'Tribunalul Ilfov', 'TribunalulILFOV', 93)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Ilfov', N'Judecătoria Buftea', 'JudecatoriaBUFTEA', 94)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Ilfov', N'Judecătoria Cornetu', 'JudecatoriaCORNETU', 1748)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Teleorman', N'Tribunalul Teleorman', 'TribunalulTELEORMAN', 87)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Teleorman', N'Judecătoria Roșiori de Vede', 'JudecatoriaROSIORIDEVEDE', 292)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Teleorman', N'Judecătoria Turnu Măgurele', 'JudecatoriaTURNUMAGURELE', 329)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Teleorman', N'Judecătoria Videle', 'JudecatoriaVIDELE', 335)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Teleorman', N'Judecătoria Zimnicea', 'JudecatoriaZIMNICEA', 339)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Teleorman', N'Judecătoria Alexandria', 'JudecatoriaALEXANDRIA', 740)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Cluj', N'Curtea de Apel Cluj', 'CurteadeApelCLUJ', 33)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Cluj', N'Tribunalul Cluj', 'TribunalulCLUJ', 117)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Cluj', N'Tribunalul Militar Cluj-Napoca', 'TribunalulMilitarCLUJNAPOCA', 752)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Cluj', N'Tribunalul Specializat Cluj', 'TribunalulComercialCLUJ', 1285)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Cluj', N'Judecătoria Cluj-Napoca', 'JudecatoriaCLUJNAPOCA', 211)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Cluj', N'Judecătoria Dej', 'JudecatoriaDEJ', 219)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Cluj', N'Judecătoria Gherla', 'JudecatoriaGHERLA', 235)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Cluj', N'Judecătoria Huedin', 'JudecatoriaHUEDIN', 242)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Cluj', N'Judecătoria Turda', 'JudecatoriaTURDA', 328)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bistrița-Năsăud', N'Tribunalul Bistrița-Năsăud', 'TribunalulBISTRITANASAUD', 112)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bistrița-Năsăud', N'Judecătoria Beclean', 'JudecatoriaBECLEAN', 186)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bistrița-Năsăud', N'Judecătoria Bistrița', 'JudecatoriaBISTRITA', 190)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bistrița-Năsăud', N'Judecătoria Năsăud', 'JudecatoriaNASAUD', 265)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Maramureș', N'Tribunalul Maramureș', 'TribunalulMARAMURES', 100)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Maramureș', N'Judecătoria Baia Mare', 'JudecatoriaBAIAMARE', 182)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Maramureș', N'Judecătoria Dragomirești', 'JudecatoriaDRAGOMIRESTI', 224)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Maramureș', N'Judecătoria Sighetu Marmației', 'JudecatoriaSIGHETUMARMATIEI', 307)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Maramureș', N'Judecătoria Târgu Lăpuș', 'JudecatoriaTARGULAPUS', 319)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Maramureș', N'Judecătoria Vișeu de Sus', 'JudecatoriaVISEUDESUS', 336)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Sălaj', N'Tribunalul Sălaj', 'TribunalulSALAJ', 84)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Sălaj', N'Judecătoria Șimleul Silvaniei', 'JudecatoriaSIMLEULSILVANIEI', 309)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Sălaj', N'Judecătoria Zalău', 'JudecatoriaZALAU', 337)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Sălaj', N'Judecătoria Jibou', 'JudecatoriaJIBOU', 1752)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Constanța', N'Curtea de Apel Constanța', 'CurteadeApelCONSTANTA', 36)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Constanța', N'Tribunalul Constanța', 'TribunalulCONSTANTA', 118)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Constanța', N'Judecătoria Constanța', 'JudecatoriaCONSTANTA', 212)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Constanța', N'Judecătoria Mangalia', 'JudecatoriaMANGALIA', 254)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Constanța', N'Judecătoria Medgidia', 'JudecatoriaMEDGIDIA', 256)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Constanța', N'Judecătoria Hârșova', 'JudecatoriaHARSOVA', 842)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Tulcea', N'Tribunalul Tulcea', 'TribunalulTULCEA', 88)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Tulcea', N'Judecătoria Babadag', 'JudecatoriaBABADAG', 179)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Tulcea', N'Judecătoria Măcin', 'JudecatoriaMACIN', 253)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Tulcea', N'Judecătoria Tulcea', 'JudecatoriaTULCEA', 327)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dolj', N'Curtea de Apel Craiova', 'CurteadeApelCRAIOVA', 54)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dolj', N'Tribunalul Dolj', 'TribunalulDOLJ', 63)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dolj', N'Judecătoria Băilești', 'JudecatoriaBAILESTI', 183)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dolj', N'Judecătoria Calafat', 'JudecatoriaCALAFAT', 201)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dolj', N'Judecătoria Craiova', 'JudecatoriaCRAIOVA', 215)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dolj', N'Judecătoria Filiași', 'JudecatoriaFILIASI', 230)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dolj', N'Judecătoria Segarcea', 'JudecatoriaSEGARCEA', 304)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Gorj', N'Tribunalul Gorj', 'TribunalulGORJ', 95)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Gorj', N'Judecătoria Motru', 'JudecatoriaMOTRU', 263)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Gorj', N'Judecătoria Novaci', 'JudecatoriaNOVACI', 267)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Gorj', N'Judecătoria Târgu Cărbunești', 'JudecatoriaTARGUCARBUNESTI', 317)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Gorj', N'Judecătoria Târgu Jiu', 'JudecatoriaTARGUJIU', 318)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mehedinți', N'Tribunalul Mehedinți', 'TribunalulMEHEDINTI', 101)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mehedinți', N'Judecătoria Baia de Aramă', 'JudecatoriaBAIADEARAMA', 181)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mehedinți', N'Judecătoria Drobeta-Turnu Severin', 'JudecatoriaDROBETATURNUSEVERIN', 225)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mehedinți', N'Judecătoria Orșova', 'JudecatoriaORSOVA', 274)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mehedinți', N'Judecătoria Strehaia', 'JudecatoriaSTREHAIA', 313)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mehedinți', N'Judecătoria Vânju Mare', 'JudecatoriaVANJUMARE', 332)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Olt', N'Tribunalul Olt', 'TribunalulOLT', 104)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Olt', N'Judecătoria Balș', 'JudecatoriaBALS', 184)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Olt', N'Judecătoria Caracal', 'JudecatoriaCARACAL', 207)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Olt', N'Judecătoria Corabia', 'JudecatoriaCORABIA', 213)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Olt', N'Judecătoria Slatina', 'JudecatoriaSLATINA', 311)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Galați', N'Curtea de Apel Galați', 'CurteadeApelGALATI', 44)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Galați', N'Tribunalul Galați', 'TribunalulGALATI', 121)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Galați', N'Judecătoria Galați', 'JudecatoriaGALATI', 233)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Galați', N'Judecătoria Târgu Bujor', 'JudecatoriaTARGUBUJOR', 316)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Galați', N'Judecătoria Tecuci', 'JudecatoriaTECUCI', 324)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Galați', N'Judecătoria Liești', 'JudecatoriaLIESTI', 838)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Brăila', N'Tribunalul Brăila', 'TribunalulBRAILA', 113)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Brăila', N'Judecătoria Brăila', 'JudecatoriaBRAILA', 196)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Brăila', N'Judecătoria Făurei', 'JudecatoriaFAUREI', 228)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Brăila', N'Judecătoria Însurăței', 'JudecatoriaINSURATEI', 247)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vrancea', N'Tribunalul Vrancea', 'TribunalulVRANCEA', 91)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vrancea', N'Judecătoria Adjud', 'JudecatoriaADJUD', 173)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vrancea', N'Judecătoria Focșani', 'JudecatoriaFOCSANI', 231)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vrancea', N'Judecătoria Panciu', 'JudecatoriaPANCIU', 275)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Iași', N'Curtea de Apel Iași', 'CurteadeApelIASI', 45)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Iași', N'Tribunalul Iași', 'TribunalulIASI', 99)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Iași', N'Tribunalul Militar Iași', 'TribunalulMilitarIASI', 739)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Iași', N'Judecătoria Pașcani', 'JudecatoriaPASCANI', 866)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Iași', N'Judecătoria Hârlău', 'JudecatoriaHARLAU', 239)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Iași', N'Judecătoria Iași', 'JudecatoriaIASI', 245)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Iași', N'Judecătoria Răducăneni', 'JudecatoriaRADUCANENI', 286)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vaslui', N'Tribunalul Vaslui', 'TribunalulVASLUI', 89)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vaslui', N'Judecătoria Bârlad', 'JudecatoriaBARLAD', 189)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vaslui', N'Judecătoria Huși', 'JudecatoriaHUSI', 244)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vaslui', N'Judecătoria Vaslui', 'JudecatoriaVASLUI', 333)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bihor', N'Curtea de Apel Oradea', 'CurteadeApelORADEA', 35)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bihor', N'Tribunalul Bihor', 'TribunalulBIHOR', 111)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bihor', N'Judecătoria Aleșd', 'JudecatoriaALESD', 177)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bihor', N'Judecătoria Beiuș', 'JudecatoriaBEIUS', 187)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bihor', N'Judecătoria Marghita', 'JudecatoriaMARGHITA', 255)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bihor', N'Judecătoria Oradea', 'JudecatoriaORADEA', 271)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Bihor', N'Judecătoria Salonta', 'JudecatoriaSALONTA', 833)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Satu Mare', N'Tribunalul Satu Mare', 'TribunalulSATUMARE', 83)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Satu Mare', N'Judecătoria Carei', 'JudecatoriaCAREI', 218)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Satu Mare', N'Judecătoria Negrești-Oaș', 'JudecatoriaNEGRESTIOAS', 266)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Satu Mare', N'Judecătoria Satu Mare', 'JudecatoriaSATUMARE', 296)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Argeș', N'Curtea de Apel Pitești', 'CurteadeApelPITESTI', 46)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Argeș', N'Tribunalul Argeș', 'TribunalulARGES', 109)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Argeș', N'Tribunalul Specializat Argeș', 'TribunalulComercialARGES', 1259)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Argeș', N'Judecătoria Câmpulung', 'JudecatoriaCAMPULUNG', 205)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Argeș', N'Judecătoria Costești', 'JudecatoriaCOSTESTI', 214)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Argeș', N'Judecătoria Curtea de Argeș', 'JudecatoriaCURTEADEARGES', 216)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Argeș', N'Judecătoria Pitești', 'JudecatoriaPITESTI', 280)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Argeș', N'Judecătoria Topoloveni', 'JudecatoriaTOPOLOVENI', 828)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vâlcea', N'Tribunalul Vâlcea', 'TribunalulVALCEA', 90)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vâlcea', N'Judecătoria Bălcești', 'JudecatoriaBALCESTI', 185)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vâlcea', N'Judecătoria Brezoi', 'JudecatoriaBREZOI', 198)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vâlcea', N'Judecătoria Drăgășani', 'JudecatoriaDRAGASANI', 223)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vâlcea', N'Judecătoria Horezu', 'JudecatoriaHOREZU', 241)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Vâlcea', N'Judecătoria Râmnicu Vâlcea', 'JudecatoriaRAMNICUVALCEA', 288)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Prahova', N'Curtea de Apel Ploiești', 'CurteadeApelPLOIESTI', 42)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Prahova', N'Tribunalul Prahova', 'TribunalulPRAHOVA', 105)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Prahova', N'Judecătoria Câmpina', 'JudecatoriaCAMPINA', 204)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Prahova', N'Judecătoria Mizil', 'JudecatoriaMIZIL', 259)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Prahova', N'Judecătoria Ploiești', 'JudecatoriaPLOIESTI', 281)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Prahova', N'Judecătoria Sinaia', 'JudecatoriaSINAIA', 310)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Prahova', N'Judecătoria Vălenii de Munte', 'JudecatoriaVALENIIDEMUNTE', 331)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Buzău', N'Tribunalul Buzău', 'TribunalulBUZAU', 114)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Buzău', N'Judecătoria Buzău', 'JudecatoriaBUZAU', 200)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Buzău', N'Judecătoria Pătârlagele', 'JudecatoriaPATARLAGELE', 277)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Buzău', N'Judecătoria Pogoanele', 'JudecatoriaPOGOANELE', 282)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Buzău', N'Judecătoria Râmnicu Sărat', 'JudecatoriaRAMNICUSARAT', 287)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dâmbovița', N'Tribunalul Dâmbovița', 'TribunalulDAMBOVITA', 120)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dâmbovița', N'Judecătoria Găești', 'JudecatoriaGAESTI', 232)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dâmbovița', N'Judecătoria Moreni', 'JudecatoriaMORENI', 262)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dâmbovița', N'Judecătoria Pucioasa', 'JudecatoriaPUCIOASA', 283)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dâmbovița', N'Judecătoria Răcari', 'JudecatoriaRACARI', 284)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Dâmbovița', N'Judecătoria Târgoviște', 'JudecatoriaTARGOVISTE', 315)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Suceava', N'Curtea de Apel Suceava', 'CurteadeApelSUCEAVA', 39)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Suceava', N'Tribunalul Suceava', 'TribunalulSUCEAVA', 86)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Suceava', N'Judecătoria Câmpulung Moldovenesc', 'JudecatoriaCAMPULUNGMOLDOVENESC', 206)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Suceava', N'Judecătoria Fălticeni', 'JudecatoriaFALTICENI', 227)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Suceava', N'Judecătoria Gura Humorului', 'JudecatoriaGURAHUMORULUI', 237)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Suceava', N'Judecătoria Rădăuți', 'JudecatoriaRADAUTI', 285)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Suceava', N'Judecătoria Suceava', 'JudecatoriaSUCEAVA', 314)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Suceava', N'Judecătoria Vatra Dornei', 'JudecatoriaVATRADORNEI', 334)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Botoșani', N'Tribunalul Botoșani', 'TribunalulBOTOSANI', 40)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Botoșani', N'Judecătoria Botoșani', 'JudecatoriaBOTOSANI', 193)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Botoșani', N'Judecătoria Darabani', 'JudecatoriaDarabani', 217)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Botoșani', N'Judecătoria Dorohoi', 'JudecatoriaDOROHOI', 222)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Botoșani', N'Judecătoria Săveni', 'JudecatoriaSAVENI', 297)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mureș', N'Curtea de Apel Târgu Mureș', 'CurteadeApelTARGUMURES', 43)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mureș', N'Tribunalul Mureș', 'TribunalulMURES', 102)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mureș', N'Tribunalul Specializat Mureș', 'TribunalulComercialMURES', 1371)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mureș', N'Judecătoria Luduș', 'JudecatoriaLUDUS', 251)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mureș', N'Judecătoria Reghin', 'JudecatoriaREGHIN', 289)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mureș', N'Judecătoria Sighișoara', 'JudecatoriaSIGHISOARA', 308)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mureș', N'Judecătoria Târgu Mureș', 'JudecatoriaTARGUMURES', 320)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Mureș', N'Judecătoria Târnăveni', 'JudecatoriaTARNAVENI', 323)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Harghita', N'Tribunalul Harghita', 'TribunalulHARGHITA', 96)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Harghita', N'Judecătoria Gheorgheni', 'JudecatoriaGHEORGHENI', 234)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Harghita', N'Judecătoria Miercurea Ciuc', 'JudecatoriaMIERCUREACIUC', 258)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Harghita', N'Judecătoria Odorheiul Secuiesc', 'JudecatoriaODORHEIULSECUIESC', 268)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Harghita', N'Judecătoria Toplița', 'JudecatoriaTOPLITA', 326)

                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Timiș', N'Curtea de Apel Timișoara', 'CurteadeApelTIMISOARA', 59)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Timiș', N'Tribunalul Militar Timișoara', 'TribunalulMilitarTIMISOARA', 751)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Timiș', N'Tribunalul Timiș', 'TribunalulTIMIS', 30)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Timiș', N'Judecătoria Făget', 'JudecatoriaFAGET', 832)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Timiș', N'Judecătoria Deta', 'JudecatoriaDETA', 220)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Timiș', N'Judecătoria Lugoj', 'JudecatoriaLUGOJ', 252)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Timiș', N'Judecătoria Sânnicolaul Mare', 'JudecatoriaSANNICOLAULMARE', 295)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Timiș', N'Judecătoria Timișoara', 'JudecatoriaTIMISOARA', 325)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Arad', N'Tribunalul Arad', 'TribunalulARAD', 108)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Arad', N'Judecătoria Chișineu Criș', 'JudecatoriaCHISINEUCRIS', 210)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Arad', N'Judecătoria Gura Honț', 'JudecatoriaGURAHONT', 238)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Arad', N'Judecătoria Ineu', 'JudecatoriaINEU', 246)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Arad', N'Judecătoria Lipova', 'JudecatoriaLIPOVA', 250)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Arad', N'Judecătoria Arad', 'JudecatoriaARAD', 55)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Caraș Severin', N'Tribunalul Caraș Severin', 'TribunalulCARASSEVERIN', 115)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Caraș Severin', N'Judecătoria Caransebeș', 'JudecatoriaCARANSEBES', 208)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Caraș Severin', N'Judecătoria Moldova-Nouă', 'JudecatoriaMOLDOVANOUA', 261)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Caraș Severin', N'Judecătoria Oravița', 'JudecatoriaORAVITA', 273)
                                                INSERT INTO instante(judet, denumire, handle_portal, id) VALUES (N'Caraș Severin', N'Judecătoria Reșița', 'JudecatoriaRESITA', 290)";

                            // All inserts run in one batch. A repeated id would violate
                            // instante_pk, abort the batch and, through the catch, the whole
                            // migration.
                            command.ExecuteNonQuery();

                            #endregion

                            #region Copiere informatii despre tribunale

                            // The first statement finds, for each old tribunale row, the instante
                            // row of the same county whose name starts with 'Tribunalul ', and
                            // copies adresa_id, telefon and program to it. Counties are compared
                            // after spaces become hyphens on both sides, so 'Caraș Severin'
                            // matches a stored 'Caraș-Severin'. The filters drop military courts,
                            // the minors and family court and the plain Argeș, Cluj and Mureș
                            // tribunals, so in those three counties the data lands on the
                            // 'Tribunalul Specializat' row. The second statement overwrites the
                            // fields of the address linked to court id 3, and changes nothing if
                            // that court received no address.
                            command.CommandText = @"UPDATE instante
                                                SET    adresa_id = X.adresa_id_2,
                                                       telefon = X.telefon_2,
                                                       program = X.program_2
                                                FROM   (SELECT I.id AS id_2,
                                                               T.adresa_id AS adresa_id_2,
                                                               T.telefon AS telefon_2,
                                                               T.program AS program_2
                                                        FROM   tribunale AS T
                                                               JOIN instante AS I
                                                                 ON Replace(I.judet, ' ', '-') = Replace(T.judet, ' ', '-')
                                                                    AND I.denumire LIKE 'Tribunalul %'
                                                                    AND I.denumire NOT LIKE 'Tribunalul Militar%'
                                                                    AND I.denumire NOT LIKE 'Tribunalul pentru%'
                                                                    AND I.denumire != N'Tribunalul Argeș'
                                                                    AND I.denumire != N'Tribunalul Cluj'
                                                                    AND I.denumire != N'Tribunalul Mureș') X
                                                WHERE  id = X.id_2
                                                
                                                UPDATE adrese
                                                SET    localitate = 'Sectorul 6',
                                                       artera = N'Splaiul Independenței',
                                                       numar = '319L',
                                                       extra = N'clădirea B, Sema Parc',
                                                       cod_postal = '060044'
                                                FROM   (SELECT A.id
                                                        FROM   adrese AS A
                                                               JOIN instante AS I
                                                                 ON I.adresa_id = A.id
                                                                    AND I.id = 3) X
                                                WHERE  adrese.id = X.id";

                            // Both updates run as one batch. The second must follow the first
                            // because it reaches its address through the adresa_id the first one
                            // has just set.
                            command.ExecuteNonQuery();

                            #endregion

                            #region Copiere informatii despre complete de judecata

                            // Builds one panel row per distinct combination of court, judge, panel
                            // name and hour found in the old dosare, resolving the court by
                            // matching dosare.instanta to handle_portal. For example, three old
                            // files at the same court sharing panel, judge and hour yield one row,
                            // while the same panel name with a different hour yields two. Files
                            // whose court text matches no handle contribute no panel, and the
                            // court-file insert later skips them because it joins through these
                            // panels.
                            command.CommandText = @"INSERT INTO complete_de_judecata
                                                            (instanta_id,
                                                             denumire,
                                                             judecator,
                                                             ora)
                                                SELECT instante.id,
                                                       complet_denumire,
                                                       nume_judecator,
                                                       complet_ora
                                                FROM   dosare
                                                       JOIN instante
                                                         ON dosare.instanta = instante.handle_portal
                                                GROUP  BY instante.id,
                                                          nume_judecator,
                                                          complet_denumire,
                                                          complet_ora";

                            // Panels must exist before court files are created, because each new
                            // court file looks up its panel id by name, judge and hour.
                            command.ExecuteNonQuery();

                            #endregion

                            #region Copiere informatii despre persoane

                            // Adds temporary columns to persoane. sediu_id through
                            // drept_de_administrare hold company fields until they move to the
                            // address map and dosare_practician. id_vechi (old societati id),
                            // id_vechi_aa (old administratori_asociati id) and id_nou_societate
                            // (new id of a representative's company) map keys between steps. All
                            // of them are dropped in the cleanup, which must stay after every step
                            // that reads them.
                            command.CommandText = @"ALTER TABLE persoane
                                                  ADD sediu_id INTEGER,
                                                      reprezentant NVARCHAR(MAX),
                                                      sediu_procesual_id INTEGER,
                                                      lege_aplicata NVARCHAR(MAX),
                                                      la_cererea_debitorului BIT,
                                                      drept_de_administrare BIT,
                                                      id_vechi INTEGER,
                                                      id_vechi_aa INTEGER,
                                                      id_nou_societate INTEGER";

                            // The ALTER runs alone because SQL Server compiles a whole batch
                            // before running it, and an INSERT into an existing table that names
                            // columns not yet added would fail to compile. The same reason keeps
                            // each later ADD in its own batch ahead of the statement that uses the
                            // new column.
                            command.ExecuteNonQuery();

                            // Turns every old societati row into one legal person with fixed
                            // identifier and register types, the CUI taken from cif and the old id
                            // saved in id_vechi. The ORDER BY makes the IDENTITY values follow the
                            // alphabetical order of denumire, so the first company by name gets
                            // the lowest new id. Only companies are in persoane at this point, and
                            // the next two inserts rely on that.
                            command.CommandText = @"INSERT INTO persoane
                                                            (tip_persoana,
                                                             denumire,
                                                             tip_identificator,
                                                             identificator,
                                                             tip_registru,
                                                             nr_inregistrare,
                                                             obiect_de_activitate,
                                                             telefon_fix,
                                                             fax,
                                                             sediu_id,
                                                             sediu_procesual_id,
                                                             reprezentant,
                                                             lege_aplicata,
                                                             la_cererea_debitorului,
                                                             drept_de_administrare,
                                                             id_vechi)
                                                SELECT 'PersoanaJuridica',
                                                       denumire,
                                                       'CUI',
                                                       cif,
                                                       'RegistrulComertului',
                                                       nr_inregistrare,
                                                       obiect_de_activitate,
                                                       telefon,
                                                       fax,
                                                       sediu_id,
                                                       sediu_procesual_id,
                                                       reprezentant,
                                                       lege_aplicata,
                                                       la_cererea_debitorului,
                                                       drept_de_administrare,
                                                       id
                                                FROM   societati
                                                ORDER BY denumire";

                            // After this, id_vechi is the only link from an old societate_id to
                            // its new person. Every later step that rewrites a societate_id goes
                            // through it.
                            command.ExecuteNonQuery();

                            // Links each person, which at this point means each migrated company,
                            // to its registered office as 'SediuSocial'. adresa_id is NOT NULL, so
                            // every old company needs a sediu_id. A single NULL makes the
                            // statement throw and the migration roll back.
                            command.CommandText = @"INSERT INTO persoana_adresa_maps
                                                            (persoana_id,
                                                             adresa_id,
                                                             tip_adresa)
                                                SELECT id,
                                                       sediu_id,
                                                       'SediuSocial'
                                                FROM   persoane";

                            // Runs while persoane holds only companies. Persons added later carry
                            // no sediu_id and would hit the NOT NULL address column if this ran
                            // after them.
                            command.ExecuteNonQuery();

                            #endregion

                            #region Copiere informatii despre practicieni

                            // Adds the eliminat flag as a nullable column so the ADD succeeds on a
                            // table that already has rows. The next batch sets existing rows and
                            // attaches the default.
                            command.CommandText = @"ALTER TABLE practicieni
                                                  ADD eliminat BIT";

                            // Kept apart from the UPDATE for the same batch-compilation reason
                            // given at the persoane ALTER.
                            command.ExecuteNonQuery();

                            // Marks every existing practitioner as not removed, then adds a named
                            // default of 0. Later inserts that omit eliminat, such as the
                            // practitioner created from the CII firm name, therefore get 0.
                            // Practitioners built below from unmatched representative text set
                            // eliminat to 1 explicitly.
                            command.CommandText = @"UPDATE practicieni SET eliminat = 0
                                                ALTER TABLE practicieni ADD CONSTRAINT practicieni_eliminat_df DEFAULT 0 FOR eliminat";

                            command.ExecuteNonQuery();

                            // practician_id starts without a default or a foreign key. Both are
                            // added after the two matching passes have filled it.
                            command.CommandText = @"ALTER TABLE dosare_practician
                                                  ADD practician_id INTEGER";

                            command.ExecuteNonQuery();

                            // Creates one practitioner file per row in persoane, which at this
                            // point means one per old company. Each file copies its company's
                            // process fields and records the company as debitor_id. Later steps
                            // turn an old societate_id into a file by chaining persoane.id_vechi
                            // to dosare_practician.debitor_id, which works because each company
                            // gets one file here and no other file is inserted later.
                            command.CommandText = @"INSERT INTO dosare_practician
                                                            (debitor_id,
                                                             sediu_procesual_id,
                                                             reprezentant,
                                                             lege_aplicata,
                                                             la_cererea_debitorului,
                                                             drept_de_administrare)
                                                SELECT id,
                                                       sediu_procesual_id,
                                                       reprezentant,
                                                       lege_aplicata,
                                                       la_cererea_debitorului,
                                                       drept_de_administrare
                                                FROM   persoane";

                            // After this insert, reprezentant still holds the practitioner as
                            // text. The matching passes below turn that text into practician_id.
                            command.ExecuteNonQuery();

                            // First matching pass: each file's reprezentant text is compared with
                            // every practitioner's nume and statut joined by ' - '. For example,
                            // nume 'ABC' with statut 'Asociat coordonator' matches the text 'ABC -
                            // Asociat coordonator'. Files that match nothing keep a NULL
                            // practician_id.
                            command.CommandText = @"UPDATE DP
                                                SET    DP.practician_id = P.id
                                                FROM   dosare_practician AS DP
                                                       JOIN practicieni AS P
                                                         ON DP.reprezentant = P.nume + ' - ' + P.statut";

                            command.ExecuteNonQuery();

                            // Creates a practitioner for each distinct unmatched, non-empty
                            // representative text, with eliminat set to 1. nume is the text with
                            // the two known status suffixes removed; statut starts as the full
                            // text, and the two updates then cut it down to the suffix. For
                            // example, 'ABC - Practician în insolvență' becomes nume 'ABC' with
                            // statut 'Practician în insolvență'. Text with neither suffix keeps
                            // nume and statut equal to the full text, so the second pass cannot
                            // match it.
                            command.CommandText = @"WITH cte
                                                     AS (SELECT DISTINCT reprezentant
                                                         FROM   dosare_practician
                                                         WHERE  practician_id IS NULL AND reprezentant != '')
                                                INSERT INTO practicieni
                                                            (nume,
                                                             statut,
                                                             eliminat)
                                                SELECT Replace(Replace(reprezentant, N' - Practician în insolvență', ''), ' - Asociat coordonator', ''),
                                                       reprezentant,
                                                       1
                                                FROM   cte

                                                UPDATE practicieni
                                                SET    statut = N'Practician în insolvență'
                                                WHERE  statut LIKE N'%Practician în insolvență'

                                                UPDATE practicieni
                                                SET    statut = N'Asociat coordonator'
                                                WHERE  statut LIKE N'%Asociat coordonator'";

                            command.ExecuteNonQuery();

                            // Second matching pass, using the same join as the first, so it now
                            // also reaches the practitioners just created. Files whose text was
                            // empty stay NULL.
                            command.CommandText = @"UPDATE DP
                                                SET    DP.practician_id = P.id
                                                FROM   dosare_practician AS DP
                                                       JOIN practicieni AS P
                                                         ON DP.reprezentant = P.nume + ' - ' + P.statut";

                            command.ExecuteNonQuery();

                            // practician_id stays nullable, with a NULL default and a foreign key.
                            // The default on reprezentant is dropped before the column because SQL
                            // Server refuses to drop a column that still has a bound constraint.
                            // This order, constraint first and column second, recurs in every
                            // later cleanup.
                            command.CommandText = @"ALTER TABLE dosare_practician ADD CONSTRAINT dosare_practician_practician_id_df DEFAULT NULL FOR practician_id
					                                ALTER TABLE dosare_practician ADD CONSTRAINT dosare_practician_practician_id_fk FOREIGN KEY(practician_id) REFERENCES practicieni(id)
                                                ALTER TABLE dosare_practician DROP CONSTRAINT dosare_practician_reprezentant_df
                                                ALTER TABLE dosare_practician DROP COLUMN reprezentant";

                            command.ExecuteNonQuery();

                            #endregion

                            #region Copiere informatii despre dosare

                            // id_vechi on dosare_instanta stores the old dosare.id of each new
                            // court file. The linking loop and the termene step read it, and the
                            // cleanup drops it.
                            command.CommandText = @"ALTER TABLE dosare_instanta
                                                  ADD id_vechi INTEGER";

                            command.ExecuteNonQuery();

                            // Creates one court file per old file whose panel can be found. Panel
                            // name, judge and hour must equal a panel row, and the WHERE keeps
                            // only the panel of the same court, so an identical panel at another
                            // court is not taken. Old files whose court text matched no handle get
                            // no court file.
                            command.CommandText = @"INSERT INTO dosare_instanta
                                                            (nr_dosar,
                                                             tip_dosar,
                                                             complet_de_judecata_id,
                                                             detalii,
                                                             id_vechi)
                                                SELECT nr_dosar,
                                                       tip_dosar,
                                                       C.id AS complet_id,
                                                       detalii,
                                                       D.id
                                                FROM   dosare AS D
                                                       JOIN complete_de_judecata AS C
                                                         ON C.denumire = D.complet_denumire
                                                            AND C.judecator = D.nume_judecator
                                                            AND C.ora = D.complet_ora
                                                       JOIN instante AS I
                                                         ON C.instanta_id = I.id
                                                WHERE  I.handle_portal = D.instanta";

                            // After this insert, dosar_practician_id on the new court files is
                            // still NULL. The loop below fills it.
                            command.ExecuteNonQuery();

                            // Buffers every old file's id and company id before the loop. The
                            // reader on this command must be closed before the same connection can
                            // run the lookups and updates inside the loop.
                            DataTable dosare = new DataTable();

                            dosare.Columns.Add("id", typeof(int));
                            // Both columns are typed int. The read below uses GetInt32, which
                            // throws on a NULL societate_id, so every old file needs a company.
                            dosare.Columns.Add("societate_id", typeof(int));

                            command.CommandText = @"SELECT id,
                                                       societate_id
                                                FROM   dosare";

                            // The using block closes the reader before the loop begins.
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                // Copies rows in reader order; the loop does not depend on any
                                // particular order.
                                while (reader.Read())
                                    dosare.Rows.Add(reader.GetInt32(reader.GetOrdinal("id")), reader.GetInt32(reader.GetOrdinal("societate_id")));
                            }

                            // For each old file, the loop finds its new court file through
                            // id_vechi and the practitioner file of its old company through
                            // persoane.id_vechi and debitor_id, then stores that link on the court
                            // file. Each pass issues three statements, so the cost grows with the
                            // number of old files.
                            for (int i = 0; i < dosare.Rows.Count; i++)
                            {
                                command.CommandText = @"SELECT id
                                                    FROM   dosare_instanta
                                                    WHERE  id_vechi = @id_vechi";

                                // Clears the values of the previous iteration, because the lookup
                                // binds only the old file id.
                                command.Parameters.Clear();
                                // The name has no '@'. SqlClient adds the prefix, so it binds to
                                // @id_vechi in the text.
                                command.Parameters.AddWithValue("id_vechi", dosare.Rows[i]["id"]);

                                // ExecuteScalar returns null when the old file got no court file,
                                // and Convert.ToInt32 turns that into 0. Because IDENTITY ids
                                // start at 1, the update that follows then changes no row.
                                int dosar_instanta = Convert.ToInt32(command.ExecuteScalar());

                                // Uses the same parameter name as the first lookup, but looks it
                                // up on persoane: the old company id leads to the new person,
                                // whose single practitioner file is returned.
                                command.CommandText = @"SELECT DP.id
                                                    FROM   dosare_practician AS DP
                                                           JOIN persoane AS P
                                                             ON DP.debitor_id = P.id
                                                    WHERE  P.id_vechi = @id_vechi";

                                command.Parameters.Clear();
                                // Binds the company id from the buffered row, replacing the old
                                // file id bound above.
                                command.Parameters.AddWithValue("id_vechi", dosare.Rows[i]["societate_id"]);

                                // A missing row again becomes 0 through Convert.ToInt32.
                                int dosar_practician = Convert.ToInt32(command.ExecuteScalar());

                                command.CommandText = @"UPDATE dosare_instanta
                                                    SET    dosar_practician_id = @dosar_practician_id
                                                    WHERE  id = @dosar_instanta_id";

                                // Clears the lookup parameter before binding the two values of the
                                // update. These names carry '@'; both forms bind the same way.
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@dosar_practician_id", dosar_practician);
                                command.Parameters.AddWithValue("@dosar_instanta_id", dosar_instanta);

                                // Writes the link for this one court file. Court files the loop
                                // never reaches keep a NULL dosar_practician_id, which the column
                                // allows.
                                command.ExecuteNonQuery();
                            }

                            // Rewrites lowercase type names into capitalised identifiers, for
                            // example 'conex' into 'Conex'. Any other stored value is left as it
                            // is.
                            command.CommandText = @"UPDATE dosare_instanta SET tip_dosar = 'Principal' WHERE tip_dosar = 'principal'
                                                UPDATE dosare_instanta SET tip_dosar = 'Asociat' WHERE tip_dosar = 'asociat'
                                                UPDATE dosare_instanta SET tip_dosar = 'Conex' WHERE tip_dosar = 'conex'";

                            command.ExecuteNonQuery();

                            // Adds the file link to stadii_dosare as a nullable column so existing
                            // rows survive the ALTER. It becomes NOT NULL once the loop below
                            // fills it.
                            command.CommandText = @"ALTER TABLE stadii_dosare
                                                  ADD dosar_practician_id INTEGER";

                            command.ExecuteNonQuery();

                            // Holds the distinct old file ids referenced by stages. They are
                            // buffered into a list for the same open-reader reason as in the
                            // court-file loop.
                            List<int> printre_dosare = new List<int>();

                            // The parentheses only group the expression. DISTINCT applies to the
                            // row, so each old file id comes back once.
                            command.CommandText = @"SELECT DISTINCT(dosar_id) FROM stadii_dosare";

                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                // GetInt32 needs every dosar_id to be non-NULL.
                                while (reader.Read())
                                    printre_dosare.Add(reader.GetInt32(reader.GetOrdinal("dosar_id")));
                            }

                            // One UPDATE per old file id sets the practitioner file on all stages
                            // of that file at once. It follows dosar_id to dosare, societate_id to
                            // persoane.id_vechi, and the person to its file through debitor_id.
                            // Stages whose chain breaks anywhere keep NULL.
                            foreach (int printre_dosar in printre_dosare)
                            {
                                command.CommandText = @"UPDATE SD
                                                    SET    SD.dosar_practician_id = DP.id
                                                    FROM   stadii_dosare AS SD
                                                           JOIN dosare AS D
                                                             ON SD.dosar_id = D.id
                                                           JOIN persoane AS P
                                                             ON D.societate_id = P.id_vechi
                                                           JOIN dosare_practician AS DP
                                                             ON DP.debitor_id = P.id
                                                    WHERE  SD.dosar_id = @dosar_id";

                                command.Parameters.Clear();
                                // Binds the current old file id; the clear above removes the
                                // previous iteration's value.
                                command.Parameters.AddWithValue("@dosar_id", printre_dosar);

                                command.ExecuteNonQuery();
                            }

                            // Maps free-text decision types and procedure names to identifiers,
                            // for example 'dosar închis' to 'DosarInchis'. An empty tip_hotarare
                            // is treated as 'Sentinta'. No target value equals a source value, so
                            // the order of these updates does not change the result.
                            command.CommandText = @"UPDATE stadii_dosare SET tip_hotarare = 'Sentinta' WHERE tip_hotarare = N'sentința'
                                                UPDATE stadii_dosare SET tip_hotarare = 'Incheiere' WHERE tip_hotarare = N'încheierea'
                                                UPDATE stadii_dosare SET tip_hotarare = 'Sentinta' WHERE tip_hotarare = N''
                                                UPDATE stadii_dosare SET procedura = 'NumirePractician' WHERE procedura = N'numire practician'
                                                UPDATE stadii_dosare SET procedura = 'GeneralaDeInsolventa' WHERE procedura = N'generală de insolvență'
                                                UPDATE stadii_dosare SET procedura = 'SimplificataDeFaliment' WHERE procedura = N'simplificată de faliment'
                                                UPDATE stadii_dosare SET procedura = 'GeneralaDeFaliment' WHERE procedura = N'generală de faliment'
                                                UPDATE stadii_dosare SET procedura = 'Reorganizare' WHERE procedura = N'reorganizare'
                                                UPDATE stadii_dosare SET procedura = 'DosarInchis' WHERE procedura = N'dosar închis'";

                            command.ExecuteNonQuery();

                            // Making the column NOT NULL fails if any stage is still NULL, so
                            // every stage's old file must have been traced to a practitioner file.
                            // The foreign key is added only after the values are in place.
                            command.CommandText = @"ALTER TABLE stadii_dosare ALTER COLUMN dosar_practician_id INTEGER NOT NULL
                                                ALTER TABLE stadii_dosare ADD CONSTRAINT stadii_dosare_dosar_practician_id_fk FOREIGN KEY(dosar_practician_id) REFERENCES dosare_practician(id)";

                            command.ExecuteNonQuery();

                            // Adds a link from termene to the new court file. The link stays
                            // nullable.
                            command.CommandText = @"ALTER TABLE termene
                                                  ADD dosar_instanta_id   INTEGER";

                            command.ExecuteNonQuery();

                            // Matches each deadline's old dosar_id to the court file that recorded
                            // that id in id_vechi. A deadline with no old file, or whose old file
                            // produced no court file, keeps NULL.
                            command.CommandText = @"UPDATE T
                                                SET    T.dosar_instanta_id = DI.id
                                                FROM   termene AS T
                                                       JOIN dosare_instanta AS DI
                                                         ON T.dosar_id = DI.id_vechi";

                            command.ExecuteNonQuery();

                            // Re-declares the column as a nullable INTEGER, names a NULL default
                            // and adds the foreign key to dosare_instanta.
                            command.CommandText = @"ALTER TABLE termene ALTER COLUMN dosar_instanta_id INTEGER
                                                ALTER TABLE termene ADD CONSTRAINT termene_dosar_instanta_id_df DEFAULT NULL FOR dosar_instanta_id
                                                ALTER TABLE termene ADD CONSTRAINT termene_dosar_instanta_id_fk FOREIGN KEY(dosar_instanta_id) REFERENCES dosare_instanta(id)";

                            command.ExecuteNonQuery();

                            // Renames deadline types from the old labels to identifiers, for
                            // example 'AGA' to 'AdunareGeneralaAsociati'. 'termenAdunareCreditori'
                            // becomes 'AdunareInitialaCreditori' while 'AC' becomes
                            // 'AdunareCreditori', so the two kinds stay distinct. No target equals
                            // a source, so the statements can run in any order. A new mapping
                            // whose target equals another line's source would make the order
                            // matter.
                            command.CommandText = @"UPDATE termene SET tip = 'DepunereCreante' WHERE tip = 'termenDepunereCreante'
                                                UPDATE termene SET tip = 'TabelPreliminar' WHERE tip = 'termenTabelPreliminar'
                                                UPDATE termene SET tip = 'TabelSuplimentar' WHERE tip = 'termenTabelSuplimentar'
                                                UPDATE termene SET tip = 'DepunereContestatii' WHERE tip = 'termenDepunereContestatii'
                                                UPDATE termene SET tip = 'SolutionareContestatii' WHERE tip = 'termenSolutionareContestatii'
                                                UPDATE termene SET tip = 'TabelDefinitiv' WHERE tip = 'termenTabelDefinitiv'
                                                UPDATE termene SET tip = 'TabelDefinitivConsolidat' WHERE tip = 'termenTabelDefinitivConsolidat'
                                                UPDATE termene SET tip = 'AdunareInitialaCreditori' WHERE tip = 'termenAdunareCreditori'
                                                UPDATE termene SET tip = 'SolutionareOpozitii' WHERE tip = 'termenSolutionareOpozitii'
                                                UPDATE termene SET tip = 'AdunareCreditori' WHERE tip = 'AC'
                                                UPDATE termene SET tip = 'AdunareGeneralaAsociati' WHERE tip = 'AGA'
                                                UPDATE termene SET tip = 'ComitetCreditori' WHERE tip = 'CC'
                                                UPDATE termene SET tip = 'DepunereRaportArt21' WHERE tip = 'Depunere raport art. 21'
                                                UPDATE termene SET tip = 'DepunereRaportArt54' WHERE tip = 'Depunere raport art. 54'
                                                UPDATE termene SET tip = 'DepunereRaportArt59' WHERE tip = 'Depunere raport art. 59'
                                                UPDATE termene SET tip = 'DepunereRaportArt92' WHERE tip = 'Depunere raport art. 92'
                                                UPDATE termene SET tip = 'DepunereRaportArt97' WHERE tip = 'Depunere raport art. 97'
                                                UPDATE termene SET tip = 'DepunereRaportArt106' WHERE tip = 'Depunere raport art. 106'
                                                UPDATE termene SET tip = 'DepunereRaportArt117' WHERE tip = 'Depunere raport art. 117'
                                                UPDATE termene SET tip = 'DepunereRaportArt122' WHERE tip = 'Depunere raport art. 122'
                                                UPDATE termene SET tip = 'DepunereRaportArt129' WHERE tip = 'Depunere raport art. 129'
                                                UPDATE termene SET tip = 'DepunereRaportArt144' WHERE tip = 'Depunere raport art. 144'
                                                UPDATE termene SET tip = 'DepunereRaportArt160' WHERE tip = 'Depunere raport art. 160'
                                                UPDATE termene SET tip = 'DepunereRaportArt167' WHERE tip = 'Depunere raport art. 167'
                                                UPDATE termene SET tip = 'Licitatie' WHERE tip = N'Licitație'
                                                UPDATE termene SET tip = 'ConvocareInventariere' WHERE tip = N'Convocare inventariere'
                                                UPDATE termene SET tip = 'TermenDeFond' WHERE tip = 'Termen de fond'
                                                UPDATE termene SET tip = 'TermenDeApel' WHERE tip = 'Termen de apel'";

                            command.ExecuteNonQuery();

                            // Lowercases one location phrase; every other locatie value is left
                            // untouched.
                            command.CommandText = @"UPDATE termene SET locatie = 'sediul tribunalului' WHERE locatie = 'sediul Tribunalului'";

                            command.ExecuteNonQuery();

                            // Creates the initial-creditor link table with two foreign keys and no
                            // primary key, so the same pair can appear twice. Nothing is copied
                            // into it during this migration.
                            command.CommandText = @"CREATE TABLE creditori_initiali(
                                                    dosar_practician_id  INTEGER NOT NULL
						                                                 CONSTRAINT creditori_initiali_dosar_practician_id_fk FOREIGN KEY REFERENCES dosare_practician(id),
	
                                                    creditor_id          INTEGER NOT NULL
						                                                 CONSTRAINT creditori_initiali_creditor_id_fk FOREIGN KEY REFERENCES persoane(id)
                                                )";

                            command.ExecuteNonQuery();

                            #endregion

                            #region Copiere informatii despre administratori_asociati

                            // Turns each old associate or administrator into a natural person.
                            // 'CNP ' is removed from identificator1, so 'CNP 123' becomes '123',
                            // and identificator2 goes to nr_inregistrare. The old row id and the
                            // new id of its company are stored in id_vechi_aa and
                            // id_nou_societate. The inner join on id_vechi skips rows whose
                            // company was not migrated, and these persons get no address map row.
                            command.CommandText = @"INSERT INTO persoane
                                                            (tip_persoana,
                                                             denumire,
                                                             tip_identificator,
                                                             identificator,
                                                             forma_organizare,
                                                             tip_registru,
                                                             nr_inregistrare,
                                                             telefon_fix,
                                                             id_vechi_aa,
                                                             id_nou_societate)
                                                SELECT 'PersoanaFizica',
                                                       AA.denumire,
                                                       'CNP',
                                                       Replace (AA.identificator1, 'CNP ', ''),
                                                       'Alta',
                                                       'AlteRegistreEvidente',
                                                       AA.identificator2,
                                                       AA.telefon,
                                                       AA.id,
                                                       P.id
                                                FROM   administratori_asociati AS AA
                                                       JOIN persoane AS P
                                                         ON AA.societate_id = P.id_vechi";

                            command.ExecuteNonQuery();

                            // Writes one representative link per person created above, finding
                            // each again through id_vechi_aa. persoana_id is the company and
                            // reprezentant_id is the person. A NULL share becomes 0 through
                            // ISNULL. The primary key cannot clash here, because each
                            // reprezentant_id is a person created in the previous step.
                            command.CommandText = @"INSERT INTO reprezentanti_persoane_juridice
                                                            (persoana_id,
                                                             reprezentant_id,
                                                             data_nastere,
                                                             loc_nastere,
                                                             procente_ps,
                                                             asociat,
                                                             administrator_social,
                                                             administrator_special)
                                                SELECT P.id_nou_societate,
                                                       P.id,
                                                       AA.data_nastere,
                                                       AA.loc_nastere,
                                                       ISNULL(AA.procente_ps, 0),
                                                       AA.asociat,
                                                       AA.administrator_social,
                                                       AA.administrator_special
                                                FROM   persoane AS P
                                                       JOIN administratori_asociati AS AA
                                                         ON P.id_vechi_aa = AA.id";

                            command.ExecuteNonQuery();

                            #endregion

                            #region Copiere informatii despre bunuri_imobile

                            // Adds the practitioner-file link to bunuri_imobile as a nullable
                            // column until it is filled.
                            command.CommandText = @"ALTER TABLE bunuri_imobile
                                                  ADD dosar_practician_id INTEGER";

                            command.ExecuteNonQuery();

                            // Translates each property's old societate_id into a practitioner
                            // file: the old id leads to a person through id_vechi, and the person
                            // leads to its file through debitor_id. The same chain fills
                            // bunuri_mobile, cereri_creante, cheltuieli, cereri_de_plata and
                            // taskuri below.
                            command.CommandText = @"UPDATE BI
                                                SET    BI.dosar_practician_id = DP.id
                                                FROM   bunuri_imobile AS BI
                                                       JOIN persoane AS P
                                                         ON BI.societate_id = P.id_vechi
                                                       JOIN dosare_practician AS DP
                                                         ON DP.debitor_id = P.id";

                            command.ExecuteNonQuery();

                            // The NOT NULL change requires every property to have been linked.
                            // descriere is added NOT NULL with a default, so existing rows receive
                            // '' and the builder below overwrites it.
                            command.CommandText = @"ALTER TABLE bunuri_imobile
                                                  ALTER COLUMN dosar_practician_id INTEGER NOT NULL

                                                ALTER TABLE bunuri_imobile
                                                  ADD CONSTRAINT bunuri_imobile_dosar_practician_id_fk FOREIGN KEY(
                                                  dosar_practician_id) REFERENCES dosare_practician(id)

                                                ALTER TABLE bunuri_imobile
                                                  ADD descriere NVARCHAR(max) NOT NULL CONSTRAINT
                                                  bunuri_imobile_descriere_df DEFAULT ''";

                            command.ExecuteNonQuery();

                            // Maps each id, as text, to its generated description. It is filled
                            // while the reader is open, and the updates run only after the reader
                            // is closed.
                            Dictionary<string, string> model = new Dictionary<string, string>();

                            // id is cast to text so that reader["id"] as string yields it. It is
                            // later bound as a string and compared with the integer id column.
                            command.CommandText = @"SELECT CAST(id AS VARCHAR) AS id,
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
                                                       constructie_sd
                                                FROM   bunuri_imobile";

                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // Holds the working strings for one property; they are
                                    // declared again for each row, so nothing carries over between
                                    // properties.
                                    string descriere = string.Empty, id, adresa, teren_suprafata, teren_localizare, teren_nc, teren_descriere, constructie_denumire, constructie_sc, constructie_sd;

                                    descriere = "";

                                    // Separates entries in the three construction columns. Each
                                    // entry is followed by the delimiter, so n buildings give n
                                    // delimiters and Split yields n + 1 parts, the last one empty.
                                    // For example, 'Hala¦Birou¦' splits into 'Hala', 'Birou' and
                                    // ''.
                                    const char storeRecordDelimiter = '¦';

                                    // as string turns a database NULL into null, and the Length
                                    // checks below then throw. Every column read here must
                                    // therefore hold text, even if it is empty.
                                    id = (reader["id"] as string);
                                    adresa = (reader["adresa"] as string);
                                    teren_suprafata = (reader["teren_suprafata"] as string);
                                    teren_localizare = (reader["teren_localizare"] as string);
                                    teren_nc = (reader["teren_nc"] as string);
                                    teren_descriere = (reader["teren_descriere"] as string);
                                    constructie_denumire = (reader["constructie_denumire"] as string);
                                    constructie_sc = (reader["constructie_sc"] as string);
                                    constructie_sd = (reader["constructie_sd"] as string);

                                    // A non-empty land area selects the land sentence. Without it,
                                    // only the buildings are described.
                                    if (teren_suprafata.Length > 0)
                                    {
                                        // For example, localizare 'intravilan', area '500' and
                                        // cadastral number '12' give 'teren intravilan în
                                        // suprafață de 500 m² cu numărul cadastral 12 '. An empty
                                        // cadastral number leaves only the trailing space.
                                        descriere += "teren " + teren_localizare + " în suprafață de " + teren_suprafata + " m²" + (teren_nc.Length > 0 ? " cu numărul cadastral " + teren_nc + " " : " ");

                                        // Adds the free land description in parentheses, followed
                                        // by a space.
                                        if (teren_descriere.Length > 0)
                                            descriere += "(" + teren_descriere + ") ";

                                        // Buildings standing on the same land are appended after
                                        // 'și'.
                                        if (constructie_denumire.Length > 0)
                                        {
                                            // Chooses singular or plural. The first delimiter sits
                                            // at the last position only when there is exactly one
                                            // entry. 'Hala¦' has it at index 4 of length 5, giving
                                            // 'construcție ', while 'Hala¦Birou¦' has it at index
                                            // 4 of length 11, giving 'construcții '.
                                            descriere += "și " + (constructie_denumire.IndexOf(storeRecordDelimiter) == constructie_denumire.Length - 1 ? "construcție " : "construcții ");
                                            // Runs once per real entry and skips the empty part
                                            // after the final delimiter. The string is split again
                                            // on every pass.
                                            for (int j = 0; j < constructie_denumire.Split(storeRecordDelimiter).Length - 1; j++)
                                            {
                                                string denumireConstructie, sc, sd;

                                                // The surface lists run parallel to the name list
                                                // and are indexed the same way. Each must hold at
                                                // least as many entries as there are names, or the
                                                // index throws.
                                                sc = constructie_sc.Split(storeRecordDelimiter)[j];
                                                sd = constructie_sd.Split(storeRecordDelimiter)[j];

                                                // The building name at the same position j as the
                                                // two surfaces.
                                                denumireConstructie = constructie_denumire.Split(storeRecordDelimiter)[j];

                                                descriere += denumireConstructie;

                                                // For example, sc '120' appends ', Sc=120 m²'. Empty
                                                // surfaces add nothing.
                                                if (sc.Length > 0)
                                                    descriere += ", Sc=" + sc + " m²";
                                                if (sd.Length > 0)
                                                    descriere += ", Sd=" + sd + " m²";

                                                // Every building ends with ', '. Only the last one
                                                // is trimmed, after both branches.
                                                descriere += ", ";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Buildings only: the same entry loop, but the text starts
                                        // directly with 'construcție' or 'construcții' instead of
                                        // 'și'.
                                        if (constructie_denumire.Length > 0)
                                        {
                                            // Uses the same singular/plural test as the land
                                            // branch.
                                            descriere += constructie_denumire.IndexOf(storeRecordDelimiter) == constructie_denumire.Length - 1 ? "construcție " : "construcții ";
                                            // Uses the same per-entry loop as the land branch,
                                            // applied to the buildings alone.
                                            for (int j = 0; j < constructie_denumire.Split(storeRecordDelimiter).Length - 1; j++)
                                            {
                                                string denumireConstructie, sc, sd;

                                                sc = constructie_sc.Split(storeRecordDelimiter)[j];
                                                sd = constructie_sd.Split(storeRecordDelimiter)[j];

                                                denumireConstructie = constructie_denumire.Split(storeRecordDelimiter)[j];

                                                descriere += denumireConstructie;

                                                if (sc.Length > 0)
                                                    descriere += ", Sc=" + sc + " m²";
                                                if (sd.Length > 0)
                                                    descriere += ", Sd=" + sd + " m²";

                                                descriere += ", ";
                                            }
                                        }
                                    }

                                    // Drops the ', ' after the last building, so 'construcție
                                    // Hala, Sc=120 m², ' becomes 'construcție Hala, Sc=120 m²'. A
                                    // land-only text ends with a space rather than ', ' and is
                                    // kept as built.
                                    if (descriere.EndsWith(", "))
                                        descriere = descriere.Substring(0, descriere.Length - 2);

                                    // Add throws on a repeated key, so the id values read must be
                                    // distinct.
                                    model.Add(id, descriere);
                                }
                            }

                            // Writes each description back once the reader is closed, one UPDATE
                            // per property.
                            foreach (var element in model)
                            {
                                command.CommandText = @"UPDATE bunuri_imobile SET descriere = @descriere WHERE id = @id";

                                command.Parameters.Clear();
                                // Names without '@' bind as in the court-file loop. The id goes in
                                // as the text read above.
                                command.Parameters.AddWithValue(@"descriere", element.Value);
                                command.Parameters.AddWithValue(@"id", element.Key);
                                command.ExecuteNonQuery();
                            }

                            // Drops the old land and building defaults, then the seven columns,
                            // now that their content lives in descriere.
                            command.CommandText = @"ALTER TABLE bunuri_imobile DROP CONSTRAINT bunuri_imobile_teren_suprafata_df, bunuri_imobile_teren_localizare_df, bunuri_imobile_teren_nc_df, bunuri_imobile_teren_descriere_df, bunuri_imobile_constructie_denumire_df, bunuri_imobile_constructie_sc_df, bunuri_imobile_constructie_sd_df
                                                ALTER TABLE bunuri_imobile DROP COLUMN teren_suprafata, teren_localizare, teren_nc, teren_descriere, constructie_denumire, constructie_sc, constructie_sd";

                            command.ExecuteNonQuery();

                            #endregion

                            #region Copiere informatii despre bunuri_mobile

                            // Movable goods receive the same nullable link, filled next.
                            command.CommandText = @"ALTER TABLE bunuri_mobile
                                                  ADD dosar_practician_id INTEGER";

                            command.ExecuteNonQuery();

                            // Uses the same old-company-to-file chain as for real estate.
                            command.CommandText = @"UPDATE BM
                                                SET    BM.dosar_practician_id = DP.id
                                                FROM   bunuri_mobile AS BM
                                                       JOIN persoane AS P
                                                         ON BM.societate_id = P.id_vechi
                                                       JOIN dosare_practician AS DP
                                                         ON DP.debitor_id = P.id";

                            command.ExecuteNonQuery();

                            // Every movable good must have been linked, or the NOT NULL change
                            // fails.
                            command.CommandText = @"ALTER TABLE bunuri_mobile ALTER COLUMN dosar_practician_id INTEGER NOT NULL
                                                ALTER TABLE bunuri_mobile ADD CONSTRAINT bunuri_mobile_dosar_practician_id_fk FOREIGN KEY(dosar_practician_id) REFERENCES dosare_practician(id)";

                            command.ExecuteNonQuery();

                            #endregion

                            #region Copiere informatii despre cererile_creante

                            // Claims get a file link and a creditor link. The creditor persons are
                            // created from the claims' own name and address in the next region.
                            command.CommandText = @"ALTER TABLE cereri_creante
                                                  ADD dosar_practician_id  INTEGER,
                                                      creditor_id          INTEGER";

                            command.ExecuteNonQuery();

                            // Uses the same chain as for goods. Claims whose company has no file
                            // keep NULL, which stays allowed.
                            command.CommandText = @"UPDATE CC
                                                SET    CC.dosar_practician_id = DP.id
                                                FROM   cereri_creante AS CC
                                                       JOIN persoane AS P
                                                         ON CC.societate_id = P.id_vechi
                                                       JOIN dosare_practician AS DP
                                                         ON DP.debitor_id = P.id";

                            command.ExecuteNonQuery();

                            #endregion

                            #region Copiere informatii despre cereri_creante

                            // A temporary column that carries each new creditor's address id from
                            // the person insert to the address-map insert in the same batch below.
                            // It is dropped right after.
                            command.CommandText = @"ALTER TABLE persoane ADD adresa_id_cc INTEGER";

                            command.ExecuteNonQuery();

                            // Creates one legal person per distinct pair of creditor name and
                            // address text, the text being all address fields concatenated.
                            // ROW_NUMBER numbers the rows of each pair by adresa_id, and rk = 1
                            // keeps the lowest. For example, two claims by 'ABC' at identical
                            // addresses with ids 8 and 5 give one person with address id 5. With
                            // default NULL concatenation, a claim without an address, or with any
                            // NULL field, gets NULL text, and all such claims of one name form one
                            // group. The map insert then links only these new creditors with a
                            // non-NULL address id.
                            command.CommandText = @"WITH creditori
                                                     AS (SELECT denumire,
                                                                judet + tip_localitate + localitate + tip_comuna
                                                                + comuna + artera + numar + extra + bloc + scara
                                                                + apartament + cod_postal                                                                                                                                          AS adresa,
                                                                adresa_id,
                                                                Row_number()
                                                                  OVER(
                                                                    partition BY denumire, judet + tip_localitate + localitate + tip_comuna + comuna + artera + numar + extra + bloc + scara + apartament + cod_postal
                                                                    ORDER BY denumire, judet + tip_localitate + localitate + tip_comuna + comuna + artera + numar + extra + bloc + scara + apartament + cod_postal, adresa_id ASC) AS rk
                                                         FROM   cereri_creante AS cc
                                                                LEFT JOIN adrese AS a
                                                                       ON cc.adresa_id = a.id)
                                                INSERT INTO persoane
                                                            (tip_persoana,
                                                             denumire,
                                                             tip_identificator,
                                                             tip_registru,
                                                             adresa_id_cc)
                                                SELECT 'PersoanaJuridica',
                                                       denumire,
                                                       'CUI',
                                                       'RegistrulComertului',
                                                       c.adresa_id
                                                FROM   creditori c
                                                WHERE  c.rk = 1

                                                INSERT INTO persoana_adresa_maps
                                                            (persoana_id,
                                                             adresa_id,
                                                             tip_adresa)
                                                SELECT id,
                                                       adresa_id_cc,
                                                       'SediuSocial'
                                                FROM   persoane
                                                WHERE  adresa_id_cc IS NOT NULL";

                            command.ExecuteNonQuery();

                            // Removed as soon as the map rows exist. The creditor matching below
                            // works from names and map rows instead.
                            command.CommandText = @"ALTER TABLE persoane DROP COLUMN adresa_id_cc";

                            command.ExecuteNonQuery();

                            // First creditor match: a claim takes the id of a person with the same
                            // name whose mapped address text equals the claim's address text, both
                            // built from the same fields in the same order. Any person qualifies,
                            // not only the creditors just created. Claims without an address give
                            // a NULL comparison and are left for the fallback.
                            command.CommandText = @"UPDATE cereri_creante
                                                SET    creditor_id = P.id
                                                FROM   cereri_creante AS CC
                                                       LEFT JOIN adrese AS A_C
                                                              ON CC.adresa_id = A_C.id
                                                       JOIN persoane AS P
                                                         ON CC.denumire = P.denumire
                                                       JOIN persoana_adresa_maps AS PA
                                                         ON P.id = PA.persoana_id
                                                       LEFT JOIN adrese AS A_P
                                                              ON PA.adresa_id = A_P.id
                                                WHERE  A_P.judet + A_P.tip_localitate
                                                       + A_P.localitate + A_P.tip_comuna + A_P.comuna
                                                       + A_P.artera + A_P.numar + A_P.extra + A_P.bloc
                                                       + A_P.scara + A_P.apartament + A_P.cod_postal =
                                                              A_C.judet + A_C.tip_localitate
                                                              + A_C.localitate + A_C.tip_comuna + A_C.comuna
                                                              + A_C.artera + A_C.numar + A_C.extra + A_C.bloc
                                                              + A_C.scara + A_C.apartament + A_C.cod_postal
                                                       AND CC.denumire = P.denumire";

                            command.ExecuteNonQuery();

                            // Fallback for claims still without a creditor, where the name alone
                            // decides. When several persons share that name, the statement does
                            // not determine whose id is written.
                            command.CommandText = @"UPDATE CC
                                                SET    CC.creditor_id = P.id
                                                FROM   cereri_creante AS CC
                                                       JOIN persoane AS P
                                                         ON CC.denumire = P.denumire
                                                            AND CC.creditor_id IS NULL";

                            command.ExecuteNonQuery();

                            // creditor_id becomes NOT NULL, so every claim must have matched by
                            // now, while dosar_practician_id stays nullable. The name and address
                            // columns are dropped after their defaults and foreign key.
                            command.CommandText = @"ALTER TABLE cereri_creante ALTER COLUMN dosar_practician_id  INTEGER
                                                ALTER TABLE cereri_creante ALTER COLUMN creditor_id          INTEGER NOT NULL
					                                            ALTER TABLE cereri_creante ADD CONSTRAINT cereri_creante_dosar_practician_id_fk FOREIGN KEY(dosar_practician_id) REFERENCES dosare_practician(id)
					                                            ALTER TABLE cereri_creante ADD CONSTRAINT cereri_creante_creditor_id_fk FOREIGN KEY(creditor_id) REFERENCES persoane(id)
                                                ALTER TABLE cereri_creante DROP CONSTRAINT cereri_creante_denumire_df, cereri_creante_adresa_id_df, cereri_creante_adresa_id_fk
                                                ALTER TABLE cereri_creante DROP COLUMN denumire, adresa_id";

                            command.ExecuteNonQuery();

                            // Maps claim characteristics to identifiers in both claims and
                            // accepted claims, for example 'Chirografară subordonată' to
                            // 'ChirografaraSubordonata'. The N'' literals are needed to match the
                            // diacritics.
                            command.CommandText = @"UPDATE cereri_creante SET caracteristici = 'Bugetara' WHERE caracteristici = N'Bugetară'
                                                UPDATE cereri_creante SET caracteristici = 'Chirografara' WHERE caracteristici = N'Chirografară'
                                                UPDATE cereri_creante SET caracteristici = 'ChirografaraIndispensabila' WHERE caracteristici = N'Chirografară indispensabilă'
                                                UPDATE cereri_creante SET caracteristici = 'ChirografaraSubordonata' WHERE caracteristici = N'Chirografară subordonată'
                                                UPDATE cereri_creante SET caracteristici = 'CuDreptDePreferinta' WHERE caracteristici = N'Cu drept de preferință'
                                                UPDATE cereri_creante SET caracteristici = 'Garantata' WHERE caracteristici = N'Garantată'
                                                UPDATE cereri_creante SET caracteristici = 'Salariala' WHERE caracteristici = N'Salarială'
                                                UPDATE cereri_creante SET caracteristici = 'Subordonata' WHERE caracteristici = N'Subordonată'
                                                UPDATE creante_acceptate SET caracteristici = 'Bugetara' WHERE caracteristici = N'Bugetară'
                                                UPDATE creante_acceptate SET caracteristici = 'Chirografara' WHERE caracteristici = N'Chirografară'
                                                UPDATE creante_acceptate SET caracteristici = 'ChirografaraIndispensabila' WHERE caracteristici = N'Chirografară indispensabilă'
                                                UPDATE creante_acceptate SET caracteristici = 'ChirografaraSubordonata' WHERE caracteristici = N'Chirografară subordonată'
                                                UPDATE creante_acceptate SET caracteristici = 'CuDreptDePreferinta' WHERE caracteristici = N'Cu drept de preferință'
                                                UPDATE creante_acceptate SET caracteristici = 'Garantata' WHERE caracteristici = N'Garantată'
                                                UPDATE creante_acceptate SET caracteristici = 'Salariala' WHERE caracteristici = N'Salarială'
                                                UPDATE creante_acceptate SET caracteristici = 'Subordonata' WHERE caracteristici = N'Subordonată'";

                            command.ExecuteNonQuery();

                            // ALTER COLUMN without NOT NULL leaves cerere_id nullable. Entries of
                            // the preliminary table lose their referenced claim, and the old
                            // creditor-debtor table is dropped.
                            command.CommandText = @"ALTER TABLE creante_acceptate ALTER COLUMN cerere_id INTEGER
                                                UPDATE creante_acceptate SET creanta_referita_id = NULL WHERE tabel = 'Preliminar'
                                                DROP TABLE creditori_debitori";

                            command.ExecuteNonQuery();

                            #endregion

                            #region dosare_urmarite

                            // Renames dosare_noi to dosare_urmarite, along with its key and
                            // defaults. The default on practician_desemnat is dropped before the
                            // column rename and recreated under the new names with value 0. The
                            // free-text instanta column is replaced by instanta_id: rows are
                            // matched to courts through handle_portal, rows with no matching
                            // handle keep NULL, and the old column is dropped after its default.
                            command.CommandText = @"EXEC sp_rename 'dosare_noi', 'dosare_urmarite'
                                                ALTER TABLE dosare_urmarite DROP CONSTRAINT dosare_noi_practician_desemnat_df
                                                EXEC sp_rename 'dosare_urmarite.practician_desemnat', 'practician', 'COLUMN'
                                                ALTER TABLE dosare_urmarite ADD CONSTRAINT dosare_urmarite_practician_df DEFAULT 0 FOR practician
                                                EXEC sp_rename 'dosare_noi_pk', 'dosare_urmarite_pk'
                                                EXEC sp_rename 'dosare_noi_data_inregistrare_df', 'dosare_urmarite_data_inregistrare_df'
                                                EXEC sp_rename 'dosare_noi_termen_df', 'dosare_urmarite_termen_df'
                                                EXEC sp_rename 'dosare_noi_complet_df', 'dosare_urmarite_complet_df'
                                                EXEC sp_rename 'dosare_noi_debitor_df', 'dosare_urmarite_debitor_df'
                                                EXEC sp_rename 'dosare_noi_creditori_df', 'dosare_urmarite_creditori_df'
                                                EXEC sp_rename 'dosare_noi_mentiuni_df', 'dosare_urmarite_mentiuni_df'
                                                EXEC sp_rename 'dosare_noi_oferta_df', 'dosare_urmarite_oferta_df'
                                                EXEC sp_rename 'dosare_noi_eliminat_df', 'dosare_urmarite_eliminat_df'
                                                ALTER TABLE dosare_urmarite ADD instanta_id INTEGER
                                                ALTER TABLE dosare_urmarite ADD CONSTRAINT dosare_urmarite_instanta_id_fk FOREIGN KEY(instanta_id) REFERENCES instante(id)
                                                UPDATE DU
                                                SET    DU.instanta_id = I.id
                                                FROM   dosare_urmarite AS DU
                                                       JOIN instante AS I
                                                         ON DU.instanta = I.handle_portal
                                                ALTER TABLE dosare_urmarite DROP CONSTRAINT dosare_noi_instanta_df
                                                ALTER TABLE dosare_urmarite DROP COLUMN instanta";

                            command.ExecuteNonQuery();

                            // Takes the highest person id before suppliers are inserted. Supplier
                            // matching later looks only above it, so a supplier named like an
                            // existing person links to the new supplier row. For example, if the
                            // highest id is 120, suppliers get 121 upward, and 'ABC' at id 40 is
                            // ignored in favour of 'ABC' at 125.
                            command.CommandText = @"SELECT TOP 1 id
                                                FROM   persoane
                                                ORDER  BY id DESC";

                            // ExecuteScalar returns null when persoane has no rows.
                            object idValue = command.ExecuteScalar();

                            // A null result becomes -1, so that 'id > -1' accepts every row.
                            int idMinPersoaneFurnizor = Convert.ToInt32(idValue == null ? -1 : Convert.ToInt32(idValue));

                            // Creates one legal person per distinct supplier name, assumed to be
                            // an SRL. DISTINCT removes repeated names.
                            command.CommandText = @"INSERT INTO persoane
                                                            (tip_persoana,
                                                             denumire,
                                                             tip_identificator,
                                                             forma_organizare,
                                                             tip_registru)
                                                SELECT DISTINCT 'PersoanaJuridica',
                                                       C.furnizor,
                                                       'CUI',
                                                       'SRL',
                                                       'RegistrulComertului'
                                                FROM   cheltuieli AS C";

                            command.ExecuteNonQuery();

                            // Both links start nullable and are filled by the next two updates.
                            command.CommandText = @"ALTER TABLE cheltuieli
                                                  ADD dosar_practician_id INTEGER
                                                ALTER TABLE cheltuieli
                                                  ADD furnizor_id INTEGER";

                            command.ExecuteNonQuery();

                            // Uses the same old-company-to-file chain as for goods.
                            command.CommandText = @"UPDATE C
                                                SET    C.dosar_practician_id = DP.id
                                                FROM   cheltuieli AS C
                                                       JOIN persoane AS P
                                                         ON C.societate_id = P.id_vechi
                                                       JOIN dosare_practician AS DP
                                                         ON DP.debitor_id = P.id";

                            command.ExecuteNonQuery();

                            // Matches suppliers by name among persons above the baseline, which
                            // are exactly the rows just inserted.
                            command.CommandText = @"UPDATE C
                                                SET    C.furnizor_id = P.id
                                                FROM   cheltuieli AS C
                                                       JOIN persoane AS P
                                                         ON C.furnizor = P.denumire
                                                            AND P.id > @min_id";

                            command.Parameters.Clear();
                            // Binds the baseline taken before the supplier insert.
                            command.Parameters.AddWithValue("@min_id", idMinPersoaneFurnizor);

                            command.ExecuteNonQuery();

                            // Both links become NOT NULL, so every expense must have matched a
                            // file and a supplier. The old company and supplier text columns are
                            // then dropped after their constraints, followed by the supplier
                            // table.
                            command.CommandText = @"ALTER TABLE cheltuieli
                                                  ALTER COLUMN dosar_practician_id INTEGER NOT NULL

                                                ALTER TABLE cheltuieli
                                                  ADD CONSTRAINT cheltuieli_dosar_practician_id_fk FOREIGN KEY(dosar_practician_id) REFERENCES dosare_practician(id)

                                                ALTER TABLE cheltuieli
                                                  ALTER COLUMN furnizor_id INTEGER NOT NULL

                                                ALTER TABLE cheltuieli
                                                  ADD CONSTRAINT cheltuieli_furnizor_id_fk FOREIGN KEY(furnizor_id) REFERENCES persoane(id)

                                                ALTER TABLE cheltuieli
                                                  DROP CONSTRAINT cheltuieli_societate_id_fk

                                                ALTER TABLE cheltuieli
                                                  DROP COLUMN societate_id

                                                ALTER TABLE cheltuieli
                                                  DROP CONSTRAINT cheltuieli_furnizor_df

                                                ALTER TABLE cheltuieli
                                                  DROP COLUMN furnizor

                                                DROP TABLE furnizori";

                            command.ExecuteNonQuery();

                            // A new baseline, taken after the suppliers, so creditors of payment
                            // requests never match a supplier row with the same name.
                            command.CommandText = @"SELECT TOP 1 id
                                                FROM   persoane
                                                ORDER  BY id DESC";

                            object idValue2 = command.ExecuteScalar();

                            // Applies the same null-to-minus-one rule as the supplier baseline.
                            int idMinPersoaneCreditor = Convert.ToInt32(idValue2 == null ? -1 : Convert.ToInt32(idValue2));

                            // Creates one legal person per distinct creditor name on payment
                            // requests.
                            command.CommandText = @"INSERT INTO persoane
                                                            (tip_persoana,
                                                             denumire,
                                                             tip_identificator,
                                                             forma_organizare,
                                                             tip_registru)
                                                SELECT DISTINCT 'PersoanaJuridica',
                                                       CP.creditor,
                                                       'CUI',
                                                       'SRL',
                                                       'RegistrulComertului'
                                                FROM   cereri_de_plata AS CP";

                            command.ExecuteNonQuery();

                            // Both links start nullable and are filled by the next two updates.
                            command.CommandText = @"ALTER TABLE cereri_de_plata
                                                  ADD dosar_practician_id INTEGER
                                                ALTER TABLE cereri_de_plata
                                                  ADD creditor_id INTEGER";

                            command.ExecuteNonQuery();

                            // Uses the same chain as for expenses.
                            command.CommandText = @"UPDATE CP
                                                SET    CP.dosar_practician_id = DP.id
                                                FROM   cereri_de_plata AS CP
                                                       JOIN persoane AS P
                                                         ON CP.societate_id = P.id_vechi
                                                       JOIN dosare_practician AS DP
                                                         ON DP.debitor_id = P.id";

                            command.ExecuteNonQuery();

                            // Matches creditors by name among rows above the second baseline only.
                            command.CommandText = @"UPDATE CP
                                                SET    CP.creditor_id = P.id
                                                FROM   cereri_de_plata AS CP
                                                       JOIN persoane AS P
                                                         ON CP.creditor = P.denumire
                                                            AND P.id > @min_id";

                            command.Parameters.Clear();
                            // Binds the second baseline; the clear above removes the supplier
                            // baseline.
                            command.Parameters.AddWithValue("@min_id", idMinPersoaneCreditor);

                            command.ExecuteNonQuery();

                            // Both links must be filled for every payment request before the NOT
                            // NULL changes succeed. The old columns are dropped after their
                            // constraints.
                            command.CommandText = @"ALTER TABLE cereri_de_plata
                                                  ALTER COLUMN dosar_practician_id INTEGER NOT NULL
                                                ALTER TABLE cereri_de_plata
                                                  ADD CONSTRAINT cereri_de_plata_dosar_practician_id_fk FOREIGN KEY(dosar_practician_id) REFERENCES dosare_practician(id)

                                                ALTER TABLE cereri_de_plata
                                                  ALTER COLUMN creditor_id INTEGER NOT NULL
                                                ALTER TABLE cereri_de_plata
                                                  ADD CONSTRAINT cereri_de_plata_creditor_id_fk FOREIGN KEY(creditor_id) REFERENCES persoane(id)
                                                
                                                ALTER TABLE cereri_de_plata
                                                  DROP CONSTRAINT cereri_de_plata_societate_id_fk
                                                ALTER TABLE cereri_de_plata
                                                  DROP COLUMN societate_id

                                                ALTER TABLE cereri_de_plata
                                                  DROP CONSTRAINT cereri_de_plata_creditor_df
                                                ALTER TABLE cereri_de_plata
                                                  DROP COLUMN creditor";

                            command.ExecuteNonQuery();

                            #endregion

                            #region confirmari_de_primire

                            // Adding a NOT NULL column with a default fills existing confirmations
                            // with ''. The sender name column is removed after its default.
                            command.CommandText = @"ALTER TABLE confirmari_de_primire
                                                  ADD dosar_practician NVARCHAR(MAX) NOT NULL
                                                  CONSTRAINT confirmari_de_primire_dosar_practician_df DEFAULT ''
                                                ALTER TABLE confirmari_de_primire
                                                  DROP CONSTRAINT confirmari_de_primire_nume_expeditor_df
                                                ALTER TABLE confirmari_de_primire
                                                  DROP COLUMN nume_expeditor";

                            command.ExecuteNonQuery();

                            // A temporary tag recording which confirmation an address copy belongs
                            // to.
                            command.CommandText = @"ALTER TABLE adrese
                                                  ADD confirmare_id INTEGER";

                            command.ExecuteNonQuery();

                            // Gives every confirmation its own copies of its recipient and sender
                            // addresses. Each copy is inserted with the confirmation id in
                            // confirmare_id, and the confirmation is repointed to the tagged row.
                            // All tags are cleared before the sender pass; otherwise that pass
                            // would also see the recipient copies. For example, confirmation 7
                            // with recipient address 30 gets copy 95 tagged 7, and its
                            // adresa_destinatar_id becomes 95. The tag column is dropped at the
                            // end.
                            command.CommandText = @"INSERT INTO adrese
                                                            (confirmare_id,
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
                                                             cod_postal)
                                                SELECT CP.id,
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
                                                FROM   adrese AS A
                                                       JOIN confirmari_de_primire AS CP
                                                         ON A.id = CP.adresa_destinatar_id

                                                UPDATE confirmari_de_primire
                                                SET    adresa_destinatar_id = A.id
                                                FROM   adrese AS A
                                                       JOIN confirmari_de_primire AS CP
                                                         ON A.confirmare_id = CP.id

                                                UPDATE adrese
                                                SET    confirmare_id = NULL

                                                INSERT INTO adrese
                                                            (confirmare_id,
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
                                                             cod_postal)
                                                SELECT CP.id,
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
                                                FROM   adrese AS A
                                                       JOIN confirmari_de_primire AS CP
                                                         ON A.id = CP.adresa_expeditor_id

                                                UPDATE confirmari_de_primire
                                                SET    adresa_expeditor_id = A.id
                                                FROM   adrese AS A
                                                       JOIN confirmari_de_primire AS CP
                                                         ON A.confirmare_id = CP.id

                                                ALTER TABLE adrese
                                                  DROP COLUMN confirmare_id";

                            command.ExecuteNonQuery();

                            #endregion

                            #region taskuri

                            // Tasks get a nullable file link, and the free detail column is
                            // dropped after its default.
                            command.CommandText = @"ALTER TABLE taskuri
                                                  ADD dosar_practician_id INTEGER

                                                ALTER TABLE taskuri
                                                  DROP CONSTRAINT taskuri_detalii_df

                                                ALTER TABLE taskuri
                                                  DROP COLUMN detalii";

                            command.ExecuteNonQuery();

                            // Uses the same chain as for goods.
                            command.CommandText = @"UPDATE T
                                                SET    T.dosar_practician_id = DP.id
                                                FROM   taskuri AS T
                                                       JOIN persoane AS P
                                                         ON T.societate_id = P.id_vechi
                                                       JOIN dosare_practician AS DP
                                                         ON DP.debitor_id = P.id";

                            command.ExecuteNonQuery();

                            // Only the foreign key is added. The column stays nullable, so
                            // unmatched tasks keep NULL.
                            command.CommandText = @"ALTER TABLE taskuri
                                                  ADD CONSTRAINT taskuri_dosar_practician_id_fk FOREIGN KEY(dosar_practician_id) REFERENCES dosare_practician(id)";

                            command.ExecuteNonQuery();

                            // Maps task status and date-kind text to identifiers, for example
                            // 'până la' to 'PanaLa'.
                            command.CommandText = @"UPDATE taskuri SET statut = 'Finalizat' WHERE statut = 'finalizat'
                                                UPDATE taskuri SET statut = 'Activ' WHERE statut = 'activ'
                                                UPDATE taskuri SET tip_data = 'DeLa' WHERE tip_data = 'de la'
                                                UPDATE taskuri SET tip_data = 'In' WHERE tip_data = N'în'
                                                UPDATE taskuri SET tip_data = 'PanaLa' WHERE tip_data = N'până la'";

                            command.ExecuteNonQuery();

                            #endregion

                            #region Utilizatori

                            // Adds one user row with a fixed name and no other values.
                            command.CommandText = @"INSERT INTO utilizatori
                                                            (nume)
                                                VALUES     ('BravaZo')";

                            command.ExecuteNonQuery();

                            #endregion

                            #region Copiere informatii despre societate

                            // Copies the firm's details from each setari row into societate. logo
                            // is not in the list and keeps its NULL default. The setari columns
                            // copied here are dropped in the cleanup.
                            command.CommandText = @"INSERT INTO societate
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
                                                             fax,
                                                             antet,
                                                             subsol)
                                                SELECT tip,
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
                                                       subsol
                                                FROM   setari";

                            command.ExecuteNonQuery();

                            // Adds new settings columns, all NOT NULL with defaults, so existing
                            // rows receive values.
                            command.CommandText = @"ALTER TABLE setari
                                                  ADD plic_format  					     NVARCHAR(MAX) NOT NULL
								                                                     CONSTRAINT setari_plic_format_df DEFAULT 'B4',
	                                                  plic_logo  						     BIT NOT NULL
								                                                     CONSTRAINT setari_plic_logo_df DEFAULT 0,
                                                      cerere_bpi_judet  			     NVARCHAR(MAX) NOT NULL
								                                                     CONSTRAINT setari_cerere_bpi_judet_df DEFAULT '',
                                                      cerere_bpi_transmitere_dovezi  NVARCHAR(MAX) NOT NULL
								                                                     CONSTRAINT setari_cerere_bpi_transmitere_dovezi_df DEFAULT ''";

                            command.ExecuteNonQuery();

                            // Moves the county value into the new column, then drops the old
                            // column after its default. It runs in its own batch because the
                            // column was only just added.
                            command.CommandText = @"UPDATE setari
                                                SET    cerere_bpi_judet = judet_cerere_bpi

                                                ALTER TABLE setari
                                                  DROP CONSTRAINT setari_judet_cerere_bpi_df

                                                ALTER TABLE setari
                                                  DROP COLUMN judet_cerere_bpi";

                            command.ExecuteNonQuery();

                            #endregion

                            #region Stergere coloane si tabele vechi

                            // Drops the temporary mapping and staging columns from persoane and
                            // dosare_instanta. They were added without constraints, so none has to
                            // be dropped first. Every step that reads them comes before this one.
                            command.CommandText = @"ALTER TABLE persoane
                                                  DROP COLUMN sediu_id, 
                                                              sediu_procesual_id,
                                                              reprezentant,
                                                              lege_aplicata,
                                                              la_cererea_debitorului,
                                                              drept_de_administrare,
                                                              id_vechi,
                                                              id_vechi_aa,
                                                              id_nou_societate
                                                ALTER TABLE dosare_instanta
                                                  DROP COLUMN id_vechi";

                            command.ExecuteNonQuery();

                            // Drops the old keys from each dependent table now that every table
                            // carries its new links, each constraint before its column.
                            command.CommandText = @"ALTER TABLE stadii_dosare
                                                  DROP CONSTRAINT stadii_dosare_dosar_id_fk
                                                ALTER TABLE stadii_dosare
                                                  DROP COLUMN dosar_id

                                                ALTER TABLE termene
                                                  DROP CONSTRAINT termene_societate_id_fk, termene_dosar_id_fk
                                                ALTER TABLE termene
                                                  DROP COLUMN societate_id, dosar_id

                                                ALTER TABLE bunuri_imobile
                                                  DROP CONSTRAINT bunuri_imobile_societate_id_fk
                                                ALTER TABLE bunuri_imobile
                                                  DROP COLUMN societate_id

                                                ALTER TABLE bunuri_mobile
                                                  DROP CONSTRAINT bunuri_mobile_societate_id_fk
                                                ALTER TABLE bunuri_mobile
                                                  DROP COLUMN societate_id

                                                ALTER TABLE cereri_creante
                                                  DROP CONSTRAINT cereri_creante_societate_id_fk
                                                ALTER TABLE cereri_creante
                                                  DROP COLUMN societate_id

                                                ALTER TABLE sedii_procesuale
                                                  DROP CONSTRAINT sedii_procesuale_id_pk
                                                ALTER TABLE sedii_procesuale
                                                  DROP COLUMN id

                                                ALTER TABLE taskuri
                                                  DROP CONSTRAINT taskuri_societate_id_fk
                                                ALTER TABLE taskuri
                                                  DROP COLUMN societate_id";

                            command.ExecuteNonQuery();

                            // Drops the firm columns from setari after their copy into societate,
                            // constraints first.
                            command.CommandText = @"ALTER TABLE setari
                                                  DROP CONSTRAINT setari_antet_df, setari_subsol_df, setari_banca_df, setari_cont_df, setari_web_df, setari_email_df, setari_telefon_df, setari_fax_df, setari_sediu_id_df, setari_sediu_id_fk, setari_cif_df, setari_nr_inregistrare_df, setari_denumire_df, setari_tip_df, setari_adresa_de_corespondenta_id_df, setari_adresa_de_corespondenta_id_fk
                                                ALTER TABLE setari
                                                  DROP COLUMN antet, subsol, banca, cont, web, email, telefon, fax, sediu_id, cif, nr_inregistrare, denumire, tip, adresa_de_corespondenta_id";

                            command.ExecuteNonQuery();

                            // Drops the old tables last, because the steps above read dosare,
                            // societati, administratori_asociati and tribunale.
                            command.CommandText = @"DROP TABLE administratori_asociati, dosare, societati, banci, tribunale";

                            command.ExecuteNonQuery();

                            #endregion

                            #region Alinieri date

                            // Stergem rezultatele nevalide

                            command.CommandText = @"DELETE FROM termene WHERE tip = 'SolutionareOpozitii'";

                            // Uses the identifier produced by the deadline rename, so it removes
                            // the rows that used to be 'termenSolutionareOpozitii'. It has to stay
                            // after that rename.
                            command.ExecuteNonQuery();

                            // Infers the legal form from the name, in this order: the generic '
                            // SRL', ' SNC' and ' SA' suffixes first, then the prefixed forms,
                            // which overwrite SRL and shorten the name. For example, 'PFA ABC SRL'
                            // first becomes SRL, then PFA with the name 'PFA ABC'. Remaining legal
                            // persons with no form become SRL, and natural persons with none
                            // become 'Alta'. Reordering these updates changes the result.
                            command.CommandText = @"UPDATE persoane
                                                SET    forma_organizare = 'SRL'
                                                WHERE  tip_persoana = 'PersoanaJuridica'
                                                       AND denumire LIKE '% SRL'
                                                UPDATE persoane
                                                SET    forma_organizare = 'SNC'
                                                WHERE  tip_persoana = 'PersoanaJuridica'
                                                       AND denumire LIKE '% SNC'
                                                UPDATE persoane
                                                SET    forma_organizare = 'SA'
                                                WHERE  tip_persoana = 'PersoanaJuridica'
                                                       AND denumire LIKE '% SA'
                                                UPDATE persoane
                                                SET    forma_organizare = 'PFA',
                                                       denumire = LEFT(denumire, LEN(denumire) - 4)
                                                WHERE  tip_persoana = 'PersoanaJuridica'
                                                       AND denumire LIKE 'PFA % SRL'
                                                UPDATE persoane
                                                SET    forma_organizare = 'II',
                                                       denumire = LEFT(denumire, LEN(denumire) - 3)
                                                WHERE  tip_persoana = 'PersoanaJuridica'
                                                       AND denumire LIKE 'II % SRL'
                                                UPDATE persoane
                                                SET    forma_organizare = 'AF',
                                                       denumire = LEFT(denumire, LEN(denumire) - 3)
                                                WHERE  tip_persoana = 'PersoanaJuridica'
                                                       AND denumire LIKE 'AF % SRL'
                                                UPDATE persoane
                                                SET    forma_organizare = 'IF',
                                                       denumire = LEFT(denumire, LEN(denumire) - 3)
                                                WHERE  tip_persoana = 'PersoanaJuridica'
                                                       AND denumire LIKE 'IF % SRL'
                                                UPDATE persoane
                                                SET    forma_organizare = 'SRL'
                                                WHERE  tip_persoana = 'PersoanaJuridica'
                                                       AND forma_organizare = ''
                                                UPDATE persoane
                                                SET    forma_organizare = 'Alta'
                                                WHERE  tip_persoana = 'PersoanaFizica'
                                                       AND forma_organizare = ''";

                            command.ExecuteNonQuery();

                            #endregion

                            #region Includere functii

                            // Builds one address line from an adrese row. A foreign address, or a
                            // Romanian one whose concatenated main fields are empty, returns only
                            // extra. For 'Municipiul București' the text starts with 'București, '
                            // and omits the county; elsewhere the commune and locality come first
                            // with abbreviated types, and 'jud. ' plus the county is appended.
                            // Street prefixes are shortened ('Strada ' becomes 'str. '), and the
                            // postal code is added only when the flag is 1. Each part ends with ',
                            // ', and because LEN ignores trailing spaces, LEN - 1 drops the comma:
                            // 'str. Mare, nr. 5, ' becomes 'str. Mare, nr. 5'.
                            command.CommandText = @"CREATE FUNCTION fn_adresa_completa (@adresa_id INT, @afiseaza_cod_postal BIT) RETURNS NVARCHAR(MAX)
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
                                                END";

                            // Removes the baseline parameter left over from the creditor matching,
                            // so the function text reaches the server with no parameters attached.
                            command.Parameters.Clear();

                            // CREATE FUNCTION must be the only statement in its batch, which is
                            // why each function gets its own ExecuteNonQuery.
                            command.ExecuteNonQuery();

                            // This joins all of a person's addresses into one text, one entry per
                            // map row, such as "cu sediul social în ...". The case-sensitive
                            // collation keeps the nested replacements exact; 'FostSediuSocial' is
                            // replaced before 'SediuSocial' is reached. The call goes through
                            // the bravazo database by name, and a person without addresses
                            // yields NULL.
                            command.CommandText = @"CREATE FUNCTION fn_adrese_persoana (@persoana_id INT, @afiseaza_cod_postal BIT) RETURNS NVARCHAR(MAX)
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
                                                END";

                            // Created after fn_adresa_completa, which its body calls. For a person
                            // with two map rows the result reads like 'cu sediul social în X, cu
                            // punct de lucru în Y', the second entry joined through COALESCE with
                            // ', '.
                            command.ExecuteNonQuery();

                            #endregion

                            #region Actualizare versiuni baza de date

                            // Records the new version in setari and, when a table named
                            // tableSetari exists in the dbo schema, in that table too. The same
                            // statement runs again after the license step.
                            command.CommandText = @"UPDATE setari
                                                SET    versiune_db = '6.0.0'

                                                IF ( EXISTS (SELECT *
                                                             FROM   information_schema.tables
                                                             WHERE  table_schema = 'dbo'
                                                                    AND table_name = 'tableSetari') )
                                                  BEGIN
                                                      UPDATE tableSetari
                                                      SET    versiuneDB = '6.0.0'
                                                  END";

                            command.ExecuteNonQuery();

                            #endregion

                            #region Creare tabel persoane_bpi

                            // Creates an empty persoane_bpi table; nothing is copied into it.
                            command.CommandText = @"CREATE TABLE persoane_bpi(
	                                                id        INTEGER NOT NULL
		                                                      CONSTRAINT persoane_bpi_id_pk PRIMARY KEY
		                                                      IDENTITY(1,1),
          
	                                                nume	  NVARCHAR(MAX) NOT NULL
                                                              CONSTRAINT persoane_bpi_nume_df DEFAULT ''
                                                );";

                            command.ExecuteNonQuery();

                            // Looks up the firm's name when the firm's type is 'CII'.
                            command.CommandText = @"SELECT denumire FROM societate WHERE tip = 'CII'";

                            // ExecuteScalar returns null when no such row exists, which gives ''.
                            // Otherwise the query runs a second time to fetch the value.
                            string numeCII = command.ExecuteScalar() == null ? "" : command.ExecuteScalar() as string;

                            // Removes every occurrence of 'CII ', so 'CII ABC' becomes 'ABC'.
                            numeCII = numeCII.Replace(@"CII ", "");

                            // Runs only when a name remains after stripping.
                            if (numeCII.Length > 0)
                            {
                                // Lowercases the names on both sides, so case differences do not
                                // matter, and counts only practitioners not marked eliminat.
                                command.CommandText = @"SELECT COUNT(nume) FROM practicieni WHERE LOWER(nume) = @nume AND eliminat = 0";

                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@nume", numeCII.ToLower());

                                // Goes on only when no active practitioner has that name.
                                if (Convert.ToInt32(command.ExecuteScalar()) == 0)
                                {
                                    // A fixed en-US TextInfo with user overrides turned off keeps
                                    // title casing independent of the machine's settings.
                                    // ToTitleCase on the lowercased name turns 'abc def' into 'Abc
                                    // Def'.
                                    TextInfo myTI = new System.Globalization.CultureInfo(@"en-US", false).TextInfo;

                                    // OUTPUT INSERTED.id returns the new id as the scalar result.
                                    // eliminat takes the default 0 added earlier.
                                    command.CommandText = @"INSERT INTO practicieni (nume, statut) OUTPUT INSERTED.id VALUES (@nume, @statut)";

                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@nume", myTI.ToTitleCase(numeCII.ToLower()));
                                    command.Parameters.AddWithValue("@statut", @"Asociat coordonator");

                                    // The id of the practitioner just inserted.
                                    int id = Convert.ToInt32(command.ExecuteScalar());

                                    // Has no WHERE, so every practitioner file, including those
                                    // matched from representative text, now points at the new
                                    // practitioner.
                                    command.CommandText = @"UPDATE dosare_practician SET practician_id = @id";

                                    // Added without clearing, so @nume and @statut are still
                                    // attached. The statement uses only @id.
                                    command.Parameters.AddWithValue("@id", id);

                                    command.ExecuteNonQuery();
                                }
                            }

                            #endregion

                            #region Creare tabel licenta si popularea lui

                            #region Citire licenta de pe SQLite

                            // Stays '' if the SQLite table has no row.
                            string licenta = "";

                            // The license is read from the SQLite settings store over its own
                            // connection, outside the SQL Server transaction, and is only read.
                            using (SQLiteConnection connectionSQLite = new SQLiteConnection(Globals.connectionStringSQLite))
                            {
                                using (SQLiteCommand commandSQLite = connectionSQLite.CreateCommand())
                                {
                                    connectionSQLite.Open();

                                    // Reads the licenta column of tableSetari.
                                    commandSQLite.CommandText = @"SELECT licenta FROM   tableSetari";

                                    using (SQLiteDataReader reader = commandSQLite.ExecuteReader())
                                    {
                                        // If several rows exist, the last one read wins. as string
                                        // yields null for a NULL cell.
                                        while (reader.Read())
                                            licenta = reader["licenta"] as string;
                                    }

                                    // Closes explicitly, although the using blocks would also
                                    // dispose the connection.
                                    connectionSQLite.Close();
                                }
                            }

                            #endregion

                            // Creates the license table. Every column is text with a '' default,
                            // and there is no key.
                            command.CommandText = @"CREATE TABLE licenta(
	                                                valoare        			   	   NVARCHAR(MAX) NOT NULL
								                                                   CONSTRAINT licenta_valoare_df DEFAULT '',
							   
	                                                cod_activare        		   NVARCHAR(MAX) NOT NULL
								                                                   CONSTRAINT licenta_cod_activare_df DEFAULT '',
								   
	                                                data_expirare        		   NVARCHAR(MAX) NOT NULL
								                                                   CONSTRAINT licenta_data_expirare_df DEFAULT '',
								   
	                                                dosare_incluse	        	   NVARCHAR(MAX) NOT NULL
								                                                   CONSTRAINT licenta_dosare_incluse_df DEFAULT '',
								   
	                                                dosare_utilizate        	   NVARCHAR(MAX) NOT NULL
								                                                   CONSTRAINT licenta_dosare_utilizate_df DEFAULT ''
                                                );";

                            command.ExecuteNonQuery();

                            command.CommandText = @"SELECT COUNT(*) FROM dosare_practician";

                            // The number of practitioner files, passed to CodeazaDosareUtilizate
                            // below.
                            int dosareUtilizate = Convert.ToInt32(command.ExecuteScalar());

                            // The fallback used when no 'sa' login row is found; the hash below is
                            // then computed from this fixed value.
                            DateTime dataMD5 = new DateTime(1970, 1, 1, 0, 0, 0);

                            // Reads the last modification time of the server login named 'sa'.
                            command.CommandText = @"SELECT modify_date
                                            FROM sys.server_principals
                                            WHERE name = 'sa'";

                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                // If several rows came back, the last one read is kept.
                                while (reader.Read())
                                    dataMD5 = reader.GetDateTime(reader.GetOrdinal("modify_date"));
                            }

                            // Builds a 9-character suffix: the first 8 characters of
                            // CalculateMD5Hash applied to the tick count as text, followed by the
                            // first character of the hash of those 8 characters. The suffix, and
                            // so the activation code, is tied to the server value read above.
                            string md5_suffix = Utilities.CalculateMD5Hash(dataMD5.Ticks.ToString()).Substring(0, 8) + Utilities.CalculateMD5Hash(Utilities.CalculateMD5Hash(dataMD5.Ticks.ToString()).Substring(0, 8)).Substring(0, 1);

                            // The two branches write the same row except for the included-files
                            // count: 3 for the 'DEMO' license and 99999 otherwise.
                            if (licenta != "DEMO")
                            {
                                command.CommandText = @"INSERT INTO licenta
                                                                (valoare,
                                                                 cod_activare,
                                                                 data_expirare,
                                                                 dosare_incluse,
                                                                 dosare_utilizate)
                                                    VALUES     (@valoare,
                                                                @cod_activare,
                                                                @data_expirare,
                                                                @dosare_incluse,
                                                                @dosare_utilizate)";

                                // Clears the parameters left from the practitioner step before
                                // binding the five license values.
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@valoare", licenta);
                                // The activation code is the first 9 characters of the hash of the
                                // suffix followed by the license text.
                                command.Parameters.AddWithValue("@cod_activare", Utilities.CalculateMD5Hash(md5_suffix + licenta).Substring(0, 9));
                                // The expiry, included and used counts go through the Licenta
                                // encoders rather than being stored as plain values.
                                command.Parameters.AddWithValue("@data_expirare", Entitati.Licenta.CodeazaDataExpirare(new DateTime(2099, 12, 31)));
                                command.Parameters.AddWithValue("@dosare_incluse", Entitati.Licenta.CodeazaDosareIncluse(99999));
                                // The used count is the number of practitioner files counted
                                // above.
                                command.Parameters.AddWithValue("@dosare_utilizate", Entitati.Licenta.CodeazaDosareUtilizate(dosareUtilizate));
                                command.ExecuteNonQuery();
                            }
                            else
                            {
                                command.CommandText = @"INSERT INTO licenta
                                                                (valoare,
                                                                 cod_activare,
                                                                 data_expirare,
                                                                 dosare_incluse,
                                                                 dosare_utilizate)
                                                    VALUES     (@valoare,
                                                                @cod_activare,
                                                                @data_expirare,
                                                                @dosare_incluse,
                                                                @dosare_utilizate)";

                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@valoare", licenta);
                                // Derives the activation code the same way as the other branch.
                                command.Parameters.AddWithValue("@cod_activare", Utilities.CalculateMD5Hash(md5_suffix + licenta).Substring(0, 9));
                                command.Parameters.AddWithValue("@data_expirare", Entitati.Licenta.CodeazaDataExpirare(new DateTime(2099, 12, 31)));
                                // The only value that differs from the other branch.
                                command.Parameters.AddWithValue("@dosare_incluse", Entitati.Licenta.CodeazaDosareIncluse(3));
                                command.Parameters.AddWithValue("@dosare_utilizate", Entitati.Licenta.CodeazaDosareUtilizate(dosareUtilizate));
                                command.ExecuteNonQuery();
                            }

                            // Repeats the version update made before the BPI and license steps,
                            // still inside the same transaction.
                            command.CommandText = @"UPDATE setari
                                                SET    versiune_db = '6.0.0'

                                                IF ( EXISTS (SELECT *
                                                             FROM   information_schema.tables
                                                             WHERE  table_schema = 'dbo'
                                                                    AND table_name = 'tableSetari') )
                                                  BEGIN
                                                      UPDATE tableSetari
                                                      SET    versiuneDB = '6.0.0'
                                                  END";

                            command.ExecuteNonQuery();

                            #endregion

                            // Commits every step since BeginTransaction at once.
                            command.Transaction.Commit();

                            // Set only after the commit, so a failed run leaves the old version in
                            // place, and the check at the top lets a later call try again.
                            Globals.versiuneDB = "6.0.0";

                            // Closes explicitly, although disposal at the end of the using block
                            // would close the connection as well.
                            connection.Close();
                        }
                        catch (SqlException e)
                        {
                            // SqlException is caught before the general handler. No Commit has
                            // run, so disposing the connection rolls back the open transaction.
                            e.SolveSQL();
                        }
                        catch (Exception e)
                        {
                            // Handles non-SQL failures the same way, rolling back on disposal.
                            // Examples are the NullReferenceException from a NULL text column in
                            // the description builder and the exception GetInt32 throws on a NULL
                            // id.
                            e.Solve();
                        }
                    }
                }

                // Called after the connection is disposed, whenever the version matched and the
                // handlers returned, whether or not the migration committed.
                SqlUtilities.ActualizareComplete();
            }
        }
    }
}
