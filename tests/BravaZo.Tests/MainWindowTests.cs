/*
 * Drives the main window through its named controls: each test adds data through the window's own
 * dialogs or straight through the entities, then reads back labels, lists and grids. Every test
 * goes through InFereastra, which connects, sends the web hosts to a local port, opens the shared
 * case, marks today's portal refresh as done, shows the window and hands it to the test body.
 * Dialogs the body brings up are answered by handlers queued with LaDeschidere before the click
 * that opens them. An exception inside the window is parked in the static eroare and rethrown once
 * the window has closed. The values read are kept in locals and asserted only after InFereastra
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BravaZo.CustomControls;
using BravaZo.Entitati;
using BravaZo.Extensions;
using Xunit;

namespace BravaZo.Tests
{
    /// <summary>
    /// The main window as the program starts it after login, with the shared case open: the agenda
    /// of court dates, the case stages and the menus they drive, the appeals grid, the tasks, and a
    /// case added, opened and closed through the "Dosare" menu.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Taken once when the class is loaded, so every date a test builds and every expected
        /// string it checks count from the same midnight.
        /// </summary>
        static readonly DateTime Azi = DateTime.Now.Date;
        /// <summary>
        /// Shared by InFereastra and LaDeschidere. Only the first exception is kept (eroare ?? ex),
        /// and InFereastra clears it before each window.
        /// </summary>
        static Exception eroare;

        /// <summary>
        /// The term data is marked with the detail "t1", so the agenda rows from other data are
        /// ignored. The three terms are chosen so that each filter keeps a different subset.
        /// </summary>
        [Fact]
        public void AgendaArataTermeneleDintreDouaDateSiAscundeTermeneleTrecute()
        {
            // Filled inside the window and asserted after it closes; a list left null makes its
            // assert fail.
            List<string> implicite = null, cuTrecute = null, intre = null, dupaEliminare = null, mesaje = null;
            string informatii = null;
            try
            {
                // The trailing "Yes" is handed to Ui.Run with the window. The removal below asks
                // for confirmation, and that confirmation must be accepted for dupaEliminare to
                // end empty.
                InFereastra(w =>
                {
                    // One term 12 days back at 09:00, which the default view hides as past.
                    AdaugaTermenDinFereastra(w, Termen.EnumTipTermen.TermenDeFond, Azi.AddDays(-12).AddHours(9));
                    // A hearing 9 days ahead at 10:30, which lies outside the 30-to-50-day window
                    // used below.
                    AdaugaTermenDinFereastra(w, Termen.EnumTipTermen.TermenDeFond, Azi.AddDays(9).AddHours(10).AddMinutes(30));
                    // An auction 40 days ahead, the only term inside the 30-to-50-day window.
                    AdaugaTermenDinFereastra(w, Termen.EnumTipTermen.Licitatie, Azi.AddDays(40).AddHours(11));
                    Agenda agenda = Ui.Camp<Agenda>(w, "agenda");
                    // Default view: only upcoming terms, so this holds the hearing and the
                    // auction.
                    implicite = Termene(agenda);

                    // Clic raises the Click handler the way the mouse does; setting Checked alone
                    // would not raise Click.
                    Clic(Ui.Camp<CheckBox>(w, "checkBoxTermeneTrecut"));
                    // With past terms shown, all three are listed, the past one first.
                    cuTrecute = Termene(agenda);

                    // Both pickers are set before the box is clicked, so the filter reads the
                    // final range.
                    Ui.Camp<DateTimePicker>(w, "dateTimePickerDin").Value = Azi.AddDays(30);
                    Ui.Camp<DateTimePicker>(w, "dateTimePickerPana").Value = Azi.AddDays(50);
                    // Example: the range runs from 30 to 50 days ahead, so the terms 12 days back
                    // and 9 days ahead drop out and only the auction is left.
                    Clic(Ui.Camp<CheckBox>(w, "checkBoxTermeneIntre"));
                    // After this, the auction is the only row marked "t1" in the agenda, which is
                    // what lets Single below find exactly one item.
                    intre = Termene(agenda);

                    // "Elimină" asks first, then the agenda reloads without the term.
                    agenda.Items.Cast<ListViewItem>().Single(i => i.Tag is Gvent && ((Gvent)i.Tag).Detalii == "t1").Selected = true;
                    // Selecting the row fills these two labels with the term type and debtor, then
                    // the case number and date. They are read before the removal clears the
                    // selection.
                    informatii = Ui.Camp<Label>(w, "labelTitluTermen").Text + "|" + Ui.Camp<Label>(w, "labelInformatiiTermen").Text;
                    Ui.Camp<Button>(w, "buttonEliminaTermen").PerformClick();
                    // Only the auction is visible, so removing it leaves no "t1" row. The other
                    // two terms are still stored until the finally block deletes them.
                    dupaEliminare = Termene(agenda);
                }, "Yes");
                // Copied out so the single confirmation text can be checked after the window is
                // gone.
                mesaje = Ui.Mesaje.ToList();
            }
            finally
            {
                // The court dates stay out of the shared case the document tests read.
                Ui.Run(() => { foreach (Termen t in Dosar.Deschide().DosarInstanta.Termene.Where(t => t.Detalii == "t1")) t.Delete(); });
            }

            // Built in the same shape Termene returns: type, a space, then the date as dd.MM.yyyy
            // and the time as HH:mm. For example, the term 12 days back becomes "Termen de fond
            // <date> 09:00".
            string trecut = "Termen de fond " + Azi.AddDays(-12).ToString("dd.MM.yyyy") + " 09:00";
            string fond = "Termen de fond " + Azi.AddDays(9).ToString("dd.MM.yyyy") + " 10:30";
            string licitatie = "Licitație " + Azi.AddDays(40).ToString("dd.MM.yyyy") + " 11:00";
            Assert.Equal(new[] { fond, licitatie }, implicite);
            Assert.Equal(new[] { trecut, fond, licitatie }, cuTrecute);
            Assert.Equal(new[] { licitatie }, intre);
            // StartsWith, because the information label may hold more after the date and time.
            Assert.StartsWith("Licitație\nALFA CONSTRUCT SRL|Dosar nr. 1234/3/2023\n" + Azi.AddDays(40).ToString("dd.MM.yyyy") + " 11:00", informatii);
            // The confirmation names the term being removed, with its type, date and debtor.
            Assert.Contains("Licitație din " + Azi.AddDays(40).ToString("dd.MM.yyyy") + " 11:00, ALFA CONSTRUCT SRL) va fi eliminat", mesaje.Single());
            Assert.Empty(dupaEliminare);
        }

        /// <summary>
        /// Adds a closing stage through the stage panel, checks the stage list, the procedure label
        /// and the report menus, then removes the stage again.
        /// </summary>
        [Fact]
        public void StadiulAdaugatEsteListatSiSchimbaMeniurile()
        {
            // Each flag starts opposite to the value asserted, so a body that never reaches its
            // read fails the test.
            bool raport122Faliment = false, raport122Inchis = true, raport129Inchis = true, raport122DupaEliminare = false;
            string[] stadiiCuInchidere = null, stadiiDupaEliminare = null;
            string procedura = null;
            try
            {
                InFereastra(w =>
                {
                    ToolStripMenuItem raport122 = Ui.Camp<ToolStripMenuItem>(w, "toolStripMenuItemRaportArt122L85");
                    // Read while the shared case is in general bankruptcy, where this report menu
                    // is expected to be enabled.
                    raport122Faliment = raport122.Enabled;

                    // The first click opens the edit panel, the second saves the stage.
                    Ui.Camp<Button>(w, "btnAdaugaStadiu").PerformClick();
                    // The index is cast from the enum, so this relies on the combo listing
                    // procedures in enum order; the same holds for cbTipHotarare below.
                    Ui.Camp<ComboBox>(w, "cbStadiu").SelectedIndex = (int)StadiuDosar.EnumTipProcedura.DosarInchis;
                    Ui.Camp<ComboBox>(w, "cbTipHotarare").SelectedIndex = (int)StadiuDosar.EnumTipHotarare.Sentinta;
                    Ui.Camp<TextBox>(w, "tbNrHotarare").Text = "901";
                    Ui.Camp<DateTimePicker>(w, "dtpDataHotarare").Value = new DateTime(2026, 12, 1);
                    Ui.Camp<Button>(w, "btnAdaugaStadiu").PerformClick();
                    // Each stage shows as "procedure - decision type nr. N/dd.MM.yyyy". After this
                    // add, the stages are the opening sentence and then the closing one.
                    stadiiCuInchidere = Stadii(w).Select(r => r.Text).ToArray();
                    // Menus are read right after the save, while the last stage is "dosar închis".
                    raport122Inchis = raport122.Enabled;
                    raport129Inchis = Ui.Camp<ToolStripMenuItem>(w, "ToolStripMenuItemRaportArt129L85").Enabled;
                    procedura = Ui.Camp<Label>(w, "labelProcedura").Text;

                    // The stages are radio buttons, so checking the one whose text holds "nr.
                    // 901/" selects it for removal.
                    Stadii(w).Single(r => r.Text.Contains("nr. 901/")).Checked = true;
                    // The removal confirmation is accepted through the same "Yes" passed to
                    // InFereastra.
                    Ui.Camp<Button>(w, "btnEliminaStadiu").PerformClick();
                    stadiiDupaEliminare = Stadii(w).Select(r => r.Text).ToArray();
                    // With the closing stage gone the last stage is bankruptcy again, so the
                    // report menu is expected back on.
                    raport122DupaEliminare = raport122.Enabled;
                }, "Yes");
            }
            finally
            {
                // The shared case must not stay closed for the other tests.
                Ui.Run(() => { foreach (StadiuDosar s in Dosar.Deschide().StadiiDosar.Where(s => s.NrHotarare == "901")) s.Delete(); });
            }

            Assert.True(raport122Faliment);
            Assert.Equal(new[] { "generală de faliment - sentința nr. 512/20.11.2026", "dosar închis - sentința nr. 901/01.12.2026" }, stadiiCuInchidere);
            Assert.Equal("dosar închis", procedura);
            Assert.False(raport122Inchis);
            Assert.False(raport129Inchis);
            Assert.Equal(new[] { "generală de faliment - sentința nr. 512/20.11.2026" }, stadiiDupaEliminare);
            Assert.True(raport122DupaEliminare);
        }

        /// <summary>
        /// Stores three appeals directly, one already read, then checks the default order, sorting
        /// on the party column, showing read ones, and marking an appeal read by clicking it.
        /// </summary>
        [Fact]
        public void CaileDeAtacSeSorteazaDupaColoanaSiCeleCititeSeAscund()
        {
            string[] implicite = null, dupaParteAsc = null, dupaParteDesc = null, cuCitite = null, dupaCitire = null;
            string titluTab = null;
            int necitite = 0;
            // Called before Ui.Run because the appeals are written to the database before any
            // window exists.
            BazaDeDate.Conecteaza();
            Ui.Run(() =>
            {
                DosarPractician dosar = Dosar.Deschide();
                // As the portal refresh stores them: unread, except one the user has read.
                CaleDeAtacNoua(dosar, new DateTime(2026, 3, 10), "ARGOS LEASING IFN SA", "Apel", false);
                CaleDeAtacNoua(dosar, new DateTime(2026, 5, 2), "ZENIT FACTORING SA", "Recurs", false);
                CaleDeAtacNoua(dosar, new DateTime(2026, 1, 15), "MERCUR GRUP SRL", "Apel", true);
            });
            // Setup must report nothing through Ui.Mesaje before the window opens.
            Assert.Empty(Ui.Mesaje);

            InFereastra(w =>
            {
                DataGridView grid = Ui.Camp<DataGridView>(w, "dgvCaiDeAtac");
                // The grid is read after its tab is selected.
                Ui.Camp<TabControl>(w, "tabControl1").SelectedTab = Ui.Camp<TabPage>(w, "tabPageCaiDeAtac");
                // Default view: the two unread appeals, newest declaration first. The read one is
                // hidden.
                implicite = CaiDeAtac(grid);

                // One header click sorts the party column ascending, the second one descending.
                ClicAntet(grid, "dgvcParteDeclarantaCA");
                dupaParteAsc = CaiDeAtac(grid);
                ClicAntet(grid, "dgvcParteDeclarantaCA");
                dupaParteDesc = CaiDeAtac(grid);

                // Ticking the box adds the read appeal. It falls in the party order left by the
                // last click, descending, which is why it sits between the other two.
                Ui.Camp<CheckBox>(w, "cbAfiseazaCACitite").Checked = true;
                cuCitite = CaiDeAtac(grid);

                // A click on an unread appeal marks it as read; unticking hides it with the rest.
                int rand = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["dgvcParteDeclarantaCA"].Value == "ARGOS LEASING IFN SA").Index;
                // OnCellClick is invoked on column 0 as a mouse click would raise it; the grid's
                // handler marks the appeal as read.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, rand) });
                Ui.Camp<CheckBox>(w, "cbAfiseazaCACitite").Checked = false;
                // Both the appeal clicked and the one already read are now hidden, so only one of
                // the three remains.
                dupaCitire = CaiDeAtac(grid);
                titluTab = Ui.Camp<TabPage>(w, "tabPageCaiDeAtac").Text;
                // The count comes from the grid rather than from dupaCitire, because the title
                // counts every unread row shown, including rows not added here. Example: 1 row
                // gives "Căi de atac <<< 1 necitită >>>", and 2 rows give "2 necitite".
                necitite = grid.RowCount;
            });

            Assert.Equal(new[] { "ZENIT FACTORING SA 02.05.2026 Recurs", "ARGOS LEASING IFN SA 10.03.2026 Apel" }, implicite);
            Assert.Equal(new[] { "ARGOS LEASING IFN SA 10.03.2026 Apel", "ZENIT FACTORING SA 02.05.2026 Recurs" }, dupaParteAsc);
            Assert.Equal(new[] { "ZENIT FACTORING SA 02.05.2026 Recurs", "ARGOS LEASING IFN SA 10.03.2026 Apel" }, dupaParteDesc);
            Assert.Equal(new[] { "ZENIT FACTORING SA 02.05.2026 Recurs", "MERCUR GRUP SRL 15.01.2026 Apel", "ARGOS LEASING IFN SA 10.03.2026 Apel" }, cuCitite);
            Assert.Equal(new[] { "ZENIT FACTORING SA 02.05.2026 Recurs" }, dupaCitire);
            Assert.Equal("Căi de atac <<< " + necitite + (necitite == 1 ? " necitită" : " necitite") + " >>>", titluTab);
        }

        /// <summary>
        /// Adds tasks through TaskAdaugaModifica and checks the rows, the split of an individual
        /// task, sorting, the week filter, the assignee filter and a collective task.
        /// </summary>
        [Fact]
        public void TaskulAlocatUneiPersoaneApareLaFiltrulEi()
        {
            string[] toate = null, individuale = null, saptamana = null, pentruIoana = null, pentruMihai = null, crescator = null, descrescator = null, colectiv = null;
            BazaDeDate.Conecteaza();
            Ui.Run(() =>
            {
                // The task users, as Preferinte adds them.
                Societate.AddUtilizatorTaskuri("Ioana Marinescu");
                // These names fill the dialog's lists; AdaugaTask checks names by their position
                // in them.
                Societate.AddUtilizatorTaskuri("Mihai Georgescu");
                Societate.AddUtilizatorTaskuri("Andrei Pop");
            });
            Assert.Empty(Ui.Mesaje);

            InFereastra(w =>
            {
                Ui.Camp<TabControl>(w, "tabControl1").SelectedTab = Ui.Camp<TabPage>(w, "tabPageTaskuri");
                // Due in 20 days, assigned by the second user to the first. It is the task the
                // assignee filter is checked against.
                AdaugaTask(w, "Inventarierea bunurilor debitorului", 20, "Mihai Georgescu", "Ioana Marinescu");
                toate = Taskuri(w);

                // A second one, "individual" for two people: each gets a task of their own. A click on
                // the description header sorts ascending, the next one descending.
                AdaugaTask(w, "Convocarea adunării creditorilor", 5, "Ioana Marinescu", "Mihai Georgescu", "Ioana Marinescu");
                // Sorted so the two split rows compare the same whatever order the grid gives
                // them.
                individuale = Taskuri(w).Where(t => t.StartsWith("Convocarea")).OrderBy(t => t).ToArray();
                DataGridView grid = Ui.Camp<DataGridView>(w, "dgvTaskuri");
                ClicAntet(grid, "dgvcDescriere");
                // Only the description is kept, the text before the first '|'.
                crescator = Taskuri(w).Select(t => t.Split('|')[0].Trim()).ToArray();
                ClicAntet(grid, "dgvcDescriere");
                descrescator = Taskuri(w).Select(t => t.Split('|')[0].Trim()).ToArray();
                // The week filter keeps the two tasks due in 5 days and drops the one due in 20.
                Ui.Camp<RadioButton>(w, "radioButtonSaptamana").Checked = true;
                saptamana = Taskuri(w).Select(t => t.Split('|')[0].Trim()).ToArray();
                // Put back to all tasks before the assignee filter, so the two filters are not
                // combined.
                Ui.Camp<RadioButton>(w, "radioButtonToate").Checked = true;

                ComboBox alocatPentru = Ui.Camp<ComboBox>(w, "comboBoxAlocatPentru");
                alocatPentru.SelectedItem = "Ioana Marinescu";
                // The first task is assigned to this user, so its row appears.
                pentruIoana = Taskuri(w);
                alocatPentru.SelectedItem = "Mihai Georgescu";
                // This user only assigned the first task, so it is expected to be missing here.
                pentruMihai = Taskuri(w);

                // A collective task for both stays one row when sorted by the assignee.
                alocatPentru.SelectedIndex = 0;
                LaDeschidere<TaskAdaugaModifica>(f =>
                {
                    Ui.Camp<TextBox>(f, "tbDescriere").Text = "Verificarea contabilității";
                    Ui.Camp<DateTimePicker>(f, "dtpData").Value = Azi.AddDays(30);
                    // Collective, with two people checked, so one task is created for both rather
                    // than one per person.
                    Ui.Camp<RadioButton>(f, "rbColectiv").Checked = true;
                    Ui.Camp<ComboBox>(f, "cbAlocatDe").SelectedItem = "Ioana Marinescu";
                    CheckedListBox pentru = Ui.Camp<CheckedListBox>(f, "clbAlocatPentru");
                    pentru.SetItemChecked(pentru.Items.IndexOf("Ioana Marinescu"), true);
                    pentru.SetItemChecked(pentru.Items.IndexOf("Mihai Georgescu"), true);
                    Ui.Camp<Button>(f, "btnAccepta").PerformClick();
                });
                Ui.Camp<Button>(w, "buttonAdaugaTask").PerformClick();
                ClicAntet(grid, "dgvcAlocatPentru");
                // Index 3 is the assignee column in the order Taskuri joins the cells. The single
                // value holds both names separated by ", ".
                colectiv = Taskuri(w).Where(t => t.StartsWith("Verificarea")).Select(t => t.Split('|')[3].Trim()).ToArray();
            });

            // Five columns joined with " | ". The date column shows "Până la" followed by the due
            // date because AdaugaTask picks rbPanaLa.
            string task = "Inventarierea bunurilor debitorului | Până la " + Azi.AddDays(20).ToString("dd.MM.yyyy") + " | Mihai Georgescu | Ioana Marinescu | ALFA CONSTRUCT SRL";
            Assert.Contains(task, toate);
            Assert.Contains(task, pentruIoana);
            Assert.DoesNotContain(pentruMihai, t => t.StartsWith("Inventarierea bunurilor debitorului"));
            string convocare = "Convocarea adunării creditorilor | Până la " + Azi.AddDays(5).ToString("dd.MM.yyyy") + " | Ioana Marinescu | ";
            Assert.Equal(new[] { convocare + "Ioana Marinescu | ALFA CONSTRUCT SRL", convocare + "Mihai Georgescu | ALFA CONSTRUCT SRL" }, individuale);
            Assert.Equal(new[] { "Convocarea adunării creditorilor", "Convocarea adunării creditorilor", "Inventarierea bunurilor debitorului" }, crescator);
            Assert.Equal(new[] { "Inventarierea bunurilor debitorului", "Convocarea adunării creditorilor", "Convocarea adunării creditorilor" }, descrescator);
            Assert.Equal(new[] { "Convocarea adunării creditorilor", "Convocarea adunării creditorilor" }, saptamana);
            Assert.Equal(new[] { "Ioana Marinescu, Mihai Georgescu" }, colectiv);
        }

        /// <summary>
        /// Adds a case through "Dosare", reopens it through the open dialog after marking its
        /// decision as old-format, edits it, and checks what was saved by reloading it.
        /// </summary>
        [Fact]
        public void DosarulAdaugatDinMeniuSeDeschideSiSeInchide()
        {
            string debitorAdaugat = null, hotarareAdaugata = null, titluInchis = null, titluDeschis = null, nrDosarDeschis = null, proceduraDeschisa = null, hotarareDeschisa = null, hotarareLaModificare = null, locatieDupaModificare = null, sediuLaModificare = null;
            // Each flag starts opposite to its asserted value, so a skipped read fails.
            bool salvat = false, inchis = false, panouInchis = true, iesire = false, tribunalLaModificare = false;
            List<string> mesajeModificare = null;
            List<string> debitoriDeDeschis = null;
            string[] stadiiDupaModificare = null;
            // Starts at -1 so that it only matches the asserted 0 once the creditors dialog has
            // been read.
            int creditoriInitiale = -1;
            BazaDeDate.Conecteaza();
            Ui.Run(() =>
            {
                // The office as Preferinte keeps a firm of practitioners ("S.P."): the new case's
                // practitioner and procedural seat are picked from its lists.
                Dosar.Deschide();
                // The dialog's practitioner and seat combos need at least one entry for index 0 to
                // be valid, so one of each is added only when the firm has none.
                if (Societate.Practicieni.Count == 0)
                {
                    Practician practician = new Practician();
                    practician.Nume = "Popescu Ion";
                    practician.Statut = "Practician în insolvență";
                    practician.Update();
                }
                if (Societate.SediiProcesuale.Count == 0)
                {
                    // A seat outside Romania, described only by Extra.
                    Adresa sediu = new Adresa { Romania = false, Extra = "Ploiești, Str. Scurtă nr. 2" };
                    sediu.Update();
                    // The address is saved first and then attached to the firm, which is saved
                    // too.
                    Societate.SediiProcesuale.Add(sediu);
                    Societate.Update();
                }
            });
            Assert.Empty(Ui.Mesaje);

            InFereastra(w =>
            {
                LaDeschidere<AdaugaModificaDosarPractician>(f =>
                {
                    // The court comes from the case number (3 = Tribunalul București), with its panels.
                    Ui.Camp<TextBox>(f, "tbNrDosar").Text = "2468/3/2026";
                    Ui.Camp<ComboBox>(f, "cbComplet").SelectedIndex = 0;
                    Ui.Camp<ComboBox>(f, "cbPractician").SelectedIndex = 0;
                    Ui.Camp<ComboBox>(f, "cbSediuProcesual").SelectedIndex = 0;
                    Ui.Camp<TextBox>(f, "tbNrHotarareProcedura").Text = "77";
                    Ui.Camp<DateTimePicker>(f, "dtpDataHotarareProcedura").Value = new DateTime(2026, 10, 5);
                    Ui.Camp<TextBox>(f, "tbIdentificator").Text = "24681350";
                    Ui.Camp<TextBox>(f, "tbDenumire").Text = "DELTA TRANS LOGISTIC SRL";
                    // The combo lists enum descriptions, so the item is selected by
                    // GetDescription, not by the enum value.
                    Ui.Camp<ComboBox>(f, "cbFormaOrganizare").SelectedItem = Persoana.EnumFormaOrganizare.SRL.GetDescription();
                    Ui.Camp<TextBox>(f, "tbNrInreg").Text = "J40/1234/2015";
                    ListaAdrese adrese = Ui.Camp<ListaAdrese>(f, "listaAdrese");
                    adrese.TipAdrese = new List<Persoana.EnumTipAdresa> { Persoana.EnumTipAdresa.SediuSocial };
                    adrese.Adrese = new List<Adresa> { new Adresa { Judet = "București", Localitate = "București", Artera = "Str. Fabricii", Numar = "12" } };
                    // The creditors' meeting at the court.
                    Ui.Camp<DateTimePicker>(f, "dtpAC").Value = new DateTime(2026, 11, 10, 10, 0, 0);
                    // The meeting date only counts once the picker is checked. rbTribunal then
                    // sets the location asserted later as "sediul tribunalului".
                    Ui.Camp<DateTimePicker>(f, "dtpAC").Checked = true;
                    Ui.Camp<RadioButton>(f, "rbTribunal").Checked = true;
                    // The creditors who opened the procedure: the new case's list, not the open case's.
                    LaDeschidere<CreditoriInitiali>(c => { });
                    Ui.Camp<CheckBox>(f, "cbCreditoriIntroductivi").Checked = true;
                    // Expected to be 0: the new case has no opening creditors, even though the
                    // open case is given one below.
                    LaDeschidere<CreditoriInitiali>(c => creditoriInitiale = c.Creditori.Count);
                    Ui.Camp<Button>(f, "btnListaCreditoriDeschidereProcedura").PerformClick();
                    Ui.Camp<Button>(f, "btnAcceptaAMDosar").PerformClick();
                });
                // The open case has a creditor who opened its procedure.
                Globals.DosarPracticianCurent.CreditoriInitiali.Add(new Persoana { Denumire = "OMEGA LOGISTIC SRL" });
                // This click shows the dialog whose handler was queued above. After it, the window
                // shows the new case.
                Ui.Camp<ToolStripMenuItem>(w, "adaugareDosarToolStripMenuItem").PerformClick();
                debitorAdaugat = Ui.Camp<Label>(w, "labelNumeSocietate").Text;
                hotarareAdaugata = Ui.Camp<Label>(w, "labelSentinta").Text;
                // Checks the database for the case number rather than the window.
                salvat = DosarInstanta.Exists("2468/3/2026");

                // A decision kept in the old format (no number, 1970) is completed when the case opens.
                StadiuDosar stadiu = Globals.DosarPracticianCurent.StadiiDosar.Single();
                stadiu.NrHotarare = "";
                // An empty number and this start-of-epoch date stand for the old stored format,
                // which the open step then asks to complete.
                stadiu.DataHotarare = new DateTime(1970, 1, 1);
                stadiu.Update();

                Ui.Camp<ToolStripMenuItem>(w, "inchideDosarToolStripMenuItem").PerformClick();
                // Closing clears the current case, resets the title to the application name and
                // hides the debtor panel.
                inchis = Globals.DosarPracticianCurent == null;
                titluInchis = w.Text;
                panouInchis = Ui.Camp<Panel>(w, "panelInformatiiDebitor").Visible;

                // Both handlers are queued before the menu click: first the case picker, then the
                // dialog asking for the old-format decision's number and date.
                LaDeschidere<DeschideDosar>(f =>
                {
                    ListBox debitori = Ui.Camp<ListBox>(f, "listBoxSocietate");
                    debitoriDeDeschis = debitori.Items.Cast<object>().Select(o => o.ToString()).ToList();
                    debitori.SelectedItem = "DELTA TRANS LOGISTIC SRL";
                    Ui.Camp<Button>(f, "buttonDeschide").PerformClick();
                });
                LaDeschidere<ActualizareFormatHotarare>(f =>
                {
                    Ui.Camp<TextBox>(f, "tbNrHotarare").Text = "78";
                    Ui.Camp<DateTimePicker>(f, "dtpDataHotarare").Value = new DateTime(2026, 10, 6);
                    // Number 78 replaces the blanked decision, so the labels below show "sentința
                    // nr. 78/..." rather than 77.
                    Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
                });
                Ui.Camp<ToolStripMenuItem>(w, "deschideDosarToolStripMenuItem").PerformClick();
                // The title becomes "debtor - application name" while a case is open.
                titluDeschis = w.Text;
                nrDosarDeschis = Ui.Camp<Label>(w, "labelNrDosar").Text;
                proceduraDeschisa = Ui.Camp<Label>(w, "labelProcedura").Text;
                hotarareDeschisa = Ui.Camp<Label>(w, "labelSentinta").Text;

                // "Modifică dosar" opens on what was saved, and accepted as it is keeps it; a
                // ticked "dosar preluat" adds the appointment beside the procedure.
                LaDeschidere<AdaugaModificaDosarPractician>(f =>
                {
                    hotarareLaModificare = Ui.Camp<ComboBox>(f, "cbTipHotarareProcedura").SelectedItem as string;
                    tribunalLaModificare = Ui.Camp<RadioButton>(f, "rbTribunal").Checked;
                    sediuLaModificare = Ui.Camp<ComboBox>(f, "cbSediuProcesual").Text;
                    Ui.Camp<CheckBox>(f, "cbDosarPreluat").Checked = true;
                    Ui.Camp<TextBox>(f, "tbNrHotarareNumire").Text = "15";
                    // Messages are counted before Accept so that only the ones this save produces
                    // are kept; none are expected.
                    int inainte = Ui.Mesaje.Count;
                    Ui.Camp<Button>(f, "btnAcceptaAMDosar").PerformClick();
                    mesajeModificare = Ui.Mesaje.Skip(inainte).ToList();
                });
                Ui.Camp<ToolStripMenuItem>(w, "editareSocietateToolStripMenuItem").PerformClick();
                // Rebuilt from its Id so the checks see what was stored, not the object held in
                // memory.
                DosarPractician modificat = new DosarPractician(Globals.DosarPracticianCurent.Id);
                locatieDupaModificare = modificat.DosarInstanta.Termene.Single(t => t.Tip == Termen.EnumTipTermen.AdunareInitialaCreditori).Locatie;
                // Procedure enum name and decision number, sorted. The reopened procedure with
                // decision 78 and the appointment with number 15 are expected.
                stadiiDupaModificare = modificat.StadiiDosar.Select(s => s.Procedura + " " + s.NrHotarare).OrderBy(s => s).ToArray();

                Ui.Camp<ToolStripMenuItem>(w, "exitToolStripMenuItem").PerformClick();
                // Exit hides the window; InFereastra then only closes it if it is not already
                // disposed.
                iesire = !w.Visible;
            });

            Assert.Equal("DELTA TRANS LOGISTIC SRL", debitorAdaugat);
            // Label format: decision type, "nr.", number, "/", date as dd.MM.yyyy.
            Assert.Equal("sentința nr. 77/05.10.2026", hotarareAdaugata);
            Assert.True(salvat);
            Assert.True(inchis);
            Assert.Equal(Globals.DenumireAplicatie, titluInchis);
            Assert.False(panouInchis);
            Assert.Contains("DELTA TRANS LOGISTIC SRL", debitoriDeDeschis);
            Assert.Equal("DELTA TRANS LOGISTIC SRL - " + Globals.DenumireAplicatie, titluDeschis);
            Assert.Equal("2468/3/2026", nrDosarDeschis);
            Assert.Equal("generală de insolvență", proceduraDeschisa);
            Assert.Equal("sentința nr. 78/06.10.2026", hotarareDeschisa);
            Assert.Equal(StadiuDosar.EnumTipHotarare.Sentinta.GetDescription(), hotarareLaModificare);
            Assert.True(tribunalLaModificare);
            Assert.Equal(Societate.SediiProcesuale[0].ToString(), sediuLaModificare);
            Assert.Empty(mesajeModificare);
            Assert.Equal("sediul tribunalului", locatieDupaModificare);
            // The creditors dialog opened for the new case showed an empty list.
            Assert.Equal(0, creditoriInitiale);
            Assert.Equal(new[] { "GeneralaDeInsolventa 78", "NumirePractician 15" }, stadiiDupaModificare);
            Assert.True(iesire);
        }

        /// <summary>
        /// Starts the main window as Program.Main does after login, with the shared case open, runs
        /// faCeva once it is on screen and closes it. The web hosts point at a closed local port and
        /// today's portal refresh counts as done, so the start calls nothing outside.
        /// </summary>
        static void InFereastra(Action<MainWindow> faCeva, params string[] butoane)
        {
            // The settings, preferences and case below all need a connection first.
            BazaDeDate.Conecteaza();
            foreach (string cheie in new[] { "BravaZo_ro_just_portalquery_Query", "BravaZo_actualizari_Versiune", "BravaZo_infocodfiscal_Persoana", "BravaZo_infocodfiscal_Dosar" })
                Properties.Settings.Default[cheie] = "http://127.0.0.1:9/";
            // Cleared so an exception from an earlier window cannot fail this one.
            eroare = null;
            Ui.Run(() =>
            {
                // Sets Globals.DosarPracticianCurent before the window is built.
                Dosar.Deschide();
                Entitati.Preferinte.Initialize();
                // Set to now and saved, so the window treats today's refresh as done.
                Entitati.Preferinte.UltimaActualizareTermene = DateTime.Now;
                Entitati.Preferinte.Update();
                MainWindow w = new MainWindow();
                Ui.Arata(w, f =>
                {
                    // An exception is caught rather than thrown here so the window still closes;
                    // only the first one is kept.
                    try { faCeva(w); }
                    catch (Exception ex) { eroare = eroare ?? ex; }
                    // The body may already have closed the window, for example through Exit.
                    if (!w.IsDisposed) w.Close();
                });
            }, null, butoane);
            // Rethrown with every message from Ui.Mesaje joined into the text, and the original
            // exception kept as the inner one.
            if (eroare != null)
                throw new Exception(eroare.Message + " | " + string.Join(" | ", Ui.Mesaje), eroare);
        }

        /// <summary>Runs faCeva on the dialog of type T once the program shows it.</summary>
        static void LaDeschidere<T>(Action<T> faCeva) where T : Form
        {
            // Errors thrown in the dialog handler land in the same eroare, so InFereastra rethrows
            // them after the window closes.
            Ui.LaDeschidere(faCeva, ex => eroare = eroare ?? ex);
        }

        /// <summary>"Adaugă" on the Termene tab, filling AdaugaTermen as the user does.</summary>
        static void AdaugaTermenDinFereastra(MainWindow w, Termen.EnumTipTermen tip, DateTime data)
        {
            // Queued before the button click below, which is what shows the dialog.
            LaDeschidere<AdaugaTermen>(f =>
            {
                // Cast from the enum, so the combo must list types in enum order.
                Ui.Camp<ComboBox>(f, "cbTip").SelectedIndex = (int)tip;
                Ui.Camp<DateTimePicker>(f, "dtpData").Value = data.Date;
                // The time picker gets today's date plus the wanted time of day; the day itself
                // comes from dtpData.
                Ui.Camp<DateTimePicker>(f, "dtpOra").Value = DateTime.Now.Date + data.TimeOfDay;
                // The "t1" mark that Termene and the cleanup filter on.
                Ui.Camp<TextBox>(f, "tbDetalii").Text = "t1";
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            });
            Ui.Camp<Button>(w, "buttonAdaugaTermen").PerformClick();
        }

        /// <summary>The terms this class added that the agenda lists, in its order.</summary>
        static List<string> Termene(Agenda agenda)
        {
            // Rows whose Tag is not a Gvent, or that lack the mark, are skipped. Each kept row is
            // rendered as type, then date and time.
            return agenda.Items.Cast<ListViewItem>().Select(i => i.Tag as Gvent).Where(g => g != null && g.Detalii == "t1")
                .Select(g => g.Tip + " " + g.Start.ToString("dd.MM.yyyy HH:mm")).ToList();
        }

        static List<RadioButton> Stadii(MainWindow w)
        {
            // The stages as radio buttons, in the order the table panel holds them.
            return Ui.Camp<TableLayoutPanel>(w, "tlpStadii").Controls.OfType<RadioButton>().ToList();
        }

        static void CaleDeAtacNoua(DosarPractician dosar, DateTime data, string parte, string tip, bool citit)
        {
            CaleDeAtac c = new CaleDeAtac();
            // Id is held as an object and converted for the appeal's integer key.
            c.DosarInstantaId = Convert.ToInt32(dosar.DosarInstanta.Id);
            c.DataDeclarare = data;
            c.ParteDeclaranta = parte;
            c.Tip = tip;
            c.Citit = citit;
            // Saved straight to the database, without going through the window.
            c.Update();
        }

        /// <summary>The appeals this class added, as the grid shows them, in its order.</summary>
        static string[] CaiDeAtac(DataGridView grid)
        {
            // Only these parties are kept, so appeals from other runs or other tests do not change
            // the arrays compared.
            string[] parti = { "ARGOS LEASING IFN SA", "ZENIT FACTORING SA", "MERCUR GRUP SRL" };
            return grid.Rows.Cast<DataGridViewRow>()
                .Where(r => parti.Contains(r.Cells["dgvcParteDeclarantaCA"].Value as string))
                .Select(r => r.Cells["dgvcParteDeclarantaCA"].Value + " " + r.Cells["dgvcDataDeclarareCA"].Value + " " + r.Cells["dgvcTipCA"].Value).ToArray();
        }

        /// <summary>"Adaugă" on the Taskuri tab, filling TaskAdaugaModifica as the user does.</summary>
        static void AdaugaTask(MainWindow w, string descriere, int peste, string alocatDe, params string[] alocatPentru)
        {
            LaDeschidere<TaskAdaugaModifica>(f =>
            {
                Ui.Camp<TextBox>(f, "tbDescriere").Text = descriere;
                // peste is a count of days from Azi, for example 20 gives a due date 20 days from
                // today's midnight.
                Ui.Camp<DateTimePicker>(f, "dtpData").Value = Azi.AddDays(peste);
                // rbPanaLa makes the row's date read "Până la" followed by the date.
                Ui.Camp<RadioButton>(f, "rbPanaLa").Checked = true;
                Ui.Camp<ComboBox>(f, "cbAlocatDe").SelectedItem = alocatDe;
                CheckedListBox pentru = Ui.Camp<CheckedListBox>(f, "clbAlocatPentru");
                foreach (string nume in alocatPentru)
                    pentru.SetItemChecked(pentru.Items.IndexOf(nume), true);
                Ui.Camp<Button>(f, "btnAccepta").PerformClick();
            });
            Ui.Camp<Button>(w, "buttonAdaugaTask").PerformClick();
        }

        static string[] Taskuri(MainWindow w)
        {
            // Columns are joined in a fixed order, so Split('|') index 0 is the description and
            // index 3 the assignee.
            return Ui.Camp<DataGridView>(w, "dgvTaskuri").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" | ", new[] { "dgvcDescriere", "dgvcData", "dgvcAlocatDe", "dgvcAlocatPentru", "dgvcDebitor" }.Select(c => r.Cells[c].Value))).ToArray();
        }

        /// <summary>A click on a check box, as the mouse gives it (its Click handler runs).</summary>
        static void Clic(Control control)
        {
            // OnClick is protected, so it is found by reflection and invoked with empty event
            // data.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        internal static void ClicAntet(DataGridView grid, string coloana)
        {
            // Row index -1 is the header row; the event carries one left click at 0,0, as the
            // mouse would give it.
            DataGridViewCellMouseEventArgs e = new DataGridViewCellMouseEventArgs(grid.Columns[coloana].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // OnColumnHeaderMouseClick is protected and found by reflection. Invoking it runs the
            // grid's header-click handler, so each call sorts the way a click on that header does.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { e });
        }
    }
}
