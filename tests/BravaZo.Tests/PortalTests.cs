using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;
using Xunit;

namespace BravaZo.Tests
{
    /// <summary>
    /// The web hosts' stand-in answering from a data file the test writes, with the program's four
    /// addresses pointed at it; and the waits the forms that call it need.
    /// </summary>
    static class ServiciiWeb
    {
        public static StandIn Porneste(string json)
        {
            // A GUID in the name gives each call its own file, so a run never reads the data
            // written by an earlier run or another test.
            string fisier = Path.Combine(Path.GetTempPath(), "bravazo-web-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(fisier, json);
            StandIn s = StandIn.WebServices(fisier);
            string adresa = "http://127.0.0.1:" + s.Port + "/";
            // These writes go through the settings indexer. From this point every part of the
            // program that reads these four keys reaches the local port.
            Properties.Settings.Default["BravaZo_ro_just_portalquery_Query"] = adresa + "query.asmx";
            Properties.Settings.Default["BravaZo_actualizari_Versiune"] = adresa + "version.xml";
            Properties.Settings.Default["BravaZo_infocodfiscal_Persoana"] = adresa + "infocodfiscal.php";
            Properties.Settings.Default["BravaZo_infocodfiscal_Dosar"] = adresa + "infocodfiscal.php";
            return s;
        }

        /// <summary>Runs the UI thread's messages until gata holds; fails after a minute.</summary>
        public static void Asteapta(Func<bool> gata, string ce)
        {
            // The deadline is one minute after the call. At 50 ms per pass the condition is
            // checked about twenty times a second.
            DateTime limita = DateTime.Now.AddMinutes(1);
            while (!gata())
            {
                if (DateTime.Now > limita)
                    throw new TimeoutException("Waited in vain for " + ce + ": " + string.Join(" | ", Ui.Mesaje));
                // DoEvents runs the queued UI work on this thread, such as the completions of
                // background work, which would otherwise never arrive while this loop waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>Runs faCeva on the next dialog of type T once it is on screen, then closes it.</summary>
        public static void LaDeschidere<T>(Action<T> faCeva) where T : Form
        {
            Ui.LaDeschidere(faCeva);
        }

        /// <summary>
        /// Ui.Run with the form shown: faCeva runs once it is on screen, the form is closed after
        /// it whatever happens, and what faCeva threw is thrown here with the messages shown.
        /// </summary>
        public static void Arata(Func<Form> formular, Action<Form> faCeva, string fisier = null, params string[] butoane)
        {
            // faCeva runs on the Ui.Run thread, so its exception is kept here and thrown again
            // only after Ui.Run has returned.
            Exception eroare = null;
            Ui.Run(() =>
            {
                // This has to run before the form is created, so that any BackgroundWorker the
                // form starts posts its completion back to this thread.
                ContextPeFirulCurent();
                Form form = formular();
                Ui.Arata(form, f =>
                {
                    // Catching the exception lets the Close below still run when faCeva fails.
                    try { faCeva(f); }
                    catch (Exception ex) { eroare = ex; }
                    // faCeva may already have closed the form, for example through a button.
                    // Calling Close on a disposed form throws ObjectDisposedException.
                    if (!f.IsDisposed) f.Close();
                });
            }, fisier, butoane);
            if (eroare != null)
                throw new Exception(eroare.Message + " | " + string.Join(" | ", Ui.Mesaje), eroare);
        }

        /// <summary>Ui.Run that names the messages shown when actiune fails.</summary>
        public static void Executa(Action actiune)
        {
            // Same pattern as Arata, but with no form: the exception is kept on the UI thread and
            // thrown again on the caller's thread.
            Exception eroare = null;
            Ui.Run(() =>
            {
                try { actiune(); }
                catch (Exception ex) { eroare = ex; }
            });
            if (eroare != null)
                throw new Exception(eroare.Message + " | " + string.Join(" | ", Ui.Mesaje), eroare);
        }

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts through one control made on the first UI
        /// thread of the process. Each Ui.Run has a thread of its own, so without this the
        /// completions of the forms' BackgroundWorkers go to a thread that has ended.
        /// </summary>
        public static void ContextPeFirulCurent()
        {
            // CreateControl gives the control a window handle on the thread that calls this
            // method.
            Control c = new Control();
            c.CreateControl();
            // The field is static, so the target passed to SetValue is null. If the field is
            // missing, GetField returns null and this line throws NullReferenceException.
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, c);
        }

        /// <summary>
        /// The main window as the program starts it after login, with the shared case open and the
        /// day's portal download already done.
        /// </summary>
        public static void InFereastraPrincipala(Action<MainWindow> faCeva, string fisier = null, params string[] butoane)
        {
            // The connection is made on the test thread, before the form factory runs on the UI
            // thread.
            BazaDeDate.Conecteaza();
            Arata(() =>
            {
                Dosar.Deschide();
                Entitati.Preferinte.Initialize();
                // Set to the current time and saved with Update, before MainWindow is constructed.
                Entitati.Preferinte.UltimaActualizareTermene = DateTime.Now;
                Entitati.Preferinte.Update();
                return new MainWindow();
            }, f => faCeva((MainWindow)f), fisier, butoane);
        }
    }

    /// <summary>
    /// The three web hosts through the program's own code: the courts' portal (court dates and
    /// appeals of the open case, the panel of an associated case), the company lookup by fiscal
    /// code and the update feed.
    /// </summary>
    public class PortalTests
    {
        /// <summary>
        /// The same number is used in the portal data and in the stored associated case, so the
        /// download can match the two.
        /// </summary>
        const string NrAsociat = "4521/3/2025";

        /// <summary>
        /// Formats a date as the portal writes dates, for example 4 March 2025 as 2025-03-04.
        /// </summary>
        static string DataJson(DateTime d) { return d.ToString("yyyy-MM-dd"); }

        [Fact]
        public void DescarcareaTermenelorAdaugaAmbeleSedinteSiCaleaDeAtac()
        {
            // The appeal date is set relative to today, while the hearing dates are fixed in 2027,
            // so the expected strings stay valid on any day the test runs.
            DateTime declarare = DateTime.Today.AddDays(-10);
            string json = @"{ ""dosare"": [ {
                ""numar"": """ + NrAsociat + @""", ""numarVechi"": """", ""data"": ""2025-03-04"", ""institutie"": ""TribunalulBUCURESTI"",
                ""departament"": ""Secţia a VII-a Civilă"", ""categorieCaz"": ""Faliment"", ""categorieCazNume"": ""Faliment"",
                ""stadiuProcesual"": ""Fond"", ""stadiuProcesualNume"": ""Fond"", ""obiect"": ""contestaţie"", ""dataModificare"": ""2025-05-06"",
                ""parti"": [ { ""nume"": ""ALFA CONSTRUCT SRL"", ""calitateParte"": ""Debitor"" } ],
                ""sedinte"": [
                  { ""complet"": ""c7-sind"", ""data"": ""2027-02-11"", ""ora"": ""9:30"", ""solutie"": ""Amână"", ""solutieSumar"": ""Amână pentru lipsă de procedură."" },
                  { ""complet"": ""c7-sind"", ""data"": ""2027-04-08"", ""ora"": ""11:00"", ""solutieSumar"": """" } ],
                ""caiAtac"": [ { ""dataDeclarare"": """ + DataJson(declarare) + @""", ""parteDeclaratoare"": ""SIGMA TRANS SRL,"", ""tipCaleAtac"": ""Apel"" } ]
              } ] }";

            List<string> termene1 = null, termene2 = null, cai1 = null, cai2 = null, mesaje = null;
            object asociatId = null;
            using (StandIn web = ServiciiWeb.Porneste(json))
            {
                try
                {
                    BazaDeDate.Conecteaza();
                    // The id is kept outside the lambda so that the finally block can delete the
                    // case even if the window part fails.
                    Ui.Run(() => asociatId = DosarAsociat(Dosar.Deschide()));
                    ServiciiWeb.InFereastraPrincipala(w =>
                    {
                        Button buton = Ui.Camp<Button>(w, "buttonDescarcaTermeneFond");
                        // Twice: the second download replaces the court dates and adds no appeal twice.
                        for (int i = 0; i < 2; i++)
                        {
                            // The wait needs three things together: a new message, the button
                            // enabled again and the global download flag cleared. Only then is the
                            // whole download taken as finished.
                            int inainte = Ui.Mesaje.Count;
                            buton.PerformClick();
                            ServiciiWeb.Asteapta(() => Ui.Mesaje.Count > inainte && buton.Enabled && !Globals.SeDescarcaTermene, "the download");
                            // The court dates are read back from the database, not from the
                            // window, each as "type date detail".
                            List<string> termene = new DosarInstanta(asociatId).Termene.Select(t => t.Tip + " " + t.DataOraMinut.ToString("dd.MM.yyyy HH:mm") + " " + t.Detalii).ToList();
                            List<string> cai = CaiDeAtac(asociatId).Select(c => c.ParteDeclaranta + " " + c.Tip + " " + c.DataDeclarare.ToString("dd.MM.yyyy") + " " + c.Citit).ToList();
                            if (i == 0) { termene1 = termene; cai1 = cai; } else { termene2 = termene; cai2 = cai; }
                        }
                    });
                    // Copied once the window has closed, and kept for the assertions after
                    // cleanup.
                    mesaje = Ui.Mesaje.ToList();
                }
                finally
                {
                    Ui.Run(() =>
                    {
                        // If creating the associated case failed, there is nothing to remove.
                        if (asociatId == null) return;
                        // The appeals are deleted before the case, because their rows point at it
                        // through dosar_instanta_id.
                        foreach (CaleDeAtac c in CaiDeAtac(asociatId)) c.Delete();
                        new DosarInstanta(asociatId).Delete();
                    });
                }
            }

            // Checks that no message shown during either download contains the word "eroare".
            Assert.DoesNotContain(mesaje, m => m.Contains("eroare"));
            string[] asteptate =
            {
                "TermenDeFond 11.02.2027 09:30 Amână pentru lipsă de procedură.",
                // The newest hearing has no summary yet: it shows the one before it.
                "TermenDeFond 08.04.2027 11:00 Soluție termen precedent (11.02.2027):\nAmână pentru lipsă de procedură."
            };
            Assert.Equal(asteptate, termene1);
            // The second list equals the first, so the second download replaced the court dates
            // instead of adding copies of them.
            Assert.Equal(asteptate, termene2);
            // The trailing comma the portal leaves is dropped; a recent appeal is unread.
            Assert.Equal(new[] { "SIGMA TRANS SRL Apel " + declarare.ToString("dd.MM.yyyy") + " False" }, cai1);
            Assert.Equal(cai1, cai2);
            // The main case is not in the data file: the user is told, once a download.
            Assert.Equal(2, mesaje.Count(m => m.Contains(" pe portal: ") && m.Contains("1234/3/2023")));
        }

        /// <summary>An associated case of the open case, at its court, followed on the portal.</summary>
        static object DosarAsociat(DosarPractician dosar)
        {
            // A panel named like the one in the portal data, at the open case's court, so that the
            // downloaded hearings can be tied to it.
            CompletDeJudecata complet = new CompletDeJudecata(null, null);
            complet.InstantaId = dosar.DosarInstanta.Instanta.Id;
            complet.Denumire = "c7-sind";
            complet.Judecator = "";
            complet.Ora = "09:30";
            complet.Update();

            // A record built with nulls is new. Update saves it, and the test then returns d.Id.
            DosarInstanta d = new DosarInstanta(null, null);
            d.DosarPracticianId = dosar.Id;
            d.NrDosar = NrAsociat;
            d.TipDosar = DosarInstanta.EnumTipDosar.Asociat;
            d.Instanta = dosar.DosarInstanta.Instanta;
            d.Complet = complet;
            d.Detalii = "contestație";
            d.VerificaTermene = true;
            d.Update();
            return d.Id;
        }

        /// <summary>
        /// Runs its own SQL query to find the appeals of one court case, ordered by id, then loads
        /// each appeal by its id. It returns an empty list when there are none.
        /// </summary>
        static List<CaleDeAtac> CaiDeAtac(object dosarInstantaId)
        {
            List<object> id = new List<object>();
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                connection.QuickOpen();
                // The id is passed as a parameter, and GetInt32 reads the column as an int.
                command.CommandText = "SELECT id FROM cai_de_atac WHERE dosar_instanta_id = @id ORDER BY id";
                command.Parameters.AddWithValue("@id", dosarInstantaId);
                using (SqlDataReader r = command.ExecuteReader())
                    while (r.Read())
                        id.Add(r.GetInt32(0));
            }
            return id.Select(x => new CaleDeAtac(x)).ToList();
        }

        [Fact]
        public void CodulFiscalNecunoscutLasaCampurileCaAuFostScrise()
        {
            // Only 28173648 is in the data file. The second code is valid but unknown to the
            // service.
            string json = @"{ ""firme"": [ { ""cif"": ""28173648"", ""denumire"": ""DELTA AGRO COMERȚ SRL"", ""nr_inreg"": ""J05/812/2011"" } ] }";
            string[] gasita = null, negasita = null, debitor = null;
            List<string> mesaje;
            using (StandIn web = ServiciiWeb.Porneste(json))
            {
                BazaDeDate.Conecteaza();
                ServiciiWeb.Arata(() => new AdaugaModificaPersoana { Modifica = false }, f =>
                {
                    // The code is typed with the "RO" prefix, and it is still expected to match
                    // the record stored without the prefix.
                    gasita = CautaCodFiscal(f, "RO28173648");
                    negasita = CautaCodFiscal(f, "15926485");
                });
                mesaje = Ui.Mesaje.ToList();
                // The new case's debtor is looked up the same way, through its own address.
                Properties.Settings.Default["BravaZo_infocodfiscal_Persoana"] = "http://127.0.0.1:9/infocodfiscal.php";
                ServiciiWeb.Arata(() => new AdaugaModificaDosarPractician(null), f =>
                {
                    Ui.Camp<TabControl>(f, "tcDetaliiDosar").SelectedTab = Ui.Camp<TabPage>(f, "tpDebitor");
                    debitor = CautaCodFiscal(f, "28173648");
                });
            }

            Assert.Equal(new[] { "DELTA AGRO COMERȚ SRL", "J05/812/2011", "Persoană juridică" }, gasita);
            // Looked up too (the code is valid), but the service knows nothing of it.
            Assert.Equal(new[] { "Denumire scrisă de mână", "J40/1/2020", "Persoană juridică" }, negasita);
            // Empty means neither lookup showed a message, not even for the unknown code.
            Assert.Empty(mesaje);
            Assert.Equal(gasita, debitor);
        }

        /// <summary>Types a fiscal code as the user does and leaves the box; waits for the lookup.</summary>
        static string[] CautaCodFiscal(Form f, string cod)
        {
            // The combo boxes are selected by the text that GetDescription returns for each value.
            Ui.Camp<ComboBox>(f, "cbTipPersoana").SelectedItem = Persoana.EnumTipPersoana.PersoanaJuridica.GetDescription();
            Ui.Camp<ComboBox>(f, "cbTipIdentificator").SelectedItem = Persoana.EnumTipIdentificator.CUI.GetDescription();
            TextBox denumire = Ui.Camp<TextBox>(f, "tbDenumire"), nrInreg = Ui.Camp<TextBox>(f, "tbNrInreg");
            // Values typed by hand beforehand, so the result shows whether the lookup replaced
            // them or left them.
            denumire.Text = "Denumire scrisă de mână";
            nrInreg.Text = "J40/1/2020";
            TextBox identificator = Ui.Camp<TextBox>(f, "tbIdentificator");
            identificator.Text = cod;
            Control cerc = Ui.Camp<Control>(f, "loadingCircle1");
            bool pornit = false;
            // The flag stays true once the circle has been visible. This way a lookup that has not
            // started yet, with the circle still hidden, is not mistaken for a finished one.
            cerc.VisibleChanged += (s, e) => pornit |= cerc.Visible;
            // OnLeave is protected, so reflection calls it to run the box's Leave handlers without
            // moving focus.
            typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(identificator, new object[] { EventArgs.Empty });
            ServiciiWeb.Asteapta(() => pornit && !cerc.Visible, "the lookup of " + cod);
            // Returns the name, the registration number and the type of person, in that order.
            return new[] { denumire.Text, nrInreg.Text, Ui.Camp<ComboBox>(f, "cbTipPersoana").Text };
        }

        [Fact]
        public void VerificareaActualizariiRaporteazaVersiuneaNouaDinFlux()
        {
            // Version 7.2.0 is newer than the installed 6.1.1 that the assertion below expects, so
            // the check reports an update.
            string json = @"{ ""actualizare"": { ""version"": ""7.2.0"", ""url"": ""http://127.0.0.1/BravaZo-7.2.0.exe"",
                ""features"": [ ""Termene descărcate pentru dosarele asociate"", ""Tabel definitiv consolidat"" ] } }";
            string status = null, versiuni = null, adresa = null, noutati = null;
            using (StandIn web = ServiciiWeb.Porneste(json))
            {
                ServiciiWeb.InFereastraPrincipala(w =>
                {
                    // The check at start shows the window of its own when a newer version exists.
                    string laPornire = null;
                    // The handler is registered before the wait, so the dialog opened by the check
                    // at start is caught.
                    ServiciiWeb.LaDeschidere<ActualizeazaProgram>(f => laPornire = Ui.Camp<Label>(f, "labelVersiuni").Text);
                    ServiciiWeb.Asteapta(() => laPornire != null, "the check at start");
                    Assert.Contains("Versiunea nouă: 7.2.0", laPornire);

                    // Registered before the menu click, so this handler catches the second dialog.
                    ServiciiWeb.LaDeschidere<ActualizeazaProgram>(f =>
                    {
                        status = Ui.Camp<Label>(f, "labelStatus").Text;
                        versiuni = Ui.Camp<Label>(f, "labelVersiuni").Text;
                        adresa = Ui.Camp<LinkLabel>(f, "linkAdresa").Text;
                        noutati = Ui.Camp<TextBox>(f, "tbNoutati").Text;
                    });
                    Ui.Camp<ToolStripMenuItem>(w, "verificaActualizariToolStripMenuItem").PerformClick();
                    ServiciiWeb.Asteapta(() => status != null, "the check from the menu");
                });
            }

            Assert.Equal("Este disponibilă o versiune nouă a programului.", status);
            Assert.Equal("Versiunea instalată: 6.1.1\nVersiunea nouă: 7.2.0", versiuni);
            Assert.Equal("http://127.0.0.1/BravaZo-7.2.0.exe", adresa);
            // The text is brought to \r\n line ends: first every \r\n becomes \n, then every \n
            // becomes \r\n. So "a\nb" and "a\r\nb" both compare as "a\r\nb".
            Assert.Equal("• Termene descărcate pentru dosarele asociate\r\n• Tabel definitiv consolidat", noutati.Replace("\r\n", "\n").Replace("\n", "\r\n"));
        }

        [Fact]
        public void DosarulAsociatIaCompletulDeLaPrimaSedintaDePePortal()
        {
            // The main case's number with "/a7" added, which is what the form gives after the
            // append below.
            string nr = "1234/3/2023/a7";
            string json = @"{ ""dosare"": [ {
                ""numar"": """ + nr + @""", ""data"": ""2024-02-01"", ""institutie"": ""TribunalulBUCURESTI"", ""obiect"": ""contestaţie la tabel"",
                ""dataModificare"": ""2024-02-02"", ""categorieCaz"": ""Faliment"", ""stadiuProcesual"": ""Fond"",
                ""sedinte"": [ { ""complet"": ""c11-f"", ""data"": ""2027-01-20"", ""ora"": ""12:00"" } ] } ] }";
            string[] dosare = null;
            // A conex case numbered from the same base, added so the test can check that switching
            // rows resets the form's fields.
            string complet = null, conex = nr + "-conex";
            bool asociatLaModificare = false;
            using (StandIn web = ServiciiWeb.Porneste(json))
            {
                BazaDeDate.Conecteaza();
                try
                {
                    ServiciiWeb.Arata(() =>
                    {
                        DosarPractician dosar = Dosar.Deschide();
                        DosarInstanta c = new DosarInstanta(null, null);
                        c.DosarPracticianId = dosar.Id;
                        c.NrDosar = conex;
                        c.TipDosar = DosarInstanta.EnumTipDosar.Conex;
                        c.Instanta = dosar.DosarInstanta.Instanta;
                        c.Complet = dosar.DosarInstanta.Complet;
                        c.Update();
                        // The case is opened again after the conex record is saved, and before the
                        // form is built.
                        Dosar.Deschide();
                        return new DosareAsociate();
                    }, f =>
                    {
                        // The form starts the number with the main case's one and "/".
                        TextBox tb = Ui.Camp<TextBox>(f, "tbNrDosar");
                        tb.AppendText("a7");
                        ComboBox cbComplet = Ui.Camp<ComboBox>(f, "cbComplet");
                        // The panel combo gets its value from the portal's first hearing, so the
                        // test waits until it holds the CompletDeJudecata named c11-f.
                        ServiciiWeb.Asteapta(() => cbComplet.SelectedItem is CompletDeJudecata && ((CompletDeJudecata)cbComplet.SelectedItem).Denumire == "c11-f", "the panel from the portal");
                        Ui.Camp<ComboBox>(f, "cbDetalii").Text = "contestație la tabel";
                        Ui.Camp<Button>(f, "btnAcceptaAMDosar").PerformClick();
                        DataGridView dgv = Ui.Camp<DataGridView>(f, "dgvDosare");
                        // Collects the case number of every row in the grid after the save.
                        dosare = dgv.Rows.Cast<DataGridViewRow>().Select(r => ((DosarInstanta)r.Cells["dgvcDosar"].Value).NrDosar).ToArray();

                        // "Modifică" on the conex case, "Renunță", then "Modifică" on the associated one.
                        foreach (string deModificat in new[] { conex, nr })
                        {
                            dgv.ClearSelection();
                            // Single throws if no row, or more than one row, has the number, so
                            // each Modifică acts on exactly one row.
                            dgv.Rows.Cast<DataGridViewRow>().Single(r => ((DosarInstanta)r.Cells["dgvcDosar"].Value).NrDosar == deModificat).Selected = true;
                            Ui.Camp<Button>(f, "btnModifica").PerformClick();
                            if (deModificat == conex) Ui.Camp<Button>(f, "btnRenuntaAMDosar").PerformClick();
                        }
                        // Checked after the associated row was opened right after the conex one.
                        // It shows that the type is loaded from the row and not carried over from
                        // the conex case.
                        asociatLaModificare = Ui.Camp<RadioButton>(f, "rbAsociat").Checked;
                    });
                    Ui.Run(() =>
                    {
                        // A new DosarPractician built from the current id, so the values come from
                        // the database and not from the form.
                        DosarInstanta d = new DosarPractician(Globals.DosarPracticianCurent.Id).DosareAsociateConexe.Single(x => x.NrDosar == nr);
                        complet = d.TipDosar + " " + d.Instanta.Denumire + " " + d.Complet.Denumire + " " + d.Complet.Ora + " " + d.Detalii;
                    });
                }
                finally
                {
                    Ui.Run(() =>
                    {
                        DosarPractician dosar = Dosar.Deschide();
                        // ToList takes a copy before deleting, so the loop does not go through the
                        // collection it changes. Both numbers are removed.
                        foreach (DosarInstanta d in dosar.DosareAsociateConexe.Where(x => x.NrDosar == nr || x.NrDosar == conex).ToList())
                            d.Delete();
                    });
                }
            }

            Assert.Contains(nr, dosare);
            // The expected court name, "Tribunalul București", is written differently from the
            // portal's "TribunalulBUCURESTI". The time 12:00 comes from the portal's hearing.
            Assert.Equal("Asociat Tribunalul București c11-f 12:00 contestație la tabel", complet);
            Assert.True(asociatLaModificare);
        }
    }
}
