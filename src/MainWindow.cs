/*
 * Main application form: the constructor first updates the database, then initialises the licence,
 * preferences and company entities, takes a backup and loads the tasks and appeals lists. It also
 * registers itself as an application message filter, so that mouse-wheel messages reach the
 * control under the cursor rather than the focused one. Once the form is shown, it fills the
 * status bar, asks for preferences when no company name is set, and checks for program, portal and
 * unit updates. The menu handlers enforce the case limits before opening the add dialog, and
 * refresh the title, menus and tabs after a case is opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BravaZo.Extensions;

namespace BravaZo
{
    public partial class MainWindow : Form, IMessageFilter
    {
        private CaleDeAtac[] cai_de_atac;

        private const int WM_MOUSEWHEEL = 0x020A;

        /// <summary>
        /// Win32 calls used by PreFilterMessage to find the window under the cursor and resend the
        /// wheel message to it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "WindowFromPoint")]
        private static extern IntPtr WindowFromPoint(Point pt);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        private List<string> id_dosare_practician_judete = new List<string>();
        private List<string> id_dosare_practician_denumire = new List<string>();
        private DataTable dt_taskuri = new DataTable();
        /// <summary>
        /// Set to true only at the very end of AplicatieLichidari_Shown, after every startup check
        /// and dialog there has run.
        /// </summary>
        private bool formShown = false;
        private bool inactive = false;
        private Button btn = new Button();

        public MainWindow()
        {
            InitializeComponent();

            // Runs before the entity initialisers and the data loads below.
            SqlUtilities.ActualizeazaBazaDeDate();

            BravaZo.Entitati.Licenta.Initialize();

            this.Text = Globals.DenumireAplicatie;

            BravaZo.Entitati.Preferinte.Initialize();

            BravaZo.Entitati.Societate.Initialize();

            agenda.pp = this;
            agendaReset();
            SqlUtilities.backupDatabaseOnStart();

            // From here on, PreFilterMessage sees each message in the application's message loop
            // before it is dispatched.
            System.Windows.Forms.Application.AddMessageFilter(this);

            // DoubleBuffered is a protected Control property, so it can only be set through
            // reflection with NonPublic; it reduces grid flicker on repaint.
            Type dgvType = dgvTaskuri.GetType();

            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered",
                     BindingFlags.Instance | BindingFlags.NonPublic);

            pi.SetValue(dgvTaskuri, true, null);

            // The argument is an ORDER BY fragment that sorts tasks by execution date, earliest
            // first.
            IncarcaTaskuri(" ORDER BY T.data_efectuare ASC");

            TaskuriIncarcaPersoane();
            // Appeals start out sorted by declaration date, newest first.
            IncarcaCaiDeAtac(CaleDeAtac.EnumCriteriuSortare.DataDeclarare, CaleDeAtac.EnumOrdineSortare.Descendenta, false);

            ActualizeazaVizibilitateMeniuriV2();
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_MOUSEWHEEL)
            {
                // For WM_MOUSEWHEEL, lParam holds screen coordinates: x in the low 16 bits and y
                // in the high 16 bits, so 0x00C80064 gives x=100, y=200.
                Point pos = new Point(m.LParam.ToInt32() & 0xffff, m.LParam.ToInt32() >> 16);
                IntPtr hWnd = WindowFromPoint(pos);
                // The message is redirected only when the window under the cursor differs from the
                // target and belongs to a WinForms control of this process.
                if (hWnd != IntPtr.Zero && hWnd != m.HWnd && Control.FromHandle(hWnd) != null)
                {
                    SendMessage(hWnd, m.Msg, m.WParam, m.LParam);
                    // Returning true swallows the original message, so the wheel is not handled
                    // twice; false lets normal dispatch continue.
                    return true;
                }
            }
            return false;
        }

        #region Event Handlers

        private void AplicatieLichidari_Shown(object sender, EventArgs e)
        {
            // Afisarea versiunii programului in bara de status
            int major = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major;
            int minor = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor;
            int build = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build;
            // Version 2.5.0 shows as "2.5"; the build is added only when nonzero, so 2.5.3 shows
            // as "2.5.3".
            string versiune = major.ToString() + "." + minor.ToString();
            if (build > 0)
                versiune += "." + build.ToString();

            // Appended to the label's existing text.
            toolStripStatusLabelVersiuneProgram.Text += versiune;

            toolStripStatusLabelUtilizator.Text = "User: " + Globals.currentUser;

            toolStripStatusLabelServerSQL.Text = "Server: " + Globals.currentSQLServer;

            // An empty company name opens the preferences dialog, called with a placeholder sender
            // and empty args.
            if (Entitati.Societate.Denumire == "")
                preferinteToolStripMenuItem_Click(new object(), new EventArgs());

            Updaters.VerificaActualizariProgram(this, false);

            // Portal data is refreshed at most once a day: only when the last update date is
            // before today.
            if (Entitati.Preferinte.UltimaActualizareTermene < DateTime.Now.Date)
                Updaters.ActualizeazaInformatiiPortal(this, progressBar1, buttonDescarcaTermeneFond, Globals.DosarPracticianCurent);

            ResetStadiuDosare();

            if (SqlUtilities.VerificaActualizareNrUnitatiBunuriMobile605())
            {
                ActualizareUnitatiBunuriMobile aubm = new ActualizareUnitatiBunuriMobile();
                aubm.ShowDialog();
            }

            formShown = true;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshTabControlHeader();
        }

        private void adaugareSocietateNouaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DEMO licences count every row in dosare_practician and refuse at 3 or more. If the
            // query throws, the exception is handled and the method goes on to open the dialog.
            if (Entitati.Licenta.Demo)
            {
                using (SqlConnection sqlConn = new SqlConnection(Globals.connectionString))
                using (SqlCommand sqlComm = sqlConn.CreateCommand())
                {
                    try
                    {
                        sqlConn.QuickOpen();

                        sqlComm.CommandText = @"SELECT COUNT(id)
                                                FROM   dosare_practician";

                        int nrDosare = Convert.ToInt32(sqlComm.ExecuteScalar());

                        sqlConn.Close();

                        if (nrDosare >= 3)
                        {
                            MessageBox.Show("Nu mai pot fi adăugate alte dsoare deoarece a fost atinsă limita de dosare (3) pentru aplicația în versiunea DEMO.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        sqlex.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
                }
            }

            else
                if (Entitati.Licenta.DosareIncluse == Entitati.Licenta.DosareUtilizate)
            {
                MessageBox.Show("Nu mai pot fi adăugate alte dsoare deoarece a fost atinsă limita de dosare incluse în abonament.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // false here and true in the edit handler.
            AdaugaModificaDosarPractician adaugaModificaDosarPractician = new AdaugaModificaDosarPractician(this, false);
            adaugaModificaDosarPractician.ShowDialog();
        }
        
        private void deschideDosarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeschideDosar deschideDosar = new DeschideDosar();
            deschideDosar.ShowDialog();

            // Nothing changes unless the dialog reports that a case was opened.
            if (deschideDosar.DosarDeschis)
            {
                this.Text = Globals.DosarPracticianCurent.Debitor.Denumire + " - " + Globals.DenumireAplicatie;

                ActualizeazaVizibilitateMeniuriV2();

                // A case with exactly one stage whose decision date has year 1970 gets the
                // decision-format dialog, after which the case and the menus are reloaded.
                if (Globals.DosarPracticianCurent.StadiiDosar.Count == 1)
                    if (Globals.DosarPracticianCurent.StadiiDosar[0].DataHotarare.Year == 1970)
                    {
                        ActualizareFormatHotarare actualizareFormatHotarare = new ActualizareFormatHotarare();
                        actualizareFormatHotarare.ShowDialog();

                        Globals.DosarPracticianCurent.Refresh();
                        ActualizeazaVizibilitateMeniuriV2();
                    }

                tabControl1.SelectedTab = tabPageTermene;

                labelTitluTermen.Text = string.Empty;
                labelInformatiiTermen.Text = string.Empty;
                textBoxDebitor.Text = Globals.DosarPracticianCurent.Debitor.Denumire;

                // Resets the appeals grid sorting and unchecks the read-appeals filter for the
                // newly opened case.
                ResetSortOrder(dgvCaiDeAtac, -1);
                cbAfiseazaCACitite.Checked = false;
            }
        }

        private void editareSocietateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdaugaModificaDosarPractician adaugaModificaDosarPractician = new AdaugaModificaDosarPractician(this, true);
            adaugaModificaDosarPractician.ShowDialog();
        }

        #endregion Event Handlers
    }
}
