using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea creditorilor privind depunerea cererii de închidere a procedurii, Legea nr.
    /// 85/2006; built from the form NotificareCerereInchidere85 (dates as dd.MM.yyyy, the article of the law).
    /// </summary>
    public class NotificareCerereInchidereDocL85
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareCerereInchidereDocL85(string dataDepunere, string dataSedinta, string articol)
        {
            DocumentGenerat = DocxUtilities.GenereazaNotificare("Notificare cerere inchidere " + dataDepunere, "Salvare notificare cerere de închidere",
                b => DocxUtilities.NotificareCerereInchidere(b, dataDepunere, dataSedinta, articol, DosarPractician.EnumLege.L852006));
        }
    }
}
