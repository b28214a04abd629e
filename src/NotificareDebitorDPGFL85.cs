using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea debitorului privind deschiderea procedurii falimentului, Legea nr. 85/2006.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareDebitorDPGFL85
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareDebitorDPGFL85()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.Debitor, StadiuDosar.EnumTipProcedura.GeneralaDeFaliment, DosarPractician.EnumLege.L852006);
        }
    }
}
