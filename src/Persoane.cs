/*
 * Lists people from the database by a name filter and, in normal mode, shows in the lower grid the
 * debtor names of the cases each chosen person is linked to. A merge mode reuses the lower grid as
 * a second filtered person list, so one person picked in the upper grid can absorb the people
 * picked below. Both filter boxes share tbFiltruDenumire_TextChanged and the DataTable dt; the
 * sender tells the handler which grid to fill. The merge button's Tag serves as the mode flag, and
 * the Tag of each filter button records whether a click clears the box. Starting a merge, picking
 * rows and accepting must happen in that order, and accepting runs one transaction of SQL updates
 * and deletes.
 */
namespace BravaZo
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using BravaZo.Extensions;
    using BravaZo.Entitati;

    public partial class Persoane : Form
    {
        #region bara filtru
        /// <summary>
        /// Native SendMessage import, used only in OnLoad to send one message to each filter text
        /// box after the buttons are placed inside them.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// Scratch table refilled by every filter query. Its column names must match the ones
        /// tbFiltruDenumire_TextChanged reads and writes.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Button placed inside tbFiltruDenumire. Its Tag holds TipOperatii.Cauta or
        /// TipOperatii.Renunta, and btn_Click and the hover handlers read that value.
        /// </summary>
        Button btn1 = new Button();
        /// <summary>
        /// Same role as btn1, but for the lower filter box tbFiltruDenumireJos.
        /// </summary>
        Button btn2 = new Button();

        /// <summary>
        /// Adauga butoanele de cautare/stergere in barele de filtrare
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The button is 16 pixels wide and 2 pixels taller than the text box client area.
            // Placed at y = -1 against the right edge, it covers the box's inner height.
            btn1.Size = new Size(16, tbFiltruDenumire.ClientSize.Height + 2);
            btn1.Location = new Point(tbFiltruDenumire.ClientSize.Width - btn1.Width, -1);
            btn1.Cursor = Cursors.Default;
            btn1.FlatStyle = FlatStyle.Flat;
            btn1.FlatAppearance.BorderSize = 0;
            // White hover and pressed colours, with no border, keep the flat button from drawing a
            // frame or flashing when clicked.
            btn1.FlatAppearance.MouseOverBackColor = Color.White;
            btn1.FlatAppearance.MouseDownBackColor = Color.White;
            btn1.BackColor = Color.White;
            btn1.ForeColor = Color.White;
            btn1.BackgroundImage = Properties.Resources.cauta_16x16;
            btn1.BackgroundImageLayout = ImageLayout.Center;
            btn1.TabStop = false;
            // The button starts in search state, so btn_Click ignores clicks until some filter
            // text has been typed.
            btn1.Tag = TipOperatii.Cauta;
            btn1.Click += new EventHandler(this.btn_Click);
            btn1.MouseHover += new EventHandler(this.btn_MouseHover);
            btn1.MouseLeave += new EventHandler(this.btn_MouseLeave);
            // Adding the button as a child of the text box makes it move and resize with the box
            // rather than with the group box.
            tbFiltruDenumire.Controls.Add(btn1);
            // Reading Handle makes sure the native text box exists before the message is sent. The
            // button width is packed into the upper 16 bits of lParam, so a 16-pixel button gives
            // 16 << 16 = 1048576.
            SendMessage(tbFiltruDenumire.Handle, 0xd3, (IntPtr)2, (IntPtr)(btn1.Width << 16));

            // Same setup as btn1, done for the lower filter box. That box is hidden until merge
            // mode starts, but its client size is already set by the designer.
            btn2.Size = new Size(16, tbFiltruDenumireJos.ClientSize.Height + 2);
            btn2.Location = new Point(tbFiltruDenumireJos.ClientSize.Width - btn2.Width, -1);
            btn2.Cursor = Cursors.Default;
            btn2.FlatStyle = FlatStyle.Flat;
            btn2.FlatAppearance.BorderSize = 0;
            btn2.FlatAppearance.MouseOverBackColor = Color.White;
            btn2.FlatAppearance.MouseDownBackColor = Color.White;
            btn2.BackColor = Color.White;
            btn2.ForeColor = Color.White;
            btn2.BackgroundImage = Properties.Resources.cauta_16x16;
            btn2.BackgroundImageLayout = ImageLayout.Center;
            btn2.TabStop = false;
            btn2.Tag = TipOperatii.Cauta;
            btn2.Click += new EventHandler(this.btn_Click);
            btn2.MouseHover += new EventHandler(this.btn_MouseHover);
            btn2.MouseLeave += new EventHandler(this.btn_MouseLeave);
            tbFiltruDenumireJos.Controls.Add(btn2);
            SendMessage(tbFiltruDenumireJos.Handle, 0xd3, (IntPtr)2, (IntPtr)(btn2.Width << 16));

            // base.OnLoad runs last, so handlers of the Load event see both buttons already in
            // place.
            base.OnLoad(e);
        }

        /// <summary>
        /// Se actioneaza la apasarea butonului aflat in baroul de filtrare
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            // sender is always btn1 or btn2, because this handler is attached only to those two
            // buttons in OnLoad.
            Button btn = (Button)sender;
            // A click does something only in clear state. In search state the button is just an
            // icon.
            if ((TipOperatii)btn.Tag == TipOperatii.Renunta)
            {
                // The icon and Tag are reset before the text is cleared. Clearing raises
                // TextChanged, which sets the same values again for an empty box.
                btn.BackgroundImage = Properties.Resources.cauta_16x16;
                btn.Tag = TipOperatii.Cauta;   // am schimbat functia butonului in "Cauta"
                // Clearing the box reruns the filter with an empty string, and the LIKE pattern
                // '%%' then matches every name, up to the 50-row limit.
                if (btn == btn1) tbFiltruDenumire.Clear();  // am sters textul filtru             
                if (btn == btn2) tbFiltruDenumireJos.Clear();
            }
        }

        /// <summary>
        /// Se actioneaza cand cursorul se pozitioneaza deasupra butonului aflat in bara de filtrare
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            // The blue icon appears only while the button is in clear state, so hovering in search
            // state leaves the magnifier unchanged.
            Button btn = (Button)sender;
            if ((TipOperatii)btn.Tag == TipOperatii.Renunta) btn.BackgroundImage = Properties.Resources.clear_filter_blue;
        }

        /// <summary>
        /// Se actioneaza cand cursorul iese de pe butonul aflat in bara de filtrare
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // Puts back the gray clear icon once the pointer leaves, again only in clear state.
            Button btn = (Button)sender;
            if ((TipOperatii)btn.Tag == TipOperatii.Renunta) btn.BackgroundImage = Properties.Resources.clear_filter_gray;
        }
        #endregion

        /// <summary>
        /// Builds the designer controls, gives the upper filter box initial focus, defines the
        /// columns of dt, and puts the merge button in its starting mode.
        /// </summary>
        public Persoane()
        {
            InitializeComponent();
            this.ActiveControl = tbFiltruDenumire;

            //setari proprietati de inceput
            this.dt.Columns.Add("id", typeof(int));
            // The six role columns hold 0 or 1 flags taken from the CASE expressions of the filter
            // query.
            this.dt.Columns.Add("denumire", typeof(string));
            this.dt.Columns.Add("creditor", typeof(int));
            this.dt.Columns.Add("reprezentant", typeof(int));
            this.dt.Columns.Add("cerere_de_plata", typeof(int));
            this.dt.Columns.Add("debitor", typeof(int));
            this.dt.Columns.Add("furnizor", typeof(int));
            this.dt.Columns.Add("creditor_initial", typeof(int));
            this.dt.Columns.Add("dosar", typeof(string));
            // btnMergePersoana_Click only checks for Renunta. Any other Tag value, Imbina here,
            // means normal mode, so the first click starts a merge.
            btnMergePersoana.Tag = TipOperatii.Imbina;
        }

        /// <summary>
        /// Shared by both filter boxes and called directly with a TextBox sender and a null
        /// EventArgs. sender decides whether the upper person grid or the lower merge list is
        /// filled. The query result always goes through dt first.
        /// </summary>
        private void tbFiltruDenumire_TextChanged(object sender, EventArgs e)
        {
            // dt is emptied before each query, so a failed query leaves no rows from an earlier
            // search.
            this.dt.Rows.Clear();
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand cmd = connection.CreateCommand())
                {
                    try
                    {
                        // QuickOpen is an extension from BravaZo.Extensions and is called inside
                        // the try, so its failures reach the catch blocks below.
                        connection.QuickOpen();
                        // The inner query LEFT JOINs persons to six tables and turns each match
                        // into a 0 or 1 flag. Several matches in one table give repeated identical
                        // rows, and the outer GROUP BY collapses them to one row per id and flag
                        // combination. The Latin1_General_100_CI_AI collation makes LIKE ignore
                        // case and accents. The displayed name is the person's name, a space, and
                        // the result of dbo.fn_adrese_persoana(id, 1), or an empty string when
                        // that function returns NULL. At most 50 rows come back.
                        cmd.CommandText = @"SELECT TOP 50 id,
                                                          denumire + ' '
                                                          + ISNULL(BravaZo.dbo.fn_adrese_persoana(id, 1), '') AS denumire,
                                                          creditor,
                                                          reprezentant,
                                                          cerere_de_plata,
                                                          debitor,
                                                          furnizor,
                                                          creditor_initial
                                            FROM   (SELECT P.id,
                                                           denumire,
                                                           CASE
                                                             WHEN CC.id IS NULL THEN 0
                                                             ELSE 1
                                                           END AS creditor,
                                                           CASE
                                                             WHEN RPJ.reprezentant_id IS NULL THEN 0
                                                             ELSE 1
                                                           END AS reprezentant,
                                                           CASE
                                                             WHEN CP.creditor_id IS NULL THEN 0
                                                             ELSE 1
                                                           END AS cerere_de_plata,
                                                           CASE
                                                             WHEN DP.debitor_id IS NULL THEN 0
                                                             ELSE 1
                                                           END AS debitor,
                                                           CASE
                                                             WHEN C.furnizor_id IS NULL THEN 0
                                                             ELSE 1
                                                           END AS furnizor,
                                                           CASE
                                                             WHEN CI.creditor_id IS NULL THEN 0
                                                             ELSE 1
                                                           END AS creditor_initial
                                                    FROM   persoane AS P
                                                           LEFT OUTER JOIN cereri_creante AS CC
                                                                        ON P.id = CC.creditor_id
                                                           LEFT OUTER JOIN reprezentanti_persoane_juridice AS RPJ
                                                                        ON P.id = RPJ.reprezentant_id
                                                           LEFT OUTER JOIN cereri_de_plata AS CP
                                                                        ON P.id = CP.creditor_id
                                                           LEFT OUTER JOIN dosare_practician AS DP
                                                                        ON P.id = DP.debitor_id
                                                           LEFT OUTER JOIN cheltuieli AS C
                                                                        ON P.id = C.furnizor_id
                                                           LEFT OUTER JOIN creditori_initiali AS CI
                                                                        ON P.id = CI.creditor_id
                                                    WHERE  P.denumire COLLATE Latin1_General_100_CI_AI LIKE @denumire) result
                                            GROUP  BY id,
                                                      denumire,
                                                      creditor,
                                                      reprezentant,
                                                      cerere_de_plata,
                                                      debitor,
                                                      furnizor,
                                                      creditor_initial";
                        cmd.Parameters.Clear();
                        // The text is trimmed and wrapped in wildcards, so typing "  ion "
                        // searches for '%ion%'. Passing it as a parameter keeps it out of the SQL
                        // text.
                        cmd.Parameters.AddWithValue("@denumire", "%" + ((TextBox)sender).Text.Trim() + "%");
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // A row is appended and then filled by index. Count - 1 is always
                                // the row just added.
                                dt.Rows.Add();
                                int location = dt.Rows.Count - 1;

                                // Columns are looked up by name through GetOrdinal, so column
                                // order in the SELECT does not matter. Each flag column holds an
                                // integer because the CASE expressions yield the constants 0 and
                                // 1.
                                dt.Rows[location]["id"] = reader.GetInt32(reader.GetOrdinal("id"));
                                dt.Rows[location]["denumire"] = reader.GetString(reader.GetOrdinal("denumire"));
                                dt.Rows[location]["creditor"] = reader.GetInt32(reader.GetOrdinal("creditor"));
                                dt.Rows[location]["reprezentant"] = reader.GetInt32(reader.GetOrdinal("reprezentant"));
                                dt.Rows[location]["cerere_de_plata"] = reader.GetInt32(reader.GetOrdinal("cerere_de_plata"));
                                dt.Rows[location]["debitor"] = reader.GetInt32(reader.GetOrdinal("debitor"));
                                dt.Rows[location]["furnizor"] = reader.GetInt32(reader.GetOrdinal("furnizor"));
                                dt.Rows[location]["creditor_initial"] = reader.GetInt32(reader.GetOrdinal("creditor_initial"));
                            }
                        }

                        // The upper filter rebuilds both grids because the lower one showed cases
                        // of a person who may no longer be listed. The lower filter touches only
                        // its own grid.
                        if ((TextBox)sender == tbFiltruDenumire)
                        {
                            dgvPersoane.Rows.Clear();
                            dgvPersoanaAdrese.Rows.Clear();
                        }
                        else dgvPersoanaAdrese.Rows.Clear();
                        // Both branches read the same dt rows. Only the target grid and the chosen
                        // columns differ.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if ((TextBox)sender == tbFiltruDenumire)
                            {
                                // The upper grid is emptied just before this loop, so its row
                                // index equals i.
                                this.dgvPersoane.Rows.Add();
                                this.dgvPersoane.Rows[i].Cells["dgvcPersoana"].Value = this.dt.Rows[i]["id"];
                                this.dgvPersoane.Rows[i].Cells["dgvcPersoanaDenumire"].Value = this.dt.Rows[i]["denumire"];

                                // Roles are joined with ", " and the trailing separator is cut
                                // off. Creditor = 1 and debitor = 1 give "Creditor, Debitor, ",
                                // which becomes "Creditor, Debitor". With no flags set the string
                                // stays empty and EndsWith is false.
                                string rol = "";
                                if (Convert.ToInt32(this.dt.Rows[i]["creditor"]) == 1) rol += "Creditor, ";
                                if (Convert.ToInt32(this.dt.Rows[i]["reprezentant"]) == 1) rol += "Reprezentant, ";
                                if (Convert.ToInt32(this.dt.Rows[i]["cerere_de_plata"]) == 1) rol += "Cerere de plată, ";
                                if (Convert.ToInt32(this.dt.Rows[i]["debitor"]) == 1) rol += "Debitor, ";
                                if (Convert.ToInt32(this.dt.Rows[i]["furnizor"]) == 1) rol += "Furnizor, ";
                                if (Convert.ToInt32(this.dt.Rows[i]["creditor_initial"]) == 1) rol += "Creditor inițial, ";
                                if (rol.EndsWith(", ")) rol = rol.Substring(0, rol.Length - 2);
                                this.dgvPersoane.Rows[i].Cells["dgvcPersoanaRol"].Value = rol;
                            }
                            else
                            {
                                // In the merge list, the person selected in the upper grid is
                                // skipped, so the kept person cannot also be picked as one to
                                // remove. With nothing selected above, every row is shown.
                                if (dgvPersoane.SelectedRows.Count > 0 &&
                                    (int)dt.Rows[i]["id"] == (int)dgvPersoane.SelectedRows[0].Cells["dgvcPersoana"].Value) continue;
                                this.dgvPersoanaAdrese.Rows.Add();
                                // The row is addressed through Rows.Count - 1 and not i, because
                                // skipped rows make the two indexes differ. If dt row 0 is
                                // skipped, dt row 1 lands in grid row 0. dgvcId carries the id
                                // that the accept button later reads.
                                this.dgvPersoanaAdrese.Rows[dgvPersoanaAdrese.Rows.Count - 1].Cells["dgvcId"].Value = this.dt.Rows[i]["id"];
                                this.dgvPersoanaAdrese.Rows[dgvPersoanaAdrese.Rows.Count - 1].Cells["dgvcDosar"].Value = this.dt.Rows[i]["denumire"];
                            }
                        }

                        // Grids start with no row highlighted. The accept handler reads
                        // SelectedRows, so a merge needs rows the user chose.
                        if ((TextBox)sender == tbFiltruDenumire)
                        {
                            dgvPersoane.ClearSelection();
                            // No cell stays current either, so a click on any row, the first one
                            // included, enters a cell and loads that person's cases.
                            dgvPersoane.CurrentCell = null;
                            dgvPersoanaAdrese.ClearSelection();
                        }
                        else dgvPersoanaAdrese.ClearSelection();
                        // Closing here is followed by disposal from the using block, which runs on
                        // the error paths as well.
                        connection.Close();
                    }
                    catch (SqlException sqlEx)
                    {
                        // SQL errors and other errors each go to their own handler from
                        // BravaZo.Extensions, and execution then continues to the button update
                        // below.
                        Extensions.Extensions.SolveSQL(sqlEx);
                    }
                    catch (Exception ex)
                    {
                        Extensions.Extensions.Solve(ex);
                    }
                }
            }

            // This block runs whether or not the query succeeded. Non-empty text switches the
            // matching button to the gray clear icon and Renunta, so its next click empties the
            // box. Empty text puts back the search icon.
            if ((TextBox)sender == tbFiltruDenumire)
            {
                if (tbFiltruDenumire.Text.Length > 0)
                {
                    this.btn1.BackgroundImage = Properties.Resources.clear_filter_gray;
                    this.btn1.Tag = TipOperatii.Renunta;  // s-a actionat barul de filtru
                }
                else
                {
                    this.btn1.BackgroundImage = Properties.Resources.cauta_16x16;
                    this.btn1.Tag = TipOperatii.Cauta;
                }
            }
            else
            {
                if (tbFiltruDenumireJos.Text.Length > 0)
                {
                    this.btn2.BackgroundImage = Properties.Resources.clear_filter_gray;
                    this.btn2.Tag = TipOperatii.Renunta;  // s-a actionat barul de filtru
                }
                else
                {
                    this.btn2.BackgroundImage = Properties.Resources.cauta_16x16;
                    this.btn2.Tag = TipOperatii.Cauta;
                }
            }
        }

        /// <summary>
        /// Runs when a cell of the upper grid gets focus. In merge mode, picking a different person
        /// refreshes the merge list. In normal mode, it loads that person's cases.
        /// </summary>
        private void dgvPersoane_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no person.
            if (e.RowIndex == -1) return;
            // In merge mode, the lower list is reloaded so it leaves out the newly selected
            // person.
            if ((TipOperatii)btnMergePersoana.Tag == TipOperatii.Renunta)
            {
                IncarcaPersoaneJos();
                lblIndicatie2.Visible = true;
                return;
            }
            // The id comes from the hidden dgvcPersoana column. A null value skips the database
            // query entirely.
            object id = dgvPersoane.Rows[e.RowIndex].Cells["dgvcPersoana"].Value;
            if (id != null) IncarcaDosareDreapta(id);
        }

        /// <summary>
        /// Fills the lower grid with names drawn from five routes that link a person to
        /// dosare_practician rows or to cheltuieli. These are: as creditor on cereri_creante, as
        /// representative of a debtor, as creditor on cereri_de_plata, as the debtor, and as
        /// supplier on cheltuieli. UNION removes names repeated across branches. Only the dgvcDosar
        /// column is filled, so dgvcId stays empty in this mode.
        /// </summary>
        private void IncarcaDosareDreapta(object id)
        {
            // The grid is cleared before the query, so an error leaves it empty and does not show
            // the previous person's cases.
            dgvPersoanaAdrese.Rows.Clear();
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand cmd = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();
                        // Four branches return the debtor person's name (P joined on
                        // DP.debitor_id). The cheltuieli branch joins persons on furnizor_id, so
                        // it returns the selected person's own name.
                        cmd.CommandText = @"SELECT DISTINCT P.denumire
                                            FROM   cereri_creante AS CC
                                                   JOIN dosare_practician AS DP
                                                     ON CC.dosar_practician_id = DP.id
                                                   JOIN persoane AS P
                                                     ON DP.debitor_id = P.id
                                            WHERE  CC.creditor_id = @id
                                            UNION
                                            SELECT DISTINCT P.denumire
                                            FROM   reprezentanti_persoane_juridice AS RPJ
                                                   JOIN dosare_practician AS DP
                                                     ON RPJ.persoana_id = DP.debitor_id
                                                   JOIN persoane AS P
                                                     ON DP.debitor_id = P.id
                                            WHERE  RPJ.reprezentant_id = @id
                                            UNION
                                            SELECT DISTINCT P.denumire
                                            FROM   cereri_de_plata AS CP
                                                   JOIN dosare_practician AS DP
                                                     ON CP.dosar_practician_id = DP.id
                                                   JOIN persoane AS P
                                                     ON DP.debitor_id = P.id
                                            WHERE  CP.creditor_id = @id
                                            UNION
                                            SELECT DISTINCT P.denumire
                                            FROM   dosare_practician AS DP
                                                   JOIN persoane AS P
                                                     ON DP.debitor_id = P.id
                                            WHERE  DP.debitor_id = @id
                                            UNION
                                            SELECT DISTINCT P.denumire
                                            FROM   cheltuieli AS C
                                                   JOIN persoane AS P
                                                     ON C.furnizor_id = P.id
                                            WHERE  C.furnizor_id = @id";
                        cmd.Parameters.Clear();
                        // The id is passed as the object taken from the grid cell, and
                        // AddWithValue infers the SQL type from it.
                        cmd.Parameters.AddWithValue("@id", id);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                this.dgvPersoanaAdrese.Rows.Add();
                                int index = this.dgvPersoanaAdrese.Rows.Count - 1;
                                this.dgvPersoanaAdrese.Rows[index].Cells["dgvcDosar"].Value =
                                    reader.GetString(reader.GetOrdinal("denumire"));
                            }
                        }
                        connection.Close();
                    }
                    catch (SqlException sqlEx)
                    {
                        Extensions.Extensions.SolveSQL(sqlEx);
                    }
                    catch (Exception ex)
                    {
                        Extensions.Extensions.Solve(ex);
                    }
                }
            }
            // Cleared after the fill, so no case row appears selected.
            dgvPersoanaAdrese.ClearSelection();
        }

        /// <summary>
        /// Activeaza/dezactiveaza optiunea de imbinare a doua persoane
        /// </summary>
        private void btnMergePersoana_Click(object sender, EventArgs e)
        {
            // Renunta means merge mode is on, so this branch leaves it. The normal grid header,
            // buttons and case list are restored. The double-click handler removed on entry is
            // attached again.
            if ((TipOperatii)btnMergePersoana.Tag == TipOperatii.Renunta)  // renunta
            {
                dgvPersoanaAdrese.Rows.Clear();
                dgvPersoanaAdrese.Columns[1].HeaderText = "Dosare în care persoana este parte";
                dgvPersoanaAdrese.Visible = true;
                btnAcceptaMergePersoana.Visible = false;
                btnAdaugaPersoana.Visible = true;
                btnModificaPersoana.Visible = true;
                btnAcceptaMergePersoana.Visible = false;
                btnMergePersoana.Image = Properties.Resources.arrow_merge;
                // Any value other than Renunta counts as normal mode, so the next click takes the
                // start branch again.
                btnMergePersoana.Tag = TipOperatii.Modifica;

                lblIndicatie1.Visible = false;
                lblIndicatie2.Visible = false;
                lbFiltruDenumireJos.Visible = false;
                tbFiltruDenumireJos.Visible = false;

                // Reloads the cases of the person still selected above, because the merge list had
                // replaced them in the lower grid.
                if (dgvPersoane.SelectedRows.Count == 1)
                    IncarcaDosareDreapta(dgvPersoane.SelectedRows[0].Cells["dgvcPersoana"].Value);

                dgvPersoane.CellDoubleClick += new DataGridViewCellEventHandler(dgvPersoane_CellDoubleClick);
            }

            else
            {
                // Merge mode is refused when the upper grid is empty. One listed row is enough to
                // get past this check.
                if (dgvPersoane.Rows.Count == 0)
                {
                    MessageBox.Show("Nu există nicio persoană care să poată fi îmbinată." + Environment.NewLine + Environment.NewLine +
                                    "Filtrați persoanele așa încât să fie returnate cel puțin două rezultate.", "Info",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The lower grid is hidden until a person is picked above. IncarcaPersoaneJos
                // shows it again.
                dgvPersoanaAdrese.Visible = false;
                btnAdaugaPersoana.Visible = false;
                btnModificaPersoana.Visible = false;
                btnAcceptaMergePersoana.Visible = true;
                btnMergePersoana.Image = Properties.Resources.renunta;
                btnMergePersoana.Tag = TipOperatii.Renunta;
                lblIndicatie1.Visible = true;

                // Double-click is detached so choosing the kept person does not open the edit
                // dialog. A new delegate instance removes the existing subscription because
                // delegates compare equal by target and method.
                dgvPersoane.CellDoubleClick -= new DataGridViewCellEventHandler(dgvPersoane_CellDoubleClick);

                // With no selection yet, setup stops here. The merge list appears later, when
                // dgvPersoane_CellEnter sees a row chosen in merge mode.
                if (dgvPersoane.SelectedRows.Count == 0) return;

                // TextChanged is detached while the upper filter text is copied in, so the query
                // runs once, through IncarcaPersoaneJos, and not twice.
                tbFiltruDenumireJos.TextChanged -= new EventHandler(tbFiltruDenumire_TextChanged);
                tbFiltruDenumireJos.Text = tbFiltruDenumire.Text;
                tbFiltruDenumireJos.TextChanged += new EventHandler(tbFiltruDenumire_TextChanged);

                IncarcaPersoaneJos();
            }
        }

        private void dgvPersoane_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks (RowIndex -1) are ignored. The edit handler does not use its
            // arguments, so throwaway objects are passed.
            if (e.RowIndex > -1) btnModificaPersoana_Click(new object(), new EventArgs());
        }

        private void btnModificaPersoana_Click(object sender, EventArgs e)
        {

            // The upper grid has MultiSelect off, so this allows edits only when exactly one
            // person is selected.
            if (dgvPersoane.SelectedRows.Count != 1) return;
            AdaugaModificaPersoana AdaugaModificaPersoanaForm = new AdaugaModificaPersoana();
            AdaugaModificaPersoanaForm.Modifica = true;
            // The person entity is built from the hidden id cell and handed to the dialog for
            // editing.
            AdaugaModificaPersoanaForm.Persoana = new Entitati.Persoana(dgvPersoane.SelectedRows[0].Cells["dgvcPersoana"].Value);
            AdaugaModificaPersoanaForm.ShowDialog();
            // Reruns the upper filter after the modal dialog closes, so renamed or changed people
            // show their current data and role flags.
            tbFiltruDenumire_TextChanged(tbFiltruDenumire, null);
        }

        /// <summary>
        /// Turns the lower grid into the merge list. It shows the merge controls, renames the
        /// column header, and runs the shared filter query with the lower box as sender, so dgvcId
        /// and dgvcDosar are filled.
        /// </summary>
        private void IncarcaPersoaneJos()
        {
            lblIndicatie2.Visible = true;
            lbFiltruDenumireJos.Visible = true;
            tbFiltruDenumireJos.Visible = true;
            dgvPersoanaAdrese.Visible = true;
            btnAcceptaMergePersoana.Visible = true;

            dgvPersoanaAdrese.Columns[1].HeaderText = "Denumire";
            dgvPersoanaAdrese.Rows.Clear();
            tbFiltruDenumire_TextChanged(tbFiltruDenumireJos, null);
            dgvPersoanaAdrese.ClearSelection();
        }

        /// <summary>
        /// Merges the people selected in the lower list into the person selected above, then leaves
        /// merge mode and reloads the upper list.
        /// </summary>
        private void btnAcceptaMergePersoana_Click(object sender, EventArgs e)
        {
            // Without a kept person the click does nothing. The kept id is read before any check
            // of the lower grid.
            if (dgvPersoane.SelectedRows.Count == 0) return;
            int persoanaPastrata = Convert.ToInt32(dgvPersoane.SelectedRows[0].Cells["dgvcPersoana"].Value);
            // The lower grid allows multi-select, so one or more rows may be chosen. None selected
            // only shows a hint.
            if (dgvPersoanaAdrese.SelectedRows.Count == 0)
            {
                MessageBox.Show("Selectați cel puțin o persoană din tabelul de jos pentru a fi îmbinată cu cea selectată în tabelul de sus.",
                                 "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand cmd = connection.CreateCommand())
                {
                    try
                    {
                        connection.QuickOpen();

                        // Ids come from the hidden dgvcId column of every selected lower row. With
                        // kept person 7 and selected rows 12 and 15, the list is [12, 15].
                        List<int> listaPersoane = new List<int>();
                        for (int i = 0; i < dgvPersoanaAdrese.SelectedRows.Count; i++)
                            listaPersoane.Add(
                                Convert.ToInt32(dgvPersoanaAdrese.SelectedRows[i].Cells[dgvcId.Name].Value));

                        // The eight references are pointed at the kept person before the duplicates
                        // are deleted, so none of those rows is left referring to a removed id. The
                        // duplicates' address links are deleted, not moved, and the kept person's
                        // own addresses stay as they are.
                        cmd.CommandText = @"UPDATE cereri_creante
                                            SET    creditor_id = @persoana_id
                                            WHERE  creditor_id IN ({Persoane})

                                            UPDATE reprezentanti_persoane_juridice
                                            SET    reprezentant_id = @persoana_id
                                            WHERE  reprezentant_id IN ({Persoane})

                                            UPDATE reprezentanti_persoane_juridice
                                            SET    persoana_id = @persoana_id
                                            WHERE  persoana_id IN ({Persoane})

                                            UPDATE dosare_practician
                                            SET    debitor_id = @persoana_id
                                            WHERE  debitor_id IN ({Persoane})

                                            UPDATE bilanturi
                                            SET    persoana_id = @persoana_id
                                            WHERE  persoana_id IN ({Persoane})

                                            UPDATE cereri_de_plata
                                            SET    creditor_id = @persoana_id
                                            WHERE  creditor_id IN ({Persoane})

                                            UPDATE cheltuieli
                                            SET    furnizor_id = @persoana_id
                                            WHERE  furnizor_id IN ({Persoane})

                                            UPDATE creditori_initiali
                                            SET    creditor_id = @persoana_id
                                            WHERE  creditor_id IN ({Persoane})

                                            DELETE FROM persoana_adresa_maps
                                            WHERE  persoana_id IN ({Persoane})

                                            DELETE FROM persoane
                                            WHERE  id IN ({Persoane})";

                        cmd.Parameters.Clear();
                        // @persoana_id is the kept person. With the example above, every reference
                        // to 12 or 15 becomes 7, and then persons 12 and 15 are deleted.
                        cmd.Parameters.AddWithValue("@persoana_id", persoanaPastrata);
                        // The name passed here must match the {Persoane} token used in each of the
                        // ten statements above.
                        cmd.AddArrayParameters<int>(listaPersoane, "Persoane");
                        // The transaction is assigned to the command before execution, so the
                        // whole batch of updates and deletes is committed together.
                        cmd.Transaction = connection.BeginTransaction();
                        cmd.ExecuteNonQuery();
                        cmd.Transaction.Commit();
                        connection.Close();
                    }
                    catch (SqlException sqlEx)
                    {
                        Extensions.Extensions.SolveSQL(sqlEx);
                    }
                    catch (Exception ex)
                    {
                        Extensions.Extensions.Solve(ex);
                    }
                }
            }
            // Tag is forced to Renunta so the call below takes the leave branch and restores
            // normal mode. That handler does not read its arguments, so nulls are passed.
            btnMergePersoana.Tag = TipOperatii.Renunta;
            btnMergePersoana_Click(null, null);
            // Reloading the upper list removes the deleted people and shows the kept person's
            // merged role flags.
            tbFiltruDenumire_TextChanged(tbFiltruDenumire, null);
        }

        /// <summary>
        /// Opens the same dialog as editing, with Modifica false and no Persoana set, then reruns
        /// the upper filter so a new person matching the text shows up.
        /// </summary>
        private void btnAdaugaPersoana_Click(object sender, EventArgs e)
        {
            AdaugaModificaPersoana AdaugaModificaPersoanaForm = new AdaugaModificaPersoana();
            AdaugaModificaPersoanaForm.Modifica = false;
            AdaugaModificaPersoanaForm.ShowDialog();
            tbFiltruDenumire_TextChanged(tbFiltruDenumire, null);
        }

        /// <summary>
        /// Each time this form closes, Refresh is called on the current case object held in
        /// Globals, if one is set.
        /// </summary>
        void Persoane_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Globals.DosarPracticianCurent != null)
                Globals.DosarPracticianCurent.Refresh();
        }

        /// <summary>
        /// Attached to both Enter and MouseEnter of the eight interactive controls, so focus and
        /// hover both update the help panel. Each sender matches at most one of the checks below.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            // The text is blanked first, so a sender not listed below leaves the panel empty.
            labelHelp.Text = string.Empty;
            Control senderControl = (sender as Control);
            if (senderControl.Equals(tbFiltruDenumire))
                labelHelp.Text = "Câmp text folosit pentru filtrarea după denumire a persoanelor din baza de date.";
            if (senderControl.Equals(dgvPersoane))
                labelHelp.Text = "Listă cu persoanele care corespund criteriului de căutare definit mai sus.";
            if (senderControl.Equals(tbFiltruDenumireJos))
                labelHelp.Text = "Câmp text folosit pentru filtrarea după denumire a persoanelor din baza de date, exceptând pe cea selectată din lista de mai sus.";
            // The lower grid has two texts. If the lower filter box is visible, the grid is the
            // merge list; otherwise it is the case list.
            if (senderControl.Equals(dgvPersoanaAdrese))
                if (tbFiltruDenumireJos.Visible)
                    labelHelp.Text = "Listă cu persoanele care corespund criteriului de căutare definit mai sus." + Environment.NewLine + Environment.NewLine + "Pentru selectarea mai multor înregistrări poate folosi tasta Ctrl + Click/↑/↓, Shift + Click/↑/↓ sau Ctrl + A pentru selectarea tuturor înregistrărilor.";
                else labelHelp.Text = "Listă cu dosarele în care este prezentă persoana selectată din lista de mai sus.";
            if (senderControl.Equals(btnAdaugaPersoana))
                labelHelp.Text = "Clcik pentru a adăuga o nouă persoană în baza de date.";
            if (senderControl.Equals(btnModificaPersoana))
                labelHelp.Text = "Click pentru a modifica persoana selectată din lista alăturată.";
            if (senderControl.Equals(btnAcceptaMergePersoana))
                labelHelp.Text = "Click pentru a îmbina persoana selectată în lista din stânga cu persoanele selectate în lista de jos.";
            // The Add button is hidden only in merge mode, so its visibility picks between the
            // start-merge and cancel-merge texts.
            if (senderControl.Equals(btnMergePersoana))
                if (btnAdaugaPersoana.Visible)
                    labelHelp.Text = "Click pentru a porni procedura de îmbinare a persoanei selectate în lista din stânga cu alte persoane ce urmează a fi selectate din lista de jos." +
                        Environment.NewLine + Environment.NewLine + "Această opțiune este utilă atunci când există mai multe înregistrări ale aceleiași persoane în baza de date și se dorește păstrarea doar a uneia dintre ele.";
                else labelHelp.Text = "Click pentru a renunța la procedura de îmbinare persoane.";
        }

        /// <summary>
        /// Puts back the general description of the form whenever focus or the pointer leaves one
        /// of the controls.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = "Aici se pot vizualiza persoanele înregistrate în baza de date împreună cu statutul acestora în dosarele asociate, și de asemenea se pot îmbina mai multe înregistrări care fac referire la aceeași persoană într-o singură înregistrare.";
        }
    }
}
