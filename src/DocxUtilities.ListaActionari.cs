/*
 * Appends one numbered paragraph to a Word document body for each representative, giving name,
 * share percentage, share wording and, when present, an identifier and address. The share wording
 * is chosen once, before the loop, from the current debtor's organization form.
 */
#region

    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Wordprocessing;
    using BravaZo.Entitati;
    using BravaZo.Extensions;

    #endregion
    using Image = System.Drawing.Image;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        public static void ProcesVerbalListaActionari(DocumentFormat.OpenXml.Wordprocessing.Body body,
            List<Reprezentant> reprezentanti)
        {
            // Default wording that every organization form other than SA keeps.
            string actiuni = "părți sociale";
            if (Globals.DosarPracticianCurent.Debitor.FormaOrganizare == Persoana.EnumFormaOrganizare.SA)
            {
                actiuni = "acțiuni";
            }
            foreach (Reprezentant reprezentant in reprezentanti)
            {
                Paragraph par = new Paragraph();
                ParagraphProperties parpro = new ParagraphProperties();
                NumberingProperties numpro = new NumberingProperties();
                // Each paragraph points at level 1 of numbering instance 2, so its list style
                // comes from that definition in the document's numbering part, not from this
                // method.
                NumberingLevelReference numlevelref = new NumberingLevelReference() { Val = 1 };
                NumberingId numid = new NumberingId() { Val = 2 };
                numpro.Append(numlevelref, numid);
                parpro.Append(numpro);
                Run run = new Run();
                // Preserve keeps any leading or trailing whitespace of the built text in the XML.
                Text textsimpl = new Text("") { Space = SpaceProcessingModeValues.Preserve };
                textsimpl.Text = reprezentant.Denumire + ", " +
                    reprezentant.ProcentePS.ToRomanianNumber(false) + "% " + actiuni;
                // The optional parts are added only when non-empty, so with both empty the line is
                // just name, percentage and wording followed by ';'.
                if (reprezentant.DocxIdentificator.Length > 0) { textsimpl.Text += ", " + reprezentant.DocxIdentificator; }
                if (reprezentant.AdresaPrincipala.Length > 0) { textsimpl.Text += ", cu domiciliul în " + reprezentant.AdresaPrincipala; }
                textsimpl.Text += ";";
                run.Append(textsimpl);
                // The paragraph properties go before the run because the WordprocessingML schema
                // expects pPr to be the paragraph's first child.
                par.Append(parpro, run);
                body.Append(par);
            }
        }
    }
}
