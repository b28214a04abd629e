/*
 * Builds a TabelDefinitivDocL85 or a TabelDefinitivDoc from a picked date and a Rectificat flag,
 * choosing the class by the current case's LegeAplicata. Accepting may first overwrite the stored
 * term date, then passes that term, the picker text and a suffix to the document, and closes the
 * form only on success.
 */
using System;
using System.Windows.Forms;

namespace BravaZo
{
    public partial class TabelDefinitiv : Form
    {
        public TabelDefinitiv()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which is what creates the picker.
            dtpDataDepunere.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
        }
        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            string sufix = cbRectificat.Checked ? "rectificat " : "";

            Entitati.Termen termenTabelDefinitiv = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Entitati.Termen.EnumTipTermen.TabelDefinitiv, true);
            // A term that reports IsNull or lies before now takes the picker's date; a term still
            // in the future keeps its own date.
            if (termenTabelDefinitiv.IsNull() || termenTabelDefinitiv.DataOraMinut < DateTime.Now)
                termenTabelDefinitiv.DataOraMinut = dtpDataDepunere.Value;

            if (Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852006)
            {
                TabelDefinitivDocL85 tabelDefinitiv = new TabelDefinitivDocL85(dtpDataDepunere.Text, termenTabelDefinitiv.DataString, sufix, false);
                // When DocumentGenerat is false the form stays open, so the user can retry or
                // cancel.
                if (tabelDefinitiv.DocumentGenerat)
                    Close();
            }
            else
            {
                TabelDefinitivDoc tabelDefinitiv = new TabelDefinitivDoc(dtpDataDepunere.Text, termenTabelDefinitiv.DataString, sufix, false);
                if (tabelDefinitiv.DocumentGenerat)
                    Close();
            }
        }
        private void control_Enter(object sender, EventArgs e)
        {
            // Clearing first leaves the label blank for any sender other than the two handled
            // controls.
            labelHelp.Text = String.Empty;
            Control control = sender as Control;

            if (control.Equals(dtpDataDepunere))
                labelHelp.Text = "Termenul de depunere a tabelului definitiv.";
            if (control.Equals(cbRectificat))
                labelHelp.Text = "Se bifează dacă tabelul generat este unul rectificat.";
        }
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = String.Empty;
        }
    }
}
