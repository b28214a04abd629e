using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea pentru BPI privind deschiderea procedurii falimentului, Legea nr. 85/2014.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareDPGF_BPI
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareDPGF_BPI()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.BPI, StadiuDosar.EnumTipProcedura.GeneralaDeFaliment, DosarPractician.EnumLege.L852014);
        }
    }
}
