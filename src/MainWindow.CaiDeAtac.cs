#region Using

using System;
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
        #region Cai de atac

        private static readonly Font fontNecitit = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);

        /// <summary>
        /// Loads the appeals of the open case (of every case when none is open) into cai_de_atac
        /// and hands the count to the virtual grid. Read appeals are loaded only with
        /// afiseazaCitite.
        /// </summary>
        private void IncarcaCaiDeAtac(CaleDeAtac.EnumCriteriuSortare criteriu, CaleDeAtac.EnumOrdineSortare ordine, bool afiseazaCitite)
        {
            // The order comes from the query alone. Mono's grid sorts an Automatic column itself
            // before ColumnHeaderMouseClick (the .NET grid does not in virtual mode) and would move
            // the glyph the handler cycles.
            foreach (DataGridViewColumn column in dgvCaiDeAtac.Columns)
                column.SortMode = DataGridViewColumnSortMode.Programmatic;

            cai_de_atac = CaleDeAtac.GetCaiDeAtac(criteriu, ordine, afiseazaCitite);

            // The count goes to zero first, so the virtual grid asks again for every cell of the
            // new data, as in IncarcaTaskuri.
            dgvCaiDeAtac.RowCount = 0;
            dgvCaiDeAtac.RowCount = cai_de_atac.Length;

            RefreshTabControlHeader();
        }

        /// <summary>
        /// Reloads with the order shown by the column glyph (declaration date, newest first, when
        /// no column is sorted) and with the read appeals as the check box asks.
        /// </summary>
        private void ReincarcaCaiDeAtac()
        {
            CaleDeAtac.EnumCriteriuSortare criteriu = CaleDeAtac.EnumCriteriuSortare.DataDeclarare;
            CaleDeAtac.EnumOrdineSortare ordine = CaleDeAtac.EnumOrdineSortare.Descendenta;

            foreach (DataGridViewColumn column in dgvCaiDeAtac.Columns)
                if (column.HeaderCell.SortGlyphDirection != System.Windows.Forms.SortOrder.None)
                {
                    switch (column.Name)
                    {
                        case "dgvcDebitorCA":
                            criteriu = CaleDeAtac.EnumCriteriuSortare.Debitor;
                            break;
                        case "dgvcNumarDosarCA":
                            criteriu = CaleDeAtac.EnumCriteriuSortare.NumarDosar;
                            break;
                        case "dgvcInstantaCA":
                            criteriu = CaleDeAtac.EnumCriteriuSortare.Instanta;
                            break;
                        case "dgvcDataDeclarareCA":
                            criteriu = CaleDeAtac.EnumCriteriuSortare.DataDeclarare;
                            break;
                        case "dgvcParteDeclarantaCA":
                            criteriu = CaleDeAtac.EnumCriteriuSortare.ParteDeclaranta;
                            break;
                        case "dgvcTipCA":
                            criteriu = CaleDeAtac.EnumCriteriuSortare.Tip;
                            break;
                    }
                    ordine = column.HeaderCell.SortGlyphDirection == System.Windows.Forms.SortOrder.Ascending ? CaleDeAtac.EnumOrdineSortare.Ascendenta : CaleDeAtac.EnumOrdineSortare.Descendenta;
                }

            IncarcaCaiDeAtac(criteriu, ordine, cbAfiseazaCACitite.Checked);
        }

        private void cbAfiseazaCACitite_CheckedChanged(object sender, EventArgs e)
        {
            ReincarcaCaiDeAtac();
        }

        private void dgvCaiDeAtac_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (cai_de_atac == null || e.RowIndex >= cai_de_atac.Length)
                return;
            CaleDeAtac c = cai_de_atac[e.RowIndex];
            switch (dgvCaiDeAtac.Columns[e.ColumnIndex].Name)
            {
                case "dgvcDebitorCA":
                    e.Value = c.Debitor;
                    break;
                case "dgvcNumarDosarCA":
                    e.Value = c.NrDosar;
                    break;
                case "dgvcInstantaCA":
                    e.Value = c.Instanta;
                    break;
                case "dgvcDataDeclarareCA":
                    e.Value = c.DataDeclarare.ToString("dd.MM.yyyy");
                    break;
                case "dgvcParteDeclarantaCA":
                    e.Value = c.ParteDeclaranta;
                    break;
                case "dgvcTipCA":
                    e.Value = c.Tip;
                    break;
                case "dgvcCaleDeAtacCA":
                    e.Value = c;
                    break;
                case "dgvcCititCA":
                    e.Value = c.Citit;
                    break;
                case "dgvcIdCA":
                    e.Value = c.Id;
                    break;
            }
        }

        /// <summary>
        /// Unread appeals are bold, read ones gray. Selected rows take the text colour as their
        /// background, as in the task grid.
        /// </summary>
        private void dgvCaiDeAtac_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (cai_de_atac == null || e.RowIndex < 0 || e.RowIndex >= cai_de_atac.Length)
                return;
            e.CellStyle.BackColor = Color.White;
            if (cai_de_atac[e.RowIndex].Citit)
                e.CellStyle.ForeColor = Color.Gray;
            else
            {
                e.CellStyle.ForeColor = Color.Black;
                e.CellStyle.Font = fontNecitit;
            }
            if (dgvCaiDeAtac.Rows[e.RowIndex].Selected)
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.ForeColor == Color.Black ? Color.Gray : e.CellStyle.ForeColor;
                e.CellStyle.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// Sorting cycles none, ascending, descending on the clicked column, as in the task grid.
        /// With no column sorted the default order (newest declaration first) applies.
        /// </summary>
        private void dgvCaiDeAtac_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumnHeaderCell header = dgvCaiDeAtac.Columns[e.ColumnIndex].HeaderCell;
            ResetSortOrder(dgvCaiDeAtac, e.ColumnIndex);

            if (header.SortGlyphDirection == System.Windows.Forms.SortOrder.None)
                header.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
            else if (header.SortGlyphDirection == System.Windows.Forms.SortOrder.Ascending)
                header.SortGlyphDirection = System.Windows.Forms.SortOrder.Descending;
            else
                header.SortGlyphDirection = System.Windows.Forms.SortOrder.None;

            ReincarcaCaiDeAtac();
        }

        /// <summary>
        /// Clicking an unread appeal marks it as read. Only the local row is redrawn, with no
        /// reload, so it stays in the list until the next one.
        /// </summary>
        private void dgvCaiDeAtac_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (cai_de_atac == null || e.RowIndex < 0 || e.RowIndex >= cai_de_atac.Length)
                return;
            CaleDeAtac c = cai_de_atac[e.RowIndex];
            if (!c.Citit)
            {
                c.Citit = true;
                c.Update();
                dgvCaiDeAtac.InvalidateRow(e.RowIndex);
                RefreshTabControlHeader();
            }
        }

        private void dgvCaiDeAtac_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvCaiDeAtac_CellClick(sender, e);
        }

        private void dgvCaiDeAtac_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking empty grid space clears the selection.
            if (dgvCaiDeAtac.HitTest(e.X, e.Y).Type == DataGridViewHitTestType.None)
                dgvCaiDeAtac.ClearSelection();
        }

        #endregion

        #region Grid si tab-uri

        /// <summary>
        /// Clears the sort glyph of every column except columnIndex (-1 clears them all).
        /// </summary>
        private void ResetSortOrder(DataGridView grid, int columnIndex)
        {
            foreach (DataGridViewColumn column in grid.Columns)
                if (column.Index != columnIndex)
                    column.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
        }

        /// <summary>
        /// Writes the counts into the tab captions: the urgent tasks (the ones the task grid shows
        /// in red: active, due and late or within two business days) and the unread appeals.
        /// </summary>
        private void RefreshTabControlHeader()
        {
            int urgente = 0;
            if (dt_taskuri.Columns.Contains("tip_data"))
                foreach (System.Data.DataRow row in dt_taskuri.Rows)
                {
                    var tip_data = (Task.EnumTipData)row["tip_data"];
                    var data = (DateTime)row["data"];
                    if ((string)row["statut"] != Task.EnumStadiuTask.Finalizat.GetDescription() &&
                        (tip_data == Task.EnumTipData.In || tip_data == Task.EnumTipData.PanaLa) &&
                        (data < DateTime.Now || !(Utilities.GetBusinessDays(DateTime.Now.Date, data) > 2)))
                        urgente++;
                }
            tabPageTaskuri.Text = "Taskuri" + (urgente > 0 ? " <<< " + urgente + (urgente == 1 ? " urgent" : " urgente") + " >>>" : string.Empty);

            int necitite = cai_de_atac == null ? 0 : cai_de_atac.Count(c => !c.Citit);
            tabPageCaiDeAtac.Text = "Căi de atac" + (necitite > 0 ? " <<< " + necitite + (necitite == 1 ? " necitită" : " necitite") + " >>>" : string.Empty);
        }

        #endregion

        #region Stadii dosar

        /// <summary>
        /// Lists the open case's stages in tlpStadii, one option each (the last, i.e. the current
        /// one, selected), and leaves the edit panel. With no case open the list stays empty and
        /// the buttons hidden.
        /// </summary>
        private void ResetStadiuDosare()
        {
            bool blnExistaDosarCurent = Globals.DosarPracticianCurent != null;

            tlpStadii.SuspendLayout();
            tlpStadii.Controls.Clear();
            tlpStadii.RowStyles.Clear();
            // The list ends above the buttons and scrolls when the stages do not fit.
            tlpStadii.MaximumSize = new Size(225, pnlStadiu.Height);
            tlpStadii.AutoScroll = true;
            tlpStadii.RowCount = 0;
            if (blnExistaDosarCurent)
            {
                foreach (StadiuDosar stadiu in Globals.DosarPracticianCurent.StadiiDosar)
                {
                    RadioButton rb = new RadioButton();
                    rb.AutoSize = false;
                    rb.Size = new Size(205, 30);
                    rb.ForeColor = SystemColors.ControlText;
                    rb.Text = cbStadiu.Items[(int)stadiu.Procedura] + " - " + stadiu.Hotarare;
                    rb.Tag = stadiu;
                    tlpStadii.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                    tlpStadii.Controls.Add(rb, 0, tlpStadii.RowCount++);
                    rb.Checked = true;
                }
            }
            tlpStadii.ResumeLayout();

            pnlStadiu.Visible = false;
            pnlStadiu.Tag = null;
            tlpStadii.Visible = true;
            btnAdaugaStadiu.Image = Resources.adauga;
            btnModificaStadiu.Image = Resources.modifica;
            btnAdaugaStadiu.Visible = btnModificaStadiu.Visible = btnEliminaStadiu.Visible = blnExistaDosarCurent;
            btnModificaStadiu.Enabled = btnEliminaStadiu.Enabled = tlpStadii.Controls.Count > 0;
        }

        private StadiuDosar StadiuSelectat()
        {
            foreach (Control control in tlpStadii.Controls)
                if (control is RadioButton && ((RadioButton)control).Checked)
                    return control.Tag as StadiuDosar;
            return null;
        }

        /// <summary>
        /// Opens the edit panel over the list for the given stage. While it is open the add button
        /// saves and the modify button cancels.
        /// </summary>
        private void EditeazaStadiu(StadiuDosar stadiu)
        {
            pnlStadiu.Tag = stadiu;
            cbStadiu.SelectedIndex = (int)stadiu.Procedura;
            cbTipHotarare.SelectedIndex = (int)stadiu.TipHotarare;
            tbNrHotarare.Text = stadiu.NrHotarare;
            dtpDataHotarare.Value = stadiu.DataHotarare.Year == 1970 ? DateTime.Now.Date : stadiu.DataHotarare;

            tlpStadii.Visible = false;
            pnlStadiu.Visible = true;
            btnAdaugaStadiu.Image = Resources.accepta;
            btnModificaStadiu.Image = Resources.renunta;
            btnModificaStadiu.Enabled = true;
            btnEliminaStadiu.Visible = false;
            cbStadiu.Focus();
        }

        private void buttonAdaugaStadiu_Click(object sender, EventArgs e)
        {
            if (!pnlStadiu.Visible)
            {
                StadiuDosar stadiu = new StadiuDosar();
                stadiu.DosarPracticianId = Globals.DosarPracticianCurent.Id;
                EditeazaStadiu(stadiu);
                cbStadiu.SelectedIndex = -1;
                tbNrHotarare.Text = string.Empty;
                return;
            }

            if (cbStadiu.SelectedIndex < 0 || cbTipHotarare.SelectedIndex < 0)
            {
                MessageBox.Show("Selectați stadiul și tipul hotărârii.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            StadiuDosar stadiuEditat = (StadiuDosar)pnlStadiu.Tag;
            stadiuEditat.Procedura = (StadiuDosar.EnumTipProcedura)cbStadiu.SelectedIndex;
            stadiuEditat.TipHotarare = (StadiuDosar.EnumTipHotarare)cbTipHotarare.SelectedIndex;
            stadiuEditat.NrHotarare = tbNrHotarare.Text.Trim();
            stadiuEditat.DataHotarare = dtpDataHotarare.Value.Date;
            stadiuEditat.Update();

            // The case is reloaded so its stages come back in decision-date order; the menus, the
            // debtor panel and this list follow the new current stage.
            Globals.DosarPracticianCurent.Refresh();
            ActualizeazaVizibilitateMeniuriV2();
        }

        private void buttonModificaStadiu_Click(object sender, EventArgs e)
        {
            if (pnlStadiu.Visible)
            {
                ResetStadiuDosare();
                return;
            }

            StadiuDosar stadiu = StadiuSelectat();
            if (stadiu == null)
                MessageBox.Show("Selectați stadiul care trebuie modificat.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                EditeazaStadiu(stadiu);
        }

        private void buttonEliminaStadiu_Click(object sender, EventArgs e)
        {
            StadiuDosar stadiu = StadiuSelectat();
            if (stadiu == null)
                return;
            // The debtor panel and the documents read the last stage, so one must stay.
            if (Globals.DosarPracticianCurent.StadiiDosar.Count == 1)
            {
                MessageBox.Show("Dosarul trebuie să aibă cel puțin un stadiu.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (DialogResult.Yes != MessageBox.Show("Stadiul „" + cbStadiu.Items[(int)stadiu.Procedura] + " - " + stadiu.Hotarare + "” va fi eliminat. Continuați?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            stadiu.Delete();
            Globals.DosarPracticianCurent.Refresh();
            ActualizeazaVizibilitateMeniuriV2();
        }

        private void pbHelpStadii_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Stadiile dosarului sunt hotărârile prin care procedura a trecut dintr-o etapă în alta (deschiderea procedurii generale de insolvență sau a celei simplificate de faliment, intrarea în faliment, confirmarea planului de reorganizare, închiderea dosarului, preluarea dosarului de la alt practician)." + Environment.NewLine + Environment.NewLine +
                "Stadiul cu cea mai recentă dată a hotărârii este procedura curentă a dosarului: de el depind documentele disponibile în meniuri și mențiunile din documentele generate." + Environment.NewLine + Environment.NewLine +
                "Butoanele de sub listă adaugă un stadiu nou, modifică sau elimină stadiul selectat. În timpul editării, primul buton salvează, iar al doilea renunță la modificări.",
                "Stadii dosar", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
