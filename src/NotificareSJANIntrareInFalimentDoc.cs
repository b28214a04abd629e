using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea Serviciului Județean al Arhivelor Naționale privind intrarea în faliment a
    /// debitorului; built from the form NotificareSJANIntrareInFaliment (the county, and the
    /// office's representative or null).
    /// </summary>
    public class NotificareSJANIntrareInFalimentDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareSJANIntrareInFalimentDoc(string judet, ReprezentantSJAN reprezentant)
        {
            DocumentGenerat = DocxUtilities.GenereazaNotificare("Notificare SJAN intrare in faliment", "Salvare notificare SJAN",
                b => DocxUtilities.NotificareSJAN(b, judet, reprezentant, "privind intrarea în faliment a debitorului " + Globals.DosarPracticianCurent.Debitor.Denumire,
                    "În conformitate cu prevederile Legii Arhivelor Naționale nr. 16/1996, republicată, vă aducem la cunoștință că lichidatorul judiciar va proceda la inventarierea și selecționarea documentelor create de debitor, urmând ca acestea să fie predate spre păstrare în condițiile legii.",
                    "Vă rugăm să ne comunicați dacă debitorul figurează în evidențele dumneavoastră ca deținător de documente care fac parte din Fondul Arhivistic Național, precum și condițiile în care urmează a se face predarea acestora."));
        }
    }
}
