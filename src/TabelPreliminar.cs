/*
 * Builds a TabelPreliminarDocL85 when LegeAplicata is L852006 and a TabelPreliminarDoc otherwise.
 * The picker starts from ObtineUrmatorulTermen; accepting may overwrite the TabelPreliminar term
 * date, hands it, the picker text and a suffix to the document, and closes the form only on
 * success.
 */
using System;
using System.Windows.Forms;

namespace BravaZo
{
    public partial class TabelPreliminar : Form
    {
        public TabelPreliminar()
        {
            InitializeComponent();
            dtpDataDepunere.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
        }
        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            string sufix = cbRectificat.Checked ? "rectificat " : "";

            Entitati.Termen termenTabelPreliminar = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Entitati.Termen.EnumTipTermen.TabelPreliminar, true);
            // Only an IsNull or already past term is overwritten with the picker date.
            if (termenTabelPreliminar.IsNull() || termenTabelPreliminar.DataOraMinut < DateTime.Now)
                termenTabelPreliminar.DataOraMinut = dtpDataDepunere.Value;
            if (Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852006)
            {
                TabelPreliminarDocL85 tabelPreliminar = new TabelPreliminarDocL85(dtpDataDepunere.Text, termenTabelPreliminar.DataString, sufix, false);
                if (tabelPreliminar.DocumentGenerat)
                    Close();
            }
            else
            {
                TabelPreliminarDoc tabelPreliminar = new TabelPreliminarDoc(dtpDataDepunere.Text, termenTabelPreliminar.DataString, sufix, false);
                // If DocumentGenerat is false, nothing closes and the choices stay editable.
                if (tabelPreliminar.DocumentGenerat)
                    Close();
            }
        }
        private void control_Enter(object sender, EventArgs e)
        {
            // Reset first so a stale hint never remains.
            labelHelp.Text = String.Empty;
            Control control = sender as Control;

            if (control.Equals(dtpDataDepunere))
                labelHelp.Text = "Termenul de depunere a tabelului preliminar.";
            if (control.Equals(cbRectificat))
                labelHelp.Text = "Se bifează dacă tabelul generat este unul rectificat.";
        }
        private void control_Leave(object sender, EventArgs e)
        {
            // Runs on Leave and MouseLeave, so tabbing away or moving the pointer off empties the
            // help.
            labelHelp.Text = String.Empty;
        }
    }
}
