using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea debitorului privind deschiderea procedurii falimentului, Legea nr. 85/2014.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareDebitorDPGF
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareDebitorDPGF()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.Debitor, StadiuDosar.EnumTipProcedura.GeneralaDeFaliment, DosarPractician.EnumLege.L852014);
        }
    }
}
