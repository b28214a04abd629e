using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea către bănci privind deschiderea procedurii, Legea nr. 85/2006.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareBanciDocL852006
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareBanciDocL852006()
        {
            DocumentGenerat = DocxUtilities.NotificareBanci(DosarPractician.EnumLege.L852006);
        }
    }
}
