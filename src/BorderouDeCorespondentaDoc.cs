/*
 * Builds a Word register of the letters for the post office from a list of acknowledgements and
 * saves it through DocxUtilities. The constructor removes duplicates and starts saving at once,
 * passing CreatePackage. CreatePackage in turn has CreeazaPachet call
 * GenerateMainDocumentPart1Content to fill the main part. DocumentGenerat then holds the save
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// The mail register handed to the post office with the letters of the acknowledgements
    /// selected in ConfirmariDePrimire: one numbered row per acknowledgement (each once, in the
    /// order selected), with a column left free for the registered-mail number, and the places
    /// where sender and post office sign.
    /// </summary>
    public class BorderouDeCorespondentaDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        List<ConfirmareDePrimire> confirmari;

        public BorderouDeCorespondentaDoc(List<ConfirmareDePrimire> confirmari_selectate)
        {
            // Distinct compares by the type's equality. Every row and the total count below use
            // this deduplicated copy, not the caller's list.
            confirmari = confirmari_selectate.Distinct().ToList();
            DocumentGenerat = DocxUtilities.SalveazaDocument("Borderou de corespondenta " + DateTime.Now.ToString("dd.MM.yyyy") + ".docx", "Salvare borderou de corespondență", CreatePackage);
        }

        void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        void GenerateMainDocumentPart1Content(MainDocumentPart m)
        {
            // The sender's address comes from the first acknowledgement. With an empty list, only
            // the company name is printed.
            Body body = new Body(ListaBunuriMobileDoc.Paragraf("BORDEROU DE CORESPONDENȚĂ", true, JustificationValues.Center), new Paragraph(),
                ListaBunuriMobileDoc.Paragraf("Expeditor: " + Societate.Denumire + (confirmari.Count > 0 ? ", " + confirmari[0].AdresaExpeditor : "")),
                ListaBunuriMobileDoc.Paragraf("Data predării: " + DateTime.Now.ToString("dd.MM.yyyy")), new Paragraph());

            List<string[]> randuri = new List<string[]>();
            // Row numbers are 1-based: the third acknowledgement gets "3".
            for (int i = 0; i < confirmari.Count; i++)
                randuri.Add(new string[] { (i + 1).ToString(), confirmari[i].NumeDestinatar, confirmari[i].AdresaDestinatar, confirmari[i].Document, confirmari[i].DosarPractician, "" });
            // The six headers, the six column widths and the six cells of each row are matched by
            // position, so changing a column means changing all three together.
            body.Append(ListaBunuriMobileDoc.Tabel(new[] { "Nr. crt.", "Destinatar", "Adresa destinatarului", "Document", "Dosar", "Nr. trimitere recomandată" },
                                                   new[] { 700, 2300, 3000, 1700, 1500, 1600 }, randuri));

            // The total equals the number of numbered rows, since both read the same list.
            body.Append(new Paragraph(), ListaBunuriMobileDoc.Paragraf("Total trimiteri: " + confirmari.Count), new Paragraph(),
                ListaBunuriMobileDoc.Paragraf("Expeditor,"), ListaBunuriMobileDoc.Paragraf(Societate.Denumire, true), ListaBunuriMobileDoc.Paragraf("Semnătura: ____________________"), new Paragraph(),
                ListaBunuriMobileDoc.Paragraf("Primit, oficiul poștal"), ListaBunuriMobileDoc.Paragraf("Numele și semnătura agentului poștal: ____________________"),
                ListaBunuriMobileDoc.Paragraf("Ștampila oficiului poștal"),
                ListaBunuriMobileDoc.SectiuneA4(false));
            m.Document = new Document(body);
        }
    }
}
