using System;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// Partea comună a rapoartelor practicianului și a tabelelor de creanțe: salvarea (sau
    /// previzualizarea), pachetul Word cu antetul societății pe prima pagină, pagina A4 (culcată
    /// pentru tabele), fontul, numerotarea la care trimit ajutoarele din DocxUtilities și
    /// paragrafele mărunte. Clasa derivată își ține datele în câmpuri, cheamă Genereaza la sfârșitul
    /// constructorului, iar Continut scrie corpul documentului.
    /// </summary>
    public abstract class RaportDoc
    {
        /// <summary>
        /// Rămâne true doar dacă documentul a fost scris; apelanții îl citesc după construire.
        /// </summary>
        public bool DocumentGenerat { get; set; } = true;

        /// <summary>
        /// Formularea Legii 85/2006 în locul celei a Legii 85/2014.
        /// </summary>
        protected readonly bool L85;
        /// <summary>
        /// Ultima secțiune a documentului e pe A4 culcat (tabelele late).
        /// </summary>
        protected bool Landscape;
        /// <summary>
        /// Mărimea fontului, în jumătăți de punct.
        /// </summary>
        protected int MarimeFont = 24;
        private bool antetUltimaSectiune = true;

        protected RaportDoc(bool L85)
        {
            this.L85 = L85;
        }

        protected static DosarPractician Dosar { get { return Globals.DosarPracticianCurent; } }
        protected string Lege { get { return L85 ? "Legea nr. 85/2006 privind procedura insolvenței" : "Legea nr. 85/2014 privind procedurile de prevenire a insolvenței și de insolvență"; } }
        /// <summary>
        /// Articolul fiecărei legi, urmat de lege: Art("59", "97") dă "art. 97 din Legea nr. 85/2014".
        /// </summary>
        protected string Art(string art2006, string art2014) { return "art. " + (L85 ? art2006 : art2014) + " din Legea nr. " + (L85 ? "85/2006" : "85/2014"); }
        /// <summary>
        /// "administratorul judiciar" sau "lichidatorul judiciar".
        /// </summary>
        protected static string Practicianul { get { return Dosar.StatutPractician.ToLower() + "ul judiciar"; } }
        protected static string Practicianului { get { return Dosar.StatutPractician.ToLower() + "ului judiciar"; } }
        /// <summary>
        /// "Societatea X, în calitate de lichidator judiciar al debitorului Y, desemnat prin ..., ".
        /// </summary>
        protected static string Calitate { get { return Societate.Denumire + ", în calitate de " + Dosar.StatutPractician.ToLower() + " judiciar al debitorului " + Dosar.Debitor.Denumire + ", " + Desemnare() + ", "; } }

        protected abstract void Continut(Body b);

        /// <summary>
        /// Cere fișierul (numele: titlu, debitor și data) și scrie documentul în el; la
        /// previzualizare scrie un fișier temporar și îl deschide.
        /// </summary>
        protected void Genereaza(string titlu, string data, string titluSalvare, bool temporary_file = false)
        {
            string numeFisier = titlu + " " + Utilities.DenumireSimplificata(Dosar.Debitor.Denumire) + " " + data.Replace('/', '.') + ".docx";
            DocumentGenerat = DocxUtilities.SalveazaDocument(numeFisier, titluSalvare, CreatePackage, temporary_file);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            StiluriSiNumerotare(mainDocumentPart1, MarimeFont);
            Body body = new Body();
            Continut(body);
            body.Append(Sectiune(Landscape, antetUltimaSectiune));
            mainDocumentPart1.Document = new Document(body);
        }

        /// <summary>
        /// Încheie secțiunea A4 de până aici și începe una pe A4 culcat, fără antet (planuri,
        /// tabele late).
        /// </summary>
        protected void SectiuneNouaLandscape(Body b)
        {
            b.Append(new Paragraph(new ParagraphProperties(Sectiune(Landscape, antetUltimaSectiune))));
            Landscape = true;
            antetUltimaSectiune = false;
        }

        /// <summary>
        /// Pagina A4 cu marginile documentelor; cu antet: rId8 (antetul societății) pe prima pagină
        /// a secțiunii, rId7 pe celelalte.
        /// </summary>
        public static SectionProperties Sectiune(bool landscape, bool antet = true)
        {
            SectionProperties s = new SectionProperties(new HeaderReference() { Type = HeaderFooterValues.Default, Id = "rId7" });
            if (antet)
                s.Append(new HeaderReference() { Type = HeaderFooterValues.First, Id = "rId8" });
            if (landscape)
                s.Append(new PageSize() { Width = 16839U, Height = 11907U, Orient = PageOrientationValues.Landscape },
                    new PageMargin() { Top = 720, Right = 700U, Bottom = 720, Left = 700U, Header = 720U, Footer = 720U, Gutter = 0U });
            else
                s.Append(new PageSize() { Width = 11907U, Height = 16839U },
                    new PageMargin() { Top = 720, Right = 720U, Bottom = 720, Left = 1440U, Header = 720U, Footer = 720U, Gutter = 0U });
            s.Append(new Columns() { Space = "720" });
            if (antet)
                s.Append(new TitlePage());
            s.Append(new DocGrid() { LinePitch = 360 });
            return s;
        }

        /// <summary>
        /// Fontul documentului, stilul de tabel "TableGrid" (cu chenar) și numerotarea 1 (liniuță,
        /// nivel 0) la care trimit listele din DocxUtilities; se adaugă doar dacă pachetul nu le are.
        /// </summary>
        public static void StiluriSiNumerotare(MainDocumentPart m, int marimeFont = 24)
        {
            if (m.StyleDefinitionsPart == null)
            {
                m.AddNewPart<StyleDefinitionsPart>().Styles = new Styles(
                    new DocDefaults(
                        new RunPropertiesDefault(new RunPropertiesBaseStyle(
                            new RunFonts() { Ascii = "Times New Roman", HighAnsi = "Times New Roman", ComplexScript = "Times New Roman" },
                            new FontSize() { Val = marimeFont.ToString() }, new Languages() { Val = "ro-RO" })),
                        new ParagraphPropertiesDefault(new ParagraphPropertiesBaseStyle(new SpacingBetweenLines() { After = "0", Line = "276", LineRule = LineSpacingRuleValues.Auto }))),
                    new Style(new StyleName() { Val = "Table Grid" },
                        new StyleTableProperties(new TableBorders(
                            new TopBorder() { Val = BorderValues.Single, Size = 4U }, new LeftBorder() { Val = BorderValues.Single, Size = 4U },
                            new BottomBorder() { Val = BorderValues.Single, Size = 4U }, new RightBorder() { Val = BorderValues.Single, Size = 4U },
                            new InsideHorizontalBorder() { Val = BorderValues.Single, Size = 4U }, new InsideVerticalBorder() { Val = BorderValues.Single, Size = 4U })))
                    { Type = StyleValues.Table, StyleId = "TableGrid" });
            }
            if (m.NumberingDefinitionsPart == null)
                m.AddNewPart<NumberingDefinitionsPart>().Numbering = new Numbering(
                    new AbstractNum(new MultiLevelType() { Val = MultiLevelValues.HybridMultilevel },
                        new Level(new StartNumberingValue() { Val = 1 }, new NumberingFormat() { Val = NumberFormatValues.Bullet }, new LevelText() { Val = "–" },
                            new LevelJustification() { Val = LevelJustificationValues.Left },
                            new PreviousParagraphProperties(new Indentation() { Left = "720", Hanging = "360" })) { LevelIndex = 0 })
                    { AbstractNumberId = 0 },
                    new NumberingInstance(new AbstractNumId() { Val = 0 }) { NumberID = 1 });
        }

        #region Paragrafe
        /// <summary>
        /// Un run cu textul dat, îngroșat la cerere.
        /// </summary>
        protected static Run R(string text, bool bold = false)
        {
            Run r = new Run();
            if (bold)
                r.Append(new RunProperties(new Bold()));
            r.Append(new Text(text ?? "") { Space = SpaceProcessingModeValues.Preserve });
            return r;
        }

        protected static Paragraph P(string text = "", bool bold = false)
        {
            return new Paragraph(R(text, bold));
        }

        /// <summary>
        /// Un aliniat de text: justificat, cu primul rând retras.
        /// </summary>
        protected static Paragraph Aliniat(params Run[] runs)
        {
            Paragraph p = new Paragraph(new ParagraphProperties(new Indentation() { FirstLine = "720" }, new Justification() { Val = JustificationValues.Both }));
            p.Append(runs);
            return p;
        }

        protected static Paragraph Aliniat(string text)
        {
            return Aliniat(R(text));
        }

        protected static Paragraph Centrat(string text, bool bold = true)
        {
            return new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Center }), R(text, bold));
        }

        /// <summary>
        /// Titlul unei secțiuni a raportului ("I. ..."), îngroșat, cu un rând liber înainte.
        /// </summary>
        protected static void Capitol(Body b, string text)
        {
            b.Append(new Paragraph(), P(text, true));
        }

        /// <summary>
        /// Un element de listă (numerotarea 1: liniuță).
        /// </summary>
        protected static Paragraph Element(params Run[] runs)
        {
            Paragraph p = new Paragraph(new ParagraphProperties(new NumberingProperties(new NumberingLevelReference() { Val = 0 }, new NumberingId() { Val = 1 }),
                new Justification() { Val = JustificationValues.Both }));
            p.Append(runs);
            return p;
        }

        /// <summary>
        /// Fiecare rând completat al textului dat devine un element de listă; false dacă nu e niciunul.
        /// </summary>
        protected static bool Lista(Body b, string text)
        {
            bool exista = false;
            foreach (string rand in (text ?? "").Split('\n'))
                if (rand.Trim().Length > 0)
                {
                    b.Append(Element(R(rand.Trim())));
                    exista = true;
                }
            return exista;
        }

        protected static string Lei(decimal suma)
        {
            return suma.ToRomanianNumber(true) + " lei";
        }

        /// <summary>
        /// "desemnat prin sentința nr. 12/05.03.2014 pronunțată de Tribunalul X în dosarul nr. Y".
        /// </summary>
        protected static string Desemnare()
        {
            return "desemnat prin " + Dosar.HotarareNumire.Hotarare + " pronunțată de " + Dosar.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " + Dosar.DosarInstanta.NrDosar;
        }

        /// <summary>
        /// Începutul unui raport: titlul, numărul de înregistrare și datele dosarului
        /// (DocxUtilities.RaportPreambul pentru articolul dat și termen).
        /// </summary>
        protected static void TitluRaport(Body b, string titlu, string subtitlu, string articol, string termen)
        {
            b.Append(Centrat(titlu), Centrat(subtitlu, false),
                new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), R("Nr. " + DocxUtilities.DefaultPlaceholder)),
                new Paragraph());
            DocxUtilities.RaportPreambul(b, articol, termen);
        }

        /// <summary>
        /// Sfârșitul documentului: data și semnătura practicianului.
        /// </summary>
        protected static void Final(Body b, string data)
        {
            b.Append(new Paragraph(), P("Data: " + data), new Paragraph());
            DocxUtilities.Semnatura(b, false, false);
        }
        #endregion

        #region Tabele
        /// <summary>
        /// Un tabel cu chenar, cu lățimile coloanelor în dxa și rândul de cap îngroșat, repetat pe
        /// fiecare pagină.
        /// </summary>
        protected static Table Tabel(int[] latimi, params string[] capete)
        {
            Table t = new Table(new TableProperties(new TableStyle() { Val = "TableGrid" }, new TableWidth() { Width = "0", Type = TableWidthUnitValues.Auto },
                new TableLayout() { Type = TableLayoutValues.Fixed }));
            TableGrid grila = new TableGrid();
            foreach (int latime in latimi)
                grila.Append(new GridColumn() { Width = latime.ToString() });
            TableRow cap = new TableRow(new TableRowProperties(new TableHeader()));
            for (int i = 0; i < latimi.Length; i++)
                cap.Append(Celula(latimi[i], capete[i], JustificationValues.Center, true));
            t.Append(grila, cap);
            return t;
        }

        protected static TableCell Celula(int latime, string text, JustificationValues aliniere, bool bold = false)
        {
            return new TableCell(new TableCellProperties(new TableCellWidth() { Width = latime.ToString(), Type = TableWidthUnitValues.Dxa },
                    new TableCellVerticalAlignment() { Val = TableVerticalAlignmentValues.Center }),
                new Paragraph(new ParagraphProperties(new Justification() { Val = aliniere }), R(text, bold)));
        }
        #endregion
    }
}
