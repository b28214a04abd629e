/*
 * Builds the letter asking a county land registry office for the debtor's registered real estate
 * and any transfers in the given period. County and period are stored before saving because the
 * content callback reads them. The file name includes the county, and the save result becomes
 * DocumentGenerat.
 */
using DocumentFormat.OpenXml.Packaging;

namespace BravaZo
{
    /// <summary>
    /// Adresa către oficiul de cadastru și publicitate imobiliară al județului ales în AdresaOCPI:
    /// imobilele debitorului înscrise în cartea funciară și înstrăinările din perioada dată.
    /// </summary>
    public class AdresaOCPIDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        private readonly string judet, perioada;

        public AdresaOCPIDoc(string judet, string perioada)
        {
            this.judet = judet;
            this.perioada = perioada;
            DocumentGenerat = DocxUtilities.SalveazaDocument(DocxUtilities.NumeFisierAdresa("Adresa OCPI " + judet), "Salvare adresă OCPI", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // The wording follows the open case's law, and the same value goes to ScrieAdresa and
            // CerereInformatiiBunuri so the two parts agree.
            var lege = Globals.DosarPracticianCurent.LegeAplicata;
            DocxUtilities.ScrieAdresa(mainDocumentPart1, lege, "Oficiul de Cadastru și Publicitate Imobiliară " + judet, "",
                DocxUtilities.CerereInformatiiBunuri(lege, "bunuri imobile (terenuri, construcții) înscrise în cartea funciară", perioada), true,
                b => b.Append(DocxUtilities.ParagrafAdresa("Pentru imobilele identificate, vă rugăm să ne comunicați numărul cărții funciare și numărul cadastral, " +
                    "precum și sarcinile înscrise asupra acestora.")));
        }
    }
}
