using DocumentFormat.OpenXml.Packaging;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Adresa către practicianul în insolvență al unei societăți care datorează sume debitorului
    /// și se află ea însăși în procedura insolvenței: creanța debitorului, înscrierea ei în tabel și
    /// comunicarea actelor și a sumelor distribuite către practicianul debitorului.
    /// </summary>
    public class AdresaDebitorInInsolventaDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        private readonly string societate, dosar, instanta, practician, suma;

        public AdresaDebitorInInsolventaDoc(string societate, string dosar, string instanta, string practician, string suma)
        {
            this.societate = societate;
            this.dosar = dosar.Length > 0 ? dosar : DocxUtilities.DefaultPlaceholder;
            this.instanta = instanta.Length > 0 ? instanta : DocxUtilities.DefaultPlaceholder;
            this.practician = practician.Length > 0 ? practician : DocxUtilities.DefaultPlaceholder;
            this.suma = suma.Length > 0 ? suma : DocxUtilities.DefaultPlaceholder;
            DocumentGenerat = DocxUtilities.SalveazaDocument(DocxUtilities.NumeFisierAdresa("Adresa " + societate), "Salvare adresă debitor în insolvență", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            DocxUtilities.ScrieAdresa(mainDocumentPart1, d.LegeAplicata, practician, "practician în insolvență al debitorului " + societate + ", dosarul nr. " + dosar + ", " + instanta,
                "vă aducem la cunoștință că " + DocxUtilities.DeschidereAdresa() + ". Potrivit evidențelor contabile, debitorul " + d.Debitor.DocxDenumire +
                " are față de societatea " + societate + " o creanță în cuantum de " + suma + " lei.", true,
                b => b.Append(DocxUtilities.ParagrafAdresa("Vă rugăm să ne comunicați dacă această creanță a fost înscrisă în tabelul creanțelor și în ce cuantum, stadiul procedurii " +
                    "și eventualele distribuiri efectuate. Toate actele de procedură destinate debitorului " + d.Debitor.DocxDenumire + " vor fi comunicate " +
                    d.StatutPractician.ToLower() + "ului judiciar, la sediul subscrisei, iar sumele cuvenite debitorului vor fi virate în contul acestuia indicat de subscrisa.")));
        }
    }
}
