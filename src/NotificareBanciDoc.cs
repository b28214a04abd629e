using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea către bănci privind deschiderea procedurii, Legea nr. 85/2014.
    /// Only constructed by its menu handler; the constructor writes the whole document.
    /// </summary>
    public class NotificareBanciDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareBanciDoc()
        {
            DocumentGenerat = DocxUtilities.NotificareBanci(DosarPractician.EnumLege.L852014);
        }
    }
}
