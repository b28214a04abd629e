using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Globalization;

using System.IO;
using System.Data.SQLite;
using BravaZo.Extensions;

namespace BravaZo
{
    partial class SqlUtilities
    {
        /// <summary>
        /// Entry point for the export, taking the SQLite file path as its only input. The work
        /// splits into two try blocks: the first buffers every source table, and the second
        /// rebuilds those tables in the target file. Any file already at path is deleted once the
        /// reads succeed, so callers must pass a path whose current contents may be discarded. The
        /// method returns void, and its outcome surfaces only through the Solve and SolveSQL
        /// extension calls in the catch blocks.
        /// </summary>
        public static void exportDatabase(String path)
        {
            // Liste SQL
            DataTable dtAdrese = new DataTable();
            // Buffer for the adrese rows. The columns must stay in the same order as the object
            // array built in the read loop, because Rows.Add(object[]) assigns values by position
            // rather than by name. Moving a column here without moving its value there would put
            // fields into the wrong columns or break the Boolean conversion for romania, and an
            // array longer than the column list throws.
            dtAdrese.Columns.Add("id", typeof(String));
            // romania is the one non-text column of this buffer. It is filled through GetBoolean,
            // which throws on a NULL, so the cell never holds DBNull and the (Boolean) cast
            // applied during export cannot meet a missing value.
            dtAdrese.Columns.Add("romania", typeof(Boolean));
            dtAdrese.Columns.Add("judet", typeof(String));
            dtAdrese.Columns.Add("tip_localitate", typeof(String));
            dtAdrese.Columns.Add("localitate", typeof(String));
            dtAdrese.Columns.Add("tip_comuna", typeof(String));
            dtAdrese.Columns.Add("comuna", typeof(String));
            dtAdrese.Columns.Add("artera", typeof(String));
            dtAdrese.Columns.Add("numar", typeof(String));
            dtAdrese.Columns.Add("extra", typeof(String));
            dtAdrese.Columns.Add("bloc", typeof(String));
            dtAdrese.Columns.Add("scara", typeof(String));
            dtAdrese.Columns.Add("etaj", typeof(String));
            dtAdrese.Columns.Add("apartament", typeof(String));
            dtAdrese.Columns.Add("cod_postal", typeof(String));

            // Buffer for persoane, with every column typed as text. The id arrives as a string
            // because the query casts it to VARCHAR, which lets `as String` keep it instead of
            // producing null.
            DataTable dtPersoane = new DataTable();
            dtPersoane.Columns.Add("id", typeof(String));
            dtPersoane.Columns.Add("tip_persoana", typeof(String));
            dtPersoane.Columns.Add("denumire", typeof(String));
            dtPersoane.Columns.Add("tip_identificator", typeof(String));
            dtPersoane.Columns.Add("identificator", typeof(String));
            dtPersoane.Columns.Add("forma_organizare", typeof(String));
            dtPersoane.Columns.Add("tip_registru", typeof(String));
            dtPersoane.Columns.Add("nr_inregistrare", typeof(String));
            dtPersoane.Columns.Add("obiect_de_activitate", typeof(String));
            dtPersoane.Columns.Add("telefon_fix", typeof(String));
            dtPersoane.Columns.Add("fax", typeof(String));
            dtPersoane.Columns.Add("telefon_mobil", typeof(String));
            dtPersoane.Columns.Add("email", typeof(String));
            // email_alternativ is the one value the read loop adds without `as String`. A string
            // goes straight into this String column. A NULL arrives as DBNull, which the column
            // stores as a missing value, so the export still writes it as an empty string.
            dtPersoane.Columns.Add("email_alternativ", typeof(String));

            // Link rows between persoane and adrese. Both ids are held as text in the same
            // CAST-to-VARCHAR form used for the id columns of those two tables, and tip_adresa is
            // a text value copied unchanged.
            DataTable dtAdreseMaps = new DataTable();
            dtAdreseMaps.Columns.Add("persoana_id", typeof(String));
            dtAdreseMaps.Columns.Add("adresa_id", typeof(String));
            dtAdreseMaps.Columns.Add("tip_adresa", typeof(String));

            // Buffer for reprezentanti_persoane_juridice: two text ids, two text fields, one
            // Decimal percentage and three Boolean flags. The Decimal and Boolean columns are
            // filled through typed getters, so a NULL in any of those four source columns stops
            // the whole export before the target path is touched.
            DataTable dtReprezentantiPersoaneJuridice = new DataTable();
            dtReprezentantiPersoaneJuridice.Columns.Add("reprezentant_id", typeof(String));
            dtReprezentantiPersoaneJuridice.Columns.Add("persoana_id", typeof(String));
            // data_nastere is text from end to end. It is read with `as String` and written
            // unchanged, so it gets none of the date formatting applied to the DateTime columns of
            // other buffers, and the source must return it as a string for the value to survive.
            dtReprezentantiPersoaneJuridice.Columns.Add("data_nastere", typeof(String));
            dtReprezentantiPersoaneJuridice.Columns.Add("loc_nastere", typeof(String));
            // procente_ps keeps the full Decimal read from the source while buffered. Precision is
            // reduced only at export, where F2 formatting writes 33.333 as 33.33 and 12.5 as
            // 12.50.
            dtReprezentantiPersoaneJuridice.Columns.Add("procente_ps", typeof(Decimal));
            dtReprezentantiPersoaneJuridice.Columns.Add("asociat", typeof(Boolean));
            dtReprezentantiPersoaneJuridice.Columns.Add("administrator_social", typeof(Boolean));
            dtReprezentantiPersoaneJuridice.Columns.Add("administrator_special", typeof(Boolean));

            // Buffer for dosare_practician. Four of its text columns hold ids cast to VARCHAR in
            // the query. The query maps a NULL sediu_procesual_id to ''; the other three ids are
            // cast without that fallback.
            DataTable dtDosarePracticieni = new DataTable();
            dtDosarePracticieni.Columns.Add("id", typeof(String));
            dtDosarePracticieni.Columns.Add("debitor_id", typeof(String));
            dtDosarePracticieni.Columns.Add("sediu_procesual_id", typeof(String));
            dtDosarePracticieni.Columns.Add("practician_id", typeof(String));
            dtDosarePracticieni.Columns.Add("lege_aplicata", typeof(String));
            // Both flags are read with GetBoolean and exported as 1 or 0 into INTEGER columns of
            // the SQLite table.
            dtDosarePracticieni.Columns.Add("la_cererea_debitorului", typeof(Boolean));
            dtDosarePracticieni.Columns.Add("drept_de_administrare", typeof(Boolean));

            // Buffer for instante. Besides its text fields it carries adresa_id, which the query
            // turns into '' when NULL, and the desfiintata flag, which is exported as 1 or 0.
            DataTable dtInstante = new DataTable();
            dtInstante.Columns.Add("id", typeof(String));
            dtInstante.Columns.Add("denumire", typeof(String));
            dtInstante.Columns.Add("handle_portal", typeof(String));
            dtInstante.Columns.Add("judet", typeof(String));
            dtInstante.Columns.Add("adresa_id", typeof(String));
            dtInstante.Columns.Add("telefon", typeof(String));
            dtInstante.Columns.Add("program", typeof(String));
            dtInstante.Columns.Add("desfiintata", typeof(Boolean));

            // Buffer for licenta. All five columns are text: the read copies them with `as String`
            // and the export writes them back unchanged, with no parsing or validation of their
            // contents in this method.
            DataTable dtLicenta = new DataTable();
            dtLicenta.Columns.Add("valoare", typeof(String));
            dtLicenta.Columns.Add("cod_activare", typeof(String));
            dtLicenta.Columns.Add("data_expirare", typeof(String));
            dtLicenta.Columns.Add("dosare_incluse", typeof(String));
            dtLicenta.Columns.Add("dosare_utilizate", typeof(String));

            // Buffer for complete_de_judecata. instanta_id may be '' because the query replaces a
            // NULL instanta_id with an empty string before the value reaches this table.
            DataTable dtComplete = new DataTable();
            dtComplete.Columns.Add("id", typeof(String));
            dtComplete.Columns.Add("instanta_id", typeof(String));
            dtComplete.Columns.Add("denumire", typeof(String));
            dtComplete.Columns.Add("judecator", typeof(String));
            dtComplete.Columns.Add("ora", typeof(String));

            // Buffer for dosare_instanta. It links a row to dosare_practician and to
            // complete_de_judecata through two text ids that the query turns into '' when NULL,
            // and it carries the verifica_termene flag, exported as 1 or 0.
            DataTable dtDosareInstante = new DataTable();
            dtDosareInstante.Columns.Add("id", typeof(String));
            dtDosareInstante.Columns.Add("dosar_practician_id", typeof(String));
            dtDosareInstante.Columns.Add("complet_de_judecata_id", typeof(String));
            dtDosareInstante.Columns.Add("nr_dosar", typeof(String));
            dtDosareInstante.Columns.Add("tip_dosar", typeof(String));
            dtDosareInstante.Columns.Add("detalii", typeof(String));
            dtDosareInstante.Columns.Add("verifica_termene", typeof(Boolean));

            // Buffer for stadii_dosare. It has no id column of its own: rows point to
            // dosare_practician through dosar_practician_id, and the only typed column is
            // data_hotarare.
            DataTable dtStadii = new DataTable();
            dtStadii.Columns.Add("dosar_practician_id", typeof(String));
            dtStadii.Columns.Add("tip_hotarare", typeof(String));
            dtStadii.Columns.Add("nr_hotarare", typeof(String));
            // data_hotarare is read with GetDateTime, so the source value must be a non-NULL SQL
            // date or time value. At export it becomes yyyy-MM-dd HH:mm:ss text.
            dtStadii.Columns.Add("data_hotarare", typeof(DateTime));
            dtStadii.Columns.Add("procedura", typeof(String));

            // Buffer for termene, keyed to dosare_instanta by a text id that the query maps to ''
            // when NULL.
            DataTable dtTermene = new DataTable();
            dtTermene.Columns.Add("dosar_instanta_id", typeof(String));
            dtTermene.Columns.Add("tip", typeof(String));
            // data_ora_minut holds a full date and time. The export writes it only to the second,
            // so any fraction of a second in the source is dropped in the SQLite file.
            dtTermene.Columns.Add("data_ora_minut", typeof(DateTime));
            dtTermene.Columns.Add("locatie", typeof(String));
            dtTermene.Columns.Add("detalii", typeof(String));

            // Buffer for creditori_initiali: two text ids pairing a dosare_practician row with a
            // creditor. Neither id has an ISNULL fallback in the query, so a NULL becomes an empty
            // string only at export, when DBNull.ToString() yields ''.
            DataTable dtCreditori = new DataTable();
            dtCreditori.Columns.Add("dosar_practician_id", typeof(String));
            dtCreditori.Columns.Add("creditor_id", typeof(String));

            // Buffer for bunuri_imobile. Prices and valuations use different types here: the two
            // valuations and the percentage are Decimal, while both starting prices are kept as
            // text and copied without number formatting.
            DataTable dtBunuriImobile = new DataTable();
            dtBunuriImobile.Columns.Add("dosar_practician_id", typeof(String));
            dtBunuriImobile.Columns.Add("adresa", typeof(String));
            dtBunuriImobile.Columns.Add("descriere", typeof(String));
            // evaluare_lei and evaluare_euro are read with GetDecimal, so a NULL in either source
            // column aborts the export through the general exception handler of the read phase.
            dtBunuriImobile.Columns.Add("evaluare_lei", typeof(Decimal));
            dtBunuriImobile.Columns.Add("evaluare_euro", typeof(Decimal));
            // pret_pornire_lei and pret_pornire_euro are read with `as String`, so the source must
            // deliver them as strings. They are exported exactly as stored, without the F2
            // formatting given to the Decimal columns.
            dtBunuriImobile.Columns.Add("pret_pornire_lei", typeof(String));
            dtBunuriImobile.Columns.Add("pret_pornire_euro", typeof(String));
            // pret_pornire_procent is a Decimal like the valuations and is exported with F2, so 80
            // becomes 80.00.
            dtBunuriImobile.Columns.Add("pret_pornire_procent", typeof(Decimal));
            // data_aprobare_pret must be non-NULL in the source because GetDateTime fills it. The
            // export writes it in the yyyy-MM-dd HH:mm:ss form.
            dtBunuriImobile.Columns.Add("data_aprobare_pret", typeof(DateTime));

            // Buffer for bunuri_mobile. Quantity, percentage and the two valuations are Decimal
            // and get F2 formatting at export, whereas the four starting prices, per unit and
            // total in both currencies, stay text.
            DataTable dtBunuriMobile = new DataTable();
            dtBunuriMobile.Columns.Add("dosar_practician_id", typeof(String));
            dtBunuriMobile.Columns.Add("denumire", typeof(String));
            // numar_unitati is Decimal, so fractional quantities survive the read. F2 at export
            // keeps two decimals, writing 2.5 as 2.50 and 3 as 3.00.
            dtBunuriMobile.Columns.Add("numar_unitati", typeof(Decimal));
            dtBunuriMobile.Columns.Add("tip_unitati", typeof(String));
            // This and the next three pret_pornire values are text: they are read with `as String`
            // and written unchanged, so their format in the SQLite file is whatever the source
            // stored.
            dtBunuriMobile.Columns.Add("pret_pornire_unitate_lei", typeof(String));
            dtBunuriMobile.Columns.Add("pret_pornire_unitate_euro", typeof(String));
            dtBunuriMobile.Columns.Add("pret_pornire_total_lei", typeof(String));
            dtBunuriMobile.Columns.Add("pret_pornire_total_euro", typeof(String));
            dtBunuriMobile.Columns.Add("pret_pornire_procent", typeof(Decimal));
            dtBunuriMobile.Columns.Add("evaluare_lei", typeof(Decimal));
            dtBunuriMobile.Columns.Add("evaluare_euro", typeof(Decimal));
            dtBunuriMobile.Columns.Add("data_aprobare_pret", typeof(DateTime));

            // Buffer for cereri_creante. Apart from in_comitet every column is text, including
            // data_depunere and suma_solicitata, which therefore keep their source text rather
            // than being reformatted like DateTime and Decimal columns.
            DataTable dtCereri = new DataTable();
            dtCereri.Columns.Add("id", typeof(String));
            dtCereri.Columns.Add("dosar_practician_id", typeof(String));
            dtCereri.Columns.Add("creditor_id", typeof(String));
            dtCereri.Columns.Add("data_depunere", typeof(String));
            dtCereri.Columns.Add("suma_solicitata", typeof(String));
            dtCereri.Columns.Add("tabel", typeof(String));
            dtCereri.Columns.Add("caracteristici", typeof(String));
            dtCereri.Columns.Add("temei", typeof(String));
            dtCereri.Columns.Add("in_comitet", typeof(Boolean));

            // Buffer for creante_acceptate. Each row refers to a cereri_creante row through
            // cerere_id and also carries creanta_referita_id, which the query maps to '' when
            // NULL.
            DataTable dtCreanteAcceptate = new DataTable();
            dtCreanteAcceptate.Columns.Add("id", typeof(String));
            dtCreanteAcceptate.Columns.Add("cerere_id", typeof(String));
            dtCreanteAcceptate.Columns.Add("creanta_referita_id", typeof(String));
            // suma_acceptata is Decimal, unlike suma_solicitata in the cereri_creante buffer, so
            // this is the amount that gets F2 formatting at export, for example 1500 written as
            // 1500.00.
            dtCreanteAcceptate.Columns.Add("suma_acceptata", typeof(Decimal));
            // The four flags are listed here as sub_conditie, nescadenta, in_litigiu, contestata.
            // The SQLite table declares them in a different order, which does not matter because
            // the INSERT names both its columns and its parameters.
            dtCreanteAcceptate.Columns.Add("sub_conditie", typeof(Boolean));
            dtCreanteAcceptate.Columns.Add("nescadenta", typeof(Boolean));
            dtCreanteAcceptate.Columns.Add("in_litigiu", typeof(Boolean));
            dtCreanteAcceptate.Columns.Add("contestata", typeof(Boolean));
            dtCreanteAcceptate.Columns.Add("tabel", typeof(String));
            dtCreanteAcceptate.Columns.Add("caracteristici", typeof(String));
            dtCreanteAcceptate.Columns.Add("temei", typeof(String));
            dtCreanteAcceptate.Columns.Add("rang_de_prioritate", typeof(String));
            dtCreanteAcceptate.Columns.Add("observatii", typeof(String));

            // Buffer for practicieni: a text id, nume, statut and the eliminat flag, which is
            // exported as 1 or 0.
            DataTable dtPracticieni = new DataTable();
            dtPracticieni.Columns.Add("id", typeof(String));
            dtPracticieni.Columns.Add("nume", typeof(String));
            dtPracticieni.Columns.Add("statut", typeof(String));
            dtPracticieni.Columns.Add("eliminat", typeof(Boolean));

            // Buffer for comisie_licitatie: two text columns and no id column.
            DataTable dtComisii = new DataTable();
            dtComisii.Columns.Add("nume", typeof(String));
            dtComisii.Columns.Add("statut", typeof(String));

            // Buffer for dosare_urmarite. It has no id column: nr_dosar is text, instanta_id is a
            // text id, and two DateTime columns plus three Boolean flags come through typed
            // getters.
            DataTable dtDosareUrmarite = new DataTable();
            dtDosareUrmarite.Columns.Add("nr_dosar", typeof(String));
            dtDosareUrmarite.Columns.Add("instanta_id", typeof(String));
            // data_inregistrare and termen are both read with GetDateTime, so neither may be NULL
            // in the source. Both are exported to the second.
            dtDosareUrmarite.Columns.Add("data_inregistrare", typeof(DateTime));
            dtDosareUrmarite.Columns.Add("termen", typeof(DateTime));
            dtDosareUrmarite.Columns.Add("complet", typeof(String));
            dtDosareUrmarite.Columns.Add("debitor", typeof(String));
            dtDosareUrmarite.Columns.Add("creditori", typeof(String));
            dtDosareUrmarite.Columns.Add("mentiuni", typeof(String));
            dtDosareUrmarite.Columns.Add("oferta", typeof(Boolean));
            dtDosareUrmarite.Columns.Add("practician", typeof(Boolean));
            dtDosareUrmarite.Columns.Add("eliminat", typeof(Boolean));

            // Buffer for cheltuieli. furnizor_id is a text id cast in the query. suma is Decimal,
            // data_inregistrare is DateTime and recuperata is Boolean, and each of these three
            // must be non-NULL in the source.
            DataTable dtCheltuieli = new DataTable();
            dtCheltuieli.Columns.Add("dosar_practician_id", typeof(String));
            dtCheltuieli.Columns.Add("data_inregistrare", typeof(DateTime));
            dtCheltuieli.Columns.Add("nr_doc", typeof(String));
            dtCheltuieli.Columns.Add("furnizor_id", typeof(String));
            dtCheltuieli.Columns.Add("serviciu", typeof(String));
            // suma is the only Decimal of this buffer and is written with F2, so 99.9 becomes
            // 99.90.
            dtCheltuieli.Columns.Add("suma", typeof(Decimal));
            dtCheltuieli.Columns.Add("platita_de", typeof(String));
            dtCheltuieli.Columns.Add("platita_din", typeof(String));
            dtCheltuieli.Columns.Add("recuperata", typeof(Boolean));

            // Buffer for bilanturi. Every column, persoana_id included, is Int32 here, unlike the
            // other buffers where ids are text. The SQLite table still stores them all as TEXT.
            DataTable dtBilanturi = new DataTable();
            // persoana_id comes through GetInt32 rather than a VARCHAR cast, so the source column
            // must be a SQL int. The export's ToString writes the plain digits a VARCHAR cast
            // would give, for example 57 becomes "57".
            dtBilanturi.Columns.Add("persoana_id", typeof(Int32));
            dtBilanturi.Columns.Add("an", typeof(Int32));
            dtBilanturi.Columns.Add("active_imobilizate", typeof(Int32));
            dtBilanturi.Columns.Add("stocuri", typeof(Int32));
            dtBilanturi.Columns.Add("creante", typeof(Int32));
            dtBilanturi.Columns.Add("casa_si_conturi", typeof(Int32));
            dtBilanturi.Columns.Add("datorii", typeof(Int32));
            dtBilanturi.Columns.Add("capitaluri_total", typeof(Int32));
            dtBilanturi.Columns.Add("cifra_de_afaceri_neta", typeof(Int32));
            dtBilanturi.Columns.Add("venituri_totale", typeof(Int32));
            dtBilanturi.Columns.Add("cheltuieli_totale", typeof(Int32));
            dtBilanturi.Columns.Add("profit_pierdere_brut", typeof(Int32));
            dtBilanturi.Columns.Add("profit_pierdere_net", typeof(Int32));

            // Buffer for the societate export, named dtMaster in this method. All fifteen columns
            // are text. sediu_id and adresa_de_corespondenta_id are ids that the query maps to ''
            // when NULL.
            DataTable dtMaster = new DataTable();
            dtMaster.Columns.Add("tip", typeof(String));
            dtMaster.Columns.Add("denumire", typeof(String));
            dtMaster.Columns.Add("cif", typeof(String));
            dtMaster.Columns.Add("nr_inregistrare", typeof(String));
            dtMaster.Columns.Add("sediu_id", typeof(String));
            dtMaster.Columns.Add("adresa_de_corespondenta_id", typeof(String));
            dtMaster.Columns.Add("banca", typeof(String));
            dtMaster.Columns.Add("cont", typeof(String));
            dtMaster.Columns.Add("web", typeof(String));
            dtMaster.Columns.Add("email", typeof(String));
            dtMaster.Columns.Add("telefon", typeof(String));
            dtMaster.Columns.Add("fax", typeof(String));
            dtMaster.Columns.Add("antet", typeof(String));
            dtMaster.Columns.Add("subsol", typeof(String));
            dtMaster.Columns.Add("logo", typeof(String));

            // Buffer for setari. Text settings are copied unchanged, plic_logo is a Boolean
            // exported as 1 or 0, and ultima_actualizare_termene is a DateTime exported to the
            // second.
            DataTable dtSetari = new DataTable();
            dtSetari.Columns.Add("cotidian", typeof(String));
            dtSetari.Columns.Add("cerere_bpi_judet", typeof(String));
            dtSetari.Columns.Add("cerere_bpi_transmitere_dovezi", typeof(String));
            dtSetari.Columns.Add("plic_format", typeof(String));
            dtSetari.Columns.Add("plic_logo", typeof(Boolean));
            dtSetari.Columns.Add("ultima_actualizare_termene", typeof(DateTime));
            // versiune_db is copied from the source setari table as text. It is a different value
            // from Globals.versiuneDB, which the export writes into tableVersiuneDB at the end.
            dtSetari.Columns.Add("versiune_db", typeof(String));

            // Buffer for confirmari_de_primire. The query maps two address ids to '' when NULL,
            // and the two DateTime columns generata_la and listata_la must both be non-NULL
            // because GetDateTime reads them.
            DataTable dtConfirmariPrimire = new DataTable();
            // dosar_practician has no _id suffix and is not cast in the query, so it is read with
            // `as String` exactly as the source delivers it.
            dtConfirmariPrimire.Columns.Add("dosar_practician", typeof(String));
            dtConfirmariPrimire.Columns.Add("nume_destinatar", typeof(String));
            dtConfirmariPrimire.Columns.Add("adresa_destinatar_id", typeof(String));
            dtConfirmariPrimire.Columns.Add("adresa_expeditor_id", typeof(String));
            dtConfirmariPrimire.Columns.Add("document", typeof(String));
            dtConfirmariPrimire.Columns.Add("generata_de", typeof(String));
            dtConfirmariPrimire.Columns.Add("generata_la", typeof(DateTime));
            dtConfirmariPrimire.Columns.Add("listata_de", typeof(String));
            dtConfirmariPrimire.Columns.Add("listata_la", typeof(DateTime));

            // Buffer for cereri_de_plata: two text ids, a Decimal amount, a text detalii field,
            // two Boolean flags and two DateTime columns.
            DataTable dtCereriPlata = new DataTable();
            dtCereriPlata.Columns.Add("dosar_practician_id", typeof(String));
            dtCereriPlata.Columns.Add("data_cerere", typeof(DateTime));
            dtCereriPlata.Columns.Add("creditor_id", typeof(String));
            dtCereriPlata.Columns.Add("suma", typeof(Decimal));
            dtCereriPlata.Columns.Add("detalii", typeof(String));
            dtCereriPlata.Columns.Add("refuzata", typeof(Boolean));
            dtCereriPlata.Columns.Add("platita", typeof(Boolean));
            // data_plata is read with GetDateTime regardless of the platita flag, so every source
            // row must carry a non-NULL data_plata.
            dtCereriPlata.Columns.Add("data_plata", typeof(DateTime));

            // Buffer for utilizatori: a single nume column copied as text.
            DataTable dtUtilizatori = new DataTable();
            dtUtilizatori.Columns.Add("nume", typeof(String));

            // Buffer for taskuri. dosar_practician_id may be '' because the query maps NULL to an
            // empty string. data_adaugare and data_efectuare are DateTime values read with
            // GetDateTime, and tip_data is plain text.
            DataTable dtTaskuri = new DataTable();
            dtTaskuri.Columns.Add("id", typeof(String));
            dtTaskuri.Columns.Add("dosar_practician_id", typeof(String));
            dtTaskuri.Columns.Add("descriere", typeof(String));
            dtTaskuri.Columns.Add("statut", typeof(String));
            dtTaskuri.Columns.Add("alocat_de", typeof(String));
            dtTaskuri.Columns.Add("data_adaugare", typeof(DateTime));
            // data_efectuare comes through GetDateTime like data_adaugare, so both must be set in
            // every source taskuri row.
            dtTaskuri.Columns.Add("data_efectuare", typeof(DateTime));
            dtTaskuri.Columns.Add("tip_data", typeof(String));
            
            // Buffer for task_alocat_pentru. Its id column is text even though the source id is
            // read as an Int32; the conversion happens in C# in the read loop rather than in SQL.
            DataTable dtAlocatPentru = new DataTable();
            dtAlocatPentru.Columns.Add("id", typeof(String));
            dtAlocatPentru.Columns.Add("nume", typeof(String));

            // Buffer for cai_de_atac. It is keyed to dosare_instanta by a text id, holds
            // data_declarare as a DateTime, and carries the citit flag, exported as 1 or 0.
            DataTable dtCaiDeAtac = new DataTable();
            dtCaiDeAtac.Columns.Add("dosar_instanta_id", typeof(String));
            dtCaiDeAtac.Columns.Add("data_declarare", typeof(DateTime));
            dtCaiDeAtac.Columns.Add("parte_declaranta", typeof(String));
            dtCaiDeAtac.Columns.Add("tip", typeof(String));
            dtCaiDeAtac.Columns.Add("citit", typeof(Boolean));

            // Buffer for persoane_bpi: a single text column.
            DataTable dtPersoaneBPI = new DataTable();
            dtPersoaneBPI.Columns.Add("nume", typeof(String));

            // Buffer for persoane_sjan: four text columns copied unchanged.
            DataTable dtPersoaneSJAN = new DataTable();
            dtPersoaneSJAN.Columns.Add("nume", typeof(String));
            dtPersoaneSJAN.Columns.Add("calitate", typeof(String));
            dtPersoaneSJAN.Columns.Add("telefon", typeof(String));
            dtPersoaneSJAN.Columns.Add("email", typeof(String));

            // Buffer for sedii_procesuale, holding only adresa_id as text.
            DataTable dtSediiProcesuale = new DataTable();
            dtSediiProcesuale.Columns.Add("adresa_id", typeof(String));

            // Citim din baza de date sursa
            using (SqlConnection connectionSQL = new SqlConnection(Globals.connectionString))
            {
                // One command object serves every query by swapping its CommandText. This works
                // because each reader is disposed by its using block before the next
                // ExecuteReader; a reader left open on the same connection would make the next
                // ExecuteReader throw.
                using (SqlCommand commandSQL = connectionSQL.CreateCommand())
                {
                    // Opening the connection is inside this try as well, so a connection failure
                    // takes the same catch path as a failing query. All buffers are locals, and
                    // nothing read so far is written anywhere when a catch returns.
                    try
                    {
                        // QuickOpen is an extension method from BravaZo.Extensions. Every query
                        // below runs on the connection it opens, one query after the other.
                        connectionSQL.QuickOpen(true, false);

                        // Casting id to VARCHAR makes the reader return a string, which `as
                        // String` needs; a numeric value would turn into null there and be
                        // exported as ''. In T-SQL a CAST to VARCHAR without a length allows 30
                        // characters. The other columns are not cast, so they must already be
                        // text.
                        commandSQL.CommandText =
                            @"SELECT CAST(id AS VARCHAR) AS id,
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
                        // The reader moves forward only. Each row is copied into dtAdrese before
                        // Read advances, so nothing refers to the reader once the using block
                        // disposes it.
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // Columns are fetched by name, so the SELECT list may change order
                            // freely. The object array must still follow the dtAdrese column
                            // order, because that is how Rows.Add places the values.
                            while (readerSQL.Read())
                                dtAdrese.Rows.Add
                                (
                                    new Object[]
                                        {
                                            readerSQL["id"] as String,
                                            readerSQL.GetBoolean(readerSQL.GetOrdinal("romania")),
                                            readerSQL["judet"] as String,
                                            readerSQL["tip_localitate"] as String,
                                            readerSQL["localitate"] as String,
                                            readerSQL["tip_comuna"] as String,
                                            readerSQL["comuna"] as String,
                                            readerSQL["artera"] as String,
                                            readerSQL["numar"] as String,
                                            readerSQL["extra"] as String,
                                            readerSQL["bloc"] as String,
                                            readerSQL["scara"] as String,
                                            readerSQL["etaj"] as String,
                                            readerSQL["apartament"] as String,
                                            readerSQL["cod_postal"] as String
                                        }
                                );
                        }

                        // Same pattern as adrese: only id is cast. The other columns are expected
                        // as strings, twelve through `as String` and email_alternativ stored raw
                        // into its String column.
                        commandSQL.CommandText =
                            @"SELECT CAST(id AS VARCHAR) AS id,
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
                        // The adrese reader has been disposed by now, so this ExecuteReader opens
                        // a fresh reader on the same connection with the new CommandText.
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // Each source row becomes one DataRow, added in the order the server
                            // returns rows, since the query has no ORDER BY; the export keeps that
                            // order.
                            while (readerSQL.Read())
                                dtPersoane.Rows.Add
                                (
                                    new Object[]
                                        {
                                            readerSQL["id"] as String,
                                            readerSQL["tip_persoana"] as String,
                                            readerSQL["denumire"] as String,
                                            readerSQL["tip_identificator"] as String,
                                            readerSQL["identificator"] as String,
                                            readerSQL["forma_organizare"] as String,
                                            readerSQL["tip_registru"] as String,
                                            readerSQL["nr_inregistrare"] as String,
                                            readerSQL["obiect_de_activitate"] as String,
                                            readerSQL["telefon_fix"] as String,
                                            readerSQL["fax"] as String,
                                            readerSQL["telefon_mobil"] as String,
                                            readerSQL["email"] as String,
                                            readerSQL["email_alternativ"]
                                        }
                                );
                        }

                        // Both keys are cast but not wrapped in ISNULL. A NULL key reaches the
                        // loop as DBNull, turns into null through `as String`, is stored as DBNull
                        // and is finally exported as '', the same text an ISNULL fallback would
                        // have produced.
                        commandSQL.CommandText =
                            @"SELECT CAST(persoana_id AS VARCHAR) AS persoana_id,
                                     CAST(adresa_id AS VARCHAR) AS adresa_id,
                                     tip_adresa
                              FROM   persoana_adresa_maps";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // All three values are strings, so no typed getter can stop the export
                            // on this table.
                            while (readerSQL.Read())
                                dtAdreseMaps.Rows.Add
                                (
                                    new Object[]
                                        {
                                            readerSQL["persoana_id"] as String,
                                            readerSQL["adresa_id"] as String,
                                            readerSQL["tip_adresa"] as String
                                        }
                                );
                        }

                        // Two ids are cast. Four typed values follow: procente_ps for GetDecimal
                        // and three bit columns for GetBoolean.
                        commandSQL.CommandText =
                            @"SELECT CAST(reprezentant_id AS VARCHAR) AS reprezentant_id,
                                     CAST(persoana_id AS VARCHAR) AS persoana_id,
                                     data_nastere,
                                     loc_nastere,
                                     procente_ps,
                                     asociat,
                                     administrator_social,
                                     administrator_special
                              FROM   reprezentanti_persoane_juridice";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // GetDecimal and GetBoolean throw SqlNullValueException on a NULL.
                            // That exception is not a SqlException, so the general catch of the
                            // read phase receives it and the export stops before the target path
                            // is touched.
                            while (readerSQL.Read())
                                dtReprezentantiPersoaneJuridice.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["reprezentant_id"] as String,
                                        readerSQL["persoana_id"] as String,                                            
                                        readerSQL["data_nastere"] as String,
                                        readerSQL["loc_nastere"] as String,
                                        readerSQL.GetDecimal(readerSQL.GetOrdinal("procente_ps")),
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("asociat")),
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("administrator_social")),
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("administrator_special"))
                                    }
                                );
                        }

                        // Only sediu_procesual_id is wrapped in ISNULL; id, debitor_id and
                        // practician_id are cast without it. lege_aplicata is read as text, and
                        // the two flags keep their bit type for GetBoolean.
                        commandSQL.CommandText =
                            @"SELECT CAST(id AS VARCHAR) AS id,
                                     CAST(debitor_id AS VARCHAR) AS debitor_id,
                                     ISNULL(CAST(sediu_procesual_id AS VARCHAR), '') AS sediu_procesual_id,
                                     CAST(practician_id AS VARCHAR) AS practician_id,
                                     lege_aplicata,
                                     la_cererea_debitorului,
                                     drept_de_administrare
                              FROM   dosare_practician";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // The ISNULL-mapped sediu_procesual_id arrives as '' and is stored as
                            // an empty string. A NULL in an unwrapped id arrives as DBNull and is
                            // stored as a missing value. Both are exported as ''.
                            while (readerSQL.Read())
                                dtDosarePracticieni.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["id"] as String,
                                        readerSQL["debitor_id"] as String,                                            
                                        readerSQL["sediu_procesual_id"] as String,
                                        readerSQL["practician_id"] as String,
                                        readerSQL["lege_aplicata"] as String,                                            
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("la_cererea_debitorului")),
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("drept_de_administrare"))
                                    }
                                );
                        }

                        // adresa_id is the only id with an ISNULL fallback here. denumire,
                        // handle_portal, judet, telefon and program are not cast and must come
                        // back as strings.
                        commandSQL.CommandText =
                            @"SELECT CAST(id AS VARCHAR) AS id,
                                     denumire,
                                     handle_portal,
                                     judet,
                                     ISNULL(CAST(adresa_id AS VARCHAR), '') AS adresa_id,
                                     telefon,
                                     program,
                                     desfiintata
                              FROM   instante";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // desfiintata is the last value in the array, matching its position as
                            // the last column of dtInstante.
                            while (readerSQL.Read())
                                dtInstante.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["id"] as String,
                                        readerSQL["denumire"] as String,                                            
                                        readerSQL["handle_portal"] as String,
                                        readerSQL["judet"] as String,
                                        readerSQL["adresa_id"] as String,
                                        readerSQL["telefon"] as String,                                            
                                        readerSQL["program"] as String,
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("desfiintata"))
                                    }
                                );
                        }
                        
                        // No casts are applied, so each of these five columns must already come
                        // back as a string. Otherwise `as String` stores null and the export
                        // writes an empty value.
                        commandSQL.CommandText =
                            @"SELECT valoare,
                                     cod_activare,
                                     data_expirare,
                                     dosare_incluse,
                                     dosare_utilizate
                              FROM   licenta";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // Every licenta row the source holds, whether none or several, is
                            // buffered and later exported; nothing here limits the count.
                            while (readerSQL.Read())
                                dtLicenta.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["valoare"] as String,
                                        readerSQL["cod_activare"] as String,
                                        readerSQL["data_expirare"] as String,
                                        readerSQL["dosare_incluse"] as String,
                                        readerSQL["dosare_utilizate"] as String
                                    }
                                );
                        }
                        
                        // A NULL instanta_id comes back as '' instead of DBNull. denumire,
                        // judecator and ora are read as text without casts.
                        commandSQL.CommandText =
                            @"SELECT CAST(id AS VARCHAR) AS id,
                                     ISNULL(CAST(instanta_id AS VARCHAR), '') AS instanta_id,
                                     denumire,
                                     judecator,
                                     ora
                              FROM   complete_de_judecata";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // All five values go through `as String`, so no typed getter can stop
                            // the export on this table. A non-string source value only becomes an
                            // empty cell.
                            while (readerSQL.Read())
                                dtComplete.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["id"] as String,
                                        readerSQL["instanta_id"] as String,                                            
                                        readerSQL["denumire"] as String,
                                        readerSQL["judecator"] as String,
                                        readerSQL["ora"] as String
                                    }
                                );
                        }

                        // Two of the three ids get an ISNULL fallback; id is cast without one.
                        // nr_dosar, tip_dosar and detalii are read as text.
                        commandSQL.CommandText =
                            @"SELECT CAST(id AS VARCHAR) AS id,
                                     ISNULL(CAST(dosar_practician_id AS VARCHAR), '') AS dosar_practician_id,
                                     ISNULL(CAST(complet_de_judecata_id AS VARCHAR), '') AS complet_de_judecata_id,
                                     nr_dosar,
                                     tip_dosar,
                                     detalii,
                                     verifica_termene
                              FROM   dosare_instanta";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // verifica_termene is the only typed read. GetBoolean needs a bit
                            // column and throws on NULL.
                            while (readerSQL.Read())
                                dtDosareInstante.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["id"] as String,
                                        readerSQL["dosar_practician_id"] as String,                                            
                                        readerSQL["complet_de_judecata_id"] as String,
                                        readerSQL["nr_dosar"] as String,
                                        readerSQL["tip_dosar"] as String,
                                        readerSQL["detalii"] as String,
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("verifica_termene"))
                                    }
                                );
                        }

                        // stadii_dosare has no id. dosar_practician_id is cast and defaulted to
                        // '', so a row with a NULL link still reaches the buffer.
                        commandSQL.CommandText =
                            @"SELECT ISNULL(CAST(dosar_practician_id AS VARCHAR), '') AS dosar_practician_id,
                                     tip_hotarare,
                                     nr_hotarare,
                                     data_hotarare,
                                     procedura
                              FROM   stadii_dosare";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // GetDateTime returns the stored date and time with no time-zone
                            // conversion, and the export formats that same value.
                            while (readerSQL.Read())
                                dtStadii.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["dosar_practician_id"] as String,
                                        readerSQL["tip_hotarare"] as String,                                            
                                        readerSQL["nr_hotarare"] as String,
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("data_hotarare")),
                                        readerSQL["procedura"] as String
                                    }
                                );
                        }

                        // Only the link id is cast, with an ISNULL fallback. data_ora_minut keeps
                        // its date and time type for GetDateTime.
                        commandSQL.CommandText =
                            @"SELECT ISNULL(CAST(dosar_instanta_id AS VARCHAR), '') AS dosar_instanta_id,
                                     tip,
                                     data_ora_minut,
                                     locatie,
                                     detalii
                              FROM   termene";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // data_ora_minut is buffered at full precision; trimming to whole
                            // seconds happens only when the export formats it.
                            while (readerSQL.Read())
                                dtTermene.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["dosar_instanta_id"] as String,
                                        readerSQL["tip"] as String,                                            
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("data_ora_minut")),
                                        readerSQL["locatie"] as String,
                                        readerSQL["detalii"] as String
                                    }
                                );
                        }

                        // Both ids are cast without ISNULL. The pair table has no other columns.
                        commandSQL.CommandText =
                            @"SELECT CAST(dosar_practician_id AS VARCHAR) AS dosar_practician_id,
                                     CAST(creditor_id AS VARCHAR) AS creditor_id
                              FROM   creditori_initiali";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // The pair is stored exactly as read, so a pair that occurs twice in
                            // the source also occurs twice in the file.
                            while (readerSQL.Read())
                                dtCreditori.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["dosar_practician_id"] as String,
                                        readerSQL["creditor_id"] as String
                                    }
                                );
                        }

                        // The link id is cast with an ISNULL fallback. The valuation, percentage
                        // and date columns keep their native types for the typed getters.
                        commandSQL.CommandText =
                            @"SELECT ISNULL(CAST(dosar_practician_id AS VARCHAR), '') AS dosar_practician_id,
                                     adresa,
                                     descriere,
                                     evaluare_lei,
                                     evaluare_euro,
                                     pret_pornire_lei,
                                     pret_pornire_euro,
                                     pret_pornire_procent,
                                     data_aprobare_pret
                              FROM   bunuri_imobile";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // Three GetDecimal calls and one GetDateTime call fill this row, so a
                            // NULL valuation, percentage or approval date stops the whole export.
                            while (readerSQL.Read())
                                dtBunuriImobile.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["dosar_practician_id"] as String,
                                        readerSQL["adresa"] as String,                                            
                                        readerSQL["descriere"] as String,
                                        readerSQL.GetDecimal(readerSQL.GetOrdinal("evaluare_lei")),
                                        readerSQL.GetDecimal(readerSQL.GetOrdinal("evaluare_euro")),
                                        readerSQL["pret_pornire_lei"] as String,
                                        readerSQL["pret_pornire_euro"] as String,
                                        readerSQL.GetDecimal(readerSQL.GetOrdinal("pret_pornire_procent")),
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("data_aprobare_pret"))
                                    }
                                );
                        }

                        // Twelve columns are selected. Only dosar_practician_id is cast; the
                        // quantity, percentage and valuations stay numeric and the four prices
                        // stay as stored.
                        commandSQL.CommandText =
                            @"SELECT ISNULL(CAST(dosar_practician_id AS VARCHAR), '') AS dosar_practician_id,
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
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // The array follows the dtBunuriMobile order: the quantity third, then
                            // tip_unitati and the four text prices, then three Decimal values, and
                            // finally the approval date.
                            while (readerSQL.Read())
                                dtBunuriMobile.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["dosar_practician_id"] as String,
                                        readerSQL["denumire"] as String,                                            
                                        readerSQL.GetDecimal(readerSQL.GetOrdinal("numar_unitati")),
                                        readerSQL["tip_unitati"] as String,
                                        readerSQL["pret_pornire_unitate_lei"] as String,
                                        readerSQL["pret_pornire_unitate_euro"] as String,
                                        readerSQL["pret_pornire_total_lei"] as String,
                                        readerSQL["pret_pornire_total_euro"] as String,
                                        readerSQL.GetDecimal(readerSQL.GetOrdinal("pret_pornire_procent")),
                                        readerSQL.GetDecimal(readerSQL.GetOrdinal("evaluare_lei")),
                                        readerSQL.GetDecimal(readerSQL.GetOrdinal("evaluare_euro")),
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("data_aprobare_pret"))
                                    }
                                );
                        }

                        // creditor_id alone is wrapped in ISNULL; id and dosar_practician_id are
                        // cast without a fallback. data_depunere and suma_solicitata are not cast,
                        // so they must already be text.
                        commandSQL.CommandText =
                            @"SELECT CAST(id AS VARCHAR)           AS id,
                                     CAST(dosar_practician_id AS VARCHAR) AS dosar_practician_id,
                                     ISNULL(CAST(creditor_id AS VARCHAR), '') AS creditor_id,
                                     data_depunere,
                                     suma_solicitata,
                                     tabel,
                                     caracteristici,
                                     temei,
                                     in_comitet
                              FROM   cereri_creante";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // in_comitet is the only typed read in this row.
                            while (readerSQL.Read())
                                dtCereri.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["id"] as String,
                                        readerSQL["dosar_practician_id"] as String,
                                        readerSQL["creditor_id"] as String,
                                        readerSQL["data_depunere"] as String,
                                        readerSQL["suma_solicitata"] as String,
                                        readerSQL["tabel"] as String,
                                        readerSQL["caracteristici"] as String,
                                        readerSQL["temei"] as String,
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("in_comitet"))
                                    }
                                );
                        }

                        // Three ids are cast, and only creanta_referita_id gets an ISNULL
                        // fallback. suma_acceptata and the four flags keep their native types for
                        // the typed getters.
                        commandSQL.CommandText =
                            @"SELECT CAST(id AS VARCHAR)                              AS id,
                                     CAST(cerere_id AS VARCHAR)                       AS cerere_id,
                                     ISNULL(CAST(creanta_referita_id AS VARCHAR), '') AS creanta_referita_id,
                                     suma_acceptata,
                                     sub_conditie,
                                     nescadenta,
                                     in_litigiu,
                                     contestata,
                                     tabel,
                                     caracteristici,
                                     temei,
                                     rang_de_prioritate,
                                     observatii
                              FROM   creante_acceptate";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // One GetDecimal and four GetBoolean calls appear here. The object
                            // array keeps the dtCreanteAcceptate order, which is also the SELECT
                            // order.
                            while (readerSQL.Read())
                                dtCreanteAcceptate.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["id"] as String,
                                        readerSQL["cerere_id"] as String,
                                        readerSQL["creanta_referita_id"] as String,
                                        readerSQL.GetDecimal(readerSQL.GetOrdinal("suma_acceptata")),
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("sub_conditie")),
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("nescadenta")),
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("in_litigiu")),
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("contestata")),
                                        readerSQL["tabel"] as String,
                                        readerSQL["caracteristici"] as String,
                                        readerSQL["temei"] as String,
                                        readerSQL["rang_de_prioritate"] as String,
                                        readerSQL["observatii"] as String
                                    }
                                );
                        }

                        // id is cast; nume and statut are text, and eliminat keeps its bit type
                        // for GetBoolean.
                        commandSQL.CommandText =
                            @"SELECT CAST(id AS VARCHAR) AS id,
                                     nume,
                                     statut,
                                     eliminat
                              FROM   practicieni";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            while (readerSQL.Read())
                                dtPracticieni.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["id"] as String,
                                        readerSQL["nume"] as String,
                                        readerSQL["statut"] as String,
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("eliminat"))
                                    }
                                );
                        }

                        // No casts are needed because both columns are read as text.
                        commandSQL.CommandText =
                            @"SELECT nume,
                                     statut
                              FROM   comisie_licitatie";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            while (readerSQL.Read())
                                dtComisii.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["nume"] as String,
                                        readerSQL["statut"] as String
                                    }
                                );
                        }

                        // instanta_id is cast but has no ISNULL, unlike the instanta_id of
                        // complete_de_judecata. complet, debitor, creditori and mentiuni come
                        // through as text.
                        commandSQL.CommandText =
                            @"SELECT nr_dosar,
                                     CAST(instanta_id AS VARCHAR)                       AS instanta_id,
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
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // Two GetDateTime and three GetBoolean calls fill the typed columns,
                            // so none of these five source columns may hold NULL.
                            while (readerSQL.Read())
                                dtDosareUrmarite.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["nr_dosar"] as String,
                                        readerSQL["instanta_id"] as String,
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("data_inregistrare")),
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("termen")),
                                        readerSQL["complet"] as String,
                                        readerSQL["debitor"] as String,
                                        readerSQL["creditori"] as String,
                                        readerSQL["mentiuni"] as String,
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("oferta")),
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("practician")),
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("eliminat"))
                                    }
                                );
                        }

                        // Both ids are cast without a fallback. suma, data_inregistrare and
                        // recuperata keep their native types for the typed getters below.
                        commandSQL.CommandText =
                            @"SELECT CAST(dosar_practician_id AS VARCHAR) AS dosar_practician_id,
                                     data_inregistrare,
                                     nr_doc,
                                     CAST(furnizor_id AS VARCHAR) AS furnizor_id,
                                     serviciu,
                                     suma,
                                     platita_de,
                                     platita_din,
                                     recuperata
                              FROM   cheltuieli";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // platita_de and platita_din are text and are copied unchanged. The
                            // typed values are suma, the date and the recuperata flag.
                            while (readerSQL.Read())
                                dtCheltuieli.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["dosar_practician_id"] as String,
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("data_inregistrare")),
                                        readerSQL["nr_doc"] as String,
                                        readerSQL["furnizor_id"] as String,
                                        readerSQL["serviciu"] as String,
                                        readerSQL.GetDecimal(readerSQL.GetOrdinal("suma")),
                                        readerSQL["platita_de"] as String,
                                        readerSQL["platita_din"] as String,
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("recuperata"))
                                    }
                                );
                        }

                        // No casts at all: each of the thirteen columns is read with GetInt32,
                        // which demands a SQL int. A bigint, decimal or NULL in any of them
                        // therefore ends the export.
                        commandSQL.CommandText =
                            @"SELECT persoana_id,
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
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // GetOrdinal maps a column name to its position and is called for
                            // every value of every row. The result is the same on each row; only
                            // the lookup repeats.
                            while (readerSQL.Read())
                                dtBilanturi.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("persoana_id")),
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("an")),
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("active_imobilizate")),
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("stocuri")),
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("creante")),
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("casa_si_conturi")),
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("datorii")),
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("capitaluri_total")),
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("cifra_de_afaceri_neta")),
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("venituri_totale")),
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("cheltuieli_totale")),
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("profit_pierdere_brut")),
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("profit_pierdere_net"))
                                    }
                                );
                        }
                        
                        // Two address ids get the ISNULL fallback (T-SQL accepts Cast in any
                        // letter case). The other thirteen columns, logo included, are read as
                        // text.
                        commandSQL.CommandText =
                            @"SELECT tip,
                                     denumire,
                                     cif,
                                     nr_inregistrare,
                                     ISNULL(Cast(sediu_id AS VARCHAR), '')                   AS sediu_id,
                                     ISNULL(Cast(adresa_de_corespondenta_id AS VARCHAR), '') AS adresa_de_corespondenta_id,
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
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // All values go through `as String`, so nothing in this row can raise
                            // a typed-getter error.
                            while (readerSQL.Read())
                                dtMaster.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["tip"] as String,
                                        readerSQL["denumire"] as String,
                                        readerSQL["cif"] as String,
                                        readerSQL["nr_inregistrare"] as String,
                                        readerSQL["sediu_id"] as String,
                                        readerSQL["adresa_de_corespondenta_id"] as String,                                            
                                        readerSQL["banca"] as String,
                                        readerSQL["cont"] as String,
                                        readerSQL["web"] as String,
                                        readerSQL["email"] as String,
                                        readerSQL["telefon"] as String,
                                        readerSQL["fax"] as String,
                                        readerSQL["antet"] as String,
                                        readerSQL["subsol"] as String,
                                        readerSQL["logo"] as String
                                    }
                                );
                        }
                        
                        // No casts. plic_logo and ultima_actualizare_termene keep their native
                        // types; the other five columns are text.
                        commandSQL.CommandText =
                            @"SELECT cotidian,
                                     cerere_bpi_judet,
                                     cerere_bpi_transmitere_dovezi,
                                     plic_format,
                                     plic_logo,
                                     ultima_actualizare_termene,
                                     versiune_db
                              FROM   setari";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // plic_logo and ultima_actualizare_termene are the typed reads, so
                            // both must be non-NULL in every setari row.
                            while (readerSQL.Read())
                                dtSetari.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["cotidian"] as String,
                                        readerSQL["cerere_bpi_judet"] as String,
                                        readerSQL["cerere_bpi_transmitere_dovezi"] as String,
                                        readerSQL["plic_format"] as String,
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("plic_logo")),
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("ultima_actualizare_termene")),
                                        readerSQL["versiune_db"] as String
                                    }
                                );
                        }

                        // The two address ids get ISNULL fallbacks. dosar_practician,
                        // nume_destinatar, document, generata_de and listata_de are read as text,
                        // and the two date columns keep their type.
                        commandSQL.CommandText =
                            @"SELECT dosar_practician,
                                     nume_destinatar,
                                     ISNULL(CAST(adresa_destinatar_id AS VARCHAR), '') AS adresa_destinatar_id,
                                     ISNULL(CAST(adresa_expeditor_id AS VARCHAR), '') AS adresa_expeditor_id,
                                     document,
                                     generata_de,
                                     generata_la,
                                     listata_de,
                                     listata_la
                              FROM   confirmari_de_primire";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // generata_la and listata_la are both read with GetDateTime, so a row
                            // with either column NULL throws here and the export stops.
                            while (readerSQL.Read())
                                dtConfirmariPrimire.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["dosar_practician"] as String,
                                        readerSQL["nume_destinatar"] as String,
                                        readerSQL["adresa_destinatar_id"] as String,
                                        readerSQL["adresa_expeditor_id"] as String,
                                        readerSQL["document"] as String,
                                        readerSQL["generata_de"] as String,
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("generata_la")),
                                        readerSQL["listata_de"] as String,
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("listata_la"))
                                    }
                                );
                        }

                        // Both ids are cast without ISNULL. data_cerere, suma, refuzata, platita
                        // and data_plata keep their native types for the typed getters.
                        commandSQL.CommandText =
                            @"SELECT CAST(dosar_practician_id AS VARCHAR) AS dosar_practician_id,
                                     data_cerere,
                                     CAST(creditor_id AS VARCHAR) AS creditor_id,
                                     suma,
                                     detalii,
                                     refuzata,
                                     platita,
                                     data_plata
                              FROM   cereri_de_plata";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // The values follow the dtCereriPlata order, which mixes typed and
                            // text reads: a DateTime second, the Decimal fourth, the Booleans
                            // sixth and seventh, and a DateTime last.
                            while (readerSQL.Read())
                                dtCereriPlata.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["dosar_practician_id"] as String,
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("data_cerere")),
                                        readerSQL["creditor_id"] as String,
                                        readerSQL.GetDecimal(readerSQL.GetOrdinal("suma")),
                                        readerSQL["detalii"] as String,
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("refuzata")),
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("platita")),
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("data_plata"))
                                    }
                                );
                        }

                        // Only nume is read from utilizatori.
                        commandSQL.CommandText =
                            @"SELECT nume
                              FROM   utilizatori";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            while (readerSQL.Read())
                                dtUtilizatori.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["nume"] as String
                                    }
                                );
                        }
                        
                        // dosar_practician_id gets an ISNULL fallback and id is cast without one.
                        // The two date columns keep their type, and the remaining columns are
                        // text.
                        commandSQL.CommandText =
                            @"SELECT CAST(id AS VARCHAR) AS id,
                                     ISNULL(CAST(dosar_practician_id AS VARCHAR), '') AS dosar_practician_id,
                                     descriere,
                                     statut,
                                     alocat_de,
                                     data_adaugare,
                                     data_efectuare,
                                     tip_data
                              FROM   taskuri";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // Both dates come through GetDateTime. descriere, statut, alocat_de
                            // and tip_data are text.
                            while (readerSQL.Read())
                                dtTaskuri.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["id"] as String,
                                        readerSQL["dosar_practician_id"] as String,
                                        readerSQL["descriere"] as String,
                                        readerSQL["statut"] as String,
                                        readerSQL["alocat_de"] as String,
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("data_adaugare")),
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("data_efectuare")),
                                        readerSQL["tip_data"] as String
                                    }
                                );
                        }

                        // id is not cast here, unlike the other id columns; the loop converts it
                        // instead.
                        commandSQL.CommandText =
                            @"SELECT id,
                                     nume
                              FROM   task_alocat_pentru";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // GetInt32 requires a SQL int id, and ToString writes its digits
                            // without grouping, so an id of 12 is stored as "12", the same text
                            // CAST(12 AS VARCHAR) would give.
                            while (readerSQL.Read())
                                dtAlocatPentru.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL.GetInt32(readerSQL.GetOrdinal("id")).ToString(),
                                        readerSQL["nume"] as String
                                    }
                                );
                        }
                        
                        // dosar_instanta_id is cast without ISNULL. data_declarare and citit keep
                        // their native types.
                        commandSQL.CommandText =
                            @"SELECT CAST(dosar_instanta_id AS VARCHAR) AS dosar_instanta_id,
                                     data_declarare,
                                     parte_declaranta,
                                     tip,
                                     citit
                              FROM   cai_de_atac";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            // data_declarare and citit are the typed reads; parte_declaranta and
                            // tip are text.
                            while (readerSQL.Read())
                                dtCaiDeAtac.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["dosar_instanta_id"] as String,
                                        readerSQL.GetDateTime(readerSQL.GetOrdinal("data_declarare")),
                                        readerSQL["parte_declaranta"] as String,
                                        readerSQL["tip"] as String,
                                        readerSQL.GetBoolean(readerSQL.GetOrdinal("citit"))
                                    }
                                );
                        }

                        // A single text column; no cast is needed.
                        commandSQL.CommandText =
                            @"SELECT nume
                              FROM   persoane_bpi";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            while (readerSQL.Read())
                                dtPersoaneBPI.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["nume"] as String
                                    }
                                );
                        }

                        // Four text columns read without casts; each must already be a string in
                        // the source.
                        commandSQL.CommandText =
                            @"SELECT nume,
                                     calitate,
                                     telefon,
                                     email
                              FROM   persoane_sjan";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            while (readerSQL.Read())
                                dtPersoaneSJAN.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["nume"] as String,
                                        readerSQL["calitate"] as String,
                                        readerSQL["telefon"] as String,
                                        readerSQL["email"] as String
                                    }
                                );
                        }

                        // adresa_id is cast without ISNULL, and it is the only column of this
                        // table.
                        commandSQL.CommandText =
                            @"SELECT CAST(adresa_id AS VARCHAR) AS adresa_id
                              FROM   sedii_procesuale";
                        using (SqlDataReader readerSQL = commandSQL.ExecuteReader())
                        {
                            while (readerSQL.Read())
                                dtSediiProcesuale.Rows.Add
                                (
                                    new Object[]
                                    {
                                        readerSQL["adresa_id"] as String
                                    }
                                );
                        }

                        // Closes the source connection once every query has succeeded, before any
                        // file work begins. The enclosing using block disposes it on the failure
                        // paths as well.
                        connectionSQL.Close();
                    }
                    catch (SqlException exceptionSQL)
                    {
                        // A failure in any query stops the remaining reads. The write phase below
                        // is skipped, so the target file is left untouched.
                        exceptionSQL.SolveSQL();
                        return;
                    }
                    catch (Exception exception)
                    {
                        // Non-SQL failures take this path, such as SqlNullValueException from a
                        // typed getter meeting NULL, or InvalidCastException when a getter does
                        // not match the column type.
                        exception.Solve();
                        return;
                    }
                }
            }

            // Scriem in baza de date destinatie
            try
            {
                // Creare fisier 
                if (File.Exists(path))
                    File.Delete(path);
                // Creare conexiune
                String sConnectionString = "Data Source=" + path + ";Version=3;New=False;Compress=True;";

                // By this point any old file at path has been deleted, so the CREATE TABLE
                // statements below start from an empty database; none of them uses IF NOT EXISTS,
                // so a leftover adrese table would make the first CREATE fail. Because the delete
                // sits inside this try, a file that cannot be deleted fails here, before any
                // SQLite connection exists.
                using (SQLiteConnection connectionSQLite = new SQLiteConnection(sConnectionString))
                {
                    // A single SQLiteCommand carries every CREATE and INSERT. Its CommandText and
                    // parameters are replaced as the export moves from table to table.
                    using (SQLiteCommand commandSQLite = connectionSQLite.CreateCommand())
                    {
                        // The connection must be open before BeginTransaction on the next line,
                        // which is why Open comes first.
                        connectionSQLite.Open();
                        // Every CREATE TABLE and INSERT below runs in this one transaction, so
                        // none of them is committed until Commit near the end. In SQLite's
                        // autocommit mode each INSERT would otherwise be its own transaction.
                        commandSQLite.Transaction = connectionSQLite.BeginTransaction();

                        // Each table is created with plain columns and no primary key, unique
                        // constraint or index, so rows are accepted exactly as buffered,
                        // duplicates included. Boolean values go into INTEGER columns and
                        // everything else into TEXT.
                        commandSQLite.CommandText =
                            @"CREATE TABLE adrese
                                                    (
                                                       id             TEXT,
                                                       romania        INTEGER,
                                                       judet          TEXT,
                                                       tip_localitate TEXT,
                                                       localitate     TEXT,
                                                       tip_comuna     TEXT,
                                                       comuna         TEXT,
                                                       artera         TEXT,
                                                       numar          TEXT,
                                                       extra          TEXT,
                                                       bloc           TEXT,
                                                       scara          TEXT,
                                                       etaj           TEXT,
                                                       apartament     TEXT,
                                                       cod_postal     TEXT
                                                    );";
                        // The CREATE must run before the first INSERT into the table. The same
                        // order, create first and then insert the rows, repeats for every table
                        // that follows.
                        commandSQLite.ExecuteNonQuery();
                        // Tabela Adrese
                        for (int i = 0; i < dtAdrese.Rows.Count; i++)
                        {
                            // The INSERT text is reassigned on each iteration even though it never
                            // changes; only the bound parameter values differ from row to row.
                            commandSQLite.CommandText =
                                @"INSERT INTO adrese
                                                                  (id,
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
                                                        VALUES    (@id,
                                                                   @romania,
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
                            // AddWithValue appends to the collection. Clearing first leaves
                            // exactly one value per placeholder for this row instead of keeping
                            // the previous row's parameters alongside the new ones.
                            commandSQLite.Parameters.Clear();
                            // ToString on a cell turns the DBNull left by a NULL source value into
                            // an empty string, so missing address parts are written as '' rather
                            // than as SQL NULL.
                            commandSQLite.Parameters.AddWithValue("@id", dtAdrese.Rows[i]["id"].ToString());
                            // The Boolean is written as 1 or 0 to match the INTEGER column. The
                            // cast never meets DBNull because the read used GetBoolean.
                            commandSQLite.Parameters.AddWithValue("@romania", (Boolean)dtAdrese.Rows[i]["romania"] ? 1 : 0);
                            commandSQLite.Parameters.AddWithValue("@judet", dtAdrese.Rows[i]["judet"].ToString());
                            commandSQLite.Parameters.AddWithValue("@tip_localitate", dtAdrese.Rows[i]["tip_localitate"].ToString());
                            commandSQLite.Parameters.AddWithValue("@localitate", dtAdrese.Rows[i]["localitate"].ToString());
                            commandSQLite.Parameters.AddWithValue("@tip_comuna", dtAdrese.Rows[i]["tip_comuna"].ToString());
                            commandSQLite.Parameters.AddWithValue("@comuna", dtAdrese.Rows[i]["comuna"].ToString());
                            commandSQLite.Parameters.AddWithValue("@artera", dtAdrese.Rows[i]["artera"].ToString());
                            commandSQLite.Parameters.AddWithValue("@numar", dtAdrese.Rows[i]["numar"].ToString());
                            commandSQLite.Parameters.AddWithValue("@extra", dtAdrese.Rows[i]["extra"].ToString());
                            commandSQLite.Parameters.AddWithValue("@bloc", dtAdrese.Rows[i]["bloc"].ToString());
                            commandSQLite.Parameters.AddWithValue("@scara", dtAdrese.Rows[i]["scara"].ToString());
                            commandSQLite.Parameters.AddWithValue("@etaj", dtAdrese.Rows[i]["etaj"].ToString());
                            commandSQLite.Parameters.AddWithValue("@apartament", dtAdrese.Rows[i]["apartament"].ToString());
                            commandSQLite.Parameters.AddWithValue("@cod_postal", dtAdrese.Rows[i]["cod_postal"].ToString());
                            // The row goes into the open transaction and becomes durable only when
                            // Commit runs after the last table.
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela Persoane
                        commandSQLite.CommandText =
                            @"CREATE TABLE persoane
                                                      (
                                                         id                   TEXT,
                                                         tip_persoana         TEXT,
                                                         denumire             TEXT,
                                                         tip_identificator    TEXT,
                                                         identificator        TEXT,
                                                         forma_organizare     TEXT,
                                                         tip_registru         TEXT,
                                                         nr_inregistrare      TEXT,
                                                         obiect_de_activitate TEXT,
                                                         telefon_fix          TEXT,
                                                         fax                  TEXT,
                                                         telefon_mobil        TEXT,
                                                         email                TEXT,
                                                         email_alternativ     TEXT
                                                      );";
                        // Creates persoane with fourteen TEXT columns; this table has no INTEGER
                        // column.
                        commandSQLite.ExecuteNonQuery();
                        // Loops over every buffered person. An empty dtPersoane leaves the table
                        // created but without rows.
                        for (int i = 0; i < dtPersoane.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO persoane
                                                                  (id,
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
                                                                  email_alternativ)
                                                        VALUES    (@id,
                                                                  @tip_persoana,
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
                            // Clears the parameters bound for the previous insert before the
                            // fourteen new values are added. On the first pass these are the
                            // adrese parameters left from the loop above.
                            commandSQLite.Parameters.Clear();
                            commandSQLite.Parameters.AddWithValue("@id", dtPersoane.Rows[i]["id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@tip_persoana", dtPersoane.Rows[i]["tip_persoana"].ToString());
                            commandSQLite.Parameters.AddWithValue("@denumire", dtPersoane.Rows[i]["denumire"].ToString());
                            commandSQLite.Parameters.AddWithValue("@tip_identificator", dtPersoane.Rows[i]["tip_identificator"].ToString());
                            commandSQLite.Parameters.AddWithValue("@identificator", dtPersoane.Rows[i]["identificator"].ToString());
                            commandSQLite.Parameters.AddWithValue("@forma_organizare", dtPersoane.Rows[i]["forma_organizare"].ToString());
                            commandSQLite.Parameters.AddWithValue("@tip_registru", dtPersoane.Rows[i]["tip_registru"].ToString());
                            commandSQLite.Parameters.AddWithValue("@nr_inregistrare", dtPersoane.Rows[i]["nr_inregistrare"].ToString());
                            commandSQLite.Parameters.AddWithValue("@obiect_de_activitate", dtPersoane.Rows[i]["obiect_de_activitate"].ToString());
                            commandSQLite.Parameters.AddWithValue("@telefon_fix", dtPersoane.Rows[i]["telefon_fix"].ToString());
                            commandSQLite.Parameters.AddWithValue("@fax", dtPersoane.Rows[i]["fax"].ToString());
                            commandSQLite.Parameters.AddWithValue("@telefon_mobil", dtPersoane.Rows[i]["telefon_mobil"].ToString());
                            commandSQLite.Parameters.AddWithValue("@email", dtPersoane.Rows[i]["email"].ToString());
                            // email_alternativ was buffered raw. ToString gives its text, or ''
                            // when the buffer holds DBNull.
                            commandSQLite.Parameters.AddWithValue("@email_alternativ", dtPersoane.Rows[i]["email_alternativ"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela persoana_adresa_maps
                        commandSQLite.CommandText =
                            @"CREATE TABLE persoana_adresa_maps
                                                      (
                                                         persoana_id TEXT,
                                                         adresa_id   TEXT,
                                                         tip_adresa  TEXT
                                                      );";
                        // persoana_adresa_maps has three TEXT columns: two ids and tip_adresa.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtAdreseMaps.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO persoana_adresa_maps
                                                                  (persoana_id,
                                                                  adresa_id,
                                                                  tip_adresa)
                                                        VALUES    (@persoana_id,
                                                                  @adresa_id,
                                                                  @tip_adresa)";
                            // Clears whatever the previous insert bound, the persoane parameters
                            // on the first pass, so the three link values are the only ones in the
                            // collection.
                            commandSQLite.Parameters.Clear();
                            // A NULL link id became DBNull in the buffer and is written as ''.
                            commandSQLite.Parameters.AddWithValue("@persoana_id", dtAdreseMaps.Rows[i]["persoana_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@adresa_id", dtAdreseMaps.Rows[i]["adresa_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@tip_adresa", dtAdreseMaps.Rows[i]["tip_adresa"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela reprezentanti_persoane_juridice
                        commandSQLite.CommandText =
                            @"CREATE TABLE reprezentanti_persoane_juridice
                                                      (
                                                         reprezentant_id       TEXT,
                                                         persoana_id           TEXT,
                                                         data_nastere          TEXT,
                                                         loc_nastere           TEXT,
                                                         procente_ps           TEXT,
                                                         asociat               INTEGER,
                                                         administrator_social  INTEGER,
                                                         administrator_special INTEGER
                                                      );";
                        // procente_ps is declared TEXT, not a numeric type, and receives the F2
                        // string built below; the three flags go into INTEGER columns.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtReprezentantiPersoaneJuridice.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO reprezentanti_persoane_juridice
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
                            commandSQLite.Parameters.AddWithValue("@reprezentant_id", dtReprezentantiPersoaneJuridice.Rows[i]["reprezentant_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@persoana_id", dtReprezentantiPersoaneJuridice.Rows[i]["persoana_id"].ToString());
                            // data_nastere was buffered as text and is written as it is, without
                            // the yyyy-MM-dd formatting given to DateTime columns.
                            commandSQLite.Parameters.AddWithValue("@data_nastere", dtReprezentantiPersoaneJuridice.Rows[i]["data_nastere"].ToString());
                            commandSQLite.Parameters.AddWithValue("@loc_nastere", dtReprezentantiPersoaneJuridice.Rows[i]["loc_nastere"].ToString());
                            // F2 with the invariant culture always uses a dot and exactly two
                            // decimals, whatever the machine's culture: 33.333 becomes "33.33" and
                            // 50 becomes "50.00".
                            commandSQLite.Parameters.AddWithValue("@procente_ps", ((Decimal)dtReprezentantiPersoaneJuridice.Rows[i]["procente_ps"]).ToString("F2", CultureInfo.InvariantCulture));
                            // asociat and the two administrator flags are each written as 1 for
                            // true and 0 for false.
                            commandSQLite.Parameters.AddWithValue("@asociat", (Boolean)dtReprezentantiPersoaneJuridice.Rows[i]["asociat"] ? 1 : 0);
                            commandSQLite.Parameters.AddWithValue("@administrator_social", (Boolean)dtReprezentantiPersoaneJuridice.Rows[i]["administrator_social"] ? 1 : 0);
                            commandSQLite.Parameters.AddWithValue("@administrator_special", (Boolean)dtReprezentantiPersoaneJuridice.Rows[i]["administrator_special"] ? 1 : 0);
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela dosare_practician
                        commandSQLite.CommandText =
                            @"CREATE TABLE dosare_practician
                                                      (
                                                         id                     TEXT,
                                                         debitor_id             TEXT,
                                                         sediu_procesual_id     TEXT,
                                                         practician_id          TEXT,
                                                         lege_aplicata          TEXT,
                                                         la_cererea_debitorului INTEGER,
                                                         drept_de_administrare  INTEGER
                                                      );";
                        // Two flags are INTEGER columns; the four ids and lege_aplicata are TEXT.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtDosarePracticieni.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO dosare_practician
                                                                 (id,
                                                                 debitor_id,
                                                                 sediu_procesual_id,
                                                                 practician_id,
                                                                 lege_aplicata,
                                                                 la_cererea_debitorului,
                                                                 drept_de_administrare)
                                                    VALUES      (@id,
                                                                 @debitor_id,
                                                                 @sediu_procesual_id,
                                                                 @practician_id,
                                                                 @lege_aplicata,
                                                                 @la_cererea_debitorului,
                                                                 @drept_de_administrare)";
                            commandSQLite.Parameters.AddWithValue("@id", dtDosarePracticieni.Rows[i]["id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@debitor_id", dtDosarePracticieni.Rows[i]["debitor_id"].ToString());
                            // sediu_procesual_id is '' both when the query mapped NULL through
                            // ISNULL and when the cell was empty, so this column never receives
                            // SQL NULL.
                            commandSQLite.Parameters.AddWithValue("@sediu_procesual_id", dtDosarePracticieni.Rows[i]["sediu_procesual_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@practician_id", dtDosarePracticieni.Rows[i]["practician_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@lege_aplicata", dtDosarePracticieni.Rows[i]["lege_aplicata"].ToString());
                            // la_cererea_debitorului and drept_de_administrare are written as 1 or
                            // 0 from the Booleans read by GetBoolean.
                            commandSQLite.Parameters.AddWithValue("@la_cererea_debitorului", (Boolean)dtDosarePracticieni.Rows[i]["la_cererea_debitorului"] ? 1 : 0);
                            commandSQLite.Parameters.AddWithValue("@drept_de_administrare", (Boolean)dtDosarePracticieni.Rows[i]["drept_de_administrare"] ? 1 : 0);
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela instante
                        commandSQLite.CommandText =
                            @"CREATE TABLE instante
                                                      (
                                                         id            TEXT,
                                                         denumire      TEXT,
                                                         handle_portal TEXT,
                                                         judet         TEXT,
                                                         adresa_id     TEXT,
                                                         telefon       TEXT,
                                                         program       TEXT,
                                                         desfiintata   INTEGER
                                                      );";
                        // instante keeps its seven text columns as TEXT, and desfiintata becomes
                        // an INTEGER column.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtInstante.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO instante
                                                                 (id,
                                                                 denumire,
                                                                 handle_portal,
                                                                 judet,
                                                                 adresa_id,
                                                                 telefon,
                                                                 program,
                                                                 desfiintata)
                                                    VALUES      (@id,
                                                                 @denumire,
                                                                 @handle_portal,
                                                                 @judet,
                                                                 @adresa_id,
                                                                 @telefon,
                                                                 @program,
                                                                 @desfiintata)";
                            commandSQLite.Parameters.AddWithValue("@id", dtInstante.Rows[i]["id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@denumire", dtInstante.Rows[i]["denumire"].ToString());
                            commandSQLite.Parameters.AddWithValue("@handle_portal", dtInstante.Rows[i]["handle_portal"].ToString());
                            commandSQLite.Parameters.AddWithValue("@judet", dtInstante.Rows[i]["judet"].ToString());
                            // adresa_id arrives as '' when the source had NULL, thanks to the
                            // ISNULL in the query.
                            commandSQLite.Parameters.AddWithValue("@adresa_id", dtInstante.Rows[i]["adresa_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@telefon", dtInstante.Rows[i]["telefon"].ToString());
                            commandSQLite.Parameters.AddWithValue("@program", dtInstante.Rows[i]["program"].ToString());
                            // desfiintata is the only INTEGER value bound for this table.
                            commandSQLite.Parameters.AddWithValue("@desfiintata", (Boolean)dtInstante.Rows[i]["desfiintata"] ? 1 : 0);
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela licenta
                        commandSQLite.CommandText =
                            @"CREATE TABLE licenta
                                                      (
                                                         valoare           TEXT,
                                                         cod_activare      TEXT,
                                                         data_expirare     TEXT,
                                                         dosare_incluse    TEXT,
                                                         dosare_utilizate  TEXT
                                                      );";
                        // licenta is created with five TEXT columns that match the five text
                        // columns of its buffer.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtLicenta.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO licenta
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
                            // valoare and the other licenta fields are written exactly as
                            // buffered; their content is not inspected or transformed.
                            commandSQLite.Parameters.AddWithValue("@valoare", dtLicenta.Rows[i]["valoare"].ToString());
                            commandSQLite.Parameters.AddWithValue("@cod_activare", dtLicenta.Rows[i]["cod_activare"].ToString());
                            // data_expirare is text in both the buffer and the file, so it is
                            // copied without the date formatting applied to DateTime columns.
                            commandSQLite.Parameters.AddWithValue("@data_expirare", dtLicenta.Rows[i]["data_expirare"].ToString());
                            commandSQLite.Parameters.AddWithValue("@dosare_incluse", dtLicenta.Rows[i]["dosare_incluse"].ToString());
                            commandSQLite.Parameters.AddWithValue("@dosare_utilizate", dtLicenta.Rows[i]["dosare_utilizate"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela complete_de_judecata
                        commandSQLite.CommandText =
                            @"CREATE TABLE complete_de_judecata
                                                      (
                                                         id          TEXT,
                                                         instanta_id TEXT,
                                                         denumire    TEXT,
                                                         judecator   TEXT,
                                                         ora         TEXT
                                                      );";
                        // complete_de_judecata holds only TEXT columns, ora included.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtComplete.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO complete_de_judecata
                                                                 (id,
                                                                 instanta_id,
                                                                 denumire,
                                                                 judecator,
                                                                 ora)
                                                    VALUES      (@id,
                                                                 @instanta_id,
                                                                 @denumire,
                                                                 @judecator,
                                                                 @ora)";
                            commandSQLite.Parameters.AddWithValue("@id", dtComplete.Rows[i]["id"].ToString());
                            // instanta_id is '' for a row whose source instanta_id was NULL.
                            commandSQLite.Parameters.AddWithValue("@instanta_id", dtComplete.Rows[i]["instanta_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@denumire", dtComplete.Rows[i]["denumire"].ToString());
                            commandSQLite.Parameters.AddWithValue("@judecator", dtComplete.Rows[i]["judecator"].ToString());
                            // ora is written as stored in the source; it is never combined with a
                            // date here.
                            commandSQLite.Parameters.AddWithValue("@ora", dtComplete.Rows[i]["ora"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela dosare_instanta
                        commandSQLite.CommandText =
                            @"CREATE TABLE dosare_instanta
                                                      (
                                                         id                     TEXT,
                                                         dosar_practician_id    TEXT,
                                                         complet_de_judecata_id TEXT,
                                                         nr_dosar               TEXT,
                                                         tip_dosar              TEXT,
                                                         detalii                TEXT,
                                                         verifica_termene       INTEGER
                                                      );";
                        // Six TEXT columns and one INTEGER flag; the two link ids are TEXT like
                        // every other id in the file.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtDosareInstante.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO dosare_instanta
                                                                 (id,
                                                                 dosar_practician_id,
                                                                 complet_de_judecata_id,
                                                                 nr_dosar,
                                                                 tip_dosar,
                                                                 detalii,
                                                                 verifica_termene)
                                                    VALUES      (@id,
                                                                 @dosar_practician_id,
                                                                 @complet_de_judecata_id,
                                                                 @nr_dosar,
                                                                 @tip_dosar,
                                                                 @detalii,
                                                                 @verifica_termene)";
                            commandSQLite.Parameters.AddWithValue("@id", dtDosareInstante.Rows[i]["id"].ToString());
                            // Both link ids are '' where the source had NULL, because the query
                            // used ISNULL on them.
                            commandSQLite.Parameters.AddWithValue("@dosar_practician_id", dtDosareInstante.Rows[i]["dosar_practician_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@complet_de_judecata_id", dtDosareInstante.Rows[i]["complet_de_judecata_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@nr_dosar", dtDosareInstante.Rows[i]["nr_dosar"].ToString());
                            commandSQLite.Parameters.AddWithValue("@tip_dosar", dtDosareInstante.Rows[i]["tip_dosar"].ToString());
                            commandSQLite.Parameters.AddWithValue("@detalii", dtDosareInstante.Rows[i]["detalii"].ToString());
                            // verifica_termene is written as 1 or 0.
                            commandSQLite.Parameters.AddWithValue("@verifica_termene", (Boolean)dtDosareInstante.Rows[i]["verifica_termene"] ? 1 : 0);
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela stadii_dosare
                        commandSQLite.CommandText =
                            @"CREATE TABLE stadii_dosare
                                                      (
                                                         dosar_practician_id TEXT,
                                                         tip_hotarare        TEXT,
                                                         nr_hotarare         TEXT,
                                                         data_hotarare       TEXT,
                                                         procedura           TEXT
                                                      );";
                        // SQLite has no dedicated date type, so data_hotarare is declared TEXT and
                        // receives the formatted string built below.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtStadii.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO stadii_dosare
                                                                 (dosar_practician_id,
                                                                 tip_hotarare,
                                                                 nr_hotarare,
                                                                 data_hotarare,
                                                                 procedura)
                                                    VALUES      (@dosar_practician_id,
                                                                 @tip_hotarare,
                                                                 @nr_hotarare,
                                                                 @data_hotarare,
                                                                 @procedura)";
                            commandSQLite.Parameters.AddWithValue("@dosar_practician_id", dtStadii.Rows[i]["dosar_practician_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@tip_hotarare", dtStadii.Rows[i]["tip_hotarare"].ToString());
                            commandSQLite.Parameters.AddWithValue("@nr_hotarare", dtStadii.Rows[i]["nr_hotarare"].ToString());
                            // The yyyy-MM-dd HH:mm:ss pattern with the invariant culture uses a
                            // 24-hour clock, zero padding and no fraction of a second, so a value
                            // at 9:05:03.750 in the evening is written as its date followed by
                            // 21:05:03. Because the form has a fixed width, these strings sort in
                            // time order as plain text.
                            commandSQLite.Parameters.AddWithValue("@data_hotarare", ((DateTime)dtStadii.Rows[i]["data_hotarare"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@procedura", dtStadii.Rows[i]["procedura"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela termene
                        commandSQLite.CommandText =
                            @"CREATE TABLE termene
                                                      (
                                                         dosar_instanta_id TEXT,
                                                         tip               TEXT,
                                                         data_ora_minut    TEXT,
                                                         locatie           TEXT,
                                                         detalii           TEXT
                                                      );";
                        // termene has five TEXT columns; data_ora_minut receives formatted date
                        // text.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtTermene.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO termene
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
                            commandSQLite.Parameters.AddWithValue("@dosar_instanta_id", dtTermene.Rows[i]["dosar_instanta_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@tip", dtTermene.Rows[i]["tip"].ToString());
                            // Seconds are the finest unit kept, so two hearings a fraction of a
                            // second apart in the source would be written with the same text.
                            commandSQLite.Parameters.AddWithValue("@data_ora_minut", ((DateTime)dtTermene.Rows[i]["data_ora_minut"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@locatie", dtTermene.Rows[i]["locatie"].ToString());
                            commandSQLite.Parameters.AddWithValue("@detalii", dtTermene.Rows[i]["detalii"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela creditori_initiali
                        commandSQLite.CommandText =
                            @"CREATE TABLE creditori_initiali
                                                      (
                                                         dosar_practician_id TEXT,
                                                         creditor_id         TEXT
                                                      );";
                        // creditori_initiali gets two TEXT columns, one for each buffered id.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtCreditori.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO creditori_initiali
                                                                 (dosar_practician_id,
                                                                 creditor_id)
                                                    VALUES      (@dosar_practician_id,
                                                                 @creditor_id)";
                            // Both ids are plain strings here, and a NULL source id becomes ''.
                            commandSQLite.Parameters.AddWithValue("@dosar_practician_id", dtCreditori.Rows[i]["dosar_practician_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@creditor_id", dtCreditori.Rows[i]["creditor_id"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela bunuri_imobile
                        commandSQLite.CommandText =
                            @"CREATE TABLE bunuri_imobile
                                                      (
                                                         dosar_practician_id  TEXT,
                                                         adresa               TEXT,
                                                         descriere            TEXT,
                                                         evaluare_lei         TEXT,
                                                         evaluare_euro        TEXT,
                                                         pret_pornire_lei     TEXT,
                                                         pret_pornire_euro    TEXT,
                                                         pret_pornire_procent TEXT,
                                                         data_aprobare_pret   TEXT
                                                      );";
                        // All nine columns are TEXT, including the Decimal valuations and the
                        // approval date, which receive formatted strings.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtBunuriImobile.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO bunuri_imobile
                                                                 (dosar_practician_id,
                                                                 adresa,
                                                                 descriere,
                                                                 evaluare_lei,
                                                                 evaluare_euro,
                                                                 pret_pornire_lei,
                                                                 pret_pornire_euro,
                                                                 pret_pornire_procent,
                                                                 data_aprobare_pret)
                                                    VALUES      (@dosar_practician_id,
                                                                 @adresa,
                                                                 @descriere,
                                                                 @evaluare_lei,
                                                                 @evaluare_euro,
                                                                 @pret_pornire_lei,
                                                                 @pret_pornire_euro,
                                                                 @pret_pornire_procent,
                                                                 @data_aprobare_pret)";
                            commandSQLite.Parameters.AddWithValue("@dosar_practician_id", dtBunuriImobile.Rows[i]["dosar_practician_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@adresa", dtBunuriImobile.Rows[i]["adresa"].ToString());
                            commandSQLite.Parameters.AddWithValue("@descriere", dtBunuriImobile.Rows[i]["descriere"].ToString());
                            // Valuations are written with two decimals, so 250000 becomes
                            // "250000.00" and 1234.567 becomes "1234.57"; F2 adds no thousands
                            // separators.
                            commandSQLite.Parameters.AddWithValue("@evaluare_lei", ((Decimal)dtBunuriImobile.Rows[i]["evaluare_lei"]).ToString("F2", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@evaluare_euro", ((Decimal)dtBunuriImobile.Rows[i]["evaluare_euro"]).ToString("F2", CultureInfo.InvariantCulture));
                            // The starting prices were buffered as text and are written without
                            // F2, keeping the source's own format.
                            commandSQLite.Parameters.AddWithValue("@pret_pornire_lei", dtBunuriImobile.Rows[i]["pret_pornire_lei"].ToString());
                            commandSQLite.Parameters.AddWithValue("@pret_pornire_euro", dtBunuriImobile.Rows[i]["pret_pornire_euro"].ToString());
                            // The percentage gets the same F2 treatment as the valuations, so 75.5
                            // is written as "75.50".
                            commandSQLite.Parameters.AddWithValue("@pret_pornire_procent", ((Decimal)dtBunuriImobile.Rows[i]["pret_pornire_procent"]).ToString("F2", CultureInfo.InvariantCulture));
                            // The approval date uses the same yyyy-MM-dd HH:mm:ss invariant
                            // pattern as every other DateTime in the export.
                            commandSQLite.Parameters.AddWithValue("@data_aprobare_pret", ((DateTime)dtBunuriImobile.Rows[i]["data_aprobare_pret"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela bunuri_mobile
                        commandSQLite.CommandText =
                            @"CREATE TABLE bunuri_mobile
                                                      (
                                                         dosar_practician_id       TEXT,
                                                         denumire                  TEXT,
                                                         numar_unitati             TEXT,
                                                         tip_unitati               TEXT,
                                                         pret_pornire_unitate_lei  TEXT,
                                                         pret_pornire_unitate_euro TEXT,
                                                         pret_pornire_total_lei    TEXT,
                                                         pret_pornire_total_euro   TEXT,
                                                         pret_pornire_procent      TEXT,
                                                         evaluare_lei              TEXT,
                                                         evaluare_euro             TEXT,
                                                         data_aprobare_pret        TEXT
                                                      );";
                        // Twelve TEXT columns: numeric values arrive as F2 strings, and the date
                        // arrives as formatted text.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtBunuriMobile.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO bunuri_mobile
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
                            commandSQLite.Parameters.AddWithValue("@dosar_practician_id", dtBunuriMobile.Rows[i]["dosar_practician_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@denumire", dtBunuriMobile.Rows[i]["denumire"].ToString());
                            // Quantities are written with two decimals, so 2.5 units become "2.50"
                            // and 10 units become "10.00".
                            commandSQLite.Parameters.AddWithValue("@numar_unitati", ((Decimal)dtBunuriMobile.Rows[i]["numar_unitati"]).ToString("F2", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@tip_unitati", dtBunuriMobile.Rows[i]["tip_unitati"].ToString());
                            // This and the next three starting prices are text from the source and
                            // are written unchanged.
                            commandSQLite.Parameters.AddWithValue("@pret_pornire_unitate_lei", dtBunuriMobile.Rows[i]["pret_pornire_unitate_lei"].ToString());
                            commandSQLite.Parameters.AddWithValue("@pret_pornire_unitate_euro", dtBunuriMobile.Rows[i]["pret_pornire_unitate_euro"].ToString());
                            commandSQLite.Parameters.AddWithValue("@pret_pornire_total_lei", dtBunuriMobile.Rows[i]["pret_pornire_total_lei"].ToString());
                            commandSQLite.Parameters.AddWithValue("@pret_pornire_total_euro", dtBunuriMobile.Rows[i]["pret_pornire_total_euro"].ToString());
                            // The percentage, like the two valuations after it, is an F2 string in
                            // the file.
                            commandSQLite.Parameters.AddWithValue("@pret_pornire_procent", ((Decimal)dtBunuriMobile.Rows[i]["pret_pornire_procent"]).ToString("F2", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@evaluare_lei", ((Decimal)dtBunuriMobile.Rows[i]["evaluare_lei"]).ToString("F2", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@evaluare_euro", ((Decimal)dtBunuriMobile.Rows[i]["evaluare_euro"]).ToString("F2", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@data_aprobare_pret", ((DateTime)dtBunuriMobile.Rows[i]["data_aprobare_pret"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela cereri_creante
                        commandSQLite.CommandText =
                            @"CREATE TABLE cereri_creante
                                                      (
                                                         id                  TEXT,
                                                         dosar_practician_id TEXT,
                                                         creditor_id         TEXT,
                                                         data_depunere       TEXT,
                                                         suma_solicitata     TEXT,
                                                         tabel               TEXT,
                                                         caracteristici      TEXT,
                                                         temei               TEXT,
                                                         in_comitet          INTEGER
                                                      );";
                        // Eight TEXT columns and one INTEGER flag; data_depunere and
                        // suma_solicitata are TEXT just as they were in the buffer.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtCereri.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO cereri_creante
                                                                  (id,
                                                                   dosar_practician_id,
                                                                   creditor_id,
                                                                   data_depunere,
                                                                   suma_solicitata,
                                                                   tabel,
                                                                   caracteristici,
                                                                   temei,
                                                                   in_comitet)
                                                      VALUES      (@id,
                                                                   @dosar_practician_id,
                                                                   @creditor_id,
                                                                   @data_depunere,
                                                                   @suma_solicitata,
                                                                   @tabel,
                                                                   @caracteristici,
                                                                   @temei,
                                                                   @in_comitet)";
                            commandSQLite.Parameters.AddWithValue("@id", dtCereri.Rows[i]["id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@dosar_practician_id", dtCereri.Rows[i]["dosar_practician_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@creditor_id", dtCereri.Rows[i]["creditor_id"].ToString());
                            // data_depunere keeps its source text; no date pattern is applied
                            // because the buffer holds it as a string.
                            commandSQLite.Parameters.AddWithValue("@data_depunere", dtCereri.Rows[i]["data_depunere"].ToString());
                            // suma_solicitata is copied as text, whereas the accepted amount in
                            // creante_acceptate is F2-formatted.
                            commandSQLite.Parameters.AddWithValue("@suma_solicitata", dtCereri.Rows[i]["suma_solicitata"].ToString());
                            commandSQLite.Parameters.AddWithValue("@tabel", dtCereri.Rows[i]["tabel"].ToString());
                            commandSQLite.Parameters.AddWithValue("@caracteristici", dtCereri.Rows[i]["caracteristici"].ToString());
                            commandSQLite.Parameters.AddWithValue("@temei", dtCereri.Rows[i]["temei"].ToString());
                            // in_comitet is written as 1 or 0.
                            commandSQLite.Parameters.AddWithValue("@in_comitet", (Boolean)dtCereri.Rows[i]["in_comitet"] ? 1 : 0);
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela creante_acceptate
                        commandSQLite.CommandText =
                            @"CREATE TABLE creante_acceptate
                                                    (
                                                        id                  TEXT,
                                                        cerere_id           TEXT,
                                                        creanta_referita_id TEXT,
                                                        suma_acceptata      TEXT,
                                                        sub_conditie        INTEGER,
                                                        contestata          INTEGER,
                                                        in_litigiu          INTEGER,
                                                        nescadenta          INTEGER,
                                                        tabel               TEXT,
                                                        caracteristici      TEXT,
                                                        temei               TEXT,
                                                        rang_de_prioritate  TEXT,
                                                        observatii          TEXT
                                                    );";
                        // The four flags are declared in the order sub_conditie, contestata,
                        // in_litigiu, nescadenta, which differs from the buffer; the named INSERT
                        // below puts each value in its own column regardless.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtCreanteAcceptate.Rows.Count; i++)
                        {
                            // Columns and placeholders are listed in the same order as the CREATE
                            // above, and each placeholder is bound by name below.
                            commandSQLite.CommandText =
                                @"INSERT INTO creante_acceptate
                                                                  (id,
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
                                                                   observatii)
                                                      VALUES      (@id,
                                                                   @cerere_id,
                                                                   @creanta_referita_id,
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
                            commandSQLite.Parameters.AddWithValue("@id", dtCreanteAcceptate.Rows[i]["id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@cerere_id", dtCreanteAcceptate.Rows[i]["cerere_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@creanta_referita_id", dtCreanteAcceptate.Rows[i]["creanta_referita_id"].ToString());
                            // suma_acceptata is written with F2, so 1500 becomes "1500.00" and
                            // 99.999 becomes "100.00" after rounding to two decimals.
                            commandSQLite.Parameters.AddWithValue("@suma_acceptata", ((Decimal)dtCreanteAcceptate.Rows[i]["suma_acceptata"]).ToString("F2", CultureInfo.InvariantCulture));
                            // This and the next three lines turn the claim's Boolean flags into 1
                            // or 0, each bound to its own named parameter.
                            commandSQLite.Parameters.AddWithValue("@sub_conditie", (Boolean)dtCreanteAcceptate.Rows[i]["sub_conditie"] ? 1 : 0);
                            commandSQLite.Parameters.AddWithValue("@contestata", (Boolean)dtCreanteAcceptate.Rows[i]["contestata"] ? 1 : 0);
                            commandSQLite.Parameters.AddWithValue("@in_litigiu", (Boolean)dtCreanteAcceptate.Rows[i]["in_litigiu"] ? 1 : 0);
                            commandSQLite.Parameters.AddWithValue("@nescadenta", (Boolean)dtCreanteAcceptate.Rows[i]["nescadenta"] ? 1 : 0);
                            commandSQLite.Parameters.AddWithValue("@tabel", dtCreanteAcceptate.Rows[i]["tabel"].ToString());
                            commandSQLite.Parameters.AddWithValue("@caracteristici", dtCreanteAcceptate.Rows[i]["caracteristici"].ToString());
                            commandSQLite.Parameters.AddWithValue("@temei", dtCreanteAcceptate.Rows[i]["temei"].ToString());
                            commandSQLite.Parameters.AddWithValue("@rang_de_prioritate", dtCreanteAcceptate.Rows[i]["rang_de_prioritate"].ToString());
                            commandSQLite.Parameters.AddWithValue("@observatii", dtCreanteAcceptate.Rows[i]["observatii"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela practicieni
                        commandSQLite.CommandText =
                            @"CREATE TABLE practicieni
                                                      (
                                                         id       TEXT,
                                                         nume     TEXT,
                                                         statut   TEXT,
                                                         eliminat INTEGER
                                                      );";
                        // practicieni gets three TEXT columns and one INTEGER flag.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtPracticieni.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO practicieni
                                                                  (id,
                                                                   nume,
                                                                   statut,
                                                                   eliminat)
                                                      VALUES      (@id,
                                                                   @nume,
                                                                   @statut,
                                                                   @eliminat)";
                            commandSQLite.Parameters.AddWithValue("@id", dtPracticieni.Rows[i]["id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@nume", dtPracticieni.Rows[i]["nume"].ToString());
                            commandSQLite.Parameters.AddWithValue("@statut", dtPracticieni.Rows[i]["statut"].ToString());
                            // eliminat is written as 1 or 0, and the row is exported whatever its
                            // value.
                            commandSQLite.Parameters.AddWithValue("@eliminat", (Boolean)dtPracticieni.Rows[i]["eliminat"] ? 1 : 0);
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela comisii
                        commandSQLite.CommandText =
                            @"CREATE TABLE comisie_licitatie
                                                    (
                                                        nume   TEXT,
                                                        statut TEXT
                                                    );";
                        // comisie_licitatie gets two TEXT columns and no id.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtComisii.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO comisie_licitatie
                                                                  (nume,
                                                                   statut)
                                                      VALUES      (@nume,
                                                                   @statut)";
                            // nume and statut are written as buffered, '' for a NULL source value.
                            commandSQLite.Parameters.AddWithValue("@nume", dtComisii.Rows[i]["nume"].ToString());
                            commandSQLite.Parameters.AddWithValue("@statut", dtComisii.Rows[i]["statut"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela dosare_urmarite
                        commandSQLite.CommandText =
                            @"CREATE TABLE dosare_urmarite
                                                      (
                                                         nr_dosar          TEXT,
                                                         instanta_id       TEXT,
                                                         data_inregistrare TEXT,
                                                         termen            TEXT,
                                                         complet           TEXT,
                                                         debitor           TEXT,
                                                         creditori         TEXT,
                                                         mentiuni          TEXT,
                                                         oferta            INTEGER,
                                                         practician        INTEGER,
                                                         eliminat          INTEGER
                                                      );";
                        // Eight TEXT columns, two of them holding formatted dates, and three
                        // INTEGER flags.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtDosareUrmarite.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO dosare_urmarite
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
                            commandSQLite.Parameters.AddWithValue("@nr_dosar", dtDosareUrmarite.Rows[i]["nr_dosar"].ToString());
                            // instanta_id was cast without ISNULL, so a NULL source value reaches
                            // this line as DBNull and is written as ''.
                            commandSQLite.Parameters.AddWithValue("@instanta_id", dtDosareUrmarite.Rows[i]["instanta_id"].ToString());
                            // data_inregistrare and termen on the next line both use the invariant
                            // yyyy-MM-dd HH:mm:ss pattern.
                            commandSQLite.Parameters.AddWithValue("@data_inregistrare", ((DateTime)dtDosareUrmarite.Rows[i]["data_inregistrare"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@termen", ((DateTime)dtDosareUrmarite.Rows[i]["termen"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@complet", dtDosareUrmarite.Rows[i]["complet"].ToString());
                            commandSQLite.Parameters.AddWithValue("@debitor", dtDosareUrmarite.Rows[i]["debitor"].ToString());
                            commandSQLite.Parameters.AddWithValue("@creditori", dtDosareUrmarite.Rows[i]["creditori"].ToString());
                            commandSQLite.Parameters.AddWithValue("@mentiuni", dtDosareUrmarite.Rows[i]["mentiuni"].ToString());
                            // oferta, practician and eliminat are each written as 1 or 0.
                            commandSQLite.Parameters.AddWithValue("@oferta", (Boolean)dtDosareUrmarite.Rows[i]["oferta"] ? 1 : 0);
                            commandSQLite.Parameters.AddWithValue("@practician", (Boolean)dtDosareUrmarite.Rows[i]["practician"] ? 1 : 0);
                            commandSQLite.Parameters.AddWithValue("@eliminat", (Boolean)dtDosareUrmarite.Rows[i]["eliminat"] ? 1 : 0);
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela cheltuieli
                        commandSQLite.CommandText =
                            @"CREATE TABLE cheltuieli
                                                      (
                                                         dosar_practician_id TEXT,
                                                         data_inregistrare   TEXT,
                                                         nr_doc              TEXT,
                                                         furnizor_id         TEXT,
                                                         serviciu            TEXT,
                                                         suma                TEXT,
                                                         platita_de          TEXT,
                                                         platita_din         TEXT,
                                                         recuperata          INTEGER
                                                      );";
                        // Eight TEXT columns and the INTEGER recuperata flag; suma is TEXT and
                        // receives an F2 string.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtCheltuieli.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO cheltuieli
                                                                  (dosar_practician_id,
                                                                   data_inregistrare,
                                                                   nr_doc,
                                                                   furnizor_id,
                                                                   serviciu,
                                                                   suma,
                                                                   platita_de,
                                                                   platita_din,
                                                                   recuperata)
                                                      VALUES      (@dosar_practician_id,
                                                                   @data_inregistrare,
                                                                   @nr_doc,
                                                                   @furnizor_id,
                                                                   @serviciu,
                                                                   @suma,
                                                                   @platita_de,
                                                                   @platita_din,
                                                                   @recuperata)";
                            commandSQLite.Parameters.AddWithValue("@dosar_practician_id", dtCheltuieli.Rows[i]["dosar_practician_id"].ToString());
                            // The registration date is written to the second in the shared
                            // invariant pattern.
                            commandSQLite.Parameters.AddWithValue("@data_inregistrare", ((DateTime)dtCheltuieli.Rows[i]["data_inregistrare"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@nr_doc", dtCheltuieli.Rows[i]["nr_doc"].ToString());
                            commandSQLite.Parameters.AddWithValue("@furnizor_id", dtCheltuieli.Rows[i]["furnizor_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@serviciu", dtCheltuieli.Rows[i]["serviciu"].ToString());
                            // suma is written with F2, so 19.9 becomes "19.90".
                            commandSQLite.Parameters.AddWithValue("@suma", ((Decimal)dtCheltuieli.Rows[i]["suma"]).ToString("F2", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@platita_de", dtCheltuieli.Rows[i]["platita_de"].ToString());
                            commandSQLite.Parameters.AddWithValue("@platita_din", dtCheltuieli.Rows[i]["platita_din"].ToString());
                            // recuperata is written as 1 or 0.
                            commandSQLite.Parameters.AddWithValue("@recuperata", (Boolean)dtCheltuieli.Rows[i]["recuperata"] ? 1 : 0);
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela bilanturi
                        commandSQLite.CommandText =
                            @"CREATE TABLE bilanturi
                                                      (
                                                        persoana_id TEXT,
                                                        an TEXT,
                                                        active_imobilizate TEXT,
                                                        stocuri TEXT,
                                                        creante TEXT,
                                                        casa_si_conturi TEXT,
                                                        datorii TEXT,
                                                        capitaluri_total TEXT,
                                                        cifra_de_afaceri_neta TEXT,
                                                        venituri_totale TEXT,
                                                        cheltuieli_totale TEXT,
                                                        profit_pierdere_brut TEXT,
                                                        profit_pierdere_net TEXT
                                                      );";
                        // All thirteen bilanturi columns are TEXT even though they were buffered
                        // as Int32 values.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtBilanturi.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO bilanturi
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
                            // Int32.ToString writes plain digits with no grouping, so 15000
                            // becomes "15000". The cell cannot be DBNull because GetInt32 filled
                            // it.
                            commandSQLite.Parameters.AddWithValue("@persoana_id", dtBilanturi.Rows[i]["persoana_id"].ToString());
                            // an and the eleven amounts after it are converted the same way, one
                            // TEXT value per Int32 cell.
                            commandSQLite.Parameters.AddWithValue("@an", dtBilanturi.Rows[i]["an"].ToString());
                            commandSQLite.Parameters.AddWithValue("@active_imobilizate", dtBilanturi.Rows[i]["active_imobilizate"].ToString());
                            commandSQLite.Parameters.AddWithValue("@stocuri", dtBilanturi.Rows[i]["stocuri"].ToString());
                            commandSQLite.Parameters.AddWithValue("@creante", dtBilanturi.Rows[i]["creante"].ToString());
                            commandSQLite.Parameters.AddWithValue("@casa_si_conturi", dtBilanturi.Rows[i]["casa_si_conturi"].ToString());
                            commandSQLite.Parameters.AddWithValue("@datorii", dtBilanturi.Rows[i]["datorii"].ToString());
                            commandSQLite.Parameters.AddWithValue("@capitaluri_total", dtBilanturi.Rows[i]["capitaluri_total"].ToString());
                            commandSQLite.Parameters.AddWithValue("@cifra_de_afaceri_neta", dtBilanturi.Rows[i]["cifra_de_afaceri_neta"].ToString());
                            commandSQLite.Parameters.AddWithValue("@venituri_totale", dtBilanturi.Rows[i]["venituri_totale"].ToString());
                            commandSQLite.Parameters.AddWithValue("@cheltuieli_totale", dtBilanturi.Rows[i]["cheltuieli_totale"].ToString());
                            commandSQLite.Parameters.AddWithValue("@profit_pierdere_brut", dtBilanturi.Rows[i]["profit_pierdere_brut"].ToString());
                            commandSQLite.Parameters.AddWithValue("@profit_pierdere_net", dtBilanturi.Rows[i]["profit_pierdere_net"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela master
                        commandSQLite.CommandText =
                            @"CREATE TABLE societate
                                                      (
                                                         tip                        TEXT,
                                                         denumire                   TEXT,
                                                         cif                        TEXT,
                                                         nr_inregistrare            TEXT,
                                                         sediu_id                   TEXT,
                                                         adresa_de_corespondenta_id TEXT,
                                                         banca                      TEXT,
                                                         cont                       TEXT,
                                                         web                        TEXT,
                                                         email                      TEXT,
                                                         telefon                    TEXT,
                                                         fax                        TEXT,
                                                         antet                      TEXT,
                                                         subsol                     TEXT,
                                                         logo                       TEXT
                                                      );";
                        // societate gets fifteen TEXT columns matching the fifteen text columns of
                        // dtMaster.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtMaster.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO societate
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
                                                                 subsol,
                                                                 logo)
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
                                                                 @fax,
                                                                 @antet,
                                                                 @subsol,
                                                                 @logo)";
                            commandSQLite.Parameters.AddWithValue("@tip", dtMaster.Rows[i]["tip"].ToString());
                            commandSQLite.Parameters.AddWithValue("@denumire", dtMaster.Rows[i]["denumire"].ToString());
                            commandSQLite.Parameters.AddWithValue("@cif", dtMaster.Rows[i]["cif"].ToString());
                            commandSQLite.Parameters.AddWithValue("@nr_inregistrare", dtMaster.Rows[i]["nr_inregistrare"].ToString());
                            // sediu_id and the next address id are '' when the source had NULL,
                            // because the query used ISNULL.
                            commandSQLite.Parameters.AddWithValue("@sediu_id", dtMaster.Rows[i]["sediu_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@adresa_de_corespondenta_id", dtMaster.Rows[i]["adresa_de_corespondenta_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@banca", dtMaster.Rows[i]["banca"].ToString());
                            commandSQLite.Parameters.AddWithValue("@cont", dtMaster.Rows[i]["cont"].ToString());
                            commandSQLite.Parameters.AddWithValue("@web", dtMaster.Rows[i]["web"].ToString());
                            commandSQLite.Parameters.AddWithValue("@email", dtMaster.Rows[i]["email"].ToString());
                            commandSQLite.Parameters.AddWithValue("@telefon", dtMaster.Rows[i]["telefon"].ToString());
                            commandSQLite.Parameters.AddWithValue("@fax", dtMaster.Rows[i]["fax"].ToString());
                            commandSQLite.Parameters.AddWithValue("@antet", dtMaster.Rows[i]["antet"].ToString());
                            commandSQLite.Parameters.AddWithValue("@subsol", dtMaster.Rows[i]["subsol"].ToString());
                            // logo is written as whatever text was buffered for it.
                            commandSQLite.Parameters.AddWithValue("@logo", dtMaster.Rows[i]["logo"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela setari
                        commandSQLite.CommandText =
                            @"CREATE TABLE setari
                                                      (
                                                         cotidian                       TEXT,
                                                         cerere_bpi_judet               TEXT,
                                                         cerere_bpi_transmitere_dovezi  TEXT,
                                                         plic_format                    TEXT,
                                                         plic_logo                      INTEGER,
                                                         ultima_actualizare_termene     TEXT,
                                                         versiune_db                    TEXT
                                                      );";
                        // Six TEXT columns and the INTEGER plic_logo flag;
                        // ultima_actualizare_termene is TEXT and receives the formatted date.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtSetari.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO setari
                                                                  (cotidian,
                                                                   cerere_bpi_judet,
                                                                   cerere_bpi_transmitere_dovezi,
                                                                   plic_format,
                                                                   plic_logo,
                                                                   ultima_actualizare_termene,
                                                                   versiune_db)
                                                      VALUES      (@cotidian,
                                                                   @cerere_bpi_judet,
                                                                   @cerere_bpi_transmitere_dovezi,
                                                                   @plic_format,
                                                                   @plic_logo,
                                                                   @ultima_actualizare_termene,
                                                                   @versiune_db)";
                            commandSQLite.Parameters.AddWithValue("@cotidian", dtSetari.Rows[i]["cotidian"].ToString());
                            commandSQLite.Parameters.AddWithValue("@cerere_bpi_judet", dtSetari.Rows[i]["cerere_bpi_judet"].ToString());
                            commandSQLite.Parameters.AddWithValue("@cerere_bpi_transmitere_dovezi", dtSetari.Rows[i]["cerere_bpi_transmitere_dovezi"].ToString());
                            commandSQLite.Parameters.AddWithValue("@plic_format", dtSetari.Rows[i]["plic_format"].ToString());
                            commandSQLite.Parameters.AddWithValue("@plic_logo", (Boolean)dtSetari.Rows[i]["plic_logo"] ? 1 : 0);
                            // The last update time is written to the second in the invariant
                            // pattern.
                            commandSQLite.Parameters.AddWithValue("@ultima_actualizare_termene", ((DateTime)dtSetari.Rows[i]["ultima_actualizare_termene"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            // The source's versiune_db text is copied unchanged into setari; the
                            // separate tableVersiuneDB row is written at the end.
                            commandSQLite.Parameters.AddWithValue("@versiune_db", dtSetari.Rows[i]["versiune_db"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela confirmari_de_primire
                        commandSQLite.CommandText =
                            @"CREATE TABLE confirmari_de_primire
                                                    (
                                                        dosar_practician     TEXT,
                                                        nume_destinatar      TEXT,
                                                        adresa_destinatar_id TEXT,
                                                        adresa_expeditor_id  TEXT,
                                                        document             TEXT,
                                                        generata_de          TEXT,
                                                        generata_la          TEXT,
                                                        listata_de           TEXT,
                                                        listata_la           TEXT
                                                    );";
                        // Nine TEXT columns, two of them holding formatted dates.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtConfirmariPrimire.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO confirmari_de_primire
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
                            // Clears the parameters left from the previous insert so that only
                            // this row's nine values are bound.
                            commandSQLite.Parameters.Clear();
                            commandSQLite.Parameters.AddWithValue("@dosar_practician", dtConfirmariPrimire.Rows[i]["dosar_practician"].ToString());
                            commandSQLite.Parameters.AddWithValue("@nume_destinatar", dtConfirmariPrimire.Rows[i]["nume_destinatar"].ToString());
                            commandSQLite.Parameters.AddWithValue("@adresa_destinatar_id", dtConfirmariPrimire.Rows[i]["adresa_destinatar_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@adresa_expeditor_id", dtConfirmariPrimire.Rows[i]["adresa_expeditor_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@document", dtConfirmariPrimire.Rows[i]["document"].ToString());
                            commandSQLite.Parameters.AddWithValue("@generata_de", dtConfirmariPrimire.Rows[i]["generata_de"].ToString());
                            // generata_la and listata_la two lines below both use the invariant
                            // yyyy-MM-dd HH:mm:ss pattern.
                            commandSQLite.Parameters.AddWithValue("@generata_la", ((DateTime)dtConfirmariPrimire.Rows[i]["generata_la"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@listata_de", dtConfirmariPrimire.Rows[i]["listata_de"].ToString());
                            commandSQLite.Parameters.AddWithValue("@listata_la", ((DateTime)dtConfirmariPrimire.Rows[i]["listata_la"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela cereri_de_plata
                        commandSQLite.CommandText =
                            @"CREATE TABLE cereri_de_plata
                                                      (
                                                         dosar_practician_id TEXT,
                                                         data_cerere         TEXT,
                                                         creditor_id         TEXT,
                                                         suma                TEXT,
                                                         detalii             TEXT,
                                                         refuzata            INTEGER,
                                                         platita             INTEGER,
                                                         data_plata          TEXT
                                                      );";
                        // Six TEXT columns and two INTEGER flags; suma is TEXT and receives an F2
                        // string.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtCereriPlata.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO cereri_de_plata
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
                            // Clears the parameters left from the previous insert so that only
                            // this row's eight values are bound.
                            commandSQLite.Parameters.Clear();
                            commandSQLite.Parameters.AddWithValue("@dosar_practician_id", dtCereriPlata.Rows[i]["dosar_practician_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@data_cerere", ((DateTime)dtCereriPlata.Rows[i]["data_cerere"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@creditor_id", dtCereriPlata.Rows[i]["creditor_id"].ToString());
                            // suma is written with F2, so 250 becomes "250.00".
                            commandSQLite.Parameters.AddWithValue("@suma", ((Decimal)dtCereriPlata.Rows[i]["suma"]).ToString("F2", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@detalii", dtCereriPlata.Rows[i]["detalii"].ToString());
                            commandSQLite.Parameters.AddWithValue("@refuzata", (Boolean)dtCereriPlata.Rows[i]["refuzata"] ? 1 : 0);
                            commandSQLite.Parameters.AddWithValue("@platita", (Boolean)dtCereriPlata.Rows[i]["platita"] ? 1 : 0);
                            // data_plata is formatted like data_cerere, to the second.
                            commandSQLite.Parameters.AddWithValue("@data_plata", ((DateTime)dtCereriPlata.Rows[i]["data_plata"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela utilizatori
                        commandSQLite.CommandText =
                            @"CREATE TABLE utilizatori
                                                    (
                                                        nume TEXT
                                                    );";
                        // utilizatori gets one TEXT column.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtUtilizatori.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO utilizatori
                                                                  (nume)
                                                      VALUES      (@nume)";
                            // Each user name is inserted as buffered.
                            commandSQLite.Parameters.AddWithValue("@nume", dtUtilizatori.Rows[i]["nume"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela taskuri
                        commandSQLite.CommandText =
                            @"CREATE TABLE taskuri
                                                      (
                                                         id                  TEXT,
                                                         dosar_practician_id TEXT,
                                                         descriere           TEXT,
                                                         statut              TEXT,
                                                         alocat_de           TEXT,
                                                         data_adaugare       TEXT,
                                                         data_efectuare      TEXT,
                                                         tip_data            TEXT
                                                      );";
                        // Eight TEXT columns, two of them holding formatted dates.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtTaskuri.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO taskuri
                                                                  (id,
                                                                   dosar_practician_id,
                                                                   descriere,
                                                                   statut,
                                                                   alocat_de,
                                                                   data_adaugare,
                                                                   data_efectuare,
                                                                   tip_data)
                                                      VALUES      (@id,
                                                                   @dosar_practician_id,
                                                                   @descriere,
                                                                   @statut,
                                                                   @alocat_de,
                                                                   @data_adaugare,
                                                                   @data_efectuare,
                                                                   @tip_data)";
                            // Clears the parameters left from the previous insert so that only
                            // this row's eight values are bound.
                            commandSQLite.Parameters.Clear();
                            commandSQLite.Parameters.AddWithValue("@id", dtTaskuri.Rows[i]["id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@dosar_practician_id", dtTaskuri.Rows[i]["dosar_practician_id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@descriere", dtTaskuri.Rows[i]["descriere"].ToString());
                            commandSQLite.Parameters.AddWithValue("@statut", dtTaskuri.Rows[i]["statut"].ToString());
                            commandSQLite.Parameters.AddWithValue("@alocat_de", dtTaskuri.Rows[i]["alocat_de"].ToString());
                            // data_adaugare and data_efectuare on the next line are both written
                            // to the second in the invariant pattern.
                            commandSQLite.Parameters.AddWithValue("@data_adaugare", ((DateTime)dtTaskuri.Rows[i]["data_adaugare"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@data_efectuare", ((DateTime)dtTaskuri.Rows[i]["data_efectuare"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@tip_data", dtTaskuri.Rows[i]["tip_data"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela alocat_pentru
                        commandSQLite.CommandText =
                            @"CREATE TABLE task_alocat_pentru
                                                    (
                                                        id   TEXT,
                                                        nume TEXT
                                                    );";
                        // task_alocat_pentru gets two TEXT columns; id receives the digits
                        // produced in the read loop.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtAlocatPentru.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO task_alocat_pentru
                                                                  (id,
                                                                   nume)
                                                      VALUES      (@id,
                                                                   @nume)";
                            commandSQLite.Parameters.Clear();
                            // The id was already turned into text during the read, so ToString
                            // returns that same string.
                            commandSQLite.Parameters.AddWithValue("@id", dtAlocatPentru.Rows[i]["id"].ToString());
                            commandSQLite.Parameters.AddWithValue("@nume", dtAlocatPentru.Rows[i]["nume"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela cai_de_atac
                        commandSQLite.CommandText =
                            @"CREATE TABLE cai_de_atac
                                                      (
                                                         dosar_instanta_id TEXT,
                                                         data_declarare    TEXT,
                                                         parte_declaranta  TEXT,
                                                         tip               TEXT,
                                                         citit             INTEGER
                                                      );";
                        // Four TEXT columns and the INTEGER citit flag.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtCaiDeAtac.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO cai_de_atac
                                                                  (dosar_instanta_id,
                                                                   data_declarare,
                                                                   parte_declaranta,
                                                                   tip,
                                                                   citit)
                                                      VALUES      (@dosar_instanta_id,
                                                                   @data_declarare,
                                                                   @parte_declaranta,
                                                                   @tip,
                                                                   @citit)";
                            commandSQLite.Parameters.Clear();
                            commandSQLite.Parameters.AddWithValue("@dosar_instanta_id", dtCaiDeAtac.Rows[i]["dosar_instanta_id"].ToString());
                            // data_declarare is written to the second in the invariant pattern.
                            commandSQLite.Parameters.AddWithValue("@data_declarare", ((DateTime)dtCaiDeAtac.Rows[i]["data_declarare"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            commandSQLite.Parameters.AddWithValue("@parte_declaranta", dtCaiDeAtac.Rows[i]["parte_declaranta"].ToString());
                            commandSQLite.Parameters.AddWithValue("@tip", dtCaiDeAtac.Rows[i]["tip"].ToString());
                            // citit is written as 1 or 0.
                            commandSQLite.Parameters.AddWithValue("@citit", (Boolean)dtCaiDeAtac.Rows[i]["citit"] ? 1 : 0);
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela persoane_bpi
                        commandSQLite.CommandText =
                            @"CREATE TABLE persoane_bpi
                                                    (
                                                        nume     TEXT
                                                    );";
                        // persoane_bpi gets one TEXT column.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtPersoaneBPI.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO persoane_bpi
                                                                  (nume)
                                                      VALUES      (@nume)";
                            commandSQLite.Parameters.Clear();
                            // Each name is inserted as buffered.
                            commandSQLite.Parameters.AddWithValue("@nume", dtPersoaneBPI.Rows[i]["nume"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela persoane_sjan
                        commandSQLite.CommandText =
                            @"CREATE TABLE persoane_sjan
                                                    (
                                                        nume     TEXT,
                                                        calitate TEXT,
                                                        telefon  TEXT,
                                                        email    TEXT
                                                    );";
                        // persoane_sjan gets four TEXT columns.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtPersoaneSJAN.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO persoane_sjan
                                                                  (nume,
                                                                   calitate,
                                                                   telefon,
                                                                   email)
                                                      VALUES      (@nume,
                                                                   @calitate,
                                                                   @telefon,
                                                                   @email)";
                            commandSQLite.Parameters.Clear();
                            // This and the next three values are written as buffered, with '' for
                            // a NULL source value.
                            commandSQLite.Parameters.AddWithValue("@nume", dtPersoaneSJAN.Rows[i]["nume"].ToString());
                            commandSQLite.Parameters.AddWithValue("@calitate", dtPersoaneSJAN.Rows[i]["calitate"].ToString());
                            commandSQLite.Parameters.AddWithValue("@telefon", dtPersoaneSJAN.Rows[i]["telefon"].ToString());
                            commandSQLite.Parameters.AddWithValue("@email", dtPersoaneSJAN.Rows[i]["email"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Tabela sedii_procesuale
                        commandSQLite.CommandText =
                            @"CREATE TABLE sedii_procesuale
                                                    (
                                                        adresa_id TEXT
                                                    );";
                        // sedii_procesuale gets one TEXT column.
                        commandSQLite.ExecuteNonQuery();
                        for (int i = 0; i < dtSediiProcesuale.Rows.Count; i++)
                        {
                            commandSQLite.CommandText =
                                @"INSERT INTO sedii_procesuale
                                                                  (adresa_id)
                                                      VALUES      (@adresa_id)";
                            // adresa_id is the cast text id, or '' where the source had NULL.
                            commandSQLite.Parameters.AddWithValue("@adresa_id", dtSediiProcesuale.Rows[i]["adresa_id"].ToString());
                            commandSQLite.ExecuteNonQuery();
                        }
                        // Semnatura versiune_db
                        commandSQLite.CommandText =
                            @"CREATE TABLE tableVersiuneDB (versiune TEXT NOT NULL);
                                                INSERT INTO tableVersiuneDB (versiune) VALUES (@versiune);
                                                PRAGMA user_version=611";
                        // Globals.versiuneDB supplies the version text, bound to the @versiune
                        // placeholder of the INSERT in the statement text above.
                        commandSQLite.Parameters.AddWithValue("@versiune", Globals.versiuneDB);
                        commandSQLite.ExecuteNonQuery();

                        // Commit makes every table and row written above durable at once. If any
                        // earlier statement had thrown, execution would never reach this line.
                        commandSQLite.Transaction.Commit();
                        // Closing releases the SQLite file. The enclosing using blocks also
                        // dispose the command and the connection when an exception skips this
                        // line.
                        connectionSQLite.Close();
                    }
                }
            }
            catch (SqlException exceptionSQL)
            {
                exceptionSQL.SolveSQL();
            }
            catch (Exception exception)
            {
                // Exceptions from deleting the old file, opening SQLite, a cast or a failing
                // statement are passed to Solve here, and the method then returns normally. When
                // the failure came before the commit, none of the created tables or rows were
                // committed.
                exception.Solve();
            }
        }
    }
}
