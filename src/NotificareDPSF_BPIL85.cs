using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea pentru BPI privind deschiderea procedurii simplificate a falimentului, Legea nr. 85/2006.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareDPSF_BPIL85
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareDPSF_BPIL85()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.BPI, StadiuDosar.EnumTipProcedura.SimplificataDeFaliment, DosarPractician.EnumLege.L852006);
        }
    }
}
