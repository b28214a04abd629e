using System.Collections.Generic;
using DocumentFormat.OpenXml.Packaging;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Adresa către creditorii aleși în AdresaComunicareCont prin care li se cere contul bancar în
    /// care să fie virate sumele distribuite; de la 20 de creditori în sus, aceștia sunt enumerați
    /// într-o anexă (DocxUtilities.AdresaComunicareContListaCreditori).
    /// </summary>
    public class AdresaComunicareContDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        private readonly List<string> creditori;
        private readonly string termen;

        public AdresaComunicareContDoc(List<string> creditori, string termen)
        {
            this.creditori = creditori;
            this.termen = termen;
            DocumentGenerat = DocxUtilities.SalveazaDocument(DocxUtilities.NumeFisierAdresa("Adresa comunicare cont"), "Salvare adresă comunicare cont", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            var lege = Globals.DosarPracticianCurent.LegeAplicata;
            DocxUtilities.ScrieAdresa(mainDocumentPart1, lege, DocxUtilities.AdresaComunicareContListaCreditori(null, creditori, "catre"), "",
                "în vederea efectuării distribuirilor către creditori potrivit planului de distribuire prevăzut de " + DocxUtilities.ArticolAdresa(lege, "160", "122") +
                ", vă rugăm să ne comunicați, până la data de " + termen + ", contul bancar (codul IBAN și banca) în care urmează să fie virate sumele " +
                "ce vă revin, precum și titularul acestuia.", false,
                b => b.Append(DocxUtilities.ParagrafAdresa("Comunicarea se face în scris, la sediul " + Globals.DosarPracticianCurent.StatutPractician.ToLower() +
                    "ului judiciar sau la adresa de e-mail " + (string.IsNullOrEmpty(Societate.Email) ? DocxUtilities.DefaultPlaceholder : Societate.Email) +
                    ", cu mențiunea numărului dosarului.")),
                b => DocxUtilities.AdresaComunicareContListaCreditori(b, creditori, "anexa"));
        }
    }
}
