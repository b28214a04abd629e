using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// The payment requests listed in CereriDePlata, in the grid's order, as a Word list of the
    /// open case: the case preamble, the table whose rows DocxUtilities.ListaCereriDePlata writes,
    /// the totals and the practitioner's signature, on an A4 landscape page.
    /// </summary>
    public class ListaCereriDePlataDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        List<CerereDePlata> cereri;

        public ListaCereriDePlataDoc(List<CerereDePlata> lista)
        {
            cereri = lista;
            DocumentGenerat = DocxUtilities.SalveazaDocument("Lista cereri de plata " + Utilities.DenumireSimplificata() + ".docx", "Salvare listă cereri de plată", CreatePackage);
        }

        void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        void GenerateMainDocumentPart1Content(MainDocumentPart m)
        {
            Body body = new Body(ListaBunuriMobileDoc.Paragraf("LISTA CERERILOR DE PLATĂ", true, JustificationValues.Center), new Paragraph());
            DocxUtilities.TabelPreambul(body);

            // The heading follows the column order of DocxUtilities.ListaCereriDePlata, which
            // appends one row per request.
            Table tabel = ListaBunuriMobileDoc.Tabel(new[] { "Creditor", "Suma solicitată (lei)", "Data cererii", "Detalii", "Plătită", "Data plății", "Refuzată" },
                                                     new[] { 5040, 2520, 1710, 1800, 1260, 2790, 2790 }, new string[0][]);
            DocxUtilities.ListaCereriDePlata(tabel, cereri);
            body.Append(tabel, new Paragraph(),
                ListaBunuriMobileDoc.Paragraf("Total sume solicitate: " + cereri.Sum(c => c.Suma).ToRomanianNumber(true) + " lei, din care plătite: " +
                                              cereri.Where(c => c.Platita).Sum(c => c.Suma).ToRomanianNumber(true) + " lei."),
                new Paragraph());
            DocxUtilities.Semnatura(body);
            body.Append(ListaBunuriMobileDoc.SectiuneA4(true));
            m.Document = new Document(body);
        }
    }
}
