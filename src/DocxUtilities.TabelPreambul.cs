/*
 * Writes two blocks of Word body content for the current case, both read from
 * Globals.DosarPracticianCurent and BravaZo.Entitati.Societate. TabelPreambul builds a header with
 * the case number and optional hearing date, the court and judge, the practitioner's firm, the
 * debtor, and the special administrator when present. It then appends these paragraphs to the body
 * in a fixed order. RaportAdministratoriAsociati writes one numbered list paragraph per
 * representative of the debtor, in up to three passes over a working copy of the list. Passes
 * shrink that copy, so later passes only see entries left by earlier ones.
 */
using System;

using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;

using System.Windows.Forms;

using System.Net.Mail;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

using BravaZo.Extensions;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        public static void TabelPreambul(W.Body b, string termen = "")
        {
            W.Paragraph paragraful = new W.Paragraph();

            // Space = Preserve keeps the trailing space after the label, which XML whitespace
            // handling would otherwise drop, so the bold label and the plain case number that
            // follows stay separated.
            paragraful.Append(new W.Run(new W.RunProperties(new W.Bold()),
						                new W.Text("Număr dosar: ") { Space = SpaceProcessingModeValues.Preserve }));

            paragraful.Append(new W.Run(new W.Text(Globals.DosarPracticianCurent.DosarInstanta.NrDosar)));

            // The hearing date is added as "; Termen: <termen>" only for a non-empty argument, so
            // the default "" yields just the case number.
            if (termen.Length > 0)
                paragraful.Append(new W.Run(new W.Text("; ")),
									         new W.Run(new W.RunProperties(new W.Bold()),
											           new W.Text("Termen: ") { Space = SpaceProcessingModeValues.Preserve }),
									         new W.Run(new W.Text(termen)));
            
            // instanta
            W.Paragraph instanta = new W.Paragraph();
            instanta.Append(new W.Run(new W.Text("Instanță: " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireSiSectie)));

            // Two Text elements share one run, so the judge name follows the preserved label
            // directly.
            instanta.Append(new W.Run(new W.Text("; Judecător sindic: ") { Space = SpaceProcessingModeValues.Preserve },
									   new W.Text(Globals.DosarPracticianCurent.DosarInstanta.Complet.DocxJudecator)));

            // The panel is listed only when its name is non-empty.
            if (Globals.DosarPracticianCurent.DosarInstanta.Complet.Denumire.Length > 0)
                instanta.Append(new W.Run(new W.Text("; Complet: ") { Space = SpaceProcessingModeValues.Preserve },
									        new W.Text(Globals.DosarPracticianCurent.DosarInstanta.Complet.Denumire)));
            
            // societatea practicianului
            W.Paragraph societatea = new W.Paragraph();
            // The practitioner's status is put in front of "judiciar: ", so the label follows
            // whatever status the case records.
            societatea.Append(new W.Run(new W.RunProperties(new W.Bold()),
						                new W.Text(Globals.DosarPracticianCurent.StatutPractician + " judiciar: ") { Space = SpaceProcessingModeValues.Preserve }));

            societatea.Append(new W.Run(new W.Text(BravaZo.Entitati.Societate.Denumire)));

            W.Paragraph societateaDate = new W.Paragraph();
            societateaDate.Append(new W.Run(new W.Text("CIF: " + BravaZo.Entitati.Societate.CIF +
								                   "; " + BravaZo.Entitati.Societate.NrInregistrare +
								                   "; Sediu: " + BravaZo.Entitati.Societate.Sediu) { Space = SpaceProcessingModeValues.Preserve }));

            // Each contact field is appended only when it is neither null nor empty, so missing
            // phone, fax or e-mail leave no dangling label.
            if (!string.IsNullOrEmpty(BravaZo.Entitati.Societate.Telefon))   societateaDate.Append(new W.Run(new W.Text("; Tel.: " + BravaZo.Entitati.Societate.Telefon)));
            if (!string.IsNullOrEmpty(BravaZo.Entitati.Societate.Fax))       societateaDate.Append(new W.Run(new W.Text("; Fax: " + BravaZo.Entitati.Societate.Fax)));
            if (!string.IsNullOrEmpty(BravaZo.Entitati.Societate.Email))     societateaDate.Append(new W.Run(new W.Text("; E-mail: " + BravaZo.Entitati.Societate.Email)));
            
            W.Paragraph paragrafulAdministratorPracticianPj = new W.Paragraph();
            
            // Firms whose name ends in " IPURL" or " SPRL" get a line naming the representing
            // practitioner; for other names this paragraph stays empty and is never added.
            if (BravaZo.Entitati.Societate.Denumire.EndsWith(" IPURL") || BravaZo.Entitati.Societate.Denumire.EndsWith(" SPRL"))
                paragrafulAdministratorPracticianPj.Append(new W.Run(new W.Text("Nume și prenume reprezentant " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + " judiciar persoană juridică: " +
                                                                       Globals.DosarPracticianCurent.Practician.Nume)));
            
            // debitorul
            W.Paragraph debitorulDenumire = new W.Paragraph();
            debitorulDenumire.Append(new W.Run(new W.RunProperties(new W.Bold()),
						                       new W.Text("Debitor: ") { Space = SpaceProcessingModeValues.Preserve }));

            debitorulDenumire.Append(new W.Run(new W.Text(Globals.DosarPracticianCurent.Debitor.Denumire)));
            
            W.Paragraph debitorulDate = new W.Paragraph();
            debitorulDate.Append(new W.Run(new W.Text("CIF: " + Globals.DosarPracticianCurent.Debitor.Identificator +
							                          "; Nr. de ordine în Registrul Comerțului: " + Globals.DosarPracticianCurent.Debitor.NumarInregistrareRegistru +
							                          "; Sediu: " + Globals.DosarPracticianCurent.Debitor.AdresaPrincipala)));

            // administratorul special
            W.Paragraph paragrafulAdministratorSpecial = new W.Paragraph(new W.Run(new W.RunProperties(new W.Bold()),
						                                                  new W.Text("Administrator special: ") { Space = SpaceProcessingModeValues.Preserve }));

            paragrafulAdministratorSpecial.Append(new W.Run(new W.Text(Globals.DosarPracticianCurent.AdministratorSpecial.Denumire)));
            
            // Paragraphs are added here in display order, independent of the order they were built
            // above; the two optional ones repeat their conditions.
            b.Append(paragraful, instanta, societatea, societateaDate);
            // Same suffix test as when the paragraph was filled, so an empty paragraph is never
            // inserted.
            if (BravaZo.Entitati.Societate.Denumire.EndsWith(" IPURL") || BravaZo.Entitati.Societate.Denumire.EndsWith(" SPRL"))
                b.Append(paragrafulAdministratorPracticianPj);
            b.Append(debitorulDenumire, debitorulDate);
            // The special administrator paragraph is built earlier but inserted only when
            // IsNotNull() holds for the administrator.
            if (Globals.DosarPracticianCurent.AdministratorSpecial.IsNotNull())
                b.Append(paragrafulAdministratorSpecial);
            // A trailing empty paragraph leaves a blank line between the header and whatever the
            // caller appends next.
            b.Append(new W.Paragraph());
        }
        
        public static void RaportAdministratoriAsociati(W.Body b)
        {
            List<BravaZo.Entitati.Reprezentant> reprezentanti = new List<BravaZo.Entitati.Reprezentant>();

            string partiSociale = "părți sociale";
            // SA companies report holdings as "acțiuni"; every other organisation form uses "părți
            // sociale".
            if (Globals.DosarPracticianCurent.Debitor.FormaOrganizare == BravaZo.Entitati.Persoana.EnumFormaOrganizare.SA) partiSociale = "acțiuni";

            // Working on a separate list lets the passes below overwrite and remove slots without
            // touching the debtor's own Reprezentanti collection.
            foreach (BravaZo.Entitati.Reprezentant rep in Globals.DosarPracticianCurent.Debitor.Reprezentanti) reprezentanti.Add(rep);

            int i = 0;
            while (i < reprezentanti.Count)
            {
                // Captured before the slot may be overwritten, so the share percentage below still
                // comes from the original representative.
                BravaZo.Entitati.Reprezentant reprez = reprezentanti[i];

                W.Paragraph paragraf = new W.Paragraph();

                W.ParagraphProperties paragrafProp = new W.ParagraphProperties();

                W.NumberingProperties numberingProps = new W.NumberingProperties();
                W.NumberingLevelReference iLevelRef = new W.NumberingLevelReference() { Val = 0 };
                // Every item points at numbering instance 1, level 0, which the document's
                // numbering part must define for the list formatting to show.
                W.NumberingId numberingIdRef = new W.NumberingId() { Val = 1 };

                numberingProps.Append(iLevelRef, numberingIdRef);
                paragrafProp.Append(numberingProps);
                
                W.Run run = new W.Run();
                W.Text text = new W.Text() { Space = SpaceProcessingModeValues.Preserve };

                // First pass: only plain associates, with neither administrator role, are written
                // here; anyone else is skipped and left for the next pass.
                if (reprezentanti[i].Asociat && !reprezentanti[i].AdministratorSocial && !reprezentanti[i].AdministratorSpecial)
                {
                    text.Text += "asociat " + reprezentanti[i].Denumire;
                    // The handled slot is replaced by a new Reprezentant built from the debtor Id;
                    // the sweep after the loop drops entries that IsNull() reports, which removes
                    // handled items before the next pass.
                    reprezentanti[i] = new BravaZo.Entitati.Reprezentant(Globals.DosarPracticianCurent.Debitor.Id);
                }
                else { i++; continue; }

                // A zero percentage omits the share clause; e.g. 50 gives ", " plus the
                // ToRomanianNumber form of 50, then "% " and the share word.
                if (reprez.ProcentePS != 0) text.Text += ", " + reprez.ProcentePS.ToRomanianNumber() + "% " + partiSociale;
                run.Append(text);
                paragraf.Append(paragrafProp, run);
                b.Append(paragraf);
                i++;
            }
            // Removal runs from the end so that RemoveAt does not shift indices still to be
            // visited.
            for (int h = reprezentanti.Count - 1; h >= 0; h--) if (reprezentanti[h].IsNull()) reprezentanti.RemoveAt(h);

            i = 0;
            while (i < reprezentanti.Count)
            {
                BravaZo.Entitati.Reprezentant reprez = reprezentanti[i];

                W.Paragraph paragraf = new W.Paragraph();

                W.ParagraphProperties paragrafProp = new W.ParagraphProperties();

                W.NumberingProperties numberingProps = new W.NumberingProperties();
                W.NumberingLevelReference iLevelRef = new W.NumberingLevelReference() { Val = 0 };
                W.NumberingId numberingIdRef = new W.NumberingId() { Val = 1 };

                numberingProps.Append(iLevelRef, numberingIdRef);
                paragrafProp.Append(numberingProps);

                W.Run run = new W.Run();
                W.Text text = new W.Text() { Space = SpaceProcessingModeValues.Preserve };


                // Second pass: roles are joined with "/" separators, e.g. Asociat and
                // AdministratorSocial give "asociat/administrator social/", whose trailing slash
                // is cut below.
                if (reprezentanti[i].Asociat) text.Text += ("asociat/");
                if (reprezentanti[i].AdministratorSocial) text.Text += ("administrator social/");
                if (reprezentanti[i].AdministratorSpecial) text.Text += ("administrator special/");

                // A trailing slash means at least one role flag was set; entries with no role are
                // skipped here and reach the final loop.
                if (text.Text.EndsWith("/"))
                {
                    text.Text = text.Text.Substring(0, text.Text.Length - 1);
                    reprezentanti[i] = new BravaZo.Entitati.Reprezentant(Globals.DosarPracticianCurent.Debitor.Id);
                }
                else { i++; continue; }

                // The name and percentage come from the captured reference, since the slot now
                // holds the replacement.
                text.Text += (" " + reprez.Denumire);
                if (reprez.ProcentePS != 0) text.Text += (", " + reprez.ProcentePS.ToRomanianNumber() + "% " + partiSociale);
                run.Append(text);
                paragraf.Append(paragrafProp, run);
                b.Append(paragraf);

                i++;
            }
            // Same backward sweep, leaving only entries this pass did not handle.
            for (int h = reprezentanti.Count - 1; h >= 0; h--) if (reprezentanti[h].IsNull()) reprezentanti.RemoveAt(h);

            // Final pass lists everything still left without replacing slots, using the same role,
            // name and percentage format as the second pass.
            for (int i1 = 0; i1 < reprezentanti.Count; i1++)
            {
                BravaZo.Entitati.Reprezentant reprez = reprezentanti[i1];
                W.Paragraph paragraf = new W.Paragraph();

                W.ParagraphProperties paragrafProp = new W.ParagraphProperties();

                W.NumberingProperties numberingProps = new W.NumberingProperties();
                W.NumberingLevelReference iLevelRef = new W.NumberingLevelReference() { Val = 0 };
                W.NumberingId numberingIdRef = new W.NumberingId() { Val = 1 };

                numberingProps.Append(iLevelRef, numberingIdRef);
                paragrafProp.Append(numberingProps);

                W.Run run = new W.Run();
                W.Text text = new W.Text() { Space = SpaceProcessingModeValues.Preserve };

                if (reprezentanti[i1].Asociat) text.Text += ("asociat/");
                if (reprezentanti[i1].AdministratorSocial) text.Text += ("administrator social/");
                if (reprezentanti[i1].AdministratorSpecial) text.Text += ("administrator special/");
                // With no role flags set the text stays empty, so the line becomes just a leading
                // space and the name.
                if (text.Text.EndsWith("/")) text.Text = text.Text.Substring(0, text.Text.Length - 1);
                text.Text += (" " + reprezentanti[i1].Denumire);
                if (reprezentanti[i1].ProcentePS != 0) text.Text += (", " + reprezentanti[i1].ProcentePS.ToRomanianNumber() + "% " + partiSociale);
                
                run.Append(text);
                paragraf.Append(paragrafProp, run);
                
                b.Append(paragraf);
            }
        }
    }
}
