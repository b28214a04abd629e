/*
 * Builds the opening block of a report inside a Word document body with the Open XML SDK. Each
 * header line becomes its own paragraph: case number, court, judge, legal basis, practitioner
 * firm, debtor and special administrator. Values come from Globals.DosarPracticianCurent and
 * Entitati.Societate. The paragraphs are built first and then appended to the body together at the
 * end, in a fixed order, followed by one empty paragraph. Two of the lines, p7 and p10, are
 * included only under conditions checked when the paragraphs are appended.
 */
using System;
using System.Linq;
using System.Data.SQLite;

using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Validation;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Office.CustomUI;

using System.IO.Compression;
using Ionic.Zip;
using BravaZo.Extensions;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// articol is placed after "art." in the legal-basis line. termen defaults to empty, which
        /// leaves out the term segment. termen must not be null, because its Length is read.
        /// </summary>
        public static void RaportPreambul(Body b, string articol, string termen = "")
        {
            // Labels are bold runs with Space set to Preserve. Without it, the trailing space
            // after the colon would be dropped and the label would run into the value.
            Paragraph p1 = new Paragraph();
            p1.Append(
                new Run(
                    new RunProperties(
                        new Bold()
                        ),
                    new Text("Număr dosar: ") { Space = SpaceProcessingModeValues.Preserve }
                )
            );
            p1.Append(
                new Run(new Text(Globals.DosarPracticianCurent.DosarInstanta.NrDosar))
            );

            // Any non-empty termen extends the first line. A termen of "T" gives "Număr dosar: N;
            // Termen: T", with only the label in bold.
            if (termen.Length > 0)
            {
                p1.Append(
                    new Run(new Text("; ") { Space = SpaceProcessingModeValues.Preserve }),
                    new Run(new RunProperties(new Bold()), new Text("Termen: ") { Space = SpaceProcessingModeValues.Preserve }),
                    new Run(new Text(termen))
                );
            }

            Paragraph p2 = new Paragraph();
            p2.Append(
                new Run(new Text("Instanță: " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireSiSectie))
            );

            Paragraph p3 = new Paragraph();
            // Label and judge text sit as two Text elements in one run with no RunProperties, so
            // this line has no bold label, unlike the others.
            p3.Append(
                new Run(
                    new Text("Judecător sindic: ") { Space = SpaceProcessingModeValues.Preserve },
                    new Text(Globals.DosarPracticianCurent.DosarInstanta.Complet.DocxJudecator))
                );

            // Complet.Denumire must be a non-null string. An empty value omits the "; Complet:"
            // segment entirely.
            if (Globals.DosarPracticianCurent.DosarInstanta.Complet.Denumire.Length > 0)
            {
                p3.Append(
                    new Run(
                        new Text("; Complet: ") { Space = SpaceProcessingModeValues.Preserve },
                        new Text(Globals.DosarPracticianCurent.DosarInstanta.Complet.Denumire))
                    );
            }

            Paragraph p4 = new Paragraph();
            p4.Append(
                new Run(
                    new RunProperties(new Bold()), 
                    new Text("Temei juridic: ") { Space = SpaceProcessingModeValues.Preserve })
                );
            // The law name comes from LegeAplicata through the GetDescription extension, typed
            // with EnumLege.
            p4.Append(
                new Run(new Text("art. " + articol + " din Legea " + Globals.DosarPracticianCurent.LegeAplicata.GetDescription<Entitati.DosarPractician.EnumLege>()))
                );

            // The label starts with StatutPractician, so its text decides the wording before
            // "judiciar:".
            Paragraph p5 = new Paragraph();
            p5.Append(
                new Run(new RunProperties(new Bold()), new Text(Globals.DosarPracticianCurent.StatutPractician + " judiciar: ") { Space = SpaceProcessingModeValues.Preserve }),
                new Run(new Text(Entitati.Societate.Denumire))
            );

            Paragraph p6 = new Paragraph();
            p6.Append(
                new Run(
                    new Text("CIF: " + Entitati.Societate.CIF + "; " + Entitati.Societate.NrInregistrare + "; Sediu: " + Entitati.Societate.Sediu) { Space = SpaceProcessingModeValues.Preserve }
                    )
                );
            // AdresaDeCorespondenta and SediuProcesual are tested through Length, so they must be
            // non-null. Telefon, Fax and Email use IsNullOrEmpty, so null simply omits them. Each
            // present item adds a "; Label: value" segment in this order.
            if (Entitati.Societate.AdresaDeCorespondenta.Length > 0)
                p6.Append(
                    new Run(
                        new Text("; Adresa de corespondență: " + Entitati.Societate.AdresaDeCorespondenta)
                        )
                    );
            if (Globals.DosarPracticianCurent.SediuProcesual.Length > 0)
                p6.Append(
                    new Run(new Text("; Sediu procesual: " + Globals.DosarPracticianCurent.SediuProcesual))
                    );
            if (!String.IsNullOrEmpty(Entitati.Societate.Telefon))
                p6.Append(
                    new Run(new Text("; Tel.: " + Entitati.Societate.Telefon))
                    );
            if (!String.IsNullOrEmpty(Entitati.Societate.Fax))
                p6.Append(
                    new Run(new Text("; Fax: " + Entitati.Societate.Fax))
                    );
            if (!String.IsNullOrEmpty(Entitati.Societate.Email))
                p6.Append(
                    new Run(new Text("; E-mail: " + Entitati.Societate.Email))
                    );

            Paragraph p7 = new Paragraph();
            // The representative line is filled only when the firm name ends with " IPURL" or "
            // SPRL", including the leading space. "X SPRL" matches, "XSPRL" does not. Otherwise p7
            // stays empty and is left out below.
            if(Entitati.Societate.Denumire.EndsWith(" IPURL") || Entitati.Societate.Denumire.EndsWith(" SPRL"))
                p7.Append(
                    new Run(new Text("Nume și prenume reprezentant " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + " judiciar persoană juridică: " + Globals.DosarPracticianCurent.Practician.Nume)) 
                );
            
            Paragraph p8 = new Paragraph();
            p8.Append(
                new Run(new RunProperties(new Bold()), new Text("Debitor: ") { Space = SpaceProcessingModeValues.Preserve }),
                new Run(new Text(Globals.DosarPracticianCurent.Debitor.Denumire))
            );
            
            Paragraph p9 = new Paragraph();
            p9.Append(
                new Run(new Text("CIF: " + Globals.DosarPracticianCurent.Debitor.Identificator + "; Nr. de ordine în Registrul Comerțului: " + Globals.DosarPracticianCurent.Debitor.NumarInregistrareRegistru + "; Sediu: " + Globals.DosarPracticianCurent.Debitor.AdresaPrincipala))
            );

            Paragraph p10 = new Paragraph(
                new Run(
                    new RunProperties(new Bold()),
                    new Text("Administrator special: ") { Space = SpaceProcessingModeValues.Preserve }
                )
            );
            p10.Append(
                new Run(new Text(Globals.DosarPracticianCurent.AdministratorSpecial.Denumire))
            );

            // Four combinations choose the paragraph list: with or without p10 depending on
            // IsNotNull, and with or without p7 by the same suffix test as above. The two tests
            // must stay in step, or an empty p7 would be appended. The closing empty paragraph
            // separates the preamble from whatever follows in the body.
            if(Globals.DosarPracticianCurent.AdministratorSpecial.IsNotNull())
            {
                if (Entitati.Societate.Denumire.EndsWith(" IPURL") || Entitati.Societate.Denumire.EndsWith(" SPRL"))
                    b.Append(p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, new Paragraph());
                else
                    b.Append(p1, p2, p3, p4, p5, p6, p8, p9, p10, new Paragraph());
            }
            else
            {
                if (Entitati.Societate.Denumire.EndsWith(" IPURL") || Entitati.Societate.Denumire.EndsWith(" SPRL"))
                    b.Append(p1, p2, p3, p4, p5, p6, p7, p8, p9, new Paragraph());
                else
                    b.Append(p1, p2, p3, p4, p5, p6, p8, p9, new Paragraph());
            }
        }
    }
}
