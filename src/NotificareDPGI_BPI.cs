using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea pentru BPI privind deschiderea procedurii generale de insolvență, Legea nr. 85/2014.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareDPGI_BPI
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareDPGI_BPI()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.BPI, StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa, DosarPractician.EnumLege.L852014);
        }
    }
}
