using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea creditorilor privind deschiderea procedurii falimentului, Legea nr. 85/2006.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareCreditoriDPGFL85
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareCreditoriDPGFL85()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.Creditori, StadiuDosar.EnumTipProcedura.GeneralaDeFaliment, DosarPractician.EnumLege.L852006);
        }
    }
}
