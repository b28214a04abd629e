using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Partea comună a generatoarelor de convocări și procese-verbale: salvarea, pachetul Word,
    /// pagina A4 cu antetul societății, numerotarea listelor și paragrafele mărunte. Clasa
    /// derivată își pune datele în câmpuri și cheamă Genereaza; Continut scrie corpul documentului.
    /// </summary>
    public abstract class ConvocareProcesVerbalDoc
    {
        /// <summary>
        /// Rămâne true doar dacă documentul a fost salvat; apelanții îl citesc după construire.
        /// </summary>
        public bool DocumentGenerat { get; set; } = true;

        /// <summary>
        /// Formularea Legii 85/2006 în locul celei a Legii 85/2014.
        /// </summary>
        protected bool L85 = Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006;

        protected static DosarPractician Dosar { get { return Globals.DosarPracticianCurent; } }
        /// <summary>
        /// Legea aplicată, la genitiv: "Legii nr. 85/2014 privind ...".
        /// </summary>
        protected string Lege { get { return L85 ? "Legii nr. 85/2006 privind procedura insolvenței" : "Legii nr. 85/2014 privind procedurile de prevenire a insolvenței și de insolvență"; } }
        /// <summary>
        /// Articolul dat pentru fiecare lege, urmat de lege: Art("13", "47") dă "art. 47 din Legea nr. 85/2014".
        /// </summary>
        protected string Art(string art2006, string art2014) { return "art. " + (L85 ? art2006 : art2014) + " din Legea nr. " + (L85 ? "85/2006" : "85/2014"); }
        /// <summary>
        /// "administratorul judiciar" sau "lichidatorul judiciar".
        /// </summary>
        protected static string Practicianul { get { return Dosar.StatutPractician.ToLower() + "ul judiciar"; } }

        protected abstract void Continut(Body b);

        /// <summary>
        /// Cere fișierul (numele: titlu, debitor și data) și scrie documentul în el.
        /// </summary>
        protected void Genereaza(string titlu, string data, string titluSalvare)
        {
            string numeFisier = titlu + " " + Utilities.DenumireSimplificata(Dosar.Debitor.Denumire) + (String.IsNullOrEmpty(data) ? "" : " " + data.Replace('/', '.')) + ".docx";
            DocumentGenerat = DocxUtilities.SalveazaDocument(numeFisier, titluSalvare, CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            StiluriSiNumerotare(mainDocumentPart1);
            Body body = new Body();
            Continut(body);
            body.Append(SectiuneA4());
            OrdineSchema(body);
            mainDocumentPart1.Document = new Document(body);
        }

        private static readonly Type[] ordineTcPr = { typeof(TableCellWidth), typeof(GridSpan), typeof(VerticalMerge), typeof(TableCellBorders), typeof(Shading),
            typeof(NoWrap), typeof(TableCellMargin), typeof(TextDirection), typeof(TableCellFitText), typeof(TableCellVerticalAlignment), typeof(HideMark) };
        private static readonly Type[] ordineTblPr = { typeof(TableStyle), typeof(TablePositionProperties), typeof(TableOverlap), typeof(BiDiVisual),
            typeof(TableStyleRowBandSize), typeof(TableStyleColumnBandSize), typeof(TableWidth), typeof(TableJustification), typeof(TableCellSpacing),
            typeof(TableIndentation), typeof(TableBorders), typeof(Shading), typeof(TableLayout), typeof(TableCellMarginDefault), typeof(TableLook) };
        private static readonly Type[] ordineSectPr = { typeof(HeaderReference), typeof(FooterReference) };

        /// <summary>
        /// Pune în ordinea cerută de schemă (altfel Word semnalează conținut ilizibil) ce scriu
        /// ajutoarele de tabel și corpurile vechi ale proceselor-verbale: proprietățile celulei
        /// primele în celulă și în ordinea lor, proprietățile tabelului, antetele secțiunii înaintea
        /// paginii, iar secțiunea corpului la sfârșitul lui.
        /// </summary>
        public static void OrdineSchema(Body b)
        {
            foreach (TableCell celula in b.Descendants<TableCell>())
                if (celula.TableCellProperties != null)
                {
                    TableCellProperties proprietati = celula.TableCellProperties;
                    Sorteaza(proprietati, ordineTcPr);
                    proprietati.Remove();
                    celula.PrependChild(proprietati);
                }
            foreach (TableProperties proprietati in b.Descendants<TableProperties>())
                Sorteaza(proprietati, ordineTblPr);
            foreach (SectionProperties sectiune in b.Descendants<SectionProperties>())
                Sorteaza(sectiune, ordineSectPr);
            SectionProperties ultima = b.Elements<SectionProperties>().FirstOrDefault();
            if (ultima != null && ultima != b.LastChild)
            {
                ultima.Remove();
                b.Append(ultima);
            }
        }

        /// <summary>
        /// Copiii din ordine vin primii, în ordinea dată; ceilalți rămân după ei, în ordinea lor.
        /// </summary>
        private static void Sorteaza(OpenXmlElement element, Type[] ordine)
        {
            List<OpenXmlElement> copii = element.ChildElements.ToList();
            foreach (OpenXmlElement copil in copii)
                copil.Remove();
            foreach (OpenXmlElement copil in copii.OrderBy(c => Array.IndexOf(ordine, c.GetType()) < 0 ? ordine.Length : Array.IndexOf(ordine, c.GetType())))
                element.Append(copil);
        }

        /// <summary>
        /// Pagina A4 cu marginile documentelor și cele două antete (rId8 pe prima pagină, cu
        /// antetul societății, rId7 pe celelalte).
        /// </summary>
        public static SectionProperties SectiuneA4()
        {
            return new SectionProperties(
                new HeaderReference() { Type = HeaderFooterValues.Default, Id = "rId7" },
                new HeaderReference() { Type = HeaderFooterValues.First, Id = "rId8" },
                new PageSize() { Width = 11907U, Height = 16839U },
                new PageMargin() { Top = 720, Right = 720U, Bottom = 720, Left = 1440U, Header = 720U, Footer = 720U, Gutter = 0U },
                new Columns() { Space = "720" },
                new TitlePage(),
                new DocGrid() { LinePitch = 360 });
        }

        /// <summary>
        /// Fontul documentelor și cele două numerotări la care trimit ajutoarele din DocxUtilities:
        /// numerotarea 1 (nivel 0 ordinea de zi "1.", 1 comisia "1.", 2 licitatorii "A.", 3 chitanțele
        /// "-", 4 strigările) și numerotarea 2 (nivel 1 lista acționarilor/asociaților).
        /// </summary>
        public static void StiluriSiNumerotare(MainDocumentPart m)
        {
            m.AddNewPart<StyleDefinitionsPart>().Styles = new Styles(new DocDefaults(
                new RunPropertiesDefault(new RunPropertiesBaseStyle(
                    new RunFonts() { Ascii = "Times New Roman", HighAnsi = "Times New Roman", ComplexScript = "Times New Roman" },
                    new FontSize() { Val = "24" }, new Languages() { Val = "ro-RO" })),
                new ParagraphPropertiesDefault(new ParagraphPropertiesBaseStyle(new SpacingBetweenLines() { After = "0", Line = "276", LineRule = LineSpacingRuleValues.Auto }))));

            AbstractNum n1 = new AbstractNum(new MultiLevelType() { Val = MultiLevelValues.HybridMultilevel }) { AbstractNumberId = 0 };
            n1.Append(Nivel(0, NumberFormatValues.Decimal, "%1."), Nivel(1, NumberFormatValues.Decimal, "%2."),
                Nivel(2, NumberFormatValues.UpperLetter, "%3."), Nivel(3, NumberFormatValues.Bullet, "-"),
                Nivel(4, NumberFormatValues.Decimal, "Strigarea %5:"));
            AbstractNum n2 = new AbstractNum(new MultiLevelType() { Val = MultiLevelValues.HybridMultilevel }) { AbstractNumberId = 1 };
            n2.Append(Nivel(0, NumberFormatValues.Decimal, "%1."), Nivel(1, NumberFormatValues.Decimal, "%2."));
            m.AddNewPart<NumberingDefinitionsPart>().Numbering = new Numbering(n1, n2,
                new NumberingInstance(new AbstractNumId() { Val = 0 }) { NumberID = 1 },
                new NumberingInstance(new AbstractNumId() { Val = 1 }) { NumberID = 2 });
        }

        private static Level Nivel(int nivel, NumberFormatValues format, string text)
        {
            return new Level(new StartNumberingValue() { Val = 1 }, new NumberingFormat() { Val = format }, new LevelText() { Val = text },
                new LevelJustification() { Val = LevelJustificationValues.Left },
                new PreviousParagraphProperties(new Indentation() { Left = (nivel == 4 ? 1800 : 720 * (nivel + 1)).ToString(), Hanging = nivel == 4 ? "1440" : "360" }))
            { LevelIndex = nivel };
        }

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

        /// <summary>
        /// Un paragraf aliniat la stânga din textul dat.
        /// </summary>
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

        protected static Paragraph Centrat(string text, bool bold = true)
        {
            return new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Center }), R(text, bold));
        }

        protected static Paragraph Dreapta(string text)
        {
            return new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }), R(text));
        }

        /// <summary>
        /// Antetul de dosar al proceselor-verbale: numărul de înregistrare, dosarul, instanța,
        /// judecătorul sindic, practicianul și debitorul.
        /// </summary>
        protected static void AntetDosar(Body b)
        {
            b.Append(Dreapta("Nr. __________________"),
                new Paragraph(R("Dosar nr.: ", true), R(Dosar.DosarInstanta.NrDosar)),
                new Paragraph(R("Instanța: ", true), R(Dosar.DosarInstanta.Instanta.DenumireSiSectie)),
                new Paragraph(R("Judecător sindic: ", true), R(Dosar.DosarInstanta.Complet.DocxJudecator)),
                new Paragraph(R(Dosar.StatutPractician + " judiciar: ", true), R(Societate.Denumire)),
                new Paragraph(R("Debitor: ", true), R(Dosar.Debitor.Denumire + ", CIF " + Dosar.Debitor.Identificator + ", sediul în " + Dosar.Debitor.AdresaPrincipala)),
                new Paragraph());
        }

        /// <summary>
        /// "desemnat prin sentința nr. 12/05.03.2014 pronunțată de Tribunalul X în dosarul nr. Y".
        /// </summary>
        protected static string Desemnare()
        {
            return "desemnat prin " + Dosar.HotarareNumire.Hotarare + " pronunțată de " + Dosar.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " + Dosar.DosarInstanta.NrDosar;
        }

        /// <summary>
        /// Membrii comitetului creditorilor: creditorii care au cel puțin o creanță în comitet,
        /// fiecare o dată, în ordine alfabetică.
        /// </summary>
        protected static List<string> MembriComitet()
        {
            SortedSet<string> membri = new SortedSet<string>();
            foreach (CerereDeCreanta cerere in Dosar.CereriDeCreante)
                if (cerere.InComitet)
                    membri.Add(cerere.Creditor.Denumire);
            return new List<string>(membri);
        }

        /// <summary>
        /// Un tabel cu chenar, cu lățimile coloanelor în dxa și rândul de cap îngroșat.
        /// </summary>
        protected static Table Tabel(int[] latimi, params string[] capete)
        {
            Table t = new Table(new TableProperties(new TableWidth() { Width = "0", Type = TableWidthUnitValues.Auto },
                new TableBorders(new TopBorder() { Val = BorderValues.Single, Size = 4U }, new LeftBorder() { Val = BorderValues.Single, Size = 4U },
                    new BottomBorder() { Val = BorderValues.Single, Size = 4U }, new RightBorder() { Val = BorderValues.Single, Size = 4U },
                    new InsideHorizontalBorder() { Val = BorderValues.Single, Size = 4U }, new InsideVerticalBorder() { Val = BorderValues.Single, Size = 4U })));
            TableGrid grila = new TableGrid();
            foreach (int latime in latimi)
                grila.Append(new GridColumn() { Width = latime.ToString() });
            t.Append(grila, RandTabel(latimi, true, capete));
            return t;
        }

        protected static TableRow RandTabel(int[] latimi, bool bold, params string[] celule)
        {
            TableRow rand = new TableRow();
            for (int i = 0; i < latimi.Length; i++)
                rand.Append(new TableCell(new TableCellProperties(new TableCellWidth() { Width = latimi[i].ToString(), Type = TableWidthUnitValues.Dxa }),
                    new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Center }), R(i < celule.Length ? celule[i] : "", bold))));
            return rand;
        }

        /// <summary>
        /// Scrie o convocare: numărul și destinatarii (doar în forma pentru dosar), titlul, punctele
        /// 1-5 cu temeiul, data, ora și locul, ordinea de zi (6), informațiile suplimentare (7) și
        /// semnătura. Forma pentru BPI scrie fiecare punct într-un singur paragraf, cum îl preia
        /// buletinul.
        /// </summary>
        protected void ScrieConvocare(Body b, string organ, string articol, string data, string ora, string locatie, List<string> puncte, string informatii, bool BPI, string destinatari)
        {
            string adresa = AdresaLocatie(locatie);
            string temei = ", în temeiul " + articol + ", convoacă " + organ + " debitorului în data de " + data + ", ora " + ora + ", la " + locatie + (adresa.Length > 0 ? " (" + adresa + ")" : "") + ".";
            if (!BPI)
            {
                b.Append(Dreapta("Nr. __________ din " + DateTime.Now.ToString("dd.MM.yyyy")), new Paragraph());
                if (destinatari.Length > 0)
                    b.Append(new Paragraph(R("Către: ", true), R(destinatari)), new Paragraph());
            }
            b.Append(Centrat("CONVOCARE"), Centrat(organ.ToUpper()), new Paragraph());
            if (BPI)
                DocxUtilities.Puncte1to5BPI(b, temei);
            else
                DocxUtilities.Puncte1to5(b, temei);

            if (BPI)
            {
                DocxUtilities.OrdineDeZi(b, puncte, true);
                ((Paragraph)b.LastChild).PrependChild(R("6. "));
                DocxUtilities.ConvocareInformatiiSuplimentare(b, informatii, true);
                ((Paragraph)b.LastChild).PrependChild(R("7. "));
            }
            else
            {
                b.Append(new Paragraph(), P("6. Ordinea de zi:", true));
                DocxUtilities.OrdineDeZi(b, puncte);
                b.Append(new Paragraph(), P("7. Informații suplimentare:", true));
                if (informatii.Trim().Length > 0)
                    DocxUtilities.ConvocareInformatiiSuplimentare(b, informatii);
                b.Append(Aliniat(R("Participanții pot fi reprezentați prin mandatar cu procură specială. Pentru informații suplimentare vă puteți adresa " +
                    Dosar.StatutPractician.ToLower() + "ului judiciar, la datele de contact de mai sus.")));
            }
            b.Append(new Paragraph());
            DocxUtilities.Semnatura(b, BPI);
        }

        /// <summary>
        /// Adresa locului unei ședințe: "sediul debitorului", "sediul tribunalului" sau sediul
        /// practicianului (sediul procesual, dacă dosarul are unul).
        /// </summary>
        protected static string AdresaLocatie(string locatie)
        {
            string adresa;
            if (locatie.Contains("debitor"))
                adresa = Dosar.Debitor.AdresaPrincipala;
            else if (locatie.Contains("tribunal"))
                adresa = Dosar.DosarInstanta.Instanta.Adresa?.ToString();
            else
                adresa = Dosar.SediuProcesual != null && Dosar.SediuProcesual.Length > 0 ? Dosar.SediuProcesual.ToString() : Societate.Sediu?.ToString();
            return adresa ?? "";
        }
    }
}
