using System.Collections.Generic;

namespace BravaZo
{
    /// <summary>
    /// The immovable assets shown in ListaBunuri (keys descriere, adresa, evaluare, pret, procent,
    /// societate) as a Word list, laid out by the list shared with ListaBunuriMobileDoc.
    /// </summary>
    public class ListaBunuriImobileDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        List<Dictionary<string, string>> bunuri;

        public ListaBunuriImobileDoc(List<Dictionary<string, string>> records)
        {
            bunuri = records;
            DocumentGenerat = DocxUtilities.SalveazaDocument(ListaBunuriMobileDoc.NumeFisier("Lista bunuri imobile", records), "Salvare listă bunuri imobile", CreatePackage);
        }

        void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, m => ListaBunuriMobileDoc.ListaBunuri(m, "LISTA BUNURILOR IMOBILE", bunuri,
                new[] { "descriere", "adresa", "evaluare", "pret", "procent" },
                new[] { "Descriere bun", "Adresă", "Valoare de evaluare", "Preț de pornire", "Procent din evaluare" },
                new[] { 2800, 2200, 1500, 1500, 1100 }));
        }
    }
}
