using System;
using System.IO;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// The save step the document generators share: asks where to save numeFisier (or, for a
        /// preview, takes a new temporary file and opens it), checks that the file is free, writes
        /// it with createPackage and makes its paths relative. Returns false on cancel or when the
        /// file is in use or read-only.
        /// </summary>
        public static bool SalveazaDocument(string numeFisier, string titlu, Action<string> createPackage, bool temporary_file = false)
        {
            string sFileName = Utilities.MakeValidFileName(numeFisier);
            if (temporary_file)
                sFileName = Path.GetTempPath() + sFileName.Replace(".docx", " " + Guid.NewGuid().ToString() + ".docx");
            else
            {
                SaveFileDialog SaveFile = new SaveFileDialog();
                SaveFile.Filter = "Document Word (*.docx)|*.docx";
                SaveFile.Title = titlu;
                SaveFile.FileName = sFileName;
                if (SaveFile.ShowDialog() != DialogResult.OK)
                    return false;
                sFileName = Path.GetFullPath(SaveFile.FileName);
            }
            if (IsFileOpenOrReadOnly(ref sFileName))
            {
                MessageBox.Show("Fișierul nu a putut fi salvat deoarece este utilizat de o altă aplicație sau este Read Only.", "Eroare",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            createPackage(sFileName);
            MakeRelativePaths(sFileName);
            if (temporary_file)
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(sFileName));
            return true;
        }

        /// <summary>
        /// Writes a Word package at filePath: the main part filled by continut, the extended
        /// properties, and the two headers the documents' section properties name, rId7 (every
        /// page, empty) and rId8 (first page, with the company's letterhead image).
        /// </summary>
        public static void CreeazaPachet(string filePath, Action<MainDocumentPart> continut)
        {
            using (WordprocessingDocument package = WordprocessingDocument.Create(filePath, WordprocessingDocumentType.Document))
            {
                GenerateExtendedFilePropertiesPart1Content(package.AddNewPart<ExtendedFilePropertiesPart>("rId3"));
                MainDocumentPart mainDocumentPart1 = package.AddMainDocumentPart();
                mainDocumentPart1.AddNewPart<HeaderPart>("rId7").Header = new Header(new Paragraph());
                HeaderPart headerPart2 = mainDocumentPart1.AddNewPart<HeaderPart>("rId8");
                ImagePart imagePart1 = headerPart2.AddNewPart<ImagePart>("image/png", "rId1");
                byte[] antet = Convert.FromBase64String(Societate.AntetString);
                using (MemoryStream data = new MemoryStream(antet))
                using (System.Drawing.Image imagine = System.Drawing.Image.FromStream(data))
                {
                    data.Position = 0;
                    imagePart1.FeedData(data);
                    headerPart2.Header = new Header(new Paragraph(new Run(ImagineInLinie("rId1", imagine.Width, imagine.Height))));
                }
                continut(mainDocumentPart1);
            }
        }

        /// <summary>
        /// An inline picture of the image part relId, as wide as the text of an A4 page with the
        /// documents' margins, its height kept in the image's proportion.
        /// </summary>
        private static Drawing ImagineInLinie(string relId, int latime, int inaltime)
        {
            long cx = 6120000L;
            long cy = cx * inaltime / Math.Max(1, latime);
            return new Drawing(
                new DW.Inline(
                    new DW.Extent() { Cx = cx, Cy = cy },
                    new DW.DocProperties() { Id = 1U, Name = "Antet" },
                    new A.Graphic(new A.GraphicData(
                        new PIC.Picture(
                            new PIC.NonVisualPictureProperties(new PIC.NonVisualDrawingProperties() { Id = 0U, Name = "antet.png" }, new PIC.NonVisualPictureDrawingProperties()),
                            new PIC.BlipFill(new A.Blip() { Embed = relId }, new A.Stretch(new A.FillRectangle())),
                            new PIC.ShapeProperties(new A.Transform2D(new A.Offset() { X = 0L, Y = 0L }, new A.Extents() { Cx = cx, Cy = cy }),
                                new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                    { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
                { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
        }
    }
}
