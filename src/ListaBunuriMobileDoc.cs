using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace BravaZo
{
    /// <summary>
    /// The movable assets shown in ListaBunuri (the visible rows, as ListaBunuri.btnExportaDoc_Click
    /// puts them in dictionaries with the keys descriere, cantitate, pret, procent, societate) as a
    /// Word list. The asset list itself, shared with ListaBunuriImobileDoc, and the small building
    /// blocks the lists and registers of this group share (paragraph, table, A4 section with the
    /// letterhead) are the static members below.
    /// </summary>
    public class ListaBunuriMobileDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        List<Dictionary<string, string>> bunuri;

        public ListaBunuriMobileDoc(List<Dictionary<string, string>> records)
        {
            bunuri = records;
            DocumentGenerat = DocxUtilities.SalveazaDocument(NumeFisier("Lista bunuri mobile", records), "Salvare listă bunuri mobile", CreatePackage);
        }

        void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, m => ListaBunuri(m, "LISTA BUNURILOR MOBILE", bunuri,
                new[] { "descriere", "cantitate", "pret", "procent" },
                new[] { "Denumire bun", "Cantitate", "Preț de pornire", "Procent din evaluare" },
                new[] { 3900, 1300, 2600, 1200 }));
        }

        /// <summary>
        /// "Lista bunuri mobile ALFA.docx" when every asset belongs to one debtor, without the name
        /// otherwise.
        /// </summary>
        internal static string NumeFisier(string titlu, List<Dictionary<string, string>> bunuri)
        {
            List<string> debitori = bunuri.Select(b => b["societate"]).Distinct().ToList();
            return titlu + (debitori.Count == 1 && debitori[0].Length > 0 ? " " + Utilities.DenumireSimplificata(debitori[0]) : "") + ".docx";
        }

        /// <summary>
        /// The asset list: title, debtor, date, the numbered table of the given columns, the count
        /// and the practitioner firm. With assets of several debtors ("Toți" in ListaBunuri) each
        /// row names its debtor in a last column; with one debtor it is named once above the table.
        /// </summary>
        internal static void ListaBunuri(MainDocumentPart m, string titlu, List<Dictionary<string, string>> bunuri, string[] chei, string[] antet, int[] latimi)
        {
            List<string> debitori = bunuri.Select(b => b["societate"]).Distinct().ToList();
            bool coloanaDebitor = debitori.Count > 1;
            List<string[]> randuri = new List<string[]>();
            for (int i = 0; i < bunuri.Count; i++)
            {
                List<string> rand = new List<string> { (i + 1).ToString() };
                // The immovables' grid shows the percentage without its sign.
                foreach (string cheie in chei)
                    rand.Add(cheie == "procent" && bunuri[i][cheie].Length > 0 && !bunuri[i][cheie].EndsWith("%") ? bunuri[i][cheie] + "%" : bunuri[i][cheie]);
                if (coloanaDebitor)
                    rand.Add(bunuri[i]["societate"]);
                randuri.Add(rand.ToArray());
            }

            Body body = new Body(Paragraf(titlu, true, JustificationValues.Center), new Paragraph());
            if (debitori.Count == 1)
                body.Append(Paragraf("Debitor: " + debitori[0]));
            body.Append(Paragraf("Data: " + DateTime.Now.ToString("dd.MM.yyyy")), new Paragraph());
            body.Append(Tabel(new[] { "Nr. crt." }.Concat(antet).Concat(coloanaDebitor ? new[] { "Debitor" } : new string[0]).ToArray(),
                              new[] { 700 }.Concat(latimi).Concat(coloanaDebitor ? new[] { 2200 } : new int[0]).ToArray(), randuri));
            body.Append(new Paragraph(), Paragraf("Număr de bunuri: " + bunuri.Count), new Paragraph(),
                        Paragraf("Întocmit,"), Paragraf(Entitati.Societate.Denumire, true), SectiuneA4(false));
            m.Document = new Document(body);
        }

        internal static Paragraph Paragraf(string text, bool bold = false, JustificationValues aliniere = JustificationValues.Left)
        {
            Run run = new Run(new Text(text ?? string.Empty) { Space = SpaceProcessingModeValues.Preserve });
            if (bold)
                run.PrependChild(new RunProperties(new Bold()));
            return new Paragraph(new ParagraphProperties(new Justification() { Val = aliniere }), run);
        }

        /// <summary>
        /// A bordered table as wide as the text, its columns in the proportions of latimi (dxa),
        /// with a bold heading row repeated on every page and one row per string array.
        /// </summary>
        internal static Table Tabel(string[] antet, int[] latimi, IEnumerable<string[]> randuri)
        {
            Table t = new Table(
                new TableProperties(
                    new TableWidth() { Width = "5000", Type = TableWidthUnitValues.Pct },
                    new TableBorders(
                        new TopBorder() { Val = BorderValues.Single, Size = 4U },
                        new LeftBorder() { Val = BorderValues.Single, Size = 4U },
                        new BottomBorder() { Val = BorderValues.Single, Size = 4U },
                        new RightBorder() { Val = BorderValues.Single, Size = 4U },
                        new InsideHorizontalBorder() { Val = BorderValues.Single, Size = 4U },
                        new InsideVerticalBorder() { Val = BorderValues.Single, Size = 4U })),
                new TableGrid(latimi.Select(l => new GridColumn() { Width = l.ToString() })));
            TableRow cap = new TableRow(new TableRowProperties(new TableHeader()));
            cap.Append(antet.Select((text, i) => Celula(text, latimi[i], true)));
            t.Append(cap);
            foreach (string[] rand in randuri)
                t.Append(new TableRow(rand.Select((text, i) => Celula(text, latimi[i], false))));
            return t;
        }

        static TableCell Celula(string text, int latime, bool antet)
        {
            return new TableCell(new TableCellProperties(new TableCellWidth() { Width = latime.ToString(), Type = TableWidthUnitValues.Dxa }),
                                 Paragraf(text, antet, antet ? JustificationValues.Center : JustificationValues.Left));
        }

        /// <summary>
        /// An A4 section (landscape when peLatime) with the documents' margins and the letterhead
        /// on its first page (headers rId8/rId7 of DocxUtilities.CreeazaPachet).
        /// </summary>
        internal static SectionProperties SectiuneA4(bool peLatime)
        {
            return new SectionProperties(
                new HeaderReference() { Type = HeaderFooterValues.Default, Id = "rId7" },
                new HeaderReference() { Type = HeaderFooterValues.First, Id = "rId8" },
                peLatime ? new PageSize() { Width = 16839U, Height = 11907U, Orient = PageOrientationValues.Landscape } : new PageSize() { Width = 11907U, Height = 16839U },
                new PageMargin() { Top = 720, Right = 720U, Bottom = 720, Left = 1440U, Header = 720U, Footer = 720U, Gutter = 0U },
                new TitlePage());
        }
    }
}
