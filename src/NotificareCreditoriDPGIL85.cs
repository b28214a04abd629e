using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea creditorilor privind deschiderea procedurii generale de insolvență, Legea nr. 85/2006.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareCreditoriDPGIL85
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareCreditoriDPGIL85()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.Creditori, StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa, DosarPractician.EnumLege.L852006);
        }
    }
}
