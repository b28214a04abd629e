using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea debitorului privind deschiderea procedurii simplificate a falimentului, Legea nr. 85/2014.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareDebitorDPSF
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareDebitorDPSF()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.Debitor, StadiuDosar.EnumTipProcedura.SimplificataDeFaliment, DosarPractician.EnumLege.L852014);
        }
    }
}
