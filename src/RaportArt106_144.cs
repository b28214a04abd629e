/*
 * Window that collects the quarterly reorganization report's period, three sums and plan-progress
 * text, then creates the document class that matches the case's law.
 */
using System;
using System.Windows.Forms;

namespace BravaZo
{
    /// <summary>
    /// Raportul trimestrial din reorganizare: art. 144 din Legea 85/2014, art. 106 din Legea
    /// 85/2006 (meniurile ambelor legi deschid aceeași fereastră; documentul urmează legea dosarului).
    /// </summary>
    public class RaportArt106_144 : RaportArtForm
    {
        private DateTimePicker dtpPerioadaDe;
        private DateTimePicker dtpPerioadaPana;
        private TextBox tbIncasari;
        private TextBox tbPlati;
        private TextBox tbDistribuiri;
        private TextBox tbStadiu;

        public RaportArt106_144()
        {
            // The article label follows L85, the same flag Genereaza uses to choose the document
            // class.
            Articol(L85 ? "106" : "144");
            // The period defaults to the three months ending today, and both pickers can be
            // changed before generating. Example: generating on the 15th of a month gives a range
            // from the 15th three months earlier to today.
            dtpPerioadaDe = AdaugaData("Perioada de la", DateTime.Today.AddMonths(-3), "Începutul trimestrului cuprins în raport.");
            dtpPerioadaPana = AdaugaData("până la", DateTime.Today, "Sfârșitul trimestrului cuprins în raport.");
            tbIncasari = AdaugaSuma("Încasări (lei)", "Totalul încasărilor debitorului în perioadă.");
            tbPlati = AdaugaSuma("Plăți (lei)", "Totalul plăților debitorului în perioadă.");
            tbDistribuiri = AdaugaSuma("Sume distribuite (lei)", "Sumele plătite creditorilor în perioadă potrivit programului de plăți din plan.");
            tbStadiu = AdaugaText("Stadiul planului", "Măsurile din plan îndeplinite în perioadă, câte una pe rând.");
        }

        /// <summary>
        /// Both branches pass identical arguments, so only the class differs. The method returns
        /// that document's DocumentGenerat flag.
        /// </summary>
        protected override bool Genereaza()
        {
            if (L85)
                return new RaportArt106DocL85(dtpDataDepunere.Text, dtpPerioadaDe.Value, dtpPerioadaPana.Value, Suma(tbIncasari), Suma(tbPlati), Suma(tbDistribuiri), tbStadiu.Text).DocumentGenerat;
            return new RaportArt144Doc(dtpDataDepunere.Text, dtpPerioadaDe.Value, dtpPerioadaPana.Value, Suma(tbIncasari), Suma(tbPlati), Suma(tbDistribuiri), tbStadiu.Text).DocumentGenerat;
        }
    }
}
