/*
 * Menu, toolbar and button handlers for the main window. Most of them open a modal window or
 * create a document object for the case held in Globals.DosarPracticianCurent. Closing a case
 * clears that shared reference and resets the title and term labels, and restoring a database runs
 * that close step before importing. The notification handlers share one flow: when Utilities
 * reports unfilled opening-procedure terms, the user may go to the case editor instead. Otherwise
 * the open case's procedure type picks which of three document classes is built. Convocation and
 * minutes handlers first check for committee or associate data and send the user to the matching
 * editor when it is missing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using Ionic.Zip;

namespace BravaZo
{
    partial class MainWindow
    {

        #region Meniuri

        #region Meniu programe
        /// <summary>
        /// Closes the current case by setting the shared open-case reference to null, then
        /// refreshes menu visibility. The title falls back to the application name, and the term
        /// title, term details and debtor box are emptied. The body never reads sender or e, so the
        /// toolbar button and the restore handler can call it with any arguments.
        /// </summary>
        private void inchideDosarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cleared before the visibility refresh below, so the refresh runs with no case open.
            Globals.DosarPracticianCurent = null;
            ActualizeazaVizibilitateMeniuriV2();

            this.Text = Globals.DenumireAplicatie;
            labelTitluTermen.Text = string.Empty;
            labelInformatiiTermen.Text = string.Empty;
            textBoxDebitor.Text = string.Empty;
        }

        private void creanteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This window receives the main window itself, unlike most of the parameterless
            // windows opened in this file.
            Creante f = new Creante(this);
            // ShowDialog blocks until the window closes, so control returns here only after the
            // user is done with it.
            f.ShowDialog();
        }

        private void comitetulCreditorilorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComitetulCreditorilor f = new ComitetulCreditorilor();
            f.ShowDialog();
        }

        private void listaBunuriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListaBunuri f = new ListaBunuri();
            f.ShowDialog();
        }

        private void cheltuieliDeProceduraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheltuieliDeProcedura f = new CheltuieliDeProcedura();
            f.ShowDialog();
        }

        private void dosareNoiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DosareNoi f = new DosareNoi();
            f.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit asks every open form to close and ends the message loops; it
            // returns to this handler instead of stopping the process on the spot.
            Application.Exit();
        }
        #endregion

        #region Meniu Termene
        private void buttonAdaugaTermen_Click(object sender, EventArgs e)
        {
            // The add-term window gets the main window as its owner reference and is shown
            // modally.
            AdaugaTermen f = new AdaugaTermen(this);
            f.ShowDialog();
        }

        private void buttonEliminaTermen_Click(object sender, EventArgs e)
        {
            // Removal is delegated entirely to the agenda control; this handler asks for no
            // confirmation of its own.
            agenda.EliminaTermen();
        }

        private void buttonModificaTermen_Click(object sender, EventArgs e)
        {
            // The term to edit is whatever the agenda reports as selected at the moment of the
            // click, read once and handed to the edit window's constructor.
            ModificaTermen f = new ModificaTermen(this, agenda.Selected);
            f.ShowDialog();
        }

        /// <summary>
        /// Keeps the two term filters exclusive. Clicking this box always clears the other one,
        /// then flips this box's own checked state. Clicking "between" while "past" is checked
        /// leaves only "between" checked, and a second click on "between" leaves neither checked.
        /// </summary>
        private void checkBoxTermeneIntre_Click(object sender, EventArgs e)
        {
            checkBoxTermeneTrecut.Checked = false;
            checkBoxTermeneIntre.Checked = !checkBoxTermeneIntre.Checked;
        }

        /// <summary>
        /// Mirror of the handler above: clears the "between" filter and toggles the "past" filter,
        /// so at most one of the two is checked after any click.
        /// </summary>
        private void checkBoxTermeneTrecut_Click(object sender, EventArgs e)
        {
            checkBoxTermeneIntre.Checked = false;
            checkBoxTermeneTrecut.Checked = !checkBoxTermeneTrecut.Checked;
        }
        #endregion

        #region Meniu Date suplimentare
        private void persoaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The people window needs no open case reference and is shown modally.
            Persoane f = new Persoane();
            f.ShowDialog();
        }
        #endregion

        #region Meniu salvare si restaurare
        /// <summary>
        /// Exports the whole database to a user-chosen file. The export runs only when the dialog
        /// returns OK and the chosen file is not reported as open elsewhere or read-only; a
        /// cancelled dialog does nothing.
        /// </summary>
        private void salvareBazaDeDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // Limits the dialog to the application's own backup extension, which the restore
            // dialog below also filters on.
            saveFileDialog1.Filter = "Salvare BravaZo (*.ifm)|*.ifm";
            saveFileDialog1.Title = "Salvare bază de date";
            // Suggests a file name stamped with today's date in day.month.year form, with two
            // digits for day and month and four for the year. A backup made on the ninth day of
            // the third month gets "09.03." followed by the year.
            saveFileDialog1.FileName = "Salvare BravaZo " + DateTime.Now.ToString("dd.MM.yyyy") + ".ifm";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Path.GetFullPath turns the dialog's name into an absolute path, so the file
                // check and the export both work on the same full path.
                string path = Path.GetFullPath(saveFileDialog1.FileName);
                // The path is passed by reference, so this check may replace it, and whatever it
                // leaves in the variable is the path handed to the export.
                if (DocxUtilities.IsFileOpenOrReadOnly(ref path))
                {
                    // A busy or read-only target stops the save here with an error box, and no
                    // splash screen is shown.
                    MessageBox.Show("Fișierul nu a putut fi salvat deoarece este utilizat de o altă aplicație sau este Read Only.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The splash screen is shown just before the export and closed right after it,
                    // so it stays up only for the export call.
                    SplashForm.ShowSplashScreen();
                    SqlUtilities.exportDatabase(path);
                    SplashForm.CloseForm();
                }
            }
        }

        /// <summary>
        /// Replaces the current database with the contents of a chosen backup file. Three gates
        /// must all pass: the open dialog returns OK, the file is not reported busy, and the user
        /// confirms the overwrite warning. Any failure or Cancel leaves the database untouched.
        /// </summary>
        private void restaurareBazaDeDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Salvare BravaZo (*.ifm)|*.ifm";
            openFileDialog1.Title = "Restaurare bază bază de date";

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = Path.GetFullPath(openFileDialog1.FileName);
                if (DocxUtilities.IsFileOpenOrReadOnly(ref path))
                {
                    MessageBox.Show("Fișierul nu a putut fi accesat deoarece este utilizat de o altă aplicație.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Warns that the current data will be overwritten and advises saving first;
                    // only OK continues, and Cancel ends the handler.
                    DialogResult r = MessageBox.Show("Această operațiune va suprascrie baza de date curentă cu cea existentă în fișierul selectat. Este recomandat să salvați mai întâi baza de date curentă pentru a preîntâmpina orice problemă.",
                        "Atenție!",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning);
                    if (r == DialogResult.OK)
                    {
                        // Closes the open case and resets its labels before the import, so the
                        // window no longer shows a case from the data being replaced.
                        inchideDosarToolStripMenuItem_Click(sender, e);
                        SplashForm.ShowSplashScreen();
                        SqlUtilities.importDatabase(path);
                        SplashForm.CloseForm();
                    }
                }
            }
        }
        #endregion

        #region Meniu Tools
        private void licentaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The licence window gets the main window reference and is shown modally.
            AdministrareLicenta f = new AdministrareLicenta(this);
            f.ShowDialog();
        }

        private void manualDeUtilizareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address hands it to the shell, which opens it in whatever
            // program handles such links; this handler does not wait for that program.
            ProcessStartInfo sInfo = new ProcessStartInfo("http://vendor-site.example/manual.pdf");

            Process.Start(sInfo);
        }

        private void diacriticeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Diacritice f = new Diacritice();
            f.ShowDialog();
        }

        private void verificaActualizariToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the update check against the main window; the meaning of the true flag is
            // defined inside Updaters.
            Updaters.VerificaActualizariProgram(this, true);
        }

        private void ceENouToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the manual link: the address is handed to the shell and the handler
            // returns at once.
            ProcessStartInfo sInfo = new ProcessStartInfo("http://vendor-site.example/noutati.html");

            Process.Start(sInfo);
        }

        private void despreToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Despre f = new Despre();
            f.ShowDialog();
        }
        #endregion

        #region ToolPanel
        private void buttonDescarcaTermeneFond_Click(object sender, EventArgs e)
        {
            // Passes the progress bar and this button along with the current case, so the portal
            // update can report progress on and act on these controls itself.
            Updaters.ActualizeazaInformatiiPortal(this, progressBar1, buttonDescarcaTermeneFond, Globals.DosarPracticianCurent);
        }

        private void buttonExpandInformatii_Click(object sender, EventArgs e)
        {
            // Shows the full term details in a scrollable window. Its title is the term title with
            // each line feed turned into a space, so "A\nB" becomes "A B" on a single caption
            // line.
            ScrollableMessageBox f = new ScrollableMessageBox(labelInformatiiTermen.Text, labelTitluTermen.Text.Replace('\n', ' '));
            f.ShowDialog();
        }

        #endregion

        #region Toolbar functionality
        /// <summary>
        /// Each toolbar button forwards to the matching menu handler, passing a fresh sender and
        /// empty event arguments instead of its own, so toolbar and menu run the same code.
        /// </summary>
        private void toolStripButtonAdaugaDosar_Click(object sender, EventArgs e)
        {
            adaugareSocietateNouaToolStripMenuItem_Click(new object(), new EventArgs());
        }

        private void toolStripButtonModificaDosar_Click(object sender, EventArgs e)
        {
            editareSocietateToolStripMenuItem_Click(new object(), new EventArgs());
        }


        private void toolStripButtonDeschideDosar_Click(object sender, EventArgs e)
        {
            deschideDosarToolStripMenuItem_Click(new object(), new EventArgs());
        }

        private void toolStripButtonInchideDosar_Click(object sender, EventArgs e)
        {
            // Safe to call with throwaway arguments, since the close handler ignores both of them.
            inchideDosarToolStripMenuItem_Click(new object(), new EventArgs());
        }

        private void toolStripButtonAdministratoriAsociati_Click(object sender, EventArgs e)
        {
            // The administrators and associates button opens the representatives window, the same
            // window the AGA handlers fall back to when associate data is missing.
            Reprezentanti f = new Reprezentanti();
            f.ShowDialog();
        }

        private void toolStripButtonComitetCreditori_Click(object sender, EventArgs e)
        {
            // Same committee window as the menu entry above, opened from the toolbar.
            ComitetulCreditorilor f = new ComitetulCreditorilor();
            f.ShowDialog();
        }

        private void toolStripButtonCreante_Click(object sender, EventArgs e)
        {
            // Same claims window as the menu entry, also receiving the main window reference.
            Creante f = new Creante(this);
            f.ShowDialog();
        }

        private void toolStripButtonDosareAnexa_Click(object sender, EventArgs e)
        {
            DosareAsociate f = new DosareAsociate();
            f.ShowDialog();
        }

        private void toolStripButtonListaBunuri_Click(object sender, EventArgs e)
        {
            ListaBunuri f = new ListaBunuri();
            f.ShowDialog();
        }

        private void toolStripButtonDosareNoi_Click(object sender, EventArgs e)
        {
            DosareNoi f = new DosareNoi();
            f.ShowDialog();
        }

        private void toolStripButtonCerereBPI_Click(object sender, EventArgs e)
        {
            // Same BPI publication request window as the documents menu opens.
            CererePublicareBPI f = new CererePublicareBPI();
            f.ShowDialog();
        }

        private void toolStripButtonCheltuieli_Click(object sender, EventArgs e)
        {
            CheltuieliDeProcedura f = new CheltuieliDeProcedura();
            f.ShowDialog();
        }
        #endregion

        #region v 6.0.0.0

        private void preferinteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens preferences on the default tab with no extra context object; the reloads after
            // it depend on ShowDialog blocking.
            Preferinte f = new Preferinte(TabPreferinte.Implicit, null);
            f.ShowDialog();

            // ShowDialog blocks until the preferences window closes, so the task list is only
            // reloaded once. It is reloaded after the new preferences are saved, sorted by
            // completion date in ascending order. The people list for tasks is reloaded after it,
            // from the office data read again, since Preferinte may have changed the people.
            IncarcaTaskuri(" ORDER BY T.data_efectuare ASC");
            // Office data is read again before the task people are loaded, so the people list is
            // built from the refreshed data.
            Entitati.Societate.Initialize();
            TaskuriIncarcaPersoane();
        }

        #endregion


        #region v 6.0.1.0 Checklist
        private void tsbtnCereriDePlata_Click(object sender, EventArgs e)
        {
            // The checklist windows below are parameterless and modal, with nothing read back
            // after they close.
            CereriDePlata f = new CereriDePlata();
            f.ShowDialog();
        }

        private void tsbtnConfirmariDePrimire_Click(object sender, EventArgs e)
        {
            ConfirmariDePrimire f = new ConfirmariDePrimire();
            f.ShowDialog();
        }

        private void tsbtnPlicuri_Click(object sender, EventArgs e)
        {
            GenerarePlicuri f = new GenerarePlicuri();
            f.ShowDialog();
        }
        #endregion


        #endregion

        /// <summary>
        /// Builds the debtor notification for the open case. When Utilities reports unfilled
        /// opening-procedure terms, Yes opens the case editor and no notification is made in this
        /// click; No goes on as if the terms were complete. The procedure type then picks one of
        /// three document classes. Any other procedure value matches no branch and creates nothing.
        /// </summary>
        private void notificareDebitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Utilities.TermeneNecompletateInNotificari())
            {
                // A Yes/No question instead of a block: the user may generate the document with
                // the terms still unfilled.
                DialogResult result = MessageBox.Show("Există termene specifice deschiderii procedurii care nu au fost completate. Doriți să le completați înainte de generarea notificării?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // The case editor is opened with true as its second argument; after it closes,
                    // the handler ends without generating the notification.
                    AdaugaModificaDosarPractician f = new AdaugaModificaDosarPractician(this, true);
                    f.ShowDialog();
                }
                else
                {
                    // Only the constructor is called for each document class, and the object is
                    // neither shown nor kept by this handler.
                    if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa)
                    {
                        NotificareDebitorDPGI f = new NotificareDebitorDPGI();
                    }
                    else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                    {
                        NotificareDebitorDPGF f = new NotificareDebitorDPGF();
                    }
                    else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment)
                    {
                        NotificareDebitorDPSF f = new NotificareDebitorDPSF();
                    }
                }

            }
            else
            {
                // Same three-way choice as the No branch above, reached when no terms are reported
                // missing.
                if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa)
                {
                    NotificareDebitorDPGI f = new NotificareDebitorDPGI();
                }
                else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                {
                    NotificareDebitorDPGF f = new NotificareDebitorDPGF();
                }
                else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment)
                {
                    NotificareDebitorDPSF f = new NotificareDebitorDPSF();
                }
            }

        }

        /// <summary>
        /// Same flow as the debtor notification: a missing-terms question, the case editor on Yes,
        /// and a choice among three document classes by procedure type on No or when nothing is
        /// missing, here using the creditor notification classes.
        /// </summary>
        private void notificareCreditoriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Utilities.TermeneNecompletateInNotificari())
            {
                DialogResult result = MessageBox.Show("Există termene specifice deschiderii procedurii care nu au fost completate. Doriți să le completați înainte de generarea notificării?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    AdaugaModificaDosarPractician f = new AdaugaModificaDosarPractician(this, true);
                    f.ShowDialog();
                }
                else
                {
                    // General insolvency, general bankruptcy and simplified bankruptcy each map to
                    // their own creditor class; any other procedure value builds nothing.
                    if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa)
                    {
                        NotificareCreditoriDPGI f = new NotificareCreditoriDPGI();
                    }
                    else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                    {
                        NotificareCreditoriDPGF f = new NotificareCreditoriDPGF();
                    }
                    else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment)
                    {
                        NotificareCreditoriDPSF f = new NotificareCreditoriDPSF();
                    }
                }

            }
            else
            {
                // Reached when no opening-procedure terms are reported missing, so no question is
                // asked.
                if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa)
                {
                    NotificareCreditoriDPGI f = new NotificareCreditoriDPGI();
                }
                else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                {
                    NotificareCreditoriDPGF f = new NotificareCreditoriDPGF();
                }
                else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment)
                {
                    NotificareCreditoriDPSF f = new NotificareCreditoriDPSF();
                }
            }
        }

        /// <summary>
        /// Only the constructor of this document class runs here; no window is shown from this
        /// handler.
        /// </summary>
        private void tsmiNotificareBanci852014_Click(object sender, EventArgs e)
        {
            NotificareBanciDoc f = new NotificareBanciDoc();
        }

        /// <summary>
        /// Same missing-terms flow as the two handlers above, this time choosing among the three
        /// BPI notification classes by the open case's procedure type.
        /// </summary>
        private void toolStripMenuItemBPIDeschidereProcedura_Click(object sender, EventArgs e)
        {
            if (Utilities.TermeneNecompletateInNotificari())
            {
                DialogResult result = MessageBox.Show("Există termene specifice deschiderii procedurii care nu au fost completate. Doriți să le completați înainte de generarea notificării?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    AdaugaModificaDosarPractician f = new AdaugaModificaDosarPractician(this, true);
                    f.ShowDialog();
                }
                else
                {
                    if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa)
                    {
                        NotificareDPGI_BPI f = new NotificareDPGI_BPI();
                    }
                    else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                    {
                        NotificareDPGF_BPI f = new NotificareDPGF_BPI();
                    }
                    else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment)
                    {
                        NotificareDPSF_BPI f = new NotificareDPSF_BPI();
                    }
                }
            }
            else
            {
                // With all terms filled, the BPI document for the procedure type is built
                // directly, by constructor only.
                if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa)
                {
                    NotificareDPGI_BPI f = new NotificareDPGI_BPI();
                }
                else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                {
                    NotificareDPGF_BPI f = new NotificareDPGF_BPI();
                }
                else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment)
                {
                    NotificareDPSF_BPI f = new NotificareDPSF_BPI();
                }
            }
        }

        private void neinscriereCreantaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The notification windows from here on open modally, with no check on the case's
            // terms beforehand.
            NotificareNeinscriereCreanta f = new NotificareNeinscriereCreanta();
            f.ShowDialog();
        }

        private void depunereRap92ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotificareCDepunereRap54_92 f = new NotificareCDepunereRap54_92();
            f.ShowDialog();
        }

        private void depunereRap144ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotificareCDepunereRap106_144 f = new NotificareCDepunereRap106_144();
            f.ShowDialog();
        }

        private void depunereRap160ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotificareCDepunereRap122_160 f = new NotificareCDepunereRap122_160();
            f.ShowDialog();
        }

        private void notificareCerereInchidereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotificareCerereInchidere f = new NotificareCerereInchidere();
            f.ShowDialog();
        }

        private void convocareACToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The general creditors' assembly convocation gets the main window reference.
            ConvocareAC f = new ConvocareAC(this);
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the committee convocation only when the open case reports a creditors' committee.
        /// Otherwise an information box explains the redirect and the committee window opens
        /// instead; the convocation is not opened in the same click, so the user has to choose the
        /// menu entry again.
        /// </summary>
        private void convocareCCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Globals.DosarPracticianCurent.ExistaComitetCreditori())
            {
                ConvocareCC f = new ConvocareCC(this);
                f.ShowDialog();
            }
            else
            {
                // Whichever way this message is closed, the committee editor opens next.
                DialogResult result = MessageBox.Show("Nu a fost definit comitetul creditorilor. Veți fi direcționat către fereastra corespunzătoare pentru a introduce datele necesare.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                ComitetulCreditorilor f = new ComitetulCreditorilor();
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the AGA convocation only when the open case reports associates. Otherwise the user
        /// is told that none is defined and is sent to the representatives window. The noun in that
        /// message comes from Utilities.AsociatiActionari, given "asociat".
        /// </summary>
        private void convocareAGAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Globals.DosarPracticianCurent.ExistaAsociati())
            {
                ConvocareAGA f = new ConvocareAGA(this);
                f.ShowDialog();
            }
            else
            {
                DialogResult result = MessageBox.Show("Nu a fost definit niciun " + Utilities.AsociatiActionari("asociat") + ". Veți fi direcționat către fereastra corespunzătoare pentru a introduce datele necesare.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The convocation window is not opened after the representatives window closes,
                // even if associates were added there.
                Reprezentanti f = new Reprezentanti();
                f.ShowDialog();
            }

        }

        private void inventariereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The inventory convocation gets the main window reference and has no precondition
            // check here.
            ConvocareInventariere f = new ConvocareInventariere(this);
            f.ShowDialog();
        }

        private void procesverbalACToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcesVerbalAC f = new ProcesVerbalAC();
            f.ShowDialog();
        }

        /// <summary>
        /// Same committee guard as the convocation handler: without a creditors' committee the user
        /// is redirected to the committee window, and no minutes are opened in that click.
        /// </summary>
        private void procesverbalCCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Globals.DosarPracticianCurent.ExistaComitetCreditori())
            {
                ProcesVerbalCC f = new ProcesVerbalCC();
                f.ShowDialog();
            }
            else
            {
                DialogResult result = MessageBox.Show("Nu a fost definit comitetul creditorilor. Veți fi direcționat către fereastra corespunzătoare pentru a introduce datele necesare.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                ComitetulCreditorilor f = new ComitetulCreditorilor();
                f.ShowDialog();
            }
        }

        /// <summary>
        /// VerificareAGA returns a text. Zero length opens the AGA minutes; any other text is shown
        /// as information and the representatives window opens instead. The returned text is shown
        /// as it stands, so its wording comes entirely from VerificareAGA.
        /// </summary>
        private void procesverbalAGAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string mesaj = Globals.DosarPracticianCurent.VerificareAGA();
            if (mesaj.Length == 0)
            {
                ProcesVerbalAGA f = new ProcesVerbalAGA(this);
                f.ShowDialog();
            }
            else
            {
                DialogResult result = MessageBox.Show(mesaj, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Reprezentanti f = new Reprezentanti();
                f.ShowDialog();
            }
        }

        private void afisarePublicatieDeVanzareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcesVerbalAfisarePublicatieVanzare f = new ProcesVerbalAfisarePublicatieVanzare();
            f.ShowDialog();
        }

        private void tabelPreliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TabelPreliminar f = new TabelPreliminar();
            // The table windows below take no arguments and rely on the shared open-case state,
            // not on anything passed from here.
            f.ShowDialog();
        }

        private void tabelDefinitivToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TabelDefinitiv f = new TabelDefinitiv();
            f.ShowDialog();
        }

        private void tabelSuplimentarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TabelSuplimentar f = new TabelSuplimentar();
            f.ShowDialog();
        }

        private void tabelDefinitivConsolidatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TabelDefinitivConsolidat f = new TabelDefinitivConsolidat();
            f.ShowDialog();
        }

        private void raportArt59ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The report classes keep their names as given, so the menu item names and the class
            // names do not always line up.
            RaportArt21_59 f = new RaportArt21_59();
            f.ShowDialog();
        }

        private void raportArt92ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaportArt92 f = new RaportArt92();
            f.ShowDialog();
        }

        private void raportArt97ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaportArt59_97 f = new RaportArt59_97();
            f.ShowDialog();
        }

        private void art144ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaportArt106_144 f = new RaportArt106_144();
            f.ShowDialog();
        }

        private void raportArt160ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaportArt160 f = new RaportArt160();
            f.ShowDialog();
        }

        private void raportArt167ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaportArt167 f = new RaportArt167();
            f.ShowDialog();
        }

        private void raportArt175ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the constructor of this report document runs; no window is shown from this
            // handler.
            RaportArt175Doc f = new RaportArt175Doc();
        }


        private void notificarePrimarieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The address windows from here on open modally and take no arguments.
            AdresaPrimarie f = new AdresaPrimarie();
            f.ShowDialog();
        }

        private void adresaInaintareTableGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdresaInaintareTableGrid f = new AdresaInaintareTableGrid();
            f.ShowDialog();
        }


        private void adresaComunicareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdresaComunicareCont f = new AdresaComunicareCont();
            f.ShowDialog();
        }

        private void debitorInInsolventaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdresaDebitorInInsolventa f = new AdresaDebitorInInsolventa();
            f.ShowDialog();
        }

        private void adresaOCPIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdresaOCPI f = new AdresaOCPI();
            f.ShowDialog();
        }

        private void adresaSPCRPCIVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdresaSPCRPCIV f = new AdresaSPCRPCIV();
            f.ShowDialog();
        }

        /// <summary>
        /// After the address window closes, its EditeazaReprezentanti flag decides whether the
        /// representatives window opens next. Because ShowDialog blocks, the flag is read only once
        /// the user has finished with the address window.
        /// </summary>
        private void adresaSPCLEPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdresaSPCLEP f = new AdresaSPCLEP();
            f.ShowDialog();
            if (f.EditeazaReprezentanti == true)
            {
                Reprezentanti fr1 = new Reprezentanti();
                fr1.ShowDialog();
            }
        }

        private void adresaITMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This address document is built by its constructor alone, with no window shown here.
            AdresaITMDoc f = new AdresaITMDoc();
        }

        private void adresaBEJSuspendareExecutareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdresaBEJ f = new AdresaBEJ();
            f.ShowDialog();
        }

        private void cerereOnorariuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CerereOnorariu f = new CerereOnorariu();
            f.ShowDialog();
        }

        private void cererePublicareBPIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same BPI publication request window as the toolbar button opens.
            CererePublicareBPI f = new CererePublicareBPI();
            f.ShowDialog();
        }

        private void intrareInFalimentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CerereIntrareInFaliment f = new CerereIntrareInFaliment();
            f.ShowDialog();
        }

        private void antrenareRaspundereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CerereAntrenareRaspundere f = new CerereAntrenareRaspundere();
            f.ShowDialog();
        }

        private void avansareSumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CerereAvansareSume f = new CerereAvansareSume();
            f.ShowDialog();
        }

        private void cerereInchidereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CerereInchidereF f = new CerereInchidereF();
            f.ShowDialog();
        }

        /// <summary>
        /// Uses the same missing-terms question as the notifications, with one difference: the
        /// procedure type is not checked, so the same order window opens on No or when no terms are
        /// missing. Yes opens the case editor instead, and no order window opens in that click.
        /// </summary>
        private void comandaFermaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Utilities.TermeneNecompletateInNotificari())
            {
                DialogResult result = MessageBox.Show("Există termene specifice deschiderii procedurii care nu au fost completate. Doriți să le completați înainte de generarea notificării?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // After the case editor closes, the handler ends without opening the order
                    // window.
                    AdaugaModificaDosarPractician f = new AdaugaModificaDosarPractician(this, true);
                    f.ShowDialog();
                }
                else
                {
                    ComandaFerma f = new ComandaFerma();
                    f.ShowDialog();
                }

            }
            else
            {
                ComandaFerma f = new ComandaFerma();
                f.ShowDialog();
            }
            
        }

        private void planReorganizareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AnuntDepunerePlanReorganizare f = new AnuntDepunerePlanReorganizare();
            f.ShowDialog();
        }

        private void publicatieDeVanzareBunuriMobileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three sale publication windows each receive the main window reference.
            PublicatieDeVanzareBunuriMobile f = new PublicatieDeVanzareBunuriMobile(this);
            f.ShowDialog();
        }

        private void publicatieDeVanzareBunuriImobileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PublicatieDeVanzareBunuriImobile f = new PublicatieDeVanzareBunuriImobile(this);
            f.ShowDialog();
        }

        private void publicatieDeVanzareBunuriImobileNCPCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PublicatieDeVanzareBunuriImobileNCPC f = new PublicatieDeVanzareBunuriImobileNCPC(this);
            f.ShowDialog();
        }

        private void licitatieBunuriImobileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The auction minutes for immovable and movable goods are separate windows, both
            // parameterless and modal.
            ProcesVerbalLicitatieBI f = new ProcesVerbalLicitatieBI();
            f.ShowDialog();
        }

        private void licitatieBunuriMobileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcesVerbalLicitatieBM f = new ProcesVerbalLicitatieBM();
            f.ShowDialog();
        }

        private void anuntRaportEvaluareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AnuntDepunereRaportEvaluare f = new AnuntDepunereRaportEvaluare();
            f.ShowDialog();
        }

        private void sJANPredareArhivaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotificareSJANPredareArhiva f = new NotificareSJANPredareArhiva();
            f.ShowDialog();
        }

        private void predareprimireArhivaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the constructor of this archive handover document runs; nothing is shown or
            // kept here.
            ProcesVerbalPredarePrimireArhivaDoc f = new ProcesVerbalPredarePrimireArhivaDoc();
        }

        private void sJANIntrareInFalimentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotificareSJANIntrareInFaliment f = new NotificareSJANIntrareInFaliment();
            f.ShowDialog();
        }

        private void adresaDepunerePublicatieDeVanzareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdresaDepunereSpreAfisarePublicatieDeVanzare f = new AdresaDepunereSpreAfisarePublicatieDeVanzare();
            f.ShowDialog();
        }

        /// <summary>
        /// Same missing-terms flow as the debtor notification above, choosing among the L85 debtor
        /// notification classes. Yes opens the case editor only, and a procedure type outside the
        /// three handled values builds nothing.
        /// </summary>
        private void toolStripMenuItemDebitorL85_Click(object sender, EventArgs e)
        {
            if (Utilities.TermeneNecompletateInNotificari())
            {
                DialogResult result = MessageBox.Show("Există termene specifice deschiderii procedurii care nu au fost completate. Doriți să le completați înainte de generarea notificării?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    AdaugaModificaDosarPractician f = new AdaugaModificaDosarPractician(this, true);
                    f.ShowDialog();
                }
                else
                {
                    if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa)
                    {
                        NotificareDebitorDPGIL85 f = new NotificareDebitorDPGIL85();
                    }
                    else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                    {
                        NotificareDebitorDPGFL85 f = new NotificareDebitorDPGFL85();
                    }
                    else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment)
                    {
                        NotificareDebitorDPSFL85 f = new NotificareDebitorDPSFL85();
                    }
                }
            }
            else
            {
                if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa)
                {
                    // With no terms reported missing, the L85 document for the procedure type is
                    // built directly, by constructor only.
                    NotificareDebitorDPGIL85 f = new NotificareDebitorDPGIL85();
                }
                else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                {
                    NotificareDebitorDPGFL85 f = new NotificareDebitorDPGFL85();
                }
                else if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment)
                {
                    NotificareDebitorDPSFL85 f = new NotificareDebitorDPSFL85();
                }
            }
        }

    }
}
