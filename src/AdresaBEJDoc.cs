using DocumentFormat.OpenXml.Packaging;

namespace BravaZo
{
    /// <summary>
    /// Adresa către biroul executorului judecătoresc: deschiderea procedurii, suspendarea de drept
    /// a executării silite și cererea de suspendare a dosarelor de executare date, după legea
    /// aplicată dosarului.
    /// </summary>
    public class AdresaBEJDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        private readonly string executor, dosare;

        public AdresaBEJDoc(string executor, string dosare)
        {
            this.executor = executor.Length > 0 ? executor : DocxUtilities.DefaultPlaceholder;
            this.dosare = dosare.Length > 0 ? dosare : DocxUtilities.DefaultPlaceholder;
            DocumentGenerat = DocxUtilities.SalveazaDocument(DocxUtilities.NumeFisierAdresa("Adresa BEJ suspendare executare"), "Salvare adresă BEJ", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            var lege = Globals.DosarPracticianCurent.LegeAplicata;
            DocxUtilities.ScrieAdresa(mainDocumentPart1, lege, "Biroul executorului judecătoresc " + executor, "",
                "vă aducem la cunoștință că " + DocxUtilities.DeschidereAdresa() + ". Potrivit " + DocxUtilities.ArticolAdresa(lege, "75", "36") +
                ", de la data deschiderii procedurii se suspendă de drept toate acțiunile judiciare, extrajudiciare sau măsurile de executare silită " +
                "pentru realizarea creanțelor asupra debitorului sau bunurilor sale.", true,
                b => b.Append(DocxUtilities.ParagrafAdresa("Față de cele de mai sus, vă solicităm să dispuneți suspendarea executării silite în dosarele de executare nr. " +
                    dosare + ", să ne comunicați stadiul acestora și sumele încasate după data deschiderii procedurii, urmând ca acestea să fie virate în contul debitorului. " +
                    "Creditorii urmăritori își pot valorifica creanțele numai în cadrul procedurii insolvenței, prin cerere de admitere a creanței depusă în dosarul nr. " +
                    Globals.DosarPracticianCurent.DosarInstanta.NrDosar + ".")));
        }
    }
}
