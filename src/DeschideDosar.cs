/*
 * A dialog for picking a case (dosar) from the database. The user filters by status, tribunal,
 * practitioner, case number and debtor name, and the chosen case is loaded into
 * Globals.DosarPracticianCurent. On load it fills the tribunal and practitioner combos, then runs
 * the case query. Filter changes rerun the query, which refills two list boxes and an id list in
 * the same row order, so one index names the same case in all three. The form also registers
 * itself as an application message filter that reroutes mouse-wheel messages to the control under
 * the cursor, and callers read DosarDeschis after it closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using BravaZo.Entitati;
using System.Data.SqlClient;
using System.Collections.Generic;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// Implements IMessageFilter so PreFilterMessage sees messages for the whole application while
    /// it is registered, not just messages for this form.
    /// </summary>
    public class DeschideDosar : Form, IMessageFilter
    {
        private GroupBox groupBoxDosar;
        private ListBox listBoxSocietate;
        private ListBox listBoxDosar;
        private TextBox tbSocietate;
        private TextBox tbDosar;
        private Label labelStatut;
        private Label lblSocietate;
        private Label lblNumar;
        private RadioButton radioButtonInchis;
        private RadioButton radioButtonDeschis;
        private Button buttonDeschide;
        private Button buttonRenunta;
        private GroupBox groupBox2;
        private Label labelHelp;
        private ComboBox cbPractician;
        private ComboBox comboBoxTribunal;
        private Label lblPractician;
        private Label label3;
        private Label lbTotal;

        /// <summary>
        /// Returns the handle of the window at a screen point, or zero if there is none;
        /// PreFilterMessage uses it to find the control under the cursor.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr WindowFromPoint(Point pt);

        /// <summary>
        /// Delivers a message to a window synchronously; PreFilterMessage uses it to resend the
        /// wheel message to another window.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// Case ids in the same order as the rows of listBoxDosar and listBoxSocietate.
        /// FiltreazaDosare clears and refills all three together, so element i is the id for row i
        /// of both lists.
        /// </summary>
        private List<int> dosar_practician_id = new List<int>();
        /// <summary>
        /// Becomes true only in DeschideDosarClick, after a case has been built and stored
        /// globally; it stays false when the dialog is cancelled.
        /// </summary>
        private bool dosar_deschis = false;
        public bool DosarDeschis { get { return dosar_deschis; } }

        private System.ComponentModel.IContainer components = null;

        public DeschideDosar()
        {
            InitializeComponent();

            // For type "CII" the practitioner row is hidden, and the case-number and debtor rows,
            // the lists and the total label move up by one fixed offset. The form shrinks by the
            // same offset, so the spacing between these controls is kept. For example, tbDosar
            // moves from Y 113 to Y 90. The hidden combo stays on "Toți", so it never narrows the
            // query.
            if (Entitati.Societate.Tip == "CII")
            {
                lblPractician.Visible = cbPractician.Visible = false;
                const int diferenta = 23;

                this.lblNumar.Location = new System.Drawing.Point(lblNumar.Location.X, lblNumar.Location.Y - diferenta);
                this.lblSocietate.Location = new System.Drawing.Point(lblSocietate.Location.X, lblSocietate.Location.Y - diferenta);

                this.tbDosar.Location = new System.Drawing.Point(tbDosar.Location.X, tbDosar.Location.Y - diferenta);
                this.tbSocietate.Location = new System.Drawing.Point(tbSocietate.Location.X, tbSocietate.Location.Y - diferenta);

                this.listBoxDosar.Location = new System.Drawing.Point(listBoxDosar.Location.X, listBoxDosar.Location.Y - diferenta);
                this.listBoxSocietate.Location = new System.Drawing.Point(listBoxSocietate.Location.X, listBoxSocietate.Location.Y - diferenta);

                this.lbTotal.Location = new System.Drawing.Point(lbTotal.Location.X, lbTotal.Location.Y - diferenta);

                this.Size = new System.Drawing.Size(Width, Height - diferenta);
            }

            // Registers the wheel filter as soon as the form exists; OnVisibleChanged and Dispose
            // later remove it.
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            // For a wheel message, LParam holds the cursor's screen position: X in the low 16 bits
            // and Y in the high 16 bits. For example, 0x00C80064 gives X 100 and Y 200.
            if (m.Msg == 0x20A)//WM_MOUSEWHEEL
            {
                Point pos = new Point(m.LParam.ToInt32() & 0xffff,
                    m.LParam.ToInt32() >> 16);
                IntPtr hWnd = WindowFromPoint(pos);
                // The message is forwarded only when the window under the cursor differs from the
                // one it was sent to and is a WinForms control of this application. Returning true
                // consumes the original message, so it is handled once; returning false lets
                // normal dispatch continue.
                if (hWnd != IntPtr.Zero && hWnd != m.HWnd && Control.FromHandle(hWnd) != null)
                {
                    SendMessage(hWnd, m.Msg, m.WParam, m.LParam);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The wheel filter is active only while the form is visible.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Removing before re-adding means the filter is never registered twice. The
            // constructor has already added it once, and showing the form would otherwise add it
            // again.
            base.OnVisibleChanged(e);
            Application.RemoveMessageFilter(this);
            if (Visible)
                Application.AddMessageFilter(this);
        }

        /// <summary>
        /// The combos must be filled first because FiltreazaDosare reads their Text. Setting their
        /// SelectedIndex inside the loader fires control_Changed, so the case query can run more
        /// than once during load.
        /// </summary>
        private void DeschideDosar_Load(object sender, EventArgs e)
        {
            // populare combo box cu tribunale si practicieni
            IncarcaTribunalePracticieni();
            // filtrari in functie de statut, tribunal, practician, dosar si societate
            FiltreazaDosare();
            // Puts the cursor in the debtor-name box so the user can type a filter at once.
            this.ActiveControl = tbSocietate;
        }

        /// <summary>
        /// Keeps both lists on the same row. The other list's handler is unhooked while its index
        /// is set, so the change does not fire back into this method and bounce between the two
        /// lists.
        /// </summary>
        private void SelectionChanged(object sender, EventArgs e)
        {
            if (sender == listBoxDosar)
            {
                listBoxSocietate.SelectedIndexChanged -= SelectionChanged;
                listBoxSocietate.SelectedIndex = listBoxDosar.SelectedIndex;
                listBoxSocietate.SelectedIndexChanged += SelectionChanged;
            }
            if (sender == listBoxSocietate)
            {
                listBoxDosar.SelectedIndexChanged -= SelectionChanged;
                listBoxDosar.SelectedIndex = listBoxSocietate.SelectedIndex;
                listBoxDosar.SelectedIndexChanged += SelectionChanged;
            }
        }

        private void buttonDeschide_Click(object sender, EventArgs e)
        {
            DeschideDosarClick();
        }

        /// <summary>
        /// Both lists share this handler. IndexFromPoint returns -1 when the double click lands on
        /// empty space below the items, and then nothing is opened.
        /// </summary>
        private void listBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListBox l = (ListBox)sender; // pentru ca ambele sa se comporte la fel
            int index = l.IndexFromPoint(e.Location);
            if (index != -1)
                DeschideDosarClick();
        }

        /// <summary>
        /// Rebuilds the case list from the current filters. It clears the three parallel
        /// collections, builds a WHERE clause from parameters, reads the rows, and writes the count
        /// to lbTotal. SQL errors go to SolveSQL and other errors to Solve; in that case the lists
        /// stay empty or partly filled.
        /// </summary>
        private void FiltreazaDosare()
        {
            listBoxDosar.Items.Clear();
            listBoxSocietate.Items.Clear();
            dosar_practician_id.Clear();

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
                try
                {
                    connection.QuickOpen(true, false);

                    // statutul dosarului
                    string operatorul_not = "NOT";
                    string where_statement = "";

                    // With "închis" checked the operator is empty, so the query keeps ids IN the
                    // set of cases that have a 'DosarInchis' stage; otherwise NOT IN keeps only
                    // cases without that stage.
                    if (radioButtonInchis.Checked)
                        operatorul_not = "";

                    // Each active filter adds an "AND ..." fragment with its own parameter, so
                    // typed text is never placed inside the SQL text itself. "Toate" and "Toți"
                    // are the all-items entries that IncarcaTribunalePracticieni puts at index 0.
                    if (comboBoxTribunal.Text != "Toate")
                    {
                        where_statement += "AND I.denumire = @tribunal ";
                        command.Parameters.AddWithValue("@tribunal", comboBoxTribunal.Text);
                    }

                    if (cbPractician.Text != "Toți")
                    {
                        // The practitioner matches as a prefix (name LIKE value + '%'), while the
                        // case number and debtor name below match anywhere in the text ('%' +
                        // value + '%').
                        where_statement += "AND PR.nume LIKE @practician + N'%' ";
                        command.Parameters.AddWithValue("@practician", cbPractician.Text);
                    }

                    if (tbDosar.Text.Length > 0)
                    {
                        where_statement += "AND DI.nr_dosar LIKE N'%' + @dosar + N'%' ";
                        command.Parameters.AddWithValue("@dosar", tbDosar.Text);
                    }

                    if (tbSocietate.Text.Length > 0)
                    {
                        where_statement += "AND P.denumire LIKE N'%' + @societate + N'%' ";
                        command.Parameters.AddWithValue("@societate", tbSocietate.Text);
                    }

                    // Substring(4) drops the leading "AND " (four characters) before WHERE is
                    // added in front. For example, "AND I.denumire = @tribunal AND ..." becomes "
                    // WHERE I.denumire = @tribunal AND ...". With no filters the query has no
                    // WHERE at all.
                    if (where_statement.Length > 0)
                    {
                        // substring sa scot si ' AND ' de inceput
                        where_statement = where_statement.Substring(4, where_statement.Length - 4);
                        where_statement = " WHERE " + where_statement;
                    }

                    // The CTE keeps the dosare_practician rows whose status matches. Each is then
                    // joined to its 'Principal' court case, court panel, court, debtor and
                    // practitioner, and sorted by debtor name. The returned DP.id is the value
                    // stored in dosar_practician_id.
                    command.CommandText = @"WITH dosare_practician_selectate
                                             AS (SELECT id,
                                                        debitor_id,
                                                        practician_id
                                                 FROM   dosare_practician
                                                 WHERE  id " + operatorul_not + @" IN (SELECT DP.id
                                                                   FROM   dosare_practician AS DP
                                                                          JOIN stadii_dosare AS SD
                                                                            ON DP.id = SD.dosar_practician_id
                                                                   WHERE  SD.procedura = 'DosarInchis'))
                                        SELECT DI.nr_dosar,
                                               P.denumire,
                                               DP.id
                                        FROM   dosare_practician_selectate AS DP
                                               JOIN dosare_instanta AS DI
                                                 ON DP.id = DI.dosar_practician_id
                                                    AND DI.tip_dosar = 'Principal'
                                               JOIN complete_de_judecata AS CJ
                                                 ON DI.complet_de_judecata_id = CJ.id
                                               JOIN instante AS I
                                                 ON CJ.instanta_id = I.id
                                               JOIN persoane AS P
                                                 ON DP.debitor_id = P.id
                                               JOIN practicieni AS PR
                                                 ON DP.practician_id = PR.id" + where_statement + @" ORDER BY P.denumire ASC";

                    // Under a demo licence this text replaces the whole query: it has no status
                    // condition and no WHERE, so every filter is ignored, and TOP 3 returns at
                    // most three cases by debtor name. The parameters added above stay on the
                    // command but the text does not use them.
                    if (Entitati.Licenta.Demo)
                        command.CommandText = @"WITH dosare_practician_selectate
                                             AS (SELECT id,
                                                        debitor_id,
                                                        practician_id
                                                 FROM   dosare_practician)
                                        SELECT TOP 3 DI.nr_dosar,
                                               P.denumire,
                                               DP.id
                                        FROM   dosare_practician_selectate AS DP
                                               JOIN dosare_instanta AS DI
                                                 ON DP.id = DI.dosar_practician_id
                                                    AND DI.tip_dosar = 'Principal'
                                               JOIN complete_de_judecata AS CJ
                                                 ON DI.complet_de_judecata_id = CJ.id
                                               JOIN instante AS I
                                                 ON CJ.instanta_id = I.id
                                               JOIN persoane AS P
                                                 ON DP.debitor_id = P.id
                                               JOIN practicieni AS PR
                                                 ON DP.practician_id = PR.id
                                         ORDER BY P.denumire ASC";

                    int cate_dosare = 0;
                    using (SqlDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                        {
                            // The three Adds on each row keep the lists and the id list aligned;
                            // the selection logic depends on this.
                            listBoxDosar.Items.Add(reader["nr_dosar"]);

                            listBoxSocietate.Items.Add(reader["denumire"]);

                            dosar_practician_id.Add(reader.GetInt32(reader.GetOrdinal("id")));
                            cate_dosare++;
                        }

                    // Only a count of exactly 1 takes the singular: 1 gives "1 dosar", while 0 or
                    // 5 give "0 dosare" and "5 dosare".
                    lbTotal.Text = cate_dosare.ToString() + (cate_dosare == 1 ? " dosar" : " dosare");
                    connection.Close();
                }
                catch (SqlException exc) { exc.SolveSQL(); }
                catch (Exception exc) { exc.Solve(); }
        }

        /// <summary>
        /// Because SelectionChanged mirrors the two lists, either selected index is the shared row,
        /// and the id is read through listBoxSocietate's index. The dialog closes first; the flag
        /// becomes true only if the DosarPractician constructor returns normally.
        /// </summary>
        private void DeschideDosarClick()
        {
            if (listBoxDosar.SelectedIndex != -1 || listBoxSocietate.SelectedIndex != -1)
            {
                this.Close();

                Globals.DosarPracticianCurent = new DosarPractician(dosar_practician_id[listBoxSocietate.SelectedIndex]);

                dosar_deschis = true;
            }
        }

        /// <summary>
        /// Resets both combos with the all-items entry at index 0. It then loads the distinct court
        /// names and practitioner names, limited to cases with the currently selected status, so a
        /// combo offers only values that can match.
        /// </summary>
        private void IncarcaTribunalePracticieni()
        {
            comboBoxTribunal.Items.Clear();
            cbPractician.Items.Clear();

            comboBoxTribunal.Items.Add("Toate");
            cbPractician.Items.Add("Toți");

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
                try
                {
                    connection.QuickOpen(true, false);

                    // Uses the same IN / NOT IN switch as FiltreazaDosare, so the combos list only
                    // courts and practitioners of open or of closed cases to match the list.
                    string operatorul_not = "NOT";
                    if (radioButtonInchis.Checked)
                        operatorul_not = "";

                    command.CommandText = @"SELECT DISTINCT I.denumire AS instanta
                                            FROM   dosare_instanta AS DI
                                                   JOIN complete_de_judecata AS CJ
                                                     ON DI.complet_de_judecata_id = CJ.id
                                                        AND DI.tip_dosar = 'Principal'
                                                   JOIN instante AS I
                                                     ON CJ.instanta_id = I.id
                                                   JOIN stadii_dosare AS SD
                                                     ON DI.dosar_practician_id = SD.dosar_practician_id
                                            WHERE  DI.dosar_practician_id " + operatorul_not + @" IN (SELECT DP.id
                                                                                FROM   dosare_practician AS DP
                                                                                       JOIN stadii_dosare AS SD
                                                                                         ON DP.id = SD.dosar_practician_id
                                                                                WHERE  SD.procedura = 'DosarInchis')
                                            ORDER  BY instanta";

                    using (SqlDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                            comboBoxTribunal.Items.Add(reader["instanta"] as string);

                    command.CommandText = @"SELECT DISTINCT PR.nume
                                            FROM   dosare_instanta AS DI
                                                   JOIN dosare_practician AS DP
                                                     ON DI.dosar_practician_id = DP.id
                                                        AND DI.tip_dosar = 'Principal'
                                                   JOIN complete_de_judecata AS CJ
                                                     ON DI.complet_de_judecata_id = CJ.id
                                                   JOIN instante AS I
                                                     ON CJ.instanta_id = I.id
                                                   JOIN stadii_dosare AS SD
                                                     ON DI.dosar_practician_id = SD.dosar_practician_id
                                                   JOIN practicieni AS PR
                                                     ON DP.practician_id = PR.id
                                            WHERE  DI.dosar_practician_id " + operatorul_not + @" IN (SELECT DP.id
                                                                                FROM   dosare_practician AS DP
                                                                                       JOIN stadii_dosare AS SD
                                                                                         ON DP.id = SD.dosar_practician_id
                                                                                WHERE  SD.procedura = 'DosarInchis')
                                            ORDER  BY PR.nume";

                    using (SqlDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                            cbPractician.Items.Add(reader["nume"] as string);

                    connection.Close();

                    // Puts both combos on the all-items entry. Each assignment fires
                    // control_Changed and so reruns FiltreazaDosare. If a query throws, this line
                    // is skipped and the combos are left with no selection.
                    comboBoxTribunal.SelectedIndex = 0;
                    cbPractician.SelectedIndex = 0;
                }
                catch (SqlException exc) { exc.SolveSQL(); }
                catch (Exception exc) { exc.Solve(); }
        }

        /// <summary>
        /// Only radioButtonDeschis is wired here. Its CheckedChanged fires both when it is checked
        /// and when it is unchecked, so choosing "închis" also lands here. The combos are reloaded
        /// for the new status, which resets them to the all-items entries, before the list is
        /// refiltered.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            if (sender == radioButtonDeschis)
                IncarcaTribunalePracticieni();
            FiltreazaDosare();
        }

        /// <summary>
        /// Shows help for the control that gets focus, or for the combo under the mouse, since
        /// MouseEnter is wired here too. The text is cleared first, so a control not named below
        /// leaves the help panel empty.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;

            Control obj = sender as Control;

            if (obj.Equals(radioButtonDeschis) || obj.Equals(radioButtonInchis))
                labelHelp.Text = "Starea dosarului care urmează a fi deschis.";
            if (obj.Equals(comboBoxTribunal))
                labelHelp.Text = "Filtrează lista de dosare după tribunal.";
            if (obj.Equals(cbPractician))
                labelHelp.Text = "Filtrează lista de dosare după practician.";
            if (obj.Equals(tbDosar))
                labelHelp.Text = "Filtrează lista de dosare după numărul dosarului.";
            if (obj.Equals(tbSocietate))
                labelHelp.Text = "Filtrează lista de dosare după denumirea debitorului.";
            if (obj.Equals(listBoxDosar))
                labelHelp.Text = "Listă cu dosarele care pot fi deschise.\n\nUn dublu click pe numărul dosarului face ca dosarul să fie deschis.";
            if (obj.Equals(listBoxSocietate))
                labelHelp.Text = "Listă cu dosarele care pot fi deschise.\n\nUn dublu click pe denumirea societății face ca dosarul să fie deschis.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            this.labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// Enter moves focus to the debtor list and selects its first row if none is selected. A
        /// second Enter then reaches listBoxSocietate_KeyDown and opens that case.
        /// </summary>
        private void textBoxSocietate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ActiveControl = listBoxSocietate;
                if (listBoxSocietate.SelectedIndex == -1 &&
                    listBoxSocietate.Items.Count > 0)
                    listBoxSocietate.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Works the same way as the debtor box, but for the case-number box and its list.
        /// </summary>
        private void textBoxDosar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ActiveControl = listBoxDosar;
                if (listBoxDosar.SelectedIndex == -1 &&
                    listBoxDosar.Items.Count > 0)
                    listBoxDosar.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Return in either list opens the selected case, the same as the Deschide button or a
        /// double click.
        /// </summary>
        private void listBoxSocietate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                DeschideDosarClick();
        }

        private void listBoxDosar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                DeschideDosarClick();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Unregisters the message filter so the application stops routing messages to a
            // disposed form.
            Application.RemoveMessageFilter(this);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeschideDosar));
            this.groupBoxDosar = new System.Windows.Forms.GroupBox();
            this.lbTotal = new System.Windows.Forms.Label();
            this.cbPractician = new System.Windows.Forms.ComboBox();
            this.comboBoxTribunal = new System.Windows.Forms.ComboBox();
            this.lblPractician = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSocietate = new System.Windows.Forms.Label();
            this.lblNumar = new System.Windows.Forms.Label();
            this.radioButtonInchis = new System.Windows.Forms.RadioButton();
            this.radioButtonDeschis = new System.Windows.Forms.RadioButton();
            this.labelStatut = new System.Windows.Forms.Label();
            this.tbSocietate = new System.Windows.Forms.TextBox();
            this.tbDosar = new System.Windows.Forms.TextBox();
            this.listBoxSocietate = new System.Windows.Forms.ListBox();
            this.listBoxDosar = new System.Windows.Forms.ListBox();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.buttonDeschide = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.groupBoxDosar.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDosar
            // 
            this.groupBoxDosar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDosar.Controls.Add(this.lbTotal);
            this.groupBoxDosar.Controls.Add(this.cbPractician);
            this.groupBoxDosar.Controls.Add(this.comboBoxTribunal);
            this.groupBoxDosar.Controls.Add(this.lblPractician);
            this.groupBoxDosar.Controls.Add(this.label3);
            this.groupBoxDosar.Controls.Add(this.lblSocietate);
            this.groupBoxDosar.Controls.Add(this.lblNumar);
            this.groupBoxDosar.Controls.Add(this.radioButtonInchis);
            this.groupBoxDosar.Controls.Add(this.radioButtonDeschis);
            this.groupBoxDosar.Controls.Add(this.labelStatut);
            this.groupBoxDosar.Controls.Add(this.tbSocietate);
            this.groupBoxDosar.Controls.Add(this.tbDosar);
            this.groupBoxDosar.Controls.Add(this.listBoxSocietate);
            this.groupBoxDosar.Controls.Add(this.listBoxDosar);
            this.groupBoxDosar.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBoxDosar.Location = new System.Drawing.Point(12, 12);
            this.groupBoxDosar.Name = "groupBoxDosar";
            this.groupBoxDosar.Size = new System.Drawing.Size(416, 322);
            this.groupBoxDosar.TabIndex = 0;
            this.groupBoxDosar.TabStop = false;
            this.groupBoxDosar.Text = "Informații dosar";
            // 
            // lbTotal
            // 
            this.lbTotal.AutoSize = true;
            this.lbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbTotal.Location = new System.Drawing.Point(6, 302);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(0, 13);
            this.lbTotal.TabIndex = 11;
            // 
            // cbPractician
            // 
            this.cbPractician.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPractician.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPractician.FormattingEnabled = true;
            this.cbPractician.Location = new System.Drawing.Point(66, 69);
            this.cbPractician.Name = "cbPractician";
            this.cbPractician.Size = new System.Drawing.Size(162, 21);
            this.cbPractician.TabIndex = 3;
            this.cbPractician.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            this.cbPractician.Enter += new System.EventHandler(this.control_Enter);
            this.cbPractician.Leave += new System.EventHandler(this.control_Leave);
            this.cbPractician.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbPractician.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // comboBoxTribunal
            // 
            this.comboBoxTribunal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTribunal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.comboBoxTribunal.FormattingEnabled = true;
            this.comboBoxTribunal.Location = new System.Drawing.Point(66, 42);
            this.comboBoxTribunal.Name = "comboBoxTribunal";
            this.comboBoxTribunal.Size = new System.Drawing.Size(162, 21);
            this.comboBoxTribunal.TabIndex = 2;
            this.comboBoxTribunal.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            this.comboBoxTribunal.Enter += new System.EventHandler(this.control_Enter);
            this.comboBoxTribunal.Leave += new System.EventHandler(this.control_Leave);
            this.comboBoxTribunal.MouseEnter += new System.EventHandler(this.control_Enter);
            this.comboBoxTribunal.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // lblPractician
            // 
            this.lblPractician.AutoSize = true;
            this.lblPractician.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPractician.Location = new System.Drawing.Point(6, 72);
            this.lblPractician.Name = "lblPractician";
            this.lblPractician.Size = new System.Drawing.Size(54, 13);
            this.lblPractician.TabIndex = 10;
            this.lblPractician.Text = "Practician";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Tribunal";
            // 
            // lblSocietate
            // 
            this.lblSocietate.AutoSize = true;
            this.lblSocietate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSocietate.Location = new System.Drawing.Point(248, 97);
            this.lblSocietate.Name = "lblSocietate";
            this.lblSocietate.Size = new System.Drawing.Size(52, 13);
            this.lblSocietate.TabIndex = 8;
            this.lblSocietate.Text = "Societate";
            // 
            // lblNumar
            // 
            this.lblNumar.AutoSize = true;
            this.lblNumar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNumar.Location = new System.Drawing.Point(45, 97);
            this.lblNumar.Name = "lblNumar";
            this.lblNumar.Size = new System.Drawing.Size(38, 13);
            this.lblNumar.TabIndex = 7;
            this.lblNumar.Text = "Număr";
            // 
            // radioButtonInchis
            // 
            this.radioButtonInchis.AutoSize = true;
            this.radioButtonInchis.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonInchis.Location = new System.Drawing.Point(145, 19);
            this.radioButtonInchis.Name = "radioButtonInchis";
            this.radioButtonInchis.Size = new System.Drawing.Size(54, 17);
            this.radioButtonInchis.TabIndex = 1;
            this.radioButtonInchis.Text = "închis";
            this.radioButtonInchis.UseVisualStyleBackColor = true;
            this.radioButtonInchis.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonInchis.Leave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonDeschis
            // 
            this.radioButtonDeschis.AutoSize = true;
            this.radioButtonDeschis.Checked = true;
            this.radioButtonDeschis.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonDeschis.Location = new System.Drawing.Point(66, 19);
            this.radioButtonDeschis.Name = "radioButtonDeschis";
            this.radioButtonDeschis.Size = new System.Drawing.Size(48, 17);
            this.radioButtonDeschis.TabIndex = 0;
            this.radioButtonDeschis.TabStop = true;
            this.radioButtonDeschis.Text = "activ";
            this.radioButtonDeschis.UseVisualStyleBackColor = true;
            this.radioButtonDeschis.CheckedChanged += new System.EventHandler(this.control_Changed);
            this.radioButtonDeschis.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonDeschis.Leave += new System.EventHandler(this.control_Leave);
            // 
            // labelStatut
            // 
            this.labelStatut.AutoSize = true;
            this.labelStatut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelStatut.Location = new System.Drawing.Point(6, 21);
            this.labelStatut.Name = "labelStatut";
            this.labelStatut.Size = new System.Drawing.Size(32, 13);
            this.labelStatut.TabIndex = 4;
            this.labelStatut.Text = "Stare";
            // 
            // tbSocietate
            // 
            this.tbSocietate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSocietate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbSocietate.Location = new System.Drawing.Point(139, 113);
            this.tbSocietate.Name = "tbSocietate";
            this.tbSocietate.Size = new System.Drawing.Size(271, 20);
            this.tbSocietate.TabIndex = 5;
            this.tbSocietate.TextChanged += new System.EventHandler(this.control_Changed);
            this.tbSocietate.Enter += new System.EventHandler(this.control_Enter);
            this.tbSocietate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSocietate_KeyDown);
            this.tbSocietate.Leave += new System.EventHandler(this.control_Leave);
            // 
            // tbDosar
            // 
            this.tbDosar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDosar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbDosar.Location = new System.Drawing.Point(6, 113);
            this.tbDosar.Name = "tbDosar";
            this.tbDosar.Size = new System.Drawing.Size(120, 20);
            this.tbDosar.TabIndex = 4;
            this.tbDosar.TextChanged += new System.EventHandler(this.control_Changed);
            this.tbDosar.Enter += new System.EventHandler(this.control_Enter);
            this.tbDosar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDosar_KeyDown);
            this.tbDosar.Leave += new System.EventHandler(this.control_Leave);
            // 
            // listBoxSocietate
            // 
            this.listBoxSocietate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.listBoxSocietate.FormattingEnabled = true;
            this.listBoxSocietate.Location = new System.Drawing.Point(139, 139);
            this.listBoxSocietate.Name = "listBoxSocietate";
            this.listBoxSocietate.Size = new System.Drawing.Size(271, 160);
            this.listBoxSocietate.TabIndex = 7;
            this.listBoxSocietate.SelectedIndexChanged += new System.EventHandler(this.SelectionChanged);
            this.listBoxSocietate.Enter += new System.EventHandler(this.control_Enter);
            this.listBoxSocietate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxSocietate_KeyDown);
            this.listBoxSocietate.Leave += new System.EventHandler(this.control_Leave);
            this.listBoxSocietate.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_MouseDoubleClick);
            // 
            // listBoxDosar
            // 
            this.listBoxDosar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.listBoxDosar.FormattingEnabled = true;
            this.listBoxDosar.Location = new System.Drawing.Point(6, 139);
            this.listBoxDosar.Name = "listBoxDosar";
            this.listBoxDosar.Size = new System.Drawing.Size(120, 160);
            this.listBoxDosar.TabIndex = 6;
            this.listBoxDosar.SelectedIndexChanged += new System.EventHandler(this.SelectionChanged);
            this.listBoxDosar.Enter += new System.EventHandler(this.control_Enter);
            this.listBoxDosar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxDosar_KeyDown);
            this.listBoxDosar.Leave += new System.EventHandler(this.control_Leave);
            this.listBoxDosar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_MouseDoubleClick);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = ((System.Drawing.Image)(resources.GetObject("buttonRenunta.Image")));
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(525, 340);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonDeschide
            // 
            this.buttonDeschide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeschide.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeschide.Image")));
            this.buttonDeschide.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDeschide.Location = new System.Drawing.Point(434, 340);
            this.buttonDeschide.Name = "buttonDeschide";
            this.buttonDeschide.Size = new System.Drawing.Size(85, 30);
            this.buttonDeschide.TabIndex = 1;
            this.buttonDeschide.Text = "Deschide";
            this.buttonDeschide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDeschide.UseVisualStyleBackColor = true;
            this.buttonDeschide.Click += new System.EventHandler(this.buttonDeschide_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(434, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 322);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(164, 303);
            this.labelHelp.TabIndex = 0;
            // 
            // DeschideDosar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(622, 380);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonDeschide);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxDosar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(638, 418);
            this.Name = "DeschideDosar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Deschide dosar";
            this.Load += new System.EventHandler(this.DeschideDosar_Load);
            this.groupBoxDosar.ResumeLayout(false);
            this.groupBoxDosar.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
