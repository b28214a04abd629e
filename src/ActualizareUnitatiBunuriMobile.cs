/*
 * Lets the user turn each movable good's free-text unit entry from table bunuri_mobile into a
 * separate count and unit type, then saves them. On load every row is read and its tip_unitati
 * text is split into a leading number and a trailing unit, shown beside the old text in an
 * editable grid. After each cell edit NumarUnitatiValid recolors rows whose number text does not
 * parse. Accept runs the same check, saves nothing while any row is flagged, then writes
 * numar_unitati and tip_unitati for every row and drops column actualizat.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using Ionic.Zip;
using BravaZo.Extensions;

namespace BravaZo
{
    public class ActualizareUnitatiBunuriMobile : Form
    {
        #region Fields

        #region Private fields

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelHelp;
        /// <summary>
        /// It has no Click handler here; its DialogResult of Cancel is what closes the form when it
        /// is shown as a dialog.
        /// </summary>
        private System.Windows.Forms.Button buttonRenunta;
        private System.Windows.Forms.Button buttonAccepta;
        private System.Windows.Forms.GroupBox gbInformatiiBunuri;
        private System.Windows.Forms.DataGridView dgvBunuri;
        /// <summary>
        /// Hidden column holding each row's database id, read back on Accept for the UPDATE's WHERE
        /// clause.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescriereBun;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInregistrareVeche;
        /// <summary>
        /// Holds number text, not a decimal; Accept and NumarUnitatiValid both parse it again after
        /// swapping ',' for '.'.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInterpretareNumarUnitati;
        /// <summary>
        /// Unit text written to tip_unitati exactly as shown, or empty when the cell is null.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInterpretareTipUnitati;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        #endregion

        #region Constructors

        public ActualizareUnitatiBunuriMobile()
        {
            InitializeComponent();
        }

        private void ActualizareUnitatiBunuriMobile_Load(object sender, EventArgs e)
        {
            labelHelp.Text = "";
            using (SqlConnection con = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    try
                    {
                        con.QuickOpen();
                        cmd.CommandText =
@"SELECT id, denumire, tip_unitati FROM bunuri_mobile";
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // A NULL column becomes "", which yields no number and leaves both
                                // interpretation cells empty below.
                                string TipUnitatiInregistrareVeche = reader["tip_unitati"] as string ?? "";
                                dgvBunuri.Rows.Add();
                                // AllowUserToAddRows is false, so the last row is always the one
                                // Rows.Add just created.
                                dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["dgvcId"].Value =
                                    reader.GetInt32(reader.GetOrdinal("id"));
                                dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["dgvcDescriereBun"].Value =
                                    reader["denumire"] as string;
                                dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["dgvcInregistrareVeche"].Value = 
                                    TipUnitatiInregistrareVeche;
                                // Index of the first character that cannot belong to a number; it
                                // stays -1 when the text is all digits, ',' and '.' or is empty.
                                int startIndexNumar = -1;
                                for (int i = 0; i < TipUnitatiInregistrareVeche.Length; i++)
                                {
                                    if (char.IsDigit(TipUnitatiInregistrareVeche[i]) ||
                                        TipUnitatiInregistrareVeche[i] == ',' || TipUnitatiInregistrareVeche[i] == '.') continue;
                                    startIndexNumar = i;
                                    break;
                                }
                                // Defaults for text with no unit part: the whole text is the
                                // number and the unit is "buc.", so "12" becomes 12 buc.
                                string stringNumar = TipUnitatiInregistrareVeche;
                                decimal numar = decimal.One;
                                string tipUnitati = "buc.";
                                if (startIndexNumar != -1)
                                {
                                    // Example "3,5 kg": the space at index 3 is the split, giving
                                    // number "3,5" and unit "kg"; text "buc" splits at 0, giving
                                    // number "" and unit "buc".
                                    stringNumar = TipUnitatiInregistrareVeche.Substring(0, startIndexNumar).Trim();
                                    tipUnitati = TipUnitatiInregistrareVeche.Substring(startIndexNumar).Trim();
                                }
                                // Turns a comma decimal mark into a dot, so "3,5" and "3.5" parse
                                // alike.
                                stringNumar = stringNumar.Replace(',', '.');
                                // Only digits and one '.' are accepted: AllowDecimalPoint with the
                                // invariant culture rejects signs, thousands separators and ','. A
                                // non-empty entry whose number does not parse keeps its text in the
                                // interpretation cells, so Accept flags the row until it is mended.
                                if (decimal.TryParse(stringNumar, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out numar))
                                {
                                    dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["dgvcInterpretareNumarUnitati"].Value =
                                        numar.ToRomanianNumber();
                                    dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["dgvcInterpretareTipUnitati"].Value =
                                        tipUnitati;
                                }
                                else if (TipUnitatiInregistrareVeche.Length > 0)
                                {
                                    // For "buc" this stores "" as the number, which
                                    // NumarUnitatiValid then flags until the user enters one.
                                    dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["dgvcInterpretareNumarUnitati"].Value = stringNumar;
                                    dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["dgvcInterpretareTipUnitati"].Value = tipUnitati;
                                }
                            }
                        }
                        con.Close();
                    }
                    catch (SqlException SqlEx)
                    {
                        // A failure here leaves in the grid whatever rows were already added.
                        SqlEx.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
                }
            }
        }

        #endregion 

        #region Methods

        #region Event Handlers

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // NumarUnitatiValid returns true when some row is flagged, so a true result stops the
            // save and keeps the form open.
            if (NumarUnitatiValid()) return;
            using (SqlConnection con = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    try
                    {
                        con.QuickOpen();
                        for (int i = 0; i < dgvBunuri.Rows.Count; i++)
                        {
                            decimal numar = decimal.One;
                            String tipUnitati = "";
                            String ourNumber = "1";
                            // A null number cell, as for rows whose old text was empty, is saved
                            // as 1.
                            if (dgvBunuri.Rows[i].Cells["dgvcInterpretareNumarUnitati"].Value != null)
                                ourNumber = dgvBunuri.Rows[i].Cells["dgvcInterpretareNumarUnitati"].Value.ToString().Replace(',', '.');
                            // Rows whose number still fails to parse are skipped and keep their
                            // old database values.
                            if (!decimal.TryParse(ourNumber, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out numar))
                                continue;
                            int ourId = Convert.ToInt32(dgvBunuri.Rows[i].Cells["dgvcId"].Value);
                            // A null unit cell is saved as an empty string.
                            if (dgvBunuri.Rows[i].Cells["dgvcInterpretareTipUnitati"].Value != null)
                                tipUnitati = dgvBunuri.Rows[i].Cells["dgvcInterpretareTipUnitati"].Value.ToString();
                            cmd.CommandText = @"UPDATE bunuri_mobile
                                                    SET    numar_unitati = @numar_unitati,
                                                           tip_unitati = @tip_unitati
                                                    WHERE  id = @id";
                            // The one command is reused for every row, so the previous row's
                            // parameters must be removed before adding the same names again.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@numar_unitati", numar);
                            cmd.Parameters.AddWithValue("@tip_unitati", tipUnitati);
                            cmd.Parameters.AddWithValue("@id", ourId);
                            // The returned value is ignored; the call only runs the UPDATE.
                            cmd.ExecuteScalar();
                        }
                        // Runs only after every row's UPDATE has finished; an exception in the
                        // loop jumps to the catch and the column is kept.
                        cmd.CommandText = @"ALTER TABLE bunuri_mobile
                                                DROP COLUMN actualizat";
                        cmd.ExecuteNonQuery();
                        con.Close();
                    }
                    catch (SqlException SqlEx)
                    {
                        SqlEx.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }
                }
            }
            // Runs whether the save succeeded or not, because exceptions are caught and handled
            // above.
            Close();
        }

        #endregion 

        #region Private functions
        /// <summary>
        /// Checks every row's number cell and paints the row, returning true when at least one row
        /// failed, so true means error.
        /// </summary>
        private bool NumarUnitatiValid()
        {
            bool eroare = false;
            for (int i = 0; i < dgvBunuri.Rows.Count; i++)
            {
                // Null cells are not checked and keep their current color; Accept saves them as 1.
                if (dgvBunuri.Rows[i].Cells["dgvcInterpretareNumarUnitati"].Value != null)
                {
                    String ourNumber = dgvBunuri.Rows[i].Cells["dgvcInterpretareNumarUnitati"].Value.ToString().Replace(',', '.');
                    decimal numar = decimal.One;
                    bool gasit = false;
                    if (decimal.TryParse(ourNumber, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out numar))
                        gasit = true;
                    if (!gasit)
                    {
                        // The red row marks number text that Accept would not parse.
                        dgvBunuri.Rows[i].DefaultCellStyle.BackColor = Color.OrangeRed;
                        eroare = true;
                    }
                    else dgvBunuri.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            } 
            return eroare;
        }
        #endregion

        #region Cleaning up

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer-created container owns components added to it and disposes them with
            // the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActualizareUnitatiBunuriMobile));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.gbInformatiiBunuri = new System.Windows.Forms.GroupBox();
            this.dgvBunuri = new System.Windows.Forms.DataGridView();
            this.dgvcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescriereBun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInregistrareVeche = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInterpretareNumarUnitati = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInterpretareTipUnitati = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            this.gbInformatiiBunuri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBunuri)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(660, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 329);
            this.groupBox2.TabIndex = 17;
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
            this.labelHelp.Size = new System.Drawing.Size(164, 307);
            this.labelHelp.TabIndex = 0;
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = ((System.Drawing.Image)(resources.GetObject("buttonRenunta.Image")));
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(751, 347);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 16;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccepta.Image = ((System.Drawing.Image)(resources.GetObject("buttonAccepta.Image")));
            this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(660, 347);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
            this.buttonAccepta.TabIndex = 13;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // gbInformatiiBunuri
            // 
            this.gbInformatiiBunuri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInformatiiBunuri.Controls.Add(this.dgvBunuri);
            this.gbInformatiiBunuri.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbInformatiiBunuri.Location = new System.Drawing.Point(12, 12);
            this.gbInformatiiBunuri.Name = "gbInformatiiBunuri";
            this.gbInformatiiBunuri.Size = new System.Drawing.Size(642, 329);
            this.gbInformatiiBunuri.TabIndex = 14;
            this.gbInformatiiBunuri.TabStop = false;
            this.gbInformatiiBunuri.Text = "Informații unități bunuri";
            // 
            // dgvBunuri
            // 
            this.dgvBunuri.AllowUserToAddRows = false;
            this.dgvBunuri.AllowUserToDeleteRows = false;
            this.dgvBunuri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBunuri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBunuri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcId,
            this.dgvcDescriereBun,
            this.dgvcInregistrareVeche,
            this.dgvcInterpretareNumarUnitati,
            this.dgvcInterpretareTipUnitati});
            this.dgvBunuri.Location = new System.Drawing.Point(6, 19);
            this.dgvBunuri.Name = "dgvBunuri";
            this.dgvBunuri.Size = new System.Drawing.Size(630, 304);
            this.dgvBunuri.TabIndex = 0;
            this.dgvBunuri.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBunuri_CellEndEdit);
            // 
            // dgvcId
            // 
            this.dgvcId.HeaderText = "Id";
            this.dgvcId.Name = "dgvcId";
            this.dgvcId.Visible = false;
            // 
            // dgvcDescriereBun
            // 
            this.dgvcDescriereBun.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcDescriereBun.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcDescriereBun.HeaderText = "Descriere bun";
            this.dgvcDescriereBun.Name = "dgvcDescriereBun";
            this.dgvcDescriereBun.ReadOnly = true;
            // 
            // dgvcInregistrareVeche
            // 
            this.dgvcInregistrareVeche.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcInregistrareVeche.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcInregistrareVeche.HeaderText = "Înregistrare veche";
            this.dgvcInregistrareVeche.Name = "dgvcInregistrareVeche";
            this.dgvcInregistrareVeche.Width = 107;
            // 
            // dgvcInterpretareNumarUnitati
            // 
            this.dgvcInterpretareNumarUnitati.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcInterpretareNumarUnitati.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcInterpretareNumarUnitati.HeaderText = "Interpretare număr unități";
            this.dgvcInterpretareNumarUnitati.Name = "dgvcInterpretareNumarUnitati";
            this.dgvcInterpretareNumarUnitati.Width = 111;
            // 
            // dgvcInterpretareTipUnitati
            // 
            this.dgvcInterpretareTipUnitati.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvcInterpretareTipUnitati.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcInterpretareTipUnitati.HeaderText = "Interpretare tip unități";
            this.dgvcInterpretareTipUnitati.Name = "dgvcInterpretareTipUnitati";
            this.dgvcInterpretareTipUnitati.Width = 95;
            // 
            // ActualizareUnitatiBunuriMobile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 389);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.gbInformatiiBunuri);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActualizareUnitatiBunuriMobile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Actualizare unități bunuri mobile";
            this.Load += new System.EventHandler(this.ActualizareUnitatiBunuriMobile_Load);
            this.groupBox2.ResumeLayout(false);
            this.gbInformatiiBunuri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBunuri)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion 

        private void dgvBunuri_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The return value is ignored here; only the row colors are refreshed after each edit.
            NumarUnitatiValid();
        }
    }
}
