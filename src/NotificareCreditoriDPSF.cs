using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea creditorilor privind deschiderea procedurii simplificate a falimentului, Legea nr. 85/2014.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareCreditoriDPSF
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareCreditoriDPSF()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.Creditori, StadiuDosar.EnumTipProcedura.SimplificataDeFaliment, DosarPractician.EnumLege.L852014);
        }
    }
}
