using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea debitorului privind deschiderea procedurii generale de insolvență, Legea nr. 85/2006.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareDebitorDPGIL85
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareDebitorDPGIL85()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.Debitor, StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa, DosarPractician.EnumLege.L852006);
        }
    }
}
