using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea debitorului privind deschiderea procedurii generale de insolvență, Legea nr. 85/2014.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareDebitorDPGI
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareDebitorDPGI()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.Debitor, StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa, DosarPractician.EnumLege.L852014);
        }
    }
}
