using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea pentru BPI privind deschiderea procedurii falimentului, Legea nr. 85/2006.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareDPGF_BPIL85
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareDPGF_BPIL85()
        {
            DocumentGenerat = DocxUtilities.NotificareDeschidere(DocxUtilities.DestinatarNotificare.BPI, StadiuDosar.EnumTipProcedura.GeneralaDeFaliment, DosarPractician.EnumLege.L852006);
        }
    }
}
