/*
 * Builds the letter asking a county vehicle registration service for the debtor's vehicles and any
 * transfers in the given period. County and period are stored before saving because the content
 * callback reads them. The file name includes the county, and the save result becomes
 * DocumentGenerat.
 */
using DocumentFormat.OpenXml.Packaging;

namespace BravaZo
{
    /// <summary>
    /// Adresa către serviciul de înmatriculare a vehiculelor al județului ales în AdresaSPCRPCIV:
    /// vehiculele înmatriculate pe numele debitorului și înstrăinările din perioada dată.
    /// </summary>
    public class AdresaSPCRPCIVDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        private readonly string judet, perioada;

        public AdresaSPCRPCIVDoc(string judet, string perioada)
        {
            this.judet = judet;
            this.perioada = perioada;
            DocumentGenerat = DocxUtilities.SalveazaDocument(DocxUtilities.NumeFisierAdresa("Adresa SPCRPCIV " + judet), "Salvare adresă SPCRPCIV", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // The open case's law sets the wording, and the same value goes to both the request
            // sentence and the letter so they agree.
            var lege = Globals.DosarPracticianCurent.LegeAplicata;
            DocxUtilities.ScrieAdresa(mainDocumentPart1, lege, "Serviciul Public Comunitar Regim Permise de Conducere și Înmatriculare a Vehiculelor " + judet, "",
                DocxUtilities.CerereInformatiiBunuri(lege, "vehicule înmatriculate sau înregistrate pe numele său", perioada), true,
                b => b.Append(DocxUtilities.ParagrafAdresa("Pentru vehiculele identificate, vă rugăm să ne comunicați marca, tipul, numărul de înmatriculare, seria de șasiu " +
                    "și, după caz, data radierii sau a transcrierii transmiterii dreptului de proprietate.")));
        }
    }
}
