/*
 * Manages the task list and the agenda's filters in the main window. IncarcaTaskuri builds a SQL
 * query from the filter controls and the chosen ORDER BY. It folds the result, which has one row
 * per assignee, into the shared dt_taskuri table. The grid then pulls cell text and colors from
 * that table through CellValueNeeded and CellFormatting whenever the inactive flag is false. The
 * add, edit, delete, status and header handlers change tasks in the database or pick a new sort,
 * then call IncarcaTaskuri again. The agenda keeps two lists of case ids, one from the county
 * dialog and one from the debtor-name query, and agendaReset combines them before resetting the
 * agenda and reloading the appeals.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BravaZo.Entitati;
using BravaZo.Extensions;
using BravaZo.Properties;

#endregion

namespace BravaZo
{
    public partial class MainWindow : Form, IMessageFilter
    {
        #region Tasks


        private void buttonAdaugaTask_Click(object sender, EventArgs e)
        {
            // The false argument opens the dialog in add mode with no id. The dialog is modal, so
            // the reload below runs only after it closes, and it runs whether or not anything was
            // saved.
            TaskAdaugaModifica taskAdaugaModifica = new TaskAdaugaModifica(false);
            taskAdaugaModifica.ShowDialog();
            IncarcaTaskuri();
        }

        /// <summary>
        /// Editing needs exactly one selected row; zero or several selected rows only show the info
        /// message.
        /// </summary>
        private void buttonModificaTask_Click(object sender, EventArgs e)
        {
            if (dgvTaskuri.SelectedRows.Count != 1)
                MessageBox.Show("Taskurile se pot modifica doar individual, așadar este necesară selectarea unei singure înregistrări din lista de taskuri.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                // An empty id cell marks a task the application generated itself, and such a task
                // cannot be opened in the edit dialog. A null cell value would throw here rather
                // than reach the check.
                if (dgvTaskuri.SelectedRows[0].Cells["dgvcIdTask"].Value.ToString().Length == 0)
                {
                    MessageBox.Show("Acest task este generat automat de aplicație și nu poate fi modificat la fel ca un task obișnuit.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Edit mode passes the task id as text to the dialog, and the list is reloaded
                // after the dialog closes so any change shows up.
                TaskAdaugaModifica taskAdaugaModifica = new TaskAdaugaModifica(true, dgvTaskuri.SelectedRows[0].Cells["dgvcIdTask"].Value.ToString());
                taskAdaugaModifica.ShowDialog();
                IncarcaTaskuri();
            }
        }

        /// <summary>
        /// sortString is appended verbatim after the WHERE clause, so it must be empty or begin
        /// with " ORDER BY". The default orders by due date ascending, and an empty string leaves
        /// the row order to the server.
        /// </summary>
        private void IncarcaTaskuri(string sortString = " ORDER BY T.data_efectuare ASC")
        {
            // The order comes from the query alone, as for the appeals: Mono's grid sorts an Automatic
            // column itself before ColumnHeaderMouseClick and would move the glyph the handler cycles.
            foreach (DataGridViewColumn column in dgvTaskuri.Columns)
                column.SortMode = DataGridViewColumnSortMode.Programmatic;

            // The table is emptied and its schema rebuilt on every load, so dt_taskuri only ever
            // holds the rows of the latest query.
            dt_taskuri.Rows.Clear();
            dt_taskuri.Columns.Clear();

            dt_taskuri.Columns.Add("id", typeof(int));
            dt_taskuri.Columns.Add("descriere", typeof(string));
            // tip_data holds the enum value rather than its text, because CellFormatting casts it
            // straight back to Task.EnumTipData.
            dt_taskuri.Columns.Add("tip_data", typeof(Task.EnumTipData));
            dt_taskuri.Columns.Add("data", typeof(DateTime));
            dt_taskuri.Columns.Add("data_afisata", typeof(string));
            dt_taskuri.Columns.Add("alocat_de", typeof(string));
            dt_taskuri.Columns.Add("alocat_pentru", typeof(string));
            dt_taskuri.Columns.Add("debitor", typeof(string));
            dt_taskuri.Columns.Add("statut", typeof(string));

            using (SqlConnection sqlConnection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand sqlCommand = sqlConnection.CreateCommand())
                {
                    try
                    {
                        sqlConnection.QuickOpen(true, false);

                        // The LEFT JOINs keep tasks that have no case, debtor or assignee. ISNULL
                        // turns a missing debtor or assignee name into an empty string, so the
                        // GetString calls below do not meet DBNull.
                        sqlCommand.CommandText = @"SELECT T.id,
                                                   T.descriere,
                                                   T.statut,
                                                   T.alocat_de,
   	                                               ISNULL(TAP.nume, '') AS alocat_pentru,
                                                   T.data_efectuare,
                                                   T.tip_data,
                                                   ISNULL(P.denumire, '') AS debitor
                                            FROM   taskuri AS T
                                                   LEFT JOIN dosare_practician AS DP
                                                          ON T.dosar_practician_id = DP.id
                                                   LEFT JOIN persoane AS P
                                                          ON DP.debitor_id = P.id
                                                   LEFT JOIN task_alocat_pentru AS TAP
      		                                              ON T.id = TAP.id";
                        sqlCommand.Parameters.Clear();

                        // The filter starts as " WHERE ", which is seven characters. Any appended
                        // condition makes the length exceed 10, so the later length checks only
                        // ask whether a condition is already present before adding " AND ".
                        string where_filter = " WHERE ";

                        if (radioButtonSaptamana.Checked)
                        {
                            // The week view keeps In and PanaLa tasks dated from today's midnight
                            // through seven days ahead. It also keeps DeLa tasks whose date is on
                            // or before the end of that window, however old. For example, a DeLa
                            // task dated three days ago is listed, while an In task dated
                            // yesterday is not.
                            where_filter += "((data_efectuare >= @weekFrom AND data_efectuare <= @weekTo AND (tip_data = @tip1 OR tip_data = @tip2)) OR (data_efectuare <= @weekTo AND tip_data = @tip3))";
                            sqlCommand.Parameters.AddWithValue("@weekFrom", DateTime.Now.Date);
                            sqlCommand.Parameters.AddWithValue("@weekTo", DateTime.Now.Date.AddDays(7));
                            sqlCommand.Parameters.AddWithValue("@tip1", Task.EnumTipData.In.ToString());
                            sqlCommand.Parameters.AddWithValue("@tip2", Task.EnumTipData.PanaLa.ToString());
                            sqlCommand.Parameters.AddWithValue("@tip3", Task.EnumTipData.DeLa.ToString());
                        }
                        if (radioButtonLuna.Checked)
                        {
                            // Same shape as the week view but with a window of 30 days from
                            // today's midnight.
                            where_filter += "((data_efectuare >= @monthFrom AND data_efectuare <= @monthTo AND (tip_data = @tip1 OR tip_data = @tip2)) OR (data_efectuare <= @monthTo AND tip_data = @tip3))";
                            sqlCommand.Parameters.AddWithValue("@monthFrom", DateTime.Now.Date);
                            sqlCommand.Parameters.AddWithValue("@monthTo", DateTime.Now.Date.AddDays(30));
                            sqlCommand.Parameters.AddWithValue("@tip1", Task.EnumTipData.In.ToString());
                            sqlCommand.Parameters.AddWithValue("@tip2", Task.EnumTipData.PanaLa.ToString());
                            sqlCommand.Parameters.AddWithValue("@tip3", Task.EnumTipData.DeLa.ToString());
                        }
                        if (radioButtonDepasite.Checked)
                        {
                            // Overdue compares against the current time rather than midnight, so
                            // an In or PanaLa task due earlier today already counts as overdue.
                            // DeLa tasks never appear in this view.
                            where_filter += "(data_efectuare < @today AND (tip_data = @tip1 OR tip_data = @tip2))";
                            sqlCommand.Parameters.AddWithValue("@today", DateTime.Now);
                            sqlCommand.Parameters.AddWithValue("@tip1", Task.EnumTipData.In.ToString());
                            sqlCommand.Parameters.AddWithValue("@tip2", Task.EnumTipData.PanaLa.ToString());
                        }
                        // With finished tasks hidden, only rows whose stored status equals the key
                        // paired with Activ are kept. That key is found by inverting
                        // dictStadiuTask, which maps keys to stage values.
                        if (!checkBoxFinalizate.Checked)
                        {
                            if (where_filter.Length > 10)
                                where_filter += " AND ";
                            where_filter += "(statut = @statut)";
                            // ToDictionary throws if two keys of dictStadiuTask map to the same
                            // stage. The generic catch below would then end the load with an empty
                            // list.
                            sqlCommand.Parameters.AddWithValue("@statut", Task.dictStadiuTask.ToDictionary(i => i.Value, i => i.Key)[Task.EnumStadiuTask.Activ]);
                        }
                        // Index 0 is the blank entry added by TaskuriIncarcaPersoane, so only a
                        // real name filters.
                        if (comboBoxAlocatDe.SelectedIndex > 0)
                        {
                            if (where_filter.Length > 10)
                                where_filter += " AND ";
                            where_filter += "(alocat_de = @alocatDe)";
                            sqlCommand.Parameters.AddWithValue("@alocatDe", this.comboBoxAlocatDe.SelectedItem.ToString());
                        }
                        if (textBoxDebitor.Text.Length > 0)
                        {
                            if (where_filter.Length > 10)
                                where_filter += " AND ";
                            where_filter += "(denumire LIKE @denumire)";
                            // The debtor text is upper-cased and wrapped in % so it matches
                            // anywhere in the name. For example, "pop" becomes "%POP%".
                            sqlCommand.Parameters.AddWithValue("@denumire", $"%{textBoxDebitor.Text.ToUpper()}%");
                        }
                        if (comboBoxAlocatPentru.SelectedIndex > 0)
                        {
                            if (where_filter.Length > 10)
                                where_filter += " AND ";
                            // Tasks with no assignee row are kept alongside the chosen user's
                            // tasks. Other users' join rows are filtered out by SQL, so a shared
                            // task then lists only the chosen user and not its full assignee list.
                            where_filter += "(TAP.nume = @user OR TAP.nume IS NULL)";
                            sqlCommand.Parameters.AddWithValue("@user", this.comboBoxAlocatPentru.SelectedItem.ToString());
                        }

                        // When no condition was added, the bare " WHERE " is dropped and the query
                        // runs unfiltered.
                        if (where_filter.Length > 10)
                            sqlCommand.CommandText += where_filter;

                        sqlCommand.CommandText += sortString;

                        using (var result = sqlCommand.ExecuteReader())
                            while (result.Read())
                            {
                                var id = result.GetInt32(result.GetOrdinal("id"));
                                var descriere = result.GetString(result.GetOrdinal("descriere"));
                                // The stored status is mapped to its display description here. An
                                // unknown value throws KeyNotFoundException, which the generic
                                // catch handles, leaving the rows read so far in the table.
                                var statut = Task.dictDescriereStadiuTask[result.GetString(result.GetOrdinal("statut"))];
                                var alocat_de = result.GetString(result.GetOrdinal("alocat_de"));
                                var alocat_pentru = result.GetString(result.GetOrdinal("alocat_pentru"));
                                // tip_data is stored as text and mapped back to the enum. The same
                                // missing-key rule as for the status applies.
                                var tip_data = Task.dictTipData[result.GetString(result.GetOrdinal("tip_data"))];
                                var data = result.GetDateTime(result.GetOrdinal("data_efectuare"));
                                // The shown date starts with the date type's description and a
                                // space, and the formatted date is appended when the row is first
                                // added.
                                var data_afisata = tip_data.GetDescription() + " ";
                                var debitor = result.GetString(result.GetOrdinal("debitor"));

                                // Rows arrive once per assignee because of the join on
                                // task_alocat_pentru, so a repeated id means the same task with
                                // another assignee. That name is appended to the task's row instead
                                // of adding a new one, wherever the chosen ORDER BY puts it. For
                                // example, ids 5, 7, 5 with assignees A, B, C give two rows: "A, C"
                                // and "B".
                                var dr1 = dt_taskuri.Rows.Cast<DataRow>().FirstOrDefault(r => (int)r["id"] == id);
                                if (dr1 != null)
                                {
                                    dr1["alocat_pentru"] = dr1["alocat_pentru"] + ", " + alocat_pentru;
                                }
                                else
                                {
                                    // Tasks created by the application itself (alocat_de
                                    // "BravaZo") are shown only when a current case is set and
                                    // its debtor name matches the debtor filter text in upper
                                    // case. A skipped task has no row, so later rows with the same
                                    // id are also handled by this branch and skipped.
                                    if (alocat_de == "BravaZo" && Globals.DosarPracticianCurent == null ||
                                        alocat_de == "BravaZo" && Globals.DosarPracticianCurent != null && Globals.DosarPracticianCurent.Debitor.Denumire != textBoxDebitor.Text.ToUpper())
                                        continue;

                                    // Only the hour is tested, so a time is shown only when the
                                    // hour is not zero. For example, 09:15 shows as "09:15"
                                    // followed by the date, while 00:45 shows the date alone.
                                    if (data.Hour == 0)
                                        data_afisata += data.ToString("dd.MM.yyyy");
                                    else
                                        data_afisata += data.ToString("HH:mm dd.MM.yyyy");

                                    // A task with no assignee row reads "toți". An assignee merged
                                    // later in the branch above is appended as returned, so an
                                    // empty name there adds ", " with nothing after it.
                                    alocat_pentru = alocat_pentru.Length == 0 ? "toți" : alocat_pentru;

                                    // A blank row is added and then filled by index. It is always
                                    // the last row, because rows are only ever appended.
                                    dt_taskuri.Rows.Add();
                                    int row = dt_taskuri.Rows.Count - 1;
                                    dt_taskuri.Rows[row]["id"] = id;
                                    dt_taskuri.Rows[row]["descriere"] = descriere;
                                    dt_taskuri.Rows[row]["tip_data"] = tip_data;
                                    dt_taskuri.Rows[row]["data"] = data;
                                    dt_taskuri.Rows[row]["data_afisata"] = data_afisata;
                                    dt_taskuri.Rows[row]["alocat_de"] = alocat_de;
                                    dt_taskuri.Rows[row]["alocat_pentru"] = alocat_pentru;
                                    dt_taskuri.Rows[row]["debitor"] = debitor;
                                    dt_taskuri.Rows[row]["statut"] = statut;
                                }
                            }

                        // The using blocks dispose the connection anyway, so this Close only
                        // matters on the success path.
                        sqlConnection.Close();
                    }
                    catch (SqlException sqlException)
                    {
                        // Database errors go to the SolveSQL extension and any other exception to
                        // Solve. Either way the grid is still refreshed below with whatever rows
                        // were loaded.
                        sqlException.SolveSQL();
                    }
                    catch (Exception exception)
                    {
                        exception.Solve();
                    }
                }
            }

            // While inactive is true, the value and formatting handlers return at once, so the
            // grid's requests during the row-count change read nothing from dt_taskuri. Clearing
            // the rows and setting the count again with inactive false makes the grid request
            // every cell anew from the rebuilt table.
            inactive = true;
            dgvTaskuri.RowCount = dt_taskuri.Rows.Count;
            inactive = false;
            dgvTaskuri.Rows.Clear();
            dgvTaskuri.RowCount = dt_taskuri.Rows.Count;

            // The tab header is refreshed after every load so it reflects the new task list.
            RefreshTabControlHeader();
        }

        /// <summary>
        /// Both combos get a blank first entry at index 0, which the task filters read as no filter
        /// because they test SelectedIndex &gt; 0. Existing items and selections are discarded each
        /// time.
        /// </summary>
        private void TaskuriIncarcaPersoane()
        {
            comboBoxAlocatDe.Items.Clear();
            comboBoxAlocatPentru.Items.Clear();
            comboBoxAlocatDe.Items.Add(string.Empty);
            comboBoxAlocatPentru.Items.Add(string.Empty);
            comboBoxAlocatDe.SelectedIndex = 0;
            comboBoxAlocatPentru.SelectedIndex = 0;

            // The application's own user name "BravaZo" is left out, so no one can filter by it as
            // either creator or assignee.
            foreach (string nume in Societate.Utilizatori)
                if (nume != "BravaZo")
                {
                    comboBoxAlocatDe.Items.Add(nume);
                    comboBoxAlocatPentru.Items.Add(nume);
                }
        }

        /// <summary>
        /// Writes the status text exactly as passed, with the id bound as a string parameter.
        /// Failures are handled by the extensions and not reported to the caller, so a caller that
        /// updates its local row does so even when the write failed.
        /// </summary>
        private void TaskuriActualizeazaStatut(string id, string statut)
        {
            using (SqlConnection sqlConnection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand sqlCommand = sqlConnection.CreateCommand())
                {
                    try
                    {
                        sqlConnection.QuickOpen(true, false);

                        sqlCommand.CommandText = @"UPDATE taskuri
                                            SET    statut = @statut
                                            WHERE  id = @id";

                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("@statut", statut);
                        sqlCommand.Parameters.AddWithValue("@id", id);

                        sqlCommand.ExecuteNonQuery();
                        sqlConnection.Close();
                    }
                    catch (SqlException sqlException)
                    {
                        sqlException.SolveSQL();
                    }
                    catch (Exception exception)
                    {
                        exception.Solve();
                    }
                }
            }
        }

        #region Ses

        /// <summary>
        /// Shared handler for the filter controls. Reloading waits until the form has been shown,
        /// so changes made while the controls are being set up run no queries.
        /// </summary>
        private void filterChanged(object sender, EventArgs e)
        {
            if (formShown)
                IncarcaTaskuri();
        }

        #endregion

        #region Selections

        void buttonEliminaTask_Click(object sender, EventArgs e)
        {
            // Nothing happens with an empty selection, and the user must confirm before anything
            // is deleted.
            if (dgvTaskuri.SelectedRows.Count > 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Taskurile selectate vor fi eliminate. Continuați?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    using (SqlConnection sqlConnection = new SqlConnection(Globals.connectionString))
                    {
                        using (SqlCommand sqlCommand = sqlConnection.CreateCommand())
                        {
                            try
                            {
                                sqlConnection.QuickOpen(true, false);
                                // All deletions run in one transaction. An exception before Commit
                                // skips it, so no selected task is removed in that case.
                                sqlCommand.Transaction = sqlConnection.BeginTransaction();
                                for (int i = 0; i < dgvTaskuri.SelectedRows.Count; i++)
                                {
                                    var idTask = dgvTaskuri.SelectedRows[i].Cells["dgvcIdTask"].Value.ToString();

                                    // One batch removes the task and every assignee row sharing
                                    // its id. The command, transaction and parameters are reused
                                    // for each selected row, and the parameters are cleared before
                                    // each run.
                                    sqlCommand.CommandText = @"DELETE FROM taskuri
                                                        WHERE  id = @idTask

                                                        DELETE FROM task_alocat_pentru
                                                        WHERE  id = @idTask";

                                    sqlCommand.Parameters.Clear();
                                    sqlCommand.Parameters.AddWithValue("@idTask", idTask);
                                    sqlCommand.ExecuteNonQuery();
                                }
                                sqlCommand.Transaction.Commit();
                                sqlConnection.Close();
                            }
                            catch (SqlException sqlException)
                            {
                                sqlException.SolveSQL();
                            }
                            catch (Exception exception)
                            {
                                exception.Solve();
                            }
                        }
                    }
                    // The list is reloaded even when the delete failed, so the grid always shows
                    // the database's current state.
                    IncarcaTaskuri();
                }
            }
        }
        #endregion

        #region Grid Maintenance

        public void buttonRefreshTaskuri_Click(object sender, EventArgs e)
        {
            // Calling IncarcaTaskuri without an argument reloads in the default due-date order,
            // whatever sort the column headers last chose.
            IncarcaTaskuri();
            RefreshTabControlHeader();
        }



        #endregion

        #endregion Tasks

        private void checkBoxTermeneJudete_CheckedChanged(object sender, EventArgs e)
        {
            // The county id list is reset before the dialog opens, so unchecking the box also
            // clears that filter.
            id_dosare_practician_judete = new List<string>();
            checkBoxTermeneJudete.Text = "afișează doar termenele din următoarele județe:";
            if (checkBoxTermeneJudete.Checked)
            {
                ListaJudete listaJudete = new ListaJudete();
                listaJudete.ShowDialog();
                // When no county is chosen, the box is unchecked with this handler detached, so
                // the change does not re-enter this method. The return then skips agendaReset,
                // while the id list stays empty.
                if (listaJudete.idSocietati.Count == 0)
                {
                    checkBoxTermeneJudete.CheckedChanged -= checkBoxTermeneJudete_CheckedChanged;
                    checkBoxTermeneJudete.Checked = false;
                    checkBoxTermeneJudete.CheckedChanged += checkBoxTermeneJudete_CheckedChanged;
                    return;
                }
                // The ids chosen in the dialog become the county filter, and the caption lists the
                // chosen counties through the dialog's textCheckbox.
                id_dosare_practician_judete = listaJudete.idSocietati;
                checkBoxTermeneJudete.Text = $"afișează doar termenele din următoarele județe: {listaJudete.textCheckbox}";
            }

            agendaReset();
        }

        private void agenda_SelectedChanged(object sender, EventArgs e)
        {
            // Editing and deleting a hearing are only possible while the agenda has a selected
            // entry.
            buttonEliminaTermen.Enabled = buttonModificaTermen.Enabled = agenda.Selected != null;
        }

        public void agendaReset()
        {
            // The intersection is the default choice, and the checks below replace it depending on
            // which filters are active. For example, counties {1,2,3} and name matches {2,4} give
            // {2} when both are active, {1,2,3} with only counties and {2,4} with only a name.
            // With neither active, the list is still passed but the filter flag is false.
            var id_dosare_practician = id_dosare_practician_judete.Intersect(id_dosare_practician_denumire).ToList();
            // Whitespace-only text counts as no name filter here, even though the text box's clear
            // icon treats it as text.
            bool filter = checkBoxTermeneJudete.Checked || textBoxFiltruDenumire.Text.Trim().Length > 0;
            if (checkBoxTermeneJudete.Checked && textBoxFiltruDenumire.Text.Trim().Length == 0)
                id_dosare_practician = id_dosare_practician_judete;
            if (!checkBoxTermeneJudete.Checked && textBoxFiltruDenumire.Text.Trim().Length > 0)
                id_dosare_practician = id_dosare_practician_denumire;
            if (checkBoxTermeneJudete.Checked && textBoxFiltruDenumire.Text.Trim().Length > 0)
                id_dosare_practician = id_dosare_practician_judete.Intersect(id_dosare_practician_denumire).ToList();
            agenda.Reset(checkBoxTermeneTrecut.Checked, checkBoxTermeneIntre.Checked, dateTimePickerDin.Value, dateTimePickerPana.Value, checkBoxTermeneFond.Checked, id_dosare_practician, filter);
            // After every agenda reset the appeals are reloaded, ordered by declaration date
            // descending and honoring the show-read checkbox.
            IncarcaCaiDeAtac(CaleDeAtac.EnumCriteriuSortare.DataDeclarare, CaleDeAtac.EnumOrdineSortare.Descendenta, cbAfiseazaCACitite.Checked);
        }

        private void checkBoxTermeneTrecut_CheckedChanged(object sender, EventArgs e)
        {
            agendaReset();
        }

        private void textBoxFiltruDenumire_TextChanged(object sender, EventArgs e)
        {
            // The embedded button becomes a clear button while there is text and a search icon
            // when the box is empty. Its Tag records which mode it is in for the click and hover
            // handlers.
            if (textBoxFiltruDenumire.Text.Length > 0)
            {
                btn.BackgroundImage = Resources.clear_filter_gray;
                btn.Tag = TipOperatii.Renunta;
            }
            else
            {
                btn.BackgroundImage = Resources.cauta_16x16;
                btn.Tag = TipOperatii.Cauta;
            }

            // The list of case ids matching the name is rebuilt on every keystroke with one query
            // each time. Unlike the task debtor filter, the text is not upper-cased here.
            id_dosare_practician_denumire.Clear();
            using (SqlConnection sqlConnection = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand sqlCommand = sqlConnection.CreateCommand())
                {
                    try
                    {
                        sqlConnection.QuickOpen(true, false);
                        sqlCommand.CommandText = @"SELECT DP.id
                                            FROM   dosare_practician AS DP
                                                   JOIN persoane AS P
                                                     ON DP.debitor_id = P.id
                                                        AND P.denumire LIKE @denumire";
                        sqlCommand.Parameters.Clear();
                        // Empty text becomes "%%", which matches every debtor. agendaReset ignores
                        // the list in that case because the trimmed text is empty.
                        sqlCommand.Parameters.AddWithValue("@denumire", $"%{textBoxFiltruDenumire.Text}%");
                        using (var result = sqlCommand.ExecuteReader())
                            while (result.Read())
                                id_dosare_practician_denumire.Add(result.GetInt32(result.GetOrdinal("id")).ToString());
                        sqlConnection.Close();
                    }
                    catch (SqlException sqlException)
                    {
                        sqlException.SolveSQL();
                    }
                    catch (Exception exception)
                    {
                        exception.Solve();
                    }
                }
            }
            agendaReset();
        }

        #region Aranjare controale

        protected override void OnLoad(EventArgs e)
        {
            // The button is two pixels taller than the text area and placed at y -1 at the right
            // edge of the text box. This overlays the box's border area.
            btn.Size = new Size(16, textBoxFiltruDenumire.ClientSize.Height + 2);
            btn.Location = new Point(textBoxFiltruDenumire.ClientSize.Width - btn.Width, -1);
            btn.Cursor = Cursors.Default;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.FlatAppearance.MouseOverBackColor = Color.White;
            btn.FlatAppearance.MouseDownBackColor = Color.White;
            btn.BackColor = Color.White;
            btn.ForeColor = Color.White;
            btn.BackgroundImage = Resources.cauta_16x16;
            btn.BackgroundImageLayout = ImageLayout.Center;
            btn.TabStop = false;
            btn.Tag = TipOperatii.Cauta;
            // The button is wired here in code, so it exists and behaves correctly before
            // base.OnLoad raises the Load event.
            btn.Click += new EventHandler(buttonEliminaFiltruDenumireDebitor_Click);
            btn.MouseHover += new EventHandler(buttonEliminaFiltruDebitor_MouseHover);
            btn.MouseLeave += new EventHandler(buttonEliminaFiltruDebitor_MouseLeave);
            textBoxFiltruDenumire.Controls.Add(btn);
            // Sends a window message to the text box with 2 as the wParam and the button's width
            // shifted into the upper 16 bits of lParam. For example, a width of 16 becomes
            // 0x100000.
            SendMessage(textBoxFiltruDenumire.Handle, 0xD3, (IntPtr)2, (IntPtr)(btn.Width << 16));
            base.OnLoad(e);
        }

        void buttonEliminaFiltruDenumireDebitor_Click(object sender, EventArgs e)
        {
            // A click does nothing in search mode. In clear mode, clearing the text raises
            // TextChanged, which rebuilds the name filter and resets the agenda. The icon and tag
            // set here match what TextChanged sets for empty text.
            if ((TipOperatii)btn.Tag == TipOperatii.Renunta)
            {
                textBoxFiltruDenumire.Clear();
                ActiveControl = textBoxFiltruDenumire;
                btn.BackgroundImage = Resources.cauta_16x16;
                btn.Tag = TipOperatii.Cauta;
            }
        }

        void buttonEliminaFiltruDebitor_MouseHover(object sender, EventArgs e)
        {
            // Hovering only recolors the icon in clear mode, turning it blue. Leaving the button
            // turns it back to gray.
            if ((TipOperatii)btn.Tag == TipOperatii.Renunta)
                btn.BackgroundImage = Resources.clear_filter_blue;
        }

        void buttonEliminaFiltruDebitor_MouseLeave(object sender, EventArgs e)
        {
            if ((TipOperatii)btn.Tag == TipOperatii.Renunta)
                btn.BackgroundImage = Resources.clear_filter_gray;
        }

        #endregion

        public void actualizeazaInformatiiTermene(Gvent g)
        {
            // A null entry blanks both labels. Otherwise the title is the type over the company,
            // and the details start with the case number, the case details and the start time.
            if (g != null)
            {
                labelTitluTermen.Text = g.Tip + "\n" + g.Societate;
                labelInformatiiTermen.Text = g.NrDosar + g.DetaliiDosar + "\n" + g.Start.ToString("dd.MM.yyyy HH:mm");
                // For these two hearing types, the panel is placed on the time line and the court
                // on the next line. Other entries get their location on a new line, and only when
                // it is not empty.
                if (g.Tip == "Termen de fond" || g.Tip == "Termen de apel")
                {
                    labelInformatiiTermen.Text += " " + g.Complet;
                    labelInformatiiTermen.Text += "\n" + g.Instanta;
                }
                else
                    labelInformatiiTermen.Text += g.Locatie.Length != 0 ? "\n" + g.Locatie : string.Empty;
                // Free-text details follow after a blank line. For example, a hearing with details
                // "amânare" ends with its court line, an empty line, then "amânare".
                labelInformatiiTermen.Text += g.Detalii.Length != 0 ? "\n\n" + g.Detalii : string.Empty;
            }
            else
            {
                labelTitluTermen.Text = labelInformatiiTermen.Text = string.Empty;
            }
        }

        #region Grid functions

        private void dgvTaskuri_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int row = e.RowIndex;
            // Value requests are ignored while IncarcaTaskuri changes the row count and when there
            // are no rows. Grid row indexes match dt_taskuri row indexes one to one, because both
            // are set from the same count.
            if (inactive)
                return;
            if (dt_taskuri.Rows.Count == 0)
                return;
            // Each display column reads one table column, and the date column shows the
            // preformatted text. Any other column name leaves the value unset.
            switch (dgvTaskuri.Columns[e.ColumnIndex].Name)
            {
                case "dgvcIdTask":
                    e.Value = dt_taskuri.Rows[e.RowIndex]["id"];
                    break;
                case "dgvcDescriere":
                    e.Value = dt_taskuri.Rows[e.RowIndex]["descriere"];
                    break;
                case "dgvcData":
                    e.Value = dt_taskuri.Rows[e.RowIndex]["data_afisata"];
                    break;
                case "dgvcAlocatDe":
                    e.Value = dt_taskuri.Rows[e.RowIndex]["alocat_de"];
                    break;
                case "dgvcAlocatPentru":
                    e.Value = dt_taskuri.Rows[e.RowIndex]["alocat_pentru"];
                    break;
                case "dgvcDebitor":
                    e.Value = dt_taskuri.Rows[e.RowIndex]["debitor"];
                    break;
                case "dgvcStatut":
                    e.Value = dt_taskuri.Rows[e.RowIndex]["statut"];
                    break;
            }
        }

        private void dgvTaskuri_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int row = e.RowIndex;
            // Formatting is skipped under the same conditions as the value handler, so it never
            // indexes past an emptied table.
            if (inactive)
                return;
            if (dt_taskuri.Rows.Count == 0)
                return;
            var tip_data = (Task.EnumTipData)dt_taskuri.Rows[row]["tip_data"];
            var data = (DateTime)dt_taskuri.Rows[row]["data"];
            var statut = (string)dt_taskuri.Rows[row]["statut"];
            // Every cell starts black on white, and the rules below override it in order, so a
            // later rule wins.
            e.CellStyle.ForeColor = Color.Black;
            e.CellStyle.BackColor = Color.White;
            // A DeLa task whose date is still ahead turns green when GetBusinessDays(data, today)
            // is at most 2. The argument order here is the reverse of the In and PanaLa rule
            // below.
            if (tip_data == Task.EnumTipData.DeLa)
                if ((data >= DateTime.Now))
                    if (!(Utilities.GetBusinessDays((DateTime)data, (DateTime.Now).Date) > 2))
                        e.CellStyle.ForeColor = Color.ForestGreen;
            // In and PanaLa tasks still ahead turn tomato when GetBusinessDays(today, data) is at
            // most 2 and orange when it is at most 5. Those already past the current moment are
            // always tomato.
            if (tip_data == Task.EnumTipData.In || tip_data == Task.EnumTipData.PanaLa)
                if ((data >= DateTime.Now))
                {
                    if (!(Utilities.GetBusinessDays((DateTime.Now).Date, (DateTime)data) > 2))
                        e.CellStyle.ForeColor = Color.Tomato;
                    else if (!(Utilities.GetBusinessDays((DateTime.Now).Date, (DateTime)data) > 5))
                        e.CellStyle.ForeColor = Color.Orange;
                }
                else
                    e.CellStyle.ForeColor = Color.Tomato;
            // Finished tasks turn cornflower blue whatever their date. This compares against the
            // enum's description, which is the text IncarcaTaskuri stores in the status column.
            if (statut == Task.EnumStadiuTask.Finalizat.GetDescription())
                e.CellStyle.ForeColor = Color.CornflowerBlue;
            // A selected row with black text gets a gray highlight. A colored row is highlighted
            // in its own color with white text, so the date color stays visible when the row is
            // selected.
            if (dgvTaskuri.Rows[row].Selected)
                if (e.CellStyle.ForeColor == Color.Black)
                {
                    e.CellStyle.SelectionBackColor = Color.Gray;
                    e.CellStyle.SelectionForeColor = Color.Black;
                }
                else
                {
                    e.CellStyle.SelectionBackColor = e.CellStyle.ForeColor;
                    e.CellStyle.SelectionForeColor = Color.White;
                }
        }

        #endregion

        #region Events

        private void dgvTaskuri_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string order = string.Empty; // ASC sau DESC
            string queryOrder = string.Empty; // Column

            // ResetSortOrder is called with the clicked column before that column's glyph is read
            // and advanced.
            ResetSortOrder(dgvTaskuri, e.ColumnIndex);

            // Each click moves the clicked column through None, then Ascending, then Descending,
            // then back to None. The glyph itself is the only record of the current state.
            if (dgvTaskuri.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == System.Windows.Forms.SortOrder.None)
            {
                dgvTaskuri.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
                order += " ASC";
            }
            else if (dgvTaskuri.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == System.Windows.Forms.SortOrder.Ascending)
            {
                dgvTaskuri.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Descending;
                order += " DESC";
            }
            else if (dgvTaskuri.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == System.Windows.Forms.SortOrder.Descending)
            {
                dgvTaskuri.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                order = string.Empty;
            }

            // Returning to None sends an empty sort string, so the query runs with no ORDER BY and
            // the server's row order is shown.
            if (order.Length > 0)
            {
                // Grid columns map to query columns, so the sort happens in SQL before rows are
                // merged. For example, two clicks on the debtor column produce " ORDER BY
                // P.denumire DESC".
                switch (dgvTaskuri.Columns[e.ColumnIndex].Name)
                {
                    case "dgvcDescriere":
                        queryOrder = "T.descriere" + order;
                        break;
                    case "dgvcData":
                        queryOrder = "T.data_efectuare" + order;
                        break;
                    case "dgvcAlocatDe":
                        queryOrder = "T.alocat_de" + order;
                        break;
                    case "dgvcAlocatPentru":
                        // Sorting by assignee name can split rows of one task apart; IncarcaTaskuri
                        // joins them by id, and the task stands where its first assignee sorts.
                        queryOrder = "TAP.nume" + order;
                        break;
                    case "dgvcDebitor":
                        queryOrder = "P.denumire" + order;
                        break;
                    case "dgvcStatut":
                        queryOrder = "T.statut" + order;
                        break;
                }
                queryOrder = " ORDER BY " + queryOrder;
            }
            else
                queryOrder = string.Empty;

            IncarcaTaskuri(queryOrder);
        }

        private void dgvTaskuri_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click in the status column toggles the status directly. The header row (index -1)
            // is ignored.
            if (e.RowIndex >= 0 && dgvTaskuri.Columns[e.ColumnIndex].Name == "dgvcStatut")
            {
                string id = dgvTaskuri.Rows[e.RowIndex].Cells["dgvcIdTask"].Value.ToString();
                string statut = dgvTaskuri.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                // Application-generated tasks have an empty id and cannot change status.
                if (id.Length == 0)
                    return;
                // Only Activ and Finalizat swap. Any other status text is written back unchanged.
                switch (statut)
                {
                    case "Activ":
                        statut = "Finalizat";
                        break;
                    case "Finalizat":
                        statut = "Activ";
                        break;
                    default:
                        break;
                }
                TaskuriActualizeazaStatut(id, statut);
                // The local row is updated so later value and formatting requests show the new
                // status without a reload. The finished-task filter is not applied again until the
                // next reload, so the row stays visible.
                dt_taskuri.Rows[e.RowIndex]["statut"] = statut;
                dgvTaskuri_CellValueNeeded(sender, new DataGridViewCellValueEventArgs(e.ColumnIndex, e.RowIndex));
                RefreshTabControlHeader();
            }
        }

        private void dgvTaskuri_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click opens the editor for the current selection, except in the status
            // column, where the single click already toggles the status.
            if (e.RowIndex >= 0 && dgvTaskuri.Columns[e.ColumnIndex].Name != "dgvcStatut")
                buttonModificaTask_Click(new object(), new EventArgs());
        }

        private void dgvTaskuri_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key takes the same confirmed path as the delete button. Null arguments
            // are passed because that handler never reads them.
            if (e.KeyCode == Keys.Delete)
                buttonEliminaTask_Click(null, null);
        }

        private void dgvTaskuri_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo dataGridViewHitTestInfo = dgvTaskuri.HitTest(e.X, e.Y);

            // Pressing on an empty area of the grid, outside any cell or header, clears the
            // selection.
            if (dataGridViewHitTestInfo.Type == DataGridViewHitTestType.None)
                dgvTaskuri.ClearSelection();
        }

        #endregion
    }
}
