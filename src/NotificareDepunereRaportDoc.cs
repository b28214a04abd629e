namespace BravaZo
{
    /// <summary>
    /// Notificarea creditorilor privind depunerea unui raport (art. 92/54, 144/106, 160/122),
    /// built from the forms NotificareCDepunereRap54_92, NotificareCDepunereRap106_144 and
    /// NotificareCDepunereRap122_160, which give the article of the case's law and the report's
    /// description. dataSedinta and mentiune may be empty.
    /// </summary>
    public class NotificareDepunereRaportDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareDepunereRaportDoc(string articol, string raport, string dataDepunere, string dataSedinta, string mentiune)
        {
            DocumentGenerat = DocxUtilities.GenereazaNotificare("Notificare depunere raport art. " + articol + " " + dataDepunere, "Salvare notificare depunere raport",
                b => DocxUtilities.NotificareDepunereRaport(b, articol, raport, dataDepunere, dataSedinta, mentiune));
        }
    }
}
