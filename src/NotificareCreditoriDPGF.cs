using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea creditorilor privind deschiderea procedurii falimentului, Legea nr. 85/2014.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareCreditoriDPGF
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareCreditoriDPGF()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.Creditori, StadiuDosar.EnumTipProcedura.GeneralaDeFaliment, DosarPractician.EnumLege.L852014);
        }
    }
}
