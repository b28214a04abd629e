/*
 * Builds the letter that sends the chosen claims table to the court. The constructor stores the
 * table name and date and then saves straight away. The save result becomes DocumentGenerat, and
 * the content callbacks handed to the save read the stored fields, so those are set first.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Adresa către instanță de înaintare a tabelului de creanțe ales în AdresaInaintareTableGrid
    /// ("preliminar", "suplimentar", "definitiv", "definitiv consolidat"), întocmit la data dată.
    /// </summary>
    public class AdresaInaintareTableGridDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        private readonly string tabel, data;

        public AdresaInaintareTableGridDoc(string tabel, string data)
        {
            this.tabel = tabel;
            this.data = data;
            DocumentGenerat = DocxUtilities.SalveazaDocument(DocxUtilities.NumeFisierAdresa("Adresa inaintare tabel " + tabel), "Salvare adresă înaintare tabel creanțe", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            // Under 85/2006 the table is filed and posted at the court door. Under any other law
            // it is filed and said to have been sent to the insolvency proceedings bulletin.
            bool L85 = d.LegeAplicata == DosarPractician.EnumLege.L852006;
            // The last callback appends an empty paragraph and then the annex line, for example
            // "Anexă: tabelul preliminar al creanțelor debitorului …".
            DocxUtilities.ScrieAdresa(mainDocumentPart1, d.LegeAplicata, d.DosarInstanta.Instanta.DenumireSiSectie, "Judecător sindic: " + d.DosarInstanta.Complet.DocxJudecator,
                "vă înaintăm alăturat tabelul " + tabel + " al creanțelor împotriva debitorului " + d.Debitor.DocxDenumire + ", întocmit la data de " + data +
                ", în vederea depunerii la dosarul cauzei" + (L85 ? " și afișării la ușa instanței." : ". Tabelul a fost transmis și spre publicare în Buletinul procedurilor de insolvență."),
                false, null,
                b => b.Append(new Paragraph(), DocxUtilities.ParagrafAdresa("Anexă: tabelul " + tabel + " al creanțelor debitorului " + d.Debitor.DocxDenumire + ".")));
        }
    }
}
