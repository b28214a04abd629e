/*
 * Collects a reporting period and four lei amounts, then hands them to the report document for the
 * case's law. The constructor adds the fields in display order through the base form's helpers.
 * Genereaza reads them only when Acceptă is pressed, after the base form has checked the amount
 * boxes for errors.
 */
using System;
using System.Windows.Forms;

namespace BravaZo
{
    /// <summary>
    /// Raportul asupra fondurilor obținute din lichidare și din încasarea de creanțe, cu planul de
    /// distribuție: art. 160 din Legea 85/2014 (art. 122 din Legea 85/2006 prin RaportArt12285).
    /// </summary>
    public class RaportArt160 : RaportArtForm
    {
        private DateTimePicker dtpPerioadaDe;
        private DateTimePicker dtpPerioadaPana;
        private TextBox tbLichidare;
        private TextBox tbCreante;
        private TextBox tbCheltuieli;
        private TextBox tbOnorariu;

        public RaportArt160()
        {
            Articol(L85 ? "122" : "160");
            // The period defaults to the three months ending today; the end picker below defaults
            // to today.
            dtpPerioadaDe = AdaugaData("Perioada de la", DateTime.Today.AddMonths(-3), "Începutul perioadei pentru care se raportează fondurile obținute.");
            dtpPerioadaPana = AdaugaData("până la", DateTime.Today, "Sfârșitul perioadei pentru care se raportează fondurile obținute.");
            tbLichidare = AdaugaSuma("Din lichidare (lei)", "Sumele obținute din vânzarea bunurilor debitorului.");
            tbCreante = AdaugaSuma("Din creanțe (lei)", "Sumele obținute din încasarea creanțelor debitorului.");
            tbCheltuieli = AdaugaSuma("Cheltuieli (lei)", "Cheltuielile procedurii plătite din fondurile obținute.");
            tbOnorariu = AdaugaSuma("Onorariu lichidator (lei)", "Onorariul lichidatorului judiciar plătit din fondurile obținute.");
        }

        protected override bool Genereaza()
        {
            // Both branches pass the same arguments. Suma turns an empty box into 0 and "1234,50"
            // into 1234.50 under ro-RO. The returned DocumentGenerat decides whether the base form
            // closes.
            if (L85)
                return new RaportArt122DocL85(dtpDataDepunere.Text, dtpPerioadaDe.Value, dtpPerioadaPana.Value, Suma(tbLichidare), Suma(tbCreante), Suma(tbCheltuieli), Suma(tbOnorariu)).DocumentGenerat;
            return new RaportArt160Doc(dtpDataDepunere.Text, dtpPerioadaDe.Value, dtpPerioadaPana.Value, Suma(tbLichidare), Suma(tbCreante), Suma(tbCheltuieli), Suma(tbOnorariu)).DocumentGenerat;
        }
    }
}
