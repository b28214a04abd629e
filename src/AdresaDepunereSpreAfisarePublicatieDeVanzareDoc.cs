using DocumentFormat.OpenXml.Packaging;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Adresa de depunere spre afișare a publicației de vânzare, către destinatarul dat (instanța
    /// sau primăria); formularul o construiește o dată pentru fiecare destinatar bifat.
    /// </summary>
    public class AdresaDepunereSpreAfisarePublicatieDeVanzareDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        private readonly string destinatar;

        public AdresaDepunereSpreAfisarePublicatieDeVanzareDoc(string destinatar)
        {
            this.destinatar = destinatar;
            DocumentGenerat = DocxUtilities.SalveazaDocument(DocxUtilities.NumeFisierAdresa("Adresa afisare publicatie de vanzare " + destinatar),
                "Salvare adresă depunere publicație de vânzare - " + destinatar, CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            Termen licitatie = d.DosarInstanta.GetTermen(Termen.EnumTipTermen.Licitatie, false);
            DocxUtilities.ScrieAdresa(mainDocumentPart1, d.LegeAplicata, destinatar, "",
                "vă înaintăm alăturat publicația de vânzare a bunurilor debitorului " + d.Debitor.DocxDenumire + ", cu rugămintea de a dispune afișarea acesteia la " +
                (destinatar.StartsWith("Primăria") ? "sediul primăriei" : "sediul instanței") + ", potrivit dispozițiilor Codului de procedură civilă privind publicitatea " +
                "vânzării la licitație publică, aplicabile în temeiul " + DocxUtilities.ArticolAdresa(d.LegeAplicata, "342 alin. (1)", "149") +
                ", și de a ne comunica procesul-verbal de afișare." +
                (licitatie.IsNotNull() ? " Licitația va avea loc la data de " + licitatie.DataString + ", ora " + licitatie.DataOraMinut.ToString("HH:mm") +
                    (licitatie.Locatie.Length > 0 ? ", la " + licitatie.Locatie : "") + "." : ""),
                false,
                null,
                b => b.Append(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(), DocxUtilities.ParagrafAdresa("Anexă: publicația de vânzare.")));
        }
    }
}
