/*
 * Four xUnit tests drive the utilities, help and preferences windows of the program against a live
 * SQL Server database, keep what they read in local variables, and assert on those values after
 * the windows close. Static helpers build the data through the entity classes. PersoanaNoua saves
 * a legal person, DosarCuPractician gives the open case a practitioner, and Cerere saves a claim
 * with one accepted amount in a single transaction. Instantaneu reads persons, cases and claims
 * back as sorted text lines, so two database states can be compared by content. The three tests
 * that create data call BazaDeDate.Conecteaza first, and the two that create a claim remove it
 * through StergeCererea in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BravaZo.CustomControls;
using BravaZo.Entitati;
using BravaZo.Extensions;
using Xunit;

namespace BravaZo.Tests
{
    /// <summary>
    /// The "Utilitare" and "Help" menus: backup and restore of the database, the licence window
    /// and the application users of the preferences.
    /// </summary>
    public class UtilitareTests
    {
        /// <summary>
        /// Round trip of a backup: take a snapshot, save a backup through the menu into a temporary
        /// file, restore that file into a brand-new empty server, take a second snapshot there, and
        /// require both snapshots to be equal.
        /// </summary>
        [Fact]
        public void SalvareaRestaurataIntrOBazaGoalaRedaPersoaneleDosareleSiCreantele()
        {
            // The Guid in "N" format is 32 hex digits without hyphens, so each run writes its own
            // file and never overwrites a backup from another run.
            string fisier = Path.Combine(Path.GetTempPath(), "bravazo-salvare-" + Guid.NewGuid().ToString("N") + ".ifm");
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BravaZo");
            // These start as null so the lambdas can assign them and the asserts after the try
            // block can read them.
            List<string> inainte = null, dupa = null, mesajeRestaurare = null;
            string[] arhivaLaPornire = null;
            object cerere = null;
            BazaDeDate.Conecteaza();
            try
            {
                // The claim's id is kept in cerere so the finally block can delete the claim even
                // if a later step throws. The snapshot is taken after the claim exists, so the
                // claim is part of what the restore must bring back.
                ServiciiWeb.Executa(() => { cerere = CerereCuCreditor(DosarCuPractician()); inainte = Instantaneu(); });
                Assert.Empty(Ui.Mesaje);
                // The prefix covers the debtor, the creditor, the requested sum, the
                // characteristic and the table. The accepted amounts that follow in the line are
                // not checked here.
                Assert.Contains(inainte, s => s.StartsWith("C ALFA CONSTRUCT SRL <- HIDRO SERV MUREȘ SRL 7.800,00 Chirografara Preliminar"));

                // "Salvare bază de date"; the start of the main window has made the day's zipped copy.
                ServiciiWeb.InFereastraPrincipala(w =>
                {
                    // The pattern matches any archive with today's yyyyMMdd stamp and any suffix
                    // after the underscore. The click below comes only after such an archive is
                    // present.
                    ServiciiWeb.Asteapta(() => Directory.GetFiles(folder, "Salvare BravaZo v6.1.1 " + DateTime.Now.ToString("yyyyMMdd") + "_*.ifm.zip").Length > 0, "the backup at start");
                    // The menu writes its backup to fisier, the extra argument of
                    // InFereastraPrincipala, as the File.Exists check below expects.
                    Ui.Camp<ToolStripMenuItem>(w, "salvareBazaDeDateToolStripMenuItem").PerformClick();
                }, fisier);
                // First takes the first archive of the day, which the wait above made sure exists.
                // The entry names are copied into an array before the zip is disposed.
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(Directory.GetFiles(folder, "Salvare BravaZo v6.1.1 " + DateTime.Now.ToString("yyyyMMdd") + "_*.ifm.zip").First()))
                    arhivaLaPornire = zip.EntryFileNames.ToArray();
                Assert.True(File.Exists(fisier));

                // "Restaurare bază de date" in the main window of a database just made by the first run.
                using (StandIn gol = StandIn.SqlServer("Gol.Parola.7"))
                {
                    // From here on the program talks to the new, empty server, until the finally
                    // block connects back.
                    BazaDeDate.Autentifica(gol.Server, "sa", "Gol.Parola.7", "Yes");
                    Assert.True(Autentificare.autentificat);
                    ServiciiWeb.Arata(() =>
                    {
                        // The new database gets its preferences row, with the last terms update
                        // set to now, before the main window is built on top of it.
                        Entitati.Preferinte.Initialize();
                        Entitati.Preferinte.UltimaActualizareTermene = DateTime.Now;
                        Entitati.Preferinte.Update();
                        // An empty firm makes the main window open the preferences first.
                        ServiciiWeb.LaDeschidere<Preferinte>(p => { });
                        return new MainWindow();
                    }, w =>
                    {
                        // The restore reads fisier and is confirmed with the trailing "OK". The
                        // texts shown are copied with ToList at this point, so later windows
                        // cannot change the list that is checked below.
                        Ui.Camp<ToolStripMenuItem>((MainWindow)w, "restaurareBazaDeDateToolStripMenuItem").PerformClick();
                        mesajeRestaurare = Ui.Mesaje.ToList();
                    }, fisier, "OK");
                    // The second snapshot is read while still connected to the restored server,
                    // before the using block disposes it.
                    Ui.Run(() => dupa = Instantaneu());
                }
            }
            finally
            {
                // Conecteaza switches back from the disposed empty server, so the cleanup deletes
                // the claim where it was created.
                BazaDeDate.Conecteaza();
                // StergeCererea returns at once on null, so the cleanup does no harm if the claim
                // was never created.
                ServiciiWeb.Executa(() => StergeCererea(cerere));
            }

            // The archive made at start holds exactly one entry, the .ifm backup file itself.
            Assert.Single(arhivaLaPornire);
            Assert.EndsWith(".ifm", arhivaLaPornire[0]);
            Assert.Single(mesajeRestaurare);
            Assert.Contains("va suprascrie baza de date curentă", mesajeRestaurare[0]);
            // Snapshot lines hold no row ids and are sorted, so a restore that renumbers rows or
            // returns them in another order still passes. Only a difference in content fails.
            Assert.Equal(inainte, dupa);
        }

        /// <summary>
        /// Saves a legal person identified by CUI. The optional address is stored as the registered
        /// office, and Update writes the person, so the returned object has an Id that callers use
        /// later.
        /// </summary>
        static Persoana PersoanaNoua(string denumire, string cui, Adresa sediu = null)
        {
            Persoana p = new Persoana(null, null);
            p.TipPersoana = Persoana.EnumTipPersoana.PersoanaJuridica;
            p.Denumire = denumire;
            p.TipIdentificator = Persoana.EnumTipIdentificator.CUI;
            p.Identificator = cui;
            if (sediu != null)
            {
                // Adresa and TipAdresa are parallel lists: entry i of one pairs with entry i of
                // the other, and Instantaneu reads them by the same index. Both are appended
                // together to keep the pairs aligned.
                p.Adresa.Add(sediu);
                p.TipAdresa.Add(Persoana.EnumTipAdresa.SediuSocial);
            }
            p.Update();
            return p;
        }

        /// <summary>
        /// The shared case with its practitioner: the case form does not save a case without one
        /// (and the restore takes every case's practitioner from the backup).
        /// </summary>
        static DosarPractician DosarCuPractician()
        {
            // A case that already has a practitioner is returned unchanged, so repeated runs do
            // not save it again.
            DosarPractician dosar = Dosar.Deschide();
            if (dosar.Practician != null && !dosar.Practician.IsNull())
                return dosar;
            Societate.Initialize();
            // The firm gets a practitioner only when it has none. Initialize is called again after
            // the save so that Practicieni includes the new one before First() reads it.
            if (Societate.Practicieni.Count == 0)
            {
                Practician practician = new Practician();
                practician.Nume = "Popescu Ion";
                practician.Statut = "Practician în insolvență";
                practician.Update();
                Societate.Initialize();
            }
            dosar.Practician = Societate.Practicieni.First();
            dosar.Update();
            // The case is reopened after the save, so the caller gets the case as stored,
            // practitioner included.
            return Dosar.Deschide();
        }

        /// <summary>A claim of the case by a creditor with a seat, as the claims form saves it.</summary>
        static object CerereCuCreditor(DosarPractician dosar)
        {
            return Cerere(dosar, PersoanaNoua("HIDRO SERV MUREȘ SRL", "33615207",
                new Adresa { Judet = "Mureș", TipLocalitate = "Mun.", Localitate = "Târgu Mureș", Artera = "Strada Gheorghe Doja", Numar = "64" }));
        }

        /// <summary>
        /// Builds a claim whose requested sum is kept as text in the local format "7.800,00", with
        /// one accepted amount of 7200.35 of the same characteristic and table. It returns the
        /// claim's id as object for StergeCererea.
        /// </summary>
        static object Cerere(DosarPractician dosar, Persoana creditor)
        {
            CerereDeCreanta cerere = new CerereDeCreanta(null, null);
            cerere.DosarPracticianId = dosar.Id;
            cerere.Creditor = creditor;
            cerere.DataDepunere = "în termen";
            cerere.SumaSolicitata = "7.800,00";
            cerere.Tabel = CerereDeCreanta.EnumTabel.Preliminar;
            cerere.Caracteristica = CerereDeCreanta.EnumCaracteristica.Chirografara;
            cerere.Temei = "factura 118/2025";
            CreantaAcceptata acceptata = new CreantaAcceptata(null, null);
            acceptata.SumaAcceptata = 7200.35m;
            acceptata.Caracteristica = CreantaAcceptata.EnumCaracteristica.Chirografara;
            acceptata.Tabel = CreantaAcceptata.EnumTabel.Preliminar;
            acceptata.Temei = cerere.Temei;
            acceptata.RangDePrioritate = "art. 161 pct. 8";
            acceptata.Observatii = "";
            cerere.CreanteAcceptate = new List<CreantaAcceptata> { acceptata };
            // Both rows go through one command and one transaction: the accepted amount first,
            // then the claim. If either Update throws, Commit is never reached, and disposing the
            // connection rolls back the open transaction, so no half-saved claim is left behind.
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                connection.QuickOpen(true, false);
                command.Transaction = connection.BeginTransaction();
                acceptata.Update(command);
                cerere.Update(command);
                command.Transaction.Commit();
            }
            return cerere.Id;
        }

        /// <summary>The persons with their addresses, the cases and their claims, read through the entities.</summary>
        static List<string> Instantaneu()
        {
            List<string> rezultat = new List<string>();
            foreach (object id in Iduri("SELECT id FROM persoane"))
            {
                Persoana p = new Persoana(id);
                // Each address is written after its type, taken from the same index of TipAdresa.
                rezultat.Add("P " + p.Denumire + " " + p.TipIdentificator + " " + p.Identificator + " " + p.NumarInregistrareRegistru + " " +
                    string.Join("; ", p.Adresa.Select((a, i) => p.TipAdresa[i] + " " + a)));
            }
            foreach (object id in Iduri("SELECT id FROM dosare_practician"))
            {
                DosarPractician d = new DosarPractician(id);
                // The stages are written as the procedure, then number/date with the date as
                // dd.MM.yyyy.
                rezultat.Add("D " + d.Debitor.Denumire + " " + d.DosarInstanta.NrDosar + " " + d.DosarInstanta.Instanta.Denumire + " " + d.LegeAplicata + " " +
                    string.Join(", ", d.StadiiDosar.Select(s => s.Procedura + " " + s.NrHotarare + "/" + s.DataHotarare.ToString("dd.MM.yyyy"))));
                foreach (CerereDeCreanta c in d.CereriDeCreante)
                    rezultat.Add("C " + d.Debitor.Denumire + " <- " + c.Creditor.Denumire + " " + c.SumaSolicitata + " " + c.Caracteristica + " " + c.Tabel + " " +
                        string.Join(", ", c.CreanteAcceptate.Select(a => a.SumaAcceptata + " " + a.Caracteristica + " " + string.Join("/", a.CreanteTD.Select(t => t.SumaAcceptata)))));
            }
            rezultat.Sort(StringComparer.Ordinal);
            return rezultat;
        }

        /// <summary>
        /// Reads the first column as Int32, so each query passed here must select an int id column
        /// first. The ids are boxed as object because the entity constructors take object.
        /// </summary>
        static List<object> Iduri(string sql)
        {
            List<object> iduri = new List<object>();
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                connection.QuickOpen();
                command.CommandText = sql;
                using (SqlDataReader r = command.ExecuteReader())
                    while (r.Read())
                        iduri.Add(r.GetInt32(0));
            }
            return iduri;
        }

        /// <summary>
        /// The accepted amounts are deleted before the claim itself. A null id means the test never
        /// created a claim, and nothing is done.
        /// </summary>
        internal static void StergeCererea(object id)
        {
            if (id == null) return;
            CerereDeCreanta c = new CerereDeCreanta(id);
            foreach (CreantaAcceptata a in c.CreanteAcceptate) a.Delete();
            c.Delete();
        }

        /// <summary>
        /// A claim sits on a duplicate person that has an associate of its own. After the merge,
        /// the kept person must be the claim's creditor, must list the associate, and must be the
        /// only one a search finds.
        /// </summary>
        [Fact]
        public void PersoanaDublataSeImbinaCuCeaPastrataCareIiPreiaCreanta()
        {
            Persoana pastrata = null, dublura = null;
            object cerere = null;
            string[] sus = null, jos = null, dosareCererePlata = null;
            string creditorDupa = null;
            string[] asociatiDupa = null;
            Persoana[] gasiteDupa = null;
            BazaDeDate.Conecteaza();
            try
            {
                ServiciiWeb.Arata(() =>
                {
                    // The two persons share the CUI digits, one with an RO prefix, and their names
                    // differ in case and punctuation. The filter "rovinieta trans" below must
                    // still list both of them.
                    pastrata = PersoanaNoua("ROVINIETA TRANS SRL", "15926485");
                    dublura = PersoanaNoua("Rovinieta Trans S.R.L.", "RO15926485");
                    // The claim is put on the duplicate, so a changed creditor after the merge
                    // shows that the kept person has taken over the claim.
                    cerere = Cerere(Dosar.Deschide(), dublura);
                    // The duplicate is also a company with an associate of its own.
                    Reprezentant asociat = new Reprezentant(dublura.Id, PersoanaNoua("ROVI HOLDING SRL", "31415926"), null);
                    asociat.DataNastere = "";
                    asociat.LocNastere = "";
                    asociat.Asociat = true;
                    asociat.Update();

                    // A person whose only part in a case (a second one) is a payment request.
                    DosarPractician beta = Dosar.Nou("BETA DISTRIBUTIE SA", "18547290", "2345/3/2024");
                    beta.Update();
                    // This creditor's only link to the second case is this payment request. The
                    // filter below checks that such a link alone still lists the case.
                    CerereDePlata plata = new CerereDePlata();
                    plata.DosarPracticianID = beta.Id;
                    plata.Creditor = PersoanaNoua("DELTA SERVICE SRL", "20458127");
                    plata.DataCerere = new DateTime(2026, 12, 1);
                    plata.Suma = 2500;
                    plata.Update();
                    return new Persoane();
                }, f =>
                {
                    // "Dosare în care persoana este parte", for the person selected above.
                    Ui.Camp<TextBox>(f, "tbFiltruDenumire").Text = "delta service";
                    DataGridView dgvPersoane = Ui.Camp<DataGridView>(f, "dgvPersoane");
                    // A click on the name of the only row found enters its cell.
                    dgvPersoane.CurrentCell = dgvPersoane.Rows.Cast<DataGridViewRow>().Single().Cells["dgvcPersoanaDenumire"];
                    dosareCererePlata = Ui.Camp<DataGridView>(f, "dgvPersoanaAdrese").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["dgvcDosar"].Value).ToArray();

                    Ui.Camp<TextBox>(f, "tbFiltruDenumire").Text = "rovinieta trans";
                    DataGridView dgvSus = Ui.Camp<DataGridView>(f, "dgvPersoane");
                    // Each row becomes "name (role)". The kept person has no claim, so its role is
                    // empty. In ordinal order the all-caps name sorts first, because 'O' (0x4F)
                    // comes before 'o' (0x6F).
                    sus = dgvSus.Rows.Cast<DataGridViewRow>().Select(r => ((string)r.Cells["dgvcPersoanaDenumire"].Value).Trim() + " (" + r.Cells["dgvcPersoanaRol"].Value + ")").OrderBy(x => x, StringComparer.Ordinal).ToArray();
                    // The kept person's row is found by its id cell. Convert.ToInt32 is needed
                    // because Id is an object while the cell holds an int.
                    dgvSus.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["dgvcPersoana"].Value == Convert.ToInt32(pastrata.Id)).Selected = true;

                    // "Îmbină": the persons found below, without the one kept; the duplicate is picked.
                    Ui.Camp<Button>(f, "btnMergePersoana").PerformClick();
                    // After the merge click, the same lower grid lists the merge candidates, which
                    // the asserts expect to be only the duplicate.
                    DataGridView dgvJos = Ui.Camp<DataGridView>(f, "dgvPersoanaAdrese");
                    jos = dgvJos.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["dgvcDosar"].Value).ToArray();
                    dgvJos.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["dgvcId"].Value == Convert.ToInt32(dublura.Id)).Selected = true;
                    Ui.Camp<Button>(f, "btnAcceptaMergePersoana").PerformClick();

                    // These values are read back from the database after the accept, not from the
                    // objects that are still in memory.
                    creditorDupa = new CerereDeCreanta(cerere).Creditor.Denumire;
                    asociatiDupa = new Persoana(pastrata.Id).Reprezentanti.Select(r => r.Denumire).ToArray();
                    gasiteDupa = Persoana.CautaPersoana("rovinieta");
                });
            }
            finally
            {
                // Only the claim is removed here. The persons, the second case and its payment
                // request remain in the database.
                ServiciiWeb.Executa(() => StergeCererea(cerere));
            }

            Assert.Equal(new[] { "BETA DISTRIBUTIE SA" }, dosareCererePlata);
            Assert.Equal(new[] { "ROVINIETA TRANS SRL ()", "Rovinieta Trans S.R.L. (Creditor)" }, sus);
            Assert.Equal(new[] { "Rovinieta Trans S.R.L." }, jos.Select(x => x.Trim()).ToArray());
            Assert.Equal("ROVINIETA TRANS SRL", creditorDupa);
            Assert.Equal(new[] { "ROVI HOLDING SRL" }, asociatiDupa);
            Assert.Equal(new[] { pastrata.Id }, gasiteDupa.Select(p => p.Id));
        }

        /// <summary>
        /// A wrong activation code is refused, nothing is stored, and both the about window and the
        /// main window title still name the DEMO program.
        /// </summary>
        [Fact]
        public void CodulDeActivareGresitEsteRefuzatSiProgramulRamaneDemo()
        {
            string stare = null, dupaGol = null, despre = null, titlu = null;
            List<string> mesaje = null;
            ServiciiWeb.InFereastraPrincipala(w =>
            {
                // The handler is registered before the menu click below, so it runs when the
                // licence window opens. Registering it after the click would miss the window.
                ServiciiWeb.LaDeschidere<AdministrareLicenta>(f =>
                {
                    // The status and case-count labels are joined by " | ". The asserts expect
                    // them to start with DEMO and end with the included count of 3 and the used
                    // count read from Licenta.DosareUtilizate.
                    stare = Ui.Camp<Label>(f, "labelStare").Text + " | " + Ui.Camp<Label>(f, "labelDosare").Text;
                    // Empty fields are marked, nothing is asked.
                    Ui.Camp<Button>(f, "btnActiveaza").PerformClick();
                    // With both fields empty, the activation is expected to show nothing, so this
                    // string must stay empty.
                    dupaGol = string.Join("|", Ui.Mesaje);
                    Ui.Camp<TextBox>(f, "tbLicenta").Text = "BZ-2027-0042";
                    Ui.Camp<TextBox>(f, "tbCodActivare").Text = "a1b2c3d4e";
                    // This second click, with both fields filled, must produce a single text
                    // saying that the activation code is not valid.
                    Ui.Camp<Button>(f, "btnActiveaza").PerformClick();
                    mesaje = Ui.Mesaje.ToList();
                });
                Ui.Camp<ToolStripMenuItem>(w, "licentaToolStripMenuItem").PerformClick();
                // "Help > Despre" still names the DEMO program, with its version.
                ServiciiWeb.LaDeschidere<Despre>(f => despre = Ui.Camp<Label>(f, "labelDenumire").Text + " " + Ui.Camp<Label>(f, "labelVersiune").Text.Split('\n')[0]);
                Ui.Camp<ToolStripMenuItem>(w, "despreToolStripMenuItem1").PerformClick();
                // The title is read while the main window is still open.
                titlu = w.Text;
            });

            Assert.StartsWith("DEMO", stare);
            Assert.EndsWith("3 incluse, " + Licenta.DosareUtilizate + " utilizate", stare);
            Assert.Equal("", dupaGol);
            Assert.Contains("Codul de activare nu este valid", mesaje.Single());
            Assert.True(Licenta.Demo);
            // Nothing was stored: the licence read again is still DEMO.
            Ui.Run(() => Licenta.Initialize());
            Assert.True(Licenta.Demo);
            Assert.Equal("DEMO", Licenta.Valoare);
            Assert.Equal("BravaZo DEMO Versiunea 6.1.1", despre);
            Assert.EndsWith("BravaZo DEMO", titlu);
        }

        /// <summary>
        /// Adds a user in the preferences, checks the tabs and lists that depend on users, then
        /// renames the user and changes the password. It then logs in as that user, removes the
        /// user, and checks that the same login is then refused.
        /// </summary>
        [Fact]
        public void UtilizatorulAdaugatInPreferinteSePoateAutentifica()
        {
            const string nume = "ana.popescu", parola = "Parola.Ana.2027", numeNou = "ana.ionescu", parolaNoua = "Parola.Ana.2028";
            List<string> dupaConfirmareGresita = null, dupaAdaugare = null, persoaneDupaAdaugare = null, mesajeAdaugare = null, dupaModificare = null, persoaneDupaModificare = null, dupaEliminare = null, mesajeEliminare = null;
            List<string> practicieni = null, sedii = null, mesajeSedii = null, alocatPentru = null, dosareComplet = null;
            bool sediuScosDinDosar = false;
            bool autentificatCaUtilizator = false, autentificatDupaEliminare = true;
            string utilizator = null, cabinet = null;

            // The office is a firm of the SPRL form: opening Preferinte and changing its tab keep it so.
            // It has a practitioner and two procedural seats, the first one set on the case.
            BazaDeDate.Conecteaza();
            // A firm name, two procedural seats, the first of them set on the case, and an extra
            // practitioner are prepared before any window opens.
            ServiciiWeb.Executa(() =>
            {
                DosarPractician dosar = Dosar.Deschide();
                Societate.Denumire = "Lichidator Expert SPRL";
                foreach (string sediu in new[] { "Sediul procesual 1", "Sediul procesual 2" })
                {
                    // The seats are stored as non-Romanian addresses whose text is in Extra. The
                    // list box later finds them by that text.
                    Adresa a = new Adresa(null, null) { Romania = false, Extra = sediu };
                    a.Update();
                    Societate.SediiProcesuale.Add(a);
                }
                Societate.Update();
                dosar.SediuProcesual = Societate.SediiProcesuale[0];
                dosar.Update();
                new Practician(null, null) { Nume = "Mihai Georgescu", Statut = "Practician în insolvență" }.Update();
            });
            // Each call opens the preferences on the users tab as superuser and runs faCeva. It
            // passes buton as the answer to the prompts and, after the window closes, overwrites
            // alocatPentru with the main window's task filter.
            Action<Action<Form>, string> inPreferinte = (faCeva, buton) =>
            {
                // The users' tab is the superuser's, as the shared login is.
                Globals.currentUser = "superuser";
                ServiciiWeb.InFereastraPrincipala(w =>
                {
                    ServiciiWeb.LaDeschidere<Preferinte>(f =>
                    {
                        Ui.Camp<TabControl>(f, "tabControlPreferinte").SelectedTab = Ui.Camp<TabPage>(f, "tabPageUtilizatoriAplicatie");
                        faCeva(f);
                    });
                    Ui.Camp<ToolStripMenuItem>(w, "preferinteToolStripMenuItem").PerformClick();
                    alocatPentru = Ui.Camp<ComboBox>(w, "comboBoxAlocatPentru").Items.Cast<object>().Select(o => o.ToString()).ToList();
                }, null, buton);
            };
            Func<Form, List<string>> utilizatori = f => Ui.Camp<ListBox>(f, "lbUtilizatori").Items.Cast<object>().Select(o => o.ToString()).ToList();
            // The people tasks can be given to, on their own tab.
            Func<Form, List<string>> persoane = f =>
            {
                Ui.Camp<TabControl>(f, "tabControlPreferinte").SelectedTab = Ui.Camp<TabPage>(f, "tabPagePersoaneTaskuri");
                return Ui.Camp<ListBox>(f, "lbPersoane").Items.Cast<object>().Select(o => o.ToString()).ToList();
            };

            inPreferinte(f =>
            {
                Ui.Camp<Button>(f, "btnAdaugaUtilizator").PerformClick();
                Ui.Camp<TextBox>(f, "tbNumeUtilizator").Text = nume;
                Ui.Camp<TextBox>(f, "tbParolaUtilizator").Text = parola;
                // The confirmation differs by one character, so the first accept must not add the
                // user.
                Ui.Camp<TextBox>(f, "tbParolaConfirmataUtilizator").Text = parola + "x";
                Ui.Camp<Button>(f, "btnAcceptaAMUtilizator").PerformClick();
                dupaConfirmareGresita = utilizatori(f);
                Ui.Camp<TextBox>(f, "tbParolaConfirmataUtilizator").Text = parola;
                Ui.Camp<Button>(f, "btnAcceptaAMUtilizator").PerformClick();
                dupaAdaugare = utilizatori(f);
                mesajeAdaugare = Ui.Mesaje.ToList();
                persoaneDupaAdaugare = persoane(f);

                // Asociați/practicieni: "Modifică" on one, then "Adaugă" a new one.
                Ui.Camp<TabControl>(f, "tabControlPreferinte").SelectedTab = Ui.Camp<TabPage>(f, "tabPageCabinetSocietate");
                TabControl detalii = Ui.Camp<TabControl>(f, "tabControlDetaliiSocietate");
                detalii.SelectedTab = Ui.Camp<TabPage>(f, "tabPageAsociatiPracticieni");
                ListBox lbPracticieni = Ui.Camp<ListBox>(f, "lbPracticieni");
                // Modifică is pressed and then Adaugă without accepting an edit. The accept that
                // follows saves the new practitioner, and the existing one must still be listed.
                lbPracticieni.SelectedItem = lbPracticieni.Items.Cast<Practician>().Single(p => p.Nume == "Mihai Georgescu");
                Ui.Camp<Button>(f, "btnModificaPractician").PerformClick();
                Ui.Camp<Button>(f, "btnAdaugaPractician").PerformClick();
                Ui.Camp<TextBox>(f, "tbNumePractician").Text = "Radu Stan";
                // The first status in the list is chosen for the new practitioner.
                Ui.Camp<ComboBox>(f, "cbStatutPractician").SelectedIndex = 0;
                Ui.Camp<Button>(f, "btnAcceptaAMPractician").PerformClick();
                practicieni = lbPracticieni.Items.Cast<Practician>().Select(p => p.Nume).ToList();

                // Sedii procesuale: the first one is removed (OK on the confirmation).
                detalii.SelectedTab = Ui.Camp<TabPage>(f, "tabPageSediiProcesuale");
                ListBox lbSedii = Ui.Camp<ListBox>(f, "lbSediiProcesuale");
                lbSedii.SelectedItem = lbSedii.Items.Cast<object>().Single(o => o.ToString() == "Sediul procesual 1");
                // The removal is confirmed by the "OK" passed to inPreferinte. The asserts expect
                // one prompt and that the case no longer has a procedural seat afterwards.
                Ui.Camp<Button>(f, "btnEliminaSediuProcesual").PerformClick();
                sedii = lbSedii.Items.Cast<object>().Select(o => o.ToString()).ToList();
                mesajeSedii = Ui.Mesaje.ToList();

                // Instanțe și judecători: a click on the first panel of the court lists its cases.
                Ui.Camp<TabControl>(f, "tabControlPreferinte").SelectedTab = Ui.Camp<TabPage>(f, "tabPageInstanteJudecatori");
                Utilizator.Alege(Ui.Camp<CautaEntitate>(f, "ceInstanta"), "Tribunalul București");
                DataGridView dgvComplete = Ui.Camp<DataGridView>(f, "dgvInstantaComplete");
                // Setting CurrentCell on the first row's name cell fills the cases grid. Its first
                // column reads as "number - debtor".
                dgvComplete.CurrentCell = dgvComplete.Rows[0].Cells["dgvcCompletDenumire"];
                dosareComplet = Ui.Camp<DataGridView>(f, "dgvCompletDosare").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToList();
            }, "OK");
            cabinet = Societate.Denumire;
            // A copy of the reference is kept because the next inPreferinte call assigns a new
            // list to alocatPentru.
            List<string> alocatDupaAdaugare = alocatPentru;
            // The case open in the main window is saved again, as "Dosare asociate" saves it.
            ServiciiWeb.Executa(() => Globals.DosarPracticianCurent.Update());
            List<string> mesajeSalvareDosar = Ui.Mesaje.ToList();
            ServiciiWeb.Executa(() => sediuScosDinDosar = Dosar.Deschide().SediuProcesual.IsNullOrEmpty());

            // "Modifică" renames her and sets a new password.
            inPreferinte(f =>
            {
                Ui.Camp<ListBox>(f, "lbUtilizatori").SelectedItem = Ui.Camp<ListBox>(f, "lbUtilizatori").Items.Cast<object>().Single(o => o.ToString() == nume);
                Ui.Camp<Button>(f, "btnModificaUtilizator").PerformClick();
                Ui.Camp<TextBox>(f, "tbNumeUtilizator").Text = numeNou;
                Ui.Camp<TextBox>(f, "tbParolaUtilizator").Text = parolaNoua;
                Ui.Camp<TextBox>(f, "tbParolaConfirmataUtilizator").Text = parolaNoua;
                Ui.Camp<Button>(f, "btnAcceptaAMUtilizator").PerformClick();
                dupaModificare = utilizatori(f);
                persoaneDupaModificare = persoane(f);
            }, "Yes");
            List<string> alocatDupaModificare = alocatPentru;
            // The login uses the new name and the new password on the same server. It has to
            // succeed and set Globals.currentUser to the new name.
            BazaDeDate.Autentifica(BazaDeDate.Server.Server, numeNou, parolaNoua);
            autentificatCaUtilizator = Autentificare.autentificat;
            utilizator = Globals.currentUser;
            // Her program closes (SQL Server refuses to drop a login that is connected).
            SqlConnection.ClearAllPools();

            inPreferinte(f =>
            {
                Ui.Camp<ListBox>(f, "lbUtilizatori").SelectedItem = Ui.Camp<ListBox>(f, "lbUtilizatori").Items.Cast<object>().Single(o => o.ToString() == numeNou);
                // The removal is answered "Yes", and a single prompt is expected, warning that the
                // user's tasks are removed too.
                Ui.Camp<Button>(f, "btnEliminaUtilizator").PerformClick();
                dupaEliminare = utilizatori(f);
                mesajeEliminare = Ui.Mesaje.ToList();
            }, "Yes");
            // The same credentials must now be refused.
            BazaDeDate.Autentifica(BazaDeDate.Server.Server, numeNou, parolaNoua);
            autentificatDupaEliminare = Autentificare.autentificat;
            // The default connection and the superuser are restored here, because Autentifica
            // switched both and the remaining code starts from them.
            BazaDeDate.Conecteaza();
            Globals.currentUser = "superuser";

            Assert.Equal("Lichidator Expert SPRL", cabinet);
            Assert.DoesNotContain(nume, dupaConfirmareGresita);
            Assert.Contains(nume, dupaAdaugare);
            Assert.Empty(mesajeAdaugare);
            Assert.Contains(nume, persoaneDupaAdaugare);
            // Once in the main window's task filter after Preferinte closes, as is everyone else.
            Assert.Contains(nume, alocatDupaAdaugare);
            // Distinct keeps the order, so this fails if any name appears in the task filter more
            // than once.
            Assert.Equal(alocatDupaAdaugare.Distinct(), alocatDupaAdaugare);
            Assert.Contains("Mihai Georgescu", practicieni);
            Assert.Contains("Radu Stan", practicieni);
            Assert.Equal(new[] { "Sediul procesual 2" }, sedii);
            Assert.Single(mesajeSedii);
            Assert.True(sediuScosDinDosar);
            Assert.Empty(mesajeSalvareDosar);
            Assert.Contains("1234/3/2023 - ALFA CONSTRUCT SRL", dosareComplet);
            // Intersect with both names shows that only the new name is left: if both names were
            // still in the list, the result would contain two entries.
            Assert.Equal(new[] { numeNou }, dupaModificare.Intersect(new[] { nume, numeNou }));
            Assert.Equal(new[] { numeNou }, persoaneDupaModificare.Intersect(new[] { nume, numeNou }));
            Assert.Equal(new[] { numeNou }, alocatDupaModificare.Intersect(new[] { nume, numeNou }));
            Assert.True(autentificatCaUtilizator);
            Assert.Equal(numeNou, utilizator);
            Assert.DoesNotContain(numeNou, dupaEliminare);
            Assert.Contains("vor fi eliminate și taskurile", mesajeEliminare.Single());
            Assert.False(autentificatDupaEliminare);
        }
    }
}
