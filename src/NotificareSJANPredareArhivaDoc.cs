using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea Serviciului Județean al Arhivelor Naționale privind predarea arhivei
    /// debitorului; built from the form NotificareSJANPredareArhiva (the county, the office's
    /// representative or null, the hand-over date, the place where the archive is kept and the
    /// years the documents cover, which may be empty).
    /// </summary>
    public class NotificareSJANPredareArhivaDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareSJANPredareArhivaDoc(string judet, ReprezentantSJAN reprezentant, string dataPredare, string locatie, string perioada)
        {
            DocumentGenerat = DocxUtilities.GenereazaNotificare("Notificare SJAN predare arhiva " + dataPredare, "Salvare notificare SJAN",
                b => DocxUtilities.NotificareSJAN(b, judet, reprezentant, "privind predarea arhivei debitorului " + Globals.DosarPracticianCurent.Debitor.Denumire,
                    "Lichidatorul judiciar a procedat la inventarierea și selecționarea documentelor create de debitor" + (perioada.Length > 0 ? " în perioada " + perioada : "") +
                    ", acestea fiind predate spre păstrare la data de " + dataPredare + ", la " + locatie + ", conform procesului-verbal de predare-primire.",
                    "Documentele pot fi consultate, în condițiile Legii Arhivelor Naționale nr. 16/1996, republicată, la locația menționată."));
        }
    }
}
