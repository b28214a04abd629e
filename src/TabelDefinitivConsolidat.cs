/*
 * Builds a TabelDefinitivConsolidatDocL85 or a TabelDefinitivConsolidatDoc, picked by
 * LegeAplicata, for the TabelDefinitivConsolidat term. Accepting may reset that term's date to the
 * picker value, passes it with the picker text and a suffix to the document, and closes only when
 * DocumentGenerat is true.
 */
using System;
using System.Windows.Forms;

namespace BravaZo
{
    public partial class TabelDefinitivConsolidat : Form
    {
        public TabelDefinitivConsolidat()
        {
            InitializeComponent();
            dtpDataDepunere.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
        }
        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // Checked gives "rectificat " with a trailing space; unchecked gives an empty string.
            string sufix = cbRectificat.Checked ? "rectificat " : "";

            Entitati.Termen termenTabelDefinitiv = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Entitati.Termen.EnumTipTermen.TabelDefinitivConsolidat, true);
            // Past or IsNull terms are replaced before DataString is read below; future ones are
            // kept.
            if (termenTabelDefinitiv.IsNull() || termenTabelDefinitiv.DataOraMinut < DateTime.Now)
                termenTabelDefinitiv.DataOraMinut = dtpDataDepunere.Value;
            if (Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852006)
            {
                // The picker's Text follows its dd.MM.yyyy custom format set in the designer.
                TabelDefinitivConsolidatDocL85 tabelDefinitivConsolidat = new TabelDefinitivConsolidatDocL85(dtpDataDepunere.Text, termenTabelDefinitiv.DataString, sufix, false);
                if (tabelDefinitivConsolidat.DocumentGenerat)
                    Close();
            }
            else
            {
                TabelDefinitivConsolidatDoc tabelDefinitivConsolidat = new TabelDefinitivConsolidatDoc(dtpDataDepunere.Text, termenTabelDefinitiv.DataString, sufix, false);
                if (tabelDefinitivConsolidat.DocumentGenerat)
                    Close();
            }
        }
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = String.Empty;
            Control control = sender as Control;

            // The sender is one of the two controls wired in the designer, each for both focus and
            // mouse events.
            if (control.Equals(dtpDataDepunere))
                labelHelp.Text = "Termenul de depunere a tabelului definitiv consolidat.";
            if (control.Equals(cbRectificat))
                labelHelp.Text = "Se bifează dacă tabelul generat este unul rectificat.";
        }
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = String.Empty;
        }
    }
}
