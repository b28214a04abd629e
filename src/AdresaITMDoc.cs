using DocumentFormat.OpenXml.Packaging;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Adresa către inspectoratul teritorial de muncă al județului debitorului (Legea 85/2014):
    /// deschiderea procedurii și situația salariaților din registrul de evidență. Construită doar
    /// de meniu, fără dialog; geamănul AdresaITMDocL85 are formularea Legii 85/2006.
    /// </summary>
    public class AdresaITMDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        private readonly EnumLege lege;

        public AdresaITMDoc() : this(EnumLege.L852014) { }

        protected AdresaITMDoc(EnumLege lege)
        {
            this.lege = lege;
            DocumentGenerat = DocxUtilities.SalveazaDocument(DocxUtilities.NumeFisierAdresa("Adresa ITM"), "Salvare adresă ITM", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            string judet = DocxUtilities.JudetAdresa();
            DocxUtilities.ScrieAdresa(mainDocumentPart1, lege, "Inspectoratul Teritorial de Muncă " + (judet.Length > 0 ? judet : DocxUtilities.DefaultPlaceholder), "",
                "vă aducem la cunoștință că " + DocxUtilities.DeschidereAdresa() + ".", true,
                b => b.Append(DocxUtilities.ParagrafAdresa("În aceste condiții, vă rugăm să ne comunicați numărul salariaților debitorului înregistrați în registrul general " +
                    "de evidență a salariaților, contractele individuale de muncă active și cele încetate în ultimele 12 luni, precum și data ultimei transmiteri a registrului.")));
        }
    }
}
