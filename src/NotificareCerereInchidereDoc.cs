using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea creditorilor privind depunerea cererii de închidere a procedurii, Legea nr.
    /// 85/2014; built from the form NotificareCerereInchidere (dates as dd.MM.yyyy, the article of the law).
    /// </summary>
    public class NotificareCerereInchidereDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareCerereInchidereDoc(string dataDepunere, string dataSedinta, string articol)
        {
            DocumentGenerat = DocxUtilities.GenereazaNotificare("Notificare cerere inchidere " + dataDepunere, "Salvare notificare cerere de închidere",
                b => DocxUtilities.NotificareCerereInchidere(b, dataDepunere, dataSedinta, articol, DosarPractician.EnumLege.L852014));
        }
    }
}
