using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace BravaZo
{
    /// <summary>
    /// Envelopes as a Word document: one page per envelope, the page as large as the envelope
    /// (Plic, landscape), the sender in the upper left box and the recipient in the lower right one
    /// as Plic.OfficeOpenXML places them, and the firm's logo left of the sender when the
    /// preference plic_logo asks for it. GenerarePlicuri makes one envelope for a person or court;
    /// ConfirmariDePrimire one per selected acknowledgement, in the format it has just saved.
    /// </summary>
    internal class GenerarePlicuriDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        Plic plic;
        /// <summary>
        /// Sender name and address, recipient name and address of each envelope.
        /// </summary>
        List<Tuple<string, Adresa, string, Adresa>> plicuri = new List<Tuple<string, Adresa, string, Adresa>>();

        public GenerarePlicuriDoc(List<ConfirmareDePrimire> confirmari)
        {
            plic = new Plic(Entitati.Preferinte.PlicFormat, Entitati.Preferinte.PlicLogo);
            foreach (ConfirmareDePrimire c in confirmari.Distinct())
                plicuri.Add(Tuple.Create(c.NumeExpeditor, c.AdresaExpeditor, c.NumeDestinatar, c.AdresaDestinatar));
            DocumentGenerat = DocxUtilities.SalveazaDocument(plicuri.Count == 1 ? "Plic " + plicuri[0].Item3 + ".docx" : "Plicuri.docx", "Salvare plicuri", CreatePackage);
        }

        public GenerarePlicuriDoc(Plic plic, string destinatar, Adresa adresa)
        {
            this.plic = new Plic(plic.Format, Entitati.Preferinte.PlicLogo);
            // The sender address is the one the acknowledgements default to: the firm's address
            // for correspondence, or its seat.
            plicuri.Add(Tuple.Create(Societate.Denumire, Societate.AdresaDeCorespondenta.Length > 0 ? Societate.AdresaDeCorespondenta : Societate.Sediu, destinatar, adresa));
            DocumentGenerat = DocxUtilities.SalveazaDocument("Plic " + destinatar + ".docx", "Salvare plic", CreatePackage);
        }

        void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        void GenerateMainDocumentPart1Content(MainDocumentPart m)
        {
            Plic.OfficeOpenXML o = plic.OOXML;
            if (plic.Logo)
                using (MemoryStream data = new MemoryStream(Convert.FromBase64String(Societate.LogoString)))
                    m.AddNewPart<ImagePart>("image/png", "rIdLogo").FeedData(data);

            Body body = new Body();
            for (int i = 0; i < plicuri.Count; i++)
            {
                if (i > 0)
                    body.Append(new Paragraph(new Run(new Break() { Type = BreakValues.Page })));
                if (plic.Logo)
                    body.Append(Cadru(o.LogoMarginLeft, o.LogoMarginTop, o.LogoWidth, o.LogoHeight, new Run(ImagineInLinie("rIdLogo", o.LogoCx, o.LogoCy, (uint)i + 1))));
                body.Append(Cadru(o.SenderMarginLeft, o.SenderMarginTop, o.SenderWidth, o.SenderHeight, Randuri(o.FontSize, "Expeditor:", plicuri[i].Item1, plicuri[i].Item2)));
                body.Append(Cadru(o.RecipientMarginLeft, o.RecipientMarginTop, o.RecipientWidth, o.RecipientHeight, Randuri(o.FontSize, "Destinatar:", plicuri[i].Item3, plicuri[i].Item4)));
            }
            // The boxes are placed from the page's edge, so the page has no margins.
            body.Append(new SectionProperties(
                new PageSize() { Width = o.PageSizeWidth, Height = o.PageSizeHeight, Orient = PageOrientationValues.Landscape },
                new PageMargin() { Top = 0, Right = 0U, Bottom = 0, Left = 0U, Header = 0U, Footer = 0U, Gutter = 0U }));
            m.Document = new Document(body);
        }

        /// <summary>
        /// A paragraph framed at x, y from the page's corner, latime wide and at least inaltime high
        /// (all in points, as Plic gives them; Word wants twips).
        /// </summary>
        static Paragraph Cadru(string x, string y, string latime, string inaltime, params Run[] continut)
        {
            Paragraph p = new Paragraph(new ParagraphProperties(new FrameProperties()
            {
                Width = Twips(latime).ToString(), Height = (uint)Twips(inaltime), HeightType = HeightRuleValues.AtLeast,
                X = Twips(x).ToString(), Y = Twips(y).ToString(), HorizontalPosition = HorizontalAnchorValues.Page, VerticalPosition = VerticalAnchorValues.Page,
                Wrap = TextWrappingValues.Around
            }));
            p.Append(continut);
            return p;
        }

        static int Twips(string puncte)
        {
            return (int)(decimal.Parse(puncte, CultureInfo.InvariantCulture) * 20);
        }

        /// <summary>
        /// The label, the name in bold and the address in the lines Adresa.PentruPlic gives, one
        /// under the other.
        /// </summary>
        static Run[] Randuri(string marime, string eticheta, string nume, Adresa adresa)
        {
            List<Run> randuri = new List<Run>
            {
                new Run(new RunProperties(new Italic(), new FontSize() { Val = marime }), new Text(eticheta)),
                new Run(new RunProperties(new Bold(), new FontSize() { Val = marime }), new Break(), new Text(nume ?? string.Empty))
            };
            foreach (string linie in adresa.PentruPlic)
                randuri.Add(new Run(new RunProperties(new FontSize() { Val = marime }), new Break(), new Text(linie ?? string.Empty)));
            return randuri.ToArray();
        }

        /// <summary>
        /// An inline picture of the image part relId, cx by cy EMU; id must be unique in the
        /// document.
        /// </summary>
        internal static Drawing ImagineInLinie(string relId, long cx, long cy, uint id)
        {
            return new Drawing(
                new DW.Inline(
                    new DW.Extent() { Cx = cx, Cy = cy },
                    new DW.DocProperties() { Id = id, Name = "Imagine " + id },
                    new A.Graphic(new A.GraphicData(
                        new PIC.Picture(
                            new PIC.NonVisualPictureProperties(new PIC.NonVisualDrawingProperties() { Id = 0U, Name = relId + ".png" }, new PIC.NonVisualPictureDrawingProperties()),
                            new PIC.BlipFill(new A.Blip() { Embed = relId }, new A.Stretch(new A.FillRectangle())),
                            new PIC.ShapeProperties(new A.Transform2D(new A.Offset() { X = 0L, Y = 0L }, new A.Extents() { Cx = cx, Cy = cy }),
                                new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                    { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
                { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
        }
    }
}
