using System;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Changes the agenda's selected term (type, date and hour, place, details) in the window of
    /// AdaugaTermen. The term keeps its court file.
    /// </summary>
    public class ModificaTermen : AdaugaTermen
    {
        private Termen termen;

        public ModificaTermen(MainWindow pp, Gvent g) : base(pp, false)
        {
            Text = "Modifică termen";
            termen = new Termen(g.Id);

            cbDosar.Items.Add(g.NrDosar + g.DetaliiDosar + " - " + g.Societate);
            cbDosar.SelectedIndex = 0;
            cbDosar.Enabled = false;

            cbTip.SelectedIndex = (int)termen.Tip;
            dtpData.Value = termen.DataOraMinut.Date;
            dtpOra.Value = DateTime.Now.Date + termen.DataOraMinut.TimeOfDay;
            tbLocatie.Text = termen.Locatie;
            tbDetalii.Text = termen.Detalii;
        }

        protected override void Salveaza()
        {
            termen.Tip = (Termen.EnumTipTermen)cbTip.SelectedIndex;
            termen.DataOraMinut = DataOra;
            termen.Locatie = tbLocatie.Text.Trim();
            termen.Detalii = tbDetalii.Text.Trim();
            termen.Update();

            // The open case holds its terms in memory; it is reloaded so they match.
            if (Globals.DosarPracticianCurent != null)
                Globals.DosarPracticianCurent.Refresh();
        }
    }
}
