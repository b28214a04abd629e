using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// The list of court dates and other terms on the main window's "Termene" tab. Each day with
    /// terms gets a header row (Tag = the day as DateTime) followed by its terms (Tag = Gvent);
    /// AgendaComparer keeps the header in front of the terms of its day.
    /// </summary>
    public class Agenda : ListView
    {
        public MainWindow pp;

        public event EventHandler SelectedChanged;

        private static readonly CultureInfo ro = new CultureInfo("ro-RO");
        private Font fontZi;

        public Agenda()
        {
            ListViewItemSorter = new AgendaComparer();
            // The first column holds the day on header rows and the hour on term rows.
            Columns.Add("Ora", 170);
            Columns.Add("Tip", 175);
            Columns.Add("Debitor", 215);
            Columns.Add("Dosar", 170);
        }

        /// <summary>
        /// Header rows carry no Gvent, so selecting one gives null, as does an empty selection.
        /// </summary>
        public Gvent Selected
        {
            get { return SelectedItems.Count > 0 ? SelectedItems[0].Tag as Gvent : null; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedChanged?.Invoke(this, EventArgs.Empty);
            if (pp != null)
                pp.actualizeazaInformatiiTermene(Selected);
        }

        /// <summary>
        /// Reloads the terms. afiseazaTrecute adds the terms before today; intre keeps only the
        /// terms from din to pana (both days included) and takes precedence; doarFond keeps only
        /// the court hearings (TermenDeFond, TermenDeApel). When filtru is set, only the cases in
        /// id_dosare_practician are shown, so an empty list shows nothing. With a case open, only
        /// that case's terms are listed, as the appeals list and the portal download do.
        /// </summary>
        public void Reset(bool afiseazaTrecute, bool intre, DateTime din, DateTime pana, bool doarFond, List<string> id_dosare_practician, bool filtru)
        {
            BeginUpdate();
            Items.Clear();
            try
            {
                if (filtru && id_dosare_practician.Count == 0)
                    return;

                List<Gvent> evenimente = new List<Gvent>();
                using (SqlConnection connection = new SqlConnection(Globals.connectionString))
                {
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        try
                        {
                            connection.QuickOpen();
                            command.CommandText = @"SELECT T.id,
                                                   T.tip,
                                                   T.data_ora_minut,
                                                   T.locatie,
                                                   T.detalii,
                                                   DI.dosar_practician_id,
                                                   DI.nr_dosar,
                                                   DI.tip_dosar,
                                                   DI.detalii AS detalii_dosar,
                                                   P.denumire AS debitor,
                                                   ISNULL(CJ.denumire, '') AS complet,
                                                   ISNULL(I.denumire, '') AS instanta
                                            FROM   termene AS T
                                                   JOIN dosare_instanta AS DI
                                                     ON DI.id = T.dosar_instanta_id
                                                   JOIN dosare_practician AS DP
                                                     ON DP.id = DI.dosar_practician_id
                                                   JOIN persoane AS P
                                                     ON P.id = DP.debitor_id
                                                   LEFT JOIN complete_de_judecata AS CJ
                                                          ON CJ.id = DI.complet_de_judecata_id
                                                   LEFT JOIN instante AS I
                                                          ON I.id = CJ.instanta_id
                                            WHERE  1 = 1";
                            command.Parameters.Clear();

                            if (intre)
                            {
                                command.CommandText += " AND T.data_ora_minut >= @din AND T.data_ora_minut < @pana";
                                command.Parameters.AddWithValue("@din", din.Date);
                                command.Parameters.AddWithValue("@pana", pana.Date.AddDays(1));
                            }
                            else if (!afiseazaTrecute)
                            {
                                command.CommandText += " AND T.data_ora_minut >= @azi";
                                command.Parameters.AddWithValue("@azi", DateTime.Now.Date);
                            }
                            if (doarFond)
                                command.CommandText += " AND (T.tip = 'TermenDeFond' OR T.tip = 'TermenDeApel')";
                            if (Globals.DosarPracticianCurent != null)
                            {
                                command.CommandText += " AND DP.id = @dosar_practician_id";
                                command.Parameters.AddWithValue("@dosar_practician_id", Globals.DosarPracticianCurent.Id);
                            }
                            if (filtru)
                            {
                                command.CommandText += " AND DP.id IN ({id})";
                                command.AddArrayParameters(id_dosare_practician.ConvertAll(int.Parse), "id");
                            }

                            using (SqlDataReader reader = command.ExecuteReader())
                                while (reader.Read())
                                {
                                    string tip = reader["tip"] as string;
                                    string tip_dosar = reader["tip_dosar"] as string;
                                    string detalii_dosar = reader["detalii_dosar"] as string;
                                    string complet = reader["complet"] as string;

                                    Gvent g = new Gvent();
                                    g.Id = reader.GetInt32(reader.GetOrdinal("id"));
                                    g.DosarPracticianId = reader.GetInt32(reader.GetOrdinal("dosar_practician_id"));
                                    g.Start = reader.GetDateTime(reader.GetOrdinal("data_ora_minut"));
                                    g.Tip = Termen.dictDescriereTipTermen.ContainsKey(tip) ? Termen.dictDescriereTipTermen[tip] : tip;
                                    g.Societate = reader["debitor"] as string;
                                    g.NrDosar = "Dosar nr. " + (reader["nr_dosar"] as string);
                                    // An associated or joined court file is named as such, and
                                    // the file's own notes follow in brackets.
                                    if (tip_dosar != "Principal" && DosarInstanta.dictDescriereTipDosar.ContainsKey(tip_dosar))
                                        g.DetaliiDosar = " - " + DosarInstanta.dictDescriereTipDosar[tip_dosar].ToLower();
                                    if (detalii_dosar.Length > 0)
                                        g.DetaliiDosar += " (" + detalii_dosar + ")";
                                    g.Complet = complet.Length > 0 ? "complet " + complet : string.Empty;
                                    g.Instanta = reader["instanta"] as string;
                                    g.Locatie = reader["locatie"] as string;
                                    g.Detalii = reader["detalii"] as string;
                                    evenimente.Add(g);
                                }
                            connection.Close();
                        }
                        catch (SqlException ex)
                        {
                            ex.SolveSQL();
                        }
                        catch (Exception ex)
                        {
                            ex.Solve();
                        }
                    }
                }

                if (fontZi == null)
                    fontZi = new Font(Font, FontStyle.Bold);
                HashSet<DateTime> zile = new HashSet<DateTime>();
                foreach (Gvent g in evenimente)
                {
                    // One header row per day that has terms.
                    if (zile.Add(g.Start.Date))
                    {
                        ListViewItem zi = new ListViewItem(g.Start.Date.ToString("dddd, d MMMM yyyy", ro));
                        zi.Tag = g.Start.Date;
                        zi.Font = fontZi;
                        zi.BackColor = g.Start.Date == DateTime.Now.Date ? Color.LightSteelBlue : Color.Gainsboro;
                        Items.Add(zi);
                    }

                    // A term set at midnight has no hour of its own (filing deadlines and tables).
                    ListViewItem item = new ListViewItem(g.Start.TimeOfDay.Ticks != 0 ? g.Start.ToString("HH:mm") : string.Empty);
                    item.Tag = g;
                    item.SubItems.Add(g.Tip);
                    item.SubItems.Add(g.Societate);
                    item.SubItems.Add(g.NrDosar);
                    if (g.Start < DateTime.Now)
                        item.ForeColor = Color.Gray;
                    else if (g.Tip == "Termen de fond" || g.Tip == "Termen de apel")
                        item.ForeColor = Color.Firebrick;
                    Items.Add(item);
                }
                Sort();
            }
            finally
            {
                EndUpdate();
                // The cleared selection leaves nothing selected, so the buttons and the details box
                // follow.
                OnSelectedIndexChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Deletes the selected term after the user confirms, keeps the open case's court files in
        /// step and reloads the agenda.
        /// </summary>
        public void EliminaTermen()
        {
            Gvent g = Selected;
            if (g == null)
                return;

            if (DialogResult.Yes != MessageBox.Show("Termenul selectat (" + g.Tip + " din " + g.Start.ToString("dd.MM.yyyy HH:mm") + ", " + g.Societate + ") va fi eliminat. Continuați?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            Termen termen = new Termen(g.Id);
            termen.Delete();

            if (Globals.DosarPracticianCurent != null)
                Globals.DosarPracticianCurent.Refresh();

            pp.agendaReset();
        }
    }
}
