/*
 * Edits a list of addresses in a grid, one row per address, pairing a type chosen from a combo
 * cell with an Adresa object held in a read-only location cell. Callers pass data in through the
 * TipAdrese and Adrese setters, or through the fields that Load reads. They read it back through
 * the getters, which rebuild both lists from the grid. New and added rows get their combo items
 * and defaults from dgvAdrese_DefaultValuesNeeded, which depends on TipPersoana. Locations are
 * edited by double-click in EditeazaAdresa, and rows are removed through the image column or the
 * Delete key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;
 
namespace BravaZo.CustomControls
{
    public partial class ListaAdrese : UserControl
    {
        /// <summary>
        /// Cache of the address types. The TipAdrese getter overwrites it with what the grid holds,
        /// and Load indexes it alongside adrese, so it needs at least as many entries as adrese
        /// has.
        /// </summary>
        List<Persoana.EnumTipAdresa> tip_adrese = new List<Persoana.EnumTipAdresa>();

        /// <summary>
        /// Starts as PersoanaJuridica, so new rows default to SediuSocial until TipPersoana is set.
        /// </summary>
        Persoana.EnumTipPersoana tip_persoana = Persoana.EnumTipPersoana.PersoanaJuridica;
        List<Adresa> adrese = new List<Adresa>();
        Adresa locatie = new Adresa();

        /// <summary>
        /// Declared here, these hide the same-named events inherited from Control; subscribers get
        /// the inner grid's events through the control_* handlers below.
        /// </summary>
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public static Persoana PersoanaSelectata = new Persoana();

        public ListaAdrese()
        {
            InitializeComponent();
        }

        private void ListaAdrese_Load(object sender, EventArgs e)
        {
            // With no addresses, the grid's new row is the only row, so it is given the default
            // type and an empty Adresa here.
            if (adrese.Count == 0)
                dgvAdrese_DefaultValuesNeeded(new object(), new DataGridViewRowEventArgs(dgvAdrese.Rows[0]));
            else
            {
                // Turning off the new row makes Rows.Count count only real rows, so the loop adds
                // exactly the missing ones; adding is turned back on afterwards.
                dgvAdrese.AllowUserToAddRows = false;
                if (dgvAdrese.Rows.Count < adrese.Count)
                    while (dgvAdrese.Rows.Count < adrese.Count)
                    {
                        dgvAdrese.Rows.Add();
                        // The handler is called directly so each added row gets its combo items
                        // before a type description is written into it.
                        dgvAdrese_DefaultValuesNeeded(dgvAdrese, new DataGridViewRowEventArgs(dgvAdrese.Rows[dgvAdrese.RowCount - 1]));
                    }
                for (int i = 0; i < adrese.Count; i++)
                {
                    dgvAdrese.Rows[i].Cells["dgvcLocatie"].Value = adrese[i];
                    // Types are stored as their description text, the same strings the combo cell
                    // lists.
                    dgvAdrese.Rows[i].Cells["dgvcTip"].Value = tip_adrese[i].GetDescription();
                }
                dgvAdrese.AllowUserToAddRows = true;
            }
            // Under Mono the type cell is already being edited (EditOnEnter) with the value it had
            // before; it is shown the default, or leaving the cell would write the old empty value back.
            dgvAdrese.RefreshEdit();
        }

        [Category("Appearance"),
        Description("Tipul persoanei după care se face căutarea")]
        public Persoana.EnumTipPersoana TipPersoana
        {
            get
            {
                return tip_persoana;
            }
            set
            {
                tip_persoana = value;
                // Only with an empty list is row 0 the new row; its default type is re-chosen for
                // the new person type, while existing rows keep theirs.
                if (adrese.Count == 0)
                    dgvAdrese_DefaultValuesNeeded(new object(), new DataGridViewRowEventArgs(dgvAdrese.Rows[0]));
            }
        }

        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Persoana.EnumTipAdresa> TipAdrese
        {
            get
            {
                // Rebuilt on every read and stored back in the field. Example: with three rows
                // where row 1 has empty location text, the result has two entries, taken from rows
                // 0 and 2.
                tip_adrese = new List<Persoana.EnumTipAdresa>();
                for (int i = 0; i < dgvAdrese.Rows.Count; i++)
                    if (dgvAdrese.Rows[i].Cells["dgvcTip"].Value != null && dgvAdrese.Rows[i].Cells["dgvcLocatie"].Value != null)
                        if (dgvAdrese.Rows[i].Cells["dgvcTip"].Value.ToString().Length > 0 && dgvAdrese.Rows[i].Cells["dgvcLocatie"].Value.ToString().Length > 0)
                        {
                            string val = dgvAdrese.Rows[i].Cells["dgvcTip"].Value.ToString();
                            // The description text is mapped back by inverting
                            // dictDescriereTipAdresa into description-to-key, then looking the key
                            // up in dictTipAdresa. ToDictionary throws if two descriptions are
                            // equal, and an unlisted text throws on the lookup.
                            tip_adrese.Add(Persoana.dictTipAdresa[Persoana.dictDescriereTipAdresa.ToDictionary(x => x.Value, x => x.Key)[val]]);
                        }
                return tip_adrese;
            }
            set
            {
                tip_adrese = value;
                // Grows the grid to the list's length but never shrinks it, and writes only the
                // type column; location cells of added rows keep the empty Adresa from the
                // defaults.
                dgvAdrese.AllowUserToAddRows = false;
                if (dgvAdrese.Rows.Count < tip_adrese.Count)
                    while (dgvAdrese.Rows.Count < tip_adrese.Count)
                    {
                        dgvAdrese.Rows.Add();
                        dgvAdrese_DefaultValuesNeeded(dgvAdrese, new DataGridViewRowEventArgs(dgvAdrese.Rows[dgvAdrese.RowCount - 1]));
                    }
                for (int i = 0; i < tip_adrese.Count; i++)
                    dgvAdrese.Rows[i].Cells["dgvcTip"].Value = tip_adrese[i].GetDescription();
                dgvAdrese.AllowUserToAddRows = true;
            }

        }

        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Adresa> Adrese
        {
            get
            {
                adrese = new List<Adresa>();
                // Uses the same filter as the TipAdrese getter, so entry i of both lists comes
                // from the same row.
                for (int i = 0; i < dgvAdrese.Rows.Count; i++)
                    if (dgvAdrese.Rows[i].Cells["dgvcTip"].Value != null && dgvAdrese.Rows[i].Cells["dgvcLocatie"].Value != null)
                        if (dgvAdrese.Rows[i].Cells["dgvcTip"].Value.ToString().Length > 0 && dgvAdrese.Rows[i].Cells["dgvcLocatie"].Value.ToString().Length > 0)
                            adrese.Add((Adresa)dgvAdrese.Rows[i].Cells["dgvcLocatie"].Value);
                return adrese;
            }
            set
            {
                // Grows the grid the same way as TipAdrese, then removes extra rows so the grid
                // holds exactly one row per address. Type cells are left as they were, from
                // TipAdrese or the defaults.
                adrese = value;
                dgvAdrese.AllowUserToAddRows = false;
                if (dgvAdrese.Rows.Count < adrese.Count)
                    while (dgvAdrese.Rows.Count < adrese.Count)
                    {
                        dgvAdrese.Rows.Add();
                        dgvAdrese_DefaultValuesNeeded(dgvAdrese, new DataGridViewRowEventArgs(dgvAdrese.Rows[dgvAdrese.RowCount - 1]));
                    }
                while (dgvAdrese.Rows.Count > adrese.Count)
                    dgvAdrese.Rows.RemoveAt(dgvAdrese.Rows.Count - 1);
                for (int i = 0; i < adrese.Count; i++)
                    dgvAdrese.Rows[i].Cells["dgvcLocatie"].Value = adrese[i];
                dgvAdrese.AllowUserToAddRows = true;
            }

        }

        private void dgvAdrese_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            if (dgvAdrese.Columns[e.ColumnIndex].Name == "dgvcElimina")
            {
                // Making the clicked cell current first lets CurrentRow name the clicked row; the
                // new row cannot be removed.
                dgvAdrese.CurrentCell = dgvAdrese.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (dgvAdrese.CurrentRow.IsNewRow) return;
                if (DialogResult.Yes == MessageBox.Show("Adresa selectată va fi eliminată. Confirmați acțiunea?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                    dgvAdrese.Rows.RemoveAt(dgvAdrese.CurrentCell.RowIndex);
            }
        }

        private void dgvAdrese_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            if (dgvAdrese.Columns[e.ColumnIndex].Name == "dgvcLocatie")
            {
                dgvAdrese.CurrentCell = dgvAdrese.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // locatie is a field passed by ref, so the dialog may change the object in place
                // or replace it. Whatever it holds after the dialog closes is written back,
                // whatever the dialog result.
                locatie = (Adresa)dgvAdrese.CurrentCell.Value;
                EditeazaAdresa edit_frm = new EditeazaAdresa(ref locatie);
                edit_frm.ShowDialog();

                dgvAdrese.CurrentCell.Value = locatie;

                if (dgvAdrese.Rows[e.RowIndex].IsNewRow && locatie.Length > 0)
                {
                    // On the new row, marking the cell dirty and ending the edit commits it as a
                    // real row, so the grid adds a fresh new row below. Length is tested so an
                    // empty location does not create one.
                    dgvAdrese.NotifyCurrentCellDirty(true);
                    dgvAdrese.EndEdit();
                    dgvAdrese.NotifyCurrentCellDirty(false);
                }
            }
        }

        private void dgvAdrese_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the current row at once, with no confirmation, unless it is the new
            // row.
            if (e.KeyCode == Keys.Delete)
            {
                if (dgvAdrese.CurrentRow.IsNewRow) return;
                dgvAdrese.Rows.RemoveAt(dgvAdrese.CurrentCell.RowIndex);
            }
        }

        private void dgvAdrese_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected void control_Enter(object sender, EventArgs e)
        {
            // The sender passed on is this control, not the inner grid.
            if (Enter != null)
                Enter(this, e);
        }

        protected void control_Leave(object sender, EventArgs e)
        {
            if (Leave != null)
                Leave(this, e);
        }

        protected void control_MouseEnter(object sender, EventArgs e)
        {
            if (MouseEnter != null)
                MouseEnter(this, e);
        }

        protected void control_MouseLeave(object sender, EventArgs e)
        {
            if (MouseLeave != null)
                MouseLeave(this, e);
        }

        private void incarcaDetaliiModificarePersoana(Persoana persoana_de_modificat)
        {
            dgvAdrese.AllowUserToAddRows = false;
            dgvAdrese.Rows.Clear();
            for (int i = 0; i < TipAdrese.Count; i++)
            {
                dgvAdrese.Rows.Add();
                dgvAdrese.Rows[i].Cells["dgvcTip"].Value = TipAdrese[i];
                dgvAdrese.Rows[i].Cells["dgvcLocatie"].Value = Adrese[i];
            }
            dgvAdrese.AllowUserToAddRows = true;

            dgvAdrese.ClearSelection();
        }

        private void dgvAdrese_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // PersoanaFizica and PersoanaFizicaStraina default to Domiciliu; every other person
            // type defaults to SediuSocial.
            Persoana.EnumTipAdresa tip_adresa = Persoana.EnumTipAdresa.SediuSocial;
            if (TipPersoana == Persoana.EnumTipPersoana.PersoanaFizica || TipPersoana == Persoana.EnumTipPersoana.PersoanaFizicaStraina)
                tip_adresa = Persoana.EnumTipAdresa.Domiciliu;

            DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)e.Row.Cells[dgvcTip.Index];
            // Items are cleared first because this runs again for row 0 on each TipPersoana
            // change; without that, repeated calls would list every description more than once.
            cell.Items.Clear();

            foreach (Persoana.EnumTipAdresa val in Enum.GetValues(typeof(Persoana.EnumTipAdresa)))
                cell.Items.Add(val.GetDescription());

            // The value is set after the items so that it matches one of them; a combo value
            // outside Items raises DataError.
            e.Row.Cells[dgvcTip.Index].Value = tip_adresa.GetDescription();
            e.Row.Cells[dgvcLocatie.Index].Value = new Adresa();
        }

        private void dgvAdrese_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Index 2 is dgvcElimina in the designer's column order; setting the image here shows
            // it on every row, the new row included.
            if (e.ColumnIndex == 2)
                e.Value = Properties.Resources.elimina;
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the grid from showing its default
        /// error dialog, so the error is dropped.
        /// </summary>
        private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
    }
}
