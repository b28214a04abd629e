/*
 * Collects the period and the activity lines for the monthly activity report, then passes them to
 * the document class for the case's law. L85 is read both for the window title and at generation.
 */
using System;
using System.Windows.Forms;

namespace BravaZo
{
    /// <summary>
    /// Raportul lunar de activitate: art. 59 din Legea 85/2014, art. 21 din Legea 85/2006
    /// (meniurile ambelor legi deschid aceeași fereastră; documentul urmează legea dosarului).
    /// </summary>
    public class RaportArt21_59 : RaportArtForm
    {
        private DateTimePicker dtpPerioadaDe;
        private DateTimePicker dtpPerioadaPana;
        private TextBox tbActivitati;

        public RaportArt21_59()
        {
            Articol(L85 ? "21" : "59");
            // Defaults to the month ending today. The end date also bounds which case expenses the
            // document lists.
            dtpPerioadaDe = AdaugaData("Perioada de la", DateTime.Today.AddMonths(-1), "Începutul perioadei de activitate cuprinse în raport.");
            dtpPerioadaPana = AdaugaData("până la", DateTime.Today, "Sfârșitul perioadei; cheltuielile înregistrate pentru dosar în perioadă apar în raport.");
            tbActivitati = AdaugaText("Activitatea desfășurată", "Activitățile desfășurate în perioadă, câte una pe rând.");
        }

        protected override bool Genereaza()
        {
            // The activity text is passed as typed; each of its lines becomes a list item in the
            // report.
            if (L85)
                return new RaportArt21DocL85(dtpDataDepunere.Text, dtpPerioadaDe.Value, dtpPerioadaPana.Value, tbActivitati.Text).DocumentGenerat;
            return new RaportArt59Doc(dtpDataDepunere.Text, dtpPerioadaDe.Value, dtpPerioadaPana.Value, tbActivitati.Text).DocumentGenerat;
        }
    }
}
