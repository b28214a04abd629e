using System.Windows.Forms;

namespace BravaZo
{
    /// <summary>
    /// Raportul din perioada de observație prin care administratorul judiciar propune intrarea în
    /// procedura simplificată sau continuarea perioadei de observație: art. 92 din Legea 85/2014
    /// (art. 54 din Legea 85/2006 prin RaportArt5485).
    /// </summary>
    public class RaportArt92 : RaportArtForm
    {
        private RadioButton rbSimplificata;
        private RadioButton rbObservatie;
        private TextBox tbMotive;

        public RaportArt92()
        {
            Articol(L85 ? "54" : "92");
            rbSimplificata = AdaugaOptiune("intrarea debitorului în procedura simplificată a falimentului", true, "Propunerea formulată de administratorul judiciar prin raport.");
            rbObservatie = AdaugaOptiune("continuarea perioadei de observație în procedura generală", false, "Propunerea formulată de administratorul judiciar prin raport.");
            tbMotive = AdaugaText("Motivele propunerii", "Motivele propunerii, câte unul pe rând.");
        }

        protected override bool Genereaza()
        {
            if (L85)
                return new RaportArt54DocL85(dtpDataDepunere.Text, rbSimplificata.Checked, tbMotive.Text).DocumentGenerat;
            return new RaportArt92Doc(dtpDataDepunere.Text, rbSimplificata.Checked, tbMotive.Text).DocumentGenerat;
        }
    }
}
