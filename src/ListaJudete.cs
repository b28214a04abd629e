/*
 * A dialog that loads each judet with the dosare_practician ids found under it and shows the judet
 * values as a checked list. On accept it gathers the ids of every ticked judet into idSocietati
 * and joins the ticked names into textCheckbox, then closes. Callers read both properties after
 * the form has closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.SqlClient;
using BravaZo.Extensions;

namespace BravaZo
{
    public partial class ListaJudete : Form
    {
        /// <summary>
        /// Appended to by the accept handler and never cleared here, so ids from an earlier accept
        /// stay in the list.
        /// </summary>
        public List<string> idSocietati { get; set; }
        public string textCheckbox { get; set; }
        /// <summary>
        /// Keys match the checked list's item texts one for one, so accept can look up ids by an
        /// item's text.
        /// </summary>
        private Dictionary<string, List<string>> judetIdSocietati = new Dictionary<string, List<string>>();

        public ListaJudete()
        {
            idSocietati = new List<string>();
            // Starts empty so accept can append with += and then trim the trailing separator.
            textCheckbox = String.Empty;

            InitializeComponent();
        }

        private void ListaJudete_Load(object sender, EventArgs e)
        {
            using (SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(Globals.connectionString))
            {
                using (SqlCommand myCommand = myConnection.CreateCommand())
                {
                    try
                    {
                        myConnection.QuickOpen(true, false);

                        // Selects dosare_practician rows that have no 'DosarInchis' stage and
                        // links each one through its 'Principal' dosare_instanta and its court
                        // panel to instante for judet. A row with several Principal entries yields
                        // one result per entry, so its id can repeat under that judet.
                        myCommand.CommandText =
@"WITH dosare_practician_selectate
                                                 AS (SELECT id,
                                                            debitor_id
                                                     FROM   dosare_practician
                                                     WHERE  id NOT IN (SELECT DP.id
                                                                       FROM   dosare_practician AS DP
                                                                              JOIN stadii_dosare AS SD
                                                                                ON DP.id = SD.dosar_practician_id
                                                                       WHERE  SD.procedura = 'DosarInchis'))
                                            SELECT DP.id,
                                                   judet
                                            FROM   dosare_practician_selectate AS DP
                                                   JOIN dosare_instanta AS DI
                                                     ON DP.id = DI.dosar_practician_id
                                                        AND DI.tip_dosar = 'Principal'
                                                   JOIN complete_de_judecata AS CJ
                                                     ON DI.complet_de_judecata_id = CJ.id
                                                   JOIN instante AS I
                                                     ON CJ.instanta_id = I.id
                                            ORDER  BY judet";

                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                string judet = myReader["judet"] as string;
                                string idSocietate = myReader.GetInt32(myReader.GetOrdinal("id")).ToString();

                                // The first row for a judet adds both the list item and an empty
                                // id list, which keeps the two in step. Later rows for the same
                                // judet only append ids.
                                if (!this.checkedListBoxJudete.Items.Contains(judet))
                                {
                                    this.checkedListBoxJudete.Items.Add(judet);
                                    this.judetIdSocietati.Add(judet, new List<string>());
                                }

                                this.judetIdSocietati[judet].Add(idSocietate);
                            }
                        }

                        myConnection.Close();
                    }
                    catch (SqlException sqlException)
                    {
                        // After a failure, the list keeps whatever rows were read before the
                        // error.
                        sqlException.SolveSQL();
                    }
                    catch (Exception exception)
                    {
                        exception.Solve();
                    }
                }
            }

            // Sorting is turned on only after loading. Ids are keyed by item text, not by
            // position, so re-sorting cannot misalign them.
            this.checkedListBoxJudete.Sorted = true;
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // For example, ticking items A and B appends both id lists and builds "A, B, " before
            // the trim below.
            for (Int32 itemCounter = 0; itemCounter < this.checkedListBoxJudete.Items.Count; ++itemCounter)
            {
                if (this.checkedListBoxJudete.GetItemChecked(itemCounter))
                {
                    this.idSocietati.AddRange(this.judetIdSocietati[this.checkedListBoxJudete.Items[itemCounter].ToString()]);
                    this.textCheckbox += this.checkedListBoxJudete.Items[itemCounter].ToString() + ", ";
                }
            }
            // Strips the final ", ". If nothing is ticked, no text is added and idSocietati gains
            // nothing.
            if (this.textCheckbox.EndsWith(", "))
                this.textCheckbox = this.textCheckbox.Substring(0, this.textCheckbox.Length - 2);

            this.Close();
        }
    }
}
