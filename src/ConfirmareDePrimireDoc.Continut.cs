using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// The acknowledgement-of-receipt slips: one A5 landscape page per ConfirmareDePrimire, with
    /// the postal logo, sender and recipient with their addresses, the document sent, and the
    /// fields the recipient and the postal agent fill in on delivery. A blank slip leaves sender,
    /// recipient and document empty, to be filled in by hand.
    /// </summary>
    public partial class ConfirmareDePrimireDoc
    {
        void CreatePackage(string fileName)
        {
            DocxUtilities.CreeazaPachet(fileName, GenerateMainDocumentPart1Content);
        }

        void GenerateMainDocumentPart1Content(MainDocumentPart m)
        {
            Bitmap logo = Properties.Resources.logo_posta;
            using (MemoryStream data = new MemoryStream())
            {
                logo.Save(data, ImageFormat.Png);
                data.Position = 0;
                m.AddNewPart<ImagePart>("image/png", "rIdPosta").FeedData(data);
            }
            // The logo is 1 cm high, its width in the image's proportion.
            long cy = 360000L, cx = cy * logo.Width / Math.Max(1, logo.Height);

            Body body = new Body();
            for (int i = 0; i < confirmari_de_primire.Count; i++)
            {
                ConfirmareDePrimire c = confirmari_de_primire[i];
                if (i > 0)
                    body.Append(new Paragraph(new Run(new Break() { Type = BreakValues.Page })));

                Paragraph titlu = new Paragraph(new Run(GenerarePlicuriDoc.ImagineInLinie("rIdPosta", cx, cy, (uint)i + 1)),
                    new Run(new RunProperties(new Bold(), new FontSize() { Val = "28" }), new Text("   CONFIRMARE DE PRIMIRE") { Space = SpaceProcessingModeValues.Preserve }));
                string dosar = !blank && c.DosarPractician.Length > 0 ? "     Dosar: " + c.DosarPractician : "";

                Table slip = new Table(new TableProperties(
                        new TableWidth() { Width = "5000", Type = TableWidthUnitValues.Pct },
                        new TableBorders(
                            new TopBorder() { Val = BorderValues.Single, Size = 8U },
                            new LeftBorder() { Val = BorderValues.Single, Size = 8U },
                            new BottomBorder() { Val = BorderValues.Single, Size = 8U },
                            new RightBorder() { Val = BorderValues.Single, Size = 8U },
                            new InsideHorizontalBorder() { Val = BorderValues.Single, Size = 4U },
                            new InsideVerticalBorder() { Val = BorderValues.Single, Size = 4U })),
                    new TableGrid(new GridColumn() { Width = "5386" }, new GridColumn() { Width = "5386" }));
                slip.Append(
                    new TableRow(Celula(2, titlu)),
                    new TableRow(Celula(1, Parte("Expeditor:", c.NumeExpeditor, c.AdresaExpeditor)), Celula(1, Parte("Destinatar:", c.NumeDestinatar, c.AdresaDestinatar))),
                    new TableRow(Celula(2, Camp("Document: ", (blank ? "" : c.Document) + dosar))),
                    new TableRow(Celula(2, ListaBunuriMobileDoc.Paragraf("Am primit trimiterea de mai sus.", true),
                        Camp("Data primirii: ", "____________________"),
                        Camp("Numele și prenumele primitorului: ", "________________________________________"),
                        Camp("Calitatea primitorului: ", "____________________     Actul de identitate: ____________________"),
                        Camp("Semnătura primitorului: ", "____________________"))),
                    new TableRow(Celula(2, Camp("Numele și semnătura agentului poștal: ", "____________________"), Camp("Ștampila oficiului poștal", ""))));
                body.Append(slip);
            }
            body.Append(new SectionProperties(
                new PageSize() { Width = 11907U, Height = 8391U, Orient = PageOrientationValues.Landscape },
                new PageMargin() { Top = 567, Right = 567U, Bottom = 567, Left = 567U, Header = 284U, Footer = 284U, Gutter = 0U }));
            m.Document = new Document(body);
        }

        static TableCell Celula(int coloane, params Paragraph[] paragrafe)
        {
            TableCell cell = new TableCell(new TableCellProperties(new TableCellWidth() { Width = (5386 * coloane).ToString(), Type = TableWidthUnitValues.Dxa }));
            if (coloane > 1)
                cell.TableCellProperties.Append(new GridSpan() { Val = coloane });
            cell.Append(paragrafe);
            return cell;
        }

        static Paragraph Camp(string eticheta, string valoare)
        {
            return new Paragraph(new Run(new RunProperties(new Bold()), new Text(eticheta) { Space = SpaceProcessingModeValues.Preserve }),
                                 new Run(new Text(valoare) { Space = SpaceProcessingModeValues.Preserve }));
        }

        /// <summary>
        /// The label, the name in bold and the address in the lines Adresa.PentruPlic gives; a
        /// blank slip gets empty lines instead.
        /// </summary>
        Paragraph[] Parte(string eticheta, string nume, Adresa adresa)
        {
            List<Paragraph> p = new List<Paragraph> { ListaBunuriMobileDoc.Paragraf(eticheta), ListaBunuriMobileDoc.Paragraf(blank ? "" : nume, true) };
            foreach (string linie in blank ? new List<string> { "", "", "" } : adresa.PentruPlic)
                p.Add(ListaBunuriMobileDoc.Paragraf(linie));
            return p.ToArray();
        }
    }
}
