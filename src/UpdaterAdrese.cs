using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// Imports the address nomenclature (counties, localities, streets, postal codes) from
    /// adrese.zip beside the exe, through the SqlUtilities.NOM_* importers, on the caller's
    /// command, connection and transaction; the caller commits after the window closes.
    /// </summary>
    public class UpdaterAdrese : Form
    {
        private SqlCommand command;
        private SqlConnection connection;

        private Label labelInformatii;
        private Label labelPas;
        private ProgressBar progressBar1;
        private IContainer components = null;

        public UpdaterAdrese(SqlCommand command, SqlConnection connection)
        {
            InitializeComponent();
            this.command = command;
            this.connection = connection;
        }

        /// <summary>
        /// Runs once the window is on screen: creates the nom_* tables when they are missing, then
        /// imports one file after the other, moving the bar after each, and closes.
        /// </summary>
        private void UpdaterAdrese_Shown(object sender, EventArgs e)
        {
            Tuple<string, Action>[] pasi = new Tuple<string, Action>[] {
                Tuple.Create<string, Action>("județe", () => SqlUtilities.NOM_JUDETE(command)),
                Tuple.Create<string, Action>("tipuri de localități", () => SqlUtilities.NOM_TIP_LOCALITATI(command)),
                Tuple.Create<string, Action>("stări artere", () => SqlUtilities.NOM_STARI_ARTERE_MF(command)),
                Tuple.Create<string, Action>("localități", () => SqlUtilities.NOM_LOCALITATI(command, connection)),
                Tuple.Create<string, Action>("relații localități", () => SqlUtilities.NOM_LOCALITATI_RELATII(command)),
                Tuple.Create<string, Action>("istoric localități", () => SqlUtilities.NOM_LOCIST(command, connection)),
                Tuple.Create<string, Action>("tipuri de artere", () => SqlUtilities.NOM_TIP_ARTERE(command)),
                Tuple.Create<string, Action>("artere", () => SqlUtilities.NOM_ARTERE_MF(command, connection)),
                Tuple.Create<string, Action>("istoric artere", () => SqlUtilities.NOM_ARTEREIST(command, connection)),
                Tuple.Create<string, Action>("relații artere", () => SqlUtilities.NOM_ARTERELATII(command, connection)),
                Tuple.Create<string, Action>("coduri poștale", () => SqlUtilities.NOM_COD_POSTALE_ALTELE_STRAZI(command, connection)),
                Tuple.Create<string, Action>("coduri poștale pe numere", () => SqlUtilities.NOM_COD_POSTALE_NUMAR_STRAZI(command, connection))
            };
            // There is one extra unit for preparing the tables. With 12 imports the maximum is 13,
            // and the bar reaches 13 after the last import.
            progressBar1.Maximum = pasi.Length + 1;
            Refresh();

            try
            {
                // Only nom_judete is checked. When it exists, the whole script is skipped and
                // every other nom_* table is taken as present.
                command.CommandText = @"SELECT COUNT(*)
                                        FROM   INFORMATION_SCHEMA.TABLES
                                        WHERE  TABLE_SCHEMA = 'dbo'
                                               AND TABLE_NAME = 'nom_judete'";
                // The command is shared with the caller and the importers, so leftover parameters
                // are cleared before this query.
                command.Parameters.Clear();
                if (Convert.ToInt32(command.ExecuteScalar()) == 0)
                    foreach (string comanda in Properties.Resources.database_adrese.Split(new string[] { "\r\nGO\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        command.CommandText = comanda;
                        command.ExecuteNonQuery();
                    }
                progressBar1.Value = 1;

                // The steps run in array order on the same command, for example counties and
                // locality types before localities, and street types before streets. The first
                // failure stops the remaining steps.
                foreach (Tuple<string, Action> pas in pasi)
                {
                    labelPas.Text = "Se importă: " + pas.Item1 + "...";
                    // The work runs on the UI thread inside Shown, so explicit Refresh calls are
                    // the only way the label and the bar repaint between steps.
                    labelPas.Refresh();
                    pas.Item2();
                    progressBar1.Value++;
                    progressBar1.Refresh();
                }
            }
            catch (SqlException ex)
            {
                ex.SolveSQL();
            }
            catch (Exception ex)
            {
                ex.Solve();
            }
            // The window closes whether or not the imports finished. Committing is left to the
            // caller.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelInformatii = new Label();
            this.labelPas = new Label();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // labelInformatii
            // 
            this.labelInformatii.Location = new Point(12, 9);
            this.labelInformatii.Name = "labelInformatii";
            this.labelInformatii.Size = new Size(360, 30);
            this.labelInformatii.TabIndex = 0;
            this.labelInformatii.Text = "Se actualizează nomenclatorul de adrese (județe, localități, străzi, coduri poștale). Operațiunea poate dura câteva minute.";
            // 
            // labelPas
            // 
            this.labelPas.Location = new Point(12, 44);
            this.labelPas.Name = "labelPas";
            this.labelPas.Size = new Size(360, 15);
            this.labelPas.TabIndex = 1;
            this.labelPas.Text = "Se pregătesc tabelele...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 64);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(360, 20);
            this.progressBar1.Style = ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 2;
            // 
            // UpdaterAdrese
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 96);
            this.ControlBox = false;
            this.Controls.Add(this.labelInformatii);
            this.Controls.Add(this.labelPas);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "UpdaterAdrese";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Actualizare nomenclator adrese";
            this.Shown += new EventHandler(this.UpdaterAdrese_Shown);
            this.ResumeLayout(false);
        }
    }
}
