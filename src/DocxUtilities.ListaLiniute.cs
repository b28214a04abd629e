/*
 * Appends each string of the list to the end of the body as its own numbered paragraph, in list
 * order, with the document type choosing which numbering instance and level the paragraphs use; an
 * empty list appends nothing.
 */
using System.Linq;
using System.Collections.Generic;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;

namespace BravaZo
{
    public static partial class DocxUtilities
    {        
        public static void ListToDashedList(Body b, List<string> lista, TipDocument tip_document)
        {
            // Only the numbering level and numbering id differ between the branches; the paragraph
            // and run structure is the same in each.
            switch (tip_document)
            {
                case TipDocument.PublicatieDeVanzareBunuriMobile:
                    {
                        foreach (string j in lista)
                        {
                            // Level 0 of numbering id 1. Preserve keeps leading and trailing
                            // spaces in each string.
                            Paragraph bunuri= new Paragraph(new ParagraphProperties(new NumberingProperties(new NumberingLevelReference() { Val = 0 }, new NumberingId() { Val = 1 })), new Run(new Text(j) { Space = SpaceProcessingModeValues.Preserve }));
                            // Appending puts the item after any content already in the body.
                            b.Append(bunuri);
                        }
                    }
                    break;
                // Both contract types share this branch, using level 3 of numbering id 1.
                case TipDocument.ContractService:
                case TipDocument.AmendamentServices:
                    {
                        foreach (string j in lista)
                        {
                            Paragraph bunuri= new Paragraph(new ParagraphProperties(new NumberingProperties(new NumberingLevelReference() { Val = 3 }, new NumberingId() { Val = 1 })), new Run(new Text(j) { Space = SpaceProcessingModeValues.Preserve }));
                            b.Append(bunuri);
                        }
                    } break;
                // Any other type uses level 0 of numbering id 0.
                default:
                    {
                        foreach (string j in lista)
                        {
                            Paragraph bunuri= new Paragraph(new ParagraphProperties(new NumberingProperties(new NumberingLevelReference() { Val = 0 }, new NumberingId() { Val = 0 })), new Run(new Text(j) { Space = SpaceProcessingModeValues.Preserve }));
                            b.Append(bunuri);
                        }
                    } break;
            }

        }            
    }
}
