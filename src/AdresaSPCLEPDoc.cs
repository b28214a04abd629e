/*
 * Builds the letter asking a county population records service for the identity and address of one
 * of the debtor's shareholders or administrators. The law is 85/2014 from the public constructor,
 * or whatever a subclass passes. Fields are stored before saving because the content callback
 * reads them. The file name includes the person's Denumire, so persoana must be set.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Adresa către SPCLEP (Legea 85/2014): datele de identificare și domiciliul unui asociat sau
    /// administrator al debitorului, cu hotărârea de numire în anexă. Geamănul AdresaSPCLEPDocL85
    /// are formularea Legii 85/2006.
    /// </summary>
    public class AdresaSPCLEPDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        private readonly string judet, hotarare;
        private readonly Reprezentant persoana;
        private readonly EnumLege lege;

        public AdresaSPCLEPDoc(string judet, Reprezentant persoana, string hotarare) : this(judet, persoana, hotarare, EnumLege.L852014) { }

        protected AdresaSPCLEPDoc(string judet, Reprezentant persoana, string hotarare, EnumLege lege)
        {
            // An empty county becomes DocxUtilities.DefaultPlaceholder in the recipient line.
            // judet must not be null, since its Length is read.
            this.judet = judet.Length > 0 ? judet : DocxUtilities.DefaultPlaceholder;
            this.persoana = persoana;
            this.hotarare = hotarare;
            this.lege = lege;
            DocumentGenerat = DocxUtilities.SalveazaDocument(DocxUtilities.NumeFisierAdresa("Adresa SPCLEP " + persoana.Denumire), "Salvare adresă SPCLEP", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // Both flags give "asociat și administrator", a single flag gives that role alone, and
            // neither gives "reprezentant".
            string calitate = persoana.Asociat && persoana.AdministratorSocial ? "asociat și administrator" :
                              (persoana.Asociat ? "asociat" : (persoana.AdministratorSocial ? "administrator" : "reprezentant"));
            // Each part is added only when filled. Date and place give ", născut(ă) la data de D
            // în L", while a place alone gives just " în L".
            string nastere = (persoana.DataNastere.Length > 0 ? ", născut(ă) la data de " + persoana.DataNastere : "") +
                             (persoana.LocNastere.Length > 0 ? " în " + persoana.LocNastere : "");
            // The identifier follows a comma only when non-empty. The extra paragraph cites the
            // liability article that ArticolAdresa picks from lege. The last callback adds a blank
            // paragraph and the annex naming the appointment decision.
            DocxUtilities.ScrieAdresa(mainDocumentPart1, lege, "Serviciul Public Comunitar de Evidență a Persoanelor, județul " + judet, "",
                "vă rugăm să ne comunicați datele de identificare și adresa de domiciliu sau reședință ale persoanei " + persoana.DocxDenumire +
                (persoana.DocxIdentificator.Length > 0 ? ", " + persoana.DocxIdentificator : "") + nastere + ", în calitate de " + calitate +
                " al debitorului " + Globals.DosarPracticianCurent.Debitor.DocxDenumire + ".",
                true,
                b => b.Append(DocxUtilities.ParagrafAdresa("Informațiile sunt necesare comunicării actelor de procedură și exercitării atribuțiilor legale, inclusiv în vederea " +
                    "eventualei formulări a cererii de atragere a răspunderii prevăzute de " + DocxUtilities.ArticolAdresa(lege, "169", "138") + ".")),
                b => b.Append(new Paragraph(), DocxUtilities.ParagrafAdresa("Anexă: " + hotarare + " (copie).")));
        }
    }
}
